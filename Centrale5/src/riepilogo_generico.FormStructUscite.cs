/*
 * Copies the output settings between the `_ram` image and the grid editor, in both directions. The
 * two StructToForm methods clear `ultraDataSource1` and rebuild it: fixed outputs come first, then
 * each physical terminal slot whose terminal has `tipo_term` 1 or 2. formToStructUscite picks a
 * save routine from the firmware string, and that routine writes the grid cells back into `_ram`
 * by column position. Fixed-output rows carry a negative `_ID`, and terminal rows carry their
 * logical index. Saving needs the grid rows to be in load order, with the column layout that
 * matches the firmware. A static helper draws text vertically inside a rectangle.
 */
using System;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.ServiceModel;
using System.ServiceModel.Discovery;
using System.Windows.Forms;
using DbManager;
using globaldef;
using Infragistics.Win;
using Infragistics.Win.Misc;
using Infragistics.Win.UltraWinChart;
using Infragistics.Win.UltraWinGrid;
using Infragistics.Win.UltraWinTabControl;
using Infragistics.Win.UltraWinTree;

namespace Centrale5
{
	public partial class riepilogo_generico : Form
	{
		/// <summary>
		/// Fills `ultraDataSource1` with 14 columns per row: description, second description, time,
		/// flag, six option flags, id, and three lookup strings. Existing rows are cleared first,
		/// so calling it again rebuilds the table instead of appending to it.
		/// `formToStructUscite10_51` reads this column order back by position.
		/// </summary>
		private void StructToFormUscite20_51()
		{
			// `b` holds bit 7 of `tempo_mono` as 0 or 1, so the grid column holds a number rather
			// than a boolean. It is reset for every row.
			byte b = 0;
			this.ultraDataSource1.Rows.Clear();
			byte b2 = 0;
			for (int i = 0; i < general.MAX_NUM_USCITE_FISSE; i++)
			{
				b = 0;
				// `tempo_mono` packs a flag in bit 7 and a time in the low seven bits. For
				// example, 200 (128 + 72) gives flag 1 and time 200 & 127 = 72.
				if (myLib.general.IsBitSet(this._ram.Uscite[i].tempo_mono, 7))
				{
					b = 1;
				}
				object value = this._ram.Descrizioni.uscitefisse[i].descrizione;
				// Fixed outputs have a single description, so the second column repeats the first.
				// Neither save method writes column 1 back.
				object value2 = this._ram.Descrizioni.uscitefisse[i].descrizione;
				object value3 = (int)(this._ram.Uscite[i].tempo_mono & 127);
				object value4 = b;
				object value5 = myLib.general.IsBitSet(this._ram.Uscite[i].opt_out.opzioni, 0);
				object value6 = myLib.general.IsBitSet(this._ram.Uscite[i].opt_out.opzioni, 1);
				object value7 = myLib.general.IsBitSet(this._ram.Uscite[i].opt_out.opzioni, 2);
				object value8 = myLib.general.IsBitSet(this._ram.Uscite[i].opt_out.opzioni, 3);
				object value9 = myLib.general.IsBitSet(this._ram.Uscite[i].opt_out.opzioni, 4);
				object value10 = myLib.general.IsBitSet(this._ram.Uscite[i].opt_out.opzioni, 5);
				// Fixed outputs get the id -(i+1), so output 0 gets -1 and output 2 gets -3. These
				// can never equal a terminal row id, which is a logical index of 0 or more.
				object value11 = (i + 1) * -1;
				// The three trailing columns hold the same looked-up strings on every row.
				object value12 = myLib.StringheFunct.CercaStringa(9395, this._datiglob.StringheGlobali, 100, true);
				object value13 = myLib.StringheFunct.CercaStringa(9395, this._datiglob.StringheGlobali, 101, true);
				object value14 = myLib.StringheFunct.CercaStringa(25008, this._datiglob.StringheGlobali, 102, true);
				this.ultraDataSource1.Rows.Add(new object[]
				{
					value,
					value2,
					value3,
					value4,
					value5,
					value6,
					value7,
					value8,
					value9,
					value10,
					value11,
					value12,
					value13,
					value14
				});
			}
			// Terminal rows are added after all fixed outputs, so a row's position tells the save
			// methods which kind of row it is.
			for (int j = 0; j < general.MAX_NUM_TERMINALI_FISICI; j++)
			{
				// A slot holding 255 is treated as empty and adds no row. Any other value is the
				// logical terminal index used for `Terminali` and `Descrizioni.logici`.
				if (this._ram.VettoreTerminaliFisici[j] != byte.MaxValue)
				{
					b2 = this._ram.VettoreTerminaliFisici[j];
					// Terminals whose `tipo_term` is not 1 or 2 are skipped. Because of these
					// gaps, a grid position past the fixed outputs does not equal `j` or `b2`.
					if (this._ram.Terminali[(int)b2].tipo_term == 1 || this._ram.Terminali[(int)b2].tipo_term == 2)
					{
						b = 0;
						if (myLib.general.IsBitSet(this._ram.Terminali[(int)b2].tempo_mono, 7))
						{
							b = 1;
						}
						object value15 = this._ram.Descrizioni.logici[(int)b2].descrizione;
						// This description comes from physical slot `j`, while `value15` uses the
						// logical index; only the logical description is saved.
						object value16 = this._ram.Descrizioni.fisici[j].descrizione;
						object value17 = (int)(this._ram.Terminali[(int)b2].tempo_mono & 127);
						object value18 = b;
						object value19 = myLib.general.IsBitSet(this._ram.Terminali[(int)b2].opt_out.opzioni, 0);
						object value20 = myLib.general.IsBitSet(this._ram.Terminali[(int)b2].opt_out.opzioni, 1);
						object value21 = myLib.general.IsBitSet(this._ram.Terminali[(int)b2].opt_out.opzioni, 2);
						object value22 = myLib.general.IsBitSet(this._ram.Terminali[(int)b2].opt_out.opzioni, 3);
						object value23 = myLib.general.IsBitSet(this._ram.Terminali[(int)b2].opt_out.opzioni, 4);
						object value24 = myLib.general.IsBitSet(this._ram.Terminali[(int)b2].opt_out.opzioni, 5);
						// The id column holds the logical index as a byte, which the save methods
						// turn back into an index with `Convert.ToByte`.
						byte b3 = b2;
						object value25 = myLib.StringheFunct.CercaStringa(9395, this._datiglob.StringheGlobali, 100, true);
						object value26 = myLib.StringheFunct.CercaStringa(9395, this._datiglob.StringheGlobali, 101, true);
						object value27 = myLib.StringheFunct.CercaStringa(25008, this._datiglob.StringheGlobali, 102, true);
						this.ultraDataSource1.Rows.Add(new object[]
						{
							value15,
							value16,
							value17,
							value18,
							value19,
							value20,
							value21,
							value22,
							value23,
							value24,
							b3,
							value25,
							value26,
							value27
						});
					}
				}
			}
		}

