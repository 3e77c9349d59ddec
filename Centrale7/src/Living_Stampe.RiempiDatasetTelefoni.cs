/*
 * Fills ds.Tables[0] with rows of strings built from the configuration held in _Tag_Ram: one
 * method reads the timers, two read the telephone entries and one reads the outputs. Each method
 * first clears the table's rows, then loops over a fixed-size array bounded by a constant from
 * general and adds each row as an object array. Columns are therefore matched by position, and the
 * table must already have them in the same order before the call. Numbers become text through
 * ToString or CodificaTimerToString, bit flags become strings of '1' and '2' characters, and coded
 * values become texts looked up with CercaStringa in _DatiGlobali.StringheGlobali.
 */
using System.Data;
using System.Windows.Forms;
using System.Data.SqlClient;

namespace Centrale7 {
  public partial class Living_Stampe : System.Windows.Forms.Form {

    /// <summary>
    /// For every timer index from 0 up to general.MAX_NUM_TIMERS, adds one row of 89 strings: the
    /// timer's description, four time strings for each of the seven week_days entries, then four
    /// strings for each of the fifteen exceptions entries. Times are two CodificaTimerToString
    /// results joined by '.', and dates join the day and month results with '/'. The table needs at
    /// least 89 columns, because DataRowCollection.Add throws ArgumentException when the value
    /// array is longer than the column count.
    /// </summary>
    private void RiempiDatasetTimers5(ref System.Data.DataSet ds){
      // The numeric suffixes of these locals don't follow column order. ss34/ss35 then ss2/ss3
      // hold day 0, ss36/ss37 then ss4/ss5 hold day 1, and so on up to ss46/ss47 then ss14/ss15
      // for day 6. ss48 through ss107 hold the exceptions in column order, and only the Rows.Add
      // array below fixes where each value lands.
      string ss1, ss2, ss3, ss4, ss5, ss6, ss7, ss8, ss9, ss10;
      string ss11, ss12, ss13, ss14, ss15;
      string ss34, ss35, ss36, ss37, ss38, ss39, ss40;
      string ss41, ss42, ss43, ss44, ss45, ss46, ss47, ss48, ss49, ss50;
      string ss51, ss52, ss53, ss54, ss55, ss56, ss57, ss58, ss59, ss60;
      string ss61, ss62, ss63, ss64, ss65, ss66, ss67, ss68, ss69, ss70;
      string ss71, ss72, ss73, ss74, ss75, ss76, ss77, ss78, ss79, ss80;
      string ss81, ss82, ss83, ss84, ss85, ss86, ss87, ss88, ss89, ss90;
      string ss91, ss92, ss93, ss94, ss95, ss96, ss97, ss98, ss99, ss100;
      string ss101, ss102, ss103, ss104, ss105, ss106, ss107;

      // Clearing first makes the method replace the rows rather than append to them, so calling it
      // again after the configuration changes leaves no earlier timer rows behind.
      ds.Tables[0].Rows.Clear();
      // The counter is a byte, so this loop only ends if general.MAX_NUM_TIMERS is at most 255;
      // rows are added in timer index order.
      for (byte i=0; i<general.MAX_NUM_TIMERS; i++){
        // First column: the timer's text description from the Descrizioni block, indexed by the
        // same i as Timers, so both arrays must hold at least MAX_NUM_TIMERS entries.
        ss1  = _Tag_Ram.Descrizioni.timers[i].descrizione;

        // Day 0, first pair: h_on with min_on form the on time, and h_off with min_off form the
        // off time. Each part goes through CodificaTimerToString separately and the '.' is added
        // here, so changing the separator means editing every such line.
        ss34 = CodificaTimerToString(_Tag_Ram.Timers[i].week_days[0].h_on) + "." + CodificaTimerToString(_Tag_Ram.Timers[i].week_days[0].min_on);
        ss35 = CodificaTimerToString(_Tag_Ram.Timers[i].week_days[0].h_off) + "." + CodificaTimerToString(_Tag_Ram.Timers[i].week_days[0].min_off);
        // Same day, second pair taken from the fields ending in 2; in the row these two strings
        // follow the first pair's two.
        ss2 = CodificaTimerToString(_Tag_Ram.Timers[i].week_days[0].h_on2) + "." + CodificaTimerToString(_Tag_Ram.Timers[i].week_days[0].min_on2);
        ss3 = CodificaTimerToString(_Tag_Ram.Timers[i].week_days[0].h_off2) + "." + CodificaTimerToString(_Tag_Ram.Timers[i].week_days[0].min_off2);

        // Days 1 to 6 repeat the same four strings with week_days index 1 to 6, so the row carries
        // 7 × 4 = 28 weekday columns after the description.
        ss36 = CodificaTimerToString(_Tag_Ram.Timers[i].week_days[1].h_on) + "." + CodificaTimerToString(_Tag_Ram.Timers[i].week_days[1].min_on);
        ss37 = CodificaTimerToString(_Tag_Ram.Timers[i].week_days[1].h_off) + "." + CodificaTimerToString(_Tag_Ram.Timers[i].week_days[1].min_off);
        ss4 = CodificaTimerToString(_Tag_Ram.Timers[i].week_days[1].h_on2) + "." + CodificaTimerToString(_Tag_Ram.Timers[i].week_days[1].min_on2);
        ss5 = CodificaTimerToString(_Tag_Ram.Timers[i].week_days[1].h_off2) + "." + CodificaTimerToString(_Tag_Ram.Timers[i].week_days[1].min_off2);

        ss38 = CodificaTimerToString(_Tag_Ram.Timers[i].week_days[2].h_on) + "." + CodificaTimerToString(_Tag_Ram.Timers[i].week_days[2].min_on);
        ss39 = CodificaTimerToString(_Tag_Ram.Timers[i].week_days[2].h_off) + "." + CodificaTimerToString(_Tag_Ram.Timers[i].week_days[2].min_off);
        ss6 = CodificaTimerToString(_Tag_Ram.Timers[i].week_days[2].h_on2) + "." + CodificaTimerToString(_Tag_Ram.Timers[i].week_days[2].min_on2);
        ss7 = CodificaTimerToString(_Tag_Ram.Timers[i].week_days[2].h_off2) + "." + CodificaTimerToString(_Tag_Ram.Timers[i].week_days[2].min_off2);

        ss40 = CodificaTimerToString(_Tag_Ram.Timers[i].week_days[3].h_on) + "." + CodificaTimerToString(_Tag_Ram.Timers[i].week_days[3].min_on);
        ss41 = CodificaTimerToString(_Tag_Ram.Timers[i].week_days[3].h_off) + "." + CodificaTimerToString(_Tag_Ram.Timers[i].week_days[3].min_off);
        ss8 = CodificaTimerToString(_Tag_Ram.Timers[i].week_days[3].h_on2) + "." + CodificaTimerToString(_Tag_Ram.Timers[i].week_days[3].min_on2);
        ss9 = CodificaTimerToString(_Tag_Ram.Timers[i].week_days[3].h_off2) + "." + CodificaTimerToString(_Tag_Ram.Timers[i].week_days[3].min_off2);

        ss42 = CodificaTimerToString(_Tag_Ram.Timers[i].week_days[4].h_on) + "." + CodificaTimerToString(_Tag_Ram.Timers[i].week_days[4].min_on);
        ss43 = CodificaTimerToString(_Tag_Ram.Timers[i].week_days[4].h_off) + "." + CodificaTimerToString(_Tag_Ram.Timers[i].week_days[4].min_off);
        ss10 = CodificaTimerToString(_Tag_Ram.Timers[i].week_days[4].h_on2) + "." + CodificaTimerToString(_Tag_Ram.Timers[i].week_days[4].min_on2);
        ss11 = CodificaTimerToString(_Tag_Ram.Timers[i].week_days[4].h_off2) + "." + CodificaTimerToString(_Tag_Ram.Timers[i].week_days[4].min_off2);

        ss44 = CodificaTimerToString(_Tag_Ram.Timers[i].week_days[5].h_on) + "." + CodificaTimerToString(_Tag_Ram.Timers[i].week_days[5].min_on);
        ss45 = CodificaTimerToString(_Tag_Ram.Timers[i].week_days[5].h_off) + "." + CodificaTimerToString(_Tag_Ram.Timers[i].week_days[5].min_off);
        ss12 = CodificaTimerToString(_Tag_Ram.Timers[i].week_days[5].h_on2) + "." + CodificaTimerToString(_Tag_Ram.Timers[i].week_days[5].min_on2);
        ss13 = CodificaTimerToString(_Tag_Ram.Timers[i].week_days[5].h_off2) + "." + CodificaTimerToString(_Tag_Ram.Timers[i].week_days[5].min_off2);

        ss46 = CodificaTimerToString(_Tag_Ram.Timers[i].week_days[6].h_on) + "." + CodificaTimerToString(_Tag_Ram.Timers[i].week_days[6].min_on);
        ss47 = CodificaTimerToString(_Tag_Ram.Timers[i].week_days[6].h_off) + "." + CodificaTimerToString(_Tag_Ram.Timers[i].week_days[6].min_off);
        ss14 = CodificaTimerToString(_Tag_Ram.Timers[i].week_days[6].h_on2) + "." + CodificaTimerToString(_Tag_Ram.Timers[i].week_days[6].min_on2);
        ss15 = CodificaTimerToString(_Tag_Ram.Timers[i].week_days[6].h_off2) + "." + CodificaTimerToString(_Tag_Ram.Timers[i].week_days[6].min_off2);

        // Exception 0: start date, stop date, then the on and off times. The month goes through
        // CodificaTimerToString1 rather than CodificaTimerToString, and the date separator is '/'
        // instead of '.'.
        ss48 = CodificaTimerToString(_Tag_Ram.Timers[i].exceptions[0].giorno_start) + "/" + CodificaTimerToString1(_Tag_Ram.Timers[i].exceptions[0].mese_start);
        ss49 = CodificaTimerToString(_Tag_Ram.Timers[i].exceptions[0].giorno_stop) + "/" + CodificaTimerToString1(_Tag_Ram.Timers[i].exceptions[0].mese_stop);
        // An exception's times come from its single nested giorno entry, which is read for one
        // on/off pair only, while each weekday contributes two pairs.
        ss50 = CodificaTimerToString(_Tag_Ram.Timers[i].exceptions[0].giorno.h_on) + "." + CodificaTimerToString(_Tag_Ram.Timers[i].exceptions[0].giorno.min_on);
        ss51 = CodificaTimerToString(_Tag_Ram.Timers[i].exceptions[0].giorno.h_off) + "." + CodificaTimerToString(_Tag_Ram.Timers[i].exceptions[0].giorno.min_off);

        // Exceptions 1 to 14 follow the same pattern with four strings each, so 15 × 4 = 60
        // exception columns come after the weekday ones.
        ss52 = CodificaTimerToString(_Tag_Ram.Timers[i].exceptions[1].giorno_start) + "/" + CodificaTimerToString1(_Tag_Ram.Timers[i].exceptions[1].mese_start);
        ss53 = CodificaTimerToString(_Tag_Ram.Timers[i].exceptions[1].giorno_stop) + "/" + CodificaTimerToString1(_Tag_Ram.Timers[i].exceptions[1].mese_stop);
        ss54 = CodificaTimerToString(_Tag_Ram.Timers[i].exceptions[1].giorno.h_on) + "." + CodificaTimerToString(_Tag_Ram.Timers[i].exceptions[1].giorno.min_on);
        ss55 = CodificaTimerToString(_Tag_Ram.Timers[i].exceptions[1].giorno.h_off) + "." + CodificaTimerToString(_Tag_Ram.Timers[i].exceptions[1].giorno.min_off);

        ss56 = CodificaTimerToString(_Tag_Ram.Timers[i].exceptions[2].giorno_start) + "/" + CodificaTimerToString1(_Tag_Ram.Timers[i].exceptions[2].mese_start);
        ss57 = CodificaTimerToString(_Tag_Ram.Timers[i].exceptions[2].giorno_stop) + "/" + CodificaTimerToString1(_Tag_Ram.Timers[i].exceptions[2].mese_stop);
        ss58 = CodificaTimerToString(_Tag_Ram.Timers[i].exceptions[2].giorno.h_on) + "." + CodificaTimerToString(_Tag_Ram.Timers[i].exceptions[2].giorno.min_on);
        ss59 = CodificaTimerToString(_Tag_Ram.Timers[i].exceptions[2].giorno.h_off) + "." + CodificaTimerToString(_Tag_Ram.Timers[i].exceptions[2].giorno.min_off);

        ss60 = CodificaTimerToString(_Tag_Ram.Timers[i].exceptions[3].giorno_start) + "/" + CodificaTimerToString1(_Tag_Ram.Timers[i].exceptions[3].mese_start);
        ss61 = CodificaTimerToString(_Tag_Ram.Timers[i].exceptions[3].giorno_stop) + "/" + CodificaTimerToString1(_Tag_Ram.Timers[i].exceptions[3].mese_stop);
        ss62 = CodificaTimerToString(_Tag_Ram.Timers[i].exceptions[3].giorno.h_on) + "." + CodificaTimerToString(_Tag_Ram.Timers[i].exceptions[3].giorno.min_on);
        ss63 = CodificaTimerToString(_Tag_Ram.Timers[i].exceptions[3].giorno.h_off) + "." + CodificaTimerToString(_Tag_Ram.Timers[i].exceptions[3].giorno.min_off);

        ss64 = CodificaTimerToString(_Tag_Ram.Timers[i].exceptions[4].giorno_start) + "/" + CodificaTimerToString1(_Tag_Ram.Timers[i].exceptions[4].mese_start);
        ss65 = CodificaTimerToString(_Tag_Ram.Timers[i].exceptions[4].giorno_stop) + "/" + CodificaTimerToString1(_Tag_Ram.Timers[i].exceptions[4].mese_stop);
        ss66 = CodificaTimerToString(_Tag_Ram.Timers[i].exceptions[4].giorno.h_on) + "." + CodificaTimerToString(_Tag_Ram.Timers[i].exceptions[4].giorno.min_on);
        ss67 = CodificaTimerToString(_Tag_Ram.Timers[i].exceptions[4].giorno.h_off) + "." + CodificaTimerToString(_Tag_Ram.Timers[i].exceptions[4].giorno.min_off);

        ss68 = CodificaTimerToString(_Tag_Ram.Timers[i].exceptions[5].giorno_start) + "/" + CodificaTimerToString1(_Tag_Ram.Timers[i].exceptions[5].mese_start);
        ss69 = CodificaTimerToString(_Tag_Ram.Timers[i].exceptions[5].giorno_stop) + "/" + CodificaTimerToString1(_Tag_Ram.Timers[i].exceptions[5].mese_stop);
        ss70 = CodificaTimerToString(_Tag_Ram.Timers[i].exceptions[5].giorno.h_on) + "." + CodificaTimerToString(_Tag_Ram.Timers[i].exceptions[5].giorno.min_on);
        ss71 = CodificaTimerToString(_Tag_Ram.Timers[i].exceptions[5].giorno.h_off) + "." + CodificaTimerToString(_Tag_Ram.Timers[i].exceptions[5].giorno.min_off);

        ss72 = CodificaTimerToString(_Tag_Ram.Timers[i].exceptions[6].giorno_start) + "/" + CodificaTimerToString1(_Tag_Ram.Timers[i].exceptions[6].mese_start);
        ss73 = CodificaTimerToString(_Tag_Ram.Timers[i].exceptions[6].giorno_stop) + "/" + CodificaTimerToString1(_Tag_Ram.Timers[i].exceptions[6].mese_stop);
        ss74 = CodificaTimerToString(_Tag_Ram.Timers[i].exceptions[6].giorno.h_on) + "." + CodificaTimerToString(_Tag_Ram.Timers[i].exceptions[6].giorno.min_on);
        ss75 = CodificaTimerToString(_Tag_Ram.Timers[i].exceptions[6].giorno.h_off) + "." + CodificaTimerToString(_Tag_Ram.Timers[i].exceptions[6].giorno.min_off);

        ss76 = CodificaTimerToString(_Tag_Ram.Timers[i].exceptions[7].giorno_start) + "/" + CodificaTimerToString1(_Tag_Ram.Timers[i].exceptions[7].mese_start);
        ss77 = CodificaTimerToString(_Tag_Ram.Timers[i].exceptions[7].giorno_stop) + "/" + CodificaTimerToString1(_Tag_Ram.Timers[i].exceptions[7].mese_stop);
        ss78 = CodificaTimerToString(_Tag_Ram.Timers[i].exceptions[7].giorno.h_on) + "." + CodificaTimerToString(_Tag_Ram.Timers[i].exceptions[7].giorno.min_on);
        ss79 = CodificaTimerToString(_Tag_Ram.Timers[i].exceptions[7].giorno.h_off) + "." + CodificaTimerToString(_Tag_Ram.Timers[i].exceptions[7].giorno.min_off);

        ss80 = CodificaTimerToString(_Tag_Ram.Timers[i].exceptions[8].giorno_start) + "/" + CodificaTimerToString1(_Tag_Ram.Timers[i].exceptions[8].mese_start);
        ss81 = CodificaTimerToString(_Tag_Ram.Timers[i].exceptions[8].giorno_stop) + "/" + CodificaTimerToString1(_Tag_Ram.Timers[i].exceptions[8].mese_stop);
        ss82 = CodificaTimerToString(_Tag_Ram.Timers[i].exceptions[8].giorno.h_on) + "." + CodificaTimerToString(_Tag_Ram.Timers[i].exceptions[8].giorno.min_on);
        ss83 = CodificaTimerToString(_Tag_Ram.Timers[i].exceptions[8].giorno.h_off) + "." + CodificaTimerToString(_Tag_Ram.Timers[i].exceptions[8].giorno.min_off);

        ss84 = CodificaTimerToString(_Tag_Ram.Timers[i].exceptions[9].giorno_start) + "/" + CodificaTimerToString1(_Tag_Ram.Timers[i].exceptions[9].mese_start);
        ss85 = CodificaTimerToString(_Tag_Ram.Timers[i].exceptions[9].giorno_stop) + "/" + CodificaTimerToString1(_Tag_Ram.Timers[i].exceptions[9].mese_stop);
        ss86 = CodificaTimerToString(_Tag_Ram.Timers[i].exceptions[9].giorno.h_on) + "." + CodificaTimerToString(_Tag_Ram.Timers[i].exceptions[9].giorno.min_on);
        ss87 = CodificaTimerToString(_Tag_Ram.Timers[i].exceptions[9].giorno.h_off) + "." + CodificaTimerToString(_Tag_Ram.Timers[i].exceptions[9].giorno.min_off);

        ss88 = CodificaTimerToString(_Tag_Ram.Timers[i].exceptions[10].giorno_start) + "/" + CodificaTimerToString1(_Tag_Ram.Timers[i].exceptions[10].mese_start);
        ss89 = CodificaTimerToString(_Tag_Ram.Timers[i].exceptions[10].giorno_stop) + "/" + CodificaTimerToString1(_Tag_Ram.Timers[i].exceptions[10].mese_stop);
        ss90 = CodificaTimerToString(_Tag_Ram.Timers[i].exceptions[10].giorno.h_on) + "." + CodificaTimerToString(_Tag_Ram.Timers[i].exceptions[10].giorno.min_on);
        ss91 = CodificaTimerToString(_Tag_Ram.Timers[i].exceptions[10].giorno.h_off) + "." + CodificaTimerToString(_Tag_Ram.Timers[i].exceptions[10].giorno.min_off);

        ss92 = CodificaTimerToString(_Tag_Ram.Timers[i].exceptions[11].giorno_start) + "/" + CodificaTimerToString1(_Tag_Ram.Timers[i].exceptions[11].mese_start);
        ss93 = CodificaTimerToString(_Tag_Ram.Timers[i].exceptions[11].giorno_stop) + "/" + CodificaTimerToString1(_Tag_Ram.Timers[i].exceptions[11].mese_stop);
        ss94 = CodificaTimerToString(_Tag_Ram.Timers[i].exceptions[11].giorno.h_on) + "." + CodificaTimerToString(_Tag_Ram.Timers[i].exceptions[11].giorno.min_on);
        ss95 = CodificaTimerToString(_Tag_Ram.Timers[i].exceptions[11].giorno.h_off) + "." + CodificaTimerToString(_Tag_Ram.Timers[i].exceptions[11].giorno.min_off);

        ss96 = CodificaTimerToString(_Tag_Ram.Timers[i].exceptions[12].giorno_start) + "/" + CodificaTimerToString1(_Tag_Ram.Timers[i].exceptions[12].mese_start);
        ss97 = CodificaTimerToString(_Tag_Ram.Timers[i].exceptions[12].giorno_stop) + "/" + CodificaTimerToString1(_Tag_Ram.Timers[i].exceptions[12].mese_stop);
        ss98 = CodificaTimerToString(_Tag_Ram.Timers[i].exceptions[12].giorno.h_on) + "." + CodificaTimerToString(_Tag_Ram.Timers[i].exceptions[12].giorno.min_on);
        ss99 = CodificaTimerToString(_Tag_Ram.Timers[i].exceptions[12].giorno.h_off) + "." + CodificaTimerToString(_Tag_Ram.Timers[i].exceptions[12].giorno.min_off);

        ss100 = CodificaTimerToString(_Tag_Ram.Timers[i].exceptions[13].giorno_start) + "/" + CodificaTimerToString1(_Tag_Ram.Timers[i].exceptions[13].mese_start);
        ss101 = CodificaTimerToString(_Tag_Ram.Timers[i].exceptions[13].giorno_stop) + "/" + CodificaTimerToString1(_Tag_Ram.Timers[i].exceptions[13].mese_stop);
        ss102 = CodificaTimerToString(_Tag_Ram.Timers[i].exceptions[13].giorno.h_on) + "." + CodificaTimerToString(_Tag_Ram.Timers[i].exceptions[13].giorno.min_on);
        ss103 = CodificaTimerToString(_Tag_Ram.Timers[i].exceptions[13].giorno.h_off) + "." + CodificaTimerToString(_Tag_Ram.Timers[i].exceptions[13].giorno.min_off);

        ss104 = CodificaTimerToString(_Tag_Ram.Timers[i].exceptions[14].giorno_start) + "/" + CodificaTimerToString1(_Tag_Ram.Timers[i].exceptions[14].mese_start);
        ss105 = CodificaTimerToString(_Tag_Ram.Timers[i].exceptions[14].giorno_stop) + "/" + CodificaTimerToString1(_Tag_Ram.Timers[i].exceptions[14].mese_stop);
        ss106 = CodificaTimerToString(_Tag_Ram.Timers[i].exceptions[14].giorno.h_on) + "." + CodificaTimerToString(_Tag_Ram.Timers[i].exceptions[14].giorno.min_on);
        ss107 = CodificaTimerToString(_Tag_Ram.Timers[i].exceptions[14].giorno.h_off) + "." + CodificaTimerToString(_Tag_Ram.Timers[i].exceptions[14].giorno.min_off);

        // Values go to columns by position. Column 0 is the description. Columns 1 to 28 are the
        // weekdays, each day giving first on, first off, second on, second off. Columns 29 to 88
        // are the exceptions, each giving start, stop, on, off. For example, column 5 is day 1's
        // first on time (ss36) and column 29 is exception 0's start date (ss48).
        ds.Tables[0].Rows.Add(new object[] { ss1, ss34, ss35, ss2, ss3, ss36, ss37, ss4, ss5, ss38, ss39, ss6,
            ss7, ss40, ss41, ss8, ss9, ss42, ss43, ss10, ss11, ss44, ss45, ss12, ss13, ss46, ss47, ss14, ss15,
            ss48, ss49, ss50, ss51, ss52, ss53, ss54, ss55, ss56, ss57, ss58, ss59, ss60, ss61, ss62, ss63, ss64,
            ss65, ss66, ss67, ss68, ss69, ss70, ss71, ss72, ss73, ss74, ss75, ss76, ss77, ss78, ss79, ss80, ss81,
            ss82, ss83, ss84, ss85, ss86, ss87, ss88, ss89, ss90, ss91, ss92, ss93, ss94, ss95, ss96, ss97, ss98,
            ss99, ss100, ss101, ss102, ss103, ss104, ss105, ss106, ss107 });
      }
    }

