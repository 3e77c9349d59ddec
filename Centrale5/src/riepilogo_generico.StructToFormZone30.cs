/*
 * Fills the zone summary grid from the configuration held in _ram, and _Cliente.Modello picks
 * which of four nearly identical blocks runs. Each block walks the physical-terminal table and
 * turns every used slot into a logical index k. For each terminal whose tipo_term is 0, 2 or 3 it
 * adds one row built from _ram.Terminali[k], _ram.Zone[k] and the two description tables. A
 * terminal with tipo_term 3 also gets a second row for the zone stored at k +
 * MAX_NUM_TERMINALI_LOGICI. The blocks differ only in how many bits of Zone.Aree become columns:
 * five in the first two, ten in the third and fifteen in the last.
 */
using System.Windows.Forms;
using Infragistics.Win; 
using Infragistics.Win.Misc;
using Infragistics.Win.UltraWinTree;
using Infragistics.Win.UltraWinGrid; 
using Infragistics.Win.UltraWinEditors;
using Infragistics.Win.UltraWinDataSource;


namespace Centrale5 
{
    public partial class riepilogo_generico : Form
    {
        #region ---------------------------------------------------------- riempiramento campi form di riepilogo zone per tutti i modelli 
        #region struct to form
        /// <summary>
        /// Rebuilds the rows of ultraDataSource1 from the current _ram and _Cliente values, so it
        /// must run after those are loaded or changed. If Modello matches none of the four tested
        /// values, the data source is left empty after the clear.
        /// </summary>
        private void StructToFormZone30()
        {
            // chiamo la routine di aggiornamento campi + tabella

            int j;
            // Holds the flag column for bit 7 of sensibilita. It is written as 0 or 1 for every
            // main row, so a byte is enough.
            byte tmp = 0;
            // Holds the flag column for bit 7 of durata. It is typed object because, depending on
            // the TapparellaInerziale result, it holds the number 0 or 1 or the string "-". It is
            // declared once for the whole method, so every block and row shares it.
            object tmp1 = 0;

            // The clear must come first. Without it, each call would append a second full set of
            // rows after the rows of the previous call.
            ultraDataSource1.Rows.Clear();
            
            #region  30

            // This block compares Modello with the literal 3, while the other blocks use VERS
            // constants. Each block is a separate if rather than an else-if, so exactly one block
            // runs only while the four tested values are all different.
            if (_Cliente.Modello == 3)
            {
                // k is the logical index read from VettoreTerminaliFisici. It indexes Terminali,
                // Zone and Descrizioni.logici, while j itself only indexes Descrizioni.fisici.
                int k;
                // l, m and n are the durata, sensibilita and impulsi cells. They are typed object
                // so that either a number or the placeholder "-" can go into the same position of
                // the row array.
                object l = "-";
                object m = "-";
                object n = "-";
                // j covers every physical slot from 0 to MAX_NUM_TERMINALI_FISICI - 1, so rows
                // appear in physical slot order. The extra row for a tipo_term 3 terminal comes
                // directly after that terminal's own row.
                for (j = 0; j < general.MAX_NUM_TERMINALI_FISICI; j++)
                {
                    // A slot holding 255 is skipped entirely. Neither the main row nor the extra
                    // row is added for it, and k is never read from it.
                    if (_ram.VettoreTerminaliFisici[j] != 255)
                    {
                        // Any stored value other than 255 is used directly as an index. It must
                        // therefore be valid for Terminali, Zone and Descrizioni.logici. For
                        // tipo_term 3, k + MAX_NUM_TERMINALI_LOGICI must also be valid for Zone
                        // and Descrizioni.logici.
                        k = _ram.VettoreTerminaliFisici[j];
                        // The non-short-circuit | evaluates all three comparisons and gives the
                        // same result as ||. Only tipo_term 0, 2 and 3 produce a main row; any
                        // other type adds nothing here.
                        if (((_ram.Terminali[k].tipo_term == 0) | (_ram.Terminali[k].tipo_term == 2)) | (_ram.Terminali[k].tipo_term == 3))
                        {
                            // These cells are reset to "-" for each terminal, so a number from the
                            // previous row never shows up in a cell that the branches below leave
                            // unset.
                            l = "-";
                            m = "-";
                            n = "-";
                            // TapparellaInerziale is called up to four times with the same
                            // argument: once in each branch and once more for the row. The three
                            // ifs act as exclusive cases while it returns the same value each
                            // time. For result 0, all three measured cells are filled and bit 7 of
                            // durata gets its own flag column.
                            if (TapparellaInerziale(_ram.Terminali[k].livelli_1) == 0)
                            {
                                // The mask keeps the low seven bits. For example, durata 133
                                // (binary 1000 0101) gives 5 here, and because bit 7 is set, tmp1
                                // becomes 1 two lines below.
                                l = _ram.Zone[k].durata & 127;
                                m = _ram.Zone[k].sensibilita & 127;
                                n = _ram.Zone[k].impulsi;
                                // tmp1 is set to 0 before the bit test, so a clear bit 7 shows 0
                                // rather than whatever the previous row left in it.
                                tmp1 = 0;
                                if (myLib.general.IsBitSet(_ram.Zone[k].durata, 7)) tmp1 = 1;
                            }
                            // For result 1, the durata cell keeps "-" and its flag shows "-". Only
                            // sensibilita (low seven bits) and impulsi are shown.
                            if (TapparellaInerziale(_ram.Terminali[k].livelli_1) == 1)
                            {
                                m = _ram.Zone[k].sensibilita & 127;
                                n = _ram.Zone[k].impulsi;
                                tmp1 = "-";
                            }
                            // For result 2, durata is shown unmasked with all of its bits. For
                            // example, 133 is displayed as 133, not 5, and its flag column shows
                            // "-".
                            if (TapparellaInerziale(_ram.Terminali[k].livelli_1) == 2)
                            {
                                l = _ram.Zone[k].durata;
                                m = _ram.Zone[k].sensibilita & 127;
                                n = _ram.Zone[k].impulsi;
                                tmp1 = "-";
                            }
                            // Bit 7 of sensibilita is reported whatever the TapparellaInerziale
                            // result, even when m stays "-". For example, sensibilita 138 (binary
                            // 1000 1010) gives m = 10 and tmp = 1.
                            tmp = 0;
                            if (myLib.general.IsBitSet(_ram.Zone[k].sensibilita, 7)) tmp = 1;

                            // The values are passed by position, so their order must match the
                            // column order of ultraDataSource1. The order is: logical and physical
                            // description, tipo_zona, bilanciamento, cicli, TapparellaInerziale
                            // result, durata and its flag, sensibilita and its flag, impulsi, five
                            // Aree bits, five bits each of opzioni and opzioni1, and k last. That
                            // makes 27 values, and inserting or removing one shifts every later
                            // column. For example, Aree 5 (binary 101) puts true in the first and
                            // third area columns.
                            ultraDataSource1.Rows.Add(
                                    new object[]{
                

                                _ram.Descrizioni.logici[k].descrizione,


                                _ram.Descrizioni.fisici[j].descrizione,

                                _ram.Zone[k].tipo_zona ,

                                _ram.Terminali[k].bilanciamento,

                                _ram.Zone[k].cicli,

                                TapparellaInerziale(_ram.Terminali[k].livelli_1) ,

                                l,
                                tmp1,

                                m,
                                tmp,

                                n,

                                myLib.general.IsBitSet16(_ram.Zone[k].Aree,0),
                                myLib.general.IsBitSet16(_ram.Zone[k].Aree,1),
                                myLib.general.IsBitSet16(_ram.Zone[k].Aree,2),
                                myLib.general.IsBitSet16(_ram.Zone[k].Aree,3),
                                myLib.general.IsBitSet16(_ram.Zone[k].Aree,4),


                                myLib.general.IsBitSet(_ram.Zone[k].opzioni,0),
                                myLib.general.IsBitSet(_ram.Zone[k].opzioni,1),
                                myLib.general.IsBitSet(_ram.Zone[k].opzioni,2),
                                myLib.general.IsBitSet(_ram.Zone[k].opzioni,3),
                                myLib.general.IsBitSet(_ram.Zone[k].opzioni,4),

                                myLib.general.IsBitSet(_ram.Zone[k].opzioni1,0),
                                myLib.general.IsBitSet(_ram.Zone[k].opzioni1,1),
                                myLib.general.IsBitSet(_ram.Zone[k].opzioni1,2),
                                myLib.general.IsBitSet(_ram.Zone[k].opzioni1,3),
                                myLib.general.IsBitSet(_ram.Zone[k].opzioni1,4),

                                k});


                        }
                        


                        // S5 carico anche gli espansi
                        if (_ram.Terminali[k].tipo_term == 3)
                        {

                            // Adds the extra row for the zone stored MAX_NUM_TERMINALI_LOGICI
                            // places after k, with the same physical description plus "D". Only
                            // tipo_zona, cicli, Aree and the option bytes are read from that zone.
                            // The bilanciamento, TapparellaInerziale, durata, sensibilita, flag
                            // and impulsi columns get "-". The row keeps the 27-value layout so
                            // its cells line up with the main rows. This test sits outside the
                            // check above, but since 3 also passes that check, a tipo_term 3
                            // terminal gets both rows.
                            ultraDataSource1.Rows.Add(
                                   new object[]{

                                _ram.Descrizioni.logici[k + general.MAX_NUM_TERMINALI_LOGICI].descrizione,

                                _ram.Descrizioni.fisici[j].descrizione +"D",

                                _ram.Zone[k + general.MAX_NUM_TERMINALI_LOGICI].tipo_zona ,

                                "-",

                                _ram.Zone[k + general.MAX_NUM_TERMINALI_LOGICI].cicli,

                                "-",

                                "-",
                                "-",

                                "-",
                                "-",

                                "-",

                                myLib.general.IsBitSet16(_ram.Zone[k + general.MAX_NUM_TERMINALI_LOGICI].Aree,0),
                                myLib.general.IsBitSet16(_ram.Zone[k + general.MAX_NUM_TERMINALI_LOGICI].Aree,1),
                                myLib.general.IsBitSet16(_ram.Zone[k + general.MAX_NUM_TERMINALI_LOGICI].Aree,2),
                                myLib.general.IsBitSet16(_ram.Zone[k + general.MAX_NUM_TERMINALI_LOGICI].Aree,3),
                                myLib.general.IsBitSet16(_ram.Zone[k + general.MAX_NUM_TERMINALI_LOGICI].Aree,4),


                                myLib.general.IsBitSet(_ram.Zone[k + general.MAX_NUM_TERMINALI_LOGICI].opzioni,0),
                                myLib.general.IsBitSet(_ram.Zone[k + general.MAX_NUM_TERMINALI_LOGICI].opzioni,1),
                                myLib.general.IsBitSet(_ram.Zone[k + general.MAX_NUM_TERMINALI_LOGICI].opzioni,2),
                                myLib.general.IsBitSet(_ram.Zone[k + general.MAX_NUM_TERMINALI_LOGICI].opzioni,3),
                                myLib.general.IsBitSet(_ram.Zone[k + general.MAX_NUM_TERMINALI_LOGICI].opzioni,4),

                                myLib.general.IsBitSet(_ram.Zone[k + general.MAX_NUM_TERMINALI_LOGICI].opzioni1,0),
                                myLib.general.IsBitSet(_ram.Zone[k + general.MAX_NUM_TERMINALI_LOGICI].opzioni1,1),
                                myLib.general.IsBitSet(_ram.Zone[k + general.MAX_NUM_TERMINALI_LOGICI].opzioni1,2),
                                myLib.general.IsBitSet(_ram.Zone[k + general.MAX_NUM_TERMINALI_LOGICI].opzioni1,3),
                                myLib.general.IsBitSet(_ram.Zone[k + general.MAX_NUM_TERMINALI_LOGICI].opzioni1,4),

                                k + general.MAX_NUM_TERMINALI_LOGICI});

                        }

                    }
                }
            }


            #endregion





            #region 46

            // Uses the same procedure and the same 27-value row as the block for model 3, with
            // five Aree bits. It is a separate copy, so a change to the row layout or the cell
            // rules must be repeated in every block.
            if (_Cliente.Modello == (int)VERS.Modello515)
            {
                int k;
                object l = "-";
                object m = "-";
                object n = "-";
                for (j = 0; j < general.MAX_NUM_TERMINALI_FISICI; j++)
                {
                    // Slots holding 255 are skipped here too, so no row of either kind is produced
                    // for them.
                    if (_ram.VettoreTerminaliFisici[j] != 255)
                    {
                        k = _ram.VettoreTerminaliFisici[j];
                        if (((_ram.Terminali[k].tipo_term == 0) | (_ram.Terminali[k].tipo_term == 2)) | (_ram.Terminali[k].tipo_term == 3))
                        {
                            l = "-";
                            m = "-";
                            n = "-";
                            // Applies the same three cases as the first block. Result 0 masks
                            // durata and flags its bit 7, result 1 hides durata, and result 2
                            // shows durata unmasked. For any other result, l, m and n stay "-".
                            if (TapparellaInerziale(_ram.Terminali[k].livelli_1) == 0)
                            {
                                l = _ram.Zone[k].durata & 127;
                                m = _ram.Zone[k].sensibilita & 127;
                                n = _ram.Zone[k].impulsi;
                                tmp1 = 0;
                                if (myLib.general.IsBitSet(_ram.Zone[k].durata, 7)) tmp1 = 1;
                            }
                            if (TapparellaInerziale(_ram.Terminali[k].livelli_1) == 1)
                            {
                                m = _ram.Zone[k].sensibilita & 127;
                                n = _ram.Zone[k].impulsi;
                                tmp1 = "-";
                            }
                            // For result 2, durata 200 would be shown as 200, while under result 0
                            // the same byte would show 72 with flag 1.
                            if (TapparellaInerziale(_ram.Terminali[k].livelli_1) == 2)
                            {
                                l = _ram.Zone[k].durata;
                                m = _ram.Zone[k].sensibilita & 127;
                                n = _ram.Zone[k].impulsi;
                                tmp1 = "-";
                            }
                            // The sensibilita flag is recomputed for every row, so it never
                            // carries over from the previous terminal.
                            tmp = 0;
                            if (myLib.general.IsBitSet(_ram.Zone[k].sensibilita, 7)) tmp = 1;

                            // Builds the same 27 values in the same order as the first block. The
                            // column set for this model therefore also has five area columns.
                            ultraDataSource1.Rows.Add(
                                    new object[]{
                

                                _ram.Descrizioni.logici[k].descrizione,


                                _ram.Descrizioni.fisici[j].descrizione,

                                _ram.Zone[k].tipo_zona ,

                                _ram.Terminali[k].bilanciamento,

                                _ram.Zone[k].cicli,

                                TapparellaInerziale(_ram.Terminali[k].livelli_1) ,

                                l,
                                tmp1,

                                m,
                                tmp,

                                n,

                                myLib.general.IsBitSet16(_ram.Zone[k].Aree,0),
                                myLib.general.IsBitSet16(_ram.Zone[k].Aree,1),
                                myLib.general.IsBitSet16(_ram.Zone[k].Aree,2),
                                myLib.general.IsBitSet16(_ram.Zone[k].Aree,3),
                                myLib.general.IsBitSet16(_ram.Zone[k].Aree,4),


                                myLib.general.IsBitSet(_ram.Zone[k].opzioni,0),
                                myLib.general.IsBitSet(_ram.Zone[k].opzioni,1),
                                myLib.general.IsBitSet(_ram.Zone[k].opzioni,2),
                                myLib.general.IsBitSet(_ram.Zone[k].opzioni,3),
                                myLib.general.IsBitSet(_ram.Zone[k].opzioni,4),

                                myLib.general.IsBitSet(_ram.Zone[k].opzioni1,0),
                                myLib.general.IsBitSet(_ram.Zone[k].opzioni1,1),
                                myLib.general.IsBitSet(_ram.Zone[k].opzioni1,2),
                                myLib.general.IsBitSet(_ram.Zone[k].opzioni1,3),
                                myLib.general.IsBitSet(_ram.Zone[k].opzioni1,4),

                                k});

                        }

                        // S5 carico anche gli espansi
                        if (_ram.Terminali[k].tipo_term == 3)
                        {

                            // Builds the extra row for a tipo_term 3 terminal at index k +
                            // MAX_NUM_TERMINALI_LOGICI, with "D" added to the physical description
                            // and "-" in the columns that zone does not supply. The last value
                            // stores the offset index, not k, so each row carries the zone index
                            // it was read from.
                            ultraDataSource1.Rows.Add(
                                   new object[]{

                                _ram.Descrizioni.logici[k + general.MAX_NUM_TERMINALI_LOGICI].descrizione,

                                _ram.Descrizioni.fisici[j].descrizione +"D",

                                _ram.Zone[k + general.MAX_NUM_TERMINALI_LOGICI].tipo_zona ,

                                "-",

                                _ram.Zone[k + general.MAX_NUM_TERMINALI_LOGICI].cicli,

                                "-",

                                "-",
                                "-",

                                "-",
                                "-",

                                "-",

                                myLib.general.IsBitSet16(_ram.Zone[k + general.MAX_NUM_TERMINALI_LOGICI].Aree,0),
                                myLib.general.IsBitSet16(_ram.Zone[k + general.MAX_NUM_TERMINALI_LOGICI].Aree,1),
                                myLib.general.IsBitSet16(_ram.Zone[k + general.MAX_NUM_TERMINALI_LOGICI].Aree,2),
                                myLib.general.IsBitSet16(_ram.Zone[k + general.MAX_NUM_TERMINALI_LOGICI].Aree,3),
                                myLib.general.IsBitSet16(_ram.Zone[k + general.MAX_NUM_TERMINALI_LOGICI].Aree,4),


                                myLib.general.IsBitSet(_ram.Zone[k + general.MAX_NUM_TERMINALI_LOGICI].opzioni,0),
                                myLib.general.IsBitSet(_ram.Zone[k + general.MAX_NUM_TERMINALI_LOGICI].opzioni,1),
                                myLib.general.IsBitSet(_ram.Zone[k + general.MAX_NUM_TERMINALI_LOGICI].opzioni,2),
                                myLib.general.IsBitSet(_ram.Zone[k + general.MAX_NUM_TERMINALI_LOGICI].opzioni,3),
                                myLib.general.IsBitSet(_ram.Zone[k + general.MAX_NUM_TERMINALI_LOGICI].opzioni,4),

                                myLib.general.IsBitSet(_ram.Zone[k + general.MAX_NUM_TERMINALI_LOGICI].opzioni1,0),
                                myLib.general.IsBitSet(_ram.Zone[k + general.MAX_NUM_TERMINALI_LOGICI].opzioni1,1),
                                myLib.general.IsBitSet(_ram.Zone[k + general.MAX_NUM_TERMINALI_LOGICI].opzioni1,2),
                                myLib.general.IsBitSet(_ram.Zone[k + general.MAX_NUM_TERMINALI_LOGICI].opzioni1,3),
                                myLib.general.IsBitSet(_ram.Zone[k + general.MAX_NUM_TERMINALI_LOGICI].opzioni1,4),

                                k + general.MAX_NUM_TERMINALI_LOGICI});

                        }
                        

                    }
                }
            }
            #endregion

            #region 96

            // Uses the same procedure, but each row carries ten Aree bits (0 to 9) instead of
            // five, making 32 values. Because the values are positional, the option columns and
            // the trailing index sit five places later than in the first two blocks.
            if (_Cliente.Modello == (int)VERS.Modello1050)
            {
                int k;
                object l = "-";
                object m = "-";
                object n = "-";
                for (j = 0; j < general.MAX_NUM_TERMINALI_FISICI; j++)
                {
                    // Uses the same 255 skip and the same mapping from slot j to logical index k
                    // as the other blocks.
                    if (_ram.VettoreTerminaliFisici[j] != 255)
                    {
                        k = _ram.VettoreTerminaliFisici[j];
                        if (((_ram.Terminali[k].tipo_term == 0) | (_ram.Terminali[k].tipo_term == 2)) | (_ram.Terminali[k].tipo_term == 3))
                        {
                            l = "-";
                            m = "-";
                            n = "-";
                            // The durata, sensibilita and impulsi rules are the same as in the
                            // five-area blocks. Only the area part of the row changes.
                            if (TapparellaInerziale(_ram.Terminali[k].livelli_1) == 0)
                            {
                                l = _ram.Zone[k].durata & 127;
                                m = _ram.Zone[k].sensibilita & 127;
                                n = _ram.Zone[k].impulsi;
                                tmp1 = 0;
                                if (myLib.general.IsBitSet(_ram.Zone[k].durata, 7)) tmp1 = 1;
                            }
                            if (TapparellaInerziale(_ram.Terminali[k].livelli_1) == 1)
                            {
                                m = _ram.Zone[k].sensibilita & 127;
                                n = _ram.Zone[k].impulsi;
                                tmp1 = "-";
                            }
                            if (TapparellaInerziale(_ram.Terminali[k].livelli_1) == 2)
                            {
                                l = _ram.Zone[k].durata;
                                m = _ram.Zone[k].sensibilita & 127;
                                n = _ram.Zone[k].impulsi;
                                tmp1 = "-";
                            }
                            // For example, sensibilita 127 gives m = 127 and tmp = 0, while 255
                            // gives m = 127 and tmp = 1.
                            tmp = 0;
                            if (myLib.general.IsBitSet(_ram.Zone[k].sensibilita, 7)) tmp = 1;

                            // Builds 32 values: the same eleven leading cells, ten Aree bits, five
                            // bits each of opzioni and opzioni1, then k. For example, Aree 512
                            // sets only the tenth area column (bit 9).
                            ultraDataSource1.Rows.Add(
                                    new object[]{
                

                                _ram.Descrizioni.logici[k].descrizione,


                                _ram.Descrizioni.fisici[j].descrizione,

                                _ram.Zone[k].tipo_zona ,

                                _ram.Terminali[k].bilanciamento,

                                _ram.Zone[k].cicli,

                                TapparellaInerziale(_ram.Terminali[k].livelli_1) ,

                                l,
                                tmp1,

                                m,
                                tmp,

                                n,

                                myLib.general.IsBitSet16(_ram.Zone[k].Aree,0),
                                myLib.general.IsBitSet16(_ram.Zone[k].Aree,1),
                                myLib.general.IsBitSet16(_ram.Zone[k].Aree,2),
                                myLib.general.IsBitSet16(_ram.Zone[k].Aree,3),
                                myLib.general.IsBitSet16(_ram.Zone[k].Aree,4),
                                myLib.general.IsBitSet16(_ram.Zone[k].Aree,5),
                                myLib.general.IsBitSet16(_ram.Zone[k].Aree,6),
                                myLib.general.IsBitSet16(_ram.Zone[k].Aree,7),
                                myLib.general.IsBitSet16(_ram.Zone[k].Aree,8),
                                myLib.general.IsBitSet16(_ram.Zone[k].Aree,9),


                                myLib.general.IsBitSet(_ram.Zone[k].opzioni,0),
                                myLib.general.IsBitSet(_ram.Zone[k].opzioni,1),
                                myLib.general.IsBitSet(_ram.Zone[k].opzioni,2),
                                myLib.general.IsBitSet(_ram.Zone[k].opzioni,3),
                                myLib.general.IsBitSet(_ram.Zone[k].opzioni,4),

                                myLib.general.IsBitSet(_ram.Zone[k].opzioni1,0),
                                myLib.general.IsBitSet(_ram.Zone[k].opzioni1,1),
                                myLib.general.IsBitSet(_ram.Zone[k].opzioni1,2),
                                myLib.general.IsBitSet(_ram.Zone[k].opzioni1,3),
                                myLib.general.IsBitSet(_ram.Zone[k].opzioni1,4),
                
                                k});

                        }


                        // S5 carico anche gli espansi
                        if (_ram.Terminali[k].tipo_term == 3)
                        {

                            // The extra row for this model also lists ten Aree bits, so it stays
                            // aligned with the 32-value main rows. Every cell that this zone does
                            // not supply is "-".
                            ultraDataSource1.Rows.Add(
                                   new object[]{

                                _ram.Descrizioni.logici[k + general.MAX_NUM_TERMINALI_LOGICI].descrizione,

                                _ram.Descrizioni.fisici[j].descrizione +"D",

                                _ram.Zone[k + general.MAX_NUM_TERMINALI_LOGICI].tipo_zona ,

                                "-",

                                _ram.Zone[k + general.MAX_NUM_TERMINALI_LOGICI].cicli,

                                "-",

                                "-",
                                "-",

                                "-",
                                "-",

                                "-",

                                myLib.general.IsBitSet16(_ram.Zone[k + general.MAX_NUM_TERMINALI_LOGICI].Aree,0),
                                myLib.general.IsBitSet16(_ram.Zone[k + general.MAX_NUM_TERMINALI_LOGICI].Aree,1),
                                myLib.general.IsBitSet16(_ram.Zone[k + general.MAX_NUM_TERMINALI_LOGICI].Aree,2),
                                myLib.general.IsBitSet16(_ram.Zone[k + general.MAX_NUM_TERMINALI_LOGICI].Aree,3),
                                myLib.general.IsBitSet16(_ram.Zone[k + general.MAX_NUM_TERMINALI_LOGICI].Aree,4),
                                myLib.general.IsBitSet16(_ram.Zone[k + general.MAX_NUM_TERMINALI_LOGICI].Aree,5),
                                myLib.general.IsBitSet16(_ram.Zone[k + general.MAX_NUM_TERMINALI_LOGICI].Aree,6),
                                myLib.general.IsBitSet16(_ram.Zone[k + general.MAX_NUM_TERMINALI_LOGICI].Aree,7),
                                myLib.general.IsBitSet16(_ram.Zone[k + general.MAX_NUM_TERMINALI_LOGICI].Aree,8),
                                myLib.general.IsBitSet16(_ram.Zone[k + general.MAX_NUM_TERMINALI_LOGICI].Aree,9),


                                myLib.general.IsBitSet(_ram.Zone[k + general.MAX_NUM_TERMINALI_LOGICI].opzioni,0),
                                myLib.general.IsBitSet(_ram.Zone[k + general.MAX_NUM_TERMINALI_LOGICI].opzioni,1),
                                myLib.general.IsBitSet(_ram.Zone[k + general.MAX_NUM_TERMINALI_LOGICI].opzioni,2),
                                myLib.general.IsBitSet(_ram.Zone[k + general.MAX_NUM_TERMINALI_LOGICI].opzioni,3),
                                myLib.general.IsBitSet(_ram.Zone[k + general.MAX_NUM_TERMINALI_LOGICI].opzioni,4),

                                myLib.general.IsBitSet(_ram.Zone[k + general.MAX_NUM_TERMINALI_LOGICI].opzioni1,0),
                                myLib.general.IsBitSet(_ram.Zone[k + general.MAX_NUM_TERMINALI_LOGICI].opzioni1,1),
                                myLib.general.IsBitSet(_ram.Zone[k + general.MAX_NUM_TERMINALI_LOGICI].opzioni1,2),
                                myLib.general.IsBitSet(_ram.Zone[k + general.MAX_NUM_TERMINALI_LOGICI].opzioni1,3),
                                myLib.general.IsBitSet(_ram.Zone[k + general.MAX_NUM_TERMINALI_LOGICI].opzioni1,4),

                                k + general.MAX_NUM_TERMINALI_LOGICI});

                        }


                    }
                }
            }
            #endregion

            #region 250

            // Uses the same procedure with fifteen Aree bits (0 to 14), making 37 values per row.
            // Aree is read with IsBitSet16, and bit 15 is never turned into a column.
            if (_Cliente.Modello == (int)VERS.Modello10100)
            {
                int k;
                object l = "-";
                object m = "-";
                object n = "-";
                for (j = 0; j < general.MAX_NUM_TERMINALI_FISICI; j++)
                {
                    // Slots holding 255 are skipped, as in the other blocks.
                    if (_ram.VettoreTerminaliFisici[j] != 255)
                    {
                        k = _ram.VettoreTerminaliFisici[j];
                        if (((_ram.Terminali[k].tipo_term == 0) | (_ram.Terminali[k].tipo_term == 2)) | (_ram.Terminali[k].tipo_term == 3))
                        {
                            l = "-";
                            m = "-";
                            n = "-";
                            // Applies the same three TapparellaInerziale cases as before. For
                            // example, result 1 with sensibilita 140 and impulsi 3 shows "-", "-",
                            // 12 and 3 in the durata, durata flag, sensibilita and impulsi cells.
                            if (TapparellaInerziale(_ram.Terminali[k].livelli_1) == 0)
                            {
                                l = _ram.Zone[k].durata & 127;
                                m = _ram.Zone[k].sensibilita & 127;
                                n = _ram.Zone[k].impulsi;
                                tmp1 = 0;
                                if (myLib.general.IsBitSet(_ram.Zone[k].durata, 7)) tmp1 = 1;
                            }
                            if (TapparellaInerziale(_ram.Terminali[k].livelli_1) == 1)
                            {
                                m = _ram.Zone[k].sensibilita & 127;
                                n = _ram.Zone[k].impulsi;
                                tmp1 = "-";
                            }
                            if (TapparellaInerziale(_ram.Terminali[k].livelli_1) == 2)
                            {
                                l = _ram.Zone[k].durata;
                                m = _ram.Zone[k].sensibilita & 127;
                                n = _ram.Zone[k].impulsi;
                                tmp1 = "-";
                            }
                            tmp = 0;
                            // Bit 7 of sensibilita becomes the 0 or 1 in the flag column that
                            // follows the sensibilita cell.
                            if (myLib.general.IsBitSet(_ram.Zone[k].sensibilita, 7)) tmp = 1;

                            // Builds 37 values: eleven leading cells, fifteen Aree bits, five bits
                            // each of opzioni and opzioni1, and k last. For example, Aree 16384
                            // sets only the fifteenth area column (bit 14).
                            ultraDataSource1.Rows.Add(
                                    new object[]{
                

                                _ram.Descrizioni.logici[k].descrizione,


                                _ram.Descrizioni.fisici[j].descrizione,

                                _ram.Zone[k].tipo_zona ,

                                _ram.Terminali[k].bilanciamento,

                                _ram.Zone[k].cicli,

                                TapparellaInerziale(_ram.Terminali[k].livelli_1) ,

                                
                                l,
                                tmp1,

                                m,
                                tmp,

                                n,

                                myLib.general.IsBitSet16(_ram.Zone[k].Aree,0),
                                myLib.general.IsBitSet16(_ram.Zone[k].Aree,1),
                                myLib.general.IsBitSet16(_ram.Zone[k].Aree,2),
                                myLib.general.IsBitSet16(_ram.Zone[k].Aree,3),
                                myLib.general.IsBitSet16(_ram.Zone[k].Aree,4),
                                myLib.general.IsBitSet16(_ram.Zone[k].Aree,5),
                                myLib.general.IsBitSet16(_ram.Zone[k].Aree,6),
                                myLib.general.IsBitSet16(_ram.Zone[k].Aree,7),
                                myLib.general.IsBitSet16(_ram.Zone[k].Aree,8),
                                myLib.general.IsBitSet16(_ram.Zone[k].Aree,9),
                                myLib.general.IsBitSet16(_ram.Zone[k].Aree,10),
                                myLib.general.IsBitSet16(_ram.Zone[k].Aree,11),
                                myLib.general.IsBitSet16(_ram.Zone[k].Aree,12),
                                myLib.general.IsBitSet16(_ram.Zone[k].Aree,13),
                                myLib.general.IsBitSet16(_ram.Zone[k].Aree,14),

                                myLib.general.IsBitSet(_ram.Zone[k].opzioni,0),
                                myLib.general.IsBitSet(_ram.Zone[k].opzioni,1),
                                myLib.general.IsBitSet(_ram.Zone[k].opzioni,2),
                                myLib.general.IsBitSet(_ram.Zone[k].opzioni,3),
                                myLib.general.IsBitSet(_ram.Zone[k].opzioni,4),

                                myLib.general.IsBitSet(_ram.Zone[k].opzioni1,0),
                                myLib.general.IsBitSet(_ram.Zone[k].opzioni1,1),
                                myLib.general.IsBitSet(_ram.Zone[k].opzioni1,2),
                                myLib.general.IsBitSet(_ram.Zone[k].opzioni1,3),
                                myLib.general.IsBitSet(_ram.Zone[k].opzioni1,4),
                
                                k});
                        }


                        // Uses the same test as in the other blocks. A tipo_term 3 terminal
                        // already got its main row above and now also gets the row for the zone at
                        // the offset index.
                        if (_ram.Terminali[k].tipo_term == 3)
                        {

                            // Builds 37 values matching the main row, with fifteen Aree bits of
                            // the offset zone, "-" in the unused cells, and the offset index as
                            // the last value.
                            ultraDataSource1.Rows.Add(
                                   new object[]{

                                _ram.Descrizioni.logici[k + general.MAX_NUM_TERMINALI_LOGICI].descrizione,

                                _ram.Descrizioni.fisici[j].descrizione +"D",

                                _ram.Zone[k + general.MAX_NUM_TERMINALI_LOGICI].tipo_zona ,

                                "-",

                                _ram.Zone[k + general.MAX_NUM_TERMINALI_LOGICI].cicli,

                                "-",

                                "-",
                                "-",

                                "-",
                                "-",

                                "-",

                                myLib.general.IsBitSet16(_ram.Zone[k + general.MAX_NUM_TERMINALI_LOGICI].Aree,0),
                                myLib.general.IsBitSet16(_ram.Zone[k + general.MAX_NUM_TERMINALI_LOGICI].Aree,1),
                                myLib.general.IsBitSet16(_ram.Zone[k + general.MAX_NUM_TERMINALI_LOGICI].Aree,2),
                                myLib.general.IsBitSet16(_ram.Zone[k + general.MAX_NUM_TERMINALI_LOGICI].Aree,3),
                                myLib.general.IsBitSet16(_ram.Zone[k + general.MAX_NUM_TERMINALI_LOGICI].Aree,4),
                                myLib.general.IsBitSet16(_ram.Zone[k + general.MAX_NUM_TERMINALI_LOGICI].Aree,5),
                                myLib.general.IsBitSet16(_ram.Zone[k + general.MAX_NUM_TERMINALI_LOGICI].Aree,6),
                                myLib.general.IsBitSet16(_ram.Zone[k + general.MAX_NUM_TERMINALI_LOGICI].Aree,7),
                                myLib.general.IsBitSet16(_ram.Zone[k + general.MAX_NUM_TERMINALI_LOGICI].Aree,8),
                                myLib.general.IsBitSet16(_ram.Zone[k + general.MAX_NUM_TERMINALI_LOGICI].Aree,9),
                                myLib.general.IsBitSet16(_ram.Zone[k + general.MAX_NUM_TERMINALI_LOGICI].Aree,10),
                                myLib.general.IsBitSet16(_ram.Zone[k + general.MAX_NUM_TERMINALI_LOGICI].Aree,11),
                                myLib.general.IsBitSet16(_ram.Zone[k + general.MAX_NUM_TERMINALI_LOGICI].Aree,12),
                                myLib.general.IsBitSet16(_ram.Zone[k + general.MAX_NUM_TERMINALI_LOGICI].Aree,13),
                                myLib.general.IsBitSet16(_ram.Zone[k + general.MAX_NUM_TERMINALI_LOGICI].Aree,14),

                                myLib.general.IsBitSet(_ram.Zone[k + general.MAX_NUM_TERMINALI_LOGICI].opzioni,0),
                                myLib.general.IsBitSet(_ram.Zone[k + general.MAX_NUM_TERMINALI_LOGICI].opzioni,1),
                                myLib.general.IsBitSet(_ram.Zone[k + general.MAX_NUM_TERMINALI_LOGICI].opzioni,2),
                                myLib.general.IsBitSet(_ram.Zone[k + general.MAX_NUM_TERMINALI_LOGICI].opzioni,3),
                                myLib.general.IsBitSet(_ram.Zone[k + general.MAX_NUM_TERMINALI_LOGICI].opzioni,4),

                                myLib.general.IsBitSet(_ram.Zone[k + general.MAX_NUM_TERMINALI_LOGICI].opzioni1,0),
                                myLib.general.IsBitSet(_ram.Zone[k + general.MAX_NUM_TERMINALI_LOGICI].opzioni1,1),
                                myLib.general.IsBitSet(_ram.Zone[k + general.MAX_NUM_TERMINALI_LOGICI].opzioni1,2),
                                myLib.general.IsBitSet(_ram.Zone[k + general.MAX_NUM_TERMINALI_LOGICI].opzioni1,3),
                                myLib.general.IsBitSet(_ram.Zone[k + general.MAX_NUM_TERMINALI_LOGICI].opzioni1,4),

                                k + general.MAX_NUM_TERMINALI_LOGICI});

                        }

                    }
                }
            }
            #endregion
        


        }
        #endregion

        #endregion
    }
}
