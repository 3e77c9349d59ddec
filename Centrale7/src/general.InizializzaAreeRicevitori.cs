/*
 * Resets the panel's programming tables to default values: partitions, icons, logger entries,
 * phone numbers, receivers and timers each get a static method that walks its array from index 0
 * up to the matching MAX_ constant and overwrites each element's fields. The methods share no
 * state and can run in any order; each writes only the arrays and the t_descr_user it is given.
 * Where a description is set, it is the text CercaStringa returns for a fixed id from
 * datiglob.StringheGlobali, a space and the one-based index. Every array, nested ones included,
 * must hold at least its MAX_ count of elements or indexing throws.
 */
namespace Centrale7
{
    using System;

    public partial class general
    {
        /// <summary>
        /// Zeroes every partition's four times, tempo_and and its four option flags, and writes a
        /// numbered default label into descr.aree; descr is passed by ref so the writes reach the
        /// caller's instance even if t_descr_user is a value type.
        /// </summary>
        public static void InizializzaAree(ref T_prg_aree[] aree, ref t_descr_user descr, globaldef.globaldatatype datiglob)
        {
            for (byte i = 0; i < MAX_NUM_PARTIZIONI; i = (byte) (i + 1))
            {
                // For i = 2 the label ends in " 3", because Convert.ToString(i + 1) turns the
                // zero-based index into a one-based number.
                descr.aree[i].descrizione = myLib.StringheFunct.CercaStringa(0x232a, datiglob.StringheGlobali, 0, true) + " " + Convert.ToString(i + 1);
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
        /// Only descrizione is written; any other icon fields keep whatever values they already
        /// had.
        /// </summary>
        public static void InizializzaIcone(ref t_icona[] ico, globaldef.globaldatatype datiglob)
        {
            for (byte i = 0; i < MAX_NUM_ICONE; i = (byte) (i + 1))
            {
                ico[i].descrizione = myLib.StringheFunct.CercaStringa(0x234d, datiglob.StringheGlobali, 0, true) + " " + Convert.ToString(i + 1);
            }
        }

        /// <summary>
        /// Takes no description table, and fills entries with all-ones values rather than zero:
        /// event_time gets 0xffff, the byte-sized fields 0xff, and agente1000 and mask take
        /// LEGGI_TUTTI.
        /// </summary>
        public static void InizializzaLogger(ref t_logger[] log)
        {
            for (int i = 0; i < MAX_NUM_LOGGER; i++)
            {
                log[i].event_time = 0xffff;
                log[i].agente = 0xff;
                log[i].agente1000 = LEGGI_TUTTI;
                log[i].mask = LEGGI_TUTTI;
                log[i].logger_type.data = 0xff;
                log[i].categoria = 0xff;
            }
        }

        /// <summary>
        /// Sets numero and codice_cliente to the empty string rather than null, zeroes listen_time,
        /// tipo and all eight option fields, and labels each entry in descr.telefono.
        /// </summary>
        public static void InizializzaNumtel(ref t_numtel[] numeritel, ref t_descr_user descr, globaldef.globaldatatype datiglob)
        {
            for (byte i = 0; i < MAX_NUM_TELEFONO; i = (byte) (i + 1))
            {
                descr.telefono[i].descrizione = myLib.StringheFunct.CercaStringa(0x232c, datiglob.StringheGlobali, 0, true) + " " + Convert.ToString(i + 1);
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
        /// For each of the MAX_NUM_PROXI receivers clears the dati flag, fills the extra data
        /// bytes, then walks two nested tables: sensor rows (MAX_NUM_SENSORI_RICEVITORE) and key
        /// slots (MAX_NUM_CHIAVI).
        /// </summary>
        public static void InizializzaRicevitori(ref t_ricevitore[] rice)
        {
            for (byte a = 0; a < MAX_NUM_PROXI; a = (byte) (a + 1))
            {
                rice[a].dati = false;
                rice[a].ric_dati_extra.data1 = 0xff;
                rice[a].ric_dati_extra.data2 = 0xff;
                rice[a].ric_dati_extra.data3 = 0xff;
                rice[a].ric_dati_extra.data4 = 0xff;
                // data5 and data6 receive 12 and 0, unlike the 0xff written to the other five
                // extra bytes.
                rice[a].ric_dati_extra.data5 = 12;
                rice[a].ric_dati_extra.data6 = 0;
                rice[a].ric_dati_extra.data7 = 0xff;
                // One index b drives both associazioni_terminali and prg_sensori_ricevitore, so
                // both arrays need at least MAX_NUM_SENSORI_RICEVITORE elements; each row gets its
                // three terminal links and thirty data bytes set to 0xff.
                for (int b = 0; b < MAX_NUM_SENSORI_RICEVITORE; b++)
                {
                    rice[a].associazioni_terminali[b].Terminale1 = 0xff;
                    rice[a].associazioni_terminali[b].Terminale2 = 0xff;
                    rice[a].associazioni_terminali[b].Terminale3 = 0xff;
                    rice[a].prg_sensori_ricevitore[b].data1 = 0xff;
                    rice[a].prg_sensori_ricevitore[b].data2 = 0xff;
                    rice[a].prg_sensori_ricevitore[b].data3 = 0xff;
                    rice[a].prg_sensori_ricevitore[b].data4 = 0xff;
                    rice[a].prg_sensori_ricevitore[b].data5 = 0xff;
                    rice[a].prg_sensori_ricevitore[b].data6 = 0xff;
                    rice[a].prg_sensori_ricevitore[b].data7 = 0xff;
                    rice[a].prg_sensori_ricevitore[b].data8 = 0xff;
                    rice[a].prg_sensori_ricevitore[b].data9 = 0xff;
                    rice[a].prg_sensori_ricevitore[b].data10 = 0xff;
                    rice[a].prg_sensori_ricevitore[b].data11 = 0xff;
                    rice[a].prg_sensori_ricevitore[b].data12 = 0xff;
                    rice[a].prg_sensori_ricevitore[b].data13 = 0xff;
                    rice[a].prg_sensori_ricevitore[b].data14 = 0xff;
                    rice[a].prg_sensori_ricevitore[b].data15 = 0xff;
                    rice[a].prg_sensori_ricevitore[b].data16 = 0xff;
                    rice[a].prg_sensori_ricevitore[b].data17 = 0xff;
                    rice[a].prg_sensori_ricevitore[b].data18 = 0xff;
                    rice[a].prg_sensori_ricevitore[b].data19 = 0xff;
                    rice[a].prg_sensori_ricevitore[b].data20 = 0xff;
                    rice[a].prg_sensori_ricevitore[b].data21 = 0xff;
                    rice[a].prg_sensori_ricevitore[b].data22 = 0xff;
                    rice[a].prg_sensori_ricevitore[b].data23 = 0xff;
                    rice[a].prg_sensori_ricevitore[b].data24 = 0xff;
                    rice[a].prg_sensori_ricevitore[b].data25 = 0xff;
                    rice[a].prg_sensori_ricevitore[b].data26 = 0xff;
                    rice[a].prg_sensori_ricevitore[b].data27 = 0xff;
                    rice[a].prg_sensori_ricevitore[b].data28 = 0xff;
                    rice[a].prg_sensori_ricevitore[b].data29 = 0xff;
                    rice[a].prg_sensori_ricevitore[b].data30 = 0xff;
                }
                // Mode and the three SN bytes of every key slot become 0xff.
                for (int c = 0; c < MAX_NUM_CHIAVI; c++)
                {
                    rice[a].prg_chiavi_ricevitore[c].Mode = 0xff;
                    rice[a].prg_chiavi_ricevitore[c].SN1 = 0xff;
                    rice[a].prg_chiavi_ricevitore[c].SN2 = 0xff;
                    rice[a].prg_chiavi_ricevitore[c].SN3 = 0xff;
                }
            }
        }

        /// <summary>
        /// Labels each timer in desc.timers, then sets every hour and minute field to 0xff, first
        /// in the MAX_NUM_DAYSOFWEEK weekly entries and then in each of the MAX_NUM_EXCEPTIONS
        /// exceptions.
        /// </summary>
        public static void InizializzaTimers(ref t_prg_timers[] timers, ref t_descr_user desc, globaldef.globaldatatype datiglob)
        {
            for (byte a = 0; a < MAX_NUM_TIMERS; a = (byte) (a + 1))
            {
                desc.timers[a].descrizione = myLib.StringheFunct.CercaStringa(0x232b, datiglob.StringheGlobali, 0, true) + " " + Convert.ToString(a + 1);
                for (byte b = 0; b < MAX_NUM_DAYSOFWEEK; b = (byte) (b + 1))
                {
                    timers[a].week_days[b].h_on = 0xff;
                    timers[a].week_days[b].min_on = 0xff;
                    timers[a].week_days[b].h_off = 0xff;
                    timers[a].week_days[b].min_off = 0xff;
                }
                // Each exception gets its start and stop day and month set to 0xff, plus the on
                // and off hour and minute of its nested giorno.
                for (byte c = 0; c < MAX_NUM_EXCEPTIONS; c = (byte) (c + 1))
                {
                    timers[a].exceptions[c].giorno_start = 0xff;
                    timers[a].exceptions[c].giorno_stop = 0xff;
                    timers[a].exceptions[c].mese_start = 0xff;
                    timers[a].exceptions[c].mese_stop = 0xff;
                    timers[a].exceptions[c].giorno.h_on = 0xff;
                    timers[a].exceptions[c].giorno.min_on = 0xff;
                    timers[a].exceptions[c].giorno.h_off = 0xff;
                    timers[a].exceptions[c].giorno.min_off = 0xff;
                }
            }
        }
    }
}
