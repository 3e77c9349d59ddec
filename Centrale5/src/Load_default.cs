/*
 * Reads stored programming rows from a Firebird database into an in-memory image
 * (Tag_RAM_Globale), and can write the area table back. LoadProgrammazione turns the customer's
 * model into a product code. It then calls a fixed sequence of Load* methods. Each one runs a
 * SELECT filtered on NUMEROSERIE with that code, copies the columns into its own part of the
 * shared RAM image passed by ref, and shows a message box if anything throws. The first three
 * characters of the firmware string choose which loader variant runs and whether the later feature
 * groups load at all. All loaders share the one connection that LoadProgrammazione gets from the
 * library helper and closes at the end, while SaveAree writes all areas back inside one
 * transaction.
 */
using System;
using System.Data;
using System.Windows.Forms;
using FirebirdSql.Data.FirebirdClient;
using myLib;

namespace Centrale5
{
    public partial class Load_default
    {
        /// <summary>
        /// Precondition: Cliente.Firmware must be non-null and at least three characters long.
        /// Every switch calls Substring(0, 3) outside any try, so an exception there reaches the
        /// caller. A firmware prefix not listed in a switch skips that switch's loader, but the
        /// unconditional loaders still run. Each loader catches its own exceptions, so one failing
        /// table does not stop the others.
        /// </summary>
        public void LoadProgrammazione(ref globaldef.globaldatatype.DatiAnagrafici Cliente, globaldef.globaldatatype DatiGlobali, string nomedata, ref general.Tag_RAM_Globale RamGlobale)
        {
            // The connection object is handed to the library helper by ref. Loading only proceeds
            // when the helper returns true for the database name in nomedata.
            FbConnection miaConn = new FbConnection();

            if (myLib.general.ApriChiudiConnessione(ref miaConn, "SYSDBA", "masterkey", nomedata, true))
            {
                // Determiniamo il codice prodotto delle centrali
                Byte CodProdotto = 0xff;

                // Example: Modello 0 gives product code 1 and Modello 3 gives 4. The four checks
                // are exclusive, so at most one of them assigns.
                if (Cliente.Modello == 0)
                    CodProdotto = 1;

                if (Cliente.Modello == 1)
                    CodProdotto = 2;

                if (Cliente.Modello == 2)
                    CodProdotto = 3;

                if (Cliente.Modello == 3)
                    CodProdotto = 4;

                // A model outside 0..3 leaves the 0xff marker, and the method returns before any
                // table is read, so RamGlobale keeps whatever it held.
                if (CodProdotto == 0xff) return;

                // Firmware 1.0 areas are read by LoadAree with the older OPT_AREA bit layout.
                // Versions 2.0 through 6.0 use LoadAree20, which also reads a second entry time
                // and the reset_tel flag.
                switch (Cliente.Firmware.Substring(0, 3))
                {
                    case "1.0":
                        LoadAree(CodProdotto, miaConn, ref RamGlobale); //caricamento dati aree
                        break;
                    case "2.0":
                    case "2.1":
                    case "3.0":
                    case "4.0":
                    case "5.0":
                    case "5.1":
                    case "6.0":
                        LoadAree20(CodProdotto, miaConn, ref RamGlobale); //caricamento dati aree
                        break;
                }
                // These loaders run for every supported model regardless of firmware. The product
                // code, not any other serial value, is what they receive as seriale and match
                // against NUMEROSERIE.
                LoadModiInserimento(CodProdotto, miaConn, ref RamGlobale); //caricamento dati modi inserimento
                LoadTelefono(CodProdotto, miaConn, ref RamGlobale); //caricamento dati telefoni
                LoadMacro(CodProdotto, miaConn, ref RamGlobale); //caricamento dati macro utenti
                // Only firmware 1.0 uses LoadChiavi; every other listed version uses LoadChiavi20.
                switch (Cliente.Firmware.Substring(0, 3))
                {
                    case "1.0":
                        LoadChiavi(CodProdotto, miaConn, ref RamGlobale); //caricamento dati chiavi
                        break;
                    case "2.0":
                    case "2.1":
                    case "3.0":
                    case "4.0":
                    case "5.0":
                    case "5.1":
                    case "6.0":
                        LoadChiavi20(CodProdotto, miaConn, ref RamGlobale); //caricamento dati chiavi
                        break;
                }
                // The codes loader changes at 5.1: up to 5.0 uses LoadCodici10_50, while 5.1 and
                // 6.0 use LoadCodici51.
                switch (Cliente.Firmware.Substring(0, 3))
                {
                    case "1.0":
                    case "2.0":
                    case "2.1":
                    case "3.0":
                    case "4.0":
                    case "5.0":
                        LoadCodici10_50(CodProdotto, miaConn, ref RamGlobale); //caricamento dati codici
                        break;
                    case "5.1":
                    case "6.0":
                        LoadCodici51(CodProdotto, miaConn, ref RamGlobale); //caricamento dati codici
                        break;
                }
                LoadCodiciTasti(CodProdotto, miaConn, ref RamGlobale); //caricamento dati codici tasti
                // The event macro loader changes at 4.0: 1.0 to 3.0 use LoadEvento, 4.0 to 6.0 use
                // LoadEvento40.
                switch (Cliente.Firmware.Substring(0, 3))
                {
                    case "1.0":
                    case "2.0":
                    case "2.1":
                    case "3.0":
                        LoadEvento(CodProdotto, miaConn, ref RamGlobale); //caricamento dati macro eventi
                        break;
                    case "4.0":
                    case "5.0":
                    case "5.1":
                    case "6.0":
                        LoadEvento40(CodProdotto, miaConn, ref RamGlobale); //caricamento dati macro eventi
                        break;
                }
                // Keypads, keypad functions, icons, proximity, expanders and timer exceptions are
                // loaded for every firmware.
                LoadTastiere(CodProdotto, miaConn, ref RamGlobale); //caricamento dati tastiere
                LoadFunzTastiere(CodProdotto, miaConn, ref RamGlobale); //caricamento dati funzioni tastiere
                LoadIcona(CodProdotto, miaConn, ref RamGlobale); //caricamento dati icone configurazione
                LoadProxi(CodProdotto, miaConn, ref RamGlobale); //caricamento dati proximity
                LoadExpander(CodProdotto, miaConn, ref RamGlobale); //caricamento dati espansioni
                LoadTimerEXCEPTION(CodProdotto, miaConn, ref RamGlobale);  //caricamento dati timer use
                // The day-timer loader changes at 5.0: earlier versions use LoadTimerWOD, 5.0 and
                // later use LoadTimerWOD50.
                switch (Cliente.Firmware.Substring(0, 3))
                {
                    case "1.0":
                    case "2.0":
                    case "2.1":
                    case "3.0":
                    case "4.0":
                        LoadTimerWOD(CodProdotto, miaConn, ref RamGlobale); //caricamento dati timer oob_clockday
                        break;
                    case "5.0":
                    case "5.1":
                    case "6.0":
                        LoadTimerWOD50(CodProdotto, miaConn, ref RamGlobale); //caricamento dati timer oob_clockday
                        break;
                }
                LoadTerminali(CodProdotto, miaConn, ref RamGlobale); //caricamento dati terminali
                LoadUscite(CodProdotto, miaConn, ref RamGlobale); //caricamento dati uscite
                LoadZone(CodProdotto, miaConn, ref RamGlobale); //caricamento dati zone
                LoadVettoreTerm(CodProdotto, miaConn, ref RamGlobale); //caricamento dati vettore zone
                LoadDispositivi(CodProdotto, miaConn, ref RamGlobale); //caricamento dati dispositivi
                // There are three layouts for this table, chosen by firmware: 1.0 to 2.1, 3.0 to
                // 5.0, and 5.1 to 6.0.
                switch (Cliente.Firmware.Substring(0, 3))
                {
                    case "1.0":
                    case "2.0":
                    case "2.1":
                        LoadCentrale10_20(CodProdotto, miaConn, ref RamGlobale); //caricamento dati centrali
                        break;
                    case "3.0":
                    case "4.0":
                    case "5.0":
                        LoadCentrale30(CodProdotto, miaConn, ref RamGlobale); //caricamento dati centrali
                        break;
                    case "5.1":
                    case "6.0":
                        LoadCentrale51(CodProdotto, miaConn, ref RamGlobale); //caricamento dati centrali
                        break;
                }
                // The test only excludes 1.0, 2.0 and 2.1. Any other prefix, including one not
                // listed anywhere, enters this block and loads siren patterns, while the inner
                // switch may then match nothing.
                if (Cliente.Firmware.Substring(0, 3) != "1.0" && Cliente.Firmware.Substring(0, 3) != "2.0" &&
                    Cliente.Firmware.Substring(0, 3) != "2.1")
                {
                    LoadPatternSirene(CodProdotto, miaConn, ref RamGlobale); //caricamento dati pattern sirene

                    // 6.0 has its own siren programming loader; 3.0 through 5.1 share
                    // LoadPrgSirene.
                    switch (Cliente.Firmware.Substring(0, 3))
                    {
                        case "3.0":
                        case "4.0":
                        case "5.0":
                        case "5.1":
                            LoadPrgSirene(CodProdotto, miaConn, ref RamGlobale); //caricamento dati programmazione sirene
                            break;
                        case "6.0":
                            LoadPrgSirene_60(CodProdotto, miaConn, ref RamGlobale);
                            break; //caricamento dati programmazione sirene 6.0
                    }
                }

                // This group loads for every prefix except the four excluded here, so in practice
                // from 4.0 on. It fills the buzzer settings, the Nexus macro, phone, SMS, option,
                // credit and audio tables, and the output addresses.
                if (Cliente.Firmware.Substring(0, 3) != "1.0" && Cliente.Firmware.Substring(0, 3) != "2.0" &&
                    Cliente.Firmware.Substring(0, 3) != "2.1" && Cliente.Firmware.Substring(0, 3) != "3.0")
                {
                    LoadSirenaLed(CodProdotto, miaConn, ref RamGlobale); //caricamento dati programmazione buzzer
                    LoadMacroNexus(CodProdotto, miaConn, ref RamGlobale); //caricamento dati macro smartlink
                    LoadNumTelNexus(CodProdotto, miaConn, ref RamGlobale); //caricamento dati chiamata telefonica smartlink
                    LoadSmsNexus(CodProdotto, miaConn, ref RamGlobale); //caricamento dati sms smartlink
                    LoadAltriparNexus(CodProdotto, miaConn, ref RamGlobale); //caricamento dati opzioni smartlink
                    LoadCreditCheckNexus(CodProdotto, miaConn, ref RamGlobale); //caricamento dati credito smartlink
                    LoadVolumeNexus(CodProdotto, miaConn, ref RamGlobale); //caricamento dati bilanciamento audio smartlink
                    LoadOutAddr(CodProdotto, miaConn, ref RamGlobale); //caricamento dati uscite livingnow
                }

                // The loaders never close the shared connection themselves, so all of them must
                // have run before this line.
                miaConn.Close();
            }
        }