    /// <summary>
    /// Builds one row of nine string columns per entry from 0 up to general.MAX_NUM_TELEFONO.
    /// Columns 0 to 4 come from the Centrale block and don't depend on i, so every row repeats the
    /// same option string and the same TelSquilli, SensSquilli, TelRipetizione and TelTentativi
    /// values. Only columns 5 to 8 change per entry.
    /// </summary>
    private void RiempiDatasetTelefoni(ref System.Data.DataSet ds) {
      string ss1, ss2, ss3, ss4, ss5, ss6, ss7, ss8, ss9;

      // Existing rows are dropped so each call rebuilds the table from scratch instead of adding a
      // second set of rows.
      ds.Tables[0].Rows.Clear();
      for (byte i=0; i<general.MAX_NUM_TELEFONO; i++){
        // ss1 is reset on each pass because it is built by appending; without the reset it would
        // grow by twelve characters for every row.
        ss1 = "";
        // The option flags become one character per tested bit of Centrale.Opzioni: '2' when
        // IsBitSet64 returns true, '1' otherwise. Bits are tested in the order 0, 1, 3, 4, 5, 6,
        // 2, 16, 17, 14, 8, 9, not in numeric order, so character 7 stands for bit 2. Example:
        // with only bits 0 and 2 set, the result is "211111211111".
        if (myLib.general.IsBitSet64(_Tag_Ram.Centrale.Opzioni, 0) == true) ss1 = ss1 + "2";
        else ss1 = ss1 + "1";
        if (myLib.general.IsBitSet64(_Tag_Ram.Centrale.Opzioni, 1) == true) ss1 = ss1 + "2";
        else ss1 = ss1 + "1";
        if (myLib.general.IsBitSet64(_Tag_Ram.Centrale.Opzioni, 3) == true) ss1 = ss1 + "2";
        else ss1 = ss1 + "1";
        if (myLib.general.IsBitSet64(_Tag_Ram.Centrale.Opzioni, 4) == true) ss1 = ss1 + "2";
        else ss1 = ss1 + "1";
        if (myLib.general.IsBitSet64(_Tag_Ram.Centrale.Opzioni, 5) == true) ss1 = ss1 + "2";
        else ss1 = ss1 + "1";
        if (myLib.general.IsBitSet64(_Tag_Ram.Centrale.Opzioni, 6) == true) ss1 = ss1 + "2";
        else ss1 = ss1 + "1";
        if (myLib.general.IsBitSet64(_Tag_Ram.Centrale.Opzioni, 2) == true) ss1 = ss1 + "2";
        else ss1 = ss1 + "1";
        if (myLib.general.IsBitSet64(_Tag_Ram.Centrale.Opzioni, 16) == true) ss1 = ss1 + "2";
        else ss1 = ss1 + "1";
        if (myLib.general.IsBitSet64(_Tag_Ram.Centrale.Opzioni, 17) == true) ss1 = ss1 + "2";
        else ss1 = ss1 + "1";
        if (myLib.general.IsBitSet64(_Tag_Ram.Centrale.Opzioni, 14) == true) ss1 = ss1 + "2";
        else ss1 = ss1 + "1";
        if (myLib.general.IsBitSet64(_Tag_Ram.Centrale.Opzioni, 8) == true) ss1 = ss1 + "2";
        else ss1 = ss1 + "1";
        if (myLib.general.IsBitSet64(_Tag_Ram.Centrale.Opzioni, 9) == true) ss1 = ss1 + "2";
        else ss1 = ss1 + "1";
        // These four Centrale values are turned into plain decimal strings with ToString.
        ss2 = _Tag_Ram.Centrale.TelSquilli.ToString();
        ss3 = _Tag_Ram.Centrale.SensSquilli.ToString();
        ss4 = _Tag_Ram.Centrale.TelRipetizione.ToString();
        ss5 = _Tag_Ram.Centrale.TelTentativi.ToString();
        // The description and number for entry i come from Descrizioni.telefono and NumeriTel,
        // both indexed by i, so both arrays must have at least MAX_NUM_TELEFONO elements.
        ss6 = _Tag_Ram.Descrizioni.telefono[i].descrizione;
        ss7 = _Tag_Ram.NumeriTel[i].numero;
        // The type column is a text lookup: CercaStringa gets group 9036, the global string table,
        // and index 100 plus data.tipo. So tipo 0 looks up index 100 and tipo 3 looks up index
        // 103.
        ss8 = myLib.StringheFunct.CercaStringa(9036, _DatiGlobali.StringheGlobali, 100 + _Tag_Ram.NumeriTel[i].data.tipo, true);
        ss9 = _Tag_Ram.NumeriTel[i].data.codice_cliente;
        
        ds.Tables[0].Rows.Add(new object[] { ss1, ss2, ss3, ss4, ss5, ss6, ss7, ss8, ss9 });
      }
    }

