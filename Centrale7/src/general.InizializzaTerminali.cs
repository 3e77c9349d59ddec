/*
 * Resets a panel's configuration to defaults: it fills terminal, zone, user code, key, macro and
 * arming mode tables and gives each entry a text label. Every method writes into arrays and into
 * the t_descr_user object it receives, and none of them allocates or replaces an array, so callers
 * must pass arrays already sized to the MAX_NUM_* constants. Labels join a prefix that
 * StringheFunct.CercaStringa fetches from datiglob.StringheGlobali with a counter, mostly
 * one-based and two-digit. Terminal labels depend on Cliente.Modello, and only the four CTIPO
 * models listed get them. The methods write disjoint fields, so their calling order does not
 * matter.
 */
using System;
using myLib;
namespace Centrale7
{
    public partial class general
    {
        /// <summary>
        /// Works in five passes: it clears and labels logical terminals, then clears and labels
        /// physical terminals, then resets zone labels and per-terminal parameters, then labels
        /// zones, and finally builds the logical-to-physical index in VettoreTerminaliFisici.
        /// </summary>
        public static void InizializzaTerminali (ref t_prg_terminals[] term, ref byte[] VettoreTerminaliFisici, ref t_descr_user descr, globaldef.globaldatatype datiglob, globaldef.globaldatatype.DatiAnagrafici Cliente)
        {
            // i is a byte, so each loop below ends only if its bound is at most 255; a larger
            // bound would wrap i back to 0.
            byte i;
            // Twice MAX_NUM_TERMINALI_LOGICI entries are cleared, but the labelling loop below
            // fills only the first MAX_NUM_TERMINALI_LOGICI, so the upper half stays empty.
            for (i = 0; i < MAX_NUM_TERMINALI_LOGICI * 2; i++) descr.logici[i].descrizione = "";
            i = 0;
            while (i < MAX_NUM_TERMINALI_LOGICI)
            {
                // A model not listed here matches no case, so its logical descriptions stay empty.
                switch (Cliente.Modello)
                {
                    case (byte)CTIPO.CTIPO_SP48:
                        // SP48 logical layout: indexes 0-4 get prefix 100 and T01..T05; later
                        // indexes are grouped in fives under prefix 101. Example: i=7 gives group
                        // (7-5)/5+1=1 and slot (7-5)%5+1=3, so the label ends " 01 T03".
                        if (i >=0 && i < 5)
                            descr.logici[i].descrizione = StringheFunct.CercaStringa(9301, datiglob.StringheGlobali, 100, true) + " T" + (i + 1).ToString("00");
                        else if (i >= 5 && i< MAX_NUM_TERMINALI_LOGICI) 
                            descr.logici[i].descrizione = StringheFunct.CercaStringa(9301, datiglob.StringheGlobali, 101, true) + " " + ((i - 5) / 5 + 1).ToString("00") + " T" + ((i - 5) % 5 + 1).ToString("00");
                        break;
                    // IPZERO320 uses the same split as SP48: five board entries, then groups of
                    // five starting at index 5.
                    case (byte)CTIPO.CTIPO_IPZERO320:
                        if (i >=0 && i < 5)
                            descr.logici[i].descrizione = StringheFunct.CercaStringa(9301, datiglob.StringheGlobali, 100, true) + " T" + (i + 1).ToString("00");
                        else if (i >=5 && i< MAX_NUM_TERMINALI_LOGICI)
                            descr.logici[i].descrizione = StringheFunct.CercaStringa(9301, datiglob.StringheGlobali, 101, true) + " " + ((i - 5) / 5 + 1).ToString("00") + " T" + ((i - 5) % 5 + 1).ToString("00");
                        break;
                    // IPZERO640 keeps ten entries under prefix 100 before grouping. Example: i=23
                    // gives group (23-10)/5+1=3 and slot 13%5+1=4, so the label ends " 03 T04".
                    case (byte)CTIPO.CTIPO_IPZERO640:
                        if (i >=0 && i < 10)
                            descr.logici[i].descrizione = StringheFunct.CercaStringa(9301, datiglob.StringheGlobali, 100, true) + " T" + (i + 1).ToString("00");
                        else if (i >=10 && i< MAX_NUM_TERMINALI_LOGICI)
                            descr.logici[i].descrizione = StringheFunct.CercaStringa(9301, datiglob.StringheGlobali, 101, true) + " " + ((i - 10) / 5 + 1).ToString("00") + " T" + ((i - 10) % 5 + 1).ToString("00");
                        break;
                    // IPZERO1280 uses the same ten-entry split and grouping as IPZERO640.
                    case(byte)CTIPO.CTIPO_IPZERO1280:
                        if (i >= 0 && i<10)
                            descr.logici[i].descrizione = StringheFunct.CercaStringa(9301, datiglob.StringheGlobali, 100, true) + " T" + (i + 1).ToString("00");
                        else if (i >= 10 && i< MAX_NUM_TERMINALI_LOGICI)
                            descr.logici[i].descrizione = StringheFunct.CercaStringa(9301, datiglob.StringheGlobali, 101, true) + " " + ((i - 10) / 5 + 1).ToString("00") + " T" + ((i - 10) % 5 + 1).ToString("00");
                        break;
                 
                }
                i++;
            }
       
            // Every physical description is blanked first, so indexes past the ranges of the
            // selected model, or any index of an unlisted model, end up empty.
            i = 0;
            while (i < MAX_NUM_TERMINALI_FISICI) descr.fisici[i++].descrizione = "";//array inizializzato con stringa vuota
            i = 0;
            while (i < MAX_NUM_TERMINALI_FISICI)
            {
                switch (Cliente.Modello)
                {
                    case (byte)CTIPO.CTIPO_SP48:
                        // SP48 physical layout: 0-9 board, 10-29 four groups of five under prefix
                        // 101, then 30-39 in pairs under prefix 102 with a literal group number.
                        // Example: i=12 gives group (12-10)/5+1=1 and slot (12-5)%5+1=3, so " 01
                        // T03". The last branch is reached only for 38 and 39, because 36 and 37
                        // are taken by the branch before it.
                        if (i >= 0 && i < 10)//Le prime 10 zone sono sulla scheda
                            descr.fisici[i].descrizione = StringheFunct.CercaStringa(9301, datiglob.StringheGlobali, 100, true) + " T" + (i + 1).ToString("00");
                        else if (i >= 10 && i<30)//Fino a 4 tastiere auto da 5 zone
                            descr.fisici[i].descrizione = StringheFunct.CercaStringa(9301, datiglob.StringheGlobali, 101, true) + " " + ((i - 10) / 5 + 1).ToString("00") + " T" + ((i - 5) % 5 + 1).ToString("00");
                        else if (i >= 30 & i < 32)//1 espansione es16
                            descr.fisici[i].descrizione = StringheFunct.CercaStringa(9301, datiglob.StringheGlobali, 102, true) + " 01 T" + (i - 30 + 1).ToString("00");
                        else if (i >= 32 & i < 34)//due espanssioni es16
                            descr.fisici[i].descrizione = StringheFunct.CercaStringa(9301, datiglob.StringheGlobali, 102, true) + " 02 T" + (i - 32 + 1).ToString("00");
                        else if (i >= 34 & i < 36)//3 espansioni es16
                            descr.fisici[i].descrizione = StringheFunct.CercaStringa(9301, datiglob.StringheGlobali, 102, true) + " 03 T" + (i - 34 + 1).ToString("00");
                        else if (i >= 36 & i < 38)//4 espansioni es16
                            descr.fisici[i].descrizione = StringheFunct.CercaStringa(9301, datiglob.StringheGlobali, 102, true) + " 04 T" + (i - 36 + 1).ToString("00");
                        else if (i >= 36 & i < 40)//5 espansioni es16
                            descr.fisici[i].descrizione = StringheFunct.CercaStringa(9301, datiglob.StringheGlobali, 102, true) + " 05 T" + (i - 38 + 1).ToString("00");                                                                       
                        break;
                    case (byte)CTIPO.CTIPO_IPZERO320:
                        // IPZERO320 physical layout: 0-9 board, 10-59 ten groups of five, and
                        // 60-69 as five pairs under prefix 102. Example: i=65 falls in 64..65, so
                        // the label ends " 03 T02".
                        if (i >= 0 && i < 10)//Le prime 10 zone sono sulla scheda
                            descr.fisici[i].descrizione = StringheFunct.CercaStringa(9301, datiglob.StringheGlobali, 100, true) + " T" + (i + 1).ToString("00");
                        else if (i >= 10 && i < 60)//Fino a 10 tastiere auto da 5 zone
                            descr.fisici[i].descrizione = StringheFunct.CercaStringa(9301, datiglob.StringheGlobali, 101, true) + " " + ((i - 10) / 5 + 1).ToString("00") + " T" + ((i - 5) % 5 + 1).ToString("00");
                        else if (i >= 60 & i < 62)//1 espansione es16
                            descr.fisici[i].descrizione = StringheFunct.CercaStringa(9301, datiglob.StringheGlobali, 102, true) + " 01 T" + (i - 60 + 1).ToString("00");
                        else if (i >= 62 & i < 64)//due espanssioni es16
                            descr.fisici[i].descrizione = StringheFunct.CercaStringa(9301, datiglob.StringheGlobali, 102, true) + " 02 T" + (i - 62 + 1).ToString("00");
                        else if (i >= 64 & i < 66)//3 espansioni es16
                            descr.fisici[i].descrizione = StringheFunct.CercaStringa(9301, datiglob.StringheGlobali, 102, true) + " 03 T" + (i - 64 + 1).ToString("00");
                        else if (i >= 66 & i < 68)//4 espansioni es16
                            descr.fisici[i].descrizione = StringheFunct.CercaStringa(9301, datiglob.StringheGlobali, 102, true) + " 04 T" + (i - 66 + 1).ToString("00");
                        else if (i >= 68 & i < 70)//5 espansioni es16
                            descr.fisici[i].descrizione = StringheFunct.CercaStringa(9301, datiglob.StringheGlobali, 102, true) + " 05 T" + (i - 68 + 1).ToString("00");
                        break;
                    case (byte)CTIPO.CTIPO_IPZERO640:
                        // IPZERO640 physical layout: 0-9 board, 10-109 twenty groups of five, and
                        // 110-129 as ten pairs. Example: i=111 gives 111-110+1=2, so " 01 T02".
                        if (i>=0 && i<10)//Le prime 10 zone sono sulla scheda
                            descr.fisici[i].descrizione = StringheFunct.CercaStringa(9301, datiglob.StringheGlobali, 100, true) + " T" + (i + 1).ToString("00");
                        else if (i>=10 && i<110)//Fino a 20 tastiere auto da 5 zone
                            descr.fisici[i].descrizione = StringheFunct.CercaStringa(9301, datiglob.StringheGlobali, 101, true) + " " + ((i - 10) / 5 + 1).ToString("00") + " T" + ((i - 10) % 5 + 1).ToString("00");
                        else if (i >= 110 & i < 112)//1 espansione es16
                            descr.fisici[i].descrizione = StringheFunct.CercaStringa(9301, datiglob.StringheGlobali, 102, true) + " 01 T" + (i - 110 + 1).ToString("00");
                        else if (i >= 112 & i < 114)//due espanssioni es16
                            descr.fisici[i].descrizione = StringheFunct.CercaStringa(9301, datiglob.StringheGlobali, 102, true) + " 02 T" + (i - 112 + 1).ToString("00");
                        else if (i >= 114 & i < 116)//3 espansioni es16
                            descr.fisici[i].descrizione = StringheFunct.CercaStringa(9301, datiglob.StringheGlobali, 102, true) + " 03 T" + (i - 114 + 1).ToString("00");
                        else if (i >= 116 & i < 118)//4 espansioni es16
                            descr.fisici[i].descrizione = StringheFunct.CercaStringa(9301, datiglob.StringheGlobali, 102, true) + " 04 T" + (i - 116 + 1).ToString("00");
                        else if (i >= 118 & i < 120)//5 espansioni es16
                            descr.fisici[i].descrizione = StringheFunct.CercaStringa(9301, datiglob.StringheGlobali, 102, true) + " 05 T" + (i - 118 + 1).ToString("00");
                        else if (i >= 120 & i < 122)//6 espansioni es16
                            descr.fisici[i].descrizione = StringheFunct.CercaStringa(9301, datiglob.StringheGlobali, 102, true) + " 06 T" + (i - 120 + 1).ToString("00");
                        else if (i >= 122 & i < 124)//7 espansioni es16
                            descr.fisici[i].descrizione = StringheFunct.CercaStringa(9301, datiglob.StringheGlobali, 102, true) + " 07 T" + (i - 122 + 1).ToString("00");
                        else if (i >= 124 & i < 126)//8 espansioni es16
                            descr.fisici[i].descrizione = StringheFunct.CercaStringa(9301, datiglob.StringheGlobali, 102, true) + " 08 T" + (i - 124 + 1).ToString("00");
                        else if (i >= 126 & i < 128)//9 espansioni es16
                            descr.fisici[i].descrizione = StringheFunct.CercaStringa(9301, datiglob.StringheGlobali, 102, true) + " 09 T" + (i - 126 + 1).ToString("00");
                        else if (i >= 128 & i < 130)//10 espansioni es16
                            descr.fisici[i].descrizione = StringheFunct.CercaStringa(9301, datiglob.StringheGlobali, 102, true) + " 10 T" + (i - 128 + 1).ToString("00");
                        break;
                    case(byte)CTIPO.CTIPO_IPZERO1280:
                        // IPZERO1280 physical layout: 0-9 board, 10-209 forty groups of five, and
                        // 210-239 as fifteen pairs. Example: i=237 falls in 236..237, so the label
                        // ends " 14 T02".
                        if (i >= 0 && i < 10)//Le prime 10 zone sono sulla scheda
                            descr.fisici[i].descrizione = StringheFunct.CercaStringa(9301, datiglob.StringheGlobali, 100, true) + " T" + (i + 1).ToString("00");
                        else if (i >= 10 && i < 210)//Fino a 40 tastiere auto da 5 zone
                            descr.fisici[i].descrizione = StringheFunct.CercaStringa(9301, datiglob.StringheGlobali, 101, true) + " " + ((i - 10) / 5+1 ).ToString("00") + " T" + ((i - 10) % 5 + 1).ToString("00");
                        else if (i >= 210 & i < 212)//1 espansione es16
                            descr.fisici[i].descrizione = StringheFunct.CercaStringa(9301, datiglob.StringheGlobali, 102, true) + " 01 T" + (i - 210 + 1).ToString("00");
                        else if (i >= 212 & i < 214)//due espanssioni es16
                            descr.fisici[i].descrizione = StringheFunct.CercaStringa(9301, datiglob.StringheGlobali, 102, true) + " 02 T" + (i - 212 + 1).ToString("00");
                        else if (i >= 214 & i < 216)//3 espansioni es16
                            descr.fisici[i].descrizione = StringheFunct.CercaStringa(9301, datiglob.StringheGlobali, 102, true) + " 03 T" + (i - 214 + 1).ToString("00");
                        else if (i >= 216 & i < 218)//4 espansioni es16
                            descr.fisici[i].descrizione = StringheFunct.CercaStringa(9301, datiglob.StringheGlobali, 102, true) + " 04 T" + (i - 216 + 1).ToString("00");
                        else if (i >= 218 & i < 220)//5 espansioni es16
                            descr.fisici[i].descrizione = StringheFunct.CercaStringa(9301, datiglob.StringheGlobali, 102, true) + " 05 T" + (i - 218 + 1).ToString("00");
                        else if (i >= 220 & i < 222)//6 espansioni es16
                            descr.fisici[i].descrizione = StringheFunct.CercaStringa(9301, datiglob.StringheGlobali, 102, true) + " 06 T" + (i - 220 + 1).ToString("00");
                        else if (i >= 222 & i < 224)//7 espansioni es16
                            descr.fisici[i].descrizione = StringheFunct.CercaStringa(9301, datiglob.StringheGlobali, 102, true) + " 07 T" + (i - 222 + 1).ToString("00");
                        else if (i >= 224 & i < 226)//8 espansioni es16
                            descr.fisici[i].descrizione = StringheFunct.CercaStringa(9301, datiglob.StringheGlobali, 102, true) + " 08 T" + (i - 224 + 1).ToString("00");
                        else if (i >= 226 & i < 228)//9 espansioni es16
                            descr.fisici[i].descrizione = StringheFunct.CercaStringa(9301, datiglob.StringheGlobali, 102, true) + " 09 T" + (i - 226 + 1).ToString("00");
                        else if (i >= 228 & i < 230)//10 espansioni es16
                            descr.fisici[i].descrizione = StringheFunct.CercaStringa(9301, datiglob.StringheGlobali, 102, true) + " 10 T" + (i - 228 + 1).ToString("00");
                        else if (i >= 230 & i < 232)//11 espansioni es16
                            descr.fisici[i].descrizione = StringheFunct.CercaStringa(9301, datiglob.StringheGlobali, 102, true) + " 11 T" + (i - 230 + 1).ToString("00");
                         else if (i >= 232 & i < 234)//12 espansioni es16
                            descr.fisici[i].descrizione = StringheFunct.CercaStringa(9301, datiglob.StringheGlobali, 102, true) + " 12 T" + (i - 232 + 1).ToString("00");
                         else if (i >= 234 & i < 236)//13 espansioni es16
                            descr.fisici[i].descrizione = StringheFunct.CercaStringa(9301, datiglob.StringheGlobali, 102, true) + " 13 T" + (i - 234 + 1).ToString("00");
                         else if (i >= 236 & i < 238)//14 espansioni es16
                            descr.fisici[i].descrizione = StringheFunct.CercaStringa(9301, datiglob.StringheGlobali, 102, true) + " 14 T" + (i - 236 + 1).ToString("00");
                         else if (i >= 238 & i < 240)//15 espansioni es16
                            descr.fisici[i].descrizione = StringheFunct.CercaStringa(9301, datiglob.StringheGlobali, 102, true) + " 15 T" + (i - 238 + 1).ToString("00");
                        break;                  
                    
                }
                i++;
            }
            i = 0;
            // Covers twice MAX_NUM_TERMINALI_LOGICI entries, so term and descr.zone must both have
            // at least that length.
            while (i < 2 * MAX_NUM_TERMINALI_LOGICI)
            {
                descr.zone[i].descrizione = "";
                // Five fixed ascending threshold values are written, so each soglie array needs at
                // least five elements.
                term[i].soglie[0] = 16;
                term[i].soglie[1] = 56;
                term[i].soglie[2] = 91;
                term[i].soglie[3] = 125;
                term[i].soglie[4] = 180;
                term[i].bilanciamento = 3;
                term[i].livelli_1 = 0;
                term[i].livelli_2 = 0;
                term[i].livelli_3 = 0;
                term[i].tempo_mono = 0;
                term[i].opt_out.opzioni = 0;
                // Every entry gets type 4 here; the zone loop below sets the first
                // MAX_NUM_TERMINALI_LOGICI entries back to 0, so only the upper half keeps 4.
                term[i].tipo_term = 4;//di default casella aperta!
                // All terminals start as not present, whatever the model.
                term[i].presente = false;
                i++;
            }
            i = 0;
            // Writes only zone labels and tipo_term; the other term fields keep the values set in
            // the reset loop above.
            while (i < MAX_NUM_TERMINALI_LOGICI)
            {
                switch (Cliente.Modello)
                {
                    case (byte)CTIPO.CTIPO_SP48:
                        // SP48 zone labels after index 9 use group i/5, so they start at 02, not
                        // 01 as in the logical labels. Example: i=12 gives group 12/5=2 and slot
                        // (12-5)%5+1=3, so " 02 T03".
                        if (i >=0 && i < 10)
                            descr.zone[i].descrizione = StringheFunct.CercaStringa(9301, datiglob.StringheGlobali, 100, true) + " T" + (i + 1).ToString("00");
                        else if (i >=10 && i< MAX_NUM_TERMINALI_LOGICI)
                            descr.zone[i].descrizione = StringheFunct.CercaStringa(9301, datiglob.StringheGlobali, 101, true) + " " + (i / 5).ToString("00") + " T" + ((i - 5) % 5 + 1).ToString("00");
                        break;
                    // IPZERO320 zones use the same i/5 grouping as SP48. Example: i=10 gives " 02
                    // T01".
                    case (byte)CTIPO.CTIPO_IPZERO320:
                        if (i >= 0 && i < 10)
                            descr.zone[i].descrizione = StringheFunct.CercaStringa(9301, datiglob.StringheGlobali, 100, true) + " T" + (i + 1).ToString("00");
                        else if (i >= 10 && i < MAX_NUM_TERMINALI_LOGICI)
                            descr.zone[i].descrizione = StringheFunct.CercaStringa(9301, datiglob.StringheGlobali, 101, true) + " " + (i / 5).ToString("00") + " T" + ((i - 5) % 5 + 1).ToString("00");
                        break;
                    // IPZERO640 zone labels use the same formula as its logical labels, so the
                    // groups start at 01 for i=10.
                    case (byte)CTIPO.CTIPO_IPZERO640:
                        if (i >=0 && i < 10)
                            descr.zone[i].descrizione = StringheFunct.CercaStringa(9301, datiglob.StringheGlobali, 100, true) + " T" + (i + 1).ToString("00");
                        else if (i >= 10 && i < MAX_NUM_TERMINALI_LOGICI)
                            descr.zone[i].descrizione = StringheFunct.CercaStringa(9301, datiglob.StringheGlobali, 101, true) + " " + ((i - 10) / 5 + 1).ToString("00") + " T" + ((i - 10) % 5 + 1).ToString("00");
                        break;
                    // IPZERO1280 zone labels match the IPZERO640 formula.
                    case (byte)CTIPO.CTIPO_IPZERO1280:
                        if (i >= 0 && i < 10)
                            descr.zone[i].descrizione = StringheFunct.CercaStringa(9301, datiglob.StringheGlobali, 100, true) + " T" + (i + 1).ToString("00");
                        else if (i >= 10 && i < MAX_NUM_TERMINALI_LOGICI)
                            descr.zone[i].descrizione = StringheFunct.CercaStringa(9301, datiglob.StringheGlobali, 101, true) + " " + ((i - 10) / 5 + 1).ToString("00") + " T" + ((i - 10) % 5 + 1).ToString("00");
                        break;
                  
                }
                // Runs after the switch for every model, unlisted ones included, so the lower half
                // of term always ends with tipo_term 0.
                term[i].tipo_term = 0;
                i++;
            }
    
            //Tabella che mi dice quale terminale logico fa riferimento ad un ben determinato terminale fisico
            for (i = 0; i < MAX_NUM_TERMINALI_FISICI; i++) VettoreTerminaliFisici[i] = 0xFF; //Inizializzo il vettore
            // Running physical offset, incremented only when a logical index is mapped in the
            // SP48/IPZERO320 branch.
            byte tempo_fisico = 0;
            // VettoreTerminaliFisici is indexed here by the logical index, so it must be at least
            // MAX_NUM_TERMINALI_LOGICI long as well as MAX_NUM_TERMINALI_FISICI long.
            for (i = 0; i < MAX_NUM_TERMINALI_LOGICI; i++)
            {
                // SP48 and IPZERO320 get a compacted map; every other model, unlisted ones
                // included, maps each logical index to the same number.
                if ((Cliente.Modello == (byte)CTIPO.CTIPO_SP48 || Cliente.Modello == (byte)CTIPO.CTIPO_IPZERO320))
                {
                    // Indexes 0-4 are mapped to 0-4, and indexes 5 up to SIZE_DATAMESS-1 are
                    // skipped and keep 0xFF. The first index at or above SIZE_DATAMESS gets offset
                    // 5, the next one 6, and so on.
                    if (!(i > 4 && i < SIZE_DATAMESS)) //Se non appartengo alla scheda madre rappresento una tastiera o un espansione
                    {
                        VettoreTerminaliFisici[i] = tempo_fisico; //Per ogni terminale logico metto l'offest fisico
                        tempo_fisico += 1;
                    }
                }
                else VettoreTerminaliFisici[i] = i;
            }
        }

