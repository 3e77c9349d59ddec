/*
 * Fills the panel's programming tables with start values: icons, phone numbers, areas, timers,
 * logger entries and receivers. Each static method walks its array up to a MAX_ constant and
 * writes fixed values into every entry. The methods that take a t_descr_user also give each entry
 * a label made of a string from the shared table and the entry's one-based position. The methods
 * share no state and don't call each other, so they can run in any order, but each array, and each
 * matching array inside descr, must hold at least the MAX_ count of entries or indexing throws
 * IndexOutOfRangeException.
 */
using System;
using myLib;

namespace Centrale5
{     
    public partial class general
    {

        /// <summary>
        /// Only the description is set here, and other icon fields keep whatever they held. The
        /// label is the string CercaStringa finds for id 9037, a space, then i + 1, so entry 0 gets
        /// "&lt;text&gt; 1" and entry 4 gets "&lt;text&gt; 5".
        /// </summary>
        public static void InizializzaIcone(ref t_icona[] ico, globaldef.globaldatatype datiglob)
        {
            for (byte i = 0; i < MAX_NUM_ICONE; i++)
            {
                ico[i].descrizione = StringheFunct.CercaStringa(9037, datiglob.StringheGlobali) + " " + Convert.ToString(i + 1);
            }
        }

        /// <summary>
        /// Labels go into descr.telefono and numbers and options go into numeritel. The two arrays
        /// are parallel on index i, so both need MAX_NUM_TELEFONO entries.
        /// </summary>
        public static void InizializzaNumtel(ref t_numtel[] numeritel, ref t_descr_user descr, globaldef.globaldatatype datiglob)
        {
            for (byte i = 0; i < MAX_NUM_TELEFONO; i++)
            {
                descr.telefono[i].descrizione = StringheFunct.CercaStringa(9004, datiglob.StringheGlobali) + " " + Convert.ToString(i + 1);
                // The number and customer code become empty strings rather than null. Every
                // numeric setting and option flag is zeroed, including the spare free1 to free6.
                numeritel[i].numero = "";
                numeritel[i].data.codice_cliente = "";
                numeritel[i].data.listen_time = 0;
                numeritel[i].data.tipo = 0;
                numeritel[i].data.opzioni.ascolto = 0;
                numeritel[i].data.opzioni.listening = 0;
                numeritel[i].data.opzioni.free1 = 0;
                numeritel[i].data.opzioni.free2 = 0;
                numeritel[i].data.opzioni.free3 = 0;
                numeritel[i].data.opzioni.free4 = 0;
                numeritel[i].data.opzioni.free5 = 0;
                numeritel[i].data.opzioni.free6 = 0;
            }
        }

        /// <summary>
        /// Area i gets its label in descr.aree[i] and its settings in aree[i], and all its times
        /// and option flags start at zero.
        /// </summary>
        public static void InizializzaAree(ref T_prg_aree[] aree, ref t_descr_user descr, globaldef.globaldatatype datiglob)
        {
            for (byte i = 0; i < MAX_NUM_PARTIZIONI; i++)
            {
                descr.aree[i].descrizione = StringheFunct.CercaStringa(9002,datiglob.StringheGlobali) + " " + Convert.ToString(i + 1);
                aree[i].tempo_uscita = 0;
                aree[i].tempo_ingresso = 0;
                aree[i].tempo_preavviso = 0;
                aree[i].tempo_ronda = 0;
                aree[i].tempo_and = 0;
                aree[i].opzioni.autoreset = 0;
                aree[i].opzioni.self_arm = 0;
                aree[i].opzioni.timer = 0;
                aree[i].opzioni.reset_tel = 0;
            }
        }

        /// <summary>
        /// Unlike the tables above, the timer schedule fields start at 255 rather than 0.
        /// </summary>
        public static void InizializzaTimers(ref t_prg_timers[] timers, ref t_descr_user desc, globaldef.globaldatatype datiglob)
        {
            for (byte i = 0; i < MAX_NUM_TIMERS; i++)
            {
                desc.timers[i].descrizione = StringheFunct.CercaStringa(9003,datiglob.StringheGlobali) + " " + Convert.ToString(i + 1);
                // Each timer has MAX_NUM_DAYSOFWEEK weekly slots, and each slot's on and off hour
                // and minute are set to 255.
                for (byte j = 0; j < MAX_NUM_DAYSOFWEEK; j++)
                {
                    timers[i].week_days[j].h_on = 255;
                    timers[i].week_days[j].min_on = 255;
                    timers[i].week_days[j].h_off = 255;
                    timers[i].week_days[j].min_off = 255;
                }
                // An exception entry holds a start and stop day and month plus its own on and off
                // times, and all eight of these fields start at 255.
                for (byte j = 0; j < MAX_NUM_EXCEPTIONS; j++)
                {
                    timers[i].exceptions[j].giorno_start = 255;
                    timers[i].exceptions[j].giorno_stop = 255;
                    timers[i].exceptions[j].mese_start = 255;
                    timers[i].exceptions[j].mese_stop = 255;
                    timers[i].exceptions[j].giorno.h_on = 255;
                    timers[i].exceptions[j].giorno.min_on = 255;
                    timers[i].exceptions[j].giorno.h_off = 255;
                    timers[i].exceptions[j].giorno.min_off = 255;
                }
            }
        }

