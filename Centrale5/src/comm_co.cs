/*
 * Talks to the field devices of a bus over the serial port held in PortaSeriale. It does four
 * things: it sends PIN-carrying commands and reads back their outcome, it identifies the receiver
 * type, it loads each device's three-byte programming map, and it samples signal values into
 * 50-point scrolling chart series. All I/O goes through read_d_d, write_d_d and read_d_d_Fast, and
 * a status of 0 is treated as success. A caller first fills a 50-entry T_PrgMap array with one of
 * the CaricaStrutturaWHO loaders, which themselves start with VerificaTipoRicevitore. It then
 * calls the matching LeggiValori sampler repeatedly with that same array, so a Verifica helper can
 * tell whether the device now reporting is the one selected. The remaining methods decode info
 * records and isolator firmware and voltage into strings.
 */
using System;
using System.Text;
using myLib;

namespace Centrale5
{
    partial class Comm 
    {

        /// <summary>
        /// Builds one frame chosen by CmdType, writes it with write_d_d, then reads back a one-byte
        /// outcome. It returns that outcome byte, or 0xFF when either step reports a nonzero status
        /// or anything inside the try throws. CMD, Oggetto and Oggetto1 take a different role in
        /// each case.
        /// </summary>
        public byte EseguiComando_New(string PIN, byte CmdType, byte CMD, byte Oggetto, byte Oggetto1)
        {
            byte gbAddress = 0;
            byte gbByte = 0;
            byte gbResult;
            byte i;
            byte bQch;
            byte Result = 0;
            // One-byte buffer for the outcome read; element 0 is the value returned on success.
            byte[] gbFlashIsolatore1={0};

            // PadRight(6) guarantees at least six characters, so Substring(a, 1) for a below 6
            // never runs past the end; characters after the sixth are ignored. A null PIN throws
            // here, outside the try, so the exception reaches the caller instead of becoming 0xFF.
            PIN = PIN.PadRight(6);
            byte[] PinToSend = new byte[6];
            for (byte a = 0; a < 6; a++)
            {
                // Blank positions become 0xFF and every other character is parsed as a decimal
                // number, so "12" gives {1, 2, 0xFF, 0xFF, 0xFF, 0xFF}. A non-digit character
                // makes Convert.ToByte throw a FormatException, which also escapes to the caller
                // because this loop runs before the try.
                if (PIN.Substring(a, 1).Trim() != "")
                    PinToSend[a] = Convert.ToByte(PIN.Substring(a, 1));
                else
                    PinToSend[a] = 0xFF;
            }
            try
            {
                //COMANDI X DISP
                switch (CmdType)
                {
                    case 1: //COMANDI ZONE INS/DIS   CMD deve contenere lo stato 
                     
                        byte[] gbFlashZoneInsDis = new byte[14];             //3+11
                        gbFlashZoneInsDis[0] = PinToSend[0];                 //PIN1
                        gbFlashZoneInsDis[1] = PinToSend[1];                 //PIN2 //PIN3 METTO 0 --> SE 8 CARATTERI NDP

                        gbFlashZoneInsDis[2] = PinToSend[2];                 //PIN3 //PIN4 //TIPO AREA  0x00-NDG 0x01-NDR 0xFF-NDG/NDR  
                        gbFlashZoneInsDis[3] = PinToSend[3];                 //PIN5 
                        gbFlashZoneInsDis[4] = PinToSend[4];                 //PIN6
                        gbFlashZoneInsDis[5] = PinToSend[5];                 //PIN7 

                        gbFlashZoneInsDis[6] = 0x00;                         //TOTALE ZONE = 11 BYTE
                        gbFlashZoneInsDis[7] = 0x00;
                        gbFlashZoneInsDis[8] = 0x00;
                        gbFlashZoneInsDis[9] = 0x00;
                        gbFlashZoneInsDis[10] = 0x00;
                        gbFlashZoneInsDis[11] = 0x00;
                        gbFlashZoneInsDis[12] = 0x00;
                        gbFlashZoneInsDis[13] = 0x00;

                        // The parity of Oggetto picks the nibble. An even value puts CMD in the
                        // high nibble of byte 5+Oggetto/2, and an odd value puts it in the low
                        // nibble of byte 6+Oggetto/2: Oggetto 2 fills the high nibble of byte 6,
                        // Oggetto 3 the low nibble of byte 7. Only CMD's low four bits survive
                        // either way. Oggetto above 16 indexes past byte 13, and the resulting
                        // IndexOutOfRangeException ends in the catch as 0xFF.
                        i = Convert.ToByte(Oggetto % 2);
                        //0 on 1 off
                        if (i == 0)
                        {
                            gbAddress = Convert.ToByte(5 + Oggetto / 2);
                            gbFlashZoneInsDis[gbAddress] = Convert.ToByte((CMD << 4) & 0xF0);
                        }
                        else
                        {
                            gbAddress = Convert.ToByte(6 + Oggetto / 2);
                            gbFlashZoneInsDis[gbAddress] = Convert.ToByte(CMD & 0x0F);
                        }

                        // Result keeps write_d_d's status; only 0 lets the outcome read after the
                        // switch run.
                        Result = write_d_d(gbFlashZoneInsDis, 14, CMD_AREA_INSERIMENTI_ADDRESS, 14, 0x00, 0x00, PortaSeriale, 0x00);
                        break;
                    case 2: //COMANDI AREE RESET --> CMD non serve e' sempre di reset 
                        byte[] gbFlashAreeReset = new byte[8];             //3+5
                        gbFlashAreeReset[0] = PinToSend[0];                //PIN1
                        gbFlashAreeReset[1] = PinToSend[1];                //PIN2 //PIN3 METTO 0 --> SE 8 CARATTERI NDP

                        gbFlashAreeReset[2] = PinToSend[2];                //PIN3 //PIN4 //TIPO AREA  0x00-NDG 0x01-NDR 0xFF-NDG/NDR  
                        gbFlashAreeReset[3] = PinToSend[3];                //PIN5 
                        gbFlashAreeReset[4] = PinToSend[4];                //PIN6
                        gbFlashAreeReset[5] = PinToSend[5];                //PIN7 
                        gbFlashAreeReset[6] = 0x00;                        //TOTALE AREE 5 BYTE
                        gbFlashAreeReset[7] = 0x00;

                        // Oggetto is 1-based here: area n sets bit (n-1)%8 of byte 6+(n-1)/8, so
                        // area 1 is byte 6 bit 0 and area 9 is byte 7 bit 0. Oggetto 0 gives the
                        // int remainder -1, which Convert.ToByte rejects with an
                        // OverflowException. Areas above 16 index past byte 7. Both cases end as
                        // 0xFF through the catch.
                        gbAddress =Convert.ToByte(6 + (Oggetto - 1) / 8);
                        bQch = Convert.ToByte((Oggetto - 1) % 8);
                        
                        //RESET 1
                        gbFlashAreeReset[gbAddress] = general.SetBit(gbFlashAreeReset[gbAddress], bQch, true);

                        // The byte and bit index go to general.SetBit with true, and its return
                        // value replaces the byte before the 8-byte frame is written.
                        Result = write_d_d(gbFlashAreeReset, 8, CMD_AREA_RESETAREA_ADDRESS, 8, 0x00, 0x00, PortaSeriale, 0x00);
                        break;
                    case 3: //COMANDI ZONA INCLUDI/ESCLUDI  
                        byte[] gbFlashZoneInclEscl = new byte [9];             // 3+6
                        gbFlashZoneInclEscl[0] = PinToSend[0];                 //PIN1
                        gbFlashZoneInclEscl[1] = PinToSend[1];                 //PIN2 //PIN3 METTO 0 --> SE 8 CARATTERI NDP

                        gbFlashZoneInclEscl[2] = PinToSend[2];                 //PIN3 //PIN4 //TIPO AREA  0x00-NDG 0x01-NDR 0xFF-NDG/NDR  
                        gbFlashZoneInclEscl[3] = PinToSend[3];                 //PIN5 
                        gbFlashZoneInclEscl[4] = PinToSend[4];                 //PIN6
                        gbFlashZoneInclEscl[5] = PinToSend[5];                 //PIN7 

                        // Unlike cases 1 and 2, the target bytes and CMD are copied as given with
                        // no range arithmetic, so no value of them can throw here.
                        gbFlashZoneInclEscl[6] = Oggetto;                      //Zone Address High
                        gbFlashZoneInclEscl[7] = Oggetto1;                     //Zone Address Low
                        gbFlashZoneInclEscl[8] = CMD;                          //Inclusione/Esclusione
                        

                        Result = write_d_d(gbFlashZoneInclEscl, 9, CMD_ZONA_INCESC_ADDRESS, 9, 0x00, 0x00, PortaSeriale, 0x00);
                        break;
                    case 4: //COMANDI USCITE ATTIVA/BLOCCA  
                        byte[] gbAttDis = new byte[8];             // 3+5
                        gbAttDis[0] = PinToSend[0];                //PIN1
                        gbAttDis[1] = PinToSend[1];                //PIN2 //PIN3 METTO 0 --> SE 8 CARATTERI NDP

                        gbAttDis[2] = PinToSend[2];                // PIN3 //PIN4 //TIPO AREA  0x00-NDG 0x01-NDR 0xFF-NDG/NDR  
                        gbAttDis[3] = PinToSend[3];                //PIN5 
                        gbAttDis[4] = PinToSend[4];                //PIN6
                        gbAttDis[5] = PinToSend[5];                //PIN7 
                        // A single byte names the output, so this frame is fixed at 8 bytes
                        // whatever the values.
                        gbAttDis[6] = Oggetto;                     //USCITA
                        gbAttDis[7] = CMD;                         //DIS/ATT = USCITA

                        Result = write_d_d(gbAttDis, 8, CMD_USCITA_ATTDIS_ADDRESS, 8, 0x00, 0x00, PortaSeriale, 0x00);
                        break;
                    // The echo frame carries no PIN. The length byte comes from Oggetto1, the
                    // sender byte from Oggetto, and the checksum byte is left 0. It is written to
                    // address 1024 with 0x03 and CMD in the two argument positions where every
                    // other case passes 0x00.
                    case 127: //COMANDO ECHO
                        byte[] gbFlashComando = new byte [6];   //2+4
                        gbFlashComando[0] = 0x00;                    //indirizzo destinazione 
                        gbFlashComando[1] = 0x00;
                        gbFlashComando[2] = Oggetto1;                //lunghezza
                        gbFlashComando[3] = Oggetto;                 //indirizzo mittente
                        gbFlashComando[4] = 0x7f;                    //comando
                        gbFlashComando[5] = 0x00;                    //checkSum

                        Result = write_d_d(gbFlashComando, 6, 1024, 6, 0x03, CMD, PortaSeriale, 0x00);
                        break;
                    // Any other CmdType sends nothing and leaves Result at 0, so the outcome byte
                    // is still read and returned as if a command had gone out.
                    default:
                        break;
                }

                // The outcome is read only after a successful write, and its byte is returned
                // unchanged. Because any nonzero status at either step collapses to 0xFF, an
                // outcome byte that is itself 0xFF looks the same as a failure to the caller.
                if(Result==0)
                {
                    gbResult = read_d_d(ref gbFlashIsolatore1, 1, CMD_READ_ESITO_COM_PC, 1, 0x00, 0x00, PortaSeriale, 0x00);
                    if (gbResult == 0x0)
                        return gbFlashIsolatore1[0];
                    else
                        return 0xFF;
                }
                else
                    return 0xFF;

            }
            catch
            {
                // The untyped catch covers errors from building the frame as well as exceptions
                // thrown by write_d_d or read_d_d.
                return 0xFF;
            }
        }