		/// <summary>
		/// Works like the 20/51 fill but with 17 columns. Bits 6 and 7 of `opzioni`, and bit 0 of a
		/// byte from `VettoreAltreOpzioniUscite`, come before the id. After filling, it walks the
		/// grid rows to disable cells that do not apply. `formToStructUscite60` reads these
		/// positions back.
		/// </summary>
		private void StructToFormUscite60()
		{
			byte b = 0;
			byte b2 = 0;
			this.ultraDataSource1.Rows.Clear();
			byte b3 = 0;
			for (int i = 0; i < general.MAX_NUM_USCITE_FISSE; i++)
			{
				b = 0;
				if (myLib.general.IsBitSet(this._ram.Uscite[i].tempo_mono, 7))
				{
					b = 1;
				}
				// For fixed outputs, the extra option byte sits after the logical terminal slots.
				// Output 0 reads index `MAX_NUM_TERMINALI_LOGICI`, output 1 reads +1 and output 2
				// reads +2. For any index past 2, `b2` keeps the value from the previous
				// iteration.
				int b4 = i;
				if (b4 != 0)
				{
					if (b4 != 1)
					{
						if (b4 == 2)
						{
							b2 = Convert.ToByte(general.MAX_NUM_TERMINALI_LOGICI + 2);
						}
					}
					else
					{
						b2 = Convert.ToByte(general.MAX_NUM_TERMINALI_LOGICI + 1);
					}
				}
				else
				{
					b2 = Convert.ToByte(general.MAX_NUM_TERMINALI_LOGICI);
				}

				object value = this._ram.Descrizioni.uscitefisse[i].descrizione;
				object value2 = this._ram.Descrizioni.uscitefisse[i].descrizione;
				object value3 = (int)(this._ram.Uscite[i].tempo_mono & 127);
				object value4 = b;
				object value5 = myLib.general.IsBitSet(this._ram.Uscite[i].opt_out.opzioni, 0);
				object value6 = myLib.general.IsBitSet(this._ram.Uscite[i].opt_out.opzioni, 1);
				object value7 = myLib.general.IsBitSet(this._ram.Uscite[i].opt_out.opzioni, 2);
				object value8 = myLib.general.IsBitSet(this._ram.Uscite[i].opt_out.opzioni, 3);
				object value9 = myLib.general.IsBitSet(this._ram.Uscite[i].opt_out.opzioni, 4);
				object value10 = myLib.general.IsBitSet(this._ram.Uscite[i].opt_out.opzioni, 5);
				object value11 = myLib.general.IsBitSet(this._ram.Uscite[i].opt_out.opzioni, 6);
				object value12 = myLib.general.IsBitSet(this._ram.Uscite[i].opt_out.opzioni, 7);
				object value13 = myLib.general.IsBitSet(this._ram.VettoreAltreOpzioniUscite[(int)b2], 0);
				// Same negative id scheme as the 20/51 fill, here in column 13 because three flag
				// columns come before it.
				object value14 = (i + 1) * -1;
				object value15 = myLib.StringheFunct.CercaStringa(9395, this._datiglob.StringheGlobali, 100, true);
				object value16 = myLib.StringheFunct.CercaStringa(9395, this._datiglob.StringheGlobali, 101, true);
				object value17 = myLib.StringheFunct.CercaStringa(25008, this._datiglob.StringheGlobali, 102, true);
				this.ultraDataSource1.Rows.Add(new object[]
				{
					value,
					value2,
					value3,
					value4,
					value5,
					value6,
					value7,
					value8,
					value9,
					value10,
					value11,
					value12,
					value13,
					value14,
					value15,
					value16,
					value17
				});
			}
			for (int j = 0; j < general.MAX_NUM_TERMINALI_FISICI; j++)
			{
				if (this._ram.VettoreTerminaliFisici[j] != byte.MaxValue)
				{
					b3 = this._ram.VettoreTerminaliFisici[j];
					if (this._ram.Terminali[(int)b3].tipo_term == 1 || this._ram.Terminali[(int)b3].tipo_term == 2)
					{
						b = 0;
						if (myLib.general.IsBitSet(this._ram.Terminali[(int)b3].tempo_mono, 7))
						{
							b = 1;
						}
						object value18 = this._ram.Descrizioni.logici[(int)b3].descrizione;
						object value19 = this._ram.Descrizioni.fisici[j].descrizione;
						object value20 = (int)(this._ram.Terminali[(int)b3].tempo_mono & 127);
						object value21 = b;
						object value22 = myLib.general.IsBitSet(this._ram.Terminali[(int)b3].opt_out.opzioni, 0);
						object value23 = myLib.general.IsBitSet(this._ram.Terminali[(int)b3].opt_out.opzioni, 1);
						object value24 = myLib.general.IsBitSet(this._ram.Terminali[(int)b3].opt_out.opzioni, 2);
						object value25 = myLib.general.IsBitSet(this._ram.Terminali[(int)b3].opt_out.opzioni, 3);
						object value26 = myLib.general.IsBitSet(this._ram.Terminali[(int)b3].opt_out.opzioni, 4);
						object value27 = myLib.general.IsBitSet(this._ram.Terminali[(int)b3].opt_out.opzioni, 5);
						object value28 = myLib.general.IsBitSet(this._ram.Terminali[(int)b3].opt_out.opzioni, 6);
						object value29 = myLib.general.IsBitSet(this._ram.Terminali[(int)b3].opt_out.opzioni, 7);
						// For terminals, the extra option byte is indexed by the logical index
						// itself. This is the same array whose slots above the logical range serve
						// the fixed outputs.
						object value30 = myLib.general.IsBitSet(this._ram.VettoreAltreOpzioniUscite[(int)b3], 0);
						byte b5 = b3;
						object value31 = myLib.StringheFunct.CercaStringa(9395, this._datiglob.StringheGlobali, 100, true);
						object value32 = myLib.StringheFunct.CercaStringa(9395, this._datiglob.StringheGlobali, 101, true);
						object value33 = myLib.StringheFunct.CercaStringa(25008, this._datiglob.StringheGlobali, 102, true);
						this.ultraDataSource1.Rows.Add(new object[]
						{
							value18,
							value19,
							value20,
							value21,
							value22,
							value23,
							value24,
							value25,
							value26,
							value27,
							value28,
							value29,
							value30,
							b5,
							value31,
							value32,
							value33
						});
					}
				}
			}
			// Reads the rows back through `ultraGrid1` by column key, so it works on whatever rows
			// the grid shows after the fill.
			for (int k = 0; k < this.ultraGrid1.Rows.Count; k++)
			{
				// `_ID` is negative for fixed outputs and the logical index for terminals, and it
				// is passed with the customer model. When the check fails, the `_DIMMER` and
				// `_USO_RELE` cells are disabled and tinted so they cannot be edited.
				if (!general.isUscitaDimmerValida(this._ram, Convert.ToInt32(this.ultraGrid1.Rows[k].Cells["_ID"].Value), this._Cliente.Modello))
				{
					this.ultraGrid1.Rows[k].Cells["_DIMMER"].Activation = Activation.Disabled;
					this.ultraGrid1.Rows[k].Cells["_DIMMER"].Appearance.BackColor = Color.LightSteelBlue;
					this.ultraGrid1.Rows[k].Cells["_USO_RELE"].Activation = Activation.Disabled;
					this.ultraGrid1.Rows[k].Cells["_USO_RELE"].Appearance.BackColor = Color.LightSteelBlue;
				}
				// When `_MONOSTRABILE` is set, `_NO_DISATT` is forced to false and locked, so a
				// row loaded this way never shows both as true.
				if (Convert.ToBoolean(this.ultraGrid1.Rows[k].Cells["_MONOSTRABILE"].Value))
				{
					this.ultraGrid1.Rows[k].Cells["_NO_DISATT"].Value = false;
					this.ultraGrid1.Rows[k].Cells["_NO_DISATT"].Activation = Activation.Disabled;
					this.ultraGrid1.Rows[k].Cells["_NO_DISATT"].Appearance.BackColor = Color.LightSteelBlue;
				}
			}
		}

