/*
 * Moves the insertion-mode table between the form's grid and the _ram structure, and sets the
 * grid's column widths. _Cliente.Modello decides how many area columns a row has: 5 for models 0
 * and 3, 10 for model 1 and 15 for model 2. The first three characters of _Cliente.Firmware decide
 * whether an output column follows the icon, and only the "1.0" prefix lacks it.
 * StructToFormModiInserimento loads the grid through a loader chosen by firmware, and
 * formToStructModiInserimento writes the edited rows back, packing two area values into each modo
 * byte. GetModo builds a ValueList of mode numbers with looked-up display texts, and the two
 * RidimensionaColonne methods size the columns, one including _USCITA and one without it.
 */
using System;
using System.Windows.Forms;
using Infragistics.Win.UltraWinGrid;
using Infragistics.Win;

namespace Centrale5
{
    public partial class riepilogo_generico : Form
    {
        /// <summary>
        /// Sets each listed column of band 0 to a width of 80 for the layout that includes the
        /// _USCITA output column. Models 0 and 3 list _AREA1 to _AREA5, model 1 lists up to _AREA10
        /// and model 2 up to _AREA15, always with _DESCRIZIONE, _ICONA and _USCITA. Any other model
        /// value leaves all widths as they were. Every key used here must already exist in band 0
        /// for the current model.
        /// </summary>
        private void RidimensionaColonneModIns20()
        {
            // Cases 3 and 0 set the same columns, because both models have five areas.
            switch (_Cliente.Modello)
            {
                case 3:
                    ultraGrid1.DisplayLayout.Bands[0].Columns["_DESCRIZIONE"].Width = 80;
                    ultraGrid1.DisplayLayout.Bands[0].Columns["_AREA1"].Width = 80;
                    ultraGrid1.DisplayLayout.Bands[0].Columns["_AREA2"].Width = 80;
                    ultraGrid1.DisplayLayout.Bands[0].Columns["_AREA3"].Width = 80;
                    ultraGrid1.DisplayLayout.Bands[0].Columns["_AREA4"].Width = 80;
                    ultraGrid1.DisplayLayout.Bands[0].Columns["_AREA5"].Width = 80;
                    ultraGrid1.DisplayLayout.Bands[0].Columns["_ICONA"].Width = 80;
                    ultraGrid1.DisplayLayout.Bands[0].Columns["_USCITA"].Width = 80;
                    break;
                case 0:
                    ultraGrid1.DisplayLayout.Bands[0].Columns["_DESCRIZIONE"].Width = 80;
                    ultraGrid1.DisplayLayout.Bands[0].Columns["_AREA1"].Width = 80;
                    ultraGrid1.DisplayLayout.Bands[0].Columns["_AREA2"].Width = 80;
                    ultraGrid1.DisplayLayout.Bands[0].Columns["_AREA3"].Width = 80;
                    ultraGrid1.DisplayLayout.Bands[0].Columns["_AREA4"].Width = 80;
                    ultraGrid1.DisplayLayout.Bands[0].Columns["_AREA5"].Width = 80;
                    ultraGrid1.DisplayLayout.Bands[0].Columns["_ICONA"].Width = 80;
                    ultraGrid1.DisplayLayout.Bands[0].Columns["_USCITA"].Width = 80;
                    break;
                // Model 1 has ten areas, so _AREA6 to _AREA10 are sized as well.
                case 1:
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
                // Model 2 has fifteen areas, from _AREA1 to _AREA15.
                case 2:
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
        /// <summary>
        /// Sets the same widths per model as RidimensionaColonneModIns20 but never touches _USCITA,
        /// so it suits a grid that has no output column. As in the other method, an unlisted model
        /// changes nothing.
        /// </summary>
        private void RidimensionaColonneModIns()
        {
            switch (_Cliente.Modello)
            {
                case 3:
                    ultraGrid1.DisplayLayout.Bands[0].Columns["_DESCRIZIONE"].Width = 80;
                    ultraGrid1.DisplayLayout.Bands[0].Columns["_AREA1"].Width = 80;
                    ultraGrid1.DisplayLayout.Bands[0].Columns["_AREA2"].Width = 80;
                    ultraGrid1.DisplayLayout.Bands[0].Columns["_AREA3"].Width = 80;
                    ultraGrid1.DisplayLayout.Bands[0].Columns["_AREA4"].Width = 80;
                    ultraGrid1.DisplayLayout.Bands[0].Columns["_AREA5"].Width = 80;
                    ultraGrid1.DisplayLayout.Bands[0].Columns["_ICONA"].Width = 80;
                    break;
                case 0:
                    ultraGrid1.DisplayLayout.Bands[0].Columns["_DESCRIZIONE"].Width = 80;
                    ultraGrid1.DisplayLayout.Bands[0].Columns["_AREA1"].Width = 80;
                    ultraGrid1.DisplayLayout.Bands[0].Columns["_AREA2"].Width = 80;
                    ultraGrid1.DisplayLayout.Bands[0].Columns["_AREA3"].Width = 80;
                    ultraGrid1.DisplayLayout.Bands[0].Columns["_AREA4"].Width = 80;
                    ultraGrid1.DisplayLayout.Bands[0].Columns["_AREA5"].Width = 80;
                    ultraGrid1.DisplayLayout.Bands[0].Columns["_ICONA"].Width = 80;
                    break;
                case 1:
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
                case 2:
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

        /// <summary>
        /// Builds a ValueList with one item for each mode number from 0 to MAX_NUM_TIPI_INSERIMENTO
        /// minus one. Each item's data value is the byte i and its display text comes from
        /// CercaStringa with 9038 and the index 100 + i, so mode 2 shows the entry at index 102.
        /// Because the data values are bytes, a cell bound to this list holds a value that
        /// Convert.ToByte in formToStructModiInserimento can read back directly.
        /// </summary>
        private ValueList GetModo()
        {   Infragistics.Win.ValueList value_list = new Infragistics.Win.ValueList();
            for (byte i=0; i<general.MAX_NUM_TIPI_INSERIMENTO; i++) value_list.ValueListItems.Add(i, myLib.StringheFunct.CercaStringa(9038, _datiglob.StringheGlobali, 100 + i, true));
            return value_list;
        }

        /// <summary>
        /// Copies grid row i into _ram.Descrizioni.modins[i] and _ram.ModoIns[i], so row order must
        /// match the structure's indexes. Cell 0 is the description. The area cells that follow are
        /// written two per modo byte through general.ImpostaNibble at positions 0 and 1, then comes
        /// the icon and, for any firmware prefix other than "1.0", the output. Convert.ToByte
        /// throws if a cell holds text that is not a number or a number outside 0 to 255, and an
        /// exception thrown partway leaves the earlier rows already written.
        /// </summary>
        private void formToStructModiInserimento()
        {
            // A Modello outside 0 to 3 matches no case, so nothing is copied and _ram keeps its
            // previous content.
            switch (_Cliente.Modello)
            {
                case 3:
                    // Five areas: cells 1 and 2 fill modo[0], cells 3 and 4 fill modo[1], and cell
                    // 5 fills only position 0 of modo[2]. The icon is cell 6 and the output is
                    // cell 7.
                    for (byte i = 0; i < ultraGrid1.Rows.Count; i++)
                    {
                        // Convert.ToString turns a null cell value into an empty description, not
                        // null.
                        _ram.Descrizioni.modins[i].descrizione = Convert.ToString(ultraGrid1.Rows[i].Cells[0].Value);
                        // Each ImpostaNibble call passes the target byte by ref, so two calls on
                        // the same modo element build one packed byte from two separate cells.
                        general.ImpostaNibble(0, ref _ram.ModoIns[i].modo[0], Convert.ToByte(ultraGrid1.Rows[i].Cells[1].Value));
                        general.ImpostaNibble(1, ref _ram.ModoIns[i].modo[0], Convert.ToByte(ultraGrid1.Rows[i].Cells[2].Value));
                        general.ImpostaNibble(0, ref _ram.ModoIns[i].modo[1], Convert.ToByte(ultraGrid1.Rows[i].Cells[3].Value));
                        general.ImpostaNibble(1, ref _ram.ModoIns[i].modo[1], Convert.ToByte(ultraGrid1.Rows[i].Cells[4].Value));
                        general.ImpostaNibble(0, ref _ram.ModoIns[i].modo[2], Convert.ToByte(ultraGrid1.Rows[i].Cells[5].Value));
                        _ram.ModoIns[i].icona = Convert.ToByte(ultraGrid1.Rows[i].Cells[6].Value);
                        // The output is copied for every firmware prefix but "1.0", whose layout
                        // has no output column, as StructToFormModiInserimento picks the layouts.
                        // Substring(0, 3) throws if Firmware is shorter than three characters.
                        if (_Cliente.Firmware.Substring(0, 3) != "1.0")
                            _ram.ModoIns[i].uscita = Convert.ToByte(ultraGrid1.Rows[i].Cells[7].Value);
                    }
                    break;
                // Model 0 uses the same cell-to-field mapping as model 3, with five areas, the
                // icon in cell 6 and the output in cell 7.
                case 0:
                    for (byte i = 0; i < ultraGrid1.Rows.Count; i++)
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
                // Ten areas fill modo[0] to modo[4] exactly, two cells per byte from cell 1 to
                // cell 10. The icon moves to cell 11 and the output to cell 12.
                case 1:
                    for (byte i = 0; i < ultraGrid1.Rows.Count; i++)
                    {
                        _ram.Descrizioni.modins[i].descrizione = Convert.ToString(ultraGrid1.Rows[i].Cells[0].Value);
                        general.ImpostaNibble(0, ref _ram.ModoIns[i].modo[0], Convert.ToByte(ultraGrid1.Rows[i].Cells[1].Value));
                        general.ImpostaNibble(1, ref _ram.ModoIns[i].modo[0], Convert.ToByte(ultraGrid1.Rows[i].Cells[2].Value));
                        general.ImpostaNibble(0, ref _ram.ModoIns[i].modo[1], Convert.ToByte(ultraGrid1.Rows[i].Cells[3].Value));
                        general.ImpostaNibble(1, ref _ram.ModoIns[i].modo[1], Convert.ToByte(ultraGrid1.Rows[i].Cells[4].Value));
                        general.ImpostaNibble(0, ref _ram.ModoIns[i].modo[2], Convert.ToByte(ultraGrid1.Rows[i].Cells[5].Value));
                        // This is the first mapping in which position 1 of modo[2] receives a
                        // value, because model 1 has a sixth area.
                        general.ImpostaNibble(1, ref _ram.ModoIns[i].modo[2], Convert.ToByte(ultraGrid1.Rows[i].Cells[6].Value));
                        general.ImpostaNibble(0, ref _ram.ModoIns[i].modo[3], Convert.ToByte(ultraGrid1.Rows[i].Cells[7].Value));
                        general.ImpostaNibble(1, ref _ram.ModoIns[i].modo[3], Convert.ToByte(ultraGrid1.Rows[i].Cells[8].Value));
                        general.ImpostaNibble(0, ref _ram.ModoIns[i].modo[4], Convert.ToByte(ultraGrid1.Rows[i].Cells[9].Value));
                        general.ImpostaNibble(1, ref _ram.ModoIns[i].modo[4], Convert.ToByte(ultraGrid1.Rows[i].Cells[10].Value));
                        _ram.ModoIns[i].icona = Convert.ToByte(ultraGrid1.Rows[i].Cells[11].Value);
                        // This is the same firmware check as for models 3 and 0, and it reads cell
                        // 12 because the icon now sits in cell 11.
                        if (_Cliente.Firmware.Substring(0, 3) != "1.0")
                            _ram.ModoIns[i].uscita = Convert.ToByte(ultraGrid1.Rows[i].Cells[12].Value);
                    }
                    break;
                // Fifteen areas: cells 1 to 14 fill modo[0] to modo[6] in pairs, and cell 15 fills
                // only position 0 of modo[7]. The icon is cell 16 and the output is cell 17. For
                // example, cells 13 and 14 go to positions 0 and 1 of modo[6].
                case 2:
                    for (byte i = 0; i < ultraGrid1.Rows.Count; i++)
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
                        // With an odd number of areas, position 1 of modo[7] is never written here
                        // and keeps whatever _ram already held.
                        general.ImpostaNibble(0, ref _ram.ModoIns[i].modo[7], Convert.ToByte(ultraGrid1.Rows[i].Cells[15].Value));
                        _ram.ModoIns[i].icona = Convert.ToByte(ultraGrid1.Rows[i].Cells[16].Value);
                        if (_Cliente.Firmware.Substring(0, 3) != "1.0")
                            _ram.ModoIns[i].uscita = Convert.ToByte(ultraGrid1.Rows[i].Cells[17].Value);
                    }
                    break;
            }
        }

        /// <summary>
        /// Fills the grid from _ram through one of two loaders chosen by the first three characters
        /// of _Cliente.Firmware. Only "1.0" goes to StructToFormModiInserimento10. Each listed
        /// prefix from "2.0" to "6.0", and any prefix not listed, goes to
        /// StructToFormModiInserimento20. This matches the rule in formToStructModiInserimento that
        /// every prefix except "1.0" carries an output column.
        /// </summary>
        private void StructToFormModiInserimento()
        {
            // Substring(0, 3) throws if Firmware is shorter than three characters, and a null
            // Firmware throws before any loader runs.
            switch (_Cliente.Firmware.Substring(0, 3))
            {
                case "1.0": StructToFormModiInserimento10(); break;
                case "2.0":
                case "2.1":
                case "3.0":
                case "4.0":
                case "5.0":
                case "5.1":
                case "6.0": StructToFormModiInserimento20(); break;
                // An unknown prefix is treated like the newer firmware, so a grid for a later
                // firmware version gets the layout with the output column.
                default: StructToFormModiInserimento20(); break;
            }
        }
    }
}
