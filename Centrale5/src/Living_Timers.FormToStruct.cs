/*
 * Moves a timer's settings between the form's input controls and the in-memory table _ram.Timers,
 * in both directions. FormToStruct reads each control's Value, splits it into bytes with
 * CodificaStringToTimer and writes them into the slot given as argument, along with the
 * description in _ram.Descrizioni. StructToForm goes the other way for slot _TIMER[0], turning
 * bytes into control Text with CodificaTimerToString and CodificaTimerToString1. An empty control
 * and the byte 255 stand for each other in both directions. Months are kept zero-based in the
 * table but shown one-based, so a stored month of 2 is shown as 03, and a control whose month is 3
 * is stored as 2.
 */
using System;
using System.Windows.Forms;

using CrystalDecisions.CrystalReports.Engine;
using CrystalDecisions.Shared;

using Infragistics.Win.UltraWinGrid;
using Infragistics.Win.Misc;
using Infragistics.Win.UltraWinTabControl;
using Infragistics.Win.UltraWinTree;

using myLib;

using CrystalDecisions.Windows.Forms;
using MicrosoftVisualBasic = global::Microsoft.VisualBasic;

namespace Centrale5
{
    public partial class Living_Timers : Form
    {
        /// <summary>
        /// Copies the form into slot timer of _ram.Timers and _ram.Descrizioni.timers, so timer
        /// must be a valid index into both arrays. Each weekday entry and each exception entry the
        /// loops visit has every field written, with 255 wherever the source control is empty.
        /// </summary>
        void FormToStruct(byte timer)
        {
            // e, i, p and s carry the on-hour, on-minute, off-hour and off-minute of the entry
            // being built. They are reused across iterations and reassigned by the matching switch
            // case before the writes that follow it.
            byte e = 0;
            byte i = 0;
            byte p = 0;
            byte s = 0;

            // x and y hold the one-based activation and deactivation months, and a and b the
            // activation and deactivation days of the month. Only the exception loop uses them.
            byte x = 0;
            byte y = 0;
            byte a = 0;
            byte b = 0;

            _ram.Descrizioni.timers[timer].descrizione = tbDescr.Text;

            // i7 picks both the control pair in the switch and the week_days entry written below,
            // so case number and array position must stay aligned: case 0 is the dom controls,
            // case 6 the sab controls.
            for (byte i7 = 0; i7 < general.MAX_NUM_DAYSOFWEEK; i7++)
            {
                switch (i7)
                {
                    // Each control yields two bytes. Tipo 0 takes the hour and Tipo 1 the minute
                    // of the same value, so a domOn value of 07:30 gives e = 7 and i = 30. An
                    // empty domOn gives 255 for both.
                    case 0: e = CodificaStringToTimer(domOn.Value, 0); i = CodificaStringToTimer(domOn.Value, 1); p = CodificaStringToTimer(domOff.Value, 0); s = CodificaStringToTimer(domOff.Value, 1);  break;
                    case 1: e = CodificaStringToTimer(lunOn.Value, 0); i = CodificaStringToTimer(lunOn.Value, 1); p = CodificaStringToTimer(lunOff.Value, 0); s = CodificaStringToTimer(lunOff.Value, 1);  break;
                    case 2: e = CodificaStringToTimer(marOn.Value, 0); i = CodificaStringToTimer(marOn.Value, 1); p = CodificaStringToTimer(marOff.Value, 0); s = CodificaStringToTimer(marOff.Value, 1);  break;
                    case 3: e = CodificaStringToTimer(merOn.Value, 0); i = CodificaStringToTimer(merOn.Value, 1); p = CodificaStringToTimer(merOff.Value, 0); s = CodificaStringToTimer(merOff.Value, 1);  break;
                    case 4: e = CodificaStringToTimer(gioOn.Value, 0); i = CodificaStringToTimer(gioOn.Value, 1); p = CodificaStringToTimer(gioOff.Value, 0); s = CodificaStringToTimer(gioOff.Value, 1);  break;
                    case 5: e = CodificaStringToTimer(venOn.Value, 0); i = CodificaStringToTimer(venOn.Value, 1); p = CodificaStringToTimer(venOff.Value, 0); s = CodificaStringToTimer(venOff.Value, 1);  break;
                    case 6: e = CodificaStringToTimer(sabOn.Value, 0); i = CodificaStringToTimer(sabOn.Value, 1); p = CodificaStringToTimer(sabOff.Value, 0); s = CodificaStringToTimer(sabOff.Value, 1);  break;
                }

                // Stored as raw bytes: hours 0–23, minutes 0–59, or 255 for a blank field.
                _ram.Timers[timer].week_days[i7].h_on = e;
                _ram.Timers[timer].week_days[i7].min_on = i;
                _ram.Timers[timer].week_days[i7].h_off = p;
                _ram.Timers[timer].week_days[i7].min_off = s;
            }

            // Each exception has four controls. The ORA pair gives the on and off times through
            // Tipo 0 and 1. The DATA pair gives the start and stop dates through Tipo 2 (month)
            // and Tipo 3 (day). Case n reads the controls numbered n+1, so case 0 uses exc1 and
            // case 14 uses exc15.
            for (byte i2 = 0; i2 < general.MAX_NUM_EXCEPTIONS; i2++)
            {
                // orario e date di attivazione / disattivazione timer 
                switch (i2)
                {
                    case 0:
                        // data attivazione
                        e = CodificaStringToTimer(exc1attORA.Value, 0);
                        i = CodificaStringToTimer(exc1attORA.Value, 1);
                        // x gets the month (1–12) and a the day of the month from the same date
                        // control. Only month and day are kept from the date.
                        x = CodificaStringToTimer(exc1attDATA.Value, 2);
                        a = CodificaStringToTimer(exc1attDATA.Value, 3);
                        // orario e data disattivazione
                        p = CodificaStringToTimer(exc1disORA.Value, 0);
                        s = CodificaStringToTimer(exc1disORA.Value, 1);
                        y = CodificaStringToTimer(exc1disDATA.Value, 2);
                        b = CodificaStringToTimer(exc1disDATA.Value, 3);
                        break;
                    case 1:
                        // data attivazione
                        e = CodificaStringToTimer(exc2attORA.Value, 0);
                        i = CodificaStringToTimer(exc2attORA.Value, 1);
                        x = CodificaStringToTimer(exc2attDATA.Value, 2);
                        a = CodificaStringToTimer(exc2attDATA.Value, 3);
                        // orario e data disattivazione
                        p = CodificaStringToTimer(exc2disORA.Value, 0);
                        s = CodificaStringToTimer(exc2disORA.Value, 1);
                        y = CodificaStringToTimer(exc2disDATA.Value, 2);
                        b = CodificaStringToTimer(exc2disDATA.Value, 3);
                        break;
                    case 2:
                        // data attivazione
                        e = CodificaStringToTimer(exc3attORA.Value, 0);
                        i = CodificaStringToTimer(exc3attORA.Value, 1);
                        x = CodificaStringToTimer(exc3attDATA.Value, 2);
                        a = CodificaStringToTimer(exc3attDATA.Value, 3);
                        // orario e data disattivazione
                        p = CodificaStringToTimer(exc3disORA.Value, 0);
                        s = CodificaStringToTimer(exc3disORA.Value, 1);
                        y = CodificaStringToTimer(exc3disDATA.Value, 2);
                        b = CodificaStringToTimer(exc3disDATA.Value, 3);
                        break;
                    case 3:
                        // data attivazione
                        e = CodificaStringToTimer(exc4attORA.Value, 0);
                        i = CodificaStringToTimer(exc4attORA.Value, 1);
                        x = CodificaStringToTimer(exc4attDATA.Value, 2);
                        a = CodificaStringToTimer(exc4attDATA.Value, 3);
                        // orario e data disattivazione
                        p = CodificaStringToTimer(exc4disORA.Value, 0);
                        s = CodificaStringToTimer(exc4disORA.Value, 1);
                        y = CodificaStringToTimer(exc4disDATA.Value, 2);
                        b = CodificaStringToTimer(exc4disDATA.Value, 3);
                        break;
                    case 4:
                        // data attivazione
                        e = CodificaStringToTimer(exc5attORA.Value, 0);
                        i = CodificaStringToTimer(exc5attORA.Value, 1);
                        x = CodificaStringToTimer(exc5attDATA.Value, 2);
                        a = CodificaStringToTimer(exc5attDATA.Value, 3);
                        // orario e data disattivazione
                        p = CodificaStringToTimer(exc5disORA.Value, 0);
                        s = CodificaStringToTimer(exc5disORA.Value, 1);
                        y = CodificaStringToTimer(exc5disDATA.Value, 2);
                        b = CodificaStringToTimer(exc5disDATA.Value, 3);
                        break;
                    case 5:
                        // data attivazione
                        e = CodificaStringToTimer(exc6attORA.Value, 0);
                        i = CodificaStringToTimer(exc6attORA.Value, 1);
                        x = CodificaStringToTimer(exc6attDATA.Value, 2);
                        a = CodificaStringToTimer(exc6attDATA.Value, 3);
                        // orario e data disattivazione
                        p = CodificaStringToTimer(exc6disORA.Value, 0);
                        s = CodificaStringToTimer(exc6disORA.Value, 1);
                        y = CodificaStringToTimer(exc6disDATA.Value, 2);
                        b = CodificaStringToTimer(exc6disDATA.Value, 3);
                        break;
                    case 6:
                        // data attivazione
                        e = CodificaStringToTimer(exc7attORA.Value, 0);
                        i = CodificaStringToTimer(exc7attORA.Value, 1);
                        x = CodificaStringToTimer(exc7attDATA.Value, 2);
                        a = CodificaStringToTimer(exc7attDATA.Value, 3);
                        // orario e data disattivazione
                        p = CodificaStringToTimer(exc7disORA.Value, 0);
                        s = CodificaStringToTimer(exc7disORA.Value, 1);
                        y = CodificaStringToTimer(exc7disDATA.Value, 2);
                        b = CodificaStringToTimer(exc7disDATA.Value, 3);
                        break;
                    case 7:
                        // data attivazione
                        e = CodificaStringToTimer(exc8attORA.Value, 0);
                        i = CodificaStringToTimer(exc8attORA.Value, 1);
                        x = CodificaStringToTimer(exc8attDATA.Value, 2);
                        a = CodificaStringToTimer(exc8attDATA.Value, 3);
                        // orario e data disattivazione
                        p = CodificaStringToTimer(exc8disORA.Value, 0);
                        s = CodificaStringToTimer(exc8disORA.Value, 1);
                        y = CodificaStringToTimer(exc8disDATA.Value, 2);
                        b = CodificaStringToTimer(exc8disDATA.Value, 3);
                        break;
                    case 8:
                        // data attivazione
                        e = CodificaStringToTimer(exc9attORA.Value, 0);
                        i = CodificaStringToTimer(exc9attORA.Value, 1);
                        x = CodificaStringToTimer(exc9attDATA.Value, 2);
                        a = CodificaStringToTimer(exc9attDATA.Value, 3);
                        // orario e data disattivazione
                        p = CodificaStringToTimer(exc9disORA.Value, 0);
                        s = CodificaStringToTimer(exc9disORA.Value, 1);
                        y = CodificaStringToTimer(exc9disDATA.Value, 2);
                        b = CodificaStringToTimer(exc9disDATA.Value, 3);
                        break;
                    case 9:
                        // data attivazione
                        e = CodificaStringToTimer(exc10attORA.Value, 0);
                        i = CodificaStringToTimer(exc10attORA.Value, 1);
                        x = CodificaStringToTimer(exc10attDATA.Value, 2);
                        a = CodificaStringToTimer(exc10attDATA.Value, 3);
                        // orario e data disattivazione
                        p = CodificaStringToTimer(exc10disORA.Value, 0);
                        s = CodificaStringToTimer(exc10disORA.Value, 1);
                        y = CodificaStringToTimer(exc10disDATA.Value, 2);
                        b = CodificaStringToTimer(exc10disDATA.Value, 3);
                        break;
                    case 10:
                        // data attivazione
                        e = CodificaStringToTimer(exc11attORA.Value, 0);
                        i = CodificaStringToTimer(exc11attORA.Value, 1);
                        x = CodificaStringToTimer(exc11attDATA.Value, 2);
                        a = CodificaStringToTimer(exc11attDATA.Value, 3);
                        // orario e data disattivazione
                        p = CodificaStringToTimer(exc11disORA.Value, 0);
                        s = CodificaStringToTimer(exc11disORA.Value, 1);
                        y = CodificaStringToTimer(exc11disDATA.Value, 2);
                        b = CodificaStringToTimer(exc11disDATA.Value, 3);
                        break;
                    case 11:
                        // data attivazione
                        e = CodificaStringToTimer(exc12attORA.Value, 0);
                        i = CodificaStringToTimer(exc12attORA.Value, 1);
                        x = CodificaStringToTimer(exc12attDATA.Value, 2);
                        a = CodificaStringToTimer(exc12attDATA.Value, 3);
                        // orario e data disattivazione
                        p = CodificaStringToTimer(exc12disORA.Value, 0);
                        s = CodificaStringToTimer(exc12disORA.Value, 1);
                        y = CodificaStringToTimer(exc12disDATA.Value, 2);
                        b = CodificaStringToTimer(exc12disDATA.Value, 3);
                        break;
                    case 12:
                        // data attivazione
                        e = CodificaStringToTimer(exc13attORA.Value, 0);
                        i = CodificaStringToTimer(exc13attORA.Value, 1);
                        x = CodificaStringToTimer(exc13attDATA.Value, 2);
                        a = CodificaStringToTimer(exc13attDATA.Value, 3);
                        // orario e data disattivazione
                        p = CodificaStringToTimer(exc13disORA.Value, 0);
                        s = CodificaStringToTimer(exc13disORA.Value, 1);
                        y = CodificaStringToTimer(exc13disDATA.Value, 2);
                        b = CodificaStringToTimer(exc13disDATA.Value, 3);
                        break;
                    case 13:
                        // data attivazione
                        e = CodificaStringToTimer(exc14attORA.Value, 0);
                        i = CodificaStringToTimer(exc14attORA.Value, 1);
                        x = CodificaStringToTimer(exc14attDATA.Value, 2);
                        a = CodificaStringToTimer(exc14attDATA.Value, 3);
                        // orario e data disattivazione
                        p = CodificaStringToTimer(exc14disORA.Value, 0);
                        s = CodificaStringToTimer(exc14disORA.Value, 1);
                        y = CodificaStringToTimer(exc14disDATA.Value, 2);
                        b = CodificaStringToTimer(exc14disDATA.Value, 3);
                        break;
                    case 14:
                        // data attivazione
                        e = CodificaStringToTimer(exc15attORA.Value, 0);
                        i = CodificaStringToTimer(exc15attORA.Value, 1);
                        x = CodificaStringToTimer(exc15attDATA.Value, 2);
                        a = CodificaStringToTimer(exc15attDATA.Value, 3);
                        // orario e data disattivazione
                        p = CodificaStringToTimer(exc15disORA.Value, 0);
                        s = CodificaStringToTimer(exc15disORA.Value, 1);
                        y = CodificaStringToTimer(exc15disDATA.Value, 2);
                        b = CodificaStringToTimer(exc15disDATA.Value, 3);
                        break;
                }
                // The exception's on time goes into its nested giorno record, which has the same
                // hour/minute layout as a weekday entry.
                _ram.Timers[timer].exceptions[(byte)i2].giorno.h_on = e;
                _ram.Timers[timer].exceptions[(byte)i2].giorno.min_on = i;
                // The day of the month is stored as read, 1–31 or 255, with no offset, unlike the
                // month below.
                _ram.Timers[timer].exceptions[(byte)i2].giorno_start = a;

                // The month is stored zero-based, so a March date gives x = 3 and mese_start = 2.
                // The 255 blank marker is copied unchanged, because subtracting one would turn it
                // into 254 and it would no longer read as blank.
                if (x != 255)
                    _ram.Timers[timer].exceptions[(byte)i2].mese_start = Convert.ToByte(x - 1);
                else
                    _ram.Timers[timer].exceptions[(byte)i2].mese_start = x;

                _ram.Timers[timer].exceptions[(byte)i2].giorno_stop = b;

                // The stop month gets the same zero-based shift: December gives y = 12 and
                // mese_stop = 11, and a blank deactivation date keeps 255.
                if (y != 255)
                    _ram.Timers[timer].exceptions[(byte)i2].mese_stop = Convert.ToByte(y - 1);
                else
                    _ram.Timers[timer].exceptions[(byte)i2].mese_stop = y;
                // The off time goes into the same giorno record as the on time written above,
                // using p and s from the ORA deactivation control.
                _ram.Timers[timer].exceptions[(byte)i2].giorno.min_off = s;
                _ram.Timers[timer].exceptions[(byte)i2].giorno.h_off = p;
            }
        }

