/*
 * Transfers GPRS settings, SMS texts, phone-number entries, macros, volume, credit-check
 * parameters and one option bit between the in-memory image _ram and a device's EEPROM. It does
 * this through the partial Comm class's read_d_sl/write_d_sl and read_d_d/write_d_d block calls on
 * PortaSeriale. Each method packs or unpacks fixed-layout byte buffers at addresses taken from
 * mappaRam, runs its transfers one after another and returns false at the first result other than
 * OK. The caller's ToolStripProgressBar is shown, advanced while buffers are filled, and hidden
 * when a transfer succeeds. Where only one bit of a stored byte must change, the byte is read
 * first, edited and written back, so its other bits keep their stored values.
 */
using System;
using System.Windows.Forms;
using System.Xml.Serialization;
using System.Net.NetworkInformation;
using System.Text;
using System.Threading;
using System.Data;
using Infragistics.Win.UltraWinGrid;
using System.Drawing;
using System.Drawing.Printing;
using Infragistics.Win;
using Infragistics.Win.UltraWinToolbars;
using Microsoft.Win32;



namespace Centrale7
{
    internal partial class Comm
    {
        /// <summary>
        /// Reads the six GPRS connection strings from the device into _ram.gprs, one read per field
        /// into a new buffer sized to that field's maximum, and converts each with byteToStrNexus.
        /// Each read is nested inside the previous one's OK branch, so it runs only after that read
        /// succeeded. On the first failure the method reports that field's code through
        /// MessaggioErrore, hides the bar and returns false. Fields read before the failure are
        /// already stored in the caller's _ram.gprs.
        /// </summary>
        public bool LeggiGprsNexus(ref general.Tag_RAM_Globale _ram, int quale, ref ToolStripProgressBar pb1)
        {
            byte esito = OK;

            byte[] Mybyte;
            this._ram = _ram;

            // When PortaSeriale is 255 the method returns false before showing the bar or touching
            // the device; the other transfer methods open with the same check.
            if (PortaSeriale == 255)
                return false;

            // Leggo eep_sl_apn_name
            Mybyte = new byte[mappaRam.MAX_EEP_SL_APN_NAME];
            pb1.Visible = true;
            // Six fields are read, so the bar runs from 0 to 6, about one step per field.
            pb1.Maximum = 6;
            pb1.Minimum = 0;
            pb1.Value = 0;
            // The buffer length and both size arguments use the same constant, so each field is
            // transferred whole.
            esito = read_d_sl(Mybyte, mappaRam.MAX_EEP_SL_APN_NAME, mappaRam.eep_sl_apn_name, mappaRam.MAX_EEP_SL_APN_NAME, 7, 0, PortaSeriale, 0);
            if (esito == OK)
            {
                pb1.Value++;
                // byteToStrNexus turns the fixed-size raw field into the string kept in _ram.gprs;
                // the next field gets its own new buffer sized to its own maximum.
                myLib.general.byteToStrNexus(Mybyte, 0, mappaRam.MAX_EEP_SL_APN_NAME, ref _ram.gprs.APN_NAME);

                // Leggo eep_sl_user_apn
                Mybyte = new byte[mappaRam.MAX_EEP_SL_USER_APN];
                esito = read_d_sl(Mybyte, mappaRam.MAX_EEP_SL_USER_APN, mappaRam.eep_sl_user_apn, mappaRam.MAX_EEP_SL_USER_APN, 7, 0, PortaSeriale, 0);
                if (esito == OK)
                {
                    pb1.Value++;
                    myLib.general.byteToStrNexus(Mybyte, 0, mappaRam.MAX_EEP_SL_USER_APN, ref _ram.gprs.USER_APN);

                    // Leggo eep_sl_pass_apn
                    Mybyte = new byte[mappaRam.MAX_EEP_SL_PASS_APN];
                    esito = read_d_sl(Mybyte, mappaRam.MAX_EEP_SL_PASS_APN, mappaRam.eep_sl_pass_apn, mappaRam.MAX_EEP_SL_PASS_APN, 7, 0, PortaSeriale, 0);                   
                    pb1.Value++;
                    if (esito == OK)
                    {
                        myLib.general.byteToStrNexus(Mybyte, 0, mappaRam.MAX_EEP_SL_PASS_APN, ref _ram.gprs.PASS_APN);

                        // Leggo eep_sl_port
                        Mybyte = new byte[mappaRam.MAX_EEP_SL_PORT];
                        esito = read_d_sl(Mybyte, mappaRam.MAX_EEP_SL_PORT, mappaRam.eep_sl_port, mappaRam.MAX_EEP_SL_PORT, 255, 0, PortaSeriale, 0);
                        pb1.Value++;
                        if (esito == OK)
                        {
                            myLib.general.byteToStrNexus(Mybyte, 0, mappaRam.MAX_EEP_SL_PORT, ref _ram.gprs.PORT);

                            // Leggo eep_sl_domain_name
                            Mybyte = new byte[mappaRam.MAX_EEP_SL_DOMAIN_NAME];
                            esito = read_d_sl(Mybyte, mappaRam.MAX_EEP_SL_DOMAIN_NAME, mappaRam.eep_sl_domain_name, mappaRam.MAX_EEP_SL_DOMAIN_NAME, 255, 0, PortaSeriale, 0);
                            pb1.Value++;
                            if (esito == OK)
                            {
                                myLib.general.byteToStrNexus(Mybyte, 0, mappaRam.MAX_EEP_SL_DOMAIN_NAME, ref _ram.gprs.DOMAIN_NAME);

                                // Leggo eep_sl_user_name
                                Mybyte = new byte[mappaRam.MAX_EEP_SL_USER_NAME];
                                esito = read_d_sl(Mybyte, mappaRam.MAX_EEP_SL_USER_NAME, mappaRam.eep_sl_user_name, mappaRam.MAX_EEP_SL_USER_NAME, 255, 0, PortaSeriale, 0);
                                pb1.Value++;
                                if (esito == OK)
                                {
                                    myLib.general.byteToStrNexus(Mybyte, 0, mappaRam.MAX_EEP_SL_USER_NAME, ref _ram.gprs.USER_NAME);
                                }
                                else
                                {
                                    // Each failure branch reports a different code, so the message
                                    // identifies which field in the sequence failed; this
                                    // innermost branch belongs to the last field, USER_NAME.
                                    MessaggioErrore("{0x0074}", esito, 0);
                                    pb1.Visible = false;
                                    return false;
                                }
                            }
                            else
                            {
                                MessaggioErrore("{0x0075}", esito, 0);
                                pb1.Visible = false;
                                return false;
                            }
                        }
                        else
                        {
                            MessaggioErrore("{0x0076}", esito, 0);
                            pb1.Visible = false;
                            return false;
                        }
                    }
                    else
                    {
                        MessaggioErrore("{0x0077}", esito, 0);
                        pb1.Visible = false;
                        return false;
                    }
                }
                else
                {
                    MessaggioErrore("{0x0078}", esito, 0);
                    pb1.Visible = false;
                    return false;
                }
            }
            else
            {
                MessaggioErrore("{0x0079}", esito, 0);
                pb1.Visible = false;
                return false;
            }
            // Reached only when all six reads returned OK.
            pb1.Visible = false;

            return true;
        }

