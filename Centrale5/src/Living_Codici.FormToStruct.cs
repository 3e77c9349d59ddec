/*
 * Moves the settings of one `_ram.Codici` entry between this form's controls and the in-memory
 * `_ram` structures. `formToStruct` reads check editors, combos and the terminal grid back into
 * the entry's bit fields and byte fields. `CreaDataset` and `RiempiDataset` build and refill the
 * three UltraDataSources from `_ram`, and `GetValueListTipo` builds a macro value list.
 * `CreaDataset` defines the "dati" band columns, and `RiempiDataset` only adds rows to that band.
 * Both write the same "sel"/"term" rows that `formToStruct` later decodes with the same bit
 * layout. `_Cliente.Firmware` decides which bits are written, and it must hold at least three
 * characters or `Substring(0, 3)` throws.
 */
using System;
using System.Windows.Forms;
using Infragistics.Win;
using Infragistics.Win.UltraWinEditors;
using Infragistics.Win.UltraWinGrid;

namespace Centrale5 {
	public partial class Living_Codici : Form {

		#region 	****************	Funzionalità del OK e del CANCEL 	****************


		/// <summary>
		/// Writes the form state into `_ram`: description, area bits, option bits, timer and menu
		/// bits go to entry `codice`. Function keys, generic keys and output masks go to entry
		/// `_CODICI[0]`. Bits whose controls are skipped by the firmware checks keep their previous
		/// value.
		/// </summary>
		private void formToStruct(byte codice)
		{
			Personal.personalSettings personalz = new Personal.personalSettings();
			/****** Dettaglio piano ******/
			if (ultraGrid1.ActiveRow != null)
			{
				// Moves the grid's active row to another row (row 0, or row 1 when row 0 is
				// already active), so the grid leaves the row being edited before the "sel" cells
				// are read at the end of this method.
				if (ultraGrid1.ActiveRow.Index != 0) ultraGrid1.ActiveRow = ultraGrid1.Rows[0];
				else ultraGrid1.ActiveRow = ultraGrid1.Rows[1];
			}

			_ram.Descrizioni.codici[codice].descrizione = tbDescr.Text;

			// Each `UltraCheckEditor` in the group box sets one bit of the 16-bit `aree` mask, and
			// its `Tag` is the bit number. Controls of any other type are skipped. A check editor
			// tagged 3 and checked sets bit 3.
			for (byte i = 0; i < ultraGroupBox4.Controls.Count; i++)
			{
				if (ultraGroupBox4.Controls[i] is UltraCheckEditor)
				{
					_ram.Codici[codice].aree = myLib.general.SetBit16(_ram.Codici[codice].aree, Convert.ToByte(ultraGroupBox4.Controls[i].Tag), ((UltraCheckEditor)ultraGroupBox4.Controls[i]).Checked);
				}
			}
			// The combo index sets the MENU_UTENTE and MENU_TESTO bits together. With isLorvivo,
			// 0 means text and 1 means user. Otherwise 0 means neither, 1 means text and 2 means
			// user. Any other index, including -1, leaves both bits as they were.
			if (personalz.isLorvivo)
			{
				if (ultraComboEditor2.SelectedIndex == 0)
				{
					_ram.Codici[codice].opzioni.byte_opzioni = myLib.general.SetBit(_ram.Codici[codice].opzioni.byte_opzioni, general.CODICI_OPZ_MENU_UTENTE, false);
					_ram.Codici[codice].opzioni.byte_opzioni = myLib.general.SetBit(_ram.Codici[codice].opzioni.byte_opzioni, general.CODICI_OPZ_MENU_TESTO, true);
				}
				if (ultraComboEditor2.SelectedIndex == 1)
				{
					_ram.Codici[codice].opzioni.byte_opzioni = myLib.general.SetBit(_ram.Codici[codice].opzioni.byte_opzioni, general.CODICI_OPZ_MENU_UTENTE, true);
					_ram.Codici[codice].opzioni.byte_opzioni = myLib.general.SetBit(_ram.Codici[codice].opzioni.byte_opzioni, general.CODICI_OPZ_MENU_TESTO, false);
				}
			}
			else
			{
				if (ultraComboEditor2.SelectedIndex == 0)
				{
					_ram.Codici[codice].opzioni.byte_opzioni = myLib.general.SetBit(_ram.Codici[codice].opzioni.byte_opzioni, general.CODICI_OPZ_MENU_UTENTE, false);
					_ram.Codici[codice].opzioni.byte_opzioni = myLib.general.SetBit(_ram.Codici[codice].opzioni.byte_opzioni, general.CODICI_OPZ_MENU_TESTO, false);
				}
				if (ultraComboEditor2.SelectedIndex == 1)
				{
					_ram.Codici[codice].opzioni.byte_opzioni = myLib.general.SetBit(_ram.Codici[codice].opzioni.byte_opzioni, general.CODICI_OPZ_MENU_UTENTE, false);
					_ram.Codici[codice].opzioni.byte_opzioni = myLib.general.SetBit(_ram.Codici[codice].opzioni.byte_opzioni, general.CODICI_OPZ_MENU_TESTO, true);
				}
				if (ultraComboEditor2.SelectedIndex == 2)
				{
					_ram.Codici[codice].opzioni.byte_opzioni = myLib.general.SetBit(_ram.Codici[codice].opzioni.byte_opzioni, general.CODICI_OPZ_MENU_UTENTE, true);
					_ram.Codici[codice].opzioni.byte_opzioni = myLib.general.SetBit(_ram.Codici[codice].opzioni.byte_opzioni, general.CODICI_OPZ_MENU_TESTO, false);
				}
			}

			// These five option bits are always rewritten from their check editors, whatever the
			// firmware.
			_ram.Codici[codice].opzioni.byte_opzioni = myLib.general.SetBit(_ram.Codici[codice].opzioni.byte_opzioni, general.CODICI_OPZ_UTENTE_PRIMARIO, ultraCheckEditor2.Checked);
			_ram.Codici[codice].opzioni.byte_opzioni = myLib.general.SetBit(_ram.Codici[codice].opzioni.byte_opzioni, general.CODICI_OPZ_FILTRO_CON_AREE, ultraCheckEditor14.Checked);
			_ram.Codici[codice].opzioni.byte_opzioni = myLib.general.SetBit(_ram.Codici[codice].opzioni.byte_opzioni, general.CODICI_OPZ_VOICE_ON, ultraCheckEditor16.Checked);
			_ram.Codici[codice].opzioni.byte_opzioni = myLib.general.SetBit(_ram.Codici[codice].opzioni.byte_opzioni, general.CODICI_OPZ_REMOTO, ultraCheckEditor15.Checked);
			_ram.Codici[codice].opzioni.byte_opzioni = myLib.general.SetBit(_ram.Codici[codice].opzioni.byte_opzioni, general.CODICI_OPZ_RONDA, ultraCheckEditor36.Checked);
			// The fixed-length bit is written only when the firmware's first three characters are
			// "5.0", "5.1" or "6.0". For other firmware it keeps its old value.
			if ((_Cliente.Firmware.Substring(0, 3) == "5.0") || (_Cliente.Firmware.Substring(0, 3) == "5.1") || _Cliente.Firmware.Substring(0, 3) == "6.0") _ram.Codici[codice].opzioni.byte_opzioni = myLib.general.SetBit(_ram.Codici[codice].opzioni.byte_opzioni, general.CODICI_OPZ_FISSO, ucbCodLungFissa.Checked);

			// The timer byte is the combo's position in its list. A -1 index (nothing selected)
			// becomes 255 when cast in the default unchecked context.
			_ram.Codici[codice].timer = (byte)ultraComboEditor1.SelectedIndex;

			// Bits 0 to 8 of `menu_abilitati` have the same position for every firmware.
			_ram.Codici[codice].menu_abilitati = myLib.general.SetBit16(_ram.Codici[codice].menu_abilitati, (byte)0, ultraCheckEditor20.Checked);		// cerca.Checked);
			_ram.Codici[codice].menu_abilitati = myLib.general.SetBit16(_ram.Codici[codice].menu_abilitati, (byte)1, ultraCheckEditor19.Checked);		// memorie.Checked);
			_ram.Codici[codice].menu_abilitati = myLib.general.SetBit16(_ram.Codici[codice].menu_abilitati, (byte)2, ultraCheckEditor18.Checked);		// menuPLC.Checked);
			_ram.Codici[codice].menu_abilitati = myLib.general.SetBit16(_ram.Codici[codice].menu_abilitati, (byte)3, ultraCheckEditor17.Checked);		// disableTerminali.Checked);
			_ram.Codici[codice].menu_abilitati = myLib.general.SetBit16(_ram.Codici[codice].menu_abilitati, (byte)4, ultraCheckEditor24.Checked);		// disableprofili.Checked);
			_ram.Codici[codice].menu_abilitati = myLib.general.SetBit16(_ram.Codici[codice].menu_abilitati, (byte)5, ultraCheckEditor23.Checked);		// disableescludi.Checked);
			_ram.Codici[codice].menu_abilitati = myLib.general.SetBit16(_ram.Codici[codice].menu_abilitati, (byte)6, ultraCheckEditor22.Checked);		// uscite.Checked);
			_ram.Codici[codice].menu_abilitati = myLib.general.SetBit16(_ram.Codici[codice].menu_abilitati, (byte)7, ultraCheckEditor21.Checked); 		// disable imp. esterni.Checked);
			_ram.Codici[codice].menu_abilitati = myLib.general.SetBit16(_ram.Codici[codice].menu_abilitati, (byte)8, ultraCheckEditor28.Checked);		// vericampo.Checked);
			// The layout of bits 9 and up depends on firmware. Except for "1.0", "2.0" and "2.1",
			// bit 9 is the clock, 10 test walk, 11 event log and 12 the C check. For those three
			// older prefixes the clock and C check are not written, and test walk and event log
			// move down to bits 9 and 10. For example, firmware "2.1" puts test walk in bit 9,
			// while "4.0" puts it in bit 10.
			if ((_Cliente.Firmware.Substring(0, 3) != "1.0") && (_Cliente.Firmware.Substring(0, 3) != "2.0") && (_Cliente.Firmware.Substring(0, 3) != "2.1"))
			{
				_ram.Codici[codice].menu_abilitati = myLib.general.SetBit16(_ram.Codici[codice].menu_abilitati, (byte)9, ultraCheckEditor1.Checked);		// disattivaOrologio.Checked);
				_ram.Codici[codice].menu_abilitati = myLib.general.SetBit16(_ram.Codici[codice].menu_abilitati, (byte)10, ultraCheckEditor27.Checked);		// testwalk.Checked);
				_ram.Codici[codice].menu_abilitati = myLib.general.SetBit16(_ram.Codici[codice].menu_abilitati, (byte)11, ultraCheckEditor26.Checked);		// event log.Checked);
				_ram.Codici[codice].menu_abilitati = myLib.general.SetBit16(_ram.Codici[codice].menu_abilitati, (byte)12, ultraCheckEditor3.Checked);		// Controllo C.Checked);
			}
			else
			{
				_ram.Codici[codice].menu_abilitati = myLib.general.SetBit16(_ram.Codici[codice].menu_abilitati, (byte)9, ultraCheckEditor27.Checked);		// testwalk.Checked);
				_ram.Codici[codice].menu_abilitati = myLib.general.SetBit16(_ram.Codici[codice].menu_abilitati, (byte)10, ultraCheckEditor26.Checked);		// event log.Checked);
			}
			// Bit 13 is written for every firmware except "1.0", "2.0", "2.1" and "3.0".
			if ((_Cliente.Firmware.Substring(0, 3) != "1.0") && (_Cliente.Firmware.Substring(0, 3) != "2.0") && (_Cliente.Firmware.Substring(0, 3) != "2.1") && (_Cliente.Firmware.Substring(0, 3) != "3.0"))
			{
				_ram.Codici[codice].menu_abilitati = myLib.general.SetBit16(_ram.Codici[codice].menu_abilitati, (byte)13, uceTeleassistenzaNexus.Checked); 	// disableTeleassNexus.Checked);
			}
			// The user code type and bit 14 are written only when the prefix is none of "1.0",
			// "2.0", "2.1", "3.0", "4.0" or "5.0". `Convert.ToByte` throws if the combo value is
			// outside 0–255.
			if ((_Cliente.Firmware.Substring(0, 3) != "1.0") && (_Cliente.Firmware.Substring(0, 3) != "2.0") && (_Cliente.Firmware.Substring(0, 3) != "2.1") && (_Cliente.Firmware.Substring(0, 3) != "3.0") && (_Cliente.Firmware.Substring(0, 3) != "4.0") && (_Cliente.Firmware.Substring(0, 3) != "5.0"))
			{
				_ram.Codici[codice].tipo_cod_utente = Convert.ToByte(ucTipoUtente.Value);
				_ram.Codici[codice].menu_abilitati = myLib.general.SetBit16(_ram.Codici[codice].menu_abilitati, (byte)14, uceCodici.Checked);
			}
			// Bit 15 is written for the same firmware set as bit 14, with "5.1" also excluded.
			if ((_Cliente.Firmware.Substring(0, 3) != "1.0") && (_Cliente.Firmware.Substring(0, 3) != "2.0") && (_Cliente.Firmware.Substring(0, 3) != "2.1") && (_Cliente.Firmware.Substring(0, 3) != "3.0") &&
				(_Cliente.Firmware.Substring(0, 3) != "4.0") && (_Cliente.Firmware.Substring(0, 3) != "5.0") && (_Cliente.Firmware.Substring(0, 3) != "5.1"))
			{
				_ram.Codici[codice].menu_abilitati = myLib.general.SetBit16(_ram.Codici[codice].menu_abilitati, (byte)15, uceTimers.Checked);//disableTimers.Checked);
			}

			// Twelve function keys are stored in entry `_CODICI[0]`. Each key's type is its macro
			// combo index, and its parameter is the `DataValue` of the item selected in the
			// matching parameter combo.
			_ram.Codici[_CODICI[0]].tasti_funzione[0].tipo = (byte)ucmacro1.SelectedIndex;
			_ram.Codici[_CODICI[0]].tasti_funzione[0].parametro = Convert.ToByte(ucpar1.SelectedItem.DataValue);
			_ram.Codici[_CODICI[0]].tasti_funzione[1].tipo = (byte)ucmacro2.SelectedIndex;
			_ram.Codici[_CODICI[0]].tasti_funzione[1].parametro = Convert.ToByte(ucpar2.SelectedItem.DataValue);
			_ram.Codici[_CODICI[0]].tasti_funzione[2].tipo = (byte)ucmacro3.SelectedIndex;
			_ram.Codici[_CODICI[0]].tasti_funzione[2].parametro = Convert.ToByte(ucpar3.SelectedItem.DataValue);
			_ram.Codici[_CODICI[0]].tasti_funzione[3].tipo = (byte)ucmacro4.SelectedIndex;
			_ram.Codici[_CODICI[0]].tasti_funzione[3].parametro = Convert.ToByte(ucpar4.SelectedItem.DataValue);
			_ram.Codici[_CODICI[0]].tasti_funzione[4].tipo = (byte)ucmacro5.SelectedIndex;
			_ram.Codici[_CODICI[0]].tasti_funzione[4].parametro = Convert.ToByte(ucpar5.SelectedItem.DataValue);
			_ram.Codici[_CODICI[0]].tasti_funzione[5].tipo = (byte)ucmacro6.SelectedIndex;
			_ram.Codici[_CODICI[0]].tasti_funzione[5].parametro = Convert.ToByte(ucpar6.SelectedItem.DataValue);
			_ram.Codici[_CODICI[0]].tasti_funzione[6].tipo = (byte)ucmacro7.SelectedIndex;
			_ram.Codici[_CODICI[0]].tasti_funzione[6].parametro = Convert.ToByte(ucpar7.SelectedItem.DataValue);
			_ram.Codici[_CODICI[0]].tasti_funzione[7].tipo = (byte)ucmacro8.SelectedIndex;
			_ram.Codici[_CODICI[0]].tasti_funzione[7].parametro = Convert.ToByte(ucpar8.SelectedItem.DataValue);
			_ram.Codici[_CODICI[0]].tasti_funzione[8].tipo = (byte)ucmacro9.SelectedIndex;
			_ram.Codici[_CODICI[0]].tasti_funzione[8].parametro = Convert.ToByte(ucpar9.SelectedItem.DataValue);
			_ram.Codici[_CODICI[0]].tasti_funzione[9].tipo = (byte)ucmacro10.SelectedIndex;
			_ram.Codici[_CODICI[0]].tasti_funzione[9].parametro = Convert.ToByte(ucpar10.SelectedItem.DataValue);
			_ram.Codici[_CODICI[0]].tasti_funzione[10].tipo = (byte)ucmacro11.SelectedIndex;
			_ram.Codici[_CODICI[0]].tasti_funzione[10].parametro = Convert.ToByte(ucpar11.SelectedItem.DataValue);
			_ram.Codici[_CODICI[0]].tasti_funzione[11].tipo = (byte)ucmacro12.SelectedIndex;
			_ram.Codici[_CODICI[0]].tasti_funzione[11].parametro = Convert.ToByte(ucpar12.SelectedItem.DataValue);

			// Ten generic keys are stored in the same way as the function keys, again in entry
			// `_CODICI[0]`.
			_ram.Codici[_CODICI[0]].tasti_generici[0].tipo = (byte)ucmacro_1.SelectedIndex;
			_ram.Codici[_CODICI[0]].tasti_generici[0].parametro = Convert.ToByte(ucpar_1.SelectedItem.DataValue);
			_ram.Codici[_CODICI[0]].tasti_generici[1].tipo = (byte)ucmacro_2.SelectedIndex;
			_ram.Codici[_CODICI[0]].tasti_generici[1].parametro = Convert.ToByte(ucpar_2.SelectedItem.DataValue);
			_ram.Codici[_CODICI[0]].tasti_generici[2].tipo = (byte)ucmacro_3.SelectedIndex;
			_ram.Codici[_CODICI[0]].tasti_generici[2].parametro = Convert.ToByte(ucpar_3.SelectedItem.DataValue);
			_ram.Codici[_CODICI[0]].tasti_generici[3].tipo = (byte)ucmacro_4.SelectedIndex;
			_ram.Codici[_CODICI[0]].tasti_generici[3].parametro = Convert.ToByte(ucpar_4.SelectedItem.DataValue);
			_ram.Codici[_CODICI[0]].tasti_generici[4].tipo = (byte)ucmacro_5.SelectedIndex;
			_ram.Codici[_CODICI[0]].tasti_generici[4].parametro = Convert.ToByte(ucpar_5.SelectedItem.DataValue);
			_ram.Codici[_CODICI[0]].tasti_generici[5].tipo = (byte)ucmacro_6.SelectedIndex;
			_ram.Codici[_CODICI[0]].tasti_generici[5].parametro = Convert.ToByte(ucpar_6.SelectedItem.DataValue);
			_ram.Codici[_CODICI[0]].tasti_generici[6].tipo = (byte)ucmacro_7.SelectedIndex;
			_ram.Codici[_CODICI[0]].tasti_generici[6].parametro = Convert.ToByte(ucpar_7.SelectedItem.DataValue);
			_ram.Codici[_CODICI[0]].tasti_generici[7].tipo = (byte)ucmacro_8.SelectedIndex;
			_ram.Codici[_CODICI[0]].tasti_generici[7].parametro = Convert.ToByte(ucpar_8.SelectedItem.DataValue);
			_ram.Codici[_CODICI[0]].tasti_generici[8].tipo = (byte)ucmacro_9.SelectedIndex;
			_ram.Codici[_CODICI[0]].tasti_generici[8].parametro = Convert.ToByte(ucpar_9.SelectedItem.DataValue);
			_ram.Codici[_CODICI[0]].tasti_generici[9].tipo = (byte)ucmacro_10.SelectedIndex;
			_ram.Codici[_CODICI[0]].tasti_generici[9].parametro = Convert.ToByte(ucpar_10.SelectedItem.DataValue);
			// Every output mask is cleared first, so any output without a checked row in the grid
			// ends up disabled.
			for (byte i = 0; i < general.MAX_NUM_MASK_USCITE; i++) _ram.Codici[_CODICI[0]].out_enable[i] = 0;
			// Each grid row is decoded by its hidden "term" value. The three fixed outputs,
			// numbered `MAX_NUM_ZONE` to `MAX_NUM_ZONE` + 2, use bits 0 to 2 of `out_enable[0]`.
			// Every other terminal number maps to its own bit from byte 1 onward.
			for (byte i = 0; i < ultraGrid1.Rows.Count; i++)
			{
				if (Convert.ToInt32(ultraGrid1.Rows[i].Cells["term"].Value) == general.MAX_NUM_ZONE) _ram.Codici[_CODICI[0]].out_enable[0] = myLib.general.SetBit(_ram.Codici[_CODICI[0]].out_enable[0], 0, Convert.ToBoolean(ultraGrid1.Rows[i].Cells["sel"].Value));
				else if (Convert.ToInt32(ultraGrid1.Rows[i].Cells["term"].Value) == general.MAX_NUM_ZONE + 1) _ram.Codici[_CODICI[0]].out_enable[0] = myLib.general.SetBit(_ram.Codici[_CODICI[0]].out_enable[0], 1, Convert.ToBoolean(ultraGrid1.Rows[i].Cells["sel"].Value));
				else if (Convert.ToInt32(ultraGrid1.Rows[i].Cells["term"].Value) == general.MAX_NUM_ZONE + 2) _ram.Codici[_CODICI[0]].out_enable[0] = myLib.general.SetBit(_ram.Codici[_CODICI[0]].out_enable[0], 2, Convert.ToBoolean(ultraGrid1.Rows[i].Cells["sel"].Value));
				else
				{
					byte term = Convert.ToByte(ultraGrid1.Rows[i].Cells["term"].Value);
					byte riga = 0;
					byte colonna = 0;
					// Terminal numbers are packed eight per byte after the fixed-output byte. For
					// example, term 19 gives `riga` 2 and `colonna` 3, so bit 3 of `out_enable[3]`
					// is set from the row's "sel" cell. `RiempiDataset` reads the same layout
					// back.
					riga = Convert.ToByte(term / 8);
					colonna = Convert.ToByte(term % 8);
					_ram.Codici[_CODICI[0]].out_enable[riga + 1] = myLib.general.SetBit(_ram.Codici[_CODICI[0]].out_enable[riga + 1], colonna, Convert.ToBoolean(ultraGrid1.Rows[i].Cells["sel"].Value));
				}
			}
		}

