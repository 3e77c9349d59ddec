/*
 * Fills the zone summary grid's data source, ultraDataSource1, from the in-memory panel image
 * _ram. It adds rows for each configured physical terminal and picks one of four near-identical
 * blocks by _Cliente.Modello. Each block walks the physical slots, maps each one through
 * VettoreTerminaliFisici to a logical index, and reads that index's Terminali, Zone and
 * Descrizioni entries. TapparellaInerziale on the terminal's livelli_1 decides which of delay,
 * NC/NO, sensitivity and pulses get numbers and which keep the "-" placeholder. The blocks differ
 * only in how many area bits they add, so the row width depends on the model.
 */
using System;
using System.Windows.Forms;

using Infragistics.Win.UltraWinTabControl;
using Infragistics.Win.UltraWinDataSource;
using Infragistics.Win.UltraWinEditors;
using Infragistics.Win.UltraWinGrid;
using Infragistics.Win;
using Infragistics.Win.Misc;

using FirebirdSql.Data.FirebirdClient;

namespace Centrale7
{
    public partial class riepilogo_generico : Form
    {
        /// <summary>
        /// Rebuilds ultraDataSource1 for the current model. Each model block runs only when Modello
        /// equals its constant. If Modello matches none of the four constants tested below, no
        /// block runs and the source is left empty after the clear. Rows are appended in physical
        /// slot order. A type 3 terminal puts its menu row right after its main row.
        /// </summary>
        private void StructToFormZone40()
        {
            // Holds bit 7 of sensibilita as 0 or 1 for the sensitivity flag column. It is declared
            // once for the whole method but set again before every main row, so no earlier row's
            // value reaches a later one.
            byte flagSensibilita = 0;
            // Holds the NC/NO column value: 0 or 1 in mode 0, "-" in modes 1 and 2. It is dynamic
            // so one variable can carry either a number or the dash string. It is declared once
            // for the whole method, outside every loop and every model block, and it is not reset
            // at the start of each slot.
            dynamic ncNo = 0;
            /*----serve per cancellare le vecchi n.v. ----------*/
            ultraDataSource1.Rows.Clear();
            /*--------------------------------------------------*/

            if (_Cliente.Modello == (byte)CTIPO.CTIPO_SP48)
            {
                // Index into Terminali, Zone and Descrizioni.logici for the current physical slot,
                // copied from VettoreTerminaliFisici.
                int logico;
                // dynamic lets each cell hold either a number or the "-" placeholder. The grid
                // receives whatever runtime type was last assigned: an int after masking with
                // 0x7f, or the raw field type where no mask is applied.
                dynamic DelayTime = "-", Sensivity = "-", Impulse = "-";
                short I;

                for (I = 0; I < general.MAX_NUM_TERMINALI_FISICI; I++)
                {
                    // The display values are reset at the top of each pass, so numbers read for
                    // one terminal cannot appear in the next terminal's row.
                    logico = 0;
                    DelayTime = "-";
                    Sensivity = "-";
                    Impulse = "-";
                    // A slot holding 255 has no logical terminal and gives no row at all. Any
                    // other value is used directly as the logical index, so it must be below the
                    // length of Terminali, Zone and Descrizioni.logici.
                    if (_ram.VettoreTerminaliFisici[I] != 255)
                    {
                        // Several physical slots mapping to the same logical index would each
                        // produce a row with the same Zone data and the same final index value.
                        logico = _ram.VettoreTerminaliFisici[I];
                        // Only terminal types 0, 2 and 3 get a main row, and any other type is
                        // skipped. Type 3 also gets the menu row added after this block. That row
                        // reads index logico + MAX_NUM_TERMINALI_LOGICI, which must also fall
                        // inside Zone and Descrizioni.logici.
                        if ((_ram.Terminali[logico].tipo_term == 0) || (_ram.Terminali[logico].tipo_term == 2) || (_ram.Terminali[logico].tipo_term == 3))
                        {
                            // A column shows "-" unless the branch for the terminal's mode fills
                            // it. If TapparellaInerziale returns none of 0, 1 or 2, delay,
                            // sensitivity and pulses all stay as dashes.
                            DelayTime = "-";
                            Sensivity = "-";
                            Impulse = "-";
                            /*-------------non tapparella inerziale----------------*/
                            if (TapparellaInerziale(_ram.Terminali[logico].livelli_1) == 0)
                            {
                                // Mode 0 strips bit 7 from durata, because that bit carries the
                                // NC/NO choice read below. For example, durata 0x85 (133) gives a
                                // delay of 5 and NO. Convert.ToByte throws if the stored value
                                // does not fit in 0-255, and & promotes the result to int.
                                DelayTime = (Convert.ToByte(_ram.Zone[logico].durata) & 0x7f);
                                // Bit 7 of sensibilita is exported as its own flag column, so only
                                // the low 7 bits are shown here. For example, 0x8A (138) shows as
                                // 10, and the flag column gets 1.
                                Sensivity = (Convert.ToByte(_ram.Zone[logico].sensibilita) & 0x7f);
                                // Pulses are copied as stored, with no mask, in every mode that
                                // shows them.
                                Impulse = _ram.Zone[logico].impulsi;
                                ncNo = 0;//NC
                                // Bit 7 of durata set means NO (1), and clear means NC (0). This
                                // is the same bit removed from the delay value above, so durata
                                // 0x05 gives delay 5 and NC.
                                if (myLib.general.IsBitSet(_ram.Zone[logico].durata, 7)) ncNo = 1; //NO
                            }
                            /*-------------tapparella inerziale----------------*/
                            if (TapparellaInerziale(_ram.Terminali[logico].livelli_1) == 1)
                            {
                                // Mode 1 shows sensitivity and pulses but no delay, so DelayTime
                                // keeps the dash set at the top of this branch.
                                Sensivity = (Convert.ToByte(_ram.Zone[logico].sensibilita) & 0x7f);
                                Impulse = _ram.Zone[logico].impulsi;
                                // This mode has no NC/NO setting, so the NC/NO cell shows "-".
                                ncNo = "-";
                            }

                            /*-------------tapparella inerziale 2000----------------*/
                            if (TapparellaInerziale(_ram.Terminali[logico].livelli_1) == 2)
                            {
                                // Mode 2 takes durata whole, with bit 7 included, and gets no
                                // NC/NO from it. Durata 0x85 shows here as 133, not as 5 as it
                                // would in mode 0.
                                DelayTime = _ram.Zone[logico].durata;
                                Sensivity = (Convert.ToByte(_ram.Zone[logico].sensibilita) & 0x7f);
                                Impulse = _ram.Zone[logico].impulsi;
                                // Sensitivity is still masked to 7 bits in this mode, because its
                                // bit 7 always goes to the separate flag column.
                                ncNo = "-";
                            }

                            // The flag is read for every main row whatever the mode, so the flag
                            // column always holds 0 or 1 on a main row. On a menu row it holds
                            // "-".
                            flagSensibilita = 0;
                            // For example, sensibilita 0x8A sets the flag to 1, while the
                            // sensitivity cell shows 10 in any of modes 0, 1 or 2.
                            if (myLib.general.IsBitSet(_ram.Zone[logico].sensibilita, 7)) flagSensibilita = 1;

                            // Rows.Add maps values by position, so this order must match the
                            // column order of the data source band. Because the column count
                            // changes with the model, any column added or moved must be mirrored
                            // in all four blocks. The columns are: logical name, physical name,
                            // zone type, balance, cycles, shutter mode, delay, NC/NO, sensitivity,
                            // sensitivity flag, pulses, then the area bits, then opzioni bits 0-4
                            // and opzioni1 bits 0-6. Bits 5-7 of opzioni and bit 7 of opzioni1 are
                            // never shown. The last value is the logical index, which ties the row
                            // back to its Zone entry. The menu row added next for type 3 reads the
                            // second block of Zone and Descrizioni.logici at logico +
                            // MAX_NUM_TERMINALI_LOGICI and appends "D" to the physical name. It
                            // puts "-" in the balance, mode, delay, NC/NO, sensitivity, flag and
                            // pulse columns, and stores the offset index as its last value.
                            this.ultraDataSource1.Rows.Add(
            _ram.Descrizioni.logici[logico].descrizione,
            _ram.Descrizioni.fisici[I].descrizione,
            _ram.Zone[logico].tipo_zona,
            _ram.Terminali[logico].bilanciamento,
            _ram.Zone[logico].cicli,
            TapparellaInerziale(_ram.Terminali[logico].livelli_1),
            DelayTime,
            ncNo,
            Sensivity,
            flagSensibilita,
            Impulse,
            myLib.general.IsBitSet16(_ram.Zone[logico].Aree, 0),
            myLib.general.IsBitSet16(_ram.Zone[logico].Aree, 1),
            myLib.general.IsBitSet16(_ram.Zone[logico].Aree, 2),
            myLib.general.IsBitSet16(_ram.Zone[logico].Aree, 3),
            myLib.general.IsBitSet16(_ram.Zone[logico].Aree, 4),

            myLib.general.IsBitSet(_ram.Zone[logico].opzioni, 0),
            myLib.general.IsBitSet(_ram.Zone[logico].opzioni, 1),
            myLib.general.IsBitSet(_ram.Zone[logico].opzioni, 2),
            myLib.general.IsBitSet(_ram.Zone[logico].opzioni, 3),
            myLib.general.IsBitSet(_ram.Zone[logico].opzioni, 4),

            myLib.general.IsBitSet(_ram.Zone[logico].opzioni1, 0),
            myLib.general.IsBitSet(_ram.Zone[logico].opzioni1, 1),
            myLib.general.IsBitSet(_ram.Zone[logico].opzioni1, 2),
            myLib.general.IsBitSet(_ram.Zone[logico].opzioni1, 3),
            myLib.general.IsBitSet(_ram.Zone[logico].opzioni1, 4),
            myLib.general.IsBitSet(_ram.Zone[logico].opzioni1, 5),
            myLib.general.IsBitSet(_ram.Zone[logico].opzioni1, 6),
            logico
            );
                        }
                        /*---------INSERISCO dupla come MENU--------------*/
                        if (_ram.Terminali[logico].tipo_term == 3)
                        {
                            //MENU
                            this.ultraDataSource1.Rows.Add(
            _ram.Descrizioni.logici[logico + general.MAX_NUM_TERMINALI_LOGICI].descrizione,
            _ram.Descrizioni.fisici[I].descrizione + "D",
            _ram.Zone[logico + general.MAX_NUM_TERMINALI_LOGICI].tipo_zona,
            "-",
            _ram.Zone[logico + general.MAX_NUM_TERMINALI_LOGICI].cicli,
            "-",
            "-",
            "-",
            "-",
            "-",
            "-",
            myLib.general.IsBitSet16(_ram.Zone[logico + general.MAX_NUM_TERMINALI_LOGICI].Aree, 0),
            myLib.general.IsBitSet16(_ram.Zone[logico + general.MAX_NUM_TERMINALI_LOGICI].Aree, 1),
            myLib.general.IsBitSet16(_ram.Zone[logico + general.MAX_NUM_TERMINALI_LOGICI].Aree, 2),
            myLib.general.IsBitSet16(_ram.Zone[logico + general.MAX_NUM_TERMINALI_LOGICI].Aree, 3),
            myLib.general.IsBitSet16(_ram.Zone[logico + general.MAX_NUM_TERMINALI_LOGICI].Aree, 4),

            myLib.general.IsBitSet(_ram.Zone[logico + general.MAX_NUM_TERMINALI_LOGICI].opzioni, 0),
            myLib.general.IsBitSet(_ram.Zone[logico + general.MAX_NUM_TERMINALI_LOGICI].opzioni, 1),
            myLib.general.IsBitSet(_ram.Zone[logico + general.MAX_NUM_TERMINALI_LOGICI].opzioni, 2),
            myLib.general.IsBitSet(_ram.Zone[logico + general.MAX_NUM_TERMINALI_LOGICI].opzioni, 3),
            myLib.general.IsBitSet(_ram.Zone[logico + general.MAX_NUM_TERMINALI_LOGICI].opzioni, 4),

            myLib.general.IsBitSet(_ram.Zone[logico + general.MAX_NUM_TERMINALI_LOGICI].opzioni1, 0),
            myLib.general.IsBitSet(_ram.Zone[logico + general.MAX_NUM_TERMINALI_LOGICI].opzioni1, 1),
            myLib.general.IsBitSet(_ram.Zone[logico + general.MAX_NUM_TERMINALI_LOGICI].opzioni1, 2),
            myLib.general.IsBitSet(_ram.Zone[logico + general.MAX_NUM_TERMINALI_LOGICI].opzioni1, 3),
            myLib.general.IsBitSet(_ram.Zone[logico + general.MAX_NUM_TERMINALI_LOGICI].opzioni1, 4),
            myLib.general.IsBitSet(_ram.Zone[logico + general.MAX_NUM_TERMINALI_LOGICI].opzioni1, 5),
            myLib.general.IsBitSet(_ram.Zone[logico + general.MAX_NUM_TERMINALI_LOGICI].opzioni1, 6),
            logico + general.MAX_NUM_TERMINALI_LOGICI
            );
                        }
                    }
                }
            }

            // Same steps as the SP48 block, with the same 29 values per row: 11 fixed columns,
            // area bits 0-4, opzioni bits 0-4, opzioni1 bits 0-6 and the logical index. A column
            // change here must be matched in the SP48 block.
            if (_Cliente.Modello == (byte)CTIPO.CTIPO_IPZERO320)
            {
                // Local to this block: each model block declares its own logico, display values
                // and loop counter.
                int logico;
                dynamic DelayTime = "-", Sensivity = "-", Impulse = "-";
                short I;

                // Walks all physical slots, just as the SP48 block does, so the row order is the
                // same for both models.
                for (I = 0; I < general.MAX_NUM_TERMINALI_FISICI; I++)
                {
                    logico = 0;
                    DelayTime = "-";
                    Sensivity = "-";
                    Impulse = "-";
                    // A slot holding 255 gives no row. Any other value becomes the logical index
                    // and must be in range for Terminali, Zone and Descrizioni.logici.
                    if (_ram.VettoreTerminaliFisici[I] != 255)
                    {
                        logico = _ram.VettoreTerminaliFisici[I];
                        // Types 0, 2 and 3 get a main row. Type 3 also gets a menu row built from
                        // the Zone entry at logico + MAX_NUM_TERMINALI_LOGICI, with "D" added to
                        // the physical name.
                        if ((_ram.Terminali[logico].tipo_term == 0) || (_ram.Terminali[logico].tipo_term == 2) || (_ram.Terminali[logico].tipo_term == 3))
                        {
                            DelayTime = "-";
                            Sensivity = "-";
                            Impulse = "-";
                            /*-------------non tapparella inerziale----------------*/
                            if (TapparellaInerziale(_ram.Terminali[logico].livelli_1) == 0)
                            {
                                // Mode 0 shows the low 7 bits of durata as the delay and reads bit
                                // 7 as NC/NO below. For example, 0x85 gives 5 and NO.
                                DelayTime = (Convert.ToByte(_ram.Zone[logico].durata) & 0x7f);
                                Sensivity = (Convert.ToByte(_ram.Zone[logico].sensibilita) & 0x7f);
                                Impulse = _ram.Zone[logico].impulsi;
                                ncNo = 0; //NC
                                if (myLib.general.IsBitSet(_ram.Zone[logico].durata, 7)) ncNo = 1; //NO
                            }
                            /*-------------tapparella inerziale----------------*/
                            if (TapparellaInerziale(_ram.Terminali[logico].livelli_1) == 1)
                            {
                                // Mode 1 has no delay value, so DelayTime keeps its dash.
                                Sensivity = (Convert.ToByte(_ram.Zone[logico].sensibilita) & 0x7f);
                                Impulse = _ram.Zone[logico].impulsi;
                                ncNo = "-";
                            }

                            /*-------------tapparella inerziale 2000----------------*/
                            if (TapparellaInerziale(_ram.Terminali[logico].livelli_1) == 2)
                            {
                                // Mode 2 takes durata unmasked, as in every block, so bit 7 is
                                // part of the shown number here.
                                DelayTime = _ram.Zone[logico].durata;
                                Sensivity = (Convert.ToByte(_ram.Zone[logico].sensibilita) & 0x7f);
                                Impulse = _ram.Zone[logico].impulsi;
                                ncNo = "-";
                            }

                            // Reset before each main row, then set to 1 when bit 7 of sensibilita
                            // is on.
                            flagSensibilita = 0;
                            if (myLib.general.IsBitSet(_ram.Zone[logico].sensibilita, 7)) flagSensibilita = 1;

                            // Same 29 values in the same order as the SP48 row, since this model
                            // also shows area bits 0-4. The column list is described at the SP48
                            // row.
                            this.ultraDataSource1.Rows.Add(
            _ram.Descrizioni.logici[logico].descrizione,
            _ram.Descrizioni.fisici[I].descrizione,
            _ram.Zone[logico].tipo_zona,
            _ram.Terminali[logico].bilanciamento,
            _ram.Zone[logico].cicli,
            TapparellaInerziale(_ram.Terminali[logico].livelli_1),
            DelayTime,
            ncNo,
            Sensivity,
            flagSensibilita,
            Impulse,
            myLib.general.IsBitSet16(_ram.Zone[logico].Aree, 0),
            myLib.general.IsBitSet16(_ram.Zone[logico].Aree, 1),
            myLib.general.IsBitSet16(_ram.Zone[logico].Aree, 2),
            myLib.general.IsBitSet16(_ram.Zone[logico].Aree, 3),
            myLib.general.IsBitSet16(_ram.Zone[logico].Aree, 4),

            myLib.general.IsBitSet(_ram.Zone[logico].opzioni, 0),
            myLib.general.IsBitSet(_ram.Zone[logico].opzioni, 1),
            myLib.general.IsBitSet(_ram.Zone[logico].opzioni, 2),
            myLib.general.IsBitSet(_ram.Zone[logico].opzioni, 3),
            myLib.general.IsBitSet(_ram.Zone[logico].opzioni, 4),

            myLib.general.IsBitSet(_ram.Zone[logico].opzioni1, 0),
            myLib.general.IsBitSet(_ram.Zone[logico].opzioni1, 1),
            myLib.general.IsBitSet(_ram.Zone[logico].opzioni1, 2),
            myLib.general.IsBitSet(_ram.Zone[logico].opzioni1, 3),
            myLib.general.IsBitSet(_ram.Zone[logico].opzioni1, 4),
            myLib.general.IsBitSet(_ram.Zone[logico].opzioni1, 5),
            myLib.general.IsBitSet(_ram.Zone[logico].opzioni1, 6),
            logico
            );
                        }
                        /*---------INSERISCO dupla come MENU--------------*/
                        if (_ram.Terminali[logico].tipo_term == 3)
                        {
                            //MENU
                            this.ultraDataSource1.Rows.Add(
            _ram.Descrizioni.logici[logico + general.MAX_NUM_TERMINALI_LOGICI].descrizione,
            _ram.Descrizioni.fisici[I].descrizione + "D",
            _ram.Zone[logico + general.MAX_NUM_TERMINALI_LOGICI].tipo_zona,
            "-",
            _ram.Zone[logico + general.MAX_NUM_TERMINALI_LOGICI].cicli,
            "-",
            "-",
            "-",
            "-",
            "-",
            "-",
            myLib.general.IsBitSet16(_ram.Zone[logico + general.MAX_NUM_TERMINALI_LOGICI].Aree, 0),
            myLib.general.IsBitSet16(_ram.Zone[logico + general.MAX_NUM_TERMINALI_LOGICI].Aree, 1),
            myLib.general.IsBitSet16(_ram.Zone[logico + general.MAX_NUM_TERMINALI_LOGICI].Aree, 2),
            myLib.general.IsBitSet16(_ram.Zone[logico + general.MAX_NUM_TERMINALI_LOGICI].Aree, 3),
            myLib.general.IsBitSet16(_ram.Zone[logico + general.MAX_NUM_TERMINALI_LOGICI].Aree, 4),

            myLib.general.IsBitSet(_ram.Zone[logico + general.MAX_NUM_TERMINALI_LOGICI].opzioni, 0),
            myLib.general.IsBitSet(_ram.Zone[logico + general.MAX_NUM_TERMINALI_LOGICI].opzioni, 1),
            myLib.general.IsBitSet(_ram.Zone[logico + general.MAX_NUM_TERMINALI_LOGICI].opzioni, 2),
            myLib.general.IsBitSet(_ram.Zone[logico + general.MAX_NUM_TERMINALI_LOGICI].opzioni, 3),
            myLib.general.IsBitSet(_ram.Zone[logico + general.MAX_NUM_TERMINALI_LOGICI].opzioni, 4),

            myLib.general.IsBitSet(_ram.Zone[logico + general.MAX_NUM_TERMINALI_LOGICI].opzioni1, 0),
            myLib.general.IsBitSet(_ram.Zone[logico + general.MAX_NUM_TERMINALI_LOGICI].opzioni1, 1),
            myLib.general.IsBitSet(_ram.Zone[logico + general.MAX_NUM_TERMINALI_LOGICI].opzioni1, 2),
            myLib.general.IsBitSet(_ram.Zone[logico + general.MAX_NUM_TERMINALI_LOGICI].opzioni1, 3),
            myLib.general.IsBitSet(_ram.Zone[logico + general.MAX_NUM_TERMINALI_LOGICI].opzioni1, 4),
            myLib.general.IsBitSet(_ram.Zone[logico + general.MAX_NUM_TERMINALI_LOGICI].opzioni1, 5),
            myLib.general.IsBitSet(_ram.Zone[logico + general.MAX_NUM_TERMINALI_LOGICI].opzioni1, 6),
            logico + general.MAX_NUM_TERMINALI_LOGICI
            );
                        }
                    }
                }
            }

            // Same flow as the blocks above, but every row, main or menu, carries area bits 0-9.
            // The band for this model therefore needs 34 columns, five more than for SP48 and
            // IPZERO320.
            if (_Cliente.Modello == (byte)CTIPO.CTIPO_IPZERO640)
            {
                int logico;
                dynamic DelayTime = "-", Sensivity = "-", Impulse = "-";
                short I;

                // Walks all physical slots in order, as in the other blocks.
                for (I = 0; I < general.MAX_NUM_TERMINALI_FISICI; I++)
                {
                    logico = 0;
                    DelayTime = "-";
                    Sensivity = "-";
                    Impulse = "-";
                    // A slot holding 255 gives no row. Any other value is taken as the logical
                    // index with no range check here.
                    if (_ram.VettoreTerminaliFisici[I] != 255)
                    {
                        logico = _ram.VettoreTerminaliFisici[I];
                        // Types 0, 2 and 3 get a main row, and type 3 also gets the offset menu
                        // row after this block.
                        if ((_ram.Terminali[logico].tipo_term == 0) || (_ram.Terminali[logico].tipo_term == 2) || (_ram.Terminali[logico].tipo_term == 3))
                        {
                            DelayTime = "-";
                            Sensivity = "-";
                            Impulse = "-";
                            /*-------------non tapparella inerziale----------------*/
                            if (TapparellaInerziale(_ram.Terminali[logico].livelli_1) == 0)
                            {
                                // Low 7 bits of durata are shown as the delay, and bit 7 becomes
                                // NC/NO below.
                                DelayTime = (Convert.ToByte(_ram.Zone[logico].durata) & 0x7f);
                                Sensivity = (Convert.ToByte(_ram.Zone[logico].sensibilita) & 0x7f);
                                Impulse = _ram.Zone[logico].impulsi;
                                ncNo = 0; //NC
                                if (myLib.general.IsBitSet(_ram.Zone[logico].durata, 7)) ncNo = 1; //NO
                            }
                            /*-------------tapparella inerziale----------------*/
                            if (TapparellaInerziale(_ram.Terminali[logico].livelli_1) == 1)
                            {
                                Sensivity = (Convert.ToByte(_ram.Zone[logico].sensibilita) & 0x7f);
                                Impulse = _ram.Zone[logico].impulsi;
                                ncNo = "-";
                            }

                            /*-------------tapparella inerziale 2000----------------*/
                            if (TapparellaInerziale(_ram.Terminali[logico].livelli_1) == 2)
                            {
                                // Mode 2 shows durata whole, bit 7 included.
                                DelayTime = _ram.Zone[logico].durata;
                                Sensivity = (Convert.ToByte(_ram.Zone[logico].sensibilita) & 0x7f);
                                Impulse = _ram.Zone[logico].impulsi;
                                ncNo = "-";
                            }

                            flagSensibilita = 0;
                            // Bit 7 of sensibilita goes to the flag column, whatever the mode.
                            if (myLib.general.IsBitSet(_ram.Zone[logico].sensibilita, 7)) flagSensibilita = 1;

                            // Ten area values follow Impulse here, so each opzioni, opzioni1 and
                            // index value sits five positions later than in the SP48 and IPZERO320
                            // rows. The menu row below uses the same wider layout with dashes in
                            // the same seven columns.
                            this.ultraDataSource1.Rows.Add(
            _ram.Descrizioni.logici[logico].descrizione,
            _ram.Descrizioni.fisici[I].descrizione,
            _ram.Zone[logico].tipo_zona,
            _ram.Terminali[logico].bilanciamento,
            _ram.Zone[logico].cicli,
            TapparellaInerziale(_ram.Terminali[logico].livelli_1),
            DelayTime,
            ncNo,
            Sensivity,
            flagSensibilita,
            Impulse,

            myLib.general.IsBitSet16(_ram.Zone[logico].Aree, 0),
            myLib.general.IsBitSet16(_ram.Zone[logico].Aree, 1),
            myLib.general.IsBitSet16(_ram.Zone[logico].Aree, 2),
            myLib.general.IsBitSet16(_ram.Zone[logico].Aree, 3),
            myLib.general.IsBitSet16(_ram.Zone[logico].Aree, 4),
            myLib.general.IsBitSet16(_ram.Zone[logico].Aree, 5),
            myLib.general.IsBitSet16(_ram.Zone[logico].Aree, 6),
            myLib.general.IsBitSet16(_ram.Zone[logico].Aree, 7),
            myLib.general.IsBitSet16(_ram.Zone[logico].Aree, 8),
            myLib.general.IsBitSet16(_ram.Zone[logico].Aree, 9),

            myLib.general.IsBitSet(_ram.Zone[logico].opzioni, 0),
            myLib.general.IsBitSet(_ram.Zone[logico].opzioni, 1),
            myLib.general.IsBitSet(_ram.Zone[logico].opzioni, 2),
            myLib.general.IsBitSet(_ram.Zone[logico].opzioni, 3),
            myLib.general.IsBitSet(_ram.Zone[logico].opzioni, 4),

            myLib.general.IsBitSet(_ram.Zone[logico].opzioni1, 0),
            myLib.general.IsBitSet(_ram.Zone[logico].opzioni1, 1),
            myLib.general.IsBitSet(_ram.Zone[logico].opzioni1, 2),
            myLib.general.IsBitSet(_ram.Zone[logico].opzioni1, 3),
            myLib.general.IsBitSet(_ram.Zone[logico].opzioni1, 4),
            myLib.general.IsBitSet(_ram.Zone[logico].opzioni1, 5),
            myLib.general.IsBitSet(_ram.Zone[logico].opzioni1, 6),
            logico
            );
                        }
                        /*---------INSERISCO dupla come MENU--------------*/
                        if (_ram.Terminali[logico].tipo_term == 3)
                        {
                            //MENU
                            this.ultraDataSource1.Rows.Add(
            _ram.Descrizioni.logici[logico + general.MAX_NUM_TERMINALI_LOGICI].descrizione,
            _ram.Descrizioni.fisici[I].descrizione + "D",
            _ram.Zone[logico + general.MAX_NUM_TERMINALI_LOGICI].tipo_zona,
            "-",
            _ram.Zone[logico + general.MAX_NUM_TERMINALI_LOGICI].cicli,
            "-",
            "-",
            "-",
            "-",
            "-",
            "-",

            myLib.general.IsBitSet16(_ram.Zone[logico + general.MAX_NUM_TERMINALI_LOGICI].Aree, 0),
            myLib.general.IsBitSet16(_ram.Zone[logico + general.MAX_NUM_TERMINALI_LOGICI].Aree, 1),
            myLib.general.IsBitSet16(_ram.Zone[logico + general.MAX_NUM_TERMINALI_LOGICI].Aree, 2),
            myLib.general.IsBitSet16(_ram.Zone[logico + general.MAX_NUM_TERMINALI_LOGICI].Aree, 3),
            myLib.general.IsBitSet16(_ram.Zone[logico + general.MAX_NUM_TERMINALI_LOGICI].Aree, 4),
            myLib.general.IsBitSet16(_ram.Zone[logico + general.MAX_NUM_TERMINALI_LOGICI].Aree, 5),
            myLib.general.IsBitSet16(_ram.Zone[logico + general.MAX_NUM_TERMINALI_LOGICI].Aree, 6),
            myLib.general.IsBitSet16(_ram.Zone[logico + general.MAX_NUM_TERMINALI_LOGICI].Aree, 7),
            myLib.general.IsBitSet16(_ram.Zone[logico + general.MAX_NUM_TERMINALI_LOGICI].Aree, 8),
            myLib.general.IsBitSet16(_ram.Zone[logico + general.MAX_NUM_TERMINALI_LOGICI].Aree, 9),

            myLib.general.IsBitSet(_ram.Zone[logico + general.MAX_NUM_TERMINALI_LOGICI].opzioni, 0),
            myLib.general.IsBitSet(_ram.Zone[logico + general.MAX_NUM_TERMINALI_LOGICI].opzioni, 1),
            myLib.general.IsBitSet(_ram.Zone[logico + general.MAX_NUM_TERMINALI_LOGICI].opzioni, 2),
            myLib.general.IsBitSet(_ram.Zone[logico + general.MAX_NUM_TERMINALI_LOGICI].opzioni, 3),
            myLib.general.IsBitSet(_ram.Zone[logico + general.MAX_NUM_TERMINALI_LOGICI].opzioni, 4),

            myLib.general.IsBitSet(_ram.Zone[logico + general.MAX_NUM_TERMINALI_LOGICI].opzioni1, 0),
            myLib.general.IsBitSet(_ram.Zone[logico + general.MAX_NUM_TERMINALI_LOGICI].opzioni1, 1),
            myLib.general.IsBitSet(_ram.Zone[logico + general.MAX_NUM_TERMINALI_LOGICI].opzioni1, 2),
            myLib.general.IsBitSet(_ram.Zone[logico + general.MAX_NUM_TERMINALI_LOGICI].opzioni1, 3),
            myLib.general.IsBitSet(_ram.Zone[logico + general.MAX_NUM_TERMINALI_LOGICI].opzioni1, 4),
            myLib.general.IsBitSet(_ram.Zone[logico + general.MAX_NUM_TERMINALI_LOGICI].opzioni1, 5),
            myLib.general.IsBitSet(_ram.Zone[logico + general.MAX_NUM_TERMINALI_LOGICI].opzioni1, 6),
            logico + general.MAX_NUM_TERMINALI_LOGICI
            );
                        }
                    }
                }
            }

            // Widest layout: area bits 0-14, for 39 values per row, main or menu. Bit 15 of Aree
            // is not read by any block.
            if (_Cliente.Modello == (byte)CTIPO.CTIPO_IPZERO1280)
            {
                int logico;
                // These start at 0 instead of "-", but the loop sets all three to "-" before any
                // use. The rows therefore come out the same as in the other blocks.
                dynamic DelayTime = 0, Sensivity = 0, Impulse = 0;
                short I;

                // Walks all physical slots in order, as in the other blocks.
                for (I = 0; I < general.MAX_NUM_TERMINALI_FISICI; I++)
                {
                    logico = 0;
                    // Replaces the 0 set at declaration, so a mode that fills nothing still shows
                    // dashes.
                    DelayTime = "-";
                    Sensivity = "-";
                    Impulse = "-";
                    // A slot holding 255 gives no row. Any other value is used directly as the
                    // logical index.
                    if (_ram.VettoreTerminaliFisici[I] != 255)
                    {
                        logico = _ram.VettoreTerminaliFisici[I];
                        // Types 0, 2 and 3 get a main row. Type 3 adds a second row from index
                        // logico + MAX_NUM_TERMINALI_LOGICI, which must also be in range.
                        if ((_ram.Terminali[logico].tipo_term == 0) || (_ram.Terminali[logico].tipo_term == 2) || (_ram.Terminali[logico].tipo_term == 3))
                        {
                            DelayTime = "-";
                            Sensivity = "-";
                            Impulse = "-";
                            /*-------------non tapparella inerziale----------------*/
                            if (TapparellaInerziale(_ram.Terminali[logico].livelli_1) == 0)
                            {
                                // Mode 0: the delay is durata & 0x7f and NC/NO comes from bit 7.
                                // For example, 0x85 gives 5 and NO, and 0x05 gives 5 and NC.
                                DelayTime = (Convert.ToByte(_ram.Zone[logico].durata) & 0x7f);
                                Sensivity = (Convert.ToByte(_ram.Zone[logico].sensibilita) & 0x7f);
                                Impulse = _ram.Zone[logico].impulsi;
                                ncNo = 0; //NC
                                if (myLib.general.IsBitSet(_ram.Zone[logico].durata, 7)) ncNo = 1; //NO
                            }
                            /*-------------tapparella inerziale----------------*/
                            if (TapparellaInerziale(_ram.Terminali[logico].livelli_1) == 1)
                            {
                                // Mode 1 shows only sensitivity and pulses, and the delay keeps
                                // its dash.
                                Sensivity = (Convert.ToByte(_ram.Zone[logico].sensibilita) & 0x7f);
                                Impulse = _ram.Zone[logico].impulsi;
                                ncNo = "-";
                            }

                            /*-------------tapparella inerziale 2000----------------*/
                            if (TapparellaInerziale(_ram.Terminali[logico].livelli_1) == 2)
                            {
                                // Mode 2 takes durata unmasked, so 0x85 shows as 133.
                                DelayTime = _ram.Zone[logico].durata;
                                Sensivity = (Convert.ToByte(_ram.Zone[logico].sensibilita) & 0x7f);
                                Impulse = _ram.Zone[logico].impulsi;
                                ncNo = "-";
                            }

                            flagSensibilita = 0;
                            // For example, sensibilita 0x8A gives flag 1 and sensitivity 10.
                            if (myLib.general.IsBitSet(_ram.Zone[logico].sensibilita, 7)) flagSensibilita = 1;

                            // Fifteen area values come between Impulse and the opzioni bits, ten
                            // more than in the SP48 row. The last value is again logico, and the
                            // menu row that follows stores logico + MAX_NUM_TERMINALI_LOGICI
                            // instead.
                            this.ultraDataSource1.Rows.Add(
            _ram.Descrizioni.logici[logico].descrizione,
            _ram.Descrizioni.fisici[I].descrizione,
            _ram.Zone[logico].tipo_zona,
            _ram.Terminali[logico].bilanciamento,
            _ram.Zone[logico].cicli,
            TapparellaInerziale(_ram.Terminali[logico].livelli_1),
            DelayTime,
            ncNo,
            Sensivity,
            flagSensibilita,
            Impulse,

            myLib.general.IsBitSet16(_ram.Zone[logico].Aree, 0),
            myLib.general.IsBitSet16(_ram.Zone[logico].Aree, 1),
            myLib.general.IsBitSet16(_ram.Zone[logico].Aree, 2),
            myLib.general.IsBitSet16(_ram.Zone[logico].Aree, 3),
            myLib.general.IsBitSet16(_ram.Zone[logico].Aree, 4),
            myLib.general.IsBitSet16(_ram.Zone[logico].Aree, 5),
            myLib.general.IsBitSet16(_ram.Zone[logico].Aree, 6),
            myLib.general.IsBitSet16(_ram.Zone[logico].Aree, 7),
            myLib.general.IsBitSet16(_ram.Zone[logico].Aree, 8),
            myLib.general.IsBitSet16(_ram.Zone[logico].Aree, 9),
            myLib.general.IsBitSet16(_ram.Zone[logico].Aree, 10),
            myLib.general.IsBitSet16(_ram.Zone[logico].Aree, 11),
            myLib.general.IsBitSet16(_ram.Zone[logico].Aree, 12),
            myLib.general.IsBitSet16(_ram.Zone[logico].Aree, 13),
            myLib.general.IsBitSet16(_ram.Zone[logico].Aree, 14),

            myLib.general.IsBitSet(_ram.Zone[logico].opzioni, 0),
            myLib.general.IsBitSet(_ram.Zone[logico].opzioni, 1),
            myLib.general.IsBitSet(_ram.Zone[logico].opzioni, 2),
            myLib.general.IsBitSet(_ram.Zone[logico].opzioni, 3),
            myLib.general.IsBitSet(_ram.Zone[logico].opzioni, 4),

            myLib.general.IsBitSet(_ram.Zone[logico].opzioni1, 0),
            myLib.general.IsBitSet(_ram.Zone[logico].opzioni1, 1),
            myLib.general.IsBitSet(_ram.Zone[logico].opzioni1, 2),
            myLib.general.IsBitSet(_ram.Zone[logico].opzioni1, 3),
            myLib.general.IsBitSet(_ram.Zone[logico].opzioni1, 4),
            myLib.general.IsBitSet(_ram.Zone[logico].opzioni1, 5),
            myLib.general.IsBitSet(_ram.Zone[logico].opzioni1, 6),
            logico
            );
                        }
                        /*---------INSERISCO dupla come MENU--------------*/
                        if (_ram.Terminali[logico].tipo_term == 3)
                        {
                            //MENU
                            this.ultraDataSource1.Rows.Add(
            _ram.Descrizioni.logici[logico + general.MAX_NUM_TERMINALI_LOGICI].descrizione,
            _ram.Descrizioni.fisici[I].descrizione + "D",
            _ram.Zone[logico + general.MAX_NUM_TERMINALI_LOGICI].tipo_zona,
            "-",
            _ram.Zone[logico + general.MAX_NUM_TERMINALI_LOGICI].cicli,
            "-",
            "-",
            "-",
            "-",
            "-",
            "-",

            myLib.general.IsBitSet16(_ram.Zone[logico + general.MAX_NUM_TERMINALI_LOGICI].Aree, 0),
            myLib.general.IsBitSet16(_ram.Zone[logico + general.MAX_NUM_TERMINALI_LOGICI].Aree, 1),
            myLib.general.IsBitSet16(_ram.Zone[logico + general.MAX_NUM_TERMINALI_LOGICI].Aree, 2),
            myLib.general.IsBitSet16(_ram.Zone[logico + general.MAX_NUM_TERMINALI_LOGICI].Aree, 3),
            myLib.general.IsBitSet16(_ram.Zone[logico + general.MAX_NUM_TERMINALI_LOGICI].Aree, 4),
            myLib.general.IsBitSet16(_ram.Zone[logico + general.MAX_NUM_TERMINALI_LOGICI].Aree, 5),
            myLib.general.IsBitSet16(_ram.Zone[logico + general.MAX_NUM_TERMINALI_LOGICI].Aree, 6),
            myLib.general.IsBitSet16(_ram.Zone[logico + general.MAX_NUM_TERMINALI_LOGICI].Aree, 7),
            myLib.general.IsBitSet16(_ram.Zone[logico + general.MAX_NUM_TERMINALI_LOGICI].Aree, 8),
            myLib.general.IsBitSet16(_ram.Zone[logico + general.MAX_NUM_TERMINALI_LOGICI].Aree, 9),
            myLib.general.IsBitSet16(_ram.Zone[logico + general.MAX_NUM_TERMINALI_LOGICI].Aree, 10),
            myLib.general.IsBitSet16(_ram.Zone[logico + general.MAX_NUM_TERMINALI_LOGICI].Aree, 11),
            myLib.general.IsBitSet16(_ram.Zone[logico + general.MAX_NUM_TERMINALI_LOGICI].Aree, 12),
            myLib.general.IsBitSet16(_ram.Zone[logico + general.MAX_NUM_TERMINALI_LOGICI].Aree, 13),
            myLib.general.IsBitSet16(_ram.Zone[logico + general.MAX_NUM_TERMINALI_LOGICI].Aree, 14),

            myLib.general.IsBitSet(_ram.Zone[logico + general.MAX_NUM_TERMINALI_LOGICI].opzioni, 0),
            myLib.general.IsBitSet(_ram.Zone[logico + general.MAX_NUM_TERMINALI_LOGICI].opzioni, 1),
            myLib.general.IsBitSet(_ram.Zone[logico + general.MAX_NUM_TERMINALI_LOGICI].opzioni, 2),
            myLib.general.IsBitSet(_ram.Zone[logico + general.MAX_NUM_TERMINALI_LOGICI].opzioni, 3),
            myLib.general.IsBitSet(_ram.Zone[logico + general.MAX_NUM_TERMINALI_LOGICI].opzioni, 4),

            myLib.general.IsBitSet(_ram.Zone[logico + general.MAX_NUM_TERMINALI_LOGICI].opzioni1, 0),
            myLib.general.IsBitSet(_ram.Zone[logico + general.MAX_NUM_TERMINALI_LOGICI].opzioni1, 1),
            myLib.general.IsBitSet(_ram.Zone[logico + general.MAX_NUM_TERMINALI_LOGICI].opzioni1, 2),
            myLib.general.IsBitSet(_ram.Zone[logico + general.MAX_NUM_TERMINALI_LOGICI].opzioni1, 3),
            myLib.general.IsBitSet(_ram.Zone[logico + general.MAX_NUM_TERMINALI_LOGICI].opzioni1, 4),
            myLib.general.IsBitSet(_ram.Zone[logico + general.MAX_NUM_TERMINALI_LOGICI].opzioni1, 5),
            myLib.general.IsBitSet(_ram.Zone[logico + general.MAX_NUM_TERMINALI_LOGICI].opzioni1, 6),
            logico + general.MAX_NUM_TERMINALI_LOGICI
            );
                        }
                    }
                }
            }
        }
    }
}
