/*
 * Sets up default configuration for the peripherals of a control panel and works out, for each
 * firmware release, where each block of messages starts in the message buffer. The constructor
 * fills a table of release labels and, given a non-empty firmware string, builds a Tag_RAM_Globale
 * and then runs InizializzaVariabili. The static Inizializza* methods reset caller-owned arrays
 * and give each device a default description: a string from the global string table plus its
 * 1-based number. The MessaggioPartenza overloads lay the blocks out one after another in a fixed
 * order, so each start position is the sum of the sizes of every earlier block plus 1. The int
 * overloads also return the size of the block they locate.
 */
using System;

namespace Centrale5
{


    public partial class general
    {
        /// <summary>
        /// Column 0 of Release gets the eight release labels in ascending order; column 1 is not
        /// written here. The Tag_RAM_Globale object is built before InizializzaVariabili runs, so
        /// that step comes first.
        /// </summary>
        public general(byte TipoCentrale, globaldef.globaldatatype DatiGlobali, string Firmware)
        {
            // Eight rows, one per release the MessaggioPartenza dispatcher names ("1.0" through
            // "6.0"), each with two columns.
            Release = new string[8, 2];
            Release[0, 0] = "1.0x";
            Release[1, 0] = "2.0x";
            Release[2, 0] = "2.1x";
            Release[3, 0] = "3.0x";
            Release[4, 0] = "4.0x";
            Release[5, 0] = "5.0x";
            Release[6, 0] = "5.1x";
            Release[7, 0] = "6.0x";
            // With an empty firmware string only the Release table is filled, and neither
            // Tag_RAM_Globale nor InizializzaVariabili runs.
            if (Firmware != "")
            {
                Tag_RAM_Globale ramGlobale = new Tag_RAM_Globale(TipoCentrale, DatiGlobali, Firmware);
                InizializzaVariabili(TipoCentrale, Firmware);
            }
        }
        /// <summary>
        /// Reads an image file and returns its bytes as produced by ImageConverter. Any exception
        /// in the try block is caught and discarded, so an unreadable path or a file that is not an
        /// image gives null rather than an error.
        /// </summary>
        private static byte[] ConvertiInByte(string sPath)
        {
            byte[] buffer = null;
            try
            {
                // The file is opened read-only, and the stream is handed to Image.FromStream.
                System.IO.FileStream fs = System.IO.File.Open(sPath, System.IO.FileMode.Open, System.IO.FileAccess.Read);
                System.IO.FileStream fS = fs;

                // ImageConverter re-encodes the loaded Image into a byte array, so the result is
                // the converter's encoding of the image, not the raw bytes on disk.
                buffer = (byte[])(new System.Drawing.ImageConverter().ConvertTo(System.Drawing.Image.FromStream(fS), typeof(byte[])));
                fs.Close();
            }
            catch
            {
            }
            // Still null here when any step in the try block failed.
            return buffer;
        }
        /// <summary>
        /// Returns one 4-bit half of a byte, shifted down to the range 0..15. Example: data 0xA7
        /// gives 0x7 for hi_lo 0 and 0xA for any other hi_lo.
        /// </summary>
        public static byte RestituisciNibble(byte hi_lo, byte data)
        {
            // Only 0 selects the low nibble; every non-zero hi_lo, not just 1, selects the high
            // nibble.
            if (hi_lo == 0)
                return (byte)((data & 0xF));
            else
                return (byte)((data & 0xF0) >> 4);
        }

