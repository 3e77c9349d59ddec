/*
 * Fills a grid with one editable row per user code slot, taking each row's values from the panel
 * memory image _ram, with a column layout chosen by the panel model in _Cliente.Modello. Each
 * branch adds data-source columns in a fixed order, then builds one row array per slot whose
 * indices must follow that order. It then uses the grid's band to gather the columns into
 * captioned groups and to set check-box or drop-down styles and header captions. The three layouts
 * differ only in having 5, 10 or 15 area columns, which shifts every later cell by five or ten
 * places. After the switch, a column-resizing step and a header draw filter run for every model.
 */
using System;
namespace Centrale7
{
	public partial class riepilogo_generico : System.Windows.Forms.Form
	{
		/// <summary>
		/// Builds the editable code summary. The switch picks the column set by panel model, adds
		/// one row per code slot from _ram, then groups, styles and captions the grid columns. Only
		/// the rows are cleared first, so the band must not yet hold any of these column or group
		/// keys.
		/// </summary>
		private void CreaRiepilogoCodici50()
		{
			// The five group references start as null. A branch assigns each one only to fill its
			// column list, and nothing reads them after the switch. A model with no branch leaves
			// all five null.
			Infragistics.Win.UltraWinGrid.UltraGridGroup GruppoINI = null;
			// The area group is the only group whose size depends on the model. It holds five, ten
			// or fifteen columns, matching the number of area cells that branch writes into each
			// row.
			Infragistics.Win.UltraWinGrid.UltraGridGroup GruppoAree = null;
			// The options group holds seven columns, from _UTENTE_PRIMARIO to _FISSO, in the same
			// order as their row cells. The _MENU column inside it is the only one of the seven
			// that takes a number rather than a bit test.
			Infragistics.Win.UltraWinGrid.UltraGridGroup GruppoOpzioni = null;
			// The enable-rights group holds the fourteen menu columns plus _USER_CODE_ENABLE,
			// fifteen in all. When that last column is hidden, fourteen columns stay visible under
			// the caption.
			Infragistics.Win.UltraWinGrid.UltraGridGroup GruppoAbilitazioni = null;
			// The timer group always holds exactly one column, _TIMER.
			Infragistics.Win.UltraWinGrid.UltraGridGroup GruppoTimer = null;

			// Pulisco il data source
			ultraDataSource1.Rows.Clear();
			// The Linea128 branch finds the band as Bands["RIGHE"], which resolves only because
			// this key is set here.
			ultraDataSource1.Band.Key = "RIGHE";
			// cur_band is used only to add groups. The column lookups further down spell out
			// DisplayLayout.Bands[0] in full, which reaches the same band.
			Infragistics.Win.UltraWinGrid.UltraGridBand cur_band;
			// Value for the _MENU cell, worked out per code from two option bits in the loop.
			byte stato_utente = 0;
			// Per-code PIN enable flag read from _ram.User_Code_Enable. It fills the last cell of
			// each row.
			bool verifica_pincode = false;

			// ind is a byte, so ind++ wraps after 255. The loops below end only while
			// general.MAX_NUM_CODICI is at most 255.
			byte ind;
			// Each branch allocates a new array for every slot, with a length fixed per layout:
			// 30, 35 or 40 cells.
			object[] arrobj;

			// A model not listed below adds no columns and no rows. Column resizing and the draw
			// filter after the switch still run.
			switch (this._Cliente.Modello)
			{
				// This branch and the next add the same keys in the same order and fill the same
				// cell indices. Only the model value that selects them differs.
				case (byte)CTIPO.CTIPO_SP48:
					// The order of these Add calls fixes the cell positions used by arrobj below.
					// A column inserted here needs its value at the same index in the row array,
					// and every later index moves up by one.
					ultraDataSource1.Band.Columns.Add("_NUMERO").ReadOnly = Infragistics.Win.DefaultableBoolean.True;
					// _DESCRIZIONE is the one free-text editable column. Its cell comes from
					// _ram.Descrizioni rather than _ram.Codici, and typed input is capped at 16
					// characters further down.
					ultraDataSource1.Band.Columns.Add("_DESCRIZIONE");
					// With five area columns, _A1 to _A5 take cells 2 to 6, so the first option
					// column lands on cell 7.
					ultraDataSource1.Band.Columns.Add("_A1");
					ultraDataSource1.Band.Columns.Add("_A2");
					ultraDataSource1.Band.Columns.Add("_A3");
					ultraDataSource1.Band.Columns.Add("_A4");
					ultraDataSource1.Band.Columns.Add("_A5");
					// _UTENTE_PRIMARIO is the seventh column added, which makes it cell 7 in this
					// layout and the first of the seven option cells.
					ultraDataSource1.Band.Columns.Add("_UTENTE_PRIMARIO");
					ultraDataSource1.Band.Columns.Add("_FILTRO_SU_AREE");
					// _MENU is added tenth, so it takes cell 9. That is where the loop puts
					// stato_utente.
					ultraDataSource1.Band.Columns.Add("_MENU");
					ultraDataSource1.Band.Columns.Add("_AIUTO_VOCALE");
					ultraDataSource1.Band.Columns.Add("_REMOTO");
					ultraDataSource1.Band.Columns.Add("_RONDA");
					ultraDataSource1.Band.Columns.Add("_FISSO");
					// _TIMER is added fifteenth, so it takes cell 14. In this layout it is the
					// only cell that gets a raw stored value rather than a bit test or a derived
					// number.
					ultraDataSource1.Band.Columns.Add("_TIMER");
					// The fourteen menu columns start here at cell 15 and end at cell 28. Each one
					// takes one bit of menu_abilitati, in Add order.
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
					// The last menu column is cell 28, fed by bit 13 of menu_abilitati. The enable
					// column added next closes the row at cell 29.
					ultraDataSource1.Band.Columns.Add("_RICH_TELEASS_NEXUS");
                    // The enable column is added, filled and grouped for every build. Only its
                    // visibility depends on AUTH_GALVARIO, so the row array length does not change
                    // with it.
                    ultraDataSource1.Band.Columns.Add("_USER_CODE_ENABLE");

					// One row per code slot, including unused ones. _ram.Codici,
					// _ram.Descrizioni.codici and _ram.User_Code_Enable must cover
					// general.MAX_NUM_CODICI slots, or the indexing below fails.
					for (ind = 0; (ind < general.MAX_NUM_CODICI); ind++)
					{
						// Enable flags are packed eight codes per byte. Code slot ind sits in byte
						// ind / 8 at bit ind % 8, so ind = 9 (code 10) reads byte 1, bit 1, and
						// ind = 16 reads byte 2, bit 0.
						verifica_pincode = myLib.general.IsBitSet(_ram.User_Code_Enable[ind / 8], Convert.ToByte(ind % 8));
						// Two option bits become one value for the _MENU drop-down. Neither bit
						// set gives 0, only CODICI_OPZ_MENU_TESTO gives 1, and only
						// CODICI_OPZ_MENU_UTENTE gives 2. These numbers are shown through the
						// GetMenu() value list attached to _MENU further down.
						if (!myLib.general.IsBitSet(_ram.Codici[ind].opzioni.byte_opzioni, general.CODICI_OPZ_MENU_UTENTE)
							&& !myLib.general.IsBitSet(_ram.Codici[ind].opzioni.byte_opzioni, general.CODICI_OPZ_MENU_TESTO))
							stato_utente = 0;

						// A worked case: a code whose option byte has CODICI_OPZ_MENU_TESTO set
						// and CODICI_OPZ_MENU_UTENTE clear fails the first test and passes this
						// one. It then fails the third, so its _MENU cell gets 1.
						if (!myLib.general.IsBitSet(_ram.Codici[ind].opzioni.byte_opzioni, general.CODICI_OPZ_MENU_UTENTE)
							&& myLib.general.IsBitSet(_ram.Codici[ind].opzioni.byte_opzioni, general.CODICI_OPZ_MENU_TESTO))
							stato_utente = 1;

						// Each of the three tests reads the option byte again on its own, with no
						// else between them. For any one byte, at most one of them can pass.
						if (myLib.general.IsBitSet(_ram.Codici[ind].opzioni.byte_opzioni, general.CODICI_OPZ_MENU_UTENTE)
							&& !myLib.general.IsBitSet(_ram.Codici[ind].opzioni.byte_opzioni, general.CODICI_OPZ_MENU_TESTO))
							stato_utente = 2;

						// Cells are matched to columns by position, so this array must be as long
						// as the column list above and in the same order. 30 = 2 (number, name) +
						// 5 areas + 7 options + 1 timer + 14 menus + 1 enable flag.
						arrobj = new object[30];
						// A 1-based code number stored as text. Its column is read-only, so
						// editing it cannot change which slot a row maps to.
						arrobj[0] = Convert.ToString(ind + 1);
						// The name comes from a separate table indexed by the same slot number.
						// Row n therefore pairs _ram.Codici[n] with _ram.Descrizioni.codici[n], so
						// the two tables must stay aligned slot for slot.
						arrobj[1] = _ram.Descrizioni.codici[ind].descrizione;
						// Area bit n goes to column _A(n+1): bit 0 feeds _A1 and bit 4 feeds _A5.
						arrobj[2] = myLib.general.IsBitSet16(_ram.Codici[ind].aree, 0);
						// The other area bits follow the same pattern. Cell index = bit + 2, so
						// bit 1 fills cell 3 and bit 3 fills cell 5.
						arrobj[3] = myLib.general.IsBitSet16(_ram.Codici[ind].aree, 1);
						arrobj[4] = myLib.general.IsBitSet16(_ram.Codici[ind].aree, 2);
						arrobj[5] = myLib.general.IsBitSet16(_ram.Codici[ind].aree, 3);
						arrobj[6] = myLib.general.IsBitSet16(_ram.Codici[ind].aree, 4);
						// These option flags are tested with the byte version IsBitSet against
						// byte_opzioni. The general.CODICI_OPZ_* constants give the bit positions.
						arrobj[7] = myLib.general.IsBitSet(_ram.Codici[ind].opzioni.byte_opzioni, general.CODICI_OPZ_UTENTE_PRIMARIO);
						// Cell 8 takes the area-filter option bit. It sits between the
						// primary-user flag at cell 7 and the menu choice at cell 9.
						arrobj[8] = myLib.general.IsBitSet(_ram.Codici[ind].opzioni.byte_opzioni, general.CODICI_OPZ_FILTRO_CON_AREE);
						// stato_utente goes into the row as the byte the three tests above left in
						// it. The GetMenu() value list on _MENU is what turns it into displayed
						// text.
						arrobj[9] = stato_utente;
						// Cells 10 and 11 take two more option bits from the same byte. They match
						// _AIUTO_VOCALE and _REMOTO, the eleventh and twelfth columns added.
						arrobj[10] = myLib.general.IsBitSet(_ram.Codici[ind].opzioni.byte_opzioni, general.CODICI_OPZ_VOICE_ON);
						arrobj[11] = myLib.general.IsBitSet(_ram.Codici[ind].opzioni.byte_opzioni, general.CODICI_OPZ_REMOTO);
						arrobj[12] = myLib.general.IsBitSet16(_ram.Codici[ind].opzioni.byte_opzioni, general.CODICI_OPZ_RONDA);
						arrobj[13] = myLib.general.IsBitSet16(_ram.Codici[ind].opzioni.byte_opzioni, general.CODICI_OPZ_FISSO);
						// The raw timer value. It is shown through the GetTimer() drop-down set on
						// _TIMER.
						arrobj[14] = _ram.Codici[ind].timer;
						// Menu bits 0 to 13 feed, in order, the fourteen columns from
						// _MENU_GEST_ALLARMI to _RICH_TELEASS_NEXUS.
						arrobj[15] = myLib.general.IsBitSet16(_ram.Codici[ind].menu_abilitati, 0);
						// Trace: if menu_abilitati has only bits 0 and 13 set, cells 15 and 28 get
						// true and cells 16 to 27 get false.
						arrobj[16] = myLib.general.IsBitSet16(_ram.Codici[ind].menu_abilitati, 1);
						arrobj[17] = myLib.general.IsBitSet16(_ram.Codici[ind].menu_abilitati, 2);
						arrobj[18] = myLib.general.IsBitSet16(_ram.Codici[ind].menu_abilitati, 3);
						arrobj[19] = myLib.general.IsBitSet16(_ram.Codici[ind].menu_abilitati, 4);
						arrobj[20] = myLib.general.IsBitSet16(_ram.Codici[ind].menu_abilitati, 5);
						arrobj[21] = myLib.general.IsBitSet16(_ram.Codici[ind].menu_abilitati, 6);
						arrobj[22] = myLib.general.IsBitSet16(_ram.Codici[ind].menu_abilitati, 7);
						arrobj[23] = myLib.general.IsBitSet16(_ram.Codici[ind].menu_abilitati, 8);
						arrobj[24] = myLib.general.IsBitSet16(_ram.Codici[ind].menu_abilitati, 9);
						arrobj[25] = myLib.general.IsBitSet16(_ram.Codici[ind].menu_abilitati, 10);
						arrobj[26] = myLib.general.IsBitSet16(_ram.Codici[ind].menu_abilitati, 11);
						arrobj[27] = myLib.general.IsBitSet16(_ram.Codici[ind].menu_abilitati, 12);
						// Cell 28 is the last menu cell. The index is bit + 15, so bit 13 lands
						// here.
						arrobj[28] = myLib.general.IsBitSet16(_ram.Codici[ind].menu_abilitati, 13);
                        // Last cell, matching _USER_CODE_ENABLE as the last column added.
                        arrobj[29] = verifica_pincode;					
						// Values are taken by position, not by column key.
						ultraDataSource1.Rows.Add(arrobj);
					}
					// Bands
					ultraGrid1.DisplayLayout.Bands[0].ColHeaderLines = 10;

					// These lookups use the grid's band, not the data source's. They find the keys
					// added above only because ultraGrid1 shows ultraDataSource1, whose band key
					// was set to RIGHE at the start.
					cur_band = this.ultraGrid1.DisplayLayout.Bands[0];
					// Number and name share a group with an empty caption, so only their own
					// column headers label them.
					GruppoINI = cur_band.Groups.Add("ini", "");
					// The number and name columns join the first group to be added, so they form
					// the leftmost block of the grid.
					GruppoINI.Columns.Add(this.ultraGrid1.DisplayLayout.Bands[0].Columns["_NUMERO"]);
					GruppoINI.Columns.Add(this.ultraGrid1.DisplayLayout.Bands[0].Columns["_DESCRIZIONE"]);

					// Group captions come from the global string table through CercaStringa.
					GruppoAree = cur_band.Groups.Add("aree", myLib.StringheFunct.CercaStringa(9001, _datiglob.StringheGlobali, 101, true));
					// Area columns enter the group from _A1 upwards, so left-to-right display
					// order follows the bit order of aree.
					GruppoAree.Columns.Add(this.ultraGrid1.DisplayLayout.Bands[0].Columns["_A1"]);
					GruppoAree.Columns.Add(this.ultraGrid1.DisplayLayout.Bands[0].Columns["_A2"]);
					GruppoAree.Columns.Add(this.ultraGrid1.DisplayLayout.Bands[0].Columns["_A3"]);
					GruppoAree.Columns.Add(this.ultraGrid1.DisplayLayout.Bands[0].Columns["_A4"]);
					GruppoAree.Columns.Add(this.ultraGrid1.DisplayLayout.Bands[0].Columns["_A5"]);

					// The options caption is looked up with entry 9045 and a third argument of 0.
					// The area caption uses 9001 with 101. The numbers go to CercaStringa
					// unchanged.
					GruppoOpzioni = cur_band.Groups.Add("opzioni", myLib.StringheFunct.CercaStringa(9045, _datiglob.StringheGlobali, 0, true));
					// The columns enter the group in data order: primary user, area filter, menu
					// choice, then the four remaining option flags. Display order therefore
					// matches cell order 7 to 13.
					GruppoOpzioni.Columns.Add(this.ultraGrid1.DisplayLayout.Bands[0].Columns["_UTENTE_PRIMARIO"]);
					GruppoOpzioni.Columns.Add(this.ultraGrid1.DisplayLayout.Bands[0].Columns["_FILTRO_SU_AREE"]);
					GruppoOpzioni.Columns.Add(this.ultraGrid1.DisplayLayout.Bands[0].Columns["_MENU"]);
					GruppoOpzioni.Columns.Add(this.ultraGrid1.DisplayLayout.Bands[0].Columns["_AIUTO_VOCALE"]);
					GruppoOpzioni.Columns.Add(this.ultraGrid1.DisplayLayout.Bands[0].Columns["_REMOTO"]);
					GruppoOpzioni.Columns.Add(this.ultraGrid1.DisplayLayout.Bands[0].Columns["_RONDA"]);
					GruppoOpzioni.Columns.Add(this.ultraGrid1.DisplayLayout.Bands[0].Columns["_FISSO"]);

					// The timer group has an empty caption. The _TIMER column gets its own header
					// caption further down.
					GruppoTimer = cur_band.Groups.Add("timer", "");
					// _TIMER is the only column in its group, and the group has no caption. Its
					// header text comes from the caption set on the column further down.
					GruppoTimer.Columns.Add(this.ultraGrid1.DisplayLayout.Bands[0].Columns["_TIMER"]);

					// The menu-rights caption is looked up with entry 9057 and a third argument of
					// 0.
					GruppoAbilitazioni = cur_band.Groups.Add("abilitazioni", myLib.StringheFunct.CercaStringa(9057, _datiglob.StringheGlobali, 0, true));
					// The menu columns go in from bit 0 to bit 13, so the lowest bit of
					// menu_abilitati is shown leftmost in this group.
					GruppoAbilitazioni.Columns.Add(this.ultraGrid1.DisplayLayout.Bands[0].Columns["_MENU_GEST_ALLARMI"]);
					GruppoAbilitazioni.Columns.Add(this.ultraGrid1.DisplayLayout.Bands[0].Columns["_MENU_INSERIMENTI"]);
					GruppoAbilitazioni.Columns.Add(this.ultraGrid1.DisplayLayout.Bands[0].Columns["_MENU_FUNZ_VOCALI"]);
					GruppoAbilitazioni.Columns.Add(this.ultraGrid1.DisplayLayout.Bands[0].Columns["_MENU_ATTIVAZIONI"]);
					GruppoAbilitazioni.Columns.Add(this.ultraGrid1.DisplayLayout.Bands[0].Columns["_MENU_VISUALIZZAZ"]);
					GruppoAbilitazioni.Columns.Add(this.ultraGrid1.DisplayLayout.Bands[0].Columns["_MENU_CONTR_USCITE"]);
					GruppoAbilitazioni.Columns.Add(this.ultraGrid1.DisplayLayout.Bands[0].Columns["_MENU_DATA_ORA"]);
					GruppoAbilitazioni.Columns.Add(this.ultraGrid1.DisplayLayout.Bands[0].Columns["_MENU_IMP_TAST"]);
					GruppoAbilitazioni.Columns.Add(this.ultraGrid1.DisplayLayout.Bands[0].Columns["_MENU_CAMBIO_PIN"]);
					GruppoAbilitazioni.Columns.Add(this.ultraGrid1.DisplayLayout.Bands[0].Columns["_MENU_NUM_TELEFONO"]);
					GruppoAbilitazioni.Columns.Add(this.ultraGrid1.DisplayLayout.Bands[0].Columns["_RICH_TELEASS"]);
					GruppoAbilitazioni.Columns.Add(this.ultraGrid1.DisplayLayout.Bands[0].Columns["_RICH_STRAORD"]);
					GruppoAbilitazioni.Columns.Add(this.ultraGrid1.DisplayLayout.Bands[0].Columns["_MENU_TERMOSTATO"]);
					GruppoAbilitazioni.Columns.Add(this.ultraGrid1.DisplayLayout.Bands[0].Columns["_RICH_TELEASS_NEXUS"]);
                    // The enable column is placed in this group in every build, including builds
                    // where it is hidden at the end. The group's column list is therefore the same
                    // either way.
                    GruppoAbilitazioni.Columns.Add(this.ultraGrid1.DisplayLayout.Bands[0].Columns["_USER_CODE_ENABLE"]);

					// Names typed in the grid are limited to 16 characters.
					this.ultraGrid1.DisplayLayout.Bands[0].Columns["_DESCRIZIONE"].MaxLength = 16;
					// These columns get the results of IsBitSet16 from the row array. The
					// check-box style shows each one as ticked or cleared.
					this.ultraGrid1.DisplayLayout.Bands[0].Columns["_A1"].Style = Infragistics.Win.UltraWinGrid.ColumnStyle.CheckBox;
					this.ultraGrid1.DisplayLayout.Bands[0].Columns["_A2"].Style = Infragistics.Win.UltraWinGrid.ColumnStyle.CheckBox;
					this.ultraGrid1.DisplayLayout.Bands[0].Columns["_A3"].Style = Infragistics.Win.UltraWinGrid.ColumnStyle.CheckBox;
					this.ultraGrid1.DisplayLayout.Bands[0].Columns["_A4"].Style = Infragistics.Win.UltraWinGrid.ColumnStyle.CheckBox;
					this.ultraGrid1.DisplayLayout.Bands[0].Columns["_A5"].Style = Infragistics.Win.UltraWinGrid.ColumnStyle.CheckBox;
					// The option flags use the same check-box style as the areas. _MENU is left
					// out of this run because it gets a drop-down instead.
					this.ultraGrid1.DisplayLayout.Bands[0].Columns["_UTENTE_PRIMARIO"].Style = Infragistics.Win.UltraWinGrid.ColumnStyle.CheckBox;
					this.ultraGrid1.DisplayLayout.Bands[0].Columns["_FILTRO_SU_AREE"].Style = Infragistics.Win.UltraWinGrid.ColumnStyle.CheckBox;
					this.ultraGrid1.DisplayLayout.Bands[0].Columns["_AIUTO_VOCALE"].Style = Infragistics.Win.UltraWinGrid.ColumnStyle.CheckBox;
					this.ultraGrid1.DisplayLayout.Bands[0].Columns["_REMOTO"].Style = Infragistics.Win.UltraWinGrid.ColumnStyle.CheckBox;
					this.ultraGrid1.DisplayLayout.Bands[0].Columns["_RONDA"].Style = Infragistics.Win.UltraWinGrid.ColumnStyle.CheckBox;
					this.ultraGrid1.DisplayLayout.Bands[0].Columns["_FISSO"].Style = Infragistics.Win.UltraWinGrid.ColumnStyle.CheckBox;
					// DropDownList allows only entries from the GetTimer() list, with no free
					// text.
					this.ultraGrid1.DisplayLayout.Bands[0].Columns["_TIMER"].Style = Infragistics.Win.UltraWinGrid.ColumnStyle.DropDownList;
					// GetTimer() supplies the items the drop-down offers. The cell holds the
					// number read from _ram.Codici[ind].timer, and the list gives it its displayed
					// text.
					this.ultraGrid1.DisplayLayout.Bands[0].Columns["_TIMER"].ValueList = GetTimer();
					// The cell holds 0, 1 or 2 from stato_utente. The user picks among the
					// GetMenu() entries.
					this.ultraGrid1.DisplayLayout.Bands[0].Columns["_MENU"].Style = Infragistics.Win.UltraWinGrid.ColumnStyle.DropDownList;
					// The loop writes 0, 1 or 2 into this column, and each is looked up in the
					// GetMenu() list for display. A user pick writes the chosen list value back
					// into the cell.
					this.ultraGrid1.DisplayLayout.Bands[0].Columns["_MENU"].ValueList = GetMenu();
					// The fourteen menu columns all take the check-box style, in the same order
					// they were added to the group.
					this.ultraGrid1.DisplayLayout.Bands[0].Columns["_MENU_GEST_ALLARMI"].Style = Infragistics.Win.UltraWinGrid.ColumnStyle.CheckBox;
					this.ultraGrid1.DisplayLayout.Bands[0].Columns["_MENU_INSERIMENTI"].Style = Infragistics.Win.UltraWinGrid.ColumnStyle.CheckBox;
					this.ultraGrid1.DisplayLayout.Bands[0].Columns["_MENU_FUNZ_VOCALI"].Style = Infragistics.Win.UltraWinGrid.ColumnStyle.CheckBox;
					this.ultraGrid1.DisplayLayout.Bands[0].Columns["_MENU_ATTIVAZIONI"].Style = Infragistics.Win.UltraWinGrid.ColumnStyle.CheckBox;
					this.ultraGrid1.DisplayLayout.Bands[0].Columns["_MENU_VISUALIZZAZ"].Style = Infragistics.Win.UltraWinGrid.ColumnStyle.CheckBox;
					this.ultraGrid1.DisplayLayout.Bands[0].Columns["_MENU_CONTR_USCITE"].Style = Infragistics.Win.UltraWinGrid.ColumnStyle.CheckBox;
					this.ultraGrid1.DisplayLayout.Bands[0].Columns["_MENU_DATA_ORA"].Style = Infragistics.Win.UltraWinGrid.ColumnStyle.CheckBox;
					this.ultraGrid1.DisplayLayout.Bands[0].Columns["_MENU_IMP_TAST"].Style = Infragistics.Win.UltraWinGrid.ColumnStyle.CheckBox;
					this.ultraGrid1.DisplayLayout.Bands[0].Columns["_MENU_CAMBIO_PIN"].Style = Infragistics.Win.UltraWinGrid.ColumnStyle.CheckBox;
					this.ultraGrid1.DisplayLayout.Bands[0].Columns["_MENU_NUM_TELEFONO"].Style = Infragistics.Win.UltraWinGrid.ColumnStyle.CheckBox;
					this.ultraGrid1.DisplayLayout.Bands[0].Columns["_RICH_TELEASS"].Style = Infragistics.Win.UltraWinGrid.ColumnStyle.CheckBox;
					this.ultraGrid1.DisplayLayout.Bands[0].Columns["_RICH_STRAORD"].Style = Infragistics.Win.UltraWinGrid.ColumnStyle.CheckBox;
					this.ultraGrid1.DisplayLayout.Bands[0].Columns["_MENU_TERMOSTATO"].Style = Infragistics.Win.UltraWinGrid.ColumnStyle.CheckBox;
					this.ultraGrid1.DisplayLayout.Bands[0].Columns["_RICH_TELEASS_NEXUS"].Style = Infragistics.Win.UltraWinGrid.ColumnStyle.CheckBox;
                    // The enable column is styled as a check box even when it is hidden at the end
                    // of the branch.
                    this.ultraGrid1.DisplayLayout.Bands[0].Columns["_USER_CODE_ENABLE"].Style = Infragistics.Win.UltraWinGrid.ColumnStyle.CheckBox;

					this.ultraGrid1.DisplayLayout.Bands[0].Columns["_DESCRIZIONE"].MaxLength = 16;
					// Header captions come after styles and grouping. The number header uses entry
					// 9189 and the name header entry 9005, both with a third argument of 0.
					this.ultraGrid1.DisplayLayout.Bands[0].Columns["_NUMERO"].Header.Caption = myLib.StringheFunct.CercaStringa(9189, _datiglob.StringheGlobali, 0, true);
					this.ultraGrid1.DisplayLayout.Bands[0].Columns["_DESCRIZIONE"].Header.Caption = myLib.StringheFunct.CercaStringa(9005, _datiglob.StringheGlobali, 0, true);
					// The timer header uses entry 9001, the same entry as the area group caption,
					// but with 107 as the third argument instead of 101.
					this.ultraGrid1.DisplayLayout.Bands[0].Columns["_TIMER"].Header.Caption = myLib.StringheFunct.CercaStringa(9001, _datiglob.StringheGlobali, 107, true);
					// Only the number column gets a tinted background, and it is also the only
					// read-only one.
					this.ultraGrid1.DisplayLayout.Bands[0].Columns["_NUMERO"].CellAppearance.BackColor = System.Drawing.Color.LightSteelBlue;

                    // The column is only hidden. Its values are still loaded into every row.
                    if (!general.AUTH_GALVARIO) this.ultraGrid1.DisplayLayout.Bands[0].Columns["_USER_CODE_ENABLE"].Hidden = true;
					// Leaving the branch here hands over to the resizing call and the draw-filter
					// setup after the switch. Both run for this model with the columns just built.
					break;
				// Same 30-column layout as Linea32Net, with five areas.
				case (byte)CTIPO.CTIPO_IPZERO320:
					// This list matches the previous branch key for key. Cell 0 is the number,
					// cells 2 to 6 the areas, 14 the timer and 29 the enable flag.
					ultraDataSource1.Band.Columns.Add("_NUMERO").ReadOnly = Infragistics.Win.DefaultableBoolean.True;
					ultraDataSource1.Band.Columns.Add("_DESCRIZIONE");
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

					// ind counts from 0, so the first row shows code number 1. The loop stops when
					// ind reaches general.MAX_NUM_CODICI.
					for (ind = 0; (ind < general.MAX_NUM_CODICI); ind++)
					{
						// Same packing as above: byte ind / 8, bit ind % 8.
						verifica_pincode = myLib.general.IsBitSet(_ram.User_Code_Enable[ind / 8], Convert.ToByte(ind % 8));
						// 0 means neither bit is set, 1 means only CODICI_OPZ_MENU_TESTO, and 2
						// means only CODICI_OPZ_MENU_UTENTE.
						if (!myLib.general.IsBitSet(_ram.Codici[ind].opzioni.byte_opzioni, general.CODICI_OPZ_MENU_UTENTE)
							&& !myLib.general.IsBitSet(_ram.Codici[ind].opzioni.byte_opzioni, general.CODICI_OPZ_MENU_TESTO))
							stato_utente = 0;

						if (!myLib.general.IsBitSet(_ram.Codici[ind].opzioni.byte_opzioni, general.CODICI_OPZ_MENU_UTENTE)
							&& myLib.general.IsBitSet(_ram.Codici[ind].opzioni.byte_opzioni, general.CODICI_OPZ_MENU_TESTO))
							stato_utente = 1;

						if (myLib.general.IsBitSet(_ram.Codici[ind].opzioni.byte_opzioni, general.CODICI_OPZ_MENU_UTENTE)
							&& !myLib.general.IsBitSet(_ram.Codici[ind].opzioni.byte_opzioni, general.CODICI_OPZ_MENU_TESTO))
							stato_utente = 2;

						// 30 cells, the same layout as Linea32Net. Each index must follow the Add
						// order above.
						arrobj = new object[30];
						// ind + 1 is computed as an int before conversion. With ind = 255 the text
						// is "256", with no byte wrap in the displayed number.
						arrobj[0] = Convert.ToString(ind + 1);
						arrobj[1] = _ram.Descrizioni.codici[ind].descrizione;
						// As in the first branch, cell index = area bit + 2 for this five-area
						// layout. Bit 4 ends at cell 6.
						arrobj[2] = myLib.general.IsBitSet16(_ram.Codici[ind].aree, 0);
						arrobj[3] = myLib.general.IsBitSet16(_ram.Codici[ind].aree, 1);
						arrobj[4] = myLib.general.IsBitSet16(_ram.Codici[ind].aree, 2);
						arrobj[5] = myLib.general.IsBitSet16(_ram.Codici[ind].aree, 3);
						arrobj[6] = myLib.general.IsBitSet16(_ram.Codici[ind].aree, 4);
						arrobj[7] = myLib.general.IsBitSet(_ram.Codici[ind].opzioni.byte_opzioni, general.CODICI_OPZ_UTENTE_PRIMARIO);
						arrobj[8] = myLib.general.IsBitSet(_ram.Codici[ind].opzioni.byte_opzioni, general.CODICI_OPZ_FILTRO_CON_AREE);
						// stato_utente sits at cell 9, the tenth column added, as in the first
						// branch.
						arrobj[9] = stato_utente;
						arrobj[10] = myLib.general.IsBitSet(_ram.Codici[ind].opzioni.byte_opzioni, general.CODICI_OPZ_VOICE_ON);
						arrobj[11] = myLib.general.IsBitSet(_ram.Codici[ind].opzioni.byte_opzioni, general.CODICI_OPZ_REMOTO);
						arrobj[12] = myLib.general.IsBitSet16(_ram.Codici[ind].opzioni.byte_opzioni, general.CODICI_OPZ_RONDA);
						arrobj[13] = myLib.general.IsBitSet16(_ram.Codici[ind].opzioni.byte_opzioni, general.CODICI_OPZ_FISSO);
						// The raw timer value takes cell 14 in this layout.
						arrobj[14] = _ram.Codici[ind].timer;
						// Menu bit n fills cell n + 15. Bit 0 lands in cell 15 and bit 13 in cell
						// 28.
						arrobj[15] = myLib.general.IsBitSet16(_ram.Codici[ind].menu_abilitati, 0);
						arrobj[16] = myLib.general.IsBitSet16(_ram.Codici[ind].menu_abilitati, 1);
						arrobj[17] = myLib.general.IsBitSet16(_ram.Codici[ind].menu_abilitati, 2);
						arrobj[18] = myLib.general.IsBitSet16(_ram.Codici[ind].menu_abilitati, 3);
						arrobj[19] = myLib.general.IsBitSet16(_ram.Codici[ind].menu_abilitati, 4);
						arrobj[20] = myLib.general.IsBitSet16(_ram.Codici[ind].menu_abilitati, 5);
						arrobj[21] = myLib.general.IsBitSet16(_ram.Codici[ind].menu_abilitati, 6);
						arrobj[22] = myLib.general.IsBitSet16(_ram.Codici[ind].menu_abilitati, 7);
						arrobj[23] = myLib.general.IsBitSet16(_ram.Codici[ind].menu_abilitati, 8);
						arrobj[24] = myLib.general.IsBitSet16(_ram.Codici[ind].menu_abilitati, 9);
						arrobj[25] = myLib.general.IsBitSet16(_ram.Codici[ind].menu_abilitati, 10);
						arrobj[26] = myLib.general.IsBitSet16(_ram.Codici[ind].menu_abilitati, 11);
						arrobj[27] = myLib.general.IsBitSet16(_ram.Codici[ind].menu_abilitati, 12);
						arrobj[28] = myLib.general.IsBitSet16(_ram.Codici[ind].menu_abilitati, 13);
						// The enable flag fills the last cell, index 29, matching the thirtieth
						// column added.
						arrobj[29] = verifica_pincode;

						ultraDataSource1.Rows.Add(arrobj);
					}
					// Bands
					ultraGrid1.DisplayLayout.Bands[0].ColHeaderLines = 10;

					// These lookups find the data-source keys added above through the grid's band.
					cur_band = this.ultraGrid1.DisplayLayout.Bands[0];
					// Groups are built in the same order and with the same keys as in the first
					// branch, so the on-screen block order is identical.
					GruppoINI = cur_band.Groups.Add("ini", "");
					GruppoINI.Columns.Add(this.ultraGrid1.DisplayLayout.Bands[0].Columns["_NUMERO"]);
					GruppoINI.Columns.Add(this.ultraGrid1.DisplayLayout.Bands[0].Columns["_DESCRIZIONE"]);

					// The area group takes five columns here, as in the first branch.
					GruppoAree = cur_band.Groups.Add("aree", myLib.StringheFunct.CercaStringa(9001, _datiglob.StringheGlobali, 101, true));
					GruppoAree.Columns.Add(this.ultraGrid1.DisplayLayout.Bands[0].Columns["_A1"]);
					GruppoAree.Columns.Add(this.ultraGrid1.DisplayLayout.Bands[0].Columns["_A2"]);
					GruppoAree.Columns.Add(this.ultraGrid1.DisplayLayout.Bands[0].Columns["_A3"]);
					GruppoAree.Columns.Add(this.ultraGrid1.DisplayLayout.Bands[0].Columns["_A4"]);
					GruppoAree.Columns.Add(this.ultraGrid1.DisplayLayout.Bands[0].Columns["_A5"]);

					// The options group uses caption entry 9045, the same as in the other
					// branches.
					GruppoOpzioni = cur_band.Groups.Add("opzioni", myLib.StringheFunct.CercaStringa(9045, _datiglob.StringheGlobali, 0, true));
					GruppoOpzioni.Columns.Add(this.ultraGrid1.DisplayLayout.Bands[0].Columns["_UTENTE_PRIMARIO"]);
					GruppoOpzioni.Columns.Add(this.ultraGrid1.DisplayLayout.Bands[0].Columns["_FILTRO_SU_AREE"]);
					GruppoOpzioni.Columns.Add(this.ultraGrid1.DisplayLayout.Bands[0].Columns["_MENU"]);
					GruppoOpzioni.Columns.Add(this.ultraGrid1.DisplayLayout.Bands[0].Columns["_AIUTO_VOCALE"]);
					GruppoOpzioni.Columns.Add(this.ultraGrid1.DisplayLayout.Bands[0].Columns["_REMOTO"]);
					GruppoOpzioni.Columns.Add(this.ultraGrid1.DisplayLayout.Bands[0].Columns["_RONDA"]);
					GruppoOpzioni.Columns.Add(this.ultraGrid1.DisplayLayout.Bands[0].Columns["_FISSO"]);

					// _TIMER again stands alone in a group with an empty caption.
					GruppoTimer = cur_band.Groups.Add("timer", "");
					GruppoTimer.Columns.Add(this.ultraGrid1.DisplayLayout.Bands[0].Columns["_TIMER"]);

					// The menu-rights group again takes the fourteen menu columns followed by the
					// enable column.
					GruppoAbilitazioni = cur_band.Groups.Add("abilitazioni", myLib.StringheFunct.CercaStringa(9057, _datiglob.StringheGlobali, 0, true));
					GruppoAbilitazioni.Columns.Add(this.ultraGrid1.DisplayLayout.Bands[0].Columns["_MENU_GEST_ALLARMI"]);
					GruppoAbilitazioni.Columns.Add(this.ultraGrid1.DisplayLayout.Bands[0].Columns["_MENU_INSERIMENTI"]);
					GruppoAbilitazioni.Columns.Add(this.ultraGrid1.DisplayLayout.Bands[0].Columns["_MENU_FUNZ_VOCALI"]);
					GruppoAbilitazioni.Columns.Add(this.ultraGrid1.DisplayLayout.Bands[0].Columns["_MENU_ATTIVAZIONI"]);
					GruppoAbilitazioni.Columns.Add(this.ultraGrid1.DisplayLayout.Bands[0].Columns["_MENU_VISUALIZZAZ"]);
					GruppoAbilitazioni.Columns.Add(this.ultraGrid1.DisplayLayout.Bands[0].Columns["_MENU_CONTR_USCITE"]);
					GruppoAbilitazioni.Columns.Add(this.ultraGrid1.DisplayLayout.Bands[0].Columns["_MENU_DATA_ORA"]);
					GruppoAbilitazioni.Columns.Add(this.ultraGrid1.DisplayLayout.Bands[0].Columns["_MENU_IMP_TAST"]);
					GruppoAbilitazioni.Columns.Add(this.ultraGrid1.DisplayLayout.Bands[0].Columns["_MENU_CAMBIO_PIN"]);
					GruppoAbilitazioni.Columns.Add(this.ultraGrid1.DisplayLayout.Bands[0].Columns["_MENU_NUM_TELEFONO"]);
					GruppoAbilitazioni.Columns.Add(this.ultraGrid1.DisplayLayout.Bands[0].Columns["_RICH_TELEASS"]);
					GruppoAbilitazioni.Columns.Add(this.ultraGrid1.DisplayLayout.Bands[0].Columns["_RICH_STRAORD"]);
					GruppoAbilitazioni.Columns.Add(this.ultraGrid1.DisplayLayout.Bands[0].Columns["_MENU_TERMOSTATO"]);
					GruppoAbilitazioni.Columns.Add(this.ultraGrid1.DisplayLayout.Bands[0].Columns["_RICH_TELEASS_NEXUS"]);
                    GruppoAbilitazioni.Columns.Add(this.ultraGrid1.DisplayLayout.Bands[0].Columns["_USER_CODE_ENABLE"]);

					// In this branch the name length limit is set before the styles.
					this.ultraGrid1.DisplayLayout.Bands[0].Columns["_DESCRIZIONE"].MaxLength = 16;
					// These check boxes show the area bits placed in cells 2 to 6.
					this.ultraGrid1.DisplayLayout.Bands[0].Columns["_A1"].Style = Infragistics.Win.UltraWinGrid.ColumnStyle.CheckBox;
					this.ultraGrid1.DisplayLayout.Bands[0].Columns["_A2"].Style = Infragistics.Win.UltraWinGrid.ColumnStyle.CheckBox;
					this.ultraGrid1.DisplayLayout.Bands[0].Columns["_A3"].Style = Infragistics.Win.UltraWinGrid.ColumnStyle.CheckBox;
					this.ultraGrid1.DisplayLayout.Bands[0].Columns["_A4"].Style = Infragistics.Win.UltraWinGrid.ColumnStyle.CheckBox;
					this.ultraGrid1.DisplayLayout.Bands[0].Columns["_A5"].Style = Infragistics.Win.UltraWinGrid.ColumnStyle.CheckBox;
					this.ultraGrid1.DisplayLayout.Bands[0].Columns["_UTENTE_PRIMARIO"].Style = Infragistics.Win.UltraWinGrid.ColumnStyle.CheckBox;
					this.ultraGrid1.DisplayLayout.Bands[0].Columns["_FILTRO_SU_AREE"].Style = Infragistics.Win.UltraWinGrid.ColumnStyle.CheckBox;
					this.ultraGrid1.DisplayLayout.Bands[0].Columns["_AIUTO_VOCALE"].Style = Infragistics.Win.UltraWinGrid.ColumnStyle.CheckBox;
					this.ultraGrid1.DisplayLayout.Bands[0].Columns["_REMOTO"].Style = Infragistics.Win.UltraWinGrid.ColumnStyle.CheckBox;
					this.ultraGrid1.DisplayLayout.Bands[0].Columns["_RONDA"].Style = Infragistics.Win.UltraWinGrid.ColumnStyle.CheckBox;
					this.ultraGrid1.DisplayLayout.Bands[0].Columns["_FISSO"].Style = Infragistics.Win.UltraWinGrid.ColumnStyle.CheckBox;
					// Same drop-down setup as the first branch. The timer cell holds the stored
					// number and the list shows its text.
					this.ultraGrid1.DisplayLayout.Bands[0].Columns["_TIMER"].Style = Infragistics.Win.UltraWinGrid.ColumnStyle.DropDownList;
					this.ultraGrid1.DisplayLayout.Bands[0].Columns["_TIMER"].ValueList = GetTimer();
					// _MENU again pairs the 0, 1 or 2 cell value with GetMenu().
					this.ultraGrid1.DisplayLayout.Bands[0].Columns["_MENU"].Style = Infragistics.Win.UltraWinGrid.ColumnStyle.DropDownList;
					this.ultraGrid1.DisplayLayout.Bands[0].Columns["_MENU"].ValueList = GetMenu();
					this.ultraGrid1.DisplayLayout.Bands[0].Columns["_MENU_GEST_ALLARMI"].Style = Infragistics.Win.UltraWinGrid.ColumnStyle.CheckBox;
					this.ultraGrid1.DisplayLayout.Bands[0].Columns["_MENU_INSERIMENTI"].Style = Infragistics.Win.UltraWinGrid.ColumnStyle.CheckBox;
					this.ultraGrid1.DisplayLayout.Bands[0].Columns["_MENU_FUNZ_VOCALI"].Style = Infragistics.Win.UltraWinGrid.ColumnStyle.CheckBox;
					this.ultraGrid1.DisplayLayout.Bands[0].Columns["_MENU_ATTIVAZIONI"].Style = Infragistics.Win.UltraWinGrid.ColumnStyle.CheckBox;
					this.ultraGrid1.DisplayLayout.Bands[0].Columns["_MENU_VISUALIZZAZ"].Style = Infragistics.Win.UltraWinGrid.ColumnStyle.CheckBox;
					this.ultraGrid1.DisplayLayout.Bands[0].Columns["_MENU_CONTR_USCITE"].Style = Infragistics.Win.UltraWinGrid.ColumnStyle.CheckBox;
					this.ultraGrid1.DisplayLayout.Bands[0].Columns["_MENU_DATA_ORA"].Style = Infragistics.Win.UltraWinGrid.ColumnStyle.CheckBox;
					this.ultraGrid1.DisplayLayout.Bands[0].Columns["_MENU_IMP_TAST"].Style = Infragistics.Win.UltraWinGrid.ColumnStyle.CheckBox;
					this.ultraGrid1.DisplayLayout.Bands[0].Columns["_MENU_CAMBIO_PIN"].Style = Infragistics.Win.UltraWinGrid.ColumnStyle.CheckBox;
					this.ultraGrid1.DisplayLayout.Bands[0].Columns["_MENU_NUM_TELEFONO"].Style = Infragistics.Win.UltraWinGrid.ColumnStyle.CheckBox;
					this.ultraGrid1.DisplayLayout.Bands[0].Columns["_RICH_TELEASS"].Style = Infragistics.Win.UltraWinGrid.ColumnStyle.CheckBox;
					this.ultraGrid1.DisplayLayout.Bands[0].Columns["_RICH_STRAORD"].Style = Infragistics.Win.UltraWinGrid.ColumnStyle.CheckBox;
					this.ultraGrid1.DisplayLayout.Bands[0].Columns["_MENU_TERMOSTATO"].Style = Infragistics.Win.UltraWinGrid.ColumnStyle.CheckBox;
					this.ultraGrid1.DisplayLayout.Bands[0].Columns["_RICH_TELEASS_NEXUS"].Style = Infragistics.Win.UltraWinGrid.ColumnStyle.CheckBox;
                    this.ultraGrid1.DisplayLayout.Bands[0].Columns["_USER_CODE_ENABLE"].Style = Infragistics.Win.UltraWinGrid.ColumnStyle.CheckBox;

					// Captions use the same string entries as the first branch.
					this.ultraGrid1.DisplayLayout.Bands[0].Columns["_NUMERO"].Header.Caption = myLib.StringheFunct.CercaStringa(9189, _datiglob.StringheGlobali, 0, true);
					this.ultraGrid1.DisplayLayout.Bands[0].Columns["_DESCRIZIONE"].Header.Caption = myLib.StringheFunct.CercaStringa(9005, _datiglob.StringheGlobali, 0, true);
					this.ultraGrid1.DisplayLayout.Bands[0].Columns["_TIMER"].Header.Caption = myLib.StringheFunct.CercaStringa(9001, _datiglob.StringheGlobali, 107, true);
					// Only the read-only number column gets the tinted background here too.
					this.ultraGrid1.DisplayLayout.Bands[0].Columns["_NUMERO"].CellAppearance.BackColor = System.Drawing.Color.LightSteelBlue;
					this.ultraGrid1.DisplayLayout.Bands[0].Columns["_DESCRIZIONE"].MaxLength = 16;

                    // The column is only hidden. Its values are still loaded into every row.
                    if (!general.AUTH_GALVARIO) this.ultraGrid1.DisplayLayout.Bands[0].Columns["_USER_CODE_ENABLE"].Hidden = true;

					// The break leads on to the shared steps after the switch.
					break;
				// Ten area columns instead of five. Every column after _A10 sits five places later
				// than in the Linea32 layouts.
				case (byte)CTIPO.CTIPO_IPZERO640:
					// This list adds _A6 to _A10 right after _A5. That moves _UTENTE_PRIMARIO from
					// position 7 to 12 and the last column from 29 to 34.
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
					// _UTENTE_PRIMARIO is added thirteenth here, so it is cell 12. The row code
					// below starts the options at that same index.
					ultraDataSource1.Band.Columns.Add("_UTENTE_PRIMARIO");
					ultraDataSource1.Band.Columns.Add("_FILTRO_SU_AREE");
					// _MENU is cell 14 in this layout, where stato_utente is written.
					ultraDataSource1.Band.Columns.Add("_MENU");
					ultraDataSource1.Band.Columns.Add("_AIUTO_VOCALE");
					ultraDataSource1.Band.Columns.Add("_REMOTO");
					ultraDataSource1.Band.Columns.Add("_RONDA");
					ultraDataSource1.Band.Columns.Add("_FISSO");
					// _TIMER is cell 19 here, five later than in the five-area layouts.
					ultraDataSource1.Band.Columns.Add("_TIMER");
					// The menu columns take cells 20 to 33 in this layout.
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
                    // _USER_CODE_ENABLE is the thirty-fifth column, cell 34, the last index of the
                    // 35-cell row array.
                    ultraDataSource1.Band.Columns.Add("_USER_CODE_ENABLE");

					// The loop body is the same as in the five-area branches except for the wider
					// row array and the shifted indices.
					for (ind = 0; (ind < general.MAX_NUM_CODICI); ind++)
					{
						// Same packing as above: byte ind / 8, bit ind % 8.
						verifica_pincode = myLib.general.IsBitSet(_ram.User_Code_Enable[ind / 8], Convert.ToByte(ind % 8));
						// 0 means neither bit is set, 1 means only CODICI_OPZ_MENU_TESTO, and 2
						// means only CODICI_OPZ_MENU_UTENTE.
						if (!myLib.general.IsBitSet(_ram.Codici[ind].opzioni.byte_opzioni, general.CODICI_OPZ_MENU_UTENTE)
							&& !myLib.general.IsBitSet(_ram.Codici[ind].opzioni.byte_opzioni, general.CODICI_OPZ_MENU_TESTO))
							stato_utente = 0;

						if (!myLib.general.IsBitSet(_ram.Codici[ind].opzioni.byte_opzioni, general.CODICI_OPZ_MENU_UTENTE)
							&& myLib.general.IsBitSet(_ram.Codici[ind].opzioni.byte_opzioni, general.CODICI_OPZ_MENU_TESTO))
							stato_utente = 1;

						if (myLib.general.IsBitSet(_ram.Codici[ind].opzioni.byte_opzioni, general.CODICI_OPZ_MENU_UTENTE)
							&& !myLib.general.IsBitSet(_ram.Codici[ind].opzioni.byte_opzioni, general.CODICI_OPZ_MENU_TESTO))
							stato_utente = 2;

						// 35 = 2 (number, name) + 10 areas + 7 options + 1 timer + 14 menus + 1
						// enable flag. It must match the column count added above for this model.
						arrobj = new object[35];
						// The number text is still ind + 1, so slot 0 shows as "1".
						arrobj[0] = Convert.ToString(ind + 1);
						arrobj[1] = _ram.Descrizioni.codici[ind].descrizione;
						// Area bits 0 to 9 feed _A1 to _A10.
						arrobj[2] = myLib.general.IsBitSet16(_ram.Codici[ind].aree, 0);
						arrobj[3] = myLib.general.IsBitSet16(_ram.Codici[ind].aree, 1);
						arrobj[4] = myLib.general.IsBitSet16(_ram.Codici[ind].aree, 2);
						arrobj[5] = myLib.general.IsBitSet16(_ram.Codici[ind].aree, 3);
						arrobj[6] = myLib.general.IsBitSet16(_ram.Codici[ind].aree, 4);
						// Bits 5 to 9 exist only from this layout up. With cell = bit + 2, bit 9
						// fills cell 11.
						arrobj[7] = myLib.general.IsBitSet16(_ram.Codici[ind].aree, 5);
						arrobj[8] = myLib.general.IsBitSet16(_ram.Codici[ind].aree, 6);
						arrobj[9] = myLib.general.IsBitSet16(_ram.Codici[ind].aree, 7);
						arrobj[10] = myLib.general.IsBitSet16(_ram.Codici[ind].aree, 8);
						arrobj[11] = myLib.general.IsBitSet16(_ram.Codici[ind].aree, 9);
						// Options start at index 12 here, because of the five extra area columns.
						arrobj[12] = myLib.general.IsBitSet(_ram.Codici[ind].opzioni.byte_opzioni, general.CODICI_OPZ_UTENTE_PRIMARIO);
						arrobj[13] = myLib.general.IsBitSet(_ram.Codici[ind].opzioni.byte_opzioni, general.CODICI_OPZ_FILTRO_CON_AREE);
						// stato_utente goes into cell 14 here, against cell 9 in the five-area
						// layouts.
						arrobj[14] = stato_utente;
						arrobj[15] = myLib.general.IsBitSet(_ram.Codici[ind].opzioni.byte_opzioni, general.CODICI_OPZ_VOICE_ON);
						arrobj[16] = myLib.general.IsBitSet(_ram.Codici[ind].opzioni.byte_opzioni, general.CODICI_OPZ_REMOTO);
						arrobj[17] = myLib.general.IsBitSet(_ram.Codici[ind].opzioni.byte_opzioni, general.CODICI_OPZ_RONDA);
						arrobj[18] = myLib.general.IsBitSet(_ram.Codici[ind].opzioni.byte_opzioni, general.CODICI_OPZ_FISSO);
						// The raw timer value goes into cell 19 in this layout.
						arrobj[19] = _ram.Codici[ind].timer;
						// Menu bit n fills cell n + 20 here. Bit 13 lands in cell 33.
						arrobj[20] = myLib.general.IsBitSet16(_ram.Codici[ind].menu_abilitati, 0);
						arrobj[21] = myLib.general.IsBitSet16(_ram.Codici[ind].menu_abilitati, 1);
						arrobj[22] = myLib.general.IsBitSet16(_ram.Codici[ind].menu_abilitati, 2);
						arrobj[23] = myLib.general.IsBitSet16(_ram.Codici[ind].menu_abilitati, 3);
						arrobj[24] = myLib.general.IsBitSet16(_ram.Codici[ind].menu_abilitati, 4);
						arrobj[25] = myLib.general.IsBitSet16(_ram.Codici[ind].menu_abilitati, 5);
						arrobj[26] = myLib.general.IsBitSet16(_ram.Codici[ind].menu_abilitati, 6);
						arrobj[27] = myLib.general.IsBitSet16(_ram.Codici[ind].menu_abilitati, 7);
						arrobj[28] = myLib.general.IsBitSet16(_ram.Codici[ind].menu_abilitati, 8);
						arrobj[29] = myLib.general.IsBitSet16(_ram.Codici[ind].menu_abilitati, 9);
						arrobj[30] = myLib.general.IsBitSet16(_ram.Codici[ind].menu_abilitati, 10);
						arrobj[31] = myLib.general.IsBitSet16(_ram.Codici[ind].menu_abilitati, 11);
						arrobj[32] = myLib.general.IsBitSet16(_ram.Codici[ind].menu_abilitati, 12);
						arrobj[33] = myLib.general.IsBitSet16(_ram.Codici[ind].menu_abilitati, 13);
						// The enable flag takes cell 34, the last of the 35.
						arrobj[34] = verifica_pincode;

						// The 35 values are matched to the 35 columns by position.
						ultraDataSource1.Rows.Add(arrobj);
					}
					// Bands
					ultraGrid1.DisplayLayout.Bands[0].ColHeaderLines = 10;

					// These lookups find the data-source keys added above through the grid's band.
					cur_band = this.ultraGrid1.DisplayLayout.Bands[0];
					// Group keys and order are the same as in the five-area branches, so the block
					// layout on screen keeps the same sequence.
					GruppoINI = cur_band.Groups.Add("ini", "");
					GruppoINI.Columns.Add(this.ultraGrid1.DisplayLayout.Bands[0].Columns["_NUMERO"]);
					GruppoINI.Columns.Add(this.ultraGrid1.DisplayLayout.Bands[0].Columns["_DESCRIZIONE"]);

					// The area group takes all ten area columns in order.
					GruppoAree = cur_band.Groups.Add("aree", myLib.StringheFunct.CercaStringa(9001, _datiglob.StringheGlobali, 101, true));
					GruppoAree.Columns.Add(this.ultraGrid1.DisplayLayout.Bands[0].Columns["_A1"]);
					GruppoAree.Columns.Add(this.ultraGrid1.DisplayLayout.Bands[0].Columns["_A2"]);
					GruppoAree.Columns.Add(this.ultraGrid1.DisplayLayout.Bands[0].Columns["_A3"]);
					GruppoAree.Columns.Add(this.ultraGrid1.DisplayLayout.Bands[0].Columns["_A4"]);
					GruppoAree.Columns.Add(this.ultraGrid1.DisplayLayout.Bands[0].Columns["_A5"]);
					// _A6 to _A10 follow _A5 in the area group, so the group is twice as wide as
					// in the five-area layouts.
					GruppoAree.Columns.Add(this.ultraGrid1.DisplayLayout.Bands[0].Columns["_A6"]);
					GruppoAree.Columns.Add(this.ultraGrid1.DisplayLayout.Bands[0].Columns["_A7"]);
					GruppoAree.Columns.Add(this.ultraGrid1.DisplayLayout.Bands[0].Columns["_A8"]);
					GruppoAree.Columns.Add(this.ultraGrid1.DisplayLayout.Bands[0].Columns["_A9"]);
					GruppoAree.Columns.Add(this.ultraGrid1.DisplayLayout.Bands[0].Columns["_A10"]);

					// The seven option columns join their group in the same order as before.
					GruppoOpzioni = cur_band.Groups.Add("opzioni", myLib.StringheFunct.CercaStringa(9045, _datiglob.StringheGlobali, 0, true));
					GruppoOpzioni.Columns.Add(this.ultraGrid1.DisplayLayout.Bands[0].Columns["_UTENTE_PRIMARIO"]);
					GruppoOpzioni.Columns.Add(this.ultraGrid1.DisplayLayout.Bands[0].Columns["_FILTRO_SU_AREE"]);
					GruppoOpzioni.Columns.Add(this.ultraGrid1.DisplayLayout.Bands[0].Columns["_MENU"]);
					GruppoOpzioni.Columns.Add(this.ultraGrid1.DisplayLayout.Bands[0].Columns["_AIUTO_VOCALE"]);
					GruppoOpzioni.Columns.Add(this.ultraGrid1.DisplayLayout.Bands[0].Columns["_REMOTO"]);
					GruppoOpzioni.Columns.Add(this.ultraGrid1.DisplayLayout.Bands[0].Columns["_RONDA"]);
					GruppoOpzioni.Columns.Add(this.ultraGrid1.DisplayLayout.Bands[0].Columns["_FISSO"]);

					// _TIMER alone again, in an uncaptioned group.
					GruppoTimer = cur_band.Groups.Add("timer", "");
					GruppoTimer.Columns.Add(this.ultraGrid1.DisplayLayout.Bands[0].Columns["_TIMER"]);

					// The menu-rights group and its fifteen columns are unchanged from the
					// five-area layouts.
					GruppoAbilitazioni = cur_band.Groups.Add("abilitazioni", myLib.StringheFunct.CercaStringa(9057, _datiglob.StringheGlobali, 0, true));
					GruppoAbilitazioni.Columns.Add(this.ultraGrid1.DisplayLayout.Bands[0].Columns["_MENU_GEST_ALLARMI"]);
					GruppoAbilitazioni.Columns.Add(this.ultraGrid1.DisplayLayout.Bands[0].Columns["_MENU_INSERIMENTI"]);
					GruppoAbilitazioni.Columns.Add(this.ultraGrid1.DisplayLayout.Bands[0].Columns["_MENU_FUNZ_VOCALI"]);
					GruppoAbilitazioni.Columns.Add(this.ultraGrid1.DisplayLayout.Bands[0].Columns["_MENU_ATTIVAZIONI"]);
					GruppoAbilitazioni.Columns.Add(this.ultraGrid1.DisplayLayout.Bands[0].Columns["_MENU_VISUALIZZAZ"]);
					GruppoAbilitazioni.Columns.Add(this.ultraGrid1.DisplayLayout.Bands[0].Columns["_MENU_CONTR_USCITE"]);
					GruppoAbilitazioni.Columns.Add(this.ultraGrid1.DisplayLayout.Bands[0].Columns["_MENU_DATA_ORA"]);
					GruppoAbilitazioni.Columns.Add(this.ultraGrid1.DisplayLayout.Bands[0].Columns["_MENU_IMP_TAST"]);
					GruppoAbilitazioni.Columns.Add(this.ultraGrid1.DisplayLayout.Bands[0].Columns["_MENU_CAMBIO_PIN"]);
					GruppoAbilitazioni.Columns.Add(this.ultraGrid1.DisplayLayout.Bands[0].Columns["_MENU_NUM_TELEFONO"]);
					GruppoAbilitazioni.Columns.Add(this.ultraGrid1.DisplayLayout.Bands[0].Columns["_RICH_TELEASS"]);
					GruppoAbilitazioni.Columns.Add(this.ultraGrid1.DisplayLayout.Bands[0].Columns["_RICH_STRAORD"]);
					GruppoAbilitazioni.Columns.Add(this.ultraGrid1.DisplayLayout.Bands[0].Columns["_MENU_TERMOSTATO"]);
					GruppoAbilitazioni.Columns.Add(this.ultraGrid1.DisplayLayout.Bands[0].Columns["_RICH_TELEASS_NEXUS"]);
                    GruppoAbilitazioni.Columns.Add(this.ultraGrid1.DisplayLayout.Bands[0].Columns["_USER_CODE_ENABLE"]);

					// The 16-character name limit is set before the styles in this branch, and set
					// again below with the same value.
					this.ultraGrid1.DisplayLayout.Bands[0].Columns["_DESCRIZIONE"].MaxLength = 16;
					this.ultraGrid1.DisplayLayout.Bands[0].Columns["_A1"].Style = Infragistics.Win.UltraWinGrid.ColumnStyle.CheckBox;
					this.ultraGrid1.DisplayLayout.Bands[0].Columns["_A2"].Style = Infragistics.Win.UltraWinGrid.ColumnStyle.CheckBox;
					this.ultraGrid1.DisplayLayout.Bands[0].Columns["_A3"].Style = Infragistics.Win.UltraWinGrid.ColumnStyle.CheckBox;
					this.ultraGrid1.DisplayLayout.Bands[0].Columns["_A4"].Style = Infragistics.Win.UltraWinGrid.ColumnStyle.CheckBox;
					this.ultraGrid1.DisplayLayout.Bands[0].Columns["_A5"].Style = Infragistics.Win.UltraWinGrid.ColumnStyle.CheckBox;
					// The five extra area columns get the same check-box style as _A1 to _A5.
					this.ultraGrid1.DisplayLayout.Bands[0].Columns["_A6"].Style = Infragistics.Win.UltraWinGrid.ColumnStyle.CheckBox;
					this.ultraGrid1.DisplayLayout.Bands[0].Columns["_A7"].Style = Infragistics.Win.UltraWinGrid.ColumnStyle.CheckBox;
					this.ultraGrid1.DisplayLayout.Bands[0].Columns["_A8"].Style = Infragistics.Win.UltraWinGrid.ColumnStyle.CheckBox;
					this.ultraGrid1.DisplayLayout.Bands[0].Columns["_A9"].Style = Infragistics.Win.UltraWinGrid.ColumnStyle.CheckBox;
					this.ultraGrid1.DisplayLayout.Bands[0].Columns["_A10"].Style = Infragistics.Win.UltraWinGrid.ColumnStyle.CheckBox;
					this.ultraGrid1.DisplayLayout.Bands[0].Columns["_UTENTE_PRIMARIO"].Style = Infragistics.Win.UltraWinGrid.ColumnStyle.CheckBox;
					this.ultraGrid1.DisplayLayout.Bands[0].Columns["_FILTRO_SU_AREE"].Style = Infragistics.Win.UltraWinGrid.ColumnStyle.CheckBox;
					this.ultraGrid1.DisplayLayout.Bands[0].Columns["_AIUTO_VOCALE"].Style = Infragistics.Win.UltraWinGrid.ColumnStyle.CheckBox;
					this.ultraGrid1.DisplayLayout.Bands[0].Columns["_REMOTO"].Style = Infragistics.Win.UltraWinGrid.ColumnStyle.CheckBox;
					this.ultraGrid1.DisplayLayout.Bands[0].Columns["_RONDA"].Style = Infragistics.Win.UltraWinGrid.ColumnStyle.CheckBox;
					this.ultraGrid1.DisplayLayout.Bands[0].Columns["_FISSO"].Style = Infragistics.Win.UltraWinGrid.ColumnStyle.CheckBox;
					// DropDownList allows only entries from the GetTimer() list.
					this.ultraGrid1.DisplayLayout.Bands[0].Columns["_TIMER"].Style = Infragistics.Win.UltraWinGrid.ColumnStyle.DropDownList;
					// The drop-down list comes from GetTimer(), as in the other branches.
					this.ultraGrid1.DisplayLayout.Bands[0].Columns["_TIMER"].ValueList = GetTimer();
					// The cell holds 0, 1 or 2 from stato_utente, shown through GetMenu().
					this.ultraGrid1.DisplayLayout.Bands[0].Columns["_MENU"].Style = Infragistics.Win.UltraWinGrid.ColumnStyle.DropDownList;
					// The same GetMenu() list is attached for the 0, 1 or 2 values.
					this.ultraGrid1.DisplayLayout.Bands[0].Columns["_MENU"].ValueList = GetMenu();
					this.ultraGrid1.DisplayLayout.Bands[0].Columns["_MENU_GEST_ALLARMI"].Style = Infragistics.Win.UltraWinGrid.ColumnStyle.CheckBox;
					this.ultraGrid1.DisplayLayout.Bands[0].Columns["_MENU_INSERIMENTI"].Style = Infragistics.Win.UltraWinGrid.ColumnStyle.CheckBox;
					this.ultraGrid1.DisplayLayout.Bands[0].Columns["_MENU_FUNZ_VOCALI"].Style = Infragistics.Win.UltraWinGrid.ColumnStyle.CheckBox;
					this.ultraGrid1.DisplayLayout.Bands[0].Columns["_MENU_ATTIVAZIONI"].Style = Infragistics.Win.UltraWinGrid.ColumnStyle.CheckBox;
					this.ultraGrid1.DisplayLayout.Bands[0].Columns["_MENU_VISUALIZZAZ"].Style = Infragistics.Win.UltraWinGrid.ColumnStyle.CheckBox;
					this.ultraGrid1.DisplayLayout.Bands[0].Columns["_MENU_CONTR_USCITE"].Style = Infragistics.Win.UltraWinGrid.ColumnStyle.CheckBox;
					this.ultraGrid1.DisplayLayout.Bands[0].Columns["_MENU_DATA_ORA"].Style = Infragistics.Win.UltraWinGrid.ColumnStyle.CheckBox;
					this.ultraGrid1.DisplayLayout.Bands[0].Columns["_MENU_IMP_TAST"].Style = Infragistics.Win.UltraWinGrid.ColumnStyle.CheckBox;
					this.ultraGrid1.DisplayLayout.Bands[0].Columns["_MENU_CAMBIO_PIN"].Style = Infragistics.Win.UltraWinGrid.ColumnStyle.CheckBox;
					this.ultraGrid1.DisplayLayout.Bands[0].Columns["_MENU_NUM_TELEFONO"].Style = Infragistics.Win.UltraWinGrid.ColumnStyle.CheckBox;
					this.ultraGrid1.DisplayLayout.Bands[0].Columns["_RICH_TELEASS"].Style = Infragistics.Win.UltraWinGrid.ColumnStyle.CheckBox;
					this.ultraGrid1.DisplayLayout.Bands[0].Columns["_RICH_STRAORD"].Style = Infragistics.Win.UltraWinGrid.ColumnStyle.CheckBox;
					this.ultraGrid1.DisplayLayout.Bands[0].Columns["_MENU_TERMOSTATO"].Style = Infragistics.Win.UltraWinGrid.ColumnStyle.CheckBox;
					this.ultraGrid1.DisplayLayout.Bands[0].Columns["_RICH_TELEASS_NEXUS"].Style = Infragistics.Win.UltraWinGrid.ColumnStyle.CheckBox;
                    this.ultraGrid1.DisplayLayout.Bands[0].Columns["_USER_CODE_ENABLE"].Style = Infragistics.Win.UltraWinGrid.ColumnStyle.CheckBox;

					// The number and name headers use entries 9189 and 9005, as in the other
					// branches.
					this.ultraGrid1.DisplayLayout.Bands[0].Columns["_NUMERO"].Header.Caption = myLib.StringheFunct.CercaStringa(9189, _datiglob.StringheGlobali, 0, true);
					this.ultraGrid1.DisplayLayout.Bands[0].Columns["_DESCRIZIONE"].Header.Caption = myLib.StringheFunct.CercaStringa(9005, _datiglob.StringheGlobali, 0, true);
					// The timer header uses entry 9001 with 107, as in the other branches.
					this.ultraGrid1.DisplayLayout.Bands[0].Columns["_TIMER"].Header.Caption = myLib.StringheFunct.CercaStringa(9001, _datiglob.StringheGlobali, 107, true);
					// The number column gets the same tint as in the other layouts.
					this.ultraGrid1.DisplayLayout.Bands[0].Columns["_NUMERO"].CellAppearance.BackColor = System.Drawing.Color.LightSteelBlue;
					this.ultraGrid1.DisplayLayout.Bands[0].Columns["_DESCRIZIONE"].MaxLength = 16;

                    // The column is only hidden. Its values are still loaded into every row.
                    if (!general.AUTH_GALVARIO) this.ultraGrid1.DisplayLayout.Bands[0].Columns["_USER_CODE_ENABLE"].Hidden = true;
					// The break leads on to the resizing and draw-filter steps.
					break;
				// Fifteen area columns. Every column after _A15 sits ten places later than in the
				// Linea32 layouts.
				case (byte)CTIPO.CTIPO_IPZERO1280:
                    // The fifteen-area list adds _A11 to _A15 as well. That puts _UTENTE_PRIMARIO
                    // at position 17 and the last column at 39.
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
                    ultraDataSource1.Band.Columns.Add("_A11");
                    ultraDataSource1.Band.Columns.Add("_A12");
                    ultraDataSource1.Band.Columns.Add("_A13");
                    ultraDataSource1.Band.Columns.Add("_A14");
                    ultraDataSource1.Band.Columns.Add("_A15");
                    // _UTENTE_PRIMARIO is cell 17 here, ten later than in the five-area layouts.
                    ultraDataSource1.Band.Columns.Add("_UTENTE_PRIMARIO");
                    ultraDataSource1.Band.Columns.Add("_FILTRO_SU_AREE");
                    // _MENU is cell 19 in this layout.
                    ultraDataSource1.Band.Columns.Add("_MENU");
                    ultraDataSource1.Band.Columns.Add("_AIUTO_VOCALE");
                    ultraDataSource1.Band.Columns.Add("_REMOTO");
                    ultraDataSource1.Band.Columns.Add("_RONDA");
                    ultraDataSource1.Band.Columns.Add("_FISSO");
                    // _TIMER is cell 24 in this layout.
                    ultraDataSource1.Band.Columns.Add("_TIMER");
                    // The menu columns take cells 25 to 38 here.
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
                    // The enable column is the fortieth, cell 39, the last index of the 40-cell
                    // array.
                    ultraDataSource1.Band.Columns.Add("_USER_CODE_ENABLE");
                    
                    // The loop body matches the other branches except for the array length and the
                    // shifted indices.
                    for (ind = 0; (ind < general.MAX_NUM_CODICI); ind++)
					{
						// Same packing as above: byte ind / 8, bit ind % 8.
						verifica_pincode = myLib.general.IsBitSet(_ram.User_Code_Enable[ind / 8], Convert.ToByte(ind % 8));
						// 0 means neither bit is set, 1 means only CODICI_OPZ_MENU_TESTO, and 2
						// means only CODICI_OPZ_MENU_UTENTE.
						if (!myLib.general.IsBitSet(_ram.Codici[ind].opzioni.byte_opzioni, general.CODICI_OPZ_MENU_UTENTE)
							&& !myLib.general.IsBitSet(_ram.Codici[ind].opzioni.byte_opzioni, general.CODICI_OPZ_MENU_TESTO))
							stato_utente = 0;

						if (!myLib.general.IsBitSet(_ram.Codici[ind].opzioni.byte_opzioni, general.CODICI_OPZ_MENU_UTENTE)
							&& myLib.general.IsBitSet(_ram.Codici[ind].opzioni.byte_opzioni, general.CODICI_OPZ_MENU_TESTO))
							stato_utente = 1;

						if (myLib.general.IsBitSet(_ram.Codici[ind].opzioni.byte_opzioni, general.CODICI_OPZ_MENU_UTENTE)
							&& !myLib.general.IsBitSet(_ram.Codici[ind].opzioni.byte_opzioni, general.CODICI_OPZ_MENU_TESTO))
							stato_utente = 2;

						// 40 = 2 (number, name) + 15 areas + 7 options + 1 timer + 14 menus + 1
						// enable flag. It must match the column count added above for this model.
						arrobj = new object[40];
						// The number cell is built the same way: ind + 1 as text.
						arrobj[0] = Convert.ToString(ind + 1);
						arrobj[1] = _ram.Descrizioni.codici[ind].descrizione;
						// Area bits 0 to 14 feed _A1 to _A15.
						arrobj[2] = myLib.general.IsBitSet16(_ram.Codici[ind].aree, 0);
						arrobj[3] = myLib.general.IsBitSet16(_ram.Codici[ind].aree, 1);
						arrobj[4] = myLib.general.IsBitSet16(_ram.Codici[ind].aree, 2);
						arrobj[5] = myLib.general.IsBitSet16(_ram.Codici[ind].aree, 3);
						arrobj[6] = myLib.general.IsBitSet16(_ram.Codici[ind].aree, 4);
						arrobj[7] = myLib.general.IsBitSet16(_ram.Codici[ind].aree, 5);
						arrobj[8] = myLib.general.IsBitSet16(_ram.Codici[ind].aree, 6);
						arrobj[9] = myLib.general.IsBitSet16(_ram.Codici[ind].aree, 7);
						arrobj[10] = myLib.general.IsBitSet16(_ram.Codici[ind].aree, 8);
						arrobj[11] = myLib.general.IsBitSet16(_ram.Codici[ind].aree, 9);
						// Bits 10 to 14 are read only in this layout. With cell = bit + 2, bit 14
						// fills cell 16, the highest area bit read anywhere here.
						arrobj[12] = myLib.general.IsBitSet16(_ram.Codici[ind].aree, 10);
						arrobj[13] = myLib.general.IsBitSet16(_ram.Codici[ind].aree, 11);
						arrobj[14] = myLib.general.IsBitSet16(_ram.Codici[ind].aree, 12);
						arrobj[15] = myLib.general.IsBitSet16(_ram.Codici[ind].aree, 13);
						arrobj[16] = myLib.general.IsBitSet16(_ram.Codici[ind].aree, 14);
						// Options start at index 17 here, because of the ten extra area columns.
						arrobj[17] = myLib.general.IsBitSet(_ram.Codici[ind].opzioni.byte_opzioni, general.CODICI_OPZ_UTENTE_PRIMARIO);
						arrobj[18] = myLib.general.IsBitSet(_ram.Codici[ind].opzioni.byte_opzioni, general.CODICI_OPZ_FILTRO_CON_AREE);
						// stato_utente goes into cell 19 here.
						arrobj[19] = stato_utente;
						arrobj[20] = myLib.general.IsBitSet(_ram.Codici[ind].opzioni.byte_opzioni, general.CODICI_OPZ_VOICE_ON);
						arrobj[21] = myLib.general.IsBitSet(_ram.Codici[ind].opzioni.byte_opzioni, general.CODICI_OPZ_REMOTO);
						arrobj[22] = myLib.general.IsBitSet(_ram.Codici[ind].opzioni.byte_opzioni, general.CODICI_OPZ_RONDA);
						arrobj[23] = myLib.general.IsBitSet(_ram.Codici[ind].opzioni.byte_opzioni, general.CODICI_OPZ_FISSO);
						// The raw timer value goes into cell 24 in this layout.
						arrobj[24] = _ram.Codici[ind].timer;
						// Menu bit n fills cell n + 25 here. Bit 13 lands in cell 38.
						arrobj[25] = myLib.general.IsBitSet16(_ram.Codici[ind].menu_abilitati, 0);
						arrobj[26] = myLib.general.IsBitSet16(_ram.Codici[ind].menu_abilitati, 1);
						arrobj[27] = myLib.general.IsBitSet16(_ram.Codici[ind].menu_abilitati, 2);
						arrobj[28] = myLib.general.IsBitSet16(_ram.Codici[ind].menu_abilitati, 3);
						arrobj[29] = myLib.general.IsBitSet16(_ram.Codici[ind].menu_abilitati, 4);
						arrobj[30] = myLib.general.IsBitSet16(_ram.Codici[ind].menu_abilitati, 5);
						arrobj[31] = myLib.general.IsBitSet16(_ram.Codici[ind].menu_abilitati, 6);
						arrobj[32] = myLib.general.IsBitSet16(_ram.Codici[ind].menu_abilitati, 7);
						arrobj[33] = myLib.general.IsBitSet16(_ram.Codici[ind].menu_abilitati, 8);
						arrobj[34] = myLib.general.IsBitSet16(_ram.Codici[ind].menu_abilitati, 9);
						arrobj[35] = myLib.general.IsBitSet16(_ram.Codici[ind].menu_abilitati, 10);
						arrobj[36] = myLib.general.IsBitSet16(_ram.Codici[ind].menu_abilitati, 11);
						arrobj[37] = myLib.general.IsBitSet16(_ram.Codici[ind].menu_abilitati, 12);
						arrobj[38] = myLib.general.IsBitSet16(_ram.Codici[ind].menu_abilitati, 13);
						// The enable flag closes the row at cell 39.
						arrobj[39] = verifica_pincode;

						// The forty values are matched to the forty columns by position.
						ultraDataSource1.Rows.Add(arrobj);
					}

					// Bands
					ultraGrid1.DisplayLayout.Bands[0].ColHeaderLines = 10;

					// These lookups find the data-source keys added above through the grid's band.
					cur_band = this.ultraGrid1.DisplayLayout.Bands[0];
					// Groups are built with the same keys and in the same order as in every other
					// branch.
					GruppoINI = cur_band.Groups.Add("ini", "");
					GruppoINI.Columns.Add(this.ultraGrid1.DisplayLayout.Bands[0].Columns["_NUMERO"]);
					GruppoINI.Columns.Add(this.ultraGrid1.DisplayLayout.Bands[0].Columns["_DESCRIZIONE"]);

					// The area group takes all fifteen area columns in order.
					GruppoAree = cur_band.Groups.Add("aree", myLib.StringheFunct.CercaStringa(9001, _datiglob.StringheGlobali, 101, true));
					// All fifteen area columns go into one group, from _A1 to _A15.
					GruppoAree.Columns.Add(this.ultraGrid1.DisplayLayout.Bands[0].Columns["_A1"]);
					GruppoAree.Columns.Add(this.ultraGrid1.DisplayLayout.Bands[0].Columns["_A2"]);
					GruppoAree.Columns.Add(this.ultraGrid1.DisplayLayout.Bands[0].Columns["_A3"]);
					GruppoAree.Columns.Add(this.ultraGrid1.DisplayLayout.Bands[0].Columns["_A4"]);
					GruppoAree.Columns.Add(this.ultraGrid1.DisplayLayout.Bands[0].Columns["_A5"]);
					GruppoAree.Columns.Add(this.ultraGrid1.DisplayLayout.Bands[0].Columns["_A6"]);
					GruppoAree.Columns.Add(this.ultraGrid1.DisplayLayout.Bands[0].Columns["_A7"]);
					GruppoAree.Columns.Add(this.ultraGrid1.DisplayLayout.Bands[0].Columns["_A8"]);
					GruppoAree.Columns.Add(this.ultraGrid1.DisplayLayout.Bands[0].Columns["_A9"]);
					GruppoAree.Columns.Add(this.ultraGrid1.DisplayLayout.Bands[0].Columns["_A10"]);
					// _A11 to _A15 are added only in this layout.
					GruppoAree.Columns.Add(this.ultraGrid1.DisplayLayout.Bands[0].Columns["_A11"]);
					GruppoAree.Columns.Add(this.ultraGrid1.DisplayLayout.Bands[0].Columns["_A12"]);
					GruppoAree.Columns.Add(this.ultraGrid1.DisplayLayout.Bands[0].Columns["_A13"]);
					GruppoAree.Columns.Add(this.ultraGrid1.DisplayLayout.Bands[0].Columns["_A14"]);
					GruppoAree.Columns.Add(this.ultraGrid1.DisplayLayout.Bands[0].Columns["_A15"]);

					// The options group is unchanged apart from its columns' data positions.
					GruppoOpzioni = cur_band.Groups.Add("opzioni", myLib.StringheFunct.CercaStringa(9045, _datiglob.StringheGlobali, 0, true));
					GruppoOpzioni.Columns.Add(this.ultraGrid1.DisplayLayout.Bands[0].Columns["_UTENTE_PRIMARIO"]);
					GruppoOpzioni.Columns.Add(this.ultraGrid1.DisplayLayout.Bands[0].Columns["_FILTRO_SU_AREE"]);
					GruppoOpzioni.Columns.Add(this.ultraGrid1.DisplayLayout.Bands[0].Columns["_MENU"]);
					GruppoOpzioni.Columns.Add(this.ultraGrid1.DisplayLayout.Bands[0].Columns["_AIUTO_VOCALE"]);
					GruppoOpzioni.Columns.Add(this.ultraGrid1.DisplayLayout.Bands[0].Columns["_REMOTO"]);
					GruppoOpzioni.Columns.Add(this.ultraGrid1.DisplayLayout.Bands[0].Columns["_RONDA"]);
					GruppoOpzioni.Columns.Add(this.ultraGrid1.DisplayLayout.Bands[0].Columns["_FISSO"]);

					// _TIMER stands alone in its group as in every layout.
					GruppoTimer = cur_band.Groups.Add("timer", "");
					GruppoTimer.Columns.Add(this.ultraGrid1.DisplayLayout.Bands[0].Columns["_TIMER"]);

					// The menu-rights group is built the same way as in the other branches.
					GruppoAbilitazioni = cur_band.Groups.Add("abilitazioni", myLib.StringheFunct.CercaStringa(9057, _datiglob.StringheGlobali, 0, true));
					GruppoAbilitazioni.Columns.Add(this.ultraGrid1.DisplayLayout.Bands[0].Columns["_MENU_GEST_ALLARMI"]);
					GruppoAbilitazioni.Columns.Add(this.ultraGrid1.DisplayLayout.Bands[0].Columns["_MENU_INSERIMENTI"]);
					GruppoAbilitazioni.Columns.Add(this.ultraGrid1.DisplayLayout.Bands[0].Columns["_MENU_FUNZ_VOCALI"]);
					GruppoAbilitazioni.Columns.Add(this.ultraGrid1.DisplayLayout.Bands[0].Columns["_MENU_ATTIVAZIONI"]);
					GruppoAbilitazioni.Columns.Add(this.ultraGrid1.DisplayLayout.Bands[0].Columns["_MENU_VISUALIZZAZ"]);
					GruppoAbilitazioni.Columns.Add(this.ultraGrid1.DisplayLayout.Bands[0].Columns["_MENU_CONTR_USCITE"]);
					GruppoAbilitazioni.Columns.Add(this.ultraGrid1.DisplayLayout.Bands[0].Columns["_MENU_DATA_ORA"]);
					GruppoAbilitazioni.Columns.Add(this.ultraGrid1.DisplayLayout.Bands[0].Columns["_MENU_IMP_TAST"]);
					GruppoAbilitazioni.Columns.Add(this.ultraGrid1.DisplayLayout.Bands[0].Columns["_MENU_CAMBIO_PIN"]);
					GruppoAbilitazioni.Columns.Add(this.ultraGrid1.DisplayLayout.Bands[0].Columns["_MENU_NUM_TELEFONO"]);
					GruppoAbilitazioni.Columns.Add(this.ultraGrid1.DisplayLayout.Bands[0].Columns["_RICH_TELEASS"]);
					GruppoAbilitazioni.Columns.Add(this.ultraGrid1.DisplayLayout.Bands[0].Columns["_RICH_STRAORD"]);
					GruppoAbilitazioni.Columns.Add(this.ultraGrid1.DisplayLayout.Bands[0].Columns["_MENU_TERMOSTATO"]);
					GruppoAbilitazioni.Columns.Add(this.ultraGrid1.DisplayLayout.Bands[0].Columns["_RICH_TELEASS_NEXUS"]);
                    // The enable column joins the group whether or not it is hidden afterwards.
                    GruppoAbilitazioni.Columns.Add(this.ultraGrid1.DisplayLayout.Bands[0].Columns["_USER_CODE_ENABLE"]);

					// In this branch the name length limit is not set here. It is set further down
					// through the band's key instead of index 0.
					this.ultraGrid1.DisplayLayout.Bands[0].Columns["_A1"].Style = Infragistics.Win.UltraWinGrid.ColumnStyle.CheckBox;
					this.ultraGrid1.DisplayLayout.Bands[0].Columns["_A2"].Style = Infragistics.Win.UltraWinGrid.ColumnStyle.CheckBox;
					this.ultraGrid1.DisplayLayout.Bands[0].Columns["_A3"].Style = Infragistics.Win.UltraWinGrid.ColumnStyle.CheckBox;
					this.ultraGrid1.DisplayLayout.Bands[0].Columns["_A4"].Style = Infragistics.Win.UltraWinGrid.ColumnStyle.CheckBox;
					this.ultraGrid1.DisplayLayout.Bands[0].Columns["_A5"].Style = Infragistics.Win.UltraWinGrid.ColumnStyle.CheckBox;
					this.ultraGrid1.DisplayLayout.Bands[0].Columns["_A6"].Style = Infragistics.Win.UltraWinGrid.ColumnStyle.CheckBox;
					this.ultraGrid1.DisplayLayout.Bands[0].Columns["_A7"].Style = Infragistics.Win.UltraWinGrid.ColumnStyle.CheckBox;
					this.ultraGrid1.DisplayLayout.Bands[0].Columns["_A8"].Style = Infragistics.Win.UltraWinGrid.ColumnStyle.CheckBox;
					this.ultraGrid1.DisplayLayout.Bands[0].Columns["_A9"].Style = Infragistics.Win.UltraWinGrid.ColumnStyle.CheckBox;
					this.ultraGrid1.DisplayLayout.Bands[0].Columns["_A10"].Style = Infragistics.Win.UltraWinGrid.ColumnStyle.CheckBox;
					// The five areas that exist only in this layout get the same check-box style.
					this.ultraGrid1.DisplayLayout.Bands[0].Columns["_A11"].Style = Infragistics.Win.UltraWinGrid.ColumnStyle.CheckBox;
					this.ultraGrid1.DisplayLayout.Bands[0].Columns["_A12"].Style = Infragistics.Win.UltraWinGrid.ColumnStyle.CheckBox;
					this.ultraGrid1.DisplayLayout.Bands[0].Columns["_A13"].Style = Infragistics.Win.UltraWinGrid.ColumnStyle.CheckBox;
					this.ultraGrid1.DisplayLayout.Bands[0].Columns["_A14"].Style = Infragistics.Win.UltraWinGrid.ColumnStyle.CheckBox;
					this.ultraGrid1.DisplayLayout.Bands[0].Columns["_A15"].Style = Infragistics.Win.UltraWinGrid.ColumnStyle.CheckBox;
					this.ultraGrid1.DisplayLayout.Bands[0].Columns["_UTENTE_PRIMARIO"].Style = Infragistics.Win.UltraWinGrid.ColumnStyle.CheckBox;
					this.ultraGrid1.DisplayLayout.Bands[0].Columns["_FILTRO_SU_AREE"].Style = Infragistics.Win.UltraWinGrid.ColumnStyle.CheckBox;
					this.ultraGrid1.DisplayLayout.Bands[0].Columns["_AIUTO_VOCALE"].Style = Infragistics.Win.UltraWinGrid.ColumnStyle.CheckBox;
					this.ultraGrid1.DisplayLayout.Bands[0].Columns["_REMOTO"].Style = Infragistics.Win.UltraWinGrid.ColumnStyle.CheckBox;
					this.ultraGrid1.DisplayLayout.Bands[0].Columns["_RONDA"].Style = Infragistics.Win.UltraWinGrid.ColumnStyle.CheckBox;
					this.ultraGrid1.DisplayLayout.Bands[0].Columns["_FISSO"].Style = Infragistics.Win.UltraWinGrid.ColumnStyle.CheckBox;
					// DropDownList allows only entries from the GetTimer() list.
					this.ultraGrid1.DisplayLayout.Bands[0].Columns["_TIMER"].Style = Infragistics.Win.UltraWinGrid.ColumnStyle.DropDownList;
					// The timer drop-down uses the same GetTimer() list as the other layouts.
					this.ultraGrid1.DisplayLayout.Bands[0].Columns["_TIMER"].ValueList = GetTimer();
					// The cell holds 0, 1 or 2 from stato_utente, shown through GetMenu().
					this.ultraGrid1.DisplayLayout.Bands[0].Columns["_MENU"].Style = Infragistics.Win.UltraWinGrid.ColumnStyle.DropDownList;
					// The menu drop-down pairs the 0, 1 or 2 cell values with GetMenu().
					this.ultraGrid1.DisplayLayout.Bands[0].Columns["_MENU"].ValueList = GetMenu();
					this.ultraGrid1.DisplayLayout.Bands[0].Columns["_MENU_GEST_ALLARMI"].Style = Infragistics.Win.UltraWinGrid.ColumnStyle.CheckBox;
					this.ultraGrid1.DisplayLayout.Bands[0].Columns["_MENU_INSERIMENTI"].Style = Infragistics.Win.UltraWinGrid.ColumnStyle.CheckBox;
					this.ultraGrid1.DisplayLayout.Bands[0].Columns["_MENU_FUNZ_VOCALI"].Style = Infragistics.Win.UltraWinGrid.ColumnStyle.CheckBox;
					this.ultraGrid1.DisplayLayout.Bands[0].Columns["_MENU_ATTIVAZIONI"].Style = Infragistics.Win.UltraWinGrid.ColumnStyle.CheckBox;
					this.ultraGrid1.DisplayLayout.Bands[0].Columns["_MENU_VISUALIZZAZ"].Style = Infragistics.Win.UltraWinGrid.ColumnStyle.CheckBox;
					this.ultraGrid1.DisplayLayout.Bands[0].Columns["_MENU_CONTR_USCITE"].Style = Infragistics.Win.UltraWinGrid.ColumnStyle.CheckBox;
					this.ultraGrid1.DisplayLayout.Bands[0].Columns["_MENU_DATA_ORA"].Style = Infragistics.Win.UltraWinGrid.ColumnStyle.CheckBox;
					this.ultraGrid1.DisplayLayout.Bands[0].Columns["_MENU_IMP_TAST"].Style = Infragistics.Win.UltraWinGrid.ColumnStyle.CheckBox;
					this.ultraGrid1.DisplayLayout.Bands[0].Columns["_MENU_CAMBIO_PIN"].Style = Infragistics.Win.UltraWinGrid.ColumnStyle.CheckBox;
					this.ultraGrid1.DisplayLayout.Bands[0].Columns["_MENU_NUM_TELEFONO"].Style = Infragistics.Win.UltraWinGrid.ColumnStyle.CheckBox;
					this.ultraGrid1.DisplayLayout.Bands[0].Columns["_RICH_TELEASS"].Style = Infragistics.Win.UltraWinGrid.ColumnStyle.CheckBox;
					this.ultraGrid1.DisplayLayout.Bands[0].Columns["_RICH_STRAORD"].Style = Infragistics.Win.UltraWinGrid.ColumnStyle.CheckBox;
					this.ultraGrid1.DisplayLayout.Bands[0].Columns["_MENU_TERMOSTATO"].Style = Infragistics.Win.UltraWinGrid.ColumnStyle.CheckBox;
					this.ultraGrid1.DisplayLayout.Bands[0].Columns["_RICH_TELEASS_NEXUS"].Style = Infragistics.Win.UltraWinGrid.ColumnStyle.CheckBox;
                    this.ultraGrid1.DisplayLayout.Bands[0].Columns["_USER_CODE_ENABLE"].Style = Infragistics.Win.UltraWinGrid.ColumnStyle.CheckBox;

					// The number and name captions use the same entries as in the other branches.
					this.ultraGrid1.DisplayLayout.Bands[0].Columns["_NUMERO"].Header.Caption = myLib.StringheFunct.CercaStringa(9189, _datiglob.StringheGlobali, 0, true);
					this.ultraGrid1.DisplayLayout.Bands[0].Columns["_DESCRIZIONE"].Header.Caption = myLib.StringheFunct.CercaStringa(9005, _datiglob.StringheGlobali, 0, true);
					// The same band as Bands[0], reached by the key set on ultraDataSource1 at the
					// start.
					this.ultraGrid1.DisplayLayout.Bands["RIGHE"].Columns["_DESCRIZIONE"].MaxLength = 16;
					// The timer caption again uses entry 9001 with 107.
					this.ultraGrid1.DisplayLayout.Bands[0].Columns["_TIMER"].Header.Caption = myLib.StringheFunct.CercaStringa(9001, _datiglob.StringheGlobali, 107, true);
					// Only the read-only number column is tinted, as in the other layouts.
					this.ultraGrid1.DisplayLayout.Bands[0].Columns["_NUMERO"].CellAppearance.BackColor = System.Drawing.Color.LightSteelBlue;
                    
                    // The column is only hidden. Its values are still loaded into every row.
                    if (!general.AUTH_GALVARIO) this.ultraGrid1.DisplayLayout.Bands[0].Columns["_USER_CODE_ENABLE"].Hidden = true;
					// The break leads on to the resizing call and the draw filter, which run for
					// every model.
					break;
			}

			// Runs after every branch, once columns and groups exist for the chosen model.
			RidimensionaColonneCodici50();

			// The filter gets the panel model as well as the data, because the column set drawn
			// under the headers differs by model.
			this.ultraGrid1.DrawFilter = new HeaderDrawCodici50(_datiglob, _ram, _Cliente.Modello);
		}
	}
}
