/*
 * Reads live state from the alarm panel over the serial or TCP link, and loads or resets the
 * network, map, e-mail and camera settings held in _ram. The panel readers (areas, zones, timers,
 * faults, walk test, display, keyboard type) call read_d_d with mappaRam addresses and
 * PortaSeriale, copy or decode the bytes into the caller's structures, and mostly reduce the link
 * result to 0 for success and 1 for failure. TimerRealTime chooses a 2-byte or 3-byte timer read
 * from the firmware version and model. The Carica* methods read text files under
 * DatiGlobali.path_data and pull values out with regular expressions into _ram.SmartLan. The
 * Pulisci* methods write default values into the same _ram fields.
 */
using System;
using System.Text;
using System.Data;
using System.IO;
using myLib;



namespace Centrale7
{
    partial class Comm
    {
        //
        // Verifica se in RAM via seriale/TCP esiste management modem settato e modem connesso
        //
        public bool IsConnected()
        {
            // Answer starts as non-zero, so only an explicit 0 from read_d counts as success.
            byte Answer = 0xff;
            byte[] mstatus = new byte[4];
            Int32 Value = 0;


            // An empty port name means no modem is configured, so the method returns before
            // touching the link.
            if (_ram.Modem.SerialPort == "")
                return false;

            // Reads the 4-byte modem status frame through the port and packet length configured in
            // _ram.Modem.
            Answer = read_d(mstatus, 4, mappaRam.mod_status_frame, 4, 0, 0, ImpostaSeriale(_ram.Modem.SerialPort), 2, _ram.Modem.PktLen, 3, 100);
            // Only a successful read is decoded. BitConverter uses the host byte order, so on a
            // little-endian host mstatus {0x04,0,0,0} gives Value 4, bit 0x04 is set and the
            // result is connected.
            if (Answer == 0)
            {
                // Conversione da array Byte a Int32
                Value = BitConverter.ToInt32(mstatus, 0);
                // Verifica se il modem è connesso
                if ((Value & 0x00000004) == 0x00000004)
                    return true;    // Connesso
                else
                    return false;   // Non connesso
            }
            else
            {
                // A failed read looks the same to the caller as a modem that is not connected.
                return false;       // Non connesso
            }
        }

        //
        // Invia alla centrale il codice installatore
        //
        public byte InviaCodiceInstallatore()
        {
            // ASCIIEncoding turns every non-ASCII character into '?' (0x3F), which later becomes
            // 0x0F.
            System.Text.ASCIIEncoding coding = new System.Text.ASCIIEncoding();

            byte[] codice = new byte[6];
            // This initial array is replaced by the result of GetBytes, whose length equals the
            // length of the code string.
            byte[] charcodice = new byte[10];

            try
            {
                // Converti stringa di caratteri in array di Byte
                charcodice = coding.GetBytes(_ram.Centrale.CodiceInstallatore);

                // Sottrai ad ogni valore byte '0' per avere numeri da 0 a 9 (in ASCII 0-9 è da 48 (0x30) 57 (0x39))
                for (byte i=0; i<6; i++)
                {
                    // A code shorter than six characters makes charcodice[i] throw, and a
                    // character below '0' gives a negative value that Convert.ToByte rejects. Both
                    // cases store 0xff. For example "123456" becomes {1,2,3,4,5,6}, and "12"
                    // becomes {1,2,0xff,0xff,0xff,0xff}. Characters above '9' are not caught, so
                    // 'A' (0x41) becomes 0x11.
                    try
                    {
                        codice[i] = Convert.ToByte(charcodice[i] - 0x30);
                    }
                    catch
                    {
                        codice[i] = 0xff;
                    }
                }

                // Writes the six digit bytes to mod_cent_codice, retrying up to
                // _ram.Modem.Tentativi times. A write result of 0 maps to success.
                if (write_d(codice, 6, mappaRam.mod_cent_codice, 6, 0, 0, ImpostaSeriale(_ram.Modem.SerialPort),
                                                                            1, _ram.Modem.PktLen, _ram.Modem.Tentativi, 100) == 0)
                    return 0x00;

                return 0x01;

            }
            catch
            {
                // Any other exception, such as a null installer code reaching GetBytes, is
                // reported as failure 0x01.
                return 0x01;
            }
        }