        /// <summary>
        /// Reads only the first LIVING_OUTADDR row for the code. Sixteen OUTADDRON columns fill
        /// OutAddrOn[0..15] and eight OUTADDROFF columns fill OutAddrOff[0..7]. With no row, both
        /// arrays stay unchanged, and any extra rows are ignored. If an array is shorter than these
        /// indexes, the assignment throws and the catch reports it, with the earlier entries
        /// already written.
        /// </summary>
        public void LoadOutAddr(long seriale, FbConnection miaConn, ref general.Tag_RAM_Globale _ram)
        {
            DataSet myDataSet = new DataSet();
            FbDataAdapter miaCommand = null;

            try
            {
                miaCommand =
                    new FbDataAdapter("SELECT * FROM LIVING_OUTADDR WHERE NUMEROSERIE = @seriale", miaConn);
                miaCommand.SelectCommand.Parameters.Add("@seriale", seriale);
                // Fill puts the result into a table named LIVING_OUTADDR inside the fresh DataSet,
                // which is why the following lookups use that same name.
                miaCommand.Fill(myDataSet, "LIVING_OUTADDR");

                if (myDataSet.Tables["LIVING_OUTADDR"].Rows.Count > 0)
                {
                    DataRow myRow = myDataSet.Tables["LIVING_OUTADDR"].Rows[0];

                    _ram.OutAddrOn[0] = myLib.general.ConvertiToByte(myRow["OUTADDRON0"]);
                    _ram.OutAddrOn[1] = myLib.general.ConvertiToByte(myRow["OUTADDRON1"]);
                    _ram.OutAddrOn[2] = myLib.general.ConvertiToByte(myRow["OUTADDRON2"]);
                    _ram.OutAddrOn[3] = myLib.general.ConvertiToByte(myRow["OUTADDRON3"]);
                    _ram.OutAddrOn[4] = myLib.general.ConvertiToByte(myRow["OUTADDRON4"]);
                    _ram.OutAddrOn[5] = myLib.general.ConvertiToByte(myRow["OUTADDRON5"]);
                    _ram.OutAddrOn[6] = myLib.general.ConvertiToByte(myRow["OUTADDRON6"]);
                    _ram.OutAddrOn[7] = myLib.general.ConvertiToByte(myRow["OUTADDRON7"]);
                    _ram.OutAddrOn[8] = myLib.general.ConvertiToByte(myRow["OUTADDRON8"]);
                    _ram.OutAddrOn[9] = myLib.general.ConvertiToByte(myRow["OUTADDRON9"]);
                    _ram.OutAddrOn[10] = myLib.general.ConvertiToByte(myRow["OUTADDRON10"]);
                    _ram.OutAddrOn[11] = myLib.general.ConvertiToByte(myRow["OUTADDRON11"]);
                    _ram.OutAddrOn[12] = myLib.general.ConvertiToByte(myRow["OUTADDRON12"]);
                    _ram.OutAddrOn[13] = myLib.general.ConvertiToByte(myRow["OUTADDRON13"]);
                    _ram.OutAddrOn[14] = myLib.general.ConvertiToByte(myRow["OUTADDRON14"]);
                    _ram.OutAddrOn[15] = myLib.general.ConvertiToByte(myRow["OUTADDRON15"]);

                    _ram.OutAddrOff[0] = myLib.general.ConvertiToByte(myRow["OUTADDROFF0"]);
                    _ram.OutAddrOff[1] = myLib.general.ConvertiToByte(myRow["OUTADDROFF1"]);
                    _ram.OutAddrOff[2] = myLib.general.ConvertiToByte(myRow["OUTADDROFF2"]);
                    _ram.OutAddrOff[3] = myLib.general.ConvertiToByte(myRow["OUTADDROFF3"]);
                    _ram.OutAddrOff[4] = myLib.general.ConvertiToByte(myRow["OUTADDROFF4"]);
                    _ram.OutAddrOff[5] = myLib.general.ConvertiToByte(myRow["OUTADDROFF5"]);
                    _ram.OutAddrOff[6] = myLib.general.ConvertiToByte(myRow["OUTADDROFF6"]);
                    _ram.OutAddrOff[7] = myLib.general.ConvertiToByte(myRow["OUTADDROFF7"]);
                }
                miaCommand.Dispose();
            }
            catch (Exception myEx)
            {
                // Each loader shows its own fixed caption code, so the message box tells which
                // table failed. The exception is not rethrown, and LoadProgrammazione carries on
                // with the next loader.
                MessageBox.Show(myEx.Message, "0x0657");
            }
        }

