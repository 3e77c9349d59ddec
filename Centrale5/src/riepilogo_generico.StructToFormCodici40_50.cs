/*
 * Rebuilds the rows of the form's ultraDataSource1 grid from the user code records in _ram, one
 * row per code. There are two layouts: the 40 layout, and the 50 layout, which adds the FISSO
 * option bit and a per-code enable flag read from the packed User_Code_Enable bytes. Both methods
 * clear the rows, walk codes 0 to MAX_NUM_CODICI - 1 in order and turn two option bits into a menu
 * type. They then choose the row shape from _Cliente.Modello; across models only the number of
 * area columns changes. Rows.Add takes its values by position, so each list must match the column
 * order set up for the data source, and both methods end by handing MAX_NUM_CODICI to
 * _myMainForm.aggiungiCodici.
 */
using System;
using System.Windows.Forms;

using globaldef;
using static globaldef.globaldatatype;
using myLib;
using Infragistics.Win;

namespace Centrale5
{
    public partial class riepilogo_generico : Form
    {
        #region StructToFormCodici40

        /// <summary>
        /// Fills the grid with the 40 layout. It reads _ram.Codici, _ram.Descrizioni.codici and
        /// _Cliente.Modello, and it writes only to ultraDataSource1 and the main form call at the
        /// end. _ram is not changed, so calling it again rebuilds the same rows from the same data.
        /// When the model matches one of the four cases, row k of the data source holds code k,
        /// shown with the label k + 1.
        /// </summary>
        private void StructToFormCodici40()
        {
            // tipo is declared outside the loop, so it carries over from one code to the next. A
            // code with both menu bits set passes none of the three tests below and is shown with
            // the tipo of the code before it, or 0 if it is the first code.
            byte tipo = 0;
            // Clearing first makes each call replace the rows rather than append to them. Without
            // it, a second call would leave two rows per code, and the row index would no longer
            // equal the code index.
            this.ultraDataSource1.Rows.Clear();

            // The byte counter i indexes _ram.Codici, _ram.Descrizioni.codici and the grid rows in
            // step. Both arrays must hold at least MAX_NUM_CODICI entries, because every index up
            // to that bound is read.
            for (byte i = 0; i < general.MAX_NUM_CODICI; i++)
            {
                // The three tests turn the MENU_UTENTE and MENU_TESTO bits into tipo. Neither bit
                // set gives 0, only TESTO gives 1, and only UTENTE gives 2. Example: a
                // byte_opzioni with neither bit on passes this test alone and sets tipo to 0.
                if (!myLib.general.IsBitSet(_ram.Codici[i].opzioni.byte_opzioni, general.CODICI_OPZ_MENU_UTENTE) &&
                    !myLib.general.IsBitSet(_ram.Codici[i].opzioni.byte_opzioni, general.CODICI_OPZ_MENU_TESTO))
                    tipo = 0;
                // With only MENU_TESTO set, this is the one test of the three that passes, so tipo
                // becomes 1.
                if (!myLib.general.IsBitSet(_ram.Codici[i].opzioni.byte_opzioni, general.CODICI_OPZ_MENU_UTENTE) &&
                    myLib.general.IsBitSet(_ram.Codici[i].opzioni.byte_opzioni, general.CODICI_OPZ_MENU_TESTO))
                    tipo = 1;
                // A code with only MENU_UTENTE set passes just this test and gets tipo 2. That
                // value is placed between FILTRO_CON_AREE and VOICE_ON in every row below.
                if (myLib.general.IsBitSet(_ram.Codici[i].opzioni.byte_opzioni, general.CODICI_OPZ_MENU_UTENTE) &&
                    !myLib.general.IsBitSet(_ram.Codici[i].opzioni.byte_opzioni, general.CODICI_OPZ_MENU_TESTO))
                    tipo = 2;

                // The row shape depends on the panel model. A model not listed here adds no row
                // for this code, so the grid ends up with fewer rows than MAX_NUM_CODICI, while
                // aggiungiCodici below is still given MAX_NUM_CODICI.
                switch (_Cliente.Modello)
                {
                    // The values, in order, are: the 1-based label, the description, area bits 0
                    // to 4 of aree, PRIMARIO, FILTRO_CON_AREE, tipo, VOICE_ON, REMOTO, RONDA, the
                    // raw timer, and menu_abilitati bits 0 to 14. Bit 15 of menu_abilitati is not
                    // shown. i + 1 is computed as an int, so code 0 is labelled 1 and the last
                    // code gets the label MAX_NUM_CODICI.
                    case (byte)VERS.Modello505:
                        this.ultraDataSource1.Rows.Add(
                            Convert.ToString(i + 1),
                            _ram.Descrizioni.codici[i].descrizione,
                            myLib.general.IsBitSet16(_ram.Codici[i].aree, 0),
                            myLib.general.IsBitSet16(_ram.Codici[i].aree, 1),
                            myLib.general.IsBitSet16(_ram.Codici[i].aree, 2),
                            myLib.general.IsBitSet16(_ram.Codici[i].aree, 3),
                            myLib.general.IsBitSet16(_ram.Codici[i].aree, 4),
                            myLib.general.IsBitSet(_ram.Codici[i].opzioni.byte_opzioni, general.CODICI_OPZ_UTENTE_PRIMARIO),
                            myLib.general.IsBitSet(_ram.Codici[i].opzioni.byte_opzioni, general.CODICI_OPZ_FILTRO_CON_AREE),
                            tipo,
                            myLib.general.IsBitSet(_ram.Codici[i].opzioni.byte_opzioni, general.CODICI_OPZ_VOICE_ON),
                            myLib.general.IsBitSet(_ram.Codici[i].opzioni.byte_opzioni, general.CODICI_OPZ_REMOTO),
                            myLib.general.IsBitSet(_ram.Codici[i].opzioni.byte_opzioni, general.CODICI_OPZ_RONDA),
                            _ram.Codici[i].timer,
                            myLib.general.IsBitSet16(_ram.Codici[i].menu_abilitati, 0),
                            myLib.general.IsBitSet16(_ram.Codici[i].menu_abilitati, 1),
                            myLib.general.IsBitSet16(_ram.Codici[i].menu_abilitati, 2),
                            myLib.general.IsBitSet16(_ram.Codici[i].menu_abilitati, 3),
                            myLib.general.IsBitSet16(_ram.Codici[i].menu_abilitati, 4),
                            myLib.general.IsBitSet16(_ram.Codici[i].menu_abilitati, 5),
                            myLib.general.IsBitSet16(_ram.Codici[i].menu_abilitati, 6),
                            myLib.general.IsBitSet16(_ram.Codici[i].menu_abilitati, 7),
                            myLib.general.IsBitSet16(_ram.Codici[i].menu_abilitati, 8),
                            myLib.general.IsBitSet16(_ram.Codici[i].menu_abilitati, 9),
                            myLib.general.IsBitSet16(_ram.Codici[i].menu_abilitati, 10),
                            myLib.general.IsBitSet16(_ram.Codici[i].menu_abilitati, 11),
                            myLib.general.IsBitSet16(_ram.Codici[i].menu_abilitati, 12),
                            myLib.general.IsBitSet16(_ram.Codici[i].menu_abilitati, 13),
                            myLib.general.IsBitSet16(_ram.Codici[i].menu_abilitati, 14));
                        break;

                    // The code of this case is the same as the 505 case, so both models get
                    // identical rows from the same record. A change made to one of these two lists
                    // leaves the grids alike only if it is made to the other as well.
                    case (byte)VERS.Modello515:
                        // This has the same 29 values in the same order as the model 3 row. Only the
                        // menu flags are read by their bit numbers, so each menu column
                        // shows the bit that enum assigns to it, while the column order stays
                        // unchanged.
                        this.ultraDataSource1.Rows.Add(
                            Convert.ToString(i + 1),
                            _ram.Descrizioni.codici[i].descrizione,
                            myLib.general.IsBitSet16(_ram.Codici[i].aree, 0),
                            myLib.general.IsBitSet16(_ram.Codici[i].aree, 1),
                            myLib.general.IsBitSet16(_ram.Codici[i].aree, 2),
                            myLib.general.IsBitSet16(_ram.Codici[i].aree, 3),
                            myLib.general.IsBitSet16(_ram.Codici[i].aree, 4),
                            myLib.general.IsBitSet(_ram.Codici[i].opzioni.byte_opzioni, general.CODICI_OPZ_UTENTE_PRIMARIO),
                            myLib.general.IsBitSet(_ram.Codici[i].opzioni.byte_opzioni, general.CODICI_OPZ_FILTRO_CON_AREE),
                            tipo,
                            myLib.general.IsBitSet(_ram.Codici[i].opzioni.byte_opzioni, general.CODICI_OPZ_VOICE_ON),
                            myLib.general.IsBitSet(_ram.Codici[i].opzioni.byte_opzioni, general.CODICI_OPZ_REMOTO),
                            myLib.general.IsBitSet(_ram.Codici[i].opzioni.byte_opzioni, general.CODICI_OPZ_RONDA),
                            _ram.Codici[i].timer,
                            myLib.general.IsBitSet16(_ram.Codici[i].menu_abilitati, 0),
                            myLib.general.IsBitSet16(_ram.Codici[i].menu_abilitati, 1),
                            myLib.general.IsBitSet16(_ram.Codici[i].menu_abilitati, 2),
                            myLib.general.IsBitSet16(_ram.Codici[i].menu_abilitati, 3),
                            myLib.general.IsBitSet16(_ram.Codici[i].menu_abilitati, 4),
                            myLib.general.IsBitSet16(_ram.Codici[i].menu_abilitati, 5),
                            myLib.general.IsBitSet16(_ram.Codici[i].menu_abilitati, 6),
                            myLib.general.IsBitSet16(_ram.Codici[i].menu_abilitati, 7),
                            myLib.general.IsBitSet16(_ram.Codici[i].menu_abilitati, 8),
                            myLib.general.IsBitSet16(_ram.Codici[i].menu_abilitati, 9),
                            myLib.general.IsBitSet16(_ram.Codici[i].menu_abilitati, 10),
                            myLib.general.IsBitSet16(_ram.Codici[i].menu_abilitati, 11),
                            myLib.general.IsBitSet16(_ram.Codici[i].menu_abilitati, 12),
                            myLib.general.IsBitSet16(_ram.Codici[i].menu_abilitati, 13),
                            myLib.general.IsBitSet16(_ram.Codici[i].menu_abilitati, 14));
                        break;

                    // Compared with the 505 row, aree bits 5 to 9 are inserted after bit 4. Every
                    // later value moves five places right: PRIMARIO is the 13th value, tipo the
                    // 15th and the timer the 19th, so this layout's columns sit at different
                    // indexes from the five-area layout.
                    case (byte)VERS.Modello1050:
                        // This model shows ten area columns, bits 0 to 9 of aree, so the row has
                        // 34 values. The menu flags are read by their bit numbers, as for model 3.
                        this.ultraDataSource1.Rows.Add(
                            Convert.ToString(i + 1),
                            _ram.Descrizioni.codici[i].descrizione,
                            myLib.general.IsBitSet16(_ram.Codici[i].aree, 0),
                            myLib.general.IsBitSet16(_ram.Codici[i].aree, 1),
                            myLib.general.IsBitSet16(_ram.Codici[i].aree, 2),
                            myLib.general.IsBitSet16(_ram.Codici[i].aree, 3),
                            myLib.general.IsBitSet16(_ram.Codici[i].aree, 4),
                            myLib.general.IsBitSet16(_ram.Codici[i].aree, 5),
                            myLib.general.IsBitSet16(_ram.Codici[i].aree, 6),
                            myLib.general.IsBitSet16(_ram.Codici[i].aree, 7),
                            myLib.general.IsBitSet16(_ram.Codici[i].aree, 8),
                            myLib.general.IsBitSet16(_ram.Codici[i].aree, 9),
                            myLib.general.IsBitSet(_ram.Codici[i].opzioni.byte_opzioni, general.CODICI_OPZ_UTENTE_PRIMARIO),
                            myLib.general.IsBitSet(_ram.Codici[i].opzioni.byte_opzioni, general.CODICI_OPZ_FILTRO_CON_AREE),
                            tipo,
                            myLib.general.IsBitSet(_ram.Codici[i].opzioni.byte_opzioni, general.CODICI_OPZ_VOICE_ON),
                            myLib.general.IsBitSet(_ram.Codici[i].opzioni.byte_opzioni, general.CODICI_OPZ_REMOTO),
                            myLib.general.IsBitSet(_ram.Codici[i].opzioni.byte_opzioni, general.CODICI_OPZ_RONDA),
                            _ram.Codici[i].timer,
                            myLib.general.IsBitSet16(_ram.Codici[i].menu_abilitati, 0),
                            myLib.general.IsBitSet16(_ram.Codici[i].menu_abilitati, 1),
                            myLib.general.IsBitSet16(_ram.Codici[i].menu_abilitati, 2),
                            myLib.general.IsBitSet16(_ram.Codici[i].menu_abilitati, 3),
                            myLib.general.IsBitSet16(_ram.Codici[i].menu_abilitati, 4),
                            myLib.general.IsBitSet16(_ram.Codici[i].menu_abilitati, 5),
                            myLib.general.IsBitSet16(_ram.Codici[i].menu_abilitati, 6),
                            myLib.general.IsBitSet16(_ram.Codici[i].menu_abilitati, 7),
                            myLib.general.IsBitSet16(_ram.Codici[i].menu_abilitati, 8),
                            myLib.general.IsBitSet16(_ram.Codici[i].menu_abilitati, 9),
                            myLib.general.IsBitSet16(_ram.Codici[i].menu_abilitati, 10),
                            myLib.general.IsBitSet16(_ram.Codici[i].menu_abilitati, 11),
                            myLib.general.IsBitSet16(_ram.Codici[i].menu_abilitati, 12),
                            myLib.general.IsBitSet16(_ram.Codici[i].menu_abilitati, 13),
                            myLib.general.IsBitSet16(_ram.Codici[i].menu_abilitati, 14));
                        break;

                    // Area bits 10 to 14 follow bit 9, and bit 15 of aree is not read. Everything
                    // after the areas is shifted ten places from the five-area rows. For example,
                    // tipo is the 20th value here against the 10th in the 505 row, and the timer
                    // is the 24th against the 14th.
                    case (byte)VERS.Modello10100:
                        // This model shows fifteen area columns, bits 0 to 14 of aree, so the row
                        // has 39 values. All of these fit within the 16 bits IsBitSet16 reads. The
                        // menu flags are read by their bit numbers, as for the model 0 row.
                        this.ultraDataSource1.Rows.Add(
                            Convert.ToString(i + 1),
                            _ram.Descrizioni.codici[i].descrizione,
                            myLib.general.IsBitSet16(_ram.Codici[i].aree, 0),
                            myLib.general.IsBitSet16(_ram.Codici[i].aree, 1),
                            myLib.general.IsBitSet16(_ram.Codici[i].aree, 2),
                            myLib.general.IsBitSet16(_ram.Codici[i].aree, 3),
                            myLib.general.IsBitSet16(_ram.Codici[i].aree, 4),
                            myLib.general.IsBitSet16(_ram.Codici[i].aree, 5),
                            myLib.general.IsBitSet16(_ram.Codici[i].aree, 6),
                            myLib.general.IsBitSet16(_ram.Codici[i].aree, 7),
                            myLib.general.IsBitSet16(_ram.Codici[i].aree, 8),
                            myLib.general.IsBitSet16(_ram.Codici[i].aree, 9),
                            myLib.general.IsBitSet16(_ram.Codici[i].aree, 10),
                            myLib.general.IsBitSet16(_ram.Codici[i].aree, 11),
                            myLib.general.IsBitSet16(_ram.Codici[i].aree, 12),
                            myLib.general.IsBitSet16(_ram.Codici[i].aree, 13),
                            myLib.general.IsBitSet16(_ram.Codici[i].aree, 14),
                            myLib.general.IsBitSet(_ram.Codici[i].opzioni.byte_opzioni, general.CODICI_OPZ_UTENTE_PRIMARIO),
                            myLib.general.IsBitSet(_ram.Codici[i].opzioni.byte_opzioni, general.CODICI_OPZ_FILTRO_CON_AREE),
                            tipo,
                            myLib.general.IsBitSet(_ram.Codici[i].opzioni.byte_opzioni, general.CODICI_OPZ_VOICE_ON),
                            myLib.general.IsBitSet(_ram.Codici[i].opzioni.byte_opzioni, general.CODICI_OPZ_REMOTO),
                            myLib.general.IsBitSet(_ram.Codici[i].opzioni.byte_opzioni, general.CODICI_OPZ_RONDA),
                            _ram.Codici[i].timer,
                            myLib.general.IsBitSet16(_ram.Codici[i].menu_abilitati, 0),
                            myLib.general.IsBitSet16(_ram.Codici[i].menu_abilitati, 1),
                            myLib.general.IsBitSet16(_ram.Codici[i].menu_abilitati, 2),
                            myLib.general.IsBitSet16(_ram.Codici[i].menu_abilitati, 3),
                            myLib.general.IsBitSet16(_ram.Codici[i].menu_abilitati, 4),
                            myLib.general.IsBitSet16(_ram.Codici[i].menu_abilitati, 5),
                            myLib.general.IsBitSet16(_ram.Codici[i].menu_abilitati, 6),
                            myLib.general.IsBitSet16(_ram.Codici[i].menu_abilitati, 7),
                            myLib.general.IsBitSet16(_ram.Codici[i].menu_abilitati, 8),
                            myLib.general.IsBitSet16(_ram.Codici[i].menu_abilitati, 9),
                            myLib.general.IsBitSet16(_ram.Codici[i].menu_abilitati, 10),
                            myLib.general.IsBitSet16(_ram.Codici[i].menu_abilitati, 11),
                            myLib.general.IsBitSet16(_ram.Codici[i].menu_abilitati, 12),
                            myLib.general.IsBitSet16(_ram.Codici[i].menu_abilitati, 13),
                            myLib.general.IsBitSet16(_ram.Codici[i].menu_abilitati, 14));
                        break;
                }
            }
            // Runs once, after the loop over every code, with the full code count and true,
            // whatever the model. The main form therefore gets the same arguments even when no row
            // was added.
            this._myMainForm.aggiungiCodici(general.MAX_NUM_CODICI, true);
        }

