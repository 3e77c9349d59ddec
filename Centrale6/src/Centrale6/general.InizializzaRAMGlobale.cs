/*
 * Fills a Tag_RAM_Globale with its starting values, one section at a time. InizializzaRAMGlobale
 * picks one of two fixed call sequences from the first three characters of the firmware string and
 * the record's IsNormaEN flag. Each sequence sets gModello, then passes the record or one of its
 * fields by ref to the section initializers, so every new array or object is stored straight back
 * into the caller's record. One of those steps reads a voice-message data file, chosen by language
 * and firmware, into a byte buffer and decodes a field from each message record.
 * InizializzaVariabili separately dispatches on the same firmware prefix.
 */
using System;
using System.Windows.Forms;
using System.Drawing.Imaging;
using System.Drawing.Printing;
using System.Collections; // ArrayList support
using System.Data; // DataSet support

using System.IO;  // File.Exists, FileStream

using globaldef;
using myLib;
using StringheGlobaliType = globaldef.globaldatatype.StringheGlobaliType;

namespace Centrale6
{
    public partial class general

    {
        /// <summary>
        /// Replaces the caller's logger with a new t_logger array of MAX_NUM_LOGGER entries.
        /// Because Logger is passed by ref, RAMGlobale.Logger ends up pointing at this fresh
        /// object.
        /// </summary>
        public static void InizializzaLogger(ref t_df_logger Logger, StringheGlobaliType Stringhe, short tipo, short modello, string Firmware)
        {
            // INIZIALIZZAZIONE LOGGER
            Logger = new t_df_logger();
            Logger.df_logger_ev = new t_logger[MAX_NUM_LOGGER];

            // Each slot's time and mask are set to LEGGI_TUTTI, and its agent, type and category
            // to 255, so every entry starts from the same preset pattern.
            for (int i = 0; i < MAX_NUM_LOGGER; i++)
            {
                Logger.df_logger_ev[i].event_time = LEGGI_TUTTI;
                Logger.df_logger_ev[i].agente = 255;
                Logger.df_logger_ev[i].mask = LEGGI_TUTTI;
                Logger.df_logger_ev[i].logger_type = 255;
                Logger.df_logger_ev[i].categoria = 255;
            }
        }


        /// <summary>
        /// Writes into the caller's t_gprs through ref and sets all six connection strings to "".
        /// Nothing is allocated here.
        /// </summary>
        public static void InizializzaGPRS(ref t_gprs Gprs, StringheGlobaliType datiglob, short tipo, short modello, string Firmware)
        {
            Gprs.USER_NAME = "";
            Gprs.USER_APN = "";
            Gprs.APN_NAME = "";
            Gprs.DOMAIN_NAME = "";
            Gprs.PASS_APN = "";
            Gprs.PORT = "";
        }

