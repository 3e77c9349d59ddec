/*
 * Holds shared limits and per-suffix byte tables for a partial class, plus helpers that split a
 * physical terminal index into a device number and a terminal slot per panel model, check dimmer
 * outputs and video sensors bound to a terminal, and copy a file list into a working folder before
 * zipping it. ProduciFileExportPerPrime creates one MemoryCopy over the source RAM image,
 * firmware, model and program buffer. It then runs its write steps in a fixed order and stops at
 * the first one that returns false. Exceptions from any step go unchanged to the caller.
 */
using System;
using FirebirdSql.Data.FirebirdClient;
using System.IO;
using System.Windows.Forms;

namespace Centrale5
{
	public partial class general
	{
		public static string FIRMWARE_CENTRALE_SELEZIONATA = "";
		public static byte MAX_NUM_TEMPORIZZATORI = 20;

		/// <summary>
		/// These limits are public static fields, not const or readonly, so any code can change
		/// them at runtime and every user of the class sees the new value.
		/// </summary>
		public static int MAX_MAPS = 20;
        public static int MAX_MAP_OBJECTS = 400; //tengo margine nel caso di espansion
        public static int MAX_MAPS_ALIEN = 10;
        public static int MAX_MAP_PER_OBJECTS_ALIEN = 20;
        public static int MAX_MAP_OBJECTS_ALIEN = 200;
        public static int MAX_MAP_OBJECTS_ALIEN_STATUS = 10;

        public static int N_OUT_DIMMER = 10;
        public static int N_DIMMER_STRUCTS = 50;

		public static string janus_user_default = "root";
		public static string janus_pass_default = "<JANUS_DEFAULT_PASSWORD>";

        /// <summary>
        /// Every table in this block has 16 entries and entry 0 is always zero. Several tables hold
        /// the same values, such as PIRO_R1 and PIRO_R2, but each is a separate mutable array, so
        /// writing an element changes only that table.
        /// </summary>
        public static byte[] SENSORE_TENDA_PIRO_R0 = {0, 150, 100,  90,  80,  70,  60,  55, 50, 45, 40, 35, 30, 26, 23, 20};
        public static byte[] SENSORE_TENDA_MWAVE_R0 = {0,  70,  65,  60,  55,  50,  45,  40, 35, 30, 25, 19, 14, 10,  7,  5};
        public static byte[] SENSORE_TENDA_MASK_R0 = { 0, 150, 130, 120, 110, 100,  90,  80, 70, 60, 50, 40, 30, 20, 15, 10};

        public static byte[] SENSORE_TENDA_PIRO_R1 = {0, 150, 100,  90,  80,  70,  60,  55, 50, 43, 38, 32, 28, 24, 20, 18};
        public static byte[] SENSORE_TENDA_MWAVE_R1 = {0,  70,  60,  50,  45,  40,  35,  30, 25, 20, 16, 12, 10,  8,  7,  6};
        public static byte[] SENSORE_TENDA_MASK_R1 = { 0, 150, 120, 100,  90,  80,  70,  60, 50, 40, 30, 20, 15, 12, 10,  8};

        public static byte[] SENSORE_TENDA_PIRO_R2 = {0, 150, 100,  90,  80,  70,  60,  55, 50, 43, 38, 32, 28, 24, 20, 18};
        public static byte[] SENSORE_TENDA_MWAVE_R2 = { 0,  70,  65,  60,  55,  50,  45,  40, 30, 35, 31, 28, 25, 23, 21, 19};
        public static byte[] SENSORE_TENDA_MASK_R2 = { 0, 150, 120, 100,  90,  80,  70,  60, 50, 40, 30, 20, 15, 12, 10,  8};

        public static byte[] SENSORE_TENDA_PIRO_R8 = { 0,  35,  35,  35,  35,  35,  25,  25, 25, 25, 25, 24, 24, 24, 24, 24};
        public static byte[] SENSORE_TENDA_MWAVE_R8 = { 0,  26,  26,  26,  26,  26,  21,  21, 21, 21, 21, 14, 14, 14, 14, 14};
        public static byte[] SENSORE_TENDA_MASK_R8 = { 0,  50,  50,  50,  50,  50,  35,  35, 35, 35, 35, 25, 25, 25, 25, 25};

