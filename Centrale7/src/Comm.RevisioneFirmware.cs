/*
 * Reads the panel's revision record over the serial port through read_d_d and checks it before the
 * program works with the panel. Each reading method turns the record into text and checks the
 * software-family letter at index 11 against general.ISVALROTRASOFTWARE. It then compares the
 * first three characters with the expected release, picks a mappaRam layout by numeric revision
 * range, and stores a normalised revision in _ram.firmware, in some variants also writing it into
 * the selected tab's title. A five-character model code starting at index 5 must match
 * cliente.Modello, and several variants then compare a PIN read from the panel's memory with the
 * one supplied. The two EffettuaControlli methods chain VerificaRevisione with other panel checks,
 * and every method returns false at the first failed check.
 */
using System;
using Infragistics.Win.UltraWinTabControl;
using System.Windows.Forms;


namespace Centrale7
{
    internal partial class Comm
    {
        //*********************************************************************
        // eseguo i controlli se la comunicazione avviene tramite connessione 
        // internet
        //*********************************************************************
        public bool EffettuaControlliConnessioneMoodem_TALMENEX(string releaseattuale, ref globaldef.globaldatatype.DatiAnagrafici cliente, ref UltraTabControl ActiveTab)
        {
            try
            {
                // VerificaRevisione runs first because it chooses the mappaRam layout for the
                // panel's revision and checks the model. The modem-state and teleassistance checks
                // are called only after it has passed, and the chain stops at the first false.
                if (!this.VerificaRevisione(releaseattuale, ref cliente, ref ActiveTab)) return false;
                if (!this.VerificaStatoCentraleModem()) return false;
                if (!this.VerificaTeleassistenza()) return false;
                return true;
            }
            catch
            {
                // VerificaRevisione has no handler of its own. A short revision string or a failed
                // parse that throws inside it lands here and reaches the caller only as false,
                // with no message.
                return false;
            }
        }
        //*********************************************************************
        // eseguo i controlli se la comunicazione avviene tramite connessione 
        // internet
        //*********************************************************************
        public bool EffettuaControlliConnessioneMoodem_STD(string releaseattuale, ref globaldef.globaldatatype.DatiAnagrafici cliente, ref UltraTabControl ActiveTab, string CodiceInstallatore)
        {
            try
            {
                // Same chain as the TALMENEX variant, with the installer PIN check placed after
                // the modem-state check and before the teleassistance check.
                if (!this.VerificaRevisione(releaseattuale, ref cliente, ref ActiveTab)) return false;
                if (!this.VerificaStatoCentraleModem()) return false;
                // VerificaCodiceInstallatore returns false without any message when the PIN read
                // itself fails, so in that case this chain fails silently.
                if (!this.VerificaCodiceInstallatore(CodiceInstallatore)) return false;
                if (!this.VerificaTeleassistenza()) return false;
                return true;
            }
            catch
            {
                // Exceptions from any of the four checks become a plain false.
                return false;
            }
        }

