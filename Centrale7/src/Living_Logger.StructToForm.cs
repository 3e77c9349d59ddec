/*
 * Fills the logger grid from the entries in _ram.logger, then colours and sorts it. StructToForm
 * clears the sort and the udLogger data source and picks a set of per-firmware helpers from the
 * first three characters of _Cliente.Firmware. It then adds one row per used entry: number, time,
 * description, mask, agent, location and category. After that it enables toolbar tools, walks the
 * entries again to colour each row's category cell, and finally sorts on "num". The category
 * helpers and LeggiDescrizione51 look up text in string groups of _DatiGlobali.StringheGlobali and
 * return empty text when a lookup throws.
 */
using System;
using myLib;
using System.Windows.Forms;
using Infragistics.Win.UltraWinDataSource;
using Infragistics.Win.UltraWinGrid;
using Infragistics.Win.UltraWinToolbars;
using Infragistics.Win;

namespace Centrale7
{
	public partial class Living_Logger : Form
	{
		/// <summary>
		/// The 6.0 branch mixes helper sets. It uses TrovaAgente60 but the 5.1 description, mask,
		/// location and category helpers, and it reads agente1000 as 5.1 does. The colouring pass
		/// must follow the same branch and skip test as the fill, or colours land on the wrong
		/// rows.
		/// </summary>
		void StructToForm()
		{
			//Elimina filtri
			if(ultraGrid1.DisplayLayout.Bands[0].SortedColumns.Count>0)
				ultraGrid1.DisplayLayout.Bands[0].SortedColumns.Clear();
			
			//svuota
			udLogger.Rows.Clear();

			// Holds the event code with the top bit removed; every description, mask, agent,
			// location, category and colour helper receives it.
			byte stat;
			// Suffix appended to the description text only.
			string st;

			// Substring(0,3) throws ArgumentOutOfRangeException when Firmware has fewer than three
			// characters, and nothing here catches it, so the grid would be left empty after the
			// clear above.
			if (_Cliente.Firmware.Substring(0,3)=="6.0") 
			{
				// The row number is i+1, so it keeps the slot position: with slots 0 and 2 used
				// and slot 1 empty, the rows are numbered 1 and 3.
				for (int i=0;i<_ram.logger.Length;i++)
				{
					// A type byte of 0xFF marks an empty slot; it adds no row and takes no grid
					// index.
					if(_ram.logger[i].logger_type.data!=0xFF)
					{
						// Masking with 0x7F keeps the low seven bits, e.g. 0x85 gives 5 and 0x05
						// also gives 5, so both forms reach the helpers as the same event.
						stat=(byte)(((byte)_ram.logger[i].logger_type.data)&0x7F);
						// The top bit, dropped from stat, only chooses the suffix: when IsBitSet
						// reports bit 7 the description is left bare, otherwise string 9196 is
						// added in brackets.
						if(myLib.general.IsBitSet(_ram.logger[i].logger_type.data,7)) st=""; else st=" ["+StringheFunct.CercaStringa(9196,_DatiGlobali.StringheGlobali,0,true)+"]"; //Evento Ripristino da sonda scarica
						// Values follow the grid's column order; the seventh one (index 6) is the
						// category text that the colouring pass later targets.
						udLogger.Rows.Add(i + 1
							, myLib.general.SecondsToDateTime((byte)1, _ram.logger[i].event_time)
							, LeggiDescrizione51(stat,_ram.logger[i].agente1000,_ram.logger[i].locazione)+st
					        , LeggiMaschera51(stat, _ram.logger[i].mask)
							, TrovaAgente60(stat,_ram.logger[i].agente1000,_ram.logger[i].locazione)
							, TrovaLocazione51(stat,_ram.logger[i].agente1000,_ram.logger[i].locazione)
							, TrovaCategoria51((byte)stat));
					}
				}
			}
			else if (_Cliente.Firmware.Substring(0,3)=="5.1") 
			{
				// Differs from the 6.0 branch only in calling TrovaAgente51.
				for (int i=0;i<_ram.logger.Length;i++)
				{
					if(_ram.logger[i].logger_type.data!=0xFF)
					{
						stat=(byte)(((byte)_ram.logger[i].logger_type.data)&0x7F);
						if(myLib.general.IsBitSet(_ram.logger[i].logger_type.data,7)) st=""; else st=" ["+StringheFunct.CercaStringa(9196,_DatiGlobali.StringheGlobali,0,true)+"]"; //Evento Ripristino da sonda scarica
						udLogger.Rows.Add(i + 1
							, myLib.general.SecondsToDateTime((byte)1, _ram.logger[i].event_time)
							, LeggiDescrizione51(stat,_ram.logger[i].agente1000,_ram.logger[i].locazione)+st
					        , LeggiMaschera51(stat, _ram.logger[i].mask)
							, TrovaAgente51(stat,_ram.logger[i].agente1000,_ram.logger[i].locazione)
							, TrovaLocazione51(stat,_ram.logger[i].agente1000,_ram.logger[i].locazione)
							, TrovaCategoria51((byte)stat));
					}
				}
			}		
			else if (_Cliente.Firmware.Substring(0,3)=="5.0") 
			{
				// From 5.0 down the entry's agente field is read instead of agente1000, each with
				// helpers named for its version.
				for (int i=0;i<_ram.logger.Length;i++)
				{
					if(_ram.logger[i].logger_type.data!=0xFF)
					{
						stat=(byte)(((byte)_ram.logger[i].logger_type.data)&0x7F);
						if(myLib.general.IsBitSet(_ram.logger[i].logger_type.data,7)) st=""; else st=" ["+StringheFunct.CercaStringa(9196,_DatiGlobali.StringheGlobali,0,true)+"]"; //Evento Ripristino da sonda scarica
						udLogger.Rows.Add(i + 1
							, myLib.general.SecondsToDateTime((byte)1, _ram.logger[i].event_time)
							, LeggiDescrizione50(stat,_ram.logger[i].agente,_ram.logger[i].locazione)+st
					        , LeggiMaschera50(stat, _ram.logger[i].mask)
							, TrovaAgente50(stat,_ram.logger[i].agente,_ram.logger[i].locazione)
							, TrovaLocazione50(stat,_ram.logger[i].agente,_ram.logger[i].locazione)
							, TrovaCategoria50((byte)stat));
					}
				}
			}
			else if (_Cliente.Firmware.Substring(0,3)=="4.0") 
			{
				for (int i=0;i<_ram.logger.Length;i++)
				{
					if(_ram.logger[i].logger_type.data!=0xFF)
					{
						stat=(byte)(((byte)_ram.logger[i].logger_type.data)&0x7F);
						if(myLib.general.IsBitSet(_ram.logger[i].logger_type.data,7)) st=""; else st=" ["+StringheFunct.CercaStringa(9196,_DatiGlobali.StringheGlobali,0,true)+"]"; //Evento Ripristino da sonda scarica
						udLogger.Rows.Add(i + 1
							, myLib.general.SecondsToDateTime((byte)1, _ram.logger[i].event_time)
							, LeggiDescrizione40(stat,_ram.logger[i].agente,_ram.logger[i].locazione)+st
					        , LeggiMaschera40(stat, _ram.logger[i].mask)
							, TrovaAgente40(stat,_ram.logger[i].agente,_ram.logger[i].locazione)
							, TrovaLocazione40(stat,_ram.logger[i].agente,_ram.logger[i].locazione)
							, TrovaCategoria40((byte)stat));
					}
				}
			}
			else if (_Cliente.Firmware.Substring(0,3)=="3.0") 
			{
				for (int i=0;i<_ram.logger.Length;i++)
				{
					if(_ram.logger[i].logger_type.data!=0xFF)
					{
						stat=(byte)(((byte)_ram.logger[i].logger_type.data)&0x7F);
						if(myLib.general.IsBitSet(_ram.logger[i].logger_type.data,7)) st=""; else st=" ["+StringheFunct.CercaStringa(9196,_DatiGlobali.StringheGlobali,0,true)+"]"; //Evento Ripristino da sonda scarica
						udLogger.Rows.Add(i + 1
							, myLib.general.SecondsToDateTime((byte)1, _ram.logger[i].event_time)
							, LeggiDescrizione30(stat,_ram.logger[i].agente,_ram.logger[i].locazione)+st
					        , LeggiMaschera30(stat, _ram.logger[i].mask)
							, TrovaAgente30(stat,_ram.logger[i].agente,_ram.logger[i].locazione)
							, TrovaLocazione30(stat,_ram.logger[i].agente,_ram.logger[i].locazione)
							, TrovaCategoria30((byte)stat));
					}
				}
			}
			else
			{
				// Taken for any Firmware whose first three characters match none of the tests
				// above.
				for (int i=0;i<_ram.logger.Length;i++)
				{
					if(_ram.logger[i].logger_type.data!=0xFF)
					{
						stat=(byte)(((byte)_ram.logger[i].logger_type.data)&0x7F);
						if(myLib.general.IsBitSet(_ram.logger[i].logger_type.data,7)) st=""; else st=" ["+StringheFunct.CercaStringa(9196,_DatiGlobali.StringheGlobali,0,true)+"]"; //Evento Ripristino da sonda scarica
						udLogger.Rows.Add(i + 1
							, myLib.general.SecondsToDateTime((byte)1, _ram.logger[i].event_time)
							, LeggiDescrizione(stat,_ram.logger[i].agente,_ram.logger[i].locazione)+st
					        , LeggiMaschera(stat, _ram.logger[i].mask)
							, TrovaAgente(stat,_ram.logger[i].agente,_ram.logger[i].locazione)
							, TrovaLocazione(stat,_ram.logger[i].agente,_ram.logger[i].locazione)
							, TrovaCategoria((byte)stat));
					}
				}
			}
			
			
			//Visibile solo se connesso
			tbSave.Enabled = udLogger.Rows.Count>0 && _Cliente.Seriale>0;
			// tbSave also needs at least one row, while tbLoad and tbElimina only need a positive
			// Seriale, so they stay enabled on an empty log.
			tbLoad.Enabled = _Cliente.Seriale>0;
			tbElimina.Enabled = _Cliente.Seriale>0;
			
				// Counts rows coloured so far and indexes ultraGrid1.Rows in fill order.
				int riga=0;
				if (_Cliente.Firmware.Substring(0,3)=="6.0") 
				{
					// The loop runs over the logger entries as the fill did, and riga counts the
					// rows, so each used entry colours the row built from it; this holds because
					// sorting was cleared before the rows were added and is cleared again here.
					for (int i=0;i<_ram.logger.Length; i++) 
					{
						if(_ram.logger[i].logger_type.data!=0xFF)
						{
							// Rows[0] is read only after a used entry was found; the fill added a
							// row for that entry under the same test, so row 0 exists.
							if (ultraGrid1.Rows[0].Band.SortedColumns.Count>0)
							{
								for (int k=0;k<ultraGrid1.Rows[0].Band.SortedColumns.Count;k++) 
									ultraGrid1.Rows[0].Band.SortedColumns.RemoveAt(k);
							}
	
							// Recomputed exactly as in the fill, so the colour helper sees the
							// same code as the category helper did for that row.
							stat=(byte)(((byte)_ram.logger[i].logger_type.data)&0x7F);
							//Recupero la riga dall'evento estratto dall'Index
							ultraGrid1.Rows[riga++].Cells[6].Appearance.ForeColor=ColoraCategoria51((byte)stat);
						}
					}
				}
				else if (_Cliente.Firmware.Substring(0,3)=="5.1") 
				{
					for (int i=0;i<_ram.logger.Length; i++) 
					{
						if(_ram.logger[i].logger_type.data!=0xFF)
						{
							if (ultraGrid1.Rows[0].Band.SortedColumns.Count>0)
							{
								for (int k=0;k<ultraGrid1.Rows[0].Band.SortedColumns.Count;k++) 
									ultraGrid1.Rows[0].Band.SortedColumns.RemoveAt(k);
							}
	
							stat=(byte)(((byte)_ram.logger[i].logger_type.data)&0x7F);
							//Recupero la riga dall'evento estratto dall'Index
							ultraGrid1.Rows[riga++].Cells[6].Appearance.ForeColor=ColoraCategoria51((byte)stat);
						}
					}
				}
				else if (_Cliente.Firmware.Substring(0,3)=="5.0") 
				{
					for (int i=0;i<_ram.logger.Length; i++) 
					{
						if(_ram.logger[i].logger_type.data!=0xFF)
						{
							if (ultraGrid1.Rows[0].Band.SortedColumns.Count>0)
							{
								for (int k=0;k<ultraGrid1.Rows[0].Band.SortedColumns.Count;k++) 
									ultraGrid1.Rows[0].Band.SortedColumns.RemoveAt(k);
							}
	
							stat=(byte)(((byte)_ram.logger[i].logger_type.data)&0x7F);
							//Recupero la riga dall'evento estratto dall'Index
							ultraGrid1.Rows[riga++].Cells[6].Appearance.ForeColor=ColoraCategoria50((byte)stat);
						}
					}
				}
				else if (_Cliente.Firmware.Substring(0,3)=="4.0") 
				{
					for (int i=0;i<_ram.logger.Length; i++) 
					{
						if(_ram.logger[i].logger_type.data!=0xFF)
						{
							if (ultraGrid1.Rows[0].Band.SortedColumns.Count>0)
							{
								for (int k=0;k<ultraGrid1.Rows[0].Band.SortedColumns.Count;k++) 
									ultraGrid1.Rows[0].Band.SortedColumns.RemoveAt(k);
							}
	
							stat=(byte)(((byte)_ram.logger[i].logger_type.data)&0x7F);
							//Recupero la riga dall'evento estratto dall'Index
							ultraGrid1.Rows[riga++].Cells[6].Appearance.ForeColor=ColoraCategoria40((byte)stat);
						}
					}
				}
				else if (_Cliente.Firmware.Substring(0,3)=="3.0") 
				{
					for (int i=0;i<_ram.logger.Length; i++) 
					{
						if(_ram.logger[i].logger_type.data!=0xFF)
						{
							if (ultraGrid1.Rows[0].Band.SortedColumns.Count>0)
							{
								for (int k=0;k<ultraGrid1.Rows[0].Band.SortedColumns.Count;k++) 
									ultraGrid1.Rows[0].Band.SortedColumns.RemoveAt(k);
							}
	
							stat=(byte)(((byte)_ram.logger[i].logger_type.data)&0x7F);
							//Recupero la riga dall'evento estratto dall'Index
							ultraGrid1.Rows[riga++].Cells[6].Appearance.ForeColor=ColoraCategoria30((byte)stat);
						}
					}
				}
				else
				{
					for (int i=0;i<_ram.logger.Length; i++) 
					{
						if(_ram.logger[i].logger_type.data!=0xFF)
						{
							if (ultraGrid1.Rows[0].Band.SortedColumns.Count>0)
							{
								for (int k=0;k<ultraGrid1.Rows[0].Band.SortedColumns.Count;k++) 
									ultraGrid1.Rows[0].Band.SortedColumns.RemoveAt(k);
							}
	
							stat=(byte)(((byte)_ram.logger[i].logger_type.data)&0x7F);
							//Recupero la riga dall'evento estratto dall'Index
							ultraGrid1.Rows[riga++].Cells[6].Appearance.ForeColor=ColoraCategoria((byte)stat);
						}
					}
				}
					// Sorting by "num" is added only after the colours are set, because while any
					// sort is active the rows would no longer follow the logger entries.
					ultraGrid1.DisplayLayout.Bands[0].SortedColumns.Add("num",true);	//sempre in ordine crescente	
		}

