/*
 * Reads and writes a control panel's memory over the serial link through read_d_d, write_d_d and
 * read_d_sl, always addressing it through offsets held in mappaRam. LeggiRevisioneFirmwareNoMsg
 * checks the firmware revision, model and installer PIN, and calls the mappaRam initialiser that
 * matches the revision range. The other methods read option bits, code attributes, 6-byte PIN
 * slots, SMS macros and texts, phone-number commands and credit and volume settings into the
 * shared Tag_RAM_Globale structure. Every read treats a status of 0 as success and reports any
 * other status through MessaggioErrore with its own code. Several methods drive a caller's
 * progress bar and hide it again on most exits.
 */
using System;
using System.Windows.Forms;
using System.Globalization;
using System.Threading;

namespace Centrale7
{
    partial class Comm
    {
        /// <summary>
        /// Returns true straight away when already online. Otherwise it reads the revision block
        /// with retries, then checks in order: the "S" mark, the first three characters against
        /// releaseattuale, and the model code. It then calls the matching mappaRam initialiser and
        /// compares the installer PIN. Each failed check shows a message and returns false. Any
        /// exception, such as Substring on a revision string that is too short, also ends in false
        /// through the outer catch.
        /// </summary>
        public bool LeggiRevisioneFirmwareNoMsg(string releaseattuale, ref globaldef.globaldatatype.DatiAnagrafici cliente, string pinInstallatore)
        {
            Personal.personalSettings comune = new Personal.personalSettings();
            byte[] buffer = new byte[mappaRam.MAX_STRUCT_REVISION];
            byte[] buftmp = (new byte[6]);
            string revfw = "";
            string pin_inst = "";
            byte modello = 255;
            byte stato;
            byte counter = 0;


            try
            {
                //Se sono online
                if (IsConnected())
                    return true;

                // A port number of 255 means no serial port is set, so nothing can be read.
                if (PortaSeriale == 255)
                    return false;

                //LEGGO REVISIONE TOTALE FIRMWARE CENT2
                stato = read_d_d(buffer, mappaRam.MAX_STRUCT_REVISION, mappaRam.k_revision, mappaRam.MAX_STRUCT_REVISION, 0, 0, PortaSeriale, 0);

                // The bitwise & evaluates both sides, which is harmless here. A non-zero status
                // gets up to three more attempts, 200 ms apart, for at most four reads in all.
                while ((stato != 0) & (counter < 3)) 
                {
                    Thread.Sleep(200);
                    stato = read_d_d(buffer, mappaRam.MAX_STRUCT_REVISION, mappaRam.k_revision, mappaRam.MAX_STRUCT_REVISION, 0, 0, PortaSeriale, 0);
                    counter += 1; 
                }


                if (stato == 0)
                {
                    //OK
                    byteToStr(buffer, (byte)mappaRam.MAX_STRUCT_REVISION, ref revfw);

                    // Rebuilds the string as the decoded version of its first four characters, a
                    // space, then everything from index 5 on. The later checks at indexes 11 and 5
                    // to 9 work on this rebuilt form.
                    revfw = myLib.general.DecodificaVersioneFW(comune, revfw.Substring(0, 4)) + " " + revfw.Substring(5);

                    System.Globalization.NumberFormatInfo nfi = new System.Globalization.NumberFormatInfo();
                    nfi.NumberDecimalSeparator = ".";
                    double revisione;
                    // Character 11 of the rebuilt string marks an "S" firmware. Firmware with the
                    // "S" mark is accepted only when general.ISVALROTRASOFTWARE is true, and
                    // firmware without it only when it is false; a mismatch shows message 140 and
                    // fails.
                    if (revfw.Substring(11, 1) == "S")
                    {
                        if (!general.ISVALROTRASOFTWARE)
                        {
                            MessageBox.Show(myLib.StringheFunct.CercaStringa(140, _datiglob.StringheGlobali, 0, true) + " " + myLib.general.CodificaVersioneFW(comune, revfw.Substring(0, 4), cliente.TipoCentrale) + " " + revfw.Substring(5));
                            return false;
                        }
                    }
                    else
                    {
                        if (general.ISVALROTRASOFTWARE)
                        {
                            MessageBox.Show(myLib.StringheFunct.CercaStringa(140, _datiglob.StringheGlobali, 0, true) + " " + myLib.general.CodificaVersioneFW(comune, revfw.Substring(0, 4), cliente.TipoCentrale) + " " + revfw.Substring(5));
                            return false;
                        }
                    }

                    revisione = 0;
                    // A revision that fails to parse becomes 0 and is still checked against the
                    // ranges below.
                    try { revisione = double.Parse(revfw.Substring(0, 4), nfi); }
                    catch { revisione = 0; }

                    // Only the first three characters of the panel revision and of releaseattuale
                    // must agree.
                    if (revfw.Substring(0, 3) != releaseattuale.Substring(0, 3))
                    {
                        MessageBox.Show(myLib.StringheFunct.CercaStringa(140, _datiglob.StringheGlobali, 0, true) + " " + myLib.general.CodificaVersioneFW(comune, revfw.Substring(0, 4), cliente.TipoCentrale) + " " + revfw.Substring(5));
                        return false;
                    }

                    // Each range is tested on its own, so a revision in a range calls that range's
                    // initialiser. The REV_ bounds are parsed with "." as the decimal separator,
                    // the same as revisione.
                    if ((revisione >= double.Parse(REV_10, nfi)) && (revisione <= double.Parse(REV_109, nfi)))
                    {
                        // rev 1_00 indirizzi ram modificati 
                        mappaRam.InizializzaRam_1_00(_cliente.Modello);
                    }
                    if ((revisione >= double.Parse(REV_20, nfi)) && (revisione <= double.Parse(REV_209, nfi)))
                    {
                        // rev 2_00 indirizzi ram modificati 
                        mappaRam.InizializzaRam_2_00(_cliente.Modello);
                    }
                    if ((revisione >= double.Parse(REV_21, nfi)) && (revisione <= double.Parse(REV_219, nfi)))
                    {
                        // rev 2_10 indirizzi ram modificati 
                        mappaRam.InizializzaRam_2_10(_cliente.Modello);
                    }
                    if ((revisione >= double.Parse(REV_30, nfi)) && (revisione <= double.Parse(REV_309, nfi)))
                    {
                        // rev 3_00 indirizzi ram modificati 
                        mappaRam.InizializzaRam_3_00(_cliente.Modello);
                    }
                    if ((revisione >= double.Parse(REV_40, nfi)) && (revisione <= double.Parse(REV_409, nfi)))
                    {
                        // rev 4_00 indirizzi ram modificati 
                        mappaRam.InizializzaRam_4_00(_cliente.Modello);
                    }
                    if ((revisione >= double.Parse(REV_50, nfi)) && (revisione <= double.Parse(REV_509, nfi)))
                    {
                        // rev 5_00 indirizzi ram modificati 
                        mappaRam.InizializzaRam_5_00(_cliente.Modello);
                    }

                    // Normalises _ram.firmware to four characters: "5" becomes "5." and then
                    // "5.00", and "5.1" becomes "5.10". Other lengths are left as they are.
                    if (_ram.firmware.Length == 1)
                    {
                        _ram.firmware = _ram.firmware + ".";
                        _ram.firmware = _ram.firmware.PadRight(4, '0');
                    }
                    if (_ram.firmware.Length == 3)
                    {
                        _ram.firmware = _ram.firmware.PadRight(4, '0');
                    }

                    //Prelevo altre info
                    if (revfw.Substring(5, 5) == "00515") modello = 0;
                    if (revfw.Substring(5, 5) == "01050") modello = 1;
                    if (revfw.Substring(5, 5) == "10100") modello = 2;
                    if (revfw.Substring(5, 5) == "00505") modello = 3;

                    if (cliente.Modello != modello)
                    {
                        MessaggioErrore("{0x0052}", 4, 0);
                        return false;
                    }

                    //LEGGO PIN INSTALLATORE
                    stato = read_d_d(buftmp, 6, mappaRam.eep_pin_codici + 6 * general.MAX_NUM_CODICI, 6, 255, 0, PortaSeriale, 0);

                    if (stato == 0)
                    {
                        //OK
                        for (byte i = 0; i < 6; i++)
                            if (buftmp[i] != 255)
                                pin_inst += buftmp[i];

                        if (pinInstallatore != pin_inst)
                        {
                            MessaggioErrore("{0x0053}", 5, 0);
                            return false; //PIN ERRATO
                        }
                        return true; //PIN OK
                    }
                    else
                    {
                        //ERRORE
                        MessaggioErrore("{0x0054}", stato, 0);
                        return false;
                    }
                }
                else //ERRORE
                {
                    MessaggioErrore("{0x0055}", stato, 0);
                    return false;
                }
            }
            catch
            {
                return false;
            }
        }

