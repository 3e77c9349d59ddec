/*
 * Moves alarm-panel configuration between a Tag_RAM_Globale object and device memory through
 * PortaSeriale. It covers SmartLink GPRS and messaging blocks, wireless expander masks, wireless
 * siren and keypad assignments, per-terminal wireless data and radio receiver firmware releases.
 * Each method packs or unpacks byte arrays at fixed offsets and passes them to write_d_sl,
 * read_d_d or write_d_d; a returned byte of 0 counts as success and any other value ends the
 * method. Many failure paths pass a hex code string and that result to MessaggioErrore. In three
 * methods a quale of 65535 selects the whole table instead of one entry.
 */
using System;
using System.Windows.Forms;
using System.Text; 
using System.Data;
using System.Security.Cryptography;

using System.Globalization;
using Infragistics.Win.UltraWinGrid;

using DbManager;
using myLib;
using globaldef;
using onvif;  
using System.ServiceModel;
using onvif.services;
namespace Centrale5
{
    partial class Comm
    {
        //metodi per scrivere i parametri della smartlink direttamente dalla centrale
        //che prima di eseguirli effettua una verifica presso il link di configurazione
        //e li carica solamente se il link di configurazione conferma le variazioni in una ram temporanea 
        public bool ScriviGprsNexus(ref general.Tag_RAM_Globale _ram, int quale)
        {
            // Nak starts nonzero, so only a transfer that returns 0 can count as success.
            byte Nak = 255;
            // With no port selected, nothing is sent and the caller gets false.
            if (PortaSeriale == PORTA_SERIALE_NULLA) return false;
            // Each field gets a freshly allocated buffer of its maximum size, so any bytes
            // StrTobyte leaves untouched are sent as 0.
            byte[] arr = new byte[mappaRam.MAX_EEP_SL_APN_NAME];
            myLib.general.StrTobyte(ref arr, _ram.gprs.APN_NAME.Length, _ram.gprs.APN_NAME);
            // The six fields go in a fixed order: APN name, APN user, APN password, port, domain
            // name, user name. Each write runs only if the previous one returned 0, and the first
            // nonzero result returns false with no error message, so later fields are not sent.
            Nak = write_d_sl(ref arr, mappaRam.MAX_EEP_SL_APN_NAME, mappaRam.eep_sl_apn_name, mappaRam.MAX_EEP_SL_APN_NAME, 255, 0, PortaSeriale, 0);
            if (Nak == 0)
            {
                arr = new byte[mappaRam.MAX_EEP_SL_USER_APN];
                myLib.general.StrTobyte(ref arr, _ram.gprs.USER_APN.Length, _ram.gprs.USER_APN);
                Nak = write_d_sl(ref arr, mappaRam.MAX_EEP_SL_USER_APN, mappaRam.eep_sl_user_apn, mappaRam.MAX_EEP_SL_USER_APN, 255, 0, PortaSeriale, 0);
                if (Nak == 0)
                {
                    arr = new byte[mappaRam.MAX_EEP_SL_PASS_APN];
                    myLib.general.StrTobyte(ref arr, _ram.gprs.PASS_APN.Length, _ram.gprs.PASS_APN);
                    Nak = write_d_sl(ref arr, mappaRam.MAX_EEP_SL_PASS_APN, mappaRam.eep_sl_pass_apn, mappaRam.MAX_EEP_SL_PASS_APN, 255, 0, PortaSeriale, 0);
                    if (Nak == 0)
                    {
                        arr = new byte[mappaRam.MAX_EEP_SL_PORT];
                        myLib.general.StrTobyte(ref arr, _ram.gprs.PORT.Length, _ram.gprs.PORT);
                        Nak = write_d_sl(ref arr, mappaRam.MAX_EEP_SL_PORT, mappaRam.eep_sl_port, mappaRam.MAX_EEP_SL_PORT, 255, 0, PortaSeriale, 0);
                        if (Nak == 0)
                        {
                            arr = new byte[mappaRam.MAX_EEP_SL_DOMAIN_NAME];
                            myLib.general.StrTobyte(ref arr, _ram.gprs.DOMAIN_NAME.Length, _ram.gprs.DOMAIN_NAME);
                            Nak = write_d_sl(ref arr, mappaRam.MAX_EEP_SL_DOMAIN_NAME, mappaRam.eep_sl_domain_name, mappaRam.MAX_EEP_SL_DOMAIN_NAME, 255, 0, PortaSeriale, 0);
                            if (Nak == 0)
                            {
                                arr = new byte[mappaRam.MAX_EEP_SL_USER_NAME];
                                myLib.general.StrTobyte(ref arr, _ram.gprs.USER_NAME.Length, _ram.gprs.USER_NAME);
                                Nak = write_d_sl(ref arr, mappaRam.MAX_EEP_SL_USER_NAME, mappaRam.eep_sl_user_name, mappaRam.MAX_EEP_SL_USER_NAME, 255, 0, PortaSeriale, 0);
                                if (Nak == 0)
                                {
                                    // Reached only after all six writes returned 0.
                                    return true;
                                }
                                else
                                {
                                    return false;
                                }

                            }
                            else
                            {
                                return false;
                            }
                        }
                        else
                        {
                            return false;
                        }

                    }
                    else
                    {
                        return false;
                    }
                }
                else
                {
                    return false;
                }
            }
            else
            {
                return false;
            }
        }

