/*
 * Sends commands to the central panel over the serial link and reads back command outcomes, sensor
 * test values, a probe map and device information such as firmware, voltage and GSM data. Every
 * exchange goes through read_d_d, read_d_d_Fast, read_d_sl or write_d_d, and the code treats a
 * return of 0 from them as success. CaricaStrutturaWHO builds the 50-entry PrgMap that LeggiValori
 * later passes to VerificaTerminale, so the map must be loaded before values are read. Each info
 * reader comes as a pair of overloads that differ only in the InfoDevices type they fill, so a
 * change to one needs the same change in its twin. Device data is accepted only after
 * isGestitaInfo or isGestitaInfoNexus checks the voltage range and the firmware string format.
 */
using System;
using System.Text;
using System.Data;

namespace Centrale7
{
    partial class Comm
    {
        /// <summary>
        /// Builds a command frame chosen by CmdType, writes it to the panel, then reads one outcome
        /// byte from CMD_READ_ESITO_COM_PC. It returns that byte when both the write and the read
        /// return 0. It returns 0xFF if either step fails or any exception is raised inside the try
        /// block, so a panel outcome that is itself 0xFF cannot be told apart from a failure.
        /// </summary>
        public byte EseguiComando(string PIN, byte CmdType, byte CMD, byte Oggetto, byte Oggetto1)
        {
            byte j = 0;
            byte k = 0;
            byte Scrittura = 0;
            byte ByteCmd = 0;
            byte[] ByteComando;
            byte[] ByteEsito = new byte[1];


            // PadRight fills a short PIN with spaces but does not shorten a long one; the loop
            // below reads only the first MAX_PIN_LENGHT characters. A null PIN throws here,
            // outside the try block, so the exception reaches the caller.
            PIN = PIN.PadRight(MAX_PIN_LENGHT);
            byte[] Pin = new byte[MAX_PIN_LENGHT];
            // Each digit character becomes its numeric value and each blank becomes 0xFF. A
            // non-digit character makes Convert.ToByte throw a FormatException. This loop is
            // outside the try, so that exception reaches the caller. The frames below read Pin[0]
            // to Pin[5], so MAX_PIN_LENGHT must be at least 6.
            for(byte i = 0; i < MAX_PIN_LENGHT; i++)
            {
                if (PIN.Substring(i, 1).Trim() != "")
                    Pin[i] = Convert.ToByte(PIN.Substring(i, 1));
                else
                    Pin[i] = 0xFF;
            }

            // Exceptions raised while building a frame, such as an Oggetto that indexes past the
            // frame or a negative value passed to Convert.ToByte, are caught below and turned into
            // 0xFF.
            try
            {
                // If CmdType matches no case, nothing is written and Scrittura stays 0. The
                // outcome byte is still read and returned.
                switch (CmdType)
                {
                    case CMD_AREA_INSERIMENTI: // inserimenti/disinserimenti
                        // The 14-byte frame holds the six PIN bytes followed by eight zeroed
                        // bytes. These carry one 4-bit command per area, two areas per byte.
                        ByteComando = new byte[14];

                        ByteComando[0] = Pin[0];
                        ByteComando[1] = Pin[1];
                        ByteComando[2] = Pin[2];
                        ByteComando[3] = Pin[3];
                        ByteComando[4] = Pin[4];
                        ByteComando[5] = Pin[5];
                        ByteComando[6] = 0x00;
                        ByteComando[7] = 0x00;
                        ByteComando[8] = 0x00;
                        ByteComando[9] = 0x00;
                        ByteComando[10] = 0x00;
                        ByteComando[11] = 0x00;
                        ByteComando[12] = 0x00;
                        ByteComando[13] = 0x00;

                        // Odd areas take the low nibble of byte 6 + Oggetto/2, and even areas take
                        // the high nibble of byte 5 + Oggetto/2. For example, Oggetto 1 goes to
                        // the low nibble of byte 6, Oggetto 2 to the high nibble of byte 6, and
                        // Oggetto 3 to the low nibble of byte 7. Oggetto 16 is the last to fit, in
                        // byte 13. Oggetto 17 indexes byte 14, and the exception becomes 0xFF.
                        // Oggetto 0 gives index 5, which is the last PIN byte.
                        k = Convert.ToByte(Oggetto % 2);
                        if (k == 0)
                        {
                            j = Convert.ToByte(5 + (Oggetto / 2));
                            // The mask keeps only the bits of CMD that fit the nibble. CMD 0x12,
                            // for example, yields 0x20 in the high nibble or 0x02 in the low
                            // nibble.
                            ByteComando[j] = Convert.ToByte((CMD << 4) & 0xF0);
                        }
                        else
                        {
                            j = Convert.ToByte(6 + (Oggetto / 2));
                            ByteComando[j] = Convert.ToByte((CMD) & 0x0F);
                        }

                        // Frame length and write length are both 14. The two zero arguments after
                        // the address match the other panel writes, which take no extra target.
                        Scrittura = write_d_d(ByteComando, 14, CMD_AREA_INSERIMENTI_ADDRESS, 14, 0, 0, PortaSeriale, 0);
                        break;
                     case CMD_AREA_RESETAREA: // resetsistema
                        // Layout is the six PIN bytes followed by two bytes used as a 16-bit mask,
                        // one bit per area.
                        ByteComando = new byte[8];

                        ByteComando[0] = Pin[0];
                        ByteComando[1] = Pin[1];
                        ByteComando[2] = Pin[2];
                        ByteComando[3] = Pin[3];
                        ByteComando[4] = Pin[4];
                        ByteComando[5] = Pin[5];
                        ByteComando[6] = 0x00;
                        ByteComando[7] = 0x00;

                        // Oggetto is 1-based. Oggetto 1 sets bit 0 of byte 6, Oggetto 9 sets bit 0
                        // of byte 7 and Oggetto 16 sets bit 7 of byte 7. Oggetto 17 indexes byte 8
                        // and ends in 0xFF. With Oggetto 0, (0 - 1) % 8 is -1 and Convert.ToByte
                        // throws, which also ends in 0xFF.
                        j = Convert.ToByte(6 + (Oggetto - 1) / 8);
                        k = Convert.ToByte((Oggetto - 1) % 8);
                        // Only bit k of byte j is changed here, and only through
                        // myLib.general.SetBit. The rest of the mask stays zero, so one call
                        // addresses one area.
                        ByteComando[j] = myLib.general.SetBit(ByteComando[j], k, true);

                        Scrittura = write_d_d(ByteComando, 8, CMD_AREA_RESETAREA_ADDRESS, 8, 0, 0, PortaSeriale, 0);
                        break;

                    case CMD_ZONA_INCESC: // inclusione/esclusione zone
                        // Layout is the six PIN bytes, then Oggetto, Oggetto1 and CMD copied
                        // unchanged into bytes 6, 7 and 8.
                        ByteComando = new byte[9];

                        ByteComando[0] = Pin[0];
                        ByteComando[1] = Pin[1];
                        ByteComando[2] = Pin[2];
                        ByteComando[3] = Pin[3];
                        ByteComando[4] = Pin[4];
                        ByteComando[5] = Pin[5];
                        ByteComando[6] = Oggetto;
                        ByteComando[7] = Oggetto1;
                        ByteComando[8] = CMD;

                        Scrittura = write_d_d(ByteComando, 9, CMD_ZONA_INCESC_ADDRESS, 9, 0, 0, PortaSeriale, 0);

                        break;

                    case CMD_USCITA_ATTDIS: //Comdandi sulle uscite attive/disattive
                        // Layout is the six PIN bytes, then Oggetto in byte 6 and CMD in byte 7.
                        ByteComando = new byte[8];

                        ByteComando[0] = Pin[0];
                        ByteComando[1] = Pin[1];
                        ByteComando[2] = Pin[2];
                        ByteComando[3] = Pin[3];
                        ByteComando[4] = Pin[4];
                        ByteComando[5] = Pin[5];
                        ByteComando[6] = Oggetto;
                        ByteComando[7] = CMD;

                        Scrittura = write_d_d(ByteComando, 8, CMD_USCITA_ATTDIS_ADDRESS, 8, 0, 0, PortaSeriale, 0);
                        break;

                     case CMD_DAC_DIMMING:
                        // This frame carries no PIN. Oggetto1 goes in byte 2, Oggetto in byte 3
                        // and the fixed 0x7F in byte 4.
                        ByteComando = new byte[6];

                        ByteComando[0] = 0x00;
                        ByteComando[1] = 0x00;
                        ByteComando[2] = Oggetto1;
                        ByteComando[3] = Oggetto;
                        ByteComando[4] = 0x7F;
                        ByteComando[5] = 0x00;

                        // Unlike the other panel writes, this call passes 3 and CMD in the two
                        // arguments that the other cases leave at 0. CMD therefore selects the
                        // target rather than being put in the frame.
                        Scrittura = write_d_d(ByteComando, 6, CMD_DAC_DIMMING_ADDRESS, 6, 3, CMD, PortaSeriale, 0);
                        break;
                }

                //Leggo esito comando
                if (Scrittura == 0)
                {
                    // The outcome is read only after a successful write. The one-byte buffer
                    // receives the panel's reply to the last command.
                    ByteCmd = read_d_d(ByteEsito, 1, CMD_READ_ESITO_COM_PC, 1, 0, 0, PortaSeriale, 0);
                    if (ByteCmd == 0)
                    {
                        return ByteEsito[0];
                    }
                    else
                    {
                        return 0xFF;
                    }
                }
                else
                    return 0xFF;
            }
            catch
            {

                // Any exception from frame building or from the serial calls is reported as the
                // same 0xFF used for write and read failures.
                return 0xFF;
            }
        }