		#endregion	************************************************************************

		#region 	****************	 Business  	********************


		/// <summary>
		/// Defines the "dati" band columns of the three data sources and fills them from entry
		/// `_CODICI[0]`. It then binds the terminal source to `ultraGrid1` and sets its layout. All
		/// "sel" cells start unchecked here, and `RiempiDataset` later fills them from the stored
		/// masks.
		/// </summary>
		private void CreaDataset()
		{
			udTastiFunzione.Rows.Clear();
			udTastiFunzione.Band.Key = "dati";
			udTastiFunzione.Band.Columns.Add("num");
			udTastiFunzione.Band.Columns.Add("tipo");
			udTastiFunzione.Band.Columns.Add("parametro");

			udTastiInterni.Rows.Clear();
			udTastiInterni.Band.Key = "dati";
			udTastiInterni.Band.Columns.Add("num");
			udTastiInterni.Band.Columns.Add("tipo");
			udTastiInterni.Band.Columns.Add("parametro");

			udTerminali.Rows.Clear();
			udTerminali.Band.Key = "dati";
			udTerminali.Band.Columns.Add("sel");
			udTerminali.Band.Columns.Add("term");
			udTerminali.Band.Columns.Add("uscita");

			for (byte i = 0; i < general.MAX_TASTI_FUNZIONE; i++)
			{
				// Function keys are numbered from 1 in the "num" column, while the generic keys
				// below are numbered from 0.
				udTastiFunzione.Rows.Add(new object[] { Convert.ToString(i + 1), _ram.Codici[_CODICI[0]].tasti_funzione[i].tipo, _ram.Codici[_CODICI[0]].tasti_funzione[i].parametro });
			}

			for (byte i = 0; i < general.MAX_TASTI_GENERICI; i++)
			{
				udTastiInterni.Rows.Add(new object[] { Convert.ToString(i), _ram.Codici[_CODICI[0]].tasti_generici[i].tipo, _ram.Codici[_CODICI[0]].tasti_generici[i].parametro });
			}

			// The three fixed outputs always come first and carry the terminal numbers just past
			// the zone range. `formToStruct` recognises them by these numbers.
			udTerminali.Rows.Add(new object[] { false, (int)general.MAX_NUM_ZONE, _ram.Descrizioni.uscitefisse[0].descrizione.Trim() });	//outON
			udTerminali.Rows.Add(new object[] { false, (int)(general.MAX_NUM_ZONE + 1), _ram.Descrizioni.uscitefisse[1].descrizione.Trim() });
			udTerminali.Rows.Add(new object[] { false, (int)(general.MAX_NUM_ZONE + 2), _ram.Descrizioni.uscitefisse[2].descrizione.Trim() });
			// A physical slot is listed only when it maps to a terminal (not 255) whose
			// `tipo_term` is 1 or 2.
			for (byte i = 0; i < general.MAX_NUM_TERMINALI_FISICI; i++)
			{
	 			// When `Modello` is 0 or 3, physical indices 5 to 9 are skipped. The unbraced `if`
	 			// below is the body of this one, so both tests must pass before a row is added.
	 			if (!(((_Cliente.Modello == 0) || (_Cliente.Modello == 3)) & ((i > 4) & (i < 10))))
	 			if (!(_ram.VettoreTerminaliFisici[i] == 255))
	 			{
	 				if ((_ram.Terminali[_ram.VettoreTerminaliFisici[i]].tipo_term == 1) || (_ram.Terminali[_ram.VettoreTerminaliFisici[i]].tipo_term == 2))
	 				{
	 					udTerminali.Rows.Add(new object[] { false, _ram.VettoreTerminaliFisici[i], _ram.Descrizioni.logici[_ram.VettoreTerminaliFisici[i]].descrizione.Trim() });
	 				}
			}
			}

			ultraGrid1.DataSource = udTerminali;
			ultraGrid1.DisplayLayout.Bands["dati"].Columns["sel"].Width = 40;
			// "term" is hidden with zero width. It stays in the data only so that `formToStruct`
			// can tell which output each row stands for.
			ultraGrid1.DisplayLayout.Bands["dati"].Columns["term"].Width = 0;
			ultraGrid1.DisplayLayout.Bands["dati"].Columns["uscita"].Width = 240;
			ultraGrid1.DisplayLayout.Bands["dati"].Columns["sel"].Style = ColumnStyle.CheckBox;
			ultraGrid1.DisplayLayout.Bands["dati"].Columns["term"].Hidden = true;
			ultraGrid1.DisplayLayout.Bands["dati"].Columns["sel"].Header.Caption = "";
			ultraGrid1.DisplayLayout.Bands["dati"].Columns["term"].Header.Caption = "";
			// The header text of the output column is looked up by id 9200 in the global string
			// table.
			ultraGrid1.DisplayLayout.Bands["dati"].Columns["uscita"].Header.Caption = myLib.StringheFunct.CercaStringa(9200, _DatiGlobali.StringheGlobali, 0);
		}