        /// <summary>
        /// Writes seven SmartLink blocks in order: volume, credit-request options, credit-request
        /// parameters, credit limit, SMS texts, phone numbers and macros. Each block runs only if
        /// the previous one returned 0. A volume failure reports 0x0085. A failure in any of the
        /// three credit blocks reports 0x0084. SMS, phone and macro failures report 0x0083, 0x0082
        /// and 0x0081. The progress bar is reset for each block, and its Value must never exceed
        /// the Maximum set for that block.
        /// </summary>
        public bool ScriviSmartLink(ref general.Tag_RAM_Globale _ram, int quale,ref ToolStripProgressBar pb1)
        {
            byte Nak = 255;
            if (PortaSeriale == PORTA_SERIALE_NULLA) return false;
            int num = 0;
            // Only indices 0 to 2 are filled (balance, input, output), so MAX_NUM_VOLUME must be
            // at least 3. The same bound lets the progress bar accept its final Value of 3.
            byte[] arr = new byte[mappaRam.MAX_NUM_VOLUME];
            pb1.Visible = true;
            pb1.Minimum = 0;
            pb1.Maximum = (int)mappaRam.MAX_NUM_VOLUME;
            pb1.Value = 0;
            arr[num] = _ram.smartlinkvolume.bilanciamento; //parametri di volume
            num++;
            arr[num] = _ram.smartlinkvolume.ingresso;
            num++;
            arr[num] = _ram.smartlinkvolume.uscita;
            pb1.Value = 1;
            Nak = write_d_sl(ref arr, mappaRam.MAX_NUM_VOLUME, mappaRam.eep_sl_SIM900_volume_BALANCE, mappaRam.MAX_NUM_VOLUME, 255, 0, PortaSeriale, 0);
            pb1.Value = 3;
            // The bar is hidden before the result is checked, so a volume failure leaves it
            // hidden.
            pb1.Visible = false;
            if (Nak == 0)
            {
                num = 0;
                //opzioni sia available che credito risposta messaggio 
                arr = new byte[mappaRam.MAX_NUM_REQ_CREDITO + mappaRam.MAX_NUM_OPT_REQ_CREDITO];
                pb1.Visible = true;
                pb1.Minimum = 0;
                pb1.Maximum = mappaRam.MAX_NUM_REQ_CREDITO + mappaRam.MAX_NUM_OPT_REQ_CREDITO;
                pb1.Value = 0;
                int pag = mappaRam.MAX_NUM_REQ_CREDITO + mappaRam.MAX_NUM_OPT_REQ_CREDITO;


                int x = 0;
                arr[0] = _ram.altripar.intervallorichcre;
                x++;
                pb1.Value++;
                arr[1] = _ram.smartlinkopzioni.option_req_credit;
                x++;
                pb1.Value++;

                Nak = write_d_sl(ref arr, pag, mappaRam.eep_sl_TEMP_REQ_CREDIT, pag, 255, 0, PortaSeriale, 0);
                if (Nak == 0)
                {
                    // The parameter block holds four 91-byte records: a credit byte, then 40, 20
                    // and 30 bytes. Filling them takes 4 × 91 = 364 bytes and 364 bar increments,
                    // so MAX_NUM_PAR_REQ_CREDITO must be at least 364.
                    arr = new byte[mappaRam.MAX_NUM_PAR_REQ_CREDITO];
                    pag = mappaRam.MAX_NUM_PAR_REQ_CREDITO;

                    pb1.Maximum = mappaRam.MAX_NUM_PAR_REQ_CREDITO;
                    pb1.Value = 0;
                    for (int i = 0; i < 4; i++)
                    {
                        // x is the offset inside the current record, and i * 91 adds the record
                        // base. For record 2, the base is 182, the request field covers 183..222,
                        // the reply number 223..242 and the reply message 243..272.
                        x =0;
                        arr[0 + i * 91] = _ram.controllocredito[0].credit_byte;
                        x++;
                        pb1.Value++;
                        for (byte temp = 0; temp < 40; temp++)
                        {
                            arr[temp + x + i * 91] = _ram.controllocredito[0].num_e_mess_richiesta[temp];
                            pb1.Value++;
                        }
                        x += 40;
                        for (byte temp = 0; temp < 20; temp++)
                        {
                            arr[temp + x + i * 91] = _ram.controllocredito[0].numero_risposta[temp];
                            pb1.Value++;
                        }
                        x += 20;
                        for (byte temp = 0; temp < 30; temp++)
                        {
                            arr[temp + x + i * 91] = _ram.controllocredito[0].messaggio_risposta[temp];
                            pb1.Value++;
                        }
                    }
                    Nak = write_d_sl(ref arr, pag, mappaRam.eep_sl_param_req_credit, pag, 255, 0, PortaSeriale, 0);
                }

                // The credit-limit byte is written only if both earlier credit writes returned 0.
                // A failure in any of the three falls through to the 0x0084 branch.
                if (Nak == 0)
                {
                    arr = new byte[1];
                    arr[0] = _ram.altripar.LimiteCredito;
                    Nak = write_d_sl(ref arr, 1, mappaRam.eep_sl_LIMITE_CREDITO, 1, 255, 0, PortaSeriale, 0);
                }
                if (Nak == 0)
                {
                    pb1.Visible = false;
                    arr = new byte[mappaRam.MAX_NUM_STRUCT_SMS];
                    pb1.Visible = true;
                    pb1.Value = 0;
                    pb1.Maximum = mappaRam.MAX_NUM_STRUCT_SMS;
                    // Fifty SMS slots of 140 bytes each fill 7000 bytes. Each slot takes the
                    // MyGetBytes result, keeps at most 140 bytes and pads shorter texts with 0. A
                    // 10-byte text in slot 3 fills 420..429 and zeros 430..559.
                    byte[] tempByte = new byte[140];
                    for (byte temp = 0; temp < 50; temp++)
                    {
                        tempByte = MyGetBytes(_ram.smsSmartLink[temp].sms);
                        for (byte g = 0; g < 140; g++)
                        {
                            if (g < tempByte.Length)
                                arr[g + temp * 140] = tempByte[g];
                            else
                                arr[g + temp * 140] = 0;
                        }
                        // The bar grows by 140 per slot, reaching 7000, so MAX_NUM_STRUCT_SMS must
                        // cover that.
                        pb1.Value = pb1.Value + 140;
                    }
                    Nak = write_d_sl(ref arr, mappaRam.MAX_NUM_STRUCT_SMS, mappaRam.eep_sl_indice_sms, mappaRam.MAX_NUM_STRUCT_SMS, 255, 0, PortaSeriale, 0);

                    if (Nak == 0)
                    {
                        pb1.Visible = false;
                        // numero tel
                        arr = new byte[mappaRam.MAX_NUM_NUMTEL_SL];
                        pb1.Visible = true;
                        pb1.Value = 0;
                        pb1.Maximum = mappaRam.MAX_NUM_NUMTEL_SL;
                        // Two hundred phone entries of 23 bytes each fill 4600 bytes. Each entry
                        // holds a 20-byte number, code_index at +20, macro_index at +21 and a flag
                        // byte at +22. Entry 5 starts at 115 and keeps its flags at 137. Each
                        // entry adds 23 to the bar.
                        for (byte temp = 0; temp < 200; temp++)
                        {

                            for (byte cN = 0; cN < 20; cN++)
                            {
                                arr[(temp * (20 + 3)) + cN] = 0;
                                arr[(temp * (20 + 3)) + cN] = _ram.NumTelSmartlink[temp].numero[cN];
                                pb1.Value++;
                            }

                            arr[(temp * (20 + 3)) + 20] = _ram.NumTelSmartlink[temp].code_index;
                            pb1.Value++;
                            arr[(temp * (20 + 3)) + 20 + 1] = _ram.NumTelSmartlink[temp].macro_index;
                            pb1.Value++;
                            // The flag byte starts at 0 in the new array. Bits 0 to 3 are set in
                            // turn from deviazione, lista_nera_in, lista_nera_out and rifiuta;
                            // bits 4 to 7 stay 0.
                            arr[(temp * (20 + 3)) + 20 + 2] = myLib.general.SetBit(arr[(temp * (20 + 3)) + 20 + 2], (byte)0, Convert.ToBoolean(_ram.NumTelSmartlink[temp].opzioni.deviazione));
                            arr[(temp * (20 + 3)) + 20 + 2] = myLib.general.SetBit(arr[(temp * (20 + 3)) + 20 + 2], (byte)1, Convert.ToBoolean(_ram.NumTelSmartlink[temp].opzioni.lista_nera_in));
                            arr[(temp * (20 + 3)) + 20 + 2] = myLib.general.SetBit(arr[(temp * (20 + 3)) + 20 + 2], (byte)2, Convert.ToBoolean(_ram.NumTelSmartlink[temp].opzioni.lista_nera_out));
                            arr[(temp * (20 + 3)) + 20 + 2] = myLib.general.SetBit(arr[(temp * (20 + 3)) + 20 + 2], (byte)3, Convert.ToBoolean(_ram.NumTelSmartlink[temp].opzioni.rifiuta));
                            pb1.Value++;
                        }

                        Nak = write_d_sl(ref arr, mappaRam.MAX_NUM_NUMTEL_SL, mappaRam.eep_sl_numero_telefonico, mappaRam.MAX_NUM_NUMTEL_SL, 255, 0, PortaSeriale, 0);
                        if (Nak == 0)
                        {
                            //macro
                            pb1.Visible = false;
                            // Thirty macro records use a 38-byte stride: a 16-byte description at
                            // 0..15 (cut or zero-padded), tipo_macro at 16, four parameters at
                            // 17..20, tipo_macro2 at 21, four second parameters at 22..25, evento
                            // at 26..27 and conferma at 34. Bytes 28..33 and 35..37 stay 0. Each
                            // record adds 27 to the bar.
                            arr = new byte[mappaRam.MAX_NUM_MACRO_SL];
                            pb1.Visible = true;
                            pb1.Maximum = mappaRam.MAX_NUM_MACRO_SL;
                            pb1.Value = 0;
                            byte[] bytetemp = new byte[30];
                            for (byte temp = 0; temp < 30; temp++)
                            {
                                bytetemp = MyGetBytes(_ram.MacroSmartLink[temp].descrizione);
                                for (byte i = 0; i < 16; i++)
                                {
                                    if (i < bytetemp.Length)
                                        arr[i + temp * 38] = bytetemp[i];
                                    else
                                        arr[i + temp * 38] = 0;
                                    pb1.Value++;
                                }
                                arr[temp * 38 + 16] = _ram.MacroSmartLink[temp].tipo_macro;
                                pb1.Value++;
                                for (byte i = 0; i < 4; i++)
                                {
                                    arr[temp * 38 + 17 + i] = _ram.MacroSmartLink[temp].parametro[i];
                                    pb1.Value++;
                                }
                                arr[temp * 38 + 21] = _ram.MacroSmartLink[temp].tipo_macro2;
                                pb1.Value++;
                                for (byte i = 0; i < 4; i++)
                                {
                                    arr[temp * 38 + 22 + i] = _ram.MacroSmartLink[temp].paramtro2[i];
                                    pb1.Value++;
                                }
                                // evento is stored low byte first. For 0x0123, offset 26 gets 0x23
                                // and offset 27 gets 0x01.
                                arr[temp * 38 + 27] = (byte)((_ram.MacroSmartLink[temp].evento >> 8) & 0x00ff);
                                arr[temp * 38 + 26] = (byte)((_ram.MacroSmartLink[temp].evento >> 0) & 0x00ff);
                                arr[temp * 38 + 34] = _ram.MacroSmartLink[temp].conferma;
                                pb1.Value++;
                            }
                            Nak = write_d_sl(ref arr, mappaRam.MAX_NUM_MACRO_SL, mappaRam.eep_sl_macro_sms, mappaRam.MAX_NUM_MACRO_SL, 255, 0, PortaSeriale, 0);
                            if (Nak == 0)
                            {
                                pb1.Visible = false;
                                return true;
                            }
                            else
                            {
                                // Reached when only the macro write failed; every earlier block
                                // had returned 0.
                                MessaggioErrore("{0x0081}", Nak, 1);
                                return false;
                            }

                        }
                        else
                        {
                            MessaggioErrore("{0x0082}", Nak, 1);
                            return false;
                        }
                    }
                    else
                    {
                        MessaggioErrore("{0x0083}", Nak, 1);
                        return false;
                    }
                }
                else
                {
                    MessaggioErrore("{0x0084}", Nak, 1);
                    return false;
                }
            }
            else
            {
                MessaggioErrore("{0x0085}", Nak, 1);
                return false;
            }
        }

