/*
 * Turns one raw logger record (an event byte, an agent byte, a location byte and a 16-bit
 * partition mask) into text for the printed event log. LeggiDescrizione and LeggiMaschera read the
 * first three characters of _Cliente.Firmware and pass the call to the variant for that firmware;
 * any prefix they don't list gets the 6.0 rules. The description variants choose an entry in
 * _DatiGlobali.StringheGlobali by section number and index, based on the event and on which ranges
 * the agent and location fall in. The mask variants join the names of the areas whose bits are
 * set, and the TrovaAgente variants turn the agent byte into a name from _Tag_Ram.Descrizioni.
 */
using System;
using System.Windows.Forms;
using Microsoft.VisualBasic;

using CrystalDecisions.Shared;
using CrystalDecisions.CrystalReports.Engine;

namespace Centrale7
{
    /// <summary>
    /// Riassunto per Living_Stampe.
    /// </summary>
    public partial class Living_Stampe : System.Windows.Forms.Form
    {
		#region "Task Logger"

		/// <summary>
		/// Builds the event description for firmware 5.1. Inside each event branch the if
		/// statements are not chained with else, so every test runs and the last one that matches
		/// decides the string index. Section numbers depend on the event: 9507, 9510, 9511, 9514,
		/// 9518, 9520 and 9550 for the listed events, and 9830 for all other events. If nothing
		/// matches inside a branch, s stays empty.
		/// </summary>
		private string LeggiDescrizione_51(byte evento,byte agente,byte locazione)
		{
			String s="";
			try
			{
				// A location of 255 selects index 101 of section 9507; any other location selects
				// index 100.
				if(evento == LOG_ESCLUSIONE_ZONA)
				{
					if( locazione == 255)
						s = myLib.StringheFunct.CercaStringa((9507), _DatiGlobali.StringheGlobali,101,true);
					else
						s = myLib.StringheFunct.CercaStringa((9507), _DatiGlobali.StringheGlobali,100,true);
				}
				else
				if(evento == LOG_RICH_INS_AREA)
				{
					if(agente == 255 && locazione == 255)
						s = myLib.StringheFunct.CercaStringa((9510), _DatiGlobali.StringheGlobali,100,true);
					if(locazione == 255 & agente != 255)
						s = myLib.StringheFunct.CercaStringa((9510), _DatiGlobali.StringheGlobali,101,true);
					// For byte values the >= 0 tests always hold, so only the upper bounds filter:
					// agents below MAX_NUM_CODICI at a location below MAX_NUM_TASTIERE select
					// index 102.
					if(agente >= 0 && agente < general.MAX_NUM_CODICI && locazione >= 0 && locazione < general.MAX_NUM_TASTIERE)
						s = myLib.StringheFunct.CercaStringa((9510), _DatiGlobali.StringheGlobali,102,true);
					// The location upper bound here includes MAX_NUM_TASTIERE+MAX_NUM_PROXI
					// itself. That location can therefore reach index 103 first, and the test two
					// steps below then replaces it with 105 when the agent is 255.
					if(agente >= 0 && agente < general.MAX_NUM_CHIAVI && locazione >= general.MAX_NUM_TASTIERE && locazione <= (general.MAX_NUM_TASTIERE+general.MAX_NUM_PROXI))
						s = myLib.StringheFunct.CercaStringa((9510), _DatiGlobali.StringheGlobali,103,true);
					// Location 254 is tested after the two range checks, so it overrides any index
					// they chose and gives 104.
					if(locazione == 254)
						s = myLib.StringheFunct.CercaStringa((9510), _DatiGlobali.StringheGlobali,104,true);
					if(agente == 255 && locazione == general.MAX_NUM_TASTIERE+general.MAX_NUM_PROXI)
						s = myLib.StringheFunct.CercaStringa((9510), _DatiGlobali.StringheGlobali,105,true);
					if(agente == 255 && locazione >= 0 && locazione < general.MAX_NUM_TASTIERE)
						s = myLib.StringheFunct.CercaStringa((9510), _DatiGlobali.StringheGlobali,106,true);
				}
				else
				if(evento == LOG_RICH_INS_AREA_STAY)
				{
					if(agente == 255 && locazione == 255)
						s = myLib.StringheFunct.CercaStringa((9511), _DatiGlobali.StringheGlobali,100,true);
					if(agente >= 0 && agente < general.MAX_NUM_CODICI && locazione >= 0 && locazione < general.MAX_NUM_TASTIERE)
						s = myLib.StringheFunct.CercaStringa((9511), _DatiGlobali.StringheGlobali,101,true);
					if(agente >= 0 && agente < general.MAX_NUM_CHIAVI && locazione >= general.MAX_NUM_TASTIERE && locazione <= general.MAX_NUM_TASTIERE+general.MAX_NUM_PROXI)
						s = myLib.StringheFunct.CercaStringa((9511), _DatiGlobali.StringheGlobali,102,true);
					if(locazione == 254)
						s = myLib.StringheFunct.CercaStringa((9511), _DatiGlobali.StringheGlobali,103,true);
					if(agente == 255 && locazione == general.MAX_NUM_TASTIERE+general.MAX_NUM_PROXI)
						s = myLib.StringheFunct.CercaStringa((9511), _DatiGlobali.StringheGlobali,104,true);
					if(agente == 255 && locazione >= 0 && locazione < general.MAX_NUM_TASTIERE)
						s = myLib.StringheFunct.CercaStringa((9511), _DatiGlobali.StringheGlobali,105,true);
				}
				else
				if(evento == LOG_RESET_ALL_PART)
				{
					// Agent 255 gives index 100 whatever the location is. A later range match can
					// still replace it if its bounds admit 255.
					if(agente == 255)
						s = myLib.StringheFunct.CercaStringa((9514), _DatiGlobali.StringheGlobali,100,true);
					if(agente >= 0 && agente < general.MAX_NUM_CODICI && locazione >= 0 && locazione < general.MAX_NUM_TASTIERE)
						s = myLib.StringheFunct.CercaStringa((9514), _DatiGlobali.StringheGlobali,101,true);
					// Unlike the other branches, the location range here stops at
					// MAX_NUM_TASTIERE+MAX_NUM_PROXI-1, so a location equal to the full sum never
					// gives index 102.
					if(agente >= 0 && agente < general.MAX_NUM_CHIAVI && locazione >= general.MAX_NUM_TASTIERE && locazione >= general.MAX_NUM_TASTIERE && locazione <= (general.MAX_NUM_TASTIERE+(general.MAX_NUM_PROXI-1)))
						s = myLib.StringheFunct.CercaStringa((9514), _DatiGlobali.StringheGlobali,102,true);
					// A real agent with location 255 is tested last, so it gives index 103 even if
					// an earlier test matched.
					if(agente != 255 && locazione == 255)
						s = myLib.StringheFunct.CercaStringa((9514), _DatiGlobali.StringheGlobali,103,true);
				}
				else
				if(evento == LOG_RIC_COD_SU_TAST)
				{
					if(agente >= 0 && agente < general.MAX_NUM_CODICI && locazione >= 0 && locazione < general.MAX_NUM_TASTIERE)
						s = myLib.StringheFunct.CercaStringa((9518), _DatiGlobali.StringheGlobali,100,true);
					if(agente >= 0 && agente < general.MAX_NUM_CHIAVI && locazione >= general.MAX_NUM_TASTIERE && locazione <= general.MAX_NUM_TASTIERE+general.MAX_NUM_PROXI)
						s = myLib.StringheFunct.CercaStringa((9518), _DatiGlobali.StringheGlobali,101,true);
				}
				else
				if(evento == LOG_INS_FORZ_PART)
				{
					// In this branch agent 255 maps to index 101 and agents in the code range at a
					// keypad location map to 100. Example: an agent in the key range at location
					// MAX_NUM_TASTIERE+MAX_NUM_PROXI first matches the inclusive range test (102),
					// and then the next test replaces that with 103.
					if(agente == 255)
						s = myLib.StringheFunct.CercaStringa((9520), _DatiGlobali.StringheGlobali,101,true);
					if(agente >= 0 && agente < general.MAX_NUM_CODICI && locazione >= 0 && locazione < general.MAX_NUM_TASTIERE)
						s = myLib.StringheFunct.CercaStringa((9520), _DatiGlobali.StringheGlobali,100,true);
					if(agente >= 0 && agente < general.MAX_NUM_CHIAVI && locazione >= general.MAX_NUM_TASTIERE && locazione <= (general.MAX_NUM_TASTIERE+general.MAX_NUM_PROXI))
						s = myLib.StringheFunct.CercaStringa((9520), _DatiGlobali.StringheGlobali,102,true);
					if(agente >= 0 && agente < general.MAX_NUM_CHIAVI && locazione == (general.MAX_NUM_TASTIERE+general.MAX_NUM_PROXI))
						s = myLib.StringheFunct.CercaStringa((9520), _DatiGlobali.StringheGlobali,103,true);
				}
				else
				if(evento == LOG_COD_ERRATO)
				{
					// A wrong-code entry uses index 100 of section 9550 when the location is 255,
					// and 101 for any other location.
					if(locazione == 255)
						s = myLib.StringheFunct.CercaStringa((9550), _DatiGlobali.StringheGlobali,100,true);
					else
						s = myLib.StringheFunct.CercaStringa((9550), _DatiGlobali.StringheGlobali,101,true);
				}
				else
				s = myLib.StringheFunct.CercaStringa((9830), _DatiGlobali.StringheGlobali,(500+evento),true);
			}
			catch
			{
				// Any exception raised during the lookup is caught, and the caller gets an empty
				// description instead.
				s="";
			}
			return s;
		}		        
		/// <summary>
		/// Builds the event description for firmware 6.0 and for firmware prefixes that no case
		/// lists. It repeats the 5.1 rules except in two places: forced arming uses section 9864,
		/// and the fallback for other events uses section 9864 at index 100+evento.
		/// </summary>
		private string LeggiDescrizione_60(byte evento,byte agente,byte locazione)
		{
			String s="";
			try
			{
				if(evento == LOG_ESCLUSIONE_ZONA)
				{
					if( locazione == 255)
						s = myLib.StringheFunct.CercaStringa((9507), _DatiGlobali.StringheGlobali,101,true);
					else
						s = myLib.StringheFunct.CercaStringa((9507), _DatiGlobali.StringheGlobali,100,true);
				}
				else
				if(evento == LOG_RICH_INS_AREA)
				{
					if(agente == 255 && locazione == 255)
						s = myLib.StringheFunct.CercaStringa((9510), _DatiGlobali.StringheGlobali,100,true);
					if(locazione == 255 & agente != 255)
						s = myLib.StringheFunct.CercaStringa((9510), _DatiGlobali.StringheGlobali,101,true);
					if(agente >= 0 && agente < general.MAX_NUM_CODICI && locazione >= 0 && locazione < general.MAX_NUM_TASTIERE)
						s = myLib.StringheFunct.CercaStringa((9510), _DatiGlobali.StringheGlobali,102,true);
					if(agente >= 0 && agente < general.MAX_NUM_CHIAVI && locazione >= general.MAX_NUM_TASTIERE && locazione <= (general.MAX_NUM_TASTIERE+general.MAX_NUM_PROXI))
						s = myLib.StringheFunct.CercaStringa((9510), _DatiGlobali.StringheGlobali,103,true);
					if(locazione == 254)
						s = myLib.StringheFunct.CercaStringa((9510), _DatiGlobali.StringheGlobali,104,true);
					if(agente == 255 && locazione == general.MAX_NUM_TASTIERE+general.MAX_NUM_PROXI)
						s = myLib.StringheFunct.CercaStringa((9510), _DatiGlobali.StringheGlobali,105,true);
					if(agente == 255 && locazione >= 0 && locazione < general.MAX_NUM_TASTIERE)
						s = myLib.StringheFunct.CercaStringa((9510), _DatiGlobali.StringheGlobali,106,true);
				}
				else
				if(evento == LOG_RICH_INS_AREA_STAY)
				{
					if(agente == 255 && locazione == 255)
						s = myLib.StringheFunct.CercaStringa((9511), _DatiGlobali.StringheGlobali,100,true);
					if(agente >= 0 && agente < general.MAX_NUM_CODICI && locazione >= 0 && locazione < general.MAX_NUM_TASTIERE)
						s = myLib.StringheFunct.CercaStringa((9511), _DatiGlobali.StringheGlobali,101,true);
					if(agente >= 0 && agente < general.MAX_NUM_CHIAVI && locazione >= general.MAX_NUM_TASTIERE && locazione <= general.MAX_NUM_TASTIERE+general.MAX_NUM_PROXI)
						s = myLib.StringheFunct.CercaStringa((9511), _DatiGlobali.StringheGlobali,102,true);
					if(locazione == 254)
						s = myLib.StringheFunct.CercaStringa((9511), _DatiGlobali.StringheGlobali,103,true);
					if(agente == 255 && locazione == general.MAX_NUM_TASTIERE+general.MAX_NUM_PROXI)
						s = myLib.StringheFunct.CercaStringa((9511), _DatiGlobali.StringheGlobali,104,true);
					if(agente == 255 && locazione >= 0 && locazione < general.MAX_NUM_TASTIERE)
						s = myLib.StringheFunct.CercaStringa((9511), _DatiGlobali.StringheGlobali,105,true);
				}
				else
				if(evento == LOG_RESET_ALL_PART)
				{
					if(agente == 255)
						s = myLib.StringheFunct.CercaStringa((9514), _DatiGlobali.StringheGlobali,100,true);
					if(agente >= 0 && agente < general.MAX_NUM_CODICI && locazione >= 0 && locazione < general.MAX_NUM_TASTIERE)
						s = myLib.StringheFunct.CercaStringa((9514), _DatiGlobali.StringheGlobali,101,true);
					if(agente >= 0 && agente < general.MAX_NUM_CHIAVI && locazione >= general.MAX_NUM_TASTIERE && locazione >= general.MAX_NUM_TASTIERE && locazione <= (general.MAX_NUM_TASTIERE+(general.MAX_NUM_PROXI-1)))
						s = myLib.StringheFunct.CercaStringa((9514), _DatiGlobali.StringheGlobali,102,true);
					if(agente != 255 && locazione == 255)
						s = myLib.StringheFunct.CercaStringa((9514), _DatiGlobali.StringheGlobali,103,true);
				}
				else
				if(evento == LOG_RIC_COD_SU_TAST)
				{
					if(agente >= 0 && agente < general.MAX_NUM_CODICI && locazione >= 0 && locazione < general.MAX_NUM_TASTIERE)
						s = myLib.StringheFunct.CercaStringa((9518), _DatiGlobali.StringheGlobali,100,true);
					if(agente >= 0 && agente < general.MAX_NUM_CHIAVI && locazione >= general.MAX_NUM_TASTIERE && locazione <= general.MAX_NUM_TASTIERE+general.MAX_NUM_PROXI)
						s = myLib.StringheFunct.CercaStringa((9518), _DatiGlobali.StringheGlobali,101,true);
				}
				else
				if(evento == LOG_INS_FORZ_PART)
				{
					// All four tests in this branch select the same entry, index 119 of section
					// 9864. The result is that string whenever any test matches, and empty when
					// none does.
					if(agente == 255)
						s = myLib.StringheFunct.CercaStringa((9864), _DatiGlobali.StringheGlobali,119,true);
					if(agente >= 0 && agente < general.MAX_NUM_CODICI && locazione >= 0 && locazione < general.MAX_NUM_TASTIERE)
						s = myLib.StringheFunct.CercaStringa((9864), _DatiGlobali.StringheGlobali,119,true);
					if(agente >= 0 && agente < general.MAX_NUM_CHIAVI && locazione >= general.MAX_NUM_TASTIERE && locazione <= (general.MAX_NUM_TASTIERE+general.MAX_NUM_PROXI))
						s = myLib.StringheFunct.CercaStringa((9864), _DatiGlobali.StringheGlobali,119,true);
					if(agente >= 0 && agente < general.MAX_NUM_CHIAVI && locazione == (general.MAX_NUM_TASTIERE+general.MAX_NUM_PROXI))
						s = myLib.StringheFunct.CercaStringa((9864), _DatiGlobali.StringheGlobali,119,true);
				}
				else
				if(evento == LOG_COD_ERRATO)
				{
					if(locazione == 255)
						s = myLib.StringheFunct.CercaStringa((9550), _DatiGlobali.StringheGlobali,100,true);
					else
						s = myLib.StringheFunct.CercaStringa((9550), _DatiGlobali.StringheGlobali,101,true);
				}
				else
					s = myLib.StringheFunct.CercaStringa((9864), _DatiGlobali.StringheGlobali,(100+evento),true);
			}
			catch
			{
				// As in the 5.1 variant, a failed lookup gives an empty string instead of an
				// exception.
				s="";
			}
			return s;
		}		        
		/// <summary>
		/// Sends the description request to the variant that matches the connected panel's
		/// firmware. Substring(0,3) needs a firmware string of at least three characters; a shorter
		/// or null value throws here, and nothing in this method catches it.
		/// </summary>
		private string LeggiDescrizione(byte evento,byte agente,byte locazione)
		{
			switch(_Cliente.Firmware.Substring(0,3))
			{
				case "1.0":
                case "2.0":
                case "2.1":
                    // Firmware 1.0, 2.0 and 2.1 share one description variant.
                    return LeggiDescrizione_10_20(evento, agente, locazione);
				case "3.0":
					return LeggiDescrizione_30(evento,agente,locazione);
				case "4.0":
					return LeggiDescrizione_40(evento,agente,locazione);
				case "5.0":
					return LeggiDescrizione_50(evento,agente,locazione);
				case "5.1":
					return LeggiDescrizione_51(evento,agente,locazione);
                case "6.0":
                    return LeggiDescrizione_60(evento, agente, locazione);
                // Any other prefix, "6.1" or "7.0" for example, falls back to the 6.0 rules.
                default:
                    return LeggiDescrizione_60(evento, agente, locazione);			
            }
		}
		/// <summary>
		/// Lists the areas named in the mask for early firmware. Column 2 of the event's row in
		/// TabellaLogger must be nonzero, or the result is empty. When it is nonzero, indexes 0 to
		/// MAX_NUM_PARTIZIONI-1 are checked with IsBitSet16. There is no try block, so an event row
		/// or area index outside the tables throws to the caller.
		/// </summary>
		private string LeggiMaschera_10_20(byte evento,ushort mask)
		{
			String s="";
			if(	TabellaLogger[evento ,2] != 0)
			{
				for( Byte Cont = 0 ; Cont < general.MAX_NUM_PARTIZIONI ; Cont++ )
				{
					if(myLib.general.IsBitSet16(mask,Cont) == true)
					{
						// Each name is followed by a newline, so the result ends with one.
						// Example: if bits 0 and 2 are set, the text is aree[0], newline, aree[2],
						// newline.
						s = s + _Tag_Ram.Descrizioni.aree[Cont].descrizione + System.Environment.NewLine;
					}
				}
			}
			return s;
		}	
		/// <summary>
		/// Same as the early-firmware version, but it reads TabellaLogger30 and puts a single space
		/// after each area name, so the text ends with a space.
		/// </summary>
		private string LeggiMaschera_30(byte evento,ushort mask)
		{
			String s="";
			if(	TabellaLogger30[evento ,2] != 0)
			{
				for( Byte Cont = 0 ; Cont < general.MAX_NUM_PARTIZIONI ; Cont++ )
				{
					if(myLib.general.IsBitSet16(mask,Cont) == true)
					{
						s = s + _Tag_Ram.Descrizioni.aree[Cont].descrizione + " ";
					}
				}
			}
			return s;
		}		    
		/// <summary>
		/// Same as the 3.0 version, but the enabling flag comes from column 2 of TabellaLogger40.
		/// </summary>
		private string LeggiMaschera_40(byte evento,ushort mask)
		{
			String s="";
			if(	TabellaLogger40[evento ,2] != 0)
			{
				for( Byte Cont = 0 ; Cont < general.MAX_NUM_PARTIZIONI ; Cont++ )
				{
					if(myLib.general.IsBitSet16(mask,Cont) == true)
					{
						s = s + _Tag_Ram.Descrizioni.aree[Cont].descrizione + " ";
					}
				}
			}
			return s;
		}	
		/// <summary>
		/// Same as the 4.0 version, but it reads TabellaLogger50 and catches exceptions. An error
		/// at any point throws away any names already joined and returns an empty string.
		/// </summary>
		private string LeggiMaschera_50(byte evento,ushort mask)
		{
			String s="";
			try
			{
				if(	TabellaLogger50[evento ,2] != 0)
				{
					for( Byte Cont = 0 ; Cont < general.MAX_NUM_PARTIZIONI ; Cont++ )
					{
						if(myLib.general.IsBitSet16(mask,Cont) == true)
						{
							s = s + _Tag_Ram.Descrizioni.aree[Cont].descrizione + " ";
						}
					}
				}
			}
			catch
			{
				s="";
			}
			return s;
		}
		/// <summary>
		/// The 5.1 mask text: enabled by column 2 of TabellaLogger51, with names separated by
		/// spaces and any exception reduced to an empty string.
		/// </summary>
		private string LeggiMaschera_51(byte evento,ushort mask)
		{
			String s="";
			try
			{
				if(	TabellaLogger51[evento ,2] != 0)
				{
					for( Byte Cont = 0 ; Cont < general.MAX_NUM_PARTIZIONI ; Cont++ )
					{
						if(myLib.general.IsBitSet16(mask,Cont) == true)
						{
							s = s + _Tag_Ram.Descrizioni.aree[Cont].descrizione + " ";
						}
					}
				}
			}
			catch
			{
				s="";
			}
			return s;
		}
		/// <summary>
		/// The 6.0 mask text, which is also used for unlisted firmware. It reads TabellaLogger60
		/// and follows the 5.1 rules.
		/// </summary>
		private string LeggiMaschera_60(byte evento,ushort mask)
		{
			String s="";
			try
			{
				if(	TabellaLogger60[evento ,2] != 0)
				{
					for( Byte Cont = 0 ; Cont < general.MAX_NUM_PARTIZIONI ; Cont++ )
					{
						if(myLib.general.IsBitSet16(mask,Cont) == true)
						{
							s = s + _Tag_Ram.Descrizioni.aree[Cont].descrizione + " ";
						}
					}
				}
			}
			catch
			{
				s="";
			}
			return s;
		}

