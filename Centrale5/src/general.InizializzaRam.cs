/*
 * Builds the in-memory programming image of a control panel (Tag_RAM_Globale) and holds the
 * helpers that go with it: password encryption, ini-driven form settings, image/byte conversion
 * and loading of map pictures. Inizializza first runs every section initializer to write blank
 * defaults. It then picks a default template file from the first three characters of the firmware
 * string and loads it over those defaults. After the load it applies a few firmware-specific
 * settings, so that the template cannot overwrite them. The static fields
 * TIPO_CENTRALE_SELEZIONATA, FIRMWARE_CENTRALE_SELEZIONATA and ISGUARDALSOFTWARE are shared by
 * every caller of this class.
 */
using System;
using System.IO;
using aejw;
using System.Windows.Forms;
using myLib;

namespace Centrale5
{
    /// <summary>
    /// Classe inerente alle varie funzioni alle variabili globali
    /// </summary>
    public partial class general
    {
        /// <summary>
        /// Records the panel type and firmware, then picks a version-specific initializer from the
        /// first three characters of Firmware. For example, "5.1.3" gives "5.1" and runs
        /// InizializzaVariabili_51, while "2.0" and "2.1" both run InizializzaVariabili_2. A prefix
        /// with no case, such as "7.0", only stores the two fields and runs no initializer. A
        /// firmware string shorter than three characters makes Substring throw
        /// ArgumentOutOfRangeException.
        /// </summary>
        public static void InizializzaVariabili(byte TipoCentrale, string Firmware)
        {
            // Both fields are written before the dispatch, so they hold the new values even when
            // no case matches.
            TIPO_CENTRALE_SELEZIONATA = TipoCentrale;
            FIRMWARE_CENTRALE_SELEZIONATA = Firmware;
            switch (Firmware.Substring(0, 3))
            {
                case "1.0":
                    InizializzaVariabili_1(TipoCentrale, Firmware);
                    break;
                case "2.0":
                    InizializzaVariabili_2(TipoCentrale, Firmware);
                    break;
                case "2.1":
                    InizializzaVariabili_2(TipoCentrale, Firmware);
                    break;
                case "3.0":
                    InizializzaVariabili_3(TipoCentrale, Firmware);
                    break;
                case "4.0":
                    InizializzaVariabili_4(TipoCentrale, Firmware);
                    break;
                case "5.0":
                    InizializzaVariabili_5(TipoCentrale, Firmware);
                    break;
                case "5.1":
                    InizializzaVariabili_51(TipoCentrale, Firmware);
                    break;
                case "6.0":
                    InizializzaVariabili_6(TipoCentrale, Firmware);
                    break;
            }
        }
        /// <summary>
        /// Replaces the caller's array with a new one of MAX_MAPS entries, because it is passed by
        /// ref. Every entry is marked not present, with -1 in both id fields, empty strings and no
        /// image bytes. Map pictures are later attached per index by LoadIconMaps and the
        /// DownLoadIconMaps methods.
        /// </summary>
        public static void InizializzaMaps(ref general.t_maps[] Map)
        {
            Map = new general.t_maps[MAX_MAPS];
            for (int i = 0; i < MAX_MAPS; i++)
            {
                Map[i].Presente = false;
                Map[i].IDSoluzione = -1;
                Map[i].Img = "";
                Map[i].IDMap = -1;
                Map[i].File = null;
                Map[i].FileName = "";
            }
        }
        /// <summary>
        /// Builds the map-object table the same way as the maps. Ids, agent, panel and link are set
        /// to -1, and position and size are set to 0. DownLoadIconMapsObject later fills Img and
        /// File for a given index.
        /// </summary>
        public static void InizializzaMapsObect(ref general.t_mapobject[] MapObject)
        {
            MapObject = new general.t_mapobject[MAX_MAP_OBJECTS];
            for (int i = 0; i < MAX_MAP_OBJECTS; i++)
            {
                MapObject[i].Presente = false;
                MapObject[i].IDSoluzione = -1;
                MapObject[i].Img = "";
                MapObject[i].IDMap = -1;
                MapObject[i].Type = "";
                MapObject[i].Agent = -1;
                MapObject[i].Panel = -1;
                MapObject[i].Link = -1;
                MapObject[i].PosX = 0;
                MapObject[i].PosY = 0;
                MapObject[i].SizeH = 0;
                MapObject[i].SizeW = 0;
                MapObject[i].File = null;
                MapObject[i].FileName = "";
            }
        }
        /// <summary>
        /// Allocates MAX_NUM_SENSORIVIDEO video sensor entries with every numeric setting at zero,
        /// except term_fisico and sensitivity. term_fisico starts at 0xFF, which is the same value
        /// getFisico returns when a terminal is not found. sensitivity starts at 15. Each sensor
        /// also gets its own array of SIZE_DATAMESS event entries.
        /// </summary>
        public static void InizializzaSensoriVideo(ref general.t_prg_video[] SensoriVideo)
        {
            SensoriVideo = new general.t_prg_video[MAX_NUM_SENSORIVIDEO];

            for (int i = 0; i < MAX_NUM_SENSORIVIDEO; i++)
            {
                SensoriVideo[i].aree = 0;

                SensoriVideo[i].video_gen.exposure = 0;
                SensoriVideo[i].video_gen.ligth_frequency = 0;
                SensoriVideo[i].video_gen.saturation = 0;
                SensoriVideo[i].video_gen.brightness = 0;
                SensoriVideo[i].video_gen.contrast = 0;
                // 0xFF is the byte value that the getFisico lookups below also use for "not
                // found".
                SensoriVideo[i].video_gen.term_fisico = 0xFF;
                SensoriVideo[i].video_gen.pre_trigger.n_frames = 0;
                SensoriVideo[i].video_gen.pre_trigger.frames_rate = 0;
                SensoriVideo[i].video_gen.pre_trigger.risoluzione = 0;
                SensoriVideo[i].video_gen.pre_trigger.qualita = 0;
                SensoriVideo[i].video_gen.pre_trigger.zoom = 0;
                SensoriVideo[i].video_gen.pre_trigger.audio = 0;
                SensoriVideo[i].video_gen.video_gen_options.day_night_auto = 0;
                SensoriVideo[i].video_gen.video_gen_options.ligth_frequency = 0;
                SensoriVideo[i].video_gen.video_gen_options.flip = 0;
                SensoriVideo[i].video_gen.video_gen_options.mirror = 0;
                SensoriVideo[i].video_gen.video_gen_options.free = 0;
                SensoriVideo[i].video_gen.video_sensor_options.sensitivity = 15;
                SensoriVideo[i].video_gen.video_sensor_options.pulses_time = 0;
                SensoriVideo[i].video_gen.video_sensor_options.free_2 = 0;
                SensoriVideo[i].video_gen.video_sensor_options.free_3 = 0;
                SensoriVideo[i].video_gen.video_sensor_options.free_4 = 0;

                // A new array is created for each sensor. Arrays are reference types, so without
                // this step sensors could end up sharing one events table.
                SensoriVideo[i].video_events = new t_prg_video_event[SIZE_DATAMESS];
                for (int j = 0; j < SIZE_DATAMESS; j++)
                {
                    // Every event slot starts with num_evento set to the LEGGI_TUTTI constant, and
                    // all its trigger and option fields are zero.
                    SensoriVideo[i].video_events[j].num_evento = LEGGI_TUTTI;
                    SensoriVideo[i].video_events[j].post_trigger.n_frames = 0;
                    SensoriVideo[i].video_events[j].post_trigger.frames_rate = 0;
                    SensoriVideo[i].video_events[j].post_trigger.risoluzione = 0;
                    SensoriVideo[i].video_events[j].post_trigger.qualita = 0;
                    SensoriVideo[i].video_events[j].post_trigger.zoom = 0;
                    SensoriVideo[i].video_events[j].post_trigger.audio = 0;
                    SensoriVideo[i].video_events[j].event_options.bianco_nero = 0;
                    SensoriVideo[i].video_events[j].event_options.illuminatore = 0;
                    SensoriVideo[i].video_events[j].event_options.pre_trigger = 0;
                    SensoriVideo[i].video_events[j].event_options.post_trigger = 0;
                    SensoriVideo[i].video_events[j].event_options.free = 0;
                    SensoriVideo[i].video_events[j].intensita_illuminatore = 0;
                }
            }


        }
        /// <summary>
        /// Creates N_DIMMER_STRUCTS dimmer scenes. Each scene gets a label made of a looked-up
        /// string plus its 1-based number, so index 0 becomes "&lt;text&gt; 1" and index 2 becomes
        /// "&lt;text&gt; 3". Each scene also gets N_OUT_DIMMER output slots with uscita 255 and
        /// valore 0.
        /// </summary>
        public static void InizializzaUsciteDimmerEventi(ref general.t_prg_out_dimmer[] UsciteDimmerEventi, globaldef.globaldatatype datiglob)
        {
            UsciteDimmerEventi = new general.t_prg_out_dimmer[N_DIMMER_STRUCTS];
            for (byte i = 0; i < N_DIMMER_STRUCTS; i++)
            {
                // i + 1 gives a 1-based number in the label, while the array index stays 0-based.
                UsciteDimmerEventi[i].Descrizione = StringheFunct.CercaStringa(9866, datiglob.StringheGlobali, 123, true) + " " + (i + 1).ToString();
                UsciteDimmerEventi[i].out_dimm_evt = new global::Centrale5.general.t_single_out_dimm[general.N_OUT_DIMMER];
                for (byte z = 0; z < N_OUT_DIMMER; z++)
                {
                    UsciteDimmerEventi[i].out_dimm_evt[z].uscita = 255;
                    UsciteDimmerEventi[i].out_dimm_evt[z].valore = 0;
                }
            }
        }
        /// <summary>
        /// Resets every section of ram and then loads the matching default template over it. The
        /// order has three phases. Blank defaults come first. LoadProgrammazione then overwrites
        /// whatever the template file holds. The firmware-specific option bits and values come
        /// last, so the template cannot undo them. Many initializers receive ram.Descrizioni by
        /// ref, so they all write into one shared description table.
        /// </summary>
        public static void Inizializza(ref Tag_RAM_Globale ram, globaldef.globaldatatype datiglob, globaldef.globaldatatype.DatiAnagrafici Cliente)
        {
            string NomeProgrammazione = "";

            InizializzaAree(ref ram.Aree, ref ram.Descrizioni, datiglob);
            InizializzaTimers(ref ram.Timers, ref ram.Descrizioni, datiglob);
            InizializzaNumtel(ref ram.NumeriTel, ref ram.Descrizioni, datiglob);
            InizializzaIcone(ref ram.Icona, datiglob);
            InizializzaModiInserimento(ref ram.ModoIns, ref ram.Descrizioni, datiglob);
            InizializzaMacro(ref ram.Macro, ref ram.Descrizioni, datiglob, Cliente.Firmware);
            InizializzaChiavi(ref ram.Chiavi, ref ram.Descrizioni, datiglob);
            InizializzaCodici(ref ram.Codici, ref ram.Descrizioni, datiglob);
            InizializzaTerminali(ref ram.Terminali, ref ram.VettoreTerminaliFisici, ref ram.Descrizioni, datiglob, Cliente);
            InizializzaZone(ref ram.Zone, datiglob);
            InizializzaProxi(ref ram.proxi, ref ram.Descrizioni, datiglob);
            InizializzaTastiere(ref ram.tastiere, ref ram.Descrizioni, datiglob);
            InizializzaEspansioni(ref ram.expander, ref ram.Descrizioni, datiglob);
            InizializzaSirene(ref ram.Descrizioni, datiglob);
            // This overload fills description entries for the video sensors. The sensor array
            // itself is built by the other overload near the end of the list.
            InizializzaSensoriVideo(ref ram.Descrizioni, datiglob);
            InizializzaSmartLink(ref ram.Descrizioni, datiglob);
            InizializzaLogger(ref ram.logger);
            InizializzaEventi(ref ram.eventi, ref ram.Descrizioni, datiglob, Cliente);
            InizializzaMessaggi(ref ram, datiglob, Cliente.Firmware);
            InizializzaUsciteFisse(ref ram.Uscite, ref ram.Descrizioni, datiglob);
            InizializzaEventiProgrammabili(ref ram.Descrizioni, datiglob);
            InizializzaUsciteDimmerEventi(ref ram.uscite_dimmer_eventi, datiglob);
            InizializzaNumTelSmartLink(ref ram.NumTelSmartlink, datiglob, Cliente);
            InizializzaMacroSmartLink(ref ram.MacroSmartLink, datiglob, Cliente);
            InizializzaControlloCreditoSmartLink(ref ram.controllocredito, datiglob, Cliente);
            InizializzaTemporizzatoriContatori(ref ram, datiglob, Cliente);
            InizializzaLedSirene(ref ram, datiglob, Cliente);
            Inizializzagprs(ref ram, datiglob, Cliente);
            InizializzaRicevitori(ref ram.Ricevitore_viaradio);
            InizializzaMaps(ref ram.Map);
            InizializzaMapsObect(ref ram.MapObject);
            // The ref-array overload of InizializzaSensoriVideo, which allocates ram.SensoriVideo
            // with its per-sensor event tables.
            InizializzaSensoriVideo(ref ram.SensoriVideo);

            Load_default a = new Load_default();
            // Maps the firmware prefix to a template file name. "2.0" and "2.1" share
            // DEFAULT_2.FDB. Both "6.0" and any prefix with no case go on to DefaultTemplate, so
            // firmware "7.0" with DefaultTemplate "1" loads DEFAULT_6_1.FDB.
            switch (Cliente.Firmware.Substring(0, 3))
            {
                case "1.0":
                    NomeProgrammazione = "DEFAULT.FDB";
                    break;
                case "2.0":
                    NomeProgrammazione = "DEFAULT_2.FDB";
                    break;
                case "2.1":
                    NomeProgrammazione = "DEFAULT_2.FDB";
                    break;
                case "3.0":
                    NomeProgrammazione = "DEFAULT_3.FDB";
                    break;
                case "4.0":
                    NomeProgrammazione = "DEFAULT_4.FDB";
                    break;
                case "5.0":
                    NomeProgrammazione = "DEFAULT_5.FDB";
                    break;
                case "5.1":
                    NomeProgrammazione = "DEFAULT_51.FDB";
                    break;
                case "6.0":
                    // DefaultTemplate values "0" to "3" pick a variant. Any other value, including
                    // null, falls to the default case and loads DEFAULT_6.FDB.
                    switch (datiglob.DefaultTemplate)
                    {
                        case "0":
                            NomeProgrammazione = "DEFAULT_6.FDB";
                            break;
                        case "1":
                            NomeProgrammazione = "DEFAULT_6_1.FDB";
                            break;
                        case "2":
                            NomeProgrammazione = "DEFAULT_6_2.FDB";
                            break;
                        case "3":
                            NomeProgrammazione = "DEFAULT_6_3.FDB";
                            break;
                        default:
                            NomeProgrammazione = "DEFAULT_6.FDB";
                            break;
                    }
                    break;
                default:
                    switch (datiglob.DefaultTemplate)
                    {
                        case "0":
                            NomeProgrammazione = "DEFAULT_6.FDB";
                            break;
                        case "1":
                            NomeProgrammazione = "DEFAULT_6_1.FDB";
                            break;
                        case "2":
                            NomeProgrammazione = "DEFAULT_6_2.FDB";
                            break;
                        case "3":
                            NomeProgrammazione = "DEFAULT_6_3.FDB";
                            break;
                        default:
                            NomeProgrammazione = "DEFAULT_6.FDB";
                            break;
                    }
                    break;
            }

            // The file name is appended to path_data exactly as it is, with no separator added.
            // The template overwrites the defaults written above.
            a.LoadProgrammazione(ref Cliente, datiglob, datiglob.path_data + NomeProgrammazione, ref ram);

            // These settings run after the template load so the file cannot replace them. For 2.1
            // firmware, three panel values are set. For 6.0 firmware, option bit 45 is set.
            switch (Cliente.Firmware.Substring(0, 3))
            {
                case "2.1":
                    InizializzaDefaultSoftware210(ref ram, datiglob, Cliente);
                    break;
                case "6.0":
                    ram.Centrale.Opzioni = myLib.general.SetBit64(ram.Centrale.Opzioni, 45, true);
                    break;
            }
            // Bit 28 of the 64-bit options is set for every firmware, including prefixes with no
            // case above.
            ram.Centrale.Opzioni = myLib.general.SetBit64(ram.Centrale.Opzioni, 28, true);
        }
        /// <summary>
        /// Writes 16383 into all four reset-event slots and all four start-event slots of every
        /// timer and counter. The count or time value of each is zeroed. The arrays are not
        /// allocated here, so ram.temporizzatori must already hold MAX_NUM_TEMPORIZZATORI entries,
        /// each with at least four slots in both event arrays. ram.contatori is indexed up to
        /// SIZE_DATAMESS, so it needs at least that many entries. datiglob and Cliente are not
        /// read.
        /// </summary>
        public static void InizializzaTemporizzatoriContatori(ref Tag_RAM_Globale ram, globaldef.globaldatatype datiglob, globaldef.globaldatatype.DatiAnagrafici Cliente)
        {
            for (byte i = 0; i < general.MAX_NUM_TEMPORIZZATORI; i++)
            {
                ram.temporizzatori[i].evento_reset[0].evento_fronte = 16383;
                ram.temporizzatori[i].evento_reset[1].evento_fronte = 16383;
                ram.temporizzatori[i].evento_reset[2].evento_fronte = 16383;
                ram.temporizzatori[i].evento_reset[3].evento_fronte = 16383;
                ram.temporizzatori[i].evento_di_start[0].evento_fronte = 16383;
                ram.temporizzatori[i].evento_di_start[1].evento_fronte = 16383;
                ram.temporizzatori[i].evento_di_start[2].evento_fronte = 16383;
                ram.temporizzatori[i].evento_di_start[3].evento_fronte = 16383;
                ram.temporizzatori[i].opzioni.on_su_conteggio = 0;
                ram.temporizzatori[i].tempo = 0;
            }
            for (byte i = 0; i < general.SIZE_DATAMESS; i++)
            {
                ram.contatori[i].evento_reset[0].evento_fronte = 16383;
                ram.contatori[i].evento_reset[1].evento_fronte = 16383;
                ram.contatori[i].evento_reset[2].evento_fronte = 16383;
                ram.contatori[i].evento_reset[3].evento_fronte = 16383;
                ram.contatori[i].evento_di_start[0].evento_fronte = 16383;
                ram.contatori[i].evento_di_start[1].evento_fronte = 16383;
                ram.contatori[i].evento_di_start[2].evento_fronte = 16383;
                ram.contatori[i].evento_di_start[3].evento_fronte = 16383;
                ram.contatori[i].num_impulsi = 0;
                ram.contatori[i].tempo_autoreset = 0;
            }
        }
        /// <summary>
        /// Clears all seven GPRS connection strings to empty. The other two parameters are not
        /// read.
        /// </summary>
        public static void Inizializzagprs(ref Tag_RAM_Globale ram, globaldef.globaldatatype datiglob, globaldef.globaldatatype.DatiAnagrafici Cliente)
        {
            ram.gprs.USER_NAME = "";
            ram.gprs.USER_APN = "";
            ram.gprs.APN_NAME = "";
            ram.gprs.DOMAIN_NAME = "";
            ram.gprs.PASS_APN = "";
            ram.gprs.PORT = "";
            ram.gprs.APN_DEFAULT = "";
        }
        /// <summary>
        /// For each of MAX_NUM_SIRENE sirens, sets all five slots of the red LED, green LED and
        /// siren-off tables to 32767. The arrays are not allocated here, so each one needs at least
        /// five entries beforehand.
        /// </summary>
        public static void InizializzaLedSirene(ref Tag_RAM_Globale ram, globaldef.globaldatatype datiglob, globaldef.globaldatatype.DatiAnagrafici Cliente)
        {
            for (byte i = 0; i < MAX_NUM_SIRENE; i++)
            {
                ram.sirenaled[i].led_rosso[0].evento_polarita = 32767;
                ram.sirenaled[i].led_rosso[1].evento_polarita = 32767;
                ram.sirenaled[i].led_rosso[2].evento_polarita = 32767;
                ram.sirenaled[i].led_rosso[3].evento_polarita = 32767;
                ram.sirenaled[i].led_rosso[4].evento_polarita = 32767;
                ram.sirenaled[i].led_verde[0].evento_polarita = 32767;
                ram.sirenaled[i].led_verde[1].evento_polarita = 32767;
                ram.sirenaled[i].led_verde[2].evento_polarita = 32767;
                ram.sirenaled[i].led_verde[3].evento_polarita = 32767;
                ram.sirenaled[i].led_verde[4].evento_polarita = 32767;
                ram.sirenaled[i].sirena_off[0].evento_polarita = 32767;
                ram.sirenaled[i].sirena_off[1].evento_polarita = 32767;
                ram.sirenaled[i].sirena_off[2].evento_polarita = 32767;
                ram.sirenaled[i].sirena_off[3].evento_polarita = 32767;
                ram.sirenaled[i].sirena_off[4].evento_polarita = 32767;
            }
        }
        /// <summary>
        /// Defaults for 2.1 firmware only. Inizializza calls this after the template load, so these
        /// three values replace whatever the file set.
        /// </summary>
        public static void InizializzaDefaultSoftware210(ref Tag_RAM_Globale ram, globaldef.globaldatatype datiglob, globaldef.globaldatatype.DatiAnagrafici Cliente)
        {
            ram.Centrale.SensSquilli = 60;
            ram.Centrale.VolumeTelefono = 25;
            ram.Centrale.t_mess_locale = 3;
        }
        /// <summary>
        /// Sets up only the core sections and loads no template. Maps, video sensors,
        /// timers and the other later sections are not touched here.
        /// </summary>
        public void InizializzaRam(ref Tag_RAM_Globale ram, globaldef.globaldatatype datiglob, globaldef.globaldatatype.DatiAnagrafici Cliente)
        {
            // The calls up to the fixed outputs run in the same order as in Inizializza. The
            // siren, video-description, smart-link and programmable-event initializers are not
            // called, so whatever they write into ram.Descrizioni is not written here.
            InizializzaAree(ref ram.Aree, ref ram.Descrizioni, datiglob);
            InizializzaTimers(ref ram.Timers, ref ram.Descrizioni, datiglob);
            InizializzaNumtel(ref ram.NumeriTel, ref ram.Descrizioni, datiglob);
            InizializzaIcone(ref ram.Icona, datiglob);
            InizializzaModiInserimento(ref ram.ModoIns, ref ram.Descrizioni, datiglob);
            InizializzaMacro(ref ram.Macro, ref ram.Descrizioni, datiglob, Cliente.Firmware);
            InizializzaChiavi(ref ram.Chiavi, ref ram.Descrizioni, datiglob);
            InizializzaCodici(ref ram.Codici, ref ram.Descrizioni, datiglob);
            InizializzaTerminali(ref ram.Terminali, ref ram.VettoreTerminaliFisici, ref ram.Descrizioni, datiglob, Cliente);
            InizializzaZone(ref ram.Zone, datiglob);
            InizializzaProxi(ref ram.proxi, ref ram.Descrizioni, datiglob);
            InizializzaTastiere(ref ram.tastiere, ref ram.Descrizioni, datiglob);
            InizializzaEspansioni(ref ram.expander, ref ram.Descrizioni, datiglob);
            InizializzaLogger(ref ram.logger);
            InizializzaEventi(ref ram.eventi, ref ram.Descrizioni, datiglob, Cliente);
            InizializzaMessaggi(ref ram, datiglob, Cliente.Firmware);
            InizializzaUsciteFisse(ref ram.Uscite, ref ram.Descrizioni, datiglob);
            // the dimmer scenes a stored 6.0 solution loads over (LoadUsciteDimming keeps these labels where none is stored)
            InizializzaUsciteDimmerEventi(ref ram.uscite_dimmer_eventi, datiglob);
        }
        /// <summary>
        /// Linear search of ram.VettoreTerminaliFisici for the logical terminal term. It returns
        /// the index of the first match, so the lowest index wins when a value appears twice. If
        /// there is no match, it returns 0xFF. For example, with entries [5, 9, …] and term 9, the
        /// result is 1. The array needs at least MAX_NUM_TERMINALI_FISICI entries.
        /// </summary>
        public static byte getFisico(Tag_RAM_Globale ram, int term)
        {
            for (byte i = 0; i < MAX_NUM_TERMINALI_FISICI; i++)
            {
                if (term == ram.VettoreTerminaliFisici[i]) return i;
            }
            return 0xFF;
        }
        /// <summary>
        /// Same lookup over a raw byte buffer. Entries are bytes, so a term outside 0 to 255 never
        /// matches and the result is 0xFF.
        /// </summary>
        public static byte getFisico_Buffer(byte[] VettTermFisici, int term)
        {
            for (byte i = 0; i < MAX_NUM_TERMINALI_FISICI; i++)
            {
                if (term == VettTermFisici[i]) return i;
            }
            return 0xFF;
        }
        #region Encrypt / Decript Password
        /// <summary>
        /// Funzion che crittografa la password. Richiede i seguenti parametri:
        /// la stringa da criptare
        /// la passPhrase (es. MyPassPhrase)
        /// il salt (es. MySaltValue)
        /// l'algoritmo (es. SHA1)
        /// un intero che indica il numero di ripetizioni (es. 2)
        /// la chiave iniziale (es. @1B2c3D4e5F6g7H8)
        /// un intero che indica la bit_size (es. 256)
        /// </summary>
        /// <param name="plainText"></param>
        /// <param name="passPhrase"></param>
        /// <param name="saltValue"></param>
        /// <param name="hashAlgorithm"></param>
        /// <param name="passwordIterations"></param>
        /// <param name="initVector"></param>
        /// <param name="keySize"></param>
        /// <returns></returns>
        public static string Encrypt(string plainText, string passPhrase, string saltValue, string hashAlgorithm, int passwordIterations, string initVector, int keySize)
        {
            // Convert strings into byte arrays. Let us assume that 
            // strings only contain ASCII codes.
            // If strings include Unicode characters, use Unicode, UTF7, or UTF8 
            // encoding.
            byte[] initVectorBytes;
            // initVector must produce as many bytes as the cipher block size. Rijndael's default
            // block is 128 bits, so 16 ASCII characters are needed, or CreateEncryptor throws.
            initVectorBytes = System.Text.Encoding.ASCII.GetBytes(initVector);

            byte[] saltValueBytes;
            saltValueBytes = System.Text.Encoding.ASCII.GetBytes(saltValue);

            byte[] plainTextBytes;
            // The plaintext uses UTF8, while salt and IV use ASCII. Decrypt uses the same
            // encodings to get the text back.
            plainTextBytes = System.Text.Encoding.UTF8.GetBytes(plainText);

            // First, we must create a password, from which the key will be
            // derived. This password will be generated from the specified
            // passphrase and salt value. The password will be created using
            // the specified hash algorithm. Password creation can be done in
            // several iterations.

            System.Security.Cryptography.PasswordDeriveBytes password;
            // PasswordDeriveBytes is deterministic: the same passphrase, salt bytes, hash name and
            // iteration count always produce the same key bytes. That is how Decrypt rebuilds the
            // key with no key being stored.
            password = new System.Security.Cryptography.PasswordDeriveBytes(passPhrase, saltValueBytes, hashAlgorithm, passwordIterations);

            // Use the password to generate pseudo-random bytes for the encryption
            // key. Specify the size of the key in bytes (instead of bits).

            byte[] keyBytes;
            // keySize is in bits. For example, 256 gives 32 bytes. Rijndael accepts 128, 192 or
            // 256 bits (16, 24 or 32 bytes). Other sizes make CreateEncryptor throw.
            keyBytes = password.GetBytes(keySize / 8);

            // Create uninitialized Rijndael encryption object.

            System.Security.Cryptography.RijndaelManaged symmetricKey = new System.Security.Cryptography.RijndaelManaged();

            // It is reasonable to set encryption mode to Cipher Block Chaining
            // (CBC). Use default options for other symmetric key parameters.
            symmetricKey.Mode = System.Security.Cryptography.CipherMode.CBC;

            // Generate encryptor from the existing key bytes and initialization
            // vector. Key size will be defined based on the number of the key
            // bytes.

            System.Security.Cryptography.ICryptoTransform encryptor;
            // The default PKCS7 padding rounds the output up to the next 16-byte block. A 5-byte
            // password becomes 16 cipher bytes, and a 16-byte password becomes 32.
            encryptor = symmetricKey.CreateEncryptor(keyBytes, initVectorBytes);

            // Define memory stream which will be used to hold encrypted data.

            MemoryStream memoryStream = new MemoryStream();

            // Define cryptographic stream used to encrypt the data.

            System.Security.Cryptography.CryptoStream cryptoStream = new System.Security.Cryptography.CryptoStream(memoryStream, encryptor,
                System.Security.Cryptography.CryptoStreamMode.Write);

            // Start encrypting.
            cryptoStream.Write(plainTextBytes, 0, plainTextBytes.Length);

            // Finish encrypting.
            cryptoStream.FlushFinalBlock();

            // Convert our encrypted data from a memory stream into a byte array.
            byte[] cipherTextBytes;
            cipherTextBytes = memoryStream.ToArray();

            // Close both streams.
            memoryStream.Close();
            cryptoStream.Close();

            // Convert encrypted data into a base64-encoded string.
            string cipherText;
            // Base64 makes the bytes storable as text. For example, 16 cipher bytes become 24
            // characters and 32 bytes become 44.
            cipherText = System.Convert.ToBase64String(cipherTextBytes);

            // Return encrypted string.
            return cipherText;

        }
        /// <summary>
        /// Funzione che decripta la passwrd. Richiede i seguenti parametri:
        /// la stringa da decriptare
        /// la passPhrase (es. MyPassPhrase)
        /// il salt (es. MySaltValue)
        /// l'algoritmo (es. SHA1)
        /// un intero che indica il numero di ripetizioni (es. 2)
        /// la chiave iniziale (es. @1B2c3D4e5F6g7H8)
        /// un intero che indica la bit_size (es. 256)
        /// </summary>
        /// <param name="cipherText"></param>
        /// <param name="passPhrase"></param>
        /// <param name="saltValue"></param>
        /// <param name="hashAlgorithm"></param>
        /// <param name="passwordIterations"></param>
        /// <param name="initVector"></param>
        /// <param name="keySize"></param>
        /// <returns></returns>
        public static string Decrypt(string cipherText, string passPhrase, string saltValue, string hashAlgorithm, int passwordIterations, string initVector, int keySize)
        {
            // Convert strings defining encryption key characteristics into byte
            // arrays. Let us assume that strings only contain ASCII codes.
            // If strings include Unicode characters, use Unicode, UTF7, or UTF8
            // encoding.
            byte[] initVectorBytes;
            // Passphrase, salt, hash name, iterations, IV and key size must all equal the values
            // used by Encrypt. A different key usually fails with a CryptographicException on the
            // padding check rather than returning garbage.
            initVectorBytes = System.Text.Encoding.ASCII.GetBytes(initVector);

            byte[] saltValueBytes;
            saltValueBytes = System.Text.Encoding.ASCII.GetBytes(saltValue);

            // Convert our ciphertext into a byte array.
            byte[] cipherTextBytes;
            // Text that is not valid Base64 throws FormatException here, before any decryption.
            cipherTextBytes = System.Convert.FromBase64String(cipherText);

            // First, we must create a password, from which the key will be 
            // derived. This password will be generated from the specified 
            // passphrase and salt value. The password will be created using
            // the specified hash algorithm. Password creation can be done in
            // several iterations.
            System.Security.Cryptography.PasswordDeriveBytes password;
            password = new System.Security.Cryptography.PasswordDeriveBytes(passPhrase, saltValueBytes, hashAlgorithm, passwordIterations);

            // Use the password to generate pseudo-random bytes for the encryption
            // key. Specify the size of the key in bytes (instead of bits).
            byte[] keyBytes;
            keyBytes = password.GetBytes(keySize / 8);

            // Create uninitialized Rijndael encryption object.
            System.Security.Cryptography.RijndaelManaged symmetricKey = new System.Security.Cryptography.RijndaelManaged();

            // It is reasonable to set encryption mode to Cipher Block Chaining
            // (CBC). Use default options for other symmetric key parameters.
            symmetricKey.Mode = System.Security.Cryptography.CipherMode.CBC;

            // Generate decryptor from the existing key bytes and initialization
            // vector. Key size will be defined based on the number of the key
            // bytes.
            System.Security.Cryptography.ICryptoTransform decryptor;
            decryptor = symmetricKey.CreateDecryptor(keyBytes, initVectorBytes);

            // Define memory stream which will be used to hold encrypted data.
            MemoryStream memoryStream = new MemoryStream(cipherTextBytes);

            // Define cryptographic stream used to decrypt the data.
            System.Security.Cryptography.CryptoStream cryptoStream = new System.Security.Cryptography.CryptoStream(memoryStream, decryptor,
                System.Security.Cryptography.CryptoStreamMode.Read);

            // Since at this point we don't know what the size of decrypted data
            // will be, allocate the buffer long enough to hold ciphertext;
            // plaintext is never longer than ciphertext.
            byte[] plainTextBytes = new byte[cipherTextBytes.Length];

            // Start decrypting.
            int decryptedByteCount = cryptoStream.Read(plainTextBytes, 0,
                                                       plainTextBytes.Length);

            // Close both streams.
            memoryStream.Close();
            cryptoStream.Close();

            // Convert decrypted data into a string. 
            // Let us assume that the original plaintext string was UTF8-encoded.
            string plainText;
            // Only the first decryptedByteCount bytes are decoded, so the trailing zeroes of the
            // buffer never reach the string.
            plainText = System.Text.Encoding.UTF8.GetString(plainTextBytes, 0,
                                                            decryptedByteCount);

            // Return decrypted string.   
            return plainText;
        }