        //Verifica se la teleassistenza è permessa (centrale)
        public bool IsEnableTeleassistenza()
        {
            bool bret = false;

            if (_DatiSeriale.TipoComm != 0 || server_status_sl_gprs() == 3 ) //NO SERIALE
            {
                byte stato = 0;
                byte[] buf = new byte[1];
            
                stato = read_d_d(buf, 1,  mappaRam.user_options, 1, 0, 0, PortaSeriale, 0);

                if (stato == 0)
                {
                    bret = myLib.general.IsBitSet(buf[0], (byte)2);
                }
                else
                    bret = false;
            }
            else
                bret = true;

            return bret;
        }

        //Verifica se l'installatore è abilitato (centrale)
        public bool IsEnableInstallatore()
        {
            bool bret = false;

            byte stato = 0;
            byte[] buf = new byte[1];

            stato = read_d_d(buf, 1, mappaRam.user_options, 1, 0, 0, PortaSeriale, 0);

            if (stato == 0)
            {
                bret = myLib.general.IsBitSet(buf[0], (byte)4);
            }
            else
                bret = false;

            return bret;
        }


        //Legge attributi dai codici
        public bool VerificaAttributiCodici(ushort Codice1, ushort Codice2, ref bool IsCodicePrimario, ref bool EsistonoAreeComuni)
        {
            byte[] buf = new byte[general.MAX_NUM_DATI_CODICI];
            byte[] buft = new byte[2];
            ushort maskapp = 0;
            ushort mask = 0;
            byte opzioni = 0;
            int indice = 0;
            bool choosen = false;
            byte result = 0;

            if (PortaSeriale == 255)
                return false;

            result = read_d_d(buf, general.MAX_NUM_DATI_CODICI, mappaRam.eep_prg_codici + general.MAX_NUM_DATI_CODICI * Codice1, (ushort)general.MAX_NUM_DATI_CODICI, 255, 0, PortaSeriale, 0);

            //OK
            if (result == 0)
            {
                indice = 0;

                //mask
                maskapp = (ushort)(buf[indice + 0] + (buf[indice + 1] << 8));

                //Opzioni codice
                indice = 4 + 2 * general.MAX_TASTI_FUNZIONE + 2 * general.MAX_TASTI_GENERICI;
                opzioni = buf[indice];

                // Codice1 counts as primary only when the option bit CODICI_OPZ_UTENTE_PRIMARIO is
                // set.
                IsCodicePrimario = myLib.general.IsBitSet(opzioni, general.CODICI_OPZ_UTENTE_PRIMARIO);

                if (IsCodicePrimario)
                {
                    // When the area filter option is set, Codice1 and Codice2 share areas only if
                    // their masks overlap. For example, 0x0105 & 0x0002 = 0 gives false and 0x0105
                    // & 0x0004 gives true. Without the filter, a primary code is taken to share
                    // areas with any code.
                    choosen = myLib.general.IsBitSet(opzioni, general.CODICI_OPZ_FILTRO_CON_AREE);

                    if (choosen)
                    {
                        // leggi mask 2
                        result = read_d_d(buft, 2, mappaRam.eep_prg_codici + general.MAX_NUM_DATI_CODICI * Codice2, 2, 255, 0, PortaSeriale, 0);
                        mask = (ushort)(buft[0] + (buft[1] << 8));
                        EsistonoAreeComuni = (maskapp & mask) == 0 ? false : true;
                    }
                    else
                    {
                        EsistonoAreeComuni = true;
                    }
                }
                else
                {
                    // A non-primary code never reports shared areas.
                    EsistonoAreeComuni = false;
                }

                return true;
            }
            else
            {
                IsCodicePrimario = false;
                EsistonoAreeComuni = false;

                MessaggioErrore("{0x0056}", result, 0);
                return false;
            }
        }

