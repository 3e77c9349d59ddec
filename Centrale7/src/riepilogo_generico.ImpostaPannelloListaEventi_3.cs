/*
 * Lists, in a panel over the summary grid, the events whose activation or restore drives one
 * output. The method rebuilds the nine columns of ultraDataSource2, which GridListaOggetti shows,
 * and turns the output number into the code stored in the _ram.eventi table. It then walks each
 * event type: a type with no range takes one event slot, and a ranged type takes one slot per
 * position in the range that DeterminaLUBound returns. Each slot is checked against the output
 * directly and through the added-output lists, giving one row per match, or a single placeholder
 * row when nothing matches.
 */
namespace Centrale7
{
	using System;
	using System.ComponentModel;
	using System.Windows.Forms;
	using myLib;

	using System.Net.Sockets;
	using Infragistics.Win;
	using Infragistics.Win.UltraWinMaskedEdit;
	using Infragistics.Win.UltraWinGrid;
	using Infragistics.Win.UltraWinDataSource;
	using Infragistics.Shared;
	using Infragistics.Win.UltraWinEditors;
	using TALMENEX;
	using TALMENEX.Multislider;
	using Talmenex;

	public partial class riepilogo_generico : System.Windows.Forms.Form
	{
		/// <summary>
		/// index and IDUscita are copied unchanged into the hidden _or_index and _or_iduscita
		/// columns of every row.
		/// </summary>
		private void ImpostaPannelloListaEventi_3 (int index, int IDUscita)
		{
			int indice_evento;
			// Counts event slots across all types. It is the _ram.eventi position for types
			// without a range.
			int i = 0;
			int index_evento = 0;
			string descrizione = "";
			string descrizioneApp = "";

			pnlListaOggetti.Left = ultraGrid1.Left;
			// Places the panel 170 units below the top of ultraGrid1, lined up with its left edge.
			pnlListaOggetti.Top = 170 + ultraGrid1.Top;
			pnlListaOggetti.Visible = true;

			// Copies are taken here because IDUscita is rewritten below, and the rows must carry
			// the values the caller passed.
			int l_index = index;
			int l_idUscita = IDUscita;

			ultraDataSource2.Rows.Clear ();
			// The key "RIGHE" is the band name that every DisplayLayout lookup below depends on.
			ultraDataSource2.Band.Key = "RIGHE";

			// Columns are cleared before they are added, so repeated calls start again from the
			// same nine columns.
			ultraDataSource2.Band.Columns.Clear ();
			ultraDataSource2.Band.Columns.Add ("_OPERAZIONE").ReadOnly = DefaultableBoolean.True;
			ultraDataSource2.Band.Columns.Add ("_DESCRIZIONE").ReadOnly = DefaultableBoolean.True;

			// Column order must match the positional values in Rows.Add: operation, description,
			// check, event index, output code, match kind, type, then the caller's index and
			// output.
			ultraDataSource2.Band.Columns.Add ("_SPUNTA").ReadOnly = DefaultableBoolean.True;
			ultraDataSource2.Band.Columns.Add ("_CONTA").ReadOnly = DefaultableBoolean.True;
			ultraDataSource2.Band.Columns.Add ("_IDTEL").ReadOnly = DefaultableBoolean.True;
			ultraDataSource2.Band.Columns.Add ("_ONOFF").ReadOnly = DefaultableBoolean.True;
			ultraDataSource2.Band.Columns.Add ("_TIPO").ReadOnly = DefaultableBoolean.True;
			ultraDataSource2.Band.Columns.Add ("_or_index").ReadOnly = DefaultableBoolean.True;
			ultraDataSource2.Band.Columns.Add ("_or_iduscita").ReadOnly = DefaultableBoolean.True;

			GridListaOggetti.DisplayLayout.Bands["RIGHE"].Columns["_OPERAZIONE"].Header.Caption = "";
			GridListaOggetti.DisplayLayout.Bands["RIGHE"].Columns["_DESCRIZIONE"].Header.Caption = StringheFunct.CercaStringa (9192, _datiglob.StringheGlobali, 0, true);
			GridListaOggetti.DisplayLayout.Bands["RIGHE"].Columns["_OPERAZIONE"].Width = 100;
			GridListaOggetti.DisplayLayout.Bands["RIGHE"].Columns["_DESCRIZIONE"].Width = 340;

			GridListaOggetti.DisplayLayout.Bands["RIGHE"].Columns["_SPUNTA"].Width = 60;
			// Every row puts an empty string in this button column.
			GridListaOggetti.DisplayLayout.Bands["RIGHE"].Columns["_SPUNTA"].Style = Infragistics.Win.UltraWinGrid.ColumnStyle.Button;

			GridListaOggetti.DisplayLayout.Bands["RIGHE"].Columns["_SPUNTA"].Header.Caption = StringheFunct.CercaStringa (9201, _datiglob.StringheGlobali, 0, true);
			// These columns hold the event index, output code and match kind for each row, but are
			// not shown.
			GridListaOggetti.DisplayLayout.Bands["RIGHE"].Columns["_CONTA"].Hidden = true;
			GridListaOggetti.DisplayLayout.Bands["RIGHE"].Columns["_IDTEL"].Hidden = true;
			GridListaOggetti.DisplayLayout.Bands["RIGHE"].Columns["_ONOFF"].Hidden = true;
			GridListaOggetti.DisplayLayout.Bands["RIGHE"].Columns["_TIPO"].Hidden = true;
			GridListaOggetti.DisplayLayout.Bands["RIGHE"].Columns["_or_index"].Hidden = true;
			GridListaOggetti.DisplayLayout.Bands["RIGHE"].Columns["_or_iduscita"].Hidden = true;

			// A negative number maps past the zone range and a non-negative one shifts up by one.
			// For example, -3 becomes MAX_NUM_ZONE + 3 and 0 becomes 1. Convert.ToByte below
			// throws OverflowException if the result is above 255.
			if (IDUscita < 0)
				IDUscita = general.MAX_NUM_ZONE + (IDUscita * -1);
			else
				IDUscita++;

			bool ValoreTrovato = false;
			for (index_evento = 0; index_evento < general.MAX_NUM_INT_EVENTI; index_evento++)
			{
				indice_evento = index_evento;
				// The label comes from string group 9500 at offset 100 plus the event type.
				descrizione = StringheFunct.CercaStringa (9500, _datiglob.StringheGlobali, 100 + indice_evento, true);
				short DaIndex = 0;
				short AIndex = 0;
				short AddDaValue = 0;
				short AddAValue = 0;
				// DaIndex and AIndex give a half-open range of positions. AddDaValue is the offset
				// that turns a position into an index in _ram.eventi.
				DeterminaLUBound (indice_evento, ref DaIndex, ref AIndex);
				DeterminaLUBound1 (indice_evento, ref AddDaValue, ref AddAValue);
				// A zero range marks a type with no range, which uses exactly one slot, at
				// position i.
				if (DaIndex == 0 && AIndex == 0)
				{ //azione generica
					descrizioneApp = descrizione;
					// Activation and restore are tested independently, so one event can add both
					// an on row and an off row. The added-output list is only consulted when the
					// direct output does not match.
					if (Convert.ToByte (IDUscita) == _ram.eventi[i].uscita_on)
					{
						ValoreTrovato = true;
						// The kind tag "on" marks a direct match and "on_altra" a match through
						// OutAddrOn.
						ultraDataSource2.Rows.Add (StringheFunct.CercaStringa (9395, _datiglob.StringheGlobali, 102, true), descrizioneApp, "", i, IDUscita, "on", "uscita", l_index, l_idUscita);
					}
					else
					{
						if (isAltraUscitaAttivazione (_ram.OutAddrOn, _ram.eventi[i].output_added_on, Convert.ToByte (IDUscita)) == true)
						{
							ValoreTrovato = true;
							ultraDataSource2.Rows.Add (StringheFunct.CercaStringa (9395, _datiglob.StringheGlobali, 102, true),
									descrizioneApp, "", i, IDUscita, "on_altra", "uscita", l_index, l_idUscita);
						}
					}
					if (Convert.ToByte (IDUscita) == _ram.eventi[i].uscita_off)
					{
						ValoreTrovato = true;
						ultraDataSource2.Rows.Add (StringheFunct.CercaStringa (9395, _datiglob.StringheGlobali, 103, true), descrizioneApp, "", i, IDUscita, "off", "uscita", l_index, l_idUscita);

					}
					else
					{
						if (isAltraUscitaRipristino (_ram.OutAddrOff, _ram.eventi[i].output_added_off, Convert.ToByte (IDUscita)) == true)
						{
							ValoreTrovato = true;
							ultraDataSource2.Rows.Add (StringheFunct.CercaStringa (9395, _datiglob.StringheGlobali, 103, true),
									descrizioneApp, "", i, IDUscita, "off_altra", "uscita", l_index, l_idUscita);
						}
					}
					// Advances to the next slot, so the following type without a range reads the
					// next event.
					i++;
				}
				else
				{
					// AIndex is exclusive. For example, DaIndex 0 and AIndex 4 visits positions 0
					// to 3.
					for (int j = DaIndex; j < AIndex; j++)
					{
						// Positions for which isZona is false add no rows but still use up a slot.
						if (isZona (indice_evento, j))
						{
							// The event is read at j + AddDaValue, not at i.
							if (Convert.ToByte (IDUscita) == _ram.eventi[j + AddDaValue].uscita_on)
							{
								ValoreTrovato = true;
								descrizioneApp = descrizione + " - " + CodificaDescrizioneEventi (indice_evento, j);
								ultraDataSource2.Rows.Add (StringheFunct.CercaStringa (9395, _datiglob.StringheGlobali, 102, true), descrizioneApp, "", j + AddDaValue, IDUscita, "on", "uscita", l_index, l_idUscita);
							}
							else
							{
								if (isAltraUscitaAttivazione (_ram.OutAddrOn, _ram.eventi[j + AddDaValue].output_added_on, Convert.ToByte (IDUscita)) == true)
								{
									ValoreTrovato = true;
									descrizioneApp = descrizione + " - " + CodificaDescrizioneEventi (indice_evento, j);
									ultraDataSource2.Rows.Add (StringheFunct.CercaStringa (9395, _datiglob.StringheGlobali, 102, true),
											descrizioneApp, "", j + AddDaValue, IDUscita, "on_altra", "uscita", l_index, l_idUscita);
								}
							}
							// SE ALLARME ZONA, ESCLUSIONE ZONA O ZONA TEMPO REALE, DEVO ANCHE CONTROLLARE SE LA ZONA E' RADDOPPIATA (DOUBLE)
							if (indice_evento == general.IDX_ALLARME_ZONA || indice_evento == general.IDX_ESCLUSIONE_ZONA || indice_evento == general.IDX_TEMPOREALE_ZONE)
							{
								// A doubled zone's second event sits MAX_NUM_ZONE entries further
								// on in _ram.eventi. Its description is built from position j +
								// MAX_NUM_ZONE_DOUBLING instead.
								if (isDouble (j))
								{
									if (Convert.ToByte (IDUscita) == _ram.eventi[j + AddDaValue + general.MAX_NUM_ZONE].uscita_on)
									{
										ValoreTrovato = true;
										descrizioneApp = descrizione + " - " + CodificaDescrizioneEventi (indice_evento, j + general.MAX_NUM_ZONE_DOUBLING);
										ultraDataSource2.Rows.Add (StringheFunct.CercaStringa (9395, _datiglob.StringheGlobali, 102, true), descrizioneApp, "", j + AddDaValue + general.MAX_NUM_ZONE, IDUscita, "on", "uscita", l_index, l_idUscita);
									}
									else
									{
										if (isAltraUscitaAttivazione (_ram.OutAddrOn, _ram.eventi[j + AddDaValue + general.MAX_NUM_ZONE].output_added_on, Convert.ToByte (IDUscita)) == true)
										{
											ValoreTrovato = true;
											descrizioneApp = descrizione + " - " + CodificaDescrizioneEventi (indice_evento, j + general.MAX_NUM_ZONE_DOUBLING);
											ultraDataSource2.Rows.Add (StringheFunct.CercaStringa (9395, _datiglob.StringheGlobali, 102, true),
													descrizioneApp, "", j + AddDaValue + general.MAX_NUM_ZONE, IDUscita, "on_altra", "uscita", l_index, l_idUscita);
										}
									}
								}
							}
							// FINE DATI RADDOPPIO ZONA (DOUBLE)
							if (Convert.ToByte (IDUscita) == _ram.eventi[j + AddDaValue].uscita_off)
							{
								// The restore side mirrors the activation checks above, with
								// string 103 and the tags "off" and "off_altra".
								ValoreTrovato = true;
								descrizioneApp = descrizione + " - " + CodificaDescrizioneEventi (indice_evento, j);
								ultraDataSource2.Rows.Add (StringheFunct.CercaStringa (9395, _datiglob.StringheGlobali, 103, true), descrizioneApp, "", j + AddDaValue, IDUscita, "off", "uscita", l_index, l_idUscita);
							}
							else
							{
								if (isAltraUscitaRipristino (_ram.OutAddrOff, _ram.eventi[j + AddDaValue].output_added_off, Convert.ToByte (IDUscita)) == true)
								{
									ValoreTrovato = true;
									descrizioneApp = descrizione + " - " + CodificaDescrizioneEventi (indice_evento, j);
									ultraDataSource2.Rows.Add (StringheFunct.CercaStringa (9395, _datiglob.StringheGlobali, 103, true),
											descrizioneApp, "", j + AddDaValue, IDUscita, "off_altra", "uscita", l_index, l_idUscita);
								}
							}
							// SE ALLARME ZONA, ESCLUSIONE ZONA O ZONA TEMPO REALE, DEVO ANCHE CONTROLLARE SE LA ZONA E' RADDOPPIATA (DOUBLE)
							if (indice_evento == general.IDX_ALLARME_ZONA || indice_evento == general.IDX_ESCLUSIONE_ZONA || indice_evento == general.IDX_TEMPOREALE_ZONE)
							{
								// The same doubled-zone lookup as on the activation side, applied
								// to uscita_off and output_added_off.
								if (isDouble (j))
								{
									if (Convert.ToByte (IDUscita) == _ram.eventi[j + AddDaValue + general.MAX_NUM_ZONE].uscita_off)
									{
										ValoreTrovato = true;
										descrizioneApp = descrizione + " - " + CodificaDescrizioneEventi (indice_evento, j + general.MAX_NUM_ZONE_DOUBLING);
										ultraDataSource2.Rows.Add (StringheFunct.CercaStringa (9395, _datiglob.StringheGlobali, 103, true), descrizioneApp, "", j + AddDaValue + general.MAX_NUM_ZONE, IDUscita, "off", "uscita", l_index, l_idUscita);

									}
									else
									{
										if (isAltraUscitaRipristino (_ram.OutAddrOff, _ram.eventi[j + AddDaValue + general.MAX_NUM_ZONE].output_added_off, Convert.ToByte (IDUscita)) == true)
										{
											ValoreTrovato = true;
											descrizioneApp = descrizione + " - " + CodificaDescrizioneEventi (indice_evento, j + general.MAX_NUM_ZONE_DOUBLING);
											ultraDataSource2.Rows.Add (StringheFunct.CercaStringa (9395, _datiglob.StringheGlobali, 103, true),
													descrizioneApp, "", j + AddDaValue + general.MAX_NUM_ZONE, IDUscita, "off_altra", "uscita", l_index, l_idUscita);
										}
									}
								}
							}
							// FINE DATI RADDOPPIO ZONA (DOUBLE)
                        }
						// The counter advances for every position in the range, whether or not it
						// passed isZona.
						i++;
					}
				}
			}
			// The placeholder row fills only the first two columns, with string 104 as its
			// description.
			if (!ValoreTrovato)
				ultraDataSource2.Rows.Add ("", StringheFunct.CercaStringa (9395, _datiglob.StringheGlobali, 104, true));
		}
	}
}