        /// <summary>
        /// Copies one option flag from the device into the 64-bit _ram.Centrale.Opzioni: bit 1 of
        /// byte 5 of the six bytes at eep_options becomes bit 41. It uses read_d_d rather than
        /// read_d_sl for this block, and ScriviParametro_Opt_disable_gprs_warning performs the
        /// reverse mapping.
        /// </summary>
        public bool LeggiParametro_Opt_disable_gprs_warning(ref general.Tag_RAM_Globale _ram, ref ToolStripProgressBar pb1)
        {
            byte esito = OK;
            byte[] Mybyte = new byte[6];

            if (PortaSeriale == 255)
                return false;

            pb1.Visible = true;
            pb1.Minimum = 0;
            pb1.Maximum = 2;
            pb1.Value = 0;
            // All six option bytes are read, but only byte 5 is used below.
            esito = read_d_d(Mybyte, 6, mappaRam.eep_options, 6, 255, 0, PortaSeriale, 0);
            pb1.Value = 1;
            if (esito == OK)
            {
                // Pagina Centrale, Firmware, Opzioni disabilita rileva assenza gprs dal cliente
                _ram.Centrale.Opzioni = myLib.general.SetBit64(_ram.Centrale.Opzioni, 41, myLib.general.IsBitSet(Mybyte[5], 1));
                pb1.Value = 2;
            }
            else
            {
                MessaggioErrore("{0x0139}", esito, 0);
                pb1.Visible = false;
                return false;
            }
            pb1.Visible = false;

            return true;
        }

        /// <summary>
        /// Writes the SMS macro table with one write_d_sl to eep_sl_macro_sms, after packing
        /// 38-byte records from _ram.MacroSmartLink into a MAX_NUM_MACRO_SL buffer. Record layout:
        /// bytes 0-15 hold the description, 16 tipo_macro, 17-20 parametro, 21 tipo_macro2, 22-25
        /// paramtro2, 26-27 evento and 34 conferma. Bytes 28-33 and 35-37 are never assigned here,
        /// so they go out as zero from the new array.
        /// </summary>
        public bool ScriviComandiDaSMS(ref general.Tag_RAM_Globale _ram, int quale, ref ToolStripProgressBar pb1)
        {
            byte esito = OK;

            if (PortaSeriale == 255)
                return false;

            pb1.Visible = false;
            byte[] Mybyte = new byte[mappaRam.MAX_NUM_MACRO_SL];
            pb1.Visible = true;
            pb1.Maximum = mappaRam.MAX_NUM_MACRO_SL;
            pb1.Value = 0;
            byte[] allBytes = new byte[30];
            // Twenty-four records are packed, filling 24 * 38 = 912 bytes; each record advances
            // the bar 27 steps (16 + 1 + 4 + 1 + 4 + 1).
            for (byte i = 0; i < 24; i++)
            {
                // MyGetBytes supplies the byte form of the description; the loop copies at most
                // its first 16 bytes and zero-pads the rest, so a 5-byte description fills bytes
                // 0-4 and leaves 5-15 at zero.
                allBytes = MyGetBytes(_ram.MacroSmartLink[i].descrizione);
                for (byte j = 0; j < 16; j++)
                {
                    if (j < allBytes.Length)
                        Mybyte[j + (i * 38)] = allBytes[j];
                    else
                        Mybyte[j + (i * 38)] = 0;
                    pb1.Value++;
                }
                // Record i starts at i * 38, so record 2's tipo_macro lands at 76 + 16 = 92.
                Mybyte[(i * 38) + 16] = _ram.MacroSmartLink[i].tipo_macro;
                pb1.Value++;
                for (byte j = 0; j < 4; j++)
                {
                    Mybyte[((i * 38) + 17) + j] = _ram.MacroSmartLink[i].parametro[j];
                    pb1.Value++;
                }
                Mybyte[(i * 38) + 21] = _ram.MacroSmartLink[i].tipo_macro2;
                pb1.Value++;
                for (byte j = 0; j < 4; j++)
                {
                    Mybyte[((i * 38) + 22) + j] = _ram.MacroSmartLink[i].paramtro2[j];
                    pb1.Value++;
                }
                // evento is stored low byte first, with byte 26 taking the low 8 bits and byte 27
                // the high 8, so evento 0x0102 is stored as 0x02, 0x01.
                Mybyte[(i * 38) + 27] = (byte)(_ram.MacroSmartLink[i].evento >> 8);
                Mybyte[(i * 38) + 26] = (byte)_ram.MacroSmartLink[i].evento;
                Mybyte[(i * 38) + 34] = _ram.MacroSmartLink[i].conferma;
                pb1.Value ++;
            }

            // Nothing reaches the device while the records are packed; the whole table goes out in
            // this single call.
            esito = write_d_sl(Mybyte, mappaRam.MAX_NUM_MACRO_SL, mappaRam.eep_sl_macro_sms, mappaRam.MAX_NUM_MACRO_SL, 255, 0, PortaSeriale, 0);
            if (esito == OK)
            {
                pb1.Visible = false;
                return true;
            }
            else
            {
                MessaggioErrore("{0x0080}", esito, 1);
                pb1.Visible = false;
                return false;
            }
        }