        //Verifica se codice primario, e se sono presenti aree comuni
        public bool VerificaAttributiCodici_51(ushort Codice1, ushort Codice2, byte tipo_cod_utente_Codice2, ref bool IsCodicePrimario, ref bool EsistonoAreeComuni)
        {
            byte[] buf = new byte[general.MAX_NUM_DATI_CODICI];
            byte[] buft = new byte[2];

            byte livelloCodice;

            ushort maskapp = 0;
            ushort mask = 0;
            byte opzioni = 0;
            int indice = 0;
            bool choosen = false;
            byte result = 0;

            if (PortaSeriale == 255)
                return false;

            result = read_d_d(buf, general.MAX_NUM_DATI_CODICI, mappaRam.exf_prg_codici  + general.MAX_NUM_DATI_CODICI * Codice1, (ushort)general.MAX_NUM_DATI_CODICI, 254, 0, PortaSeriale, 0);

            //OK
            if (result == 0)
            {
                indice = 0;

                //mask
                maskapp = (ushort)(buf[indice + 0] + (buf[indice + 1] << 8));

                //Opzioni codice
                indice = 4 + 2 * general.MAX_TASTI_FUNZIONE + 2 * general.MAX_TASTI_GENERICI;
                opzioni = buf[indice];

                // setto indice verso tipo utente 
                indice = indice + 2 + general.MAX_NUM_MASK_USCITE;
                livelloCodice = buf[indice];

                // Codice1 is primary when its level is at least Codice2's user type and is not
                // zero. Level 3 against type 2 is primary, and level 0 never is.
                IsCodicePrimario = ((livelloCodice >= tipo_cod_utente_Codice2) && (livelloCodice != 0));

                if (IsCodicePrimario)
                {
                    choosen = myLib.general.IsBitSet(opzioni, general.CODICI_OPZ_FILTRO_CON_AREE);

                    if (choosen)
                    {
                        // leggi mask 2
                        result = read_d_d(buft, 2, mappaRam.exf_prg_codici + general.MAX_NUM_DATI_CODICI * Codice2, 2, 254, 0, PortaSeriale, 0);
                        mask = (ushort)(buft[0] + (buft[1] << 8));
                        EsistonoAreeComuni = (maskapp & mask) == 0 ? false : true;
                    }
                    else
                    {
                        EsistonoAreeComuni = true;
                    }
                }
                else
                {
                    EsistonoAreeComuni = false;
                }

                return true;
            }
            else
            {
                IsCodicePrimario = false;
                EsistonoAreeComuni = false;

                MessaggioErrore("{0x0056}", result, 0);
                return false;
            }
        }


