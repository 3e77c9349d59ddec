namespace Centrale7
{
    public partial class Living_Stampe
    {
        /// <summary>
        /// Temporizzatori fino al firmware 4.0 nelle colonne della tabella "timers" (Descrizione, OraON/OraOFF dei
        /// sette giorni, Ecc1..Ecc5 con date e ore), scritte come RiempiDatasetTimers5: ore "hh.mm", date "gg/mm".
        /// </summary>
        private void RiempiDatasetTimers(ref System.Data.DataSet ds)
        {
            ds.Tables[0].Rows.Clear();
            for (byte i = 0; i < general.MAX_NUM_TIMERS; i++)
            {
                object[] riga = new object[35];
                riga[0] = _Tag_Ram.Descrizioni.timers[i].descrizione;
                for (int g = 0; g < 7 && g < _Tag_Ram.Timers[i].week_days.Length; g++)
                {
                    riga[1 + g * 2] = CodificaTimerToString(_Tag_Ram.Timers[i].week_days[g].h_on) + "." + CodificaTimerToString(_Tag_Ram.Timers[i].week_days[g].min_on);
                    riga[2 + g * 2] = CodificaTimerToString(_Tag_Ram.Timers[i].week_days[g].h_off) + "." + CodificaTimerToString(_Tag_Ram.Timers[i].week_days[g].min_off);
                }
                for (int e = 0; e < 5 && e < _Tag_Ram.Timers[i].exceptions.Length; e++)
                {
                    riga[15 + e * 4] = CodificaTimerToString(_Tag_Ram.Timers[i].exceptions[e].giorno_start) + "/" + CodificaTimerToString1(_Tag_Ram.Timers[i].exceptions[e].mese_start);
                    riga[16 + e * 4] = CodificaTimerToString(_Tag_Ram.Timers[i].exceptions[e].giorno_stop) + "/" + CodificaTimerToString1(_Tag_Ram.Timers[i].exceptions[e].mese_stop);
                    riga[17 + e * 4] = CodificaTimerToString(_Tag_Ram.Timers[i].exceptions[e].giorno.h_on) + "." + CodificaTimerToString(_Tag_Ram.Timers[i].exceptions[e].giorno.min_on);
                    riga[18 + e * 4] = CodificaTimerToString(_Tag_Ram.Timers[i].exceptions[e].giorno.h_off) + "." + CodificaTimerToString(_Tag_Ram.Timers[i].exceptions[e].giorno.min_off);
                }
                ds.Tables[0].Rows.Add(riga);
            }
        }

        /// <summary>
        /// Firmware 3.0 e 4.0: stesse colonne e stessi temporizzatori dei firmware precedenti (cambia solo il rapporto).
        /// </summary>
        private void RiempiDatasetTimers3(ref System.Data.DataSet ds)
        {
            RiempiDatasetTimers(ref ds);
        }
    }
}
