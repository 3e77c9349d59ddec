/*
 * Moves zone, bell map, timer, trigger and station records between the shared _SP_RAM structure
 * and a panel as fixed-size byte records. Each public method loops over a range of record indexes,
 * and each iteration packs or unpacks one record. Labels sit in the first 20 bytes, and multi-byte
 * values are stored high byte first. A private helper for each record type computes the address as
 * a MappaRam base plus the index times the record size, then passes the buffer to a.read or
 * a.write. A count of 255 selects the whole table, and results are ANDed so the returned bool is
 * true only if every call returned more than zero.
 */
using System;
using System.Text;
using System.Net.Sockets;

namespace Centrale2
{
	/// <summary>
	/// Classe di comunicazione.
	/// </summary>
	public partial class Comm
	{
#region "Ram Storege"
		/// <summary>
		/// Call from FILE SU CENTRALE
		/// </summary>
		public bool ScriviGruppiZona(ref general.Tag_RAM_Globale _SP_RAM, byte _NumCentrale, byte panel, byte FromZona, byte HowManyZone)
		{
			// temp holds one 54-byte zone record and is reused for every zone in the loop; temp2
			// holds that zone's 120-byte bell map.
			byte[] temp=new byte[54];
			byte[] temp2=new byte[120];
			// errore starts true and each write ANDs in whether its helper returned more than
			// zero, so true means every write succeeded. A failed write does not stop the loop;
			// the remaining zones are still sent.
			Boolean errore=true;
			byte toBeSent;
			System.Text.ASCIIEncoding ac=new System.Text.ASCIIEncoding(); 

			// A count of 255 means all zones, from FromZona up to index 239. The progress total
			// 41760 is 240 times 174, which is a 54-byte zone record plus a 120-byte bell map.
			if (HowManyZone==255)
			{
				toBeSent =240;
				init_pb(41760,0,0);	
			}
			else
			{
				// The sum is cast to byte, so it wraps above 255: FromZona=200 and HowManyZone=100
				// give 44, and the loop below does not run. This progress total counts only the 54
				// zone bytes per zone.
				toBeSent=(byte)(FromZona+HowManyZone);
				init_pb(HowManyZone*54,0,0);	
			}
			for (int i=FromZona;i<toBeSent;i++)
			{
				// The label area is reset to spaces for each zone because temp is reused.
				// Otherwise a shorter label would keep the tail of the previous zone's label.
				for (int j=0;j<20;j++)
					temp[j]=32; //spazi

				// The ASCII bytes of the label are copied from offset 0, and any bytes past its
				// length keep the spaces set above.
				ac.GetBytes(_SP_RAM.Zone[_NumCentrale].Zona[i].Label,0,_SP_RAM.Zone[_NumCentrale].Zona[i].Label.Length,temp,0);
				// When CirillicConversion returns true, the bytes from convertlanguage2 overwrite
				// the ASCII bytes from position 0, for as many bytes as it returns.
				if (general.CirillicConversion())
				{
					byte[] lett;
					lett =	convertlanguage2(_SP_RAM.Zone[_NumCentrale].Zona[i].Label);
					for (int j=0;j<lett.Length;j++)
					{
						temp[j]=  lett[j];
					}
				}
				// Fields start at offset 20, and each 16-bit value is split high byte first. For
				// example, OutGroupMask1 = 0x0305 gives temp[20]=3 and temp[21]=5.
				int start=20;
				temp[start+0]=(byte)(_SP_RAM.Zone[_NumCentrale].Zona[i].OutGroupMask1>>8);
				temp[start+1]=(byte)(_SP_RAM.Zone[_NumCentrale].Zona[i].OutGroupMask1%256);
				temp[start+2]=(byte)(_SP_RAM.Zone[_NumCentrale].Zona[i].OutGroupMask2>>8);
				temp[start+3]=(byte)(_SP_RAM.Zone[_NumCentrale].Zona[i].OutGroupMask2%256);
				temp[start+4]=(byte)(_SP_RAM.Zone[_NumCentrale].Zona[i].OutGroupMask3>>8);
				temp[start+5]=(byte)(_SP_RAM.Zone[_NumCentrale].Zona[i].OutGroupMask3%256);

				temp[start+6]=(byte)(_SP_RAM.Zone[_NumCentrale].Zona[i].GroupCondMaskInhibit>>8);
				temp[start+7]=(byte)(_SP_RAM.Zone[_NumCentrale].Zona[i].GroupCondMaskInhibit%256);
				temp[start+8]=(byte)(_SP_RAM.Zone[_NumCentrale].Zona[i].GroupCondMaskActivate>>8);
				temp[start+9]=(byte)(_SP_RAM.Zone[_NumCentrale].Zona[i].GroupCondMaskActivate%256);
				

				// The five timing values fill offsets 30 to 39, in the same high-then-low order.
				temp[start+10]=(byte)(_SP_RAM.Zone[_NumCentrale].Zona[i].PreAlarmTime>>8);
				temp[start+11]=(byte)(_SP_RAM.Zone[_NumCentrale].Zona[i].PreAlarmTime%256);
				temp[start+12]=(byte)(_SP_RAM.Zone[_NumCentrale].Zona[i].VerifyTime>>8);
				temp[start+13]=(byte)(_SP_RAM.Zone[_NumCentrale].Zona[i].VerifyTime%256);
				temp[start+14]=(byte)(_SP_RAM.Zone[_NumCentrale].Zona[i].IgnoreTime>>8);
				temp[start+15]=(byte)(_SP_RAM.Zone[_NumCentrale].Zona[i].IgnoreTime%256);
				temp[start+16]=(byte)(_SP_RAM.Zone[_NumCentrale].Zona[i].RecognizeTime>>8);
				temp[start+17]=(byte)(_SP_RAM.Zone[_NumCentrale].Zona[i].RecognizeTime%256);
				temp[start+18]=(byte)(_SP_RAM.Zone[_NumCentrale].Zona[i].DoubleAlarmWindow>>8);
				temp[start+19]=(byte)(_SP_RAM.Zone[_NumCentrale].Zona[i].DoubleAlarmWindow%256);
				
				temp[start+20]=(byte)(_SP_RAM.Zone[_NumCentrale].Zona[i].DayEvacuateDelay>>8);
				temp[start+21]=(byte)(_SP_RAM.Zone[_NumCentrale].Zona[i].DayEvacuateDelay%256);
				temp[start+22]=(byte)(_SP_RAM.Zone[_NumCentrale].Zona[i].NightEvacuateDelay>>8);
				temp[start+23]=(byte)(_SP_RAM.Zone[_NumCentrale].Zona[i].NightEvacuateDelay%256);
				temp[start+24]=(byte)(_SP_RAM.Zone[_NumCentrale].Zona[i].ExtinguishDelay>>8);
				temp[start+25]=(byte)(_SP_RAM.Zone[_NumCentrale].Zona[i].ExtinguishDelay%256);
				// ZonaRules is a single byte at offset 46.
				temp[start+26]=_SP_RAM.Zone[_NumCentrale].Zona[i].ZonaRules;

				// The group and text fields are single bytes at offsets 47 to 53, and offset 53 is
				// the last byte of the 54-byte record.
				temp[start+27]=(byte)_SP_RAM.Zone[_NumCentrale].Zona[i].Group1;
				temp[start+28]=(byte)_SP_RAM.Zone[_NumCentrale].Zona[i].Group2;
				temp[start+29]=(byte)_SP_RAM.Zone[_NumCentrale].Zona[i].Group3;
				temp[start+30]=(byte)_SP_RAM.Zone[_NumCentrale].Zona[i].GroupCondition;
				temp[start+31]=(byte)_SP_RAM.Zone[_NumCentrale].Zona[i].InhibitMode;
				temp[start+32]= _SP_RAM.Zone[_NumCentrale].Zona[i].testo_su_allarme;
				temp[start+33]= _SP_RAM.Zone[_NumCentrale].Zona[i].testo_su_guasto;
				// The zone record goes out at index i, and ScriviUnaZona's result is counted as
				// success only when it is above zero.
				errore &= (ScriviUnaZona(temp,i,panel)>0);
				// All 120 ForcedZones bytes for this zone are copied into the bell map buffer.
				for (int j=0;j<120;j++)
					temp2[j]=_SP_RAM.BellMap[_NumCentrale].BellMap[i].ForcedZones[j];

				// The bell map is written at index i+1 while the zone uses index i. For example,
				// zone 0's map goes to bell map slot 1.
				errore &= (ScriviUnaBellMap(temp2,i+1,panel)>0);
			}
			return errore;

		}
		/// <summary>
		/// Call from FILE SU CENTRALE
		/// </summary>
		public bool ScriviZona(ref general.Tag_RAM_Globale _SP_RAM, byte _NumCentrale, byte panel, byte FromZona, byte HowManyZone)
		{
			// The same 54-byte zone record and 120-byte bell map are built per zone as in
			// ScriviGruppiZona, with the same layout, index range, 255 rule and ANDed result.
			byte[] temp=new byte[54];
			byte[] temp2=new byte[120];
			Boolean errore=true;
			byte toBeSent;
			System.Text.ASCIIEncoding ac=new System.Text.ASCIIEncoding(); 

			// With 255, the loop still starts at FromZona and stops before 240, and the progress
			// total is 240 × (54 + 120).
			if (HowManyZone==255)
			{
				toBeSent =240;
				init_pb(41760,0,0);	
			}
			else
			{
				// Byte arithmetic wraps here too, so a start plus count above 255 makes the loop
				// end early or not run.
				toBeSent=(byte)(FromZona+HowManyZone);
				init_pb(HowManyZone*54,0,0);	
			}
			for (int i=FromZona;i<toBeSent;i++)
			{
				for (int j=0;j<20;j++)
					temp[j]=32; //spazi

				ac.GetBytes(_SP_RAM.Zone[_NumCentrale].Zona[i].Label,0,_SP_RAM.Zone[_NumCentrale].Zona[i].Label.Length,temp,0);
				if (general.CirillicConversion())
				{
					byte[] lett;
					lett =	convertlanguage2(_SP_RAM.Zone[_NumCentrale].Zona[i].Label);
					for (int j=0;j<lett.Length;j++)
					{
						temp[j]=  lett[j];
					}
				}
				int start=20;
				temp[start+0]=(byte)(_SP_RAM.Zone[_NumCentrale].Zona[i].OutGroupMask1>>8);
				// High byte first then low byte, matching the packing in ScriviGruppiZona byte for
				// byte.
				temp[start+1]=(byte)(_SP_RAM.Zone[_NumCentrale].Zona[i].OutGroupMask1%256);
				temp[start+2]=(byte)(_SP_RAM.Zone[_NumCentrale].Zona[i].OutGroupMask2>>8);
				temp[start+3]=(byte)(_SP_RAM.Zone[_NumCentrale].Zona[i].OutGroupMask2%256);
				temp[start+4]=(byte)(_SP_RAM.Zone[_NumCentrale].Zona[i].OutGroupMask3>>8);
				temp[start+5]=(byte)(_SP_RAM.Zone[_NumCentrale].Zona[i].OutGroupMask3%256);

				temp[start+6]=(byte)(_SP_RAM.Zone[_NumCentrale].Zona[i].GroupCondMaskInhibit>>8);
				temp[start+7]=(byte)(_SP_RAM.Zone[_NumCentrale].Zona[i].GroupCondMaskInhibit%256);
				temp[start+8]=(byte)(_SP_RAM.Zone[_NumCentrale].Zona[i].GroupCondMaskActivate>>8);
				temp[start+9]=(byte)(_SP_RAM.Zone[_NumCentrale].Zona[i].GroupCondMaskActivate%256);
				

				temp[start+10]=(byte)(_SP_RAM.Zone[_NumCentrale].Zona[i].PreAlarmTime>>8);
				temp[start+11]=(byte)(_SP_RAM.Zone[_NumCentrale].Zona[i].PreAlarmTime%256);
				temp[start+12]=(byte)(_SP_RAM.Zone[_NumCentrale].Zona[i].VerifyTime>>8);
				temp[start+13]=(byte)(_SP_RAM.Zone[_NumCentrale].Zona[i].VerifyTime%256);
				temp[start+14]=(byte)(_SP_RAM.Zone[_NumCentrale].Zona[i].IgnoreTime>>8);
				temp[start+15]=(byte)(_SP_RAM.Zone[_NumCentrale].Zona[i].IgnoreTime%256);
				temp[start+16]=(byte)(_SP_RAM.Zone[_NumCentrale].Zona[i].RecognizeTime>>8);
				temp[start+17]=(byte)(_SP_RAM.Zone[_NumCentrale].Zona[i].RecognizeTime%256);
				temp[start+18]=(byte)(_SP_RAM.Zone[_NumCentrale].Zona[i].DoubleAlarmWindow>>8);
				temp[start+19]=(byte)(_SP_RAM.Zone[_NumCentrale].Zona[i].DoubleAlarmWindow%256);
				
				temp[start+20]=(byte)(_SP_RAM.Zone[_NumCentrale].Zona[i].DayEvacuateDelay>>8);
				temp[start+21]=(byte)(_SP_RAM.Zone[_NumCentrale].Zona[i].DayEvacuateDelay%256);
				temp[start+22]=(byte)(_SP_RAM.Zone[_NumCentrale].Zona[i].NightEvacuateDelay>>8);
				temp[start+23]=(byte)(_SP_RAM.Zone[_NumCentrale].Zona[i].NightEvacuateDelay%256);
				temp[start+24]=(byte)(_SP_RAM.Zone[_NumCentrale].Zona[i].ExtinguishDelay>>8);
				temp[start+25]=(byte)(_SP_RAM.Zone[_NumCentrale].Zona[i].ExtinguishDelay%256);
				temp[start+26]=_SP_RAM.Zone[_NumCentrale].Zona[i].ZonaRules;

				temp[start+27]=(byte)_SP_RAM.Zone[_NumCentrale].Zona[i].Group1;
				temp[start+28]=(byte)_SP_RAM.Zone[_NumCentrale].Zona[i].Group2;
				temp[start+29]=(byte)_SP_RAM.Zone[_NumCentrale].Zona[i].Group3;
				temp[start+30]=(byte)_SP_RAM.Zone[_NumCentrale].Zona[i].GroupCondition;
				temp[start+31]=(byte)_SP_RAM.Zone[_NumCentrale].Zona[i].InhibitMode;
				temp[start+32]= _SP_RAM.Zone[_NumCentrale].Zona[i].testo_su_allarme;
				temp[start+33]= _SP_RAM.Zone[_NumCentrale].Zona[i].testo_su_guasto;

				// The write result is ANDed into errore, and the loop continues after a failure.
				errore &= (ScriviUnaZona(temp,i,panel)>0);
				for (int j=0;j<120;j++)
					temp2[j]=_SP_RAM.BellMap[_NumCentrale].BellMap[i].ForcedZones[j];

				// As in ScriviGruppiZona, the bell map index is one higher than the zone index.
				errore &= (ScriviUnaBellMap(temp2,i+1,panel)>0);
			}
			return errore;

		}
		/// <summary>
		/// Legge una zona della Centrale panel
		/// FILE SU CENTRALE
		/// </summary>
		private int LeggiUnaZona(ref byte[] temp, int quale, byte panel)
		{
			int len=54;
			int ret_value;
			
			// Asks a.read for 54 bytes at _ZonePrg + quale*54 and returns its result unchanged;
			// for quale=3 the address is _ZonePrg + 162.
			ret_value=a.read(ref temp, ref len, MappaRam._ZonePrg+(uint)quale*54 ,panel,_DatiSeriale.TimeOut, rewr_delay);

			return ret_value;
		}
		/// <summary>
		/// FILE SU CENTRALE
		/// </summary>
		private int LeggiUnaBellMap(ref byte[] temp, int quale, byte panel)
		{

			int len=120;
			int ret_value;
			
			// The bell map address steps by 120 per index: quale=2 reads at _BellMap + 240. The
			// caller chooses whether to pass the zone index or the zone index plus one.
			ret_value=a.read(ref temp, ref len, MappaRam._BellMap+(uint)quale*120 ,panel,_DatiSeriale.TimeOut, rewr_delay);

			return ret_value;
		}