        /// <summary>
        /// Reads five 31-byte blocks from the device at AddressLettore. Each block must start with
        /// the marker 0xCC. The 30 bytes after each marker go into a 150-byte buffer in block
        /// order, which is then split into 50 entries of 3 bytes. It returns 0 on success and 1 as
        /// soon as any block fails four attempts.
        /// </summary>
        public byte CaricaStrutturaWHO(ref frmAnalisiCampo.T_PrgMap[] PrgMap, byte AddressLettore)
        {

            byte i, j;
            byte Esito = 0;
            byte OkLetto = 0;
            byte[] Value;
            byte[] Output = new byte[150];
            Int32 numBytes = 0;
            ushort Inizio;
            byte IndiceGenerale = 0;

            // The caller's array is replaced before any read. On failure the caller gets 50
            // entries whose three bytes are all zero, because PrgMap is filled only after every
            // block has been read.
            PrgMap = new frmAnalisiCampo.T_PrgMap[50];
            for (i = 0; i < 50; i++)
                PrgMap[i].PrgArray = new byte[3];

            for (i = 0; i < 5; i++)
            {
                // Block start addresses are 0x9000 + i * 30, which gives 0x9000, 0x901E, 0x903C,
                // 0x905A and 0x9078.
                Inizio = Convert.ToUInt16(0x9000 + i * 10 * 3);
                numBytes = 31;
                Value = new byte[numBytes];
                OkLetto = 0;
                // A block is tried up to four times. A read counts only if it returns 0 and its
                // first byte is the 0xCC marker. A read that succeeds but lacks the marker is
                // retried.
                for (j = 0; j < 4; j++)
                {
                    Esito = read_d_d(Value, numBytes, Inizio, numBytes, 1, AddressLettore, PortaSeriale, 0);
                    if (Esito == 0 && Value[0] == 0xCC)
                    {
                        OkLetto = 1;
                        break;
                    }
                }
                // If all four attempts for a block fail, the method returns 1 and the blocks
                // already read are discarded.
                if (OkLetto == 1)
                {
                    // The loop skips the marker byte, so each block adds 30 bytes. Five blocks
                    // give exactly 150, the size of Output, which keeps IndiceGenerale inside the
                    // buffer.
                    for (j = 0; j < numBytes - 1; j++)
                    {
                        Output[IndiceGenerale] = Value[j + 1];
                        IndiceGenerale++;
                    }

                }
                else
                    return 1;
            }

            // Converti array presenti negli stati fisici in struttura della mappa
            for (int k = 0; k < Output.Length; k++)
            {
                // Output byte k becomes slot k % 3 of entry k / 3. For example, k = 7 goes to
                // entry 2, slot 1, and k = 149 goes to entry 49, slot 2.
                PrgMap[k / 3].PrgArray[k % 3] = Output[k];
            }

            return 0;
        }
       

        /// <summary>
        /// Returns true when one of the three slots of map entry Who, once turned into a terminal
        /// number for this reader, equals TerminaleFisico. Slots holding 0xFF are ignored. Who must
        /// be below 50 and PrgMap must be loaded, otherwise indexing throws. Nothing here catches
        /// that, so the exception reaches the caller.
        /// </summary>
        private bool VerificaTerminale(byte IndirizzoLettore, byte Who, byte TerminaleFisico, frmAnalisiCampo.T_PrgMap[] PrgMap)
        {
            byte i = 0;
            byte MyTerminal = 0;

            for (i = 0; i < 3; i++)
            {
                if (PrgMap[Who].PrgArray[i] != 0xFF)
                {
                    // The terminal number is slot + 10 + IndirizzoLettore * 5. For example, slot 2
                    // on reader 1 gives 2 + 10 + 5 = 17. A sum above 255 makes Convert.ToByte
                    // throw an OverflowException.
                    MyTerminal = Convert.ToByte(PrgMap[Who].PrgArray[i] + 10 + IndirizzoLettore * 5);
                    if (MyTerminal == TerminaleFisico)
                        return true;
                }
            }

            return false;
        }