        //Verifica se è codice primario
        public bool IsUtentePrimario(ushort Codice)
        {
            byte[] buf = new byte[general.MAX_NUM_DATI_CODICI];
            byte opzioni = 0;
            int indice = 0;
            byte result = 0;

            if (PortaSeriale == 255)
                return false;

            result = read_d_d(buf, general.MAX_NUM_DATI_CODICI, mappaRam.exf_prg_codici + general.MAX_NUM_DATI_CODICI * Codice, (ushort)general.MAX_NUM_DATI_CODICI, 254, 0, PortaSeriale, 0);

            //OK
            if (result == 0)
            {
                //Opzioni codice
                indice = 4 + 2 * general.MAX_TASTI_FUNZIONE + 2 * general.MAX_TASTI_GENERICI;
                opzioni = buf[indice];

                return myLib.general.IsBitSet(opzioni, general.CODICI_OPZ_UTENTE_PRIMARIO);
            }
            else
            {
            //Errore
                MessaggioErrore("{0x0057}", result, 0);
                return false;
            }
        }

        //Legge pin codici
        public bool LeggiPinCodici(ref general.Tag_RAM_Globale _ram, ref ToolStripProgressBar pb1)
        {
            byte[] buf = new byte[6 * general.MAX_NUM_CODICI];
            string step = "";

            if (PortaSeriale == 255)
                return false;

            pb1.Maximum = general.MAX_NUM_CODICI;
            pb1.Minimum = 0;
            pb1.Value = 0;
            pb1.Visible = true;

            byte result = read_d_d(buf, (ushort)(6 * general.MAX_NUM_CODICI), mappaRam.eep_pin_codici, (ushort)(6 * general.MAX_NUM_CODICI), 255, 0, PortaSeriale, 0);

            //OK
            if (result == 0)
            {
                // Bit 6 of the second byte in the first slot is the block flag. When it is set,
                // message 9396 is shown and no PIN is decoded.
                if (myLib.general.IsBitSet(buf[1], (byte)6))
                {
                    MessageBox.Show(myLib.StringheFunct.CercaStringa(9396, _datiglob.StringheGlobali, 0, true));//CODICE VUOTO
                    return false;
                }

                for (ushort i = 0; i < general.MAX_NUM_CODICI; i++)
                {
                    pb1.Value += 1;
                    step = "";

                    // Decodes a slot the same way as the installer PIN: each non-255 byte is
                    // appended as its decimal digits.
                    for (byte j = 0; j < 6; j++)
                    {
                        if (buf[(6 * i) + j] != 255)
                        {
                            step += buf[(6 * i) + j];
                        }
                    }
                    _ram.Codici[i].pin = step;
                }

                pb1.Visible = false;
            }
                        else
            {//Errore
                MessaggioErrore("{0x0058}", result, 0);
                pb1.Visible = false;
                return false;
            }

            //ok
            return true;
        }

        //Legge pin codici
        public bool LeggiPinCodici(ref string[] VettCodici)
        {
            byte[] buf = new byte[6 * general.MAX_NUM_CODICI];
            string step = "";

            if (PortaSeriale == 255)
                return false;

            byte result = read_d_d(buf, (ushort)(6 * general.MAX_NUM_CODICI), mappaRam.eep_pin_codici, (ushort)(6 * general.MAX_NUM_CODICI), 255, 0, PortaSeriale, 0);

            //OK
            if (result == 0)
            {
                if (myLib.general.IsBitSet(buf[1], (byte)6))
                {
                    MessageBox.Show(myLib.StringheFunct.CercaStringa(9396, _datiglob.StringheGlobali, 0, true));//CODICE VUOTO
                    return false;
                }

                for (ushort i = 0; i < general.MAX_NUM_CODICI; i++)
                {
                    step = "";

                    for (byte j = 0; j < 6; j++)
                    {
                        if (buf[(6 * i) + j] != 255)
                        {
                            step += buf[(6 * i) + j];
                        }
                    }

                    VettCodici[i] = step;
                }
            }
            else
            {//Errore
                MessaggioErrore("{0x0059}", result, 0);
                return false;
            }

            //ok
            return true;
        }