        /// <summary>
        /// Writes the 50 SMS text slots from _ram.smsSmartLink to eep_sl_indice_sms in one
        /// write_d_sl. Slot i occupies the 140 bytes starting at i * 140, so slot 3 covers 420-559.
        /// Longer text is cut at 140 bytes and shorter text is zero-padded. A failed write returns
        /// false without an error message.
        /// </summary>
        public bool ScriviTestoXinvioSMS(ref general.Tag_RAM_Globale _ram, int quale, ref ToolStripProgressBar pb1)
        {
            byte esito = OK;

            if (PortaSeriale == 255)
                return false;
            pb1.Visible = false;
            byte[] Mybyte = new byte[mappaRam.MAX_NUM_STRUCT_SMS];
            pb1.Visible = true;
            pb1.Value = 0;
            pb1.Maximum = mappaRam.MAX_NUM_STRUCT_SMS;
            byte[] allBytes = new byte[140];
            for (byte i = 0; i < 50; i++)
            {
                // A null text is replaced by an empty string, and the replacement is stored in the
                // caller's _ram, so MyGetBytes is never given null.
                if (_ram.smsSmartLink[i].sms == null)
                    _ram.smsSmartLink[i].sms = "";
                allBytes = MyGetBytes(_ram.smsSmartLink[i].sms);
                for (byte j = 0; j < 140; j++)
                {
                    if (j < allBytes.Length)
                        Mybyte[j + (i * 140)] = allBytes[j];
                    else
                        Mybyte[j + (i * 140)] = 0;
                }
                // The bar moves 140 per slot, reaching 7000 after 50 slots, against a maximum of
                // MAX_NUM_STRUCT_SMS.
                pb1.Value = pb1.Value + 140;
                // Pauses 40 ms per slot, about 2 s in all, before the device is written.
                System.Threading.Thread.Sleep(40);
            }

            // Write testo sms eep
            esito = write_d_sl(Mybyte, mappaRam.MAX_NUM_STRUCT_SMS, mappaRam.eep_sl_indice_sms, mappaRam.MAX_NUM_STRUCT_SMS, 255, 0, PortaSeriale, 0);
            if (esito == OK)
            {
                pb1.Visible = false;
                return true;
            }
            else
            {
                pb1.Visible = false;
                return false;
            }
        }

        /// <summary>
        /// Writes the 200 phone-number entries to eep_sl_numero_telefonico, then updates the two
        /// bytes starting at eep_sl_ricevi_deviati. Each entry takes 23 bytes at i * 23: bytes 0-19
        /// hold numero, byte 20 stays zero, byte 21 holds macro_index and byte 22 the option flags.
        /// For example, entry 5 starts at 115 and its flags sit at 137. Failures return false
        /// without an error message.
        /// </summary>
        public bool ScriviComandodachiamata(ref general.Tag_RAM_Globale _ram, int quale, ref ToolStripProgressBar pb1)
        {
            byte esito = OK;

            if (PortaSeriale == 255)
                return false;
            pb1.Visible = false;
            byte[] Mybyte = new byte[mappaRam.MAX_NUM_NUMTEL_SL];

            pb1.Maximum = mappaRam.MAX_NUM_NUMTEL_SL;
            pb1.Minimum = 0;
            pb1.Value = 0;
            pb1.Visible = true;
            for (byte i = 0; i < 200; i++)
            {
                // Each entry advances the bar 23 steps (20 digits plus three single steps), 4600
                // in all.
                for (byte j = 0; j < 20; j++)
                {
                    Mybyte[(i * 23) + j] = 0;
                    Mybyte[(i * 23) + j] = _ram.NumTelSmartlink[i].numero[j];
                    pb1.Value++;
                }
                // This step stands for byte 20, which the code leaves at zero.
                pb1.Value ++;
                Mybyte[(i * 23) + 20 + 1] = _ram.NumTelSmartlink[i].macro_index;
                pb1.Value++;
                // The flag byte starts at zero in the new buffer and only bits 0-3 are set, in the
                // order deviazione, lista_nera_in, lista_nera_out, rifiuta; each option field is
                // turned into the bit value with Convert.ToBoolean.
                Mybyte[(i * 23) + 20 + 2] = myLib.general.SetBit(Mybyte[(i * 23) + 20 + 2], 0, Convert.ToBoolean(_ram.NumTelSmartlink[i].opzioni.deviazione));
                Mybyte[(i * 23) + 20 + 2] = myLib.general.SetBit(Mybyte[(i * 23) + 20 + 2], 1, Convert.ToBoolean(_ram.NumTelSmartlink[i].opzioni.lista_nera_in));
                Mybyte[(i * 23) + 20 + 2] = myLib.general.SetBit(Mybyte[(i * 23) + 20 + 2], 2, Convert.ToBoolean(_ram.NumTelSmartlink[i].opzioni.lista_nera_out));
                Mybyte[(i * 23) + 20 + 2] = myLib.general.SetBit(Mybyte[(i * 23) + 20 + 2], 3, Convert.ToBoolean(_ram.NumTelSmartlink[i].opzioni.rifiuta));
                pb1.Value ++;
                // Pauses 40 ms per entry, so 200 entries add about 8 s before the write.
                System.Threading.Thread.Sleep(40);
            }

            esito = write_d_sl(Mybyte, mappaRam.MAX_NUM_NUMTEL_SL, mappaRam.eep_sl_numero_telefonico, mappaRam.MAX_NUM_NUMTEL_SL, 255, 0, PortaSeriale, 0);
            if (esito == OK)
            {
                byte deviazione = 0;

                // rileggo il byte che segue ricevi_deviati
                esito = read_d_sl(Mybyte, 1, mappaRam.eep_sl_ricevi_deviati + 1, 1, 255, 0, PortaSeriale, 0);
                if (esito == OK)
                {
                    deviazione = Mybyte[0];
                    // The two bytes are rebuilt: byte 0 is ricevi_deviati from _ram, and byte 1 is
                    // the byte just read with bit 0 replaced. ScriviAltriParNexus updates bit 1 of
                    // that same byte in the same read-then-write way.
                    Mybyte[0] = _ram.altripar.ricevi_deviati;
                    Mybyte[1] = deviazione;

                    Mybyte[1] = myLib.general.SetBit(Mybyte[1], 0, myLib.general.IsBitSet(_ram.altripar.opzioni_generiche, 0));	//Opzione che indica se accettare Smartlink contro il numero deviato in Ingresso
                    // riscrivo ricevi_deviati e il byte opzioni_generiche
                    esito = write_d_sl(Mybyte, 2, mappaRam.eep_sl_ricevi_deviati, 2, 255, 0, PortaSeriale, 0);
                    if (esito == OK)
                    {
                        pb1.Visible = false;
                        return true;
                    }
                    else
                    {
                        pb1.Visible = false;
                        return false;
                    }
                }
                else
                {
                    pb1.Visible = false;
                    return false;
                }
            }
            else
            {
                pb1.Visible = false;
                return false;
            }
        }