        /// <summary>
        /// Writes a 9-byte frame to address 0x506 on the device at AddressLettore and returns the
        /// write status unchanged, where 0 means success.
        /// </summary>
        public byte AbilitaModalitaTestSensore(byte AddressLettore, byte bSecondi, byte gbWho)
        {
            byte EsitoAbilitazione = 0;
            byte[] Test = new byte[9];

            // Layout is gbWho in byte 0, two 0xFF bytes, the duration bSecondi in byte 3 and five
            // zero bytes.
            Test[0] = gbWho;
            Test[1] = 0xFF;
            Test[2] = 0xFF;
            Test[3] = bSecondi;
            Test[4] = 0;
            Test[5] = 0;
            Test[6] = 0;
            Test[7] = 0;
            Test[8] = 0;

            EsitoAbilitazione = write_d_d(Test, 9, 0x506, 9, 1, AddressLettore, PortaSeriale, 0);

            return EsitoAbilitazione;

        }

        /// <summary>
        /// Reads one 11-byte sample from address 0x500 on the reader and appends it to two 50-value
        /// rolling rows. Riga1 gets the signed value from bytes 4 and 5. Riga2 gets the signed
        /// value from bytes 0 and 1, but only when the sample's Who maps to TerminaleFisico. If the
        /// read fails, both rows are left unchanged.
        /// </summary>
        public void LeggiValori(byte AddressLettore, byte TerminaleFisico, ref object[] Riga1, ref object[] Riga2, frmAnalisiCampo.T_PrgMap[] PrgMap)
        {
            bool Valido = false;
            byte Esito;
            byte Who = 0;
            byte[] Buffer = new byte[11];
            ushort NewRssi;
            object[] Blanked = new object[49];

            Esito = read_d_d(Buffer, 11, 0x500, 11, 1, AddressLettore, PortaSeriale, 0);
            if (Esito == 0)
            {
                // Byte 3 of the sample is the map index that VerificaTerminale checks against
                // TerminaleFisico.
                Who = Buffer[3];

                //Verifico se il terminale fisico che ogni leggo è quello impostato nella mappa in programmazione
                Valido = VerificaTerminale(AddressLettore, Who, TerminaleFisico, PrgMap);

                //Ruoto i vettori dei valori di ingresso
                for (int i = 1; i < 50; i++)
                {
                    // Every element moves one place toward index 0 and the oldest value is
                    // dropped. Both arrays must have at least 50 elements. After the shift, index
                    // 49 still holds the previous last value until it is overwritten below.
                    Riga1[i - 1] = Riga1[i];
                    Riga2[i - 1] = Riga2[i];
                }

                //Preparo nuovi valori da visualizzare nell'ultima posizione dei vettori,
                NewRssi = Convert.ToUInt16((Buffer[4] + 256 * Buffer[5]));
                // Bytes 4 and 5 are read little-endian as a 16-bit two's complement number. For
                // example, 0xFE 0xFF gives 65534, which becomes (65535 - 65534 + 1) * -1 = -2. The
                // stored object is a boxed int in the negative branch and a boxed ushort
                // otherwise.
                if (NewRssi >= 32768)
                    Riga1[49] = (65535 - NewRssi + 1) * -1;
                else
                    Riga1[49] = NewRssi;

                // When the terminal does not match, Riga2[49] repeats Riga2[48], the value that
                // was last before the shift. The line then stays flat instead of showing another
                // terminal's data.
                if (Valido)
                {
                    // The same two's complement conversion is applied to bytes 0 and 1.
                    NewRssi = Convert.ToUInt16(Buffer[0] + 256 * Buffer[1]);
                    if (NewRssi >= 32768)
                        Riga2[49] = (65535 - NewRssi + 1) * -1;
                    else
                        Riga2[49] = NewRssi;

                }
                else
                    Riga2[49] = Riga2[48];

            }

        }
        /// <summary>
        /// Leggo i dati di verifica potenza WHO.
        /// </summary>
        public byte LeggiValori1(byte AddressLettore, ref object[] Riga1, ref object[] Riga2,
                                 ref object[] Riga3, ref object[] Riga4, ref byte Batteria,
                                 ref uint NumeroAllarmi, ref uint OreFunzionamento, ref uint NumeroAllarmiTotali,
                                 ref uint OreFunzionamentoTotali, ref UInt16 ConteggioAllarmiPIR,
                                 ref UInt16 ConteggioAllarmiMW, ref UInt16 ConteggioAllarmiMEMS,
                                 ref UInt16 ConteggioAllarmiPROXI)
        {
            // Reads a 5-byte record from address 0x50A. Byte 0 selects how the other four bytes
            // are used: the tags 0x65 to 0x68 fill counters, and any other value is a battery
            // reading followed by four samples. The read status is returned, and on failure none
            // of the ref arguments change.
            byte Esito;
            byte[] Buffer = new byte[5];

            Esito = read_d_d(Buffer, 5, 0x50A, 5, 1, AddressLettore, PortaSeriale, 0);
            if (Esito == 0)
            {
                //Ruoto i vettori dei valori di ingresso
                for (int i = 1; i < 50; i++)
                {
                    // All four rows shift by one, even for tag records. In that case index 49 is
                    // not rewritten, so the last value appears twice.
                    Riga1[i - 1] = Riga1[i];
                    Riga2[i - 1] = Riga2[i];
                    Riga3[i - 1] = Riga3[i];
                    Riga4[i - 1] = Riga4[i];
                }
                // A byte 0 equal to 0x65, 0x66, 0x67 or 0x68 is taken as a tag and Batteria is set
                // to 0xFF. Any other value is passed on as the battery level, so a battery reading
                // cannot take one of those four values here.
                if (Buffer[0] == 0x65)
                {
                    // Counts are little-endian 16-bit values. The alarm count is multiplied by
                    // 16u, giving a uint result. For example, bytes 0x10 0x00 give 16 * 16 = 256.
                    NumeroAllarmi = Convert.ToUInt16(Buffer[1] + Buffer[2] * 256) * 16u;
                    OreFunzionamento = Convert.ToUInt16(Buffer[3] + Buffer[4] * 256);
                    Batteria = 0xFF;
                }
                else if (Buffer[0] == 0x66)
                {
                    NumeroAllarmiTotali = Convert.ToUInt16(Buffer[1] + Buffer[2] * 256) * 16u;
                    // In the 0x66 record both totals are scaled by 16, while in the 0x65 record
                    // only the alarm count is.
                    OreFunzionamentoTotali = Convert.ToUInt16(Buffer[3] + Buffer[4] * 256) * 16u;
                    Batteria = 0xFF;
                }
                else if (Buffer[0] == 0x67)
                {
                    ConteggioAllarmiPIR = Convert.ToUInt16(Buffer[1] + Buffer[2] * 256);
                    ConteggioAllarmiMW = Convert.ToUInt16(Buffer[3] + Buffer[4] * 256);
                    Batteria = 0xFF;
                }
                else if (Buffer[0] == 0x68)
                {
                    ConteggioAllarmiMEMS = Convert.ToUInt16(Buffer[1] + Buffer[2] * 256);
                    ConteggioAllarmiPROXI = Convert.ToUInt16(Buffer[3] + Buffer[4] * 256);
                    Batteria = 0xFF;
                }
                else
                {
                    // Bytes 1 to 4 are stored as boxed bytes in the last slot of each row.
                    Riga1[49] = Buffer[1];
                    Riga2[49] = Buffer[2];
                    Riga3[49] = Buffer[3];
                    Riga4[49] = Buffer[4];

                    Batteria = Buffer[0];
                }
            }

            return Esito;
        }