    /// <summary>
    /// Same layout as RiempiDatasetTelefoni with two additions: the option string gets a thirteenth
    /// character, and a tenth column shows ritardo_tel_OFF as a number followed by a text. The
    /// target table therefore needs at least ten columns.
    /// </summary>
    private void RiempiDatasetTelefoni3(ref System.Data.DataSet ds){
      string ss1, ss2, ss3, ss4, ss5, ss6, ss7, ss8, ss9, ss10;

      ds.Tables[0].Rows.Clear();
      for (byte i=0; i<general.MAX_NUM_TELEFONO; i++){
        // Reset for the same reason as in RiempiDatasetTelefoni; here each row's string ends up
        // thirteen characters long.
        ss1 = "";
        if (myLib.general.IsBitSet64(_Tag_Ram.Centrale.Opzioni, 0) == true) ss1 = ss1 + "2";
        else ss1 = ss1 + "1";
        if (myLib.general.IsBitSet64(_Tag_Ram.Centrale.Opzioni, 1) == true) ss1 = ss1 + "2";
        else ss1 = ss1 + "1";
        if (myLib.general.IsBitSet64(_Tag_Ram.Centrale.Opzioni, 3) == true) ss1 = ss1 + "2";
        else ss1 = ss1 + "1";
        if (myLib.general.IsBitSet64(_Tag_Ram.Centrale.Opzioni, 4) == true) ss1 = ss1 + "2";
        else ss1 = ss1 + "1";
        if (myLib.general.IsBitSet64(_Tag_Ram.Centrale.Opzioni, 5) == true) ss1 = ss1 + "2";
        else ss1 = ss1 + "1";
        if (myLib.general.IsBitSet64(_Tag_Ram.Centrale.Opzioni, 6) == true) ss1 = ss1 + "2";
        else ss1 = ss1 + "1";
        if (myLib.general.IsBitSet64(_Tag_Ram.Centrale.Opzioni, 2) == true) ss1 = ss1 + "2";
        else ss1 = ss1 + "1";
        if (myLib.general.IsBitSet64(_Tag_Ram.Centrale.Opzioni, 16) == true) ss1 = ss1 + "2";
        else ss1 = ss1 + "1";
        if (myLib.general.IsBitSet64(_Tag_Ram.Centrale.Opzioni, 17) == true) ss1 = ss1 + "2";
        else ss1 = ss1 + "1";
        if (myLib.general.IsBitSet64(_Tag_Ram.Centrale.Opzioni, 14) == true) ss1 = ss1 + "2";
        else ss1 = ss1 + "1";
        if (myLib.general.IsBitSet64(_Tag_Ram.Centrale.Opzioni, 8) == true) ss1 = ss1 + "2";
        else ss1 = ss1 + "1";
        if (myLib.general.IsBitSet64(_Tag_Ram.Centrale.Opzioni, 9) == true) ss1 = ss1 + "2";
        else ss1 = ss1 + "1";
        // Bit 29 is tested last, so the first twelve characters match those of
        // RiempiDatasetTelefoni and only character 13 is new.
        if (myLib.general.IsBitSet64(_Tag_Ram.Centrale.Opzioni, 29) == true) ss1 = ss1 + "2";
        else ss1 = ss1 + "1";
        ss2 = _Tag_Ram.Centrale.TelSquilli.ToString();
        ss3 = _Tag_Ram.Centrale.SensSquilli.ToString();
        ss4 = _Tag_Ram.Centrale.TelRipetizione.ToString();
        ss5 = _Tag_Ram.Centrale.TelTentativi.ToString();
        ss6 = _Tag_Ram.Descrizioni.telefono[i].descrizione;
        ss7 = _Tag_Ram.NumeriTel[i].numero;
        ss8 = myLib.StringheFunct.CercaStringa(9036, _DatiGlobali.StringheGlobali, 100 + _Tag_Ram.NumeriTel[i].data.tipo, true);
        ss9 = _Tag_Ram.NumeriTel[i].data.codice_cliente;
        // Only the low seven bits form the number, 0 to 127, and bit 7 is read separately below.
        // Example: a stored 0x85 (133) gives 133 & 0x7F = 5.
        ss10 = (_Tag_Ram.Centrale.ritardo_tel_OFF & 0x7F).ToString();
        // Bit 7 picks the text appended after a space: index 101 of group 9307 when set, index 100
        // when clear. So 0x85 becomes "5 " followed by string 101, and 0x05 becomes "5 " followed
        // by string 100.
        if (myLib.general.IsBitSet(_Tag_Ram.Centrale.ritardo_tel_OFF, 7) == true) ss10 = ss10 + " " + myLib.StringheFunct.CercaStringa(9307, _DatiGlobali.StringheGlobali, 101, true);
        else ss10 = ss10 + " " + myLib.StringheFunct.CercaStringa(9307, _DatiGlobali.StringheGlobali, 100, true);

        ds.Tables[0].Rows.Add(new object[] { ss1, ss2, ss3, ss4, ss5, ss6, ss7, ss8, ss9, ss10 });
      }
    }