        /// <summary>
        /// Reads the 30-byte identification block at 65200 of reader AddressLettore and decodes it
        /// as ASCII. Characters 10-11 equal to "AR" give 0 and "BS" gives 1; these are the values
        /// CaricaStrutturaWHO tests. Any other pair leaves the read status, which is 0 after a
        /// successful read. A failed read returns read_d_d's nonzero status unchanged.
        /// </summary>
        public byte VerificaTipoRicevitore(byte AddressLettore)
        {
            byte[] tempArray = new byte[30];
            string sStringaIdentificativa = "";
            System.Text.ASCIIEncoding enc = new System.Text.ASCIIEncoding();
            byte gbResult = 0;

            gbResult = read_d_d(ref tempArray, 30, 65200, 30, 0x01, AddressLettore, PortaSeriale, 0x00);

            if (gbResult == 0)
            {
                sStringaIdentificativa = enc.GetString(tempArray);
                // ASCIIEncoding yields one character per byte, so the 30-byte block always decodes
                // to 30 characters and Substring(10, 2) stays in range.
                switch (sStringaIdentificativa.Substring(10, 2))
                {
                    case "AR":
                        gbResult = 0;
                        break;
                    case "BS":
                        gbResult = 1;
                        break;
                }
            }
            return gbResult;
        }

        /// <summary>
        /// Does the same identification read as the overload above, and also hands back a
        /// two-character device-count text through sNDevices. That text comes from characters 12-13
        /// for AR and from characters 15-16 for BS. sNDevices is left untouched when the read fails
        /// or the type matches neither pair.
        /// </summary>
        public byte VerificaTipoRicevitore(byte AddressLettore, ref string sNDevices)
        {
            byte[] tempArray = new byte[30];
            string sStringaIdentificativa = "";
            System.Text.ASCIIEncoding enc = new System.Text.ASCIIEncoding();
            byte gbResult = 0;

            gbResult = read_d_d(ref tempArray, 30, 65200, 30, 0x01, AddressLettore, PortaSeriale, 0x00);

            if (gbResult == 0)
            {
                sStringaIdentificativa = enc.GetString(tempArray);
                switch (sStringaIdentificativa.Substring(10, 2))
                {
                    case "AR":
                        gbResult = 0;
                        sNDevices = sStringaIdentificativa.Substring(12, 2);
                        // For AR, the text "ES" in that position is reported as "50" instead.
                        if (sNDevices == "ES") { sNDevices = "50"; }
                        break;
                    case "BS":
                        gbResult = 1;
                        sNDevices = sStringaIdentificativa.Substring(15, 2);
                        break;
                }
            }
            return gbResult;
        }