        /// <summary>
        /// Accepts a 7-byte info record when its firmware text has '.' as its second character,
        /// which fits a form like "1.02". Device types 0x00 and 0x01 need only that check. All
        /// other types must also have a computed voltage between 8 and 17 inclusive. temp must hold
        /// at least 7 bytes.
        /// </summary>
        public bool isGestitaInfo(byte[] temp)
        {
            double rVoltage = 0;
            string strFW = "";
            byte TipoDev = 0;
            bool bGestito = false;

            System.Text.ASCIIEncoding asciiEncoder = new System.Text.ASCIIEncoding();


            // Byte 6 picks the scale for the little-endian count in bytes 0 and 1. For types 0x03
            // and 0x0E, 1024 gives 1024 * 419.1 / 27648 + 0.5 = 16.02, which is accepted. For type
            // 0x18 the count is divided by 1000, so 12000 gives 12.0. For any other type, 1024
            // gives 1024 * 695 / 39936 + 0.5 = 18.32, which is rejected.
            if (temp[6] == 0x03 || temp[6] == 0x0E)
                rVoltage = (Convert.ToDouble(temp[1]) * 256 + Convert.ToDouble(temp[0])) * 419.1 / 27648 + 0.5; 
            else if (temp[6] == 0x18)
                rVoltage =  Convert.ToDouble(temp[0] | temp[1] << 8) / 1000;
            else
                rVoltage = 
                    (Convert.ToDouble(temp[1]) * 256 + Convert.ToDouble(temp[0])) * 695 / 39936 + 0.5; 

            // Bytes 2 to 5 are decoded as ASCII into a 4-character string, so Substring(1, 1) is
            // always in range.
            strFW = asciiEncoder.GetString(temp, 2, 4);
            TipoDev = temp[6];            

            if (TipoDev == 0x00 || TipoDev == 0x01)
            {
                if (strFW.Substring(1, 1) == ".")
                    bGestito = true;
                else
                    bGestito = false;
            }
            else
            {
                if (rVoltage >= 8 && rVoltage <= 17 && strFW.Substring(1, 1) == ".")
                    bGestito = true;
                else
                    bGestito = false;
            }

            return bGestito;
        }

        /// <summary>
        /// Validity check for a nexus record. It uses the 695 / 39936 scale with no 0.5 offset,
        /// requires a voltage between 8 and 20, and requires '.' as the second firmware character.
        /// </summary>
        public bool isGestitaInfoNexus(byte[] temp)
        {
            double rVoltage = 0;
            string strFW = "";
            bool bGestito = false;

            System.Text.ASCIIEncoding asciiEncoder = new System.Text.ASCIIEncoding();


                // For example, a count of 512 gives 512 * 695 / 39936 = 8.91, which is inside the
                // range.
                rVoltage = (Convert.ToDouble(temp[1]) * 256 + Convert.ToDouble(temp[0])) * 695 / 39936;

            strFW = asciiEncoder.GetString(temp, 2, 4);

            
                if (rVoltage >= 8 && rVoltage <= 20 && strFW.Substring(1, 1) == ".")
                    bGestito = true;
                else
                    bGestito = false;
                
            return bGestito;
        }

        /// <summary>
        /// Leggo versione e voltaggio di isolatori e sirene
        /// </summary>
        public bool LeggiInfoIsolatori(byte IndiceIsolatore, ref Living_Monitoring_Lorvivo.InfoDevices Info)
        {
            byte EsitoFW = 0xFF;
            byte EsitoRSSI = 0xFF;
            byte[] buffer = new byte[1];
            byte[] bufferVoltaggio = new byte[2];
            string FWVersion = "";
            System.Text.ASCIIEncoding asciiEncoder = new System.Text.ASCIIEncoding();

            // A PortaSeriale of 0xFF means no port. The method returns false without touching
            // Info.
            if (PortaSeriale == 0xFF)
                return false;

            // Both reads use device class 6 and the given index. One byte from 0x8080 carries the
            // firmware code and two bytes from 0x106 carry the voltage count. Both reads must
            // return 0 for Info to be filled.
            EsitoFW = read_d_d_Fast(buffer, 1, 0x8080, 1, 6, IndiceIsolatore, PortaSeriale, 0);
            EsitoRSSI = read_d_d_Fast(bufferVoltaggio, 2, 0x106, 2, 6, IndiceIsolatore, PortaSeriale, 0);

            if (EsitoFW == 0 && EsitoRSSI == 0)
            {
                // Only the low 6 bits are used. The listed codes map to fixed strings, and 0x10
                // maps to REV_10.
                byte FW = Convert.ToByte(buffer[0] & 0x3F);
                switch (FW)
                {
                    case 0x10:
                        FWVersion = REV_10;
                        break;
                    case 0x11:
                        FWVersion = "1.01";
                        break;
                    case 0x12:
                        FWVersion = "1.02";
                        break;
                    case 0x13:
                        FWVersion = "1.03";
                        break;
                    case 0x14:
                        FWVersion = "1.04";
                        break;
                    case 0x20:
                        FWVersion = "1.04*";
                        break;
                    default:
                        // The major digit is the first digit of FW & 0x30 in decimal, and the
                        // minor part is the low nibble. FW 0x15 gives "16" then "1", and minor 5
                        // becomes "05", so the result is "1.05". FW 0x25 gives "32", so the result
                        // is "3.05". A low nibble of 8 is zero-padded to "08", but 9 and above are
                        // not, so FW 0x19 gives "1.9".
                        FWVersion = (FW & 0x30).ToString().Substring(0, 1) + ".";
                        if ((FW & 0x0F) < 9)
                            FWVersion += "0" + (FW & 0x0F).ToString();
                        else
                            FWVersion += (FW & 0x0F).ToString();
                        break;
                }
                Info.FW = FWVersion;

                // The value is 156.25 * ((byte0 << 2) + byte1) / 10000. Bytes 64 and 0 give 256 *
                // 156.25 / 10000 = 4.00. The "#.00" format drops a leading zero, so 0.5 shows as
                // ".50". A first byte of 0xFF leaves the voltage empty while the firmware is still
                // set.
                if (bufferVoltaggio[0] != 0xFF)
                    Info.Voltage = (156.25 * ((bufferVoltaggio[0] << 2) + bufferVoltaggio[1]) / 10000).ToString("#.00");
                else
                    Info.Voltage = "";
            }
            else
            {
                // When either read fails, both fields are cleared and false is returned.
                Info.Voltage = "";
                Info.FW = "";

                asciiEncoder = null;
                //CHIUSURA FORZATA DEGLI OGGETTI AL FINE DI IMPEDIRE L'OCCUPAZIONE DI RISORSE SISTEMA INUTILE
                //(DOTNET INSEGNA!)
                GC.Collect();

                return false;
            }

            asciiEncoder = null;
            
            //CHIUSURA FORZATA DEGLI OGGETTI AL FINE DI IMPEDIRE L'OCCUPAZIONE DI RISORSE SISTEMA INUTILE
            //(DOTNET INSEGNA!)
            GC.Collect();

            return true;
        }
        /// <summary>
        /// Same reads, firmware decoding and voltage scaling as the overload above, but it fills a
        /// Living_Monitoring.InfoDevices.
        /// </summary>
        public bool LeggiInfoIsolatori(byte IndiceIsolatore, ref Living_Monitoring.InfoDevices Info)
        {
            byte EsitoFW = 0xFF;
            byte EsitoRSSI = 0xFF;
            byte[] buffer = new byte[1];
            byte[] bufferVoltaggio = new byte[2];
            string FWVersion = "";
            System.Text.ASCIIEncoding asciiEncoder = new System.Text.ASCIIEncoding();

            if (PortaSeriale == 0xFF)
                return false;

            EsitoFW = read_d_d_Fast(buffer, 1, 0x8080, 1, 6, IndiceIsolatore, PortaSeriale, 0);
            EsitoRSSI = read_d_d_Fast(bufferVoltaggio, 2, 0x106, 2, 6, IndiceIsolatore, PortaSeriale, 0);

            if (EsitoFW == 0 && EsitoRSSI == 0)
            {
                byte FW = Convert.ToByte(buffer[0] & 0x3F);
                switch (FW)
                {
                    case 0x10:
                        FWVersion = REV_10;
                        break;
                    case 0x11:
                        FWVersion = "1.01";
                        break;
                    case 0x12:
                        FWVersion = "1.02";
                        break;
                    case 0x13:
                        FWVersion = "1.03";
                        break;
                    case 0x14:
                        FWVersion = "1.04";
                        break;
                    case 0x20:
                        FWVersion = "1.04*";
                        break;
                    default:
                        FWVersion = (FW & 0x30).ToString().Substring(0, 1) + ".";
                        if ((FW & 0x0F) < 9)
                            FWVersion += "0" + (FW & 0x0F).ToString();
                        else
                            FWVersion += (FW & 0x0F).ToString();
                        break;
                }
                Info.FW = FWVersion;

                if (bufferVoltaggio[0] != 0xFF)
                    Info.Voltage = (156.25 * ((bufferVoltaggio[0] << 2) + bufferVoltaggio[1]) / 10000).ToString("#.00");
                else
                    Info.Voltage = "";
            }
            else
            {
                Info.Voltage = "";
                Info.FW = "";

                asciiEncoder = null;
                //CHIUSURA FORZATA DEGLI OGGETTI AL FINE DI IMPEDIRE L'OCCUPAZIONE DI RISORSE SISTEMA INUTILE
                //(DOTNET INSEGNA!)
                GC.Collect();

                return false;
            }

            asciiEncoder = null;

            //CHIUSURA FORZATA DEGLI OGGETTI AL FINE DI IMPEDIRE L'OCCUPAZIONE DI RISORSE SISTEMA INUTILE
            //(DOTNET INSEGNA!)
            GC.Collect();

            return true;
        }