        /// <summary>
        /// Writes the low 4 bits of val into one half of data and leaves the other half as it was.
        /// Example: data 0xA7, hi_lo 1, val 3 gives (0xA7 &amp; 0x0F) | 0x30 = 0x37; with hi_lo 0
        /// it gives 0xA3.
        /// </summary>
        public static void ImpostaNibble(byte hi_lo, ref byte data, byte val)
        {
            // val is masked to 4 bits in both branches, so higher bits of val never leak into the
            // other nibble: val 0x1F with hi_lo 0 writes only 0xF.
            if (hi_lo == 0)
                data = (byte)((data & 0xF0) | (val & 0xF));
            else
                data = (byte)((data & 0xF) | ((val << 4) & 0xF0));
        }
        /// <summary>
        /// Resets each of the first MAX_NUM_TASTIERE keypads to factory defaults. The caller must
        /// pass tast and descr.tastiere with at least that many entries, and each tasti_funzione
        /// array must already exist, because only the map arrays are allocated here. Every map and
        /// map-object array is replaced with a new one, so any earlier map content on these keypads
        /// is dropped.
        /// </summary>
        public static void InizializzaTastiere(ref t_prg_tastiere[] tast, ref t_descr_user descr, globaldef.globaldatatype datiglob)
        {
            // Read once before the loop; its isLorvivo flag picks the skin value given to every
            // keypad.
            Personal.personalSettings psettings = new Personal.personalSettings();

            for (byte i = 0; i < MAX_NUM_TASTIERE; i++)
            {

                // The default name is the global string 9185 plus a space and the keypad number,
                // 1-based and zero-padded to three digits. Example: i = 0 gives "... 001" and i =
                // 11 gives "... 012".
                descr.tastiere[i].descrizione = myLib.StringheFunct.CercaStringa(9185, datiglob.StringheGlobali) + " " + (i + 1).ToString("000");
                tast[i].aree = 1;
                tast[i].flags = 0;
                tast[i].TipoTastiera = 0;
                // skin is 1 when the isLorvivo setting is on, otherwise 0, and this holds for all
                // keypads alike.
                if (psettings.isLorvivo) tast[i].skin = 1;
                else tast[i].skin = 0;
                // Inizializza i tasti funzione
                for (byte j = 0; j < MAX_NUM_F_TASTIERE; j++)
                {
                    // Each index j from 0 to 11 has its own fixed (opzioni, tipo, parametro)
                    // triple. Only keys 0 and 1 share a tipo (1), and they differ only in
                    // parametro (0 and 1). Any index from 12 up to MAX_NUM_F_TASTIERE matches no
                    // branch and keeps its current contents.
                    if (j == 0)
                    {
                        tast[i].tasti_funzione[j].opzioni.opzioni = 3;
                        tast[i].tasti_funzione[j].parametro = 0;
                        tast[i].tasti_funzione[j].tipo = 1;
                    }
                    if (j == 1)
                    {
                        tast[i].tasti_funzione[j].opzioni.opzioni = 3;
                        tast[i].tasti_funzione[j].parametro = 1;
                        tast[i].tasti_funzione[j].tipo = 1;
                    }
                    if (j == 2)
                    {
                        tast[i].tasti_funzione[j].opzioni.opzioni = 1;
                        tast[i].tasti_funzione[j].parametro = 0;
                        tast[i].tasti_funzione[j].tipo = 2;
                    }
                    if (j == 3)
                    {
                        tast[i].tasti_funzione[j].opzioni.opzioni = 1;
                        tast[i].tasti_funzione[j].parametro = 0;
                        tast[i].tasti_funzione[j].tipo = 4;
                    }
                    if (j == 4)
                    {
                        tast[i].tasti_funzione[j].opzioni.opzioni = 1;
                        tast[i].tasti_funzione[j].parametro = 0;
                        tast[i].tasti_funzione[j].tipo = 19;
                    }
                    if (j == 5)
                    {
                        tast[i].tasti_funzione[j].opzioni.opzioni = 0;
                        tast[i].tasti_funzione[j].parametro = 0;
                        tast[i].tasti_funzione[j].tipo = 29;
                    }
                    if (j == 6)
                    {
                        tast[i].tasti_funzione[j].opzioni.opzioni = 0;
                        tast[i].tasti_funzione[j].parametro = 0;
                        tast[i].tasti_funzione[j].tipo = 36;
                    }
                    if (j == 7)
                    {
                        tast[i].tasti_funzione[j].opzioni.opzioni = 0;
                        tast[i].tasti_funzione[j].parametro = 0;
                        tast[i].tasti_funzione[j].tipo = 35;
                    }
                    if (j == 8)
                    {
                        tast[i].tasti_funzione[j].opzioni.opzioni = 0;
                        tast[i].tasti_funzione[j].parametro = 0;
                        tast[i].tasti_funzione[j].tipo = 14;
                    }
                    if (j == 9)
                    {
                        tast[i].tasti_funzione[j].opzioni.opzioni = 0;
                        tast[i].tasti_funzione[j].parametro = 0;
                        tast[i].tasti_funzione[j].tipo = 11;
                    }
                    if (j == 10)
                    {
                        tast[i].tasti_funzione[j].opzioni.opzioni = 1;
                        tast[i].tasti_funzione[j].parametro = 0;
                        tast[i].tasti_funzione[j].tipo = 34;
                    }
                    if (j == 11)
                    {
                        tast[i].tasti_funzione[j].opzioni.opzioni = 0;
                        tast[i].tasti_funzione[j].parametro = 0;
                        tast[i].tasti_funzione[j].tipo = 18;
                    }
                }

                // A fresh array of MAX_MAPS_ALIEN entries; each slot is marked absent, given -1
                // for both IDs and emptied of any file.
                tast[i].MapAlien = new t_maps_ALIEN[MAX_MAPS_ALIEN];
                for (int j = 0; j < MAX_MAPS_ALIEN; j++)
                {
                    tast[i].MapAlien[j].Presente = false;
                    // An ID of -1 goes along with Presente = false here, so these slots hold no
                    // solution or map yet.
                    tast[i].MapAlien[j].IDSoluzione = -1;
                    tast[i].MapAlien[j].Img = "";
                    tast[i].MapAlien[j].IDMap = -1;
                    tast[i].MapAlien[j].File = null;
                    tast[i].MapAlien[j].FileName = "";
                }

                // A fresh array of MAX_MAP_OBJECTS_ALIEN objects, each marked absent with -1 IDs,
                // panel and link, a zero position and size, and empty strings.
                tast[i].MapObjectAlien = new t_mapobject_ALIEN[MAX_MAP_OBJECTS_ALIEN];
                for (int j = 0; j < MAX_MAP_OBJECTS_ALIEN; j++)
                {
                    tast[i].MapObjectAlien[j].Presente = false;
                    tast[i].MapObjectAlien[j].IDSoluzione = -1;
                    tast[i].MapObjectAlien[j].IDMap = -1;
                    tast[i].MapObjectAlien[j].Type = "";
                    tast[i].MapObjectAlien[j].Panel = -1;
                    tast[i].MapObjectAlien[j].Link = -1;
                    tast[i].MapObjectAlien[j].PosX = 0;
                    tast[i].MapObjectAlien[j].PosY = 0;
                    tast[i].MapObjectAlien[j].SizeH = 0;
                    tast[i].MapObjectAlien[j].SizeW = 0;
                    tast[i].MapObjectAlien[j].type_string = "";
                    tast[i].MapObjectAlien[j].color_type_string = 0;
                    // par_0 starts with all 32 bits set, while par_1, par_2, par_3 and com start
                    // at 0.
                    tast[i].MapObjectAlien[j].Par.par_0 = 0xFFFFFFFF;
                    tast[i].MapObjectAlien[j].Par.par_1 = 0;
                    tast[i].MapObjectAlien[j].Par.par_2 = 0;
                    tast[i].MapObjectAlien[j].Par.par_3 = 0;
                    tast[i].MapObjectAlien[j].Par.com = 0;
                    // Each map object gets its own state array of MAX_MAP_OBJECTS_ALIEN_STATUS
                    // entries, each with no file, empty strings and zeroed numbers and
                    // coordinates.
                    tast[i].MapObjectAlien[j].stati = new t_stati[MAX_MAP_OBJECTS_ALIEN_STATUS];
                    for (byte s = 0; s < tast[i].MapObjectAlien[j].stati.Length; s++)
                    {
                        tast[i].MapObjectAlien[j].stati[s].File = null;
                        tast[i].MapObjectAlien[j].stati[s].FileName = "";
                        tast[i].MapObjectAlien[j].stati[s].Stringa = "";
                        tast[i].MapObjectAlien[j].stati[s].img_type = 0;
                        tast[i].MapObjectAlien[j].stati[s].numeratore = 0;
                        tast[i].MapObjectAlien[j].stati[s].denominatore = 0;
                        tast[i].MapObjectAlien[j].stati[s].st_x = 0;
                        tast[i].MapObjectAlien[j].stati[s].st_y = 0;
                        tast[i].MapObjectAlien[j].stati[s].color_string = 0;
                    }
                }

            }
        }
        /// <summary>
        /// Sets the count of expanders present to zero and gives each of the MAX_NUM_EXPANDER
        /// descriptions the global string 9186 plus a three-digit 1-based number. It touches no
        /// other expander data.
        /// </summary>
        public static void InizializzaEspansioni(ref t_ep_expander_presenti esp, ref t_descr_user descr, globaldef.globaldatatype datiglob)
        {
            esp.presenti = 0;
            for (byte i = 0; i < MAX_NUM_EXPANDER; i++)
                descr.expander[i].descrizione = myLib.StringheFunct.CercaStringa(9186, datiglob.StringheGlobali) + " " + (i + 1).ToString("000");
        }