        /// <summary>
        /// Fills PrgMap with 50 entries of three bytes each, read from reader AddressLettore, and
        /// returns 0 on success or 1 as soon as one block can't be read. The layout depends on the
        /// receiver type: AR gives five retried 31-byte blocks, BS gives 50 single-try 64-byte
        /// device records that also supply a device type. PrgMap is replaced at the start, so after
        /// a return of 1 the caller holds a new, partly filled array.
        /// </summary>
        public byte CaricaStrutturaWHO(ref Living_Tastiere.T_PrgMap[] PrgMap, byte AddressLettore)
        {
            // The identification exchange runs first and its result picks the layout. A value
            // other than 0 or 1 skips both read paths, leaving every map byte and type 0 and
            // returning 0.
            byte gbTipoRicevitore = VerificaTipoRicevitore(AddressLettore);
            byte gbMAbilitati;
            byte numByteReceived;
            byte gbFlagReceived = 0;
            byte[] tempArray;
            byte[] gbTempTOT = new byte[50];
            byte[] gbPrgMapTOT = new byte[150];
            int tempArrayLength = 0;
            // Setting PrgArray through PrgMap[i] without constructing each element works only
            // because T_PrgMap is a value type; each entry then gets its own three-byte array.
            PrgMap = new Living_Tastiere.T_PrgMap[50];
            UInt16 gwAddressPrgMap;

            for (byte i = 0; i < 50; i++)
                PrgMap[i].PrgArray = new byte[3];

            byte iTOT = 0;

            if (gbTipoRicevitore == 0x00)           //AR        
            {

                // Five blocks of 30 payload bytes give 150 bytes, which is 50 entries of three.
                // MAddr 0 to 4 yields addresses 0x9000, 0x901E, 0x903C, 0x905A and 0x9078.
                for (byte MAddr = 0; MAddr < 5; MAddr++)    //QUESTO VA FATTO PER OGNI LETTORE ADRESS MAP
                {

                    gwAddressPrgMap = Convert.ToUInt16(0x9000 + MAddr * 10 * 3); //R2
                    tempArrayLength = 31;
                    tempArray = new byte[tempArrayLength];

                    gbFlagReceived = 0;
                    // Each block gets up to four attempts. A reply counts only when the status is
                    // 0 and byte 0 holds the 0xCC marker; the marker is then dropped by copying
                    // bytes 1 to 30. After four failed attempts the method returns 1.
                    for (byte tent = 0; tent < 4; tent++)
                    {
                        numByteReceived = read_d_d(ref tempArray, tempArrayLength, gwAddressPrgMap, tempArrayLength, 0x01, AddressLettore, PortaSeriale, 0x00);
                        if ((numByteReceived == 0) && (tempArray[0] == 0xCC))
                        {
                            gbFlagReceived = 1;
                            break;
                        }
                    }

                    if (gbFlagReceived == 1)
                    {
                        for (byte i = 0; i < tempArrayLength - 1; i++)
                        {
                            gbPrgMapTOT[iTOT] = tempArray[i + 1];
                            iTOT++;
                        }
                    }
                    else
                        return 1;
                }

            }
            else
                if (gbTipoRicevitore == 0x01)   //BS - NEXUS; memorizzo struttura di tutti i dispositivi e non solo delle sirene"
                {
                    // BS records are 64 bytes apart from 0x8000, so record 49 sits at 0x8C40. Each
                    // record gives its bytes 56-58 as the three map bytes and its byte 3 as the
                    // device type. There is no retry: the first failed read returns 1. Types start
                    // as 0xFF.
                    for (byte i = 0; i < 50; i++)
                    {
                        gbTempTOT[i] = 0xFF;
                        gwAddressPrgMap = Convert.ToUInt16(0x8000 + i * 64);
                        tempArrayLength = 64;
                        tempArray = new byte[tempArrayLength];
                        numByteReceived = read_d_d(ref tempArray, tempArrayLength, gwAddressPrgMap, tempArrayLength, 0x01, AddressLettore, PortaSeriale, 0x00);

                        if (numByteReceived == 0)
                        {
                            for (byte j = 56; j < 58+1; j++)
                            {
                                gbPrgMapTOT[iTOT] = tempArray[j];
                                iTOT++;
                            }
                            gbTempTOT[i] = tempArray[3];

                        }
                        else
                            return 1;
                    }
                }

            // Distributes the 150 flat bytes as entry z/3, slot z%3; for example z=7 lands in
            // entry 2, slot 1. The device type is copied once for each of the three bytes. On the
            // AR path gbTempTOT is never written, so every type stays 0.
            for (int z = 0; z < gbPrgMapTOT.Length; z++)
            {
                PrgMap[z / 3].PrgArray[z % 3] = gbPrgMapTOT[z];
                PrgMap[z / 3].TipoDispositivo = gbTempTOT[z / 3];
            }
            return 0;
        }
        
        /// <summary>
        /// Runs the same two-layout load as the Living_Tastiere overload, but into a Living_Sirene
        /// map. On the AR path the received flag is cleared after each block rather than before it,
        /// which leaves each block's retry loop starting from 0 as before.
        /// </summary>
        public byte CaricaStrutturaWHO(ref Living_Sirene.T_PrgMap[] PrgMap, byte AddressLettore)
        {
            //WHO
            byte gbTipoRicevitore = VerificaTipoRicevitore(AddressLettore);
            byte gbMAbilitati;
            byte numByteReceived;
            byte gbFlagReceived = 0;
            byte[] tempArray;
            byte[] gbTempTOT = new byte[50];
            byte[] gbPrgMapTOT = new byte[150];
            int tempArrayLength = 0;
            UInt16 gwAddressPrgMap;

            PrgMap = new Living_Sirene.T_PrgMap[50];

            for (byte i = 0; i < 50; i++)
                PrgMap[i].PrgArray = new byte[3];
            byte iTOT = 0;

            if (gbTipoRicevitore == 0x00)            //AR        
            {
                for (byte MAddr = 0; MAddr < 5; MAddr++)    //QUESTO VA FATTO PER OGNI LETTORE ADRESS MAP
                {
                    gwAddressPrgMap = Convert.ToUInt16(0x9000 + MAddr * 10 * 3); //R2
                    tempArrayLength = 31;
                    tempArray = new byte[tempArrayLength];

                    for (byte tent = 0; tent < 4; tent++)
                    {
                        numByteReceived = read_d_d(ref tempArray, tempArrayLength, gwAddressPrgMap, tempArrayLength, 0x01, AddressLettore, PortaSeriale, 0x00);
                        if ((numByteReceived == 0) && (tempArray[0] == 0xCC))
                        {
                            gbFlagReceived = 1;
                            break;
                        }
                    }

                    // Payload bytes 1 to 30 of the accepted block are appended at iTOT, which ends
                    // at 150 after five blocks.
                    if (gbFlagReceived == 1)  //se ho ricevuto il byte con le info su struttura memorizzo in struttura PrgMap
                    {
                        for (byte i = 0; i < tempArrayLength - 1; i++)
                        {
                            gbPrgMapTOT[iTOT] = tempArray[i + 1];
                            iTOT++;
                        }
                            
                    }
                    else
                        return 1;
                    gbFlagReceived = 0;
                }
            }

            else
                    if (gbTipoRicevitore == 0x01)  //BS - NEXUS memorizzo struttura di tutti i dispositivi e non solo delle sirene"
                    {
                        for (byte i = 0; i < 50; i++)
                        {
                            gbTempTOT[i] = 0xFF;
                            gwAddressPrgMap = Convert.ToUInt16(0x8000 + i * 64);
                            tempArrayLength = 64;
                            tempArray = new byte[tempArrayLength];
                            numByteReceived = read_d_d(ref tempArray, tempArrayLength, gwAddressPrgMap, tempArrayLength, 0x01, AddressLettore, PortaSeriale, 0x00);

                            if (numByteReceived == 0)
                            {
                                for (byte j = 56; j < 58+1; j++)
                                {
                                    gbPrgMapTOT[iTOT] = tempArray[j];
                                    iTOT++;
                                }
                                gbTempTOT[i] = tempArray[3];
                                
                            }
                            else
                                return 1;
                        }

                    }


            for (int z = 0; z < gbPrgMapTOT.Length; z++)
            {
                PrgMap[z / 3].PrgArray[z % 3] = gbPrgMapTOT[z];
                PrgMap[z / 3].TipoDispositivo = gbTempTOT[z / 3];
            }
            return 0;
        }
        
