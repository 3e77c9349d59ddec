/*
 * Moves configuration and voice-message data between the in-memory image general.Tag_RAM_Globale
 * and the panel over the serial port. Every transfer goes through read_d_d and write_d_d on
 * this.PortaSeriale, and each public method gives up at once when that port is 0xFF.
 * ScriviTerminali picks a writer from the first three characters of _cliente.Firmware; the 6.0
 * writer packs terminals, zones and outputs into flat byte arrays and writes them in a chain that
 * stops at the first failure. The message methods treat a byte buffer as a table of 10-byte
 * headers at slot*10, each pointing to a body stored at the same offsets as in panel memory.
 */
using System;
using System.Text;
using System.Windows.Forms;
using System.Data;
using Centrale7;


namespace Centrale7
{
    partial class Comm
    {
        //******************************************************
        // Scrive Terminali Fisici/Logici/Uscite su Centrale
        //******************************************************
        public bool ScriviTerminali60(ref general.Tag_RAM_Globale _ram, ref ToolStripProgressBar pb1)
        {
            ASCIIEncoding codifica = new ASCIIEncoding();
            // The step results stay at 0xFF until their step runs. ris3 is set by both
            // description-pointer reads, first for the zone descriptions and again for the output
            // descriptions, so after the second read it holds that read's result.
            byte returncode1 = 0x00FF;
            byte returncode2 = 0x00FF;
            byte returncode3 = 0x00FF;
            byte returncode4 = 0x00FF;
            byte ris1 = 0x00FF;
            byte ris2 = 0x00FF;
            byte ris3 = 0x00FF;
            byte ris4 = 0x00FF;
            byte ris5 = 0x00FF;
            byte ris6 = 0x00FF;
            Int32 indirizzo_ssl = 0;
            Int32 pointer = 0;
            byte[] b = new Byte[2];
            byte[] btemp = new Byte[2];
            // One byte per physical terminal, copied straight from VettoreTerminaliFisici.
            byte[] btermfisici = new Byte[general.MAX_NUM_TERMINALI_FISICI];
            // Each logical terminal owns a block of MAX_NUM_DATI_TERMINALI bytes starting at
            // pointer*MAX_NUM_DATI_TERMINALI. The loop below fills offsets 0 to 11 of each block.
            byte[] bterm = new Byte[general.MAX_NUM_TERMINALI_LOGICI * general.MAX_NUM_DATI_TERMINALI];
            // Two 16-byte descriptions per logical terminal, matching the loop that runs to
            // MAX_NUM_TERMINALI_LOGICI*2.
            byte[] bdescterm = new Byte[general.MAX_NUM_TERMINALI_LOGICI * 2 * 16];
            // There are twice as many zones as logical terminals, each with a
            // MAX_NUM_DATI_ZONE-byte block. The loop fills offsets 0 to 8 of each block.
            byte[] bzone = new Byte[general.MAX_NUM_TERMINALI_LOGICI * 2 * general.MAX_NUM_DATI_ZONE];
            byte[] brele = new Byte[general.MAX_NUM_USCITE_FISSE * 2];
            byte[] bdescrele = new Byte[general.MAX_NUM_USCITE_FISSE * 16];
            // Four bytes per physical terminal, filled as two 16-bit IDs of two bytes each.
            byte[] bsendid = new Byte[general.MAX_NUM_TERMINALI_FISICI * 4];
            byte[] baltreOpOut = null;    // Altre opzioni uscite 
            byte[] biconeout = null;      // Icone uscite

            byte[] bdapassare16 = new Byte[16];
            Int32 offsetIndirizziLogos = 0;

            // Controlla la porta seriale
            if (this.PortaSeriale == 0xFF) return false;

            // Firmware must be at least three characters long, or Substring throws. Firmware 3.0,
            // 4.0, 5.0 and 5.1 on Modello 2 add 0x10000 to the description addresses read from the
            // panel. Every other combination, apart from the 6.0 case below, uses those addresses
            // as read.
            if ((this._cliente.Firmware.Substring(0,3) == "3.0" || 
                this._cliente.Firmware.Substring(0,3) == "4.0" ||
                this._cliente.Firmware.Substring(0,3) == "5.0" ||
                this._cliente.Firmware.Substring(0,3) == "5.1")  && this._cliente.Modello == 2)
                offsetIndirizziLogos = 0x10000;

            // On firmware 6.0 both Modello 1 and 2 take the same 0x10000 offset; other models keep
            // offset 0.
            if(this._cliente.Firmware.Substring(0,3) == "6.0" && (this._cliente.Modello == 1 || this._cliente.Modello == 2))
                offsetIndirizziLogos = 0x10000;

            // Abilita barra avanzamento
            pb1.Visible = true;
            pb1.Minimum = 0;
            // Maximum 5 matches the five Value steps set between the write groups below, so the
            // bar reaches full just before the last writes.
            pb1.Maximum = 5;
            pb1.Value = 0;

            //-------------------------------------------
            // VALIDITA' DATI
            //-------------------------------------------
            for (pointer = 0; pointer < general.MAX_NUM_TERMINALI_FISICI; pointer++)
                btermfisici[pointer] = _ram.VettoreTerminaliFisici[pointer];

            for (pointer = 0; pointer < general.MAX_NUM_TERMINALI_LOGICI; pointer++)
            {
                // Example: logical terminal 3 writes its five thresholds to
                // 3*MAX_NUM_DATI_TERMINALI + 0 through + 4, then balance, the three levels, time,
                // output options and type at + 5 to + 11.
                bterm[pointer * general.MAX_NUM_DATI_TERMINALI] = _ram.Terminali[pointer].soglie[0];
                bterm[pointer * general.MAX_NUM_DATI_TERMINALI + 1] = _ram.Terminali[pointer].soglie[1];
                bterm[pointer * general.MAX_NUM_DATI_TERMINALI + 2] = _ram.Terminali[pointer].soglie[2];
                bterm[pointer * general.MAX_NUM_DATI_TERMINALI + 3] = _ram.Terminali[pointer].soglie[3];
                bterm[pointer * general.MAX_NUM_DATI_TERMINALI + 4] = _ram.Terminali[pointer].soglie[4];
                bterm[pointer * general.MAX_NUM_DATI_TERMINALI + 5] = _ram.Terminali[pointer].bilanciamento;
                bterm[pointer * general.MAX_NUM_DATI_TERMINALI + 6] = _ram.Terminali[pointer].livelli_1;
                bterm[pointer * general.MAX_NUM_DATI_TERMINALI + 7] = _ram.Terminali[pointer].livelli_2;
                bterm[pointer * general.MAX_NUM_DATI_TERMINALI + 8] = _ram.Terminali[pointer].livelli_3;
                // A stored tempo_mono of 0x80 is sent as 0; every other value is sent unchanged.
                // The same mapping is applied to zone sensibilita and output tempo_mono below.
                if (_ram.Terminali[pointer].tempo_mono == 0x80)
                    bterm[pointer * general.MAX_NUM_DATI_TERMINALI + 9] = 0;
                else
                    bterm[pointer * general.MAX_NUM_DATI_TERMINALI + 9] = _ram.Terminali[pointer].tempo_mono;
                bterm[pointer * general.MAX_NUM_DATI_TERMINALI + 10] = _ram.Terminali[pointer].opt_out.opzioni;
                bterm[pointer * general.MAX_NUM_DATI_TERMINALI + 11] = _ram.Terminali[pointer].tipo_term;
            }

            // Descrizioni.logici and Zone must each hold at least MAX_NUM_TERMINALI_LOGICI*2
            // entries, since both are indexed by this loop.
            for (pointer = 0; pointer < (general.MAX_NUM_TERMINALI_LOGICI * 2); pointer++)
            {
                // PadRight only lengthens, so a description of 16 or more characters is used as
                // is. Only the first 16 bytes of the result are copied, and the result must have
                // at least 16 bytes.
                bdapassare16 = MyGetBytes(_ram.Descrizioni.logici[pointer].descrizione.PadRight(16, ' '));

                for (byte j = 0; j < 16; j++) bdescterm[pointer * 16 + j] = bdapassare16[j];
                
                // BitConverter uses host byte order, which puts the low byte first on
                // little-endian machines. Only the first two bytes are kept, as the first two
                // bytes of the zone block.
                b = BitConverter.GetBytes(_ram.Zone[pointer].Aree);
                bzone[pointer * general.MAX_NUM_DATI_ZONE] = b[0];
                bzone[pointer * general.MAX_NUM_DATI_ZONE + 1] = b[1];
                bzone[pointer * general.MAX_NUM_DATI_ZONE + 2] = _ram.Zone[pointer].tipo_zona;
                bzone[pointer * general.MAX_NUM_DATI_ZONE + 3] = _ram.Zone[pointer].opzioni;
                bzone[pointer * general.MAX_NUM_DATI_ZONE + 4] = _ram.Zone[pointer].opzioni1;
                bzone[pointer * general.MAX_NUM_DATI_ZONE + 5] = _ram.Zone[pointer].cicli;
                bzone[pointer * general.MAX_NUM_DATI_ZONE + 6] = _ram.Zone[pointer].durata;
                if (_ram.Zone[pointer].sensibilita == 0x80)
                    bzone[pointer * general.MAX_NUM_DATI_ZONE + 7] = 0;
                else
                    bzone[pointer * general.MAX_NUM_DATI_ZONE + 7] = _ram.Zone[pointer].sensibilita;
                bzone[pointer * general.MAX_NUM_DATI_ZONE + 8] = _ram.Zone[pointer].impulsi;
            }

            // Each fixed output takes two bytes, time then options, and one 16-byte description.
            for (pointer = 0; pointer < general.MAX_NUM_USCITE_FISSE; pointer++)
            {
                if (_ram.Uscite[pointer].tempo_mono == 0x80)
                    brele[pointer * 2] = 0;
                else
                    brele[pointer * 2] = _ram.Uscite[pointer].tempo_mono;
                brele[pointer * 2 + 1] = _ram.Uscite[pointer].opt_out.opzioni;

                bdapassare16 = MyGetBytes(_ram.Descrizioni.uscitefisse[pointer].descrizione.PadRight(16, ' '));

                for (byte j = 0; j < 16; j++) bdescrele[pointer * 16 + j] = bdapassare16[j];
                
            }

            // Each 16-bit ID is stored low byte first at 2*pointer. Example: 0x1234 gives
            // bsendid[2p] = 0x34 and bsendid[2p+1] = 0x12. With 2*MAX_NUM_TERMINALI_FISICI IDs of
            // two bytes each, the 4-bytes-per-terminal buffer is filled exactly.
            for (pointer = 0; pointer < (general.MAX_NUM_TERMINALI_FISICI * 2); pointer++)
            {
                bsendid[2 * pointer + 1] = (byte)(_ram.VettoreContactIDTerminaliFisici[pointer] >> 8);
                bsendid[2 * pointer] = (byte)_ram.VettoreContactIDTerminaliFisici[pointer];
            }
            // Cloning a byte array copies its bytes, so the writes below send a snapshot. Only the
            // first MAX_NUM_TERMINALI_LOGICI bytes of each copy are written.
            baltreOpOut = (byte[])_ram.VettoreAltreOpzioniUscite.Clone();
            biconeout = (byte[])_ram.VettoreIconeUscite.Clone();
            
            //-------------------------------------------
            // SCRITTURA RAM
            //-------------------------------------------

            // Terminali Fisici
            pb1.Value = 1;
            // The first write always runs. Each later write runs only when every earlier result is
            // 0, so panel memory is written in this fixed order and nothing after the first
            // failing step is touched.
            returncode1 = this.write_d_d(btermfisici, general.MAX_NUM_TERMINALI_FISICI, mappaRam.eep_prg_term_cent, general.MAX_NUM_TERMINALI_FISICI, 0xFF, 0, this.PortaSeriale, 0);
            pb1.Value = 2;
            // Terminali Logici
            if (returncode1 == 0) returncode2 = this.write_d_d(bterm, general.MAX_NUM_TERMINALI_LOGICI * general.MAX_NUM_DATI_TERMINALI, mappaRam.eep_prg_terminals, general.MAX_NUM_TERMINALI_LOGICI * general.MAX_NUM_DATI_TERMINALI, 0xFF, 0, this.PortaSeriale, 0);
            pb1.Value = 3;
            // Descrizioni Terminali Logici
            if ((returncode1 == 0) & (returncode2 == 0))
            {
                // The pointer read reuses b. A failure here skips the write below, which would
                // otherwise go to the address built from whatever b held.
                returncode3 = ris3 = this.read_d_d(b, 2, mappaRam.k_sw_str_zone, 2, 0x00, 0, this.PortaSeriale, 0);
                // The pointer is little-endian, with b[0] as the low byte. Example: b = {0x20,
                // 0x05} with offset 0x10000 gives 0x0520 + 0x10000 = 0x10520 as the description
                // address.
                indirizzo_ssl = b[1] * 0x100 + b[0] + offsetIndirizziLogos;
                if (returncode3 == 0) returncode3 = this.write_d_d(bdescterm, general.MAX_NUM_TERMINALI_LOGICI * 2 * 16, indirizzo_ssl, general.MAX_NUM_TERMINALI_LOGICI * 2 * 16, 0xFF, 0, this.PortaSeriale, 0);
            }
            pb1.Value = 4;
            // Zone Terminali Logici
            if ((returncode1 == 0) & (returncode2 == 0) & (returncode3 == 0)) returncode4 = this.write_d_d(bzone, general.MAX_NUM_TERMINALI_LOGICI * 2 * general.MAX_NUM_DATI_ZONE, mappaRam.eep_prg_zones, general.MAX_NUM_TERMINALI_LOGICI * 2 * general.MAX_NUM_DATI_ZONE,  0xFF, 0, this.PortaSeriale, 0);
            pb1.Value = 5;

            // Uscite Fisse
            if ((returncode1 == 0) & (returncode2 == 0) & (returncode3 == 0) & (returncode4 == 0)) ris1 = this.write_d_d(brele, general.MAX_NUM_USCITE_FISSE * 2, mappaRam.eep_prg_term_onboard, general.MAX_NUM_USCITE_FISSE * 2,0xFF, 0, this.PortaSeriale, 0);
            // Descrizioni Uscite Fisse
            if ((returncode1 == 0) & (returncode2 == 0) & (returncode3 == 0) & (returncode4 == 0) & (ris1 == 0))
            {
                // This is the same pointer read as for the zone descriptions, but from
                // k_sw_str_rele. Its result goes to ris3 for error reporting and to ris2 to gate
                // the write.
                ris2 = ris3 = this.read_d_d(b, 2, mappaRam.k_sw_str_rele, 2, 0x00, 0, this.PortaSeriale, 0);
                indirizzo_ssl = b[1] * 0x100 + b[0] + offsetIndirizziLogos;
                if (ris2 == 0) ris2 = this.write_d_d(bdescrele, general.MAX_NUM_USCITE_FISSE * 16, indirizzo_ssl, general.MAX_NUM_USCITE_FISSE * 16, 0xFF, 0, this.PortaSeriale, 0);
            }
            // Contact ID Terminali Fisici
            if ((returncode1 == 0) & (returncode2 == 0) & (returncode3 == 0) & (returncode4 == 0) & (ris1 == 0) & (ris2 == 0)) ris4 = this.write_d_d(bsendid, general.MAX_NUM_TERMINALI_FISICI * 4, mappaRam.eep_cid_numbers, general.MAX_NUM_TERMINALI_FISICI * 4,0xFF, 0, this.PortaSeriale, 0);

            //Altre Opzioni Uscite
            if ((returncode1 == 0) & (returncode2 == 0) & (returncode3 == 0) & (returncode4 == 0) & (ris1 == 0) & (ris2 == 0) & (ris4 == 0)) ris5 = this.write_d_d(baltreOpOut, general.MAX_NUM_TERMINALI_LOGICI, mappaRam.eep_add_opt_out, general.MAX_NUM_TERMINALI_LOGICI, 0xFF, 0, this.PortaSeriale, 0);

            //Icone Uscite (S7040 e S7520)
            if ((returncode1 == 0) & (returncode2 == 0) & (returncode3 == 0) & (returncode4 == 0) & (ris1 == 0) & (ris2 == 0) & (ris4 == 0) & (ris5 == 0)) ris6 = this.write_d_d(biconeout, general.MAX_NUM_TERMINALI_LOGICI, mappaRam.eep_icon_out, general.MAX_NUM_TERMINALI_LOGICI, 0xFF, 0, this.PortaSeriale, 0);
           

            // Disabilita barra avanzamento
            pb1.Visible = false;

            // Every step result starts at 0xFF, so a step skipped after an earlier failure also
            // counts as failure. True is returned only when every write ran and returned 0. A
            // failed pointer read counts through returncode3 or ris2, the step it stops.
            if ((returncode1 == 0) & (returncode2 == 0) & (returncode3 == 0) & (returncode4 == 0) & (ris1 == 0) & (ris2 == 0) & (ris4 == 0) & (ris5 == 0) & (ris6 == 0) )
            {
                return true;
            }
            else
            {
                // Only the first non-zero result in this order is reported. returncode4 and ris1
                // share one message code, and ris2 through ris6 share another. ris3 is tested
                // after returncode3: a failed first pointer read is caught by returncode3. A
                // non-zero ris3 with returncode3 at 0 can only come from the second pointer read,
                // and it is reported before ris2, which holds the same value.
                if (returncode1 != 0) this.MessaggioErrore("{0x0235}", returncode1, 0);
                else if (returncode2 != 0) this.MessaggioErrore("{0x0236}", returncode2, 0);
                else if (returncode3 != 0) this.MessaggioErrore("{0x0237}", returncode3, 0);
                else if (ris3 != 0) this.MessaggioErrore("{0x0238}", ris3, 0);
                else if (returncode4 != 0) this.MessaggioErrore("{0x0239}", returncode4, 0);
                else if (ris1 != 0) this.MessaggioErrore("{0x0239}", ris1, 0);
                else if (ris2 != 0) this.MessaggioErrore("{0x0738}", ris2, 0);
                else if (ris4 != 0) this.MessaggioErrore("{0x0738}", ris4, 0);
                else if (ris5 != 0) this.MessaggioErrore("{0x0738}", ris5, 0);
                else if (ris6 != 0) this.MessaggioErrore("{0x0738}", ris6, 0);
                return false;
            }

        }
        
