/*
 * Builds a popup list (pnlListaOggetti, filled through ultraDataSource2 and shown in
 * GridListaOggetti) of the codes, scenarios, events or zones that refer to the row clicked in
 * ultraGrid1, and copies zone, output and phone settings between entries of the shared _ram
 * structures. ultraGrid1_ClickCellButton picks the filler from _pagina, the clicked column and the
 * first three characters of _Cliente.Firmware. Each filler clears the rows and columns, rebuilds
 * the "RIGHE" band with captions from the string table (CercaStringa), scans _ram and adds one
 * placeholder row when nothing matched. The copy helpers write straight into _ram, and the menu
 * handlers record the source key in sKeyCopy and reset sKeyPaste.
 */
using System;
using System.Windows.Forms;
using Infragistics.Win.UltraWinGrid;
using Infragistics.Win.UltraWinDataSource;
using Infragistics.Win;


namespace Centrale5
{

	public partial class riepilogo_generico : System.Windows.Forms.Form
	{
		private void ImpostaPannelloListaEventi(int index, int IDUscita)
		{
			// Unlike the code, scenario and zone lists, the event list shows the delete-all
			// control. Each firmware family then gets its own filler, and any prefix not listed
			// uses the 6.0 filler.
			this.lntEliminaTutti.Visible = true;
			switch (_Cliente.Firmware.Substring(0, 3))
			{
				case "1.0":
				case "2.0":
				case "2.1":
					ImpostaPannelloListaEventi_1_2(index, IDUscita);
					break;
				case "3.0":
					ImpostaPannelloListaEventi_3(index, IDUscita);
					break;
				case "4.0":
				case "5.0":
					ImpostaPannelloListaEventi_4(index, IDUscita);
					break;
				case "5.1":
					ImpostaPannelloListaEventi_51(index, IDUscita);
					break;
				case "6.0":
					ImpostaPannelloListaEventi_60(index, IDUscita);
					break;
				default:
					ImpostaPannelloListaEventi_60(index, IDUscita);
					break;
			}
		}

		/// <summary>
		/// Lists every code whose out_enable bitmap has the bit for output IDUscita set. Negative
		/// IDs map into byte 0 and IDs from zero up map into byte 1 onward.
		/// </summary>
		private void ImpostaPannelloListaCodici(int index, int IDUscita)
		{
			byte iByte = 0;
			byte bBit = 0;

			// The panel sits 170 pixels below the top of ultraGrid1, aligned to its left edge, and
			// is made visible before it is filled.
			this.lntEliminaTutti.Visible = false;

			this.pnlListaOggetti.Left = this.ultraGrid1.Left;
			this.pnlListaOggetti.Top = 170 + this.ultraGrid1.Top;
			this.pnlListaOggetti.Visible = true;


			// Rows are cleared before columns, so that rows from a wider layout, such as the
			// seven-column phone list, do not linger. The band must be keyed "RIGHE" because the
			// grid layout is looked up by that key just below.
			ultraDataSource2.Rows.Clear();
			ultraDataSource2.Band.Key = "RIGHE";

			ultraDataSource2.Band.Columns.Clear();

			ultraDataSource2.Band.Columns.Add("_DESCRIZIONE");
			ultraDataSource2.Band.Columns["_DESCRIZIONE"].ReadOnly = DefaultableBoolean.True;
			GridListaOggetti.DisplayLayout.Bands["RIGHE"].Columns["_DESCRIZIONE"].Header.Caption = myLib.StringheFunct.CercaStringa(9765, _datiglob.StringheGlobali, 0);
			GridListaOggetti.DisplayLayout.Bands["RIGHE"].Columns["_DESCRIZIONE"].Width = 440;

			// Example: IDUscita -3 becomes 2, which is bit 2 of byte 0.
			if (IDUscita < 0)
			{
				IDUscita = IDUscita * -1 - 1;
				iByte = 0;
				bBit = Convert.ToByte(IDUscita);
			}
			else
			{
				// Shifts to one-based, so byte = ceil(n/8) and bit = (n-1) mod 8. Example: 0
				// becomes n=1, which is byte 1 bit 0. 7 becomes n=8, which is byte 1 bit 7 via the
				// exact-multiple branch. 8 becomes n=9, which is byte 2 bit 0.
				IDUscita = IDUscita + 1;
				if ((IDUscita % 8) == 0)
				{
					iByte = Convert.ToByte(IDUscita / 8);
					bBit = 7;
				}
				else
				{
					iByte = Convert.ToByte((IDUscita / 8) + 1);
					bBit = Convert.ToByte((IDUscita % 8) - 1);
				}
			}

			bool bCode = false;
			// Scans all MAX_NUM_CODICI codes and adds their descriptions in index order. bCode
			// records whether at least one matched.
			for (int ii = 0; ii < general.MAX_NUM_CODICI; ii++)
			{
				if (myLib.general.IsBitSet(_ram.Codici[ii].out_enable[iByte], bBit))
				{
					bCode = true;
					ultraDataSource2.Rows.Add(_ram.Descrizioni.codici[ii].descrizione);
				}
			}

			// With no match, a single localized message row is shown so the panel is never empty.
			if (!bCode)
				ultraDataSource2.Rows.Add(myLib.StringheFunct.CercaStringa(9395, _datiglob.StringheGlobali, 105));

		}

