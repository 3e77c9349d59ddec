/*
 * Fills the zone grid of the summary form from the panel memory image held in _ram.
 * StructToFormZone picks a filler method from the first three characters of the client's firmware
 * string; firmware 4.0 through 6.0 all go to StructToFormZone40. StructToFormZone40 clears
 * ultraDataSource1, then, inside the branch for the client's model, walks the physical-terminal
 * table slot by slot, turns each used slot into a logical index, and adds one row for each
 * terminal of type 0, 2 or 3, plus a second row for each terminal of type 3. The four model
 * branches build the same rows and differ only in how many area-membership flags each row carries:
 * 5, 5, 10 or 15.
 */
using System.CodeDom.Compiler;
using System.Diagnostics.CodeAnalysis;
using System.Drawing.Drawing2D;
using System.Resources;
using System.Runtime.CompilerServices;
using System.Windows.Forms;
using myLib;
using CrystalDecisions.CrystalReports.Engine;
using CrystalDecisions.Shared;
using globaldef;
namespace Centrale5
{
    public partial class riepilogo_generico : System.Windows.Forms.Form
    {
        #region variabili
        #endregion

        #region variabili
        /// <summary>
        /// Client record for this form. Modello chooses which model branch StructToFormZone40 runs,
        /// and Firmware chooses which filler StructToFormZone calls. The code here only reads both
        /// values and never assigns them, so they must be set before either method runs.
        /// </summary>
        private globaldef.globaldatatype.DatiAnagrafici _Cliente;
        #endregion


        #region definizioni dei componenti
        #endregion