        /// <summary>
        /// Each row's NUMERO_NUMTEL column, not the row order, picks the NumTelSmartlink slot. Rows
        /// can therefore arrive in any order, and two rows with the same number leave the later
        /// one's values. A number outside the array throws: rows already copied stay, the remaining
        /// rows are skipped and the message box appears.
        /// </summary>
        public void LoadNumTelNexus(long seriale, FbConnection miaConn, ref general.Tag_RAM_Globale _ram)
        {
            DataSet myDataSet = new DataSet();
            FbDataAdapter miaCommand = null;
            int i;

            try
            {
                miaCommand =
                    new FbDataAdapter(
                        "SELECT * FROM LIVING_NUMTEL_NEXUS WHERE NUMEROSERIE = @seriale",
                        miaConn);

                miaCommand.SelectCommand.Parameters.Add("@seriale", seriale);

                miaCommand.Fill(myDataSet, "LIVING_NUMTEL_NEXUS");

                // The loop runs over every row returned for this code; with zero rows nothing in
                // NumTelSmartlink changes.
                for (i = 0; i < myDataSet.Tables["LIVING_NUMTEL_NEXUS"].Rows.Count; i++)
                {
                    DataRow myRow = myDataSet.Tables["LIVING_NUMTEL_NEXUS"].Rows[i];

                    int n = myLib.general.ConvertiToInt32(myRow["NUMERO_NUMTEL"]);

                    _ram.NumTelSmartlink[n].nome = myRow["NOME"].ToString();

                    // StrTobyte copies the NUMERO text by ref into the byte field with a length of
                    // 20, while the name stays a string.
                    myLib.general.StrTobyte(ref _ram.NumTelSmartlink[n].numero, 20, myRow["NUMERO"].ToString());

                    _ram.NumTelSmartlink[n].macro_index = myLib.general.ConvertiToByte(myRow["MACRO_INDEX"]);

                    _ram.NumTelSmartlink[n].code_index = myLib.general.ConvertiToByte(myRow["CODE_INDEX"]);

                    // The whole OPZIONI byte is stored in opzioni.rifiuta, not a single bit of it.
                    _ram.NumTelSmartlink[n].opzioni.rifiuta = myLib.general.ConvertiToByte(myRow["OPZIONI"]);
                }
                miaCommand.Dispose();
            }
            catch (Exception myEx)
            {
                MessageBox.Show(myEx.Message, "0x0658");
            }
        }