        /// <summary>
        /// Formats a stored byte for display. 255 becomes two spaces, so a blank keeps the same
        /// two-character width. Any other value gets two digits with a leading zero, so 7 gives
        /// "07" and 45 gives "45".
        /// </summary>
        string CodificaTimerToString(byte MyVal)
        {
            if (MyVal == 255) return "  "; else return MyVal.ToString("00");
        }

        /// <summary>
        /// Display form for zero-based months: it adds one before padding, so a stored 2 becomes
        /// "03" and 11 becomes "12". This reverses the minus-one shift in FormToStruct, and 255
        /// still shows as two spaces.
        /// </summary>
        string CodificaTimerToString1(byte MyVal)
        {
            // MyVal + 1 is worked out as an int and narrowed by Convert.ToByte. Because 255 is
            // handled first, the largest input reaching it is 254, which gives 255 and stays
            // within byte range.
            if (MyVal == 255) return "  "; else return Convert.ToByte(MyVal + 1).ToString("00");
        }

        /// <summary>
        /// Pulls one part of a control value out as a byte: Tipo 0 the hour, 1 the minute, 2 the
        /// month, 3 the day of the month. The value goes through myLib.general.ConvertiToDateTime
        /// and the part is read from the resulting DateTime, so results fall in 0–23, 0–59, 1–12
        /// and 1–31. MyVal must be non-null, since ToString is called on it first.
        /// </summary>
        byte CodificaStringToTimer(object MyVal, byte Tipo)
        {
            // An empty value returns the blank marker 255 before any conversion is tried, so blank
            // controls never reach ConvertiToDateTime.
            if (MyVal.ToString() == "") return 255;

            switch (Tipo)
            {
                case 0: // restituisco l'ora
                    // Each case converts MyVal on its own, so asking for the hour and then the
                    // minute of one control converts it twice.
                    return (byte)myLib.general.ConvertiToDateTime(MyVal).Hour;
                case 1: // restituisco i minuti
                    return (byte)myLib.general.ConvertiToDateTime(MyVal).Minute;
                case 2: // restituisco il mese
                    return (byte)myLib.general.ConvertiToDateTime(MyVal).Month;
                case 3: // restituisco il giorno del mese
                    return (byte)myLib.general.ConvertiToDateTime(MyVal).Day;
            }
            // A Tipo outside 0–3 also yields 255, the same result as an empty value.
            return 255;
        }