        //Legge pin codici
        public bool LeggiPinCodici(byte quale, ref general.Tag_RAM_Globale _ram)
        {
            byte[] buf = new byte[6 * general.MAX_NUM_CODICI];
            string step = "";

            if (PortaSeriale == 255)
                return false;

            // Reads and decodes every slot when quale is 65535. Otherwise it reads only slot
            // quale.
            if (quale == 65535)    // leggo tutti i pin codici 
            {
                byte result = read_d_d(buf, (ushort)(6 * general.MAX_NUM_CODICI), mappaRam.eep_pin_codici, (ushort)(6 * general.MAX_NUM_CODICI), 255, 0, PortaSeriale, 0);

                //OK
                if (result == 0)
                {
                    if (myLib.general.IsBitSet(buf[1], (byte)6))
                    {
                        MessageBox.Show(myLib.StringheFunct.CercaStringa(9396, _datiglob.StringheGlobali, 0, true));//CODICE VUOTO
                        return false;
                    }

                    for (ushort i = 0; i < general.MAX_NUM_CODICI; i++)
                    {
                        step = "";

                        for (byte j = 0; j < 6; j++)
                        {
                            if (buf[(6 * i) + j] != 255)
                            {
                                step += buf[(6 * i) + j];
                            }
                        }
                        _ram.Codici[i].pin = step;
                    }

                    //ok
                    return true;
                }
                else
                {//Errore
                    MessaggioErrore("{0x0060}", result, 0);
                    return false;
                }
            }
            else
            {
                // Reads the single slot at offset 6 × quale. The block flag is then read
                // separately.
                byte result = read_d_d(buf, 6, mappaRam.eep_pin_codici + 6 * quale, 6, 255, 0, PortaSeriale, 0);
                byte[] blocco = new byte[6];
                // The block flag is in the first slot, as in the read of all codes.
                if (result == 0) result = read_d_d(blocco, 6, mappaRam.eep_pin_codici, 6, 255, 0, PortaSeriale, 0);

                //OK
                if (result == 0)
                {
                    if (myLib.general.IsBitSet(blocco[1], (byte)6))
                    {
                        MessageBox.Show(myLib.StringheFunct.CercaStringa(9396, _datiglob.StringheGlobali, 0, true));//CODICE VUOTO
                        return false;
                    }

                    step = "";

                    for (byte j = 0; j < 6; j++)
                    {
                        if (buf[j] != 255)
                        {
                            step += buf[j];
                        }
                    }
                    _ram.Codici[quale].pin = step;

                    return true;
                }
                else
                {//Errore
                    MessaggioErrore("{0x0061}", result, 0);
                    return false;
                }
            }
        }

        //Scrive pin codici
        public bool ScriviPinCodici(int quale, general.Tag_RAM_Globale _ram)
        {
            byte stato = 255;
            byte[] buf = new byte[6 * general.MAX_NUM_CODICI];
            string step = "";

            // With 65535, every code is encoded into its 6-byte stride and all slots are written
            // in one block. Otherwise only slot quale is written.
            if (quale == 65535)
            {
                step = "";
                //Scrivo pin tutti i codici
                for (ushort i = 0; i < general.MAX_NUM_CODICI; i++)
                {
                    step = _ram.Codici[i].pin;
                    step = step.PadRight(MAX_PIN_LENGHT);
                    for (byte j = 0; j < MAX_PIN_LENGHT; j++)
                    {
                        if (step.Substring(j, 1) == " ")
                        {
                            buf[(6 * i) + j] = 255;
                        }
                        else
                        {
                            // A character that is not a digit makes Convert.ToByte throw, and this
                            // method has no catch.
                            buf[(6 * i) + j] = Convert.ToByte(step.Substring(j, 1));
                        }
                    }
                }

                stato = write_d_d(buf, (ushort)(6 * general.MAX_NUM_CODICI), mappaRam.eep_pin_codici, (ushort)(6 * general.MAX_NUM_CODICI), 255, 0, PortaSeriale, 0);

                if (stato == 0)
                {
                    return true;
                }
                else
                {
                    MessaggioErrore("{0x0062}", stato, 1);
                    return false;
                }
            }
            else
            {
                step = _ram.Codici[quale].pin;
                step = step.PadRight(MAX_PIN_LENGHT);
                for (byte j = 0; j < MAX_PIN_LENGHT; j++)
                {
                    if (step.Substring(j, 1) == " ")
                    {
                        buf[j] = 255;
                    }
                    else
                    {
                        buf[j] = Convert.ToByte(step.Substring(j, 1));
                    }
                }

                stato = write_d_d(buf, 6, mappaRam.eep_pin_codici + 6 * quale, 6, 255, 0, PortaSeriale, 0);

                if (stato == 0)
                {
                    return true;
                }
                else
                {
                    MessaggioErrore("{0x0063}", stato, 1);
                    return false;
                }
            }
        }