        public static byte[] SENSORE_XLINE_PIRO_R0 = { 0, 100,  90,  70,  60,  50,  45,  38, 33, 29, 26, 24, 22, 20, 18, 16};
        public static byte[] SENSORE_XLINE_MWAVE_R0 = { 0,  70,  65,  60,  55,  50,  45,  40, 35, 30, 27, 23, 19, 16, 13, 11 };
        public static byte[] SENSORE_XLINE_MASK_R0 = { 0, 200, 180, 150, 130, 110, 100,  90,  80, 70, 60, 50, 40, 30, 20, 10};

        public static byte[] SENSORE_XLINE_PIRO_R1 = { 0, 100,  90,  70,  60,  50,  45,  38, 33, 29, 26, 24, 22, 20, 18, 16};
        public static byte[] SENSORE_XLINE_MWAVE_R1 = { 0,  70,  65,  60,  55,  50,  45,  40, 35, 30, 27, 23, 19, 16, 13, 11};
        public static byte[] SENSORE_XLINE_MASK_R1 = { 0, 200, 180, 150, 130, 110, 100,  90,  80, 70, 60, 50, 40, 30, 20, 10};

        public static byte[] SENSORE_XLINE_PIRO_R2 = { 0, 100,  90,  70,  60,  50,  45,  38, 33, 29, 26, 24, 22, 20, 18, 16};
        public static byte[] SENSORE_XLINE_MWAVE_R2 = { 0, 100,  90,  85,  80,  75,  70,  65, 60, 55, 50, 45, 39, 36, 33, 30 };
        public static byte[] SENSORE_XLINE_MASK_R2 = { 0,  50,  45,  40,  35,  30,  25,  20, 17, 15, 13, 11,  9,  7,  5,  3};

        public static byte[] SENSORE_XLINE_PIRO_R8 = { 0,  35,  35,  35,  35,  35,  25,  25, 25, 25, 25, 24, 24, 24, 24, 24};
        public static byte[] SENSORE_XLINE_MWAVE_R8 = { 0,  26,  26,  26,  26,  26,  21,  21, 21, 21, 21, 14, 14, 14, 14, 14};
        public static byte[] SENSORE_XLINE_MASK_R8 = { 0,  50,  50,  50,  50,  50,  35,  35, 35, 35, 35, 25, 25, 25, 25, 25};