        /// <summary>
        /// Read-modify-write of the 6-byte options block. The block is read first so that only bit
        /// 1 of byte 5 changes; that bit is copied from bit 41 of Centrale.Opzioni. A failed read
        /// skips the write, and either failure reports 0x0152.
        /// </summary>
        public bool ScriviParametro_Opt_disable_gprs_warning(ref general.Tag_RAM_Globale _ram)
        {
            byte Nak = 255;
            byte[] tem = new byte[6];

            if (PortaSeriale == PORTA_SERIALE_NULLA) return false;
            Nak = read_d_d(ref tem, 6, mappaRam.eep_options, 6, 255, 0, PortaSeriale, 0);
            if (Nak == 0)
            {
                // Every other bit of the six bytes is written back exactly as it was read.
                tem[5] = myLib.general.SetBit(tem[5], (byte)1, myLib.general.IsBitSet64(_ram.Centrale.Opzioni, 41));
                Nak = write_d_d(tem, 6, mappaRam.eep_options, 6, 255, 0, PortaSeriale, 0);
            }
            if (Nak == 0)
            {
                return true;
            }
            else
            {
                MessaggioErrore("{0x0152}", Nak, 1);
                return false;
            }
        }

        /// <summary>
        /// Reads 7 bytes at address 8192 with mode byte 3 from device OrdDevice, then parses bytes
        /// 2..5 as ASCII decimal text with "." as separator, so "1.25" gives 1.25. A failed read
        /// returns 0. There is no port check here. double.Parse throws FormatException if those
        /// four characters are not a number, and Convert.ToByte throws OverflowException if
        /// OrdDevice is outside 0..255.
        /// </summary>
        public double LeggiRevisioneFW_RicevitoreRadio1( general.Tag_RAM_Globale _ram, int OrdDevice)
        {
            byte Nak = 255;
            byte[] tem = new byte[7];
            string lettura = "";
            double releasedouble = 0;
            System.Text.ASCIIEncoding encoding = new System.Text.ASCIIEncoding();
            NumberFormatInfo pr = new NumberFormatInfo();
            pr.NumberDecimalSeparator = ".";
            Nak = read_d_d(ref tem, 7, 8192, 7, 3, Convert.ToByte(OrdDevice), PortaSeriale, 0);
            if (Nak == 0)
            {
                lettura = encoding.GetString(tem, 2, 4);
                releasedouble = double.Parse(lettura, pr);
            }
            else
            {
                releasedouble = 0;
            }

            return releasedouble;

        }

