/*
 * Lets the user view and change one timer record in _ram: a description, two on/off time pairs per
 * weekday, dated exceptions each with an on and off time, and a mask of area bits. On load
 * StructToForm copies the record chosen by _TIMER[0] into the controls, and on closing
 * FormToStruct copies the controls back into that record, so both must map each control to the
 * same index. Stored bytes become two-digit text with 0xFF as blanks, control values become bytes
 * through general.ConvertiToDateTime with empty values as 0xFF, and only months shift by one
 * between screen and storage.
 */
#region Using directives

using System;
using System.Windows.Forms;

using Infragistics.Win.UltraWinGrid;
using Infragistics.Win;
using myLib;

#endregion

namespace Centrale7
{
    public partial class Living_Timers5 : System.Windows.Forms.Form
    {
        /// <summary>The page shows the first selected timer when it opens, and keeps its edits in _ram when it closes (as Centrale5's twin).</summary>
        private void Living_Timers5_Load(object sender, System.EventArgs e)
        {
            // Called once as the form loads, so the controls show the stored record before the
            // user can edit it. It reads _TIMER[0], so _TIMER must hold at least one entry and
            // _ram must already be filled by the time the form is shown. Neither is assigned
            // anywhere in this class, so both are preconditions set from outside.
            StructToForm();
        }

        /// <summary>
        /// Runs for every close, whatever reason e carries, and leaves e.Cancel untouched, so
        /// saving never holds the form open. Whatever the controls hold at that moment is what gets
        /// written.
        /// </summary>
        private void Living_Timers5_FormClosing(object sender, System.Windows.Forms.FormClosingEventArgs e)
        {
            // Uses the same index StructToForm read from, so edits go back to the record that was
            // shown. FormClosing fires before the form is gone, so the controls still hold their
            // values when they are read here.
            FormToStruct(_TIMER[0]);
        }

 #region Metodi

