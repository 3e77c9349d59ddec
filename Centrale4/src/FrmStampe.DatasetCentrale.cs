/*
 * Fills DataSets for printing the panel configuration: general settings, power supply, holidays,
 * timers and logic equations. Each method reads the configuration held in _Tag_Ram and turns every
 * value into text. Labels come from _DatiGlobali.StringheGlobali through CercaStringa, times print
 * as HH:mm and unset values as "--". Bit fields become strings of '2' for set, '1' for clear and
 * '0' for positions not fitted, so each character position stands for a fixed zone, day, keypad or
 * action. The general-settings and power-supply methods add exactly one row, and the others add
 * one row per array element. Every method writes only to ds.Tables[0], so the caller must pass a
 * DataSet whose first table has its columns in the order that method uses.
 */
using System;
using System.Data;
using System.Data.SqlClient;
using System.Windows.Forms;
using CrystalDecisions.CrystalReports.Engine;
using myLib;

namespace Centrale4
{
public partial class FrmStampe : System.Windows.Forms.Form
	{
		/// <summary>
		/// Builds the single general-settings row. Each flag string uses '2' for a set bit, '1' for
		/// a clear bit and '0' for a slot that is not present, so the report can tell "off" from
		/// "not fitted".
		/// </summary>
		private void RiempiDatasetCentrale(ref DataSet ds)
		{
			// Set to false because they are passed by ref below, and C# requires a ref argument to
			// be definitely assigned before the call.
			bool sch_1_abil = false;
			bool sch_2_abil = false;
			bool sch_3_abil = false;
			bool sch_4_abil = false;
			
			// These have no initialiser. Every path below assigns each of them before dr.Add reads
			// them, and the compiler checks this through definite assignment.
			string ritEsclaz_str3;
			string RitSabot_str3;
			string modo_ritSabot;
			string zones_not_reactivated;
			string IgnoreTime_str3;
            string IgnoreTimeWD_str3;
			
			string zonesDisabled;
			string tastiere_rt_view;
			string mask;
			
			// Empty start values meet the same ref definite-assignment rule as the booleans above,
			// since all four go to VerificaSchedeEspanzione by ref.
			string sch_r1t1 = "";
			string sch_r1t2 = "";
			string sch_r1t3 = "";
			string sch_r1t4 = "";

			// In the "dd/MM/yyyy" custom format the '/' is the current culture's date separator,
			// so the printed separator follows the PC locale; only the date part is printed and
			// any time of day is dropped.
			ritEsclaz_str3 = _Tag_Ram.Centrale.DataOra.ToString("dd/MM/yyyy");
            // TimedFault is formatted the same way, so both date columns share one layout and any
            // time of day it holds does not appear.
            RitSabot_str3 = _Tag_Ram.Centrale.TimedFault.ToString("dd/MM/yyyy");
			// TimeMode picks the label: 0 gives string 7013, 1 gives 7014 and 2 gives 7015. Any
			// other value falls back to 7013, the same text as mode 0. The default branch also
			// keeps modo_ritSabot definitely assigned for the compiler.
			switch(_Tag_Ram.Centrale.TimeMode){
				case 0:
				    modo_ritSabot = myLib.StringheFunct.CercaStringa(7013, _DatiGlobali.StringheGlobali, 0, true);
				    break;
				case 1:
				    modo_ritSabot = myLib.StringheFunct.CercaStringa(7014, _DatiGlobali.StringheGlobali, 0, true);
				    break;
				case 2:
				    modo_ritSabot = myLib.StringheFunct.CercaStringa(7015, _DatiGlobali.StringheGlobali, 0, true);
				    break;
                default:
                    modo_ritSabot = myLib.StringheFunct.CercaStringa(7013, _DatiGlobali.StringheGlobali, 0, true);
                    break;
			}
			// NightSilenceTime is stored in steps of 5, so a stored 6 prints as "30" followed by
			// the unit label 7070.
			zones_not_reactivated = (_Tag_Ram.Centrale.NightSilenceTime * 5).ToString() + " " + myLib.StringheFunct.CercaStringa(7070, _DatiGlobali.StringheGlobali, 0, true);
            // Unlike NightSilenceTime, PostResetIgnoreTime is printed as stored with no scaling
            // but with the same unit label 7070, so a stored 6 prints as "6" and the label.
            IgnoreTime_str3 = _Tag_Ram.Centrale.PostResetIgnoreTime.ToString() + " " + myLib.StringheFunct.CercaStringa(7070, _DatiGlobali.StringheGlobali, 0, true);
			// ResetTime is likewise printed unscaled with label 7070; only the night-silence value
			// is multiplied by 5.
			IgnoreTimeWD_str3 = _Tag_Ram.Centrale.ResetTime.ToString() + " " + myLib.StringheFunct.CercaStringa(7070, _DatiGlobali.StringheGlobali, 0, true);
			
			// The "0" start is always overwritten: LogZoneByPassed equal to 1 gives "2", any other
			// value gives "1".
			zonesDisabled = "0";
			// Only an exact 1 counts as enabled. Zero, 2 and any other value all print as '1'
			// (clear), so this column never holds '0'.
			if(_Tag_Ram.Centrale.LogZoneByPassed == 1)
				zonesDisabled = "2";
			else
				zonesDisabled = "1";
				
			// Character 0 is the main console, taken from bit 0 of ConsoleRTView; the four
			// following characters are the bus keypads.
			tastiere_rt_view = "";
            // Worked example: ConsoleRTView 0x03 and ExtBusConfig 0x05 give "2" here. The loop
            // then adds "2" for keypad 0 (fitted, view bit 1 set), "0" for keypad 1 (not fitted),
            // "1" for keypad 2 (fitted, view bit 3 clear) and "0" for keypad 3, so the result is
            // "22010".
            if (myLib.general.IsBitSet(_Tag_Ram.Centrale.ConsoleRTView, Convert.ToByte(0)))
				tastiere_rt_view += "2";
			else
				tastiere_rt_view += "1";
				
            // Always adds exactly 4 characters, so tastiere_rt_view is always 5 long. Bit 7 of
            // ExtBusConfig set forces every keypad to '0'; otherwise keypad i is present if bit i
            // is set, and its view flag is bit i+1 of ConsoleRTView.
            for (int i = 0; i < 4; i++)
            {
                // When bit 7 is set, all four keypad slots read '0' whatever bits 0 to 3 and the
                // ConsoleRTView bits hold, so "not fitted" wins over any view flag.
                if (myLib.general.IsBitSet(_Tag_Ram.Centrale.ExtBusConfig, 7) == false)
                {
                    // Bit i of ExtBusConfig marks keypad i as fitted. Only fitted keypads look at
                    // their view bit, so the view bit of an absent keypad never shows.
                    if (myLib.general.IsBitSet(_Tag_Ram.Centrale.ExtBusConfig, Convert.ToByte(i)))
                    {
                        // The view bit is offset by one because bit 0 of ConsoleRTView belongs to
                        // the main console: keypad 0 uses bit 1 and keypad 3 uses bit 4.
                        if (myLib.general.IsBitSet(_Tag_Ram.Centrale.ConsoleRTView, Convert.ToByte(i + 1)))
                            tastiere_rt_view += "2";
                        else
                            tastiere_rt_view += "1";
                    }
                    else
                        tastiere_rt_view += "0";
                }
                else
                    tastiere_rt_view += "0";
            }

			// Each character of mask is one zone, in zone-bit order: '2' for a set bit, '1' for a
			// clear one and '0' for a zone on a board that is not enabled.
			mask = "";
            // Model 0 has only 2 base zones; any other model has 4. The padding below relies on
            // the 4-zone width to line up.
            if (_Cliente.Modello == 0)
            {
                // IsBitMaskSet(t) gives the state of zone t. The base zones use bits 0 and 1 here
                // and bits 0 to 3 in the other branch, and in both cases the expansion blocks
                // below start from bit 4.
                for (int t = 0; t < 2; t++)
                    if (this.IsBitMaskSet(t))
                        mask += "2";
                    else
                        mask += "1";
            }
            else
            {
                // For a non-zero model the mask ends up 36 characters long: 4 base zones plus four
                // blocks of 8. For example, boards 1 and 3 enabled and boards 2 and 4 not gives 4
                // + 8 = 12, padded to 20, plus 8 = 28, padded to 36.
                for (int t = 0; t < 4; t++)
                    if (this.IsBitMaskSet(t))
                        mask += "2";
                    else
                        mask += "1";
            }
			
			// Fills the four board-enabled flags that decide which 8-zone blocks of the mask are
			// printed.
			VerificaSchedeEspanzione(ref sch_1_abil,
			    ref sch_2_abil,
			    ref sch_3_abil,
			    ref sch_4_abil,
			    ref sch_r1t1,
			    ref sch_r1t2,
			    ref sch_r1t3,
			    ref sch_r1t4);
			    
			// AGGIUNGO LE 8 ZONE DI DEFAULT DELLA 44
			if(sch_1_abil)
			{
                // Bits 4 to 11 of the zone mask belong to the first board; they follow the 4 base
                // zones so the string stays in bit order. When the board is disabled the mask is
                // padded with '0' up to 12 characters, so later boards always start at a fixed
                // offset.
                for (int t = 0; t < 8; t++)
                    if (this.IsBitMaskSet(t + 4))
                        mask += "2";
                    else
                        mask += "1";
			}
			else
                mask = mask.PadRight(12, '0');
				
			// AGGIUNGO LE 8 ZONE DI ESPANSIONE 1
            if (sch_2_abil)
			{
                // Bits 12 to 19; the string is exactly 12 characters here whichever branch ran
                // above, so these land at positions 12 to 19.
                for (int t = 0; t < 8; t++)
                    if (this.IsBitMaskSet(t + 12))
                        mask += "2";
                    else
                        mask += "1";
			}
			else
                mask = mask.PadRight(20, '0');
				
			// AGGIUNGO LE 8 ZONE DI ESPANSIONE 2
            if (sch_3_abil)
			{
                // Board 3 covers zone bits 20 to 27. With the string 20 characters long at this
                // point for a non-zero model, they land at positions 20 to 27; when the board is
                // disabled, PadRight(28) adds eight '0'.
                for (int t = 0; t < 8; t++)
                    if (this.IsBitMaskSet(t + 20))
                        mask += "2";
                    else
                        mask += "1";
			}
			else
                mask = mask.PadRight(28, '0');
				
			// AGGIUNGO LE 8 ZONE DI ESPANSIONE 3
            if (sch_4_abil)
			{
                // Board 4 covers zone bits 28 to 35 at positions 28 to 35. The disabled branch
                // pads to 36, the full width of the mask column.
                for (int t = 0; t < 8; t++)
                    if (this.IsBitMaskSet(t + 28))
                        mask += "2";
                    else
                        mask += "1";
			}
			else
                mask = mask.PadRight(36, '0');
            
			// Values must stay in the order of the columns in table 0 of the report dataset.
			DataRowCollection dr = ds.Tables[0].Rows;
            // DataRowCollection.Add with an object array fills columns by position. An array
            // longer than the table's column count throws, and a shorter one leaves the remaining
            // columns at their defaults. Nine values go in: two dates, the mode label, the
            // disabled-zones flag, three timed values, the keypad view string and the zone mask.
            dr.Add(new object[] { ritEsclaz_str3,
                                  RitSabot_str3,
                                  modo_ritSabot, 
                                  zonesDisabled, 
                                  zones_not_reactivated, 
                                  IgnoreTime_str3, 
                                  IgnoreTimeWD_str3, 
                                  tastiere_rt_view, 
                                  mask});
		}
		
		
		/// <summary>
		/// Builds the single power-supply row. Every value is a number followed by its unit label
		/// from string group 7019, picked by sub-index.
		/// </summary>
		private void RiempiDatasetAlimentatore(ref DataSet ds)
		{
			string intestazione_str;
			string ritPrevAlim_str;
			string autonomiaStby_str;
			string autonomiaAllarmi_str;
			string addAutonStby_str;   
			string addAutonAllarmi_str;
			string FattorePerc_str;
			string TensioneBatterie_str;
			
			// Sub-index 101 of group 7019 is the heading text for the first column. Sub-indices
			// 109 to 113 are the unit labels for the five timed values, one for each value.
			intestazione_str = myLib.StringheFunct.CercaStringa(7019, _DatiGlobali.StringheGlobali, 101, true);
			// RitardoAvvMancRete is printed as stored by Convert.ToString, then a space and the
			// label at sub-index 109.
			ritPrevAlim_str = Convert.ToString(_Tag_Ram.Alimentatore.RitardoAvvMancRete) + " " + myLib.StringheFunct.CercaStringa(7019, _DatiGlobali.StringheGlobali, 109, true);
			   	
		 
			// Standby and alarm autonomy use labels 110 and 111, and the additional standby and
			// alarm values use 112 and 113; each number is printed unscaled.
			autonomiaStby_str = Convert.ToString(_Tag_Ram.Alimentatore.Sw_Autonomia_StandBy) + " " + myLib.StringheFunct.CercaStringa(7019, _DatiGlobali.StringheGlobali, 110, true);
			autonomiaAllarmi_str = Convert.ToString(_Tag_Ram.Alimentatore.Sw_Autonomia_Allarme) + " " + myLib.StringheFunct.CercaStringa(7019, _DatiGlobali.StringheGlobali, 111, true);
			addAutonStby_str = Convert.ToString(_Tag_Ram.Alimentatore.Sw_Add_StandBy) + " " + myLib.StringheFunct.CercaStringa(7019, _DatiGlobali.StringheGlobali, 112, true);
			addAutonAllarmi_str = Convert.ToString(_Tag_Ram.Alimentatore.Sw_Add_Allarme) + " " + myLib.StringheFunct.CercaStringa(7019, _DatiGlobali.StringheGlobali, 113, true);

            // Maps the stored efficiency code to the factor that is printed: 0 gives 0.5, 1 gives
            // 0.7, 2 and any unknown code give 1. ToString uses the current culture, so the
            // decimal separator follows the PC locale.
            switch(_Tag_Ram.Alimentatore.Sw_Fattore_Efficienza)
            {
                case 0:
                    FattorePerc_str = 0.5.ToString();
                    break;
                case 1:
                    FattorePerc_str = 0.7.ToString();
                    break;
                case 2:
                    FattorePerc_str = 1.ToString();
                    break;
                // Code 2 and the default branch both give "1". The default branch also keeps
                // FattorePerc_str definitely assigned when the code is outside 0 to 2.
                default:
                    FattorePerc_str = 1.ToString();
                    break;
            }
            // CalcolaCapacitaBatterie is called once and its result printed with ToString in the
            // current culture. It is followed by the unit from string group 7020, sub-index 0, not
            // from group 7019 like the other values.
            TensioneBatterie_str = CalcolaCapacitaBatterie().ToString() + " " + myLib.StringheFunct.CercaStringa(7020, _DatiGlobali.StringheGlobali, 0, true);

            DataRowCollection dr = ds.Tables[0].Rows;
            // The column order here differs from the order the strings were built in: the alarm
            // values come before the standby ones. Keep it matched to the report table.
            dr.Add(new object[] { intestazione_str,
                                  ritPrevAlim_str,
                                  addAutonAllarmi_str, 
                                  addAutonStby_str, 
                                  autonomiaAllarmi_str,  
                                  autonomiaStby_str, 
                                  FattorePerc_str, 
                                  TensioneBatterie_str
                                } );
		}


