/*
 * Fills ultraDataSource1 with one summary row per configured zone, read from the in-memory panel
 * image _ram. StructToFormZone30 clears the rows, picks a block by _Cliente.Modello, and walks
 * every physical terminal slot. A slot whose VettoreTerminaliFisici entry is not 255 gives the
 * zone index used to read Terminali, Zone and the logical description. For terminal types 0, 2 and
 * 3 it decodes timing and sensitivity fields according to TapparellaInerziale's result and adds a
 * row of descriptions, raw values and bit flags. Type 3 terminals also add a second row for the
 * zone at the same index plus MAX_NUM_TERMINALI_LOGICI. The four model blocks differ only in how
 * many Aree bits become columns: 5 for models 0 and 3, 10 for model 1 and 15 for model 2.
 */
using System.Windows.Forms;
using System.Xml.Serialization;

namespace Centrale7
{
    public partial class riepilogo_generico : Form
    {
        #region STRUTTURA FORM

        /// <summary>
        /// Rebuilds the grid rows from _ram on every call, so it does not pile up copies of earlier
        /// rows. Modello is compared against four distinct constants in separate if statements, so
        /// at most one block runs. Any other Modello value leaves the data source empty after the
        /// initial clear.
        /// </summary>
        private void StructToFormZone30()
        {

            // Per-row flag taken from bit 7 of the zone's sensibilita byte. It is reset to 0
            // before each row and becomes 1 only when that bit is set.
            byte sensibilita = 0;
            // Declared as object so it can hold either the number 0 or 1, taken from bit 7 of
            // durata, or the text "-" when that flag does not apply in the current decoding mode.
            object tempo = 0;



            // Makes the method a full refresh: every row below is appended with Rows.Add, so
            // without this call each refresh would stack a new copy of the zone list under the old
            // one.
            this.ultraDataSource1.Rows.Clear();

            int indice;
            // Declared as object because each holds either a number read from the zone record or
            // the placeholder "-" for a column that does not apply to the current terminal or
            // decoding mode.
            object durata, impulsi, sensibilitaInerziale;
            int uscita;

            // Model 3 layout, running the same code as the model 0 block: each main row exposes
            // Aree bits 0 to 4 as five area columns and carries 27 values.
            if (_Cliente.Modello == 3)
            {

                // Starting values before the loop. Each qualifying row resets durata,
                // sensibilitaInerziale and impulsi again before use, so these values never reach
                // the grid themselves.
                indice = 0;
                durata = "-";
                sensibilitaInerziale = "-";
                impulsi = "-";
               
                // Walks the physical slots in order, so rows appear in physical-slot order rather
                // than zone-index order. uscita also selects the physical description shown on
                // each row.
                for (uscita = 0; uscita < general.MAX_NUM_TERMINALI_FISICI; uscita++)
                {
                    // A value of 255 marks a physical slot with no zone mapped to it. Such a slot
                    // produces no row at all, neither a main row nor a second row.
                    if (_ram.VettoreTerminaliFisici[uscita] != 255)
                    {
                        // The mapped byte is used unchanged to index Terminali, Zone and
                        // Descrizioni.logici, so each of those arrays needs an entry at every
                        // value other than 255 stored in the vector.
                        indice = _ram.VettoreTerminaliFisici[uscita];    // riferimento della zona
                       
               
                        // Only terminal types 0, 2 and 3 produce the main row. A mapped terminal
                        // of any other type is skipped here, and because it is not type 3 it also
                        // gets no second row below.
                        if (_ram.Terminali[indice].tipo_term == 0 || _ram.Terminali[indice].tipo_term == 2 || _ram.Terminali[indice].tipo_term == 3)
                        {
                            
                            // Dashes are the default for the three decoded columns, so a
                            // TapparellaInerziale result that matches none of the three cases
                            // below still shows dashes in them.
                            durata = "-";
                            sensibilitaInerziale = "-";
                            impulsi = "-";
                            // Mode 0 splits durata into two columns: the low seven bits are the
                            // duration and bit 7 becomes tempo. Example: durata 0x85 (133) gives
                            // durata 5 and tempo 1, while 0x05 gives 5 and tempo 0.
                            if ((TapparellaInerziale(_ram.Terminali[indice].livelli_1)) == 0)
                            {
                                durata = (_ram.Zone[indice].durata & 0x7F);
                                // Bit 7 of sensibilita is shown separately in the sensibilita
                                // column, so only the low seven bits go here. Example: 0x8A gives
                                // 10 here and 1 in that column.
                                sensibilitaInerziale = (_ram.Zone[indice].sensibilita & 0x7F);
                                impulsi = (_ram.Zone[indice].impulsi);
                                tempo = 0;
                                if (myLib.general.IsBitSet(_ram.Zone[indice].durata, (byte)7)) tempo = 1;
                            }
                            // Mode 1 keeps the dash set above for durata and sets tempo to "-".
                            // Only the masked sensitivity and the pulse count are shown.
                            if ((TapparellaInerziale(_ram.Terminali[indice].livelli_1)) == 1)
                            {
                                sensibilitaInerziale = (_ram.Zone[indice].sensibilita & 0x7F);
                                impulsi = (_ram.Zone[indice].impulsi);
                                tempo = "-";
                            }
                            // Mode 2 shows durata as the whole byte with bit 7 included, so 0x85
                            // appears as 133 and no tempo flag is split off. Sensitivity is still
                            // masked to seven bits.
                            if ((TapparellaInerziale(_ram.Terminali[indice].livelli_1)) == 2)
                            {
                                durata = (_ram.Zone[indice].durata);
                                sensibilitaInerziale = (_ram.Zone[indice].sensibilita & 0x7F);
                                impulsi = (_ram.Zone[indice].impulsi);
                                tempo = "-";
                            }


                            // Reset for each row so that a set bit 7 on one zone does not carry
                            // over into the next row.
                            sensibilita = 0;
                            if (myLib.general.IsBitSet(_ram.Zone[indice].sensibilita, (byte)7)) sensibilita = 1;
                    
                            // Rows.Add takes its values by position, so this order must match
                            // ultraDataSource1's column order. The order is: the two descriptions,
                            // zone type, balancing, cycles, decoding mode, durata, tempo, inertial
                            // sensitivity, the sensibilita flag, pulses, Aree bits 0 to 4, opzioni
                            // bits 0 to 4, opzioni1 bits 0 to 4, and last the zone index.
                            ultraDataSource1.Rows.Add(
                            _ram.Descrizioni.logici[indice].descrizione,
                            _ram.Descrizioni.fisici[uscita].descrizione,
                            _ram.Zone[indice].tipo_zona,
                            _ram.Terminali[indice].bilanciamento,
                            _ram.Zone[indice].cicli,
                            TapparellaInerziale(_ram.Terminali[indice].livelli_1),
                            durata,
                            tempo,
                            sensibilitaInerziale,
                            sensibilita,
                            impulsi,
                            myLib.general.IsBitSet16(_ram.Zone[indice].Aree, 0),
                            myLib.general.IsBitSet16(_ram.Zone[indice].Aree, 1),
                            myLib.general.IsBitSet16(_ram.Zone[indice].Aree, 2),
                            myLib.general.IsBitSet16(_ram.Zone[indice].Aree, 3),
                            myLib.general.IsBitSet16(_ram.Zone[indice].Aree, 4),
                            myLib.general.IsBitSet(_ram.Zone[indice].opzioni, 0),
                            myLib.general.IsBitSet(_ram.Zone[indice].opzioni, 1),
                            myLib.general.IsBitSet(_ram.Zone[indice].opzioni, 2),
                            myLib.general.IsBitSet(_ram.Zone[indice].opzioni, 3),
                            myLib.general.IsBitSet(_ram.Zone[indice].opzioni, 4),
                            myLib.general.IsBitSet(_ram.Zone[indice].opzioni1, 0),
                            myLib.general.IsBitSet(_ram.Zone[indice].opzioni1, 1),
                            myLib.general.IsBitSet(_ram.Zone[indice].opzioni1, 2),
                            myLib.general.IsBitSet(_ram.Zone[indice].opzioni1, 3),
                            myLib.general.IsBitSet(_ram.Zone[indice].opzioni1, 4),
                            indice);
                        }
                        // This check is separate from the one above, so a type 3 terminal yields
                        // two rows, with its main row added first and this row second.
                        if (_ram.Terminali[indice].tipo_term == 3)
                        {
                            // Reads the zone and logical description at indice +
                            // MAX_NUM_TERMINALI_LOGICI, and reuses the same physical slot's
                            // description with "D" appended. The six terminal-level columns are
                            // dashes, so the row keeps the main row's 27-value width. The last
                            // value is the offset index, so Zone and Descrizioni.logici need
                            // entries past MAX_NUM_TERMINALI_LOGICI.
                            ultraDataSource1.Rows.Add(
                            _ram.Descrizioni.logici[indice + general.MAX_NUM_TERMINALI_LOGICI].descrizione,
                            _ram.Descrizioni.fisici[uscita].descrizione + "D",
                            _ram.Zone[indice + general.MAX_NUM_TERMINALI_LOGICI].tipo_zona,
                            "-",
                           _ram.Zone[indice + general.MAX_NUM_TERMINALI_LOGICI].cicli,
                            "-",
                            "-",
                            "-",
                            "-",
                            "-",
                            "-",
                            myLib.general.IsBitSet16(_ram.Zone[indice + general.MAX_NUM_TERMINALI_LOGICI].Aree, 0),
                            myLib.general.IsBitSet16(_ram.Zone[indice + general.MAX_NUM_TERMINALI_LOGICI].Aree, 1),
                            myLib.general.IsBitSet16(_ram.Zone[indice + general.MAX_NUM_TERMINALI_LOGICI].Aree, 2),
                            myLib.general.IsBitSet16(_ram.Zone[indice + general.MAX_NUM_TERMINALI_LOGICI].Aree, 3),
                            myLib.general.IsBitSet16(_ram.Zone[indice + general.MAX_NUM_TERMINALI_LOGICI].Aree, 4),
                            myLib.general.IsBitSet(_ram.Zone[indice + general.MAX_NUM_TERMINALI_LOGICI].opzioni, 0),
                            myLib.general.IsBitSet(_ram.Zone[indice + general.MAX_NUM_TERMINALI_LOGICI].opzioni, 1),
                            myLib.general.IsBitSet(_ram.Zone[indice + general.MAX_NUM_TERMINALI_LOGICI].opzioni, 2),
                            myLib.general.IsBitSet(_ram.Zone[indice + general.MAX_NUM_TERMINALI_LOGICI].opzioni, 3),
                            myLib.general.IsBitSet(_ram.Zone[indice + general.MAX_NUM_TERMINALI_LOGICI].opzioni, 4),
                            myLib.general.IsBitSet(_ram.Zone[indice + general.MAX_NUM_TERMINALI_LOGICI].opzioni1, 0),
                            myLib.general.IsBitSet(_ram.Zone[indice + general.MAX_NUM_TERMINALI_LOGICI].opzioni1, 1),
                            myLib.general.IsBitSet(_ram.Zone[indice + general.MAX_NUM_TERMINALI_LOGICI].opzioni1, 2),
                            myLib.general.IsBitSet(_ram.Zone[indice + general.MAX_NUM_TERMINALI_LOGICI].opzioni1, 3),
                            myLib.general.IsBitSet(_ram.Zone[indice + general.MAX_NUM_TERMINALI_LOGICI].opzioni1, 4),
                            indice + general.MAX_NUM_TERMINALI_LOGICI);
                        }                 
                        
                    }
                }
            }


            // Model 0 block: the same decoding and the same 27-value column layout as model 3,
            // with five area flags per row.
            if (_Cliente.Modello == 0)
            {

                indice = 0;
                durata = "-";
                sensibilitaInerziale = "-";
                impulsi = "-";

                // Same walk over every physical slot; rows again follow physical-slot order.
                for (uscita = 0; uscita < general.MAX_NUM_TERMINALI_FISICI; uscita++)
                {
                    if (_ram.VettoreTerminaliFisici[uscita] != 255)
                    {
                        // Zone index taken from the mapping vector; it must be a valid index into
                        // Terminali, Zone and Descrizioni.logici.
                        indice = _ram.VettoreTerminaliFisici[uscita];    // riferimento della zona

                        // Types 0, 2 and 3 get a main row; any other mapped type produces no row.
                        if (_ram.Terminali[indice].tipo_term == 0 || _ram.Terminali[indice].tipo_term == 2 || _ram.Terminali[indice].tipo_term == 3)
                        {
                            durata = "-";
                            sensibilitaInerziale = "-";
                            impulsi = "-";
                            // Mode 0: the low seven bits give the duration and bit 7 gives tempo,
                            // so 0x85 shows as 5 with tempo 1.
                            if ((TapparellaInerziale(_ram.Terminali[indice].livelli_1)) == 0)
                            {
                                durata = (_ram.Zone[indice].durata & 0x7F);
                                sensibilitaInerziale = (_ram.Zone[indice].sensibilita & 0x7F);
                                impulsi = (_ram.Zone[indice].impulsi);
                                tempo = 0;
                                if (myLib.general.IsBitSet(_ram.Zone[indice].durata, (byte)7)) tempo = 1;
                            }
                            // Mode 1: durata stays "-" and tempo becomes "-".
                            if ((TapparellaInerziale(_ram.Terminali[indice].livelli_1)) == 1)
                            {
                                sensibilitaInerziale = (_ram.Zone[indice].sensibilita & 0x7F);
                                impulsi = (_ram.Zone[indice].impulsi);
                                tempo = "-";
                            }
                            // Mode 2: the full durata byte is shown and tempo is "-".
                            if ((TapparellaInerziale(_ram.Terminali[indice].livelli_1)) == 2)
                            {
                                durata = (_ram.Zone[indice].durata);
                                sensibilitaInerziale = (_ram.Zone[indice].sensibilita & 0x7F);
                                impulsi = (_ram.Zone[indice].impulsi);
                                tempo = "-";
                            }


                            // Separate 0/1 flag taken from bit 7 of sensibilita, reset for every
                            // row.
                            sensibilita = 0;
                            if (myLib.general.IsBitSet(_ram.Zone[indice].sensibilita, (byte)7)) sensibilita = 1;


                            // Positional values in the five-area layout; adding or removing a
                            // value shifts every later column.
                            ultraDataSource1.Rows.Add(
                            _ram.Descrizioni.logici[indice].descrizione,
                            _ram.Descrizioni.fisici[uscita].descrizione,
                            _ram.Zone[indice].tipo_zona,
                            _ram.Terminali[indice].bilanciamento,
                            _ram.Zone[indice].cicli,
                            TapparellaInerziale(_ram.Terminali[indice].livelli_1),
                            durata,
                            tempo,
                            sensibilitaInerziale,
                            sensibilita,
                            impulsi,
                            myLib.general.IsBitSet16(_ram.Zone[indice].Aree, 0),
                            myLib.general.IsBitSet16(_ram.Zone[indice].Aree, 1),
                            myLib.general.IsBitSet16(_ram.Zone[indice].Aree, 2),
                            myLib.general.IsBitSet16(_ram.Zone[indice].Aree, 3),
                            myLib.general.IsBitSet16(_ram.Zone[indice].Aree, 4),
                            myLib.general.IsBitSet(_ram.Zone[indice].opzioni, 0),
                            myLib.general.IsBitSet(_ram.Zone[indice].opzioni, 1),
                            myLib.general.IsBitSet(_ram.Zone[indice].opzioni, 2),
                            myLib.general.IsBitSet(_ram.Zone[indice].opzioni, 3),
                            myLib.general.IsBitSet(_ram.Zone[indice].opzioni, 4),
                            myLib.general.IsBitSet(_ram.Zone[indice].opzioni1, 0),
                            myLib.general.IsBitSet(_ram.Zone[indice].opzioni1, 1),
                            myLib.general.IsBitSet(_ram.Zone[indice].opzioni1, 2),
                            myLib.general.IsBitSet(_ram.Zone[indice].opzioni1, 3),
                            myLib.general.IsBitSet(_ram.Zone[indice].opzioni1, 4),
                            indice);
                        }
                        // Type 3 terminals get a second row built from the offset zone.
                        if (_ram.Terminali[indice].tipo_term == 3)
                        {
                            // Dash-padded second row with five area flags, matching the 27 values
                            // of the main row in this model.
                            ultraDataSource1.Rows.Add(
                            _ram.Descrizioni.logici[indice + general.MAX_NUM_TERMINALI_LOGICI].descrizione,
                            _ram.Descrizioni.fisici[uscita].descrizione + "D",
                            _ram.Zone[indice + general.MAX_NUM_TERMINALI_LOGICI].tipo_zona,
                            "-",
                           _ram.Zone[indice + general.MAX_NUM_TERMINALI_LOGICI].cicli,
                            "-",
                            "-",
                            "-",
                            "-",
                            "-",
                            "-",
                            myLib.general.IsBitSet16(_ram.Zone[indice + general.MAX_NUM_TERMINALI_LOGICI].Aree, 0),
                            myLib.general.IsBitSet16(_ram.Zone[indice + general.MAX_NUM_TERMINALI_LOGICI].Aree, 1),
                            myLib.general.IsBitSet16(_ram.Zone[indice + general.MAX_NUM_TERMINALI_LOGICI].Aree, 2),
                            myLib.general.IsBitSet16(_ram.Zone[indice + general.MAX_NUM_TERMINALI_LOGICI].Aree, 3),
                            myLib.general.IsBitSet16(_ram.Zone[indice + general.MAX_NUM_TERMINALI_LOGICI].Aree, 4),
                            myLib.general.IsBitSet(_ram.Zone[indice + general.MAX_NUM_TERMINALI_LOGICI].opzioni, 0),
                            myLib.general.IsBitSet(_ram.Zone[indice + general.MAX_NUM_TERMINALI_LOGICI].opzioni, 1),
                            myLib.general.IsBitSet(_ram.Zone[indice + general.MAX_NUM_TERMINALI_LOGICI].opzioni, 2),
                            myLib.general.IsBitSet(_ram.Zone[indice + general.MAX_NUM_TERMINALI_LOGICI].opzioni, 3),
                            myLib.general.IsBitSet(_ram.Zone[indice + general.MAX_NUM_TERMINALI_LOGICI].opzioni, 4),
                            myLib.general.IsBitSet(_ram.Zone[indice + general.MAX_NUM_TERMINALI_LOGICI].opzioni1, 0),
                            myLib.general.IsBitSet(_ram.Zone[indice + general.MAX_NUM_TERMINALI_LOGICI].opzioni1, 1),
                            myLib.general.IsBitSet(_ram.Zone[indice + general.MAX_NUM_TERMINALI_LOGICI].opzioni1, 2),
                            myLib.general.IsBitSet(_ram.Zone[indice + general.MAX_NUM_TERMINALI_LOGICI].opzioni1, 3),
                            myLib.general.IsBitSet(_ram.Zone[indice + general.MAX_NUM_TERMINALI_LOGICI].opzioni1, 4),
                            indice + general.MAX_NUM_TERMINALI_LOGICI);
                        }

                    }
                }
            }




			// Model 1 block: the same decoding, but ten area flags (Aree bits 0 to 9) per row. The
			// data source therefore needs five more area columns than for models 0 and 3, giving
			// 32 values per row.
			if(_Cliente.Modello == 1)
			{
                
                indice = 0; 
                durata = "-";
                sensibilitaInerziale = "-";
                impulsi = "-";

                // Walks every physical slot, skipping the ones marked 255.
                for (uscita = 0; uscita < general.MAX_NUM_TERMINALI_FISICI; uscita++)
                {
                    if (_ram.VettoreTerminaliFisici[uscita] != 255)
                    {
                        indice = _ram.VettoreTerminaliFisici[uscita];    // riferimento della zona
                      
                        // Only types 0, 2 and 3 produce the main row.
                        if (_ram.Terminali[indice].tipo_term == 0 || _ram.Terminali[indice].tipo_term == 2 || _ram.Terminali[indice].tipo_term == 3)
                        {
                            durata = "-";
                            sensibilitaInerziale = "-";
                            impulsi = "-";
                            // Mode 0: 0x85 in durata gives a duration of 5 and tempo 1.
                            if ((TapparellaInerziale(_ram.Terminali[indice].livelli_1)) == 0)
                            {
                                durata = (_ram.Zone[indice].durata & 0x7F);
                                sensibilitaInerziale = (_ram.Zone[indice].sensibilita & 0x7F);
                                impulsi = (_ram.Zone[indice].impulsi);
                                tempo = 0;
                                if (myLib.general.IsBitSet(_ram.Zone[indice].durata, (byte)7)) tempo = 1;
                            }
                            // Mode 1: only sensitivity and pulses are shown; durata keeps the dash
                            // set above.
                            if ((TapparellaInerziale(_ram.Terminali[indice].livelli_1)) == 1)
                            {
                                sensibilitaInerziale = (_ram.Zone[indice].sensibilita & 0x7F);
                                impulsi = (_ram.Zone[indice].impulsi);
                                tempo = "-";
                            }
                            // Mode 2: the unmasked durata byte is shown and tempo is a dash.
                            if ((TapparellaInerziale(_ram.Terminali[indice].livelli_1)) == 2)
                            {
                                durata = (_ram.Zone[indice].durata);
                                sensibilitaInerziale = (_ram.Zone[indice].sensibilita & 0x7F);
                                impulsi = (_ram.Zone[indice].impulsi);
                                tempo = "-";
                            }


                            // Flag from bit 7 of sensibilita, reset for each row.
                            sensibilita = 0;
                            if (myLib.general.IsBitSet(_ram.Zone[indice].sensibilita, (byte)7)) sensibilita = 1;


                            // Positional row carrying Aree bits 0 to 9. A column set built for the
                            // five-area layout would not line up with the option flags and index
                            // that follow.
                            ultraDataSource1.Rows.Add
                            ( _ram.Descrizioni.logici[indice].descrizione,
                              _ram.Descrizioni.fisici[uscita].descrizione,
                             _ram.Zone[indice].tipo_zona,
                             _ram.Terminali[indice].bilanciamento,
                      _ram.Zone[indice].cicli,
                       
                       TapparellaInerziale(_ram.Terminali[indice].livelli_1),
                        durata,
                        tempo,
                        sensibilitaInerziale,
                        sensibilita,
                        impulsi,
                        myLib.general.IsBitSet16(_ram.Zone[indice].Aree, 0),
                        myLib.general.IsBitSet16(_ram.Zone[indice].Aree, 1),
                        myLib.general.IsBitSet16(_ram.Zone[indice].Aree, 2),
                        myLib.general.IsBitSet16(_ram.Zone[indice].Aree, 3),
                        myLib.general.IsBitSet16(_ram.Zone[indice].Aree, 4),
                        myLib.general.IsBitSet16(_ram.Zone[indice].Aree, 5),
                        myLib.general.IsBitSet16(_ram.Zone[indice].Aree, 6),
                        myLib.general.IsBitSet16(_ram.Zone[indice].Aree, 7),
                        myLib.general.IsBitSet16(_ram.Zone[indice].Aree, 8),
                        myLib.general.IsBitSet16(_ram.Zone[indice].Aree, 9),
                        myLib.general.IsBitSet(_ram.Zone[indice].opzioni, 0),
                        myLib.general.IsBitSet(_ram.Zone[indice].opzioni, 1),
                        myLib.general.IsBitSet(_ram.Zone[indice].opzioni, 2),
                        myLib.general.IsBitSet(_ram.Zone[indice].opzioni, 3),
                        myLib.general.IsBitSet(_ram.Zone[indice].opzioni, 4),
                        myLib.general.IsBitSet(_ram.Zone[indice].opzioni1, 0),
                        myLib.general.IsBitSet(_ram.Zone[indice].opzioni1, 1),
                        myLib.general.IsBitSet(_ram.Zone[indice].opzioni1, 2),
                        myLib.general.IsBitSet(_ram.Zone[indice].opzioni1, 3),
                        myLib.general.IsBitSet(_ram.Zone[indice].opzioni1, 4),
                        indice);
                        }
                        // A type 3 terminal also gets the second, offset-zone row.
                        if (_ram.Terminali[indice].tipo_term == 3)
                        {
                            // Second row carrying ten area flags and six dashes, so its 32 values
                            // line up with this model's main row.
                            ultraDataSource1.Rows.Add(
                            _ram.Descrizioni.logici[indice + general.MAX_NUM_TERMINALI_LOGICI].descrizione,
                            _ram.Descrizioni.fisici[uscita].descrizione + "D",
                            _ram.Zone[indice + general.MAX_NUM_TERMINALI_LOGICI].tipo_zona,
                            "-",
                           _ram.Zone[indice + general.MAX_NUM_TERMINALI_LOGICI].cicli,
                            "-",
                            "-",
                            "-",
                            "-",
                            "-",
                            "-",
                            myLib.general.IsBitSet16(_ram.Zone[indice + general.MAX_NUM_TERMINALI_LOGICI].Aree, 0),
                            myLib.general.IsBitSet16(_ram.Zone[indice + general.MAX_NUM_TERMINALI_LOGICI].Aree, 1),
                            myLib.general.IsBitSet16(_ram.Zone[indice + general.MAX_NUM_TERMINALI_LOGICI].Aree, 2),
                            myLib.general.IsBitSet16(_ram.Zone[indice + general.MAX_NUM_TERMINALI_LOGICI].Aree, 3),
                            myLib.general.IsBitSet16(_ram.Zone[indice + general.MAX_NUM_TERMINALI_LOGICI].Aree, 4),
                            myLib.general.IsBitSet16(_ram.Zone[indice + general.MAX_NUM_TERMINALI_LOGICI].Aree, 5),
                            myLib.general.IsBitSet16(_ram.Zone[indice + general.MAX_NUM_TERMINALI_LOGICI].Aree, 6),
                            myLib.general.IsBitSet16(_ram.Zone[indice + general.MAX_NUM_TERMINALI_LOGICI].Aree, 7),
                            myLib.general.IsBitSet16(_ram.Zone[indice + general.MAX_NUM_TERMINALI_LOGICI].Aree, 8),
                            myLib.general.IsBitSet16(_ram.Zone[indice + general.MAX_NUM_TERMINALI_LOGICI].Aree, 9),
                            myLib.general.IsBitSet(_ram.Zone[indice + general.MAX_NUM_TERMINALI_LOGICI].opzioni, 0),
                            myLib.general.IsBitSet(_ram.Zone[indice + general.MAX_NUM_TERMINALI_LOGICI].opzioni, 1),
                            myLib.general.IsBitSet(_ram.Zone[indice + general.MAX_NUM_TERMINALI_LOGICI].opzioni, 2),
                            myLib.general.IsBitSet(_ram.Zone[indice + general.MAX_NUM_TERMINALI_LOGICI].opzioni, 3),
                            myLib.general.IsBitSet(_ram.Zone[indice + general.MAX_NUM_TERMINALI_LOGICI].opzioni, 4),
                            myLib.general.IsBitSet(_ram.Zone[indice + general.MAX_NUM_TERMINALI_LOGICI].opzioni1, 0),
                            myLib.general.IsBitSet(_ram.Zone[indice + general.MAX_NUM_TERMINALI_LOGICI].opzioni1, 1),
                            myLib.general.IsBitSet(_ram.Zone[indice + general.MAX_NUM_TERMINALI_LOGICI].opzioni1, 2),
                            myLib.general.IsBitSet(_ram.Zone[indice + general.MAX_NUM_TERMINALI_LOGICI].opzioni1, 3),
                            myLib.general.IsBitSet(_ram.Zone[indice + general.MAX_NUM_TERMINALI_LOGICI].opzioni1, 4),
                            indice + general.MAX_NUM_TERMINALI_LOGICI);
                        }                 
                        
                    }
                }
            }


            // Model 2 block: fifteen area flags from Aree bits 0 to 14; bit 15 of Aree is not
            // shown.
            if(_Cliente.Modello == 2)
			{
               
                indice = 0;
                durata = "-";
                sensibilitaInerziale = "-";
                impulsi = "-";

                // Same slot walk as the other models.
                for (uscita = 0; uscita < general.MAX_NUM_TERMINALI_FISICI; uscita++)
                {
                    if (_ram.VettoreTerminaliFisici[uscita] != 255)
                    {
                        indice = _ram.VettoreTerminaliFisici[uscita];    // riferimento della zona
                        
                        // Types 0, 2 and 3 produce the main row.
                        if (_ram.Terminali[indice].tipo_term == 0 || _ram.Terminali[indice].tipo_term == 2 || _ram.Terminali[indice].tipo_term == 3)
                        {
                            durata = "-";
                            sensibilitaInerziale = "-";
                            impulsi = "-";
                            // Mode 0 splits durata into a seven-bit duration and the tempo flag
                            // from bit 7.
                            if ((TapparellaInerziale(_ram.Terminali[indice].livelli_1)) == 0)
                            {
                                durata = (_ram.Zone[indice].durata & 0x7F);
                                sensibilitaInerziale = (_ram.Zone[indice].sensibilita & 0x7F);
                                impulsi = (_ram.Zone[indice].impulsi);
                                tempo = 0;
                                if (myLib.general.IsBitSet(_ram.Zone[indice].durata, (byte)7)) tempo = 1;
                            }
                            // Mode 1 leaves durata as a dash.
                            if ((TapparellaInerziale(_ram.Terminali[indice].livelli_1)) == 1)
                            {
                                sensibilitaInerziale = (_ram.Zone[indice].sensibilita & 0x7F);
                                impulsi = (_ram.Zone[indice].impulsi);
                                tempo = "-";
                            }
                            // Mode 2 shows the full durata byte, so values from 128 to 255 appear
                            // as they are.
                            if ((TapparellaInerziale(_ram.Terminali[indice].livelli_1)) == 2)
                            {
                                durata = (_ram.Zone[indice].durata);
                                sensibilitaInerziale = (_ram.Zone[indice].sensibilita & 0x7F);
                                impulsi = (_ram.Zone[indice].impulsi);
                                tempo = "-";
                            }


                            // Bit 7 of sensibilita becomes the separate 0/1 column.
                            sensibilita = 0;
                            if (myLib.general.IsBitSet(_ram.Zone[indice].sensibilita, (byte)7)) sensibilita = 1;


                        // 37 values in all: five descriptive values, the mode, five decoded
                        // values, Aree bits 0 to 14, opzioni and opzioni1 bits 0 to 4, and the
                        // zone index.
                        ultraDataSource1.Rows.Add
                        (
                        _ram.Descrizioni.logici[indice].descrizione,
                        _ram.Descrizioni.fisici[uscita].descrizione,
                         _ram.Zone[indice].tipo_zona,
                         _ram.Terminali[indice].bilanciamento,
                       _ram.Zone[indice].cicli,
                       
                       TapparellaInerziale(_ram.Terminali[indice].livelli_1),
                        durata,
                        tempo,
                        sensibilitaInerziale,
                        sensibilita,
                        impulsi,
                        myLib.general.IsBitSet16(_ram.Zone[indice].Aree, 0),
                        myLib.general.IsBitSet16(_ram.Zone[indice].Aree, 1),
                        myLib.general.IsBitSet16(_ram.Zone[indice].Aree, 2),
                        myLib.general.IsBitSet16(_ram.Zone[indice].Aree, 3),
                        myLib.general.IsBitSet16(_ram.Zone[indice].Aree, 4),
                        myLib.general.IsBitSet16(_ram.Zone[indice].Aree, 5),
                        myLib.general.IsBitSet16(_ram.Zone[indice].Aree, 6),
                        myLib.general.IsBitSet16(_ram.Zone[indice].Aree, 7),
                        myLib.general.IsBitSet16(_ram.Zone[indice].Aree, 8),
                        myLib.general.IsBitSet16(_ram.Zone[indice].Aree, 9),
                         myLib.general.IsBitSet16(_ram.Zone[indice].Aree, 10),
                         myLib.general.IsBitSet16(_ram.Zone[indice].Aree, 11),
                         myLib.general.IsBitSet16(_ram.Zone[indice].Aree, 12),
                         myLib.general.IsBitSet16(_ram.Zone[indice].Aree, 13),
                         myLib.general.IsBitSet16(_ram.Zone[indice].Aree, 14),
                        myLib.general.IsBitSet(_ram.Zone[indice].opzioni, 0),
                        myLib.general.IsBitSet(_ram.Zone[indice].opzioni, 1),
                        myLib.general.IsBitSet(_ram.Zone[indice].opzioni, 2),
                        myLib.general.IsBitSet(_ram.Zone[indice].opzioni, 3),
                        myLib.general.IsBitSet(_ram.Zone[indice].opzioni, 4),
                        myLib.general.IsBitSet(_ram.Zone[indice].opzioni1, 0),
                        myLib.general.IsBitSet(_ram.Zone[indice].opzioni1, 1),
                        myLib.general.IsBitSet(_ram.Zone[indice].opzioni1, 2),
                        myLib.general.IsBitSet(_ram.Zone[indice].opzioni1, 3),
                        myLib.general.IsBitSet(_ram.Zone[indice].opzioni1, 4),
                        indice);
                        }
                        // Second row for type 3 terminals, added after the main row.
                        if (_ram.Terminali[indice].tipo_term == 3)
                        {
                            // Offset-zone row padded with dashes and carrying fifteen area flags,
                            // so it has the same 37-value width as this model's main row.
                            ultraDataSource1.Rows.Add(
                            _ram.Descrizioni.logici[indice + general.MAX_NUM_TERMINALI_LOGICI].descrizione,
                            _ram.Descrizioni.fisici[uscita].descrizione + "D",
                            _ram.Zone[indice + general.MAX_NUM_TERMINALI_LOGICI].tipo_zona,
                            "-",
                           _ram.Zone[indice + general.MAX_NUM_TERMINALI_LOGICI].cicli,
                            "-",
                            "-",
                            "-",
                            "-",
                            "-",
                            "-",
                            myLib.general.IsBitSet16(_ram.Zone[indice + general.MAX_NUM_TERMINALI_LOGICI].Aree, 0),
                            myLib.general.IsBitSet16(_ram.Zone[indice + general.MAX_NUM_TERMINALI_LOGICI].Aree, 1),
                            myLib.general.IsBitSet16(_ram.Zone[indice + general.MAX_NUM_TERMINALI_LOGICI].Aree, 2),
                            myLib.general.IsBitSet16(_ram.Zone[indice + general.MAX_NUM_TERMINALI_LOGICI].Aree, 3),
                            myLib.general.IsBitSet16(_ram.Zone[indice + general.MAX_NUM_TERMINALI_LOGICI].Aree, 4),
                            myLib.general.IsBitSet16(_ram.Zone[indice + general.MAX_NUM_TERMINALI_LOGICI].Aree, 5),
                            myLib.general.IsBitSet16(_ram.Zone[indice + general.MAX_NUM_TERMINALI_LOGICI].Aree, 6),
                            myLib.general.IsBitSet16(_ram.Zone[indice + general.MAX_NUM_TERMINALI_LOGICI].Aree, 7),
                            myLib.general.IsBitSet16(_ram.Zone[indice + general.MAX_NUM_TERMINALI_LOGICI].Aree, 8),
                            myLib.general.IsBitSet16(_ram.Zone[indice + general.MAX_NUM_TERMINALI_LOGICI].Aree, 9),
                            myLib.general.IsBitSet16(_ram.Zone[indice + general.MAX_NUM_TERMINALI_LOGICI].Aree, 10),
                            myLib.general.IsBitSet16(_ram.Zone[indice + general.MAX_NUM_TERMINALI_LOGICI].Aree, 11),
                            myLib.general.IsBitSet16(_ram.Zone[indice + general.MAX_NUM_TERMINALI_LOGICI].Aree, 12),
                            myLib.general.IsBitSet16(_ram.Zone[indice + general.MAX_NUM_TERMINALI_LOGICI].Aree, 13),
                            myLib.general.IsBitSet16(_ram.Zone[indice + general.MAX_NUM_TERMINALI_LOGICI].Aree, 14),
                            myLib.general.IsBitSet(_ram.Zone[indice + general.MAX_NUM_TERMINALI_LOGICI].opzioni, 0),
                            myLib.general.IsBitSet(_ram.Zone[indice + general.MAX_NUM_TERMINALI_LOGICI].opzioni, 1),
                            myLib.general.IsBitSet(_ram.Zone[indice + general.MAX_NUM_TERMINALI_LOGICI].opzioni, 2),
                            myLib.general.IsBitSet(_ram.Zone[indice + general.MAX_NUM_TERMINALI_LOGICI].opzioni, 3),
                            myLib.general.IsBitSet(_ram.Zone[indice + general.MAX_NUM_TERMINALI_LOGICI].opzioni, 4),
                            myLib.general.IsBitSet(_ram.Zone[indice + general.MAX_NUM_TERMINALI_LOGICI].opzioni1, 0),
                            myLib.general.IsBitSet(_ram.Zone[indice + general.MAX_NUM_TERMINALI_LOGICI].opzioni1, 1),
                            myLib.general.IsBitSet(_ram.Zone[indice + general.MAX_NUM_TERMINALI_LOGICI].opzioni1, 2),
                            myLib.general.IsBitSet(_ram.Zone[indice + general.MAX_NUM_TERMINALI_LOGICI].opzioni1, 3),
                            myLib.general.IsBitSet(_ram.Zone[indice + general.MAX_NUM_TERMINALI_LOGICI].opzioni1, 4),
                            indice + general.MAX_NUM_TERMINALI_LOGICI);
                        }                 
                        
                    }
                }
            }
            
        }

        #endregion STRUTTURA FORM
    }
}