        /// <summary>
        /// Allocates every GSM-action table in the record and presets its fixed entries.
        /// InizializzaControlloCreditoSmartLink runs right after this method in both sequences and
        /// receives AzioniGsm_Credito, so it works on the array allocated here.
        /// </summary>
        public static void InizializzaAzioniGSM(ref Tag_RAM_Globale RAMGlobale, StringheGlobaliType StrGlob, short tipo, short modello, string Firmware)
        {
            // Struttura Credito
            RAMGlobale.AzioniGsm_Credito = new t_credit_check[MAX_STRUCT_CREDITO_NEXUS];
            // The byte loop counters in this method need each bound to be 255 or less. At 256 or
            // more, i wraps back to 0 and the loop would not end.
            for (byte i = 0; i < MAX_STRUCT_CREDITO_NEXUS; i++)
            {
                // The three buffers are sized by the constants shown. Their lengths are whatever
                // those constants hold.
                RAMGlobale.AzioniGsm_Credito[i].num_e_mess_richiesta = new byte[IDX_SCOMPARSA_NEXUS];
                RAMGlobale.AzioniGsm_Credito[i].numero_risposta = new byte[IDX_RICONOSCIMENTO_CODICE_UTENTE];
                RAMGlobale.AzioniGsm_Credito[i].messaggio_risposta = new byte[IDX_EV_PROGRAMMABILE];
            }

            // Struttura AzioniGsm Opzioni
            RAMGlobale.AzioniGsm_Opzioni = new t_smartlink_opzioni();
            RAMGlobale.AzioniGsm_Opzioni.option_req_credit = 2;

            // Struttura AzioniGsm AltriPar
            RAMGlobale.AzioniGsm_AltriPar = new t_altri_par_nexus();
            RAMGlobale.AzioniGsm_AltriPar.ricevi_deviati = 0xFF;

            // Struttura AzioniGsm SMS
            RAMGlobale.AzioniGsm_SMS = new t_sms_smartlink[MAX_SMS_SLINK];
            for (byte i = 0; i < MAX_SMS_SLINK; i++)
                RAMGlobale.AzioniGsm_SMS[i].sms = "";

            // Struttura AzioniGsm lista comandi
            RAMGlobale.AzioniGsm_ListaComandi = new t_macro_smartlink[MAX_MACRO_SLINK];

            // Every command slot first gets two 4-byte parameter buffers and an empty description,
            // so the four reserved slots below start from the same base.
            for (byte i = 0; i < MAX_MACRO_SLINK; i++)
            {
                RAMGlobale.AzioniGsm_ListaComandi[i].parametro = new byte[4];
                RAMGlobale.AzioniGsm_ListaComandi[i].parametro2 = new byte[4];
                RAMGlobale.AzioniGsm_ListaComandi[i].descrizione = "";
            }
            // The last four command slots are reserved, and MAX_MACRO_SLINK must be at least 4 or
            // these indexes go negative and throw. For example, with 20 slots, entries 16 to 19
            // get types 132, 8, 128 and 131, all with conferma 4.
            RAMGlobale.AzioniGsm_ListaComandi[MAX_MACRO_SLINK-4].tipo_macro = 132;
            RAMGlobale.AzioniGsm_ListaComandi[MAX_MACRO_SLINK-3].tipo_macro = 8;
            RAMGlobale.AzioniGsm_ListaComandi[MAX_MACRO_SLINK-2].tipo_macro = 128;
            RAMGlobale.AzioniGsm_ListaComandi[MAX_MACRO_SLINK-1].tipo_macro = 131;

            RAMGlobale.AzioniGsm_ListaComandi[MAX_MACRO_SLINK - 4].conferma = 4;
            RAMGlobale.AzioniGsm_ListaComandi[MAX_MACRO_SLINK - 3].conferma = 4;
            RAMGlobale.AzioniGsm_ListaComandi[MAX_MACRO_SLINK - 2].conferma = 4;
            RAMGlobale.AzioniGsm_ListaComandi[MAX_MACRO_SLINK - 1].conferma = 4;

            RAMGlobale.AzioniGsm_ListaComandi[MAX_MACRO_SLINK-4].descrizione = "CODE";
            RAMGlobale.AzioniGsm_ListaComandi[MAX_MACRO_SLINK-3].descrizione = "STATUS";
            RAMGlobale.AzioniGsm_ListaComandi[MAX_MACRO_SLINK-2].descrizione = "CREDIT";
            RAMGlobale.AzioniGsm_ListaComandi[MAX_MACRO_SLINK-1].descrizione = "CONNECT";

            // Struttura AzioniGsm lista numeri telefonici
            RAMGlobale.AzioniGsm_AzioniGSM = new t_numtel_smartlink[MAX_N_TEL_SLINK];   // Tabella NumeriAutorizzatiGSM

            // Each phone-number entry starts with macro_index 0xFF. Only the four entries below
            // are then given a specific index.
            for (byte i = 0; i < MAX_N_TEL_SLINK; i++)
            {
                RAMGlobale.AzioniGsm_AzioniGSM[i].numero = new byte[MAX_DATI_N_TEL_SLINK];
                RAMGlobale.AzioniGsm_AzioniGSM[i].opzioni = new t_numtel_smartlink_opz();
                RAMGlobale.AzioniGsm_AzioniGSM[i].macro_index = 0xFF;
                RAMGlobale.AzioniGsm_AzioniGSM[i].descrizione = "";
            }

            // The last four phone-number entries reuse the same four names as the last four
            // command slots. MAX_N_TEL_SLINK must also be at least 4.
            RAMGlobale.AzioniGsm_AzioniGSM[MAX_N_TEL_SLINK-4].descrizione = "CODE";
            RAMGlobale.AzioniGsm_AzioniGSM[MAX_N_TEL_SLINK-3].descrizione = "STATUS";
            RAMGlobale.AzioniGsm_AzioniGSM[MAX_N_TEL_SLINK-2].descrizione = "CREDIT";
            RAMGlobale.AzioniGsm_AzioniGSM[MAX_N_TEL_SLINK-1].descrizione = "CONNECT";

            RAMGlobale.AzioniGsm_AzioniGSM[MAX_N_TEL_SLINK-4].macro_index = IDX_SCOMPARSA_EXPANDER;
            RAMGlobale.AzioniGsm_AzioniGSM[MAX_N_TEL_SLINK-3].macro_index = IDX_SCOMPARSA_TASTIERA;
            RAMGlobale.AzioniGsm_AzioniGSM[MAX_N_TEL_SLINK-2].macro_index = IDX_SCOMPARSA_LETTORE;
            RAMGlobale.AzioniGsm_AzioniGSM[MAX_N_TEL_SLINK-1].macro_index = IDX_SCOMPARSA_SIRENA;


            // Struttura Volume
            RAMGlobale.SmartLinkVolume = new t_smartlink_volume();
            // The input level comes from the IDX_MANCANZA_RETE constant. Output is fixed at 7 and
            // balance at 1.
            RAMGlobale.SmartLinkVolume.ingresso = IDX_MANCANZA_RETE;
            RAMGlobale.SmartLinkVolume.uscita = 7;
            RAMGlobale.SmartLinkVolume.bilanciamento = 1;
        }

