// The members of Load_default that only the Centrale5 twin (Centrale5) held: its designer fields,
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
using static Centrale7.general;
using Tag_RAM_Globale = Centrale7.general.Tag_RAM_Globale;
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

namespace Centrale7
{
    partial class Load_default
    {

		/// <summary>
		/// Copies keypad settings into _ram.tastiere, one slot per row. The slot comes from the
		/// row's NUMEROTASTIERA, not from the row's position, so rows can arrive in any order and
		/// numbers with no row leave their slot untouched. If two rows share a number, the later
		/// one overwrites the earlier. A number outside the array throws inside the try: the
		/// message box appears, the remaining rows are skipped, and slots already written keep
		/// their new values. Because _ram is passed by ref, the writes land in the caller's
		/// variable.
		/// </summary>
		public void LoadTastiere(long seriale, FbConnection miaConn, ref general.Tag_RAM_Globale _ram)
		{
			// Fill adds a DataTable named LIVING_TASTIERE to this DataSet, and the loop reads it
			// back by the same string, so the two names must stay equal.
			DataSet miaDataSet = new DataSet();
			FbDataAdapter miaAdapter = null;

			try
			{
				// The value travels as the @seriale parameter. When LoadProgrammazione calls this
				// method, the value bound is its product code 1 to 4, widened from byte to long,
				// so rows are picked by that code in NUMEROSERIE.
				miaAdapter = new FbDataAdapter("SELECT * FROM LIVING_TASTIERE WHERE NUMEROSERIE = @seriale", miaConn);
				miaAdapter.SelectCommand.Parameters.Add("@seriale", seriale);
				// If miaConn is closed when Fill is called, the ADO.NET adapter opens it for the
				// read and closes it afterwards. LoadProgrammazione hands over a connection it has
				// already opened.
				miaAdapter.Fill(miaDataSet, "LIVING_TASTIERE");
				DataRow drw;

				for (int t = 0; t < miaDataSet.Tables["LIVING_TASTIERE"].Rows.Count; t++)
				{
					drw = miaDataSet.Tables["LIVING_TASTIERE"].Rows[t];
					// NUMEROTASTIERA is used as an index without a range test. For example, 3
					// writes tastiere[3], while a value past the array's end throws
					// IndexOutOfRangeException and lands in the catch below.
					int nt = myLib.general.ConvertiToInt32(drw["NUMEROTASTIERA"]);
					// AREE is read as a 16-bit value, with 0 passed as the second argument of
					// ConvertiToUInt16. FLAGS is kept as a single byte.
					_ram.tastiere[nt].aree = myLib.general.ConvertiToUInt16(drw["AREE"], 0);
					_ram.tastiere[nt].flags = myLib.general.ConvertiToByte(drw["FLAGS"]);
				}

				// The adapter is disposed here only after every row has been copied.
				miaAdapter.Dispose();

			}

			catch (Exception errore)
			{
				// The error is shown, not rethrown, so LoadProgrammazione carries on with the next
				// loader once the box is closed. The caption is the literal text 0x0683.
				MessageBox.Show(errore.Message, "0x0683");
			}
		}

		/// <summary>
		/// Loads the function-key table of each keypad. Every row is addressed by two numbers at
		/// once, the keypad and the key's position on it.
		/// </summary>
		public void LoadFunzTastiere(long seriale, FbConnection miaConn, ref general.Tag_RAM_Globale _ram)
		{
			DataSet miaDataSet = new DataSet();
			FbDataAdapter miaAdapter = null;

			try
			{
				// LIVING_TAST_MACRO rows are filtered by the same NUMEROSERIE value as the other
				// loaders, so one call fills the keys of all keypads at once.
				miaAdapter = new FbDataAdapter("SELECT * FROM LIVING_TAST_MACRO WHERE NUMEROSERIE = @seriale", miaConn);
				miaAdapter.SelectCommand.Parameters.Add("@seriale", seriale);
				miaAdapter.Fill(miaDataSet, "LIVING_TAST_MACRO");
				DataRow drw;

				for (int t = 0; t < miaDataSet.Tables["LIVING_TAST_MACRO"].Rows.Count; t++)
				{
					drw = miaDataSet.Tables["LIVING_TAST_MACRO"].Rows[t];
					// NUMEROTAST selects the keypad and PROGRESSIVO the key within it. For
					// example, a row with NUMEROTAST 2 and PROGRESSIVO 5 writes
					// tastiere[2].tasti_funzione[5]. Either index out of range throws and stops
					// the loop.
					int nt = myLib.general.ConvertiToInt32(drw["NUMEROTAST"]);
					int nf = myLib.general.ConvertiToInt32(drw["PROGRESSIVO"]);
					_ram.tastiere[nt].tasti_funzione[nf].tipo = myLib.general.ConvertiToByte(drw["TIPO"]);
					_ram.tastiere[nt].tasti_funzione[nf].parametro = myLib.general.ConvertiToByte(drw["PARAMETRO"]);
					// The whole OPZIONI byte goes into opzioni.opzioni as it is. No bits are
					// picked out here.
					_ram.tastiere[nt].tasti_funzione[nf].opzioni.opzioni = myLib.general.ConvertiToByte(drw["OPZIONI"]);
				}

				miaAdapter.Dispose();
			}

			catch (Exception errore)
			{
				// Same reporting as LoadTastiere, with caption 0x0685.
				MessageBox.Show(errore.Message, "0x0685");
			}
		}

		/// <summary>
		/// Fills the 42-byte data block of each icon from columns B0 to B41 of LIVING_ICONA, one
		/// icon per row.
		/// </summary>
		public void LoadIcona(long seriale, FbConnection miaConn, ref general.Tag_RAM_Globale _ram)
		{
			DataSet miaDataSet = new DataSet();
			FbDataAdapter miaAdapter = null;

			try
			{
				miaAdapter = new FbDataAdapter("SELECT * FROM LIVING_ICONA WHERE NUMEROSERIE = @seriale", miaConn);
				miaAdapter.SelectCommand.Parameters.Add("@seriale", seriale);
				miaAdapter.Fill(miaDataSet, "LIVING_ICONA");
				DataRow drw;

				for (int icona = 0; icona < miaDataSet.Tables["LIVING_ICONA"].Rows.Count; icona++)
				{
					drw = miaDataSet.Tables["LIVING_ICONA"].Rows[icona];
					// NUMEROICONA picks the Icona slot, just as NUMEROTASTIERA does for keypads. A
					// repeated number makes the later row win.
					int nt = myLib.general.ConvertiToInt32(drw["NUMEROICONA"]);
					// aggiungo tutti i valori che contengono le aree del singolo icona
					_ram.Icona[nt].DatiIco.dati[0] = myLib.general.ConvertiToByte(drw["B0"]);
					// Columns B1 to B41 map one-for-one onto dati[1] to dati[41]. dati must
					// therefore hold at least 42 bytes; otherwise the first write past its end
					// throws, and the rest of that row and of the table is abandoned.
					_ram.Icona[nt].DatiIco.dati[1] = myLib.general.ConvertiToByte(drw["B1"]);
					_ram.Icona[nt].DatiIco.dati[2] = myLib.general.ConvertiToByte(drw["B2"]);
					_ram.Icona[nt].DatiIco.dati[3] = myLib.general.ConvertiToByte(drw["B3"]);
					_ram.Icona[nt].DatiIco.dati[4] = myLib.general.ConvertiToByte(drw["B4"]);
					_ram.Icona[nt].DatiIco.dati[5] = myLib.general.ConvertiToByte(drw["B5"]);
					_ram.Icona[nt].DatiIco.dati[6] = myLib.general.ConvertiToByte(drw["B6"]);
					_ram.Icona[nt].DatiIco.dati[7] = myLib.general.ConvertiToByte(drw["B7"]);
					_ram.Icona[nt].DatiIco.dati[8] = myLib.general.ConvertiToByte(drw["B8"]);
					_ram.Icona[nt].DatiIco.dati[9] = myLib.general.ConvertiToByte(drw["B9"]);
					_ram.Icona[nt].DatiIco.dati[10] = myLib.general.ConvertiToByte(drw["B10"]);
					_ram.Icona[nt].DatiIco.dati[11] = myLib.general.ConvertiToByte(drw["B11"]);
					_ram.Icona[nt].DatiIco.dati[12] = myLib.general.ConvertiToByte(drw["B12"]);
					_ram.Icona[nt].DatiIco.dati[13] = myLib.general.ConvertiToByte(drw["B13"]);
					_ram.Icona[nt].DatiIco.dati[14] = myLib.general.ConvertiToByte(drw["B14"]);
					_ram.Icona[nt].DatiIco.dati[15] = myLib.general.ConvertiToByte(drw["B15"]);
					_ram.Icona[nt].DatiIco.dati[16] = myLib.general.ConvertiToByte(drw["B16"]);
					_ram.Icona[nt].DatiIco.dati[17] = myLib.general.ConvertiToByte(drw["B17"]);
					_ram.Icona[nt].DatiIco.dati[18] = myLib.general.ConvertiToByte(drw["B18"]);
					_ram.Icona[nt].DatiIco.dati[19] = myLib.general.ConvertiToByte(drw["B19"]);
					_ram.Icona[nt].DatiIco.dati[20] = myLib.general.ConvertiToByte(drw["B20"]);
					_ram.Icona[nt].DatiIco.dati[21] = myLib.general.ConvertiToByte(drw["B21"]);
					_ram.Icona[nt].DatiIco.dati[22] = myLib.general.ConvertiToByte(drw["B22"]);
					_ram.Icona[nt].DatiIco.dati[23] = myLib.general.ConvertiToByte(drw["B23"]);
					_ram.Icona[nt].DatiIco.dati[24] = myLib.general.ConvertiToByte(drw["B24"]);
					_ram.Icona[nt].DatiIco.dati[25] = myLib.general.ConvertiToByte(drw["B25"]);
					_ram.Icona[nt].DatiIco.dati[26] = myLib.general.ConvertiToByte(drw["B26"]);
					_ram.Icona[nt].DatiIco.dati[27] = myLib.general.ConvertiToByte(drw["B27"]);
					_ram.Icona[nt].DatiIco.dati[28] = myLib.general.ConvertiToByte(drw["B28"]);
					_ram.Icona[nt].DatiIco.dati[29] = myLib.general.ConvertiToByte(drw["B29"]);
					_ram.Icona[nt].DatiIco.dati[30] = myLib.general.ConvertiToByte(drw["B30"]);
					_ram.Icona[nt].DatiIco.dati[31] = myLib.general.ConvertiToByte(drw["B31"]);
					_ram.Icona[nt].DatiIco.dati[32] = myLib.general.ConvertiToByte(drw["B32"]);
					_ram.Icona[nt].DatiIco.dati[33] = myLib.general.ConvertiToByte(drw["B33"]);
					_ram.Icona[nt].DatiIco.dati[34] = myLib.general.ConvertiToByte(drw["B34"]);
					_ram.Icona[nt].DatiIco.dati[35] = myLib.general.ConvertiToByte(drw["B35"]);
					_ram.Icona[nt].DatiIco.dati[36] = myLib.general.ConvertiToByte(drw["B36"]);
					_ram.Icona[nt].DatiIco.dati[37] = myLib.general.ConvertiToByte(drw["B37"]);
					_ram.Icona[nt].DatiIco.dati[38] = myLib.general.ConvertiToByte(drw["B38"]);
					_ram.Icona[nt].DatiIco.dati[39] = myLib.general.ConvertiToByte(drw["B39"]);
					_ram.Icona[nt].DatiIco.dati[40] = myLib.general.ConvertiToByte(drw["B40"]);
					_ram.Icona[nt].DatiIco.dati[41] = myLib.general.ConvertiToByte(drw["B41"]);
				}

				// Reached only when all icon rows have been copied without an exception.
				miaAdapter.Dispose();
			}

			catch (Exception errore)
			{
				// Caption 0x0687 identifies this loader in the message box.
				MessageBox.Show(errore.Message, "0x0687");
			}
		}

		/// <summary>
		/// Copies each proximity reader's area mask and its four coloured insertion macros, one
		/// reader per row of LIVING_PROXI.
		/// </summary>
		public void LoadProxi(long seriale, FbConnection miaConn, ref general.Tag_RAM_Globale _ram)
		{
			DataSet miaDataSet = new DataSet();
			FbDataAdapter miaAdapter = null;

			try
			{
				miaAdapter = new FbDataAdapter("SELECT * FROM LIVING_PROXI WHERE NUMEROSERIE = @seriale", miaConn);
				miaAdapter.SelectCommand.Parameters.Add("@seriale", seriale);
				miaAdapter.Fill(miaDataSet, "LIVING_PROXI");
				DataRow drw;

				for (int t = 0; t < miaDataSet.Tables["LIVING_PROXI"].Rows.Count; t++)
				{
					drw = miaDataSet.Tables["LIVING_PROXI"].Rows[t];
					// NUMEROPROXI indexes _ram.proxi. A row with an out-of-range number ends the
					// loop through the catch.
					int nt = myLib.general.ConvertiToInt32(drw["NUMEROPROXI"]);
					// AREE is 16 bits wide here, as for keypads, keys, codes and zones in this
					// file.
					_ram.proxi[nt].aree = myLib.general.ConvertiToUInt16(drw["AREE"], 0);
					// The four colours rosso, giallo, verde and blu each take a tipo and parametro
					// pair from the column pair with the same prefix. For example, ROSSO_TIPO and
					// ROSSO_PARAMETRO fill mod_ins_rosso.
					_ram.proxi[nt].mod_ins_rosso.tipo = myLib.general.ConvertiToByte(drw["ROSSO_TIPO"]);
					_ram.proxi[nt].mod_ins_rosso.parametro = myLib.general.ConvertiToByte(drw["ROSSO_PARAMETRO"]);
					_ram.proxi[nt].mod_ins_giallo.tipo = myLib.general.ConvertiToByte(drw["GIALLO_TIPO"]);
					_ram.proxi[nt].mod_ins_giallo.parametro = myLib.general.ConvertiToByte(drw["GIALLO_PARAMETRO"]);
					_ram.proxi[nt].mod_ins_verde.tipo = myLib.general.ConvertiToByte(drw["VERDE_TIPO"]);
					_ram.proxi[nt].mod_ins_verde.parametro = myLib.general.ConvertiToByte(drw["VERDE_PARAMETRO"]);
					_ram.proxi[nt].mod_ins_blu.tipo = myLib.general.ConvertiToByte(drw["BLU_TIPO"]);
					_ram.proxi[nt].mod_ins_blu.parametro = myLib.general.ConvertiToByte(drw["BLU_PARAMETRO"]);
				}

				miaAdapter.Dispose();

			}

			catch (Exception errore)
			{
				// Caption 0x0689.
				MessageBox.Show(errore.Message, "0x0689");
			}
		}

