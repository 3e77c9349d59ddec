/*
 * Builds report rows from the panel configuration held in _Tag_Ram, turning raw numbers and bit
 * fields into display text. Labels and units come from CercaStringa lookups in
 * _DatiGlobali.StringheGlobali. RiempiDatasetEstinzione adds one row for the extinguishing board.
 * RiempiDatasetUsciteSmartLevel adds a row per SmartLevel output for each module enabled in
 * Centrale.BusConfig, building each row in AggiungiUscitaSmartLevel. RiempiDatasetDevices adds a
 * row per present loop device that passes ApplicaFiltro. Every row goes into ds.Tables[0], so that
 * table's columns must match the order of each object array.
 */
namespace Centrale3
{
	using System;
	using System.Data;
	using System.Windows.Forms;
	
	using CrystalDecisions.CrystalReports.Engine;
	using Infragistics.Win.UltraWinGrid;
	using Infragistics.Win.UltraWinTree;
	using myLib;
	using CrystalDecisions.Windows.Forms;
	

	public partial class FrmStampe : System.Windows.Forms.Form
	{
		
	/// <summary>
	/// Adds exactly one row of eleven text columns; each timer value is printed as its number
	/// followed by a unit string looked up from table 5931.
	/// </summary>
	private void RiempiDatasetEstinzione(ref DataSet ds)
	{
		string Id, AllarmeRapinaTime, IdleCheckTime, StatusCheckTime, MaxExtTime, MaxManExtTime, PauseTime, Responsabile, ModoBit45, ModoBit23, ZBlockWord;
		byte[] FinalByteMask = new byte[5];

		Id = System.Convert.ToString( _Tag_Ram.SchedaEstinz.IDScheda );
		AllarmeRapinaTime = System.Convert.ToString( _Tag_Ram.Centrale.LockTime ) + " " + myLib.StringheFunct.CercaStringa(  5931,_DatiGlobali.StringheGlobali,128, true);
		IdleCheckTime = System.Convert.ToString( _Tag_Ram.SchedaEstinz.PreExtTime ) + " " + myLib.StringheFunct.CercaStringa(  5931,_DatiGlobali.StringheGlobali,127, true);
		StatusCheckTime = System.Convert.ToString( _Tag_Ram.SchedaEstinz.PreExtManTime ) + " " + myLib.StringheFunct.CercaStringa(  5931,_DatiGlobali.StringheGlobali,127, true);
		// An ExtintionTime of 65535 prints string 125 alone; any other value prints string 124
		// with the number in brackets, e.g. 30 gives "<124> (30 <127>)".
		if(_Tag_Ram.SchedaEstinz.ExtintionTime == 65535)
			MaxExtTime = myLib.StringheFunct.CercaStringa(5931,_DatiGlobali.StringheGlobali,125, true); 
		else
			MaxExtTime = myLib.StringheFunct.CercaStringa(5931,_DatiGlobali.StringheGlobali,124, true) + " (" + _Tag_Ram.SchedaEstinz.ExtintionTime.ToString() + " " + myLib.StringheFunct.CercaStringa(  5931,_DatiGlobali.StringheGlobali,127, true) + ")";
		MaxManExtTime = System.Convert.ToString( _Tag_Ram.SchedaEstinz.ConfirmExt ) + " " + myLib.StringheFunct.CercaStringa(  5931,_DatiGlobali.StringheGlobali,127, true);
		PauseTime = System.Convert.ToString( _Tag_Ram.SchedaEstinz.PausaFraScariche ) + " " + myLib.StringheFunct.CercaStringa(  5931,_DatiGlobali.StringheGlobali,127, true);
		Responsabile = "";
		// Mode bits 0 and 1 choose among strings 107, 108 and 109; with both bits set no branch
		// matches and Responsabile stays empty.
		if(general.IsBitSet( _Tag_Ram.SchedaEstinz.Mode, 0) == true && general.IsBitSet( _Tag_Ram.SchedaEstinz.Mode, 1) == false)
			Responsabile = myLib.StringheFunct.CercaStringa(  5931,_DatiGlobali.StringheGlobali,107, true);
		if(general.IsBitSet( _Tag_Ram.SchedaEstinz.Mode, 0) == false && general.IsBitSet( _Tag_Ram.SchedaEstinz.Mode, 1) == false)
			Responsabile = myLib.StringheFunct.CercaStringa(  5931,_DatiGlobali.StringheGlobali,108, true);
		if(general.IsBitSet( _Tag_Ram.SchedaEstinz.Mode, 0) == false && general.IsBitSet( _Tag_Ram.SchedaEstinz.Mode, 1) == true)
			Responsabile = myLib.StringheFunct.CercaStringa(  5931,_DatiGlobali.StringheGlobali,109, true);
		ModoBit45 = "";
		// Mode bits 4 and 5 choose among strings 110, 111 and 112; with both set ModoBit45 stays
		// empty.
		if(general.IsBitSet( _Tag_Ram.SchedaEstinz.Mode, 4) == false && general.IsBitSet( _Tag_Ram.SchedaEstinz.Mode, 5) == false)
			ModoBit45 = myLib.StringheFunct.CercaStringa(  5931,_DatiGlobali.StringheGlobali,110, true);
		if(general.IsBitSet( _Tag_Ram.SchedaEstinz.Mode, 4) == true && general.IsBitSet( _Tag_Ram.SchedaEstinz.Mode, 5) == false)
			ModoBit45 = myLib.StringheFunct.CercaStringa(  5931,_DatiGlobali.StringheGlobali,111, true);
		if(general.IsBitSet( _Tag_Ram.SchedaEstinz.Mode, 5) == true && general.IsBitSet( _Tag_Ram.SchedaEstinz.Mode, 4) == false)
			ModoBit45 = myLib.StringheFunct.CercaStringa(  5931,_DatiGlobali.StringheGlobali,112, true);
		ModoBit23 = "";
		// Mode bits 2 and 3 choose among strings 113, 114 and 115; with both set ModoBit23 stays
		// empty.
		if(general.IsBitSet( _Tag_Ram.SchedaEstinz.Mode, 2) == true && general.IsBitSet( _Tag_Ram.SchedaEstinz.Mode, 3) == false)
			ModoBit23 = myLib.StringheFunct.CercaStringa(  5931,_DatiGlobali.StringheGlobali,113, true);
		if(general.IsBitSet( _Tag_Ram.SchedaEstinz.Mode, 2) == false && general.IsBitSet( _Tag_Ram.SchedaEstinz.Mode, 3) == true)
			ModoBit23 = myLib.StringheFunct.CercaStringa(  5931,_DatiGlobali.StringheGlobali,114, true);
		if(general.IsBitSet( _Tag_Ram.SchedaEstinz.Mode, 2) == false && general.IsBitSet( _Tag_Ram.SchedaEstinz.Mode, 3) == false)
			ModoBit23 = myLib.StringheFunct.CercaStringa(  5931,_DatiGlobali.StringheGlobali,115, true);

		ZBlockWord = "";
		// The four zone-block bytes fill the first four slots of a five-byte mask whose last byte
		// is zero, and ByteMaskToString writes the text into ZBlockWord through its ref parameter.
		FinalByteMask[0] = _Tag_Ram.SchedaEstinz.ZoneBlock_1;
		FinalByteMask[1] = _Tag_Ram.SchedaEstinz.ZoneBlock_2;
		FinalByteMask[2] = _Tag_Ram.SchedaEstinz.ZoneBlock_3;
		FinalByteMask[3] = _Tag_Ram.SchedaEstinz.ZoneBlock_4;
		FinalByteMask[4] = (byte)0;
		ByteMaskToString( ref ZBlockWord, FinalByteMask);
		ds.Tables[0].Rows.Add( new object[] { Id, AllarmeRapinaTime, IdleCheckTime, StatusCheckTime, MaxExtTime, MaxManExtTime, PauseTime, Responsabile, ModoBit45, ModoBit23, ZBlockWord } );
	}

