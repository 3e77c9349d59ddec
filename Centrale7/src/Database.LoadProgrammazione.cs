/*
 * Reads a central unit's whole programming from a Firebird database into the shared RAM image
 * `RamGlobale`, then rebuilds the main form's device tree and lists from it. `LoadProgrammazione`
 * opens one connection and passes it, together with the serial number from `dr`, to a fixed
 * sequence of per-section `Load*` methods. A three-character firmware prefix picks which variant
 * of a section loader runs, and decides which extra sections are loaded at all. A progress bar
 * advances after most steps. Once the connection is closed, the tastiere, proxi, expander and
 * optionally sirene tree branches are repopulated from the presence bitmaps, and the form's other
 * lists are refilled.
 */
using System;
using FirebirdSql.Data.FirebirdClient;

namespace Centrale7
{
    public partial class Database
    {
        /// <summary>
        /// Loads every programming section for one client into `RamGlobale`, which is passed by ref
        /// so the loaders fill the caller's copy. `Cliente` is also by ref and is kept in `_cli`.
        /// `nomedata` is the database path or name; it may be rewritten before use. `dr` must hold
        /// a `NUMEROSERIE` column, which is converted on every loader call. `Cliente.Firmware` must
        /// be at least three characters long, or each `Substring(0, 3)` below throws.
        /// </summary>
        public void LoadProgrammazione(ref globaldef.globaldatatype.DatiAnagrafici Cliente, globaldef.globaldatatype DatiGlobali
            , String nomedata, ref general.Tag_RAM_Globale RamGlobale, System.Data.DataRow dr)
        {
            // A fresh settings object is read on each call. Its flags decide both the database
            // name rewrite and, further down, whether the sirene branch is built.
            Personal.personalSettings Personal = new Personal.personalSettings();
            // When one of the two flags is set, the whole name is upper-cased before the
            // replacement, so the match on the upper-case token ignores case. The rest of the path
            // also ends up in upper case. When neither flag is set, `nomedata` is used unchanged.
            if (Personal.isLorvivo) nomedata = nomedata.ToUpper().Replace("TALMENEX", "LORVIVO");
            else if (Personal.isValrotra) nomedata = nomedata.ToUpper().Replace("TALMENEX", "VALROTRA");
            // This single connection is shared by all section loaders below. It is closed only
            // inside the success branch, after the last loader.
            FbConnection mConnessione = new FbConnection();
            // Everything else, including the tree rebuild, runs only when this call reports
            // success. On failure the method returns without touching `RamGlobale` or the form.
            if (myLib.general.ApriChiudiConnessione(ref mConnessione, "SYSDBA", "masterkey", nomedata, true))
            {
                // Stores the client in the class field before any loader runs, so members of this
                // partial class can reach the current client while loading.
                _cli = Cliente;
                // Sets the upper bound for the per-section increments below. The largest path,
                // with firmware 5.0, 5.1 or 6.0, adds 48 steps. A 1.0 unit adds 29. So `Value`
                // stays under 53 in every branch.
                _mainform.ProgressBar0.Maximum = 53;
                _mainform.ProgressBar0.Value = 0;
                _mainform.ProgressBar0.Visible = true;
                _mainform.ProgressBar0.Refresh();
                // `Minimum` is set after `Value` is reset to 0. Since the value is already 0, the
                // order has no effect on the bar.
                _mainform.ProgressBar0.Minimum = 0;
                //leggi codice installatore
                if (myLib.general.IsAuth(DatiGlobali.Gruppo.Autorizzazioni, Convert.ToByte(globaldef.enumAutorizzazioni.Codici)))
                {
                    // Copies the installer code only when the user's group has the codes
                    // authorisation and the field holds text. With a null field, `null != ""` is
                    // true, but the second test fails, so no exception is thrown and the existing
                    // code is left in place.
                    if (Cliente.CLIENTI_FLD != "" && Cliente.CLIENTI_FLD != null)
                        RamGlobale.Centrale.CodiceInstallatore = Cliente.CLIENTI_FLD;

                }

                // The shared loop index for the tree rebuild. It is passed as the bit position to
                // the bitmap tests and as the array index into the descriptions.
                byte i;

                // The area loader has only two layouts. Only prefix `1.0` uses the older one;
                // every other value, listed or not, goes to `LoadAree20`. For example, `"7.2"`
                // falls to the default and behaves like `"6.0"`.
                switch (Cliente.Firmware.Substring(0, 3))
                {
                    case "1.0":
                        LoadAree10(myLib.general.ConvertiToInt32(dr["NUMEROSERIE"]), mConnessione, ref RamGlobale);
                        break;
                    case "2.0":
                    case "2.1":
                    case "3.0":
                    case "4.0":
                    case "5.0":
                    case "5.1":
                    case "6.0":
                        LoadAree20(myLib.general.ConvertiToInt32(dr["NUMEROSERIE"]), mConnessione, ref RamGlobale);
                        break;
                    default:
                        LoadAree20(myLib.general.ConvertiToInt32(dr["NUMEROSERIE"]), mConnessione, ref RamGlobale);
                        break;
                }
                _mainform.ProgressBar0.Value += 1;
                _mainform.ProgressBar0.Refresh();

                // Insertion modes have no firmware variant. This loader also receives the client,
                // unlike most section loaders.
                LoadModiInserimento(myLib.general.ConvertiToInt32(dr["NUMEROSERIE"]), mConnessione, ref RamGlobale, Cliente);
                _mainform.ProgressBar0.Value += 1;
                _mainform.ProgressBar0.Refresh();

                // Telephone data splits at 5.1. Prefixes 1.0 through 5.0 use `LoadTelefono10_50`,
                // and 5.1, 6.0 and any unknown prefix use `LoadTelefono51`.
                switch (Cliente.Firmware.Substring(0, 3))
                {
                    case "1.0":
                        LoadTelefono10_50(myLib.general.ConvertiToInt32(dr["NUMEROSERIE"]), mConnessione, ref RamGlobale);
                        break;
                    case "2.0":
                    case "2.1":
                    case "3.0":
                    case "4.0":
                    case "5.0":
                        LoadTelefono10_50(myLib.general.ConvertiToInt32(dr["NUMEROSERIE"]), mConnessione, ref RamGlobale);
                        break;
                    case "5.1":
                    case "6.0":
                        LoadTelefono51(myLib.general.ConvertiToInt32(dr["NUMEROSERIE"]), mConnessione, ref RamGlobale);
                        break;
                    default:
                        LoadTelefono51(myLib.general.ConvertiToInt32(dr["NUMEROSERIE"]), mConnessione, ref RamGlobale);
                        break;
                }
                _mainform.ProgressBar0.Value += 1;
                _mainform.ProgressBar0.Refresh();

                LoadMacro(myLib.general.ConvertiToInt32(dr["NUMEROSERIE"]), mConnessione, ref RamGlobale);
                _mainform.ProgressBar0.Value += 1;
                _mainform.ProgressBar0.Refresh();

                // Keys have no firmware variant. Like the insertion modes, this loader also
                // receives the client.
                LoadChiavi(myLib.general.ConvertiToInt32(dr["NUMEROSERIE"]), mConnessione, ref RamGlobale, Cliente);
                _mainform.ProgressBar0.Value += 1;
                _mainform.ProgressBar0.Refresh();

                // Codes split the same way as the telephone data: `LoadCodici10_50` up to 5.0, and
                // `LoadCodici51` for 5.1, 6.0 and unknown prefixes.
                switch (Cliente.Firmware.Substring(0, 3))
                {
                    case "1.0":
                    case "2.0":
                    case "2.1":
                    case "3.0":
                    case "4.0":
                    case "5.0":
                        LoadCodici10_50(myLib.general.ConvertiToInt32(dr["NUMEROSERIE"]), mConnessione, ref RamGlobale);
                        break;
                    case "5.1":
                    case "6.0":
                        LoadCodici51(myLib.general.ConvertiToInt32(dr["NUMEROSERIE"]), mConnessione, ref RamGlobale);
                        break;
                    default:
                        LoadCodici51(myLib.general.ConvertiToInt32(dr["NUMEROSERIE"]), mConnessione, ref RamGlobale);
                        break;
                }
                _mainform.ProgressBar0.Value += 1;
                _mainform.ProgressBar0.Refresh();

                LoadCodiciTasti(myLib.general.ConvertiToInt32(dr["NUMEROSERIE"]), mConnessione, ref RamGlobale);
                _mainform.ProgressBar0.Value += 1;
                _mainform.ProgressBar0.Refresh();

                // Events have three layouts. Unlike most switches here, an unknown prefix falls
                // back to `LoadEvento30`, the middle layout, not the newest `LoadEvento40`. This
                // switch is not followed by a progress increment, so the event load shares its
                // step with the four loaders after it.
                switch (Cliente.Firmware.Substring(0, 3))
                {
                    case "1.0":
                    case "2.0":
                    case "2.1":
                        LoadEvento1020(myLib.general.ConvertiToInt32(dr["NUMEROSERIE"]), mConnessione, ref RamGlobale);
                        break;
                    case "3.0":
                        LoadEvento30(myLib.general.ConvertiToInt32(dr["NUMEROSERIE"]), mConnessione, ref RamGlobale);
                        break;
                    case "4.0":
                    case "5.0":
                    case "5.1":
                    case "6.0":
                        LoadEvento40(myLib.general.ConvertiToInt32(dr["NUMEROSERIE"]), mConnessione, ref RamGlobale);
                        break;
                    default:
                        LoadEvento30(myLib.general.ConvertiToInt32(dr["NUMEROSERIE"]), mConnessione, ref RamGlobale);
                        break;
                }

                // Keypads and the three map loaders run back to back and count as one progress
                // step together.
                LoadTastiere(myLib.general.ConvertiToInt32(dr["NUMEROSERIE"]), mConnessione, ref RamGlobale); 
                LoadAlienMaps(myLib.general.ConvertiToInt32(dr["NUMEROSERIE"]), mConnessione, ref RamGlobale);
                LoadAlienMapObject(myLib.general.ConvertiToInt32(dr["NUMEROSERIE"]), mConnessione, ref RamGlobale);
                LoadAlienMapObjectStati(myLib.general.ConvertiToInt32(dr["NUMEROSERIE"]), mConnessione, ref RamGlobale);
                _mainform.ProgressBar0.Value += 1;
                _mainform.ProgressBar0.Refresh();

                LoadFunzTastiere(myLib.general.ConvertiToInt32(dr["NUMEROSERIE"]), mConnessione, ref RamGlobale);
                _mainform.ProgressBar0.Value += 1;
                _mainform.ProgressBar0.Refresh();

                LoadIcona(myLib.general.ConvertiToInt32(dr["NUMEROSERIE"]), mConnessione, ref RamGlobale);
                _mainform.ProgressBar0.Value += 1;
                _mainform.ProgressBar0.Refresh();

                LoadProxi(myLib.general.ConvertiToInt32(dr["NUMEROSERIE"]), mConnessione, ref RamGlobale);
                _mainform.ProgressBar0.Value += 1;
                _mainform.ProgressBar0.Refresh();

                LoadExpander(myLib.general.ConvertiToInt32(dr["NUMEROSERIE"]), mConnessione, ref RamGlobale);
                _mainform.ProgressBar0.Value += 1;
                _mainform.ProgressBar0.Refresh();

                LoadTimerEXCEPTION(myLib.general.ConvertiToInt32(dr["NUMEROSERIE"]), mConnessione, ref RamGlobale);
                _mainform.ProgressBar0.Value += 1;
                _mainform.ProgressBar0.Refresh();


                // The timer layout changes at 5.0. Here the default goes to the older
                // `LoadTimerWOD_10`. An unrecognised prefix therefore gets the 1.0-era timer
                // layout, even though it gets the newest layout for areas, telephone and codes.
                switch (Cliente.Firmware.Substring(0, 3))
                {
                    case "1.0":
                    case "2.0":
                    case "2.1":
                    case "3.0":
                    case "4.0":
                        LoadTimerWOD_10(myLib.general.ConvertiToInt32(dr["NUMEROSERIE"]), mConnessione, ref RamGlobale);
                        break;
                    case "5.0":
                    case "5.1":
                    case "6.0":
                        LoadTimerWOD_50(myLib.general.ConvertiToInt32(dr["NUMEROSERIE"]), mConnessione, ref RamGlobale);
                        break;
                    default:
                        LoadTimerWOD_10(myLib.general.ConvertiToInt32(dr["NUMEROSERIE"]), mConnessione, ref RamGlobale);
                        break;
                }
                _mainform.ProgressBar0.Value += 1;
                _mainform.ProgressBar0.Refresh();

                LoadTerminali(myLib.general.ConvertiToInt32(dr["NUMEROSERIE"]), mConnessione, ref RamGlobale);
                _mainform.ProgressBar0.Value += 1;
                _mainform.ProgressBar0.Refresh();

                LoadUscite(myLib.general.ConvertiToInt32(dr["NUMEROSERIE"]), mConnessione, ref RamGlobale);
                _mainform.ProgressBar0.Value += 1;
                _mainform.ProgressBar0.Refresh();

                LoadZone(myLib.general.ConvertiToInt32(dr["NUMEROSERIE"]), mConnessione, ref RamGlobale);
                _mainform.ProgressBar0.Value += 1;
                _mainform.ProgressBar0.Refresh();

                LoadVettoreTerm(myLib.general.ConvertiToInt32(dr["NUMEROSERIE"]), mConnessione, ref RamGlobale);
                _mainform.ProgressBar0.Value += 1;
                _mainform.ProgressBar0.Refresh();

                LoadMessaggi(myLib.general.ConvertiToInt32(dr["NUMEROSERIE"]), mConnessione, ref RamGlobale);
                _mainform.ProgressBar0.Value += 1;
                _mainform.ProgressBar0.Refresh();

                LoadMessaggiBuff(myLib.general.ConvertiToInt32(dr["NUMEROSERIE"]), mConnessione, ref RamGlobale);
                _mainform.ProgressBar0.Value += 1;
                _mainform.ProgressBar0.Refresh();

                // Descriptions are loaded before the tree rebuild, which reads
                // `RamGlobale.Descrizioni` for every node label.
                LoadDescrizioni(myLib.general.ConvertiToInt32(dr["NUMEROSERIE"]), mConnessione, ref RamGlobale);
                _mainform.ProgressBar0.Value += 1;
                _mainform.ProgressBar0.Refresh();

                // Devices use `LoadDispositivi` only for prefixes 1.0, 2.0 and 2.1. Every other
                // value, including unknown ones, uses `LoadDispositivi30`. The presence bitmaps
                // tested in the tree loops below come from `RamGlobale.DevPresenti` and
                // `RamGlobale.expander`.
                switch (Cliente.Firmware.Substring(0, 3))
                {
                    case "1.0":
                    case "2.0":
                    case "2.1":
                        LoadDispositivi(myLib.general.ConvertiToInt32(dr["NUMEROSERIE"]), mConnessione, ref RamGlobale);
                        break;
                    case "3.0":
                    case "4.0":
                    case "5.0":
                    case "5.1":
                    case "6.0":
                        LoadDispositivi30(myLib.general.ConvertiToInt32(dr["NUMEROSERIE"]), mConnessione, ref RamGlobale);
                        break;
                    default:
                        LoadDispositivi30(myLib.general.ConvertiToInt32(dr["NUMEROSERIE"]), mConnessione, ref RamGlobale);
                        break;
                }
                _mainform.ProgressBar0.Value += 1;
                _mainform.ProgressBar0.Refresh();

                // The central-unit block has four layouts: 1.0–2.1, 3.0, 4.0–5.0, and 5.1 with
                // 6.0. Unknown prefixes take the newest one. The smartlan loader that follows has
                // no variant, and it shares this switch's progress step.
                switch (Cliente.Firmware.Substring(0, 3))
                {
                    case "1.0":
                    case "2.0":
                    case "2.1":
                        LoadCentrale10(myLib.general.ConvertiToInt32(dr["NUMEROSERIE"]), mConnessione, ref RamGlobale);
                        break;
                    case "3.0":
                        LoadCentrale30(myLib.general.ConvertiToInt32(dr["NUMEROSERIE"]), mConnessione, ref RamGlobale);
                        break;
                    case "4.0":
                    case "5.0":
                        LoadCentrale40(myLib.general.ConvertiToInt32(dr["NUMEROSERIE"]), mConnessione, ref RamGlobale);
                        break;
                    case "5.1":
                    case "6.0":
                        LoadCentrale51(myLib.general.ConvertiToInt32(dr["NUMEROSERIE"]), mConnessione, ref RamGlobale);
                        break;
                    default:
                        LoadCentrale51(myLib.general.ConvertiToInt32(dr["NUMEROSERIE"]), mConnessione, ref RamGlobale);
                        break;
                }
                //La smartlan è uguale per tutte le centrali
                LoadSmartLan(myLib.general.ConvertiToInt32(dr["NUMEROSERIE"]), mConnessione, ref RamGlobale);
                _mainform.ProgressBar0.Value += 1;
                _mainform.ProgressBar0.Refresh();

                LoadSmartLanAddressBook(myLib.general.ConvertiToInt32(dr["NUMEROSERIE"]), mConnessione
                           , ref RamGlobale);
                _mainform.ProgressBar0.Value += 1;
                _mainform.ProgressBar0.Refresh();

                LoadSmartLanMaps(myLib.general.ConvertiToInt32(dr["NUMEROSERIE"]), mConnessione, ref RamGlobale);
                _mainform.ProgressBar0.Value += 1;
                _mainform.ProgressBar0.Refresh();

                LoadSmartLanMapObject(myLib.general.ConvertiToInt32(dr["NUMEROSERIE"]), mConnessione, ref RamGlobale);
                _mainform.ProgressBar0.Value += 1;
                _mainform.ProgressBar0.Refresh();

                LoadSmartMail(myLib.general.ConvertiToInt32(dr["NUMEROSERIE"]), mConnessione, ref RamGlobale);
                _mainform.ProgressBar0.Value += 1;
                _mainform.ProgressBar0.Refresh();

                LoadWlsPgmData(myLib.general.ConvertiToInt32(dr["NUMEROSERIE"]), mConnessione, ref RamGlobale);
                _mainform.ProgressBar0.Value += 1;
                _mainform.ProgressBar0.Refresh();

                // Unlike the switches, this test lists the accepted prefixes explicitly. Any
                // unlisted prefix, including an unknown newer one, takes the `else` branch and
                // gets the older `LoadViaradio` layout.
                if (Cliente.Firmware.Substring(0, 3) == "3.0" || Cliente.Firmware.Substring(0, 3) == "4.0" || Cliente.Firmware.Substring(0, 3) == "5.0" || Cliente.Firmware.Substring(0, 3) == "5.1" || Cliente.Firmware.Substring(0, 3) == "6.0")
                {
                    LoadViaradio30(myLib.general.ConvertiToInt32(dr["NUMEROSERIE"]), mConnessione, ref RamGlobale);
                    _mainform.ProgressBar0.Value += 1;
                    _mainform.ProgressBar0.Refresh();
                }
                else
                {
                    LoadViaradio(myLib.general.ConvertiToInt32(dr["NUMEROSERIE"]), mConnessione, ref RamGlobale);
                    _mainform.ProgressBar0.Value += 1;
                    _mainform.ProgressBar0.Refresh();
                }

                // The siren, receiver and output-address sections exist only from 3.0 on. For 1.0,
                // 2.0, 2.1 and unlisted prefixes they are skipped entirely, and the matching
                // `RamGlobale` parts are left as they were before this call.
                if (Cliente.Firmware.Substring(0, 3) == "3.0" || Cliente.Firmware.Substring(0, 3) == "4.0" || Cliente.Firmware.Substring(0, 3) == "5.0" || Cliente.Firmware.Substring(0, 3) == "5.1" || Cliente.Firmware.Substring(0, 3) == "6.0")
                {
                    LoadPatternSirena(myLib.general.ConvertiToInt32(dr["NUMEROSERIE"]), mConnessione, ref RamGlobale);
                    _mainform.ProgressBar0.Value += 1;
                    _mainform.ProgressBar0.Refresh();

                    LoadPrgSirena(myLib.general.ConvertiToInt32(dr["NUMEROSERIE"]), mConnessione, ref RamGlobale);
                    _mainform.ProgressBar0.Value += 1;
                    _mainform.ProgressBar0.Refresh();

                    LoadPrgAssociazioniTerminali(myLib.general.ConvertiToInt32(dr["NUMEROSERIE"]), mConnessione, ref RamGlobale);
                    _mainform.ProgressBar0.Value += 1;
                    _mainform.ProgressBar0.Refresh();

                    LoadPrgChiaviRicevitore(myLib.general.ConvertiToInt32(dr["NUMEROSERIE"]), mConnessione, ref RamGlobale);
                    _mainform.ProgressBar0.Value += 1;
                    _mainform.ProgressBar0.Refresh();

                    LoadPrgExtraRicevitore(myLib.general.ConvertiToInt32(dr["NUMEROSERIE"]), mConnessione, ref RamGlobale);
                    _mainform.ProgressBar0.Value += 1;
                    _mainform.ProgressBar0.Refresh();

                    LoadPrgSensoriRicevitore(myLib.general.ConvertiToInt32(dr["NUMEROSERIE"]), mConnessione, ref RamGlobale);
                    _mainform.ProgressBar0.Value += 1;
                    _mainform.ProgressBar0.Refresh();

                    LoadOutAddr(myLib.general.ConvertiToInt32(dr["NUMEROSERIE"]), mConnessione, ref RamGlobale);
                    _mainform.ProgressBar0.Value += 1;
                    _mainform.ProgressBar0.Refresh();
                }
                // The programmable event, counter and timer sections, and the sections with the
                // Nexus suffix, are loaded only for 4.0, 5.0, 5.1 and 6.0. This adds eleven
                // progress steps to the seven from the 3.0 block.
                if (Cliente.Firmware.Substring(0, 3) == "4.0" || Cliente.Firmware.Substring(0, 3) == "5.0" || Cliente.Firmware.Substring(0, 3) == "5.1" || Cliente.Firmware.Substring(0, 3) == "6.0")
                {
                    Loadevprogcontatore(myLib.general.ConvertiToInt32(dr["NUMEROSERIE"]), mConnessione, ref RamGlobale);
                    _mainform.ProgressBar0.Value += 1;
                    _mainform.ProgressBar0.Refresh();

                    Loadevprogtempor(myLib.general.ConvertiToInt32(dr["NUMEROSERIE"]), mConnessione, ref RamGlobale);
                    _mainform.ProgressBar0.Value += 1;
                    _mainform.ProgressBar0.Refresh();

                    Loadeventoprogrammabile(myLib.general.ConvertiToInt32(dr["NUMEROSERIE"]), mConnessione, ref RamGlobale);
                    _mainform.ProgressBar0.Value += 1;
                    _mainform.ProgressBar0.Refresh();

                    LoadMacroNexus(myLib.general.ConvertiToInt32(dr["NUMEROSERIE"]), mConnessione, ref RamGlobale);
                    _mainform.ProgressBar0.Value += 1;
                    _mainform.ProgressBar0.Refresh();

                    LoadNumTelNexus(myLib.general.ConvertiToInt32(dr["NUMEROSERIE"]), mConnessione, ref RamGlobale);
                    _mainform.ProgressBar0.Value += 1;
                    _mainform.ProgressBar0.Refresh();

                    LoadSmsNexus(myLib.general.ConvertiToInt32(dr["NUMEROSERIE"]), mConnessione, ref RamGlobale);
                    _mainform.ProgressBar0.Value += 1;
                    _mainform.ProgressBar0.Refresh();

                    LoadAltriparNexus(myLib.general.ConvertiToInt32(dr["NUMEROSERIE"]), mConnessione, ref RamGlobale);
                    _mainform.ProgressBar0.Value += 1;
                    _mainform.ProgressBar0.Refresh();

                    LoadCreditCheckNexus(myLib.general.ConvertiToInt32(dr["NUMEROSERIE"]), mConnessione, ref RamGlobale);
                    _mainform.ProgressBar0.Value += 1;
                    _mainform.ProgressBar0.Refresh();

                    LoadVolumeNexus(myLib.general.ConvertiToInt32(dr["NUMEROSERIE"]), mConnessione, ref RamGlobale);
                    _mainform.ProgressBar0.Value += 1;
                    _mainform.ProgressBar0.Refresh();

                    LoadSirenaLed(myLib.general.ConvertiToInt32(dr["NUMEROSERIE"]), mConnessione, ref RamGlobale);
                    _mainform.ProgressBar0.Value += 1;
                    _mainform.ProgressBar0.Refresh();

                    LoadGPRS(myLib.general.ConvertiToInt32(dr["NUMEROSERIE"]), mConnessione, ref RamGlobale);
                    _mainform.ProgressBar0.Value += 1;
                    _mainform.ProgressBar0.Refresh();



                }
                // Contact ID data per terminal is loaded only for 5.0, 5.1 and 6.0. This is the
                // last database read before the connection is closed.
                if (Cliente.Firmware.Substring(0, 3) == "5.0" || Cliente.Firmware.Substring(0, 3) == "5.1" || Cliente.Firmware.Substring(0, 3) == "6.0")
                {
                    LoadContactIDTerminali(myLib.general.ConvertiToInt32(dr["NUMEROSERIE"]), mConnessione, ref RamGlobale);
                    _mainform.ProgressBar0.Value += 1;
                    _mainform.ProgressBar0.Refresh();
                }

                // Hides the bar once loading ends, whatever value it reached. It is not reset
                // here; the next call sets `Value` back to 0.
                _mainform.ProgressBar0.Visible = false;
                // All database reads are done. The tree rebuild below works only on the in-memory
                // `RamGlobale` filled above.
                mConnessione.Close();
                //-----------------------------------TERMINALI
                _mainform.ultraTree1.Nodes[0].Nodes.Clear();
                // Refreshes the form's keypad data set before its tree branch is rebuilt. The
                // branch at index 0 is cleared first, so repeated calls do not duplicate child
                // nodes.
                _mainform.CompilaDataSetTastiere();
                _mainform.nodoSelezionato = _mainform.ultraTree1.Nodes[0];


                // Adds one child per keypad whose bit is set in the 16-bit presence mask. The key
                // is `chiavi[16]` plus `$` plus the zero-based index, and the label shows the
                // one-based number. For example, bit 3 set gives key `chiavi[16]+"$3"` and label
                // `<description> (4)`.
                for (i = 0; i < general.MAX_NUM_TASTIERE; i++)
                {
                    if (myLib.general.IsBitSet16(RamGlobale.DevPresenti.Tastiere, i))
                    {
                        _mainform.ultraTree1.Nodes[0].Nodes.Add(_mainform.chiavi[16] + "$" + i.ToString(), RamGlobale.Descrizioni.tastiere[i].descrizione + " (" + (i + 1).ToString() + ")");
                    }
                }
                // The branch title is the localised grid title followed by the number of children
                // just added. With three keypads present, it reads `<title> (3)`.
                _mainform.ultraTree1.Nodes[0].Text = myLib.StringheFunct.CercaStringa(9001, DatiGlobali.StringheGlobali, (byte)globaldef.enumStringheMessaggi.TITOLO_GRIGLIA_TASTIERE, true) + " (" + _mainform.ultraTree1.Nodes[0].Nodes.Count + ")";

                //-----------------------------------------PROXI
                _mainform.nodoSelezionato = _mainform.ultraTree1.Nodes[1];

                // The proxi branch at index 1 is rebuilt in the same way as the keypad branch.
                // Presence is read from a 64-bit mask, and keys are prefixed with `chiavi[17]`.
                _mainform.ultraTree1.Nodes[1].Nodes.Clear();
                _mainform.CompilaDataSetProxi();
                for (i = 0; i < general.MAX_NUM_PROXI; i++)
                {
                    if (myLib.general.IsBitSet64(RamGlobale.DevPresenti.Proxi, i))
                    {
                        _mainform.ultraTree1.Nodes[1].Nodes.Add(_mainform.chiavi[17] + "$" + i.ToString(), RamGlobale.Descrizioni.proxi[i].descrizione + " (" + (i + 1).ToString() + ")");
                    }
                }                 
                // The proxi title shows the count of proxi nodes, taken after the loop has
                // finished adding them.
                _mainform.ultraTree1.Nodes[1].Text = myLib.StringheFunct.CercaStringa(9001, DatiGlobali.StringheGlobali, (byte)globaldef.enumStringheMessaggi.TITOLO_GRIGLIA_PROXI, true) + " (" + _mainform.ultraTree1.Nodes[1].Nodes.Count + ")";

                //-------------------------------------------Expander----------------------------------
                _mainform.ultraTree1.Nodes[2].Nodes.Clear();
                // The expander branch at index 2 takes its presence mask from
                // `RamGlobale.expander.presenti`, not from `DevPresenti`. Its keys use
                // `chiavi[18]`.
                _mainform.nodoSelezionato = _mainform.ultraTree1.Nodes[2];
                _mainform.CompilaDataSetExpander();

                for (i = 0; i < general.MAX_NUM_EXPANDER; i++)
                {
                    if (myLib.general.IsBitSet64(RamGlobale.expander.presenti, i))
                    {
                        _mainform.ultraTree1.Nodes[2].Nodes.Add(_mainform.chiavi[18] + "$" + i.ToString(), RamGlobale.Descrizioni.expander[i].descrizione + " (" + (i + 1).ToString() + ")");
                    }
                }                  
                // The expander title shows the count of children added to branch 2.
                _mainform.ultraTree1.Nodes[2].Text = myLib.StringheFunct.CercaStringa(9001, DatiGlobali.StringheGlobali, (byte)globaldef.enumStringheMessaggi.TITOLO_GRIGLIA_EXPANDER, true) + " (" + _mainform.ultraTree1.Nodes[2].Nodes.Count + ")";

                //-------------------------------------------SIRENE----------------------------
                if (Personal.ivybus)
                {
                    // The siren branch at index 3 is cleared and rebuilt only when the `ivybus`
                    // setting is on. Otherwise node 3, its children and its title are left as they
                    // were.
                    _mainform.ultraTree1.Nodes[3].Nodes.Clear();
                    _mainform.nodoSelezionato = _mainform.ultraTree1.Nodes[3];
                    _mainform.CompilaDataSetSirene();


                    // Sirens use the 64-bit mask in `DevPresenti.Sirene` and keys prefixed with
                    // `chiavi[19]`. Labels are numbered from one, as in the other branches.
                    for (i = 0; i < general.MAX_NUM_SIRENE; i++)
                    {
                        if (myLib.general.IsBitSet64(RamGlobale.DevPresenti.Sirene, i))
                        {
                            _mainform.ultraTree1.Nodes[3].Nodes.Add(_mainform.chiavi[19] + "$" + i.ToString(), RamGlobale.Descrizioni.sirene[i].descrizione + " (" + (i + 1).ToString() + ")");
                        }
                    }                  
                    _mainform.ultraTree1.Nodes[3].Text = myLib.StringheFunct.CercaStringa(9001, DatiGlobali.StringheGlobali, (byte)globaldef.enumStringheMessaggi.TITOLO_GRIGLIA_SIRENE, true) + " (" + _mainform.ultraTree1.Nodes[3].Nodes.Count + ")";
                }
                // Refills the form's remaining lists, each sized by its general maximum constant.
                // These calls run after every loader, so they see the fully loaded `RamGlobale`.
                _mainform.aggiungiChiavi(general.MAX_NUM_CHIAVI, true);

                _mainform.aggiungiCodici(general.MAX_NUM_CODICI, true);

                _mainform.aggiungiIcone(general.MAX_NUM_ICONE, true);
                _mainform.aggiungiIntestazioniMessaggi(general.MAX_NUM_INTESTAZIONI_MESSAGGI, true);
                _mainform.aggiungiModoInserimento(general.MAX_NUM_MODI_INS, true);
                _mainform.aggiungiPartizioni(general.MAX_NUM_PARTIZIONI, true);
                _mainform.aggiungiTelefono(general.MAX_NUM_TELEFONO, true);
                _mainform.aggiungiTimers(general.MAX_NUM_TIMERS, true);
                // The events list is the only one here called without the second `true` argument.
                _mainform.aggiungiEventi(general.MAX_NUM_EVENTI);
            }

        }
    }
}