        /// <summary>
        /// Copies the screen into the timer at index timer in _ram. The weekly slots, the
        /// exceptions and the area bits are all overwritten, so nothing previously stored for this
        /// timer survives. The description is stored first, and independently of the time fields.
        /// </summary>
        private void FormToStruct(byte timer)
        {
            
            // Goes to _ram.Descrizioni, a table separate from _ram.Timers but indexed by the same
            // timer number, so the two tables must stay aligned by index for a description to
            // belong to its timer.
            _ram.Descrizioni.timers[timer].descrizione = tbDescr.Text;

            // These locals are reused across iterations and across both loops. Each switch case
            // assigns all eight that its loop writes, so no value carries over between indexes.
            // That holds only while the loop bounds stay within the cases shown. An index without
            // a case would store the previous index's values.
            byte ONHour = 0;
            byte ONMinute = 0;
            byte OFFHour = 0;
            byte OFFMinute = 0;
            byte attOREORA = 0;
            byte attMINORA = 0;
            // In the weekday loop, attMESEDATA and attGIORNODATA hold the hour and minute of the
            // second off time, not a month and day. The exception loop uses them for the start
            // date's month and day.
            byte attMESEDATA = 0;
            byte attGIORNODATA = 0;
            // The four dis locals are assigned only in the exception loop, where they carry the
            // stop date and the off time. The weekday loop leaves them at 0 and never stores them.
            byte disMESEDATA = 0;
            byte disORAORA = 0;
            byte disMINORA = 0;
            byte disGIORNODATA = 0;

            // t is a byte, reused as the index of all three loops below and reset to 0 before each
            // of the later two.
            byte t = 0;
            // Index 0 maps to the dom controls and indexes 1 to 6 to lun through sab. The same
            // order must be used here and in StructToForm, or days would swap between screen and
            // memory. The switch covers 0 to 6, so MAX_NUM_DAYSOFWEEK must not exceed 7.
            for (; t < general.MAX_NUM_DAYSOFWEEK; t++)
            {
                // The switch only chooses which row of four controls to read. The eight stores
                // after it are common to every day, so a new day needs a new case here and a
                // matching one in StructToForm.
                switch (t)
                {
                    case 0:
                        {
                            // Part 0 takes the hour and part 1 the minute of the same control. An
                            // empty control gives 0xFF for both, which marks the slot as unset in
                            // memory.
                            ONHour = CodificaStringToTimer(domOn1.Value, 0);
                            ONMinute = CodificaStringToTimer(domOn1.Value, 1);
                            OFFHour = CodificaStringToTimer(domOff1.Value, 0);
                            OFFMinute = CodificaStringToTimer(domOff1.Value, 1);
                            attOREORA = CodificaStringToTimer(domOn2.Value, 0);
                            attMINORA = CodificaStringToTimer(domOn2.Value, 1);
                            attMESEDATA = CodificaStringToTimer(domOff2.Value, 0);
                            attGIORNODATA = CodificaStringToTimer(domOff2.Value, 1);
                            break;
                        }
                    case 1:
                        {
                            // Cases 1 to 6 repeat the case 0 pattern for lun, mar, mer, gio, ven
                            // and sab, and only the control prefix changes. For example, if
                            // general.ConvertiToDateTime reads lunOn1 as 07:05, part 0 gives
                            // ONHour 7 and part 1 gives ONMinute 5.
                            ONHour = CodificaStringToTimer(lunOn1.Value, 0);
                            ONMinute = CodificaStringToTimer(lunOn1.Value, 1);
                            OFFHour = CodificaStringToTimer(lunOff1.Value, 0);
                            OFFMinute = CodificaStringToTimer(lunOff1.Value, 1);
                            attOREORA = CodificaStringToTimer(lunOn2.Value, 0);
                            attMINORA = CodificaStringToTimer(lunOn2.Value, 1);
                            attMESEDATA = CodificaStringToTimer(lunOff2.Value, 0);
                            attGIORNODATA = CodificaStringToTimer(lunOff2.Value, 1);
                            break;
                        }
                    case 2:
                        {
                            ONHour = CodificaStringToTimer(marOn1.Value, 0);
                            ONMinute = CodificaStringToTimer(marOn1.Value, 1);
                            OFFHour = CodificaStringToTimer(marOff1.Value, 0);
                            OFFMinute = CodificaStringToTimer(marOff1.Value, 1);
                            attOREORA = CodificaStringToTimer(marOn2.Value, 0);
                            attMINORA = CodificaStringToTimer(marOn2.Value, 1);
                            attMESEDATA = CodificaStringToTimer(marOff2.Value, 0);
                            attGIORNODATA = CodificaStringToTimer(marOff2.Value, 1);
                            break;
                        }
                    case 3:
                        {
                            ONHour = CodificaStringToTimer(merOn1.Value, 0);
                            ONMinute = CodificaStringToTimer(merOn1.Value, 1);
                            OFFHour = CodificaStringToTimer(merOff1.Value, 0);
                            OFFMinute = CodificaStringToTimer(merOff1.Value, 1);
                            attOREORA = CodificaStringToTimer(merOn2.Value, 0);
                            attMINORA = CodificaStringToTimer(merOn2.Value, 1);
                            attMESEDATA = CodificaStringToTimer(merOff2.Value, 0);
                            attGIORNODATA = CodificaStringToTimer(merOff2.Value, 1);
                            break;
                        }
                    case 4:
                        {
                            ONHour = CodificaStringToTimer(gioOn1.Value, 0);
                            ONMinute = CodificaStringToTimer(gioOn1.Value, 1);
                            OFFHour = CodificaStringToTimer(gioOff1.Value, 0);
                            OFFMinute = CodificaStringToTimer(gioOff1.Value, 1);
                            attOREORA = CodificaStringToTimer(gioOn2.Value, 0);
                            attMINORA = CodificaStringToTimer(gioOn2.Value, 1);
                            attMESEDATA = CodificaStringToTimer(gioOff2.Value, 0);
                            attGIORNODATA = CodificaStringToTimer(gioOff2.Value, 1);
                            break;
                        }
                    case 5:
                        {
                            ONHour = CodificaStringToTimer(venOn1.Value, 0);
                            ONMinute = CodificaStringToTimer(venOn1.Value, 1);
                            OFFHour = CodificaStringToTimer(venOff1.Value, 0);
                            OFFMinute = CodificaStringToTimer(venOff1.Value, 1);
                            attOREORA = CodificaStringToTimer(venOn2.Value, 0);
                            attMINORA = CodificaStringToTimer(venOn2.Value, 1);
                            attMESEDATA = CodificaStringToTimer(venOff2.Value, 0);
                            attGIORNODATA = CodificaStringToTimer(venOff2.Value, 1);
                            break;
                        }
                    case 6:
                        {
                            ONHour = CodificaStringToTimer(sabOn1.Value, 0);
                            ONMinute = CodificaStringToTimer(sabOn1.Value, 1);
                            OFFHour = CodificaStringToTimer(sabOff1.Value, 0);
                            OFFMinute = CodificaStringToTimer(sabOff1.Value, 1);
                            attOREORA = CodificaStringToTimer(sabOn2.Value, 0);
                            attMINORA = CodificaStringToTimer(sabOn2.Value, 1);
                            attMESEDATA = CodificaStringToTimer(sabOff2.Value, 0);
                            attGIORNODATA = CodificaStringToTimer(sabOff2.Value, 1);
                            break;
                        }
                }
                // All eight fields of week_days[t] are written on every pass, so a slot cleared on
                // screen is stored as 0xFF in both hour and minute rather than keeping its earlier
                // time. A partly filled slot cannot occur from one control, since an empty value
                // gives 0xFF for both parts together.
                _ram.Timers[timer].week_days[t].h_on = ONHour;
                _ram.Timers[timer].week_days[t].min_on = ONMinute;
                _ram.Timers[timer].week_days[t].h_off = OFFHour;
                _ram.Timers[timer].week_days[t].min_off = OFFMinute;
                _ram.Timers[timer].week_days[t].h_on2 = attOREORA;
                _ram.Timers[timer].week_days[t].min_on2 = attMINORA;
                _ram.Timers[timer].week_days[t].h_off2 = attMESEDATA;
                _ram.Timers[timer].week_days[t].min_off2 = attGIORNODATA;
            }
            t = 0;
            // The switch covers indexes 0 to 14, matching controls exc1 to exc15.
            // MAX_NUM_EXCEPTIONS must not exceed 15.
            for (; t < general.MAX_NUM_EXCEPTIONS; t++)
            {
                // Same scheme as the weekday switch: each case only picks a row of four controls,
                // and the stores after the switch are shared by every case.
                switch (t)
                {
                    // Case N reads the controls numbered N+1, so index 0 is exc1 and index 14 is
                    // exc15. StructToForm uses the same mapping when it fills them.
                    case 0:
                        {
                            // attORA gives the start hour and minute, attDATA the start date,
                            // disORA the stop hour and minute, and disDATA the stop date.
                            attOREORA = CodificaStringToTimer(exc1attORA.Value, 0);
                            attMINORA = CodificaStringToTimer(exc1attORA.Value, 1);
                            // The DATA controls are read with parts 2 and 3, giving month and day.
                            // The ORA controls use parts 0 and 1, giving hour and minute.
                            attMESEDATA = CodificaStringToTimer(exc1attDATA.Value, 2);
                            attGIORNODATA = CodificaStringToTimer(exc1attDATA.Value, 3);
                            disORAORA = CodificaStringToTimer(exc1disORA.Value, 0);
                            disMINORA = CodificaStringToTimer(exc1disORA.Value, 1);
                            // disDATA is read with parts 2 and 3 like attDATA, so the stop date's
                            // month and day land in disMESEDATA and disGIORNODATA.
                            disMESEDATA = CodificaStringToTimer(exc1disDATA.Value, 2);
                            disGIORNODATA = CodificaStringToTimer(exc1disDATA.Value, 3);
                            break;
                        }
                    case 1:
                        {

                            // Cases 1 to 14 follow case 0 exactly, with the control number always
                            // one higher than the case value.
                            attOREORA = CodificaStringToTimer(exc2attORA.Value, 0);
                            attMINORA = CodificaStringToTimer(exc2attORA.Value, 1);
                            attMESEDATA = CodificaStringToTimer(exc2attDATA.Value, 2);
                            attGIORNODATA = CodificaStringToTimer(exc2attDATA.Value, 3);
                            disORAORA = CodificaStringToTimer(exc2disORA.Value, 0);
                            disMINORA = CodificaStringToTimer(exc2disORA.Value, 1);
                            disMESEDATA = CodificaStringToTimer(exc2disDATA.Value, 2);
                            disGIORNODATA = CodificaStringToTimer(exc2disDATA.Value, 3);
                            break;
                        }
                    case 2:
                        {
                            attOREORA = CodificaStringToTimer(exc3attORA.Value, 0);
                            attMINORA = CodificaStringToTimer(exc3attORA.Value, 1);
                            attMESEDATA = CodificaStringToTimer(exc3attDATA.Value, 2);
                            attGIORNODATA = CodificaStringToTimer(exc3attDATA.Value, 3);
                            disORAORA = CodificaStringToTimer(exc3disORA.Value, 0);
                            disMINORA = CodificaStringToTimer(exc3disORA.Value, 1);
                            disMESEDATA = CodificaStringToTimer(exc3disDATA.Value, 2);
                            disGIORNODATA = CodificaStringToTimer(exc3disDATA.Value, 3);
                            break;
                        }
                    case 3:
                        {
                            attOREORA = CodificaStringToTimer(exc4attORA.Value, 0);
                            attMINORA = CodificaStringToTimer(exc4attORA.Value, 1);
                            attMESEDATA = CodificaStringToTimer(exc4attDATA.Value, 2);
                            attGIORNODATA = CodificaStringToTimer(exc4attDATA.Value, 3);
                            disORAORA = CodificaStringToTimer(exc4disORA.Value, 0);
                            disMINORA = CodificaStringToTimer(exc4disORA.Value, 1);
                            disMESEDATA = CodificaStringToTimer(exc4disDATA.Value, 2);
                            disGIORNODATA = CodificaStringToTimer(exc4disDATA.Value, 3);
                            break;
                        }
                    case 4:
                        {
                            attOREORA = CodificaStringToTimer(exc5attORA.Value, 0);
                            attMINORA = CodificaStringToTimer(exc5attORA.Value, 1);
                            attMESEDATA = CodificaStringToTimer(exc5attDATA.Value, 2);
                            attGIORNODATA = CodificaStringToTimer(exc5attDATA.Value, 3);
                            disORAORA = CodificaStringToTimer(exc5disORA.Value, 0);
                            disMINORA = CodificaStringToTimer(exc5disORA.Value, 1);
                            disMESEDATA = CodificaStringToTimer(exc5disDATA.Value, 2);
                            disGIORNODATA = CodificaStringToTimer(exc5disDATA.Value, 3);
                            break;
                        }
                    case 5:
                        {
                            attOREORA = CodificaStringToTimer(exc6attORA.Value, 0);
                            attMINORA = CodificaStringToTimer(exc6attORA.Value, 1);
                            attMESEDATA = CodificaStringToTimer(exc6attDATA.Value, 2);
                            attGIORNODATA = CodificaStringToTimer(exc6attDATA.Value, 3);
                            disORAORA = CodificaStringToTimer(exc6disORA.Value, 0);
                            disMINORA = CodificaStringToTimer(exc6disORA.Value, 1);
                            disMESEDATA = CodificaStringToTimer(exc6disDATA.Value, 2);
                            disGIORNODATA = CodificaStringToTimer(exc6disDATA.Value, 3);
                            break;
                        }
                    case 6:
                        {
                            attOREORA = CodificaStringToTimer(exc7attORA.Value, 0);
                            attMINORA = CodificaStringToTimer(exc7attORA.Value, 1);
                            attMESEDATA = CodificaStringToTimer(exc7attDATA.Value, 2);
                            attGIORNODATA = CodificaStringToTimer(exc7attDATA.Value, 3);
                            disORAORA = CodificaStringToTimer(exc7disORA.Value, 0);
                            disMINORA = CodificaStringToTimer(exc7disORA.Value, 1);
                            disMESEDATA = CodificaStringToTimer(exc7disDATA.Value, 2);
                            disGIORNODATA = CodificaStringToTimer(exc7disDATA.Value, 3);
                            break;
                        }
                    case 7:
                        {
                            attOREORA = CodificaStringToTimer(exc8attORA.Value, 0);
                            attMINORA = CodificaStringToTimer(exc8attORA.Value, 1);
                            attMESEDATA = CodificaStringToTimer(exc8attDATA.Value, 2);
                            attGIORNODATA = CodificaStringToTimer(exc8attDATA.Value, 3);
                            disORAORA = CodificaStringToTimer(exc8disORA.Value, 0);
                            disMINORA = CodificaStringToTimer(exc8disORA.Value, 1);
                            disMESEDATA = CodificaStringToTimer(exc8disDATA.Value, 2);
                            disGIORNODATA = CodificaStringToTimer(exc8disDATA.Value, 3);
                            break;
                        }
                    case 8:
                        {
                            attOREORA = CodificaStringToTimer(exc9attORA.Value, 0);
                            attMINORA = CodificaStringToTimer(exc9attORA.Value, 1);
                            attMESEDATA = CodificaStringToTimer(exc9attDATA.Value, 2);
                            attGIORNODATA = CodificaStringToTimer(exc9attDATA.Value, 3);
                            disORAORA = CodificaStringToTimer(exc9disORA.Value, 0);
                            disMINORA = CodificaStringToTimer(exc9disORA.Value, 1);
                            disMESEDATA = CodificaStringToTimer(exc9disDATA.Value, 2);
                            disGIORNODATA = CodificaStringToTimer(exc9disDATA.Value, 3);
                            break;
                        }
                    case 9:
                        {
                            attOREORA = CodificaStringToTimer(exc10attORA.Value, 0);
                            attMINORA = CodificaStringToTimer(exc10attORA.Value, 1);
                            attMESEDATA = CodificaStringToTimer(exc10attDATA.Value, 2);
                            attGIORNODATA = CodificaStringToTimer(exc10attDATA.Value, 3);
                            disORAORA = CodificaStringToTimer(exc10disORA.Value, 0);
                            disMINORA = CodificaStringToTimer(exc10disORA.Value, 1);
                            disMESEDATA = CodificaStringToTimer(exc10disDATA.Value, 2);
                            disGIORNODATA = CodificaStringToTimer(exc10disDATA.Value, 3);
                            break;
                        }
                    case 10:
                        {
                            attOREORA = CodificaStringToTimer(exc11attORA.Value, 0);
                            attMINORA = CodificaStringToTimer(exc11attORA.Value, 1);
                            attMESEDATA = CodificaStringToTimer(exc11attDATA.Value, 2);
                            attGIORNODATA = CodificaStringToTimer(exc11attDATA.Value, 3);
                            disORAORA = CodificaStringToTimer(exc11disORA.Value, 0);
                            disMINORA = CodificaStringToTimer(exc11disORA.Value, 1);
                            disMESEDATA = CodificaStringToTimer(exc11disDATA.Value, 2);
                            disGIORNODATA = CodificaStringToTimer(exc11disDATA.Value, 3);
                            break;
                        }
                    case 11:
                        {
                            attOREORA = CodificaStringToTimer(exc12attORA.Value, 0);
                            attMINORA = CodificaStringToTimer(exc12attORA.Value, 1);
                            attMESEDATA = CodificaStringToTimer(exc12attDATA.Value, 2);
                            attGIORNODATA = CodificaStringToTimer(exc12attDATA.Value, 3);
                            disORAORA = CodificaStringToTimer(exc12disORA.Value, 0);
                            disMINORA = CodificaStringToTimer(exc12disORA.Value, 1);
                            disMESEDATA = CodificaStringToTimer(exc12disDATA.Value, 2);
                            disGIORNODATA = CodificaStringToTimer(exc12disDATA.Value, 3);
                            break;
                        }
                    case 12:
                        {
                            attOREORA = CodificaStringToTimer(exc13attORA.Value, 0);
                            attMINORA = CodificaStringToTimer(exc13attORA.Value, 1);
                            attMESEDATA = CodificaStringToTimer(exc13attDATA.Value, 2);
                            attGIORNODATA = CodificaStringToTimer(exc13attDATA.Value, 3);
                            disORAORA = CodificaStringToTimer(exc13disORA.Value, 0);
                            disMINORA = CodificaStringToTimer(exc13disORA.Value, 1);
                            disMESEDATA = CodificaStringToTimer(exc13disDATA.Value, 2);
                            disGIORNODATA = CodificaStringToTimer(exc13disDATA.Value, 3);
                            break;
                        }
                    case 13:
                        {
                            attOREORA = CodificaStringToTimer(exc14attORA.Value, 0);
                            attMINORA = CodificaStringToTimer(exc14attORA.Value, 1);
                            attMESEDATA = CodificaStringToTimer(exc14attDATA.Value, 2);
                            attGIORNODATA = CodificaStringToTimer(exc14attDATA.Value, 3);
                            disORAORA = CodificaStringToTimer(exc14disORA.Value, 0);
                            disMINORA = CodificaStringToTimer(exc14disORA.Value, 1);
                            disMESEDATA = CodificaStringToTimer(exc14disDATA.Value, 2);
                            disGIORNODATA = CodificaStringToTimer(exc14disDATA.Value, 3);
                            break;
                        }
                    case 14:
                        {
                            attOREORA = CodificaStringToTimer(exc15attORA.Value, 0);
                            attMINORA = CodificaStringToTimer(exc15attORA.Value, 1);
                            attMESEDATA = CodificaStringToTimer(exc15attDATA.Value, 2);
                            attGIORNODATA = CodificaStringToTimer(exc15attDATA.Value, 3);
                            disORAORA = CodificaStringToTimer(exc15disORA.Value, 0);
                            disMINORA = CodificaStringToTimer(exc15disORA.Value, 1);
                            disMESEDATA = CodificaStringToTimer(exc15disDATA.Value, 2);
                            disGIORNODATA = CodificaStringToTimer(exc15disDATA.Value, 3);
                            break;
                        }
                }
                // Each exception holds one on/off pair in giorno plus a start and a stop date. The
                // start time goes to giorno.h_on and min_on here, and the stop time to
                // giorno.h_off and min_off at the end of the loop.
                _ram.Timers[timer].exceptions[t].giorno.h_on = attOREORA;
                _ram.Timers[timer].exceptions[t].giorno.min_on = attMINORA;
                // Days are stored as read, from 1 to 31, with no shift. For example, a start date
                // of 9 December gives giorno_start 9 and, after the shift below, mese_start 11,
                // which StructToForm shows again as "09/12".
                _ram.Timers[timer].exceptions[t].giorno_start = attGIORNODATA;
                // Months are stored zero-based. For example, a March date gives Month 3, which is
                // stored as 2, and CodificaTimerToString1 shows it again as "03". The 0xFF check
                // keeps the unset marker unchanged. Subtracting from it would turn it into 254,
                // which would then be read back as a real month.
                if (attMESEDATA != 0xFF)
                    _ram.Timers[timer].exceptions[t].mese_start = Convert.ToByte(attMESEDATA - 1);
                else
                    _ram.Timers[timer].exceptions[t].mese_start = attMESEDATA;
                // The stop day is stored unshifted, like the start day. An empty stop date gives
                // 0xFF for both its day and its month.
                _ram.Timers[timer].exceptions[t].giorno_stop = disGIORNODATA;
                // The stop month follows the same zero-based rule and 0xFF exception as the start
                // month.
                if (disMESEDATA != 0xFF)
                    _ram.Timers[timer].exceptions[t].mese_stop = Convert.ToByte(disMESEDATA - 1);
                else
                    _ram.Timers[timer].exceptions[t].mese_stop = disMESEDATA;
                // min_off is written before h_off, the reverse of the start fields. The two fields
                // are independent, so the order has no effect on the result.
                _ram.Timers[timer].exceptions[t].giorno.min_off = disMINORA;
                _ram.Timers[timer].exceptions[t].giorno.h_off = disORAORA;
            }
            // Clearing every bit first means an unchecked box leaves its bit at 0. Only checked
            // boxes set bits in the loop below.
            _ram.Timers[timer].Aree = 0;
            // Reset before the area loop, which walks gbAree's child controls by position, so its
            // bound comes from the control count and not from a fixed constant.
            t = 0;
            // Only UltraCheckEditor children count; other controls in gbAree are skipped. Each
            // box's Tag must convert to a byte giving its bit number in Aree. A Tag that cannot
            // convert makes Convert.ToByte throw. Two boxes with the same Tag share one bit, and
            // the last one in control order wins.
            for (; t < gbAree.Controls.Count; t++)
            {
                if (gbAree.Controls[t] is Infragistics.Win.UltraWinEditors.UltraCheckEditor)
                {
                    // SetBit16 takes the current mask and its result is stored back, so each box
                    // builds on the bits set by the boxes before it. With boxes tagged 0 and 3
                    // checked and SetBit16 setting the bit numbered by the Tag, the mask ends as
                    // 9, that is bits 0 and 3.
                    _ram.Timers[timer].Aree = general.SetBit16(_ram.Timers[timer].Aree, Convert.ToByte(gbAree.Controls[t].Tag), ((Infragistics.Win.UltraWinEditors.UltraCheckEditor)gbAree.Controls[t]).Checked);
                }
            }

        }