        /// <summary>
        /// Follows the same slot-by-column pattern as LoadNumTelNexus, keyed on NUMEROMACRO into
        /// MacroSmartLink. Each macro gets two type bytes with four parameter bytes each, an event
        /// number, a confirm byte and two texts.
        /// </summary>
        public void LoadMacroNexus(long seriale, FbConnection miaConn, ref general.Tag_RAM_Globale _ram)
        {
            DataSet myDataSet = new DataSet();
            FbDataAdapter miaCommand = null;
            int i;

            try
            {
                miaCommand =
                    new FbDataAdapter("SELECT * FROM LIVING_MACRO_NEXUS WHERE NUMEROSERIE = @seriale", miaConn);

                miaCommand.SelectCommand.Parameters.Add("@seriale", seriale);

                miaCommand.Fill(myDataSet, "LIVING_MACRO_NEXUS");

                for (i = 0; i < myDataSet.Tables["LIVING_MACRO_NEXUS"].Rows.Count; i++)
                {
                    DataRow myRow = myDataSet.Tables["LIVING_MACRO_NEXUS"].Rows[i];

                    int n = myLib.general.ConvertiToInt32(myRow["NUMEROMACRO"]);

                    _ram.MacroSmartLink[n].descrizione = myRow["DESCRIZIONE"].ToString();

                    _ram.MacroSmartLink[n].tipo_macro = myLib.general.ConvertiToByte(myRow["TIPO_MACRO"]);

                    _ram.MacroSmartLink[n].parametro[0] = myLib.general.ConvertiToByte(myRow["PARAMETRO_0"]);
                    _ram.MacroSmartLink[n].parametro[1] = myLib.general.ConvertiToByte(myRow["PARAMETRO_1"]);
                    _ram.MacroSmartLink[n].parametro[2] = myLib.general.ConvertiToByte(myRow["PARAMETRO_2"]);
                    _ram.MacroSmartLink[n].parametro[3] = myLib.general.ConvertiToByte(myRow["PARAMETRO_3"]);

                    _ram.MacroSmartLink[n].tipo_macro2 = myLib.general.ConvertiToByte(myRow["TIPO_MACRO2"]);

                    // The second parameter array is named paramtro2 in the RAM type; its columns
                    // are PARAMETRO_2_0 to PARAMETRO_2_3.
                    _ram.MacroSmartLink[n].paramtro2[0] = myLib.general.ConvertiToByte(myRow["PARAMETRO_2_0"]);
                    _ram.MacroSmartLink[n].paramtro2[1] = myLib.general.ConvertiToByte(myRow["PARAMETRO_2_1"]);
                    _ram.MacroSmartLink[n].paramtro2[2] = myLib.general.ConvertiToByte(myRow["PARAMETRO_2_2"]);
                    _ram.MacroSmartLink[n].paramtro2[3] = myLib.general.ConvertiToByte(myRow["PARAMETRO_2_3"]);

                    // EVENTO is converted to a 16-bit unsigned value, unlike the byte columns
                    // around it.
                    _ram.MacroSmartLink[n].evento = myLib.general.ConvertiToUInt16(myRow["EVENTO"], 0);
                    _ram.MacroSmartLink[n].conferma = myLib.general.ConvertiToByte(myRow["CONFERMA"]);

                    _ram.MacroSmartLink[n].DescrizioneEvento = myRow["DESCRIZIONEVENTO"].ToString();
                }
                miaCommand.Dispose();
            }
            catch (Exception myEx)
            {
                MessageBox.Show(myEx.Message, "0x0659");
            }
        }

