// The members of Load_default that only the Centrale5 twin (010_Centrale5) held: its designer fields,
// InitializeComponent and constructor, adapted to Centrale7.
using Centrale7;
using CrystalDecisions.Shared;
using CrystalDecisions.Windows.Forms;
using DbManager;
using FirebirdSql.Data.FirebirdClient;
using Infragistics.UltraChart.Core.Primitives;
using Infragistics.UltraChart.Resources.Appearance;
using Infragistics.Win;
using Infragistics.Win.Misc;
using Infragistics.Win.UltraWinChart;
using Infragistics.Win.UltraWinEditors;
using Infragistics.Win.UltraWinGrid;
using Infragistics.Win.UltraWinMaskedEdit;
using Infragistics.Win.UltraWinTabControl;
using Infragistics.Win.UltraWinToolbars;
using Infragistics.Win.UltraWinTree;
using Microsoft.VisualBasic;
using globaldef;
using myLib;
using onvif.services;
using System;
using System.Data;
using System.Data.Common;
using System.Drawing.Drawing2D;
using System.Drawing.Imaging;
using System.IO.Compression;
using System.Net.Mail;
using System.ServiceModel;
using System.Windows.Forms;
using System.Xml.Serialization;
using Talmenex.Display;
using Talmenex.Linear;
using Talmenex.LinearLR;
using TALMENEX.Multislider;
using static Centrale7.general;