        /// <summary>
        /// Gives every proximity reader access to area value 1 and a default name from string 9177
        /// with a three-digit number. All four colour-mode entries get parametro 0.
        /// </summary>
        public static void InizializzaProxi(ref t_prg_proxi[] proxi, ref t_descr_user descr, globaldef.globaldatatype datiglob)
        {
            for (byte i = 0; i < MAX_NUM_PROXI; i++)
            {
                descr.proxi[i].descrizione = myLib.StringheFunct.CercaStringa(9177, datiglob.StringheGlobali) + " " + (i + 1).ToString("000");
                proxi[i].aree = 1;
                proxi[i].mod_ins_blu.tipo = 0;
                proxi[i].mod_ins_blu.parametro = 0;
                proxi[i].mod_ins_giallo.tipo = 0;
                proxi[i].mod_ins_giallo.parametro = 0;
                // The red mode is the only one of the four set to tipo 1; blue, yellow and green
                // get tipo 0.
                proxi[i].mod_ins_rosso.tipo = 1;
                proxi[i].mod_ins_rosso.parametro = 0;
                proxi[i].mod_ins_verde.tipo = 0;
                proxi[i].mod_ins_verde.parametro = 0;
            }
        }

        /// <summary>
        /// Only the names of the MAX_NUM_SIRENE sirens change: global string 9499 plus a
        /// three-digit 1-based number.
        /// </summary>
        public static void InizializzaSirene(ref t_descr_user descr, globaldef.globaldatatype datiglob)
        {
            for (byte i = 0; i < MAX_NUM_SIRENE; i++)
                descr.sirene[i].descrizione = myLib.StringheFunct.CercaStringa(9499, datiglob.StringheGlobali) + " " + (i + 1).ToString("000");
        }
        /// <summary>
        /// Unlike the other naming loops, this lookup passes a third argument (148) to
        /// CercaStringa. The number suffix is formed the same way, e.g. "... 001" for the first
        /// video sensor.
        /// </summary>
        public static void InizializzaSensoriVideo(ref t_descr_user descr, globaldef.globaldatatype datiglob)
        {
            for (byte i = 0; i < MAX_NUM_SENSORIVIDEO; i++)
                descr.sensorivideo[i].descrizione = myLib.StringheFunct.CercaStringa(9865, datiglob.StringheGlobali, 148) + " " + (i + 1).ToString("000");
        }
        /// <summary>
        /// No number is appended here, so every SmartLink entry gets the same description, the
        /// global string 9659.
        /// </summary>
        public static void InizializzaSmartLink(ref t_descr_user descr, globaldef.globaldatatype datiglob)
        {
            for (byte i = 0; i < MAX_NUM_SMARTLINK; i++)
                descr.smartlink[i].descrizione = myLib.StringheFunct.CercaStringa(9659, datiglob.StringheGlobali);
        }
        /// <summary>
        /// Names each programmable event from string 9871, looked up with an extra argument 101,
        /// followed by its three-digit 1-based number.
        /// </summary>
        public static void InizializzaEventiProgrammabili(ref t_descr_user descr, globaldef.globaldatatype datiglob)
        {
            for (byte i = 0; i < MAX_NUM_PROGRAMMABILE; i++)
                descr.eventiprogrammabili[i].descrizione = myLib.StringheFunct.CercaStringa(9871, datiglob.StringheGlobali, 101) + " " + (i + 1).ToString("000");
        }