        #endregion
        #region Funzioni per la gestione del file ini
        /// //lego la section/parametro del ini
        public static void LeggiValoriParametri(string parametro, ref string value, cIni myIni, string section)
        {
            // Returns the raw ini text. A missing key gives an empty string rather than null.
            string valoreIni = myIni.ReadValue(section, parametro, "");
            value = valoreIni;
        }
        /// <summary>
        /// Shows the button only when the alien_coll key reads exactly "1". A missing key, "0" or
        /// any other text hides it.
        /// </summary>
        public static void ImpostaParametriFormsSTB(ToolStripButton tsb, cIni myIni, string section)
        {
            string valoreIni = myIni.ReadValue(section, "alien_coll", "0");
            if (valoreIni == "1")
            {
                tsb.Visible = true;
            }
            else
                tsb.Visible = false;
        }
        /// <summary>
        /// Same rule for the group box, keyed on abilita_modifica_porte. Only "1" shows it.
        /// </summary>
        public static void ImpostaParametriFormPorteCloud(Infragistics.Win.Misc.UltraGroupBox prb, cIni myIni, string section)
        {
            string valoreIni = myIni.ReadValue(section, "abilita_modifica_porte", "0");
            if (valoreIni == "1")
            {
                prb.Visible = true;
            }
            else
                prb.Visible = false;
        }
        /// <summary>
        /// Walks the whole control tree depth-first, and each control's Tag is the ini key within
        /// section. Labels, check editors, NumericUpDowns and MaskedTextBoxes are only ever made
        /// visible here and never hidden. A control that is already visible therefore stays visible
        /// whatever the ini says. Untagged controls are skipped, but their children are still
        /// visited.
        /// </summary>
        public static void ImpostaParametriForm(Control control, cIni myIni, string section)
        { //leggo il TAG del label e vado a cercarlo nel file ini corrispondente al form
            if (control is Label)
            {
                if (control.Tag != null)
                {
                    string valoreIni = myIni.ReadValue(section, control.Tag.ToString(), "0");
                    //se il valore letto è posto a 1 allora visualizzo il label 
                    if (valoreIni == "1")
                    {
                        control.Visible = true;
                    }
                }
            }
            if (control is Infragistics.Win.UltraWinEditors.UltraCheckEditor)
            {
                if (control.Tag != null)
                {
                    string valoreIni = myIni.ReadValue(section, control.Tag.ToString(), "0");
                    //se il valore letto è posto a 1 allora visualizzo il chackbox 
                    if (valoreIni == "1")
                    {
                        control.Visible = true;
                    }
                }
            }
            if (control is NumericUpDown)
            {
                if (control.Tag != null)
                {
                    string valoreIni = myIni.ReadValue(section, control.Tag.ToString(), "0");
                    if (valoreIni == "1")
                    {
                        control.Visible = true;
                    }
                }
            }
            if (control is Panel)
            {
                if (control.Tag != null)
                {
                    // Panel height comes from the ini, with 35 when the key is missing.
                    // Non-numeric text throws FormatException, and values beyond the Int16 range
                    // throw OverflowException.
                    int valoreIni = Convert.ToInt16(myIni.ReadValue(section, control.Tag.ToString(), "35"));
                    control.Height = valoreIni;
                }
            }
            if (control is Button)
            {
                if (control.Tag != null)
                {
                    // The value goes into the shared ISGUARDALSOFTWARE field, so the last tagged button
                    // visited decides its value. A missing key leaves the field as it is.
                    ISGUARDALSOFTWARE = Convert.ToBoolean(myIni.ReadValue(section, control.Tag.ToString(), ISGUARDALSOFTWARE.ToString()));
                }
            }
            if (control is MaskedTextBox)
            {
                if (control.Tag != null)
                {
                    string valoreIni = myIni.ReadValue(section, control.Tag.ToString(), "0");
                    //se il valore letto è posto a 1 allora visualizzo il label 
                    if (valoreIni == "1")
                    {
                        control.Visible = true;
                    }
                }
            }
            //leggo tutti i controlli e lo invio alla funzione
            foreach (Control c in control.Controls)
            {
                // The children are processed after the parent, in depth-first order. That order
                // decides which button is the last one to write the shared flag.
                ImpostaParametriForm(c, myIni, section);   //effettuo l'impostazione dei parametri anche sui sotto controlli
            }
        }

