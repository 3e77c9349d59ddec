using System;
using System.Text;
using System.Threading;
using System.Windows.Forms ;
using myLib;

namespace Centrale7
{
    partial class Comm
    {
        //fl200409 reintegro ricerca nuovo, eseguita prima di LeggiRadiointerface
        public bool LeggiRevisioneFW_RicevitoreRadio(ref general.Tag_RAM_Globale _ram, globaldef.globaldatatype DatiGlobali, globaldef.globaldatatype.DatiAnagrafici cliente,int OrdDevice)
        {
            byte return_code = 255;
            byte[] release_buffer;
            //stringa carica di ricevitore diventa da 7 per preservare il dato di apertura
            release_buffer = new byte [7] ;

            ASCIIEncoding AsciiEnc = new ASCIIEncoding();

            return_code = read_d_d(release_buffer, 7, 8192, 7, 1, Convert.ToByte(OrdDevice), PortaSeriale, 0);
            if (return_code == 0)
            {
                //uso rel_crip come stringa
                _ram.RadioReleases[OrdDevice] = AsciiEnc.GetString(release_buffer, 2, 4);
            }
            else
                return false;

            return true;
        }

        public bool FindRadioInterface30(ref general.Tag_RAM_Globale _ram, ref ToolStripProgressBar pb1)
        {
            //system error code
            byte return_code = 255;
            //11/5/11 fl variazione del vettore Radiointerfaces da un byte ad un array di byte per supportare da 9 a 16 ric via radio
            //  meglio un array di byte che un byte+1 per semplicità di editting
            byte[] Radiointerfaces = new byte[mappaRam.MAX_NUM_LETTORI_VIA_RADIO];
            byte[] release_buffer;
            release_buffer =new byte[7];

            //fl290609 WLS60 board
            byte[] DEV_wireless = new byte[32];


            pb1.Visible  = true;
            pb1.Minimum = 0;
            pb1.Maximum =  mappaRam.MAX_NUM_LETTORI_VIA_RADIO + 3;
            pb1.Value =0;

            return_code = read_d_d(Radiointerfaces, mappaRam.MAX_NUM_LETTORI_VIA_RADIO, mappaRam.lettori_via_radio , mappaRam.MAX_NUM_LETTORI_VIA_RADIO, 0, 0, PortaSeriale, 0);

            if (return_code == 0)
            {
                pb1.Value = 1;
                //aggiorno radiointerfaces
                for (int i = 0; i < mappaRam.MAX_NUM_LETTORI_VIA_RADIO; i++)
                {
                    _ram.Radiointerfaces[i] = Radiointerfaces[i];
                    pb1.Value += 1;
                }
            
                ASCIIEncoding AsciiEnc = new ASCIIEncoding();
                byte OrdDevice;
                for (int i = 0; i < _ram.Radiointerfaces.Length ; i++)
                {
                    if (_ram.Radiointerfaces[i] != 0)
                    {
                        for (byte j = 0; j <= 7; j++)
                        {
                            if (myLib.general.IsBitSet(Radiointerfaces[i], j))
                            {
                                OrdDevice = System.Convert.ToByte(j + (8 * i));
                                return_code = read_d_d(release_buffer, 7, 8192, 7, 1, OrdDevice, PortaSeriale, 0);
                                if (return_code == 0)
                                {
                                    //uso rel_crip come stringa
                                    _ram.RadioReleases[j + (8 * i)] = AsciiEnc.GetString(release_buffer, 2, 4);
                                }
                                else
                                {
                                    MessaggioErrore("{0x0086}",return_code,0);
                                    pb1.Visible = false;
                                    return false;
                                }
                            }
                        }
                    }
                }

                pb1.Value += 1;

                pb1.Visible = false;
                return true;
            }
            else
            {
                MessaggioErrore("{0x0087}",return_code,0);  //fl280109
                pb1.Visible = false;
                return false;
            }

            
        }

        //fl: reintegro di LeggiRadiointerface precedente a FindRadioInterface30 ma con struttura parametri nuova
        public bool FindRadioInterface(ref general.Tag_RAM_Globale _ram, ref ToolStripProgressBar pb1)
        {
            //system error code
            byte return_code = 255;
            byte[] Radiointerface = new byte[40];
         
            return_code = read_d_d(Radiointerface, 1, mappaRam.lettore_wls_sw, 1, 0, 0, PortaSeriale, 0);
            if (return_code == 0)
            {
                if (Radiointerface[0] != 255)
                {
                    //aggiorno radiointerface
                    _ram.Radiointerface = Convert.ToByte(Radiointerface[0]);
                    return_code = read_d_d(Radiointerface, 30, mappaRam.d_frame_disp_addr, 30, general.PROGRAM_MODE, _ram.Radiointerface, PortaSeriale, 0);
                    if (return_code == 0)
                    {
                        int i;

                        _ram.RadioType = "";
                        for (i = 0; i < 20; i++)
                        {
                            _ram.RadioType = _ram.RadioType + Convert.ToChar(Radiointerface[i + 6]);
                        }
                        _ram.RadioRelease = (Radiointerface[28] / 10).ToString() + '.' + (Radiointerface[28] % 10).ToString();
                        pb1.Visible = false;
                        return true;
                    }
                    MessaggioErrore("{0x0088}",return_code, 0);  //fl280109
                    pb1.Visible = false;
                    return true;
                }
            }
            pb1.Visible = false;
            return false;

 
        }

