/*
 * Moves the timer settings between the _ram structure and the editable grid bound to
 * ultraDataSource1. StructToFormTimers clears the grid and adds one row per timer, turning each
 * byte value into text through the small encoding helpers. formToStructTimers walks the rows and
 * parses every cell back into _ram. Both methods rely on the same fixed cell positions: 0 is the
 * description, 1 to 14 are weekday on/off pairs, and 15 to 24 are start/stop pairs for five
 * exceptions. RidimensionaColonneTimers only sets header captions and widths in band 0, looking
 * columns up by key.
 */
using System;
using System.Windows.Forms;
using System.IO.Ports;
using Infragistics.Win.UltraWinEditors;
using Infragistics.Win.UltraWinGrid;

using Infragistics.Win.UltraWinTabControl;
using Infragistics.Win.Misc;
using Infragistics.Win.UltraWinToolTip;
using Infragistics.Win;
using myLib;
using general = myLib.general;


namespace Centrale7
{
    public partial class riepilogo_generico : Form
    {
        /// <summary>
        /// Sets header captions and column widths on band 0 of ultraGrid1. Every column is looked
        /// up by its key, so the widths do not depend on the order of the cells in each row.
        /// </summary>
        private void RidimensionaColonneTimers()
        {
            // The loop starts at 1, so column 0 (the description) keeps its caption and every
            // other column loses its header text. The count comes from the band, so added columns
            // are cleared as well.
            for (Int32 i=1; i<this.ultraGrid1.DisplayLayout.Bands[0].Columns.Count;i++)
            {
                this.ultraGrid1.DisplayLayout.Bands[0].Columns[i].Header.Caption = "";
            }

            // The description column gets a fixed width of 50, whatever length the descriptions
            // have.
            this.ultraGrid1.DisplayLayout.Bands[0].Columns["_DESCRIZIONE"].Width = 50;

            // Fourteen weekday columns, an on and an off column for each of seven day names, all
            // 37 wide. They hold the five-character "HH:mm" text that StructToFormTimers writes.
            this.ultraGrid1.DisplayLayout.Bands[0].Columns["_DOM_ORA_ON"].Width = 37;
            this.ultraGrid1.DisplayLayout.Bands[0].Columns["_DOM_ORA_OFF"].Width = 37;
            this.ultraGrid1.DisplayLayout.Bands[0].Columns["_LUN_ORA_ON"].Width = 37;
            this.ultraGrid1.DisplayLayout.Bands[0].Columns["_LUN_ORA_OFF"].Width = 37;
            this.ultraGrid1.DisplayLayout.Bands[0].Columns["_MAR_ORA_ON"].Width = 37;
            this.ultraGrid1.DisplayLayout.Bands[0].Columns["_MAR_ORA_OFF"].Width = 37;
            this.ultraGrid1.DisplayLayout.Bands[0].Columns["_MER_ORA_ON"].Width = 37;
            this.ultraGrid1.DisplayLayout.Bands[0].Columns["_MER_ORA_OFF"].Width = 37;
            this.ultraGrid1.DisplayLayout.Bands[0].Columns["_GIO_ORA_ON"].Width = 37;
            this.ultraGrid1.DisplayLayout.Bands[0].Columns["_GIO_ORA_OFF"].Width = 37;
            this.ultraGrid1.DisplayLayout.Bands[0].Columns["_VEN_ORA_ON"].Width = 37;
            this.ultraGrid1.DisplayLayout.Bands[0].Columns["_VEN_ORA_OFF"].Width = 37;
            this.ultraGrid1.DisplayLayout.Bands[0].Columns["_SAB_ORA_ON"].Width = 37;
            this.ultraGrid1.DisplayLayout.Bands[0].Columns["_SAB_ORA_OFF"].Width = 37;

            // The ten exception columns hold the longer "dd/MM/00 HH:mm:00" text and get 40. ATT
            // and DIS for each exception sit side by side, matching the start/stop cell pairs read
            // back.
            this.ultraGrid1.DisplayLayout.Bands[0].Columns["_EXC_1_ATT"].Width = 40;
            // Each DIS column is the stop half of the pair next to it. formToStructTimers reads it
            // into the stop day, stop month and off time.
            this.ultraGrid1.DisplayLayout.Bands[0].Columns["_EXC_1_DIS"].Width = 40;
            this.ultraGrid1.DisplayLayout.Bands[0].Columns["_EXC_2_ATT"].Width = 40;
            this.ultraGrid1.DisplayLayout.Bands[0].Columns["_EXC_2_DIS"].Width = 40;
            this.ultraGrid1.DisplayLayout.Bands[0].Columns["_EXC_3_ATT"].Width = 40;
            this.ultraGrid1.DisplayLayout.Bands[0].Columns["_EXC_3_DIS"].Width = 40;
            this.ultraGrid1.DisplayLayout.Bands[0].Columns["_EXC_4_ATT"].Width = 40;
            this.ultraGrid1.DisplayLayout.Bands[0].Columns["_EXC_4_DIS"].Width = 40;
            this.ultraGrid1.DisplayLayout.Bands[0].Columns["_EXC_5_ATT"].Width = 40;
            // This is the last width set. Any column in the band that is not named here keeps its
            // default width.
            this.ultraGrid1.DisplayLayout.Bands[0].Columns["_EXC_5_DIS"].Width = 40;

}
        