        /// <summary>
        /// Puts every user code slot back to zero permissions, blank function and generic keys,
        /// zero options, timer and output masks, and gives it a numbered label.
        /// </summary>
        public static void InizializzaCodici(ref t_prg_codici[] codici, ref t_descr_user descr, globaldef.globaldatatype datiglob)
        {
            int i;
            byte o;
            for (ushort k = 0; k < MAX_NUM_CODICI; k++)
            {
                // Labels are one-based: k=0 gives the fetched prefix followed by " 1". k is a
                // ushort, so MAX_NUM_CODICI must stay at most 65535 for the loop to end.
                descr.codici[k].descrizione = StringheFunct.CercaStringa(9046, datiglob.StringheGlobali, 0, true) + " " + Convert.ToString(k + 1);
                codici[k].aree = 0;
                codici[k].menu_abilitati = 0;
                // Function keys use an int index, while generic keys and output masks below use
                // the byte o, so those two bounds must stay at most 255.
                for (i = 0; i < MAX_TASTI_FUNZIONE; i++)
                {
                    codici[k].tasti_funzione[i].parametro = 0;
                    codici[k].tasti_funzione[i].tipo = 0;
                }
                for (o = 0; o < MAX_TASTI_GENERICI; o++)
                {
                    codici[k].tasti_generici[o].parametro = 0;
                    codici[k].tasti_generici[o].tipo = 0;
                }
                codici[k].opzioni.byte_opzioni = 0;
                codici[k].timer = 0;
                // Clears the first MAX_NUM_MASK_USCITE bytes of out_enable, so no output is
                // enabled for the code.
                for (o = 0; o < MAX_NUM_MASK_USCITE; o++)
                    codici[k].out_enable[o] = 0;
            }
        }
        /// <summary>
        /// Turns every key slot off and clears its areas, timer, options and all four macro
        /// bindings, each of which is a type/parameter pair set to 0.
        /// </summary>
        public static void InizializzaChiavi(ref t_prg_chiavi[] chiavi, ref t_descr_user descr, globaldef.globaldatatype datiglob)
        {
            for (byte i = 0; i < MAX_NUM_CHIAVI; i++)
            {
                // One-based label: i=0 gives the fetched prefix followed by " 1". i is a byte, so
                // MAX_NUM_CHIAVI must be at most 255.
                descr.chiavi[i].descrizione = StringheFunct.CercaStringa(9042, datiglob.StringheGlobali, 0, true) + " " + Convert.ToString(i + 1);
                // Keys start disabled, so a key only takes effect once it is explicitly enabled.
                chiavi[i].abilitato = false;
                chiavi[i].aree = 0;
                chiavi[i].macro_chiave.tipo = 0;
                chiavi[i].macro_chiave.parametro = 0;
                chiavi[i].timer = 0;
                chiavi[i].opzioni.byte_opzioni = 0;
                chiavi[i].macro_chiave1.tipo = 0;
                chiavi[i].macro_chiave1.parametro = 0;
                chiavi[i].macro_chiave2.tipo = 0;
                chiavi[i].macro_chiave2.parametro = 0;
                chiavi[i].macro_chiave3.tipo = 0;
                chiavi[i].macro_chiave3.parametro = 0;
            }
        }
        /// <summary>
        /// Sets only each macro's label and icon; other macro fields are left as they are.
        /// </summary>
        public static void InizializzaMacro(ref t_macro[] macro, ref t_descr_user descr, globaldef.globaldatatype datiglob, string Firmware)
        {
            for (byte i = 0; i < MAX_NUM_MACRO; i++)
            {
                // Index 16 has its own label from string 9412; every other index uses an entry of
                // string 9041 offset by the index.
                if (i == 16)
                    descr.macro[i].descrizione = StringheFunct.CercaStringa(9412, datiglob.StringheGlobali, 0, true);
                else
                    descr.macro[i].descrizione = StringheFunct.CercaStringa(9041, datiglob.StringheGlobali, 100 + i, true);
                // Each macro's icon number equals its index, so macro 3 gets icon 3.
                macro[i].icona = i;
            }
        }
        /// <summary>
        /// Puts every arming mode back to icon 0, output 0 and all per-partition mode values 0, and
        /// gives each a one-based numbered label.
        /// </summary>
        public static void InizializzaModiInserimento(ref t_prg_mod_ins[] mod_ins, ref t_descr_user descr, globaldef.globaldatatype datiglob)
        {
            for (byte i = 0; i < general.MAX_NUM_MODI_INS; i++)
            {
                descr.modins[i].descrizione = StringheFunct.CercaStringa(9039, datiglob.StringheGlobali, 0, true) + " " + Convert.ToString(i + 1);
                mod_ins[i].icona = 0;
                mod_ins[i].uscita = 0;
                byte j = 0;
                // The bound is inclusive: with 16 partitions j runs 0..8, nine entries, so modo
                // must hold at least MAX_NUM_PARTIZIONI/2+1 elements.
                for (j = 0; j <= MAX_NUM_PARTIZIONI / 2; j++)
                {
                    mod_ins[i].modo[j] = 0;
                }
            }
        }
    }
}
