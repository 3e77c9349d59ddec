/*
 * Fills a grid that summarizes keys. Each row is one key read from _ram, and the number of area
 * columns depends on _Cliente.Modello: five for models 0 and 3, ten for model 1, fifteen for model
 * 2. Each case first adds columns to ultraDataSource1, then adds one row per key, then arranges
 * band 0 of ultraGrid1 into four header groups with check box, drop-down and caption settings. The
 * area mask, two option bits and a packed per-key enable bit are split into separate boolean
 * cells. Settings shared by all models follow the switch, then column resizing and a custom header
 * draw filter finish the layout.
 */
using System.Windows.Forms;
using Infragistics.Win;
using Infragistics.Win.UltraWinGrid;

namespace Centrale5
{
	public partial class riepilogo_generico : Form
	{
		#region METODI RIEPILOGO CHIAVI
		/// <summary>
		/// Every case runs the same three steps in the same order: declare columns, add rows, then
		/// lay out the grid. Rows must come after the columns because Rows.Add takes its values by
		/// position and matches them to the columns in the order they were added.
		/// </summary>
		private void CreaRiepilogoChiavi10()
		{
			// Removes the rows left from any earlier fill before new ones are added. Only rows are
			// removed here; the column list is not touched by this call.
			ultraDataSource1.Rows.Clear();
			// Names the root band RIGHE. Every column and row added below belongs to this band.
			ultraDataSource1.Band.Key = "RIGHE";
			// Model values other than 0, 1, 2 and 3 match no case, so no columns or rows are added
			// and only the steps after the switch run.
			switch (_Cliente.Modello)
			{
				case 3:
					// The order of these adds fixes the order of the values in each Rows.Add call
					// below: number, enable flag, description, areas, the two option bits, timer,
					// then the user-key flag. _NUMERO is read only because it comes from the loop
					// index, not from _ram.
					ultraDataSource1.Band.Columns.Add("_NUMERO").ReadOnly = DefaultableBoolean.True;
					ultraDataSource1.Band.Columns.Add("_ABILITAZIONE");
					ultraDataSource1.Band.Columns.Add("_DESCRIZIONE");
					ultraDataSource1.Band.Columns.Add("_A1");
					ultraDataSource1.Band.Columns.Add("_A2");
					ultraDataSource1.Band.Columns.Add("_A3");
					ultraDataSource1.Band.Columns.Add("_A4");
					ultraDataSource1.Band.Columns.Add("_A5");
					ultraDataSource1.Band.Columns.Add("_RONDA");
					ultraDataSource1.Band.Columns.Add("_SERVIZIO");
					ultraDataSource1.Band.Columns.Add("_TIMERS");
					ultraDataSource1.Band.Columns.Add("_USER_KEY_ENABLE");
					// via_user1 is declared inside this case, but a variable declared in one switch
					// section is in scope for the whole switch block. The other cases reuse it
					// without declaring it again. Each case assigns via_user1 before reading it, which
					// the compiler requires.
					bool via_user1;

					// bi is a byte, so the loop needs MAX_NUM_CHIAVI to be at most 255.
					// _ram.Chiavi and _ram.Descrizioni.chiavi need at least MAX_NUM_CHIAVI
					// entries, and User_Key_Enable needs one byte for every eight keys.
					for (byte bi = 0; bi < general.MAX_NUM_CHIAVI; bi++)
					{
						// The per-key user flags are packed eight to a byte. Key index bi reads
						// byte bi / 8 at bit position bi % 8, so index 10 reads position 2 of byte
						// 1 and index 7 reads position 7 of byte 0.
						via_user1 = myLib.general.IsBitSet(_ram.User_Key_Enable[bi / 8], (byte)(bi % 8));
						// The shown number is bi + 1, so rows are numbered from 1. Bit index n of
						// the aree mask fills column _A(n+1), so indexes 0 to 4 fill _A1 to _A5.
						// _RONDA and _SERVIZIO come from bits 0 and 1 of byte_opzioni, which is
						// widened to ushort so the same 16-bit helper can test it.
						ultraDataSource1.Rows.Add((bi + 1).ToString(), _ram.Chiavi[bi].abilitato, _ram.Descrizioni.chiavi[bi].descrizione, myLib.general.IsBitSet16(_ram.Chiavi[bi].aree, 0), myLib.general.IsBitSet16(_ram.Chiavi[bi].aree, 1), myLib.general.IsBitSet16(_ram.Chiavi[bi].aree, 2), myLib.general.IsBitSet16(_ram.Chiavi[bi].aree, 3), myLib.general.IsBitSet16(_ram.Chiavi[bi].aree, 4), myLib.general.IsBitSet16((ushort)_ram.Chiavi[bi].opzioni.byte_opzioni, 0), myLib.general.IsBitSet16((ushort)_ram.Chiavi[bi].opzioni.byte_opzioni, 1), _ram.Chiavi[bi].timer, via_user1);
					}
					// Gives the column headers of band 0 a height of seven text lines. Every case
					// sets the same value.
					ultraGrid1.DisplayLayout.Bands[0].ColHeaderLines = 7;
					// Band 0 of the grid is read through the same column keys just added to
					// ultraDataSource1, so each key used below must match one that was added
					// above.
					UltraGridBand banda = ultraGrid1.DisplayLayout.Bands[0];
					// Four groups are created: desc for number, enable and description; aree for
					// the area check boxes; opzioni for the two option bits; altro for the timer
					// and the user-key flag. The desc and altro groups get empty captions.
					UltraGridGroup dGroup = banda.Groups.Add("desc", "");
					dGroup.Columns.Add(ultraGrid1.DisplayLayout.Bands[0].Columns["_NUMERO"]);
					dGroup.Columns.Add(ultraGrid1.DisplayLayout.Bands[0].Columns["_ABILITAZIONE"]);
					dGroup.Columns.Add(ultraGrid1.DisplayLayout.Bands[0].Columns["_DESCRIZIONE"]);
					// The aree caption is looked up in the global string table by numeric id. This
					// is the only lookup in the method that passes a third argument.
					UltraGridGroup gGroup = banda.Groups.Add("aree", myLib.StringheFunct.CercaStringa(9001, _datiglob.StringheGlobali, 101));
					gGroup.Columns.Add(ultraGrid1.DisplayLayout.Bands[0].Columns["_A1"]);
					gGroup.Columns.Add(ultraGrid1.DisplayLayout.Bands[0].Columns["_A2"]);
					gGroup.Columns.Add(ultraGrid1.DisplayLayout.Bands[0].Columns["_A3"]);
					gGroup.Columns.Add(ultraGrid1.DisplayLayout.Bands[0].Columns["_A4"]);
					gGroup.Columns.Add(ultraGrid1.DisplayLayout.Bands[0].Columns["_A5"]);
					// The caption for the two option columns also comes from the global string
					// table.
					UltraGridGroup oGroup = banda.Groups.Add("opzioni", myLib.StringheFunct.CercaStringa(9045, _datiglob.StringheGlobali));
					oGroup.Columns.Add(ultraGrid1.DisplayLayout.Bands[0].Columns["_RONDA"]);
					oGroup.Columns.Add(ultraGrid1.DisplayLayout.Bands[0].Columns["_SERVIZIO"]);
					UltraGridGroup zGroup = banda.Groups.Add("altro", "");
					zGroup.Columns.Add(ultraGrid1.DisplayLayout.Bands[0].Columns["_TIMERS"]);
					zGroup.Columns.Add(ultraGrid1.DisplayLayout.Bands[0].Columns["_USER_KEY_ENABLE"]);
					// Styles are applied after the columns are grouped. The area, option, enable
					// and user-key cells hold the boolean results of the bit tests, which the
					// check box style shows and lets the user edit.
					ultraGrid1.DisplayLayout.Bands[0].Columns["_A1"].Style = ColumnStyle.CheckBox;
					ultraGrid1.DisplayLayout.Bands[0].Columns["_A2"].Style = ColumnStyle.CheckBox;
					ultraGrid1.DisplayLayout.Bands[0].Columns["_A3"].Style = ColumnStyle.CheckBox;
					ultraGrid1.DisplayLayout.Bands[0].Columns["_A4"].Style = ColumnStyle.CheckBox;
					ultraGrid1.DisplayLayout.Bands[0].Columns["_A5"].Style = ColumnStyle.CheckBox;
					ultraGrid1.DisplayLayout.Bands[0].Columns["_RONDA"].Style = ColumnStyle.CheckBox;
					ultraGrid1.DisplayLayout.Bands[0].Columns["_SERVIZIO"].Style = ColumnStyle.CheckBox;
					// DropDownList limits the timer cell to the entries of the value list that
					// GetTimer returns, instead of free text.
					ultraGrid1.DisplayLayout.Bands[0].Columns["_TIMERS"].Style = ColumnStyle.DropDownList;
					ultraGrid1.DisplayLayout.Bands[0].Columns["_TIMERS"].ValueList = GetTimer();
					// _ABILITAZIONE is given a caption and a check box style here, but it is
					// hidden for every model after the switch.
					ultraGrid1.DisplayLayout.Bands[0].Columns["_ABILITAZIONE"].Header.Caption = myLib.StringheFunct.CercaStringa(9328, _datiglob.StringheGlobali);
					ultraGrid1.DisplayLayout.Bands[0].Columns["_ABILITAZIONE"].Style = ColumnStyle.CheckBox;
					ultraGrid1.DisplayLayout.Bands[0].Columns["_DESCRIZIONE"].Header.Caption = myLib.StringheFunct.CercaStringa(9005, _datiglob.StringheGlobali);
					// Limits editing of the description cell to 16 characters. Descriptions loaded
					// from _ram are passed to Rows.Add as they are.
					ultraGrid1.DisplayLayout.Bands[0].Columns["_DESCRIZIONE"].MaxLength = 16;
					ultraGrid1.DisplayLayout.Bands[0].Columns["_USER_KEY_ENABLE"].Style = ColumnStyle.CheckBox;
					// The user-key column is filled for every model but is shown only when the
					// galvario1 setting is on.
					if (!_datiglob.inetSettings.galvario1)
						ultraGrid1.DisplayLayout.Bands[0].Columns["_USER_KEY_ENABLE"].Hidden = true;
					break;
				// Model 0 builds exactly the same columns, rows, groups and styles as model 3.
				case 0:
					ultraDataSource1.Band.Columns.Add("_NUMERO").ReadOnly = DefaultableBoolean.True;
					ultraDataSource1.Band.Columns.Add("_ABILITAZIONE");
					ultraDataSource1.Band.Columns.Add("_DESCRIZIONE");
					ultraDataSource1.Band.Columns.Add("_A1");
					ultraDataSource1.Band.Columns.Add("_A2");
					ultraDataSource1.Band.Columns.Add("_A3");
					ultraDataSource1.Band.Columns.Add("_A4");
					ultraDataSource1.Band.Columns.Add("_A5");
					ultraDataSource1.Band.Columns.Add("_RONDA");
					ultraDataSource1.Band.Columns.Add("_SERVIZIO");
					ultraDataSource1.Band.Columns.Add("_TIMERS");
					ultraDataSource1.Band.Columns.Add("_USER_KEY_ENABLE");

					for (byte bi = 0; bi < general.MAX_NUM_CHIAVI; bi++)
					{
						// via_user1 is the variable declared in the model 3 case. The assignment here is
						// needed because that declaration's assignment never runs for model 0.
						via_user1 = myLib.general.IsBitSet(_ram.User_Key_Enable[bi / 8], (byte)(bi % 8));
						ultraDataSource1.Rows.Add((bi + 1).ToString(), _ram.Chiavi[bi].abilitato, _ram.Descrizioni.chiavi[bi].descrizione, myLib.general.IsBitSet16(_ram.Chiavi[bi].aree, 0), myLib.general.IsBitSet16(_ram.Chiavi[bi].aree, 1), myLib.general.IsBitSet16(_ram.Chiavi[bi].aree, 2), myLib.general.IsBitSet16(_ram.Chiavi[bi].aree, 3), myLib.general.IsBitSet16(_ram.Chiavi[bi].aree, 4), myLib.general.IsBitSet16((ushort)_ram.Chiavi[bi].opzioni.byte_opzioni, 0), myLib.general.IsBitSet16((ushort)_ram.Chiavi[bi].opzioni.byte_opzioni, 1), _ram.Chiavi[bi].timer, via_user1);
					}
					ultraGrid1.DisplayLayout.Bands[0].ColHeaderLines = 7;
					// banda and the four group variables are the ones declared in the model 3
					// section. They are reused here by assignment, in the same way as via_user1.
					banda = ultraGrid1.DisplayLayout.Bands[0];
					dGroup = banda.Groups.Add("desc", "");
					dGroup.Columns.Add(ultraGrid1.DisplayLayout.Bands[0].Columns["_NUMERO"]);
					dGroup.Columns.Add(ultraGrid1.DisplayLayout.Bands[0].Columns["_ABILITAZIONE"]);
					dGroup.Columns.Add(ultraGrid1.DisplayLayout.Bands[0].Columns["_DESCRIZIONE"]);
					gGroup = banda.Groups.Add("aree", myLib.StringheFunct.CercaStringa(9001, _datiglob.StringheGlobali, 101));
					gGroup.Columns.Add(ultraGrid1.DisplayLayout.Bands[0].Columns["_A1"]);
					gGroup.Columns.Add(ultraGrid1.DisplayLayout.Bands[0].Columns["_A2"]);
					gGroup.Columns.Add(ultraGrid1.DisplayLayout.Bands[0].Columns["_A3"]);
					gGroup.Columns.Add(ultraGrid1.DisplayLayout.Bands[0].Columns["_A4"]);
					gGroup.Columns.Add(ultraGrid1.DisplayLayout.Bands[0].Columns["_A5"]);
					oGroup = banda.Groups.Add("opzioni", myLib.StringheFunct.CercaStringa(9045, _datiglob.StringheGlobali));
					oGroup.Columns.Add(ultraGrid1.DisplayLayout.Bands[0].Columns["_RONDA"]);
					oGroup.Columns.Add(ultraGrid1.DisplayLayout.Bands[0].Columns["_SERVIZIO"]);
					zGroup = banda.Groups.Add("altro", "");
					zGroup.Columns.Add(ultraGrid1.DisplayLayout.Bands[0].Columns["_TIMERS"]);
					zGroup.Columns.Add(ultraGrid1.DisplayLayout.Bands[0].Columns["_USER_KEY_ENABLE"]);
					ultraGrid1.DisplayLayout.Bands[0].Columns["_A1"].Style = ColumnStyle.CheckBox;
					ultraGrid1.DisplayLayout.Bands[0].Columns["_A2"].Style = ColumnStyle.CheckBox;
					ultraGrid1.DisplayLayout.Bands[0].Columns["_A3"].Style = ColumnStyle.CheckBox;
					ultraGrid1.DisplayLayout.Bands[0].Columns["_A4"].Style = ColumnStyle.CheckBox;
					ultraGrid1.DisplayLayout.Bands[0].Columns["_A5"].Style = ColumnStyle.CheckBox;
					ultraGrid1.DisplayLayout.Bands[0].Columns["_RONDA"].Style = ColumnStyle.CheckBox;
					ultraGrid1.DisplayLayout.Bands[0].Columns["_SERVIZIO"].Style = ColumnStyle.CheckBox;
					ultraGrid1.DisplayLayout.Bands[0].Columns["_TIMERS"].Style = ColumnStyle.DropDownList;
					ultraGrid1.DisplayLayout.Bands[0].Columns["_TIMERS"].ValueList = GetTimer();
					ultraGrid1.DisplayLayout.Bands[0].Columns["_ABILITAZIONE"].Header.Caption = myLib.StringheFunct.CercaStringa(9328, _datiglob.StringheGlobali);
					ultraGrid1.DisplayLayout.Bands[0].Columns["_ABILITAZIONE"].Style = ColumnStyle.CheckBox;
					ultraGrid1.DisplayLayout.Bands[0].Columns["_DESCRIZIONE"].Header.Caption = myLib.StringheFunct.CercaStringa(9005, _datiglob.StringheGlobali);
					ultraGrid1.DisplayLayout.Bands[0].Columns["_DESCRIZIONE"].MaxLength = 16;
					ultraGrid1.DisplayLayout.Bands[0].Columns["_USER_KEY_ENABLE"].Style = ColumnStyle.CheckBox;
					if (!_datiglob.inetSettings.galvario1)
						ultraGrid1.DisplayLayout.Bands[0].Columns["_USER_KEY_ENABLE"].Hidden = true;
					break;
				// Model 1 differs from models 0 and 3 only in having ten area columns, _A1 to
				// _A10, filled from bits 0 to 9 of aree.
				case 1:
					ultraDataSource1.Band.Columns.Add("_NUMERO").ReadOnly = DefaultableBoolean.True;
					ultraDataSource1.Band.Columns.Add("_ABILITAZIONE");
					ultraDataSource1.Band.Columns.Add("_DESCRIZIONE");
					ultraDataSource1.Band.Columns.Add("_A1");
					ultraDataSource1.Band.Columns.Add("_A2");
					ultraDataSource1.Band.Columns.Add("_A3");
					ultraDataSource1.Band.Columns.Add("_A4");
					ultraDataSource1.Band.Columns.Add("_A5");
					ultraDataSource1.Band.Columns.Add("_A6");
					ultraDataSource1.Band.Columns.Add("_A7");
					ultraDataSource1.Band.Columns.Add("_A8");
					ultraDataSource1.Band.Columns.Add("_A9");
					ultraDataSource1.Band.Columns.Add("_A10");
					ultraDataSource1.Band.Columns.Add("_RONDA");
					ultraDataSource1.Band.Columns.Add("_SERVIZIO");
					ultraDataSource1.Band.Columns.Add("_TIMERS");
					ultraDataSource1.Band.Columns.Add("_USER_KEY_ENABLE");
					// Same loop bounds and array requirements as in the model 3 case. Only the
					// number of area values per row changes.
					for (byte bi = 0; bi < general.MAX_NUM_CHIAVI; bi++)
					{
						via_user1 = myLib.general.IsBitSet(_ram.User_Key_Enable[bi / 8], (byte)(bi % 8));
						// Seventeen values, one for each column in the order added: three leading
						// fields, ten area bits, two option bits, the timer and the user-key flag.
						// Adding or removing an area column needs the matching IsBitSet16 argument
						// added or removed at the same position.
						ultraDataSource1.Rows.Add((bi + 1).ToString(), _ram.Chiavi[bi].abilitato, _ram.Descrizioni.chiavi[bi].descrizione, myLib.general.IsBitSet16(_ram.Chiavi[bi].aree, 0), myLib.general.IsBitSet16(_ram.Chiavi[bi].aree, 1), myLib.general.IsBitSet16(_ram.Chiavi[bi].aree, 2), myLib.general.IsBitSet16(_ram.Chiavi[bi].aree, 3), myLib.general.IsBitSet16(_ram.Chiavi[bi].aree, 4), myLib.general.IsBitSet16(_ram.Chiavi[bi].aree, 5), myLib.general.IsBitSet16(_ram.Chiavi[bi].aree, 6), myLib.general.IsBitSet16(_ram.Chiavi[bi].aree, 7), myLib.general.IsBitSet16(_ram.Chiavi[bi].aree, 8), myLib.general.IsBitSet16(_ram.Chiavi[bi].aree, 9), myLib.general.IsBitSet16((ushort)_ram.Chiavi[bi].opzioni.byte_opzioni, 0), myLib.general.IsBitSet16((ushort)_ram.Chiavi[bi].opzioni.byte_opzioni, 1), _ram.Chiavi[bi].timer, via_user1);
					}
					ultraGrid1.DisplayLayout.Bands[0].ColHeaderLines = 7;
					banda = ultraGrid1.DisplayLayout.Bands[0];
					dGroup = banda.Groups.Add("desc", "");
					dGroup.Columns.Add(ultraGrid1.DisplayLayout.Bands[0].Columns["_NUMERO"]);
					dGroup.Columns.Add(ultraGrid1.DisplayLayout.Bands[0].Columns["_ABILITAZIONE"]);
					dGroup.Columns.Add(ultraGrid1.DisplayLayout.Bands[0].Columns["_DESCRIZIONE"]);
					// The same four groups as the other models. Only the aree group gets more
					// columns.
					gGroup = banda.Groups.Add("aree", myLib.StringheFunct.CercaStringa(9001, _datiglob.StringheGlobali, 101));
					gGroup.Columns.Add(ultraGrid1.DisplayLayout.Bands[0].Columns["_A1"]);
					gGroup.Columns.Add(ultraGrid1.DisplayLayout.Bands[0].Columns["_A2"]);
					gGroup.Columns.Add(ultraGrid1.DisplayLayout.Bands[0].Columns["_A3"]);
					gGroup.Columns.Add(ultraGrid1.DisplayLayout.Bands[0].Columns["_A4"]);
					gGroup.Columns.Add(ultraGrid1.DisplayLayout.Bands[0].Columns["_A5"]);
					gGroup.Columns.Add(ultraGrid1.DisplayLayout.Bands[0].Columns["_A6"]);
					gGroup.Columns.Add(ultraGrid1.DisplayLayout.Bands[0].Columns["_A7"]);
					gGroup.Columns.Add(ultraGrid1.DisplayLayout.Bands[0].Columns["_A8"]);
					gGroup.Columns.Add(ultraGrid1.DisplayLayout.Bands[0].Columns["_A9"]);
					gGroup.Columns.Add(ultraGrid1.DisplayLayout.Bands[0].Columns["_A10"]);
					oGroup = banda.Groups.Add("opzioni", myLib.StringheFunct.CercaStringa(9045, _datiglob.StringheGlobali));
					oGroup.Columns.Add(ultraGrid1.DisplayLayout.Bands[0].Columns["_RONDA"]);
					oGroup.Columns.Add(ultraGrid1.DisplayLayout.Bands[0].Columns["_SERVIZIO"]);
					zGroup = banda.Groups.Add("altro", "");
					zGroup.Columns.Add(ultraGrid1.DisplayLayout.Bands[0].Columns["_TIMERS"]);
					zGroup.Columns.Add(ultraGrid1.DisplayLayout.Bands[0].Columns["_USER_KEY_ENABLE"]);
					ultraGrid1.DisplayLayout.Bands[0].Columns["_A1"].Style = ColumnStyle.CheckBox;
					ultraGrid1.DisplayLayout.Bands[0].Columns["_A2"].Style = ColumnStyle.CheckBox;
					ultraGrid1.DisplayLayout.Bands[0].Columns["_A3"].Style = ColumnStyle.CheckBox;
					ultraGrid1.DisplayLayout.Bands[0].Columns["_A4"].Style = ColumnStyle.CheckBox;
					ultraGrid1.DisplayLayout.Bands[0].Columns["_A5"].Style = ColumnStyle.CheckBox;
					// The extra area columns _A6 to _A10 need the same check box style as _A1 to
					// _A5, or they would show their boolean values as plain cells.
					ultraGrid1.DisplayLayout.Bands[0].Columns["_A6"].Style = ColumnStyle.CheckBox;
					ultraGrid1.DisplayLayout.Bands[0].Columns["_A7"].Style = ColumnStyle.CheckBox;
					ultraGrid1.DisplayLayout.Bands[0].Columns["_A8"].Style = ColumnStyle.CheckBox;
					ultraGrid1.DisplayLayout.Bands[0].Columns["_A9"].Style = ColumnStyle.CheckBox;
					ultraGrid1.DisplayLayout.Bands[0].Columns["_A10"].Style = ColumnStyle.CheckBox;
					ultraGrid1.DisplayLayout.Bands[0].Columns["_RONDA"].Style = ColumnStyle.CheckBox;
					ultraGrid1.DisplayLayout.Bands[0].Columns["_SERVIZIO"].Style = ColumnStyle.CheckBox;
					ultraGrid1.DisplayLayout.Bands[0].Columns["_TIMERS"].Style = ColumnStyle.DropDownList;
					ultraGrid1.DisplayLayout.Bands[0].Columns["_TIMERS"].ValueList = GetTimer();
					ultraGrid1.DisplayLayout.Bands[0].Columns["_ABILITAZIONE"].Header.Caption = myLib.StringheFunct.CercaStringa(9328, _datiglob.StringheGlobali);
					ultraGrid1.DisplayLayout.Bands[0].Columns["_ABILITAZIONE"].Style = ColumnStyle.CheckBox;
					ultraGrid1.DisplayLayout.Bands[0].Columns["_DESCRIZIONE"].Header.Caption = myLib.StringheFunct.CercaStringa(9005, _datiglob.StringheGlobali);
					ultraGrid1.DisplayLayout.Bands[0].Columns["_DESCRIZIONE"].MaxLength = 16;
					ultraGrid1.DisplayLayout.Bands[0].Columns["_USER_KEY_ENABLE"].Style = ColumnStyle.CheckBox;
					if (!_datiglob.inetSettings.galvario1)
						ultraGrid1.DisplayLayout.Bands[0].Columns["_USER_KEY_ENABLE"].Hidden = true;
					break;

				// Model 2 has fifteen area columns, _A1 to _A15, filled from bits 0 to 14 of the
				// 16-bit aree mask. No model shows bit 15.
				case 2:
					ultraDataSource1.Band.Columns.Add("_NUMERO").ReadOnly = DefaultableBoolean.True;
					ultraDataSource1.Band.Columns.Add("_ABILITAZIONE");
					ultraDataSource1.Band.Columns.Add("_DESCRIZIONE");
					ultraDataSource1.Band.Columns.Add("_A1");
					ultraDataSource1.Band.Columns.Add("_A2");
					ultraDataSource1.Band.Columns.Add("_A3");
					ultraDataSource1.Band.Columns.Add("_A4");
					ultraDataSource1.Band.Columns.Add("_A5");
					ultraDataSource1.Band.Columns.Add("_A6");
					ultraDataSource1.Band.Columns.Add("_A7");
					ultraDataSource1.Band.Columns.Add("_A8");
					ultraDataSource1.Band.Columns.Add("_A9");
					ultraDataSource1.Band.Columns.Add("_A10");
					ultraDataSource1.Band.Columns.Add("_A11");
					ultraDataSource1.Band.Columns.Add("_A12");
					ultraDataSource1.Band.Columns.Add("_A13");
					ultraDataSource1.Band.Columns.Add("_A14");
					ultraDataSource1.Band.Columns.Add("_A15");
					ultraDataSource1.Band.Columns.Add("_RONDA");
					ultraDataSource1.Band.Columns.Add("_SERVIZIO");
					ultraDataSource1.Band.Columns.Add("_TIMERS");
					ultraDataSource1.Band.Columns.Add("_USER_KEY_ENABLE");
					// Same loop as the other cases. Each row here carries the widest area set.
					for (byte bi = 0; bi < general.MAX_NUM_CHIAVI; bi++)
					{
						via_user1 = myLib.general.IsBitSet(_ram.User_Key_Enable[bi / 8], (byte)(bi % 8));
						// Twenty-two values, one for each column added above: three leading
						// fields, fifteen area bits, the two option bits, the timer and the
						// user-key flag.
						ultraDataSource1.Rows.Add((bi + 1).ToString(),
							_ram.Chiavi[bi].abilitato, _ram.Descrizioni.chiavi[bi].descrizione, myLib.general.IsBitSet16(_ram.Chiavi[bi].aree, 0),
							myLib.general.IsBitSet16(_ram.Chiavi[bi].aree, 1), myLib.general.IsBitSet16(_ram.Chiavi[bi].aree, 2), myLib.general.IsBitSet16(_ram.Chiavi[bi].aree, 3),
							myLib.general.IsBitSet16(_ram.Chiavi[bi].aree, 4), myLib.general.IsBitSet16(_ram.Chiavi[bi].aree, 5), myLib.general.IsBitSet16(_ram.Chiavi[bi].aree, 6),
							myLib.general.IsBitSet16(_ram.Chiavi[bi].aree, 7), myLib.general.IsBitSet16(_ram.Chiavi[bi].aree, 8), myLib.general.IsBitSet16(_ram.Chiavi[bi].aree, 9),
							myLib.general.IsBitSet16(_ram.Chiavi[bi].aree, 10), myLib.general.IsBitSet16(_ram.Chiavi[bi].aree, 11), myLib.general.IsBitSet16(_ram.Chiavi[bi].aree, 12),
							myLib.general.IsBitSet16(_ram.Chiavi[bi].aree, 13), myLib.general.IsBitSet16(_ram.Chiavi[bi].aree, 14),
							myLib.general.IsBitSet16((ushort)_ram.Chiavi[bi].opzioni.byte_opzioni, 0), myLib.general.IsBitSet16((ushort)_ram.Chiavi[bi].opzioni.byte_opzioni, 1),
							_ram.Chiavi[bi].timer, via_user1);
					}
					ultraGrid1.DisplayLayout.Bands[0].ColHeaderLines = 7;
					banda = ultraGrid1.DisplayLayout.Bands[0];
					dGroup = banda.Groups.Add("desc", "");
					dGroup.Columns.Add(ultraGrid1.DisplayLayout.Bands[0].Columns["_NUMERO"]);
					dGroup.Columns.Add(ultraGrid1.DisplayLayout.Bands[0].Columns["_ABILITAZIONE"]);
					dGroup.Columns.Add(ultraGrid1.DisplayLayout.Bands[0].Columns["_DESCRIZIONE"]);
					// All fifteen area columns go into the one aree group, under the same caption
					// the other models use.
					gGroup = banda.Groups.Add("aree", myLib.StringheFunct.CercaStringa(9001, _datiglob.StringheGlobali, 101));
					gGroup.Columns.Add(ultraGrid1.DisplayLayout.Bands[0].Columns["_A1"]);
					gGroup.Columns.Add(ultraGrid1.DisplayLayout.Bands[0].Columns["_A2"]);
					gGroup.Columns.Add(ultraGrid1.DisplayLayout.Bands[0].Columns["_A3"]);
					gGroup.Columns.Add(ultraGrid1.DisplayLayout.Bands[0].Columns["_A4"]);
					gGroup.Columns.Add(ultraGrid1.DisplayLayout.Bands[0].Columns["_A5"]);
					gGroup.Columns.Add(ultraGrid1.DisplayLayout.Bands[0].Columns["_A6"]);
					gGroup.Columns.Add(ultraGrid1.DisplayLayout.Bands[0].Columns["_A7"]);
					gGroup.Columns.Add(ultraGrid1.DisplayLayout.Bands[0].Columns["_A8"]);
					gGroup.Columns.Add(ultraGrid1.DisplayLayout.Bands[0].Columns["_A9"]);
					gGroup.Columns.Add(ultraGrid1.DisplayLayout.Bands[0].Columns["_A10"]);
					gGroup.Columns.Add(ultraGrid1.DisplayLayout.Bands[0].Columns["_A11"]);
					gGroup.Columns.Add(ultraGrid1.DisplayLayout.Bands[0].Columns["_A12"]);
					gGroup.Columns.Add(ultraGrid1.DisplayLayout.Bands[0].Columns["_A13"]);
					gGroup.Columns.Add(ultraGrid1.DisplayLayout.Bands[0].Columns["_A14"]);
					gGroup.Columns.Add(ultraGrid1.DisplayLayout.Bands[0].Columns["_A15"]);
					oGroup = banda.Groups.Add("opzioni", myLib.StringheFunct.CercaStringa(9045, _datiglob.StringheGlobali));
					oGroup.Columns.Add(ultraGrid1.DisplayLayout.Bands[0].Columns["_RONDA"]);
					oGroup.Columns.Add(ultraGrid1.DisplayLayout.Bands[0].Columns["_SERVIZIO"]);
					zGroup = banda.Groups.Add("altro", "");
					zGroup.Columns.Add(ultraGrid1.DisplayLayout.Bands[0].Columns["_TIMERS"]);
					zGroup.Columns.Add(ultraGrid1.DisplayLayout.Bands[0].Columns["_USER_KEY_ENABLE"]);
					ultraGrid1.DisplayLayout.Bands[0].Columns["_A1"].Style = ColumnStyle.CheckBox;
					ultraGrid1.DisplayLayout.Bands[0].Columns["_A2"].Style = ColumnStyle.CheckBox;
					ultraGrid1.DisplayLayout.Bands[0].Columns["_A3"].Style = ColumnStyle.CheckBox;
					ultraGrid1.DisplayLayout.Bands[0].Columns["_A4"].Style = ColumnStyle.CheckBox;
					ultraGrid1.DisplayLayout.Bands[0].Columns["_A5"].Style = ColumnStyle.CheckBox;
					ultraGrid1.DisplayLayout.Bands[0].Columns["_A6"].Style = ColumnStyle.CheckBox;
					ultraGrid1.DisplayLayout.Bands[0].Columns["_A7"].Style = ColumnStyle.CheckBox;
					ultraGrid1.DisplayLayout.Bands[0].Columns["_A8"].Style = ColumnStyle.CheckBox;
					ultraGrid1.DisplayLayout.Bands[0].Columns["_A9"].Style = ColumnStyle.CheckBox;
					ultraGrid1.DisplayLayout.Bands[0].Columns["_A10"].Style = ColumnStyle.CheckBox;
					// _A11 to _A15 exist only in model 2, so only this case styles them.
					ultraGrid1.DisplayLayout.Bands[0].Columns["_A11"].Style = ColumnStyle.CheckBox;
					ultraGrid1.DisplayLayout.Bands[0].Columns["_A12"].Style = ColumnStyle.CheckBox;
					ultraGrid1.DisplayLayout.Bands[0].Columns["_A13"].Style = ColumnStyle.CheckBox;
					ultraGrid1.DisplayLayout.Bands[0].Columns["_A14"].Style = ColumnStyle.CheckBox;
					ultraGrid1.DisplayLayout.Bands[0].Columns["_A15"].Style = ColumnStyle.CheckBox;
					ultraGrid1.DisplayLayout.Bands[0].Columns["_RONDA"].Style = ColumnStyle.CheckBox;
					ultraGrid1.DisplayLayout.Bands[0].Columns["_SERVIZIO"].Style = ColumnStyle.CheckBox;
					ultraGrid1.DisplayLayout.Bands[0].Columns["_TIMERS"].Style = ColumnStyle.DropDownList;
					ultraGrid1.DisplayLayout.Bands[0].Columns["_TIMERS"].ValueList = GetTimer();
					ultraGrid1.DisplayLayout.Bands[0].Columns["_ABILITAZIONE"].Header.Caption = myLib.StringheFunct.CercaStringa(9328, _datiglob.StringheGlobali);
					ultraGrid1.DisplayLayout.Bands[0].Columns["_ABILITAZIONE"].Style = ColumnStyle.CheckBox;
					ultraGrid1.DisplayLayout.Bands[0].Columns["_DESCRIZIONE"].Header.Caption = myLib.StringheFunct.CercaStringa(9005, _datiglob.StringheGlobali);
					ultraGrid1.DisplayLayout.Bands[0].Columns["_DESCRIZIONE"].MaxLength = 16;
					ultraGrid1.DisplayLayout.Bands[0].Columns["_USER_KEY_ENABLE"].Style = ColumnStyle.CheckBox;
					// Same galvario1 check as the other cases. The user-key values are still
					// loaded into the data source even when the column is hidden.
					if (!_datiglob.inetSettings.galvario1)
						ultraGrid1.DisplayLayout.Bands[0].Columns["_USER_KEY_ENABLE"].Hidden = true;
					break;
			}
			// Runs after whichever case ran. The read-only number column gets a fixed light steel
			// blue background and a caption from the string table.
			ultraGrid1.DisplayLayout.Bands[0].Columns["_NUMERO"].CellAppearance.BackColor = System.Drawing.Color.LightSteelBlue;
			ultraGrid1.DisplayLayout.Bands[0].Columns["_NUMERO"].Header.Caption = myLib.StringheFunct.CercaStringa(9189, _datiglob.StringheGlobali);
			// Hiding _ABILITAZIONE here overrides the caption and style the cases gave it. Its
			// values from _ram.Chiavi[bi].abilitato stay in the data source rows.
			ultraGrid1.DisplayLayout.Bands[0].Columns["_ABILITAZIONE"].Hidden = true;
			// Resizing runs after every column has its caption, style, hidden state and group, so
			// it works on the final layout rather than an intermediate one.
			RidimensionaColonneChiavi();
			// Set last, once the groups and columns exist. The draw filter gets the model number
			// along with _datiglob and _ram, so it receives the same model value that chose the
			// column set above.
			ultraGrid1.DrawFilter = new HeaderDrawChiavi(_datiglob, _ram, _Cliente.Modello);
		}

		#endregion METODI RIEPILOGO CHIAVI


	}
}