        /// <summary>
        /// Turns an hour, minute or day byte into two-digit text. For example 7 gives "07" and 30
        /// gives "30". The "00" format only pads to at least two digits, so a value above 99 gives
        /// three digits, which DataEccezione's exact pattern would not accept.
        /// </summary>
        private String CodificaTimerValue(byte MyVal)
        {
            // 255 is tested first, so a value not set shows as "01" rather than "255". That keeps
            // the cell parseable as a time or date when it is read back.
            if (MyVal == 0xff) return "01";            
            else return MyVal.ToString("00");
        }

        /// <summary>An exception's month, stored zero-based, as the grid shows it (1-based; not set: "01").</summary>
        private string CodificaMese(byte MyVal)
        {
            // The 0xff test has to come before the +1. Without it, 255 would become 256 and format
            // as "256", which is not a valid month. For example a stored 11 shows as "12" and a
            // stored 0 shows as "01".
            if (MyVal == 0xff) return "01"; else return (MyVal + 1).ToString("00");
        }

        /// <summary>An exception's cell as StructToFormTimers writes it ("dd/MM/yy HH:mm:ss"), whatever the machine's culture.</summary>
        private static DateTime DataEccezione(object cella)
        {
            // A cell the grid already holds as a DateTime is returned as it is. Any other value
            // goes through its string form and must match the pattern exactly, or ParseExact
            // throws a FormatException. The two-digit year "00" maps to 2000, which is a leap
            // year, so a "29/02/00" exception is accepted.
            return cella is DateTime ? (DateTime)cella : DateTime.ParseExact(Convert.ToString(cella), "dd/MM/yy HH:mm:ss", System.Globalization.CultureInfo.InvariantCulture);
        }
        