        /// <summary>
        /// Writes the remaining SmartLink parameters as a fixed chain, each step running only after
        /// the previous one returned OK. The steps are: the volume bytes, the credit-request
        /// interval and option byte, four 91-byte credit-request records, the credit limit,
        /// tempritemergency, and bit 1 of the byte after eep_sl_ricevi_deviati. Any failure hides
        /// the bar and returns false with no message.
        /// </summary>
        public bool ScriviAltriParNexus(ref general.Tag_RAM_Globale _ram, int quale, ref ToolStripProgressBar pb1)
        {
            byte esito = OK;

            if (PortaSeriale == 255)
                return false;

            byte[] Mybyte = new byte[(int)mappaRam.MAX_NUM_VOLUME];
            pb1.Visible = true;
            pb1.Minimum = 0;
            pb1.Maximum = (int)mappaRam.MAX_NUM_VOLUME;
            pb1.Value = 0;
            // Volume layout: byte 0 bilanciamento, 1 ingresso, 2 uscita; any further bytes up to
            // MAX_NUM_VOLUME stay zero.
            Mybyte[0] = _ram.smartlinkvolume.bilanciamento;
            Mybyte[1] = _ram.smartlinkvolume.ingresso;
            Mybyte[2] = _ram.smartlinkvolume.uscita;
            pb1.Value = 1;
            esito = write_d_sl(Mybyte, mappaRam.MAX_NUM_VOLUME, mappaRam.eep_sl_SIM900_volume_BALANCE, mappaRam.MAX_NUM_VOLUME, 255, 0, PortaSeriale, 0);
            pb1.Value = 3;
            // The bar is hidden after the volume write and shown again with a new range for the
            // next block.
            pb1.Visible = false;
            if (esito == OK)
            {
                Mybyte = new byte[mappaRam.MAX_NUM_REQ_CREDITO + mappaRam.MAX_NUM_OPT_REQ_CREDITO];
                pb1.Visible = true;
                pb1.Minimum = 0;
                pb1.Maximum = mappaRam.MAX_NUM_REQ_CREDITO + mappaRam.MAX_NUM_OPT_REQ_CREDITO;
                pb1.Value = 0;
                // Size covers the interval byte at 0 and the option byte at 1, so both go out in a
                // single write starting at eep_sl_TEMP_REQ_CREDIT.
                int Size = mappaRam.MAX_NUM_REQ_CREDITO + mappaRam.MAX_NUM_OPT_REQ_CREDITO;
                int Offset = 0;
                Mybyte[0] = _ram.altripar.intervallorichcre;
                pb1.Value++;
                Mybyte[1] = _ram.smartlinkopzioni.option_req_credit;
                pb1.Value++;
                esito = write_d_sl(Mybyte, Size, mappaRam.eep_sl_TEMP_REQ_CREDIT, Size, 255, 0, PortaSeriale, 0);
                if (esito == OK)
                {
                    Mybyte = new byte[mappaRam.MAX_NUM_PAR_REQ_CREDITO];
                    Size = mappaRam.MAX_NUM_PAR_REQ_CREDITO;
                    pb1.Maximum = mappaRam.MAX_NUM_PAR_REQ_CREDITO;
                    pb1.Value = 0;
                    // Each credit record takes 91 bytes at Index * 91: byte 0 credit_byte, 1-40
                    // num_e_mess_richiesta, 41-60 numero_risposta, 61-90 messaggio_risposta.
                    // Offset restarts at 0 per record and grows by 1, 40 and 20 as each part is
                    // copied. For example, record 2 starts at 182 and its reply message at 243.
                    // Each record advances the bar 91 steps.
                    for (int Index = 0; Index < 4; Index++)//TC_MAX_NUM_RICHIESTE = 4
                    {
                        Offset = 0;
                        Mybyte[(Index * 91)] = _ram.controllocredito[Index].credit_byte;
                        Offset++;
                        pb1.Value ++;
                        for (byte i = 0; i < 40; i++)
                        {
                            Mybyte[i + Offset + (Index * 91)] = _ram.controllocredito[Index].num_e_mess_richiesta[i];
                            pb1.Value++;
                        }
                        Offset = Offset + 40;
                        for (byte i = 0; i < 20; i++)
                        {
                            Mybyte[i + Offset + (Index * 91)] = _ram.controllocredito[Index].numero_risposta[i];
                            pb1.Value++;
                        }
                        Offset = Offset + 20;
                        for (int i = 0; i < 30; i++)
                        {
                            Mybyte[i + Offset + (Index * 91)] = _ram.controllocredito[Index].messaggio_risposta[i];
                            pb1.Value++;
                        }
                    }
                    // end   fill the byte array
                    string StringToScreen = "";
                    byteToStrSlink(Mybyte, 200, ref StringToScreen);
                    // All four records go out in one write of MAX_NUM_PAR_REQ_CREDITO bytes.
                    esito = write_d_sl(Mybyte, Size, mappaRam.eep_sl_param_req_credit, Size, 255, 0, PortaSeriale, 0);
                    if (esito == OK)
                    {
                        pb1.Maximum = mappaRam.MAX_NUM_PAR_REQ_CREDITO;
                        pb1.Value = 0;
                        Mybyte = new byte[1];
                        Mybyte[0] = _ram.altripar.LimiteCredito;
                        // Single-byte settings each get their own one-byte buffer and write,
                        // because each has its own address.
                        esito = write_d_sl(Mybyte, 1, mappaRam.eep_sl_LIMITE_CREDITO, 1, 255, 0, PortaSeriale, 0);
                        if (esito == OK)
                        {
                            pb1.Maximum = 1;
                            pb1.Value = 0;
                            // begin Scrivi eep_sl_TEMP_RIT_EMERGENCY
                            Mybyte = new byte[1];
                            Mybyte[0] = _ram.altripar.tempritemergency;
                            esito = write_d_sl(Mybyte, 1, mappaRam.eep_sl_TEMP_RIT_EMERGENCY, 1, 255, 0, PortaSeriale, 0);

                            if (esito == OK)
                            {
                                Mybyte = new byte[1];
                                // This read-then-write of the byte after eep_sl_ricevi_deviati
                                // changes only bit 1, which is copied from bit 1 of
                                // opzioni_generiche. Bit 0, which ScriviComandodachiamata sets,
                                // and the other bits are written back as read.
                                esito = read_d_sl(Mybyte, 1, mappaRam.eep_sl_ricevi_deviati + 1, 1, 255, 0, PortaSeriale, 0);
                                if (esito == OK)
                                {
                                    Mybyte[0] = myLib.general.SetBit(Mybyte[0], 1, myLib.general.IsBitSet(_ram.altripar.opzioni_generiche, 1));	//Opzione visualizza lettura programmazione

                                    esito = write_d_sl(Mybyte, 1, mappaRam.eep_sl_ricevi_deviati + 1, 1, 255, 0, PortaSeriale, 0);
                                    if (esito == OK)
                                    {
                                        pb1.Visible = false;
                                        return true;
                                    }
                                    else
                                    {
                                        pb1.Visible = false;
                                        return false;
                                    }
                                }
                                else
                                {
                                    pb1.Visible = false;
                                    return false;
                                }
                            }
                            else
                            {
                                pb1.Visible = false;
                                return false;
                            }
                        }
                        else
                        {
                            pb1.Visible = false;
                            return false;
                        }
                    }
                    else
                    {
                        pb1.Visible = false;
                        return false;
                    }
                }
                else
                {
                    pb1.Visible = false;
                    return false;
                }
            }
            else
            {
                pb1.Visible = false;
                return false;
            }
        }