		/// <summary>
		/// Dispatches on firmware just like LeggiDescrizione, so a record's description and its
		/// mask text always come from the same firmware version. The same three-character
		/// requirement on _Cliente.Firmware applies.
		/// </summary>
		private string LeggiMaschera(byte evento,ushort mask)
		{
			switch(_Cliente.Firmware.Substring(0,3))
			{
				case "1.0":
                case "2.0":
                case "2.1":
                    return LeggiMaschera_10_20(evento, mask);
				case "3.0":
					return LeggiMaschera_30(evento,mask);
				case "4.0":
					return LeggiMaschera_40(evento,mask);
				case "5.0":
					return LeggiMaschera_50(evento,mask);
				case "5.1":
					return LeggiMaschera_51(evento,mask);
				case "6.0":
					return LeggiMaschera_60(evento,mask);
                default:
                    return LeggiMaschera_60(evento, mask);		
            }
		}
		/// <summary>
		/// Returns the display name of the agent for early firmware. The four special events test
		/// agent and location ranges in sequence, and the last match wins, as in the description
		/// methods. Every other event picks a description array by the agent kind stored in
		/// TabellaLogger. The arrays are indexed directly with the agent byte and nothing catches
		/// errors, so a lookup that fails throws to the caller.
		/// </summary>
		private string TrovaAgente_10_20(byte evento,byte agente,byte locazione)
		{
			String _agente="";
			if( evento == LOG_RICH_INS_AREA )
			{
				if(agente == 255 && locazione == 255)
					_agente = "";
				// With location 255, a real agent is named from the logici descriptions instead of
				// the code descriptions.
				if(locazione == 255 & agente != 255)
					_agente = _Tag_Ram.Descrizioni.logici[agente].descrizione;
				if(agente >= 0 && agente <= (general.MAX_NUM_CODICI-1) && locazione >= 0 && locazione <= (general.MAX_NUM_TASTIERE - 1))
					_agente = _Tag_Ram.Descrizioni.codici[agente].descrizione;
				if( agente >= 0 && agente <= ( general.MAX_NUM_CHIAVI - 1 ) && locazione >= general.MAX_NUM_TASTIERE && locazione <=(general.MAX_NUM_TASTIERE+( general.MAX_NUM_TASTIERE+(general.MAX_NUM_PROXI-1) )))
					_agente = _Tag_Ram.Descrizioni.chiavi[agente].descrizione;
				// Location 254 always names the agent from the code descriptions and overrides the
				// range tests above it.
				if(locazione == 254)
					_agente = _Tag_Ram.Descrizioni.codici[agente].descrizione;
				// These two final tests clear the name when the agent is 255, even if an earlier
				// test set one.
				if(agente == 255 && locazione == general.MAX_NUM_TASTIERE+general.MAX_NUM_PROXI)
					_agente = "";
				if(agente == 255 && (locazione >= 0 && locazione <= (general.MAX_NUM_TASTIERE-1)))
					_agente = "";
			}
			else
			if( evento == LOG_RICH_INS_AREA_STAY )
			{
				if(agente == 255 && locazione == 255)
					_agente = "";
				if(agente >= 0 && agente <= (general.MAX_NUM_CODICI-1) && locazione >= 0 && locazione < general.MAX_NUM_TASTIERE)
					_agente = _Tag_Ram.Descrizioni.codici[agente].descrizione;
				if(agente >= 0 && agente <= (general.MAX_NUM_CHIAVI-1) && locazione >= general.MAX_NUM_TASTIERE && locazione <= general.MAX_NUM_TASTIERE+(general.MAX_NUM_PROXI-1))
					_agente = _Tag_Ram.Descrizioni.chiavi[agente].descrizione;
				if(locazione == 254)
					_agente = _Tag_Ram.Descrizioni.codici[agente].descrizione;
				if(agente == 255 && locazione == general.MAX_NUM_TASTIERE+general.MAX_NUM_PROXI)
					_agente = "";
				if(agente == 255 && locazione >= 0 && locazione <= (general.MAX_NUM_TASTIERE-1))
					_agente = "";
			}	
			else
			if( evento == LOG_RESET_ALL_PART )
			{
				if(agente == 255 && locazione == 255)
					_agente = "";
				if(agente >= 0 && agente <= (general.MAX_NUM_CODICI-1) && locazione >= 0 && locazione <= (general.MAX_NUM_TASTIERE-1))
					_agente = _Tag_Ram.Descrizioni.codici[agente].descrizione;
				if(agente >= 0 && agente < (general.MAX_NUM_CHIAVI-1) && locazione >= general.MAX_NUM_TASTIERE && locazione <= general.MAX_NUM_TASTIERE+(general.MAX_NUM_PROXI-1))
					_agente = _Tag_Ram.Descrizioni.chiavi[agente].descrizione;
				// For a reset with location 255, an agent in the code range is named from the code
				// descriptions.
				if(locazione == 255 && agente >= 0 && agente <= (general.MAX_NUM_CODICI-1))
					_agente = _Tag_Ram.Descrizioni.codici[agente].descrizione;
			}
			else
			if( evento == LOG_RIC_COD_SU_TAST )
			{
				// In this variant a code entered at a keypad gives no agent name. Only key
				// readers, where the location is at or above MAX_NUM_TASTIERE, are named, from the
				// chiavi descriptions.
				if(agente >= 0 && agente <= general.MAX_NUM_CODICI && locazione >= 0 && locazione <= (general.MAX_NUM_TASTIERE-1))
					_agente = "";
				if(agente >= 0 && agente <= general.MAX_NUM_CHIAVI && locazione >= general.MAX_NUM_TASTIERE && locazione <= (general.MAX_NUM_TASTIERE+(general.MAX_NUM_PROXI-1)))
					_agente = _Tag_Ram.Descrizioni.chiavi[agente].descrizione;
			}
			else
			{
				// Column 0 of the event's row is the agent kind, and it selects which description
				// array the agent byte indexes. Example: kind 3 with agent 5 returns
				// codici[5].descrizione. Kind 7 ignores the agent and returns fixed string 125 of
				// section 9150. Kinds with no case here, such as 0 or 2, leave the name empty.
				switch(TabellaLogger[evento ,0])
				{
					case 1:
						_agente = _Tag_Ram.Descrizioni.logici[agente].descrizione;
						break;
					case 3: 
						_agente = _Tag_Ram.Descrizioni.codici[agente].descrizione;
						break;
					case 4:
						_agente = _Tag_Ram.Descrizioni.chiavi[agente].descrizione;
						break;
					case 5:
						_agente = _Tag_Ram.Descrizioni.telefono[agente].descrizione;
						break;
					case 6:
						_agente = _Tag_Ram.Descrizioni.timers[agente].descrizione;
						break;
					case 7:
						_agente = myLib.StringheFunct.CercaStringa((9150),_DatiGlobali.StringheGlobali,125,true);
						break;
					case 8:
						_agente = _Tag_Ram.Descrizioni.expander[agente].descrizione;
						break;
					case 9:
						_agente = _Tag_Ram.Descrizioni.tastiere[agente].descrizione;
						break;
					case 10:
						_agente = _Tag_Ram.Descrizioni.proxi[agente].descrizione;
						break;
				}
			}
			return _agente;
		}
		/// <summary>
		/// Agent naming for firmware 3.0, using the same last-match-wins tests as the
		/// early-firmware version, with three differences. A code entered at a keypad is named from
		/// codici. A reset has no location-255 case. The kind table TabellaLogger30 adds kinds 12
		/// and 13.
		/// </summary>
		private string TrovaAgente_30(byte evento,byte agente,byte locazione)
		{
			String _agente="";
			if( evento == LOG_RICH_INS_AREA )
			{
				if(agente == 255 && locazione == 255)
					_agente = "";
				if(locazione == 255 & agente != 255)
					_agente = _Tag_Ram.Descrizioni.logici[agente].descrizione;
				if(agente >= 0 && agente <= (general.MAX_NUM_CODICI-1) && locazione >= 0 && locazione <= (general.MAX_NUM_TASTIERE - 1))
					_agente = _Tag_Ram.Descrizioni.codici[agente].descrizione;
				if( agente >= 0 && agente <= ( general.MAX_NUM_CHIAVI - 1 ) && locazione >= general.MAX_NUM_TASTIERE && locazione <=(general.MAX_NUM_TASTIERE+( general.MAX_NUM_TASTIERE+(general.MAX_NUM_PROXI-1) )))
					_agente = _Tag_Ram.Descrizioni.chiavi[agente].descrizione;
				if(locazione == 254)
					_agente = _Tag_Ram.Descrizioni.codici[agente].descrizione;
				if(agente == 255 && locazione == general.MAX_NUM_TASTIERE+general.MAX_NUM_PROXI)
					_agente = "";
				if(agente == 255 && (locazione >= 0 && locazione <= (general.MAX_NUM_TASTIERE-1)))
					_agente = "";
			}
			else
			if( evento == LOG_RICH_INS_AREA_STAY )
			{
				if(agente == 255 && locazione == 255)
					_agente = "";
				if(agente >= 0 && agente <= (general.MAX_NUM_CODICI-1) && locazione >= 0 && locazione < general.MAX_NUM_TASTIERE)
					_agente = _Tag_Ram.Descrizioni.codici[agente].descrizione;
				if(agente >= 0 && agente <= (general.MAX_NUM_CHIAVI-1) && locazione >= general.MAX_NUM_TASTIERE && locazione <= general.MAX_NUM_TASTIERE+(general.MAX_NUM_PROXI-1))
					_agente = _Tag_Ram.Descrizioni.chiavi[agente].descrizione;
				if(locazione == 254)
					_agente = _Tag_Ram.Descrizioni.codici[agente].descrizione;
				if(agente == 255 && locazione == general.MAX_NUM_TASTIERE+general.MAX_NUM_PROXI)
					_agente = "";
				if(agente == 255 && locazione >= 0 && locazione <= (general.MAX_NUM_TASTIERE-1))
					_agente = "";
			}	
			else
			if( evento == LOG_RESET_ALL_PART )
			{
				if(agente == 255 && locazione == 255)
					_agente = "";
				if(agente >= 0 && agente <= (general.MAX_NUM_CODICI-1) && locazione >= 0 && locazione <= (general.MAX_NUM_TASTIERE-1))
					_agente = _Tag_Ram.Descrizioni.codici[agente].descrizione;
				if(agente >= 0 && agente < (general.MAX_NUM_CHIAVI-1) && locazione >= general.MAX_NUM_TASTIERE && locazione <= general.MAX_NUM_TASTIERE+(general.MAX_NUM_PROXI-1))
					_agente = _Tag_Ram.Descrizioni.chiavi[agente].descrizione;
			}
			else
			if( evento == LOG_RIC_COD_SU_TAST )
			{
				// The upper bound here includes MAX_NUM_CODICI itself, so agent MAX_NUM_CODICI
				// also indexes the codici descriptions.
				if(agente >= 0 && agente <= general.MAX_NUM_CODICI && locazione >= 0 && locazione <= (general.MAX_NUM_TASTIERE-1))
					_agente = _Tag_Ram.Descrizioni.codici[agente].descrizione;
				if(agente >= 0 && agente <= general.MAX_NUM_CHIAVI && locazione >= general.MAX_NUM_TASTIERE && locazione <= (general.MAX_NUM_TASTIERE+(general.MAX_NUM_PROXI-1)))
					_agente = _Tag_Ram.Descrizioni.chiavi[agente].descrizione;
			}
			else
			{
				switch(TabellaLogger30[evento ,0])
				{
					case 1:
						_agente = _Tag_Ram.Descrizioni.logici[agente].descrizione;
						break;
					case 3: 
						_agente = _Tag_Ram.Descrizioni.codici[agente].descrizione;
						break;
					case 4:
						_agente = _Tag_Ram.Descrizioni.chiavi[agente].descrizione;
						break;
					case 5:
						_agente = _Tag_Ram.Descrizioni.telefono[agente].descrizione;
						break;
					case 6:
						_agente = _Tag_Ram.Descrizioni.timers[agente].descrizione;
						break;
					case 7:
						_agente = myLib.StringheFunct.CercaStringa((9150),_DatiGlobali.StringheGlobali,125,true);
						break;
					case 8:
						_agente = _Tag_Ram.Descrizioni.expander[agente].descrizione;
						break;
					case 9:
						_agente = _Tag_Ram.Descrizioni.tastiere[agente].descrizione;
						break;
					case 10:
						_agente = _Tag_Ram.Descrizioni.proxi[agente].descrizione;
						break;
					// Kind 12 returns an empty name without reading any description array.
					case 12:
						break;
					// Kind 13 names the agent from the modins descriptions, a kind the
					// early-firmware table doesn't use.
					case 13:
						_agente = _Tag_Ram.Descrizioni.modins[agente].descrizione;
						break;
				}
			}
			return _agente;
		}
		#endregion
	}
}