        /// <summary>
        /// Leggo versione e voltaggio di tutti i nexus
        /// </summary>
        public bool LeggiInfoNexus(ref  Living_Monitoring_Lorvivo.InfoDevices Info)
        {
            byte Esito = 0xFF;
            byte[] buffer = new byte[22];


            if (PortaSeriale == 0xFF)
                return false;

            System.Text.ASCIIEncoding asciiEncoder = new System.Text.ASCIIEncoding();

            // Reads a 22-byte record from address 0x2000 with class argument 7 and index 0. Bytes
            // 0 and 1 hold the voltage count, 2 to 5 the firmware text, 6 to 15 the operator name,
            // 16 the field level, 17 the credit, 18 the fault byte and 19 the GPRS flag in bit 0.
            Esito = read_d_d(buffer, 22, 0x2000, 22, 7, 0, PortaSeriale, 0);

            if (Esito == 0)
            {
                // If the record fails the check, only Voltage and FW are cleared and the method
                // still returns true. The other Info fields keep their old values.
                if (isGestitaInfoNexus(buffer))
                {
                     // The displayed voltage uses the 419.1 / 27648 + 0.5 scale, not the one used
                     // by the check. A count of 1024 is checked as 17.82 but shown as "16.02". The
                     // "00.00" format pads single digits, so 5.3 shows as "05.30".
                     Info.Voltage = (((Convert.ToDouble(buffer[1]) * 256 + Convert.ToDouble(buffer[0])) * 419.1) / 27648 + 0.5).ToString("00.00");
                    Info.FW = asciiEncoder.GetString(buffer, 2, 4);
                    // The operator name is the 10 ASCII bytes from 6 to 15 as read, including any
                    // padding bytes.
                    Info.Operatore = asciiEncoder.GetString(buffer, 6, 10);
                    // Byte 16 is scaled from 0 to 255 into 0 to 100 with integer division. For
                    // example, 128 gives 12800 / 255 = 50.
                    Info.Campo = Convert.ToByte((buffer[16] * 100) / 255);
                    // Credit is shown as a number only for values 0 to 98. Anything else,
                    // including 0xFF, shows "--".
                    if (buffer[17] != 0xFF && buffer[17] < 99)
                        Info.Credito = buffer[17].ToString();
                    else
                        Info.Credito = "--";
                    Info.Guasti = buffer[18]; //GUASTI centrale + nexus
                    // Bit 0 of byte 19 sets GprsPresente to 1 or 0.
                    if (myLib.general.IsBitSet(buffer[19], 0))
                        Info.GprsPresente = 1;
                    else
                        Info.GprsPresente = 0;
                    Info.TipoDispositivo = 0;
                }
                else
                {
                    Info.Voltage = "";
                    Info.FW = "";
                }
            }
            else
            {
                Info.Voltage = "";
                Info.FW = "";

                asciiEncoder = null;
                //CHIUSURA FORZATA DEGLI OGGETTI AL FINE DI IMPEDIRE L'OCCUPAZIONE DI RISORSE SISTEMA INUTILE
                //(DOTNET INSEGNA!)
                GC.Collect();

                return false;
            }

            asciiEncoder = null;
            //CHIUSURA FORZATA DEGLI OGGETTI AL FINE DI IMPEDIRE L'OCCUPAZIONE DI RISORSE SISTEMA INUTILE
            //(DOTNET INSEGNA!)
            GC.Collect();

            return true;
        }
        /// <summary>
        /// Same steps as the overload above, but it fills a Living_Monitoring.InfoDevices.
        /// </summary>
        public bool LeggiInfoNexus(ref Living_Monitoring.InfoDevices Info)
        {
            byte Esito = 0xFF;
            byte[] buffer = new byte[22];


            if (PortaSeriale == 0xFF)
                return false;

            System.Text.ASCIIEncoding asciiEncoder = new System.Text.ASCIIEncoding();

            Esito = read_d_d(buffer, 22, 0x2000, 22, 7, 0, PortaSeriale, 0);

            if (Esito == 0)
            {
                if (isGestitaInfoNexus(buffer))
                {
                    Info.Voltage = (((Convert.ToDouble(buffer[1]) * 256 + Convert.ToDouble(buffer[0])) * 419.1) / 27648 + 0.5).ToString("00.00");
                    Info.FW = asciiEncoder.GetString(buffer, 2, 4);
                    Info.Operatore = asciiEncoder.GetString(buffer, 6, 10);
                    Info.Campo = Convert.ToByte((buffer[16] * 100) / 255);
                    if (buffer[17] != 0xFF && buffer[17] < 99)
                        Info.Credito = buffer[17].ToString();
                    else
                        Info.Credito = "--";
                    Info.Guasti = buffer[18]; //GUASTI centrale + nexus
                    if (myLib.general.IsBitSet(buffer[19], 0))
                        Info.GprsPresente = 1;
                    else
                        Info.GprsPresente = 0;
                    Info.TipoDispositivo = 0;
                }
                else
                {
                    Info.Voltage = "";
                    Info.FW = "";
                }
            }
            else
            {
                Info.Voltage = "";
                Info.FW = "";

                asciiEncoder = null;
                //CHIUSURA FORZATA DEGLI OGGETTI AL FINE DI IMPEDIRE L'OCCUPAZIONE DI RISORSE SISTEMA INUTILE
                //(DOTNET INSEGNA!)
                GC.Collect();

                return false;
            }

            asciiEncoder = null;
            //CHIUSURA FORZATA DEGLI OGGETTI AL FINE DI IMPEDIRE L'OCCUPAZIONE DI RISORSE SISTEMA INUTILE
            //(DOTNET INSEGNA!)
            GC.Collect();

            return true;
        }