		/// <summary>
		/// Chooses the save routine from the first three characters of the firmware string. For
		/// example, "5.1" goes to the 10/51 routine, and "6.0" or any unlisted prefix goes to the
		/// 6.0 routine. A firmware string shorter than three characters makes `Substring` throw
		/// `ArgumentOutOfRangeException`, which is not caught here.
		/// </summary>
		private void formToStructUscite()
		{
			string text = this._Cliente.Firmware.Substring(0, 3);
			switch (text)
			{
			case "1.0":
			case "2.0":
			case "2.1":
			case "3.0":
			case "4.0":
			case "5.0":
			case "5.1":
				this.formToStructUscite10_51();
				return;
			case "6.0":
				this.formToStructUscite60();
				return;
			// Unlisted versions take the 6.0 layout, so they save all eight option bits and the
			// extra option byte.
			default:
				this.formToStructUscite60();
				return;
			}
		}

		/// <summary>
		/// Writes grid rows back into `_ram` from the 14-column layout, reading cells by position.
		/// Row `i` counts as a fixed output when `i` &lt; `MAX_NUM_USCITE_FISSE`, so the grid must
		/// keep the load order with fixed outputs first. The flag is read from `ultraDataSource1`
		/// at the same index `i`, so grid rows and data source rows must line up.
		/// </summary>
		private void formToStructUscite10_51()
		{
			try
			{
				int i;
				for (i = 0; i < this.ultraGrid1.Rows.Count; i++)
				{
					if (i < general.MAX_NUM_USCITE_FISSE)
					{
						// Only column 0 is saved as the description.
						this._ram.Descrizioni.uscitefisse[i].descrizione = Convert.ToString(this.ultraGrid1.Rows[i].Cells[0].Value);
						// Bit 7 is taken from column 3 of ultraDataSource1, not from the grid
						// cell, and overwrites whatever bit 7 of the edited time held.
						// Convert.ToByte throws on a time above 255. The catch then ends the save
						// and shows the message, so rows already processed stay written and later
						// rows are left as they were.
						this._ram.Uscite[i].tempo_mono = Convert.ToByte(this.ultraGrid1.Rows[i].Cells[2].Value);
						// Example: a time of 100 with column 3 set to 1 stores 100 | 128 = 228.
						// With column 3 set to 0 it stores 100.
						if (Convert.ToByte(this.ultraDataSource1.Rows[i].GetCellValue(3)) == 0)
						{
							this._ram.Uscite[i].tempo_mono = myLib.general.SetBit(this._ram.Uscite[i].tempo_mono, 7, false);
						}
						else
						{
							this._ram.Uscite[i].tempo_mono = myLib.general.SetBit(this._ram.Uscite[i].tempo_mono, 7, true);
						}
						// Cells 4 to 9 map to bits 0 to 5 of `opzioni`, one call per bit. This
						// layout has no cells for bits 6 and 7.
						this._ram.Uscite[i].opt_out.opzioni = myLib.general.SetBit(this._ram.Uscite[i].opt_out.opzioni, 0, Convert.ToBoolean(this.ultraGrid1.Rows[i].Cells[4].Value));
						this._ram.Uscite[i].opt_out.opzioni = myLib.general.SetBit(this._ram.Uscite[i].opt_out.opzioni, 1, Convert.ToBoolean(this.ultraGrid1.Rows[i].Cells[5].Value));
						this._ram.Uscite[i].opt_out.opzioni = myLib.general.SetBit(this._ram.Uscite[i].opt_out.opzioni, 2, Convert.ToBoolean(this.ultraGrid1.Rows[i].Cells[6].Value));
						this._ram.Uscite[i].opt_out.opzioni = myLib.general.SetBit(this._ram.Uscite[i].opt_out.opzioni, 3, Convert.ToBoolean(this.ultraGrid1.Rows[i].Cells[7].Value));
						this._ram.Uscite[i].opt_out.opzioni = myLib.general.SetBit(this._ram.Uscite[i].opt_out.opzioni, 4, Convert.ToBoolean(this.ultraGrid1.Rows[i].Cells[8].Value));
						this._ram.Uscite[i].opt_out.opzioni = myLib.general.SetBit(this._ram.Uscite[i].opt_out.opzioni, 5, Convert.ToBoolean(this.ultraGrid1.Rows[i].Cells[9].Value));
					}
					else
					{
						// Terminal rows find their target through the `_ID` cell rather than their
						// position, so gaps left by skipped terminals do not matter. A negative
						// id, which only fixed-output rows carry, would make `Convert.ToByte`
						// throw.
						byte id = Convert.ToByte(this.ultraGrid1.Rows[i].Cells["_ID"].Value);
						// The description goes to the logical entry. The physical description
						// shown in column 1 is not saved.
						this._ram.Descrizioni.logici[(int)id].descrizione = Convert.ToString(this.ultraGrid1.Rows[i].Cells[0].Value);
						this._ram.Terminali[(int)id].tempo_mono = Convert.ToByte(this.ultraGrid1.Rows[i].Cells[2].Value);
						if (Convert.ToByte(this.ultraDataSource1.Rows[i].GetCellValue(3)) == 0)
						{
							this._ram.Terminali[(int)id].tempo_mono = myLib.general.SetBit(this._ram.Terminali[(int)id].tempo_mono, 7, false);
						}
						else
						{
							this._ram.Terminali[(int)id].tempo_mono = myLib.general.SetBit(this._ram.Terminali[(int)id].tempo_mono, 7, true);
						}
						this._ram.Terminali[(int)id].opt_out.opzioni = myLib.general.SetBit(this._ram.Terminali[(int)id].opt_out.opzioni, 0, Convert.ToBoolean(this.ultraGrid1.Rows[i].Cells[4].Value));
						this._ram.Terminali[(int)id].opt_out.opzioni = myLib.general.SetBit(this._ram.Terminali[(int)id].opt_out.opzioni, 1, Convert.ToBoolean(this.ultraGrid1.Rows[i].Cells[5].Value));
						this._ram.Terminali[(int)id].opt_out.opzioni = myLib.general.SetBit(this._ram.Terminali[(int)id].opt_out.opzioni, 2, Convert.ToBoolean(this.ultraGrid1.Rows[i].Cells[6].Value));
						this._ram.Terminali[(int)id].opt_out.opzioni = myLib.general.SetBit(this._ram.Terminali[(int)id].opt_out.opzioni, 3, Convert.ToBoolean(this.ultraGrid1.Rows[i].Cells[7].Value));
						this._ram.Terminali[(int)id].opt_out.opzioni = myLib.general.SetBit(this._ram.Terminali[(int)id].opt_out.opzioni, 4, Convert.ToBoolean(this.ultraGrid1.Rows[i].Cells[8].Value));
						this._ram.Terminali[(int)id].opt_out.opzioni = myLib.general.SetBit(this._ram.Terminali[(int)id].opt_out.opzioni, 5, Convert.ToBoolean(this.ultraGrid1.Rows[i].Cells[9].Value));
					}
				}
			}
			catch (Exception ex)
			{
				// The message shows the exception text, parented to this form.
				MessageBox.Show(this, ex.Message);
			}
		}