	/// <summary>
	/// IDSmartLevel indexes SLevelOUT and is expected in 0..5; the printed ID is one-based with two
	/// digits, so index 4 gives "05".
	/// </summary>
	private void AggiungiUscitaSmartLevel(ref DataSet ds, int IDSmartLevel)
	{
		string ID, Modulo, Mask_IN, Mask_OUT, ZoneOUT1, ZoneOUT2, OUT_Option_TextString, OUT_Option_Value, Funzione;
		
		ID = (IDSmartLevel + 1).ToString("00");
		Modulo = "";
		// Indexes 0-2 belong to module 1 and 3-5 to module 2, and the position in the module is
		// index % 3 + 1, so index 4 reads module 2, position 2. Any other index leaves Modulo
		// empty.
		if(IDSmartLevel >=0 && IDSmartLevel <3)
			Modulo = myLib.StringheFunct.CercaStringa(  5100,_DatiGlobali.StringheGlobali,106, true) + " 1 (" + myLib.StringheFunct.CercaStringa(   5927,_DatiGlobali.StringheGlobali,103, true) + " " + ( ( (IDSmartLevel ) % 3 ) + 1 ) + ")";
		if(IDSmartLevel >=3 && IDSmartLevel <6)
			Modulo = myLib.StringheFunct.CercaStringa(  5100,_DatiGlobali.StringheGlobali,106, true) + " 2 (" + myLib.StringheFunct.CercaStringa(   5927,_DatiGlobali.StringheGlobali,103, true) + " " + ( ( (IDSmartLevel ) % 3 ) + 1 ) + ")";
		Mask_IN = "";
		// Each mask string is eight characters from bit 0 to bit 7, "2" for a set bit and "1" for
		// a clear one, so Option 0x05 gives "21211111".
		for(byte i = 0; i < 8; i++)
		{
			if(general.IsBitSet( _Tag_Ram.SLevelOUT[IDSmartLevel].Option, i ) == true)
				Mask_IN += "2";
			else
				Mask_IN += "1";
		}
		Mask_OUT = "";
		for(byte i = 0; i < 8; i++)
		{
			if(general.IsBitSet( _Tag_Ram.SLevelOUT[IDSmartLevel].OutMask, i ) == true)
				Mask_OUT += "2";
			else
				Mask_OUT += "1";
		}
		
		OUT_Option_TextString = "";
		for(byte i = 0; i < 8; i++)
		{
			if(general.IsBitSet( _Tag_Ram.SLevelOUT[IDSmartLevel].OutOption, i ) == true)
				OUT_Option_TextString += "2";
			else
				OUT_Option_TextString += "1";
		}
		// Zone 31 prints "--", zone 0 prints string 5223, and any other value indexes Zones
		// one-based, so zone 3 reads Zones[2].
		if(_Tag_Ram.SLevelOUT[IDSmartLevel].OutZona1 == 31)
			ZoneOUT1 = "--";
		else if(_Tag_Ram.SLevelOUT[IDSmartLevel].OutZona1 == 0)
				ZoneOUT1 = myLib.StringheFunct.CercaStringa(   5223,_DatiGlobali.StringheGlobali,0, true);
			 else
				ZoneOUT1 = _Tag_Ram.Zones[_Tag_Ram.SLevelOUT[IDSmartLevel].OutZona1 - 1].Label;
		if(_Tag_Ram.SLevelOUT[IDSmartLevel].OutZona2 == 31)
			ZoneOUT2 = "--";
		else if(_Tag_Ram.SLevelOUT[IDSmartLevel].OutZona2 == 0)
				ZoneOUT2 = myLib.StringheFunct.CercaStringa(   5223,_DatiGlobali.StringheGlobali,0, true);
			 else
				ZoneOUT2 = _Tag_Ram.Zones[_Tag_Ram.SLevelOUT[IDSmartLevel].OutZona2 - 1].Label;
		// Bits 0-4 of OutOption form a number 0..31 that is multiplied by 5. With bits 0 and 2 set
		// it is 5, printed as 25 with the unit; a zero selects string 5226 instead.
		int OUT_OPt_Value = 0;
		OUT_OPt_Value += System.Convert.ToInt16( general.IsBitSet( _Tag_Ram.SLevelOUT[IDSmartLevel].OutOption, 0 ) );
		OUT_OPt_Value += 2 * System.Convert.ToInt16( general.IsBitSet( _Tag_Ram.SLevelOUT[IDSmartLevel].OutOption, 1 ) );
		OUT_OPt_Value += 4 * System.Convert.ToInt16( general.IsBitSet( _Tag_Ram.SLevelOUT[IDSmartLevel].OutOption, 2 ) );
		OUT_OPt_Value += 8 * System.Convert.ToInt16( general.IsBitSet( _Tag_Ram.SLevelOUT[IDSmartLevel].OutOption, 3 ) );
		OUT_OPt_Value += 16 * System.Convert.ToInt16( general.IsBitSet( _Tag_Ram.SLevelOUT[IDSmartLevel].OutOption, 4 ) );
		OUT_OPt_Value = OUT_OPt_Value * 5;
		if(OUT_OPt_Value == 0)
			OUT_Option_Value = myLib.StringheFunct.CercaStringa(  5226,_DatiGlobali.StringheGlobali,0, true);
		else
			OUT_Option_Value = myLib.StringheFunct.CercaStringa(  5225,_DatiGlobali.StringheGlobali,0, true) + " (" + OUT_OPt_Value.ToString() + " " + myLib.StringheFunct.CercaStringa(  5931,_DatiGlobali.StringheGlobali,127, true) + ")";
		
		// Bits 5-7 of OutOption form an index 0..7; 7 prints "--", any other value picks that
		// entry of Equazioni, so bits 5 and 6 set give Equazioni[3].
		OUT_OPt_Value = 0;
		OUT_OPt_Value += System.Convert.ToInt16( general.IsBitSet( _Tag_Ram.SLevelOUT[IDSmartLevel].OutOption, 5 ) );
		OUT_OPt_Value += 2 * System.Convert.ToInt16( general.IsBitSet( _Tag_Ram.SLevelOUT[IDSmartLevel].OutOption, 6 ) );
		OUT_OPt_Value += 4 * System.Convert.ToInt16( general.IsBitSet( _Tag_Ram.SLevelOUT[IDSmartLevel].OutOption, 7 ) );
		if(OUT_OPt_Value == 7)
			Funzione = "--";
		else
			Funzione = _Tag_Ram.Equazioni[OUT_OPt_Value].Descrizione;

		// The option bit string comes before the two zones here, which is not the declaration
		// order of the variables.
		ds.Tables[0].Rows.Add( new object[] { ID, Modulo, Mask_IN, Mask_OUT, OUT_Option_TextString, ZoneOUT1, ZoneOUT2, OUT_Option_Value, Funzione } );
	}