		/// <summary>
		/// Maps the event code through TabellaCategorie to an offset in string group 9374. For
		/// example, if TabellaCategorie[evento] held 3, index 103 is requested. Any exception, such
		/// as an evento past the table's end, yields empty text.
		/// </summary>
		string TrovaCategoria (byte evento)
		{
			try 
			{
			  	return StringheFunct.CercaStringa(9374, _DatiGlobali.StringheGlobali, 100+(int)TabellaCategorie[evento], true);
			} 
			catch 
		    {
				return "";
			}
		}

		/// <summary>
		/// Same lookup through TabellaCategorie30, used by the 3.0 branch.
		/// </summary>
		string TrovaCategoria30 (byte evento)
		{
			try 
			{
			  	return StringheFunct.CercaStringa(9374, _DatiGlobali.StringheGlobali, 100+(int)TabellaCategorie30[evento], true);
			} 
			catch 
		    {
				return "";
			}
		}

		/// <summary>
		/// Same lookup through TabellaCategorie40, used by the 4.0 branch.
		/// </summary>
		string TrovaCategoria40 (byte evento)
		{
			try 
			{
			  	return StringheFunct.CercaStringa(9374, _DatiGlobali.StringheGlobali, 100+(int)TabellaCategorie40[evento], true);
			} 
			catch 
		    {
				return "";
			}
		}