        #endregion
        #region trasforma immagine in array di byte
        /// <summary>
        /// trasforma un array di byte in immagine
        /// </summary>
        /// <param name="byteArrayIn"></param>
        /// <returns></returns>
        public static System.Drawing.Image byteArrayToImage(byte[] byteArrayIn)
        {
            // Any failure gives null instead of an exception, for example null input or bytes that
            // are not an image. The MemoryStream is left open, because an image built by
            // FromStream may go on reading its stream.
            try
            {
                System.IO.MemoryStream ms = new System.IO.MemoryStream(byteArrayIn);
                System.Drawing.Image returnImage = System.Drawing.Image.FromStream(ms);
                return returnImage;
            }
            catch
            {
                return null;
            }
        }

        /// <summary>
        /// trasforma un'immagine in array di byte
        /// </summary>
        /// <param name="imageIn"></param>
        /// <returns></returns>
        public static byte[] imageToByteArray(System.Drawing.Image imageIn)
        {
            System.IO.MemoryStream ms = new System.IO.MemoryStream();
            // The output is always GIF, whatever the source format, so colours are reduced to the
            // GIF palette.
            imageIn.Save(ms, System.Drawing.Imaging.ImageFormat.Gif);
            return ms.ToArray();
        }
        /// <summary>
        /// Picks the save format from the text after the last '.', compared case-insensitively.
        /// "map.jpeg" saves as JPEG. Callers below pass Path.GetExtension output such as ".png": it
        /// splits into "" and "png", so PNG is chosen. A name with no dot, such as "foo", gives ext
        /// "FOO" and falls to BMP.
        /// </summary>
        public static byte[] imageToByteArray_Ext(System.Drawing.Image imageIn, string FileName)
        {
            string[] spli = FileName.Split('.');
            string ext = "";
            if (spli.Length > 0)
                ext = spli[spli.Length - 1];

            System.IO.MemoryStream ms = new System.IO.MemoryStream();
            switch (ext.ToUpper())
            {
                case "GIF":
                    imageIn.Save(ms, System.Drawing.Imaging.ImageFormat.Gif);
                    break;
                case "BMP":
                    imageIn.Save(ms, System.Drawing.Imaging.ImageFormat.Bmp);
                    break;
                case "EMF":
                    imageIn.Save(ms, System.Drawing.Imaging.ImageFormat.Emf);
                    break;
                // The extension "EIF" is what selects the Exif format.
                case "EIF":
                    imageIn.Save(ms, System.Drawing.Imaging.ImageFormat.Exif);
                    break;
                case "ICO":
                    imageIn.Save(ms, System.Drawing.Imaging.ImageFormat.Icon);
                    break;
                case "JPG":
                case "JPEG":
                    imageIn.Save(ms, System.Drawing.Imaging.ImageFormat.Jpeg);
                    break;
                case "PNG":
                    imageIn.Save(ms, System.Drawing.Imaging.ImageFormat.Png);
                    break;
                case "TIF":
                case "TIFF":
                    imageIn.Save(ms, System.Drawing.Imaging.ImageFormat.Tiff);
                    break;
                case "WMF":
                    imageIn.Save(ms, System.Drawing.Imaging.ImageFormat.Wmf);
                    break;
                default:
                    imageIn.Save(ms, System.Drawing.Imaging.ImageFormat.Bmp);
                    break;
            }
            return ms.ToArray();
        }