        /// <summary>
        /// Leggo versione moduli aggiuntivi fw nexus in campo
        /// </summary>
        public bool LeggiInfoNexus_Aggiuntive(ref Living_Monitoring_Lorvivo.InfoDevices Info)
        {
            byte EsitoGSM = 0xFF;
            byte EsitoIMEI = 0xFF;
            byte[] buffergsm = new byte[30];
            byte[] bufferIMEI = new byte[17];
            

            if (PortaSeriale == 0xFF)
                return false;
            string[] res;
            System.Text.ASCIIEncoding asciiEncoder = new System.Text.ASCIIEncoding();

            // Reads 30 bytes of GSM module revision and 17 bytes of IMEI from the mappaRam
            // addresses through read_d_sl. Both reads must return 0.
            EsitoGSM = read_d_sl(buffergsm, 30, mappaRam.eep_sl_GSM_module_revision, 30, 0xFF, 0, PortaSeriale, 0);
            EsitoIMEI = read_d_sl(bufferIMEI, 17, mappaRam.eep_sl_imei_code, 17, 0xFF, 0, PortaSeriale, 0);

            if (EsitoGSM == 0 && EsitoIMEI == 0)
            {
                // Each ASCII buffer is cut at its first NUL and trimmed. Split always returns at
                // least one element, so res[0] exists. A buffer with no NUL keeps its full length,
                // and bytes above 0x7F decode as '?'.
                Info.IMEI = asciiEncoder.GetString(bufferIMEI);
                res = Info.IMEI.Split(new char[] {'\0'});
                if (res.Length > 0)
                    Info.IMEI = res[0].Trim();
                Info.GsmModuleRevision = asciiEncoder.GetString(buffergsm);
                res = Info.GsmModuleRevision.Split(new char[] { '\0' });
                if (res.Length > 0)
                    Info.GsmModuleRevision = res[0].Trim();
            }
            else
            {
                Info.IMEI = "";
                Info.GsmModuleRevision = "";

                asciiEncoder = null;
                //CHIUSURA FORZATA DEGLI OGGETTI AL FINE DI IMPEDIRE L'OCCUPAZIONE DI RISORSE SISTEMA INUTILE
                //(DOTNET INSEGNA!)
                GC.Collect();

                return false;
            }

            asciiEncoder = null;
            //CHIUSURA FORZATA DEGLI OGGETTI AL FINE DI IMPEDIRE L'OCCUPAZIONE DI RISORSE SISTEMA INUTILE
            //(DOTNET INSEGNA!)
            GC.Collect();

            return true;
        }

        
        /// <summary>
        /// Same steps as the overload above, but it fills a Living_Monitoring.InfoDevices.
        /// </summary>
        public bool LeggiInfoNexus_Aggiuntive(ref Living_Monitoring.InfoDevices Info)
        {
            byte EsitoGSM = 0xFF;
            byte EsitoIMEI = 0xFF;
            byte[] buffergsm = new byte[30];
            byte[] bufferIMEI = new byte[17];


            if (PortaSeriale == 0xFF)
                return false;
            string[] res;
            System.Text.ASCIIEncoding asciiEncoder = new System.Text.ASCIIEncoding();

            EsitoGSM = read_d_sl(buffergsm, 30, mappaRam.eep_sl_GSM_module_revision, 30, 0xFF, 0, PortaSeriale, 0);
            EsitoIMEI = read_d_sl(bufferIMEI, 17, mappaRam.eep_sl_imei_code, 17, 0xFF, 0, PortaSeriale, 0);

            if (EsitoGSM == 0 && EsitoIMEI == 0)
            {
                Info.IMEI = asciiEncoder.GetString(bufferIMEI);
                res = Info.IMEI.Split(new char[] { '\0' });
                if (res.Length > 0)
                    Info.IMEI = res[0].Trim();
                Info.GsmModuleRevision = asciiEncoder.GetString(buffergsm);
                res = Info.GsmModuleRevision.Split(new char[] { '\0' });
                if (res.Length > 0)
                    Info.GsmModuleRevision = res[0].Trim();
            }
            else
            {
                Info.IMEI = "";
                Info.GsmModuleRevision = "";

                asciiEncoder = null;
                //CHIUSURA FORZATA DEGLI OGGETTI AL FINE DI IMPEDIRE L'OCCUPAZIONE DI RISORSE SISTEMA INUTILE
                //(DOTNET INSEGNA!)
                GC.Collect();

                return false;
            }

            asciiEncoder = null;
            //CHIUSURA FORZATA DEGLI OGGETTI AL FINE DI IMPEDIRE L'OCCUPAZIONE DI RISORSE SISTEMA INUTILE
            //(DOTNET INSEGNA!)
            GC.Collect();

            return true;
        }