        //================================================
        // OPERAZIONI SELEZIONE FIRMWARE LOGOS
        //================================================

        public bool ScriviTerminali(ref general.Tag_RAM_Globale _ram, ref ToolStripProgressBar pb1)
        {
            // Only the 6.0 writer is part of this file; the other version writers live elsewhere
            // in the class.
            bool result = false;

            //Esegui operazione in base alla versione
            switch (this._cliente.Firmware.Substring(0, 3))
            {

                // Dispatch uses the first three characters of Firmware. Any prefix not listed, for
                // example "7.0", falls to the default and is written with the 6.0 layout.
                case "1.0":
                case "2.0":
                case "2.1":
                    result = this.ScriviTerminali10_20(ref _ram, ref pb1);
                    break;
                case "3.0":
                case "4.0":
                    result = this.ScriviTerminali30(ref _ram, ref pb1);
                    break;
                case "5.0":
                case "5.1":
                    result = this.ScriviTerminali50(ref _ram, ref pb1);
                    break;
                case "6.0":
                    result = this.ScriviTerminali60(ref _ram, ref pb1);
                    break;
                default:
                    result = this.ScriviTerminali60(ref _ram, ref pb1); //Forza il costruttore v6.0
                    break;
                
            }

            return result;
        }
        
        //******************************************************
        // Legge la versione della scheda logos
        //******************************************************
        public string LeggiVersioneSchedaLogos()
        {
            ASCIIEncoding codifica;
            byte[] bvers = new Byte[16];
            byte returncode;
            String returnvalue = "";

            // Controlla la porta seriale
            if (this.PortaSeriale == 0xFF) return "";
            // Reads the 16-byte block at the fixed panel address 0x41FFF0, the same block
            // ScriviVersioneSmartLogos writes.
            returncode = this.read_d_d(bvers, 16, 0x41FFF0, 16, 0xFE, 0, this.PortaSeriale, 0);
            if (returncode == 0)
            {
                codifica = new ASCIIEncoding();
                // The decoded string always has 16 characters, so Substring(0, 3) cannot throw
                // here. ASCIIEncoding turns bytes above 0x7F into '?'.
                returnvalue = codifica.GetString(bvers).Substring(0, 3);

            }
            else
            {
                // A closed port and a failed read both return an empty string, so callers cannot
                // tell the two apart by the result.
                returnvalue = "";
            }

            return returnvalue;
        }