        /// <summary>
        /// Writes the six GPRS strings from _ram.gprs, the reverse of LeggiGprsNexus, each to its
        /// own address and only after the previous write returned OK. Each field gets a fresh
        /// zero-filled buffer of its maximum size, which StrTobyte fills from the string using the
        /// string's Length. A null field throws at .Length before its write. A failed write returns
        /// false without a message.
        /// </summary>
        public bool ScriviGprsNexus(ref general.Tag_RAM_Globale _ram, int quale, ref ToolStripProgressBar pb1)
        {
            byte esito = OK;

            this._ram = _ram;
            if (PortaSeriale == 255)
                return false;

            byte[] Mybyte = new byte[mappaRam.MAX_EEP_SL_APN_NAME];
            pb1.Visible = true;
            pb1.Minimum = 0;
            pb1.Maximum = 7;
            pb1.Value = 0;

            // The buffer starts zeroed, so any bytes StrTobyte does not fill go out as zeros.
            myLib.general.StrTobyte(ref Mybyte, _ram.gprs.APN_NAME.Length, _ram.gprs.APN_NAME);
            pb1.Value++;
            esito = write_d_sl(Mybyte, mappaRam.MAX_EEP_SL_APN_NAME, mappaRam.eep_sl_apn_name, mappaRam.MAX_EEP_SL_APN_NAME, 255, 0, PortaSeriale, 0);
            if (esito == OK)
            {
                Mybyte = new byte[mappaRam.MAX_EEP_SL_USER_APN];
                pb1.Value++;
                myLib.general.StrTobyte(ref Mybyte, _ram.gprs.USER_APN.Length, _ram.gprs.USER_APN);
                esito = write_d_sl(Mybyte, mappaRam.MAX_EEP_SL_USER_APN, mappaRam.eep_sl_user_apn, mappaRam.MAX_EEP_SL_USER_APN, 255, 0, PortaSeriale, 0);
                if (esito == OK)
                {
                    Mybyte = new byte[mappaRam.MAX_EEP_SL_PASS_APN];
                    pb1.Value++;
                    myLib.general.StrTobyte(ref Mybyte, _ram.gprs.PASS_APN.Length, _ram.gprs.PASS_APN);
                    esito = write_d_sl(Mybyte, mappaRam.MAX_EEP_SL_PASS_APN, mappaRam.eep_sl_pass_apn, mappaRam.MAX_EEP_SL_PASS_APN, 255, 0, PortaSeriale, 0);
                    if (esito == OK)
                    {
                        Mybyte = new byte[mappaRam.MAX_EEP_SL_PORT];
                        myLib.general.StrTobyte(ref Mybyte, _ram.gprs.PORT.Length, _ram.gprs.PORT);
                        esito = write_d_sl(Mybyte, mappaRam.MAX_EEP_SL_PORT, mappaRam.eep_sl_port, mappaRam.MAX_EEP_SL_PORT, 255, 0, PortaSeriale, 0);
                        if (esito == OK)
                        {
                            Mybyte = new byte[mappaRam.MAX_EEP_SL_DOMAIN_NAME];
                            myLib.general.StrTobyte(ref Mybyte, _ram.gprs.DOMAIN_NAME.Length, _ram.gprs.DOMAIN_NAME);
                            esito = write_d_sl(Mybyte, mappaRam.MAX_EEP_SL_DOMAIN_NAME, mappaRam.eep_sl_domain_name, mappaRam.MAX_EEP_SL_DOMAIN_NAME, 255, 0, PortaSeriale, 0);
                            if (esito == OK)
                            {
                                Mybyte = new byte[mappaRam.MAX_EEP_SL_USER_NAME];
                                myLib.general.StrTobyte(ref Mybyte, _ram.gprs.USER_NAME.Length, _ram.gprs.USER_NAME);
                                esito = write_d_sl(Mybyte, mappaRam.MAX_EEP_SL_USER_NAME, mappaRam.eep_sl_user_name, mappaRam.MAX_EEP_SL_USER_NAME, 255, 0, PortaSeriale, 0);
                                if (esito == OK)
                                {
                                    pb1.Visible = false;
                                    return true;
                                }
                                else
                                {
                                    pb1.Visible = false;
                                    return false;
                                }
                            }                            
                            else
                            {
                                pb1.Visible = false;
                                return false;
                            }
                        }
                        else
                        {
                            pb1.Visible = false;
                            return false;
                        }
                    }
                    else
                    {
                        pb1.Visible = false;
                        return false;
                    }
                }
                else
                {
                    pb1.Visible = false;
                    return false;
                }
            }
            else
            {
                pb1.Visible = false;
                return false;
            }
        }

