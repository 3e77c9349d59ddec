/*
 * Copies the timer schedules held in the shared _Tag_Ram object into the first table of a
 * caller-supplied DataSet, one row per timer, with every value turned into text. Each row starts
 * with the timer's description, then the on and off time of seven week_days entries, then, for
 * each exception, a start date, a stop date and an on and off time. RiempiDatasetTimers writes
 * exceptions 0 to 4 (35 columns per row) and RiempiDatasetTimers3 writes exceptions 0 to 14 (75
 * columns); otherwise their steps are the same. Times are joined as hour "." minute through
 * CodificaTimerToString, and dates as day "/" month, with the month going through
 * CodificaTimerToString1 instead. Both methods discard existing rows before filling, so the table
 * holds only what _Tag_Ram contains at the moment of the call.
 */
using System.Data;
using System.Windows.Forms;

namespace Centrale5
{
	public partial class Living_Stampe
	{
		/// <summary>
		/// Builds the 35-column layout: column 0 is the description, columns 1 to 14 are on/off
		/// pairs for week_days 0 to 6 (day d at 1+2d and 2+2d), and columns 15 to 34 hold
		/// exceptions 0 to 4 in groups of four, with exception k starting at 15+4k. For example,
		/// exception 2 fills column 23 (start date), 24 (stop date), 25 (on) and 26 (off). ds must
		/// already hold a table at index 0 whose columns follow this order; ds itself is never
		/// reassigned, and only that table's rows change.
		/// </summary>
		private void RiempiDatasetTimers(ref DataSet ds)
		{
			// The initial empty strings are never read: each variable is overwritten in every loop
			// pass before the row is built, so a row never carries values left over from the
			// previous timer.
			string pstrTimer = "";
			string pstrOn1 = "";
			string pstrOff1 = "";
			string pstrOn2 = "";
			string pstrOff2 = "";
			string pstrOn3 = "";
			string pstrOff3 = "";
			string pstrOn4 = "";
			string pstrOff4 = "";
			string pstrOn5 = "";
			string pstrOff5 = "";
			string pstrOn6 = "";
			string pstrOff6 = "";
			string pstrOn7 = "";
			string pstrOff7 = "";
			string pstrSt1 = "";
			string pstrIn1 = "";
			string pstrOn8 = "";
			string pstrOff8 = "";
			string pstrSt2 = "";
			string pstrIn2 = "";
			string pstrOn9 = "";
			string pstrOff9 = "";
			string pstrSt3 = "";
			string pstrIn3 = "";
			string pstrOn10 = "";
			string pstrOff10 = "";
			string pstrSt4 = "";
			string pstrIn4 = "";
			string pstrOn11 = "";
			string pstrOff11 = "";
			string pstrSt5 = "";
			string pstrIn5 = "";
			string pstrOn12 = "";
			string pstrOff12 = "";

			// Clearing first makes repeated calls rebuild the table instead of appending a second
			// copy of every timer; if MAX_NUM_TIMERS is zero the table is simply left empty.
			ds.Tables[0].Rows.Clear();

            // The counter is a byte, so it can hold at most 255; MAX_NUM_TIMERS has to stay at or
            // below 255 for the loop condition ever to become false.
            byte i;
			// One row is added per timer index, in index order, so row n of the table corresponds
			// to _Tag_Ram.Timers[n] and _Tag_Ram.Descrizioni.timers[n]; both collections need at
			// least MAX_NUM_TIMERS entries.
			for (i = 0; i < general.MAX_NUM_TIMERS; i ++) {
				// The description goes into column 0 as it is, without passing through either
				// conversion function.
				pstrTimer = _Tag_Ram.Descrizioni.timers[i].descrizione;

				//Ore e minuti di avvio e di stop dei giorni della settimana
				pstrOn1 = CodificaTimerToString((_Tag_Ram.Timers[i].week_days[0].h_on)) + "." + CodificaTimerToString((_Tag_Ram.Timers[i].week_days[0].min_on));
				// Off times are built the same way as on times, from h_off and min_off; for
				// weekday 0 they land in column 2, beside the on time in column 1.
				pstrOff1 = CodificaTimerToString((_Tag_Ram.Timers[i].week_days[0].h_off)) + "." + CodificaTimerToString((_Tag_Ram.Timers[i].week_days[0].min_off));

				// Each weekday block reads a fixed index of week_days, 0 through 6, so every timer
				// must expose at least seven entries; the numeric suffix of the variables is one
				// higher than that index.
				pstrOn2 = CodificaTimerToString((_Tag_Ram.Timers[i].week_days[1].h_on)) + "." + CodificaTimerToString((_Tag_Ram.Timers[i].week_days[1].min_on));
				pstrOff2 = CodificaTimerToString((_Tag_Ram.Timers[i].week_days[1].h_off)) + "." + CodificaTimerToString((_Tag_Ram.Timers[i].week_days[1].min_off));

				pstrOn3 = CodificaTimerToString((_Tag_Ram.Timers[i].week_days[2].h_on)) + "." + CodificaTimerToString((_Tag_Ram.Timers[i].week_days[2].min_on));
				pstrOff3 = CodificaTimerToString((_Tag_Ram.Timers[i].week_days[2].h_off)) + "." + CodificaTimerToString((_Tag_Ram.Timers[i].week_days[2].min_off));

				pstrOn4 = CodificaTimerToString((_Tag_Ram.Timers[i].week_days[3].h_on)) + "." + CodificaTimerToString((_Tag_Ram.Timers[i].week_days[3].min_on));
				pstrOff4 = CodificaTimerToString((_Tag_Ram.Timers[i].week_days[3].h_off)) + "." + CodificaTimerToString((_Tag_Ram.Timers[i].week_days[3].min_off));

				pstrOn5 = CodificaTimerToString((_Tag_Ram.Timers[i].week_days[4].h_on)) + "." + CodificaTimerToString((_Tag_Ram.Timers[i].week_days[4].min_on));
				pstrOff5 = CodificaTimerToString((_Tag_Ram.Timers[i].week_days[4].h_off)) + "." + CodificaTimerToString((_Tag_Ram.Timers[i].week_days[4].min_off));

				pstrOn6 = CodificaTimerToString((_Tag_Ram.Timers[i].week_days[5].h_on)) + "." + CodificaTimerToString((_Tag_Ram.Timers[i].week_days[5].min_on));
				pstrOff6 = CodificaTimerToString((_Tag_Ram.Timers[i].week_days[5].h_off)) + "." + CodificaTimerToString((_Tag_Ram.Timers[i].week_days[5].min_off));

				// The block for weekday index 6 fills columns 13 and 14, which closes the weekday
				// section; exception data starts at column 15.
				pstrOn7 = CodificaTimerToString((_Tag_Ram.Timers[i].week_days[6].h_on)) + "." + CodificaTimerToString((_Tag_Ram.Timers[i].week_days[6].min_on));
				pstrOff7 = CodificaTimerToString((_Tag_Ram.Timers[i].week_days[6].h_off)) + "." + CodificaTimerToString((_Tag_Ram.Timers[i].week_days[6].min_off));

				//Date di start e stop delle eccezioni, ore/minuti di avvio e stop delle eccezioni
				pstrSt1 = CodificaTimerToString((_Tag_Ram.Timers[i].exceptions[0].giorno_start)) + "/" + CodificaTimerToString1((_Tag_Ram.Timers[i].exceptions[0].mese_start));
				// Start and stop dates come from giorno_start/mese_start and
				// giorno_stop/mese_stop; only the month half goes through CodificaTimerToString1,
				// while the day uses the same function as hours and minutes.
				pstrIn1 = CodificaTimerToString((_Tag_Ram.Timers[i].exceptions[0].giorno_stop)) + "/" + CodificaTimerToString1((_Tag_Ram.Timers[i].exceptions[0].mese_stop));
				// The exception's own on/off times come from its nested giorno record. Their
				// variable numbering continues after the weekdays, so exception 0 uses On8/Off8,
				// exception 1 uses On9/Off9, and so on up to On12/Off12 for exception 4.
				pstrOn8 = CodificaTimerToString((_Tag_Ram.Timers[i].exceptions[0].giorno.h_on)) + "." + CodificaTimerToString((_Tag_Ram.Timers[i].exceptions[0].giorno.min_on));
				pstrOff8 = CodificaTimerToString((_Tag_Ram.Timers[i].exceptions[0].giorno.h_off)) + "." + CodificaTimerToString((_Tag_Ram.Timers[i].exceptions[0].giorno.min_off));

				pstrSt2 = CodificaTimerToString((_Tag_Ram.Timers[i].exceptions[1].giorno_start)) + "/" + CodificaTimerToString1((_Tag_Ram.Timers[i].exceptions[1].mese_start));
				pstrIn2 = CodificaTimerToString((_Tag_Ram.Timers[i].exceptions[1].giorno_stop)) + "/" + CodificaTimerToString1((_Tag_Ram.Timers[i].exceptions[1].mese_stop));
				pstrOn9 = CodificaTimerToString((_Tag_Ram.Timers[i].exceptions[1].giorno.h_on)) + "." + CodificaTimerToString((_Tag_Ram.Timers[i].exceptions[1].giorno.min_on));
				pstrOff9 = CodificaTimerToString((_Tag_Ram.Timers[i].exceptions[1].giorno.h_off)) + "." + CodificaTimerToString((_Tag_Ram.Timers[i].exceptions[1].giorno.min_off));

				pstrSt3 = CodificaTimerToString((_Tag_Ram.Timers[i].exceptions[2].giorno_start)) + "/" + CodificaTimerToString1((_Tag_Ram.Timers[i].exceptions[2].mese_start));
				pstrIn3 = CodificaTimerToString((_Tag_Ram.Timers[i].exceptions[2].giorno_stop)) + "/" + CodificaTimerToString1((_Tag_Ram.Timers[i].exceptions[2].mese_stop));
				pstrOn10 = CodificaTimerToString((_Tag_Ram.Timers[i].exceptions[2].giorno.h_on)) + "." + CodificaTimerToString((_Tag_Ram.Timers[i].exceptions[2].giorno.min_on));
				pstrOff10 = CodificaTimerToString((_Tag_Ram.Timers[i].exceptions[2].giorno.h_off)) + "." + CodificaTimerToString((_Tag_Ram.Timers[i].exceptions[2].giorno.min_off));

				pstrSt4 = CodificaTimerToString((_Tag_Ram.Timers[i].exceptions[3].giorno_start)) + "/" + CodificaTimerToString1((_Tag_Ram.Timers[i].exceptions[3].mese_start));
				pstrIn4 = CodificaTimerToString((_Tag_Ram.Timers[i].exceptions[3].giorno_stop)) + "/" + CodificaTimerToString1((_Tag_Ram.Timers[i].exceptions[3].mese_stop));
				pstrOn11 = CodificaTimerToString((_Tag_Ram.Timers[i].exceptions[3].giorno.h_on)) + "." + CodificaTimerToString((_Tag_Ram.Timers[i].exceptions[3].giorno.min_on));
				pstrOff11 = CodificaTimerToString((_Tag_Ram.Timers[i].exceptions[3].giorno.h_off)) + "." + CodificaTimerToString((_Tag_Ram.Timers[i].exceptions[3].giorno.min_off));

				// Exception 4 is the last one read here; exceptions from index 5 onward reach the
				// table only through RiempiDatasetTimers3.
				pstrSt5 = CodificaTimerToString((_Tag_Ram.Timers[i].exceptions[4].giorno_start)) + "/" + CodificaTimerToString1((_Tag_Ram.Timers[i].exceptions[4].mese_start));
				pstrIn5 = CodificaTimerToString((_Tag_Ram.Timers[i].exceptions[4].giorno_stop)) + "/" + CodificaTimerToString1((_Tag_Ram.Timers[i].exceptions[4].mese_stop));
				pstrOn12 = CodificaTimerToString((_Tag_Ram.Timers[i].exceptions[4].giorno.h_on)) + "." + CodificaTimerToString((_Tag_Ram.Timers[i].exceptions[4].giorno.min_on));
				pstrOff12 = CodificaTimerToString((_Tag_Ram.Timers[i].exceptions[4].giorno.h_off)) + "." + CodificaTimerToString((_Tag_Ram.Timers[i].exceptions[4].giorno.min_off));

				// DataRowCollection.Add assigns the array items to columns by position, so this
				// order, not the variable names, decides where each value appears. The array has
				// 35 items and the table needs at least that many columns, because an array longer
				// than the column list makes Add throw.
				ds.Tables[0].Rows.Add(new object[] { pstrTimer, pstrOn1, pstrOff1, pstrOn2, pstrOff2, pstrOn3, pstrOff3, pstrOn4, pstrOff4, pstrOn5, pstrOff5, pstrOn6, pstrOff6, pstrOn7, pstrOff7, pstrSt1, pstrIn1, pstrOn8, pstrOff8, pstrSt2, pstrIn2, pstrOn9, pstrOff9, pstrSt3, pstrIn3, pstrOn10, pstrOff10, pstrSt4, pstrIn4, pstrOn11, pstrOff11, pstrSt5, pstrIn5, pstrOn12, pstrOff12 });
			}
		}