        //
        // Invia un chiave via modem
        //
        public byte SendKeyCommand(byte cmd, byte TTY)
        {
            byte[] BufComando;
            byte Answer = 0x00;

            // Six-byte frame: the command byte first, fixed constants after it. It is written to
            // address 0x0450 on device type 0x02, index TTY.
            BufComando = new byte[6];
            BufComando[0] = cmd;
            BufComando[1] = 0x00;
            BufComando[2] = 0x00;
            BufComando[3] = 0x00;
            BufComando[4] = 0x3f;
            BufComando[5] = 0x00;

            // Unlike most methods here, the raw write result is returned without being reduced to
            // 0/1.
            Answer = write_d_d(BufComando, 6, 0x0450, 6, 0x02, TTY, PortaSeriale, 0x00);

            return Answer;
        }

        //
        //		Leggi Display 
        //
        public byte LeggiDisplay(ref byte[] Display, ref byte[] Led, byte TTY)
        {
            byte[] Buffer;
            byte Answer = 0x00;
            int d_frame_disp_ptr = 0;

            Buffer = new byte[2];
            // First reads the 2-byte pointer to the display frame from keyboard TTY.
            Answer = read_d_d(Buffer, 2, mappaRam.d_frame_disp_addr, 2, 2, TTY, PortaSeriale, 0x00);
            if (Answer == 0)
            {
                // The pointer is little-endian: Buffer {0x34,0x12} gives 0x1234.
                d_frame_disp_ptr = (Buffer[1] * 256) + Buffer[0];
                Buffer = new byte[6];
                // Display is passed with length 384, so the caller supplies an array of that size.
                Answer = read_d_d(Display, 384, d_frame_disp_ptr, 384, 2, TTY, PortaSeriale, 0x00);

                // The LED byte at the fixed address 0x0758 is read only if the display read
                // succeeded. The result of whichever read ran last is returned as is.
                if (Answer == 0)
                    Answer = read_d_d(Led, 1, 0x0758, 1, 2, TTY, PortaSeriale, 0x00);
            }
            else
                Answer = 0x01;

            return Answer;
        }

		// --------------------------------------------------------------------------------------------------
		// LEGGE INFORMAZIONI REAL TIME DALLA CENTRALE DIRETTAMENTE PER LA GESTIONE DELLE MAPPE INTERATTIVE
		// --------------------------------------------------------------------------------------------------
		//
		//		Leggi Area real time
		//
		public byte AreeRealTime(ref general.T_Aree_RealTime[] AreeRealTime)
		{
			// Areas are decoded even when the read fails, so on failure the fields come from
			// whatever Buffer holds.
			byte Answer=0xff;
			byte[] Buffer;
			byte MaskNibble=0;

            // The buffer holds nibble-packed arming states (two partitions per byte), followed by
            // five 2-byte bitmaps: alarm, tamper, alarm memory, tamper memory and auto-arm. With 8
            // partitions, as the existing comment says, this is 8/2+1+10 = 15 bytes.
            byte PartizioneMaxByPartition = Convert.ToByte(general.MAX_NUM_PARTIZIONI / 2 + 1 + 10);    // Parti dallo stato area e leggi bytes successivi di tutt le aree 
            // The bitmaps start after the nibble bytes: offset 5 with 8 partitions. Each bitmap is
            // 2 bytes long, so partition p uses bit p%8 of byte p/8 within it.
            byte OffsetByte = Convert.ToByte(general.MAX_NUM_PARTIZIONI / 2 + 1);                      // Salta la lettura di 8/2+1 byte di Stato Aree delle partizioni

			// Leggi dati
			Buffer=new byte[PartizioneMaxByPartition];
            // The caller's AreeRealTime array must have at least MAX_NUM_PARTIZIONI entries,
            // because every index is written.
            Answer = read_d_d(Buffer, PartizioneMaxByPartition, mappaRam.com_read_stato_area, PartizioneMaxByPartition, 0x00, 0x00, PortaSeriale, 0x00);
			
			// Esamina risposta
            for (byte part = 0; part < general.MAX_NUM_PARTIZIONI; part++)
            {
                // Decodifica ed inserisci nella mappa
                if (Convert.ToByte(part % 2) == 0)
                {
                    // pari
                    MaskNibble = 0x0F;

                    // Even partitions use the low nibble. For partition 4 this is Buffer[2] &
                    // 0x0F.
                    AreeRealTime[part].Inserimento = Convert.ToByte(Buffer[part / 2] & MaskNibble);
                }
                else
                {
                    // dispari
                    MaskNibble = 0xF0;

                    // Odd partitions use the high nibble shifted down. For partition 5 this is
                    // (Buffer[2] & 0xF0) >> 4. With offset 5, its alarm flag is bit 5 of
                    // Buffer[5].
                    AreeRealTime[part].Inserimento = Convert.ToByte((Buffer[part / 2] & MaskNibble) >> 4);
                }

                // Allarme
                if (myLib.general.IsBitSet(Buffer[OffsetByte + part / 8], Convert.ToByte(part % 8)) == true)
                    AreeRealTime[part].Allarme = 0x01;
                else
                    AreeRealTime[part].Allarme = 0x00;

                // Sabotaggio
                if (myLib.general.IsBitSet(Buffer[OffsetByte + 2 + part / 8], Convert.ToByte(part % 8)) == true)
                    AreeRealTime[part].Sabotaggio = 0x01;
                else
                    AreeRealTime[part].Sabotaggio = 0x00;

                // Memo Allarme
                if (myLib.general.IsBitSet(Buffer[OffsetByte + 4 + part / 8], Convert.ToByte(part % 8)) == true)
                    AreeRealTime[part].MemAllarme = 0x01;
                else
                    AreeRealTime[part].MemAllarme = 0x00;

                // Memo Sabotaggio
                if (myLib.general.IsBitSet(Buffer[OffsetByte + 6 + part / 8], Convert.ToByte(part % 8)) == true)
                    AreeRealTime[part].MemSabotaaggio = 0x01;
                else
                    AreeRealTime[part].MemSabotaaggio = 0x00;

                // Autoinseritori
                if (myLib.general.IsBitSet(Buffer[OffsetByte + 8 + part / 8], Convert.ToByte(part % 8)) == true)
                    AreeRealTime[part].AbilitaAutoins = 0x01;
                else
                    AreeRealTime[part].AbilitaAutoins = 0x00;
			}

            // Reduces any non-zero link code to 0x01.
            if (Answer == 0x00)
                Answer = 0x00;
            else
                Answer = 0x01;

            return Answer;
        }