        /// <summary>
        /// Writes the full SmartLink set in one chain: volume, credit interval and option, the four
        /// credit records and the credit limit, then the 50 SMS slots, the 200 phone entries and 30
        /// macro records. It uses the same byte layouts as ScriviAltriParNexus,
        /// ScriviTestoXinvioSMS, ScriviComandodachiamata and ScriviComandiDaSMS. Each block is
        /// written only after the previous one returned OK, and a failure reports a code for its
        /// stage. It does not pause between entries, and it does not write tempritemergency or the
        /// bytes at eep_sl_ricevi_deviati.
        /// </summary>
        public bool ScriviSmartLink(ref general.Tag_RAM_Globale _ram,int quale, ref ToolStripProgressBar pb1)
        {
            byte esito = OK;

            if (PortaSeriale == 255)
                return false;

            byte[] Mybyte = new byte[(int)mappaRam.MAX_NUM_VOLUME];
            pb1.Visible = true;
            pb1.Minimum = 0;
            pb1.Maximum = (int)mappaRam.MAX_NUM_VOLUME;
            pb1.Value = 0;
            Mybyte[0] = _ram.smartlinkvolume.bilanciamento;
            Mybyte[1] = _ram.smartlinkvolume.ingresso;
            Mybyte[2] = _ram.smartlinkvolume.uscita;
            pb1.Value = 1;
            esito = write_d_sl(Mybyte, mappaRam.MAX_NUM_VOLUME, mappaRam.eep_sl_SIM900_volume_BALANCE, mappaRam.MAX_NUM_VOLUME, 255, 0, PortaSeriale, 0);
            pb1.Value = 3;
            // The bar is hidden after the volume write and shown again for each following block.
            pb1.Visible = false;
            if (esito == OK)
            {
                Mybyte = new byte[mappaRam.MAX_NUM_REQ_CREDITO + mappaRam.MAX_NUM_OPT_REQ_CREDITO];
                pb1.Visible = true;
                pb1.Minimum = 0;
                pb1.Maximum = mappaRam.MAX_NUM_REQ_CREDITO + mappaRam.MAX_NUM_OPT_REQ_CREDITO;
                pb1.Value = 0;
                // This is the same two-byte interval and option block as in ScriviAltriParNexus.
                int Size = mappaRam.MAX_NUM_REQ_CREDITO + mappaRam.MAX_NUM_OPT_REQ_CREDITO;
                int Offset = 0;
                Mybyte[0] = _ram.altripar.intervallorichcre;
                pb1.Value ++;
                Mybyte[1] = _ram.smartlinkopzioni.option_req_credit;
                pb1.Value ++;
                esito = write_d_sl(Mybyte, Size, mappaRam.eep_sl_TEMP_REQ_CREDIT, Size, 255, 0, PortaSeriale, 0);
                if (esito == OK)
                {
                    Mybyte = new byte[mappaRam.MAX_NUM_PAR_REQ_CREDITO];
                    Size = mappaRam.MAX_NUM_PAR_REQ_CREDITO;
                    pb1.Maximum = mappaRam.MAX_NUM_PAR_REQ_CREDITO;
                    pb1.Value = 0;
                    // The credit records use the same 91-byte layout as in ScriviAltriParNexus.
                    // Their write runs only if the interval and option write succeeded, and its
                    // result carries into the esito check that follows.
                    for (int Index = 0; Index < 4; Index++)//TC_MAX_NUM_RICHIESTE = 4
                    {
                        Offset = 0;
                        Mybyte[(Index * 91)] = _ram.controllocredito[Index].credit_byte;
                        Offset++;
                        pb1.Value ++;
                        for (byte i = 0; i < 40; i++)
                        {
                            Mybyte[i + Offset + (Index * 91)] = _ram.controllocredito[Index].num_e_mess_richiesta[i];
                            pb1.Value ++;
                        }
                        Offset = Offset + 40;
                        for (byte i = 0; i < 20; i++)
                        {
                            Mybyte[i + Offset + (Index * 91)] = _ram.controllocredito[Index].numero_risposta[i];
                            pb1.Value++;
                        }
                        Offset = Offset + 20;
                        for (int i = 0; i < 30; i++)
                        {
                            Mybyte[i + Offset + (Index * 91)] = _ram.controllocredito[Index].messaggio_risposta[i];
                            pb1.Value++;
                        }
                    }
                    // end   fill the byte array
                    esito = write_d_sl(Mybyte, Size, mappaRam.eep_sl_param_req_credit, Size, 255, 0, PortaSeriale, 0);
                }
                // The credit limit is a single byte with its own address, so it is written on its
                // own, and only when the previous writes succeeded.
                // The progress bar is already at its maximum after the credit loop, so it is not
                // advanced for this byte.
                if (esito == OK)
                {
                    Mybyte = new byte[1];
                    Mybyte[0] = _ram.altripar.LimiteCredito;
                    esito = write_d_sl(Mybyte, 1, mappaRam.eep_sl_LIMITE_CREDITO, 1, 255, 0, PortaSeriale, 0);
                }
                if (esito == OK)
                {
                    pb1.Visible = false;
                    // inizio scrivere 50 Macro Text to set SmartLink
                    Mybyte = new byte[mappaRam.MAX_NUM_STRUCT_SMS];
                    pb1.Visible = true;
                    pb1.Value = 0;
                    pb1.Maximum = mappaRam.MAX_NUM_STRUCT_SMS;
                    byte[] allBytes = new byte[140];
                    for (byte i = 0; i < 50; i++)
                    {
                        // Slots use the same 140-byte layout as ScriviTestoXinvioSMS: text is cut
                        // at 140 bytes and zero-padded.
                        allBytes = MyGetBytes(_ram.smsSmartLink[i].sms);
                        for (byte j = 0; j < 140; j++)
                        {
                            if (j < allBytes.Length)
                                Mybyte[j + (i * 140)] = allBytes[j];
                            else
                                Mybyte[j + (i * 140)] = 0;
                        }
                        pb1.Value = pb1.Value +140;
                    }
                    // end   fill the byte array
                    esito = write_d_sl(Mybyte, mappaRam.MAX_NUM_STRUCT_SMS, mappaRam.eep_sl_indice_sms, mappaRam.MAX_NUM_STRUCT_SMS, 255, 0, PortaSeriale, 0);
                    // fine   scrivere 50 Macro Text to set SmartLink
                    // inizio scrivere 200 Numeri telefonici Nexus
                    if (esito == OK)
                    {
                        pb1.Visible = false; 
                        Mybyte = new byte[mappaRam.MAX_NUM_NUMTEL_SL];
                        pb1.Visible = true;
                        pb1.Value = 0;
                        pb1.Maximum = mappaRam.MAX_NUM_NUMTEL_SL;
                        // Entries use the same 23-byte layout as ScriviComandodachiamata, with
                        // byte 20 left zero and flags in bits 0-3 of byte 22.
                        for (byte i = 0; i < 200; i++)
                        {
                            for (byte j = 0; j < 20; j++)
                            {
                                Mybyte[(i * 23) + j] = 0;
                                Mybyte[(i * 23) + j] = _ram.NumTelSmartlink[i].numero[j];
                                pb1.Value++;
                            }
                            pb1.Value ++;
                            Mybyte[(i * 23) + 20 + 1] = _ram.NumTelSmartlink[i].macro_index;
                            pb1.Value ++;
                            Mybyte[(i * 23) + 20 + 2] = myLib.general.SetBit(Mybyte[(i * 23) + 20 + 2], 0, Convert.ToBoolean(_ram.NumTelSmartlink[i].opzioni.deviazione));
                            Mybyte[(i * 23) + 20 + 2] = myLib.general.SetBit(Mybyte[(i * 23) + 20 + 2], 1, Convert.ToBoolean(_ram.NumTelSmartlink[i].opzioni.lista_nera_in));
                            Mybyte[(i * 23) + 20 + 2] = myLib.general.SetBit(Mybyte[(i * 23) + 20 + 2], 2, Convert.ToBoolean(_ram.NumTelSmartlink[i].opzioni.lista_nera_out));
                            Mybyte[(i * 23) + 20 + 2] = myLib.general.SetBit(Mybyte[(i * 23) + 20 + 2], 3, Convert.ToBoolean(_ram.NumTelSmartlink[i].opzioni.rifiuta));
                            pb1.Value ++;
                        }
                        esito = write_d_sl(Mybyte, mappaRam.MAX_NUM_NUMTEL_SL, mappaRam.eep_sl_numero_telefonico, mappaRam.MAX_NUM_NUMTEL_SL, 255, 0, PortaSeriale, 0);
                        if (esito == OK)
                        {
                            pb1.Visible = false;
                            Mybyte = new byte[mappaRam.MAX_NUM_MACRO_SL];
                            pb1.Visible = true;
                            pb1.Maximum = mappaRam.MAX_NUM_MACRO_SL;
                            pb1.Value = 0;
                            byte[] allBytes2 = new byte[30];
                            // Thirty macro records are packed with the 38-byte layout of
                            // ScriviComandiDaSMS, filling 30 * 38 = 1140 bytes of the buffer.
                            for (byte i = 0; i < 30; i++)
                            {
                                allBytes2 = MyGetBytes(_ram.MacroSmartLink[i].descrizione);
                                for (byte j = 0; j < 16; j++)
                                {
                                    if (j < allBytes2.Length)
                                        Mybyte[j + (i * 38)] = allBytes2[j];
                                    else
                                        Mybyte[j + (i * 38)] = 0;
                                    pb1.Value ++;
                                }
                                Mybyte[(i * 38) + 16] = _ram.MacroSmartLink[i].tipo_macro;
                                pb1.Value ++;
                                for (byte j = 0; j < 4; j++)
                                {
                                    Mybyte[((i * 38) + 17) + j] = _ram.MacroSmartLink[i].parametro[j];
                                    pb1.Value ++;
                                }
                                Mybyte[(i * 38) + 21] = _ram.MacroSmartLink[i].tipo_macro2;
                                pb1.Value ++;
                                for (byte j = 0; j < 4; j++)
                                {
                                    Mybyte[((i * 38) + 22) + j] = _ram.MacroSmartLink[i].paramtro2[j];
                                    pb1.Value ++;
                                }
                                Mybyte[(i * 38) + 27] = (byte)(_ram.MacroSmartLink[i].evento >> 8);
                                Mybyte[(i * 38) + 26] = (byte)_ram.MacroSmartLink[i].evento;
                                Mybyte[(i * 38) + 34] = _ram.MacroSmartLink[i].conferma;
                                pb1.Value ++;
                            }
                            // end   fill the byte array
                            esito = write_d_sl(Mybyte, mappaRam.MAX_NUM_MACRO_SL, mappaRam.eep_sl_macro_sms, mappaRam.MAX_NUM_MACRO_SL, 255, 0, PortaSeriale, 0);
                            if (esito == OK)
                            {
                                pb1.Visible = false;
                                return true;
                            }
                            else
                            {
                                // The codes identify the stage that failed: {0x0081} the macros,
                                // {0x0082} the phone entries, {0x0083} the SMS texts, {0x0084} the
                                // credit blocks or limit, and {0x0085} the volume.
                                MessaggioErrore("{0x0081}", esito, 1);
                                return false;
                            }
                        }
                        else
                        {
                            MessaggioErrore("{0x0082}", esito, 1);                           
                            return false;
                        }
                        // fine   scrivere 200 Numeri telefonici Nexus 
                    }
                    else
                    {
                        MessaggioErrore("{0x0083}", esito, 1);
                        
                        return false;
                    }
                    
                }
                else
                {
                    MessaggioErrore("{0x0084}", esito, 1);
                    
                    return false;
                }
            }
            else
            {
                MessaggioErrore("{0x0085}", esito, 1);               

                return false;
            }
        }