        //******************************************************
        //Verifica la versione della scheda
        //******************************************************
        public Boolean VerificaVersioneSchedaLogos()
        {
            ASCIIEncoding codifica;
            byte[] bvers = new Byte[16];
            byte returncode;
            String returnvalue = "";

            // Controlla la porta seriale
            if (this.PortaSeriale == 0xFF) return false;
            // Same 16-byte read as LeggiVersioneSchedaLogos. A failed read leaves an empty string,
            // which fails every version test below.
            returncode = this.read_d_d(bvers, 16, 0x41FFF0, 16, 0xFE, 0, this.PortaSeriale, 0);
            if (returncode == 0)
            {
                codifica = new ASCIIEncoding();
                returnvalue = codifica.GetString(bvers).Substring(0, 3);
            }
            else
            {
                returnvalue = "";
            }

            //Verifica versione scheda 
            switch (this._cliente.Firmware.Substring(0, 3))
            {
                // Firmware 1.0 also accepts "???". That is what ASCIIEncoding produces when the
                // first three bytes are all above 0x7F, for example all 0xFF.
                case "1.0":
                    if (returnvalue != "1.0" && returnvalue != "???")
                    {
                        // CercaStringa looks up the text shown to the user; each firmware case
                        // passes its own number, 120 to 122.
                        System.Windows.Forms.MessageBox.Show(myLib.StringheFunct.CercaStringa(9406, this._datiglob.StringheGlobali, 120, true));
                        return false;
                    }
                    break;

                // Firmware 2.0 and 2.1 both require the board to report "2.0".
                case "2.0":
                case "2.1":
                    if (returnvalue != "2.0")
                    {
                        System.Windows.Forms.MessageBox.Show(myLib.StringheFunct.CercaStringa(9406, this._datiglob.StringheGlobali, 121, true));
                        return false;
                    }
                    break;

                case "3.0":
                    if (returnvalue != "3.0")
                    {
                        System.Windows.Forms.MessageBox.Show(myLib.StringheFunct.CercaStringa(9406, this._datiglob.StringheGlobali, 122, true));
                        return false;
                    }
                    break;
            }

            
            return true;
        }
       