        //Modifica pin utente
        public bool ModificaPinUtente(ushort Codice, string NewPIN)
        {
            byte stato = 255;
            byte[] buf = new byte[MAX_PIN_LENGHT];

            NewPIN = NewPIN.PadRight(MAX_PIN_LENGHT);
            for (byte j = 0; j < MAX_PIN_LENGHT; j++)
            {
                if (NewPIN.Substring(j, 1) == " ")
                {
                    buf[j] = 255;
                }
                else
                {
                    buf[j] = Convert.ToByte(NewPIN.Substring(j, 1));
                }
            }

            stato = write_d_d(buf, 6, mappaRam.eep_pin_codici + 6 * Codice, 6, 255, 0, PortaSeriale, 0);

            if (stato == 0)
            {
                return true;
            }
            else
            {
                MessaggioErrore("{0x0064}", stato, 1);
                return false;
            }
        }

        //Comandi da SMS
        public bool LeggiComandiDaSMS(ref general.Tag_RAM_Globale _ram, int quale, ref ToolStripProgressBar pb1)
        {
            byte result = 255;

            if (PortaSeriale == 255)
                return false;

            //LEGGI COMANDI DA SMS
            byte[] buf = new byte[mappaRam.MAX_NUM_MACRO_SL];

            pb1.Maximum = 44;
            pb1.Minimum = 0;
            pb1.Value = 0;
            pb1.Visible = true;

            byte[] buft = new byte[140];
            byte i = 0;
            byte j = 0;

            for (i = 0; i < 20; i++)
            {
                pb1.Value += 1;
                Thread.Sleep(30);
            }

            result = read_d_sl(buf, (ushort)mappaRam.MAX_NUM_MACRO_SL, mappaRam.eep_sl_macro_sms, (ushort)mappaRam.MAX_NUM_MACRO_SL, 255, 0, PortaSeriale, 0);

            //OK
            if (result == 0)
            {
                // Each macro record is 38 bytes long. It holds a 16-byte description, a type at
                // 16, four parameters at 17 to 20, a second type at 21 and four more parameters at
                // 22 to 25. The event is at 26 and 27, low byte first, and the confirmation is at
                // 34.
                for (i = 0; i < 24; i++)
                {
                    pb1.Value += 1;
                    for (j = 0; j < 16; j++) buft[j] = buf[j + i * 38];
                    byteToStrSlink(buft, 16, ref _ram.MacroSmartLink[i].descrizione);
                    _ram.MacroSmartLink[i].tipo_macro = buf[i*38 + 16];
                    for (j = 0; j < 4; j++)
                    {
                        _ram.MacroSmartLink[i].parametro[j] = buf[i*38 + 17 + j];
                    }
                    _ram.MacroSmartLink[i].tipo_macro2 = buf[i*38 + 21];
                    for (j = 0; j < 4; j++)
                    {
                        _ram.MacroSmartLink[i].paramtro2[j] = buf[i*38 + 22 + j];
                    }
                    // Example: event bytes 0x10, 0x02 give 0x0210, which is 528.
                    _ram.MacroSmartLink[i].evento = buf[i*38 + 26] + ((uint)buf[i*38 + 27] << 8);
                    _ram.MacroSmartLink[i].conferma = buf[i*38 + 34];
                }
            }
            else
            {//Errore
                MessaggioErrore("{0x0065}", result, 0);
                pb1.Visible = false;
                return false;
            }
            pb1.Visible = false;
            return true;
        }

        // teso x invio sms
        public bool LeggiTestoXinvioSMS(ref general.Tag_RAM_Globale _ram, int quale, ref ToolStripProgressBar pb1)
        {
            byte result = 255;

            if (PortaSeriale == 255)
                return false;

            //TESTO X INVIO SMS
            byte[] buf = new byte[mappaRam.MAX_NUM_STRUCT_SMS];

            pb1.Visible = true;
            pb1.Maximum = 80;
            pb1.Minimum = 0;
            pb1.Value = 0;

            for (byte i = 0; i < 30; i++)
            {
                pb1.Value += 1;
                Thread.Sleep(20);
            }

            result = read_d_sl(buf, (ushort)mappaRam.MAX_NUM_STRUCT_SMS, mappaRam.eep_sl_indice_sms, (ushort)mappaRam.MAX_NUM_STRUCT_SMS, 255, 0, PortaSeriale, 0);

            //OK
            if (result == 0)
            {
                byte[] arrayOfByteTmp = new byte[140];

                // The block holds 50 texts of 140 bytes each, and each one is converted on its
                // own.
                for (byte i = 0; i < 50; i++)
                {
                    for (byte j = 0; j < 140; j++)
                        arrayOfByteTmp[j] = buf[j + i * 140];

                    byteToStrSlink(arrayOfByteTmp, 140, ref _ram.smsSmartLink[i].sms);
                    pb1.Value += 1;
                    Thread.Sleep(20);
                }
            }
            else
            {//Errore
                MessaggioErrore("{0x0066}", result, 0);
                pb1.Visible = false;
                return false;
            }
            Thread.Sleep(100);
            pb1.Visible = false;
            return true;
        }