        /// <summary>
        /// Same 7-byte read at 8192, but with mode byte 1. Bytes 2..5 are kept as a 4-character
        /// string in RadioReleases[OrdDevice] without parsing. A failure returns false with no
        /// error message and leaves that slot unchanged.
        /// </summary>
        public bool LeggiRevisioneFW_RicevitoreRadio(ref general.Tag_RAM_Globale _ram, globaldatatype DatiGlobali, globaldatatype.DatiAnagrafici cliente, int OrdDevice)
        {
            byte Nak = 255;
            byte[] tem = new byte[7];
            System.Text.ASCIIEncoding encoding = new System.Text.ASCIIEncoding();

            Nak = read_d_d(ref tem, 7, 8192, 7, 1, Convert.ToByte(OrdDevice), PortaSeriale, 0);
            if (Nak == 0)
            {
                _ram.RadioReleases[OrdDevice] = encoding.GetString(tem, 2, 4);
            }
            else
            {
                return false;
            }
            return true;
        }
        /// <summary>
        /// Reads a bitmap of radio readers and copies it into Radiointerfaces. A set bit n in byte
        /// i means a reader at address n + 8 * i; byte 1 equal to 0x05 means addresses 8 and 10.
        /// Each present reader's 7-byte release block is read at 8192 with mode 1. The first failed
        /// read reports 0x0086 and returns false, leaving later releases unchanged.
        /// </summary>
        public bool FindRadioInterface30(ref general.Tag_RAM_Globale _ram)
        {
            byte Nak = 255;
            byte[] temp = new byte[mappaRam.MAX_NUM_LETTORI_VIA_RADIO];
            byte[] text = new byte[32];
            byte[] dataTemp = new byte[7];
            Nak = read_d_d(ref temp, mappaRam.MAX_NUM_LETTORI_VIA_RADIO, mappaRam.lettori_via_radio, mappaRam.MAX_NUM_LETTORI_VIA_RADIO, 0, 0, PortaSeriale, 0);
            if (Nak == 0)
            {
                for (byte i = 0; i < mappaRam.MAX_NUM_LETTORI_VIA_RADIO; i++)
                {
                    _ram.Radiointerfaces[i] = temp[i];
                }
                byte address;
                System.Text.ASCIIEncoding encoding = new System.Text.ASCIIEncoding();
                for (byte i = 0; i < _ram.Radiointerfaces.Length; i++)
                {
                    // Bytes equal to 0 are skipped without testing their eight bits.
                    if (_ram.Radiointerfaces[i] != 0)
                    {
                        for (byte n = 0; n < 8; n++)
                        {
                            if (myLib.general.IsBitSet(temp[i], n))
                            {
                                // Convert.ToByte throws once n + 8 * i passes 255, which happens
                                // only if the bitmap has more than 32 bytes.
                                address = Convert.ToByte(n + 8 * i);
                                Nak = read_d_d(ref dataTemp, 7, 8192, 7, 1, address, PortaSeriale, 0);
                                if (Nak == 0)
                                {
                                    _ram.RadioReleases[n + 8 * i] = encoding.GetString(dataTemp, 2, 4);
                                }
                                else
                                {
                                    MessaggioErrore("{0x0086}", Nak, 0);
                                    return false;
                                }
                            }
                        }
                    }
                }

                return true;
            }
            else
            {
                MessaggioErrore("{0x0087}", Nak, 0);
                return false;
            }
        }