        // --------------------------------------------------------------------------------------------------
		//
		//		Leggi Zone real time
		//
		public byte ZoneRealTime(ref general.T_Zone_RealTime ZoneRealTime)
		{
			// Each result starts as non-zero, so only explicit successes from all three reads give
			// 0.
			byte r1=0xff,r2=0xff,r3=0xff;
			byte l_byte1=0,l_byte2=0,l_byte3=0;
			byte[] Buffer1;
			byte[] Buffer2;
			byte[] Buffer3;

			// calcolo lunghezza bytes
			l_byte1 = Convert.ToByte((general.MAX_NUM_TERMINALI_LOGICI*2*2)/8+1);
			// Lengths are derived from MAX_NUM_TERMINALI_LOGICI. With 64 terminals, for example,
			// l_byte1 = 256/8+1 = 33 and l_byte2 = 17+17 = 34. Convert.ToByte throws if a result
			// exceeds 255.
			l_byte2 = Convert.ToByte(general.MAX_NUM_TERMINALI_LOGICI*2/8+1+(general.MAX_NUM_TERMINALI_LOGICI*2/8+1));
			// With 64 terminals this is 17+9+10 = 36 bytes.
			l_byte3 = Convert.ToByte(general.MAX_NUM_TERMINALI_LOGICI*2/8+1+(general.MAX_NUM_TERMINALI_LOGICI/8+1)+(general.MAX_NUM_TERMINALI_LOGICI/8+1 +1));

			// Leggi dati
			Buffer1=new byte[l_byte1];
            // The three reads are independent. Each runs even if an earlier one failed, and the
            // buffers are copied anyway.
            r1 = read_d_d(Buffer1, l_byte1, mappaRam.com_read_tr_zone, l_byte1, 0x00, 0x00, PortaSeriale, 0x00);

			Buffer2=new byte[l_byte2];
            r2 = read_d_d(Buffer2, l_byte2, mappaRam.com_read_stato_zone1, l_byte2, 0x00, 0x00, PortaSeriale, 0x00);

			Buffer3=new byte[l_byte3];
            r3 = read_d_d(Buffer3, l_byte3, mappaRam.com_read_stato_zone2, l_byte3, 0x00, 0x00, PortaSeriale, 0x00);

			// Esamina risposta ed inserisci nella mappa
			ZoneRealTime.TRZone = new byte[l_byte1];

			// The caller receives newly allocated arrays on every call, not the internal buffers.
			for(byte i=0;i<l_byte1;i++)
				ZoneRealTime.TRZone[i] = Buffer1[i];

			ZoneRealTime.Zone1 = new byte[l_byte2];

			for(byte i=0;i<l_byte2;i++)
				ZoneRealTime.Zone1[i] = Buffer2[i];

			ZoneRealTime.Zone2 = new byte[l_byte3];

			for(byte i=0;i<l_byte3;i++)
				ZoneRealTime.Zone2[i] = Buffer3[i];

			// Success only if all three reads returned 0.
			if(r1==0x00 && r2==0x00 && r3==0x00)
				r1=0x00;
			else
				r1=0x01;

			return r1;

		}