namespace Centrale7
{
    partial class Load_default
    {
        public void LoadProgrammazione(ref globaldef.globaldatatype.DatiAnagrafici Cliente, globaldef.globaldatatype DatiGlobali, string nomedata, ref general.Tag_RAM_Globale RamGlobale)
        {
            FbConnection miaConn = new FbConnection();

            if (myLib.general.ApriChiudiConnessione(ref miaConn, "SYSDBA", "masterkey", nomedata, true))
            {
                // Determiniamo il codice prodotto delle centrali
                Byte CodProdotto = 0xff;

                if (Cliente.Modello == 0)
                    CodProdotto = 1;

                if (Cliente.Modello == 1)
                    CodProdotto = 2;

                if (Cliente.Modello == 2)
                    CodProdotto = 3;

                if (Cliente.Modello == 3)
                    CodProdotto = 4;

                // A model outside 0 to 3 leaves the code at 0xff, so nothing is loaded and the RAM
                // image keeps whatever it already held.
                if (CodProdotto == 0xff) return;

                // Firmware must have at least three characters, or Substring throws. A prefix not
                // listed in a switch skips that group of data and leaves its RAM fields as they
                // were.
                switch (Cliente.Firmware.Substring(0, 3))
                {
                    case "1.0":
                        // Firmware 1.0 stores the area options with a different bit layout, so it
                        // uses its own loader.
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
                LoadModiInserimento(CodProdotto, miaConn, ref RamGlobale); //caricamento dati modi inserimento
                LoadTelefono(CodProdotto, miaConn, ref RamGlobale); //caricamento dati telefoni
                LoadMacro(CodProdotto, miaConn, ref RamGlobale); //caricamento dati macro utenti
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
                switch (Cliente.Firmware.Substring(0, 3))
                {
                    case "1.0":
                    case "2.0":
                    case "2.1":
                    case "3.0":
                    case "4.0":
                    case "5.0":
                        // Code loading splits at 5.1, which is a different boundary from the area
                        // and key loaders.
                        LoadCodici10_50(CodProdotto, miaConn, ref RamGlobale); //caricamento dati codici
                        break;
                    case "5.1":
                    case "6.0":
                        LoadCodici51(CodProdotto, miaConn, ref RamGlobale); //caricamento dati codici
                        break;
                }
                LoadCodiciTasti(CodProdotto, miaConn, ref RamGlobale); //caricamento dati codici tasti
                switch (Cliente.Firmware.Substring(0, 3))
                {
                    case "1.0":
                    case "2.0":
                    case "2.1":
                    case "3.0":
                        // Event macros split at 4.0.
                        LoadEvento(CodProdotto, miaConn, ref RamGlobale); //caricamento dati macro eventi
                        break;
                    case "4.0":
                    case "5.0":
                    case "5.1":
                    case "6.0":
                        LoadEvento40(CodProdotto, miaConn, ref RamGlobale); //caricamento dati macro eventi
                        break;
                }
                LoadTastiere(CodProdotto, miaConn, ref RamGlobale); //caricamento dati tastiere
                LoadFunzTastiere(CodProdotto, miaConn, ref RamGlobale); //caricamento dati funzioni tastiere
                LoadIcona(CodProdotto, miaConn, ref RamGlobale); //caricamento dati icone configurazione
                LoadProxi(CodProdotto, miaConn, ref RamGlobale); //caricamento dati proximity
                LoadExpander(CodProdotto, miaConn, ref RamGlobale); //caricamento dati espansioni
                LoadTimerEXCEPTION(CodProdotto, miaConn, ref RamGlobale);  //caricamento dati timer use
                switch (Cliente.Firmware.Substring(0, 3))
                {
                    case "1.0":
                    case "2.0":
                    case "2.1":
                    case "3.0":
                    case "4.0":
                        // Weekday timers split at 5.0.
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
                switch (Cliente.Firmware.Substring(0, 3))
                {
                    case "1.0":
                    case "2.0":
                    case "2.1":
                        // Panel data has three layouts: up to 2.1, from 3.0 to 5.0, and from 5.1
                        // upward.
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
                // Siren patterns and siren programming exist only from firmware 3.0 upward, so
                // 1.0, 2.0 and 2.1 skip this block.
                if (Cliente.Firmware.Substring(0, 3) != "1.0" && Cliente.Firmware.Substring(0, 3) != "2.0" &&
                    Cliente.Firmware.Substring(0, 3) != "2.1")
                {
                    LoadPatternSirene(CodProdotto, miaConn, ref RamGlobale); //caricamento dati pattern sirene

                    // Inside this block only 3.0 to 6.0 can reach the switch. 6.0 is the only
                    // version that uses the separate siren loader.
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

                // Buzzer, smartlink and output-address data are loaded only from firmware 4.0
                // upward.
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

                // All loaders share this single connection, so it stays open until the last one
                // has run.
                miaConn.Close();
            }
        }

        // Ripristina i default dell'avvisatore digitale, eventi 1 e 2
        public void LoadDefaultRipristinaDefaultAvvisatoreDigitale_1_2(long seriale, FbConnection miaConn, ref general.Tag_RAM_Globale _ram)
        {
            //
            // HEADER ===================================
            DataSet dataSet = new DataSet();
            FbDataAdapter dataAdapter = null;

            int index = 0;
            try
            {

                dataAdapter = new FbDataAdapter("SELECT * FROM LIVING_EVENTO WHERE NUMEROSERIE = @seriale ORDER BY NUMEROEVENTO", miaConn);

                dataAdapter.SelectCommand.Parameters.Add("@seriale", seriale);
                dataAdapter.Fill(dataSet, "LIVING_EVENTO");
                // ==========================================


                for (index = 0; index < general.MAX_NUM_EVENTI; index++)
                {
                    DataRow row = dataSet.Tables["LIVING_EVENTO"].Rows[index];

                    int indice = myLib.general.ConvertiToInt32(row["NUMEROEVENTO"]);

                    _ram.eventi[indice].numtelOn_classCode = myLib.general.ConvertiToUInt16(row["NUMTELON_CLASSCODE"], 0);

                    _ram.eventi[indice].event_code_att = myLib.general.ConvertiToByte(row["EVENT_CODE_ATT"]);
                    _ram.eventi[indice].event_code_rip = myLib.general.ConvertiToByte(row["EVENT_CODE_RIP"]);

                    if (general.ISVALROTRASOFTWARE)
                    {
                        // numtelOff_loggable is not read from the row here, so these bits are set
                        // on top of the value already in RAM.
                        _ram.eventi[indice].numtelOff_loggable = myLib.general.SetBit16(_ram.eventi[indice].numtelOff_loggable, general.EVENTO_OPT_LOGGABLE_ON, true);
                        _ram.eventi[indice].numtelOff_loggable = myLib.general.SetBit16(_ram.eventi[indice].numtelOff_loggable, general.EVENTO_OPT_LOGGABLE_OFF, true);
                    }



                }

                dataAdapter.Dispose();


            }
            catch (Exception mioErr)
            {
                MessageBox.Show(mioErr.Message, "0x0681");
            }

        }

        /// <summary>
        /// This has the same body as the restore for events 1 and 2. It touches the same fields of
        /// eventi.
        /// </summary>
        public void LoadDefaultRipristinaDefaultAvvisatoreDigitale_3(long seriale, FbConnection miaConn, ref general.Tag_RAM_Globale _ram)
        {
            //
            // HEADER ===================================
            DataSet dataSet = new DataSet();
            FbDataAdapter dataAdapter = null;

            int index = 0;
            try
            {

                dataAdapter = new FbDataAdapter("SELECT * FROM LIVING_EVENTO WHERE NUMEROSERIE = @seriale ORDER BY NUMEROEVENTO", miaConn);

                dataAdapter.SelectCommand.Parameters.Add("@seriale", seriale);
                dataAdapter.Fill(dataSet, "LIVING_EVENTO");
                // ==========================================


                for (index = 0; index < general.MAX_NUM_EVENTI; index++)
                {
                    DataRow row = dataSet.Tables["LIVING_EVENTO"].Rows[index];

                    int indice = myLib.general.ConvertiToInt32(row["NUMEROEVENTO"]);

                    _ram.eventi[indice].numtelOn_classCode = myLib.general.ConvertiToUInt16(row["NUMTELON_CLASSCODE"], 0);

                    _ram.eventi[indice].event_code_att = myLib.general.ConvertiToByte(row["EVENT_CODE_ATT"]);
                    _ram.eventi[indice].event_code_rip = myLib.general.ConvertiToByte(row["EVENT_CODE_RIP"]);

                    if (general.ISVALROTRASOFTWARE)
                    {
                        // This works the same way as the first default restore: the bits are added
                        // to the current RAM value, not to a stored one.
                        _ram.eventi[indice].numtelOff_loggable = myLib.general.SetBit16(_ram.eventi[indice].numtelOff_loggable, general.EVENTO_OPT_LOGGABLE_ON, true);
                        _ram.eventi[indice].numtelOff_loggable = myLib.general.SetBit16(_ram.eventi[indice].numtelOff_loggable, general.EVENTO_OPT_LOGGABLE_OFF, true);
                    }



                }

                dataAdapter.Dispose();


            }
            catch (Exception mioErr)
            {
                MessageBox.Show(mioErr.Message, "0x0681");
            }

        }
        /// <summary>
        /// Restores the on and off numbers, ev_data and the two event codes of evento4 and leaves
        /// the other fields untouched.
        /// </summary>
        public void LoadEventoRipristinaDefaultAvvisatoreDigitale_40(long seriale, FbConnection miaConn, ref general.Tag_RAM_Globale _ram)
        {
            //
            // HEADER ===================================
            DataSet dataSet = new DataSet();
            FbDataAdapter dataAdapter = null;

            try
            {

                dataAdapter = new FbDataAdapter("SELECT * FROM LIVING_EVENTO_4 WHERE NUMEROSERIE = @seriale ORDER BY NUMEROEVENTO", miaConn);

                dataAdapter.SelectCommand.Parameters.Add("@seriale", seriale);
                dataAdapter.Fill(dataSet, "LIVING_EVENTO_4");
                // ==========================================
                int index = 0;

                for (index = 0; index < dataSet.Tables["LIVING_EVENTO_4"].Rows.Count; index++)
                {
                    DataRow row = dataSet.Tables["LIVING_EVENTO_4"].Rows[index];

                    int indice = myLib.general.ConvertiToInt32(row["NUMEROEVENTO"]);

                    _ram.evento4[indice].numtel_on.num = myLib.general.ConvertiToUInt16(row["NUMTELON"], 0);
                    _ram.evento4[indice].numtel_off.num = myLib.general.ConvertiToUInt16(row["NUMTELOFF"], 0);
                    // Here the whole ev_data byte is replaced. Compare the 50 restore, which keeps
                    // the high nibble.
                    _ram.evento4[indice].ev_data.data = myLib.general.ConvertiToByte(row["EV_DATA"]);
                    _ram.evento4[indice].event_code_att = myLib.general.ConvertiToByte(row["EVENT_CODE_ATT"]);
                    _ram.evento4[indice].event_code_rip = myLib.general.ConvertiToByte(row["EVENT_CODE_RIP"]);


                }

                dataAdapter.Dispose();


            }
            catch (Exception mioErr)
            {
                MessageBox.Show(mioErr.Message, "0x0680");
            }

        }
        /// <summary>
        /// This works like the 40 restore, but only the low four bits of ev_data come from the
        /// database.
        /// </summary>
        public void LoadEventoRipristinaDefaultAvvisatoreDigitale_50(long seriale, FbConnection miaConn, ref general.Tag_RAM_Globale _ram)
        {
            //
            // HEADER ===================================
            DataSet dataSet = new DataSet();
            FbDataAdapter dataAdapter = null;

            // These are declared outside the loop and rewritten on every row. No value carries
            // from one event to the next.
            byte ev_data1 = 0;
            byte ev_data2 = 0;

            try
            {

                dataAdapter = new FbDataAdapter("SELECT * FROM LIVING_EVENTO_4 WHERE NUMEROSERIE = @seriale ORDER BY NUMEROEVENTO", miaConn);

                dataAdapter.SelectCommand.Parameters.Add("@seriale", seriale);
                dataAdapter.Fill(dataSet, "LIVING_EVENTO_4");
                // ==========================================
                int index = 0;

                for (index = 0; index < dataSet.Tables["LIVING_EVENTO_4"].Rows.Count; index++)
                {
                    DataRow row = dataSet.Tables["LIVING_EVENTO_4"].Rows[index];

                    int indice = myLib.general.ConvertiToInt32(row["NUMEROEVENTO"]);

                    _ram.evento4[indice].numtel_on.num = myLib.general.ConvertiToUInt16(row["NUMTELON"], 0);
                    _ram.evento4[indice].numtel_off.num = myLib.general.ConvertiToUInt16(row["NUMTELOFF"], 0);

                    // Only the low nibble comes from the database; the high nibble keeps what is
                    // already in RAM. For example, a stored 0x3A and a RAM value of 0xC5 give 0x0A
                    // | 0xC0 = 0xCA.
                    ev_data1 = Convert.ToByte(myLib.general.ConvertiToByte(row["EV_DATA"]) & 0x0f);
                    ev_data2 = Convert.ToByte(_ram.evento4[indice].ev_data.data & 0xf0);
                    _ram.evento4[indice].ev_data.data = Convert.ToByte(ev_data1 | ev_data2);

                    _ram.evento4[indice].event_code_att = myLib.general.ConvertiToByte(row["EVENT_CODE_ATT"]);
                    _ram.evento4[indice].event_code_rip = myLib.general.ConvertiToByte(row["EVENT_CODE_RIP"]);


                }

                dataAdapter.Dispose();


            }
            catch (Exception mioErr)
            {
                MessageBox.Show(mioErr.Message, "0x0680");
            }

        }


        // default per evento SIA CID 10 e 30
        public void LoadDefaultRipristinaDefaultSIA10_30(long seriale, FbConnection miaConn, ref general.Tag_RAM_Globale _ram)
        {
            //
            // HEADER ===================================
            DataSet dataSet = new DataSet();
            FbDataAdapter dataAdapter = null;

            int index = 0;
            try
            {

                dataAdapter = new FbDataAdapter("SELECT * FROM LIVING_EVENTO WHERE NUMEROSERIE = @seriale ORDER BY NUMEROEVENTO", miaConn);

                dataAdapter.SelectCommand.Parameters.Add("@seriale", seriale);
                dataAdapter.Fill(dataSet, "LIVING_EVENTO");
                // ==========================================


                for (index = 0; index < general.MAX_NUM_EVENTI; index++)
                {
                    DataRow row = dataSet.Tables["LIVING_EVENTO"].Rows[index];

                    int indice = myLib.general.ConvertiToInt32(row["NUMEROEVENTO"]);

                    _ram.eventi[indice].scelta_sia = myLib.general.ConvertiToByte(row["NEW_FIELD1"]);                 // SIA CID ev. 1,2,3
                }

                dataAdapter.Dispose();


            }
            catch (Exception mioErr)
            {
                MessageBox.Show(mioErr.Message, "0x0681");
            }

        }
        /// <summary>
        /// Restores only scelta_sia of evento4. The loop length comes from MAX_NUM_EVENTI, not from
        /// the row count.
        /// </summary>
        public void LoadDefaultRipristinaDefaultSIA40(long seriale, FbConnection miaConn, ref general.Tag_RAM_Globale _ram)
        {
            //
            // HEADER ===================================
            DataSet dataSet = new DataSet();
            FbDataAdapter dataAdapter = null;

            int index = 0;
            try
            {

                dataAdapter = new FbDataAdapter("SELECT * FROM LIVING_EVENTO_4 WHERE NUMEROSERIE = @seriale ORDER BY NUMEROEVENTO", miaConn);

                dataAdapter.SelectCommand.Parameters.Add("@seriale", seriale);
                // The result of LIVING_EVENTO_4 is stored under the name LIVING_EVENTO, and the
                // lookup below must use the same name.
                dataAdapter.Fill(dataSet, "LIVING_EVENTO");
                // ==========================================


                for (index = 0; index < general.MAX_NUM_EVENTI; index++)
                {
                    DataRow row = dataSet.Tables["LIVING_EVENTO"].Rows[index];

                    int indice = myLib.general.ConvertiToInt32(row["NUMEROEVENTO"]);

                    _ram.evento4[indice].scelta_sia = myLib.general.ConvertiToByte(row["SCELTA_SIA"]);
                }

                dataAdapter.Dispose();


            }
            catch (Exception mioErr)
            {
                MessageBox.Show(mioErr.Message, "0x0681");
            }

        }

    }
}
