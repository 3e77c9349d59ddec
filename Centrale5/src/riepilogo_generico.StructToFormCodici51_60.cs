/*
 * Turns the user-code records in _ram into rows of ultraDataSource1, with a column layout chosen
 * from the panel firmware and model. StructToFormCodici reads the first three characters of
 * _Cliente.Firmware and hands off to one filler per firmware family, including the 5.1 and 6.0
 * fillers defined here. Each filler first empties the data source. It then walks every code index
 * from 0 up to MAX_NUM_CODICI, decodes area, option, menu and enable bits into booleans, and adds
 * one positional row whose width depends on _Cliente.Modello. After its loop each filler calls
 * _myMainForm.aggiungiCodici once with the full code count and true, so that call always follows
 * the rows being filled.
 */
using System;
using System.Windows.Forms;
using Personal;
using globaldef;
using myLib;
using DbManager;


namespace Centrale5
{
	public partial class riepilogo_generico : System.Windows.Forms.Form
	{
		/// <summary>
		/// Fills the grid for firmware 5.1 with one row per user code. The number of area columns
		/// depends on the panel model.
		/// </summary>
		private void StructToFormCodici51()
		{
			// Starts at 0 and is declared before the loop; inside the loop the option tests below
			// assign it, and its current value is copied into the user-type column of the row.
			byte tipo_utente_da_visualizzare = 0;
			// Assigned from the enable bitmap for every code before any row uses it, so the
			// initial false never reaches a row.
			bool stato_utente = false;
			// Clears the rows first so a reload replaces the grid instead of appending a second
			// set of rows.
			ultraDataSource1.Rows.Clear();
			// The counter is a byte, so MAX_NUM_CODICI must be 255 or less for the loop to end.
			// The same index i addresses _ram.Codici, _ram.Descrizioni.codici and
			// _ram.User_Code_Enable. The first two therefore need at least MAX_NUM_CODICI entries,
			// and the bitmap needs MAX_NUM_CODICI/8 bytes rounded up; for example, 64 codes need 8
			// bytes.
			for(byte i = 0; i < general.MAX_NUM_CODICI; i++)
			{
				
				// Both menu option bits feed the displayed user type. With neither bit set this
				// branch shows 1, with only MENU_TESTO set it shows 1, and with only MENU_UTENTE
				// set it shows 2.
				if(MyPers.isLorvivo)
				{
					// The three conditions cover three of the four combinations of the two bits
					// and exclude each other, so at most one assignment runs per code. Each test
					// reads byte_opzioni again rather than caching the bits.
					if((myLib.general.IsBitSet(_ram.Codici[i].opzioni.byte_opzioni , general.CODICI_OPZ_MENU_UTENTE) == false) && (myLib.general.IsBitSet(_ram.Codici[i].opzioni.byte_opzioni , general.CODICI_OPZ_MENU_TESTO)==false))
						tipo_utente_da_visualizzare=1;
					// In this branch the MENU_TESTO bit alone produces the same shown type as no
					// bits at all. Only the bit pattern checked next moves the value off 1.
					if((myLib.general.IsBitSet(_ram.Codici[i].opzioni.byte_opzioni , general.CODICI_OPZ_MENU_UTENTE) == false) && (myLib.general.IsBitSet(_ram.Codici[i].opzioni.byte_opzioni , general.CODICI_OPZ_MENU_TESTO)==true))
						tipo_utente_da_visualizzare=1;
					// MENU_UTENTE set with MENU_TESTO clear is the only combination in this branch
					// that yields 2.
					if((myLib.general.IsBitSet(_ram.Codici[i].opzioni.byte_opzioni , general.CODICI_OPZ_MENU_UTENTE) == true) && (myLib.general.IsBitSet(_ram.Codici[i].opzioni.byte_opzioni , general.CODICI_OPZ_MENU_TESTO)==false))
						tipo_utente_da_visualizzare=2;
				}
				else
				{
					// Here the mapping is neither bit set gives 0, only MENU_TESTO gives 1, and
					// only MENU_UTENTE gives 2.
					if((myLib.general.IsBitSet(_ram.Codici[i].opzioni.byte_opzioni , general.CODICI_OPZ_MENU_UTENTE) == false) && (myLib.general.IsBitSet(_ram.Codici[i].opzioni.byte_opzioni , general.CODICI_OPZ_MENU_TESTO)==false))
						tipo_utente_da_visualizzare=0;
					// Unlike the isLorvivo branch, MENU_TESTO alone is the only way to reach 1
					// here. This makes it the one combination that the two branches display
					// differently from the neither-bit case.
					if((myLib.general.IsBitSet(_ram.Codici[i].opzioni.byte_opzioni , general.CODICI_OPZ_MENU_UTENTE) == false) && (myLib.general.IsBitSet(_ram.Codici[i].opzioni.byte_opzioni , general.CODICI_OPZ_MENU_TESTO)==true))
						tipo_utente_da_visualizzare=1;
					// Both branches agree on this combination, so a code with only MENU_UTENTE set
					// shows 2 regardless of isLorvivo.
					if((myLib.general.IsBitSet(_ram.Codici[i].opzioni.byte_opzioni , general.CODICI_OPZ_MENU_UTENTE) == true) && (myLib.general.IsBitSet(_ram.Codici[i].opzioni.byte_opzioni , general.CODICI_OPZ_MENU_TESTO)==false))
						tipo_utente_da_visualizzare=2;
				}
				// Enable flags are packed eight codes per byte, lowest bit first: code index 10
				// reads byte 10/8 = 1, bit 10%8 = 2.
				stato_utente = myLib.general.IsBitSet(_ram.User_Code_Enable[i/8],(Convert.ToByte(i%8)));
				// Each object array is matched to the data source columns by position, so the
				// value order must follow the column order exactly. A Modello other than 0 to 3
				// adds no row for that code.
				switch(_Cliente.Modello)
				{
					// Case labels are matched by value, so listing 3 before 0 has no effect on
					// which section runs. The timer and tipo_cod_utente fields go into the row as
					// they are, with no conversion, while every bit column becomes a boolean.
					case 3:
						// Model 3 row has 31 values: number, description, area bits 0 to 4, code
						// type, area filter, user type, four option flags, timer, menu bits 0 to
						// 14 and enabled state. The number shown is 1-based, index 0 shows "1".
						ultraDataSource1.Rows.Add(new object[] {
																   Convert.ToString(i+1),
																   _ram.Descrizioni.codici[i].descrizione,
																   myLib.general.IsBitSet16(_ram.Codici[i].aree,0),
																   myLib.general.IsBitSet16(_ram.Codici[i].aree,1),
																   myLib.general.IsBitSet16(_ram.Codici[i].aree,2),
																   myLib.general.IsBitSet16(_ram.Codici[i].aree,3),
																   myLib.general.IsBitSet16(_ram.Codici[i].aree,4),
																   _ram.Codici[i].tipo_cod_utente,
																   myLib.general.IsBitSet(_ram.Codici[i].opzioni.byte_opzioni , general.CODICI_OPZ_FILTRO_CON_AREE),
																   tipo_utente_da_visualizzare,
																   myLib.general.IsBitSet(_ram.Codici[i].opzioni.byte_opzioni , general.CODICI_OPZ_VOICE_ON),
																   myLib.general.IsBitSet(_ram.Codici[i].opzioni.byte_opzioni , general.CODICI_OPZ_REMOTO),
																   myLib.general.IsBitSet(_ram.Codici[i].opzioni.byte_opzioni , general.CODICI_OPZ_RONDA),
																   myLib.general.IsBitSet(_ram.Codici[i].opzioni.byte_opzioni , general.CODICI_OPZ_FISSO),
																   _ram.Codici[i].timer,
																   myLib.general.IsBitSet16(_ram.Codici[i].menu_abilitati,0),
																   myLib.general.IsBitSet16(_ram.Codici[i].menu_abilitati,1),
																   myLib.general.IsBitSet16(_ram.Codici[i].menu_abilitati,2),
																   myLib.general.IsBitSet16(_ram.Codici[i].menu_abilitati,3),
																   myLib.general.IsBitSet16(_ram.Codici[i].menu_abilitati,4),
																   myLib.general.IsBitSet16(_ram.Codici[i].menu_abilitati,5),
																   myLib.general.IsBitSet16(_ram.Codici[i].menu_abilitati,6),
																   myLib.general.IsBitSet16(_ram.Codici[i].menu_abilitati,7),
																   myLib.general.IsBitSet16(_ram.Codici[i].menu_abilitati,8),
																   myLib.general.IsBitSet16(_ram.Codici[i].menu_abilitati,9),
																   myLib.general.IsBitSet16(_ram.Codici[i].menu_abilitati,10),
																   myLib.general.IsBitSet16(_ram.Codici[i].menu_abilitati,11),
																   myLib.general.IsBitSet16(_ram.Codici[i].menu_abilitati,12),
																   myLib.general.IsBitSet16(_ram.Codici[i].menu_abilitati,13),
																   myLib.general.IsBitSet16(_ram.Codici[i].menu_abilitati,14),
																   stato_utente
															   });
						// C# requires every switch section to end in a jump such as break, so no
						// model section can fall through into the next.
						break;

					// Because models 0 and 3 fill the same column layout, any change to one of
					// these two arrays must be mirrored in the other. Otherwise rows for the two
					// models would land in different columns.
					case (0):
						// Model 0 uses the same 31-value row as model 3.
						ultraDataSource1.Rows.Add(new object[] {
																   Convert.ToString(i+1),
																   _ram.Descrizioni.codici[i].descrizione,
																   myLib.general.IsBitSet16(_ram.Codici[i].aree,0),
																   myLib.general.IsBitSet16(_ram.Codici[i].aree,1),
																   myLib.general.IsBitSet16(_ram.Codici[i].aree,2),
																   myLib.general.IsBitSet16(_ram.Codici[i].aree,3),
																   myLib.general.IsBitSet16(_ram.Codici[i].aree,4),
																   _ram.Codici[i].tipo_cod_utente,
																   myLib.general.IsBitSet(_ram.Codici[i].opzioni.byte_opzioni , general.CODICI_OPZ_FILTRO_CON_AREE),
																   tipo_utente_da_visualizzare,
																   myLib.general.IsBitSet(_ram.Codici[i].opzioni.byte_opzioni , general.CODICI_OPZ_VOICE_ON),
																   myLib.general.IsBitSet(_ram.Codici[i].opzioni.byte_opzioni , general.CODICI_OPZ_REMOTO),
																   myLib.general.IsBitSet(_ram.Codici[i].opzioni.byte_opzioni , general.CODICI_OPZ_RONDA),
																   myLib.general.IsBitSet(_ram.Codici[i].opzioni.byte_opzioni , general.CODICI_OPZ_FISSO),
																   _ram.Codici[i].timer,
																   myLib.general.IsBitSet16(_ram.Codici[i].menu_abilitati,0),
																   myLib.general.IsBitSet16(_ram.Codici[i].menu_abilitati,1),
																   myLib.general.IsBitSet16(_ram.Codici[i].menu_abilitati,2),
																   myLib.general.IsBitSet16(_ram.Codici[i].menu_abilitati,3),
																   myLib.general.IsBitSet16(_ram.Codici[i].menu_abilitati,4),
																   myLib.general.IsBitSet16(_ram.Codici[i].menu_abilitati,5),
																   myLib.general.IsBitSet16(_ram.Codici[i].menu_abilitati,6),
																   myLib.general.IsBitSet16(_ram.Codici[i].menu_abilitati,7),
																   myLib.general.IsBitSet16(_ram.Codici[i].menu_abilitati,8),
																   myLib.general.IsBitSet16(_ram.Codici[i].menu_abilitati,9),
																   myLib.general.IsBitSet16(_ram.Codici[i].menu_abilitati,10),
																   myLib.general.IsBitSet16(_ram.Codici[i].menu_abilitati,11),
																   myLib.general.IsBitSet16(_ram.Codici[i].menu_abilitati,12),
																   myLib.general.IsBitSet16(_ram.Codici[i].menu_abilitati,13),
																   myLib.general.IsBitSet16(_ram.Codici[i].menu_abilitati,14),
																   stato_utente
															   });
						// Ends the model 0 section. The value order above is identical to model 3,
						// position for position.
						break;
					// The five extra area columns sit between area bit 4 and the code type. Every
					// later value therefore shifts five positions compared with models 0 and 3:
					// code type moves from position 8 to 13, and the enabled state from 31 to 36.
					case (1):
						// Model 1 shows area bits 0 to 9, giving 36 values.
						ultraDataSource1.Rows.Add(new object[] {
																   Convert.ToString(i+1),
																   _ram.Descrizioni.codici[i].descrizione,
																   myLib.general.IsBitSet16(_ram.Codici[i].aree,0),
																   myLib.general.IsBitSet16(_ram.Codici[i].aree,1),
																   myLib.general.IsBitSet16(_ram.Codici[i].aree,2),
																   myLib.general.IsBitSet16(_ram.Codici[i].aree,3),
																   myLib.general.IsBitSet16(_ram.Codici[i].aree,4),
																   myLib.general.IsBitSet16(_ram.Codici[i].aree,5),
																   myLib.general.IsBitSet16(_ram.Codici[i].aree,6),
																   myLib.general.IsBitSet16(_ram.Codici[i].aree,7),
																   myLib.general.IsBitSet16(_ram.Codici[i].aree,8),
																   myLib.general.IsBitSet16(_ram.Codici[i].aree,9),
																   _ram.Codici[i].tipo_cod_utente,
																   myLib.general.IsBitSet(_ram.Codici[i].opzioni.byte_opzioni , general.CODICI_OPZ_FILTRO_CON_AREE),
																   tipo_utente_da_visualizzare,
																   myLib.general.IsBitSet(_ram.Codici[i].opzioni.byte_opzioni , general.CODICI_OPZ_VOICE_ON),
																   myLib.general.IsBitSet(_ram.Codici[i].opzioni.byte_opzioni , general.CODICI_OPZ_REMOTO),
																   myLib.general.IsBitSet(_ram.Codici[i].opzioni.byte_opzioni , general.CODICI_OPZ_RONDA),
																   myLib.general.IsBitSet(_ram.Codici[i].opzioni.byte_opzioni , general.CODICI_OPZ_FISSO),
																   _ram.Codici[i].timer,
																   myLib.general.IsBitSet16(_ram.Codici[i].menu_abilitati,0),
																   myLib.general.IsBitSet16(_ram.Codici[i].menu_abilitati,1),
																   myLib.general.IsBitSet16(_ram.Codici[i].menu_abilitati,2),
																   myLib.general.IsBitSet16(_ram.Codici[i].menu_abilitati,3),
																   myLib.general.IsBitSet16(_ram.Codici[i].menu_abilitati,4),
																   myLib.general.IsBitSet16(_ram.Codici[i].menu_abilitati,5),
																   myLib.general.IsBitSet16(_ram.Codici[i].menu_abilitati,6),
																   myLib.general.IsBitSet16(_ram.Codici[i].menu_abilitati,7),
																   myLib.general.IsBitSet16(_ram.Codici[i].menu_abilitati,8),
																   myLib.general.IsBitSet16(_ram.Codici[i].menu_abilitati,9),
																   myLib.general.IsBitSet16(_ram.Codici[i].menu_abilitati,10),
																   myLib.general.IsBitSet16(_ram.Codici[i].menu_abilitati,11),
																   myLib.general.IsBitSet16(_ram.Codici[i].menu_abilitati,12),
																   myLib.general.IsBitSet16(_ram.Codici[i].menu_abilitati,13),
																   myLib.general.IsBitSet16(_ram.Codici[i].menu_abilitati,14),
																   stato_utente
															   });
						// Ends the model 1 section, whose last value is the enabled state at
						// position 36.
						break;
					// Bit 15 of aree is never read for any model in this layout. The ten extra
					// area columns push the code type to position 18 and the enabled state to
					// position 41.
					case (2):
						// Model 2 shows area bits 0 to 14, giving 41 values.
						ultraDataSource1.Rows.Add(new object[] {
																   Convert.ToString(i+1),
																   _ram.Descrizioni.codici[i].descrizione,
																   myLib.general.IsBitSet16(_ram.Codici[i].aree,0),
																   myLib.general.IsBitSet16(_ram.Codici[i].aree,1),
																   myLib.general.IsBitSet16(_ram.Codici[i].aree,2),
																   myLib.general.IsBitSet16(_ram.Codici[i].aree,3),
																   myLib.general.IsBitSet16(_ram.Codici[i].aree,4),
																   myLib.general.IsBitSet16(_ram.Codici[i].aree,5),
																   myLib.general.IsBitSet16(_ram.Codici[i].aree,6),
																   myLib.general.IsBitSet16(_ram.Codici[i].aree,7),
																   myLib.general.IsBitSet16(_ram.Codici[i].aree,8),
																   myLib.general.IsBitSet16(_ram.Codici[i].aree,9),
																   myLib.general.IsBitSet16(_ram.Codici[i].aree,10),
																   myLib.general.IsBitSet16(_ram.Codici[i].aree,11),
																   myLib.general.IsBitSet16(_ram.Codici[i].aree,12),
																   myLib.general.IsBitSet16(_ram.Codici[i].aree,13),
																   myLib.general.IsBitSet16(_ram.Codici[i].aree,14),
																   _ram.Codici[i].tipo_cod_utente,
																   myLib.general.IsBitSet(_ram.Codici[i].opzioni.byte_opzioni , general.CODICI_OPZ_FILTRO_CON_AREE),
																   tipo_utente_da_visualizzare,
																   myLib.general.IsBitSet(_ram.Codici[i].opzioni.byte_opzioni , general.CODICI_OPZ_VOICE_ON),
																   myLib.general.IsBitSet(_ram.Codici[i].opzioni.byte_opzioni , general.CODICI_OPZ_REMOTO),
																   myLib.general.IsBitSet(_ram.Codici[i].opzioni.byte_opzioni , general.CODICI_OPZ_RONDA),
																   myLib.general.IsBitSet(_ram.Codici[i].opzioni.byte_opzioni , general.CODICI_OPZ_FISSO),
																   _ram.Codici[i].timer,
																   myLib.general.IsBitSet16(_ram.Codici[i].menu_abilitati,0),
																   myLib.general.IsBitSet16(_ram.Codici[i].menu_abilitati,1),
																   myLib.general.IsBitSet16(_ram.Codici[i].menu_abilitati,2),
																   myLib.general.IsBitSet16(_ram.Codici[i].menu_abilitati,3),
																   myLib.general.IsBitSet16(_ram.Codici[i].menu_abilitati,4),
																   myLib.general.IsBitSet16(_ram.Codici[i].menu_abilitati,5),
																   myLib.general.IsBitSet16(_ram.Codici[i].menu_abilitati,6),
																   myLib.general.IsBitSet16(_ram.Codici[i].menu_abilitati,7),
																   myLib.general.IsBitSet16(_ram.Codici[i].menu_abilitati,8),
																   myLib.general.IsBitSet16(_ram.Codici[i].menu_abilitati,9),
																   myLib.general.IsBitSet16(_ram.Codici[i].menu_abilitati,10),
																   myLib.general.IsBitSet16(_ram.Codici[i].menu_abilitati,11),
																   myLib.general.IsBitSet16(_ram.Codici[i].menu_abilitati,12),
																   myLib.general.IsBitSet16(_ram.Codici[i].menu_abilitati,13),
																   myLib.general.IsBitSet16(_ram.Codici[i].menu_abilitati,14),
																   stato_utente
															   });
						// Ends the model 2 section; no default section exists, so an unmatched
						// Modello simply skips to the next code.
						break;
				}
			}

			// Called once, after every row is added, always with the full MAX_NUM_CODICI count,
			// even when the model added no rows.
			_myMainForm.aggiungiCodici(general.MAX_NUM_CODICI , true);

		}