        /// <summary>
        /// The MEMS R1, R2 and R3 tables hold the same values but are separate arrays, so they must
        /// be edited one by one to stay in step.
        /// </summary>
        public static byte[] SENSORE_MEMS_R0 = {0, 40,  35, 30, 27, 25, 23, 21, 19, 17, 15, 13, 11, 9, 8, 7};
        public static byte[] SENSORE_MEMS_R1 = {0, 60,  50, 40, 30, 25, 23, 21, 19, 17, 15, 13, 11, 9, 8, 7};
        public static byte[] SENSORE_MEMS_R2 = {0, 60,  50, 40, 30, 25, 23, 21, 19, 17, 15, 13, 11, 9, 8, 7};
        public static byte[] SENSORE_MEMS_R3 = {0, 60,  50, 40, 30, 25, 23, 21, 19, 17, 15, 13, 11, 9, 8, 7};
        public static byte[] SENSORE_MEMS_R8 = {0, 12,  12, 12, 12, 12,  8,  8,  8,  8,  8,  6,  6, 6, 6, 6};

		
		//++++++++++++++++++++++AREA GESTIONE PER GLI ESPANDER+++++++
		public static bool IsTerminaleViaRadio(int IndiceFisico, ulong ExpWireless, Int16 Modello, ref byte IndDevice, ref int IndiceTerminale) 
		{
			// t records which index range matched: 1 for below SIZE_DATAMESS, 2 for the range of
			// five terminals per device, 3 for the range of two per device, and 0 for no match.
			// IndDevice and IndiceTerminale are written only when a range matches, so on no match
			// or an unknown model they keep the caller's values and the method returns false.
			byte t = 0;
            bool salva = false;
            //PRIMA DETERMINO DAL FISICO
            //CHE BOX INTENDE FARE RIFERIMENTO
            switch (Modello)
			{
                default:
                    break;
                case (Int16)VERS.Modello505:
                    if (((IndiceFisico >= 0) & (IndiceFisico < SIZE_DATAMESS)))
					{
						t = 1;
						// For this model the first range always gives device 0, while the other
						// models copy the index itself into IndDevice.
						IndDevice = 0;
						IndiceTerminale = IndiceFisico;
					}
					else 
                    if (((IndiceFisico >= SIZE_DATAMESS) & (IndiceFisico < 30)))
					{
						t = 2;
						// Five terminals per device: with an index of SIZE_DATAMESS + 12, device =
						// 12 / 5 = 2 and terminal = 12 % 5 = 2.
						IndDevice = (byte)((IndiceFisico - SIZE_DATAMESS) / 5);
						IndiceTerminale = (IndiceFisico - SIZE_DATAMESS) % 5;
					}
                    else
                        if ((IndiceFisico >= 30 && IndiceFisico < 40))
                        {
                            t = 3;
                            // Two terminals per device from base 30: index 35 gives device (35 -
                            // 30) / 2 = 2 and terminal (35 - 30) % 2 = 1.
                            IndDevice = (byte)((IndiceFisico - 30) / 2);
                            IndiceTerminale = (IndiceFisico - 30) % 2;
                        }

                    break;
                case (Int16)VERS.Modello515:
                    if ((IndiceFisico >= 0 && IndiceFisico < SIZE_DATAMESS))
					{
						t = 1;
						IndDevice = (byte)IndiceFisico;
						IndiceTerminale = IndiceFisico;
					}
					else 
                    if (((IndiceFisico >= SIZE_DATAMESS) & (IndiceFisico < 60)))
					{
						t = 2;
						IndDevice = (byte)((IndiceFisico - SIZE_DATAMESS) / 5);
						IndiceTerminale = (IndiceFisico - SIZE_DATAMESS) % 5;
					}
                    else
                        if ((IndiceFisico >= 60 & IndiceFisico < 70))
                        {
                            t = 3;
                            IndDevice = (byte)((IndiceFisico - 60) / 2);
                            IndiceTerminale = (IndiceFisico - 60) % 2;
                        }
                    break;
                case (Int16)VERS.Modello1050:
                    if ((IndiceFisico >= 0 && IndiceFisico < SIZE_DATAMESS))
					{
						t = 1;
						IndDevice = (byte)IndiceFisico;
						IndiceTerminale = IndiceFisico;
					}
					else 
                    if (((IndiceFisico >= SIZE_DATAMESS) & (IndiceFisico < 110)))
					{
						t = 2;
						IndDevice = (byte)((IndiceFisico - SIZE_DATAMESS) / 5);
						IndiceTerminale = (IndiceFisico - SIZE_DATAMESS) % 5;
					}
                    else
                        if ((IndiceFisico >= 110 & IndiceFisico < 130))
                        {
                            t = 3;
                            IndDevice = (byte)((IndiceFisico - 110) / 2);
                            IndiceTerminale = (IndiceFisico - 110) % 2;
                        }
                    break;
                case (Int16)VERS.Modello10100:
                    if ((IndiceFisico >= 0 && IndiceFisico < SIZE_DATAMESS))
					{
						t = 1;
						IndDevice = (byte)IndiceFisico;
						IndiceTerminale = IndiceFisico;
					}
					else 
                    if (((IndiceFisico >= SIZE_DATAMESS) & (IndiceFisico < 210)))
					{
						t = 2;
						IndDevice = (byte)((IndiceFisico - SIZE_DATAMESS) / 5);
						IndiceTerminale = (IndiceFisico - SIZE_DATAMESS) % 5;
					}
                    else
                        if ((IndiceFisico >= 210 & IndiceFisico < 240))
                        {
                            t = 3;
                            IndDevice = (byte)((IndiceFisico - 210) / 2);
                            IndiceTerminale = (IndiceFisico - 210) % 2;
                        }
                    break;
            }

            // Only the five-per-device range checks the wireless mask, using IndDevice as the bit
            // position. Ranges 1 and 3 return false even though the out values were filled in.
            if (t == 2)
            {
                if (myLib.general.IsBitSet64(ExpWireless, IndDevice))
                {
                    salva = true;
                }
            }
            return salva;
			
		}