        // --------------------------------------------------------------------------------------------------------
        // INIZIALIZZAZIONE BUFFER MESSAGGI COERENTI CON IL FW UTILIZZATO
        // --------------------------------------------------------------------------------------------------------

        private static int MessaggioPartenza_1(char obj)
        {
            //fw 1.0X
            switch (obj) 
            {
                // For releases 1.0x the block order is LIBERI, MODIINS, MACRO, BASE,
                // CASELLAVOCALE, ZONE, PARTIZIONI, CODICI, CHIAVI, TASTIERE, PROXI, SUPERTASTI,
                // BASE2, UTENTE. Each letter returns the 1-based position just after the blocks it
                // sums. 'E' sums every block, so it gives one past the last message, i.e. the
                // total length plus 1.
                case 'E': //--  completo
                    return MESS_LIBERI + MESS_MODIINS + MESS_MACRO + MESS_BASE +
                                                MESS_CASELLAVOCALE + MESS_ZONE + MESS_PARTIZIONI + MESS_CODICI + MESS_CHIAVI + MESS_TASTIERE + MESS_PROXI +
                                                MESS_SUPERTASTI + MESS_BASE2 + MESS_UTENTE + 1;
                // Summing through ZONE gives the first position after the zone block, which is
                // where PARTIZIONI starts. The int overload returns the same value when it reports
                // MESS_PARTIZIONI as the block size.
                case 'A'://-- riduco a zone
                    return MESS_LIBERI + MESS_MODIINS + MESS_MACRO + MESS_BASE + MESS_CASELLAVOCALE + MESS_ZONE + 1;
                // Stops before ZONE, so the result is the position of the first zone message.
                case 'Z':
                    return MESS_LIBERI + MESS_MODIINS + MESS_MACRO + MESS_BASE + MESS_CASELLAVOCALE + 1;
                // Each further letter adds one more block: 'C' ends after PARTIZIONI (start of
                // CODICI), 'K' after CODICI, 'T' after CHIAVI, 'P' after TASTIERE and 'S' after
                // PROXI.
                case 'C':
                    return MESS_LIBERI + MESS_MODIINS + MESS_MACRO + MESS_BASE + MESS_CASELLAVOCALE + MESS_ZONE + MESS_PARTIZIONI + 1;
                case 'K':
                    return MESS_LIBERI + MESS_MODIINS + MESS_MACRO + MESS_BASE + MESS_CASELLAVOCALE + MESS_ZONE + MESS_PARTIZIONI + MESS_CODICI + 1;
                case 'T':
                    return MESS_LIBERI + MESS_MODIINS + MESS_MACRO + MESS_BASE + MESS_CASELLAVOCALE + MESS_ZONE + MESS_PARTIZIONI + MESS_CODICI + MESS_CHIAVI + 1;
                case 'P':
                    return MESS_LIBERI + MESS_MODIINS + MESS_MACRO + MESS_BASE + MESS_CASELLAVOCALE + MESS_ZONE + MESS_PARTIZIONI + MESS_CODICI + MESS_CHIAVI + MESS_TASTIERE + 1;
                case 'S':
                    return MESS_LIBERI + MESS_MODIINS + MESS_MACRO + MESS_BASE + MESS_CASELLAVOCALE + MESS_ZONE + MESS_PARTIZIONI + MESS_CODICI + MESS_CHIAVI + MESS_TASTIERE + MESS_PROXI + 1;
                //Nessun caso trovato
                default:
                    // An unrecognised letter gives 0, which is never a valid 1-based position as
                    // long as the block sizes are non-negative.
                    return 0;
            }
        }

        private static int MessaggioPartenza_2(char obj)
        {
            //fw 2.0X, 2.1X e 3.0X
            switch (obj)
            {
                // From release 2.0x on, CASELLAVOCALE is absent, and FREE1 and FREE2 sit after
                // MACRO and BASE. The full total ends with FREE3 instead of BASE2 and UTENTE.
                case 'E'://--  completo
                    return MESS_LIBERI + MESS_MODIINS + MESS_MACRO + MESS_FREE1 + MESS_BASE + MESS_FREE2 +
                                                                        MESS_ZONE + MESS_PARTIZIONI + MESS_CODICI + MESS_CHIAVI + MESS_TASTIERE + MESS_PROXI +
                                                                        MESS_SUPERTASTI + MESS_FREE3 + 1;
                // Same letter scheme as the release 1 table, using this release's block order, so
                // 'A' is again the start of PARTIZIONI.
                case 'A'://-- riduco a zone
                    return MESS_LIBERI + MESS_MODIINS + MESS_MACRO + MESS_FREE1 + MESS_BASE + MESS_FREE2 + MESS_ZONE + 1;
                case 'Z':
                    return MESS_LIBERI + MESS_MODIINS + MESS_MACRO + MESS_FREE1 + MESS_BASE + MESS_FREE2 + 1;
                case 'C':
                    return MESS_LIBERI + MESS_MODIINS + MESS_MACRO + MESS_FREE1 + MESS_BASE + MESS_FREE2 + MESS_ZONE + MESS_PARTIZIONI + 1;
                case 'K':
                    return MESS_LIBERI + MESS_MODIINS + MESS_MACRO + MESS_FREE1 + MESS_BASE + MESS_FREE2 + MESS_ZONE + MESS_PARTIZIONI + MESS_CODICI + 1;
                case 'T':
                    return MESS_LIBERI + MESS_MODIINS + MESS_MACRO + MESS_FREE1 + MESS_BASE + MESS_FREE2 + MESS_ZONE + MESS_PARTIZIONI + MESS_CODICI + MESS_CHIAVI + 1;
                case 'P':
                    return MESS_LIBERI + MESS_MODIINS + MESS_MACRO + MESS_FREE1 + MESS_BASE + MESS_FREE2 + MESS_ZONE + MESS_PARTIZIONI + MESS_CODICI + MESS_CHIAVI + MESS_TASTIERE + 1;
                case 'S':
                    return MESS_LIBERI + MESS_MODIINS + MESS_MACRO + MESS_FREE1 + MESS_BASE + MESS_FREE2 + MESS_ZONE + MESS_PARTIZIONI + MESS_CODICI + MESS_CHIAVI + MESS_TASTIERE + MESS_PROXI + 1;
                //Nessun caso trovato
                default:
                    // Letters outside the table give 0, as in the other tables.
                    return 0;
            }
        }

