/*
 * Copies the rows of ultraGrid1 back into the _ram code records, one grid row per record at the
 * same index. For each row, _Cliente.Modello picks the column layout. Every layout reads the same
 * fields in the same order: a description, a run of area checkboxes packed into aree, two option
 * flags, a three-way menu selector, three more option flags, a timer byte and thirteen menu
 * checkboxes packed into menu_abilitati. The layouts differ only in the number of area columns (5,
 * 10 or 15), which shifts every later column. Packing goes through general.SetBit16 for aree and
 * menu_abilitati and through general.SetBit for byte_opzioni, and each result is stored back
 * before the next call builds on it.
 */
using System;
using System.Windows.Forms;
using Infragistics.Win.UltraWinGrid;
using Infragistics.Win.UltraWinEditors;
using Infragistics.Win.UltraWinToolbars;
using Infragistics.Win;
using Infragistics;
using myLib;
using TALMENEX.Multislider;
using Talmenex.LinearLR;
using Talmenex.Linear;
using Personal;
using Centrale7;
using Talmenex.Display;

namespace Centrale7
{
    public partial class riepilogo_generico : Form
    {
        /// <summary>
        /// Takes no parameters and returns nothing; it works only by writing into _ram, so values
        /// read from _ram after the grid is edited reflect the grid only once this has run. When
        /// _Cliente.Modello is not 0, 1, 2 or 3, the switch matches nothing and no record is
        /// changed for any row.
        /// </summary>
        private void formToStructCodici30()
		{
	        // The byte counter indexes grid row i, _ram.Codici[i] and _ram.Descrizioni.codici[i]
	        // together. Both collections must therefore have at least as many entries as the grid
	        // has rows. Otherwise indexing fails at the first missing entry, and the rows before
	        // it have already been written.
	        for (byte i = 0; i < ultraGrid1.Rows.Count; i++)
	        {              
				// The model is read again for every row, although nothing in this loop changes it.
				// Each case ends in break, so exactly one layout is applied per row. The grid's
				// columns must follow the layout of the current model, because the same cell index
				// means different fields in different cases.
				switch (_Cliente.Modello)
				{
		           	// Case 3 and case 0 use the same 27-column layout: cell 1 description, cells
		           	// 2-6 aree bits 0-4, cells 7-8 two flags, cell 9 menu selector, cells 10-12
		           	// three flags, cell 13 timer, cells 14-26 menu_abilitati bits 0-12. Cell 0 is
		           	// not read in any layout.
		           	case 3://linear					
		            // Convert.ToString turns a null cell value into an empty string, so an empty
		            // description cell stores an empty string rather than null.
		            _ram.Descrizioni.codici[i].descrizione = Convert.ToString(ultraGrid1.Rows[i].Cells[1].Value);		               
		            // Each SetBit16 call receives the current aree value and the result is
		            // assigned back, so the five calls build on one another. Bits 5 and above are
		            // not passed in this layout, so this method leaves them as they were.
		            // Convert.ToBoolean returns false for a null cell, which clears the bit.
		            _ram.Codici[i].aree = general.SetBit16(_ram.Codici[i].aree, 0 ,Convert.ToBoolean(ultraGrid1.Rows[i].Cells[2].Value));
		            _ram.Codici[i].aree = general.SetBit16(_ram.Codici[i].aree, 1 ,Convert.ToBoolean(ultraGrid1.Rows[i].Cells[3].Value));
		            _ram.Codici[i].aree = general.SetBit16(_ram.Codici[i].aree, 2 ,Convert.ToBoolean(ultraGrid1.Rows[i].Cells[4].Value));
		            _ram.Codici[i].aree = general.SetBit16(_ram.Codici[i].aree, 3 ,Convert.ToBoolean(ultraGrid1.Rows[i].Cells[5].Value));
		            _ram.Codici[i].aree = general.SetBit16(_ram.Codici[i].aree, 4 ,Convert.ToBoolean(ultraGrid1.Rows[i].Cells[6].Value));
		            // Cells 7 and 8 drive the CODICI_OPZ_UTENTE_PRIMARIO and
		            // CODICI_OPZ_FILTRO_CON_AREE flags inside byte_opzioni. The bit positions come
		            // from those general constants, not from the column numbers, so moving a
		            // column does not move a bit.
		            _ram.Codici[i].opzioni.byte_opzioni = general.SetBit(_ram.Codici[i].opzioni.byte_opzioni, general.CODICI_OPZ_UTENTE_PRIMARIO, Convert.ToBoolean(ultraGrid1.Rows[i].Cells[7].Value));
		            _ram.Codici[i].opzioni.byte_opzioni = general.SetBit(_ram.Codici[i].opzioni.byte_opzioni, general.CODICI_OPZ_FILTRO_CON_AREE, Convert.ToBoolean(ultraGrid1.Rows[i].Cells[8].Value));
		            
		            // Cell 9 holds a selector that is split into two flags. A value of 0 clears
		            // both CODICI_OPZ_MENU_UTENTE and CODICI_OPZ_MENU_TESTO, 1 sets only
		            // MENU_TESTO, and 2 sets only MENU_UTENTE, so this code never sets both. Any
		            // other value from 3 to 255 matches none of the three tests and leaves both
		            // flags as they were. A null cell converts to 0 and clears both.
		            if(Convert.ToByte(ultraGrid1.Rows[i].Cells[9].Value)==0)
		            {
		            	_ram.Codici[i].opzioni.byte_opzioni = general.SetBit(_ram.Codici[i].opzioni.byte_opzioni, general.CODICI_OPZ_MENU_UTENTE, false);
		            	_ram.Codici[i].opzioni.byte_opzioni = general.SetBit(_ram.Codici[i].opzioni.byte_opzioni, general.CODICI_OPZ_MENU_TESTO, false);	            	
		            }
		            // The three tests are separate ifs rather than else-ifs, and each one converts
		            // the cell again. The value can match at most one of them, so the result is
		            // the same as a chained test. Example: a selector of 1 fails the first test,
		            // passes this one, and leaves MENU_TESTO true and MENU_UTENTE false.
		            if(Convert.ToByte(ultraGrid1.Rows[i].Cells[9].Value)==1)
		            {
		            	_ram.Codici[i].opzioni.byte_opzioni = general.SetBit(_ram.Codici[i].opzioni.byte_opzioni, general.CODICI_OPZ_MENU_UTENTE, false);
		            	_ram.Codici[i].opzioni.byte_opzioni = general.SetBit(_ram.Codici[i].opzioni.byte_opzioni, general.CODICI_OPZ_MENU_TESTO, true);	            	
		            }
		            // Value 2 is the only selector value that turns CODICI_OPZ_MENU_UTENTE on.
		            if(Convert.ToByte(ultraGrid1.Rows[i].Cells[9].Value)==2)
		            {
		            	_ram.Codici[i].opzioni.byte_opzioni = general.SetBit(_ram.Codici[i].opzioni.byte_opzioni, general.CODICI_OPZ_MENU_UTENTE, true);
		            	_ram.Codici[i].opzioni.byte_opzioni = general.SetBit(_ram.Codici[i].opzioni.byte_opzioni, general.CODICI_OPZ_MENU_TESTO, false);	            	
		            }
		            // Cells 10-12 set CODICI_OPZ_VOICE_ON, CODICI_OPZ_REMOTO and CODICI_OPZ_RONDA
		            // after the menu flags, all in the same byte_opzioni value that the earlier
		            // calls updated.
		            _ram.Codici[i].opzioni.byte_opzioni = general.SetBit(_ram.Codici[i].opzioni.byte_opzioni, general.CODICI_OPZ_VOICE_ON, Convert.ToBoolean(ultraGrid1.Rows[i].Cells[10].Value));
		            _ram.Codici[i].opzioni.byte_opzioni = general.SetBit(_ram.Codici[i].opzioni.byte_opzioni, general.CODICI_OPZ_REMOTO, Convert.ToBoolean(ultraGrid1.Rows[i].Cells[11].Value));
		            _ram.Codici[i].opzioni.byte_opzioni = general.SetBit(_ram.Codici[i].opzioni.byte_opzioni, general.CODICI_OPZ_RONDA, Convert.ToBoolean(ultraGrid1.Rows[i].Cells[12].Value));
		            // Convert.ToByte accepts 0-255. A larger or negative number throws
		            // OverflowException, and text that is not a number throws FormatException;
		            // either leaves this row half written and later rows untouched. A null cell
		            // stores 0.
		            _ram.Codici[i].timer = Convert.ToByte(ultraGrid1.Rows[i].Cells[13].Value);
		            // Cells 14-26 map one to one onto menu_abilitati bits 0-12, so in this layout
		            // the column is the bit number plus 14. Bits 13-15 are not written by any
		            // case.
		            _ram.Codici[i].menu_abilitati = general.SetBit16(_ram.Codici[i].menu_abilitati, 0 ,Convert.ToBoolean(ultraGrid1.Rows[i].Cells[14].Value));
		            _ram.Codici[i].menu_abilitati = general.SetBit16(_ram.Codici[i].menu_abilitati, 1 ,Convert.ToBoolean(ultraGrid1.Rows[i].Cells[15].Value));
		            _ram.Codici[i].menu_abilitati = general.SetBit16(_ram.Codici[i].menu_abilitati, 2 ,Convert.ToBoolean(ultraGrid1.Rows[i].Cells[16].Value));
		            _ram.Codici[i].menu_abilitati = general.SetBit16(_ram.Codici[i].menu_abilitati, 3 ,Convert.ToBoolean(ultraGrid1.Rows[i].Cells[17].Value));
		            _ram.Codici[i].menu_abilitati = general.SetBit16(_ram.Codici[i].menu_abilitati, 4 ,Convert.ToBoolean(ultraGrid1.Rows[i].Cells[18].Value));
		            _ram.Codici[i].menu_abilitati = general.SetBit16(_ram.Codici[i].menu_abilitati, 5 ,Convert.ToBoolean(ultraGrid1.Rows[i].Cells[19].Value));
		            _ram.Codici[i].menu_abilitati = general.SetBit16(_ram.Codici[i].menu_abilitati, 6 ,Convert.ToBoolean(ultraGrid1.Rows[i].Cells[20].Value));
		            _ram.Codici[i].menu_abilitati = general.SetBit16(_ram.Codici[i].menu_abilitati, 7 ,Convert.ToBoolean(ultraGrid1.Rows[i].Cells[21].Value));
		            _ram.Codici[i].menu_abilitati = general.SetBit16(_ram.Codici[i].menu_abilitati, 8 ,Convert.ToBoolean(ultraGrid1.Rows[i].Cells[22].Value));
		            _ram.Codici[i].menu_abilitati = general.SetBit16(_ram.Codici[i].menu_abilitati, 9 ,Convert.ToBoolean(ultraGrid1.Rows[i].Cells[23].Value));
		            _ram.Codici[i].menu_abilitati = general.SetBit16(_ram.Codici[i].menu_abilitati, 10 ,Convert.ToBoolean(ultraGrid1.Rows[i].Cells[24].Value));
		            _ram.Codici[i].menu_abilitati = general.SetBit16(_ram.Codici[i].menu_abilitati, 11 ,Convert.ToBoolean(ultraGrid1.Rows[i].Cells[25].Value));
		            _ram.Codici[i].menu_abilitati = general.SetBit16(_ram.Codici[i].menu_abilitati, 12 ,Convert.ToBoolean(ultraGrid1.Rows[i].Cells[26].Value));
		            break;
		            
		            // Case 0 repeats case 3 column for column. A change to either of these two
		            // layouts has to be made in both for them to keep matching.
		            case 0://joy
		            // Same description handling as case 3: a null cell becomes an empty string.
		            _ram.Descrizioni.codici[i].descrizione = Convert.ToString(ultraGrid1.Rows[i].Cells[1].Value);		               
		            _ram.Codici[i].aree = general.SetBit16(_ram.Codici[i].aree, 0 ,Convert.ToBoolean(ultraGrid1.Rows[i].Cells[2].Value));
		            _ram.Codici[i].aree = general.SetBit16(_ram.Codici[i].aree, 1 ,Convert.ToBoolean(ultraGrid1.Rows[i].Cells[3].Value));
		            _ram.Codici[i].aree = general.SetBit16(_ram.Codici[i].aree, 2 ,Convert.ToBoolean(ultraGrid1.Rows[i].Cells[4].Value));
		            _ram.Codici[i].aree = general.SetBit16(_ram.Codici[i].aree, 3 ,Convert.ToBoolean(ultraGrid1.Rows[i].Cells[5].Value));
		            _ram.Codici[i].aree = general.SetBit16(_ram.Codici[i].aree, 4 ,Convert.ToBoolean(ultraGrid1.Rows[i].Cells[6].Value));
		            _ram.Codici[i].opzioni.byte_opzioni = general.SetBit(_ram.Codici[i].opzioni.byte_opzioni, general.CODICI_OPZ_UTENTE_PRIMARIO, Convert.ToBoolean(ultraGrid1.Rows[i].Cells[7].Value));
		            _ram.Codici[i].opzioni.byte_opzioni = general.SetBit(_ram.Codici[i].opzioni.byte_opzioni, general.CODICI_OPZ_FILTRO_CON_AREE, Convert.ToBoolean(ultraGrid1.Rows[i].Cells[8].Value));
		            
		            // Same selector rule as case 3, read from cell 9. Values other than 0, 1 or 2
		            // leave both menu flags unchanged.
		            if(Convert.ToByte(ultraGrid1.Rows[i].Cells[9].Value)==0)
		            {
		            	_ram.Codici[i].opzioni.byte_opzioni = general.SetBit(_ram.Codici[i].opzioni.byte_opzioni, general.CODICI_OPZ_MENU_UTENTE, false);
		            	_ram.Codici[i].opzioni.byte_opzioni = general.SetBit(_ram.Codici[i].opzioni.byte_opzioni, general.CODICI_OPZ_MENU_TESTO, false);	            	
		            }
		            if(Convert.ToByte(ultraGrid1.Rows[i].Cells[9].Value)==1)
		            {
		            	_ram.Codici[i].opzioni.byte_opzioni = general.SetBit(_ram.Codici[i].opzioni.byte_opzioni, general.CODICI_OPZ_MENU_UTENTE, false);
		            	_ram.Codici[i].opzioni.byte_opzioni = general.SetBit(_ram.Codici[i].opzioni.byte_opzioni, general.CODICI_OPZ_MENU_TESTO, true);	            	
		            }
		            if(Convert.ToByte(ultraGrid1.Rows[i].Cells[9].Value)==2)
		            {
		            	_ram.Codici[i].opzioni.byte_opzioni = general.SetBit(_ram.Codici[i].opzioni.byte_opzioni, general.CODICI_OPZ_MENU_UTENTE, true);
		            	_ram.Codici[i].opzioni.byte_opzioni = general.SetBit(_ram.Codici[i].opzioni.byte_opzioni, general.CODICI_OPZ_MENU_TESTO, false);	            	
		            }
		            _ram.Codici[i].opzioni.byte_opzioni = general.SetBit(_ram.Codici[i].opzioni.byte_opzioni, general.CODICI_OPZ_VOICE_ON, Convert.ToBoolean(ultraGrid1.Rows[i].Cells[10].Value));
		            _ram.Codici[i].opzioni.byte_opzioni = general.SetBit(_ram.Codici[i].opzioni.byte_opzioni, general.CODICI_OPZ_REMOTO, Convert.ToBoolean(ultraGrid1.Rows[i].Cells[11].Value));
		            _ram.Codici[i].opzioni.byte_opzioni = general.SetBit(_ram.Codici[i].opzioni.byte_opzioni, general.CODICI_OPZ_RONDA, Convert.ToBoolean(ultraGrid1.Rows[i].Cells[12].Value));
		            // Timer from cell 13, with the same 0-255 range and exceptions as in case 3.
		            _ram.Codici[i].timer = Convert.ToByte(ultraGrid1.Rows[i].Cells[13].Value);
		            // Menu bits again run from cell 14, so the column is the bit number plus 14.
		            _ram.Codici[i].menu_abilitati = general.SetBit16(_ram.Codici[i].menu_abilitati, 0 ,Convert.ToBoolean(ultraGrid1.Rows[i].Cells[14].Value));
		            _ram.Codici[i].menu_abilitati = general.SetBit16(_ram.Codici[i].menu_abilitati, 1 ,Convert.ToBoolean(ultraGrid1.Rows[i].Cells[15].Value));
		            _ram.Codici[i].menu_abilitati = general.SetBit16(_ram.Codici[i].menu_abilitati, 2 ,Convert.ToBoolean(ultraGrid1.Rows[i].Cells[16].Value));
		            _ram.Codici[i].menu_abilitati = general.SetBit16(_ram.Codici[i].menu_abilitati, 3 ,Convert.ToBoolean(ultraGrid1.Rows[i].Cells[17].Value));
		            _ram.Codici[i].menu_abilitati = general.SetBit16(_ram.Codici[i].menu_abilitati, 4 ,Convert.ToBoolean(ultraGrid1.Rows[i].Cells[18].Value));
		            _ram.Codici[i].menu_abilitati = general.SetBit16(_ram.Codici[i].menu_abilitati, 5 ,Convert.ToBoolean(ultraGrid1.Rows[i].Cells[19].Value));
		            _ram.Codici[i].menu_abilitati = general.SetBit16(_ram.Codici[i].menu_abilitati, 6 ,Convert.ToBoolean(ultraGrid1.Rows[i].Cells[20].Value));
		            _ram.Codici[i].menu_abilitati = general.SetBit16(_ram.Codici[i].menu_abilitati, 7 ,Convert.ToBoolean(ultraGrid1.Rows[i].Cells[21].Value));
		            _ram.Codici[i].menu_abilitati = general.SetBit16(_ram.Codici[i].menu_abilitati, 8 ,Convert.ToBoolean(ultraGrid1.Rows[i].Cells[22].Value));
		            _ram.Codici[i].menu_abilitati = general.SetBit16(_ram.Codici[i].menu_abilitati, 9 ,Convert.ToBoolean(ultraGrid1.Rows[i].Cells[23].Value));
		            _ram.Codici[i].menu_abilitati = general.SetBit16(_ram.Codici[i].menu_abilitati, 10 ,Convert.ToBoolean(ultraGrid1.Rows[i].Cells[24].Value));
		            _ram.Codici[i].menu_abilitati = general.SetBit16(_ram.Codici[i].menu_abilitati, 11 ,Convert.ToBoolean(ultraGrid1.Rows[i].Cells[25].Value));
		            _ram.Codici[i].menu_abilitati = general.SetBit16(_ram.Codici[i].menu_abilitati, 12 ,Convert.ToBoolean(ultraGrid1.Rows[i].Cells[26].Value));
		            break;
		            
		            // Case 1 has ten area columns (cells 2-11), so every later column sits five
		            // places to the right of the case 3 layout. The flags are at 12-13, the
		            // selector at 14, the next flags at 15-17, the timer at 18 and the menu bits
		            // in cells 19-31, for 32 columns in all.
		            case 1://unipo
		            // Description is still in cell 1; only the columns after the area run move.
		            _ram.Descrizioni.codici[i].descrizione = Convert.ToString(ultraGrid1.Rows[i].Cells[1].Value);		               
		            _ram.Codici[i].aree = general.SetBit16(_ram.Codici[i].aree, 0 ,Convert.ToBoolean(ultraGrid1.Rows[i].Cells[2].Value));
		            _ram.Codici[i].aree = general.SetBit16(_ram.Codici[i].aree, 1 ,Convert.ToBoolean(ultraGrid1.Rows[i].Cells[3].Value));
		            _ram.Codici[i].aree = general.SetBit16(_ram.Codici[i].aree, 2 ,Convert.ToBoolean(ultraGrid1.Rows[i].Cells[4].Value));
		            _ram.Codici[i].aree = general.SetBit16(_ram.Codici[i].aree, 3 ,Convert.ToBoolean(ultraGrid1.Rows[i].Cells[5].Value));
		            _ram.Codici[i].aree = general.SetBit16(_ram.Codici[i].aree, 4 ,Convert.ToBoolean(ultraGrid1.Rows[i].Cells[6].Value));
		            // Bits 5-9 of aree are written only by case 1 and case 2; case 3 and case 0
		            // leave them unchanged.
		            _ram.Codici[i].aree = general.SetBit16(_ram.Codici[i].aree, 5 ,Convert.ToBoolean(ultraGrid1.Rows[i].Cells[7].Value));
		            _ram.Codici[i].aree = general.SetBit16(_ram.Codici[i].aree, 6 ,Convert.ToBoolean(ultraGrid1.Rows[i].Cells[8].Value));
		            _ram.Codici[i].aree = general.SetBit16(_ram.Codici[i].aree, 7 ,Convert.ToBoolean(ultraGrid1.Rows[i].Cells[9].Value));
		            _ram.Codici[i].aree = general.SetBit16(_ram.Codici[i].aree, 8 ,Convert.ToBoolean(ultraGrid1.Rows[i].Cells[10].Value));
		            _ram.Codici[i].aree = general.SetBit16(_ram.Codici[i].aree, 9 ,Convert.ToBoolean(ultraGrid1.Rows[i].Cells[11].Value));
		            // Example of the shift: UTENTE_PRIMARIO, read from cell 7 in case 3, is read
		            // here from 7 + 5 = 12.
		            _ram.Codici[i].opzioni.byte_opzioni = general.SetBit(_ram.Codici[i].opzioni.byte_opzioni, general.CODICI_OPZ_UTENTE_PRIMARIO, Convert.ToBoolean(ultraGrid1.Rows[i].Cells[12].Value));
		            _ram.Codici[i].opzioni.byte_opzioni = general.SetBit(_ram.Codici[i].opzioni.byte_opzioni, general.CODICI_OPZ_FILTRO_CON_AREE, Convert.ToBoolean(ultraGrid1.Rows[i].Cells[13].Value));
		            
		            // The selector is now in cell 14, the cell that holds the first menu checkbox
		            // in case 3 and case 0. The 0/1/2 rule is unchanged, and any other value again
		            // leaves both menu flags as they were.
		            if(Convert.ToByte(ultraGrid1.Rows[i].Cells[14].Value)==0)
		            {
		            	_ram.Codici[i].opzioni.byte_opzioni = general.SetBit(_ram.Codici[i].opzioni.byte_opzioni, general.CODICI_OPZ_MENU_UTENTE, false);
		            	_ram.Codici[i].opzioni.byte_opzioni = general.SetBit(_ram.Codici[i].opzioni.byte_opzioni, general.CODICI_OPZ_MENU_TESTO, false);	            	
		            }
		            if(Convert.ToByte(ultraGrid1.Rows[i].Cells[14].Value)==1)
		            {
		            	_ram.Codici[i].opzioni.byte_opzioni = general.SetBit(_ram.Codici[i].opzioni.byte_opzioni, general.CODICI_OPZ_MENU_UTENTE, false);
		            	_ram.Codici[i].opzioni.byte_opzioni = general.SetBit(_ram.Codici[i].opzioni.byte_opzioni, general.CODICI_OPZ_MENU_TESTO, true);	            	
		            }
		            if(Convert.ToByte(ultraGrid1.Rows[i].Cells[14].Value)==2)
		            {
		            	_ram.Codici[i].opzioni.byte_opzioni = general.SetBit(_ram.Codici[i].opzioni.byte_opzioni, general.CODICI_OPZ_MENU_UTENTE, true);
		            	_ram.Codici[i].opzioni.byte_opzioni = general.SetBit(_ram.Codici[i].opzioni.byte_opzioni, general.CODICI_OPZ_MENU_TESTO, false);	            	
		            }
		            _ram.Codici[i].opzioni.byte_opzioni = general.SetBit(_ram.Codici[i].opzioni.byte_opzioni, general.CODICI_OPZ_VOICE_ON, Convert.ToBoolean(ultraGrid1.Rows[i].Cells[15].Value));
		            _ram.Codici[i].opzioni.byte_opzioni = general.SetBit(_ram.Codici[i].opzioni.byte_opzioni, general.CODICI_OPZ_REMOTO, Convert.ToBoolean(ultraGrid1.Rows[i].Cells[16].Value));
		            _ram.Codici[i].opzioni.byte_opzioni = general.SetBit(_ram.Codici[i].opzioni.byte_opzioni, general.CODICI_OPZ_RONDA, Convert.ToBoolean(ultraGrid1.Rows[i].Cells[17].Value));
		            // Timer at cell 18 (13 + 5), with the same Convert.ToByte range and
		            // exceptions.
		            _ram.Codici[i].timer = Convert.ToByte(ultraGrid1.Rows[i].Cells[18].Value);
		            // Menu bits start at cell 19 here, so the column is the bit number plus 19.
		            // Bit 12 lands on cell 31, the last column this layout reads.
		            _ram.Codici[i].menu_abilitati = general.SetBit16(_ram.Codici[i].menu_abilitati, 0 ,Convert.ToBoolean(ultraGrid1.Rows[i].Cells[19].Value));
		            _ram.Codici[i].menu_abilitati = general.SetBit16(_ram.Codici[i].menu_abilitati, 1 ,Convert.ToBoolean(ultraGrid1.Rows[i].Cells[20].Value));
		            _ram.Codici[i].menu_abilitati = general.SetBit16(_ram.Codici[i].menu_abilitati, 2 ,Convert.ToBoolean(ultraGrid1.Rows[i].Cells[21].Value));
		            _ram.Codici[i].menu_abilitati = general.SetBit16(_ram.Codici[i].menu_abilitati, 3 ,Convert.ToBoolean(ultraGrid1.Rows[i].Cells[22].Value));
		            _ram.Codici[i].menu_abilitati = general.SetBit16(_ram.Codici[i].menu_abilitati, 4 ,Convert.ToBoolean(ultraGrid1.Rows[i].Cells[23].Value));
		            _ram.Codici[i].menu_abilitati = general.SetBit16(_ram.Codici[i].menu_abilitati, 5 ,Convert.ToBoolean(ultraGrid1.Rows[i].Cells[24].Value));
		            _ram.Codici[i].menu_abilitati = general.SetBit16(_ram.Codici[i].menu_abilitati, 6 ,Convert.ToBoolean(ultraGrid1.Rows[i].Cells[25].Value));
		            _ram.Codici[i].menu_abilitati = general.SetBit16(_ram.Codici[i].menu_abilitati, 7 ,Convert.ToBoolean(ultraGrid1.Rows[i].Cells[26].Value));
		            _ram.Codici[i].menu_abilitati = general.SetBit16(_ram.Codici[i].menu_abilitati, 8 ,Convert.ToBoolean(ultraGrid1.Rows[i].Cells[27].Value));
		            _ram.Codici[i].menu_abilitati = general.SetBit16(_ram.Codici[i].menu_abilitati, 9 ,Convert.ToBoolean(ultraGrid1.Rows[i].Cells[28].Value));
		            _ram.Codici[i].menu_abilitati = general.SetBit16(_ram.Codici[i].menu_abilitati, 10 ,Convert.ToBoolean(ultraGrid1.Rows[i].Cells[29].Value));
		            _ram.Codici[i].menu_abilitati = general.SetBit16(_ram.Codici[i].menu_abilitati, 11 ,Convert.ToBoolean(ultraGrid1.Rows[i].Cells[30].Value));
		            _ram.Codici[i].menu_abilitati = general.SetBit16(_ram.Codici[i].menu_abilitati, 12 ,Convert.ToBoolean(ultraGrid1.Rows[i].Cells[31].Value));
		            break;
		            
		            // Case 2 has fifteen area columns (cells 2-16), so later columns sit ten
		            // places to the right of the case 3 layout. The flags are at 17-18, the
		            // selector at 19, the next flags at 20-22, the timer at 23 and the menu bits
		            // in cells 24-36, for 37 columns in all.
		            case 2://quad
		            _ram.Descrizioni.codici[i].descrizione = Convert.ToString(ultraGrid1.Rows[i].Cells[1].Value);		               
		            // Area bits follow the rule column = bit + 2, as in every layout; here the run
		            // reaches bit 14 at cell 16.
		            _ram.Codici[i].aree = general.SetBit16(_ram.Codici[i].aree, 0 ,Convert.ToBoolean(ultraGrid1.Rows[i].Cells[2].Value));
		            _ram.Codici[i].aree = general.SetBit16(_ram.Codici[i].aree, 1 ,Convert.ToBoolean(ultraGrid1.Rows[i].Cells[3].Value));
		            _ram.Codici[i].aree = general.SetBit16(_ram.Codici[i].aree, 2 ,Convert.ToBoolean(ultraGrid1.Rows[i].Cells[4].Value));
		            _ram.Codici[i].aree = general.SetBit16(_ram.Codici[i].aree, 3 ,Convert.ToBoolean(ultraGrid1.Rows[i].Cells[5].Value));
		            _ram.Codici[i].aree = general.SetBit16(_ram.Codici[i].aree, 4 ,Convert.ToBoolean(ultraGrid1.Rows[i].Cells[6].Value));
		            _ram.Codici[i].aree = general.SetBit16(_ram.Codici[i].aree, 5 ,Convert.ToBoolean(ultraGrid1.Rows[i].Cells[7].Value));
		            _ram.Codici[i].aree = general.SetBit16(_ram.Codici[i].aree, 6 ,Convert.ToBoolean(ultraGrid1.Rows[i].Cells[8].Value));
		            _ram.Codici[i].aree = general.SetBit16(_ram.Codici[i].aree, 7 ,Convert.ToBoolean(ultraGrid1.Rows[i].Cells[9].Value));
		            _ram.Codici[i].aree = general.SetBit16(_ram.Codici[i].aree, 8 ,Convert.ToBoolean(ultraGrid1.Rows[i].Cells[10].Value));
		            _ram.Codici[i].aree = general.SetBit16(_ram.Codici[i].aree, 9 ,Convert.ToBoolean(ultraGrid1.Rows[i].Cells[11].Value));
		            // Bits 10-14 of aree are set only in this layout, and no case writes bit 15.
		            _ram.Codici[i].aree = general.SetBit16(_ram.Codici[i].aree, 10 ,Convert.ToBoolean(ultraGrid1.Rows[i].Cells[12].Value));
		            _ram.Codici[i].aree = general.SetBit16(_ram.Codici[i].aree, 11 ,Convert.ToBoolean(ultraGrid1.Rows[i].Cells[13].Value));
		            _ram.Codici[i].aree = general.SetBit16(_ram.Codici[i].aree, 12 ,Convert.ToBoolean(ultraGrid1.Rows[i].Cells[14].Value));
		            _ram.Codici[i].aree = general.SetBit16(_ram.Codici[i].aree, 13 ,Convert.ToBoolean(ultraGrid1.Rows[i].Cells[15].Value));
		            _ram.Codici[i].aree = general.SetBit16(_ram.Codici[i].aree, 14 ,Convert.ToBoolean(ultraGrid1.Rows[i].Cells[16].Value));
		            // UTENTE_PRIMARIO now comes from cell 7 + 10 = 17, and FILTRO_CON_AREE from
		            // cell 18.
		            _ram.Codici[i].opzioni.byte_opzioni = general.SetBit(_ram.Codici[i].opzioni.byte_opzioni, general.CODICI_OPZ_UTENTE_PRIMARIO, Convert.ToBoolean(ultraGrid1.Rows[i].Cells[17].Value));
		            _ram.Codici[i].opzioni.byte_opzioni = general.SetBit(_ram.Codici[i].opzioni.byte_opzioni, general.CODICI_OPZ_FILTRO_CON_AREE, Convert.ToBoolean(ultraGrid1.Rows[i].Cells[18].Value));
		            
		            // Selector in cell 19, with the same 0/1/2 rule. Other in-range values leave
		            // both menu flags untouched.
		            if(Convert.ToByte(ultraGrid1.Rows[i].Cells[19].Value)==0)
		            {
		            	_ram.Codici[i].opzioni.byte_opzioni = general.SetBit(_ram.Codici[i].opzioni.byte_opzioni, general.CODICI_OPZ_MENU_UTENTE, false);
		            	_ram.Codici[i].opzioni.byte_opzioni = general.SetBit(_ram.Codici[i].opzioni.byte_opzioni, general.CODICI_OPZ_MENU_TESTO, false);	            	
		            }
		            if(Convert.ToByte(ultraGrid1.Rows[i].Cells[19].Value)==1)
		            {
		            	_ram.Codici[i].opzioni.byte_opzioni = general.SetBit(_ram.Codici[i].opzioni.byte_opzioni, general.CODICI_OPZ_MENU_UTENTE, false);
		            	_ram.Codici[i].opzioni.byte_opzioni = general.SetBit(_ram.Codici[i].opzioni.byte_opzioni, general.CODICI_OPZ_MENU_TESTO, true);	            	
		            }
		            if(Convert.ToByte(ultraGrid1.Rows[i].Cells[19].Value)==2)
		            {
		            	_ram.Codici[i].opzioni.byte_opzioni = general.SetBit(_ram.Codici[i].opzioni.byte_opzioni, general.CODICI_OPZ_MENU_UTENTE, true);
		            	_ram.Codici[i].opzioni.byte_opzioni = general.SetBit(_ram.Codici[i].opzioni.byte_opzioni, general.CODICI_OPZ_MENU_TESTO, false);	            	
		            }
		            // VOICE_ON, REMOTO and RONDA come from cells 20-22, still written after the
		            // menu flags.
		            _ram.Codici[i].opzioni.byte_opzioni = general.SetBit(_ram.Codici[i].opzioni.byte_opzioni, general.CODICI_OPZ_VOICE_ON, Convert.ToBoolean(ultraGrid1.Rows[i].Cells[20].Value));
		            _ram.Codici[i].opzioni.byte_opzioni = general.SetBit(_ram.Codici[i].opzioni.byte_opzioni, general.CODICI_OPZ_REMOTO, Convert.ToBoolean(ultraGrid1.Rows[i].Cells[21].Value));
		            _ram.Codici[i].opzioni.byte_opzioni = general.SetBit(_ram.Codici[i].opzioni.byte_opzioni, general.CODICI_OPZ_RONDA, Convert.ToBoolean(ultraGrid1.Rows[i].Cells[22].Value));
		            // Timer at cell 23 (13 + 10). An out-of-range or non-numeric value throws
		            // here, after the row's areas and options have already been written.
		            _ram.Codici[i].timer = Convert.ToByte(ultraGrid1.Rows[i].Cells[23].Value);
		            // In this layout the column is the bit number plus 24, ending at cell 36 for
		            // bit 12, the highest cell index read anywhere in this method.
		            _ram.Codici[i].menu_abilitati = general.SetBit16(_ram.Codici[i].menu_abilitati, 0 ,Convert.ToBoolean(ultraGrid1.Rows[i].Cells[24].Value));
		            _ram.Codici[i].menu_abilitati = general.SetBit16(_ram.Codici[i].menu_abilitati, 1 ,Convert.ToBoolean(ultraGrid1.Rows[i].Cells[25].Value));
		            _ram.Codici[i].menu_abilitati = general.SetBit16(_ram.Codici[i].menu_abilitati, 2 ,Convert.ToBoolean(ultraGrid1.Rows[i].Cells[26].Value));
		            _ram.Codici[i].menu_abilitati = general.SetBit16(_ram.Codici[i].menu_abilitati, 3 ,Convert.ToBoolean(ultraGrid1.Rows[i].Cells[27].Value));
		            _ram.Codici[i].menu_abilitati = general.SetBit16(_ram.Codici[i].menu_abilitati, 4 ,Convert.ToBoolean(ultraGrid1.Rows[i].Cells[28].Value));
		            _ram.Codici[i].menu_abilitati = general.SetBit16(_ram.Codici[i].menu_abilitati, 5 ,Convert.ToBoolean(ultraGrid1.Rows[i].Cells[29].Value));
		            _ram.Codici[i].menu_abilitati = general.SetBit16(_ram.Codici[i].menu_abilitati, 6 ,Convert.ToBoolean(ultraGrid1.Rows[i].Cells[30].Value));
		            _ram.Codici[i].menu_abilitati = general.SetBit16(_ram.Codici[i].menu_abilitati, 7 ,Convert.ToBoolean(ultraGrid1.Rows[i].Cells[31].Value));
		            _ram.Codici[i].menu_abilitati = general.SetBit16(_ram.Codici[i].menu_abilitati, 8 ,Convert.ToBoolean(ultraGrid1.Rows[i].Cells[32].Value));
		            _ram.Codici[i].menu_abilitati = general.SetBit16(_ram.Codici[i].menu_abilitati, 9 ,Convert.ToBoolean(ultraGrid1.Rows[i].Cells[33].Value));
		            _ram.Codici[i].menu_abilitati = general.SetBit16(_ram.Codici[i].menu_abilitati, 10 ,Convert.ToBoolean(ultraGrid1.Rows[i].Cells[34].Value));
		            _ram.Codici[i].menu_abilitati = general.SetBit16(_ram.Codici[i].menu_abilitati, 11 ,Convert.ToBoolean(ultraGrid1.Rows[i].Cells[35].Value));
		            _ram.Codici[i].menu_abilitati = general.SetBit16(_ram.Codici[i].menu_abilitati, 12 ,Convert.ToBoolean(ultraGrid1.Rows[i].Cells[36].Value));
		            break;
		            
				}
	        }
	        
		}
    }
}