        #region carica la visualizzazione con i dati delle zone
        /// <summary>
        /// Rebuilds every zone row from _ram. Rows come out in physical-slot order j. A terminal of
        /// type 3 adds its second row right after its first, so the grid can hold more rows than
        /// there are physical slots. If Modello matches none of the four model values tested below,
        /// the grid is left empty after the clear. Values go in by position, so the order of each
        /// object array is the column order. The 505 and 515 rows have 29 values, the 1050 rows 34
        /// and the 10100 rows 39.
        /// </summary>
        private void StructToFormZone40()
        {
            // Flag for the top bit of the zone's sensitivity byte. It is 0 or 1 and is reset
            // before every first row.
            byte loc_sens = 0;
            // Declared as object because it holds the number 0 or 1 for inertial type 0 and the
            // string "-" for types 1 and 2, so this column gets mixed value types. Only the
            // inertial-type branches assign it; nothing resets it at the start of each terminal.
            object loc_impulsi = 0;
            // The grid is cleared before anything is added, so repeated calls replace the rows and
            // never append to them.
            ultraDataSource1.Rows.Clear();

            // The Modello505 branch sends 5 area flags for each zone, bits 0 to 4 of Aree.
            if (_Cliente.Modello == (int)VERS.Modello505)
            {
                // Logical terminal index for the current physical slot. The same value indexes
                // Terminali, Zone and Descrizioni.logici.
                int i = 0;
                // These three values are object so that each can hold either a number read from
                // the zone or the placeholder "-". They are reset to "-" for every terminal before
                // the inertial-type checks.
                object durata = "-";
                object sensibilita = "-";
                object impulsi = "-";
                // Walks every physical slot in order. Slot j also indexes Descrizioni.fisici, so
                // the physical description always comes from j, while every other value comes from
                // the mapped logical index i.
                for (int j = 0; j < general.MAX_NUM_TERMINALI_FISICI; j++)
                {
                    // Slots whose table entry is 0xff are skipped and add no row.
                    if (_ram.VettoreTerminaliFisici[j] == 0xff) continue;
                    // Any other entry is taken as the logical index. For example, an entry of 7 in
                    // slot 3 makes the row read Zone[7] and Terminali[7], while its physical
                    // description comes from fisici[3].
                    i = _ram.VettoreTerminaliFisici[j];

                    // Only types 0, 2 and 3 get a full row. Any other type, such as 1, adds no
                    // full row, and because the type-3 check below also fails, that slot adds
                    // nothing at all.
                    if (_ram.Terminali[i].tipo_term == 0 ||
                        _ram.Terminali[i].tipo_term == 2 ||
                        _ram.Terminali[i].tipo_term == 3)
                    {
                        // Reset for each terminal, so a value from the previous terminal cannot
                        // appear in this row. Any column not filled by the matching inertial-type
                        // branch stays "-".
                        durata = "-";
                        sensibilita = "-";
                        impulsi = "-";
                        // TapparellaInerziale is called once for each comparison and once more for
                        // the column value. Its result decides which of duration, sensitivity and
                        // pulses are shown: type 0 shows all three with their top bits split off,
                        // type 1 shows no duration, and type 2 shows the raw duration byte.
                        if (TapparellaInerziale(_ram.Terminali[i].livelli_1) == 0)
                        {
                            // The mask keeps the low 7 bits for display, and the top bit is
                            // reported in its own column just below. For example, a durata of 0x85
                            // shows as 5 and sets loc_impulsi to 1.
                            durata = (_ram.Zone[i].durata & 0x7f);
                            // The low 7 bits of sensitivity are shown here, and bit 7 goes to
                            // loc_sens after the type checks. For example, 0x8A shows as 10 with
                            // loc_sens 1.
                            sensibilita = (_ram.Zone[i].sensibilita & 0x7f);
                            // Pulses are shown unmasked.
                            impulsi = _ram.Zone[i].impulsi;
                            // Starts at 0 so that a clear top bit in durata shows 0 and not a
                            // value left from an earlier terminal.
                            loc_impulsi = 0;
                            // The top bit of durata sets this column to 1. For example, 0x05 gives
                            // 0 and 0x85 gives 1.
                            if ((_ram.Zone[i].durata & 0x80) == 0x80) loc_impulsi = 1;
                        }
                        // For inertial type 1, durata keeps the "-" set above, and the top-bit
                        // column also shows "-".
                        if (TapparellaInerziale(_ram.Terminali[i].livelli_1) == 1)
                        {
                            // Sensitivity is masked the same way as for type 0. Its top bit is
                            // still reported through loc_sens below, which runs for every type.
                            sensibilita = (_ram.Zone[i].sensibilita & 0x7f);
                            impulsi = _ram.Zone[i].impulsi;
                            // The top-bit column is not used for this type, so it shows the
                            // placeholder.
                            loc_impulsi = "-";
                        }
                        // For inertial type 2, duration is shown as the full byte and the top bit
                        // is not split off. For example, 0x85 shows as 133, and the top-bit column
                        // shows "-".
                        if (TapparellaInerziale(_ram.Terminali[i].livelli_1) == 2)
                        {
                            // Unlike type 0, no 0x7f mask is applied here.
                            durata = _ram.Zone[i].durata;
                            sensibilita = (_ram.Zone[i].sensibilita & 0x7f);
                            impulsi = _ram.Zone[i].impulsi;
                            loc_impulsi = "-";
                        }
                        // This runs for every inertial type, including values other than 0, 1 and
                        // 2, so the sensitivity top-bit column always holds 0 or 1 in full rows.
                        loc_sens = 0;
                        // For example, a sensitivity of 0x8A gives 1 and 0x0A gives 0.
                        if ((_ram.Zone[i].sensibilita & 0x80) == 0x80) loc_sens = 1;
                        // The full row holds the logical and physical descriptions, zone type,
                        // balancing, cycles, the inertial type, duration, the duration top bit,
                        // sensitivity, the sensitivity top bit and pulses. Then come area flags 1
                        // to 5 from Aree bits 0 to 4, five option flags from opzioni bits 0 to 4,
                        // seven option flags from opzioni1 bits 0 to 6, and finally the logical
                        // index i, which lets a row be traced back to its zone.
                        ultraDataSource1.Rows.Add(new object[]{_ram.Descrizioni.logici[i].descrizione,
                            _ram.Descrizioni.fisici[j].descrizione,
                            _ram.Zone[i].tipo_zona,
                            _ram.Terminali[i].bilanciamento,
                            _ram.Zone[i].cicli,
                            TapparellaInerziale(_ram.Terminali[i].livelli_1),
                            durata,
                            loc_impulsi,
                            sensibilita,
                            loc_sens,
                            impulsi,
                            myLib.general.IsBitSet16(_ram.Zone[i].Aree, 0),                //_Area di appartenenza 1
                            myLib.general.IsBitSet16(_ram.Zone[i].Aree, 1),                //_Area di appartenenza 2
                            myLib.general.IsBitSet16(_ram.Zone[i].Aree, 2),                //_Area di appartenenza 3
                            myLib.general.IsBitSet16(_ram.Zone[i].Aree, 3),                //_Area di appartenenza 4
                            myLib.general.IsBitSet16(_ram.Zone[i].Aree, 4),                //_Area di appartenenza 5
                            myLib.general.IsBitSet(_ram.Zone[i].opzioni, 0),                //inibizione
                            myLib.general.IsBitSet(_ram.Zone[i].opzioni, 1),                //esclusione
                            myLib.general.IsBitSet(_ram.Zone[i].opzioni, 2),                //esclusione da sabotaggio
                            myLib.general.IsBitSet(_ram.Zone[i].opzioni, 3),                //generale
                            myLib.general.IsBitSet(_ram.Zone[i].opzioni, 4),                //24h
                            myLib.general.IsBitSet(_ram.Zone[i].opzioni1, 0),                //internal siren
                            myLib.general.IsBitSet(_ram.Zone[i].opzioni1, 1),                //silent alarm
                            myLib.general.IsBitSet(_ram.Zone[i].opzioni1, 2),                //push to talk
                            myLib.general.IsBitSet(_ram.Zone[i].opzioni1, 3),                //doppio ausiliario
                            myLib.general.IsBitSet(_ram.Zone[i].opzioni1, 4),                //ausiliario continuo
                            myLib.general.IsBitSet(_ram.Zone[i].opzioni1, 5),                //no etichetta zona
                            myLib.general.IsBitSet(_ram.Zone[i].opzioni1, 6),                //abilitazione ausiliario sabotaggio
                            i});

                    }

                    // This check runs separately from the one above, so a type-3 terminal adds a
                    // second row after its full row. Each second row is read from the zone at i
                    // plus MAX_NUM_TERMINALI_LOGICI.
                    if (_ram.Terminali[i].tipo_term == 3)
                    {
                        // The second zone of a type-3 terminal uses the upper half of the zone and
                        // logical-description arrays at i + MAX_NUM_TERMINALI_LOGICI. Its physical
                        // description is the terminal's own with "D" appended. Balancing, inertial
                        // type, duration, sensitivity, pulses and both top-bit columns all show
                        // "-". Area and option flags are read from the offset zone. The last value
                        // is the offset index, so it never equals a first-row index as long as i
                        // stays below MAX_NUM_TERMINALI_LOGICI.
                        ultraDataSource1.Rows.Add(new object[]{_ram.Descrizioni.logici[i+general.MAX_NUM_TERMINALI_LOGICI].descrizione,
                            _ram.Descrizioni.fisici[j].descrizione+"D",
                            _ram.Zone[i+general.MAX_NUM_TERMINALI_LOGICI].tipo_zona,
                            "-",
                            _ram.Zone[i+general.MAX_NUM_TERMINALI_LOGICI].cicli,
                            "-",
                            "-",
                            "-",
                            "-",
                            "-",
                            "-",
                            myLib.general.IsBitSet16(_ram.Zone[i+general.MAX_NUM_TERMINALI_LOGICI].Aree, 0),                //_Area di appartenenza 1
                            myLib.general.IsBitSet16(_ram.Zone[i+general.MAX_NUM_TERMINALI_LOGICI].Aree, 1),                //_Area di appartenenza 2
                            myLib.general.IsBitSet16(_ram.Zone[i+general.MAX_NUM_TERMINALI_LOGICI].Aree, 2),                //_Area di appartenenza 3
                            myLib.general.IsBitSet16(_ram.Zone[i+general.MAX_NUM_TERMINALI_LOGICI].Aree, 3),                //_Area di appartenenza 4
                            myLib.general.IsBitSet16(_ram.Zone[i+general.MAX_NUM_TERMINALI_LOGICI].Aree, 4),                //_Area di appartenenza 5
                            myLib.general.IsBitSet(_ram.Zone[i+general.MAX_NUM_TERMINALI_LOGICI].opzioni, 0),                //inibizione
                            myLib.general.IsBitSet(_ram.Zone[i+general.MAX_NUM_TERMINALI_LOGICI].opzioni, 1),                //esclusione
                            myLib.general.IsBitSet(_ram.Zone[i+general.MAX_NUM_TERMINALI_LOGICI].opzioni, 2),                //esclusione da sabotaggio
                            myLib.general.IsBitSet(_ram.Zone[i+general.MAX_NUM_TERMINALI_LOGICI].opzioni, 3),                //generale
                            myLib.general.IsBitSet(_ram.Zone[i+general.MAX_NUM_TERMINALI_LOGICI].opzioni, 4),                //24h
                            myLib.general.IsBitSet(_ram.Zone[i+general.MAX_NUM_TERMINALI_LOGICI].opzioni1, 0),                //internal siren
                            myLib.general.IsBitSet(_ram.Zone[i+general.MAX_NUM_TERMINALI_LOGICI].opzioni1, 1),                //silent alarm
                            myLib.general.IsBitSet(_ram.Zone[i+general.MAX_NUM_TERMINALI_LOGICI].opzioni1, 2),                //push to talk
                            myLib.general.IsBitSet(_ram.Zone[i+general.MAX_NUM_TERMINALI_LOGICI].opzioni1, 3),                //doppio ausiliario
                            myLib.general.IsBitSet(_ram.Zone[i+general.MAX_NUM_TERMINALI_LOGICI].opzioni1, 4),                //ausiliario continuo
                            myLib.general.IsBitSet(_ram.Zone[i+general.MAX_NUM_TERMINALI_LOGICI].opzioni1, 5),                //no etichetta zona
                            myLib.general.IsBitSet(_ram.Zone[i+general.MAX_NUM_TERMINALI_LOGICI].opzioni1, 6),                //abilitazione ausiliario sabotaggio
                            i+general.MAX_NUM_TERMINALI_LOGICI});

                    }


                }
            }
            // The Modello515 branch builds the same rows as the Modello505 branch, with the same 5
            // area flags per zone, so the two column layouts are the same.
            if (_Cliente.Modello == (int)VERS.Modello515)
            {
                int i = 0;
                object durata = "-";
                object sensibilita = "-";
                object impulsi = "-";
                for (int j = 0; j < general.MAX_NUM_TERMINALI_FISICI; j++)
                {
                    // As in the first branch, slots holding 0xff add no row, and any other value
                    // becomes the logical index.
                    if (_ram.VettoreTerminaliFisici[j] == 0xff) continue;
                    i = _ram.VettoreTerminaliFisici[j];

                    if (_ram.Terminali[i].tipo_term == 0 ||
                        _ram.Terminali[i].tipo_term == 2 ||
                        _ram.Terminali[i].tipo_term == 3)
                    {
                        // Reset to the placeholder for every terminal, so columns not filled by
                        // the inertial-type branch show "-".
                        durata = "-";
                        sensibilita = "-";
                        impulsi = "-";
                        if (TapparellaInerziale(_ram.Terminali[i].livelli_1) == 0)
                        {
                            // Type 0 masks duration to 7 bits and moves its top bit into
                            // loc_impulsi. For example, 0x85 shows 5 and 1.
                            durata = (_ram.Zone[i].durata & 0x7f);
                            sensibilita = (_ram.Zone[i].sensibilita & 0x7f);
                            impulsi = _ram.Zone[i].impulsi;
                            loc_impulsi = 0;
                            if ((_ram.Zone[i].durata & 0x80) == 0x80) loc_impulsi = 1;
                        }
                        if (TapparellaInerziale(_ram.Terminali[i].livelli_1) == 1)
                        {
                            sensibilita = (_ram.Zone[i].sensibilita & 0x7f);
                            impulsi = _ram.Zone[i].impulsi;
                            loc_impulsi = "-";
                        }
                        if (TapparellaInerziale(_ram.Terminali[i].livelli_1) == 2)
                        {
                            // Type 2 shows the full duration byte, so 0x85 shows as 133.
                            durata = _ram.Zone[i].durata;
                            sensibilita = (_ram.Zone[i].sensibilita & 0x7f);
                            impulsi = _ram.Zone[i].impulsi;
                            loc_impulsi = "-";
                        }
                        loc_sens = 0;
                        if ((_ram.Zone[i].sensibilita & 0x80) == 0x80) loc_sens = 1;
                        // Full row with the same 29-value layout as the Modello505 branch: 11
                        // leading values, areas 1 to 5, 12 option flags and the logical index.
                        ultraDataSource1.Rows.Add(new object[]{_ram.Descrizioni.logici[i].descrizione,
                            _ram.Descrizioni.fisici[j].descrizione,
                            _ram.Zone[i].tipo_zona,
                            _ram.Terminali[i].bilanciamento,
                            _ram.Zone[i].cicli,
                            TapparellaInerziale(_ram.Terminali[i].livelli_1),
                            durata,
                            loc_impulsi,
                            sensibilita,
                            loc_sens,
                            impulsi,
                            myLib.general.IsBitSet16(_ram.Zone[i].Aree, 0),                //_Area di appartenenza 1
                            myLib.general.IsBitSet16(_ram.Zone[i].Aree, 1),                //_Area di appartenenza 2
                            myLib.general.IsBitSet16(_ram.Zone[i].Aree, 2),                //_Area di appartenenza 3
                            myLib.general.IsBitSet16(_ram.Zone[i].Aree, 3),                //_Area di appartenenza 4
                            myLib.general.IsBitSet16(_ram.Zone[i].Aree, 4),                //_Area di appartenenza 5
                            myLib.general.IsBitSet(_ram.Zone[i].opzioni, 0),                //inibizione
                            myLib.general.IsBitSet(_ram.Zone[i].opzioni, 1),                //esclusione
                            myLib.general.IsBitSet(_ram.Zone[i].opzioni, 2),                //esclusione da sabotaggio
                            myLib.general.IsBitSet(_ram.Zone[i].opzioni, 3),                //generale
                            myLib.general.IsBitSet(_ram.Zone[i].opzioni, 4),                //24h
                            myLib.general.IsBitSet(_ram.Zone[i].opzioni1, 0),                //internal siren
                            myLib.general.IsBitSet(_ram.Zone[i].opzioni1, 1),                //silent alarm
                            myLib.general.IsBitSet(_ram.Zone[i].opzioni1, 2),                //push to talk
                            myLib.general.IsBitSet(_ram.Zone[i].opzioni1, 3),                //doppio ausiliario
                            myLib.general.IsBitSet(_ram.Zone[i].opzioni1, 4),                //ausiliario continuo
                            myLib.general.IsBitSet(_ram.Zone[i].opzioni1, 5),                //no etichetta zona
                            myLib.general.IsBitSet(_ram.Zone[i].opzioni1, 6),                //abilitazione ausiliario sabotaggio
                            i});

                    }

                    // Type-3 terminals get a second row built from the zone at i +
                    // MAX_NUM_TERMINALI_LOGICI. The physical description has "D" appended, and the
                    // type-specific columns show "-".
                    if (_ram.Terminali[i].tipo_term == 3)
                    {
                        ultraDataSource1.Rows.Add(new object[]{_ram.Descrizioni.logici[i+general.MAX_NUM_TERMINALI_LOGICI].descrizione,
                            _ram.Descrizioni.fisici[j].descrizione+"D",
                            _ram.Zone[i+general.MAX_NUM_TERMINALI_LOGICI].tipo_zona,
                            "-",
                            _ram.Zone[i+general.MAX_NUM_TERMINALI_LOGICI].cicli,
                            "-",
                            "-",
                            "-",
                            "-",
                            "-",
                            "-",
                            myLib.general.IsBitSet16(_ram.Zone[i+general.MAX_NUM_TERMINALI_LOGICI].Aree, 0),                //_Area di appartenenza 1
                            myLib.general.IsBitSet16(_ram.Zone[i+general.MAX_NUM_TERMINALI_LOGICI].Aree, 1),                //_Area di appartenenza 2
                            myLib.general.IsBitSet16(_ram.Zone[i+general.MAX_NUM_TERMINALI_LOGICI].Aree, 2),                //_Area di appartenenza 3
                            myLib.general.IsBitSet16(_ram.Zone[i+general.MAX_NUM_TERMINALI_LOGICI].Aree, 3),                //_Area di appartenenza 4
                            myLib.general.IsBitSet16(_ram.Zone[i+general.MAX_NUM_TERMINALI_LOGICI].Aree, 4),                //_Area di appartenenza 5
                            myLib.general.IsBitSet(_ram.Zone[i+general.MAX_NUM_TERMINALI_LOGICI].opzioni, 0),                //inibizione
                            myLib.general.IsBitSet(_ram.Zone[i+general.MAX_NUM_TERMINALI_LOGICI].opzioni, 1),                //esclusione
                            myLib.general.IsBitSet(_ram.Zone[i+general.MAX_NUM_TERMINALI_LOGICI].opzioni, 2),                //esclusione da sabotaggio
                            myLib.general.IsBitSet(_ram.Zone[i+general.MAX_NUM_TERMINALI_LOGICI].opzioni, 3),                //generale
                            myLib.general.IsBitSet(_ram.Zone[i+general.MAX_NUM_TERMINALI_LOGICI].opzioni, 4),                //24h
                            myLib.general.IsBitSet(_ram.Zone[i+general.MAX_NUM_TERMINALI_LOGICI].opzioni1, 0),                //internal siren
                            myLib.general.IsBitSet(_ram.Zone[i+general.MAX_NUM_TERMINALI_LOGICI].opzioni1, 1),                //silent alarm
                            myLib.general.IsBitSet(_ram.Zone[i+general.MAX_NUM_TERMINALI_LOGICI].opzioni1, 2),                //push to talk
                            myLib.general.IsBitSet(_ram.Zone[i+general.MAX_NUM_TERMINALI_LOGICI].opzioni1, 3),                //doppio ausiliario
                            myLib.general.IsBitSet(_ram.Zone[i+general.MAX_NUM_TERMINALI_LOGICI].opzioni1, 4),                //ausiliario continuo
                            myLib.general.IsBitSet(_ram.Zone[i+general.MAX_NUM_TERMINALI_LOGICI].opzioni1, 5),                //no etichetta zona
                            myLib.general.IsBitSet(_ram.Zone[i+general.MAX_NUM_TERMINALI_LOGICI].opzioni1, 6),                //abilitazione ausiliario sabotaggio
                            i+general.MAX_NUM_TERMINALI_LOGICI});

                    }


                }
            }
            // The Modello1050 branch reads 10 area-membership bits, bits 0 to 9 of Aree. Every row
            // therefore has five more values than in the 505 and 515 branches: 34 instead of 29.
            if (_Cliente.Modello == (int)VERS.Modello1050)
            {
                int i = 0;
                object durata = "-";
                object sensibilita = "-";
                object impulsi = "-";
                // The slot walk, 0xff skip and logical-index mapping match the earlier branches.
                for (int j = 0; j < general.MAX_NUM_TERMINALI_FISICI; j++)
                {
                    if (_ram.VettoreTerminaliFisici[j] == 0xff) continue;
                    i = _ram.VettoreTerminaliFisici[j];

                    if (_ram.Terminali[i].tipo_term == 0 ||
                        _ram.Terminali[i].tipo_term == 2 ||
                        _ram.Terminali[i].tipo_term == 3)
                    {
                        durata = "-";
                        sensibilita = "-";
                        impulsi = "-";
                        // The inertial-type handling is the same as in the first branch: type 0
                        // masks and splits duration, type 1 leaves it as "-", and type 2 shows the
                        // raw byte.
                        if (TapparellaInerziale(_ram.Terminali[i].livelli_1) == 0)
                        {
                            durata = (_ram.Zone[i].durata & 0x7f);
                            sensibilita = (_ram.Zone[i].sensibilita & 0x7f);
                            impulsi = _ram.Zone[i].impulsi;
                            loc_impulsi = 0;
                            if ((_ram.Zone[i].durata & 0x80) == 0x80) loc_impulsi = 1;
                        }
                        if (TapparellaInerziale(_ram.Terminali[i].livelli_1) == 1)
                        {
                            sensibilita = (_ram.Zone[i].sensibilita & 0x7f);
                            impulsi = _ram.Zone[i].impulsi;
                            loc_impulsi = "-";
                        }
                        if (TapparellaInerziale(_ram.Terminali[i].livelli_1) == 2)
                        {
                            durata = _ram.Zone[i].durata;
                            sensibilita = (_ram.Zone[i].sensibilita & 0x7f);
                            impulsi = _ram.Zone[i].impulsi;
                            loc_impulsi = "-";
                        }
                        // This runs for every full row whatever the inertial type, giving 0 or 1
                        // from bit 7 of sensitivity.
                        loc_sens = 0;
                        if ((_ram.Zone[i].sensibilita & 0x80) == 0x80) loc_sens = 1;
                        // Full row with areas 1 to 10 taken from Aree bits 0 to 9. The option
                        // flags and the logical index follow the ten area flags, so they sit five
                        // positions later than in the 505 and 515 rows.
                        ultraDataSource1.Rows.Add(new object[]{_ram.Descrizioni.logici[i].descrizione,
                            _ram.Descrizioni.fisici[j].descrizione,
                            _ram.Zone[i].tipo_zona,
                            _ram.Terminali[i].bilanciamento,
                            _ram.Zone[i].cicli,
                            TapparellaInerziale(_ram.Terminali[i].livelli_1),
                            durata,
                            loc_impulsi,
                            sensibilita,
                            loc_sens,
                            impulsi,
                            myLib.general.IsBitSet16(_ram.Zone[i].Aree, 0),                //_Area di appartenenza 1
                            myLib.general.IsBitSet16(_ram.Zone[i].Aree, 1),                //_Area di appartenenza 2
                            myLib.general.IsBitSet16(_ram.Zone[i].Aree, 2),                //_Area di appartenenza 3
                            myLib.general.IsBitSet16(_ram.Zone[i].Aree, 3),                //_Area di appartenenza 4
                            myLib.general.IsBitSet16(_ram.Zone[i].Aree, 4),                //_Area di appartenenza 5
                            myLib.general.IsBitSet16(_ram.Zone[i].Aree, 5),                //_Area di appartenenza 6
                            myLib.general.IsBitSet16(_ram.Zone[i].Aree, 6),                //_Area di appartenenza 7
                            myLib.general.IsBitSet16(_ram.Zone[i].Aree, 7),                //_Area di appartenenza 8
                            myLib.general.IsBitSet16(_ram.Zone[i].Aree, 8),                //_Area di appartenenza 9
                            myLib.general.IsBitSet16(_ram.Zone[i].Aree, 9),                //_Area di appartenenza 10
                            myLib.general.IsBitSet(_ram.Zone[i].opzioni, 0),                //inibizione
                            myLib.general.IsBitSet(_ram.Zone[i].opzioni, 1),                //esclusione
                            myLib.general.IsBitSet(_ram.Zone[i].opzioni, 2),                //esclusione da sabotaggio
                            myLib.general.IsBitSet(_ram.Zone[i].opzioni, 3),                //generale
                            myLib.general.IsBitSet(_ram.Zone[i].opzioni, 4),                //24h
                            myLib.general.IsBitSet(_ram.Zone[i].opzioni1, 0),                //internal siren
                            myLib.general.IsBitSet(_ram.Zone[i].opzioni1, 1),                //silent alarm
                            myLib.general.IsBitSet(_ram.Zone[i].opzioni1, 2),                //push to talk
                            myLib.general.IsBitSet(_ram.Zone[i].opzioni1, 3),                //doppio ausiliario
                            myLib.general.IsBitSet(_ram.Zone[i].opzioni1, 4),                //ausiliario continuo
                            myLib.general.IsBitSet(_ram.Zone[i].opzioni1, 5),                //no etichetta zona
                            myLib.general.IsBitSet(_ram.Zone[i].opzioni1, 6),                //abilitazione ausiliario sabotaggio
                            i});

                    }

                    // The second row for a type-3 terminal reads the offset zone, with the same
                    // ten area bits as the full row.
                    if (_ram.Terminali[i].tipo_term == 3)
                    {
                        // The offset-zone row keeps the "-" placeholders in the six type-specific
                        // columns and in balancing. It carries ten area flags, so it has the same
                        // length as the full rows of this model.
                        ultraDataSource1.Rows.Add(new object[]{_ram.Descrizioni.logici[i+general.MAX_NUM_TERMINALI_LOGICI].descrizione,
                            _ram.Descrizioni.fisici[j].descrizione+"D",
                            _ram.Zone[i+general.MAX_NUM_TERMINALI_LOGICI].tipo_zona,
                            "-",
                            _ram.Zone[i+general.MAX_NUM_TERMINALI_LOGICI].cicli,
                            "-",
                            "-",
                            "-",
                            "-",
                            "-",
                            "-",
                            myLib.general.IsBitSet16(_ram.Zone[i+general.MAX_NUM_TERMINALI_LOGICI].Aree, 0),                //_Area di appartenenza 1
                            myLib.general.IsBitSet16(_ram.Zone[i+general.MAX_NUM_TERMINALI_LOGICI].Aree, 1),                //_Area di appartenenza 2
                            myLib.general.IsBitSet16(_ram.Zone[i+general.MAX_NUM_TERMINALI_LOGICI].Aree, 2),                //_Area di appartenenza 3
                            myLib.general.IsBitSet16(_ram.Zone[i+general.MAX_NUM_TERMINALI_LOGICI].Aree, 3),                //_Area di appartenenza 4
                            myLib.general.IsBitSet16(_ram.Zone[i+general.MAX_NUM_TERMINALI_LOGICI].Aree, 4),                //_Area di appartenenza 5
                            myLib.general.IsBitSet16(_ram.Zone[i+general.MAX_NUM_TERMINALI_LOGICI].Aree, 5),                //_Area di appartenenza 6
                            myLib.general.IsBitSet16(_ram.Zone[i+general.MAX_NUM_TERMINALI_LOGICI].Aree, 6),                //_Area di appartenenza 7
                            myLib.general.IsBitSet16(_ram.Zone[i+general.MAX_NUM_TERMINALI_LOGICI].Aree, 7),                //_Area di appartenenza 8
                            myLib.general.IsBitSet16(_ram.Zone[i+general.MAX_NUM_TERMINALI_LOGICI].Aree, 8),                //_Area di appartenenza 9
                            myLib.general.IsBitSet16(_ram.Zone[i+general.MAX_NUM_TERMINALI_LOGICI].Aree, 9),                //_Area di appartenenza 10
                            myLib.general.IsBitSet(_ram.Zone[i+general.MAX_NUM_TERMINALI_LOGICI].opzioni, 0),                //inibizione
                            myLib.general.IsBitSet(_ram.Zone[i+general.MAX_NUM_TERMINALI_LOGICI].opzioni, 1),                //esclusione
                            myLib.general.IsBitSet(_ram.Zone[i+general.MAX_NUM_TERMINALI_LOGICI].opzioni, 2),                //esclusione da sabotaggio
                            myLib.general.IsBitSet(_ram.Zone[i+general.MAX_NUM_TERMINALI_LOGICI].opzioni, 3),                //generale
                            myLib.general.IsBitSet(_ram.Zone[i+general.MAX_NUM_TERMINALI_LOGICI].opzioni, 4),                //24h
                            myLib.general.IsBitSet(_ram.Zone[i+general.MAX_NUM_TERMINALI_LOGICI].opzioni1, 0),                //internal siren
                            myLib.general.IsBitSet(_ram.Zone[i+general.MAX_NUM_TERMINALI_LOGICI].opzioni1, 1),                //silent alarm
                            myLib.general.IsBitSet(_ram.Zone[i+general.MAX_NUM_TERMINALI_LOGICI].opzioni1, 2),                //push to talk
                            myLib.general.IsBitSet(_ram.Zone[i+general.MAX_NUM_TERMINALI_LOGICI].opzioni1, 3),                //doppio ausiliario
                            myLib.general.IsBitSet(_ram.Zone[i+general.MAX_NUM_TERMINALI_LOGICI].opzioni1, 4),                //ausiliario continuo
                            myLib.general.IsBitSet(_ram.Zone[i+general.MAX_NUM_TERMINALI_LOGICI].opzioni1, 5),                //no etichetta zona
                            myLib.general.IsBitSet(_ram.Zone[i+general.MAX_NUM_TERMINALI_LOGICI].opzioni1, 6),                //abilitazione ausiliario sabotaggio
                            i+general.MAX_NUM_TERMINALI_LOGICI});
                    }


                }
            }
            // The Modello10100 branch reads 15 area-membership bits, bits 0 to 14 of Aree, so each
            // row has 39 values. Bit 15 of the 16-bit field is not shown.
            if (_Cliente.Modello == (int)VERS.Modello10100)
            {
                int i = 0;
                object durata = "-";
                object sensibilita = "-";
                object impulsi = "-";
                // The walk over physical slots and the mapping to logical indexes are the same as
                // in the other branches.
                for (int j = 0; j < general.MAX_NUM_TERMINALI_FISICI; j++)
                {
                    if (_ram.VettoreTerminaliFisici[j] == 0xff) continue;
                    i = _ram.VettoreTerminaliFisici[j];

                    if (_ram.Terminali[i].tipo_term == 0 ||
                        _ram.Terminali[i].tipo_term == 2 ||
                        _ram.Terminali[i].tipo_term == 3)
                    {
                        durata = "-";
                        sensibilita = "-";
                        impulsi = "-";
                        // The duration, sensitivity and pulse rules by inertial type are the same
                        // as in the first branch. For example, type 0 with durata 0x83 shows 3 and
                        // a top-bit value of 1.
                        if (TapparellaInerziale(_ram.Terminali[i].livelli_1) == 0)
                        {
                            durata = (_ram.Zone[i].durata & 0x7f);
                            sensibilita = (_ram.Zone[i].sensibilita & 0x7f);
                            impulsi = _ram.Zone[i].impulsi;
                            loc_impulsi = 0;
                            if ((_ram.Zone[i].durata & 0x80) == 0x80) loc_impulsi = 1;
                        }
                        if (TapparellaInerziale(_ram.Terminali[i].livelli_1) == 1)
                        {
                            sensibilita = (_ram.Zone[i].sensibilita & 0x7f);
                            impulsi = _ram.Zone[i].impulsi;
                            loc_impulsi = "-";
                        }
                        if (TapparellaInerziale(_ram.Terminali[i].livelli_1) == 2)
                        {
                            durata = _ram.Zone[i].durata;
                            sensibilita = (_ram.Zone[i].sensibilita & 0x7f);
                            impulsi = _ram.Zone[i].impulsi;
                            loc_impulsi = "-";
                        }
                        // The sensitivity top-bit flag is reset and set for every full row, as in
                        // the other branches.
                        loc_sens = 0;
                        if ((_ram.Zone[i].sensibilita & 0x80) == 0x80) loc_sens = 1;
                        // Full row with areas 1 to 15 from Aree bits 0 to 14, followed by the same
                        // twelve option flags and the logical index.
                        ultraDataSource1.Rows.Add(new object[]{_ram.Descrizioni.logici[i].descrizione,
                            _ram.Descrizioni.fisici[j].descrizione,
                            _ram.Zone[i].tipo_zona,
                            _ram.Terminali[i].bilanciamento,
                            _ram.Zone[i].cicli,
                            TapparellaInerziale(_ram.Terminali[i].livelli_1),
                            durata,
                            loc_impulsi,
                            sensibilita,
                            loc_sens,
                            impulsi,
                            myLib.general.IsBitSet16(_ram.Zone[i].Aree, 0),                //_Area di appartenenza 1
                            myLib.general.IsBitSet16(_ram.Zone[i].Aree, 1),                //_Area di appartenenza 2
                            myLib.general.IsBitSet16(_ram.Zone[i].Aree, 2),                //_Area di appartenenza 3
                            myLib.general.IsBitSet16(_ram.Zone[i].Aree, 3),                //_Area di appartenenza 4
                            myLib.general.IsBitSet16(_ram.Zone[i].Aree, 4),                //_Area di appartenenza 5
                            myLib.general.IsBitSet16(_ram.Zone[i].Aree, 5),                //_Area di appartenenza 6
                            myLib.general.IsBitSet16(_ram.Zone[i].Aree, 6),                //_Area di appartenenza 7
                            myLib.general.IsBitSet16(_ram.Zone[i].Aree, 7),                //_Area di appartenenza 8
                            myLib.general.IsBitSet16(_ram.Zone[i].Aree, 8),                //_Area di appartenenza 9
                            myLib.general.IsBitSet16(_ram.Zone[i].Aree, 9),                //_Area di appartenenza 10
                            myLib.general.IsBitSet16(_ram.Zone[i].Aree, 10),                //_Area di appartenenza 11
                            myLib.general.IsBitSet16(_ram.Zone[i].Aree, 11),                //_Area di appartenenza 12
                            myLib.general.IsBitSet16(_ram.Zone[i].Aree, 12),                //_Area di appartenenza 13
                            myLib.general.IsBitSet16(_ram.Zone[i].Aree, 13),                //_Area di appartenenza 14
                            myLib.general.IsBitSet16(_ram.Zone[i].Aree, 14),                //_Area di appartenenza 15
                            myLib.general.IsBitSet(_ram.Zone[i].opzioni, 0),                //inibizione
                            myLib.general.IsBitSet(_ram.Zone[i].opzioni, 1),                //esclusione
                            myLib.general.IsBitSet(_ram.Zone[i].opzioni, 2),                //esclusione da sabotaggio
                            myLib.general.IsBitSet(_ram.Zone[i].opzioni, 3),                //generale
                            myLib.general.IsBitSet(_ram.Zone[i].opzioni, 4),                //24h
                            myLib.general.IsBitSet(_ram.Zone[i].opzioni1, 0),                //internal siren
                            myLib.general.IsBitSet(_ram.Zone[i].opzioni1, 1),                //silent alarm
                            myLib.general.IsBitSet(_ram.Zone[i].opzioni1, 2),                //push to talk
                            myLib.general.IsBitSet(_ram.Zone[i].opzioni1, 3),                //doppio ausiliario
                            myLib.general.IsBitSet(_ram.Zone[i].opzioni1, 4),                //ausiliario continuo
                            myLib.general.IsBitSet(_ram.Zone[i].opzioni1, 5),                //no etichetta zona
                            myLib.general.IsBitSet(_ram.Zone[i].opzioni1, 6),                //abilitazione ausiliario sabotaggio
                            i});

                    }

                    // Type-3 terminals again add a second row, read from the offset zone.
                    if (_ram.Terminali[i].tipo_term == 3)
                    {
                        // The offset-zone row carries all fifteen area flags, so its length
                        // matches the full rows of this model. The last value is the offset index
                        // i + MAX_NUM_TERMINALI_LOGICI.
                        ultraDataSource1.Rows.Add(new object[]{_ram.Descrizioni.logici[i+general.MAX_NUM_TERMINALI_LOGICI].descrizione,
                            _ram.Descrizioni.fisici[j].descrizione+"D",
                            _ram.Zone[i+general.MAX_NUM_TERMINALI_LOGICI].tipo_zona,
                            "-",
                            _ram.Zone[i+general.MAX_NUM_TERMINALI_LOGICI].cicli,
                            "-",
                            "-",
                            "-",
                            "-",
                            "-",
                            "-",
                            myLib.general.IsBitSet16(_ram.Zone[i+general.MAX_NUM_TERMINALI_LOGICI].Aree, 0),                //_Area di appartenenza 1
                            myLib.general.IsBitSet16(_ram.Zone[i+general.MAX_NUM_TERMINALI_LOGICI].Aree, 1),                //_Area di appartenenza 2
                            myLib.general.IsBitSet16(_ram.Zone[i+general.MAX_NUM_TERMINALI_LOGICI].Aree, 2),                //_Area di appartenenza 3
                            myLib.general.IsBitSet16(_ram.Zone[i+general.MAX_NUM_TERMINALI_LOGICI].Aree, 3),                //_Area di appartenenza 4
                            myLib.general.IsBitSet16(_ram.Zone[i+general.MAX_NUM_TERMINALI_LOGICI].Aree, 4),                //_Area di appartenenza 5
                            myLib.general.IsBitSet16(_ram.Zone[i+general.MAX_NUM_TERMINALI_LOGICI].Aree, 5),                //_Area di appartenenza 6
                            myLib.general.IsBitSet16(_ram.Zone[i+general.MAX_NUM_TERMINALI_LOGICI].Aree, 6),                //_Area di appartenenza 7
                            myLib.general.IsBitSet16(_ram.Zone[i+general.MAX_NUM_TERMINALI_LOGICI].Aree, 7),                //_Area di appartenenza 8
                            myLib.general.IsBitSet16(_ram.Zone[i+general.MAX_NUM_TERMINALI_LOGICI].Aree, 8),                //_Area di appartenenza 9
                            myLib.general.IsBitSet16(_ram.Zone[i+general.MAX_NUM_TERMINALI_LOGICI].Aree, 9),                //_Area di appartenenza 10
                            myLib.general.IsBitSet16(_ram.Zone[i+general.MAX_NUM_TERMINALI_LOGICI].Aree, 10),                //_Area di appartenenza 11
                            myLib.general.IsBitSet16(_ram.Zone[i+general.MAX_NUM_TERMINALI_LOGICI].Aree, 11),                //_Area di appartenenza 12
                            myLib.general.IsBitSet16(_ram.Zone[i+general.MAX_NUM_TERMINALI_LOGICI].Aree, 12),                //_Area di appartenenza 13
                            myLib.general.IsBitSet16(_ram.Zone[i+general.MAX_NUM_TERMINALI_LOGICI].Aree, 13),                //_Area di appartenenza 14
                            myLib.general.IsBitSet16(_ram.Zone[i+general.MAX_NUM_TERMINALI_LOGICI].Aree, 14),                //_Area di appartenenza 15
                            myLib.general.IsBitSet(_ram.Zone[i+general.MAX_NUM_TERMINALI_LOGICI].opzioni, 0),                //inibizione
                            myLib.general.IsBitSet(_ram.Zone[i+general.MAX_NUM_TERMINALI_LOGICI].opzioni, 1),                //esclusione
                            myLib.general.IsBitSet(_ram.Zone[i+general.MAX_NUM_TERMINALI_LOGICI].opzioni, 2),                //esclusione da sabotaggio
                            myLib.general.IsBitSet(_ram.Zone[i+general.MAX_NUM_TERMINALI_LOGICI].opzioni, 3),                //generale
                            myLib.general.IsBitSet(_ram.Zone[i+general.MAX_NUM_TERMINALI_LOGICI].opzioni, 4),                //24h
                            myLib.general.IsBitSet(_ram.Zone[i+general.MAX_NUM_TERMINALI_LOGICI].opzioni1, 0),                //internal siren
                            myLib.general.IsBitSet(_ram.Zone[i+general.MAX_NUM_TERMINALI_LOGICI].opzioni1, 1),                //silent alarm
                            myLib.general.IsBitSet(_ram.Zone[i+general.MAX_NUM_TERMINALI_LOGICI].opzioni1, 2),                //push to talk
                            myLib.general.IsBitSet(_ram.Zone[i+general.MAX_NUM_TERMINALI_LOGICI].opzioni1, 3),                //doppio ausiliario
                            myLib.general.IsBitSet(_ram.Zone[i+general.MAX_NUM_TERMINALI_LOGICI].opzioni1, 4),                //ausiliario continuo
                            myLib.general.IsBitSet(_ram.Zone[i+general.MAX_NUM_TERMINALI_LOGICI].opzioni1, 5),                //no etichetta zona
                            myLib.general.IsBitSet(_ram.Zone[i+general.MAX_NUM_TERMINALI_LOGICI].opzioni1, 6),                //abilitazione ausiliario sabotaggio
                            i+general.MAX_NUM_TERMINALI_LOGICI});
                    }


                }
            }
        }
        /// <summary>
        /// Chooses the grid filler that matches the client's firmware. Only the first three
        /// characters of the firmware string are compared.
        /// </summary>
        private void StructToFormZone()
        {
            // Substring(0, 3) throws if Firmware is null or shorter than three characters, so the
            // firmware string must be at least "x.y" long. For example, "5.1.2" is cut to "5.1",
            // and "10.2" is cut to "10.", which matches no case.
            switch (_Cliente.Firmware.Substring(0, 3))
            {
                // Firmware 1.0, 2.0 and 2.1 share one filler.
                case "1.0":
                case "2.0":
                case "2.1":
                    StructToFormZone10_20();
                    break;
                // Firmware 3.0 uses its own filler. That filler is also the fallback in the
                // default case.
                case "3.0":
                    StructToFormZone30();
                    break;
                // Firmware 4.0 uses StructToFormZone40.
                case "4.0":
                    StructToFormZone40();
                    break;
                // Firmware 5.0, 5.1 and 6.0 also use StructToFormZone40, in a case group separate
                // from 4.0, so they produce the same grid.
                case "5.0":
                case "5.1":
                case "6.0":
                    StructToFormZone40();
                    break;
                // Any prefix not listed, such as "10." from "10.2" or "7.0", falls back to the 3.0
                // filler and not to StructToFormZone40.
                default:
                    StructToFormZone30();
                    break;
            }
        }
        #endregion

    }
}