        public bool ScriviRadioExpander(ref general.Tag_RAM_Globale _ram, int quale)
        {
            byte return_code = 255;
            byte[] dato_buf = new byte[8];
            if (quale == 65535)
            {
                dato_buf = BitConverter.GetBytes(_ram.exp_wireless.abilitati);
                return_code = write_d_d(dato_buf, mappaRam.MAX_NUM_EXP_WIRELESS, mappaRam.eep_exp_wireless, mappaRam.MAX_NUM_EXP_WIRELESS, 255, 0, PortaSeriale, 0);
                if (return_code == 0)
                {
                    return true;
                }
                else
                {
                    MessaggioErrore("{0x0089}",return_code, 0);  //fl280109
                    return false;
                }
            }
            else
            {
                //legge il parametro corrente
                return_code = read_d_d(dato_buf, mappaRam.MAX_NUM_EXP_WIRELESS, mappaRam.eep_exp_wireless, mappaRam.MAX_NUM_EXP_WIRELESS, 255, 0, PortaSeriale, 0);
                if (return_code == 0)
                {
                    ulong dato_letto=0;
                    
                    dato_letto=BitConverter.ToUInt64(dato_buf, 0);
                    //lo somma con quello che viene chiesto
                    dato_letto = myLib.general.SetBit64(dato_letto,Convert.ToByte(quale), true);
                    //lo converte in byte
                    dato_buf = BitConverter.GetBytes(dato_letto);
                    //lo scrive
                    return_code = write_d_d(dato_buf, mappaRam.MAX_NUM_EXP_WIRELESS, mappaRam.eep_exp_wireless, mappaRam.MAX_NUM_EXP_WIRELESS, 255, 0, PortaSeriale, 0);
                    if (return_code == 0)
                        return true;
                    else
                    {
                        MessaggioErrore("{0x0090}",return_code, 0);  //fl280109
                        return false;
                    }
                }
                else
                {
                    MessaggioErrore("{0x0091}",return_code, 0);  //fl280109
                    return false;
                }
            }
            
            

        }

        public bool LeggiRadioExpander(ref general.Tag_RAM_Globale _ram)
        {
            //system error code
            byte return_code = 255;
            byte[] dato_buf = new byte[40];
            byte[] dato_buf8 = new byte[8];
            return_code = read_d_d(dato_buf, mappaRam.MAX_NUM_EXP_WIRELESS, mappaRam.eep_exp_wireless, mappaRam.MAX_NUM_EXP_WIRELESS, 255, Convert.ToByte(_ram.Radiointerface), PortaSeriale, 0);
            if (return_code == 0)
            {
                for (byte i = 0; i < mappaRam.MAX_NUM_STRUCT_EXPANDER_PRESENTI; i++)
                    dato_buf8[i] = dato_buf[i];
                //trasformo la stringa
                _ram.exp_wireless.abilitati = BitConverter.ToUInt64(dato_buf8, 0);
                //0=device disattivo
                //1=device attivo
            }
            else
            {
                //fl200609 aggiungo una gestione errore, era mancante (v. anche ReadStatoIr ecc.)
                MessaggioErrore("{0x0093}",return_code, 0);  //fl280109
                return false;
            }
            return true;
        }


        public bool FindRadioExpander(ref general.Tag_RAM_Globale _ram, ref ToolStripProgressBar pb1)
        {
            //system error code
            byte return_code = 255;
            byte[] dato_buf = new byte[40];
            byte[] dato_buf8 = new byte[8];
            return_code = read_d_d(dato_buf, mappaRam.MAX_NUM_EXP_WIRELESS, mappaRam.eep_exp_wireless, mappaRam.MAX_NUM_EXP_WIRELESS, 255, Convert.ToByte(_ram.Radiointerface), PortaSeriale, 0);
            if (return_code == 0)
            {
                //fl240608 trasforma il byte array a 40 in un array di 8
                for (byte i = 0; i < mappaRam.MAX_NUM_STRUCT_EXPANDER_PRESENTI; i++)
                {
                    dato_buf8[i] = dato_buf[i];
                }
                //trasformo la stringa
                _ram.exp_wireless.abilitati = BitConverter.ToUInt64(dato_buf8, 0);//ToInt64 non va perché è un ulong
                //0=device disattivo
                //1=device attivo
            }
            else
            {
                MessaggioErrore("{0x0094}", return_code, 0);  //fl280109
                pb1.Visible = false;
                return false;
            }
            pb1.Visible = false;
            return true;
        }

