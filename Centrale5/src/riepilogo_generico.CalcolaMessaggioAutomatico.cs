/*
 * Moves one page of panel settings between the form's grid and the in-memory `_ram` structure, and
 * works out automatic message numbers for events. `_pagina` chooses which group is handled.
 * `StructToForm` fills the grid from the structure and refreshes the matching lists on
 * `_myMainForm`. `riepilogo_generico_FormClosing` writes the grid back through the writer chosen
 * by the same page number. Every firmware check keys on the first three characters of
 * `_Cliente.Firmware`, so that string must be at least three long or `Substring` throws
 * `ArgumentOutOfRangeException`.
 */
using System;
using System.Windows.Forms;
using Infragistics.Win.UltraWinTabControl;
using Infragistics.Win.UltraWinGrid;
using myLib;
using globaldef;
using Infragistics.Win;
using Infragistics.Win.UltraWinEditors;
using Talmenex.Display;
using Infragistics.Win.UltraWinMaskedEdit;
using Infragistics.Win.Misc;
using Infragistics.Win.UltraWinChart;

namespace Centrale5
{
	public partial class riepilogo_generico : System.Windows.Forms.Form
	{
		
		//------------------------------------------------------------------------------------------------------------

		private void FormToStructPartizioni()
		{			
			// Copies one grid row per partition into `_ram`, for `general.MAX_NUM_PARTIZIONI`
			// rows. The grid must hold at least that many rows, or `Rows[i]` fails. The byte
			// counter stays valid only while the limit is below 256.
			for(Byte i=0; i<general.MAX_NUM_PARTIZIONI; i++)
			{
				// Column 0 holds the partition text. `Convert.ToString` turns a null cell into an
				// empty string.
				_ram.Descrizioni.aree[i].descrizione = Convert.ToString(ultraGrid1.Rows[i].Cells[0].Value);
				
				// Column 1 holds the exit time. Bit 7 of that byte is then overwritten from column
				// 2, so a time whose own bit 7 is set loses that bit. For example, 5 with column 2
				// nonzero is passed to `SetBit(5, 7, true)`.
				_ram.Aree[i].tempo_uscita = Convert.ToByte(ultraGrid1.Rows[i].Cells[1].Value);
				// A zero in column 2 passes `false` to `SetBit` for bit 7. Any other value passes
				// `true`.
				if(Convert.ToByte(ultraGrid1.Rows[i].Cells[2].Value) == 0)
					_ram.Aree[i].tempo_uscita = myLib.general.SetBit(_ram.Aree[i].tempo_uscita, 7, false);
				else
					_ram.Aree[i].tempo_uscita = myLib.general.SetBit(_ram.Aree[i].tempo_uscita, 7, true);
				
				// The entry time follows the same pattern: the value comes from column 3 and its
				// bit 7 is driven by column 4.
				_ram.Aree[i].tempo_ingresso = Convert.ToByte(ultraGrid1.Rows[i].Cells[3].Value);
				if(Convert.ToByte(ultraGrid1.Rows[i].Cells[4].Value) == 0)
					_ram.Aree[i].tempo_ingresso = myLib.general.SetBit(_ram.Aree[i].tempo_ingresso, 7, false);
				else
					_ram.Aree[i].tempo_ingresso = myLib.general.SetBit(_ram.Aree[i].tempo_ingresso, 7, true);
				
				// The patrol time from column 5 is stored as is, with no flag bit.
				_ram.Aree[i].tempo_ronda = Convert.ToByte(ultraGrid1.Rows[i].Cells[5].Value);
				// The boolean options are read from `ultraDataSource1` by column index rather than
				// from the grid cells. Grid column numbers and data source column numbers must
				// therefore stay aligned.
				if(Convert.ToBoolean(ultraDataSource1.Rows[i].GetCellValue(6)))
					_ram.Aree[i].opzioni.autoreset = 1;
				else
					_ram.Aree[i].opzioni.autoreset = 0;
				
				// The layout of the remaining columns depends on firmware. Firmware not listed
				// here leaves warning time, timer and self-arm unchanged in `_ram`.
				switch(_Cliente.Firmware.Substring(0, 3))
				{
					// In firmware 1.0 there is no `reset_tel` column, so warning time, timer and
					// self-arm sit in columns 7, 8 and 9.
					case "1.0":
						_ram.Aree[i].tempo_preavviso = Convert.ToByte(ultraGrid1.Rows[i].Cells[7].Value);
						_ram.Aree[i].opzioni.timer = Convert.ToByte(ultraGrid1.Rows[i].Cells[8].Value);
						if(Convert.ToBoolean(ultraDataSource1.Rows[i].GetCellValue(9)))
							_ram.Aree[i].opzioni.self_arm = 1;
						else
							_ram.Aree[i].opzioni.self_arm = 0;
						break;

					// Firmware 2.0 to 6.0 put `reset_tel` in column 7, which moves warning time,
					// timer and self-arm one column right, to 8, 9 and 10.
					case "2.0":
					case "2.1":
					case "3.0":
					case "4.0":
					case "5.0":
					case "5.1":
					case "6.0":
						// Any true value maps to 1 and false maps to 0. The same mapping is used
						// for `autoreset` and `self_arm`.
						if(Convert.ToBoolean(ultraDataSource1.Rows[i].GetCellValue(7)))
							_ram.Aree[i].opzioni.reset_tel = 1;
						else
							_ram.Aree[i].opzioni.reset_tel = 0;
						_ram.Aree[i].tempo_preavviso = Convert.ToByte(ultraGrid1.Rows[i].Cells[8].Value);
						_ram.Aree[i].opzioni.timer = Convert.ToByte(ultraGrid1.Rows[i].Cells[9].Value);
						if(Convert.ToBoolean(ultraDataSource1.Rows[i].GetCellValue(10)))
							_ram.Aree[i].opzioni.self_arm = 1;
						else
							_ram.Aree[i].opzioni.self_arm = 0;
						break;
				}
			}
		}