		/// <summary>
		/// Lists the scenarios (ModoIns entries) whose uscita byte equals the number encoded from
		/// IDUscita.
		/// </summary>
		private void ImpostaPannelloListaScenari(int index, int IDUscita)
		{
			byte iByte = 0;
			byte bBit = 0;

			this.pnlListaOggetti.Left = this.ultraGrid1.Left;
			this.pnlListaOggetti.Top = 170 + this.ultraGrid1.Top;
			this.pnlListaOggetti.Visible = true;
			this.lntEliminaTutti.Visible = false;


			ultraDataSource2.Rows.Clear();
			ultraDataSource2.Band.Key = "RIGHE";

			ultraDataSource2.Band.Columns.Clear();

			ultraDataSource2.Band.Columns.Add("_DESCRIZIONE");
			ultraDataSource2.Band.Columns["_DESCRIZIONE"].ReadOnly = DefaultableBoolean.True;
			GridListaOggetti.DisplayLayout.Bands["RIGHE"].Columns["_DESCRIZIONE"].Header.Caption = myLib.StringheFunct.CercaStringa(25008, _datiglob.StringheGlobali, 102);
			GridListaOggetti.DisplayLayout.Bands["RIGHE"].Columns["_DESCRIZIONE"].Width = 440;

			// Negative IDs are numbered after the zones and the others from one. Example: -1 gives
			// MAX_NUM_ZONE + 1, and 0 gives 1. Convert.ToByte below throws OverflowException if
			// the result exceeds 255.
			if (IDUscita < 0)
				IDUscita = general.MAX_NUM_ZONE + IDUscita * -1;
			else
				IDUscita = IDUscita + 1;

			bool bCode = false;
			for (int ii = 0; ii < general.MAX_NUM_MODI_INS; ii++)
			{
				if (_ram.ModoIns[ii].uscita == Convert.ToByte(IDUscita))
				{
					bCode = true;
					ultraDataSource2.Rows.Add(_ram.Descrizioni.modins[ii].descrizione);
				}
			}

			if (!bCode)
				ultraDataSource2.Rows.Add(myLib.StringheFunct.CercaStringa(25008, _datiglob.StringheGlobali, 103));

		}

