/*
 * Lays out and fills the insertion-mode grid, ultraGrid1, for the panel model in _Cliente.Modello,
 * and moves its rows into the _ram image. The two resize methods give every named column of band 0
 * a width of 80 for the model's column set, one layout with the _USCITA column and one without.
 * GetModo builds a dropdown list of mode names from the global string table.
 * formToStructModiInserimento reads each grid row by cell position and packs the area cells two
 * per byte into _ram.ModoIns. StructToFormModiInserimento picks the struct-to-grid routine from
 * the first three characters of _Cliente.Firmware.
 */
#region Using directives
using System;
using System.Windows.Forms;
using Infragistics.Win.UltraWinGrid;
using Infragistics.Win.UltraWinToolbars;
using Infragistics.Win;
using globaldef;

#endregion

namespace Centrale7
{
    public partial class riepilogo_generico : Form
    {
        /* PASSO 8 -> INIZIO */
        #region <METODI_PRIVATI>

        private void RidimensionaColonneModIns20()
        {
            // Sizes the layout that includes the _USCITA output column. Every column named in the
            // chosen case must exist in band 0 of ultraGrid1. A model other than the four listed
            // matches no case and keeps its current widths.
            switch (_Cliente.Modello)
            {
                /// Per INT-KLUX ci sono 5 colonne
                case (int)SiteDefinition.INT_KLUX:
                    {
                        // Each column (description, areas, icon and output) gets the same width of
                        // 80, so the INT_KLUX band here has eight columns, 640 wide in total.
                        ultraGrid1.DisplayLayout.Bands[0].Columns["_DESCRIZIONE"].Width= 80; 
                        ultraGrid1.DisplayLayout.Bands[0].Columns["_AREA1"].Width= 80; 
                        ultraGrid1.DisplayLayout.Bands[0].Columns["_AREA2"].Width= 80; 
                        ultraGrid1.DisplayLayout.Bands[0].Columns["_AREA3"].Width= 80; 
                        ultraGrid1.DisplayLayout.Bands[0].Columns["_AREA4"].Width= 80;
                        ultraGrid1.DisplayLayout.Bands[0].Columns["_AREA5"].Width= 80;
                        ultraGrid1.DisplayLayout.Bands[0].Columns["_ICONA"].Width = 80; 
                        ultraGrid1.DisplayLayout.Bands[0].Columns["_USCITA"].Width = 80; 
                        break;
                    }
                // INT_TVD uses the same eight-column layout as INT_KLUX: five area columns plus
                // description, icon and output.
                case (int)SiteDefinition.INT_TVD:
                    /// Per INT-TVD ci sono 5 colonne
                    {
                        ultraGrid1.DisplayLayout.Bands[0].Columns["_DESCRIZIONE"].Width = 80;
                        ultraGrid1.DisplayLayout.Bands[0].Columns["_AREA1"].Width = 80;
                        ultraGrid1.DisplayLayout.Bands[0].Columns["_AREA2"].Width = 80;
                        ultraGrid1.DisplayLayout.Bands[0].Columns["_AREA3"].Width = 80;
                        ultraGrid1.DisplayLayout.Bands[0].Columns["_AREA4"].Width = 80;
                        ultraGrid1.DisplayLayout.Bands[0].Columns["_AREA5"].Width = 80;
                        ultraGrid1.DisplayLayout.Bands[0].Columns["_ICONA"].Width = 80; 
                        ultraGrid1.DisplayLayout.Bands[0].Columns["_USCITA"].Width = 80;
                        break;
                    }
                // With ten area columns plus description, icon and output, the band has thirteen
                // columns of width 80.
                case (int)SiteDefinition.INT_K:
                    {
                        /// Per INT-K ci sono 10 colonne
                        ultraGrid1.DisplayLayout.Bands[0].Columns["_DESCRIZIONE"].Width = 80;
                        ultraGrid1.DisplayLayout.Bands[0].Columns["_AREA1"].Width = 80;
                        ultraGrid1.DisplayLayout.Bands[0].Columns["_AREA2"].Width = 80;
                        ultraGrid1.DisplayLayout.Bands[0].Columns["_AREA3"].Width = 80;
                        ultraGrid1.DisplayLayout.Bands[0].Columns["_AREA4"].Width = 80;
                        ultraGrid1.DisplayLayout.Bands[0].Columns["_AREA5"].Width = 80;
                        ultraGrid1.DisplayLayout.Bands[0].Columns["_AREA6"].Width = 80;
                        ultraGrid1.DisplayLayout.Bands[0].Columns["_AREA7"].Width = 80;
                        ultraGrid1.DisplayLayout.Bands[0].Columns["_AREA8"].Width = 80;
                        ultraGrid1.DisplayLayout.Bands[0].Columns["_AREA9"].Width = 80;
                        ultraGrid1.DisplayLayout.Bands[0].Columns["_AREA10"].Width = 80;
                        ultraGrid1.DisplayLayout.Bands[0].Columns["_ICONA"].Width = 80;
                        ultraGrid1.DisplayLayout.Bands[0].Columns["_USCITA"].Width = 80;
                        break;
                    }
                // INT_KX has fifteen area columns, _AREA1 to _AREA15, so with description, icon
                // and output there are eighteen named columns.
                case (int)SiteDefinition.INT_KX:
                    {
                        ultraGrid1.DisplayLayout.Bands[0].Columns["_DESCRIZIONE"].Width = 80;
                        ultraGrid1.DisplayLayout.Bands[0].Columns["_AREA1"].Width = 80;
                        ultraGrid1.DisplayLayout.Bands[0].Columns["_AREA2"].Width = 80;
                        ultraGrid1.DisplayLayout.Bands[0].Columns["_AREA3"].Width = 80;
                        ultraGrid1.DisplayLayout.Bands[0].Columns["_AREA4"].Width = 80;
                        ultraGrid1.DisplayLayout.Bands[0].Columns["_AREA5"].Width = 80;
                        ultraGrid1.DisplayLayout.Bands[0].Columns["_AREA6"].Width = 80;
                        ultraGrid1.DisplayLayout.Bands[0].Columns["_AREA7"].Width = 80;
                        ultraGrid1.DisplayLayout.Bands[0].Columns["_AREA8"].Width = 80;
                        ultraGrid1.DisplayLayout.Bands[0].Columns["_AREA9"].Width = 80;
                        ultraGrid1.DisplayLayout.Bands[0].Columns["_AREA10"].Width = 80;
                        ultraGrid1.DisplayLayout.Bands[0].Columns["_AREA11"].Width = 80;
                        ultraGrid1.DisplayLayout.Bands[0].Columns["_AREA12"].Width = 80;
                        ultraGrid1.DisplayLayout.Bands[0].Columns["_AREA13"].Width = 80;
                        ultraGrid1.DisplayLayout.Bands[0].Columns["_AREA14"].Width = 80;
                        ultraGrid1.DisplayLayout.Bands[0].Columns["_AREA15"].Width = 80;
                        ultraGrid1.DisplayLayout.Bands[0].Columns["_ICONA"].Width = 80;
                        ultraGrid1.DisplayLayout.Bands[0].Columns["_USCITA"].Width = 80;
                        break;
                    }
            }
        }

