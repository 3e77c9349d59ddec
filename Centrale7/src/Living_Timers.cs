/*
 * Edits one timer's weekly on/off schedule and its dated exception periods in a WinForms form,
 * moving values between the _ram timer tables and the form's controls. On load, StructToForm reads
 * the slot chosen by _TIMER[0] and shows each byte field as two-digit text, with times as
 * hours.minutes and dates as day/month. On closing, FormToStruct parses the controls back into the
 * same slot. Both directions use 0xff to mark an unset field: it shows as two blanks and is
 * produced from empty input. Months are held zero-based in _ram but shown and entered one-based,
 * so the two directions shift them by one in opposite ways.
 */
namespace Centrale7
{
    using myLib;
    using System;
    using System.Windows.Forms;

    public partial class Living_Timers : System.Windows.Forms.Form
    {
        /// <summary>The page shows the first selected timer when it opens, and keeps its edits in _ram when it closes (as Centrale5's twin).</summary>
        private void Living_Timers_Load(object sender, System.EventArgs e)
        {
            // Fills every control from _ram before the user sees the form, so each field starts at
            // the stored value rather than at whatever the controls held.
            StructToForm();
        }

        private void Living_Timers_FormClosing(object sender, System.Windows.Forms.FormClosingEventArgs e)
        {
            // Writes into the same slot that StructToForm read, since both use _TIMER[0]. The
            // event argument is not checked, so the copy runs on every closing and any value left
            // in the controls replaces the stored one.
            FormToStruct(_TIMER[0]);
        }