        /// <summary>
        /// Has no identification read and always uses the AR layout of five retried 31-byte blocks
        /// from 0x9000. No device type is set, so each TipoDispositivo keeps its default. It
        /// returns 1 if a block fails four attempts, otherwise 0.
        /// </summary>
        public byte CaricaStrutturaWHOSic(ref frmAnalisiCampoSic.T_PrgMap[] PrgMap, byte AddressLettore)
        {
            //WHO
            byte numByteReceived;
            byte gbFlagReceived = 0;
            byte[] tempArray;
            byte [] gbPrgMapTOT = new byte[150];
            int tempArrayLength = 0;
            UInt16 gwAddressPrgMap;

            PrgMap = new frmAnalisiCampoSic.T_PrgMap[50];

            for (byte i = 0; i < 50; i++)
                PrgMap[i].PrgArray = new byte[3];
            byte iTOT = 0;

            for (byte MAddr = 0; MAddr < 5; MAddr++)    //QUESTO VA FATTO PER OGNI LETTORE ADRESS MAP
            {
                gwAddressPrgMap = Convert.ToUInt16(0x9000 + MAddr * 10 * 3); //R2
                tempArrayLength = 31;
                tempArray = new byte[tempArrayLength];

                gbFlagReceived = 0;
                for (byte tent = 0; tent < 4; tent++)
                {
                    numByteReceived = read_d_d(ref tempArray, tempArrayLength, gwAddressPrgMap, tempArrayLength, 0x01, AddressLettore, PortaSeriale, 0x00);
                    if ((numByteReceived == 0) && (tempArray[0] == 0xCC))
                    {
                        gbFlagReceived = 1;
                        break;
                    }
                }

                if (gbFlagReceived == 1)
                {
                    for (byte i = 0; i < tempArrayLength - 1; i++)
                    {
                        gbPrgMapTOT[iTOT] = tempArray[i + 1];
                        iTOT++;
                    }
                }
                else
                    return 1;
            }
            

            // The same z/3, z%3 spread as the other loaders, with no type copy.
            for (int z = 0; z < gbPrgMapTOT.Length; z++)
            {
                PrgMap[z / 3].PrgArray[z % 3] = gbPrgMapTOT[z];
                
            }
            return 0;
        }

        /// <summary>
        /// Runs the same two-layout load as the other CaricaStrutturaWHO overloads, but fills a
        /// frmAnalisiCampo map, whose entries VerificaTerminale later checks.
        /// </summary>
        public byte CaricaStrutturaWHO(ref frmAnalisiCampo.T_PrgMap[] PrgMap, byte AddressLettore)
        {
            //WHO
            byte gbTipoRicevitore = VerificaTipoRicevitore(AddressLettore);
            byte gbMAbilitati;
            byte numByteReceived;
            byte gbFlagReceived = 0;
            byte[] tempArray;
            byte[] gbTempTOT = new byte[50];
            byte[] gbPrgMapTOT = new byte[150];
            int tempArrayLength = 0;
            UInt16 gwAddressPrgMap;

            PrgMap = new frmAnalisiCampo.T_PrgMap[50];
            
            for (byte i = 0; i < 50; i++)
                PrgMap[i].PrgArray = new byte[3];
            byte iTOT = 0;

            if (gbTipoRicevitore == 0x00)            //AR        
            {
                for (byte MAddr = 0; MAddr < 5; MAddr++)    //QUESTO VA FATTO PER OGNI LETTORE ADRESS MAP
                {
                    gwAddressPrgMap = Convert.ToUInt16(0x9000 + MAddr * 10 * 3); //R2
                    tempArrayLength = 31;
                    tempArray = new byte[tempArrayLength];

                    for (byte tent = 0; tent < 4; tent++)
                    {
                        numByteReceived = read_d_d(ref tempArray, tempArrayLength, gwAddressPrgMap, tempArrayLength, 0x01, AddressLettore, PortaSeriale, 0x00);
                        if ((numByteReceived == 0) && (tempArray[0] == 0xCC))
                        {
                            gbFlagReceived = 1;
                            break;
                        }
                    }

                    if (gbFlagReceived == 1)
                    {
                        for (byte i = 0; i < tempArrayLength - 1; i++)
                        {
                            gbPrgMapTOT[iTOT] = tempArray[i + 1];
                            iTOT++;
                        }
                    }
                    else
                        return 1;
                    gbFlagReceived = 0;
                }

            }
            else
                    if (gbTipoRicevitore == 0x01)   //BS memorizzo struttura di tutti i dispositivi e non solo delle sirene"
                    {
                        for (byte i = 0; i < 50; i++)
                        {
                            gbTempTOT[i] = 0xFF;
                            gwAddressPrgMap = Convert.ToUInt16(0x8000 + i * 64);
                            tempArrayLength = 64;
                            tempArray = new byte[tempArrayLength];
                            numByteReceived = read_d_d(ref tempArray, tempArrayLength, gwAddressPrgMap, tempArrayLength, 0x01, AddressLettore, PortaSeriale, 0x00);
                            
                            if (numByteReceived == 0)
                            {
                                for (byte j = 56; j < 58+1; j++)
                                {
                                    gbPrgMapTOT[iTOT] = tempArray[j];
                                    
                                    iTOT++;
                                }
                                gbTempTOT[i] = tempArray[3];
                            }
                            else
                                return 1;
                        }
                    }
            
            
            for (int z = 0; z < gbPrgMapTOT.Length; z++)
            {
                PrgMap[z / 3].PrgArray[z % 3] = gbPrgMapTOT[z];
                PrgMap[z / 3].TipoDispositivo = gbTempTOT[z / 3];
            }
            return 0;
        }

        /// <summary>
        /// Tells whether device Who owns physical terminal TerminaleFisico. Types 6 and 7 are ruled
        /// out, and slots holding 0xFF are empty. Each other slot maps to bus terminal value + 10 +
        /// 5*IndirizzoLettore; for example, value 3 on reader 2 gives 23. A sum above 255 makes
        /// Convert.ToByte throw, and that slot is skipped by the catch. A Who of 50 or more indexes
        /// outside the map, outside any try.
        /// </summary>
        private bool VerificaTerminale(byte IndirizzoLettore, byte Who, byte TerminaleFisico, frmAnalisiCampo.T_PrgMap[] PrgMap)
        {
            byte TerminaleBus = 0;

            if ((PrgMap[Who].TipoDispositivo != 6) && (PrgMap[Who].TipoDispositivo != 7))    //EXCLUDE TASTIERA O SIRENE
            {
                for (byte i = 0; i < 3; i++)
                {
                    if (PrgMap[Who].PrgArray[i] != 0xFF)
                    {
                        try
                        {
                            TerminaleBus = Convert.ToByte((PrgMap[Who].PrgArray[i] + 10 + IndirizzoLettore * 5));
                            if (TerminaleBus == TerminaleFisico)
                                return true;
                        }
                        catch
                        { }
                    }

                }
            }

            return false;
        }