        //******************************************************
        // Legge messaggi dalla Centrale
        //******************************************************
        public Boolean LeggiMessaggiBassoLivello(ref byte[] buffmsg, int quale)
        {
            // Works on a caller-supplied buffer instead of the RAM image and skips the board
            // version check that LeggiMessaggi makes.
            int CurPtrIndex, LastPtrIndex, EndPtrIndex;
            byte returncode = 0xFF;

            // Controlla la porta seriale
            if (this.PortaSeriale == 0xFF) return false;

            // The slot's header sits at quale*10, both as the panel address and as the index in
            // buffmsg, so the buffer mirrors panel memory byte for byte.
            CurPtrIndex = quale * 10;
            byte[] btemp = new byte[10];

            returncode = this.read_d_d(btemp, 10, CurPtrIndex, 10, 0xFE, 0, this.PortaSeriale, 0);
            if (returncode != 0)
            {
                this.MessaggioErrore("{0x0240}", returncode, 0);
                return false;
            }

            // All ten header bytes are copied; only bytes 0 to 7 are read back as pointers here.
            buffmsg[quale * 10] = btemp[0];
            buffmsg[quale * 10 + 1] = btemp[1];
            buffmsg[quale * 10 + 2] = btemp[2];
            buffmsg[quale * 10 + 3] = btemp[3];
            buffmsg[quale * 10 + 4] = btemp[4];
            buffmsg[quale * 10 + 5] = btemp[5];
            buffmsg[quale * 10 + 6] = btemp[6];
            buffmsg[quale * 10 + 7] = btemp[7];
            buffmsg[quale * 10 + 8] = btemp[8];
            buffmsg[quale * 10 + 9] = btemp[9];

            // When message_is_void reports the slot as void, only its header is updated and the
            // method still returns true.
            if (!message_is_void(buffmsg, general.SIZE_DATA_FLASH, quale))
            {
                // Bytes 0 to 3 form the little-endian start address of the body. Example: {0x00,
                // 0x10, 0x02, 0x00} gives 0x021000 = 135168. Bytes 4 to 7 form the end address,
                // which is exclusive.
                EndPtrIndex = buffmsg[quale * 10] + buffmsg[quale * 10 + 1] * 256 + buffmsg[quale * 10 + 2] * 256 * 256 + buffmsg[quale * 10 + 3] * 256 * 256 * 256;

                LastPtrIndex = (int)buffmsg[quale * 10 + 4] + (int)buffmsg[quale * 10 + 5] * 256 + (int)buffmsg[quale * 10 + 6] * 256 * 256 + (int)buffmsg[quale * 10 + 7] * 256 * 256 * 256;

                // Rejects an end before the start and either pointer past SIZE_DATA_FLASH. A
                // buffer of SIZE_DATA_FLASH bytes can therefore hold any accepted range, because
                // the last index copied is LastPtrIndex - 1.
                if ((LastPtrIndex < EndPtrIndex) | (LastPtrIndex > general.SIZE_DATA_FLASH) | (EndPtrIndex > general.SIZE_DATA_FLASH))
                {
                    this.MessaggioErrore("{0x0241}", 1, 0);
                    return false;
                }

                // The body length is end minus start. Example: start 0x1000 and end 0x1400 read
                // 1024 bytes from panel address 0x1000.
                btemp = new byte[LastPtrIndex - EndPtrIndex];
                returncode = this.read_d_d(btemp, LastPtrIndex - EndPtrIndex, EndPtrIndex, LastPtrIndex - EndPtrIndex, 0xFE, 0, this.PortaSeriale, 0);
                if (returncode != 0)
                {
                    this.MessaggioErrore("{0x0242}", returncode, 0);
                    return false;
                }

                for (int i = 0; i < (LastPtrIndex - EndPtrIndex); i++)
                {
                    // The body lands at the same offset it had in panel memory, after the header
                    // table.
                    buffmsg[EndPtrIndex + i] = btemp[i];
                }
            }
            return true;
        }
       