        public bool FindRadioExpander30(ref general.Tag_RAM_Globale _ram, ref ToolStripProgressBar pb1)
        {
            //system error code
            byte return_code = 255;
            byte[] dato_buf = new byte[40];
            byte[] dato_buf8 = new byte[8];
            return_code = read_d_d(dato_buf, mappaRam.MAX_NUM_EXP_WIRELESS, mappaRam.eep_exp_wireless, mappaRam.MAX_NUM_EXP_WIRELESS, 255, 0, PortaSeriale, 0);
            if (return_code == 0)
            {
                //fl240608 trasforma il byte array a 40 in un array di 8
                for (byte i = 0; i < mappaRam.MAX_NUM_STRUCT_EXPANDER_PRESENTI; i++)
                    dato_buf8[i] = dato_buf[i];
                //trasformo la stringa
                _ram.exp_wireless.abilitati = BitConverter.ToUInt64(dato_buf8, 0);//ToInt64 non va perché è un ulong
                //0=device disattivo
                //1=device attivo
            }
            else
            {
                MessaggioErrore("{0x0095}",return_code, 0);  //fl280109
                pb1.Visible = false;
                return false;
            }
            pb1.Visible = false;
            return true;
        }


        public bool VerificaCongruenzaWls(int quale)
        {
            byte return_code = 255;
            byte[] dato_letto;
            dato_letto = new byte[2];
            if (PortaSeriale == 255)
            {
                return false;
            }
            else
            {
                return_code = read_d_d(dato_letto, 2, mappaRam.eep_wls_pgm_data + (2 * quale), 2, 255, 0, PortaSeriale, 0);
                if (return_code == 0)
                {
                    if (general.RestituisciNibble(0, dato_letto[1]) != 0)
                        return true;
                    else
                        return false;
                }
                else
                {
                    MessaggioErrore("{0x0096}",return_code, 0);  //fl280109
                    return false;
                }
            }
 
        }
   
        //legge configurazione temp WLS10
        //quale <> 65535 legge quello
        //quale == 65535 legge tutti
        public bool ReadWlsPgmData(ref general.Tag_RAM_Globale _ram, int quale, ref ToolStripProgressBar pb1)
        {
            byte return_code = 255;
            byte[] dato_letto;
            if (PortaSeriale == 255)
            {
                return false;
            }
            else
            {

                if (quale == 65535)
                {
                    dato_letto = new byte[mappaRam.MAX_NUM_WLS_PGM_DATA];
                    pb1.Visible = true;
                    pb1.Minimum = 0;
                    pb1.Maximum = mappaRam.MAX_NUM_WLS_PGM_DATA;
                    pb1.Value = 0;
                    return_code = read_d_d(dato_letto, mappaRam.MAX_NUM_WLS_PGM_DATA, mappaRam.eep_wls_pgm_data, mappaRam.MAX_NUM_WLS_PGM_DATA, 255, 0, PortaSeriale, 0);
                    if (return_code == 0)
                    {
                        //aggiorno ram
                        //per ogni terminale
                        for (byte l = 0; l < general.MAX_NUM_TERMINALI_LOGICI; l++)
                        {
                            _ram.wls_pgm_data[l].sensitivity = dato_letto[l * 2];
                            _ram.wls_pgm_data[l].type_amp = dato_letto[(l * 2) + 1];

                            pb1.Value += 1;
                        }
                    }
                    else
                    {
                        MessaggioErrore("{0x0097}", return_code, 0);  //fl280109
                        pb1.Visible = false;
                        return false;
                    }
                    pb1.Visible = false;
                }
                else
                {
                    dato_letto = new byte[2];
                    pb1.Visible = true;
                    pb1.Minimum = 0;
                    pb1.Maximum = 2;
                    pb1.Value = 0;
                    return_code = read_d_d(dato_letto, 2, mappaRam.eep_wls_pgm_data + (2 * quale), 2, 255, 0, PortaSeriale, 0);
                    pb1.Value = 1;
                    if (return_code == 0)
                    {
                        //aggiorno ram
                        //per ogni terminale
                        _ram.wls_pgm_data[quale].sensitivity = dato_letto[0];
                        _ram.wls_pgm_data[quale].type_amp = dato_letto[1];

                        pb1.Value = 2;
                    }
                    else
                    {
                        MessaggioErrore("{0x0098}",return_code,0);  //fl280109
                        pb1.Visible = false;
                        return false;
                    }
                    pb1.Visible = false;
                }
                return true;
            }

        }