		/// <summary>
		/// Lists every event, including the zone-ranged ones expanded per zone, whose on or off
		/// phone bitmask has bit IDTelefono set. Each match adds one row per side.
		/// </summary>
		private void ImpostaPannelloListaEventiTelefono(byte IDTelefono)
		{
			int x = 0;
			int i = 0;
			string sDescrizione = "";
			string sEvento = "";

			// The delete-all control is shown for this list, as it is for the output event list.
			this.lntEliminaTutti.Visible = true;

			this.pnlListaOggetti.Left = this.ultraGrid1.Left;
			this.pnlListaOggetti.Top = 170 + this.ultraGrid1.Top;
			this.pnlListaOggetti.Visible = true;

			ultraDataSource2.Rows.Clear();
			ultraDataSource2.Band.Key = "RIGHE";

			ultraDataSource2.Band.Columns.Clear();

			// Columns are added in the same order as the values passed to Rows.Add later: label,
			// description, check box, event index, phone, on/off side, kind.
			ultraDataSource2.Band.Columns.Add("_OPERAZIONE");
			ultraDataSource2.Band.Columns["_OPERAZIONE"].ReadOnly = DefaultableBoolean.True;
			ultraDataSource2.Band.Columns.Add("_DESCRIZIONE");
			ultraDataSource2.Band.Columns["_DESCRIZIONE"].ReadOnly = DefaultableBoolean.True;
			ultraDataSource2.Band.Columns.Add("_SPUNTA");
			ultraDataSource2.Band.Columns["_SPUNTA"].ReadOnly = DefaultableBoolean.True;
			ultraDataSource2.Band.Columns.Add("_CONTA");
			ultraDataSource2.Band.Columns["_CONTA"].ReadOnly = DefaultableBoolean.True;
			ultraDataSource2.Band.Columns.Add("_IDTEL");
			ultraDataSource2.Band.Columns["_IDTEL"].ReadOnly = DefaultableBoolean.True;
			ultraDataSource2.Band.Columns.Add("_ONOFF");
			ultraDataSource2.Band.Columns["_ONOFF"].ReadOnly = DefaultableBoolean.True;
			ultraDataSource2.Band.Columns.Add("_TIPO");
			ultraDataSource2.Band.Columns["_TIPO"].ReadOnly = DefaultableBoolean.True;

			GridListaOggetti.DisplayLayout.Bands["RIGHE"].Columns["_OPERAZIONE"].Header.Caption = "";
			GridListaOggetti.DisplayLayout.Bands["RIGHE"].Columns["_DESCRIZIONE"].Header.Caption = myLib.StringheFunct.CercaStringa(9192, _datiglob.StringheGlobali, 0);

			GridListaOggetti.DisplayLayout.Bands["RIGHE"].Columns["_OPERAZIONE"].Width = 100;
			GridListaOggetti.DisplayLayout.Bands["RIGHE"].Columns["_DESCRIZIONE"].Width = 340;
			GridListaOggetti.DisplayLayout.Bands["RIGHE"].Columns["_SPUNTA"].Width = 60;

			GridListaOggetti.DisplayLayout.Bands["RIGHE"].Columns["_SPUNTA"].Style = ColumnStyle.CheckBox;
			GridListaOggetti.DisplayLayout.Bands["RIGHE"].Columns["_SPUNTA"].Header.Caption = myLib.StringheFunct.CercaStringa(9201, _datiglob.StringheGlobali, 0);

			// The last four columns are hidden. Per row they keep the event index, the phone ID,
			// "on" or "off", and the tag "telefono".
			GridListaOggetti.DisplayLayout.Bands["RIGHE"].Columns["_CONTA"].Hidden = true;
			GridListaOggetti.DisplayLayout.Bands["RIGHE"].Columns["_IDTEL"].Hidden = true;
			GridListaOggetti.DisplayLayout.Bands["RIGHE"].Columns["_ONOFF"].Hidden = true;
			GridListaOggetti.DisplayLayout.Bands["RIGHE"].Columns["_TIPO"].Hidden = true;

			bool bCode = false;
			// x is the event type, and i is the running index into the event array. i advances by
			// one for each single event and by iFine - iInizio for each ranged type, whether or
			// not the zone passes isZona.
			for (int ii = 0; ii < general.MAX_NUM_INT_EVENTI; ii++)
			{
				x = ii;
				// The event name comes from a different string table section per firmware family.
				// From 5.1 onward the item offset starts at 500 instead of 100.
				if (_Cliente.Firmware.Substring(0, 3) == "1.0" || _Cliente.Firmware.Substring(0, 3) == "2.0" || _Cliente.Firmware.Substring(0, 3) == "2.1")
					sEvento = myLib.StringheFunct.CercaStringa(9150, _datiglob.StringheGlobali, 100 + x);
				else if (_Cliente.Firmware.Substring(0, 3) == "3.0")
					sEvento = myLib.StringheFunct.CercaStringa(9500, _datiglob.StringheGlobali, 100 + x);
				else if (_Cliente.Firmware.Substring(0, 3) == "4.0")
					sEvento = myLib.StringheFunct.CercaStringa(9709, _datiglob.StringheGlobali, 100 + x);
				else if (_Cliente.Firmware.Substring(0, 3) == "5.0")
					sEvento = myLib.StringheFunct.CercaStringa(9709, _datiglob.StringheGlobali, 100 + x);
				else if (_Cliente.Firmware.Substring(0, 3) == "5.1")
					sEvento = myLib.StringheFunct.CercaStringa(9830, _datiglob.StringheGlobali, 500 + x);
				else if (_Cliente.Firmware.Substring(0, 3) == "6.0")
					sEvento = myLib.StringheFunct.CercaStringa(9864, _datiglob.StringheGlobali, 500 + x);




				short iInizio = 0;
				short iFine = 0;
				short iIndice = 0;
				short iDoublingDeltaIndex = 0;
				// DeterminaLUBound gives the zone range [iInizio, iFine) for this event type, and
				// DeterminaLUBound1 gives the array base iIndice. Both ends zero means a single,
				// non-ranged event.
				DeterminaLUBound(x, ref iInizio, ref iFine);
				DeterminaLUBound1(x, ref iIndice, ref iDoublingDeltaIndex);

				// Firmware 4.0, 5.0, 5.1 and 6.0 keep the phone masks in evento4
				// (numtel_on/numtel_off). Every other prefix reads the older eventi fields.
				if (_Cliente.Firmware.Substring(0, 3) == "4.0" || _Cliente.Firmware.Substring(0, 3) == "5.0" || _Cliente.Firmware.Substring(0, 3) == "5.1" || _Cliente.Firmware.Substring(0, 3) == "6.0")
				{
					if (iInizio == 0 && iFine == 0)
					{
						sDescrizione = sEvento;
						// The on mask is checked first and then the off mask, so one event can
						// yield two rows, labelled by items 102 and 103.
						if (myLib.general.IsBitSet16(_ram.evento4[i].numtel_on.num, IDTelefono))
						{
							bCode = true;
							ultraDataSource2.Rows.Add(myLib.StringheFunct.CercaStringa(9395, _datiglob.StringheGlobali, 102), sDescrizione, "", i, IDTelefono, "on", "telefono");
						}
						if (myLib.general.IsBitSet16(_ram.evento4[i].numtel_off.num, IDTelefono))
						{
							bCode = true;
							ultraDataSource2.Rows.Add(myLib.StringheFunct.CercaStringa(9395, _datiglob.StringheGlobali, 103), sDescrizione, "", i, IDTelefono, "off", "telefono");
						}
						i++;
					}
					else
					{
						// Ranged events sit at k + iIndice. Only zones for which isZona(x, k)
						// holds are listed, and the description gets the zone text appended.
						for (int k = iInizio; k < iFine; k++)
						{
							if (isZona(x, k))
							{
								if (myLib.general.IsBitSet16(_ram.evento4[k + iIndice].numtel_on.num, IDTelefono))
								{
									bCode = true;
									sDescrizione = sEvento + " - " + CodificaDescrizioneEventi(x, k);
									ultraDataSource2.Rows.Add(myLib.StringheFunct.CercaStringa(9395, _datiglob.StringheGlobali, 102), sDescrizione, "", k + iIndice, IDTelefono, "on", "telefono");
								}
								// Zone alarm and zone exclusion events of doubled zones have a
								// second entry MAX_NUM_ZONE slots further on. It is described
								// through the zone number offset by MAX_NUM_ZONE_DOUBLING.
								if (x == general.IDX_ALLARME_ZONA || x == general.IDX_ESCLUSIONE_ZONA)
								{
									if (isDouble(k))
									{
										if (myLib.general.IsBitSet16(_ram.evento4[k + iIndice + general.MAX_NUM_ZONE].numtel_on.num, IDTelefono))
										{
											bCode = true;
											sDescrizione = sEvento + " - " + CodificaDescrizioneEventi(x, k + general.MAX_NUM_ZONE_DOUBLING);
											ultraDataSource2.Rows.Add(myLib.StringheFunct.CercaStringa(9395, _datiglob.StringheGlobali, 102), sDescrizione, "", k + iIndice + general.MAX_NUM_ZONE, IDTelefono, "on", "telefono");
										}
									}
								}

								// The off side repeats the same primary and doubled checks, in the
								// same order, against numtel_off.
								if (myLib.general.IsBitSet16(_ram.evento4[k + iIndice].numtel_off.num, IDTelefono))
								{
									bCode = true;
									sDescrizione = sEvento + " - " + CodificaDescrizioneEventi(x, k);
									ultraDataSource2.Rows.Add(myLib.StringheFunct.CercaStringa(9395, _datiglob.StringheGlobali, 103), sDescrizione, "", k + iIndice, IDTelefono, "off", "telefono");
								}
								if (x == general.IDX_ALLARME_ZONA || x == general.IDX_ESCLUSIONE_ZONA)
								{
									if (isDouble(k))
									{
										if (myLib.general.IsBitSet16(_ram.evento4[k + iIndice + general.MAX_NUM_ZONE].numtel_off.num, IDTelefono))
										{
											bCode = true;
											sDescrizione = sEvento + " - " + CodificaDescrizioneEventi(x, k + general.MAX_NUM_ZONE_DOUBLING);
											ultraDataSource2.Rows.Add(myLib.StringheFunct.CercaStringa(9395, _datiglob.StringheGlobali, 103), sDescrizione, "", k + iIndice + general.MAX_NUM_ZONE, IDTelefono, "off", "telefono");
										}
									}
								}
							}
							i++;
						}
					}
				}
				else
				{
					// Older firmware keeps the same layout but takes the on mask from
					// numtelOn_classCode and the off mask from numtelOff_loggable.
					if (iInizio == 0 && iFine == 0)
					{
						sDescrizione = sEvento;
						if (myLib.general.IsBitSet16(_ram.eventi[i].numtelOn_classCode, IDTelefono))
						{
							bCode = true;
							ultraDataSource2.Rows.Add(myLib.StringheFunct.CercaStringa(9395, _datiglob.StringheGlobali, 102), sDescrizione, "", i, IDTelefono, "on", "telefono");
						}
						if (myLib.general.IsBitSet16(_ram.eventi[i].numtelOff_loggable, IDTelefono))
						{
							bCode = true;
							ultraDataSource2.Rows.Add(myLib.StringheFunct.CercaStringa(9395, _datiglob.StringheGlobali, 103), sDescrizione, "", i, IDTelefono, "off", "telefono");
						}
						i++;
					}
					else
					{
						for (int k = iInizio; k < iFine; k++)
						{
							if (isZona(x, k))
							{
								if (myLib.general.IsBitSet16(_ram.eventi[k + iIndice].numtelOn_classCode, IDTelefono))
								{
									bCode = true;
									sDescrizione = sEvento + " - " + CodificaDescrizioneEventi(x, k);
									ultraDataSource2.Rows.Add(myLib.StringheFunct.CercaStringa(9395, _datiglob.StringheGlobali, 102), sDescrizione, "", k + iIndice, IDTelefono, "on", "telefono");
								}
								if (x == general.IDX_ALLARME_ZONA || x == general.IDX_ESCLUSIONE_ZONA)
								{
									if (isDouble(k))
									{
										if (myLib.general.IsBitSet16(_ram.eventi[k + iIndice + general.MAX_NUM_ZONE].numtelOn_classCode, IDTelefono))
										{
											bCode = true;
											sDescrizione = sEvento + " - " + CodificaDescrizioneEventi(x, k + general.MAX_NUM_ZONE_DOUBLING);
											ultraDataSource2.Rows.Add(myLib.StringheFunct.CercaStringa(9395, _datiglob.StringheGlobali, 102), sDescrizione, "", k + iIndice + general.MAX_NUM_ZONE, IDTelefono, "on", "telefono");
										}
									}
								}

								if (myLib.general.IsBitSet16(_ram.eventi[k + iIndice].numtelOff_loggable, IDTelefono))
								{
									bCode = true;
									sDescrizione = sEvento + " - " + CodificaDescrizioneEventi(x, k);
									ultraDataSource2.Rows.Add(myLib.StringheFunct.CercaStringa(9395, _datiglob.StringheGlobali, 103), sDescrizione, "", k + iIndice, IDTelefono, "off", "telefono");
								}
								if (x == general.IDX_ALLARME_ZONA || x == general.IDX_ESCLUSIONE_ZONA)
								{
									if (isDouble(k))
									{
										if (myLib.general.IsBitSet16(_ram.eventi[k + iIndice + general.MAX_NUM_ZONE].numtelOff_loggable, IDTelefono))
										{
											bCode = true;
											sDescrizione = sEvento + " - " + CodificaDescrizioneEventi(x, k + general.MAX_NUM_ZONE_DOUBLING);
											ultraDataSource2.Rows.Add(myLib.StringheFunct.CercaStringa(9395, _datiglob.StringheGlobali, 103), sDescrizione, "", k + iIndice + general.MAX_NUM_ZONE, IDTelefono, "off", "telefono");
										}
									}
								}
							}
							i++;
						}
					}
				}


			}
			// The placeholder fills only the first two columns, leaving the hidden ones empty.
			if (!bCode)
				ultraDataSource2.Rows.Add("", myLib.StringheFunct.CercaStringa(9395, _datiglob.StringheGlobali, 104));

		}