        /// <summary>
        /// Uses the same terminal formula as VerificaTerminale, but with no device-type filter and
        /// no try. A slot value whose sum passes 255 throws an OverflowException out to
        /// LeggiValoriSic.
        /// </summary>
        private bool VerificaTerminaleSic(byte IndirizzoLettore, byte Who, byte TerminaleFisico, frmAnalisiCampoSic.T_PrgMap[] PrgMap)
        {
            byte TerminaleBus = 0;

            
                for (byte i = 0; i < 3; i++)
                {
                    if (PrgMap[Who].PrgArray[i] != 0xFF)
                    {
                        
                            TerminaleBus = Convert.ToByte((PrgMap[Who].PrgArray[i] + 10 + IndirizzoLettore * 5));
                            if (TerminaleBus == TerminaleFisico)
                                return true;
                        
                    }

                }
            

            return false;
        }

        /// <summary>
        /// Matches only entries of type 7 and compares each non-0xFF map byte directly to
        /// IndiceSirena, with no offset. Convert.ToByte of a byte returns it unchanged, so the
        /// catch is never reached here.
        /// </summary>
        private bool VerificSirena(byte IndirizzoLettore, byte Who, byte IndiceSirena, Living_Sirene.T_PrgMap[] PrgMap)
        {
            byte gbIndiceSirena = 0;

            if (PrgMap[Who].TipoDispositivo == 0x7)    //EXCLUDE TASTIERA 0x6 //SIRENE 0x07
            {
                for (byte i = 0; i < 3; i++)
                {
                    if (PrgMap[Who].PrgArray[i] != 0xFF)
                    {
                        try
                        {
                            gbIndiceSirena = Convert.ToByte((PrgMap[Who].PrgArray[i]));
                            if (gbIndiceSirena == IndiceSirena)
                                return true;
                        }
                        catch
                        { }
                    }
                }
            }

            return false;
        }
        
        /// <summary>
        /// Works like VerificSirena, but for type 6 entries matched against IndiceTastiera.
        /// </summary>
        private bool VerificTastiera(byte IndirizzoLettore, byte Who, byte IndiceTastiera, Living_Tastiere.T_PrgMap[] PrgMap)
        {
            byte gbIndiceTastiera = 0;

            if (PrgMap[Who].TipoDispositivo == 0x6)    //EXCLUDE TASTIERA 0x6 //SIRENE 0x07
            {
                for (byte i = 0; i < 3; i++)
                {
                    if (PrgMap[Who].PrgArray[i] != 0xFF)
                    {
                        try
                        {
                            gbIndiceTastiera = Convert.ToByte((PrgMap[Who].PrgArray[i]));
                            if (gbIndiceTastiera == IndiceTastiera)
                                return true;
                        }
                        catch
                        { }
                    }
                }
            }

            return false;
        }

        /// <summary>
        /// Writes a 9-byte frame to address 0x506 of reader AddressLettore. Byte 0 holds the target
        /// Who, bytes 1-2 hold 0xFF, byte 3 holds bSecondi and the rest are zero. The write status
        /// is returned unchanged.
        /// </summary>
        public byte AbilitaModalitaTestSensore(byte AddressLettore, byte bSecondi, byte gbWho)
        {
            byte wResult;
            byte[] gbFlash = new byte[9];

            gbFlash[0] = gbWho;
            gbFlash[1] = 0xFF;
            gbFlash[2] = 0xFF;
            gbFlash[3] = bSecondi;//SERVIZIO
            gbFlash[4] = 0x00;
            gbFlash[5] = 0x00;
            gbFlash[6] = 0x00;
            gbFlash[7] = 0x00;
            gbFlash[8] = 0x00;

            wResult = write_d_d(gbFlash, 9, 0x506, 9, 0x01, AddressLettore, PortaSeriale, 0x00);
            return wResult;
        }

        /// <summary>
        /// Takes one sample for the siren charts. It reads 11 bytes from 0x500; byte 3 names the
        /// device now reporting. Riga1 gets bytes 4-5 on every good read, and Riga2 gets bytes 0-1
        /// only when that device is the selected siren. Both arrays must hold at least 50 elements.
        /// Unlike the three other samplers, every exception is swallowed, so a short array or an
        /// out-of-map Who ends the sample silently, possibly after a partial shift.
        /// </summary>
        public void LeggiValoriSN_Sirena(byte AddressLettore, byte IndiceSirena, ref object[] Riga1, ref object[] Riga2, Living_Sirene.T_PrgMap[] PrgMap)
        {
            int GbContatore1;
            int GbContatore2;

            GbContatore1 = 0;
            GbContatore2 = 0;

            try
            {
                int DataPoints;
                bool CheckDevice = false;
                byte rla;
                byte gbWho=0;
                byte[] gbFlash= new byte[11];
                UInt16 wValore;
                object[] bGrafico = new object[49];

                rla = read_d_d(ref gbFlash, 11, 0x500, 11, 0x01, AddressLettore, PortaSeriale, 0x00);
                if (rla == 0x0)
                {
                    gbWho = gbFlash[3];
                    CheckDevice = VerificSirena(AddressLettore, gbWho, IndiceSirena, PrgMap); 
                    // Moves every point one slot toward index 0, dropping the oldest, so index 49
                    // is free for the new point of a 50-point window.
                    for (DataPoints = 1; DataPoints < 50; DataPoints++)  //aggiorno serie grafici
                    {
                        Riga1[DataPoints - 1] = Riga1[DataPoints];
                        Riga2[DataPoints - 1] = Riga2[DataPoints];
                    }

                // Bytes 4-5 form a little-endian 16-bit value read as signed: 0x34,0x12 gives
                // 4660, 0xFF,0xFF gives -1 and 0x00,0x80 gives -32768. Negative results are boxed
                // as int and non-negative ones as UInt16, so readers of the series see both types.
                wValore = Convert.ToUInt16((gbFlash[4] + 256 * gbFlash[5]));
                if (wValore >= 32768)
                        Riga1[49] = ((65535 - wValore + 1) * -1);
                    else
                        Riga1[49] = wValore;

                    // When another device is reporting, Riga2 repeats its previous point, which
                    // after the shift sits at 48, so that line stays flat while Riga1 keeps
                    // moving. Bytes 0-1 are decoded the same signed way.
                    if (CheckDevice)
                    {
                        wValore = Convert.ToUInt16((gbFlash[0] + 256 * gbFlash[1]));

                        if (wValore >= 32768)
                            Riga2[49] = ((65535 - wValore + 1) * -1);
                        else
                            Riga2[49] = wValore;
                        
                    }
                    else
                       Riga2[49] = Riga2[48];
                }
            }

            catch (Exception ex)
            {

                GbContatore1 = 0;
            }
        }
        