        private static int MessaggioPartenza_4(char obj)
        {
            //fw 4.0X
            switch (obj)
            {
                // The same layout as the release 2 table; the only difference is in the 'E' total,
                // which adds a single 1 where the release 2 table adds MESS_FREE3.
                case 'E'://--  completo
                    return MESS_LIBERI + MESS_MODIINS + MESS_MACRO + MESS_FREE1 + MESS_BASE + MESS_FREE2 +
                                                                        MESS_ZONE + MESS_PARTIZIONI + MESS_CODICI + MESS_CHIAVI + MESS_TASTIERE + MESS_PROXI +
                                                                        MESS_SUPERTASTI + 1 + 1;
                // The partial starts match MessaggioPartenza_2 case by case, so for these letters
                // releases 2.x and 4.x and later give the same result.
                case 'A'://-- riduco a zone
                    return MESS_LIBERI + MESS_MODIINS + MESS_MACRO + MESS_FREE1 + MESS_BASE + MESS_FREE2 + MESS_ZONE + 1;
                case 'Z':
                    return MESS_LIBERI + MESS_MODIINS + MESS_MACRO + MESS_FREE1 + MESS_BASE + MESS_FREE2 + 1;
                case 'C':
                    return MESS_LIBERI + MESS_MODIINS + MESS_MACRO + MESS_FREE1 + MESS_BASE + MESS_FREE2 + MESS_ZONE + MESS_PARTIZIONI + 1;
                case 'K':
                    return MESS_LIBERI + MESS_MODIINS + MESS_MACRO + MESS_FREE1 + MESS_BASE + MESS_FREE2 + MESS_ZONE + MESS_PARTIZIONI + MESS_CODICI + 1;
                case 'T':
                    return MESS_LIBERI + MESS_MODIINS + MESS_MACRO + MESS_FREE1 + MESS_BASE + MESS_FREE2 + MESS_ZONE + MESS_PARTIZIONI + MESS_CODICI + MESS_CHIAVI + 1;
                case 'P':
                    return MESS_LIBERI + MESS_MODIINS + MESS_MACRO + MESS_FREE1 + MESS_BASE + MESS_FREE2 + MESS_ZONE + MESS_PARTIZIONI + MESS_CODICI + MESS_CHIAVI + MESS_TASTIERE + 1;
                case 'S':
                    return MESS_LIBERI + MESS_MODIINS + MESS_MACRO + MESS_FREE1 + MESS_BASE + MESS_FREE2 + MESS_ZONE + MESS_PARTIZIONI + MESS_CODICI + MESS_CHIAVI + MESS_TASTIERE + MESS_PROXI + 1;
                //Nessun caso trovato
                default:
                    // 0 again marks an unknown letter.
                    return 0;
            }
        }

        /// <summary>
        /// Picks the layout table from the first three characters of Firmware. Example: "5.1x"
        /// becomes "5.1" and uses MessaggioPartenza_4. "1.0" uses the release 1 table, "2.0", "2.1"
        /// and "3.0" use MessaggioPartenza_2, and everything else, including unlisted releases,
        /// falls to MessaggioPartenza_4. A string shorter than three characters makes Substring
        /// throw ArgumentOutOfRangeException.
        /// </summary>
        public static int MessaggioPartenza(char obj, string Firmware)
        {
            //È più affidabile il controllo del Release piuttosto che il controllo visuale
            switch (Firmware.Substring(0, 3))
            {
                // Only the 1.0 prefix reaches the layout with CASELLAVOCALE and no FREE blocks.
                case "1.0":
                    //fw 1.0X
                    return MessaggioPartenza_1(obj);
                case "2.0":
                    //fw 2.0X, 2.1X e 3.0X
                    return MessaggioPartenza_2(obj);
                // 2.1 and 3.0 share the 2.0 table for character lookups, although the int
                // overloads below keep separate tables for these releases.
                case "2.1":
                    return MessaggioPartenza_2(obj);
                case "3.0":
                    return MessaggioPartenza_2(obj);
                case "4.0":
                    //fw 4.0X
                    return MessaggioPartenza_4(obj);
                case "5.0":
                    return MessaggioPartenza_4(obj);
                case "5.1":
                    return MessaggioPartenza_4(obj);
                case "6.0":
                    return MessaggioPartenza_4(obj);
                // Any prefix not listed, such as a later release, gets the newest layout rather
                // than an error.
                default:
                    return MessaggioPartenza_4(obj);
            }
        }

        // --------------------------------------------------------------------------------------------------------
        // INIZIALIZZAZIONE BUFFER MESSAGGI COERENTI CON IL FW UTILIZZATO
        // che saranno poi aggiornati all'avvio della centrale
        // --------------------------------------------------------------------------------------------------------