        /// <summary>
        /// Writes bit 41 of _ram.Centrale.Opzioni into bit 1 of byte 5 of the six-byte eep_options
        /// block. The block is read first and written back whole, so the other bytes and bits keep
        /// their stored values. The write happens only if the read returned OK, and either failure
        /// ends in the single message after the bar is hidden.
        /// </summary>
        public bool ScriviParametro_Opt_disable_gprs_warning(ref general.Tag_RAM_Globale _ram, ref ToolStripProgressBar pb1)
        {
            byte esito = OK;
            byte[] Mybyte = new byte[6];

            if (PortaSeriale == 255)
                return false;

            pb1.Visible = true;
            pb1.Minimum = 0;
            pb1.Maximum = 2;
            pb1.Value = 0;
            pb1.Value = 1;
            esito = read_d_d(Mybyte, 6, mappaRam.eep_options, 6, 255, 0, PortaSeriale, 0);
            if (esito == OK)
            {
                // Pagina Centrale, Firmware, Opzioni
                Mybyte[5] = myLib.general.SetBit(Mybyte[5], 1, myLib.general.IsBitSet64(_ram.Centrale.Opzioni, 41));
                // All six bytes go back as they were read, with at most bit 1 of byte 5 changed.
                esito = write_d_d(Mybyte, 6, mappaRam.eep_options, 6, 255, 0, PortaSeriale, 0);
            }
            pb1.Value = 2;
            pb1.Visible = false;
            if (esito == OK)
            {
                return true;
            }
            else
            {
                MessaggioErrore("{0x0152}", esito, 1);
                return false;
            }

        }