        /// <summary>
        /// Works like the siren sampler but matches keypads through VerificTastiera and has no try,
        /// so exceptions reach the caller. A failed read leaves both series unchanged.
        /// </summary>
        public void LeggiValoriSN_Tastiera(byte AddressLettore, byte IndiceTastiera, ref object[] Riga1, ref object[] Riga2, Living_Tastiere.T_PrgMap[] PrgMap)
        {
            bool CheckDevice = false;
            byte rla;
            byte gbWho = 0;
            byte[] gbFlash = new byte[11];
            UInt16 wValore;
            object[] bGrafico = new object[49];

            rla = read_d_d(ref gbFlash, 11, 0x500, 11, 0x01, AddressLettore, PortaSeriale, 0x00);
            if (rla == 0x0)
            {
                gbWho = gbFlash[3];
                CheckDevice = VerificTastiera(AddressLettore, gbWho, IndiceTastiera, PrgMap); 



                for (int DataPoints = 1; DataPoints < 50; DataPoints++)  //aggiorno serie grafici
                {
                    Riga1[DataPoints-1] = Riga1[DataPoints];
                    Riga2[DataPoints-1] = Riga2[DataPoints];
                }

                wValore = Convert.ToUInt16((gbFlash[4] + 256 * gbFlash[5]));
                if (wValore >= 32768)
                    Riga1[49] = ((65535 - wValore + 1) * -1);
                else
                    Riga1[49] = wValore;

                if (CheckDevice)
                {
                    wValore = Convert.ToUInt16((gbFlash[0] + 256 * gbFlash[1]));

                    if (wValore >= 32768)
                        Riga2[49] = ((65535 - wValore + 1) * -1);
                    else
                        Riga2[49] = wValore;

                }
                else
                    Riga2[49] = Riga2[48];
            }
        }

        /// <summary>
        /// Works like the other samplers, but matches the terminal through VerificaTerminaleSic,
        /// whose overflow on a large map value propagates from here.
        /// </summary>
        public void LeggiValoriSic(byte AddressLettore, byte TerminaleFisico, ref object[] Riga1, ref object[] Riga2, frmAnalisiCampoSic.T_PrgMap[] PrgMap)
        {
            bool CheckDevice = false;
            byte rla;
            byte gbWho = 0;
            byte[] gbFlash = new byte[11];
            UInt16 wValore;
            object[] bGrafico = new object[49];

            rla = read_d_d(ref gbFlash, 11, 0x500, 11, 0x01, AddressLettore, PortaSeriale, 0x00);
            if (rla == 0x0)
            {
                gbWho = gbFlash[3];
                CheckDevice = VerificaTerminaleSic(AddressLettore, gbWho, TerminaleFisico, PrgMap);

                for (int DataPoints = 1; DataPoints < 50; DataPoints++)  //aggiorno serie grafici
                {
                    Riga1[DataPoints - 1] = Riga1[DataPoints];
                    Riga2[DataPoints - 1] = Riga2[DataPoints];
                }

                wValore = Convert.ToUInt16((gbFlash[4] + 256 * gbFlash[5]));
                if (wValore >= 32768)
                    Riga1[49] = ((65535 - wValore + 1) * -1);
                else
                    Riga1[49] = wValore;

                if (CheckDevice)
                {
                    wValore = Convert.ToUInt16((gbFlash[0] + 256 * gbFlash[1]));

                    if (wValore >= 32768)
                        Riga2[49] = ((65535 - wValore + 1) * -1);
                    else
                        Riga2[49] = wValore;

                }
                else
                    Riga2[49] = Riga2[48];
            }
        }

        /// <summary>
        /// Works like the other samplers, but matches terminal TerminaleFisico through
        /// VerificaTerminale against a frmAnalisiCampo map.
        /// </summary>
        public void LeggiValori(byte AddressLettore, byte TerminaleFisico, ref object[] Riga1, ref object[] Riga2, frmAnalisiCampo.T_PrgMap[] PrgMap)
        {
            bool CheckDevice = false;
            byte rla;
            byte gbWho=0;
            byte[] gbFlash = new byte[11];
            UInt16 wValore;
            object[] bGrafico = new object[49];

            rla = read_d_d(ref gbFlash, 11, 0x500, 11, 0x01, AddressLettore, PortaSeriale, 0x00);
            if (rla == 0x0)
            {
                gbWho = gbFlash[3];
                CheckDevice = VerificaTerminale(AddressLettore, gbWho, TerminaleFisico, PrgMap); 

                for (int DataPoints = 1; DataPoints < 50; DataPoints++)  //aggiorno serie grafici
                {
                    Riga1[DataPoints - 1] = Riga1[DataPoints];
                    Riga2[DataPoints - 1] = Riga2[DataPoints];
                }

                wValore = Convert.ToUInt16((gbFlash[4] + 256 * gbFlash[5]));
                if (wValore >= 32768)
                    Riga1[49] = ((65535 - wValore + 1) * -1);
                else
                    Riga1[49] = wValore;

                if (CheckDevice)
                {
                    wValore = Convert.ToUInt16((gbFlash[0] + 256 * gbFlash[1]));

                    if (wValore >= 32768)
                        Riga2[49] = ((65535 - wValore + 1) * -1);
                    else
                        Riga2[49] = wValore;

                }
                else
                    Riga2[49] = Riga2[48];
            }

        }

        /// <summary>
        /// Reads a 5-byte record from 0x50A. Byte 0 selects what the record holds: 101 to 104 are
        /// counter records, and anything else is a battery level plus four chart samples. It
        /// returns the read status; the four series are shifted on every good read, whichever kind
        /// of record arrives.
        /// </summary>
        public byte LeggiValori1(byte AddressLettore, ref object[] Riga1, ref object[] Riga2, ref object[] Riga3, ref object[] Riga4, ref byte Batteria, ref uint NumeroAllarmi, ref uint OreFunzionamento, ref uint NumeroAllarmiTotali, ref uint OreFunzionamentoTotali,
            ref UInt16 ConteggioAllarmiPIR, ref UInt16 ConteggioAllarmiMW, ref UInt16 ConteggioAllarmiMEMS ,ref UInt16 ConteggioAllarmiPROXI)
        {
            byte rla;
            byte[] gbFlash = new byte[5];
            UInt16 wValore;

            rla = read_d_d(ref gbFlash, 5, 0x50A, 5, 0x01, AddressLettore, PortaSeriale, 0x00);
            if (rla == 0x0)
            {
                for (int DataPoints = 1; DataPoints < 50; DataPoints++)  //aggiorno serie grafici
                {
                    Riga1[DataPoints - 1] = Riga1[DataPoints];
                    Riga2[DataPoints - 1] = Riga2[DataPoints];
                    Riga3[DataPoints - 1] = Riga3[DataPoints];
                    Riga4[DataPoints - 1] = Riga4[DataPoints];
                }

                // For codes 101 to 104 the counters are updated and Batteria is set to 0xFF, but
                // no sample is written. After the shift, slot 49 therefore still holds the value
                // that now also sits at 48, duplicating the last point.
                if (gbFlash[0] == 101) //101 e' ultimo RESET e' un valore costante
                {
                    // Each counter is a little-endian word; bytes 0x02,0x01 give 258, which scaled
                    // by 16 is 4128. The 16u makes the multiply unsigned 32-bit, so even 65535*16
                    // = 1048560 fits. Code 101 scales only the alarms, while 102 scales both
                    // totals.
                    NumeroAllarmi = (UInt16)(gbFlash[1] + (gbFlash[2] << 8)) * 16u;
                    OreFunzionamento = (UInt16)(gbFlash[3] + (gbFlash[4] << 8));
                    Batteria = 0xFF;
                }
                else if (gbFlash[0] == 102) //001 TOTALI
                {
                    NumeroAllarmiTotali = (UInt16)(gbFlash[1] + (gbFlash[2] << 8)) * 16u;
                    OreFunzionamentoTotali = (UInt16)(gbFlash[3] + (gbFlash[4] << 8)) * 16u;
                    Batteria = 0xFF;
                }
                else if (gbFlash[0] == 103) //001 TOTALI
                {
                    ConteggioAllarmiPIR = (UInt16)(gbFlash[1] + (gbFlash[2] << 8));
                    ConteggioAllarmiMW = (UInt16)(gbFlash[3] + (gbFlash[4] << 8));
                    Batteria = 0xFF;
                }
                else if (gbFlash[0] == 104) //001 TOTALI
                {
                    ConteggioAllarmiMEMS = (UInt16)(gbFlash[1] + (gbFlash[2] << 8));
                    ConteggioAllarmiPROXI = (UInt16)(gbFlash[3] + (gbFlash[4] << 8));
                    Batteria = 0xFF;
                }
                else
                {
                    // Byte 0 is the battery level and bytes 1 to 4 are the new points of the four
                    // series, stored as boxed bytes.
                    Riga1[49] = gbFlash[1];
                    Riga2[49] = gbFlash[2];
                    Riga3[49] = gbFlash[3];
                    Riga4[49] = gbFlash[4];
                    Batteria = gbFlash[0];
                }
            }

            return rla;

        }