        /// <summary>
        /// Replaces the survival block with new defaults: disabled, the fixed counters below, and
        /// four phone-number buffers of N_CIFRE_TEL bytes each, all zero.
        /// </summary>
        public static void InizializzaSurvival(ref Tag_RAM_Globale RAMGlobale, StringheGlobaliType StrGlob, short tipo, short modello, string Firmware)
        {
            // ***************************** FUNZIONE SURVIVAL *****************************
            RAMGlobale.survival = new t_manage_survival();
            RAMGlobale.survival.enable = 0;
            RAMGlobale.survival.master_slave = 1;
            RAMGlobale.survival.ore_minuti = 1;
            // The interval is taken from the IDX_RESET_PARTIZIONE constant.
            RAMGlobale.survival.tempo_intervallo = IDX_RESET_PARTIZIONE;
            RAMGlobale.survival.num_tentativi = 5;
            RAMGlobale.survival.numero_master = new byte[N_CIFRE_TEL];
            RAMGlobale.survival.numero1 = new byte[N_CIFRE_TEL];
            RAMGlobale.survival.numero2 = new byte[N_CIFRE_TEL];
            RAMGlobale.survival.numero3 = new byte[N_CIFRE_TEL];
        }

        /// <summary>
        /// Replaces the monitoring block and gives it one status byte per index up to
        /// MAX_NUM_TERMINALI, all zero.
        /// </summary>
        public static void InizializzaMonitoring(ref Tag_RAM_Globale RAMGlobale, StringheGlobaliType StrGlob, short tipo, short modello, string Firmware)
        {
            // ***************************** FUNZIONE MONITORING *****************************
            RAMGlobale.Monitor = new t_sw_monitoring();
            RAMGlobale.Monitor.stato_zone_rt = new byte[MAX_NUM_TERMINALI];

        }
        /// <summary>
        /// Allocates MAX_NUM_PARTIZIONI area entries. Only the first one is built and filled here;
        /// the rest stay at the element type's default.
        /// </summary>
        public static void InizializzaAree(ref Tag_RAM_Globale RAMGlobale, StringheGlobaliType StrGlob, short tipo, short modello, string Firmware)
        {
            // ----------------------------- INGRESSI USCITE AREE E MESSAGGI VOCALI -------
            RAMGlobale.Aree = new T_prg_aree[MAX_NUM_PARTIZIONI];

            // AREA1 _________________________
            // AREA1 INGRESSI ________________
            RAMGlobale.Aree[0] = new T_prg_aree();
            // The exit and entry times both take the IDX_EV_PROGRAMMABILE constant, and the second
            // entry time takes IDX_EVENTO_TEST_PERIODICO1.
            RAMGlobale.Aree[0].tempo_uscita = IDX_EV_PROGRAMMABILE;
            RAMGlobale.Aree[0].tempo_ingresso = IDX_EV_PROGRAMMABILE;
            RAMGlobale.Aree[0].tempo_ingresso2 = IDX_EVENTO_TEST_PERIODICO1;
            RAMGlobale.Aree[0].tempo_preavviso = 3;
            RAMGlobale.Aree[0].tempo_and = 0;
            RAMGlobale.Aree[0].tempo_ronda = 5;

            // AREA OPZIONI __________________
            RAMGlobale.Aree[0].opzioni.autoreset = 1;
            RAMGlobale.Aree[0].opzioni.non_usato = 0;
            RAMGlobale.Aree[0].opzioni.reset_tel = 1;
            RAMGlobale.Aree[0].opzioni.self_arm = 0;
            RAMGlobale.Aree[0].opzioni.timer = 0;
        }

