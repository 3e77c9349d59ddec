using System;

namespace Centrale7
{
    public partial class general
    {
        /// <summary>
        /// Zone normali e doppie (MAX_NUM_ZONE + MAX_NUM_ZONE_DOUBLING) riportate allo stato iniziale: un'area,
        /// nessuna opzione. I valori di fabbrica arrivano poi dal DEFAULT*.FDB (Load_default).
        /// </summary>
        public static void InizializzaZone(ref t_prg_zones[] Zone, globaldef.globaldatatype datiglob)
        {
            for (int i = 0; i < MAX_NUM_ZONE + MAX_NUM_ZONE_DOUBLING && i < Zone.Length; i++)
            {
                Zone[i].Aree = 1;
                Zone[i].tipo_zona = 0;
                Zone[i].opzioni = 0;
                Zone[i].opzioni1 = 0;
                Zone[i].cicli = 0;
                Zone[i].durata = 0;
                Zone[i].sensibilita = 0;
                Zone[i].impulsi = 0;
            }
        }

        /// <summary>
        /// Messaggi vocali con la disposizione del firmware: 1.0 la prima (con casella vocale e messaggi utente),
        /// 2.0 e 2.1 la seconda, dalla 3.0 la terza.
        /// </summary>
        public static void InizializzaMessaggi(ref Tag_RAM_Globale ram, globaldef.globaldatatype datiglob, string Firmware)
        {
            switch (Firmware.Substring(0, 3))
            {
                case "1.0":
                    InizializzaMessaggi_1(ref ram, datiglob);
                    break;
                case "2.0":
                case "2.1":
                    InizializzaMessaggi_2(ref ram, datiglob);
                    break;
                default:
                    InizializzaMessaggi_3(ref ram, datiglob);
                    break;
            }
        }

        /// <summary>
        /// Uscite fisse della scheda: nessuna opzione, nessun tempo di monostabile, descrizione vuota.
        /// </summary>
        public static void InizializzaUsciteFisse(ref t_prg_uscite[] Uscite, ref t_descr_user descr, globaldef.globaldatatype datiglob)
        {
            for (int i = 0; i < MAX_NUM_USCITE_FISSE && i < Uscite.Length; i++)
            {
                Uscite[i].tempo_mono = 0;
                Uscite[i].opt_out.opzioni = 0;
                descr.uscitefisse[i].descrizione = "";
            }
        }

        /// <summary>
        /// Rubrica del comunicatore GSM: numeri vuoti, nessuna macro, nessun codice, nessuna opzione.
        /// </summary>
        public static void InizializzaNumTelSmartLink(ref t_numtel_smartlink[] numtel, globaldef.globaldatatype datiglob, globaldef.globaldatatype.DatiAnagrafici Cliente)
        {
            for (int i = 0; i < numtel.Length; i++)
            {
                numtel[i].nome = "";
                if (numtel[i].numero != null) Array.Clear(numtel[i].numero, 0, numtel[i].numero.Length);
                numtel[i].macro_index = 0;
                numtel[i].code_index = 0;
                numtel[i].opzioni = new t_numtel_smartlink_opz();
            }
        }

        /// <summary>
        /// Macro del comunicatore GSM: nessuna azione, nessun evento, nessuna conferma.
        /// </summary>
        public static void InizializzaMacroSmartLink(ref t_macro_smartlink[] macro, globaldef.globaldatatype datiglob, globaldef.globaldatatype.DatiAnagrafici Cliente)
        {
            for (int i = 0; i < macro.Length; i++)
            {
                macro[i].descrizione = "";
                macro[i].tipo_macro = 0;
                macro[i].tipo_macro2 = 0;
                if (macro[i].parametro != null) Array.Clear(macro[i].parametro, 0, macro[i].parametro.Length);
                if (macro[i].paramtro2 != null) Array.Clear(macro[i].paramtro2, 0, macro[i].paramtro2.Length);
                macro[i].evento = 0;
                macro[i].conferma = 0;
                macro[i].DescrizioneEvento = "";
            }
        }

        /// <summary>
        /// Controllo del credito del comunicatore GSM: nessuna richiesta, numeri e messaggi vuoti.
        /// </summary>
        public static void InizializzaControlloCreditoSmartLink(ref t_credit_check[] credito, globaldef.globaldatatype datiglob, globaldef.globaldatatype.DatiAnagrafici Cliente)
        {
            for (int i = 0; i < credito.Length; i++)
            {
                credito[i].credit_byte = 0;
                if (credito[i].num_e_mess_richiesta != null) Array.Clear(credito[i].num_e_mess_richiesta, 0, credito[i].num_e_mess_richiesta.Length);
                if (credito[i].numero_risposta != null) Array.Clear(credito[i].numero_risposta, 0, credito[i].numero_risposta.Length);
                if (credito[i].messaggio_risposta != null) Array.Clear(credito[i].messaggio_risposta, 0, credito[i].messaggio_risposta.Length);
            }
        }
    }
}