		/// <summary>
		/// Fills the grid for firmware 6.0 and any unlisted firmware. The layout matches 5.1 plus
		/// one trailing column for menu bit 15.
		/// </summary>
		private void StructToFormCodici60()
		{
			// Declared before the loop and starts at 0. For each code, the option tests below
			// decide which value goes into the user-type column.
			byte tipo_utente_da_visualizzare = 0;
			// Overwritten from the enable bitmap for every code before the row is built, so false
			// is never used as a default.
			bool stato_utente = false;
			// Clears the rows first so reloading does not duplicate rows.
			ultraDataSource1.Rows.Clear();
			// Same byte counter and limit as the 5.1 filler. MAX_NUM_CODICI must stay at or below
			// 255, and _ram.Codici, _ram.Descrizioni.codici and the enable bitmap must cover every
			// index the loop reaches.
			for(byte i = 0; i < general.MAX_NUM_CODICI; i++)
			{
				
				// Same user type mapping as the 5.1 layout, with neither bit set shown as 1 in
				// this branch.
				if(MyPers.isLorvivo)
				{
					// Reads MENU_UTENTE and MENU_TESTO from byte_opzioni. The three tests exclude
					// each other, so no more than one of them assigns a value for a given code.
					if((myLib.general.IsBitSet(_ram.Codici[i].opzioni.byte_opzioni , general.CODICI_OPZ_MENU_UTENTE) == false) && (myLib.general.IsBitSet(_ram.Codici[i].opzioni.byte_opzioni , general.CODICI_OPZ_MENU_TESTO)==false))
						tipo_utente_da_visualizzare=1;
					// Gives the same result as the test before it. In this branch the MENU_TESTO
					// bit by itself does not change what is displayed.
					if((myLib.general.IsBitSet(_ram.Codici[i].opzioni.byte_opzioni , general.CODICI_OPZ_MENU_UTENTE) == false) && (myLib.general.IsBitSet(_ram.Codici[i].opzioni.byte_opzioni , general.CODICI_OPZ_MENU_TESTO)==true))
						tipo_utente_da_visualizzare=1;
					// Only this bit pattern yields 2 in the isLorvivo branch.
					if((myLib.general.IsBitSet(_ram.Codici[i].opzioni.byte_opzioni , general.CODICI_OPZ_MENU_UTENTE) == true) && (myLib.general.IsBitSet(_ram.Codici[i].opzioni.byte_opzioni , general.CODICI_OPZ_MENU_TESTO)==false))
						tipo_utente_da_visualizzare=2;
				}
				else
				{
					// Neither bit set gives 0, only MENU_TESTO gives 1, and only MENU_UTENTE gives
					// 2.
					if((myLib.general.IsBitSet(_ram.Codici[i].opzioni.byte_opzioni , general.CODICI_OPZ_MENU_UTENTE) == false) && (myLib.general.IsBitSet(_ram.Codici[i].opzioni.byte_opzioni , general.CODICI_OPZ_MENU_TESTO)==false))
						tipo_utente_da_visualizzare=0;
					// MENU_TESTO alone gives 1 here but also gives 1 in the isLorvivo branch. The
					// branches differ only when neither bit is set: 0 here against 1 there.
					if((myLib.general.IsBitSet(_ram.Codici[i].opzioni.byte_opzioni , general.CODICI_OPZ_MENU_UTENTE) == false) && (myLib.general.IsBitSet(_ram.Codici[i].opzioni.byte_opzioni , general.CODICI_OPZ_MENU_TESTO)==true))
						tipo_utente_da_visualizzare=1;
					// Only MENU_UTENTE set gives 2, matching the isLorvivo branch for this
					// combination.
					if((myLib.general.IsBitSet(_ram.Codici[i].opzioni.byte_opzioni , general.CODICI_OPZ_MENU_UTENTE) == true) && (myLib.general.IsBitSet(_ram.Codici[i].opzioni.byte_opzioni , general.CODICI_OPZ_MENU_TESTO)==false))
						tipo_utente_da_visualizzare=2;
				}
				// Same packed enable bitmap as the 5.1 layout: byte i/8, bit i%8.
				stato_utente = myLib.general.IsBitSet(_ram.User_Code_Enable[i/8],(Convert.ToByte(i%8)));
				// A Modello outside 0 to 3 matches no case and adds no row for this code. The loop
				// still continues, and aggiungiCodici is still called afterwards with the full
				// count.
				switch(_Cliente.Modello)
				{
					// In this layout model 3 and model 0 build identical 32-value rows. Positions
					// 1 to 31 match the 5.1 row, and position 32 holds menu bit 15.
					case 3:
						// Menu bit 15 comes after the enabled state, so all earlier positions
						// match the 5.1 layout. This row has 32 values.
						ultraDataSource1.Rows.Add(new object[] {
																   Convert.ToString(i+1),
																   _ram.Descrizioni.codici[i].descrizione,
																   myLib.general.IsBitSet16(_ram.Codici[i].aree,0),
																   myLib.general.IsBitSet16(_ram.Codici[i].aree,1),
																   myLib.general.IsBitSet16(_ram.Codici[i].aree,2),
																   myLib.general.IsBitSet16(_ram.Codici[i].aree,3),
																   myLib.general.IsBitSet16(_ram.Codici[i].aree,4),
																   _ram.Codici[i].tipo_cod_utente,
																   myLib.general.IsBitSet(_ram.Codici[i].opzioni.byte_opzioni , general.CODICI_OPZ_FILTRO_CON_AREE),
																   tipo_utente_da_visualizzare,
																   myLib.general.IsBitSet(_ram.Codici[i].opzioni.byte_opzioni , general.CODICI_OPZ_VOICE_ON),
																   myLib.general.IsBitSet(_ram.Codici[i].opzioni.byte_opzioni , general.CODICI_OPZ_REMOTO),
																   myLib.general.IsBitSet(_ram.Codici[i].opzioni.byte_opzioni , general.CODICI_OPZ_RONDA),
																   myLib.general.IsBitSet(_ram.Codici[i].opzioni.byte_opzioni , general.CODICI_OPZ_FISSO),
																   _ram.Codici[i].timer,
																   myLib.general.IsBitSet16(_ram.Codici[i].menu_abilitati,0),
																   myLib.general.IsBitSet16(_ram.Codici[i].menu_abilitati,1),
																   myLib.general.IsBitSet16(_ram.Codici[i].menu_abilitati,2),
																   myLib.general.IsBitSet16(_ram.Codici[i].menu_abilitati,3),
																   myLib.general.IsBitSet16(_ram.Codici[i].menu_abilitati,4),
																   myLib.general.IsBitSet16(_ram.Codici[i].menu_abilitati,5),
																   myLib.general.IsBitSet16(_ram.Codici[i].menu_abilitati,6),
																   myLib.general.IsBitSet16(_ram.Codici[i].menu_abilitati,7),
																   myLib.general.IsBitSet16(_ram.Codici[i].menu_abilitati,8),
																   myLib.general.IsBitSet16(_ram.Codici[i].menu_abilitati,9),
																   myLib.general.IsBitSet16(_ram.Codici[i].menu_abilitati,10),
																   myLib.general.IsBitSet16(_ram.Codici[i].menu_abilitati,11),
																   myLib.general.IsBitSet16(_ram.Codici[i].menu_abilitati,12),
																   myLib.general.IsBitSet16(_ram.Codici[i].menu_abilitati,13),
																   myLib.general.IsBitSet16(_ram.Codici[i].menu_abilitati,14),
																   stato_utente,
																   myLib.general.IsBitSet16(_ram.Codici[i].menu_abilitati,15)
															   });
						// Ends the model 3 section; break is required because C# forbids falling
						// into the next case.
						break;

					// Same 32-value row as model 3.
					case (0):
						// Worked positions: number 1, description 2, areas 3 to 7, code type 8,
						// area filter 9, user type 10, options 11 to 14, timer 15, menu bits 0 to
						// 14 at 16 to 30, enabled state 31, menu bit 15 at 32.
						ultraDataSource1.Rows.Add(new object[] {
																   Convert.ToString(i+1),
																   _ram.Descrizioni.codici[i].descrizione,
																   myLib.general.IsBitSet16(_ram.Codici[i].aree,0),
																   myLib.general.IsBitSet16(_ram.Codici[i].aree,1),
																   myLib.general.IsBitSet16(_ram.Codici[i].aree,2),
																   myLib.general.IsBitSet16(_ram.Codici[i].aree,3),
																   myLib.general.IsBitSet16(_ram.Codici[i].aree,4),
																   _ram.Codici[i].tipo_cod_utente,
																   myLib.general.IsBitSet(_ram.Codici[i].opzioni.byte_opzioni , general.CODICI_OPZ_FILTRO_CON_AREE),
																   tipo_utente_da_visualizzare,
																   myLib.general.IsBitSet(_ram.Codici[i].opzioni.byte_opzioni , general.CODICI_OPZ_VOICE_ON),
																   myLib.general.IsBitSet(_ram.Codici[i].opzioni.byte_opzioni , general.CODICI_OPZ_REMOTO),
																   myLib.general.IsBitSet(_ram.Codici[i].opzioni.byte_opzioni , general.CODICI_OPZ_RONDA),
																   myLib.general.IsBitSet(_ram.Codici[i].opzioni.byte_opzioni , general.CODICI_OPZ_FISSO),
																   _ram.Codici[i].timer,
																   myLib.general.IsBitSet16(_ram.Codici[i].menu_abilitati,0),
																   myLib.general.IsBitSet16(_ram.Codici[i].menu_abilitati,1),
																   myLib.general.IsBitSet16(_ram.Codici[i].menu_abilitati,2),
																   myLib.general.IsBitSet16(_ram.Codici[i].menu_abilitati,3),
																   myLib.general.IsBitSet16(_ram.Codici[i].menu_abilitati,4),
																   myLib.general.IsBitSet16(_ram.Codici[i].menu_abilitati,5),
																   myLib.general.IsBitSet16(_ram.Codici[i].menu_abilitati,6),
																   myLib.general.IsBitSet16(_ram.Codici[i].menu_abilitati,7),
																   myLib.general.IsBitSet16(_ram.Codici[i].menu_abilitati,8),
																   myLib.general.IsBitSet16(_ram.Codici[i].menu_abilitati,9),
																   myLib.general.IsBitSet16(_ram.Codici[i].menu_abilitati,10),
																   myLib.general.IsBitSet16(_ram.Codici[i].menu_abilitati,11),
																   myLib.general.IsBitSet16(_ram.Codici[i].menu_abilitati,12),
																   myLib.general.IsBitSet16(_ram.Codici[i].menu_abilitati,13),
																   myLib.general.IsBitSet16(_ram.Codici[i].menu_abilitati,14),
																   stato_utente,
																   myLib.general.IsBitSet16(_ram.Codici[i].menu_abilitati,15)
															   });
						// Ends the model 0 section. Any edit to its array must be repeated in
						// model 3 to keep the two aligned.
						break;
						
					// Area bits 0 to 9 plus menu bit 15 give 37 values.
					case (1):
						// Worked positions: areas 3 to 12, code type 13, area filter 14, user type
						// 15, options 16 to 19, timer 20, menu bits 0 to 14 at 21 to 35, enabled
						// state 36, menu bit 15 at 37.
						ultraDataSource1.Rows.Add(new object[] {
																   Convert.ToString(i+1),
																   _ram.Descrizioni.codici[i].descrizione,
																   myLib.general.IsBitSet16(_ram.Codici[i].aree,0),
																   myLib.general.IsBitSet16(_ram.Codici[i].aree,1),
																   myLib.general.IsBitSet16(_ram.Codici[i].aree,2),
																   myLib.general.IsBitSet16(_ram.Codici[i].aree,3),
																   myLib.general.IsBitSet16(_ram.Codici[i].aree,4),
																   myLib.general.IsBitSet16(_ram.Codici[i].aree,5),
																   myLib.general.IsBitSet16(_ram.Codici[i].aree,6),
																   myLib.general.IsBitSet16(_ram.Codici[i].aree,7),
																   myLib.general.IsBitSet16(_ram.Codici[i].aree,8),
																   myLib.general.IsBitSet16(_ram.Codici[i].aree,9),
																   _ram.Codici[i].tipo_cod_utente,
																   myLib.general.IsBitSet(_ram.Codici[i].opzioni.byte_opzioni , general.CODICI_OPZ_FILTRO_CON_AREE),
																   tipo_utente_da_visualizzare,
																   myLib.general.IsBitSet(_ram.Codici[i].opzioni.byte_opzioni , general.CODICI_OPZ_VOICE_ON),
																   myLib.general.IsBitSet(_ram.Codici[i].opzioni.byte_opzioni , general.CODICI_OPZ_REMOTO),
																   myLib.general.IsBitSet(_ram.Codici[i].opzioni.byte_opzioni , general.CODICI_OPZ_RONDA),
																   myLib.general.IsBitSet(_ram.Codici[i].opzioni.byte_opzioni , general.CODICI_OPZ_FISSO),
																   _ram.Codici[i].timer,
																   myLib.general.IsBitSet16(_ram.Codici[i].menu_abilitati,0),
																   myLib.general.IsBitSet16(_ram.Codici[i].menu_abilitati,1),
																   myLib.general.IsBitSet16(_ram.Codici[i].menu_abilitati,2),
																   myLib.general.IsBitSet16(_ram.Codici[i].menu_abilitati,3),
																   myLib.general.IsBitSet16(_ram.Codici[i].menu_abilitati,4),
																   myLib.general.IsBitSet16(_ram.Codici[i].menu_abilitati,5),
																   myLib.general.IsBitSet16(_ram.Codici[i].menu_abilitati,6),
																   myLib.general.IsBitSet16(_ram.Codici[i].menu_abilitati,7),
																   myLib.general.IsBitSet16(_ram.Codici[i].menu_abilitati,8),
																   myLib.general.IsBitSet16(_ram.Codici[i].menu_abilitati,9),
																   myLib.general.IsBitSet16(_ram.Codici[i].menu_abilitati,10),
																   myLib.general.IsBitSet16(_ram.Codici[i].menu_abilitati,11),
																   myLib.general.IsBitSet16(_ram.Codici[i].menu_abilitati,12),
																   myLib.general.IsBitSet16(_ram.Codici[i].menu_abilitati,13),
																   myLib.general.IsBitSet16(_ram.Codici[i].menu_abilitati,14),
																   stato_utente,
																   myLib.general.IsBitSet16(_ram.Codici[i].menu_abilitati,15)
															   });
						// Ends the model 1 section.
						break;
					// Area bits 0 to 14 plus menu bit 15 give 42 values.
					case (2):
						// Worked positions: areas 3 to 17, code type 18, area filter 19, user type
						// 20, options 21 to 24, timer 25, menu bits 0 to 14 at 26 to 40, enabled
						// state 41, menu bit 15 at 42.
						ultraDataSource1.Rows.Add(new object[] {
																   Convert.ToString(i+1),
																   _ram.Descrizioni.codici[i].descrizione,
																   myLib.general.IsBitSet16(_ram.Codici[i].aree,0),
																   myLib.general.IsBitSet16(_ram.Codici[i].aree,1),
																   myLib.general.IsBitSet16(_ram.Codici[i].aree,2),
																   myLib.general.IsBitSet16(_ram.Codici[i].aree,3),
																   myLib.general.IsBitSet16(_ram.Codici[i].aree,4),
																   myLib.general.IsBitSet16(_ram.Codici[i].aree,5),
																   myLib.general.IsBitSet16(_ram.Codici[i].aree,6),
																   myLib.general.IsBitSet16(_ram.Codici[i].aree,7),
																   myLib.general.IsBitSet16(_ram.Codici[i].aree,8),
																   myLib.general.IsBitSet16(_ram.Codici[i].aree,9),
																   myLib.general.IsBitSet16(_ram.Codici[i].aree,10),
																   myLib.general.IsBitSet16(_ram.Codici[i].aree,11),
																   myLib.general.IsBitSet16(_ram.Codici[i].aree,12),
																   myLib.general.IsBitSet16(_ram.Codici[i].aree,13),
																   myLib.general.IsBitSet16(_ram.Codici[i].aree,14),
																   _ram.Codici[i].tipo_cod_utente,
																   myLib.general.IsBitSet(_ram.Codici[i].opzioni.byte_opzioni , general.CODICI_OPZ_FILTRO_CON_AREE),
																   tipo_utente_da_visualizzare,
																   myLib.general.IsBitSet(_ram.Codici[i].opzioni.byte_opzioni , general.CODICI_OPZ_VOICE_ON),
																   myLib.general.IsBitSet(_ram.Codici[i].opzioni.byte_opzioni , general.CODICI_OPZ_REMOTO),
																   myLib.general.IsBitSet(_ram.Codici[i].opzioni.byte_opzioni , general.CODICI_OPZ_RONDA),
																   myLib.general.IsBitSet(_ram.Codici[i].opzioni.byte_opzioni , general.CODICI_OPZ_FISSO),
																   _ram.Codici[i].timer,
																   myLib.general.IsBitSet16(_ram.Codici[i].menu_abilitati,0),
																   myLib.general.IsBitSet16(_ram.Codici[i].menu_abilitati,1),
																   myLib.general.IsBitSet16(_ram.Codici[i].menu_abilitati,2),
																   myLib.general.IsBitSet16(_ram.Codici[i].menu_abilitati,3),
																   myLib.general.IsBitSet16(_ram.Codici[i].menu_abilitati,4),
																   myLib.general.IsBitSet16(_ram.Codici[i].menu_abilitati,5),
																   myLib.general.IsBitSet16(_ram.Codici[i].menu_abilitati,6),
																   myLib.general.IsBitSet16(_ram.Codici[i].menu_abilitati,7),
																   myLib.general.IsBitSet16(_ram.Codici[i].menu_abilitati,8),
																   myLib.general.IsBitSet16(_ram.Codici[i].menu_abilitati,9),
																   myLib.general.IsBitSet16(_ram.Codici[i].menu_abilitati,10),
																   myLib.general.IsBitSet16(_ram.Codici[i].menu_abilitati,11),
																   myLib.general.IsBitSet16(_ram.Codici[i].menu_abilitati,12),
																   myLib.general.IsBitSet16(_ram.Codici[i].menu_abilitati,13),
																   myLib.general.IsBitSet16(_ram.Codici[i].menu_abilitati,14),
																   stato_utente,
																   myLib.general.IsBitSet16(_ram.Codici[i].menu_abilitati,15)
															   });
						// Ends the model 2 section; as in the 5.1 filler, there is no default
						// model section.
						break;
				}
			}

			// Called after all rows are added, with the full code count.
			_myMainForm.aggiungiCodici(general.MAX_NUM_CODICI , true);

		}