        /// <summary>
        /// Adds one row per holiday entry. A stored 255 in day, month or year means "not set" and
        /// prints as "--".
        /// </summary>
        private void RiempiDatasetFestivita(ref DataSet ds)
        {
            // All seven strings are reassigned on every pass, so no value carries over from one
            // holiday entry to the next.
            string giornoStr, meseStr, annoStr, fest_feriali, durataStr, labelStr, attivaStr;
            // One row per element of Festivita, in array order, with no filtering, so entries
            // whose fields are all unset still produce a row; an empty array adds no rows.
            for (int i = 0; i < _Tag_Ram.Festivita.Length; i++)
            {
                // Day, month and year are checked one at a time, so a partly set date prints "--"
                // only in the fields that hold 255.
                if (_Tag_Ram.Festivita[i].Day == 255)
                    giornoStr = "--";
                else
                    giornoStr = Convert.ToString(_Tag_Ram.Festivita[i].Day);

                if (_Tag_Ram.Festivita[i].Month == 255)
                    meseStr = "--";
                else
                    meseStr = Convert.ToString(_Tag_Ram.Festivita[i].Month);
                
                // The stored year is an offset from 2000. The 255 check comes before the addition,
                // so the unset value is never added to 2000.
                if (_Tag_Ram.Festivita[i].Year == 255)
                    annoStr = "--";
                else
                    annoStr = Convert.ToString(2000 + _Tag_Ram.Festivita[i].Year);


                // Seven characters from Sunday to Saturday, using the bit numbers given by
                // general.DaysOfWeek; '2' is set and '1' is clear.
                fest_feriali = "";
                // general.DaysOfWeek gives the bit number for each day, but the character order is
                // fixed by the order of these seven calls. Sunday therefore stays first whatever
                // bit number the enum gives it.
                if (myLib.general.IsBitSet(_Tag_Ram.Festivita[i].DayOfWeek, Convert.ToByte((int)general.DaysOfWeek.Domenica)))
                    fest_feriali += "2";
                else
                    fest_feriali += "1";

                if (myLib.general.IsBitSet(_Tag_Ram.Festivita[i].DayOfWeek, Convert.ToByte((int)general.DaysOfWeek.Lunedi)))
                    fest_feriali += "2";
                else
                    fest_feriali += "1";

                if (myLib.general.IsBitSet(_Tag_Ram.Festivita[i].DayOfWeek, Convert.ToByte((int)general.DaysOfWeek.Martedi)))
                    fest_feriali += "2";
                else
                    fest_feriali += "1";

                if (myLib.general.IsBitSet(_Tag_Ram.Festivita[i].DayOfWeek, Convert.ToByte((int)general.DaysOfWeek.Mercoledi)))
                    fest_feriali += "2";
                else
                    fest_feriali += "1";

                if (myLib.general.IsBitSet(_Tag_Ram.Festivita[i].DayOfWeek, Convert.ToByte((int)general.DaysOfWeek.Giovedi)))
                    fest_feriali += "2";
                else
                    fest_feriali += "1";

                if (myLib.general.IsBitSet(_Tag_Ram.Festivita[i].DayOfWeek, Convert.ToByte((int)general.DaysOfWeek.Venerdi)))
                    fest_feriali += "2";
                else
                    fest_feriali += "1";

                if (myLib.general.IsBitSet(_Tag_Ram.Festivita[i].DayOfWeek, Convert.ToByte((int)general.DaysOfWeek.Sabato)))
                    fest_feriali += "2";
                else
                    fest_feriali += "1";

                // Endurance and Label are printed as stored by Convert.ToString, with no check for
                // an unset value.
                durataStr = Convert.ToString(_Tag_Ram.Festivita[i].Endurance);
                labelStr = Convert.ToString(_Tag_Ram.Festivita[i].Label);

                // Printed as "1" or "0" rather than a bool so the report gets a string column like
                // the other fields.
                if (_Tag_Ram.Festivita[i].Attiva)
                    attivaStr = "1";
                else
                    attivaStr = "0";
                
                // AGGIUNGO RIGA AL DATASATE
                DataRowCollection dr = ds.Tables[0].Rows;
                // Seven values per row: day, month, year, the seven-character weekday string,
                // duration, label and the active flag, matched to the table columns by position.
                dr.Add(new object[] { giornoStr, meseStr, annoStr, fest_feriali, durataStr,labelStr,attivaStr } );
            }
            return;
        }
        
