/*
 * Turns the panel's RAM image in _Tag_Ram into values for the parameter printouts. Bits 4 to 7 of
 * Centrale.BusConfig mark which of four expansion boards are present, and ByteMaskToString,
 * TrovaIndirizziZone and VerificaSchedeEspanzione each check those same bits. IsBitMaskSet turns a
 * zone's list position into a zone address through TrovaIndirizziZone, then reads that address's
 * bit in ViewRTMask. CalcolaCapacitaBatterie adds fixed current draws per board to the
 * user-entered loads to give a battery size. to_infix rebuilds an equation from postfix form, and
 * AggiungiLogo returns the print logo as BMP bytes.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using System.Net.Sockets;
using System.Net.NetworkInformation;
using System.IO;
using static Centrale4.general;
using myLib;
using globaldef;
using CrystalDecisions.Shared;
using CrystalDecisions.CrystalReports.Engine;
using System.Data.SqlClient;
using System.IO.Ports;
using CrystalDecisions.Windows.Forms;
using FirebirdSql.Data.FirebirdClient;
using Personal;
using Infragistics.Win.UltraWinEditors;

namespace Centrale4
{
	//--------------------------------------------------------- forms delle stampe dei parametri
	public partial class FrmStampe : System.Windows.Forms.Form
	{
		#region comunicazione

		public void CaricaLingua()
		{
            this.Text = myLib.StringheFunct.CercaStringa(7180, _DatiGlobali.StringheGlobali, 0, true);          
		}

		/// <summary>
		/// Builds one character per zone: '2' for a set bit and '1' for a clear one. Each absent
		/// board's slot is filled with '0', so every board keeps a fixed position, and the result
		/// is padded to 36. Model 0 reads only bits 0 and 1 of Mask[0]; for example, Mask[0]=0x01
		/// gives "21" followed by 34 zeros. Other models read four base bits. Each present board
		/// then reads eight bits that straddle a byte: board 1 takes Mask[0] bits 4 to 7 and
		/// Mask[1] bits 0 to 3. When board 4 is present, Mask needs at least five bytes.
		/// </summary>
		private void ByteMaskToString(ref string RetStringa, byte[] Mask)
		{
			RetStringa = "";

			if (this._Cliente.Modello == 0)
			{
				for (int i = 0; i < 2; i++)
				{
					if (myLib.general.IsBitSet(Mask[0], Convert.ToByte(i))) RetStringa += "2";
					else RetStringa += "1";
				}
			}
			else // SPECIALI
			{
				for (int i = 0; i < 4; i++)
				{
					if (myLib.general.IsBitSet(Mask[0], Convert.ToByte(i))) RetStringa += "2";
					else RetStringa += "1";
				}

				// Scheda 1
				if (myLib.general.IsBitSet(this._Tag_Ram.Centrale.BusConfig, 4))
				{
					// Board 1's eight characters come from the high nibble of Mask[0] followed by
					// the low nibble of Mask[1].
					if (myLib.general.IsBitSet(Mask[0], Convert.ToByte(4))) RetStringa += "2";
					else RetStringa += "1";
					if (myLib.general.IsBitSet(Mask[0], Convert.ToByte(5))) RetStringa += "2";
					else RetStringa += "1";
					if (myLib.general.IsBitSet(Mask[0], Convert.ToByte(6))) RetStringa += "2";
					else RetStringa += "1";
					if (myLib.general.IsBitSet(Mask[0], Convert.ToByte(7))) RetStringa += "2";
					else RetStringa += "1";

					if (myLib.general.IsBitSet(Mask[1], Convert.ToByte(0))) RetStringa += "2";
					else RetStringa += "1";
					if (myLib.general.IsBitSet(Mask[1], Convert.ToByte(1))) RetStringa += "2";
					else RetStringa += "1";
					if (myLib.general.IsBitSet(Mask[1], Convert.ToByte(2))) RetStringa += "2";
					else RetStringa += "1";
					if (myLib.general.IsBitSet(Mask[1], Convert.ToByte(3))) RetStringa += "2";
					else RetStringa += "1";
				}
				else RetStringa = RetStringa.PadRight(12, '0');

				// Scheda 2
				if (myLib.general.IsBitSet(this._Tag_Ram.Centrale.BusConfig, 5))
				{
					if (myLib.general.IsBitSet(Mask[1], Convert.ToByte(4))) RetStringa += "2";
					else RetStringa += "1";
					if (myLib.general.IsBitSet(Mask[1], Convert.ToByte(5))) RetStringa += "2";
					else RetStringa += "1";
					if (myLib.general.IsBitSet(Mask[1], Convert.ToByte(6))) RetStringa += "2";
					else RetStringa += "1";
					if (myLib.general.IsBitSet(Mask[1], Convert.ToByte(7))) RetStringa += "2";
					else RetStringa += "1";

					if (myLib.general.IsBitSet(Mask[2], Convert.ToByte(0))) RetStringa += "2";
					else RetStringa += "1";
					if (myLib.general.IsBitSet(Mask[2], Convert.ToByte(1))) RetStringa += "2";
					else RetStringa += "1";
					if (myLib.general.IsBitSet(Mask[2], Convert.ToByte(2))) RetStringa += "2";
					else RetStringa += "1";
					if (myLib.general.IsBitSet(Mask[2], Convert.ToByte(3))) RetStringa += "2";
					else RetStringa += "1";
				}
				else RetStringa += "00000000";

				// Scheda 3
                if (myLib.general.IsBitSet(this._Tag_Ram.Centrale.BusConfig, 6))
				{
					if (myLib.general.IsBitSet(Mask[2], Convert.ToByte(4))) RetStringa += "2";
					else RetStringa += "1";
					if (myLib.general.IsBitSet(Mask[2], Convert.ToByte(5))) RetStringa += "2";
					else RetStringa += "1";
					if (myLib.general.IsBitSet(Mask[2], Convert.ToByte(6))) RetStringa += "2";
					else RetStringa += "1";
					if (myLib.general.IsBitSet(Mask[2], Convert.ToByte(7))) RetStringa += "2";
					else RetStringa += "1";

					if (myLib.general.IsBitSet(Mask[3], Convert.ToByte(0))) RetStringa += "2";
					else RetStringa += "1";
					if (myLib.general.IsBitSet(Mask[3], Convert.ToByte(1))) RetStringa += "2";
					else RetStringa += "1";
					if (myLib.general.IsBitSet(Mask[3], Convert.ToByte(2))) RetStringa += "2";
					else RetStringa += "1";
					if (myLib.general.IsBitSet(Mask[3], Convert.ToByte(3))) RetStringa += "2";
					else RetStringa += "1";
				}
				else RetStringa += "00000000";

				// Scheda 4
                if (myLib.general.IsBitSet(this._Tag_Ram.Centrale.BusConfig, 7))
				{
					if (myLib.general.IsBitSet(Mask[3], Convert.ToByte(4))) RetStringa += "2";
					else RetStringa += "1";
					if (myLib.general.IsBitSet(Mask[3], Convert.ToByte(5))) RetStringa += "2";
					else RetStringa += "1";
					if (myLib.general.IsBitSet(Mask[3], Convert.ToByte(6))) RetStringa += "2";
					else RetStringa += "1";
					if (myLib.general.IsBitSet(Mask[3], Convert.ToByte(7))) RetStringa += "2";
					else RetStringa += "1";

					if (myLib.general.IsBitSet(Mask[4], Convert.ToByte(0))) RetStringa += "2";
					else RetStringa += "1";
					if (myLib.general.IsBitSet(Mask[4], Convert.ToByte(1))) RetStringa += "2";
					else RetStringa += "1";
					if (myLib.general.IsBitSet(Mask[4], Convert.ToByte(2))) RetStringa += "2";
					else RetStringa += "1";
					if (myLib.general.IsBitSet(Mask[4], Convert.ToByte(3))) RetStringa += "2";
					else RetStringa += "1";
				}
				else RetStringa += "00000000";
			}

			// Utilizzo massima capacita' scheda
			RetStringa = RetStringa.PadRight(36, '0');

		}
		/// <summary>
		/// Sums are kept in thousandths and divided by 1000. The alarm autonomy is divided by 60,
		/// while the standby autonomy is used as is. Example with no boards, no extra loads, alarm
		/// 30, standby 24 and factor code 1: (0.155*0.5 + 0.09*24) / 0.7 = 3.196, returned as
		/// "3.20" with the current culture's decimal separator.
		/// </summary>
		private string CalcolaCapacitaBatterie()
		{
			double CorrenteStandBy = 0;
			double CorrenteAllarme = 0;
			// Starts at 1, so any factor code other than 0, 1 or 2 applies no derating.
			double FattoreEfficienza = 1;
			double tempoallarme = Convert.ToUInt16(_Tag_Ram.Alimentatore.Sw_Autonomia_Allarme) / 60.0;

			// Dati
			switch (_Tag_Ram.Alimentatore.Sw_Fattore_Efficienza)
			{
				case 0: // 50%
					FattoreEfficienza = 0.5;
					break;
				case 1: // 70%
					FattoreEfficienza = 0.7;
					break;
				case 2: // 100%
					FattoreEfficienza = 1;
					break;
			}

			// Fixed base draw of the panel itself, counted before any board.
			CorrenteStandBy += 90;
			CorrenteAllarme += 155;

			// Schede di Zona
			for (byte i = 0; i < 8; i++)
			{
				// Shift binds tighter than &, so this tests bit i. Bits 0 to 3 cost 10 in standby
				// and 70 in alarm; bits 4 to 7, the expansion boards, cost 60 and 110.
				if ((_Tag_Ram.Centrale.BusConfig & 1 << i) != 0)
				{
					if (i < 4)
					{
						CorrenteStandBy += 10;
						CorrenteAllarme += 70;
					}
					else
					{
						CorrenteStandBy += 60;
						CorrenteAllarme += 110;
					}
				}
			}

			// Remote Service
            for (int i = 0; (i < 4); i++) 
            {
                // Each of ExtBusConfig bits 0 to 3 adds 40 in standby and 80 in alarm.
                if((_Tag_Ram.Centrale.ExtBusConfig & (1 << i)) != 0) {
                    CorrenteStandBy += 40;
                    CorrenteAllarme += 80;
                }
            }

			// Carichi Aggiuntivi
			CorrenteAllarme += Convert.ToUInt16(_Tag_Ram.Alimentatore.Sw_Add_Allarme);
			CorrenteAllarme = CorrenteAllarme / 1000.0;
			CorrenteStandBy += Convert.ToUInt16(_Tag_Ram.Alimentatore.Sw_Add_StandBy);
			CorrenteStandBy = CorrenteStandBy / 1000.0;

			// Formula calcolo
			double RetValue = ((CorrenteAllarme * tempoallarme) + (CorrenteStandBy * (Convert.ToUInt16(_Tag_Ram.Alimentatore.Sw_Autonomia_StandBy)))) / FattoreEfficienza;

			return RetValue.ToString("F2");
		}

		/// <summary>
		/// Maps a list position to a zone address. Positions 0 to 3 are fixed at 0 to 3. Each
		/// present board n appends its eight addresses, from 4+8(n-1) upward, and absent boards
		/// leave no gap. For example, with only board 2 present, positions 4 to 11 hold 12 to 19
		/// and position 12 onward stays 0xFF.
		/// </summary>
		private byte[] TrovaIndirizziZone()
		{
			byte[] RetValue = new byte[36];
			byte Contatore = 0;

			// 0xFF marks positions with no zone behind them.
			for (byte i = 0; i < RetValue.Length; i++) RetValue[i] = 0xFF;

			// Indirizzi Morsettiera 1
			RetValue[0] = 0;
			RetValue[1] = 1;
			RetValue[2] = 2;
			RetValue[3] = 3;
			Contatore = 4;

			// Indirizzi Scheda Espansione 1
            if (myLib.general.IsBitSet(_Tag_Ram.Centrale.BusConfig, Convert.ToByte(4)))
			{
				for (byte i = 0; i < 8; i++)
				{
					RetValue[Contatore] = Convert.ToByte(4 + i);
					Contatore++;
				}
			}

			// Indirizzi Scheda Espansione 2
            if (myLib.general.IsBitSet(_Tag_Ram.Centrale.BusConfig, Convert.ToByte(5)))
			{
				for (byte i = 0; i < 8; i++)
				{
					RetValue[Contatore] = Convert.ToByte(12 + i);
					Contatore++;
				}
			}

			// Indirizzi Scheda Espansione 3
            if (myLib.general.IsBitSet(_Tag_Ram.Centrale.BusConfig, Convert.ToByte(6)))
			{
				for (byte i = 0; i < 8; i++)
				{
					RetValue[Contatore] = Convert.ToByte(20 + i);
					Contatore++;
				}
			}

			// Indirizzi Scheda Espansione 4
            if (myLib.general.IsBitSet(_Tag_Ram.Centrale.BusConfig, Convert.ToByte(7)))
			{
				for (byte i = 0; i < 8; i++)
				{
					RetValue[Contatore] = Convert.ToByte(28 + i);
					Contatore++;
				}
			}

			return RetValue;
		}
		/// <summary>
		/// Takes index as a list position, not an address; any index above 35 throws. The address
		/// found picks byte address/8 and bit address%8 of ViewRTMask: with board 1 present, index
		/// 5 gives address 5, so byte 0, bit 5. A 0xFF slot matches no range, so byteindex stays 0
		/// and bit 255%8 = 7 is tested.
		/// </summary>
		private bool IsBitMaskSet(int index)
		{
			byte Valore;
			int byteindex = 0;
			int bitindex;

			int zonaficidx = 0;

			byte[] zonafici = TrovaIndirizziZone();

			zonaficidx = zonafici[index];

			if (zonaficidx >= 0 && zonaficidx <= 7) byteindex = 0;
			if (zonaficidx > 7 && zonaficidx <= 15) byteindex = 1;
			if (zonaficidx > 15 && zonaficidx <= 23) byteindex = 2;
			if (zonaficidx > 23 && zonaficidx <= 31) byteindex = 3;
			if (zonaficidx > 31 && zonaficidx <= 39) byteindex = 4;

			bitindex = zonaficidx % 8;
			Valore = this._Tag_Ram.Centrale.ViewRTMask[byteindex];
			return myLib.general.IsBitSet(Valore, Convert.ToByte(bitindex));
		}

		/// <summary>
		/// Fills the flag and name only for present boards. The ref values of absent boards are
		/// left as the caller passed them. Each name is the looked-up label followed by the board
		/// number.
		/// </summary>
		public void VerificaSchedeEspanzione(ref bool EsisteScheda1, ref bool EsisteScheda2, ref bool EsisteScheda3, ref bool EsisteScheda4, ref string NomeScheda1, ref string NomeScheda2, ref string NomeScheda3, ref string NomeScheda4)
		{
			if (myLib.general.IsBitSet(this._Tag_Ram.Centrale.BusConfig, 4))
			{
				EsisteScheda1 = true;
				NomeScheda1 = myLib.StringheFunct.CercaStringa(7002, _DatiGlobali.StringheGlobali, 105, true) + "1";
			}
			if (myLib.general.IsBitSet(this._Tag_Ram.Centrale.BusConfig, 5))
			{
				EsisteScheda2 = true;
				NomeScheda2 = myLib.StringheFunct.CercaStringa(7002, _DatiGlobali.StringheGlobali, 105, true) + "2";
			}
			if (myLib.general.IsBitSet(this._Tag_Ram.Centrale.BusConfig, 6))
			{
				EsisteScheda3 = true;
				NomeScheda3 = myLib.StringheFunct.CercaStringa(7002, _DatiGlobali.StringheGlobali, 105, true) + "3";
			}
			if (myLib.general.IsBitSet(this._Tag_Ram.Centrale.BusConfig, 7))
			{
				EsisteScheda4 = true;
				NomeScheda4 = myLib.StringheFunct.CercaStringa(7002, _DatiGlobali.StringheGlobali, 105, true) + "4";
			}
		}

		/// <summary>
		/// Works as a stack evaluator over an array of 256. ritSI pre-increments from 0, so slot 0
		/// is never used and one finished expression leaves ritSI at 1. The input must end with an
		/// UNDEF item. Zones, timers and equations print 1-based numbers, so ivalue 0 appears as
		/// 01, T1 or E1.
		/// </summary>
		public string to_infix(general.T_Equation_item[] postfix)
		{
			int ritSI = 0;
			int i = 0;
			string[] stack = new string[256];

			for (int j = 0; j < stack.Length; j++) stack[j] = "";

			while (postfix[i].itype != general.T_Equation_itemtype.UNDEF)
			{
				if (postfix[i].itype != general.T_Equation_itemtype.OPERATOR)
				{
					if ((postfix[i].itype & general.T_Equation_itemtype.SECTIONMASK)==general.T_Equation_itemtype.SECTIONREADER2)
					{
						string strmask = "[";
						for (byte j = 0; j < 5; j++)
						{
							// Minus binds tighter than shift, so j from 0 to 4 tests bits 7 down
							// to 3 of itype and writes them most significant first. For example,
							// bits 7 and 5 set gives "[10100]".
							if ((postfix[i].itype & 1 << 7 - j) != 0)
								strmask += "1";
							else
								strmask += "0";
						}
						strmask += "]";
						stack[++ritSI] = "Z" + strmask + string.Format("{0:00}", postfix[i].ivalue + 1);
					}
					else if (postfix[i].itype == general.T_Equation_itemtype.TIMER)
						stack[++ritSI] = "T" + Convert.ToString(postfix[i].ivalue + 1);
					else if (postfix[i].itype == general.T_Equation_itemtype.EQUATION)
						stack[++ritSI] = "E" + Convert.ToString(postfix[i].ivalue + 1);
					else stack[++ritSI] = postfix[i].ivalue.ToString();
				}
				else
				{
					// An operator needs two operands. With fewer on the stack, the whole equation
					// yields "".
					if (ritSI < 2) return "";
					string right = stack[ritSI--];
					// Right is popped before left because postfix pushes the left operand first.
					// For example, "Z01 T1 op" becomes " ( Z..01 op T1 ) ".
					string left=stack[ritSI--];
					string risultato2=" ( " + left + " " + Operatori[postfix[i].ivalue] + " " + right + " ) ";
					stack[++ritSI] = risultato2;
				}
				i++;
			}

			// Anything other than exactly one leftover entry means the postfix was incomplete, and
			// "" is returned.
			if (ritSI != 1) return ""; else return stack[ritSI];
		}

		/// <summary>
		/// The highest input, 255, gives (30 - 4) / 0.16 = 162.5. Convert.ToByte rounds that half
		/// to even, giving 162, so the byte range is never exceeded.
		/// </summary>
		private byte DecodificaLivello(byte Valore)
		{
			double Conv = 0;
			// Example: 155 gives ((155-40.5)/7150*1000 - 4)/0.16 = about 75. A negative result,
			// which any Valore below about 69 gives, is taken as 0.
			Conv = ((Valore-40.5)/7150.0);
			return Convert.ToByte(Math.Max(0.0, ((Conv * 1000) - 4) / 0.16));
		}

		/// <summary>
		/// Uses the configured image file when it is set and exists. Otherwise it copies the
		/// default image from a new FormStampa. Load errors are swallowed, so on failure
		/// pictureBox1 keeps whatever DefaultImage it already had.
		/// </summary>
		private byte[] AggiungiLogo()
		{
			string ImmagineUtente = _DatiGlobali.PrinterSettings.printimage;
			
			if (_DatiGlobali.PrinterSettings.printimage != "" && System.IO.File.Exists(ImmagineUtente))
			{
				try
				{
					System.Drawing.Image ImmagineUsare = new System.Drawing.Bitmap(ImmagineUtente);
					this.pictureBox1.DefaultImage = ImmagineUsare;
					this.pictureBox1.Update();
					this.pictureBox1.Refresh();										
				}
				catch { }
			}
			else
			{
				try
				{
					FormStampa NuovoForm = new FormStampa(_DatiGlobali);
					this.pictureBox1.DefaultImage = NuovoForm.pictureBox1.DefaultImage;
					this.pictureBox1.Update();
					this.pictureBox1.Refresh();

				}
				catch { }
			}
			

            
            // The picture box's current image is encoded as BMP in memory, and the whole stream is
            // returned as the logo bytes.
            object o = this.pictureBox1.DefaultImage;
			using (System.IO.MemoryStream Ms=new System.IO.MemoryStream())
			{
				((Bitmap)o).Save(Ms, System.Drawing.Imaging.ImageFormat.Bmp);
				return Ms.ToArray();
			}		
		}

		#endregion propdef

	}
}