        /// <summary>
        /// Copies the description, the weekly rows and the exception rows for slot timer from the
        /// controls into _ram. Each field goes through CodificaStringToTimer, so an empty control
        /// becomes 0xff and a filled one becomes the hour, minute, day or month of its parsed
        /// value. The loop index chooses both the control group, through the switch, and the _ram
        /// row, so group N always lands in row N.
        /// </summary>
        private void FormToStruct(byte timer)
        {
            // The description is copied as plain text into Descrizioni, a table separate from
            // Timers but indexed by the same slot.
            this._ram.Descrizioni.timers[timer].descrizione = this.tbDescr.Text;
            // These locals are declared outside both loops and keep their values from one pass to
            // the next. Each case must therefore assign every one it uses, or the row would
            // receive the previous row's value.
            byte h_on = 0;
            byte min_on = 0;
            byte h_off = 0;
            byte min_off = 0;
            byte mday = 0;
            byte mon = 0;
            byte mday_exc = 0;
            byte mon_exc = 0;
            byte num = 0;
            // Runs once per weekday row up to general.MAX_NUM_DAYSOFWEEK. The switch has cases 0
            // to 6, and each maps one index to its pair of on and off controls: 0 to dom, 1 to
            // lun, and so on up to 6 and sab.
            while (num < general.MAX_NUM_DAYSOFWEEK)
            {
                // The switch only chooses which controls to read. The writes to _ram after it are
                // the same for every case.
                switch (num)
                {
                    case 0:
                        // Tipo 0 takes the hour and Tipo 1 the minute of the same control, so one
                        // time field yields two bytes. For example, a value whose time is 07:30
                        // gives h_on 7 and min_on 30.
                        h_on = this.CodificaStringToTimer(this.domOn.Value, 0);
                        min_on = this.CodificaStringToTimer(this.domOn.Value, 1);
                        h_off = this.CodificaStringToTimer(this.domOff.Value, 0);
                        min_off = this.CodificaStringToTimer(this.domOff.Value, 1);
                        break;

                    case 1:
                        h_on = this.CodificaStringToTimer(this.lunOn.Value, 0);
                        min_on = this.CodificaStringToTimer(this.lunOn.Value, 1);
                        h_off = this.CodificaStringToTimer(this.lunOff.Value, 0);
                        min_off = this.CodificaStringToTimer(this.lunOff.Value, 1);
                        break;

                    case 2:
                        h_on = this.CodificaStringToTimer(this.marOn.Value, 0);
                        min_on = this.CodificaStringToTimer(this.marOn.Value, 1);
                        h_off = this.CodificaStringToTimer(this.marOff.Value, 0);
                        min_off = this.CodificaStringToTimer(this.marOff.Value, 1);
                        break;

                    case 3:
                        h_on = this.CodificaStringToTimer(this.merOn.Value, 0);
                        min_on = this.CodificaStringToTimer(this.merOn.Value, 1);
                        h_off = this.CodificaStringToTimer(this.merOff.Value, 0);
                        min_off = this.CodificaStringToTimer(this.merOff.Value, 1);
                        break;

                    case 4:
                        h_on = this.CodificaStringToTimer(this.gioOn.Value, 0);
                        min_on = this.CodificaStringToTimer(this.gioOn.Value, 1);
                        h_off = this.CodificaStringToTimer(this.gioOff.Value, 0);
                        min_off = this.CodificaStringToTimer(this.gioOff.Value, 1);
                        break;

                    case 5:
                        h_on = this.CodificaStringToTimer(this.venOn.Value, 0);
                        min_on = this.CodificaStringToTimer(this.venOn.Value, 1);
                        h_off = this.CodificaStringToTimer(this.venOff.Value, 0);
                        min_off = this.CodificaStringToTimer(this.venOff.Value, 1);
                        break;

                    case 6:
                        h_on = this.CodificaStringToTimer(this.sabOn.Value, 0);
                        min_on = this.CodificaStringToTimer(this.sabOn.Value, 1);
                        h_off = this.CodificaStringToTimer(this.sabOff.Value, 0);
                        min_off = this.CodificaStringToTimer(this.sabOff.Value, 1);
                        break;
                }
                // The row is stored only after the switch, so all four bytes of row num come from
                // the one control pair chosen above. Blank controls write 0xff into the row.
                this._ram.Timers[timer].week_days[num].h_on = h_on;
                this._ram.Timers[timer].week_days[num].min_on = min_on;
                this._ram.Timers[timer].week_days[num].h_off = h_off;
                this._ram.Timers[timer].week_days[num].min_off = min_off;
                num = (byte) (num + 1);
            }
            // The counter is reused for the exception loop and must restart at zero, because the
            // weekly loop left it at general.MAX_NUM_DAYSOFWEEK.
            num = 0;
            // Runs once per exception row up to general.MAX_NUM_EXCEPTIONS. Cases 0 to 14 tie
            // index num to the controls numbered num + 1, so row 0 reads exc1 and row 14 reads
            // exc15.
            while (num < general.MAX_NUM_EXCEPTIONS)
            {
                switch (num)
                {
                    case 0:
                        // Each exception reads four controls. The att pair gives the start time
                        // and start date, and the dis pair gives the stop time and stop date.
                        h_on = this.CodificaStringToTimer(this.exc1attORA.Value, 0);
                        min_on = this.CodificaStringToTimer(this.exc1attORA.Value, 1);
                        // For date controls, Tipo 3 yields the day and Tipo 2 the month. The month
                        // is still one-based here and is shifted down only when it is stored.
                        mday = this.CodificaStringToTimer(this.exc1attDATA.Value, 3);
                        mon = this.CodificaStringToTimer(this.exc1attDATA.Value, 2);
                        h_off = this.CodificaStringToTimer(this.exc1disORA.Value, 0);
                        min_off = this.CodificaStringToTimer(this.exc1disORA.Value, 1);
                        mday_exc = this.CodificaStringToTimer(this.exc1disDATA.Value, 3);
                        mon_exc = this.CodificaStringToTimer(this.exc1disDATA.Value, 2);
                        break;

                    case 1:
                        h_on = this.CodificaStringToTimer(this.exc2attORA.Value, 0);
                        min_on = this.CodificaStringToTimer(this.exc2attORA.Value, 1);
                        mday = this.CodificaStringToTimer(this.exc2attDATA.Value, 3);
                        mon = this.CodificaStringToTimer(this.exc2attDATA.Value, 2);
                        h_off = this.CodificaStringToTimer(this.exc2disORA.Value, 0);
                        min_off = this.CodificaStringToTimer(this.exc2disORA.Value, 1);
                        mday_exc = this.CodificaStringToTimer(this.exc2disDATA.Value, 3);
                        mon_exc = this.CodificaStringToTimer(this.exc2disDATA.Value, 2);
                        break;

                    case 2:
                        h_on = this.CodificaStringToTimer(this.exc3attORA.Value, 0);
                        min_on = this.CodificaStringToTimer(this.exc3attORA.Value, 1);
                        mday = this.CodificaStringToTimer(this.exc3attDATA.Value, 3);
                        mon = this.CodificaStringToTimer(this.exc3attDATA.Value, 2);
                        h_off = this.CodificaStringToTimer(this.exc3disORA.Value, 0);
                        min_off = this.CodificaStringToTimer(this.exc3disORA.Value, 1);
                        mday_exc = this.CodificaStringToTimer(this.exc3disDATA.Value, 3);
                        mon_exc = this.CodificaStringToTimer(this.exc3disDATA.Value, 2);
                        break;

                    case 3:
                        h_on = this.CodificaStringToTimer(this.exc4attORA.Value, 0);
                        min_on = this.CodificaStringToTimer(this.exc4attORA.Value, 1);
                        mday = this.CodificaStringToTimer(this.exc4attDATA.Value, 3);
                        mon = this.CodificaStringToTimer(this.exc4attDATA.Value, 2);
                        h_off = this.CodificaStringToTimer(this.exc4disORA.Value, 0);
                        min_off = this.CodificaStringToTimer(this.exc4disORA.Value, 1);
                        mday_exc = this.CodificaStringToTimer(this.exc4disDATA.Value, 3);
                        mon_exc = this.CodificaStringToTimer(this.exc4disDATA.Value, 2);
                        break;

                    case 4:
                        h_on = this.CodificaStringToTimer(this.exc5attORA.Value, 0);
                        min_on = this.CodificaStringToTimer(this.exc5attORA.Value, 1);
                        mday = this.CodificaStringToTimer(this.exc5attDATA.Value, 3);
                        mon = this.CodificaStringToTimer(this.exc5attDATA.Value, 2);
                        h_off = this.CodificaStringToTimer(this.exc5disORA.Value, 0);
                        min_off = this.CodificaStringToTimer(this.exc5disORA.Value, 1);
                        mday_exc = this.CodificaStringToTimer(this.exc5disDATA.Value, 3);
                        mon_exc = this.CodificaStringToTimer(this.exc5disDATA.Value, 2);
                        break;

                    case 5:
                        h_on = this.CodificaStringToTimer(this.exc6attORA.Value, 0);
                        min_on = this.CodificaStringToTimer(this.exc6attORA.Value, 1);
                        mday = this.CodificaStringToTimer(this.exc6attDATA.Value, 3);
                        mon = this.CodificaStringToTimer(this.exc6attDATA.Value, 2);
                        h_off = this.CodificaStringToTimer(this.exc6disORA.Value, 0);
                        min_off = this.CodificaStringToTimer(this.exc6disORA.Value, 1);
                        mday_exc = this.CodificaStringToTimer(this.exc6disDATA.Value, 3);
                        mon_exc = this.CodificaStringToTimer(this.exc6disDATA.Value, 2);
                        break;

                    case 6:
                        h_on = this.CodificaStringToTimer(this.exc7attORA.Value, 0);
                        min_on = this.CodificaStringToTimer(this.exc7attORA.Value, 1);
                        mday = this.CodificaStringToTimer(this.exc7attDATA.Value, 3);
                        mon = this.CodificaStringToTimer(this.exc7attDATA.Value, 2);
                        h_off = this.CodificaStringToTimer(this.exc7disORA.Value, 0);
                        min_off = this.CodificaStringToTimer(this.exc7disORA.Value, 1);
                        mday_exc = this.CodificaStringToTimer(this.exc7disDATA.Value, 3);
                        mon_exc = this.CodificaStringToTimer(this.exc7disDATA.Value, 2);
                        break;

                    case 7:
                        h_on = this.CodificaStringToTimer(this.exc8attORA.Value, 0);
                        min_on = this.CodificaStringToTimer(this.exc8attORA.Value, 1);
                        mday = this.CodificaStringToTimer(this.exc8attDATA.Value, 3);
                        mon = this.CodificaStringToTimer(this.exc8attDATA.Value, 2);
                        h_off = this.CodificaStringToTimer(this.exc8disORA.Value, 0);
                        min_off = this.CodificaStringToTimer(this.exc8disORA.Value, 1);
                        mday_exc = this.CodificaStringToTimer(this.exc8disDATA.Value, 3);
                        mon_exc = this.CodificaStringToTimer(this.exc8disDATA.Value, 2);
                        break;

                    case 8:
                        h_on = this.CodificaStringToTimer(this.exc9attORA.Value, 0);
                        min_on = this.CodificaStringToTimer(this.exc9attORA.Value, 1);
                        mday = this.CodificaStringToTimer(this.exc9attDATA.Value, 3);
                        mon = this.CodificaStringToTimer(this.exc9attDATA.Value, 2);
                        h_off = this.CodificaStringToTimer(this.exc9disORA.Value, 0);
                        min_off = this.CodificaStringToTimer(this.exc9disORA.Value, 1);
                        mday_exc = this.CodificaStringToTimer(this.exc9disDATA.Value, 3);
                        mon_exc = this.CodificaStringToTimer(this.exc9disDATA.Value, 2);
                        break;

                    case 9:
                        h_on = this.CodificaStringToTimer(this.exc10attORA.Value, 0);
                        min_on = this.CodificaStringToTimer(this.exc10attORA.Value, 1);
                        mday = this.CodificaStringToTimer(this.exc10attDATA.Value, 3);
                        mon = this.CodificaStringToTimer(this.exc10attDATA.Value, 2);
                        h_off = this.CodificaStringToTimer(this.exc10disORA.Value, 0);
                        min_off = this.CodificaStringToTimer(this.exc10disORA.Value, 1);
                        mday_exc = this.CodificaStringToTimer(this.exc10disDATA.Value, 3);
                        mon_exc = this.CodificaStringToTimer(this.exc10disDATA.Value, 2);
                        break;

                    case 10:
                        h_on = this.CodificaStringToTimer(this.exc11attORA.Value, 0);
                        min_on = this.CodificaStringToTimer(this.exc11attORA.Value, 1);
                        mday = this.CodificaStringToTimer(this.exc11attDATA.Value, 3);
                        mon = this.CodificaStringToTimer(this.exc11attDATA.Value, 2);
                        h_off = this.CodificaStringToTimer(this.exc11disORA.Value, 0);
                        min_off = this.CodificaStringToTimer(this.exc11disORA.Value, 1);
                        mday_exc = this.CodificaStringToTimer(this.exc11disDATA.Value, 3);
                        mon_exc = this.CodificaStringToTimer(this.exc11disDATA.Value, 2);
                        break;

                    case 11:
                        h_on = this.CodificaStringToTimer(this.exc12attORA.Value, 0);
                        min_on = this.CodificaStringToTimer(this.exc12attORA.Value, 1);
                        mday = this.CodificaStringToTimer(this.exc12attDATA.Value, 3);
                        mon = this.CodificaStringToTimer(this.exc12attDATA.Value, 2);
                        h_off = this.CodificaStringToTimer(this.exc12disORA.Value, 0);
                        min_off = this.CodificaStringToTimer(this.exc12disORA.Value, 1);
                        mday_exc = this.CodificaStringToTimer(this.exc12disDATA.Value, 3);
                        mon_exc = this.CodificaStringToTimer(this.exc12disDATA.Value, 2);
                        break;

                    case 12:
                        h_on = this.CodificaStringToTimer(this.exc13attORA.Value, 0);
                        min_on = this.CodificaStringToTimer(this.exc13attORA.Value, 1);
                        mday = this.CodificaStringToTimer(this.exc13attDATA.Value, 3);
                        mon = this.CodificaStringToTimer(this.exc13attDATA.Value, 2);
                        h_off = this.CodificaStringToTimer(this.exc13disORA.Value, 0);
                        min_off = this.CodificaStringToTimer(this.exc13disORA.Value, 1);
                        mday_exc = this.CodificaStringToTimer(this.exc13disDATA.Value, 3);
                        mon_exc = this.CodificaStringToTimer(this.exc13disDATA.Value, 2);
                        break;

                    case 13:
                        h_on = this.CodificaStringToTimer(this.exc14attORA.Value, 0);
                        min_on = this.CodificaStringToTimer(this.exc14attORA.Value, 1);
                        mday = this.CodificaStringToTimer(this.exc14attDATA.Value, 3);
                        mon = this.CodificaStringToTimer(this.exc14attDATA.Value, 2);
                        h_off = this.CodificaStringToTimer(this.exc14disORA.Value, 0);
                        min_off = this.CodificaStringToTimer(this.exc14disORA.Value, 1);
                        mday_exc = this.CodificaStringToTimer(this.exc14disDATA.Value, 3);
                        mon_exc = this.CodificaStringToTimer(this.exc14disDATA.Value, 2);
                        break;

                    case 14:
                        h_on = this.CodificaStringToTimer(this.exc15attORA.Value, 0);
                        min_on = this.CodificaStringToTimer(this.exc15attORA.Value, 1);
                        mday = this.CodificaStringToTimer(this.exc15attDATA.Value, 3);
                        mon = this.CodificaStringToTimer(this.exc15attDATA.Value, 2);
                        h_off = this.CodificaStringToTimer(this.exc15disORA.Value, 0);
                        min_off = this.CodificaStringToTimer(this.exc15disORA.Value, 1);
                        mday_exc = this.CodificaStringToTimer(this.exc15disDATA.Value, 3);
                        mon_exc = this.CodificaStringToTimer(this.exc15disDATA.Value, 2);
                        break;
                }
                // The start time goes into the nested giorno record, while the dates sit directly
                // on the exception. One exception therefore holds a start day and month, a stop
                // day and month, and one on/off time pair.
                this._ram.Timers[timer].exceptions[num].giorno.h_on = h_on;
                this._ram.Timers[timer].exceptions[num].giorno.min_on = min_on;
                // The day is stored as read, one-based, unlike the month below. An empty date
                // control stores 0xff here too.
                this._ram.Timers[timer].exceptions[num].giorno_start = mday;
                // 0xff marks an empty date and must pass through unchanged. Subtracting one from
                // it would store 254, which CodificaTimerToString1 would later show as "255"
                // instead of blanks.
                if (mon != 0xff)
                {
                    // Months are kept zero-based in _ram. A date in March gives mon 3 and stores
                    // 2, and CodificaTimerToString1 adds the one back for display.
                    this._ram.Timers[timer].exceptions[num].mese_start = Convert.ToByte((int) (mon - 1));
                }
                else
                {
                    // Only the 0xff marker reaches this branch, so an empty start date keeps the
                    // same marker in both its day and its month.
                    this._ram.Timers[timer].exceptions[num].mese_start = mon;
                }
                // The stop date follows the same rules as the start date: the day is stored as
                // read, and the month is shifted down by one unless it is the 0xff marker.
                this._ram.Timers[timer].exceptions[num].giorno_stop = mday_exc;
                if (mon_exc != 0xff)
                {
                    this._ram.Timers[timer].exceptions[num].mese_stop = Convert.ToByte((int) (mon_exc - 1));
                }
                else
                {
                    this._ram.Timers[timer].exceptions[num].mese_stop = mon_exc;
                }
                // The stop time is written after the dates. The order within the row has no
                // effect, because each field is assigned on its own.
                this._ram.Timers[timer].exceptions[num].giorno.min_off = min_off;
                this._ram.Timers[timer].exceptions[num].giorno.h_off = h_off;
                num = (byte) (num + 1);
            }
        }