        /// <summary>
        /// Turns a stored hour, minute or day into two digits, for example 7 becomes "07". The
        /// unset marker 0xFF becomes two spaces, so the field shows as blank.
        /// </summary>
        private string CodificaTimerToString(byte MyVal)
        {
            if (MyVal == 0xFF) return "  ";
            // ToString("00") pads to at least two digits but never shortens: 7 gives "07", 23
            // gives "23", and any value from 100 to 254 would give three digits.
            return MyVal.ToString("00");

        }
        /// <summary>
        /// Used only for months, which are stored zero-based. It adds 1 for display, so a stored 0
        /// shows as "01". 0xFF is handled first because 0xFF + 1 is 256, and Convert.ToByte would
        /// throw on that.
        /// </summary>
        private string CodificaTimerToString1(byte MyVal)
        {
            if (MyVal == 0xFF) return "  ";
            // For example, a stored 11 gives 12 and shows as "12". Stored values from 99 to 254
            // would show three digits, because the format only sets a minimum width.
            return Convert.ToByte(MyVal + 1).ToString("00");

        }
        /// <summary>
        /// Tipo selects the part to extract: 0 hour, 1 minute, 2 month, 3 day. Any other Tipo
        /// returns 0xFF, the same as an empty value. MyVal must not be null, since ToString is
        /// called on it directly. A non-empty value is passed to general.ConvertiToDateTime, so its
        /// accepted formats decide what the controls may hold.
        /// </summary>
        private byte CodificaStringToTimer(object MyVal, byte Tipo)
        {
            // An empty control maps to 0xFF, the value the rest of this class treats as "not set".
            if (MyVal.ToString() == "") return 0xFF;

            // Each case calls general.ConvertiToDateTime afresh, so a value is parsed once per
            // call. FormToStruct calls this twice per control, once for each part it needs.
            switch (Tipo)
            {
                case 0:
                    // The casts to byte cannot lose data, because DateTime keeps Hour in 0 to 23,
                    // Minute in 0 to 59, Month in 1 to 12 and Day in 1 to 31. None of these
                    // results can be 0xFF, so 0xFF stays free as the unset marker.
                    return (byte)general.ConvertiToDateTime(MyVal).Hour;
                case 1:
                    return (byte)general.ConvertiToDateTime(MyVal).Minute;
                case 2:
                    return (byte)general.ConvertiToDateTime(MyVal).Month;
                case 3:
                    return (byte)general.ConvertiToDateTime(MyVal).Day;
            }
            // Reached only for a Tipo outside 0 to 3. Every call in this class passes a Tipo from
            // 0 to 3.
            return 0xFF;


        }