		/// <summary>
		/// Picks the grid filler matching the panel firmware, because the set and order of grid
		/// columns changes between firmware versions.
		/// </summary>
		private void StructToFormCodici()
		{
			// Substring throws if Firmware is null or shorter than three characters. Only the
			// prefix is matched, so "5.12" selects the 5.1 layout.
			switch(_Cliente.Firmware.Substring(0,3))	// First three chars are the most important 
			{
				// Firmware 1.0, 2.0 and 2.1 share one grid layout.
				case "1.0":
				// The "1.0" label above has no statements of its own. C# allows stacking labels
				// like this, so "1.0", "2.0" and "2.1" all reach the same call.
				case "2.0":
				case "2.1":
					// Handles all three stacked prefixes, then leaves the switch.
					StructToFormCodici10_20();
					break;
				// String cases use an exact, case-sensitive comparison. For example, a firmware
				// beginning "3,0" matches no label and goes to the default 6.0 filler instead of
				// this one.
				case "3.0":
					StructToFormCodici30();
					break;
				// Only the exact prefix "4.0" reaches this filler; "4.1" would fall to the
				// default.
				case "4.0":
					StructToFormCodici40();
					break;
				// "5.0" and "5.1" are separate labels, so these two firmware families get
				// different grid layouts.
				case "5.0":
					StructToFormCodici50();
					break;
				// This is the only prefix that reaches the 5.1 filler. That filler's rows end with
				// the enabled state and carry no menu bit 15 column.
				case "5.1":
					StructToFormCodici51();
					break;

				// The explicit 6.0 case and the default run the same filler, so a 6.0 panel and an
				// unrecognised firmware produce identical grids.
				case "6.0":
					StructToFormCodici60();
					break;
				// Any prefix not listed, such as "5.2" or "7.0", falls back to the 6.0 layout
				// rather than failing.
				default:
                    // Example: a firmware of "7.02" gives the prefix "7.0", matches no label, and
                    // lands here. The grid is then built with 32 to 42 values per row depending on
                    // model, with menu bit 15 last.
                    StructToFormCodici60();
					// Every prefix of three or more characters ends in exactly one filler call; an
					// empty or shorter firmware string throws in Substring before the switch.
					break;
			}
		}
		

	}
}