		/// <summary>
		/// Loads the structure into the grid for the current page, then asks `_myMainForm` to
		/// rebuild the lists that page shows. For example, page 1 loads partitions and then
		/// refreshes partitions, events and message headers.
		/// </summary>
		private void StructToForm()
		{
			// Each page number here pairs with a writer in `riepilogo_generico_FormClosing`.
			// Adding a page means handling it in both switches.
			switch(_pagina)
			{
				case 1:
					StructToFormPartizioni();
					_myMainForm.aggiungiPartizioni(general.MAX_NUM_PARTIZIONI, true);
					_myMainForm.aggiungiEventi(general.MAX_NUM_EVENTI);
					_myMainForm.aggiungiIntestazioniMessaggi(general.MAX_NUM_INTESTAZIONI_MESSAGGI, true);
					break;
				case 2:
					StructToFormModiInserimento();
					_myMainForm.aggiungiModoInserimento(general.MAX_NUM_MODI_INS, true);
					_myMainForm.aggiungiEventi(general.MAX_NUM_EVENTI);
					_myMainForm.aggiungiIntestazioniMessaggi(general.MAX_NUM_INTESTAZIONI_MESSAGGI, true);
					break;
				case 3:
					StructToFormMacro();
					_myMainForm.aggiungiIntestazioniMessaggi(general.MAX_NUM_INTESTAZIONI_MESSAGGI, true);
					break;
				case 5:
					StructToFormCodici();
					_myMainForm.aggiungiCodici(general.MAX_NUM_CODICI, true);
					_myMainForm.aggiungiEventi(general.MAX_NUM_EVENTI);
					_myMainForm.aggiungiIntestazioniMessaggi(general.MAX_NUM_INTESTAZIONI_MESSAGGI, true);
					break;
				case 6:
					StructToFormChiavi();
					_myMainForm.aggiungiChiavi(general.MAX_NUM_CHIAVI, true);
					_myMainForm.aggiungiEventi(general.MAX_NUM_EVENTI);
					_myMainForm.aggiungiIntestazioniMessaggi(general.MAX_NUM_INTESTAZIONI_MESSAGGI, true);
					break;
				case 7:
					StructToFormTimers();
					_myMainForm.aggiungiTimers(general.MAX_NUM_TIMERS, true);
					break;
				case 8:
					StructToFormEventi();
					_myMainForm.aggiungiEventi(general.MAX_NUM_EVENTI);
					break;
				case 9:
					StructToFormTelefono();
					_myMainForm.aggiungiEventi(general.MAX_NUM_EVENTI);
					_myMainForm.aggiungiTelefono(general.MAX_NUM_TELEFONO, true);
					break;
				// Pages 12 and 13 load their data without refreshing any list on the main form.
				case 12:
					StructToFormZone();
					break;
				case 13:
					StructToFormUscite();
					break;
				// Pages not listed, such as 4, 10 and 11, are loaded as message rows by page
				// number.
				default:
					CaricaRigheMessaggi(_pagina);
					break;
			}
		}