		//
		//		Leggi Timer
		//
		public byte TimerRealTime10_20(ref general.T_Timer_RealTime TimerRealTime)
		{
			byte Answer1=0xff,Answer2=0xff;
			byte[] Buffer1=new byte[2];
			byte[] Buffer2=new byte[2];

			// Leggi dati
            Answer1 = read_d_d(Buffer1, 2, mappaRam.stato_timers_rt, 2, 0x00, 0x00, PortaSeriale, 0x00);
            // The enable bytes come from the eep_user_timer_enable address, with 0xff as the
            // device argument, unlike the status read.
            Answer2 = read_d_d(Buffer2, 2, mappaRam.eep_user_timer_enable, 2, 0xff, 0x00, PortaSeriale, 0x00);

			// Fresh arrays are allocated, so the arrays left in TimerRealTime by an earlier call
			// are replaced.
			TimerRealTime.TRTimer=new byte[2];

			for(byte i=0;i<2;i++)
				TimerRealTime.TRTimer[i] = Buffer1[i];

			TimerRealTime.ENTimer=new byte[2];

			for(byte i=0;i<2;i++)
				TimerRealTime.ENTimer[i] = Buffer2[i];

			// Both reads must succeed for the method to return 0.
			if(Answer1==0x00 && Answer2==0x00)
				Answer1=0x00;
			else
				Answer1=0x01;


            return Answer1;

        }

		//
		//		Leggi Timer
		//
		public byte TimerRealTime30(ref general.T_Timer_RealTime TimerRealTime)
		{
			byte Answer1=0xff,Answer2=0xff;
			byte[] Buffer1=new byte[3];
			byte[] Buffer2=new byte[3];

			// Leggi dati
            Answer1 = read_d_d(Buffer1, 3, mappaRam.stato_timers_rt, 3, 0x00, 0x00, PortaSeriale, 0x00);
            // Same as the 2-byte variant, but reads 3 status bytes and 3 enable bytes.
            Answer2 = read_d_d(Buffer2, 3, mappaRam.eep_user_timer_enable, 3, 0xff, 0x00, PortaSeriale, 0x00);

			TimerRealTime.TRTimer=new byte[3];

			for(byte i=0;i<3;i++)
				TimerRealTime.TRTimer[i] = Buffer1[i];

			TimerRealTime.ENTimer=new byte[3];

			for(byte i=0;i<3;i++)
				TimerRealTime.ENTimer[i] = Buffer2[i];

			if(Answer1==0x00 && Answer2==0x00)
				Answer1=0x00;
			else
				Answer1=0x01;


            return Answer1;

        }

        /// <summary>
        /// Chooses the timer layout from the firmware version and the panel model.
        /// </summary>
        public byte TimerRealTime(ref general.T_Timer_RealTime TimerRealTime)
        {
            // Only the first three characters count, so "5.1.2" matches "5.1". A null firmware
            // string, or one shorter than three characters, throws here, and nothing catches it.
            switch (_cliente.Firmware.Substring(0, 3))
            {
                case "1.0":
                case "2.0":
                case "2.1":
                    return TimerRealTime10_20(ref TimerRealTime);

                case "3.0":
                case "4.0":
                case "5.0":
                case "5.1":
                case "6.0":
                    // For firmware 3.0 to 6.0, only model 0x02 uses the 3-byte layout.
                    if (_cliente.Modello == 0x02)
                        return TimerRealTime30(ref TimerRealTime);
                    else
                        return TimerRealTime10_20(ref TimerRealTime);
                // Unlisted versions fall back to the 2-byte layout.
                default:
                    return TimerRealTime10_20(ref TimerRealTime);
            }
        }