		/// <summary>
		/// Rebuilds the rows of the three data sources from the current contents of `_CODICI[0]`
		/// without redefining columns. It therefore relies on `CreaDataset` having created the band
		/// first.
		/// </summary>
		private void RiempiDataset()
		{

			udTastiFunzione.Rows.Clear();
			for (byte i = 0; i < general.MAX_TASTI_FUNZIONE; i++)
			{
				udTastiFunzione.Rows.Add(new object[] { Convert.ToString(i + 1), _ram.Codici[_CODICI[0]].tasti_funzione[i].tipo, _ram.Codici[_CODICI[0]].tasti_funzione[i].parametro });
			}

			udTastiInterni.Rows.Clear();
			for (byte i = 0; i < general.MAX_TASTI_GENERICI; i++)
			{
				udTastiInterni.Rows.Add(new object[] { Convert.ToString(i), _ram.Codici[_CODICI[0]].tasti_generici[i].tipo, _ram.Codici[_CODICI[0]].tasti_generici[i].parametro });
			}

			udTerminali.Rows.Clear();
			// Each "sel" value is read from `out_enable[0]` bits 0 to 2, matching the encoding in
			// `formToStruct`.
			udTerminali.Rows.Add(new object[] { myLib.general.IsBitSet(_ram.Codici[_CODICI[0]].out_enable[0], 0), (int)general.MAX_NUM_ZONE, _ram.Descrizioni.uscitefisse[0].descrizione.Trim() });	//outON
			udTerminali.Rows.Add(new object[] { myLib.general.IsBitSet(_ram.Codici[_CODICI[0]].out_enable[0], 1), (int)(general.MAX_NUM_ZONE + 1), _ram.Descrizioni.uscitefisse[1].descrizione.Trim() });
			udTerminali.Rows.Add(new object[] { myLib.general.IsBitSet(_ram.Codici[_CODICI[0]].out_enable[0], 2), (int)(general.MAX_NUM_ZONE + 2), _ram.Descrizioni.uscitefisse[2].descrizione.Trim() });
			byte x = 0;
			// Unlike `CreaDataset`, this loop has no `Modello` check, so indices 5 to 9 are listed
			// for every model when they map to a type 1 or 2 terminal.
			for (byte i = 0; i < general.MAX_NUM_TERMINALI_FISICI; i++)
			{
				x = _ram.VettoreTerminaliFisici[i];
				if (!(x == 255))
				{
					if ((_ram.Terminali[x].tipo_term == 1) || (_ram.Terminali[x].tipo_term == 2))
					{
						// The checkbox state is read from bit `x` % 8 of byte `x` / 8 + 1. For
						// example, terminal 10 reads bit 2 of `out_enable[2]`.
						udTerminali.Rows.Add(new object[] { myLib.general.IsBitSet(_ram.Codici[_CODICI[0]].out_enable[(x / 8) + 1], (byte)(x % 8)), x, _ram.Descrizioni.logici[x].descrizione.Trim() });
					}
				}
			}
			ultraGrid1.DataSource = udTerminali;
		}

		/// <summary>
		/// Builds a fresh list each time. Value 0 carries string 9038, and each value i + 1 carries
		/// the description of macro i, so the values run from 0 to `MAX_NUM_MACRO`.
		/// </summary>
		private ValueList GetValueListTipo()
		{
			ValueList vl;
			vl = new ValueList();
			vl.ValueListItems.Clear();
			vl.ValueListItems.Add(0, myLib.StringheFunct.CercaStringa(9038, _DatiGlobali.StringheGlobali, 0));
			for (byte i = 0; i < general.MAX_NUM_MACRO; i++) vl.ValueListItems.Add(i + 1, _ram.Descrizioni.macro[i].descrizione);
			return vl;
		}

		#endregion	************************************************************************
	}
}