		/// <summary>
		/// Lists the zones assigned to area IDArea by walking the physical terminal table. The
		/// header shows the area's description.
		/// </summary>
		private void ImpostaPannelloListaZonaArea(int IDArea)
		{
			int xx = 0;

			this.pnlListaOggetti.Left = this.GridListaOggetti.Left;
			this.pnlListaOggetti.Top = 170 + this.GridListaOggetti.Top;
			this.pnlListaOggetti.Visible = true;
			this.lntEliminaTutti.Visible = false;

			ultraDataSource2.Rows.Clear();
			ultraDataSource2.Band.Key = "RIGHE";

			ultraDataSource2.Band.Columns.Clear();

			ultraDataSource2.Band.Columns.Add("_DESCRIZIONE");
			ultraDataSource2.Band.Columns["_DESCRIZIONE"].ReadOnly = DefaultableBoolean.True;
			GridListaOggetti.DisplayLayout.Bands["RIGHE"].Columns["_DESCRIZIONE"].Header.Caption = myLib.StringheFunct.CercaStringa(25008, _datiglob.StringheGlobali, 100) + ": " + _ram.Descrizioni.aree[IDArea].descrizione;
			GridListaOggetti.DisplayLayout.Bands["RIGHE"].Columns["_DESCRIZIONE"].Width = 440;

			bool bCode = false;
			// A physical slot holding 255 is skipped. Any other value is the logical terminal
			// index used for Terminali, Zone and the descriptions.
			for (int ii = 0; ii < general.MAX_NUM_TERMINALI_FISICI; ii++)
			{
				if (_ram.VettoreTerminaliFisici[ii] != 255)
				{
					xx = _ram.VettoreTerminaliFisici[ii];
					// Only terminal types 0, 2 and 3 are checked, and the area test reads bit
					// IDArea of the zone's 32-bit Aree mask.
					if (_ram.Terminali[xx].tipo_term == 0 || _ram.Terminali[xx].tipo_term == 2 || _ram.Terminali[xx].tipo_term == 3)
					{
						if (myLib.general.IsBitSet32((uint)_ram.Zone[xx].Aree, Convert.ToByte(IDArea)))
						{
							bCode = true;
							ultraDataSource2.Rows.Add(_ram.Descrizioni.logici[xx].descrizione);
						}
						// Type 3 terminals have a second zone stored MAX_NUM_TERMINALI_LOGICI
						// entries later, checked and listed the same way.
						if (_ram.Terminali[xx].tipo_term == 3)
						{
							if (myLib.general.IsBitSet32((uint)_ram.Zone[xx + general.MAX_NUM_TERMINALI_LOGICI].Aree, Convert.ToByte(IDArea)))
							{
								bCode = true;
								ultraDataSource2.Rows.Add(_ram.Descrizioni.logici[xx + general.MAX_NUM_TERMINALI_LOGICI].descrizione);
							}
						}
					}
				}
			}
			if (!bCode)
				ultraDataSource2.Rows.Add(myLib.StringheFunct.CercaStringa(25008, _datiglob.StringheGlobali, 101));
		}