		/// <summary>
		/// Saves the grid back into the structure when the window closes. Pages 12, 13 and any
		/// unlisted page fall to `FormToStruct`.
		/// </summary>
		private void riepilogo_generico_FormClosing(object sender, System.Windows.Forms.FormClosingEventArgs e)
		{
			switch (_pagina)
			{
				// Page 1 also refreshes the event list on the main form after saving.
				case 1:
					formToStructAree();
					_myMainForm.aggiungiEventi(general.MAX_NUM_EVENTI);
					break;
				case 7:
					formToStructTimers();
					break;
				case 5:
					formToStructCodici();
					break;
				case 6:
					formToStructChiavi();
					break;
				case 9:
					formToStructTelefono();
					break;
				case 3:
					formToStructMacro();
					break;
				case 2:
					formToStructModiInserimento();
					break;
				case 8:
					formToStructEventi(_dettaglio);
					break;
				// `_dettaglio` is passed only for page 8. Other pages save without it.
				default:
					FormToStruct();
					break;
			}
		}

		/// <summary>
		/// An event counts as miscellaneous when its index is strictly above a firmware-dependent
		/// limit. The limit index itself is not miscellaneous.
		/// </summary>
		private bool isEventoMiscelannea(int evento)
		{
			bool result = false;

			// Firmware up to 5.0 measures from `IDX_SUPERTASTO`. Firmware 5.1, 6.0 and any unknown
			// version measure from `IDX_TEST_PERIODICI`.
			switch (_Cliente.Firmware.Substring(0, 3))
			{
				case "1.0":
				case "2.0":
				case "2.1":
				case "3.0":
				case "4.0":
				case "5.0":
					result = (evento > general.IDX_SUPERTASTO);
					break;
				case "5.1":
				case "6.0":
					result = (evento > general.IDX_TEST_PERIODICI);
					break;
				default:
					result = (evento > general.IDX_TEST_PERIODICI);
					break;
			}
	
			return result;
		}

