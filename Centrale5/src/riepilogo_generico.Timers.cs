/*
 * Copies the timer table of a shared in-memory structure into a grid and back again.
 * StructToFormTimers rebuilds the data source with one row per timer: a description, fourteen
 * weekday on/off cells and ten exception start/stop cells, all written as text through
 * CodificaTimerValue and CodificaMese. formToStructTimers walks the rows, reads each cell by its
 * position and writes hours, minutes, days and zero-based months back into the same structure,
 * parsing exception cells through DataEccezione. Both directions depend on the same cell order and
 * text formats, so a change to one needs the same change in the other. RidimensionaColonneTimers
 * only lays out the grid's columns, finding them by key rather than by position.
 */
using System;
using System.Windows.Forms;
using Infragistics.Win;
using Infragistics.Win.UltraWinGrid;
using Infragistics.Win.UltraWinTabControl;
using CrystalDecisions.Shared;
using CrystalDecisions.CrystalReports.Engine;
using Infragistics.Win.UltraWinTree;
using Infragistics.Win.UltraWinMaskedEdit;
using Infragistics.Win.UltraWinEditors;
using Infragistics.Win.UltraWinToolbars;
using myLib;

namespace Centrale5
{
    public partial class riepilogo_generico : Form
    {
        /// <summary>
        /// The structure both directions share: descriptions live in Descrizioni.timers and
        /// schedules in Timers, and the same index i names the timer in both and matches grid row
        /// i.
        /// </summary>
        private general.Tag_RAM_Globale _ram;
        /// <summary>
        /// Receives the aggiungiTimers call once StructToFormTimers has added every row.
        /// </summary>
        private formMain _myMainForm;
        /// <summary>
        /// Row store behind the grid; a cell's position in a row, not its column key, is what
        /// formToStructTimers uses to pick the timer field.
        /// </summary>
        private Infragistics.Win.UltraWinDataSource.UltraDataSource ultraDataSource1;
        /// <summary>
        /// Grid whose band 0 columns RidimensionaColonneTimers resizes by key.
        /// </summary>
        private Infragistics.Win.UltraWinGrid.UltraGrid ultraGrid1;
        /// <summary>
        /// Blanks the header text of every column after the first and sets fixed widths: 50 for the
        /// description, 37 for each of the fourteen weekday cells and 40 for each of the ten
        /// exception cells.
        /// </summary>
        private void RidimensionaColonneTimers()
        {
            // Starting at 1 leaves the caption of column 0 in place; every later column ends up
            // with an empty caption.
            for (int i = 1; i < ultraGrid1.DisplayLayout.Bands[0].Columns.Count; i++)
                ultraGrid1.DisplayLayout.Bands[0].Columns[i].Header.Caption = "";
            // Columns are found by key here, so these keys must match the data source's column
            // keys even if the column order changes.
            ultraGrid1.DisplayLayout.Bands[0].Columns["_DESCRIZIONE"].Width = 50;
            ultraGrid1.DisplayLayout.Bands[0].Columns["_DOM_ORA_ON"].Width = 37;
            ultraGrid1.DisplayLayout.Bands[0].Columns["_DOM_ORA_OFF"].Width = 37;
            ultraGrid1.DisplayLayout.Bands[0].Columns["_LUN_ORA_ON"].Width = 37;
            ultraGrid1.DisplayLayout.Bands[0].Columns["_LUN_ORA_OFF"].Width = 37;
            ultraGrid1.DisplayLayout.Bands[0].Columns["_MAR_ORA_ON"].Width = 37;
            ultraGrid1.DisplayLayout.Bands[0].Columns["_MAR_ORA_OFF"].Width = 37;
            ultraGrid1.DisplayLayout.Bands[0].Columns["_MER_ORA_ON"].Width = 37;
            ultraGrid1.DisplayLayout.Bands[0].Columns["_MER_ORA_OFF"].Width = 37;
            ultraGrid1.DisplayLayout.Bands[0].Columns["_GIO_ORA_ON"].Width = 37;
            ultraGrid1.DisplayLayout.Bands[0].Columns["_GIO_ORA_OFF"].Width = 37;
            ultraGrid1.DisplayLayout.Bands[0].Columns["_VEN_ORA_ON"].Width = 37;
            ultraGrid1.DisplayLayout.Bands[0].Columns["_VEN_ORA_OFF"].Width = 37;
            ultraGrid1.DisplayLayout.Bands[0].Columns["_SAB_ORA_ON"].Width = 37;
            ultraGrid1.DisplayLayout.Bands[0].Columns["_SAB_ORA_OFF"].Width = 37;
            // The exception columns start here; each holds a day, a month and a time, which is why
            // they are set a little wider than the weekday columns.
            ultraGrid1.DisplayLayout.Bands[0].Columns["_EXC_1_ATT"].Width = 40;
            ultraGrid1.DisplayLayout.Bands[0].Columns["_EXC_1_DIS"].Width = 40;
            ultraGrid1.DisplayLayout.Bands[0].Columns["_EXC_2_ATT"].Width = 40;
            ultraGrid1.DisplayLayout.Bands[0].Columns["_EXC_2_DIS"].Width = 40;
            ultraGrid1.DisplayLayout.Bands[0].Columns["_EXC_3_ATT"].Width = 40;
            ultraGrid1.DisplayLayout.Bands[0].Columns["_EXC_3_DIS"].Width = 40;
            ultraGrid1.DisplayLayout.Bands[0].Columns["_EXC_4_ATT"].Width = 40;
            ultraGrid1.DisplayLayout.Bands[0].Columns["_EXC_4_DIS"].Width = 40;
            ultraGrid1.DisplayLayout.Bands[0].Columns["_EXC_5_ATT"].Width = 40;
            ultraGrid1.DisplayLayout.Bands[0].Columns["_EXC_5_DIS"].Width = 40;
        }