        /// <summary>
        /// Same discovery as the overload above, plus progress reporting. The bar gets Value 1,
        /// then one step per bitmap byte, then a final step. The total is MAX_NUM_LETTORI_VIA_RADIO
        /// + 2, which fits within the Maximum of MAX_NUM_LETTORI_VIA_RADIO + 3.
        /// </summary>
        public bool FindRadioInterface30(ref general.Tag_RAM_Globale _ram, ref ToolStripProgressBar pb1)
        {
            byte Nak = 255;
            byte[] temp = new byte[mappaRam.MAX_NUM_LETTORI_VIA_RADIO];
            byte[] text = new byte[32];
            byte[] dataTemp = new byte[7];
            pb1.Visible = true;
            pb1.Minimum = 0;
            pb1.Maximum = mappaRam.MAX_NUM_LETTORI_VIA_RADIO + 3;
            pb1.Value = 0;

            Nak = read_d_d(ref temp, mappaRam.MAX_NUM_LETTORI_VIA_RADIO, mappaRam.lettori_via_radio, mappaRam.MAX_NUM_LETTORI_VIA_RADIO, 0, 0, PortaSeriale, 0);
            if (Nak == 0)
            {
                pb1.Value = 1;
                for (byte i = 0; i < mappaRam.MAX_NUM_LETTORI_VIA_RADIO; i++)
                {
                    _ram.Radiointerfaces[i] = temp[i];
                    pb1.Value++;
                }
                byte address;
                System.Text.ASCIIEncoding encoding = new System.Text.ASCIIEncoding();
                for (byte i = 0; i < _ram.Radiointerfaces.Length; i++)
                {
                    if (_ram.Radiointerfaces[i] != 0)
                    {
                        for (byte n = 0; n < 8; n++)
                        {
                            if (myLib.general.IsBitSet(temp[i], n))
                            {
                                address = Convert.ToByte(n + 8 * i);
                                Nak = read_d_d(ref dataTemp, 7, 8192, 7, 1, address, PortaSeriale, 0);
                                if (Nak == 0)
                                {
                                    _ram.RadioReleases[n + 8 * i] = encoding.GetString(dataTemp, 2, 4);
                                }
                                else
                                {
                                    MessaggioErrore("{0x0086}", Nak, 0);
                                    // The bar is hidden on every exit, so a failed read does not
                                    // leave it visible.
                                    pb1.Visible = false;
                                    return false;
                                }
                            }
                        }
                    }
                }
                pb1.Value++;
                pb1.Visible = false;
                return true;
            }
            else
            {
                MessaggioErrore("{0x0087}", Nak, 0);
                pb1.Visible = false;
                return false;
            }
        }