        //
		//		Leggi Guasti
		//
		public byte GuastiRealTime(ref general.T_Guasti_RealTime GuastiRealTime)
		{
			byte Answer=0xff;

			byte[] Buffer1;
			
			// Fault state is a fixed 6-byte block, copied into a new array for the caller.
			Buffer1 = new byte[6];

			// Leggi dati
			Answer = read_d_d(Buffer1,6,mappaRam.stato_guasti_rt,6,0x00,0x00,PortaSeriale,0x00);
			
			// Esamina risposta ed inserisci nella mappa
			GuastiRealTime.TRGuasti = new byte[6];

			for(byte i=0;i<6;i++)
				GuastiRealTime.TRGuasti[i] = Buffer1[i];

			// Reduces any non-zero link code to 0x01.
			if(Answer==0x00)
				Answer=0x00;
			else
				Answer=0x01;

			return Answer;
		}



		//
		//		Leggi Walk Test Zone
		//
		//
		public byte WalkTest(ref general.T_WalkTEst_RealTime WTZoneRealTime)
		{
			byte r=0xff,l_byte;
			byte[] Buffer;

			// calcolo lunghezza bytes

			l_byte = Convert.ToByte(general.MAX_NUM_TERMINALI_LOGICI*2/8+1);

			// Buffer destinazione
			Buffer = new byte[l_byte];

			// Leggi dati
			r = read_d_d(Buffer,l_byte,
						mappaRam.walk_test_zones,
						l_byte,
                        0x00, 0x00, PortaSeriale, 0x00);
			
			// Esamina risposta ed inserisci nella mappa
			WTZoneRealTime.TRWTZone = new byte[l_byte];

			// The walk-test bitmap has one length for both reading and resetting:
			// MAX_NUM_TERMINALI_LOGICI*2/8+1 bytes.
			for(byte i=0;i<l_byte;i++)
				WTZoneRealTime.TRWTZone[i] = Buffer[i];


			if(r==0x00)
				r=0x00;
			else
				r=0x01;

			return r;


		}

		//
		//		Reset walk Test Zone
		//
		public byte WalkTestReset()
		{
			byte r=0xff,l_byte;
			byte[] Buffer;

			// calcolo lunghezza bytes

			l_byte = Convert.ToByte(general.MAX_NUM_TERMINALI_LOGICI*2/8+1);

			// Buffer destinazione
			Buffer = new byte[l_byte];

			// Scrivi dati
			r = write_d_d(Buffer,l_byte,
						mappaRam.walk_test_zones,
						l_byte,
                        0x00, 0x00, PortaSeriale, 0x00);

			if(r==0x00)
				r=0x00;
			else
				r=0x01;

			return r;


		}



		// --------------------------------------------------------------------------------------------------
		//
		//		Leggi Tipo di tastiera
		//
		public byte LeggiTipoTastiera(byte IDTastiera)
        {
            byte esito;
			byte[] temp={0x00};

			esito= read_d_d(temp, 1, mappaRam.tastiera_tipo, 1, 0x02, IDTastiera, PortaSeriale, 0x00);
			
			byte tipo;
			if (esito==0x00)
			{
				// The keyboard type sits in bits 3 to 5. For example 0x2A & 0x38 = 0x28, and 0x28
				// >> 3 = 5.
				tipo = Convert.ToByte((temp[0] & 0x38)>>3);
			}
			else{
				// A return of 0 can mean either a failed read or a keyboard whose type field is 0.
				tipo = 0x00; // Tipologia sconosciuta
			}

			return tipo;
			
		}





		// Verifica se esiste un device connesso
		public bool VerificaPresenzaDevice(byte DevType, byte OrdDevice)
		{

			byte[] y={0x00};
            byte Esito = 0x00;
            

			// Port value 255 means no serial port is selected.
			if(PortaSeriale==255)
                return false;	// Nessuna porta seriale selezionata

			// A device counts as present if a 1-byte read from it succeeds. Any DevType other than
			// 0x01, 0x02 and 0x03 skips the switch, leaving Esito at 0, so the method returns
			// true.
			switch(DevType)
			{
				case 0x02: //Tastiere
					Esito=read_d_d(y,1,0,1,0x02,OrdDevice,PortaSeriale,0x00);
					break;
				case 0x03:
					Esito=read_d_d(y,1,mappaRam.e_valori_letti,1,0x03,OrdDevice,PortaSeriale,0x00);
					break;
				case 0x01:
					Esito=read_d_d(y,1,0,1,0x01,OrdDevice,PortaSeriale,0x00);
					break;
			}

			if(Esito==0x00)
				return true;
			else
				return false;
        }

        private void PulisciInfoTimeZoneDescNTP()
        {
            _ram.SmartLan.TimeZoneDescNTP = "";
        }