        private static int MessaggioPartenza_1(int obj, ref byte NumeroMessaggi)
        {
            //fw 1.0X
            switch (obj)
            {
                // For release 1.0x this maps a numeric object code to the block that holds its
                // messages. It stores that block's size in NumeroMessaggi and returns the block's
                // 1-based start. Codes 1, 2 and 6 all point to the zone block, which starts right
                // after CASELLAVOCALE.
                case 1:
                case 2:
                case 6:
                    NumeroMessaggi = MESS_ZONE;
                    return MESS_LIBERI + MESS_MODIINS + MESS_MACRO + MESS_BASE + MESS_CASELLAVOCALE + 1;
                // This larger group of codes all share the partition block. Its start is the same
                // value MessaggioPartenza_1('A') returns.
                case 3:
                case 4:
                case 5:
                case 7:
                case 8:
                case 9:
                case 10:
                case 11:
                case 12:
                case 13:
                case 14:
                case 15:
                case 16:
                case 17:
                case 22:
                case 23:
                    NumeroMessaggi = MESS_PARTIZIONI;
                    return MESS_LIBERI + MESS_MODIINS + MESS_MACRO + MESS_BASE + MESS_CASELLAVOCALE + MESS_ZONE + 1;
                // Each of codes 18 to 21 and 26 stands for one block. For example, 18 reports
                // MESS_CODICI as the size and the start after PARTIZIONI, the same as
                // MessaggioPartenza_1('C').
                case 18:
                    NumeroMessaggi = MESS_CODICI;
                    return MESS_LIBERI + MESS_MODIINS + MESS_MACRO + MESS_BASE + MESS_CASELLAVOCALE + MESS_ZONE + MESS_PARTIZIONI + 1;
                case 19:
                    NumeroMessaggi = MESS_CHIAVI;
                    return MESS_LIBERI + MESS_MODIINS + MESS_MACRO + MESS_BASE + MESS_CASELLAVOCALE + MESS_ZONE + MESS_PARTIZIONI + MESS_CODICI + 1;
                case 20:
                    NumeroMessaggi = MESS_TASTIERE;
                    return MESS_LIBERI + MESS_MODIINS + MESS_MACRO + MESS_BASE + MESS_CASELLAVOCALE + MESS_ZONE + MESS_PARTIZIONI + MESS_CODICI + MESS_CHIAVI + 1;
                case 21:
                    NumeroMessaggi = MESS_PROXI;
                    return MESS_LIBERI + MESS_MODIINS + MESS_MACRO + MESS_BASE + MESS_CASELLAVOCALE + MESS_ZONE + MESS_PARTIZIONI + MESS_CODICI + MESS_CHIAVI + MESS_TASTIERE + 1;
                case 26:
                    NumeroMessaggi = MESS_SUPERTASTI;
                    return MESS_LIBERI + MESS_MODIINS + MESS_MACRO + MESS_BASE + MESS_CASELLAVOCALE + MESS_ZONE + MESS_PARTIZIONI + MESS_CODICI + MESS_CHIAVI + MESS_TASTIERE + MESS_PROXI + 1;
                //Nessun caso trovato
                default:
                    // Codes without a case, including 24 and 25, report 0xFF as the size and
                    // position 1, so callers see the first slot with a size that no listed block
                    // uses unless one of the constants is 255.
                    NumeroMessaggi = 0xFF;
                    return 1;
            }
        }

        private static int MessaggioPartenza_2(int obj, ref byte NumeroMessaggi)
        {
            //fw 2.0X, 2.1X
            switch (obj)
            {
                // The release 2.0x and 2.1x numbering of the same blocks uses codes in the 426 to
                // 451 range, with FREE1 and FREE2 in the sums. For example, code 443 reports
                // MESS_CODICI and the start after PARTIZIONI, which equals
                // MessaggioPartenza_2('C').
                case 426:
                case 427:
                case 431:
                    NumeroMessaggi = MESS_ZONE;
                    return MESS_LIBERI + MESS_MODIINS + MESS_MACRO + MESS_FREE1 + MESS_BASE + MESS_FREE2 + 1;
                case 428:
                case 429:
                case 430:
                case 432:
                case 433:
                case 434:
                case 435:
                case 436:
                case 437:
                case 438:
                case 439:
                case 440:
                case 441:
                case 442:
                // Codes 447 and 448 sit outside the contiguous run but still map to the partition
                // block.
                case 447:
                case 448:
                    NumeroMessaggi = MESS_PARTIZIONI;
                    return MESS_LIBERI + MESS_MODIINS + MESS_MACRO + MESS_FREE1 + MESS_BASE + MESS_FREE2 + MESS_ZONE + 1;
                case 443:
                    NumeroMessaggi = MESS_CODICI;
                    return MESS_LIBERI + MESS_MODIINS + MESS_MACRO + MESS_FREE1 + MESS_BASE + MESS_FREE2 + MESS_ZONE + MESS_PARTIZIONI + 1;
                case 444:
                    NumeroMessaggi = MESS_CHIAVI;
                    return MESS_LIBERI + MESS_MODIINS + MESS_MACRO + MESS_FREE1 + MESS_BASE + MESS_FREE2 + MESS_ZONE + MESS_PARTIZIONI + MESS_CODICI + 1;
                case 445:
                    NumeroMessaggi = MESS_TASTIERE;
                    return MESS_LIBERI + MESS_MODIINS + MESS_MACRO + MESS_FREE1 + MESS_BASE + MESS_FREE2 + MESS_ZONE + MESS_PARTIZIONI + MESS_CODICI + MESS_CHIAVI + 1;
                case 446:
                    NumeroMessaggi = MESS_PROXI;
                    return MESS_LIBERI + MESS_MODIINS + MESS_MACRO + MESS_FREE1 + MESS_BASE + MESS_FREE2 + MESS_ZONE + MESS_PARTIZIONI + MESS_CODICI + MESS_CHIAVI + MESS_TASTIERE + 1;
                // 449 and 450 are not listed here and fall to the default.
                case 451:
                    NumeroMessaggi = MESS_SUPERTASTI;
                    return MESS_LIBERI + MESS_MODIINS + MESS_MACRO + MESS_FREE1 + MESS_BASE + MESS_FREE2 + MESS_ZONE + MESS_PARTIZIONI + MESS_CODICI + MESS_CHIAVI + MESS_TASTIERE + MESS_PROXI + 1;
                //Nessun caso trovato
                default:
                    // Same sentinel pair as the other tables: size 0xFF, start 1.
                    NumeroMessaggi = 0xFF;
                    return 1;
            }
        }