        //scrive configurazione temp WLS10
        //quale <> 65535 scrive quello
        //quale == 65535 scrive tutti
        public bool ScriviWlsPgmData(ref general.Tag_RAM_Globale _ram, int quale, ref ToolStripProgressBar pb1)
        {
            byte return_code = 255;
            byte[] dato_letto;
            if (PortaSeriale == 255)
            {
                return false;
            }
            if (quale == 65535)
            {
                dato_letto = new byte[mappaRam.MAX_NUM_WLS_PGM_DATA];
                pb1.Visible = true;
                pb1.Minimum = 0;
                pb1.Maximum = 2;
                pb1.Value = 0;
                for (byte l = 0; l < general.MAX_NUM_TERMINALI_LOGICI; l++)
                {
                    dato_letto[l * 2] = _ram.wls_pgm_data[l].sensitivity;
                    dato_letto[(l * 2) + 1] = _ram.wls_pgm_data[l].type_amp;
                }
                if (PortaSeriale == 255)
                {
                    return false;
                }
                else
                {
                    return_code = write_d_d(dato_letto, mappaRam.MAX_NUM_WLS_PGM_DATA, mappaRam.eep_wls_pgm_data, mappaRam.MAX_NUM_WLS_PGM_DATA, 255, 0, PortaSeriale, 0);
                    pb1.Value = 2;
                    pb1.Visible = false;
                    if (return_code == 0)
                    {
                        return true;
                    }
                    else
                    {
                        MessaggioErrore("{0x0099}",return_code, 1);  //fl280109
                        return false;
                    }
                }
            }
            else
            {
                dato_letto = new byte[2];
                if (PortaSeriale == 255)
                {
                    return false;
                }
                else
                {
                    pb1.Visible = true;
                    pb1.Minimum = 0;
                    pb1.Maximum = 2;
                    pb1.Value = 0;
                    dato_letto[0] = _ram.wls_pgm_data[quale].sensitivity;
                    dato_letto[1] = _ram.wls_pgm_data[quale].type_amp;
                    pb1.Value = 1;
                    if (PortaSeriale == 255)
                    {
                        return false;
                    }
                    else
                    {
                        return_code = write_d_d(dato_letto, 2,mappaRam.eep_wls_pgm_data + (2 * quale), 2, 255, 0, PortaSeriale, 0);
                        pb1.Value = 2;
                        pb1.Visible = false;
                        if (return_code == 0)
                        {
                            return true;
                        }
                        else
                        {
                            MessaggioErrore("{0x0100}",return_code, 1);  //fl280109
                            return false;
                        }
                    }
                }
            }
        }

        public bool AnnullaArruolaSensore(ref general.Tag_RAM_Globale _ram, int indicelogico, int indicefisco)
        {
            byte return_code = 255;
            byte[] download_buffer;
            download_buffer = new byte[40];
            download_buffer[0] = 255;
            download_buffer[1] = Convert.ToByte(indicefisco);
            download_buffer[4] = 42;
            // scrive i dati sulla Board selezionata

            return_code = write_d_d(download_buffer, 5, mappaRam.arruolasensori, 5, 1, _ram.Radiointerface, PortaSeriale, 0);
            if (return_code == 0)
            {
                return true;
            }
            else
            {
                MessaggioErrore("{0x0101}",return_code, 0);  //fl280109
                return false;
            }
        }

        //fl290609 nuova gestione com 3.04 x cercare il ricevitore corretto per interagire con il sensore
        public bool AnnullaArruolaSensore30(ref general.Tag_RAM_Globale _ram, int indicelogico, int indicefisico, int exp)
        {
            //fl200309 Nel caso di arruolamento in locale è comunque anche una richiesta di uscita dal programma di arruolamento:
            //  vedere anche subitem TMCP_ARRUOLAMENTO

            byte return_code = 255;
            byte[] download_buffer;
            download_buffer = new byte[40];
            download_buffer[0] = 255;
            download_buffer[1] = Convert.ToByte(indicefisico);
            download_buffer[4] = 42;
            

            //cerco in quale ricevitore è listato il sensore e imposto il ricevitore corrispondente,
            //  perché anche remote lo usa quindi "meglio" non mettere gli if in remote, o ci si perde
            byte DevNum = TrovaRicevitore(ref _ram, indicefisico, exp);

            // scrive i dati sulla Board selezionata
            return_code = write_d_d(download_buffer, 5, mappaRam.arruolasensori, 5, 1, DevNum, PortaSeriale, 0);
            if (return_code == 0)
            {
                return true;
            }
            else
            {
                MessaggioErrore("{0x0102}",return_code, 0);  //fl280109
                return false;
            }
        }

