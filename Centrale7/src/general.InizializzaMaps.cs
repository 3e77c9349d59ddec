/*
 * Sets up the Tag_RAM_Globale programming structure and moves map images between local files, an
 * FTP-reachable device and that structure. Inizializza resets each section of the RAM to fixed
 * starting values. It then loads the default programming file chosen by the firmware's first three
 * characters, and for firmware 2.1 overwrites three Centrale settings afterwards. Form helpers
 * read one INI section to show controls, size panels and set a global flag, walking the control
 * tree recursively. The map routines turn images into byte arrays, GIF unless a format is picked,
 * store them in the Map, MapObject or keypad map arrays, and delete each downloaded temporary file
 * once read.
 */
using System;
using System.Text;
using System.Windows.Forms;
using FirebirdSql.Data.FirebirdClient;
using System.IO;
using System.Xml.Serialization;
using Personal;
using Microsoft.Win32;
using System.Net;
using System.Data;
using System.Drawing;
using System.Drawing.Imaging;
using FTPClient;

namespace Centrale7
{
    /// <summary>
    /// Classe di gestione generica
    /// </summary>
    public partial class general
    {

        /// <summary>
        /// Inizializza variabili inblias.dll in base al tipo di centrale e al version del firmware
        /// </summary>
        /// <param name="TipoCentrale">Tipo di centrale</param>
        /// <param name="Firmware">version del firmware</param>
        public static void InizializzaVariabili(Byte TipoCentrale, String Firmware)
        {
            // Only the first three characters of the firmware string pick the routine: "5.1.3"
            // gives "5.1" and calls InizializzaVariabili_51. A string shorter than three
            // characters makes Substring throw ArgumentOutOfRangeException. An unlisted prefix
            // such as "7.0" matches no case, so nothing is initialised and no error is raised.
            switch (Firmware.Substring(0, 3))
            {
                case "1.0":
                    InizializzaVariabili_1(TipoCentrale, Firmware);
                    break;
                // Firmware 2.0 and 2.1 share InizializzaVariabili_2, while 5.1 has a routine of
                // its own separate from 5.0.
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
        /// Builds a new array of MAX_MAPS entries and assigns it through the ref parameter, so any
        /// map data the caller's array held is dropped rather than cleared in place.
        /// </summary>
        public static void InizializzaMaps(ref t_maps[] Map)
        {
            Map = new t_maps[MAX_MAPS];
            for (int i = 0; i < MAX_MAPS; i++)
            {
                // Every slot starts absent, with -1 IDs, empty strings and no image bytes;
                // DownLoadAllMap skips each slot whose Presente is still false.
                Map[i].Presente = false;
                Map[i].IDSoluzione = -1;
                Map[i].Img = "";
                Map[i].IDMap = -1;
                Map[i].File = null;
                Map[i].FileName = "";
            }

        }
        /// <summary>
        /// Same pattern as InizializzaMaps for MAX_MAP_OBJECTS entries: a new array replaces the
        /// caller's and every slot starts absent, which DownLoadAllMapObject relies on to skip it.
        /// </summary>
        public static void InizializzaMapsObect(ref t_mapobject[] MapObject)
        {
            MapObject = new t_mapobject[MAX_MAP_OBJECTS];
            for (int i = 0; i < MAX_MAP_OBJECTS; i++)
            {
                MapObject[i].Presente = false;
                MapObject[i].IDSoluzione = -1;
                MapObject[i].Img = "";
                MapObject[i].IDMap = -1;
                MapObject[i].Type = "";
                // Agent, Panel and Link use -1 like the IDs, while position and size start at 0.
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
        /// Allocates a fresh array of MAX_NUM_SENSORIVIDEO video sensors and zeroes their settings.
        /// This overload takes the sensor array; Inizializza also calls another overload that works
        /// on the descriptions and global data.
        /// </summary>
        public static void InizializzaSensoriVideo(ref t_prg_video[] SensoriVideo)
        {

            SensoriVideo = new t_prg_video[MAX_NUM_SENSORIVIDEO];
            // ciclo sui sensori video
            for (Byte SensoreVideo = 0; SensoreVideo < MAX_NUM_SENSORIVIDEO; SensoreVideo++)
            {
                SensoriVideo[SensoreVideo].aree = 0;
                SensoriVideo[SensoreVideo].video_gen.exposure = 0;
                SensoriVideo[SensoreVideo].video_gen.ligth_frequency = 0;
                SensoriVideo[SensoreVideo].video_gen.saturation = 0;
                SensoriVideo[SensoreVideo].video_gen.brightness = 0;
                SensoriVideo[SensoreVideo].video_gen.contrast = 0;
                // term_fisico starts at 0xFF, the same value getFisico returns when no physical
                // terminal matches; every other general setting starts at 0.
                SensoriVideo[SensoreVideo].video_gen.term_fisico = 0xFF;
                SensoriVideo[SensoreVideo].video_gen.pre_trigger.n_frames = 0;
                SensoriVideo[SensoreVideo].video_gen.pre_trigger.frames_rate = 0;
                SensoriVideo[SensoreVideo].video_gen.pre_trigger.risoluzione = 0;
                SensoriVideo[SensoreVideo].video_gen.pre_trigger.qualita = 0;
                SensoriVideo[SensoreVideo].video_gen.pre_trigger.zoom = 0;
                SensoriVideo[SensoreVideo].video_gen.pre_trigger.audio = 0;
                SensoriVideo[SensoreVideo].video_gen.video_gen_options.day_night_auto = 0;
                SensoriVideo[SensoreVideo].video_gen.video_gen_options.ligth_frequency = 0;
                SensoriVideo[SensoreVideo].video_gen.video_gen_options.flip = 0;
                SensoriVideo[SensoreVideo].video_gen.video_gen_options.mirror = 0;
                SensoriVideo[SensoreVideo].video_gen.video_gen_options.free = 0;
                // ciclo sul vettore degli eventi  
                SensoriVideo[SensoreVideo].video_events = new t_prg_video_event[SIZE_DATAMESS];
                // The events array created just above belongs to one sensor only, so editing one
                // sensor's events never shows through another's. Each of its SIZE_DATAMESS entries
                // gets num_evento LEGGI_TUTTI and all trigger and option fields 0.
                for (int @event = 0; @event < SIZE_DATAMESS; @event++)
                {
                    SensoriVideo[SensoreVideo].video_events[@event].num_evento = LEGGI_TUTTI;
                    SensoriVideo[SensoreVideo].video_events[@event].post_trigger.n_frames = 0;
                    SensoriVideo[SensoreVideo].video_events[@event].post_trigger.frames_rate = 0;
                    SensoriVideo[SensoreVideo].video_events[@event].post_trigger.risoluzione = 0;
                    SensoriVideo[SensoreVideo].video_events[@event].post_trigger.qualita = 0;
                    SensoriVideo[SensoreVideo].video_events[@event].post_trigger.zoom = 0;
                    SensoriVideo[SensoreVideo].video_events[@event].post_trigger.audio = 0;
                    SensoriVideo[SensoreVideo].video_events[@event].event_options.bianco_nero = 0;
                    SensoriVideo[SensoreVideo].video_events[@event].event_options.illuminatore = 0;
                    SensoriVideo[SensoreVideo].video_events[@event].event_options.pre_trigger = 0;
                    SensoriVideo[SensoreVideo].video_events[@event].event_options.post_trigger = 0;
                    SensoriVideo[SensoreVideo].video_events[@event].event_options.free = 0;
                    SensoriVideo[SensoreVideo].video_events[@event].intensita_illuminatore = 0;
                }
            }
        }
        /// <summary>
        /// Inizializza la RAM e carica la programmazione di default in base al firmware
        /// </summary>
        /// <param name="ram">variabile di ram per inizializzarla</param>
        /// <param name="datiglob">dati globali</param>
        /// <param name="Cliente">dati anagrafici con la version del firmware</param>
        public static void Inizializza(ref Tag_RAM_Globale ram, globaldef.globaldatatype datiglob, globaldef.globaldatatype.DatiAnagrafici Cliente)
        {
            // Starts empty, but the switch below always replaces it, since its default branch also
            // assigns a file name.
            String file_default = "";
            // Every section is reset first and the default file is loaded only at the end, through
            // LoadProgrammazione on the same ram. Most of these routines also receive
            // ram.Descrizioni by ref, so the descriptions are shared state built up step by step.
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
            // This overload of InizializzaSensoriVideo works on the descriptions; the sensor array
            // itself is rebuilt by the other overload further down.
            InizializzaSensoriVideo(ref ram.Descrizioni, datiglob);
            InizializzaSmartLink(ref ram.Descrizioni, datiglob);
            InizializzaLogger(ref ram.logger);
            InizializzaEventi(ref ram.eventi, ref ram.Descrizioni, datiglob, Cliente);
            InizializzaMessaggi(ref ram, datiglob, Cliente.Firmware);
            InizializzaUsciteFisse(ref ram.Uscite, ref ram.Descrizioni, datiglob);
            InizializzaEventiProgrammabili(ref ram.Descrizioni, datiglob);
            InizializzaNumTelSmartLink(ref ram.NumTelSmartlink, datiglob, Cliente);
            InizializzaMacroSmartLink(ref ram.MacroSmartLink, datiglob, Cliente);
            InizializzaControlloCreditoSmartLink(ref ram.controllocredito, datiglob, Cliente);
            InizializzaTemporizzatoriContatori(ref ram, datiglob, Cliente);
            InizializzaLedSirene(ref ram, datiglob, Cliente);
            Inizializzagprs(ref ram, datiglob, Cliente);
            InizializzaRicevitori(ref ram.Ricevitore_viaradio);
            // Maps, map objects and video sensors get newly allocated arrays here, replacing
            // whatever ram held before.
            InizializzaMaps(ref ram.Map);
            InizializzaMapsObect(ref ram.MapObject);
            InizializzaSensoriVideo(ref ram.SensoriVideo);

            // carica file default.fdb
            Load_default def = new Load_default();

            // Picks the default programming file from the same three-character prefix that
            // InizializzaVariabili uses. 2.0 and 2.1 share DEFAULT_2.FDB and 5.1 uses
            // DEFAULT_51_1000.FDB. Any unlisted prefix falls back to DEFAULT_6.FDB instead of
            // being ignored. A firmware string shorter than three characters throws here, after
            // all the resets above have already run.
            switch (Cliente.Firmware.Substring(0, 3))
            {
                case "1.0":
                    file_default = "DEFAULT.FDB";
                    break;
                case "2.0":
                case "2.1":
                    file_default = "DEFAULT_2.FDB";
                    break;
                case "3.0":
                    file_default = "DEFAULT_3.FDB";
                    break;
                case "4.0":
                    file_default = "DEFAULT_4.FDB";
                    break;
                case "5.0":
                    file_default = "DEFAULT_5.FDB";
                    break;
                case "5.1":
                    file_default = "DEFAULT_51_1000.FDB";
                    break;
                case "6.0":
                    file_default = "DEFAULT_6.FDB";
                    break;
                default:
                    file_default = "DEFAULT_6.FDB";
                    break;
            }


            // Folder and file name are joined with no separator added, so datiglob.path_data must
            // already end in one. For example, a path_data of Data\ with firmware 4.0 gives
            // Data\DEFAULT_4.FDB.
            def.LoadProgrammazione(ref Cliente, datiglob, datiglob.path_data + file_default, ref ram);
            // The 2.1 overrides run after the load, so they replace whatever the default file set
            // for those settings; no other version gets changes after loading.
            switch (Cliente.Firmware.Substring(0, 3))
            {
                // inizializzazioni cose solo per software  
                case "2.1":
                    InizializzaDefaultSoftware210(ref ram, datiglob, Cliente);
                    break;
            }
        }

        /// <summary>
        /// Inizializza i temporizzatori e contatori
        ///
        /// </summary>
        /// <param name="ram"></param>
        /// <param name="datiglob"></param>
        /// <param name="Cliente"></param>

        public static void InizializzaTemporizzatoriContatori(ref Tag_RAM_Globale ram, globaldef.globaldatatype datiglob, globaldef.globaldatatype.DatiAnagrafici Cliente)
        {

            // i temporizzatori
            for (Byte iTemp = 0; iTemp < MAX_NUM_TEMPORIZZATORI; iTemp++)
            {
                // All four reset slots and all four start slots of each of the
                // MAX_NUM_TEMPORIZZATORI timers get 16383; the timer's time and its
                // on_su_conteggio option start at 0.
                ram.temporizzatori[iTemp].evento_reset[0].evento_fronte = 16383;
                ram.temporizzatori[iTemp].evento_reset[1].evento_fronte = 16383;
                ram.temporizzatori[iTemp].evento_reset[2].evento_fronte = 16383;
                ram.temporizzatori[iTemp].evento_reset[3].evento_fronte = 16383;
                ram.temporizzatori[iTemp].evento_di_start[0].evento_fronte = 16383;
                ram.temporizzatori[iTemp].evento_di_start[1].evento_fronte = 16383;
                ram.temporizzatori[iTemp].evento_di_start[2].evento_fronte = 16383;
                ram.temporizzatori[iTemp].evento_di_start[3].evento_fronte = 16383;
                ram.temporizzatori[iTemp].opzioni.on_su_conteggio = 0;
                ram.temporizzatori[iTemp].tempo = 0;
            }
            // ciclo sui contatori
            for (Byte iTemp = 0; iTemp < SIZE_DATAMESS; iTemp++)
            {
                // The counter loop is bounded by SIZE_DATAMESS, the same size as each video
                // sensor's event table. It fills the same eight reset and start slots with 16383
                // and sets pulse count and auto-reset time to 0.
                ram.contatori[iTemp].evento_reset[0].evento_fronte = 16383;
                ram.contatori[iTemp].evento_reset[1].evento_fronte = 16383;
                ram.contatori[iTemp].evento_reset[2].evento_fronte = 16383;
                ram.contatori[iTemp].evento_reset[3].evento_fronte = 16383;
                ram.contatori[iTemp].evento_di_start[0].evento_fronte = 16383;
                ram.contatori[iTemp].evento_di_start[1].evento_fronte = 16383;
                ram.contatori[iTemp].evento_di_start[2].evento_fronte = 16383;
                ram.contatori[iTemp].evento_di_start[3].evento_fronte = 16383;
                ram.contatori[iTemp].num_impulsi = 0;
                ram.contatori[iTemp].tempo_autoreset = 0;
            }
        }

        /// <summary>
        /// Clears the six GPRS connection strings to empty text rather than null.
        /// </summary>
        public static void Inizializzagprs(ref Tag_RAM_Globale ram, globaldef.globaldatatype datiglob, globaldef.globaldatatype.DatiAnagrafici Cliente)
        {
            ram.gprs.USER_NAME = "";
            ram.gprs.USER_APN = "";
            ram.gprs.APN_NAME = "";
            ram.gprs.DOMAIN_NAME = "";
            ram.gprs.PASS_APN = "";
            ram.gprs.PORT = "";
        }
        public static void InizializzaLedSirene(ref Tag_RAM_Globale ram, globaldef.globaldatatype datiglob, globaldef.globaldatatype.DatiAnagrafici Cliente)
        {

            // ciclo sulle sirene
            for (byte TerminaleFisico = 0; TerminaleFisico < MAX_NUM_SIRENE; TerminaleFisico++)
            {

                // For each of the MAX_NUM_SIRENE sirens, all five slots of the red LED, green LED
                // and siren-off lists get 32767.
                ram.sirenaled[TerminaleFisico].led_rosso[0].evento_polarita = 32767;
                ram.sirenaled[TerminaleFisico].led_rosso[1].evento_polarita = 32767;
                ram.sirenaled[TerminaleFisico].led_rosso[2].evento_polarita = 32767;
                ram.sirenaled[TerminaleFisico].led_rosso[3].evento_polarita = 32767;
                ram.sirenaled[TerminaleFisico].led_rosso[4].evento_polarita = 32767;
                ram.sirenaled[TerminaleFisico].led_verde[0].evento_polarita = 32767;
                ram.sirenaled[TerminaleFisico].led_verde[1].evento_polarita = 32767;
                ram.sirenaled[TerminaleFisico].led_verde[2].evento_polarita = 32767;
                ram.sirenaled[TerminaleFisico].led_verde[3].evento_polarita = 32767;
                ram.sirenaled[TerminaleFisico].led_verde[4].evento_polarita = 32767;
                ram.sirenaled[TerminaleFisico].sirena_off[0].evento_polarita = 32767;
                ram.sirenaled[TerminaleFisico].sirena_off[1].evento_polarita = 32767;
                ram.sirenaled[TerminaleFisico].sirena_off[2].evento_polarita = 32767;
                ram.sirenaled[TerminaleFisico].sirena_off[3].evento_polarita = 32767;
                ram.sirenaled[TerminaleFisico].sirena_off[4].evento_polarita = 32767;
            }
        }

        /// <summary>
        /// Writes fixed values into three Centrale settings. Inizializza calls it only for firmware
        /// 2.1 and only after the default file has been loaded, so these values take precedence
        /// over the file's.
        /// </summary>
        public static void InizializzaDefaultSoftware210(ref Tag_RAM_Globale ram, globaldef.globaldatatype datiglob, globaldef.globaldatatype.DatiAnagrafici Cliente)
        {
            ram.Centrale.SensSquilli = 60;
            ram.Centrale.VolumeTelefono = 25;
            ram.Centrale.t_mess_locale = 3;
        }

        /// <summary>
        /// Inizializza la RAM, in base al tipo di centrale contenente altri dati e Firmware
        /// contenente altri tipi di variabili
        /// </summary>
        /// <param name="ram">Variabile per arrivare alla ram </param>
        /// <param name="datiglob">dati globali</param>
        /// <param name="Cliente">dati anagrafici con la version del firmware</param>
        public void InizializzaRam(ref Tag_RAM_Globale ram, globaldef.globaldatatype datiglob, globaldef.globaldatatype.DatiAnagrafici Cliente)
        {
            // Resets only part of what Inizializza resets. Sirens, video sensors, SmartLink data,
            // programmable events, timers and counters, LEDs, GPRS, receivers and maps are left as
            // they were, and no default file is loaded. Unlike Inizializza, it is an instance
            // method.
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

        }

        /// <summary>
        /// Cerca il terminale fisico associato al terminale logico
        /// </summary>
        /// <param name="term"> Terminale logico</param>
        /// <returns>byte Terminale fisico</returns>
        public static byte getFisico(Tag_RAM_Globale ram, Int32 term)
        {
            // Linear search of VettoreTerminaliFisici for the logical terminal number; the
            // position where it is found is the physical terminal. For example, if
            // VettoreTerminaliFisici[3] holds 17, getFisico(ram, 17) returns 3. With duplicates,
            // the lowest index wins.
            for (byte ifisico = 0; ifisico < MAX_NUM_TERMINALI_FISICI; ifisico++)
            {
                if (term == ram.VettoreTerminaliFisici[ifisico])
                    return ifisico;
            }
            // 0xFF means no physical terminal holds this logical number; callers must check for it
            // before using the result as an index.
            return 0xFF;

        }

        /// <summary>
        /// Cripta stringhe con chiave
        /// </summary>
        /// <param name="plainText">Testo da criptare</param>
        /// <param name="passPhrase"> Chiave per la criptazione </param>
        /// <returns> Stringa uscita criptata </returns>
        public static string Encrypt(string plainText, string passPhrase, string saltValue, string hashAlgorithm, int passwordIterations, string initVector, int keySize)
        {
            // IV and salt are taken as ASCII bytes. RijndaelManaged's default 128-bit block needs
            // the IV string to yield exactly 16 bytes, or CreateEncryptor throws
            // CryptographicException.
            byte[] initVectorBytes = System.Text.Encoding.ASCII.GetBytes(initVector);
            byte[] saltValueBytes = System.Text.Encoding.ASCII.GetBytes(saltValue);
            byte[] plainTextBytes = System.Text.Encoding.UTF8.GetBytes(plainText);
            // The key is derived from passphrase and salt with hashAlgorithm over
            // passwordIterations rounds. Decrypt must get the same passphrase, salt, algorithm,
            // iterations, IV and keySize to rebuild the same key.
            System.Security.Cryptography.PasswordDeriveBytes password = new System.Security.Cryptography.PasswordDeriveBytes(passPhrase, saltValueBytes, hashAlgorithm, passwordIterations);
            // keySize is in bits but GetBytes counts bytes, so 256 gives a 32-byte key. The result
            // must be a length Rijndael accepts: 16, 24 or 32 bytes.
            byte[] keyBytes = password.GetBytes(keySize / 8);
            System.Security.Cryptography.RijndaelManaged symmetricKey = new System.Security.Cryptography.RijndaelManaged();
            symmetricKey.Mode = System.Security.Cryptography.CipherMode.CBC;
            System.Security.Cryptography.ICryptoTransform encryptor = symmetricKey.CreateEncryptor(keyBytes, initVectorBytes);
            System.IO.MemoryStream memoryStream = new System.IO.MemoryStream();
            System.Security.Cryptography.CryptoStream cryptoStream = new System.Security.Cryptography.CryptoStream(memoryStream, encryptor, System.Security.Cryptography.CryptoStreamMode.Write);
            cryptoStream.Write(plainTextBytes, 0, plainTextBytes.Length);
            // FlushFinalBlock pads and writes the last block; reading memoryStream before this
            // call would miss that block.
            cryptoStream.FlushFinalBlock();
            byte[] cipherTextBytes = memoryStream.ToArray();
            memoryStream.Close();
            cryptoStream.Close();
            // The ciphertext is returned as Base64 text; Decrypt undoes this step first.
            string cipherText = Convert.ToBase64String(cipherTextBytes);
            return cipherText;
        }

        /// <summary>
        /// Decripta stringhe con chiave
        /// </summary>
        /// <param name="cipherText"> Stringa ingresso </param>
        /// <param name="passPhrase"> Chiave per la decriptazione </param>
        /// <returns></returns>
        public static string Decrypt(string cipherText, string passPhrase, string saltValue, string hashAlgorithm, int passwordIterations, string initVector, int keySize)
        {
            byte[] initVectorBytes = System.Text.Encoding.ASCII.GetBytes(initVector);
            byte[] saltValueBytes = System.Text.Encoding.ASCII.GetBytes(saltValue);
            // FromBase64String throws FormatException if cipherText is not valid Base64, for
            // example text not produced by Encrypt.
            byte[] cipherTextBytes = Convert.FromBase64String(cipherText);
            System.Security.Cryptography.PasswordDeriveBytes password = new System.Security.Cryptography.PasswordDeriveBytes(passPhrase, saltValueBytes, hashAlgorithm, passwordIterations);
            byte[] keyBytes = password.GetBytes(keySize / 8);
            System.Security.Cryptography.RijndaelManaged symmetricKey = new System.Security.Cryptography.RijndaelManaged();
            symmetricKey.Mode = System.Security.Cryptography.CipherMode.CBC;
            System.Security.Cryptography.ICryptoTransform decryptor = symmetricKey.CreateDecryptor(keyBytes, initVectorBytes);
            System.IO.MemoryStream memoryStream = new System.IO.MemoryStream(cipherTextBytes);
            System.Security.Cryptography.CryptoStream cryptoStream = new System.Security.Cryptography.CryptoStream(memoryStream, decryptor, System.Security.Cryptography.CryptoStreamMode.Read);
            // With block padding, the plaintext is never longer than the ciphertext, so a buffer
            // of the ciphertext's length is large enough.
            byte[] plainTextBytes = new byte[cipherTextBytes.Length];
            // Only the byte count returned by this single Read call is decoded below, which drops
            // the unused tail of the buffer.
            int decryptedByteCount = cryptoStream.Read(plainTextBytes, 0, plainTextBytes.Length);
            memoryStream.Close();
            cryptoStream.Close();
            // UTF-8 matches the encoding Encrypt used for the plaintext, so non-ASCII characters
            // come back unchanged.
            string plainText = System.Text.Encoding.UTF8.GetString(plainTextBytes, 0, decryptedByteCount);
            return plainText;
        }
        /// <summary>
        /// REAL_CROSS:   
        /// LEGGE DEL FILE DI INIZIALIZZAZIONE ALIEN.CONFIG, TUTTI I VALORI
        /// </summary>
        /// <param name="parametro">Parametro</param>
        /// <param name="value">Valori passati</param>
        public static void LeggiValoriParametri(string parametro, ref string value, aejw.cIni myIni, String section)
        {

            // A missing key yields an empty string, and value is overwritten in every case, so a
            // caller's earlier value is never kept.
            string valore = myIni.ReadValue(section, parametro, "");
            value = valore;
        }

        /// <summary>
        /// REAL_CROSS:
        /// Imposta i parametri di visibilità su configurazione di alien per form contraols
        /// </summary>
        /// <param name="tsb">Elemento contenuto in componenti da gestire</param>
        public static void ImpostaParametriFormsSTB(System.Windows.Forms.ToolStripButton tsb , aejw.cIni myIni, String section)
        {

            string valore;

            // priema tutto nascosto pot erpdre vbisibi,ità da  ini se non ce allors sta na safe
            valore = myIni.ReadValue(section, "alien_coll", "0");
            // Only the exact text "1" under the fixed key alien_coll shows the button. A missing
            // key reads "0" and, like any other value, hides it. The button's Tag plays no part
            // here.
            if (valore == "1")
            {
                tsb.Visible = true;
            }
            else
            {
                tsb.Visible = false;
            }

        }

        /// <summary>
        /// REAL_CROSS:
        /// Imposta i parametri di visibilità su configurazione di alien per form contraols recursivo per i controls dei forms
        /// </summary>
        /// <param name="control">Elemento contenuto in componenti da gestire</param>
        public static void ImpostaParametriForm(System.Windows.Forms.Control control, aejw.cIni myIni, String section)
        {
            string valore;

            // Label, UltraCheckEditor, NumericUpDown and MaskedTextBox controls follow one rule:
            // the Tag text is the INI key, and a value of exactly "1" makes the control visible.
            // Any other value, or no Tag, leaves Visible as it was, so this routine never hides
            // one of these controls.
            if (control is System.Windows.Forms.Label) // RTB forme sugli altri elementi
            {
                if (control.Tag != null)
                {
                    valore = myIni.ReadValue(section, control.Tag.ToString(), "0");
                    if (valore == "1")
                    {
                        control.Visible = true;
                    }
                }
            }
            if (control is Infragistics.Win.UltraWinEditors.UltraCheckEditor)
            {
                if (control.Tag != null)
                {
                    valore = myIni.ReadValue(section, control.Tag.ToString(), "0");
                    if (valore == "1")
                    {
                        control.Visible = true;
                    }
                }
            }

            if (control is System.Windows.Forms.NumericUpDown)
            {
                if (control.Tag != null)
                {
                    valore = myIni.ReadValue(section, control.Tag.ToString(), "0");
                    if (valore == "1")
                    {
                        control.Visible = true;
                    }
                }
            }

            // For a tagged Panel, the INI value is its height in pixels, or 35 if the key is
            // missing.
            if (control is System.Windows.Forms.Panel) //uw grid  deve diventare un pannello
            {
                if (control.Tag != null)
                {
                    // Convert.ToInt16 throws FormatException on non-numeric text and
                    // OverflowException above 32767. The exception leaves the recursion, so the
                    // remaining controls are not processed.
                    int altezza = Convert.ToInt16(myIni.ReadValue(section, control.Tag.ToString(), "35"));
                    control.Height = altezza;
                }
            }
            if (control is System.Windows.Forms.Button)
            {
                if (control.Tag != null)
                {
                    // A tagged Button with no INI entry leaves ISGUARDALSOFTWARE as it is. Only
                    // "True" or "False" (any case) parse.
                    ISGUARDALSOFTWARE = Convert.ToBoolean(myIni.ReadValue(section, control.Tag.ToString(), ISGUARDALSOFTWARE.ToString()));
                }
            }

            if (control is System.Windows.Forms.MaskedTextBox)
            {
                if (control.Tag != null)
                {
                    valore = myIni.ReadValue(section, control.Tag.ToString(), "0");
                    if (valore == "1")
                    {
                        control.Visible = true;
                    }
                }
            }

            // imposta tutti i controlli contentu in quello passato per parametro 
            // quindi bisogna passre il pannello principale 
            foreach (System.Windows.Forms.Control controlChild in control.Controls)
            {
                // Depth-first: each child's whole subtree is handled before its next sibling, so
                // nested containers are covered to any depth.
                general.ImpostaParametriForm(controlChild, myIni, section);
            }
        }

        /// <summary>
        /// REAL_CROSS:
        /// converte array di byte a immagine
        /// </summary>
        /// <param name="byteArrayIn">array da convertire</param>
        /// <returns>image immagine uscita</returns>
        public static System.Drawing.Image byteArrayToImage(byte[] byteArrayIn)
        {
            // The MemoryStream is left open because Image.FromStream needs its stream to stay open
            // for as long as the image is used.
            MemoryStream ms = new MemoryStream(byteArrayIn);
            return System.Drawing.Image.FromStream(ms);
        }
        /// <summary>
        /// REAL_CROSS:
        /// converte immagine in byte
        /// </summary>
        /// <param name="imageIn">immagine da convertire</param>
        /// <returns>array of bytes</returns>
        public static byte[] imageToByteArray(System.Drawing.Image imageIn)
        {
            MemoryStream ms = new MemoryStream();
            // Always encodes as GIF, whatever the source format, so every map image stored by the
            // load and download routines below ends up as GIF bytes.
            imageIn.Save(ms, format: ImageFormat.Gif);
            return ms.ToArray();
        }
        /// <summary>
        /// REAL_CROSS:
        /// converte immagine in byte selezionando il formato preciso
        /// </summary>
        /// <param name="imageIn">immagine da convertire</param>
        /// <returns>array of bytes</returns>
        public static byte[] imageToByteArray_Ext(System.Drawing.Image imageIn, string FileName)
        {
            // The extension is the text after the last dot, so "plan.v2.jpg" gives "jpg". Split
            // always returns at least one element, so a name with no dot is taken whole as the
            // extension and normally falls through to the BMP default.
            string[] ListaElementi = FileName.Split('.');
            string EstensioneFile = "";
            if (ListaElementi.Length > 0)
                EstensioneFile = ListaElementi[ListaElementi.Length - 1];

            MemoryStream ms = new MemoryStream();

            // ToUpper makes the match case-insensitive. "EIF" maps to the Exif format, and both
            // JPG/JPEG and TIF/TIFF spellings are accepted.
            switch (EstensioneFile.ToUpper())
            {
                case "GIF":
                    imageIn.Save(ms, format: ImageFormat.Gif);
                    break;
                case "BMP":
                    imageIn.Save(ms, format: ImageFormat.Bmp);
                    break;
                case "EMF":
                    imageIn.Save(ms, format: ImageFormat.Emf);
                    break;
                case "EIF":
                    imageIn.Save(ms, format: ImageFormat.Exif);
                    break;
                case "ICO":
                    imageIn.Save(ms, format: ImageFormat.Icon);
                    break;
                case "JPG":
                case "JPEG":
                    imageIn.Save(ms, format: ImageFormat.Jpeg);
                    break;
                case "PNG":
                    imageIn.Save(ms, format: ImageFormat.Png);
                    break;
                case "TIF":
                case "TIFF":
                    imageIn.Save(ms, format: ImageFormat.Tiff);
                    break;
                case "WMF":
                    imageIn.Save(ms, format: ImageFormat.Wmf);
                    break;
                // Any unlisted extension, including the empty one from a name ending in a dot, is
                // saved as BMP.
                default:
                    imageIn.Save(ms, format: ImageFormat.Bmp);
                    break;
            }

            return ms.ToArray();
        }


        public static byte[] ImageToByte(Image img)
        {
            // The output format is whatever ImageConverter produces for this image, unlike the two
            // methods above, which choose it explicitly.
            ImageConverter converter = new ImageConverter();
            return (byte[])converter.ConvertTo(img, typeof(byte[]));
        }
        #region  cross_over
        /// <summary>
        /// Verifica se la directory esiste sul server ftp
        /// </summary>
        /// <param name="client">Oggetto client</param>
        /// <param name="DirName">Nome della directory</param>
        private static bool isDir(ref FTPConnection client, String DirName)
        {
            // Tests for a directory by trying to enter it, so on success the client's current
            // directory has moved to DirName, and a caller relying on the previous one must change
            // back. Any exception returns false, not only a missing directory.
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
        /// Chiude la connesione verso il ftp
        /// </summary>
        /// <param name="client">Oggetto client</param>
        private static void CloseFTP(ref FTPConnection client)
        {
            // Any exception from Close is swallowed, so this call never throws.
            try
            {
                client.Close();
            }
            catch
            {
                // non fare niente
            }
        }

        /// <summary>
        /// Carica immagine di una mappa
        /// </summary>
        /// <param name="PathFile">Path dove si trova il file</param>
        /// <param name="_ram">ram inblias</param>
        /// <param name="Tastiera">Indice della tastiera</param>
        /// <param name="indice">Indice di inserimento</param>
        public static bool LoadIconMaps(String PathFile, ref Tag_RAM_Globale _ram, int Tastiera, int indice)
        {
            // Starts true, so a missing file also returns true with nothing changed; only an
            // oversized file returns false.
            bool isFileSizedTrue = true;
            if (File.Exists(PathFile))
            {
                // Img is set to the path before the size check, so an oversized file still leaves
                // Img pointing at it while File keeps its previous bytes.
                _ram.tastiere[Tastiera].MapAlien[indice].Img = PathFile;
                using (System.IO.FileStream fs = new FileStream(PathFile, System.IO.FileMode.Open, System.IO.FileAccess.Read))
                {
                    // 16777216 is 16 × 1024 × 1024 bytes; a file of exactly that size is still
                    // accepted.
                    if (fs.Length > 16777216)
                    {
                        System.Windows.Forms.MessageBox.Show("_La dimensione del file per la mappa eccede il massimo consentito. (Max: 16.777.216 bytes)");
                        isFileSizedTrue = false;
                    }
                    else
                    {
                        // The file is decoded and re-encoded as GIF by imageToByteArray, so the
                        // stored bytes differ from the file's own unless it was already GIF.
                        _ram.tastiere[Tastiera].MapAlien[indice].File = imageToByteArray(System.Drawing.Image.FromStream(fs));
                    }
                }
            }
            return isFileSizedTrue; // Restituisce false se la dimensione del file eccede il massimo consentito
        }

        /// <summary>
        /// Downloads one map image through Download, whose non-empty return is the local file name
        /// under path_data. It stores the remote path in Map[indice].Img and the GIF bytes in
        /// Map[indice].File; an empty return leaves the entry as it was.
        /// </summary>
        public static void DownLoadIconMaps(globaldef.globaldatatype DatiGlobali, ref Tag_RAM_Globale _ram, String IPAddress, String UserName, string Password, int indice, string image)
        {
            string path = DatiGlobali.path_data;
            // Before downloading, the substring img/maps/custom in the remote name is replaced
            // with /mnt/card/maps.
            string fileDownload = Download(path, image.Replace("img/maps/custom", "/mnt/card/maps"), IPAddress, UserName, Password);
            if (fileDownload != "")
            {
                _ram.Map[indice].Img = image;
                // The using block closes the stream before the delete below; a file still held
                // open by this stream would make File.Delete fail.
                using (System.IO.FileStream fs = new FileStream(path + "\\" + fileDownload, System.IO.FileMode.Open, System.IO.FileAccess.Read))
                {
                    _ram.Map[indice].File = imageToByteArray(System.Drawing.Image.FromStream(fs));
                }

                // Delete the files.
                File.Delete(path + "\\" + fileDownload);
            }
        }
        /// <summary>
        /// Scarica l'immagine di un tipo di oggetto
        /// </summary>
        /// <param name="DatiGlobali">Dati globali con il path dei dati</param>
        /// <param name="_ram">ram inblias</param>
        /// <param name="indice">Indice di inserimento</param>
        /// <param name="image">Path remoto dell'immagine</param>
        public static void DownLoadIconMapsObject(globaldef.globaldatatype DatiGlobali, ref Tag_RAM_Globale _ram, String IPAddress, String UserName, string Password, int indice, string image)
        {
            string path = DatiGlobali.path_data;
            // For example, "/img/maps/custom/door.png" becomes "/mnt/card/maps/door.png" before
            // the download.
            string fileDownload = Download(path, image.Replace("/img/maps/custom", "/mnt/card/maps"), IPAddress, UserName, Password);
            if (fileDownload != "")
            {
                // Img and File change only after a successful download; an empty name from
                // Download leaves the object entry untouched.
                _ram.MapObject[indice].Img = image;
                using (System.IO.FileStream fs = new FileStream(path + "\\" + fileDownload, System.IO.FileMode.Open, System.IO.FileAccess.Read))
                {
                    _ram.MapObject[indice].File = imageToByteArray(System.Drawing.Image.FromStream(fs));
                }

                // Delete the files.
                File.Delete(path + "\\" + fileDownload);
            }

        }

        /// <summary>
        /// Carica immagine di un oggetto
        /// </summary>
        /// <param name="PathFile">Path dove si trova il file</param>
        /// <param name="_ram">ram inblias</param>
        /// <param name="Tastiera">Indice della tastiera</param>
        /// <param name="indice">Indice di inserimento</param>
        public static void LoadIconMapsObject1(String PathFile, ref Tag_RAM_Globale _ram, int Tastiera, int indice)
        {
            // Writes the first state image, stati[0], of a keypad's map object. A missing file is
            // ignored silently, and unlike LoadIconMaps there is no size limit or return value.
            if (File.Exists(PathFile))
            {
                using (System.IO.FileStream fs = new FileStream(PathFile, System.IO.FileMode.Open, System.IO.FileAccess.Read))
                {
                    _ram.tastiere[Tastiera].MapObjectAlien[indice].stati[0].File = imageToByteArray(System.Drawing.Image.FromStream(fs));
                }
            }
        }
        /// <summary>
        /// Scarica l'immagine di un oggetto
        /// </summary>
        /// <param name="DatiGlobali">Dati globali con il path dei dati</param>
        /// <param name="_ram">ram inblias</param>
        /// <param name="indice">Indice di inserimento</param>
        /// <param name="image">Path remoto dell'immagine</param>
        public static void DownLoadIconMapsObject1(globaldef.globaldatatype DatiGlobali, ref Tag_RAM_Globale _ram, String IPAddress, String UserName, string Password, int indice, string image)
        {
            string path = DatiGlobali.path_data;
            // Unlike DownLoadIconMapsObject, this leaves Img as it is, so its '|'-separated list
            // survives; only File is replaced.
            string fileDownload = Download(path, image.Replace("/img/maps/custom", "/mnt/card/maps"), IPAddress, UserName, Password);
            if (fileDownload != "")
            {
                using (System.IO.FileStream fs = new FileStream(path + "\\" + fileDownload, System.IO.FileMode.Open, System.IO.FileAccess.Read))
                {
                    _ram.MapObject[indice].File = imageToByteArray(System.Drawing.Image.FromStream(fs));
                }

                // Delete the files.
                File.Delete(path + "\\" + fileDownload);
            }

        }

        public static void DownLoadAllMap(globaldef.globaldatatype DatiGlobali, ref Tag_RAM_Globale _ram, String IPAddress, String UserName, string Password)
        {
            // Visits every slot of Map and acts only on those marked Presente whose Img contains a
            // '/'.
            for (int i = 0; i < _ram.Map.Length; i++)
            {
                if (_ram.Map[i].Presente == true)
                {
                    // Each map is guarded on its own, so a failed download or a null Img skips
                    // only that map and the loop goes on.
                    try
                    {
                        if (_ram.Map[i].Img.Contains("/"))
                            DownLoadIconMaps(DatiGlobali, ref _ram, IPAddress, UserName, Password, i, _ram.Map[i].Img);
                    }
                    catch
                    {
                        //Non fare niente
                    }
                }
            }
        }

        /// <summary>
        /// Runs the matching per-object download over every MapObject slot marked Presente,
        /// swallowing each object's failure so the rest are still processed.
        /// </summary>
        public static void DownLoadAllMapObject(globaldef.globaldatatype DatiGlobali, ref Tag_RAM_Globale _ram, String IPAddress, String UserName, string Password)
        {
            string[] ListaElementi;
            for (int i = 0; i < _ram.MapObject.Length; i++)
            {
                if (_ram.MapObject[i].Presente == true)
                {
                    try
                    {
                        // Img holds '|'-separated fields, and Type decides which field carries the
                        // image path. Type 0 uses the whole Img, types 1, 3 and 4 use field 1,
                        // type 2 uses field 3, types 5 and 7 use field 0, and type 6 fetches
                        // nothing. For example, Type "2" with Img "a|b|c|/img/maps/custom/x.png"
                        // downloads field 3.
                        ListaElementi = _ram.MapObject[i].Img.ToString().Split('|');
                        switch (_ram.MapObject[i].Type)
                        {
                            // Type 0 goes through DownLoadIconMapsObject, which also writes Img
                            // back, here with the same value it was read from.
                            case "0":
                                if (_ram.MapObject[i].Img.Contains("/img/maps/custom/"))
                                    DownLoadIconMapsObject(DatiGlobali, ref _ram, IPAddress, UserName, Password, i, _ram.MapObject[i].Img);
                                break;
                            case "1":
                                // Needs at least two fields. Empty and "*" fields are skipped, and
                                // only paths containing /img/maps/custom/ are downloaded.
                                if (ListaElementi.Length > 1 && ListaElementi.Length >= 2)
                                    if (ListaElementi[1] != "")
                                        if (ListaElementi[1] != "*") //A
                                        {
                                            if (ListaElementi[1].Contains("/img/maps/custom/"))
                                                DownLoadIconMapsObject1(DatiGlobali, ref _ram, IPAddress, UserName, Password, i, ListaElementi[1]);
                                        }
                                break;
                            case "2":
                                // Type 2 needs at least four fields so that field 3 exists.
                                if (ListaElementi.Length > 1 && ListaElementi.Length >= 4)
                                    if (ListaElementi[3] != "")
                                        if (ListaElementi[3] != "*") //A
                                        {
                                            if (ListaElementi[3].Contains("/img/maps/custom/"))
                                                DownLoadIconMapsObject1(DatiGlobali, ref _ram, IPAddress, UserName, Password, i, ListaElementi[3]);
                                        }
                                break;
                            case "3":
                                if (ListaElementi.Length > 1 && ListaElementi.Length >= 2)
                                    if (ListaElementi[1] != "")
                                        if (ListaElementi[1] != "*") //A
                                        {
                                            if (ListaElementi[1].Contains("/img/maps/custom/"))
                                                DownLoadIconMapsObject1(DatiGlobali, ref _ram, IPAddress, UserName, Password, i, ListaElementi[1]);
                                        }
                                break;
                            case "4":
                                if (ListaElementi.Length > 1 && ListaElementi.Length >= 2)
                                    if (ListaElementi[1] != "")
                                        if (ListaElementi[1] != "*") //A
                                        {
                                            if (ListaElementi[1].Contains("/img/maps/custom/"))
                                                DownLoadIconMapsObject1(DatiGlobali, ref _ram, IPAddress, UserName, Password, i, ListaElementi[1]);
                                        }
                                break;
                            // Types 5 and 7 take the path from field 0 but still require at least
                            // two fields.
                            case "5":
                                if (ListaElementi.Length > 1 && ListaElementi.Length >= 2)
                                    if (ListaElementi[0] != "")
                                        if (ListaElementi[0] != "*") //A
                                        {
                                            if (ListaElementi[0].Contains("/img/maps/custom/"))
                                                DownLoadIconMapsObject1(DatiGlobali, ref _ram, IPAddress, UserName, Password, i, ListaElementi[0]);
                                        }
                                break;
                            case "6":
                                //Button on off
                                break;
                            case "7":
                                if (ListaElementi.Length > 1 && ListaElementi.Length >= 2)
                                    if (ListaElementi[0] != "")
                                        if (ListaElementi[0] != "*") //A
                                        {
                                            if (ListaElementi[0].Contains("/img/maps/custom/"))
                                                DownLoadIconMapsObject1(DatiGlobali, ref _ram, IPAddress, UserName, Password, i, ListaElementi[0]);
                                        }
                                break;
                            // Any other Type string, including an unrecognised one, is ignored.
                            default:
                                break;
                        }
                    }
                    catch
                    {
                        //Non fare niente
                    }

                }
            }
        }
        #endregion
    }
}
