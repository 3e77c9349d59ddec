/*
 * Builds the code summary grid: one row per entry of _ram.Codici, with its number, its description
 * from _ram.Descrizioni.codici, one check box per area bit, several option flags, a menu mode, a
 * timer value and thirteen menu enablement flags. _Cliente.Modello sets the number of area
 * columns: five for values 3 and 0, ten for 1 and fifteen for 2. Each branch first declares the
 * data source columns, then adds rows whose positional values must follow that column order. It
 * then gathers the grid columns into five header groups and sets editors, captions and colors
 * through grid band 0. Column sizing and a HeaderDrawCodici30 draw filter run after the switch on
 * every path, including a model value that no branch handles.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using Centrale5.Properties;
using Infragistics.Win;
using Infragistics.Win.UltraWinDataSource;
using Infragistics.Win.UltraWinGrid;
using myLib;

namespace Centrale5
{
	public partial class riepilogo_generico: Form
	{
	    /// <summary>
	    /// Reads _ram, _Cliente and _datiglob, and writes ultraDataSource1 and the layout of
	    /// ultraGrid1. Rows are cleared on entry, but columns and header groups are only ever added
	    /// and never removed. A second call on the same form would therefore add keys that the band
	    /// and the grid already hold.
	    /// </summary>
	    private void CreaRiepilogoCodici30()
		    {
		        // The group variables are assigned in the order group3, group2, group4, group6,
		        // group5, which is the order the groups are added to the band. The digits in their
		        // names do not follow that order.
		        UltraGridGroup group3;
		        UltraGridGroup group2;
		        UltraGridGroup group4;
		        UltraGridGroup group5;
		        UltraGridGroup group6;
		        // Only the rows are emptied here. The columns added below are appended after
		        // whatever the band already holds, so the positional Rows.Add calls line up with
		        // their columns only when the band starts with no columns.
		        ultraDataSource1.Rows.Clear();
		        // Naming the band RIGHE lets the grid band be reached by key as well as by index.
		        // The model 2 branch sets the description length through Bands["RIGHE"] and
		        // depends on this assignment having run first.
		        ultraDataSource1.Band.Key = "RIGHE";
		        // Holds the menu mode of the code being turned into a row. The bit tests in each
		        // loop set it, and it is declared once before the switch and reused from one code
		        // to the next.
		        byte num2 = 0;
		        // Alias for grid band 0, used only as the owner of the header groups. Column
		        // lookups keep indexing Bands[0] directly, which is the same band object.
		        UltraGridBand band1;
		        // A value of _Cliente.Modello other than 0, 1, 2 or 3 matches no case. This method
		        // then adds no columns and no rows, yet the sizing call and the draw filter after
		        // the switch still run.
		        switch (_Cliente.Modello)
		        {
		            // Model 3 declares 27 columns in this order: number, description, five areas,
		            // primary-user flag, area-filter flag, menu mode, voice flag, remote flag,
		            // ronda flag, timer, then thirteen menu flags. The Rows.Add call below passes
		            // 27 values in the same order, so adding, removing or moving a column here
		            // needs the matching change in that argument list.
		            case (byte) 3:
		                // The number column is the only one marked read-only on the data source in
		                // any branch. Its value comes from the loop index, not from _ram.
		                ultraDataSource1.Band.Columns.Add("_NUMERO").ReadOnly = DefaultableBoolean.True;
		                ultraDataSource1.Band.Columns.Add("_DESCRIZIONE");
		                // _A1 to _A5 are filled from bits 0 to 4 of the code's aree value, one
		                // column per bit and in bit order.
		                ultraDataSource1.Band.Columns.Add("_A1");
		                ultraDataSource1.Band.Columns.Add("_A2");
		                ultraDataSource1.Band.Columns.Add("_A3");
		                ultraDataSource1.Band.Columns.Add("_A4");
		                ultraDataSource1.Band.Columns.Add("_A5");
		                // These six option columns hold, in order, the primary-user bit, the
		                // area-filter bit, the computed menu mode, the voice bit, the remote bit
		                // and the ronda bit of the code's options.
		                ultraDataSource1.Band.Columns.Add("_UTENTE_PRIMARIO");
		                ultraDataSource1.Band.Columns.Add("_FILTRO_SU_AREE");
		                ultraDataSource1.Band.Columns.Add("_MENU");
		                ultraDataSource1.Band.Columns.Add("_AIUTO_VOCALE");
		                ultraDataSource1.Band.Columns.Add("_REMOTO");
		                ultraDataSource1.Band.Columns.Add("_RONDA");
		                // _TIMER receives the code's timer field as stored, with no conversion.
		                // The grid later shows it through the GetTimer value list.
		                ultraDataSource1.Band.Columns.Add("_TIMER");
		                // The thirteen menu columns, from here to _MENU_TERMOSTATO, take bits 0 to
		                // 12 of menu_abilitati in this exact order. So _MENU_GEST_ALLARMI is bit 0
		                // and _MENU_TERMOSTATO is bit 12.
		                ultraDataSource1.Band.Columns.Add("_MENU_GEST_ALLARMI");
		                ultraDataSource1.Band.Columns.Add("_MENU_INSERIMENTI");
		                ultraDataSource1.Band.Columns.Add("_MENU_FUNZ_VOCALI");
		                ultraDataSource1.Band.Columns.Add("_MENU_ATTIVAZIONI");
		                ultraDataSource1.Band.Columns.Add("_MENU_VISUALIZZAZ");
		                ultraDataSource1.Band.Columns.Add("_MENU_CONTR_USCITE");
		                ultraDataSource1.Band.Columns.Add("_MENU_DATA_ORA");
		                ultraDataSource1.Band.Columns.Add("_MENU_IMP_TAST");
		                ultraDataSource1.Band.Columns.Add("_MENU_CAMBIO_PIN");
		                ultraDataSource1.Band.Columns.Add("_MENU_NUM_TELEFONO");
		                ultraDataSource1.Band.Columns.Add("_RICH_TELEASS");
		                ultraDataSource1.Band.Columns.Add("_RICH_STRAORD");
		                ultraDataSource1.Band.Columns.Add("_MENU_TERMOSTATO");
		                // Adds one row per code, for index 0 up to general.MAX_NUM_CODICI minus
		                // one. _ram.Codici and _ram.Descrizioni.codici are read at the same index,
		                // so both must hold at least that many entries.
		                for (byte index = 0; index < general.MAX_NUM_CODICI; ++index)
		                {
		                    // The three tests fold the MENU_UTENTE and MENU_TESTO option bits into
		                    // one value for the _MENU column. Both clear gives 0, only MENU_TESTO
		                    // set gives 1, and only MENU_UTENTE set gives 2. Example: options with
		                    // MENU_UTENTE set and MENU_TESTO clear fail the first two tests and
		                    // pass the third, so num2 becomes 2.
		                    if (!myLib.general.IsBitSet(_ram.Codici[(int) index].opzioni.byte_opzioni, general.CODICI_OPZ_MENU_UTENTE) && !myLib.general.IsBitSet(_ram.Codici[(int) index].opzioni.byte_opzioni, general.CODICI_OPZ_MENU_TESTO))
		                        num2 = 0;
		                    if (!myLib.general.IsBitSet(_ram.Codici[(int) index].opzioni.byte_opzioni, general.CODICI_OPZ_MENU_UTENTE) && myLib.general.IsBitSet(_ram.Codici[(int) index].opzioni.byte_opzioni, general.CODICI_OPZ_MENU_TESTO))
		                        num2 = 1;
		                    if (myLib.general.IsBitSet(_ram.Codici[(int) index].opzioni.byte_opzioni, general.CODICI_OPZ_MENU_UTENTE) && !myLib.general.IsBitSet(_ram.Codici[(int) index].opzioni.byte_opzioni, general.CODICI_OPZ_MENU_TESTO))
		                        num2 = 2;
		                    // The values are positional and follow the column order declared
		                    // above. Convert.ToString(index + 1) adds two bytes as an int, so
		                    // index 0 yields "1" and index 9 yields "10"; the shown number is
		                    // one-based while _ram is indexed from 0. Area column k+1 shows bit k
		                    // of aree: with only bits 0 and 2 set, _A1 and _A3 are true and _A2,
		                    // _A4 and _A5 are false.
		                    ultraDataSource1.Rows.Add(Convert.ToString(index + (byte) 1), _ram.Descrizioni.codici[(int) index].descrizione, myLib.general.IsBitSet16(_ram.Codici[(int) index].aree, 0), myLib.general.IsBitSet16(_ram.Codici[(int) index].aree, 1), myLib.general.IsBitSet16(_ram.Codici[(int) index].aree, 2), myLib.general.IsBitSet16(_ram.Codici[(int) index].aree, 3), myLib.general.IsBitSet16(_ram.Codici[(int) index].aree, 4), myLib.general.IsBitSet(_ram.Codici[(int) index].opzioni.byte_opzioni, general.CODICI_OPZ_UTENTE_PRIMARIO), myLib.general.IsBitSet(_ram.Codici[(int) index].opzioni.byte_opzioni, general.CODICI_OPZ_FILTRO_CON_AREE), num2, myLib.general.IsBitSet(_ram.Codici[(int) index].opzioni.byte_opzioni, general.CODICI_OPZ_VOICE_ON), myLib.general.IsBitSet(_ram.Codici[(int) index].opzioni.byte_opzioni, general.CODICI_OPZ_REMOTO), myLib.general.IsBitSet16((ushort) _ram.Codici[(int) index].opzioni.byte_opzioni, general.CODICI_OPZ_RONDA), _ram.Codici[(int) index].timer, myLib.general.IsBitSet16(_ram.Codici[(int) index].menu_abilitati, 0), myLib.general.IsBitSet16(_ram.Codici[(int) index].menu_abilitati, 1), myLib.general.IsBitSet16(_ram.Codici[(int) index].menu_abilitati, 2), myLib.general.IsBitSet16(_ram.Codici[(int) index].menu_abilitati, 3), myLib.general.IsBitSet16(_ram.Codici[(int) index].menu_abilitati, 4), myLib.general.IsBitSet16(_ram.Codici[(int) index].menu_abilitati, 5), myLib.general.IsBitSet16(_ram.Codici[(int) index].menu_abilitati, 6), myLib.general.IsBitSet16(_ram.Codici[(int) index].menu_abilitati, 7), myLib.general.IsBitSet16(_ram.Codici[(int) index].menu_abilitati, 8), myLib.general.IsBitSet16(_ram.Codici[(int) index].menu_abilitati, 9), myLib.general.IsBitSet16(_ram.Codici[(int) index].menu_abilitati, 10), myLib.general.IsBitSet16(_ram.Codici[(int) index].menu_abilitati, 11), myLib.general.IsBitSet16(_ram.Codici[(int) index].menu_abilitati, 12));
		                }
		                // Each column header may wrap over up to ten lines of text.
		                ultraGrid1.DisplayLayout.Bands[0].ColHeaderLines = 10;
		                band1 = ultraGrid1.DisplayLayout.Bands[0];
		                // The ini group takes the number and description columns and has an empty
		                // caption, so no text appears above them. Each of the 27 columns is placed
		                // in exactly one of the five groups created in this branch.
		                group3 = band1.Groups.Add("ini", "");
		                group3.Columns.Add(ultraGrid1.DisplayLayout.Bands[0].Columns["_NUMERO"]);
		                group3.Columns.Add(ultraGrid1.DisplayLayout.Bands[0].Columns["_DESCRIZIONE"]);
		                // The aree group caption comes from the global string table through
		                // CercaStringa with an extra argument. The _TIMER header further down uses
		                // the same lookup form.
		                group2 = band1.Groups.Add("aree", StringheFunct.CercaStringa(9001, _datiglob.StringheGlobali,
		                    101));
		                group2.Columns.Add(ultraGrid1.DisplayLayout.Bands[0].Columns["_A1"]);
		                group2.Columns.Add(ultraGrid1.DisplayLayout.Bands[0].Columns["_A2"]);
		                group2.Columns.Add(ultraGrid1.DisplayLayout.Bands[0].Columns["_A3"]);
		                group2.Columns.Add(ultraGrid1.DisplayLayout.Bands[0].Columns["_A4"]);
		                group2.Columns.Add(ultraGrid1.DisplayLayout.Bands[0].Columns["_A5"]);
		                // The opzioni group collects the six option columns in their declared
		                // order, with the _MENU drop-down among them.
		                group4 = band1.Groups.Add("opzioni", StringheFunct.CercaStringa(9045, _datiglob.StringheGlobali));
		                group4.Columns.Add(ultraGrid1.DisplayLayout.Bands[0].Columns["_UTENTE_PRIMARIO"]);
		                group4.Columns.Add(ultraGrid1.DisplayLayout.Bands[0].Columns["_FILTRO_SU_AREE"]);
		                group4.Columns.Add(ultraGrid1.DisplayLayout.Bands[0].Columns["_MENU"]);
		                group4.Columns.Add(ultraGrid1.DisplayLayout.Bands[0].Columns["_AIUTO_VOCALE"]);
		                group4.Columns.Add(ultraGrid1.DisplayLayout.Bands[0].Columns["_REMOTO"]);
		                group4.Columns.Add(ultraGrid1.DisplayLayout.Bands[0].Columns["_RONDA"]);
		                // The timer group holds only _TIMER and has an empty caption. The column's
		                // own header text is set further down.
		                group6 = band1.Groups.Add("timer", "");
		                group6.Columns.Add(ultraGrid1.DisplayLayout.Bands[0].Columns["_TIMER"]);
		                // The abilitazioni group gathers the thirteen menu columns in bit order, 0
		                // to 12.
		                group5 = band1.Groups.Add("abilitazioni", StringheFunct.CercaStringa(9057, _datiglob.StringheGlobali));
		                group5.Columns.Add(ultraGrid1.DisplayLayout.Bands[0].Columns["_MENU_GEST_ALLARMI"]);
		                group5.Columns.Add(ultraGrid1.DisplayLayout.Bands[0].Columns["_MENU_INSERIMENTI"]);
		                group5.Columns.Add(ultraGrid1.DisplayLayout.Bands[0].Columns["_MENU_FUNZ_VOCALI"]);
		                group5.Columns.Add(ultraGrid1.DisplayLayout.Bands[0].Columns["_MENU_ATTIVAZIONI"]);
		                group5.Columns.Add(ultraGrid1.DisplayLayout.Bands[0].Columns["_MENU_VISUALIZZAZ"]);
		                group5.Columns.Add(ultraGrid1.DisplayLayout.Bands[0].Columns["_MENU_CONTR_USCITE"]);
		                group5.Columns.Add(ultraGrid1.DisplayLayout.Bands[0].Columns["_MENU_DATA_ORA"]);
		                group5.Columns.Add(ultraGrid1.DisplayLayout.Bands[0].Columns["_MENU_IMP_TAST"]);
		                group5.Columns.Add(ultraGrid1.DisplayLayout.Bands[0].Columns["_MENU_CAMBIO_PIN"]);
		                group5.Columns.Add(ultraGrid1.DisplayLayout.Bands[0].Columns["_MENU_NUM_TELEFONO"]);
		                group5.Columns.Add(ultraGrid1.DisplayLayout.Bands[0].Columns["_RICH_TELEASS"]);
		                group5.Columns.Add(ultraGrid1.DisplayLayout.Bands[0].Columns["_RICH_STRAORD"]);
		                group5.Columns.Add(ultraGrid1.DisplayLayout.Bands[0].Columns["_MENU_TERMOSTATO"]);
		                // Description editing in the grid is limited to 16 characters.
		                ultraGrid1.DisplayLayout.Bands[0].Columns["_DESCRIZIONE"].MaxLength = 16;
		                // Area and option columns are shown as check boxes over the bit-test
		                // results stored in each row. _MENU in the option group and _TIMER in its
		                // own group get drop-downs instead.
		                ultraGrid1.DisplayLayout.Bands[0].Columns["_A1"].Style = ColumnStyle.CheckBox;
		                ultraGrid1.DisplayLayout.Bands[0].Columns["_A2"].Style = ColumnStyle.CheckBox;
		                ultraGrid1.DisplayLayout.Bands[0].Columns["_A3"].Style = ColumnStyle.CheckBox;
		                ultraGrid1.DisplayLayout.Bands[0].Columns["_A4"].Style = ColumnStyle.CheckBox;
		                ultraGrid1.DisplayLayout.Bands[0].Columns["_A5"].Style = ColumnStyle.CheckBox;
		                ultraGrid1.DisplayLayout.Bands[0].Columns["_UTENTE_PRIMARIO"].Style = ColumnStyle.CheckBox;
		                ultraGrid1.DisplayLayout.Bands[0].Columns["_FILTRO_SU_AREE"].Style = ColumnStyle.CheckBox;
		                ultraGrid1.DisplayLayout.Bands[0].Columns["_AIUTO_VOCALE"].Style = ColumnStyle.CheckBox;
		                ultraGrid1.DisplayLayout.Bands[0].Columns["_REMOTO"].Style = ColumnStyle.CheckBox;
		                ultraGrid1.DisplayLayout.Bands[0].Columns["_RONDA"].Style = ColumnStyle.CheckBox;
		                // With the DropDownList style, a cell value can only be picked from the
		                // attached value list and cannot be typed. _TIMER uses the list returned
		                // by GetTimer, and its stored value is shown as the matching entry of that
		                // list.
		                ultraGrid1.DisplayLayout.Bands[0].Columns["_TIMER"].Style = ColumnStyle.DropDownList;
		                ultraGrid1.DisplayLayout.Bands[0].Columns["_TIMER"].ValueList = (IValueList) GetTimer();
		                // _MENU uses the list returned by GetMenu. The 0, 1 or 2 computed in the
		                // loop is therefore shown and edited as an entry of that list rather than
		                // as a bare number.
		                ultraGrid1.DisplayLayout.Bands[0].Columns["_MENU"].Style = ColumnStyle.DropDownList;
		                ultraGrid1.DisplayLayout.Bands[0].Columns["_MENU"].ValueList = (IValueList) GetMenu();
		                // Each menu enablement column is a check box over one bit of
		                // menu_abilitati.
		                ultraGrid1.DisplayLayout.Bands[0].Columns["_MENU_GEST_ALLARMI"].Style = ColumnStyle.CheckBox;
		                ultraGrid1.DisplayLayout.Bands[0].Columns["_MENU_INSERIMENTI"].Style = ColumnStyle.CheckBox;
		                ultraGrid1.DisplayLayout.Bands[0].Columns["_MENU_FUNZ_VOCALI"].Style = ColumnStyle.CheckBox;
		                ultraGrid1.DisplayLayout.Bands[0].Columns["_MENU_ATTIVAZIONI"].Style = ColumnStyle.CheckBox;
		                ultraGrid1.DisplayLayout.Bands[0].Columns["_MENU_VISUALIZZAZ"].Style = ColumnStyle.CheckBox;
		                ultraGrid1.DisplayLayout.Bands[0].Columns["_MENU_CONTR_USCITE"].Style = ColumnStyle.CheckBox;
		                ultraGrid1.DisplayLayout.Bands[0].Columns["_MENU_DATA_ORA"].Style = ColumnStyle.CheckBox;
		                ultraGrid1.DisplayLayout.Bands[0].Columns["_MENU_IMP_TAST"].Style = ColumnStyle.CheckBox;
		                ultraGrid1.DisplayLayout.Bands[0].Columns["_MENU_CAMBIO_PIN"].Style = ColumnStyle.CheckBox;
		                ultraGrid1.DisplayLayout.Bands[0].Columns["_MENU_NUM_TELEFONO"].Style = ColumnStyle.CheckBox;
		                ultraGrid1.DisplayLayout.Bands[0].Columns["_RICH_TELEASS"].Style = ColumnStyle.CheckBox;
		                ultraGrid1.DisplayLayout.Bands[0].Columns["_RICH_STRAORD"].Style = ColumnStyle.CheckBox;
		                ultraGrid1.DisplayLayout.Bands[0].Columns["_MENU_TERMOSTATO"].Style = ColumnStyle.CheckBox;
		                ultraGrid1.DisplayLayout.Bands[0].Columns["_DESCRIZIONE"].MaxLength = 16;
		                // Only _NUMERO, _DESCRIZIONE and _TIMER get header text in this method,
		                // each looked up by identifier in _datiglob.StringheGlobali. The other
		                // column headers are not assigned text here.
		                ultraGrid1.DisplayLayout.Bands[0].Columns["_NUMERO"].Header.Caption =
		                    StringheFunct.CercaStringa(9189, _datiglob.StringheGlobali);
		                ultraGrid1.DisplayLayout.Bands[0].Columns["_DESCRIZIONE"].Header.Caption =
		                    StringheFunct.CercaStringa(9005, _datiglob.StringheGlobali);
		                // _TIMER's caption uses the same three-argument CercaStringa form as the
		                // aree group, and the two lookups differ only in the last argument.
		                ultraGrid1.DisplayLayout.Bands[0].Columns["_TIMER"].Header.Caption =
		                    StringheFunct.CercaStringa(9001, _datiglob.StringheGlobali, 107);
		                // The read-only number column is tinted LightSteelBlue, which sets it
		                // apart from the editable cells.
		                ultraGrid1.DisplayLayout.Bands[0].Columns["_NUMERO"].CellAppearance.BackColor =
		                    Color.LightSteelBlue;
		                break;
		            // Model 0 repeats the model 3 layout line for line: 27 columns, five areas,
		            // and the same groups, editors and captions. The two branches are separate
		            // copies, so a change made in one is not picked up by the other.
		            case (byte) 0:
		                ultraDataSource1.Band.Columns.Add("_NUMERO").ReadOnly = DefaultableBoolean.True;
		                ultraDataSource1.Band.Columns.Add("_DESCRIZIONE");
		                // Five area columns, _A1 to _A5, as in model 3. Bits of a code's aree
		                // value above bit 4 are not shown for this model.
		                ultraDataSource1.Band.Columns.Add("_A1");
		                ultraDataSource1.Band.Columns.Add("_A2");
		                ultraDataSource1.Band.Columns.Add("_A3");
		                ultraDataSource1.Band.Columns.Add("_A4");
		                ultraDataSource1.Band.Columns.Add("_A5");
		                ultraDataSource1.Band.Columns.Add("_UTENTE_PRIMARIO");
		                ultraDataSource1.Band.Columns.Add("_FILTRO_SU_AREE");
		                ultraDataSource1.Band.Columns.Add("_MENU");
		                ultraDataSource1.Band.Columns.Add("_AIUTO_VOCALE");
		                ultraDataSource1.Band.Columns.Add("_REMOTO");
		                ultraDataSource1.Band.Columns.Add("_RONDA");
		                ultraDataSource1.Band.Columns.Add("_TIMER");
		                ultraDataSource1.Band.Columns.Add("_MENU_GEST_ALLARMI");
		                ultraDataSource1.Band.Columns.Add("_MENU_INSERIMENTI");
		                ultraDataSource1.Band.Columns.Add("_MENU_FUNZ_VOCALI");
		                ultraDataSource1.Band.Columns.Add("_MENU_ATTIVAZIONI");
		                ultraDataSource1.Band.Columns.Add("_MENU_VISUALIZZAZ");
		                ultraDataSource1.Band.Columns.Add("_MENU_CONTR_USCITE");
		                ultraDataSource1.Band.Columns.Add("_MENU_DATA_ORA");
		                ultraDataSource1.Band.Columns.Add("_MENU_IMP_TAST");
		                ultraDataSource1.Band.Columns.Add("_MENU_CAMBIO_PIN");
		                ultraDataSource1.Band.Columns.Add("_MENU_NUM_TELEFONO");
		                ultraDataSource1.Band.Columns.Add("_RICH_TELEASS");
		                ultraDataSource1.Band.Columns.Add("_RICH_STRAORD");
		                ultraDataSource1.Band.Columns.Add("_MENU_TERMOSTATO");
		                // The loop counter is a byte compared against general.MAX_NUM_CODICI. Each
		                // pass reads the code record and its description at the same index.
		                for (byte index = 0; index < general.MAX_NUM_CODICI; ++index)
		                {
		                    // Worked case: options with MENU_TESTO set and MENU_UTENTE clear fail
		                    // this test, pass the next one and fail the third, which leaves num2
		                    // at 1 for this row.
		                    if (!myLib.general.IsBitSet(_ram.Codici[(int) index].opzioni.byte_opzioni, general.CODICI_OPZ_MENU_UTENTE) && !myLib.general.IsBitSet(_ram.Codici[(int) index].opzioni.byte_opzioni, general.CODICI_OPZ_MENU_TESTO))
		                        num2 = 0;
		                    if (!myLib.general.IsBitSet(_ram.Codici[(int) index].opzioni.byte_opzioni, general.CODICI_OPZ_MENU_UTENTE) && myLib.general.IsBitSet(_ram.Codici[(int) index].opzioni.byte_opzioni, general.CODICI_OPZ_MENU_TESTO))
		                        num2 = 1;
		                    if (myLib.general.IsBitSet(_ram.Codici[(int) index].opzioni.byte_opzioni, general.CODICI_OPZ_MENU_UTENTE) && !myLib.general.IsBitSet(_ram.Codici[(int) index].opzioni.byte_opzioni, general.CODICI_OPZ_MENU_TESTO))
		                        num2 = 2;
		                    // Same 27 positional values as in model 3. Menu flag example: if
		                    // menu_abilitati has only bits 1 and 12 set, _MENU_INSERIMENTI and
		                    // _MENU_TERMOSTATO are true and the other eleven menu columns are
		                    // false.
		                    ultraDataSource1.Rows.Add(Convert.ToString(index + (byte) 1), _ram.Descrizioni.codici[(int) index].descrizione, myLib.general.IsBitSet16(_ram.Codici[(int) index].aree, 0), myLib.general.IsBitSet16(_ram.Codici[(int) index].aree, 1), myLib.general.IsBitSet16(_ram.Codici[(int) index].aree, 2), myLib.general.IsBitSet16(_ram.Codici[(int) index].aree, 3), myLib.general.IsBitSet16(_ram.Codici[(int) index].aree, 4), myLib.general.IsBitSet(_ram.Codici[(int) index].opzioni.byte_opzioni, general.CODICI_OPZ_UTENTE_PRIMARIO), myLib.general.IsBitSet(_ram.Codici[(int) index].opzioni.byte_opzioni, general.CODICI_OPZ_FILTRO_CON_AREE), num2, myLib.general.IsBitSet(_ram.Codici[(int) index].opzioni.byte_opzioni, general.CODICI_OPZ_VOICE_ON), myLib.general.IsBitSet(_ram.Codici[(int) index].opzioni.byte_opzioni, general.CODICI_OPZ_REMOTO), myLib.general.IsBitSet16((ushort) _ram.Codici[(int) index].opzioni.byte_opzioni, general.CODICI_OPZ_RONDA), _ram.Codici[(int) index].timer, myLib.general.IsBitSet16(_ram.Codici[(int) index].menu_abilitati, 0), myLib.general.IsBitSet16(_ram.Codici[(int) index].menu_abilitati, 1), myLib.general.IsBitSet16(_ram.Codici[(int) index].menu_abilitati, 2), myLib.general.IsBitSet16(_ram.Codici[(int) index].menu_abilitati, 3), myLib.general.IsBitSet16(_ram.Codici[(int) index].menu_abilitati, 4), myLib.general.IsBitSet16(_ram.Codici[(int) index].menu_abilitati, 5), myLib.general.IsBitSet16(_ram.Codici[(int) index].menu_abilitati, 6), myLib.general.IsBitSet16(_ram.Codici[(int) index].menu_abilitati, 7), myLib.general.IsBitSet16(_ram.Codici[(int) index].menu_abilitati, 8), myLib.general.IsBitSet16(_ram.Codici[(int) index].menu_abilitati, 9), myLib.general.IsBitSet16(_ram.Codici[(int) index].menu_abilitati, 10), myLib.general.IsBitSet16(_ram.Codici[(int) index].menu_abilitati, 11), myLib.general.IsBitSet16(_ram.Codici[(int) index].menu_abilitati, 12));
		                }
		                // Header wrapping, the band alias and the five groups follow, matching
		                // model 3.
		                ultraGrid1.DisplayLayout.Bands[0].ColHeaderLines = 10;
		                band1 = ultraGrid1.DisplayLayout.Bands[0];
		                group3 = band1.Groups.Add("ini", "");
		                group3.Columns.Add(ultraGrid1.DisplayLayout.Bands[0].Columns["_NUMERO"]);
		                group3.Columns.Add(ultraGrid1.DisplayLayout.Bands[0].Columns["_DESCRIZIONE"]);
		                // Here the aree group spans the five columns _A1 to _A5.
		                group2 = band1.Groups.Add("aree", StringheFunct.CercaStringa(9001, _datiglob.StringheGlobali, 101));
		                group2.Columns.Add(ultraGrid1.DisplayLayout.Bands[0].Columns["_A1"]);
		                group2.Columns.Add(ultraGrid1.DisplayLayout.Bands[0].Columns["_A2"]);
		                group2.Columns.Add(ultraGrid1.DisplayLayout.Bands[0].Columns["_A3"]);
		                group2.Columns.Add(ultraGrid1.DisplayLayout.Bands[0].Columns["_A4"]);
		                group2.Columns.Add(ultraGrid1.DisplayLayout.Bands[0].Columns["_A5"]);
		                group4 = band1.Groups.Add("opzioni", StringheFunct.CercaStringa(9045, _datiglob.StringheGlobali));
		                group4.Columns.Add(ultraGrid1.DisplayLayout.Bands[0].Columns["_UTENTE_PRIMARIO"]);
		                group4.Columns.Add(ultraGrid1.DisplayLayout.Bands[0].Columns["_FILTRO_SU_AREE"]);
		                group4.Columns.Add(ultraGrid1.DisplayLayout.Bands[0].Columns["_MENU"]);
		                group4.Columns.Add(ultraGrid1.DisplayLayout.Bands[0].Columns["_AIUTO_VOCALE"]);
		                group4.Columns.Add(ultraGrid1.DisplayLayout.Bands[0].Columns["_REMOTO"]);
		                group4.Columns.Add(ultraGrid1.DisplayLayout.Bands[0].Columns["_RONDA"]);
		                group6 = band1.Groups.Add("timer", "");
		                group6.Columns.Add(ultraGrid1.DisplayLayout.Bands[0].Columns["_TIMER"]);
		                group5 = band1.Groups.Add("abilitazioni", StringheFunct.CercaStringa(9057, _datiglob.StringheGlobali));
		                group5.Columns.Add(ultraGrid1.DisplayLayout.Bands[0].Columns["_MENU_GEST_ALLARMI"]);
		                group5.Columns.Add(ultraGrid1.DisplayLayout.Bands[0].Columns["_MENU_INSERIMENTI"]);
		                group5.Columns.Add(ultraGrid1.DisplayLayout.Bands[0].Columns["_MENU_FUNZ_VOCALI"]);
		                group5.Columns.Add(ultraGrid1.DisplayLayout.Bands[0].Columns["_MENU_ATTIVAZIONI"]);
		                group5.Columns.Add(ultraGrid1.DisplayLayout.Bands[0].Columns["_MENU_VISUALIZZAZ"]);
		                group5.Columns.Add(ultraGrid1.DisplayLayout.Bands[0].Columns["_MENU_CONTR_USCITE"]);
		                group5.Columns.Add(ultraGrid1.DisplayLayout.Bands[0].Columns["_MENU_DATA_ORA"]);
		                group5.Columns.Add(ultraGrid1.DisplayLayout.Bands[0].Columns["_MENU_IMP_TAST"]);
		                group5.Columns.Add(ultraGrid1.DisplayLayout.Bands[0].Columns["_MENU_CAMBIO_PIN"]);
		                group5.Columns.Add(ultraGrid1.DisplayLayout.Bands[0].Columns["_MENU_NUM_TELEFONO"]);
		                group5.Columns.Add(ultraGrid1.DisplayLayout.Bands[0].Columns["_RICH_TELEASS"]);
		                group5.Columns.Add(ultraGrid1.DisplayLayout.Bands[0].Columns["_RICH_STRAORD"]);
		                group5.Columns.Add(ultraGrid1.DisplayLayout.Bands[0].Columns["_MENU_TERMOSTATO"]);
		                // Descriptions are capped at 16 characters in this model as well.
		                ultraGrid1.DisplayLayout.Bands[0].Columns["_DESCRIZIONE"].MaxLength = 16;
		                ultraGrid1.DisplayLayout.Bands[0].Columns["_A1"].Style = ColumnStyle.CheckBox;
		                ultraGrid1.DisplayLayout.Bands[0].Columns["_A2"].Style = ColumnStyle.CheckBox;
		                ultraGrid1.DisplayLayout.Bands[0].Columns["_A3"].Style = ColumnStyle.CheckBox;
		                ultraGrid1.DisplayLayout.Bands[0].Columns["_A4"].Style = ColumnStyle.CheckBox;
		                ultraGrid1.DisplayLayout.Bands[0].Columns["_A5"].Style = ColumnStyle.CheckBox;
		                ultraGrid1.DisplayLayout.Bands[0].Columns["_UTENTE_PRIMARIO"].Style = ColumnStyle.CheckBox;
		                ultraGrid1.DisplayLayout.Bands[0].Columns["_FILTRO_SU_AREE"].Style = ColumnStyle.CheckBox;
		                ultraGrid1.DisplayLayout.Bands[0].Columns["_AIUTO_VOCALE"].Style = ColumnStyle.CheckBox;
		                ultraGrid1.DisplayLayout.Bands[0].Columns["_REMOTO"].Style = ColumnStyle.CheckBox;
		                ultraGrid1.DisplayLayout.Bands[0].Columns["_RONDA"].Style = ColumnStyle.CheckBox;
		                // Drop-down editors for _TIMER and _MENU, using the lists returned by
		                // GetTimer and GetMenu.
		                ultraGrid1.DisplayLayout.Bands[0].Columns["_TIMER"].Style = ColumnStyle.DropDownList;
		                ultraGrid1.DisplayLayout.Bands[0].Columns["_TIMER"].ValueList = (IValueList) GetTimer();
		                ultraGrid1.DisplayLayout.Bands[0].Columns["_MENU"].Style = ColumnStyle.DropDownList;
		                ultraGrid1.DisplayLayout.Bands[0].Columns["_MENU"].ValueList = (IValueList) GetMenu();
		                ultraGrid1.DisplayLayout.Bands[0].Columns["_MENU_GEST_ALLARMI"].Style = ColumnStyle.CheckBox;
		                ultraGrid1.DisplayLayout.Bands[0].Columns["_MENU_INSERIMENTI"].Style = ColumnStyle.CheckBox;
		                ultraGrid1.DisplayLayout.Bands[0].Columns["_MENU_FUNZ_VOCALI"].Style = ColumnStyle.CheckBox;
		                ultraGrid1.DisplayLayout.Bands[0].Columns["_MENU_ATTIVAZIONI"].Style = ColumnStyle.CheckBox;
		                ultraGrid1.DisplayLayout.Bands[0].Columns["_MENU_VISUALIZZAZ"].Style = ColumnStyle.CheckBox;
		                ultraGrid1.DisplayLayout.Bands[0].Columns["_MENU_CONTR_USCITE"].Style = ColumnStyle.CheckBox;
		                ultraGrid1.DisplayLayout.Bands[0].Columns["_MENU_DATA_ORA"].Style = ColumnStyle.CheckBox;
		                ultraGrid1.DisplayLayout.Bands[0].Columns["_MENU_IMP_TAST"].Style = ColumnStyle.CheckBox;
		                ultraGrid1.DisplayLayout.Bands[0].Columns["_MENU_CAMBIO_PIN"].Style = ColumnStyle.CheckBox;
		                ultraGrid1.DisplayLayout.Bands[0].Columns["_MENU_NUM_TELEFONO"].Style = ColumnStyle.CheckBox;
		                ultraGrid1.DisplayLayout.Bands[0].Columns["_RICH_TELEASS"].Style = ColumnStyle.CheckBox;
		                ultraGrid1.DisplayLayout.Bands[0].Columns["_RICH_STRAORD"].Style = ColumnStyle.CheckBox;
		                ultraGrid1.DisplayLayout.Bands[0].Columns["_MENU_TERMOSTATO"].Style = ColumnStyle.CheckBox;
		                ultraGrid1.DisplayLayout.Bands[0].Columns["_DESCRIZIONE"].MaxLength = 16;
		                // Captions use the same string identifiers as in model 3.
		                ultraGrid1.DisplayLayout.Bands[0].Columns["_NUMERO"].Header.Caption =
		                    StringheFunct.CercaStringa(9189, _datiglob.StringheGlobali);
		                ultraGrid1.DisplayLayout.Bands[0].Columns["_DESCRIZIONE"].Header.Caption =
		                    StringheFunct.CercaStringa(9005, _datiglob.StringheGlobali);
		                ultraGrid1.DisplayLayout.Bands[0].Columns["_TIMER"].Header.Caption =
		                    StringheFunct.CercaStringa(9001, _datiglob.StringheGlobali, 107);
		                ultraGrid1.DisplayLayout.Bands[0].Columns["_NUMERO"].CellAppearance.BackColor =
		                    Color.LightSteelBlue;
		                break;
		            // Model 1 widens the area block to ten columns, which gives 32 data source
		            // columns. The sequence of columns after the areas is unchanged.
		            case (byte) 1:
		                ultraDataSource1.Band.Columns.Add("_NUMERO").ReadOnly = DefaultableBoolean.True;
		                ultraDataSource1.Band.Columns.Add("_DESCRIZIONE");
		                ultraDataSource1.Band.Columns.Add("_A1");
		                ultraDataSource1.Band.Columns.Add("_A2");
		                ultraDataSource1.Band.Columns.Add("_A3");
		                ultraDataSource1.Band.Columns.Add("_A4");
		                ultraDataSource1.Band.Columns.Add("_A5");
		                // _A6 to _A10 take bits 5 to 9 of aree.
		                ultraDataSource1.Band.Columns.Add("_A6");
		                ultraDataSource1.Band.Columns.Add("_A7");
		                ultraDataSource1.Band.Columns.Add("_A8");
		                ultraDataSource1.Band.Columns.Add("_A9");
		                ultraDataSource1.Band.Columns.Add("_A10");
		                // The option columns now follow the tenth area column, so their values sit
		                // five places later in Rows.Add than in models 3 and 0.
		                ultraDataSource1.Band.Columns.Add("_UTENTE_PRIMARIO");
		                ultraDataSource1.Band.Columns.Add("_FILTRO_SU_AREE");
		                ultraDataSource1.Band.Columns.Add("_MENU");
		                ultraDataSource1.Band.Columns.Add("_AIUTO_VOCALE");
		                ultraDataSource1.Band.Columns.Add("_REMOTO");
		                ultraDataSource1.Band.Columns.Add("_RONDA");
		                ultraDataSource1.Band.Columns.Add("_TIMER");
		                ultraDataSource1.Band.Columns.Add("_MENU_GEST_ALLARMI");
		                ultraDataSource1.Band.Columns.Add("_MENU_INSERIMENTI");
		                ultraDataSource1.Band.Columns.Add("_MENU_FUNZ_VOCALI");
		                ultraDataSource1.Band.Columns.Add("_MENU_ATTIVAZIONI");
		                ultraDataSource1.Band.Columns.Add("_MENU_VISUALIZZAZ");
		                ultraDataSource1.Band.Columns.Add("_MENU_CONTR_USCITE");
		                ultraDataSource1.Band.Columns.Add("_MENU_DATA_ORA");
		                ultraDataSource1.Band.Columns.Add("_MENU_IMP_TAST");
		                ultraDataSource1.Band.Columns.Add("_MENU_CAMBIO_PIN");
		                ultraDataSource1.Band.Columns.Add("_MENU_NUM_TELEFONO");
		                ultraDataSource1.Band.Columns.Add("_RICH_TELEASS");
		                ultraDataSource1.Band.Columns.Add("_RICH_STRAORD");
		                ultraDataSource1.Band.Columns.Add("_MENU_TERMOSTATO");
		                // One row per code, read at the same index from _ram.Codici and
		                // _ram.Descrizioni.codici.
		                for (byte index = 0; index < general.MAX_NUM_CODICI; ++index)
		                {
		                    // Same menu mode mapping. Example: a code with both MENU_UTENTE and
		                    // MENU_TESTO clear passes only this first test and gets 0.
		                    if (!myLib.general.IsBitSet(_ram.Codici[(int) index].opzioni.byte_opzioni, general.CODICI_OPZ_MENU_UTENTE) && !myLib.general.IsBitSet(_ram.Codici[(int) index].opzioni.byte_opzioni, general.CODICI_OPZ_MENU_TESTO))
		                        num2 = 0;
		                    if (!myLib.general.IsBitSet(_ram.Codici[(int) index].opzioni.byte_opzioni, general.CODICI_OPZ_MENU_UTENTE) && myLib.general.IsBitSet(_ram.Codici[(int) index].opzioni.byte_opzioni, general.CODICI_OPZ_MENU_TESTO))
		                        num2 = 1;
		                    if (myLib.general.IsBitSet(_ram.Codici[(int) index].opzioni.byte_opzioni, general.CODICI_OPZ_MENU_UTENTE) && !myLib.general.IsBitSet(_ram.Codici[(int) index].opzioni.byte_opzioni, general.CODICI_OPZ_MENU_TESTO))
		                        num2 = 2;
		                    // 32 positional values: number, description, area bits 0 to 9, then
		                    // the option, timer and menu values in the same order as the other
		                    // models. Example: an aree value with only bit 9 set checks _A10 and
		                    // leaves _A1 to _A9 clear.
		                    ultraDataSource1.Rows.Add(Convert.ToString(index + (byte) 1), _ram.Descrizioni.codici[(int) index].descrizione, myLib.general.IsBitSet16(_ram.Codici[(int) index].aree, 0), myLib.general.IsBitSet16(_ram.Codici[(int) index].aree, 1), myLib.general.IsBitSet16(_ram.Codici[(int) index].aree, 2), myLib.general.IsBitSet16(_ram.Codici[(int) index].aree, 3), myLib.general.IsBitSet16(_ram.Codici[(int) index].aree, 4), myLib.general.IsBitSet16(_ram.Codici[(int) index].aree, 5), myLib.general.IsBitSet16(_ram.Codici[(int) index].aree, 6), myLib.general.IsBitSet16(_ram.Codici[(int) index].aree, 7), myLib.general.IsBitSet16(_ram.Codici[(int) index].aree, 8), myLib.general.IsBitSet16(_ram.Codici[(int) index].aree, 9), myLib.general.IsBitSet(_ram.Codici[(int) index].opzioni.byte_opzioni, general.CODICI_OPZ_UTENTE_PRIMARIO), myLib.general.IsBitSet(_ram.Codici[(int) index].opzioni.byte_opzioni, general.CODICI_OPZ_FILTRO_CON_AREE), num2, myLib.general.IsBitSet(_ram.Codici[(int) index].opzioni.byte_opzioni, general.CODICI_OPZ_VOICE_ON), myLib.general.IsBitSet(_ram.Codici[(int) index].opzioni.byte_opzioni, general.CODICI_OPZ_REMOTO), myLib.general.IsBitSet(_ram.Codici[(int) index].opzioni.byte_opzioni, general.CODICI_OPZ_RONDA), _ram.Codici[(int) index].timer, myLib.general.IsBitSet16(_ram.Codici[(int) index].menu_abilitati, 0), myLib.general.IsBitSet16(_ram.Codici[(int) index].menu_abilitati, 1), myLib.general.IsBitSet16(_ram.Codici[(int) index].menu_abilitati, 2), myLib.general.IsBitSet16(_ram.Codici[(int) index].menu_abilitati, 3), myLib.general.IsBitSet16(_ram.Codici[(int) index].menu_abilitati, 4), myLib.general.IsBitSet16(_ram.Codici[(int) index].menu_abilitati, 5), myLib.general.IsBitSet16(_ram.Codici[(int) index].menu_abilitati, 6), myLib.general.IsBitSet16(_ram.Codici[(int) index].menu_abilitati, 7), myLib.general.IsBitSet16(_ram.Codici[(int) index].menu_abilitati, 8), myLib.general.IsBitSet16(_ram.Codici[(int) index].menu_abilitati, 9), myLib.general.IsBitSet16(_ram.Codici[(int) index].menu_abilitati, 10), myLib.general.IsBitSet16(_ram.Codici[(int) index].menu_abilitati, 11), myLib.general.IsBitSet16(_ram.Codici[(int) index].menu_abilitati, 12));
		                }
		                ultraGrid1.DisplayLayout.Bands[0].ColHeaderLines = 10;
		                band1 = ultraGrid1.DisplayLayout.Bands[0];
		                group3 = band1.Groups.Add("ini", "");
		                group3.Columns.Add(ultraGrid1.DisplayLayout.Bands[0].Columns["_NUMERO"]);
		                group3.Columns.Add(ultraGrid1.DisplayLayout.Bands[0].Columns["_DESCRIZIONE"]);
		                // The aree group here holds the ten columns _A1 to _A10.
		                group2 = band1.Groups.Add("aree", StringheFunct.CercaStringa(9001, _datiglob.StringheGlobali, 101));
		                group2.Columns.Add(ultraGrid1.DisplayLayout.Bands[0].Columns["_A1"]);
		                group2.Columns.Add(ultraGrid1.DisplayLayout.Bands[0].Columns["_A2"]);
		                group2.Columns.Add(ultraGrid1.DisplayLayout.Bands[0].Columns["_A3"]);
		                group2.Columns.Add(ultraGrid1.DisplayLayout.Bands[0].Columns["_A4"]);
		                group2.Columns.Add(ultraGrid1.DisplayLayout.Bands[0].Columns["_A5"]);
		                group2.Columns.Add(ultraGrid1.DisplayLayout.Bands[0].Columns["_A6"]);
		                group2.Columns.Add(ultraGrid1.DisplayLayout.Bands[0].Columns["_A7"]);
		                group2.Columns.Add(ultraGrid1.DisplayLayout.Bands[0].Columns["_A8"]);
		                group2.Columns.Add(ultraGrid1.DisplayLayout.Bands[0].Columns["_A9"]);
		                group2.Columns.Add(ultraGrid1.DisplayLayout.Bands[0].Columns["_A10"]);
		                // The opzioni group keeps the same six columns and order as in the other
		                // models.
		                group4 = band1.Groups.Add("opzioni", StringheFunct.CercaStringa(9045, _datiglob.StringheGlobali));
		                group4.Columns.Add(ultraGrid1.DisplayLayout.Bands[0].Columns["_UTENTE_PRIMARIO"]);
		                group4.Columns.Add(ultraGrid1.DisplayLayout.Bands[0].Columns["_FILTRO_SU_AREE"]);
		                group4.Columns.Add(ultraGrid1.DisplayLayout.Bands[0].Columns["_MENU"]);
		                group4.Columns.Add(ultraGrid1.DisplayLayout.Bands[0].Columns["_AIUTO_VOCALE"]);
		                group4.Columns.Add(ultraGrid1.DisplayLayout.Bands[0].Columns["_REMOTO"]);
		                group4.Columns.Add(ultraGrid1.DisplayLayout.Bands[0].Columns["_RONDA"]);
		                group6 = band1.Groups.Add("timer", "");
		                group6.Columns.Add(ultraGrid1.DisplayLayout.Bands[0].Columns["_TIMER"]);
		                group5 = band1.Groups.Add("abilitazioni", StringheFunct.CercaStringa(9057, _datiglob.StringheGlobali));
		                group5.Columns.Add(ultraGrid1.DisplayLayout.Bands[0].Columns["_MENU_GEST_ALLARMI"]);
		                group5.Columns.Add(ultraGrid1.DisplayLayout.Bands[0].Columns["_MENU_INSERIMENTI"]);
		                group5.Columns.Add(ultraGrid1.DisplayLayout.Bands[0].Columns["_MENU_FUNZ_VOCALI"]);
		                group5.Columns.Add(ultraGrid1.DisplayLayout.Bands[0].Columns["_MENU_ATTIVAZIONI"]);
		                group5.Columns.Add(ultraGrid1.DisplayLayout.Bands[0].Columns["_MENU_VISUALIZZAZ"]);
		                group5.Columns.Add(ultraGrid1.DisplayLayout.Bands[0].Columns["_MENU_CONTR_USCITE"]);
		                group5.Columns.Add(ultraGrid1.DisplayLayout.Bands[0].Columns["_MENU_DATA_ORA"]);
		                group5.Columns.Add(ultraGrid1.DisplayLayout.Bands[0].Columns["_MENU_IMP_TAST"]);
		                group5.Columns.Add(ultraGrid1.DisplayLayout.Bands[0].Columns["_MENU_CAMBIO_PIN"]);
		                group5.Columns.Add(ultraGrid1.DisplayLayout.Bands[0].Columns["_MENU_NUM_TELEFONO"]);
		                group5.Columns.Add(ultraGrid1.DisplayLayout.Bands[0].Columns["_RICH_TELEASS"]);
		                group5.Columns.Add(ultraGrid1.DisplayLayout.Bands[0].Columns["_RICH_STRAORD"]);
		                group5.Columns.Add(ultraGrid1.DisplayLayout.Bands[0].Columns["_MENU_TERMOSTATO"]);
		                ultraGrid1.DisplayLayout.Bands[0].Columns["_DESCRIZIONE"].MaxLength = 16;
		                // All ten area columns become check boxes.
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
		                ultraGrid1.DisplayLayout.Bands[0].Columns["_UTENTE_PRIMARIO"].Style = ColumnStyle.CheckBox;
		                ultraGrid1.DisplayLayout.Bands[0].Columns["_FILTRO_SU_AREE"].Style = ColumnStyle.CheckBox;
		                ultraGrid1.DisplayLayout.Bands[0].Columns["_AIUTO_VOCALE"].Style = ColumnStyle.CheckBox;
		                ultraGrid1.DisplayLayout.Bands[0].Columns["_REMOTO"].Style = ColumnStyle.CheckBox;
		                ultraGrid1.DisplayLayout.Bands[0].Columns["_RONDA"].Style = ColumnStyle.CheckBox;
		                // Drop-down editors for _TIMER and _MENU, with the GetTimer and GetMenu
		                // lists.
		                ultraGrid1.DisplayLayout.Bands[0].Columns["_TIMER"].Style = ColumnStyle.DropDownList;
		                ultraGrid1.DisplayLayout.Bands[0].Columns["_TIMER"].ValueList = (IValueList) GetTimer();
		                ultraGrid1.DisplayLayout.Bands[0].Columns["_MENU"].Style = ColumnStyle.DropDownList;
		                ultraGrid1.DisplayLayout.Bands[0].Columns["_MENU"].ValueList = (IValueList) GetMenu();
		                ultraGrid1.DisplayLayout.Bands[0].Columns["_MENU_GEST_ALLARMI"].Style = ColumnStyle.CheckBox;
		                ultraGrid1.DisplayLayout.Bands[0].Columns["_MENU_INSERIMENTI"].Style = ColumnStyle.CheckBox;
		                ultraGrid1.DisplayLayout.Bands[0].Columns["_MENU_FUNZ_VOCALI"].Style = ColumnStyle.CheckBox;
		                ultraGrid1.DisplayLayout.Bands[0].Columns["_MENU_ATTIVAZIONI"].Style = ColumnStyle.CheckBox;
		                ultraGrid1.DisplayLayout.Bands[0].Columns["_MENU_VISUALIZZAZ"].Style = ColumnStyle.CheckBox;
		                ultraGrid1.DisplayLayout.Bands[0].Columns["_MENU_CONTR_USCITE"].Style = ColumnStyle.CheckBox;
		                ultraGrid1.DisplayLayout.Bands[0].Columns["_MENU_DATA_ORA"].Style = ColumnStyle.CheckBox;
		                ultraGrid1.DisplayLayout.Bands[0].Columns["_MENU_IMP_TAST"].Style = ColumnStyle.CheckBox;
		                ultraGrid1.DisplayLayout.Bands[0].Columns["_MENU_CAMBIO_PIN"].Style = ColumnStyle.CheckBox;
		                ultraGrid1.DisplayLayout.Bands[0].Columns["_MENU_NUM_TELEFONO"].Style = ColumnStyle.CheckBox;
		                ultraGrid1.DisplayLayout.Bands[0].Columns["_RICH_TELEASS"].Style = ColumnStyle.CheckBox;
		                ultraGrid1.DisplayLayout.Bands[0].Columns["_RICH_STRAORD"].Style = ColumnStyle.CheckBox;
		                ultraGrid1.DisplayLayout.Bands[0].Columns["_MENU_TERMOSTATO"].Style = ColumnStyle.CheckBox;
		                // Header captions use the same identifiers as in the five-area models.
		                ultraGrid1.DisplayLayout.Bands[0].Columns["_NUMERO"].Header.Caption =
		                    StringheFunct.CercaStringa(9189, _datiglob.StringheGlobali);
		                ultraGrid1.DisplayLayout.Bands[0].Columns["_DESCRIZIONE"].Header.Caption =
		                    StringheFunct.CercaStringa(9005, _datiglob.StringheGlobali);
		                ultraGrid1.DisplayLayout.Bands[0].Columns["_TIMER"].Header.Caption =
		                    StringheFunct.CercaStringa(9001, _datiglob.StringheGlobali, 107);
		                ultraGrid1.DisplayLayout.Bands[0].Columns["_NUMERO"].CellAppearance.BackColor =
		                    Color.LightSteelBlue;
		                // Limits description editing to 16 characters in this model too.
		                ultraGrid1.DisplayLayout.Bands[0].Columns["_DESCRIZIONE"].MaxLength = 16;
		                break;
		            // Model 2 has fifteen area columns, for 37 data source columns in all.
		            case (byte) 2:
		                ultraDataSource1.Band.Columns.Add("_NUMERO").ReadOnly = DefaultableBoolean.True;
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
		                // _A11 to _A15 take bits 10 to 14 of aree. No branch in this method reads
		                // bit 15.
		                ultraDataSource1.Band.Columns.Add("_A11");
		                ultraDataSource1.Band.Columns.Add("_A12");
		                ultraDataSource1.Band.Columns.Add("_A13");
		                ultraDataSource1.Band.Columns.Add("_A14");
		                ultraDataSource1.Band.Columns.Add("_A15");
		                // The option columns follow _A15, so in Rows.Add they start after the
		                // fifteen area values.
		                ultraDataSource1.Band.Columns.Add("_UTENTE_PRIMARIO");
		                ultraDataSource1.Band.Columns.Add("_FILTRO_SU_AREE");
		                ultraDataSource1.Band.Columns.Add("_MENU");
		                ultraDataSource1.Band.Columns.Add("_AIUTO_VOCALE");
		                ultraDataSource1.Band.Columns.Add("_REMOTO");
		                ultraDataSource1.Band.Columns.Add("_RONDA");
		                ultraDataSource1.Band.Columns.Add("_TIMER");
		                ultraDataSource1.Band.Columns.Add("_MENU_GEST_ALLARMI");
		                ultraDataSource1.Band.Columns.Add("_MENU_INSERIMENTI");
		                ultraDataSource1.Band.Columns.Add("_MENU_FUNZ_VOCALI");
		                ultraDataSource1.Band.Columns.Add("_MENU_ATTIVAZIONI");
		                ultraDataSource1.Band.Columns.Add("_MENU_VISUALIZZAZ");
		                ultraDataSource1.Band.Columns.Add("_MENU_CONTR_USCITE");
		                ultraDataSource1.Band.Columns.Add("_MENU_DATA_ORA");
		                ultraDataSource1.Band.Columns.Add("_MENU_IMP_TAST");
		                ultraDataSource1.Band.Columns.Add("_MENU_CAMBIO_PIN");
		                ultraDataSource1.Band.Columns.Add("_MENU_NUM_TELEFONO");
		                ultraDataSource1.Band.Columns.Add("_RICH_TELEASS");
		                ultraDataSource1.Band.Columns.Add("_RICH_STRAORD");
		                ultraDataSource1.Band.Columns.Add("_MENU_TERMOSTATO");
		                // One row per code index, as in the other branches.
		                for (byte index = 0; index < general.MAX_NUM_CODICI; ++index)
		                {
		                    // Same mapping of the two option bits to 0, 1 or 2 for the _MENU
		                    // column.
		                    if (!myLib.general.IsBitSet(_ram.Codici[(int) index].opzioni.byte_opzioni, general.CODICI_OPZ_MENU_UTENTE) && !myLib.general.IsBitSet(_ram.Codici[(int) index].opzioni.byte_opzioni, general.CODICI_OPZ_MENU_TESTO))
		                        num2 = 0;
		                    if (!myLib.general.IsBitSet(_ram.Codici[(int) index].opzioni.byte_opzioni, general.CODICI_OPZ_MENU_UTENTE) && myLib.general.IsBitSet(_ram.Codici[(int) index].opzioni.byte_opzioni, general.CODICI_OPZ_MENU_TESTO))
		                        num2 = 1;
		                    if (myLib.general.IsBitSet(_ram.Codici[(int) index].opzioni.byte_opzioni, general.CODICI_OPZ_MENU_UTENTE) && !myLib.general.IsBitSet(_ram.Codici[(int) index].opzioni.byte_opzioni, general.CODICI_OPZ_MENU_TESTO))
		                        num2 = 2;
		                    // 37 positional values: number, description, area bits 0 to 14, then
		                    // the options, timer and menu bits. Example: an aree value with bits 0
		                    // and 14 set checks _A1 and _A15 only.
		                    ultraDataSource1.Rows.Add(Convert.ToString(index + (byte) 1), _ram.Descrizioni.codici[(int) index].descrizione, myLib.general.IsBitSet16(_ram.Codici[(int) index].aree, 0), myLib.general.IsBitSet16(_ram.Codici[(int) index].aree, 1), myLib.general.IsBitSet16(_ram.Codici[(int) index].aree, 2), myLib.general.IsBitSet16(_ram.Codici[(int) index].aree, 3), myLib.general.IsBitSet16(_ram.Codici[(int) index].aree, 4), myLib.general.IsBitSet16(_ram.Codici[(int) index].aree, 5), myLib.general.IsBitSet16(_ram.Codici[(int) index].aree, 6), myLib.general.IsBitSet16(_ram.Codici[(int) index].aree, 7), myLib.general.IsBitSet16(_ram.Codici[(int) index].aree, 8), myLib.general.IsBitSet16(_ram.Codici[(int) index].aree, 9), myLib.general.IsBitSet16(_ram.Codici[(int) index].aree, 10), myLib.general.IsBitSet16(_ram.Codici[(int) index].aree, 11), myLib.general.IsBitSet16(_ram.Codici[(int) index].aree, 12), myLib.general.IsBitSet16(_ram.Codici[(int) index].aree, 13), myLib.general.IsBitSet16(_ram.Codici[(int) index].aree, 14), myLib.general.IsBitSet(_ram.Codici[(int) index].opzioni.byte_opzioni, general.CODICI_OPZ_UTENTE_PRIMARIO), myLib.general.IsBitSet(_ram.Codici[(int) index].opzioni.byte_opzioni, general.CODICI_OPZ_FILTRO_CON_AREE), num2, myLib.general.IsBitSet(_ram.Codici[(int) index].opzioni.byte_opzioni, general.CODICI_OPZ_VOICE_ON), myLib.general.IsBitSet(_ram.Codici[(int) index].opzioni.byte_opzioni, general.CODICI_OPZ_REMOTO), myLib.general.IsBitSet(_ram.Codici[(int) index].opzioni.byte_opzioni, general.CODICI_OPZ_RONDA), _ram.Codici[(int) index].timer, myLib.general.IsBitSet16(_ram.Codici[(int) index].menu_abilitati, 0), myLib.general.IsBitSet16(_ram.Codici[(int) index].menu_abilitati, 1), myLib.general.IsBitSet16(_ram.Codici[(int) index].menu_abilitati, 2), myLib.general.IsBitSet16(_ram.Codici[(int) index].menu_abilitati, 3), myLib.general.IsBitSet16(_ram.Codici[(int) index].menu_abilitati, 4), myLib.general.IsBitSet16(_ram.Codici[(int) index].menu_abilitati, 5), myLib.general.IsBitSet16(_ram.Codici[(int) index].menu_abilitati, 6), myLib.general.IsBitSet16(_ram.Codici[(int) index].menu_abilitati, 7), myLib.general.IsBitSet16(_ram.Codici[(int) index].menu_abilitati, 8), myLib.general.IsBitSet16(_ram.Codici[(int) index].menu_abilitati, 9), myLib.general.IsBitSet16(_ram.Codici[(int) index].menu_abilitati, 10), myLib.general.IsBitSet16(_ram.Codici[(int) index].menu_abilitati, 11), myLib.general.IsBitSet16(_ram.Codici[(int) index].menu_abilitati, 12));
		                }
		                ultraGrid1.DisplayLayout.Bands[0].ColHeaderLines = 10;
		                band1 = ultraGrid1.DisplayLayout.Bands[0];
		                group3 = band1.Groups.Add("ini", "");
		                group3.Columns.Add(ultraGrid1.DisplayLayout.Bands[0].Columns["_NUMERO"]);
		                group3.Columns.Add(ultraGrid1.DisplayLayout.Bands[0].Columns["_DESCRIZIONE"]);
		                // The aree group here holds the fifteen columns _A1 to _A15.
		                group2 = band1.Groups.Add("aree", StringheFunct.CercaStringa(9001, _datiglob.StringheGlobali, 101));
		                group2.Columns.Add(ultraGrid1.DisplayLayout.Bands[0].Columns["_A1"]);
		                group2.Columns.Add(ultraGrid1.DisplayLayout.Bands[0].Columns["_A2"]);
		                group2.Columns.Add(ultraGrid1.DisplayLayout.Bands[0].Columns["_A3"]);
		                group2.Columns.Add(ultraGrid1.DisplayLayout.Bands[0].Columns["_A4"]);
		                group2.Columns.Add(ultraGrid1.DisplayLayout.Bands[0].Columns["_A5"]);
		                group2.Columns.Add(ultraGrid1.DisplayLayout.Bands[0].Columns["_A6"]);
		                group2.Columns.Add(ultraGrid1.DisplayLayout.Bands[0].Columns["_A7"]);
		                group2.Columns.Add(ultraGrid1.DisplayLayout.Bands[0].Columns["_A8"]);
		                group2.Columns.Add(ultraGrid1.DisplayLayout.Bands[0].Columns["_A9"]);
		                group2.Columns.Add(ultraGrid1.DisplayLayout.Bands[0].Columns["_A10"]);
		                group2.Columns.Add(ultraGrid1.DisplayLayout.Bands[0].Columns["_A11"]);
		                group2.Columns.Add(ultraGrid1.DisplayLayout.Bands[0].Columns["_A12"]);
		                group2.Columns.Add(ultraGrid1.DisplayLayout.Bands[0].Columns["_A13"]);
		                group2.Columns.Add(ultraGrid1.DisplayLayout.Bands[0].Columns["_A14"]);
		                group2.Columns.Add(ultraGrid1.DisplayLayout.Bands[0].Columns["_A15"]);
		                // The opzioni group keeps the same six option columns.
		                group4 = band1.Groups.Add("opzioni", StringheFunct.CercaStringa(9045, _datiglob.StringheGlobali));
		                group4.Columns.Add(ultraGrid1.DisplayLayout.Bands[0].Columns["_UTENTE_PRIMARIO"]);
		                group4.Columns.Add(ultraGrid1.DisplayLayout.Bands[0].Columns["_FILTRO_SU_AREE"]);
		                group4.Columns.Add(ultraGrid1.DisplayLayout.Bands[0].Columns["_MENU"]);
		                group4.Columns.Add(ultraGrid1.DisplayLayout.Bands[0].Columns["_AIUTO_VOCALE"]);
		                group4.Columns.Add(ultraGrid1.DisplayLayout.Bands[0].Columns["_REMOTO"]);
		                group4.Columns.Add(ultraGrid1.DisplayLayout.Bands[0].Columns["_RONDA"]);
		                group6 = band1.Groups.Add("timer", "");
		                group6.Columns.Add(ultraGrid1.DisplayLayout.Bands[0].Columns["_TIMER"]);
		                group5 = band1.Groups.Add("abilitazioni", StringheFunct.CercaStringa(9057, _datiglob.StringheGlobali));
		                group5.Columns.Add(ultraGrid1.DisplayLayout.Bands[0].Columns["_MENU_GEST_ALLARMI"]);
		                group5.Columns.Add(ultraGrid1.DisplayLayout.Bands[0].Columns["_MENU_INSERIMENTI"]);
		                group5.Columns.Add(ultraGrid1.DisplayLayout.Bands[0].Columns["_MENU_FUNZ_VOCALI"]);
		                group5.Columns.Add(ultraGrid1.DisplayLayout.Bands[0].Columns["_MENU_ATTIVAZIONI"]);
		                group5.Columns.Add(ultraGrid1.DisplayLayout.Bands[0].Columns["_MENU_VISUALIZZAZ"]);
		                group5.Columns.Add(ultraGrid1.DisplayLayout.Bands[0].Columns["_MENU_CONTR_USCITE"]);
		                group5.Columns.Add(ultraGrid1.DisplayLayout.Bands[0].Columns["_MENU_DATA_ORA"]);
		                group5.Columns.Add(ultraGrid1.DisplayLayout.Bands[0].Columns["_MENU_IMP_TAST"]);
		                group5.Columns.Add(ultraGrid1.DisplayLayout.Bands[0].Columns["_MENU_CAMBIO_PIN"]);
		                group5.Columns.Add(ultraGrid1.DisplayLayout.Bands[0].Columns["_MENU_NUM_TELEFONO"]);
		                group5.Columns.Add(ultraGrid1.DisplayLayout.Bands[0].Columns["_RICH_TELEASS"]);
		                group5.Columns.Add(ultraGrid1.DisplayLayout.Bands[0].Columns["_RICH_STRAORD"]);
		                group5.Columns.Add(ultraGrid1.DisplayLayout.Bands[0].Columns["_MENU_TERMOSTATO"]);
		                // All fifteen area columns become check boxes.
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
		                ultraGrid1.DisplayLayout.Bands[0].Columns["_A11"].Style = ColumnStyle.CheckBox;
		                ultraGrid1.DisplayLayout.Bands[0].Columns["_A12"].Style = ColumnStyle.CheckBox;
		                ultraGrid1.DisplayLayout.Bands[0].Columns["_A13"].Style = ColumnStyle.CheckBox;
		                ultraGrid1.DisplayLayout.Bands[0].Columns["_A14"].Style = ColumnStyle.CheckBox;
		                ultraGrid1.DisplayLayout.Bands[0].Columns["_A15"].Style = ColumnStyle.CheckBox;
		                ultraGrid1.DisplayLayout.Bands[0].Columns["_UTENTE_PRIMARIO"].Style = ColumnStyle.CheckBox;
		                ultraGrid1.DisplayLayout.Bands[0].Columns["_FILTRO_SU_AREE"].Style = ColumnStyle.CheckBox;
		                ultraGrid1.DisplayLayout.Bands[0].Columns["_AIUTO_VOCALE"].Style = ColumnStyle.CheckBox;
		                ultraGrid1.DisplayLayout.Bands[0].Columns["_REMOTO"].Style = ColumnStyle.CheckBox;
		                ultraGrid1.DisplayLayout.Bands[0].Columns["_RONDA"].Style = ColumnStyle.CheckBox;
		                // The timer and menu columns get the same drop-down lists as in the other
		                // models.
		                ultraGrid1.DisplayLayout.Bands[0].Columns["_TIMER"].Style = ColumnStyle.DropDownList;
		                ultraGrid1.DisplayLayout.Bands[0].Columns["_TIMER"].ValueList = (IValueList) GetTimer();
		                ultraGrid1.DisplayLayout.Bands[0].Columns["_MENU"].Style = ColumnStyle.DropDownList;
		                ultraGrid1.DisplayLayout.Bands[0].Columns["_MENU"].ValueList = (IValueList) GetMenu();
		                ultraGrid1.DisplayLayout.Bands[0].Columns["_MENU_GEST_ALLARMI"].Style = ColumnStyle.CheckBox;
		                ultraGrid1.DisplayLayout.Bands[0].Columns["_MENU_INSERIMENTI"].Style = ColumnStyle.CheckBox;
		                ultraGrid1.DisplayLayout.Bands[0].Columns["_MENU_FUNZ_VOCALI"].Style = ColumnStyle.CheckBox;
		                ultraGrid1.DisplayLayout.Bands[0].Columns["_MENU_ATTIVAZIONI"].Style = ColumnStyle.CheckBox;
		                ultraGrid1.DisplayLayout.Bands[0].Columns["_MENU_VISUALIZZAZ"].Style = ColumnStyle.CheckBox;
		                ultraGrid1.DisplayLayout.Bands[0].Columns["_MENU_CONTR_USCITE"].Style = ColumnStyle.CheckBox;
		                ultraGrid1.DisplayLayout.Bands[0].Columns["_MENU_DATA_ORA"].Style = ColumnStyle.CheckBox;
		                ultraGrid1.DisplayLayout.Bands[0].Columns["_MENU_IMP_TAST"].Style = ColumnStyle.CheckBox;
		                ultraGrid1.DisplayLayout.Bands[0].Columns["_MENU_CAMBIO_PIN"].Style = ColumnStyle.CheckBox;
		                ultraGrid1.DisplayLayout.Bands[0].Columns["_MENU_NUM_TELEFONO"].Style = ColumnStyle.CheckBox;
		                ultraGrid1.DisplayLayout.Bands[0].Columns["_RICH_TELEASS"].Style = ColumnStyle.CheckBox;
		                ultraGrid1.DisplayLayout.Bands[0].Columns["_RICH_STRAORD"].Style = ColumnStyle.CheckBox;
		                ultraGrid1.DisplayLayout.Bands[0].Columns["_MENU_TERMOSTATO"].Style = ColumnStyle.CheckBox;
		                // Captions for the number and description columns, from the same
		                // identifiers used by the other branches.
		                ultraGrid1.DisplayLayout.Bands[0].Columns["_NUMERO"].Header.Caption =
		                    StringheFunct.CercaStringa(9189, _datiglob.StringheGlobali);
		                ultraGrid1.DisplayLayout.Bands[0].Columns["_DESCRIZIONE"].Header.Caption =
		                    StringheFunct.CercaStringa(9005, _datiglob.StringheGlobali);
		                // This branch reaches the description column through the band key RIGHE
		                // rather than index 0. That relies on the data source band having been
		                // named RIGHE at the start of the method, and it sets the same
		                // 16-character limit as the other branches.
		                ultraGrid1.DisplayLayout.Bands["RIGHE"].Columns["_DESCRIZIONE"].MaxLength = 16;
		                ultraGrid1.DisplayLayout.Bands[0].Columns["_TIMER"].Header.Caption =
		                    StringheFunct.CercaStringa(9001, _datiglob.StringheGlobali, 107);
		                // The number column gets the same LightSteelBlue tint as in the other
		                // models.
		                ultraGrid1.DisplayLayout.Bands[0].Columns["_NUMERO"].CellAppearance.BackColor =
		                    Color.LightSteelBlue;
		                break;
		        }
		        // Called after the switch on every path, once the columns and groups for the
		        // chosen model exist.
		        RidimensionaColonneCodici30();
		        // Replaces the grid's draw filter with a new HeaderDrawCodici30 built from the
		        // same _datiglob, _ram and _Cliente.Modello used above, so it receives the model
		        // that chose the column layout. It is set on every call, including when no branch
		        // ran.
		        ultraGrid1.DrawFilter =
		            (IUIElementDrawFilter) new HeaderDrawCodici30(_datiglob, _ram, _Cliente.Modello);
		    }
		}
	}