        /// <summary>
        /// Only the SMS text is stored. NUMEROSMS selects the smsSmartLink slot, so slots without a
        /// row keep their previous text.
        /// </summary>
        public void LoadSmsNexus(long seriale, FbConnection miaConn, ref general.Tag_RAM_Globale _ram)
        {
            DataSet myDataSet = new DataSet();
            FbDataAdapter miaCommand = null;
            int i;

            try
            {
                miaCommand =
                    new FbDataAdapter("SELECT * FROM LIVING_SMS_NEXUS WHERE NUMEROSERIE = @seriale", miaConn);

                miaCommand.SelectCommand.Parameters.Add("@seriale", seriale);

                miaCommand.Fill(myDataSet, "LIVING_SMS_NEXUS");

                for (i = 0; i < myDataSet.Tables["LIVING_SMS_NEXUS"].Rows.Count; i++)
                {
                    DataRow myRow = myDataSet.Tables["LIVING_SMS_NEXUS"].Rows[i];

                    int n = myLib.general.ConvertiToInt32(myRow["NUMEROSMS"]);

                    _ram.smsSmartLink[n].sms = myRow["SMS"].ToString();
                }
                miaCommand.Dispose();
            }
            catch (Exception myEx)
            {
                MessageBox.Show(myEx.Message, "0x0660");
            }
        }

        /// <summary>
        /// This is a single-row table. Only Rows[0] is copied into _ram.altripar, and with no row
        /// the five fields keep their earlier values.
        /// </summary>
        public void LoadAltriparNexus(long seriale, FbConnection miaConn, ref general.Tag_RAM_Globale _ram)
        {
            DataSet myDataSet = new DataSet();
            FbDataAdapter miaCommand = null;

            try
            {
                miaCommand =
                    new FbDataAdapter("SELECT * FROM LIVING_ALTRIPAR_NEXUS WHERE NUMEROSERIE = @seriale", miaConn);

                miaCommand.SelectCommand.Parameters.Add("@seriale", seriale);

                miaCommand.Fill(myDataSet, "LIVING_ALTRIPAR_NEXUS");

                if (myDataSet.Tables["LIVING_ALTRIPAR_NEXUS"].Rows.Count > 0)
                {
                    DataRow myRow = myDataSet.Tables["LIVING_ALTRIPAR_NEXUS"].Rows[0];

                    _ram.altripar.LimiteCredito = myLib.general.ConvertiToByte(myRow["LIMITECREDITO"]);

                    _ram.altripar.intervallorichcre = myLib.general.ConvertiToByte(myRow["INTERVALLORICHCRE"]);

                    _ram.altripar.tempritemergency = myLib.general.ConvertiToByte(myRow["TEMPRITEMERGENCY"]);

                    _ram.altripar.opzioni_generiche = myLib.general.ConvertiToByte(myRow["OPZIONI_GENERICHE"]);

                    _ram.altripar.ricevi_deviati = myLib.general.ConvertiToByte(myRow["RICEVI_DEVIATI"]);
                }
                miaCommand.Dispose();
            }
            catch (Exception myEx)
            {
                MessageBox.Show(myEx.Message, "0x0661");
            }
        }

        /// <summary>
        /// PROGRESSIVO picks the controllocredito slot. The credit byte is copied directly, while
        /// the three text columns are packed into byte fields with lengths 40, 20 and 30 in the
        /// order shown.
        /// </summary>
        public void LoadCreditCheckNexus(long seriale, FbConnection miaConn, ref general.Tag_RAM_Globale _ram)
        {
            DataSet myDataSet = new DataSet();
            FbDataAdapter miaCommand = null;
            int i;

            try
            {
                miaCommand =
                    new FbDataAdapter(
                        "SELECT * FROM LIVING_CREDITCHECK_NEXUS WHERE NUMEROSERIE = @seriale",
                        miaConn);

                miaCommand.SelectCommand.Parameters.Add("@seriale", seriale);

                miaCommand.Fill(myDataSet, "LIVING_CREDITCHECK_NEXUS");

                for (i = 0; i < myDataSet.Tables["LIVING_CREDITCHECK_NEXUS"].Rows.Count; i++)
                {
                    DataRow myRow = myDataSet.Tables["LIVING_CREDITCHECK_NEXUS"].Rows[i];

                    int n = myLib.general.ConvertiToInt32(myRow["PROGRESSIVO"]);

                    _ram.controllocredito[n].credit_byte = myLib.general.ConvertiToByte(myRow["CREDITBYTE"]);

                    myLib.general.StrTobyte(ref _ram.controllocredito[n].num_e_mess_richiesta, 40,
                        myRow["NUMEMESSRICHIESTA"].ToString());

                    myLib.general.StrTobyte(ref _ram.controllocredito[n].numero_risposta, 20,
                        myRow["NUMERORISPOSTA"].ToString());

                    myLib.general.StrTobyte(ref _ram.controllocredito[n].messaggio_risposta, 30,
                        myRow["MESSRISPOSTA"].ToString());
                }
                miaCommand.Dispose();
            }
            catch (Exception myEx)
            {
                MessageBox.Show(myEx.Message, "0x0662");
            }
        }

