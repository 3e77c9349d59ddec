/*
 * Moves one timer's settings between the form's editors and the in-memory _ram tables, in both
 * directions. FormToStruct reads the description, two on/off time pairs for each weekday, the
 * dated exceptions and the area check boxes, and writes them into _ram.Timers and
 * _ram.Descrizioni. StructToForm does the reverse for the timer selected by _TIMER[0], formatting
 * each byte as a two-digit text. The CodificaStringToTimer and CodificaTimerToString helpers are
 * inverses built around the byte 255, which means "not set" and shows as two blanks. Months are
 * stored zero-based and shown one-based, so the save path subtracts one and the display path adds
 * one back.
 */
using System;
using System.Windows.Forms;
using myLib;
using Infragistics.Win;
using Infragistics.Win.UltraWinGrid;
using Infragistics.Win.UltraWinEditors;
using Infragistics.Win.Misc;



namespace Centrale5
{
    public partial class Living_Timers5 : Form
    {
        #region FormToStruct
        /// <summary>
        /// Writes the form's current contents into the slot of _ram chosen by the timer argument,
        /// which is used directly as an index into both _ram.Descrizioni.timers and _ram.Timers.
        /// Every field of every weekday and exception slot is overwritten, and the area mask is
        /// rebuilt from scratch. Blank editors become 255 rather than being skipped, so clearing a
        /// field in the form clears it in the struct.
        /// </summary>
        private void FormToStruct(byte timer)
        {
            // The description goes to the separate Descrizioni table, not to the Timers entry that
            // holds the schedule.
            _ram.Descrizioni.timers[timer].descrizione = tbDescr.Text;
            // These scratch bytes are reused on every pass of both loops below; each switch case
            // assigns the values it needs before the struct fields are written.
            byte hon = 0;
            byte mon = 0;
            byte ga = 0;
            byte gb = 0;
            byte hoff = 0;
            byte moff = 0;
            byte hon2 = 0;
            byte mon2 = 0;
            byte gc = 0;
            byte gd = 0;
            byte hoff2 = 0;
            byte moff2 = 0;

            // Day index i is both the week_days slot and the switch selector, so slot 0 holds the
            // "dom" row, 1 "lun", and so on up to 6 "sab".
            for (byte i = 0; i < general.MAX_NUM_DAYSOFWEEK; i++)
            {
                // Each case reads the day's four editors, two on/off pairs. Each editor is parsed
                // twice, once for the hour (Tipo 0) and once for the minute (Tipo 1).
                switch (i)
                {
                    case 0:
                        hon = CodificaStringToTimer(domOn1.Value, 0);
                        mon = CodificaStringToTimer(domOn1.Value, 1);
                        hoff = CodificaStringToTimer(domOff1.Value, 0);
                        moff = CodificaStringToTimer(domOff1.Value, 1);
                        hon2 = CodificaStringToTimer(domOn2.Value, 0);
                        mon2 = CodificaStringToTimer(domOn2.Value, 1);
                        hoff2 = CodificaStringToTimer(domOff2.Value, 0);
                        moff2 = CodificaStringToTimer(domOff2.Value, 1);
                        break;
                    case 1:
                        hon = CodificaStringToTimer(lunOn1.Value, 0);
                        mon = CodificaStringToTimer(lunOn1.Value, 1);
                        hoff = CodificaStringToTimer(lunOff1.Value, 0);
                        moff = CodificaStringToTimer(lunOff1.Value, 1);
                        hon2 = CodificaStringToTimer(lunOn2.Value, 0);
                        mon2 = CodificaStringToTimer(lunOn2.Value, 1);
                        hoff2 = CodificaStringToTimer(lunOff2.Value, 0);
                        moff2 = CodificaStringToTimer(lunOff2.Value, 1);
                        break;
                    case 2:
                        hon = CodificaStringToTimer(marOn1.Value, 0);
                        mon = CodificaStringToTimer(marOn1.Value, 1);
                        hoff = CodificaStringToTimer(marOff1.Value, 0);
                        moff = CodificaStringToTimer(marOff1.Value, 1);
                        hon2 = CodificaStringToTimer(marOn2.Value, 0);
                        mon2 = CodificaStringToTimer(marOn2.Value, 1);
                        hoff2 = CodificaStringToTimer(marOff2.Value, 0);
                        moff2 = CodificaStringToTimer(marOff2.Value, 1);
                        break;
                    case 3:
                        hon = CodificaStringToTimer(merOn1.Value, 0);
                        mon = CodificaStringToTimer(merOn1.Value, 1);
                        hoff = CodificaStringToTimer(merOff1.Value, 0);
                        moff = CodificaStringToTimer(merOff1.Value, 1);
                        hon2 = CodificaStringToTimer(merOn2.Value, 0);
                        mon2 = CodificaStringToTimer(merOn2.Value, 1);
                        hoff2 = CodificaStringToTimer(merOff2.Value, 0);
                        moff2 = CodificaStringToTimer(merOff2.Value, 1);
                        break;
                    case 4:
                        hon = CodificaStringToTimer(gioOn1.Value, 0);
                        mon = CodificaStringToTimer(gioOn1.Value, 1);
                        hoff = CodificaStringToTimer(gioOff1.Value, 0);
                        moff = CodificaStringToTimer(gioOff1.Value, 1);
                        hon2 = CodificaStringToTimer(gioOn2.Value, 0);
                        mon2 = CodificaStringToTimer(gioOn2.Value, 1);
                        hoff2 = CodificaStringToTimer(gioOff2.Value, 0);
                        moff2 = CodificaStringToTimer(gioOff2.Value, 1);
                        break;
                    case 5:
                        hon = CodificaStringToTimer(venOn1.Value, 0);
                        mon = CodificaStringToTimer(venOn1.Value, 1);
                        hoff = CodificaStringToTimer(venOff1.Value, 0);
                        moff = CodificaStringToTimer(venOff1.Value, 1);
                        hon2 = CodificaStringToTimer(venOn2.Value, 0);
                        mon2 = CodificaStringToTimer(venOn2.Value, 1);
                        hoff2 = CodificaStringToTimer(venOff2.Value, 0);
                        moff2 = CodificaStringToTimer(venOff2.Value, 1);
                        break;
                    case 6:
                        hon = CodificaStringToTimer(sabOn1.Value, 0);
                        mon = CodificaStringToTimer(sabOn1.Value, 1);
                        hoff = CodificaStringToTimer(sabOff1.Value, 0);
                        moff = CodificaStringToTimer(sabOff1.Value, 1);
                        hon2 = CodificaStringToTimer(sabOn2.Value, 0);
                        mon2 = CodificaStringToTimer(sabOn2.Value, 1);
                        hoff2 = CodificaStringToTimer(sabOff2.Value, 0);
                        moff2 = CodificaStringToTimer(sabOff2.Value, 1);
                        break;
                }
                // The eight values land in the day's slot in a fixed pairing: On1/Off1 fill
                // h_on/min_on and h_off/min_off, and On2/Off2 fill the fields ending in 2.
                _ram.Timers[timer].week_days[i].h_on = hon;
                _ram.Timers[timer].week_days[i].min_on = mon;
                _ram.Timers[timer].week_days[i].h_off = hoff;
                _ram.Timers[timer].week_days[i].min_off = moff;
                _ram.Timers[timer].week_days[i].h_on2 = hon2;
                _ram.Timers[timer].week_days[i].min_on2 = mon2;
                _ram.Timers[timer].week_days[i].h_off2 = hoff2;
                _ram.Timers[timer].week_days[i].min_off2 = moff2;
            }
            //exceptions
            for (byte i = 0; i < general.MAX_NUM_EXCEPTIONS; i++)
            {
                // Each exception row has an activation time and date (att) and a deactivation time
                // and date (dis). Time editors give hour and minute via Tipo 0 and 1. Date editors
                // give month (Tipo 2) into ga or gc, and day (Tipo 3) into gb or gd.
                switch (i)
                {
                    case 0:
                        hon = CodificaStringToTimer(exc1attORA.Value, 0);
                        mon = CodificaStringToTimer(exc1attORA.Value, 1);
                        ga = CodificaStringToTimer(exc1attDATA.Value, 2);
                        gb = CodificaStringToTimer(exc1attDATA.Value, 3);
                        hoff = CodificaStringToTimer(exc1disORA.Value, 0);
                        moff = CodificaStringToTimer(exc1disORA.Value, 1);
                        gc = CodificaStringToTimer(exc1disDATA.Value, 2);
                        gd = CodificaStringToTimer(exc1disDATA.Value, 3);
                        break;
                    case 1:
                        hon = CodificaStringToTimer(exc2attORA.Value, 0);
                        mon = CodificaStringToTimer(exc2attORA.Value, 1);
                        ga = CodificaStringToTimer(exc2attDATA.Value, 2);
                        gb = CodificaStringToTimer(exc2attDATA.Value, 3);
                        hoff = CodificaStringToTimer(exc2disORA.Value, 0);
                        moff = CodificaStringToTimer(exc2disORA.Value, 1);
                        gc = CodificaStringToTimer(exc2disDATA.Value, 2);
                        gd = CodificaStringToTimer(exc2disDATA.Value, 3);
                        break;
                    case 2:
                        hon = CodificaStringToTimer(exc3attORA.Value, 0);
                        mon = CodificaStringToTimer(exc3attORA.Value, 1);
                        ga = CodificaStringToTimer(exc3attDATA.Value, 2);
                        gb = CodificaStringToTimer(exc3attDATA.Value, 3);
                        hoff = CodificaStringToTimer(exc3disORA.Value, 0);
                        moff = CodificaStringToTimer(exc3disORA.Value, 1);
                        gc = CodificaStringToTimer(exc3disDATA.Value, 2);
                        gd = CodificaStringToTimer(exc3disDATA.Value, 3);
                        break;
                    case 3:
                        hon = CodificaStringToTimer(exc4attORA.Value, 0);
                        mon = CodificaStringToTimer(exc4attORA.Value, 1);
                        ga = CodificaStringToTimer(exc4attDATA.Value, 2);
                        gb = CodificaStringToTimer(exc4attDATA.Value, 3);
                        hoff = CodificaStringToTimer(exc4disORA.Value, 0);
                        moff = CodificaStringToTimer(exc4disORA.Value, 1);
                        gc = CodificaStringToTimer(exc4disDATA.Value, 2);
                        gd = CodificaStringToTimer(exc4disDATA.Value, 3);
                        break;
                    case 4:
                        hon = CodificaStringToTimer(exc5attORA.Value, 0);
                        mon = CodificaStringToTimer(exc5attORA.Value, 1);
                        ga = CodificaStringToTimer(exc5attDATA.Value, 2);
                        gb = CodificaStringToTimer(exc5attDATA.Value, 3);
                        hoff = CodificaStringToTimer(exc5disORA.Value, 0);
                        moff = CodificaStringToTimer(exc5disORA.Value, 1);
                        gc = CodificaStringToTimer(exc5disDATA.Value, 2);
                        gd = CodificaStringToTimer(exc5disDATA.Value, 3);
                        break;
                    case 5:
                        hon = CodificaStringToTimer(exc6attORA.Value, 0);
                        mon = CodificaStringToTimer(exc6attORA.Value, 1);
                        ga = CodificaStringToTimer(exc6attDATA.Value, 2);
                        gb = CodificaStringToTimer(exc6attDATA.Value, 3);
                        hoff = CodificaStringToTimer(exc6disORA.Value, 0);
                        moff = CodificaStringToTimer(exc6disORA.Value, 1);
                        gc = CodificaStringToTimer(exc6disDATA.Value, 2);
                        gd = CodificaStringToTimer(exc6disDATA.Value, 3);
                        break;
                    case 6:
                        hon = CodificaStringToTimer(exc7attORA.Value, 0);
                        mon = CodificaStringToTimer(exc7attORA.Value, 1);
                        ga = CodificaStringToTimer(exc7attDATA.Value, 2);
                        gb = CodificaStringToTimer(exc7attDATA.Value, 3);
                        hoff = CodificaStringToTimer(exc7disORA.Value, 0);
                        moff = CodificaStringToTimer(exc7disORA.Value, 1);
                        gc = CodificaStringToTimer(exc7disDATA.Value, 2);
                        gd = CodificaStringToTimer(exc7disDATA.Value, 3);
                        break;
                    case 7:
                        hon = CodificaStringToTimer(exc8attORA.Value, 0);
                        mon = CodificaStringToTimer(exc8attORA.Value, 1);
                        ga = CodificaStringToTimer(exc8attDATA.Value, 2);
                        gb = CodificaStringToTimer(exc8attDATA.Value, 3);
                        hoff = CodificaStringToTimer(exc8disORA.Value, 0);
                        moff = CodificaStringToTimer(exc8disORA.Value, 1);
                        gc = CodificaStringToTimer(exc8disDATA.Value, 2);
                        gd = CodificaStringToTimer(exc8disDATA.Value, 3);
                        break;
                    case 8:
                        hon = CodificaStringToTimer(exc9attORA.Value, 0);
                        mon = CodificaStringToTimer(exc9attORA.Value, 1);
                        ga = CodificaStringToTimer(exc9attDATA.Value, 2);
                        gb = CodificaStringToTimer(exc9attDATA.Value, 3);
                        hoff = CodificaStringToTimer(exc9disORA.Value, 0);
                        moff = CodificaStringToTimer(exc9disORA.Value, 1);
                        gc = CodificaStringToTimer(exc9disDATA.Value, 2);
                        gd = CodificaStringToTimer(exc9disDATA.Value, 3);
                        break;
                    case 9:
                        hon = CodificaStringToTimer(exc10attORA.Value, 0);
                        mon = CodificaStringToTimer(exc10attORA.Value, 1);
                        ga = CodificaStringToTimer(exc10attDATA.Value, 2);
                        gb = CodificaStringToTimer(exc10attDATA.Value, 3);
                        hoff = CodificaStringToTimer(exc10disORA.Value, 0);
                        moff = CodificaStringToTimer(exc10disORA.Value, 1);
                        gc = CodificaStringToTimer(exc10disDATA.Value, 2);
                        gd = CodificaStringToTimer(exc10disDATA.Value, 3);
                        break;
                    case 10:
                        hon = CodificaStringToTimer(exc11attORA.Value, 0);
                        mon = CodificaStringToTimer(exc11attORA.Value, 1);
                        ga = CodificaStringToTimer(exc11attDATA.Value, 2);
                        gb = CodificaStringToTimer(exc11attDATA.Value, 3);
                        hoff = CodificaStringToTimer(exc11disORA.Value, 0);
                        moff = CodificaStringToTimer(exc11disORA.Value, 1);
                        gc = CodificaStringToTimer(exc11disDATA.Value, 2);
                        gd = CodificaStringToTimer(exc11disDATA.Value, 3);
                        break;
                    case 11:
                        hon = CodificaStringToTimer(exc12attORA.Value, 0);
                        mon = CodificaStringToTimer(exc12attORA.Value, 1);
                        ga = CodificaStringToTimer(exc12attDATA.Value, 2);
                        gb = CodificaStringToTimer(exc12attDATA.Value, 3);
                        hoff = CodificaStringToTimer(exc12disORA.Value, 0);
                        moff = CodificaStringToTimer(exc12disORA.Value, 1);
                        gc = CodificaStringToTimer(exc12disDATA.Value, 2);
                        gd = CodificaStringToTimer(exc12disDATA.Value, 3);
                        break;
                    case 12:
                        hon = CodificaStringToTimer(exc13attORA.Value, 0);
                        mon = CodificaStringToTimer(exc13attORA.Value, 1);
                        ga = CodificaStringToTimer(exc13attDATA.Value, 2);
                        gb = CodificaStringToTimer(exc13attDATA.Value, 3);
                        hoff = CodificaStringToTimer(exc13disORA.Value, 0);
                        moff = CodificaStringToTimer(exc13disORA.Value, 1);
                        gc = CodificaStringToTimer(exc13disDATA.Value, 2);
                        gd = CodificaStringToTimer(exc13disDATA.Value, 3);
                        break;
                    case 13:
                        hon = CodificaStringToTimer(exc14attORA.Value, 0);
                        mon = CodificaStringToTimer(exc14attORA.Value, 1);
                        ga = CodificaStringToTimer(exc14attDATA.Value, 2);
                        gb = CodificaStringToTimer(exc14attDATA.Value, 3);
                        hoff = CodificaStringToTimer(exc14disORA.Value, 0);
                        moff = CodificaStringToTimer(exc14disORA.Value, 1);
                        gc = CodificaStringToTimer(exc14disDATA.Value, 2);
                        gd = CodificaStringToTimer(exc14disDATA.Value, 3);
                        break;
                    case 14:
                        hon = CodificaStringToTimer(exc15attORA.Value, 0);
                        mon = CodificaStringToTimer(exc15attORA.Value, 1);
                        ga = CodificaStringToTimer(exc15attDATA.Value, 2);
                        gb = CodificaStringToTimer(exc15attDATA.Value, 3);
                        hoff = CodificaStringToTimer(exc15disORA.Value, 0);
                        moff = CodificaStringToTimer(exc15disORA.Value, 1);
                        gc = CodificaStringToTimer(exc15disDATA.Value, 2);
                        gd = CodificaStringToTimer(exc15disDATA.Value, 3);
                        break;
                }
                // An exception keeps only one on/off time pair, stored in its giorno sub-struct,
                // next to separate start and stop dates.
                _ram.Timers[timer].exceptions[i].giorno.h_on = hon;
                _ram.Timers[timer].exceptions[i].giorno.min_on = mon;
                // The day of the month is stored as read, 1 to 31, or 255 when the date editor is
                // blank.
                _ram.Timers[timer].exceptions[i].giorno_start = gb;
                // The month is shifted to zero-based before storing; for example, a start date of
                // 25/12 gives ga = 12 and gb = 25, so mese_start = 11 and giorno_start = 25. The
                // 255 "not set" marker is kept unchanged so that it is not turned into 254.
                // DateTime.Month is 1 to 12, so the subtraction never goes below zero.
                if (ga != 255) _ram.Timers[timer].exceptions[i].mese_start = Convert.ToByte(ga - 1);
                else _ram.Timers[timer].exceptions[i].mese_start = ga;

                // The stop day is stored unshifted, like the start day.
                _ram.Timers[timer].exceptions[i].giorno_stop = gd;

                // The stop month gets the same zero-based shift and 255 rule as the start month.
                // StructToForm undoes it with CodificaTimerToString1.
                if (gc != 255) _ram.Timers[timer].exceptions[i].mese_stop = Convert.ToByte(gc - 1);
                else _ram.Timers[timer].exceptions[i].mese_stop = gc;

                // The off minute and off hour come from the dis time editor read in the switch;
                // they are written after the dates, but nothing depends on that order.
                _ram.Timers[timer].exceptions[i].giorno.min_off = moff;
                _ram.Timers[timer].exceptions[i].giorno.h_off = hoff;
            }

            // The mask is cleared first so that the loop below only has to set the bits of the
            // boxes that exist. Without this, bits from an earlier save would stay set for any
            // index that no check box covers.
            _ram.Timers[timer].Aree = 0;
            // Every child of the gbAree group box is scanned. The byte index limits this loop to
            // 255 children.
            for (byte i = 0; i < gbAree.Controls.Count; i++)
            {
                // Non-check-box children such as labels are skipped, so only UltraCheckEditor
                // controls add to the mask.
                if (gbAree.Controls[i] is UltraCheckEditor)
                {
                    // Each check box's Tag is converted to the bit number it controls, and
                    // general.SetBit16 writes its Checked state into that bit of the 16-bit Aree
                    // value. For example, a box tagged 3 and checked sets bit 3, and StructToForm
                    // reads the same bit back with general.IsBitSet16.
                    _ram.Timers[timer].Aree = general.SetBit16(_ram.Timers[timer].Aree, Convert.ToByte(gbAree.Controls[i].Tag), ((UltraCheckEditor)gbAree.Controls[i]).Checked);
                }
            }
        }
        #endregion