        #endregion

        #region StructToFormCodici50

        /// <summary>
        /// Fills the grid with the 50 layout. It builds the same rows as StructToFormCodici40, plus
        /// the FISSO option bit placed between RONDA and the timer, and the per-code enable flag as
        /// the last value. It also reads _ram.User_Code_Enable, and the data source for this layout
        /// needs two more columns than the 40 layout for the same model.
        /// </summary>
        private void StructToFormCodici50()
        {
            // As in the 40 layout, tipo keeps its value from the previous code when a code has
            // both menu bits set.
            byte tipo = 0;
            // It is reassigned for every code before the switch, so its initial false never
            // reaches a row.
            bool userCodeActivation = false;

            // The rows are cleared for the same reason as in the 40 layout: they are rebuilt, not
            // appended, which keeps row k tied to code k.
            this.ultraDataSource1.Rows.Clear();

            // The same bound and indexing as the 40 layout. _ram.User_Code_Enable is also read, up
            // to byte (MAX_NUM_CODICI - 1) / 8.
            for (byte i = 0; i < general.MAX_NUM_CODICI; i++)
            {
                // This is the same mapping of the two menu bits to tipo 0, 1 or 2 as in the 40
                // layout. The two methods must keep it identical, or the two layouts would show a
                // different menu type for the same record.
                if (!myLib.general.IsBitSet(_ram.Codici[i].opzioni.byte_opzioni, general.CODICI_OPZ_MENU_UTENTE) &&
                    !myLib.general.IsBitSet(_ram.Codici[i].opzioni.byte_opzioni, general.CODICI_OPZ_MENU_TESTO))
                    tipo = 0;
                // Only MENU_TESTO set passes here alone and gives tipo 1.
                if (!myLib.general.IsBitSet(_ram.Codici[i].opzioni.byte_opzioni, general.CODICI_OPZ_MENU_UTENTE) &&
                    myLib.general.IsBitSet(_ram.Codici[i].opzioni.byte_opzioni, general.CODICI_OPZ_MENU_TESTO))
                    tipo = 1;
                // Only MENU_UTENTE set passes here alone and gives tipo 2; with both bits set,
                // tipo is not touched.
                if (myLib.general.IsBitSet(_ram.Codici[i].opzioni.byte_opzioni, general.CODICI_OPZ_MENU_UTENTE) &&
                    !myLib.general.IsBitSet(_ram.Codici[i].opzioni.byte_opzioni, general.CODICI_OPZ_MENU_TESTO))
                    tipo = 2;

                // User_Code_Enable packs eight codes per byte: code i is in byte i / 8 at bit i %
                // 8. Example: code 10 reads byte 1, bit 2, and code 7 reads byte 0, bit 7. The bit
                // number passed to IsBitSet is always 0 to 7, so Convert.ToByte cannot overflow.
                userCodeActivation = myLib.general.IsBitSet(_ram.User_Code_Enable[i / 8], Convert.ToByte(i % 8));

                // Models outside the four cases again add no row for this code, though its enable
                // bit was read.
                switch (_Cliente.Modello)
                {
                    // Compared with the 505 row of the 40 layout, every value from the timer
                    // onward moves one place right because of FISSO. FISSO is the 14th value, the
                    // timer the 15th instead of the 14th, and the menu bits run from the 16th to
                    // the 30th value.
                    case (byte)VERS.Modello505:
                        // There are 31 values: the model 3 order of the 40 layout with FISSO
                        // inserted before the timer and the enabled flag appended last. The column
                        // order of the newer grid must follow this list.
                        this.ultraDataSource1.Rows.Add(
                            Convert.ToString(i + 1),
                            _ram.Descrizioni.codici[i].descrizione,
                            myLib.general.IsBitSet16(_ram.Codici[i].aree, 0),
                            myLib.general.IsBitSet16(_ram.Codici[i].aree, 1),
                            myLib.general.IsBitSet16(_ram.Codici[i].aree, 2),
                            myLib.general.IsBitSet16(_ram.Codici[i].aree, 3),
                            myLib.general.IsBitSet16(_ram.Codici[i].aree, 4),
                            myLib.general.IsBitSet(_ram.Codici[i].opzioni.byte_opzioni, general.CODICI_OPZ_UTENTE_PRIMARIO),
                            myLib.general.IsBitSet(_ram.Codici[i].opzioni.byte_opzioni, general.CODICI_OPZ_FILTRO_CON_AREE),
                            tipo,
                            myLib.general.IsBitSet(_ram.Codici[i].opzioni.byte_opzioni, general.CODICI_OPZ_VOICE_ON),
                            myLib.general.IsBitSet(_ram.Codici[i].opzioni.byte_opzioni, general.CODICI_OPZ_REMOTO),
                            myLib.general.IsBitSet(_ram.Codici[i].opzioni.byte_opzioni, general.CODICI_OPZ_RONDA),
                            myLib.general.IsBitSet(_ram.Codici[i].opzioni.byte_opzioni, general.CODICI_OPZ_FISSO),
                            _ram.Codici[i].timer,
                            myLib.general.IsBitSet16(_ram.Codici[i].menu_abilitati, 0),
                            myLib.general.IsBitSet16(_ram.Codici[i].menu_abilitati, 1),
                            myLib.general.IsBitSet16(_ram.Codici[i].menu_abilitati, 2),
                            myLib.general.IsBitSet16(_ram.Codici[i].menu_abilitati, 3),
                            myLib.general.IsBitSet16(_ram.Codici[i].menu_abilitati, 4),
                            myLib.general.IsBitSet16(_ram.Codici[i].menu_abilitati, 5),
                            myLib.general.IsBitSet16(_ram.Codici[i].menu_abilitati, 6),
                            myLib.general.IsBitSet16(_ram.Codici[i].menu_abilitati, 7),
                            myLib.general.IsBitSet16(_ram.Codici[i].menu_abilitati, 8),
                            myLib.general.IsBitSet16(_ram.Codici[i].menu_abilitati, 9),
                            myLib.general.IsBitSet16(_ram.Codici[i].menu_abilitati, 10),
                            myLib.general.IsBitSet16(_ram.Codici[i].menu_abilitati, 11),
                            myLib.general.IsBitSet16(_ram.Codici[i].menu_abilitati, 12),
                            myLib.general.IsBitSet16(_ram.Codici[i].menu_abilitati, 13),
                            myLib.general.IsBitSet16(_ram.Codici[i].menu_abilitati, 14),
                            userCodeActivation);
                        break;

                    // This list is identical to the 505 case of this method, as in the 40 layout.
                    // Its last value, userCodeActivation, comes from the packed enable bytes, not
                    // from byte_opzioni.
                    case (byte)VERS.Modello515:
                        // There are 31 values: the model 0 order of the 40 layout with FISSO
                        // before the timer and the enabled flag last. Menu bits are read by
                        // their bit numbers.
                        this.ultraDataSource1.Rows.Add(
                            Convert.ToString(i + 1),
                            _ram.Descrizioni.codici[i].descrizione,
                            myLib.general.IsBitSet16(_ram.Codici[i].aree, 0),
                            myLib.general.IsBitSet16(_ram.Codici[i].aree, 1),
                            myLib.general.IsBitSet16(_ram.Codici[i].aree, 2),
                            myLib.general.IsBitSet16(_ram.Codici[i].aree, 3),
                            myLib.general.IsBitSet16(_ram.Codici[i].aree, 4),
                            myLib.general.IsBitSet(_ram.Codici[i].opzioni.byte_opzioni, general.CODICI_OPZ_UTENTE_PRIMARIO),
                            myLib.general.IsBitSet(_ram.Codici[i].opzioni.byte_opzioni, general.CODICI_OPZ_FILTRO_CON_AREE),
                            tipo,
                            myLib.general.IsBitSet(_ram.Codici[i].opzioni.byte_opzioni, general.CODICI_OPZ_VOICE_ON),
                            myLib.general.IsBitSet(_ram.Codici[i].opzioni.byte_opzioni, general.CODICI_OPZ_REMOTO),
                            myLib.general.IsBitSet(_ram.Codici[i].opzioni.byte_opzioni, general.CODICI_OPZ_RONDA),
                            myLib.general.IsBitSet(_ram.Codici[i].opzioni.byte_opzioni, general.CODICI_OPZ_FISSO),
                            _ram.Codici[i].timer,
                            myLib.general.IsBitSet16(_ram.Codici[i].menu_abilitati, 0),
                            myLib.general.IsBitSet16(_ram.Codici[i].menu_abilitati, 1),
                            myLib.general.IsBitSet16(_ram.Codici[i].menu_abilitati, 2),
                            myLib.general.IsBitSet16(_ram.Codici[i].menu_abilitati, 3),
                            myLib.general.IsBitSet16(_ram.Codici[i].menu_abilitati, 4),
                            myLib.general.IsBitSet16(_ram.Codici[i].menu_abilitati, 5),
                            myLib.general.IsBitSet16(_ram.Codici[i].menu_abilitati, 6),
                            myLib.general.IsBitSet16(_ram.Codici[i].menu_abilitati, 7),
                            myLib.general.IsBitSet16(_ram.Codici[i].menu_abilitati, 8),
                            myLib.general.IsBitSet16(_ram.Codici[i].menu_abilitati, 9),
                            myLib.general.IsBitSet16(_ram.Codici[i].menu_abilitati, 10),
                            myLib.general.IsBitSet16(_ram.Codici[i].menu_abilitati, 11),
                            myLib.general.IsBitSet16(_ram.Codici[i].menu_abilitati, 12),
                            myLib.general.IsBitSet16(_ram.Codici[i].menu_abilitati, 13),
                            myLib.general.IsBitSet16(_ram.Codici[i].menu_abilitati, 14),
                            userCodeActivation);
                        break;

                    // With ten areas, FISSO is the 19th value and the timer the 20th. The menu
                    // bits fill values 21 to 35, and the enable flag is the 36th and last.
                    case (byte)VERS.Modello1050:
                        // There are 36 values: ten areas (bits 0 to 9), FISSO before the timer,
                        // and the enabled flag last. Menu bits are read by their bit numbers.
                        this.ultraDataSource1.Rows.Add(
                            Convert.ToString(i + 1),
                            _ram.Descrizioni.codici[i].descrizione,
                            myLib.general.IsBitSet16(_ram.Codici[i].aree, 0),
                            myLib.general.IsBitSet16(_ram.Codici[i].aree, 1),
                            myLib.general.IsBitSet16(_ram.Codici[i].aree, 2),
                            myLib.general.IsBitSet16(_ram.Codici[i].aree, 3),
                            myLib.general.IsBitSet16(_ram.Codici[i].aree, 4),
                            myLib.general.IsBitSet16(_ram.Codici[i].aree, 5),
                            myLib.general.IsBitSet16(_ram.Codici[i].aree, 6),
                            myLib.general.IsBitSet16(_ram.Codici[i].aree, 7),
                            myLib.general.IsBitSet16(_ram.Codici[i].aree, 8),
                            myLib.general.IsBitSet16(_ram.Codici[i].aree, 9),
                            myLib.general.IsBitSet(_ram.Codici[i].opzioni.byte_opzioni, general.CODICI_OPZ_UTENTE_PRIMARIO),
                            myLib.general.IsBitSet(_ram.Codici[i].opzioni.byte_opzioni, general.CODICI_OPZ_FILTRO_CON_AREE),
                            tipo,
                            myLib.general.IsBitSet(_ram.Codici[i].opzioni.byte_opzioni, general.CODICI_OPZ_VOICE_ON),
                            myLib.general.IsBitSet(_ram.Codici[i].opzioni.byte_opzioni, general.CODICI_OPZ_REMOTO),
                            myLib.general.IsBitSet(_ram.Codici[i].opzioni.byte_opzioni, general.CODICI_OPZ_RONDA),
                            myLib.general.IsBitSet(_ram.Codici[i].opzioni.byte_opzioni, general.CODICI_OPZ_FISSO),
                            _ram.Codici[i].timer,
                            myLib.general.IsBitSet16(_ram.Codici[i].menu_abilitati, 0),
                            myLib.general.IsBitSet16(_ram.Codici[i].menu_abilitati, 1),
                            myLib.general.IsBitSet16(_ram.Codici[i].menu_abilitati, 2),
                            myLib.general.IsBitSet16(_ram.Codici[i].menu_abilitati, 3),
                            myLib.general.IsBitSet16(_ram.Codici[i].menu_abilitati, 4),
                            myLib.general.IsBitSet16(_ram.Codici[i].menu_abilitati, 5),
                            myLib.general.IsBitSet16(_ram.Codici[i].menu_abilitati, 6),
                            myLib.general.IsBitSet16(_ram.Codici[i].menu_abilitati, 7),
                            myLib.general.IsBitSet16(_ram.Codici[i].menu_abilitati, 8),
                            myLib.general.IsBitSet16(_ram.Codici[i].menu_abilitati, 9),
                            myLib.general.IsBitSet16(_ram.Codici[i].menu_abilitati, 10),
                            myLib.general.IsBitSet16(_ram.Codici[i].menu_abilitati, 11),
                            myLib.general.IsBitSet16(_ram.Codici[i].menu_abilitati, 12),
                            myLib.general.IsBitSet16(_ram.Codici[i].menu_abilitati, 13),
                            myLib.general.IsBitSet16(_ram.Codici[i].menu_abilitati, 14),
                            userCodeActivation);
                        break;

                    // With fifteen areas, FISSO is the 24th value, the timer the 25th, the menu
                    // bits fill values 26 to 40, and the enable flag is the 41st. Bit 15 of aree
                    // and bit 15 of menu_abilitati are not read in either layout.
                    case (byte)VERS.Modello10100:
                        // There are 41 values: fifteen areas (bits 0 to 14), FISSO before the
                        // timer, and the enabled flag last. Menu bits are read by
                        // their bit numbers.
                        this.ultraDataSource1.Rows.Add(
                            Convert.ToString(i + 1),
                            _ram.Descrizioni.codici[i].descrizione,
                            myLib.general.IsBitSet16(_ram.Codici[i].aree, 0),
                            myLib.general.IsBitSet16(_ram.Codici[i].aree, 1),
                            myLib.general.IsBitSet16(_ram.Codici[i].aree, 2),
                            myLib.general.IsBitSet16(_ram.Codici[i].aree, 3),
                            myLib.general.IsBitSet16(_ram.Codici[i].aree, 4),
                            myLib.general.IsBitSet16(_ram.Codici[i].aree, 5),
                            myLib.general.IsBitSet16(_ram.Codici[i].aree, 6),
                            myLib.general.IsBitSet16(_ram.Codici[i].aree, 7),
                            myLib.general.IsBitSet16(_ram.Codici[i].aree, 8),
                            myLib.general.IsBitSet16(_ram.Codici[i].aree, 9),
                            myLib.general.IsBitSet16(_ram.Codici[i].aree, 10),
                            myLib.general.IsBitSet16(_ram.Codici[i].aree, 11),
                            myLib.general.IsBitSet16(_ram.Codici[i].aree, 12),
                            myLib.general.IsBitSet16(_ram.Codici[i].aree, 13),
                            myLib.general.IsBitSet16(_ram.Codici[i].aree, 14),
                            myLib.general.IsBitSet(_ram.Codici[i].opzioni.byte_opzioni, general.CODICI_OPZ_UTENTE_PRIMARIO),
                            myLib.general.IsBitSet(_ram.Codici[i].opzioni.byte_opzioni, general.CODICI_OPZ_FILTRO_CON_AREE),
                            tipo,
                            myLib.general.IsBitSet(_ram.Codici[i].opzioni.byte_opzioni, general.CODICI_OPZ_VOICE_ON),
                            myLib.general.IsBitSet(_ram.Codici[i].opzioni.byte_opzioni, general.CODICI_OPZ_REMOTO),
                            myLib.general.IsBitSet(_ram.Codici[i].opzioni.byte_opzioni, general.CODICI_OPZ_RONDA),
                            myLib.general.IsBitSet(_ram.Codici[i].opzioni.byte_opzioni, general.CODICI_OPZ_FISSO),
                            _ram.Codici[i].timer,
                            myLib.general.IsBitSet16(_ram.Codici[i].menu_abilitati, 0),
                            myLib.general.IsBitSet16(_ram.Codici[i].menu_abilitati, 1),
                            myLib.general.IsBitSet16(_ram.Codici[i].menu_abilitati, 2),
                            myLib.general.IsBitSet16(_ram.Codici[i].menu_abilitati, 3),
                            myLib.general.IsBitSet16(_ram.Codici[i].menu_abilitati, 4),
                            myLib.general.IsBitSet16(_ram.Codici[i].menu_abilitati, 5),
                            myLib.general.IsBitSet16(_ram.Codici[i].menu_abilitati, 6),
                            myLib.general.IsBitSet16(_ram.Codici[i].menu_abilitati, 7),
                            myLib.general.IsBitSet16(_ram.Codici[i].menu_abilitati, 8),
                            myLib.general.IsBitSet16(_ram.Codici[i].menu_abilitati, 9),
                            myLib.general.IsBitSet16(_ram.Codici[i].menu_abilitati, 10),
                            myLib.general.IsBitSet16(_ram.Codici[i].menu_abilitati, 11),
                            myLib.general.IsBitSet16(_ram.Codici[i].menu_abilitati, 12),
                            myLib.general.IsBitSet16(_ram.Codici[i].menu_abilitati, 13),
                            myLib.general.IsBitSet16(_ram.Codici[i].menu_abilitati, 14),
                            userCodeActivation);
                        break;
                }
            }
            // This is the same closing call as in the 40 layout, with the same arguments. The main
            // form is told about the codes in the same way whichever layout filled the grid.
            this._myMainForm.aggiungiCodici(general.MAX_NUM_CODICI, true);
        }

        #endregion

    }
}