        /// <summary>
        /// Reads a firmware revision from device OrdDevice: seven bytes from address 8192 through
        /// read_d_d, of which bytes 2-5 are taken as ASCII text and parsed as a number. Returns 0.0
        /// when the read fails.
        /// </summary>
        public double LeggiRevisioneFW_RicevitoreRadio1(general.Tag_RAM_Globale _ram, int OrdDevice)  //ReadFwDriver
        {
            byte esito = OK;//ok
            byte[] Mybyte = new byte[7];
            String MyString = "";
            double revisioneFW = 0.0;

            System.Text.ASCIIEncoding Encoding = new System.Text.ASCIIEncoding();
            // The '.' decimal separator is set explicitly, so text such as "1.05" parses to 1.05
            // whatever the machine's culture. Text that is not a number makes Double.Parse throw a
            // FormatException.
            System.Globalization.NumberFormatInfo provider = new System.Globalization.NumberFormatInfo();
            provider.NumberDecimalSeparator = ".";

            // Convert.ToByte throws an OverflowException if OrdDevice is outside 0-255.
            esito = read_d_d(Mybyte, 7, 8192, 7, 3, Convert.ToByte(OrdDevice), PortaSeriale, 0);
            if (esito == OK)
            {
                // Exactly four characters are taken, starting at index 2; for example, bytes 2-5
                // holding "2.10" give 2.1. ASCIIEncoding turns bytes above 127 into '?', which
                // then fails the parse.
                MyString = Encoding.GetString(Mybyte, 2, 4);
                revisioneFW = Double.Parse(MyString, provider);
            }
            else
            {
                revisioneFW = 0.0;
            }
            return revisioneFW;
        }

    }
}