        private static int MessaggioPartenza_3(int obj, ref byte NumeroMessaggi)
        {
            //fw 3.0X
            switch (obj)
            {
                // For release 3.0x, code 432 moves into the zone group, and every block from codes
                // onward shifts by two codes compared with MessaggioPartenza_2. For example,
                // CODICI is 445 here but 443 there.
                case 426:
                case 427:
                case 431:
                case 432:
                    NumeroMessaggi = MESS_ZONE;
                    return MESS_LIBERI + MESS_MODIINS + MESS_MACRO + MESS_FREE1 + MESS_BASE + MESS_FREE2 + 1;
                case 428:
                case 429:
                case 430:
                case 433:
                case 434:
                case 435:
                case 436:
                case 437:
                case 438:
                case 439:
                case 440:
                case 441:
                case 442:
                case 443:
                case 444:
                case 449:
                case 450:
                    NumeroMessaggi = MESS_PARTIZIONI;
                    return MESS_LIBERI + MESS_MODIINS + MESS_MACRO + MESS_FREE1 + MESS_BASE + MESS_FREE2 + MESS_ZONE + 1;
                case 445:
                    NumeroMessaggi = MESS_CODICI;
                    return MESS_LIBERI + MESS_MODIINS + MESS_MACRO + MESS_FREE1 + MESS_BASE + MESS_FREE2 + MESS_ZONE + MESS_PARTIZIONI + 1;
                case 446:
                    NumeroMessaggi = MESS_CHIAVI;
                    return MESS_LIBERI + MESS_MODIINS + MESS_MACRO + MESS_FREE1 + MESS_BASE + MESS_FREE2 + MESS_ZONE + MESS_PARTIZIONI + MESS_CODICI + 1;
                case 447:
                // 453 is a second code for the keypad block, next to 447.
                case 453:
                    NumeroMessaggi = MESS_TASTIERE;
                    return MESS_LIBERI + MESS_MODIINS + MESS_MACRO + MESS_FREE1 + MESS_BASE + MESS_FREE2 + MESS_ZONE + MESS_PARTIZIONI + MESS_CODICI + MESS_CHIAVI + 1;
                case 448:
                    NumeroMessaggi = MESS_PROXI;
                    return MESS_LIBERI + MESS_MODIINS + MESS_MACRO + MESS_FREE1 + MESS_BASE + MESS_FREE2 + MESS_ZONE + MESS_PARTIZIONI + MESS_CODICI + MESS_CHIAVI + MESS_TASTIERE + 1;
                // Only this table and the release 4 and 5 tables have a MODIINS case. That block
                // follows LIBERI directly, so its start is MESS_LIBERI + 1.
                case 454:
                    NumeroMessaggi = MESS_MODIINS;
                    return MESS_LIBERI + 1;
                case 455:
                    NumeroMessaggi = MESS_SUPERTASTI;
                    return MESS_LIBERI + MESS_MODIINS + MESS_MACRO + MESS_FREE1 + MESS_BASE + MESS_FREE2 + MESS_ZONE + MESS_PARTIZIONI + MESS_CODICI + MESS_CHIAVI + MESS_TASTIERE + MESS_PROXI + 1;
                //Nessun caso trovato
                default:
                    // Unlisted codes, such as 451 and 452, give size 0xFF and start 1.
                    NumeroMessaggi = 0xFF;
                    return 1;
            }
        }

