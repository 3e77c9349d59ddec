/*
 * Sets up default keypads, expanders, proximity readers, sirens, video sensors, SmartLink entries
 * and programmable events, and works out where each message block starts for a given firmware
 * version. The initializers write through their ref parameters and build each description from a
 * string looked up by id in datiglob.StringheGlobali. They are independent of each other and of
 * the start functions. Every block start is the running sum of the MESS_* sizes of the blocks laid
 * out before it, plus 1. Two public MessaggioPartenza overloads read the first three characters of
 * the firmware string and pick a private table. One table is keyed by block letter; the other is
 * keyed by message code and also returns the block size through NumeroMessaggi.
 */
using System;
using System.ServiceModel;
using Personal;

using myLib;

using onvif.services;
using System.ServiceModel.Discovery;

namespace Centrale7
{
    //----------------------------------------------------------------------------
    public partial class general
    {

        /// <summary>
        /// Resets every keypad up to MAX_NUM_TASTIERE in place: one area, no flags, keypad type 0,
        /// a fixed set of function keys and empty maps. The matching names in descr are rewritten
        /// too.
        /// </summary>
        public static void InizializzaTastiere(ref t_prg_tastiere[] tast, ref t_descr_user descr, globaldef.globaldatatype datiglob)
        {
            
            // Read once per call. isLorvivo gives skin 1 to every keypad, otherwise skin 0.
            personalSettings personal = new personalSettings();
            
            
            
            // The lookup inside the loop is repeated with the same arguments for every keypad, so
            // all names share one prefix and differ only in the number; descr.tastiere and tast
            // must each hold at least MAX_NUM_TASTIERE entries or indexing throws
            // IndexOutOfRangeException.
            for (byte i = 0; i < MAX_NUM_TASTIERE; i++)
            {
                // The name is the looked-up label plus a three-digit number counted from 1, e.g. i
                // = 0 gives "... 001" and i = 41 gives "... 042".
                descr.tastiere[i].descrizione = myLib.StringheFunct.CercaStringa(9185, datiglob.StringheGlobali, 0, true) + " " + (i + 1).ToString("000");
                // Area count, flags and keypad type are overwritten outright, so whatever a keypad
                // held before the call is lost for these three fields.
                tast[i].aree = 1;
                tast[i].flags = 0;
                tast[i].TipoTastiera = 0;
                if (personal.isLorvivo) tast[i].skin = 1; else tast[i].skin = 0;

                // Only slots 0 to 11 have defaults. Slots past 11 keep whatever they held, and a
                // slot at or past MAX_NUM_F_TASTIERE gets no default even if one is listed below.
                for (byte j = 0; j < MAX_NUM_F_TASTIERE; j++)
                {
                    // Slots 0 and 1 share type 1 with options 3 and differ only by parametro 0 and
                    // 1.
                    if (j == 0)
                    {
                        tast[i].tasti_funzione[j].opzioni.opzioni = 3;
                        tast[i].tasti_funzione[j].parametro = 0;
                        tast[i].tasti_funzione[j].tipo = 1;
                    }

                    // The tests are separate ifs rather than else-ifs, so each j is checked
                    // against every one; if two of them matched the same j, the later block's
                    // values would be the ones kept.
                    if (j == 1)
                    {
                        tast[i].tasti_funzione[j].opzioni.opzioni = 3;
                        tast[i].tasti_funzione[j].parametro = 1;
                        tast[i].tasti_funzione[j].tipo = 1;
                    }

                    // Slots 2, 3, 4 and 10 take options 1, and slots 5 to 9 and 11 take options 0;
                    // every slot from 2 on keeps parametro 0, so only tipo and the options tell
                    // them apart.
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

                    // Apart from tipo 1, which slots 0 and 1 share, each tipo value appears in
                    // only one default slot.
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
                    // SIZE_DATAMESS is 10, so this is slot 10.
                    if (j == SIZE_DATAMESS)
                    {
                        tast[i].tasti_funzione[j].opzioni.opzioni = 1;
                        tast[i].tasti_funzione[j].parametro = 0;
                        tast[i].tasti_funzione[j].tipo = 34;
                    }
                    // Slot 11 is the last slot with a default; any higher j still runs through all
                    // twelve tests without a match.
                    if (j == 11)
                    {
                        tast[i].tasti_funzione[j].opzioni.opzioni = 0;
                        tast[i].tasti_funzione[j].parametro = 0;
                        tast[i].tasti_funzione[j].tipo = 18;
                    }
                }

                // New arrays replace any maps the keypad already had, so calling this on a loaded
                // configuration drops them. Every slot starts with Presente false and its ids at
                // -1.
                tast[i].MapAlien = new t_maps_ALIEN[MAX_MAPS_ALIEN];
                // The loop writes explicit starting values into the new elements: -1 for both ids
                // and empty strings for the names, rather than the zeros and nulls a fresh array
                // holds.
                for(int x=0;x< MAX_MAPS_ALIEN;x++)
                {
                    tast[i].MapAlien[x].Presente = false;
                    tast[i].MapAlien[x].IDSoluzione = -1;
                    // Img and FileName start as empty strings while File starts as null, so code
                    // reading these slots should expect both kinds of empty.
                    tast[i].MapAlien[x].Img = "";
                    tast[i].MapAlien[x].IDMap = -1;
                    tast[i].MapAlien[x].File = null;
                    tast[i].MapAlien[x].FileName = "";
                }
                // Each keypad gets its own object array of MAX_MAP_OBJECTS_ALIEN slots, sized
                // independently of the MAX_MAPS_ALIEN map slots.
                tast[i].MapObjectAlien = new t_mapobject_ALIEN[MAX_MAP_OBJECTS_ALIEN];

                for (int x = 0; x < MAX_MAP_OBJECTS_ALIEN; x++)
                {
                    tast[i].MapObjectAlien[x].Presente = false;
                    tast[i].MapObjectAlien[x].IDSoluzione = -1;
                    tast[i].MapObjectAlien[x].IDMap = -1;
                    tast[i].MapObjectAlien[x].Type = "";
                    // Panel and Link start at -1 like the two ids, while position and size start
                    // at 0 on the lines below.
                    tast[i].MapObjectAlien[x].Panel = -1;
                    tast[i].MapObjectAlien[x].Link = -1;
                    tast[i].MapObjectAlien[x].PosX = 0;
                    tast[i].MapObjectAlien[x].PosY = 0;
                    tast[i].MapObjectAlien[x].SizeH = 0;
                    tast[i].MapObjectAlien[x].SizeW = 0;
                    // Both the text and its colour value start empty or zero, the same starting
                    // values the status entries below get for Stringa and color_string.
                    tast[i].MapObjectAlien[x].type_string = "";
                    tast[i].MapObjectAlien[x].color_type_string = 0;
                    // par_0 starts with all 32 bits set, while the other parameters start at zero.
                    tast[i].MapObjectAlien[x].Par.par_0 = 0xFFFFFFFF;
                    // Only par_0 differs from zero. par_1 to par_3 and com all start cleared.
                    tast[i].MapObjectAlien[x].Par.par_1 = 0;
                    tast[i].MapObjectAlien[x].Par.par_2 = 0;
                    tast[i].MapObjectAlien[x].Par.par_3 = 0;
                    tast[i].MapObjectAlien[x].Par.com = 0;

                    // y is a byte, so this loop ends only while the status count stays at most
                    // 255.
                    tast[i].MapObjectAlien[x].stati = new t_stati[MAX_MAP_OBJECTS_ALIEN_STATUS];
                    // Every object gets a fresh status array, so one call creates MAX_NUM_TASTIERE
                    // × MAX_MAP_OBJECTS_ALIEN × MAX_MAP_OBJECTS_ALIEN_STATUS status entries; for
                    // example, 8 keypads, 100 objects and 10 states give 8000.
                    for (byte y = 0; y < tast[i].MapObjectAlien[x].stati.Length; y++)
                    {
                        // Each status starts with no image data, empty file name and text, and a
                        // zero fraction numeratore/denominatore, so both parts of that fraction
                        // are 0 until set.
                        tast[i].MapObjectAlien[x].stati[y].File = null;
                        tast[i].MapObjectAlien[x].stati[y].FileName = "";
                        tast[i].MapObjectAlien[x].stati[y].Stringa = "";
                        tast[i].MapObjectAlien[x].stati[y].img_type = 0;
                        tast[i].MapObjectAlien[x].stati[y].numeratore = 0;
                        tast[i].MapObjectAlien[x].stati[y].denominatore = 0;
                        tast[i].MapObjectAlien[x].stati[y].st_x = 0;
                        tast[i].MapObjectAlien[x].stati[y].st_y = 0;
                        tast[i].MapObjectAlien[x].stati[y].color_string = 0;
                    }
                }
            }
        }
        //-----------------------------------------------------------------------------
        public static void InizializzaEspansioni(ref t_ep_expander_presenti esp, ref t_descr_user descr, globaldef.globaldatatype datiglob)
        {
            // Clears the expander presence. Apart from that, only the description of each expander
            // is filled.
            esp.presenti = 0;
            // Same naming pattern as the keypads: the label with id 9186, a space and the number
            // from 1, so i = 0 gives "... 001"; descr.expander must hold MAX_NUM_EXPANDER entries.
            for (byte i = 0; i < MAX_NUM_EXPANDER; i++) descr.expander[i].descrizione = myLib.StringheFunct.CercaStringa(9186, datiglob.StringheGlobali, 0, true)  + " " + (i + 1).ToString("000");
        }
        //-----------------------------------------------------------------------------
        public static void InizializzaProxi(ref t_prg_proxi[] proxi, ref t_descr_user descr, globaldef.globaldatatype datiglob)
        {
            // Every proximity reader gets one area. Only the red insertion mode gets type 1; blue,
            // yellow and green stay at type 0.
            for (byte i = 0; i < MAX_NUM_PROXI; i++)
            {
                // Names follow the keypad pattern with string id 9177, numbered from 001 up to
                // MAX_NUM_PROXI.
                descr.proxi[i].descrizione = myLib.StringheFunct.CercaStringa(9177, datiglob.StringheGlobali, 0, true) + " " + (i + 1).ToString("000");
                // One area per reader, like the keypads; all four insertion modes keep parametro
                // 0.
                proxi[i].aree = 1;
                proxi[i].mod_ins_blu.tipo = 0;
                proxi[i].mod_ins_blu.parametro = 0;
                proxi[i].mod_ins_giallo.tipo = 0;
                proxi[i].mod_ins_giallo.parametro = 0;
                proxi[i].mod_ins_rosso.tipo = 1;
                proxi[i].mod_ins_rosso.parametro = 0;
                proxi[i].mod_ins_verde.tipo = 0;
                proxi[i].mod_ins_verde.parametro = 0;
            }
        }
        //-----------------------------------------------------------------------------
        public static void InizializzaSirene(ref t_descr_user descr, globaldef.globaldatatype datiglob)
        {
            // Only descriptions are set for sirens, numbered from 001 with the label whose id is
            // 9499; no siren settings are touched.
            for (byte i = 0; i < MAX_NUM_SIRENE; i++) descr.sirene[i].descrizione = myLib.StringheFunct.CercaStringa(9499, datiglob.StringheGlobali, 0, true) + " " + (i + 1).ToString("000");
        }
        //-----------------------------------------------------------------------------
        public static void InizializzaSensoriVideo(ref t_descr_user descr, globaldef.globaldatatype datiglob)
        {
            // Only descriptions are set, numbered from 001 with the label whose id is 9865.
            for (byte i = 0; i < MAX_NUM_SENSORIVIDEO; i++) descr.sensorivideo[i].descrizione = myLib.StringheFunct.CercaStringa(9865, datiglob.StringheGlobali, 0, true) + " " + (i + 1).ToString("000");
        }
        //-----------------------------------------------------------------------------
        public static void InizializzaSmartLink(ref t_descr_user descr, globaldef.globaldatatype datiglob)
        {
            // No number is appended, so every SmartLink entry gets the same description.
            for (byte i = 0; i < MAX_NUM_SMARTLINK; i++) descr.smartlink[i].descrizione = myLib.StringheFunct.CercaStringa(9659, datiglob.StringheGlobali, 0, true) ;
        }
        //-----------------------------------------------------------------------------
        public static void InizializzaEventiProgrammabili(ref t_descr_user descr, globaldef.globaldatatype datiglob)
        {
            // Unlike the other initializers, this lookup passes 101 instead of 0 as its third
            // argument; the numbering from 001 is the same.
            for (byte i = 0; i < MAX_NUM_PROGRAMMABILE; i++) descr.eventiprogrammabili[i].descrizione = myLib.StringheFunct.CercaStringa(9871, datiglob.StringheGlobali, 101, true) + " " + (i + 1).ToString("000"); 
        }
        //-----------------------------------------------------------------------------
        private static int MessaggioPartenza_1(Char obj)
        {
            // Layout for firmware 1.0. Each letter gives the 1-based start of one block, found by
            // adding the sizes of every block laid out before it. Z starts ZONE, A PARTIZIONI, C
            // CODICI, K CHIAVI, T TASTIERE, P PROXI, S SUPERTASTI, and E the first message after
            // UTENTE. Example: LIBERI 10, MODIINS 5, MACRO 5, BASE 20 and CASELLAVOCALE 4 put Z at
            // 45.
            switch (obj)
            {
                // Letters are matched exactly, so lower case 'z' or any unlisted letter falls
                // through to the return of 0 below.
                case 'E':
                    // The byte operands are promoted to int, so totals above 255 do not wrap.
                    return (MESS_LIBERI + MESS_MODIINS + MESS_MACRO + MESS_BASE + MESS_CASELLAVOCALE + MESS_ZONE + MESS_PARTIZIONI + MESS_CODICI + MESS_CHIAVI + MESS_TASTIERE + MESS_PROXI + MESS_SUPERTASTI + MESS_BASE2 + MESS_UTENTE + 1);
                // A is Z plus the ZONE size. With Z at 45 from the example above and ZONE 30, A is
                // 75.
                case 'A':
                    return (MESS_LIBERI + MESS_MODIINS + MESS_MACRO + MESS_BASE + MESS_CASELLAVOCALE + MESS_ZONE + 1);
                case 'Z':
                    return (MESS_LIBERI + MESS_MODIINS + MESS_MACRO + MESS_BASE + MESS_CASELLAVOCALE + 1);
                // Each letter adds one more block to the previous letter's sum. Continuing the
                // example with PARTIZIONI 16, C is 75 + 16 = 91.
                case 'C':
                    return (MESS_LIBERI + MESS_MODIINS + MESS_MACRO + MESS_BASE + MESS_CASELLAVOCALE + MESS_ZONE + MESS_PARTIZIONI + 1);
                case 'K':
                    return (MESS_LIBERI + MESS_MODIINS + MESS_MACRO + MESS_BASE + MESS_CASELLAVOCALE + MESS_ZONE + MESS_PARTIZIONI + MESS_CODICI + 1);
                // Changing any MESS_* size that comes before a block shifts the start of that
                // block and of every block after it, in every case of this switch.
                case 'T':
                    return (MESS_LIBERI + MESS_MODIINS + MESS_MACRO + MESS_BASE + MESS_CASELLAVOCALE + MESS_ZONE + MESS_PARTIZIONI + MESS_CODICI + MESS_CHIAVI + 1);
                case 'P':
                    return (MESS_LIBERI + MESS_MODIINS + MESS_MACRO + MESS_BASE + MESS_CASELLAVOCALE + MESS_ZONE + MESS_PARTIZIONI + MESS_CODICI + MESS_CHIAVI + MESS_TASTIERE + 1);
                // E is S plus SUPERTASTI, BASE2 and UTENTE, so in this layout two blocks sit
                // between SUPERTASTI and the first message E points to.
                case 'S':
                    return (MESS_LIBERI + MESS_MODIINS + MESS_MACRO + MESS_BASE + MESS_CASELLAVOCALE + MESS_ZONE + MESS_PARTIZIONI + MESS_CODICI + MESS_CHIAVI + MESS_TASTIERE + MESS_PROXI + 1);
            }
            // Any other letter gives 0, which no listed letter can return because every sum ends
            // in + 1.
            return 0;
        }
        //-----------------------------------------------------------------------------
        private static int MessaggioPartenza_2(Char obj)
        {
            // Same letters as layout 1, but FREE1 follows MACRO and FREE2 follows BASE in place of
            // CASELLAVOCALE. E ends after FREE3, and BASE2 and UTENTE are not counted.
            switch (obj)
            {
                // E is S plus SUPERTASTI and FREE3; the other letters use the same sums as layout
                // 4's letter table.
                case 'E':
                    return (MESS_LIBERI + MESS_MODIINS + MESS_MACRO + MESS_FREE1 + MESS_BASE + MESS_FREE2 + MESS_ZONE + MESS_PARTIZIONI + MESS_CODICI + MESS_CHIAVI + MESS_TASTIERE + MESS_PROXI + MESS_SUPERTASTI + MESS_FREE3 + 1);
                case 'A':
                    return (MESS_LIBERI + MESS_MODIINS + MESS_MACRO + MESS_FREE1 + MESS_BASE + MESS_FREE2 + MESS_ZONE + 1);
                // With LIBERI 10, MODIINS 5, MACRO 5, FREE1 2, BASE 20 and FREE2 3, Z is 46;
                // adding ZONE 30 gives A at 76.
                case 'Z':
                    return (MESS_LIBERI + MESS_MODIINS + MESS_MACRO + MESS_FREE1 + MESS_BASE + MESS_FREE2 + 1);
                case 'C':
                    return (MESS_LIBERI + MESS_MODIINS + MESS_MACRO + MESS_FREE1 + MESS_BASE + MESS_FREE2 + MESS_ZONE + MESS_PARTIZIONI + 1);
                case 'K':
                    return (MESS_LIBERI + MESS_MODIINS + MESS_MACRO + MESS_FREE1 + MESS_BASE + MESS_FREE2 + MESS_ZONE + MESS_PARTIZIONI + MESS_CODICI + 1);
                case 'T':
                    return (MESS_LIBERI + MESS_MODIINS + MESS_MACRO + MESS_FREE1 + MESS_BASE + MESS_FREE2 + MESS_ZONE + MESS_PARTIZIONI + MESS_CODICI + MESS_CHIAVI + 1);
                case 'P':
                    return (MESS_LIBERI + MESS_MODIINS + MESS_MACRO + MESS_FREE1 + MESS_BASE + MESS_FREE2 + MESS_ZONE + MESS_PARTIZIONI + MESS_CODICI + MESS_CHIAVI + MESS_TASTIERE + 1);
                case 'S':
                    return (MESS_LIBERI + MESS_MODIINS + MESS_MACRO + MESS_FREE1 + MESS_BASE + MESS_FREE2 + MESS_ZONE + MESS_PARTIZIONI + MESS_CODICI + MESS_CHIAVI + MESS_TASTIERE + MESS_PROXI  + 1);
            }
            // As in layout 1, an unlisted or lower-case letter returns 0, a value no listed letter
            // can produce.
            return 0;
        }
        //-----------------------------------------------------------------------------
        private static int MessaggioPartenza_4(Char obj)
        {
            // Same as layout 2 except E, which counts one fixed slot after SUPERTASTI instead of
            // FREE3. Example: LIBERI 10, MODIINS 5, MACRO 5, FREE1 2, BASE 20 and FREE2 3 put Z at
            // 46.
            switch (obj)
            {
                // The second + 1 is the fixed slot; with S at 200 and SUPERTASTI 8, E is 200 + 8 +
                // 1 + 1 = 210.
                case 'E':
                    return (MESS_LIBERI + MESS_MODIINS + MESS_MACRO + MESS_FREE1 + MESS_BASE + MESS_FREE2 + MESS_ZONE + MESS_PARTIZIONI + MESS_CODICI + MESS_CHIAVI + MESS_TASTIERE + MESS_PROXI + MESS_SUPERTASTI + 1 + 1);
                case 'A':
                    return (MESS_LIBERI + MESS_MODIINS + MESS_MACRO + MESS_FREE1 + MESS_BASE + MESS_FREE2 + MESS_ZONE + 1);
                case 'Z':
                    return (MESS_LIBERI + MESS_MODIINS + MESS_MACRO + MESS_FREE1 + MESS_BASE + MESS_FREE2 + 1);
                case 'C':
                    return (MESS_LIBERI + MESS_MODIINS + MESS_MACRO + MESS_FREE1 + MESS_BASE + MESS_FREE2 + MESS_ZONE + MESS_PARTIZIONI + 1);
                case 'K':
                    return (MESS_LIBERI + MESS_MODIINS + MESS_MACRO + MESS_FREE1 + MESS_BASE + MESS_FREE2 + MESS_ZONE + MESS_PARTIZIONI + MESS_CODICI + 1);
                case 'T':
                    return (MESS_LIBERI + MESS_MODIINS + MESS_MACRO + MESS_FREE1 + MESS_BASE + MESS_FREE2 + MESS_ZONE + MESS_PARTIZIONI + MESS_CODICI + MESS_CHIAVI + 1);
                case 'P':
                    return (MESS_LIBERI + MESS_MODIINS + MESS_MACRO + MESS_FREE1 + MESS_BASE + MESS_FREE2 + MESS_ZONE + MESS_PARTIZIONI + MESS_CODICI + MESS_CHIAVI + MESS_TASTIERE + 1);
                case 'S':
                    return (MESS_LIBERI + MESS_MODIINS + MESS_MACRO + MESS_FREE1 + MESS_BASE + MESS_FREE2 + MESS_ZONE + MESS_PARTIZIONI + MESS_CODICI + MESS_CHIAVI + MESS_TASTIERE + MESS_PROXI  + 1);
            }
            // Unlisted letters return 0 here as well.
            return 0;
        }
        //-----------------------------------------------------------------------------
        public static int MessaggioPartenza(Char obj, string Firmware)
        {
            // Only the first three characters pick the layout, so "5.12" is read as "5.1". A
            // string shorter than three characters throws ArgumentOutOfRangeException, and null
            // throws NullReferenceException. Unlisted versions, 3.0 among them, use layout 2.
            switch (Firmware.Substring(0,3))
            {
                // A version such as "1.05" is cut to "1.0" and gets layout 1, so any extra
                // characters after the third never change the choice.
                case "1.0":
                    return MessaggioPartenza_1(obj);
                case "2.0":
                    return MessaggioPartenza_2(obj);
                case "2.1":
                    return MessaggioPartenza_2(obj);
                case "4.0":
                    return MessaggioPartenza_4(obj);
                case "5.0":
                    return MessaggioPartenza_4(obj);
                case "5.1":
                    return MessaggioPartenza_4(obj);
                case "6.0":
                    return MessaggioPartenza_4(obj);
                // A two-digit major version such as "10.0" is cut to "10." and so lands here, on
                // layout 2, along with 3.0 and any other unlisted text.
                default:
                    return MessaggioPartenza_2(obj);
            }
        }
        //-----------------------------------------------------------------------------
        private static int MessaggioPartenza_1(int obj, ref byte NumeroMessaggi)
        {
            // Maps a firmware 1.0 message code to the start of the block holding it and stores
            // that block's size in NumeroMessaggi. Codes 1, 2 and 6 fall in ZONE. Codes 18, 19,
            // 20, 21 and 26 each select one later block. The remaining listed codes fall in
            // PARTIZIONI.
            switch (obj)
            {
                // The start returned for these codes equals the 'Z' start of the letter table, and
                // the later cases likewise match 'A', 'C', 'K', 'T', 'P' and 'S'.
                case 01:
                case 02:
                case 06:
                    NumeroMessaggi = MESS_ZONE;
                    return (MESS_LIBERI + MESS_MODIINS + MESS_MACRO + MESS_BASE + MESS_CASELLAVOCALE + 1);

                // Sixteen codes share the PARTIZIONI block: 3 to 5, 7 to 17, 22 and 23.
                case 03:
                case 04:
                case 05:
                case 07:
                case 08:
                case 09:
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
                    return (MESS_LIBERI + MESS_MODIINS + MESS_MACRO + MESS_BASE + MESS_CASELLAVOCALE + MESS_ZONE + 1);

                // CODICI, CHIAVI, TASTIERE and PROXI each have a single code, 18 to 21 in order.
                case 18:
                    NumeroMessaggi = MESS_CODICI;
                    return (MESS_LIBERI + MESS_MODIINS + MESS_MACRO + MESS_BASE + MESS_CASELLAVOCALE + MESS_ZONE + MESS_PARTIZIONI + 1);
                
                case 19:
                    NumeroMessaggi = MESS_CHIAVI;
                    return (MESS_LIBERI + MESS_MODIINS + MESS_MACRO + MESS_BASE + MESS_CASELLAVOCALE + MESS_ZONE + MESS_PARTIZIONI + MESS_CODICI + 1);
                
                case 20:
                    NumeroMessaggi = MESS_TASTIERE;
                    return (MESS_LIBERI + MESS_MODIINS + MESS_MACRO + MESS_BASE + MESS_CASELLAVOCALE + MESS_ZONE + MESS_PARTIZIONI + MESS_CODICI + MESS_CHIAVI + 1);
                
                case 21:
                    NumeroMessaggi = MESS_PROXI;
                    return (MESS_LIBERI + MESS_MODIINS + MESS_MACRO + MESS_BASE + MESS_CASELLAVOCALE + MESS_ZONE + MESS_PARTIZIONI + MESS_CODICI + MESS_CHIAVI + MESS_TASTIERE + 1);
                
                // Codes 24 and 25, like 0 and anything above 26, are not listed and take the
                // unknown branch below.
                case 26:
                    NumeroMessaggi = MESS_SUPERTASTI;
                    return (MESS_LIBERI + MESS_MODIINS + MESS_MACRO + MESS_BASE + MESS_CASELLAVOCALE + MESS_ZONE + MESS_PARTIZIONI + MESS_CODICI + MESS_CHIAVI + MESS_TASTIERE + MESS_PROXI + 1);

            }
            // Unknown codes set 0xFF and return 1, the same start the LIBERI block has. Callers
            // must therefore test NumeroMessaggi, not the return value, to spot them.
            NumeroMessaggi = 0xFF;
            return 1;
        }
        //-----------------------------------------------------------------------------
        static int MessaggioPartenza_2(int obj, ref byte NumeroMessaggi)
        {
            // Firmware 2.x codes are the layout 1 codes shifted by 425: 1 becomes 426, 18 becomes
            // 443 and 26 becomes 451. The starts add FREE1 and FREE2 in place of CASELLAVOCALE.
            switch (obj)
            {
                // The starts are the same sums as in layout 3 and layout 4 and as the letter table
                // for 2.x; these tables differ only in which codes map to which block.
                case 426:
                case 427:
                case 431:
                    NumeroMessaggi = MESS_ZONE;
                    return (MESS_LIBERI + MESS_MODIINS + MESS_MACRO + MESS_FREE1 + MESS_BASE + MESS_FREE2 + 1);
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
                // 447 and 448 are layout 1's codes 22 and 23 moved up by 425, so they join the
                // PARTIZIONI group even though they come after the CODICI to PROXI codes.
                case 447:
                case 448:
                    NumeroMessaggi = MESS_PARTIZIONI;
                    return (MESS_LIBERI + MESS_MODIINS + MESS_MACRO + MESS_FREE1 + MESS_BASE + MESS_FREE2 + MESS_ZONE + 1);
                case 443:
                    NumeroMessaggi = MESS_CODICI;
                    return (MESS_LIBERI + MESS_MODIINS + MESS_MACRO + MESS_FREE1 + MESS_BASE + MESS_FREE2 + MESS_ZONE + MESS_PARTIZIONI + 1);
                case 444:
                    NumeroMessaggi = MESS_CHIAVI;
                    return (MESS_LIBERI + MESS_MODIINS + MESS_MACRO + MESS_FREE1 + MESS_BASE + MESS_FREE2 + MESS_ZONE + MESS_PARTIZIONI + MESS_CODICI + 1);
                case 445:
                    NumeroMessaggi = MESS_TASTIERE;
                    return (MESS_LIBERI + MESS_MODIINS + MESS_MACRO + MESS_FREE1 + MESS_BASE + MESS_FREE2 + MESS_ZONE + MESS_PARTIZIONI + MESS_CODICI + MESS_CHIAVI + 1);
                case 446:
                    NumeroMessaggi = MESS_PROXI;
                    return (MESS_LIBERI + MESS_MODIINS + MESS_MACRO + MESS_FREE1 + MESS_BASE + MESS_FREE2 + MESS_ZONE + MESS_PARTIZIONI + MESS_CODICI + MESS_CHIAVI + MESS_TASTIERE + 1);
                // 449 and 450 are unknown here, although layout 3 lists them as PARTIZIONI codes.
                case 451:
                    NumeroMessaggi = MESS_SUPERTASTI;
                    return (MESS_LIBERI + MESS_MODIINS + MESS_MACRO + MESS_FREE1 + MESS_BASE + MESS_FREE2 + MESS_ZONE + MESS_PARTIZIONI + MESS_CODICI + MESS_CHIAVI + MESS_TASTIERE + MESS_PROXI + 1);

            }
            // Unknown codes behave as in layout 1: NumeroMessaggi becomes 0xFF and the start is 1.
            NumeroMessaggi = 0xFF;
            return 1;
        }
        //-----------------------------------------------------------------------------
        static int MessaggioPartenza_3(int obj, ref byte NumeroMessaggi)
        {
            // Firmware 3.0 codes. 432 joins ZONE, and the PARTIZIONI group runs to 444 plus 449
            // and 450. CODICI to PROXI move to 445 to 448, and SUPERTASTI moves to 455. 454
            // selects MODIINS.
            switch (obj)
            {
                // Compared with layout 2, 443 and 444 are now PARTIZIONI codes instead of CODICI
                // and CHIAVI, and 451 is unknown.
                case 426:
                case 427:
                case 431:
                case 432:
                    NumeroMessaggi = MESS_ZONE;
                    return (MESS_LIBERI + MESS_MODIINS + MESS_MACRO + MESS_FREE1 + MESS_BASE + MESS_FREE2 + 1);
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
                // 449 and 450 come after the CODICI to PROXI codes, the same way 447 and 448 do in
                // layout 2.
                case 449:
                case 450:

                    NumeroMessaggi = MESS_PARTIZIONI;
                    return (MESS_LIBERI + MESS_MODIINS + MESS_MACRO + MESS_FREE1 + MESS_BASE + MESS_FREE2 + MESS_ZONE + 1);
                case 445:
                    NumeroMessaggi = MESS_CODICI;
                    return (MESS_LIBERI + MESS_MODIINS + MESS_MACRO + MESS_FREE1 + MESS_BASE + MESS_FREE2 + MESS_ZONE + MESS_PARTIZIONI + 1);
                case 446:
                    NumeroMessaggi = MESS_CHIAVI;
                    return (MESS_LIBERI + MESS_MODIINS + MESS_MACRO + MESS_FREE1 + MESS_BASE + MESS_FREE2 + MESS_ZONE + MESS_PARTIZIONI + MESS_CODICI + 1);
                case 447:
                    NumeroMessaggi = MESS_TASTIERE;
                    return (MESS_LIBERI + MESS_MODIINS + MESS_MACRO + MESS_FREE1 + MESS_BASE + MESS_FREE2 + MESS_ZONE + MESS_PARTIZIONI + MESS_CODICI + MESS_CHIAVI + 1);
                case 448:
                    NumeroMessaggi = MESS_PROXI;
                    return (MESS_LIBERI + MESS_MODIINS + MESS_MACRO + MESS_FREE1 + MESS_BASE + MESS_FREE2 + MESS_ZONE + MESS_PARTIZIONI + MESS_CODICI + MESS_CHIAVI + MESS_TASTIERE + 1);
                // This layout and layout 4 have a code for MODIINS; layouts 1 and 2 do not.
                case 454:
                    NumeroMessaggi = MESS_MODIINS;
                    // MODIINS directly follows LIBERI, so with LIBERI 10 it starts at 11.
                    return (MESS_LIBERI + 1);
                case 455:
                    NumeroMessaggi = MESS_SUPERTASTI;
                    return (MESS_LIBERI + MESS_MODIINS + MESS_MACRO + MESS_FREE1 + MESS_BASE + MESS_FREE2 + MESS_ZONE + MESS_PARTIZIONI + MESS_CODICI + MESS_CHIAVI + MESS_TASTIERE + MESS_PROXI + 1);

            }
            // Codes 451 to 453 and anything outside the listed set end here with 0xFF and a start
            // of 1.
            NumeroMessaggi = 0xFF;
            return 1;
        }
        //-----------------------------------------------------------------------------
        static int MessaggioPartenza_4(int obj, ref byte NumeroMessaggi)
        {
            // Codes for firmware 4.0 and later. ZONE is 420, 421, 425 and 426; CODICI to PROXI are
            // 440 to 443; 449 selects MODIINS and 451 SUPERTASTI.
            switch (obj)
            {

                // Codes 420 to 438 are layout 3's 426 to 444 moved down by 6. Codes 440 to 445 and
                // 449 are layout 3's 445 to 450 and 454 moved down by 5.
                case 420:
                case 421:
                case 425:
                case 426:

                    NumeroMessaggi = MESS_ZONE;

                    return (MESS_LIBERI + MESS_MODIINS + MESS_MACRO + MESS_FREE1 + MESS_BASE + MESS_FREE2 + 1);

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
                // 444 and 445 belong to PARTIZIONI, while 439, between the two groups, is not
                // listed and falls to the unknown branch.
                case 444:
                case 445:

                    NumeroMessaggi = MESS_PARTIZIONI;
                    return (MESS_LIBERI + MESS_MODIINS + MESS_MACRO + MESS_FREE1 + MESS_BASE + MESS_FREE2 + MESS_ZONE + 1);

                // CODICI, CHIAVI, TASTIERE and PROXI take 440 to 443, one code each.
                case 440:
                    NumeroMessaggi = MESS_CODICI;
                    return (MESS_LIBERI + MESS_MODIINS + MESS_MACRO + MESS_FREE1 + MESS_BASE + MESS_FREE2 + MESS_ZONE + MESS_PARTIZIONI + 1);

                case 441:
                    NumeroMessaggi = MESS_CHIAVI;
                    return (MESS_LIBERI + MESS_MODIINS + MESS_MACRO + MESS_FREE1 + MESS_BASE + MESS_FREE2 + MESS_ZONE + MESS_PARTIZIONI + MESS_CODICI + 1);

                case 442:
                    NumeroMessaggi = MESS_TASTIERE;
                    return (MESS_LIBERI + MESS_MODIINS + MESS_MACRO + MESS_FREE1 + MESS_BASE + MESS_FREE2 + MESS_ZONE + MESS_PARTIZIONI + MESS_CODICI + MESS_CHIAVI + 1);

                case 443:
                    NumeroMessaggi = MESS_PROXI;
                    return (MESS_LIBERI + MESS_MODIINS + MESS_MACRO + MESS_FREE1 + MESS_BASE + MESS_FREE2 + MESS_ZONE + MESS_PARTIZIONI + MESS_CODICI + MESS_CHIAVI + MESS_TASTIERE + 1);


                // As in layout 3, MODIINS starts right after LIBERI; with LIBERI 10 it starts at
                // 11.
                case 449:
                    NumeroMessaggi = MESS_MODIINS;
                    return (MESS_LIBERI + 1);

                case 451:
                    NumeroMessaggi = MESS_SUPERTASTI;
                    return (MESS_LIBERI + MESS_MODIINS + MESS_MACRO + MESS_FREE1 + MESS_BASE + MESS_FREE2 + MESS_ZONE + MESS_PARTIZIONI + MESS_CODICI + MESS_CHIAVI + MESS_TASTIERE + MESS_PROXI + 1);


            }
            // Same unknown-code rule as layout 1: 0xFF in NumeroMessaggi and a return of 1.
            NumeroMessaggi = 0xFF;
            return 1;
        }
        //-----------------------------------------------------------------------------
        public static int MessaggioPartenza(int obj, ref byte NumeroMessaggi, string Firmware)
        {
            // Unlike the letter overload, 3.0 has its own code table here, and unlisted versions
            // use layout 3 rather than layout 2. The same three-character rule and exceptions
            // apply.
            switch (Firmware.Substring(0,3))
            {
                // Each branch passes NumeroMessaggi through by ref, so the caller's variable
                // always receives either the chosen block's size or 0xFF.
                case "1.0":
                    return MessaggioPartenza_1(obj, ref NumeroMessaggi);
                case "2.0":
                    return MessaggioPartenza_2(obj, ref NumeroMessaggi);
                case "2.1":
                    return MessaggioPartenza_2(obj, ref NumeroMessaggi);
                // Layout 3's starts use the same sums as the letter table's layout 2, so for "3.0"
                // both overloads agree on where each block begins.
                case "3.0":
                    return MessaggioPartenza_3(obj, ref NumeroMessaggi);
                case "4.0":
                    return MessaggioPartenza_4(obj, ref NumeroMessaggi);
                case "5.0":
                    return MessaggioPartenza_4(obj, ref NumeroMessaggi);
                case "5.1":
                    return MessaggioPartenza_4(obj, ref NumeroMessaggi);
                case "6.0":
                    return MessaggioPartenza_4(obj, ref NumeroMessaggi);
                default:
                    // A version string such as "10.0" or "7.0" gets layout 3's codes here but
                    // layout 2's letters from the other overload; the starts still agree because
                    // both use the same sums.
                    return MessaggioPartenza_3(obj, ref NumeroMessaggi);
            }
        }
        //-----------------------------------------------------------------------------
    }//----------------------------------------------------------------------------
}