        //fl290609 nuova gestione com 3.04 x cercare il ricevitore corretto per interagire con il sensore
        public byte TrovaRicevitore(ref general.Tag_RAM_Globale _ram, int indicefisico, int exp)
        {
            uint RicevitoriScorrevole =0;
            //11/5/11 fl adeguo al nuovo formato Radiointerfaces
            if (_ram.Radiointerfaces.Length == 1)
                RicevitoriScorrevole = Convert.ToUInt32(_ram.Radiointerfaces[0]);
            if (_ram.Radiointerfaces.Length == 2)
                RicevitoriScorrevole = Convert.ToUInt32(_ram.Radiointerfaces[0]  | (_ram.Radiointerfaces[1] << 8) ) ;
            if (_ram.Radiointerfaces.Length == 3)
                RicevitoriScorrevole = Convert.ToUInt32(_ram.Radiointerfaces[0] | (_ram.Radiointerfaces[1] << 8) | (_ram.Radiointerfaces[2] << 16));
            if (_ram.Radiointerfaces.Length == 4)
                RicevitoriScorrevole = Convert.ToUInt32(_ram.Radiointerfaces[0]) | (Convert.ToUInt32(_ram.Radiointerfaces[1]) << 8) | (Convert.ToUInt32(_ram.Radiointerfaces[2]) << 16) | (Convert.ToUInt32(_ram.Radiointerfaces[3]) << 24);
            //di quale ricevitore devo leggere o scrivere?
            RicevitoriScorrevole = RicevitoriScorrevole & 0x3FFFFFFF;  //esclude expander oltre il 29
            for (byte j = 0; j <= exp; j++)
            {
                if ((exp - j) < general.MAX_NUM_PROXI)
                {
                    if (myLib.general.IsBitSet32(RicevitoriScorrevole, Convert.ToByte(exp - j)))
                        return Convert.ToByte(exp - j);
                }
            }
            return 0xFF;

        }

        //fl040609 WLS60 keypad, e in questo caso il dato è solo da scrittura già vero il device...E gli expander ??
        public bool ArruolaSensore30(ref general.Tag_RAM_Globale _ram, int indicefisico, byte type, int exp)
        {
            byte return_code = 255;
            byte[] download_buffer;
            download_buffer = new byte[40];
            //questo è il comportamento attuale - fl020609
            download_buffer[0] = type;
            download_buffer[1] = Convert.ToByte(indicefisico);
            download_buffer[4] = 42;

            //cerco in quale ricevitore è listato il sensore e imposto il ricevitore corrispondente,
            //  perché anche remote lo usa quindi "meglio" non mettere gli if in remote, o ci si perde
            byte DevNum = TrovaRicevitore(ref _ram, indicefisico, exp);

            //  scrive i dati sulla Board selezionata attuale
            return_code = write_d_d(download_buffer, 5, mappaRam.arruolasensori, 5, 1, DevNum, PortaSeriale, 0);
            if (return_code == 0)
            {
                return true;
            }
            else
            {

                MessaggioErrore("{0x0103}",return_code, 0);  //fl280109
                return false;
            }
        }

        //20/10/11 fl per forzare il codice terminale sulla tastiera (per forzare l'eliminazione del warning TestSensori = 2)
        public bool ArruolaSensore(ref general.Tag_RAM_Globale _ram, int indicefisco, byte type)
        {
            byte return_code = 255;
            byte[] download_buffer;
            download_buffer = new byte[40];
            download_buffer[0] = type;
            download_buffer[1] = Convert.ToByte(indicefisco);
            download_buffer[4] = 42;

            // scrive i dati sulla Board selezionata
            return_code = write_d_d(download_buffer, 5, mappaRam.arruolasensori, 5, 1, _ram.Radiointerface, PortaSeriale, 0);
            if (return_code == 0)
            {
                return true;
            }
            else
            {
                MessaggioErrore("{0x0104}",return_code,0);  //fl280109
                return false;
            }

        }

        //fl290609 nuova gestione com 3.04 x cercare il ricevitore corretto per interagire con il sensore
        //ritorna non zero se ci sono errori
        public byte VerificaArruolamento30(ref general.Tag_RAM_Globale _ram, int indicefisico, int exp)
        {
            byte return_code = 255;
            byte[] dato_letto;
            dato_letto = new byte[2];
            dato_letto[0] = 0;
            dato_letto[1] = 0;

            //cerco in quale ricevitore è listato il sensore e imposto il ricevitore corrispondente,
            //  perché anche remote lo usa quindi "meglio" non mettere gli if in remote, o ci si perde
            byte DevNum = TrovaRicevitore(ref _ram, indicefisico, exp);

            if (DevNum == 0xff)
                return 254;
            return_code = read_d_d(dato_letto, 2, mappaRam.verificasensarruolati, 2, 1, DevNum, PortaSeriale, 0);
            if (return_code == 0)
            {

                //11/5/11 fl variazione della codifica del sensore arruolato (0x24 anziché 0x1C). Al momento
                //  non è noto il reale comportamento con sensori arruolati (255 o 24?) in quanto si parla di 24 solo dopo aver refreshato (reset non sufficiente ma serve un download?)
                if ((dato_letto[0] == 255) && (dato_letto[1] != 255))
                    return 0;
                //fl110409 se il TM ha il telecomando in programmazione
                if ((dato_letto[0] == 255) && (dato_letto[1] == 255))
                    return 16;
            }
            else
            {
                return 255;
            }

            return 1;
        }