        /// <summary>
        /// The bar maximum of 223 equals 20 timed steps, one step for each of the 200 numbers, and
        /// 3 steps around the second read.
        /// </summary>
        public bool LeggiComandodachiamata(ref general.Tag_RAM_Globale _ram, int quale, ref ToolStripProgressBar pb1)
        {
            byte result = 255;

            if (PortaSeriale == 255)
                return false;

            //LEGGI NUMERI COMANDI DA CHIAMATA
            byte[] buf = new byte[mappaRam.MAX_NUM_NUMTEL_SL];

            pb1.Maximum = 140 + 83;
            pb1.Visible = true;
            pb1.Minimum = 0;
            pb1.Value = 0;

            byte i = 0;
            for (i = 0; i < 20; i++)
            {
                pb1.Value += 1;
                Thread.Sleep(30);
            }

            result = read_d_sl(buf, (ushort)mappaRam.MAX_NUM_NUMTEL_SL, mappaRam.eep_sl_numero_telefonico, (ushort)mappaRam.MAX_NUM_NUMTEL_SL, 255, 0, PortaSeriale, 0);

            //OK
            if (result == 0)
            {
                // Each entry is 23 bytes long. Bytes 0 to 19 hold the number, 20 the code index,
                // 21 the macro index and 22 the option bits 0 to 3.
                for (byte i1 = 0; i1 < 200; i1++)   // NUMERI TELEFONICI
                {
                    pb1.Value += 1;
                    i = 0;
                    for (; i < 20; i++)
                    {
                        // Only the ASCII digits '0' to '9' (48 to 57) are kept. Any other byte is
                        // stored as 0.
                        if (buf[i1 * 23 + i] >= 48 && buf[i1 * 23 + i] <= 57)
                            _ram.NumTelSmartlink[i1].numero[i] = buf[i1 * 23 + i];
                        else
                            _ram.NumTelSmartlink[i1].numero[i] = 0;
                    }

                    _ram.NumTelSmartlink[i1].code_index = buf[i1 * 23 + 20 + 0];
                    _ram.NumTelSmartlink[i1].macro_index = buf[i1 * 23 + 20 + 1];
                    _ram.NumTelSmartlink[i1].opzioni.deviazione = System.Convert.ToByte(myLib.general.IsBitSet(buf[i1 * 23 + 20 + 2], (byte)0));
                    _ram.NumTelSmartlink[i1].opzioni.lista_nera_in = System.Convert.ToByte(myLib.general.IsBitSet(buf[i1 * 23 + 20 + 2], (byte)1));
                    _ram.NumTelSmartlink[i1].opzioni.lista_nera_out = System.Convert.ToByte(myLib.general.IsBitSet(buf[i1 * 23 + 20 + 2], (byte)2));
                    _ram.NumTelSmartlink[i1].opzioni.rifiuta = System.Convert.ToByte(myLib.general.IsBitSet(buf[i1 * 23 + 20 + 2], (byte)3));
                }

                pb1.Value += 1;
               // LEGGI RICEVI DEVIATI
                result = read_d_sl(buf, 2, mappaRam.eep_sl_ricevi_deviati, 2, 255, 0, PortaSeriale, 0);
                pb1.Value += 1;

                //OK
                if (result == 0)
                {
                    pb1.Value += 1;
                    _ram.altripar.ricevi_deviati = buf[0];
                    // Copies bit 0 of the second byte into bit 0 of opzioni_generiche.
                    // LeggiAltriParNexus reads the same byte again and copies its bit 1.
                    _ram.altripar.opzioni_generiche = myLib.general.SetBit(_ram.altripar.opzioni_generiche, (byte)0, myLib.general.IsBitSet(buf[1], (byte)0));


                }
                else
                {//Errore
                    MessaggioErrore("{0x0067}", result, 0);
                    pb1.Visible = false;
                    return false;
                }
            }
            else
            {//Errore
                MessaggioErrore("{0x0068}", result, 0);
                pb1.Visible = false;
                return false;
            }
            pb1.Visible = false;
            return true;
        }