		/// <summary>
		/// Routes a cell-button click to a list filler according to the current page (_pagina 13, 9
		/// or 1). The column positions depend on the firmware family.
		/// </summary>
		private void ultraGrid1_ClickCellButton(object sender, Infragistics.Win.UltraWinGrid.CellEventArgs e)
		{
			if (this._pagina == 13)
			{
				// Up to 5.1, the event and code buttons are columns 11 and 12, with the output ID
				// in cell 10. Other firmware uses columns 14 and 15, with the ID in cell 13.
				switch (_Cliente.Firmware.Substring(0, 3))
				{
					case "1.0":
					case "2.0":
					case "2.1":
					case "3.0":
					case "4.0":
					case "5.0":
					case "5.1":
						if (e.Cell.Column.Index == 11) ImpostaPannelloListaEventi(e.Cell.Row.Index, Convert.ToInt32(e.Cell.Row.Cells[10].Value));
						else if (e.Cell.Column.Index == 12) ImpostaPannelloListaCodici(e.Cell.Row.Index, Convert.ToInt32(e.Cell.Row.Cells[10].Value));
						break;

					default:
						if (e.Cell.Column.Index == 14) ImpostaPannelloListaEventi(e.Cell.Row.Index, Convert.ToInt32(e.Cell.Row.Cells[13].Value));
						else if (e.Cell.Column.Index == 15) ImpostaPannelloListaCodici(e.Cell.Row.Index, Convert.ToInt32(e.Cell.Row.Cells[13].Value));
						break;
				}

				// The scenario button is found by column key, not position, so it works for every
				// firmware. Its output ID comes from the "_ID" cell.
				if (e.Cell.Column.Key == "_LISTA_SCENARI")
				{
					ImpostaPannelloListaScenari(e.Cell.Row.Index, Convert.ToInt32(e.Cell.Row.Cells["_ID"].Value));
				}

			}
			else if (this._pagina == 9)
			{
				//ricerca telefono
				switch (_Cliente.Firmware.Substring(0, 3))
				{
					// On the phone page the row index itself is the phone ID. The button is column
					// 7 up to 4.0 and column 8 otherwise.
					case "1.0":
					case "2.0":
					case "2.1":
					case "3.0":
					case "4.0":
						if (e.Cell.Column.Index == 7) ImpostaPannelloListaEventiTelefono(Convert.ToByte(e.Cell.Row.Index));
						break;
					default:
						if (e.Cell.Column.Index == 8) ImpostaPannelloListaEventiTelefono(Convert.ToByte(e.Cell.Row.Index));
						break;
				}

			}
			else if (this._pagina == 1)
			{
				// On the area page the row index is the area ID.
				if (e.Cell.Column.Key == "_LISTA_ZONE")
					ImpostaPannelloListaZonaArea(Convert.ToByte(e.Cell.Row.Index));
			}
		}

