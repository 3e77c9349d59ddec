/*
 * Rebuilds the zone summary grid from the panel memory image in _ram. The data source is cleared;
 * then, for the model in _Cliente.Modello, each mapped physical terminal of a supported type adds
 * one row, built from its Terminali, Zone and Descrizioni entries. A TERMBILANCIATE terminal also
 * adds a second row for the zone found at its index plus MAX_NUM_TERMINALI_LOGICI. Packed bytes
 * are unpacked along the way: bit 7 of durata and of sensibilita becomes a separate unit column,
 * and the Aree and opzioni bits each become one boolean column. The four model branches differ
 * only in how many Aree bits they emit, so rows hold 22, 27 or 32 values.
 */
using System.Drawing.Printing;
using System.Windows.Forms;
using myLib;

namespace Centrale7
{
    public partial class riepilogo_generico : Form
    {

        /// <summary>
        /// Reads only from _ram and _Cliente and writes only to ultraDataSource1. The last value of
        /// every row is the Zone index the row was read from, which ties a grid row back to its
        /// zone entry.
        /// </summary>
        private void StructToFormZone10_20()
        {
            // Shared by all four model branches. The loop counter is the physical terminal slot,
            // used both to read VettoreTerminaliFisici and to pick the physical description.
            int i;
            // Holds bit 7 of sensibilita as 0 or 1. It is reset before each row, so a set bit from
            // one zone does not carry into the next.
            byte udmTempo = 0;
            // Declared as object because it holds either the number 0 or 1 or the string "-",
            // depending on the TapparellaInerziale mode. It lives outside the loops, so each of
            // the three mode branches assigns it before the row is added.
            object udmDurata = 0;
            // Clearing first makes the method a full rebuild: calling it again replaces the rows
            // instead of appending duplicates. If _Cliente.Modello matches none of the four model
            // tests below, the grid is left empty.
            ultraDataSource1.Rows.Clear();
            // SP48 branch: rows carry five area columns, taken from Aree bits 0 to 4.
            if(_Cliente.Modello == (byte)CTIPO.CTIPO_SP48)
            {
                // indice is the logical terminal index, used for Terminali, Zone and the logical
                // description, while i stays the physical slot used for the physical description.
                int indice = 0;
                // Placeholder values that the grid shows as "-" when a value does not apply in the
                // current mode.
                object durataZona = "-";
                object sensibilitaZona = "-";
                object impulsiZona = "-";
                // Walks every physical slot. The number of rows depends on how many slots are
                // mapped and on their terminal types, not on the slot count alone.
                for(i = 0;i < general.MAX_NUM_TERMINALI_FISICI;i++)
                {
                    // A value of 255 marks a physical slot with no logical terminal assigned; such
                    // a slot adds no row.
                    if (_ram.VettoreTerminaliFisici[i] != 255)
                    {
                        // The mapped value must be a valid index into Terminali, Zone and
                        // Descrizioni.logici. For a balanced terminal, indice +
                        // MAX_NUM_TERMINALI_LOGICI must also be valid in Zone and
                        // Descrizioni.logici.
                        indice = _ram.VettoreTerminaliFisici[i];
                        // Only NORMAL, OPENDRAIN and TERMBILANCIATE terminals get a main row. A
                        // terminal of any other type fails both this test and the one after it, so
                        // it adds nothing. A balanced terminal passes both and adds two rows.
                        if (_ram.Terminali[indice].tipo_term == (byte)myLib.TIPOTERM.NORMAL || _ram.Terminali[indice].tipo_term == (byte)myLib.TIPOTERM.OPENDRAIN || _ram.Terminali[indice].tipo_term == (byte)myLib.TIPOTERM.TERMBILANCIATE)
                        {
                            // Reset for every terminal, so a mode that fills only some of these
                            // values shows "-" for the rest instead of the previous terminal's
                            // numbers.
                            durataZona = "-";
                            sensibilitaZona = "-";
                            impulsiZona = "-";
                            // The TapparellaInerziale mode decides how durata is split. In mode 0,
                            // bit 7 goes to the udmDurata column and the low seven bits go to durataZona.
                            // Example: durata 0x85 gives durataZona = 5 and udmDurata = 1.
                            if (TapparellaInerziale(_ram.Terminali[indice].livelli_1) == 0)
                            {
                                durataZona = _ram.Zone[indice].durata & 0x7F;
                                sensibilitaZona = _ram.Zone[indice].sensibilita & 0x7F;
                                impulsiZona = _ram.Zone[indice].impulsi;
                                udmDurata = 0;
                                if (myLib.general.IsBitSet(_ram.Zone[indice].durata, 7))
                                    udmDurata = 1;                            //Evita errore con il DLSH_Toggle
                            }
                            // In mode 1, durata is not shown: durataZona keeps "-".
                            if (TapparellaInerziale(_ram.Terminali[indice].livelli_1) == 1)
                            {
                                // Sensibilita and impulsi are still filled as in mode 0. udmDurata
                                // becomes "-" to match the empty durata column.
                                sensibilitaZona = _ram.Zone[indice].sensibilita & 0x7F;
                                impulsiZona = _ram.Zone[indice].impulsi;
                                udmDurata = "-";                              //Evita errore con il DLSH_Toggle
                            }
                            // In mode 2, the whole durata byte is shown without masking, so 0x85
                            // appears as 133 and udmDurata is "-".
                            if (TapparellaInerziale(_ram.Terminali[indice].livelli_1) == 2)
                            {
                                durataZona = _ram.Zone[indice].durata;
                                sensibilitaZona = _ram.Zone[indice].sensibilita & 0x7F;
                                impulsiZona = _ram.Zone[indice].impulsi;
                                udmDurata = "-";           //Evita errore con il DLSH_Toggle
                            }
                            // Bit 7 of sensibilita is shown as its own column, while sensibilitaZona holds only
                            // the low seven bits. Example: 0x8A gives sensibilitaZona = 10 and udmTempo = 1.
                            udmTempo = 0;
                            if (myLib.general.IsBitSet(_ram.Zone[indice].sensibilita, 7))
                                udmTempo = 1;
                            // Main row, 22 values in this order: logical description, physical
                            // description, tipo_zona, bilanciamento, cicli, the
                            // TapparellaInerziale mode, durata, its unit bit, sensibilita, its
                            // unit bit, impulsi, five area flags from Aree bits 0 to 4, five
                            // option flags from opzioni bits 0 to 4, and the Zone index. The grid
                            // columns depend on these positions, so adding or moving a column
                            // means changing this call.
                            ultraDataSource1.Rows.Add(_ram.Descrizioni.logici[indice].descrizione,_ram.Descrizioni.fisici[i].descrizione,_ram.Zone[indice].tipo_zona,_ram.Terminali[indice].bilanciamento, _ram.Zone[indice].cicli, TapparellaInerziale(_ram.Terminali[indice].livelli_1), durataZona, udmDurata, sensibilitaZona, udmTempo, impulsiZona, myLib.general.IsBitSet16(_ram.Zone[indice].Aree, 0), myLib.general.IsBitSet16(_ram.Zone[indice].Aree, 1), myLib.general.IsBitSet16(_ram.Zone[indice].Aree, 2), myLib.general.IsBitSet16(_ram.Zone[indice].Aree, 3), myLib.general.IsBitSet16(_ram.Zone[indice].Aree, 4), myLib.general.IsBitSet(_ram.Zone[indice].opzioni, 0), myLib.general.IsBitSet(_ram.Zone[indice].opzioni, 1), myLib.general.IsBitSet(_ram.Zone[indice].opzioni, 2), myLib.general.IsBitSet(_ram.Zone[indice].opzioni, 3), myLib.general.IsBitSet(_ram.Zone[indice].opzioni, 4), indice);
                        }
                        // Tested separately from the check above, so a balanced terminal, which
                        // also passed that check, gets a second row right after its main one.
                        if (_ram.Terminali[indice].tipo_term == (byte)myLib.TIPOTERM.TERMBILANCIATE)
                        {
                            // Second row for a balanced terminal, read from Zone and
                            // Descrizioni.logici at indice + MAX_NUM_TERMINALI_LOGICI, with "D"
                            // appended to the physical description. It keeps tipo_zona, cicli and
                            // the area and option flags, and puts "-" in bilanciamento and in the
                            // six columns from mode to impulsi, so it stays aligned with the
                            // 22-value main row. Its last value is the offset index: for example,
                            // indice 3 gives 3 + MAX_NUM_TERMINALI_LOGICI.
                            ultraDataSource1.Rows.Add(_ram.Descrizioni.logici[indice + general.MAX_NUM_TERMINALI_LOGICI].descrizione, _ram.Descrizioni.fisici[i].descrizione + "D", _ram.Zone[indice + general.MAX_NUM_TERMINALI_LOGICI].tipo_zona, "-", _ram.Zone[indice + general.MAX_NUM_TERMINALI_LOGICI].cicli, "-", "-", "-", "-", "-", "-", myLib.general.IsBitSet16(_ram.Zone[indice + general.MAX_NUM_TERMINALI_LOGICI].Aree, 0), myLib.general.IsBitSet16(_ram.Zone[indice + general.MAX_NUM_TERMINALI_LOGICI].Aree, 1), myLib.general.IsBitSet16(_ram.Zone[indice + general.MAX_NUM_TERMINALI_LOGICI].Aree, 2), myLib.general.IsBitSet16(_ram.Zone[indice + general.MAX_NUM_TERMINALI_LOGICI].Aree, 3), myLib.general.IsBitSet16(_ram.Zone[indice + general.MAX_NUM_TERMINALI_LOGICI].Aree, 4), myLib.general.IsBitSet(_ram.Zone[indice + general.MAX_NUM_TERMINALI_LOGICI].opzioni, 0), myLib.general.IsBitSet(_ram.Zone[indice + general.MAX_NUM_TERMINALI_LOGICI].opzioni, 1), myLib.general.IsBitSet(_ram.Zone[indice + general.MAX_NUM_TERMINALI_LOGICI].opzioni, 2), myLib.general.IsBitSet(_ram.Zone[indice + general.MAX_NUM_TERMINALI_LOGICI].opzioni, 3), myLib.general.IsBitSet(_ram.Zone[indice + general.MAX_NUM_TERMINALI_LOGICI].opzioni, 4), indice + general.MAX_NUM_TERMINALI_LOGICI);
                        }
                    }
                }
            }
            // IPZERO320 branch: same steps and the same five area columns as SP48; only the model
            // test differs. A change to one branch has to be repeated in the others to keep the
            // grids consistent.
            if (_Cliente.Modello == (byte)CTIPO.CTIPO_IPZERO320)
            {
                int indice = 0;
                object durataZona = "-";
                object sensibilitaZona = "-";
                object impulsiZona = "-";
                for (i = 0; i < general.MAX_NUM_TERMINALI_FISICI; i++)
                {
                    // As above, unmapped slots marked 255 are skipped.
                    if (_ram.VettoreTerminaliFisici[i] != 255)
                    {
                        indice = _ram.VettoreTerminaliFisici[i];
                        // Same type filter as the SP48 branch: other terminal types produce no row
                        // here or below.
                        if (_ram.Terminali[indice].tipo_term == (byte)myLib.TIPOTERM.NORMAL || _ram.Terminali[indice].tipo_term == (byte)myLib.TIPOTERM.OPENDRAIN || _ram.Terminali[indice].tipo_term == (byte)myLib.TIPOTERM.TERMBILANCIATE)
                        {
                            // Placeholders are reset so modes 1 and 2 do not show values left over
                            // from the previous terminal.
                            durataZona = "-";
                            sensibilitaZona = "-";
                            impulsiZona = "-";
                            // Mode 0 splits durata at bit 7, as in the SP48 branch. For example,
                            // 0x05 gives durataZona 5 and udmDurata 0.
                            if (TapparellaInerziale(_ram.Terminali[indice].livelli_1) == 0)
                            {
                                durataZona = _ram.Zone[indice].durata & 0x7F;
                                sensibilitaZona = _ram.Zone[indice].sensibilita & 0x7F;
                                impulsiZona = _ram.Zone[indice].impulsi;
                                udmDurata = 0;
                                if (myLib.general.IsBitSet(_ram.Zone[indice].durata, 7))
                                    udmDurata = 1;                            //Evita errore con il DLSH_Toggle
                            }
                            if (TapparellaInerziale(_ram.Terminali[indice].livelli_1) == 1)
                            {
                                sensibilitaZona = _ram.Zone[indice].sensibilita & 0x7F;
                                impulsiZona = _ram.Zone[indice].impulsi;
                                udmDurata = "-";                              //Evita errore con il DLSH_Toggle
                            }
                            // Mode 2 shows the raw durata byte. A value of 0x7F shows as 127, the
                            // same as mode 0 would; the two modes differ only when bit 7 is set.
                            if (TapparellaInerziale(_ram.Terminali[indice].livelli_1) == 2)
                            {
                                durataZona = _ram.Zone[indice].durata;
                                sensibilitaZona = _ram.Zone[indice].sensibilita & 0x7F;
                                impulsiZona = _ram.Zone[indice].impulsi;
                                udmDurata = "-";           //Evita errore con il DLSH_Toggle
                            }
                            // For example, sensibilita 0x0A gives sensibilitaZona 10 and udmTempo
                            // 0; with bit 7 set it would give udmTempo 1.
                            udmTempo = 0;
                            if (myLib.general.IsBitSet(_ram.Zone[indice].sensibilita, 7))
                                udmTempo = 1;
                            // Same 22-value layout as the SP48 main row: the option flags are the
                            // 17th to 21st values and the Zone index is the 22nd.
                            ultraDataSource1.Rows.Add(_ram.Descrizioni.logici[indice].descrizione, _ram.Descrizioni.fisici[i].descrizione, _ram.Zone[indice].tipo_zona, _ram.Terminali[indice].bilanciamento, _ram.Zone[indice].cicli, TapparellaInerziale(_ram.Terminali[indice].livelli_1), durataZona, udmDurata, sensibilitaZona, udmTempo, impulsiZona, myLib.general.IsBitSet16(_ram.Zone[indice].Aree, 0), myLib.general.IsBitSet16(_ram.Zone[indice].Aree, 1), myLib.general.IsBitSet16(_ram.Zone[indice].Aree, 2), myLib.general.IsBitSet16(_ram.Zone[indice].Aree, 3), myLib.general.IsBitSet16(_ram.Zone[indice].Aree, 4), myLib.general.IsBitSet(_ram.Zone[indice].opzioni, 0), myLib.general.IsBitSet(_ram.Zone[indice].opzioni, 1), myLib.general.IsBitSet(_ram.Zone[indice].opzioni, 2), myLib.general.IsBitSet(_ram.Zone[indice].opzioni, 3), myLib.general.IsBitSet(_ram.Zone[indice].opzioni, 4), indice);
                        }
                        // A balanced terminal adds its second row here, right after its main row.
                        if (_ram.Terminali[indice].tipo_term == (byte)myLib.TIPOTERM.TERMBILANCIATE)
                        {
                            // Same layout as the SP48 second row, with five area flags and "-" in
                            // the terminal-specific columns.
                            ultraDataSource1.Rows.Add(_ram.Descrizioni.logici[indice + general.MAX_NUM_TERMINALI_LOGICI].descrizione, _ram.Descrizioni.fisici[i].descrizione + "D", _ram.Zone[indice + general.MAX_NUM_TERMINALI_LOGICI].tipo_zona, "-", _ram.Zone[indice + general.MAX_NUM_TERMINALI_LOGICI].cicli, "-", "-", "-", "-", "-", "-", myLib.general.IsBitSet16(_ram.Zone[indice + general.MAX_NUM_TERMINALI_LOGICI].Aree, 0), myLib.general.IsBitSet16(_ram.Zone[indice + general.MAX_NUM_TERMINALI_LOGICI].Aree, 1), myLib.general.IsBitSet16(_ram.Zone[indice + general.MAX_NUM_TERMINALI_LOGICI].Aree, 2), myLib.general.IsBitSet16(_ram.Zone[indice + general.MAX_NUM_TERMINALI_LOGICI].Aree, 3), myLib.general.IsBitSet16(_ram.Zone[indice + general.MAX_NUM_TERMINALI_LOGICI].Aree, 4), myLib.general.IsBitSet(_ram.Zone[indice + general.MAX_NUM_TERMINALI_LOGICI].opzioni, 0), myLib.general.IsBitSet(_ram.Zone[indice + general.MAX_NUM_TERMINALI_LOGICI].opzioni, 1), myLib.general.IsBitSet(_ram.Zone[indice + general.MAX_NUM_TERMINALI_LOGICI].opzioni, 2), myLib.general.IsBitSet(_ram.Zone[indice + general.MAX_NUM_TERMINALI_LOGICI].opzioni, 3), myLib.general.IsBitSet(_ram.Zone[indice + general.MAX_NUM_TERMINALI_LOGICI].opzioni, 4), indice + general.MAX_NUM_TERMINALI_LOGICI);
                        }
                    }
                }
            }
            // IPZERO640 branch: identical steps, but rows carry ten area flags from Aree bits 0 to
            // 9, so both main and second rows hold 27 values.
            if (_Cliente.Modello == (byte)CTIPO.CTIPO_IPZERO640)
            {
                int indice = 0;
                object durataZona = "-";
                object sensibilitaZona = "-";
                object impulsiZona = "-";
                for (i = 0; i < general.MAX_NUM_TERMINALI_FISICI; i++)
                {
                    // Unmapped slots marked 255 add no row.
                    if (_ram.VettoreTerminaliFisici[i] != 255)
                    {
                        indice = _ram.VettoreTerminaliFisici[i];
                        // Only the three supported terminal types reach the main row.
                        if (_ram.Terminali[indice].tipo_term == (byte)myLib.TIPOTERM.NORMAL || _ram.Terminali[indice].tipo_term == (byte)myLib.TIPOTERM.OPENDRAIN || _ram.Terminali[indice].tipo_term == (byte)myLib.TIPOTERM.TERMBILANCIATE)
                        {
                            durataZona = "-";
                            sensibilitaZona = "-";
                            impulsiZona = "-";
                            // The mode comes from livelli_1 of the terminal, not from the zone,
                            // and the same value is written to the sixth column of the row.
                            if (TapparellaInerziale(_ram.Terminali[indice].livelli_1) == 0)
                            {
                                durataZona = _ram.Zone[indice].durata & 0x7F;
                                sensibilitaZona = _ram.Zone[indice].sensibilita & 0x7F;
                                impulsiZona = _ram.Zone[indice].impulsi;
                                udmDurata = 0;
                                if (myLib.general.IsBitSet(_ram.Zone[indice].durata, 7))
                                    udmDurata = 1;                            //Evita errore con il DLSH_Toggle
                            }
                            if (TapparellaInerziale(_ram.Terminali[indice].livelli_1) == 1)
                            {
                                sensibilitaZona = _ram.Zone[indice].sensibilita & 0x7F;
                                impulsiZona = _ram.Zone[indice].impulsi;
                                udmDurata = "-";                              //Evita errore con il DLSH_Toggle
                            }
                            if (TapparellaInerziale(_ram.Terminali[indice].livelli_1) == 2)
                            {
                                durataZona = _ram.Zone[indice].durata;
                                sensibilitaZona = _ram.Zone[indice].sensibilita & 0x7F;
                                impulsiZona = _ram.Zone[indice].impulsi;
                                udmDurata = "-";           //Evita errore con il DLSH_Toggle
                            }
                            // Bit 7 of sensibilita becomes the unit column here as in the other
                            // branches.
                            udmTempo = 0;
                            if (myLib.general.IsBitSet(_ram.Zone[indice].sensibilita, 7))
                                udmTempo = 1;
                            // 27 values: the first eleven as in the SP48 row, then area flags for
                            // Aree bits 0 to 9, the five opzioni flags and the Zone index. The
                            // option flags move from the 17th to the 22nd value and the index to
                            // the 27th, so the column mapping differs from the five-area models.
                            ultraDataSource1.Rows.Add(_ram.Descrizioni.logici[indice].descrizione, _ram.Descrizioni.fisici[i].descrizione, _ram.Zone[indice].tipo_zona, _ram.Terminali[indice].bilanciamento, _ram.Zone[indice].cicli, TapparellaInerziale(_ram.Terminali[indice].livelli_1), durataZona, udmDurata, sensibilitaZona, udmTempo, impulsiZona, myLib.general.IsBitSet16(_ram.Zone[indice].Aree, 0), myLib.general.IsBitSet16(_ram.Zone[indice].Aree, 1), myLib.general.IsBitSet16(_ram.Zone[indice].Aree, 2), myLib.general.IsBitSet16(_ram.Zone[indice].Aree, 3), myLib.general.IsBitSet16(_ram.Zone[indice].Aree, 4), myLib.general.IsBitSet16(_ram.Zone[indice].Aree, 5), myLib.general.IsBitSet16(_ram.Zone[indice].Aree, 6), myLib.general.IsBitSet16(_ram.Zone[indice].Aree, 7), myLib.general.IsBitSet16(_ram.Zone[indice].Aree, 8), myLib.general.IsBitSet16(_ram.Zone[indice].Aree, 9), myLib.general.IsBitSet(_ram.Zone[indice].opzioni, 0), myLib.general.IsBitSet(_ram.Zone[indice].opzioni, 1), myLib.general.IsBitSet(_ram.Zone[indice].opzioni, 2), myLib.general.IsBitSet(_ram.Zone[indice].opzioni, 3), myLib.general.IsBitSet(_ram.Zone[indice].opzioni, 4), indice);
                        }
                        // A balanced terminal adds a second row after its main one.
                        if (_ram.Terminali[indice].tipo_term == (byte)myLib.TIPOTERM.TERMBILANCIATE)
                        {
                            // Balanced-terminal row with the same ten area flags. The "-"
                            // placeholders keep it aligned with the 27-value main row, and its
                            // last value is indice + MAX_NUM_TERMINALI_LOGICI.
                            ultraDataSource1.Rows.Add(_ram.Descrizioni.logici[indice + general.MAX_NUM_TERMINALI_LOGICI].descrizione, _ram.Descrizioni.fisici[i].descrizione + "D", _ram.Zone[indice + general.MAX_NUM_TERMINALI_LOGICI].tipo_zona, "-", _ram.Zone[indice + general.MAX_NUM_TERMINALI_LOGICI].cicli, "-", "-", "-", "-", "-", "-", myLib.general.IsBitSet16(_ram.Zone[indice + general.MAX_NUM_TERMINALI_LOGICI].Aree, 0), myLib.general.IsBitSet16(_ram.Zone[indice + general.MAX_NUM_TERMINALI_LOGICI].Aree, 1), myLib.general.IsBitSet16(_ram.Zone[indice + general.MAX_NUM_TERMINALI_LOGICI].Aree, 2), myLib.general.IsBitSet16(_ram.Zone[indice + general.MAX_NUM_TERMINALI_LOGICI].Aree, 3), myLib.general.IsBitSet16(_ram.Zone[indice + general.MAX_NUM_TERMINALI_LOGICI].Aree, 4), myLib.general.IsBitSet16(_ram.Zone[indice + general.MAX_NUM_TERMINALI_LOGICI].Aree, 5), myLib.general.IsBitSet16(_ram.Zone[indice + general.MAX_NUM_TERMINALI_LOGICI].Aree, 6), myLib.general.IsBitSet16(_ram.Zone[indice + general.MAX_NUM_TERMINALI_LOGICI].Aree, 7), myLib.general.IsBitSet16(_ram.Zone[indice + general.MAX_NUM_TERMINALI_LOGICI].Aree, 8), myLib.general.IsBitSet16(_ram.Zone[indice + general.MAX_NUM_TERMINALI_LOGICI].Aree, 9), myLib.general.IsBitSet(_ram.Zone[indice + general.MAX_NUM_TERMINALI_LOGICI].opzioni, 0), myLib.general.IsBitSet(_ram.Zone[indice + general.MAX_NUM_TERMINALI_LOGICI].opzioni, 1), myLib.general.IsBitSet(_ram.Zone[indice + general.MAX_NUM_TERMINALI_LOGICI].opzioni, 2), myLib.general.IsBitSet(_ram.Zone[indice + general.MAX_NUM_TERMINALI_LOGICI].opzioni, 3), myLib.general.IsBitSet(_ram.Zone[indice + general.MAX_NUM_TERMINALI_LOGICI].opzioni, 4), indice + general.MAX_NUM_TERMINALI_LOGICI);
                        }
                    }
                }
            }
            // IPZERO1280 branch: fifteen area flags from Aree bits 0 to 14, giving 32 values per
            // row. Otherwise the steps match the other branches.
            if (_Cliente.Modello == (byte)CTIPO.CTIPO_IPZERO1280)
            {
                int indice = 0;
                object durataZona = "-";
                object sensibilitaZona = "-";
                object impulsiZona = "-";
                for (i = 0; i < general.MAX_NUM_TERMINALI_FISICI; i++)
                {
                    // Unmapped slots marked 255 add no row.
                    if (_ram.VettoreTerminaliFisici[i] != 255)
                    {
                        indice = _ram.VettoreTerminaliFisici[i];
                        // Same type filter: NORMAL, OPENDRAIN and TERMBILANCIATE terminals only.
                        if (_ram.Terminali[indice].tipo_term == (byte)myLib.TIPOTERM.NORMAL || _ram.Terminali[indice].tipo_term == (byte)myLib.TIPOTERM.OPENDRAIN || _ram.Terminali[indice].tipo_term == (byte)myLib.TIPOTERM.TERMBILANCIATE)
                        {
                            // Reset so values from the previous terminal do not show in modes that
                            // leave them unset.
                            durataZona = "-";
                            sensibilitaZona = "-";
                            impulsiZona = "-";
                            // Mode 0: for example, durata 0x85 gives durataZona 5 and udmDurata 1,
                            // as in the other branches.
                            if (TapparellaInerziale(_ram.Terminali[indice].livelli_1) == 0)
                            {
                                durataZona = _ram.Zone[indice].durata & 0x7F;
                                sensibilitaZona = _ram.Zone[indice].sensibilita & 0x7F;
                                impulsiZona = _ram.Zone[indice].impulsi;
                                udmDurata = 0;
                                if (myLib.general.IsBitSet(_ram.Zone[indice].durata, 7))
                                    udmDurata = 1;                            //Evita errore con il DLSH_Toggle
                            }
                            if (TapparellaInerziale(_ram.Terminali[indice].livelli_1) == 1)
                            {
                                sensibilitaZona = _ram.Zone[indice].sensibilita & 0x7F;
                                impulsiZona = _ram.Zone[indice].impulsi;
                                udmDurata = "-";                              //Evita errore con il DLSH_Toggle
                            }
                            // Mode 2: the raw durata byte is shown, so 0x85 appears as 133 with
                            // udmDurata "-".
                            if (TapparellaInerziale(_ram.Terminali[indice].livelli_1) == 2)
                            {
                                durataZona = _ram.Zone[indice].durata;
                                sensibilitaZona = _ram.Zone[indice].sensibilita & 0x7F;
                                impulsiZona = _ram.Zone[indice].impulsi;
                                udmDurata = "-";           //Evita errore con il DLSH_Toggle
                            }
                            // udmTempo takes bit 7 of sensibilita as 0 or 1.
                            udmTempo = 0;
                            if (myLib.general.IsBitSet(_ram.Zone[indice].sensibilita, 7))
                                udmTempo = 1;
                            // 32 values: the first eleven as in the SP48 row, area flags for Aree
                            // bits 0 to 14, the five opzioni flags from the 27th to the 31st
                            // value, and the Zone index as the 32nd.
                            ultraDataSource1.Rows.Add(_ram.Descrizioni.logici[indice].descrizione, _ram.Descrizioni.fisici[i].descrizione, _ram.Zone[indice].tipo_zona, _ram.Terminali[indice].bilanciamento, _ram.Zone[indice].cicli, TapparellaInerziale(_ram.Terminali[indice].livelli_1), durataZona, udmDurata, sensibilitaZona, udmTempo, impulsiZona, myLib.general.IsBitSet16(_ram.Zone[indice].Aree, 0), myLib.general.IsBitSet16(_ram.Zone[indice].Aree, 1), myLib.general.IsBitSet16(_ram.Zone[indice].Aree, 2), myLib.general.IsBitSet16(_ram.Zone[indice].Aree, 3), myLib.general.IsBitSet16(_ram.Zone[indice].Aree, 4), myLib.general.IsBitSet16(_ram.Zone[indice].Aree, 5), myLib.general.IsBitSet16(_ram.Zone[indice].Aree, 6), myLib.general.IsBitSet16(_ram.Zone[indice].Aree, 7), myLib.general.IsBitSet16(_ram.Zone[indice].Aree, 8), myLib.general.IsBitSet16(_ram.Zone[indice].Aree, 9), myLib.general.IsBitSet16(_ram.Zone[indice].Aree, 10), myLib.general.IsBitSet16(_ram.Zone[indice].Aree, 11), myLib.general.IsBitSet16(_ram.Zone[indice].Aree, 12), myLib.general.IsBitSet16(_ram.Zone[indice].Aree, 13), myLib.general.IsBitSet16(_ram.Zone[indice].Aree, 14), myLib.general.IsBitSet(_ram.Zone[indice].opzioni, 0), myLib.general.IsBitSet(_ram.Zone[indice].opzioni, 1), myLib.general.IsBitSet(_ram.Zone[indice].opzioni, 2), myLib.general.IsBitSet(_ram.Zone[indice].opzioni, 3), myLib.general.IsBitSet(_ram.Zone[indice].opzioni, 4), indice);
                        }
                        // A balanced terminal adds its second row here, right after its main row.
                        if (_ram.Terminali[indice].tipo_term == (byte)myLib.TIPOTERM.TERMBILANCIATE)
                        {
                            // Balanced-terminal row with fifteen area flags and "-" placeholders,
                            // matching the 32-value main row. Its last value is the offset Zone
                            // index, indice + MAX_NUM_TERMINALI_LOGICI.
                            ultraDataSource1.Rows.Add(_ram.Descrizioni.logici[indice + general.MAX_NUM_TERMINALI_LOGICI].descrizione, _ram.Descrizioni.fisici[i].descrizione + "D", _ram.Zone[indice + general.MAX_NUM_TERMINALI_LOGICI].tipo_zona, "-", _ram.Zone[indice + general.MAX_NUM_TERMINALI_LOGICI].cicli, "-", "-", "-", "-", "-", "-", myLib.general.IsBitSet16(_ram.Zone[indice + general.MAX_NUM_TERMINALI_LOGICI].Aree, 0), myLib.general.IsBitSet16(_ram.Zone[indice + general.MAX_NUM_TERMINALI_LOGICI].Aree, 1), myLib.general.IsBitSet16(_ram.Zone[indice + general.MAX_NUM_TERMINALI_LOGICI].Aree, 2), myLib.general.IsBitSet16(_ram.Zone[indice + general.MAX_NUM_TERMINALI_LOGICI].Aree, 3), myLib.general.IsBitSet16(_ram.Zone[indice + general.MAX_NUM_TERMINALI_LOGICI].Aree, 4), myLib.general.IsBitSet16(_ram.Zone[indice + general.MAX_NUM_TERMINALI_LOGICI].Aree, 5), myLib.general.IsBitSet16(_ram.Zone[indice + general.MAX_NUM_TERMINALI_LOGICI].Aree, 6), myLib.general.IsBitSet16(_ram.Zone[indice + general.MAX_NUM_TERMINALI_LOGICI].Aree, 7), myLib.general.IsBitSet16(_ram.Zone[indice + general.MAX_NUM_TERMINALI_LOGICI].Aree, 8), myLib.general.IsBitSet16(_ram.Zone[indice + general.MAX_NUM_TERMINALI_LOGICI].Aree, 9), myLib.general.IsBitSet16(_ram.Zone[indice + general.MAX_NUM_TERMINALI_LOGICI].Aree, 10), myLib.general.IsBitSet16(_ram.Zone[indice + general.MAX_NUM_TERMINALI_LOGICI].Aree, 11), myLib.general.IsBitSet16(_ram.Zone[indice + general.MAX_NUM_TERMINALI_LOGICI].Aree, 12), myLib.general.IsBitSet16(_ram.Zone[indice + general.MAX_NUM_TERMINALI_LOGICI].Aree, 13), myLib.general.IsBitSet16(_ram.Zone[indice + general.MAX_NUM_TERMINALI_LOGICI].Aree, 14), myLib.general.IsBitSet(_ram.Zone[indice + general.MAX_NUM_TERMINALI_LOGICI].opzioni, 0), myLib.general.IsBitSet(_ram.Zone[indice + general.MAX_NUM_TERMINALI_LOGICI].opzioni, 1), myLib.general.IsBitSet(_ram.Zone[indice + general.MAX_NUM_TERMINALI_LOGICI].opzioni, 2), myLib.general.IsBitSet(_ram.Zone[indice + general.MAX_NUM_TERMINALI_LOGICI].opzioni, 3), myLib.general.IsBitSet(_ram.Zone[indice + general.MAX_NUM_TERMINALI_LOGICI].opzioni, 4), indice + general.MAX_NUM_TERMINALI_LOGICI);
                        }
                    }
                }
            }
        }
    }
}