        /// <summary>
        /// Reads the first row of LIVING_VOLUME_OPT_NEXUS into two separate RAM parts.
        /// BILANCIAMENTO, INGRESSO and USCITA go to smartlinkvolume, while OPT_REQ_CREDIT goes to
        /// smartlinkopzioni.
        /// </summary>
        public void LoadVolumeNexus(long seriale, FbConnection miaConn, ref general.Tag_RAM_Globale _ram)
        {
            DataSet myDataSet = new DataSet();
            FbDataAdapter miaCommand = null;

            try
            {
                miaCommand =
                    new FbDataAdapter(
                        "SELECT * FROM LIVING_VOLUME_OPT_NEXUS WHERE NUMEROSERIE = @seriale",
                        miaConn);

                miaCommand.SelectCommand.Parameters.Add("@seriale", seriale);

                miaCommand.Fill(myDataSet, "LIVING_VOLUME_OPT_NEXUS");

                DataRow myRow = myDataSet.Tables["LIVING_VOLUME_OPT_NEXUS"].Rows[0];

                _ram.smartlinkvolume.bilanciamento = myLib.general.ConvertiToByte(myRow["BILANCIAMENTO"]);

                _ram.smartlinkvolume.ingresso = myLib.general.ConvertiToByte(myRow["INGRESSO"]);

                _ram.smartlinkvolume.uscita = myLib.general.ConvertiToByte(myRow["USCITA"]);

                _ram.smartlinkopzioni.option_req_credit = myLib.general.ConvertiToByte(myRow["OPT_REQ_CREDIT"]);

                miaCommand.Dispose();
            }
            catch (Exception myEx)
            {
                MessageBox.Show(myEx.Message, "0x0663");
            }
        }


        /// <summary>
        /// This area loader is used for firmware 2.0 and later, and NUMERODEV selects the Aree
        /// slot. OPT_AREA packs the options into one byte: the low four bits are the timer,
        /// IsBitSet index 5 is autoreset, index 6 is self_arm and index 7 is reset_tel. Index 4 is
        /// not read.
        /// </summary>
        public void LoadAree20(long seriale, FbConnection miaConn, ref general.Tag_RAM_Globale _ram)
        {
            DataSet myDataSet = new DataSet();
            FbDataAdapter miaCommand = null;
            int i;

            try
            {
                miaCommand = new FbDataAdapter("SELECT * FROM LIVING_AREE WHERE NUMEROSERIE = @seriale", miaConn);
                miaCommand.SelectCommand.Parameters.Add("@seriale", seriale);
                miaCommand.Fill(myDataSet, "LIVING_AREE");

                for (i = 0; i < myDataSet.Tables["LIVING_AREE"].Rows.Count; i++)
                {
                    DataRow myRow = myDataSet.Tables["LIVING_AREE"].Rows[i];

                    int n = myLib.general.ConvertiToInt32(myRow["NUMERODEV"]);

                    _ram.Aree[n].tempo_uscita = myLib.general.ConvertiToByte(myRow["TEMPO_USCITA"]);
                    _ram.Aree[n].tempo_ingresso = myLib.general.ConvertiToByte(myRow["TEMPO_INGRESSO"]);
                    // NEW_FIELD1 supplies the second entry time. LoadAree does not read it, so for
                    // 1.0 firmware tempo_ingresso2 keeps its earlier value.
                    _ram.Aree[n].tempo_ingresso2 = myLib.general.ConvertiToByte(myRow["NEW_FIELD1"]);
                    _ram.Aree[n].tempo_preavviso = myLib.general.ConvertiToByte(myRow["TEMPO_PREAVVISO"]);
                    _ram.Aree[n].tempo_and = myLib.general.ConvertiToByte(myRow["TEMPO_AND"]);
                    _ram.Aree[n].tempo_ronda = myLib.general.ConvertiToByte(myRow["TEMPO_RONDA"]);
                    // The mask keeps bits 0 to 3, so OPT_AREA 0xA3 gives a timer of 3. The outer
                    // ConvertiToByte turns the int result of & back into a byte.
                    _ram.Aree[n].opzioni.timer = myLib.general.ConvertiToByte(myLib.general.ConvertiToByte(myRow["OPT_AREA"]) & 0x0F);
                    // Both branches assign, so each flag always ends up as exactly 0 or 1 for
                    // every row read, overwriting any earlier value.
                    if (myLib.general.IsBitSet(myLib.general.ConvertiToByte(myRow["OPT_AREA"]), 5))
                    {
                        _ram.Aree[n].opzioni.autoreset = 1;
                    }
                    else
                    {
                        _ram.Aree[n].opzioni.autoreset = 0;
                    }
                    if (myLib.general.IsBitSet(myLib.general.ConvertiToByte(myRow["OPT_AREA"]), 6))
                    {
                        _ram.Aree[n].opzioni.self_arm = 1;
                    }
                    else
                    {
                        _ram.Aree[n].opzioni.self_arm = 0;
                    }
                    if (myLib.general.IsBitSet(myLib.general.ConvertiToByte(myRow["OPT_AREA"]), 7))
                    {
                        _ram.Aree[n].opzioni.reset_tel = 1;
                    }
                    else
                    {
                        _ram.Aree[n].opzioni.reset_tel = 0;
                    }
                }
                miaCommand.Dispose();
            }
            catch (Exception myEx)
            {
                MessageBox.Show(myEx.Message, "0x0664");
            }
        }