        /// <summary>
        /// Same per-model sizing as RidimensionaColonneModIns20, but without _USCITA. This suits a
        /// grid whose rows end at the icon column, the shape formToStructModiInserimento reads when
        /// the firmware begins with "1.0".
        /// </summary>
        private void RidimensionaColonneModIns()
        {
            // There is no default case: a model other than INT_KLUX, INT_TVD, INT_K or INT_KX
            // keeps whatever widths it already had.
            switch (_Cliente.Modello)
            {
                /// Per INT-KLUX ci sono 5 colonne
                case (int)SiteDefinition.INT_KLUX:
                    {
                        // Without _USCITA the INT_KLUX layout is seven columns: description, five
                        // areas and icon.
                        ultraGrid1.DisplayLayout.Bands[0].Columns["_DESCRIZIONE"].Width = 80;
                        ultraGrid1.DisplayLayout.Bands[0].Columns["_AREA1"].Width = 80;
                        ultraGrid1.DisplayLayout.Bands[0].Columns["_AREA2"].Width = 80;
                        ultraGrid1.DisplayLayout.Bands[0].Columns["_AREA3"].Width = 80;
                        ultraGrid1.DisplayLayout.Bands[0].Columns["_AREA4"].Width = 80;
                        ultraGrid1.DisplayLayout.Bands[0].Columns["_AREA5"].Width = 80;
                        ultraGrid1.DisplayLayout.Bands[0].Columns["_ICONA"].Width = 80;
                        break;
                    }
                /// Per INT-TVD ci sono 5 colonne
                case (int)SiteDefinition.INT_TVD:
                    {
                        ultraGrid1.DisplayLayout.Bands[0].Columns["_DESCRIZIONE"].Width = 80;
                        ultraGrid1.DisplayLayout.Bands[0].Columns["_AREA1"].Width = 80;
                        ultraGrid1.DisplayLayout.Bands[0].Columns["_AREA2"].Width = 80;
                        ultraGrid1.DisplayLayout.Bands[0].Columns["_AREA3"].Width = 80;
                        ultraGrid1.DisplayLayout.Bands[0].Columns["_AREA4"].Width = 80;
                        ultraGrid1.DisplayLayout.Bands[0].Columns["_AREA5"].Width = 80;
                        ultraGrid1.DisplayLayout.Bands[0].Columns["_ICONA"].Width = 80;
                        break;
                    }
                /// Per INT-K ci sono 10 colonne
                case (int)SiteDefinition.INT_K:
                    {
                        // INT_K here has twelve columns: description, ten areas and icon.
                        ultraGrid1.DisplayLayout.Bands[0].Columns["_DESCRIZIONE"].Width = 80;
                        ultraGrid1.DisplayLayout.Bands[0].Columns["_AREA1"].Width = 80;
                        ultraGrid1.DisplayLayout.Bands[0].Columns["_AREA2"].Width = 80;
                        ultraGrid1.DisplayLayout.Bands[0].Columns["_AREA3"].Width = 80;
                        ultraGrid1.DisplayLayout.Bands[0].Columns["_AREA4"].Width = 80;
                        ultraGrid1.DisplayLayout.Bands[0].Columns["_AREA5"].Width = 80;
                        ultraGrid1.DisplayLayout.Bands[0].Columns["_AREA6"].Width = 80;
                        ultraGrid1.DisplayLayout.Bands[0].Columns["_AREA7"].Width = 80;
                        ultraGrid1.DisplayLayout.Bands[0].Columns["_AREA8"].Width = 80;
                        ultraGrid1.DisplayLayout.Bands[0].Columns["_AREA9"].Width = 80;
                        ultraGrid1.DisplayLayout.Bands[0].Columns["_AREA10"].Width = 80;
                        ultraGrid1.DisplayLayout.Bands[0].Columns["_ICONA"].Width = 80;
                        break;
                    }
                // INT_KX has seventeen columns here: description, fifteen areas and icon.
                case (int)SiteDefinition.INT_KX:
                    {
                        ultraGrid1.DisplayLayout.Bands[0].Columns["_DESCRIZIONE"].Width = 80;
                        ultraGrid1.DisplayLayout.Bands[0].Columns["_AREA1"].Width = 80;
                        ultraGrid1.DisplayLayout.Bands[0].Columns["_AREA2"].Width = 80;
                        ultraGrid1.DisplayLayout.Bands[0].Columns["_AREA3"].Width = 80;
                        ultraGrid1.DisplayLayout.Bands[0].Columns["_AREA4"].Width = 80;
                        ultraGrid1.DisplayLayout.Bands[0].Columns["_AREA5"].Width = 80;
                        ultraGrid1.DisplayLayout.Bands[0].Columns["_AREA6"].Width = 80;
                        ultraGrid1.DisplayLayout.Bands[0].Columns["_AREA7"].Width = 80;
                        ultraGrid1.DisplayLayout.Bands[0].Columns["_AREA8"].Width = 80;
                        ultraGrid1.DisplayLayout.Bands[0].Columns["_AREA9"].Width = 80;
                        ultraGrid1.DisplayLayout.Bands[0].Columns["_AREA10"].Width = 80;
                        ultraGrid1.DisplayLayout.Bands[0].Columns["_AREA11"].Width = 80;
                        ultraGrid1.DisplayLayout.Bands[0].Columns["_AREA12"].Width = 80;
                        ultraGrid1.DisplayLayout.Bands[0].Columns["_AREA13"].Width = 80;
                        ultraGrid1.DisplayLayout.Bands[0].Columns["_AREA14"].Width = 80;
                        ultraGrid1.DisplayLayout.Bands[0].Columns["_AREA15"].Width = 80;
                        ultraGrid1.DisplayLayout.Bands[0].Columns["_ICONA"].Width = 80;
                        break;
                    }
            }
        }