        /// <summary>
        /// Logger variant. The panel must first pass VerificaStatoCentraleLogger. Then the revision
        /// record is read and checked and the tab title is updated. Finally the teleassistance
        /// permission and the installer PIN are checked, unless a connection is already open. The
        /// ref parameters are only read, and the tab's text is set; neither reference is
        /// reassigned.
        /// </summary>
        public bool LeggiRevisioneFirmware(string releaseattuale, ref globaldef.globaldatatype.DatiAnagrafici cliente, string pinInstallatore, bool logger, ref UltraTabControl ActiveTab)
        {
            Personal.personalSettings pInterf = new Personal.personalSettings();
            // Receives the raw revision structure read from address k_revision.
            byte[] buffer = new byte[mappaRam.MAX_STRUCT_REVISION];
            byte[] buffer2 = new byte[6];
            string toStr = "";
            byte parserr;
            string pin = "";
            // 255 matches none of the four model codes below. An unrecognised code therefore
            // leaves mod at 255, and the model comparison fails unless cliente.Modello is itself
            // 255.
            byte mod = 255;
            bool TeleassistenzaAbilitata = true;
            // This call sits outside the try block, so an exception from it is not turned into
            // false here. A PortaSeriale of 255 also ends the method before any read.
            if (!this.VerificaStatoCentraleLogger()) return false;                                              
            if (this.PortaSeriale == 255) return false;
            try
            {
                // Reads MAX_STRUCT_REVISION bytes starting at mappaRam.k_revision. A non-zero
                // parserr skips all checks and is passed to MessaggioErrore in the final else.
                parserr = read_d_d(buffer, mappaRam.MAX_STRUCT_REVISION, mappaRam.k_revision, mappaRam.MAX_STRUCT_REVISION, 0, 0, this.PortaSeriale, 0);
                if (parserr == 0)
                {
                    // Every later check reads this text at fixed positions: 0 to 3 for the
                    // revision, 5 to 9 for the model code and 11 for the family letter.
                    byteToStr(buffer, (byte)mappaRam.MAX_STRUCT_REVISION, ref toStr);
                    // Only the first four characters go through DecodificaVersioneFW. The
                    // character at index 4 is replaced by a single space and everything from index
                    // 5 on is kept, so the model code and family letter keep their positions when
                    // the decoded part is four characters long.
                    toStr = myLib.general.DecodificaVersioneFW(pInterf, toStr.Substring(0, 4)) + " " + toStr.Substring(5);

                    // Character 11 of the rebuilt string decides which software family the panel
                    // belongs to. It must agree with ISVALROTRASOFTWARE in both directions,
                    // otherwise the panel is refused. If the string is shorter than 12 characters,
                    // Substring throws and the method returns false.
                    if (toStr.Substring(11, 1) == "S")
                    {
                        if (!general.ISVALROTRASOFTWARE)
                        {
                            // The message joins string 140 from the global string table with the
                            // revision passed through CodificaVersioneFW and the rest of the
                            // record text.
                            MessageBox.Show(
                                myLib.StringheFunct.CercaStringa(140, this._datiglob.StringheGlobali, 0, true) + " " +
                                myLib.general.CodificaVersioneFW(pInterf, toStr.Substring(0, 4), this._cliente.TipoCentrale) + " " +
                                toStr.Substring(5));
                            return false;
                        }
                    }
                    else
                    {
                        if (general.ISVALROTRASOFTWARE)
                        {
                            MessageBox.Show(
                                myLib.StringheFunct.CercaStringa(140, this._datiglob.StringheGlobali, 0, true) + " " +
                                myLib.general.CodificaVersioneFW(pInterf, toStr.Substring(0, 4), this._cliente.TipoCentrale) + " " +
                                toStr.Substring(5));
                            return false;
                        }
                    }
                    // A private NumberFormatInfo with '.' as decimal separator makes the parse
                    // independent of the machine's culture. "2.10" parses as 2.1 even where the
                    // culture uses a comma.
                    System.Globalization.NumberFormatInfo nfi = new System.Globalization.NumberFormatInfo();
                    nfi.NumberDecimalSeparator = ".";
                    // Parsing happens after the family check, so a record that fails that check
                    // never reaches double.Parse. Text that is not a number throws here and ends
                    // in the catch.
                    double revDouble = double.Parse(toStr.Substring(0, 4), nfi);
                    // A one-character release is widened to the four-character form. For example,
                    // "3" becomes "3." and then "3.00", so its first three characters "3.0" can be
                    // compared with the panel's.
                    if (releaseattuale.Length == 1)
                    {
                        releaseattuale += ".";
                        releaseattuale = releaseattuale.PadRight(4, '0');
                    } 
                    //controllo se hanno le stesse versione principale (1.xx - 2.xx - ....)
                    if (toStr.Substring(0, 3) != releaseattuale.Substring(0, 3))
                    {
                        // The comparison covers three characters, so it checks the major version
                        // and the first minor digit. Panel "2.15" against release "2.10" compares
                        // "2.1" with "2.1" and passes; against "2.00" it fails and this message is
                        // shown.
                        MessageBox.Show(myLib.StringheFunct.CercaStringa(140, _datiglob.StringheGlobali, 0, true) + " " +
                            myLib.general.CodificaVersioneFW(pInterf, toStr.Substring(0, 4), this._cliente.TipoCentrale) + " " +
                            toStr.Substring(5));
                        return false;
                    }
                    
                    // The six range tests are separate ifs, not else-if, so every range is
                    // checked. A revision outside all of them calls no InizializzaRam method, and
                    // mappaRam keeps whatever layout it already had. Each call passes the _cliente
                    // field's Modello, not the cliente parameter's.
                    if ((revDouble >= double.Parse(REV_10, nfi)) && (revDouble <= double.Parse(REV_109, nfi)))
                    {
                        mappaRam.InizializzaRam_1_00(this._cliente.Modello);
                    }
                    if ((revDouble >= double.Parse(REV_20, nfi)) && (revDouble <= double.Parse(REV_209, nfi)))
                    {
                        mappaRam.InizializzaRam_2_00(this._cliente.Modello);
                    }
                    if ((revDouble >= double.Parse(REV_21, nfi)) && (revDouble <= double.Parse(REV_219, nfi)))
                    {
                        mappaRam.InizializzaRam_2_10(this._cliente.Modello);
                    }
                    if ((revDouble >= double.Parse(REV_30, nfi)) && (revDouble <= double.Parse(REV_309, nfi)))
                    {
                        mappaRam.InizializzaRam_3_00(this._cliente.Modello);
                    }
                    if ((revDouble >= double.Parse(REV_40, nfi)) && (revDouble <= double.Parse(REV_409, nfi)))
                    {
                        mappaRam.InizializzaRam_4_00(this._cliente.Modello);
                    }
                    if ((revDouble >= double.Parse(REV_50, nfi)) && (revDouble <= double.Parse(REV_509, nfi)))
                    {
                        mappaRam.InizializzaRam_5_00(this._cliente.Modello);
                    }
                 
                    // Convert.ToString uses the current culture, hence the comma replacement. It
                    // also drops trailing zeros, so 2.10 comes back as "2.1" and 2.0 as "2".
                    _ram.firmware = Convert.ToString(revDouble).Replace(',', '.');
                    // Rebuilds the x.yy form: "2" becomes "2." and then "2.00".
                    if (_ram.firmware.Length == 1)
                    {
                        _ram.firmware = _ram.firmware + ".";
                        _ram.firmware = _ram.firmware.PadRight(4, '0');
                    }
                    // "2.1" becomes "2.10". A value such as 2.15 is already four characters and is
                    // left as is.
                    if (_ram.firmware.Length == 3)
                    {
                        _ram.firmware = _ram.firmware.PadRight(4, '0');
                    }
                    // The five characters after the revision identify the model. The four known
                    // codes map to mod 0 to 3; any other code leaves mod unchanged.
                    if (toStr.Substring(5, 5) == "00515") mod = 0;
                    if (toStr.Substring(5, 5) == "01050") mod = 1;
                    if (toStr.Substring(5, 5) == "10100") mod = 2;                    
                    if (toStr.Substring(5, 5) == "00505") mod = 3;
                    
                    // The selected tab's title gets the panel type name, the first model name in
                    // its list and the formatted firmware. When cliente.Nome is not empty, " - "
                    // and that name are appended. The tab is renamed before the model check, so it
                    // changes even when the method then fails.
                    if ((cliente.Nome == ""))
                    {
                        UltraTab tab = ActiveTab.SelectedTab;
                        tab.Text = _datiglob.TipiCentrale[cliente.TipoCentrale].nome + " " + //nome Tipo Centrale
                            _datiglob.TipiCentrale[cliente.TipoCentrale].modello[0] + " " + // Modello
                                myLib.general.CodificaVersioneFW(pInterf, _ram.firmware, _cliente.TipoCentrale);//firmware xx.xx
                    }
                    else
                    {
                        UltraTab tab = ActiveTab.SelectedTab;
                        tab.Text = _datiglob.TipiCentrale[cliente.TipoCentrale].nome + " " + //nome Tipo Centrale
                            _datiglob.TipiCentrale[cliente.TipoCentrale].modello[0] + " " + // Modello
                                myLib.general.CodificaVersioneFW(pInterf, _ram.firmware, _cliente.TipoCentrale) + // firmware xx.xx
                                    " - " + // separatore
                                        cliente.Nome; // nome banca dati
                    }                        
                    // Controllo se il tipo Modello è corretto
                    if (cliente.Modello != mod)
                    {
                        // Detail 4 is passed to MessaggioErrore for a model mismatch. The failures
                        // below pass 5 for a wrong PIN, 7 for teleassistance not enabled, or
                        // parserr for a failed read.
                        this.MessaggioErrore("{0x0037}", 4, 0);
                        return false;
                    }
                    // PortaSeriale is checked again before any further read; 255 here returns
                    // false without a message.
                    if (this.PortaSeriale == 255) return false;
                    TeleassistenzaAbilitata = true;
                    // For stored firmware in _cliente starting with 1.0, 2.0, 2.1, 3.0 or 4.0,
                    // teleassistance stays enabled without asking; for every other prefix
                    // IsEnableInstallatore decides. The non-short-circuit & evaluates all five
                    // Substring calls, so a _cliente.Firmware shorter than three characters throws
                    // and the catch returns false.
                    if (_cliente.Firmware.Substring(0, 3) != "1.0" &
                        _cliente.Firmware.Substring(0, 3) != "2.0" &
                        _cliente.Firmware.Substring(0, 3) != "2.1" &
                        _cliente.Firmware.Substring(0, 3) != "3.0" &
                        _cliente.Firmware.Substring(0, 3) != "4.0")
                        TeleassistenzaAbilitata = IsEnableInstallatore();
                    // When a connection is already open the PIN is not read and the method
                    // succeeds; otherwise the PIN is read and compared.
                    if (TeleassistenzaAbilitata)
                    {
                        //se non stiamo già comunicando con il programma,leggo pin 
                        if (this.IsConnected() == false)
                        {
                            //Controllo se il pin del programma inserito è corretto
                            parserr = read_d_d(buffer2, 6, mappaRam.eep_pin_codici + (6 * general.MAX_NUM_CODICI), 6, 255, 0, this.PortaSeriale, 0);
                            // The PIN comes from the 6-byte slot that follows MAX_NUM_CODICI slots
                            // of 6 bytes each, starting at eep_pin_codici.
                            if (parserr == 0)
                            {
                                // Bytes equal to 255 are skipped, and every other byte is appended
                                // as its decimal text. {1, 2, 3, 4, 255, 255} gives "1234", and a
                                // byte of 12 adds two characters, "12".
                                for (byte k = 0; k < 6; k++)
                                    if (buffer2[k] != 255)
                                        pin = pin + buffer2[k].ToString();

                                // The comparison is an exact string match. A slot of six 255 bytes
                                // yields "" and matches only an empty pinInstallatore.
                                if (pinInstallatore != pin)
                                {
                                    this.MessaggioErrore("{0x0038}", 5, 0);
                                    return false;
                                }
                                else
                                {
                                    return true;
                                }
                            }
                            else
                            {
                                this.MessaggioErrore("{0x0039}", parserr, 0);
                                return false;
                            }
                        }
                        else //in caso contrario vuol dire che è già stato verificato prima dell'esecuzione del programma
                        {
                            // Success without a PIN read rests on IsConnected reporting an open
                            // connection.
                            return true;
                        }
                    }
                    else
                    {                        
                        // Reached when IsEnableInstallatore returned false for a firmware prefix
                        // outside the five listed.
                        this.MessaggioErrore("{0x0046}", 7, 0);
                        return false;
                    }

                }
                else
                {
                    // The revision read failed, and its parserr value becomes the error detail.
                    this.MessaggioErrore("{0x0040}", parserr, 0);
                    return false;
                }
            }
            catch
            {
                // Any exception in the reading or checks, such as Substring on short text or a
                // failed parse, becomes false with no message.
                return false;
            }
        }

              
        /// <summary>
        /// Reads the installer PIN slot from the panel and compares it with pinInstallatore, using
        /// the same byte-to-text rule as the revision readers. It has no try block and no
        /// PortaSeriale check. A failed read returns false without calling MessaggioErrore, while a
        /// mismatch reports detail 5.
        /// </summary>
        public bool VerificaCodiceInstallatore(string pinInstallatore)
        {
           byte parserr;
            string pin = "";
            byte[] buffer2 = new byte[6];
            //Controllo se il pin del programma inserito è corretto
            parserr = read_d_d(buffer2, 6, mappaRam.eep_pin_codici + (6 * general.MAX_NUM_CODICI), 6, 255, 0, this.PortaSeriale, 0);
            if (parserr == 0)
            {
                // 255 bytes are skipped and the others are appended as decimal text, so {9, 8,
                // 255, 255, 255, 255} gives "98".
                for (byte k = 0; k < 6; k++)
                    if (buffer2[k] != 255)
                        pin = pin + buffer2[k].ToString();

                if (pinInstallatore != pin)
                {
                    this.MessaggioErrore("{0x0041}", 5, 0);
                    return false;
                }
                else
                {
                    return true;
                }
            }
            else
            {
                // Unlike the read failures in the revision methods, no MessaggioErrore is called
                // here.
                return false;
            }        
        }
        /// <summary>
        /// Checks the revision record as read, without DecodificaVersioneFW and without any PIN or
        /// teleassistance step. It covers the family letter, the first three characters against
        /// releaseattuale, the mappaRam layout, _ram.firmware, the tab title and the model code.
        /// There is no try block, so exceptions reach the caller; both EffettuaControlli methods
        /// catch them.
        /// </summary>
        public bool VerificaRevisione(string releaseattuale, ref globaldef.globaldatatype.DatiAnagrafici cliente, ref UltraTabControl ActiveTab)
        {
            Personal.personalSettings pInterf = new Personal.personalSettings();
            byte[] buffer = new byte[mappaRam.MAX_STRUCT_REVISION];
            byte[] buffer2 = new byte[6];
            string toStr = "";
            string toStr1 = "";
            // Unlike the other readers, mod starts at 0. A model code matching none of the four
            // values is treated as model 0 and passes when cliente.Modello is 0.
            byte mod = 0;
            // releaseattuale is not padded here, so a release shorter than three characters makes
            // the later Substring throw to the caller.
            byte parserr = read_d_d(buffer, mappaRam.MAX_STRUCT_REVISION,  mappaRam.k_revision, mappaRam.MAX_STRUCT_REVISION, 0, 0, this.PortaSeriale, 0);
            if (parserr == 0)
            {
                byteToStr(buffer, (byte)mappaRam.MAX_STRUCT_REVISION, ref toStr);
                System.Globalization.NumberFormatInfo nfi = new System.Globalization.NumberFormatInfo();
                nfi.NumberDecimalSeparator = ".";

                // The revision is parsed before the family check, from the raw record text;
                // non-numeric text throws to the caller.
                double revDouble = double.Parse(toStr.Substring(0, 4), nfi);
                // Index 11 is taken from the raw text, not from a string rebuilt with
                // DecodificaVersioneFW as in LeggiRevisioneFirmware.
                if (toStr.Substring(11,1)=="S")
                { 
                    if(!general.ISVALROTRASOFTWARE)
                    {
                        // The message appends the whole raw record text rather than a re-formatted
                        // revision.
                        MessageBox.Show(myLib.StringheFunct.CercaStringa(140, this._datiglob.StringheGlobali, 0, true) + " " + toStr); 
                        return false;
                    }
                }
                else
                {
                    if(general.ISVALROTRASOFTWARE)
                    {
                        MessageBox.Show(myLib.StringheFunct.CercaStringa(140, this._datiglob.StringheGlobali, 0, true) + " " + toStr); 
                        return false;
                    }
                }
                //controllo se hanno le stesse versione principale (1.xx - 2.xx - ....)
                if (toStr.Substring(0, 3) != releaseattuale.Substring(0, 3))
                {
                    // Mismatch in the first three characters, for example panel "3.05" against
                    // release "2.10", shows the message and stops.
                    MessageBox.Show(myLib.StringheFunct.CercaStringa(140, this._datiglob.StringheGlobali, 0, true) + " " + toStr); return false;
                }
                else
                {                 
                    // The ranges 1.x to 5.0x are mapped as in LeggiRevisioneFirmware.
                    if ((revDouble >= double.Parse(REV_10, nfi)) && (revDouble <= double.Parse(REV_109, nfi)))
                    {
                        // This first range passes cliente.Modello from the parameter, while the
                        // later ranges pass the _cliente field.
                        mappaRam.InizializzaRam_1_00(cliente.Modello);
                    }
                    if ((revDouble >= double.Parse(REV_20, nfi)) && (revDouble <= double.Parse(REV_209, nfi)))
                    {
                        mappaRam.InizializzaRam_2_00(this._cliente.Modello);
                    }
                    if ((revDouble >= double.Parse(REV_21, nfi)) && (revDouble <= double.Parse(REV_219, nfi)))
                    {
                        mappaRam.InizializzaRam_2_10(this._cliente.Modello);
                    }
                    if ((revDouble >= double.Parse(REV_30, nfi)) && (revDouble <= double.Parse(REV_309, nfi)))
                    {
                        mappaRam.InizializzaRam_3_00(this._cliente.Modello);
                    }
                    if ((revDouble >= double.Parse(REV_40, nfi)) && (revDouble <= double.Parse(REV_409, nfi)))
                    {
                        mappaRam.InizializzaRam_4_00(this._cliente.Modello);
                    }
                    if ((revDouble >= double.Parse(REV_50, nfi)) && (revDouble <= double.Parse(REV_509, nfi)))
                    {
                        mappaRam.InizializzaRam_5_00(this._cliente.Modello);
                    }
                    // Normalised to x.yy: 3.0 gives "3" and then "3.00", and 3.1 gives "3.10".
                    _ram.firmware = Convert.ToString(revDouble).Replace(',', '.');
                    if (_ram.firmware.Length == 1)
                    {
                        _ram.firmware = _ram.firmware + ".";
                        _ram.firmware = _ram.firmware.PadRight(4, '0');
                    }
                    if (_ram.firmware.Length == 3)
                    {
                        _ram.firmware = _ram.firmware.PadRight(4, '0');
                    }                    
                    // Here the model name is taken at index cliente.Modello, so the tab shows that
                    // model's entry; the tab is set before the model code is compared.
                    if ((cliente.Nome == ""))
                    {
                        UltraTab tab = ActiveTab.SelectedTab;
                        tab.Text = _datiglob.TipiCentrale[cliente.TipoCentrale].nome + " " + //nome Tipo Centrale
                                    _datiglob.TipiCentrale[cliente.TipoCentrale].modello[cliente.Modello] + " " + // Modello
                                        myLib.general.CodificaVersioneFW(pInterf, _ram.firmware, cliente.TipoCentrale);//firmware xx.xx                       
                    }
                    else
                    {
                        UltraTab tab = ActiveTab.SelectedTab;
                        tab.Text = _datiglob.TipiCentrale[cliente.TipoCentrale].nome + " " + //nome Tipo Centrale
                        _datiglob.TipiCentrale[cliente.TipoCentrale].modello[cliente.Modello] + " " + // Modello
                            myLib.general.CodificaVersioneFW(pInterf, _ram.firmware, cliente.TipoCentrale) + // firmware xx.xx
                                " - " + // separatore
                                    cliente.Nome; // nome banca dati                        
                    }                    
                    if (toStr.Substring(5, 5) == "00515") mod = 0;
                    if (toStr.Substring(5, 5) == "01050") mod = 1;
                    if (toStr.Substring(5, 5) == "10100") mod = 2;                    
                    if (toStr.Substring(5, 5) == "00505") mod = 3;
                    // A match returns true with no PIN or teleassistance check; the STD chain
                    // checks the PIN separately through VerificaCodiceInstallatore.
                    if (cliente.Modello != mod)
                    {
                        this.MessaggioErrore("{0x0042}", 4, 0);
                        return false;
                    }
                    else return true;
                        
                }
            }
            else
            {
                // Read failure: parserr is handed to MessaggioErrore.
                this.MessaggioErrore("{0x0043}", parserr, 0);
                return false;
            }
        }