        /// <summary>
        /// Leggo versione e voltaggio di sirene
        /// </summary>
        public bool LeggiInfoSirene(byte IndiceSirena, ref Living_Monitoring.InfoDevices Info)
        {
            byte EsitoFW = 0xFF;
            byte EsitoRSSI = 0xFF;
            byte[] buffer = new byte[1];
            byte[] bufferVoltaggio = new byte[1];
            string FWVersion = "";
            System.Text.ASCIIEncoding asciiEncoder = new System.Text.ASCIIEncoding();

            if (PortaSeriale == 0xFF)
                return false;

            // Siren reads use device class 5. Firmware comes from 0x8080 as for isolators, but
            // voltage is a single byte from 0x107.
            EsitoFW = read_d_d_Fast(buffer, 1, 0x8080, 1, 5, IndiceSirena, PortaSeriale, 0);
            EsitoRSSI = read_d_d_Fast(bufferVoltaggio, 1, 0x107, 1, 5, IndiceSirena, PortaSeriale, 0);

            if (EsitoFW == 0 && EsitoRSSI == 0)
            {
                byte FW = Convert.ToByte(buffer[0] & 0x3F);
                switch (FW)
                {
                    case 0x10:
                        FWVersion = REV_10;
                        break;
                    case 0x11:
                        FWVersion = "1.01";
                        break;
                    case 0x12:
                        FWVersion = "1.02";
                        break;
                    case 0x13:
                        FWVersion = "1.03";
                        break;
                    case 0x14:
                        FWVersion = "1.04";
                        break;
                    case 0x20:
                        FWVersion = "1.04*";
                        break;
                    default:
                        FWVersion = (FW & 0x30).ToString().Substring(0, 1) + ".";
                        if ((FW & 0x0F) < 9)
                            FWVersion += "0" + (FW & 0x0F).ToString();
                        else
                            FWVersion += (FW & 0x0F).ToString();
                        break;
                }
                Info.FW = FWVersion;

                // Voltage is the byte times 0.0650390625. For example, 200 gives 13.0078, shown as
                // "13.01", and 0xFF leaves the voltage empty.
                if (bufferVoltaggio[0] != 0xFF)
                    Info.Voltage = (0.0650390625 * bufferVoltaggio[0]).ToString("#.00");
                else
                    Info.Voltage = "";
            }
            else
            {
                Info.Voltage = "";
                Info.FW = "";

                asciiEncoder = null;
                //CHIUSURA FORZATA DEGLI OGGETTI AL FINE DI IMPEDIRE L'OCCUPAZIONE DI RISORSE SISTEMA INUTILE
                //(DOTNET INSEGNA!)
                GC.Collect();
                // On failure, an error message with code {0x0419} is raised after the fields are
                // cleared, and false is returned.
                MessaggioErrore("{0x0419}", EsitoFW, 0);
            
                return false;
            }

            asciiEncoder = null;
            //CHIUSURA FORZATA DEGLI OGGETTI AL FINE DI IMPEDIRE L'OCCUPAZIONE DI RISORSE SISTEMA INUTILE
            //(DOTNET INSEGNA!)
            GC.Collect();

            return true;
        }
        /// <summary>
        /// Same steps as the overload above, but it fills a Living_Monitoring_Lorvivo.InfoDevices.
        /// </summary>
        public bool LeggiInfoSirene(byte IndiceSirena, ref Living_Monitoring_Lorvivo.InfoDevices Info)
        {
            byte EsitoFW = 0xFF;
            byte EsitoRSSI = 0xFF;
            byte[] buffer = new byte[1];
            byte[] bufferVoltaggio = new byte[1];
            string FWVersion = "";
            System.Text.ASCIIEncoding asciiEncoder = new System.Text.ASCIIEncoding();

            if (PortaSeriale == 0xFF)
                return false;

            EsitoFW = read_d_d_Fast(buffer, 1, 0x8080, 1, 5, IndiceSirena, PortaSeriale, 0);
            EsitoRSSI = read_d_d_Fast(bufferVoltaggio, 1, 0x107, 1, 5, IndiceSirena, PortaSeriale, 0);

            if (EsitoFW == 0 && EsitoRSSI == 0)
            {
                byte FW = Convert.ToByte(buffer[0] & 0x3F);
                switch (FW)
                {
                    case 0x10:
                        FWVersion = REV_10;
                        break;
                    case 0x11:
                        FWVersion = "1.01";
                        break;
                    case 0x12:
                        FWVersion = "1.02";
                        break;
                    case 0x13:
                        FWVersion = "1.03";
                        break;
                    case 0x14:
                        FWVersion = "1.04";
                        break;
                    case 0x20:
                        FWVersion = "1.04*";
                        break;
                    default:
                        FWVersion = (FW & 0x30).ToString().Substring(0, 1) + ".";
                        if ((FW & 0x0F) < 9)
                            FWVersion += "0" + (FW & 0x0F).ToString();
                        else
                            FWVersion += (FW & 0x0F).ToString();
                        break;
                }
                Info.FW = FWVersion;

                if (bufferVoltaggio[0] != 0xFF)
                    Info.Voltage = (0.0650390625 * bufferVoltaggio[0]).ToString("#.00");
                else
                    Info.Voltage = "";
            }
            else
            {
                Info.Voltage = "";
                Info.FW = "";

                asciiEncoder = null;
                //CHIUSURA FORZATA DEGLI OGGETTI AL FINE DI IMPEDIRE L'OCCUPAZIONE DI RISORSE SISTEMA INUTILE
                //(DOTNET INSEGNA!)
                GC.Collect();
                MessaggioErrore("{0x0419}", EsitoFW, 0);

                return false;
            }

            asciiEncoder = null;
            //CHIUSURA FORZATA DEGLI OGGETTI AL FINE DI IMPEDIRE L'OCCUPAZIONE DI RISORSE SISTEMA INUTILE
            //(DOTNET INSEGNA!)
            GC.Collect();

            return true;
        }