        /// <summary>
        /// Pads a byte to two digits, e.g. 7 gives "07" and 0 gives "00". When the text is parsed
        /// back, a value that was not set (255) therefore comes back as 1, not 255.
        /// </summary>
        private string CodificaTimerValue(byte MyVal)
        {
            if (MyVal == 0xFF) return "01"; else return MyVal.ToString("00");
        }

        /// <summary>An exception's month, stored zero-based, as the grid shows it (1-based; not set: "01").</summary>
        private string CodificaMese(byte MyVal)
        {
            // Examples: stored 0 gives "01", 11 gives "12" and 255 gives "01", so January and a
            // month that is not set show the same text.
            if (MyVal == 0xFF) return "01"; else return (MyVal + 1).ToString("00");
        }

        /// <summary>An exception's cell as StructToFormTimers writes it ("dd/MM/yy HH:mm:ss"), whatever the machine's culture.</summary>
        private static DateTime DataEccezione(object cella)
        {
            // A cell that already holds a DateTime is used as it is. Otherwise the fixed "00" year
            // parses as 2000 under the invariant culture, a leap year, so "29/02" is accepted.
            // Callers keep only day, month, hour and minute. Text in any other shape throws
            // FormatException.
            return cella is DateTime ? (DateTime)cella : DateTime.ParseExact(Convert.ToString(cella), "dd/MM/yy HH:mm:ss", System.Globalization.CultureInfo.InvariantCulture);
        }