        /// <summary>
        /// Fills the screen from the timer at _TIMER[0], which is the reverse of FormToStruct.
        /// Times are shown as "HH.MM" and dates as "DD/MM". Unset parts show as two spaces, so an
        /// empty slot reads "  .  ".
        /// </summary>
        private void StructToForm()
        {
            
            string ON, OFF;
            // ONOR serves two roles: the second on time in the weekday loop and the start date in
            // the exception loop. ONMESED is used only for the exception stop date.
            string ONOR, OFFOR;
            string ONMESED;

            // Filled from the description table with the same index as the timer fields, matching
            // where FormToStruct saves the description.
            tbDescr.Text = _ram.Descrizioni.timers[_TIMER[0]].descrizione;

            byte t = 0;
            // Same index mapping as FormToStruct: index 0 fills the dom row and indexes 1 to 6
            // fill lun to sab, so each day returns to the row it was read from.
            for (; t < general.MAX_NUM_DAYSOFWEEK; t++)
            {
                // For example, h_on 7 and min_on 5 give "07.05". An hour of 0xFF with a real
                // minute gives "  .05".
                ON = (CodificaTimerToString(_ram.Timers[_TIMER[0]].week_days[t].h_on) + "."
                    + CodificaTimerToString(_ram.Timers[_TIMER[0]].week_days[t].min_on));
                // OFF, ONOR and OFFOR repeat the pattern for the first off time and the second on
                // and off times. h_off2 and min_off2 go back into the off2 controls that supplied
                // them on save.
                OFF = (CodificaTimerToString(_ram.Timers[_TIMER[0]].week_days[t].h_off) + "."
                    + CodificaTimerToString(_ram.Timers[_TIMER[0]].week_days[t].min_off));

                ONOR = (CodificaTimerToString(_ram.Timers[_TIMER[0]].week_days[t].h_on2) + "."
                    + CodificaTimerToString(_ram.Timers[_TIMER[0]].week_days[t].min_on2));
                OFFOR = (CodificaTimerToString(_ram.Timers[_TIMER[0]].week_days[t].h_off2) + "."
                    + CodificaTimerToString(_ram.Timers[_TIMER[0]].week_days[t].min_off2));

                // Text is written here, while FormToStruct reads Value. The round trip depends on
                // each control turning text such as "07.05" into a value that
                // general.ConvertiToDateTime accepts, and "  .  " into an empty value so that it
                // is saved again as 0xFF.
                switch (t)
                {
                    // Case 0 fills the dom row and case 6 the sab row, in the same order
                    // FormToStruct reads them.
                    case 0:
                        {
                            domOn1.Text = ON;
                            domOff1.Text = OFF;
                            domOn2.Text = ONOR;
                            domOff2.Text = OFFOR;
                            break;
                        }
                    case 1:
                        {
                            lunOn1.Text = ON;
                            lunOff1.Text = OFF;
                            lunOn2.Text = ONOR;
                            lunOff2.Text = OFFOR;
                            break;
                        }
                    case 2:
                        {
                            marOn1.Text = ON;
                            marOff1.Text = OFF;
                            marOn2.Text = ONOR;
                            marOff2.Text = OFFOR;
                            break;
                        }
                    case 3:
                        {
                            merOn1.Text = ON;
                            merOff1.Text = OFF;
                            merOn2.Text = ONOR;
                            merOff2.Text = OFFOR;
                            break;
                        }
                    case 4:
                        {
                            gioOn1.Text = ON;
                            gioOff1.Text = OFF;
                            gioOn2.Text = ONOR;
                            gioOff2.Text = OFFOR;
                            break;
                        }
                    case 5:
                        {
                            venOn1.Text = ON;
                            venOff1.Text = OFF;
                            venOn2.Text = ONOR;
                            venOff2.Text = OFFOR;
                            break;
                        }
                    case 6:
                        {
                            sabOn1.Text = ON;
                            sabOff1.Text = OFF;
                            sabOn2.Text = ONOR;
                            sabOff2.Text = OFFOR;
                            break;
                        }
                }
            }
            t = 0;
            // Fills exc1 to exc15 from indexes 0 to 14, so the same limit on MAX_NUM_EXCEPTIONS
            // applies here as in FormToStruct.
            for (; t < general.MAX_NUM_EXCEPTIONS; t++)
            {
                ON = "";
                OFF = "";
                ONOR = "";
                // The day uses CodificaTimerToString and the month uses CodificaTimerToString1,
                // because only the month is stored zero-based. For example, giorno_start 9 with
                // mese_start 11 shows "09/12".
                ONOR = (CodificaTimerToString(_ram.Timers[_TIMER[0]].exceptions[t].giorno_start) + "/"
                    + CodificaTimerToString1(_ram.Timers[_TIMER[0]].exceptions[t].mese_start));
                // The stop date is built like the start date, from giorno_stop and mese_stop. An
                // unset stop date shows as "  /  ".
                ONMESED = (CodificaTimerToString(_ram.Timers[_TIMER[0]].exceptions[t].giorno_stop) + "/"
                + CodificaTimerToString1(_ram.Timers[_TIMER[0]].exceptions[t].mese_stop));

                // ON and OFF carry the exception's start and stop times from giorno, shown as
                // "HH.MM" like the weekday times. For example, h_on 18 with min_on 30 gives
                // "18.30".
                ON = (CodificaTimerToString(_ram.Timers[_TIMER[0]].exceptions[t].giorno.h_on) + "."
                    + CodificaTimerToString(_ram.Timers[_TIMER[0]].exceptions[t].giorno.min_on));
                OFF = (CodificaTimerToString(_ram.Timers[_TIMER[0]].exceptions[t].giorno.h_off) + "."
                    + CodificaTimerToString(_ram.Timers[_TIMER[0]].exceptions[t].giorno.min_off));

                // The case order must match the exception loop in FormToStruct, so that excN
                // always maps to index N-1 in both directions.
                switch (t)
                {
                    // Case N fills the controls numbered N+1, mirroring the case order in
                    // FormToStruct.
                    case 0:
                        {
                            // DATA controls take the dates and ORA controls take the times. These
                            // are the counterparts of the part 2 and 3 reads and the part 0 and 1
                            // reads in FormToStruct.
                            exc1attDATA.Text = ONOR;
                            exc1disDATA.Text = ONMESED;
                            exc1attORA.Text = ON;
                            exc1disORA.Text = OFF;
                            break;
                        }
                    case 1:
                        {
                            exc2attDATA.Text = ONOR;
                            exc2disDATA.Text = ONMESED;
                            exc2attORA.Text = ON;
                            exc2disORA.Text = OFF;
                            break;
                        }
                    case 2:
                        {
                            exc3attDATA.Text = ONOR;
                            exc3disDATA.Text = ONMESED;
                            exc3attORA.Text = ON;
                            exc3disORA.Text = OFF;
                            break;
                        }
                    case 3:
                        {
                            exc4attDATA.Text = ONOR;
                            exc4disDATA.Text = ONMESED;
                            exc4attORA.Text = ON;
                            exc4disORA.Text = OFF;
                            break;
                        }
                    case 4:
                        {
                            exc5attDATA.Text = ONOR;
                            exc5disDATA.Text = ONMESED;
                            exc5attORA.Text = ON;
                            exc5disORA.Text = OFF;
                            break;
                        }
                    case 5:
                        {
                            exc6attDATA.Text = ONOR;
                            exc6disDATA.Text = ONMESED;
                            exc6attORA.Text = ON;
                            exc6disORA.Text = OFF;
                            break;
                        }
                    case 6:
                        {
                            exc7attDATA.Text = ONOR;
                            exc7disDATA.Text = ONMESED;
                            exc7attORA.Text = ON;
                            exc7disORA.Text = OFF;
                            break;
                        }
                    case 7:
                        {
                            exc8attDATA.Text = ONOR;
                            exc8disDATA.Text = ONMESED;
                            exc8attORA.Text = ON;
                            exc8disORA.Text = OFF;
                            break;
                        }
                    case 8:
                        {
                            exc9attDATA.Text = ONOR;
                            exc9disDATA.Text = ONMESED;
                            exc9attORA.Text = ON;
                            exc9disORA.Text = OFF;
                            break;
                        }
                    case 9:
                        {
                            exc10attDATA.Text = ONOR;
                            exc10disDATA.Text = ONMESED;
                            exc10attORA.Text = ON;
                            exc10disORA.Text = OFF;
                            break;
                        }
                    case 10:
                        {
                            exc11attDATA.Text = ONOR;
                            exc11disDATA.Text = ONMESED;
                            exc11attORA.Text = ON;
                            exc11disORA.Text = OFF;
                            break;
                        }
                    case 11:
                        {
                            exc12attDATA.Text = ONOR;
                            exc12disDATA.Text = ONMESED;
                            exc12attORA.Text = ON;
                            exc12disORA.Text = OFF;
                            break;
                        }
                    case 12:
                        {
                            exc13attDATA.Text = ONOR;
                            exc13disDATA.Text = ONMESED;
                            exc13attORA.Text = ON;
                            exc13disORA.Text = OFF;
                            break;
                        }
                    case 13:
                        {
                            exc14attDATA.Text = ONOR;
                            exc14disDATA.Text = ONMESED;
                            exc14attORA.Text = ON;
                            exc14disORA.Text = OFF;
                            break;
                        }
                    case 14:
                        {
                            exc15attDATA.Text = ONOR;
                            exc15disDATA.Text = ONMESED;
                            exc15attORA.Text = ON;
                            exc15disORA.Text = OFF;
                            break;
                        }
                }
            }
            // Reset before the area loop, which restores the checkboxes from the Aree mask saved
            // by FormToStruct.
            t = 0;
            // Each box is checked when the bit numbered by its Tag is set in Aree. The Tag rules
            // are the same as in FormToStruct.
            for (; t < gbAree.Controls.Count; t++)
            {
                // Non-checkbox children are skipped, as when saving, so both directions visit the
                // same boxes. Checked is assigned whether the bit is set or clear, so a box's
                // earlier state never survives the load.
                if (gbAree.Controls[t] is Infragistics.Win.UltraWinEditors.UltraCheckEditor)
                {
                    ((Infragistics.Win.UltraWinEditors.UltraCheckEditor)gbAree.Controls[t]).Checked = general.IsBitSet16(_ram.Timers[_TIMER[0]].Aree, Convert.ToByte(((Infragistics.Win.UltraWinEditors.UltraCheckEditor)gbAree.Controls[t]).Tag));
                    
                }
            }

        }
#endregion
    }

}
