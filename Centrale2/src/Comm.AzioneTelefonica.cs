/*
 * Reads and writes a panel's programming blocks through the link object a, converting between
 * big-endian byte buffers and fields of the shared general.Tag_RAM_Globale structure or the
 * firmware signature. Phone actions are 30-byte records, up to 50 of them, where a trigger byte
 * picks one of two layouts for the leading bytes; the read and write methods mirror each other
 * byte for byte. The firmware read checks the release text against a version table and initializes
 * MappaRam from it, and the printer and I/O card methods use addresses taken from MappaRam. When a
 * transfer fails, the read methods return false or a non-positive code and leave the target
 * structure untouched.
 */
using System;
using System.Text;
using myLib;
using Personal;

namespace Centrale2
{ // Classe per gestire le operazioni di lettura/scrittura dati via RS232 o TCPIP
    public partial class Comm
    {
		// ----------------------------------------------------
		// ---------------------------------------------------- AZIONI TELEFONICHE
		// ----------------------------------------------------
		
		#region Azioni Telefoniche
		#region Read Functions
		/// <summary>
		/// Legge le azioni telefoniche
		/// </summary>
		/// <param name="_SP_RAM"></param>
		/// <param name="_NumCentrale"></param>
		/// <param name="panel"></param>
		/// <param name="FromAzione"></param>
		/// <param name="HowManyAzioni"></param>
		/// <returns></returns>
		public bool LeggiAzioneTelefonica(ref general.Tag_RAM_Globale _SP_RAM, byte _NumCentrale, byte panel,byte FromAzione, byte HowManyAzioni)
		{
			bool ret=true;
			// Sized for the whole table: 50 records of 30 bytes each.
			byte [] buf=new byte[1500];
			ASCIIEncoding _Codice=new ASCIIEncoding();
			byte ToAzione=0;
			bool AllAzioni=false;

			init_pb(30,0,0);

			// HowManyAzioni 255 means the whole table: ToAzione becomes 50 and one full read is
			// made. Otherwise ToAzione is exclusive, so FromAzione 3 with HowManyAzioni 2 handles
			// records 3 and 4.
			if(HowManyAzioni==255) {AllAzioni=true; ToAzione=50;} else {
				ToAzione=(byte)(FromAzione+HowManyAzioni);
			}
			// Success is a positive result from either read. On failure ret becomes false and the
			// unpacking below is skipped, so _SP_RAM keeps its previous values.
			if(AllAzioni) 
				ret &= (LeggiAzioniTelefoniche(ref buf,panel)>0);
			else
				ret &= (LeggiParzAzioniTelefoniche(ref buf,panel,FromAzione,HowManyAzioni)>0);
			if(ret) 
			{ // 50 Azioni telefoniche
				for(int i=FromAzione;i<ToAzione;i++)
				{
					int offs=0;
					
					// A full read holds the whole table, so record i sits at i*30 even when
					// FromAzione is not 0. A partial read starts at FromAzione, so in a read from
					// 3, record 4 sits at offset 30.
					if(AllAzioni) 
						offs=i*30;
					else
						offs=(i-FromAzione)*30;

					// Byte 19 is the trigger. A value of 0 selects the local-event layout for
					// bytes 0-16 and any other value selects the other-panel layout. The same byte
					// is stored in Trigger below, so the write side packs the same layout.
					int _Trigger=buf[19+offs];
					if(_Trigger==0)
					{ // evento locale
						// 16-bit masks are stored high byte first: bytes 0x01,0x02 give 0x0102 =
						// 258.
						_SP_RAM.SchedaTelefonica[_NumCentrale].AzioneTelefonica[i].attivazione.Logica.MaskPanel			=  (ushort)(buf[0+offs]*256+buf[1+offs]);
						_SP_RAM.SchedaTelefonica[_NumCentrale].AzioneTelefonica[i].attivazione.Logica.MaskZona_A		=  (ushort)(buf[2+offs]*256+buf[3+offs]);
						_SP_RAM.SchedaTelefonica[_NumCentrale].AzioneTelefonica[i].attivazione.Logica.MaskZona_B		=  (ushort)(buf[4+offs]*256+buf[5+offs]);
						_SP_RAM.SchedaTelefonica[_NumCentrale].AzioneTelefonica[i].attivazione.Logica.PointMask			=  (ushort)(buf[6+offs]*256+buf[7+offs]);
						_SP_RAM.SchedaTelefonica[_NumCentrale].AzioneTelefonica[i].attivazione.Logica.FollowSignal			=  buf[8+offs];
						_SP_RAM.SchedaTelefonica[_NumCentrale].AzioneTelefonica[i].attivazione.Logica.Zona_A				=  buf[9+offs];
						_SP_RAM.SchedaTelefonica[_NumCentrale].AzioneTelefonica[i].attivazione.Logica.Zona_B				=  buf[10+offs];
						_SP_RAM.SchedaTelefonica[_NumCentrale].AzioneTelefonica[i].attivazione.Logica.Zona_C				=  buf[11+offs];
						_SP_RAM.SchedaTelefonica[_NumCentrale].AzioneTelefonica[i].attivazione.Logica.Group1				=  buf[12+offs];
						_SP_RAM.SchedaTelefonica[_NumCentrale].AzioneTelefonica[i].attivazione.Logica.Group2				=  buf[13+offs];
						_SP_RAM.SchedaTelefonica[_NumCentrale].AzioneTelefonica[i].attivazione.Logica.Group3				=  buf[14+offs];
						_SP_RAM.SchedaTelefonica[_NumCentrale].AzioneTelefonica[i].attivazione.Logica.PointTrigger			=  buf[15+offs];
						_SP_RAM.SchedaTelefonica[_NumCentrale].AzioneTelefonica[i].attivazione.Logica.LoopTrigger			=  buf[16+offs];
					}
					else
					{ // evento da altra centrale
						// This layout reuses bytes 0-11. Byte 7 is skipped here and bytes 12-17
						// are not read.
						_SP_RAM.SchedaTelefonica[_NumCentrale].AzioneTelefonica[i].attivazione.xEvento.IDEventoDa		=  buf[offs+0];
						_SP_RAM.SchedaTelefonica[_NumCentrale].AzioneTelefonica[i].attivazione.xEvento.IDEventoA		=  buf[offs+1];
						_SP_RAM.SchedaTelefonica[_NumCentrale].AzioneTelefonica[i].attivazione.xEvento.ZonaDa			=  buf[offs+2];
						_SP_RAM.SchedaTelefonica[_NumCentrale].AzioneTelefonica[i].attivazione.xEvento.ZonaA			=  buf[offs+3];
						_SP_RAM.SchedaTelefonica[_NumCentrale].AzioneTelefonica[i].attivazione.xEvento.LoopPunto		=  buf[offs+4];
						_SP_RAM.SchedaTelefonica[_NumCentrale].AzioneTelefonica[i].attivazione.xEvento.PuntoDa			=  buf[offs+5];
						_SP_RAM.SchedaTelefonica[_NumCentrale].AzioneTelefonica[i].attivazione.xEvento.PuntoA			=  buf[offs+6];
						// Bytes 8-11 form a 32-bit value, most significant first: bytes 0,0,1,0
						// give 256.
						_SP_RAM.SchedaTelefonica[_NumCentrale].AzioneTelefonica[i].attivazione.xEvento.DaCentrali		=  (uint)(buf[offs+8]*256*256*256+buf[offs+9]*256*256+buf[offs+10]*256+buf[offs+11]);
					}
					// Bytes 18-29 have one layout, whatever the trigger.
					_SP_RAM.SchedaTelefonica[_NumCentrale].AzioneTelefonica[i].Opzioni									=  buf[18+offs];
					_SP_RAM.SchedaTelefonica[_NumCentrale].AzioneTelefonica[i].Trigger								=  buf[19+offs];
                    _SP_RAM.SchedaTelefonica[_NumCentrale].AzioneTelefonica[i].MaskNumeri = (uint)(buf[20 + offs] * 256 * 256 * 256 + buf[21 + offs] * 256 * 256 + buf[22 + offs] * 256 + buf[23 + offs]);
					// The event code is four bytes at offsets 24-27, one symbol each. A position
					// is stored only if CodiceEvento is long enough to hold it.
					for(int k=0;k<4;k++)
					{
						if(_SP_RAM.SchedaTelefonica[_NumCentrale].AzioneTelefonica[i].CodiceEvento.Length>k)
							if(buf[24+offs+k]!=0xff)
							{
								// Values 0-9 become '0'-'9'. Other values are offset by '7' (55),
								// so 10 becomes 'A' and 15 becomes 'F'. Byte 0xFF marks an empty
								// position and is kept as char 0xFF.
								if((buf[24+offs+k]>=0)&&(buf[24+offs+k]<=9))
									_SP_RAM.SchedaTelefonica[_NumCentrale].AzioneTelefonica[i].CodiceEvento[k]=(char)(buf[24+offs+k]+(int)'0');
								else
									_SP_RAM.SchedaTelefonica[_NumCentrale].AzioneTelefonica[i].CodiceEvento[k]=(char)(buf[24+offs+k]+(int)'7');
							}
							else _SP_RAM.SchedaTelefonica[_NumCentrale].AzioneTelefonica[i].CodiceEvento[k]=(char)(0xff);
					}
					// Bytes 28 and 29 close the 30-byte record. Byte 17 is not read in either
					// layout.
					_SP_RAM.SchedaTelefonica[_NumCentrale].AzioneTelefonica[i].CIDClassCode								=  buf[28+offs];
					_SP_RAM.SchedaTelefonica[_NumCentrale].AzioneTelefonica[i].MaskMessaggiVocali						=  buf[29+offs];
				}
			}
			return ret;
		}
		#endregion
		#region Write Functions	
		/// <summary>
		/// Scrive le azioni telefoniche
		/// </summary>
		/// <param name="_SP_RAM"></param>
		/// <param name="_NumCentrale"></param>
		/// <param name="panel"></param>
		/// <param name="FromAzione"></param>
		/// <param name="HowManyAzioni"></param>
		/// <returns></returns>
		public bool ScriviAzioneTelefonica(ref general.Tag_RAM_Globale _SP_RAM, byte _NumCentrale, byte panel, byte FromAzione, byte HowManyAzioni)
		{
			bool ret=true;
			// The buffer starts zeroed, so bytes that neither branch writes go out as 0. These are
			// byte 17, plus bytes 7 and 12-17 in the other-panel layout.
			byte [] buf=new byte[1500];
			byte ToAzione=0;
			bool AllAzioni=false;

			init_pb(30,0,0);

			// Same range rule as the read: 255 means all 50 records, and otherwise ToAzione is
			// exclusive.
			if(HowManyAzioni==255) {AllAzioni=true; ToAzione=50;} else {
				ToAzione=(byte)(FromAzione+HowManyAzioni);
			}
			for(int i=FromAzione;i<ToAzione;i++)
			{
				int offs=0;
					
				// Offsets mirror LeggiAzioneTelefonica, so a record that is read and then written
				// lands at the same place.
				if(AllAzioni) 
					offs=i*30;
				else
					offs=(i-FromAzione)*30;
				// The stored Trigger picks which attivazione layout is packed into the leading
				// bytes. It is written to byte 19 below, so the read side decodes the same layout.
				if(_SP_RAM.SchedaTelefonica[_NumCentrale].AzioneTelefonica[i].Trigger==0)
				{ // evento locale
					// Each 16-bit mask is split high byte first: 258 gives 0x01 and then 0x02.
					buf[0+offs]		=  (byte)(_SP_RAM.SchedaTelefonica[_NumCentrale].AzioneTelefonica[i].attivazione.Logica.MaskPanel>>8);
					buf[1+offs]		=  (byte)(_SP_RAM.SchedaTelefonica[_NumCentrale].AzioneTelefonica[i].attivazione.Logica.MaskPanel);
					buf[2+offs]		=  (byte)(_SP_RAM.SchedaTelefonica[_NumCentrale].AzioneTelefonica[i].attivazione.Logica.MaskZona_A>>8);
					buf[3+offs]		=  (byte)(_SP_RAM.SchedaTelefonica[_NumCentrale].AzioneTelefonica[i].attivazione.Logica.MaskZona_A);
					buf[4+offs]		=  (byte)(_SP_RAM.SchedaTelefonica[_NumCentrale].AzioneTelefonica[i].attivazione.Logica.MaskZona_B>>8);
					buf[5+offs]		=  (byte)(_SP_RAM.SchedaTelefonica[_NumCentrale].AzioneTelefonica[i].attivazione.Logica.MaskZona_B);
					buf[6+offs]		=  (byte)(_SP_RAM.SchedaTelefonica[_NumCentrale].AzioneTelefonica[i].attivazione.Logica.PointMask>>8);
					buf[7+offs]		=  (byte)(_SP_RAM.SchedaTelefonica[_NumCentrale].AzioneTelefonica[i].attivazione.Logica.PointMask);
					buf[8+offs]		=  (byte)(_SP_RAM.SchedaTelefonica[_NumCentrale].AzioneTelefonica[i].attivazione.Logica.FollowSignal);
					buf[9+offs]		=  (byte)(_SP_RAM.SchedaTelefonica[_NumCentrale].AzioneTelefonica[i].attivazione.Logica.Zona_A);
					buf[10+offs]	=  (byte)(_SP_RAM.SchedaTelefonica[_NumCentrale].AzioneTelefonica[i].attivazione.Logica.Zona_B);
					buf[11+offs]	=  (byte)(_SP_RAM.SchedaTelefonica[_NumCentrale].AzioneTelefonica[i].attivazione.Logica.Zona_C);
					buf[12+offs]	=  (byte)(_SP_RAM.SchedaTelefonica[_NumCentrale].AzioneTelefonica[i].attivazione.Logica.Group1);
					buf[13+offs]	=  (byte)(_SP_RAM.SchedaTelefonica[_NumCentrale].AzioneTelefonica[i].attivazione.Logica.Group2);
					buf[14+offs]	=  (byte)(_SP_RAM.SchedaTelefonica[_NumCentrale].AzioneTelefonica[i].attivazione.Logica.Group3);
					buf[15+offs]	=  (byte)(_SP_RAM.SchedaTelefonica[_NumCentrale].AzioneTelefonica[i].attivazione.Logica.PointTrigger);
					buf[16+offs]	=  (byte)(_SP_RAM.SchedaTelefonica[_NumCentrale].AzioneTelefonica[i].attivazione.Logica.LoopTrigger);
				}
				else
				{ // evento da altra centrale
					buf[offs+0]		=  (byte)(_SP_RAM.SchedaTelefonica[_NumCentrale].AzioneTelefonica[i].attivazione.xEvento.IDEventoDa);
					buf[offs+1]		=  (byte)(_SP_RAM.SchedaTelefonica[_NumCentrale].AzioneTelefonica[i].attivazione.xEvento.IDEventoA);
					buf[offs+2]		=  (byte)(_SP_RAM.SchedaTelefonica[_NumCentrale].AzioneTelefonica[i].attivazione.xEvento.ZonaDa);
					buf[offs+3]		=  (byte)(_SP_RAM.SchedaTelefonica[_NumCentrale].AzioneTelefonica[i].attivazione.xEvento.ZonaA);
					buf[offs+4]		=  (byte)(_SP_RAM.SchedaTelefonica[_NumCentrale].AzioneTelefonica[i].attivazione.xEvento.LoopPunto);
					buf[offs+5]		=  (byte)(_SP_RAM.SchedaTelefonica[_NumCentrale].AzioneTelefonica[i].attivazione.xEvento.PuntoDa);
					buf[offs+6]		=  (byte)(_SP_RAM.SchedaTelefonica[_NumCentrale].AzioneTelefonica[i].attivazione.xEvento.PuntoA);
					// DaCentrali goes into bytes 8-11, most significant byte first.
					buf[offs+8]		=  (byte)(_SP_RAM.SchedaTelefonica[_NumCentrale].AzioneTelefonica[i].attivazione.xEvento.DaCentrali>>24);
					buf[offs+9]		=  (byte)(_SP_RAM.SchedaTelefonica[_NumCentrale].AzioneTelefonica[i].attivazione.xEvento.DaCentrali>>16);
					buf[offs+10]	=  (byte)(_SP_RAM.SchedaTelefonica[_NumCentrale].AzioneTelefonica[i].attivazione.xEvento.DaCentrali>>8);
					buf[offs+11]	=  (byte)(_SP_RAM.SchedaTelefonica[_NumCentrale].AzioneTelefonica[i].attivazione.xEvento.DaCentrali);
				}
				buf[18+offs]	=  _SP_RAM.SchedaTelefonica[_NumCentrale].AzioneTelefonica[i].Opzioni;
				buf[19+offs]	=  _SP_RAM.SchedaTelefonica[_NumCentrale].AzioneTelefonica[i].Trigger;
				buf[20+offs]	=  (byte)(_SP_RAM.SchedaTelefonica[_NumCentrale].AzioneTelefonica[i].MaskNumeri>>24);
				buf[21+offs]	=  (byte)(_SP_RAM.SchedaTelefonica[_NumCentrale].AzioneTelefonica[i].MaskNumeri>>16);
				buf[22+offs]	=  (byte)(_SP_RAM.SchedaTelefonica[_NumCentrale].AzioneTelefonica[i].MaskNumeri>>8);
				buf[23+offs]	=  (byte)(_SP_RAM.SchedaTelefonica[_NumCentrale].AzioneTelefonica[i].MaskNumeri);
				// This inverts the read conversion. '0'-'9' give 0-9, and other characters
				// subtract '7', so 'A' gives 10. Char 0xFF gives byte 0xFF. Positions beyond the
				// length of CodiceEvento stay 0.
				for(int k=0;k<4;k++)
				{
					if(_SP_RAM.SchedaTelefonica[_NumCentrale].AzioneTelefonica[i].CodiceEvento.Length>k)
						if(_SP_RAM.SchedaTelefonica[_NumCentrale].AzioneTelefonica[i].CodiceEvento[k]!=0xff)
						{
							if((_SP_RAM.SchedaTelefonica[_NumCentrale].AzioneTelefonica[i].CodiceEvento[k]>='0')&&(_SP_RAM.SchedaTelefonica[_NumCentrale].AzioneTelefonica[i].CodiceEvento[k]<='9'))
								buf[24+offs+k]=(byte)(_SP_RAM.SchedaTelefonica[_NumCentrale].AzioneTelefonica[i].CodiceEvento[k]-(int)'0');
							else
								buf[24+offs+k]=(byte)(_SP_RAM.SchedaTelefonica[_NumCentrale].AzioneTelefonica[i].CodiceEvento[k]-(int)'7');
						}
						else buf[24+offs+k]=(byte)(0xff);
				}
				
				buf[28+offs]	=  _SP_RAM.SchedaTelefonica[_NumCentrale].AzioneTelefonica[i].CIDClassCode;
				buf[29+offs]	=  _SP_RAM.SchedaTelefonica[_NumCentrale].AzioneTelefonica[i].MaskMessaggiVocali;
			}
			// All records are packed before one write call. The result is true only if that write
			// reports a positive count.
			if(AllAzioni) 
				ret &= (ScriviAzioniTelefoniche(ref buf,panel)>0);
			else
					ret &= (ScriviParzAzioniTelefoniche(ref buf,panel,FromAzione,HowManyAzioni)>0);
			return ret;
		}
		#endregion
		#endregion