        //versione 2.02
        //ritorna non zero se ci sono errori
        public byte VerificaArruolamento()
        {
            byte return_code = 255;
            byte[] dato_letto;
            dato_letto = new byte[2];
            dato_letto[0] = 0;
            dato_letto[1] = 0;

                        
            return_code = read_d_d(dato_letto, 2, mappaRam.verificasensarruolati, 2, 1, _ram.Radiointerface, PortaSeriale, 0);
            if (return_code == 0)
            {

                //11/5/11 fl variazione della codifica del sensore arruolato (0x24 anziché 0x1C). Al momento
                //  non è noto il reale comportamento con sensori arruolati (255 o 24?) in quanto si parla di 24 solo dopo aver refreshato (reset non sufficiente ma serve un download?)
                if ((dato_letto[0] == 255) && (dato_letto[1] != 255))
                    return 0;
                //fl110409 se il TM ha il telecomando in programmazione
                if ((dato_letto[0] == 255) && (dato_letto[1] == 255))
                    return 16;
            }
            else
            {
                return 255;
            }

            return 1;
        }

        //fl290609 nuova gestione com 3.04 x cercare il ricevitore corretto per interagire con il sensore
        public bool RimuoviSensore30(ref general.Tag_RAM_Globale _ram, int indicelogico, int indicefisco, int exp)
        {
            byte return_code = 255;
            byte[] download_buffer;
            download_buffer = new byte[40];
            download_buffer[0] = Convert.ToByte(indicefisco);
            download_buffer[4] = 43;  //questa è l'unica variazione col device autonomo, per il resto vedi AnnullaArruolaSensore
            

            //cerco in quale ricevitore è listato il sensore e imposto il ricevitore corrispondente,
            //  perché anche remote lo usa quindi "meglio" non mettere gli if in remote, o ci si perde
            byte DevNum = TrovaRicevitore(ref _ram, indicefisco, exp);

            // scrive i dati sulla Board selezionata
            return_code = write_d_d(download_buffer, 5, mappaRam.arruolasensori, 5, 1, DevNum, PortaSeriale, 0);
            if (return_code == 0)
            {
                return true;
            }
            else
            {
                MessaggioErrore("{0x0105}",return_code, 0);  //fl280109
                return false;
            }
        }

        public bool RimuoviSensore(ref general.Tag_RAM_Globale _ram, int indicelogico, int indicefisco)
        {
            byte return_code = 255;
            byte[] download_buffer;
            download_buffer = new byte[40];
            download_buffer[0] = Convert.ToByte(indicefisco);
            download_buffer[4] = 43;
            // scrive i dati sulla Board selezionata

            return_code = write_d_d(download_buffer, 5, mappaRam.arruolasensori, 5, 1, _ram.Radiointerface, PortaSeriale, 0);
            if (return_code == 0)
            {
                return true;
            }
            else
            {
                
                MessaggioErrore("{0x0106}",return_code, 0);  //fl280109
                return false;
            }
        }