		/// <summary>
		/// FILE SU CENTRALE
		/// </summary>
		public bool LeggiTimer(ref general.Tag_RAM_Globale _SP_RAM, byte _NumCentrale, byte panel, byte FromTimer, byte HowManyTimer)
		{
			// errore works as in the write methods: it stays true only while every read returns
			// more than zero.
			bool errore=true;
			byte toBeRead;
			byte []temp=new byte[38];
			System.Text.ASCIIEncoding ac=new System.Text.ASCIIEncoding();
			// With 255, timers run from FromTimer up to index 31, and 1216 is 32 timers times 38
			// bytes.
			if (HowManyTimer==255)
			{
				toBeRead=32;
				init_pb(1216,0,0);	
			}
			else
			{
				// The end is a byte, so FromTimer plus HowManyTimer wraps above 255.
				toBeRead=(byte)(FromTimer + HowManyTimer);
				init_pb(38*HowManyTimer,0,0);	
			}
			for (int i=FromTimer;i<toBeRead;i++)
			{
				errore &= (LeggiUnTimer(ref temp,i,panel)>0);
				// Fields are copied only while every read so far has succeeded and fl_stop is
				// clear. After the first failed read, the later timers keep their old values
				// although their reads are still made.
				if (errore && !fl_stop)
				{
					// The label is bytes 0 to 19 decoded as ASCII, and any space padding stays in
					// the string.
					_SP_RAM.Timers[_NumCentrale].Timers[i].Label = ac.GetString(temp,0,20);
						// With the Cyrillic option on, the same 20 bytes are decoded again through
						// convert2language, replacing the ASCII label.
						if (general.CirillicConversion())
						{
							byte[] lett=new byte[20];
							for (int j=0;j<lett.Length;j++)
							{
								lett[j]=  temp[j];
							}
							_SP_RAM.Timers[_NumCentrale].Timers[i].Label = convert2language(lett);
						}
					
					int start =20;
					// Bytes 20 to 23 hold the first time band and bytes 24 to 27 the second, one
					// byte per hour or minute value.
					_SP_RAM.Timers[_NumCentrale].Timers[i].Fascia1.OraStart=temp[start+0];
					_SP_RAM.Timers[_NumCentrale].Timers[i].Fascia1.MinStart=temp[start+1];
					_SP_RAM.Timers[_NumCentrale].Timers[i].Fascia1.OraStop=temp[start+2];
					_SP_RAM.Timers[_NumCentrale].Timers[i].Fascia1.MinStop=temp[start+3];

					_SP_RAM.Timers[_NumCentrale].Timers[i].Fascia2.OraStart=temp[start+4];
					_SP_RAM.Timers[_NumCentrale].Timers[i].Fascia2.MinStart=temp[start+5];
					_SP_RAM.Timers[_NumCentrale].Timers[i].Fascia2.OraStop=temp[start+6];
					_SP_RAM.Timers[_NumCentrale].Timers[i].Fascia2.MinStop=temp[start+7];

					// The 16-bit values are rebuilt high byte first. For example, temp[28]=1 and
					// temp[29]=2 give flags = 258.
					_SP_RAM.Timers[_NumCentrale].Timers[i].Flags.flags=(ushort)(temp[start+8+1]+temp[start+8]*256);
					_SP_RAM.Timers[_NumCentrale].Timers[i].FunzSuAttivazione.funz=(ushort)(temp[start+10+1]+temp[start+10]*256);
					_SP_RAM.Timers[_NumCentrale].Timers[i].FunzSuDisattivazione.funz=(ushort)(temp[start+12+1]+temp[start+12]*256);
					// Bytes 34 to 36 hold day, month and year, and byte 37 is not decoded.
					_SP_RAM.Timers[_NumCentrale].Timers[i].Giorno=temp[start+14];
					_SP_RAM.Timers[_NumCentrale].Timers[i].Mese=temp[start+15];
					_SP_RAM.Timers[_NumCentrale].Timers[i].Anno=temp[start+16];
				}
			}
			return errore;
		}