        public static byte[] ImageToByte(System.Drawing.Image img)
        {
            // Unlike the two methods above, this leaves the choice of byte format to
            // ImageConverter.
            System.Drawing.ImageConverter converter = new System.Drawing.ImageConverter();
            return (byte[])converter.ConvertTo(img, typeof(byte[]));
        }
        #endregion
        /// <summary>
        /// Checks whether a directory exists by trying to enter it. On success the client's current
        /// directory has changed. Any exception, whatever its cause, counts as "not a directory".
        /// </summary>
        private static bool isDir(ref FTPClient.FTPConnection client, string DirName)
        {
            try
            {
                client.SetCurrentDirectory(DirName);
                return true;
            }
            catch
            {
                return false;
            }
        }
        /// <summary>
        /// Any error from Close is swallowed, so closing a connection that is already broken does
        /// not throw.
        /// </summary>
        private static void CloseFTP(ref FTPClient.FTPConnection client)
        {
            try
            {
                client.Close();
            }
            catch { }
        }

        /// <summary>
        /// Loads a picture file into one keyboard map slot as GIF bytes. Img is set to the path
        /// before the size check. A file over 16777216 bytes (16 MiB) therefore leaves Img updated
        /// while File keeps its old bytes, and the method returns false. A missing file changes
        /// nothing and still returns true.
        /// </summary>
        public static bool LoadIconMaps(string PathFile, ref Tag_RAM_Globale _ram, int Tastiera, int indice)
        {
            bool ret = true;
            if (System.IO.File.Exists(PathFile))
            {
                _ram.tastiere[Tastiera].MapAlien[indice].Img = PathFile;
                using (System.IO.FileStream sr = new System.IO.FileStream(PathFile, System.IO.FileMode.Open, System.IO.FileAccess.Read))
                {
                    if (sr.Length > 16777216)
                    {
                        MessageBox.Show("_La dimensione del file per la mappa eccede il massimo consentito. (Max: 16.777.216 bytes)");
                        ret = false;
                    }
                    else
                        _ram.tastiere[Tastiera].MapAlien[indice].File = general.imageToByteArray(System.Drawing.Image.FromStream(sr));
                }
            }
            return ret;
        }
        /// <summary>
        /// The panel-map version of the method above. There is no size limit, and the result is
        /// true in every case that does not throw. An unreadable image makes Image.FromStream throw
        /// out of this method.
        /// </summary>
        public static bool LoadIconMaps(string PathFile, ref Tag_RAM_Globale _ram, int indice)
        {
            bool ret = true;
            if (System.IO.File.Exists(PathFile))
            {
                _ram.Map[indice].Img = PathFile;
                using (System.IO.FileStream sr = new System.IO.FileStream(PathFile, System.IO.FileMode.Open, System.IO.FileAccess.Read))
                {
                    _ram.Map[indice].File = general.imageToByteArray(System.Drawing.Image.FromStream(sr));
                    sr.Close();
                }
            }
            return ret;
        }
        /// <summary>
        /// Fetches a map picture into path_data, stores it in ram.Map[indice], then deletes the
        /// local copy. When CommSettings[4].TipoComm is 4, the cloud download using that slot's
        /// settings is used. Otherwise the address and credentials go to Download. The web path is
        /// rewritten for the device, so "img/maps/custom/a.png" becomes "/mnt/card/maps/a.png". An
        /// empty returned file name leaves the slot untouched.
        /// </summary>
        public static void DownLoadIconMaps(globaldef.globaldatatype DatiGlobali, ref Tag_RAM_Globale _ram, string IPAddress, string UserName, string Password, int indice, string image)
        {
            string pathdestinazione = DatiGlobali.path_data;
            string filename = "";
            if (DatiGlobali.CommSettings[4].TipoComm == 4)
                filename = Download_Cloud(pathdestinazione, image.Replace("img/maps/custom", "/mnt/card/maps"), DatiGlobali, DatiGlobali.CommSettings[4]);
            else
                filename = Download(pathdestinazione, image.Replace("img/maps/custom", "/mnt/card/maps"), IPAddress, UserName, Password);

            if (filename != "")
            {
                // Img keeps the original web path and not the local file name, so later saves
                // refer to the device's path.
                _ram.Map[indice].Img = image;
                using (System.IO.FileStream sr = new System.IO.FileStream(pathdestinazione + @"\" + filename, System.IO.FileMode.Open, System.IO.FileAccess.Read))
                {
                    string ext = Path.GetExtension(filename);
                    // The bytes are re-encoded in the format that matches the downloaded file's
                    // extension, through imageToByteArray_Ext.
                    _ram.Map[indice].File = general.imageToByteArray_Ext(System.Drawing.Image.FromStream(sr), ext);
                    sr.Close();
                }
                // The temporary file is removed only after the using block has closed it. Deleting
                // while the stream is still open would fail on Windows.
                System.IO.File.Delete(pathdestinazione + @"\" + filename);
            }
        }
        /// <summary>
        /// Cloud-only variant of the method above. DatiGlobali supplies only the local folder,
        /// while _DatiGlobali and _DatiSeriale drive the download.
        /// </summary>
        public static void DownLoadIconMaps_Cloud(globaldef.globaldatatype DatiGlobali, ref Tag_RAM_Globale _ram, int indice, string image, globaldef.globaldatatype _DatiGlobali, globaldef.globaldatatype.SerialTCPSettings _DatiSeriale)
        {
            string pathdestinazione = DatiGlobali.path_data;
            string filename = Download_Cloud(pathdestinazione, image.Replace("img/maps/custom", "/mnt/card/maps"), _DatiGlobali, _DatiSeriale);

            if (filename != "")
            {
                _ram.Map[indice].Img = image;

                // If reading or decoding fails, File becomes null while Img keeps the web path.
                // The temporary file is still deleted.
                try
                {

                    using (System.IO.FileStream sr = new System.IO.FileStream(pathdestinazione + @"\" + filename, System.IO.FileMode.Open, System.IO.FileAccess.Read))
                    {
                        string ext = Path.GetExtension(filename);
                        _ram.Map[indice].File = general.imageToByteArray_Ext(System.Drawing.Image.FromStream(sr), ext);
                        sr.Close();
                    }
                }
                catch
                {
                    _ram.Map[indice].File = null;
                }
                System.IO.File.Delete(pathdestinazione + @"\" + filename);
            }
        }
        /// <summary>
        /// Same flow as DownLoadIconMaps, but for ram.MapObject. The rewrite here matches
        /// "/img/maps/custom" with a leading slash, so "/img/maps/custom/x.gif" becomes
        /// "/mnt/card/maps/x.gif", and a path without that slash is passed on unchanged.
        /// </summary>
        public static void DownLoadIconMapsObject(globaldef.globaldatatype DatiGlobali, ref Tag_RAM_Globale _ram, string IPAddress, string UserName, string Password, int indice, string image)
        {
            string pathdestinazione = DatiGlobali.path_data;
            string filename = "";
            if (DatiGlobali.CommSettings[4].TipoComm == 4)
                filename = Download_Cloud(pathdestinazione, image.Replace("/img/maps/custom", "/mnt/card/maps"), DatiGlobali, DatiGlobali.CommSettings[4]);
            else
                filename = Download(pathdestinazione, image.Replace("/img/maps/custom", "/mnt/card/maps"), IPAddress, UserName, Password);
            if (filename != "")
            {
                _ram.MapObject[indice].Img = image;

                using (System.IO.FileStream sr = new System.IO.FileStream(pathdestinazione + @"\" + filename, System.IO.FileMode.Open, System.IO.FileAccess.Read))
                {
                    string ext = Path.GetExtension(filename);
                    _ram.MapObject[indice].File = general.imageToByteArray_Ext(System.Drawing.Image.FromStream(sr), ext);
                    sr.Close();
                }
                System.IO.File.Delete(pathdestinazione + @"\" + filename);
            }
        }
        /// <summary>
        /// Stores only the first state picture of one keyboard map object, as GIF bytes. The file
        /// path is not recorded. A missing file changes nothing, and an unreadable image makes
        /// Image.FromStream throw.
        /// </summary>
        public static void LoadIconMapsObject1(string PathFile, ref Tag_RAM_Globale _ram, int Tastiera, int indice)
        {
            if (System.IO.File.Exists(PathFile))
            {
                using (System.IO.FileStream sr = new System.IO.FileStream(PathFile, System.IO.FileMode.Open, System.IO.FileAccess.Read))
                {
                    _ram.tastiere[Tastiera].MapObjectAlien[indice].stati[0].File = general.imageToByteArray(System.Drawing.Image.FromStream(sr));
                }
            }
        }
    }
}
