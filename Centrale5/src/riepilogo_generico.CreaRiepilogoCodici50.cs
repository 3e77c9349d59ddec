/*
 * Builds the codes summary grid from the data in _ram, with a column layout chosen by
 * _Cliente.Modello. For the matched model it declares the columns on ultraDataSource1, then adds
 * one row per code index from 0 to general.MAX_NUM_CODICI - 1, with the row values given in the
 * same order as the columns. Each row is unpacked from bit fields: area bits, option bits,
 * fourteen menu enable bits, and one bit per code in _ram.User_Code_Enable. The grid's band is
 * then split into five header groups, the columns are styled as check boxes or value-list cells,
 * and captions come from the global string table. After the switch, the column sizing method runs
 * and a header draw filter is attached, whatever the model.
 */
using System;
using System.Drawing;
using System.ComponentModel;
using System.Windows.Forms;
using Microsoft.VisualBasic;
using myLib;
using Infragistics.Win.UltraWinGrid;
using Infragistics.Win.UltraWinTabControl;
using Infragistics.Win;
using Infragistics.Win.UltraWinEditors;
using System.Data.OleDb;
using System.Net.Sockets;
using System.IO.Compression;

namespace Centrale5
{
	public partial class riepilogo_generico : System.Windows.Forms.Form
    {
        /// <summary>
        /// Reads only _Cliente.Modello, _ram, _datiglob and general, and writes ultraDataSource1
        /// and the layout of ultraGrid1. Each of the four cases runs the same steps in the same
        /// order: add data source columns, fill rows, group the grid columns, style and caption
        /// them, and decide whether the enable column is visible. When the model matches none of
        /// the cases, the rows are still cleared and the band key is still set, but no columns or
        /// rows are added before the sizing and draw filter steps run.
        /// </summary>
        private void CreaRiepilogoCodici50()
        {
            // There is one group variable for each header group. Only the chosen case assigns
            // them, and they are used only to add columns right after each group is created.
            UltraGridGroup grpini = null;
            UltraGridGroup grparee = null;
            UltraGridGroup grpopz = null;
            UltraGridGroup grpabil = null;
            UltraGridGroup grptimer = null;
			// Emptying the rows first means the loop below leaves exactly general.MAX_NUM_CODICI
			// rows, one for each code, rather than adding them after rows left from an earlier
			// fill.
			ultraDataSource1.Rows.Clear();
			// This key is also used by name in the GALVARIO layout to set the description length,
			// so it has to stay "RIGHE".
			ultraDataSource1.Band.Key = "RIGHE";
			// This is set to the grid's first band only once the data source columns and rows
			// exist, so the group calls below work on the band that holds those columns.
			UltraGridBand band;
			// Holds the menu choice for the code being read. It is declared once, outside every
			// loop, and each iteration reassigns it through the three bit tests before it is
			// written into the row.
			byte opz_menu = 0;
			// Holds the enable bit of the code being read. It always goes in as the last value of
			// the row, into _USER_CODE_ENABLE.
			bool bTempDis = false;
			// The four cases differ only in how many area columns they add: 5 for Modello505 and
			// Modello515, 10 for Modello1050 and 15 for Modello10100. The 505 and 515 cases build
			// the same layout. The option, timer, enable and user enable columns are the same in
			// all four.
			switch (_Cliente.Modello)
			{
				// Builds 30 columns: number, description, _A1 to _A5, seven options, timer,
				// fourteen menu enable flags and the user enable flag.
				case (int)VERS.Modello505:
					// _NUMERO is made read-only because its value comes from the loop index (i +
					// 1) and not from any field in _ram.Codici.
					ultraDataSource1.Band.Columns.Add("_NUMERO").ReadOnly = Infragistics.Win.DefaultableBoolean.True;
					// Rows.Add below supplies values by position, so the order of these Add calls
					// is the contract. Moving, adding or removing a column here needs the same
					// change at the same place in the Rows.Add argument list.
					ultraDataSource1.Band.Columns.Add("_DESCRIZIONE");
					// _A1 to _A5 receive bits 0 to 4 of _ram.Codici[i].aree. Column _Ak always
					// shows bit k - 1.
					ultraDataSource1.Band.Columns.Add("_A1");
					ultraDataSource1.Band.Columns.Add("_A2");
					ultraDataSource1.Band.Columns.Add("_A3");
					ultraDataSource1.Band.Columns.Add("_A4");
					ultraDataSource1.Band.Columns.Add("_A5");
					// These seven option columns, from _UTENTE_PRIMARIO to _FISSO, take their
					// values from bits of opzioni.byte_opzioni, except _MENU, which takes the
					// derived opz_menu value.
					ultraDataSource1.Band.Columns.Add("_UTENTE_PRIMARIO");
					ultraDataSource1.Band.Columns.Add("_FILTRO_SU_AREE");
					ultraDataSource1.Band.Columns.Add("_MENU");
					ultraDataSource1.Band.Columns.Add("_AIUTO_VOCALE");
					ultraDataSource1.Band.Columns.Add("_REMOTO");
					ultraDataSource1.Band.Columns.Add("_RONDA");
					ultraDataSource1.Band.Columns.Add("_FISSO");
					// _TIMER gets the raw _ram.Codici[i].timer value, not a bit, which is why it
					// is later given a value list instead of a check box.
					ultraDataSource1.Band.Columns.Add("_TIMER");
					// The fourteen columns from _MENU_GEST_ALLARMI to _RICH_TELEASS_NEXUS map bits
					// 0 to 13 of menu_abilitati in this order. For example, bit 10 lands in
					// _RICH_TELEASS.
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
					ultraDataSource1.Band.Columns.Add("_RICH_TELEASS_NEXUS");
					// Added last so that it lines up with bTempDis, the last argument of every
					// Rows.Add call.
					ultraDataSource1.Band.Columns.Add("_USER_CODE_ENABLE");
					// The loop runs once per code index. The row for index i shows number i + 1,
					// so row "1" is index 0.
					for (byte i = 0; i < general.MAX_NUM_CODICI; i++)
					{
						// Each byte of User_Code_Enable holds the flags of eight consecutive
						// codes. For i = 10, the byte is 10 / 8 = 1 and the bit is 10 % 8 = 2, so
						// the flag shown in row "11" is bit 2 of byte 1.
						bTempDis = general.IsBitSet(_ram.User_Code_Enable[i / 8], Convert.ToByte(i % 8));
						// The three tests turn the MENU_UTENTE and MENU_TESTO bits into one value
						// for the _MENU column: neither set gives 0.
						if (!general.IsBitSet(_ram.Codici[i].opzioni.byte_opzioni, general.CODICI_OPZ_MENU_UTENTE) && !general.IsBitSet(_ram.Codici[i].opzioni.byte_opzioni, general.CODICI_OPZ_MENU_TESTO)) opz_menu = 0;
						// Only MENU_TESTO set, with MENU_UTENTE clear, gives 1.
						if (!general.IsBitSet(_ram.Codici[i].opzioni.byte_opzioni, general.CODICI_OPZ_MENU_UTENTE) && general.IsBitSet(_ram.Codici[i].opzioni.byte_opzioni, general.CODICI_OPZ_MENU_TESTO)) opz_menu = 1;
						// Only MENU_UTENTE set, with MENU_TESTO clear, gives 2. For example, a
						// byte_opzioni with the MENU_UTENTE bit on and the MENU_TESTO bit off
						// stores 2 in the row.
						if (general.IsBitSet(_ram.Codici[i].opzioni.byte_opzioni, general.CODICI_OPZ_MENU_UTENTE) && !general.IsBitSet(_ram.Codici[i].opzioni.byte_opzioni, general.CODICI_OPZ_MENU_TESTO)) opz_menu = 2;

						// This passes 30 values in column order: the number as a string (i + 1 is
						// computed as int, so index 0 gives "1"), the description, five area bits,
						// seven option values, the timer, fourteen menu bits and bTempDis.
						ultraDataSource1.Rows.Add(Convert.ToString(i+1),
													_ram.Descrizioni.codici[i].descrizione,
													general.IsBitSet16(_ram.Codici[i].aree, 0),
													general.IsBitSet16(_ram.Codici[i].aree, 1),
													general.IsBitSet16(_ram.Codici[i].aree, 2),
													general.IsBitSet16(_ram.Codici[i].aree, 3),
													general.IsBitSet16(_ram.Codici[i].aree, 4),
													general.IsBitSet(_ram.Codici[i].opzioni.byte_opzioni, general.CODICI_OPZ_UTENTE_PRIMARIO),
													general.IsBitSet(_ram.Codici[i].opzioni.byte_opzioni, general.CODICI_OPZ_FILTRO_CON_AREE),
													opz_menu,
													general.IsBitSet(_ram.Codici[i].opzioni.byte_opzioni, general.CODICI_OPZ_VOICE_ON),
													general.IsBitSet(_ram.Codici[i].opzioni.byte_opzioni, general.CODICI_OPZ_REMOTO),
													general.IsBitSet16(_ram.Codici[i].opzioni.byte_opzioni, general.CODICI_OPZ_RONDA),
													general.IsBitSet16(_ram.Codici[i].opzioni.byte_opzioni, general.CODICI_OPZ_FISSO),
													_ram.Codici[i].timer,
													general.IsBitSet16(_ram.Codici[i].menu_abilitati, 0),
													general.IsBitSet16(_ram.Codici[i].menu_abilitati, 1),
													general.IsBitSet16(_ram.Codici[i].menu_abilitati, 2),
													general.IsBitSet16(_ram.Codici[i].menu_abilitati, 3),
													general.IsBitSet16(_ram.Codici[i].menu_abilitati, 4),
													general.IsBitSet16(_ram.Codici[i].menu_abilitati, 5),
													general.IsBitSet16(_ram.Codici[i].menu_abilitati, 6),
													general.IsBitSet16(_ram.Codici[i].menu_abilitati, 7),
													general.IsBitSet16(_ram.Codici[i].menu_abilitati, 8),
													general.IsBitSet16(_ram.Codici[i].menu_abilitati, 9),
													general.IsBitSet16(_ram.Codici[i].menu_abilitati, 10),
													general.IsBitSet16(_ram.Codici[i].menu_abilitati, 11),
													general.IsBitSet16(_ram.Codici[i].menu_abilitati, 12),
													general.IsBitSet16(_ram.Codici[i].menu_abilitati, 13),
                                                    bTempDis
													);
					}
					// This allows up to ten lines of text in each column header, so long
					// translated captions can wrap rather than widen the columns.
					ultraGrid1.DisplayLayout.Bands[0].ColHeaderLines = 10;
					// Bands[0] is the grid band that receives the data source columns above. The
					// column lookups by key below depend on that.
					band = ultraGrid1.DisplayLayout.Bands[0];
                    // The "ini" group has an empty caption and holds the number and the
                    // description, so those two columns come first, under a blank group header.
                    grpini = band.Groups.Add("ini", "");
                    // Grid columns are found by the same keys given to ultraDataSource1 above, so
                    // a renamed data source column must be renamed here and in the style lines
                    // too.
                    grpini.Columns.Add(ultraGrid1.DisplayLayout.Bands[0].Columns["_NUMERO"]);
                    grpini.Columns.Add(ultraGrid1.DisplayLayout.Bands[0].Columns["_DESCRIZIONE"]);
                    // The group caption is taken from _datiglob.StringheGlobali through
                    // CercaStringa. The group key "aree" stays fixed whatever the language of the
                    // caption.
                    grparee = band.Groups.Add("aree", myLib.StringheFunct.CercaStringa(9001, _datiglob.StringheGlobali, 101, true));   //"area"
                    grparee.Columns.Add(ultraGrid1.DisplayLayout.Bands[0].Columns["_A1"]);
                    grparee.Columns.Add(ultraGrid1.DisplayLayout.Bands[0].Columns["_A2"]);
                    grparee.Columns.Add(ultraGrid1.DisplayLayout.Bands[0].Columns["_A3"]);
                    grparee.Columns.Add(ultraGrid1.DisplayLayout.Bands[0].Columns["_A4"]);
                    grparee.Columns.Add(ultraGrid1.DisplayLayout.Bands[0].Columns["_A5"]);
                    // The options group gathers the seven option columns in the same order as they
                    // were declared.
                    grpopz = band.Groups.Add("opzioni", myLib.StringheFunct.CercaStringa(9045, _datiglob.StringheGlobali, 0, true));   //"opzioni";
                    grpopz.Columns.Add(ultraGrid1.DisplayLayout.Bands[0].Columns["_UTENTE_PRIMARIO"]);
                    grpopz.Columns.Add(ultraGrid1.DisplayLayout.Bands[0].Columns["_FILTRO_SU_AREE"]);
                    // _MENU sits among the check box options but holds 0, 1 or 2. It is styled as
                    // an edit cell with a value list further down.
                    grpopz.Columns.Add(ultraGrid1.DisplayLayout.Bands[0].Columns["_MENU"]);
                    grpopz.Columns.Add(ultraGrid1.DisplayLayout.Bands[0].Columns["_AIUTO_VOCALE"]);
                    grpopz.Columns.Add(ultraGrid1.DisplayLayout.Bands[0].Columns["_REMOTO"]);
                    grpopz.Columns.Add(ultraGrid1.DisplayLayout.Bands[0].Columns["_RONDA"]);
                    grpopz.Columns.Add(ultraGrid1.DisplayLayout.Bands[0].Columns["_FISSO"]);
                    // The timer group has an empty caption. The readable caption is put on the
                    // _TIMER column header itself below.
                    grptimer = band.Groups.Add("timer", "");
                    grptimer.Columns.Add(ultraGrid1.DisplayLayout.Bands[0].Columns["_TIMER"]);
                    // The "abilitazioni" group holds the fourteen menu enable columns plus
                    // _USER_CODE_ENABLE, 15 columns in all.
                    grpabil = band.Groups.Add("abilitazioni", myLib.StringheFunct.CercaStringa(9057, _datiglob.StringheGlobali, 0, true));   //"abilitazioni";
                    grpabil.Columns.Add(ultraGrid1.DisplayLayout.Bands[0].Columns["_MENU_GEST_ALLARMI"]);
                    grpabil.Columns.Add(ultraGrid1.DisplayLayout.Bands[0].Columns["_MENU_INSERIMENTI"]);
                    grpabil.Columns.Add(ultraGrid1.DisplayLayout.Bands[0].Columns["_MENU_FUNZ_VOCALI"]);
                    grpabil.Columns.Add(ultraGrid1.DisplayLayout.Bands[0].Columns["_MENU_ATTIVAZIONI"]);
                    grpabil.Columns.Add(ultraGrid1.DisplayLayout.Bands[0].Columns["_MENU_VISUALIZZAZ"]);
                    grpabil.Columns.Add(ultraGrid1.DisplayLayout.Bands[0].Columns["_MENU_CONTR_USCITE"]);
                    grpabil.Columns.Add(ultraGrid1.DisplayLayout.Bands[0].Columns["_MENU_DATA_ORA"]);
                    grpabil.Columns.Add(ultraGrid1.DisplayLayout.Bands[0].Columns["_MENU_IMP_TAST"]);
                    grpabil.Columns.Add(ultraGrid1.DisplayLayout.Bands[0].Columns["_MENU_CAMBIO_PIN"]);
                    grpabil.Columns.Add(ultraGrid1.DisplayLayout.Bands[0].Columns["_MENU_NUM_TELEFONO"]);
                    grpabil.Columns.Add(ultraGrid1.DisplayLayout.Bands[0].Columns["_RICH_TELEASS"]);
                    grpabil.Columns.Add(ultraGrid1.DisplayLayout.Bands[0].Columns["_RICH_STRAORD"]);
                    grpabil.Columns.Add(ultraGrid1.DisplayLayout.Bands[0].Columns["_MENU_TERMOSTATO"]);
                    grpabil.Columns.Add(ultraGrid1.DisplayLayout.Bands[0].Columns["_RICH_TELEASS_NEXUS"]);
                    // The user enable column joins the group in every case. Only its Hidden flag,
                    // set at the end of the case, depends on general.AUTH_GALVARIO.
                    grpabil.Columns.Add(ultraGrid1.DisplayLayout.Bands[0].Columns["_USER_CODE_ENABLE"]);

					// Limits descriptions typed into the grid to 16 characters.
					ultraGrid1.DisplayLayout.Bands[0].Columns["_DESCRIZIONE"].MaxLength = 16;
					// Every column filled by a bit test is shown as a check box. Here that covers
					// the five area columns.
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
					ultraGrid1.DisplayLayout.Bands[0].Columns["_FISSO"].Style = ColumnStyle.CheckBox;
					// _TIMER is an edit cell instead of a check box because it holds a number.
					ultraGrid1.DisplayLayout.Bands[0].Columns["_TIMER"].Style = ColumnStyle.Edit;
					// The value list from GetTimer is attached so the stored timer value is shown
					// and picked through that list's entries.
					ultraGrid1.DisplayLayout.Bands[0].Columns["_TIMER"].ValueList = (Infragistics.Win.IValueList)GetTimer();
					// _MENU is handled like _TIMER: an edit cell whose values, 0, 1 or 2 from
					// opz_menu, are matched against a list.
					ultraGrid1.DisplayLayout.Bands[0].Columns["_MENU"].Style = ColumnStyle.Edit;
					// The entries of GetMenu's list are what the user sees in place of the stored
					// 0, 1 or 2.
					ultraGrid1.DisplayLayout.Bands[0].Columns["_MENU"].ValueList = (Infragistics.Win.IValueList)GetMenu();
					// All fourteen menu enable columns, and the user enable column after them, are
					// shown as check boxes.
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
					ultraGrid1.DisplayLayout.Bands[0].Columns["_RICH_TELEASS_NEXUS"].Style = ColumnStyle.CheckBox;
					ultraGrid1.DisplayLayout.Bands[0].Columns["_USER_CODE_ENABLE"].Style = ColumnStyle.CheckBox;

					ultraGrid1.DisplayLayout.Bands[0].Columns["_DESCRIZIONE"].MaxLength = 16;
					// Only _NUMERO, _DESCRIZIONE and _TIMER get a caption from the string table in
					// this step. The group captions were set when the groups were created.
					ultraGrid1.DisplayLayout.Bands[0].Columns["_NUMERO"].Header.Caption = myLib.StringheFunct.CercaStringa(9189, _datiglob.StringheGlobali, 0, true);
					ultraGrid1.DisplayLayout.Bands[0].Columns["_DESCRIZIONE"].Header.Caption = myLib.StringheFunct.CercaStringa(9005, _datiglob.StringheGlobali, 0, true);
					// Lookup key 9001 is used with 107 here and with 101 for the "aree" group, so
					// the third argument picks a different entry under the same key.
					ultraGrid1.DisplayLayout.Bands[0].Columns["_TIMER"].Header.Caption = myLib.StringheFunct.CercaStringa(9001, _datiglob.StringheGlobali, 107, true);  //Centrale.TIMER
					// Colours the cells of the read-only number column so they stand apart from
					// the editable cells.
					ultraGrid1.DisplayLayout.Bands[0].Columns["_NUMERO"].CellAppearance.BackColor = System.Drawing.Color.LightSteelBlue;
					// The column is still created and filled for every code, only hidden. Row
					// values keep the same positions whether or not general.AUTH_GALVARIO is set.
					if (!general.AUTH_GALVARIO) ultraGrid1.DisplayLayout.Bands[0].Columns["_USER_CODE_ENABLE"].Hidden = true;
					// The code after the switch, sizing and draw filter, runs for this model too.
					break;
				// This produces the same 30 columns, rows and groups as the Modello505 case, with
				// the same five area columns.
				case (int)VERS.Modello515:
					// _NUMERO is read-only here as well, since row numbers come from the loop
					// index.
					ultraDataSource1.Band.Columns.Add("_NUMERO").ReadOnly = Infragistics.Win.DefaultableBoolean.True;
					ultraDataSource1.Band.Columns.Add("_DESCRIZIONE");
					// There are five area columns, fed by bits 0 to 4 of aree in the loop below.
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
					ultraDataSource1.Band.Columns.Add("_FISSO");
					ultraDataSource1.Band.Columns.Add("_TIMER");
					// These are the fourteen menu enable columns, in the same order as bits 0 to
					// 13 of menu_abilitati.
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
					ultraDataSource1.Band.Columns.Add("_RICH_TELEASS_NEXUS");
					// This must stay the last column, because bTempDis is the last argument of
					// Rows.Add.
					ultraDataSource1.Band.Columns.Add("_USER_CODE_ENABLE");
					// The loop adds one row per code, from index 0 up to general.MAX_NUM_CODICI -
					// 1.
					for (byte i = 0; i < general.MAX_NUM_CODICI; i++)
					{
						// The byte index is i / 8 and the bit index is i % 8. For example, i = 7
						// reads bit 7 of byte 0, and i = 8 reads bit 0 of byte 1.
						bTempDis = general.IsBitSet(_ram.User_Code_Enable[i / 8], Convert.ToByte(i % 8));
						// Together the three tests cover the combinations in which at most one of
						// the two menu bits is set: neither gives 0, MENU_TESTO alone gives 1,
						// MENU_UTENTE alone gives 2.
						if (!general.IsBitSet(_ram.Codici[i].opzioni.byte_opzioni, general.CODICI_OPZ_MENU_UTENTE) && !general.IsBitSet(_ram.Codici[i].opzioni.byte_opzioni, general.CODICI_OPZ_MENU_TESTO)) opz_menu = 0;
						if (!general.IsBitSet(_ram.Codici[i].opzioni.byte_opzioni, general.CODICI_OPZ_MENU_UTENTE) && general.IsBitSet(_ram.Codici[i].opzioni.byte_opzioni, general.CODICI_OPZ_MENU_TESTO)) opz_menu = 1;
						if (general.IsBitSet(_ram.Codici[i].opzioni.byte_opzioni, general.CODICI_OPZ_MENU_UTENTE) && !general.IsBitSet(_ram.Codici[i].opzioni.byte_opzioni, general.CODICI_OPZ_MENU_TESTO)) opz_menu = 2;

						// This passes 30 values by position. RONDA and FISSO are read with
						// IsBitSet16 in this case, as in Modello505.
						ultraDataSource1.Rows.Add(Convert.ToString(i+1),
													_ram.Descrizioni.codici[i].descrizione,
													general.IsBitSet16(_ram.Codici[i].aree, 0),
													general.IsBitSet16(_ram.Codici[i].aree, 1),
													general.IsBitSet16(_ram.Codici[i].aree, 2),
													general.IsBitSet16(_ram.Codici[i].aree, 3),
													general.IsBitSet16(_ram.Codici[i].aree, 4),
													general.IsBitSet(_ram.Codici[i].opzioni.byte_opzioni, general.CODICI_OPZ_UTENTE_PRIMARIO),
													general.IsBitSet(_ram.Codici[i].opzioni.byte_opzioni, general.CODICI_OPZ_FILTRO_CON_AREE),
													opz_menu,
													general.IsBitSet(_ram.Codici[i].opzioni.byte_opzioni, general.CODICI_OPZ_VOICE_ON),
													general.IsBitSet(_ram.Codici[i].opzioni.byte_opzioni, general.CODICI_OPZ_REMOTO),
													general.IsBitSet16(_ram.Codici[i].opzioni.byte_opzioni, general.CODICI_OPZ_RONDA),
													general.IsBitSet16(_ram.Codici[i].opzioni.byte_opzioni, general.CODICI_OPZ_FISSO),
													_ram.Codici[i].timer,
													general.IsBitSet16(_ram.Codici[i].menu_abilitati, 0),
													general.IsBitSet16(_ram.Codici[i].menu_abilitati, 1),
													general.IsBitSet16(_ram.Codici[i].menu_abilitati, 2),
													general.IsBitSet16(_ram.Codici[i].menu_abilitati, 3),
													general.IsBitSet16(_ram.Codici[i].menu_abilitati, 4),
													general.IsBitSet16(_ram.Codici[i].menu_abilitati, 5),
													general.IsBitSet16(_ram.Codici[i].menu_abilitati, 6),
													general.IsBitSet16(_ram.Codici[i].menu_abilitati, 7),
													general.IsBitSet16(_ram.Codici[i].menu_abilitati, 8),
													general.IsBitSet16(_ram.Codici[i].menu_abilitati, 9),
													general.IsBitSet16(_ram.Codici[i].menu_abilitati, 10),
													general.IsBitSet16(_ram.Codici[i].menu_abilitati, 11),
													general.IsBitSet16(_ram.Codici[i].menu_abilitati, 12),
													general.IsBitSet16(_ram.Codici[i].menu_abilitati, 13),
													bTempDis
													);
					}
					// This allows the same ten header lines as in the other models.
					ultraGrid1.DisplayLayout.Bands[0].ColHeaderLines = 10;
					band = ultraGrid1.DisplayLayout.Bands[0];
                    // mostro tutti i campi
                    grpini = band.Groups.Add("ini", "");
                    // The column keys must match those added to ultraDataSource1 in this case.
                    grpini.Columns.Add(ultraGrid1.DisplayLayout.Bands[0].Columns["_NUMERO"]);
                    grpini.Columns.Add(ultraGrid1.DisplayLayout.Bands[0].Columns["_DESCRIZIONE"]);
                    // The area group caption comes from the same string table entry as in every
                    // other model.
                    grparee = band.Groups.Add("aree", myLib.StringheFunct.CercaStringa(9001, _datiglob.StringheGlobali, 101, true));
                    grparee.Columns.Add(ultraGrid1.DisplayLayout.Bands[0].Columns["_A1"]);
                    grparee.Columns.Add(ultraGrid1.DisplayLayout.Bands[0].Columns["_A2"]);
                    grparee.Columns.Add(ultraGrid1.DisplayLayout.Bands[0].Columns["_A3"]);
                    grparee.Columns.Add(ultraGrid1.DisplayLayout.Bands[0].Columns["_A4"]);
                    grparee.Columns.Add(ultraGrid1.DisplayLayout.Bands[0].Columns["_A5"]);
                    grpopz = band.Groups.Add("opzioni", myLib.StringheFunct.CercaStringa(9045, _datiglob.StringheGlobali, 0, true));   //"opzioni";
                    grpopz.Columns.Add(ultraGrid1.DisplayLayout.Bands[0].Columns["_UTENTE_PRIMARIO"]);
                    grpopz.Columns.Add(ultraGrid1.DisplayLayout.Bands[0].Columns["_FILTRO_SU_AREE"]);
                    grpopz.Columns.Add(ultraGrid1.DisplayLayout.Bands[0].Columns["_MENU"]);
                    grpopz.Columns.Add(ultraGrid1.DisplayLayout.Bands[0].Columns["_AIUTO_VOCALE"]);
                    grpopz.Columns.Add(ultraGrid1.DisplayLayout.Bands[0].Columns["_REMOTO"]);
                    grpopz.Columns.Add(ultraGrid1.DisplayLayout.Bands[0].Columns["_RONDA"]);
                    grpopz.Columns.Add(ultraGrid1.DisplayLayout.Bands[0].Columns["_FISSO"]);
                    // The timer group holds only _TIMER.
                    grptimer = band.Groups.Add("timer", "");
                    grptimer.Columns.Add(ultraGrid1.DisplayLayout.Bands[0].Columns["_TIMER"]);
                    // This group holds fifteen columns: the fourteen menu enable flags and the
                    // user enable flag.
                    grpabil = band.Groups.Add("abilitazioni", myLib.StringheFunct.CercaStringa(9057, _datiglob.StringheGlobali, 0, true));   //"abilitazioni";
                    grpabil.Columns.Add(ultraGrid1.DisplayLayout.Bands[0].Columns["_MENU_GEST_ALLARMI"]);
                    grpabil.Columns.Add(ultraGrid1.DisplayLayout.Bands[0].Columns["_MENU_INSERIMENTI"]);
                    grpabil.Columns.Add(ultraGrid1.DisplayLayout.Bands[0].Columns["_MENU_FUNZ_VOCALI"]);
                    grpabil.Columns.Add(ultraGrid1.DisplayLayout.Bands[0].Columns["_MENU_ATTIVAZIONI"]);
                    grpabil.Columns.Add(ultraGrid1.DisplayLayout.Bands[0].Columns["_MENU_VISUALIZZAZ"]);
                    grpabil.Columns.Add(ultraGrid1.DisplayLayout.Bands[0].Columns["_MENU_CONTR_USCITE"]);
                    grpabil.Columns.Add(ultraGrid1.DisplayLayout.Bands[0].Columns["_MENU_DATA_ORA"]);
                    grpabil.Columns.Add(ultraGrid1.DisplayLayout.Bands[0].Columns["_MENU_IMP_TAST"]);
                    grpabil.Columns.Add(ultraGrid1.DisplayLayout.Bands[0].Columns["_MENU_CAMBIO_PIN"]);
                    grpabil.Columns.Add(ultraGrid1.DisplayLayout.Bands[0].Columns["_MENU_NUM_TELEFONO"]);
                    grpabil.Columns.Add(ultraGrid1.DisplayLayout.Bands[0].Columns["_RICH_TELEASS"]);
                    grpabil.Columns.Add(ultraGrid1.DisplayLayout.Bands[0].Columns["_RICH_STRAORD"]);
                    grpabil.Columns.Add(ultraGrid1.DisplayLayout.Bands[0].Columns["_MENU_TERMOSTATO"]);
                    grpabil.Columns.Add(ultraGrid1.DisplayLayout.Bands[0].Columns["_RICH_TELEASS_NEXUS"]);
                    // This column is in the group even when it ends up hidden.
                    grpabil.Columns.Add(ultraGrid1.DisplayLayout.Bands[0].Columns["_USER_CODE_ENABLE"]);

					// Limits descriptions typed in the grid to 16 characters.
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
					ultraGrid1.DisplayLayout.Bands[0].Columns["_FISSO"].Style = ColumnStyle.CheckBox;
					// The timer is edited through the list from GetTimer instead of as a check
					// box.
					ultraGrid1.DisplayLayout.Bands[0].Columns["_TIMER"].Style = ColumnStyle.Edit;
					ultraGrid1.DisplayLayout.Bands[0].Columns["_TIMER"].ValueList = (Infragistics.Win.IValueList)GetTimer();
					// The stored menu value, 0 to 2, is shown through the list from GetMenu.
					ultraGrid1.DisplayLayout.Bands[0].Columns["_MENU"].Style = ColumnStyle.Edit;
					ultraGrid1.DisplayLayout.Bands[0].Columns["_MENU"].ValueList = (Infragistics.Win.IValueList)GetMenu();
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
					ultraGrid1.DisplayLayout.Bands[0].Columns["_RICH_TELEASS_NEXUS"].Style = ColumnStyle.CheckBox;
					ultraGrid1.DisplayLayout.Bands[0].Columns["_USER_CODE_ENABLE"].Style = ColumnStyle.CheckBox;

					ultraGrid1.DisplayLayout.Bands[0].Columns["_DESCRIZIONE"].MaxLength = 16;
                    // Captions are looked up in _datiglob.StringheGlobali, so they follow whatever
                    // texts that table holds.
                    ultraGrid1.DisplayLayout.Bands[0].Columns["_NUMERO"].Header.Caption = myLib.StringheFunct.CercaStringa(9189, _datiglob.StringheGlobali, 0, true);
					ultraGrid1.DisplayLayout.Bands[0].Columns["_DESCRIZIONE"].Header.Caption = myLib.StringheFunct.CercaStringa(9005, _datiglob.StringheGlobali, 0, true);
					ultraGrid1.DisplayLayout.Bands[0].Columns["_TIMER"].Header.Caption = myLib.StringheFunct.CercaStringa(9001, _datiglob.StringheGlobali, 107, true);  //Centrale.TIMER
					// This uses the same read-only colour as in the other models.
					ultraGrid1.DisplayLayout.Bands[0].Columns["_NUMERO"].CellAppearance.BackColor = System.Drawing.Color.LightSteelBlue;
					// Hidden, not left out: the enable flag stays the last value of every row, so
					// the positional order does not depend on general.AUTH_GALVARIO.
					if (!general.AUTH_GALVARIO) ultraGrid1.DisplayLayout.Bands[0].Columns["_USER_CODE_ENABLE"].Hidden = true;
					// The code after the switch still runs.
					break;
				// This case differs from the 5-area layout only by the extra columns _A6 to _A10,
				// for 35 columns and 35 row values.
				case (int)VERS.Modello1050:
					// The number column is read-only here too.
					ultraDataSource1.Band.Columns.Add("_NUMERO").ReadOnly = Infragistics.Win.DefaultableBoolean.True;
					ultraDataSource1.Band.Columns.Add("_DESCRIZIONE");
					ultraDataSource1.Band.Columns.Add("_A1");
					ultraDataSource1.Band.Columns.Add("_A2");
					ultraDataSource1.Band.Columns.Add("_A3");
					ultraDataSource1.Band.Columns.Add("_A4");
					ultraDataSource1.Band.Columns.Add("_A5");
					// _A6 to _A10 take bits 5 to 9 of aree. For example, _A8 shows bit 7.
					ultraDataSource1.Band.Columns.Add("_A6");
					ultraDataSource1.Band.Columns.Add("_A7");
					ultraDataSource1.Band.Columns.Add("_A8");
					ultraDataSource1.Band.Columns.Add("_A9");
					ultraDataSource1.Band.Columns.Add("_A10");
					// From here on, the columns repeat the 5-area layout in the same order.
					ultraDataSource1.Band.Columns.Add("_UTENTE_PRIMARIO");
					ultraDataSource1.Band.Columns.Add("_FILTRO_SU_AREE");
					ultraDataSource1.Band.Columns.Add("_MENU");
					ultraDataSource1.Band.Columns.Add("_AIUTO_VOCALE");
					ultraDataSource1.Band.Columns.Add("_REMOTO");
					// In this model, RONDA and FISSO are read with IsBitSet, not IsBitSet16.
					ultraDataSource1.Band.Columns.Add("_RONDA");
					ultraDataSource1.Band.Columns.Add("_FISSO");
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
					ultraDataSource1.Band.Columns.Add("_RICH_TELEASS_NEXUS");
					ultraDataSource1.Band.Columns.Add("_USER_CODE_ENABLE");
					// The loop adds one row for each code index.
					for (byte i = 0; i < general.MAX_NUM_CODICI; i++)
					{
						// This picks the code's enable bit from the packed User_Code_Enable bytes,
						// eight codes per byte.
						bTempDis = general.IsBitSet(_ram.User_Code_Enable[i / 8], Convert.ToByte(i % 8));
						// This applies the same three-way mapping of the two menu bits to 0, 1 or
						// 2 as in the other models.
						if (!general.IsBitSet(_ram.Codici[i].opzioni.byte_opzioni, general.CODICI_OPZ_MENU_UTENTE) && !general.IsBitSet(_ram.Codici[i].opzioni.byte_opzioni, general.CODICI_OPZ_MENU_TESTO)) opz_menu = 0;
						if (!general.IsBitSet(_ram.Codici[i].opzioni.byte_opzioni, general.CODICI_OPZ_MENU_UTENTE) && general.IsBitSet(_ram.Codici[i].opzioni.byte_opzioni, general.CODICI_OPZ_MENU_TESTO)) opz_menu = 1;
						if (general.IsBitSet(_ram.Codici[i].opzioni.byte_opzioni, general.CODICI_OPZ_MENU_UTENTE) && !general.IsBitSet(_ram.Codici[i].opzioni.byte_opzioni, general.CODICI_OPZ_MENU_TESTO)) opz_menu = 2;

						// This passes 35 values: number, description, ten area bits, seven
						// options, timer, fourteen menu bits and the enable bit, in column order.
						ultraDataSource1.Rows.Add(Convert.ToString(i+1),
													_ram.Descrizioni.codici[i].descrizione,
													general.IsBitSet16(_ram.Codici[i].aree, 0),
													general.IsBitSet16(_ram.Codici[i].aree, 1),
													general.IsBitSet16(_ram.Codici[i].aree, 2),
													general.IsBitSet16(_ram.Codici[i].aree, 3),
													general.IsBitSet16(_ram.Codici[i].aree, 4),
													general.IsBitSet16(_ram.Codici[i].aree, 5),
													general.IsBitSet16(_ram.Codici[i].aree, 6),
													general.IsBitSet16(_ram.Codici[i].aree, 7),
													general.IsBitSet16(_ram.Codici[i].aree, 8),
													general.IsBitSet16(_ram.Codici[i].aree, 9),
													general.IsBitSet(_ram.Codici[i].opzioni.byte_opzioni, general.CODICI_OPZ_UTENTE_PRIMARIO),
													general.IsBitSet(_ram.Codici[i].opzioni.byte_opzioni, general.CODICI_OPZ_FILTRO_CON_AREE),
													opz_menu,
													general.IsBitSet(_ram.Codici[i].opzioni.byte_opzioni, general.CODICI_OPZ_VOICE_ON),
													general.IsBitSet(_ram.Codici[i].opzioni.byte_opzioni, general.CODICI_OPZ_REMOTO),
													general.IsBitSet(_ram.Codici[i].opzioni.byte_opzioni,general.CODICI_OPZ_RONDA),
													general.IsBitSet(_ram.Codici[i].opzioni.byte_opzioni,general.CODICI_OPZ_FISSO),
													_ram.Codici[i].timer,
													general.IsBitSet16(_ram.Codici[i].menu_abilitati, 0),
													general.IsBitSet16(_ram.Codici[i].menu_abilitati, 1),
													general.IsBitSet16(_ram.Codici[i].menu_abilitati, 2),
													general.IsBitSet16(_ram.Codici[i].menu_abilitati, 3),
													general.IsBitSet16(_ram.Codici[i].menu_abilitati, 4),
													general.IsBitSet16(_ram.Codici[i].menu_abilitati, 5),
													general.IsBitSet16(_ram.Codici[i].menu_abilitati, 6),
													general.IsBitSet16(_ram.Codici[i].menu_abilitati, 7),
													general.IsBitSet16(_ram.Codici[i].menu_abilitati, 8),
													general.IsBitSet16(_ram.Codici[i].menu_abilitati, 9),
													general.IsBitSet16(_ram.Codici[i].menu_abilitati, 10),
													general.IsBitSet16(_ram.Codici[i].menu_abilitati, 11),
													general.IsBitSet16(_ram.Codici[i].menu_abilitati, 12),
													general.IsBitSet16(_ram.Codici[i].menu_abilitati, 13),
													bTempDis
													);
					}
					// This sets ten header lines for wrapped captions.
					ultraGrid1.DisplayLayout.Bands[0].ColHeaderLines = 10;
					band = ultraGrid1.DisplayLayout.Bands[0];
                    // mostro tutti i campi
                    grpini = band.Groups.Add("ini", "");
                    // The number and the description open the layout under the blank "ini" group.
                    grpini.Columns.Add(ultraGrid1.DisplayLayout.Bands[0].Columns["_NUMERO"]);
                    grpini.Columns.Add(ultraGrid1.DisplayLayout.Bands[0].Columns["_DESCRIZIONE"]);
                    // The area group holds ten columns in this model.
                    grparee = band.Groups.Add("aree", myLib.StringheFunct.CercaStringa(9001, _datiglob.StringheGlobali, 101, true));
                    grparee.Columns.Add(ultraGrid1.DisplayLayout.Bands[0].Columns["_A1"]);
                    grparee.Columns.Add(ultraGrid1.DisplayLayout.Bands[0].Columns["_A2"]);
                    grparee.Columns.Add(ultraGrid1.DisplayLayout.Bands[0].Columns["_A3"]);
                    grparee.Columns.Add(ultraGrid1.DisplayLayout.Bands[0].Columns["_A4"]);
                    grparee.Columns.Add(ultraGrid1.DisplayLayout.Bands[0].Columns["_A5"]);
                    // These are the extra area columns for this model, kept in numeric order so
                    // they follow the bit order.
                    grparee.Columns.Add(ultraGrid1.DisplayLayout.Bands[0].Columns["_A6"]);
                    grparee.Columns.Add(ultraGrid1.DisplayLayout.Bands[0].Columns["_A7"]);
                    grparee.Columns.Add(ultraGrid1.DisplayLayout.Bands[0].Columns["_A8"]);
                    grparee.Columns.Add(ultraGrid1.DisplayLayout.Bands[0].Columns["_A9"]);
                    grparee.Columns.Add(ultraGrid1.DisplayLayout.Bands[0].Columns["_A10"]);
                    // The option group is the same as in the 5-area models.
                    grpopz = band.Groups.Add("opzioni", myLib.StringheFunct.CercaStringa(9045, _datiglob.StringheGlobali, 0, true));   //"opzioni";
                    grpopz.Columns.Add(ultraGrid1.DisplayLayout.Bands[0].Columns["_UTENTE_PRIMARIO"]);
                    grpopz.Columns.Add(ultraGrid1.DisplayLayout.Bands[0].Columns["_FILTRO_SU_AREE"]);
                    grpopz.Columns.Add(ultraGrid1.DisplayLayout.Bands[0].Columns["_MENU"]);
                    grpopz.Columns.Add(ultraGrid1.DisplayLayout.Bands[0].Columns["_AIUTO_VOCALE"]);
                    grpopz.Columns.Add(ultraGrid1.DisplayLayout.Bands[0].Columns["_REMOTO"]);
                    grpopz.Columns.Add(ultraGrid1.DisplayLayout.Bands[0].Columns["_RONDA"]);
                    grpopz.Columns.Add(ultraGrid1.DisplayLayout.Bands[0].Columns["_FISSO"]);
                    // The timer group holds the timer column alone.
                    grptimer = band.Groups.Add("timer", "");
                    grptimer.Columns.Add(ultraGrid1.DisplayLayout.Bands[0].Columns["_TIMER"]);
                    // The enable group's caption comes from the string table.
                    grpabil = band.Groups.Add("abilitazioni", myLib.StringheFunct.CercaStringa(9057, _datiglob.StringheGlobali, 0, true));   //"abilitazioni";
                    grpabil.Columns.Add(ultraGrid1.DisplayLayout.Bands[0].Columns["_MENU_GEST_ALLARMI"]);
                    grpabil.Columns.Add(ultraGrid1.DisplayLayout.Bands[0].Columns["_MENU_INSERIMENTI"]);
                    grpabil.Columns.Add(ultraGrid1.DisplayLayout.Bands[0].Columns["_MENU_FUNZ_VOCALI"]);
                    grpabil.Columns.Add(ultraGrid1.DisplayLayout.Bands[0].Columns["_MENU_ATTIVAZIONI"]);
                    grpabil.Columns.Add(ultraGrid1.DisplayLayout.Bands[0].Columns["_MENU_VISUALIZZAZ"]);
                    grpabil.Columns.Add(ultraGrid1.DisplayLayout.Bands[0].Columns["_MENU_CONTR_USCITE"]);
                    grpabil.Columns.Add(ultraGrid1.DisplayLayout.Bands[0].Columns["_MENU_DATA_ORA"]);
                    grpabil.Columns.Add(ultraGrid1.DisplayLayout.Bands[0].Columns["_MENU_IMP_TAST"]);
                    grpabil.Columns.Add(ultraGrid1.DisplayLayout.Bands[0].Columns["_MENU_CAMBIO_PIN"]);
                    grpabil.Columns.Add(ultraGrid1.DisplayLayout.Bands[0].Columns["_MENU_NUM_TELEFONO"]);
                    grpabil.Columns.Add(ultraGrid1.DisplayLayout.Bands[0].Columns["_RICH_TELEASS"]);
                    grpabil.Columns.Add(ultraGrid1.DisplayLayout.Bands[0].Columns["_RICH_STRAORD"]);
                    grpabil.Columns.Add(ultraGrid1.DisplayLayout.Bands[0].Columns["_MENU_TERMOSTATO"]);
                    grpabil.Columns.Add(ultraGrid1.DisplayLayout.Bands[0].Columns["_RICH_TELEASS_NEXUS"]);
                    grpabil.Columns.Add(ultraGrid1.DisplayLayout.Bands[0].Columns["_USER_CODE_ENABLE"]);

					// Limits descriptions typed in the grid to 16 characters.
					ultraGrid1.DisplayLayout.Bands[0].Columns["_DESCRIZIONE"].MaxLength = 16;
					ultraGrid1.DisplayLayout.Bands[0].Columns["_A1"].Style = ColumnStyle.CheckBox;
					ultraGrid1.DisplayLayout.Bands[0].Columns["_A2"].Style = ColumnStyle.CheckBox;
					ultraGrid1.DisplayLayout.Bands[0].Columns["_A3"].Style = ColumnStyle.CheckBox;
					ultraGrid1.DisplayLayout.Bands[0].Columns["_A4"].Style = ColumnStyle.CheckBox;
					ultraGrid1.DisplayLayout.Bands[0].Columns["_A5"].Style = ColumnStyle.CheckBox;
					// _A6 to _A10 also hold bit tests, so they are check boxes too.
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
					ultraGrid1.DisplayLayout.Bands[0].Columns["_FISSO"].Style = ColumnStyle.CheckBox;
					// The timer cell uses the GetTimer list instead of a check box.
					ultraGrid1.DisplayLayout.Bands[0].Columns["_TIMER"].Style = ColumnStyle.Edit;
					ultraGrid1.DisplayLayout.Bands[0].Columns["_TIMER"].ValueList = (Infragistics.Win.IValueList)GetTimer();
					// The menu cell uses the GetMenu list to show its 0, 1 or 2.
					ultraGrid1.DisplayLayout.Bands[0].Columns["_MENU"].Style = ColumnStyle.Edit;
					ultraGrid1.DisplayLayout.Bands[0].Columns["_MENU"].ValueList = (Infragistics.Win.IValueList)GetMenu();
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
					ultraGrid1.DisplayLayout.Bands[0].Columns["_RICH_TELEASS_NEXUS"].Style = ColumnStyle.CheckBox;
					ultraGrid1.DisplayLayout.Bands[0].Columns["_USER_CODE_ENABLE"].Style = ColumnStyle.CheckBox;

					ultraGrid1.DisplayLayout.Bands[0].Columns["_DESCRIZIONE"].MaxLength = 16;
					// These are the captions for the number and description columns, from the
					// string table.
					ultraGrid1.DisplayLayout.Bands[0].Columns["_NUMERO"].Header.Caption = myLib.StringheFunct.CercaStringa(9189, _datiglob.StringheGlobali, 0, true);
					ultraGrid1.DisplayLayout.Bands[0].Columns["_DESCRIZIONE"].Header.Caption = myLib.StringheFunct.CercaStringa(9005, _datiglob.StringheGlobali, 0, true);
					ultraGrid1.DisplayLayout.Bands[0].Columns["_TIMER"].Header.Caption = myLib.StringheFunct.CercaStringa(9001, _datiglob.StringheGlobali, 107, true);  //Centrale.TIMER
					ultraGrid1.DisplayLayout.Bands[0].Columns["_NUMERO"].CellAppearance.BackColor = System.Drawing.Color.LightSteelBlue;
					// Only the column's visibility depends on general.AUTH_GALVARIO. Its style,
					// group and data are set above in either case.
					if (!general.AUTH_GALVARIO) ultraGrid1.DisplayLayout.Bands[0].Columns["_USER_CODE_ENABLE"].Hidden = true;
					// Sizing and the draw filter follow after the switch.
					break;
				// This is the largest layout: fifteen area columns, for 40 columns and 40 row
				// values.
				case (int)VERS.Modello10100:
					// The number column is read-only, as in the other cases.
					ultraDataSource1.Band.Columns.Add("_NUMERO").ReadOnly = Infragistics.Win.DefaultableBoolean.True;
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
					// _A11 to _A15 take bits 10 to 14 of aree. For example, _A15 shows bit 14.
					ultraDataSource1.Band.Columns.Add("_A11");
					ultraDataSource1.Band.Columns.Add("_A12");
					ultraDataSource1.Band.Columns.Add("_A13");
					ultraDataSource1.Band.Columns.Add("_A14");
					ultraDataSource1.Band.Columns.Add("_A15");
					// The option columns follow the last area column, in the same order as in
					// every model.
					ultraDataSource1.Band.Columns.Add("_UTENTE_PRIMARIO");
					ultraDataSource1.Band.Columns.Add("_FILTRO_SU_AREE");
					ultraDataSource1.Band.Columns.Add("_MENU");
					ultraDataSource1.Band.Columns.Add("_AIUTO_VOCALE");
					ultraDataSource1.Band.Columns.Add("_REMOTO");
					ultraDataSource1.Band.Columns.Add("_RONDA");
					ultraDataSource1.Band.Columns.Add("_FISSO");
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
					ultraDataSource1.Band.Columns.Add("_RICH_TELEASS_NEXUS");
					ultraDataSource1.Band.Columns.Add("_USER_CODE_ENABLE");
					// The loop adds one row per code, up to general.MAX_NUM_CODICI.
					for (byte i = 0; i < general.MAX_NUM_CODICI; i++)
					{
						// This tests bit i % 8 of byte i / 8. For i = 20, that is bit 4 of byte 2,
						// shown in row "21".
						bTempDis = general.IsBitSet(_ram.User_Code_Enable[i / 8], Convert.ToByte(i % 8));
						// This applies the same menu bit mapping to 0, 1 or 2 as in the other
						// models.
						if (!general.IsBitSet(_ram.Codici[i].opzioni.byte_opzioni, general.CODICI_OPZ_MENU_UTENTE) && !general.IsBitSet(_ram.Codici[i].opzioni.byte_opzioni, general.CODICI_OPZ_MENU_TESTO)) opz_menu = 0;
						if (!general.IsBitSet(_ram.Codici[i].opzioni.byte_opzioni, general.CODICI_OPZ_MENU_UTENTE) && general.IsBitSet(_ram.Codici[i].opzioni.byte_opzioni, general.CODICI_OPZ_MENU_TESTO)) opz_menu = 1;
						if (general.IsBitSet(_ram.Codici[i].opzioni.byte_opzioni, general.CODICI_OPZ_MENU_UTENTE) && !general.IsBitSet(_ram.Codici[i].opzioni.byte_opzioni, general.CODICI_OPZ_MENU_TESTO)) opz_menu = 2;

						// This passes 40 values by position, with fifteen area bits between the
						// description and the option values.
						ultraDataSource1.Rows.Add(Convert.ToString(i+1),
													_ram.Descrizioni.codici[i].descrizione,
													general.IsBitSet16(_ram.Codici[i].aree, 0),
													general.IsBitSet16(_ram.Codici[i].aree, 1),
													general.IsBitSet16(_ram.Codici[i].aree, 2),
													general.IsBitSet16(_ram.Codici[i].aree, 3),
													general.IsBitSet16(_ram.Codici[i].aree, 4),
													general.IsBitSet16(_ram.Codici[i].aree, 5),
													general.IsBitSet16(_ram.Codici[i].aree, 6),
													general.IsBitSet16(_ram.Codici[i].aree, 7),
													general.IsBitSet16(_ram.Codici[i].aree, 8),
													general.IsBitSet16(_ram.Codici[i].aree, 9),
													general.IsBitSet16(_ram.Codici[i].aree, 10),
													general.IsBitSet16(_ram.Codici[i].aree, 11),
													general.IsBitSet16(_ram.Codici[i].aree, 12),
													general.IsBitSet16(_ram.Codici[i].aree, 13),
													general.IsBitSet16(_ram.Codici[i].aree, 14),
													general.IsBitSet(_ram.Codici[i].opzioni.byte_opzioni, general.CODICI_OPZ_UTENTE_PRIMARIO),
													general.IsBitSet(_ram.Codici[i].opzioni.byte_opzioni, general.CODICI_OPZ_FILTRO_CON_AREE),
													opz_menu,
													general.IsBitSet(_ram.Codici[i].opzioni.byte_opzioni, general.CODICI_OPZ_VOICE_ON),
													general.IsBitSet(_ram.Codici[i].opzioni.byte_opzioni, general.CODICI_OPZ_REMOTO),
													general.IsBitSet(_ram.Codici[i].opzioni.byte_opzioni,general.CODICI_OPZ_RONDA),
													general.IsBitSet(_ram.Codici[i].opzioni.byte_opzioni,general.CODICI_OPZ_FISSO),
													_ram.Codici[i].timer,
													general.IsBitSet16(_ram.Codici[i].menu_abilitati, 0),
													general.IsBitSet16(_ram.Codici[i].menu_abilitati, 1),
													general.IsBitSet16(_ram.Codici[i].menu_abilitati, 2),
													general.IsBitSet16(_ram.Codici[i].menu_abilitati, 3),
													general.IsBitSet16(_ram.Codici[i].menu_abilitati, 4),
													general.IsBitSet16(_ram.Codici[i].menu_abilitati, 5),
													general.IsBitSet16(_ram.Codici[i].menu_abilitati, 6),
													general.IsBitSet16(_ram.Codici[i].menu_abilitati, 7),
													general.IsBitSet16(_ram.Codici[i].menu_abilitati, 8),
													general.IsBitSet16(_ram.Codici[i].menu_abilitati, 9),
													general.IsBitSet16(_ram.Codici[i].menu_abilitati, 10),
													general.IsBitSet16(_ram.Codici[i].menu_abilitati, 11),
													general.IsBitSet16(_ram.Codici[i].menu_abilitati, 12),
													general.IsBitSet16(_ram.Codici[i].menu_abilitati, 13),
													bTempDis
													);
					}
					// This sets ten header lines, as in every model.
					ultraGrid1.DisplayLayout.Bands[0].ColHeaderLines = 10;
					band = ultraGrid1.DisplayLayout.Bands[0];
                    // mostro tutti i campi
                    grpini = band.Groups.Add("ini", "");
                    // The number and the description come first, in the blank-captioned group.
                    grpini.Columns.Add(ultraGrid1.DisplayLayout.Bands[0].Columns["_NUMERO"]);
                    grpini.Columns.Add(ultraGrid1.DisplayLayout.Bands[0].Columns["_DESCRIZIONE"]);
                    // The area group caption is the same, and here the group holds fifteen
                    // columns.
                    grparee = band.Groups.Add("aree", myLib.StringheFunct.CercaStringa(9001, _datiglob.StringheGlobali, 101, true));
                    grparee.Columns.Add(ultraGrid1.DisplayLayout.Bands[0].Columns["_A1"]);
                    grparee.Columns.Add(ultraGrid1.DisplayLayout.Bands[0].Columns["_A2"]);
                    grparee.Columns.Add(ultraGrid1.DisplayLayout.Bands[0].Columns["_A3"]);
                    grparee.Columns.Add(ultraGrid1.DisplayLayout.Bands[0].Columns["_A4"]);
                    grparee.Columns.Add(ultraGrid1.DisplayLayout.Bands[0].Columns["_A5"]);
                    grparee.Columns.Add(ultraGrid1.DisplayLayout.Bands[0].Columns["_A6"]);
                    grparee.Columns.Add(ultraGrid1.DisplayLayout.Bands[0].Columns["_A7"]);
                    grparee.Columns.Add(ultraGrid1.DisplayLayout.Bands[0].Columns["_A8"]);
                    grparee.Columns.Add(ultraGrid1.DisplayLayout.Bands[0].Columns["_A9"]);
                    grparee.Columns.Add(ultraGrid1.DisplayLayout.Bands[0].Columns["_A10"]);
                    // These five columns are the ones only this model adds to the area group.
                    grparee.Columns.Add(ultraGrid1.DisplayLayout.Bands[0].Columns["_A11"]);
                    grparee.Columns.Add(ultraGrid1.DisplayLayout.Bands[0].Columns["_A12"]);
                    grparee.Columns.Add(ultraGrid1.DisplayLayout.Bands[0].Columns["_A13"]);
                    grparee.Columns.Add(ultraGrid1.DisplayLayout.Bands[0].Columns["_A14"]);
                    grparee.Columns.Add(ultraGrid1.DisplayLayout.Bands[0].Columns["_A15"]);
                    // The option group stays the same in every model.
                    grpopz = band.Groups.Add("opzioni", myLib.StringheFunct.CercaStringa(9045, _datiglob.StringheGlobali, 0, true));   //"opzioni";
                    grpopz.Columns.Add(ultraGrid1.DisplayLayout.Bands[0].Columns["_UTENTE_PRIMARIO"]);
                    grpopz.Columns.Add(ultraGrid1.DisplayLayout.Bands[0].Columns["_FILTRO_SU_AREE"]);
                    grpopz.Columns.Add(ultraGrid1.DisplayLayout.Bands[0].Columns["_MENU"]);
                    grpopz.Columns.Add(ultraGrid1.DisplayLayout.Bands[0].Columns["_AIUTO_VOCALE"]);
                    grpopz.Columns.Add(ultraGrid1.DisplayLayout.Bands[0].Columns["_REMOTO"]);
                    grpopz.Columns.Add(ultraGrid1.DisplayLayout.Bands[0].Columns["_RONDA"]);
                    grpopz.Columns.Add(ultraGrid1.DisplayLayout.Bands[0].Columns["_FISSO"]);
                    grptimer = band.Groups.Add("timer", "");
                    grptimer.Columns.Add(ultraGrid1.DisplayLayout.Bands[0].Columns["_TIMER"]);
                    grpabil = band.Groups.Add("abilitazioni", myLib.StringheFunct.CercaStringa(9057, _datiglob.StringheGlobali, 0, true));   //"abilitazioni";
                    grpabil.Columns.Add(ultraGrid1.DisplayLayout.Bands[0].Columns["_MENU_GEST_ALLARMI"]);
                    grpabil.Columns.Add(ultraGrid1.DisplayLayout.Bands[0].Columns["_MENU_INSERIMENTI"]);
                    grpabil.Columns.Add(ultraGrid1.DisplayLayout.Bands[0].Columns["_MENU_FUNZ_VOCALI"]);
                    grpabil.Columns.Add(ultraGrid1.DisplayLayout.Bands[0].Columns["_MENU_ATTIVAZIONI"]);
                    grpabil.Columns.Add(ultraGrid1.DisplayLayout.Bands[0].Columns["_MENU_VISUALIZZAZ"]);
                    grpabil.Columns.Add(ultraGrid1.DisplayLayout.Bands[0].Columns["_MENU_CONTR_USCITE"]);
                    grpabil.Columns.Add(ultraGrid1.DisplayLayout.Bands[0].Columns["_MENU_DATA_ORA"]);
                    grpabil.Columns.Add(ultraGrid1.DisplayLayout.Bands[0].Columns["_MENU_IMP_TAST"]);
                    grpabil.Columns.Add(ultraGrid1.DisplayLayout.Bands[0].Columns["_MENU_CAMBIO_PIN"]);
                    grpabil.Columns.Add(ultraGrid1.DisplayLayout.Bands[0].Columns["_MENU_NUM_TELEFONO"]);
                    grpabil.Columns.Add(ultraGrid1.DisplayLayout.Bands[0].Columns["_RICH_TELEASS"]);
                    grpabil.Columns.Add(ultraGrid1.DisplayLayout.Bands[0].Columns["_RICH_STRAORD"]);
                    grpabil.Columns.Add(ultraGrid1.DisplayLayout.Bands[0].Columns["_MENU_TERMOSTATO"]);
                    grpabil.Columns.Add(ultraGrid1.DisplayLayout.Bands[0].Columns["_RICH_TELEASS_NEXUS"]);
                    // The user enable column always closes the enable group.
                    grpabil.Columns.Add(ultraGrid1.DisplayLayout.Bands[0].Columns["_USER_CODE_ENABLE"]);

					// In this case no MaxLength is set before the styles. The description limit is
					// applied by key further down.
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
					ultraGrid1.DisplayLayout.Bands[0].Columns["_FISSO"].Style = ColumnStyle.CheckBox;
					// This is a timer edit cell with the GetTimer list.
					ultraGrid1.DisplayLayout.Bands[0].Columns["_TIMER"].Style = ColumnStyle.Edit;
					ultraGrid1.DisplayLayout.Bands[0].Columns["_TIMER"].ValueList = (Infragistics.Win.IValueList)GetTimer();
					// This is a menu edit cell with the GetMenu list.
					ultraGrid1.DisplayLayout.Bands[0].Columns["_MENU"].Style = ColumnStyle.Edit;
					ultraGrid1.DisplayLayout.Bands[0].Columns["_MENU"].ValueList = (Infragistics.Win.IValueList)GetMenu();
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
					ultraGrid1.DisplayLayout.Bands[0].Columns["_RICH_TELEASS_NEXUS"].Style = ColumnStyle.CheckBox;
					ultraGrid1.DisplayLayout.Bands[0].Columns["_USER_CODE_ENABLE"].Style = ColumnStyle.CheckBox;

					// These are the number and description captions from the string table.
					ultraGrid1.DisplayLayout.Bands[0].Columns["_NUMERO"].Header.Caption = myLib.StringheFunct.CercaStringa(9189, _datiglob.StringheGlobali, 0, true);
					ultraGrid1.DisplayLayout.Bands[0].Columns["_DESCRIZIONE"].Header.Caption = myLib.StringheFunct.CercaStringa(9005, _datiglob.StringheGlobali, 0, true);
					// Bands["RIGHE"] finds the same band as Bands[0] only because the data source
					// band key was set at the start of the method. The 16-character limit
					// therefore lands on the same description column.
					ultraGrid1.DisplayLayout.Bands["RIGHE"].Columns["_DESCRIZIONE"].MaxLength = 16;
					// The timer header caption comes from the string table.
					ultraGrid1.DisplayLayout.Bands[0].Columns["_TIMER"].Header.Caption = myLib.StringheFunct.CercaStringa(9001, _datiglob.StringheGlobali, 107, true);  //Centrale.TIMER
					// This sets the colour of the read-only number column.
					ultraGrid1.DisplayLayout.Bands[0].Columns["_NUMERO"].CellAppearance.BackColor = System.Drawing.Color.LightSteelBlue;
					// Hiding keeps the column, so the 40-value row shape is the same with or
					// without general.AUTH_GALVARIO.
					if (!general.AUTH_GALVARIO) ultraGrid1.DisplayLayout.Bands[0].Columns["_USER_CODE_ENABLE"].Hidden = true;
					// This is the last case, and it is followed by the common steps.
					break;
			}
			// This runs after the switch for every model, including when no case matched, so it
			// sees whatever columns the chosen case created.
			RidimensionaColonneCodici50();
            // Each call attaches a new draw filter, built from the same _datiglob, _ram and model
            // value that drove the switch. Header drawing therefore works from the same data and
            // model as the columns.
            ultraGrid1.DrawFilter = new HeaderDrawCodici50(_datiglob, _ram, _Cliente.Modello);
		}
	}
}