        /// <summary>
        /// Allocates the voice-message block and a SIZE_DATA_FLASH byte buffer. It loads that
        /// buffer from a file, if one is found, and then fills each message's encoding type and TTS
        /// text from it.
        /// </summary>
        public static void InizializzaMessaggiVocali(ref Tag_RAM_Globale RAMGlobale, globaldatatype DatiGlobali, StringheGlobaliType StrGlob, short tipo, short modello, string Firmware)
        {
            RAMGlobale.MessaggiVocali = new t_messaggi_vocali();

            RAMGlobale.MessaggiVocali.buffmsg = new Byte[SIZE_DATA_FLASH];

            //i messaggi vocali sono 200 in base al manuale così strutturati
            // Messaggi 000 – 100 per messaggi predifiniti da PC
            //Messagi 101 – 199 per messaggi programmabili da PC, dalla tastiera o da gestione SMS.
            RAMGlobale.MessaggiVocali.messaggi = new t_messaggi[MAX_NUM_MESSAGGI];

            string FirmwareMessagi;
            FileStream ReadachiveMessage;

            // The outer empty catch swallows failures from choosing the file name. For example, a
            // firmware string shorter than 3 characters makes Substring throw. In that case the
            // buffer stays all zeros and the decoding loop below still runs.
            try
            {
                FirmwareMessagi = "";
                // The language match ignores case because of ToUpper. Only firmware prefixes "1.0"
                // and "2.0" produce a file name; any other prefix leaves FirmwareMessagi as "".
                switch (DatiGlobali.LinguaCorrente.ToUpper())
                {
                    case "ITALIANO":
                        switch (Firmware.Substring(0, 3))
                        {
                            case "1.0":
                            case "2.0": FirmwareMessagi = @"\messaggi_SLP_IT.dat"; break;
                        }
                        break;

                    case "ENGLISH":
                        switch (Firmware.Substring(0, 3))
                        {
                            case "1.0":
                            case "2.0": FirmwareMessagi = @"\messaggi_SLP_EN.dat"; break;
                        }
                        break;

                    case "ESPANOL":
                        switch (Firmware.Substring(0, 3))
                        {
                            case "1.0":
                            case "2.0": FirmwareMessagi = @"\messaggi_SLP_ESP.dat"; break;
                        }
                        break;

                    case "PORTUGUES":
                        switch (Firmware.Substring(0, 3))
                        {
                            case "1.0":
                            case "2.0": FirmwareMessagi = @"\messaggi_SLP_POR.dat"; break;
                        }
                        break;

                    case "DEUTSCH":
                        switch (Firmware.Substring(0, 3))
                        {
                            case "1.0":
                            case "2.0": FirmwareMessagi = @"\messaggi_SLP_DE.dat"; break;
                        }
                        break;

                    case "NEDERLANDS":
                        switch (Firmware.Substring(0, 3))
                        {
                            case "1.0":
                            case "2.0": FirmwareMessagi = @"\messaggi_SLP_OLA.dat"; break;
                        }
                        break;

                    case "FRANCAIS":
                        switch (Firmware.Substring(0, 3))
                        {
                            case "1.0":
                            case "2.0": FirmwareMessagi = @"\messaggi_SLP_FR.dat"; break;
                        }
                        break;

                    case "HRVATSKI":
                        switch (Firmware.Substring(0, 3))
                        {
                            case "1.0":
                            case "2.0": FirmwareMessagi = @"\messaggi_SLP_CRO.dat"; break;
                        }
                        break;

                    // An unrecognised language falls back to the Italian file.
                    default:
                        switch (Firmware.Substring(0, 3))
                        {
                            case "1.0":
                            case "2.0": FirmwareMessagi = @"\messaggi_SLP_IT.dat"; break;
                        }
                        break;
                }

                try
                {
                    // The name is appended to path_msg as given. When no name was chosen, the
                    // check is made on path_msg alone.
                    if (File.Exists(DatiGlobali.path_msg + FirmwareMessagi))
                    {
                        // FileMode.Open with default sharing and read-only access. If the file is
                        // locked, the exception is shown in the MessageBox below and
                        // buffmsg is left as read so far.
                        ReadachiveMessage = new FileStream(DatiGlobali.path_msg + FirmwareMessagi, FileMode.Open, FileAccess.Read);
                        if (ReadachiveMessage != null)
                        {
                            // Reads exactly SIZE_DATA_FLASH bytes one at a time. After end of
                            // file, ReadByte returns -1, Convert.ToByte throws OverflowException,
                            // and the empty catch skips that byte. So a 100-byte file fills
                            // buffmsg[0..99] and leaves the rest at 0.
                            for (int i = 0; i < SIZE_DATA_FLASH; i++)
                            {
                                try
                                {
                                    RAMGlobale.MessaggiVocali.buffmsg[i] = Convert.ToByte(ReadachiveMessage.ReadByte());
                                }
                                catch { }
                            }
                            // Close is reached after the full loop, since each per-byte failure is
                            // caught inside it.
                            ReadachiveMessage.Close();
                        }
                    }
                }
                catch (Exception ective)
                {
                    // Only exceptions from the existence check, opening or closing reach here.
                    // They are shown to the user and initialization goes on with whatever was
                    // read.
                    MessageBox.Show(ective.Message);
                }
            }
            catch { }

            // 12-01-17 leggo messaggi vocali
            for (int i = 0; i < MAX_NUM_MESSAGGI; i++)
            {
                // Bytes 8 and 9 of each SIZE_DATAMESS-byte record form a little-endian 16-bit
                // value. For example, bytes 3 and 0 give 3. Convert.ToByte throws
                // OverflowException when the value passes 255, such as bytes 1 and 1 giving 257,
                // and nothing in this loop catches it. The last record read also needs offset
                // (MAX_NUM_MESSAGGI-1)*SIZE_DATAMESS+9 to lie inside buffmsg.
                RAMGlobale.MessaggiVocali.messaggi[i].TipoCodifica = Convert.ToByte(RAMGlobale.MessaggiVocali.buffmsg[(i * SIZE_DATAMESS) + 8] + RAMGlobale.MessaggiVocali.buffmsg[(i * SIZE_DATAMESS) + 9] * 256);
                // Message i looks up string key 500+i in group 21009, so message 3 reads key 503.
                RAMGlobale.MessaggiVocali.messaggi[i].TTS = StringheFunct.CercaStringa(21009, StrGlob, (500 + i), true);
            }
        }