		/// <summary>
		/// Same lookup through TabellaCategorie50, used by the 5.0 branch.
		/// </summary>
		string TrovaCategoria50 (byte evento)
		{
			try 
			{
			  	return StringheFunct.CercaStringa(9374, _DatiGlobali.StringheGlobali, 100+(int)TabellaCategorie50[evento], true);
			} 
			catch 
		    {
				return "";
			}
		}

		/// <summary>
		/// Same lookup through TabellaCategorie51, shared by the 5.1 and 6.0 branches.
		/// </summary>
		string TrovaCategoria51 (byte evento)
		{
			try 
			{
			  	return StringheFunct.CercaStringa(9374, _DatiGlobali.StringheGlobali, 100+(int)TabellaCategorie51[evento], true);
			} 
			catch 
		    {
				return "";
			}
		}
		
		
		#region Descrizione
		/// <summary>
		/// Restituisce la descrizione per ogni evento
		/// </summary>
		string LeggiDescrizione51(byte evento,ushort agente,byte locazione)
		{
			// Stays empty when a listed event matches none of its own conditions.
			string desc="";
			// Events outside the listed constants read group 9830 at 100+evento. For example,
			// evento 20 reads index 120; since callers pass a 7-bit code, the index is at most
			// 227.
			try
			{
				// Location 255 selects index 101; any other location selects 100.
				if (evento==LOG_ESCLUSIONE_ZONA)
				{
					if (locazione==255)
						desc=StringheFunct.CercaStringa(9507, _DatiGlobali.StringheGlobali, 101, true);
					else
						desc=StringheFunct.CercaStringa(9507, _DatiGlobali.StringheGlobali, 100, true);
				}
				else
					if (evento==LOG_RICH_INS_AREA)
					{
						// These are separate ifs, not else-if, so the last test that matches sets
						// desc. The >=0 halves always hold for unsigned types, so only the upper
						// bounds filter.
						if (agente==255 && locazione==255) desc=StringheFunct.CercaStringa(9510, _DatiGlobali.StringheGlobali, 100, true);
						if (locazione==255 && agente!=255) desc=StringheFunct.CercaStringa(9510, _DatiGlobali.StringheGlobali, 101, true);
						if ((agente>=0 && agente<general.MAX_NUM_CODICI)   && (locazione>=0 && locazione<general.MAX_NUM_TASTIERE)) desc=StringheFunct.CercaStringa(9510, _DatiGlobali.StringheGlobali, 102, true);
						// The location range includes MAX_NUM_TASTIERE+MAX_NUM_PROXI itself.
						if ((agente>=0 && agente<general.MAX_NUM_CHIAVI)   && (locazione>=general.MAX_NUM_TASTIERE && locazione<=general.MAX_NUM_TASTIERE+general.MAX_NUM_PROXI))   desc=StringheFunct.CercaStringa(9510, _DatiGlobali.StringheGlobali, 103, true);
						if (locazione==254) desc=StringheFunct.CercaStringa(9510, _DatiGlobali.StringheGlobali, 104, true);
						// Agent 255 at location MAX_NUM_TASTIERE+MAX_NUM_PROXI overrides whatever
						// the key test above set.
						if (agente==255 && locazione==general.MAX_NUM_TASTIERE+general.MAX_NUM_PROXI) desc=StringheFunct.CercaStringa(9510, _DatiGlobali.StringheGlobali, 105, true);
						// Agent 255 on a keypad location ends at 106 even if the code-on-keypad
						// test also matched.
						if (agente==255 && (locazione>=0 && locazione<general.MAX_NUM_TASTIERE)) desc=StringheFunct.CercaStringa(9510, _DatiGlobali.StringheGlobali, 106, true);
					}
					else
						if (evento==LOG_RICH_INS_AREA_STAY)
						{
							// Same pattern as the area request, shifted down one index, with no
							// separate case for location 255 with another agent.
							if (agente==255 && locazione==255) desc=StringheFunct.CercaStringa(9511, _DatiGlobali.StringheGlobali, 100, true);
							if ((agente>=0 && agente<general.MAX_NUM_CODICI)   && (locazione>=0 && locazione<general.MAX_NUM_TASTIERE))    desc=StringheFunct.CercaStringa(9511, _DatiGlobali.StringheGlobali, 101, true);
							if ((agente>=0 && agente<general.MAX_NUM_CHIAVI)   && (locazione>=general.MAX_NUM_TASTIERE && locazione<=general.MAX_NUM_TASTIERE+general.MAX_NUM_PROXI))    desc=StringheFunct.CercaStringa(9511, _DatiGlobali.StringheGlobali, 102, true);
							if (locazione==254)  desc=StringheFunct.CercaStringa(9511, _DatiGlobali.StringheGlobali, 103, true);
							if (agente==255 && locazione==general.MAX_NUM_TASTIERE+general.MAX_NUM_PROXI)  desc=StringheFunct.CercaStringa(9511, _DatiGlobali.StringheGlobali, 104, true);
							if (agente==255 && (locazione>=0 && locazione<general.MAX_NUM_TASTIERE))  desc=StringheFunct.CercaStringa(9511, _DatiGlobali.StringheGlobali, 105, true);
						}
						else
							if (evento==LOG_RESET_ALL_PART)
							{
								// Agent 255 gives 100 unless a later test also matches.
								if (agente==255) desc=StringheFunct.CercaStringa(9514, _DatiGlobali.StringheGlobali, 100, true);
								if ((agente>=0 && agente<general.MAX_NUM_CODICI)   && (locazione>=0 && locazione<general.MAX_NUM_TASTIERE))    desc=StringheFunct.CercaStringa(9514, _DatiGlobali.StringheGlobali, 101, true);
								// Unlike the other events, this key range stops at
								// MAX_NUM_TASTIERE+MAX_NUM_PROXI-1.
								if ((agente>=0 && agente<general.MAX_NUM_CHIAVI)   && (locazione>=(general.MAX_NUM_TASTIERE) && (locazione>=general.MAX_NUM_TASTIERE && locazione<=general.MAX_NUM_TASTIERE+(general.MAX_NUM_PROXI-1))))    desc=StringheFunct.CercaStringa(9514, _DatiGlobali.StringheGlobali, 102, true);
								// Comes last, so any agent other than 255 at location 255 ends at
								// 103.
								if (agente!=255 && locazione==255)     desc=StringheFunct.CercaStringa(9514, _DatiGlobali.StringheGlobali, 103, true);
							}
							else
								if (evento==LOG_RIC_COD_SU_TAST)
								{
									// Only code-on-keypad and key-on-reader pairs produce text
									// here; any other pair leaves desc empty.
									if ((agente>=0 && agente<general.MAX_NUM_CODICI)   && (locazione>=0 && locazione<general.MAX_NUM_TASTIERE))    desc=StringheFunct.CercaStringa(9518, _DatiGlobali.StringheGlobali, 100, true);
									if ((agente>=0 && agente<general.MAX_NUM_CHIAVI)   && (locazione>=general.MAX_NUM_TASTIERE && locazione<=general.MAX_NUM_TASTIERE+general.MAX_NUM_PROXI))    desc=StringheFunct.CercaStringa(9518, _DatiGlobali.StringheGlobali, 101, true);
								}
								else
									if (evento==LOG_INS_FORZ_PART)
									{
										// Agent 255 selects 101, while a code on a keypad selects
										// 100, the reverse of the order in which the tests appear.
										if (agente==255) desc=StringheFunct.CercaStringa(9520, _DatiGlobali.StringheGlobali, 101, true);
										if ((agente>=0 && agente<general.MAX_NUM_CODICI)   && (locazione>=0 && locazione<general.MAX_NUM_TASTIERE))   desc=StringheFunct.CercaStringa(9520, _DatiGlobali.StringheGlobali, 100, true);
										if ((agente>=0 && agente<general.MAX_NUM_CHIAVI)   && (locazione>=general.MAX_NUM_TASTIERE && locazione<=general.MAX_NUM_TASTIERE+general.MAX_NUM_PROXI))   desc=StringheFunct.CercaStringa(9520, _DatiGlobali.StringheGlobali, 102, true);
										// Tested after the range above, which also includes this
										// location, so a key there moves from 102 to 103.
										if ((agente>=0 && agente<general.MAX_NUM_CHIAVI)   && locazione==general.MAX_NUM_TASTIERE+general.MAX_NUM_PROXI)  desc=StringheFunct.CercaStringa(9520, _DatiGlobali.StringheGlobali, 103, true);
									}
									else
										if (evento==LOG_COD_ERRATO)
										{
											// Location 255 selects 100; any other location selects
											// 101.
											if (locazione==255) desc=StringheFunct.CercaStringa(9550, _DatiGlobali.StringheGlobali, 100, true);
											else				desc=StringheFunct.CercaStringa(9550, _DatiGlobali.StringheGlobali, 101, true);
										}
										else
											desc=StringheFunct.CercaStringa(9830, _DatiGlobali.StringheGlobali, 100+evento, true);
				
			}
			catch
			{
				// On any lookup exception the description is empty; the caller still appends its
				// suffix.
				desc="";
			}
			return desc;
		}
		#endregion
	}
}