		/// <summary>
		/// Reads the 50-byte hardware signature. It returns 0 when the release is in range and the
		/// signature matches. It returns -1 on a read error or a BR mismatch. It returns -4 when
		/// the release is out of range or its first character differs from the client firmware. One
		/// fixed BR value besides the expected one is also accepted as 0.
		/// </summary>
		public int LeggiReleaseFirmware(ref general.T_FirmaHardware FirmaHardware, byte panel)
		{
			byte [] buf=new byte[50];
			int rbuf=50;
			int _esito;
			string _Str="";

			// Retries up to MaxRetry times only when retry is enabled; otherwise one attempt is
			// made.
			_esito=a.read(ref buf,ref rbuf,_FirmaHardware_RAM_1,panel,_DatiSeriale.TimeOut,rewr_delay,_DatiSeriale.RetryEnable?_DatiSeriale.MaxRetry:(byte)1);
			if(_esito>0)
			{
				// Bytes 4-7 hold the release as text. It is parsed with '.' as decimal separator
				// whatever the system culture. Non-numeric text makes double.Parse throw
				// FormatException, which is not caught here.
				myLib.general.byteToStr(buf,4,4,ref _Str);
				System.Globalization.NumberFormatInfo _FormatInfo = new System.Globalization.NumberFormatInfo();
				_FormatInfo.NumberDecimalSeparator=".";
				double _olddbvalue=double.Parse(_Str,_FormatInfo);
				// The release selects a row of general.Release whose two columns are the inclusive
				// lowest and highest accepted values. For example, with bounds "1.00" and "1.99",
				// a read of "1.50" passes.
				int i=general.IndiceReleseFirmLetta(_Str);
                if (_olddbvalue >= double.Parse(general.Release[i, 0], _FormatInfo) && _olddbvalue <= double.Parse(general.Release[i, 1], _FormatInfo))
				{
					Personal.personalSettings SP=new personalSettings();
					// The RAM map is set from the release before the checks below. It therefore
					// stays set even when -4 is returned for a firmware mismatch.
					MappaRam.InitRamMap(_Str);
					FirmaHardware.FW=_Str;
					// The remaining signature fields are fixed-length text slices of the same
					// buffer.
					myLib.general.byteToStr(buf,14,8,ref FirmaHardware.PROT);
					myLib.general.byteToStr(buf,26,10,ref FirmaHardware.ID);
					myLib.general.byteToStr(buf,39,8,ref FirmaHardware.BR);
					myLib.general.byteToStr(buf,47,1,ref FirmaHardware.L);
					
					// verificare che FW letta sia compatibile con lettore
					if(FirmaHardware.FW.Substring(0,1)!=_Cliente.Firmware.Substring(0,1))
					{ // errore firma HW non corrispondente
						// Only the first character of the read release is compared with the client
						// firmware. The message text is entry 97 of the global strings table,
						// followed by the release read.
						System.Windows.Forms.MessageBox.Show(StringheFunct.CercaStringa(97,_StringheGlobali,0,true)+" "+_Str);
						_esito=-4;
					}
					else if(FirmaHardware.BR.Trim()!=SP.BR_Centrale2)
					{ // errore firma HW non corrispondente
						// BR is trimmed before the comparison. A mismatch returns -1, the same
						// code as a read failure, except for this one value, which returns 0.
						if(FirmaHardware.BR.Trim()=="Cylano") return 0;
						return -1;
					}
					else return 0;
				}
				else
				{
					// The release lies outside the table range, so a message is shown and -4 is
					// returned.
					System.Windows.Forms.MessageBox.Show(StringheFunct.CercaStringa(97,_StringheGlobali,0,true)+" "+_Str);
					_esito=-4;
				}
			}
			else
			{ // timeout / errori connessione su lettura
				// Any non-positive read result is reported as -1.
				_esito=-1;
			}
			return _esito;
		}
		/// <summary>
		/// Lets callers set the RAM map from a known release string without reading the signature
		/// from the panel.
		/// </summary>
		public void initMappaRam(string ReleaseLetta)
		{
			MappaRam.InitRamMap(ReleaseLetta);
		}
		/// <summary>
		/// Reads three bytes into the Printer entry of _NumCentrale. The address comes from
		/// MappaRam, the map that LeggiReleaseFirmware and initMappaRam initialize, so one of those
		/// should run first. Unlike the firmware read, no retry count is passed.
		/// </summary>
		public bool LeggiRS232Printer(ref general.Tag_RAM_Globale _SP_RAM,byte _NumCentrale,byte panel)
		{
			byte [] buf=new byte[3];
			int prg_ret=3;


			init_pb(3,0,0);

			int _esito=this.a.read(ref buf,ref prg_ret,MappaRam._LogDataSuPrinterPrg,panel,_DatiSeriale.TimeOut,rewr_delay);
			if(_esito>0)
			{
                _SP_RAM.Printer[(int)_NumCentrale].data1 = buf[0];
                _SP_RAM.Printer[(int)_NumCentrale].data2 = buf[1];
                _SP_RAM.Printer[(int)_NumCentrale].LoggerFilter = buf[2];
            }
			else
			{ // timeout / errori connessione 
				return false;
			}
			return true;
		}
		/// <summary>
		/// Writes the same three bytes in the order LeggiRS232Printer reads them. Returns true only
		/// on a positive write result.
		/// </summary>
		public bool ScriviRS232Printer(ref general.Tag_RAM_Globale _SP_RAM,byte _NumCentrale,byte panel)
		{
			byte [] buf=new byte[3];
			int prg_ret=3;

			init_pb(3,0,0);

            buf[0] = _SP_RAM.Printer[(int)_NumCentrale].data1;
            buf[1] = _SP_RAM.Printer[(int)_NumCentrale].data2;
            buf[2] = _SP_RAM.Printer[(int)_NumCentrale].LoggerFilter;
            int _esito=this.a.write(ref buf,ref prg_ret,MappaRam._LogDataSuPrinterPrg,panel,_DatiSeriale.TimeOut,rewr_delay);
			if(_esito>0)
			{}
			else
			{ // timeout / errori connessione 
				return false;
			}
			return true;
		}
        