        /// <summary>
        /// Writes the grid back into _ram, row by row, field by field, with no rollback: if a cell
        /// fails to parse, the exception leaves the method and the rows and fields written before
        /// it stay changed in _ram.
        /// </summary>
        private void formToStructTimers()
        {
            // Row i is written to timer i, so the rows must still be in timer order, as
            // StructToFormTimers added them.
            for (byte i = 0; i < ultraDataSource1.Rows.Count; i++)
            {
                // Cell 0 is stored as text; Convert.ToString returns an empty string for a null
                // cell.
                _ram.Descrizioni.timers[i].descrizione = Convert.ToString(ultraDataSource1.Rows[i].GetCellValue(0));

                // Weekday cells are parsed by Convert.ToDateTime with the current culture, and
                // only Hour and Minute are kept. Example: "07:05" gives h_on 7 and min_on 5. Each
                // cell is parsed once per field it feeds.
                _ram.Timers[i].week_days[0].h_on = (byte)Convert.ToDateTime(ultraDataSource1.Rows[i].GetCellValue(1)).Hour;
                _ram.Timers[i].week_days[0].min_on = (byte)Convert.ToDateTime(ultraDataSource1.Rows[i].GetCellValue(1)).Minute;
                _ram.Timers[i].week_days[0].h_off = (byte)Convert.ToDateTime(ultraDataSource1.Rows[i].GetCellValue(2)).Hour;
                _ram.Timers[i].week_days[0].min_off = (byte)Convert.ToDateTime(ultraDataSource1.Rows[i].GetCellValue(2)).Minute;

                // Same pattern for the next day: week_days[k] takes its on time from cell 2k+1 and
                // its off time from cell 2k+2, here cells 3 and 4.
                _ram.Timers[i].week_days[1].h_on = (byte)Convert.ToDateTime(ultraDataSource1.Rows[i].GetCellValue(3)).Hour;
                _ram.Timers[i].week_days[1].min_on = (byte)Convert.ToDateTime(ultraDataSource1.Rows[i].GetCellValue(3)).Minute;
                _ram.Timers[i].week_days[1].h_off = (byte)Convert.ToDateTime(ultraDataSource1.Rows[i].GetCellValue(4)).Hour;
                _ram.Timers[i].week_days[1].min_off = (byte)Convert.ToDateTime(ultraDataSource1.Rows[i].GetCellValue(4)).Minute;

                // week_days[2] reads cells 5 and 6.
                _ram.Timers[i].week_days[2].h_on = (byte)Convert.ToDateTime(ultraDataSource1.Rows[i].GetCellValue(5)).Hour;
                _ram.Timers[i].week_days[2].min_on = (byte)Convert.ToDateTime(ultraDataSource1.Rows[i].GetCellValue(5)).Minute;
                _ram.Timers[i].week_days[2].h_off = (byte)Convert.ToDateTime(ultraDataSource1.Rows[i].GetCellValue(6)).Hour;
                _ram.Timers[i].week_days[2].min_off = (byte)Convert.ToDateTime(ultraDataSource1.Rows[i].GetCellValue(6)).Minute;

                // week_days[3] reads cells 7 and 8.
                _ram.Timers[i].week_days[3].h_on = (byte)Convert.ToDateTime(ultraDataSource1.Rows[i].GetCellValue(7)).Hour;
                _ram.Timers[i].week_days[3].min_on = (byte)Convert.ToDateTime(ultraDataSource1.Rows[i].GetCellValue(7)).Minute;
                _ram.Timers[i].week_days[3].h_off = (byte)Convert.ToDateTime(ultraDataSource1.Rows[i].GetCellValue(8)).Hour;
                _ram.Timers[i].week_days[3].min_off = (byte)Convert.ToDateTime(ultraDataSource1.Rows[i].GetCellValue(8)).Minute;

                // week_days[4] reads cells 9 and 10.
                _ram.Timers[i].week_days[4].h_on = (byte)Convert.ToDateTime(ultraDataSource1.Rows[i].GetCellValue(9)).Hour;
                _ram.Timers[i].week_days[4].min_on = (byte)Convert.ToDateTime(ultraDataSource1.Rows[i].GetCellValue(9)).Minute;
                _ram.Timers[i].week_days[4].h_off = (byte)Convert.ToDateTime(ultraDataSource1.Rows[i].GetCellValue(10)).Hour;
                _ram.Timers[i].week_days[4].min_off = (byte)Convert.ToDateTime(ultraDataSource1.Rows[i].GetCellValue(10)).Minute;

                // week_days[5] reads cells 11 and 12.
                _ram.Timers[i].week_days[5].h_on = (byte)Convert.ToDateTime(ultraDataSource1.Rows[i].GetCellValue(11)).Hour;
                _ram.Timers[i].week_days[5].min_on = (byte)Convert.ToDateTime(ultraDataSource1.Rows[i].GetCellValue(11)).Minute;
                _ram.Timers[i].week_days[5].h_off = (byte)Convert.ToDateTime(ultraDataSource1.Rows[i].GetCellValue(12)).Hour;
                _ram.Timers[i].week_days[5].min_off = (byte)Convert.ToDateTime(ultraDataSource1.Rows[i].GetCellValue(12)).Minute;

                // week_days[6] reads cells 13 and 14, the last weekday pair; the exceptions start
                // at cell 15.
                _ram.Timers[i].week_days[6].h_on = (byte)Convert.ToDateTime(ultraDataSource1.Rows[i].GetCellValue(13)).Hour;
                _ram.Timers[i].week_days[6].min_on = (byte)Convert.ToDateTime(ultraDataSource1.Rows[i].GetCellValue(13)).Minute;
                _ram.Timers[i].week_days[6].h_off = (byte)Convert.ToDateTime(ultraDataSource1.Rows[i].GetCellValue(14)).Hour;
                _ram.Timers[i].week_days[6].min_off = (byte)Convert.ToDateTime(ultraDataSource1.Rows[i].GetCellValue(14)).Minute;

                // Exception k takes its start from cell 15+2k and its stop from cell 16+2k. The
                // start cell fills the start day and month and the on half of the single giorno
                // time pair. Month - 1 turns the 1-based text back into the stored zero-based
                // month. Example: "03/12/00 08:30:00" gives giorno_start 3, mese_start 11, h_on 8
                // and min_on 30; the year and the seconds are dropped.
                _ram.Timers[i].exceptions[0].giorno_start = (byte)DataEccezione(ultraDataSource1.Rows[i].GetCellValue(15)).Day;
                _ram.Timers[i].exceptions[0].mese_start = (byte)(DataEccezione(ultraDataSource1.Rows[i].GetCellValue(15)).Month - 1);
                _ram.Timers[i].exceptions[0].giorno.h_on = (byte)DataEccezione(ultraDataSource1.Rows[i].GetCellValue(15)).Hour;
                _ram.Timers[i].exceptions[0].giorno.min_on = (byte)DataEccezione(ultraDataSource1.Rows[i].GetCellValue(15)).Minute;
                // The stop cell fills the stop day and month and the off half of the same giorno
                // pair, so the exception has one daily on/off time for its whole date range.
                _ram.Timers[i].exceptions[0].giorno_stop = (byte)DataEccezione(ultraDataSource1.Rows[i].GetCellValue(16)).Day;
                _ram.Timers[i].exceptions[0].mese_stop = (byte)(DataEccezione(ultraDataSource1.Rows[i].GetCellValue(16)).Month - 1);
                _ram.Timers[i].exceptions[0].giorno.h_off = (byte)DataEccezione(ultraDataSource1.Rows[i].GetCellValue(16)).Hour;
                _ram.Timers[i].exceptions[0].giorno.min_off = (byte)DataEccezione(ultraDataSource1.Rows[i].GetCellValue(16)).Minute;

                // exceptions[1] reads cells 17 and 18.
                _ram.Timers[i].exceptions[1].giorno_start = (byte)DataEccezione(ultraDataSource1.Rows[i].GetCellValue(17)).Day;
                _ram.Timers[i].exceptions[1].mese_start = (byte)(DataEccezione(ultraDataSource1.Rows[i].GetCellValue(17)).Month - 1);
                _ram.Timers[i].exceptions[1].giorno.h_on = (byte)DataEccezione(ultraDataSource1.Rows[i].GetCellValue(17)).Hour;
                _ram.Timers[i].exceptions[1].giorno.min_on = (byte)DataEccezione(ultraDataSource1.Rows[i].GetCellValue(17)).Minute;
                _ram.Timers[i].exceptions[1].giorno_stop = (byte)DataEccezione(ultraDataSource1.Rows[i].GetCellValue(18)).Day;
                _ram.Timers[i].exceptions[1].mese_stop = (byte)(DataEccezione(ultraDataSource1.Rows[i].GetCellValue(18)).Month - 1);
                _ram.Timers[i].exceptions[1].giorno.h_off = (byte)DataEccezione(ultraDataSource1.Rows[i].GetCellValue(18)).Hour;
                _ram.Timers[i].exceptions[1].giorno.min_off = (byte)DataEccezione(ultraDataSource1.Rows[i].GetCellValue(18)).Minute;

                // exceptions[2] reads cells 19 and 20.
                _ram.Timers[i].exceptions[2].giorno_start = (byte)DataEccezione(ultraDataSource1.Rows[i].GetCellValue(19)).Day;
                _ram.Timers[i].exceptions[2].mese_start = (byte)(DataEccezione(ultraDataSource1.Rows[i].GetCellValue(19)).Month - 1);
                _ram.Timers[i].exceptions[2].giorno.h_on = (byte)DataEccezione(ultraDataSource1.Rows[i].GetCellValue(19)).Hour;
                _ram.Timers[i].exceptions[2].giorno.min_on = (byte)DataEccezione(ultraDataSource1.Rows[i].GetCellValue(19)).Minute;
                _ram.Timers[i].exceptions[2].giorno_stop = (byte)DataEccezione(ultraDataSource1.Rows[i].GetCellValue(20)).Day;
                _ram.Timers[i].exceptions[2].mese_stop = (byte)(DataEccezione(ultraDataSource1.Rows[i].GetCellValue(20)).Month - 1);
                _ram.Timers[i].exceptions[2].giorno.h_off = (byte)DataEccezione(ultraDataSource1.Rows[i].GetCellValue(20)).Hour;
                _ram.Timers[i].exceptions[2].giorno.min_off = (byte)DataEccezione(ultraDataSource1.Rows[i].GetCellValue(20)).Minute;

                // exceptions[3] reads cells 21 and 22.
                _ram.Timers[i].exceptions[3].giorno_start = (byte)DataEccezione(ultraDataSource1.Rows[i].GetCellValue(21)).Day;
                _ram.Timers[i].exceptions[3].mese_start = (byte)(DataEccezione(ultraDataSource1.Rows[i].GetCellValue(21)).Month - 1);
                _ram.Timers[i].exceptions[3].giorno.h_on = (byte)DataEccezione(ultraDataSource1.Rows[i].GetCellValue(21)).Hour;
                _ram.Timers[i].exceptions[3].giorno.min_on = (byte)DataEccezione(ultraDataSource1.Rows[i].GetCellValue(21)).Minute;
                _ram.Timers[i].exceptions[3].giorno_stop = (byte)DataEccezione(ultraDataSource1.Rows[i].GetCellValue(22)).Day;
                _ram.Timers[i].exceptions[3].mese_stop = (byte)(DataEccezione(ultraDataSource1.Rows[i].GetCellValue(22)).Month - 1);
                _ram.Timers[i].exceptions[3].giorno.h_off = (byte)DataEccezione(ultraDataSource1.Rows[i].GetCellValue(22)).Hour;
                _ram.Timers[i].exceptions[3].giorno.min_off = (byte)DataEccezione(ultraDataSource1.Rows[i].GetCellValue(22)).Minute;

                // exceptions[4] reads cells 23 and 24, the last cells of the row.
                _ram.Timers[i].exceptions[4].giorno_start = (byte)DataEccezione(ultraDataSource1.Rows[i].GetCellValue(23)).Day;
                _ram.Timers[i].exceptions[4].mese_start = (byte)(DataEccezione(ultraDataSource1.Rows[i].GetCellValue(23)).Month - 1);
                _ram.Timers[i].exceptions[4].giorno.h_on = (byte)DataEccezione(ultraDataSource1.Rows[i].GetCellValue(23)).Hour;
                _ram.Timers[i].exceptions[4].giorno.min_on = (byte)DataEccezione(ultraDataSource1.Rows[i].GetCellValue(23)).Minute;
                _ram.Timers[i].exceptions[4].giorno_stop = (byte)DataEccezione(ultraDataSource1.Rows[i].GetCellValue(24)).Day;
                _ram.Timers[i].exceptions[4].mese_stop = (byte)(DataEccezione(ultraDataSource1.Rows[i].GetCellValue(24)).Month - 1);
                _ram.Timers[i].exceptions[4].giorno.h_off = (byte)DataEccezione(ultraDataSource1.Rows[i].GetCellValue(24)).Hour;
                _ram.Timers[i].exceptions[4].giorno.min_off = (byte)DataEccezione(ultraDataSource1.Rows[i].GetCellValue(24)).Minute;
            }
        }