        /// <summary>
        /// Adds one row per timer. Byte 4 of ZoneMask also carries flags: bit 7 is the enable flag
        /// and bit 6 is an extra day flag added to frequenza, while bits 0 to 3 are zones.
        /// </summary>
        private void RiempiDatasetTimers(ref DataSet ds)
        {
            string abilitato;
            string label;
            string startStr;
            string stopStr;
            string start2Str;
            string stop2Str;
            string dayStr;
            string monthStr;
            string yearStr;
            string frequenza;
            string action;
            string zones;
            
            // One row per element of Timers, and an empty array adds none. Start and stop times
            // are minutes since midnight: 450 gives hour 7 and minute 30 and prints "07:30", while
            // 65535 means unset and prints "--". Any other value must stay below 1440, because
            // DateTime accepts hours 0 to 23 only. Day, month and year use 255 for unset, and the
            // year is an offset from 2000.
            for (int timer_cnt = 0; timer_cnt < _Tag_Ram.Timers.Length; timer_cnt++)
            {
                // Label is the string 5197 plus a 1-based number, so timer index 0 prints as "...
                // 1".
                label = myLib.StringheFunct.CercaStringa(5197, _DatiGlobali.StringheGlobali, 0, true) + " " + (timer_cnt + 1).ToString();

                // Bit 7 of ZoneMask[4] sets the enabled column, '1' when set and '0' when clear,
                // instead of the '2'/'1' coding used by the bit strings.
                if (myLib.general.IsBitSet(_Tag_Ram.Timers[timer_cnt].ZoneMask[4], Convert.ToByte(7)) == true)
                    abilitato = "1";
                else
                    abilitato = "0";

                // Timer attivazione
                if (_Tag_Ram.Timers[timer_cnt].Start1 == 65535)
                    startStr = "--";
                else
                    startStr = (new DateTime(1, 1, 1, (int)_Tag_Ram.Timers[timer_cnt].Start1 / 60, (int)_Tag_Ram.Timers[timer_cnt].Start1 % 60, 0)).ToString("HH:mm");

                // Timer disattivazione
                if (_Tag_Ram.Timers[timer_cnt].Stop1 == 65535)
                    stopStr = "--";
                else
                    stopStr = (new DateTime(1, 1, 1, (int)_Tag_Ram.Timers[timer_cnt].Stop1 / 60, (int)_Tag_Ram.Timers[timer_cnt].Stop1 % 60, 0)).ToString("HH:mm");

                // Seconda coppia di Timer attivazione
                if (_Tag_Ram.Timers[timer_cnt].Start2 == 65535)
                    start2Str = "--";
                else
                    start2Str = (new DateTime(1, 1, 1, (int)_Tag_Ram.Timers[timer_cnt].Start2 / 60, (int)_Tag_Ram.Timers[timer_cnt].Start2 % 60, 0)).ToString("HH:mm");

                // Seconda coppia di Timer disattivazione
                if (_Tag_Ram.Timers[timer_cnt].Stop2 == 65535)
                    stop2Str = "--";
                else
                    stop2Str = (new DateTime(1, 1, 1, (int)_Tag_Ram.Timers[timer_cnt].Stop2 / 60, (int)_Tag_Ram.Timers[timer_cnt].Stop2 % 60, 0)).ToString("HH:mm");

                // Giorno
                if (_Tag_Ram.Timers[timer_cnt].Day == 255)
                    dayStr = "--";
                else
                    dayStr = Convert.ToString(_Tag_Ram.Timers[timer_cnt].Day);

                // Mese
                if (_Tag_Ram.Timers[timer_cnt].Month == 255)
                    monthStr = "--";
                else
                    monthStr = Convert.ToString(_Tag_Ram.Timers[timer_cnt].Month);
                
                // Anno
                if (_Tag_Ram.Timers[timer_cnt].Year == 255)
                    yearStr = "--";
                else
                    yearStr = Convert.ToString(2000 + _Tag_Ram.Timers[timer_cnt].Year);


                // Giorni frequenza ********************************************
                frequenza = "";
                // Nine characters: Sunday to Saturday, then the Festivi bit, then bit 6 of
                // ZoneMask[4].
                if (myLib.general.IsBitSet(_Tag_Ram.Timers[timer_cnt].DayOfWeek, Convert.ToByte((int)general.DaysOfWeek.Domenica)))
                    frequenza += "2";
                else
                    frequenza += "1";

                if (myLib.general.IsBitSet(_Tag_Ram.Timers[timer_cnt].DayOfWeek, Convert.ToByte((int)general.DaysOfWeek.Lunedi)))
                    frequenza += "2";
                else
                    frequenza += "1";

                if (myLib.general.IsBitSet(_Tag_Ram.Timers[timer_cnt].DayOfWeek, Convert.ToByte((int)general.DaysOfWeek.Martedi)))
                    frequenza += "2";
                else
                    frequenza += "1";

                if (myLib.general.IsBitSet(_Tag_Ram.Timers[timer_cnt].DayOfWeek, Convert.ToByte((int)general.DaysOfWeek.Mercoledi)))
                    frequenza += "2";
                else
                    frequenza += "1";

                if (myLib.general.IsBitSet(_Tag_Ram.Timers[timer_cnt].DayOfWeek, Convert.ToByte((int)general.DaysOfWeek.Giovedi)))
                    frequenza += "2";
                else
                    frequenza += "1";

                if (myLib.general.IsBitSet(_Tag_Ram.Timers[timer_cnt].DayOfWeek, Convert.ToByte((int)general.DaysOfWeek.Venerdi)))
                    frequenza += "2";
                else
                    frequenza += "1";

                if (myLib.general.IsBitSet(_Tag_Ram.Timers[timer_cnt].DayOfWeek, Convert.ToByte((int)general.DaysOfWeek.Sabato)))
                    frequenza += "2";
                else
                    frequenza += "1";

                // Festivi is the eighth character. It is read from DayOfWeek through the same enum
                // as the weekdays.
                if (myLib.general.IsBitSet(_Tag_Ram.Timers[timer_cnt].DayOfWeek, Convert.ToByte((int)general.DaysOfWeek.Festivi)))
                    frequenza += "2";
                else
                    frequenza += "1";

                // The ninth character comes from ZoneMask[4] bit 6, not from DayOfWeek; the zone
                // string below reads only bits 0 to 3 of that byte. The action string that follows
                // has six characters taken from Actions bits 1, 2, 0, 3, 4 and 5 in that order, so
                // Actions = 1 prints "112111".
                if (myLib.general.IsBitSet(_Tag_Ram.Timers[timer_cnt].ZoneMask[4], Convert.ToByte(6)) == true)
                    frequenza += "2";
                else
                    frequenza += "1";

                // Azione da compiere *************************************
                action = "";
                // Totale inserimento
                if (myLib.general.IsBitSet(_Tag_Ram.Timers[timer_cnt].Actions, Convert.ToByte(1)) == true )
                    action += "2";
                else
                    action += "1";
                // Totale disinserimento
                if (myLib.general.IsBitSet(_Tag_Ram.Timers[timer_cnt].Actions, Convert.ToByte(2)) == true)
                    action += "2";
                else
                    action += "1";
                // Parziale inserimento
                if (myLib.general.IsBitSet(_Tag_Ram.Timers[timer_cnt].Actions, Convert.ToByte(0)) == true)
                    action += "2";
                else
                    action += "1";
                // Parziale disinserimento
                if (myLib.general.IsBitSet(_Tag_Ram.Timers[timer_cnt].Actions, Convert.ToByte(3)) == true)
                    action += "2";
                else
                    action += "1";
                // Inserimento forzato
                if (myLib.general.IsBitSet(_Tag_Ram.Timers[timer_cnt].Actions, Convert.ToByte(4)) == true)
                    action += "2";
                else
                    action += "1";
                // Inserimento invisibile
                if (myLib.general.IsBitSet(_Tag_Ram.Timers[timer_cnt].Actions, Convert.ToByte(5)) == true)
                    action += "2";
                else
                    action += "1";

                // ZONE INSERIMENTO/DISINSERIMENTO      
                zones = "";
                // The zone bits run across ZoneMask[0] to [4]: zone n is bit n%8 of byte n/8. This
                // matches the 36-position layout built for the panel mask.
                if (_Cliente.Modello == 0)
                {
                    // Model 0 reads only zones 0 and 1 from ZoneMask[0] and skips every expansion
                    // block; the final PadRight(36) fills the rest with '0'.
                    for (int t = 0; t < 2; t++)
                        if (myLib.general.IsBitSet(_Tag_Ram.Timers[timer_cnt].ZoneMask[0], Convert.ToByte(t)))
                            zones += "2";
                        else
                            zones += "1";
                }
                else
                {
                    // Other models read bits 0 to 3 of ZoneMask[0] for the four base zones, then
                    // one 8-zone block for each of BusConfig bits 4 to 7.
                    for (int t = 0; t < 4; t++)
                        if (myLib.general.IsBitSet(_Tag_Ram.Timers[timer_cnt].ZoneMask[0], Convert.ToByte(t)))
                            zones += "2";
                        else
                            zones += "1";

                    //*** ESPANSIONI **************************************
                    if (myLib.general.IsBitSet(_Tag_Ram.Centrale.BusConfig, 4))
                    {
                        // BusConfig bit 4 enables zones 4 to 11: bits 4 to 7 of ZoneMask[0], then
                        // bits 0 to 3 of ZoneMask[1]. When the bit is clear, PadRight(12) adds
                        // eight '0' to the 4 characters already built.
                        if (myLib.general.IsBitSet(_Tag_Ram.Timers[timer_cnt].ZoneMask[0], Convert.ToByte(4)))
                            zones += "2";
                        else
                            zones += "1";
                        if (myLib.general.IsBitSet(_Tag_Ram.Timers[timer_cnt].ZoneMask[0], Convert.ToByte(5)))
                            zones += "2";
                        else
                            zones += "1";
                        if (myLib.general.IsBitSet(_Tag_Ram.Timers[timer_cnt].ZoneMask[0], Convert.ToByte(6)))
                            zones += "2";
                        else
                            zones += "1";
                        if (myLib.general.IsBitSet(_Tag_Ram.Timers[timer_cnt].ZoneMask[0], Convert.ToByte(7)))
                            zones += "2";
                        else
                            zones += "1";
                        if (myLib.general.IsBitSet(_Tag_Ram.Timers[timer_cnt].ZoneMask[1], Convert.ToByte(0)))
                            zones += "2";
                        else
                            zones += "1";
                        if (myLib.general.IsBitSet(_Tag_Ram.Timers[timer_cnt].ZoneMask[1], Convert.ToByte(1)))
                            zones += "2";
                        else
                            zones += "1";
                        if (myLib.general.IsBitSet(_Tag_Ram.Timers[timer_cnt].ZoneMask[1], Convert.ToByte(2)))
                            zones += "2";
                        else
                            zones += "1";
                        if (myLib.general.IsBitSet(_Tag_Ram.Timers[timer_cnt].ZoneMask[1], Convert.ToByte(3)))
                            zones += "2";
                        else
                            zones += "1";
                    }
                    else
                        zones = zones.PadRight(12, '0');
                    //*****************************************************

                    //*** ESPANSIONE 1 ***********************************
                    if (myLib.general.IsBitSet(_Tag_Ram.Centrale.BusConfig, 5))
                    {
                        // BusConfig bit 5 gives zones 12 to 19, from bits 4 to 7 of ZoneMask[1]
                        // and bits 0 to 3 of ZoneMask[2]. Its else appends eight '0' directly,
                        // which gives the same width as padding because the string is 12 long
                        // here.
                        if (myLib.general.IsBitSet(_Tag_Ram.Timers[timer_cnt].ZoneMask[1], Convert.ToByte(4)))
                            zones += "2";
                        else
                            zones += "1";
                        if (myLib.general.IsBitSet(_Tag_Ram.Timers[timer_cnt].ZoneMask[1], Convert.ToByte(5)))
                            zones += "2";
                        else
                            zones += "1";

                        if (myLib.general.IsBitSet(_Tag_Ram.Timers[timer_cnt].ZoneMask[1], Convert.ToByte(6)))
                            zones += "2";
                        else
                            zones += "1";
                        if (myLib.general.IsBitSet(_Tag_Ram.Timers[timer_cnt].ZoneMask[1], Convert.ToByte(7)))
                            zones += "2";
                        else
                            zones += "1";
                        if (myLib.general.IsBitSet(_Tag_Ram.Timers[timer_cnt].ZoneMask[2], Convert.ToByte(0)))
                            zones += "2";
                        else
                            zones += "1";
                        if (myLib.general.IsBitSet(_Tag_Ram.Timers[timer_cnt].ZoneMask[2], Convert.ToByte(1)))
                            zones += "2";
                        else
                            zones += "1";

                        if (myLib.general.IsBitSet(_Tag_Ram.Timers[timer_cnt].ZoneMask[2], Convert.ToByte(2)))
                            zones += "2";
                        else
                            zones += "1";
                        if (myLib.general.IsBitSet(_Tag_Ram.Timers[timer_cnt].ZoneMask[2], Convert.ToByte(3)))
                            zones += "2";
                        else
                            zones += "1";
                    }
                    else
                        zones += "00000000";
                    //**************************************************************
                    //**** ESPANSIONE 2 ********************************************
                    if (myLib.general.IsBitSet(_Tag_Ram.Centrale.BusConfig, 6))
                    {
                        // BusConfig bit 6 gives zones 20 to 27, from ZoneMask[2] bits 4 to 7 and
                        // ZoneMask[3] bits 0 to 3.
                        if (myLib.general.IsBitSet(_Tag_Ram.Timers[timer_cnt].ZoneMask[2], Convert.ToByte(4)))
                            zones += "2";
                        else
                            zones += "1";
                        if (myLib.general.IsBitSet(_Tag_Ram.Timers[timer_cnt].ZoneMask[2], Convert.ToByte(5)))
                            zones += "2";
                        else
                            zones += "1";

                        if (myLib.general.IsBitSet(_Tag_Ram.Timers[timer_cnt].ZoneMask[2], Convert.ToByte(6)))
                            zones += "2";
                        else
                            zones += "1";
                        if (myLib.general.IsBitSet(_Tag_Ram.Timers[timer_cnt].ZoneMask[2], Convert.ToByte(7)))
                            zones += "2";
                        else
                            zones += "1";
                        if (myLib.general.IsBitSet(_Tag_Ram.Timers[timer_cnt].ZoneMask[3], Convert.ToByte(0)))
                            zones += "2";
                        else
                            zones += "1";
                        if (myLib.general.IsBitSet(_Tag_Ram.Timers[timer_cnt].ZoneMask[3], Convert.ToByte(1)))
                            zones += "2";
                        else
                            zones += "1";

                        if (myLib.general.IsBitSet(_Tag_Ram.Timers[timer_cnt].ZoneMask[3], Convert.ToByte(2)))
                            zones += "2";
                        else
                            zones += "1";
                        if (myLib.general.IsBitSet(_Tag_Ram.Timers[timer_cnt].ZoneMask[3], Convert.ToByte(3)))
                            zones += "2";
                        else
                            zones += "1";
                    }
                    else
                        zones += "00000000";
                    //**************************************************************
                    //**** ESPANSIONE 3 ********************************************
                    if (myLib.general.IsBitSet(_Tag_Ram.Centrale.BusConfig, 7))
                    {
                        // BusConfig bit 7 gives zones 28 to 35, from ZoneMask[3] bits 4 to 7 and
                        // ZoneMask[4] bits 0 to 3. After this block a non-zero model has 36
                        // characters; for example, only bits 4 and 6 set gives 4 + 8 + eight '0' +
                        // 8 + eight '0'.
                        if (myLib.general.IsBitSet(_Tag_Ram.Timers[timer_cnt].ZoneMask[3], Convert.ToByte(4)))
                            zones += "2";
                        else
                            zones += "1";
                        if (myLib.general.IsBitSet(_Tag_Ram.Timers[timer_cnt].ZoneMask[3], Convert.ToByte(5)))
                            zones += "2";
                        else
                            zones += "1";

                        if (myLib.general.IsBitSet(_Tag_Ram.Timers[timer_cnt].ZoneMask[3], Convert.ToByte(6)))
                            zones += "2";
                        else
                            zones += "1";
                        if (myLib.general.IsBitSet(_Tag_Ram.Timers[timer_cnt].ZoneMask[3], Convert.ToByte(7)))
                            zones += "2";
                        else
                            zones += "1";
                        if (myLib.general.IsBitSet(_Tag_Ram.Timers[timer_cnt].ZoneMask[4], Convert.ToByte(0)))
                            zones += "2";
                        else
                            zones += "1";
                        if (myLib.general.IsBitSet(_Tag_Ram.Timers[timer_cnt].ZoneMask[4], Convert.ToByte(1)))
                            zones += "2";
                        else
                            zones += "1";

                        if (myLib.general.IsBitSet(_Tag_Ram.Timers[timer_cnt].ZoneMask[4], Convert.ToByte(2)))
                            zones += "2";
                        else
                            zones += "1";
                        if (myLib.general.IsBitSet(_Tag_Ram.Timers[timer_cnt].ZoneMask[4], Convert.ToByte(3)))
                            zones += "2";
                        else
                            zones += "1";
                    }
                    else
                        zones += "00000000";
                    //*******************************************************
                }

                // For model 0 only 2 characters were built, so this fills the other 34 with '0';
                // for other models the string is already 36 long and this adds nothing.
                zones = zones.PadRight(36, '0');

                // AGGIUNGO RIGA AL DATASATE
                DataRowCollection dr = ds.Tables[0].Rows;
                // Twelve values per row: the enabled flag, the label, two start/stop pairs, day,
                // month, year, the nine-character frequency string, the six-character action
                // string and the 36-character zone string, matched to the table columns by
                // position.
                dr.Add(new object[] { abilitato, label, startStr, stopStr, start2Str, stop2Str, dayStr, monthStr, yearStr, frequenza, action, zones });
            }
            return;
        }