        // ----------------------------------------------------
		// ---------------------------------------------------- SCHEDE INGRESSO/USCITA
		// ----------------------------------------------------

        #region Schede I/O
        #region Read Functions
		public bool LeggiSchedaIO(ref general.Tag_RAM_Globale _SP_RAM,byte _NumCentrale,byte panel)
		{
			// 312 bytes are a 24-byte header plus six lines of 48 bytes (24 + 6*48).
			byte [] buf=new byte[312];
			int rbuf=312;
			int _LINE_SIZE=48; //0x30;
			ASCIIEncoding _Codice=new ASCIIEncoding();

			init_pb(312,0,0);

			int _esito=a.read(ref buf,ref rbuf,MappaRam._ExpansionIOPrg,panel,_DatiSeriale.TimeOut,rewr_delay);
			if(_esito<=0) return false;
			else
			{
				// ASCIIEncoding turns bytes above 127 into '?'. So when Cyrillic conversion is on,
				// the same 20 raw bytes are decoded again by convert2language.
				_SP_RAM.ExpansionIO[_NumCentrale].Descrizione=_Codice.GetString(buf,0,20);
				if(general.CirillicConversion()) // adattamento caratteri 
				{
					byte [] bytebuffer=new byte[20];
					for(int i=0;i<bytebuffer.Length;i++) bytebuffer[i]=buf[i];
					_SP_RAM.ExpansionIO[_NumCentrale].Descrizione=convert2language(bytebuffer);
				}
				// Bit 7 of byte 22 marks the card as enrolled. If it is clear, the lines are left
				// as they were and the method still returns true.
				_SP_RAM.ExpansionIO[_NumCentrale].Enrolled=((buf[22]&0x80)==0x80);
				int LinePrgBase=24;
				if(_SP_RAM.ExpansionIO[_NumCentrale].Enrolled)
				{
					for(int i=0;i<6;i++) 
					{
						// Byte 46 of the line selects the layout: 0 fills ByNac and any other
						// value fills ByInput. Bytes 45 and 47 of the line are not read.
						_SP_RAM.ExpansionIO[_NumCentrale].LinePrg[i].tipology=buf[LinePrgBase+46];
						if(_SP_RAM.ExpansionIO[_NumCentrale].LinePrg[i].tipology==0)
						{ // ByNac
							_SP_RAM.ExpansionIO[_NumCentrale].LinePrg[i].ByNac.Descrizione				=  _Codice.GetString(buf,LinePrgBase,20); 
							if(general.CirillicConversion()) // adattamento caratteri 
							{
								byte [] bytebuffer=new byte[20];
								for(int j=0;j<bytebuffer.Length;j++) bytebuffer[j]=buf[j+LinePrgBase];
								_SP_RAM.ExpansionIO[_NumCentrale].LinePrg[i].ByNac.Descrizione=convert2language(bytebuffer);
							}
							// Bytes 20-23 form a 32-bit value, high byte first. The masks that
							// follow are 16-bit, high byte first.
							_SP_RAM.ExpansionIO[_NumCentrale].LinePrg[i].ByNac.MaskPattern				=  (uint)(buf[LinePrgBase+20]*256*256*256+buf[LinePrgBase+21]*256*256+buf[LinePrgBase+22]*256+buf[LinePrgBase+23]);
							_SP_RAM.ExpansionIO[_NumCentrale].LinePrg[i].ByNac.OutMaskPanel				=  (ushort)(buf[LinePrgBase+24]*256+buf[LinePrgBase+25]);
							_SP_RAM.ExpansionIO[_NumCentrale].LinePrg[i].ByNac.OutMaskZona_A			=  (ushort)(buf[LinePrgBase+26]*256+buf[LinePrgBase+27]);
							_SP_RAM.ExpansionIO[_NumCentrale].LinePrg[i].ByNac.OutMaskZona_B			=  (ushort)(buf[LinePrgBase+28]*256+buf[LinePrgBase+29]);
							_SP_RAM.ExpansionIO[_NumCentrale].LinePrg[i].ByNac.PointMask				=  (ushort)(buf[LinePrgBase+30]*256+buf[LinePrgBase+31]);
							_SP_RAM.ExpansionIO[_NumCentrale].LinePrg[i].ByNac.Endurance				=  (ushort)(buf[LinePrgBase+32]*256+buf[LinePrgBase+33]);
							_SP_RAM.ExpansionIO[_NumCentrale].LinePrg[i].ByNac.GroupPattern				=  buf[LinePrgBase+34];		
							_SP_RAM.ExpansionIO[_NumCentrale].LinePrg[i].ByNac.OutputOption				=  buf[LinePrgBase+35];
							_SP_RAM.ExpansionIO[_NumCentrale].LinePrg[i].ByNac.FollowSignal				=  buf[LinePrgBase+36];
							_SP_RAM.ExpansionIO[_NumCentrale].LinePrg[i].ByNac.Zona_A					=  buf[LinePrgBase+37];
							_SP_RAM.ExpansionIO[_NumCentrale].LinePrg[i].ByNac.Zona_B					=  buf[LinePrgBase+38];
							_SP_RAM.ExpansionIO[_NumCentrale].LinePrg[i].ByNac.Zona_C					=  buf[LinePrgBase+39];
							_SP_RAM.ExpansionIO[_NumCentrale].LinePrg[i].ByNac.Group1					=  buf[LinePrgBase+40];
							_SP_RAM.ExpansionIO[_NumCentrale].LinePrg[i].ByNac.Group2					=  buf[LinePrgBase+41];
							_SP_RAM.ExpansionIO[_NumCentrale].LinePrg[i].ByNac.Group3					=  buf[LinePrgBase+42];
							_SP_RAM.ExpansionIO[_NumCentrale].LinePrg[i].ByNac.PointTrigger				=  buf[LinePrgBase+43];
							_SP_RAM.ExpansionIO[_NumCentrale].LinePrg[i].ByNac.LoopTrigger				=  buf[LinePrgBase+44];
						}
						else
						{ // ByInput
							_SP_RAM.ExpansionIO[_NumCentrale].LinePrg[i].ByInput.Descrizione			=  _Codice.GetString(buf,LinePrgBase,20);
							if(general.CirillicConversion()) // adattamento caratteri 
							{
								byte [] bytebuffer=new byte[20];
								for(int j=0;j<bytebuffer.Length;j++) bytebuffer[j]=buf[j+LinePrgBase];
								_SP_RAM.ExpansionIO[_NumCentrale].LinePrg[i].ByInput.Descrizione=convert2language(bytebuffer);
							}
							// In this layout, bytes 20-33 are seven 16-bit values, high byte
							// first, and bytes 34-42 are single bytes.
							_SP_RAM.ExpansionIO[_NumCentrale].LinePrg[i].ByInput.MaskPanel				=  (ushort)(buf[LinePrgBase+20]*256+buf[LinePrgBase+21]);
							_SP_RAM.ExpansionIO[_NumCentrale].LinePrg[i].ByInput.MaskZona_A				=  (ushort)(buf[LinePrgBase+22]*256+buf[LinePrgBase+23]);
							_SP_RAM.ExpansionIO[_NumCentrale].LinePrg[i].ByInput.MaskZona_B				=  (ushort)(buf[LinePrgBase+24]*256+buf[LinePrgBase+25]);
							_SP_RAM.ExpansionIO[_NumCentrale].LinePrg[i].ByInput.AllZones				=  (ushort)(buf[LinePrgBase+26]*256+buf[LinePrgBase+27]);
							_SP_RAM.ExpansionIO[_NumCentrale].LinePrg[i].ByInput.MaskGroup1				=  (ushort)(buf[LinePrgBase+28]*256+buf[LinePrgBase+29]);	
							_SP_RAM.ExpansionIO[_NumCentrale].LinePrg[i].ByInput.MaskGroup2				=  (ushort)(buf[LinePrgBase+30]*256+buf[LinePrgBase+31]);	
							_SP_RAM.ExpansionIO[_NumCentrale].LinePrg[i].ByInput.MaskGroup3				=  (ushort)(buf[LinePrgBase+32]*256+buf[LinePrgBase+33]);	
							_SP_RAM.ExpansionIO[_NumCentrale].LinePrg[i].ByInput.InputOption			=  buf[LinePrgBase+34];
							_SP_RAM.ExpansionIO[_NumCentrale].LinePrg[i].ByInput.SpecialAction			=  buf[LinePrgBase+35];
							_SP_RAM.ExpansionIO[_NumCentrale].LinePrg[i].ByInput.Tipology				=  buf[LinePrgBase+36];
							_SP_RAM.ExpansionIO[_NumCentrale].LinePrg[i].ByInput.Zona_A					=  buf[LinePrgBase+37];
							_SP_RAM.ExpansionIO[_NumCentrale].LinePrg[i].ByInput.Zona_B					=  buf[LinePrgBase+38];
							_SP_RAM.ExpansionIO[_NumCentrale].LinePrg[i].ByInput.Zona_C					=  buf[LinePrgBase+39];
							_SP_RAM.ExpansionIO[_NumCentrale].LinePrg[i].ByInput.Group1					=  buf[LinePrgBase+40];
							_SP_RAM.ExpansionIO[_NumCentrale].LinePrg[i].ByInput.Group2					=  buf[LinePrgBase+41];
							_SP_RAM.ExpansionIO[_NumCentrale].LinePrg[i].ByInput.Group3					=  buf[LinePrgBase+42];
						}
						// Advances to the next 48-byte line, whichever layout was used.
						LinePrgBase+=_LINE_SIZE;
					}
				}
			}
			return true;
		}
		#endregion
		#endregion
	}
}