        private void CaricaFileTimeZoneDescNTP(globaldef.globaldatatype DatiGlobali)
        {
            try
            {                
                System.IO.FileStream streamDP;

                // Percorso del file da aprire
                string _path_network = DatiGlobali.path_data + "TZ_Desc";
                // The file name is appended directly to path_data, so path_data has to end with a
                // directory separator.
                streamDP = new System.IO.FileStream(_path_network, System.IO.FileMode.Open, System.IO.FileAccess.Read);

                
                // Crea riferimento al file stream aprendolo con un streamreader in modo di poter leggere le linee del file
                System.IO.StreamReader reader = new System.IO.StreamReader(streamDP);
                string textEntryFile = reader.ReadToEnd();
                // Closing the StreamReader also closes the FileStream it wraps.
                reader.Close();


                // Inserisci la descrizione della zona nella ram
                _ram.SmartLan.TimeZoneDescNTP = textEntryFile.Trim();

            }
            catch
            {
                // A missing or unreadable file leaves an empty description.
                _ram.SmartLan.TimeZoneDescNTP = "";               

            }
        }
        
        private void PulisciInfoTimeZoneNTP()
        {
            _ram.SmartLan.TimeZoneNTP = "";
        }

        private void CaricaFileTimeZoneNTP(globaldef.globaldatatype DatiGlobali)
        {
            try
            {
                System.IO.FileStream streamDP;

                // Percorso del file da aprire
                string _path_network = DatiGlobali.path_data + "TZ";
                // Same pattern as the description loader, reading the file "TZ" instead.
                streamDP = new System.IO.FileStream(_path_network, System.IO.FileMode.Open, System.IO.FileAccess.Read);


                // Crea riferimento al file stream aprendolo con un streamreader in modo di poter leggere le linee del file
                System.IO.StreamReader reader = new System.IO.StreamReader(streamDP);
                string textEntryFile = reader.ReadToEnd();
                reader.Close();


                // Inserisci la zona nella ram
                _ram.SmartLan.TimeZoneNTP = textEntryFile.Trim();

            }
            catch
            {
                // A missing or unreadable file leaves an empty time zone.
                _ram.SmartLan.TimeZoneNTP = "";
                               
            }
        }        

        private void PulisciInfoNTP()
        {
            _ram.SmartLan.ServerNTP = "";
            _ram.SmartLan.TimeNTP = "";
        }

        private void CaricaFileNTP(globaldef.globaldatatype DatiGlobali)
        {
            
            try
            {
                System.Text.RegularExpressions.Match mymatch;

                // Apri file stream del file di configurazione
                System.IO.FileStream streamFileXml;
                string _path_entry = DatiGlobali.path_data + "ntpclient.conf";
                // Unlike the DynDNS loader, every error here is caught and leaves both values
                // empty.
                streamFileXml = new System.IO.FileStream(_path_entry, System.IO.FileMode.Open, System.IO.FileAccess.Read);

                // Crea riferimento al file stream aprendolo con un streamreader in modo di poter leggere le linee del file
                System.IO.StreamReader xmlreader = new System.IO.StreamReader(streamFileXml);
                string textXmlFile = xmlreader.ReadToEnd();
                xmlreader.Close();

                // Ricerca la stringa e inserisci valore in ram
                string pattern_srv = "server=([a-zA-Z0-9\\@\\.-_\\-]+)";
                // In the server pattern, ".-_" inside the brackets is a range from '.' to '_',
                // which also takes in digits, capitals, ':', '/' and '='. The value stops at the
                // first character outside the class, such as a space or a quote.
                string pattern_time = "time=([0-9]+)";

                _ram.SmartLan.ServerNTP = "";
                _ram.SmartLan.TimeNTP = "";
                
                // Server Address
                mymatch = System.Text.RegularExpressions.Regex.Match(textXmlFile, pattern_srv);
                // Only the first match is used. With no match, ToString gives "", so a missing key
                // leaves "". For example "server=host1 time=3600" gives ServerNTP "host1" and
                // TimeNTP "3600".
                _ram.SmartLan.ServerNTP = mymatch.ToString().Replace("\"", "").Replace("server=", "").Trim();

                // Time
                mymatch = System.Text.RegularExpressions.Regex.Match(textXmlFile, pattern_time);
                _ram.SmartLan.TimeNTP = mymatch.ToString().Replace("\"", "").Replace("time=", "").Trim();


            }
            catch
            {
                _ram.SmartLan.ServerNTP = "";
                _ram.SmartLan.TimeNTP = "";

            }
        }

