/*
 * Moves one timer's schedule between the _ram structures and this form's editor controls.
 * StructToForm reads timer _TIMER[0] and writes text into tbDescr, seven weekday rows of four time
 * editors, and fifteen exception sets of two dates and two times. FormToStruct goes the other way
 * for whatever timer index it is given. It parses each editor's Value into bytes and overwrites
 * every weekday and exception field of that timer. Times travel as "hour.minute" and dates as
 * "day/month", and an exception's month is shifted by one between screen and storage, so the two
 * methods have to be changed together.
 */
using System;
using System.Windows.Forms;
using System.IO.Ports;
using System.Resources;
using myLib;
using static Centrale6.general;

namespace Centrale6
{
    public partial class Velrovel_Timers : Form
    {
        /// <summary>
        /// Fills the controls from timer _TIMER[0] in _ram: the description, four times for each
        /// weekday and four fields for each exception. It only reads _ram. FormToStruct writes back
        /// to the timer index it is given, so a round trip lands on the same timer only when the
        /// caller passes _TIMER[0].
        /// </summary>
        public void StructToForm()
        {
            // Text for day i: the first on/off pair goes in currentDAYON and currentDAYOFF, and
            // the second pair in the two ending in 2. All four are rebuilt on every iteration
            // before the switch reads them.
            string currentDAYON;
            string currentDAYOFF;
            string currentDAYON2;
            string currentDAYOFF2;
            // tmpd and tmpd2 hold an exception's on time and off time as "hour.minute" text.
            string tmpd;
            string tmpd2 = "";

            // tmpa and tmpa2 hold an exception's start date and stop date as "day/month" text.
            string tmpa;
            string tmpa2;

            // The description comes from _ram.Descrizioni, separate from the schedule in
            // _ram.Timers. Both are indexed by the same timer number.
            tbDescr.Text = _ram.Descrizioni.timers[_TIMER[0]].descrizione;

            // Day index i picks the control row in the switch below: 0 is the dom row, 1 lun, and
            // so on up to 6 sab. An index outside 0 to 6 fills no control.
            for (byte i = 0; i < general.MAX_NUM_DAYSOFWEEK; i++)
            {
                // Hour and minute are encoded separately and joined with '.'. FormToStruct reads
                // them back from the same control as parts 0 and 1.
                currentDAYON =
                    CodificaTimerToString(_ram.Timers[_TIMER[0]].week_days[i].h_on) + '.' +
                    CodificaTimerToString(_ram.Timers[_TIMER[0]].week_days[i].min_on);

                // The end of the first slot is built from h_off and min_off, in the same
                // "hour.minute" shape as the start.
                currentDAYOFF =
                                    CodificaTimerToString(_ram.Timers[_TIMER[0]].week_days[i].h_off) + '.' +
                                    CodificaTimerToString(_ram.Timers[_TIMER[0]].week_days[i].min_off);

                // The second slot of the same day is read from the fields ending in 2, so each
                // weekday row always shows two on/off windows.
                currentDAYON2 =
                    CodificaTimerToString(_ram.Timers[_TIMER[0]].week_days[i].h_on2) + '.' +
                    CodificaTimerToString(_ram.Timers[_TIMER[0]].week_days[i].min_on2);

                // The second slot's end. If the h/min pairs were mixed up here, on times would
                // appear in off editors, and a later FormToStruct would store them swapped.
                currentDAYOFF2 =
                                    CodificaTimerToString(_ram.Timers[_TIMER[0]].week_days[i].h_off2) + '.' +
                                    CodificaTimerToString(_ram.Timers[_TIMER[0]].week_days[i].min_off2);

                // Each case assigns the strings in the fixed order On1, Off1, On2, Off2.
                // FormToStruct reads those same four controls back into h_on/min_on,
                // h_off/min_off, h_on2/min_on2 and h_off2/min_off2, so renaming or swapping a
                // control here must be mirrored there.
                switch (i)
                {
                    // Index 0 is the first element of week_days, and it is shown in the dom row.
                    case 0:
                        domOn1.Text = currentDAYON;
                        domOff1.Text = currentDAYOFF;
                        // On2 and Off2 take the day's second window, while On1 and Off1 above take
                        // the first.
                        domOn2.Text = currentDAYON2;
                        domOff2.Text = currentDAYOFF2;
                        break;

                    case 1:
                        lunOn1.Text = currentDAYON;
                        lunOff1.Text = currentDAYOFF;
                        lunOn2.Text = currentDAYON2;
                        lunOff2.Text = currentDAYOFF2;
                        break;

                    case 2:
                        marOn1.Text = currentDAYON;
                        marOff1.Text = currentDAYOFF;
                        marOn2.Text = currentDAYON2;
                        marOff2.Text = currentDAYOFF2;
                        break;

                    // For example, i = 3 builds the strings from week_days[3], and they land in
                    // the mer controls.
                    case 3:
                        merOn1.Text = currentDAYON;
                        merOff1.Text = currentDAYOFF;
                        merOn2.Text = currentDAYON2;
                        merOff2.Text = currentDAYOFF2;
                        break;

                    case 4:
                        gioOn1.Text = currentDAYON;
                        gioOff1.Text = currentDAYOFF;
                        gioOn2.Text = currentDAYON2;
                        gioOff2.Text = currentDAYOFF2;
                        break;

                    case 5:
                        venOn1.Text = currentDAYON;
                        venOff1.Text = currentDAYOFF;
                        venOn2.Text = currentDAYON2;
                        venOff2.Text = currentDAYOFF2;
                        break;

                    // Index 6 is the last handled case. If MAX_NUM_DAYSOFWEEK were above 7, the
                    // extra days would be formatted but shown in no control.
                    case 6:
                        sabOn1.Text = currentDAYON;
                        sabOff1.Text = currentDAYOFF;
                        sabOn2.Text = currentDAYON2;
                        sabOff2.Text = currentDAYOFF2;
                        break;
                }
            }

            // Exception index i fills control set exc(i+1): index 0 fills exc1 and index 14 fills
            // exc15. Any index above 14 fills nothing.
            for (byte i = 0; i < general.MAX_NUM_EXCEPTIONS; i++)
            {
                // All four strings are cleared at the start of every exception and then rebuilt
                // from exception i, so no text from the previous exception reaches the controls.
                tmpa = ""; tmpa2 = ""; tmpd = ""; tmpd2 = "";
                // Dates are shown as day '/' month. The day uses the same encoder as the times,
                // but the month goes through CodificaTimerToString1. FormToStruct subtracts one
                // from the month it reads back (except 255), so any change to how the month is
                // shown here has to be matched there.
                tmpa =
                    CodificaTimerToString(_ram.Timers[_TIMER[0]].exceptions[i].giorno_start) + '/' +
                    CodificaTimerToString1(_ram.Timers[_TIMER[0]].exceptions[i].mese_start);
                // The stop date is built exactly like the start date, from giorno_stop and
                // mese_stop, so both date controls of an exception share one format and one month
                // encoder.
                tmpa2 =
                    CodificaTimerToString(_ram.Timers[_TIMER[0]].exceptions[i].giorno_stop) + '/' +
                       CodificaTimerToString1(_ram.Timers[_TIMER[0]].exceptions[i].mese_stop);

                // Each exception has one on time and one off time, held in its giorno field,
                // rather than the two slots a weekday has.
                tmpd =
                    CodificaTimerToString(_ram.Timers[_TIMER[0]].exceptions[i].giorno.h_on) + '.' +
                    CodificaTimerToString(_ram.Timers[_TIMER[0]].exceptions[i].giorno.min_on);
                // The off time comes from giorno.h_off and giorno.min_off. FormToStruct reads it
                // back from the disORA control of the same set.
                tmpd2 =
                    CodificaTimerToString(_ram.Timers[_TIMER[0]].exceptions[i].giorno.h_off) + '.' +
                    CodificaTimerToString(_ram.Timers[_TIMER[0]].exceptions[i].giorno.min_off);

                // In each set, attDATA gets the start date, disDATA the stop date, attORA the on
                // time and disORA the off time. FormToStruct reads the same four controls in that
                // pairing.
                switch (i)
                {
                    // Index 0 is exceptions[0], shown in the exc1 set.
                    case 0:
                        exc1attDATA.Text = tmpa;
                        exc1disDATA.Text = tmpa2;
                        exc1attORA.Text = tmpd;
                        exc1disORA.Text = tmpd2;
                        break;

                    case 1:
                        exc2attDATA.Text = tmpa;
                        exc2disDATA.Text = tmpa2;
                        exc2attORA.Text = tmpd;
                        exc2disORA.Text = tmpd2;
                        break;

                    case 2:
                        exc3attDATA.Text = tmpa;
                        exc3disDATA.Text = tmpa2;
                        exc3attORA.Text = tmpd;
                        exc3disORA.Text = tmpd2;
                        break;

                    case 3:
                        exc4attDATA.Text = tmpa;
                        exc4disDATA.Text = tmpa2;
                        exc4attORA.Text = tmpd;
                        exc4disORA.Text = tmpd2;
                        break;

                    // For example, i = 4 reads exceptions[4] and fills the exc5 controls.
                    case 4:
                        exc5attDATA.Text = tmpa;
                        exc5disDATA.Text = tmpa2;
                        exc5attORA.Text = tmpd;
                        exc5disORA.Text = tmpd2;
                        break;

                    case 5:
                        exc6attDATA.Text = tmpa;
                        exc6disDATA.Text = tmpa2;
                        exc6attORA.Text = tmpd;
                        exc6disORA.Text = tmpd2;
                        break;

                    case 6:
                        exc7attDATA.Text = tmpa;
                        exc7disDATA.Text = tmpa2;
                        exc7attORA.Text = tmpd;
                        exc7disORA.Text = tmpd2;
                        break;

                    case 7:
                        exc8attDATA.Text = tmpa;
                        exc8disDATA.Text = tmpa2;
                        exc8attORA.Text = tmpd;
                        exc8disORA.Text = tmpd2;
                        break;

                    case 8:
                        exc9attDATA.Text = tmpa;
                        exc9disDATA.Text = tmpa2;
                        exc9attORA.Text = tmpd;
                        exc9disORA.Text = tmpd2;
                        break;

                    case 9:
                        exc10attDATA.Text = tmpa;
                        exc10disDATA.Text = tmpa2;
                        exc10attORA.Text = tmpd;
                        exc10disORA.Text = tmpd2;
                        break;

                    case 10:
                        exc11attDATA.Text = tmpa;
                        exc11disDATA.Text = tmpa2;
                        exc11attORA.Text = tmpd;
                        exc11disORA.Text = tmpd2;
                        break;

                    case 11:
                        exc12attDATA.Text = tmpa;
                        exc12disDATA.Text = tmpa2;
                        exc12attORA.Text = tmpd;
                        exc12disORA.Text = tmpd2;
                        break;

                    case 12:
                        exc13attDATA.Text = tmpa;
                        exc13disDATA.Text = tmpa2;
                        exc13attORA.Text = tmpd;
                        exc13disORA.Text = tmpd2;
                        break;

                    case 13:
                        exc14attDATA.Text = tmpa;
                        exc14disDATA.Text = tmpa2;
                        exc14attORA.Text = tmpd;
                        exc14disORA.Text = tmpd2;
                        break;

                    // Index 14 is the last handled exception, which matches the fifteen control
                    // sets on the form.
                    case 14:
                        exc15attDATA.Text = tmpa;
                        exc15disDATA.Text = tmpa2;
                        exc15attORA.Text = tmpd;
                        exc15disORA.Text = tmpd2;
                        break;

                }
            }

        }   //procedura d'inversione struttura-video
        /// <summary>
        /// Copies the screen back into timer `timer` in _ram. Every weekday slot and every
        /// exception of that timer is overwritten from the controls, including those the user did
        /// not touch.
        /// </summary>
        public void FormToStruct(byte timer)
        {
            // The description is stored before any time field is parsed, so it is already saved if
            // a later conversion throws.
            _ram.Descrizioni.timers[timer].descrizione = tbDescr.Text;

            // Both loops and every iteration share these temporaries. Each handled case assigns
            // all the ones it uses before the writes, so nothing carries over from the previous
            // day or exception.
            byte H_ON = 0;
            // These temporaries start at 0, but each handled case overwrites the ones it uses, so
            // the initial zeros reach _ram only for an index with no case.
            byte H_OFF = 0;
            byte MIN_ON = 0;
            byte MIN_OFF = 0;
            // H_ON2 through MIN_OFF2 are used only by the weekday loop. Exceptions have a single
            // window and never write them.
            byte H_ON2 = 0;
            byte H_OFF2 = 0;
            byte MIN_ON2 = 0;
            byte MIN_OFF2 = 0;

            // ginizio and gfine take the start and stop day, and mstart and mstop the start and
            // stop month. Each is held as parsed from the date editors, before any month offset is
            // applied.
            byte ginizio = 0;
            byte mstart = 0;
            byte gfine = 0;
            byte mstop = 0;

            // This uses the same index-to-row mapping as StructToForm: 0 is dom, up to 6 for sab.
            // The writes after the switch run for every i, so a new day index needs its own case
            // or it would store the previous iteration's values.
            for (byte i = 0; i < general.MAX_NUM_DAYSOFWEEK; i++)
            {
                // Every case parses all eight temporaries from its row's four editors, two parts
                // per editor.
                switch (i)
                {
                    case 0:
                        // The second argument picks which part of the editor's Value is parsed: 0
                        // gives the hours and 1 the minutes, matching the "hour.minute" text that
                        // StructToForm writes. Note that this reads Value, while StructToForm
                        // writes Text.
                        H_ON = CodificaStringToTimer(domOn1.Value, 0);
                        // Each editor is parsed twice, once per part, so the hour and minute of
                        // one editor are read independently of each other.
                        MIN_ON = CodificaStringToTimer(domOn1.Value, 1);
                        H_OFF = CodificaStringToTimer(domOff1.Value, 0);
                        MIN_OFF = CodificaStringToTimer(domOff1.Value, 1);
                        // The row's second window is parsed from On2 and Off2 into the temporaries
                        // ending in 2, and is stored below in h_on2, min_on2, h_off2 and min_off2.
                        H_ON2 = CodificaStringToTimer(domOn2.Value, 0);
                        MIN_ON2 = CodificaStringToTimer(domOn2.Value, 1);
                        H_OFF2 = CodificaStringToTimer(domOff2.Value, 0);
                        MIN_OFF2 = CodificaStringToTimer(domOff2.Value, 1);
                        break;

                    // Case 1 reads the lun row into week_days[1], the same index that StructToForm
                    // shows in that row.
                    case 1:
                        H_ON = CodificaStringToTimer(lunOn1.Value, 0);
                        MIN_ON = CodificaStringToTimer(lunOn1.Value, 1);
                        H_OFF = CodificaStringToTimer(lunOff1.Value, 0);
                        MIN_OFF = CodificaStringToTimer(lunOff1.Value, 1);
                        H_ON2 = CodificaStringToTimer(lunOn2.Value, 0);
                        MIN_ON2 = CodificaStringToTimer(lunOn2.Value, 1);
                        H_OFF2 = CodificaStringToTimer(lunOff2.Value, 0);
                        MIN_OFF2 = CodificaStringToTimer(lunOff2.Value, 1);
                        break;

                    case 2:
                        H_ON = CodificaStringToTimer(marOn1.Value, 0);
                        MIN_ON = CodificaStringToTimer(marOn1.Value, 1);
                        H_OFF = CodificaStringToTimer(marOff1.Value, 0);
                        MIN_OFF = CodificaStringToTimer(marOff1.Value, 1);
                        H_ON2 = CodificaStringToTimer(marOn2.Value, 0);
                        MIN_ON2 = CodificaStringToTimer(marOn2.Value, 1);
                        H_OFF2 = CodificaStringToTimer(marOff2.Value, 0);
                        MIN_OFF2 = CodificaStringToTimer(marOff2.Value, 1);
                        break;

                    case 3:
                        H_ON = CodificaStringToTimer(merOn1.Value, 0);
                        MIN_ON = CodificaStringToTimer(merOn1.Value, 1);
                        H_OFF = CodificaStringToTimer(merOff1.Value, 0);
                        MIN_OFF = CodificaStringToTimer(merOff1.Value, 1);
                        H_ON2 = CodificaStringToTimer(merOn2.Value, 0);
                        MIN_ON2 = CodificaStringToTimer(merOn2.Value, 1);
                        H_OFF2 = CodificaStringToTimer(merOff2.Value, 0);
                        MIN_OFF2 = CodificaStringToTimer(merOff2.Value, 1);
                        break;

                    case 4:
                        H_ON = CodificaStringToTimer(gioOn1.Value, 0);
                        MIN_ON = CodificaStringToTimer(gioOn1.Value, 1);
                        H_OFF = CodificaStringToTimer(gioOff1.Value, 0);
                        MIN_OFF = CodificaStringToTimer(gioOff1.Value, 1);
                        H_ON2 = CodificaStringToTimer(gioOn2.Value, 0);
                        MIN_ON2 = CodificaStringToTimer(gioOn2.Value, 1);
                        H_OFF2 = CodificaStringToTimer(gioOff2.Value, 0);
                        MIN_OFF2 = CodificaStringToTimer(gioOff2.Value, 1);
                        break;

                    case 5:
                        H_ON = CodificaStringToTimer(venOn1.Value, 0);
                        MIN_ON = CodificaStringToTimer(venOn1.Value, 1);
                        H_OFF = CodificaStringToTimer(venOff1.Value, 0);
                        MIN_OFF = CodificaStringToTimer(venOff1.Value, 1);
                        H_ON2 = CodificaStringToTimer(venOn2.Value, 0);
                        MIN_ON2 = CodificaStringToTimer(venOn2.Value, 1);
                        H_OFF2 = CodificaStringToTimer(venOff2.Value, 0);
                        MIN_OFF2 = CodificaStringToTimer(venOff2.Value, 1);
                        break;

                    // The sab row is index 6, the last one StructToForm fills. The loop bound and
                    // this case have to stay in step.
                    case 6:
                        H_ON = CodificaStringToTimer(sabOn1.Value, 0);
                        MIN_ON = CodificaStringToTimer(sabOn1.Value, 1);
                        H_OFF = CodificaStringToTimer(sabOff1.Value, 0);
                        MIN_OFF = CodificaStringToTimer(sabOff1.Value, 1);
                        H_ON2 = CodificaStringToTimer(sabOn2.Value, 0);
                        MIN_ON2 = CodificaStringToTimer(sabOn2.Value, 1);
                        H_OFF2 = CodificaStringToTimer(sabOff2.Value, 0);
                        MIN_OFF2 = CodificaStringToTimer(sabOff2.Value, 1);
                        break;
                }

                // The eight fields of week_days[i] are written straight from the parsed bytes,
                // with no range check and no offset, unlike an exception's month. A row the user
                // left alone is still rewritten from its editors.
                _ram.Timers[timer].week_days[i].h_on = H_ON;
                _ram.Timers[timer].week_days[i].min_on = MIN_ON;
                _ram.Timers[timer].week_days[i].h_off = H_OFF;
                _ram.Timers[timer].week_days[i].min_off = MIN_OFF;
                _ram.Timers[timer].week_days[i].h_on2 = H_ON2;
                _ram.Timers[timer].week_days[i].min_on2 = MIN_ON2;
                _ram.Timers[timer].week_days[i].h_off2 = H_OFF2;
                _ram.Timers[timer].week_days[i].min_off2 = MIN_OFF2;
            }

            // Exception index i reads control set exc(i+1), as in StructToForm. The writes after
            // the switch also run for every i, so every index below MAX_NUM_EXCEPTIONS needs a
            // case.
            for (byte i = 0; i < general.MAX_NUM_EXCEPTIONS; i++)
            {
                // Each case fills only H_ON, MIN_ON, H_OFF, MIN_OFF and the four date bytes. The
                // second-slot temporaries keep the last weekday's values, but exceptions never
                // write them.
                switch (i)
                {
                    // ECC1 is exceptions[0]. The number in each case label is always one more than
                    // i.
                    case 0: // ECC1
                        H_ON = CodificaStringToTimer(exc1attORA.Value, 0);
                        MIN_ON = CodificaStringToTimer(exc1attORA.Value, 1);
                        // On a date editor, part 2 is taken as the month and part 3 as the day.
                        // The times use parts 0 and 1, as for the weekdays.
                        mstart = CodificaStringToTimer(exc1attDATA.Value, 2);
                        // A start date shown as "day/month" thus gives ginizio from its day part
                        // and mstart from its month part.
                        ginizio = CodificaStringToTimer(exc1attDATA.Value, 3);
                        // The off time comes from disORA and the stop date from disDATA. They are
                        // parsed with the same part numbers as the on time and the start date.
                        H_OFF = CodificaStringToTimer(exc1disORA.Value, 0);
                        MIN_OFF = CodificaStringToTimer(exc1disORA.Value, 1);
                        mstop = CodificaStringToTimer(exc1disDATA.Value, 2);
                        gfine = CodificaStringToTimer(exc1disDATA.Value, 3);
                        break;

                    case 1: // ECC2
                        H_ON = CodificaStringToTimer(exc2attORA.Value, 0);
                        MIN_ON = CodificaStringToTimer(exc2attORA.Value, 1);
                        // mstart is still the on-screen month here. The decrement happens only
                        // when it is written to mese_start below.
                        mstart = CodificaStringToTimer(exc2attDATA.Value, 2);
                        ginizio = CodificaStringToTimer(exc2attDATA.Value, 3);
                        H_OFF = CodificaStringToTimer(exc2disORA.Value, 0);
                        MIN_OFF = CodificaStringToTimer(exc2disORA.Value, 1);
                        // mstop and gfine come from the stop-date editor, using parts 2 and 3 as
                        // the start date does.
                        mstop = CodificaStringToTimer(exc2disDATA.Value, 2);
                        gfine = CodificaStringToTimer(exc2disDATA.Value, 3);
                        break;

                    case 2: // ECC3
                        H_ON = CodificaStringToTimer(exc3attORA.Value, 0);
                        MIN_ON = CodificaStringToTimer(exc3attORA.Value, 1);
                        mstart = CodificaStringToTimer(exc3attDATA.Value, 2);
                        ginizio = CodificaStringToTimer(exc3attDATA.Value, 3);
                        H_OFF = CodificaStringToTimer(exc3disORA.Value, 0);
                        MIN_OFF = CodificaStringToTimer(exc3disORA.Value, 1);
                        mstop = CodificaStringToTimer(exc3disDATA.Value, 2);
                        gfine = CodificaStringToTimer(exc3disDATA.Value, 3);
                        break;

                    case 3: // ECC4
                        H_ON = CodificaStringToTimer(exc4attORA.Value, 0);
                        MIN_ON = CodificaStringToTimer(exc4attORA.Value, 1);
                        mstart = CodificaStringToTimer(exc4attDATA.Value, 2);
                        ginizio = CodificaStringToTimer(exc4attDATA.Value, 3);
                        H_OFF = CodificaStringToTimer(exc4disORA.Value, 0);
                        MIN_OFF = CodificaStringToTimer(exc4disORA.Value, 1);
                        mstop = CodificaStringToTimer(exc4disDATA.Value, 2);
                        gfine = CodificaStringToTimer(exc4disDATA.Value, 3);
                        break;

                    case 4: // ECC5
                        H_ON = CodificaStringToTimer(exc5attORA.Value, 0);
                        MIN_ON = CodificaStringToTimer(exc5attORA.Value, 1);
                        mstart = CodificaStringToTimer(exc5attDATA.Value, 2);
                        ginizio = CodificaStringToTimer(exc5attDATA.Value, 3);
                        H_OFF = CodificaStringToTimer(exc5disORA.Value, 0);
                        MIN_OFF = CodificaStringToTimer(exc5disORA.Value, 1);
                        mstop = CodificaStringToTimer(exc5disDATA.Value, 2);
                        gfine = CodificaStringToTimer(exc5disDATA.Value, 3);
                        break;

                    case 5: // ECC6
                        H_ON = CodificaStringToTimer(exc6attORA.Value, 0);
                        MIN_ON = CodificaStringToTimer(exc6attORA.Value, 1);
                        mstart = CodificaStringToTimer(exc6attDATA.Value, 2);
                        ginizio = CodificaStringToTimer(exc6attDATA.Value, 3);
                        H_OFF = CodificaStringToTimer(exc6disORA.Value, 0);
                        MIN_OFF = CodificaStringToTimer(exc6disORA.Value, 1);
                        mstop = CodificaStringToTimer(exc6disDATA.Value, 2);
                        gfine = CodificaStringToTimer(exc6disDATA.Value, 3);
                        break;

                    case 6: // ECC7
                        H_ON = CodificaStringToTimer(exc7attORA.Value, 0);
                        MIN_ON = CodificaStringToTimer(exc7attORA.Value, 1);
                        mstart = CodificaStringToTimer(exc7attDATA.Value, 2);
                        ginizio = CodificaStringToTimer(exc7attDATA.Value, 3);
                        H_OFF = CodificaStringToTimer(exc7disORA.Value, 0);
                        MIN_OFF = CodificaStringToTimer(exc7disORA.Value, 1);
                        mstop = CodificaStringToTimer(exc7disDATA.Value, 2);
                        gfine = CodificaStringToTimer(exc7disDATA.Value, 3);
                        break;

                    case 7: // ECC8
                        H_ON = CodificaStringToTimer(exc8attORA.Value, 0);
                        MIN_ON = CodificaStringToTimer(exc8attORA.Value, 1);
                        mstart = CodificaStringToTimer(exc8attDATA.Value, 2);
                        ginizio = CodificaStringToTimer(exc8attDATA.Value, 3);
                        H_OFF = CodificaStringToTimer(exc8disORA.Value, 0);
                        MIN_OFF = CodificaStringToTimer(exc8disORA.Value, 1);
                        mstop = CodificaStringToTimer(exc8disDATA.Value, 2);
                        gfine = CodificaStringToTimer(exc8disDATA.Value, 3);
                        break;

                    case 8: // ECC9
                        H_ON = CodificaStringToTimer(exc9attORA.Value, 0);
                        MIN_ON = CodificaStringToTimer(exc9attORA.Value, 1);
                        mstart = CodificaStringToTimer(exc9attDATA.Value, 2);
                        ginizio = CodificaStringToTimer(exc9attDATA.Value, 3);
                        H_OFF = CodificaStringToTimer(exc9disORA.Value, 0);
                        MIN_OFF = CodificaStringToTimer(exc9disORA.Value, 1);
                        mstop = CodificaStringToTimer(exc9disDATA.Value, 2);
                        gfine = CodificaStringToTimer(exc9disDATA.Value, 3);
                        break;

                    case 9: // ECC10
                        H_ON = CodificaStringToTimer(exc10attORA.Value, 0);
                        MIN_ON = CodificaStringToTimer(exc10attORA.Value, 1);
                        mstart = CodificaStringToTimer(exc10attDATA.Value, 2);
                        ginizio = CodificaStringToTimer(exc10attDATA.Value, 3);
                        H_OFF = CodificaStringToTimer(exc10disORA.Value, 0);
                        MIN_OFF = CodificaStringToTimer(exc10disORA.Value, 1);
                        mstop = CodificaStringToTimer(exc10disDATA.Value, 2);
                        gfine = CodificaStringToTimer(exc10disDATA.Value, 3);
                        break;

                    case 10: // ECC11
                        H_ON = CodificaStringToTimer(exc11attORA.Value, 0);
                        MIN_ON = CodificaStringToTimer(exc11attORA.Value, 1);
                        mstart = CodificaStringToTimer(exc11attDATA.Value, 2);
                        ginizio = CodificaStringToTimer(exc11attDATA.Value, 3);
                        H_OFF = CodificaStringToTimer(exc11disORA.Value, 0);
                        MIN_OFF = CodificaStringToTimer(exc11disORA.Value, 1);
                        mstop = CodificaStringToTimer(exc11disDATA.Value, 2);
                        gfine = CodificaStringToTimer(exc11disDATA.Value, 3);
                        break;

                    case 11: // ECC12
                        H_ON = CodificaStringToTimer(exc12attORA.Value, 0);
                        MIN_ON = CodificaStringToTimer(exc12attORA.Value, 1);
                        mstart = CodificaStringToTimer(exc12attDATA.Value, 2);
                        ginizio = CodificaStringToTimer(exc12attDATA.Value, 3);
                        H_OFF = CodificaStringToTimer(exc12disORA.Value, 0);
                        MIN_OFF = CodificaStringToTimer(exc12disORA.Value, 1);
                        mstop = CodificaStringToTimer(exc12disDATA.Value, 2);
                        gfine = CodificaStringToTimer(exc12disDATA.Value, 3);
                        break;

                    case 12: // ECC13
                        H_ON = CodificaStringToTimer(exc13attORA.Value, 0);
                        MIN_ON = CodificaStringToTimer(exc13attORA.Value, 1);
                        mstart = CodificaStringToTimer(exc13attDATA.Value, 2);
                        ginizio = CodificaStringToTimer(exc13attDATA.Value, 3);
                        H_OFF = CodificaStringToTimer(exc13disORA.Value, 0);
                        MIN_OFF = CodificaStringToTimer(exc13disORA.Value, 1);
                        mstop = CodificaStringToTimer(exc13disDATA.Value, 2);
                        gfine = CodificaStringToTimer(exc13disDATA.Value, 3);
                        break;

                    case 13: // ECC14
                        H_ON = CodificaStringToTimer(exc14attORA.Value, 0);
                        MIN_ON = CodificaStringToTimer(exc14attORA.Value, 1);
                        mstart = CodificaStringToTimer(exc14attDATA.Value, 2);
                        ginizio = CodificaStringToTimer(exc14attDATA.Value, 3);
                        H_OFF = CodificaStringToTimer(exc14disORA.Value, 0);
                        MIN_OFF = CodificaStringToTimer(exc14disORA.Value, 1);
                        mstop = CodificaStringToTimer(exc14disDATA.Value, 2);
                        gfine = CodificaStringToTimer(exc14disDATA.Value, 3);
                        break;

                    // ECC15 is index 14, the last exception read from the form.
                    case 14: // ECC15
                        H_ON = CodificaStringToTimer(exc15attORA.Value, 0);
                        MIN_ON = CodificaStringToTimer(exc15attORA.Value, 1);
                        mstart = CodificaStringToTimer(exc15attDATA.Value, 2);
                        ginizio = CodificaStringToTimer(exc15attDATA.Value, 3);
                        H_OFF = CodificaStringToTimer(exc15disORA.Value, 0);
                        MIN_OFF = CodificaStringToTimer(exc15disORA.Value, 1);
                        mstop = CodificaStringToTimer(exc15disDATA.Value, 2);
                        gfine = CodificaStringToTimer(exc15disDATA.Value, 3);
                        break;

                }
                // Day and month are stored as separate bytes. Nothing here checks that they form a
                // real date or that the stop date comes after the start date.
                _ram.Timers[timer].exceptions[i].giorno.h_on = H_ON;
                _ram.Timers[timer].exceptions[i].giorno.min_on = MIN_ON;
                // giorno_start is stored as parsed. Only the month gets the one-step offset.
                _ram.Timers[timer].exceptions[i].giorno_start = ginizio;
                // The stored month is one lower than the month on screen: a parsed 3 is stored as
                // 2. A value of 255 is copied unchanged. A parsed 0 gives -1, which Convert.ToByte
                // rejects with an OverflowException. In that case h_on, min_on and giorno_start of
                // this exception are already stored, and the later exceptions are not written.
                if (mstart != 255)
                    _ram.Timers[timer].exceptions[i].mese_start = Convert.ToByte(mstart - 1);
                else _ram.Timers[timer].exceptions[i].mese_start = mstart;

                // Like giorno_start, the stop day is not adjusted. For example, if the stop editor
                // parses to day 20 and month 12, giorno_stop becomes 20 and mese_stop below
                // becomes 11.
                _ram.Timers[timer].exceptions[i].giorno_stop = gfine;
                // The stop date follows the same month rule: it is decremented unless it is 255,
                // and a parsed 0 throws.
                if (mstop != 255)
                    _ram.Timers[timer].exceptions[i].mese_stop = Convert.ToByte(mstop - 1);
                else _ram.Timers[timer].exceptions[i].mese_stop = mstop;
                // min_off and h_off are written last. If the stop month throws, these two keep
                // their old values, while every earlier field of this exception has already been
                // replaced.
                _ram.Timers[timer].exceptions[i].giorno.min_off = MIN_OFF;
                _ram.Timers[timer].exceptions[i].giorno.h_off = H_OFF;
            }
        }
    }
}
