/*
 * Copies the edited rows of ultraGrid1 back into the in-memory _ram structures, so that grid row i
 * becomes description i in _ram.Descrizioni.codici and code entry i in _ram.Codici.
 * _Cliente.Modello picks the column layout, which differs only in how many area checkbox columns
 * come after the description. The remaining columns always follow the same sequence: option flags,
 * a three-way menu selector, a timer and eleven menu checkboxes. Checkbox cells are folded into
 * the aree and menu_abilitati words through myLib.general.SetBit16, and into byte_opzioni through
 * SetBit. Each of those calls receives the field's current value and its result is assigned
 * straight back, so the bits build up call after call.
 */
using System;
using FirebirdSql.Data.FirebirdClient;
using System.Windows.Forms;
using Infragistics.Win.UltraWinGrid;
namespace Centrale7
    {
    public partial class riepilogo_generico : System.Windows.Forms.Form
        {

        /// <summary>
        /// Takes no arguments and returns nothing; its whole effect is the writes into _ram. It
        /// walks every row currently in ultraGrid1, so the number of entries written follows the
        /// grid's row count, and entries in _ram past the last grid row are not touched. If a
        /// conversion throws partway through, nothing is staged or rolled back, so the rows and
        /// fields already written stay written.
        /// </summary>
        private void formToStructCodici10_20 ( )
            {
            // Grid row i is paired with index i in both _ram.Codici and _ram.Descrizioni.codici.
            // The grid rows must therefore be in the same order as the arrays, and both arrays
            // must hold at least Rows.Count entries, or the indexing throws
            // IndexOutOfRangeException. Cell 0 of each row is not read by any case.
            for ( byte i = 0 ; i < ultraGrid1.Rows.Count ; i++ )
                {
                // Modello decides how many area columns sit after the description in column 1: 5
                // for models 3 and 0, 10 for model 1, 15 for model 2. With N area columns, the
                // primary-user and area-filter flags are at 2+N and 3+N and the menu selector is
                // at 4+N. Voice, remote and ronda are at 5+N to 7+N, the timer is at 8+N, and menu
                // bits 0 to 10 are at 9+N to 19+N. A Modello outside 0 to 3 matches no case, so
                // the loop passes over every row without writing anything.
                switch ( _Cliente.Modello )
                    {
                    // Model 3 uses the five-area layout (N = 5) and its body matches case 0 below
                    // cell for cell, so a layout change for one of these models needs the same
                    // edit in both places. Column 1 is the description text; Convert.ToString
                    // turns a null cell into an empty string.
                    case 3 :
                        //codice

                        _ram.Descrizioni.codici[i].descrizione = Convert.ToString ( ultraGrid1.Rows[i].Cells[1].Value );
                        // Area checkbox columns 2 to 6 become bits 0 to 4 of aree, the column for
                        // bit b being 2 + b. Convert.ToBoolean gives false for a null cell, so an
                        // empty cell clears its bit, while a DBNull value throws
                        // InvalidCastException. No call in this case names bits 5 to 15.
                        _ram.Codici[i].aree = Convert.ToUInt16 ( myLib.general.SetBit16 ( _ram.Codici[i].aree , 0 , Convert.ToBoolean ( ultraGrid1.Rows[i].Cells[2].Value ) ) );
                        _ram.Codici[i].aree = Convert.ToUInt16 ( myLib.general.SetBit16 ( _ram.Codici[i].aree , 1 , Convert.ToBoolean ( ultraGrid1.Rows[i].Cells[3].Value ) ) );
                        _ram.Codici[i].aree = Convert.ToUInt16 ( myLib.general.SetBit16 ( _ram.Codici[i].aree , 2 , Convert.ToBoolean ( ultraGrid1.Rows[i].Cells[4].Value ) ) );
                        _ram.Codici[i].aree = Convert.ToUInt16 ( myLib.general.SetBit16 ( _ram.Codici[i].aree , 3 , Convert.ToBoolean ( ultraGrid1.Rows[i].Cells[5].Value ) ) );
                        _ram.Codici[i].aree = Convert.ToUInt16 ( myLib.general.SetBit16 ( _ram.Codici[i].aree , 4 , Convert.ToBoolean ( ultraGrid1.Rows[i].Cells[6].Value ) ) );
                        // Cells 7 and 8 drive the primary-user and filter-with-areas flags of
                        // byte_opzioni. Their bit positions come from the constants in general,
                        // not from the column numbers. This 8-bit field goes through SetBit and
                        // Convert.ToByte, whereas the 16-bit fields use SetBit16 and
                        // Convert.ToUInt16.
                        _ram.Codici[i].opzioni.byte_opzioni = Convert.ToByte ( myLib.general.SetBit ( _ram.Codici[i].opzioni.byte_opzioni , general.CODICI_OPZ_UTENTE_PRIMARIO , Convert.ToBoolean ( ultraGrid1.Rows[i].Cells[7].Value ) ) );
                        _ram.Codici[i].opzioni.byte_opzioni = Convert.ToByte ( myLib.general.SetBit ( _ram.Codici[i].opzioni.byte_opzioni , general.CODICI_OPZ_FILTRO_CON_AREE , Convert.ToBoolean ( ultraGrid1.Rows[i].Cells[8].Value ) ) );

                        // Cell 9 is a three-way selector stored in two option bits. A value of 0
                        // clears both MENU_UTENTE and MENU_TESTO, 1 sets only MENU_TESTO, and 2
                        // sets only MENU_UTENTE. Any other number matches none of the three tests
                        // and leaves both bits as they were. A null cell converts to 0 and so
                        // clears both, and a value above 255 makes Convert.ToByte throw
                        // OverflowException.
                        if ( Convert.ToByte ( ultraGrid1.Rows[i].Cells[9].Value ) == 0 )     //NESSUNO
                            {
                            _ram.Codici[i].opzioni.byte_opzioni = Convert.ToByte ( myLib.general.SetBit ( _ram.Codici[i].opzioni.byte_opzioni , general.CODICI_OPZ_MENU_UTENTE , false ) );
                            _ram.Codici[i].opzioni.byte_opzioni = Convert.ToByte ( myLib.general.SetBit ( _ram.Codici[i].opzioni.byte_opzioni , general.CODICI_OPZ_MENU_TESTO , false ) );
                            }
                        // Example: a selector cell holding 1 fails the test above and enters this
                        // block, which clears MENU_UTENTE and sets MENU_TESTO. The test for 2
                        // below then fails, so nothing overrides that result.
                        if ( Convert.ToByte ( ultraGrid1.Rows[i].Cells[9].Value ) == 1 )      //TESTO
                            {
                            _ram.Codici[i].opzioni.byte_opzioni = Convert.ToByte ( myLib.general.SetBit ( _ram.Codici[i].opzioni.byte_opzioni , general.CODICI_OPZ_MENU_UTENTE , false ) );
                            _ram.Codici[i].opzioni.byte_opzioni = Convert.ToByte ( myLib.general.SetBit ( _ram.Codici[i].opzioni.byte_opzioni , general.CODICI_OPZ_MENU_TESTO , true ) );
                            }
                        // The selector cell is converted again for each of the three independent
                        // tests. Because they compare one cell value against three distinct
                        // numbers, at most one block runs per row.
                        if ( Convert.ToByte ( ultraGrid1.Rows[i].Cells[9].Value ) == 2 )       //UTENTE
                            {
                            _ram.Codici[i].opzioni.byte_opzioni = Convert.ToByte ( myLib.general.SetBit ( _ram.Codici[i].opzioni.byte_opzioni , general.CODICI_OPZ_MENU_UTENTE , true ) );
                            _ram.Codici[i].opzioni.byte_opzioni = Convert.ToByte ( myLib.general.SetBit ( _ram.Codici[i].opzioni.byte_opzioni , general.CODICI_OPZ_MENU_TESTO , false ) );
                            }

                        // Cells 10 to 12 set the voice, remote and ronda flags in the same
                        // byte_opzioni byte that already holds the primary-user, area-filter and
                        // menu flags written above.
                        _ram.Codici[i].opzioni.byte_opzioni = Convert.ToByte ( myLib.general.SetBit ( _ram.Codici[i].opzioni.byte_opzioni , general.CODICI_OPZ_VOICE_ON , Convert.ToBoolean ( ultraGrid1.Rows[i].Cells[10].Value ) ) );
                        _ram.Codici[i].opzioni.byte_opzioni = Convert.ToByte ( myLib.general.SetBit ( _ram.Codici[i].opzioni.byte_opzioni , general.CODICI_OPZ_REMOTO , Convert.ToBoolean ( ultraGrid1.Rows[i].Cells[11].Value ) ) );
                        _ram.Codici[i].opzioni.byte_opzioni = Convert.ToByte ( myLib.general.SetBit ( _ram.Codici[i].opzioni.byte_opzioni , general.CODICI_OPZ_RONDA , Convert.ToBoolean ( ultraGrid1.Rows[i].Cells[12].Value ) ) );
                        // The timer cell is stored as a raw byte with no scaling, and a null cell
                        // gives 0. A value outside 0 to 255 throws OverflowException and
                        // non-numeric text throws FormatException; either one ends the loop with
                        // the earlier rows already written.
                        _ram.Codici[i].timer = Convert.ToByte ( ultraGrid1.Rows[i].Cells[13].Value );

                        // Columns 14 to 24 are the eleven menu checkboxes, mapped in order to bits
                        // 0 to 10 of menu_abilitati. The column for bit k is 14 + k, so bit 10
                        // comes from column 24. No call names bits 11 to 15.
                        _ram.Codici[i].menu_abilitati = Convert.ToUInt16 ( myLib.general.SetBit16 ( _ram.Codici[i].menu_abilitati , 0 , Convert.ToBoolean ( ultraGrid1.Rows[i].Cells[14].Value ) ) );
                        _ram.Codici[i].menu_abilitati = Convert.ToUInt16 ( myLib.general.SetBit16 ( _ram.Codici[i].menu_abilitati , 1 , Convert.ToBoolean ( ultraGrid1.Rows[i].Cells[15].Value ) ) );
                        _ram.Codici[i].menu_abilitati = Convert.ToUInt16 ( myLib.general.SetBit16 ( _ram.Codici[i].menu_abilitati , 2 , Convert.ToBoolean ( ultraGrid1.Rows[i].Cells[16].Value ) ) );
                        _ram.Codici[i].menu_abilitati = Convert.ToUInt16 ( myLib.general.SetBit16 ( _ram.Codici[i].menu_abilitati , 3 , Convert.ToBoolean ( ultraGrid1.Rows[i].Cells[17].Value ) ) );
                        _ram.Codici[i].menu_abilitati = Convert.ToUInt16 ( myLib.general.SetBit16 ( _ram.Codici[i].menu_abilitati , 4 , Convert.ToBoolean ( ultraGrid1.Rows[i].Cells[18].Value ) ) );
                        _ram.Codici[i].menu_abilitati = Convert.ToUInt16 ( myLib.general.SetBit16 ( _ram.Codici[i].menu_abilitati , 5 , Convert.ToBoolean ( ultraGrid1.Rows[i].Cells[19].Value ) ) );
                        _ram.Codici[i].menu_abilitati = Convert.ToUInt16 ( myLib.general.SetBit16 ( _ram.Codici[i].menu_abilitati , 6 , Convert.ToBoolean ( ultraGrid1.Rows[i].Cells[20].Value ) ) );
                        _ram.Codici[i].menu_abilitati = Convert.ToUInt16 ( myLib.general.SetBit16 ( _ram.Codici[i].menu_abilitati , 7 , Convert.ToBoolean ( ultraGrid1.Rows[i].Cells[21].Value ) ) );
                        _ram.Codici[i].menu_abilitati = Convert.ToUInt16 ( myLib.general.SetBit16 ( _ram.Codici[i].menu_abilitati , 8 , Convert.ToBoolean ( ultraGrid1.Rows[i].Cells[22].Value ) ) );
                        _ram.Codici[i].menu_abilitati = Convert.ToUInt16 ( myLib.general.SetBit16 ( _ram.Codici[i].menu_abilitati , 9 , Convert.ToBoolean ( ultraGrid1.Rows[i].Cells[23].Value ) ) );
                        _ram.Codici[i].menu_abilitati = Convert.ToUInt16 ( myLib.general.SetBit16 ( _ram.Codici[i].menu_abilitati , 10 , Convert.ToBoolean ( ultraGrid1.Rows[i].Cells[24].Value ) ) );
                        // Each case ends here, so each row is written with exactly one layout.
                        break;



                    // Model 0 repeats the model 3 layout exactly: description in column 1, areas
                    // in columns 2 to 6, selector in column 9, timer in column 13 and menu bits in
                    // columns 14 to 24.
                    case 0:
                        //codice

                        _ram.Descrizioni.codici[i].descrizione = Convert.ToString ( ultraGrid1.Rows[i].Cells[1].Value );
                        // Same five area bits as model 3, read from columns 2 to 6.
                        _ram.Codici[i].aree = Convert.ToUInt16 ( myLib.general.SetBit16 ( _ram.Codici[i].aree , 0 , Convert.ToBoolean ( ultraGrid1.Rows[i].Cells[2].Value ) ) );
                        _ram.Codici[i].aree = Convert.ToUInt16 ( myLib.general.SetBit16 ( _ram.Codici[i].aree , 1 , Convert.ToBoolean ( ultraGrid1.Rows[i].Cells[3].Value ) ) );
                        _ram.Codici[i].aree = Convert.ToUInt16 ( myLib.general.SetBit16 ( _ram.Codici[i].aree , 2 , Convert.ToBoolean ( ultraGrid1.Rows[i].Cells[4].Value ) ) );
                        _ram.Codici[i].aree = Convert.ToUInt16 ( myLib.general.SetBit16 ( _ram.Codici[i].aree , 3 , Convert.ToBoolean ( ultraGrid1.Rows[i].Cells[5].Value ) ) );
                        _ram.Codici[i].aree = Convert.ToUInt16 ( myLib.general.SetBit16 ( _ram.Codici[i].aree , 4 , Convert.ToBoolean ( ultraGrid1.Rows[i].Cells[6].Value ) ) );
                        // Primary-user and area-filter flags from columns 7 and 8, as in model 3.
                        _ram.Codici[i].opzioni.byte_opzioni = Convert.ToByte ( myLib.general.SetBit ( _ram.Codici[i].opzioni.byte_opzioni , general.CODICI_OPZ_UTENTE_PRIMARIO , Convert.ToBoolean ( ultraGrid1.Rows[i].Cells[7].Value ) ) );
                        _ram.Codici[i].opzioni.byte_opzioni = Convert.ToByte ( myLib.general.SetBit ( _ram.Codici[i].opzioni.byte_opzioni , general.CODICI_OPZ_FILTRO_CON_AREE , Convert.ToBoolean ( ultraGrid1.Rows[i].Cells[8].Value ) ) );

                        // Selector in column 9 with the same encoding: 0 means neither menu bit, 1
                        // means text, 2 means user; any other value leaves both bits unchanged.
                        if ( Convert.ToByte ( ultraGrid1.Rows[i].Cells[9].Value ) == 0 )     //NESSUNO
                            {
                            _ram.Codici[i].opzioni.byte_opzioni = Convert.ToByte ( myLib.general.SetBit ( _ram.Codici[i].opzioni.byte_opzioni , general.CODICI_OPZ_MENU_UTENTE , false ) );
                            _ram.Codici[i].opzioni.byte_opzioni = Convert.ToByte ( myLib.general.SetBit ( _ram.Codici[i].opzioni.byte_opzioni , general.CODICI_OPZ_MENU_TESTO , false ) );
                            }
                        if ( Convert.ToByte ( ultraGrid1.Rows[i].Cells[9].Value ) == 1 )      //TESTO
                            {
                            _ram.Codici[i].opzioni.byte_opzioni = Convert.ToByte ( myLib.general.SetBit ( _ram.Codici[i].opzioni.byte_opzioni , general.CODICI_OPZ_MENU_UTENTE , false ) );
                            _ram.Codici[i].opzioni.byte_opzioni = Convert.ToByte ( myLib.general.SetBit ( _ram.Codici[i].opzioni.byte_opzioni , general.CODICI_OPZ_MENU_TESTO , true ) );
                            }
                        if ( Convert.ToByte ( ultraGrid1.Rows[i].Cells[9].Value ) == 2 )       //UTENTE
                            {
                            _ram.Codici[i].opzioni.byte_opzioni = Convert.ToByte ( myLib.general.SetBit ( _ram.Codici[i].opzioni.byte_opzioni , general.CODICI_OPZ_MENU_UTENTE , true ) );
                            _ram.Codici[i].opzioni.byte_opzioni = Convert.ToByte ( myLib.general.SetBit ( _ram.Codici[i].opzioni.byte_opzioni , general.CODICI_OPZ_MENU_TESTO , false ) );
                            }

                        // Voice, remote and ronda from columns 10 to 12.
                        _ram.Codici[i].opzioni.byte_opzioni = Convert.ToByte ( myLib.general.SetBit ( _ram.Codici[i].opzioni.byte_opzioni , general.CODICI_OPZ_VOICE_ON , Convert.ToBoolean ( ultraGrid1.Rows[i].Cells[10].Value ) ) );
                        _ram.Codici[i].opzioni.byte_opzioni = Convert.ToByte ( myLib.general.SetBit ( _ram.Codici[i].opzioni.byte_opzioni , general.CODICI_OPZ_REMOTO , Convert.ToBoolean ( ultraGrid1.Rows[i].Cells[11].Value ) ) );
                        _ram.Codici[i].opzioni.byte_opzioni = Convert.ToByte ( myLib.general.SetBit ( _ram.Codici[i].opzioni.byte_opzioni , general.CODICI_OPZ_RONDA , Convert.ToBoolean ( ultraGrid1.Rows[i].Cells[12].Value ) ) );
                        // Timer in column 13, stored as a byte with the same range limits as in
                        // model 3.
                        _ram.Codici[i].timer = Convert.ToByte ( ultraGrid1.Rows[i].Cells[13].Value );

                        // Menu bit k again comes from column 14 + k.
                        _ram.Codici[i].menu_abilitati = Convert.ToUInt16 ( myLib.general.SetBit16 ( _ram.Codici[i].menu_abilitati , 0 , Convert.ToBoolean ( ultraGrid1.Rows[i].Cells[14].Value ) ) );
                        _ram.Codici[i].menu_abilitati = Convert.ToUInt16 ( myLib.general.SetBit16 ( _ram.Codici[i].menu_abilitati , 1 , Convert.ToBoolean ( ultraGrid1.Rows[i].Cells[15].Value ) ) );
                        _ram.Codici[i].menu_abilitati = Convert.ToUInt16 ( myLib.general.SetBit16 ( _ram.Codici[i].menu_abilitati , 2 , Convert.ToBoolean ( ultraGrid1.Rows[i].Cells[16].Value ) ) );
                        _ram.Codici[i].menu_abilitati = Convert.ToUInt16 ( myLib.general.SetBit16 ( _ram.Codici[i].menu_abilitati , 3 , Convert.ToBoolean ( ultraGrid1.Rows[i].Cells[17].Value ) ) );
                        _ram.Codici[i].menu_abilitati = Convert.ToUInt16 ( myLib.general.SetBit16 ( _ram.Codici[i].menu_abilitati , 4 , Convert.ToBoolean ( ultraGrid1.Rows[i].Cells[18].Value ) ) );
                        _ram.Codici[i].menu_abilitati = Convert.ToUInt16 ( myLib.general.SetBit16 ( _ram.Codici[i].menu_abilitati , 5 , Convert.ToBoolean ( ultraGrid1.Rows[i].Cells[19].Value ) ) );
                        _ram.Codici[i].menu_abilitati = Convert.ToUInt16 ( myLib.general.SetBit16 ( _ram.Codici[i].menu_abilitati , 6 , Convert.ToBoolean ( ultraGrid1.Rows[i].Cells[20].Value ) ) );
                        _ram.Codici[i].menu_abilitati = Convert.ToUInt16 ( myLib.general.SetBit16 ( _ram.Codici[i].menu_abilitati , 7 , Convert.ToBoolean ( ultraGrid1.Rows[i].Cells[21].Value ) ) );
                        _ram.Codici[i].menu_abilitati = Convert.ToUInt16 ( myLib.general.SetBit16 ( _ram.Codici[i].menu_abilitati , 8 , Convert.ToBoolean ( ultraGrid1.Rows[i].Cells[22].Value ) ) );
                        _ram.Codici[i].menu_abilitati = Convert.ToUInt16 ( myLib.general.SetBit16 ( _ram.Codici[i].menu_abilitati , 9 , Convert.ToBoolean ( ultraGrid1.Rows[i].Cells[23].Value ) ) );
                        _ram.Codici[i].menu_abilitati = Convert.ToUInt16 ( myLib.general.SetBit16 ( _ram.Codici[i].menu_abilitati , 10 , Convert.ToBoolean ( ultraGrid1.Rows[i].Cells[24].Value ) ) );
                        break;


                    // Model 1 has ten area columns (N = 10), so every later column sits five
                    // places to the right of its model 3 position. For example, the selector moves
                    // from column 9 to 14 and the timer from 13 to 18.
                    case 1:
                        //codice
                        _ram.Descrizioni.codici[i].descrizione = Convert.ToString ( ultraGrid1.Rows[i].Cells[1].Value );
                        // Columns 2 to 11 become aree bits 0 to 9, with bit b read from column 2 +
                        // b; for example, bit 9 comes from column 11.
                        _ram.Codici[i].aree = Convert.ToUInt16 ( myLib.general.SetBit16 ( _ram.Codici[i].aree , 0 , Convert.ToBoolean ( ultraGrid1.Rows[i].Cells[2].Value ) ) );
                        _ram.Codici[i].aree = Convert.ToUInt16 ( myLib.general.SetBit16 ( _ram.Codici[i].aree , 1 , Convert.ToBoolean ( ultraGrid1.Rows[i].Cells[3].Value ) ) );
                        _ram.Codici[i].aree = Convert.ToUInt16 ( myLib.general.SetBit16 ( _ram.Codici[i].aree , 2 , Convert.ToBoolean ( ultraGrid1.Rows[i].Cells[4].Value ) ) );
                        _ram.Codici[i].aree = Convert.ToUInt16 ( myLib.general.SetBit16 ( _ram.Codici[i].aree , 3 , Convert.ToBoolean ( ultraGrid1.Rows[i].Cells[5].Value ) ) );
                        _ram.Codici[i].aree = Convert.ToUInt16 ( myLib.general.SetBit16 ( _ram.Codici[i].aree , 4 , Convert.ToBoolean ( ultraGrid1.Rows[i].Cells[6].Value ) ) );
                        _ram.Codici[i].aree = Convert.ToUInt16 ( myLib.general.SetBit16 ( _ram.Codici[i].aree , 5 , Convert.ToBoolean ( ultraGrid1.Rows[i].Cells[7].Value ) ) );
                        _ram.Codici[i].aree = Convert.ToUInt16 ( myLib.general.SetBit16 ( _ram.Codici[i].aree , 6 , Convert.ToBoolean ( ultraGrid1.Rows[i].Cells[8].Value ) ) );
                        _ram.Codici[i].aree = Convert.ToUInt16 ( myLib.general.SetBit16 ( _ram.Codici[i].aree , 7 , Convert.ToBoolean ( ultraGrid1.Rows[i].Cells[9].Value ) ) );
                        _ram.Codici[i].aree = Convert.ToUInt16 ( myLib.general.SetBit16 ( _ram.Codici[i].aree , 8 , Convert.ToBoolean ( ultraGrid1.Rows[i].Cells[10].Value ) ) );
                        _ram.Codici[i].aree = Convert.ToUInt16 ( myLib.general.SetBit16 ( _ram.Codici[i].aree , 9 , Convert.ToBoolean ( ultraGrid1.Rows[i].Cells[11].Value ) ) );
                        // Primary-user and area-filter flags now come from columns 12 and 13.
                        _ram.Codici[i].opzioni.byte_opzioni = Convert.ToByte ( myLib.general.SetBit ( _ram.Codici[i].opzioni.byte_opzioni , general.CODICI_OPZ_UTENTE_PRIMARIO , Convert.ToBoolean ( ultraGrid1.Rows[i].Cells[12].Value ) ) );
                        _ram.Codici[i].opzioni.byte_opzioni = Convert.ToByte ( myLib.general.SetBit ( _ram.Codici[i].opzioni.byte_opzioni , general.CODICI_OPZ_FILTRO_CON_AREE , Convert.ToBoolean ( ultraGrid1.Rows[i].Cells[13].Value ) ) );

                        // Selector in column 14 with the same encoding: 0 clears both menu bits, 1
                        // sets MENU_TESTO alone, 2 sets MENU_UTENTE alone, and any other value
                        // changes neither.
                        if ( Convert.ToByte ( ultraGrid1.Rows[i].Cells[14].Value ) == 0 )     //NESSUNO
                            {
                            _ram.Codici[i].opzioni.byte_opzioni = Convert.ToByte ( myLib.general.SetBit ( _ram.Codici[i].opzioni.byte_opzioni , general.CODICI_OPZ_MENU_UTENTE , false ) );
                            _ram.Codici[i].opzioni.byte_opzioni = Convert.ToByte ( myLib.general.SetBit ( _ram.Codici[i].opzioni.byte_opzioni , general.CODICI_OPZ_MENU_TESTO , false ) );
                            }
                        if ( Convert.ToByte ( ultraGrid1.Rows[i].Cells[14].Value ) == 1 )      //TESTO
                            {
                            _ram.Codici[i].opzioni.byte_opzioni = Convert.ToByte ( myLib.general.SetBit ( _ram.Codici[i].opzioni.byte_opzioni , general.CODICI_OPZ_MENU_UTENTE , false ) );
                            _ram.Codici[i].opzioni.byte_opzioni = Convert.ToByte ( myLib.general.SetBit ( _ram.Codici[i].opzioni.byte_opzioni , general.CODICI_OPZ_MENU_TESTO , true ) );
                            }
                        if ( Convert.ToByte ( ultraGrid1.Rows[i].Cells[14].Value ) == 2 )       //UTENTE
                            {
                            _ram.Codici[i].opzioni.byte_opzioni = Convert.ToByte ( myLib.general.SetBit ( _ram.Codici[i].opzioni.byte_opzioni , general.CODICI_OPZ_MENU_UTENTE , true ) );
                            _ram.Codici[i].opzioni.byte_opzioni = Convert.ToByte ( myLib.general.SetBit ( _ram.Codici[i].opzioni.byte_opzioni , general.CODICI_OPZ_MENU_TESTO , false ) );
                            }

                        // Voice, remote and ronda from columns 15 to 17.
                        _ram.Codici[i].opzioni.byte_opzioni = Convert.ToByte ( myLib.general.SetBit ( _ram.Codici[i].opzioni.byte_opzioni , general.CODICI_OPZ_VOICE_ON , Convert.ToBoolean ( ultraGrid1.Rows[i].Cells[15].Value ) ) );
                        _ram.Codici[i].opzioni.byte_opzioni = Convert.ToByte ( myLib.general.SetBit ( _ram.Codici[i].opzioni.byte_opzioni , general.CODICI_OPZ_REMOTO , Convert.ToBoolean ( ultraGrid1.Rows[i].Cells[16].Value ) ) );
                        _ram.Codici[i].opzioni.byte_opzioni = Convert.ToByte ( myLib.general.SetBit ( _ram.Codici[i].opzioni.byte_opzioni , general.CODICI_OPZ_RONDA , Convert.ToBoolean ( ultraGrid1.Rows[i].Cells[17].Value ) ) );
                        // Timer in column 18, with the same byte range limits as in model 3.
                        _ram.Codici[i].timer = Convert.ToByte ( ultraGrid1.Rows[i].Cells[18].Value );

                        // Menu bit k comes from column 19 + k, so bit 10 is read from column 29,
                        // the last column this model reads.
                        _ram.Codici[i].menu_abilitati = Convert.ToUInt16 ( myLib.general.SetBit16 ( _ram.Codici[i].menu_abilitati , 0 , Convert.ToBoolean ( ultraGrid1.Rows[i].Cells[19].Value ) ) );
                        _ram.Codici[i].menu_abilitati = Convert.ToUInt16 ( myLib.general.SetBit16 ( _ram.Codici[i].menu_abilitati , 1 , Convert.ToBoolean ( ultraGrid1.Rows[i].Cells[20].Value ) ) );
                        _ram.Codici[i].menu_abilitati = Convert.ToUInt16 ( myLib.general.SetBit16 ( _ram.Codici[i].menu_abilitati , 2 , Convert.ToBoolean ( ultraGrid1.Rows[i].Cells[21].Value ) ) );
                        _ram.Codici[i].menu_abilitati = Convert.ToUInt16 ( myLib.general.SetBit16 ( _ram.Codici[i].menu_abilitati , 3 , Convert.ToBoolean ( ultraGrid1.Rows[i].Cells[22].Value ) ) );
                        _ram.Codici[i].menu_abilitati = Convert.ToUInt16 ( myLib.general.SetBit16 ( _ram.Codici[i].menu_abilitati , 4 , Convert.ToBoolean ( ultraGrid1.Rows[i].Cells[23].Value ) ) );
                        _ram.Codici[i].menu_abilitati = Convert.ToUInt16 ( myLib.general.SetBit16 ( _ram.Codici[i].menu_abilitati , 5 , Convert.ToBoolean ( ultraGrid1.Rows[i].Cells[24].Value ) ) );
                        _ram.Codici[i].menu_abilitati = Convert.ToUInt16 ( myLib.general.SetBit16 ( _ram.Codici[i].menu_abilitati , 6 , Convert.ToBoolean ( ultraGrid1.Rows[i].Cells[25].Value ) ) );
                        _ram.Codici[i].menu_abilitati = Convert.ToUInt16 ( myLib.general.SetBit16 ( _ram.Codici[i].menu_abilitati , 7 , Convert.ToBoolean ( ultraGrid1.Rows[i].Cells[26].Value ) ) );
                        _ram.Codici[i].menu_abilitati = Convert.ToUInt16 ( myLib.general.SetBit16 ( _ram.Codici[i].menu_abilitati , 8 , Convert.ToBoolean ( ultraGrid1.Rows[i].Cells[27].Value ) ) );
                        _ram.Codici[i].menu_abilitati = Convert.ToUInt16 ( myLib.general.SetBit16 ( _ram.Codici[i].menu_abilitati , 9 , Convert.ToBoolean ( ultraGrid1.Rows[i].Cells[28].Value ) ) );
                        _ram.Codici[i].menu_abilitati = Convert.ToUInt16 ( myLib.general.SetBit16 ( _ram.Codici[i].menu_abilitati , 10 , Convert.ToBoolean ( ultraGrid1.Rows[i].Cells[29].Value ) ) );
                        break;

                    // Model 2 has fifteen area columns (N = 15), which moves every later column
                    // ten places to the right of its model 3 position. It reads the most columns
                    // of any layout, up to column 34, so the grid must supply at least 35 cells
                    // per row in this layout.
                    case 2:
                        //codice
                        _ram.Descrizioni.codici[i].descrizione = Convert.ToString ( ultraGrid1.Rows[i].Cells[1].Value );
                        // Columns 2 to 16 map to aree bits 0 to 14, with bit b read from column 2
                        // + b, so bit 14 comes from column 16. Bit 15 is the only position of the
                        // 16-bit word that no call names.
                        _ram.Codici[i].aree = Convert.ToUInt16 ( myLib.general.SetBit16 ( _ram.Codici[i].aree , 0 , Convert.ToBoolean ( ultraGrid1.Rows[i].Cells[2].Value ) ) );
                        _ram.Codici[i].aree = Convert.ToUInt16 ( myLib.general.SetBit16 ( _ram.Codici[i].aree , 1 , Convert.ToBoolean ( ultraGrid1.Rows[i].Cells[3].Value ) ) );
                        _ram.Codici[i].aree = Convert.ToUInt16 ( myLib.general.SetBit16 ( _ram.Codici[i].aree , 2 , Convert.ToBoolean ( ultraGrid1.Rows[i].Cells[4].Value ) ) );
                        _ram.Codici[i].aree = Convert.ToUInt16 ( myLib.general.SetBit16 ( _ram.Codici[i].aree , 3 , Convert.ToBoolean ( ultraGrid1.Rows[i].Cells[5].Value ) ) );
                        _ram.Codici[i].aree = Convert.ToUInt16 ( myLib.general.SetBit16 ( _ram.Codici[i].aree , 4 , Convert.ToBoolean ( ultraGrid1.Rows[i].Cells[6].Value ) ) );
                        _ram.Codici[i].aree = Convert.ToUInt16 ( myLib.general.SetBit16 ( _ram.Codici[i].aree , 5 , Convert.ToBoolean ( ultraGrid1.Rows[i].Cells[7].Value ) ) );
                        _ram.Codici[i].aree = Convert.ToUInt16 ( myLib.general.SetBit16 ( _ram.Codici[i].aree , 6 , Convert.ToBoolean ( ultraGrid1.Rows[i].Cells[8].Value ) ) );
                        _ram.Codici[i].aree = Convert.ToUInt16 ( myLib.general.SetBit16 ( _ram.Codici[i].aree , 7 , Convert.ToBoolean ( ultraGrid1.Rows[i].Cells[9].Value ) ) );
                        _ram.Codici[i].aree = Convert.ToUInt16 ( myLib.general.SetBit16 ( _ram.Codici[i].aree , 8 , Convert.ToBoolean ( ultraGrid1.Rows[i].Cells[10].Value ) ) );
                        _ram.Codici[i].aree = Convert.ToUInt16 ( myLib.general.SetBit16 ( _ram.Codici[i].aree , 9 , Convert.ToBoolean ( ultraGrid1.Rows[i].Cells[11].Value ) ) );
                        _ram.Codici[i].aree = Convert.ToUInt16 ( myLib.general.SetBit16 ( _ram.Codici[i].aree , 10 , Convert.ToBoolean ( ultraGrid1.Rows[i].Cells[12].Value ) ) );
                        _ram.Codici[i].aree = Convert.ToUInt16 ( myLib.general.SetBit16 ( _ram.Codici[i].aree , 11 , Convert.ToBoolean ( ultraGrid1.Rows[i].Cells[13].Value ) ) );
                        _ram.Codici[i].aree = Convert.ToUInt16 ( myLib.general.SetBit16 ( _ram.Codici[i].aree , 12 , Convert.ToBoolean ( ultraGrid1.Rows[i].Cells[14].Value ) ) );
                        _ram.Codici[i].aree = Convert.ToUInt16 ( myLib.general.SetBit16 ( _ram.Codici[i].aree , 13 , Convert.ToBoolean ( ultraGrid1.Rows[i].Cells[15].Value ) ) );
                        _ram.Codici[i].aree = Convert.ToUInt16 ( myLib.general.SetBit16 ( _ram.Codici[i].aree , 14 , Convert.ToBoolean ( ultraGrid1.Rows[i].Cells[16].Value ) ) );
                        // Primary-user and area-filter flags from columns 17 and 18.
                        _ram.Codici[i].opzioni.byte_opzioni = Convert.ToByte ( myLib.general.SetBit ( _ram.Codici[i].opzioni.byte_opzioni , general.CODICI_OPZ_UTENTE_PRIMARIO , Convert.ToBoolean ( ultraGrid1.Rows[i].Cells[17].Value ) ) );
                        _ram.Codici[i].opzioni.byte_opzioni = Convert.ToByte ( myLib.general.SetBit ( _ram.Codici[i].opzioni.byte_opzioni , general.CODICI_OPZ_FILTRO_CON_AREE , Convert.ToBoolean ( ultraGrid1.Rows[i].Cells[18].Value ) ) );

                        // Selector in column 19 with the same 0/1/2 encoding; for example, a value
                        // of 2 sets MENU_UTENTE and clears MENU_TESTO.
                        if ( Convert.ToByte ( ultraGrid1.Rows[i].Cells[19].Value ) == 0 )     //NESSUNO
                            {
                            _ram.Codici[i].opzioni.byte_opzioni = Convert.ToByte ( myLib.general.SetBit ( _ram.Codici[i].opzioni.byte_opzioni , general.CODICI_OPZ_MENU_UTENTE , false ) );
                            _ram.Codici[i].opzioni.byte_opzioni = Convert.ToByte ( myLib.general.SetBit ( _ram.Codici[i].opzioni.byte_opzioni , general.CODICI_OPZ_MENU_TESTO , false ) );
                            }
                        if ( Convert.ToByte ( ultraGrid1.Rows[i].Cells[19].Value ) == 1 )      //TESTO
                            {
                            _ram.Codici[i].opzioni.byte_opzioni = Convert.ToByte ( myLib.general.SetBit ( _ram.Codici[i].opzioni.byte_opzioni , general.CODICI_OPZ_MENU_UTENTE , false ) );
                            _ram.Codici[i].opzioni.byte_opzioni = Convert.ToByte ( myLib.general.SetBit ( _ram.Codici[i].opzioni.byte_opzioni , general.CODICI_OPZ_MENU_TESTO , true ) );
                            }
                        if ( Convert.ToByte ( ultraGrid1.Rows[i].Cells[19].Value ) == 2 )       //UTENTE
                            {
                            _ram.Codici[i].opzioni.byte_opzioni = Convert.ToByte ( myLib.general.SetBit ( _ram.Codici[i].opzioni.byte_opzioni , general.CODICI_OPZ_MENU_UTENTE , true ) );
                            _ram.Codici[i].opzioni.byte_opzioni = Convert.ToByte ( myLib.general.SetBit ( _ram.Codici[i].opzioni.byte_opzioni , general.CODICI_OPZ_MENU_TESTO , false ) );
                            }

                        // Voice, remote and ronda from columns 20 to 22.
                        _ram.Codici[i].opzioni.byte_opzioni = Convert.ToByte ( myLib.general.SetBit ( _ram.Codici[i].opzioni.byte_opzioni , general.CODICI_OPZ_VOICE_ON , Convert.ToBoolean ( ultraGrid1.Rows[i].Cells[20].Value ) ) );
                        _ram.Codici[i].opzioni.byte_opzioni = Convert.ToByte ( myLib.general.SetBit ( _ram.Codici[i].opzioni.byte_opzioni , general.CODICI_OPZ_REMOTO , Convert.ToBoolean ( ultraGrid1.Rows[i].Cells[21].Value ) ) );
                        _ram.Codici[i].opzioni.byte_opzioni = Convert.ToByte ( myLib.general.SetBit ( _ram.Codici[i].opzioni.byte_opzioni , general.CODICI_OPZ_RONDA , Convert.ToBoolean ( ultraGrid1.Rows[i].Cells[22].Value ) ) );
                        // Timer in column 23, again limited to 0 to 255.
                        _ram.Codici[i].timer = Convert.ToByte ( ultraGrid1.Rows[i].Cells[23].Value );


                        // Menu bit k comes from column 24 + k, so bit 0 is read from column 24 and
                        // bit 10 from column 34.
                        _ram.Codici[i].menu_abilitati = Convert.ToUInt16 ( myLib.general.SetBit16 ( _ram.Codici[i].menu_abilitati , 0 , Convert.ToBoolean ( ultraGrid1.Rows[i].Cells[24].Value ) ) );
                        _ram.Codici[i].menu_abilitati = Convert.ToUInt16 ( myLib.general.SetBit16 ( _ram.Codici[i].menu_abilitati , 1 , Convert.ToBoolean ( ultraGrid1.Rows[i].Cells[25].Value ) ) );
                        _ram.Codici[i].menu_abilitati = Convert.ToUInt16 ( myLib.general.SetBit16 ( _ram.Codici[i].menu_abilitati , 2 , Convert.ToBoolean ( ultraGrid1.Rows[i].Cells[26].Value ) ) );
                        _ram.Codici[i].menu_abilitati = Convert.ToUInt16 ( myLib.general.SetBit16 ( _ram.Codici[i].menu_abilitati , 3 , Convert.ToBoolean ( ultraGrid1.Rows[i].Cells[27].Value ) ) );
                        _ram.Codici[i].menu_abilitati = Convert.ToUInt16 ( myLib.general.SetBit16 ( _ram.Codici[i].menu_abilitati , 4 , Convert.ToBoolean ( ultraGrid1.Rows[i].Cells[28].Value ) ) );
                        _ram.Codici[i].menu_abilitati = Convert.ToUInt16 ( myLib.general.SetBit16 ( _ram.Codici[i].menu_abilitati , 5 , Convert.ToBoolean ( ultraGrid1.Rows[i].Cells[29].Value ) ) );
                        _ram.Codici[i].menu_abilitati = Convert.ToUInt16 ( myLib.general.SetBit16 ( _ram.Codici[i].menu_abilitati , 6 , Convert.ToBoolean ( ultraGrid1.Rows[i].Cells[30].Value ) ) );
                        _ram.Codici[i].menu_abilitati = Convert.ToUInt16 ( myLib.general.SetBit16 ( _ram.Codici[i].menu_abilitati , 7 , Convert.ToBoolean ( ultraGrid1.Rows[i].Cells[31].Value ) ) );
                        _ram.Codici[i].menu_abilitati = Convert.ToUInt16 ( myLib.general.SetBit16 ( _ram.Codici[i].menu_abilitati , 8 , Convert.ToBoolean ( ultraGrid1.Rows[i].Cells[32].Value ) ) );
                        _ram.Codici[i].menu_abilitati = Convert.ToUInt16 ( myLib.general.SetBit16 ( _ram.Codici[i].menu_abilitati , 9 , Convert.ToBoolean ( ultraGrid1.Rows[i].Cells[33].Value ) ) );
                        _ram.Codici[i].menu_abilitati = Convert.ToUInt16 ( myLib.general.SetBit16 ( _ram.Codici[i].menu_abilitati , 10 , Convert.ToBoolean ( ultraGrid1.Rows[i].Cells[34].Value ) ) );
                        break;

                    }
                }
            }
        }
    }