		/// <summary>
		/// The read length comes from the caller's buffer, and the address is the fixed base
		/// _UserTimersRt with no index offset. The raw result of a.read is returned and the buffer
		/// is left undecoded.
		/// </summary>
		public int LeggiTimerRt(ref byte[] temp, byte panel)
		{			
			int len = temp.Length;
			int ret_value;
			
			ret_value=a.read(ref temp, ref len, MappaRam._UserTimersRt ,panel,_DatiSeriale.TimeOut, rewr_delay);

			return ret_value;
		}
		/// <summary>
		/// FILE SU CENTRALE
		/// </summary>
		private int LeggiUnTimer(ref byte[] temp, int quale, byte panel)
		{
			int len=38;
			int ret_value;
			
			// Each timer occupies 38 bytes from _UserTimers, so timer 5 is read at offset 190.
			ret_value=a.read(ref temp, ref len, MappaRam._UserTimers+(uint)quale*38 ,panel,_DatiSeriale.TimeOut, rewr_delay);

			return ret_value;
		}

		/// <summary>
		/// FILE SU CENTRALE
		/// </summary>
		public bool LeggiTrigger(ref general.Tag_RAM_Globale _SP_RAM, byte _NumCentrale, byte panel, byte FromTrigger, byte HowManyTrigger)
		{
			bool errore=true;
			int toBeRead;
			byte []temp=new byte[31];
			System.Text.ASCIIEncoding ac=new System.Text.ASCIIEncoding();
			// With 255, triggers run from FromTrigger up to index 499, and 15500 is 500 triggers
			// times 31 bytes.
			if (HowManyTrigger==255)
			{
				toBeRead=500;
				init_pb(15500,0,0);
			}
			else
			{
				// The sum is kept as an int, so it does not wrap above 255. With FromTrigger=250
				// and HowManyTrigger=10 the end is 260, and the loop reads triggers 250 to 259.
				// Triggers above index 255 are reachable here as well as through the "all" path.
				toBeRead=FromTrigger + HowManyTrigger;
				init_pb(31*HowManyTrigger,0,0);
			}
			for (int i=FromTrigger;i<toBeRead;i++)
			{
				errore &= (LeggiUnTrigger(ref temp,i,panel)>0);
				// As in LeggiTimer, a failed read or a set fl_stop leaves this and every later
				// trigger unchanged.
				if (errore && !fl_stop)
				{
					// The label is bytes 0 to 19 as ASCII, replaced by convert2language when the
					// Cyrillic option is on.
					_SP_RAM.Triggers[_NumCentrale].Trigger[i].Label = ac.GetString(temp,0,20);
						if (general.CirillicConversion())
						{
							byte[] lett=new byte[20];
							for (int j=0;j<lett.Length;j++)
							{
								lett[j]=  temp[j];
							}
							_SP_RAM.Triggers[_NumCentrale].Trigger[i].Label = convert2language(lett);
						}
					// The eleven trigger fields are single bytes at offsets 20 to 30, and 30 is
					// the last byte of the 31-byte record.
					int s = 20;
					_SP_RAM.Triggers[_NumCentrale].Trigger[i].Event_start=temp[s+0];
					_SP_RAM.Triggers[_NumCentrale].Trigger[i].Event_stop=temp[s+1];
					_SP_RAM.Triggers[_NumCentrale].Trigger[i].Option=temp[s+2];
					_SP_RAM.Triggers[_NumCentrale].Trigger[i].Panel=temp[s+3];
					_SP_RAM.Triggers[_NumCentrale].Trigger[i].Zona.Start=temp[s+4];
					_SP_RAM.Triggers[_NumCentrale].Trigger[i].Zona.End=temp[s+5];
					_SP_RAM.Triggers[_NumCentrale].Trigger[i].Punto.Loop=temp[s+6];
					_SP_RAM.Triggers[_NumCentrale].Trigger[i].Punto.Address.Start=temp[s+7];
					_SP_RAM.Triggers[_NumCentrale].Trigger[i].Punto.Address.End=temp[s+8];
					_SP_RAM.Triggers[_NumCentrale].Trigger[i].Uscita.loop=temp[s+9];
					_SP_RAM.Triggers[_NumCentrale].Trigger[i].Uscita.address=temp[s+10];
				}
			}
			return errore;
		}
		/// <summary>
		/// FILE SU CENTRALE
		/// </summary>
		private int LeggiUnTrigger(ref byte[] temp,int quale, byte panel)
		{
			int len=31;
			int ret_value;
			
			// Trigger records are 31 bytes apart: trigger 10 is at _TriggersPrg + 310.
			ret_value=a.read(ref temp, ref len, MappaRam._TriggersPrg+(uint)quale*31 ,panel,_DatiSeriale.TimeOut, rewr_delay);

			return ret_value;
		}
		/// <summary>
		/// FILE SU CENTRALE
		/// </summary>
		public bool ScriviTrigger(ref general.Tag_RAM_Globale _SP_RAM, byte _NumCentrale, byte panel, byte FromTrigger, byte HowManyTrigger)
		{
			Boolean errore=true;
			int toBeSent;
			int i;
			byte []temp=new byte[31];
			System.Text.ASCIIEncoding ac=new System.Text.ASCIIEncoding();

			// Unlike the other methods, the 255 path here starts at index 0 whatever FromTrigger
			// is, and sends all 500 triggers.
			if (HowManyTrigger==255)
			{
				i=0;
				toBeSent=500;
				init_pb(500,0,0);
			}
			else
			{
				i=FromTrigger;
				// The end is kept as an int, so it does not wrap beyond 255, the same way as in LeggiTrigger.
				toBeSent=FromTrigger + HowManyTrigger;
				// The progress total for a partial range is 500 minus the count; for a count of
				// 100 it is 400.
				init_pb(500-HowManyTrigger,0,0);
			}
			for (;i<toBeSent;i++)
			{
				// The label bytes are reset to spaces because temp is reused, so a shorter label
				// does not carry over the previous trigger's characters.
				for (int j=0;j<20;j++)
					temp[j]=32; //spazi
				
				int combytes =20;
				ac.GetBytes(_SP_RAM.Triggers[_NumCentrale].Trigger[i].Label,0,_SP_RAM.Triggers[_NumCentrale].Trigger[i].Label.Length,temp,0);
				if (general.CirillicConversion())
				{
					byte[] lett;
					lett =	convertlanguage2(_SP_RAM.Triggers[_NumCentrale].Trigger[i].Label);
					for (int j=0;j<lett.Length;j++)
					{
						temp[j]=  lett[j];
					}
				}
				// The fields are packed at the same offsets that LeggiTrigger decodes, so a record
				// written here reads back into the same fields.
				temp[combytes+0]=_SP_RAM.Triggers[_NumCentrale].Trigger[i].Event_start;
				temp[combytes+1]=_SP_RAM.Triggers[_NumCentrale].Trigger[i].Event_stop;
				temp[combytes+2]=_SP_RAM.Triggers[_NumCentrale].Trigger[i].Option;
				temp[combytes+3]=_SP_RAM.Triggers[_NumCentrale].Trigger[i].Panel;
				temp[combytes+4]=_SP_RAM.Triggers[_NumCentrale].Trigger[i].Zona.Start;
				temp[combytes+5]=_SP_RAM.Triggers[_NumCentrale].Trigger[i].Zona.End;
				temp[combytes+6]=_SP_RAM.Triggers[_NumCentrale].Trigger[i].Punto.Loop;
				temp[combytes+7]=_SP_RAM.Triggers[_NumCentrale].Trigger[i].Punto.Address.Start;
				temp[combytes+8]=_SP_RAM.Triggers[_NumCentrale].Trigger[i].Punto.Address.End;
				temp[combytes+9]=_SP_RAM.Triggers[_NumCentrale].Trigger[i].Uscita.loop;
				temp[combytes+10]=_SP_RAM.Triggers[_NumCentrale].Trigger[i].Uscita.address;
				errore &= (ScriviUnTrigger(temp,i,panel)>0);
				// The progress bar value is set to the trigger index after each write, so the 255
				// path ends at 499 against a total of 500, and the bar is then redrawn.
				progress_barSt.Value=i;
				progress_barSt.ProgressBar.Refresh();
			}
			return errore;

		}
		/// <summary>
		/// FILE SU CENTRALE
		/// </summary>
		private int ScriviUnTrigger(byte[] temp,int quale, byte panel)
		{
			int len=31;
			int ret_value;
			
			// The write covers 31 bytes at _TriggersPrg + quale*31, the same address that
			// LeggiUnTrigger reads.
			ret_value=a.write(ref temp, ref len, MappaRam._TriggersPrg+(uint)quale*31 ,panel,_DatiSeriale.TimeOut, rewr_delay);

			return ret_value;
		}
		/// <summary>
		/// FILE SU CENTRALE
		/// </summary>
		public bool ScriviTimer(ref general.Tag_RAM_Globale _SP_RAM, byte _NumCentrale, byte panel, byte FromTimer, byte HowManyTimer)
		{
			byte []temp=new byte[38];
			System.Text.ASCIIEncoding ac=new System.Text.ASCIIEncoding();
			
			Boolean errore=true;
			byte toBeSent;
			// With 255, the loop runs from FromTimer up to index 31, and 1216 is 32 × 38 bytes.
			if (HowManyTimer==255)
			{
				toBeSent=32;
				init_pb(1216,0,0);
			}
			else
			{
				// Byte arithmetic wraps above 255 here as well, which can leave the loop with
				// nothing to send.
				toBeSent=(byte)(FromTimer + HowManyTimer);
				init_pb(38*HowManyTimer,0,0);
			}
			for (int i=FromTimer;i<toBeSent;i++)
			{
				// The label area is cleared to spaces for each timer, since temp is shared across
				// iterations.
				for (int j=0;j<20;j++)
					temp[j]=32; //spazi

				int combytes =20;
				ac.GetBytes(_SP_RAM.Timers[_NumCentrale].Timers[i].Label,0,_SP_RAM.Timers[_NumCentrale].Timers[i].Label.Length,temp,0);
				if (general.CirillicConversion())
				{
					byte[] lett;
					lett =	convertlanguage2(_SP_RAM.Timers[_NumCentrale].Timers[i].Label);
					for (int j=0;j<lett.Length;j++)
					{
						temp[j]=  lett[j];
					}
				}
				temp[combytes+0]=_SP_RAM.Timers[_NumCentrale].Timers[i].Fascia1.OraStart;
				temp[combytes+1]=_SP_RAM.Timers[_NumCentrale].Timers[i].Fascia1.MinStart;
				temp[combytes+2]=_SP_RAM.Timers[_NumCentrale].Timers[i].Fascia1.OraStop;
				temp[combytes+3]=_SP_RAM.Timers[_NumCentrale].Timers[i].Fascia1.MinStop;

				temp[combytes+4]=_SP_RAM.Timers[_NumCentrale].Timers[i].Fascia2.OraStart;
				temp[combytes+5]=_SP_RAM.Timers[_NumCentrale].Timers[i].Fascia2.MinStart;
				temp[combytes+6]=_SP_RAM.Timers[_NumCentrale].Timers[i].Fascia2.OraStop;
				temp[combytes+7]=_SP_RAM.Timers[_NumCentrale].Timers[i].Fascia2.MinStop;

				// The 16-bit values are split high byte first, the inverse of LeggiTimer's
				// temp[29]+temp[28]*256.
				temp[combytes+8]=(byte)(_SP_RAM.Timers[_NumCentrale].Timers[i].Flags.flags>>8);
				temp[combytes+9]=(byte)(_SP_RAM.Timers[_NumCentrale].Timers[i].Flags.flags%256);
				temp[combytes+10]=(byte)(_SP_RAM.Timers[_NumCentrale].Timers[i].FunzSuAttivazione.funz>>8);
				temp[combytes+11]=(byte)(_SP_RAM.Timers[_NumCentrale].Timers[i].FunzSuAttivazione.funz%256);
				temp[combytes+12]=(byte)(_SP_RAM.Timers[_NumCentrale].Timers[i].FunzSuDisattivazione.funz>>8);
				temp[combytes+13]=(byte)(_SP_RAM.Timers[_NumCentrale].Timers[i].FunzSuDisattivazione.funz%256);
				temp[combytes+14]=_SP_RAM.Timers[_NumCentrale].Timers[i].Giorno;
				temp[combytes+15]=_SP_RAM.Timers[_NumCentrale].Timers[i].Mese;
				temp[combytes+16]=_SP_RAM.Timers[_NumCentrale].Timers[i].Anno;
				// Byte 37 carries no field and is sent as zero.
				temp[37] = 0;
				errore &= (ScriviUnTimer(temp,i,panel)>0);
			}
			return errore;

		}
		/// <summary>
		/// FILE SU CENTRALE
		/// </summary>
		private int ScriviUnTimer(byte[] temp,int quale, byte panel)
		{
			int len=38;
			int ret_value;
			
			// The timer is written as 38 bytes at _UserTimers + quale*38, the same address
			// LeggiUnTimer reads.
			ret_value=a.write(ref temp, ref len, MappaRam._UserTimers+(uint)quale*38 ,panel,_DatiSeriale.TimeOut, rewr_delay);

			return ret_value;
		}