        /// <summary>
        /// Rebuilds the grid from _ram, with one row for each of the general.MAX_NUM_TIMERS timers,
        /// whatever rows the data source held before.
        /// </summary>
        private void StructToFormTimers()
        {
            // Clearing first makes the rows added below rows 0 to MAX_NUM_TIMERS - 1, so row i
            // lines up with timer i when formToStructTimers reads them back.
            ultraDataSource1.Rows.Clear();
            // The byte counter covers timers 0 to MAX_NUM_TIMERS - 1 and builds each row as one
            // object array, whose element order sets the cell order.
            for (byte i = 0; i < general.MAX_NUM_TIMERS; i++)
            {
                // The values must appear in the cell order formToStructTimers reads. Weekday
                // values are written as "HH:mm" with zero padding. Example: h_on 7 and min_on 5
                // give "07:05". Exception values are written as "dd/MM/00 HH:mm:00", with a fixed
                // year of 00 and the month shown 1-based (stored zero-based, as on the timer
                // pages). Example: day 3, December (11), 8:30 gives "03/12/00 08:30:00".
                // formToStructTimers reads these strings back in that format (DataEccezione). A
                // value not set (255) is written as "01" (CodificaTimerValue), so that every cell
                // reads back as a time.
                ultraDataSource1.Rows.Add(new Object[] {
                                _ram.Descrizioni.timers[i].descrizione,
                                CodificaTimerValue(_ram.Timers[i].week_days[0].h_on) + ":" + CodificaTimerValue(_ram.Timers[i].week_days[0].min_on),
                                CodificaTimerValue(_ram.Timers[i].week_days[0].h_off) + ":" + CodificaTimerValue(_ram.Timers[i].week_days[0].min_off),
                                CodificaTimerValue(_ram.Timers[i].week_days[1].h_on) + ":" + CodificaTimerValue(_ram.Timers[i].week_days[1].min_on),
                                CodificaTimerValue(_ram.Timers[i].week_days[1].h_off) + ":" + CodificaTimerValue(_ram.Timers[i].week_days[1].min_off),
                                CodificaTimerValue(_ram.Timers[i].week_days[2].h_on) + ":" + CodificaTimerValue(_ram.Timers[i].week_days[2].min_on),
                                CodificaTimerValue(_ram.Timers[i].week_days[2].h_off) + ":" + CodificaTimerValue(_ram.Timers[i].week_days[2].min_off),
                                CodificaTimerValue(_ram.Timers[i].week_days[3].h_on) + ":" + CodificaTimerValue(_ram.Timers[i].week_days[3].min_on),
                                CodificaTimerValue(_ram.Timers[i].week_days[3].h_off) + ":" + CodificaTimerValue(_ram.Timers[i].week_days[3].min_off),
                                CodificaTimerValue(_ram.Timers[i].week_days[4].h_on) + ":" + CodificaTimerValue(_ram.Timers[i].week_days[4].min_on),
                                CodificaTimerValue(_ram.Timers[i].week_days[4].h_off) + ":" + CodificaTimerValue(_ram.Timers[i].week_days[4].min_off),
                                CodificaTimerValue(_ram.Timers[i].week_days[5].h_on) + ":" + CodificaTimerValue(_ram.Timers[i].week_days[5].min_on),
                                CodificaTimerValue(_ram.Timers[i].week_days[5].h_off) + ":" + CodificaTimerValue(_ram.Timers[i].week_days[5].min_off),
                                CodificaTimerValue(_ram.Timers[i].week_days[6].h_on) + ":" + CodificaTimerValue(_ram.Timers[i].week_days[6].min_on),
                                CodificaTimerValue(_ram.Timers[i].week_days[6].h_off) + ":" + CodificaTimerValue(_ram.Timers[i].week_days[6].min_off),
                                CodificaTimerValue(_ram.Timers[i].exceptions[0].giorno_start) + "/" + CodificaMese(_ram.Timers[i].exceptions[0].mese_start) + "/00 " +
                                CodificaTimerValue(_ram.Timers[i].exceptions[0].giorno.h_on) + ":" + CodificaTimerValue(_ram.Timers[i].exceptions[0].giorno.min_on) + ":00",
                                CodificaTimerValue(_ram.Timers[i].exceptions[0].giorno_stop) + "/" + CodificaMese(_ram.Timers[i].exceptions[0].mese_stop) + "/00 " +
                                CodificaTimerValue(_ram.Timers[i].exceptions[0].giorno.h_off) + ":" + CodificaTimerValue(_ram.Timers[i].exceptions[0].giorno.min_off) + ":00",
                                CodificaTimerValue(_ram.Timers[i].exceptions[1].giorno_start) + "/" + CodificaMese(_ram.Timers[i].exceptions[1].mese_start) + "/00 " +
                                CodificaTimerValue(_ram.Timers[i].exceptions[1].giorno.h_on) + ":" + CodificaTimerValue(_ram.Timers[i].exceptions[1].giorno.min_on) + ":00",
                                CodificaTimerValue(_ram.Timers[i].exceptions[1].giorno_stop) + "/" + CodificaMese(_ram.Timers[i].exceptions[1].mese_stop) + "/00 " +
                                CodificaTimerValue(_ram.Timers[i].exceptions[1].giorno.h_off) + ":" + CodificaTimerValue(_ram.Timers[i].exceptions[1].giorno.min_off) + ":00",
                                CodificaTimerValue(_ram.Timers[i].exceptions[2].giorno_start) + "/" + CodificaMese(_ram.Timers[i].exceptions[2].mese_start) + "/00 " +
                                CodificaTimerValue(_ram.Timers[i].exceptions[2].giorno.h_on) + ":" + CodificaTimerValue(_ram.Timers[i].exceptions[2].giorno.min_on) + ":00",
                                CodificaTimerValue(_ram.Timers[i].exceptions[2].giorno_stop) + "/" + CodificaMese(_ram.Timers[i].exceptions[2].mese_stop) + "/00 " +
                                CodificaTimerValue(_ram.Timers[i].exceptions[2].giorno.h_off) + ":" + CodificaTimerValue(_ram.Timers[i].exceptions[2].giorno.min_off) + ":00",
                                CodificaTimerValue(_ram.Timers[i].exceptions[3].giorno_start) + "/" + CodificaMese(_ram.Timers[i].exceptions[3].mese_start) + "/00 " +
                                CodificaTimerValue(_ram.Timers[i].exceptions[3].giorno.h_on) + ":" + CodificaTimerValue(_ram.Timers[i].exceptions[3].giorno.min_on) + ":00",
                                CodificaTimerValue(_ram.Timers[i].exceptions[3].giorno_stop) + "/" + CodificaMese(_ram.Timers[i].exceptions[3].mese_stop) + "/00 " +
                                CodificaTimerValue(_ram.Timers[i].exceptions[3].giorno.h_off) + ":" + CodificaTimerValue(_ram.Timers[i].exceptions[3].giorno.min_off) + ":00",
                                CodificaTimerValue(_ram.Timers[i].exceptions[4].giorno_start) + "/" + CodificaMese(_ram.Timers[i].exceptions[4].mese_start) + "/00 " +
                                CodificaTimerValue(_ram.Timers[i].exceptions[4].giorno.h_on) + ":" + CodificaTimerValue(_ram.Timers[i].exceptions[4].giorno.min_on) + ":00",
                                CodificaTimerValue(_ram.Timers[i].exceptions[4].giorno_stop) + "/" + CodificaMese(_ram.Timers[i].exceptions[4].mese_stop) + "/00 " +
                                CodificaTimerValue(_ram.Timers[i].exceptions[4].giorno.h_off) + ":" + CodificaTimerValue(_ram.Timers[i].exceptions[4].giorno.min_off) + ":00"
                });
            }
            // Runs only after the data source holds every timer row, passing the same timer count
            // and true.
            _myMainForm.aggiungiTimers(general.MAX_NUM_TIMERS, true);
        }
    }
}