		private void pictureBox1_Click(object sender, System.EventArgs e)
		{
			// Hides the list panel without clearing its rows. The next filler call clears and
			// rebuilds them.
			this.pnlListaOggetti.Visible = false;
		}

		private void toolStripMenuItem1_Click(object sender, System.EventArgs e)
		{
			// formToStructZone runs before the source key is read from the active row's "_ID"
			// cell. Emptying sKeyPaste starts a new copy with no destination chosen. ActiveRow
			// must not be null here.
			this.formToStructZone();
			sKeyCopy = Convert.ToString(ultraGrid1.ActiveRow.Cells["_ID"].Value);
			sKeyPaste = "";
		}

		private void toolStripMenuItem3_Click(object sender, System.EventArgs e)
		{
			// Same pattern as the zone copy, but for outputs via formToStructUscite.
			this.formToStructUscite();

			sKeyCopy = Convert.ToString(ultraGrid1.ActiveRow.Cells["_ID"].Value);
			sKeyPaste = "";
		}

		/// <summary>
		/// Returns true for physical terminals 2, 3 and 4 on any model. Otherwise it returns true
		/// for terminals above 9 where (n - 9) is a multiple of 5, up to a limit set by the model.
		/// Example: model 3 accepts 14, 19, …, 39. Models 0, 1 and 2 stop below 60, 110 and 210.
		/// Any other model returns false.
		/// </summary>
		private bool isUltimoTermExpander(byte TermFisicoDest)
		{
			switch (TermFisicoDest)
			{
				case 2:
				case 3:
				case 4:
					return true;
			}

			switch (_Cliente.Modello)
			{
				case 3:
					if (TermFisicoDest > 9 && TermFisicoDest < 40)
						if ((TermFisicoDest - 9) % 5 == 0) return true;
					break;
				case 0:
					if (TermFisicoDest > 9 && TermFisicoDest < 60)
						if ((TermFisicoDest - 9) % 5 == 0) return true;
					break;
				case 1:
					if (TermFisicoDest > 9 && TermFisicoDest < 110)
						if ((TermFisicoDest - 9) % 5 == 0) return true;
					break;
				case 2:
					if (TermFisicoDest > 9 && TermFisicoDest < 210)
						if ((TermFisicoDest - 9) % 5 == 0) return true;
					break;
				default:
					return false;
			}

			return false;
		}
		/// <summary>
		/// Copies a zone's area mask, options, type, cycles and pulse settings from index Sorg to
		/// index Dest. The terminal's balance, livelli_1 and the five soglie thresholds are copied
		/// too. Both indexes address Zone and Terminali directly.
		/// </summary>
		private void CopiaZone(int Sorg, int Dest)
		{

			// The destination's physical number is resolved first because the adjustment below
			// depends on it, not on the source.
			byte IDFisicoDest = general.getFisico(_ram, Dest);

			bool bUltimoTERMEXP = isUltimoTermExpander(IDFisicoDest);

			_ram.Zone[Dest].Aree = _ram.Zone[Sorg].Aree;
			_ram.Zone[Dest].opzioni = _ram.Zone[Sorg].opzioni;
			_ram.Zone[Dest].opzioni1 = _ram.Zone[Sorg].opzioni1;
			_ram.Zone[Dest].tipo_zona = _ram.Zone[Sorg].tipo_zona;
			_ram.Terminali[Dest].bilanciamento = _ram.Terminali[Sorg].bilanciamento;
			_ram.Zone[Dest].cicli = _ram.Zone[Sorg].cicli;
			_ram.Terminali[Dest].livelli_1 = _ram.Terminali[Sorg].livelli_1;

			// This must run after livelli_1 and bilanciamento are copied, or the copy would
			// overwrite it. When isUltimoTermExpander holds for the destination, set bits 6 and 7
			// are cleared and bilanciamento is forced to 1.
			if (bUltimoTERMEXP)
			{
				if (myLib.general.IsBitSet(_ram.Terminali[Dest].livelli_1, 6))
				{
					_ram.Terminali[Dest].livelli_1 = myLib.general.SetBit(_ram.Terminali[Dest].livelli_1, 6, false);
					_ram.Terminali[Dest].bilanciamento = 1;
				}

				if (myLib.general.IsBitSet(_ram.Terminali[Dest].livelli_1, 7))
				{
					_ram.Terminali[Dest].livelli_1 = myLib.general.SetBit(_ram.Terminali[Dest].livelli_1, 7, false);
					_ram.Terminali[Dest].bilanciamento = 1;
				}
			}

			_ram.Zone[Dest].sensibilita = _ram.Zone[Sorg].sensibilita;
			_ram.Zone[Dest].impulsi = _ram.Zone[Sorg].impulsi;
			_ram.Zone[Dest].durata = _ram.Zone[Sorg].durata;
			_ram.Terminali[Dest].soglie[0] = _ram.Terminali[Sorg].soglie[0];
			_ram.Terminali[Dest].soglie[1] = _ram.Terminali[Sorg].soglie[1];
			_ram.Terminali[Dest].soglie[2] = _ram.Terminali[Sorg].soglie[2];
			_ram.Terminali[Dest].soglie[3] = _ram.Terminali[Sorg].soglie[3];
			_ram.Terminali[Dest].soglie[4] = _ram.Terminali[Sorg].soglie[4];
		}