        private void PulisciInfoDynDns()
        {
            _ram.SmartLan.DynDNSType = 0;
            _ram.SmartLan.DynDNSDomainName = "";
            _ram.SmartLan.DynDNSUsername = "";
            _ram.SmartLan.DynDNSPassword = "";
            _ram.SmartLan.DynDNSRefresh = "";
        }

        private void CaricaFileDynDns(globaldef.globaldatatype DatiGlobali)
        {
            
            System.Text.RegularExpressions.Match mymatch;

            // Apri file stream del file di configurazione
            System.IO.FileStream streamFileXml;
            string _path_entry = DatiGlobali.path_data + "inadyn.conf";
            // There is no try/catch here, so a missing file or a read error reaches the caller,
            // and the SmartLan fields keep their earlier values.
            streamFileXml = new System.IO.FileStream(_path_entry, System.IO.FileMode.Open, System.IO.FileAccess.Read);

            // Crea riferimento al file stream aprendolo con un streamreader in modo di poter leggere le linee del file
            System.IO.StreamReader xmlreader = new System.IO.StreamReader(streamFileXml);
            string textXmlFile = xmlreader.ReadToEnd();
            xmlreader.Close();


            string pattern_period = "update_period_sec ([0-9]+)";
            string pattern_username = "username ([\\w\\d:#@%/;$()~_?\\+-=\\\\\\.,&]+)";
            // The password runs up to the first whitespace character.
            string pattern_password = "password (\\S+)";
            string pattern_type = "dyndns_system ([a-zA-Z0-9\\@\\.-_\\-]+)";
            string pattern_alias = "alias ([\\w\\d:#@%/;$()~_?\\+-=\\\\\\.,&]+)";


            // PERIOD
            mymatch = System.Text.RegularExpressions.Regex.Match(textXmlFile, pattern_period);
            // Strips the key prefix, so "update_period_sec 300" gives "300". Unlike the NTP
            // values, the result is not trimmed.
            _ram.SmartLan.DynDNSRefresh = mymatch.ToString().Replace("\"", "").Replace("update_period_sec ", "");

           
            // USERNAME
            mymatch = System.Text.RegularExpressions.Regex.Match(textXmlFile, pattern_username);
            _ram.SmartLan.DynDNSUsername = mymatch.ToString().Replace("\"", "").Replace("username ", "");

            
            // PASSWORD
            mymatch = System.Text.RegularExpressions.Regex.Match(textXmlFile, pattern_password);
            _ram.SmartLan.DynDNSPassword = mymatch.ToString().Replace("\"", "").Replace("password ", "");


            // TYPE DI SERVIZIO
            mymatch = System.Text.RegularExpressions.Regex.Match(textXmlFile, pattern_type);
            // The whole matched text, key included, is compared against the known provider
            // strings.
            switch (mymatch.ToString().Replace("\"", ""))
            {
                case "dyndns_system dyndns@dyndns.org": 
                    _ram.SmartLan.DynDNSType = 0;
                    break;

                case "dyndns_system default@freedns.afraid.org":
                    _ram.SmartLan.DynDNSType = 1;
                    break;

                case "dyndns_system default@no-ip.com":
                    _ram.SmartLan.DynDNSType = 2;
                    break;

                case "dyndns_system custom@http_svr_basic_auth": // GENERICO
                    _ram.SmartLan.DynDNSType = 3;
                    break;

                // An unknown or missing provider maps to 0, the same value as the first provider.
                default: // Default
                    _ram.SmartLan.DynDNSType = 0;
                    break;
            }


            // DOMAIN NAME
            mymatch = System.Text.RegularExpressions.Regex.Match(textXmlFile, pattern_alias);
            // With no match the domain becomes "", because Match.ToString returns an empty string.
            _ram.SmartLan.DynDNSDomainName = mymatch.ToString().Replace("\"", "").Replace("alias ", "");
        }

        private void PulisciInfoEmailSmartLan_Timeout_SSL()
        {
            // Defaults are stored as strings: a timeout of "60" and every TLS or authentication
            // option set to "off".
            _ram.SmartLan.MailTimeout = "60";
            _ram.SmartLan.MailTLSSSL = "off";
            _ram.SmartLan.MailSTARTTLS = "off";
            _ram.SmartLan.MailChkAuth = "off";
        }