        private static int MessaggioPartenza_4(int obj, ref byte NumeroMessaggi)
        {
            //fw 4.0X
            switch (obj)
            {
                // For release 4.0x the codes start at 420, six lower than in the release 2
                // numbering. Zones are 420, 421, 425 and 426, and the sums use the same block
                // order as the release 2 layout.
                case 420:
                case 421:
                case 425:
                case 426:
                    NumeroMessaggi = MESS_ZONE;
                    return MESS_LIBERI + MESS_MODIINS + MESS_MACRO + MESS_FREE1 + MESS_BASE + MESS_FREE2 + 1;
                case 422:
                case 423:
                case 424:
                case 427:
                case 428:
                case 429:
                case 430:
                case 431:
                case 432:
                case 433:
                case 434:
                case 435:
                case 436:
                case 437:
                case 438:
                case 439:
                // 444 and 445, though they come after the single-block codes 440 to 443, also
                // belong to the partition group.
                case 444:
                case 445:
                    NumeroMessaggi = MESS_PARTIZIONI;
                    return MESS_LIBERI + MESS_MODIINS + MESS_MACRO + MESS_FREE1 + MESS_BASE + MESS_FREE2 + MESS_ZONE + 1;
                case 440:
                    NumeroMessaggi = MESS_CODICI;
                    return MESS_LIBERI + MESS_MODIINS + MESS_MACRO + MESS_FREE1 + MESS_BASE + MESS_FREE2 + MESS_ZONE + MESS_PARTIZIONI + 1;
                case 441:
                    NumeroMessaggi = MESS_CHIAVI;
                    return MESS_LIBERI + MESS_MODIINS + MESS_MACRO + MESS_FREE1 + MESS_BASE + MESS_FREE2 + MESS_ZONE + MESS_PARTIZIONI + MESS_CODICI + 1;
                case 442:
                case 448:
                    NumeroMessaggi = MESS_TASTIERE;
                    return MESS_LIBERI + MESS_MODIINS + MESS_MACRO + MESS_FREE1 + MESS_BASE + MESS_FREE2 + MESS_ZONE + MESS_PARTIZIONI + MESS_CODICI + MESS_CHIAVI + 1;
                case 443:
                    NumeroMessaggi = MESS_PROXI;
                    return MESS_LIBERI + MESS_MODIINS + MESS_MACRO + MESS_FREE1 + MESS_BASE + MESS_FREE2 + MESS_ZONE + MESS_PARTIZIONI + MESS_CODICI + MESS_CHIAVI + MESS_TASTIERE + 1;
                // Code 449 gives the MODIINS block, whose start is just after LIBERI. Code 451
                // gives SUPERTASTI, which starts after every block up to PROXI.
                case 449:
                    NumeroMessaggi = MESS_MODIINS;
                    return MESS_LIBERI + 1;
                case 451:
                    NumeroMessaggi = MESS_SUPERTASTI;
                    return MESS_LIBERI + MESS_MODIINS + MESS_MACRO + MESS_FREE1 + MESS_BASE + MESS_FREE2 + MESS_ZONE + MESS_PARTIZIONI + MESS_CODICI + MESS_CHIAVI + MESS_TASTIERE + MESS_PROXI + 1;
                //Nessun caso trovato
                default:
                    // 446, 447, 450 and anything else unlisted give the 0xFF / 1 pair.
                    NumeroMessaggi = 0xFF;
                    return 1;
            }
        }

        private static int MessaggioPartenza_5(int obj, ref byte NumeroMessaggi)
        {
            //fw 5.0X
            switch (obj)
            {
                // The release 5.0x table matches MessaggioPartenza_4 case for case in codes, sizes
                // and starts. A change to one of the two leaves the other as it was.
                case 420:
                case 421:
                case 425:
                case 426:
                    NumeroMessaggi = MESS_ZONE;
                    return MESS_LIBERI + MESS_MODIINS + MESS_MACRO + MESS_FREE1 + MESS_BASE + MESS_FREE2 + 1;
                case 422:
                case 423:
                case 424:
                case 427:
                case 428:
                case 429:
                case 430:
                case 431:
                case 432:
                case 433:
                case 434:
                case 435:
                case 436:
                case 437:
                case 438:
                case 439:
                case 444:
                case 445:
                    NumeroMessaggi = MESS_PARTIZIONI;
                    return MESS_LIBERI + MESS_MODIINS + MESS_MACRO + MESS_FREE1 + MESS_BASE + MESS_FREE2 + MESS_ZONE + 1;
                // As in release 4, code 440 gives the start after PARTIZIONI with MESS_CODICI as
                // the size, the same position MessaggioPartenza_4('C') returns.
                case 440:
                    NumeroMessaggi = MESS_CODICI;
                    return MESS_LIBERI + MESS_MODIINS + MESS_MACRO + MESS_FREE1 + MESS_BASE + MESS_FREE2 + MESS_ZONE + MESS_PARTIZIONI + 1;
                case 441:
                    NumeroMessaggi = MESS_CHIAVI;
                    return MESS_LIBERI + MESS_MODIINS + MESS_MACRO + MESS_FREE1 + MESS_BASE + MESS_FREE2 + MESS_ZONE + MESS_PARTIZIONI + MESS_CODICI + 1;
                case 442:
                case 448:
                    NumeroMessaggi = MESS_TASTIERE;
                    return MESS_LIBERI + MESS_MODIINS + MESS_MACRO + MESS_FREE1 + MESS_BASE + MESS_FREE2 + MESS_ZONE + MESS_PARTIZIONI + MESS_CODICI + MESS_CHIAVI + 1;
                case 443:
                    NumeroMessaggi = MESS_PROXI;
                    return MESS_LIBERI + MESS_MODIINS + MESS_MACRO + MESS_FREE1 + MESS_BASE + MESS_FREE2 + MESS_ZONE + MESS_PARTIZIONI + MESS_CODICI + MESS_CHIAVI + MESS_TASTIERE + 1;
                case 449:
                    NumeroMessaggi = MESS_MODIINS;
                    return MESS_LIBERI + 1;
                case 451:
                    NumeroMessaggi = MESS_SUPERTASTI;
                    return MESS_LIBERI + MESS_MODIINS + MESS_MACRO + MESS_FREE1 + MESS_BASE + MESS_FREE2 + MESS_ZONE + MESS_PARTIZIONI + MESS_CODICI + MESS_CHIAVI + MESS_TASTIERE + MESS_PROXI + 1;
                //Nessun caso trovato
                default:
                    // The default here is the same as in every other int table: NumeroMessaggi
                    // 0xFF and start 1.
                    NumeroMessaggi = 0xFF;
                    return 1;
            }
        }
    }
}