        /// <summary>
        /// Sequence used for firmware past "1.0" when IsNormaEN is set. It differs from the _NO_EN
        /// sequence only in using the _EN versions for terminals, zones and events.
        /// </summary>
        public static void InizializzaRAMGlobale_EN(ref Tag_RAM_Globale RAMGlobale, globaldatatype DatiGlobali, ref StringheGlobaliType StrGlob, short tipo, short modello, string Firmware)
        {
            // Only modello 3, 4 and 5 change gModello. Any other value leaves its previous setting
            // in place.
            switch (modello)
            {
                case 3:
                    gModello = "G";
                    break;
                case 4:
                    gModello = "GP";
                    break;
                case 5:
                    gModello = "P";
                    break;
            }

            RAMGlobale.CodiceInstallatore = "";

            InizializzaDescrizioni(ref RAMGlobale.Descrizioni, StrGlob, tipo, modello, Firmware);
            InizializzaCentrale(ref RAMGlobale.Centrale, StrGlob, tipo, modello, Firmware);
            InizializzaAree(ref RAMGlobale, StrGlob, tipo, modello, Firmware);
            InizializzaEventiPeriodici(ref RAMGlobale.Eventi_Periodici, StrGlob, tipo, modello, Firmware);
            InizializzaNumTel(ref RAMGlobale.NumeriTel, StrGlob, tipo, modello, Firmware);
            InizializzaCodici(ref RAMGlobale.Codici, StrGlob, tipo, modello, Firmware);
            InizializzaTimers(ref RAMGlobale.Timers, StrGlob, tipo, modello, Firmware);

            // The _EN variants here and for zones and events are the only calls that differ from
            // InizializzaRAMGlobale_NO_EN.
            InizializzaTerminali_EN(ref RAMGlobale.Terminali, StrGlob, tipo, modello, Firmware);
            InizializzaScenari(ref RAMGlobale.Scenari, StrGlob, tipo, modello, Firmware);
            InizializzaZone_EN(ref RAMGlobale.Zone, ref RAMGlobale.VettoreContactIDTerminaliFisici, StrGlob, tipo, modello, Firmware);
            InizializzaLogger(ref RAMGlobale.Logger, StrGlob, tipo, modello, Firmware);
            InizializzaEventi_EN(ref RAMGlobale.Eventi, ref RAMGlobale.OutAddrOn, ref RAMGlobale.OutAddrOff, StrGlob, tipo, modello, Firmware);

            InizializzaGPRS(ref RAMGlobale.gprs, StrGlob, tipo, modello, Firmware);
            // Must come before InizializzaControlloCreditoSmartLink, which receives the credit
            // array this call allocates.
            InizializzaAzioniGSM(ref RAMGlobale, StrGlob, tipo, modello, Firmware);
            InizializzaControlloCreditoSmartLink(ref RAMGlobale.AzioniGsm_Credito, DatiGlobali, tipo, modello, Firmware);

            InizializzaMessaggiVocali(ref RAMGlobale, DatiGlobali, StrGlob, tipo, modello, Firmware);
            InizializzaSurvival(ref RAMGlobale, StrGlob, tipo, modello, Firmware);
            InizializzaMonitoring(ref RAMGlobale, StrGlob, tipo, modello, Firmware);

            // Runs last, once every section above has been set.
            AggiornaVettoriUscite(ref RAMGlobale);
        }