		/// <summary>
		/// Reads a single 64-bit presence mask instead of per-device rows. With several matching
		/// rows, the last one with a non-null PRESENTE decides the result.
		/// </summary>
		public void LoadExpander(long seriale, FbConnection miaConn, ref general.Tag_RAM_Globale _ram)
		{
			DataSet miaDataSet = new DataSet();
			FbDataAdapter miaAdapter = null;

			try
			{
				miaAdapter = new FbDataAdapter("SELECT * FROM LIVING_EXPANDER WHERE NUMEROSERIE = @seriale", miaConn);
				miaAdapter.SelectCommand.Parameters.Add("@seriale", seriale);
				miaAdapter.Fill(miaDataSet, "LIVING_EXPANDER");
				DataRow drw;

				for (int t = 0; t < miaDataSet.Tables["LIVING_EXPANDER"].Rows.Count; t++)
				{
					drw = miaDataSet.Tables["LIVING_EXPANDER"].Rows[t];
					// This loader calls Convert.ToUInt64 directly, not a myLib converter, so it
					// tests for DBNull itself, since Convert.ToUInt64 on DBNull.Value throws
					// InvalidCastException. A null row leaves both masks as they were.
					if (drw["PRESENTE"] != DBNull.Value)
					{
						//leggo e salvo solo i valori non nulli
						_ram.expander.presenti = Convert.ToUInt64(drw["PRESENTE"]);
						// The same value is stored twice, in expander.presenti and in
						// DevPresenti.Expander. DevPresenti.Tastiere and DevPresenti.Proxi are
						// filled later by LoadDispositivi, so the two loaders touch different
						// fields.
						_ram.DevPresenti.Expander = Convert.ToUInt64(drw["PRESENTE"]);
					}
				}

				miaAdapter.Dispose();
			}

			catch (Exception errore)
			{
				// Caption 0x0691.
				MessageBox.Show(errore.Message, "0x0691");
			}
		}
        public void LoadProgrammazione(ref globaldef.globaldatatype.DatiAnagrafici Cliente, globaldef.globaldatatype DatiGlobali, string nomedata, ref general.Tag_RAM_Globale RamGlobale)
        {
            // The connection is local to this call. It is opened by ApriChiudiConnessione just
            // below and closed at the end of the known-model path.
            FbConnection miaConn = new FbConnection();

            // When ApriChiudiConnessione returns false, nothing is loaded and RamGlobale keeps its
            // previous contents. The connection settings are passed to it together with nomedata
            // and true.
            if (myLib.general.ApriChiudiConnessione(ref miaConn, "SYSDBA", "masterkey", nomedata, true))
            {
                // Determiniamo il codice prodotto delle centrali
                Byte CodProdotto = 0xff;

                // Models 0 to 3 map to product codes 1 to 4, that is Modello plus 1. For example,
                // Modello 2 gives CodProdotto 3. Any other model leaves the 0xff marker set above.
                if (Cliente.Modello == 0)
                    CodProdotto = 1;

                if (Cliente.Modello == 1)
                    CodProdotto = 2;

                if (Cliente.Modello == 2)
                    CodProdotto = 3;

                if (Cliente.Modello == 3)
                    CodProdotto = 4;

                // An unknown model returns here, before any loader has run.
                if (CodProdotto == 0xff) return;

                // Every switch on Firmware compares only its first three characters. For example,
                // "5.1.3" yields "5.1". Firmware must be at least three characters long, because
                // Substring(0, 3) throws ArgumentOutOfRangeException on a shorter string, and this
                // method has no try around it. A prefix that no case names, such as "7.0", falls
                // through this switch and loads no areas.
                switch (Cliente.Firmware.Substring(0, 3))
                {
                    case "1.0":
                        // CodProdotto is a byte and widens to the long seriale parameter, so the
                        // @seriale bound in LoadAree is the product code.
                        LoadAree(CodProdotto, miaConn, ref RamGlobale); //caricamento dati aree
                        break;
                    case "2.0":
                    case "2.1":
                    case "3.0":
                    case "4.0":
                    case "5.0":
                    case "5.1":
                    case "6.0":
                        // From 2.0 on, the area loader also reads the second entry time and takes
                        // its option flags from different bit positions than LoadAree (see
                        // LoadAree20).
                        LoadAree20(CodProdotto, miaConn, ref RamGlobale); //caricamento dati aree
                        break;
                }
                // Insertion modes, phone numbers and user macros are loaded for any firmware
                // prefix.
                LoadModiInserimento(CodProdotto, miaConn, ref RamGlobale); //caricamento dati modi inserimento
                LoadTelefono(CodProdotto, miaConn, ref RamGlobale); //caricamento dati telefoni
                LoadMacro(CodProdotto, miaConn, ref RamGlobale); //caricamento dati macro utenti
                switch (Cliente.Firmware.Substring(0, 3))
                {
                    case "1.0":
                        // Firmware 1.0 loads only the first macro of each key.
                        LoadChiavi(CodProdotto, miaConn, ref RamGlobale); //caricamento dati chiavi
                        break;
                    case "2.0":
                    case "2.1":
                    case "3.0":
                    case "4.0":
                    case "5.0":
                    case "5.1":
                    case "6.0":
                        // 2.0 to 6.0 also read the three further key macros from TIPO1 to TIPO3
                        // and PARAMETRO1 to PARAMETRO3.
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
                        // Up to 5.0, codes are read without TIPO_COD_UTENTE.
                        LoadCodici10_50(CodProdotto, miaConn, ref RamGlobale); //caricamento dati codici
                        break;
                    case "5.1":
                    case "6.0":
                        // 5.1 and 6.0 add TIPO_COD_UTENTE to each code.
                        LoadCodici51(CodProdotto, miaConn, ref RamGlobale); //caricamento dati codici
                        break;
                }
                // Runs after the code loaders, but it writes only tasti_funzione and
                // tasti_generici of _ram.Codici, fields those loaders never touch, so the order
                // between them does not change the result.
                LoadCodiciTasti(CodProdotto, miaConn, ref RamGlobale); //caricamento dati codici tasti
                switch (Cliente.Firmware.Substring(0, 3))
                {
                    case "1.0":
                    case "2.0":
                    case "2.1":
                    case "3.0":
                        // Up to 3.0, events come from LIVING_EVENTO into _ram.eventi.
                        LoadEvento(CodProdotto, miaConn, ref RamGlobale); //caricamento dati macro eventi
                        break;
                    case "4.0":
                    case "5.0":
                    case "5.1":
                    case "6.0":
                        // From 4.0 on, events come from LIVING_EVENTO_4 into the differently laid
                        // out _ram.evento4, and _ram.eventi is not filled.
                        LoadEvento40(CodProdotto, miaConn, ref RamGlobale); //caricamento dati macro eventi
                        break;
                }
                // Keypads, their keys, icons, proximity readers and the expander mask are loaded
                // for any firmware prefix.
                LoadTastiere(CodProdotto, miaConn, ref RamGlobale); //caricamento dati tastiere
                LoadFunzTastiere(CodProdotto, miaConn, ref RamGlobale); //caricamento dati funzioni tastiere
                LoadIcona(CodProdotto, miaConn, ref RamGlobale); //caricamento dati icone configurazione
                LoadProxi(CodProdotto, miaConn, ref RamGlobale); //caricamento dati proximity
                // Writes DevPresenti.Expander. LoadDispositivi, further down, writes
                // DevPresenti.Tastiere and Proxi, so neither loader overwrites the other's field.
                LoadExpander(CodProdotto, miaConn, ref RamGlobale); //caricamento dati espansioni
                LoadTimerEXCEPTION(CodProdotto, miaConn, ref RamGlobale);  //caricamento dati timer use
                // Firmware up to 4.0 takes LoadTimerWOD, and 5.0 to 6.0 take LoadTimerWOD50. Any
                // other prefix loads neither.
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
                // Terminals, outputs, zones, the physical terminal vector and the present devices
                // are loaded for any firmware prefix.
                LoadTerminali(CodProdotto, miaConn, ref RamGlobale); //caricamento dati terminali
                LoadUscite(CodProdotto, miaConn, ref RamGlobale); //caricamento dati uscite
                LoadZone(CodProdotto, miaConn, ref RamGlobale); //caricamento dati zone
                LoadVettoreTerm(CodProdotto, miaConn, ref RamGlobale); //caricamento dati vettore zone
                LoadDispositivi(CodProdotto, miaConn, ref RamGlobale); //caricamento dati dispositivi
                // Board settings come in three layouts. 1.0 to 2.1 is the base. 3.0 to 5.0 add the
                // low-battery and phone-line delays and GUASTI_NO_INS. 5.1 and 6.0 add four
                // periodic-event slots, the IP connection test and the radio supervision time. An
                // unnamed prefix loads no board settings.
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
                // Runs for every prefix other than 1.0, 2.0 and 2.1, including prefixes that no
                // switch names. Such a prefix loads the siren patterns but matches no case in the
                // switch below, so LoadPrgSirene does not run for it.
                if (Cliente.Firmware.Substring(0, 3) != "1.0" && Cliente.Firmware.Substring(0, 3) != "2.0" &&
                    Cliente.Firmware.Substring(0, 3) != "2.1")
                {
                    // Fills both PatternSirene and its BKP copy in PROGRESSIVO order.
                    LoadPatternSirene(CodProdotto, miaConn, ref RamGlobale); //caricamento dati pattern sirene

                    // Inside this block only 3.0 to 6.0 can reach the switch; this part keeps the
                    // same 16 siren bytes (LIVING_PRGSIRENA) for 6.0 as for the earlier versions.
                    switch (Cliente.Firmware.Substring(0, 3))
                    {
                        case "3.0":
                        case "4.0":
                        case "5.0":
                        case "5.1":
                            LoadPrgSirene(CodProdotto, miaConn, ref RamGlobale); //caricamento dati programmazione sirene
                            break;
                        case "6.0":
                            LoadPrgSirene(CodProdotto, miaConn, ref RamGlobale);
                            break; //caricamento dati programmazione sirene 6.0
                    }
                }

                // Also excludes 3.0, so this group runs from 4.0 on, and again for any unnamed
                // prefix. It loads the LED and siren event table, the smartlink macros, phone
                // numbers, SMS texts, options, credit checks and volumes, and the address outputs.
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

                // Closes the connection opened at the start. Failures inside the loaders do not
                // prevent this, because each loader shows its own message box and returns
                // normally.
                miaConn.Close();
            }
        }

        /// <summary>
        /// Reads the address-output bytes from the first row of LIVING_OUTADDR only. Any further
        /// rows are ignored.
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
                miaCommand.Fill(myDataSet, "LIVING_OUTADDR");

                // With no matching row, OutAddrOn and OutAddrOff keep their previous contents.
                if (myDataSet.Tables["LIVING_OUTADDR"].Rows.Count > 0)
                {
                    DataRow myRow = myDataSet.Tables["LIVING_OUTADDR"].Rows[0];

                    // OUTADDRON0 to OUTADDRON15 fill OutAddrOn[0] to [15], with the column suffix
                    // equal to the index. OutAddrOn must therefore hold at least 16 bytes.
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

                    // Only eight OFF bytes exist: OUTADDROFF0 to OUTADDROFF7 fill OutAddrOff[0] to
                    // [7].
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
                // Caption 0x0657.
                MessageBox.Show(myEx.Message, "0x0657");
            }
        }

        /// <summary>
        /// Loads the smartlink phone-number entries, one per row. Each entry gets a name, a number,
        /// a macro index, a code index and an options byte.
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