        //******************************************************
        // Scrive messaggi nella Centrale
        //******************************************************
        public Boolean ScriviMessaggiBassoLivello(ref byte[] buffmsg, int quale)
        {
            int CurPtrIndex, LastPtrIndex, EndPtrIndex;
            byte returncode = 0xFF;

            // Controlla la porta seriale
            if (this.PortaSeriale == 0xFF) return false;

            // The header goes out before the body, and both are sent even when the slot is void.
            byte[] btemp = new byte[10];
            CurPtrIndex = quale * 10;
            btemp[0] = buffmsg[quale * 10];
            btemp[1] = buffmsg[quale * 10 + 1];
            btemp[2] = buffmsg[quale * 10 + 2];
            btemp[3] = buffmsg[quale * 10 + 3];
            btemp[4] = buffmsg[quale * 10 + 4];
            btemp[5] = buffmsg[quale * 10 + 5];
            btemp[6] = buffmsg[quale * 10 + 6];
            btemp[7] = buffmsg[quale * 10 + 7];
            btemp[8] = buffmsg[quale * 10 + 8];
            btemp[9] = buffmsg[quale * 10 + 9];

            returncode = this.write_d_d(btemp, 10, CurPtrIndex, 10, 0xFE, 0, this.PortaSeriale, 0);
            if (returncode != 0)
            {
                this.MessaggioErrore("{0x0243}", returncode, 1);
                return false;
            }

            // Uses the same little-endian layout as the read path: bytes 0 to 3 give the start and
            // bytes 4 to 7 give the end.
            EndPtrIndex = buffmsg[quale * 10] + buffmsg[quale * 10 + 1] * 256 + buffmsg[quale * 10 + 2] * 256 * 256 + buffmsg[quale * 10 + 3] * 256 * 256 * 256;

            LastPtrIndex = (int)buffmsg[quale * 10 + 4] + (int)buffmsg[quale * 10 + 5] * 256 + (int)buffmsg[quale * 10 + 6] * 256 * 256 + (int)buffmsg[quale * 10 + 7] * 256 * 256 * 256;

            // Equal pointers mean an empty body, and nothing more is written.
            if (EndPtrIndex != LastPtrIndex)
            {
                // Any exception thrown while building or writing the body is caught and dropped,
                // and the method then returns true. For example, an end below the start makes the
                // array allocation throw OverflowException.
                try
                {
                    btemp = new byte[LastPtrIndex - EndPtrIndex];

                    for (int i = 0; i < (LastPtrIndex - EndPtrIndex); i++)
                    {
                        btemp[i] = buffmsg[EndPtrIndex + i];
                    }
                    returncode = this.write_d_d(btemp, LastPtrIndex - EndPtrIndex, EndPtrIndex, LastPtrIndex - EndPtrIndex, 0xFE, 0, this.PortaSeriale, 0);
                    if (returncode != 0)
                    {
                        this.MessaggioErrore("{0x0244}", returncode, 1);
                        return false;
                    }
                }
                catch { } 
            }
            return true;
        }

        //******************************************************
        // Scrive la versione sulla scheda logos
        //******************************************************
        public Boolean ScriviVersioneSmartLogos(String Versione)
        {
            ASCIIEncoding codifica;
            byte[] bvers = new Byte[16];
            byte returncode = 0xFF;

            // Controlla la porta seriale
            if (this.PortaSeriale == 0xFF) return false;
            
            codifica = new ASCIIEncoding();

            // PadRight(16) pads short strings with spaces. A string longer than 16 characters
            // keeps its length, but only 16 bytes are passed to write_d_d. ASCII encoding turns
            // non-ASCII characters into '?'.
            bvers = codifica.GetBytes(Versione.PadRight(16));
            
            returncode = this.write_d_d(bvers, 16, 0x41FFF0, 16, 0xFE, 0, this.PortaSeriale, 0);

            if (returncode != 0)
            {
                this.MessaggioErrore("{0x0245}", returncode, 1);
                return false;
            }

            return true;
        }

