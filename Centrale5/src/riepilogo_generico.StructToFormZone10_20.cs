/*
 * Rebuilds the zone summary grid from the in-memory configuration image `_ram`, writing one row
 * per zone into `ultraDataSource1` after clearing it. `StructToFormZone10_20` picks a block by
 * `_Cliente.Modello` and walks the physical terminal table. Each occupied slot is mapped to a
 * logical index, which is used to read terminal, zone and description arrays. Terminals of type 3
 * produce a second row for their other bus, stored at the logical index shifted by
 * `MAX_NUM_TERMINALI_LOGICI`. The four model blocks differ only in how many area bits become
 * columns: 5, 5, 10 and 15.
 */
using System.Windows.Forms ;
using System.Data.SqlClient ;
using Infragistics.Win.UltraWinGrid ;
using Infragistics.Win.UltraWinDataSource ;
using myLib ;
using globaldef ;
using static Centrale5.general;
using Infragistics.Win.UltraWinToolbars ;

namespace Centrale5
{
	/// <summary>
	/// Riepilogo delle zone/uscite/scenari/polling
	/// </summary>
	public partial class riepilogo_generico : System.Windows.Forms.Form
	{
#region Converti Struct-Form ZONES for INTREX	/ SPC 10_20_40
/// <summary>
/// Converti un vettore di struct in un datagrid ZONE
/// for INTREX	
/// </summary>
private void StructToFormZone10_20()
{
	// Derived from bit 7 of `sensibilita`: 1 when the bit is set, otherwise 0. It is reassigned
	// for every zone row, so no value carries over from the previous terminal.
	byte ZoneSensorSensi;
	// Declared at method scope, so it is shared by every model block and is not reset at the top
	// of each terminal iteration. It gets a value only inside the three shutter-mode branches: 0
	// or 1 in mode 0, and "-" in modes 1 and 2.
	object TapSlow = 0 ;

	// Rows are always cleared first. If `_Cliente.Modello` matches none of the four blocks below,
	// the grid is left empty.
	ultraDataSource1.Rows.Clear() ;
	#region Intrex 10/20
	// Block for `Modello505`. Each zone row holds 22 values in this order: logical and physical
	// descriptions, zone type, balancing, cycles, six shutter/sensor values, area bits 0-4, option
	// bits 0-4, and the logical index. The order has to match the data source's column order.
	if ( _Cliente.Modello == (byte)VERS.Modello505 )
	{
		// These four locals exist per block. The three "-" values are reset for each qualifying
		// terminal, so a column that does not apply shows a dash instead of a number left over
		// from an earlier row.
		int NumeroProgressivo = 0;
		object TapDelay_secondi = "-";
		object ZoneSensorTime = "-";
		object TapeImpulse ="-";
		
		 // `j` is the physical slot. It indexes `VettoreTerminaliFisici` and `Descrizioni.fisici`,
		 // while the logical index read from the slot is used for every other array.
		 for ( int j = 0; j < MAX_NUM_TERMINALI_FISICI; j++ )
		 {
			 // 255 marks an unused physical slot. Such slots produce no row, so the grid lists
			 // only terminals that are present.
			 if ( _ram.VettoreTerminaliFisici[j] != 255 )
			 {
				 // The byte stored in the physical slot is the logical terminal number. It indexes
				 // `Terminali`, `Zone` and `Descrizioni.logici` and becomes the last column of the
				 // row.
				 NumeroProgressivo = _ram.VettoreTerminaliFisici[j];
				 // Only terminal types 0, 2 and 3 get a main zone row. Any other type is skipped
				 // here, and it also gets no bus row unless it is type 3.
				 if ( _ram.Terminali[NumeroProgressivo].tipo_term == 0 ||
					 _ram.Terminali[NumeroProgressivo].tipo_term == 2 ||
					 _ram.Terminali[NumeroProgressivo].tipo_term == 3 ) 
				 {
					 // Reset before the mode tests. For a shutter mode outside 0-2 the delay,
					 // sensor time and impulse columns then stay "-".
					 TapDelay_secondi = "-";
					 ZoneSensorTime = "-";
					 TapeImpulse = "-";

					 #region Verifica se la zona è una tapparella inerziale
					 // `TapparellaInerziale` is evaluated on `livelli_1` in each of the three
					 // tests and once more for the row's mode column, always with the same
					 // argument. At most one branch can match.
					 if ( TapparellaInerziale ( _ram.Terminali[NumeroProgressivo].livelli_1 ) == 0)
					 {
						 // Mode 0: the low seven bits of `durata` are the delay and bit 7 is a
						 // separate flag. Example: `durata` 0x85 (133) gives a delay of 5 and
						 // `TapSlow` 1.
						 TapDelay_secondi = _ram.Zone[NumeroProgressivo].durata & 0x7F;
						 // The low seven bits of `sensibilita` are the time value; bit 7 is read
						 // separately into `ZoneSensorSensi`. Example: 0xA0 (160) shows a time of
						 // 32 and a `ZoneSensorSensi` of 1.
						 ZoneSensorTime = _ram.Zone[NumeroProgressivo].sensibilita & 0x7F ;
						 TapeImpulse =  _ram.Zone[NumeroProgressivo].impulsi ;
						 TapSlow = 0 ;
						 // Bit 7 of `durata` becomes the `TapSlow` column as 1. With the bit
						 // clear, the 0 set just above remains.
						 if ( myLib.general.IsBitSet ( _ram.Zone[NumeroProgressivo].durata, 7 ) )
							TapSlow = 1 ;

					 }
					 // Mode 1 reads sensitivity and impulses but not `durata`, so the delay column
					 // keeps its "-".
					 if ( TapparellaInerziale ( _ram.Terminali[NumeroProgressivo].livelli_1 ) == 1)
					 {
						 ZoneSensorTime = _ram.Zone[NumeroProgressivo].sensibilita & 0x7F ;
						 TapeImpulse =  _ram.Zone[NumeroProgressivo].impulsi ;
						 TapSlow = "-" ;

					 }
					 // Mode 2 shows the delay without the 0x7F mask, so bit 7 is part of the
					 // number. Example: `durata` 0x85 is shown as 133, and `TapSlow` shows "-".
					 if ( TapparellaInerziale ( _ram.Terminali[NumeroProgressivo].livelli_1 ) == 2)
					 {
						 // Unlike mode 0, this keeps the full byte, so the delay column can show
						 // values above 127.
						 TapDelay_secondi = _ram.Zone[NumeroProgressivo].durata ;
						 ZoneSensorTime = _ram.Zone[NumeroProgressivo].sensibilita & 0x7F ;
						 TapeImpulse =  _ram.Zone[NumeroProgressivo].impulsi ;
						 TapSlow = "-" ;
					 }
					 #endregion

					 // Computed for every zone row whatever the shutter mode, so this column
					 // always holds 0 or 1 and never a dash.
					 ZoneSensorSensi = 0 ;
					 if ( myLib.general.IsBitSet ( _ram.Zone[NumeroProgressivo].sensibilita, 7 ) )
						ZoneSensorSensi = 1 ;

					 // Main row for the terminal's own zone. Area membership is one boolean column
					 // per bit of `Aree` (bits 0-4 here) and options are bits 0-4 of `opzioni`.
					 // The last value keeps the `_ram.Zone` index this row was built from.
					 ultraDataSource1.Rows.Add ( new object[] { 
												 this._ram.Descrizioni.logici[NumeroProgressivo].descrizione, 
												 this._ram.Descrizioni.fisici[j].descrizione,
												 this._ram.Zone[NumeroProgressivo].tipo_zona,
												 this._ram.Terminali[NumeroProgressivo].bilanciamento,
												 this._ram.Zone[NumeroProgressivo].cicli,
												 TapparellaInerziale ( _ram.Terminali[NumeroProgressivo].livelli_1 ),
												 TapDelay_secondi,
												 TapSlow,
												 ZoneSensorTime,
												 ZoneSensorSensi,
												 TapeImpulse,
												 myLib.general.IsBitSet16 ( _ram.Zone[NumeroProgressivo].Aree, 0),
												 myLib.general.IsBitSet16 ( _ram.Zone[NumeroProgressivo].Aree, 1),
												 myLib.general.IsBitSet16 ( _ram.Zone[NumeroProgressivo].Aree, 2),
												 myLib.general.IsBitSet16 ( _ram.Zone[NumeroProgressivo].Aree, 3),
												 myLib.general.IsBitSet16 ( _ram.Zone[NumeroProgressivo].Aree, 4),
												 myLib.general.IsBitSet ( _ram.Zone[NumeroProgressivo].opzioni, 0),
												 myLib.general.IsBitSet ( _ram.Zone[NumeroProgressivo].opzioni, 1),
												 myLib.general.IsBitSet ( _ram.Zone[NumeroProgressivo].opzioni, 2),
												 myLib.general.IsBitSet ( _ram.Zone[NumeroProgressivo].opzioni, 3),
												 myLib.general.IsBitSet ( _ram.Zone[NumeroProgressivo].opzioni, 4),
												 NumeroProgressivo
											 } );
				 }
				 #region Terminali DGP2 = DOPPIO BUS
				 // Checked after the main row, so a type 3 terminal yields two consecutive rows:
				 // its own zone, then the one on the second bus. The arrays for descriptions and
				 // zones must hold entries up to `NumeroProgressivo + MAX_NUM_TERMINALI_LOGICI`.
				 if ( _ram.Terminali[NumeroProgressivo].tipo_term == 3 )
				 {
					 // Second-bus row. The physical description gets a "D" suffix. Balancing and
					 // all six shutter/sensor columns are "-", but the column count still matches
					 // the main row so values stay aligned. Zone type, cycles, areas and options
					 // come from the shifted zone entry.
					 ultraDataSource1.Rows.Add ( new object[] { 
												 this._ram.Descrizioni.logici[NumeroProgressivo+MAX_NUM_TERMINALI_LOGICI].descrizione, 
												 this._ram.Descrizioni.fisici[j].descrizione+"D",
												 this._ram.Zone[NumeroProgressivo+MAX_NUM_TERMINALI_LOGICI].tipo_zona,
												 "-",
												 this._ram.Zone[NumeroProgressivo+MAX_NUM_TERMINALI_LOGICI].cicli,
												 "-",
												 "-",
												 "-",
												 "-",
												 "-",
												 "-",
												 myLib.general.IsBitSet16 ( _ram.Zone[NumeroProgressivo+MAX_NUM_TERMINALI_LOGICI].Aree, 0),
												 myLib.general.IsBitSet16 ( _ram.Zone[NumeroProgressivo+MAX_NUM_TERMINALI_LOGICI].Aree, 1),
												 myLib.general.IsBitSet16 ( _ram.Zone[NumeroProgressivo+MAX_NUM_TERMINALI_LOGICI].Aree, 2),
												 myLib.general.IsBitSet16 ( _ram.Zone[NumeroProgressivo+MAX_NUM_TERMINALI_LOGICI].Aree, 3),
												 myLib.general.IsBitSet16 ( _ram.Zone[NumeroProgressivo+MAX_NUM_TERMINALI_LOGICI].Aree, 4),
												 myLib.general.IsBitSet ( _ram.Zone[NumeroProgressivo+MAX_NUM_TERMINALI_LOGICI].opzioni, 0),
												 myLib.general.IsBitSet ( _ram.Zone[NumeroProgressivo+MAX_NUM_TERMINALI_LOGICI].opzioni, 1),
												 myLib.general.IsBitSet ( _ram.Zone[NumeroProgressivo+MAX_NUM_TERMINALI_LOGICI].opzioni, 2),
												 myLib.general.IsBitSet ( _ram.Zone[NumeroProgressivo+MAX_NUM_TERMINALI_LOGICI].opzioni, 3),
												 myLib.general.IsBitSet ( _ram.Zone[NumeroProgressivo+MAX_NUM_TERMINALI_LOGICI].opzioni, 4),
												 NumeroProgressivo + MAX_NUM_TERMINALI_LOGICI
											 } );
				 }
				 #endregion
			 }
		 }
	 }
		#endregion
#region Intrex 30_40_IPBridge
		// Block for `Modello515`. It is line for line the same as the `Modello505` block,
		// including five area columns, so a change to one usually has to be mirrored in the other.
		if (_Cliente.Modello == (byte)VERS.Modello515 )
		{
			int NumeroProgressivo = 0;
			object TapDelay_secondi = "-";
			object ZoneSensorTime = "-";
			object TapeImpulse ="-";

			// Same walk over physical slots as above. An empty slot (255) is skipped, and a filled
			// one gives its logical index.
			for ( int j = 0; j < MAX_NUM_TERMINALI_FISICI; j++ )
			{
				if ( _ram.VettoreTerminaliFisici[j] != 255 )
				{
					NumeroProgressivo = _ram.VettoreTerminaliFisici[j];
					// Same type filter: types 0, 2 and 3 get a main row; type 3 also gets the bus
					// row further down.
					if ( _ram.Terminali[NumeroProgressivo].tipo_term == 0 ||
						_ram.Terminali[NumeroProgressivo].tipo_term == 2 ||
						_ram.Terminali[NumeroProgressivo].tipo_term == 3 ) 
					{
						TapDelay_secondi = "-";
						ZoneSensorTime = "-";
						TapeImpulse = "-";

						#region Verifica se la zona è una tapparella inerziale
						// Same three shutter modes. `TapSlow` still comes from the shared
						// method-level variable.
						if ( TapparellaInerziale ( _ram.Terminali[NumeroProgressivo].livelli_1 ) == 0)
						{
							TapDelay_secondi = _ram.Zone[NumeroProgressivo].durata & 0x7F;
							ZoneSensorTime = _ram.Zone[NumeroProgressivo].sensibilita & 0x7F ;
							TapeImpulse =  _ram.Zone[NumeroProgressivo].impulsi ;
							TapSlow = 0 ;
							if ( myLib.general.IsBitSet ( _ram.Zone[NumeroProgressivo].durata, 7 ) )
								TapSlow = 1 ;

						}
						if ( TapparellaInerziale ( _ram.Terminali[NumeroProgressivo].livelli_1 ) == 1)
						{
							ZoneSensorTime = _ram.Zone[NumeroProgressivo].sensibilita & 0x7F ;
							TapeImpulse =  _ram.Zone[NumeroProgressivo].impulsi ;
							TapSlow = "-" ;

						}
						if ( TapparellaInerziale ( _ram.Terminali[NumeroProgressivo].livelli_1 ) == 2)
						{
							TapDelay_secondi = _ram.Zone[NumeroProgressivo].durata ;
							ZoneSensorTime = _ram.Zone[NumeroProgressivo].sensibilita & 0x7F ;
							TapeImpulse =  _ram.Zone[NumeroProgressivo].impulsi ;
							TapSlow = "-" ;
						}
						#endregion

						ZoneSensorSensi = 0 ;
						if ( myLib.general.IsBitSet ( _ram.Zone[NumeroProgressivo].sensibilita, 7 ) )
							ZoneSensorSensi = 1 ;

						// 22-value row, in the same order as the `Modello505` block.
						ultraDataSource1.Rows.Add ( new object[] { 
													this._ram.Descrizioni.logici[NumeroProgressivo].descrizione, 
													this._ram.Descrizioni.fisici[j].descrizione,
													this._ram.Zone[NumeroProgressivo].tipo_zona,
													this._ram.Terminali[NumeroProgressivo].bilanciamento,
													this._ram.Zone[NumeroProgressivo].cicli,
													TapparellaInerziale ( _ram.Terminali[NumeroProgressivo].livelli_1 ),
													TapDelay_secondi,
													TapSlow,
													ZoneSensorTime,
													ZoneSensorSensi,
													TapeImpulse,
													myLib.general.IsBitSet16 ( _ram.Zone[NumeroProgressivo].Aree, 0),
													myLib.general.IsBitSet16 ( _ram.Zone[NumeroProgressivo].Aree, 1),
													myLib.general.IsBitSet16 ( _ram.Zone[NumeroProgressivo].Aree, 2),
													myLib.general.IsBitSet16 ( _ram.Zone[NumeroProgressivo].Aree, 3),
													myLib.general.IsBitSet16 ( _ram.Zone[NumeroProgressivo].Aree, 4),
													myLib.general.IsBitSet ( _ram.Zone[NumeroProgressivo].opzioni, 0),
													myLib.general.IsBitSet ( _ram.Zone[NumeroProgressivo].opzioni, 1),
													myLib.general.IsBitSet ( _ram.Zone[NumeroProgressivo].opzioni, 2),
													myLib.general.IsBitSet ( _ram.Zone[NumeroProgressivo].opzioni, 3),
													myLib.general.IsBitSet ( _ram.Zone[NumeroProgressivo].opzioni, 4),
													NumeroProgressivo
												} );
					}
					#region Terminali DGP2 = DOPPIO BUS
					// Second-bus row for type 3 terminals, built from the entries offset by
					// `MAX_NUM_TERMINALI_LOGICI`.
					if ( _ram.Terminali[NumeroProgressivo].tipo_term == 3 )
					{
						ultraDataSource1.Rows.Add ( new object[] { 
													this._ram.Descrizioni.logici[NumeroProgressivo+MAX_NUM_TERMINALI_LOGICI].descrizione, 
													this._ram.Descrizioni.fisici[j].descrizione+"D",
													this._ram.Zone[NumeroProgressivo+MAX_NUM_TERMINALI_LOGICI].tipo_zona,
													"-",
													this._ram.Zone[NumeroProgressivo+MAX_NUM_TERMINALI_LOGICI].cicli,
													"-",
													"-",
													"-",
													"-",
													"-",
													"-",
													myLib.general.IsBitSet16 ( _ram.Zone[NumeroProgressivo+MAX_NUM_TERMINALI_LOGICI].Aree, 0),
													myLib.general.IsBitSet16 ( _ram.Zone[NumeroProgressivo+MAX_NUM_TERMINALI_LOGICI].Aree, 1),
													myLib.general.IsBitSet16 ( _ram.Zone[NumeroProgressivo+MAX_NUM_TERMINALI_LOGICI].Aree, 2),
													myLib.general.IsBitSet16 ( _ram.Zone[NumeroProgressivo+MAX_NUM_TERMINALI_LOGICI].Aree, 3),
													myLib.general.IsBitSet16 ( _ram.Zone[NumeroProgressivo+MAX_NUM_TERMINALI_LOGICI].Aree, 4),
													myLib.general.IsBitSet ( _ram.Zone[NumeroProgressivo+MAX_NUM_TERMINALI_LOGICI].opzioni, 0),
													myLib.general.IsBitSet ( _ram.Zone[NumeroProgressivo+MAX_NUM_TERMINALI_LOGICI].opzioni, 1),
													myLib.general.IsBitSet ( _ram.Zone[NumeroProgressivo+MAX_NUM_TERMINALI_LOGICI].opzioni, 2),
													myLib.general.IsBitSet ( _ram.Zone[NumeroProgressivo+MAX_NUM_TERMINALI_LOGICI].opzioni, 3),
													myLib.general.IsBitSet ( _ram.Zone[NumeroProgressivo+MAX_NUM_TERMINALI_LOGICI].opzioni, 4),
													NumeroProgressivo+MAX_NUM_TERMINALI_LOGICI
												} );
					}
					#endregion
				}
			}
		}
		#endregion
#region IPBridge
		// Block for `Modello1050`. The logic is the same as the blocks above, but rows show ten
		// area bits (0-9), so each row has 27 values. The data source must have five more area
		// columns before the option columns for the values to line up.
		if ( _Cliente.Modello == (byte)VERS.Modello1050 )
		{
			int NumeroProgressivo = 0;
			object TapDelay_secondi = "-";
			object ZoneSensorTime = "-";
			object TapeImpulse ="-";

			for ( int j = 0; j < MAX_NUM_TERMINALI_FISICI; j++ )
			{
				if ( _ram.VettoreTerminaliFisici[j] != 255 )
				{
					NumeroProgressivo = _ram.VettoreTerminaliFisici[j];
					if ( _ram.Terminali[NumeroProgressivo].tipo_term == 0 ||
						_ram.Terminali[NumeroProgressivo].tipo_term == 2 ||
						_ram.Terminali[NumeroProgressivo].tipo_term == 3 ) 
					{
						TapDelay_secondi = "-";
						ZoneSensorTime = "-";
						TapeImpulse = "-";

						#region Verifica se la zona è una tapparella inerziale
						// Shutter-mode decoding is the same as in the earlier blocks. Mode 0 masks
						// `durata` and takes bit 7 as `TapSlow`; mode 1 leaves the delay as "-";
						// mode 2 shows `durata` unmasked.
						if ( TapparellaInerziale ( _ram.Terminali[NumeroProgressivo].livelli_1 ) == 0)
						{
							TapDelay_secondi = _ram.Zone[NumeroProgressivo].durata & 0x7F;
							ZoneSensorTime = _ram.Zone[NumeroProgressivo].sensibilita & 0x7F ;
							TapeImpulse =  _ram.Zone[NumeroProgressivo].impulsi ;
							TapSlow = 0 ;
							if ( myLib.general.IsBitSet ( _ram.Zone[NumeroProgressivo].durata, 7 ) )
								TapSlow = 1 ;

						}
						if ( TapparellaInerziale ( _ram.Terminali[NumeroProgressivo].livelli_1 ) == 1)
						{
							ZoneSensorTime = _ram.Zone[NumeroProgressivo].sensibilita & 0x7F ;
							TapeImpulse =  _ram.Zone[NumeroProgressivo].impulsi ;
							TapSlow = "-" ;

						}
						if ( TapparellaInerziale ( _ram.Terminali[NumeroProgressivo].livelli_1 ) == 2)
						{
							TapDelay_secondi = _ram.Zone[NumeroProgressivo].durata ;
							ZoneSensorTime = _ram.Zone[NumeroProgressivo].sensibilita & 0x7F ;
							TapeImpulse =  _ram.Zone[NumeroProgressivo].impulsi ;
							TapSlow = "-" ;
						}
						#endregion

						// Bit 7 of `sensibilita` again gives 0 or 1, independent of the shutter
						// mode.
						ZoneSensorSensi = 0 ;
						if ( myLib.general.IsBitSet ( _ram.Zone[NumeroProgressivo].sensibilita, 7 ) )
							ZoneSensorSensi = 1 ;

						// Area columns run from bit 0 to bit 9 of `Aree`, followed by option bits
						// 0-4 and the logical index. Example: `Aree` 0x0205 sets bits 0, 2 and 9,
						// so those three columns are true.
						ultraDataSource1.Rows.Add ( new object[] { 
													this._ram.Descrizioni.logici[NumeroProgressivo].descrizione, 
													this._ram.Descrizioni.fisici[j].descrizione,
													this._ram.Zone[NumeroProgressivo].tipo_zona,
													this._ram.Terminali[NumeroProgressivo].bilanciamento,
													this._ram.Zone[NumeroProgressivo].cicli,
													TapparellaInerziale ( _ram.Terminali[NumeroProgressivo].livelli_1 ),
													TapDelay_secondi,
													TapSlow,
													ZoneSensorTime,
													ZoneSensorSensi,
													TapeImpulse,
													myLib.general.IsBitSet16 ( _ram.Zone[NumeroProgressivo].Aree, 0),
													myLib.general.IsBitSet16 ( _ram.Zone[NumeroProgressivo].Aree, 1),
													myLib.general.IsBitSet16 ( _ram.Zone[NumeroProgressivo].Aree, 2),
													myLib.general.IsBitSet16 ( _ram.Zone[NumeroProgressivo].Aree, 3),
													myLib.general.IsBitSet16 ( _ram.Zone[NumeroProgressivo].Aree, 4),
													myLib.general.IsBitSet16 ( _ram.Zone[NumeroProgressivo].Aree, 5),
													myLib.general.IsBitSet16 ( _ram.Zone[NumeroProgressivo].Aree, 6),
													myLib.general.IsBitSet16 ( _ram.Zone[NumeroProgressivo].Aree, 7),
													myLib.general.IsBitSet16 ( _ram.Zone[NumeroProgressivo].Aree, 8),
													myLib.general.IsBitSet16 ( _ram.Zone[NumeroProgressivo].Aree, 9),
													myLib.general.IsBitSet ( _ram.Zone[NumeroProgressivo].opzioni, 0),
													myLib.general.IsBitSet ( _ram.Zone[NumeroProgressivo].opzioni, 1),
													myLib.general.IsBitSet ( _ram.Zone[NumeroProgressivo].opzioni, 2),
													myLib.general.IsBitSet ( _ram.Zone[NumeroProgressivo].opzioni, 3),
													myLib.general.IsBitSet ( _ram.Zone[NumeroProgressivo].opzioni, 4),
													NumeroProgressivo
												} );
					}
					#region Terminali DGP2 = DOPPIO BUS
					// A type 3 terminal gets a second row right after its main row.
					if ( _ram.Terminali[NumeroProgressivo].tipo_term == 3 )
					{
						// The bus row also carries ten area columns, so it has the same 27-value
						// width as the main row. Its dashes fill the balancing and shutter/sensor
						// positions.
						ultraDataSource1.Rows.Add ( new object[] { 
													this._ram.Descrizioni.logici[NumeroProgressivo+MAX_NUM_TERMINALI_LOGICI].descrizione, 
													this._ram.Descrizioni.fisici[j].descrizione+"D",
													this._ram.Zone[NumeroProgressivo+MAX_NUM_TERMINALI_LOGICI].tipo_zona,
													"-",
													this._ram.Zone[NumeroProgressivo+MAX_NUM_TERMINALI_LOGICI].cicli,
													"-",
													"-",
													"-",
													"-",
													"-",
													"-",
													myLib.general.IsBitSet16 ( _ram.Zone[NumeroProgressivo+MAX_NUM_TERMINALI_LOGICI].Aree, 0),
													myLib.general.IsBitSet16 ( _ram.Zone[NumeroProgressivo+MAX_NUM_TERMINALI_LOGICI].Aree, 1),
													myLib.general.IsBitSet16 ( _ram.Zone[NumeroProgressivo+MAX_NUM_TERMINALI_LOGICI].Aree, 2),
													myLib.general.IsBitSet16 ( _ram.Zone[NumeroProgressivo+MAX_NUM_TERMINALI_LOGICI].Aree, 3),
													myLib.general.IsBitSet16 ( _ram.Zone[NumeroProgressivo+MAX_NUM_TERMINALI_LOGICI].Aree, 4),
													myLib.general.IsBitSet16 ( _ram.Zone[NumeroProgressivo+MAX_NUM_TERMINALI_LOGICI].Aree, 5),
													myLib.general.IsBitSet16 ( _ram.Zone[NumeroProgressivo+MAX_NUM_TERMINALI_LOGICI].Aree, 6),
													myLib.general.IsBitSet16 ( _ram.Zone[NumeroProgressivo+MAX_NUM_TERMINALI_LOGICI].Aree, 7),
													myLib.general.IsBitSet16 ( _ram.Zone[NumeroProgressivo+MAX_NUM_TERMINALI_LOGICI].Aree, 8),
													myLib.general.IsBitSet16 ( _ram.Zone[NumeroProgressivo+MAX_NUM_TERMINALI_LOGICI].Aree, 9),
													myLib.general.IsBitSet ( _ram.Zone[NumeroProgressivo+MAX_NUM_TERMINALI_LOGICI].opzioni, 0),
													myLib.general.IsBitSet ( _ram.Zone[NumeroProgressivo+MAX_NUM_TERMINALI_LOGICI].opzioni, 1),
													myLib.general.IsBitSet ( _ram.Zone[NumeroProgressivo+MAX_NUM_TERMINALI_LOGICI].opzioni, 2),
													myLib.general.IsBitSet ( _ram.Zone[NumeroProgressivo+MAX_NUM_TERMINALI_LOGICI].opzioni, 3),
													myLib.general.IsBitSet ( _ram.Zone[NumeroProgressivo+MAX_NUM_TERMINALI_LOGICI].opzioni, 4),
													NumeroProgressivo + MAX_NUM_TERMINALI_LOGICI
												} );
					}
					#endregion
				}
			}
		}
		#endregion
#region Intrex 14
		// Block for `Modello10100`. It shows fifteen area bits (0-14) per row, giving 32 values.
		// Bit 15 of `Aree` is not shown in any block.
		if ( _Cliente.Modello == (byte)VERS.Modello10100 )
		{
			int NumeroProgressivo = 0;
			object TapDelay_secondi = "-";
			object ZoneSensorTime = "-";
			object TapeImpulse ="-";

			for ( int j = 0; j < MAX_NUM_TERMINALI_FISICI; j++ )
			{
				if ( _ram.VettoreTerminaliFisici[j] != 255 )
				{
					NumeroProgressivo = _ram.VettoreTerminaliFisici[j];
					if ( _ram.Terminali[NumeroProgressivo].tipo_term == 0 ||
						_ram.Terminali[NumeroProgressivo].tipo_term == 2 ||
						_ram.Terminali[NumeroProgressivo].tipo_term == 3 ) 
					{
						TapDelay_secondi = "-";
						ZoneSensorTime = "-";
						TapeImpulse = "-";

						#region Verifica se la zona è una tapparella inerziale
						// Same three-way shutter decoding as the other models. Only the area
						// column count differs in this block.
						if ( TapparellaInerziale ( _ram.Terminali[NumeroProgressivo].livelli_1 ) == 0)
						{
							TapDelay_secondi = _ram.Zone[NumeroProgressivo].durata & 0x7F;
							ZoneSensorTime = _ram.Zone[NumeroProgressivo].sensibilita & 0x7F ;
							TapeImpulse =  _ram.Zone[NumeroProgressivo].impulsi ;
							TapSlow = 0 ;
							if ( myLib.general.IsBitSet ( _ram.Zone[NumeroProgressivo].durata, 7 ) )
								TapSlow = 1 ;

						}
						if ( TapparellaInerziale ( _ram.Terminali[NumeroProgressivo].livelli_1 ) == 1)
						{
							ZoneSensorTime = _ram.Zone[NumeroProgressivo].sensibilita & 0x7F ;
							TapeImpulse =  _ram.Zone[NumeroProgressivo].impulsi ;
							TapSlow = "-" ;

						}
						if ( TapparellaInerziale ( _ram.Terminali[NumeroProgressivo].livelli_1 ) == 2)
						{
							TapDelay_secondi = _ram.Zone[NumeroProgressivo].durata ;
							ZoneSensorTime = _ram.Zone[NumeroProgressivo].sensibilita & 0x7F ;
							TapeImpulse =  _ram.Zone[NumeroProgressivo].impulsi ;
							TapSlow = "-" ;
						}
						#endregion

						// `ZoneSensorSensi` mirrors bit 7 of `sensibilita`. The low seven bits
						// went to `ZoneSensorTime` above.
						ZoneSensorSensi = 0 ;
						if ( myLib.general.IsBitSet ( _ram.Zone[NumeroProgressivo].sensibilita, 7 ) )
							ZoneSensorSensi = 1 ;

						// Main row with area bits 0-14, then option bits 0-4 and the logical
						// index. Example: `Aree` 0x4001 marks only the first and last area columns
						// as true.
						ultraDataSource1.Rows.Add ( new object[] { 
													this._ram.Descrizioni.logici[NumeroProgressivo].descrizione, 
													this._ram.Descrizioni.fisici[j].descrizione,
													this._ram.Zone[NumeroProgressivo].tipo_zona,
													this._ram.Terminali[NumeroProgressivo].bilanciamento,
													this._ram.Zone[NumeroProgressivo].cicli,
													TapparellaInerziale ( _ram.Terminali[NumeroProgressivo].livelli_1 ),
													TapDelay_secondi,
													TapSlow,
													ZoneSensorTime,
													ZoneSensorSensi,
													TapeImpulse,
													myLib.general.IsBitSet16 ( _ram.Zone[NumeroProgressivo].Aree, 0),
													myLib.general.IsBitSet16 ( _ram.Zone[NumeroProgressivo].Aree, 1),
													myLib.general.IsBitSet16 ( _ram.Zone[NumeroProgressivo].Aree, 2),
													myLib.general.IsBitSet16 ( _ram.Zone[NumeroProgressivo].Aree, 3),
													myLib.general.IsBitSet16 ( _ram.Zone[NumeroProgressivo].Aree, 4),
													myLib.general.IsBitSet16 ( _ram.Zone[NumeroProgressivo].Aree, 5),
													myLib.general.IsBitSet16 ( _ram.Zone[NumeroProgressivo].Aree, 6),
													myLib.general.IsBitSet16 ( _ram.Zone[NumeroProgressivo].Aree, 7),
													myLib.general.IsBitSet16 ( _ram.Zone[NumeroProgressivo].Aree, 8),
													myLib.general.IsBitSet16 ( _ram.Zone[NumeroProgressivo].Aree, 9),
													myLib.general.IsBitSet16 ( _ram.Zone[NumeroProgressivo].Aree, 10),
													myLib.general.IsBitSet16 ( _ram.Zone[NumeroProgressivo].Aree, 11),
													myLib.general.IsBitSet16 ( _ram.Zone[NumeroProgressivo].Aree, 12),
													myLib.general.IsBitSet16 ( _ram.Zone[NumeroProgressivo].Aree, 13),
													myLib.general.IsBitSet16 ( _ram.Zone[NumeroProgressivo].Aree, 14),
													myLib.general.IsBitSet ( _ram.Zone[NumeroProgressivo].opzioni, 0),
													myLib.general.IsBitSet ( _ram.Zone[NumeroProgressivo].opzioni, 1),
													myLib.general.IsBitSet ( _ram.Zone[NumeroProgressivo].opzioni, 2),
													myLib.general.IsBitSet ( _ram.Zone[NumeroProgressivo].opzioni, 3),
													myLib.general.IsBitSet ( _ram.Zone[NumeroProgressivo].opzioni, 4),
													NumeroProgressivo
												} );
					}
					#region Terminali DGP2 = DOPPIO BUS
					// Terminals of type 3 get a second row for the other bus, with logical index
					// `NumeroProgressivo + MAX_NUM_TERMINALI_LOGICI`.
					if ( _ram.Terminali[NumeroProgressivo].tipo_term == 3 )
					{
						// Bus row with 15 area columns, matching the 32-value main row.
						// Description, zone type, cycles, areas and options come from the shifted
						// entry; the other columns are "-".
						ultraDataSource1.Rows.Add ( new object[] { 
													this._ram.Descrizioni.logici[NumeroProgressivo+MAX_NUM_TERMINALI_LOGICI].descrizione, 
													this._ram.Descrizioni.fisici[j].descrizione+"D",
													this._ram.Zone[NumeroProgressivo+MAX_NUM_TERMINALI_LOGICI].tipo_zona,
													"-",
													this._ram.Zone[NumeroProgressivo+MAX_NUM_TERMINALI_LOGICI].cicli,
													"-",
													"-",
													"-",
													"-",
													"-",
													"-",
													myLib.general.IsBitSet16 ( _ram.Zone[NumeroProgressivo+MAX_NUM_TERMINALI_LOGICI].Aree, 0),
													myLib.general.IsBitSet16 ( _ram.Zone[NumeroProgressivo+MAX_NUM_TERMINALI_LOGICI].Aree, 1),
													myLib.general.IsBitSet16 ( _ram.Zone[NumeroProgressivo+MAX_NUM_TERMINALI_LOGICI].Aree, 2),
													myLib.general.IsBitSet16 ( _ram.Zone[NumeroProgressivo+MAX_NUM_TERMINALI_LOGICI].Aree, 3),
													myLib.general.IsBitSet16 ( _ram.Zone[NumeroProgressivo+MAX_NUM_TERMINALI_LOGICI].Aree, 4),
													myLib.general.IsBitSet16 ( _ram.Zone[NumeroProgressivo+MAX_NUM_TERMINALI_LOGICI].Aree, 5),
													myLib.general.IsBitSet16 ( _ram.Zone[NumeroProgressivo+MAX_NUM_TERMINALI_LOGICI].Aree, 6),
													myLib.general.IsBitSet16 ( _ram.Zone[NumeroProgressivo+MAX_NUM_TERMINALI_LOGICI].Aree, 7),
													myLib.general.IsBitSet16 ( _ram.Zone[NumeroProgressivo+MAX_NUM_TERMINALI_LOGICI].Aree, 8),
													myLib.general.IsBitSet16 ( _ram.Zone[NumeroProgressivo+MAX_NUM_TERMINALI_LOGICI].Aree, 9),
													myLib.general.IsBitSet16 ( _ram.Zone[NumeroProgressivo+MAX_NUM_TERMINALI_LOGICI].Aree, 10),
													myLib.general.IsBitSet16 ( _ram.Zone[NumeroProgressivo+MAX_NUM_TERMINALI_LOGICI].Aree, 11),
													myLib.general.IsBitSet16 ( _ram.Zone[NumeroProgressivo+MAX_NUM_TERMINALI_LOGICI].Aree, 12),
													myLib.general.IsBitSet16 ( _ram.Zone[NumeroProgressivo+MAX_NUM_TERMINALI_LOGICI].Aree, 13),
													myLib.general.IsBitSet16 ( _ram.Zone[NumeroProgressivo+MAX_NUM_TERMINALI_LOGICI].Aree, 14),
													myLib.general.IsBitSet ( _ram.Zone[NumeroProgressivo+MAX_NUM_TERMINALI_LOGICI].opzioni, 0),
													myLib.general.IsBitSet ( _ram.Zone[NumeroProgressivo+MAX_NUM_TERMINALI_LOGICI].opzioni, 1),
													myLib.general.IsBitSet ( _ram.Zone[NumeroProgressivo+MAX_NUM_TERMINALI_LOGICI].opzioni, 2),
													myLib.general.IsBitSet ( _ram.Zone[NumeroProgressivo+MAX_NUM_TERMINALI_LOGICI].opzioni, 3),
													myLib.general.IsBitSet ( _ram.Zone[NumeroProgressivo+MAX_NUM_TERMINALI_LOGICI].opzioni, 4),
													NumeroProgressivo + MAX_NUM_TERMINALI_LOGICI
												} );
					}
					#endregion
				}
			}
		}
		#endregion
	}
	#endregion
	}
}
