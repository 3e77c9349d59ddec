/*
 * Turns the physical terminal map in _ram into the zone summary grid. Each physical slot index is
 * translated through VettoreTerminaliFisici into a logical index. That index then reads Terminali
 * for the terminal type, balancing and shutter/inertial level, Zone for the type, cycles, timing
 * bytes, area word and option bits, and Descrizioni for the logical name. The mode that
 * TapparellaInerziale returns decides which timing bytes are shown and how their top bit is split
 * off. The four switch cases differ mainly in their area column count, so a change must be made in
 * each case. The method ends by passing the model value to the resizing step and the header draw
 * filter.
 */
using FirebirdSql.Data.FirebirdClient;
using TALMENEX.Multislider;
using Infragistics.Shared;
using Infragistics.Win;
using Infragistics.Win.UltraWinEditors;
using Infragistics.Win.UltraWinGrid;
using Infragistics.Win.UltraWinToolbars;
using Infragistics.Win.UltraWinTree;
using System.Drawing;
using System.Windows.Forms;
using myLib;

namespace Centrale5
{
	public partial class riepilogo_generico : Form
	{
		/// <summary>
		/// This builds the zone summary grid for the current panel model. It creates the columns,
		/// fills one row per assigned physical terminal, plus a twin row for type 3 terminals, and
		/// then groups, styles and captions the columns.
		/// </summary>
		private void CreaRiepilogoZone10_20()
		{
			// These are shared by all models and set anew for each zone. udmTempo is always 0 or
			// 1, while udmDurata can also be "-".
			byte udmTempo = 0;
			// udmDurata is an object rather than a byte because it holds either a 0 or 1 unit flag
			// or the "-" text. It is declared outside the switch and the loop, so it keeps its
			// value from one loop pass to the next until a mode check sets it again.
			object udmDurata = 0;
			// Only the rows are cleared here. Columns are added again below, so this method
			// expects a band with no columns yet.
			ultraDataSource1.Rows.Clear();
			// The band key is RIGHE, the same key the insertion-mode summary sets on this data
			// source.
			ultraDataSource1.Band.Key = "RIGHE";
			// The three group references start as null and are assigned only inside a matching
			// case. For a model that matches no case they stay null and no group is created.
			UltraGridGroup gruppoIni = null;
			UltraGridGroup gruppoAree = null;
			UltraGridGroup gruppoOpzioni = null;
			// The cases cast each VERS value to short before comparing it with _Cliente.Modello.
			// Only these four models build columns and rows, but the code after the switch runs
			// for every model.
			switch (_Cliente.Modello)
			{
				case (short)VERS.Modello505:
					// The four cases build the same layout and differ only in the number of area
					// columns. Model 3 and model 0 have 5, model 1 has 10 and model 2 has 15. Each
					// area column maps to Aree bit n-1. Any other model adds no columns and no
					// rows.
					ultraDataSource1.Band.Columns.Add("_DESCRIZIONE");
					// Columns created with ReadOnly set to DefaultableBoolean.True cannot be
					// edited in the grid: here the physical name, balancing, shutter/inertial
					// mode, duration, time, their units and the pulses. The zone name, type,
					// cycles, areas and options stay editable.
					ultraDataSource1.Band.Columns.Add("_DESCFISICO").ReadOnly = DefaultableBoolean.True;
					ultraDataSource1.Band.Columns.Add("_TIPO");
					ultraDataSource1.Band.Columns.Add("_BILANCIAMENTO").ReadOnly = DefaultableBoolean.True;
					// _CICLI_ALL shows the zone's cicli value as stored. It gets no value list and
					// no caption from this method.
					ultraDataSource1.Band.Columns.Add("_CICLI_ALL");
					ultraDataSource1.Band.Columns.Add("_TAPP_IN").ReadOnly = DefaultableBoolean.True;
					ultraDataSource1.Band.Columns.Add("_DURATA_SENS").ReadOnly = DefaultableBoolean.True;
					ultraDataSource1.Band.Columns.Add("_UDM_DURATA_SENS").ReadOnly = DefaultableBoolean.True;
					ultraDataSource1.Band.Columns.Add("_TEMPO").ReadOnly = DefaultableBoolean.True;
					ultraDataSource1.Band.Columns.Add("_UDM_TEMPO").ReadOnly = DefaultableBoolean.True;
					// _IMPULSI closes the run of read-only timing columns. Everything between
					// _AREA1 and _TEST is editable.
					ultraDataSource1.Band.Columns.Add("_IMPULSI").ReadOnly = DefaultableBoolean.True;
					ultraDataSource1.Band.Columns.Add("_AREA1");
					ultraDataSource1.Band.Columns.Add("_AREA2");
					ultraDataSource1.Band.Columns.Add("_AREA3");
					ultraDataSource1.Band.Columns.Add("_AREA4");
					ultraDataSource1.Band.Columns.Add("_AREA5");
					// The five option columns, _INTERNA to _TEST, take opzioni bits 0 to 4 in this
					// order in every row.
					ultraDataSource1.Band.Columns.Add("_INTERNA");
					ultraDataSource1.Band.Columns.Add("_AUTOESC");
					ultraDataSource1.Band.Columns.Add("_NON_ESC");
					ultraDataSource1.Band.Columns.Add("_CAMPANELLO");
					ultraDataSource1.Band.Columns.Add("_TEST");
					// _ID must stay last, matching the final value of each Rows.Add. It carries
					// the zone index the row was built from.
					ultraDataSource1.Band.Columns.Add("_ID");
					// zona3 is read from a byte array, so once the byte.MaxValue slots are skipped
					// it ranges from 0 to 254. It must be a valid index into Terminali, Zone and
					// Descrizioni.logici.
					int zona3 = 0;
					// "-" is shown wherever the shutter/inertial mode gives the field no meaning.
					object durata3 = "-";
					// tempo3 and impulsi3 start as "-" like durata3, and each is set back to "-"
					// for every listed zone before the mode checks.
					object tempo3 = "-";
					object impulsi3 = "-";
					// Every physical slot is visited in order, so rows appear in physical terminal
					// order rather than logical zone order.
					for (int fisico = 0; fisico < general.MAX_NUM_TERMINALI_FISICI; fisico++)
					{
						// byte.MaxValue marks a physical slot with no logical terminal assigned.
						// Such slots produce no row.
						if (_ram.VettoreTerminaliFisici[fisico] == byte.MaxValue)
						{
							// Skipping here means an unassigned slot produces neither a main row
							// nor a twin row.
							continue;
						}
						// The entry is the logical index used for Terminali, Zone and the logical
						// descriptions. fisico itself indexes only the physical descriptions.
						zona3 = _ram.VettoreTerminaliFisici[fisico];
						// Only terminal types 0, 2 and 3 are listed. Any other type is left out of
						// the summary entirely.
						if (_ram.Terminali[zona3].tipo_term == 0 || _ram.Terminali[zona3].tipo_term == 2 || _ram.Terminali[zona3].tipo_term == 3)
						{
							// These are reset for every zone so that a value from the previous
							// terminal never leaks into a row whose mode shows nothing.
							durata3 = "-";
							tempo3 = "-";
							impulsi3 = "-";
							// The three mode checks are exclusive. Any result other than 0, 1 or 2
							// leaves duration, time and pulses as "-".
							if (TapparellaInerziale(_ram.Terminali[zona3].livelli_1) == 0)
							{
								// The low seven bits hold the duration and bit 7 selects its unit.
								// For example, a stored 0x85 shows as 5 with unit 1, and a stored
								// 0x05 shows as 5 with unit 0.
								durata3 = _ram.Zone[zona3].durata & 0x7F;
								// The time value is masked the same way, and its bit 7 goes into
								// udmTempo further down. A stored sensibilita of 0x8A shows as 10
								// with time unit 1.
								tempo3 = _ram.Zone[zona3].sensibilita & 0x7F;
								// Pulses are shown as stored, with no masking, in every mode that
								// shows them.
								impulsi3 = _ram.Zone[zona3].impulsi;
								// udmDurata is set to 0 before the bit test, so a unit of 1 left
								// by an earlier zone is replaced when bit 7 is clear.
								udmDurata = 0;
								if (general.IsBitSet(_ram.Zone[zona3].durata, 7))
								{
									udmDurata = 1;
								}
							}
							// Mode 1 shows no duration value: durata3 keeps its "-". The unit cell
							// is forced to "-" so it does not inherit the previous zone's unit.
							if (TapparellaInerziale(_ram.Terminali[zona3].livelli_1) == 1)
							{
								// In mode 1 the time and pulses are shown, still with bit 7 of
								// sensibilita masked out of the time value.
								tempo3 = _ram.Zone[zona3].sensibilita & 0x7F;
								impulsi3 = _ram.Zone[zona3].impulsi;
								udmDurata = "-";
							}
							// Each of the three checks calls TapparellaInerziale again with the
							// same livelli_1 byte. The row builder below calls it a fourth time to
							// fill _TAPP_IN.
							if (TapparellaInerziale(_ram.Terminali[zona3].livelli_1) == 2)
							{
								// In mode 2 the whole byte is shown, with no masking and no unit
								// split. Bit 7 is therefore part of the value here.
								durata3 = _ram.Zone[zona3].durata;
								// Shown unmasked, a stored durata of 0x85 appears as 133, whereas
								// mode 0 would show it as 5 with unit 1.
								tempo3 = _ram.Zone[zona3].sensibilita & 0x7F;
								impulsi3 = _ram.Zone[zona3].impulsi;
								udmDurata = "-";
							}
							// Bit 7 of sensibilita selects the unit of the time value. The same
							// bit is masked out of the displayed number in every mode.
							udmTempo = 0;
							// The time unit flag is worked out for every listed zone, whatever its
							// mode, so _UDM_TEMPO holds 0 or 1 even where _TEMPO shows "-".
							if (general.IsBitSet(_ram.Zone[zona3].sensibilita, 7))
							{
								udmTempo = 1;
							}
							// Values are matched to columns by position, so this argument list
							// must follow the exact order of the Columns.Add calls above.
							// Inserting a column without adding its value at the same position
							// shifts every later cell into the wrong column.
							ultraDataSource1.Rows.Add((object)_ram.Descrizioni.logici[zona3].descrizione, (object)_ram.Descrizioni.fisici[fisico].descrizione, (object)_ram.Zone[zona3].tipo_zona, (object)_ram.Terminali[zona3].bilanciamento, (object)_ram.Zone[zona3].cicli, TapparellaInerziale(_ram.Terminali[zona3].livelli_1), (object)durata3, (object)udmDurata, (object)tempo3, (object)udmTempo, (object)impulsi3, (object)general.IsBitSet16(_ram.Zone[zona3].Aree, 0), (object)general.IsBitSet16(_ram.Zone[zona3].Aree, 1), (object)general.IsBitSet16(_ram.Zone[zona3].Aree, 2), (object)general.IsBitSet16(_ram.Zone[zona3].Aree, 3), (object)general.IsBitSet16(_ram.Zone[zona3].Aree, 4), (object)general.IsBitSet(_ram.Zone[zona3].opzioni, 0), (object)general.IsBitSet(_ram.Zone[zona3].opzioni, 1), (object)general.IsBitSet(_ram.Zone[zona3].opzioni, 2), (object)general.IsBitSet(_ram.Zone[zona3].opzioni, 3), (object)general.IsBitSet(_ram.Zone[zona3].opzioni, 4), (object)zona3);
							// This check sits inside the type filter, so a twin row is added only
							// for a terminal that has just produced its own row. The twin always
							// directly follows its parent in the grid.
							if (_ram.Terminali[zona3].tipo_term == 3)
							{
								// A terminal of tipo_term 3 produces a second row for its twin
								// logical zone, found at index zona3 + MAX_NUM_TERMINALI_LOGICI.
								// The zone and description tables must therefore hold at least
								// twice MAX_NUM_TERMINALI_LOGICI entries. The twin has no
								// balancing or shutter/inertial settings of its own, so those six
								// cells show "-". Its physical name is the parent's name with "D"
								// appended.
								ultraDataSource1.Rows.Add((object)_ram.Descrizioni.logici[zona3 + general.MAX_NUM_TERMINALI_LOGICI].descrizione, (object)(_ram.Descrizioni.fisici[fisico].descrizione + "D"), (object)_ram.Zone[zona3 + general.MAX_NUM_TERMINALI_LOGICI].tipo_zona, (object)"-", (object)_ram.Zone[zona3 + general.MAX_NUM_TERMINALI_LOGICI].cicli, (object)"-", (object)"-", (object)"-", (object)"-", (object)"-", (object)"-", (object)general.IsBitSet16(_ram.Zone[zona3 + general.MAX_NUM_TERMINALI_LOGICI].Aree, 0), (object)general.IsBitSet16(_ram.Zone[zona3 + general.MAX_NUM_TERMINALI_LOGICI].Aree, 1), (object)general.IsBitSet16(_ram.Zone[zona3 + general.MAX_NUM_TERMINALI_LOGICI].Aree, 2), (object)general.IsBitSet16(_ram.Zone[zona3 + general.MAX_NUM_TERMINALI_LOGICI].Aree, 3), (object)general.IsBitSet16(_ram.Zone[zona3 + general.MAX_NUM_TERMINALI_LOGICI].Aree, 4), (object)general.IsBitSet(_ram.Zone[zona3 + general.MAX_NUM_TERMINALI_LOGICI].opzioni, 0), (object)general.IsBitSet(_ram.Zone[zona3 + general.MAX_NUM_TERMINALI_LOGICI].opzioni, 1), (object)general.IsBitSet(_ram.Zone[zona3 + general.MAX_NUM_TERMINALI_LOGICI].opzioni, 2), (object)general.IsBitSet(_ram.Zone[zona3 + general.MAX_NUM_TERMINALI_LOGICI].opzioni, 3), (object)general.IsBitSet(_ram.Zone[zona3 + general.MAX_NUM_TERMINALI_LOGICI].opzioni, 4), (object)(zona3 + general.MAX_NUM_TERMINALI_LOGICI));
							}
						}
					}
					// Ten header lines leave room for the rotated or wrapped captions that the
					// header draw filter paints.
					ultraGrid1.DisplayLayout.Bands[0].ColHeaderLines = 10;
					// The first group gets an empty caption, so only the area and option groups
					// carry a group title.
					gruppoIni = ultraGrid1.DisplayLayout.Bands[0].Groups.Add("ini", "");
					// Every data column except _ID is placed into one of the three groups. The
					// first eleven go into the untitled group, the area columns into the area
					// group and the five option flags into the options group.
					gruppoIni.Columns.Add(ultraGrid1.DisplayLayout.Bands[0].Columns["_DESCRIZIONE"]);
					gruppoIni.Columns.Add(ultraGrid1.DisplayLayout.Bands[0].Columns["_DESCFISICO"]);
					gruppoIni.Columns.Add(ultraGrid1.DisplayLayout.Bands[0].Columns["_TIPO"]);
					gruppoIni.Columns.Add(ultraGrid1.DisplayLayout.Bands[0].Columns["_BILANCIAMENTO"]);
					gruppoIni.Columns.Add(ultraGrid1.DisplayLayout.Bands[0].Columns["_CICLI_ALL"]);
					gruppoIni.Columns.Add(ultraGrid1.DisplayLayout.Bands[0].Columns["_TAPP_IN"]);
					gruppoIni.Columns.Add(ultraGrid1.DisplayLayout.Bands[0].Columns["_DURATA_SENS"]);
					gruppoIni.Columns.Add(ultraGrid1.DisplayLayout.Bands[0].Columns["_UDM_DURATA_SENS"]);
					gruppoIni.Columns.Add(ultraGrid1.DisplayLayout.Bands[0].Columns["_TEMPO"]);
					gruppoIni.Columns.Add(ultraGrid1.DisplayLayout.Bands[0].Columns["_UDM_TEMPO"]);
					// _IMPULSI is the last column of the untitled group, matching the order in
					// which the columns were created.
					gruppoIni.Columns.Add(ultraGrid1.DisplayLayout.Bands[0].Columns["_IMPULSI"]);
					// The area group header text comes from the shared string table, as do all
					// captions below.
					gruppoAree = ultraGrid1.DisplayLayout.Bands[0].Groups.Add("aree", StringheFunct.CercaStringa(9001, _datiglob.StringheGlobali, 101));
					// The area group lists exactly the five area columns this case created, in the
					// order _AREA1 to _AREA5.
					gruppoAree.Columns.Add(ultraGrid1.DisplayLayout.Bands[0].Columns["_AREA1"]);
					gruppoAree.Columns.Add(ultraGrid1.DisplayLayout.Bands[0].Columns["_AREA2"]);
					gruppoAree.Columns.Add(ultraGrid1.DisplayLayout.Bands[0].Columns["_AREA3"]);
					gruppoAree.Columns.Add(ultraGrid1.DisplayLayout.Bands[0].Columns["_AREA4"]);
					gruppoAree.Columns.Add(ultraGrid1.DisplayLayout.Bands[0].Columns["_AREA5"]);
					// The options group caption is string 9045 from the shared table.
					gruppoOpzioni = ultraGrid1.DisplayLayout.Bands[0].Groups.Add("opzioni", StringheFunct.CercaStringa(9045, _datiglob.StringheGlobali));
					gruppoOpzioni.Columns.Add(ultraGrid1.DisplayLayout.Bands[0].Columns["_INTERNA"]);
					gruppoOpzioni.Columns.Add(ultraGrid1.DisplayLayout.Bands[0].Columns["_AUTOESC"]);
					gruppoOpzioni.Columns.Add(ultraGrid1.DisplayLayout.Bands[0].Columns["_NON_ESC"]);
					gruppoOpzioni.Columns.Add(ultraGrid1.DisplayLayout.Bands[0].Columns["_CAMPANELLO"]);
					// _TEST closes the options group. _ID is left out of every group.
					gruppoOpzioni.Columns.Add(ultraGrid1.DisplayLayout.Bands[0].Columns["_TEST"]);
					// These value lists turn the stored 0/1 unit flags into readable unit names.
					ultraGrid1.DisplayLayout.Bands[0].Columns["_UDM_TEMPO"].ValueList = (IValueList)GetUDMMISE();
					// Both unit columns are read-only, so these two lists serve only to turn the
					// stored unit value into display text.
					ultraGrid1.DisplayLayout.Bands[0].Columns["_UDM_DURATA_SENS"].ValueList = (IValueList)GetUDMDurataZonaGenerica();
					// _TIPO is one of the few editable columns. The drop-down list style limits
					// its value to an entry of the list chosen below.
					ultraGrid1.DisplayLayout.Bands[0].Columns["_TIPO"].Style = ColumnStyle.DropDownList;
					// Substring(0, 3) needs a firmware string of at least three characters. A
					// shorter one throws. The listed releases get the 2.10 zone type list and all
					// others get the older one.
					if (_Cliente.Firmware.Substring(0, 3) == "2.1" || _Cliente.Firmware.Substring(0, 3) == "3.0" || _Cliente.Firmware.Substring(0, 3) == "4.0" || _Cliente.Firmware.Substring(0, 3) == "5.0" || _Cliente.Firmware.Substring(0, 3) == "5.1" || _Cliente.Firmware.Substring(0, 3) == "6.0")
					{
						// For example, firmware "2.10" has the prefix "2.1" and gets
						// GetTipoZona210, while "2.05" has the prefix "2.0" and gets GetTipoZona.
						// Only the prefix is compared, so "5.19" also counts as "5.1".
						ultraGrid1.DisplayLayout.Bands[0].Columns["_TIPO"].ValueList = (IValueList)GetTipoZona210();
					}
					else
					{
						// Any firmware whose first three characters match none of the six listed
						// prefixes falls to this list.
						ultraGrid1.DisplayLayout.Bands[0].Columns["_TIPO"].ValueList = (IValueList)GetTipoZona();
					}
					// Balancing and shutter/inertial mode are read-only, yet they still get the
					// drop-down list style and value lists so that their stored numbers appear as
					// list entries.
					ultraGrid1.DisplayLayout.Bands[0].Columns["_BILANCIAMENTO"].Style = ColumnStyle.DropDownList;
					ultraGrid1.DisplayLayout.Bands[0].Columns["_BILANCIAMENTO"].ValueList = (IValueList)GetBilanciamento();
					ultraGrid1.DisplayLayout.Bands[0].Columns["_TAPP_IN"].Style = ColumnStyle.DropDownList;
					ultraGrid1.DisplayLayout.Bands[0].Columns["_TAPP_IN"].ValueList = (IValueList)GetTappIn();
					// Area and option cells hold the bool results of IsBitSet16 and IsBitSet,
					// which the checkbox style shows as ticked or clear.
					ultraGrid1.DisplayLayout.Bands[0].Columns["_AREA1"].Style = ColumnStyle.CheckBox;
					ultraGrid1.DisplayLayout.Bands[0].Columns["_AREA2"].Style = ColumnStyle.CheckBox;
					ultraGrid1.DisplayLayout.Bands[0].Columns["_AREA3"].Style = ColumnStyle.CheckBox;
					ultraGrid1.DisplayLayout.Bands[0].Columns["_AREA4"].Style = ColumnStyle.CheckBox;
					ultraGrid1.DisplayLayout.Bands[0].Columns["_AREA5"].Style = ColumnStyle.CheckBox;
					ultraGrid1.DisplayLayout.Bands[0].Columns["_INTERNA"].Style = ColumnStyle.CheckBox;
					ultraGrid1.DisplayLayout.Bands[0].Columns["_AUTOESC"].Style = ColumnStyle.CheckBox;
					ultraGrid1.DisplayLayout.Bands[0].Columns["_NON_ESC"].Style = ColumnStyle.CheckBox;
					ultraGrid1.DisplayLayout.Bands[0].Columns["_CAMPANELLO"].Style = ColumnStyle.CheckBox;
					ultraGrid1.DisplayLayout.Bands[0].Columns["_TEST"].Style = ColumnStyle.CheckBox;
					// Only five columns get captions here. Cycles, duration, time, their units,
					// pulses and the individual area and option columns get no caption from this
					// method.
					ultraGrid1.DisplayLayout.Bands[0].Columns["_DESCRIZIONE"].Header.Caption = StringheFunct.CercaStringa(9086, _datiglob.StringheGlobali);
					ultraGrid1.DisplayLayout.Bands[0].Columns["_DESCFISICO"].Header.Caption = StringheFunct.CercaStringa(9409, _datiglob.StringheGlobali);
					ultraGrid1.DisplayLayout.Bands[0].Columns["_TIPO"].Header.Caption = StringheFunct.CercaStringa(9303, _datiglob.StringheGlobali, 111);
					ultraGrid1.DisplayLayout.Bands[0].Columns["_BILANCIAMENTO"].Header.Caption = StringheFunct.CercaStringa(9072, _datiglob.StringheGlobali);
					// _TAPP_IN shares string id 9303 with _TIPO and differs only in the third
					// argument, 101 instead of 111.
					ultraGrid1.DisplayLayout.Bands[0].Columns["_TAPP_IN"].Header.Caption = StringheFunct.CercaStringa(9303, _datiglob.StringheGlobali, 101);
					// The zone index is kept for lookups but never shown.
					ultraGrid1.DisplayLayout.Bands[0].Columns["_ID"].Hidden = true;
					// The shaded columns match the read-only ones set on the data source, which
					// shows at a glance that they cannot be edited here.
					ultraGrid1.DisplayLayout.Bands[0].Columns["_BILANCIAMENTO"].CellAppearance.BackColor = Color.LightSteelBlue;
					// The shaded set is the same eight columns created with ReadOnly set on the
					// data source.
					ultraGrid1.DisplayLayout.Bands[0].Columns["_DESCFISICO"].CellAppearance.BackColor = Color.LightSteelBlue;
					ultraGrid1.DisplayLayout.Bands[0].Columns["_TAPP_IN"].CellAppearance.BackColor = Color.LightSteelBlue;
					ultraGrid1.DisplayLayout.Bands[0].Columns["_DURATA_SENS"].CellAppearance.BackColor = Color.LightSteelBlue;
					ultraGrid1.DisplayLayout.Bands[0].Columns["_UDM_DURATA_SENS"].CellAppearance.BackColor = Color.LightSteelBlue;
					ultraGrid1.DisplayLayout.Bands[0].Columns["_TEMPO"].CellAppearance.BackColor = Color.LightSteelBlue;
					ultraGrid1.DisplayLayout.Bands[0].Columns["_UDM_TEMPO"].CellAppearance.BackColor = Color.LightSteelBlue;
					ultraGrid1.DisplayLayout.Bands[0].Columns["_IMPULSI"].CellAppearance.BackColor = Color.LightSteelBlue;
					// A zone name holds at most 16 characters. Longer input is cut off while it is
					// typed in the grid.
					ultraGrid1.DisplayLayout.Bands[0].Columns["_DESCRIZIONE"].MaxLength = 16;
					// Breaking here leaves the sizing and the draw filter after the switch to act
					// on this column set.
					break;
				// The Modello515 case matches the Modello505 case column for column, row value for
				// row value and setting for setting, using its own local variables.
				case (short)VERS.Modello515:
					ultraDataSource1.Band.Columns.Add("_DESCRIZIONE");
					ultraDataSource1.Band.Columns.Add("_DESCFISICO").ReadOnly = DefaultableBoolean.True;
					ultraDataSource1.Band.Columns.Add("_TIPO");
					ultraDataSource1.Band.Columns.Add("_BILANCIAMENTO").ReadOnly = DefaultableBoolean.True;
					ultraDataSource1.Band.Columns.Add("_CICLI_ALL");
					ultraDataSource1.Band.Columns.Add("_TAPP_IN").ReadOnly = DefaultableBoolean.True;
					ultraDataSource1.Band.Columns.Add("_DURATA_SENS").ReadOnly = DefaultableBoolean.True;
					ultraDataSource1.Band.Columns.Add("_UDM_DURATA_SENS").ReadOnly = DefaultableBoolean.True;
					ultraDataSource1.Band.Columns.Add("_TEMPO").ReadOnly = DefaultableBoolean.True;
					ultraDataSource1.Band.Columns.Add("_UDM_TEMPO").ReadOnly = DefaultableBoolean.True;
					ultraDataSource1.Band.Columns.Add("_IMPULSI").ReadOnly = DefaultableBoolean.True;
					ultraDataSource1.Band.Columns.Add("_AREA1");
					ultraDataSource1.Band.Columns.Add("_AREA2");
					ultraDataSource1.Band.Columns.Add("_AREA3");
					ultraDataSource1.Band.Columns.Add("_AREA4");
					ultraDataSource1.Band.Columns.Add("_AREA5");
					ultraDataSource1.Band.Columns.Add("_INTERNA");
					ultraDataSource1.Band.Columns.Add("_AUTOESC");
					ultraDataSource1.Band.Columns.Add("_NON_ESC");
					ultraDataSource1.Band.Columns.Add("_CAMPANELLO");
					ultraDataSource1.Band.Columns.Add("_TEST");
					ultraDataSource1.Band.Columns.Add("_ID");
					// zona0, durata0, tempo0 and impulsi0 play the same roles as zona3 and its
					// companions. Each case declares its own set because all sections of a C#
					// switch share one scope, so the names must differ.
					int zona0 = 0;
					object durata0 = "-";
					object tempo0 = "-";
					object impulsi0 = "-";
					// Slots are visited in physical order here as well, so row order follows the
					// physical map.
					for (int fisico = 0; fisico < general.MAX_NUM_TERMINALI_FISICI; fisico++)
					{
						if (_ram.VettoreTerminaliFisici[fisico] == byte.MaxValue)
						{
							continue;
						}
						zona0 = _ram.VettoreTerminaliFisici[fisico];
						// As in the first case, terminal types other than 0, 2 and 3 produce no
						// row.
						if (_ram.Terminali[zona0].tipo_term == 0 || _ram.Terminali[zona0].tipo_term == 2 || _ram.Terminali[zona0].tipo_term == 3)
						{
							durata0 = "-";
							tempo0 = "-";
							impulsi0 = "-";
							// Mode 0 shows duration, time and pulses, and turns bit 7 of durata
							// into the duration unit.
							if (TapparellaInerziale(_ram.Terminali[zona0].livelli_1) == 0)
							{
								durata0 = _ram.Zone[zona0].durata & 0x7F;
								tempo0 = _ram.Zone[zona0].sensibilita & 0x7F;
								impulsi0 = _ram.Zone[zona0].impulsi;
								udmDurata = 0;
								if (general.IsBitSet(_ram.Zone[zona0].durata, 7))
								{
									udmDurata = 1;
								}
							}
							if (TapparellaInerziale(_ram.Terminali[zona0].livelli_1) == 1)
							{
								tempo0 = _ram.Zone[zona0].sensibilita & 0x7F;
								impulsi0 = _ram.Zone[zona0].impulsi;
								udmDurata = "-";
							}
							// Mode 2 shows the whole durata byte, including bit 7, and sets the
							// unit to "-".
							if (TapparellaInerziale(_ram.Terminali[zona0].livelli_1) == 2)
							{
								durata0 = _ram.Zone[zona0].durata;
								tempo0 = _ram.Zone[zona0].sensibilita & 0x7F;
								impulsi0 = _ram.Zone[zona0].impulsi;
								udmDurata = "-";
							}
							// The time unit is reset to 0 and then set from bit 7 of sensibilita,
							// as in the first case.
							udmTempo = 0;
							if (general.IsBitSet(_ram.Zone[zona0].sensibilita, 7))
							{
								udmTempo = 1;
							}
							// Model 0 uses the same five area columns and the same row layout as
							// model 3.
							ultraDataSource1.Rows.Add((object)_ram.Descrizioni.logici[zona0].descrizione, (object)_ram.Descrizioni.fisici[fisico].descrizione, (object)_ram.Zone[zona0].tipo_zona, (object)_ram.Terminali[zona0].bilanciamento, (object)_ram.Zone[zona0].cicli, TapparellaInerziale(_ram.Terminali[zona0].livelli_1), (object)durata0, (object)udmDurata, (object)tempo0, (object)udmTempo, (object)impulsi0, (object)general.IsBitSet16(_ram.Zone[zona0].Aree, 0), (object)general.IsBitSet16(_ram.Zone[zona0].Aree, 1), (object)general.IsBitSet16(_ram.Zone[zona0].Aree, 2), (object)general.IsBitSet16(_ram.Zone[zona0].Aree, 3), (object)general.IsBitSet16(_ram.Zone[zona0].Aree, 4), (object)general.IsBitSet(_ram.Zone[zona0].opzioni, 0), (object)general.IsBitSet(_ram.Zone[zona0].opzioni, 1), (object)general.IsBitSet(_ram.Zone[zona0].opzioni, 2), (object)general.IsBitSet(_ram.Zone[zona0].opzioni, 3), (object)general.IsBitSet(_ram.Zone[zona0].opzioni, 4), (object)zona0);
							// The twin row is built as in the Modello505 case: indexed at zona0 +
							// MAX_NUM_TERMINALI_LOGICI and named after the physical slot with "D"
							// appended.
							if (_ram.Terminali[zona0].tipo_term == 3)
							{
								ultraDataSource1.Rows.Add((object)_ram.Descrizioni.logici[zona0 + general.MAX_NUM_TERMINALI_LOGICI].descrizione, (object)(_ram.Descrizioni.fisici[fisico].descrizione + "D"), (object)_ram.Zone[zona0 + general.MAX_NUM_TERMINALI_LOGICI].tipo_zona, (object)"-", (object)_ram.Zone[zona0 + general.MAX_NUM_TERMINALI_LOGICI].cicli, (object)"-", (object)"-", (object)"-", (object)"-", (object)"-", (object)"-", (object)general.IsBitSet16(_ram.Zone[zona0 + general.MAX_NUM_TERMINALI_LOGICI].Aree, 0), (object)general.IsBitSet16(_ram.Zone[zona0 + general.MAX_NUM_TERMINALI_LOGICI].Aree, 1), (object)general.IsBitSet16(_ram.Zone[zona0 + general.MAX_NUM_TERMINALI_LOGICI].Aree, 2), (object)general.IsBitSet16(_ram.Zone[zona0 + general.MAX_NUM_TERMINALI_LOGICI].Aree, 3), (object)general.IsBitSet16(_ram.Zone[zona0 + general.MAX_NUM_TERMINALI_LOGICI].Aree, 4), (object)general.IsBitSet(_ram.Zone[zona0 + general.MAX_NUM_TERMINALI_LOGICI].opzioni, 0), (object)general.IsBitSet(_ram.Zone[zona0 + general.MAX_NUM_TERMINALI_LOGICI].opzioni, 1), (object)general.IsBitSet(_ram.Zone[zona0 + general.MAX_NUM_TERMINALI_LOGICI].opzioni, 2), (object)general.IsBitSet(_ram.Zone[zona0 + general.MAX_NUM_TERMINALI_LOGICI].opzioni, 3), (object)general.IsBitSet(_ram.Zone[zona0 + general.MAX_NUM_TERMINALI_LOGICI].opzioni, 4), (object)(zona0 + general.MAX_NUM_TERMINALI_LOGICI));
							}
						}
					}
					// Ten header lines, as in every case.
					ultraGrid1.DisplayLayout.Bands[0].ColHeaderLines = 10;
					gruppoIni = ultraGrid1.DisplayLayout.Bands[0].Groups.Add("ini", "");
					gruppoIni.Columns.Add(ultraGrid1.DisplayLayout.Bands[0].Columns["_DESCRIZIONE"]);
					gruppoIni.Columns.Add(ultraGrid1.DisplayLayout.Bands[0].Columns["_DESCFISICO"]);
					gruppoIni.Columns.Add(ultraGrid1.DisplayLayout.Bands[0].Columns["_TIPO"]);
					gruppoIni.Columns.Add(ultraGrid1.DisplayLayout.Bands[0].Columns["_BILANCIAMENTO"]);
					gruppoIni.Columns.Add(ultraGrid1.DisplayLayout.Bands[0].Columns["_CICLI_ALL"]);
					gruppoIni.Columns.Add(ultraGrid1.DisplayLayout.Bands[0].Columns["_TAPP_IN"]);
					gruppoIni.Columns.Add(ultraGrid1.DisplayLayout.Bands[0].Columns["_DURATA_SENS"]);
					gruppoIni.Columns.Add(ultraGrid1.DisplayLayout.Bands[0].Columns["_UDM_DURATA_SENS"]);
					gruppoIni.Columns.Add(ultraGrid1.DisplayLayout.Bands[0].Columns["_TEMPO"]);
					gruppoIni.Columns.Add(ultraGrid1.DisplayLayout.Bands[0].Columns["_UDM_TEMPO"]);
					gruppoIni.Columns.Add(ultraGrid1.DisplayLayout.Bands[0].Columns["_IMPULSI"]);
					// The group captions and members match the Modello505 case exactly.
					gruppoAree = ultraGrid1.DisplayLayout.Bands[0].Groups.Add("aree", StringheFunct.CercaStringa(9001, _datiglob.StringheGlobali, 101));
					gruppoAree.Columns.Add(ultraGrid1.DisplayLayout.Bands[0].Columns["_AREA1"]);
					gruppoAree.Columns.Add(ultraGrid1.DisplayLayout.Bands[0].Columns["_AREA2"]);
					gruppoAree.Columns.Add(ultraGrid1.DisplayLayout.Bands[0].Columns["_AREA3"]);
					gruppoAree.Columns.Add(ultraGrid1.DisplayLayout.Bands[0].Columns["_AREA4"]);
					gruppoAree.Columns.Add(ultraGrid1.DisplayLayout.Bands[0].Columns["_AREA5"]);
					gruppoOpzioni = ultraGrid1.DisplayLayout.Bands[0].Groups.Add("opzioni", StringheFunct.CercaStringa(9045, _datiglob.StringheGlobali));
					gruppoOpzioni.Columns.Add(ultraGrid1.DisplayLayout.Bands[0].Columns["_INTERNA"]);
					gruppoOpzioni.Columns.Add(ultraGrid1.DisplayLayout.Bands[0].Columns["_AUTOESC"]);
					gruppoOpzioni.Columns.Add(ultraGrid1.DisplayLayout.Bands[0].Columns["_NON_ESC"]);
					gruppoOpzioni.Columns.Add(ultraGrid1.DisplayLayout.Bands[0].Columns["_CAMPANELLO"]);
					gruppoOpzioni.Columns.Add(ultraGrid1.DisplayLayout.Bands[0].Columns["_TEST"]);
					ultraGrid1.DisplayLayout.Bands[0].Columns["_UDM_TEMPO"].ValueList = (IValueList)GetUDMMISE();
					ultraGrid1.DisplayLayout.Bands[0].Columns["_UDM_DURATA_SENS"].ValueList = (IValueList)GetUDMDurataZonaGenerica();
					ultraGrid1.DisplayLayout.Bands[0].Columns["_TIPO"].Style = ColumnStyle.DropDownList;
					// The same six firmware prefixes as in the Modello505 case select
					// GetTipoZona210.
					if (_Cliente.Firmware.Substring(0, 3) == "2.1" || _Cliente.Firmware.Substring(0, 3) == "3.0" || _Cliente.Firmware.Substring(0, 3) == "4.0" || _Cliente.Firmware.Substring(0, 3) == "5.0" || _Cliente.Firmware.Substring(0, 3) == "5.1" || _Cliente.Firmware.Substring(0, 3) == "6.0")
					{
						ultraGrid1.DisplayLayout.Bands[0].Columns["_TIPO"].ValueList = (IValueList)GetTipoZona210();
					}
					else
					{
						ultraGrid1.DisplayLayout.Bands[0].Columns["_TIPO"].ValueList = (IValueList)GetTipoZona();
					}
					ultraGrid1.DisplayLayout.Bands[0].Columns["_BILANCIAMENTO"].Style = ColumnStyle.DropDownList;
					ultraGrid1.DisplayLayout.Bands[0].Columns["_BILANCIAMENTO"].ValueList = (IValueList)GetBilanciamento();
					ultraGrid1.DisplayLayout.Bands[0].Columns["_TAPP_IN"].Style = ColumnStyle.DropDownList;
					ultraGrid1.DisplayLayout.Bands[0].Columns["_TAPP_IN"].ValueList = (IValueList)GetTappIn();
					ultraGrid1.DisplayLayout.Bands[0].Columns["_AREA1"].Style = ColumnStyle.CheckBox;
					ultraGrid1.DisplayLayout.Bands[0].Columns["_AREA2"].Style = ColumnStyle.CheckBox;
					ultraGrid1.DisplayLayout.Bands[0].Columns["_AREA3"].Style = ColumnStyle.CheckBox;
					ultraGrid1.DisplayLayout.Bands[0].Columns["_AREA4"].Style = ColumnStyle.CheckBox;
					ultraGrid1.DisplayLayout.Bands[0].Columns["_AREA5"].Style = ColumnStyle.CheckBox;
					ultraGrid1.DisplayLayout.Bands[0].Columns["_INTERNA"].Style = ColumnStyle.CheckBox;
					ultraGrid1.DisplayLayout.Bands[0].Columns["_AUTOESC"].Style = ColumnStyle.CheckBox;
					ultraGrid1.DisplayLayout.Bands[0].Columns["_NON_ESC"].Style = ColumnStyle.CheckBox;
					ultraGrid1.DisplayLayout.Bands[0].Columns["_CAMPANELLO"].Style = ColumnStyle.CheckBox;
					ultraGrid1.DisplayLayout.Bands[0].Columns["_TEST"].Style = ColumnStyle.CheckBox;
					ultraGrid1.DisplayLayout.Bands[0].Columns["_DESCRIZIONE"].Header.Caption = StringheFunct.CercaStringa(9086, _datiglob.StringheGlobali);
					ultraGrid1.DisplayLayout.Bands[0].Columns["_DESCFISICO"].Header.Caption = StringheFunct.CercaStringa(9409, _datiglob.StringheGlobali);
					ultraGrid1.DisplayLayout.Bands[0].Columns["_TIPO"].Header.Caption = StringheFunct.CercaStringa(9303, _datiglob.StringheGlobali, 111);
					ultraGrid1.DisplayLayout.Bands[0].Columns["_BILANCIAMENTO"].Header.Caption = StringheFunct.CercaStringa(9072, _datiglob.StringheGlobali);
					ultraGrid1.DisplayLayout.Bands[0].Columns["_TAPP_IN"].Header.Caption = StringheFunct.CercaStringa(9303, _datiglob.StringheGlobali, 101);
					// _ID stays hidden here too, while the rows still carry the zone index.
					ultraGrid1.DisplayLayout.Bands[0].Columns["_ID"].Hidden = true;
					ultraGrid1.DisplayLayout.Bands[0].Columns["_BILANCIAMENTO"].CellAppearance.BackColor = Color.LightSteelBlue;
					ultraGrid1.DisplayLayout.Bands[0].Columns["_DESCFISICO"].CellAppearance.BackColor = Color.LightSteelBlue;
					ultraGrid1.DisplayLayout.Bands[0].Columns["_TAPP_IN"].CellAppearance.BackColor = Color.LightSteelBlue;
					ultraGrid1.DisplayLayout.Bands[0].Columns["_DURATA_SENS"].CellAppearance.BackColor = Color.LightSteelBlue;
					ultraGrid1.DisplayLayout.Bands[0].Columns["_UDM_DURATA_SENS"].CellAppearance.BackColor = Color.LightSteelBlue;
					ultraGrid1.DisplayLayout.Bands[0].Columns["_TEMPO"].CellAppearance.BackColor = Color.LightSteelBlue;
					ultraGrid1.DisplayLayout.Bands[0].Columns["_UDM_TEMPO"].CellAppearance.BackColor = Color.LightSteelBlue;
					ultraGrid1.DisplayLayout.Bands[0].Columns["_IMPULSI"].CellAppearance.BackColor = Color.LightSteelBlue;
					// Zone names are capped at 16 characters in this case as well.
					ultraGrid1.DisplayLayout.Bands[0].Columns["_DESCRIZIONE"].MaxLength = 16;
					break;
				// Model 1 widens the area group to ten columns. Everything else matches model 3.
				case (short)VERS.Modello1050:
					ultraDataSource1.Band.Columns.Add("_DESCRIZIONE");
					ultraDataSource1.Band.Columns.Add("_DESCFISICO").ReadOnly = DefaultableBoolean.True;
					ultraDataSource1.Band.Columns.Add("_TIPO");
					ultraDataSource1.Band.Columns.Add("_BILANCIAMENTO").ReadOnly = DefaultableBoolean.True;
					ultraDataSource1.Band.Columns.Add("_CICLI_ALL");
					ultraDataSource1.Band.Columns.Add("_TAPP_IN").ReadOnly = DefaultableBoolean.True;
					ultraDataSource1.Band.Columns.Add("_DURATA_SENS").ReadOnly = DefaultableBoolean.True;
					ultraDataSource1.Band.Columns.Add("_UDM_DURATA_SENS").ReadOnly = DefaultableBoolean.True;
					ultraDataSource1.Band.Columns.Add("_TEMPO").ReadOnly = DefaultableBoolean.True;
					ultraDataSource1.Band.Columns.Add("_UDM_TEMPO").ReadOnly = DefaultableBoolean.True;
					ultraDataSource1.Band.Columns.Add("_IMPULSI").ReadOnly = DefaultableBoolean.True;
					ultraDataSource1.Band.Columns.Add("_AREA1");
					ultraDataSource1.Band.Columns.Add("_AREA2");
					ultraDataSource1.Band.Columns.Add("_AREA3");
					ultraDataSource1.Band.Columns.Add("_AREA4");
					ultraDataSource1.Band.Columns.Add("_AREA5");
					// _AREA6 to _AREA10 map to Aree bits 5 to 9.
					ultraDataSource1.Band.Columns.Add("_AREA6");
					ultraDataSource1.Band.Columns.Add("_AREA7");
					ultraDataSource1.Band.Columns.Add("_AREA8");
					ultraDataSource1.Band.Columns.Add("_AREA9");
					ultraDataSource1.Band.Columns.Add("_AREA10");
					ultraDataSource1.Band.Columns.Add("_INTERNA");
					ultraDataSource1.Band.Columns.Add("_AUTOESC");
					ultraDataSource1.Band.Columns.Add("_NON_ESC");
					ultraDataSource1.Band.Columns.Add("_CAMPANELLO");
					ultraDataSource1.Band.Columns.Add("_TEST");
					// _ID is again the last column, after the ten area columns and the five option
					// columns.
					ultraDataSource1.Band.Columns.Add("_ID");
					// zona1 and its companions serve this case in the same way zona3 serves the
					// Modello505 case.
					int zona1 = 0;
					object durata1 = "-";
					object tempo1 = "-";
					object impulsi1 = "-";
					// The loop walks every physical slot up to general.MAX_NUM_TERMINALI_FISICI,
					// as in the other cases.
					for (int fisico = 0; fisico < general.MAX_NUM_TERMINALI_FISICI; fisico++)
					{
						if (_ram.VettoreTerminaliFisici[fisico] == byte.MaxValue)
						{
							continue;
						}
						// The logical index taken from the physical map drives every lookup for
						// this row.
						zona1 = _ram.VettoreTerminaliFisici[fisico];
						// Here the twin-row check below sits after this block rather than inside
						// it. Because type 3 is one of the accepted types, the rows produced are
						// the same as in the other cases.
						if (_ram.Terminali[zona1].tipo_term == 0 || _ram.Terminali[zona1].tipo_term == 2 || _ram.Terminali[zona1].tipo_term == 3)
						{
							durata1 = "-";
							tempo1 = "-";
							impulsi1 = "-";
							// The mode checks and unit handling are the same as in the five-area
							// cases. Only the row width changes.
							if (TapparellaInerziale(_ram.Terminali[zona1].livelli_1) == 0)
							{
								durata1 = _ram.Zone[zona1].durata & 0x7F;
								tempo1 = _ram.Zone[zona1].sensibilita & 0x7F;
								impulsi1 = _ram.Zone[zona1].impulsi;
								udmDurata = 0;
								if (general.IsBitSet(_ram.Zone[zona1].durata, 7))
								{
									udmDurata = 1;
								}
							}
							if (TapparellaInerziale(_ram.Terminali[zona1].livelli_1) == 1)
							{
								tempo1 = _ram.Zone[zona1].sensibilita & 0x7F;
								impulsi1 = _ram.Zone[zona1].impulsi;
								udmDurata = "-";
							}
							if (TapparellaInerziale(_ram.Terminali[zona1].livelli_1) == 2)
							{
								durata1 = _ram.Zone[zona1].durata;
								tempo1 = _ram.Zone[zona1].sensibilita & 0x7F;
								impulsi1 = _ram.Zone[zona1].impulsi;
								udmDurata = "-";
							}
							// udmTempo is derived from sensibilita bit 7 for each listed zone,
							// whatever its mode.
							udmTempo = 0;
							if (general.IsBitSet(_ram.Zone[zona1].sensibilita, 7))
							{
								udmTempo = 1;
							}
							// The ten area values map to Aree bits 0 to 9 and must follow the
							// order of the _AREA1 to _AREA10 columns.
							ultraDataSource1.Rows.Add((object)_ram.Descrizioni.logici[zona1].descrizione, (object)_ram.Descrizioni.fisici[fisico].descrizione, (object)_ram.Zone[zona1].tipo_zona, (object)_ram.Terminali[zona1].bilanciamento, (object)_ram.Zone[zona1].cicli, TapparellaInerziale(_ram.Terminali[zona1].livelli_1), (object)durata1, (object)udmDurata, (object)tempo1, (object)udmTempo, (object)impulsi1, (object)general.IsBitSet16(_ram.Zone[zona1].Aree, 0), (object)general.IsBitSet16(_ram.Zone[zona1].Aree, 1), (object)general.IsBitSet16(_ram.Zone[zona1].Aree, 2), (object)general.IsBitSet16(_ram.Zone[zona1].Aree, 3), (object)general.IsBitSet16(_ram.Zone[zona1].Aree, 4), (object)general.IsBitSet16(_ram.Zone[zona1].Aree, 5), (object)general.IsBitSet16(_ram.Zone[zona1].Aree, 6), (object)general.IsBitSet16(_ram.Zone[zona1].Aree, 7), (object)general.IsBitSet16(_ram.Zone[zona1].Aree, 8), (object)general.IsBitSet16(_ram.Zone[zona1].Aree, 9), (object)general.IsBitSet(_ram.Zone[zona1].opzioni, 0), (object)general.IsBitSet(_ram.Zone[zona1].opzioni, 1), (object)general.IsBitSet(_ram.Zone[zona1].opzioni, 2), (object)general.IsBitSet(_ram.Zone[zona1].opzioni, 3), (object)general.IsBitSet(_ram.Zone[zona1].opzioni, 4), (object)zona1);
						}
						// A terminal of tipo_term 3 gets a twin row for zone zona1 +
						// MAX_NUM_TERMINALI_LOGICI, with 10 area flags taken from Aree bits 0 to
						// 9.
						if (_ram.Terminali[zona1].tipo_term == 3)
						{
							// The twin row carries the twin zone's own type, cycles, area word and
							// option byte, together with the parent's physical name plus "D". For
							// example, a parent at logical index 4 gives a twin at 4 +
							// MAX_NUM_TERMINALI_LOGICI, which is also the _ID stored for it.
							ultraDataSource1.Rows.Add((object)_ram.Descrizioni.logici[zona1 + general.MAX_NUM_TERMINALI_LOGICI].descrizione, (object)(_ram.Descrizioni.fisici[fisico].descrizione + "D"), (object)_ram.Zone[zona1 + general.MAX_NUM_TERMINALI_LOGICI].tipo_zona, (object)"-", (object)_ram.Zone[zona1 + general.MAX_NUM_TERMINALI_LOGICI].cicli, (object)"-", (object)"-", (object)"-", (object)"-", (object)"-", (object)"-", (object)general.IsBitSet16(_ram.Zone[zona1 + general.MAX_NUM_TERMINALI_LOGICI].Aree, 0), (object)general.IsBitSet16(_ram.Zone[zona1 + general.MAX_NUM_TERMINALI_LOGICI].Aree, 1), (object)general.IsBitSet16(_ram.Zone[zona1 + general.MAX_NUM_TERMINALI_LOGICI].Aree, 2), (object)general.IsBitSet16(_ram.Zone[zona1 + general.MAX_NUM_TERMINALI_LOGICI].Aree, 3), (object)general.IsBitSet16(_ram.Zone[zona1 + general.MAX_NUM_TERMINALI_LOGICI].Aree, 4), (object)general.IsBitSet16(_ram.Zone[zona1 + general.MAX_NUM_TERMINALI_LOGICI].Aree, 5), (object)general.IsBitSet16(_ram.Zone[zona1 + general.MAX_NUM_TERMINALI_LOGICI].Aree, 6), (object)general.IsBitSet16(_ram.Zone[zona1 + general.MAX_NUM_TERMINALI_LOGICI].Aree, 7), (object)general.IsBitSet16(_ram.Zone[zona1 + general.MAX_NUM_TERMINALI_LOGICI].Aree, 8), (object)general.IsBitSet16(_ram.Zone[zona1 + general.MAX_NUM_TERMINALI_LOGICI].Aree, 9), (object)general.IsBitSet(_ram.Zone[zona1 + general.MAX_NUM_TERMINALI_LOGICI].opzioni, 0), (object)general.IsBitSet(_ram.Zone[zona1 + general.MAX_NUM_TERMINALI_LOGICI].opzioni, 1), (object)general.IsBitSet(_ram.Zone[zona1 + general.MAX_NUM_TERMINALI_LOGICI].opzioni, 2), (object)general.IsBitSet(_ram.Zone[zona1 + general.MAX_NUM_TERMINALI_LOGICI].opzioni, 3), (object)general.IsBitSet(_ram.Zone[zona1 + general.MAX_NUM_TERMINALI_LOGICI].opzioni, 4), (object)(zona1 + general.MAX_NUM_TERMINALI_LOGICI));
						}
					}
					// The header setup from here on mirrors the Modello505 case except for the
					// wider area group.
					ultraGrid1.DisplayLayout.Bands[0].ColHeaderLines = 10;
					gruppoIni = ultraGrid1.DisplayLayout.Bands[0].Groups.Add("ini", "");
					gruppoIni.Columns.Add(ultraGrid1.DisplayLayout.Bands[0].Columns["_DESCRIZIONE"]);
					gruppoIni.Columns.Add(ultraGrid1.DisplayLayout.Bands[0].Columns["_DESCFISICO"]);
					gruppoIni.Columns.Add(ultraGrid1.DisplayLayout.Bands[0].Columns["_TIPO"]);
					gruppoIni.Columns.Add(ultraGrid1.DisplayLayout.Bands[0].Columns["_BILANCIAMENTO"]);
					gruppoIni.Columns.Add(ultraGrid1.DisplayLayout.Bands[0].Columns["_CICLI_ALL"]);
					gruppoIni.Columns.Add(ultraGrid1.DisplayLayout.Bands[0].Columns["_TAPP_IN"]);
					gruppoIni.Columns.Add(ultraGrid1.DisplayLayout.Bands[0].Columns["_DURATA_SENS"]);
					gruppoIni.Columns.Add(ultraGrid1.DisplayLayout.Bands[0].Columns["_UDM_DURATA_SENS"]);
					gruppoIni.Columns.Add(ultraGrid1.DisplayLayout.Bands[0].Columns["_TEMPO"]);
					gruppoIni.Columns.Add(ultraGrid1.DisplayLayout.Bands[0].Columns["_UDM_TEMPO"]);
					gruppoIni.Columns.Add(ultraGrid1.DisplayLayout.Bands[0].Columns["_IMPULSI"]);
					// The area group of this case holds ten columns, so its header spans _AREA1 to
					// _AREA10.
					gruppoAree = ultraGrid1.DisplayLayout.Bands[0].Groups.Add("aree", StringheFunct.CercaStringa(9001, _datiglob.StringheGlobali, 101));
					gruppoAree.Columns.Add(ultraGrid1.DisplayLayout.Bands[0].Columns["_AREA1"]);
					gruppoAree.Columns.Add(ultraGrid1.DisplayLayout.Bands[0].Columns["_AREA2"]);
					gruppoAree.Columns.Add(ultraGrid1.DisplayLayout.Bands[0].Columns["_AREA3"]);
					gruppoAree.Columns.Add(ultraGrid1.DisplayLayout.Bands[0].Columns["_AREA4"]);
					gruppoAree.Columns.Add(ultraGrid1.DisplayLayout.Bands[0].Columns["_AREA5"]);
					gruppoAree.Columns.Add(ultraGrid1.DisplayLayout.Bands[0].Columns["_AREA6"]);
					gruppoAree.Columns.Add(ultraGrid1.DisplayLayout.Bands[0].Columns["_AREA7"]);
					gruppoAree.Columns.Add(ultraGrid1.DisplayLayout.Bands[0].Columns["_AREA8"]);
					gruppoAree.Columns.Add(ultraGrid1.DisplayLayout.Bands[0].Columns["_AREA9"]);
					// _AREA10 is the last member of the area group in this layout.
					gruppoAree.Columns.Add(ultraGrid1.DisplayLayout.Bands[0].Columns["_AREA10"]);
					// The options group is the same as in the five-area cases.
					gruppoOpzioni = ultraGrid1.DisplayLayout.Bands[0].Groups.Add("opzioni", StringheFunct.CercaStringa(9045, _datiglob.StringheGlobali));
					gruppoOpzioni.Columns.Add(ultraGrid1.DisplayLayout.Bands[0].Columns["_INTERNA"]);
					gruppoOpzioni.Columns.Add(ultraGrid1.DisplayLayout.Bands[0].Columns["_AUTOESC"]);
					gruppoOpzioni.Columns.Add(ultraGrid1.DisplayLayout.Bands[0].Columns["_NON_ESC"]);
					gruppoOpzioni.Columns.Add(ultraGrid1.DisplayLayout.Bands[0].Columns["_CAMPANELLO"]);
					gruppoOpzioni.Columns.Add(ultraGrid1.DisplayLayout.Bands[0].Columns["_TEST"]);
					ultraGrid1.DisplayLayout.Bands[0].Columns["_UDM_TEMPO"].ValueList = (IValueList)GetUDMMISE();
					ultraGrid1.DisplayLayout.Bands[0].Columns["_UDM_DURATA_SENS"].ValueList = (IValueList)GetUDMDurataZonaGenerica();
					ultraGrid1.DisplayLayout.Bands[0].Columns["_TIPO"].Style = ColumnStyle.DropDownList;
					// The same firmware prefix test as in the other cases chooses between the two
					// zone type lists.
					if (_Cliente.Firmware.Substring(0, 3) == "2.1" || _Cliente.Firmware.Substring(0, 3) == "3.0" || _Cliente.Firmware.Substring(0, 3) == "4.0" || _Cliente.Firmware.Substring(0, 3) == "5.0" || _Cliente.Firmware.Substring(0, 3) == "5.1" || _Cliente.Firmware.Substring(0, 3) == "6.0")
					{
						ultraGrid1.DisplayLayout.Bands[0].Columns["_TIPO"].ValueList = (IValueList)GetTipoZona210();
					}
					else
					{
						ultraGrid1.DisplayLayout.Bands[0].Columns["_TIPO"].ValueList = (IValueList)GetTipoZona();
					}
					ultraGrid1.DisplayLayout.Bands[0].Columns["_BILANCIAMENTO"].Style = ColumnStyle.DropDownList;
					ultraGrid1.DisplayLayout.Bands[0].Columns["_BILANCIAMENTO"].ValueList = (IValueList)GetBilanciamento();
					ultraGrid1.DisplayLayout.Bands[0].Columns["_TAPP_IN"].Style = ColumnStyle.DropDownList;
					ultraGrid1.DisplayLayout.Bands[0].Columns["_TAPP_IN"].ValueList = (IValueList)GetTappIn();
					// The checkbox style covers all ten area columns here, in addition to the
					// option flags.
					ultraGrid1.DisplayLayout.Bands[0].Columns["_AREA1"].Style = ColumnStyle.CheckBox;
					ultraGrid1.DisplayLayout.Bands[0].Columns["_AREA2"].Style = ColumnStyle.CheckBox;
					ultraGrid1.DisplayLayout.Bands[0].Columns["_AREA3"].Style = ColumnStyle.CheckBox;
					ultraGrid1.DisplayLayout.Bands[0].Columns["_AREA4"].Style = ColumnStyle.CheckBox;
					ultraGrid1.DisplayLayout.Bands[0].Columns["_AREA5"].Style = ColumnStyle.CheckBox;
					ultraGrid1.DisplayLayout.Bands[0].Columns["_AREA6"].Style = ColumnStyle.CheckBox;
					ultraGrid1.DisplayLayout.Bands[0].Columns["_AREA7"].Style = ColumnStyle.CheckBox;
					ultraGrid1.DisplayLayout.Bands[0].Columns["_AREA8"].Style = ColumnStyle.CheckBox;
					ultraGrid1.DisplayLayout.Bands[0].Columns["_AREA9"].Style = ColumnStyle.CheckBox;
					// _AREA10 is the last area checkbox in this layout.
					ultraGrid1.DisplayLayout.Bands[0].Columns["_AREA10"].Style = ColumnStyle.CheckBox;
					ultraGrid1.DisplayLayout.Bands[0].Columns["_INTERNA"].Style = ColumnStyle.CheckBox;
					ultraGrid1.DisplayLayout.Bands[0].Columns["_AUTOESC"].Style = ColumnStyle.CheckBox;
					ultraGrid1.DisplayLayout.Bands[0].Columns["_NON_ESC"].Style = ColumnStyle.CheckBox;
					ultraGrid1.DisplayLayout.Bands[0].Columns["_CAMPANELLO"].Style = ColumnStyle.CheckBox;
					ultraGrid1.DisplayLayout.Bands[0].Columns["_TEST"].Style = ColumnStyle.CheckBox;
					ultraGrid1.DisplayLayout.Bands[0].Columns["_DESCRIZIONE"].Header.Caption = StringheFunct.CercaStringa(9086, _datiglob.StringheGlobali);
					ultraGrid1.DisplayLayout.Bands[0].Columns["_DESCFISICO"].Header.Caption = StringheFunct.CercaStringa(9409, _datiglob.StringheGlobali);
					ultraGrid1.DisplayLayout.Bands[0].Columns["_TIPO"].Header.Caption = StringheFunct.CercaStringa(9303, _datiglob.StringheGlobali, 111);
					ultraGrid1.DisplayLayout.Bands[0].Columns["_BILANCIAMENTO"].Header.Caption = StringheFunct.CercaStringa(9072, _datiglob.StringheGlobali);
					ultraGrid1.DisplayLayout.Bands[0].Columns["_TAPP_IN"].Header.Caption = StringheFunct.CercaStringa(9303, _datiglob.StringheGlobali, 101);
					// The hidden _ID column holds the logical index, or the twin index for a twin
					// row.
					ultraGrid1.DisplayLayout.Bands[0].Columns["_ID"].Hidden = true;
					ultraGrid1.DisplayLayout.Bands[0].Columns["_BILANCIAMENTO"].CellAppearance.BackColor = Color.LightSteelBlue;
					ultraGrid1.DisplayLayout.Bands[0].Columns["_DESCFISICO"].CellAppearance.BackColor = Color.LightSteelBlue;
					ultraGrid1.DisplayLayout.Bands[0].Columns["_TAPP_IN"].CellAppearance.BackColor = Color.LightSteelBlue;
					ultraGrid1.DisplayLayout.Bands[0].Columns["_DURATA_SENS"].CellAppearance.BackColor = Color.LightSteelBlue;
					ultraGrid1.DisplayLayout.Bands[0].Columns["_UDM_DURATA_SENS"].CellAppearance.BackColor = Color.LightSteelBlue;
					ultraGrid1.DisplayLayout.Bands[0].Columns["_TEMPO"].CellAppearance.BackColor = Color.LightSteelBlue;
					ultraGrid1.DisplayLayout.Bands[0].Columns["_UDM_TEMPO"].CellAppearance.BackColor = Color.LightSteelBlue;
					ultraGrid1.DisplayLayout.Bands[0].Columns["_IMPULSI"].CellAppearance.BackColor = Color.LightSteelBlue;
					// Zone names are limited to 16 characters here as well.
					ultraGrid1.DisplayLayout.Bands[0].Columns["_DESCRIZIONE"].MaxLength = 16;
					break;
				// Model 2 widens the area group to fifteen columns. Everything else matches model
				// 3.
				case (short)VERS.Modello10100:
					// Modello10100 adds _AREA11 to _AREA15, giving fifteen area columns between
					// _IMPULSI and _INTERNA.
					ultraDataSource1.Band.Columns.Add("_DESCRIZIONE");
					ultraDataSource1.Band.Columns.Add("_DESCFISICO").ReadOnly = DefaultableBoolean.True;
					ultraDataSource1.Band.Columns.Add("_TIPO");
					ultraDataSource1.Band.Columns.Add("_BILANCIAMENTO").ReadOnly = DefaultableBoolean.True;
					ultraDataSource1.Band.Columns.Add("_CICLI_ALL");
					ultraDataSource1.Band.Columns.Add("_TAPP_IN").ReadOnly = DefaultableBoolean.True;
					ultraDataSource1.Band.Columns.Add("_DURATA_SENS").ReadOnly = DefaultableBoolean.True;
					ultraDataSource1.Band.Columns.Add("_UDM_DURATA_SENS").ReadOnly = DefaultableBoolean.True;
					ultraDataSource1.Band.Columns.Add("_TEMPO").ReadOnly = DefaultableBoolean.True;
					ultraDataSource1.Band.Columns.Add("_UDM_TEMPO").ReadOnly = DefaultableBoolean.True;
					ultraDataSource1.Band.Columns.Add("_IMPULSI").ReadOnly = DefaultableBoolean.True;
					ultraDataSource1.Band.Columns.Add("_AREA1");
					ultraDataSource1.Band.Columns.Add("_AREA2");
					ultraDataSource1.Band.Columns.Add("_AREA3");
					ultraDataSource1.Band.Columns.Add("_AREA4");
					ultraDataSource1.Band.Columns.Add("_AREA5");
					ultraDataSource1.Band.Columns.Add("_AREA6");
					ultraDataSource1.Band.Columns.Add("_AREA7");
					ultraDataSource1.Band.Columns.Add("_AREA8");
					ultraDataSource1.Band.Columns.Add("_AREA9");
					ultraDataSource1.Band.Columns.Add("_AREA10");
					ultraDataSource1.Band.Columns.Add("_AREA11");
					ultraDataSource1.Band.Columns.Add("_AREA12");
					ultraDataSource1.Band.Columns.Add("_AREA13");
					ultraDataSource1.Band.Columns.Add("_AREA14");
					// _AREA11 to _AREA15 map to Aree bits 10 to 14, still within the 16-bit area
					// word that IsBitSet16 reads.
					ultraDataSource1.Band.Columns.Add("_AREA15");
					ultraDataSource1.Band.Columns.Add("_INTERNA");
					ultraDataSource1.Band.Columns.Add("_AUTOESC");
					ultraDataSource1.Band.Columns.Add("_NON_ESC");
					ultraDataSource1.Band.Columns.Add("_CAMPANELLO");
					ultraDataSource1.Band.Columns.Add("_TEST");
					// _ID is last, after the fifteen area columns and the five option columns.
					ultraDataSource1.Band.Columns.Add("_ID");
					// zona2 and its companions take the role zona3 has in the Modello505 case.
					int zona2 = 0;
					object durata2 = "-";
					object tempo2 = "-";
					object impulsi2 = "-";
					// The same walk over the physical slots fills this wider layout.
					for (int fisico = 0; fisico < general.MAX_NUM_TERMINALI_FISICI; fisico++)
					{
						if (_ram.VettoreTerminaliFisici[fisico] == byte.MaxValue)
						{
							continue;
						}
						zona2 = _ram.VettoreTerminaliFisici[fisico];
						// Only terminal types 0, 2 and 3 are listed, as in every case.
						if (_ram.Terminali[zona2].tipo_term == 0 || _ram.Terminali[zona2].tipo_term == 2 || _ram.Terminali[zona2].tipo_term == 3)
						{
							durata2 = "-";
							tempo2 = "-";
							impulsi2 = "-";
							// Mode 0 again splits bit 7 of durata into the duration unit.
							if (TapparellaInerziale(_ram.Terminali[zona2].livelli_1) == 0)
							{
								durata2 = _ram.Zone[zona2].durata & 0x7F;
								tempo2 = _ram.Zone[zona2].sensibilita & 0x7F;
								impulsi2 = _ram.Zone[zona2].impulsi;
								udmDurata = 0;
								if (general.IsBitSet(_ram.Zone[zona2].durata, 7))
								{
									udmDurata = 1;
								}
							}
							if (TapparellaInerziale(_ram.Terminali[zona2].livelli_1) == 1)
							{
								tempo2 = _ram.Zone[zona2].sensibilita & 0x7F;
								impulsi2 = _ram.Zone[zona2].impulsi;
								udmDurata = "-";
							}
							// Mode 2 shows the raw durata byte, as in the other cases.
							if (TapparellaInerziale(_ram.Terminali[zona2].livelli_1) == 2)
							{
								durata2 = _ram.Zone[zona2].durata;
								tempo2 = _ram.Zone[zona2].sensibilita & 0x7F;
								impulsi2 = _ram.Zone[zona2].impulsi;
								udmDurata = "-";
							}
							// The time unit is recomputed for each listed zone before the row is
							// added.
							udmTempo = 0;
							if (general.IsBitSet(_ram.Zone[zona2].sensibilita, 7))
							{
								udmTempo = 1;
							}
							// The fifteen area values map to Aree bits 0 to 14 and must follow the
							// order of the _AREA1 to _AREA15 columns.
							ultraDataSource1.Rows.Add((object)_ram.Descrizioni.logici[zona2].descrizione, (object)_ram.Descrizioni.fisici[fisico].descrizione, (object)_ram.Zone[zona2].tipo_zona, (object)_ram.Terminali[zona2].bilanciamento, (object)_ram.Zone[zona2].cicli, TapparellaInerziale(_ram.Terminali[zona2].livelli_1), (object)durata2, (object)udmDurata, (object)tempo2, (object)udmTempo, (object)impulsi2, (object)general.IsBitSet16(_ram.Zone[zona2].Aree, 0), (object)general.IsBitSet16(_ram.Zone[zona2].Aree, 1), (object)general.IsBitSet16(_ram.Zone[zona2].Aree, 2), (object)general.IsBitSet16(_ram.Zone[zona2].Aree, 3), (object)general.IsBitSet16(_ram.Zone[zona2].Aree, 4), (object)general.IsBitSet16(_ram.Zone[zona2].Aree, 5), (object)general.IsBitSet16(_ram.Zone[zona2].Aree, 6), (object)general.IsBitSet16(_ram.Zone[zona2].Aree, 7), (object)general.IsBitSet16(_ram.Zone[zona2].Aree, 8), (object)general.IsBitSet16(_ram.Zone[zona2].Aree, 9), (object)general.IsBitSet16(_ram.Zone[zona2].Aree, 10), (object)general.IsBitSet16(_ram.Zone[zona2].Aree, 11), (object)general.IsBitSet16(_ram.Zone[zona2].Aree, 12), (object)general.IsBitSet16(_ram.Zone[zona2].Aree, 13), (object)general.IsBitSet16(_ram.Zone[zona2].Aree, 14), (object)general.IsBitSet(_ram.Zone[zona2].opzioni, 0), (object)general.IsBitSet(_ram.Zone[zona2].opzioni, 1), (object)general.IsBitSet(_ram.Zone[zona2].opzioni, 2), (object)general.IsBitSet(_ram.Zone[zona2].opzioni, 3), (object)general.IsBitSet(_ram.Zone[zona2].opzioni, 4), (object)zona2);
							// The twin row is nested inside the type filter here, as in the
							// five-area cases.
							if (_ram.Terminali[zona2].tipo_term == 3)
							{
								// The twin zone of a type 3 terminal repeats the 15 area flags
								// from its own Aree word.
								ultraDataSource1.Rows.Add((object)_ram.Descrizioni.logici[zona2 + general.MAX_NUM_TERMINALI_LOGICI].descrizione, (object)(_ram.Descrizioni.fisici[fisico].descrizione + "D"), (object)_ram.Zone[zona2 + general.MAX_NUM_TERMINALI_LOGICI].tipo_zona, (object)"-", (object)_ram.Zone[zona2 + general.MAX_NUM_TERMINALI_LOGICI].cicli, (object)"-", (object)"-", (object)"-", (object)"-", (object)"-", (object)"-", (object)general.IsBitSet16(_ram.Zone[zona2 + general.MAX_NUM_TERMINALI_LOGICI].Aree, 0), (object)general.IsBitSet16(_ram.Zone[zona2 + general.MAX_NUM_TERMINALI_LOGICI].Aree, 1), (object)general.IsBitSet16(_ram.Zone[zona2 + general.MAX_NUM_TERMINALI_LOGICI].Aree, 2), (object)general.IsBitSet16(_ram.Zone[zona2 + general.MAX_NUM_TERMINALI_LOGICI].Aree, 3), (object)general.IsBitSet16(_ram.Zone[zona2 + general.MAX_NUM_TERMINALI_LOGICI].Aree, 4), (object)general.IsBitSet16(_ram.Zone[zona2 + general.MAX_NUM_TERMINALI_LOGICI].Aree, 5), (object)general.IsBitSet16(_ram.Zone[zona2 + general.MAX_NUM_TERMINALI_LOGICI].Aree, 6), (object)general.IsBitSet16(_ram.Zone[zona2 + general.MAX_NUM_TERMINALI_LOGICI].Aree, 7), (object)general.IsBitSet16(_ram.Zone[zona2 + general.MAX_NUM_TERMINALI_LOGICI].Aree, 8), (object)general.IsBitSet16(_ram.Zone[zona2 + general.MAX_NUM_TERMINALI_LOGICI].Aree, 9), (object)general.IsBitSet16(_ram.Zone[zona2 + general.MAX_NUM_TERMINALI_LOGICI].Aree, 10), (object)general.IsBitSet16(_ram.Zone[zona2 + general.MAX_NUM_TERMINALI_LOGICI].Aree, 11), (object)general.IsBitSet16(_ram.Zone[zona2 + general.MAX_NUM_TERMINALI_LOGICI].Aree, 12), (object)general.IsBitSet16(_ram.Zone[zona2 + general.MAX_NUM_TERMINALI_LOGICI].Aree, 13), (object)general.IsBitSet16(_ram.Zone[zona2 + general.MAX_NUM_TERMINALI_LOGICI].Aree, 14), (object)general.IsBitSet(_ram.Zone[zona2 + general.MAX_NUM_TERMINALI_LOGICI].opzioni, 0), (object)general.IsBitSet(_ram.Zone[zona2 + general.MAX_NUM_TERMINALI_LOGICI].opzioni, 1), (object)general.IsBitSet(_ram.Zone[zona2 + general.MAX_NUM_TERMINALI_LOGICI].opzioni, 2), (object)general.IsBitSet(_ram.Zone[zona2 + general.MAX_NUM_TERMINALI_LOGICI].opzioni, 3), (object)general.IsBitSet(_ram.Zone[zona2 + general.MAX_NUM_TERMINALI_LOGICI].opzioni, 4), (object)(zona2 + general.MAX_NUM_TERMINALI_LOGICI));
							}
						}
					}
					// Ten header lines are kept for this widest layout too.
					ultraGrid1.DisplayLayout.Bands[0].ColHeaderLines = 10;
					gruppoIni = ultraGrid1.DisplayLayout.Bands[0].Groups.Add("ini", "");
					gruppoIni.Columns.Add(ultraGrid1.DisplayLayout.Bands[0].Columns["_DESCRIZIONE"]);
					gruppoIni.Columns.Add(ultraGrid1.DisplayLayout.Bands[0].Columns["_DESCFISICO"]);
					gruppoIni.Columns.Add(ultraGrid1.DisplayLayout.Bands[0].Columns["_TIPO"]);
					gruppoIni.Columns.Add(ultraGrid1.DisplayLayout.Bands[0].Columns["_BILANCIAMENTO"]);
					gruppoIni.Columns.Add(ultraGrid1.DisplayLayout.Bands[0].Columns["_CICLI_ALL"]);
					gruppoIni.Columns.Add(ultraGrid1.DisplayLayout.Bands[0].Columns["_TAPP_IN"]);
					gruppoIni.Columns.Add(ultraGrid1.DisplayLayout.Bands[0].Columns["_DURATA_SENS"]);
					gruppoIni.Columns.Add(ultraGrid1.DisplayLayout.Bands[0].Columns["_UDM_DURATA_SENS"]);
					gruppoIni.Columns.Add(ultraGrid1.DisplayLayout.Bands[0].Columns["_TEMPO"]);
					gruppoIni.Columns.Add(ultraGrid1.DisplayLayout.Bands[0].Columns["_UDM_TEMPO"]);
					gruppoIni.Columns.Add(ultraGrid1.DisplayLayout.Bands[0].Columns["_IMPULSI"]);
					// The area group of this case holds fifteen columns.
					gruppoAree = ultraGrid1.DisplayLayout.Bands[0].Groups.Add("aree", StringheFunct.CercaStringa(9001, _datiglob.StringheGlobali, 101));
					gruppoAree.Columns.Add(ultraGrid1.DisplayLayout.Bands[0].Columns["_AREA1"]);
					gruppoAree.Columns.Add(ultraGrid1.DisplayLayout.Bands[0].Columns["_AREA2"]);
					gruppoAree.Columns.Add(ultraGrid1.DisplayLayout.Bands[0].Columns["_AREA3"]);
					gruppoAree.Columns.Add(ultraGrid1.DisplayLayout.Bands[0].Columns["_AREA4"]);
					gruppoAree.Columns.Add(ultraGrid1.DisplayLayout.Bands[0].Columns["_AREA5"]);
					gruppoAree.Columns.Add(ultraGrid1.DisplayLayout.Bands[0].Columns["_AREA6"]);
					gruppoAree.Columns.Add(ultraGrid1.DisplayLayout.Bands[0].Columns["_AREA7"]);
					gruppoAree.Columns.Add(ultraGrid1.DisplayLayout.Bands[0].Columns["_AREA8"]);
					gruppoAree.Columns.Add(ultraGrid1.DisplayLayout.Bands[0].Columns["_AREA9"]);
					gruppoAree.Columns.Add(ultraGrid1.DisplayLayout.Bands[0].Columns["_AREA10"]);
					gruppoAree.Columns.Add(ultraGrid1.DisplayLayout.Bands[0].Columns["_AREA11"]);
					gruppoAree.Columns.Add(ultraGrid1.DisplayLayout.Bands[0].Columns["_AREA12"]);
					gruppoAree.Columns.Add(ultraGrid1.DisplayLayout.Bands[0].Columns["_AREA13"]);
					gruppoAree.Columns.Add(ultraGrid1.DisplayLayout.Bands[0].Columns["_AREA14"]);
					// _AREA15 is the last member of the area group.
					gruppoAree.Columns.Add(ultraGrid1.DisplayLayout.Bands[0].Columns["_AREA15"]);
					// The options group caption and members are the same in all four cases.
					gruppoOpzioni = ultraGrid1.DisplayLayout.Bands[0].Groups.Add("opzioni", StringheFunct.CercaStringa(9045, _datiglob.StringheGlobali));
					gruppoOpzioni.Columns.Add(ultraGrid1.DisplayLayout.Bands[0].Columns["_INTERNA"]);
					gruppoOpzioni.Columns.Add(ultraGrid1.DisplayLayout.Bands[0].Columns["_AUTOESC"]);
					gruppoOpzioni.Columns.Add(ultraGrid1.DisplayLayout.Bands[0].Columns["_NON_ESC"]);
					gruppoOpzioni.Columns.Add(ultraGrid1.DisplayLayout.Bands[0].Columns["_CAMPANELLO"]);
					gruppoOpzioni.Columns.Add(ultraGrid1.DisplayLayout.Bands[0].Columns["_TEST"]);
					ultraGrid1.DisplayLayout.Bands[0].Columns["_UDM_TEMPO"].ValueList = (IValueList)GetUDMMISE();
					ultraGrid1.DisplayLayout.Bands[0].Columns["_UDM_DURATA_SENS"].ValueList = (IValueList)GetUDMDurataZonaGenerica();
					ultraGrid1.DisplayLayout.Bands[0].Columns["_TIPO"].Style = ColumnStyle.DropDownList;
					// The firmware prefix test is repeated unchanged for this model.
					if (_Cliente.Firmware.Substring(0, 3) == "2.1" || _Cliente.Firmware.Substring(0, 3) == "3.0" || _Cliente.Firmware.Substring(0, 3) == "4.0" || _Cliente.Firmware.Substring(0, 3) == "5.0" || _Cliente.Firmware.Substring(0, 3) == "5.1" || _Cliente.Firmware.Substring(0, 3) == "6.0")
					{
						ultraGrid1.DisplayLayout.Bands[0].Columns["_TIPO"].ValueList = (IValueList)GetTipoZona210();
					}
					else
					{
						ultraGrid1.DisplayLayout.Bands[0].Columns["_TIPO"].ValueList = (IValueList)GetTipoZona();
					}
					ultraGrid1.DisplayLayout.Bands[0].Columns["_BILANCIAMENTO"].Style = ColumnStyle.DropDownList;
					ultraGrid1.DisplayLayout.Bands[0].Columns["_BILANCIAMENTO"].ValueList = (IValueList)GetBilanciamento();
					ultraGrid1.DisplayLayout.Bands[0].Columns["_TAPP_IN"].Style = ColumnStyle.DropDownList;
					ultraGrid1.DisplayLayout.Bands[0].Columns["_TAPP_IN"].ValueList = (IValueList)GetTappIn();
					// All fifteen area columns are styled as checkboxes, followed by the five
					// option flags.
					ultraGrid1.DisplayLayout.Bands[0].Columns["_AREA1"].Style = ColumnStyle.CheckBox;
					ultraGrid1.DisplayLayout.Bands[0].Columns["_AREA2"].Style = ColumnStyle.CheckBox;
					ultraGrid1.DisplayLayout.Bands[0].Columns["_AREA3"].Style = ColumnStyle.CheckBox;
					ultraGrid1.DisplayLayout.Bands[0].Columns["_AREA4"].Style = ColumnStyle.CheckBox;
					ultraGrid1.DisplayLayout.Bands[0].Columns["_AREA5"].Style = ColumnStyle.CheckBox;
					ultraGrid1.DisplayLayout.Bands[0].Columns["_AREA6"].Style = ColumnStyle.CheckBox;
					ultraGrid1.DisplayLayout.Bands[0].Columns["_AREA7"].Style = ColumnStyle.CheckBox;
					ultraGrid1.DisplayLayout.Bands[0].Columns["_AREA8"].Style = ColumnStyle.CheckBox;
					ultraGrid1.DisplayLayout.Bands[0].Columns["_AREA9"].Style = ColumnStyle.CheckBox;
					ultraGrid1.DisplayLayout.Bands[0].Columns["_AREA10"].Style = ColumnStyle.CheckBox;
					ultraGrid1.DisplayLayout.Bands[0].Columns["_AREA11"].Style = ColumnStyle.CheckBox;
					ultraGrid1.DisplayLayout.Bands[0].Columns["_AREA12"].Style = ColumnStyle.CheckBox;
					ultraGrid1.DisplayLayout.Bands[0].Columns["_AREA13"].Style = ColumnStyle.CheckBox;
					ultraGrid1.DisplayLayout.Bands[0].Columns["_AREA14"].Style = ColumnStyle.CheckBox;
					// _AREA15 is the last area checkbox.
					ultraGrid1.DisplayLayout.Bands[0].Columns["_AREA15"].Style = ColumnStyle.CheckBox;
					ultraGrid1.DisplayLayout.Bands[0].Columns["_INTERNA"].Style = ColumnStyle.CheckBox;
					ultraGrid1.DisplayLayout.Bands[0].Columns["_AUTOESC"].Style = ColumnStyle.CheckBox;
					ultraGrid1.DisplayLayout.Bands[0].Columns["_NON_ESC"].Style = ColumnStyle.CheckBox;
					ultraGrid1.DisplayLayout.Bands[0].Columns["_CAMPANELLO"].Style = ColumnStyle.CheckBox;
					// _TEST is the last checkbox column, matching opzioni bit 4.
					ultraGrid1.DisplayLayout.Bands[0].Columns["_TEST"].Style = ColumnStyle.CheckBox;
					// Captions for this model use the same string ids as the other cases.
					ultraGrid1.DisplayLayout.Bands[0].Columns["_DESCRIZIONE"].Header.Caption = StringheFunct.CercaStringa(9086, _datiglob.StringheGlobali);
					ultraGrid1.DisplayLayout.Bands[0].Columns["_DESCFISICO"].Header.Caption = StringheFunct.CercaStringa(9409, _datiglob.StringheGlobali);
					ultraGrid1.DisplayLayout.Bands[0].Columns["_TIPO"].Header.Caption = StringheFunct.CercaStringa(9303, _datiglob.StringheGlobali, 111);
					ultraGrid1.DisplayLayout.Bands[0].Columns["_BILANCIAMENTO"].Header.Caption = StringheFunct.CercaStringa(9072, _datiglob.StringheGlobali);
					ultraGrid1.DisplayLayout.Bands[0].Columns["_TAPP_IN"].Header.Caption = StringheFunct.CercaStringa(9303, _datiglob.StringheGlobali, 101);
					// _ID is hidden here as in every case.
					ultraGrid1.DisplayLayout.Bands[0].Columns["_ID"].Hidden = true;
					// The same eight read-only columns are shaded.
					ultraGrid1.DisplayLayout.Bands[0].Columns["_BILANCIAMENTO"].CellAppearance.BackColor = Color.LightSteelBlue;
					ultraGrid1.DisplayLayout.Bands[0].Columns["_DESCFISICO"].CellAppearance.BackColor = Color.LightSteelBlue;
					ultraGrid1.DisplayLayout.Bands[0].Columns["_TAPP_IN"].CellAppearance.BackColor = Color.LightSteelBlue;
					ultraGrid1.DisplayLayout.Bands[0].Columns["_DURATA_SENS"].CellAppearance.BackColor = Color.LightSteelBlue;
					ultraGrid1.DisplayLayout.Bands[0].Columns["_UDM_DURATA_SENS"].CellAppearance.BackColor = Color.LightSteelBlue;
					ultraGrid1.DisplayLayout.Bands[0].Columns["_TEMPO"].CellAppearance.BackColor = Color.LightSteelBlue;
					ultraGrid1.DisplayLayout.Bands[0].Columns["_UDM_TEMPO"].CellAppearance.BackColor = Color.LightSteelBlue;
					ultraGrid1.DisplayLayout.Bands[0].Columns["_IMPULSI"].CellAppearance.BackColor = Color.LightSteelBlue;
					// The 16-character limit on zone names applies to this model too.
					ultraGrid1.DisplayLayout.Bands[0].Columns["_DESCRIZIONE"].MaxLength = 16;
					// This is the last case. A model that matches none of the four cases reaches
					// the steps after the switch with no columns, rows or groups.
					break;
			}
			// Runs after the switch so that widths apply to whichever column set the model
			// produced. It receives the same model value used to pick the column set.
			RidimensionaColonneZone10_20(_Cliente.Modello);
			// The draw filter is built with the same model so that its header drawing matches the
			// number of area columns created above.
			ultraGrid1.DrawFilter = (IUIElementDrawFilter)new HeaderDrawZone10_20(_datiglob, _ram, _Cliente.Modello);
		}
	}
}