        /// <summary>
        /// Fills the form from _ram for the timer at index _TIMER[0], whereas FormToStruct takes
        /// its index as an argument. Every weekday pair and every exception control covered by the
        /// switches is overwritten, and blank fields show as spaces.
        /// </summary>
        void StructToForm()
        {
            string Ora;
            string Ora2;
            string DATA;
            string DATA2;

            // The description is copied straight into tbDescr with no conversion.
            tbDescr.Text = _ram.Descrizioni.timers[_TIMER[0]].descrizione;

            // carico i 7 giorni della settimana
            for (byte i1 = 0; i1 < general.MAX_NUM_DAYSOFWEEK; i1++)
            {
                // Times are shown as hour, a dot and minute: h_on 7 with min_on 5 gives "07.05". A
                // blank entry gives two spaces, a dot and two more spaces.
                Ora = CodificaTimerToString(_ram.Timers[_TIMER[0]].week_days[i1].h_on) + "." + CodificaTimerToString(_ram.Timers[_TIMER[0]].week_days[i1].min_on);
                Ora2 = CodificaTimerToString(_ram.Timers[_TIMER[0]].week_days[i1].h_off) + "." + CodificaTimerToString(_ram.Timers[_TIMER[0]].week_days[i1].min_off);

                // This uses the same index-to-control mapping as FormToStruct, case 0 dom through
                // case 6 sab. The two must stay in step so that loading and then saving lands each
                // time on the same day.
                switch (i1)
                {
                    case 0: domOn.Text = Ora; domOff.Text = Ora2; break;
                    case 1: lunOn.Text = Ora; lunOff.Text = Ora2; break;
                    case 2: marOn.Text = Ora; marOff.Text = Ora2; break;
                    case 3: merOn.Text = Ora; merOff.Text = Ora2; break;
                    case 4: gioOn.Text = Ora; gioOff.Text = Ora2; break;
                    case 5: venOn.Text = Ora; venOff.Text = Ora2; break;
                    case 6: sabOn.Text = Ora; sabOff.Text = Ora2; break;
                }
            }

            // For each exception, dates are built as day, slash and one-based month, and times as
            // hour, dot and minute. The four strings then go to the controls chosen by the switch
            // below.
            for (byte i3 = 0; i3 < general.MAX_NUM_EXCEPTIONS; i3++)
            {
                // visualizzo giorni e mesi 
                DATA = ""; DATA2 = "";
                // The day is shown as stored, while the month goes through CodificaTimerToString1,
                // so giorno_start 15 with mese_start 2 gives "15/03". A blank day and month give
                // two spaces, a slash and two spaces.
                DATA = CodificaTimerToString(_ram.Timers[_TIMER[0]].exceptions[i3].giorno_start) + "/" + CodificaTimerToString1(_ram.Timers[_TIMER[0]].exceptions[i3].mese_start);
                DATA2 = CodificaTimerToString(_ram.Timers[_TIMER[0]].exceptions[i3].giorno_stop) + "/" + CodificaTimerToString1(_ram.Timers[_TIMER[0]].exceptions[i3].mese_stop);

                // visualizzo le ore dei timer
                Ora = ""; Ora2 = "";
                // Exception times use the same hour-dot-minute format as weekdays, read from the
                // nested giorno record.
                Ora = CodificaTimerToString(_ram.Timers[_TIMER[0]].exceptions[i3].giorno.h_on) + "." + CodificaTimerToString(_ram.Timers[_TIMER[0]].exceptions[i3].giorno.min_on);
                Ora2 = CodificaTimerToString(_ram.Timers[_TIMER[0]].exceptions[i3].giorno.h_off) + "." + CodificaTimerToString(_ram.Timers[_TIMER[0]].exceptions[i3].giorno.min_off);

                // Case n writes the controls numbered n+1, mirroring the exception switch in
                // FormToStruct, so each exception index returns to the same controls it was read
                // from.
                switch (i3)
                {
                    case 0:
                        exc1attDATA.Text = DATA; exc1disDATA.Text = DATA2; exc1attORA.Text = Ora; exc1disORA.Text = Ora2;
                        break;
                    case 1:
                        exc2attDATA.Text = DATA; exc2disDATA.Text = DATA2; exc2attORA.Text = Ora; exc2disORA.Text = Ora2;
                        break;
                    case 2:
                        exc3attDATA.Text = DATA; exc3disDATA.Text = DATA2; exc3attORA.Text = Ora; exc3disORA.Text = Ora2;
                        break;
                    case 3:
                        exc4attDATA.Text = DATA; exc4disDATA.Text = DATA2; exc4attORA.Text = Ora; exc4disORA.Text = Ora2;
                        break;
                    case 4:
                        exc5attDATA.Text = DATA; exc5disDATA.Text = DATA2; exc5attORA.Text = Ora; exc5disORA.Text = Ora2;
                        break;
                    case 5:
                        exc6attDATA.Text = DATA; exc6disDATA.Text = DATA2; exc6attORA.Text = Ora; exc6disORA.Text = Ora2;
                        break;
                    case 6:
                        exc7attDATA.Text = DATA; exc7disDATA.Text = DATA2; exc7attORA.Text = Ora; exc7disORA.Text = Ora2;
                        break;
                    case 7:
                        exc8attDATA.Text = DATA; exc8disDATA.Text = DATA2; exc8attORA.Text = Ora; exc8disORA.Text = Ora2;
                        break;
                    case 8:
                        exc9attDATA.Text = DATA; exc9disDATA.Text = DATA2; exc9attORA.Text = Ora; exc9disORA.Text = Ora2;
                        break;
                    case 9:
                        exc10attDATA.Text = DATA; exc10disDATA.Text = DATA2; exc10attORA.Text = Ora; exc10disORA.Text = Ora2;
                        break;
                    case 10:
                        exc11attDATA.Text = DATA; exc11disDATA.Text = DATA2; exc11attORA.Text = Ora; exc11disORA.Text = Ora2;
                        break;
                    case 11:
                        exc12attDATA.Text = DATA; exc12disDATA.Text = DATA2; exc12attORA.Text = Ora; exc12disORA.Text = Ora2;
                        break;
                    case 12:
                        exc13attDATA.Text = DATA; exc13disDATA.Text = DATA2; exc13attORA.Text = Ora; exc13disORA.Text = Ora2;
                        break;
                    case 13:
                        exc14attDATA.Text = DATA; exc14disDATA.Text = DATA2; exc14attORA.Text = Ora; exc14disORA.Text = Ora2;
                        break;
                    case 14:
                        exc15attDATA.Text = DATA; exc15disDATA.Text = DATA2; exc15attORA.Text = Ora; exc15disORA.Text = Ora2;
                        break;
                }
            }
        }

    }
}