        /// <summary>
        /// This area loader is used for firmware 1.0 only. Slot selection and the timer mask are as
        /// in LoadAree20, but the flags sit higher: IsBitSet index 6 is autoreset and index 7 is
        /// self_arm. There is no reset_tel and no second entry time, so those fields are not
        /// touched.
        /// </summary>
        public void LoadAree(long seriale, FbConnection miaConn, ref general.Tag_RAM_Globale _ram)
        {
            DataSet myDataSet = new DataSet();
            FbDataAdapter miaCommand = null;
            int i;

            try
            {
                miaCommand = new FbDataAdapter("SELECT * FROM LIVING_AREE WHERE NUMEROSERIE = @seriale", miaConn);
                miaCommand.SelectCommand.Parameters.Add("@seriale", seriale);
                miaCommand.Fill(myDataSet, "LIVING_AREE");

                for (i = 0; i < myDataSet.Tables["LIVING_AREE"].Rows.Count; i++)
                {
                    DataRow myRow = myDataSet.Tables["LIVING_AREE"].Rows[i];

                    int n = myLib.general.ConvertiToInt32(myRow["NUMERODEV"]);

                    _ram.Aree[n].tempo_uscita = myLib.general.ConvertiToByte(myRow["TEMPO_USCITA"]);
                    _ram.Aree[n].tempo_ingresso = myLib.general.ConvertiToByte(myRow["TEMPO_INGRESSO"]);
                    _ram.Aree[n].tempo_preavviso = myLib.general.ConvertiToByte(myRow["TEMPO_PREAVVISO"]);
                    _ram.Aree[n].tempo_and = myLib.general.ConvertiToByte(myRow["TEMPO_AND"]);
                    _ram.Aree[n].tempo_ronda = myLib.general.ConvertiToByte(myRow["TEMPO_RONDA"]);
                    _ram.Aree[n].opzioni.timer = myLib.general.ConvertiToByte(myLib.general.ConvertiToByte(myRow["OPT_AREA"]) &
                                                                        0x0F);
                    if (myLib.general.IsBitSet(myLib.general.ConvertiToByte(myRow["OPT_AREA"]), 6))
                    {
                        _ram.Aree[n].opzioni.autoreset = 1;
                    }
                    else
                    {
                        _ram.Aree[n].opzioni.autoreset = 0;
                    }
                    if (myLib.general.IsBitSet(myLib.general.ConvertiToByte(myRow["OPT_AREA"]), 7))
                    {
                        _ram.Aree[n].opzioni.self_arm = 1;
                    }
                    else
                    {
                        _ram.Aree[n].opzioni.self_arm = 0;
                    }
                }
                miaCommand.Dispose();
            }
            catch (Exception myEx)
            {
                MessageBox.Show(myEx.Message, "0x0665");
            }
        }
        /// <summary>
        /// Writes all areas of _ram under seriale2 in one transaction. When seriale1 is not -1, the
        /// rows for seriale1 are deleted first; passing -1 skips the delete. Then one new row per
        /// area index, from 0 to MAX_NUM_PARTIZIONI-1, is added and inserted. Any exception rolls
        /// back both the delete and the inserts and shows a message box.
        /// </summary>
        public void SaveAree(long seriale1, long seriale2, FbConnection miaConn,general.Tag_RAM_Globale _ram)
        {
            FbCommand QryDel = null;
            DataSet myDataSet = new DataSet();
            FbDataAdapter MyDataAdapter = null;
            FbCommandBuilder UpCmdBuilder = null;
            FbTransaction MyTrans = null;
            Byte ptr;

            try
            {
                // Both commands are bound to this transaction, so the delete only becomes
                // permanent if the inserts also succeed.
                MyTrans = miaConn.BeginTransaction();
                if (seriale1 != (-1))
                {
                    QryDel = new FbCommand("DELETE FROM LIVING_AREE WHERE NUMEROSERIE = @seriale", miaConn, MyTrans);
                
                    QryDel.Parameters.Add("@seriale", FbDbType.Integer).Value = seriale1;
                    QryDel.ExecuteNonQuery();
                }
                // This select supplies the column layout that NewRow needs, plus any current rows
                // for seriale2. Only the rows added below are in the Added state, so Update
                // inserts just those.
                QryDel = new FbCommand("SELECT * FROM LIVING_AREE WHERE NUMEROSERIE = @seriale", miaConn, MyTrans);
                QryDel.Parameters.Add("@seriale", FbDbType.Integer).Value = seriale2;
                MyDataAdapter = new FbDataAdapter(QryDel);
                // FbCommandBuilder derives the INSERT command from this SELECT, and it must exist
                // before Update runs.
                UpCmdBuilder = new FbCommandBuilder(MyDataAdapter);
                MyDataAdapter.Fill(myDataSet, "LIVING_AREE");

                for (int z = 0; z < general.MAX_NUM_PARTIZIONI; z++)
                {
                    DataRow myRow = myDataSet.Tables["LIVING_AREE"].NewRow();
                    myRow["NUMEROSERIE"] = seriale2;
                    myRow["NUMERODEV"] = z;
                    // NUMERODEV and PROGRESSIVO both take the area index z, which the loaders
                    // later use as the Aree slot key.
                    myRow["PROGRESSIVO"] = z;
                    myRow["TEMPO_USCITA"] = _ram.Aree[z].tempo_uscita;
                    myRow["TEMPO_INGRESSO"] = _ram.Aree[z].tempo_ingresso;
                    myRow["TEMPO_PREAVVISO"] = _ram.Aree[z].tempo_preavviso;
                    myRow["TEMPO_AND"] = _ram.Aree[z].tempo_and;
                    myRow["TEMPO_RONDA"] = _ram.Aree[z].tempo_ronda;
                    // OPT_AREA is rebuilt in the layout LoadAree reads: timer in bits 0 to 3,
                    // autoreset at index 6 and self_arm at index 7. For example, a timer of 0x13
                    // is masked to 3, autoreset 1 sets index 6, and self_arm 0 clears index 7. Any
                    // flag value other than 1 counts as off.
                    ptr = myLib.general.ConvertiToByte(_ram.Aree[z].opzioni.timer & 0x0F);
                    if (_ram.Aree[z].opzioni.autoreset == 1) ptr = myLib.general.SetBit(ptr, 6, true);
                    else ptr = myLib.general.SetBit(ptr, 6, false);
                    if (_ram.Aree[z].opzioni.self_arm == 1) ptr = myLib.general.SetBit(ptr, 7, true);
                    else ptr = myLib.general.SetBit(ptr, 7, false);

                    myRow["OPT_AREA"] = ptr;

                    myDataSet.Tables["LIVING_AREE"].Rows.Add(myRow);
                }
                // Update sends the added rows through the builder's insert command, within
                // MyTrans. Commit then makes the delete and the inserts permanent together.
                MyDataAdapter.Update(myDataSet, "LIVING_AREE");

                MyTrans.Commit();

            }
            catch (Exception ex)
            {

                // MyTrans is null only if BeginTransaction itself threw, in which case there is
                // nothing to roll back.
                if (MyTrans != null) MyTrans.Rollback();

                System.Windows.Forms.MessageBox.Show(ex.Message, "0x0666");
            }
        }

