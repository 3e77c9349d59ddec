/*
 * Copies the zone settings edited in ultraGrid1 back into `_ram.Zone` and
 * `_ram.Descrizioni.logici`, one grid row per zone, using each row's "_ID" cell as the index for
 * every write. `_Cliente.Modello` sets how many area-flag columns follow the fixed columns, and so
 * where the option columns begin. The first three characters of `_Cliente.Firmware` decide how
 * many second-option flags are read, if any. Nothing is returned: the result is visible only
 * through `_ram`, and a conversion failure is shown in a message box.
 */
namespace Centrale7
{
	using System;
	using System.Windows.Forms;
	using Infragistics.Win;
	using Infragistics.Shared;
	using Infragistics.Win.Misc;
	using Infragistics.Win.UltraWinGrid;
	using Infragistics.Win.UltraWinTabControl;
	using Infragistics.Win.UltraWinToolbars;
	using Infragistics.Win.UltraWinChart;
	using Infragistics.Win.UltraWinEditors;
	using Infragistics.Win.UltraWinTree;
	using Infragistics.Win.UltraWinMaskedEdit;
	using System.ServiceModel;
	using System.ServiceModel.Discovery;
    using myLib;

	
	public partial class riepilogo_generico : System.Windows.Forms.Form
	{
		/// <summary>
		/// Cells are read by position, except "_ID", which is read by key, so the grid's column
		/// order must match the layout assumed here. Column 0 holds the description, 2 the zone
		/// type and 4 the cycles. From column 11 come the area flags, then five option flags, then
		/// the second-option flags. Columns 1, 3 and 5 to 10 are never read. With an empty grid the
		/// loops do not run and `_ram` is left unchanged.
		/// </summary>
		private void formToStructZone()
		{
			// Any exception from a conversion or from the firmware lookup ends the whole copy
			// and its message is shown. Rows already processed keep their new values. The failing row may
			// be half written, and later rows are not copied at all.
			try
			{
				// `id` is overwritten for each row before any field is written. Being a byte, it
				// limits the reachable indexes to 0 to 255. An "_ID" value outside that range
				// makes `Convert.ToByte` throw `OverflowException`, which ends the copy.
				byte id;

				// Models 3 and 0 use five area columns, model 1 uses ten, and every other
				// `Modello` value uses fifteen. The first option column is always 11 plus the area
				// count, and the second-option flags start five columns later. Example: for model
				// 1 that is 11 + 10 = 21 for `opzioni` and 26 for `opzioni1`.
				if (_Cliente.Modello == 3)
				{
					// RIEMPIO LA STRUTTURA ZONA CON I VALORI
					for (int i = 0; i < ultraGrid1.Rows.Count; i++)
					{
						// Rows are applied in grid order. If two rows carry the same "_ID", the
						// later row's values replace the earlier one's. Zones that have no row
						// keep whatever `_ram` already held. A null "_ID" converts to 0 and so
						// writes into zone 0, while a `DBNull` value makes `Convert.ToByte` throw.
						id = Convert.ToByte(ultraGrid1.Rows[i].Cells["_ID"].Value);
						// descrizione zona
						_ram.Descrizioni.logici[id].descrizione = Convert.ToString(ultraGrid1.Rows[i].Cells[0].Value);
						// Tipo di zona
						_ram.Zone[id].tipo_zona = Convert.ToByte(ultraGrid1.Rows[i].Cells[2].Value);
						//Cicli
						_ram.Zone[id].cicli = Convert.ToByte(ultraGrid1.Rows[i].Cells[4].Value);
						// Aree associate
						_ram.Zone[id].Aree = 0;

						// `Aree` was zeroed just above, so its value is built only from these five
						// columns. Bit n is paired with column 11 + n, so bit 3 comes from column
						// 14. Nothing from a previous load survives in `Aree`.
						_ram.Zone[id].Aree = general.SetBit16(_ram.Zone[id].Aree, 0, Convert.ToBoolean(ultraGrid1.Rows[i].Cells[11].Value));
						_ram.Zone[id].Aree = general.SetBit16(_ram.Zone[id].Aree, 1, Convert.ToBoolean(ultraGrid1.Rows[i].Cells[12].Value));
						_ram.Zone[id].Aree = general.SetBit16(_ram.Zone[id].Aree, 2, Convert.ToBoolean(ultraGrid1.Rows[i].Cells[13].Value));
						_ram.Zone[id].Aree = general.SetBit16(_ram.Zone[id].Aree, 3, Convert.ToBoolean(ultraGrid1.Rows[i].Cells[14].Value));
						_ram.Zone[id].Aree = general.SetBit16(_ram.Zone[id].Aree, 4, Convert.ToBoolean(ultraGrid1.Rows[i].Cells[15].Value));

						// Opzioni
						_ram.Zone[id].opzioni = general.SetBit(_ram.Zone[id].opzioni, 0, Convert.ToBoolean(ultraGrid1.Rows[i].Cells[16].Value));
						// Unlike `Aree`, `opzioni` is not reset first. Bits 0 to 4 come from
						// columns 16 to 20, and bits 5 to 7 keep their prior value unless the
						// "1.0" case below writes them.
						_ram.Zone[id].opzioni = general.SetBit(_ram.Zone[id].opzioni, 1, Convert.ToBoolean(ultraGrid1.Rows[i].Cells[17].Value));
						_ram.Zone[id].opzioni = general.SetBit(_ram.Zone[id].opzioni, 2, Convert.ToBoolean(ultraGrid1.Rows[i].Cells[18].Value));
						_ram.Zone[id].opzioni = general.SetBit(_ram.Zone[id].opzioni, 3, Convert.ToBoolean(ultraGrid1.Rows[i].Cells[19].Value));
						_ram.Zone[id].opzioni = general.SetBit(_ram.Zone[id].opzioni, 4, Convert.ToBoolean(ultraGrid1.Rows[i].Cells[20].Value));

						// seconda tipologia di opzioni
						switch (_Cliente.Firmware.Substring(0, 3))
						{
							// The firmware prefix is recomputed for every row. `Substring(0, 3)`
							// throws if `Firmware` is shorter than three characters, and a null
							// `Firmware` throws as well. In both cases the copy ends after this
							// row's areas and options are already written. Only the prefix is
							// compared, so "5.12" falls into the "5.1" case.
							case "1.0":
								// For firmware "1.0", bits 5 to 7 of `opzioni` are forced to false
								// and `opzioni1` is not touched, so any earlier `opzioni1` value
								// stays in `_ram`.
								_ram.Zone[id].opzioni = general.SetBit(_ram.Zone[id].opzioni, 5, false);
								_ram.Zone[id].opzioni = general.SetBit(_ram.Zone[id].opzioni, 6, false);
								_ram.Zone[id].opzioni = general.SetBit(_ram.Zone[id].opzioni, 7, false);
								break;

							case "3.0":
								// Firmware "3.0" reads five second-option flags. Bit n of
								// `opzioni1` is paired with column 21 + n, so bit 4 comes from
								// column 25. Any higher bits of `opzioni1` are left as they were.
								_ram.Zone[id].opzioni1 = general.SetBit(_ram.Zone[id].opzioni1, 0, Convert.ToBoolean(ultraGrid1.Rows[i].Cells[21].Value));
								_ram.Zone[id].opzioni1 = general.SetBit(_ram.Zone[id].opzioni1, 1, Convert.ToBoolean(ultraGrid1.Rows[i].Cells[22].Value));
								_ram.Zone[id].opzioni1 = general.SetBit(_ram.Zone[id].opzioni1, 2, Convert.ToBoolean(ultraGrid1.Rows[i].Cells[23].Value));
								_ram.Zone[id].opzioni1 = general.SetBit(_ram.Zone[id].opzioni1, 3, Convert.ToBoolean(ultraGrid1.Rows[i].Cells[24].Value));
								_ram.Zone[id].opzioni1 = general.SetBit(_ram.Zone[id].opzioni1, 4, Convert.ToBoolean(ultraGrid1.Rows[i].Cells[25].Value));
								break;

							case "4.0":
								// Firmware "4.0" reads seven flags, columns 21 to 27 into bits 0
								// to 6. This is the same mapping that the 5.0, 5.1 and 6.0 group
								// uses below.
								_ram.Zone[id].opzioni1 = general.SetBit(_ram.Zone[id].opzioni1, 0, Convert.ToBoolean(ultraGrid1.Rows[i].Cells[21].Value));
								_ram.Zone[id].opzioni1 = general.SetBit(_ram.Zone[id].opzioni1, 1, Convert.ToBoolean(ultraGrid1.Rows[i].Cells[22].Value));
								_ram.Zone[id].opzioni1 = general.SetBit(_ram.Zone[id].opzioni1, 2, Convert.ToBoolean(ultraGrid1.Rows[i].Cells[23].Value));
								_ram.Zone[id].opzioni1 = general.SetBit(_ram.Zone[id].opzioni1, 3, Convert.ToBoolean(ultraGrid1.Rows[i].Cells[24].Value));
								_ram.Zone[id].opzioni1 = general.SetBit(_ram.Zone[id].opzioni1, 4, Convert.ToBoolean(ultraGrid1.Rows[i].Cells[25].Value));
								_ram.Zone[id].opzioni1 = general.SetBit(_ram.Zone[id].opzioni1, 5, Convert.ToBoolean(ultraGrid1.Rows[i].Cells[26].Value));
								_ram.Zone[id].opzioni1 = general.SetBit(_ram.Zone[id].opzioni1, 6, Convert.ToBoolean(ultraGrid1.Rows[i].Cells[27].Value));
								break;

							case "5.0":
							case "5.1":
							case "6.0":
								// Versions 5.0, 5.1 and 6.0 share the seven-flag mapping of "4.0".
								// The two blocks are separate copies, so an edit to one does not
								// reach the other.
								_ram.Zone[id].opzioni1 = general.SetBit(_ram.Zone[id].opzioni1, 0, Convert.ToBoolean(ultraGrid1.Rows[i].Cells[21].Value));
								_ram.Zone[id].opzioni1 = general.SetBit(_ram.Zone[id].opzioni1, 1, Convert.ToBoolean(ultraGrid1.Rows[i].Cells[22].Value));
								_ram.Zone[id].opzioni1 = general.SetBit(_ram.Zone[id].opzioni1, 2, Convert.ToBoolean(ultraGrid1.Rows[i].Cells[23].Value));
								_ram.Zone[id].opzioni1 = general.SetBit(_ram.Zone[id].opzioni1, 3, Convert.ToBoolean(ultraGrid1.Rows[i].Cells[24].Value));
								_ram.Zone[id].opzioni1 = general.SetBit(_ram.Zone[id].opzioni1, 4, Convert.ToBoolean(ultraGrid1.Rows[i].Cells[25].Value));
								_ram.Zone[id].opzioni1 = general.SetBit(_ram.Zone[id].opzioni1, 5, Convert.ToBoolean(ultraGrid1.Rows[i].Cells[26].Value));
								_ram.Zone[id].opzioni1 = general.SetBit(_ram.Zone[id].opzioni1, 6, Convert.ToBoolean(ultraGrid1.Rows[i].Cells[27].Value));
								break;

							default:
								// Any other prefix, for example "2.0", writes neither `opzioni1`
								// nor `opzioni` bits 5 to 7, so both keep the values they had
								// before this call.
								break;
						}
					}
				}
				else if (_Cliente.Modello == 0)
				{
					// RIEMPIO LA STRUTTURA ZONA CON I VALORI
					for (int i = 0; i < ultraGrid1.Rows.Count; i++)
					{
						// This model 0 branch matches the model 3 branch column for column: five
						// areas, options from 16 and second options from 21. The two are
						// independent copies.
						id = Convert.ToByte(ultraGrid1.Rows[i].Cells["_ID"].Value);
						// descrizione zona
						_ram.Descrizioni.logici[id].descrizione = Convert.ToString(ultraGrid1.Rows[i].Cells[0].Value);
						// Tipo di zona
						_ram.Zone[id].tipo_zona = Convert.ToByte(ultraGrid1.Rows[i].Cells[2].Value);
						//Cicli
						_ram.Zone[id].cicli = Convert.ToByte(ultraGrid1.Rows[i].Cells[4].Value);
						// Aree associate
						_ram.Zone[id].Aree = 0;

						// As in the model 3 branch, `Aree` is rebuilt from zero using columns 11
						// to 15 for bits 0 to 4.
						_ram.Zone[id].Aree = general.SetBit16(_ram.Zone[id].Aree, 0, Convert.ToBoolean(ultraGrid1.Rows[i].Cells[11].Value));
						_ram.Zone[id].Aree = general.SetBit16(_ram.Zone[id].Aree, 1, Convert.ToBoolean(ultraGrid1.Rows[i].Cells[12].Value));
						_ram.Zone[id].Aree = general.SetBit16(_ram.Zone[id].Aree, 2, Convert.ToBoolean(ultraGrid1.Rows[i].Cells[13].Value));
						_ram.Zone[id].Aree = general.SetBit16(_ram.Zone[id].Aree, 3, Convert.ToBoolean(ultraGrid1.Rows[i].Cells[14].Value));
						_ram.Zone[id].Aree = general.SetBit16(_ram.Zone[id].Aree, 4, Convert.ToBoolean(ultraGrid1.Rows[i].Cells[15].Value));

						// Opzioni
						_ram.Zone[id].opzioni = general.SetBit(_ram.Zone[id].opzioni, 0, Convert.ToBoolean(ultraGrid1.Rows[i].Cells[16].Value));
						// `opzioni` bits 1 to 4 follow bit 0 in columns 17 to 20. Bits 5 to 7 are
						// only written in the "1.0" case.
						_ram.Zone[id].opzioni = general.SetBit(_ram.Zone[id].opzioni, 1, Convert.ToBoolean(ultraGrid1.Rows[i].Cells[17].Value));
						_ram.Zone[id].opzioni = general.SetBit(_ram.Zone[id].opzioni, 2, Convert.ToBoolean(ultraGrid1.Rows[i].Cells[18].Value));
						_ram.Zone[id].opzioni = general.SetBit(_ram.Zone[id].opzioni, 3, Convert.ToBoolean(ultraGrid1.Rows[i].Cells[19].Value));
						_ram.Zone[id].opzioni = general.SetBit(_ram.Zone[id].opzioni, 4, Convert.ToBoolean(ultraGrid1.Rows[i].Cells[20].Value));

						// seconda tipologia di opzioni
						switch (_Cliente.Firmware.Substring(0, 3))
						{
							case "1.0":
								// For firmware "1.0" the three upper option bits are cleared and
								// `opzioni1` is left unchanged.
								_ram.Zone[id].opzioni = general.SetBit(_ram.Zone[id].opzioni, 5, false);
								_ram.Zone[id].opzioni = general.SetBit(_ram.Zone[id].opzioni, 6, false);
								_ram.Zone[id].opzioni = general.SetBit(_ram.Zone[id].opzioni, 7, false);
								break;

							case "3.0":
								// Firmware "3.0" maps columns 21 to 25 onto `opzioni1` bits 0 to
								// 4.
								_ram.Zone[id].opzioni1 = general.SetBit(_ram.Zone[id].opzioni1, 0, Convert.ToBoolean(ultraGrid1.Rows[i].Cells[21].Value));
								_ram.Zone[id].opzioni1 = general.SetBit(_ram.Zone[id].opzioni1, 1, Convert.ToBoolean(ultraGrid1.Rows[i].Cells[22].Value));
								_ram.Zone[id].opzioni1 = general.SetBit(_ram.Zone[id].opzioni1, 2, Convert.ToBoolean(ultraGrid1.Rows[i].Cells[23].Value));
								_ram.Zone[id].opzioni1 = general.SetBit(_ram.Zone[id].opzioni1, 3, Convert.ToBoolean(ultraGrid1.Rows[i].Cells[24].Value));
								_ram.Zone[id].opzioni1 = general.SetBit(_ram.Zone[id].opzioni1, 4, Convert.ToBoolean(ultraGrid1.Rows[i].Cells[25].Value));
								break;

							case "4.0":
								// Firmware "4.0" maps columns 21 to 27 onto `opzioni1` bits 0 to
								// 6.
								_ram.Zone[id].opzioni1 = general.SetBit(_ram.Zone[id].opzioni1, 0, Convert.ToBoolean(ultraGrid1.Rows[i].Cells[21].Value));
								_ram.Zone[id].opzioni1 = general.SetBit(_ram.Zone[id].opzioni1, 1, Convert.ToBoolean(ultraGrid1.Rows[i].Cells[22].Value));
								_ram.Zone[id].opzioni1 = general.SetBit(_ram.Zone[id].opzioni1, 2, Convert.ToBoolean(ultraGrid1.Rows[i].Cells[23].Value));
								_ram.Zone[id].opzioni1 = general.SetBit(_ram.Zone[id].opzioni1, 3, Convert.ToBoolean(ultraGrid1.Rows[i].Cells[24].Value));
								_ram.Zone[id].opzioni1 = general.SetBit(_ram.Zone[id].opzioni1, 4, Convert.ToBoolean(ultraGrid1.Rows[i].Cells[25].Value));
								_ram.Zone[id].opzioni1 = general.SetBit(_ram.Zone[id].opzioni1, 5, Convert.ToBoolean(ultraGrid1.Rows[i].Cells[26].Value));
								_ram.Zone[id].opzioni1 = general.SetBit(_ram.Zone[id].opzioni1, 6, Convert.ToBoolean(ultraGrid1.Rows[i].Cells[27].Value));
								break;

							case "5.0":
							case "5.1":
							case "6.0":
								// Same seven-flag mapping as "4.0" for the 5.0, 5.1 and 6.0
								// prefixes.
								_ram.Zone[id].opzioni1 = general.SetBit(_ram.Zone[id].opzioni1, 0, Convert.ToBoolean(ultraGrid1.Rows[i].Cells[21].Value));
								_ram.Zone[id].opzioni1 = general.SetBit(_ram.Zone[id].opzioni1, 1, Convert.ToBoolean(ultraGrid1.Rows[i].Cells[22].Value));
								_ram.Zone[id].opzioni1 = general.SetBit(_ram.Zone[id].opzioni1, 2, Convert.ToBoolean(ultraGrid1.Rows[i].Cells[23].Value));
								_ram.Zone[id].opzioni1 = general.SetBit(_ram.Zone[id].opzioni1, 3, Convert.ToBoolean(ultraGrid1.Rows[i].Cells[24].Value));
								_ram.Zone[id].opzioni1 = general.SetBit(_ram.Zone[id].opzioni1, 4, Convert.ToBoolean(ultraGrid1.Rows[i].Cells[25].Value));
								_ram.Zone[id].opzioni1 = general.SetBit(_ram.Zone[id].opzioni1, 5, Convert.ToBoolean(ultraGrid1.Rows[i].Cells[26].Value));
								_ram.Zone[id].opzioni1 = general.SetBit(_ram.Zone[id].opzioni1, 6, Convert.ToBoolean(ultraGrid1.Rows[i].Cells[27].Value));
								break;

							default:
								// Unlisted firmware prefixes leave both `opzioni1` and the upper
								// `opzioni` bits unchanged.
								break;
						}
					}

				}

				else if (_Cliente.Modello == 1)
				{
					// RIEMPIO LA STRUTTURA ZONA CON I VALORI
					for (int i = 0; i < ultraGrid1.Rows.Count; i++)
					{
						// Model 1 keeps the fixed columns 0, 2 and 4 but reads ten area columns,
						// so every later column shifts right by five compared with models 0 and 3.
						id = Convert.ToByte(ultraGrid1.Rows[i].Cells["_ID"].Value);
						// descrizione zona
						_ram.Descrizioni.logici[id].descrizione = Convert.ToString(ultraGrid1.Rows[i].Cells[0].Value);
						// Tipo di zona
						_ram.Zone[id].tipo_zona = Convert.ToByte(ultraGrid1.Rows[i].Cells[2].Value);
						//Cicli
						_ram.Zone[id].cicli = Convert.ToByte(ultraGrid1.Rows[i].Cells[4].Value);
						// Aree associate
						_ram.Zone[id].Aree = 0;

						// Ten area columns, 11 to 20, fill `Aree` bits 0 to 9, with bit 9 taken
						// from column 20. Bits 10 and up stay 0 because of the reset just above.
						_ram.Zone[id].Aree = general.SetBit16(_ram.Zone[id].Aree, 0, Convert.ToBoolean(ultraGrid1.Rows[i].Cells[11].Value));
						_ram.Zone[id].Aree = general.SetBit16(_ram.Zone[id].Aree, 1, Convert.ToBoolean(ultraGrid1.Rows[i].Cells[12].Value));
						_ram.Zone[id].Aree = general.SetBit16(_ram.Zone[id].Aree, 2, Convert.ToBoolean(ultraGrid1.Rows[i].Cells[13].Value));
						_ram.Zone[id].Aree = general.SetBit16(_ram.Zone[id].Aree, 3, Convert.ToBoolean(ultraGrid1.Rows[i].Cells[14].Value));
						_ram.Zone[id].Aree = general.SetBit16(_ram.Zone[id].Aree, 4, Convert.ToBoolean(ultraGrid1.Rows[i].Cells[15].Value));
						_ram.Zone[id].Aree = general.SetBit16(_ram.Zone[id].Aree, 5, Convert.ToBoolean(ultraGrid1.Rows[i].Cells[16].Value));
						_ram.Zone[id].Aree = general.SetBit16(_ram.Zone[id].Aree, 6, Convert.ToBoolean(ultraGrid1.Rows[i].Cells[17].Value));
						_ram.Zone[id].Aree = general.SetBit16(_ram.Zone[id].Aree, 7, Convert.ToBoolean(ultraGrid1.Rows[i].Cells[18].Value));
						_ram.Zone[id].Aree = general.SetBit16(_ram.Zone[id].Aree, 8, Convert.ToBoolean(ultraGrid1.Rows[i].Cells[19].Value));
						_ram.Zone[id].Aree = general.SetBit16(_ram.Zone[id].Aree, 9, Convert.ToBoolean(ultraGrid1.Rows[i].Cells[20].Value));

						// Opzioni
						_ram.Zone[id].opzioni = general.SetBit(_ram.Zone[id].opzioni, 0, Convert.ToBoolean(ultraGrid1.Rows[i].Cells[21].Value));
						// The option flags now sit in columns 21 to 25 for bits 0 to 4, again
						// without resetting `opzioni` first.
						_ram.Zone[id].opzioni = general.SetBit(_ram.Zone[id].opzioni, 1, Convert.ToBoolean(ultraGrid1.Rows[i].Cells[22].Value));
						_ram.Zone[id].opzioni = general.SetBit(_ram.Zone[id].opzioni, 2, Convert.ToBoolean(ultraGrid1.Rows[i].Cells[23].Value));
						_ram.Zone[id].opzioni = general.SetBit(_ram.Zone[id].opzioni, 3, Convert.ToBoolean(ultraGrid1.Rows[i].Cells[24].Value));
						_ram.Zone[id].opzioni = general.SetBit(_ram.Zone[id].opzioni, 4, Convert.ToBoolean(ultraGrid1.Rows[i].Cells[25].Value));

						// seconda tipologia di opzioni
						switch (_Cliente.Firmware.Substring(0, 3))
						{
							case "1.0":
								// For firmware "1.0", bits 5 to 7 of `opzioni` are cleared and
								// `opzioni1` keeps its earlier value.
								_ram.Zone[id].opzioni = general.SetBit(_ram.Zone[id].opzioni, 5, false);
								_ram.Zone[id].opzioni = general.SetBit(_ram.Zone[id].opzioni, 6, false);
								_ram.Zone[id].opzioni = general.SetBit(_ram.Zone[id].opzioni, 7, false);
								break;

							case "3.0":
								// Firmware "3.0" reads columns 26 to 30 into `opzioni1` bits 0 to
								// 4, that is bit n from column 26 + n.
								_ram.Zone[id].opzioni1 = general.SetBit(_ram.Zone[id].opzioni1, 0, Convert.ToBoolean(ultraGrid1.Rows[i].Cells[26].Value));
								_ram.Zone[id].opzioni1 = general.SetBit(_ram.Zone[id].opzioni1, 1, Convert.ToBoolean(ultraGrid1.Rows[i].Cells[27].Value));
								_ram.Zone[id].opzioni1 = general.SetBit(_ram.Zone[id].opzioni1, 2, Convert.ToBoolean(ultraGrid1.Rows[i].Cells[28].Value));
								_ram.Zone[id].opzioni1 = general.SetBit(_ram.Zone[id].opzioni1, 3, Convert.ToBoolean(ultraGrid1.Rows[i].Cells[29].Value));
								_ram.Zone[id].opzioni1 = general.SetBit(_ram.Zone[id].opzioni1, 4, Convert.ToBoolean(ultraGrid1.Rows[i].Cells[30].Value));
								break;

							case "4.0":
								// Firmware "4.0" reads columns 26 to 32 into bits 0 to 6. Column
								// 32 is the rightmost column this model ever reads.
								_ram.Zone[id].opzioni1 = general.SetBit(_ram.Zone[id].opzioni1, 0, Convert.ToBoolean(ultraGrid1.Rows[i].Cells[26].Value));
								_ram.Zone[id].opzioni1 = general.SetBit(_ram.Zone[id].opzioni1, 1, Convert.ToBoolean(ultraGrid1.Rows[i].Cells[27].Value));
								_ram.Zone[id].opzioni1 = general.SetBit(_ram.Zone[id].opzioni1, 2, Convert.ToBoolean(ultraGrid1.Rows[i].Cells[28].Value));
								_ram.Zone[id].opzioni1 = general.SetBit(_ram.Zone[id].opzioni1, 3, Convert.ToBoolean(ultraGrid1.Rows[i].Cells[29].Value));
								_ram.Zone[id].opzioni1 = general.SetBit(_ram.Zone[id].opzioni1, 4, Convert.ToBoolean(ultraGrid1.Rows[i].Cells[30].Value));
								_ram.Zone[id].opzioni1 = general.SetBit(_ram.Zone[id].opzioni1, 5, Convert.ToBoolean(ultraGrid1.Rows[i].Cells[31].Value));
								_ram.Zone[id].opzioni1 = general.SetBit(_ram.Zone[id].opzioni1, 6, Convert.ToBoolean(ultraGrid1.Rows[i].Cells[32].Value));
								break;

							case "5.0":
							case "5.1":
							case "6.0":
								// Versions 5.0, 5.1 and 6.0 repeat the "4.0" mapping, columns 26
								// to 32.
								_ram.Zone[id].opzioni1 = general.SetBit(_ram.Zone[id].opzioni1, 0, Convert.ToBoolean(ultraGrid1.Rows[i].Cells[26].Value));
								_ram.Zone[id].opzioni1 = general.SetBit(_ram.Zone[id].opzioni1, 1, Convert.ToBoolean(ultraGrid1.Rows[i].Cells[27].Value));
								_ram.Zone[id].opzioni1 = general.SetBit(_ram.Zone[id].opzioni1, 2, Convert.ToBoolean(ultraGrid1.Rows[i].Cells[28].Value));
								_ram.Zone[id].opzioni1 = general.SetBit(_ram.Zone[id].opzioni1, 3, Convert.ToBoolean(ultraGrid1.Rows[i].Cells[29].Value));
								_ram.Zone[id].opzioni1 = general.SetBit(_ram.Zone[id].opzioni1, 4, Convert.ToBoolean(ultraGrid1.Rows[i].Cells[30].Value));
								_ram.Zone[id].opzioni1 = general.SetBit(_ram.Zone[id].opzioni1, 5, Convert.ToBoolean(ultraGrid1.Rows[i].Cells[31].Value));
								_ram.Zone[id].opzioni1 = general.SetBit(_ram.Zone[id].opzioni1, 6, Convert.ToBoolean(ultraGrid1.Rows[i].Cells[32].Value));

								break;

							default:
								// Any other prefix leaves `opzioni1` and `opzioni` bits 5 to 7 as
								// they were.
								break;
						}
					}
				}
				else
				{
					// RIEMPIO LA STRUTTURA ZONA CON I VALORI
					for (int i = 0; i < ultraGrid1.Rows.Count; i++)
					{
						// Every `Modello` other than 0, 1 and 3 takes this widest layout,
						// including values the other branches do not name.
						id = Convert.ToByte(ultraGrid1.Rows[i].Cells["_ID"].Value);
						// descrizione zona
						_ram.Descrizioni.logici[id].descrizione = Convert.ToString(ultraGrid1.Rows[i].Cells[0].Value);
						// Tipo di zona
						_ram.Zone[id].tipo_zona = Convert.ToByte(ultraGrid1.Rows[i].Cells[2].Value);
						//Cicli
						_ram.Zone[id].cicli = Convert.ToByte(ultraGrid1.Rows[i].Cells[4].Value);
						// Aree associate
						_ram.Zone[id].Aree = 0;

						// Fifteen area columns, 11 to 25, fill `Aree` bits 0 to 14. Bit 15 of the
						// 16-bit value is never set here, so it stays 0 after the reset.
						_ram.Zone[id].Aree = general.SetBit16(_ram.Zone[id].Aree, 0, Convert.ToBoolean(ultraGrid1.Rows[i].Cells[11].Value));
						_ram.Zone[id].Aree = general.SetBit16(_ram.Zone[id].Aree, 1, Convert.ToBoolean(ultraGrid1.Rows[i].Cells[12].Value));
						_ram.Zone[id].Aree = general.SetBit16(_ram.Zone[id].Aree, 2, Convert.ToBoolean(ultraGrid1.Rows[i].Cells[13].Value));
						_ram.Zone[id].Aree = general.SetBit16(_ram.Zone[id].Aree, 3, Convert.ToBoolean(ultraGrid1.Rows[i].Cells[14].Value));
						_ram.Zone[id].Aree = general.SetBit16(_ram.Zone[id].Aree, 4, Convert.ToBoolean(ultraGrid1.Rows[i].Cells[15].Value));
						_ram.Zone[id].Aree = general.SetBit16(_ram.Zone[id].Aree, 5, Convert.ToBoolean(ultraGrid1.Rows[i].Cells[16].Value));
						_ram.Zone[id].Aree = general.SetBit16(_ram.Zone[id].Aree, 6, Convert.ToBoolean(ultraGrid1.Rows[i].Cells[17].Value));
						_ram.Zone[id].Aree = general.SetBit16(_ram.Zone[id].Aree, 7, Convert.ToBoolean(ultraGrid1.Rows[i].Cells[18].Value));
						_ram.Zone[id].Aree = general.SetBit16(_ram.Zone[id].Aree, 8, Convert.ToBoolean(ultraGrid1.Rows[i].Cells[19].Value));
						_ram.Zone[id].Aree = general.SetBit16(_ram.Zone[id].Aree, 9, Convert.ToBoolean(ultraGrid1.Rows[i].Cells[20].Value));
						// Bits 10 to 14 continue the pattern bit n from column 11 + n. Example:
						// bit 14 comes from column 25.
						_ram.Zone[id].Aree = general.SetBit16(_ram.Zone[id].Aree, 10, Convert.ToBoolean(ultraGrid1.Rows[i].Cells[21].Value));
						_ram.Zone[id].Aree = general.SetBit16(_ram.Zone[id].Aree, 11, Convert.ToBoolean(ultraGrid1.Rows[i].Cells[22].Value));
						_ram.Zone[id].Aree = general.SetBit16(_ram.Zone[id].Aree, 12, Convert.ToBoolean(ultraGrid1.Rows[i].Cells[23].Value));
						_ram.Zone[id].Aree = general.SetBit16(_ram.Zone[id].Aree, 13, Convert.ToBoolean(ultraGrid1.Rows[i].Cells[24].Value));
						_ram.Zone[id].Aree = general.SetBit16(_ram.Zone[id].Aree, 14, Convert.ToBoolean(ultraGrid1.Rows[i].Cells[25].Value));

						// Opzioni
						_ram.Zone[id].opzioni = general.SetBit(_ram.Zone[id].opzioni, 0, Convert.ToBoolean(ultraGrid1.Rows[i].Cells[26].Value));
						// The option flags move to columns 26 to 30 for `opzioni` bits 0 to 4.
						// Bits 5 to 7 are only written for firmware "1.0".
						_ram.Zone[id].opzioni = general.SetBit(_ram.Zone[id].opzioni, 1, Convert.ToBoolean(ultraGrid1.Rows[i].Cells[27].Value));
						_ram.Zone[id].opzioni = general.SetBit(_ram.Zone[id].opzioni, 2, Convert.ToBoolean(ultraGrid1.Rows[i].Cells[28].Value));
						_ram.Zone[id].opzioni = general.SetBit(_ram.Zone[id].opzioni, 3, Convert.ToBoolean(ultraGrid1.Rows[i].Cells[29].Value));
						_ram.Zone[id].opzioni = general.SetBit(_ram.Zone[id].opzioni, 4, Convert.ToBoolean(ultraGrid1.Rows[i].Cells[30].Value));

						// seconda tipologia di opzioni
						switch (_Cliente.Firmware.Substring(0, 3))
						{
							case "1.0":
								// For firmware "1.0", the three upper option bits are cleared and
								// `opzioni1` is not written.
								_ram.Zone[id].opzioni = general.SetBit(_ram.Zone[id].opzioni, 5, false);
								_ram.Zone[id].opzioni = general.SetBit(_ram.Zone[id].opzioni, 6, false);
								_ram.Zone[id].opzioni = general.SetBit(_ram.Zone[id].opzioni, 7, false);
								break;

							case "3.0":
								// Firmware "3.0" maps columns 31 to 35 onto `opzioni1` bits 0 to
								// 4.
								_ram.Zone[id].opzioni1 = general.SetBit(_ram.Zone[id].opzioni1, 0, Convert.ToBoolean(ultraGrid1.Rows[i].Cells[31].Value));
								_ram.Zone[id].opzioni1 = general.SetBit(_ram.Zone[id].opzioni1, 1, Convert.ToBoolean(ultraGrid1.Rows[i].Cells[32].Value));
								_ram.Zone[id].opzioni1 = general.SetBit(_ram.Zone[id].opzioni1, 2, Convert.ToBoolean(ultraGrid1.Rows[i].Cells[33].Value));
								_ram.Zone[id].opzioni1 = general.SetBit(_ram.Zone[id].opzioni1, 3, Convert.ToBoolean(ultraGrid1.Rows[i].Cells[34].Value));
								_ram.Zone[id].opzioni1 = general.SetBit(_ram.Zone[id].opzioni1, 4, Convert.ToBoolean(ultraGrid1.Rows[i].Cells[35].Value));
								break;

							case "4.0":
								// Firmware "4.0" maps columns 31 to 37 onto bits 0 to 6. Column 37
								// is the rightmost column the whole method reads.
								_ram.Zone[id].opzioni1 = general.SetBit(_ram.Zone[id].opzioni1, 0, Convert.ToBoolean(ultraGrid1.Rows[i].Cells[31].Value));
								_ram.Zone[id].opzioni1 = general.SetBit(_ram.Zone[id].opzioni1, 1, Convert.ToBoolean(ultraGrid1.Rows[i].Cells[32].Value));
								_ram.Zone[id].opzioni1 = general.SetBit(_ram.Zone[id].opzioni1, 2, Convert.ToBoolean(ultraGrid1.Rows[i].Cells[33].Value));
								_ram.Zone[id].opzioni1 = general.SetBit(_ram.Zone[id].opzioni1, 3, Convert.ToBoolean(ultraGrid1.Rows[i].Cells[34].Value));
								_ram.Zone[id].opzioni1 = general.SetBit(_ram.Zone[id].opzioni1, 4, Convert.ToBoolean(ultraGrid1.Rows[i].Cells[35].Value));
								_ram.Zone[id].opzioni1 = general.SetBit(_ram.Zone[id].opzioni1, 5, Convert.ToBoolean(ultraGrid1.Rows[i].Cells[36].Value));
								_ram.Zone[id].opzioni1 = general.SetBit(_ram.Zone[id].opzioni1, 6, Convert.ToBoolean(ultraGrid1.Rows[i].Cells[37].Value));
								break;

							case "5.0":
							case "5.1":
							case "6.0":
								// Versions 5.0, 5.1 and 6.0 repeat the "4.0" mapping, columns 31
								// to 37.
								_ram.Zone[id].opzioni1 = general.SetBit(_ram.Zone[id].opzioni1, 0, Convert.ToBoolean(ultraGrid1.Rows[i].Cells[31].Value));
								_ram.Zone[id].opzioni1 = general.SetBit(_ram.Zone[id].opzioni1, 1, Convert.ToBoolean(ultraGrid1.Rows[i].Cells[32].Value));
								_ram.Zone[id].opzioni1 = general.SetBit(_ram.Zone[id].opzioni1, 2, Convert.ToBoolean(ultraGrid1.Rows[i].Cells[33].Value));
						    	_ram.Zone[id].opzioni1 = general.SetBit(_ram.Zone[id].opzioni1, 3, Convert.ToBoolean(ultraGrid1.Rows[i].Cells[34].Value));
								_ram.Zone[id].opzioni1 = general.SetBit(_ram.Zone[id].opzioni1, 4, Convert.ToBoolean(ultraGrid1.Rows[i].Cells[35].Value));
								_ram.Zone[id].opzioni1 = general.SetBit(_ram.Zone[id].opzioni1, 5, Convert.ToBoolean(ultraGrid1.Rows[i].Cells[36].Value));
								_ram.Zone[id].opzioni1 = general.SetBit(_ram.Zone[id].opzioni1, 6, Convert.ToBoolean(ultraGrid1.Rows[i].Cells[37].Value));
								break;

							default:
								// Unlisted prefixes write no second-option flags for this row, so
								// `opzioni1` and `opzioni` bits 5 to 7 keep their previous values.
								break;
						}
					}
				}
				
			}
			catch (Exception ex) { MessageBox.Show(this, ex.Message); }
		}

	}
}