        /// <summary>
        /// Same sequence as the logger variant, without VerificaStatoCentraleLogger. It also
        /// requires VerificaStatoCentrale to pass after a correct PIN, or after finding a
        /// connection already open. releaseattuale is padded to three characters instead of four.
        /// </summary>
        public bool LeggiRevisioneFirmware(string releaseattuale, ref globaldef.globaldatatype.DatiAnagrafici cliente, string pinInstallatore, ref UltraTabControl ActiveTab)
        {
            Personal.personalSettings pInterf = new Personal.personalSettings();
            byte[] buffer = new byte[mappaRam.MAX_STRUCT_REVISION];
            byte[] buffer2 = new byte[6];
            string toStr = "";
            string toStr1 = "";
            string pin = "";
            byte mod = 255;
            byte parserr;
            bool TeleassistenzaAbilitata = true;            
            // Only the port check comes before the try, so every later exception is caught.
            if (this.PortaSeriale == 255) return false;
            try
            {
                parserr = read_d_d(buffer, mappaRam.MAX_STRUCT_REVISION,mappaRam.k_revision, mappaRam.MAX_STRUCT_REVISION, 0, 0, this.PortaSeriale, 0);
                if (parserr == 0)
                {
                    byteToStr(buffer, (byte)mappaRam.MAX_STRUCT_REVISION, ref toStr);
                    toStr = myLib.general.DecodificaVersioneFW(pInterf, toStr.Substring(0, 4)) + " " + toStr.Substring(5);
                    System.Globalization.NumberFormatInfo nfi = new System.Globalization.NumberFormatInfo();
                    nfi.NumberDecimalSeparator = ".";
                    // The family letter is checked before revDouble is parsed, as in the logger
                    // variant.
                    if (toStr.Substring(11, 1) == "S")
                    {
                        if (!general.ISVALROTRASOFTWARE)
                        {
                            MessageBox.Show(
                                myLib.StringheFunct.CercaStringa(140, this._datiglob.StringheGlobali, 0, true) + " " +
                                myLib.general.CodificaVersioneFW(pInterf, toStr.Substring(0, 4), cliente.TipoCentrale) + " " +
                                toStr.Substring(5));
                            return false;
                        }
                    }
                    else
                    {
                        if (general.ISVALROTRASOFTWARE)
                        {
                            MessageBox.Show(
                                myLib.StringheFunct.CercaStringa(140, this._datiglob.StringheGlobali, 0, true) + " " +
                                myLib.general.CodificaVersioneFW(pInterf, toStr.Substring(0, 4), cliente.TipoCentrale) + " " +
                                toStr.Substring(5));
                            return false;
                        }
                    }
                    double revDouble = double.Parse(toStr.Substring(0, 4), nfi);
                    // "3" becomes "3." and then "3.0", three characters, which is exactly what the
                    // comparison below reads.
                    if (releaseattuale.Length == 1)
                    {
                        releaseattuale += ".";
                        releaseattuale = releaseattuale.PadRight(3, '0');
                    }
                    //controllo se hanno le stesse versione principale (1.xx - 2.xx - ....)
                    if (toStr.Substring(0, 3) != releaseattuale.Substring(0, 3))
                    {
                        MessageBox.Show(
                            myLib.StringheFunct.CercaStringa(140, _datiglob.StringheGlobali, 0, true) + " " +
                            myLib.general.CodificaVersioneFW(pInterf, toStr.Substring(0, 4), cliente.TipoCentrale) + " " +
                            toStr.Substring(5));
                        return false;
                    }

                    // Same independent range tests as the logger variant; no match leaves the
                    // mappaRam layout unchanged.
                    if ((revDouble >= double.Parse(REV_10, nfi)) && (revDouble <= double.Parse(REV_109, nfi)))
                    {
                        mappaRam.InizializzaRam_1_00(this._cliente.Modello);
                    }
                    if ((revDouble >= double.Parse(REV_20, nfi)) && (revDouble <= double.Parse(REV_209, nfi)))
                    {
                        mappaRam.InizializzaRam_2_00(this._cliente.Modello);
                    }
                    if ((revDouble >= double.Parse(REV_21, nfi)) && (revDouble <= double.Parse(REV_219, nfi)))
                    {
                        mappaRam.InizializzaRam_2_10(this._cliente.Modello);
                    }
                    if ((revDouble >= double.Parse(REV_30, nfi)) && (revDouble <= double.Parse(REV_309, nfi)))
                    {
                        mappaRam.InizializzaRam_3_00(this._cliente.Modello);
                    }
                    if ((revDouble >= double.Parse(REV_40, nfi)) && (revDouble <= double.Parse(REV_409, nfi)))
                    {
                        mappaRam.InizializzaRam_4_00(this._cliente.Modello);
                    }
                    if ((revDouble >= double.Parse(REV_50, nfi)) && (revDouble <= double.Parse(REV_509, nfi)))
                    {
                        mappaRam.InizializzaRam_5_00(this._cliente.Modello);
                    }

                    // Normalised as in the logger variant: 2.0 gives "2.00" and 2.1 gives "2.10".
                    _ram.firmware = Convert.ToString(revDouble).Replace(',', '.');
                    if (_ram.firmware.Length == 1)
                    {
                        _ram.firmware = _ram.firmware + ".";
                        _ram.firmware = _ram.firmware.PadRight(4, '0');
                    }
                    if (_ram.firmware.Length == 3)
                    {
                        _ram.firmware = _ram.firmware.PadRight(4, '0');
                    }                    
                    // The tab title uses the first model name (index 0) and is written before the
                    // model check.
                    if ((cliente.Nome == ""))
                    {
                        UltraTab tab = ActiveTab.SelectedTab;
                        tab.Text = _datiglob.TipiCentrale[cliente.TipoCentrale].nome + " " + //nome Tipo Centrale
                            _datiglob.TipiCentrale[cliente.TipoCentrale].modello[0] + " " + // Modello
                                myLib.general.CodificaVersioneFW(pInterf, _ram.firmware, cliente.TipoCentrale);//firmware xx.xx                       
                    }
                    else
                    {
                        UltraTab tab = ActiveTab.SelectedTab;
                        tab.Text = _datiglob.TipiCentrale[cliente.TipoCentrale].nome + " " + //nome Tipo Centrale
                            _datiglob.TipiCentrale[cliente.TipoCentrale].modello[0] + " " + // Modello
                                myLib.general.CodificaVersioneFW(pInterf, _ram.firmware, cliente.TipoCentrale) + // firmware xx.xx
                                    " - " + // separatore
                                        cliente.Nome; // nome banca dati
                    }
                    // Unknown codes leave mod at 255, so the check below fails for them.
                    if (toStr.Substring(5, 5) == "00515") mod = 0;
                    if (toStr.Substring(5, 5) == "01050") mod = 1;
                    if (toStr.Substring(5, 5) == "10100") mod = 2;                    
                    if (toStr.Substring(5, 5) == "00505") mod = 3;
                    if (cliente.Modello != mod)
                    {
                        this.MessaggioErrore("{0x0044}", 4, 0);
                        return false;
                    }
                    if (this.PortaSeriale == 255) return false;
                    TeleassistenzaAbilitata = true;
                    // The same five firmware prefixes skip IsEnableInstallatore. Here they are
                    // read from this._cliente, not from the cliente parameter.
                    if (this._cliente.Firmware.Substring(0, 3) != "1.0" &
                        this._cliente.Firmware.Substring(0, 3) != "2.0" &
                        this._cliente.Firmware.Substring(0, 3) != "2.1" &
                        this._cliente.Firmware.Substring(0, 3) != "3.0" &
                        this._cliente.Firmware.Substring(0, 3) != "4.0")
                        TeleassistenzaAbilitata = this.IsEnableInstallatore();
                    if (TeleassistenzaAbilitata)
                    {
                        //se non stiamo già comunicando con il programma,leggo pin 
                        if (this.IsConnected() == false)
                        {
                            //Controllo se il pin del programma inserito è corretto
                            parserr = read_d_d(buffer2, 6, mappaRam.eep_pin_codici + (6 * general.MAX_NUM_CODICI), 6, 255, 0, this.PortaSeriale, 0);
                            // The PIN slot and the byte-to-text rule are the same as in the other
                            // readers.
                            if (parserr == 0)
                            {
                                for (byte k = 0; k < 6; k++)
                                    if (buffer2[k] != 255)
                                        pin = pin + buffer2[k].ToString();

                                if (pinInstallatore != pin)
                                {
                                    this.MessaggioErrore("{0x0045}", 5, 0);
                                    return false;
                                }
                                else
                                {                                   
                                    // A correct PIN is not enough: VerificaStatoCentrale must also
                                    // pass before true is returned.
                                    if (!this.VerificaStatoCentrale()) return false;
                                    return true;
                                }
                            }                            
                            else
                            {
                                this.MessaggioErrore("{0x0046}", parserr, 0);
                                return false;
                            }
                        }
                        else //in caso contrario vuol dire che è già stato verificato prima dell'esecuzione del programma
                        {                            
                            // With a connection already open the PIN read is skipped, but the
                            // panel state is still checked.
                            if (!this.VerificaStatoCentrale()) return false;
                            return true;
                        }
                    }
                    else
                    {
                        // The same error string as a failed PIN read is used, with detail 7
                        // instead of parserr.
                        this.MessaggioErrore("{0x0046}", 7, 0);
                        return false;
                    }

                }
                else
                {
                    // The revision read failed before any check ran.
                    this.MessaggioErrore("{0x0047}", parserr, 0);
                    return false;
                }
            }
            catch
            {
                return false;
            }

            
        }
        /// <summary>
        /// Variant with a retried revision read. It updates no tab and skips the teleassistance
        /// permission and IsConnected tests. It reads and compares the PIN whenever the model check
        /// passes, and it still shows MessageBox dialogs for family and release mismatches.
        /// </summary>
        public bool LeggiRevisioneFirmwareNoMsgCtrl(string releaseattuale, ref globaldef.globaldatatype.DatiAnagrafici cliente, string pinInstallatore)
        {
            Personal.personalSettings pInterf = new Personal.personalSettings();            
            byte[] buffer = new byte[mappaRam.MAX_STRUCT_REVISION];
            byte[] buffer2 = new byte[6];
            string toStr = "";
            string toStr1 = "";
            string pin = "";
            byte mod = 255;
            byte parserr;
            // Counts retries of the revision read; three retries allow four attempts in total.
            byte cnt = 0;
            if (this.PortaSeriale == 255) return false;
            try
            {
                parserr = read_d_d(buffer, mappaRam.MAX_STRUCT_REVISION, mappaRam.k_revision, mappaRam.MAX_STRUCT_REVISION, 0, 0, this.PortaSeriale, 0);
                // Each retry waits 200 ms and rechecks PortaSeriale. The loop stops at the first
                // successful read or after the third retry.
                while (parserr != 0 & cnt < 3)
                {
                    System.Threading.Thread.Sleep(200);
                    if (this.PortaSeriale == 255) return false;
                    parserr = read_d_d(buffer, mappaRam.MAX_STRUCT_REVISION, mappaRam.k_revision, mappaRam.MAX_STRUCT_REVISION, 0, 0, this.PortaSeriale, 0);
                    cnt++;
                }
                // parserr now holds the result of the last attempt.
                if (parserr == 0)
                {
                    byteToStr(buffer, (byte)mappaRam.MAX_STRUCT_REVISION, ref toStr);
                    // Same rebuild as the other readers: decoded first four characters, a space,
                    // then the record from index 5.
                    toStr = myLib.general.DecodificaVersioneFW(pInterf, toStr.Substring(0, 4)) + " " + toStr.Substring(5);
                    System.Globalization.NumberFormatInfo nfi = new System.Globalization.NumberFormatInfo();
                    nfi.NumberDecimalSeparator = ".";
                    if (toStr.Substring(11, 1) == "S")
                    {
                        if (!general.ISVALROTRASOFTWARE)
                        {
                            MessageBox.Show(
                                myLib.StringheFunct.CercaStringa(140, this._datiglob.StringheGlobali, 0, true) + " " +
                                myLib.general.CodificaVersioneFW(pInterf, toStr.Substring(0, 4), cliente.TipoCentrale) + " " +
                                toStr.Substring(5));
                            return false;
                        }
                    }
                    else
                    {
                        if (general.ISVALROTRASOFTWARE)
                        {
                            MessageBox.Show(
                                myLib.StringheFunct.CercaStringa(140, this._datiglob.StringheGlobali, 0, true) + " " +
                                myLib.general.CodificaVersioneFW(pInterf, toStr.Substring(0, 4), cliente.TipoCentrale) + " " +
                                toStr.Substring(5));
                            return false;
                        }
                    }
                    // releaseattuale is used as passed, with no padding, so a one-character
                    // release makes the Substring below throw and the method return false from the
                    // catch.
                    double revDouble = double.Parse(toStr.Substring(0, 4), nfi);                    
                    //controllo se hanno le stesse versione principale (1.xx - 2.xx - ....)
                    if (toStr.Substring(0, 3) != releaseattuale.Substring(0, 3))
                    {
                        MessageBox.Show(
                            myLib.StringheFunct.CercaStringa(140, _datiglob.StringheGlobali, 0, true) + " " +
                            myLib.general.CodificaVersioneFW(pInterf, toStr.Substring(0, 4), cliente.TipoCentrale) + " " +
                            toStr.Substring(5));
                        return false;
                    }
                    
                    // Independent range tests as in the other readers; a revision outside all
                    // ranges leaves mappaRam as it was.
                    if ((revDouble >= double.Parse(REV_10, nfi)) && (revDouble <= double.Parse(REV_109, nfi)))
                    {
                        mappaRam.InizializzaRam_1_00(this._cliente.Modello);
                    }
                    if ((revDouble >= double.Parse(REV_20, nfi)) && (revDouble <= double.Parse(REV_209, nfi)))
                    {
                        mappaRam.InizializzaRam_2_00(this._cliente.Modello);
                    }
                    if ((revDouble >= double.Parse(REV_21, nfi)) && (revDouble <= double.Parse(REV_219, nfi)))
                    {
                        mappaRam.InizializzaRam_2_10(this._cliente.Modello);
                    }
                    if ((revDouble >= double.Parse(REV_30, nfi)) && (revDouble <= double.Parse(REV_309, nfi)))
                    {
                        mappaRam.InizializzaRam_3_00(this._cliente.Modello);
                    }
                    if ((revDouble >= double.Parse(REV_40, nfi)) && (revDouble <= double.Parse(REV_409, nfi)))
                    {
                        mappaRam.InizializzaRam_4_00(this._cliente.Modello);
                    }
                    if ((revDouble >= double.Parse(REV_50, nfi)) && (revDouble <= double.Parse(REV_509, nfi)))
                    {
                        mappaRam.InizializzaRam_5_00(this._cliente.Modello);
                    }

                    // _ram.firmware is still set and padded to x.yy, though no tab title is
                    // written in this method.
                    _ram.firmware = Convert.ToString(revDouble).Replace(',', '.');
                    if (_ram.firmware.Length == 1)
                    {
                        _ram.firmware = _ram.firmware + ".";
                        _ram.firmware = _ram.firmware.PadRight(4, '0');
                    }
                    if (_ram.firmware.Length == 3)
                    {
                        _ram.firmware = _ram.firmware.PadRight(4, '0');
                    }                    
                    // Unknown codes leave mod at 255, so they fail the model check below.
                    if (toStr.Substring(5, 5) == "00515") mod = 0;
                    if (toStr.Substring(5, 5) == "01050") mod = 1;
                    if (toStr.Substring(5, 5) == "10100") mod = 2;                    
                    if (toStr.Substring(5, 5) == "00505") mod = 3;
                    if (cliente.Modello != mod)
                    {
                        this.MessaggioErrore("{0x0048}", 4, 0);
                        return false;
                    }
                    // A port of 255 stops before the PIN read; otherwise the PIN is read whether
                    // or not a connection is open.
                    if (this.PortaSeriale == 255) return false;
                    //Controllo se il pin del programma inserito è corretto
                    parserr = read_d_d(buffer2, 6, mappaRam.eep_pin_codici + (6 * general.MAX_NUM_CODICI), 6, 255, 0, this.PortaSeriale, 0);
                    if (parserr == 0)
                    {
                        // 255 bytes are skipped and the others are appended as decimal text, as in
                        // the other PIN checks.
                        for (byte k = 0; k < 6; k++)
                            if (buffer2[k] != 255)
                                pin = pin + buffer2[k].ToString();

                        if (pinInstallatore != pin)
                        {
                            this.MessaggioErrore("{0x0049}", 5, 0);
                            return false;
                        }
                        else
                        {
                            return true;
                        }
                    }
                    else
                    {
                        // The PIN read failed, and parserr is the detail.
                        this.MessaggioErrore("{0x0050}", parserr, 0);
                        return false;
                    }

                }
                else
                {
                    // All four revision attempts failed, and the last parserr is reported.
                    this.MessaggioErrore("{0x0051}", parserr, 0);
                    return false;
                }
            }
            catch
            {
                // Exceptions become false with no message, including the Substring error from an
                // unpadded one-character release.
                return false;
            }
        }
    }
}