		/// <summary>
		/// Returns the automatic message number for an event, or 0 for the events the branches
		/// below exclude. `TipoEvento` is the event index. `Indice` is measured against the summed
		/// block sizes, and only the miscellaneous path uses it.
		/// </summary>
		private int calcolaMessaggioAutomatico(int Indice, int TipoEvento)
		{
			int result = 0;

			int miscellanea; //evento minimo della miscellanea
			int offset = 0;

			// Every branch sets `result`, so the starting value of 0 is always overwritten.
			switch (_Cliente.Firmware.Substring(0, 3))
			{
				case "1.0":
				case "2.0":
				case "2.1":
				case "3.0":
					// Old firmware numbers messages as event index plus one. For example, event 4
					// gets message 5.
					result = TipoEvento + 1;
					break;

				case "4.0":
					// Firmware 4.0 and 5.0 number miscellaneous events from 33 onward. All other
					// events use index plus one.
					if (isEventoMiscelannea(TipoEvento))
					{
						//calcolo il numero del primo elemento della miscellanea
						miscellanea = Convert.ToInt16(general.MAX_NUM_ZONE +
													  general.MAX_NUM_ZONE_DOUBLING +
													  general.MAX_NUM_ZONE +
													  general.MAX_NUM_PARTIZIONI +
													  general.MAX_NUM_PARTIZIONI +
													  general.MAX_NUM_PARTIZIONI +
													  general.MAX_NUM_ZONE +
													  general.MAX_NUM_ZONE_DOUBLING +
													  general.MAX_NUM_ZONE +
													  general.MAX_NUM_ZONE_DOUBLING +
													  general.MAX_NUM_PARTIZIONI +
													  general.MAX_NUM_PARTIZIONI +
													  general.MAX_NUM_PARTIZIONI +
													  general.MAX_NUM_PARTIZIONI +
													  general.MAX_NUM_PARTIZIONI +
													  general.MAX_NUM_PARTIZIONI +
													  general.MAX_NUM_PARTIZIONI +
													  general.MAX_NUM_PARTIZIONI +
													  general.MAX_NUM_PARTIZIONI +
													  general.MAX_NUM_PARTIZIONI +
													  general.MAX_NUM_PARTIZIONI +
													  general.MAX_NUM_PARTIZIONI +
													  general.MAX_NUM_PARTIZIONI +
													  general.MAX_NUM_CODICI +
													  general.MAX_NUM_CHIAVI +
													  general.MAX_NUM_TASTIERE +
													  general.MAX_NUM_PROXI +
													  general.MAX_NUM_PARTIZIONI +
													  general.MAX_NUM_PARTIZIONI +
													  general.MAX_NUM_TELEFONO +
													  general.MAX_NUM_TIMERS +
													  general.MAX_NUM_TASTIERE +
													  general.MAX_NUM_MODI_INS +
													  general.MAX_NUM_PROGRAMMABILE + 3);//3 tipi macro
					
					// `miscellanea` is the position of the first miscellaneous entry. Its distance
					// from `Indice` is added to 33, so the first entry gets 33 and the third gets
					// 35. `Convert.ToInt16` throws `OverflowException` if the summed limits exceed
					// the `Int16` range.
					result = (33 + Indice - miscellanea);
				}
				else result = TipoEvento + 1;
				break;
				// This branch repeats the 4.0 calculation term for term.
				case "5.0":
				if (isEventoMiscelannea(TipoEvento))
				{
					//calcolo il numero del primo elemento della miscellanea
					miscellanea = Convert.ToInt16(general.MAX_NUM_ZONE +
												  general.MAX_NUM_ZONE_DOUBLING +
												  general.MAX_NUM_ZONE +
												  general.MAX_NUM_PARTIZIONI +
												  general.MAX_NUM_PARTIZIONI +
												  general.MAX_NUM_PARTIZIONI +
												  general.MAX_NUM_ZONE +
												  general.MAX_NUM_ZONE_DOUBLING +
												  general.MAX_NUM_ZONE +
												  general.MAX_NUM_ZONE_DOUBLING +
												  general.MAX_NUM_PARTIZIONI +
												  general.MAX_NUM_PARTIZIONI +
												  general.MAX_NUM_PARTIZIONI +
												  general.MAX_NUM_PARTIZIONI +
												  general.MAX_NUM_PARTIZIONI +
												  general.MAX_NUM_PARTIZIONI +
												  general.MAX_NUM_PARTIZIONI +
												  general.MAX_NUM_PARTIZIONI +
												  general.MAX_NUM_PARTIZIONI +
												  general.MAX_NUM_PARTIZIONI +
												  general.MAX_NUM_PARTIZIONI +
												  general.MAX_NUM_PARTIZIONI +
												  general.MAX_NUM_PARTIZIONI +
												  general.MAX_NUM_CODICI +
												  general.MAX_NUM_CHIAVI +
												  general.MAX_NUM_TASTIERE +
												  general.MAX_NUM_PROXI +
												  general.MAX_NUM_PARTIZIONI +
												  general.MAX_NUM_PARTIZIONI +
												  general.MAX_NUM_TELEFONO +
												  general.MAX_NUM_TIMERS +
												  general.MAX_NUM_TASTIERE +
												  general.MAX_NUM_MODI_INS +
												  general.MAX_NUM_PROGRAMMABILE + 3);//3 tipi macro
					
					result = (33 + Indice - miscellanea);
				}
				else result = TipoEvento + 1;
				break;
				// Firmware 5.1 adds 15 + 4 to the start of the miscellaneous block. Some positions
				// inside it are excluded or shifted.
				case "5.1":
				if (isEventoMiscelannea(TipoEvento))
				{
					//calcolo il numero del primo elemento della miscellanea
					miscellanea = Convert.ToInt16(general.MAX_NUM_ZONE +
												  general.MAX_NUM_ZONE_DOUBLING +
												  general.MAX_NUM_ZONE +
												  general.MAX_NUM_PARTIZIONI +
												  general.MAX_NUM_PARTIZIONI +
												  general.MAX_NUM_PARTIZIONI +
												  general.MAX_NUM_ZONE +
												  general.MAX_NUM_ZONE_DOUBLING +
												  general.MAX_NUM_ZONE +
												  general.MAX_NUM_ZONE_DOUBLING +
												  general.MAX_NUM_PARTIZIONI +
												  general.MAX_NUM_PARTIZIONI +
												  general.MAX_NUM_PARTIZIONI +
												  general.MAX_NUM_PARTIZIONI +
												  general.MAX_NUM_PARTIZIONI +
												  general.MAX_NUM_PARTIZIONI +
												  general.MAX_NUM_PARTIZIONI +
												  general.MAX_NUM_PARTIZIONI +
												  general.MAX_NUM_PARTIZIONI +
												  general.MAX_NUM_PARTIZIONI +
												  general.MAX_NUM_PARTIZIONI +
												  general.MAX_NUM_PARTIZIONI +
												  general.MAX_NUM_PARTIZIONI +
												  general.MAX_NUM_PARTIZIONI +
												  general.MAX_NUM_CODICI +
												  general.MAX_NUM_CHIAVI +
												  general.MAX_NUM_TASTIERE +
												  general.MAX_NUM_PROXI +
												  general.MAX_NUM_PARTIZIONI +
												  general.MAX_NUM_PARTIZIONI +
												  general.MAX_NUM_TELEFONO +
												  general.MAX_NUM_TIMERS +
												  general.MAX_NUM_TASTIERE +
												  general.MAX_NUM_MODI_INS +
												  general.MAX_NUM_PROGRAMMABILE + 3 + 15 + 4);//3 tipi macro
					
					// Positions 11 and 17 inside the block return 0. All other positions get 33
					// plus the position, minus a shift.
					switch (Indice - miscellanea)
					{
						case 11://test periodici
							result = 0;
							break;
						case 17://test periodici
							result = 0;
							break;
						default:
							// The three checks run in order, and the last one that holds wins.
							// Positions 0–10 shift by 0, 12–16 by 2, 18–25 by 4, and 26 onward by
							// 3. For example, position 10 gives 43, position 18 gives 47, and
							// position 26 gives 56.
							if ((Indice - miscellanea) >= 12)
								offset = 2;
							if ((Indice - miscellanea) >= 18)
								offset = 4;
							if ((Indice - miscellanea) >= 26)
								offset = 3;
							result = (33 + (Indice - miscellanea - offset));
							break;
					}
					
				}
				else
				{
					// The event indexes depend on the firmware (set by InizializzaVariabili), so
					// they are compared one by one.
					if (TipoEvento == general.IDX_PANICO)
						result = 0;
					else if (TipoEvento == general.IDX_TEST_PERIODICI)
						result = TipoEvento + 24;
					else
						result = TipoEvento + 1;
				}
				break;
				// Firmware 6.0 uses a wider block, with more excluded positions and different
				// shift thresholds.
				case "6.0":
				if (isEventoMiscelannea(TipoEvento))
				{
					//calcolo il numero del primo elemento della miscellanea
					miscellanea = Convert.ToInt16(general.MAX_NUM_ZONE +
												  general.MAX_NUM_ZONE_DOUBLING +
												  general.MAX_NUM_ZONE +
												  general.MAX_NUM_PARTIZIONI +
												  general.MAX_NUM_PARTIZIONI +
												  general.MAX_NUM_PARTIZIONI +
												  general.MAX_NUM_ZONE +
												  general.MAX_NUM_ZONE_DOUBLING +
												  general.MAX_NUM_ZONE +
												  general.MAX_NUM_ZONE_DOUBLING +
												  general.MAX_NUM_PARTIZIONI +
												  general.MAX_NUM_PARTIZIONI +
												  general.MAX_NUM_PARTIZIONI +
												  general.MAX_NUM_PARTIZIONI +
												  general.MAX_NUM_PARTIZIONI +
												  general.MAX_NUM_PARTIZIONI +
												  general.MAX_NUM_PARTIZIONI +
												  general.MAX_NUM_PARTIZIONI +
												  general.MAX_NUM_PARTIZIONI +
												  general.MAX_NUM_PARTIZIONI +
												  general.MAX_NUM_PARTIZIONI +
												  general.MAX_NUM_PARTIZIONI +
												  general.MAX_NUM_PARTIZIONI +
												  general.MAX_NUM_PARTIZIONI +
												  general.MAX_NUM_CODICI +
												  general.MAX_NUM_CHIAVI +
												  general.MAX_NUM_TASTIERE +
												  general.MAX_NUM_PROXI +
												  general.MAX_NUM_PARTIZIONI +
												  general.MAX_NUM_PARTIZIONI +
												  general.MAX_NUM_TELEFONO +
												  general.MAX_NUM_TIMERS +
												  general.MAX_NUM_TASTIERE +
												  general.MAX_NUM_MODI_INS +
												  general.MAX_NUM_PROGRAMMABILE + 3 + 15 + 4);//3 tipi macro
					
					// Positions 11, 12, 18 and 19 return 0. The others are shifted, as worked out
					// below.
					switch (Indice - miscellanea)
					{
						case 11://disarm area - test periodici
						case 12://test periodici pt5
						case 18://test periodici aree
						case 19://test periodici
							result = 0;
							break;
						default:
							// The last check that holds wins. Positions 0–10 shift by 0, 13–19 by
							// 2, 20–27 by 4, and 28 onward by 3. For example, position 13 gives
							// 44, position 20 gives 49, and position 28 gives 58.
							if ((Indice - miscellanea) >= 13)
								offset = 2;
							if ((Indice - miscellanea) >= 20)
								offset = 4;
							if ((Indice - miscellanea) >= 28)
								offset = 3;
							result = (33 + (Indice - miscellanea - offset));
							break;
					}
					
				}
				else
				{
					// The order of these checks matters. `IDX_TEST_PERIODICI` is matched before
					// the greater-than test, so it gets +23 even when it lies above
					// `IDX_DISARM_AREA`. For example, an event two above `IDX_DISARM_AREA` keeps
					// its own index, while one below it gets +1.
					if (TipoEvento == general.IDX_DISARM_AREA)
						result = 0;
					else if (TipoEvento == general.IDX_PANICO)
						result = 0;
					else if (TipoEvento == general.IDX_TEST_PERIODICI)
						result = TipoEvento + 23;
					//gli eventi successivi a DISARM_AREA sono slittati di uno.
					else if (TipoEvento > general.IDX_DISARM_AREA)
						result = TipoEvento;
					else
						result = TipoEvento + 1;
				}
				break;
				
				// Unknown firmware is numbered exactly like 6.0, both inside and outside the
				// miscellaneous block.
				default:
				if (isEventoMiscelannea(TipoEvento))
				{
					//calcolo il numero del primo elemento della miscellanea
					miscellanea = Convert.ToInt16(general.MAX_NUM_ZONE +
												  general.MAX_NUM_ZONE_DOUBLING +
												  general.MAX_NUM_ZONE +
												  general.MAX_NUM_PARTIZIONI +
												  general.MAX_NUM_PARTIZIONI +
												  general.MAX_NUM_PARTIZIONI +
												  general.MAX_NUM_ZONE +
												  general.MAX_NUM_ZONE_DOUBLING +
												  general.MAX_NUM_ZONE +
												  general.MAX_NUM_ZONE_DOUBLING +
												  general.MAX_NUM_PARTIZIONI +
												  general.MAX_NUM_PARTIZIONI +
												  general.MAX_NUM_PARTIZIONI +
												  general.MAX_NUM_PARTIZIONI +
												  general.MAX_NUM_PARTIZIONI +
												  general.MAX_NUM_PARTIZIONI +
												  general.MAX_NUM_PARTIZIONI +
												  general.MAX_NUM_PARTIZIONI +
												  general.MAX_NUM_PARTIZIONI +
												  general.MAX_NUM_PARTIZIONI +
												  general.MAX_NUM_PARTIZIONI +
												  general.MAX_NUM_PARTIZIONI +
												  general.MAX_NUM_PARTIZIONI +
												  general.MAX_NUM_PARTIZIONI +
												  general.MAX_NUM_CODICI +
												  general.MAX_NUM_CHIAVI +
												  general.MAX_NUM_TASTIERE +
												  general.MAX_NUM_PROXI +
												  general.MAX_NUM_PARTIZIONI +
												  general.MAX_NUM_PARTIZIONI +
												  general.MAX_NUM_TELEFONO +
												  general.MAX_NUM_TIMERS +
												  general.MAX_NUM_TASTIERE +
												  general.MAX_NUM_MODI_INS +
												  general.MAX_NUM_PROGRAMMABILE + 3 + 15 + 4);//3 tipi macro
					
					switch (Indice - miscellanea)
					{
						case 11://disarm area - test periodici
						case 12://test periodici pt5
						case 18://test periodici aree
						case 19://test periodici
							result = 0;
							break;
						default:
							if ((Indice - miscellanea) >= 13)
								offset = 2;
							if ((Indice - miscellanea) >= 20)
								offset = 4;
							if ((Indice - miscellanea) >= 28)
								offset = 3;
							result = (33 + (Indice - miscellanea - offset));
							break;
					}
					
				}
				else
				{
					if (TipoEvento == general.IDX_DISARM_AREA)
						result = 0;
					else if (TipoEvento == general.IDX_PANICO)
						result = 0;
					else if (TipoEvento == general.IDX_TEST_PERIODICI)
						result = TipoEvento + 23;
					//gli eventi successivi a DISARM_AREA sono slittati di uno.
					else if (TipoEvento > general.IDX_DISARM_AREA)
						result = TipoEvento;
					else
						result = TipoEvento + 1;
				}
				break;
			}

			return result;
		}

		//------------------------------------------------------------------------------------------------------------
	
	}
}
