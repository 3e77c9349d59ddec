/*
 * Moves a panel's whole programming between a Firebird database and an in-memory
 * general.Tag_RAM_Globale structure, one section at a time. LoadProgrammazioneTiny opens a
 * connection to the named database and calls one loader per section in a fixed order. It picks
 * each loader variant from the first three characters of the firmware string.
 * SaveProgrammazioneTiny first saves the customer record, which can replace the serial, then calls
 * the matching savers with both the old and the new serial. SaveUsciteDimming shows the
 * per-section save pattern: its own transaction, delete the old serial's rows, insert fresh rows
 * under the new serial, commit. Both entry points share one open connection across all section
 * calls and close it at the end.
 */
using System;
using System.Data;
using System.Windows.Forms;
using FirebirdSql.Data.FirebirdClient;
using globaldef;

namespace Centrale5
{
    public partial class Database
    {
        #region LoadProgramming
        /// <summary>
        /// Fills _RamGlobaleSOURCE from the rows stored for serial NumeroSerie in database
        /// nomedata. Firmware must have at least three characters, because every branch reads
        /// Firmware.Substring(0, 3) and a shorter string makes Substring throw
        /// ArgumentOutOfRangeException. In each top-level switch the default takes the same loader
        /// as "6.0", so an unlisted prefix such as "7.0" is read like 6.0 there. The if-chains
        /// further down accept only the prefixes they list, so "7.0" skips those blocks, and for
        /// via-radio it takes the older loader.
        /// </summary>
        public void LoadProgrammazioneTiny(long NumeroSerie, string nomedata, ref general.Tag_RAM_Globale _RamGlobaleSOURCE, string Firmware)
        {
            // The settings object is read only for its two flags. Because of the else-if, at most
            // one rewrite of the database name applies, and the first flag wins when both are set.
            Personal.personalSettings sp = new Personal.personalSettings();
            // The whole name is upper-cased, not only the replaced part. The replacement only
            // happens when the name contains "TALMENEX" after upper-casing; otherwise the name is used
            // upper-cased but otherwise unchanged.
            if (sp.isLorvivo) nomedata = nomedata.ToUpper().Replace("TALMENEX", "LORVIVO");
            else if (sp.isGuardal) nomedata = nomedata.ToUpper().Replace("TALMENEX", "GUARDAL");
            // Created unopened. ApriChiudiConnessione receives it by ref to open it, and the same
            // connection object is then handed to every section loader below.
            FbConnection miaConn = new FbConnection();
            bool x = myLib.general.ApriChiudiConnessione(ref miaConn, "SYSDBA", "masterkey", nomedata, true);//Serve per aprire la connessione
            // When the helper reports failure, this method does nothing further and returns
            // without any sign to its caller. _RamGlobaleSOURCE keeps whatever it held before the
            // call.
            if (x == true)
            {
                #region v1.0
                // Only the first three characters decide the variant, so "5.12" and "5.1b" both
                // count as "5.1". Areas have two layouts: prefix 1.0 alone uses LoadAree10, and
                // every other prefix, listed or not, uses LoadAree20.
                switch (Firmware.Substring(0, 3))
                {
                    case "1.0":
                        // Aree -----------------------------------------------------
                        LoadAree10(NumeroSerie, miaConn, ref _RamGlobaleSOURCE);

                        break;
                    // These labels and the default below lead to the same call; they only spell
                    // out the known versions that share the 2.0 area layout.
                    case "2.0":
                    case "2.1":
                    case "3.0":
                    case "4.0":
                    case "5.0":
                    case "5.1":
                    case "6.0":
                        // Aree -----------------------------------------------------
                        LoadAree20(NumeroSerie, miaConn, ref _RamGlobaleSOURCE);
                        break;
                    default:
                        // Aree -----------------------------------------------------
                        LoadAree20(NumeroSerie, miaConn, ref _RamGlobaleSOURCE);
                        break;
                }

                // Modalita' Inserimento ------------------------------------
                LoadModiInserimento((long)myLib.general.ConvertiToInt32(NumeroSerie), miaConn, ref _RamGlobaleSOURCE, Firmware);

                // Telefono -------------------------------------------------
                switch (Firmware.Substring(0, 3))
                {
                    // Telephone data has three layouts. 1.0 through 5.0 share LoadTelefono10_50,
                    // 5.1 has its own loader, and 6.0 and unlisted prefixes use LoadTelefono60.
                    // Each section re-reads the prefix and chooses on its own, so a firmware that
                    // must not behave like 6.0 needs its own label in every switch and if-chain of
                    // both methods.
                    case "1.0":
                    case "2.0":
                    case "2.1":
                    case "3.0":
                    case "4.0":
                    case "5.0":
                        // Before most loaders the serial goes through
                        // myLib.general.ConvertiToInt32. LoadAree gets the long unchanged, while
                        // the insertion-mode, key and zone loaders get the converted value cast
                        // back to long and also receive Firmware.
                        LoadTelefono10_50(myLib.general.ConvertiToInt32(NumeroSerie), miaConn, ref _RamGlobaleSOURCE);
                        break;

                    case "5.1":
                        LoadTelefono51(myLib.general.ConvertiToInt32(NumeroSerie), miaConn, ref _RamGlobaleSOURCE);
                        break;

                    case "6.0":
                        LoadTelefono60(myLib.general.ConvertiToInt32(NumeroSerie), miaConn, ref _RamGlobaleSOURCE);
                        break;

                    default:
                        LoadTelefono60(myLib.general.ConvertiToInt32(NumeroSerie), miaConn, ref _RamGlobaleSOURCE);
                        break;
                }

                // Macroistruzioni ------------------------------------------
                LoadMacro(myLib.general.ConvertiToInt32(NumeroSerie), miaConn, ref _RamGlobaleSOURCE);

                // Chiavi ---------------------------------------------------
                LoadChiavi((long)myLib.general.ConvertiToInt32(NumeroSerie), miaConn, ref _RamGlobaleSOURCE, Firmware);

                // Key ------------------------------------------------------
                LoadKey(myLib.general.ConvertiToInt32(NumeroSerie), miaConn, ref _RamGlobaleSOURCE);

                // Pin ------------------------------------------------------
                LoadPin(myLib.general.ConvertiToInt32(NumeroSerie), miaConn, ref _RamGlobaleSOURCE);

                // Codici ---------------------------------------------------
                switch (Firmware.Substring(0, 3))
                {
                    // Codes change layout at 5.1 rather than at 6.0. 1.0 through 5.0 use
                    // LoadCodici10_50, while 5.1, 6.0 and unlisted prefixes share LoadCodici51.
                    // The save side uses the same split, so stored code rows are read back with
                    // the layout they were written with.
                    case "1.0":
                    case "2.0":
                    case "2.1":
                    case "3.0":
                    case "4.0":
                    case "5.0":
                        LoadCodici10_50(myLib.general.ConvertiToInt32(NumeroSerie), miaConn, ref _RamGlobaleSOURCE);
                        break;

                    case "5.1":
                    case "6.0":
                        LoadCodici51(myLib.general.ConvertiToInt32(NumeroSerie), miaConn, ref _RamGlobaleSOURCE);
                        break;

                    default:
                        LoadCodici51(myLib.general.ConvertiToInt32(NumeroSerie), miaConn, ref _RamGlobaleSOURCE);
                        break;
                }

                // Codici Tasti ---------------------------------------------
                LoadCodiciTasti(myLib.general.ConvertiToInt32(NumeroSerie), miaConn, ref _RamGlobaleSOURCE);

                // Eventi ---------------------------------------------------
                switch (Firmware.Substring(0, 3))
                {
                    // Events have four layouts: 1.0 to 2.1, then 3.0 alone, then 4.0 to 5.1, and
                    // finally 6.0 together with unlisted prefixes.
                    case "1.0":
                    case "2.0":
                    case "2.1":
                        LoadEvento1020(myLib.general.ConvertiToInt32(NumeroSerie), miaConn, ref _RamGlobaleSOURCE);
                        break;
                    case "3.0":
                        LoadEvento30(myLib.general.ConvertiToInt32(NumeroSerie), miaConn, ref _RamGlobaleSOURCE);
                        break;
                    case "4.0":
                    case "5.0":
                    case "5.1":
                        LoadEvento40(myLib.general.ConvertiToInt32(NumeroSerie), miaConn, ref _RamGlobaleSOURCE);
                        break;
                    case "6.0":
                        LoadEvento60(myLib.general.ConvertiToInt32(NumeroSerie), miaConn, ref _RamGlobaleSOURCE);
                        break;

                    default:
                        LoadEvento60(myLib.general.ConvertiToInt32(NumeroSerie), miaConn, ref _RamGlobaleSOURCE);
                        break;
                }

                // Tastiere/Espansioni --------------------------------------
                LoadTastiere(myLib.general.ConvertiToInt32(NumeroSerie), miaConn, ref _RamGlobaleSOURCE);

                // Alien Maps -----------------------------------------------
                LoadAlienMaps(myLib.general.ConvertiToInt32(NumeroSerie), miaConn, ref _RamGlobaleSOURCE);

                // MapObject on Alien Map -----------------------------------
                LoadAlienMapObject(myLib.general.ConvertiToInt32(NumeroSerie), miaConn, ref _RamGlobaleSOURCE);

                // MapObject Stati ------------------------------------------
                LoadAlienMapObjectStati(myLib.general.ConvertiToInt32(NumeroSerie), miaConn, ref _RamGlobaleSOURCE);

                // Funzioni Tastiere ----------------------------------------
                LoadFunzTastiere(myLib.general.ConvertiToInt32(NumeroSerie), miaConn, ref _RamGlobaleSOURCE);

                // Icona ----------------------------------------------------
                LoadIcona(myLib.general.ConvertiToInt32(NumeroSerie), miaConn, ref _RamGlobaleSOURCE);

                // Proximita'
                LoadProxi(myLib.general.ConvertiToInt32(NumeroSerie), miaConn, ref _RamGlobaleSOURCE);

                // Espansioni Ampliamento eventi - Ultimi Eventi
                LoadExpander(myLib.general.ConvertiToInt32(NumeroSerie), miaConn, ref _RamGlobaleSOURCE);

                // Timer Eccezione ------------------------------------------
                LoadTimerEXCEPTION(myLib.general.ConvertiToInt32(NumeroSerie), miaConn, ref _RamGlobaleSOURCE);

                // Timer WOD ------------------------------------------------
                switch (Firmware.Substring(0, 3))
                {
                    // The sections loaded since the events switch take no firmware choice and run
                    // for every prefix: keypads, maps and map objects, keypad functions, icon,
                    // proximity, expander and exception timer. The WOD timer is split again: 1.0
                    // to 4.0 use the _10 loader, 5.0 and 5.1 the _50 loader, and 6.0 and the
                    // default the _60 loader.
                    case "1.0":
                    case "2.0":
                    case "2.1":
                    case "3.0":
                    case "4.0":
                        LoadTimerWOD_10(myLib.general.ConvertiToInt32(NumeroSerie), miaConn, ref _RamGlobaleSOURCE);
                        break;
                    case "5.0":
                    case "5.1":
                        LoadTimerWOD_50(myLib.general.ConvertiToInt32(NumeroSerie), miaConn, ref _RamGlobaleSOURCE);
                        break;

                    case "6.0":
                        LoadTimerWOD_60(myLib.general.ConvertiToInt32(NumeroSerie), miaConn, ref _RamGlobaleSOURCE);
                        break;

                    default:
                        LoadTimerWOD_60(myLib.general.ConvertiToInt32(NumeroSerie), miaConn, ref _RamGlobaleSOURCE);
                        break;
                }

                // Terminali ------------------------------------------------
                LoadTerminali(myLib.general.ConvertiToInt32(NumeroSerie), miaConn, ref _RamGlobaleSOURCE);

                // Uscite ---------------------------------------------------
                LoadUscite(myLib.general.ConvertiToInt32(NumeroSerie), miaConn, ref _RamGlobaleSOURCE);

                // Zone -----------------------------------------------------
                LoadZone((long)myLib.general.ConvertiToInt32(NumeroSerie), miaConn, ref _RamGlobaleSOURCE, Firmware);

                // Vettore Terminali ----------------------------------------
                LoadVettoreTerm(myLib.general.ConvertiToInt32(NumeroSerie), miaConn, ref _RamGlobaleSOURCE);

                // Messaggi -------------------------------------------------
                LoadMessaggi(myLib.general.ConvertiToInt32(NumeroSerie), miaConn, ref _RamGlobaleSOURCE);

                // Messaggi -------------------------------------------------
                LoadMessaggiBuff(myLib.general.ConvertiToInt32(NumeroSerie), miaConn, ref _RamGlobaleSOURCE);

                // Descrizioni ----------------------------------------------
                switch (Firmware.Substring(0, 3))
                {
                    // Descriptions differ only for 6.0 and later: every listed version before it
                    // shares LoadDescrizioni10_51.
                    case "1.0":
                    case "2.0":
                    case "2.1":
                    case "3.0":
                    case "4.0":
                    case "5.0":
                    case "5.1":
                        LoadDescrizioni10_51(myLib.general.ConvertiToInt32(NumeroSerie), miaConn, ref _RamGlobaleSOURCE);
                        break;

                    case "6.0":
                        LoadDescrizioni60(myLib.general.ConvertiToInt32(NumeroSerie), miaConn, ref _RamGlobaleSOURCE);
                        break;

                    default:
                        LoadDescrizioni60(myLib.general.ConvertiToInt32(NumeroSerie), miaConn, ref _RamGlobaleSOURCE);
                        break;
                }

                // Dispositivi ----------------------------------------------
                switch (Firmware.Substring(0, 3))
                {
                    // Devices split at 3.0. Up to 2.1 the old LoadDispositivi is used, and from
                    // 3.0 on, including unlisted prefixes, LoadDispositivi30.
                    case "1.0":
                    case "2.0":
                    case "2.1":
                        LoadDispositivi(myLib.general.ConvertiToInt32(NumeroSerie), miaConn, ref _RamGlobaleSOURCE);
                        break;

                    case "3.0":
                    case "4.0":
                    case "5.0":
                    case "5.1":
                    case "6.0":
                        LoadDispositivi30(myLib.general.ConvertiToInt32(NumeroSerie), miaConn, ref _RamGlobaleSOURCE);
                        break;

                    default:
                        LoadDispositivi30(myLib.general.ConvertiToInt32(NumeroSerie), miaConn, ref _RamGlobaleSOURCE);
                        break;
                }

                // Centrale -------------------------------------------------
                switch (Firmware.Substring(0, 3))
                {
                    // The central-unit section is the most finely split, with five loaders: 1.0 to
                    // 2.1, 3.0, 4.0 and 5.0, 5.1, and 6.0 with the default.
                    case "1.0":
                    case "2.0":
                    case "2.1":
                        LoadCentrale10(myLib.general.ConvertiToInt32(NumeroSerie), miaConn, ref _RamGlobaleSOURCE);
                        break;

                    case "3.0":
                        LoadCentrale30(myLib.general.ConvertiToInt32(NumeroSerie), miaConn, ref _RamGlobaleSOURCE);
                        break;

                    case "4.0":
                    case "5.0":
                        LoadCentrale40(myLib.general.ConvertiToInt32(NumeroSerie), miaConn, ref _RamGlobaleSOURCE);
                        break;

                    case "5.1":
                        LoadCentrale51(myLib.general.ConvertiToInt32(NumeroSerie), miaConn, ref _RamGlobaleSOURCE);
                        break;

                    case "6.0":
                        LoadCentrale60(myLib.general.ConvertiToInt32(NumeroSerie), miaConn, ref _RamGlobaleSOURCE);
                        break;

                    default:
                        LoadCentrale60(myLib.general.ConvertiToInt32(NumeroSerie), miaConn, ref _RamGlobaleSOURCE);
                        break;
                }

                //Smart Lan -------------------------------------------------
                LoadSmartLan(myLib.general.ConvertiToInt32(NumeroSerie), miaConn, ref _RamGlobaleSOURCE);

                //Smart Lan Rubrica -------------------------------------------------
                LoadSmartLanAddressBook(myLib.general.ConvertiToInt32(NumeroSerie), miaConn, ref _RamGlobaleSOURCE);

                //Smart Lan Mappe -------------------------------------------------
                LoadSmartLanMaps(myLib.general.ConvertiToInt32(NumeroSerie), miaConn, ref _RamGlobaleSOURCE);

                //Smart Lan Object -------------------------------------------------
                LoadSmartLanMapObject(myLib.general.ConvertiToInt32(NumeroSerie), miaConn, ref _RamGlobaleSOURCE);

                //Smart Lan Mail -------------------------------------------------
                LoadSmartMail(myLib.general.ConvertiToInt32(NumeroSerie), miaConn, ref _RamGlobaleSOURCE);

                //Smart Lan ONVIF
                LoadSmartLanOnvif(myLib.general.ConvertiToInt32(NumeroSerie), miaConn, ref _RamGlobaleSOURCE);


                // Connessione wireless -------------------------------------
                LoadWlsPgmData(myLib.general.ConvertiToInt32(NumeroSerie), miaConn, ref _RamGlobaleSOURCE);

                // Via Radio ------------------------------------------------
                if (Firmware.Substring(0, 3) == "3.0" || Firmware.Substring(0, 3) == "4.0" || Firmware.Substring(0, 3) == "5.0" || Firmware.Substring(0, 3) == "5.1" || Firmware.Substring(0, 3) == "6.0")
                {
                    // Via-radio uses an explicit list instead of a switch. An unlisted prefix
                    // therefore takes the older LoadViaradio in the else branch, even though the
                    // switches above treat it like 6.0.
                    LoadViaradio30(myLib.general.ConvertiToInt32(NumeroSerie), miaConn, ref _RamGlobaleSOURCE);
                }
                else
                {
                    // Reached for 1.0, 2.0 and 2.1, and for any prefix missing from the list
                    // above.
                    LoadViaradio(myLib.general.ConvertiToInt32(NumeroSerie), miaConn, ref _RamGlobaleSOURCE);
                }

                // Sirene Via Radio -----------------------------------------
                if (Firmware.Substring(0, 3) == "3.0" || Firmware.Substring(0, 3) == "4.0" || Firmware.Substring(0, 3) == "5.0" || Firmware.Substring(0, 3) == "5.1" || Firmware.Substring(0, 3) == "6.0")
                {
                    // Programmazione Pattern Sirene ----------------------------
                    LoadPatternSirena(myLib.general.ConvertiToInt32(NumeroSerie), miaConn, ref _RamGlobaleSOURCE);

                    // Programmazione Sirene ------------------------------------
                    switch (Firmware.Substring(0, 3))
                    {
                        // Siren programming: 3.0 through 5.1 share one loader, while 6.0 reads
                        // LoadPrgSirena60 and additionally LoadSireneViaRadio. The pattern loader
                        // before this switch and the association, receiver and output loaders
                        // after it run for every prefix admitted by the enclosing if.
                        case "3.0":
                        case "4.0":
                        case "5.0":
                        case "5.1":
                            LoadPrgSirena3051(myLib.general.ConvertiToInt32(NumeroSerie), miaConn, ref _RamGlobaleSOURCE);
                            break;

                        case "6.0":
                            LoadPrgSirena60(myLib.general.ConvertiToInt32(NumeroSerie), miaConn, ref _RamGlobaleSOURCE);
                            LoadSireneViaRadio(myLib.general.ConvertiToInt32(NumeroSerie), miaConn, ref _RamGlobaleSOURCE);
                            break;

                        default:
                            LoadPrgSirena60(myLib.general.ConvertiToInt32(NumeroSerie), miaConn, ref _RamGlobaleSOURCE);
                            break;
                    }

                    // Programmazione Associazioni Terminali --------------------
                    LoadPrgAssociazioniTerminali(myLib.general.ConvertiToInt32(NumeroSerie), miaConn, ref _RamGlobaleSOURCE);

                    // Chiavi Radio ---------------------------------------------
                    LoadPrgChiaviRicevitore(myLib.general.ConvertiToInt32(NumeroSerie), miaConn, ref _RamGlobaleSOURCE);

                    // Programmazione Extra Ricevitore --------------------------
                    LoadPrgExtraRicevitore(myLib.general.ConvertiToInt32(NumeroSerie), miaConn, ref _RamGlobaleSOURCE);

                    // Programmazione Sensori Ricevitore ------------------------
                    LoadPrgSensoriRicevitore(myLib.general.ConvertiToInt32(NumeroSerie), miaConn, ref _RamGlobaleSOURCE);

                    // Programmazione Roller ViaRadio Out1..Out04 ---------------
                    LoadOutAddr(myLib.general.ConvertiToInt32(NumeroSerie), miaConn, ref _RamGlobaleSOURCE);
                }


                // Counter, timed and programmable events, and the sections loaded after them up to
                // LoadGPRS, exist only from 4.0. For 1.0 to 3.0 or an unlisted prefix, those parts
                // of _RamGlobaleSOURCE are left as they were.
                if (Firmware.Substring(0, 3) == "4.0" || Firmware.Substring(0, 3) == "5.0" || Firmware.Substring(0, 3) == "5.1" || Firmware.Substring(0, 3) == "6.0")
                {
                    // Eventi Contatori -----------------------------------------
                    Loadevprogcontatore(myLib.general.ConvertiToInt32(NumeroSerie), miaConn, ref _RamGlobaleSOURCE);

                    // Eventi Temporizzati --------------------------------------
                    Loadevprogtempor(myLib.general.ConvertiToInt32(NumeroSerie), miaConn, ref _RamGlobaleSOURCE);

                    // Eventi Programmabili -------------------------------------
                    Loadeventoprogrammabile(myLib.general.ConvertiToInt32(NumeroSerie), miaConn, ref _RamGlobaleSOURCE);

                    // Macro Numeri Telefono Nexus --------------------------
                    LoadMacroNexus(myLib.general.ConvertiToInt32(NumeroSerie), miaConn, ref _RamGlobaleSOURCE);

                    // Numeri Telefono Nexus ------------------------------------
                    LoadNumTelNexus(myLib.general.ConvertiToInt32(NumeroSerie), miaConn, ref _RamGlobaleSOURCE);

                    // Sms Nexus ------------------------------------------------
                    LoadSmsNexus(myLib.general.ConvertiToInt32(NumeroSerie), miaConn, ref _RamGlobaleSOURCE);

                    // Altri Par Nexus ------------------------------------------
                    LoadAltriparNexus(myLib.general.ConvertiToInt32(NumeroSerie), miaConn, ref _RamGlobaleSOURCE);

                    // Creditio Check Nexus -------------------------------------
                    LoadCreditCheckNexus(myLib.general.ConvertiToInt32(NumeroSerie), miaConn, ref _RamGlobaleSOURCE);

                    // Volume Nexus ---------------------------------------------
                    LoadVolumeNexus(myLib.general.ConvertiToInt32(NumeroSerie), miaConn, ref _RamGlobaleSOURCE);

                    // Sirena Led mascherabile ----------------------------------
                    LoadSirenaLed(myLib.general.ConvertiToInt32(NumeroSerie), miaConn, ref _RamGlobaleSOURCE);

                    // Gprs -----------------------------------------------------
                    LoadGPRS(myLib.general.ConvertiToInt32(NumeroSerie), miaConn, ref _RamGlobaleSOURCE);
                }

                // Contact ID Terminali -------------------------------------
                if (Firmware.Substring(0, 3) == "5.0" || Firmware.Substring(0, 3) == "5.1" || Firmware.Substring(0, 3) == "6.0")
                {
                    // Contact ID per terminal is read only for 5.0, 5.1 and 6.0.
                    LoadContactIDTerminali(myLib.general.ConvertiToInt32(NumeroSerie), miaConn, ref _RamGlobaleSOURCE);
                }

                // Dimming outputs are read only for 6.0. The save below likewise writes dimming
                // only for 6.0, through SaveUsciteDimming.
                if (Firmware.Substring(0, 3) == "6.0") LoadUsciteDimming(myLib.general.ConvertiToInt32(NumeroSerie), miaConn, ref _RamGlobaleSOURCE);

                #endregion

                // Closed only once every section has been read, because all the loaders share this
                // single connection.
                miaConn.Close();
            }
        }
        #endregion