        /// <summary>
        /// Sequence used for firmware "1.0", and for later firmware when IsNormaEN is false. It
        /// calls the plain versions for terminals, zones and events.
        /// </summary>
        public static void InizializzaRAMGlobale_NO_EN(ref Tag_RAM_Globale RAMGlobale, globaldatatype DatiGlobali, ref StringheGlobaliType StrGlob, short tipo, short modello, string Firmware)
        {
            switch (modello)
            {
                case 3:
                    gModello = "G";
                    break;
                case 4:
                    gModello = "GP";
                    break;
                case 5:
                    gModello = "P";
                    break;
            }

            RAMGlobale.CodiceInstallatore = "";

            InizializzaDescrizioni(ref RAMGlobale.Descrizioni, StrGlob, tipo, modello, Firmware);
            InizializzaCentrale(ref RAMGlobale.Centrale, StrGlob, tipo, modello, Firmware);
            InizializzaAree(ref RAMGlobale, StrGlob, tipo, modello, Firmware);
            InizializzaEventiPeriodici(ref RAMGlobale.Eventi_Periodici, StrGlob, tipo, modello, Firmware);
            InizializzaNumTel(ref RAMGlobale.NumeriTel, StrGlob, tipo, modello, Firmware);
            InizializzaCodici(ref RAMGlobale.Codici, StrGlob, tipo, modello, Firmware);
            InizializzaTimers(ref RAMGlobale.Timers, StrGlob, tipo, modello, Firmware);

            InizializzaTerminali(ref RAMGlobale.Terminali, StrGlob, tipo, modello, Firmware);
            InizializzaScenari(ref RAMGlobale.Scenari, StrGlob, tipo, modello, Firmware);
            InizializzaZone(ref RAMGlobale.Zone, ref RAMGlobale.VettoreContactIDTerminaliFisici, StrGlob, tipo, modello, Firmware);
            InizializzaLogger(ref RAMGlobale.Logger, StrGlob, tipo, modello, Firmware);
            InizializzaEventi(ref RAMGlobale.Eventi, ref RAMGlobale.OutAddrOn, ref RAMGlobale.OutAddrOff, StrGlob, tipo, modello, Firmware);

            InizializzaGPRS(ref RAMGlobale.gprs, StrGlob, tipo, modello, Firmware);
            InizializzaAzioniGSM(ref RAMGlobale, StrGlob, tipo, modello, Firmware);
            InizializzaControlloCreditoSmartLink(ref RAMGlobale.AzioniGsm_Credito, DatiGlobali, tipo, modello, Firmware);

            InizializzaMessaggiVocali(ref RAMGlobale, DatiGlobali, StrGlob, tipo, modello, Firmware);
            InizializzaSurvival(ref RAMGlobale, StrGlob, tipo, modello, Firmware);
            InizializzaMonitoring(ref RAMGlobale, StrGlob, tipo, modello, Firmware);

            AggiornaVettoriUscite(ref RAMGlobale);
        }