		/// <summary>
		/// FILE SU CENTRALE
		/// </summary>
		public bool LeggiStazEst(ref general.Tag_RAM_Globale _SP_RAM, byte _NumCentrale, byte panel, byte staz)
		{
			bool errore=true;	
			// One 113-byte record holds a station's status, its description and the settings of
			// its two NAC outputs.
			byte [] temp =new byte[113];
			System.Text.ASCIIEncoding ac=new System.Text.ASCIIEncoding();
			init_pb(113,0,0);
			errore &= (LeggiUnaStazEst(ref temp,0,panel,staz)>0);
			// The record is decoded only if the single read returned more than zero, and fl_stop
			// is not checked here.
			if (errore)
			{
				// Layout: byte 0 holds status, bytes 1 to 20 the description, and byte 21 is
				// skipped. NAC 0 takes bytes 22 to 66, byte 67 is skipped, and NAC 1 takes bytes
				// 68 to 112.
				int start=0;
				for (int i=0;i<2;i++)
				{
					if (i==0)
					{
						// Status is true only when the top bit of byte 0 is set: 0x81 gives true
						// and 0x7F gives false.
						_SP_RAM.StazEsti[_NumCentrale].StazioneEsti[staz].Status = (temp[i] & 0x80) == 0x80;
						_SP_RAM.StazEsti[_NumCentrale].StazioneEsti[staz].Descrizione = ac.GetString(temp,1,20);
						if (general.CirillicConversion())
						{
							byte[] lett=new byte[20];
							for (int k=0;k<lett.Length;k++)
							{
								// With start still 0, this copies bytes 1 to 20, the same bytes
								// the ASCII description came from.
								lett[k]=  temp[k+start+1];
							}
							_SP_RAM.StazEsti[_NumCentrale].StazioneEsti[staz].Descrizione  = convert2language(lett);
						}
						// Setting start to 22 makes the first NAC description begin after the
						// skipped byte 21.
						start=22;
					}

					_SP_RAM.StazEsti[_NumCentrale].StazioneEsti[staz].Nac[i].Descrizione = ac.GetString(temp,start,20);
					if (general.CirillicConversion())
					{
						byte[] lett=new byte[20];
						for (int k=0;k<lett.Length;k++)
						{
							lett[k]=  temp[k+start];
						}
						_SP_RAM.StazEsti[_NumCentrale].StazioneEsti[staz].Nac[i].Descrizione  = convert2language(lett);
					}


					
					// start is advanced past the 20-byte NAC description to that NAC's numeric
					// fields.
					start+=20;
					// Four bytes are combined high first as a 32-bit value, using unsigned
					// literals so a top byte of 255 times 16777216 stays in range. For example,
					// bytes 0,1,0,2 give 65538.
					_SP_RAM.StazEsti[_NumCentrale].StazioneEsti[staz].Nac[i].MaskPattern=temp[start+0]*256u*256u*256u+temp[start+1]*256u*256u+temp[start+2]*256u+temp[start+3];
					// The following five values are 16-bit pairs, each high byte first.
					_SP_RAM.StazEsti[_NumCentrale].StazioneEsti[staz].Nac[i].OutMaskPanel=(ushort)(temp[start+4]*256+temp[start+5]);
					_SP_RAM.StazEsti[_NumCentrale].StazioneEsti[staz].Nac[i].OutMaskZona_A=(ushort)(temp[start+6]*256+temp[start+7]);
					_SP_RAM.StazEsti[_NumCentrale].StazioneEsti[staz].Nac[i].OutMaskZona_B=(ushort)(temp[start+8]*256+temp[start+9]);
					_SP_RAM.StazEsti[_NumCentrale].StazioneEsti[staz].Nac[i].PointMask=(ushort)(temp[start+10]*256+temp[start+11]);
					_SP_RAM.StazEsti[_NumCentrale].StazioneEsti[staz].Nac[i].Endurance=(ushort)(temp[start+12]*256+temp[start+13]);
					// Offsets 14 to 24 after the description are single-byte fields.
					_SP_RAM.StazEsti[_NumCentrale].StazioneEsti[staz].Nac[i].GroupPattern=temp[start+14];
					_SP_RAM.StazEsti[_NumCentrale].StazioneEsti[staz].Nac[i].OutputOption=temp[start+15];
					_SP_RAM.StazEsti[_NumCentrale].StazioneEsti[staz].Nac[i].FollowSignal=temp[start+16];
					_SP_RAM.StazEsti[_NumCentrale].StazioneEsti[staz].Nac[i].Zona_A=temp[start+17];
					_SP_RAM.StazEsti[_NumCentrale].StazioneEsti[staz].Nac[i].Zona_B=temp[start+18];
					_SP_RAM.StazEsti[_NumCentrale].StazioneEsti[staz].Nac[i].Zona_C=temp[start+19];
					_SP_RAM.StazEsti[_NumCentrale].StazioneEsti[staz].Nac[i].Group1=temp[start+20];
					_SP_RAM.StazEsti[_NumCentrale].StazioneEsti[staz].Nac[i].Group2=temp[start+21];
					_SP_RAM.StazEsti[_NumCentrale].StazioneEsti[staz].Nac[i].Group3=temp[start+22];
					_SP_RAM.StazEsti[_NumCentrale].StazioneEsti[staz].Nac[i].PointTrigger=temp[start+23];
					_SP_RAM.StazEsti[_NumCentrale].StazioneEsti[staz].Nac[i].LoopTrigger=temp[start+24];

					// The next description starts at 46*(i+1)+22, which is 68 after NAC 0. NAC 1
					// then ends at 88+24 = 112, the last byte of the record.
					start = 46*(i+1)+20+2;
				}
			}
			return errore;
		}

		/// <summary>
		/// FILE SU CENTRALE
		/// </summary>
		private int LeggiUnaStazEst(ref byte[] temp, int qualeNac, byte panel, byte qualeStaz)
		{

			int len=113;
			int ret_value;
			
			// The address is _StazEstPrg + 113*staz + staz, a stride of 114, so station 2 starts
			// at _StazEstPrg + 228 and the 113-byte read stops one byte short of the next station.
			ret_value=a.read(ref temp, ref len, (MappaRam._StazEstPrg+(uint)len*qualeStaz+qualeStaz) ,panel,_DatiSeriale.TimeOut, rewr_delay);

			return ret_value;
		}
#endregion
	}

}