        /// <summary>
        /// Leggo versione e voltaggio di tutti i terminali
        /// </summary>
        public bool LeggiInfoDevices(string Tipo, byte IndiceDevice, ref Living_Monitoring_Lorvivo.InfoDevices Info)
        {
            // Reads a 7-byte info record from address 0x2000 for a device of kind Tipo at index
            // IndiceDevice. It fills Voltage, FW and TipoDispositivo. It returns false only when
            // PortaSeriale is 0xFF or the read fails. A record that fails isGestitaInfo still
            // returns true, with empty fields and a default type.
            byte Esito = 0xFF;
            byte[] buffer = new byte[7];
            double pTension = 0;

            if (PortaSeriale == 0xFF)
                return false;

            System.Text.ASCIIEncoding asciiEncoder = new System.Text.ASCIIEncoding();

            // "TX", "PR" and "EX" select class arguments 2, 1 and 3. Any other Tipo skips the read
            // and sets Esito to 1, so it takes the failure path and raises the error message.
            switch (Tipo)
            {
                case "TX":
                    Esito = read_d_d(buffer, 7, 0x2000, 7, 2, IndiceDevice, PortaSeriale, 0);
                    break;
                case "PR":
                    Esito = read_d_d(buffer, 7, 0x2000, 7, 1, IndiceDevice, PortaSeriale, 0);
                    break;
                case "EX":
                    Esito = read_d_d(buffer, 7, 0x2000, 7, 3, IndiceDevice, PortaSeriale, 0);
                    break;
                default:
                    Esito = 0x01;
                    break;
            }

            if (Esito == 0)
            {
                if (isGestitaInfo(buffer))
                {
                    // For "PR" devices whose record reports type 0 or 1, the voltage is shown as
                    // "--". isGestitaInfo also skipped the voltage range check for these types.
                    if (Tipo == "PR" && (buffer[6] == 0 || buffer[6] == 1))
                    {
                        Info.Voltage = "--";
                    }
                    else
                    {
                        // The scales match isGestitaInfo, so the value shown is the one that
                        // passed the 8 to 17 check.
                        if (buffer[6] == 0x03 || buffer[6] == 0x0E)
                            Info.Voltage = ((Convert.ToDouble(buffer[1]) * 256 + Convert.ToDouble(buffer[0])) * 419.1 / 27648 + 0.5).ToString("00.00");
                        else if (buffer[6] == 0x18)
                        {
                           
                            // For example, bytes 0xE0 0x2E give 12000 / 1000.0 = 12, shown as
                            // "12.00".
                            pTension = Convert.ToDouble((UInt16)(buffer[0] | buffer[1] << 8)) / 1000.0;
                            Info.Voltage = pTension.ToString("00.00");
                        }
                        else
                        Info.Voltage = ((Convert.ToDouble(buffer[1]) * 256 + Convert.ToDouble(buffer[0])) * 695 / 39936 + 0.5).ToString("00.00");
                    }
                    
                    Info.FW = asciiEncoder.GetString(buffer, 2, 4);
                    // On success the device type comes from byte 6 of the record, not from Tipo.
                    Info.TipoDispositivo = buffer[6];
                }
                else
                {
                    // When the record fails the check, the type falls back to the default for
                    // Tipo: 5 for TX and unknown kinds, 1 for PR and 11 for EX.
                    Info.Voltage = "";
                    Info.FW = "";

                    switch (Tipo)
                    {
                        case "TX":
                            Info.TipoDispositivo = 5; //TX
                            break;
                        case "PR":
                            Info.TipoDispositivo = 1; //PR
                            break;
                        case "EX":
                            Info.TipoDispositivo = 11; //EX
                            break;
                        default:
                            Info.TipoDispositivo = 5;
                            break;
                    }
                }
            }
            else
            {
                // The read failed or Tipo was unknown: the fields are cleared, the same default
                // type is set, and false is returned after the error message.
                Info.Voltage = "";
                Info.FW = "";
                switch (Tipo)
                {
                    case "TX":
                        Info.TipoDispositivo = 5; //TX
                        break;
                    case "PR":
                        Info.TipoDispositivo = 1; //PR
                        break;
                    case "EX":
                        Info.TipoDispositivo = 11; //EX
                        break;
                    default:
                        Info.TipoDispositivo = 5;
                        break;
                }

                asciiEncoder = null;
                //CHIUSURA FORZATA DEGLI OGGETTI AL FINE DI IMPEDIRE L'OCCUPAZIONE DI RISORSE SISTEMA INUTILE
                //(DOTNET INSEGNA!)
                GC.Collect();
                // The message code {0x0420} is passed together with the read status.
                MessaggioErrore("{0x0420}", Esito, 0);

                return false;
            }

            asciiEncoder = null;
            //CHIUSURA FORZATA DEGLI OGGETTI AL FINE DI IMPEDIRE L'OCCUPAZIONE DI RISORSE SISTEMA INUTILE
            //(DOTNET INSEGNA!)
            GC.Collect();

            return true;
        }
        /// <summary>
        /// Same steps as the overload above, but it fills a Living_Monitoring.InfoDevices.
        /// </summary>
        public bool LeggiInfoDevices(string Tipo, byte IndiceDevice, ref Living_Monitoring.InfoDevices Info)
        {
            byte Esito = 0xFF;
            byte[] buffer = new byte[7];
            double pTension = 0;

            if (PortaSeriale == 0xFF)
                return false;

            System.Text.ASCIIEncoding asciiEncoder = new System.Text.ASCIIEncoding();

            switch (Tipo)
            {
                case "TX":
                    Esito = read_d_d(buffer, 7, 0x2000, 7, 2, IndiceDevice, PortaSeriale, 0);
                    break;
                case "PR":
                    Esito = read_d_d(buffer, 7, 0x2000, 7, 1, IndiceDevice, PortaSeriale, 0);
                    break;
                case "EX":
                    Esito = read_d_d(buffer, 7, 0x2000, 7, 3, IndiceDevice, PortaSeriale, 0);
                    break;
                default:
                    Esito = 0x01;
                    break;
            }

            if (Esito == 0)
            {
                if (isGestitaInfo(buffer))
                {
                    if (Tipo == "PR" && (buffer[6] == 0 || buffer[6] == 1))
                    {
                        Info.Voltage = "--";
                    }
                    else
                    {
                        if (buffer[6] == 0x03 || buffer[6] == 0x0E)
                            Info.Voltage = ((Convert.ToDouble(buffer[1]) * 256 + Convert.ToDouble(buffer[0])) * 419.1 / 27648 + 0.5).ToString("00.00");
                        else if (buffer[6] == 0x18)
                        {

                            pTension = Convert.ToDouble((UInt16)(buffer[0] | buffer[1] << 8)) / 1000.0;
                            Info.Voltage = pTension.ToString("00.00");
                        }
                        else
                            Info.Voltage = ((Convert.ToDouble(buffer[1]) * 256 + Convert.ToDouble(buffer[0])) * 695 / 39936 + 0.5).ToString("00.00");
                    }

                    Info.FW = asciiEncoder.GetString(buffer, 2, 4);
                    Info.TipoDispositivo = buffer[6];
                }
                else
                {
                    Info.Voltage = "";
                    Info.FW = "";

                    switch (Tipo)
                    {
                        case "TX":
                            Info.TipoDispositivo = 5; //TX
                            break;
                        case "PR":
                            Info.TipoDispositivo = 1; //PR
                            break;
                        case "EX":
                            Info.TipoDispositivo = 11; //EX
                            break;
                        default:
                            Info.TipoDispositivo = 5;
                            break;
                    }
                }
            }
            else
            {
                Info.Voltage = "";
                Info.FW = "";
                switch (Tipo)
                {
                    case "TX":
                        Info.TipoDispositivo = 5; //TX
                        break;
                    case "PR":
                        Info.TipoDispositivo = 1; //PR
                        break;
                    case "EX":
                        Info.TipoDispositivo = 11; //EX
                        break;
                    default:
                        Info.TipoDispositivo = 5;
                        break;
                }

                asciiEncoder = null;
                //CHIUSURA FORZATA DEGLI OGGETTI AL FINE DI IMPEDIRE L'OCCUPAZIONE DI RISORSE SISTEMA INUTILE
                //(DOTNET INSEGNA!)
                GC.Collect();
                MessaggioErrore("{0x0420}", Esito, 0);

                return false;
            }

            asciiEncoder = null;
            //CHIUSURA FORZATA DEGLI OGGETTI AL FINE DI IMPEDIRE L'OCCUPAZIONE DI RISORSE SISTEMA INUTILE
            //(DOTNET INSEGNA!)
            GC.Collect();

            return true;
        }

    }
}