        /// <summary>
        /// Loads phone entries keyed on NUMEROTELEFONO into NumeriTel for every firmware.
        /// NUMTELDATA packs two flags: IsBitSet index 0 becomes data.opzioni.ascolto and index 1
        /// becomes data.opzioni.listening, each stored as a byte converted from the bool result.
        /// NEW_FIELD1 is read as a 16-bit unsigned value into aree.
        /// </summary>
        public void LoadTelefono(long seriale, FbConnection miaConn, ref general.Tag_RAM_Globale _ram)
        {
            DataSet myDataSet = new DataSet();
            FbDataAdapter miaCommand = null;
            int i;

            try
            {
                miaCommand = new FbDataAdapter("SELECT * FROM LIVING_NUMTEL WHERE NUMEROSERIE = @seriale", miaConn);
                miaCommand.SelectCommand.Parameters.Add("@seriale", seriale);
                miaCommand.Fill(myDataSet, "LIVING_NUMTEL");

                for (i = 0; i < myDataSet.Tables["LIVING_NUMTEL"].Rows.Count; i++)
                {
                    DataRow myRow = myDataSet.Tables["LIVING_NUMTEL"].Rows[i];

                    int n = myLib.general.ConvertiToInt32(myRow["NUMEROTELEFONO"]);

                    // Unlike the Nexus phone loader, codice_cliente and numero are kept as strings
                    // through ConvertiToString rather than packed into byte buffers.
                    _ram.NumeriTel[n].data.codice_cliente = myLib.general.ConvertiToString(myRow["CODICE_CLIENTE"]);

                    _ram.NumeriTel[n].data.listen_time = myLib.general.ConvertiToByte(myRow["LISTEN_TIME"]);

                    _ram.NumeriTel[n].data.opzioni.ascolto =
                        myLib.general.ConvertiToByte(myLib.general.IsBitSet(myLib.general.ConvertiToByte(myRow["NUMTELDATA"]), 0));

                    _ram.NumeriTel[n].data.opzioni.listening =
                        myLib.general.ConvertiToByte(myLib.general.IsBitSet(myLib.general.ConvertiToByte(myRow["NUMTELDATA"]), 1));

                    _ram.NumeriTel[n].numero = myLib.general.ConvertiToString(myRow["NUMERO"]);

                    _ram.NumeriTel[n].data.tipo = myLib.general.ConvertiToByte(myRow["TIPO"]);

                    _ram.NumeriTel[n].aree = myLib.general.ConvertiToUInt16(myRow["NEW_FIELD1"], 0);
                }
                miaCommand.Dispose();
            }
            catch (Exception myEx)
            {
                MessageBox.Show(myEx.Message, "0x0667");
            }
        }
    }
}