    /// <summary>
    /// Produces a four-column table in two passes. First comes one row per fixed output from 0 up
    /// to general.MAX_NUM_USCITE_FISSE, then one row per physical terminal slot that maps to a
    /// terminal of type 1 or 2. Both passes write the same layout: description, numeric time, the
    /// text chosen by bit 7, and a five-character flag string.
    /// </summary>
    private void RiempiDatasetUscite1(ref System.Data.DataSet ds){
      string ss1, ss2, ss3, ss4;
      // Holds the logical terminal index read from VettoreTerminaliFisici in the second pass; 0xFF
      // is filtered out before it is used, so it addresses entries 0 to 254.
      byte i;

      ds.Tables[0].Rows.Clear();
      for (int idx=0; idx<general.MAX_NUM_USCITE_FISSE; idx++){
        ss1 = _Tag_Ram.Descrizioni.uscitefisse[idx].descrizione;
        // The low seven bits of tempo_mono give the number. Unlike RiempiDatasetTelefoni3, the
        // text chosen by bit 7 goes in its own column ss3 instead of being appended with a space.
        // Example: tempo_mono 0x1E gives "30" and, with bit 7 clear, string 100 of group 9307.
        ss2 = (_Tag_Ram.Uscite[idx].tempo_mono & 0x7F).ToString();
        if (myLib.general.IsBitSet(_Tag_Ram.Uscite[idx].tempo_mono, 7) == true)
          ss3 = myLib.StringheFunct.CercaStringa(9307, _DatiGlobali.StringheGlobali, 101, true);
        else
          ss3 = myLib.StringheFunct.CercaStringa(9307, _DatiGlobali.StringheGlobali, 100, true);
        // Reset before appending. The five characters map opt_out.opzioni bits 0 to 4 in ascending
        // order, '2' when IsBitSet returns true and '1' otherwise. Example: opzioni 0x05 gives
        // "21211".
        ss4 = "";
        if (myLib.general.IsBitSet(_Tag_Ram.Uscite[idx].opt_out.opzioni, 0) == true) ss4 = ss4 + "2";
        else ss4 = ss4 + "1";
        if (myLib.general.IsBitSet(_Tag_Ram.Uscite[idx].opt_out.opzioni, 1) == true) ss4 = ss4 + "2";
        else ss4 = ss4 + "1";
        if (myLib.general.IsBitSet(_Tag_Ram.Uscite[idx].opt_out.opzioni, 2) == true) ss4 = ss4 + "2";
        else ss4 = ss4 + "1";
        if (myLib.general.IsBitSet(_Tag_Ram.Uscite[idx].opt_out.opzioni, 3) == true) ss4 = ss4 + "2";
        else ss4 = ss4 + "1";
        if (myLib.general.IsBitSet(_Tag_Ram.Uscite[idx].opt_out.opzioni, 4) == true) ss4 = ss4 + "2";
        else ss4 = ss4 + "1";

        // Each fixed output index produces a row unconditionally, so the first
        // MAX_NUM_USCITE_FISSE rows of the table are always the fixed outputs in index order.
        ds.Tables[0].Rows.Add(new object[] { ss1, ss2, ss3, ss4 });
      }

      // The second pass walks the physical terminal slots and appends after the fixed outputs, so
      // terminal rows always follow them, in slot order.
      for (int w=0; w<general.MAX_NUM_TERMINALI_FISICI; w++){
        // 0xFF marks a slot with no terminal and is skipped; any other value is taken as an index
        // into both Terminali and Descrizioni.logici.
        if (_Tag_Ram.VettoreTerminaliFisici[w] != 0xFF){
          i = _Tag_Ram.VettoreTerminaliFisici[w];
          // Only terminals whose tipo_term is 1 or 2 produce a row. Slots mapping to any other
          // type add nothing, so the row count can be lower than the number of occupied slots.
          if ((_Tag_Ram.Terminali[i].tipo_term == 1) ||
             (_Tag_Ram.Terminali[i].tipo_term == 2)){
            ss1 = _Tag_Ram.Descrizioni.logici[i].descrizione;
            // Same decoding as for the fixed outputs, applied to the terminal's own tempo_mono and
            // opt_out.opzioni, so the columns mean the same thing in both kinds of row.
            ss2 = (_Tag_Ram.Terminali[i].tempo_mono & 0x7F).ToString();
            if (myLib.general.IsBitSet(_Tag_Ram.Terminali[i].tempo_mono, 7) == true)
              ss3 = myLib.StringheFunct.CercaStringa(9307, _DatiGlobali.StringheGlobali, 101, true);
            else
              ss3 = myLib.StringheFunct.CercaStringa(9307, _DatiGlobali.StringheGlobali, 100, true);
            ss4 = "";
            if (myLib.general.IsBitSet(_Tag_Ram.Terminali[i].opt_out.opzioni, 0) == true) ss4 = ss4 + "2";
            else ss4 = ss4 + "1";
            if (myLib.general.IsBitSet(_Tag_Ram.Terminali[i].opt_out.opzioni, 1) == true) ss4 = ss4 + "2";
            else ss4 = ss4 + "1";
            if (myLib.general.IsBitSet(_Tag_Ram.Terminali[i].opt_out.opzioni, 2) == true) ss4 = ss4 + "2";
            else ss4 = ss4 + "1";
            if (myLib.general.IsBitSet(_Tag_Ram.Terminali[i].opt_out.opzioni, 3) == true) ss4 = ss4 + "2";
            else ss4 = ss4 + "1";
            if (myLib.general.IsBitSet(_Tag_Ram.Terminali[i].opt_out.opzioni, 4) == true) ss4 = ss4 + "2";
            else ss4 = ss4 + "1";

            ds.Tables[0].Rows.Add(new object[] { ss1, ss2, ss3, ss4 });
          }
        }
      }
    }
  }
}