        #region SaveProgramming
        /// <summary>
        /// Writes RamGlobale back for the customer in Cliente. The firmware prefix comes from
        /// Cliente.Firmware, and the same rules apply as in the load: at least three characters,
        /// with unlisted prefixes following the switch defaults. rSeriale receives the serial that
        /// SaveCliente leaves in Seriale, so the caller learns the serial under which the
        /// programming is now stored.
        /// </summary>
        public void SaveProgrammazioneTiny(globaldef.globaldatatype.DatiAnagrafici Cliente, long Seriale, string nomedata, general.Tag_RAM_Globale RamGlobale, ref long rSeriale)
        {
            Personal.personalSettings sp = new Personal.personalSettings();
            // Same name rewrite as in LoadProgrammazioneTiny. With the same nomedata and settings,
            // a load and a save therefore reach the same database.
            if (sp.isLorvivo) nomedata = nomedata.ToUpper().Replace("TALMENEX", "LORVIVO");
            else if (sp.isGuardal) nomedata = nomedata.ToUpper().Replace("TALMENEX", "GUARDAL");
            // One connection serves the customer save and every section saver. The dimming saver
            // below opens its own transaction on it, so that section commits or rolls back
            // separately.
            FirebirdSql.Data.FirebirdClient.FbConnection miaConn = new FbConnection();
            bool x = myLib.general.ApriChiudiConnessione(ref miaConn, "SYSDBA", "masterkey", nomedata, true);//Serve per aprire la connessione
            if (x == true)
            {
                // Taken before SaveCliente can change Seriale. Savers receive it as the first
                // serial, which SaveUsciteDimming uses to pick the old rows to delete.
                long lngSeriale = Seriale;

                // _cli is a field of the partial Database class. It is set here, before any
                // section saver runs.
                _cli = Cliente;
                // Seriale is passed by ref, so after this call it can hold a different serial from
                // the one the caller passed in.
                myLib.general.SaveCliente(Cliente, ref Seriale, nomedata, ref miaConn);
                // The serial that new rows are written under. When SaveCliente leaves Seriale
                // unchanged, both serials are equal, and the dimming saver then deletes and
                // rewrites the rows of that one serial.
                long lngSerialeNuovo = Seriale;

                // Set before any section is saved. The caller still gets the serial if the dimming
                // save later fails, since that failure is only shown in a message box.
                rSeriale = Seriale;

                // Aree ---------------------------------------------------------------------

                switch (Cliente.Firmware.Substring(0, 3))
                {
                    // Areas use the same split as the load: 1.0 takes SaveAree10, and every other
                    // prefix takes SaveAree20.
                    case "1.0":
                        SaveAree10(lngSeriale, lngSerialeNuovo, miaConn, RamGlobale);
                        break;
                    case "2.0":
                    case "2.1":
                    case "3.0":
                    case "4.0":
                    case "5.0":
                    case "5.1":
                    case "6.0":
                        SaveAree20(lngSeriale, lngSerialeNuovo, miaConn, RamGlobale);
                        break;
                    default:
                        SaveAree20(lngSeriale, lngSerialeNuovo, miaConn, RamGlobale);
                        break;
                }

                // Telefono -----------------------------------------------------------------

                switch (Cliente.Firmware.Substring(0, 3))
                {
                    // Here the telephone section is saved before the insertion modes, the reverse
                    // of the load order. The version split is the same as in the load: 10_50, then
                    // 51, then 60 with the default.
                    case "1.0":
                    case "2.0":
                    case "2.1":
                    case "3.0":
                    case "4.0":
                    case "5.0":
                        SaveTelefono10_50(lngSeriale, lngSerialeNuovo, miaConn, RamGlobale);
                        break;
                    case "5.1":
                        SaveTelefono51(lngSeriale, lngSerialeNuovo, miaConn, RamGlobale);
                        break;
                    case "6.0":
                        SaveTelefono60(lngSeriale, lngSerialeNuovo, miaConn, RamGlobale);
                        break;
                    default:
                        SaveTelefono60(lngSeriale, lngSerialeNuovo, miaConn, RamGlobale);
                        break;
                }

                // Modalita' Inserimento ----------------------------------------------------

                SaveModiInserimento(lngSeriale, lngSerialeNuovo, miaConn, RamGlobale, Cliente);

                // Macroistruzioni ----------------------------------------------------------

                SaveMacro(lngSeriale, lngSerialeNuovo, miaConn, RamGlobale);

                // Chiavi -------------------------------------------------------------------

                SaveChiavi(lngSeriale, lngSerialeNuovo, miaConn, RamGlobale, Cliente);

                // Key -------------------------------------------------------------------

                Savekey(lngSeriale, lngSerialeNuovo, miaConn, RamGlobale);

                // Pin -------------------------------------------------------------------

                SavePin(lngSeriale, lngSerialeNuovo, miaConn, RamGlobale);

                // Codici -------------------------------------------------------------------

                switch (Cliente.Firmware.Substring(0, 3))
                {
                    // Codes split at 5.1 exactly as in LoadProgrammazioneTiny, so both sides agree
                    // on the layout for each version.
                    case "1.0":
                    case "2.0":
                    case "2.1":
                    case "3.0":
                    case "4.0":
                    case "5.0":
                        SaveCodici10_50(lngSeriale, lngSerialeNuovo, miaConn, RamGlobale);
                        break;
                    case "5.1":
                    case "6.0":
                        SaveCodici51(lngSeriale, lngSerialeNuovo, miaConn, RamGlobale);
                        break;
                    default:
                        SaveCodici51(lngSeriale, lngSerialeNuovo, miaConn, RamGlobale);
                        break;
                }

                // Codici Tasti -------------------------------------------------------------

                SaveCodiciTasti(lngSeriale, lngSerialeNuovo, miaConn, RamGlobale);

                // Eventi -------------------------------------------------------------------

                switch (Cliente.Firmware.Substring(0, 3))
                {
                    // Same four event layouts as the load, with unlisted prefixes written like
                    // 6.0.
                    case "1.0":
                    case "2.0":
                    case "2.1":
                        SaveEvento1020(lngSeriale, lngSerialeNuovo, miaConn, RamGlobale);
                        break;
                    case "3.0":
                        SaveEvento30(lngSeriale, lngSerialeNuovo, miaConn, RamGlobale);
                        break;
                    case "4.0":
                    case "5.0":
                    case "5.1":
                        SaveEvento40(lngSeriale, lngSerialeNuovo, miaConn, RamGlobale);
                        break;
                    case "6.0":
                        SaveEvento60(lngSeriale, lngSerialeNuovo, miaConn, RamGlobale);
                        break;
                    default:
                        SaveEvento60(lngSeriale, lngSerialeNuovo, miaConn, RamGlobale);
                        break;
                }

                // Funzioni Tastiere --------------------------------------------------------


                SaveFunzTastiere(lngSeriale, lngSerialeNuovo, miaConn, RamGlobale);

                // Icona -------------------------------------------------------------------

                SaveIcona(lngSeriale, lngSerialeNuovo, miaConn, RamGlobale);

                // Proximita'
                SaveProxi(lngSeriale, lngSerialeNuovo, miaConn, RamGlobale);

                // Funzioni Espansioni
                SaveExpander(lngSeriale, lngSerialeNuovo, miaConn, RamGlobale);

                // Timer WOD ------------------------------------------------------------------

                switch (Cliente.Firmware.Substring(0, 3))
                {
                    // WOD timer savers follow the load's split. Unlike the load, this switch comes
                    // before the exception timer rather than after it.
                    case "1.0":
                    case "2.0":
                    case "2.1":
                    case "3.0":
                    case "4.0":
                        SaveTimerWOD_10(lngSeriale, lngSerialeNuovo, miaConn, RamGlobale);
                        break;
                    case "5.0":
                    case "5.1":
                        SaveTimerWOD_50(lngSeriale, lngSerialeNuovo, miaConn, RamGlobale);
                        break;

                    case "6.0":
                        SaveTimerWOD_60(lngSeriale, lngSerialeNuovo, miaConn, RamGlobale);
                        break;

                    default:
                        SaveTimerWOD_60(lngSeriale, lngSerialeNuovo, miaConn, RamGlobale);
                        break;
                }

                // Timer EXCEPTION ------------------------------------------------------------

                SaveTimerEXCEPTION(lngSeriale, lngSerialeNuovo, miaConn, RamGlobale);

                // Terminali ----------------------------------------------------------------

                SaveTerminali(lngSeriale, lngSerialeNuovo, miaConn, RamGlobale);

                // Uscite -------------------------------------------------------------------

                SaveUscite(lngSeriale, lngSerialeNuovo, miaConn, RamGlobale);

                // Zone ---------------------------------------------------------------------

                SaveZone(lngSeriale, lngSerialeNuovo, miaConn, RamGlobale);

                // Vettore Terminali --------------------------------------------------------

                SaveVettoreTerm(lngSeriale, lngSerialeNuovo, miaConn, RamGlobale);

                // Descrizioni --------------------------------------------------------------

                switch (Cliente.Firmware.Substring(0, 3))
                {
                    // Descriptions: only 6.0 and unlisted prefixes use SaveDescrizioni60.
                    case "1.0":
                    case "2.0":
                    case "2.1":
                    case "3.0":
                    case "4.0":
                    case "5.0":
                    case "5.1":
                        SaveDescrizioni10_51(lngSeriale, lngSerialeNuovo, miaConn, RamGlobale);
                        break;

                    case "6.0":
                        SaveDescrizioni60(lngSeriale, lngSerialeNuovo, miaConn, RamGlobale);
                        break;

                    default:
                        SaveDescrizioni60(lngSeriale, lngSerialeNuovo, miaConn, RamGlobale);
                        break;
                }

                // Dispositivi --------------------------------------------------------------

                switch (Cliente.Firmware.Substring(0, 3))
                {
                    // Devices: the old saver up to 2.1, then SaveDispositivi30 from 3.0 on.
                    case "1.0":
                    case "2.0":
                    case "2.1":
                        SaveDispositivi(lngSeriale, lngSerialeNuovo, miaConn, RamGlobale);
                        break;

                    case "3.0":
                    case "4.0":
                    case "5.0":
                    case "5.1":
                    case "6.0":
                        SaveDispositivi30(lngSeriale, lngSerialeNuovo, miaConn, RamGlobale);
                        break;

                    default:
                        SaveDispositivi30(lngSeriale, lngSerialeNuovo, miaConn, RamGlobale);
                        break;
                }

                // Centrale -----------------------------------------------------------------

                switch (Cliente.Firmware.Substring(0, 3))
                {
                    // Central unit: the same five-way split as LoadProgrammazioneTiny.
                    case "1.0":
                    case "2.0":
                    case "2.1":
                        SaveCentrale10(lngSeriale, lngSerialeNuovo, miaConn, RamGlobale);
                        break;

                    case "3.0":
                        SaveCentrale30(lngSeriale, lngSerialeNuovo, miaConn, RamGlobale);
                        break;

                    case "4.0":
                    case "5.0":
                        SaveCentrale40(lngSeriale, lngSerialeNuovo, miaConn, RamGlobale);
                        break;

                    case "5.1":
                        SaveCentrale51(lngSeriale, lngSerialeNuovo, miaConn, RamGlobale);
                        break;

                    case "6.0":
                        SaveCentrale60(lngSeriale, lngSerialeNuovo, miaConn, RamGlobale);
                        break;

                    default:
                        SaveCentrale60(lngSeriale, lngSerialeNuovo, miaConn, RamGlobale);
                        break;
                }

                // Connessione wireless -----------------------------------------------------

                SaveWlsPgmData(lngSeriale, lngSerialeNuovo, miaConn, RamGlobale);

                // Via Radio ----------------------------------------------------------------
                if (Cliente.Firmware.Substring(0, 3) == "3.0" || Cliente.Firmware.Substring(0, 3) == "4.0" || Cliente.Firmware.Substring(0, 3) == "5.0" || Cliente.Firmware.Substring(0, 3) == "5.1" || Cliente.Firmware.Substring(0, 3) == "6.0")
                {
                    // As in the load, the via-radio choice is an explicit list. An unlisted prefix
                    // falls to SaveViaradio even though the switches treat it like 6.0.
                    SaveViaradio30(lngSeriale, lngSerialeNuovo, miaConn, RamGlobale);
                }
                else
                {
                    // Used for 1.0 to 2.1 and for prefixes missing from the list. For the same set
                    // the next block, terminal associations and output addresses, is skipped.
                    SaveViaradio(lngSeriale, lngSerialeNuovo, miaConn, RamGlobale);
                }


                // Sirene Via Radio ---------------------------------------------------------
                if (Cliente.Firmware.Substring(0, 3) == "3.0" || Cliente.Firmware.Substring(0, 3) == "4.0" || Cliente.Firmware.Substring(0, 3) == "5.0" || Cliente.Firmware.Substring(0, 3) == "5.1" || Cliente.Firmware.Substring(0, 3) == "6.0")
                {

                    // Programmazione Associazioni Terminali --------------------------
                    SavePrgAssociazioniTerminali(lngSeriale, lngSerialeNuovo, miaConn, RamGlobale);

                    // Programmazione Roller ViaRadio Out1..Out04 ---------------
                    SaveOutAddr(lngSeriale, lngSerialeNuovo, miaConn, RamGlobale);
                }


                // Counter, timed and programmable events are written only for 4.0 through 6.0,
                // matching the prefixes for which the load reads them.
                if (Cliente.Firmware.Substring(0, 3) == "4.0" || Cliente.Firmware.Substring(0, 3) == "5.0" || Cliente.Firmware.Substring(0, 3) == "5.1" || Cliente.Firmware.Substring(0, 3) == "6.0")
                {
                    // Eventi Contatori -----------------------------------------
                    Saveevprogcontatore(lngSeriale, lngSerialeNuovo, miaConn, RamGlobale);

                    // Eventi Temporizzati --------------------------------------
                    Saveevprogtempor(lngSeriale, lngSerialeNuovo, miaConn, RamGlobale);

                    // Eventi Programmabili -------------------------------------
                    Saveeventoprogrammabile(lngSeriale, lngSerialeNuovo, miaConn, RamGlobale);
                }

                // Contact ID Terminali -------------------------------------
                if (Cliente.Firmware.Substring(0, 3) == "5.0" || Cliente.Firmware.Substring(0, 3) == "5.1" || Cliente.Firmware.Substring(0, 3) == "6.0")
                {
                    // Contact ID per terminal is written only for 5.0, 5.1 and 6.0.
                    SaveContactIDTerminali(lngSeriale, lngSerialeNuovo, miaConn, RamGlobale);
                }

                // Passes the old and new serials, so the dimming rows of the old serial are
                // replaced by rows under the new one.
                if (Cliente.Firmware.Substring(0, 3) == "6.0") SaveUsciteDimming(lngSeriale, lngSerialeNuovo, miaConn, RamGlobale);

                // Reached after every saver has returned. SaveUsciteDimming catches its own
                // exceptions, so a failure there still lets this close run.
                miaConn.Close();
            }
        }
        #endregion

