/*
 * Static helpers that turn raw values into display forms. Two methods convert a seconds count to a
 * DateTime and back, with the epoch chosen by a Start code. The rest pad binary strings or build
 * Infragistics ValueLists and two-column DataSets of stepped integers.
 */
using System;
using Infragistics.Win;
using myLib;
using Infragistics.Win.UltraWinGrid;
using System.Data;

namespace Centrale3
{
	/// <summary>
	/// Descrizione di riepilogo per Funzioni_varie.
	/// </summary>
	public class Funzioni
	{
		#region Funzioni di conversione
		/// <summary>
		/// Start 0 and 1 each pick a fixed epoch to which Seconds is added, so Seconds 90 gives the
		/// epoch plus 1 minute 30 seconds. Any other code returns DateTime(0).
		/// </summary>
		public static System.DateTime SecondsToDateTime(byte Start,uint Seconds)
		{
			System.DateTime TempDate;
			switch (Start)
			{
				case 0:
					TempDate = new System.DateTime(2006, 1, 1, 0, 0, 0);
					TempDate = TempDate.AddSeconds(Seconds);
					return TempDate;
				case 1:
					TempDate = new System.DateTime(2000, 1, 1, 0, 0, 0);
					TempDate = TempDate.AddSeconds(Seconds);
					return TempDate;
				default:
					return new System.DateTime(0);
			}

		}

		/// <summary>
		/// Inverse of SecondsToDateTime for the same Start; the cast drops fractional seconds.
		/// </summary>
		public static uint DateTimeToSeconds(byte Start, System.DateTime Data)
		{
			System.DateTime TempData;
			System.TimeSpan TempOra;
			uint TempSeconds;
			
			switch (Start)
			{
				case 0:
					TempData = new System.DateTime(2006,1,1,0,0,0);
					TempOra = Data - TempData;
					TempSeconds = (uint)TempOra.TotalSeconds;
					return TempSeconds;
				case 1:
					TempData = new System.DateTime(2000,1,1,0,0,0);
					TempOra = Data - TempData;
					TempSeconds = (uint)TempOra.TotalSeconds;
					return TempSeconds;
				default:
					return 0;
			}
		}


		/// <summary>
		/// Left-pads with zeros but never truncates: Int2Bin(5, 8) gives "00000101".
		/// </summary>
		public static string Int2Bin(int valore, int lunghezzastringa)
		{
			string TempString = "";
			string Dummy = Convert.ToString(valore,2);
			for (int t=0;t<lunghezzastringa-Dummy.Length;t++)
			{
				TempString+="0";
			}
			TempString+=Dummy;
			return TempString;
		}

		#endregion

		#region Funzioni varie

		//funzione di creazione della valuelist con opzione disattivato + intervallo da ... a
		public static ValueList GetValueList(int da , int a, globaldef.globaldatatype.StringheGlobaliType globData )
		{

			ValueList Dati = new ValueList();
			Dati.ValueListItems.Clear();
			// Value 255 goes ahead of the da..a range; if da > a, it is the only entry.
			Dati.ValueListItems.Add(255,myLib.StringheFunct.CercaStringa(5179,globData,0,true));
			for (int t=da;t<=a;t+=1)
			{
				Dati.ValueListItems.Add(t , t.ToString());
			 }
			return Dati;
		}

		public static ValueList GetValueList1(int da , int a, globaldef.globaldatatype.StringheGlobaliType globData)
		{
			ValueList Dati = new ValueList();

			Dati.ValueListItems.Clear();
			for (int t=da;t<=a;t+=1)
			{
				Dati.ValueListItems.Add(t , t.ToString());
			}
			return Dati;
		}

		public static System.Data.DataSet CreaIntTempo(int da , int a, int step, int val_unita, string um_min, string um_sec)
		{
			System.Data.DataSet Dati = new System.Data.DataSet();
			Dati.Tables.Add();
			
			Dati.Tables[0].Columns.Add("valore",typeof(int));
			Dati.Tables[0].Columns.Add("testo",typeof(string));
			string TempTesto;
			int Minuti,Secondi;
			// step must be positive for the loop to end. For t = 90, Minuti is 1 and Secondi is
			// 30, giving "1 " + um_min + "30 " + um_sec. Secondi >= 0 holds for any non-negative
			// t, so t = 120 still appends "0 " + um_sec.
			for (int t=da;t<=a;t+=step)
			{
				System.Data.DataRow row1 = Dati.Tables[0].NewRow();
				row1[0]=t/val_unita;
				Minuti=t/60;
				Secondi=t%60;
				TempTesto="";
				if (Minuti>0)
				{
					TempTesto += Minuti.ToString() + " " + um_min;
				}
				if (Secondi>=0)
				{
					TempTesto += Secondi.ToString() + " " + um_sec;
				}
				row1[1]=TempTesto;
				Dati.Tables[0].Rows.Add(row1);
			}

			return Dati;
		}

		public static System.Data.DataSet CreaIntTempoSecondi(int da , int a, int step, int val_unita,globaldef.globaldatatype.StringheGlobaliType globData)
		{
			System.Data.DataSet Dati = new System.Data.DataSet();
			Dati.Tables.Add();
			
			Dati.Tables[0].Columns.Add("valore",typeof(int));
			Dati.Tables[0].Columns.Add("testo",typeof(string));
			string TempTesto;
			// The caption uses the unscaled t: da 10, a 30, step 10 and val_unita 10 give values
			// 1, 2, 3 with captions built from 10, 20, 30.
			for (int t=da;t<=a;t+=step)
			{
				System.Data.DataRow row1 = Dati.Tables[0].NewRow();
				row1[0]=t/val_unita;
				TempTesto="";
				TempTesto = TempTesto + t.ToString() + myLib.StringheFunct.CercaStringa(5245,globData,0,true);
				row1[1]=TempTesto;
				Dati.Tables[0].Rows.Add(row1);
			}

			return Dati;
		}


		#endregion

	}
}