        #region CodificaTimerToString
        /// <summary>
        /// Formats a stored hour, minute or day byte for display as a two-digit field, such as 7
        /// becoming "07". Values above 99 would print with three digits.
        /// </summary>
        private string CodificaTimerToString(byte MyVal)
        {
            // The "not set" marker 255 becomes two spaces rather than "255", so it keeps the width
            // of a two-digit field, and a fully unset time shows as "  .  ".
            if (MyVal == 255) return "  ";
            else return MyVal.ToString("00");
        }
        #endregion

        #region CodificaTimerToString1
        /// <summary>
        /// Display formatter for the zero-based month bytes saved by FormToStruct: it adds one
        /// before padding, so a stored 11 shows as "12".
        /// </summary>
        private string CodificaTimerToString1(byte MyVal)
        {
            // 255 is checked before the addition, so the marker stays blank. Without this check,
            // 255 + 1 would overflow Convert.ToByte.
            if (MyVal == 255) return "  ";
            else return Convert.ToByte(MyVal + 1).ToString("00");
        }
        #endregion

        #region Codifica stringa da 00 a 255
        /// <summary>
        /// Turns an editor's Value into one byte of a time or date, with Tipo choosing the part: 0
        /// hour, 1 minute, 2 month, 3 day of month. MyVal must not be null, because ToString is
        /// called on it first. A non-empty value is handed to general.ConvertiToDateTime, and the
        /// chosen DateTime component is narrowed to a byte, which fits because all four parts are
        /// at most 59.
        /// </summary>
        private byte CodificaStringToTimer(object MyVal, byte Tipo)
        {
            // An empty editor text means the field is unset and maps to 255, the same marker that
            // CodificaTimerToString shows as blanks, so a blank field survives a save and reload.
            if (MyVal.ToString() == "") return 255;
            else
            {
                // The value is converted again in each case, so a time editor and a date editor
                // can use the same helper and differ only in which component is taken.
                switch (Tipo)
                {
                    case 0:
                        // Hour and minute come from time editors, such as the On/Off weekday
                        // editors and the ORA exception editors.
                        return (byte)(general.ConvertiToDateTime(MyVal).Hour);
                    case 1:
                        return (byte)(general.ConvertiToDateTime(MyVal).Minute);
                    case 2:
                        // Month comes back one-based, 1 to 12; FormToStruct does the zero-based
                        // shift, not this helper.
                        return (byte)(general.ConvertiToDateTime(MyVal).Month);
                    case 3:
                        return (byte)(general.ConvertiToDateTime(MyVal).Day);
                }
                // Any Tipo other than 0 to 3 gives the 255 "not set" marker, not an exception.
                return 255;
            }
        }
        #endregion

