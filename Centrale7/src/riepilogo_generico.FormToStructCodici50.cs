/*
 * Copies the edited contents of the user-code grid back into the in-memory device image _ram, one
 * grid row per code index. For each row, _Cliente.Modello picks the column layout. The models
 * differ only in how many area columns come first, so every later column shifts by that count.
 * Boolean cells become single bits in the aree, opzioni.byte_opzioni and menu_abilitati fields
 * through SetBit and SetBit16. One numeric cell selects a pair of menu option bits, and the last
 * column of each row is packed into the User_Code_Enable bitmap, eight rows per byte.
 */
using System;
using System.Windows.Forms;
using Infragistics.Win.UltraWinGrid;
using Infragistics.Win;
using System.Reflection.Emit;

namespace Centrale7
{
	public partial class riepilogo_generico: System.Windows.Forms.Form
	{

		/// <summary>
		/// Writes every grid row into _ram and returns nothing; column 0 of the grid is never read.
		/// Convert.ToBoolean and Convert.ToByte turn a null cell into false and 0. Non-numeric
		/// text, or a number outside 0–255, in a byte column throws. That stops the copy partway,
		/// with the earlier rows already written and the later ones untouched.
		/// </summary>
		private void formToStructCodici50()
		{
			// Declared outside the loop, so it is only reassigned by a matched case. When the
			// model matches none of the four cases, reset stays false for every row, and every
			// row's User_Code_Enable bit is written as false.
			bool reset = false;
			// Row index i is also the index into _ram.Descrizioni.codici and _ram.Codici, and i/8
			// indexes User_Code_Enable. Those arrays must hold at least Rows.Count entries, and at
			// least Rows.Count/8 rounded up bytes, or indexing throws. Grid row order must match
			// code order.
			for (byte i = 0; i < ultraGrid1.Rows.Count; i++)
			{
				// All four cases share one layout shifted by the area count N (5, 5, 10, 15). The
				// description is column 1 and the areas are 2..N+1. Then come primary user at N+2,
				// area filter at N+3, menu mode at N+4, four option flags at N+5..N+8, timer at
				// N+9, fourteen menu bits at N+10..N+23 and the enable flag at N+24. For example,
				// N=10 puts the timer at 19 and the flag at 34.
				switch (_Cliente.Modello)
				{
					// SP48 has five area columns (N=5), so the timer sits at column 14 and the
					// enable flag at 29.
					case (byte)CTIPO.CTIPO_SP48:
						// The cell text replaces the whole description string for this code index.
						_ram.Descrizioni.codici[i].descrizione = Convert.ToString(ultraGrid1.Rows[i].Cells[1].Value);
						// Area column k (2..6) sets aree bit k-2. Only bits 0–4 are passed to
						// SetBit16 for this model, so higher bits of aree are not written here.
						_ram.Codici[i].aree = myLib.general.SetBit16(_ram.Codici[i].aree, 0, Convert.ToBoolean(ultraGrid1.Rows[i].Cells[2].Value));
						_ram.Codici[i].aree = myLib.general.SetBit16(_ram.Codici[i].aree, 1, Convert.ToBoolean(ultraGrid1.Rows[i].Cells[3].Value));
						_ram.Codici[i].aree = myLib.general.SetBit16(_ram.Codici[i].aree, 2, Convert.ToBoolean(ultraGrid1.Rows[i].Cells[4].Value));
						_ram.Codici[i].aree = myLib.general.SetBit16(_ram.Codici[i].aree, 3, Convert.ToBoolean(ultraGrid1.Rows[i].Cells[5].Value));
						_ram.Codici[i].aree = myLib.general.SetBit16(_ram.Codici[i].aree, 4, Convert.ToBoolean(ultraGrid1.Rows[i].Cells[6].Value));
						// SetBit returns the updated byte, which is assigned back each time. All
						// the option flags of the row share byte_opzioni, so the calls are
						// chained, each starting from the result of the previous one.
						_ram.Codici[i].opzioni.byte_opzioni=myLib.general.SetBit(_ram.Codici[i].opzioni.byte_opzioni, general.CODICI_OPZ_UTENTE_PRIMARIO, Convert.ToBoolean(ultraGrid1.Rows[i].Cells[7].Value));
						_ram.Codici[i].opzioni.byte_opzioni=myLib.general.SetBit(_ram.Codici[i].opzioni.byte_opzioni, general.CODICI_OPZ_FILTRO_CON_AREE, Convert.ToBoolean(ultraGrid1.Rows[i].Cells[8].Value));
						//menutesto & menutestofull
						if (Convert.ToByte(ultraGrid1.Rows[i].Cells[9].Value) == 0)
						{
							// Menu mode cell mapping: 0 clears both MENU_UTENTE and MENU_TESTO, 1
							// sets only MENU_TESTO, and 2 sets only MENU_UTENTE. This code
							// therefore never sets both bits together. Any other number matches
							// none of the three tests, so both bits keep whatever value
							// byte_opzioni already had. The cell is converted afresh for each
							// test.
							_ram.Codici[i].opzioni.byte_opzioni=myLib.general.SetBit(_ram.Codici[i].opzioni.byte_opzioni, general.CODICI_OPZ_MENU_UTENTE, false);
							_ram.Codici[i].opzioni.byte_opzioni=myLib.general.SetBit(_ram.Codici[i].opzioni.byte_opzioni, general.CODICI_OPZ_MENU_TESTO, false);
						}
						if (Convert.ToByte(ultraGrid1.Rows[i].Cells[9].Value) == 1)
						{
							_ram.Codici[i].opzioni.byte_opzioni=myLib.general.SetBit(_ram.Codici[i].opzioni.byte_opzioni, general.CODICI_OPZ_MENU_UTENTE, false);
							// Mode 1: text menu bit on, user menu bit forced off.
							_ram.Codici[i].opzioni.byte_opzioni=myLib.general.SetBit(_ram.Codici[i].opzioni.byte_opzioni, general.CODICI_OPZ_MENU_TESTO, true);
						}
						if (Convert.ToByte(ultraGrid1.Rows[i].Cells[9].Value) == 2)
						{
							_ram.Codici[i].opzioni.byte_opzioni=myLib.general.SetBit(_ram.Codici[i].opzioni.byte_opzioni, general.CODICI_OPZ_MENU_UTENTE, true);
							// Mode 2: the reverse of mode 1.
							_ram.Codici[i].opzioni.byte_opzioni=myLib.general.SetBit(_ram.Codici[i].opzioni.byte_opzioni, general.CODICI_OPZ_MENU_TESTO, false);
						}
						// VOICE_ON, REMOTO, RONDA and FISSO come from columns 10–13 in that order.
						// Moving a grid column means changing the index here and in every other
						// case.
						_ram.Codici[i].opzioni.byte_opzioni=myLib.general.SetBit(_ram.Codici[i].opzioni.byte_opzioni, general.CODICI_OPZ_VOICE_ON, Convert.ToBoolean(ultraGrid1.Rows[i].Cells[10].Value));
						_ram.Codici[i].opzioni.byte_opzioni=myLib.general.SetBit(_ram.Codici[i].opzioni.byte_opzioni, general.CODICI_OPZ_REMOTO, Convert.ToBoolean(ultraGrid1.Rows[i].Cells[11].Value));
						_ram.Codici[i].opzioni.byte_opzioni=myLib.general.SetBit(_ram.Codici[i].opzioni.byte_opzioni, general.CODICI_OPZ_RONDA, Convert.ToBoolean(ultraGrid1.Rows[i].Cells[12].Value));
						_ram.Codici[i].opzioni.byte_opzioni=myLib.general.SetBit(_ram.Codici[i].opzioni.byte_opzioni, general.CODICI_OPZ_FISSO, Convert.ToBoolean(ultraGrid1.Rows[i].Cells[13].Value));
						// Stored as a raw byte with no scaling. A value above 255 or below 0
						// throws OverflowException, and non-numeric text throws FormatException,
						// aborting the remaining rows.
						_ram.Codici[i].timer = Convert.ToByte(ultraGrid1.Rows[i].Cells[14].Value);
						// Columns 15..28 map to menu_abilitati bits 0..13 (column minus 15). Bits
						// 14 and 15 of the 16-bit field are never written here.
						_ram.Codici[i].menu_abilitati = myLib.general.SetBit16(_ram.Codici[i].menu_abilitati, 0, Convert.ToBoolean(ultraGrid1.Rows[i].Cells[15].Value));
						_ram.Codici[i].menu_abilitati = myLib.general.SetBit16(_ram.Codici[i].menu_abilitati, 1, Convert.ToBoolean(ultraGrid1.Rows[i].Cells[16].Value));
						_ram.Codici[i].menu_abilitati = myLib.general.SetBit16(_ram.Codici[i].menu_abilitati, 2, Convert.ToBoolean(ultraGrid1.Rows[i].Cells[17].Value));
						_ram.Codici[i].menu_abilitati = myLib.general.SetBit16(_ram.Codici[i].menu_abilitati, 3, Convert.ToBoolean(ultraGrid1.Rows[i].Cells[18].Value));
						_ram.Codici[i].menu_abilitati = myLib.general.SetBit16(_ram.Codici[i].menu_abilitati, 4, Convert.ToBoolean(ultraGrid1.Rows[i].Cells[19].Value));
						_ram.Codici[i].menu_abilitati = myLib.general.SetBit16(_ram.Codici[i].menu_abilitati, 5, Convert.ToBoolean(ultraGrid1.Rows[i].Cells[20].Value));
						_ram.Codici[i].menu_abilitati = myLib.general.SetBit16(_ram.Codici[i].menu_abilitati, 6, Convert.ToBoolean(ultraGrid1.Rows[i].Cells[21].Value));
						_ram.Codici[i].menu_abilitati = myLib.general.SetBit16(_ram.Codici[i].menu_abilitati, 7, Convert.ToBoolean(ultraGrid1.Rows[i].Cells[22].Value));
						_ram.Codici[i].menu_abilitati = myLib.general.SetBit16(_ram.Codici[i].menu_abilitati, 8, Convert.ToBoolean(ultraGrid1.Rows[i].Cells[23].Value));

						_ram.Codici[i].menu_abilitati = myLib.general.SetBit16(_ram.Codici[i].menu_abilitati, 9, Convert.ToBoolean(ultraGrid1.Rows[i].Cells[24].Value));
						_ram.Codici[i].menu_abilitati = myLib.general.SetBit16(_ram.Codici[i].menu_abilitati, 10, Convert.ToBoolean(ultraGrid1.Rows[i].Cells[25].Value));
						_ram.Codici[i].menu_abilitati = myLib.general.SetBit16(_ram.Codici[i].menu_abilitati, 11, Convert.ToBoolean(ultraGrid1.Rows[i].Cells[26].Value));
						_ram.Codici[i].menu_abilitati = myLib.general.SetBit16(_ram.Codici[i].menu_abilitati, 12, Convert.ToBoolean(ultraGrid1.Rows[i].Cells[27].Value));
						_ram.Codici[i].menu_abilitati = myLib.general.SetBit16(_ram.Codici[i].menu_abilitati, 13, Convert.ToBoolean(ultraGrid1.Rows[i].Cells[28].Value));
						// Last column for this model. The value is not stored in Codici; it is
						// carried in reset to the User_Code_Enable write after the switch.
						reset=Convert.ToBoolean(ultraGrid1.Rows[i].Cells[29].Value);
								
						break;

					// IPZERO320 uses exactly the SP48 column layout, cell for cell. A change to
					// one of these two cases needs the same change in the other unless the grids
					// are built differently.
					case (byte)CTIPO.CTIPO_IPZERO320:
						_ram.Descrizioni.codici[i].descrizione = Convert.ToString(ultraGrid1.Rows[i].Cells[1].Value);
						// Same five area bits 0–4 from columns 2–6 as SP48.
						_ram.Codici[i].aree = myLib.general.SetBit16(_ram.Codici[i].aree, 0, Convert.ToBoolean(ultraGrid1.Rows[i].Cells[2].Value));
						_ram.Codici[i].aree = myLib.general.SetBit16(_ram.Codici[i].aree, 1, Convert.ToBoolean(ultraGrid1.Rows[i].Cells[3].Value));
						_ram.Codici[i].aree = myLib.general.SetBit16(_ram.Codici[i].aree, 2, Convert.ToBoolean(ultraGrid1.Rows[i].Cells[4].Value));
						_ram.Codici[i].aree = myLib.general.SetBit16(_ram.Codici[i].aree, 3, Convert.ToBoolean(ultraGrid1.Rows[i].Cells[5].Value));
						_ram.Codici[i].aree = myLib.general.SetBit16(_ram.Codici[i].aree, 4, Convert.ToBoolean(ultraGrid1.Rows[i].Cells[6].Value));
						_ram.Codici[i].opzioni.byte_opzioni=myLib.general.SetBit(_ram.Codici[i].opzioni.byte_opzioni, general.CODICI_OPZ_UTENTE_PRIMARIO, Convert.ToBoolean(ultraGrid1.Rows[i].Cells[7].Value));
						_ram.Codici[i].opzioni.byte_opzioni=myLib.general.SetBit(_ram.Codici[i].opzioni.byte_opzioni, general.CODICI_OPZ_FILTRO_CON_AREE, Convert.ToBoolean(ultraGrid1.Rows[i].Cells[8].Value));
						//menutesto & menutestofull
						if (Convert.ToByte(ultraGrid1.Rows[i].Cells[9].Value) == 0)
						{
							_ram.Codici[i].opzioni.byte_opzioni=myLib.general.SetBit(_ram.Codici[i].opzioni.byte_opzioni, general.CODICI_OPZ_MENU_UTENTE, false);
							_ram.Codici[i].opzioni.byte_opzioni=myLib.general.SetBit(_ram.Codici[i].opzioni.byte_opzioni, general.CODICI_OPZ_MENU_TESTO, false);
						}
						if (Convert.ToByte(ultraGrid1.Rows[i].Cells[9].Value) == 1)
						{
							_ram.Codici[i].opzioni.byte_opzioni=myLib.general.SetBit(_ram.Codici[i].opzioni.byte_opzioni, general.CODICI_OPZ_MENU_UTENTE, false);
							_ram.Codici[i].opzioni.byte_opzioni=myLib.general.SetBit(_ram.Codici[i].opzioni.byte_opzioni, general.CODICI_OPZ_MENU_TESTO, true);
						}
						if (Convert.ToByte(ultraGrid1.Rows[i].Cells[9].Value) == 2)
						{
							_ram.Codici[i].opzioni.byte_opzioni=myLib.general.SetBit(_ram.Codici[i].opzioni.byte_opzioni, general.CODICI_OPZ_MENU_UTENTE, true);
							_ram.Codici[i].opzioni.byte_opzioni=myLib.general.SetBit(_ram.Codici[i].opzioni.byte_opzioni, general.CODICI_OPZ_MENU_TESTO, false);
						}
						_ram.Codici[i].opzioni.byte_opzioni=myLib.general.SetBit(_ram.Codici[i].opzioni.byte_opzioni, general.CODICI_OPZ_VOICE_ON, Convert.ToBoolean(ultraGrid1.Rows[i].Cells[10].Value));
						_ram.Codici[i].opzioni.byte_opzioni=myLib.general.SetBit(_ram.Codici[i].opzioni.byte_opzioni, general.CODICI_OPZ_REMOTO, Convert.ToBoolean(ultraGrid1.Rows[i].Cells[11].Value));
						_ram.Codici[i].opzioni.byte_opzioni=myLib.general.SetBit(_ram.Codici[i].opzioni.byte_opzioni, general.CODICI_OPZ_RONDA, Convert.ToBoolean(ultraGrid1.Rows[i].Cells[12].Value));
						_ram.Codici[i].opzioni.byte_opzioni=myLib.general.SetBit(_ram.Codici[i].opzioni.byte_opzioni, general.CODICI_OPZ_FISSO, Convert.ToBoolean(ultraGrid1.Rows[i].Cells[13].Value));
						// Timer column 14, as in SP48.
						_ram.Codici[i].timer = Convert.ToByte(ultraGrid1.Rows[i].Cells[14].Value);
						_ram.Codici[i].menu_abilitati = myLib.general.SetBit16(_ram.Codici[i].menu_abilitati, 0, Convert.ToBoolean(ultraGrid1.Rows[i].Cells[15].Value));
						_ram.Codici[i].menu_abilitati = myLib.general.SetBit16(_ram.Codici[i].menu_abilitati, 1, Convert.ToBoolean(ultraGrid1.Rows[i].Cells[16].Value));
						_ram.Codici[i].menu_abilitati = myLib.general.SetBit16(_ram.Codici[i].menu_abilitati, 2, Convert.ToBoolean(ultraGrid1.Rows[i].Cells[17].Value));
						_ram.Codici[i].menu_abilitati = myLib.general.SetBit16(_ram.Codici[i].menu_abilitati, 3, Convert.ToBoolean(ultraGrid1.Rows[i].Cells[18].Value));
						_ram.Codici[i].menu_abilitati = myLib.general.SetBit16(_ram.Codici[i].menu_abilitati, 4, Convert.ToBoolean(ultraGrid1.Rows[i].Cells[19].Value));
						_ram.Codici[i].menu_abilitati = myLib.general.SetBit16(_ram.Codici[i].menu_abilitati, 5, Convert.ToBoolean(ultraGrid1.Rows[i].Cells[20].Value));
						_ram.Codici[i].menu_abilitati = myLib.general.SetBit16(_ram.Codici[i].menu_abilitati, 6, Convert.ToBoolean(ultraGrid1.Rows[i].Cells[21].Value));
						_ram.Codici[i].menu_abilitati = myLib.general.SetBit16(_ram.Codici[i].menu_abilitati, 7, Convert.ToBoolean(ultraGrid1.Rows[i].Cells[22].Value));
						_ram.Codici[i].menu_abilitati = myLib.general.SetBit16(_ram.Codici[i].menu_abilitati, 8, Convert.ToBoolean(ultraGrid1.Rows[i].Cells[23].Value));

						_ram.Codici[i].menu_abilitati = myLib.general.SetBit16(_ram.Codici[i].menu_abilitati, 9, Convert.ToBoolean(ultraGrid1.Rows[i].Cells[24].Value));
						_ram.Codici[i].menu_abilitati = myLib.general.SetBit16(_ram.Codici[i].menu_abilitati, 10, Convert.ToBoolean(ultraGrid1.Rows[i].Cells[25].Value));
						_ram.Codici[i].menu_abilitati = myLib.general.SetBit16(_ram.Codici[i].menu_abilitati, 11, Convert.ToBoolean(ultraGrid1.Rows[i].Cells[26].Value));
						_ram.Codici[i].menu_abilitati = myLib.general.SetBit16(_ram.Codici[i].menu_abilitati, 12, Convert.ToBoolean(ultraGrid1.Rows[i].Cells[27].Value));
						_ram.Codici[i].menu_abilitati = myLib.general.SetBit16(_ram.Codici[i].menu_abilitati, 13, Convert.ToBoolean(ultraGrid1.Rows[i].Cells[28].Value));
						// Enable flag column 29.
						reset=Convert.ToBoolean(ultraGrid1.Rows[i].Cells[29].Value);
						break;

					// IPZERO640 has ten area columns (N=10), so everything after the areas shifts
					// five places right compared with the two cases above. Menu mode moves from
					// column 9 to 14, and the flag moves from 29 to 34.
					case (byte)CTIPO.CTIPO_IPZERO640:
						_ram.Descrizioni.codici[i].descrizione = Convert.ToString(ultraGrid1.Rows[i].Cells[1].Value);
						// Columns 2..11 map to aree bits 0..9 (column minus 2). Bits 10–15 are not
						// written for this model.
						_ram.Codici[i].aree = myLib.general.SetBit16(_ram.Codici[i].aree, 0, Convert.ToBoolean(ultraGrid1.Rows[i].Cells[2].Value));
						_ram.Codici[i].aree = myLib.general.SetBit16(_ram.Codici[i].aree, 1, Convert.ToBoolean(ultraGrid1.Rows[i].Cells[3].Value));
						_ram.Codici[i].aree = myLib.general.SetBit16(_ram.Codici[i].aree, 2, Convert.ToBoolean(ultraGrid1.Rows[i].Cells[4].Value));
						_ram.Codici[i].aree = myLib.general.SetBit16(_ram.Codici[i].aree, 3, Convert.ToBoolean(ultraGrid1.Rows[i].Cells[5].Value));
						_ram.Codici[i].aree = myLib.general.SetBit16(_ram.Codici[i].aree, 4, Convert.ToBoolean(ultraGrid1.Rows[i].Cells[6].Value));
						_ram.Codici[i].aree = myLib.general.SetBit16(_ram.Codici[i].aree, 5, Convert.ToBoolean(ultraGrid1.Rows[i].Cells[7].Value));
						_ram.Codici[i].aree = myLib.general.SetBit16(_ram.Codici[i].aree, 6, Convert.ToBoolean(ultraGrid1.Rows[i].Cells[8].Value));
						_ram.Codici[i].aree = myLib.general.SetBit16(_ram.Codici[i].aree, 7, Convert.ToBoolean(ultraGrid1.Rows[i].Cells[9].Value));
						_ram.Codici[i].aree = myLib.general.SetBit16(_ram.Codici[i].aree, 8, Convert.ToBoolean(ultraGrid1.Rows[i].Cells[10].Value));
						_ram.Codici[i].aree = myLib.general.SetBit16(_ram.Codici[i].aree, 9, Convert.ToBoolean(ultraGrid1.Rows[i].Cells[11].Value));

						// Primary user and area filter follow the ten area columns, at 12 and 13.
						_ram.Codici[i].opzioni.byte_opzioni=myLib.general.SetBit(_ram.Codici[i].opzioni.byte_opzioni, general.CODICI_OPZ_UTENTE_PRIMARIO, Convert.ToBoolean(ultraGrid1.Rows[i].Cells[12].Value));
						_ram.Codici[i].opzioni.byte_opzioni=myLib.general.SetBit(_ram.Codici[i].opzioni.byte_opzioni, general.CODICI_OPZ_FILTRO_CON_AREE, Convert.ToBoolean(ultraGrid1.Rows[i].Cells[13].Value));
						//menutesto & menutestofull
						if (Convert.ToByte(ultraGrid1.Rows[i].Cells[14].Value) == 0)
						{
							// Menu mode is read from column 14 here. The 0/1/2 mapping is
							// unchanged, and other values leave both bits as they were.
							_ram.Codici[i].opzioni.byte_opzioni=myLib.general.SetBit(_ram.Codici[i].opzioni.byte_opzioni, general.CODICI_OPZ_MENU_UTENTE, false);
							_ram.Codici[i].opzioni.byte_opzioni=myLib.general.SetBit(_ram.Codici[i].opzioni.byte_opzioni, general.CODICI_OPZ_MENU_TESTO, false);
						}
						if (Convert.ToByte(ultraGrid1.Rows[i].Cells[14].Value) == 1)
						{
							_ram.Codici[i].opzioni.byte_opzioni=myLib.general.SetBit(_ram.Codici[i].opzioni.byte_opzioni, general.CODICI_OPZ_MENU_UTENTE, false);
							_ram.Codici[i].opzioni.byte_opzioni=myLib.general.SetBit(_ram.Codici[i].opzioni.byte_opzioni, general.CODICI_OPZ_MENU_TESTO, true);
						}
						if (Convert.ToByte(ultraGrid1.Rows[i].Cells[14].Value) == 2)
						{
							_ram.Codici[i].opzioni.byte_opzioni=myLib.general.SetBit(_ram.Codici[i].opzioni.byte_opzioni, general.CODICI_OPZ_MENU_UTENTE, true);
							_ram.Codici[i].opzioni.byte_opzioni=myLib.general.SetBit(_ram.Codici[i].opzioni.byte_opzioni, general.CODICI_OPZ_MENU_TESTO, false);
						}
						// Option flags VOICE_ON, REMOTO, RONDA and FISSO are at columns 15–18.
						_ram.Codici[i].opzioni.byte_opzioni=myLib.general.SetBit(_ram.Codici[i].opzioni.byte_opzioni, general.CODICI_OPZ_VOICE_ON, Convert.ToBoolean(ultraGrid1.Rows[i].Cells[15].Value));
						_ram.Codici[i].opzioni.byte_opzioni=myLib.general.SetBit(_ram.Codici[i].opzioni.byte_opzioni, general.CODICI_OPZ_REMOTO, Convert.ToBoolean(ultraGrid1.Rows[i].Cells[16].Value));
						_ram.Codici[i].opzioni.byte_opzioni=myLib.general.SetBit(_ram.Codici[i].opzioni.byte_opzioni, general.CODICI_OPZ_RONDA, Convert.ToBoolean(ultraGrid1.Rows[i].Cells[17].Value));
						_ram.Codici[i].opzioni.byte_opzioni=myLib.general.SetBit(_ram.Codici[i].opzioni.byte_opzioni, general.CODICI_OPZ_FISSO, Convert.ToBoolean(ultraGrid1.Rows[i].Cells[18].Value));
						// Timer column 19. The menu bits that follow come from columns 20..33 and
						// map to bits 0..13 (column minus 20).
						_ram.Codici[i].timer = Convert.ToByte(ultraGrid1.Rows[i].Cells[19].Value);
						_ram.Codici[i].menu_abilitati = myLib.general.SetBit16(_ram.Codici[i].menu_abilitati, 0, Convert.ToBoolean(ultraGrid1.Rows[i].Cells[20].Value));
						_ram.Codici[i].menu_abilitati = myLib.general.SetBit16(_ram.Codici[i].menu_abilitati, 1, Convert.ToBoolean(ultraGrid1.Rows[i].Cells[21].Value));
						_ram.Codici[i].menu_abilitati = myLib.general.SetBit16(_ram.Codici[i].menu_abilitati, 2, Convert.ToBoolean(ultraGrid1.Rows[i].Cells[22].Value));
						_ram.Codici[i].menu_abilitati = myLib.general.SetBit16(_ram.Codici[i].menu_abilitati, 3, Convert.ToBoolean(ultraGrid1.Rows[i].Cells[23].Value));
						_ram.Codici[i].menu_abilitati = myLib.general.SetBit16(_ram.Codici[i].menu_abilitati, 4, Convert.ToBoolean(ultraGrid1.Rows[i].Cells[24].Value));
						_ram.Codici[i].menu_abilitati = myLib.general.SetBit16(_ram.Codici[i].menu_abilitati, 5, Convert.ToBoolean(ultraGrid1.Rows[i].Cells[25].Value));
						_ram.Codici[i].menu_abilitati = myLib.general.SetBit16(_ram.Codici[i].menu_abilitati, 6, Convert.ToBoolean(ultraGrid1.Rows[i].Cells[26].Value));
						_ram.Codici[i].menu_abilitati = myLib.general.SetBit16(_ram.Codici[i].menu_abilitati, 7, Convert.ToBoolean(ultraGrid1.Rows[i].Cells[27].Value));
						_ram.Codici[i].menu_abilitati = myLib.general.SetBit16(_ram.Codici[i].menu_abilitati, 8, Convert.ToBoolean(ultraGrid1.Rows[i].Cells[28].Value));
						_ram.Codici[i].menu_abilitati = myLib.general.SetBit16(_ram.Codici[i].menu_abilitati, 9, Convert.ToBoolean(ultraGrid1.Rows[i].Cells[29].Value));
						_ram.Codici[i].menu_abilitati = myLib.general.SetBit16(_ram.Codici[i].menu_abilitati, 10, Convert.ToBoolean(ultraGrid1.Rows[i].Cells[30].Value));
						_ram.Codici[i].menu_abilitati = myLib.general.SetBit16(_ram.Codici[i].menu_abilitati, 11, Convert.ToBoolean(ultraGrid1.Rows[i].Cells[31].Value));
						_ram.Codici[i].menu_abilitati = myLib.general.SetBit16(_ram.Codici[i].menu_abilitati, 12, Convert.ToBoolean(ultraGrid1.Rows[i].Cells[32].Value));
						_ram.Codici[i].menu_abilitati = myLib.general.SetBit16(_ram.Codici[i].menu_abilitati, 13, Convert.ToBoolean(ultraGrid1.Rows[i].Cells[33].Value));
						// Enable flag column 34 = N+24 with N=10.
						reset=Convert.ToBoolean(ultraGrid1.Rows[i].Cells[34].Value);
						break;

					// IPZERO1280 has fifteen area columns (N=15), ten places beyond SP48. Every
					// column after the areas is ten higher than in the SP48 case.
					case (byte)CTIPO.CTIPO_IPZERO1280:
						_ram.Descrizioni.codici[i].descrizione = Convert.ToString(ultraGrid1.Rows[i].Cells[1].Value);
						// Columns 2..16 map to aree bits 0..14 (column minus 2). Bit 15 of the
						// 16-bit field is never written.
						_ram.Codici[i].aree = myLib.general.SetBit16(_ram.Codici[i].aree, 0, Convert.ToBoolean(ultraGrid1.Rows[i].Cells[2].Value));
						_ram.Codici[i].aree = myLib.general.SetBit16(_ram.Codici[i].aree, 1, Convert.ToBoolean(ultraGrid1.Rows[i].Cells[3].Value));
						_ram.Codici[i].aree = myLib.general.SetBit16(_ram.Codici[i].aree, 2, Convert.ToBoolean(ultraGrid1.Rows[i].Cells[4].Value));
						_ram.Codici[i].aree = myLib.general.SetBit16(_ram.Codici[i].aree, 3, Convert.ToBoolean(ultraGrid1.Rows[i].Cells[5].Value));
						_ram.Codici[i].aree = myLib.general.SetBit16(_ram.Codici[i].aree, 4, Convert.ToBoolean(ultraGrid1.Rows[i].Cells[6].Value));
						_ram.Codici[i].aree = myLib.general.SetBit16(_ram.Codici[i].aree, 5, Convert.ToBoolean(ultraGrid1.Rows[i].Cells[7].Value));
						_ram.Codici[i].aree = myLib.general.SetBit16(_ram.Codici[i].aree, 6, Convert.ToBoolean(ultraGrid1.Rows[i].Cells[8].Value));
						_ram.Codici[i].aree = myLib.general.SetBit16(_ram.Codici[i].aree, 7, Convert.ToBoolean(ultraGrid1.Rows[i].Cells[9].Value));
						_ram.Codici[i].aree = myLib.general.SetBit16(_ram.Codici[i].aree, 8, Convert.ToBoolean(ultraGrid1.Rows[i].Cells[10].Value));
						_ram.Codici[i].aree = myLib.general.SetBit16(_ram.Codici[i].aree, 9, Convert.ToBoolean(ultraGrid1.Rows[i].Cells[11].Value));
						_ram.Codici[i].aree = myLib.general.SetBit16(_ram.Codici[i].aree, 10, Convert.ToBoolean(ultraGrid1.Rows[i].Cells[12].Value));
						_ram.Codici[i].aree = myLib.general.SetBit16(_ram.Codici[i].aree, 11, Convert.ToBoolean(ultraGrid1.Rows[i].Cells[13].Value));
						_ram.Codici[i].aree = myLib.general.SetBit16(_ram.Codici[i].aree, 12, Convert.ToBoolean(ultraGrid1.Rows[i].Cells[14].Value));
						_ram.Codici[i].aree = myLib.general.SetBit16(_ram.Codici[i].aree, 13, Convert.ToBoolean(ultraGrid1.Rows[i].Cells[15].Value));
						_ram.Codici[i].aree = myLib.general.SetBit16(_ram.Codici[i].aree, 14, Convert.ToBoolean(ultraGrid1.Rows[i].Cells[16].Value));

						// Primary user at 17 and area filter at 18. Menu mode follows at 19.
						_ram.Codici[i].opzioni.byte_opzioni=myLib.general.SetBit(_ram.Codici[i].opzioni.byte_opzioni, general.CODICI_OPZ_UTENTE_PRIMARIO, Convert.ToBoolean(ultraGrid1.Rows[i].Cells[17].Value));
						_ram.Codici[i].opzioni.byte_opzioni=myLib.general.SetBit(_ram.Codici[i].opzioni.byte_opzioni, general.CODICI_OPZ_FILTRO_CON_AREE, Convert.ToBoolean(ultraGrid1.Rows[i].Cells[18].Value));
						//menutesto & menutestofull
						if (Convert.ToByte(ultraGrid1.Rows[i].Cells[19].Value) == 0)
						{
							// Same mode mapping as the other models, read from column 19.
							_ram.Codici[i].opzioni.byte_opzioni=myLib.general.SetBit(_ram.Codici[i].opzioni.byte_opzioni, general.CODICI_OPZ_MENU_UTENTE, false);
							_ram.Codici[i].opzioni.byte_opzioni=myLib.general.SetBit(_ram.Codici[i].opzioni.byte_opzioni, general.CODICI_OPZ_MENU_TESTO, false);
						}
						if (Convert.ToByte(ultraGrid1.Rows[i].Cells[19].Value) == 1)
						{
							_ram.Codici[i].opzioni.byte_opzioni=myLib.general.SetBit(_ram.Codici[i].opzioni.byte_opzioni, general.CODICI_OPZ_MENU_UTENTE, false);
							_ram.Codici[i].opzioni.byte_opzioni=myLib.general.SetBit(_ram.Codici[i].opzioni.byte_opzioni, general.CODICI_OPZ_MENU_TESTO, true);
						}
						if (Convert.ToByte(ultraGrid1.Rows[i].Cells[19].Value) == 2)
						{
							_ram.Codici[i].opzioni.byte_opzioni=myLib.general.SetBit(_ram.Codici[i].opzioni.byte_opzioni, general.CODICI_OPZ_MENU_UTENTE, true);
							_ram.Codici[i].opzioni.byte_opzioni=myLib.general.SetBit(_ram.Codici[i].opzioni.byte_opzioni, general.CODICI_OPZ_MENU_TESTO, false);
						}
						// Option flags VOICE_ON, REMOTO, RONDA and FISSO are at columns 20–23.
						_ram.Codici[i].opzioni.byte_opzioni=myLib.general.SetBit(_ram.Codici[i].opzioni.byte_opzioni, general.CODICI_OPZ_VOICE_ON, Convert.ToBoolean(ultraGrid1.Rows[i].Cells[20].Value));
						_ram.Codici[i].opzioni.byte_opzioni=myLib.general.SetBit(_ram.Codici[i].opzioni.byte_opzioni, general.CODICI_OPZ_REMOTO, Convert.ToBoolean(ultraGrid1.Rows[i].Cells[21].Value));
						_ram.Codici[i].opzioni.byte_opzioni=myLib.general.SetBit(_ram.Codici[i].opzioni.byte_opzioni, general.CODICI_OPZ_RONDA, Convert.ToBoolean(ultraGrid1.Rows[i].Cells[22].Value));
						_ram.Codici[i].opzioni.byte_opzioni=myLib.general.SetBit(_ram.Codici[i].opzioni.byte_opzioni, general.CODICI_OPZ_FISSO, Convert.ToBoolean(ultraGrid1.Rows[i].Cells[23].Value));
						// Timer column 24. The menu bits come from columns 25..38 and map to bits
						// 0..13 (column minus 25).
						_ram.Codici[i].timer = Convert.ToByte(ultraGrid1.Rows[i].Cells[24].Value);
						_ram.Codici[i].menu_abilitati = myLib.general.SetBit16(_ram.Codici[i].menu_abilitati, 0, Convert.ToBoolean(ultraGrid1.Rows[i].Cells[25].Value));
						_ram.Codici[i].menu_abilitati = myLib.general.SetBit16(_ram.Codici[i].menu_abilitati, 1, Convert.ToBoolean(ultraGrid1.Rows[i].Cells[26].Value));
						_ram.Codici[i].menu_abilitati = myLib.general.SetBit16(_ram.Codici[i].menu_abilitati, 2, Convert.ToBoolean(ultraGrid1.Rows[i].Cells[27].Value));
						_ram.Codici[i].menu_abilitati = myLib.general.SetBit16(_ram.Codici[i].menu_abilitati, 3, Convert.ToBoolean(ultraGrid1.Rows[i].Cells[28].Value));
						_ram.Codici[i].menu_abilitati = myLib.general.SetBit16(_ram.Codici[i].menu_abilitati, 4, Convert.ToBoolean(ultraGrid1.Rows[i].Cells[29].Value));
						_ram.Codici[i].menu_abilitati = myLib.general.SetBit16(_ram.Codici[i].menu_abilitati, 5, Convert.ToBoolean(ultraGrid1.Rows[i].Cells[30].Value));
						_ram.Codici[i].menu_abilitati = myLib.general.SetBit16(_ram.Codici[i].menu_abilitati, 6, Convert.ToBoolean(ultraGrid1.Rows[i].Cells[31].Value));
						_ram.Codici[i].menu_abilitati = myLib.general.SetBit16(_ram.Codici[i].menu_abilitati, 7, Convert.ToBoolean(ultraGrid1.Rows[i].Cells[32].Value));
						_ram.Codici[i].menu_abilitati = myLib.general.SetBit16(_ram.Codici[i].menu_abilitati, 8, Convert.ToBoolean(ultraGrid1.Rows[i].Cells[33].Value));
						_ram.Codici[i].menu_abilitati = myLib.general.SetBit16(_ram.Codici[i].menu_abilitati, 9, Convert.ToBoolean(ultraGrid1.Rows[i].Cells[34].Value));
						_ram.Codici[i].menu_abilitati = myLib.general.SetBit16(_ram.Codici[i].menu_abilitati, 10, Convert.ToBoolean(ultraGrid1.Rows[i].Cells[35].Value));
						_ram.Codici[i].menu_abilitati = myLib.general.SetBit16(_ram.Codici[i].menu_abilitati, 11, Convert.ToBoolean(ultraGrid1.Rows[i].Cells[36].Value));
						_ram.Codici[i].menu_abilitati = myLib.general.SetBit16(_ram.Codici[i].menu_abilitati, 12, Convert.ToBoolean(ultraGrid1.Rows[i].Cells[37].Value));
						_ram.Codici[i].menu_abilitati = myLib.general.SetBit16(_ram.Codici[i].menu_abilitati, 13, Convert.ToBoolean(ultraGrid1.Rows[i].Cells[38].Value));
						// Enable flag column 39. After the switch, reset goes into bit i%8 of byte
						// i/8 of User_Code_Enable. For example, row 10 lands in byte 1, bit 2, and
						// row 7 in byte 0, bit 7. Each row touches only its own bit, so rows
						// sharing a byte do not overwrite one another.
						reset=Convert.ToBoolean(ultraGrid1.Rows[i].Cells[39].Value);
						break;
				}
				//set reset flag
				_ram.User_Code_Enable[i/8] = myLib.general.SetBit(_ram.User_Code_Enable[i/8], Convert.ToByte(i%8), reset);

			}

		}


	}
}
