/*
 * Loads the full programming of one control panel from a Firebird database into the shared
 * RamGlobale structure, then rebuilds the main form's device tree from it. LoadProgrammazione
 * opens the database and picks the loader for each section from the first three characters of the
 * customer's firmware string. Every loader gets the same open connection, the serial number from
 * the row's NUMEROSERIE column and RamGlobale by reference, and the main form's progress bar
 * advances after most sections. When all sections are read, the connection is closed. The keypad,
 * proxi, expander and, when enabled, siren branches of ultraTree1 are then refilled from presence
 * bitmasks and descriptions held in RamGlobale, followed by the form's aggiungi calls.
 */
using System;
using System.Data;
using System.Windows.Forms;
using System.Threading;
using Infragistics.Win.UltraWinTabControl;
using System.Timers;
using myLib;
using FirebirdSql.Data.FirebirdClient;
using Timer = System.Timers.Timer;
using Infragistics.Win;
using Infragistics.Win.UltraWinToolbars;
using Infragistics.Win.UltraWinMaskedEdit;
using Talmenex.Display;
using CrystalDecisions.Shared;
using Centrale5;
using Infragistics.Win.UltraWinDataSource;
using Personal;
using System.ServiceModel;
using onvif.services;
using System.Security.Permissions;
using System.Runtime.Versioning;
using Microsoft.VisualBasic.Logging;
namespace Centrale5
{
    public partial class Database
    {
        /// <summary>
        /// nomedata is the database path, dr supplies NUMEROSERIE, and Cliente supplies the
        /// firmware string and installer code. DatiGlobali supplies the group authorizations and
        /// the string table used for tree captions. Cliente.Firmware must have at least three
        /// characters, because every version test calls Substring(0, 3), which throws
        /// ArgumentOutOfRangeException on shorter strings. dr must contain a NUMEROSERIE column, or
        /// the DataRow indexer throws.
        /// </summary>
        public void LoadProgrammazione(ref globaldef.globaldatatype.DatiAnagrafici Cliente, globaldef.globaldatatype DatiGlobali, string nomedata, ref general.Tag_RAM_Globale RamGlobale, DataRow dr)
        {
            // One settings object serves two checks: the brand flags just below and the ivybus
            // flag that later decides whether the siren branch of the tree is rebuilt.
            personalSettings p_s = new personalSettings();
            // The brand prefix in the database name is swapped before opening. ToUpper runs first,
            // so "Talmenex" in any letter case becomes the branded name, but the whole path is left in
            // upper case. Only one brand applies because the checks are exclusive.
            if (p_s.isLorvivo) nomedata = nomedata.ToUpper().Replace("TALMENEX", "LORVIVO");
            else if (p_s.isValrotra) nomedata = nomedata.ToUpper().Replace("TALMENEX", "VALROTRA");
            // The connection object is created empty here and is opened by the helper call below,
            // which receives it by reference.
            FbConnection conn = new FbConnection();
            // All loading and tree work sits inside this if. When the helper returns false, the
            // method ends without touching RamGlobale, the progress bar or the tree, and nothing
            // is reported from here.
            if (myLib.general.ApriChiudiConnessione(ref conn, "SYSDBA", "masterkey", nomedata, true))
            {
                // The customer is stored in the _cli field before any loader runs, so the field is
                // already set during every Load call below.
                _cli = Cliente;

                // The bar is sized for 54 steps. Counting the increments below gives at most 53,
                // for firmware 5.0, 5.1 and 6.0. Firmware 4.0 makes 52 steps, 3.0 makes 41, and
                // 1.0, 2.0, 2.1 or an unlisted prefix make 34. The bar therefore never reaches its
                // maximum and stops short of full on older firmware.
                _mainform.ProgressBar0.Maximum = 54;
                _mainform.ProgressBar0.Value = 0;
                _mainform.ProgressBar0.Visible = true;
                _mainform.ProgressBar0.Refresh();
                // Minimum is set after Value, but both are 0, so the order has no effect here.
                _mainform.ProgressBar0.Minimum = 0;

                // The installer code from the customer record replaces the stored one in two
                // cases. For a logged-in user, the group must hold authorization 6. Without a
                // login, the Valrotra setting or default template "1" is needed. An empty or null
                // code never overwrites the loaded value.
                if (_mainform._DatiGlobali.islogged)
                {
                    // The login state comes from the main form's _DatiGlobali, but the
                    // authorization bits come from the DatiGlobali parameter, so the two objects
                    // must agree about the current user.
                    if (myLib.general.IsAuth(DatiGlobali.Gruppo.Autorizzazioni, 6))
                    {
                        if (Cliente.CLIENTI_FLD != "" && Cliente.CLIENTI_FLD != null)
                        {
                            RamGlobale.Centrale.CodiceInstallatore = Cliente.CLIENTI_FLD;
                        }
                    }
                }
                else
                {
                    // Outside a login, no authorization is checked at all; only the brand setting
                    // or the form's default template decides.
                    if (p_s.isValrotra || _mainform._DatiGlobali.DefaultTemplate == "1")
                    {
                        if (Cliente.CLIENTI_FLD != null && Cliente.CLIENTI_FLD != "")
                        {
                            RamGlobale.Centrale.CodiceInstallatore = Cliente.CLIENTI_FLD;
                        }
                    }
                }

                // Only the first three characters select the loader. For example, "6.0.12" becomes
                // "6.0", and "1.0x" becomes "1.0". Areas have just two variants: 1.0 uses
                // LoadAree10, and every other listed version, plus any unlisted prefix such as
                // "7.0", falls through to LoadAree20.
                switch (Cliente.Firmware.Substring(0, 3))
                {
                    case "1.0":
                        // NUMEROSERIE is converted again on every call in this method, so every
                        // loader receives the same serial number taken from the same row.
                        LoadAree10(myLib.general.ConvertiToInt32(dr["NUMEROSERIE"]), conn, ref RamGlobale);
                        break;
                    case "2.0":
                    case "2.1":
                    case "3.0":
                    case "4.0":
                    case "5.0":
                    case "5.1":
                    case "6.0":
                        LoadAree20(myLib.general.ConvertiToInt32(dr["NUMEROSERIE"]), conn, ref RamGlobale);
                        break;
                    default:
                        LoadAree20(myLib.general.ConvertiToInt32(dr["NUMEROSERIE"]), conn, ref RamGlobale);
                        break;
                }
                // The bar advances once per completed section and is redrawn at once, because the
                // load runs in this method without returning to the message loop.
                _mainform.ProgressBar0.Value++;
                _mainform.ProgressBar0.Refresh();

                // Unlike most loaders, this one and LoadChiavi also receive the customer record.
                LoadModiInserimento(myLib.general.ConvertiToInt32(dr["NUMEROSERIE"]), conn, ref RamGlobale,Cliente);
                _mainform.ProgressBar0.Value++;
                _mainform.ProgressBar0.Refresh();

                // Phone data has three variants. 1.0 through 5.0 share one loader, 5.1 has its
                // own, and 6.0 and any unlisted prefix use LoadTelefono60.
                switch (Cliente.Firmware.Substring(0, 3))
                {
                    case "1.0":
                    case "2.0":
                    case "2.1":
                    case "3.0":
                    case "4.0":
                    case "5.0":
                        LoadTelefono10_50(myLib.general.ConvertiToInt32(dr["NUMEROSERIE"]), conn, ref RamGlobale);
                        break;
                    case "5.1":
                        LoadTelefono51(myLib.general.ConvertiToInt32(dr["NUMEROSERIE"]), conn, ref RamGlobale);
                        break;
                    case "6.0":
                        LoadTelefono60(myLib.general.ConvertiToInt32(dr["NUMEROSERIE"]), conn, ref RamGlobale);
                        break;
                    default:
                        LoadTelefono60(myLib.general.ConvertiToInt32(dr["NUMEROSERIE"]), conn, ref RamGlobale);
                        break;
                }
                _mainform.ProgressBar0.Value++;
                _mainform.ProgressBar0.Refresh();

                LoadMacro(myLib.general.ConvertiToInt32(dr["NUMEROSERIE"]), conn, ref RamGlobale);
                _mainform.ProgressBar0.Value++;
                _mainform.ProgressBar0.Refresh();
                
                // Keys, key data and PINs are read back to back and share a single progress step.
                LoadChiavi(myLib.general.ConvertiToInt32(dr["NUMEROSERIE"]), conn, ref RamGlobale,Cliente);
                LoadKey(myLib.general.ConvertiToInt32(dr["NUMEROSERIE"]), conn, ref RamGlobale);
                LoadPin(myLib.general.ConvertiToInt32(dr["NUMEROSERIE"]), conn, ref RamGlobale);
                _mainform.ProgressBar0.Value++;
                _mainform.ProgressBar0.Refresh();

                // For codes, 5.1 goes with 6.0, unlike the phone switch above, where 5.1 had its
                // own loader. Everything before 5.1 uses LoadCodici10_50.
                switch (Cliente.Firmware.Substring(0, 3))
                {
                    case "1.0":
                    case "2.0":
                    case "2.1":
                    case "3.0":
                    case "4.0":
                    case "5.0":
                        LoadCodici10_50(myLib.general.ConvertiToInt32(dr["NUMEROSERIE"]), conn, ref RamGlobale);
                        break;
                    case "5.1":
                    case "6.0":
                        LoadCodici51(myLib.general.ConvertiToInt32(dr["NUMEROSERIE"]), conn, ref RamGlobale);
                        break;
                    default:
                        LoadCodici51(myLib.general.ConvertiToInt32(dr["NUMEROSERIE"]), conn, ref RamGlobale);
                        break;
                }
                _mainform.ProgressBar0.Value++;
                _mainform.ProgressBar0.Refresh();

                LoadCodiciTasti(myLib.general.ConvertiToInt32(dr["NUMEROSERIE"]), conn, ref RamGlobale);
                _mainform.ProgressBar0.Value++;
                _mainform.ProgressBar0.Refresh();

                // Events have four variants: 1.0 to 2.1, 3.0 alone, 4.0 to 5.1, and 6.0 with any
                // unlisted prefix. No progress step follows this switch, so the step after
                // LoadTastiere covers both calls.
                switch (Cliente.Firmware.Substring(0, 3))
                {
                    case "1.0":
                    case "2.0":
                    case "2.1":
                        LoadEvento1020(myLib.general.ConvertiToInt32(dr["NUMEROSERIE"]), conn, ref RamGlobale);
                        break;
                    case "3.0":
                        LoadEvento30(myLib.general.ConvertiToInt32(dr["NUMEROSERIE"]), conn, ref RamGlobale);
                        break;
                    case "4.0":
                    case "5.0":
                    case "5.1":
                        LoadEvento40(myLib.general.ConvertiToInt32(dr["NUMEROSERIE"]), conn, ref RamGlobale);
                        break;
                    case "6.0":
                        LoadEvento60(myLib.general.ConvertiToInt32(dr["NUMEROSERIE"]), conn, ref RamGlobale);
                        break;
                    default:
                        LoadEvento60(myLib.general.ConvertiToInt32(dr["NUMEROSERIE"]), conn, ref RamGlobale);
                        break;
                }

                // From here to LoadTimerEXCEPTION the loaders are the same for every firmware
                // version, each followed by one progress step.
                LoadTastiere(myLib.general.ConvertiToInt32(dr["NUMEROSERIE"]), conn, ref RamGlobale);
                _mainform.ProgressBar0.Value++;
                _mainform.ProgressBar0.Refresh();

                LoadAlienMaps(myLib.general.ConvertiToInt32(dr["NUMEROSERIE"]), conn, ref RamGlobale);
                _mainform.ProgressBar0.Value++;
                _mainform.ProgressBar0.Refresh();

                LoadAlienMapObject(myLib.general.ConvertiToInt32(dr["NUMEROSERIE"]), conn, ref RamGlobale);
                _mainform.ProgressBar0.Value++;
                _mainform.ProgressBar0.Refresh();

                LoadAlienMapObjectStati(myLib.general.ConvertiToInt32(dr["NUMEROSERIE"]), conn, ref RamGlobale);
                _mainform.ProgressBar0.Value++;
                _mainform.ProgressBar0.Refresh();

                LoadFunzTastiere(myLib.general.ConvertiToInt32(dr["NUMEROSERIE"]), conn, ref RamGlobale);
                _mainform.ProgressBar0.Value++;
                _mainform.ProgressBar0.Refresh();

                LoadIcona(myLib.general.ConvertiToInt32(dr["NUMEROSERIE"]), conn, ref RamGlobale);
                _mainform.ProgressBar0.Value++;
                _mainform.ProgressBar0.Refresh();

                LoadProxi(myLib.general.ConvertiToInt32(dr["NUMEROSERIE"]), conn, ref RamGlobale);
                _mainform.ProgressBar0.Value++;
                _mainform.ProgressBar0.Refresh();

                LoadExpander(myLib.general.ConvertiToInt32(dr["NUMEROSERIE"]), conn, ref RamGlobale);
                _mainform.ProgressBar0.Value++;
                _mainform.ProgressBar0.Refresh();

                LoadTimerEXCEPTION(myLib.general.ConvertiToInt32(dr["NUMEROSERIE"]),conn, ref RamGlobale);
                _mainform.ProgressBar0.Value++;
                _mainform.ProgressBar0.Refresh();

                // The timer split differs from the other switches. 5.0 goes with 5.1 rather than
                // with 4.0, and 1.0 through 4.0 share LoadTimerWOD_10.
                switch (Cliente.Firmware.Substring(0, 3))
                {
                    case "1.0":
                    case "2.0":
                    case "2.1":
                    case "3.0":
                    case "4.0":
                        LoadTimerWOD_10(myLib.general.ConvertiToInt32(dr["NUMEROSERIE"]), conn, ref RamGlobale);
                        break;
                    case "5.0":
                    case "5.1":
                        LoadTimerWOD_50(myLib.general.ConvertiToInt32(dr["NUMEROSERIE"]), conn, ref RamGlobale);
                        break;
                    case "6.0":
                        LoadTimerWOD_60(myLib.general.ConvertiToInt32(dr["NUMEROSERIE"]), conn, ref RamGlobale);
                        break;
                    default:
                        LoadTimerWOD_60(myLib.general.ConvertiToInt32(dr["NUMEROSERIE"]), conn, ref RamGlobale);
                        break;
                }
                _mainform.ProgressBar0.Value++;
                _mainform.ProgressBar0.Refresh();

                // Terminals, outputs, zones, terminal vectors and both message sets are loaded the
                // same way for every firmware version.
                LoadTerminali(myLib.general.ConvertiToInt32(dr["NUMEROSERIE"]), conn, ref RamGlobale);
                _mainform.ProgressBar0.Value++;
                _mainform.ProgressBar0.Refresh();

                LoadUscite(myLib.general.ConvertiToInt32(dr["NUMEROSERIE"]), conn, ref RamGlobale);
                _mainform.ProgressBar0.Value++;
                _mainform.ProgressBar0.Refresh();

                LoadZone(myLib.general.ConvertiToInt32(dr["NUMEROSERIE"]), conn, ref RamGlobale);
                _mainform.ProgressBar0.Value++;
                _mainform.ProgressBar0.Refresh();

                LoadVettoreTerm(myLib.general.ConvertiToInt32(dr["NUMEROSERIE"]), conn, ref RamGlobale);
                _mainform.ProgressBar0.Value++;
                _mainform.ProgressBar0.Refresh();

                LoadMessaggi(myLib.general.ConvertiToInt32(dr["NUMEROSERIE"]), conn, ref RamGlobale);
                _mainform.ProgressBar0.Value++;
                _mainform.ProgressBar0.Refresh();

                LoadMessaggiBuff(myLib.general.ConvertiToInt32(dr["NUMEROSERIE"]), conn, ref RamGlobale);
                _mainform.ProgressBar0.Value++;
                _mainform.ProgressBar0.Refresh();

                // Descriptions have only two variants. Only 6.0 and unlisted prefixes use
                // LoadDescrizioni60; every listed version up to 5.1 uses LoadDescrizioni10_51.
                switch (Cliente.Firmware.Substring(0, 3))
                {
                    case "1.0":
                    case "2.0":
                    case "2.1":
                    case "3.0":
                    case "4.0":
                    case "5.0":
                    case "5.1":
                        LoadDescrizioni10_51(myLib.general.ConvertiToInt32(dr["NUMEROSERIE"]), conn, ref RamGlobale);
                        break;
                    case "6.0":
                        LoadDescrizioni60(myLib.general.ConvertiToInt32(dr["NUMEROSERIE"]), conn, ref RamGlobale);
                        break;
                    default:
                        LoadDescrizioni60(myLib.general.ConvertiToInt32(dr["NUMEROSERIE"]), conn, ref RamGlobale);
                        break;
                }
                _mainform.ProgressBar0.Value++;
                _mainform.ProgressBar0.Refresh();

                // Devices split at 3.0. Versions 1.0 to 2.1 use LoadDispositivi, and 3.0 onward,
                // including unlisted prefixes, use LoadDispositivi30.
                switch (Cliente.Firmware.Substring(0, 3))
                {
                    case "1.0":
                    case "2.0":
                    case "2.1":
                        LoadDispositivi(myLib.general.ConvertiToInt32(dr["NUMEROSERIE"]), conn, ref RamGlobale);
                        break;
                    case "3.0":
                    case "4.0":
                    case "5.0":
                    case "5.1":
                    case "6.0":
                        LoadDispositivi30(myLib.general.ConvertiToInt32(dr["NUMEROSERIE"]), conn, ref RamGlobale);
                        break;
                    default:
                        LoadDispositivi30(myLib.general.ConvertiToInt32(dr["NUMEROSERIE"]), conn, ref RamGlobale);
                        break;
                }
                _mainform.ProgressBar0.Value++;
                _mainform.ProgressBar0.Refresh();

                // The panel section has five variants, with 4.0 and 5.0 sharing LoadCentrale40. No
                // progress step follows, so the step after LoadSmartLan counts both calls.
                switch (Cliente.Firmware.Substring(0, 3))
                {
                    case "1.0":
                    case "2.0":
                    case "2.1":
                        LoadCentrale10(myLib.general.ConvertiToInt32(dr["NUMEROSERIE"]), conn, ref RamGlobale);
                        break;
                    case "3.0":
                        LoadCentrale30(myLib.general.ConvertiToInt32(dr["NUMEROSERIE"]), conn, ref RamGlobale);
                        break;
                    case "4.0":
                    case "5.0":
                        LoadCentrale40(myLib.general.ConvertiToInt32(dr["NUMEROSERIE"]), conn, ref RamGlobale);
                        break;
                    case "5.1":
                        LoadCentrale51(myLib.general.ConvertiToInt32(dr["NUMEROSERIE"]), conn, ref RamGlobale);
                        break;
                    case "6.0":
                        LoadCentrale60(myLib.general.ConvertiToInt32(dr["NUMEROSERIE"]), conn, ref RamGlobale);
                        break;
                    default:
                        LoadCentrale60(myLib.general.ConvertiToInt32(dr["NUMEROSERIE"]), conn, ref RamGlobale);
                        break;
                }

                // The SmartLan, SmartMail, Onvif and WlsPgmData sections do not depend on the
                // firmware version.
                LoadSmartLan(myLib.general.ConvertiToInt32(dr["NUMEROSERIE"]), conn, ref RamGlobale);
                _mainform.ProgressBar0.Value++;
                _mainform.ProgressBar0.Refresh();

                LoadSmartLanAddressBook(myLib.general.ConvertiToInt32(dr["NUMEROSERIE"]), conn, ref RamGlobale);
                _mainform.ProgressBar0.Value++;
                _mainform.ProgressBar0.Refresh();

                LoadSmartLanMaps(myLib.general.ConvertiToInt32(dr["NUMEROSERIE"]), conn, ref RamGlobale);
                _mainform.ProgressBar0.Value++;
                _mainform.ProgressBar0.Refresh();

                LoadSmartLanMapObject(myLib.general.ConvertiToInt32(dr["NUMEROSERIE"]), conn, ref RamGlobale);
                _mainform.ProgressBar0.Value++;
                _mainform.ProgressBar0.Refresh();

                LoadSmartMail(myLib.general.ConvertiToInt32(dr["NUMEROSERIE"]), conn, ref RamGlobale);
                _mainform.ProgressBar0.Value++;
                _mainform.ProgressBar0.Refresh();

                LoadSmartLanOnvif(myLib.general.ConvertiToInt32(dr["NUMEROSERIE"]), conn, ref RamGlobale);
                _mainform.ProgressBar0.Value++;
                _mainform.ProgressBar0.Refresh();

                LoadWlsPgmData(myLib.general.ConvertiToInt32(dr["NUMEROSERIE"]), conn, ref RamGlobale);
                _mainform.ProgressBar0.Value++;
                _mainform.ProgressBar0.Refresh();

                // These version checks list prefixes explicitly, so an unlisted prefix behaves
                // differently here than in the switches above. For example, "7.0" followed 6.0 in
                // every switch, but here it takes the else branch, loading LoadViaradio, and it
                // skips every later version block.
                if (Cliente.Firmware.Substring(0, 3) == "3.0" ||
                    Cliente.Firmware.Substring(0, 3) == "4.0" ||
                    Cliente.Firmware.Substring(0, 3) == "5.0" ||
                    Cliente.Firmware.Substring(0, 3) == "5.1" ||
                    Cliente.Firmware.Substring(0, 3) == "6.0")
                {

                    // Radio data for 3.0 and later uses the 30 variant; either branch advances the
                    // bar once, so the step count is the same.
                    LoadViaradio30(myLib.general.ConvertiToInt32(dr["NUMEROSERIE"]), conn, ref RamGlobale);
                    _mainform.ProgressBar0.Value++;
                    _mainform.ProgressBar0.Refresh();
                }
                else
                {

                    LoadViaradio(myLib.general.ConvertiToInt32(dr["NUMEROSERIE"]), conn, ref RamGlobale);
                    _mainform.ProgressBar0.Value++;
                    _mainform.ProgressBar0.Refresh();
                }

                // This block runs only for 3.0 to 6.0. It covers the siren pattern and program,
                // terminal associations, receiver keys, extras and sensors, and output addresses,
                // adding seven progress steps.
                if (Cliente.Firmware.Substring(0, 3) == "3.0" ||
                    Cliente.Firmware.Substring(0, 3) == "4.0" ||
                    Cliente.Firmware.Substring(0, 3) == "5.0" ||
                    Cliente.Firmware.Substring(0, 3) == "5.1" ||
                    Cliente.Firmware.Substring(0, 3) == "6.0")
                {


                    // The siren pattern is loaded for every firmware version in this block, before
                    // the version-specific siren program.
                    LoadPatternSirena(myLib.general.ConvertiToInt32(dr["NUMEROSERIE"]), conn, ref RamGlobale);
                    _mainform.ProgressBar0.Value++;
                    _mainform.ProgressBar0.Refresh();
                    
                    // Version 6.0 is the only one that also loads the radio sirens. 3.0 to 5.1
                    // share LoadPrgSirena3051.
                    switch (Cliente.Firmware.Substring(0, 3))
                    {
                        case "3.0":
                        case "4.0":
                        case "5.0":
                        case "5.1":
                            LoadPrgSirena3051(myLib.general.ConvertiToInt32(dr["NUMEROSERIE"]), conn, ref RamGlobale);
                            break;
                        case "6.0":
                            LoadPrgSirena60(myLib.general.ConvertiToInt32(dr["NUMEROSERIE"]), conn, ref RamGlobale);
                            LoadSireneViaRadio(myLib.general.ConvertiToInt32(dr["NUMEROSERIE"]), conn, ref RamGlobale);
                            break;
                        default:
                            LoadPrgSirena60(myLib.general.ConvertiToInt32(dr["NUMEROSERIE"]), conn, ref RamGlobale);
                            break;
                    }

                    // One step covers the siren program, plus the radio sirens on 6.0.
                    _mainform.ProgressBar0.Value++;
                    _mainform.ProgressBar0.Refresh();
                    
                    LoadPrgAssociazioniTerminali(myLib.general.ConvertiToInt32(dr["NUMEROSERIE"]), conn, ref RamGlobale);
                    _mainform.ProgressBar0.Value++;
                    _mainform.ProgressBar0.Refresh();

                    LoadPrgChiaviRicevitore(myLib.general.ConvertiToInt32(dr["NUMEROSERIE"]), conn, ref RamGlobale);
                    _mainform.ProgressBar0.Value++;
                    _mainform.ProgressBar0.Refresh();

                    LoadPrgExtraRicevitore(myLib.general.ConvertiToInt32(dr["NUMEROSERIE"]), conn, ref RamGlobale);
                    _mainform.ProgressBar0.Value++;
                    _mainform.ProgressBar0.Refresh();

                    LoadPrgSensoriRicevitore(myLib.general.ConvertiToInt32(dr["NUMEROSERIE"]), conn, ref RamGlobale);
                    _mainform.ProgressBar0.Value++;
                    _mainform.ProgressBar0.Refresh();

                    LoadOutAddr(myLib.general.ConvertiToInt32(dr["NUMEROSERIE"]), conn, ref RamGlobale);
                    _mainform.ProgressBar0.Value++;
                    _mainform.ProgressBar0.Refresh();
                }
                // This block covers 4.0 to 6.0, so 3.0 is excluded. It adds eleven progress steps
                // for counters, timed events, programmable events and the Nexus, siren LED and
                // GPRS sections.
                if (Cliente.Firmware.Substring(0, 3) == "4.0" ||
                    Cliente.Firmware.Substring(0, 3) == "5.0" ||
                    Cliente.Firmware.Substring(0, 3) == "5.1" ||
                    Cliente.Firmware.Substring(0, 3) == "6.0")
                {
                    Loadevprogcontatore(myLib.general.ConvertiToInt32(dr["NUMEROSERIE"]), conn, ref RamGlobale);
                    _mainform.ProgressBar0.Value++;
                    _mainform.ProgressBar0.Refresh();

                    Loadevprogtempor(myLib.general.ConvertiToInt32(dr["NUMEROSERIE"]), conn, ref RamGlobale);
                    _mainform.ProgressBar0.Value++;
                    _mainform.ProgressBar0.Refresh();

                    Loadeventoprogrammabile(myLib.general.ConvertiToInt32(dr["NUMEROSERIE"]), conn, ref RamGlobale);
                    _mainform.ProgressBar0.Value++;
                    _mainform.ProgressBar0.Refresh();

                    LoadMacroNexus(myLib.general.ConvertiToInt32(dr["NUMEROSERIE"]), conn, ref RamGlobale);
                    _mainform.ProgressBar0.Value++;
                    _mainform.ProgressBar0.Refresh();

                    LoadNumTelNexus(myLib.general.ConvertiToInt32(dr["NUMEROSERIE"]), conn, ref RamGlobale);
                    _mainform.ProgressBar0.Value++;
                    _mainform.ProgressBar0.Refresh();

                    LoadSmsNexus(myLib.general.ConvertiToInt32(dr["NUMEROSERIE"]), conn, ref RamGlobale);
                    _mainform.ProgressBar0.Value++;
                    _mainform.ProgressBar0.Refresh();

                    LoadAltriparNexus(myLib.general.ConvertiToInt32(dr["NUMEROSERIE"]), conn, ref RamGlobale);
                    _mainform.ProgressBar0.Value++;
                    _mainform.ProgressBar0.Refresh();

                    LoadCreditCheckNexus(myLib.general.ConvertiToInt32(dr["NUMEROSERIE"]), conn, ref RamGlobale);
                    _mainform.ProgressBar0.Value++;
                    _mainform.ProgressBar0.Refresh();

                    LoadVolumeNexus(myLib.general.ConvertiToInt32(dr["NUMEROSERIE"]), conn, ref RamGlobale);
                    _mainform.ProgressBar0.Value++;
                    _mainform.ProgressBar0.Refresh();

                    LoadSirenaLed(myLib.general.ConvertiToInt32(dr["NUMEROSERIE"]), conn, ref RamGlobale);
                    _mainform.ProgressBar0.Value++;
                    _mainform.ProgressBar0.Refresh();

                    LoadGPRS(myLib.general.ConvertiToInt32(dr["NUMEROSERIE"]), conn, ref RamGlobale);
                    _mainform.ProgressBar0.Value++;
                    _mainform.ProgressBar0.Refresh();
                }

                // Contact ID data for terminals exists only from 5.0 on and adds one step.
                if (Cliente.Firmware.Substring(0, 3) == "5.0" ||
                    Cliente.Firmware.Substring(0, 3) == "5.1" ||
                    Cliente.Firmware.Substring(0, 3) == "6.0")
                {
                    LoadContactIDTerminali(myLib.general.ConvertiToInt32(dr["NUMEROSERIE"]), conn, ref RamGlobale);
                    _mainform.ProgressBar0.Value++;
                    _mainform.ProgressBar0.Refresh();
                }

                // Dimming outputs and event limits are read only for 6.0 and have no progress step
                // of their own.
                if (Cliente.Firmware.Substring(0, 3) == "6.0")
                {
                    LoadUsciteDimming(myLib.general.ConvertiToInt32(dr["NUMEROSERIE"]), conn, ref RamGlobale);
                    LoadEventLim(myLib.general.ConvertiToInt32(dr["NUMEROSERIE"]), conn, ref RamGlobale);
                }
                // This last step runs for every firmware version, so it completes the count given
                // where the bar was sized.
                _mainform.ProgressBar0.Value++;
                _mainform.ProgressBar0.Refresh();
                // The bar is hidden here, whatever value it reached.
                _mainform.ProgressBar0.Visible = false;

                // The connection is closed after the last loader. Everything below works only on
                // RamGlobale and the form, so no database access may be added after this line
                // without moving the close.
                conn.Close();

                // The keypad branch is cleared before it is refilled, so loading again does not
                // duplicate its children.
                _mainform.ultraTree1.Nodes[0].Nodes.Clear();
                _mainform.CompilaDataSetTastiere();
                // compila l'albero tastiere
                _mainform.nodoSelezionato = _mainform.ultraTree1.Nodes[0];
                // j walks every keypad index from 0 to MAX_NUM_TASTIERE minus 1. A child is added
                // only when IsBitSet16 reports bit j of the keypad presence mask as set. For
                // example, if bits 0 and 2 are reported set, two children are added, for j = 0 and
                // j = 2.
                for (byte j = 0; j < general.MAX_NUM_TASTIERE; j++)
                {
                    if (myLib.general.IsBitSet16(RamGlobale.DevPresenti.Tastiere, j))
                    {
                        // The node key joins chiavi[16], a dollar sign and the zero-based index,
                        // while the label shows the one-based index. For j = 2, the key ends in
                        // "$2" and the label is the keypad's description followed by " (3)".
                        _mainform.ultraTree1.Nodes[0].Nodes.Add(_mainform.chiavi[16] + "$" + j, RamGlobale.Descrizioni.tastiere[j].descrizione + " (" + (j + 1) + ")");
                    }
                }
                // The caption is a text looked up in the global string table, followed by the
                // child count. With the two keypads from the example above, it ends in " (2)".
                _mainform.ultraTree1.Nodes[0].Text = myLib.StringheFunct.CercaStringa(9001, DatiGlobali.StringheGlobali, 116, true) + " (" + _mainform.ultraTree1.Nodes[0].Nodes.Count + ")";

                // The proxi branch is refilled the same way, but nodoSelezionato is assigned
                // before the clear and the dataset fill, whereas the keypad branch assigned it
                // after.
                _mainform.nodoSelezionato = _mainform.ultraTree1.Nodes[1];
                _mainform.ultraTree1.Nodes[1].Nodes.Clear();
                _mainform.CompilaDataSetProxi();
                // compila l'albero dei proxi
                for (byte j = 0; j < general.MAX_NUM_PROXI; j++)
                {
                    // Proxi presence is tested with IsBitSet64 on DevPresenti.Proxi, using index j
                    // with the same key and label scheme and chiavi[17].
                    if (myLib.general.IsBitSet64(RamGlobale.DevPresenti.Proxi, j))
                    {
                        _mainform.ultraTree1.Nodes[1].Nodes.Add(_mainform.chiavi[17] + "$" + j, RamGlobale.Descrizioni.proxi[j].descrizione + " (" + (j + 1) + ")");
                    }
                }
                _mainform.ultraTree1.Nodes[1].Text = myLib.StringheFunct.CercaStringa(9001, DatiGlobali.StringheGlobali, 117, true) + " (" + _mainform.ultraTree1.Nodes[1].Nodes.Count + ")";

                _mainform.ultraTree1.Nodes[2].Nodes.Clear();
                _mainform.nodoSelezionato = _mainform.ultraTree1.Nodes[2];
                _mainform.CompilaDataSetExpander();
                // compila l'albero degli expander
                for (byte j = 0; j < general.MAX_NUM_EXPANDER; j++)
                {
                    // Expander presence comes from RamGlobale.expander.presenti rather than from
                    // DevPresenti, unlike the other device branches.
                    if (myLib.general.IsBitSet64(RamGlobale.expander.presenti, j))
                    {
                        _mainform.ultraTree1.Nodes[2].Nodes.Add(_mainform.chiavi[18] + "$" + j, RamGlobale.Descrizioni.expander[j].descrizione + " (" + (j + 1) + ")");
                    }
                }
                _mainform.ultraTree1.Nodes[2].Text = myLib.StringheFunct.CercaStringa(9001, DatiGlobali.StringheGlobali, 118, true) + " (" + _mainform.ultraTree1.Nodes[2].Nodes.Count + ")";

                // The siren branch is rebuilt only when the ivybus setting is on. Otherwise, node
                // 3 keeps the children and caption it already had.
                if (p_s.ivybus)
                {
                    _mainform.ultraTree1.Nodes[3].Nodes.Clear();
                    _mainform.nodoSelezionato = _mainform.ultraTree1.Nodes[3];
                    _mainform.CompilaDataSetSirene();
                    // compila l'albero sirene
                    for (byte j = 0; j < general.MAX_NUM_SIRENE; j++)
                    {
                        // Siren presence uses the 64-bit mask DevPresenti.Sirene, with labels from
                        // Descriptions.sirene and keys built on chiavi[19].
                        if (myLib.general.IsBitSet64(RamGlobale.DevPresenti.Sirene, j))
                        {
                            _mainform.ultraTree1.Nodes[3].Nodes.Add(_mainform.chiavi[19] + "$" + j, RamGlobale.Descrizioni.sirene[j].descrizione + " (" + (j + 1) + ")");
                        }
                    }
                    _mainform.ultraTree1.Nodes[3].Text = myLib.StringheFunct.CercaStringa(9001, DatiGlobali.StringheGlobali, 119, true) + " (" + _mainform.ultraTree1.Nodes[3].Nodes.Count + ")";
                }

                // After the device branches, the form's aggiungi methods are called, each with the
                // matching MAX_NUM constant. All pass true as the second argument except
                // aggiungiEventi, which receives only the count.
                _mainform.aggiungiChiavi(general.MAX_NUM_CHIAVI, true);
                _mainform.aggiungiCodici(general.MAX_NUM_CODICI, true);
                _mainform.aggiungiIcone(general.MAX_NUM_ICONE, true);
                _mainform.aggiungiIntestazioniMessaggi(general.MAX_NUM_INTESTAZIONI_MESSAGGI, true);
                _mainform.aggiungiModoInserimento(general.MAX_NUM_MODI_INS, true);
                _mainform.aggiungiPartizioni(general.MAX_NUM_PARTIZIONI, true);
                _mainform.aggiungiTelefono(general.MAX_NUM_TELEFONO, true);
                _mainform.aggiungiTimers(general.MAX_NUM_TIMERS, true);
                _mainform.aggiungiEventi(general.MAX_NUM_EVENTI);
            }
        }
    }
}