	/// <summary>
	/// BusConfig bit 2 enables outputs 0-2 and bit 3 enables outputs 3-5; rows are added in index
	/// order.
	/// </summary>
	private void RiempiDatasetUsciteSmartLevel(ref DataSet ds)
	{
		if(general.IsBitSet( _Tag_Ram.Centrale.BusConfig, System.Convert.ToByte( 2 ) ) == true)
		{
			AggiungiUscitaSmartLevel(ref ds, 0);
			AggiungiUscitaSmartLevel(ref ds, 1);
			AggiungiUscitaSmartLevel(ref ds, 2);
		}
		if(general.IsBitSet( _Tag_Ram.Centrale.BusConfig, System.Convert.ToByte( 3 ) ) == true)
		{
			AggiungiUscitaSmartLevel(ref ds, 3);
			AggiungiUscitaSmartLevel(ref ds, 4);
			AggiungiUscitaSmartLevel(ref ds, 5);
		}
	}

	/// <summary>
	/// The first character of Par picks the mode: "A" accepts every address, "R-a,b" an inclusive
	/// range, "L-a,b,c" a list. Any other first character returns false, and Par needs at least one
	/// character for Substring(0,1).
	/// </summary>
	private bool ApplicaFiltro( byte IndLogico, string Par )
	{
		string Filtro = Par.Substring(0,1);
		
		bool retval = false;
		// Both R and L need exactly one '-', so "R" alone or "R-1-2" returns false.
		string[] FiltroElements = Par.Split('-');
		byte inizio = 0, fine = 0;
		switch(Filtro)
		{
			case "A":
				retval = true;
				break;
			case "R":
				if(FiltroElements.Length == 2)
				{
					if(FiltroElements[1].Trim() != "")
					{
						string[] RangeElement = FiltroElements[1].Split(',');
						if(RangeElement.Length == 2)
						{
							// A missing bound defaults to 0 or 255, so "R-,10" accepts 0..10 and
							// "R-5," accepts 5..255; "R-3,7" accepts 3 through 7.
							if(RangeElement[0] == "")
								RangeElement[0] = "0";
							if(RangeElement[1] == "")
								RangeElement[1] = "255";

							inizio = System.Convert.ToByte( RangeElement[0] );
							fine = System.Convert.ToByte( RangeElement[1] );
							if(IndLogico >= inizio && IndLogico <= fine)
							{
								retval = true;
							}
							else
							{
								retval = false;
							}
						}
						else
						{
							retval = false;
						}
					}
					else
					{
						retval = false;
					}
				}
				else
				{
					retval = false;
				}
				break;
			case "L":
				if(FiltroElements.Length == 2)
				{
					if(FiltroElements[1].Trim() != "")
					{
						string[] RangeElement = FiltroElements[1].Split(',');
						retval = false;
						// Items are checked in order and the first match stops the scan; a blank
						// item counts as 0 and an item that fails to convert is passed over, so
						// "L-2,x,5" still accepts 5.
						for(int i = 0; i < RangeElement.Length; i++)
						{
							if(RangeElement[i].Trim() == "")
								RangeElement[i] = "0";
							try
							{
								if(IndLogico == System.Convert.ToByte( RangeElement[i] ))
								{
									retval = true;
									break;
								}
							}
							catch
							{
								retval = false;
							}
						}
					}
					else
					{
						retval = false;
					}
				}
				else
				{
					retval = false;
				}
				break;
		}
		return( retval );
	}