        /// <summary>
        /// Copies every grid row back into _ram, with row num going to timer num. It reads cells
        /// only by position, so it depends on the value order StructToFormTimers builds. Any cell
        /// that cannot be converted throws, and the fields of that row and of the rows after it are
        /// not written.
        /// </summary>
        private void formToStructTimers()
        {
            // The row count sets the loop bound. After StructToFormTimers it equals
            // general.MAX_NUM_TIMERS, and _ram's timer arrays are indexed by the same num.
            for (byte num=0; num<ultraDataSource1.Rows.Count; num++)
            {
                // Cell 0 is the description. It is stored through Convert.ToString, so an empty
                // cell becomes an empty string.
                _ram.Descrizioni.timers[num].descrizione = System.Convert.ToString(ultraDataSource1.Rows[num].GetCellValue(0));

                // Weekday cells hold "HH:mm" text, which Convert.ToDateTime parses with the
                // current culture. The date part is ignored and only Hour and Minute are kept. Day
                // d reads its on time from cell 1+2d and its off time from cell 2+2d. For example
                // "07:05" gives h_on 7 and min_on 5.
                _ram.Timers[num].week_days[0].h_on = (byte)Convert.ToDateTime(ultraDataSource1.Rows[num].GetCellValue(1)).Hour;
                _ram.Timers[num].week_days[0].min_on = (byte)Convert.ToDateTime(ultraDataSource1.Rows[num].GetCellValue(1)).Minute;

                // The off time of week_days[0] comes from the next cell, 2. The same on/off
                // pattern repeats for days 1 to 6.
                _ram.Timers[num].week_days[0].h_off = (byte)Convert.ToDateTime(ultraDataSource1.Rows[num].GetCellValue(2)).Hour;
                _ram.Timers[num].week_days[0].min_off = (byte)Convert.ToDateTime(ultraDataSource1.Rows[num].GetCellValue(2)).Minute;

                // week_days[1] uses cells 3 and 4, following 1+2d and 2+2d.
                _ram.Timers[num].week_days[1].h_on = (byte)Convert.ToDateTime(ultraDataSource1.Rows[num].GetCellValue(3)).Hour;
                _ram.Timers[num].week_days[1].min_on = (byte)Convert.ToDateTime(ultraDataSource1.Rows[num].GetCellValue(3)).Minute;

                _ram.Timers[num].week_days[1].h_off = (byte)Convert.ToDateTime(ultraDataSource1.Rows[num].GetCellValue(4)).Hour;
                _ram.Timers[num].week_days[1].min_off = (byte)Convert.ToDateTime(ultraDataSource1.Rows[num].GetCellValue(4)).Minute;

                _ram.Timers[num].week_days[2].h_on = (byte)Convert.ToDateTime(ultraDataSource1.Rows[num].GetCellValue(5)).Hour;
                _ram.Timers[num].week_days[2].min_on = (byte)Convert.ToDateTime(ultraDataSource1.Rows[num].GetCellValue(5)).Minute;

                _ram.Timers[num].week_days[2].h_off = (byte)Convert.ToDateTime(ultraDataSource1.Rows[num].GetCellValue(6)).Hour;
                _ram.Timers[num].week_days[2].min_off = (byte)Convert.ToDateTime(ultraDataSource1.Rows[num].GetCellValue(6)).Minute;

                // week_days[3] uses cells 7 and 8.
                _ram.Timers[num].week_days[3].h_on = (byte)Convert.ToDateTime(ultraDataSource1.Rows[num].GetCellValue(7)).Hour;
                _ram.Timers[num].week_days[3].min_on = (byte)Convert.ToDateTime(ultraDataSource1.Rows[num].GetCellValue(7)).Minute;

                _ram.Timers[num].week_days[3].h_off = (byte)Convert.ToDateTime(ultraDataSource1.Rows[num].GetCellValue(8)).Hour;
                _ram.Timers[num].week_days[3].min_off = (byte)Convert.ToDateTime(ultraDataSource1.Rows[num].GetCellValue(8)).Minute;

                _ram.Timers[num].week_days[4].h_on = (byte)Convert.ToDateTime(ultraDataSource1.Rows[num].GetCellValue(9)).Hour;
                _ram.Timers[num].week_days[4].min_on = (byte)Convert.ToDateTime(ultraDataSource1.Rows[num].GetCellValue(9)).Minute;

                _ram.Timers[num].week_days[4].h_off = (byte)Convert.ToDateTime(ultraDataSource1.Rows[num].GetCellValue(10)).Hour;
                _ram.Timers[num].week_days[4].min_off = (byte)Convert.ToDateTime(ultraDataSource1.Rows[num].GetCellValue(10)).Minute;

                // week_days[5] uses cells 11 and 12.
                _ram.Timers[num].week_days[5].h_on = (byte)Convert.ToDateTime(ultraDataSource1.Rows[num].GetCellValue(11)).Hour;
                _ram.Timers[num].week_days[5].min_on = (byte)Convert.ToDateTime(ultraDataSource1.Rows[num].GetCellValue(11)).Minute;

                _ram.Timers[num].week_days[5].h_off = (byte)Convert.ToDateTime(ultraDataSource1.Rows[num].GetCellValue(12)).Hour;
                _ram.Timers[num].week_days[5].min_off = (byte)Convert.ToDateTime(ultraDataSource1.Rows[num].GetCellValue(12)).Minute;

                _ram.Timers[num].week_days[6].h_on = (byte)Convert.ToDateTime(ultraDataSource1.Rows[num].GetCellValue(13)).Hour;
                _ram.Timers[num].week_days[6].min_on = (byte)Convert.ToDateTime(ultraDataSource1.Rows[num].GetCellValue(13)).Minute;

                // Cell 14 is the last weekday cell. The exception cells begin right after it, at
                // 15.
                _ram.Timers[num].week_days[6].h_off = (byte)Convert.ToDateTime(ultraDataSource1.Rows[num].GetCellValue(14)).Hour;
                _ram.Timers[num].week_days[6].min_off = (byte)Convert.ToDateTime(ultraDataSource1.Rows[num].GetCellValue(14)).Minute;

                // Exception e reads its start from cell 15+2e and its stop from cell 16+2e. Each
                // field parses the cell again through DataEccezione, and the year and seconds are
                // dropped. Subtracting 1 from Month puts the month back to zero-based. For example
                // "03/12/00 08:30:00" gives giorno_start 3, mese_start 11, h_on 8, min_on 30.
                _ram.Timers[num].exceptions[0].giorno_start = (byte)DataEccezione(ultraDataSource1.Rows[num].GetCellValue(15)).Day;
                _ram.Timers[num].exceptions[0].mese_start = (byte)(DataEccezione(ultraDataSource1.Rows[num].GetCellValue(15)).Month - 1);
                // An exception has a single giorno for its times: h_on/min_on come from the start
                // cell and h_off/min_off from the stop cell.
                _ram.Timers[num].exceptions[0].giorno.h_on = (byte)DataEccezione(ultraDataSource1.Rows[num].GetCellValue(15)).Hour;
                _ram.Timers[num].exceptions[0].giorno.min_on = (byte)DataEccezione(ultraDataSource1.Rows[num].GetCellValue(15)).Minute;

                // The stop cell gives the end day and the zero-based end month, the same way as
                // the start cell.
                _ram.Timers[num].exceptions[0].giorno_stop = (byte)DataEccezione(ultraDataSource1.Rows[num].GetCellValue(16)).Day;
                _ram.Timers[num].exceptions[0].mese_stop = (byte)(DataEccezione(ultraDataSource1.Rows[num].GetCellValue(16)).Month - 1); 
                // The off time is written into the same giorno that received the on time from cell
                // 15.
                _ram.Timers[num].exceptions[0].giorno.h_off = (byte)DataEccezione(ultraDataSource1.Rows[num].GetCellValue(16)).Hour;
                _ram.Timers[num].exceptions[0].giorno.min_off = (byte)DataEccezione(ultraDataSource1.Rows[num].GetCellValue(16)).Minute;


                // exceptions[1] uses cells 17 and 18, following 15+2e and 16+2e.
                _ram.Timers[num].exceptions[1].giorno_start = (byte)DataEccezione(ultraDataSource1.Rows[num].GetCellValue(17)).Day;
                _ram.Timers[num].exceptions[1].mese_start = (byte)(DataEccezione(ultraDataSource1.Rows[num].GetCellValue(17)).Month - 1);
                _ram.Timers[num].exceptions[1].giorno.h_on = (byte)DataEccezione(ultraDataSource1.Rows[num].GetCellValue(17)).Hour;
                _ram.Timers[num].exceptions[1].giorno.min_on = (byte)DataEccezione(ultraDataSource1.Rows[num].GetCellValue(17)).Minute;

                _ram.Timers[num].exceptions[1].giorno_stop = (byte)DataEccezione(ultraDataSource1.Rows[num].GetCellValue(18)).Day;
                _ram.Timers[num].exceptions[1].mese_stop = (byte)(DataEccezione(ultraDataSource1.Rows[num].GetCellValue(18)).Month - 1);
                _ram.Timers[num].exceptions[1].giorno.h_off = (byte)DataEccezione(ultraDataSource1.Rows[num].GetCellValue(18)).Hour;
                _ram.Timers[num].exceptions[1].giorno.min_off = (byte)DataEccezione(ultraDataSource1.Rows[num].GetCellValue(18)).Minute;


                // exceptions[2] uses cells 19 and 20.
                _ram.Timers[num].exceptions[2].giorno_start = (byte)DataEccezione(ultraDataSource1.Rows[num].GetCellValue(19)).Day;
                _ram.Timers[num].exceptions[2].mese_start = (byte)(DataEccezione(ultraDataSource1.Rows[num].GetCellValue(19)).Month - 1);
                _ram.Timers[num].exceptions[2].giorno.h_on = (byte)DataEccezione(ultraDataSource1.Rows[num].GetCellValue(19)).Hour;
                _ram.Timers[num].exceptions[2].giorno.min_on = (byte)DataEccezione(ultraDataSource1.Rows[num].GetCellValue(19)).Minute;

                _ram.Timers[num].exceptions[2].giorno_stop = (byte)DataEccezione(ultraDataSource1.Rows[num].GetCellValue(20)).Day;
                _ram.Timers[num].exceptions[2].mese_stop = (byte)(DataEccezione(ultraDataSource1.Rows[num].GetCellValue(20)).Month - 1);
                _ram.Timers[num].exceptions[2].giorno.h_off = (byte)DataEccezione(ultraDataSource1.Rows[num].GetCellValue(20)).Hour;
                _ram.Timers[num].exceptions[2].giorno.min_off = (byte)DataEccezione(ultraDataSource1.Rows[num].GetCellValue(20)).Minute;

                // exceptions[3] uses cells 21 and 22.
                _ram.Timers[num].exceptions[3].giorno_start = (byte)DataEccezione(ultraDataSource1.Rows[num].GetCellValue(21)).Day;
                _ram.Timers[num].exceptions[3].mese_start = (byte)(DataEccezione(ultraDataSource1.Rows[num].GetCellValue(21)).Month - 1);
                _ram.Timers[num].exceptions[3].giorno.h_on = (byte)DataEccezione(ultraDataSource1.Rows[num].GetCellValue(21)).Hour;
                _ram.Timers[num].exceptions[3].giorno.min_on = (byte)DataEccezione(ultraDataSource1.Rows[num].GetCellValue(21)).Minute;

                _ram.Timers[num].exceptions[3].giorno_stop = (byte)DataEccezione(ultraDataSource1.Rows[num].GetCellValue(22)).Day;
                _ram.Timers[num].exceptions[3].mese_stop = (byte)(DataEccezione(ultraDataSource1.Rows[num].GetCellValue(22)).Month - 1);
                _ram.Timers[num].exceptions[3].giorno.h_off = (byte)DataEccezione(ultraDataSource1.Rows[num].GetCellValue(22)).Hour;
                _ram.Timers[num].exceptions[3].giorno.min_off = (byte)DataEccezione(ultraDataSource1.Rows[num].GetCellValue(22)).Minute;

                // exceptions[4] uses cells 23 and 24.
                _ram.Timers[num].exceptions[4].giorno_start = (byte)DataEccezione(ultraDataSource1.Rows[num].GetCellValue(23)).Day;
                _ram.Timers[num].exceptions[4].mese_start = (byte)(DataEccezione(ultraDataSource1.Rows[num].GetCellValue(23)).Month - 1);
                _ram.Timers[num].exceptions[4].giorno.h_on = (byte)DataEccezione(ultraDataSource1.Rows[num].GetCellValue(23)).Hour;
                _ram.Timers[num].exceptions[4].giorno.min_on = (byte)DataEccezione(ultraDataSource1.Rows[num].GetCellValue(23)).Minute;

                _ram.Timers[num].exceptions[4].giorno_stop = (byte)DataEccezione(ultraDataSource1.Rows[num].GetCellValue(24)).Day;
                _ram.Timers[num].exceptions[4].mese_stop = (byte)(DataEccezione(ultraDataSource1.Rows[num].GetCellValue(24)).Month - 1);
                _ram.Timers[num].exceptions[4].giorno.h_off = (byte)DataEccezione(ultraDataSource1.Rows[num].GetCellValue(24)).Hour;
                // Cell 24 is the last of the 25 values a row holds, so the whole row has been read
                // back.
                _ram.Timers[num].exceptions[4].giorno.min_off = (byte)DataEccezione(ultraDataSource1.Rows[num].GetCellValue(24)).Minute;
            }
        }