        //******************************************************
        // Legge messaggi dalla Centrale
        //******************************************************
        public Boolean LeggiMessaggi(ref general.Tag_RAM_Globale _ram, Int32 quale, ref ToolStripProgressBar _pb)
        {
            Int32 CurPtrIndex, LastPtrIndex, EndPtrIndex;
            byte returncode = 0xFF;
            byte[] btemp;
            // The version check below runs before quale is examined, so a mismatch stops both the
            // single-slot and the all-slot paths.
            Int32 errcnt = 0; 
            // Controlla la porta seriale
            if (this.PortaSeriale == 0xFF) return false;
            // Verifica il tipo di scheda logos
            if (!this.VerificaVersioneSchedaLogos())
            {
                return false;
            }

            // The value 0xFFFF selects every slot from 0 to MAX_NUM_MESSAGGI - 1; any other value
            // is taken as one slot index.
            if (quale == 0xFFFF)
            {
                _pb.Visible = true;
                _pb.Minimum = 0;
                _pb.Maximum = general.MAX_NUM_MESSAGGI;
                _pb.Value = 0;

                // Slots are read in order, and the first failure returns false. Slots read before
                // it stay updated in _ram.MessaggiVocali.buffmsg.
                for (int index = 0; index < general.MAX_NUM_MESSAGGI; index++)
                {
                    
                    CurPtrIndex = index * 10;
                    btemp = new Byte[10];

                    returncode = this.read_d_d(btemp, 10, CurPtrIndex, 10, 0xFE, 0, this.PortaSeriale, 0);
                    if (returncode != 0)
                    {
                        this.MessaggioErrore("{0x0246}", returncode, 0);
                        return false;
                    }

                    // The header is stored before it is checked, so a slot that fails the range
                    // test still leaves its new header in the buffer.
                    _ram.MessaggiVocali.buffmsg[index * 10] = btemp[0];
                    _ram.MessaggiVocali.buffmsg[index * 10 + 1] = btemp[1];
                    _ram.MessaggiVocali.buffmsg[index * 10 + 2] = btemp[2];
                    _ram.MessaggiVocali.buffmsg[index * 10 + 3] = btemp[3];
                    _ram.MessaggiVocali.buffmsg[index * 10 + 4] = btemp[4];
                    _ram.MessaggiVocali.buffmsg[index * 10 + 5] = btemp[5];
                    _ram.MessaggiVocali.buffmsg[index * 10 + 6] = btemp[6];
                    _ram.MessaggiVocali.buffmsg[index * 10 + 7] = btemp[7];
                    _ram.MessaggiVocali.buffmsg[index * 10 + 8] = btemp[8];
                    _ram.MessaggiVocali.buffmsg[index * 10 + 9] = btemp[9];

                    
                    if (!message_is_void(_ram.MessaggiVocali.buffmsg, general.SIZE_DATA_FLASH, index))
                    {
                        EndPtrIndex = _ram.MessaggiVocali.buffmsg[index * 10] + _ram.MessaggiVocali.buffmsg[index * 10 + 1] * 256 + _ram.MessaggiVocali.buffmsg[index * 10 + 2] * 256 * 256 + _ram.MessaggiVocali.buffmsg[index * 10 + 3] * 256 * 256 * 256;

                        LastPtrIndex = (int)_ram.MessaggiVocali.buffmsg[index * 10 + 4] + (int)_ram.MessaggiVocali.buffmsg[index * 10 + 5] * 256 + (int)_ram.MessaggiVocali.buffmsg[index * 10 + 6] * 256 * 256 + (int)_ram.MessaggiVocali.buffmsg[index * 10 + 7] * 256 * 256 * 256;

                        // Same range rule as LeggiMessaggiBassoLivello: the start must not pass
                        // the end, and neither pointer may exceed SIZE_DATA_FLASH.
                        if ((LastPtrIndex < EndPtrIndex) | (LastPtrIndex > general.SIZE_DATA_FLASH) | (EndPtrIndex > general.SIZE_DATA_FLASH))
                        {
                            this.MessaggioErrore("{0x0247}", 1, 0);
                            return false;
                        }

                        btemp = new byte[LastPtrIndex - EndPtrIndex];
                        returncode = this.read_d_d(btemp, LastPtrIndex - EndPtrIndex, EndPtrIndex, LastPtrIndex - EndPtrIndex, 0xFE, 0, this.PortaSeriale, 0);
                        if (returncode != 0)
                        {
                            this.MessaggioErrore("{0x0248}", returncode, 0);
                            return false;
                        }
                        for (int i = 0; i < (LastPtrIndex - EndPtrIndex); i++)
                        {
                            _ram.MessaggiVocali.buffmsg[EndPtrIndex + i] = btemp[i];
                        }
                    }
                    // Advances once per slot, void or not, so the bar reaches MAX_NUM_MESSAGGI
                    // after a complete pass.
                    _pb.Value += 1;
                }//for
            }
            else  
            {
                // The single-slot path follows the all-slot path step by step, but uses its own
                // error codes and leaves the progress bar untouched.
                CurPtrIndex = quale * 10;
                btemp = new Byte[10];

                returncode = this.read_d_d(btemp, 10, CurPtrIndex, 10, 0xFE, 0, this.PortaSeriale, 0);
                if (returncode != 0)
                {
                    this.MessaggioErrore("{0x0249}", returncode, 0);
                    return false;
                }
                _ram.MessaggiVocali.buffmsg[quale * 10] = btemp[0];
                _ram.MessaggiVocali.buffmsg[quale * 10 + 1] = btemp[1];
                _ram.MessaggiVocali.buffmsg[quale * 10 + 2] = btemp[2];
                _ram.MessaggiVocali.buffmsg[quale * 10 + 3] = btemp[3];
                _ram.MessaggiVocali.buffmsg[quale * 10 + 4] = btemp[4];
                _ram.MessaggiVocali.buffmsg[quale * 10 + 5] = btemp[5];
                _ram.MessaggiVocali.buffmsg[quale * 10 + 6] = btemp[6];
                _ram.MessaggiVocali.buffmsg[quale * 10 + 7] = btemp[7];
                _ram.MessaggiVocali.buffmsg[quale * 10 + 8] = btemp[8];
                _ram.MessaggiVocali.buffmsg[quale * 10 + 9] = btemp[9];

                if (!message_is_void(_ram.MessaggiVocali.buffmsg, general.SIZE_DATA_FLASH, quale))
                {
                    EndPtrIndex = _ram.MessaggiVocali.buffmsg[quale * 10] + _ram.MessaggiVocali.buffmsg[quale * 10 + 1] * 256 + _ram.MessaggiVocali.buffmsg[quale * 10 + 2] * 256 * 256 + _ram.MessaggiVocali.buffmsg[quale * 10 + 3] * 256 * 256 * 256;

                    LastPtrIndex = (int)_ram.MessaggiVocali.buffmsg[quale * 10 + 4] + (int)_ram.MessaggiVocali.buffmsg[quale * 10 + 5] * 256 + (int)_ram.MessaggiVocali.buffmsg[quale * 10 + 6] * 256 * 256 + (int)_ram.MessaggiVocali.buffmsg[quale * 10 + 7] * 256 * 256 * 256;

                    if ((LastPtrIndex < EndPtrIndex) | (LastPtrIndex > general.SIZE_DATA_FLASH) | (EndPtrIndex > general.SIZE_DATA_FLASH))
                    {
                        this.MessaggioErrore("{0x0250}", 1, 0);
                        return false;
                    }

                    btemp = new byte[LastPtrIndex - EndPtrIndex];
                    returncode = this.read_d_d(btemp, LastPtrIndex - EndPtrIndex, EndPtrIndex, LastPtrIndex - EndPtrIndex, 0xFE, 0, this.PortaSeriale, 0);
                    if (returncode != 0)
                    {
                        this.MessaggioErrore("{0x0251}", returncode, 0);
                        return false;
                    }
                    for (int i = 0; i < (LastPtrIndex - EndPtrIndex); i++)
                    {
                        _ram.MessaggiVocali.buffmsg[EndPtrIndex + i] = btemp[i];
                    }
                }
            }
            return true;
        }