        #region struct to form
        /// <summary>
        /// Fills the form from the timer whose index is _TIMER[0]. Every editor is rewritten from
        /// the struct, and bytes are formatted with the helpers above, so 255 fields appear blank.
        /// Times are built as "HH.MM" and dates as "DD/MM", the text that FormToStruct later parses
        /// back through the editors' Value.
        /// </summary>
        private void StructToForm()
        {
            string sOn, sOff, sOn2, sOff2, sStart, sStop, sGOn;
            string tmp = "";

            // The description comes from the Descrizioni table, using the same _TIMER[0] index as
            // the schedule below.
            tbDescr.Text = _ram.Descrizioni.timers[_TIMER[0]].descrizione;

            // Loop index i selects both the week_days slot and the row of editors, in the order
            // that FormToStruct uses, so slot 0 is "dom" and slot 6 is "sab".
            for (byte i = 0; i < general.MAX_NUM_DAYSOFWEEK; i++)
            {
                // Hour and minute are formatted separately and joined with a dot, so 8:05 shows as
                // "08.05", and an unset hour with a set minute shows as "  .05".
                sOn = CodificaTimerToString(_ram.Timers[_TIMER[0]].week_days[i].h_on) + "." + CodificaTimerToString(_ram.Timers[_TIMER[0]].week_days[i].min_on);
                sOff = CodificaTimerToString(_ram.Timers[_TIMER[0]].week_days[i].h_off) + "." + CodificaTimerToString(_ram.Timers[_TIMER[0]].week_days[i].min_off);
                sOn2 = CodificaTimerToString(_ram.Timers[_TIMER[0]].week_days[i].h_on2) + "." + CodificaTimerToString(_ram.Timers[_TIMER[0]].week_days[i].min_on2);
                sOff2 = CodificaTimerToString(_ram.Timers[_TIMER[0]].week_days[i].h_off2) + "." + CodificaTimerToString(_ram.Timers[_TIMER[0]].week_days[i].min_off2);
                // The four strings built above go to the On1, Off1, On2 and Off2 editors of the
                // row picked by i, matching how FormToStruct reads them.
                switch (i)
                {
                    case 0:
                        domOn1.Text = sOn;
                        domOff1.Text = sOff;
                        domOn2.Text = sOn2;
                        domOff2.Text = sOff2;
                        break;
                    case 1:
                        lunOn1.Text = sOn;
                        lunOff1.Text = sOff;
                        lunOn2.Text = sOn2;
                        lunOff2.Text = sOff2;
                        break;
                    case 2:
                        marOn1.Text = sOn;
                        marOff1.Text = sOff;
                        marOn2.Text = sOn2;
                        marOff2.Text = sOff2;
                        break;
                    case 3:
                        merOn1.Text = sOn;
                        merOff1.Text = sOff;
                        merOn2.Text = sOn2;
                        merOff2.Text = sOff2;
                        break;
                    case 4:
                        gioOn1.Text = sOn;
                        gioOff1.Text = sOff;
                        gioOn2.Text = sOn2;
                        gioOff2.Text = sOff2;
                        break;
                    case 5:
                        venOn1.Text = sOn;
                        venOff1.Text = sOff;
                        venOn2.Text = sOn2;
                        venOff2.Text = sOff2;
                        break;
                    case 6:
                        sabOn1.Text = sOn;
                        sabOff1.Text = sOff;
                        sabOn2.Text = sOn2;
                        sabOff2.Text = sOff2;
                        break;
                }
            }
            //exceptions
            for (byte i = 0; i < general.MAX_NUM_EXCEPTIONS; i++)
            {
                // Each exception row starts from empty strings before they are rebuilt below.
                sStart = "";
                sStop = "";
                sGOn = "";
                tmp = "";

                // Dates are shown day first and month second. The month passes through
                // CodificaTimerToString1 so that the stored zero-based value shows one-based:
                // giorno_start 25 with mese_start 11 shows as "25/12".
                sStart = CodificaTimerToString(_ram.Timers[_TIMER[0]].exceptions[i].giorno_start) + "/" + CodificaTimerToString1(_ram.Timers[_TIMER[0]].exceptions[i].mese_start);
                sStop = CodificaTimerToString(_ram.Timers[_TIMER[0]].exceptions[i].giorno_stop) + "/" + CodificaTimerToString1(_ram.Timers[_TIMER[0]].exceptions[i].mese_stop);
                // The exception's on and off times come from its giorno sub-struct, formatted like
                // the weekday times; tmp holds the off time.
                sGOn = CodificaTimerToString(_ram.Timers[_TIMER[0]].exceptions[i].giorno.h_on) + "." + CodificaTimerToString(_ram.Timers[_TIMER[0]].exceptions[i].giorno.min_on);
                tmp = CodificaTimerToString(_ram.Timers[_TIMER[0]].exceptions[i].giorno.h_off) + "." + CodificaTimerToString(_ram.Timers[_TIMER[0]].exceptions[i].giorno.min_off);

                // Case i fills the exception row numbered i + 1, so slot 0 goes to the exc1
                // editors and slot 14 to exc15, matching the slot order in FormToStruct.
                switch (i)
                {
                    case 0:
                        exc1attDATA.Text = sStart;
                        exc1disDATA.Text = sStop;
                        exc1attORA.Text = sGOn;
                        exc1disORA.Text = tmp;
                        break;
                    case 1:
                        exc2attDATA.Text = sStart;
                        exc2disDATA.Text = sStop;
                        exc2attORA.Text = sGOn;
                        exc2disORA.Text = tmp;
                        break;
                    case 2:
                        exc3attDATA.Text = sStart;
                        exc3disDATA.Text = sStop;
                        exc3attORA.Text = sGOn;
                        exc3disORA.Text = tmp;
                        break;
                    case 3:
                        exc4attDATA.Text = sStart;
                        exc4disDATA.Text = sStop;
                        exc4attORA.Text = sGOn;
                        exc4disORA.Text = tmp;
                        break;
                    case 4:
                        exc5attDATA.Text = sStart;
                        exc5disDATA.Text = sStop;
                        exc5attORA.Text = sGOn;
                        exc5disORA.Text = tmp;
                        break;
                    case 5:
                        exc6attDATA.Text = sStart;
                        exc6disDATA.Text = sStop;
                        exc6attORA.Text = sGOn;
                        exc6disORA.Text = tmp;
                        break;
                    case 6:
                        exc7attDATA.Text = sStart;
                        exc7disDATA.Text = sStop;
                        exc7attORA.Text = sGOn;
                        exc7disORA.Text = tmp;
                        break;
                    case 7:
                        exc8attDATA.Text = sStart;
                        exc8disDATA.Text = sStop;
                        exc8attORA.Text = sGOn;
                        exc8disORA.Text = tmp;
                        break;
                    case 8:
                        exc9attDATA.Text = sStart;
                        exc9disDATA.Text = sStop;
                        exc9attORA.Text = sGOn;
                        exc9disORA.Text = tmp;
                        break;
                    case 9:
                        exc10attDATA.Text = sStart;
                        exc10disDATA.Text = sStop;
                        exc10attORA.Text = sGOn;
                        exc10disORA.Text = tmp;
                        break;
                    case 10:
                        exc11attDATA.Text = sStart;
                        exc11disDATA.Text = sStop;
                        exc11attORA.Text = sGOn;
                        exc11disORA.Text = tmp;
                        break;
                    case 11:
                        exc12attDATA.Text = sStart;
                        exc12disDATA.Text = sStop;
                        exc12attORA.Text = sGOn;
                        exc12disORA.Text = tmp;
                        break;
                    case 12:
                        exc13attDATA.Text = sStart;
                        exc13disDATA.Text = sStop;
                        exc13attORA.Text = sGOn;
                        exc13disORA.Text = tmp;
                        break;
                    case 13:
                        exc14attDATA.Text = sStart;
                        exc14disDATA.Text = sStop;
                        exc14attORA.Text = sGOn;
                        exc14disORA.Text = tmp;
                        break;
                    case 14:
                        exc15attDATA.Text = sStart;
                        exc15disDATA.Text = sStop;
                        exc15attORA.Text = sGOn;
                        exc15disORA.Text = tmp;
                        break;
                }
            }

            // The same scan of gbAree that FormToStruct uses to build Aree, here used to set each
            // check box from its bit.
            for (byte i = 0; i < gbAree.Controls.Count; i++)
            {
                // Only UltraCheckEditor children are touched. Each box is checked when
                // general.IsBitSet16 reports that the bit numbered by its Tag is set in Aree, and
                // unchecked otherwise.
                if (gbAree.Controls[i] is UltraCheckEditor)
                {
                    ((UltraCheckEditor)gbAree.Controls[i]).Checked = general.IsBitSet16(_ram.Timers[_TIMER[0]].Aree, Convert.ToByte(gbAree.Controls[i].Tag));
                }
            }
        }
        #endregion
    }
}