        /// <summary>
        /// Rebuilds the grid from _ram. The rows are cleared first, so calling this again replaces
        /// the grid contents instead of adding to them.
        /// </summary>
        private void StructToFormTimers()
        {
            // azzero la schermata
            ultraDataSource1.Rows.Clear();
            // The loop adds one row for each timer from 0 to MAX_NUM_TIMERS - 1. The array order
            // of each row becomes cell positions 0 to 24: the description, then 14 weekday texts,
            // then 10 exception texts. formToStructTimers reads the cells back by exactly these
            // positions.
            for (byte num = 0; num < general.MAX_NUM_TIMERS; num++)
            {
                // Weekday times become "HH:mm". For example h_on 7 and min_on 5 give "07:05".
                // Exception values become "dd/MM/00 HH:mm:00". For example day 3, December (11:
                // months are stored zero-based, as on the timer pages, and shown 1-based), hour 8,
                // minute 30 give "03/12/00 08:30:00". formToStructTimers reads these
                // strings back in that format (DataEccezione). A value not set (255) is written as
                // "01" (CodificaTimerValue), so that every cell reads back as a time.
                ultraDataSource1.Rows.Add(new object[] {
                  _ram.Descrizioni.timers[num].descrizione,
                  CodificaTimerValue(_ram.Timers[num].week_days[0].h_on) +                                ":" +   CodificaTimerValue(_ram.Timers[num].week_days[0].min_on),
                  CodificaTimerValue(_ram.Timers[num].week_days[0].h_off) +                               ":" +   CodificaTimerValue(_ram.Timers[num].week_days[0].min_off),
                  CodificaTimerValue(_ram.Timers[num].week_days[1].h_on) +                                ":" +   CodificaTimerValue(_ram.Timers[num].week_days[1].min_on),
                  CodificaTimerValue(_ram.Timers[num].week_days[1].h_off) +                               ":" +   CodificaTimerValue(_ram.Timers[num].week_days[1].min_off),
                  CodificaTimerValue(_ram.Timers[num].week_days[2].h_on) +                                ":" +   CodificaTimerValue(_ram.Timers[num].week_days[2].min_on),
                  CodificaTimerValue(_ram.Timers[num].week_days[2].h_off) +                               ":" +   CodificaTimerValue(_ram.Timers[num].week_days[2].min_off),
                  CodificaTimerValue(_ram.Timers[num].week_days[3].h_on) +                                ":" +   CodificaTimerValue(_ram.Timers[num].week_days[3].min_on),
                  CodificaTimerValue(_ram.Timers[num].week_days[3].h_off) +                               ":" +   CodificaTimerValue(_ram.Timers[num].week_days[3].min_off),
                  CodificaTimerValue(_ram.Timers[num].week_days[4].h_on) +                                ":" +   CodificaTimerValue(_ram.Timers[num].week_days[4].min_on),
                  CodificaTimerValue(_ram.Timers[num].week_days[4].h_off) +                               ":" +   CodificaTimerValue(_ram.Timers[num].week_days[4].min_off),
                  CodificaTimerValue(_ram.Timers[num].week_days[5].h_on) +                                ":" +   CodificaTimerValue(_ram.Timers[num].week_days[5].min_on),
                  CodificaTimerValue(_ram.Timers[num].week_days[5].h_off) +                               ":" +   CodificaTimerValue(_ram.Timers[num].week_days[5].min_off),
                  CodificaTimerValue(_ram.Timers[num].week_days[6].h_on) +                                ":" +   CodificaTimerValue(_ram.Timers[num].week_days[6].min_on),
                  CodificaTimerValue(_ram.Timers[num].week_days[6].h_off) +                               ":" +   CodificaTimerValue(_ram.Timers[num].week_days[6].min_off),
                  CodificaTimerValue(_ram.Timers[num].exceptions[0].giorno_start) +"/"+ CodificaMese(_ram.Timers[num].exceptions[0].mese_start) + "/00 " + 
                        CodificaTimerValue(_ram.Timers[num].exceptions[0].giorno.h_on) +                 ":" +   CodificaTimerValue(_ram.Timers[num].exceptions[0].giorno.min_on)             + ":00", 
                  CodificaTimerValue(_ram.Timers[num].exceptions[0].giorno_stop) + "/" +  CodificaMese(_ram.Timers[num].exceptions[0].mese_stop)  + "/00 " + 
                        CodificaTimerValue(_ram.Timers[num].exceptions[0].giorno.h_off) +                ":" +   CodificaTimerValue(_ram.Timers[num].exceptions[0].giorno.min_off)            + ":00", 
                  CodificaTimerValue(_ram.Timers[num].exceptions[1].giorno_start) +"/"+ CodificaMese(_ram.Timers[num].exceptions[1].mese_start) + "/00 " + 
                        CodificaTimerValue(_ram.Timers[num].exceptions[1].giorno.h_on) +                 ":" +   CodificaTimerValue(_ram.Timers[num].exceptions[1].giorno.min_on)             + ":00", 
                  CodificaTimerValue(_ram.Timers[num].exceptions[1].giorno_stop) + "/" +  CodificaMese(_ram.Timers[num].exceptions[1].mese_stop)  + "/00 " + 
                        CodificaTimerValue(_ram.Timers[num].exceptions[1].giorno.h_off) +                ":" +   CodificaTimerValue(_ram.Timers[num].exceptions[1].giorno.min_off)            + ":00", 
                  CodificaTimerValue(_ram.Timers[num].exceptions[2].giorno_start) +"/"+ CodificaMese(_ram.Timers[num].exceptions[2].mese_start) + "/00 " + 
                        CodificaTimerValue(_ram.Timers[num].exceptions[2].giorno.h_on) +                 ":" +   CodificaTimerValue(_ram.Timers[num].exceptions[2].giorno.min_on)             + ":00", 
                  CodificaTimerValue(_ram.Timers[num].exceptions[2].giorno_stop) + "/" +  CodificaMese(_ram.Timers[num].exceptions[2].mese_stop)  + "/00 " + 
                        CodificaTimerValue(_ram.Timers[num].exceptions[2].giorno.h_off) +                ":" +   CodificaTimerValue(_ram.Timers[num].exceptions[2].giorno.min_off)            + ":00", 
                  CodificaTimerValue(_ram.Timers[num].exceptions[3].giorno_start) +"/"+ CodificaMese(_ram.Timers[num].exceptions[3].mese_start) + "/00 " + 
                        CodificaTimerValue(_ram.Timers[num].exceptions[3].giorno.h_on) +                 ":" +   CodificaTimerValue(_ram.Timers[num].exceptions[3].giorno.min_on)             + ":00", 
                  CodificaTimerValue(_ram.Timers[num].exceptions[3].giorno_stop) + "/" +  CodificaMese(_ram.Timers[num].exceptions[3].mese_stop)  + "/00 " + 
                        CodificaTimerValue(_ram.Timers[num].exceptions[3].giorno.h_off) +                ":" +   CodificaTimerValue(_ram.Timers[num].exceptions[3].giorno.min_off)            + ":00", 
                  CodificaTimerValue(_ram.Timers[num].exceptions[4].giorno_start) +"/"+ CodificaMese(_ram.Timers[num].exceptions[4].mese_start) + "/00 " + 
                        CodificaTimerValue(_ram.Timers[num].exceptions[4].giorno.h_on) +                 ":" +   CodificaTimerValue(_ram.Timers[num].exceptions[4].giorno.min_on)             + ":00", 
                  CodificaTimerValue(_ram.Timers[num].exceptions[4].giorno_stop) + "/" +  CodificaMese(_ram.Timers[num].exceptions[4].mese_stop)  + "/00 " + 
                        CodificaTimerValue(_ram.Timers[num].exceptions[4].giorno.h_off) +                ":" +   CodificaTimerValue(_ram.Timers[num].exceptions[4].giorno.min_off)            + ":00"
                });
            }
            // The call comes only after every timer row has been added. It passes the number of
            // timers and true to the main form.
            _myMainForm.aggiungiTimers(general.MAX_NUM_TIMERS, true);
        }
    }
}