        /// <summary>
        /// Adds one row per logic equation. The equation is stored as items and turned into a
        /// readable infix string by to_infix.
        /// </summary>
        private void RiempiDatasetEquazioni(ref DataSet ds)
        {
            string progrStr;
            string descrStr;
            string windowStr;
            string equazioneStr;
            

            // One row per element of Equazioni, in array order; an empty array adds none.
            for (int equaz_cnt = 0; equaz_cnt < _Tag_Ram.Equazioni.Length; equaz_cnt++)
            {
                // Progressivo, Descrizione and ValidateWindow are printed as stored through
                // Convert.ToString, without the unset-value handling that the timer and holiday
                // fields get.
                progrStr = Convert.ToString(_Tag_Ram.Equazioni[equaz_cnt].Progressivo);
                descrStr = Convert.ToString(_Tag_Ram.Equazioni[equaz_cnt].Descrizione);
                windowStr = Convert.ToString(_Tag_Ram.Equazioni[equaz_cnt].ValidateWindow);
                // to_infix receives the stored EquationItem of this equation, and its string
                // result goes into the fourth column unchanged.
                equazioneStr = to_infix(_Tag_Ram.Equazioni[equaz_cnt].EquationItem);


                // AGGIUNGO RIGA AL DATASATE
                DataRowCollection dr = ds.Tables[0].Rows;
                // Four values per row, in the order number, description, window and equation text.
                dr.Add(new object[] { progrStr, descrStr, windowStr, equazioneStr });
            }
            return;
        }
	}


}