		/// <summary>
		/// Same steps as RiempiDatasetTimers, but reading exceptions 0 to 14 for 75 columns per
		/// row. The first 35 columns match RiempiDatasetTimers exactly, and exception k again
		/// starts at column 15+4k, so exception 14 fills columns 71 to 74. The table at index 0 of
		/// ds must be laid out for this wider row; a 35-column table would make the row insert
		/// throw.
		/// </summary>
		private void RiempiDatasetTimers3(ref DataSet ds)
		{
			// As in RiempiDatasetTimers, these initial values are overwritten in every pass before
			// use. The St/In suffix counts exceptions from 1, while On/Off continues from 8, so
			// exception k uses St(k+1), In(k+1), On(k+8) and Off(k+8).
			string pstrTimer = "";
			string pstrOn1 = "";
			string pstrOff1 = "";
			string pstrOn2 = "";
			string pstrOff2 = "";
			string pstrOn3 = "";
			string pstrOff3 = "";
			string pstrOn4 = "";
			string pstrOff4 = "";
			string pstrOn5 = "";
			string pstrOff5 = "";
			string pstrOn6 = "";
			string pstrOff6 = "";
			string pstrOn7 = "";
			string pstrOff7 = "";
			string pstrSt1 = "";
			string pstrIn1 = "";
			string pstrOn8 = "";
			string pstrOff8 = "";
			string pstrSt2 = "";
			string pstrIn2 = "";
			string pstrOn9 = "";
			string pstrOff9 = "";
			string pstrSt3 = "";
			string pstrIn3 = "";
			string pstrOn10 = "";
			string pstrOff10 = "";
			string pstrSt4 = "";
			string pstrIn4 = "";
			string pstrOn11 = "";
			string pstrOff11 = "";
			string pstrSt5 = "";
			string pstrIn5 = "";
			string pstrOn12 = "";
			string pstrOff12 = "";
			// The variables from St6 onward exist only in this method and carry exceptions 5 to
			// 14.
			string pstrSt6 = "";
			string pstrIn6 = "";
			string pstrOn13 = "";
			string pstrOff13 = "";
			string pstrSt7 = "";
			string pstrIn7 = "";
			string pstrOn14 = "";
			string pstrOff14 = "";
			string pstrSt8 = "";
			string pstrIn8 = "";
			string pstrOn15 = "";
			string pstrOff15 = "";
			string pstrSt9 = "";
			string pstrIn9 = "";
			string pstrOn16 = "";
			string pstrOff16 = "";
			string pstrSt10 = "";
			string pstrIn10 = "";
			string pstrOn17 = "";
			string pstrOff17 = "";
			string pstrSt11 = "";
			string pstrIn11 = "";
			string pstrOn18 = "";
			string pstrOff18 = "";
			string pstrSt12 = "";
			string pstrIn12 = "";
			string pstrOn19 = "";
			string pstrOff19 = "";
			string pstrSt13 = "";
			string pstrIn13 = "";
			string pstrOn20 = "";
			string pstrOff20 = "";
			string pstrSt14 = "";
			string pstrIn14 = "";
			string pstrOn21 = "";
			string pstrOff21 = "";
			string pstrSt15 = "";
			string pstrIn15 = "";
			string pstrOn22 = "";
			string pstrOff22 = "";

			// Rows are cleared before the loop, so a second call replaces the table's contents
			// instead of extending them.
			ds.Tables[0].Rows.Clear();

            // Same byte counter as in RiempiDatasetTimers, with the same limit of 255 on
            // MAX_NUM_TIMERS.
            byte i;
			for (i = 0; i < general.MAX_NUM_TIMERS; i ++) {
				// Timer index i selects both the description and the schedule, so the two
				// collections must stay aligned entry for entry.
				pstrTimer = _Tag_Ram.Descrizioni.timers[i].descrizione;

				//Ore e minuti di avvio e di stop dei giorni della settimana
				pstrOn1 = CodificaTimerToString((_Tag_Ram.Timers[i].week_days[0].h_on)) + "." + CodificaTimerToString((_Tag_Ram.Timers[i].week_days[0].min_on));
				pstrOff1 = CodificaTimerToString((_Tag_Ram.Timers[i].week_days[0].h_off)) + "." + CodificaTimerToString((_Tag_Ram.Timers[i].week_days[0].min_off));

				pstrOn2 = CodificaTimerToString((_Tag_Ram.Timers[i].week_days[1].h_on)) + "." + CodificaTimerToString((_Tag_Ram.Timers[i].week_days[1].min_on));
				pstrOff2 = CodificaTimerToString((_Tag_Ram.Timers[i].week_days[1].h_off)) + "." + CodificaTimerToString((_Tag_Ram.Timers[i].week_days[1].min_off));

				pstrOn3 = CodificaTimerToString((_Tag_Ram.Timers[i].week_days[2].h_on)) + "." + CodificaTimerToString((_Tag_Ram.Timers[i].week_days[2].min_on));
				pstrOff3 = CodificaTimerToString((_Tag_Ram.Timers[i].week_days[2].h_off)) + "." + CodificaTimerToString((_Tag_Ram.Timers[i].week_days[2].min_off));

				pstrOn4 = CodificaTimerToString((_Tag_Ram.Timers[i].week_days[3].h_on)) + "." + CodificaTimerToString((_Tag_Ram.Timers[i].week_days[3].min_on));
				pstrOff4 = CodificaTimerToString((_Tag_Ram.Timers[i].week_days[3].h_off)) + "." + CodificaTimerToString((_Tag_Ram.Timers[i].week_days[3].min_off));

				pstrOn5 = CodificaTimerToString((_Tag_Ram.Timers[i].week_days[4].h_on)) + "." + CodificaTimerToString((_Tag_Ram.Timers[i].week_days[4].min_on));
				pstrOff5 = CodificaTimerToString((_Tag_Ram.Timers[i].week_days[4].h_off)) + "." + CodificaTimerToString((_Tag_Ram.Timers[i].week_days[4].min_off));

				pstrOn6 = CodificaTimerToString((_Tag_Ram.Timers[i].week_days[5].h_on)) + "." + CodificaTimerToString((_Tag_Ram.Timers[i].week_days[5].min_on));
				pstrOff6 = CodificaTimerToString((_Tag_Ram.Timers[i].week_days[5].h_off)) + "." + CodificaTimerToString((_Tag_Ram.Timers[i].week_days[5].min_off));

				pstrOn7 = CodificaTimerToString((_Tag_Ram.Timers[i].week_days[6].h_on)) + "." + CodificaTimerToString((_Tag_Ram.Timers[i].week_days[6].min_on));
				pstrOff7 = CodificaTimerToString((_Tag_Ram.Timers[i].week_days[6].h_off)) + "." + CodificaTimerToString((_Tag_Ram.Timers[i].week_days[6].min_off));

				//Date di start e stop delle eccezioni, ore/minuti di avvio e stop delle eccezioni
				pstrSt1 = CodificaTimerToString((_Tag_Ram.Timers[i].exceptions[0].giorno_start)) + "/" + CodificaTimerToString1((_Tag_Ram.Timers[i].exceptions[0].mese_start));
				// The date columns for exception 0 sit at 15 and 16, the same as in
				// RiempiDatasetTimers, so both layouts share their first 35 columns.
				pstrIn1 = CodificaTimerToString((_Tag_Ram.Timers[i].exceptions[0].giorno_stop)) + "/" + CodificaTimerToString1((_Tag_Ram.Timers[i].exceptions[0].mese_stop));
				pstrOn8 = CodificaTimerToString((_Tag_Ram.Timers[i].exceptions[0].giorno.h_on)) + "." + CodificaTimerToString((_Tag_Ram.Timers[i].exceptions[0].giorno.min_on));
				pstrOff8 = CodificaTimerToString((_Tag_Ram.Timers[i].exceptions[0].giorno.h_off)) + "." + CodificaTimerToString((_Tag_Ram.Timers[i].exceptions[0].giorno.min_off));

				pstrSt2 = CodificaTimerToString((_Tag_Ram.Timers[i].exceptions[1].giorno_start)) + "/" + CodificaTimerToString1((_Tag_Ram.Timers[i].exceptions[1].mese_start));
				pstrIn2 = CodificaTimerToString((_Tag_Ram.Timers[i].exceptions[1].giorno_stop)) + "/" + CodificaTimerToString1((_Tag_Ram.Timers[i].exceptions[1].mese_stop));
				pstrOn9 = CodificaTimerToString((_Tag_Ram.Timers[i].exceptions[1].giorno.h_on)) + "." + CodificaTimerToString((_Tag_Ram.Timers[i].exceptions[1].giorno.min_on));
				pstrOff9 = CodificaTimerToString((_Tag_Ram.Timers[i].exceptions[1].giorno.h_off)) + "." + CodificaTimerToString((_Tag_Ram.Timers[i].exceptions[1].giorno.min_off));

				pstrSt3 = CodificaTimerToString((_Tag_Ram.Timers[i].exceptions[2].giorno_start)) + "/" + CodificaTimerToString1((_Tag_Ram.Timers[i].exceptions[2].mese_start));
				pstrIn3 = CodificaTimerToString((_Tag_Ram.Timers[i].exceptions[2].giorno_stop)) + "/" + CodificaTimerToString1((_Tag_Ram.Timers[i].exceptions[2].mese_stop));
				pstrOn10 = CodificaTimerToString((_Tag_Ram.Timers[i].exceptions[2].giorno.h_on)) + "." + CodificaTimerToString((_Tag_Ram.Timers[i].exceptions[2].giorno.min_on));
				pstrOff10 = CodificaTimerToString((_Tag_Ram.Timers[i].exceptions[2].giorno.h_off)) + "." + CodificaTimerToString((_Tag_Ram.Timers[i].exceptions[2].giorno.min_off));

				pstrSt4 = CodificaTimerToString((_Tag_Ram.Timers[i].exceptions[3].giorno_start)) + "/" + CodificaTimerToString1((_Tag_Ram.Timers[i].exceptions[3].mese_start));
				pstrIn4 = CodificaTimerToString((_Tag_Ram.Timers[i].exceptions[3].giorno_stop)) + "/" + CodificaTimerToString1((_Tag_Ram.Timers[i].exceptions[3].mese_stop));
				pstrOn11 = CodificaTimerToString((_Tag_Ram.Timers[i].exceptions[3].giorno.h_on)) + "." + CodificaTimerToString((_Tag_Ram.Timers[i].exceptions[3].giorno.min_on));
				pstrOff11 = CodificaTimerToString((_Tag_Ram.Timers[i].exceptions[3].giorno.h_off)) + "." + CodificaTimerToString((_Tag_Ram.Timers[i].exceptions[3].giorno.min_off));

				pstrSt5 = CodificaTimerToString((_Tag_Ram.Timers[i].exceptions[4].giorno_start)) + "/" + CodificaTimerToString1((_Tag_Ram.Timers[i].exceptions[4].mese_start));
				pstrIn5 = CodificaTimerToString((_Tag_Ram.Timers[i].exceptions[4].giorno_stop)) + "/" + CodificaTimerToString1((_Tag_Ram.Timers[i].exceptions[4].mese_stop));
				pstrOn12 = CodificaTimerToString((_Tag_Ram.Timers[i].exceptions[4].giorno.h_on)) + "." + CodificaTimerToString((_Tag_Ram.Timers[i].exceptions[4].giorno.min_on));
				pstrOff12 = CodificaTimerToString((_Tag_Ram.Timers[i].exceptions[4].giorno.h_off)) + "." + CodificaTimerToString((_Tag_Ram.Timers[i].exceptions[4].giorno.min_off));

				// From here on the blocks read exceptions 5 to 14, which RiempiDatasetTimers never
				// reads; exceptions must therefore hold at least 15 entries for this method to
				// run.
				pstrSt6 = CodificaTimerToString((_Tag_Ram.Timers[i].exceptions[5].giorno_start)) + "/" + CodificaTimerToString1((_Tag_Ram.Timers[i].exceptions[5].mese_start));
				pstrIn6 = CodificaTimerToString((_Tag_Ram.Timers[i].exceptions[5].giorno_stop)) + "/" + CodificaTimerToString1((_Tag_Ram.Timers[i].exceptions[5].mese_stop));
				pstrOn13 = CodificaTimerToString((_Tag_Ram.Timers[i].exceptions[5].giorno.h_on)) + "." + CodificaTimerToString((_Tag_Ram.Timers[i].exceptions[5].giorno.min_on));
				pstrOff13 = CodificaTimerToString((_Tag_Ram.Timers[i].exceptions[5].giorno.h_off)) + "." + CodificaTimerToString((_Tag_Ram.Timers[i].exceptions[5].giorno.min_off));

				pstrSt7 = CodificaTimerToString((_Tag_Ram.Timers[i].exceptions[6].giorno_start)) + "/" + CodificaTimerToString1((_Tag_Ram.Timers[i].exceptions[6].mese_start));
				pstrIn7 = CodificaTimerToString((_Tag_Ram.Timers[i].exceptions[6].giorno_stop)) + "/" + CodificaTimerToString1((_Tag_Ram.Timers[i].exceptions[6].mese_stop));
				pstrOn14 = CodificaTimerToString((_Tag_Ram.Timers[i].exceptions[6].giorno.h_on)) + "." + CodificaTimerToString((_Tag_Ram.Timers[i].exceptions[6].giorno.min_on));
				pstrOff14 = CodificaTimerToString((_Tag_Ram.Timers[i].exceptions[6].giorno.h_off)) + "." + CodificaTimerToString((_Tag_Ram.Timers[i].exceptions[6].giorno.min_off));

				pstrSt8 = CodificaTimerToString((_Tag_Ram.Timers[i].exceptions[7].giorno_start)) + "/" + CodificaTimerToString1((_Tag_Ram.Timers[i].exceptions[7].mese_start));
				pstrIn8 = CodificaTimerToString((_Tag_Ram.Timers[i].exceptions[7].giorno_stop)) + "/" + CodificaTimerToString1((_Tag_Ram.Timers[i].exceptions[7].mese_stop));
				pstrOn15 = CodificaTimerToString((_Tag_Ram.Timers[i].exceptions[7].giorno.h_on)) + "." + CodificaTimerToString((_Tag_Ram.Timers[i].exceptions[7].giorno.min_on));
				pstrOff15 = CodificaTimerToString((_Tag_Ram.Timers[i].exceptions[7].giorno.h_off)) + "." + CodificaTimerToString((_Tag_Ram.Timers[i].exceptions[7].giorno.min_off));

				pstrSt9 = CodificaTimerToString((_Tag_Ram.Timers[i].exceptions[8].giorno_start)) + "/" + CodificaTimerToString1((_Tag_Ram.Timers[i].exceptions[8].mese_start));
				pstrIn9 = CodificaTimerToString((_Tag_Ram.Timers[i].exceptions[8].giorno_stop)) + "/" + CodificaTimerToString1((_Tag_Ram.Timers[i].exceptions[8].mese_stop));
				pstrOn16 = CodificaTimerToString((_Tag_Ram.Timers[i].exceptions[8].giorno.h_on)) + "." + CodificaTimerToString((_Tag_Ram.Timers[i].exceptions[8].giorno.min_on));
				pstrOff16 = CodificaTimerToString((_Tag_Ram.Timers[i].exceptions[8].giorno.h_off)) + "." + CodificaTimerToString((_Tag_Ram.Timers[i].exceptions[8].giorno.min_off));

				// As a check of the column formula: exception 9 fills columns 51 to 54 (15 + 4×9 =
				// 51), using St10, In10, On17 and Off17.
				pstrSt10 = CodificaTimerToString((_Tag_Ram.Timers[i].exceptions[9].giorno_start)) + "/" + CodificaTimerToString1((_Tag_Ram.Timers[i].exceptions[9].mese_start));
				pstrIn10 = CodificaTimerToString((_Tag_Ram.Timers[i].exceptions[9].giorno_stop)) + "/" + CodificaTimerToString1((_Tag_Ram.Timers[i].exceptions[9].mese_stop));
				pstrOn17 = CodificaTimerToString((_Tag_Ram.Timers[i].exceptions[9].giorno.h_on)) + "." + CodificaTimerToString((_Tag_Ram.Timers[i].exceptions[9].giorno.min_on));
				pstrOff17 = CodificaTimerToString((_Tag_Ram.Timers[i].exceptions[9].giorno.h_off)) + "." + CodificaTimerToString((_Tag_Ram.Timers[i].exceptions[9].giorno.min_off));

				pstrSt11 = CodificaTimerToString((_Tag_Ram.Timers[i].exceptions[10].giorno_start)) + "/" + CodificaTimerToString1((_Tag_Ram.Timers[i].exceptions[10].mese_start));
				pstrIn11 = CodificaTimerToString((_Tag_Ram.Timers[i].exceptions[10].giorno_stop)) + "/" + CodificaTimerToString1((_Tag_Ram.Timers[i].exceptions[10].mese_stop));
				pstrOn18 = CodificaTimerToString((_Tag_Ram.Timers[i].exceptions[10].giorno.h_on)) + "." + CodificaTimerToString((_Tag_Ram.Timers[i].exceptions[10].giorno.min_on));
				pstrOff18 = CodificaTimerToString((_Tag_Ram.Timers[i].exceptions[10].giorno.h_off)) + "." + CodificaTimerToString((_Tag_Ram.Timers[i].exceptions[10].giorno.min_off));

				pstrSt12 = CodificaTimerToString((_Tag_Ram.Timers[i].exceptions[11].giorno_start)) + "/" + CodificaTimerToString1((_Tag_Ram.Timers[i].exceptions[11].mese_start));
				pstrIn12 = CodificaTimerToString((_Tag_Ram.Timers[i].exceptions[11].giorno_stop)) + "/" + CodificaTimerToString1((_Tag_Ram.Timers[i].exceptions[11].mese_stop));
				pstrOn19 = CodificaTimerToString((_Tag_Ram.Timers[i].exceptions[11].giorno.h_on)) + "." + CodificaTimerToString((_Tag_Ram.Timers[i].exceptions[11].giorno.min_on));
				pstrOff19 = CodificaTimerToString((_Tag_Ram.Timers[i].exceptions[11].giorno.h_off)) + "." + CodificaTimerToString((_Tag_Ram.Timers[i].exceptions[11].giorno.min_off));

				pstrSt13 = CodificaTimerToString((_Tag_Ram.Timers[i].exceptions[12].giorno_start)) + "/" + CodificaTimerToString1((_Tag_Ram.Timers[i].exceptions[12].mese_start));
				pstrIn13 = CodificaTimerToString((_Tag_Ram.Timers[i].exceptions[12].giorno_stop)) + "/" + CodificaTimerToString1((_Tag_Ram.Timers[i].exceptions[12].mese_stop));
				pstrOn20 = CodificaTimerToString((_Tag_Ram.Timers[i].exceptions[12].giorno.h_on)) + "." + CodificaTimerToString((_Tag_Ram.Timers[i].exceptions[12].giorno.min_on));
				pstrOff20 = CodificaTimerToString((_Tag_Ram.Timers[i].exceptions[12].giorno.h_off)) + "." + CodificaTimerToString((_Tag_Ram.Timers[i].exceptions[12].giorno.min_off));

				pstrSt14 = CodificaTimerToString((_Tag_Ram.Timers[i].exceptions[13].giorno_start)) + "/" + CodificaTimerToString1((_Tag_Ram.Timers[i].exceptions[13].mese_start));
				pstrIn14 = CodificaTimerToString((_Tag_Ram.Timers[i].exceptions[13].giorno_stop)) + "/" + CodificaTimerToString1((_Tag_Ram.Timers[i].exceptions[13].mese_stop));
				pstrOn21 = CodificaTimerToString((_Tag_Ram.Timers[i].exceptions[13].giorno.h_on)) + "." + CodificaTimerToString((_Tag_Ram.Timers[i].exceptions[13].giorno.min_on));
				pstrOff21 = CodificaTimerToString((_Tag_Ram.Timers[i].exceptions[13].giorno.h_off)) + "." + CodificaTimerToString((_Tag_Ram.Timers[i].exceptions[13].giorno.min_off));

				// Exception 14 is the last entry read, and it supplies the final four row values
				// in columns 71 to 74.
				pstrSt15 = CodificaTimerToString((_Tag_Ram.Timers[i].exceptions[14].giorno_start)) + "/" + CodificaTimerToString1((_Tag_Ram.Timers[i].exceptions[14].mese_start));
				pstrIn15 = CodificaTimerToString((_Tag_Ram.Timers[i].exceptions[14].giorno_stop)) + "/" + CodificaTimerToString1((_Tag_Ram.Timers[i].exceptions[14].mese_stop));
				pstrOn22 = CodificaTimerToString((_Tag_Ram.Timers[i].exceptions[14].giorno.h_on)) + "." + CodificaTimerToString((_Tag_Ram.Timers[i].exceptions[14].giorno.min_on));
				pstrOff22 = CodificaTimerToString((_Tag_Ram.Timers[i].exceptions[14].giorno.h_off)) + "." + CodificaTimerToString((_Tag_Ram.Timers[i].exceptions[14].giorno.min_off));

				// The 75 values are assigned to columns by position, so inserting or moving a
				// variable in this array shifts every later column. The order here must match the
				// table definition used for this wider layout.
				ds.Tables[0].Rows.Add(new object[] { pstrTimer, pstrOn1, pstrOff1, pstrOn2, pstrOff2, pstrOn3, pstrOff3, pstrOn4, pstrOff4, pstrOn5, pstrOff5, pstrOn6, pstrOff6, pstrOn7, pstrOff7, pstrSt1, pstrIn1, pstrOn8, pstrOff8, pstrSt2, pstrIn2, pstrOn9, pstrOff9, pstrSt3, pstrIn3, pstrOn10, pstrOff10, pstrSt4, pstrIn4, pstrOn11, pstrOff11, pstrSt5, pstrIn5, pstrOn12, pstrOff12, pstrSt6, pstrIn6, pstrOn13, pstrOff13, pstrSt7, pstrIn7, pstrOn14, pstrOff14, pstrSt8, pstrIn8, pstrOn15, pstrOff15, pstrSt9, pstrIn9, pstrOn16, pstrOff16, pstrSt10, pstrIn10, pstrOn17, pstrOff17, pstrSt11, pstrIn11, pstrOn18, pstrOff18, pstrSt12, pstrIn12, pstrOn19, pstrOff19, pstrSt13, pstrIn13, pstrOn20, pstrOff20, pstrSt14, pstrIn14, pstrOn21, pstrOff21, pstrSt15, pstrIn15, pstrOn22, pstrOff22 });
			}
		}
	}
}