        /// <summary>
        /// Ritorna la value list utile per un particolare tipo di inserimento.
        /// E' ottenuta estraendo dalla tabella delle stringhe
        /// </summary>
        private ValueList GetModo()
        {
            // Each item's data value is its byte index and its display text comes from the string
            // table. A cell edited through this list therefore holds a number from 0 to
            // general.MAX_NUM_TIPI_INSERIMENTO - 1.
            ValueList ret = new ValueList();
            // The string id is 100 plus the index, so index 0 reads entry 100 and index 3 reads
            // entry 103. The first argument and the final true are the same on every call. If the
            // maximum is 0, the list stays empty.
            for (byte index = 0; index < general.MAX_NUM_TIPI_INSERIMENTO; index++)
                ret.ValueListItems.Add(index, myLib.StringheFunct.CercaStringa(9038, _datiglob.StringheGlobali, 100 + index, true));
            return ret;
        }

        /// <summary>
        /// Copies the grid back into _ram row by row: row i fills _ram.Descrizioni.modins[i] and
        /// _ram.ModoIns[i], so both arrays need at least as many entries as the grid has rows.
        /// Cells are read by position, not by column name, so the grid's column order must follow
        /// the per-model layout. A model outside the four cases leaves _ram untouched.
        /// </summary>
        private void formToStructModiInserimento()
        {
            byte i;
            switch (_Cliente.Modello)
            {
                /// Per INT-KLUX ci sono 5 colonne
                case (int)SiteDefinition.INT_KLUX:
                    {
                        // Cell layout for five areas: 0 is the description, 1 to 5 are the areas,
                        // 6 is the icon and 7 is the output.
                        for (i = 0; i < ultraGrid1.Rows.Count; i++)
                        {
                            // Convert.ToString turns a null cell value into an empty string, so an
                            // empty grid cell clears the stored description.
                            _ram.Descrizioni.modins[i].descrizione = Convert.ToString(ultraGrid1.Rows[i].Cells[0].Value);
                            // Areas are packed two per byte, nibble 0 then nibble 1. Area n goes
                            // to modo[(n - 1) / 2], nibble (n - 1) % 2, so area 3 (cell 3) lands
                            // in modo[1], nibble 0. Convert.ToByte gives 0 for a null cell and
                            // throws for values outside 0 to 255.
                            general.ImpostaNibble(0, ref _ram.ModoIns[i].modo[0], Convert.ToByte(ultraGrid1.Rows[i].Cells[1].Value));
                            general.ImpostaNibble(1, ref _ram.ModoIns[i].modo[0], Convert.ToByte(ultraGrid1.Rows[i].Cells[2].Value));
                            general.ImpostaNibble(0, ref _ram.ModoIns[i].modo[1], Convert.ToByte(ultraGrid1.Rows[i].Cells[3].Value));
                            general.ImpostaNibble(1, ref _ram.ModoIns[i].modo[1], Convert.ToByte(ultraGrid1.Rows[i].Cells[4].Value));
                            // Area 5 is odd, so it fills only nibble 0 of modo[2]. No call in this
                            // case sets nibble 1 of that byte.
                            general.ImpostaNibble(0, ref _ram.ModoIns[i].modo[2], Convert.ToByte(ultraGrid1.Rows[i].Cells[5].Value));
                            // The icon sits right after the last area cell, at cell 6 when there
                            // are five areas.
                            _ram.ModoIns[i].icona = Convert.ToByte(ultraGrid1.Rows[i].Cells[6].Value);
                            // Substring(0, 3) needs a firmware string of at least three
                            // characters. Every version but 1.0, whose layout has no output column,
                            // gets the output written from cell 7.
                            if (_Cliente.Firmware.Substring(0, 3) != "1.0")
                                _ram.ModoIns[i].uscita = Convert.ToByte(ultraGrid1.Rows[i].Cells[7].Value);
                        }
                        break;
                    }
                /// Per INT-TVD ci sono 5 colonne
                case (int)SiteDefinition.INT_TVD:
                    {
                        // INT_TVD reads the same cell positions as INT_KLUX: areas in cells 1 to
                        // 5, icon in 6 and output in 7.
                        for (i = 0; i < ultraGrid1.Rows.Count; i++)
                        {
                            _ram.Descrizioni.modins[i].descrizione = Convert.ToString(ultraGrid1.Rows[i].Cells[0].Value);
                            general.ImpostaNibble(0, ref _ram.ModoIns[i].modo[0], Convert.ToByte(ultraGrid1.Rows[i].Cells[1].Value));
                            general.ImpostaNibble(1, ref _ram.ModoIns[i].modo[0], Convert.ToByte(ultraGrid1.Rows[i].Cells[2].Value));
                            general.ImpostaNibble(0, ref _ram.ModoIns[i].modo[1], Convert.ToByte(ultraGrid1.Rows[i].Cells[3].Value));
                            general.ImpostaNibble(1, ref _ram.ModoIns[i].modo[1], Convert.ToByte(ultraGrid1.Rows[i].Cells[4].Value));
                            general.ImpostaNibble(0, ref _ram.ModoIns[i].modo[2], Convert.ToByte(ultraGrid1.Rows[i].Cells[5].Value));
                            _ram.ModoIns[i].icona = Convert.ToByte(ultraGrid1.Rows[i].Cells[6].Value);
                            if (_Cliente.Firmware.Substring(0, 3) != "1.0")
                                _ram.ModoIns[i].uscita = Convert.ToByte(ultraGrid1.Rows[i].Cells[7].Value);
                        }
                        break;
                    }
                /// Per INT-K ci sono 10 colonne
                case (int)SiteDefinition.INT_K:
                    {
                        // Ten areas fill modo[0] to modo[4] completely, both nibbles each. The
                        // icon moves to cell 11 and the output to cell 12.
                        for (i = 0; i < ultraGrid1.Rows.Count; i++)
                        {
                            _ram.Descrizioni.modins[i].descrizione = Convert.ToString(ultraGrid1.Rows[i].Cells[0].Value);
                            general.ImpostaNibble(0, ref _ram.ModoIns[i].modo[0], Convert.ToByte(ultraGrid1.Rows[i].Cells[1].Value));
                            general.ImpostaNibble(1, ref _ram.ModoIns[i].modo[0], Convert.ToByte(ultraGrid1.Rows[i].Cells[2].Value));
                            general.ImpostaNibble(0, ref _ram.ModoIns[i].modo[1], Convert.ToByte(ultraGrid1.Rows[i].Cells[3].Value));
                            general.ImpostaNibble(1, ref _ram.ModoIns[i].modo[1], Convert.ToByte(ultraGrid1.Rows[i].Cells[4].Value));
                            general.ImpostaNibble(0, ref _ram.ModoIns[i].modo[2], Convert.ToByte(ultraGrid1.Rows[i].Cells[5].Value));
                            general.ImpostaNibble(1, ref _ram.ModoIns[i].modo[2], Convert.ToByte(ultraGrid1.Rows[i].Cells[6].Value));
                            general.ImpostaNibble(0, ref _ram.ModoIns[i].modo[3], Convert.ToByte(ultraGrid1.Rows[i].Cells[7].Value));
                            general.ImpostaNibble(1, ref _ram.ModoIns[i].modo[3], Convert.ToByte(ultraGrid1.Rows[i].Cells[8].Value));
                            general.ImpostaNibble(0, ref _ram.ModoIns[i].modo[4], Convert.ToByte(ultraGrid1.Rows[i].Cells[9].Value));
                            // Area 10 (cell 10) is the last one: modo[(10 - 1) / 2] = modo[4],
                            // nibble (10 - 1) % 2 = 1.
                            general.ImpostaNibble(1, ref _ram.ModoIns[i].modo[4], Convert.ToByte(ultraGrid1.Rows[i].Cells[10].Value));
                            _ram.ModoIns[i].icona = Convert.ToByte(ultraGrid1.Rows[i].Cells[11].Value);
                            if (_Cliente.Firmware.Substring(0, 3) != "1.0")
                                _ram.ModoIns[i].uscita = Convert.ToByte(ultraGrid1.Rows[i].Cells[12].Value);
                        }
                        break;
                    }
                case (int) SiteDefinition.INT_KX:
                    {
                        // Fifteen areas span modo[0] to modo[7]. The icon is in cell 16 and the
                        // output in cell 17.
                        for (i = 0; i < ultraGrid1.Rows.Count; i++)
                        {
                            _ram.Descrizioni.modins[i].descrizione = Convert.ToString(ultraGrid1.Rows[i].Cells[0].Value);
                            general.ImpostaNibble(0, ref _ram.ModoIns[i].modo[0], Convert.ToByte(ultraGrid1.Rows[i].Cells[1].Value));
                            general.ImpostaNibble(1, ref _ram.ModoIns[i].modo[0], Convert.ToByte(ultraGrid1.Rows[i].Cells[2].Value));
                            general.ImpostaNibble(0, ref _ram.ModoIns[i].modo[1], Convert.ToByte(ultraGrid1.Rows[i].Cells[3].Value));
                            general.ImpostaNibble(1, ref _ram.ModoIns[i].modo[1], Convert.ToByte(ultraGrid1.Rows[i].Cells[4].Value));
                            general.ImpostaNibble(0, ref _ram.ModoIns[i].modo[2], Convert.ToByte(ultraGrid1.Rows[i].Cells[5].Value));
                            general.ImpostaNibble(1, ref _ram.ModoIns[i].modo[2], Convert.ToByte(ultraGrid1.Rows[i].Cells[6].Value));
                            general.ImpostaNibble(0, ref _ram.ModoIns[i].modo[3], Convert.ToByte(ultraGrid1.Rows[i].Cells[7].Value));
                            general.ImpostaNibble(1, ref _ram.ModoIns[i].modo[3], Convert.ToByte(ultraGrid1.Rows[i].Cells[8].Value));
                            general.ImpostaNibble(0, ref _ram.ModoIns[i].modo[4], Convert.ToByte(ultraGrid1.Rows[i].Cells[9].Value));
                            general.ImpostaNibble(1, ref _ram.ModoIns[i].modo[4], Convert.ToByte(ultraGrid1.Rows[i].Cells[10].Value));
                            general.ImpostaNibble(0, ref _ram.ModoIns[i].modo[5], Convert.ToByte(ultraGrid1.Rows[i].Cells[11].Value));
                            general.ImpostaNibble(1, ref _ram.ModoIns[i].modo[5], Convert.ToByte(ultraGrid1.Rows[i].Cells[12].Value));
                            general.ImpostaNibble(0, ref _ram.ModoIns[i].modo[6], Convert.ToByte(ultraGrid1.Rows[i].Cells[13].Value));
                            general.ImpostaNibble(1, ref _ram.ModoIns[i].modo[6], Convert.ToByte(ultraGrid1.Rows[i].Cells[14].Value));
                            // Area 15 gives modo[(15 - 1) / 2] = modo[7], nibble 0. As with
                            // INT_KLUX, nibble 1 of the last byte gets no call.
                            general.ImpostaNibble(0, ref _ram.ModoIns[i].modo[7], Convert.ToByte(ultraGrid1.Rows[i].Cells[15].Value));
                            _ram.ModoIns[i].icona = Convert.ToByte(ultraGrid1.Rows[i].Cells[16].Value);
                            // The output cell here is 17, one past the icon. When the firmware
                            // begins with "1.0", that cell is neither read nor written into _ram.
                            if (_Cliente.Firmware.Substring(0, 3) != "1.0")
                                _ram.ModoIns[i].uscita = Convert.ToByte(ultraGrid1.Rows[i].Cells[17].Value);
                        }
                        break;
                    }
            }
        }

        /// <summary>
        /// Fills the grid from _ram by choosing a routine from the firmware prefix alone; this
        /// method does not look at the model itself.
        /// </summary>
        private void StructToFormModiInserimento()
        {
            // Substring(0, 3) takes the first three characters: "5.12" gives "5.1" and "10.2"
            // gives "10.", and both end in StructToFormModiInserimento20. A firmware string
            // shorter than three characters makes Substring throw ArgumentOutOfRangeException.
            switch (_Cliente.Firmware.Substring(0, 3))
            {
                // Only the "1.0" prefix calls StructToFormModiInserimento10.
                case "1.0":
                    StructToFormModiInserimento10();
                    break;
                // The listed versions and the default call the same routine, so every prefix other
                // than "1.0" ends in StructToFormModiInserimento20, whether it is listed or not.
                case "2.0":
                case "2.1":
                case "3.0":
                case "4.0":
                case "5.0":
                case "5.1":
                case "6.0":
                    StructToFormModiInserimento20();
                    break;
                // Prefixes not listed, for example "7.0", fall here and are handled like the
                // listed versions.
                default:
                    StructToFormModiInserimento20();
                    break;
            }
        }

        #endregion
        /* PASSO 8 -> FINE */
    }
}