        /// <summary>
        /// IsNormaEN is read from the record before any section is rebuilt, so the caller must set
        /// it first. For firmware "1.0", the flag is ignored and the NO_EN sequence always runs.
        /// </summary>
        public static void InizializzaRAMGlobale(ref Tag_RAM_Globale RAMGlobale, globaldatatype DatiGlobali, ref StringheGlobaliType StrGlob, short tipo, short modello, string Firmware)
        {
            if (Firmware.Substring(0, 3) == "1.0") InizializzaRAMGlobale_NO_EN(ref RAMGlobale, DatiGlobali, ref StrGlob, tipo, modello, Firmware);
            else
            {
                if (RAMGlobale.IsNormaEN)
                {
                    InizializzaRAMGlobale_EN(ref RAMGlobale, DatiGlobali, ref StrGlob, tipo, modello, Firmware);
                }
                else
                {
                    InizializzaRAMGlobale_NO_EN(ref RAMGlobale, DatiGlobali, ref StrGlob, tipo, modello, Firmware);
                }
            }
        }
        /// <summary>
        /// Only the prefixes "1.0" and "2.0" run an initializer; any other prefix does nothing. A
        /// firmware string shorter than 3 characters throws from Substring, and nothing here
        /// catches it.
        /// </summary>
        public static void InizializzaVariabili(string Firmware)
        {
            switch (Firmware.Substring(0, 3))
            {
                case "1.0": InizializzaVariabili_1(); break;
                case "2.0": InizializzaVariabili_2(); break;
            }
        }
    }
}