        #region SaveDimming
        /// <summary>
        /// Replaces the dimming scenarios stored for a panel with those in _ram. seriale1 names the
        /// serial whose rows are deleted first, and -1 skips the delete so rows are only added.
        /// seriale2 is written into every new row. miaConn must already be open. On any exception
        /// the transaction is rolled back and the message is shown, and the method returns
        /// normally, so its caller cannot tell that the save failed.
        /// </summary>
        public void SaveUsciteDimming(long seriale1, long seriale2, FbConnection miaConn, general.Tag_RAM_Globale _ram)
        {
            FbCommand myCmd = null;
            DataSet baseDataSet = new DataSet();
            FbDataAdapter da = null;
            FbCommandBuilder cb = null;
            // Stays null until BeginTransaction succeeds, so the catch only rolls back a
            // transaction that exists. If BeginTransaction itself throws, nothing is rolled back.
            FbTransaction miaTrans = null;

            try
            {
                miaTrans = miaConn.BeginTransaction();

                // -1 means there are no previous rows to remove. Any other value deletes that
                // serial's rows first, including when it equals seriale2. For example, saving
                // serial 42 over itself deletes the rows of 42 and then inserts fresh ones, so the
                // scenario rows are not doubled.
                if (seriale1 != -1)
                {
                    // The delete runs inside miaTrans, so a later failure can undo it.
                    myCmd = new FbCommand("DELETE FROM LIVING_USCITE_DIMMER  WHERE NUMEROSERIE = @seriale", miaConn, miaTrans);
                    myCmd.Parameters.Add("@seriale", FbDbType.Integer).Value = seriale1;
                    myCmd.ExecuteNonQuery();
                }

                // The SELECT gives the DataSet the table's column layout, and gives
                // FbCommandBuilder a single-table query from which it derives the INSERT used by
                // da.Update. The rows it returns are not edited.
                myCmd = new FbCommand("SELECT * FROM LIVING_USCITE_DIMMER  WHERE NUMEROSERIE = @seriale", miaConn, miaTrans);
                myCmd.Parameters.Add("@seriale", FbDbType.Integer).Value = seriale2;

                da = new FbDataAdapter(myCmd);
                // The builder attaches itself to the adapter. Without it, Update would have no
                // insert command for the added rows.
                cb = new FbCommandBuilder(da);

                // Fill creates the LIVING_USCITE_DIMMER table in baseDataSet with the selected
                // columns, which NewRow below depends on.
                da.Fill(baseDataSet, "LIVING_USCITE_DIMMER");

                // One row per scenario, general.N_DIMMER_STRUCTS in all. _ram.uscite_dimmer_eventi
                // must hold at least that many entries; otherwise the index throws inside the try
                // and everything is rolled back.
                for (int c = 0; c < general.N_DIMMER_STRUCTS; c++)
                {
                    DataRow vettore = baseDataSet.Tables["LIVING_USCITE_DIMMER"].NewRow();

                    vettore["NUMEROSERIE"] = seriale2;
                    // The zero-based array index is stored as the scenario number, so entry 0 is
                    // written with NUMEROSCENARIO 0.
                    vettore["NUMEROSCENARIO"] = c;
                    // The scenario description is stored in column NEW_FIELD_S1.
                    vettore["NEW_FIELD_S1"] = _ram.uscite_dimmer_eventi[c].Descrizione;
                    // Ten output/value pairs map out_dimm_evt[0] to out_dimm_evt[9] onto columns
                    // USCITA1/VALORE1 through USCITA10/VALORE10, each column number one higher
                    // than the array index. out_dimm_evt must therefore have at least ten entries.
                    vettore["USCITA1"] = _ram.uscite_dimmer_eventi[c].out_dimm_evt[0].uscita;
                    vettore["VALORE1"] = _ram.uscite_dimmer_eventi[c].out_dimm_evt[0].valore;
                    vettore["USCITA2"] = _ram.uscite_dimmer_eventi[c].out_dimm_evt[1].uscita;
                    vettore["VALORE2"] = _ram.uscite_dimmer_eventi[c].out_dimm_evt[1].valore;
                    vettore["USCITA3"] = _ram.uscite_dimmer_eventi[c].out_dimm_evt[2].uscita;
                    vettore["VALORE3"] = _ram.uscite_dimmer_eventi[c].out_dimm_evt[2].valore;
                    vettore["USCITA4"] = _ram.uscite_dimmer_eventi[c].out_dimm_evt[3].uscita;
                    vettore["VALORE4"] = _ram.uscite_dimmer_eventi[c].out_dimm_evt[3].valore;
                    vettore["USCITA5"] = _ram.uscite_dimmer_eventi[c].out_dimm_evt[4].uscita;
                    vettore["VALORE5"] = _ram.uscite_dimmer_eventi[c].out_dimm_evt[4].valore;
                    vettore["USCITA6"] = _ram.uscite_dimmer_eventi[c].out_dimm_evt[5].uscita;
                    vettore["VALORE6"] = _ram.uscite_dimmer_eventi[c].out_dimm_evt[5].valore;
                    vettore["USCITA7"] = _ram.uscite_dimmer_eventi[c].out_dimm_evt[6].uscita;
                    vettore["VALORE7"] = _ram.uscite_dimmer_eventi[c].out_dimm_evt[6].valore;
                    vettore["USCITA8"] = _ram.uscite_dimmer_eventi[c].out_dimm_evt[7].uscita;
                    vettore["VALORE8"] = _ram.uscite_dimmer_eventi[c].out_dimm_evt[7].valore;
                    vettore["USCITA9"] = _ram.uscite_dimmer_eventi[c].out_dimm_evt[8].uscita;
                    vettore["VALORE9"] = _ram.uscite_dimmer_eventi[c].out_dimm_evt[8].valore;
                    vettore["USCITA10"] = _ram.uscite_dimmer_eventi[c].out_dimm_evt[9].uscita;
                    vettore["VALORE10"] = _ram.uscite_dimmer_eventi[c].out_dimm_evt[9].valore;

                    // The row is only added to the in-memory table here. Nothing reaches the
                    // database until Update runs.
                    baseDataSet.Tables["LIVING_USCITE_DIMMER"].Rows.Add(vettore);
                }
                // Sends an INSERT for each row added in the loop, N_DIMMER_STRUCTS rows for
                // seriale2.
                da.Update(baseDataSet, "LIVING_USCITE_DIMMER");

                // Commit makes the delete and the inserts take effect together. If anything before
                // it throws, the catch undoes both.
                miaTrans.Commit();
            }

            catch (Exception Eccezione)
            {
                // Rolling back undoes the delete as well, so a failed save leaves the previously
                // stored scenarios in place.
                if (miaTrans != null) miaTrans.Rollback();
                // The error is shown, not rethrown. SaveProgrammazioneTiny therefore goes on and
                // closes the connection as usual.
                System.Windows.Forms.MessageBox.Show(Eccezione.Message);
            }
        }
        #endregion
    }
}