        //fl200509 sostituita modalità di lettura prg ricevitori
        public bool LeggiRicevitore(ref general.Tag_RAM_Globale _ram, byte quale, ref ToolStripProgressBar pb1)
        {
            byte return_code = 255;
            pb1.Visible  = true;
            pb1.Minimum = 0;
            pb1.Maximum = mappaRam.MAX_NUM_PRG_CHIAVI_RICEVITORE + mappaRam.MAX_NUM_PRG_SENSORI_RICEVITORE + mappaRam.MAX_NUM_PRG_ASSOCIAZIONI_TERMINALI_RICEVITORE + mappaRam.MAX_NUM_PRG_EXTRA_RICEVITORE;
            pb1.Value =0;
            byte[] dato_chiavi = new byte[mappaRam.MAX_NUM_PRG_CHIAVI_RICEVITORE];
            byte[] dato_sensori = new byte[mappaRam.MAX_NUM_PRG_SENSORI_RICEVITORE];
            byte[] dato_associazioni = new byte[mappaRam.MAX_NUM_PRG_ASSOCIAZIONI_TERMINALI_RICEVITORE];
            byte[] dato_prg_extra = new byte[mappaRam.MAX_NUM_PRG_EXTRA_RICEVITORE];

            _ram.Ricevitore_viaradio[quale].dati = false;
            Thread.Sleep(1000);
            return_code = read_d_d_rec(dato_chiavi, mappaRam.MAX_NUM_PRG_CHIAVI_RICEVITORE, mappaRam.prg_chiavi_ricevitore, mappaRam.MAX_NUM_PRG_CHIAVI_RICEVITORE, 1, quale, PortaSeriale, 0);
            if (return_code == 0)
            {
                //aggiorno la RAM
                // per ogni chiave 4 byte consecutivi
                for (int i = 0; i < general.MAX_NUM_CHIAVI; i++)
                {
                    pb1.Value += 1;
                    _ram.Ricevitore_viaradio[quale].prg_chiavi_ricevitore[i].SN1 = dato_chiavi[i * 4];
                    pb1.Value += 1;
                    _ram.Ricevitore_viaradio[quale].prg_chiavi_ricevitore[i].SN2 = dato_chiavi[(i * 4) + 1];
                    pb1.Value += 1;
                    _ram.Ricevitore_viaradio[quale].prg_chiavi_ricevitore[i].SN3 = dato_chiavi[(i * 4) + 2];
                    pb1.Value += 1;
                    _ram.Ricevitore_viaradio[quale].prg_chiavi_ricevitore[i].Mode = dato_chiavi[(i * 4) + 3];
                }
                Thread.Sleep(1000);
                return_code = read_d_d_rec(dato_sensori, mappaRam.MAX_NUM_PRG_SENSORI_RICEVITORE, mappaRam.prg_sensori_ricevitore, mappaRam.MAX_NUM_PRG_SENSORI_RICEVITORE, 1, quale, PortaSeriale, 0);
                if (return_code == 0)
                {
                    for (int i = 0; i < general.MAX_NUM_SENSORI_RICEVITORE; i++)
                    {
                        _ram.Ricevitore_viaradio[quale].prg_sensori_ricevitore[i].data1 = dato_sensori[(i * 30)];
                        pb1.Value += 1;
                        _ram.Ricevitore_viaradio[quale].prg_sensori_ricevitore[i].data2 = dato_sensori[(i * 30) + 1];
                        pb1.Value += 1;
                        _ram.Ricevitore_viaradio[quale].prg_sensori_ricevitore[i].data3 = dato_sensori[(i * 30) + 2];
                        pb1.Value += 1;
                        _ram.Ricevitore_viaradio[quale].prg_sensori_ricevitore[i].data4 = dato_sensori[(i * 30) + 3];
                        pb1.Value += 1;
                        _ram.Ricevitore_viaradio[quale].prg_sensori_ricevitore[i].data5 = dato_sensori[(i * 30) + 4];
                        pb1.Value += 1;
                        _ram.Ricevitore_viaradio[quale].prg_sensori_ricevitore[i].data6 = dato_sensori[(i * 30) + 5];
                        pb1.Value += 1;
                        _ram.Ricevitore_viaradio[quale].prg_sensori_ricevitore[i].data7 = dato_sensori[(i * 30) + 6];
                        pb1.Value += 1;
                        _ram.Ricevitore_viaradio[quale].prg_sensori_ricevitore[i].data8 = dato_sensori[(i * 30) + 7];
                        pb1.Value += 1;
                        _ram.Ricevitore_viaradio[quale].prg_sensori_ricevitore[i].data9 = dato_sensori[(i * 30) + 8];
                        pb1.Value += 1;
                        _ram.Ricevitore_viaradio[quale].prg_sensori_ricevitore[i].data10 = dato_sensori[(i * 30) + 9];
                        pb1.Value += 1;
                        _ram.Ricevitore_viaradio[quale].prg_sensori_ricevitore[i].data11 = dato_sensori[(i * 30) + 10];
                        pb1.Value += 1;
                        _ram.Ricevitore_viaradio[quale].prg_sensori_ricevitore[i].data12 = dato_sensori[(i * 30) + 11];
                        pb1.Value += 1;
                        _ram.Ricevitore_viaradio[quale].prg_sensori_ricevitore[i].data13 = dato_sensori[(i * 30) + 12];
                        pb1.Value += 1;
                        _ram.Ricevitore_viaradio[quale].prg_sensori_ricevitore[i].data14 = dato_sensori[(i * 30) + 13];
                        pb1.Value += 1;
                        _ram.Ricevitore_viaradio[quale].prg_sensori_ricevitore[i].data15 = dato_sensori[(i * 30) + 14];
                        pb1.Value += 1;
                        _ram.Ricevitore_viaradio[quale].prg_sensori_ricevitore[i].data16 = dato_sensori[(i * 30) + 15];
                        pb1.Value += 1;
                        _ram.Ricevitore_viaradio[quale].prg_sensori_ricevitore[i].data17 = dato_sensori[(i * 30) + 16];
                        pb1.Value += 1;
                        _ram.Ricevitore_viaradio[quale].prg_sensori_ricevitore[i].data18 = dato_sensori[(i * 30) + 17];
                        pb1.Value += 1;
                        _ram.Ricevitore_viaradio[quale].prg_sensori_ricevitore[i].data19 = dato_sensori[(i * 30) + 18];
                        pb1.Value += 1;
                        _ram.Ricevitore_viaradio[quale].prg_sensori_ricevitore[i].data20 = dato_sensori[(i * 30) + 19];
                        pb1.Value += 1;
                        _ram.Ricevitore_viaradio[quale].prg_sensori_ricevitore[i].data21 = dato_sensori[(i * 30) + 20];
                        pb1.Value += 1;
                        _ram.Ricevitore_viaradio[quale].prg_sensori_ricevitore[i].data22 = dato_sensori[(i * 30) + 21];
                        pb1.Value += 1;
                        _ram.Ricevitore_viaradio[quale].prg_sensori_ricevitore[i].data23 = dato_sensori[(i * 30) + 22];
                        pb1.Value += 1;
                        _ram.Ricevitore_viaradio[quale].prg_sensori_ricevitore[i].data24 = dato_sensori[(i * 30) + 23];
                        pb1.Value += 1;
                        _ram.Ricevitore_viaradio[quale].prg_sensori_ricevitore[i].data25 = dato_sensori[(i * 30) + 24];
                        pb1.Value += 1;
                        _ram.Ricevitore_viaradio[quale].prg_sensori_ricevitore[i].data26 = dato_sensori[(i * 30) + 25];
                        pb1.Value += 1;
                        _ram.Ricevitore_viaradio[quale].prg_sensori_ricevitore[i].data27 = dato_sensori[(i * 30) + 26];
                        pb1.Value += 1;
                        _ram.Ricevitore_viaradio[quale].prg_sensori_ricevitore[i].data28 = dato_sensori[(i * 30) + 27];
                        pb1.Value += 1;
                        _ram.Ricevitore_viaradio[quale].prg_sensori_ricevitore[i].data29 = dato_sensori[(i * 30) + 28];
                        pb1.Value += 1;
                        _ram.Ricevitore_viaradio[quale].prg_sensori_ricevitore[i].data30 = dato_sensori[(i * 30) + 29];
                        pb1.Value += 1;
                    }
                    Thread.Sleep(1000);
                    return_code = read_d_d_rec(dato_associazioni, mappaRam.MAX_NUM_PRG_ASSOCIAZIONI_TERMINALI_RICEVITORE, mappaRam.prg_associazioni_terminali_ricevitore, mappaRam.MAX_NUM_PRG_ASSOCIAZIONI_TERMINALI_RICEVITORE, 1, quale, PortaSeriale, 0);
                    if (return_code == 0)
                    {
                        for (int i = 0; i < general.MAX_NUM_SENSORI_RICEVITORE; i++)
                        {
                            _ram.Ricevitore_viaradio[quale].associazioni_terminali[i].Terminale1 = dato_associazioni[(i * 3)];
                            pb1.Value += 1;
                            _ram.Ricevitore_viaradio[quale].associazioni_terminali[i].Terminale2 = dato_associazioni[(i * 3) + 1];
                            pb1.Value += 1;
                            _ram.Ricevitore_viaradio[quale].associazioni_terminali[i].Terminale3 = dato_associazioni[(i * 3) + 2];
                            pb1.Value += 1;
                        }
                        Thread.Sleep(1000);
                        return_code = read_d_d_rec(dato_prg_extra, mappaRam.MAX_NUM_PRG_EXTRA_RICEVITORE, mappaRam.prg_extra_ricevitore, mappaRam.MAX_NUM_PRG_EXTRA_RICEVITORE, 1, quale, PortaSeriale, 0);
                        if (return_code == 0)
                        {
                            _ram.Ricevitore_viaradio[quale].ric_dati_extra.data1 = dato_prg_extra[0];
                            pb1.Value += 1;
                            _ram.Ricevitore_viaradio[quale].ric_dati_extra.data2 = dato_prg_extra[1];
                            pb1.Value += 1;
                            _ram.Ricevitore_viaradio[quale].ric_dati_extra.data3 = dato_prg_extra[2];
                            pb1.Value += 1;
                            _ram.Ricevitore_viaradio[quale].ric_dati_extra.data4 = dato_prg_extra[3];
                            pb1.Value += 1;
                            _ram.Ricevitore_viaradio[quale].ric_dati_extra.data5 = dato_prg_extra[4];
                            pb1.Value += 1;
                            _ram.Ricevitore_viaradio[quale].ric_dati_extra.data6 = dato_prg_extra[5];
                            pb1.Value += 1;
                            _ram.Ricevitore_viaradio[quale].ric_dati_extra.data7 = dato_prg_extra[6];
                            pb1.Value += 1;
                            pb1.Visible = false;
                            _ram.Ricevitore_viaradio[quale].dati = true;
                            return true;
                        }
                        else
                        {
                            MessaggioErrore("{0x0107}",return_code, 0);  //fl280109
                            pb1.Visible = false;
                            return false;
                        }
                    }
                    else
                    {
                        MessaggioErrore("{0x0108}",return_code, 0);  //fl280109
                        pb1.Visible = false;
                        return false;
                    }
                }
                else
                {
                    MessaggioErrore("{0x0109}",return_code, 0);  //fl280109
                    pb1.Visible = false;
                    return false;
                }
            }
            else
            {
                MessaggioErrore("{0x0110}",return_code, 0);  //fl280109
                pb1.Visible = false;
                return false;
            }
        }

    }
}