		//RESTITUISCE TRUE SE IL TERMINALE FISICO COINVOLTO
		//HA ASSOCIATO UN SENSORE VIDEO (OPPURE UN RIVELATORE AK XLINE8C)
		//NSENSORE INDICA IL CAMPO INTERNO DI RIFERIMENTO IN SENSORI VIDEO
		//O DI MEM DELLA CENTRALE PU INTERROGARE
		public static bool EsisteTerminaleFisicoAssociato(general.Tag_RAM_Globale TagRam, int TermFis, int NSensore)
		{
			// This overload takes NSensore by value, never reads TagRam or TermFis, and returns
			// false for every input.
			bool TrovatoSensore = false;
            //-----------------------------
            //CENTRALE PIUS NON GESTISCE VIDEO
            //CONTROLLARE SOLO PER MODELLI CENTRALE
            //DIVERSI DA ECOPLUS 
            //------------------------------
            return(TrovatoSensore);
		}
		/// <summary>
		/// Scans SensoriVideo in order and stops at the first entry whose term_fisico equals
		/// TermFis, then writes its index to NSensore. NSensore is left unchanged when nothing
		/// matches. Convert.ToByte raises OverflowException for a TermFis outside 0..255, but only
		/// if the array has at least one entry, because the conversion runs inside the loop.
		/// </summary>
		public static bool EsisteTerminaleFisicoAssociato(general.Tag_RAM_Globale TagRam, int TermFis, ref int NSensore)
		{
			bool TrovatoSensore = false;
            for (byte i = 0; i < TagRam.SensoriVideo.Length; i++)
			{
                if (TagRam.SensoriVideo[i].video_gen.term_fisico == Convert.ToByte(TermFis))
				{
					NSensore = i;
					TrovatoSensore = true;
					break;
				}
			}
			return TrovatoSensore;
		}

        /// <summary>
        /// Maps the logical output to a physical index through getFisico, then accepts it only
        /// inside the model's five-per-device range: from SIZE_DATAMESS up to one less than the
        /// range end used in IsTerminaleViaRadio. getFisico runs even for a negative logical index,
        /// and that case, like an unknown model, returns false.
        /// </summary>
        public static bool isUscitaDimmerValida(general.Tag_RAM_Globale TagRam, int LogicoUscita, Int16 Modello)
        {
            bool salva = false;

            //VERIFICA CHE L'USCITA ANALOGICA SIA
            //COINVOLGIBILE
            int f = getFisico(TagRam, LogicoUscita);
            //LOGICO E FISICO HANNO IDENTICA CORRISPONDENZA
            //PER LE USCITE AD 1 TERMINALE INTERE
            if (LogicoUscita >= 0)
            {
                switch (Modello)
                {
                    case (Int16)VERS.Modello505:
                        if ((f >= SIZE_DATAMESS) & (f <= 29))
                        {
                            salva = true;
                        }
                        break;
                    case (Int16)VERS.Modello515:
                        if ((f >= SIZE_DATAMESS) & (f <= 59))
                        {
                            salva = true;
                        }
                        break;
                    case (Int16)VERS.Modello1050:
                        if ((f >= SIZE_DATAMESS) & (f <= 109))
                        {
                            salva = true;
                        }
                        break;
                    case (Int16)VERS.Modello10100:
                        if ((f >= SIZE_DATAMESS) & (f <= 209))
                        {
                            salva = true;
                        }
                        break;
                }
            }
            return salva;

        }