        /// <summary>
        /// Turns a stored byte into the text the controls show. 0xff becomes two spaces, and any
        /// other value is zero-padded to at least two digits, so 7 gives "07" and 30 gives "30". A
        /// value of 100 or more gives three digits, because the format sets only a minimum width.
        /// </summary>
        private string CodificaTimerToString(byte MyVal)
        {
            if (MyVal == 0xff)
            {
                return "  ";
            }
            return MyVal.ToString("00");
        }

        /// <summary>
        /// Display form for zero-based months: the stored value plus one, zero-padded, so a stored
        /// 0 shows as "01" and 11 as "12". 0xff is tested first, so the sum is at most 255 and
        /// Convert.ToByte does not overflow.
        /// </summary>
        private string CodificaTimerToString1(byte MyVal)
        {
            if (MyVal == 0xff)
            {
                return "  ";
            }
            return Convert.ToByte((int) (MyVal + 1)).ToString("00");
        }

        /// <summary>
        /// Reverse of the two display helpers: turns a control's value into one byte field. Tipo
        /// chooses which part of the general.ConvertiToDateTime result is returned: 0 the hour, 1
        /// the minute, 2 the month (one-based) and 3 the day. Empty text and any other Tipo both
        /// give 0xff, the same marker the display helpers turn into blanks.
        /// </summary>
        private byte CodificaStringToTimer(object MyVal, byte Tipo)
        {
            // The emptiness test comes before any conversion, so a blank field never reaches
            // general.ConvertiToDateTime.
            if (MyVal.ToString() == "")
            {
                return 0xff;
            }
            switch (Tipo)
            {
                case 0:
                    return (byte) general.ConvertiToDateTime(MyVal).Hour;

                case 1:
                    return (byte) general.ConvertiToDateTime(MyVal).Minute;

                case 2:
                    return (byte) general.ConvertiToDateTime(MyVal).Month;

                case 3:
                    return (byte) general.ConvertiToDateTime(MyVal).Day;
            }
            // Reached only when Tipo is outside 0 to 3, and then the result is the same unset
            // marker as for empty input.
            return 0xff;
        }