        private void PulisciInfoMaps()
        {
            // Clear MAP INFO
            for (int i=0; i<general.MAX_MAPS; i++)
            {
                // An ID of -1 marks a map slot as empty, alongside Presente = false.
                _ram.Map[i].Presente = false;    
                _ram.Map[i].IDSoluzione = -1;
                _ram.Map[i].Img = "";
                _ram.Map[i].IDMap = -1;
                _ram.Map[i].File = null;
                _ram.Map[i].FileName = "";
                
            }

            // Clear MAP OBJECTS INFO
            for (int i = 0; i < general.MAX_MAP_OBJECTS; i++)
            {
                // Object slots are reset the same way. Position and size go to 0, and the agent,
                // panel and link references go to -1.
                _ram.MapObject[i].Presente = false;
                _ram.MapObject[i].IDSoluzione = -1;
                _ram.MapObject[i].Img = "";
                _ram.MapObject[i].IDMap = -1;
                _ram.MapObject[i].Type = "";
                _ram.MapObject[i].Agent = -1;
                _ram.MapObject[i].Panel = -1;
                _ram.MapObject[i].Link = -1;
                _ram.MapObject[i].PosX = 0;
                _ram.MapObject[i].PosY = 0;
                _ram.MapObject[i].SizeH = 0;
                _ram.MapObject[i].SizeW = 0;
                _ram.MapObject[i].File = null;
                _ram.MapObject[i].FileName = "";

            }
        }

        private void PulisciInfoEmailSmartLan()
        {
            // Clear Email_Object_Message
            _ram.SmartLan.ObjectEmailMessage = "";

            // Clear Smart_Lan.Mail_Server_Address
            _ram.SmartLan.MailServerAddress = "";

            // Clear Smart_Lan.Mail_Server_Port
            _ram.SmartLan.MailServerPort = "";

            // Clear Smart_Lan.Mail_Sender
            _ram.SmartLan.MailSender = "";


            // Clear Address_Book
            for (short i = 0; i < 20; i++)
            {
                // The address book has a fixed 20 entries with 1-based IDs.
                _ram.SmartLan.AddressBook[i].ID = Convert.ToInt16(i + 1);
                _ram.SmartLan.AddressBook[i].Nome = "";
                _ram.SmartLan.AddressBook[i].EMail = "";
            }

            // Clear E_Mail_A and E_Mail_R
            for (int i = 0; i < general.MAX_NUM_EVENTI; i++)
            {
                // EMailA and EMailR entries are reset the same way except for Mode: 0 for A and 1
                // for R.
                _ram.SmartLan.EMailA[i].ID = i + 1;
                _ram.SmartLan.EMailA[i].Sel = false;
                _ram.SmartLan.EMailA[i].Mode = 0;
                _ram.SmartLan.EMailA[i].Address = 0;
                _ram.SmartLan.EMailA[i].Body = "";
                _ram.SmartLan.EMailA[i].InsLog = false;
                _ram.SmartLan.EMailA[i].Attachment = "";
                
                _ram.SmartLan.EMailR[i].ID = i + 1;
                _ram.SmartLan.EMailR[i].Sel = false;
                _ram.SmartLan.EMailR[i].Mode = 1;
                _ram.SmartLan.EMailR[i].Address = 0;
                _ram.SmartLan.EMailR[i].Body = "";
                _ram.SmartLan.EMailR[i].InsLog = false;
                _ram.SmartLan.EMailR[i].Attachment = "";
            }

        }



        private void PulisciInfoOnvif()
        {
            // SE TELECAMERE ONVIF ESISTONO, PULISCI CONFIGURAZIONE TELECAMERE ONVIF
            if (_ram.TelecamereOnvif != null)
            {
                // The array is cleared in place, so its length and allocation stay as they were.
                // If it is null, nothing is done.
                for (int i = 0; i < _ram.TelecamereOnvif.Length; i++)
                {
                    _ram.TelecamereOnvif[i].id = 0;
                    _ram.TelecamereOnvif[i].descrizione = "";
                    _ram.TelecamereOnvif[i].ip = "";
                    _ram.TelecamereOnvif[i].porta = 0;
                    _ram.TelecamereOnvif[i].username = "";
                    _ram.TelecamereOnvif[i].password = "";
                    _ram.TelecamereOnvif[i].profile_token = "";
                    _ram.TelecamereOnvif[i].profile_name = "";
                    _ram.TelecamereOnvif[i].freq = 0;
                    _ram.TelecamereOnvif[i].pre = 0;
                    _ram.TelecamereOnvif[i].post = 0;
                    _ram.TelecamereOnvif[i].snapshot_uri = "";
                    _ram.TelecamereOnvif[i].stream_uri = "";
                    _ram.TelecamereOnvif[i].isSSL = false;
                    _ram.TelecamereOnvif[i].sProfiliLetti = "";
                }                
            }
        }


    }

}