		public static bool isNumeric(string valore)
		{
			int cod = 0;
			bool ret = false;
			try
			{
				// Int32.TryParse does not throw and returns false for null, empty, decimal or
				// out-of-range text. For example "12" and " -7 " give true, while "1.5" and
				// "99999999999" give false. The parsed value is thrown away.
				ret = Int32.TryParse(valore, out cod);
			}
			catch (Exception)
			{
				ret = false;
			}
			return ret;
		}

		/// <summary>
		/// An empty array counts as all-zero and returns true. The scan stops at the first non-zero
		/// byte.
		/// </summary>
		public static bool IsArrayZero(byte[] Vett)
		{
			bool e = true;
			for (int i = 0; i < Vett.Length; i++)
			{
				if (Vett[i] != 0)
				{
					e = false;
					break;
				}
			}
			return e;
		}

		/// <summary>
		/// ArchiveName is a working directory that is deleted with all its contents and then
		/// rebuilt, so anything already in it is lost. err is never set, so the method returns null
		/// on success and reports failures only by exceptions from the IO or zip calls.
		/// </summary>
		public static byte[] ComprimiFileSuArchivio(File2Zip[] ListaFile, string ArchiveName, string ArchiveFileName)
		{
			byte[] err = null;

			//PRENDO IL NOME DELLA DIRECTORY DI LAVORO
			string[] ParseZip;
			string PathFileZip = "";
			myLib.MyZip Zipper = new myLib.MyZip();

            if(System.IO.Directory.Exists(ArchiveName)) System.IO.Directory.Delete(ArchiveName, true);
            System.IO.Directory.CreateDirectory(ArchiveName);

			// Every RelPath subfolder is created before any copy, so the copy loop below can
			// assume its target folder exists.
			for (int i = 0; i < ListaFile.Length; i++)
			{
				System.IO.Directory.CreateDirectory(ArchiveName + "\\" + ListaFile[i].RelPath);
			}

			for (int i = 0; i < ListaFile.Length; i++)
			{
				// Split always returns at least one element, so the file name is taken from the
				// last backslash segment: "C:\dir\a.cfg" gives "a.cfg". A NomeFile ending in a
				// backslash gives an empty segment and that entry is skipped. File.Copy does not
				// overwrite, so two entries with the same RelPath and file name raise an
				// IOException.
				ParseZip = ListaFile[i].NomeFile.Split('\\');
                if (ParseZip.Length > 0)
                {
                    PathFileZip = ParseZip[ParseZip.Length - 1];
                }
                if (PathFileZip != "")
                {
                    System.IO.File.Copy(ListaFile[i].NomeFile, ArchiveName + "\\" + ListaFile[i].RelPath + "\\" + PathFileZip);
                }
			}
            // Removes any earlier archive before CreateFromDirectory runs. File.Delete does
            // nothing when the file is missing.
            System.IO.File.Delete(ArchiveFileName);
			Zipper.CreateFromDirectory(ArchiveName, ArchiveFileName);

			return err;
		}