		/// <summary>
		/// A negative ID n addresses Uscite[-n - 1] (so -1 is Uscite[0]), and any other ID
		/// addresses Terminali[n] directly. All four source/destination combinations copy
		/// opt_out.opzioni and tempo_mono.
		/// </summary>
		private void CopiaUscite(int Sorg, int Dest)
		{
			if (Sorg < 0)
				if (Dest < 0)
				{
					_ram.Uscite[Dest * -1 - 1].opt_out.opzioni = _ram.Uscite[Sorg * -1 - 1].opt_out.opzioni;
					_ram.Uscite[Dest * -1 - 1].tempo_mono = _ram.Uscite[Sorg * -1 - 1].tempo_mono;
				}
				else
				{
					_ram.Terminali[Dest].opt_out.opzioni = _ram.Uscite[Sorg * -1 - 1].opt_out.opzioni;
					_ram.Terminali[Dest].tempo_mono = _ram.Uscite[Sorg * -1 - 1].tempo_mono;
				}
			else
				if (Dest < 0)
			{
				_ram.Uscite[Dest * -1 - 1].opt_out.opzioni = _ram.Terminali[Sorg].opt_out.opzioni;
				_ram.Uscite[Dest * -1 - 1].tempo_mono = _ram.Terminali[Sorg].tempo_mono;
			}
			else
			{
				_ram.Terminali[Dest].opt_out.opzioni = _ram.Terminali[Sorg].opt_out.opzioni;
				_ram.Terminali[Dest].tempo_mono = _ram.Terminali[Sorg].tempo_mono;
			}
		}