        //******************************************************
        // Scrive messaggi nella ram di LOGOS
        //******************************************************
        public Boolean ScriviMessaggi(ref general.Tag_RAM_Globale _ram, Int32 quale, ref ToolStripProgressBar _pb)
        {
            Int32 CurPtrIndex,LastPtrIndex,EndPtrIndex;
            byte returncode = 0xFF;
            byte[] btemp;
            Int32 errcnt = 0;

            // Controlla la porta seriale
            if (this.PortaSeriale == 0xFF) return false;
            // Verifica il tipo di scheda logos
            if (!this.VerificaVersioneSchedaLogos())
            {
                return false;
            }

            if (quale == 0xFFFF)
            {
                _pb.Visible = true;
                _pb.Minimum = 0;
                _pb.Maximum = general.MAX_NUM_MESSAGGI;
                _pb.Value = 0;

                // Void slots are skipped entirely here, header included, unlike
                // ScriviIntestazioniMessaggi, which writes every header.
                for (int index = 0; index < general.MAX_NUM_MESSAGGI; index++)
                {
                    if (!message_is_void(_ram.MessaggiVocali.buffmsg, general.SIZE_DATA_FLASH, index))
                    {
                        btemp = new Byte[10];
                        CurPtrIndex = index * 10;
                        btemp[0] = _ram.MessaggiVocali.buffmsg[index * 10];
                        btemp[1] = _ram.MessaggiVocali.buffmsg[index * 10 + 1];
                        btemp[2] = _ram.MessaggiVocali.buffmsg[index * 10 + 2];
                        btemp[3] = _ram.MessaggiVocali.buffmsg[index * 10 + 3];
                        btemp[4] = _ram.MessaggiVocali.buffmsg[index * 10 + 4];
                        btemp[5] = _ram.MessaggiVocali.buffmsg[index * 10 + 5];
                        btemp[6] = _ram.MessaggiVocali.buffmsg[index * 10 + 6];
                        btemp[7] = _ram.MessaggiVocali.buffmsg[index * 10 + 7];
                        btemp[8] = _ram.MessaggiVocali.buffmsg[index * 10 + 8];
                        btemp[9] = _ram.MessaggiVocali.buffmsg[index * 10 + 9];

                        // Each slot writes its header before its body; a failure at either step
                        // returns false at once and leaves later slots unwritten.
                        returncode = this.write_d_d(btemp, 10, CurPtrIndex, 10, 0xFE, 0, this.PortaSeriale, 0);
                        if (returncode != 0)
                        {
                            this.MessaggioErrore("{0x0252}", returncode, 1);
                            return false;
                        }
                        
                        EndPtrIndex = _ram.MessaggiVocali.buffmsg[index * 10] + _ram.MessaggiVocali.buffmsg[index * 10 + 1] * 256 + _ram.MessaggiVocali.buffmsg[index * 10 + 2] * 256 * 256 + _ram.MessaggiVocali.buffmsg[index * 10 + 3] * 256 * 256 * 256;

                        LastPtrIndex = (int)_ram.MessaggiVocali.buffmsg[index * 10 + 4] + (int)_ram.MessaggiVocali.buffmsg[index * 10 + 5] * 256 + (int)_ram.MessaggiVocali.buffmsg[index * 10 + 6] * 256 * 256 + (int)_ram.MessaggiVocali.buffmsg[index * 10 + 7] * 256 * 256 * 256;
                        // This path writes the body even when start and end are equal, and it has
                        // no catch. An end below the start makes the allocation throw out of the
                        // method.
                        btemp = new byte[LastPtrIndex - EndPtrIndex];

                        for (int i = 0; i < (LastPtrIndex - EndPtrIndex); i++)
                        {
                            btemp[i] = _ram.MessaggiVocali.buffmsg[EndPtrIndex + i];
                        }
                        returncode = this.write_d_d(btemp, LastPtrIndex - EndPtrIndex, EndPtrIndex, LastPtrIndex - EndPtrIndex, 0xFE, 0, this.PortaSeriale, 0);
                        if (returncode != 0)
                        {
                            this.MessaggioErrore("{0x0253}", returncode, 1);
                            return false;
                        }
                    }//if !Void
                    _pb.Value += 1;
                }//for
            }//if ==0xFFFF
            else
            {
                // The single-slot path writes the header whether or not the slot is void, then
                // writes the body only when the pointers differ. It uses the same exception
                // handling as ScriviMessaggiBassoLivello.
                btemp = new Byte[10];
                CurPtrIndex = quale * 10;
                btemp[0] = _ram.MessaggiVocali.buffmsg[quale * 10];
                btemp[1] = _ram.MessaggiVocali.buffmsg[quale * 10 + 1];
                btemp[2] = _ram.MessaggiVocali.buffmsg[quale * 10 + 2];
                btemp[3] = _ram.MessaggiVocali.buffmsg[quale * 10 + 3];
                btemp[4] = _ram.MessaggiVocali.buffmsg[quale * 10 + 4];
                btemp[5] = _ram.MessaggiVocali.buffmsg[quale * 10 + 5];
                btemp[6] = _ram.MessaggiVocali.buffmsg[quale * 10 + 6];
                btemp[7] = _ram.MessaggiVocali.buffmsg[quale * 10 + 7];
                btemp[8] = _ram.MessaggiVocali.buffmsg[quale * 10 + 8];
                btemp[9] = _ram.MessaggiVocali.buffmsg[quale * 10 + 9];

                returncode = this.write_d_d(btemp, 10, CurPtrIndex, 10, 0xFE, 0, this.PortaSeriale, 0);
                if (returncode != 0)
                {
                    this.MessaggioErrore("{0x0254}", returncode, 1);
                    return false;
                }

                EndPtrIndex = _ram.MessaggiVocali.buffmsg[quale * 10] + _ram.MessaggiVocali.buffmsg[quale * 10 + 1] * 256 + _ram.MessaggiVocali.buffmsg[quale * 10 + 2] * 256 * 256 + _ram.MessaggiVocali.buffmsg[quale * 10 + 3] * 256 * 256 * 256;

                LastPtrIndex = (int)_ram.MessaggiVocali.buffmsg[quale * 10 + 4] + (int)_ram.MessaggiVocali.buffmsg[quale * 10 + 5] * 256 + (int)_ram.MessaggiVocali.buffmsg[quale * 10 + 6] * 256 * 256 + (int)_ram.MessaggiVocali.buffmsg[quale * 10 + 7] * 256 * 256 * 256;

                if (EndPtrIndex != LastPtrIndex)
                {
                    try
                    {
                        btemp = new byte[LastPtrIndex - EndPtrIndex];

                        for (int i = 0; i < (LastPtrIndex - EndPtrIndex); i++)
                        {
                            btemp[i] = _ram.MessaggiVocali.buffmsg[EndPtrIndex + i];
                        }
                        returncode = this.write_d_d(btemp, LastPtrIndex - EndPtrIndex, EndPtrIndex, LastPtrIndex - EndPtrIndex, 0xFE, 0, this.PortaSeriale, 0);
                        if (returncode != 0)
                        {
                            this.MessaggioErrore("{0x0255}", returncode, 1);
                            return false;
                        }
                    }
                    catch { }
                }
            }
            return true;
        }