        /// <summary>
        /// Reads one byte at lettore_wls_sw. The value 255 means no radio interface, and the method
        /// returns false. Otherwise that byte becomes Radiointerface, and 30 bytes are read from
        /// that device at d_frame_disp_addr in PROGRAM_MODE. The bar is only ever hidden here,
        /// never shown.
        /// </summary>
        public bool FindRadioInterface(ref general.Tag_RAM_Globale _ram, ref ToolStripProgressBar pb1)
        {
            byte Nak = 255;
            byte[] tempData = new byte[40];

            Nak = read_d_d(ref tempData, 1, mappaRam.lettore_wls_sw, 1, 0, 0, PortaSeriale, 0);
            if (Nak == 0)
            {
                if (tempData[0] != 255)
                {
                    _ram.Radiointerface = Convert.ToByte(tempData[0]);

                    Nak = read_d_d(ref tempData, 30, mappaRam.d_frame_disp_addr, 30, general.PROGRAM_MODE, _ram.Radiointerface, PortaSeriale, 0);
                    if (Nak == 0)
                    {
                        _ram.RadioType = "";
                        // Bytes 6..25 become RadioType one character each, including any zero
                        // bytes.
                        for (int i = 0; i < 20; i++)
                            _ram.RadioType += Convert.ToChar(tempData[i + 6]).ToString();
                        // Byte 28 holds the release in tenths, so 23 gives "2.3".
                        _ram.RadioRelease = (tempData[28] / 10).ToString() + "." + (tempData[28] % 10).ToString();
                        pb1.Visible = false;
                        return true;
                    }
                    else
                    {
                        // The error code 0x0088 is reported, but the method still returns true.
                        MessaggioErrore("{0x0088}", Nak, 0);
                        pb1.Visible = false;
                        return true;   //setto true per entrare sempre
                    }
                }
            }
            // Reached when the first read failed or returned 255; no error message is shown in
            // either case.
            pb1.Visible = false;
            return false;
        }
        //EXPANDER
        public bool ScriviRadioExpander(ref general.Tag_RAM_Globale _ram, int quale)
        {
            // With quale 65535, the whole 64-bit enable mask is written. Any other value reads the
            // stored mask, sets bit quale and writes it back, so this path only ever turns an
            // expander on. Failures report 0x0089 for the full write, 0x0091 for the read and
            // 0x0090 for the write back.
            byte Nak = 255;
            byte[] arr = new byte[8];

            if (quale == 65535)
            {
                // BitConverter uses the machine byte order (little-endian on common hardware), so
                // bit 10 lands in byte 1, bit 2.
                arr = BitConverter.GetBytes(_ram.exp_wireless.abilitati);
                Nak = write_d_d(arr, mappaRam.MAX_NUM_EXP_WIRELESS, mappaRam.eep_exp_wireless, mappaRam.MAX_NUM_EXP_WIRELESS, 255, 0, PortaSeriale, 0);
                if (Nak == 0)
                {

                    return true;
                }
                else
                {

                    MessaggioErrore("{0x0089}", Nak, 0);
                    return false;
                }

            }
            else
            {
                //leggo
                Nak = read_d_d(ref arr, mappaRam.MAX_NUM_EXP_WIRELESS, mappaRam.eep_exp_wireless, mappaRam.MAX_NUM_EXP_WIRELESS, 255, 0, PortaSeriale, 0);
                if (Nak == 0)
                {
                    ulong x = 0;
                    x = BitConverter.ToUInt64(arr, 0);
                    // Convert.ToByte throws for quale above 255, and SetBit64 gets the bit index
                    // as given.
                    x = myLib.general.SetBit64(x, Convert.ToByte(quale), true);
                    arr = BitConverter.GetBytes(x);
                    Nak = write_d_d(arr, mappaRam.MAX_NUM_EXP_WIRELESS, mappaRam.eep_exp_wireless, mappaRam.MAX_NUM_EXP_WIRELESS, 255, 0, PortaSeriale, 0);

                    if (Nak == 0)
                        return true;
                    else
                    {
                        MessaggioErrore("{0x0090}", Nak, 0);
                        return false;
                    }
                }
                else
                {
                    MessaggioErrore("{0x0091}", Nak, 0);
                    return false;
                }


            }
        }

        public bool LeggiRadioExpander(ref general.Tag_RAM_Globale _ram)
        {
            // Reads the expander mask from the device numbered Radiointerface into a 40-byte
            // buffer. The first MAX_NUM_STRUCT_EXPANDER_PRESENTI bytes are copied into an 8-byte
            // array for BitConverter.ToUInt64, so that constant must not exceed 8; any bytes not
            // copied stay 0 and clear the high bits of the mask. A failure reports 0x0093.
            byte Nak = 255;
            byte[] arr = new byte[40];
            byte[] arr8 = new byte[8];
            Nak = read_d_d(ref arr, mappaRam.MAX_NUM_EXP_WIRELESS, mappaRam.eep_exp_wireless, mappaRam.MAX_NUM_EXP_WIRELESS, 255, Convert.ToByte(_ram.Radiointerface), PortaSeriale, 0);
            if (Nak == 0)
            {
                for (byte i = 0; i < mappaRam.MAX_NUM_STRUCT_EXPANDER_PRESENTI; i++) arr8[i] = arr[i];
                _ram.exp_wireless.abilitati = BitConverter.ToUInt64(arr8, 0);
            }
            else
            {
                MessaggioErrore("{0x0093}", Nak, 0);
                return false;
            }
            return true;

        }

        public bool FindRadioExpander(ref general.Tag_RAM_Globale _ram, ref ToolStripProgressBar pb1)
        {
            // Same read as LeggiRadioExpander, but it copies MAX_NUM_EXP_WIRELESS bytes, which
            // must be at most 8. It reports 0x0094 on failure and hides the bar on both exits.
            byte Nak = 255;
            byte[] arr = new byte[40];
            byte[] arr8 = new byte[8];
            Nak = read_d_d(ref arr, mappaRam.MAX_NUM_EXP_WIRELESS, mappaRam.eep_exp_wireless, mappaRam.MAX_NUM_EXP_WIRELESS, 255, Convert.ToByte(_ram.Radiointerface), PortaSeriale, 0);
            if (Nak == 0)
            {
                for (byte i = 0; i < mappaRam.MAX_NUM_EXP_WIRELESS; i++) arr8[i] = arr[i];
                _ram.exp_wireless.abilitati = BitConverter.ToUInt64(arr8, 0);
            }
            else
            {
                MessaggioErrore("{0x0094}", Nak, 0);
                pb1.Visible = false;
                return false;
            }
            pb1.Visible = false;
            return true;
        }
        //EXPANDER
        public bool FindRadioExpander30(ref general.Tag_RAM_Globale _ram, ref ToolStripProgressBar pb1)
        {
            // Differs from FindRadioExpander only in reading from device 0 instead of
            // Radiointerface and in reporting 0x0095.
            byte Nak = 255;
            byte[] arr = new byte[40];
            byte[] arr8 = new byte[8];
            Nak = read_d_d(ref arr, mappaRam.MAX_NUM_EXP_WIRELESS, mappaRam.eep_exp_wireless, mappaRam.MAX_NUM_EXP_WIRELESS, 255, 0, PortaSeriale, 0);
            if (Nak == 0)
            {
                for (byte i = 0; i < mappaRam.MAX_NUM_EXP_WIRELESS; i++) arr8[i] = arr[i];
                _ram.exp_wireless.abilitati = BitConverter.ToUInt64(arr8, 0);
            }
            else
            {
                MessaggioErrore("{0x0095}", Nak, 0);
                pb1.Visible = false;
                return false;
            }
            pb1.Visible = false;
            return true;

        }

