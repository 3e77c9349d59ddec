/*
 * Builds and shows a Crystal Reports document for the report type held in _RPT_TYPE when the print
 * form loads. A logo dataset is filled once and bound to the Centrale4_Logo subreport of whichever
 * report is loaded. Each single type fills a dataset through its RiempiDataset method, loads the
 * matching .rpt file from _DatiGlobali.path_rpt, binds the data and sets caption parameters from
 * CercaStringa, plus zone labels and equation descriptions from _Tag_Ram. The "all" type instead
 * loads one combined report, binds a separately built dataset to each of its ten data subreports,
 * and adds section titles and _Cliente fields. A single-type report reaches CRViewer only if the
 * first table of its dataset has rows; otherwise a message is shown and the form closes.
 */
namespace Centrale4
{
	using System;
	using System.Data;
	using System.Windows.Forms;
	using CrystalDecisions.CrystalReports.Engine;
	using CrystalDecisions.Shared;
	
	public partial class FrmStampe : System.Windows.Forms.Form
	{
    #region "EventiFormClasse"

		/// <summary>
		/// Load handler that does all the work in one pass: language setup, logo data, a switch on
		/// _RPT_TYPE that fills data, loads a file and sets parameters, then a final row check that
		/// decides between showing the viewer and closing the form. The order inside each case
		/// matters. Subreport lookups by name and SetParameterValue calls refer to items defined
		/// inside the .rpt file, so they come after crystalReport.Load. Every parameter name passed
		/// here must exist in the loaded report, and every subreport name must match one in that
		/// file.
		/// </summary>
		private void FrmStampe_Load(System.Object sender, System.EventArgs e)
		{
			// One loop counter is shared by every for loop in every case. Each loop resets it in
			// its initializer, so no value carries over from one loop to the next.
			int i;
            // Logo data is built before the switch because every branch, "all" included, binds
            // this same dataset to the Centrale4_Logo subreport.
            System.Data.DataSet logo;
            // Holds the data for a single-type report. The final check also reads its first table
            // to decide whether anything is shown, so it is created even when _RPT_TYPE is "all".
            System.Data.DataSet dataset;

			//-------------------
            //
			// CrystalReportPrg

			ReportDocument crystalReport = new ReportDocument();
			// Runs before any CercaStringa lookup in this method, and before any dataset is built.
			CaricaLingua();

           //-------------------
           //
           // Logo

            logo = new DataSet();
            // The schema has to be created before RiempiDatasetlogo fills it, and both calls work
            // on the same instance through ref. The same create-then-fill order is repeated for
            // every dataset below.
            CreaDataset(ref logo, "logo");
            // Filled once here and reused unchanged by whichever case runs. No branch rebuilds it.
            RiempiDatasetlogo(ref logo);

            //------------------------
            //
            // Rpt da prelevare
            //

			dataset = new DataSet();
			// The schema key is _RPT_TYPE itself, so the case labels below match the keys
			// CreaDataset receives. For example, "loggerEXT" builds a schema under that key even
			// though its branch loads the Logger report file.
			CreaDataset(ref dataset, _RPT_TYPE);

			// If _RPT_TYPE is null, the switch is skipped. crystalReport then stays unloaded, and
			// control goes straight to the row check at the end of the method.
			string Selector2 = _RPT_TYPE;
			if (Selector2 != null)
			{
				// A C# string switch compares exactly, including case, so "loggerEXT" only matches
				// with that capitalisation. A value with no matching label runs no branch: no file
				// is loaded and no parameter is set before the final check.
				switch (Selector2)
				{
						// The combined report. Unlike the other branches, it never calls
						// SetDataSource on the main report. All data goes to named subreports, and
						// the main report gets only the ParSel, ParT, ParI and ParR parameters
						// plus whatever ValorizzaParametri sets.
						case "all" : 
							// Ten datasets are declared, one per data subreport of
							// Centrale4_ALL.rpt. Each one follows the same steps as in its
							// single-type branch: create the schema, fill it, and bind it by
							// subreport name.
							System.Data.DataSet centrale;
							System.Data.DataSet alimentatore;
							System.Data.DataSet festivita;
							System.Data.DataSet timers;
							System.Data.DataSet equazioni;
							System.Data.DataSet zone;
							System.Data.DataSet uscite;
							System.Data.DataSet estinz;
							System.Data.DataSet usciteSmartLevel;
							System.Data.DataSet logger;
							//------------------------
							//
							// ~ value data ~
							centrale = new DataSet();
							alimentatore = new DataSet();
							festivita = new DataSet();
							timers = new DataSet();
							equazioni = new DataSet();
							zone = new DataSet();
							uscite = new DataSet();
							estinz = new DataSet();
							usciteSmartLevel = new DataSet();
							logger = new DataSet();
							//
							//------------------------
							//
							// Caricamento path report

							crystalReport.Load(_DatiGlobali.path_rpt + "\\Centrale4_ALL.rpt");

							//
							//------------------------

							//------------------------
							//
							// LOGO report

							crystalReport.Subreports["Centrale4_Logo"].SetDataSource(logo);

							//
							//------------------------

							//------------------------
							//
							// Centrale report

							CreaDataset(ref centrale, "centrale");
							// The schema key "centrale" matches the single "centrale" branch, so
							// the combined subreport receives data with the same shape as the
							// standalone report.
							RiempiDatasetCentrale(ref centrale);
							// The subreport name string must match the name inside
							// Centrale4_ALL.rpt. These lookups only work because the file was
							// loaded at the top of this branch.
							crystalReport.Subreports["Centrale4_Centrale"].SetDataSource(centrale);

							//
							//------------------------

							//------------------------
							//
							// Alimentatore report

							CreaDataset(ref alimentatore, "alimentatore");
							// The same create, fill and bind steps as for centrale, this time
							// under the "alimentatore" key.
							RiempiDatasetAlimentatore(ref alimentatore);
							// Binds only the alimentatore subreport. The main report of the
							// combined file never receives a data source in this branch.
							crystalReport.Subreports["Centrale4_Alimentatore"].SetDataSource(alimentatore);

							//
							//------------------------

							//------------------------
							//
							// Festivita report

							CreaDataset(ref festivita, "festivita");
							// Festivita data is built under the key "festivita", the same key its
							// single branch uses.
							RiempiDatasetFestivita(ref festivita);
							// Must match the subreport name Centrale4_Festivita in the combined
							// file.
							crystalReport.Subreports["Centrale4_Festivita"].SetDataSource(festivita);

							//
							//------------------------

							//------------------------
							//
							// Timers report

							CreaDataset(ref timers, "timers");
							// Timers data uses the "timers" key, in the same create-then-fill
							// order.
							RiempiDatasetTimers(ref timers);
							// Binds the timers subreport of the combined file.
							crystalReport.Subreports["Centrale4_Timers"].SetDataSource(timers);

							//
							//------------------------

							//------------------------
							//
							// Equazioni report

							CreaDataset(ref equazioni, "equazioni");
							// Equazioni data uses the "equazioni" key.
							RiempiDatasetEquazioni(ref equazioni);
							// Binds the equazioni subreport.
							crystalReport.Subreports["Centrale4_Equazioni"].SetDataSource(equazioni);

							//
							//------------------------

							//------------------------
							//
							// Zone report

							CreaDataset(ref zone, "zone");
							// Zone data uses the "zone" key. In its single branch this same shape
							// also feeds two IO subreports, but here it feeds only Centrale4_Zone.
							RiempiDatasetZone(ref zone);
							// Only this one subreport is bound. The single "zone" branch also
							// binds Centrale4_IO_IN and Centrale4_IO_OUT, and this branch does not
							// touch them.
							crystalReport.Subreports["Centrale4_Zone"].SetDataSource(zone);

							//
							//------------------------

							//------------------------
							//
							// Uscite report

							CreaDataset(ref uscite, "uscite");
							// Uscite data uses the "uscite" key.
							RiempiDatasetUscite(ref uscite);
							// Binds the uscite subreport.
							crystalReport.Subreports["Centrale4_Uscite"].SetDataSource(uscite);

							//
							//------------------------

							//------------------------
							//
							// Estinzione report

							CreaDataset(ref estinz, "estinzione");
							// The variable is named estinz, but the schema key is "estinzione",
							// matching the case label of the single branch.
							RiempiDatasetEstinzione(ref estinz);
							// Subreport name Centrale4_Estinzione.
							crystalReport.Subreports["Centrale4_Estinzione"].SetDataSource(estinz);

							//
							//------------------------

							//------------------------
							//
							// Uscite SmartLevel report

							CreaDataset(ref usciteSmartLevel, "uscitesmartlevel");
							// The key "uscitesmartlevel" is all lowercase and matches that case
							// label exactly. The subreport name uses mixed case.
							RiempiDatasetUsciteSmartLevel(ref usciteSmartLevel);
							// Binds the smart-level outputs subreport.
							crystalReport.Subreports["Centrale4_UsciteSmartLevel"].SetDataSource(usciteSmartLevel);

							//
							//------------------------

							//------------------------
							//
							// Logger report

							CreaDataset(ref logger, "logger");
							// The combined report uses the plain logger filler with the "logger"
							// key. The "loggerEXT" filler appears only in its own single branch.
							RiempiDatasetLogger(ref logger);
							// The last data subreport. All ten subreports are bound before any
							// parameter is set.
							crystalReport.Subreports["Centrale4_Logger"].SetDataSource(logger);

							//
							//------------------------

							//------------------------
							//
							// Passaggio Parametri al report

							ValorizzaParametri(ref crystalReport);

							//------------------------
							//
							// Main Report Parameters

							crystalReport.SetParameterValue("ParSel", _Par);
							// ParT1 to ParT10 reuse the string ids that each single branch uses
							// for its Centrale4_Logo ParS0. For example, ParT1 uses 7166, the same
							// id as the centrale title, and ParT2 uses 7167, the same id as the
							// alimentatore title.
							crystalReport.SetParameterValue("ParT1", myLib.StringheFunct.CercaStringa(7166, _DatiGlobali.StringheGlobali));
							crystalReport.SetParameterValue("ParT2", myLib.StringheFunct.CercaStringa(7167, _DatiGlobali.StringheGlobali));
							crystalReport.SetParameterValue("ParT3", myLib.StringheFunct.CercaStringa(7168, _DatiGlobali.StringheGlobali));
							crystalReport.SetParameterValue("ParT4", myLib.StringheFunct.CercaStringa(7169, _DatiGlobali.StringheGlobali));
							crystalReport.SetParameterValue("ParT5", myLib.StringheFunct.CercaStringa(7170, _DatiGlobali.StringheGlobali));
							crystalReport.SetParameterValue("ParT6", myLib.StringheFunct.CercaStringa(7171, _DatiGlobali.StringheGlobali));
							// ParT7 uses 7172 with 100, the uscite title, and ParT9 below uses
							// 7172 with 101, the smart-level title. The four-argument form is what
							// separates these two values under one id.
							crystalReport.SetParameterValue("ParT7", myLib.StringheFunct.CercaStringa(7172, _DatiGlobali.StringheGlobali, 100, true));
							// ParT8 uses 7177, the id the estinzione branch passes to its logo
							// subreport. ParT10 uses 7176, the logger id, so the ParT order does
							// not follow the order in which the subreports were bound.
							crystalReport.SetParameterValue("ParT8", myLib.StringheFunct.CercaStringa(7177, _DatiGlobali.StringheGlobali));
							crystalReport.SetParameterValue("ParT9", myLib.StringheFunct.CercaStringa(7172, _DatiGlobali.StringheGlobali, 101, true));
							crystalReport.SetParameterValue("ParT10", myLib.StringheFunct.CercaStringa(7176, _DatiGlobali.StringheGlobali));

							// ParI1 to ParI7 all come from id 7201, with the second argument
							// stepped from 100 to 106, one value per parameter.
							crystalReport.SetParameterValue("ParI1", myLib.StringheFunct.CercaStringa(7201, _DatiGlobali.StringheGlobali, 100, true));
							crystalReport.SetParameterValue("ParI2", myLib.StringheFunct.CercaStringa(7201, _DatiGlobali.StringheGlobali, 101, true));
							crystalReport.SetParameterValue("ParI3", myLib.StringheFunct.CercaStringa(7201, _DatiGlobali.StringheGlobali, 102, true));
							crystalReport.SetParameterValue("ParI4", myLib.StringheFunct.CercaStringa(7201, _DatiGlobali.StringheGlobali, 103, true));
							crystalReport.SetParameterValue("ParI5", myLib.StringheFunct.CercaStringa(7201, _DatiGlobali.StringheGlobali, 104, true));
							crystalReport.SetParameterValue("ParI6", myLib.StringheFunct.CercaStringa(7201, _DatiGlobali.StringheGlobali, 105, true));
							crystalReport.SetParameterValue("ParI7", myLib.StringheFunct.CercaStringa(7201, _DatiGlobali.StringheGlobali, 106, true));

							// ParR1 to ParR7 pass the seven _Cliente fields to the report
							// directly, without any lookup.
							crystalReport.SetParameterValue("ParR1", _Cliente.Nome);
							crystalReport.SetParameterValue("ParR2", _Cliente.Indirizzo);
							crystalReport.SetParameterValue("ParR3", _Cliente.Citta);
							crystalReport.SetParameterValue("ParR4", _Cliente.Codice);
							crystalReport.SetParameterValue("ParR5", _Cliente.Tel1);
							crystalReport.SetParameterValue("ParR6", _Cliente.Tel2);
							crystalReport.SetParameterValue("ParR7", _Cliente.Note);
							// The third argument scopes ParS0 to the Centrale4_Logo subreport. The
							// combined report takes its logo title from id 7202 with 100, not from
							// any single-branch title id.
							crystalReport.SetParameterValue("ParS0", myLib.StringheFunct.CercaStringa(7202, _DatiGlobali.StringheGlobali, 100, true), "Centrale4_Logo");

							//
							//------------------------

							break;
						// Single-type branches fill their dataset before loading the file. Filling
						// does not depend on the report object, so either order works, but
						// SetDataSource must still come after Load.
						case "centrale" : 

							//------------------------
							//
							// ~ value data ~

							RiempiDatasetCentrale(ref dataset);

							//
							//------------------------

							//------------------------
							//
							// Caricamento path report

							crystalReport.Load(_DatiGlobali.path_rpt + "\\Centrale4_Centrale.rpt");

							//
							//------------------------

							//------------------------
							//
							// LOGO report

							crystalReport.Subreports["Centrale4_Logo"].SetDataSource(logo);

							//
							//------------------------

							//------------------------
							//
							// Setto path + dataset del report

							crystalReport.SetDataSource(dataset);

							//
							//------------------------

							//------------------------
							//
							// Passaggio Parametri al report

							crystalReport.SetParameterValue("Par0", myLib.StringheFunct.CercaStringa(7007, _DatiGlobali.StringheGlobali) + " / " + myLib.StringheFunct.CercaStringa(7006, _DatiGlobali.StringheGlobali));
							// Par0 joins two lookups with " / ". Par1 to Par7 below are single
							// captions, and Par6 and Par7 use the four-argument form.
							crystalReport.SetParameterValue("Par1", myLib.StringheFunct.CercaStringa(7009, _DatiGlobali.StringheGlobali));
							crystalReport.SetParameterValue("Par2", myLib.StringheFunct.CercaStringa(7008, _DatiGlobali.StringheGlobali));
							crystalReport.SetParameterValue("Par3", myLib.StringheFunct.CercaStringa(7003, _DatiGlobali.StringheGlobali));
							crystalReport.SetParameterValue("Par4", myLib.StringheFunct.CercaStringa(7159, _DatiGlobali.StringheGlobali));
							crystalReport.SetParameterValue("Par5", myLib.StringheFunct.CercaStringa(7158, _DatiGlobali.StringheGlobali));
							crystalReport.SetParameterValue("Par6", myLib.StringheFunct.CercaStringa(7160, _DatiGlobali.StringheGlobali, 100, true));
							// Par7 uses id 7095 with 100. The uscite branches use the same id with
							// 101 for another caption.
							crystalReport.SetParameterValue("Par7", myLib.StringheFunct.CercaStringa(7095, _DatiGlobali.StringheGlobali, 100, true));

							// Uses <= 4, so i runs from 0 to 4 and five values are written, to
							// Par8 through Par12.
							for (i = 0; i <= 4; i++)
							{
								// The parentheses make the arithmetic happen before string
								// concatenation. For i = 0 the name is "Par" + 8 = "Par8", not
								// "Par80". The value is the 7002/101 text followed by i + 1, so
								// the suffixes run 1 to 5.
								crystalReport.SetParameterValue("Par" + (8 + i), myLib.StringheFunct.CercaStringa(7002, _DatiGlobali.StringheGlobali, 101, true) + (i + 1));
							}

							// ZoneBase indices 0 to 3 go to Par12 through Par15. ZoneBase must
							// hold at least four entries, or the indexer throws.
							for (i = 0; i < 4; i++)
							{
								crystalReport.SetParameterValue("Par" + (12 + i), _Tag_Ram.ZoneBase[i].Label);
							}

							// ZoneEsp1 indices 0 to 7 go to Par16 through Par23, so the array
							// needs at least eight entries.
							for (i = 0; i < 8; i++)
							{
								crystalReport.SetParameterValue("Par" + (16 + i), _Tag_Ram.ZoneEsp1[i].Label);
							}

							// ZoneEsp2 indices 0 to 7 go to Par24 through Par31.
							for (i = 0; i < 8; i++)
							{
								crystalReport.SetParameterValue("Par" + (24 + i), _Tag_Ram.ZoneEsp2[i].Label);
							}

							// ZoneEsp3 starts at Par33, not Par32. Par32 receives a caption
							// further down under the name par32.
							for (i = 0; i < 8; i++)
							{
								crystalReport.SetParameterValue("Par" + (33 + i), _Tag_Ram.ZoneEsp3[i].Label);
							}

							// ZoneEsp4 indices 0 to 7 go to Par41 through Par48. The next two
							// captions continue at par49 and par50.
							for (i = 0; i < 8; i++)
							{
								crystalReport.SetParameterValue("Par" + (41 + i), _Tag_Ram.ZoneEsp4[i].Label);
							}

							// par32, par49 and par50 are written with a lowercase p, unlike the
							// other names in this branch. They fill the gap before ZoneEsp3 and
							// the two slots after ZoneEsp4.
							crystalReport.SetParameterValue("par32", myLib.StringheFunct.CercaStringa(7182, _DatiGlobali.StringheGlobali));
							crystalReport.SetParameterValue("par49", myLib.StringheFunct.CercaStringa(7160, _DatiGlobali.StringheGlobali, 101, true));
							crystalReport.SetParameterValue("par50", myLib.StringheFunct.CercaStringa(7160, _DatiGlobali.StringheGlobali, 102, true));
							// The logo title for this report is id 7166. The combined report
							// reuses the same id for ParT1.
							crystalReport.SetParameterValue("ParS0", myLib.StringheFunct.CercaStringa(7166, _DatiGlobali.StringheGlobali), "Centrale4_Logo");
							//
							//------------------------

							break;
						// All seven captions Par0 to Par6 come from id 7019, with the second
						// argument running from 102 to 108.
						case "alimentatore" : 

							//------------------------
							//
							// ~ value data ~

							RiempiDatasetAlimentatore(ref dataset);

							//
							//------------------------

							//------------------------
							//
							// Caricamento path report

							crystalReport.Load(_DatiGlobali.path_rpt + "\\Centrale4_Alimentatore.rpt");

							//
							//------------------------

							//------------------------
							//
							// LOGO report

							crystalReport.Subreports["Centrale4_Logo"].SetDataSource(logo);

							//
							//------------------------

							//------------------------
							//
							// Setto path + dataset del report

							crystalReport.SetDataSource(dataset);

							//
							//------------------------

							//------------------------
							//
							// Passaggio Parametri al report

							crystalReport.SetParameterValue("Par0", myLib.StringheFunct.CercaStringa(7019, _DatiGlobali.StringheGlobali, 102, true));
							crystalReport.SetParameterValue("Par1", myLib.StringheFunct.CercaStringa(7019, _DatiGlobali.StringheGlobali, 103, true));
							crystalReport.SetParameterValue("Par2", myLib.StringheFunct.CercaStringa(7019, _DatiGlobali.StringheGlobali, 104, true));
							crystalReport.SetParameterValue("Par3", myLib.StringheFunct.CercaStringa(7019, _DatiGlobali.StringheGlobali, 105, true));
							crystalReport.SetParameterValue("Par4", myLib.StringheFunct.CercaStringa(7019, _DatiGlobali.StringheGlobali, 106, true));
							crystalReport.SetParameterValue("Par5", myLib.StringheFunct.CercaStringa(7019, _DatiGlobali.StringheGlobali, 107, true));
							crystalReport.SetParameterValue("Par6", myLib.StringheFunct.CercaStringa(7019, _DatiGlobali.StringheGlobali, 108, true));
							// The alimentatore logo title is id 7167, also used for ParT2 in the
							// combined report.
							crystalReport.SetParameterValue("ParS0", myLib.StringheFunct.CercaStringa(7167, _DatiGlobali.StringheGlobali), "Centrale4_Logo");
							//
							//------------------------

							break;
						// Festivita takes its Par0 from id 146 with 2, the only lookup in this
						// method outside the 5000 and 7000 ranges.
						case "festivita" : 

							//------------------------
							//
							// ~ value data ~

							RiempiDatasetFestivita(ref dataset);

							//
							//------------------------

							//------------------------
							//
							// Caricamento path report

							crystalReport.Load(_DatiGlobali.path_rpt + "\\Centrale4_Festivita.rpt");

							//
							//------------------------

							//------------------------
							//
							// LOGO report

							crystalReport.Subreports["Centrale4_Logo"].SetDataSource(logo);

							//
							//------------------------

							//------------------------
							//
							// Setto path + dataset del report

							crystalReport.SetDataSource(dataset);

							//
							//------------------------

							//------------------------
							//
							// Passaggio Parametri al report

							crystalReport.SetParameterValue("Par0", myLib.StringheFunct.CercaStringa(146, _DatiGlobali.StringheGlobali, 2, true));

							// Par1 to Par4 use ids 7021, 7024, 7025 and 7026. The timers branch
							// reuses the last three for its Par6 to Par8.
							crystalReport.SetParameterValue("Par1", myLib.StringheFunct.CercaStringa(7021, _DatiGlobali.StringheGlobali));
							crystalReport.SetParameterValue("Par2", myLib.StringheFunct.CercaStringa(7024, _DatiGlobali.StringheGlobali));
							crystalReport.SetParameterValue("Par3", myLib.StringheFunct.CercaStringa(7025, _DatiGlobali.StringheGlobali));
							crystalReport.SetParameterValue("Par4", myLib.StringheFunct.CercaStringa(7026, _DatiGlobali.StringheGlobali));

							// Par5 to Par11 take seven values from id 7022, with 100 to 106. The
							// timers branch reads nine from the same id, running up to 108.
							crystalReport.SetParameterValue("Par5", myLib.StringheFunct.CercaStringa(7022, _DatiGlobali.StringheGlobali, 100, true));
							crystalReport.SetParameterValue("Par6", myLib.StringheFunct.CercaStringa(7022, _DatiGlobali.StringheGlobali, 101, true));
							crystalReport.SetParameterValue("Par7", myLib.StringheFunct.CercaStringa(7022, _DatiGlobali.StringheGlobali, 102, true));
							crystalReport.SetParameterValue("Par8", myLib.StringheFunct.CercaStringa(7022, _DatiGlobali.StringheGlobali, 103, true));
							crystalReport.SetParameterValue("Par9", myLib.StringheFunct.CercaStringa(7022, _DatiGlobali.StringheGlobali, 104, true));
							crystalReport.SetParameterValue("Par10", myLib.StringheFunct.CercaStringa(7022, _DatiGlobali.StringheGlobali, 105, true));
							crystalReport.SetParameterValue("Par11", myLib.StringheFunct.CercaStringa(7022, _DatiGlobali.StringheGlobali, 106, true));
							// Par12 closes the festivita captions with id 7023.
							crystalReport.SetParameterValue("Par12", myLib.StringheFunct.CercaStringa(7023, _DatiGlobali.StringheGlobali));

							// Logo title id 7168, matching ParT3 of the combined report.
							crystalReport.SetParameterValue("ParS0", myLib.StringheFunct.CercaStringa(7168, _DatiGlobali.StringheGlobali), "Centrale4_Logo");
							//
							//------------------------

							break;
						// The timers branch sets Par0 to Par61. Zone labels are written with
						// literal indices here rather than loops.
						case "timers" : 

							//------------------------
							//
							// ~ value data ~

							RiempiDatasetTimers(ref dataset);

							//
							//------------------------

							//------------------------
							//
							// Caricamento path report

							crystalReport.Load(_DatiGlobali.path_rpt + "\\Centrale4_Timers.rpt");

							//
							//------------------------

							//------------------------
							//
							// LOGO report

							crystalReport.Subreports["Centrale4_Logo"].SetDataSource(logo);

							//
							//------------------------

							//------------------------
							//
							// Setto path + dataset del report

							crystalReport.SetDataSource(dataset);

							//
							//------------------------

							//------------------------
							//
							// Passaggio Parametri al report

							crystalReport.SetParameterValue("Par0", myLib.StringheFunct.CercaStringa(7027, _DatiGlobali.StringheGlobali));
							crystalReport.SetParameterValue("Par1", myLib.StringheFunct.CercaStringa(7028, _DatiGlobali.StringheGlobali));
							crystalReport.SetParameterValue("Par2", myLib.StringheFunct.CercaStringa(7029, _DatiGlobali.StringheGlobali));
							crystalReport.SetParameterValue("Par3", myLib.StringheFunct.CercaStringa(7030, _DatiGlobali.StringheGlobali));
							crystalReport.SetParameterValue("Par4", myLib.StringheFunct.CercaStringa(7031, _DatiGlobali.StringheGlobali));
							crystalReport.SetParameterValue("Par5", myLib.StringheFunct.CercaStringa(7032, _DatiGlobali.StringheGlobali));

							// Par6 to Par8 repeat ids 7024 to 7026 from the festivita branch, so
							// both reports show the same text for these columns.
							crystalReport.SetParameterValue("Par6", myLib.StringheFunct.CercaStringa(7024, _DatiGlobali.StringheGlobali));
							crystalReport.SetParameterValue("Par7", myLib.StringheFunct.CercaStringa(7025, _DatiGlobali.StringheGlobali));
							crystalReport.SetParameterValue("Par8", myLib.StringheFunct.CercaStringa(7026, _DatiGlobali.StringheGlobali));

							// Par9 to Par17 are nine values from id 7022, with 100 to 108.
							crystalReport.SetParameterValue("Par9", myLib.StringheFunct.CercaStringa(7022, _DatiGlobali.StringheGlobali, 100, true));
							crystalReport.SetParameterValue("Par10", myLib.StringheFunct.CercaStringa(7022, _DatiGlobali.StringheGlobali, 101, true));
							crystalReport.SetParameterValue("Par11", myLib.StringheFunct.CercaStringa(7022, _DatiGlobali.StringheGlobali, 102, true));
							crystalReport.SetParameterValue("Par12", myLib.StringheFunct.CercaStringa(7022, _DatiGlobali.StringheGlobali, 103, true));
							crystalReport.SetParameterValue("Par13", myLib.StringheFunct.CercaStringa(7022, _DatiGlobali.StringheGlobali, 104, true));
							crystalReport.SetParameterValue("Par14", myLib.StringheFunct.CercaStringa(7022, _DatiGlobali.StringheGlobali, 105, true));
							crystalReport.SetParameterValue("Par15", myLib.StringheFunct.CercaStringa(7022, _DatiGlobali.StringheGlobali, 106, true));
							crystalReport.SetParameterValue("Par16", myLib.StringheFunct.CercaStringa(7022, _DatiGlobali.StringheGlobali, 107, true));
							crystalReport.SetParameterValue("Par17", myLib.StringheFunct.CercaStringa(7022, _DatiGlobali.StringheGlobali, 108, true));

							// Par18 to Par23 use ids 7033, 7034, 7035, 7066, 7065 and 7046, in
							// that order.
							crystalReport.SetParameterValue("Par18", myLib.StringheFunct.CercaStringa(7033, _DatiGlobali.StringheGlobali));
							crystalReport.SetParameterValue("Par19", myLib.StringheFunct.CercaStringa(7034, _DatiGlobali.StringheGlobali));
							crystalReport.SetParameterValue("Par20", myLib.StringheFunct.CercaStringa(7035, _DatiGlobali.StringheGlobali));
							crystalReport.SetParameterValue("Par21", myLib.StringheFunct.CercaStringa(7066, _DatiGlobali.StringheGlobali));
							crystalReport.SetParameterValue("Par22", myLib.StringheFunct.CercaStringa(7065, _DatiGlobali.StringheGlobali));
							crystalReport.SetParameterValue("Par23", myLib.StringheFunct.CercaStringa(7046, _DatiGlobali.StringheGlobali));

							// Par24 to Par43 hold twenty zone labels: ZoneBase 0 to 3, then
							// ZoneEsp1 0 to 7, then ZoneEsp2 0 to 7.
							crystalReport.SetParameterValue("Par24", _Tag_Ram.ZoneBase[0].Label);
							crystalReport.SetParameterValue("Par25", _Tag_Ram.ZoneBase[1].Label);
							crystalReport.SetParameterValue("Par26", _Tag_Ram.ZoneBase[2].Label);
							crystalReport.SetParameterValue("Par27", _Tag_Ram.ZoneBase[3].Label);
							crystalReport.SetParameterValue("Par28", _Tag_Ram.ZoneEsp1[0].Label);
							crystalReport.SetParameterValue("Par29", _Tag_Ram.ZoneEsp1[1].Label);
							crystalReport.SetParameterValue("Par30", _Tag_Ram.ZoneEsp1[2].Label);
							crystalReport.SetParameterValue("Par31", _Tag_Ram.ZoneEsp1[3].Label);
							crystalReport.SetParameterValue("Par32", _Tag_Ram.ZoneEsp1[4].Label);
							crystalReport.SetParameterValue("Par33", _Tag_Ram.ZoneEsp1[5].Label);
							crystalReport.SetParameterValue("Par34", _Tag_Ram.ZoneEsp1[6].Label);
							crystalReport.SetParameterValue("Par35", _Tag_Ram.ZoneEsp1[7].Label);
							crystalReport.SetParameterValue("Par36", _Tag_Ram.ZoneEsp2[0].Label);
							crystalReport.SetParameterValue("Par37", _Tag_Ram.ZoneEsp2[1].Label);
							crystalReport.SetParameterValue("Par38", _Tag_Ram.ZoneEsp2[2].Label);
							crystalReport.SetParameterValue("Par39", _Tag_Ram.ZoneEsp2[3].Label);
							crystalReport.SetParameterValue("Par40", _Tag_Ram.ZoneEsp2[4].Label);
							crystalReport.SetParameterValue("Par41", _Tag_Ram.ZoneEsp2[5].Label);
							crystalReport.SetParameterValue("Par42", _Tag_Ram.ZoneEsp2[6].Label);
							crystalReport.SetParameterValue("Par43", _Tag_Ram.ZoneEsp2[7].Label);

							// Two captions, Par44 and Par45, sit between the ZoneEsp2 and ZoneEsp3
							// labels in the numbering.
							crystalReport.SetParameterValue("Par44", myLib.StringheFunct.CercaStringa(7040, _DatiGlobali.StringheGlobali));
							crystalReport.SetParameterValue("Par45", myLib.StringheFunct.CercaStringa(7041, _DatiGlobali.StringheGlobali));

							// Par46 to Par61 carry ZoneEsp3 and ZoneEsp4 labels, eight each, so
							// all five zone arrays must be populated before this form loads.
							crystalReport.SetParameterValue("Par46", _Tag_Ram.ZoneEsp3[0].Label);
							crystalReport.SetParameterValue("Par47", _Tag_Ram.ZoneEsp3[1].Label);
							crystalReport.SetParameterValue("Par48", _Tag_Ram.ZoneEsp3[2].Label);
							crystalReport.SetParameterValue("Par49", _Tag_Ram.ZoneEsp3[3].Label);
							crystalReport.SetParameterValue("Par50", _Tag_Ram.ZoneEsp3[4].Label);
							crystalReport.SetParameterValue("Par51", _Tag_Ram.ZoneEsp3[5].Label);
							crystalReport.SetParameterValue("Par52", _Tag_Ram.ZoneEsp3[6].Label);
							crystalReport.SetParameterValue("Par53", _Tag_Ram.ZoneEsp3[7].Label);
							crystalReport.SetParameterValue("Par54", _Tag_Ram.ZoneEsp4[0].Label);
							crystalReport.SetParameterValue("Par55", _Tag_Ram.ZoneEsp4[1].Label);
							crystalReport.SetParameterValue("Par56", _Tag_Ram.ZoneEsp4[2].Label);
							crystalReport.SetParameterValue("Par57", _Tag_Ram.ZoneEsp4[3].Label);
							crystalReport.SetParameterValue("Par58", _Tag_Ram.ZoneEsp4[4].Label);
							crystalReport.SetParameterValue("Par59", _Tag_Ram.ZoneEsp4[5].Label);
							crystalReport.SetParameterValue("Par60", _Tag_Ram.ZoneEsp4[6].Label);
							crystalReport.SetParameterValue("Par61", _Tag_Ram.ZoneEsp4[7].Label);
							// Logo title id 7169, matching ParT4.
							crystalReport.SetParameterValue("ParS0", myLib.StringheFunct.CercaStringa(7169, _DatiGlobali.StringheGlobali), "Centrale4_Logo");
							//
							//------------------------

							break;
						// Equazioni needs only four captions: Par0 to Par3 from ids 7059, 7060,
						// 7056 and 7057.
						case "equazioni" : 

							//------------------------
							//
							// ~ value data ~

							RiempiDatasetEquazioni(ref dataset);

							//
							//------------------------

							//------------------------
							//
							// Caricamento path report

							crystalReport.Load(_DatiGlobali.path_rpt + "\\Centrale4_Equazioni.rpt");

							//
							//------------------------

							//------------------------
							//
							// LOGO report

							crystalReport.Subreports["Centrale4_Logo"].SetDataSource(logo);

							//
							//------------------------

							//------------------------
							//
							// Setto path + dataset del report

							crystalReport.SetDataSource(dataset);

							//
							//------------------------

							//------------------------
							//
							// Passaggio Parametri al report

							crystalReport.SetParameterValue("Par0", myLib.StringheFunct.CercaStringa(7059, _DatiGlobali.StringheGlobali));
							crystalReport.SetParameterValue("Par1", myLib.StringheFunct.CercaStringa(7060, _DatiGlobali.StringheGlobali));
							crystalReport.SetParameterValue("Par2", myLib.StringheFunct.CercaStringa(7056, _DatiGlobali.StringheGlobali));
							crystalReport.SetParameterValue("Par3", myLib.StringheFunct.CercaStringa(7057, _DatiGlobali.StringheGlobali));
							// Logo title id 7170, matching ParT5.
							crystalReport.SetParameterValue("ParS0", myLib.StringheFunct.CercaStringa(7170, _DatiGlobali.StringheGlobali), "Centrale4_Logo");
							//
							//------------------------

							break;
						// The zone report binds the same filled dataset three times: to
						// Centrale4_IO_IN, to Centrale4_IO_OUT and to the main report. Its
						// parameters then go to the main report and to each of those subreports
						// through the third argument.
						case "zone" : 

							//------------------------
							//
							// ~ value data ~

							RiempiDatasetZone(ref dataset);

							//
							//------------------------

							//------------------------
							//
							// Caricamento path report

							crystalReport.Load(_DatiGlobali.path_rpt + "\\Centrale4_Zone.rpt");

							//
							//------------------------

							//------------------------
							//
							// LOGO report

							crystalReport.Subreports["Centrale4_Logo"].SetDataSource(logo);

							//
							//
							// Subreport  Zone Base

							crystalReport.Subreports["Centrale4_IO_IN"].SetDataSource(dataset);

							//
							//
							// Subreport Uscite

							crystalReport.Subreports["Centrale4_IO_OUT"].SetDataSource(dataset);

							//
							//------------------------

							//------------------------
							//
							// Setto path + dataset del report

							crystalReport.SetDataSource(dataset);

							//
							//------------------------

							//------------------------
							//
							// Passaggio Parametri al report

							crystalReport.SetParameterValue("Par0", myLib.StringheFunct.CercaStringa(7064, _DatiGlobali.StringheGlobali));
							// Each of Par1 to Par4 joins a caption with the 7070 text in brackets,
							// with no space before the bracket. For example, it gives "A(B)" when
							// the two lookups return "A" and "B".
							crystalReport.SetParameterValue("Par1", myLib.StringheFunct.CercaStringa(7069, _DatiGlobali.StringheGlobali) + "(" + myLib.StringheFunct.CercaStringa(7070, _DatiGlobali.StringheGlobali) + ")");
							crystalReport.SetParameterValue("Par2", myLib.StringheFunct.CercaStringa(7071, _DatiGlobali.StringheGlobali) + "(" + myLib.StringheFunct.CercaStringa(7070, _DatiGlobali.StringheGlobali) + ")");
							crystalReport.SetParameterValue("Par3", myLib.StringheFunct.CercaStringa(7072, _DatiGlobali.StringheGlobali) + "(" + myLib.StringheFunct.CercaStringa(7070, _DatiGlobali.StringheGlobali) + ")");
							crystalReport.SetParameterValue("Par4", myLib.StringheFunct.CercaStringa(7073, _DatiGlobali.StringheGlobali) + "(" + myLib.StringheFunct.CercaStringa(7070, _DatiGlobali.StringheGlobali) + ")");
							// Par5 uses id 7068, which also becomes ParS24 in IO_IN and ParS0 in
							// IO_OUT.
							crystalReport.SetParameterValue("Par5", myLib.StringheFunct.CercaStringa(7068, _DatiGlobali.StringheGlobali));

							// Par6 to Par13 are eight values from id 7078, with 100 to 107.
							crystalReport.SetParameterValue("Par6", myLib.StringheFunct.CercaStringa(7078, _DatiGlobali.StringheGlobali, 100, true));
							crystalReport.SetParameterValue("Par7", myLib.StringheFunct.CercaStringa(7078, _DatiGlobali.StringheGlobali, 101, true));
							crystalReport.SetParameterValue("Par8", myLib.StringheFunct.CercaStringa(7078, _DatiGlobali.StringheGlobali, 102, true));
							crystalReport.SetParameterValue("Par9", myLib.StringheFunct.CercaStringa(7078, _DatiGlobali.StringheGlobali, 103, true));
							crystalReport.SetParameterValue("Par10", myLib.StringheFunct.CercaStringa(7078, _DatiGlobali.StringheGlobali, 104, true));
							crystalReport.SetParameterValue("Par11", myLib.StringheFunct.CercaStringa(7078, _DatiGlobali.StringheGlobali, 105, true));
							crystalReport.SetParameterValue("Par12", myLib.StringheFunct.CercaStringa(7078, _DatiGlobali.StringheGlobali, 106, true));
							crystalReport.SetParameterValue("Par13", myLib.StringheFunct.CercaStringa(7078, _DatiGlobali.StringheGlobali, 107, true));

							// Par14 uses 7097 with 103, the same value given to ParS26 of IO_IN.
							crystalReport.SetParameterValue("Par14", myLib.StringheFunct.CercaStringa(7097, _DatiGlobali.StringheGlobali, 103, true));
							crystalReport.SetParameterValue("Par15", myLib.StringheFunct.CercaStringa(7076, _DatiGlobali.StringheGlobali));

							// Subreport  Zone Base

							crystalReport.SetParameterValue("ParS0", _Tag_Ram.ZoneBase[0].Label, "Centrale4_IO_IN");
							// ParS0 to ParS3 of IO_IN are the ZoneBase labels. The same parameter
							// names get other values in IO_OUT and Centrale4_Logo, because the
							// third argument keeps each subreport's parameters separate.
							crystalReport.SetParameterValue("ParS1", _Tag_Ram.ZoneBase[1].Label, "Centrale4_IO_IN");
							crystalReport.SetParameterValue("ParS2", _Tag_Ram.ZoneBase[2].Label, "Centrale4_IO_IN");
							crystalReport.SetParameterValue("ParS3", _Tag_Ram.ZoneBase[3].Label, "Centrale4_IO_IN");

							// Espanse 1

							crystalReport.SetParameterValue("ParS4", _Tag_Ram.ZoneEsp1[0].Label, "Centrale4_IO_IN");
							// ZoneEsp1 labels go to ParS4 through ParS11 of IO_IN.
							crystalReport.SetParameterValue("ParS5", _Tag_Ram.ZoneEsp1[1].Label, "Centrale4_IO_IN");
							crystalReport.SetParameterValue("ParS6", _Tag_Ram.ZoneEsp1[2].Label, "Centrale4_IO_IN");
							crystalReport.SetParameterValue("ParS7", _Tag_Ram.ZoneEsp1[3].Label, "Centrale4_IO_IN");
							crystalReport.SetParameterValue("ParS8", _Tag_Ram.ZoneEsp1[4].Label, "Centrale4_IO_IN");
							crystalReport.SetParameterValue("ParS9", _Tag_Ram.ZoneEsp1[5].Label, "Centrale4_IO_IN");
							crystalReport.SetParameterValue("ParS10", _Tag_Ram.ZoneEsp1[6].Label, "Centrale4_IO_IN");
							crystalReport.SetParameterValue("ParS11", _Tag_Ram.ZoneEsp1[7].Label, "Centrale4_IO_IN");

							// Espanse 2

							crystalReport.SetParameterValue("ParS12", _Tag_Ram.ZoneEsp2[0].Label, "Centrale4_IO_IN");
							// ZoneEsp2 labels go to ParS12 through ParS19 of IO_IN.
							crystalReport.SetParameterValue("ParS13", _Tag_Ram.ZoneEsp2[1].Label, "Centrale4_IO_IN");
							crystalReport.SetParameterValue("ParS14", _Tag_Ram.ZoneEsp2[2].Label, "Centrale4_IO_IN");
							crystalReport.SetParameterValue("ParS15", _Tag_Ram.ZoneEsp2[3].Label, "Centrale4_IO_IN");
							crystalReport.SetParameterValue("ParS16", _Tag_Ram.ZoneEsp2[4].Label, "Centrale4_IO_IN");
							crystalReport.SetParameterValue("ParS17", _Tag_Ram.ZoneEsp2[5].Label, "Centrale4_IO_IN");
							crystalReport.SetParameterValue("ParS18", _Tag_Ram.ZoneEsp2[6].Label, "Centrale4_IO_IN");
							crystalReport.SetParameterValue("ParS19", _Tag_Ram.ZoneEsp2[7].Label, "Centrale4_IO_IN");

							// Espanse 3
							for (i = 0; i < 4; i++)
							{
								// i runs from 0 to 3, giving ParS20 to ParS23 with 7100 at 100 to
								// 103. For i = 2 the name is "ParS22" and the second argument is
								// 102.
								crystalReport.SetParameterValue("ParS" + (20 + i), myLib.StringheFunct.CercaStringa(7100, _DatiGlobali.StringheGlobali, 100 + i, true), "Centrale4_IO_IN");
							}

							// ParS27 takes the fifth 7100 value, 104, and is written before ParS24
							// to ParS26. Only the names link these values to the report.
							crystalReport.SetParameterValue("ParS27", myLib.StringheFunct.CercaStringa(7100, _DatiGlobali.StringheGlobali, 104, true), "Centrale4_IO_IN");

							// ParS24 to ParS26 reuse ids already given to the main report's Par5
							// and Par14, plus 7101.
							crystalReport.SetParameterValue("ParS24", myLib.StringheFunct.CercaStringa(7068, _DatiGlobali.StringheGlobali), "Centrale4_IO_IN");
							crystalReport.SetParameterValue("ParS25", myLib.StringheFunct.CercaStringa(7101, _DatiGlobali.StringheGlobali), "Centrale4_IO_IN");
							crystalReport.SetParameterValue("ParS26", myLib.StringheFunct.CercaStringa(7097, _DatiGlobali.StringheGlobali, 103, true), "Centrale4_IO_IN");

							// ParS28 uses id 7183 and is the last single caption before the
							// ZoneEsp4 loop.
							crystalReport.SetParameterValue("ParS28", myLib.StringheFunct.CercaStringa(7183, _DatiGlobali.StringheGlobali), "Centrale4_IO_IN");

							// Espanse 4
							for (i = 0; i < 6; i++)
							{
								// i runs from 0 to 5, giving ParS29 to ParS34 with 7104 at 100 to
								// 105.
								crystalReport.SetParameterValue("ParS" + (29 + i), myLib.StringheFunct.CercaStringa(7104, _DatiGlobali.StringheGlobali, 100 + i, true), "Centrale4_IO_IN");
							}

							//
							//
							// SubReport Uscite

							crystalReport.SetParameterValue("ParS0", myLib.StringheFunct.CercaStringa(7068, _DatiGlobali.StringheGlobali), "Centrale4_IO_OUT");
							// ParS0 to ParS4 of IO_OUT use ids 7068, 7087, 7088, 7089, and 7095
							// with 101. These are the same values the uscite branch writes to
							// Par23 to Par27.
							crystalReport.SetParameterValue("ParS1", myLib.StringheFunct.CercaStringa(7087, _DatiGlobali.StringheGlobali), "Centrale4_IO_OUT");
							crystalReport.SetParameterValue("ParS2", myLib.StringheFunct.CercaStringa(7088, _DatiGlobali.StringheGlobali), "Centrale4_IO_OUT");
							crystalReport.SetParameterValue("ParS3", myLib.StringheFunct.CercaStringa(7089, _DatiGlobali.StringheGlobali), "Centrale4_IO_OUT");
							crystalReport.SetParameterValue("ParS4", myLib.StringheFunct.CercaStringa(7095, _DatiGlobali.StringheGlobali, 101, true), "Centrale4_IO_OUT");

							// Espanse 1
							for (i = 0; i < 8; i++)
							{
								// ParS5 to ParS12 take eight values from 7091, with 100 to 107.
								crystalReport.SetParameterValue("ParS" + (5 + i), myLib.StringheFunct.CercaStringa(7091, _DatiGlobali.StringheGlobali, 100 + i, true), "Centrale4_IO_OUT");
							}

							// Espanse 2
							for (i = 0; i < 3; i++)
							{
								// ParS13 to ParS15 take three values from 7098, with 100 to 102.
								crystalReport.SetParameterValue("ParS" + (13 + i), myLib.StringheFunct.CercaStringa(7098, _DatiGlobali.StringheGlobali, 100 + i, true), "Centrale4_IO_OUT");
							}

							// Espanse 4
							for (i = 0; i < 6; i++)
							{
								// ParS16 to ParS21 take six values from 7097, with 100 to 105.
								crystalReport.SetParameterValue("ParS" + (16 + i), myLib.StringheFunct.CercaStringa(7097, _DatiGlobali.StringheGlobali, 100 + i, true), "Centrale4_IO_OUT");
							}

							// ParS22 to ParS41 carry the ZoneBase, ZoneEsp1 and ZoneEsp2 labels,
							// in that order.
							crystalReport.SetParameterValue("ParS22", _Tag_Ram.ZoneBase[0].Label, "Centrale4_IO_OUT");
							crystalReport.SetParameterValue("ParS23", _Tag_Ram.ZoneBase[1].Label, "Centrale4_IO_OUT");
							crystalReport.SetParameterValue("ParS24", _Tag_Ram.ZoneBase[2].Label, "Centrale4_IO_OUT");
							crystalReport.SetParameterValue("ParS25", _Tag_Ram.ZoneBase[3].Label, "Centrale4_IO_OUT");
							crystalReport.SetParameterValue("ParS26", _Tag_Ram.ZoneEsp1[0].Label, "Centrale4_IO_OUT");
							crystalReport.SetParameterValue("ParS27", _Tag_Ram.ZoneEsp1[1].Label, "Centrale4_IO_OUT");
							crystalReport.SetParameterValue("ParS28", _Tag_Ram.ZoneEsp1[2].Label, "Centrale4_IO_OUT");
							crystalReport.SetParameterValue("ParS29", _Tag_Ram.ZoneEsp1[3].Label, "Centrale4_IO_OUT");
							crystalReport.SetParameterValue("ParS30", _Tag_Ram.ZoneEsp1[4].Label, "Centrale4_IO_OUT");
							crystalReport.SetParameterValue("ParS31", _Tag_Ram.ZoneEsp1[5].Label, "Centrale4_IO_OUT");
							crystalReport.SetParameterValue("ParS32", _Tag_Ram.ZoneEsp1[6].Label, "Centrale4_IO_OUT");
							crystalReport.SetParameterValue("ParS33", _Tag_Ram.ZoneEsp1[7].Label, "Centrale4_IO_OUT");
							crystalReport.SetParameterValue("ParS34", _Tag_Ram.ZoneEsp2[0].Label, "Centrale4_IO_OUT");
							crystalReport.SetParameterValue("ParS35", _Tag_Ram.ZoneEsp2[1].Label, "Centrale4_IO_OUT");
							crystalReport.SetParameterValue("ParS36", _Tag_Ram.ZoneEsp2[2].Label, "Centrale4_IO_OUT");
							crystalReport.SetParameterValue("ParS37", _Tag_Ram.ZoneEsp2[3].Label, "Centrale4_IO_OUT");
							crystalReport.SetParameterValue("ParS38", _Tag_Ram.ZoneEsp2[4].Label, "Centrale4_IO_OUT");
							crystalReport.SetParameterValue("ParS39", _Tag_Ram.ZoneEsp2[5].Label, "Centrale4_IO_OUT");
							crystalReport.SetParameterValue("ParS40", _Tag_Ram.ZoneEsp2[6].Label, "Centrale4_IO_OUT");
							crystalReport.SetParameterValue("ParS41", _Tag_Ram.ZoneEsp2[7].Label, "Centrale4_IO_OUT");
							// The ZoneEsp3 and ZoneEsp4 labels jump to ParS60 through ParS75,
							// after the caption and equation slots that end at ParS59.
							crystalReport.SetParameterValue("ParS60", _Tag_Ram.ZoneEsp3[0].Label, "Centrale4_IO_OUT");
							crystalReport.SetParameterValue("ParS61", _Tag_Ram.ZoneEsp3[1].Label, "Centrale4_IO_OUT");
							crystalReport.SetParameterValue("ParS62", _Tag_Ram.ZoneEsp3[2].Label, "Centrale4_IO_OUT");
							crystalReport.SetParameterValue("ParS63", _Tag_Ram.ZoneEsp3[3].Label, "Centrale4_IO_OUT");
							crystalReport.SetParameterValue("ParS64", _Tag_Ram.ZoneEsp3[4].Label, "Centrale4_IO_OUT");
							crystalReport.SetParameterValue("ParS65", _Tag_Ram.ZoneEsp3[5].Label, "Centrale4_IO_OUT");
							crystalReport.SetParameterValue("ParS66", _Tag_Ram.ZoneEsp3[6].Label, "Centrale4_IO_OUT");
							crystalReport.SetParameterValue("ParS67", _Tag_Ram.ZoneEsp3[7].Label, "Centrale4_IO_OUT");
							crystalReport.SetParameterValue("ParS68", _Tag_Ram.ZoneEsp4[0].Label, "Centrale4_IO_OUT");
							crystalReport.SetParameterValue("ParS69", _Tag_Ram.ZoneEsp4[1].Label, "Centrale4_IO_OUT");
							crystalReport.SetParameterValue("ParS70", _Tag_Ram.ZoneEsp4[2].Label, "Centrale4_IO_OUT");
							crystalReport.SetParameterValue("ParS71", _Tag_Ram.ZoneEsp4[3].Label, "Centrale4_IO_OUT");
							crystalReport.SetParameterValue("ParS72", _Tag_Ram.ZoneEsp4[4].Label, "Centrale4_IO_OUT");
							crystalReport.SetParameterValue("ParS73", _Tag_Ram.ZoneEsp4[5].Label, "Centrale4_IO_OUT");
							crystalReport.SetParameterValue("ParS74", _Tag_Ram.ZoneEsp4[6].Label, "Centrale4_IO_OUT");
							crystalReport.SetParameterValue("ParS75", _Tag_Ram.ZoneEsp4[7].Label, "Centrale4_IO_OUT");
							for (i = 0; i < 8; i++)
							{
								// ParS42 to ParS49 are the 5197 text, a space, and a number from 1
								// to 8. For example, i = 0 gives ParS42 as that text followed by "
								// 1".
								crystalReport.SetParameterValue("ParS" + (42 + i), myLib.StringheFunct.CercaStringa(5197, _DatiGlobali.StringheGlobali) + " " + (i + 1), "Centrale4_IO_OUT");
							}

							for (i = 0; i < 7; i++)
							{
								// ParS50 to ParS56 take the descriptions of Equazioni 0 to 6, so
								// that array needs at least seven entries.
								crystalReport.SetParameterValue("ParS" + (50 + i), _Tag_Ram.Equazioni[i].Descrizione, "Centrale4_IO_OUT");
							}

							// ParS57 to ParS59 use ids 7090, 7106 and 7107. They fill the slots
							// just before the ZoneEsp3 labels at ParS60.
							crystalReport.SetParameterValue("ParS57", myLib.StringheFunct.CercaStringa(7090, _DatiGlobali.StringheGlobali), "Centrale4_IO_OUT");
							crystalReport.SetParameterValue("ParS58", myLib.StringheFunct.CercaStringa(7106, _DatiGlobali.StringheGlobali), "Centrale4_IO_OUT");
							crystalReport.SetParameterValue("ParS59", myLib.StringheFunct.CercaStringa(7107, _DatiGlobali.StringheGlobali), "Centrale4_IO_OUT");

							// Logo title id 7171, matching ParT6. This ParS0 belongs to
							// Centrale4_Logo, separate from the two IO subreports' ParS0.
							crystalReport.SetParameterValue("ParS0", myLib.StringheFunct.CercaStringa(7171, _DatiGlobali.StringheGlobali), "Centrale4_Logo");
							//
							//------------------------

							break;
						// Uscite uses the same values as IO_OUT but numbers them differently. Only
						// the ZoneEsp3 and ZoneEsp4 labels keep their numbers, Par60 to Par75.
						// Zone labels otherwise move to Par3 to Par22, and captions move up by 23.
						case "uscite" : 

							//------------------------
							//
							// ~ value data ~

							RiempiDatasetUscite(ref dataset);

							//
							//------------------------

							//------------------------
							//
							// Caricamento path report

							crystalReport.Load(_DatiGlobali.path_rpt + "\\Centrale4_Uscite.rpt");

							//
							//------------------------

							//------------------------
							//
							// LOGO report

							crystalReport.Subreports["Centrale4_Logo"].SetDataSource(logo);

							//
							//------------------------

							//------------------------
							//
							// Setto path + dataset del report

							crystalReport.SetDataSource(dataset);

							//
							//------------------------

							//------------------------
							//
							// Passaggio Parametri al report

							crystalReport.SetParameterValue("Par0", myLib.StringheFunct.CercaStringa(7001, _DatiGlobali.StringheGlobali, 112, true));

							// Par 1

							crystalReport.SetParameterValue("Par1", myLib.StringheFunct.CercaStringa(7113, _DatiGlobali.StringheGlobali));

							// Par 2

							crystalReport.SetParameterValue("Par2", myLib.StringheFunct.CercaStringa(7112, _DatiGlobali.StringheGlobali, 101, true));

							// Par3 to Par22 carry the twenty ZoneBase, ZoneEsp1 and ZoneEsp2
							// labels, in order.
							crystalReport.SetParameterValue("Par3", _Tag_Ram.ZoneBase[0].Label);
							crystalReport.SetParameterValue("Par4", _Tag_Ram.ZoneBase[1].Label);
							crystalReport.SetParameterValue("Par5", _Tag_Ram.ZoneBase[2].Label);
							crystalReport.SetParameterValue("Par6", _Tag_Ram.ZoneBase[3].Label);
							crystalReport.SetParameterValue("Par7", _Tag_Ram.ZoneEsp1[0].Label);
							crystalReport.SetParameterValue("Par8", _Tag_Ram.ZoneEsp1[1].Label);
							crystalReport.SetParameterValue("Par9", _Tag_Ram.ZoneEsp1[2].Label);
							crystalReport.SetParameterValue("Par10", _Tag_Ram.ZoneEsp1[3].Label);
							crystalReport.SetParameterValue("Par11", _Tag_Ram.ZoneEsp1[4].Label);
							crystalReport.SetParameterValue("Par12", _Tag_Ram.ZoneEsp1[5].Label);
							crystalReport.SetParameterValue("Par13", _Tag_Ram.ZoneEsp1[6].Label);
							crystalReport.SetParameterValue("Par14", _Tag_Ram.ZoneEsp1[7].Label);
							crystalReport.SetParameterValue("Par15", _Tag_Ram.ZoneEsp2[0].Label);
							crystalReport.SetParameterValue("Par16", _Tag_Ram.ZoneEsp2[1].Label);
							crystalReport.SetParameterValue("Par17", _Tag_Ram.ZoneEsp2[2].Label);
							crystalReport.SetParameterValue("Par18", _Tag_Ram.ZoneEsp2[3].Label);
							crystalReport.SetParameterValue("Par19", _Tag_Ram.ZoneEsp2[4].Label);
							crystalReport.SetParameterValue("Par20", _Tag_Ram.ZoneEsp2[5].Label);
							crystalReport.SetParameterValue("Par21", _Tag_Ram.ZoneEsp2[6].Label);
							crystalReport.SetParameterValue("Par22", _Tag_Ram.ZoneEsp2[7].Label);
							// ZoneEsp3 and ZoneEsp4 labels go to Par60 through Par75, the same
							// numbers the IO_OUT subreport uses with the ParS prefix.
							crystalReport.SetParameterValue("Par60", _Tag_Ram.ZoneEsp3[0].Label);
							crystalReport.SetParameterValue("Par61", _Tag_Ram.ZoneEsp3[1].Label);
							crystalReport.SetParameterValue("Par62", _Tag_Ram.ZoneEsp3[2].Label);
							crystalReport.SetParameterValue("Par63", _Tag_Ram.ZoneEsp3[3].Label);
							crystalReport.SetParameterValue("Par64", _Tag_Ram.ZoneEsp3[4].Label);
							crystalReport.SetParameterValue("Par65", _Tag_Ram.ZoneEsp3[5].Label);
							crystalReport.SetParameterValue("Par66", _Tag_Ram.ZoneEsp3[6].Label);
							crystalReport.SetParameterValue("Par67", _Tag_Ram.ZoneEsp3[7].Label);
							crystalReport.SetParameterValue("Par68", _Tag_Ram.ZoneEsp4[0].Label);
							crystalReport.SetParameterValue("Par69", _Tag_Ram.ZoneEsp4[1].Label);
							crystalReport.SetParameterValue("Par70", _Tag_Ram.ZoneEsp4[2].Label);
							crystalReport.SetParameterValue("Par71", _Tag_Ram.ZoneEsp4[3].Label);
							crystalReport.SetParameterValue("Par72", _Tag_Ram.ZoneEsp4[4].Label);
							crystalReport.SetParameterValue("Par73", _Tag_Ram.ZoneEsp4[5].Label);
							crystalReport.SetParameterValue("Par74", _Tag_Ram.ZoneEsp4[6].Label);
							crystalReport.SetParameterValue("Par75", _Tag_Ram.ZoneEsp4[7].Label);

							// Par 23

							crystalReport.SetParameterValue("Par23", myLib.StringheFunct.CercaStringa(7068, _DatiGlobali.StringheGlobali));
							// Par23 to Par27 take the five captions that IO_OUT receives as ParS0
							// to ParS4.
							crystalReport.SetParameterValue("Par24", myLib.StringheFunct.CercaStringa(7087, _DatiGlobali.StringheGlobali));
							crystalReport.SetParameterValue("Par25", myLib.StringheFunct.CercaStringa(7088, _DatiGlobali.StringheGlobali));
							crystalReport.SetParameterValue("Par26", myLib.StringheFunct.CercaStringa(7089, _DatiGlobali.StringheGlobali));
							crystalReport.SetParameterValue("Par27", myLib.StringheFunct.CercaStringa(7095, _DatiGlobali.StringheGlobali, 101, true));

							// Espanse 1
							for (i = 0; i < 8; i++)
							{
								// Par28 to Par35 take 7091 at 100 to 107.
								crystalReport.SetParameterValue("Par" + (28 + i), myLib.StringheFunct.CercaStringa(7091, _DatiGlobali.StringheGlobali, 100 + i, true));
							}

							// Espanse 2
							for (i = 0; i < 3; i++)
							{
								// Par36 to Par38 take 7098 at 100 to 102.
								crystalReport.SetParameterValue("Par" + (36 + i), myLib.StringheFunct.CercaStringa(7098, _DatiGlobali.StringheGlobali, 100 + i, true));
							}

							// Espanse 4
							for (i = 0; i < 6; i++)
							{
								// Par39 to Par44 take 7097 at 100 to 105.
								crystalReport.SetParameterValue("Par" + (39 + i), myLib.StringheFunct.CercaStringa(7097, _DatiGlobali.StringheGlobali, 100 + i, true));
							}

							for (i = 0; i < 8; i++)
							{
								// Par45 to Par52 are the 5197 text followed by " 1" through " 8".
								crystalReport.SetParameterValue("Par" + (45 + i), myLib.StringheFunct.CercaStringa(5197, _DatiGlobali.StringheGlobali) + " " + (i + 1));
							}

							for (i = 0; i < 7; i++)
							{
								// Par53 to Par59 are the descriptions of Equazioni 0 to 6.
								crystalReport.SetParameterValue("Par" + (53 + i), _Tag_Ram.Equazioni[i].Descrizione);
							}

							// Par76 uses 7112 with 102, next to the 101 value given to Par2 above.
							crystalReport.SetParameterValue("Par76", myLib.StringheFunct.CercaStringa(7112, _DatiGlobali.StringheGlobali, 102, true));

							// Logo title 7172 with 100, matching ParT7 of the combined report.
							crystalReport.SetParameterValue("ParS0", myLib.StringheFunct.CercaStringa(7172, _DatiGlobali.StringheGlobali, 100, true), "Centrale4_Logo");
							//
							//------------------------

							break;
						// Smart-level outputs use the same parameter layout as the uscite branch.
						// They differ only in the filler method, the .rpt file and the logo title,
						// which is 7172 with 101.
						case "uscitesmartlevel" : 

							//------------------------
							//
							// ~ value data ~

							RiempiDatasetUsciteSmartLevel(ref dataset);

							//
							//------------------------

							//------------------------
							//
							// Caricamento path report

							crystalReport.Load(_DatiGlobali.path_rpt + "\\Centrale4_UsciteSmartLevel.rpt");

							//
							//------------------------

							//------------------------
							//
							// LOGO report

							crystalReport.Subreports["Centrale4_Logo"].SetDataSource(logo);

							//
							//------------------------

							//------------------------
							//
							// Setto path + dataset del report

							crystalReport.SetDataSource(dataset);

							//
							//------------------------

							//------------------------
							//
							// Passaggio Parametri al report

							crystalReport.SetParameterValue("Par0", myLib.StringheFunct.CercaStringa(7001, _DatiGlobali.StringheGlobali, 112, true));

							// Par 1

							crystalReport.SetParameterValue("Par1", myLib.StringheFunct.CercaStringa(7113, _DatiGlobali.StringheGlobali));

							// Par 2

							crystalReport.SetParameterValue("Par2", myLib.StringheFunct.CercaStringa(7112, _DatiGlobali.StringheGlobali, 101, true));

							// Par3 to Par22 carry the twenty zone labels, numbered as in the
							// uscite branch.
							crystalReport.SetParameterValue("Par3", _Tag_Ram.ZoneBase[0].Label);
							crystalReport.SetParameterValue("Par4", _Tag_Ram.ZoneBase[1].Label);
							crystalReport.SetParameterValue("Par5", _Tag_Ram.ZoneBase[2].Label);
							crystalReport.SetParameterValue("Par6", _Tag_Ram.ZoneBase[3].Label);
							crystalReport.SetParameterValue("Par7", _Tag_Ram.ZoneEsp1[0].Label);
							crystalReport.SetParameterValue("Par8", _Tag_Ram.ZoneEsp1[1].Label);
							crystalReport.SetParameterValue("Par9", _Tag_Ram.ZoneEsp1[2].Label);
							crystalReport.SetParameterValue("Par10", _Tag_Ram.ZoneEsp1[3].Label);
							crystalReport.SetParameterValue("Par11", _Tag_Ram.ZoneEsp1[4].Label);
							crystalReport.SetParameterValue("Par12", _Tag_Ram.ZoneEsp1[5].Label);
							crystalReport.SetParameterValue("Par13", _Tag_Ram.ZoneEsp1[6].Label);
							crystalReport.SetParameterValue("Par14", _Tag_Ram.ZoneEsp1[7].Label);
							crystalReport.SetParameterValue("Par15", _Tag_Ram.ZoneEsp2[0].Label);
							crystalReport.SetParameterValue("Par16", _Tag_Ram.ZoneEsp2[1].Label);
							crystalReport.SetParameterValue("Par17", _Tag_Ram.ZoneEsp2[2].Label);
							crystalReport.SetParameterValue("Par18", _Tag_Ram.ZoneEsp2[3].Label);
							crystalReport.SetParameterValue("Par19", _Tag_Ram.ZoneEsp2[4].Label);
							crystalReport.SetParameterValue("Par20", _Tag_Ram.ZoneEsp2[5].Label);
							crystalReport.SetParameterValue("Par21", _Tag_Ram.ZoneEsp2[6].Label);
							crystalReport.SetParameterValue("Par22", _Tag_Ram.ZoneEsp2[7].Label);
							// ZoneEsp3 and ZoneEsp4 labels go to Par60 through Par75.
							crystalReport.SetParameterValue("Par60", _Tag_Ram.ZoneEsp3[0].Label);
							crystalReport.SetParameterValue("Par61", _Tag_Ram.ZoneEsp3[1].Label);
							crystalReport.SetParameterValue("Par62", _Tag_Ram.ZoneEsp3[2].Label);
							crystalReport.SetParameterValue("Par63", _Tag_Ram.ZoneEsp3[3].Label);
							crystalReport.SetParameterValue("Par64", _Tag_Ram.ZoneEsp3[4].Label);
							crystalReport.SetParameterValue("Par65", _Tag_Ram.ZoneEsp3[5].Label);
							crystalReport.SetParameterValue("Par66", _Tag_Ram.ZoneEsp3[6].Label);
							crystalReport.SetParameterValue("Par67", _Tag_Ram.ZoneEsp3[7].Label);
							crystalReport.SetParameterValue("Par68", _Tag_Ram.ZoneEsp4[0].Label);
							crystalReport.SetParameterValue("Par69", _Tag_Ram.ZoneEsp4[1].Label);
							crystalReport.SetParameterValue("Par70", _Tag_Ram.ZoneEsp4[2].Label);
							crystalReport.SetParameterValue("Par71", _Tag_Ram.ZoneEsp4[3].Label);
							crystalReport.SetParameterValue("Par72", _Tag_Ram.ZoneEsp4[4].Label);
							crystalReport.SetParameterValue("Par73", _Tag_Ram.ZoneEsp4[5].Label);
							crystalReport.SetParameterValue("Par74", _Tag_Ram.ZoneEsp4[6].Label);
							crystalReport.SetParameterValue("Par75", _Tag_Ram.ZoneEsp4[7].Label);

							// Par 23

							crystalReport.SetParameterValue("Par23", myLib.StringheFunct.CercaStringa(7068, _DatiGlobali.StringheGlobali));
							// Par23 to Par27 use the same five captions as the uscite report.
							crystalReport.SetParameterValue("Par24", myLib.StringheFunct.CercaStringa(7087, _DatiGlobali.StringheGlobali));
							crystalReport.SetParameterValue("Par25", myLib.StringheFunct.CercaStringa(7088, _DatiGlobali.StringheGlobali));
							crystalReport.SetParameterValue("Par26", myLib.StringheFunct.CercaStringa(7089, _DatiGlobali.StringheGlobali));
							crystalReport.SetParameterValue("Par27", myLib.StringheFunct.CercaStringa(7095, _DatiGlobali.StringheGlobali, 101, true));

							// Espanse 1
							for (i = 0; i < 8; i++)
							{
								// Par28 to Par35 come from 7091, with 100 to 107.
								crystalReport.SetParameterValue("Par" + (28 + i), myLib.StringheFunct.CercaStringa(7091, _DatiGlobali.StringheGlobali, 100 + i, true));
							}

							// Espanse 2
							for (i = 0; i < 3; i++)
							{
								// Par36 to Par38 come from 7098, with 100 to 102.
								crystalReport.SetParameterValue("Par" + (36 + i), myLib.StringheFunct.CercaStringa(7098, _DatiGlobali.StringheGlobali, 100 + i, true));
							}

							// Espanse 4
							for (i = 0; i < 6; i++)
							{
								// Par39 to Par44 come from 7097, with 100 to 105.
								crystalReport.SetParameterValue("Par" + (39 + i), myLib.StringheFunct.CercaStringa(7097, _DatiGlobali.StringheGlobali, 100 + i, true));
							}

							for (i = 0; i < 8; i++)
							{
								// Par45 to Par52 are numbered 1 to 8, built the same way as in
								// uscite.
								crystalReport.SetParameterValue("Par" + (45 + i), myLib.StringheFunct.CercaStringa(5197, _DatiGlobali.StringheGlobali) + " " + (i + 1));
							}

							for (i = 0; i < 7; i++)
							{
								// Par53 to Par59 are the descriptions of Equazioni 0 to 6.
								crystalReport.SetParameterValue("Par" + (53 + i), _Tag_Ram.Equazioni[i].Descrizione);
							}

							// Par76 uses 7112 with 102.
							crystalReport.SetParameterValue("Par76", myLib.StringheFunct.CercaStringa(7112, _DatiGlobali.StringheGlobali, 102, true));

							// Here the 101 variant of 7172 sets this report's logo title apart
							// from the uscite one. It matches ParT9 of the combined report.
							crystalReport.SetParameterValue("ParS0", myLib.StringheFunct.CercaStringa(7172, _DatiGlobali.StringheGlobali, 101, true), "Centrale4_Logo");
							//------------------------

							break;
						// Logger sets only five captions, Par0 to Par4, from consecutive ids 7138
						// to 7142.
						case "logger" : 

							//------------------------
							//
							// ~ value data ~

							RiempiDatasetLogger(ref dataset);

							//
							//------------------------

							//------------------------
							//
							// Caricamento path report

							crystalReport.Load(_DatiGlobali.path_rpt + "\\Centrale4_Logger.rpt");

							//
							//------------------------

							//------------------------
							//
							// LOGO report

							crystalReport.Subreports["Centrale4_Logo"].SetDataSource(logo);

							//
							//------------------------

							//------------------------
							//
							// Setto path + dataset del report

							crystalReport.SetDataSource(dataset);

							//
							//------------------------

							//------------------------
							//
							// Passaggio Parametri al report
							crystalReport.SetParameterValue("Par0", myLib.StringheFunct.CercaStringa(7138, _DatiGlobali.StringheGlobali));
							// Par1 to Par4 continue the consecutive ids started by Par0.
							crystalReport.SetParameterValue("Par1", myLib.StringheFunct.CercaStringa(7139, _DatiGlobali.StringheGlobali));
							crystalReport.SetParameterValue("Par2", myLib.StringheFunct.CercaStringa(7140, _DatiGlobali.StringheGlobali));
							crystalReport.SetParameterValue("Par3", myLib.StringheFunct.CercaStringa(7141, _DatiGlobali.StringheGlobali));
							crystalReport.SetParameterValue("Par4", myLib.StringheFunct.CercaStringa(7142, _DatiGlobali.StringheGlobali));

							// Logo title id 7176, matching ParT10.
							crystalReport.SetParameterValue("ParS0", myLib.StringheFunct.CercaStringa(7176, _DatiGlobali.StringheGlobali), "Centrale4_Logo");
							//
							//------------------------

							break;
						// loggerEXT loads the same Centrale4_Logger.rpt and sets the same
						// parameters as logger. Only RiempiDatasetLoggerEXT and the "loggerEXT"
						// schema key differ, so both fillers must produce the columns that report
						// expects.
						case "loggerEXT" : 

							//------------------------
							//
							// ~ value data ~

							RiempiDatasetLoggerEXT(ref dataset);

							//
							//------------------------

							//------------------------
							//
							// Caricamento path report

							crystalReport.Load(_DatiGlobali.path_rpt + "\\Centrale4_Logger.rpt");

							//
							//------------------------

							//------------------------
							//
							// LOGO report

							crystalReport.Subreports["Centrale4_Logo"].SetDataSource(logo);

							//
							//------------------------

							//------------------------
							//
							// Setto path + dataset del report

							crystalReport.SetDataSource(dataset);

							//
							//------------------------

							//------------------------
							//
							// Passaggio Parametri al report

							crystalReport.SetParameterValue("Par0", myLib.StringheFunct.CercaStringa(7138, _DatiGlobali.StringheGlobali));
							// The same 7139 to 7142 captions as the logger branch.
							crystalReport.SetParameterValue("Par1", myLib.StringheFunct.CercaStringa(7139, _DatiGlobali.StringheGlobali));
							crystalReport.SetParameterValue("Par2", myLib.StringheFunct.CercaStringa(7140, _DatiGlobali.StringheGlobali));
							crystalReport.SetParameterValue("Par3", myLib.StringheFunct.CercaStringa(7141, _DatiGlobali.StringheGlobali));
							crystalReport.SetParameterValue("Par4", myLib.StringheFunct.CercaStringa(7142, _DatiGlobali.StringheGlobali));

							// The same 7176 logo title as logger, so both report types carry the
							// same heading.
							crystalReport.SetParameterValue("ParS0", myLib.StringheFunct.CercaStringa(7176, _DatiGlobali.StringheGlobali), "Centrale4_Logo");
							//
							//------------------------

							break;
						// Estinzione sets Par0 to Par45: ten captions followed by thirty-six zone
						// labels.
						case "estinzione" : 

							//------------------------
							//
							// ~ value data ~

							RiempiDatasetEstinzione(ref dataset);

							//
							//------------------------

							//------------------------
							//
							// Caricamento path report

							crystalReport.Load(_DatiGlobali.path_rpt + "\\Centrale4_Estinzione.rpt");

							//
							//------------------------

							//------------------------
							//
							// LOGO report

							crystalReport.Subreports["Centrale4_Logo"].SetDataSource(logo);

							//
							//------------------------

							//------------------------
							//
							// Setto path + dataset del report

							crystalReport.SetDataSource(dataset);

							//
							//------------------------

							//------------------------
							//
							// Passaggio Parametri al report
							crystalReport.SetParameterValue("Par0", myLib.StringheFunct.CercaStringa(7114, _DatiGlobali.StringheGlobali));
							// The caption ids are not consecutive: 7114 to 7117, then 7119, 7129,
							// 7130, 7135 and 7136.
							crystalReport.SetParameterValue("Par1", myLib.StringheFunct.CercaStringa(7115, _DatiGlobali.StringheGlobali));
							crystalReport.SetParameterValue("Par2", myLib.StringheFunct.CercaStringa(7116, _DatiGlobali.StringheGlobali));
							crystalReport.SetParameterValue("Par3", myLib.StringheFunct.CercaStringa(7117, _DatiGlobali.StringheGlobali));
							crystalReport.SetParameterValue("Par4", myLib.StringheFunct.CercaStringa(7119, _DatiGlobali.StringheGlobali));
							crystalReport.SetParameterValue("Par5", myLib.StringheFunct.CercaStringa(7129, _DatiGlobali.StringheGlobali));
							crystalReport.SetParameterValue("Par6", myLib.StringheFunct.CercaStringa(7130, _DatiGlobali.StringheGlobali));
							crystalReport.SetParameterValue("Par7", myLib.StringheFunct.CercaStringa(7135, _DatiGlobali.StringheGlobali));
							crystalReport.SetParameterValue("Par8", myLib.StringheFunct.CercaStringa(7136, _DatiGlobali.StringheGlobali));

							// Par9 uses 7134, which comes before 7135 and 7136 in id order but
							// after them in parameter order.
							crystalReport.SetParameterValue("Par9", myLib.StringheFunct.CercaStringa(7134, _DatiGlobali.StringheGlobali));

							// Par10 to Par45 carry every zone label: ZoneBase 0 to 3, then
							// ZoneEsp1 to ZoneEsp4, each 0 to 7.
							crystalReport.SetParameterValue("Par10", _Tag_Ram.ZoneBase[0].Label);
							crystalReport.SetParameterValue("Par11", _Tag_Ram.ZoneBase[1].Label);
							crystalReport.SetParameterValue("Par12", _Tag_Ram.ZoneBase[2].Label);
							crystalReport.SetParameterValue("Par13", _Tag_Ram.ZoneBase[3].Label);
							crystalReport.SetParameterValue("Par14", _Tag_Ram.ZoneEsp1[0].Label);
							crystalReport.SetParameterValue("Par15", _Tag_Ram.ZoneEsp1[1].Label);
							crystalReport.SetParameterValue("Par16", _Tag_Ram.ZoneEsp1[2].Label);
							crystalReport.SetParameterValue("Par17", _Tag_Ram.ZoneEsp1[3].Label);
							crystalReport.SetParameterValue("Par18", _Tag_Ram.ZoneEsp1[4].Label);
							crystalReport.SetParameterValue("Par19", _Tag_Ram.ZoneEsp1[5].Label);
							crystalReport.SetParameterValue("Par20", _Tag_Ram.ZoneEsp1[6].Label);
							crystalReport.SetParameterValue("Par21", _Tag_Ram.ZoneEsp1[7].Label);
							crystalReport.SetParameterValue("Par22", _Tag_Ram.ZoneEsp2[0].Label);
							crystalReport.SetParameterValue("Par23", _Tag_Ram.ZoneEsp2[1].Label);
							crystalReport.SetParameterValue("Par24", _Tag_Ram.ZoneEsp2[2].Label);
							crystalReport.SetParameterValue("Par25", _Tag_Ram.ZoneEsp2[3].Label);
							crystalReport.SetParameterValue("Par26", _Tag_Ram.ZoneEsp2[4].Label);
							crystalReport.SetParameterValue("Par27", _Tag_Ram.ZoneEsp2[5].Label);
							crystalReport.SetParameterValue("Par28", _Tag_Ram.ZoneEsp2[6].Label);
							crystalReport.SetParameterValue("Par29", _Tag_Ram.ZoneEsp2[7].Label);
							crystalReport.SetParameterValue("Par30", _Tag_Ram.ZoneEsp3[0].Label);
							crystalReport.SetParameterValue("Par31", _Tag_Ram.ZoneEsp3[1].Label);
							crystalReport.SetParameterValue("Par32", _Tag_Ram.ZoneEsp3[2].Label);
							crystalReport.SetParameterValue("Par33", _Tag_Ram.ZoneEsp3[3].Label);
							crystalReport.SetParameterValue("Par34", _Tag_Ram.ZoneEsp3[4].Label);
							crystalReport.SetParameterValue("Par35", _Tag_Ram.ZoneEsp3[5].Label);
							crystalReport.SetParameterValue("Par36", _Tag_Ram.ZoneEsp3[6].Label);
							crystalReport.SetParameterValue("Par37", _Tag_Ram.ZoneEsp3[7].Label);
							crystalReport.SetParameterValue("Par38", _Tag_Ram.ZoneEsp4[0].Label);
							crystalReport.SetParameterValue("Par39", _Tag_Ram.ZoneEsp4[1].Label);
							crystalReport.SetParameterValue("Par40", _Tag_Ram.ZoneEsp4[2].Label);
							crystalReport.SetParameterValue("Par41", _Tag_Ram.ZoneEsp4[3].Label);
							crystalReport.SetParameterValue("Par42", _Tag_Ram.ZoneEsp4[4].Label);
							crystalReport.SetParameterValue("Par43", _Tag_Ram.ZoneEsp4[5].Label);
							crystalReport.SetParameterValue("Par44", _Tag_Ram.ZoneEsp4[6].Label);
							crystalReport.SetParameterValue("Par45", _Tag_Ram.ZoneEsp4[7].Label);

							// Logo title id 7177, matching ParT8.
							crystalReport.SetParameterValue("ParS0", myLib.StringheFunct.CercaStringa(7177, _DatiGlobali.StringheGlobali), "Centrale4_Logo");
							//
							//------------------------

							break;
				}
			}

			/////==========================
			//
			// Controllo integrità dataset

			if (_RPT_TYPE != "all")
			{
				// Only the first table of the single-type dataset is counted. Other tables, and
				// the logo dataset, do not affect whether the report is shown.
				if (dataset.Tables[0].Rows.Count > 0)
				{
					// The report object goes to the viewer only after it has been loaded, bound
					// and given all of its parameters.
					CRViewer.ReportSource = crystalReport;
					CRViewer.Refresh();
				}
				else
				{
					// An empty first table shows the 7181 message instead of the report.
					System.Windows.Forms.MessageBox.Show(myLib.StringheFunct.CercaStringa(7181, _DatiGlobali.StringheGlobali));
					// The form closes right after the message, so the user never sees an empty
					// viewer.
					this.Close();
				}
			}
			else
			{
				// The combined report skips the row check and is shown even if every subreport
				// dataset is empty.
				CRViewer.ReportSource = crystalReport;
				CRViewer.Refresh();
			}
			//
			///////===========================
		}
		#endregion
	}
}