	/// <summary>
	/// The array index of each device is its address: it is passed to ApplicaFiltro as a byte,
	/// which needs every index to be at most 255, and printed with three digits.
	/// </summary>
	private void RiempiDatasetDevices(ref DataSet ds, string Par)
	{
		string TipoLoop, TipoCablaggio, Soglia1, Soglia2, TUt, TUt1, TUt2, TFiltro, IndirEsp, SerialNum, Descrizione, TipoEsp, ZonaAppart;

		int hour, min;

	
		for(int i = 0; i < _Tag_Ram.Loop.Devices.Length; i++)
		{
			if(_Tag_Ram.Loop.Devices[i].Presente == false)
				continue;
			if(ApplicaFiltro( System.Convert.ToByte(i), Par ) == false)
				continue;
			// The loop type, wiring, thresholds and times are panel-wide values, so every device
			// row repeats them.
			TipoLoop = DecodificaTipoLoop(_Tag_Ram.Loop.Type);
			TipoCablaggio = DecodificaTipoCablaggio(_Tag_Ram.Centrale.Wires);
			Soglia1 = _Tag_Ram.Centrale.MaxNumLedOn.ToString();
			Soglia2 = _Tag_Ram.Centrale.MaxNumRemoteOn.ToString();
			// VerifyTime is multiplied by 5 and split into hours and remainder; VerifyTime 30
			// gives 150, so hour 2 and min 30, joined with no separator between the two parts.
			hour = _Tag_Ram.Centrale.VerifyTime*5/60;
			min = _Tag_Ram.Centrale.VerifyTime*5%60;
			if(hour > 0)
				TUt1 = hour.ToString() + " " + myLib.StringheFunct.CercaStringa( 5244, _DatiGlobali.StringheGlobali, 0, true);
			else
				TUt1 = "";
			// The remainder is never negative, so the minutes part is always printed, even as "0"
			// when the total is a whole number of hours.
			if(min >= 0)
				TUt2 = min.ToString() + " " + myLib.StringheFunct.CercaStringa( 5245, _DatiGlobali.StringheGlobali, 0, true);
			else
				TUt2 = "";
			TUt = TUt1 + TUt2;
			TFiltro = _Tag_Ram.Centrale.FilterTime.ToString() + " " + myLib.StringheFunct.CercaStringa( 5931, _DatiGlobali.StringheGlobali, 127, true);
			IndirEsp = i.ToString("000");
			// The serial text is left-padded with zeros to eight characters; longer results are
			// kept whole.
			SerialNum = myLib.general.ConvertAny2Any(System.Convert.ToString(_Tag_Ram.Loop.Devices[i].F_SN), 10, 16);
			if( SerialNum.Length < 8)
			{
				for( int j = SerialNum.Length; j < 8; j++)
					SerialNum = "0" + SerialNum;
			}
			Descrizione = _Tag_Ram.Loop.Devices[i].Descrizione;
			TipoEsp = DecodificaTipoDispositivo(_Tag_Ram.Loop.Type, _Tag_Ram.Loop.Devices[i].F_Type, _Tag_Ram.Loop.Devices[i].SwType );
			// Zones 31, 0xFF and 0 (no zone) print "--". Any other value indexes Zones one-based.
			if(_Tag_Ram.Loop.Devices[i].F_Zona == 31 || _Tag_Ram.Loop.Devices[i].F_Zona == 0xFF || _Tag_Ram.Loop.Devices[i].F_Zona == 0)
				ZonaAppart = "--";
			else
				ZonaAppart = _Tag_Ram.Zones[_Tag_Ram.Loop.Devices[i].F_Zona - 1].Label;
			// The array order is the column order of ds.Tables[0], one row per device that passed
			// both checks.
			ds.Tables[0].Rows.Add( new object[] { TipoLoop, TipoCablaggio, Soglia1, Soglia2, TUt, TFiltro, IndirEsp, SerialNum, Descrizione, TipoEsp, ZonaAppart } );
		}
	}		
	}
}