        /// <summary>
        /// Checks one logical terminal's 2-byte wireless record.
        /// </summary>
        public bool VerificaCongruenzaWls(int quale)
        {
            byte Nak = 255;
            byte[] arr = new byte[2];
            if (PortaSeriale == PORTA_SERIALE_NULLA) return false;
            // Records are 2 bytes each, so quale 3 reads from eep_wls_pgm_data + 6. The second
            // byte is the type_amp value in the layout used by ReadWlsPgmData.
            Nak = read_d_d(ref arr, 2, mappaRam.eep_wls_pgm_data + 2 * quale, 2, 255, 0, PortaSeriale, 0);
            if (Nak == 0)
            {
                // 26_02_14 controllo se valori wls effettivi significa costruttore .. e anche 1:4 
                //03/12/14 anche per poter memorizzare la 1, su al 4 non e' il controllo..
                if (general.RestituisciNibble(0x00, arr[1]) != 0x00)
                    return true;
                else
                    return false;
            }
            else
            {
                MessaggioErrore("{0x0096}", Nak, 0);
                return false;
            }
        }
        //legge il tipo:21-08-14 legge indirizzo linearizzatore
        //nel byte alto di ogni struttura
        //l'8 bit invece (0x80) e' usato per indicare quando una centrale e' wireless
        public bool LeggiWLSDevice_Sirene(ref general.Tag_RAM_Globale _ram)
        {
            // Each siren has one byte: the low 7 bits give the reader (lettore) and bit 7 gives
            // the wireless flag. The byte 0x85 means reader 5 over radio. Nothing is stored unless
            // the read returned 0.
            byte Nak = 255;

            if (PortaSeriale == PORTA_SERIALE_NULLA) return false;
            byte[] arr = new byte[general.MAX_NUM_SIRENE];
            Nak = read_d_d(ref arr, general.MAX_NUM_SIRENE, mappaRam.eep_wls_sirens, general.MAX_NUM_SIRENE, 255, 0, PortaSeriale, 0);
            if (Nak == 0)
            {
                for (byte i = 0; i < general.MAX_NUM_SIRENE; i++)
                {
                    _ram.SireneViaRadio[i].lettore = Convert.ToByte(arr[i] & 0x7F);
                    _ram.SireneViaRadio[i].is_wireless = myLib.general.IsBitSet(arr[i], 7);
                }
            }
            else
            {
                MessaggioErrore("{0x0097}", Nak, 0);
                return false;
            }
            return true;
        }

        public bool LeggiWLSDevice_Tastiere(ref general.Tag_RAM_Globale _ram)
        {
            // Same one-byte layout as the sirens, applied to keypads. A failure reports the same
            // code, 0x0097, as the siren read.
            byte Nak = 255;

            if (PortaSeriale == PORTA_SERIALE_NULLA) return false;
            byte[] arr = new byte[general.MAX_NUM_TASTIERE];
            Nak = read_d_d(ref arr, general.MAX_NUM_TASTIERE, mappaRam.eep_wls_tastiere, general.MAX_NUM_TASTIERE, 255, 0, PortaSeriale, 0);
            if (Nak == 0)
            {
                for (byte i = 0; i < general.MAX_NUM_TASTIERE; i++)
                {
                    _ram.TastiereViaRadio[i].lettore = Convert.ToByte(arr[i] & 0x7F);
                    _ram.TastiereViaRadio[i].is_wireless = myLib.general.IsBitSet(arr[i], 7);
                }
            }
            else
            {
                MessaggioErrore("{0x0097}", Nak, 0);
                return false;
            }
            return true;
        }

        public bool ScriviWLSDevice_SIRENE(ref general.Tag_RAM_Globale _ram)
        {
            // Reverses the siren decoding: lettore goes in the low bits and is_wireless sets or
            // clears bit 7. Reader 5 with wireless gives 0x85. A lettore above 127 has its bit 7
            // replaced by the flag.
            byte Nak = 255;
            if (PortaSeriale == PORTA_SERIALE_NULLA) return false;
            byte[] arr = new byte[general.MAX_NUM_SIRENE];
            for (byte i = 0; i < general.MAX_NUM_SIRENE; i++)
            {
                arr[i] = _ram.SireneViaRadio[i].lettore;
                arr[i] = myLib.general.SetBit(arr[i], (byte)7, _ram.SireneViaRadio[i].is_wireless);
            }
            Nak = write_d_d(arr, general.MAX_NUM_SIRENE, mappaRam.eep_wls_sirens, general.MAX_NUM_SIRENE, 255, 0, PortaSeriale, 0);
            if (Nak == 0)
            {
                return true;
            }
            else
            {
                MessaggioErrore("{0x0099}", Nak, 1);
                return false;
            }
        }
        public bool ScriviWLSDevice_TASTIERE(ref general.Tag_RAM_Globale _ram)
        {
            // Packs keypads with the same rule as ScriviWLSDevice_SIRENE. A failure reports the
            // same 0x0099 code that ScriviWlsPgmData uses for a full-table failure.
            byte Nak = 255;
            if (PortaSeriale == PORTA_SERIALE_NULLA) return false;
            byte[] arr = new byte[general.MAX_NUM_TASTIERE];
            for (byte i = 0; i < general.MAX_NUM_TASTIERE; i++)
            {
                arr[i] = _ram.TastiereViaRadio[i].lettore;
                arr[i] = myLib.general.SetBit(arr[i], (byte)7, _ram.TastiereViaRadio[i].is_wireless);
            }
            Nak = write_d_d(arr, general.MAX_NUM_TASTIERE, mappaRam.eep_wls_tastiere, general.MAX_NUM_TASTIERE, 255, 0, PortaSeriale, 0);
            if (Nak == 0)
            {
                return true;
            }
            else
            {
                MessaggioErrore("{0x0099}", Nak, 1);
                return false;
            }
        }

