/*
 * Transfers configuration blocks between the in-memory image _ram and device memory over
 * PortaSeriale: code options, user code records and their enable table, siren patterns, and keys
 * with their enable bitmap. Each routine either flattens fields into a byte buffer and sends it
 * with write_d_d, or fills a buffer with read_d_d and unpacks it into _ram. A return of 0 from
 * these calls is success; any other value is passed to MessaggioErrore and the method returns
 * false. ScriviCodici, LeggiChiavi and ScriviChiavi pick a record layout from the first three
 * characters of _cliente.Firmware. A quale of 65535 selects the whole table; any other value
 * addresses one record at its base address plus quale times the record size.
 */
using System;
using System.Text;
using Infragistics.Win;
using Infragistics.Win.UltraWinTree;
using myLib;
using System.Windows.Forms;
using Infragistics.Win.UltraWinDataSource;

namespace Centrale7
{
    partial class Comm
    {
        #region Lettura/Scrittura Opzioni
        /// <summary>
        /// Reads the three-byte options block at eep_options and copies one flag from it, bit 2 of
        /// the third byte, into the OpzioniModem bit of _ram.Centrale.Opzioni.
        /// </summary>
        public bool LeggiOpzioniCodici(ref general.Tag_RAM_Globale _ram,int quale,ref ToolStripProgressBar pb1)
        {
            byte e = 255;
            byte[] temp = new byte[3];
            // When PortaSeriale is 255 the method returns false before the progress bar is shown
            // or any transfer is attempted.
            if (PortaSeriale == 255) return false;
                pb1.Visible = true;
                pb1.Minimum = 0;
                pb1.Maximum = 2;
                pb1.Value = 0;
                e=read_d_d(temp, 3, mappaRam.eep_options, 3, 255, 0, PortaSeriale, 0);
                pb1.Value = 1;
                if (e == 0)
                {
                    // SetBit64 is given only the OpzioniModem position, so this step touches just
                    // that bit of Opzioni.
                    _ram.Centrale.Opzioni = myLib.general.SetBit64(_ram.Centrale.Opzioni, (byte)globaldef.globaldatatype.globaldatatype_Opzioni.OpzioniModem, myLib.general.IsBitSet(temp[2], 2));
                    pb1.Value = 2;
                }
                else
                {
                    // _ram is not modified on this path, and the bar is hidden before returning.
                    MessaggioErrore("{0x0160}", e, 0);
                    pb1.Visible = false;
                    return false;
                }
                pb1.Visible = false;
            
            return true; 
        }
        /// <summary>
        /// Works as read-modify-write. The current three option bytes are read first, so only bit 2
        /// of the third byte takes the value from _ram before the same three bytes are written
        /// back. The other bits on the device keep the values just read.
        /// </summary>
        public bool ScriviOpzioniCodici(ref general.Tag_RAM_Globale _ram, ref ToolStripProgressBar pb1)
        {
            byte e = 255;
            byte[] temp = new byte[3];
            if (PortaSeriale == 255) return false;
            pb1.Visible = true;
            pb1.Minimum = 0;
            pb1.Maximum = 2;
            pb1.Value = 0;
            pb1.Value = 1;
            e = read_d_d(temp, 3, mappaRam.eep_options, 3, 255, 0, PortaSeriale, 0);
            // If the read fails, the write is skipped and the read's error code reaches the final
            // check. One MessaggioErrore call therefore covers a failure in either step.
            if (e == 0)
            {
                // IsBitSet64 extracts the OpzioniModem flag, and SetBit stores it at bit 2 of byte
                // 2, the same position that LeggiOpzioniCodici reads.
                temp[2] = myLib.general.SetBit(temp[2], 2, myLib.general.IsBitSet64(_ram.Centrale.Opzioni,(byte)globaldef.globaldatatype.globaldatatype_Opzioni.OpzioniModem));
                e=write_d_d(temp, 3, mappaRam.eep_options, 3, 255, 0, PortaSeriale, 0);
            }
            pb1.Value =2 ;
            pb1.Visible = false;
            if (e == 0)
                {
                    return true; 
                }
                else 
                {
                    MessaggioErrore("{0x0161}", e, 1);
                    return false;
                }
        }
        #endregion
        #region Lettura/Scrittura Codici
        /// <summary>
        /// Writes code records in the layout used for firmware up to 5.0. Each record is: aree low
        /// then high byte, menu_abilitati low then high byte, a tipo/parametro pair for each
        /// function key, a pair for each generic key, byte_opzioni, timer, and one byte for each
        /// out_enable mask. Everything goes to eep_prg_codici.
        /// </summary>
        public bool ScriviCodici10_50(ref general.Tag_RAM_Globale _ram, int quale,ref ToolStripProgressBar pb1)
        {
            byte e = 255;
            int j = 0;
            if (PortaSeriale == 255) return false;
                // For 65535 every record is packed into one buffer and sent in a single write.
                // Otherwise only record quale is packed and written to its own address.
                if (quale == 65535)
                {
                    byte[] temp = new byte[mappaRam.MAX_NUM_STRUCT_CODICI];
                    pb1.Visible = true;
                    pb1.Minimum = 0;
                    pb1.Maximum = 2;
                    pb1.Value = 0;
                    for (ushort i = 0; i < general.MAX_NUM_CODICI; i++)
                    {
                        j = 0;
                        // Record i starts at i * MAX_NUM_DATI_CODICI in the table buffer. 16-bit
                        // fields are stored low byte first; for example, aree 0x1234 is stored as
                        // 0x34 and then 0x12.
                        temp[i * general.MAX_NUM_DATI_CODICI] = (byte)(_ram.Codici[i].aree & 0x00ff);
                        temp[i * general.MAX_NUM_DATI_CODICI + 1] = (byte)((_ram.Codici[i].aree & 0xff00) >> 8);
                        temp[i * general.MAX_NUM_DATI_CODICI + 2] = (byte)(_ram.Codici[i].menu_abilitati & 0x00ff);
                        temp[i * general.MAX_NUM_DATI_CODICI + 3] = (byte)((_ram.Codici[i].menu_abilitati & 0xff00) >> 8);
                        // From here j is the byte offset inside the current record. Each loop
                        // below advances it, so the fields follow the four header bytes with no
                        // gaps.
                        j = 4;
                        for (byte k = 0; k < general.MAX_TASTI_FUNZIONE; k++)
                        {
                            temp[i * general.MAX_NUM_DATI_CODICI + j] = _ram.Codici[i].tasti_funzione[k].tipo;
                            j++;
                            temp[i * general.MAX_NUM_DATI_CODICI + j] = _ram.Codici[i].tasti_funzione[k].parametro;
                            j++;
                        }
                        for (byte k = 0; k < general.MAX_TASTI_GENERICI; k++)
                        {
                            temp[i * general.MAX_NUM_DATI_CODICI + j] = _ram.Codici[i].tasti_generici[k].tipo;
                            j++;
                            temp[i * general.MAX_NUM_DATI_CODICI + j] = _ram.Codici[i].tasti_generici[k].parametro;
                            j++;
                        }
                        temp[i * general.MAX_NUM_DATI_CODICI + j] = _ram.Codici[i].opzioni.byte_opzioni;
                        j++;
                        temp[i * general.MAX_NUM_DATI_CODICI + j] = _ram.Codici[i].timer;
                        j++;
                        for (byte k = 0; k < general.MAX_NUM_MASK_USCITE; k++)
                        {
                            temp[i * general.MAX_NUM_DATI_CODICI + j] = _ram.Codici[i].out_enable[k];
                            j++;
                        }
                    }
                    pb1.Value = 1;
                    // The whole table goes out in one call, with MAX_NUM_STRUCT_CODICI used as
                    // both the buffer length and the transfer size.
                    e = write_d_d(temp, mappaRam.MAX_NUM_STRUCT_CODICI, mappaRam.eep_prg_codici, mappaRam.MAX_NUM_STRUCT_CODICI, 255, 0, PortaSeriale, 0);
                    pb1.Value = 2;
                    pb1.Visible = false;
                    if (e == 0)
                    {
                        return true;
                    }
                    else
                    {
                        MessaggioErrore("{0x0162}", e, 1);
                        return false;
                    }
                }
                else
                {
                    // The field order matches the table branch, but offsets start at 0 because the
                    // buffer holds only this one record.
                    byte[] temp = new byte[general.MAX_NUM_DATI_CODICI];
                    pb1.Visible = true;
                    pb1.Minimum = 0;
                    pb1.Maximum = 2;
                    pb1.Value = 0;
                    
                        j = 0;
                        temp[0] = (byte)(_ram.Codici[quale].aree & 0x00ff);
                        temp[1] = (byte)((_ram.Codici[quale].aree & 0xff00) >> 8);
                        temp[2] = (byte)(_ram.Codici[quale].menu_abilitati & 0x00ff);
                        temp[3] = (byte)((_ram.Codici[quale].menu_abilitati & 0xff00) >> 8);
                        j = 4;
                        for (byte k = 0; k < general.MAX_TASTI_FUNZIONE; k++)
                        {
                            temp[j] = _ram.Codici[quale].tasti_funzione[k].tipo;
                            j++;
                            temp[j] = _ram.Codici[quale].tasti_funzione[k].parametro;
                            j++;
                        }
                        for (byte k = 0; k < general.MAX_TASTI_GENERICI; k++)
                        {
                            temp[j] = _ram.Codici[quale].tasti_generici[k].tipo;
                            j++;
                            temp[j] = _ram.Codici[quale].tasti_generici[k].parametro;
                            j++;
                        }
                        temp[j] = _ram.Codici[quale].opzioni.byte_opzioni;
                        j++;
                        temp[j] = _ram.Codici[quale].timer;
                        j++;
                        for (byte k = 0; k < general.MAX_NUM_MASK_USCITE; k++)
                        {
                            temp[j] = _ram.Codici[quale].out_enable[k];
                            j++;
                        }
                    pb1.Value = 1;
                        // The target address is eep_prg_codici + quale * MAX_NUM_DATI_CODICI. For
                        // example, quale 3 lands on the fourth record slot and leaves the others
                        // untouched.
                        e = write_d_d(temp, general.MAX_NUM_DATI_CODICI, mappaRam.eep_prg_codici + general.MAX_NUM_DATI_CODICI * quale, general.MAX_NUM_DATI_CODICI, 255, 0, PortaSeriale, 0);
                    pb1.Value = 2;
                    pb1.Visible = false;
                    if (e == 0)
                        {
                        return true; 
                        }
                        else 
                        {
                            MessaggioErrore("{0x0163}", e, 1);
                            return false;
                        }
                }
                
        }
        /// <summary>
        /// Uses the same record layout as ScriviCodici10_50 plus a trailing tipo_cod_utente byte.
        /// It writes to exf_prg_codici instead of eep_prg_codici and passes 254 rather than 255 as
        /// the fifth write_d_d argument.
        /// </summary>
        public bool ScriviCodici51(ref general.Tag_RAM_Globale _ram, int quale, ref ToolStripProgressBar pb1)
        {
            byte e = 255;
            int j = 0;
            if (PortaSeriale == 255) return false;
            if (quale == 65535)
            {
                byte[] temp = new byte[mappaRam.MAX_NUM_STRUCT_CODICI];
                pb1.Visible = true;
                pb1.Minimum = 0;
                pb1.Maximum = 2;
                pb1.Value = 0;
                for (ushort i = 0; i < general.MAX_NUM_CODICI; i++)
                {
                    j = 0;
                    temp[i * general.MAX_NUM_DATI_CODICI] = (byte)(_ram.Codici[i].aree & 0x00ff);
                    temp[i * general.MAX_NUM_DATI_CODICI + 1] = (byte)((_ram.Codici[i].aree & 0xff00) >> 8);
                    temp[i * general.MAX_NUM_DATI_CODICI + 2] = (byte)(_ram.Codici[i].menu_abilitati & 0x00ff);
                    temp[i * general.MAX_NUM_DATI_CODICI + 3] = (byte)((_ram.Codici[i].menu_abilitati & 0xff00) >> 8);
                    j = 4;
                    for (byte k = 0; k < general.MAX_TASTI_FUNZIONE; k++)
                    {
                        temp[i * general.MAX_NUM_DATI_CODICI + j] = _ram.Codici[i].tasti_funzione[k].tipo;
                        j++;
                        temp[i * general.MAX_NUM_DATI_CODICI + j] = _ram.Codici[i].tasti_funzione[k].parametro;
                        j++;
                    }
                    for (byte k = 0; k < general.MAX_TASTI_GENERICI; k++)
                    {
                        temp[i * general.MAX_NUM_DATI_CODICI + j] = _ram.Codici[i].tasti_generici[k].tipo;
                        j++;
                        temp[i * general.MAX_NUM_DATI_CODICI + j] = _ram.Codici[i].tasti_generici[k].parametro;
                        j++;
                    }
                    temp[i * general.MAX_NUM_DATI_CODICI + j] = _ram.Codici[i].opzioni.byte_opzioni;
                    j++;
                    temp[i * general.MAX_NUM_DATI_CODICI + j] = _ram.Codici[i].timer;
                    j++;
                    for (byte k = 0; k < general.MAX_NUM_MASK_USCITE; k++)
                    {
                        temp[i * general.MAX_NUM_DATI_CODICI + j] = _ram.Codici[i].out_enable[k];
                        j++;
                    }
                    // tipo_cod_utente is placed right after the last out_enable byte, at the final
                    // j of the record.
                    temp[i * general.MAX_NUM_DATI_CODICI + j] = _ram.Codici[i].tipo_cod_utente;
                }
                pb1.Value = 1;
                // All records go out in one transfer to the exf_prg_codici area.
                e = write_d_d(temp, mappaRam.MAX_NUM_STRUCT_CODICI, mappaRam.exf_prg_codici, mappaRam.MAX_NUM_STRUCT_CODICI, 254, 0, PortaSeriale, 0);
                pb1.Value = 2;
                pb1.Visible = false;
                if (e == 0)
                {
                    return true;
                }
                else
                {
                    MessaggioErrore("{0x0162}", e, 1);
                    return false;
                }
            }
            else
            {
                byte[] temp = new byte[general.MAX_NUM_DATI_CODICI];
                pb1.Visible = true;
                pb1.Minimum = 0;
                pb1.Maximum = 2;
                pb1.Value = 0;


                j = 0;
                temp[0] = (byte)(_ram.Codici[quale].aree & 0x00ff);
                temp[1] = (byte)((_ram.Codici[quale].aree & 0xff00) >> 8);
                temp[2] = (byte)(_ram.Codici[quale].menu_abilitati & 0x00ff);
                temp[3] = (byte)((_ram.Codici[quale].menu_abilitati & 0xff00) >> 8);
                j = 4;
                for (byte k = 0; k < general.MAX_TASTI_FUNZIONE; k++)
                {
                    temp[j] = _ram.Codici[quale].tasti_funzione[k].tipo;
                    j++;
                    temp[j] = _ram.Codici[quale].tasti_funzione[k].parametro;
                    j++;
                }
                for (byte k = 0; k < general.MAX_TASTI_GENERICI; k++)
                {
                    temp[j] = _ram.Codici[quale].tasti_generici[k].tipo;
                    j++;
                    temp[j] = _ram.Codici[quale].tasti_generici[k].parametro;
                    j++;
                }
                temp[j] = _ram.Codici[quale].opzioni.byte_opzioni;
                j++;
                temp[j] = _ram.Codici[quale].timer;
                j++;
                for (byte k = 0; k < general.MAX_NUM_MASK_USCITE; k++)
                {
                    temp[j] = _ram.Codici[quale].out_enable[k];
                    j++;
                }
                // Same extra byte as in the table branch, so a single-record write matches the
                // layout of a full write.
                temp[j] = _ram.Codici[quale].tipo_cod_utente;
                pb1.Value = 1;
                // The address is exf_prg_codici + quale * MAX_NUM_DATI_CODICI, the same stride as
                // the table buffer.
                e = write_d_d(temp, general.MAX_NUM_DATI_CODICI, mappaRam.exf_prg_codici + general.MAX_NUM_DATI_CODICI * quale, general.MAX_NUM_DATI_CODICI, 254, 0, PortaSeriale, 0);
                pb1.Value = 2;
                pb1.Visible = false;
                if (e == 0)
                {
                    return true;
                }
                else
                {
                    MessaggioErrore("{0x0163}", e, 1);
                    return false;
                }
            }

        }
        /// <summary>
        /// Chooses the code-record layout from the firmware prefix: 1.0 through 5.0 use
        /// ScriviCodici10_50, and 5.1, 6.0 or any other prefix use ScriviCodici51.
        /// </summary>
        public bool ScriviCodici(ref general.Tag_RAM_Globale _ram, int quale, ref ToolStripProgressBar pb1)
        {
            bool e=false;
            // Substring(0, 3) throws ArgumentOutOfRangeException if Firmware has fewer than three
            // characters.
            switch (_cliente.Firmware.Substring(0, 3))
            {
                case "1.0":
                case "2.0":
                case "2.1":
                case "3.0":
                case "4.0":
                case "5.0": 
                     e=ScriviCodici10_50(ref _ram, quale, ref pb1);
                     break;
                case "5.1":
                case "6.0":
                     e=ScriviCodici51(ref _ram, quale, ref pb1); 
                     break;
                // Prefixes not listed above are treated like 5.1/6.0 and get the layout with
                // tipo_cod_utente.
                default :
                     e=ScriviCodici51(ref _ram, quale, ref pb1); 
                     break;
            }
            return e;
        }
        /// <summary>
        /// Copies the whole User_Code_Enable array into a buffer of the same length and writes it
        /// to eep_user_code_enable in one call. Unlike the other writers, it does not use a
        /// progress bar.
        /// </summary>
        public bool ScriviUserCodeEnabled(ref general.Tag_RAM_Globale _ram)
        {
            System.Text.ASCIIEncoding asciiEncoding = new System.Text.ASCIIEncoding();
            byte e = 255;
            byte[] temp = new byte[_ram.User_Code_Enable.Length];
            if (PortaSeriale == 255) return false;
                for (int i = 0; i < _ram.User_Code_Enable.Length; i++)
                {

                    temp[i] = _ram.User_Code_Enable[i]; ;
                }

                // The array length is used as both the buffer size and the transfer size, so the
                // device area must be at least that long.
                e = write_d_d(temp, _ram.User_Code_Enable.Length, mappaRam.eep_user_code_enable, _ram.User_Code_Enable.Length, 255, 0, PortaSeriale, 0);
                if (e == 0)
                {
                    return true;
                }
                else
                {
                    if (e != 0) MessaggioErrore("{0x0235}", e, 0);
                    return false;
                }
            
        }
        /// <summary>
        /// Reads eep_user_code_enable into a scratch buffer sized to User_Code_Enable. The bytes
        /// are copied into _ram only after the read returns 0, so a failed read leaves the array
        /// unchanged.
        /// </summary>
        public bool LeggiUserCodeEnabled(ref general.Tag_RAM_Globale _ram)
        {
            byte e = 255;
            byte[] temp;
            if (PortaSeriale == 255) return false;
            temp = new byte[_ram.User_Code_Enable.Length];

            e = read_d_d(temp, _ram.User_Code_Enable.Length, mappaRam.eep_user_code_enable, _ram.User_Code_Enable.Length, 255, 0, PortaSeriale, 0);
            if (e == 0)
            {
                for (byte j = 0; j < _ram.User_Code_Enable.Length; j++) _ram.User_Code_Enable[j] = temp[j];
            }
            else
            {
                MessaggioErrore("{0x0177}", e, 0);
                return false;
            }

            return true; 
        }
        #endregion
        #region Lettura/Scrittura Pattern Sirene
        /// <summary>
        /// Reads every siren pattern in one transfer and unpacks seven fields per siren. The bar's
        /// maximum is MAX_NUM_SIRENE and it advances once per pattern unpacked, so it reaches its
        /// maximum when all patterns are in _ram.
        /// </summary>
        public bool LeggiPatternSirene(ref general.Tag_RAM_Globale _ram, ref ToolStripProgressBar pb1)
        {
            byte e = 255;
            byte[] temp = new byte[mappaRam.MAX_NUM_STRUCT_PATTERN];
            if (PortaSeriale == 255) return false;
            pb1.Visible = true;
            pb1.Minimum = 0;
            pb1.Maximum = general.MAX_NUM_SIRENE;
            pb1.Value = 0;
            // Patterns are unpacked only on success, so a failed read leaves _ram.PatternSirene
            // untouched.
            e = read_d_d(temp, mappaRam.MAX_NUM_STRUCT_PATTERN, mappaRam.eep_pattern_sirena, mappaRam.MAX_NUM_STRUCT_PATTERN, 255, 0, PortaSeriale, 0);
            if (e == 0)
            {
                for (byte i = 0; i < general.MAX_NUM_SIRENE; i++)
                {
                    // Each siren owns a MAX_NUM_DATI_PATTERN-byte slot with fields at offsets 0 to
                    // 6. For siren 2 they sit at 2 * MAX_NUM_DATI_PATTERN + 0 through + 6.
                    _ram.PatternSirene[i].att_sel_suono_sirena = temp[i * general.MAX_NUM_DATI_PATTERN + 0];
                    _ram.PatternSirene[i].att_durata_sirena = temp[i * general.MAX_NUM_DATI_PATTERN + 1];
                    _ram.PatternSirene[i].att_livello_sirena = temp[i * general.MAX_NUM_DATI_PATTERN + 2];
                    _ram.PatternSirene[i].att_sel_lamp_flash = temp[i * general.MAX_NUM_DATI_PATTERN + 3];
                    _ram.PatternSirene[i].att_durata_flash = temp[i * general.MAX_NUM_DATI_PATTERN + 4];
                    _ram.PatternSirene[i].Opzioni1 = temp[i * general.MAX_NUM_DATI_PATTERN + 5];
                    _ram.PatternSirene[i].Opzioni2 = temp[i * general.MAX_NUM_DATI_PATTERN + 6];
                    pb1.Value += 1;
                }
            }
            else
            {
                MessaggioErrore("{0x0164}", e, 0);
                pb1.Visible = false;
                return false;
            }
            pb1.Visible = false;
            return true;
        }
        /// <summary>
        /// Writes the reverse of LeggiPatternSirene, using the same slot stride and field offsets.
        /// All patterns are packed into one buffer and sent in a single write to
        /// eep_pattern_sirena.
        /// </summary>
        public bool ScriviPatternSirene(general.Tag_RAM_Globale _ram,ref ToolStripProgressBar pb1)
        {
            byte e = 255;
            byte[] temp = new byte[mappaRam.MAX_NUM_STRUCT_PATTERN];
            if (PortaSeriale == 255) return false;
            pb1.Visible = true;
            pb1.Minimum = 0;
            pb1.Maximum = 2;
            pb1.Value = 0;
            for (byte i = 0; i < general.MAX_NUM_SIRENE; i++)
            {

                temp[i * general.MAX_NUM_DATI_PATTERN + 0] = _ram.PatternSirene[i].att_sel_suono_sirena;
                temp[i * general.MAX_NUM_DATI_PATTERN + 1] = _ram.PatternSirene[i].att_durata_sirena;
                temp[i * general.MAX_NUM_DATI_PATTERN + 2] = _ram.PatternSirene[i].att_livello_sirena;
                temp[i * general.MAX_NUM_DATI_PATTERN + 3] = _ram.PatternSirene[i].att_sel_lamp_flash;
                temp[i * general.MAX_NUM_DATI_PATTERN + 4] = _ram.PatternSirene[i].att_durata_flash;
                temp[i * general.MAX_NUM_DATI_PATTERN + 5] = _ram.PatternSirene[i].Opzioni1;
                temp[i * general.MAX_NUM_DATI_PATTERN + 6] = _ram.PatternSirene[i].Opzioni2;
            }
            pb1.Value = 1;
            // A partial update of one siren is not available here; the full MAX_NUM_STRUCT_PATTERN
            // block is always rewritten.
            e = write_d_d(temp, mappaRam.MAX_NUM_STRUCT_PATTERN, mappaRam.eep_pattern_sirena, mappaRam.MAX_NUM_STRUCT_PATTERN, 255, 0, PortaSeriale, 0);
            pb1.Value = 2;
            pb1.Visible = false;
            if (e == 0)
                {
                return true;
                }
            else 
                {
                    MessaggioErrore("{0x0165}", e, 1);
                    return false;
                }
            }
        #endregion
        #region Lettura/Scrittura Chiavi e Relative abilitazioni
        /// <summary>
        /// Reads key i's bit from the enable bitmap: byte i / 8, bit i % 8. For example, key 13 is
        /// bit 5 of byte 1.
        /// </summary>
        private bool VerificaAbilitazioneChiave(byte[] temp1, byte i)
        {
            byte valore_div = Convert.ToByte(i / 8);
            byte valore_mod = Convert.ToByte(i % 8);

            return myLib.general.IsBitSet(temp1[valore_div], valore_mod);
        }
        /// <summary>
        /// Only the 1.0 prefix uses LeggiChiavi10; every other listed prefix, and the default, goes
        /// to LeggiChiavi20.
        /// </summary>
        public bool LeggiChiavi(ref general.Tag_RAM_Globale _ram, int quale, ref ToolStripProgressBar pb1)
        {
            bool e;
            switch (_cliente.Firmware.Substring(0, 3))
            {
                case "1.0":
                    e = LeggiChiavi10(ref _ram, quale, ref pb1);
                    break;
                case "2.0":
                    e = LeggiChiavi20(ref _ram, quale, ref pb1);
                    break;
                case "2.1":
                    e = LeggiChiavi20(ref _ram, quale, ref pb1);
                    break;
                case "3.0":
                    e = LeggiChiavi20(ref _ram, quale, ref pb1);
                    break;
                case "4.0":
                    e = LeggiChiavi20(ref _ram, quale, ref pb1);
                    break;
                case "5.0":
                    e = LeggiChiavi20(ref _ram, quale, ref pb1);
                    break;
                case "5.1":
                    e = LeggiChiavi20(ref _ram, quale, ref pb1);
                    break;
                case "6.0":
                    e = LeggiChiavi20(ref _ram, quale, ref pb1);
                    break;
                default:
                    e = LeggiChiavi20(ref _ram, quale, ref pb1);
                    break;
            }
            return e; 
        }
        /// <summary>
        /// Mirrors LeggiChiavi: ScriviChiavi10 for 1.0 and ScriviChiavi20 for all other prefixes,
        /// including unlisted ones.
        /// </summary>
        public bool ScriviChiavi(ref general.Tag_RAM_Globale _ram, int quale, ref ToolStripProgressBar pb1)
        {
            bool e;
            switch (_cliente.Firmware.Substring(0, 3))
            {
                case "1.0":
                    e = ScriviChiavi10(ref _ram, quale, ref pb1);
                    break;
                case "2.0":
                    e = ScriviChiavi20(ref _ram, quale, ref pb1);
                    break;
                case "2.1":
                    e = ScriviChiavi20(ref _ram, quale, ref pb1);
                    break;
                case "3.0":
                     e=ScriviChiavi20(ref _ram, quale, ref pb1);
                     break;
                case "4.0":
                     e=ScriviChiavi20(ref _ram, quale, ref pb1);
                     break;
                case "5.0":
                     e=ScriviChiavi20(ref _ram, quale, ref pb1);
                     break;
                case "5.1":
                     e=ScriviChiavi20(ref _ram, quale, ref pb1);
                     break;
                case "6.0":
                     e=ScriviChiavi20(ref _ram, quale, ref pb1);
                     break;
                default :
                     e=ScriviChiavi20(ref _ram, quale, ref pb1);
                     break;
            }
            return e;
        }
        /// <summary>
        /// Reads keys from two device areas: the enable bitmap at eep_chiavi_abilitate and the key
        /// records at eep_prg_chiavi. Each record holds aree low/high, macro tipo, macro parametro,
        /// byte_opzioni and timer at offsets 0 to 5 of a MAX_NUM_DATI_CHIAVI-byte slot.
        /// </summary>
        public bool LeggiChiavi10(ref general.Tag_RAM_Globale _ram, int quale, ref ToolStripProgressBar pb1)
        {
            byte e = 255, f = 255;
            byte[] temp, temp1;
            if (PortaSeriale == 255) return false;
            
            if (quale == 65535)
            {
                temp = new byte[mappaRam.MAX_NUM_STRUCT_CHIAVI];
                // The bitmap buffer has one byte per eight keys plus one. For example, 20 keys
                // give 20 / 8 + 1 = 3 bytes, which cover bits 0 to 23.
                temp1 = new byte[(general.MAX_NUM_CHIAVI / 8) + 1];
                pb1.Visible = true;
                pb1.Minimum = 0;
                pb1.Maximum = general.MAX_NUM_CHIAVI;
                pb1.Value = 0;
                f = read_d_d(temp1, (general.MAX_NUM_CHIAVI / 8) + 1, mappaRam.eep_chiavi_abilitate, (general.MAX_NUM_CHIAVI / 8) + 1, 255, 0, PortaSeriale, 0);
                e = read_d_d(temp, mappaRam.MAX_NUM_STRUCT_CHIAVI, mappaRam.eep_prg_chiavi, mappaRam.MAX_NUM_STRUCT_CHIAVI, 255, 0, PortaSeriale, 0);
                // Both reads must return 0 before any key is updated, so a failure in either one
                // leaves _ram.Chiavi as it was.
                if ((e == 0)&(f==0))
                {
                    for (byte i = 0; i < general.MAX_NUM_CHIAVI; i++)
                    {
                        _ram.Chiavi[i].abilitato = VerificaAbilitazioneChiave(temp1, i);
                        // aree is rebuilt low byte first; bytes 0x34 and 0x12 give 0x1234.
                        _ram.Chiavi[i].aree = (UInt16)(temp[i * general.MAX_NUM_DATI_CHIAVI + 0] + (temp[i * general.MAX_NUM_DATI_CHIAVI + 1] << 8));
                        _ram.Chiavi[i].macro_chiave.tipo = temp[i * general.MAX_NUM_DATI_CHIAVI + 2];
                        _ram.Chiavi[i].macro_chiave.parametro = temp[i * general.MAX_NUM_DATI_CHIAVI + 3];
                        _ram.Chiavi[i].opzioni.byte_opzioni = temp[i * general.MAX_NUM_DATI_CHIAVI + 4];
                        _ram.Chiavi[i].timer = temp[i * general.MAX_NUM_DATI_CHIAVI + 5];
                        // The bar maximum here is MAX_NUM_CHIAVI, so one step per key fills it.
                        pb1.Value += 1;
                    }
                }
                else
                {
                    MessaggioErrore("{0x0166}", e, 0);
                    pb1.Visible = false;
                    return false;
                }
                pb1.Visible = false;
            }
            else
            {
                temp = new byte[general.MAX_NUM_DATI_CHIAVI];
                temp1 = new byte[1];
                pb1.Visible = true;
                pb1.Minimum = 0;
                pb1.Maximum = 2;
                pb1.Value = 0;
                // Reads only the bitmap byte that holds this key's bit, plus this key's record.
                // For quale 13 that is eep_chiavi_abilitate + 1 (bit 5) and eep_prg_chiavi + 13 *
                // MAX_NUM_DATI_CHIAVI.
                f = read_d_d(temp1, 1, mappaRam.eep_chiavi_abilitate + (quale / 8), 1, 255, 0, PortaSeriale, 0);
                e = read_d_d(temp, general.MAX_NUM_DATI_CHIAVI, mappaRam.eep_prg_chiavi + quale * general.MAX_NUM_DATI_CHIAVI, general.MAX_NUM_DATI_CHIAVI, 255, 0, PortaSeriale, 0);
                pb1.Value = 1;
                if ((e == 0)&(f==0))
                {

                    // quale % 8 selects the bit inside the single bitmap byte, matching
                    // VerificaAbilitazioneChiave's numbering.
                    _ram.Chiavi[quale].abilitato = myLib.general.IsBitSet(temp1[0], Convert.ToByte( quale % 8));
                    _ram.Chiavi[quale].aree = (UInt16)(temp[0] + (temp[1] << 8));
                    _ram.Chiavi[quale].macro_chiave.tipo = temp[2];
                    _ram.Chiavi[quale].macro_chiave.parametro = temp[3];
                    _ram.Chiavi[quale].opzioni.byte_opzioni = temp[4];
                    _ram.Chiavi[quale].timer = temp[5];
                    pb1.Value = 2;
                }
                else
                {
                    MessaggioErrore("{0x0167}", e, 0);
                    pb1.Visible = false;
                    return false;
                }
                pb1.Visible = false;
            }
            return true;
        }
        /// <summary>
        /// Packs keys in the same six-field layout that LeggiChiavi10 reads and writes them to
        /// eep_prg_chiavi. It returns true only when that write returns 0.
        /// </summary>
        public bool ScriviChiavi10(ref general.Tag_RAM_Globale _ram, int quale, ref ToolStripProgressBar pb1)
        {

            byte e = 255, f = 255, g = 255;
            byte[] temp, temp1;
            if (PortaSeriale == 255) return false;
            if (quale == 65535)
            {
                temp = new byte[mappaRam.MAX_NUM_STRUCT_CHIAVI];
                temp1 = new byte[(general.MAX_NUM_CHIAVI / 8) + 1]; ;
                pb1.Visible = true;
                pb1.Minimum = 0;
                pb1.Maximum = 2;
                pb1.Value = 0;
                for (byte i = 0; i < general.MAX_NUM_CHIAVI; i++)
                {
                    temp[i * general.MAX_NUM_DATI_CHIAVI] = (byte)(_ram.Chiavi[i].aree & 0x00ff);
                    temp[i * general.MAX_NUM_DATI_CHIAVI + 1] = (byte)((_ram.Chiavi[i].aree & 0xff00) >> 8);
                    temp[i * general.MAX_NUM_DATI_CHIAVI + 2] = _ram.Chiavi[i].macro_chiave.tipo;
                    temp[i * general.MAX_NUM_DATI_CHIAVI + 3] = _ram.Chiavi[i].macro_chiave.parametro;
                    temp[i * general.MAX_NUM_DATI_CHIAVI + 4] = _ram.Chiavi[i].opzioni.byte_opzioni;
                    temp[i * general.MAX_NUM_DATI_CHIAVI + 5] = _ram.Chiavi[i].timer;
                    // Sets bit i % 8 of temp1[i / 8] to the key's abilitato flag, using the same
                    // bitmap layout that VerificaAbilitazioneChiave reads.
                    temp1[i/8] = myLib.general.SetBit(temp1[i/8], Convert.ToByte(i % 8), _ram.Chiavi[i].abilitato);
                }
                pb1.Value = 1;
                // All key records are written in one transfer of MAX_NUM_STRUCT_CHIAVI bytes
                // starting at eep_prg_chiavi.
                e = write_d_d(temp, mappaRam.MAX_NUM_STRUCT_CHIAVI, mappaRam.eep_prg_chiavi, mappaRam.MAX_NUM_STRUCT_CHIAVI, 255, 0, PortaSeriale, 0);
                g = 0;
                
                pb1.Value = 2;
                pb1.Visible = false;
                if ((e == 0)&(g==0))
                {
                    return true;
                }
                else
                {
                    MessaggioErrore("{0x0168}", e, 1);
                    return false;
                }
            }
            else
            {
                temp = new byte[general.MAX_NUM_DATI_CHIAVI];
                temp1 = new byte[1];
                pb1.Visible = true;
                pb1.Minimum = 0;
                pb1.Maximum = 2;
                pb1.Value = 0;
                // The fields use the same offsets as the table branch, starting at 0 for this
                // single record.
                temp[0] = (byte)(_ram.Chiavi[quale].aree & 0x00ff);
                temp[1] = (byte)((_ram.Chiavi[quale].aree & 0xff00) >> 8);
                temp[2] = _ram.Chiavi[quale].macro_chiave.tipo;
                temp[3] = _ram.Chiavi[quale].macro_chiave.parametro;
                temp[4] = _ram.Chiavi[quale].opzioni.byte_opzioni;
                temp[5] = _ram.Chiavi[quale].timer;
                // Reads the bitmap byte that contains this key, at eep_chiavi_abilitate + quale /
                // 8. Only if that read succeeds is bit quale % 8 set to the key's abilitato flag.
                f = read_d_d(temp1, 1, mappaRam.eep_chiavi_abilitate + (quale / 8), 1, 255, 0, PortaSeriale, 0);
                if (f == 0) temp1[0] = myLib.general.SetBit(temp1[0], Convert.ToByte(quale % 8), _ram.Chiavi[quale].abilitato);
                pb1.Value = 1;
                // The record goes to eep_prg_chiavi + quale * MAX_NUM_DATI_CHIAVI; for example,
                // quale 2 writes the third slot.
                e = write_d_d(temp, general.MAX_NUM_DATI_CHIAVI, mappaRam.eep_prg_chiavi + (quale * general.MAX_NUM_DATI_CHIAVI), general.MAX_NUM_DATI_CHIAVI, 255, 0, PortaSeriale, 0);
                g = 0;
                pb1.Value = 2;
                pb1.Visible = false;
                if ((e == 0) && (g == 0))
                {
                    return true;
                }
                else
                {
                    MessaggioErrore("{0x0169}", e, 1);
                    return false;
                }
            }
        }
        
        #endregion
    }
}