        //******************************************************
        // Scrive le intestazioni nella ram di LOGOS
        //******************************************************
        public Boolean ScriviIntestazioniMessaggi(ref general.Tag_RAM_Globale _ram, ref ToolStripProgressBar _pb)
        {
            Int32 CurPtrIndex;
            byte returncode = 0xFF;
            // Controlla la porta seriale
            if (this.PortaSeriale == 0xFF) return false;
            // A board that fails the version check gives true with nothing written.
            // VerificaVersioneSchedaLogos has already shown its message for firmware 1.0 to 3.0.
            if (!this.VerificaVersioneSchedaLogos()) return true;

            byte[] btemp= new Byte[10];

            _pb.Visible = true;
            _pb.Minimum = 0;
            _pb.Maximum = general.MAX_NUM_MESSAGGI;
            _pb.Value = 0;

            // Writes only the 10-byte header of every slot, void ones included; no message bodies
            // are sent.
            for (int index = 0; index < general.MAX_NUM_MESSAGGI; index++)
            {
                btemp= new Byte[10];
                CurPtrIndex = index * 10;
                btemp[0] = _ram.MessaggiVocali.buffmsg[index * 10];
                btemp[1] = _ram.MessaggiVocali.buffmsg[index * 10 + 1];
                btemp[2] = _ram.MessaggiVocali.buffmsg[index * 10 + 2];
                btemp[3] = _ram.MessaggiVocali.buffmsg[index * 10 + 3];
                btemp[4] = _ram.MessaggiVocali.buffmsg[index * 10 + 4];
                btemp[5] = _ram.MessaggiVocali.buffmsg[index * 10 + 5];
                btemp[6] = _ram.MessaggiVocali.buffmsg[index * 10 + 6];
                btemp[7] = _ram.MessaggiVocali.buffmsg[index * 10 + 7];
                btemp[8] = _ram.MessaggiVocali.buffmsg[index * 10 + 8];
                btemp[9] = _ram.MessaggiVocali.buffmsg[index * 10 + 9];

                returncode = this.write_d_d(btemp, 10, CurPtrIndex, 10, 0xFE, 0, this.PortaSeriale, 0);
                if (returncode != 0)
                {
                    this.MessaggioErrore("{0x0256}", returncode, 1);
                     // The bar is hidden on both the failure and the success exit, unlike in the
                     // message read and write methods.
                     _pb.Visible = false;
                    return false;
                }
                _pb.Value += 1;

            }
            _pb.Visible = false;
            return true;
        }
    }


}