        public bool ReadWlsPgmData(ref general.Tag_RAM_Globale _ram, int quale, ref ToolStripProgressBar pb1)
        {
            // With quale 65535, the whole table is read. Each logical terminal i gets sensitivity
            // from byte 2i and type_amp from byte 2i + 1, so MAX_NUM_WLS_PGM_DATA must hold at
            // least twice MAX_NUM_TERMINALI_LOGICI. Any other quale reads only the two bytes at
            // offset 2 * quale.
            byte Nak = 255;
            if (PortaSeriale == PORTA_SERIALE_NULLA) return false;
            if (quale == 65535)
            {
                byte[] arr = new byte[mappaRam.MAX_NUM_WLS_PGM_DATA];
                pb1.Visible = true;
                pb1.Minimum = 0;
                pb1.Maximum = mappaRam.MAX_NUM_WLS_PGM_DATA;
                pb1.Value = 0;
                Nak = read_d_d(ref arr, mappaRam.MAX_NUM_WLS_PGM_DATA, mappaRam.eep_wls_pgm_data, mappaRam.MAX_NUM_WLS_PGM_DATA, 255, 0, PortaSeriale, 0);
                if (Nak == 0)
                {
                    for (byte i = 0; i < general.MAX_NUM_TERMINALI_LOGICI; i++)
                    {
                        _ram.wls_pgm_data[i].sensitivity = arr[i * 2];
                        _ram.wls_pgm_data[i].type_amp = arr[(i * 2) + 1];
                        pb1.Value++;
                    }
                }
                else
                {
                    // The full-table read failure reports 0x0097; a single-entry failure reports
                    // 0x0098 instead.
                    MessaggioErrore("{0x0097}", Nak, 0);
                    pb1.Visible = false;
                    return false;
                }
                pb1.Visible = false;
            }
            else
            {
                byte[] tempArr = new byte[2];
                pb1.Visible = true;
                pb1.Minimum = 0;
                pb1.Maximum = 2;
                pb1.Value = 0;
                // For quale 4 the read covers offsets 8 and 9 of the table.
                Nak = read_d_d(ref tempArr, 2, mappaRam.eep_wls_pgm_data + 2 * quale, 2, 255, 0, PortaSeriale, 0);
                pb1.Value = 1;
                if (Nak == 0)
                {

                    _ram.wls_pgm_data[quale].sensitivity = tempArr[0];
                    _ram.wls_pgm_data[quale].type_amp = tempArr[1];
                    pb1.Value = 2;
                }
                else
                {
                    MessaggioErrore("{0x0098}", Nak, 0);
                    pb1.Visible = false;
                    return false;
                }
                pb1.Visible = false;
            }
            return true;
        }

        public bool ScriviWlsPgmData(ref general.Tag_RAM_Globale _ram, int quale, ref ToolStripProgressBar pb1)
        {
            // Reverses ReadWlsPgmData: it packs sensitivity and type_amp into 2-byte records and
            // writes either the whole table (quale 65535) or one record at offset 2 * quale.
            // Failures report 0x0099 and 0x0100 respectively.
            byte Nak = 255;

            if (PortaSeriale == PORTA_SERIALE_NULLA) return false;
            if (quale == 65535)
            {
                byte[] arr = new byte[mappaRam.MAX_NUM_WLS_PGM_DATA];
                pb1.Visible = true;
                pb1.Minimum = 0;
                // The full-table path uses a two-step bar and jumps from 0 to 2 after the single
                // write, not one step per terminal.
                pb1.Maximum = 2;
                pb1.Value = 0;
                for (byte i = 0; i < general.MAX_NUM_TERMINALI_LOGICI; i++)
                {
                    arr[i * 2] = _ram.wls_pgm_data[i].sensitivity;
                    arr[(i * 2) + 1] = _ram.wls_pgm_data[i].type_amp;
                }
                if (PortaSeriale == PORTA_SERIALE_NULLA) return false;
                Nak = write_d_d(arr, mappaRam.MAX_NUM_WLS_PGM_DATA, mappaRam.eep_wls_pgm_data, mappaRam.MAX_NUM_WLS_PGM_DATA, 255, 0, PortaSeriale, 0);

                pb1.Value = 2;
                pb1.Visible = false;
                if (Nak == 0)
                {
                    return true;
                }
                else
                {
                    MessaggioErrore("{0x0099}", Nak, 1);
                    return false;
                }
            }
            else
            {
                byte[] tempArr = new byte[2];
                if (PortaSeriale == PORTA_SERIALE_NULLA) return false;
                pb1.Visible = true;
                pb1.Minimum = 0;
                pb1.Maximum = 2;
                pb1.Value = 0;
                // Only this terminal's two bytes are sent; the rest of the table on the device is
                // not rewritten.
                tempArr[0] = _ram.wls_pgm_data[quale].sensitivity;
                tempArr[1] = _ram.wls_pgm_data[quale].type_amp;
                pb1.Value = 1;
                if (PortaSeriale == PORTA_SERIALE_NULLA) return false;
                Nak = write_d_d(tempArr, 2, mappaRam.eep_wls_pgm_data + 2 * quale, 2, 255, 0, PortaSeriale, 0);
                pb1.Value = 2;
                pb1.Visible = false;
                if (Nak == 0)
                {
                    return true;
                }
                else
                {
                    MessaggioErrore("{0x0100}", Nak, 1);
                    return false;
                }
            }

        }
    }
}