        //OPERAZIONE ESEGUITA IN OUTSIDE PER LA CENTRALE SORGENTE
		public static void ProduciFileExportPerPrime(Tag_RAM_Globale _RamGlobaleSOURCE, globaldef.globaldatatype _DatiGlobali, string _FirmwareSOURCE, 
            
            byte _TipoCentraleSOURCE, ref byte[] BuffPrgSOURCE)
		{
			// Convert.ToInt16 on a byte cannot overflow. The one MemoryCopy instance is shared by
			// every step below, so the steps run against the same source data in the order
			// written.
			MemoryCopy m = new MemoryCopy(_RamGlobaleSOURCE, _DatiGlobali, _FirmwareSOURCE, Convert.ToInt16(_TipoCentraleSOURCE),ref BuffPrgSOURCE);
			try
			{
				// This first step gates everything else: when it returns false, the method ends
				// before any later section runs. The method returns void, so a false result ends
				// the export without telling the caller, and only exceptions reach it.
				if (m.ScriviParametriCentrale(ref _RamGlobaleSOURCE) == true) //send G - in EEPROM
				{
					// The four DataOraEP_4 entries are passed separately, so the array must hold
					// at least four elements or an IndexOutOfRangeException is raised. That
					// exception is passed on to the caller.
					if (m.ScriviEP51(ref _RamGlobaleSOURCE, _RamGlobaleSOURCE.Centrale.DataOraEP_4[0].ev_per_in_min, 
                        _RamGlobaleSOURCE.Centrale.DataOraEP_4[1].ev_per_in_min, _RamGlobaleSOURCE.Centrale.DataOraEP_4[2].ev_per_in_min, 
                        _RamGlobaleSOURCE.Centrale.DataOraEP_4[3].ev_per_in_min) == false)
						return;
					// ScriviInfoTelefono and ScriviPatternSirene take the RAM image by value. The
					// other steps take it by ref, so a step that reassigns it passes the new value
					// to later steps, though never to the caller's variable.
					if (m.ScriviInfoTelefono(_RamGlobaleSOURCE) == false)
						return;
					if (m.ScriviParametriTelefono(ref _RamGlobaleSOURCE) == false)
						return;
					if (m.ScriviParametriTastiera(ref _RamGlobaleSOURCE) == false)
						return;
					if (m.ScriviMessTast(ref _RamGlobaleSOURCE) == false)
						return;
                    if (m.ScriviParametriLettore(ref _RamGlobaleSOURCE) == false)
                        return;
				}
				else
				{
					return;
				}
				// DoEvents handles pending Windows messages between sections so the UI keeps
				// responding. It also lets UI event handlers run in the middle of the export.
				System.Windows.Forms.Application.DoEvents();
			}
			catch (Exception)
			{
				// A bare throw rethrows the same exception with its stack trace intact. Each
				// section's catch behaves this way.
				throw;
			}

			//SCRITTURA PARTIZIONI
			//++++++++++++++++++++++++++++++++++++++++++
			try
			{
                // Most sections follow this pattern: the base data is written first, and its
                // descriptions are written only if that call returned true.
                if (m.ScriviPartizioni(ref _RamGlobaleSOURCE, LEGGI_TUTTI) == true)
				{
                    if (m.ScriviDescrizioniAree(ref _RamGlobaleSOURCE, LEGGI_TUTTI) == false)
						return;
				}
				else
				{
					return;
				}
				System.Windows.Forms.Application.DoEvents();
			}
			catch (Exception)
			{
				throw;
			}

            //SCRITTURA MODI INSERIMENTO
			//++++++++++++++++++++++++++++++++++++++++++++
			try
			{
                // Modes of insertion follow the partitions, so they run only after both partition
                // calls succeed.
                if (m.ScriviModiInserimento(ref _RamGlobaleSOURCE, LEGGI_TUTTI) == true)
				{
                    if (m.ScriviDescrizioniModins(ref _RamGlobaleSOURCE, LEGGI_TUTTI) == false)
						return;
				}
				else
				{
                    //errore nella scrittura dei modi inserimento
					return;
				}
				System.Windows.Forms.Application.DoEvents();
			}
			catch (Exception)
			{
				throw;
			}

            //MACRO
            //+++++++++++++++++++++++++++++++++++++
			try
			{
                // Macros are a single call with no description step.
                if (m.ScriviMacro(ref _RamGlobaleSOURCE, LEGGI_TUTTI) == false)
					return;
				System.Windows.Forms.Application.DoEvents();
			}
			catch (Exception)
			{
				throw;
			}
            
            //SCRITTURA ELENCO CODICI
            //+++++++++++++++++++++++++++
			try
			{
                // Codes and their descriptions are written only after the macros succeed.
                if (m.ScriviCodici(ref _RamGlobaleSOURCE, LEGGI_TUTTI) == true)
				{
                    if (m.ScriviDescrizioniCodici(ref _RamGlobaleSOURCE, LEGGI_TUTTI) == false)
						return;
				}
				else
				{
					return;
				}
				System.Windows.Forms.Application.DoEvents();
			}
			catch (Exception)
			{
				throw;
			}

			//CHIAVI
			//++++++++++++++++++++++++++++++
			try
			{
                if (m.ScriviChiavi(ref _RamGlobaleSOURCE, LEGGI_TUTTI) == true)
				{
                    if (m.ScriviDescrizioniChiavi(ref _RamGlobaleSOURCE, LEGGI_TUTTI) == false)
						return;
				}
				else
				{
					return;
				}
				System.Windows.Forms.Application.DoEvents();
			}
			catch (Exception)
			{
				throw;
			}

			//TIMERS 
            //+++++++++++++++++++++++++++++
			try
			{
                // Timers use ScriviTimer_500 and are followed by their descriptions.
                if (m.ScriviTimer_500(ref _RamGlobaleSOURCE, LEGGI_TUTTI) == true)
				{
                    if (m.ScriviDescrizioniTimers(ref _RamGlobaleSOURCE, LEGGI_TUTTI) == false)
						return;
				}
				else
				{                    
                    return;
				}
				System.Windows.Forms.Application.DoEvents();
			}
			catch (Exception)
			{
				throw;
			}

            //EVENTI NORMALI, DIMMER E EVENTI PROGRAMMABILI
            //++++++++++++++++++++++++++++++++++++++++++++++
			try
			{
                // These calls form a strict chain: events, then dimming scenarios, then
                // programmable events. Counters run only if programmable events succeed, and
                // temporizzatori run only if counters succeed.
                if (m.ScriviEventi(ref _RamGlobaleSOURCE, LEGGI_TUTTI) == false)
					return;
                if (m.ScriviScenariUsciteDimming(ref _RamGlobaleSOURCE) == false)
                    return;
                if (m.ScriviEventiProgrammabili(ref _RamGlobaleSOURCE, LEGGI_TUTTI) == true)
                {
                    if (m.ScriviContatori(ref _RamGlobaleSOURCE) == true)
                    {
                        if (m.ScriviTemporizzatori(ref _RamGlobaleSOURCE) == false)
                        {
                            return;
                        }
                    }
                    else
                    {
                        return;
                    }
                }
                else
                {
                    return;
                }
				System.Windows.Forms.Application.DoEvents();
			}
			catch (Exception)
			{
				throw;
			}

            //NUMERI DI TELEFONO
            //++++++++++++++++++++++++++++++
			try
			{
                // Phone numbers are written only once the whole event chain above has completed.
                if (m.ScriviTelefono(ref _RamGlobaleSOURCE, LEGGI_TUTTI) == true)
				{
                    if (m.ScriviDescrizioniNumtel(ref _RamGlobaleSOURCE, LEGGI_TUTTI) == false)
						return;
				}
				else
				{
					return;
				}
				System.Windows.Forms.Application.DoEvents();
			}
			catch (Exception)
			{
				throw;
			}

            //SCRITTURA DEI TERMINALI
			//++++++++++++++++++++++++++++
			try
			{
                // Terminals are a single call with no description step.
                if (m.ScriviTerminali(ref _RamGlobaleSOURCE) == false)
					return;
				System.Windows.Forms.Application.DoEvents();
			}
			catch (Exception)
			{
				throw;
			}

            //ICONE DI MAPPE
            //++++++++++++++++++++++++++++++
			try
			{
                // Map icons are written after the terminals.
                if (m.ScriviIcone(ref _RamGlobaleSOURCE, LEGGI_TUTTI) == false)
					return;
				System.Windows.Forms.Application.DoEvents();
			}
			catch (Exception)
			{
				throw;
			}

			//TASTIERE
            //+++++++++++++++++++++++++++++
			try
			{
                // Keypads use three chained calls: base data, then configuration, then
                // descriptions, and each runs only if the one before returned true.
                if (m.ScriviTastiere(ref _RamGlobaleSOURCE, LEGGI_TUTTI) == true)
				{
                    if (m.ScriviConfigurazioneTastiere(ref _RamGlobaleSOURCE, LEGGI_TUTTI) == true)
                    {
                        if (m.ScriviDescrizioniTastiere(ref _RamGlobaleSOURCE, LEGGI_TUTTI) == false)
                        {
                            return;
                        }
                    }
                    else
                    {
                        return;
                    }
				}
				else
				{
					return;
				}
				System.Windows.Forms.Application.DoEvents();
			}
			catch (Exception)
			{
				throw;
			}

			//PROXIMITY
            //++++++++++++++++++++++++
			try
			{
                // Proximity readers use the same three-step chain as the keypads.
                if (m.ScriviProxi(ref _RamGlobaleSOURCE, LEGGI_TUTTI) == true)
                {
                    if (m.ScriviConfigurazioneProxi(ref _RamGlobaleSOURCE, LEGGI_TUTTI) == true)
                    {
                        if (m.ScriviDescrizioniProxi(ref _RamGlobaleSOURCE, LEGGI_TUTTI) == false)
                        {
                            return;
                        }
                    }
                    else
                    {
                        return;
                    }
                }
                else
                {
                    return;
                }
				System.Windows.Forms.Application.DoEvents();
			}
			catch (Exception)
			{
				throw;
			}

			//RAM EXPANSIONS
			//+++++++++++++++++++++++++++++
			try
			{
                // Expanders have no separate base call: configuration runs first, then
                // descriptions.
                if (m.ScriviConfigurazioneExpander(ref _RamGlobaleSOURCE, LEGGI_TUTTI) == true)
                {
                    if (m.ScriviDescrizioniExpander(ref _RamGlobaleSOURCE, LEGGI_TUTTI) == false)
                    {
                        return;
                    }
                }
                else
                {
                    return;
                }
				System.Windows.Forms.Application.DoEvents();
			}
			catch (Exception)
			{
				throw;
			}

			//SCHEDE WIRELESS
			//+++++++++++++++++++++++++++++
			try
			{
                // Wireless board data is written in one call.
                if (m.ScriviWlsPgmData(ref _RamGlobaleSOURCE, LEGGI_TUTTI) == false)
					return;
				System.Windows.Forms.Application.DoEvents();
			}
			catch (Exception)
			{
				throw;
			}

			//CONFIGURAZIONE WIRELESS EXPANSIONS
			//++++++++++++++++++++++++++++++++++++++
			try
			{
                // Wireless expander configuration runs after the wireless board data.
                if (m.ScriviRadioExpander(ref _RamGlobaleSOURCE, LEGGI_TUTTI) == false)
					return;
				System.Windows.Forms.Application.DoEvents();
			}
			catch (Exception)
			{
				throw;
			}


			//SIRENS/KEYPADS
			//+++++++++++++++++++++++++++
			try
			{
                // Sirens write their configuration first, then their descriptions only if that
                // succeeded.
                if (m.ScriviConfigurazioneSirene(ref _RamGlobaleSOURCE, LEGGI_TUTTI) == true)
                {
                    if (m.ScriviDescrizioniSirene(ref _RamGlobaleSOURCE, LEGGI_TUTTI) == false)
                    {
                        return;
                    }
                }
                else
                {
                    return;
                }
				System.Windows.Forms.Application.DoEvents();
			}
			catch (Exception)
			{
				throw;
			}

            //LEDS SIRENE
			//++++++++++++++++++++
			///(! PATCH per LEDS SIRENE INTELBUS)
			try
			{
                // Siren LEDs are written only after siren configuration and descriptions succeed.
                if (m.ScriviLedSirena(ref _RamGlobaleSOURCE, LEGGI_TUTTI) == false)
                {
					return;
				}
				System.Windows.Forms.Application.DoEvents();
			}
			catch (Exception)
			{
				throw;
			}

			//(!PATCH GESTIONE PATTERNS IN SIRENE)
			//++++++++++++++++++++++++++++++++++++
			try
			{
                // Siren patterns are the last step, and this call gets the RAM image by value.
                if (m.ScriviPatternSirene(_RamGlobaleSOURCE) == false)
                {
                    return;
                }
                System.Windows.Forms.Application.DoEvents();
            }
            catch (Exception)
            {
                throw;
            }
            // The local reference is cleared only when every section has completed, because each
            // early return leaves this line.
            m = null;
        }
	}
}