        /// <summary>
        /// Checks a record of at least 7 bytes; a shorter one throws IndexOutOfRangeException. Byte
        /// 6 selects how the little-endian word in bytes 0-1 is scaled into d, and bytes 2-5 are
        /// read as ASCII text. Types 0 and 1 pass on the dot test alone, type 0x20 also needs d
        /// between 0 and 100, and every other type needs d between 8 and 17.
        /// </summary>
        public bool isGestitaInfo(byte[] temp)
        {
            double d;
            string s;
            int b;
            bool ok;
            ASCIIEncoding enc = new ASCIIEncoding();

            if (temp[6] == 0x03 || temp[6] == 0x0E)
            {
                // Types 0x03 and 0x0E scale as raw/27648*419.1 plus 0.5, type 0x18 as raw/1000,
                // and type 0x20 uses byte 0 alone.
                d = (temp[1] * 256 + temp[0]) / 27648.0 * 419.1 + 0.5;
            }
            else if (temp[6] == 0x18)
            {
                d = Convert.ToDouble((UInt16)(temp[0] | (temp[1] << 8))) / 1000.0;
            }
            else if (temp[6] == 0x20)
            {
                d = Convert.ToDouble(temp[0]);
            }
            else
            {
                // Default scaling: raw 512 gives 512/39936*695 = 8.91, plus 0.5 is 9.41, which
                // passes the 8..17 range when the dot is present. For types 0 and 1 the value is
                // computed but not used by the check.
                d = (temp[1] * 256 + temp[0]) / 39936.0 * 695; 
                d = d + 0.5;
            }

            // GetString over four bytes always yields four characters, so Substring(1, 1) is safe;
            // in effect it requires byte 3 to be an ASCII '.'.
            s = enc.GetString(temp, 2, 4);

            b = temp[6];

            if (b == 0 || b == 1)
            {
                if (s.Substring(1, 1) == ".") ok = true;
                else  ok = false;
            }
            else
            {
                if (b == 0x20) //ISG800V
                {
                    if (d >= 0 && d <= 100 && s.Substring(1, 1) == ".") ok = true;
                    else ok = false;

                }
                else
                {
                    if (d >= 8 && d <= 17 && s.Substring(1, 1) == ".") ok = true;
                    else ok = false;
                }
            }

            return ok;
        }

        /// <summary>
        /// Uses the default scaling of isGestitaInfo without the 0.5 and accepts d between 8 and 20
        /// together with the same dot test. Raw 1000 gives 17.40 and passes; raw 1200 gives 20.88
        /// and fails. The record needs at least 6 bytes.
        /// </summary>
        public bool isGestitaInfoNexus(byte[] temp)
        {
            
            double d;
            string s;
            
            bool ok;
            ASCIIEncoding enc = new ASCIIEncoding();


            d = (temp[1] * 256 + temp[0]) / 39936.0 * 695;

            s = enc.GetString(temp, 2, 4);

            if (d >= 8 && d <= 20 && s.Substring(1, 1) == ".") ok = true;
            else ok = false;

            return ok;
        }
      

        /// <summary>
        /// Reads an isolator's firmware revision and supply voltage into Info. It takes one byte
        /// from 0x8080 and two bytes from 0x106 of IndiceIsolatore through read_d_d_Fast, with 0x06
        /// where the other routines pass 0x01. A PortaSeriale of 0xFF returns false without
        /// touching Info. If either read fails, both fields are cleared and false is returned.
        /// </summary>
        public bool LeggiInfoIsolatori(byte IndiceIsolatore, ref Living_Monitoring_Lorvivo.InfoDevices Info)
        {
            byte rla= 0xFF;
            byte rla1 = 0xFF;


            ASCIIEncoding enc = new ASCIIEncoding();
            byte[] gbFlashIsolatore = new byte[1];
            byte[] gbFlashIsolatore1 = new byte[2];
            string gsResult = "";
            UInt16 giCount;
            if (PortaSeriale != 0xFF)
            {
                rla = read_d_d_Fast(ref gbFlashIsolatore, 0x01, 0x8080, 1, 0x06, IndiceIsolatore, PortaSeriale, 0);
                rla1 = read_d_d_Fast(ref gbFlashIsolatore1, 0x02, 0x106, 2, 0x06, IndiceIsolatore, PortaSeriale, 0);

                if ((rla == 0x00) && (rla1 == 0x00))
                {
                    // Only the low six bits of the revision byte are used. Known values come from
                    // the table, with 0x10 taken from REV_10. Any other value prints the first
                    // decimal digit of (rev & 0x30), a dot, then the low nibble: 0x25 gives "3.05"
                    // and 0x05 gives "0.05". Low nibbles of 9 or more aren't zero-padded, so 0x19
                    // gives "1.9" and 0x1A gives "1.10".
                    byte bRevisionCountM = Convert.ToByte(gbFlashIsolatore[0] & 0x3F);
                    switch (bRevisionCountM)
                    {
                        case 0x10: gsResult = REV_10; break;
                        case 0x11: gsResult = "1.01"; break;
                        case 0x12: gsResult = "1.02"; break;
                        case 0x13: gsResult = "1.03"; break;
                        case 0x14: gsResult = "1.04"; break;
                        case 0x20: gsResult = "1.04*"; break;
                        default:
                            gsResult = ((bRevisionCountM & 0x30)).ToString().Substring(0, 1) + ".";
                            if ((bRevisionCountM & 0x0F) < 9)
                                gsResult = gsResult + "0" + (bRevisionCountM & 0x0F).ToString();
                            else
                                gsResult = gsResult + (bRevisionCountM & 0x0F).ToString();
                            break;
                    }
                    Info.FW = gsResult;
                    // The voltage comes from (b0<<2)+b1 scaled by 156.25/10000: b0=64 and b1=2
                    // give 258, which is 4.03125 and prints as "4.03". The "#.00" format drops the
                    // leading zero below 1, so 0.5 prints as ".50". A first byte of 0xFF yields an
                    // empty string.
                    if (gbFlashIsolatore1[0] != 0xFF)
                        Info.Voltage = (156.25 * (((gbFlashIsolatore1[0] << 2) + gbFlashIsolatore1[1]) / 10000.0)).ToString("#.00");
                    else
                        Info.Voltage = "";
                }
                else
                {
                    Info.Voltage = "";
                    Info.FW = "";
                    enc = null;
                    // GC.Collect forces a full blocking collection on every call that reaches the
                    // port, on the failure path here and on the success path below.
                    GC.Collect();
                    return false;
                }
                enc = null;
                GC.Collect();
                return true;
            }
            else
                return false;
        }