        // LEGGI NUOVI PARAMETRI X NEXUS
        public bool LeggiAltriParNexus(ref general.Tag_RAM_Globale _ram, int quale, ref ToolStripProgressBar pb1)
        {
            byte result = 255;

            if (PortaSeriale == 255)
                return false;

            //VOLUME
            byte[] buf = new byte[mappaRam.MAX_NUM_VOLUME];

            pb1.Visible = true;
            pb1.Maximum = 5;
            pb1.Minimum = 0;
            pb1.Value = 0;

            result = read_d_sl(buf, (ushort)mappaRam.MAX_NUM_VOLUME, mappaRam.eep_sl_SIM900_volume_BALANCE, (ushort)mappaRam.MAX_NUM_VOLUME, 7, 0, PortaSeriale, 0);

            //OK
            if (result == 0)
            {

                pb1.Value += 1;

                _ram.smartlinkvolume.bilanciamento = buf[0];
                _ram.smartlinkvolume.ingresso = buf[1];
                _ram.smartlinkvolume.uscita = buf[2];


                // The buffer has room for the credit limit as well, but only the first b bytes are
                // read. The limit is read separately further down.
                buf = new byte[mappaRam.MAX_NUM_REQ_CREDITO + mappaRam.MAX_NUM_OPT_REQ_CREDITO + mappaRam.MAX_NUM_PAR_REQ_CREDITO + mappaRam.MAX_NUM_LIMITE_CREDITO];

                int b = mappaRam.MAX_NUM_REQ_CREDITO + mappaRam.MAX_NUM_OPT_REQ_CREDITO + mappaRam.MAX_NUM_PAR_REQ_CREDITO;

                result = read_d_sl(buf, b, mappaRam.eep_sl_TEMP_REQ_CREDIT, (ushort)b, 7, 0, PortaSeriale, 0);


                if (result == 0)
                {

                    pb1.Value += 1;

                    int count = 0;

                    // The block layout is: byte 0 interval, 1 options, 2 credit byte, 3 to 42
                    // request number and message, 43 to 62 reply number, and 63 to 92 reply
                    // message.
                    _ram.altripar.intervallorichcre = buf[0];
                    count++;


                    _ram.smartlinkopzioni.option_req_credit = buf[1];
                    count++;

                    _ram.controllocredito[0].credit_byte = buf[2];
                    count++;

                    for (byte j = 0; j < 40; j++)
                    {
                        _ram.controllocredito[0].num_e_mess_richiesta[j] = buf[j + count];
                    }
                    count = count + 40;

                    for (byte j = 0; j < 20; j++)
                    {
                        _ram.controllocredito[0].numero_risposta[j] = buf[j + count];
                    }
                    count = count + 20;

                    for (byte j = 0; j < 30; j++)
                    {
                        _ram.controllocredito[0].messaggio_risposta[j] = buf[j + count];
                    }

                    count = count + 30 + 273;

                    buf = new byte[1];

                    result = read_d_sl(buf, 1, mappaRam.eep_sl_LIMITE_CREDITO, 1, 255, 0, PortaSeriale, 0);

                    pb1.Value += 1;

                    if (result == 0)
                    {

                        _ram.altripar.LimiteCredito = buf[0];


                        buf = new byte[1];

                        result = read_d_sl(buf, 1, mappaRam.eep_sl_TEMP_RIT_EMERGENCY, 1, 255, 0, PortaSeriale, 0);
                        pb1.Value += 1;

                        if (result == 0)
                        {

                            _ram.altripar.tempritemergency = buf[0];


                            // LEGGI OPZIONI VARIE
                            buf = new byte[1];

                            // Reads the byte after ricevi_deviati and copies only its bit 1 into
                            // bit 1 of opzioni_generiche, so bit 0 keeps the value
                            // LeggiComandodachiamata set.
                            result = read_d_sl(buf, 1, mappaRam.eep_sl_ricevi_deviati + 1, 1, 255, 0, PortaSeriale, 0);
                            pb1.Value += 1;
                            //OK
                            if (result == 0)
                            {
                                _ram.altripar.opzioni_generiche = myLib.general.SetBit(_ram.altripar.opzioni_generiche, (byte)1, myLib.general.IsBitSet(buf[0], (byte)1));
                            }
                            else
                            {//Errore
                                MessaggioErrore("{0x0069}", result, 0);
                                pb1.Visible = false;
                                return false;
                            }

                        }
                        else
                        {//Errore
                            MessaggioErrore("{0x0070}", result, 0);
                            pb1.Visible = false;
                            return false;
                        }
                    }
                    else
                    {//Errore
                        MessaggioErrore("{0x0071}", result, 0);
                        pb1.Visible = false;
                        return false;
                    }

                }
                else
                {//Errore
                    MessaggioErrore("{0x0072}", result, 0);
                    pb1.Visible = false;
                    return false;
                }


                // fine lettura altri parametri 
            }
            else
            {//Errore
                MessaggioErrore("{0x0073}", result, 0);
                pb1.Visible = false;
                return false;
            }
            pb1.Visible = false;
            return true;



        }
    }
}