        /// <summary>
        /// Takes no string table and sets no description. Every entry gets event_time 65535, mask
        /// LEGGI_TUTTI, and 255 in agente, categoria and logger_type.data.
        /// </summary>
        public static void InizializzaLogger(ref t_logger[] log)
        {
            for (int i = 0; i < MAX_NUM_LOGGER; i++)
            {
                log[i].event_time = 65535;
                log[i].agente = 255;
                log[i].mask = LEGGI_TUTTI;
                log[i].logger_type.data = 255;
                log[i].categoria = 255;
            }
        }

        /// <summary>
        /// Each of the MAX_NUM_PROXI receivers is reset in three parts: its own fields, its sensor
        /// table and its key table.
        /// </summary>
        public static void InizializzaRicevitori(ref t_ricevitore[] rice)
        {
            for (byte i = 0; i < MAX_NUM_PROXI; i++)
            {
                // dati starts false. Of the seven extra data values, data5 is set to 12 and data6
                // to 0, and the other five to 255.
                rice[i].dati = false;
                rice[i].ric_dati_extra.data1 = 255;
                rice[i].ric_dati_extra.data2 = 255;
                rice[i].ric_dati_extra.data3 = 255;
                rice[i].ric_dati_extra.data4 = 255;
                rice[i].ric_dati_extra.data5 = 12;
                rice[i].ric_dati_extra.data6 = 0;
                rice[i].ric_dati_extra.data7 = 255;


                // Sensor slot l holds the three terminal links in associazioni_terminali and the
                // thirty settings in prg_sensori_ricevitore. Both arrays are indexed by l, so each
                // needs MAX_NUM_SENSORI_RICEVITORE entries, and all their fields start at 255.
                for (int l = 0; l < MAX_NUM_SENSORI_RICEVITORE; l++)
                {
                    rice[i].associazioni_terminali[l].Terminale1 = 255;
                    rice[i].associazioni_terminali[l].Terminale2 = 255;
                    rice[i].associazioni_terminali[l].Terminale3 = 255;

                    rice[i].prg_sensori_ricevitore[l].data1 = 255;
                    rice[i].prg_sensori_ricevitore[l].data2 = 255;
                    rice[i].prg_sensori_ricevitore[l].data3 = 255;
                    rice[i].prg_sensori_ricevitore[l].data4 = 255;
                    rice[i].prg_sensori_ricevitore[l].data5 = 255;
                    rice[i].prg_sensori_ricevitore[l].data6 = 255;
                    rice[i].prg_sensori_ricevitore[l].data7 = 255;
                    rice[i].prg_sensori_ricevitore[l].data8 = 255;
                    rice[i].prg_sensori_ricevitore[l].data9 = 255;
                    rice[i].prg_sensori_ricevitore[l].data10 = 255;
                    rice[i].prg_sensori_ricevitore[l].data11 = 255;
                    rice[i].prg_sensori_ricevitore[l].data12 = 255;
                    rice[i].prg_sensori_ricevitore[l].data13 = 255;
                    rice[i].prg_sensori_ricevitore[l].data14 = 255;
                    rice[i].prg_sensori_ricevitore[l].data15 = 255;
                    rice[i].prg_sensori_ricevitore[l].data16 = 255;
                    rice[i].prg_sensori_ricevitore[l].data17 = 255;
                    rice[i].prg_sensori_ricevitore[l].data18 = 255;
                    rice[i].prg_sensori_ricevitore[l].data19 = 255;
                    rice[i].prg_sensori_ricevitore[l].data20 = 255;
                    rice[i].prg_sensori_ricevitore[l].data21 = 255;
                    rice[i].prg_sensori_ricevitore[l].data22 = 255;
                    rice[i].prg_sensori_ricevitore[l].data23 = 255;
                    rice[i].prg_sensori_ricevitore[l].data24 = 255;
                    rice[i].prg_sensori_ricevitore[l].data25 = 255;
                    rice[i].prg_sensori_ricevitore[l].data26 = 255;
                    rice[i].prg_sensori_ricevitore[l].data27 = 255;
                    rice[i].prg_sensori_ricevitore[l].data28 = 255;
                    rice[i].prg_sensori_ricevitore[l].data29 = 255;
                    rice[i].prg_sensori_ricevitore[l].data30 = 255;
                }

                // Each receiver has MAX_NUM_CHIAVI_BS100_BS200 key slots, and each slot's Mode and
                // three SN fields are set to 255.
                for (int s = 0; s < MAX_NUM_CHIAVI_BS100_BS200; s++)
                {
                    rice[i].prg_chiavi_ricevitore[s].Mode = 255;
                    rice[i].prg_chiavi_ricevitore[s].SN1 = 255;
                    rice[i].prg_chiavi_ricevitore[s].SN2 = 255;
                    rice[i].prg_chiavi_ricevitore[s].SN3 = 255;
                }
            }
        }

    }
}