		/// <summary>
		/// Delegates to CercaListaEventiUscitaAtt with an empty message buffer whose result is not
		/// used here.
		/// </summary>
		private void CopiaEventiUsciteAtt(int Sorg, int Dest, int IndiceAtreUsciteAttD)
		{
			string sMSg = "";

			this.CercaListaEventiUscitaAtt(Sorg, Dest, ref sMSg, IndiceAtreUsciteAttD);

		}

		/// <summary>
		/// Same as the activation wrapper, for CercaListaEventiUscitaRip.
		/// </summary>
		private void CopiaEventiUsciteRip(int Sorg, int Dest, int IndiceAtreUsciteRipD)
		{
			string sMSg = "";

			this.CercaListaEventiUscitaRip(Sorg, Dest, ref sMSg, IndiceAtreUsciteRipD);

		}

		/// <summary>
		/// For every event whose "on" phone mask has the Sorg bit, sets the Dest bit too. Dest bits
		/// already set are never cleared, so this merges rather than replaces. The firmware
		/// decides, as in the list, whether evento4 or eventi is updated.
		/// </summary>
		private void CopiaEventiTelefonoAtt(int Sorg, int Dest)
		{

			for (int i = 0; i < general.MAX_NUM_EVENTI; i++)
			{

				if (_Cliente.Firmware.Substring(0, 3) == "4.0"
					|| _Cliente.Firmware.Substring(0, 3) == "5.0"
					|| _Cliente.Firmware.Substring(0, 3) == "5.1"
					|| _Cliente.Firmware.Substring(0, 3) == "6.0")
				{

					if (myLib.general.IsBitSet16(_ram.evento4[i].numtel_on.num, Convert.ToByte(Sorg)))
						_ram.evento4[i].numtel_on.num = myLib.general.SetBit16(_ram.evento4[i].numtel_on.num, Convert.ToByte(Dest), true);

				}
				else
				{

					if (myLib.general.IsBitSet16(_ram.eventi[i].numtelOn_classCode, Convert.ToByte(Sorg)))
						_ram.eventi[i].numtelOn_classCode = myLib.general.SetBit16(_ram.eventi[i].numtelOn_classCode, Convert.ToByte(Dest), true);
				}

			}
		}

		/// <summary>
		/// Same merge as the activation copy, applied to the "off" phone masks.
		/// </summary>
		private void CopiaEventiTelefonoRip(int Sorg, int Dest)
		{
			for (int i = 0; i < general.MAX_NUM_EVENTI; i++)
			{
				if (_Cliente.Firmware.Substring(0, 3) == "4.0"
					|| _Cliente.Firmware.Substring(0, 3) == "5.0"
					|| _Cliente.Firmware.Substring(0, 3) == "5.1"
					|| _Cliente.Firmware.Substring(0, 3) == "6.0")
				{
					if (myLib.general.IsBitSet16(_ram.evento4[i].numtel_off.num, Convert.ToByte(Sorg)))
						_ram.evento4[i].numtel_off.num = myLib.general.SetBit16(_ram.evento4[i].numtel_off.num, Convert.ToByte(Dest), true);

				}
				else
				{
					if (myLib.general.IsBitSet16(_ram.eventi[i].numtelOff_loggable, Convert.ToByte(Sorg)))
						_ram.eventi[i].numtelOff_loggable = myLib.general.SetBit16(_ram.eventi[i].numtelOff_loggable, Convert.ToByte(Dest), true);
				}
			}
		}

		/// <summary>
		/// Keys arrive as strings (from sKeyCopy/sKeyPaste style values) and are parsed with
		/// Convert.ToInt32, which throws FormatException on non-numeric text.
		/// </summary>
		private void DoCopy(string Sorg, string Dest)
		{
			this.CopiaZone(Convert.ToInt32(Sorg), Convert.ToInt32(Dest));
		}

		private void DoCopyUscite(string Sorg, string Dest)
		{
			// Negative keys keep their sign, so CopiaUscite can tell Uscite entries from Terminali
			// entries.
			this.CopiaUscite(Convert.ToInt32(Sorg), Convert.ToInt32(Dest));
		}

		private void DoCopyEventiUsciteAtt(string Sorg, string Dest, int IndiceAtreUsciteAttD)
		{
			// The extra index is passed through unchanged to the activation event copy.
			this.CopiaEventiUsciteAtt(Convert.ToInt32(Sorg), Convert.ToInt32(Dest), IndiceAtreUsciteAttD);
		}
	}
}