		/// <summary>
		/// Performs the same write-back as the 10/51 routine for the 17-column layout. It adds bits
		/// 6 and 7 from cells 10 and 11, and bit 0 of `VettoreAltreOpzioniUscite` from cell 12.
		/// </summary>
		private void formToStructUscite60()
		{
			// `b` is declared outside the loop. If a fixed-output index past 2 matches no case in
			// the switch, `b` keeps its previous value, which is 0 before the first match.
			byte b = 0;
			byte b2 = 0;
			try
			{
				int i;
				for (i = 0; i < this.ultraGrid1.Rows.Count; i++)
				{
					if (i < general.MAX_NUM_USCITE_FISSE)
					{
						this._ram.Descrizioni.uscitefisse[i].descrizione = Convert.ToString(this.ultraGrid1.Rows[i].Cells[0].Value);
						this._ram.Uscite[i].tempo_mono = Convert.ToByte(this.ultraGrid1.Rows[i].Cells[2].Value);
						if (Convert.ToByte(this.ultraDataSource1.Rows[i].GetCellValue(3)) == 0)
						{
							this._ram.Uscite[i].tempo_mono = myLib.general.SetBit(this._ram.Uscite[i].tempo_mono, 7, false);
						}
						else
						{
							this._ram.Uscite[i].tempo_mono = myLib.general.SetBit(this._ram.Uscite[i].tempo_mono, 7, true);
						}
						this._ram.Uscite[i].opt_out.opzioni = myLib.general.SetBit(this._ram.Uscite[i].opt_out.opzioni, 0, Convert.ToBoolean(this.ultraGrid1.Rows[i].Cells[4].Value));
						this._ram.Uscite[i].opt_out.opzioni = myLib.general.SetBit(this._ram.Uscite[i].opt_out.opzioni, 1, Convert.ToBoolean(this.ultraGrid1.Rows[i].Cells[5].Value));
						this._ram.Uscite[i].opt_out.opzioni = myLib.general.SetBit(this._ram.Uscite[i].opt_out.opzioni, 2, Convert.ToBoolean(this.ultraGrid1.Rows[i].Cells[6].Value));
						this._ram.Uscite[i].opt_out.opzioni = myLib.general.SetBit(this._ram.Uscite[i].opt_out.opzioni, 3, Convert.ToBoolean(this.ultraGrid1.Rows[i].Cells[7].Value));
						this._ram.Uscite[i].opt_out.opzioni = myLib.general.SetBit(this._ram.Uscite[i].opt_out.opzioni, 4, Convert.ToBoolean(this.ultraGrid1.Rows[i].Cells[8].Value));
						this._ram.Uscite[i].opt_out.opzioni = myLib.general.SetBit(this._ram.Uscite[i].opt_out.opzioni, 5, Convert.ToBoolean(this.ultraGrid1.Rows[i].Cells[9].Value));
						this._ram.Uscite[i].opt_out.opzioni = myLib.general.SetBit(this._ram.Uscite[i].opt_out.opzioni, 6, Convert.ToBoolean(this.ultraGrid1.Rows[i].Cells[10].Value));
						this._ram.Uscite[i].opt_out.opzioni = myLib.general.SetBit(this._ram.Uscite[i].opt_out.opzioni, 7, Convert.ToBoolean(this.ultraGrid1.Rows[i].Cells[11].Value));
						// Uses the same mapping as `StructToFormUscite60`, so the value saved
						// lands in the slot it was loaded from: output `i` writes index
						// `MAX_NUM_TERMINALI_LOGICI` + `i` for `i` 0 to 2.
						switch (i)
						{
						case 0:
							b = Convert.ToByte(general.MAX_NUM_TERMINALI_LOGICI);
							break;
						case 1:
							b = Convert.ToByte(general.MAX_NUM_TERMINALI_LOGICI + 1);
							break;
						case 2:
							b = Convert.ToByte(general.MAX_NUM_TERMINALI_LOGICI + 2);
							break;
						}
						this._ram.VettoreAltreOpzioniUscite[(int)b] = myLib.general.SetBit(this._ram.VettoreAltreOpzioniUscite[(int)b], 0, Convert.ToBoolean(this.ultraGrid1.Rows[i].Cells[12].Value));
					}
					else
					{
						// As in the 10/51 routine, the target terminal comes from the `_ID` cell
						// rather than the row position.
						b2 = Convert.ToByte(this.ultraGrid1.Rows[i].Cells["_ID"].Value);
						this._ram.Descrizioni.logici[(int)b2].descrizione = Convert.ToString(this.ultraGrid1.Rows[i].Cells[0].Value);
						this._ram.Terminali[(int)b2].tempo_mono = Convert.ToByte(this.ultraGrid1.Rows[i].Cells[2].Value);
						if (Convert.ToByte(this.ultraDataSource1.Rows[i].GetCellValue(3)) == 0)
						{
							this._ram.Terminali[(int)b2].tempo_mono = myLib.general.SetBit(this._ram.Terminali[(int)b2].tempo_mono, 7, false);
						}
						else
						{
							this._ram.Terminali[(int)b2].tempo_mono = myLib.general.SetBit(this._ram.Terminali[(int)b2].tempo_mono, 7, true);
						}
						this._ram.Terminali[(int)b2].opt_out.opzioni = myLib.general.SetBit(this._ram.Terminali[(int)b2].opt_out.opzioni, 0, Convert.ToBoolean(this.ultraGrid1.Rows[i].Cells[4].Value));
						this._ram.Terminali[(int)b2].opt_out.opzioni = myLib.general.SetBit(this._ram.Terminali[(int)b2].opt_out.opzioni, 1, Convert.ToBoolean(this.ultraGrid1.Rows[i].Cells[5].Value));
						this._ram.Terminali[(int)b2].opt_out.opzioni = myLib.general.SetBit(this._ram.Terminali[(int)b2].opt_out.opzioni, 2, Convert.ToBoolean(this.ultraGrid1.Rows[i].Cells[6].Value));
						this._ram.Terminali[(int)b2].opt_out.opzioni = myLib.general.SetBit(this._ram.Terminali[(int)b2].opt_out.opzioni, 3, Convert.ToBoolean(this.ultraGrid1.Rows[i].Cells[7].Value));
						this._ram.Terminali[(int)b2].opt_out.opzioni = myLib.general.SetBit(this._ram.Terminali[(int)b2].opt_out.opzioni, 4, Convert.ToBoolean(this.ultraGrid1.Rows[i].Cells[8].Value));
						this._ram.Terminali[(int)b2].opt_out.opzioni = myLib.general.SetBit(this._ram.Terminali[(int)b2].opt_out.opzioni, 5, Convert.ToBoolean(this.ultraGrid1.Rows[i].Cells[9].Value));
						this._ram.Terminali[(int)b2].opt_out.opzioni = myLib.general.SetBit(this._ram.Terminali[(int)b2].opt_out.opzioni, 6, Convert.ToBoolean(this.ultraGrid1.Rows[i].Cells[10].Value));
						this._ram.Terminali[(int)b2].opt_out.opzioni = myLib.general.SetBit(this._ram.Terminali[(int)b2].opt_out.opzioni, 7, Convert.ToBoolean(this.ultraGrid1.Rows[i].Cells[11].Value));
						// Terminals use their logical id as the index into
						// `VettoreAltreOpzioniUscite`, matching how the load method read it.
						this._ram.VettoreAltreOpzioniUscite[(int)b2] = myLib.general.SetBit(this._ram.VettoreAltreOpzioniUscite[(int)b2], 0, Convert.ToBoolean(this.ultraGrid1.Rows[i].Cells[12].Value));
					}
				}
			}
			catch (Exception ex)
			{
				MessageBox.Show(this, ex.Message);
			}
		}

		/// <summary>
		/// Draws `_testo` in black 8-point Microsoft Sans Serif inside `Rect`. The
		/// `DirectionVertical` flag lays the characters out top to bottom rather than across.
		/// </summary>
		public static void DisegnaTestoOrizzontale(string _testo, Graphics graf, ref globaldatatype.StringheGlobaliType stringhe, Rectangle Rect)
		{
			string s = _testo;
			FontFamily fontFamily = new FontFamily("Microsoft Sans Serif");
			Font font = new Font(fontFamily, 8f, FontStyle.Regular, GraphicsUnit.Point);
			PointF location = new PointF((float)Rect.Location.X, (float)Rect.Location.Y);
			StringFormat stringFormat = new StringFormat();
			SolidBrush brush = new SolidBrush(Color.FromArgb(255, 0, 0, 0));
			stringFormat.FormatFlags = StringFormatFlags.DirectionVertical;
			// Passing `Rect` rather than a point makes `DrawString` wrap and clip the text to the
			// rectangle.
			graf.DrawString(s, font, brush, Rect, stringFormat);
		}
	}
}