        /// <summary>
        /// Does the same revision and voltage read as the Living_Monitoring_Lorvivo overload,
        /// filling a Living_Monitoring_Brirolix2 Info instead.
        /// </summary>
        public bool LeggiInfoIsolatori(byte IndiceIsolatore, ref Living_Monitoring_Brirolix2.InfoDevices Info)
        {
            byte rla = 0xFF;
            byte rla1 = 0xFF;


            ASCIIEncoding enc = new ASCIIEncoding();
            byte[] gbFlashIsolatore = new byte[1];
            byte[] gbFlashIsolatore1 = new byte[2];
            string gsResult = "";
            UInt16 giCount;
            if (PortaSeriale!=0xFF)
            {
                rla = read_d_d_Fast( ref gbFlashIsolatore, 0x01, 0x8080, 1, 0x06, IndiceIsolatore, PortaSeriale, 0);
                rla1 = read_d_d_Fast(ref gbFlashIsolatore1, 0x02, 0x106, 2, 0x06, IndiceIsolatore, PortaSeriale, 0);

                if ((rla == 0x00) && (rla1 == 0x00))
                {
                    byte bRevisionCountM = Convert.ToByte(gbFlashIsolatore[0] & 0x3F);
                    switch (bRevisionCountM)
                    {
                        case 0x10: gsResult = REV_10; break;
                        case 0x11: gsResult = "1.01"; break;
                        case 0x12: gsResult = "1.02"; break;
                        case 0x13: gsResult = "1.03"; break;
                        case 0x14: gsResult = "1.04"; break;
                        case 0x20: gsResult = "1.04*"; break;
                        default:
                            gsResult = ((bRevisionCountM & 0x30)).ToString().Substring(0, 1) + ".";
                            if ((bRevisionCountM & 0x0F) < 9)
                                gsResult = gsResult + "0" + (bRevisionCountM & 0x0F).ToString();
                            else
                                gsResult = gsResult + (bRevisionCountM & 0x0F).ToString();
                            break;
                    }
                    Info.FW = gsResult;
                    if (gbFlashIsolatore1[0] != 0xFF)
                        Info.Voltage = (156.25 * (((gbFlashIsolatore1[0] << 2) + gbFlashIsolatore1[1]) / 10000.0)).ToString("#.00");
                    else
                        Info.Voltage = "";
                }
                else
                {
                    Info.Voltage = "";
                    Info.FW = "";
                    enc = null;
                    GC.Collect();
                    return false;
                }
                enc = null;
                GC.Collect();
                return true;
            }
            else
                return false;
        }

        /// <summary>
        /// Does the same revision and voltage read as the Living_Monitoring_Lorvivo overload,
        /// filling a Living_Monitoring_SIM Info instead.
        /// </summary>
        public bool LeggiInfoIsolatori(byte IndiceIsolatore, ref Living_Monitoring_SIM.InfoDevices Info)
        {
            byte rla = 0xFF;
            byte rla1 = 0xFF;


            ASCIIEncoding enc = new ASCIIEncoding();
            byte[] gbFlashIsolatore = new byte[1];
            byte[] gbFlashIsolatore1 = new byte[2];
            string gsResult = "";
            UInt16 giCount;
            if (PortaSeriale != 0xFF)
            {
                rla = read_d_d_Fast(ref gbFlashIsolatore, 0x01, 0x8080, 1, 0x06, IndiceIsolatore, PortaSeriale, 0);
                rla1 = read_d_d_Fast(ref gbFlashIsolatore1, 0x02, 0x106, 2, 0x06, IndiceIsolatore, PortaSeriale, 0);

                if ((rla == 0x00) && (rla1 == 0x00))
                {
                    byte bRevisionCountM = Convert.ToByte(gbFlashIsolatore[0] & 0x3F);
                    switch (bRevisionCountM)
                    {
                        case 0x10: gsResult = REV_10; break;
                        case 0x11: gsResult = "1.01"; break;
                        case 0x12: gsResult = "1.02"; break;
                        case 0x13: gsResult = "1.03"; break;
                        case 0x14: gsResult = "1.04"; break;
                        case 0x20: gsResult = "1.04*"; break;
                        default:
                            gsResult = ((bRevisionCountM & 0x30)).ToString().Substring(0, 1) + ".";
                            if ((bRevisionCountM & 0x0F) < 9)
                                gsResult = gsResult + "0" + (bRevisionCountM & 0x0F).ToString();
                            else
                                gsResult = gsResult + (bRevisionCountM & 0x0F).ToString();
                            break;
                    }
                    Info.FW = gsResult;
                    if (gbFlashIsolatore1[0] != 0xFF)
                        Info.Voltage = (156.25 * (((gbFlashIsolatore1[0] << 2) + gbFlashIsolatore1[1]) / 10000.0)).ToString("#.00");
                    else
                        Info.Voltage = "";
                }
                else
                {
                    Info.Voltage = "";
                    Info.FW = "";
                    enc = null;
                    GC.Collect();
                    return false;
                }
                enc = null;
                GC.Collect();
                return true;
            }
            else
                return false;
        }

        /// <summary>
        /// Does the same revision and voltage read as the Living_Monitoring_Lorvivo overload,
        /// filling a Living_Monitoring Info instead.
        /// </summary>
        public bool LeggiInfoIsolatori(byte IndiceIsolatore, ref Living_Monitoring.InfoDevices Info)
        {
            byte rla = 0xFF;
            byte rla1 = 0xFF;


            ASCIIEncoding enc = new ASCIIEncoding();
            byte[] gbFlashIsolatore = new byte[1];
            byte[] gbFlashIsolatore1 = new byte[2];
            string gsResult = "";
            UInt16 giCount;
            if (PortaSeriale != 0xFF)
            {
                rla = read_d_d_Fast(ref gbFlashIsolatore, 0x01, 0x8080, 1, 0x06, IndiceIsolatore, PortaSeriale, 0);
                rla1 = read_d_d_Fast(ref gbFlashIsolatore1, 0x02, 0x106, 2, 0x06, IndiceIsolatore, PortaSeriale, 0);

                if ((rla == 0x00) && (rla1 == 0x00))
                {
                    byte bRevisionCountM = Convert.ToByte(gbFlashIsolatore[0] & 0x3F);
                    switch (bRevisionCountM)
                    {
                        case 0x10: gsResult = REV_10; break;
                        case 0x11: gsResult = "1.01"; break;
                        case 0x12: gsResult = "1.02"; break;
                        case 0x13: gsResult = "1.03"; break;
                        case 0x14: gsResult = "1.04"; break;
                        case 0x20: gsResult = "1.04*"; break;
                        default:
                            gsResult = ((bRevisionCountM & 0x30)).ToString().Substring(0, 1) + ".";
                            if ((bRevisionCountM & 0x0F) < 9)
                                gsResult = gsResult + "0" + (bRevisionCountM & 0x0F).ToString();
                            else
                                gsResult = gsResult + (bRevisionCountM & 0x0F).ToString();
                            break;
                    }
                    Info.FW = gsResult;
                    if (gbFlashIsolatore1[0] != 0xFF)
                        Info.Voltage = (156.25 * (((gbFlashIsolatore1[0] << 2) + gbFlashIsolatore1[1]) / 10000.0)).ToString("#.00");
                    else
                        Info.Voltage = "";
                }
                else
                {
                    Info.Voltage = "";
                    Info.FW = "";
                    enc = null;
                    GC.Collect();
                    return false;
                }
                enc = null;
                GC.Collect();
                return true;
            }
            else
                return false;
        }
    }
}
