/*
 * Copies the edited codes grid (ultraGrid1) back into the _ram structures, one grid row per code
 * slot. For each row, formToStructCodici40 picks a column layout from _Cliente.Modello. It then
 * stores the description text in _ram.Descrizioni.codici and packs the remaining cells into the
 * aree and menu_abilitati bit fields, the byte_opzioni flags and the timer byte of _ram.Codici,
 * using general.SetBit16 and general.SetBit. The layouts differ only in how many area columns come
 * before the option columns: five for models 3 and 0, ten for model 1 and fifteen for model 2.
 * Every later column shifts by that same amount. Cells are read by fixed index, so the grid must
 * already carry the columns the current model expects.
 */
using System;
using System.Windows.Forms;
using myLib;
using Talmenex.Display;
using Infragistics.Win.UltraWinGrid;

namespace Centrale7
{
    /// <summary>
    /// Summary description for riepilogo_generico.
    /// </summary>
    public partial class riepilogo_generico : System.Windows.Forms.Form
    {
        /// <summary>
        /// Writes every grid row into the code slot with the same index and returns nothing. Each
        /// value is read straight from a cell and written at once, so a conversion that throws
        /// partway leaves earlier rows, and earlier fields of the current row, already changed in
        /// _ram. Column 0 is never read here. Column 1 is always the description, whatever the
        /// model. A Modello other than 0 to 3 matches no case, so the loop runs but nothing is
        /// written.
        /// </summary>
        private void formToStructCodici40()
        {
            // riga is both the grid row index and the index into _ram.Codici and
            // _ram.Descrizioni.codici, so grid row n always lands in code slot n. Both arrays need
            // at least as many entries as the grid has rows, or the indexing throws.
            for (byte riga = 0; riga < ultraGrid1.Rows.Count; riga++)
            {
        // Modello is re-read on every row, but nothing in the loop changes it, so all rows use the
        // same layout. Cases 3 and 0 share one layout, and cases 1 and 2 add five and ten area
        // columns. For example, under model 1 cell 9 is area bit 7, while under models 3 and 0 it
        // is the menu mode selector.
        switch (_Cliente.Modello)
        {
            // Layout for models 3 and 0: cells 2–6 are area bits 0–4, cells 7–8 the primary-user
            // and area-filter flags, cell 9 the menu mode, cells 10–12 the voice, remote and ronda
            // flags, cell 13 the timer and cells 14–27 menu bits 0–13.
            case 3:
                        // Convert.ToString accepts any cell value type, so a numeric or null cell
                        // does not throw here.
                        _ram.Descrizioni.codici[riga].descrizione = Convert.ToString(ultraGrid1.Rows[riga].Cells[1].Value);
                        // Each call passes the current aree value back in with a bit index and
                        // assigns the result, so the five calls build the field one bit at a time.
                        // Only indices 0–4 are passed for this model. Bits above 4 are never
                        // touched by this case. Convert.ToBoolean turns a null cell into false.
                        _ram.Codici[riga].aree = general.SetBit16(_ram.Codici[riga].aree, 0, Convert.ToBoolean(ultraGrid1.Rows[riga].Cells[2].Value));
                        _ram.Codici[riga].aree = general.SetBit16(_ram.Codici[riga].aree, 1, Convert.ToBoolean(ultraGrid1.Rows[riga].Cells[3].Value));
                        _ram.Codici[riga].aree = general.SetBit16(_ram.Codici[riga].aree, 2, Convert.ToBoolean(ultraGrid1.Rows[riga].Cells[4].Value));
                        _ram.Codici[riga].aree = general.SetBit16(_ram.Codici[riga].aree, 3, Convert.ToBoolean(ultraGrid1.Rows[riga].Cells[5].Value));
                        _ram.Codici[riga].aree = general.SetBit16(_ram.Codici[riga].aree, 4, Convert.ToBoolean(ultraGrid1.Rows[riga].Cells[6].Value));
                // Cells 7 and 8 set two flags inside the same byte_opzioni byte. Each SetBit call
                // reads the byte as the previous call left it, so the calls build on each other
                // rather than overwrite it.
                _ram.Codici[riga].opzioni.byte_opzioni = general.SetBit(_ram.Codici[riga].opzioni.byte_opzioni, general.CODICI_OPZ_UTENTE_PRIMARIO, Convert.ToBoolean(ultraGrid1.Rows[riga].Cells[7].Value));
                        _ram.Codici[riga].opzioni.byte_opzioni = general.SetBit(_ram.Codici[riga].opzioni.byte_opzioni, general.CODICI_OPZ_FILTRO_CON_AREE, Convert.ToBoolean(ultraGrid1.Rows[riga].Cells[8].Value));
                        // Cell 9 is a three-way selector stored as two bits,
                        // CODICI_OPZ_MENU_UTENTE and CODICI_OPZ_MENU_TESTO. Value 0 clears both
                        // bits. Each of the three ifs converts the cell again and tests one value,
                        // so at most one of them matches. A null cell converts to 0 and takes this
                        // branch.
                        if ((Convert.ToByte(ultraGrid1.Rows[riga].Cells[9].Value) == 0))
                        {
                            _ram.Codici[riga].opzioni.byte_opzioni = general.SetBit(_ram.Codici[riga].opzioni.byte_opzioni, general.CODICI_OPZ_MENU_UTENTE, false);
                            _ram.Codici[riga].opzioni.byte_opzioni = general.SetBit(_ram.Codici[riga].opzioni.byte_opzioni, general.CODICI_OPZ_MENU_TESTO, false);
                        }
                        // Value 1 sets only the text-menu bit and clears the user-menu bit, so the
                        // pair never has both bits set from this selector.
                        if ((Convert.ToByte(ultraGrid1.Rows[riga].Cells[9].Value) == 1))
                        {
                            _ram.Codici[riga].opzioni.byte_opzioni = general.SetBit(_ram.Codici[riga].opzioni.byte_opzioni, general.CODICI_OPZ_MENU_UTENTE, false);
                            _ram.Codici[riga].opzioni.byte_opzioni = general.SetBit(_ram.Codici[riga].opzioni.byte_opzioni, general.CODICI_OPZ_MENU_TESTO, true);
                        }
                        // Value 2 is the reverse of value 1: user-menu bit on, text-menu bit off.
                        // Any value other than 0, 1 or 2 matches none of the ifs and leaves both
                        // bits as they were. A value that does not fit in a byte makes
                        // Convert.ToByte throw.
                        if ((Convert.ToByte(ultraGrid1.Rows[riga].Cells[9].Value) == 2))
                        {
                            _ram.Codici[riga].opzioni.byte_opzioni = general.SetBit(_ram.Codici[riga].opzioni.byte_opzioni, general.CODICI_OPZ_MENU_UTENTE, true);
                            _ram.Codici[riga].opzioni.byte_opzioni = general.SetBit(_ram.Codici[riga].opzioni.byte_opzioni, general.CODICI_OPZ_MENU_TESTO, false);
                        }
                        // Cells 10, 11 and 12 map one to one onto the voice, remote and ronda
                        // flags in the same byte_opzioni byte. They follow the menu pair, so any
                        // of them that shares a bit position with it would win.
                        _ram.Codici[riga].opzioni.byte_opzioni = general.SetBit(_ram.Codici[riga].opzioni.byte_opzioni, general.CODICI_OPZ_VOICE_ON, Convert.ToBoolean(ultraGrid1.Rows[riga].Cells[10].Value));
                _ram.Codici[riga].opzioni.byte_opzioni = general.SetBit(_ram.Codici[riga].opzioni.byte_opzioni, general.CODICI_OPZ_REMOTO, Convert.ToBoolean(ultraGrid1.Rows[riga].Cells[11].Value));
                        _ram.Codici[riga].opzioni.byte_opzioni = general.SetBit(_ram.Codici[riga].opzioni.byte_opzioni, general.CODICI_OPZ_RONDA, Convert.ToBoolean(ultraGrid1.Rows[riga].Cells[12].Value));
                        // The timer is copied as a raw byte with no scaling. A cell value above
                        // 255 or below 0 makes Convert.ToByte throw an OverflowException, which
                        // stops the loop at this row.
                        _ram.Codici[riga].timer = Convert.ToByte(ultraGrid1.Rows[riga].Cells[13].Value);
                        // Cells 14 to 27 fill menu_abilitati bits 0 to 13 in order, so cell index
                        // minus 14 gives the bit. For example, cell 20 sets bit 6. Bits 14 and 15
                        // of the 16-bit field are never passed to SetBit16.
                        _ram.Codici[riga].menu_abilitati = general.SetBit16(_ram.Codici[riga].menu_abilitati, 0, Convert.ToBoolean(ultraGrid1.Rows[riga].Cells[14].Value));
                        _ram.Codici[riga].menu_abilitati = general.SetBit16(_ram.Codici[riga].menu_abilitati, 1, Convert.ToBoolean(ultraGrid1.Rows[riga].Cells[15].Value));
                        _ram.Codici[riga].menu_abilitati = general.SetBit16(_ram.Codici[riga].menu_abilitati, 2, Convert.ToBoolean(ultraGrid1.Rows[riga].Cells[16].Value));
                        _ram.Codici[riga].menu_abilitati = general.SetBit16(_ram.Codici[riga].menu_abilitati, 3, Convert.ToBoolean(ultraGrid1.Rows[riga].Cells[17].Value));
                        _ram.Codici[riga].menu_abilitati = general.SetBit16(_ram.Codici[riga].menu_abilitati, 4, Convert.ToBoolean(ultraGrid1.Rows[riga].Cells[18].Value));
                        _ram.Codici[riga].menu_abilitati = general.SetBit16(_ram.Codici[riga].menu_abilitati, 5, Convert.ToBoolean(ultraGrid1.Rows[riga].Cells[19].Value));
                        _ram.Codici[riga].menu_abilitati = general.SetBit16(_ram.Codici[riga].menu_abilitati, 6, Convert.ToBoolean(ultraGrid1.Rows[riga].Cells[20].Value));
                        _ram.Codici[riga].menu_abilitati = general.SetBit16(_ram.Codici[riga].menu_abilitati, 7, Convert.ToBoolean(ultraGrid1.Rows[riga].Cells[21].Value));
                        _ram.Codici[riga].menu_abilitati = general.SetBit16(_ram.Codici[riga].menu_abilitati, 8, Convert.ToBoolean(ultraGrid1.Rows[riga].Cells[22].Value));
                        _ram.Codici[riga].menu_abilitati = general.SetBit16(_ram.Codici[riga].menu_abilitati, 9, Convert.ToBoolean(ultraGrid1.Rows[riga].Cells[23].Value));
                        _ram.Codici[riga].menu_abilitati = general.SetBit16(_ram.Codici[riga].menu_abilitati, 10, Convert.ToBoolean(ultraGrid1.Rows[riga].Cells[24].Value));
                        _ram.Codici[riga].menu_abilitati = general.SetBit16(_ram.Codici[riga].menu_abilitati, 11, Convert.ToBoolean(ultraGrid1.Rows[riga].Cells[25].Value));
                _ram.Codici[riga].menu_abilitati = general.SetBit16(_ram.Codici[riga].menu_abilitati, 12, Convert.ToBoolean(ultraGrid1.Rows[riga].Cells[26].Value));
                _ram.Codici[riga].menu_abilitati = general.SetBit16(_ram.Codici[riga].menu_abilitati, 13, Convert.ToBoolean(ultraGrid1.Rows[riga].Cells[27].Value));
                // Without this break the case would fall into the next label. C# does not allow
                // that, so every case in this switch ends in a break.
                break;

            // Model 0 uses exactly the model 3 layout, cell for cell. A change to one of these two
            // blocks has to be repeated in the other, or the two models will start to differ.
            case 0:
                        // Same description column as every other model: cell 1 into the slot's
                        // descrizione.
                        _ram.Descrizioni.codici[riga].descrizione = Convert.ToString(ultraGrid1.Rows[riga].Cells[1].Value);
                        // Five area bits again, from cells 2 to 6, bit index equal to cell index
                        // minus 2.
                        _ram.Codici[riga].aree = general.SetBit16(_ram.Codici[riga].aree, 0, Convert.ToBoolean(ultraGrid1.Rows[riga].Cells[2].Value));
                        _ram.Codici[riga].aree = general.SetBit16(_ram.Codici[riga].aree, 1, Convert.ToBoolean(ultraGrid1.Rows[riga].Cells[3].Value));
                        _ram.Codici[riga].aree = general.SetBit16(_ram.Codici[riga].aree, 2, Convert.ToBoolean(ultraGrid1.Rows[riga].Cells[4].Value));
                        _ram.Codici[riga].aree = general.SetBit16(_ram.Codici[riga].aree, 3, Convert.ToBoolean(ultraGrid1.Rows[riga].Cells[5].Value));
                        _ram.Codici[riga].aree = general.SetBit16(_ram.Codici[riga].aree, 4, Convert.ToBoolean(ultraGrid1.Rows[riga].Cells[6].Value));
                // Flags and selector sit at cells 7 to 9, as in model 3. The area block ends at
                // cell 6.
                _ram.Codici[riga].opzioni.byte_opzioni = general.SetBit(_ram.Codici[riga].opzioni.byte_opzioni, general.CODICI_OPZ_UTENTE_PRIMARIO, Convert.ToBoolean(ultraGrid1.Rows[riga].Cells[7].Value));
                        _ram.Codici[riga].opzioni.byte_opzioni = general.SetBit(_ram.Codici[riga].opzioni.byte_opzioni, general.CODICI_OPZ_FILTRO_CON_AREE, Convert.ToBoolean(ultraGrid1.Rows[riga].Cells[8].Value));
                        // Same three-way menu selector on cell 9: 0 clears both bits, 1 sets text
                        // only, 2 sets user only, and anything else leaves the pair unchanged.
                        if ((Convert.ToByte(ultraGrid1.Rows[riga].Cells[9].Value) == 0))
                        {
                            _ram.Codici[riga].opzioni.byte_opzioni = general.SetBit(_ram.Codici[riga].opzioni.byte_opzioni, general.CODICI_OPZ_MENU_UTENTE, false);
                            _ram.Codici[riga].opzioni.byte_opzioni = general.SetBit(_ram.Codici[riga].opzioni.byte_opzioni, general.CODICI_OPZ_MENU_TESTO, false);
                        }
                        if ((Convert.ToByte(ultraGrid1.Rows[riga].Cells[9].Value) == 1))
                        {
                            _ram.Codici[riga].opzioni.byte_opzioni = general.SetBit(_ram.Codici[riga].opzioni.byte_opzioni, general.CODICI_OPZ_MENU_UTENTE, false);
                            _ram.Codici[riga].opzioni.byte_opzioni = general.SetBit(_ram.Codici[riga].opzioni.byte_opzioni, general.CODICI_OPZ_MENU_TESTO, true);
                        }
                        if ((Convert.ToByte(ultraGrid1.Rows[riga].Cells[9].Value) == 2))
                        {
                            _ram.Codici[riga].opzioni.byte_opzioni = general.SetBit(_ram.Codici[riga].opzioni.byte_opzioni, general.CODICI_OPZ_MENU_UTENTE, true);
                            _ram.Codici[riga].opzioni.byte_opzioni = general.SetBit(_ram.Codici[riga].opzioni.byte_opzioni, general.CODICI_OPZ_MENU_TESTO, false);
                        }
                        // Cells 10 to 12 feed the voice, remote and ronda flags, in that order.
                        _ram.Codici[riga].opzioni.byte_opzioni = general.SetBit(_ram.Codici[riga].opzioni.byte_opzioni, general.CODICI_OPZ_VOICE_ON, Convert.ToBoolean(ultraGrid1.Rows[riga].Cells[10].Value));
                _ram.Codici[riga].opzioni.byte_opzioni = general.SetBit(_ram.Codici[riga].opzioni.byte_opzioni, general.CODICI_OPZ_REMOTO, Convert.ToBoolean(ultraGrid1.Rows[riga].Cells[11].Value));
                        _ram.Codici[riga].opzioni.byte_opzioni = general.SetBit(_ram.Codici[riga].opzioni.byte_opzioni, general.CODICI_OPZ_RONDA, Convert.ToBoolean(ultraGrid1.Rows[riga].Cells[12].Value));
                        // The timer comes from cell 13. An out-of-range value throws here just as
                        // it does for model 3.
                        _ram.Codici[riga].timer = Convert.ToByte(ultraGrid1.Rows[riga].Cells[13].Value);
                        // Menu bits 0 to 13 come from cells 14 to 27, the same mapping as model 3.
                        _ram.Codici[riga].menu_abilitati = general.SetBit16(_ram.Codici[riga].menu_abilitati, 0, Convert.ToBoolean(ultraGrid1.Rows[riga].Cells[14].Value));
                        _ram.Codici[riga].menu_abilitati = general.SetBit16(_ram.Codici[riga].menu_abilitati, 1, Convert.ToBoolean(ultraGrid1.Rows[riga].Cells[15].Value));
                        _ram.Codici[riga].menu_abilitati = general.SetBit16(_ram.Codici[riga].menu_abilitati, 2, Convert.ToBoolean(ultraGrid1.Rows[riga].Cells[16].Value));
                        _ram.Codici[riga].menu_abilitati = general.SetBit16(_ram.Codici[riga].menu_abilitati, 3, Convert.ToBoolean(ultraGrid1.Rows[riga].Cells[17].Value));
                        _ram.Codici[riga].menu_abilitati = general.SetBit16(_ram.Codici[riga].menu_abilitati, 4, Convert.ToBoolean(ultraGrid1.Rows[riga].Cells[18].Value));
                        _ram.Codici[riga].menu_abilitati = general.SetBit16(_ram.Codici[riga].menu_abilitati, 5, Convert.ToBoolean(ultraGrid1.Rows[riga].Cells[19].Value));
                        _ram.Codici[riga].menu_abilitati = general.SetBit16(_ram.Codici[riga].menu_abilitati, 6, Convert.ToBoolean(ultraGrid1.Rows[riga].Cells[20].Value));
                        _ram.Codici[riga].menu_abilitati = general.SetBit16(_ram.Codici[riga].menu_abilitati, 7, Convert.ToBoolean(ultraGrid1.Rows[riga].Cells[21].Value));
                        _ram.Codici[riga].menu_abilitati = general.SetBit16(_ram.Codici[riga].menu_abilitati, 8, Convert.ToBoolean(ultraGrid1.Rows[riga].Cells[22].Value));
                        _ram.Codici[riga].menu_abilitati = general.SetBit16(_ram.Codici[riga].menu_abilitati, 9, Convert.ToBoolean(ultraGrid1.Rows[riga].Cells[23].Value));
                        _ram.Codici[riga].menu_abilitati = general.SetBit16(_ram.Codici[riga].menu_abilitati, 10, Convert.ToBoolean(ultraGrid1.Rows[riga].Cells[24].Value));
                        _ram.Codici[riga].menu_abilitati = general.SetBit16(_ram.Codici[riga].menu_abilitati, 11, Convert.ToBoolean(ultraGrid1.Rows[riga].Cells[25].Value));
                _ram.Codici[riga].menu_abilitati = general.SetBit16(_ram.Codici[riga].menu_abilitati, 12, Convert.ToBoolean(ultraGrid1.Rows[riga].Cells[26].Value));
                _ram.Codici[riga].menu_abilitati = general.SetBit16(_ram.Codici[riga].menu_abilitati, 13, Convert.ToBoolean(ultraGrid1.Rows[riga].Cells[27].Value));
                break;

            // Model 1 has ten area columns, cells 2 to 11, so every column after the areas sits
            // five places later than in models 3 and 0. The flags are at 12 to 13, the selector at
            // 14, voice, remote and ronda at 15 to 17, the timer at 18 and the menus at 19 to 32.
            case 1:
                        // The description is still cell 1. Only the columns after the area block
                        // move with the model.
                        _ram.Descrizioni.codici[riga].descrizione = Convert.ToString(ultraGrid1.Rows[riga].Cells[1].Value);
                        // The bit index is again the cell index minus 2, now running up to bit 9
                        // at cell 11.
                        _ram.Codici[riga].aree = general.SetBit16(_ram.Codici[riga].aree, 0, Convert.ToBoolean(ultraGrid1.Rows[riga].Cells[2].Value));
                        _ram.Codici[riga].aree = general.SetBit16(_ram.Codici[riga].aree, 1, Convert.ToBoolean(ultraGrid1.Rows[riga].Cells[3].Value));
                        _ram.Codici[riga].aree = general.SetBit16(_ram.Codici[riga].aree, 2, Convert.ToBoolean(ultraGrid1.Rows[riga].Cells[4].Value));
                        _ram.Codici[riga].aree = general.SetBit16(_ram.Codici[riga].aree, 3, Convert.ToBoolean(ultraGrid1.Rows[riga].Cells[5].Value));
                        _ram.Codici[riga].aree = general.SetBit16(_ram.Codici[riga].aree, 4, Convert.ToBoolean(ultraGrid1.Rows[riga].Cells[6].Value));
                        // Bits 5 to 9 exist in this layout but not in models 3 and 0. Those models
                        // never write them.
                        _ram.Codici[riga].aree = general.SetBit16(_ram.Codici[riga].aree, 5, Convert.ToBoolean(ultraGrid1.Rows[riga].Cells[7].Value));
                        _ram.Codici[riga].aree = general.SetBit16(_ram.Codici[riga].aree, 6, Convert.ToBoolean(ultraGrid1.Rows[riga].Cells[8].Value));
                        _ram.Codici[riga].aree = general.SetBit16(_ram.Codici[riga].aree, 7, Convert.ToBoolean(ultraGrid1.Rows[riga].Cells[9].Value));
                        _ram.Codici[riga].aree = general.SetBit16(_ram.Codici[riga].aree, 8, Convert.ToBoolean(ultraGrid1.Rows[riga].Cells[10].Value));
                        _ram.Codici[riga].aree = general.SetBit16(_ram.Codici[riga].aree, 9, Convert.ToBoolean(ultraGrid1.Rows[riga].Cells[11].Value));
                // The primary-user flag moves from cell 7 to cell 12, a shift of five, matching
                // the five extra area columns.
                _ram.Codici[riga].opzioni.byte_opzioni = general.SetBit(_ram.Codici[riga].opzioni.byte_opzioni, general.CODICI_OPZ_UTENTE_PRIMARIO, Convert.ToBoolean(ultraGrid1.Rows[riga].Cells[12].Value));
                        _ram.Codici[riga].opzioni.byte_opzioni = general.SetBit(_ram.Codici[riga].opzioni.byte_opzioni, general.CODICI_OPZ_FILTRO_CON_AREE, Convert.ToBoolean(ultraGrid1.Rows[riga].Cells[13].Value));
                        // The selector is now cell 14, and its three values map to the two menu
                        // bits exactly as in the other models. For example, a row with cell 14
                        // equal to 1 ends with MENU_UTENTE false and MENU_TESTO true.
                        if ((Convert.ToByte(ultraGrid1.Rows[riga].Cells[14].Value) == 0))
                        {
                            _ram.Codici[riga].opzioni.byte_opzioni = general.SetBit(_ram.Codici[riga].opzioni.byte_opzioni, general.CODICI_OPZ_MENU_UTENTE, false);
                            _ram.Codici[riga].opzioni.byte_opzioni = general.SetBit(_ram.Codici[riga].opzioni.byte_opzioni, general.CODICI_OPZ_MENU_TESTO, false);
                        }
                        if ((Convert.ToByte(ultraGrid1.Rows[riga].Cells[14].Value) == 1))
                        {
                            _ram.Codici[riga].opzioni.byte_opzioni = general.SetBit(_ram.Codici[riga].opzioni.byte_opzioni, general.CODICI_OPZ_MENU_UTENTE, false);
                            _ram.Codici[riga].opzioni.byte_opzioni = general.SetBit(_ram.Codici[riga].opzioni.byte_opzioni, general.CODICI_OPZ_MENU_TESTO, true);
                        }
                        if ((Convert.ToByte(ultraGrid1.Rows[riga].Cells[14].Value) == 2))
                        {
                            _ram.Codici[riga].opzioni.byte_opzioni = general.SetBit(_ram.Codici[riga].opzioni.byte_opzioni, general.CODICI_OPZ_MENU_UTENTE, true);
                            _ram.Codici[riga].opzioni.byte_opzioni = general.SetBit(_ram.Codici[riga].opzioni.byte_opzioni, general.CODICI_OPZ_MENU_TESTO, false);
                        }
                        // Voice, remote and ronda come from cells 15, 16 and 17.
                        _ram.Codici[riga].opzioni.byte_opzioni = general.SetBit(_ram.Codici[riga].opzioni.byte_opzioni, general.CODICI_OPZ_VOICE_ON, Convert.ToBoolean(ultraGrid1.Rows[riga].Cells[15].Value));
                _ram.Codici[riga].opzioni.byte_opzioni = general.SetBit(_ram.Codici[riga].opzioni.byte_opzioni, general.CODICI_OPZ_REMOTO, Convert.ToBoolean(ultraGrid1.Rows[riga].Cells[16].Value));
                        _ram.Codici[riga].opzioni.byte_opzioni = general.SetBit(_ram.Codici[riga].opzioni.byte_opzioni, general.CODICI_OPZ_RONDA, Convert.ToBoolean(ultraGrid1.Rows[riga].Cells[17].Value));
                        // The timer is cell 18 and follows the same byte range rule.
                        _ram.Codici[riga].timer = Convert.ToByte(ultraGrid1.Rows[riga].Cells[18].Value);
                        // Menu bit b comes from cell 19 + b. For example, bit 13 is read from cell
                        // 32, the last column this model uses.
                        _ram.Codici[riga].menu_abilitati = general.SetBit16(_ram.Codici[riga].menu_abilitati, 0, Convert.ToBoolean(ultraGrid1.Rows[riga].Cells[19].Value));
                        _ram.Codici[riga].menu_abilitati = general.SetBit16(_ram.Codici[riga].menu_abilitati, 1, Convert.ToBoolean(ultraGrid1.Rows[riga].Cells[20].Value));
                        _ram.Codici[riga].menu_abilitati = general.SetBit16(_ram.Codici[riga].menu_abilitati, 2, Convert.ToBoolean(ultraGrid1.Rows[riga].Cells[21].Value));
                        _ram.Codici[riga].menu_abilitati = general.SetBit16(_ram.Codici[riga].menu_abilitati, 3, Convert.ToBoolean(ultraGrid1.Rows[riga].Cells[22].Value));
                        _ram.Codici[riga].menu_abilitati = general.SetBit16(_ram.Codici[riga].menu_abilitati, 4, Convert.ToBoolean(ultraGrid1.Rows[riga].Cells[23].Value));
                        _ram.Codici[riga].menu_abilitati = general.SetBit16(_ram.Codici[riga].menu_abilitati, 5, Convert.ToBoolean(ultraGrid1.Rows[riga].Cells[24].Value));
                        _ram.Codici[riga].menu_abilitati = general.SetBit16(_ram.Codici[riga].menu_abilitati, 6, Convert.ToBoolean(ultraGrid1.Rows[riga].Cells[25].Value));
                        _ram.Codici[riga].menu_abilitati = general.SetBit16(_ram.Codici[riga].menu_abilitati, 7, Convert.ToBoolean(ultraGrid1.Rows[riga].Cells[26].Value));
                        _ram.Codici[riga].menu_abilitati = general.SetBit16(_ram.Codici[riga].menu_abilitati, 8, Convert.ToBoolean(ultraGrid1.Rows[riga].Cells[27].Value));
                        _ram.Codici[riga].menu_abilitati = general.SetBit16(_ram.Codici[riga].menu_abilitati, 9, Convert.ToBoolean(ultraGrid1.Rows[riga].Cells[28].Value));
                        _ram.Codici[riga].menu_abilitati = general.SetBit16(_ram.Codici[riga].menu_abilitati, 10, Convert.ToBoolean(ultraGrid1.Rows[riga].Cells[29].Value));
                        _ram.Codici[riga].menu_abilitati = general.SetBit16(_ram.Codici[riga].menu_abilitati, 11, Convert.ToBoolean(ultraGrid1.Rows[riga].Cells[30].Value));
                _ram.Codici[riga].menu_abilitati = general.SetBit16(_ram.Codici[riga].menu_abilitati, 12, Convert.ToBoolean(ultraGrid1.Rows[riga].Cells[31].Value));
                _ram.Codici[riga].menu_abilitati = general.SetBit16(_ram.Codici[riga].menu_abilitati, 13, Convert.ToBoolean(ultraGrid1.Rows[riga].Cells[32].Value));
                break;

            // Model 2 has fifteen area columns, cells 2 to 16, so every later column shifts by ten
            // from models 3 and 0. The flags are at 17 to 18, the selector at 19, voice, remote
            // and ronda at 20 to 22, the timer at 23 and the menus at 24 to 37. The grid needs at
            // least 38 columns.
            case 2:
                        // Cell 1 is still the description column.
                        _ram.Descrizioni.codici[riga].descrizione = Convert.ToString(ultraGrid1.Rows[riga].Cells[1].Value);
                        // Area bit b comes from cell b + 2, for b from 0 to 14.
                        _ram.Codici[riga].aree = general.SetBit16(_ram.Codici[riga].aree, 0, Convert.ToBoolean(ultraGrid1.Rows[riga].Cells[2].Value));
                        _ram.Codici[riga].aree = general.SetBit16(_ram.Codici[riga].aree, 1, Convert.ToBoolean(ultraGrid1.Rows[riga].Cells[3].Value));
                        _ram.Codici[riga].aree = general.SetBit16(_ram.Codici[riga].aree, 2, Convert.ToBoolean(ultraGrid1.Rows[riga].Cells[4].Value));
                        _ram.Codici[riga].aree = general.SetBit16(_ram.Codici[riga].aree, 3, Convert.ToBoolean(ultraGrid1.Rows[riga].Cells[5].Value));
                        _ram.Codici[riga].aree = general.SetBit16(_ram.Codici[riga].aree, 4, Convert.ToBoolean(ultraGrid1.Rows[riga].Cells[6].Value));
                        _ram.Codici[riga].aree = general.SetBit16(_ram.Codici[riga].aree, 5, Convert.ToBoolean(ultraGrid1.Rows[riga].Cells[7].Value));
                        _ram.Codici[riga].aree = general.SetBit16(_ram.Codici[riga].aree, 6, Convert.ToBoolean(ultraGrid1.Rows[riga].Cells[8].Value));
                        _ram.Codici[riga].aree = general.SetBit16(_ram.Codici[riga].aree, 7, Convert.ToBoolean(ultraGrid1.Rows[riga].Cells[9].Value));
                        _ram.Codici[riga].aree = general.SetBit16(_ram.Codici[riga].aree, 8, Convert.ToBoolean(ultraGrid1.Rows[riga].Cells[10].Value));
                        _ram.Codici[riga].aree = general.SetBit16(_ram.Codici[riga].aree, 9, Convert.ToBoolean(ultraGrid1.Rows[riga].Cells[11].Value));
                        // Bits 10 to 14 are written only by this model. With 15 area bits, only
                        // bit 15 of the 16-bit aree field is never passed to SetBit16 by any case.
                        _ram.Codici[riga].aree = general.SetBit16(_ram.Codici[riga].aree, 10, Convert.ToBoolean(ultraGrid1.Rows[riga].Cells[12].Value));
                        _ram.Codici[riga].aree = general.SetBit16(_ram.Codici[riga].aree, 11, Convert.ToBoolean(ultraGrid1.Rows[riga].Cells[13].Value));
                        _ram.Codici[riga].aree = general.SetBit16(_ram.Codici[riga].aree, 12, Convert.ToBoolean(ultraGrid1.Rows[riga].Cells[14].Value));
                        _ram.Codici[riga].aree = general.SetBit16(_ram.Codici[riga].aree, 13, Convert.ToBoolean(ultraGrid1.Rows[riga].Cells[15].Value));
                        _ram.Codici[riga].aree = general.SetBit16(_ram.Codici[riga].aree, 14, Convert.ToBoolean(ultraGrid1.Rows[riga].Cells[16].Value));
                // The option flags start at cell 17, ten places after their position in models 3
                // and 0.
                _ram.Codici[riga].opzioni.byte_opzioni = general.SetBit(_ram.Codici[riga].opzioni.byte_opzioni, general.CODICI_OPZ_UTENTE_PRIMARIO, Convert.ToBoolean(ultraGrid1.Rows[riga].Cells[17].Value));
                        _ram.Codici[riga].opzioni.byte_opzioni = general.SetBit(_ram.Codici[riga].opzioni.byte_opzioni, general.CODICI_OPZ_FILTRO_CON_AREE, Convert.ToBoolean(ultraGrid1.Rows[riga].Cells[18].Value));
                        // The selector is cell 19. 0 clears both menu bits, 1 sets text only and 2
                        // sets user only. For example, cell 19 equal to 2 gives MENU_UTENTE true
                        // and MENU_TESTO false.
                        if ((Convert.ToByte(ultraGrid1.Rows[riga].Cells[19].Value) == 0))
                        {
                            _ram.Codici[riga].opzioni.byte_opzioni = general.SetBit(_ram.Codici[riga].opzioni.byte_opzioni, general.CODICI_OPZ_MENU_UTENTE, false);
                            _ram.Codici[riga].opzioni.byte_opzioni = general.SetBit(_ram.Codici[riga].opzioni.byte_opzioni, general.CODICI_OPZ_MENU_TESTO, false);
                        }
                        if ((Convert.ToByte(ultraGrid1.Rows[riga].Cells[19].Value) == 1))
                        {
                            _ram.Codici[riga].opzioni.byte_opzioni = general.SetBit(_ram.Codici[riga].opzioni.byte_opzioni, general.CODICI_OPZ_MENU_UTENTE, false);
                            _ram.Codici[riga].opzioni.byte_opzioni = general.SetBit(_ram.Codici[riga].opzioni.byte_opzioni, general.CODICI_OPZ_MENU_TESTO, true);
                        }
                        if ((Convert.ToByte(ultraGrid1.Rows[riga].Cells[19].Value) == 2))
                        {
                            _ram.Codici[riga].opzioni.byte_opzioni = general.SetBit(_ram.Codici[riga].opzioni.byte_opzioni, general.CODICI_OPZ_MENU_UTENTE, true);
                            _ram.Codici[riga].opzioni.byte_opzioni = general.SetBit(_ram.Codici[riga].opzioni.byte_opzioni, general.CODICI_OPZ_MENU_TESTO, false);
                        }
                        // Cells 20 to 22 feed the voice, remote and ronda flags.
                        _ram.Codici[riga].opzioni.byte_opzioni = general.SetBit(_ram.Codici[riga].opzioni.byte_opzioni, general.CODICI_OPZ_VOICE_ON, Convert.ToBoolean(ultraGrid1.Rows[riga].Cells[20].Value));
                _ram.Codici[riga].opzioni.byte_opzioni = general.SetBit(_ram.Codici[riga].opzioni.byte_opzioni, general.CODICI_OPZ_REMOTO, Convert.ToBoolean(ultraGrid1.Rows[riga].Cells[21].Value));
                        _ram.Codici[riga].opzioni.byte_opzioni = general.SetBit(_ram.Codici[riga].opzioni.byte_opzioni, general.CODICI_OPZ_RONDA, Convert.ToBoolean(ultraGrid1.Rows[riga].Cells[22].Value));
                        // The timer is cell 23 and is stored as an unscaled byte.
                        _ram.Codici[riga].timer = Convert.ToByte(ultraGrid1.Rows[riga].Cells[23].Value);
                        // Menu bit b comes from cell 24 + b, so bit 0 is cell 24 and bit 13 is
                        // cell 37.
                        _ram.Codici[riga].menu_abilitati = general.SetBit16(_ram.Codici[riga].menu_abilitati, 0, Convert.ToBoolean(ultraGrid1.Rows[riga].Cells[24].Value));
                        _ram.Codici[riga].menu_abilitati = general.SetBit16(_ram.Codici[riga].menu_abilitati, 1, Convert.ToBoolean(ultraGrid1.Rows[riga].Cells[25].Value));
                        _ram.Codici[riga].menu_abilitati = general.SetBit16(_ram.Codici[riga].menu_abilitati, 2, Convert.ToBoolean(ultraGrid1.Rows[riga].Cells[26].Value));
                        _ram.Codici[riga].menu_abilitati = general.SetBit16(_ram.Codici[riga].menu_abilitati, 3, Convert.ToBoolean(ultraGrid1.Rows[riga].Cells[27].Value));
                        _ram.Codici[riga].menu_abilitati = general.SetBit16(_ram.Codici[riga].menu_abilitati, 4, Convert.ToBoolean(ultraGrid1.Rows[riga].Cells[28].Value));
                        _ram.Codici[riga].menu_abilitati = general.SetBit16(_ram.Codici[riga].menu_abilitati, 5, Convert.ToBoolean(ultraGrid1.Rows[riga].Cells[29].Value));
                        _ram.Codici[riga].menu_abilitati = general.SetBit16(_ram.Codici[riga].menu_abilitati, 6, Convert.ToBoolean(ultraGrid1.Rows[riga].Cells[30].Value));
                        _ram.Codici[riga].menu_abilitati = general.SetBit16(_ram.Codici[riga].menu_abilitati, 7, Convert.ToBoolean(ultraGrid1.Rows[riga].Cells[31].Value));
                        _ram.Codici[riga].menu_abilitati = general.SetBit16(_ram.Codici[riga].menu_abilitati, 8, Convert.ToBoolean(ultraGrid1.Rows[riga].Cells[32].Value));
                        _ram.Codici[riga].menu_abilitati = general.SetBit16(_ram.Codici[riga].menu_abilitati, 9, Convert.ToBoolean(ultraGrid1.Rows[riga].Cells[33].Value));
                        _ram.Codici[riga].menu_abilitati = general.SetBit16(_ram.Codici[riga].menu_abilitati, 10, Convert.ToBoolean(ultraGrid1.Rows[riga].Cells[34].Value));
                        _ram.Codici[riga].menu_abilitati = general.SetBit16(_ram.Codici[riga].menu_abilitati, 11, Convert.ToBoolean(ultraGrid1.Rows[riga].Cells[35].Value));
                _ram.Codici[riga].menu_abilitati = general.SetBit16(_ram.Codici[riga].menu_abilitati, 12, Convert.ToBoolean(ultraGrid1.Rows[riga].Cells[36].Value));
                _ram.Codici[riga].menu_abilitati = general.SetBit16(_ram.Codici[riga].menu_abilitati, 13, Convert.ToBoolean(ultraGrid1.Rows[riga].Cells[37].Value));
                // After this break control returns to the row loop, which moves on to the next
                // slot until every grid row has been handled.
                break;
        }
            }
        }
    }
}