                for (i = 0; i < myDataSet.Tables["LIVING_NUMTEL_NEXUS"].Rows.Count; i++)
                {
                    DataRow myRow = myDataSet.Tables["LIVING_NUMTEL_NEXUS"].Rows[i];

                    // NUMERO_NUMTEL picks the NumTelSmartlink slot. The rows' order does not
                    // matter.
                    int n = myLib.general.ConvertiToInt32(myRow["NUMERO_NUMTEL"]);

                    _ram.NumTelSmartlink[n].nome = myRow["NOME"].ToString();

                    // numero is filled through StrTobyte, which gets the field by ref, the length
                    // 20 and the text of NUMERO.
                    myLib.general.StrTobyte(ref _ram.NumTelSmartlink[n].numero, 20, myRow["NUMERO"].ToString());

                    // macro_index and code_index are single bytes taken straight from their
                    // columns, with no check against the sizes of any macro or code table.
                    _ram.NumTelSmartlink[n].macro_index = myLib.general.ConvertiToByte(myRow["MACRO_INDEX"]);

                    _ram.NumTelSmartlink[n].code_index = myLib.general.ConvertiToByte(myRow["CODE_INDEX"]);

                    // The whole OPZIONI byte is stored in opzioni.rifiuta.
                    _ram.NumTelSmartlink[n].opzioni.rifiuta = myLib.general.ConvertiToByte(myRow["OPZIONI"]);
                }
                miaCommand.Dispose();
            }
            catch (Exception myEx)
            {
                // Caption 0x0658.
                MessageBox.Show(myEx.Message, "0x0658");
            }
        }

        /// <summary>
        /// Loads each smartlink macro, one per row. A macro holds two action blocks of a type plus
        /// four parameter bytes each, an event word, a confirmation byte and two descriptions.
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

                    // NUMEROMACRO indexes MacroSmartLink. A duplicate number lets the later row
                    // replace the whole macro.
                    int n = myLib.general.ConvertiToInt32(myRow["NUMEROMACRO"]);

                    _ram.MacroSmartLink[n].descrizione = myRow["DESCRIZIONE"].ToString();

                    _ram.MacroSmartLink[n].tipo_macro = myLib.general.ConvertiToByte(myRow["TIPO_MACRO"]);

                    // The first block reads PARAMETRO_0 to PARAMETRO_3. The second block below
                    // reads PARAMETRO_2_0 to PARAMETRO_2_3, so PARAMETRO_2 belongs to the first
                    // block, not the second.
                    _ram.MacroSmartLink[n].parametro[0] = myLib.general.ConvertiToByte(myRow["PARAMETRO_0"]);
                    _ram.MacroSmartLink[n].parametro[1] = myLib.general.ConvertiToByte(myRow["PARAMETRO_1"]);
                    _ram.MacroSmartLink[n].parametro[2] = myLib.general.ConvertiToByte(myRow["PARAMETRO_2"]);
                    _ram.MacroSmartLink[n].parametro[3] = myLib.general.ConvertiToByte(myRow["PARAMETRO_3"]);

                    _ram.MacroSmartLink[n].tipo_macro2 = myLib.general.ConvertiToByte(myRow["TIPO_MACRO2"]);

                    // The second parameter block goes into paramtro2, spelled as the field is
                    // declared.
                    _ram.MacroSmartLink[n].paramtro2[0] = myLib.general.ConvertiToByte(myRow["PARAMETRO_2_0"]);
                    _ram.MacroSmartLink[n].paramtro2[1] = myLib.general.ConvertiToByte(myRow["PARAMETRO_2_1"]);
                    _ram.MacroSmartLink[n].paramtro2[2] = myLib.general.ConvertiToByte(myRow["PARAMETRO_2_2"]);
                    _ram.MacroSmartLink[n].paramtro2[3] = myLib.general.ConvertiToByte(myRow["PARAMETRO_2_3"]);

                    // EVENTO is 16 bits wide and CONFERMA one byte.
                    _ram.MacroSmartLink[n].evento = myLib.general.ConvertiToUInt16(myRow["EVENTO"], 0);
                    _ram.MacroSmartLink[n].conferma = myLib.general.ConvertiToByte(myRow["CONFERMA"]);

                    _ram.MacroSmartLink[n].DescrizioneEvento = myRow["DESCRIZIONEVENTO"].ToString();
                }
                miaCommand.Dispose();
            }
            catch (Exception myEx)
            {
                // Caption 0x0659.
                MessageBox.Show(myEx.Message, "0x0659");
            }
        }

        /// <summary>
        /// Loads the smartlink SMS texts. NUMEROSMS selects the slot and SMS supplies the text.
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

                    // The text is stored as a string via ToString on the column value. No length
                    // is applied here, unlike the StrTobyte fields of the other smartlink loaders.
                    _ram.smsSmartLink[n].sms = myRow["SMS"].ToString();
                }
                miaCommand.Dispose();
            }
            catch (Exception myEx)
            {
                // Caption 0x0660.
                MessageBox.Show(myEx.Message, "0x0660");
            }
        }

        /// <summary>
        /// Reads the general smartlink options from the first matching row of
        /// LIVING_ALTRIPAR_NEXUS. With no row, _ram.altripar is left unchanged.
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

                    // Credit limit, credit-request interval, emergency retry time, the
                    // generic-options byte and the forwarded-calls byte are each taken as single
                    // bytes.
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
                // Caption 0x0661.
                MessageBox.Show(myEx.Message, "0x0661");
            }
        }

        /// <summary>
        /// Loads the credit-check entries. PROGRESSIVO picks the controllocredito slot, and each
        /// entry holds a byte plus three text fields converted by StrTobyte.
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

                    // The three text fields are passed with lengths 40, 20 and 30: request
                    // number-and-message, reply number, and reply message.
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
                // Caption 0x0662.
                MessageBox.Show(myEx.Message, "0x0662");
            }
        }

        /// <summary>
        /// Reads audio balance, input and output levels and the credit-request option from a single
        /// row.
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

                // Rows[0] is read without a count check. With no matching row this throws
                // IndexOutOfRangeException, nothing below is written, and the box with caption
                // 0x0663 appears.
                DataRow myRow = myDataSet.Tables["LIVING_VOLUME_OPT_NEXUS"].Rows[0];

                _ram.smartlinkvolume.bilanciamento = myLib.general.ConvertiToByte(myRow["BILANCIAMENTO"]);

                _ram.smartlinkvolume.ingresso = myLib.general.ConvertiToByte(myRow["INGRESSO"]);

                _ram.smartlinkvolume.uscita = myLib.general.ConvertiToByte(myRow["USCITA"]);

                // The credit-request option lives in smartlinkopzioni, not smartlinkvolume, even
                // though it comes from the same volume row.
                _ram.smartlinkopzioni.option_req_credit = myLib.general.ConvertiToByte(myRow["OPT_REQ_CREDIT"]);

                miaCommand.Dispose();
            }
            catch (Exception myEx)
            {
                MessageBox.Show(myEx.Message, "0x0663");
            }
        }


        /// <summary>
        /// Area loader for firmware 2.0 to 6.0. Besides the timings, it unpacks OPT_AREA into a
        /// 4-bit timer value and three flags, and it reads a second entry time that LoadAree does
        /// not.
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

                    // NUMERODEV is the area number used as the index into _ram.Aree.
                    int n = myLib.general.ConvertiToInt32(myRow["NUMERODEV"]);

                    _ram.Aree[n].tempo_uscita = myLib.general.ConvertiToByte(myRow["TEMPO_USCITA"]);
                    _ram.Aree[n].tempo_ingresso = myLib.general.ConvertiToByte(myRow["TEMPO_INGRESSO"]);
                    // tempo_ingresso2 comes from the NEW_FIELD1 column.
                    _ram.Aree[n].tempo_ingresso2 = myLib.general.ConvertiToByte(myRow["NEW_FIELD1"]);
                    _ram.Aree[n].tempo_preavviso = myLib.general.ConvertiToByte(myRow["TEMPO_PREAVVISO"]);
                    _ram.Aree[n].tempo_and = myLib.general.ConvertiToByte(myRow["TEMPO_AND"]);
                    _ram.Aree[n].tempo_ronda = myLib.general.ConvertiToByte(myRow["TEMPO_RONDA"]);
                    // The low nibble of OPT_AREA is the timer. For example, OPT_AREA 0x47 gives
                    // timer 7. The inner byte & 0x0F yields an int in C#, so the outer
                    // ConvertiToByte turns it back into a byte.
                    _ram.Aree[n].opzioni.timer = myLib.general.ConvertiToByte(myLib.general.ConvertiToByte(myRow["OPT_AREA"]) & 0x0F);
                    // OPT_AREA is passed to IsBitSet with bits 5, 6 and 7 for autoreset, self_arm
                    // and reset_tel. Each flag is written as 1 or 0 on every row, so no earlier
                    // value survives.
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
                // Caption 0x0664.
                MessageBox.Show(myEx.Message, "0x0664");
            }
        }

        /// <summary>
        /// Area loader for firmware 1.0. It reads the same LIVING_AREE table as LoadAree20 but with
        /// the older layout: there is no tempo_ingresso2, and the flags sit at different bit
        /// indices.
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
                    // The timer takes the low nibble of OPT_AREA, as in LoadAree20.
                    _ram.Aree[n].opzioni.timer = myLib.general.ConvertiToByte(myLib.general.ConvertiToByte(myRow["OPT_AREA"]) &
                                                                        0x0F);
                    // Here bit 6 is autoreset and bit 7 is self_arm, while LoadAree20 uses 5 and 6
                    // for them. The same stored byte therefore yields different flags depending on
                    // the firmware. reset_tel is not written by this loader and keeps its previous
                    // value.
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
                // Caption 0x0665.
                MessageBox.Show(myEx.Message, "0x0665");
            }
        }

        /// <summary>
        /// Loads the phone-number table. Each row fills one NumeriTel slot with the customer code,
        /// listen time, two option bits, the number, the type and an area mask.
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

                    // NUMEROTELEFONO is the slot index, and it is not range-checked.
                    int n = myLib.general.ConvertiToInt32(myRow["NUMEROTELEFONO"]);

                    _ram.NumeriTel[n].data.codice_cliente = myLib.general.ConvertiToString(myRow["CODICE_CLIENTE"]);

                    _ram.NumeriTel[n].data.listen_time = myLib.general.ConvertiToByte(myRow["LISTEN_TIME"]);

                    // ascolto is bit 0 and listening is bit 1 of NUMTELDATA, as passed to
                    // IsBitSet. The yes/no result goes through ConvertiToByte before being stored.
                    _ram.NumeriTel[n].data.opzioni.ascolto =
                        myLib.general.ConvertiToByte(myLib.general.IsBitSet(myLib.general.ConvertiToByte(myRow["NUMTELDATA"]), 0));

                    _ram.NumeriTel[n].data.opzioni.listening =
                        myLib.general.ConvertiToByte(myLib.general.IsBitSet(myLib.general.ConvertiToByte(myRow["NUMTELDATA"]), 1));

                    _ram.NumeriTel[n].numero = myLib.general.ConvertiToString(myRow["NUMERO"]);

                    _ram.NumeriTel[n].data.tipo = myLib.general.ConvertiToByte(myRow["TIPO"]);

                    // The area mask of the number is read from NEW_FIELD1 as 16 bits.
                    _ram.NumeriTel[n].aree = myLib.general.ConvertiToUInt16(myRow["NEW_FIELD1"], 0);
                }
                miaCommand.Dispose();
            }
            catch (Exception myEx)
            {
                // Caption 0x0667.
                MessageBox.Show(myEx.Message, "0x0667");
            }
        }
		/// <summary>
		/// Loads each insertion mode's icon and its mode bytes MODO0 to MODO7. NUMEROMODO picks the
		/// ModoIns slot.
		/// </summary>
		public void LoadModiInserimento(Int64 seriale, FbConnection miaConn, ref general.Tag_RAM_Globale _ram)
		{
			DataSet ds = new DataSet();
			FbDataAdapter myDataAdapter = null;

			try
			{
				myDataAdapter = new FbDataAdapter("SELECT * FROM LIVING_MODI_INSERIMENTO WHERE NUMEROSERIE = @seriale", miaConn);
				myDataAdapter.SelectCommand.Parameters.Add("@seriale", seriale);
				myDataAdapter.Fill(ds, "LIVING_MODI_INSERIMENTO");

				DataRow r;
				Int32 numero = 0;

				for (int i = 0; i < ds.Tables["LIVING_MODI_INSERIMENTO"].Rows.Count; i++)
				{
					r = ds.Tables["LIVING_MODI_INSERIMENTO"].Rows[i];
					numero = myLib.general.ConvertiToInt32(r["NUMEROMODO"]);

					_ram.ModoIns[numero].icona = myLib.general.ConvertiToByte(r["ICONA"]);
					// The loop runs to modo.Length, and the switch maps index j onto the column
					// MODOj. If modo is longer than 8, the extra indices match no case and stay as
					// they were. If it is shorter, the trailing MODO columns are never read.
					for (byte j = 0; j < _ram.ModoIns[numero].modo.Length; j++)
					{
						switch (j)
						{
							case 0:
								_ram.ModoIns[numero].modo[0] = myLib.general.ConvertiToByte(r["MODO0"]);
								break;
							case 1:
								_ram.ModoIns[numero].modo[1] = myLib.general.ConvertiToByte(r["MODO1"]);
								break;
							case 2:
								_ram.ModoIns[numero].modo[2] = myLib.general.ConvertiToByte(r["MODO2"]);
								break;
							case 3:
								_ram.ModoIns[numero].modo[3] = myLib.general.ConvertiToByte(r["MODO3"]);
								break;
							case 4:
								_ram.ModoIns[numero].modo[4] = myLib.general.ConvertiToByte(r["MODO4"]);
								break;
							case 5:
								_ram.ModoIns[numero].modo[5] = myLib.general.ConvertiToByte(r["MODO5"]);
								break;
							case 6:
								_ram.ModoIns[numero].modo[6] = myLib.general.ConvertiToByte(r["MODO6"]);
								break;
							case 7:
								_ram.ModoIns[numero].modo[7] = myLib.general.ConvertiToByte(r["MODO7"]);
								break;
						}
					}
				}
				myDataAdapter.Dispose();
			}
			catch (System.Exception ex)
			{
				// Caption 0x0669.
				System.Windows.Forms.MessageBox.Show(ex.Message, "0x0669");
			}
		}
		/// <summary>
		/// Only the ICONA column is loaded into each macro, selected by NUMEROMACRO. Nothing else
		/// in _ram.Macro is touched here.
		/// </summary>
		public void LoadMacro(Int64 seriale, FbConnection miaConn, ref general.Tag_RAM_Globale _ram)
		{
			DataSet ds = new DataSet();
			FbDataAdapter myDataAdapter = null;

			try
			{
				myDataAdapter = new FbDataAdapter("SELECT * FROM LIVING_MACRO WHERE NUMEROSERIE = @seriale", miaConn);
				myDataAdapter.SelectCommand.Parameters.Add("@seriale", seriale);
				myDataAdapter.Fill(ds, "LIVING_MACRO");

				DataRow r;
				Int32 numero = 0;

				for (int i = 0; i < ds.Tables["LIVING_MACRO"].Rows.Count; i++)
				{
					r = ds.Tables["LIVING_MACRO"].Rows[i];
					numero = myLib.general.ConvertiToInt32(r["NUMEROMACRO"]);

					_ram.Macro[numero].icona = myLib.general.ConvertiToByte(r["ICONA"]);
				}
				myDataAdapter.Dispose();
			}
			catch (System.Exception ex)
			{
				// Caption 0x0671.
				System.Windows.Forms.MessageBox.Show(ex.Message, "0x0671");
			}
		}
		/// <summary>
		/// Key loader for firmware 1.0. It reads the area mask, the enabled state, options, timer
		/// and one macro per key.
		/// </summary>
		public void LoadChiavi(Int64 seriale, FbConnection miaConn, ref general.Tag_RAM_Globale _ram)
		{
			DataSet ds = new DataSet();
			FbDataAdapter myDataAdapter = null;

			try
			{
				myDataAdapter = new FbDataAdapter("SELECT * FROM LIVING_CHIAVI WHERE NUMEROSERIE = @seriale", miaConn);
				myDataAdapter.SelectCommand.Parameters.Add("@seriale", seriale);
				myDataAdapter.Fill(ds, "LIVING_CHIAVI");

				DataRow r;
				Int32 numero = 0;

				for (int i = 0; i < ds.Tables["LIVING_CHIAVI"].Rows.Count; i++)
				{
					r = ds.Tables["LIVING_CHIAVI"].Rows[i];
					numero = myLib.general.ConvertiToInt32(r["NUMEROCHIAVE"]);

					// ABILITATO is turned into a bool by ConvertiToBoolean. MACRO fills
					// macro_chiave.tipo, and PARAMETRO fills macro_chiave.parametro two lines
					// further down.
					_ram.Chiavi[numero].aree = myLib.general.ConvertiToUInt16(r["AREE"], 0);
					_ram.Chiavi[numero].abilitato = myLib.general.ConvertiToBoolean(r["ABILITATO"]);
					_ram.Chiavi[numero].macro_chiave.tipo = myLib.general.ConvertiToByte(r["MACRO"]);
					_ram.Chiavi[numero].opzioni.byte_opzioni = myLib.general.ConvertiToByte(r["OPZIONI"]);
					_ram.Chiavi[numero].timer = myLib.general.ConvertiToByte(r["TIMER"]);
					_ram.Chiavi[numero].macro_chiave.parametro = myLib.general.ConvertiToByte(r["PARAMETRO"]);
				}
				myDataAdapter.Dispose();
			}
			catch (System.Exception ex)
			{
				// Caption 0x0673.
				System.Windows.Forms.MessageBox.Show(ex.Message, "0x0673");
			}
		}

		/// <summary>
		/// Key loader for firmware 2.0 and later. It reads the same LIVING_CHIAVI rows as
		/// LoadChiavi and also fills macro_chiave1 to macro_chiave3.
		/// </summary>
		public void LoadChiavi20(Int64 seriale, FbConnection miaConn, ref general.Tag_RAM_Globale _ram)
		{
			DataSet ds = new DataSet();
			FbDataAdapter myDataAdapter = null;

			try
			{
				myDataAdapter = new FbDataAdapter("SELECT * FROM LIVING_CHIAVI WHERE NUMEROSERIE = @seriale", miaConn);
				myDataAdapter.SelectCommand.Parameters.Add("@seriale", seriale);
				myDataAdapter.Fill(ds, "LIVING_CHIAVI");

				DataRow r;
				Int32 numero = 0;

				for (int i = 0; i < ds.Tables["LIVING_CHIAVI"].Rows.Count; i++)
				{
					r = ds.Tables["LIVING_CHIAVI"].Rows[i];
					numero = myLib.general.ConvertiToInt32(r["NUMEROCHIAVE"]);

					_ram.Chiavi[numero].aree = myLib.general.ConvertiToUInt16(r["AREE"], 0);
					_ram.Chiavi[numero].abilitato = myLib.general.ConvertiToBoolean(r["ABILITATO"]);
					_ram.Chiavi[numero].macro_chiave.tipo = myLib.general.ConvertiToByte(r["MACRO"]);
					_ram.Chiavi[numero].opzioni.byte_opzioni = myLib.general.ConvertiToByte(r["OPZIONI"]);
					_ram.Chiavi[numero].timer = myLib.general.ConvertiToByte(r["TIMER"]);
					_ram.Chiavi[numero].macro_chiave.parametro = myLib.general.ConvertiToByte(r["PARAMETRO"]);
					// The extra slots are numbered from 1 in the columns: PARAMETRO1 and TIPO1 go
					// to macro_chiave1, and so on up to 3. Slot 0 still comes from MACRO and
					// PARAMETRO.
					_ram.Chiavi[numero].macro_chiave1.parametro = myLib.general.ConvertiToByte(r["PARAMETRO1"]);
					_ram.Chiavi[numero].macro_chiave2.parametro = myLib.general.ConvertiToByte(r["PARAMETRO2"]);
					_ram.Chiavi[numero].macro_chiave3.parametro = myLib.general.ConvertiToByte(r["PARAMETRO3"]);
					_ram.Chiavi[numero].macro_chiave1.tipo = myLib.general.ConvertiToByte(r["TIPO1"]);
					_ram.Chiavi[numero].macro_chiave2.tipo = myLib.general.ConvertiToByte(r["TIPO2"]);
					_ram.Chiavi[numero].macro_chiave3.tipo = myLib.general.ConvertiToByte(r["TIPO3"]);
				}
				myDataAdapter.Dispose();
			}
			catch (System.Exception ex)
			{
				// Caption 0x0674.
				System.Windows.Forms.MessageBox.Show(ex.Message, "0x0674");
			}
		}
		/// <summary>
		/// Code loader for firmware 1.0 to 5.0. Each row sets one code's areas, enabled menus,
		/// options, timer and the output-enable bytes.
		/// </summary>
		public void LoadCodici10_50(Int64 seriale, FbConnection miaConn, ref general.Tag_RAM_Globale _ram)
		{

			DataSet ds = new DataSet();
			FbDataAdapter myDataAdapter = null;

			try
			{
				myDataAdapter = new FbDataAdapter("SELECT * FROM LIVING_CODICI WHERE NUMEROSERIE = @seriale", miaConn);
				myDataAdapter.SelectCommand.Parameters.Add("@seriale", seriale);
				myDataAdapter.Fill(ds, "LIVING_CODICI");

				DataRow r;
				Int32 numero = 0;

				for (int i = 0; i < ds.Tables["LIVING_CODICI"].Rows.Count; i++)
				{
					r = ds.Tables["LIVING_CODICI"].Rows[i];
					numero = myLib.general.ConvertiToInt32(r["NUMEROCODICE"]);

					_ram.Codici[numero].aree = myLib.general.ConvertiToUInt16(r["AREE"], 0);
					// MENU_ABILITATI is 16 bits wide, like AREE.
					_ram.Codici[numero].menu_abilitati = myLib.general.ConvertiToUInt16(r["MENU_ABILITATI"], 0);
					_ram.Codici[numero].opzioni.byte_opzioni = myLib.general.ConvertiToByte(r["OPZIONI"]);
					_ram.Codici[numero].timer = myLib.general.ConvertiToByte(r["TIMER"]);
					// The columns are numbered from 1 and the array from 0: OUT_ENABLE1 goes to
					// out_enable[0] and OUT_ENABLE7 to out_enable[6]. Array slots beyond 6 match
					// no case and are left untouched.
					for (int j = 0; j < _ram.Codici[numero].out_enable.Length; j++)
					{
						switch (j)
						{
							case 0:
								_ram.Codici[numero].out_enable[0] = myLib.general.ConvertiToByte(r["OUT_ENABLE1"]);
								break;
							case 1:
								_ram.Codici[numero].out_enable[1] = myLib.general.ConvertiToByte(r["OUT_ENABLE2"]);
								break;
							case 2:
								_ram.Codici[numero].out_enable[2] = myLib.general.ConvertiToByte(r["OUT_ENABLE3"]);
								break;
							case 3:
								_ram.Codici[numero].out_enable[3] = myLib.general.ConvertiToByte(r["OUT_ENABLE4"]);
								break;
							case 4:
								_ram.Codici[numero].out_enable[4] = myLib.general.ConvertiToByte(r["OUT_ENABLE5"]);
								break;
							case 5:
								_ram.Codici[numero].out_enable[5] = myLib.general.ConvertiToByte(r["OUT_ENABLE6"]);
								break;
							case 6:
								_ram.Codici[numero].out_enable[6] = myLib.general.ConvertiToByte(r["OUT_ENABLE7"]);
								break;
						}
					}
				}
				myDataAdapter.Dispose();
			}
			catch (System.Exception ex)
			{
				// Caption 0x0676, the same caption LoadCodici51 uses.
				System.Windows.Forms.MessageBox.Show(ex.Message, "0x0676");
			}
		}


		/// <summary>
		/// Code loader for firmware 5.1 and 6.0. It matches LoadCodici10_50 plus the code type.
		/// </summary>
		public void LoadCodici51(Int64 seriale, FbConnection miaConn, ref general.Tag_RAM_Globale _ram)
		{

			DataSet ds = new DataSet();
			FbDataAdapter myDataAdapter = null;

			try
			{
				myDataAdapter = new FbDataAdapter("SELECT * FROM LIVING_CODICI WHERE NUMEROSERIE = @seriale", miaConn);
				myDataAdapter.SelectCommand.Parameters.Add("@seriale", seriale);
				myDataAdapter.Fill(ds, "LIVING_CODICI");

				DataRow r;
				Int32 numero = 0;

				for (int i = 0; i < ds.Tables["LIVING_CODICI"].Rows.Count; i++)
				{
					r = ds.Tables["LIVING_CODICI"].Rows[i];
					numero = myLib.general.ConvertiToInt32(r["NUMEROCODICE"]);

					_ram.Codici[numero].aree = myLib.general.ConvertiToUInt16(r["AREE"], 0);
					_ram.Codici[numero].menu_abilitati = myLib.general.ConvertiToUInt16(r["MENU_ABILITATI"], 0);
					_ram.Codici[numero].opzioni.byte_opzioni = myLib.general.ConvertiToByte(r["OPZIONI"]);
					_ram.Codici[numero].timer = myLib.general.ConvertiToByte(r["TIMER"]);
					// TIPO_COD_UTENTE is the only column this variant adds.
					_ram.Codici[numero].tipo_cod_utente = myLib.general.ConvertiToByte(r["TIPO_COD_UTENTE"]);
					for (int j = 0; j < _ram.Codici[numero].out_enable.Length; j++)
					{
						switch (j)
						{
							case 0:
								_ram.Codici[numero].out_enable[0] = myLib.general.ConvertiToByte(r["OUT_ENABLE1"]);
								break;
							case 1:
								_ram.Codici[numero].out_enable[1] = myLib.general.ConvertiToByte(r["OUT_ENABLE2"]);
								break;
							case 2:
								_ram.Codici[numero].out_enable[2] = myLib.general.ConvertiToByte(r["OUT_ENABLE3"]);
								break;
							case 3:
								_ram.Codici[numero].out_enable[3] = myLib.general.ConvertiToByte(r["OUT_ENABLE4"]);
								break;
							case 4:
								_ram.Codici[numero].out_enable[4] = myLib.general.ConvertiToByte(r["OUT_ENABLE5"]);
								break;
							case 5:
								_ram.Codici[numero].out_enable[5] = myLib.general.ConvertiToByte(r["OUT_ENABLE6"]);
								break;
							case 6:
								_ram.Codici[numero].out_enable[6] = myLib.general.ConvertiToByte(r["OUT_ENABLE7"]);
								break;
						}
					}
				}
				myDataAdapter.Dispose();
			}
			catch (System.Exception ex)
			{
				// Shares caption 0x0676 with LoadCodici10_50, so the caption alone does not tell
				// which variant failed.
				System.Windows.Forms.MessageBox.Show(ex.Message, "0x0676");
			}
		}
        /// <summary>
        /// Board settings for firmware 1.0 to 2.1. They come from one row of LIVING_CENTRALE: ten
        /// option bytes, a 32-bit options word, bus speed, periodic event time and interval, and
        /// the phone and mains settings.
        /// </summary>
        public void LoadCentrale10_20(long seriale, FbConnection miaConn, ref Tag_RAM_Globale _ram)
        {
            DataSet ds = new DataSet();
            FbDataAdapter miaFbDataAdapter = null;
            try
            {
                miaFbDataAdapter = new FbDataAdapter("SELECT * FROM LIVING_CENTRALE WHERE NUMEROSERIE = @seriale", miaConn);
                miaFbDataAdapter.SelectCommand.Parameters.Add("@seriale", seriale);
                miaFbDataAdapter.Fill(ds, "LIVING_CENTRALE");
                // Rows[0] is read without a count check. With no matching row this throws
                // IndexOutOfRangeException, no field is written, and the box with caption 0x0721
                // appears.
                DataRow MioRecord = ds.Tables["LIVING_CENTRALE"].Rows[0];

                // EEP_OPTION1 to EEP_OPTION10 fill options[0] to options[9], so the column suffix
                // is the index plus 1.
                _ram.Centrale.options[0].option = myLib.general.ConvertiToByte(MioRecord["EEP_OPTION1"]);
                _ram.Centrale.options[1].option = myLib.general.ConvertiToByte(MioRecord["EEP_OPTION2"]);
                _ram.Centrale.options[2].option = myLib.general.ConvertiToByte(MioRecord["EEP_OPTION3"]);
                _ram.Centrale.options[3].option = myLib.general.ConvertiToByte(MioRecord["EEP_OPTION4"]);
                _ram.Centrale.options[4].option = myLib.general.ConvertiToByte(MioRecord["EEP_OPTION5"]);
                _ram.Centrale.options[5].option = myLib.general.ConvertiToByte(MioRecord["EEP_OPTION6"]);
                _ram.Centrale.options[6].option = myLib.general.ConvertiToByte(MioRecord["EEP_OPTION7"]);
                _ram.Centrale.options[7].option = myLib.general.ConvertiToByte(MioRecord["EEP_OPTION8"]);
                _ram.Centrale.options[8].option = myLib.general.ConvertiToByte(MioRecord["EEP_OPTION9"]);
                _ram.Centrale.options[9].option = myLib.general.ConvertiToByte(MioRecord["EEP_OPTION10"]);
                _ram.Centrale.Opzioni = myLib.general.ConvertiToUInt32(MioRecord["OPTIONS"]);
                _ram.Centrale.ibus_baudrate = myLib.general.ConvertiToByte(MioRecord["IBUS_BAUDRATE"]);
                _ram.Centrale.DataOraEP = myLib.general.ConvertiToDateTime(MioRecord["DATAORAEP"]);
                _ram.Centrale.t_ev_periodico = myLib.general.ConvertiToUInt16(MioRecord["T_EV_PERIODICO"]);
                _ram.Centrale.t_mess_locale = myLib.general.ConvertiToByte(MioRecord["T_MESS_LOCALE"]);
                _ram.Centrale.TelSquilli = myLib.general.ConvertiToByte(MioRecord["TEL_SQUILLI"]);
                _ram.Centrale.TelTentativi = myLib.general.ConvertiToByte(MioRecord["TEL_TENTATIVI"]);
                _ram.Centrale.TelRipetizione = myLib.general.ConvertiToByte(MioRecord["TEL_RIPETIZIONE"]);
                _ram.Centrale.VolumeTelefono = myLib.general.ConvertiToByte(MioRecord["VOLUMETELEFONO"]);
                _ram.Centrale.ritardo_rete_OFF = myLib.general.ConvertiToByte(MioRecord["RITARDO_RETE_OFF"]);
                _ram.Centrale.SensSquilli = myLib.general.ConvertiToByte(MioRecord["SENSSQUILLI"]);
                // The incoming phone volume is read from NEW_FIELD1.
                _ram.Centrale.VolumeINTelefono = myLib.general.ConvertiToByte(MioRecord["NEW_FIELD1"]);
                
                miaFbDataAdapter.Dispose();
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, "0x0721");
            }
        }

        /// <summary>
        /// Board settings for firmware 3.0 to 5.0. It reads the same row as LoadCentrale10_20 and
        /// adds the low-battery and phone-line delays and GUASTI_NO_INS.
        /// </summary>
        public void LoadCentrale30(long seriale, FbConnection miaConn, ref Tag_RAM_Globale _ram)
        {
            DataSet ds = new DataSet();
            FbDataAdapter miaFbDataAdapter = null;
            try
            {
                miaFbDataAdapter = new FbDataAdapter("SELECT * FROM LIVING_CENTRALE WHERE NUMEROSERIE = @seriale", miaConn);
                miaFbDataAdapter.SelectCommand.Parameters.Add("@seriale", seriale);
                miaFbDataAdapter.Fill(ds, "LIVING_CENTRALE");
                // As in the 1.0 to 2.1 variant, an empty result throws on Rows[0] and leaves
                // _ram.Centrale untouched.
                DataRow MioRecord = ds.Tables["LIVING_CENTRALE"].Rows[0];
 
                _ram.Centrale.options[0].option = myLib.general.ConvertiToByte(MioRecord["EEP_OPTION1"]);
                _ram.Centrale.options[1].option = myLib.general.ConvertiToByte(MioRecord["EEP_OPTION2"]);
                _ram.Centrale.options[2].option = myLib.general.ConvertiToByte(MioRecord["EEP_OPTION3"]);
                _ram.Centrale.options[3].option = myLib.general.ConvertiToByte(MioRecord["EEP_OPTION4"]);
                _ram.Centrale.options[4].option = myLib.general.ConvertiToByte(MioRecord["EEP_OPTION5"]);
                _ram.Centrale.options[5].option = myLib.general.ConvertiToByte(MioRecord["EEP_OPTION6"]);
                _ram.Centrale.options[6].option = myLib.general.ConvertiToByte(MioRecord["EEP_OPTION7"]);
                _ram.Centrale.options[7].option = myLib.general.ConvertiToByte(MioRecord["EEP_OPTION8"]);
                _ram.Centrale.options[8].option = myLib.general.ConvertiToByte(MioRecord["EEP_OPTION9"]);
                _ram.Centrale.options[9].option = myLib.general.ConvertiToByte(MioRecord["EEP_OPTION10"]);
                _ram.Centrale.Opzioni = myLib.general.ConvertiToUInt32(MioRecord["OPTIONS"]);
                _ram.Centrale.ibus_baudrate = myLib.general.ConvertiToByte(MioRecord["IBUS_BAUDRATE"]);
                _ram.Centrale.DataOraEP = myLib.general.ConvertiToDateTime(MioRecord["DATAORAEP"]);
                _ram.Centrale.t_ev_periodico = myLib.general.ConvertiToUInt16(MioRecord["T_EV_PERIODICO"]);
                _ram.Centrale.t_mess_locale = myLib.general.ConvertiToByte(MioRecord["T_MESS_LOCALE"]);
                _ram.Centrale.TelSquilli = myLib.general.ConvertiToByte(MioRecord["TEL_SQUILLI"]);
                _ram.Centrale.TelTentativi = myLib.general.ConvertiToByte(MioRecord["TEL_TENTATIVI"]);
                _ram.Centrale.TelRipetizione = myLib.general.ConvertiToByte(MioRecord["TEL_RIPETIZIONE"]);
                _ram.Centrale.VolumeTelefono = myLib.general.ConvertiToByte(MioRecord["VOLUMETELEFONO"]);
                _ram.Centrale.ritardo_rete_OFF = myLib.general.ConvertiToByte(MioRecord["RITARDO_RETE_OFF"]);
                _ram.Centrale.ritardo_batt_bassa = myLib.general.ConvertiToByte(MioRecord["RITARDO_BATT_BASSA"]);
                _ram.Centrale.ritardo_tel_OFF = myLib.general.ConvertiToByte(MioRecord["RITARDO_TEL_OFF"]);
                _ram.Centrale.SensSquilli = myLib.general.ConvertiToByte(MioRecord["SENSSQUILLI"]);
                _ram.Centrale.VolumeINTelefono = myLib.general.ConvertiToByte(MioRecord["NEW_FIELD1"]);
                // GUASTI_NO_INS goes through Convert.ToUInt16 from System, not the myLib
                // converter. A DBNull there throws InvalidCastException. Since this is the last
                // assignment, only guasti_non_pronto is lost, and the catch shows its box.
                _ram.Centrale.guasti_non_pronto = Convert.ToUInt16(MioRecord["GUASTI_NO_INS"]); 

                miaFbDataAdapter.Dispose();
            }
            catch (Exception ex)
            {
                // Caption 0x0722.
                MessageBox.Show(ex.Message, "0x0722");
            }
        }

        /// <summary>
        /// Board settings for firmware 5.1 and 6.0. This is the 3.0 layout plus four periodic-event
        /// slots, the IP connection test and the radio supervision time, all from one
        /// LIVING_CENTRALE row.
        /// </summary>
        public void LoadCentrale51(long seriale, FbConnection miaConn, ref Tag_RAM_Globale _ram)
        {
            DataSet ds = new DataSet();
            FbDataAdapter miaFbDataAdapter = null;
            try
            {
                miaFbDataAdapter = new FbDataAdapter("SELECT * FROM LIVING_CENTRALE WHERE NUMEROSERIE = @seriale", miaConn);
                miaFbDataAdapter.SelectCommand.Parameters.Add("@seriale", seriale);
                miaFbDataAdapter.Fill(ds, "LIVING_CENTRALE");
                // Rows[0] is read without a count check, as in the other board loaders.
                DataRow MioRecord = ds.Tables["LIVING_CENTRALE"].Rows[0];
                                
                _ram.Centrale.options[0].option = myLib.general.ConvertiToByte(MioRecord["EEP_OPTION1"]);
                _ram.Centrale.options[1].option = myLib.general.ConvertiToByte(MioRecord["EEP_OPTION2"]);
                _ram.Centrale.options[2].option = myLib.general.ConvertiToByte(MioRecord["EEP_OPTION3"]);
                _ram.Centrale.options[3].option = myLib.general.ConvertiToByte(MioRecord["EEP_OPTION4"]);
                _ram.Centrale.options[4].option = myLib.general.ConvertiToByte(MioRecord["EEP_OPTION5"]);
                _ram.Centrale.options[5].option = myLib.general.ConvertiToByte(MioRecord["EEP_OPTION6"]);
                _ram.Centrale.options[6].option = myLib.general.ConvertiToByte(MioRecord["EEP_OPTION7"]);
                _ram.Centrale.options[7].option = myLib.general.ConvertiToByte(MioRecord["EEP_OPTION8"]);
                _ram.Centrale.options[8].option = myLib.general.ConvertiToByte(MioRecord["EEP_OPTION9"]);
                _ram.Centrale.options[9].option = myLib.general.ConvertiToByte(MioRecord["EEP_OPTION10"]);
                _ram.Centrale.Opzioni = myLib.general.ConvertiToUInt32(MioRecord["OPTIONS"]);
                _ram.Centrale.ibus_baudrate = myLib.general.ConvertiToByte(MioRecord["IBUS_BAUDRATE"]);
                _ram.Centrale.DataOraEP = myLib.general.ConvertiToDateTime(MioRecord["DATAORAEP"]);
                _ram.Centrale.t_ev_periodico = myLib.general.ConvertiToUInt16(MioRecord["T_EV_PERIODICO"]);
                // Slot 0 repeats DATAORAEP and T_EV_PERIODICO, which were already stored in
                // DataOraEP and t_ev_periodico above, so the single-event fields and the four-slot
                // arrays agree for the first event.
                _ram.Centrale.DataOraEP_4[0].DataOraEP_4 = myLib.general.ConvertiToDateTime(MioRecord["DATAORAEP"]);
                // ALTRO_EV_PERIODICO is passed to IsBitSet with bit 0 for ev_per_continuo and bit
                // 1 for ev_per_in_min. Convert.ToByte on a bool gives 1 for true and 0 for false.
                _ram.Centrale.DataOraEP_4[0].ev_per_continuo = Convert.ToByte(myLib.general.IsBitSet(myLib.general.ConvertiToByte(MioRecord["ALTRO_EV_PERIODICO"]), 0));
                _ram.Centrale.DataOraEP_4[0].ev_per_in_min = Convert.ToByte(myLib.general.IsBitSet(myLib.general.ConvertiToByte(MioRecord["ALTRO_EV_PERIODICO"]), 1));
                _ram.Centrale.t_ev_periodico_4[0] = myLib.general.ConvertiToUInt16(MioRecord["T_EV_PERIODICO"]);

                // Slots 1 to 3 read the columns whose suffix is the slot plus 1. For example, slot
                // 2 takes DATAORAEP3, T_EV_PERIODICO3 and ALTRO_EV_PERIODICO3.
                _ram.Centrale.DataOraEP_4[1].DataOraEP_4 = myLib.general.ConvertiToDateTime(MioRecord["DATAORAEP2"]);
                _ram.Centrale.t_ev_periodico_4[1] = myLib.general.ConvertiToUInt16(MioRecord["T_EV_PERIODICO2"]);
				_ram.Centrale.DataOraEP_4[1].ev_per_continuo = Convert.ToByte(myLib.general.IsBitSet(myLib.general.ConvertiToByte(MioRecord["ALTRO_EV_PERIODICO2"]), 0));
                _ram.Centrale.DataOraEP_4[1].ev_per_in_min = Convert.ToByte(myLib.general.IsBitSet(myLib.general.ConvertiToByte(MioRecord["ALTRO_EV_PERIODICO2"]), 1));
                
                _ram.Centrale.DataOraEP_4[2].DataOraEP_4 = myLib.general.ConvertiToDateTime(MioRecord["DATAORAEP3"]);
                _ram.Centrale.t_ev_periodico_4[2] = myLib.general.ConvertiToUInt16(MioRecord["T_EV_PERIODICO3"]);
                _ram.Centrale.DataOraEP_4[2].ev_per_continuo = Convert.ToByte(myLib.general.IsBitSet(myLib.general.ConvertiToByte(MioRecord["ALTRO_EV_PERIODICO3"]), 0));
                _ram.Centrale.DataOraEP_4[2].ev_per_in_min = Convert.ToByte(myLib.general.IsBitSet(myLib.general.ConvertiToByte(MioRecord["ALTRO_EV_PERIODICO3"]), 1));

                _ram.Centrale.DataOraEP_4[3].DataOraEP_4 = myLib.general.ConvertiToDateTime(MioRecord["DATAORAEP4"]);
                _ram.Centrale.t_ev_periodico_4[3] = myLib.general.ConvertiToUInt16(MioRecord["T_EV_PERIODICO4"]);
                _ram.Centrale.DataOraEP_4[3].ev_per_continuo = Convert.ToByte(myLib.general.IsBitSet(myLib.general.ConvertiToByte(MioRecord["ALTRO_EV_PERIODICO4"]), 0));
                _ram.Centrale.DataOraEP_4[3].ev_per_in_min = Convert.ToByte(myLib.general.IsBitSet(myLib.general.ConvertiToByte(MioRecord["ALTRO_EV_PERIODICO4"]), 1));

                _ram.Centrale.t_mess_locale = myLib.general.ConvertiToByte(MioRecord["T_MESS_LOCALE"]);
                _ram.Centrale.TelSquilli = myLib.general.ConvertiToByte(MioRecord["TEL_SQUILLI"]);
                _ram.Centrale.TelTentativi = myLib.general.ConvertiToByte(MioRecord["TEL_TENTATIVI"]);
                _ram.Centrale.TelRipetizione = myLib.general.ConvertiToByte(MioRecord["TEL_RIPETIZIONE"]);
                _ram.Centrale.VolumeTelefono = myLib.general.ConvertiToByte(MioRecord["VOLUMETELEFONO"]);
                _ram.Centrale.ritardo_rete_OFF = myLib.general.ConvertiToByte(MioRecord["RITARDO_RETE_OFF"]);
                _ram.Centrale.ritardo_batt_bassa = myLib.general.ConvertiToByte(MioRecord["RITARDO_BATT_BASSA"]); 
                _ram.Centrale.ritardo_tel_OFF = myLib.general.ConvertiToByte(MioRecord["RITARDO_TEL_OFF"]);
                _ram.Centrale.SensSquilli = myLib.general.ConvertiToByte(MioRecord["SENSSQUILLI"]);
                _ram.Centrale.VolumeINTelefono = myLib.general.ConvertiToByte(MioRecord["NEW_FIELD1"]);
                // Unlike LoadCentrale30, GUASTI_NO_INS goes through the myLib converter here.
                _ram.Centrale.guasti_non_pronto = myLib.general.ConvertiToUInt16(MioRecord["GUASTI_NO_INS"]);

                _ram.Centrale.TestConnessioneIP.IPAddress = myLib.general.ConvertiToString(MioRecord["TESTCONNESSIONEIP_IPADDRESS"]);
                // Port and retry count pass 80 and 2 as the second argument of ConvertiToUInt16,
                // while the interval call just below passes no second argument.
                _ram.Centrale.TestConnessioneIP.Porta = myLib.general.ConvertiToUInt16(MioRecord["TESTCONNESSIONEIP_PORTA"], Convert.ToUInt16(80));
                _ram.Centrale.TestConnessioneIP.Intervallo = myLib.general.ConvertiToUInt16(MioRecord["TESTCONNESSIONEIP_INTERVALLO"]);
                _ram.Centrale.TestConnessioneIP.Tentativi = myLib.general.ConvertiToUInt16(MioRecord["TESTCONNESSIONEIP_TENTATIVI"], Convert.ToUInt16(2));

                // The radio supervision time is read from NEW_FIELD2, and the incoming phone
                // volume from NEW_FIELD1 above.
                _ram.Centrale.t_superv_viaradio = myLib.general.ConvertiToByte(MioRecord["NEW_FIELD2"]);

                miaFbDataAdapter.Dispose();
            }
            catch (Exception ex)
            {
                // Shares caption 0x0722 with LoadCentrale30.
                MessageBox.Show(ex.Message, "0x0722");
            }
        }
        /// <summary>
        /// Carica il vettore dei terminali
        /// </summary>
        /// <param name="seriale"></param>
        /// <param name="miaConn"></param>
        /// <param name="_ram"></param>
        public void LoadVettoreTerm(long seriale, FbConnection miaConn, ref general.Tag_RAM_Globale _ram)
        {
            // Fills VettoreTerminaliFisici one byte per row. NUMEROTERM is the index and DATO the
            // byte, and indices without a row keep their previous value.
            DataSet ds = new DataSet();

            FbDataAdapter daRecords = null;

            try
            {
                daRecords = new FbDataAdapter("SELECT * FROM LIVING_VETTORE_TERMINALI WHERE NUMEROSERIE = @seriale", miaConn);

                daRecords.SelectCommand.Parameters.Add("@seriale", seriale);

                daRecords.Fill(ds, "LIVING_VETTORE_TERMINALI");

                DataRow toAdd;

                for (int i = 0; i < ds.Tables["LIVING_VETTORE_TERMINALI"].Rows.Count; i++)
                {
                    toAdd = ds.Tables["LIVING_VETTORE_TERMINALI"].Rows[i];

                    // NUMEROTERM is not range-checked. A value past the array's end throws, and
                    // the rows after it are not copied.
                    int progr = myLib.general.ConvertiToInt32(toAdd["NUMEROTERM"]);

                    _ram.VettoreTerminaliFisici[progr] = myLib.general.ConvertiToByte(toAdd["DATO"]);
                }

                daRecords.Dispose();
            }
            catch (Exception e)
            {
                // Caption 0x0711.
                MessageBox.Show(e.Message, "0x0711");
            }
        }

        /// <summary>
        /// Carica i dispositivi presenti
        /// </summary>
        /// <param name="seriale"></param>
        /// <param name="miaConn"></param>
        /// <param name="_ram"></param>
        public void LoadDispositivi(long seriale, FbConnection miaConn, ref general.Tag_RAM_Globale _ram)
        {
            // Reads the presence masks of keypads and proximity readers, one row per device kind.
            DataSet ds = new DataSet();

            FbDataAdapter daRecords = null;

            try
            {
                daRecords = new FbDataAdapter("SELECT * FROM LIVING_DEV_PRESENTI WHERE NUMEROSERIE = @seriale", miaConn);

                daRecords.SelectCommand.Parameters.Add("@seriale", seriale);

                daRecords.Fill(ds, "LIVING_DEV_PRESENTI");

                DataRow toAdd;

                for (int i = 0; i < ds.Tables["LIVING_DEV_PRESENTI"].Rows.Count; i++)
                {
                    toAdd = ds.Tables["LIVING_DEV_PRESENTI"].Rows[i];

                    // TIPODEVICE 0 sets the 16-bit keypad mask and 1 sets the 64-bit proximity
                    // mask. Rows with any other TIPODEVICE are ignored.
                    if (myLib.general.ConvertiToByte(toAdd["TIPODEVICE"]) == 0)
                    {
                        // The null test is needed because Convert.ToUInt16 and Convert.ToUInt64
                        // throw InvalidCastException on DBNull. A null PRESENTE keeps the previous
                        // mask. For keypads, a value above 65535 throws OverflowException in
                        // Convert.ToUInt16.
                        if (!(toAdd["PRESENTE"] is DBNull))
                            _ram.DevPresenti.Tastiere = Convert.ToUInt16(toAdd["PRESENTE"]);
                    }

                    if (myLib.general.ConvertiToByte(toAdd["TIPODEVICE"]) == 1)
                    {
                        if (!(toAdd["PRESENTE"] is DBNull))
                            _ram.DevPresenti.Proxi = Convert.ToUInt64(toAdd["PRESENTE"]);
                    }
                }

                daRecords.Dispose();
            }
            catch (Exception ex)
            {
                // Caption 0x0719.
                MessageBox.Show(ex.Message, "0x0719");
            }
        }


        // Carica i TASTI codici
        public void LoadCodiciTasti(long seriale, FbConnection miaConn, ref general.Tag_RAM_Globale _ram)
        {
            //
            // HEADER ===================================
            DataSet dataSet = new DataSet();
            // Loads each user code's keys. Every row belongs to one code and one key number, and
            // FUNZIONE_GENERICO chooses which of the code's two key arrays receives the type and
            // parameter.
            FbDataAdapter dataAdapter = null;

            try
            {

                dataAdapter = new FbDataAdapter("SELECT * FROM LIVING_TASTI_FG WHERE NUMEROSERIE = @seriale",
                    miaConn);

                dataAdapter.SelectCommand.Parameters.Add("@seriale", seriale);
                dataAdapter.Fill(dataSet, "LIVING_TASTI_FG");
                // ==========================================
                int index;
                byte Flag_FUNZIONE_GENERICO;
                int indiceCodice;
                int indiceTasto;
                for (index = 0; index < dataSet.Tables["LIVING_TASTI_FG"].Rows.Count; index++)
                {
                    DataRow row = dataSet.Tables["LIVING_TASTI_FG"].Rows[index];

                    // CODICE picks the _ram.Codici slot and NUMEROTASTO the key in it. Both are
                    // used unchecked.
                    indiceCodice = myLib.general.ConvertiToInt32(row["CODICE"]);
                    indiceTasto = myLib.general.ConvertiToInt32(row["NUMEROTASTO"]);

                    Flag_FUNZIONE_GENERICO = myLib.general.ConvertiToByte(row["FUNZIONE_GENERICO"]);
                    // Only 0 selects tasti_funzione; any other value, such as 1 or 2, goes to
                    // tasti_generici. The same NUMEROTASTO indexes whichever array is chosen, so
                    // it has to fit that array's length.
                    if (Flag_FUNZIONE_GENERICO == 0)    // FUNZIONE
                    {
                        _ram.Codici[indiceCodice].tasti_funzione[indiceTasto].tipo = myLib.general.ConvertiToByte(row["TIPO"]);
                        _ram.Codici[indiceCodice].tasti_funzione[indiceTasto].parametro = myLib.general.ConvertiToByte(row["PARAMETRO"]);
                    }
                    else  // GENERICO
                    {
                        _ram.Codici[indiceCodice].tasti_generici[indiceTasto].tipo = myLib.general.ConvertiToByte(row["TIPO"]);
                        _ram.Codici[indiceCodice].tasti_generici[indiceTasto].parametro = myLib.general.ConvertiToByte(row["PARAMETRO"]);
                    }
                }

                dataAdapter.Dispose();


            }
            catch (Exception mioErr)
            {
                // Caption 0x0678.
                MessageBox.Show(mioErr.Message, "0x0678");
            }
        }




        // Carica gli eventi generici===============================
        public void LoadEvento40(long seriale, FbConnection miaConn, ref general.Tag_RAM_Globale _ram)
        {
            //
            // HEADER ===================================
            DataSet dataSet = new DataSet();
            // Event loader for firmware 4.0 and later. Each LIVING_EVENTO_4 row fills the evento4
            // slot named by NUMEROEVENTO with phone masks, options, messages, outputs, event
            // codes, SIA choice and SMS index.
            FbDataAdapter dataAdapter = null;

            try
            {

                dataAdapter = new FbDataAdapter("SELECT * FROM LIVING_EVENTO_4 WHERE NUMEROSERIE = @seriale ORDER BY NUMEROEVENTO", miaConn);

                dataAdapter.SelectCommand.Parameters.Add("@seriale", seriale);
                dataAdapter.Fill(dataSet, "LIVING_EVENTO_4");
                // ==========================================
                int index;

                // Unlike LoadEvento, no MAX_NUM_EVENTI cap applies. Every row is copied, and a
                // NUMEROEVENTO outside evento4 ends the load in the catch.
                for (index = 0; index < dataSet.Tables["LIVING_EVENTO_4"].Rows.Count; index++)
                {
                    DataRow row = dataSet.Tables["LIVING_EVENTO_4"].Rows[index];

                    int indice = myLib.general.ConvertiToInt32(row["NUMEROEVENTO"]);

                    // The on and off phone selections are 16-bit values stored in numtel_on.num
                    // and numtel_off.num, and EV_OPT is also 16 bits.
                    _ram.evento4[indice].numtel_on.num = myLib.general.ConvertiToUInt16(row["NUMTELON"], 0);
                    _ram.evento4[indice].numtel_off.num = myLib.general.ConvertiToUInt16(row["NUMTELOFF"], 0);
                    _ram.evento4[indice].ev_opt.opzioni = myLib.general.ConvertiToUInt16(row["EV_OPT"], 0);
                    _ram.evento4[indice].ev_data.data = myLib.general.ConvertiToByte(row["EV_DATA"]);
                    _ram.evento4[indice].mess_tipo = myLib.general.ConvertiToByte(row["MESS_TIPO"]);
                    _ram.evento4[indice].mess_a = myLib.general.ConvertiToByte(row["MESS_A"]);
                    _ram.evento4[indice].mess_b = myLib.general.ConvertiToByte(row["MESS_B"]);
                    _ram.evento4[indice].uscita_on = myLib.general.ConvertiToByte(row["USCITA_ON"]);
                    _ram.evento4[indice].uscita_off = myLib.general.ConvertiToByte(row["USCITA_OFF"]);
                    _ram.evento4[indice].event_code_att = myLib.general.ConvertiToByte(row["EVENT_CODE_ATT"]);
                    _ram.evento4[indice].event_code_rip = myLib.general.ConvertiToByte(row["EVENT_CODE_RIP"]);
                    // The added outputs, SIA choice and SMS index exist only in this layout, not
                    // in the older _ram.eventi.
                    _ram.evento4[indice].output_added_on = myLib.general.ConvertiToByte(row["OUTPUT_ADDED_ON"]);
                    _ram.evento4[indice].output_added_off = myLib.general.ConvertiToByte(row["OUTPUT_ADDED_OFF"]);
                    _ram.evento4[indice].scelta_sia = myLib.general.ConvertiToByte(row["SCELTA_SIA"]);
                    _ram.evento4[indice].ev_sms.index =   myLib.general.ConvertiToByte(row["EV_SMS"]);

                }

                dataAdapter.Dispose();


            }
            catch (Exception mioErr)
            {
                // Caption 0x0680.
                MessageBox.Show(mioErr.Message, "0x0680");
            }

        }


        // Carica gli eventi==============================
        public void LoadEvento(long seriale, FbConnection miaConn, ref general.Tag_RAM_Globale _ram)
        {
            //
            // HEADER ===================================
            DataSet dataSet = new DataSet();
            // Event loader for firmware 1.0 to 3.0. It reads LIVING_EVENTO into _ram.eventi.
            FbDataAdapter dataAdapter = null;

            int index = 0;
            try
            {

                // ORDER BY matters here because the loop stops after MAX_NUM_EVENTI rows. The cap
                // counts rows, not event numbers, so the lowest-numbered rows are the ones kept.
                // For example, with a cap of 3 and stored events 0, 1, 2 and 5, event 5 is
                // skipped.
                dataAdapter = new FbDataAdapter("SELECT * FROM LIVING_EVENTO WHERE NUMEROSERIE = @seriale ORDER BY NUMEROEVENTO", miaConn);

                dataAdapter.SelectCommand.Parameters.Add("@seriale", seriale);
                dataAdapter.Fill(dataSet, "LIVING_EVENTO");
                // ==========================================


                for (index = 0; index < general.MAX_NUM_EVENTI && index < dataSet.Tables["LIVING_EVENTO"].Rows.Count; index++)
                {
                    DataRow row = dataSet.Tables["LIVING_EVENTO"].Rows[index];

                    int indice = myLib.general.ConvertiToInt32(row["NUMEROEVENTO"]);

                    // NUMTELON_CLASSCODE and NUMTELOFF_LOGGABLE are 16-bit words.
                    _ram.eventi[indice].numtelOn_classCode = myLib.general.ConvertiToUInt16(row["NUMTELON_CLASSCODE"], 0);
                    _ram.eventi[indice].numtelOff_loggable = myLib.general.ConvertiToUInt16(row["NUMTELOFF_LOGGABLE"], 0);
                    _ram.eventi[indice].mess_att_rip_auto = myLib.general.ConvertiToByte(row["MESS_ATT_RIP_AUTO"]);

                    _ram.eventi[indice].messaggio_tipo = myLib.general.ConvertiToByte(row["MESSAGGIO_TIPO"]);
                    _ram.eventi[indice].messaggio_a = myLib.general.ConvertiToByte(row["MESSAGGIO_A"]);
                    _ram.eventi[indice].messaggio_b = myLib.general.ConvertiToByte(row["MESSAGGIO_B"]);

                    _ram.eventi[indice].uscita_on = myLib.general.ConvertiToByte(row["USCITA_ON"]);
                    _ram.eventi[indice].uscita_off = myLib.general.ConvertiToByte(row["USCITA_OFF"]);

                    _ram.eventi[indice].event_code_att = myLib.general.ConvertiToByte(row["EVENT_CODE_ATT"]);
                    _ram.eventi[indice].event_code_rip = myLib.general.ConvertiToByte(row["EVENT_CODE_RIP"]);

                    // With ISVALROTRASOFTWARE set, both loggable bits are forced on after
                    // NUMTELOFF_LOGGABLE has been read, so the stored bits are overridden. This
                    // must stay after that read, or the read would overwrite them.
                    if (general.ISVALROTRASOFTWARE)
                    {
                        _ram.eventi[indice].numtelOff_loggable = myLib.general.SetBit16(_ram.eventi[indice].numtelOff_loggable, general.EVENTO_OPT_LOGGABLE_ON, true);
                        _ram.eventi[indice].numtelOff_loggable = myLib.general.SetBit16(_ram.eventi[indice].numtelOff_loggable, general.EVENTO_OPT_LOGGABLE_OFF, true);
                    }

                    // The SIA choice comes from NEW_FIELD1 and the siren pattern from NEW_FIELD2.
                    _ram.eventi[indice].scelta_sia = myLib.general.ConvertiToByte(row["NEW_FIELD1"]);
                    _ram.eventi[indice].pattern_sirena = myLib.general.ConvertiToByte(row["NEW_FIELD2"]);
                }

                dataAdapter.Dispose();


            }
            catch (Exception mioErr)
            {
                // Caption 0x0681, which the single-event and restore loaders reuse.
                MessageBox.Show(mioErr.Message, "0x0681");
            }
        }

        /// <summary>
        /// Reloads one event of the older layout. The _ram.eventi slot is chosen by the IDEvento
        /// argument rather than by a column, and the same fields as LoadEvento are read.
        /// </summary>
        public void LoadEventoSingolo_1_2_3(int IDEvento, long seriale, FbConnection miaConn, ref general.Tag_RAM_Globale _ram)
        {
            //
            // HEADER ===================================
            DataSet dataSet = new DataSet();
            FbDataAdapter dataAdapter = null;

            try
            {

                dataAdapter = new FbDataAdapter("SELECT * FROM LIVING_EVENTO WHERE NUMEROSERIE = @seriale AND NUMEROEVENTO = @idevento ORDER BY NUMEROEVENTO", miaConn);

                dataAdapter.SelectCommand.Parameters.Add("@seriale", seriale);
                // @idevento narrows the select to a single event number of this serial.
                dataAdapter.SelectCommand.Parameters.Add("@idevento", IDEvento);

                dataAdapter.Fill(dataSet, "LIVING_EVENTO");
                // ==========================================
                if (dataSet.Tables["LIVING_EVENTO"].Rows.Count == 1)
                {
                    // Reached only when exactly one row matched. No match, or more than one,
                    // leaves eventi[IDEvento] as it was, and no message is shown.
                    DataRow row = dataSet.Tables["LIVING_EVENTO"].Rows[0];
                    _ram.eventi[IDEvento].numtelOn_classCode = myLib.general.ConvertiToUInt16(row["NUMTELON_CLASSCODE"], 0);
                    _ram.eventi[IDEvento].numtelOff_loggable = myLib.general.ConvertiToUInt16(row["NUMTELOFF_LOGGABLE"], 0);
                    _ram.eventi[IDEvento].mess_att_rip_auto = myLib.general.ConvertiToByte(row["MESS_ATT_RIP_AUTO"]);
                    _ram.eventi[IDEvento].messaggio_tipo = myLib.general.ConvertiToByte(row["MESSAGGIO_TIPO"]);
                    _ram.eventi[IDEvento].messaggio_a = myLib.general.ConvertiToByte(row["MESSAGGIO_A"]);
                    _ram.eventi[IDEvento].messaggio_b = myLib.general.ConvertiToByte(row["MESSAGGIO_B"]);
                    _ram.eventi[IDEvento].uscita_on = myLib.general.ConvertiToByte(row["USCITA_ON"]);
                    _ram.eventi[IDEvento].uscita_off = myLib.general.ConvertiToByte(row["USCITA_OFF"]);
                    _ram.eventi[IDEvento].event_code_att = myLib.general.ConvertiToByte(row["EVENT_CODE_ATT"]);
                    _ram.eventi[IDEvento].event_code_rip = myLib.general.ConvertiToByte(row["EVENT_CODE_RIP"]);

                    // The same forcing of both loggable bits as in LoadEvento, again after the
                    // field has been read.
                    if (general.ISVALROTRASOFTWARE)
                    {
                        _ram.eventi[IDEvento].numtelOff_loggable = myLib.general.SetBit16(_ram.eventi[IDEvento].numtelOff_loggable, general.EVENTO_OPT_LOGGABLE_ON, true);
                        _ram.eventi[IDEvento].numtelOff_loggable = myLib.general.SetBit16(_ram.eventi[IDEvento].numtelOff_loggable, general.EVENTO_OPT_LOGGABLE_OFF, true);
                    }

                    _ram.eventi[IDEvento].scelta_sia = myLib.general.ConvertiToByte(row["NEW_FIELD1"]);
                    _ram.eventi[IDEvento].pattern_sirena = myLib.general.ConvertiToByte(row["NEW_FIELD2"]);
                }

                dataAdapter.Dispose();


            }
            catch (Exception mioErr)
            {
                MessageBox.Show(mioErr.Message, "0x0681");
            }
        }

        /// <summary>
        /// Reloads one evento4 entry from LIVING_EVENTO_4, with the same fields as LoadEvento40 and
        /// the same exactly-one-row rule as LoadEventoSingolo_1_2_3.
        /// </summary>
        public void LoadEventoSingolo_4(int IDEvento, long seriale, FbConnection miaConn, ref general.Tag_RAM_Globale _ram)
        {
            //
            // HEADER ===================================
            DataSet dataSet = new DataSet();
            FbDataAdapter dataAdapter = null;

            try
            {

                dataAdapter = new FbDataAdapter("SELECT * FROM LIVING_EVENTO_4 WHERE NUMEROSERIE = @seriale AND NUMEROEVENTO = @idevento ORDER BY NUMEROEVENTO", miaConn);

                dataAdapter.SelectCommand.Parameters.Add("@seriale", seriale);
                dataAdapter.SelectCommand.Parameters.Add("@idevento", IDEvento);
                // The name given to Fill is only the local DataTable's name. It says LIVING_EVENTO
                // although the rows come from LIVING_EVENTO_4, and the checks below read it by
                // that same name.
                dataAdapter.Fill(dataSet, "LIVING_EVENTO");
                // ==========================================

                if (dataSet.Tables["LIVING_EVENTO"].Rows.Count == 1)
                {
                    DataRow row = dataSet.Tables["LIVING_EVENTO"].Rows[0];

                    _ram.evento4[IDEvento].numtel_on.num = myLib.general.ConvertiToUInt16(row["NUMTELON"], 0);
                    _ram.evento4[IDEvento].numtel_off.num = myLib.general.ConvertiToUInt16(row["NUMTELOFF"], 0);
                    _ram.evento4[IDEvento].ev_opt.opzioni = myLib.general.ConvertiToUInt16(row["EV_OPT"], 0);
                    _ram.evento4[IDEvento].ev_data.data = myLib.general.ConvertiToByte(row["EV_DATA"]);
                    _ram.evento4[IDEvento].mess_tipo = myLib.general.ConvertiToByte(row["MESS_TIPO"]);
                    _ram.evento4[IDEvento].mess_a = myLib.general.ConvertiToByte(row["MESS_A"]);
                    _ram.evento4[IDEvento].mess_b = myLib.general.ConvertiToByte(row["MESS_B"]);
                    _ram.evento4[IDEvento].uscita_on = myLib.general.ConvertiToByte(row["USCITA_ON"]);
                    _ram.evento4[IDEvento].uscita_off = myLib.general.ConvertiToByte(row["USCITA_OFF"]);
                    _ram.evento4[IDEvento].event_code_att = myLib.general.ConvertiToByte(row["EVENT_CODE_ATT"]);
                    _ram.evento4[IDEvento].event_code_rip = myLib.general.ConvertiToByte(row["EVENT_CODE_RIP"]);
                    _ram.evento4[IDEvento].output_added_on = myLib.general.ConvertiToByte(row["OUTPUT_ADDED_ON"]);
                    _ram.evento4[IDEvento].output_added_off = myLib.general.ConvertiToByte(row["OUTPUT_ADDED_OFF"]);
                    _ram.evento4[IDEvento].scelta_sia = myLib.general.ConvertiToByte(row["SCELTA_SIA"]);
                    _ram.evento4[IDEvento].ev_sms.index = myLib.general.ConvertiToByte(row["EV_SMS"]);
                }

                dataAdapter.Dispose();
            }
            catch (Exception mioErr)
            {
                MessageBox.Show(mioErr.Message, "0x0681");
            }
        }

        // Ripristina i default dell'avvisatore digitale, eventi 1 e 2
        public void LoadDefaultRipristinaDefaultAvvisatoreDigitale_1_2(long seriale, FbConnection miaConn, ref general.Tag_RAM_Globale _ram)
        {
            //
            // HEADER ===================================
            DataSet dataSet = new DataSet();
            // Restores only part of each older-layout event: numtelOn_classCode and the two event
            // codes are re-read, while messages, outputs, SIA choice and siren pattern keep their
            // RAM values. numtelOff_loggable is not re-read, so with ISVALROTRASOFTWARE its two
            // bits are set on the value already in RAM.
            FbDataAdapter dataAdapter = null;

            int index = 0;
            try
            {

                dataAdapter = new FbDataAdapter("SELECT * FROM LIVING_EVENTO WHERE NUMEROSERIE = @seriale ORDER BY NUMEROEVENTO", miaConn);

                dataAdapter.SelectCommand.Parameters.Add("@seriale", seriale);
                dataAdapter.Fill(dataSet, "LIVING_EVENTO");
                // ==========================================


                for (index = 0; index < general.MAX_NUM_EVENTI && index < dataSet.Tables["LIVING_EVENTO"].Rows.Count; index++)
                {
                    DataRow row = dataSet.Tables["LIVING_EVENTO"].Rows[index];

                    int indice = myLib.general.ConvertiToInt32(row["NUMEROEVENTO"]);

                    _ram.eventi[indice].numtelOn_classCode = myLib.general.ConvertiToUInt16(row["NUMTELON_CLASSCODE"], 0);

                    _ram.eventi[indice].event_code_att = myLib.general.ConvertiToByte(row["EVENT_CODE_ATT"]);
                    _ram.eventi[indice].event_code_rip = myLib.general.ConvertiToByte(row["EVENT_CODE_RIP"]);

                    if (general.ISVALROTRASOFTWARE)
                    {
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

        public void LoadDefaultRipristinaDefaultAvvisatoreDigitale_3(long seriale, FbConnection miaConn, ref general.Tag_RAM_Globale _ram)
        {
            //
            // HEADER ===================================
            DataSet dataSet = new DataSet();
            // The body is the same as the _1_2 variant: the same table, fields and loggable-bit
            // handling.
            FbDataAdapter dataAdapter = null;

            int index = 0;
            try
            {

                dataAdapter = new FbDataAdapter("SELECT * FROM LIVING_EVENTO WHERE NUMEROSERIE = @seriale ORDER BY NUMEROEVENTO", miaConn);

                dataAdapter.SelectCommand.Parameters.Add("@seriale", seriale);
                dataAdapter.Fill(dataSet, "LIVING_EVENTO");
                // ==========================================


                for (index = 0; index < general.MAX_NUM_EVENTI && index < dataSet.Tables["LIVING_EVENTO"].Rows.Count; index++)
                {
                    DataRow row = dataSet.Tables["LIVING_EVENTO"].Rows[index];

                    int indice = myLib.general.ConvertiToInt32(row["NUMEROEVENTO"]);

                    _ram.eventi[indice].numtelOn_classCode = myLib.general.ConvertiToUInt16(row["NUMTELON_CLASSCODE"], 0);

                    _ram.eventi[indice].event_code_att = myLib.general.ConvertiToByte(row["EVENT_CODE_ATT"]);
                    _ram.eventi[indice].event_code_rip = myLib.general.ConvertiToByte(row["EVENT_CODE_RIP"]);

                    if (general.ISVALROTRASOFTWARE)
                    {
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
        /// Restores part of each evento4 entry from LIVING_EVENTO_4: both phone masks, the whole
        /// EV_DATA byte and the two event codes. Options, messages, outputs, SIA choice and SMS
        /// index keep their RAM values. No MAX_NUM_EVENTI cap applies.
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
        /// Like the _40 restore, but only the low nibble of ev_data is taken from the table. The
        /// high nibble stays as it is in RAM.
        /// </summary>
        public void LoadEventoRipristinaDefaultAvvisatoreDigitale_50(long seriale, FbConnection miaConn, ref general.Tag_RAM_Globale _ram)
        {
            //
            // HEADER ===================================
            DataSet dataSet = new DataSet();
            FbDataAdapter dataAdapter = null;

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

                    // Low nibble from the table, high nibble from RAM. For example, stored EV_DATA
                    // 0x5A and RAM value 0x37 give 0x0A and 0x30, merged into 0x3A.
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
                // Caption 0x0680.
                MessageBox.Show(mioErr.Message, "0x0680");
            }

        }


        // default per evento SIA CID 10 e 30
        public void LoadDefaultRipristinaDefaultSIA10_30(long seriale, FbConnection miaConn, ref general.Tag_RAM_Globale _ram)
        {
            //
            // HEADER ===================================
            DataSet dataSet = new DataSet();
            // Re-reads only scelta_sia of each older-layout event from NEW_FIELD1. All other event
            // fields stay as they are in RAM.
            FbDataAdapter dataAdapter = null;

            int index = 0;
            try
            {

                dataAdapter = new FbDataAdapter("SELECT * FROM LIVING_EVENTO WHERE NUMEROSERIE = @seriale ORDER BY NUMEROEVENTO", miaConn);

                dataAdapter.SelectCommand.Parameters.Add("@seriale", seriale);
                dataAdapter.Fill(dataSet, "LIVING_EVENTO");
                // ==========================================


                for (index = 0; index < general.MAX_NUM_EVENTI && index < dataSet.Tables["LIVING_EVENTO"].Rows.Count; index++)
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
        public void LoadDefaultRipristinaDefaultSIA40(long seriale, FbConnection miaConn, ref general.Tag_RAM_Globale _ram)
        {
            //
            // HEADER ===================================
            DataSet dataSet = new DataSet();
            // Re-reads only scelta_sia of each evento4 entry from SCELTA_SIA in LIVING_EVENTO_4.
            // The DataTable is named LIVING_EVENTO locally, and the loop is capped by
            // MAX_NUM_EVENTI, which LoadEvento40 does not apply.
            FbDataAdapter dataAdapter = null;

            int index = 0;
            try
            {

                dataAdapter = new FbDataAdapter("SELECT * FROM LIVING_EVENTO_4 WHERE NUMEROSERIE = @seriale ORDER BY NUMEROEVENTO", miaConn);

                dataAdapter.SelectCommand.Parameters.Add("@seriale", seriale);
                dataAdapter.Fill(dataSet, "LIVING_EVENTO");
                // ==========================================


                for (index = 0; index < general.MAX_NUM_EVENTI && index < dataSet.Tables["LIVING_EVENTO"].Rows.Count; index++)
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

        /// <summary>
        /// Loads each output's pulse time and options byte. NUMEROUSCITA picks the _ram.Uscite
        /// slot.
        /// </summary>
        public void LoadUscite(long seriale, FbConnection miaConn, ref general.Tag_RAM_Globale _ram)
        {
            DataSet miods = new DataSet();
            FbDataAdapter mioda = null;
            try
            {
                mioda = new FbDataAdapter("SELECT * FROM LIVING_USCITE WHERE NUMEROSERIE = @seriale", miaConn);
                mioda.SelectCommand.Parameters.Add("@seriale", seriale);
                mioda.Fill(miods, "LIVING_USCITE");
                DataRow miarecord;
                for (int i = 0; i < miods.Tables["LIVING_USCITE"].Rows.Count; i++)
                {
                    miarecord = miods.Tables["LIVING_USCITE"].Rows[i];

                    int gg = myLib.general.ConvertiToInt32(miarecord["NUMEROUSCITA"]);
                    _ram.Uscite[gg].tempo_mono = myLib.general.ConvertiToByte(miarecord["TEMPO_MONO"]);
                    // OPZIONI is stored whole in opt_out.opzioni.
                    _ram.Uscite[gg].opt_out.opzioni = myLib.general.ConvertiToByte(miarecord["OPZIONI"]);

                }
                mioda.Dispose();
            }
            catch (Exception ex)
            {
                // Caption 0x0704.
                MessageBox.Show(ex.Message, "0x0704");
            }
        }

        /// <summary>
        /// Loads each zone's areas, options, cycles, duration, sensitivity, pulse count and zone
        /// type. NUMEROZONA picks the slot.
        /// </summary>
        public void LoadZone(long seriale, FbConnection miaConn, ref general.Tag_RAM_Globale _ram)
        {
            DataSet miods = new DataSet();
            FbDataAdapter mioda = null;
            try
            {
                mioda = new FbDataAdapter("SELECT * FROM LIVING_ZONE WHERE NUMEROSERIE = @seriale", miaConn);
                mioda.SelectCommand.Parameters.Add("@seriale", seriale);
                mioda.Fill(miods, "LIVING_ZONE");
                DataRow miarecord;
                for (int i = 0; i < miods.Tables["LIVING_ZONE"].Rows.Count; i++)
                {
                    miarecord = miods.Tables["LIVING_ZONE"].Rows[i];

                    int gg = myLib.general.ConvertiToInt32(miarecord["NUMEROZONA"]);
                    _ram.Zone[gg].Aree = myLib.general.ConvertiToUInt16(miarecord["AREE"], 0);
                    _ram.Zone[gg].opzioni = myLib.general.ConvertiToByte(miarecord["OPZIONI"]);
                    _ram.Zone[gg].cicli = myLib.general.ConvertiToByte(miarecord["CICLI"]);
                    _ram.Zone[gg].durata = myLib.general.ConvertiToByte(miarecord["DURATA"]);
                    _ram.Zone[gg].sensibilita = myLib.general.ConvertiToByte(miarecord["SENSIBILITA"]);
                    _ram.Zone[gg].impulsi = myLib.general.ConvertiToByte(miarecord["IMPULSI"]);
                    // The zone type is read from NEW_FIELD1.
                    _ram.Zone[gg].tipo_zona = myLib.general.ConvertiToByte(miarecord["NEW_FIELD1"]);
                }
                mioda.Dispose();
            }
            catch (Exception ex)
            {
                // Caption 0x0706.
                MessageBox.Show(ex.Message, "0x0706");
            }
        }

        /// <summary>
        /// Loads the LED and siren event table. Each row sets the red, green and siren-off entries
        /// at one position (PROGRESSIVO) of one siren (NUMSIRENA).
        /// </summary>
        public void LoadSirenaLed(long seriale, FbConnection miaConn, ref general.Tag_RAM_Globale _ram)
        {
            DataSet miods = new DataSet();
            FbDataAdapter mioda = null;
            try
            {
                mioda = new FbDataAdapter("SELECT * FROM LIVING_SIRENA_ATT_LED WHERE NUMEROSERIE = @seriale", miaConn);
                mioda.SelectCommand.Parameters.Add("@seriale", seriale);
                mioda.Fill(miods, "LIVING_SIRENA_ATT_LED");
                DataRow miarecord;
                for (int i = 0; i < miods.Tables["LIVING_SIRENA_ATT_LED"].Rows.Count; i++)
                {
                    miarecord = miods.Tables["LIVING_SIRENA_ATT_LED"].Rows[i];
                    // The two numbers are used as a pair. For example, NUMSIRENA 1 and PROGRESSIVO
                    // 3 write led_rosso[3], led_verde[3] and sirena_off[3] of sirenaled[1]. An
                    // index out of range in any of the three arrays ends the load in the catch.
                    int num = myLib.general.ConvertiToInt32(miarecord["NUMSIRENA"]);
                    int prg = myLib.general.ConvertiToInt32(miarecord["PROGRESSIVO"]);

                    // ROSSO, VERDE and OFF are 16-bit words stored in evento_polarita.
                    _ram.sirenaled[num].led_rosso[prg].evento_polarita = myLib.general.ConvertiToUInt16(miarecord["ROSSO"], 0);
                    _ram.sirenaled[num].led_verde[prg].evento_polarita = myLib.general.ConvertiToUInt16(miarecord["VERDE"], 0);
                    _ram.sirenaled[num].sirena_off[prg].evento_polarita = myLib.general.ConvertiToUInt16(miarecord["OFF"], 0);
                }
                mioda.Dispose();
            }
            catch (Exception ex)
            {
                // Caption 0x0707.
                MessageBox.Show(ex.Message , "0x0707");
            }
        }

        /// <summary>
        /// Loads the siren patterns and copies each one into PatternSireneBKP too, so both arrays
        /// hold the same values after loading.
        /// </summary>
        public void LoadPatternSirene(long seriale, FbConnection miaConn, ref general.Tag_RAM_Globale _ram)
        {
            DataSet miods = new DataSet();
            FbDataAdapter mioda = null;
            try
            {
                // The slot comes from the row's position after ORDER BY PROGRESSIVO, not from the
                // PROGRESSIVO value. Gaps therefore close up: stored numbers 0, 1 and 3 fill slots
                // 0, 1 and 2.
                mioda = new FbDataAdapter("SELECT * FROM LIVING_PATTERNSIRENA WHERE NUMEROSERIE = @seriale ORDER BY PROGRESSIVO ASC", miaConn);
                mioda.SelectCommand.Parameters.Add("@seriale", seriale);
                mioda.Fill(miods, "LIVING_PATTERNSIRENA");
                DataRow miarecord;
                for (int i = 0; i < miods.Tables["LIVING_PATTERNSIRENA"].Rows.Count; i++)
                {
                    miarecord = miods.Tables["LIVING_PATTERNSIRENA"].Rows[i];
                   
                    // The seven pattern fields are single bytes.
                    _ram.PatternSirene[i].att_sel_suono_sirena = myLib.general.ConvertiToByte(miarecord["ATT_SEL_SUONO_SIRENA"]);
                    _ram.PatternSirene[i].att_durata_sirena = myLib.general.ConvertiToByte(miarecord["ATT_DURATA_SIRENA"]);
                    _ram.PatternSirene[i].att_livello_sirena = myLib.general.ConvertiToByte(miarecord["ATT_LIVELLO_SIRENA"]);
                    _ram.PatternSirene[i].att_sel_lamp_flash = myLib.general.ConvertiToByte(miarecord["ATT_SEL_LAMP_FLASH"]);
                    _ram.PatternSirene[i].att_durata_flash = myLib.general.ConvertiToByte(miarecord["ATT_DURATA_FLASH"]);
                    _ram.PatternSirene[i].Opzioni1 = myLib.general.ConvertiToByte(miarecord["OPZIONI1"]);
                    _ram.PatternSirene[i].Opzioni2 = myLib.general.ConvertiToByte(miarecord["OPZIONI2"]);

                    // The BKP array receives the same seven bytes from the same row.
                    _ram.PatternSireneBKP[i].att_sel_suono_sirena = myLib.general.ConvertiToByte(miarecord["ATT_SEL_SUONO_SIRENA"]);
                    _ram.PatternSireneBKP[i].att_durata_sirena = myLib.general.ConvertiToByte(miarecord["ATT_DURATA_SIRENA"]);
                    _ram.PatternSireneBKP[i].att_livello_sirena = myLib.general.ConvertiToByte(miarecord["ATT_LIVELLO_SIRENA"]);
                    _ram.PatternSireneBKP[i].att_sel_lamp_flash = myLib.general.ConvertiToByte(miarecord["ATT_SEL_LAMP_FLASH"]);
                    _ram.PatternSireneBKP[i].att_durata_flash = myLib.general.ConvertiToByte(miarecord["ATT_DURATA_FLASH"]);
                    _ram.PatternSireneBKP[i].Opzioni1 = myLib.general.ConvertiToByte(miarecord["OPZIONI1"]);
                    _ram.PatternSireneBKP[i].Opzioni2 = myLib.general.ConvertiToByte(miarecord["OPZIONI2"]);
                }
                mioda.Dispose();
            }
            catch (Exception ex)
            {
                // Caption 0x0708.
                MessageBox.Show(ex.Message, "0x0708");
            }
        }

        /// <summary>
        /// Loads the 16 siren programming bytes B0 to B15 into PrgSirena and the same bytes into
        /// PrgSirenaBKP.
        /// </summary>
        public void LoadPrgSirene(long seriale, FbConnection miaConn, ref general.Tag_RAM_Globale _ram)
        {
            DataSet miods = new DataSet();
            FbDataAdapter mioda = null;
            try
            {
                mioda = new FbDataAdapter("SELECT * FROM LIVING_PRGSIRENA WHERE NUMEROSERIE = @seriale ORDER BY PROGRESSIVO ASC", miaConn);
                mioda.SelectCommand.Parameters.Add("@seriale", seriale);
                mioda.Fill(miods, "LIVING_PRGSIRENA");
                DataRow miarecord;
                // Every row writes the same 16 slots, so with several rows the last one in
                // PROGRESSIVO order is what remains. With no row, both arrays are left unchanged.
                for (int i = 0; i < miods.Tables["LIVING_PRGSIRENA"].Rows.Count; i++)
                {
                    miarecord = miods.Tables["LIVING_PRGSIRENA"].Rows[i];

                    // B0 to B15 map one-for-one onto indices 0 to 15, so both arrays need at least
                    // 16 bytes.
                    _ram.PrgSirena[0] = myLib.general.ConvertiToByte(miarecord["B0"]);
                    _ram.PrgSirena[1] = myLib.general.ConvertiToByte(miarecord["B1"]);
                    _ram.PrgSirena[2] = myLib.general.ConvertiToByte(miarecord["B2"]);
                    _ram.PrgSirena[3] = myLib.general.ConvertiToByte(miarecord["B3"]);
                    _ram.PrgSirena[4] = myLib.general.ConvertiToByte(miarecord["B4"]);
                    _ram.PrgSirena[5] = myLib.general.ConvertiToByte(miarecord["B5"]);
                    _ram.PrgSirena[6] = myLib.general.ConvertiToByte(miarecord["B6"]);
                    _ram.PrgSirena[7] = myLib.general.ConvertiToByte(miarecord["B7"]);
                    _ram.PrgSirena[8] = myLib.general.ConvertiToByte(miarecord["B8"]);
                    _ram.PrgSirena[9] = myLib.general.ConvertiToByte(miarecord["B9"]);
                    _ram.PrgSirena[10] = myLib.general.ConvertiToByte(miarecord["B10"]);
                    _ram.PrgSirena[11] = myLib.general.ConvertiToByte(miarecord["B11"]);
                    _ram.PrgSirena[12] = myLib.general.ConvertiToByte(miarecord["B12"]);
                    _ram.PrgSirena[13] = myLib.general.ConvertiToByte(miarecord["B13"]);
                    _ram.PrgSirena[14] = myLib.general.ConvertiToByte(miarecord["B14"]);
                    _ram.PrgSirena[15] = myLib.general.ConvertiToByte(miarecord["B15"]);

                    // Filled from the same row, so PrgSirenaBKP equals PrgSirena once the loop has
                    // finished.
                    _ram.PrgSirenaBKP[0] = myLib.general.ConvertiToByte(miarecord["B0"]);
                    _ram.PrgSirenaBKP[1] = myLib.general.ConvertiToByte(miarecord["B1"]);
                    _ram.PrgSirenaBKP[2] = myLib.general.ConvertiToByte(miarecord["B2"]);
                    _ram.PrgSirenaBKP[3] = myLib.general.ConvertiToByte(miarecord["B3"]);
                    _ram.PrgSirenaBKP[4] = myLib.general.ConvertiToByte(miarecord["B4"]);
                    _ram.PrgSirenaBKP[5] = myLib.general.ConvertiToByte(miarecord["B5"]);
                    _ram.PrgSirenaBKP[6] = myLib.general.ConvertiToByte(miarecord["B6"]);
                    _ram.PrgSirenaBKP[7] = myLib.general.ConvertiToByte(miarecord["B7"]);
                    _ram.PrgSirenaBKP[8] = myLib.general.ConvertiToByte(miarecord["B8"]);
                    _ram.PrgSirenaBKP[9] = myLib.general.ConvertiToByte(miarecord["B9"]);
                    _ram.PrgSirenaBKP[10] = myLib.general.ConvertiToByte(miarecord["B10"]);
                    _ram.PrgSirenaBKP[11] = myLib.general.ConvertiToByte(miarecord["B11"]);
                    _ram.PrgSirenaBKP[12] = myLib.general.ConvertiToByte(miarecord["B12"]);
                    _ram.PrgSirenaBKP[13] = myLib.general.ConvertiToByte(miarecord["B13"]);
                    _ram.PrgSirenaBKP[14] = myLib.general.ConvertiToByte(miarecord["B14"]);
                    _ram.PrgSirenaBKP[15] = myLib.general.ConvertiToByte(miarecord["B15"]);
                }
                mioda.Dispose();
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message,"");
            }
        }

    }
}
