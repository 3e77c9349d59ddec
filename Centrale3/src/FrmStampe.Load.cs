/*
 * Builds and shows one Crystal Reports document for the report kind named in _RPT_TYPE when the
 * form loads. It first shapes the logo and main DataSets by the firmware prefix in
 * _Cliente.Firmware and fills the logo data once. A switch then loads the matching .rpt file,
 * binds the logo subreport and the main or per-subreport data, and sets label parameters looked up
 * with CercaStringa in _DatiGlobali.StringheGlobali. The "all" kind fills twelve subreports, while
 * each single kind fills Dataset, filtered by _Par in some branches. A single report is shown only
 * when its first table has rows; otherwise a message appears and the form closes.
 */
using System;
using System.Data;
using System.Windows.Forms;
using System.Security;
using CrystalDecisions.CrystalReports.Engine;
using myLib;

namespace Centrale3
{
public partial class FrmStampe : System.Windows.Forms.Form
{
	#region load form

	/// <summary>
	/// Has the EventHandler signature of a form Load handler and returns nothing. Its outcome is
	/// either a report bound to CRViewer or a closed form. It reads _RPT_TYPE, _Par, _Cliente,
	/// _Tag_Ram, _DatiGlobali and, for the history report, dirty, so these must hold their values
	/// before the form loads.
	/// </summary>
	private void FrmStampe_Load(System.Object sender, System.EventArgs e)
	{
		int i;
		// Filled once and bound to the Centrale3_Logo subreport in every branch that loads a
		// report.
		DataSet logodataset;
		// The main data source of every single-report kind, and the only DataSet the final row
		// check reads.
		DataSet Dataset;
		// Receives the second history table for the storico2 subreport. No other branch adds
		// anything to it.
		DataSet dtDest;
		// dtDest1 to dtDest12 are assigned only in the "all" branch, one for each subreport there.
		DataSet dtDest1;
		DataSet dtDest2;
		DataSet dtDest3;
		DataSet dtDest4;
		DataSet dtDest5;
		DataSet dtDest6;
		DataSet dtDest7;
		DataSet dtDest8;
		DataSet dtDest9;
		DataSet dtDest10;
		DataSet dtDest11;
		DataSet dtDest12;
		
		// One document per load. Each branch loads one .rpt file into it before binding data or
		// parameters, and the same object is handed to CRViewer at the end.
		ReportDocument rpt = new ReportDocument();

		// Runs before any dataset is shaped and before any CercaStringa lookup below.
		CaricaLingua();

		logodataset = new DataSet();
		Dataset = new DataSet();
		// Created here so the history branch can Clear it and add a table without creating it
		// first.
		dtDest = new DataSet();

		// Substring(0, 3) requires Firmware to be at least three characters long, or it throws.
		// Only the exact prefixes "1.0" and "2.0" are told apart; for example, "2.05" selects 2.0
		// and "3.1" falls to the default.
		switch (_Cliente.Firmware.Substring(0, 3))
		{
			// "1.0" is the only prefix that selects the 1.0 layouts. Firmware "1.02" also lands
			// here, because only the first three characters are compared.
			case "1.0":
				// The same layout function shapes both DataSets. Only the key differs: "logo" for
				// the logo data, and the report kind for the main data.
				CreaDataset1(ref logodataset, "logo");
				// For "all", Dataset is shaped here too but is never bound or row-checked; the
				// combined report uses dtDest1 to dtDest12 instead.
				CreaDataset1(ref Dataset, _RPT_TYPE);
				break;
			case "2.0":
				// Example: Firmware "2.0.3" gives the prefix "2.0" and lands here, and "2.1" falls
				// to the default, which calls the same two methods.
				CreaDataset2(ref logodataset, "logo");
				CreaDataset2(ref Dataset, _RPT_TYPE);
				break;
			// Any firmware prefix other than "1.0" builds the datasets with the 2.0 layout, the
			// same as "2.0".
			default:  // forzo la versione firmware alla piu recente
				CreaDataset2(ref logodataset, "logo");
				CreaDataset2(ref Dataset, _RPT_TYPE);
				break;
		}

		// The logo dataset is filled once, before the report type is chosen. Every branch binds it
		// to the "Centrale3_Logo" subreport, so it must be ready before any of them runs.
		RiempiDatasetlogo(ref logodataset);

		// An _RPT_TYPE value that matches no case loads no report file. The flow then goes
		// straight to the row check below using the empty dataset built above.
		switch (_RPT_TYPE)
		{
			// The combined report binds one freshly built dataset to each named subreport. The
			// subreport names must match those inside Centrale3_ALL.rpt exactly, or the Subreports
			// lookup fails.
			case "all":
				// Twelve fresh DataSets, created before the report is loaded. Each is passed by
				// ref to CreaDataset and to a Riempi method, then bound to one named subreport.
				dtDest1 = new DataSet();
				dtDest2 = new DataSet();
				dtDest3 = new DataSet();
				dtDest4 = new DataSet();
				dtDest5 = new DataSet();
				dtDest6 = new DataSet();
				dtDest7 = new DataSet();
				dtDest8 = new DataSet();
				dtDest9 = new DataSet();
				dtDest10 = new DataSet();
				dtDest11 = new DataSet();
				dtDest12 = new DataSet();

				// The report is loaded before any subreport is addressed, because the Subreports
				// collection comes from the loaded file.
				rpt.Load(_DatiGlobali.path_rpt + "\\Centrale3_ALL.rpt");

				// The logo dataset filled before the switch is bound as it is. No branch changes
				// it after RiempiDatasetlogo.
				rpt.Subreports["Centrale3_Logo"].SetDataSource(logodataset);

				// Each dataset is created with its table layout before it is filled. The Riempi
				// methods write into the layout that CreaDataset prepares.
				CreaDataset(ref dtDest1, "centrale");
				// These layouts come from CreaDataset without the 1 or 2 suffix, so the combined
				// report's table shapes do not follow the firmware switch at the top.
				RiempiDatasetCentrale1(ref dtDest1);
				// The Centrale1 fill goes to Centrale3_Centrale, the same name as the .rpt file
				// the single "centrale" report loads for firmware "1.0".
				rpt.Subreports["Centrale3_Centrale"].SetDataSource(dtDest1);

				// Both panel-settings layouts, Centrale1 and Centrale2, go into the combined
				// report whatever the firmware. Each has its own subreport.
				CreaDataset(ref dtDest2, "centrale");
				RiempiDatasetCentrale2(ref dtDest2);
				// The Centrale2 fill goes to Centrale3-2_Centrale, matching the file the single
				// report loads for "2.0" and for every other prefix.
				rpt.Subreports["Centrale3-2_Centrale"].SetDataSource(dtDest2);

				// Each block from here repeats the same three steps with its own DataSet and
				// subreport name. The key passed to CreaDataset equals the _RPT_TYPE value of the
				// matching single report.
				CreaDataset(ref dtDest3, "alimentatore");
				RiempiDatasetAlimentatore(ref dtDest3);
				rpt.Subreports["Centrale3_Alimentatore"].SetDataSource(dtDest3);

				CreaDataset(ref dtDest4, "festivita");
				RiempiDatasetFestivita(ref dtDest4);
				rpt.Subreports["Centrale3_Festivita"].SetDataSource(dtDest4);

				CreaDataset(ref dtDest5, "timers");
				RiempiDatasetTimers(ref dtDest5);
				rpt.Subreports["Centrale3_Timers"].SetDataSource(dtDest5);

				CreaDataset(ref dtDest6, "equazioni");
				RiempiDatasetEquazioni(ref dtDest6);
				rpt.Subreports["Centrale3_Equazioni"].SetDataSource(dtDest6);

				CreaDataset(ref dtDest7, "zone");
				RiempiDatasetZone(ref dtDest7);
				rpt.Subreports["Centrale3_Zone"].SetDataSource(dtDest7);

				CreaDataset(ref dtDest8, "logger");
				RiempiDatasetLogger(ref dtDest8);
				rpt.Subreports["Centrale3_Logger"].SetDataSource(dtDest8);

				CreaDataset(ref dtDest9, "estinzione");
				RiempiDatasetEstinzione(ref dtDest9);
				rpt.Subreports["Centrale3_Estinzione"].SetDataSource(dtDest9);

				// Subreports are addressed by name, so the order of these blocks only decides the
				// order in which the fills run, not where each part appears in the combined
				// report.
				CreaDataset(ref dtDest10, "uscitesmartlevel");
				RiempiDatasetUsciteSmartLevel(ref dtDest10);
				rpt.Subreports["Centrale3_UsciteSmartLevel"].SetDataSource(dtDest10);

				CreaDataset(ref dtDest11, "devices");
				// The combined report always lists devices for "A", whatever _Par holds. _Par only
				// reaches the report as ParSel.
				RiempiDatasetDevices(ref dtDest11, "A");
				// Together with DettDevices below, this is the only fill in the combined report
				// that takes a filter argument besides the DataSet.
				rpt.Subreports["Centrale3_Devices"].SetDataSource(dtDest11);

				CreaDataset(ref dtDest12, "dettdevices");
				// For a firmware prefix other than "1.0" or "2.0", dtDest12 is filled with the
				// 1.0 method, as in the single device details report.
				switch (_Cliente.Firmware.Substring(0, 3))
				{
					// This fill runs without the initChiavi call that the single "dettdevices"
					// branch makes first, so chiavi and type keep whatever values they already
					// hold.
					case "1.0":
						// The "A" passed here is the same filter given to RiempiDatasetDevices
						// above, so both device subreports are filled with the same argument.
						RiempiDatasetDettDevices1(ref dtDest12, "A");
						break;
					case "2.0":
						RiempiDatasetDettDevices2(ref dtDest12, "A");
						break;
					default:
						RiempiDatasetDettDevices1(ref dtDest12, "A");
						break;
				}
				rpt.Subreports["Centrale3_DettDevices"].SetDataSource(dtDest12);

				// All data sources are bound before ValorizzaParametri and the parameter values
				// are set. Every branch keeps this order of data first, then parameters.
				ValorizzaParametri(ref rpt);
				// _Par goes in as its raw string. Nothing is converted here, unlike the
				// devicesdirty, deviceswt and history branches.
				rpt.SetParameterValue("ParSel", _Par);
				// The ParT sub-indexes follow the ParS0 titles of the single reports, in the order
				// the subreports are bound above. For example, ParT3 uses 101 like alimentatore
				// and ParT10 uses 108 like uscitesmartlevel. ParT1 and ParT2 both use 100, the
				// sub-index the centrale report uses for its title.
				rpt.SetParameterValue("ParT1", myLib.StringheFunct.CercaStringa(5937, _DatiGlobali.StringheGlobali, 100, true));
				rpt.SetParameterValue("ParT2", myLib.StringheFunct.CercaStringa(5937, _DatiGlobali.StringheGlobali, 100, true));
				rpt.SetParameterValue("ParT3", myLib.StringheFunct.CercaStringa(5937, _DatiGlobali.StringheGlobali, 101, true));
				rpt.SetParameterValue("ParT4", myLib.StringheFunct.CercaStringa(5937, _DatiGlobali.StringheGlobali, 102, true));
				rpt.SetParameterValue("ParT5", myLib.StringheFunct.CercaStringa(5937, _DatiGlobali.StringheGlobali, 103, true));
				rpt.SetParameterValue("ParT6", myLib.StringheFunct.CercaStringa(5937, _DatiGlobali.StringheGlobali, 104, true));
				rpt.SetParameterValue("ParT7", myLib.StringheFunct.CercaStringa(5937, _DatiGlobali.StringheGlobali, 105, true));
				rpt.SetParameterValue("ParT8", myLib.StringheFunct.CercaStringa(5937, _DatiGlobali.StringheGlobali, 106, true));
				rpt.SetParameterValue("ParT9", myLib.StringheFunct.CercaStringa(5937, _DatiGlobali.StringheGlobali, 107, true));
				rpt.SetParameterValue("ParT10", myLib.StringheFunct.CercaStringa(5937, _DatiGlobali.StringheGlobali, 108, true));
				// ParT11 and ParT12 both use 109, the sub-index that the devices and dettdevices
				// reports both use for their title.
				rpt.SetParameterValue("ParT11", myLib.StringheFunct.CercaStringa(5937, _DatiGlobali.StringheGlobali, 109, true));
				rpt.SetParameterValue("ParT12", myLib.StringheFunct.CercaStringa(5937, _DatiGlobali.StringheGlobali, 109, true));
				// ParI1 to ParI7 take consecutive sub-indexes from group 5929. ParIn uses 99 + n,
				// so ParI4 uses 103.
				rpt.SetParameterValue("ParI1", myLib.StringheFunct.CercaStringa(5929, _DatiGlobali.StringheGlobali, 100, true));
				rpt.SetParameterValue("ParI2", myLib.StringheFunct.CercaStringa(5929, _DatiGlobali.StringheGlobali, 101, true));
				rpt.SetParameterValue("ParI3", myLib.StringheFunct.CercaStringa(5929, _DatiGlobali.StringheGlobali, 102, true));
				rpt.SetParameterValue("ParI4", myLib.StringheFunct.CercaStringa(5929, _DatiGlobali.StringheGlobali, 103, true));
				rpt.SetParameterValue("ParI5", myLib.StringheFunct.CercaStringa(5929, _DatiGlobali.StringheGlobali, 104, true));
				rpt.SetParameterValue("ParI6", myLib.StringheFunct.CercaStringa(5929, _DatiGlobali.StringheGlobali, 105, true));
				rpt.SetParameterValue("ParI7", myLib.StringheFunct.CercaStringa(5929, _DatiGlobali.StringheGlobali, 106, true));
				// ParR1 to ParR7 pass data values straight through, with no string lookup.
				rpt.SetParameterValue("ParR1", _Tag_Ram.DatiCliente.Nome);
				rpt.SetParameterValue("ParR2", _Tag_Ram.DatiCliente.Indirizzo);
				rpt.SetParameterValue("ParR3", _Tag_Ram.DatiCliente.Citta);
				// ParR4 is the only ParR value read from _Cliente instead of _Tag_Ram.DatiCliente.
				rpt.SetParameterValue("ParR4", _Cliente.Codice);
				rpt.SetParameterValue("ParR5", _Tag_Ram.DatiCliente.Tel1);
				rpt.SetParameterValue("ParR6", _Tag_Ram.DatiCliente.Tel2);
				rpt.SetParameterValue("ParR7", _Tag_Ram.DatiCliente.Note);
				// A third argument names the subreport that receives the parameter. Here ParS0
				// belongs to the logo subreport, not to the main report.
				rpt.SetParameterValue("ParS0", myLib.StringheFunct.CercaStringa(5950, _DatiGlobali.StringheGlobali, 100, true), "Centrale3_Logo");
				break;

			case "centrale":
				// The firmware prefix picks both the fill method and the matching .rpt file, so
				// the dataset columns and the report layout stay paired.
				switch (_Cliente.Firmware.Substring(0, 3))
				{
					case "1.0":
						// Dataset was shaped by CreaDataset1 at the top for this same prefix, so
						// the fill and the layout agree.
						RiempiDatasetCentrale1(ref Dataset);
						rpt.Load(_DatiGlobali.path_rpt + "\\Centrale3_Centrale.rpt");
						break;
					case "2.0":
						// The "2.0" path is paired the same way: CreaDataset2 layout, Centrale2
						// fill and Centrale3-2_Centrale.rpt.
						RiempiDatasetCentrale2(ref Dataset);
						rpt.Load(_DatiGlobali.path_rpt + "\\Centrale3-2_Centrale.rpt");
						break;
					// The default branch uses the 2.0 fill and the 2.0 report file.
					default:  // forzo la versione firmware alla piu recente
						RiempiDatasetCentrale2(ref Dataset);
						rpt.Load(_DatiGlobali.path_rpt + "\\Centrale3-2_Centrale.rpt");
						break;
				}

				rpt.Subreports["Centrale3_Logo"].SetDataSource(logodataset);
				rpt.SetDataSource(Dataset);

				// Par0, Par3, Par4 and Par6 use group 5930 with sub-indexes 100, 103, 104 and 105.
				// Par1 and Par2 use sub-index 0 of two other groups.
				rpt.SetParameterValue("Par0", myLib.StringheFunct.CercaStringa(5930, _DatiGlobali.StringheGlobali, 100, true));
				rpt.SetParameterValue("Par1", myLib.StringheFunct.CercaStringa(5007, _DatiGlobali.StringheGlobali, 0, true));
				rpt.SetParameterValue("Par2", myLib.StringheFunct.CercaStringa(5006, _DatiGlobali.StringheGlobali, 0, true));
				rpt.SetParameterValue("Par3", myLib.StringheFunct.CercaStringa(5930, _DatiGlobali.StringheGlobali, 103, true));
				rpt.SetParameterValue("Par4", myLib.StringheFunct.CercaStringa(5930, _DatiGlobali.StringheGlobali, 104, true));
				// Par5 is set to an empty string, so it has a value even though no text is looked
				// up for it.
				rpt.SetParameterValue("Par5", "");
				rpt.SetParameterValue("Par6", myLib.StringheFunct.CercaStringa(5930, _DatiGlobali.StringheGlobali, 105, true));

				// Par7 to Par15 are set for every prefix except "1.0", since the default branch
				// above loads the 2.0 report as well.
				if (String.Compare(_Cliente.Firmware.Substring(0, 3),"1.0") != 0)
				{
					// The sub-indexes here are not in parameter order. Par8 takes 144 while Par12
					// and Par13 take 142 and 143, so check each pair when editing.
					rpt.SetParameterValue("Par7", myLib.StringheFunct.CercaStringa(5930, _DatiGlobali.StringheGlobali, 115, true));
					rpt.SetParameterValue("Par8", myLib.StringheFunct.CercaStringa(5930, _DatiGlobali.StringheGlobali, 144, true));
					rpt.SetParameterValue("Par9", myLib.StringheFunct.CercaStringa(5930, _DatiGlobali.StringheGlobali, 116, true));
					rpt.SetParameterValue("Par10", myLib.StringheFunct.CercaStringa(5930, _DatiGlobali.StringheGlobali, 117, true));
					rpt.SetParameterValue("Par11", myLib.StringheFunct.CercaStringa(5930, _DatiGlobali.StringheGlobali, 119, true));
					rpt.SetParameterValue("Par12", myLib.StringheFunct.CercaStringa(5930, _DatiGlobali.StringheGlobali, 142, true));
					rpt.SetParameterValue("Par13", myLib.StringheFunct.CercaStringa(5930, _DatiGlobali.StringheGlobali, 143, true));
					// Par14 is likewise given an empty string.
					rpt.SetParameterValue("Par14", "");
					rpt.SetParameterValue("Par15", myLib.StringheFunct.CercaStringa(5930, _DatiGlobali.StringheGlobali, 120, true));
				}
				
				// The logo subreport title for panel settings uses entry 100, the same lookup as
				// ParT1 in the combined report.
				rpt.SetParameterValue("ParS0", myLib.StringheFunct.CercaStringa(5937, _DatiGlobali.StringheGlobali, 100, true), "Centrale3_Logo");
				break;

			case "alimentatore":
				// In this branch and the ones down to "devices", the fill method and the .rpt file
				// do not depend on firmware. Only the Dataset layout chosen by CreaDataset1 or
				// CreaDataset2 at the top differs.
				RiempiDatasetAlimentatore(ref Dataset);
				rpt.Load(_DatiGlobali.path_rpt + "\\Centrale3_Alimentatore.rpt");

				rpt.Subreports["Centrale3_Logo"].SetDataSource(logodataset);
				rpt.SetDataSource(Dataset);

				// Par0 to Par6 use group 5014 with sub-index 102 + n, so Par3 uses 105.
				rpt.SetParameterValue("Par0", myLib.StringheFunct.CercaStringa(5014, _DatiGlobali.StringheGlobali, 102, true));
				rpt.SetParameterValue("Par1", myLib.StringheFunct.CercaStringa(5014, _DatiGlobali.StringheGlobali, 103, true));
				rpt.SetParameterValue("Par2", myLib.StringheFunct.CercaStringa(5014, _DatiGlobali.StringheGlobali, 104, true));
				rpt.SetParameterValue("Par3", myLib.StringheFunct.CercaStringa(5014, _DatiGlobali.StringheGlobali, 105, true));
				rpt.SetParameterValue("Par4", myLib.StringheFunct.CercaStringa(5014, _DatiGlobali.StringheGlobali, 106, true));
				rpt.SetParameterValue("Par5", myLib.StringheFunct.CercaStringa(5014, _DatiGlobali.StringheGlobali, 107, true));
				rpt.SetParameterValue("Par6", myLib.StringheFunct.CercaStringa(5014, _DatiGlobali.StringheGlobali, 108, true));

				// Each single report gives the logo subreport its own title. Across the branches
				// the sub-index runs from 100 to 111.
				rpt.SetParameterValue("ParS0", myLib.StringheFunct.CercaStringa(5937, _DatiGlobali.StringheGlobali, 101, true), "Centrale3_Logo");
				break;

			case "festivita":
				RiempiDatasetFestivita(ref Dataset);
				rpt.Load(_DatiGlobali.path_rpt + "\\Centrale3_Festivita.rpt");

				rpt.Subreports["Centrale3_Logo"].SetDataSource(logodataset);
				rpt.SetDataSource(Dataset);

				// Par5 to Par11 take seven consecutive sub-indexes, 100 to 106, from one string
				// group.
				rpt.SetParameterValue("Par0", myLib.StringheFunct.CercaStringa(146, _DatiGlobali.StringheGlobali, 2, true));
				// Par1 to Par4 each use sub-index 0 of a separate group, and Par0 is the only
				// lookup here with sub-index 2.
				rpt.SetParameterValue("Par1", myLib.StringheFunct.CercaStringa(5130, _DatiGlobali.StringheGlobali, 0, true));
				rpt.SetParameterValue("Par2", myLib.StringheFunct.CercaStringa(5186, _DatiGlobali.StringheGlobali, 0, true));
				rpt.SetParameterValue("Par3", myLib.StringheFunct.CercaStringa(5187, _DatiGlobali.StringheGlobali, 0, true));
				rpt.SetParameterValue("Par4", myLib.StringheFunct.CercaStringa(5188, _DatiGlobali.StringheGlobali, 0, true));
				rpt.SetParameterValue("Par5", myLib.StringheFunct.CercaStringa(4174, _DatiGlobali.StringheGlobali, 100, true));
				rpt.SetParameterValue("Par6", myLib.StringheFunct.CercaStringa(4174, _DatiGlobali.StringheGlobali, 101, true));
				rpt.SetParameterValue("Par7", myLib.StringheFunct.CercaStringa(4174, _DatiGlobali.StringheGlobali, 102, true));
				rpt.SetParameterValue("Par8", myLib.StringheFunct.CercaStringa(4174, _DatiGlobali.StringheGlobali, 103, true));
				rpt.SetParameterValue("Par9", myLib.StringheFunct.CercaStringa(4174, _DatiGlobali.StringheGlobali, 104, true));
				rpt.SetParameterValue("Par10", myLib.StringheFunct.CercaStringa(4174, _DatiGlobali.StringheGlobali, 105, true));
				rpt.SetParameterValue("Par11", myLib.StringheFunct.CercaStringa(4174, _DatiGlobali.StringheGlobali, 106, true));
				rpt.SetParameterValue("Par12", myLib.StringheFunct.CercaStringa(5132, _DatiGlobali.StringheGlobali, 0, true));
				
				rpt.SetParameterValue("ParS0", myLib.StringheFunct.CercaStringa(5937, _DatiGlobali.StringheGlobali, 102, true), "Centrale3_Logo");

				break;

			case "timers":
				RiempiDatasetTimers(ref Dataset);
				rpt.Load(_DatiGlobali.path_rpt + "\\Centrale3_Timers.rpt");

				rpt.Subreports["Centrale3_Logo"].SetDataSource(logodataset);
				rpt.SetDataSource(Dataset);

				// Par0 to Par3 each use sub-index 0 of their own group, as most labels in this
				// report do.
				rpt.SetParameterValue("Par0", myLib.StringheFunct.CercaStringa(5196, _DatiGlobali.StringheGlobali, 0, true));
				rpt.SetParameterValue("Par1", myLib.StringheFunct.CercaStringa(5197, _DatiGlobali.StringheGlobali, 0, true));
				rpt.SetParameterValue("Par2", myLib.StringheFunct.CercaStringa(5200, _DatiGlobali.StringheGlobali, 0, true));
				rpt.SetParameterValue("Par3", myLib.StringheFunct.CercaStringa(5201, _DatiGlobali.StringheGlobali, 0, true));
				// Par4 and Par5 use the same lookups as Par2 and Par3, so the labels appear twice
				// in the timer report.
				rpt.SetParameterValue("Par4", myLib.StringheFunct.CercaStringa(5200, _DatiGlobali.StringheGlobali, 0, true));
				rpt.SetParameterValue("Par5", myLib.StringheFunct.CercaStringa(5201, _DatiGlobali.StringheGlobali, 0, true));
				// Par6 to Par8 take the same lookups as festivita's Par2 to Par4, and Par16 takes
				// the same lookup as festivita's Par1.
				rpt.SetParameterValue("Par6", myLib.StringheFunct.CercaStringa(5186, _DatiGlobali.StringheGlobali, 0, true));
				rpt.SetParameterValue("Par7", myLib.StringheFunct.CercaStringa(5187, _DatiGlobali.StringheGlobali, 0, true));
				rpt.SetParameterValue("Par8", myLib.StringheFunct.CercaStringa(5188, _DatiGlobali.StringheGlobali, 0, true));
				rpt.SetParameterValue("Par9", myLib.StringheFunct.CercaStringa(5134, _DatiGlobali.StringheGlobali, 0, true));
				rpt.SetParameterValue("Par10", myLib.StringheFunct.CercaStringa(5135, _DatiGlobali.StringheGlobali, 0, true));
				// Par11 and Par12 share group 5136 and differ only in sub-index, 100 and 101.
				rpt.SetParameterValue("Par11", myLib.StringheFunct.CercaStringa(5136, _DatiGlobali.StringheGlobali, 100, true));
				rpt.SetParameterValue("Par12", myLib.StringheFunct.CercaStringa(5136, _DatiGlobali.StringheGlobali, 101, true));
				rpt.SetParameterValue("Par13", myLib.StringheFunct.CercaStringa(5137, _DatiGlobali.StringheGlobali, 0, true));
				rpt.SetParameterValue("Par14", myLib.StringheFunct.CercaStringa(5138, _DatiGlobali.StringheGlobali, 0, true));
				rpt.SetParameterValue("Par15", myLib.StringheFunct.CercaStringa(5139, _DatiGlobali.StringheGlobali, 0, true));
				rpt.SetParameterValue("Par16", myLib.StringheFunct.CercaStringa(5130, _DatiGlobali.StringheGlobali, 0, true));
				rpt.SetParameterValue("Par17", myLib.StringheFunct.CercaStringa(5205, _DatiGlobali.StringheGlobali, 0, true));
				rpt.SetParameterValue("Par18", myLib.StringheFunct.CercaStringa(5203, _DatiGlobali.StringheGlobali, 0, true));
				rpt.SetParameterValue("Par19", myLib.StringheFunct.CercaStringa(5204, _DatiGlobali.StringheGlobali, 0, true));
				rpt.SetParameterValue("Par20", myLib.StringheFunct.CercaStringa(5206, _DatiGlobali.StringheGlobali, 0, true));
				rpt.SetParameterValue("Par21", myLib.StringheFunct.CercaStringa(5207, _DatiGlobali.StringheGlobali, 0, true));
				// Par22 is the one timer label from group 5928, with sub-index 104.
				rpt.SetParameterValue("Par22", myLib.StringheFunct.CercaStringa(5928, _DatiGlobali.StringheGlobali, 104, true));
				// The parameter names jump from Par22 to Par44. The names here must match those
				// defined in Centrale3_Timers.rpt.
				rpt.SetParameterValue("Par44", myLib.StringheFunct.CercaStringa(5141, _DatiGlobali.StringheGlobali, 0, true));
				rpt.SetParameterValue("Par45", myLib.StringheFunct.CercaStringa(5142, _DatiGlobali.StringheGlobali, 0, true));

				rpt.SetParameterValue("ParS0", myLib.StringheFunct.CercaStringa(5937, _DatiGlobali.StringheGlobali, 103, true), "Centrale3_Logo");
				break;

			case "equazioni":
				RiempiDatasetEquazioni(ref Dataset);
				rpt.Load(_DatiGlobali.path_rpt + "\\Centrale3_Equazioni.rpt");

				rpt.Subreports["Centrale3_Logo"].SetDataSource(logodataset);
				rpt.SetDataSource(Dataset);

				// Par0 and Par1 use the same two lookups as Par0 and Par1 of the zone report. Only
				// Par2 and Par3 differ between the two.
				rpt.SetParameterValue("Par0", myLib.StringheFunct.CercaStringa(5265, _DatiGlobali.StringheGlobali, 0, true));
				rpt.SetParameterValue("Par1", myLib.StringheFunct.CercaStringa(5266, _DatiGlobali.StringheGlobali, 0, true));
				rpt.SetParameterValue("Par2", myLib.StringheFunct.CercaStringa(5262, _DatiGlobali.StringheGlobali, 0, true));
				rpt.SetParameterValue("Par3", myLib.StringheFunct.CercaStringa(5264, _DatiGlobali.StringheGlobali, 0, true));

				rpt.SetParameterValue("ParS0", myLib.StringheFunct.CercaStringa(5937, _DatiGlobali.StringheGlobali, 104, true), "Centrale3_Logo");
				break;

			case "zone":
				RiempiDatasetZone(ref Dataset);
				rpt.Load(_DatiGlobali.path_rpt + "\\Centrale3_Zone.rpt");

				rpt.Subreports["Centrale3_Logo"].SetDataSource(logodataset);
				rpt.SetDataSource(Dataset);

				rpt.SetParameterValue("Par0", myLib.StringheFunct.CercaStringa(5265, _DatiGlobali.StringheGlobali, 0, true));
				rpt.SetParameterValue("Par1", myLib.StringheFunct.CercaStringa(5266, _DatiGlobali.StringheGlobali, 0, true));
				rpt.SetParameterValue("Par2", myLib.StringheFunct.CercaStringa(5192, _DatiGlobali.StringheGlobali, 0, true));
				rpt.SetParameterValue("Par3", myLib.StringheFunct.CercaStringa(5193, _DatiGlobali.StringheGlobali, 0, true));

				rpt.SetParameterValue("ParS0", myLib.StringheFunct.CercaStringa(5937, _DatiGlobali.StringheGlobali, 105, true), "Centrale3_Logo");
				break;

			case "logger":
				RiempiDatasetLogger(ref Dataset);
				rpt.Load(_DatiGlobali.path_rpt + "\\Centrale3_Logger.rpt");

				rpt.Subreports["Centrale3_Logo"].SetDataSource(logodataset);
				rpt.SetDataSource(Dataset);

				// Par0 to Par6 use sub-index 0 of consecutive groups. Parn uses group 5919 + n, so
				// Par4 uses 5923.
				rpt.SetParameterValue("Par0", myLib.StringheFunct.CercaStringa(5919, _DatiGlobali.StringheGlobali, 0, true));
				rpt.SetParameterValue("Par1", myLib.StringheFunct.CercaStringa(5920, _DatiGlobali.StringheGlobali, 0, true));
				rpt.SetParameterValue("Par2", myLib.StringheFunct.CercaStringa(5921, _DatiGlobali.StringheGlobali, 0, true));
				rpt.SetParameterValue("Par3", myLib.StringheFunct.CercaStringa(5922, _DatiGlobali.StringheGlobali, 0, true));
				rpt.SetParameterValue("Par4", myLib.StringheFunct.CercaStringa(5923, _DatiGlobali.StringheGlobali, 0, true));
				rpt.SetParameterValue("Par5", myLib.StringheFunct.CercaStringa(5924, _DatiGlobali.StringheGlobali, 0, true));
				rpt.SetParameterValue("Par6", myLib.StringheFunct.CercaStringa(5925, _DatiGlobali.StringheGlobali, 0, true));
				// Par7 comes from group 5934, the group the device reports draw their labels from.
				rpt.SetParameterValue("Par7", myLib.StringheFunct.CercaStringa(5934, _DatiGlobali.StringheGlobali, 104, true));

				rpt.SetParameterValue("ParS0", myLib.StringheFunct.CercaStringa(5937, _DatiGlobali.StringheGlobali, 106, true), "Centrale3_Logo");
				break;

			case "estinzione":
				RiempiDatasetEstinzione(ref Dataset);
				rpt.Load(_DatiGlobali.path_rpt + "\\Centrale3_Estinzione.rpt");

				rpt.Subreports["Centrale3_Logo"].SetDataSource(logodataset);
				rpt.SetDataSource(Dataset);

				// Par0 to Par9 use group 5931 with sub-indexes out of order. Par4 jumps to 106,
				// and Par9 uses 121 after Par7 and Par8 take 122 and 123.
				rpt.SetParameterValue("Par0", myLib.StringheFunct.CercaStringa(5931, _DatiGlobali.StringheGlobali, 101, true));
				rpt.SetParameterValue("Par1", myLib.StringheFunct.CercaStringa(5931, _DatiGlobali.StringheGlobali, 102, true));
				rpt.SetParameterValue("Par2", myLib.StringheFunct.CercaStringa(5931, _DatiGlobali.StringheGlobali, 103, true));
				rpt.SetParameterValue("Par3", myLib.StringheFunct.CercaStringa(5931, _DatiGlobali.StringheGlobali, 104, true));
				rpt.SetParameterValue("Par4", myLib.StringheFunct.CercaStringa(5931, _DatiGlobali.StringheGlobali, 106, true));
				rpt.SetParameterValue("Par5", myLib.StringheFunct.CercaStringa(5931, _DatiGlobali.StringheGlobali, 116, true));
				rpt.SetParameterValue("Par6", myLib.StringheFunct.CercaStringa(5931, _DatiGlobali.StringheGlobali, 117, true));
				rpt.SetParameterValue("Par7", myLib.StringheFunct.CercaStringa(5931, _DatiGlobali.StringheGlobali, 122, true));
				rpt.SetParameterValue("Par8", myLib.StringheFunct.CercaStringa(5931, _DatiGlobali.StringheGlobali, 123, true));
				rpt.SetParameterValue("Par9", myLib.StringheFunct.CercaStringa(5931, _DatiGlobali.StringheGlobali, 121, true));
				// Par10 to Par39 are first set to empty. Every one of these thirty parameters then
				// has a value even when there are fewer zones than slots.
				rpt.SetParameterValue("Par10", "");
				rpt.SetParameterValue("Par11", "");
				rpt.SetParameterValue("Par12", "");
				rpt.SetParameterValue("Par13", "");
				rpt.SetParameterValue("Par14", "");
				rpt.SetParameterValue("Par15", "");
				rpt.SetParameterValue("Par16", "");
				rpt.SetParameterValue("Par17", "");
				rpt.SetParameterValue("Par18", "");
				rpt.SetParameterValue("Par19", "");
				rpt.SetParameterValue("Par20", "");
				rpt.SetParameterValue("Par21", "");
				rpt.SetParameterValue("Par22", "");
				rpt.SetParameterValue("Par23", "");
				rpt.SetParameterValue("Par24", "");
				rpt.SetParameterValue("Par25", "");
				rpt.SetParameterValue("Par26", "");
				rpt.SetParameterValue("Par27", "");
				rpt.SetParameterValue("Par28", "");
				rpt.SetParameterValue("Par29", "");
				rpt.SetParameterValue("Par30", "");
				rpt.SetParameterValue("Par31", "");
				rpt.SetParameterValue("Par32", "");
				rpt.SetParameterValue("Par33", "");
				rpt.SetParameterValue("Par34", "");
				rpt.SetParameterValue("Par35", "");
				rpt.SetParameterValue("Par36", "");
				rpt.SetParameterValue("Par37", "");
				rpt.SetParameterValue("Par38", "");
				rpt.SetParameterValue("Par39", "");

				// Zone x writes its label to Par(10 + x). For example, zone 0 goes to Par10 and
				// zone 5 goes to Par15, which overwrites the blanks set above.
				for (byte x = 0; x <= _Tag_Ram.Zones.Length - 1; x++)
					rpt.SetParameterValue("Par" + (10 + x), _Tag_Ram.Zones[x].Label);

				// The logo title is set after the zone loop. The loop writes only names of the
				// form "Par" plus a number, so it never reaches ParS0.
				rpt.SetParameterValue("ParS0", myLib.StringheFunct.CercaStringa(5937, _DatiGlobali.StringheGlobali, 107, true), "Centrale3_Logo");
				break;

			case "uscitesmartlevel":
				RiempiDatasetUsciteSmartLevel(ref Dataset);
				rpt.Load(_DatiGlobali.path_rpt + "\\Centrale3_UsciteSmartlevel.rpt");

				rpt.Subreports["Centrale3_Logo"].SetDataSource(logodataset);
				rpt.SetDataSource(Dataset);

				// Par0 to Par7 use group 5939 sub-indexes 121 + n, from 121 to 128. From Par8 the
				// sub-indexes drop back, and Par12 to Par20 use 96 + n, so Par15 uses 111.
				rpt.SetParameterValue("Par0", myLib.StringheFunct.CercaStringa(5939, _DatiGlobali.StringheGlobali, 121, true));
				rpt.SetParameterValue("Par1", myLib.StringheFunct.CercaStringa(5939, _DatiGlobali.StringheGlobali, 122, true));
				rpt.SetParameterValue("Par2", myLib.StringheFunct.CercaStringa(5939, _DatiGlobali.StringheGlobali, 123, true));
				rpt.SetParameterValue("Par3", myLib.StringheFunct.CercaStringa(5939, _DatiGlobali.StringheGlobali, 124, true));
				rpt.SetParameterValue("Par4", myLib.StringheFunct.CercaStringa(5939, _DatiGlobali.StringheGlobali, 125, true));
				rpt.SetParameterValue("Par5", myLib.StringheFunct.CercaStringa(5939, _DatiGlobali.StringheGlobali, 126, true));
				rpt.SetParameterValue("Par6", myLib.StringheFunct.CercaStringa(5939, _DatiGlobali.StringheGlobali, 127, true));
				rpt.SetParameterValue("Par7", myLib.StringheFunct.CercaStringa(5939, _DatiGlobali.StringheGlobali, 128, true));
				rpt.SetParameterValue("Par8", myLib.StringheFunct.CercaStringa(5939, _DatiGlobali.StringheGlobali, 101, true));
				rpt.SetParameterValue("Par9", myLib.StringheFunct.CercaStringa(5939, _DatiGlobali.StringheGlobali, 104, true));
				rpt.SetParameterValue("Par10", myLib.StringheFunct.CercaStringa(5939, _DatiGlobali.StringheGlobali, 105, true));
				rpt.SetParameterValue("Par11", myLib.StringheFunct.CercaStringa(5939, _DatiGlobali.StringheGlobali, 102, true));
				rpt.SetParameterValue("Par12", myLib.StringheFunct.CercaStringa(5939, _DatiGlobali.StringheGlobali, 108, true));
				rpt.SetParameterValue("Par13", myLib.StringheFunct.CercaStringa(5939, _DatiGlobali.StringheGlobali, 109, true));
				rpt.SetParameterValue("Par14", myLib.StringheFunct.CercaStringa(5939, _DatiGlobali.StringheGlobali, 110, true));
				rpt.SetParameterValue("Par15", myLib.StringheFunct.CercaStringa(5939, _DatiGlobali.StringheGlobali, 111, true));
				rpt.SetParameterValue("Par16", myLib.StringheFunct.CercaStringa(5939, _DatiGlobali.StringheGlobali, 112, true));
				rpt.SetParameterValue("Par17", myLib.StringheFunct.CercaStringa(5939, _DatiGlobali.StringheGlobali, 113, true));
				rpt.SetParameterValue("Par18", myLib.StringheFunct.CercaStringa(5939, _DatiGlobali.StringheGlobali, 114, true));
				rpt.SetParameterValue("Par19", myLib.StringheFunct.CercaStringa(5939, _DatiGlobali.StringheGlobali, 115, true));
				rpt.SetParameterValue("Par20", myLib.StringheFunct.CercaStringa(5939, _DatiGlobali.StringheGlobali, 116, true));
				// Par21 uses 119 and Par23 uses 120, so sub-indexes 117 and 118 are not looked up
				// in this report.
				rpt.SetParameterValue("Par21", myLib.StringheFunct.CercaStringa(5939, _DatiGlobali.StringheGlobali, 119, true));
				// Par22 uses the same lookup, sub-index 123, as Par2.
				rpt.SetParameterValue("Par22", myLib.StringheFunct.CercaStringa(5939, _DatiGlobali.StringheGlobali, 123, true));
				rpt.SetParameterValue("Par23", myLib.StringheFunct.CercaStringa(5939, _DatiGlobali.StringheGlobali, 120, true));
				
				// Title sub-index 108 sits between estinzione's 107 and the 109 of the device
				// reports.
				rpt.SetParameterValue("ParS0", myLib.StringheFunct.CercaStringa(5937, _DatiGlobali.StringheGlobali, 108, true), "Centrale3_Logo");
				break;

			case "devices":
				// The device report is filtered by the caller's _Par, unlike the combined report,
				// which always uses "A".
				RiempiDatasetDevices(ref Dataset, _Par);
				rpt.Load(_DatiGlobali.path_rpt + "\\Centrale3_Devices.rpt");

				rpt.Subreports["Centrale3_Logo"].SetDataSource(logodataset);
				rpt.SetDataSource(Dataset);

				// Par0 to Par2 use 599 to 601, and Par5 to Par11 use 622, 627, 628, 631, 629, 630
				// and 632. The dettdevices report repeats these same lookups as its Par7 to Par9
				// and Par0 to Par6.
				rpt.SetParameterValue("Par0", myLib.StringheFunct.CercaStringa(5934, _DatiGlobali.StringheGlobali, 599, true));
				rpt.SetParameterValue("Par1", myLib.StringheFunct.CercaStringa(5934, _DatiGlobali.StringheGlobali, 600, true));
				rpt.SetParameterValue("Par2", myLib.StringheFunct.CercaStringa(5934, _DatiGlobali.StringheGlobali, 601, true));
				// Par3 uses 505, which dettdevices sets as its Par11.
				rpt.SetParameterValue("Par3", myLib.StringheFunct.CercaStringa(5934, _DatiGlobali.StringheGlobali, 505, true));
				rpt.SetParameterValue("Par4", myLib.StringheFunct.CercaStringa(5934, _DatiGlobali.StringheGlobali, 520, true));
				rpt.SetParameterValue("Par5", myLib.StringheFunct.CercaStringa(5934, _DatiGlobali.StringheGlobali, 622, true));
				rpt.SetParameterValue("Par6", myLib.StringheFunct.CercaStringa(5934, _DatiGlobali.StringheGlobali, 627, true));
				rpt.SetParameterValue("Par7", myLib.StringheFunct.CercaStringa(5934, _DatiGlobali.StringheGlobali, 628, true));
				rpt.SetParameterValue("Par8", myLib.StringheFunct.CercaStringa(5934, _DatiGlobali.StringheGlobali, 631, true));
				rpt.SetParameterValue("Par9", myLib.StringheFunct.CercaStringa(5934, _DatiGlobali.StringheGlobali, 629, true));
				rpt.SetParameterValue("Par10", myLib.StringheFunct.CercaStringa(5934, _DatiGlobali.StringheGlobali, 630, true));
				rpt.SetParameterValue("Par11", myLib.StringheFunct.CercaStringa(5934, _DatiGlobali.StringheGlobali, 632, true));

				rpt.SetParameterValue("ParS0", myLib.StringheFunct.CercaStringa(5937, _DatiGlobali.StringheGlobali, 109, true), "Centrale3_Logo");
				break;

			case "dettdevices":
				// initChiavi runs before the dataset is filled. This branch is the only one that
				// calls it.
				initChiavi(ref chiavi, ref type);
				
				// All three paths load the same Centrale3_DettDevices.rpt file. Only the fill
				// method differs, and here the default path uses the 1.0 fill, unlike the other
				// branches.
				switch (_Cliente.Firmware.Substring(0, 3))
				{
					case "1.0":
						RiempiDatasetDettDevices1(ref Dataset, _Par);
						rpt.Load(_DatiGlobali.path_rpt + "\\Centrale3_DettDevices.rpt");
						break;
					case "2.0":
						RiempiDatasetDettDevices2(ref Dataset, _Par);
						rpt.Load(_DatiGlobali.path_rpt + "\\Centrale3_DettDevices.rpt");
						break;
					default:
						// Example: Firmware "3.0" lands here and uses the 1.0 fill, whereas the
						// centrale branch sends the same prefix down the 2.0 path.
						RiempiDatasetDettDevices1(ref Dataset, _Par);
						rpt.Load(_DatiGlobali.path_rpt + "\\Centrale3_DettDevices.rpt");
						break;
				}

				rpt.Subreports["Centrale3_Logo"].SetDataSource(logodataset);
				rpt.SetDataSource(Dataset);

				// Par0 to Par6 reuse the lookups of the devices report's Par5 to Par11, in the
				// same order.
				rpt.SetParameterValue("Par0", myLib.StringheFunct.CercaStringa(5934, _DatiGlobali.StringheGlobali, 622, true));
				rpt.SetParameterValue("Par1", myLib.StringheFunct.CercaStringa(5934, _DatiGlobali.StringheGlobali, 627, true));
				rpt.SetParameterValue("Par2", myLib.StringheFunct.CercaStringa(5934, _DatiGlobali.StringheGlobali, 628, true));
				rpt.SetParameterValue("Par3", myLib.StringheFunct.CercaStringa(5934, _DatiGlobali.StringheGlobali, 631, true));
				rpt.SetParameterValue("Par4", myLib.StringheFunct.CercaStringa(5934, _DatiGlobali.StringheGlobali, 629, true));
				rpt.SetParameterValue("Par5", myLib.StringheFunct.CercaStringa(5934, _DatiGlobali.StringheGlobali, 630, true));
				rpt.SetParameterValue("Par6", myLib.StringheFunct.CercaStringa(5934, _DatiGlobali.StringheGlobali, 632, true));
				rpt.SetParameterValue("Par7", myLib.StringheFunct.CercaStringa(5934, _DatiGlobali.StringheGlobali, 599, true));
				rpt.SetParameterValue("Par8", myLib.StringheFunct.CercaStringa(5934, _DatiGlobali.StringheGlobali, 600, true));
				rpt.SetParameterValue("Par9", myLib.StringheFunct.CercaStringa(5934, _DatiGlobali.StringheGlobali, 601, true));
				// Par10 uses 602, the lookup that devicesdirty and deviceswt use for their Par3.
				rpt.SetParameterValue("Par10", myLib.StringheFunct.CercaStringa(5934, _DatiGlobali.StringheGlobali, 602, true));
				rpt.SetParameterValue("Par11", myLib.StringheFunct.CercaStringa(5934, _DatiGlobali.StringheGlobali, 505, true));
				rpt.SetParameterValue("Par12", myLib.StringheFunct.CercaStringa(5934, _DatiGlobali.StringheGlobali, 519, true));
				rpt.SetParameterValue("Par13", myLib.StringheFunct.CercaStringa(5934, _DatiGlobali.StringheGlobali, 522, true));
				rpt.SetParameterValue("Par14", myLib.StringheFunct.CercaStringa(5934, _DatiGlobali.StringheGlobali, 524, true));
				rpt.SetParameterValue("Par15", myLib.StringheFunct.CercaStringa(5934, _DatiGlobali.StringheGlobali, 525, true));
				// Par76 to Par80 are set out of name order. Crystal matches parameters by name, so
				// the order of these calls does not matter.
				rpt.SetParameterValue("Par79", myLib.StringheFunct.CercaStringa(5934, _DatiGlobali.StringheGlobali, 521, true));
				rpt.SetParameterValue("Par80", myLib.StringheFunct.CercaStringa(5934, _DatiGlobali.StringheGlobali, 666, true));
				rpt.SetParameterValue("Par76", myLib.StringheFunct.CercaStringa(5934, _DatiGlobali.StringheGlobali, 527, true));
				rpt.SetParameterValue("Par77", myLib.StringheFunct.CercaStringa(5934, _DatiGlobali.StringheGlobali, 526, true));
				rpt.SetParameterValue("Par78", myLib.StringheFunct.CercaStringa(5934, _DatiGlobali.StringheGlobali, 528, true));
				// Par16 to Par20 use sub-index 513 + n, so Par18 uses 531.
				rpt.SetParameterValue("Par16", myLib.StringheFunct.CercaStringa(5934, _DatiGlobali.StringheGlobali, 529, true));
				rpt.SetParameterValue("Par17", myLib.StringheFunct.CercaStringa(5934, _DatiGlobali.StringheGlobali, 530, true));
				rpt.SetParameterValue("Par18", myLib.StringheFunct.CercaStringa(5934, _DatiGlobali.StringheGlobali, 531, true));
				rpt.SetParameterValue("Par19", myLib.StringheFunct.CercaStringa(5934, _DatiGlobali.StringheGlobali, 532, true));
				rpt.SetParameterValue("Par20", myLib.StringheFunct.CercaStringa(5934, _DatiGlobali.StringheGlobali, 533, true));
				// Par21 is given an empty string so that the report still has a value for it.
				rpt.SetParameterValue("Par21", "");
				// Par22 to Par24 use 516 to 518, numbers lower than those of the parameters just
				// before them.
				rpt.SetParameterValue("Par22", myLib.StringheFunct.CercaStringa(5934, _DatiGlobali.StringheGlobali, 516, true));
				rpt.SetParameterValue("Par23", myLib.StringheFunct.CercaStringa(5934, _DatiGlobali.StringheGlobali, 517, true));
				rpt.SetParameterValue("Par24", myLib.StringheFunct.CercaStringa(5934, _DatiGlobali.StringheGlobali, 518, true));
				// Par25 to Par38 use 510 + n, so Par30 uses 540. Par39 then jumps to 550.
				rpt.SetParameterValue("Par25", myLib.StringheFunct.CercaStringa(5934, _DatiGlobali.StringheGlobali, 535, true));
				rpt.SetParameterValue("Par26", myLib.StringheFunct.CercaStringa(5934, _DatiGlobali.StringheGlobali, 536, true));
				rpt.SetParameterValue("Par27", myLib.StringheFunct.CercaStringa(5934, _DatiGlobali.StringheGlobali, 537, true));
				rpt.SetParameterValue("Par28", myLib.StringheFunct.CercaStringa(5934, _DatiGlobali.StringheGlobali, 538, true));
				rpt.SetParameterValue("Par29", myLib.StringheFunct.CercaStringa(5934, _DatiGlobali.StringheGlobali, 539, true));
				rpt.SetParameterValue("Par30", myLib.StringheFunct.CercaStringa(5934, _DatiGlobali.StringheGlobali, 540, true));
				rpt.SetParameterValue("Par31", myLib.StringheFunct.CercaStringa(5934, _DatiGlobali.StringheGlobali, 541, true));
				rpt.SetParameterValue("Par32", myLib.StringheFunct.CercaStringa(5934, _DatiGlobali.StringheGlobali, 542, true));
				rpt.SetParameterValue("Par33", myLib.StringheFunct.CercaStringa(5934, _DatiGlobali.StringheGlobali, 543, true));
				rpt.SetParameterValue("Par34", myLib.StringheFunct.CercaStringa(5934, _DatiGlobali.StringheGlobali, 544, true));
				rpt.SetParameterValue("Par35", myLib.StringheFunct.CercaStringa(5934, _DatiGlobali.StringheGlobali, 545, true));
				rpt.SetParameterValue("Par36", myLib.StringheFunct.CercaStringa(5934, _DatiGlobali.StringheGlobali, 546, true));
				rpt.SetParameterValue("Par37", myLib.StringheFunct.CercaStringa(5934, _DatiGlobali.StringheGlobali, 547, true));
				rpt.SetParameterValue("Par38", myLib.StringheFunct.CercaStringa(5934, _DatiGlobali.StringheGlobali, 548, true));
				rpt.SetParameterValue("Par39", myLib.StringheFunct.CercaStringa(5934, _DatiGlobali.StringheGlobali, 550, true));
				rpt.SetParameterValue("Par40", myLib.StringheFunct.CercaStringa(5934, _DatiGlobali.StringheGlobali, 555, true));
				// Par41 repeats sub-index 537, the same lookup as Par27, and Par59 repeats it once
				// more.
				rpt.SetParameterValue("Par41", myLib.StringheFunct.CercaStringa(5934, _DatiGlobali.StringheGlobali, 537, true));
				rpt.SetParameterValue("Par42", myLib.StringheFunct.CercaStringa(5934, _DatiGlobali.StringheGlobali, 551, true));
				rpt.SetParameterValue("Par43", myLib.StringheFunct.CercaStringa(5934, _DatiGlobali.StringheGlobali, 552, true));
				rpt.SetParameterValue("Par44", myLib.StringheFunct.CercaStringa(5934, _DatiGlobali.StringheGlobali, 556, true));
				rpt.SetParameterValue("Par45", myLib.StringheFunct.CercaStringa(5934, _DatiGlobali.StringheGlobali, 557, true));
				rpt.SetParameterValue("Par46", myLib.StringheFunct.CercaStringa(5934, _DatiGlobali.StringheGlobali, 558, true));
				rpt.SetParameterValue("Par47", myLib.StringheFunct.CercaStringa(5934, _DatiGlobali.StringheGlobali, 559, true));
				rpt.SetParameterValue("Par48", myLib.StringheFunct.CercaStringa(5934, _DatiGlobali.StringheGlobali, 560, true));
				rpt.SetParameterValue("Par49", myLib.StringheFunct.CercaStringa(5934, _DatiGlobali.StringheGlobali, 561, true));
				rpt.SetParameterValue("Par50", myLib.StringheFunct.CercaStringa(5934, _DatiGlobali.StringheGlobali, 562, true));
				rpt.SetParameterValue("Par51", myLib.StringheFunct.CercaStringa(5934, _DatiGlobali.StringheGlobali, 563, true));
				// This run skips some sub-indexes: 564, 566, 567 and 572 are not used between
				// Par51 and Par58.
				rpt.SetParameterValue("Par52", myLib.StringheFunct.CercaStringa(5934, _DatiGlobali.StringheGlobali, 565, true));
				rpt.SetParameterValue("Par53", myLib.StringheFunct.CercaStringa(5934, _DatiGlobali.StringheGlobali, 568, true));
				rpt.SetParameterValue("Par54", myLib.StringheFunct.CercaStringa(5934, _DatiGlobali.StringheGlobali, 569, true));
				rpt.SetParameterValue("Par55", myLib.StringheFunct.CercaStringa(5934, _DatiGlobali.StringheGlobali, 570, true));
				rpt.SetParameterValue("Par56", myLib.StringheFunct.CercaStringa(5934, _DatiGlobali.StringheGlobali, 571, true));
				rpt.SetParameterValue("Par57", myLib.StringheFunct.CercaStringa(5934, _DatiGlobali.StringheGlobali, 573, true));
				rpt.SetParameterValue("Par58", myLib.StringheFunct.CercaStringa(5934, _DatiGlobali.StringheGlobali, 574, true));
				rpt.SetParameterValue("Par59", myLib.StringheFunct.CercaStringa(5934, _DatiGlobali.StringheGlobali, 537, true));
				rpt.SetParameterValue("Par60", myLib.StringheFunct.CercaStringa(5934, _DatiGlobali.StringheGlobali, 575, true));
				rpt.SetParameterValue("Par61", myLib.StringheFunct.CercaStringa(5934, _DatiGlobali.StringheGlobali, 576, true));
				rpt.SetParameterValue("Par62", myLib.StringheFunct.CercaStringa(5934, _DatiGlobali.StringheGlobali, 577, true));
				rpt.SetParameterValue("Par63", myLib.StringheFunct.CercaStringa(5934, _DatiGlobali.StringheGlobali, 578, true));
				rpt.SetParameterValue("Par64", myLib.StringheFunct.CercaStringa(5934, _DatiGlobali.StringheGlobali, 579, true));
				rpt.SetParameterValue("Par65", myLib.StringheFunct.CercaStringa(5934, _DatiGlobali.StringheGlobali, 580, true));
				rpt.SetParameterValue("Par66", myLib.StringheFunct.CercaStringa(5934, _DatiGlobali.StringheGlobali, 581, true));
				rpt.SetParameterValue("Par67", myLib.StringheFunct.CercaStringa(5934, _DatiGlobali.StringheGlobali, 582, true));
				// Par68 to Par75 use 516 + n, so Par70 uses 586. Sub-index 583 is skipped just
				// before this run.
				rpt.SetParameterValue("Par68", myLib.StringheFunct.CercaStringa(5934, _DatiGlobali.StringheGlobali, 584, true));
				rpt.SetParameterValue("Par69", myLib.StringheFunct.CercaStringa(5934, _DatiGlobali.StringheGlobali, 585, true));
				rpt.SetParameterValue("Par70", myLib.StringheFunct.CercaStringa(5934, _DatiGlobali.StringheGlobali, 586, true));
				rpt.SetParameterValue("Par71", myLib.StringheFunct.CercaStringa(5934, _DatiGlobali.StringheGlobali, 587, true));
				rpt.SetParameterValue("Par72", myLib.StringheFunct.CercaStringa(5934, _DatiGlobali.StringheGlobali, 588, true));
				rpt.SetParameterValue("Par73", myLib.StringheFunct.CercaStringa(5934, _DatiGlobali.StringheGlobali, 589, true));
				rpt.SetParameterValue("Par74", myLib.StringheFunct.CercaStringa(5934, _DatiGlobali.StringheGlobali, 590, true));
				rpt.SetParameterValue("Par75", myLib.StringheFunct.CercaStringa(5934, _DatiGlobali.StringheGlobali, 591, true));

				// ParS0 uses sub-index 109, the same title as the devices report.
				rpt.SetParameterValue("ParS0", myLib.StringheFunct.CercaStringa(5937, _DatiGlobali.StringheGlobali, 109, true), "Centrale3_Logo");
				break;

			case "devicesdirty":
				// _Par must hold an integer string here. Convert.ToInt32 throws on text that is
				// not a number.
				RiempiDatasetDevicesDirty(ref Dataset, System.Convert.ToInt32(_Par));

				// As in the other single branches, the fill runs before Load, and binding waits
				// until the file is loaded.
				rpt.Load(_DatiGlobali.path_rpt + "\\Centrale3_DevicesDirty.rpt");

				rpt.Subreports["Centrale3_Logo"].SetDataSource(logodataset);
				rpt.SetDataSource(Dataset);

				// Par0 to Par3 use 599 to 602, the same lookups as Par7 to Par10 of dettdevices.
				// Par4 to Par7 continue with 603, 605, 606 and 607.
				rpt.SetParameterValue("Par0", myLib.StringheFunct.CercaStringa(5934, _DatiGlobali.StringheGlobali, 599, true));
				rpt.SetParameterValue("Par1", myLib.StringheFunct.CercaStringa(5934, _DatiGlobali.StringheGlobali, 600, true));
				rpt.SetParameterValue("Par2", myLib.StringheFunct.CercaStringa(5934, _DatiGlobali.StringheGlobali, 601, true));
				rpt.SetParameterValue("Par3", myLib.StringheFunct.CercaStringa(5934, _DatiGlobali.StringheGlobali, 602, true));
				rpt.SetParameterValue("Par4", myLib.StringheFunct.CercaStringa(5934, _DatiGlobali.StringheGlobali, 603, true));
				rpt.SetParameterValue("Par5", myLib.StringheFunct.CercaStringa(5934, _DatiGlobali.StringheGlobali, 605, true));
				rpt.SetParameterValue("Par6", myLib.StringheFunct.CercaStringa(5934, _DatiGlobali.StringheGlobali, 606, true));
				rpt.SetParameterValue("Par7", myLib.StringheFunct.CercaStringa(5934, _DatiGlobali.StringheGlobali, 607, true));

				rpt.SetParameterValue("ParS0", myLib.StringheFunct.CercaStringa(5937, _DatiGlobali.StringheGlobali, 110, true), "Centrale3_Logo");
				break;

			case "deviceswt":
				// As with devicesdirty, _Par is converted to an integer, and a non-numeric value
				// throws.
				RiempiDatasetDevicesWT(ref Dataset, System.Convert.ToInt32(_Par));

				rpt.Load(_DatiGlobali.path_rpt + "\\Centrale3_DevicesWT.rpt");

				rpt.Subreports["Centrale3_Logo"].SetDataSource(logodataset);
				rpt.SetDataSource(Dataset);

				// Par0 to Par3 and Par5 to Par7 repeat the devicesdirty lookups exactly. Only Par4
				// and the title differ.
				rpt.SetParameterValue("Par0", myLib.StringheFunct.CercaStringa(5934, _DatiGlobali.StringheGlobali, 599, true));
				rpt.SetParameterValue("Par1", myLib.StringheFunct.CercaStringa(5934, _DatiGlobali.StringheGlobali, 600, true));
				rpt.SetParameterValue("Par2", myLib.StringheFunct.CercaStringa(5934, _DatiGlobali.StringheGlobali, 601, true));
				rpt.SetParameterValue("Par3", myLib.StringheFunct.CercaStringa(5934, _DatiGlobali.StringheGlobali, 602, true));
				// Par4 comes from a different string group, 5949, than the other parameters in
				// this report.
				rpt.SetParameterValue("Par4", myLib.StringheFunct.CercaStringa(5949, _DatiGlobali.StringheGlobali, 104, true));
				rpt.SetParameterValue("Par5", myLib.StringheFunct.CercaStringa(5934, _DatiGlobali.StringheGlobali, 605, true));
				rpt.SetParameterValue("Par6", myLib.StringheFunct.CercaStringa(5934, _DatiGlobali.StringheGlobali, 606, true));
				rpt.SetParameterValue("Par7", myLib.StringheFunct.CercaStringa(5934, _DatiGlobali.StringheGlobali, 607, true));

				// ParS0 uses 111, the highest sub-index in the title sequence.
				rpt.SetParameterValue("ParS0", myLib.StringheFunct.CercaStringa(5937, _DatiGlobali.StringheGlobali, 111, true), "Centrale3_Logo");
				break;

			case "storicoAllarmi":
				// This report does not use a Riempi method. Its rows come from the dirty dataset,
				// which must already hold at least one table.
				rpt.Load(_DatiGlobali.path_rpt + "\\Centrale3_StoricoAllarmi.rpt");
				// The logo subreport is bound right after Load, before Dataset is rebuilt from
				// dirty.
				rpt.Subreports["Centrale3_Logo"].SetDataSource(logodataset);
				// Clear removes rows but keeps the tables built by CreaDataset. The copied table
				// is added beside them.
				Dataset.Clear();
				// A DataTable can belong to only one DataSet, so a copy is added instead of the
				// table owned by dirty.
				Dataset.Tables.Add(dirty.Tables[0].Copy());
				// Dataset is bound only after the copied table has been added, so the report
				// receives it.
				rpt.SetDataSource(Dataset);

				// The storico2 subreport is bound only when dirty holds a second table. With a
				// single table, storico2 is left without a data source.
				if (dirty.Tables.Count > 1)
				{
					// dtDest was created empty at the top, so Clear leaves it with no tables
					// before the copy is added.
					dtDest.Clear();
					dtDest.Tables.Add(dirty.Tables[1].Copy());
					// storico2 must exist as a subreport name in Centrale3_StoricoAllarmi.rpt,
					// both for this lookup and for ParS1 below.
					rpt.Subreports["storico2"].SetDataSource(dtDest);
				}

				// _Par must convert to a byte from 0 to 255, or Convert.ToByte throws. Values 1
				// and 3 select sub-index 117, value 2 selects 118, and any other value leaves the
				// title empty.
				if (System.Convert.ToByte(_Par) == 1 || System.Convert.ToByte(_Par) == 3)
					rpt.SetParameterValue("Par0", myLib.StringheFunct.CercaStringa(15018, _DatiGlobali.StringheGlobali, 117, true));
				else if (System.Convert.ToByte(_Par) == 2)
					rpt.SetParameterValue("Par0", myLib.StringheFunct.CercaStringa(15018, _DatiGlobali.StringheGlobali, 118, true));
				else
					rpt.SetParameterValue("Par0", "");

				// ParS1 targets the storico2 subreport and is set even when that subreport
				// received no data source above.
				rpt.SetParameterValue("ParS1", myLib.StringheFunct.CercaStringa(15018, _DatiGlobali.StringheGlobali, 118, true), "storico2");
				// Every label in this branch comes from group 15018, the logo title included. The
				// other single reports take their title from group 5937.
				rpt.SetParameterValue("ParS0", myLib.StringheFunct.CercaStringa(15018, _DatiGlobali.StringheGlobali, 116, true), "Centrale3_Logo");

				break;
		}

		// Only the single reports are checked for rows. The combined report is shown even if every
		// subreport is empty.
		if (_RPT_TYPE != "all")
		{
			// Only table 0 of Dataset is checked. It must exist, which the CreaDataset calls and
			// the history branch provide.
			if (Dataset.Tables[0].Rows.Count > 0)
			{
				// ReportSource is set only after every data source and parameter is in place.
				// Refresh then has the viewer render that state.
				CRViewer.ReportSource = rpt;
				CRViewer.Refresh();
			}
			else
			{
				// When there are no rows, a translated message is shown and the form closes
				// without displaying a report.
				System.Windows.Forms.MessageBox.Show(myLib.StringheFunct.CercaStringa(7181, _DatiGlobali.StringheGlobali, 0, true));
				// MessageBox.Show is modal, so Close runs only after the user dismisses the
				// message. Close is called from inside the Load handler itself.
				this.Close();
			}
		}
		else
		{
			// The combined report is bound to the viewer directly, with no row check.
			CRViewer.ReportSource = rpt;
			CRViewer.Refresh();
		}
	}

	#endregion
}
}