        /// <summary>
        /// Fills the form from slot _TIMER[0]: first the description, then each weekly row as on
        /// and off texts, then each exception row as start and stop dates and times. For the fields
        /// both methods touch, it is the inverse of FormToStruct: 0xff is shown as blanks and
        /// months are shown one higher than stored.
        /// </summary>
        private void StructToForm()
        {
            string time_on;
            string off;
            this.tbDescr.Text = this._ram.Descrizioni.timers[this._TIMER[0]].descrizione;
            byte num = 0;
            // Both strings for a row are built before the switch, so the switch only picks the
            // target controls and every case shares the same formatting.
            while (num < general.MAX_NUM_DAYSOFWEEK)
            {
                // Times join hour and minute with a dot. h_on 7 and min_on 5 give "07.05", and a
                // row with both bytes at 0xff gives "  .  ".
                time_on = this.CodificaTimerToString(this._ram.Timers[this._TIMER[0]].week_days[num].h_on) + "." + this.CodificaTimerToString(this._ram.Timers[this._TIMER[0]].week_days[num].min_on);
                off = this.CodificaTimerToString(this._ram.Timers[this._TIMER[0]].week_days[num].h_off) + "." + this.CodificaTimerToString(this._ram.Timers[this._TIMER[0]].week_days[num].min_off);
                // Uses the same index-to-control mapping as FormToStruct: 0 to the dom pair
                // through 6 to the sab pair. The two methods must stay in step, or a row would be
                // shown in one day's controls and saved from another's.
                switch (num)
                {
                    case 0:
                        this.domOn.Text = time_on;
                        this.domOff.Text = off;
                        break;

                    case 1:
                        this.lunOn.Text = time_on;
                        this.lunOff.Text = off;
                        break;

                    case 2:
                        this.marOn.Text = time_on;
                        this.marOff.Text = off;
                        break;

                    case 3:
                        this.merOn.Text = time_on;
                        this.merOff.Text = off;
                        break;

                    case 4:
                        this.gioOn.Text = time_on;
                        this.gioOff.Text = off;
                        break;

                    case 5:
                        this.venOn.Text = time_on;
                        this.venOff.Text = off;
                        break;

                    case 6:
                        this.sabOn.Text = time_on;
                        this.sabOff.Text = off;
                        break;
                }
                num = (byte) (num + 1);
            }
            // The counter restarts at zero for the exception rows after the weekly loop left it at
            // general.MAX_NUM_DAYSOFWEEK.
            num = 0;
            // Runs once per exception row up to general.MAX_NUM_EXCEPTIONS, and index num is shown
            // in the controls numbered num + 1.
            while (num < general.MAX_NUM_EXCEPTIONS)
            {
                string start_date;
                string stop_date;
                string time_on_1;
                string off_1;
                start_date = "";
                stop_date = "";
                time_on_1 = "";
                off_1 = "";
                // Dates join day and month with a slash, and the month passes through
                // CodificaTimerToString1. For example, giorno_start 15 and mese_start 2 give
                // "15/03", and an unset date gives "  /  ".
                start_date = this.CodificaTimerToString(this._ram.Timers[this._TIMER[0]].exceptions[num].giorno_start) + "/" + this.CodificaTimerToString1(this._ram.Timers[this._TIMER[0]].exceptions[num].mese_start);
                stop_date = this.CodificaTimerToString(this._ram.Timers[this._TIMER[0]].exceptions[num].giorno_stop) + "/" + this.CodificaTimerToString1(this._ram.Timers[this._TIMER[0]].exceptions[num].mese_stop);
                // Exception times come from the nested giorno record and are formatted like the
                // weekly rows, with a dot between hour and minute.
                time_on_1 = this.CodificaTimerToString(this._ram.Timers[this._TIMER[0]].exceptions[num].giorno.h_on) + "." + this.CodificaTimerToString(this._ram.Timers[this._TIMER[0]].exceptions[num].giorno.min_on);
                off_1 = this.CodificaTimerToString(this._ram.Timers[this._TIMER[0]].exceptions[num].giorno.h_off) + "." + this.CodificaTimerToString(this._ram.Timers[this._TIMER[0]].exceptions[num].giorno.min_off);
                // Each case writes the start date and time to the att controls and the stop date
                // and time to the dis controls. These are the same controls FormToStruct reads
                // back, so a value shown here returns to the same field on closing.
                switch (num)
                {
                    case 0:
                        this.exc1attDATA.Text = start_date;
                        this.exc1disDATA.Text = stop_date;
                        this.exc1attORA.Text = time_on_1;
                        this.exc1disORA.Text = off_1;
                        break;

                    case 1:
                        this.exc2attDATA.Text = start_date;
                        this.exc2disDATA.Text = stop_date;
                        this.exc2attORA.Text = time_on_1;
                        this.exc2disORA.Text = off_1;
                        break;

                    case 2:
                        this.exc3attDATA.Text = start_date;
                        this.exc3disDATA.Text = stop_date;
                        this.exc3attORA.Text = time_on_1;
                        this.exc3disORA.Text = off_1;
                        break;

                    case 3:
                        this.exc4attDATA.Text = start_date;
                        this.exc4disDATA.Text = stop_date;
                        this.exc4attORA.Text = time_on_1;
                        this.exc4disORA.Text = off_1;
                        break;

                    case 4:
                        this.exc5attDATA.Text = start_date;
                        this.exc5disDATA.Text = stop_date;
                        this.exc5attORA.Text = time_on_1;
                        this.exc5disORA.Text = off_1;
                        break;

                    case 5:
                        this.exc6attDATA.Text = start_date;
                        this.exc6disDATA.Text = stop_date;
                        this.exc6attORA.Text = time_on_1;
                        this.exc6disORA.Text = off_1;
                        break;

                    case 6:
                        this.exc7attDATA.Text = start_date;
                        this.exc7disDATA.Text = stop_date;
                        this.exc7attORA.Text = time_on_1;
                        this.exc7disORA.Text = off_1;
                        break;

                    case 7:
                        this.exc8attDATA.Text = start_date;
                        this.exc8disDATA.Text = stop_date;
                        this.exc8attORA.Text = time_on_1;
                        this.exc8disORA.Text = off_1;
                        break;

                    case 8:
                        this.exc9attDATA.Text = start_date;
                        this.exc9disDATA.Text = stop_date;
                        this.exc9attORA.Text = time_on_1;
                        this.exc9disORA.Text = off_1;
                        break;

                    case 9:
                        this.exc10attDATA.Text = start_date;
                        this.exc10disDATA.Text = stop_date;
                        this.exc10attORA.Text = time_on_1;
                        this.exc10disORA.Text = off_1;
                        break;

                    case 10:
                        this.exc11attDATA.Text = start_date;
                        this.exc11disDATA.Text = stop_date;
                        this.exc11attORA.Text = time_on_1;
                        this.exc11disORA.Text = off_1;
                        break;

                    case 11:
                        this.exc12attDATA.Text = start_date;
                        this.exc12disDATA.Text = stop_date;
                        this.exc12attORA.Text = time_on_1;
                        this.exc12disORA.Text = off_1;
                        break;

                    case 12:
                        this.exc13attDATA.Text = start_date;
                        this.exc13disDATA.Text = stop_date;
                        this.exc13attORA.Text = time_on_1;
                        this.exc13disORA.Text = off_1;
                        break;

                    case 13:
                        this.exc14attDATA.Text = start_date;
                        this.exc14disDATA.Text = stop_date;
                        this.exc14attORA.Text = time_on_1;
                        this.exc14disORA.Text = off_1;
                        break;

                    case 14:
                        this.exc15attDATA.Text = start_date;
                        this.exc15disDATA.Text = stop_date;
                        this.exc15attORA.Text = time_on_1;
                        this.exc15disORA.Text = off_1;
                        break;
                }
                num = (byte) (num + 1);
            }
        }
    }
}
