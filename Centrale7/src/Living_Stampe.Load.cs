/*
 * Builds a printable Crystal Reports document of the panel's programming and shows it in the
 * form's viewer. When the form loads, the first three characters of _Cliente.Firmware pick a
 * family of schema builders that shape two DataSets: one for the shared logo subreport and one for
 * the report chosen by _RPT_TYPE. A second switch on _RPT_TYPE fills that dataset, loads the
 * matching .rpt layout from _DatiGlobali.path_rpt, binds both datasets and supplies localized
 * labels through StringheFunct.CercaStringa. Firmware and, in several branches, _Cliente.Modello
 * decide which layout loads and which numbered parameters get text, so those choices must stay in
 * step with what each layout declares. Finally the row count of the first table decides whether
 * the viewer shows the report or the form closes after a message.
 */
using System; using System.Collections.Generic; using System.Data; using System.Linq; using System.Windows.Forms; using CrystalDecisions.CrystalReports.Engine; using DbManager; using myLib; using Personal;
namespace Centrale7 { public partial class Living_Stampe : Form {
/// <summary>
/// Builds the report chosen by _RPT_TYPE and shows it. The order is always: build the dataset
/// schemas, fill them, load the .rpt, bind data, then set parameters. The report must be loaded
/// before Subreports or SetParameterValue are used on it.
/// </summary>
private void Living_Stampe_Load(object sender, EventArgs e){ personalSettings p = new personalSettings();
// A single ReportDocument is reused. Each _RPT_TYPE branch loads the layout file it needs into it.
ReportDocument _RPT = new ReportDocument();
//Caricamento lingua
CaricaLingua();
// Carica i dati per la stampa
DataSet logo = new DataSet(); DataSet dataset1 = new DataSet();
// Only the first three characters of the firmware string pick the schema, so "5.1" and any longer
// string starting with "5.1" behave the same. A firmware string shorter than three characters
// makes Substring throw. A prefix not listed here shows the no-tables message and closes the
// form at once.
switch(_Cliente.Firmware.Substring(0,3)){
// The same builder is called twice: with 0 it gives the logo schema, and with _RPT_TYPE it gives
// the schema of the chosen report.
case "1.0": CreaDataset1(ref logo, 0); CreaDataset1(ref dataset1, _RPT_TYPE); break;
// Firmware 2.0 and 2.1 share one schema builder.
case "2.0": case "2.1": CreaDataset2(ref logo, 0); CreaDataset2(ref dataset1, _RPT_TYPE); break;
// Each firmware prefix has its own builder pair. The fill methods chosen later for the same prefix
// write into the tables this builder shaped. A new firmware prefix therefore needs a case here,
// and also a case in each later firmware switch that picks a filler or a layout. Without those
// later cases, nothing would be filled or loaded for that prefix.
case "3.0": CreaDataset3(ref logo, 0); CreaDataset3(ref dataset1, _RPT_TYPE); break;
case "4.0": CreaDataset4(ref logo, 0); CreaDataset4(ref dataset1, _RPT_TYPE); break;
// 5.0 uses CreaDataset5, and 5.1 gets CreaDataset51 on the next line. The two prefixes can
// therefore start from different schemas, even in branches where they later share a filler, such
// as the panel, timers and zones reports.
case "5.0": CreaDataset5(ref logo, 0); CreaDataset5(ref dataset1, _RPT_TYPE); break;
case "5.1": CreaDataset51(ref logo, 0); CreaDataset51(ref dataset1, _RPT_TYPE); break;
// 6.0 has a builder of its own, CreaDataset6. In most report branches it is still paired with the
// same filler and layout as 5.0 or 5.1, so that filler has to work on the schema CreaDataset6
// produces.
case "6.0": CreaDataset6(ref logo, 0); CreaDataset6(ref dataset1, _RPT_TYPE); break;
// The return skips the logo fill, the report switch and the final row check, so no data is bound
// to the viewer. Because every unlisted prefix stops here, the firmware tests further down only
// ever see 1.0, 2.0, 2.1, 3.0, 4.0, 5.0, 5.1 or 6.0. An exclusion test such as "not 1.0, 2.0 or
// 2.1" is therefore the same as listing 3.0 to 6.0.
default: MessageBox.Show(StringheFunct.CercaStringa(7181, _DatiGlobali.StringheGlobali, 0), "0x0646"); Close(); return;
}
// The logo dataset is filled for every report type, because every branch binds it to the
// Centrale5_Logo subreport.
RiempiDatasetlogo(ref logo);
// Each case fills dataset1, loads the matching layout, binds both data sources and then sets the
// parameters. Those parameters must match the names declared in that .rpt file.
switch(_RPT_TYPE){ //Report delle Tastiere
// Keypads: the rows are written into dataset1 before any layout is chosen. Nothing reads dataset1
// until SetDataSource further down, which runs only after one of the two Load calls. Keypads are
// the only report that consults the settings flag for every firmware.
case 100: RiempiDatasetTastiere(ref dataset1);
// The personalSettings flag chooses between two keypad layouts. Both are bound with the same
// dataset and parameters.
if (p.isLorvivo) { _RPT.Load(_DatiGlobali.path_rpt + @"\Centrale5-2_Tastiere.rpt"); } else { _RPT.Load(_DatiGlobali.path_rpt + @"\Centrale5_Tastiere.rpt"); }
// The subreport name must exist in the loaded layout. The indexer is used directly, with no
// existence check.
_RPT.Subreports["Centrale5_Logo"].SetDataSource(logo);
// The logo subreport is bound first and the main report second. Every branch keeps this order, and
// both bindings come before the first SetParameterValue call, so a parameter is never set on a
// report that has no data source yet.
_RPT.SetDataSource(dataset1);
// Imposta i parametri del report
_RPT.SetParameterValue("Par0", StringheFunct.CercaStringa(9371, _DatiGlobali.StringheGlobali, 0));
_RPT.SetParameterValue("Par1", StringheFunct.CercaStringa(9337, _DatiGlobali.StringheGlobali, 111));
_RPT.SetParameterValue("Par2", StringheFunct.CercaStringa(9337, _DatiGlobali.StringheGlobali, 112));
// Par3, Par5 and Par26 to Par28 are given a value in every firmware branch, even when it is an
// empty string. Every parameter the layout declares then has a value. Firmware 2.1 uses the same
// schema as 2.0 but different labels here.
switch(_Cliente.Firmware.Substring(0,3)){
// Firmware 1.0 and 2.0 set identical values: Par3 and Par5 come from entry 9340 with third
// arguments 104 and 107, and the three later columns are empty. The two prefixes also share the
// same keypad layout choice above, so they produce the same keypad page.
case "1.0": _RPT.SetParameterValue("Par3", StringheFunct.CercaStringa(9340, _DatiGlobali.StringheGlobali, 104));
_RPT.SetParameterValue("Par5", StringheFunct.CercaStringa(9340, _DatiGlobali.StringheGlobali, 107));
// Fields not present in older firmware are filled with empty strings rather than left unset.
_RPT.SetParameterValue("Par26", "");
_RPT.SetParameterValue("Par27", "");
_RPT.SetParameterValue("Par28", "");
break;
// The 2.0 body is the same as 1.0. It is kept apart from 2.1 because 2.1 changes Par3 and Par5,
// even though 2.0 and 2.1 share CreaDataset2 at the top of the method.
case "2.0": _RPT.SetParameterValue("Par3", StringheFunct.CercaStringa(9340, _DatiGlobali.StringheGlobali, 104));
_RPT.SetParameterValue("Par5", StringheFunct.CercaStringa(9340, _DatiGlobali.StringheGlobali, 107));
_RPT.SetParameterValue("Par26", "");
_RPT.SetParameterValue("Par27", "");
_RPT.SetParameterValue("Par28", "");
break;
// From firmware 2.1 on, Par3 uses a different label and Par5 is blanked.
case "2.1": _RPT.SetParameterValue("Par3", StringheFunct.CercaStringa(9487, _DatiGlobali.StringheGlobali, 0));
_RPT.SetParameterValue("Par5", "");
_RPT.SetParameterValue("Par26", "");
_RPT.SetParameterValue("Par27", "");
_RPT.SetParameterValue("Par28", "");
break;
// 3.0, 4.0, 5.0, 5.1 and 6.0 assign the same five values in separate cases. A change to one of
// these captions must be copied into every one of those cases, or the firmwares will drift apart.
case "3.0": _RPT.SetParameterValue("Par3", StringheFunct.CercaStringa(9487, _DatiGlobali.StringheGlobali, 0));
_RPT.SetParameterValue("Par5", "");
// From firmware 3.0 on, three more column labels are shown.
_RPT.SetParameterValue("Par26", StringheFunct.CercaStringa(9565, _DatiGlobali.StringheGlobali, 0));
_RPT.SetParameterValue("Par27", StringheFunct.CercaStringa(9564, _DatiGlobali.StringheGlobali, 0));
_RPT.SetParameterValue("Par28", StringheFunct.CercaStringa(9566, _DatiGlobali.StringheGlobali, 0));
break;
// 4.0 matches 3.0 exactly here. The keypad page differs between these firmwares only through the
// dataset that CreaDataset4 and RiempiDatasetTastiere produce.
case "4.0": _RPT.SetParameterValue("Par3", StringheFunct.CercaStringa(9487, _DatiGlobali.StringheGlobali, 0));
_RPT.SetParameterValue("Par5", "");
_RPT.SetParameterValue("Par26", StringheFunct.CercaStringa(9565, _DatiGlobali.StringheGlobali, 0));
_RPT.SetParameterValue("Par27", StringheFunct.CercaStringa(9564, _DatiGlobali.StringheGlobali, 0));
_RPT.SetParameterValue("Par28", StringheFunct.CercaStringa(9566, _DatiGlobali.StringheGlobali, 0));
break;
case "5.0": _RPT.SetParameterValue("Par3", StringheFunct.CercaStringa(9487, _DatiGlobali.StringheGlobali, 0));
_RPT.SetParameterValue("Par5", "");
_RPT.SetParameterValue("Par26", StringheFunct.CercaStringa(9565, _DatiGlobali.StringheGlobali, 0));
_RPT.SetParameterValue("Par27", StringheFunct.CercaStringa(9564, _DatiGlobali.StringheGlobali, 0));
_RPT.SetParameterValue("Par28", StringheFunct.CercaStringa(9566, _DatiGlobali.StringheGlobali, 0));
break;
case "5.1": _RPT.SetParameterValue("Par3", StringheFunct.CercaStringa(9487, _DatiGlobali.StringheGlobali, 0));
_RPT.SetParameterValue("Par5", "");
_RPT.SetParameterValue("Par26", StringheFunct.CercaStringa(9565, _DatiGlobali.StringheGlobali, 0));
_RPT.SetParameterValue("Par27", StringheFunct.CercaStringa(9564, _DatiGlobali.StringheGlobali, 0));
_RPT.SetParameterValue("Par28", StringheFunct.CercaStringa(9566, _DatiGlobali.StringheGlobali, 0));
break;
// There is no default in this switch. Every prefix that reaches it is one of the listed ones, so
// Par3, Par5 and Par26 to Par28 always receive a value before the area block runs.
case "6.0": _RPT.SetParameterValue("Par3", StringheFunct.CercaStringa(9487, _DatiGlobali.StringheGlobali, 0));
_RPT.SetParameterValue("Par5", "");
_RPT.SetParameterValue("Par26", StringheFunct.CercaStringa(9565, _DatiGlobali.StringheGlobali, 0));
_RPT.SetParameterValue("Par27", StringheFunct.CercaStringa(9564, _DatiGlobali.StringheGlobali, 0));
_RPT.SetParameterValue("Par28", StringheFunct.CercaStringa(9566, _DatiGlobali.StringheGlobali, 0));
break;
}
// Par4 sits outside the firmware switch. It gets the same caption for every firmware, even though
// it is numbered between Par3 and Par5, which both change with firmware.
_RPT.SetParameterValue("Par4", StringheFunct.CercaStringa(9389, _DatiGlobali.StringheGlobali, 0));
// The panel model fixes how many area descriptions exist: models 0 and 3 have 5, model 1 has 10,
// model 2 has 15. Par6 to Par20 are always 15 slots, and slots past the model's count get "". A
// Modello value other than 0 to 3 sets none of these parameters. The aree array must hold at least
// as many entries as the model uses.
switch(_Cliente.Modello){ //Controllo modello di centrale e imposto il suo riferimento
// Model 3 comes before model 0 but has the same body, and case order in a switch does not affect
// which branch runs. Worked: model 3 puts aree[0] to aree[4] into Par6 to Par10 and ten empty
// strings into Par11 to Par20. In this layout aree[n] always lands in Par(n+6).
case 3: _RPT.SetParameterValue("Par6", _Tag_Ram.Descrizioni.aree[0].descrizione);
_RPT.SetParameterValue("Par7", _Tag_Ram.Descrizioni.aree[1].descrizione);
_RPT.SetParameterValue("Par8", _Tag_Ram.Descrizioni.aree[2].descrizione);
_RPT.SetParameterValue("Par9", _Tag_Ram.Descrizioni.aree[3].descrizione);
_RPT.SetParameterValue("Par10", _Tag_Ram.Descrizioni.aree[4].descrizione);
_RPT.SetParameterValue("Par11", "");
_RPT.SetParameterValue("Par12", "");
_RPT.SetParameterValue("Par13", "");
_RPT.SetParameterValue("Par14", "");
_RPT.SetParameterValue("Par15", "");
_RPT.SetParameterValue("Par16", "");
_RPT.SetParameterValue("Par17", "");
_RPT.SetParameterValue("Par18", "");
_RPT.SetParameterValue("Par19", "");
_RPT.SetParameterValue("Par20", "");
break;
// Only aree[0] to aree[4] are read here, so on models 0 and 3 an aree array with just five entries
// is enough. Models 1 and 2 below need ten and fifteen.
case 0: _RPT.SetParameterValue("Par6", _Tag_Ram.Descrizioni.aree[0].descrizione);
_RPT.SetParameterValue("Par7", _Tag_Ram.Descrizioni.aree[1].descrizione);
_RPT.SetParameterValue("Par8", _Tag_Ram.Descrizioni.aree[2].descrizione);
_RPT.SetParameterValue("Par9", _Tag_Ram.Descrizioni.aree[3].descrizione);
_RPT.SetParameterValue("Par10", _Tag_Ram.Descrizioni.aree[4].descrizione);
_RPT.SetParameterValue("Par11", "");
_RPT.SetParameterValue("Par12", "");
_RPT.SetParameterValue("Par13", "");
_RPT.SetParameterValue("Par14", "");
_RPT.SetParameterValue("Par15", "");
_RPT.SetParameterValue("Par16", "");
_RPT.SetParameterValue("Par17", "");
_RPT.SetParameterValue("Par18", "");
_RPT.SetParameterValue("Par19", "");
_RPT.SetParameterValue("Par20", "");
break;
// Model 1 fills ten area slots: aree[0] to aree[9] go into Par6 to Par15.
case 1: _RPT.SetParameterValue("Par6", _Tag_Ram.Descrizioni.aree[0].descrizione);
_RPT.SetParameterValue("Par7", _Tag_Ram.Descrizioni.aree[1].descrizione);
_RPT.SetParameterValue("Par8", _Tag_Ram.Descrizioni.aree[2].descrizione);
_RPT.SetParameterValue("Par9", _Tag_Ram.Descrizioni.aree[3].descrizione);
_RPT.SetParameterValue("Par10", _Tag_Ram.Descrizioni.aree[4].descrizione);
_RPT.SetParameterValue("Par11", _Tag_Ram.Descrizioni.aree[5].descrizione);
_RPT.SetParameterValue("Par12", _Tag_Ram.Descrizioni.aree[6].descrizione);
_RPT.SetParameterValue("Par13", _Tag_Ram.Descrizioni.aree[7].descrizione);
_RPT.SetParameterValue("Par14", _Tag_Ram.Descrizioni.aree[8].descrizione);
_RPT.SetParameterValue("Par15", _Tag_Ram.Descrizioni.aree[9].descrizione);
// The last five area slots stay blank for the ten-area model. Par15 already holds aree[9], the
// last description this model shows.
_RPT.SetParameterValue("Par16", "");
_RPT.SetParameterValue("Par17", "");
_RPT.SetParameterValue("Par18", "");
_RPT.SetParameterValue("Par19", "");
_RPT.SetParameterValue("Par20", "");
break;
// Model 2 fills all fifteen slots, so aree must have at least 15 entries.
case 2: _RPT.SetParameterValue("Par6", _Tag_Ram.Descrizioni.aree[0].descrizione);
_RPT.SetParameterValue("Par7", _Tag_Ram.Descrizioni.aree[1].descrizione);
_RPT.SetParameterValue("Par8", _Tag_Ram.Descrizioni.aree[2].descrizione);
_RPT.SetParameterValue("Par9", _Tag_Ram.Descrizioni.aree[3].descrizione);
_RPT.SetParameterValue("Par10", _Tag_Ram.Descrizioni.aree[4].descrizione);
_RPT.SetParameterValue("Par11", _Tag_Ram.Descrizioni.aree[5].descrizione);
_RPT.SetParameterValue("Par12", _Tag_Ram.Descrizioni.aree[6].descrizione);
_RPT.SetParameterValue("Par13", _Tag_Ram.Descrizioni.aree[7].descrizione);
_RPT.SetParameterValue("Par14", _Tag_Ram.Descrizioni.aree[8].descrizione);
_RPT.SetParameterValue("Par15", _Tag_Ram.Descrizioni.aree[9].descrizione);
// Par16 to Par20 take aree[10] to aree[14]. These five extra slots are the only difference between
// model 2 and model 1.
_RPT.SetParameterValue("Par16", _Tag_Ram.Descrizioni.aree[10].descrizione);
_RPT.SetParameterValue("Par17", _Tag_Ram.Descrizioni.aree[11].descrizione);
_RPT.SetParameterValue("Par18", _Tag_Ram.Descrizioni.aree[12].descrizione);
_RPT.SetParameterValue("Par19", _Tag_Ram.Descrizioni.aree[13].descrizione);
_RPT.SetParameterValue("Par20", _Tag_Ram.Descrizioni.aree[14].descrizione);
break; }
// From here on the captions depend on neither firmware nor model. Par21 reads entry 9001 with
// third argument 101. Par22 and Par23 read 9180 and 9181, the same two entries the proximity
// branch puts into Par23 and Par24.
_RPT.SetParameterValue("Par21", StringheFunct.CercaStringa(9001, _DatiGlobali.StringheGlobali, 101));
_RPT.SetParameterValue("Par22", StringheFunct.CercaStringa(9180, _DatiGlobali.StringheGlobali, 0));
_RPT.SetParameterValue("Par23", StringheFunct.CercaStringa(9181, _DatiGlobali.StringheGlobali, 0));
_RPT.SetParameterValue("Par24", StringheFunct.CercaStringa(9045, _DatiGlobali.StringheGlobali, 0));
_RPT.SetParameterValue("Par25", StringheFunct.CercaStringa(9401, _DatiGlobali.StringheGlobali, 0));
// The three-argument overload sets ParS0 inside the Centrale5_Logo subreport, not in the main
// report. Here it carries the page title. The second index changes per report type (101 here, 102
// for proximity readers, and so on).
_RPT.SetParameterValue("ParS0", StringheFunct.CercaStringa(9202, _DatiGlobali.StringheGlobali, 101), "Centrale5_Logo");
// Leaving the keypad branch leads to the row check at the end of the method. That check decides
// whether the loaded and parameterized report is handed to the viewer.
break;
// Proximity readers follow the same fill, load, bind and parameter order as keypads. Nothing in
// this branch depends on firmware, and only the area block depends on the model.
case 101: //Report delle Proxi
RiempiDatasetProxi(ref dataset1);
// Proximity readers have a single layout for every firmware and panel model.
_RPT.Load(_DatiGlobali.path_rpt + @"\Centrale5_Proxi.rpt");
_RPT.Subreports["Centrale5_Logo"].SetDataSource(logo);
_RPT.SetDataSource(dataset1);
// Imposta i parametri del report
_RPT.SetParameterValue("Par0", StringheFunct.CercaStringa(9372, _DatiGlobali.StringheGlobali, 0));
_RPT.SetParameterValue("Par1", StringheFunct.CercaStringa(9337, _DatiGlobali.StringheGlobali, 118));
// Same area mapping as for keypads, shifted down: the 15 slots are Par2 to Par16.
switch(_Cliente.Modello){ //Controllo modello di centrale e imposto il suo riferimento
// Worked: model 3 puts aree[0] to aree[4] into Par2 to Par6 and blanks Par7 to Par16. In this
// layout aree[n] always lands in Par(n+2).
case 3: _RPT.SetParameterValue("Par2", _Tag_Ram.Descrizioni.aree[0].descrizione);
_RPT.SetParameterValue("Par3", _Tag_Ram.Descrizioni.aree[1].descrizione);
_RPT.SetParameterValue("Par4", _Tag_Ram.Descrizioni.aree[2].descrizione);
_RPT.SetParameterValue("Par5", _Tag_Ram.Descrizioni.aree[3].descrizione);
_RPT.SetParameterValue("Par6", _Tag_Ram.Descrizioni.aree[4].descrizione);
_RPT.SetParameterValue("Par7", "");
_RPT.SetParameterValue("Par8", "");
_RPT.SetParameterValue("Par9", "");
_RPT.SetParameterValue("Par10", "");
_RPT.SetParameterValue("Par11", "");
_RPT.SetParameterValue("Par12", "");
_RPT.SetParameterValue("Par13", "");
_RPT.SetParameterValue("Par14", "");
_RPT.SetParameterValue("Par15", "");
_RPT.SetParameterValue("Par16", "");
break;
// Model 0 repeats model 3 slot for slot, reading only the first five area descriptions.
case 0: _RPT.SetParameterValue("Par2", _Tag_Ram.Descrizioni.aree[0].descrizione);
_RPT.SetParameterValue("Par3", _Tag_Ram.Descrizioni.aree[1].descrizione);
_RPT.SetParameterValue("Par4", _Tag_Ram.Descrizioni.aree[2].descrizione);
_RPT.SetParameterValue("Par5", _Tag_Ram.Descrizioni.aree[3].descrizione);
_RPT.SetParameterValue("Par6", _Tag_Ram.Descrizioni.aree[4].descrizione);
_RPT.SetParameterValue("Par7", "");
_RPT.SetParameterValue("Par8", "");
_RPT.SetParameterValue("Par9", "");
_RPT.SetParameterValue("Par10", "");
_RPT.SetParameterValue("Par11", "");
_RPT.SetParameterValue("Par12", "");
_RPT.SetParameterValue("Par13", "");
_RPT.SetParameterValue("Par14", "");
_RPT.SetParameterValue("Par15", "");
_RPT.SetParameterValue("Par16", "");
break;
// Model 1 reads aree[0] to aree[9] into Par2 to Par11 and blanks the remaining five slots, Par12
// to Par16.
case 1: _RPT.SetParameterValue("Par2", _Tag_Ram.Descrizioni.aree[0].descrizione);
_RPT.SetParameterValue("Par3", _Tag_Ram.Descrizioni.aree[1].descrizione);
_RPT.SetParameterValue("Par4", _Tag_Ram.Descrizioni.aree[2].descrizione);
_RPT.SetParameterValue("Par5", _Tag_Ram.Descrizioni.aree[3].descrizione);
_RPT.SetParameterValue("Par6", _Tag_Ram.Descrizioni.aree[4].descrizione);
_RPT.SetParameterValue("Par7", _Tag_Ram.Descrizioni.aree[5].descrizione);
_RPT.SetParameterValue("Par8", _Tag_Ram.Descrizioni.aree[6].descrizione);
_RPT.SetParameterValue("Par9", _Tag_Ram.Descrizioni.aree[7].descrizione);
_RPT.SetParameterValue("Par10", _Tag_Ram.Descrizioni.aree[8].descrizione);
_RPT.SetParameterValue("Par11", _Tag_Ram.Descrizioni.aree[9].descrizione);
_RPT.SetParameterValue("Par12", "");
_RPT.SetParameterValue("Par13", "");
_RPT.SetParameterValue("Par14", "");
_RPT.SetParameterValue("Par15", "");
_RPT.SetParameterValue("Par16", "");
break;
// Model 2 fills Par2 to Par16 from aree[0] to aree[14]. Par16 is the last area slot, and the fixed
// captions resume at Par17.
case 2: _RPT.SetParameterValue("Par2", _Tag_Ram.Descrizioni.aree[0].descrizione);
_RPT.SetParameterValue("Par3", _Tag_Ram.Descrizioni.aree[1].descrizione);
_RPT.SetParameterValue("Par4", _Tag_Ram.Descrizioni.aree[2].descrizione);
_RPT.SetParameterValue("Par5", _Tag_Ram.Descrizioni.aree[3].descrizione);
_RPT.SetParameterValue("Par6", _Tag_Ram.Descrizioni.aree[4].descrizione);
_RPT.SetParameterValue("Par7", _Tag_Ram.Descrizioni.aree[5].descrizione);
_RPT.SetParameterValue("Par8", _Tag_Ram.Descrizioni.aree[6].descrizione);
_RPT.SetParameterValue("Par9", _Tag_Ram.Descrizioni.aree[7].descrizione);
_RPT.SetParameterValue("Par10", _Tag_Ram.Descrizioni.aree[8].descrizione);
_RPT.SetParameterValue("Par11", _Tag_Ram.Descrizioni.aree[9].descrizione);
_RPT.SetParameterValue("Par12", _Tag_Ram.Descrizioni.aree[10].descrizione);
_RPT.SetParameterValue("Par13", _Tag_Ram.Descrizioni.aree[11].descrizione);
_RPT.SetParameterValue("Par14", _Tag_Ram.Descrizioni.aree[12].descrizione);
_RPT.SetParameterValue("Par15", _Tag_Ram.Descrizioni.aree[13].descrizione);
_RPT.SetParameterValue("Par16", _Tag_Ram.Descrizioni.aree[14].descrizione);
break; }
// Par17 to Par20 read entries 9173, 9176, 9175 and 9174 in that order. The parameter number does
// not follow the entry number, so reordering these lines would swap captions on the page.
_RPT.SetParameterValue("Par17", StringheFunct.CercaStringa(9173, _DatiGlobali.StringheGlobali, 0));
_RPT.SetParameterValue("Par18", StringheFunct.CercaStringa(9176, _DatiGlobali.StringheGlobali, 0));
_RPT.SetParameterValue("Par19", StringheFunct.CercaStringa(9175, _DatiGlobali.StringheGlobali, 0));
_RPT.SetParameterValue("Par20", StringheFunct.CercaStringa(9174, _DatiGlobali.StringheGlobali, 0));
_RPT.SetParameterValue("Par21", StringheFunct.CercaStringa(9001, _DatiGlobali.StringheGlobali, 101));
// Par22 is always blank in this layout.
_RPT.SetParameterValue("Par22", "");
_RPT.SetParameterValue("Par23", StringheFunct.CercaStringa(9180, _DatiGlobali.StringheGlobali, 0));
_RPT.SetParameterValue("Par24", StringheFunct.CercaStringa(9181, _DatiGlobali.StringheGlobali, 0));
_RPT.SetParameterValue("ParS0", StringheFunct.CercaStringa(9202, _DatiGlobali.StringheGlobali, 102), "Centrale5_Logo");
break;
// Expansions: the filler and the layout do not depend on firmware or model, and the main report
// receives no parameters at all.
case 102: //Report delle Espansioni
RiempiDatasetEspansioni(ref dataset1);
// The expansions layout takes no labels of its own, only the logo-subreport title.
_RPT.Load(_DatiGlobali.path_rpt + @"\Centrale5_Espansioni.rpt");
// Even with no captions of its own, this report still binds the shared logo dataset to its logo
// subreport, just as every other branch does.
_RPT.Subreports["Centrale5_Logo"].SetDataSource(logo);
_RPT.SetDataSource(dataset1);
// Imposta i parametri del report
_RPT.SetParameterValue("ParS0", StringheFunct.CercaStringa(9202, _DatiGlobali.StringheGlobali, 103), "Centrale5_Logo");
break;
// Panel report: here the firmware switch picks both the filler and the layout. The parameter
// blocks that follow test the same prefix again, so each layout receives only the parameters it
// was loaded for.
case 103: //Repoert della Centrale
// Firmware 5.0, 5.1 and 6.0 all reuse the 4.0 panel layout. 5.x and 6.0 share one filler,
// RiempiDatasetCentrale5.
switch(_Cliente.Firmware.Substring(0,3)){
// Firmware 1.0 gets the base panel layout and its own filler. It receives only Par0 to Par15 and
// the title, because every later block excludes 1.0.
case "1.0": RiempiDatasetCentrale1(ref dataset1); _RPT.Load(_DatiGlobali.path_rpt + @"\Centrale5_Centrale.rpt"); break;
// 2.0 and 2.1 share the "-2" layout and filler. They receive Par16 to Par19, but not Par20 and
// above.
case "2.0": case "2.1": RiempiDatasetCentrale2(ref dataset1); _RPT.Load(_DatiGlobali.path_rpt + @"\Centrale5-2_Centrale.rpt"); break;
// 3.0 has its own layout and filler. It receives Par0 to Par40, but not Par41 to Par43.
case "3.0": RiempiDatasetCentrale3(ref dataset1); _RPT.Load(_DatiGlobali.path_rpt + @"\Centrale5-3_Centrale.rpt"); break;
// 4.0 receives every panel parameter from Par0 to Par43, and its layout file is reused by the
// three later firmwares below.
case "4.0": RiempiDatasetCentrale4(ref dataset1); _RPT.Load(_DatiGlobali.path_rpt + @"\Centrale5-4_Centrale.rpt"); break;
case "5.0": case "5.1": RiempiDatasetCentrale5(ref dataset1); _RPT.Load(_DatiGlobali.path_rpt + @"\Centrale5-4_Centrale.rpt"); break;
// 6.0 runs the same filler and layout as the 5.0 and 5.1 line above, in a case of its own, so it
// also receives Par0 to Par43.
case "6.0": RiempiDatasetCentrale5(ref dataset1); _RPT.Load(_DatiGlobali.path_rpt + @"\Centrale5-4_Centrale.rpt"); break;
}
// Binding runs after the firmware switch, so whichever layout that switch loaded receives both
// datasets.
_RPT.Subreports["Centrale5_Logo"].SetDataSource(logo);
_RPT.SetDataSource(dataset1);
// Imposta i parametri del report
_RPT.SetParameterValue("Par0", StringheFunct.CercaStringa(9340, _DatiGlobali.StringheGlobali, 101));
_RPT.SetParameterValue("Par1", StringheFunct.CercaStringa(9340, _DatiGlobali.StringheGlobali, 101));
_RPT.SetParameterValue("Par2", StringheFunct.CercaStringa(9340, _DatiGlobali.StringheGlobali, 102));
_RPT.SetParameterValue("Par3", StringheFunct.CercaStringa(9346, _DatiGlobali.StringheGlobali, 0));
_RPT.SetParameterValue("Par4", StringheFunct.CercaStringa(9337, _DatiGlobali.StringheGlobali, 107));
_RPT.SetParameterValue("Par5", StringheFunct.CercaStringa(9337, _DatiGlobali.StringheGlobali, 113));
_RPT.SetParameterValue("Par6", StringheFunct.CercaStringa(9337, _DatiGlobali.StringheGlobali, 115));
// Par7 to Par11 read entry 9347 with third arguments 104, 100, 101, 102 and 103. Par7 takes the
// last of that run and Par8 the first.
_RPT.SetParameterValue("Par7", StringheFunct.CercaStringa(9347, _DatiGlobali.StringheGlobali, 104));
_RPT.SetParameterValue("Par8", StringheFunct.CercaStringa(9347, _DatiGlobali.StringheGlobali, 100));
_RPT.SetParameterValue("Par9", StringheFunct.CercaStringa(9347, _DatiGlobali.StringheGlobali, 101));
_RPT.SetParameterValue("Par10", StringheFunct.CercaStringa(9347, _DatiGlobali.StringheGlobali, 102));
_RPT.SetParameterValue("Par11", StringheFunct.CercaStringa(9347, _DatiGlobali.StringheGlobali, 103));
_RPT.SetParameterValue("Par12", StringheFunct.CercaStringa(9340, _DatiGlobali.StringheGlobali, 103));
_RPT.SetParameterValue("Par13", "");
// Par14 and Par15 end the block shared by every firmware. Everything numbered above Par15 depends
// on the prefix.
_RPT.SetParameterValue("Par14", StringheFunct.CercaStringa(9341, _DatiGlobali.StringheGlobali, 0));
_RPT.SetParameterValue("Par15", StringheFunct.CercaStringa(9363, _DatiGlobali.StringheGlobali, 0));
// Par41 to Par43 are set only from firmware 4.0 on. For older firmware the loaded layout is a
// different file that is expected not to declare them.
if(_Cliente.Firmware.Substring(0,3) == "4.0" || _Cliente.Firmware.Substring(0,3) == "5.0" || _Cliente.Firmware.Substring(0,3) == "5.1" || _Cliente.Firmware.Substring(0,3) == "6.0"){
// Entry 9623 with third arguments 109 to 111 continues the run that Par32 to Par40 read further
// down with 100 to 108. Worked: for 4.0 both blocks run, so Par32 to Par43 take third arguments
// 100 to 111 in order. This block runs before that one, which does no harm because the two blocks
// set different names.
_RPT.SetParameterValue("Par41", StringheFunct.CercaStringa(9623, _DatiGlobali.StringheGlobali, 109));
_RPT.SetParameterValue("Par42", StringheFunct.CercaStringa(9623, _DatiGlobali.StringheGlobali, 110));
_RPT.SetParameterValue("Par43", StringheFunct.CercaStringa(9623, _DatiGlobali.StringheGlobali, 111)); }
// This list covers every known firmware except 1.0, so Par16 to Par19 are skipped only for 1.0.
if(_Cliente.Firmware.Substring(0,3) == "2.0" || _Cliente.Firmware.Substring(0,3) == "2.1" || _Cliente.Firmware.Substring(0,3) == "3.0" ||
_Cliente.Firmware.Substring(0,3) == "4.0" || _Cliente.Firmware.Substring(0,3) == "5.0" || _Cliente.Firmware.Substring(0,3) == "5.1" || _Cliente.Firmware.Substring(0,3) == "6.0"){
// Par16 and Par17 read entries 9455 and 9464. Par18 and Par19 read entry 9470 with third arguments
// 100 and 101. For 2.0 and 2.1 these are the last main-report parameters set on the panel report.
_RPT.SetParameterValue("Par16", StringheFunct.CercaStringa(9455, _DatiGlobali.StringheGlobali, 0));
_RPT.SetParameterValue("Par17", StringheFunct.CercaStringa(9464, _DatiGlobali.StringheGlobali, 0));
_RPT.SetParameterValue("Par18", StringheFunct.CercaStringa(9470, _DatiGlobali.StringheGlobali, 100));
_RPT.SetParameterValue("Par19", StringheFunct.CercaStringa(9470, _DatiGlobali.StringheGlobali, 101)); }
// Written as an exclusion, this block runs for 3.0 and later, and also for any other prefix that
// reaches it.
if(_Cliente.Firmware.Substring(0,3) != "1.0" && _Cliente.Firmware.Substring(0,3) != "2.0" && _Cliente.Firmware.Substring(0,3) != "2.1"){
// Par20 to Par25 read six separate entries. Par26 to Par30 then read entry 9621 with third
// arguments 100 to 104, one per parameter, so the third argument is the parameter number plus 74.
_RPT.SetParameterValue("Par20", StringheFunct.CercaStringa(9485, _DatiGlobali.StringheGlobali, 0));
_RPT.SetParameterValue("Par21", StringheFunct.CercaStringa(9486, _DatiGlobali.StringheGlobali, 0));
_RPT.SetParameterValue("Par22", StringheFunct.CercaStringa(9489, _DatiGlobali.StringheGlobali, 0));
_RPT.SetParameterValue("Par23", StringheFunct.CercaStringa(9624, _DatiGlobali.StringheGlobali, 0));
_RPT.SetParameterValue("Par24", StringheFunct.CercaStringa(9641, _DatiGlobali.StringheGlobali, 0));
_RPT.SetParameterValue("Par25", StringheFunct.CercaStringa(9620, _DatiGlobali.StringheGlobali, 0));
_RPT.SetParameterValue("Par26", StringheFunct.CercaStringa(9621, _DatiGlobali.StringheGlobali, 100));
_RPT.SetParameterValue("Par27", StringheFunct.CercaStringa(9621, _DatiGlobali.StringheGlobali, 101));
_RPT.SetParameterValue("Par28", StringheFunct.CercaStringa(9621, _DatiGlobali.StringheGlobali, 102));
_RPT.SetParameterValue("Par29", StringheFunct.CercaStringa(9621, _DatiGlobali.StringheGlobali, 103));
_RPT.SetParameterValue("Par30", StringheFunct.CercaStringa(9621, _DatiGlobali.StringheGlobali, 104));
// Par31 reads entry 9622, placed between the 9621 run above and the 9623 run that starts with
// Par32.
_RPT.SetParameterValue("Par31", StringheFunct.CercaStringa(9622, _DatiGlobali.StringheGlobali, 0));
_RPT.SetParameterValue("Par32", StringheFunct.CercaStringa(9623, _DatiGlobali.StringheGlobali, 100));
_RPT.SetParameterValue("Par33", StringheFunct.CercaStringa(9623, _DatiGlobali.StringheGlobali, 101));
_RPT.SetParameterValue("Par34", StringheFunct.CercaStringa(9623, _DatiGlobali.StringheGlobali, 102));
_RPT.SetParameterValue("Par35", StringheFunct.CercaStringa(9623, _DatiGlobali.StringheGlobali, 103));
_RPT.SetParameterValue("Par36", StringheFunct.CercaStringa(9623, _DatiGlobali.StringheGlobali, 104));
_RPT.SetParameterValue("Par37", StringheFunct.CercaStringa(9623, _DatiGlobali.StringheGlobali, 105));
_RPT.SetParameterValue("Par38", StringheFunct.CercaStringa(9623, _DatiGlobali.StringheGlobali, 106));
_RPT.SetParameterValue("Par39", StringheFunct.CercaStringa(9623, _DatiGlobali.StringheGlobali, 107));
_RPT.SetParameterValue("Par40", StringheFunct.CercaStringa(9623, _DatiGlobali.StringheGlobali, 108)); }
// The panel title is set once, after all firmware blocks, so it appears for every firmware,
// including 1.0.
_RPT.SetParameterValue("ParS0", StringheFunct.CercaStringa(9202, _DatiGlobali.StringheGlobali, 104), "Centrale5_Logo");
break;
// Walk-test: filler, layout and parameters are the same for every firmware and model. No area or
// phone descriptions are read.
case 104: //Report del Walk-Test
RiempiDatasetWalkTest(ref dataset1);
// The walk-test report has one layout and four fixed labels for every firmware.
_RPT.Load(_DatiGlobali.path_rpt + @"\Centrale5_WalkTest.rpt");
_RPT.Subreports["Centrale5_Logo"].SetDataSource(logo);
_RPT.SetDataSource(dataset1);
// Imposta i parametri del report
_RPT.SetParameterValue("Par0", StringheFunct.CercaStringa(9802, _DatiGlobali.StringheGlobali, 171));
_RPT.SetParameterValue("Par1", StringheFunct.CercaStringa(9802, _DatiGlobali.StringheGlobali, 172));
_RPT.SetParameterValue("Par2", StringheFunct.CercaStringa(9802, _DatiGlobali.StringheGlobali, 173));
_RPT.SetParameterValue("Par3", StringheFunct.CercaStringa(9802, _DatiGlobali.StringheGlobali, 174));
// The logo title uses third argument 115, the highest third argument this method reads from entry
// 9202.
_RPT.SetParameterValue("ParS0", StringheFunct.CercaStringa(9202, _DatiGlobali.StringheGlobali, 115), "Centrale5_Logo");
break;
// Partitions: only 1.0 has a separate filler and layout. Par0 to Par8 are shared by every
// firmware, and Par9 is the only caption that depends on firmware.
case 1: //Report delle Partizioni
switch(_Cliente.Firmware.Substring(0,3)){
// 1.0 loads the base partition layout with RiempiDatasetPartizioni1. All other prefixes use
// RiempiDatasetPartizioni2 with the "-2" file.
case "1.0": RiempiDatasetPartizioni1(ref dataset1); _RPT.Load(_DatiGlobali.path_rpt + @"\Centrale5_Partizioni.rpt"); break;
// Every firmware from 2.0 up shares the same partition filler and layout. Only 1.0 differs.
case "2.0": case "2.1": case "3.0": case "4.0": RiempiDatasetPartizioni2(ref dataset1); _RPT.Load(_DatiGlobali.path_rpt + @"\Centrale5-2_Partizioni.rpt"); break;
case "5.0": RiempiDatasetPartizioni2(ref dataset1); _RPT.Load(_DatiGlobali.path_rpt + @"\Centrale5-2_Partizioni.rpt"); break;
case "5.1": RiempiDatasetPartizioni2(ref dataset1); _RPT.Load(_DatiGlobali.path_rpt + @"\Centrale5-2_Partizioni.rpt"); break;
case "6.0": RiempiDatasetPartizioni2(ref dataset1); _RPT.Load(_DatiGlobali.path_rpt + @"\Centrale5-2_Partizioni.rpt"); break;
}
// The layout has been loaded by the firmware switch above before this binding, for every prefix
// that can reach this point.
_RPT.Subreports["Centrale5_Logo"].SetDataSource(logo);
_RPT.SetDataSource(dataset1);
// Imposta i parametri del report
_RPT.SetParameterValue("Par0", StringheFunct.CercaStringa(9005, _DatiGlobali.StringheGlobali, 0));
_RPT.SetParameterValue("Par1", StringheFunct.CercaStringa(9006, _DatiGlobali.StringheGlobali, 0));
_RPT.SetParameterValue("Par2", StringheFunct.CercaStringa(9007, _DatiGlobali.StringheGlobali, 0));
_RPT.SetParameterValue("Par3", StringheFunct.CercaStringa(9008, _DatiGlobali.StringheGlobali, 0));
_RPT.SetParameterValue("Par4", StringheFunct.CercaStringa(9009, _DatiGlobali.StringheGlobali, 0));
_RPT.SetParameterValue("Par5", StringheFunct.CercaStringa(9010, _DatiGlobali.StringheGlobali, 0));
_RPT.SetParameterValue("Par6", StringheFunct.CercaStringa(9003, _DatiGlobali.StringheGlobali, 0));
_RPT.SetParameterValue("Par7", StringheFunct.CercaStringa(9011, _DatiGlobali.StringheGlobali, 0));
_RPT.SetParameterValue("Par8", StringheFunct.CercaStringa(9012, _DatiGlobali.StringheGlobali, 0));
// Par9 exists only in the 2.x-and-later partition layout.
if(_Cliente.Firmware.Substring(0,3) == "2.0" || _Cliente.Firmware.Substring(0,3) == "2.1" || _Cliente.Firmware.Substring(0,3) == "3.0" ||
_Cliente.Firmware.Substring(0,3) == "4.0" || _Cliente.Firmware.Substring(0,3) == "5.0" || _Cliente.Firmware.Substring(0,3) == "5.1" || _Cliente.Firmware.Substring(0,3) == "6.0"){
// For 1.0 the base layout is loaded and Par9 is never set. For every other prefix, Par9 reads
// entry 9467.
_RPT.SetParameterValue("Par9", StringheFunct.CercaStringa(9467, _DatiGlobali.StringheGlobali, 0)); }
// The partition title uses third argument 100 of entry 9202, the lowest one in the method.
_RPT.SetParameterValue("ParS0", StringheFunct.CercaStringa(9202, _DatiGlobali.StringheGlobali, 100), "Centrale5_Logo");
break;
// This is the only branch whose page title uses a different string (9203) instead of entry 9202
// with an index.
case 15: //Report delle Icone
// Icons: one filler and one layout for every firmware and model. Only two main-report captions are
// set.
RiempiDatasetIcone(ref dataset1);
_RPT.Load(_DatiGlobali.path_rpt + @"\Centrale5_Icone.rpt");
_RPT.Subreports["Centrale5_Logo"].SetDataSource(logo);
_RPT.SetDataSource(dataset1);
// Imposta i parametri del report
_RPT.SetParameterValue("Par0", StringheFunct.CercaStringa(9005, _DatiGlobali.StringheGlobali, 0));
// Par1 is the only caption specific to this report. Par0 reuses entry 9005, as the partition
// report does.
_RPT.SetParameterValue("Par1", StringheFunct.CercaStringa(9204, _DatiGlobali.StringheGlobali, 0));
_RPT.SetParameterValue("ParS0", StringheFunct.CercaStringa(9203, _DatiGlobali.StringheGlobali, 0), "Centrale5_Logo");
break;
// Expansion modules: the area slots start at Par1. Par0 and Par16 are the only fixed captions in
// the main report.
case 2: //Report dei Moduli di Espansione
switch(_Cliente.Firmware.Substring(0,3)){
// Firmware 1.0 uses RiempiDatasetModIns1 and the base layout. Every other prefix uses
// RiempiDatasetModIns2.
case "1.0": RiempiDatasetModIns1(ref dataset1); _RPT.Load(_DatiGlobali.path_rpt + @"\Centrale5_ModIns.rpt"); break;
// From 2.0 to 4.0 the settings flag is not consulted, and the "-2" layout always loads.
case "2.0": case "2.1": case "3.0": case "4.0": RiempiDatasetModIns2(ref dataset1); _RPT.Load(_DatiGlobali.path_rpt + @"\Centrale5-2_ModIns.rpt"); break;
// For 5.0, 5.1 and 6.0 the personalSettings flag picks between two module layouts that share one
// dataset filler.
case "5.0": RiempiDatasetModIns2(ref dataset1); if (p.isLorvivo) { _RPT.Load(_DatiGlobali.path_rpt + @"\Centrale5-3_ModIns.rpt"); } else { _RPT.Load(_DatiGlobali.path_rpt + @"\Centrale5-2_ModIns.rpt"); }  break;
case "5.1": RiempiDatasetModIns2(ref dataset1); if (p.isLorvivo) { _RPT.Load(_DatiGlobali.path_rpt + @"\Centrale5-3_ModIns.rpt"); } else { _RPT.Load(_DatiGlobali.path_rpt + @"\Centrale5-2_ModIns.rpt"); }  break;
case "6.0": RiempiDatasetModIns2(ref dataset1); if (p.isLorvivo) { _RPT.Load(_DatiGlobali.path_rpt + @"\Centrale5-3_ModIns.rpt"); } else { _RPT.Load(_DatiGlobali.path_rpt + @"\Centrale5-2_ModIns.rpt"); }  break;
}
// Binding comes after the firmware switch so that it applies to whichever of the three module
// layouts was loaded.
_RPT.Subreports["Centrale5_Logo"].SetDataSource(logo);
_RPT.SetDataSource(dataset1);
// Imposta i parametri del report
_RPT.SetParameterValue("Par0", StringheFunct.CercaStringa(9005, _DatiGlobali.StringheGlobali, 0));
// The area slots are Par1 to Par15, with the same 5/10/15 split by model as above.
switch(_Cliente.Modello){ //Controllo modello di centrale e imposto il suo riferimento
// Worked: model 3 fills Par1 to Par5 from aree[0] to aree[4] and blanks Par6 to Par15. In this
// layout aree[n] always lands in Par(n+1).
case 3: _RPT.SetParameterValue("Par1", _Tag_Ram.Descrizioni.aree[0].descrizione);
_RPT.SetParameterValue("Par2", _Tag_Ram.Descrizioni.aree[1].descrizione);
_RPT.SetParameterValue("Par3", _Tag_Ram.Descrizioni.aree[2].descrizione);
_RPT.SetParameterValue("Par4", _Tag_Ram.Descrizioni.aree[3].descrizione);
_RPT.SetParameterValue("Par5", _Tag_Ram.Descrizioni.aree[4].descrizione);
_RPT.SetParameterValue("Par6", "");
_RPT.SetParameterValue("Par7", "");
_RPT.SetParameterValue("Par8", "");
_RPT.SetParameterValue("Par9", "");
_RPT.SetParameterValue("Par10", "");
_RPT.SetParameterValue("Par11", "");
_RPT.SetParameterValue("Par12", "");
_RPT.SetParameterValue("Par13", "");
_RPT.SetParameterValue("Par14", "");
_RPT.SetParameterValue("Par15", "");
break;
// Model 0 is the same as model 3 here, reading five descriptions and blanking ten slots.
case 0: _RPT.SetParameterValue("Par1", _Tag_Ram.Descrizioni.aree[0].descrizione);
_RPT.SetParameterValue("Par2", _Tag_Ram.Descrizioni.aree[1].descrizione);
_RPT.SetParameterValue("Par3", _Tag_Ram.Descrizioni.aree[2].descrizione);
_RPT.SetParameterValue("Par4", _Tag_Ram.Descrizioni.aree[3].descrizione);
_RPT.SetParameterValue("Par5", _Tag_Ram.Descrizioni.aree[4].descrizione);
_RPT.SetParameterValue("Par6", "");
_RPT.SetParameterValue("Par7", "");
_RPT.SetParameterValue("Par8", "");
_RPT.SetParameterValue("Par9", "");
_RPT.SetParameterValue("Par10", "");
_RPT.SetParameterValue("Par11", "");
_RPT.SetParameterValue("Par12", "");
_RPT.SetParameterValue("Par13", "");
_RPT.SetParameterValue("Par14", "");
_RPT.SetParameterValue("Par15", "");
break;
// Model 1 fills Par1 to Par10 from aree[0] to aree[9] and blanks Par11 to Par15.
case 1: _RPT.SetParameterValue("Par1", _Tag_Ram.Descrizioni.aree[0].descrizione);
_RPT.SetParameterValue("Par2", _Tag_Ram.Descrizioni.aree[1].descrizione);
_RPT.SetParameterValue("Par3", _Tag_Ram.Descrizioni.aree[2].descrizione);
_RPT.SetParameterValue("Par4", _Tag_Ram.Descrizioni.aree[3].descrizione);
_RPT.SetParameterValue("Par5", _Tag_Ram.Descrizioni.aree[4].descrizione);
_RPT.SetParameterValue("Par6", _Tag_Ram.Descrizioni.aree[5].descrizione);
_RPT.SetParameterValue("Par7", _Tag_Ram.Descrizioni.aree[6].descrizione);
_RPT.SetParameterValue("Par8", _Tag_Ram.Descrizioni.aree[7].descrizione);
_RPT.SetParameterValue("Par9", _Tag_Ram.Descrizioni.aree[8].descrizione);
_RPT.SetParameterValue("Par10", _Tag_Ram.Descrizioni.aree[9].descrizione);
_RPT.SetParameterValue("Par11", "");
_RPT.SetParameterValue("Par12", "");
_RPT.SetParameterValue("Par13", "");
_RPT.SetParameterValue("Par14", "");
_RPT.SetParameterValue("Par15", "");
break;
// Model 2 reads all fifteen entries and ends at Par15, right before the fixed Par16 caption.
case 2: _RPT.SetParameterValue("Par1", _Tag_Ram.Descrizioni.aree[0].descrizione);
_RPT.SetParameterValue("Par2", _Tag_Ram.Descrizioni.aree[1].descrizione);
_RPT.SetParameterValue("Par3", _Tag_Ram.Descrizioni.aree[2].descrizione);
_RPT.SetParameterValue("Par4", _Tag_Ram.Descrizioni.aree[3].descrizione);
_RPT.SetParameterValue("Par5", _Tag_Ram.Descrizioni.aree[4].descrizione);
_RPT.SetParameterValue("Par6", _Tag_Ram.Descrizioni.aree[5].descrizione);
_RPT.SetParameterValue("Par7", _Tag_Ram.Descrizioni.aree[6].descrizione);
_RPT.SetParameterValue("Par8", _Tag_Ram.Descrizioni.aree[7].descrizione);
_RPT.SetParameterValue("Par9", _Tag_Ram.Descrizioni.aree[8].descrizione);
_RPT.SetParameterValue("Par10", _Tag_Ram.Descrizioni.aree[9].descrizione);
_RPT.SetParameterValue("Par11", _Tag_Ram.Descrizioni.aree[10].descrizione);
_RPT.SetParameterValue("Par12", _Tag_Ram.Descrizioni.aree[11].descrizione);
_RPT.SetParameterValue("Par13", _Tag_Ram.Descrizioni.aree[12].descrizione);
_RPT.SetParameterValue("Par14", _Tag_Ram.Descrizioni.aree[13].descrizione);
_RPT.SetParameterValue("Par15", _Tag_Ram.Descrizioni.aree[14].descrizione);
break; }
// Par16 and the title are the same for every firmware. The title comes from entry 9205 with third
// argument 0, not from entry 9202.
_RPT.SetParameterValue("Par16", StringheFunct.CercaStringa(9037, _DatiGlobali.StringheGlobali, 0));
_RPT.SetParameterValue("ParS0", StringheFunct.CercaStringa(9205, _DatiGlobali.StringheGlobali, 0), "Centrale5_Logo");
break;
// Macros: one filler and one layout for every firmware, with only two main-report parameters.
case 3: //Report delle Macro
RiempiDatasetMacro(ref dataset1);
_RPT.Load(_DatiGlobali.path_rpt + @"\Centrale5_Macro.rpt");
_RPT.Subreports["Centrale5_Logo"].SetDataSource(logo);
_RPT.SetDataSource(dataset1);
// Imposta i parametri del report
_RPT.SetParameterValue("Par0", StringheFunct.CercaStringa(9005, _DatiGlobali.StringheGlobali, 0));
// The macro report shows only the first area description.
_RPT.SetParameterValue("Par1", _Tag_Ram.Descrizioni.aree[0].descrizione);
// The macro title comes from entry 9206 with third argument 0, another title outside entry 9202.
_RPT.SetParameterValue("ParS0", StringheFunct.CercaStringa(9206, _DatiGlobali.StringheGlobali, 0), "Centrale5_Logo");
break;
// Logger: one filler, one layout and seven fixed captions for every firmware and model.
case 10: //Report del Logger
RiempiDatasetLogger(ref dataset1);
_RPT.Load(_DatiGlobali.path_rpt + @"\Centrale5_Logger.rpt");
_RPT.Subreports["Centrale5_Logo"].SetDataSource(logo);
_RPT.SetDataSource(dataset1);
// Imposta i parametri del report
_RPT.SetParameterValue("Par0", StringheFunct.CercaStringa(9189, _DatiGlobali.StringheGlobali, 0));
_RPT.SetParameterValue("Par1", StringheFunct.CercaStringa(9191, _DatiGlobali.StringheGlobali, 0));
_RPT.SetParameterValue("Par2", StringheFunct.CercaStringa(9192, _DatiGlobali.StringheGlobali, 0));
_RPT.SetParameterValue("Par3", StringheFunct.CercaStringa(9193, _DatiGlobali.StringheGlobali, 0));
_RPT.SetParameterValue("Par4", StringheFunct.CercaStringa(9194, _DatiGlobali.StringheGlobali, 0));
_RPT.SetParameterValue("Par5", StringheFunct.CercaStringa(9195, _DatiGlobali.StringheGlobali, 0));
_RPT.SetParameterValue("Par6", StringheFunct.CercaStringa(9375, _DatiGlobali.StringheGlobali, 0));
// The logger title uses third argument 105 of entry 9202.
_RPT.SetParameterValue("ParS0", StringheFunct.CercaStringa(9202, _DatiGlobali.StringheGlobali, 105), "Centrale5_Logo");
break;
// Timers: the firmware switch picks one of three fillers and layouts. The parameter block below
// repeats the split between 1.0, 2.0 and 2.1 and the later firmwares, so the extra timer captions
// appear only where the later layouts are loaded.
case 7: //Report delle Temporizzazioni
switch(_Cliente.Firmware.Substring(0,3)){
// Timers: firmware up to 2.1 uses one schema, 3.0 and 4.0 a second, 5.0 and later a third.
case "1.0": case "2.0": case "2.1": RiempiDatasetTimers(ref dataset1); _RPT.Load(_DatiGlobali.path_rpt + @"\Centrale5_Timers.rpt"); break;
case "3.0": case "4.0": RiempiDatasetTimers3(ref dataset1); _RPT.Load(_DatiGlobali.path_rpt + @"\Centrale5-3_Timers.rpt"); break;
// 5.0, 5.1 and 6.0 each repeat the same pairing of RiempiDatasetTimers5 with the "-5" layout in a
// case of their own.
case "5.0": RiempiDatasetTimers5(ref dataset1); _RPT.Load(_DatiGlobali.path_rpt + @"\Centrale5-5_Timers.rpt"); break;
case "5.1": RiempiDatasetTimers5(ref dataset1); _RPT.Load(_DatiGlobali.path_rpt + @"\Centrale5-5_Timers.rpt"); break;
case "6.0": RiempiDatasetTimers5(ref dataset1); _RPT.Load(_DatiGlobali.path_rpt + @"\Centrale5-5_Timers.rpt"); break;
}
_RPT.Subreports["Centrale5_Logo"].SetDataSource(logo);
_RPT.SetDataSource(dataset1);
// Imposta i parametri del report
_RPT.SetParameterValue("Par0", StringheFunct.CercaStringa(9005, _DatiGlobali.StringheGlobali, 0));
_RPT.SetParameterValue("Par1", StringheFunct.CercaStringa(9015, _DatiGlobali.StringheGlobali, 0));
_RPT.SetParameterValue("Par2", StringheFunct.CercaStringa(9016, _DatiGlobali.StringheGlobali, 0));
_RPT.SetParameterValue("Par3", StringheFunct.CercaStringa(9017, _DatiGlobali.StringheGlobali, 0));
_RPT.SetParameterValue("Par4", StringheFunct.CercaStringa(9018, _DatiGlobali.StringheGlobali, 0));
_RPT.SetParameterValue("Par5", StringheFunct.CercaStringa(9019, _DatiGlobali.StringheGlobali, 0));
_RPT.SetParameterValue("Par6", StringheFunct.CercaStringa(9020, _DatiGlobali.StringheGlobali, 0));
_RPT.SetParameterValue("Par7", StringheFunct.CercaStringa(9014, _DatiGlobali.StringheGlobali, 0));
// Timer column labels are one localized word plus a number. Early firmware shows timers 1 to 5
// (Par8 to Par12). Later firmware also shows 6 to 15 (Par13 to Par22), 15 labels in all.
_RPT.SetParameterValue("Par8", StringheFunct.CercaStringa(9025, _DatiGlobali.StringheGlobali, 0)+" 1");
_RPT.SetParameterValue("Par9", StringheFunct.CercaStringa(9025, _DatiGlobali.StringheGlobali, 0)+" 2");
_RPT.SetParameterValue("Par10", StringheFunct.CercaStringa(9025, _DatiGlobali.StringheGlobali, 0)+" 3");
_RPT.SetParameterValue("Par11", StringheFunct.CercaStringa(9025, _DatiGlobali.StringheGlobali, 0)+" 4");
_RPT.SetParameterValue("Par12", StringheFunct.CercaStringa(9025, _DatiGlobali.StringheGlobali, 0)+" 5");
// The check for 1.0, 2.0 and 2.1 matches the timer schema split above, so the extra labels are set
// only where the 3.0-and-later layouts are loaded.
if(_Cliente.Firmware.Substring(0,3) != "1.0" && _Cliente.Firmware.Substring(0,3) != "2.0" && _Cliente.Firmware.Substring(0,3) != "2.1"){
// The same offset of 7 holds here: Par13 is timer 6 and Par22 is timer 15. All fifteen captions
// repeat the same text from entry 9025, and only the number differs.
_RPT.SetParameterValue("Par13", StringheFunct.CercaStringa(9025, _DatiGlobali.StringheGlobali, 0)+" 6");
_RPT.SetParameterValue("Par14", StringheFunct.CercaStringa(9025, _DatiGlobali.StringheGlobali, 0)+" 7");
_RPT.SetParameterValue("Par15", StringheFunct.CercaStringa(9025, _DatiGlobali.StringheGlobali, 0)+" 8");
_RPT.SetParameterValue("Par16", StringheFunct.CercaStringa(9025, _DatiGlobali.StringheGlobali, 0)+" 9");
_RPT.SetParameterValue("Par17", StringheFunct.CercaStringa(9025, _DatiGlobali.StringheGlobali, 0)+" 10");
_RPT.SetParameterValue("Par18", StringheFunct.CercaStringa(9025, _DatiGlobali.StringheGlobali, 0)+" 11");
_RPT.SetParameterValue("Par19", StringheFunct.CercaStringa(9025, _DatiGlobali.StringheGlobali, 0)+" 12");
_RPT.SetParameterValue("Par20", StringheFunct.CercaStringa(9025, _DatiGlobali.StringheGlobali, 0)+" 13");
_RPT.SetParameterValue("Par21", StringheFunct.CercaStringa(9025, _DatiGlobali.StringheGlobali, 0)+" 14");
_RPT.SetParameterValue("Par22", StringheFunct.CercaStringa(9025, _DatiGlobali.StringheGlobali, 0)+" 15"); }
// The timer title uses third argument 106 of entry 9202.
_RPT.SetParameterValue("ParS0", StringheFunct.CercaStringa(9202, _DatiGlobali.StringheGlobali, 106), "Centrale5_Logo");
break;
// Phones: only the filler and the layout change with firmware. Par0 to Par22 are shared, and two
// more captions are added for the "-3" layout.
case 9: //Report dei Telefoni
switch(_Cliente.Firmware.Substring(0,3)){
// Phones: firmware up to 2.1 uses the base layout. 3.0 and later share the "-3" layout and filler.
case "1.0": case "2.0": case "2.1": RiempiDatasetTelefoni(ref dataset1); _RPT.Load(_DatiGlobali.path_rpt + @"\Centrale5_Telefoni.rpt"); break;
case "3.0": RiempiDatasetTelefoni3(ref dataset1); _RPT.Load(_DatiGlobali.path_rpt + @"\Centrale5-3_Telefoni.rpt"); break;
case "4.0": RiempiDatasetTelefoni3(ref dataset1); _RPT.Load(_DatiGlobali.path_rpt + @"\Centrale5-3_Telefoni.rpt"); break;
case "5.0": RiempiDatasetTelefoni3(ref dataset1); _RPT.Load(_DatiGlobali.path_rpt + @"\Centrale5-3_Telefoni.rpt"); break;
case "5.1": RiempiDatasetTelefoni3(ref dataset1); _RPT.Load(_DatiGlobali.path_rpt + @"\Centrale5-3_Telefoni.rpt"); break;
case "6.0": RiempiDatasetTelefoni3(ref dataset1); _RPT.Load(_DatiGlobali.path_rpt + @"\Centrale5-3_Telefoni.rpt"); break;
}
_RPT.Subreports["Centrale5_Logo"].SetDataSource(logo);
_RPT.SetDataSource(dataset1);
// Imposta i parametri del report
_RPT.SetParameterValue("Par0", StringheFunct.CercaStringa(9368, _DatiGlobali.StringheGlobali, 0));
_RPT.SetParameterValue("Par1", StringheFunct.CercaStringa(9337, _DatiGlobali.StringheGlobali, 100));
_RPT.SetParameterValue("Par2", StringheFunct.CercaStringa(9337, _DatiGlobali.StringheGlobali, 101));
_RPT.SetParameterValue("Par3", StringheFunct.CercaStringa(9337, _DatiGlobali.StringheGlobali, 103));
_RPT.SetParameterValue("Par4", StringheFunct.CercaStringa(9337, _DatiGlobali.StringheGlobali, 104));
_RPT.SetParameterValue("Par5", StringheFunct.CercaStringa(9032, _DatiGlobali.StringheGlobali, 0));
_RPT.SetParameterValue("Par6", StringheFunct.CercaStringa(9392, _DatiGlobali.StringheGlobali, 0));
_RPT.SetParameterValue("Par7", StringheFunct.CercaStringa(9369, _DatiGlobali.StringheGlobali, 0));
_RPT.SetParameterValue("Par8", StringheFunct.CercaStringa(9337, _DatiGlobali.StringheGlobali, 105));
_RPT.SetParameterValue("Par9", StringheFunct.CercaStringa(9337, _DatiGlobali.StringheGlobali, 106));
_RPT.SetParameterValue("Par10", StringheFunct.CercaStringa(9337, _DatiGlobali.StringheGlobali, 102));
_RPT.SetParameterValue("Par11", StringheFunct.CercaStringa(9337, _DatiGlobali.StringheGlobali, 116));
_RPT.SetParameterValue("Par12", StringheFunct.CercaStringa(9337, _DatiGlobali.StringheGlobali, 117));
_RPT.SetParameterValue("Par13", StringheFunct.CercaStringa(9337, _DatiGlobali.StringheGlobali, 114));
// Par14 and Par15 read 9034 and then 9033. Further down, Par19 reuses 9005, the caption that opens
// several other reports.
_RPT.SetParameterValue("Par14", StringheFunct.CercaStringa(9034, _DatiGlobali.StringheGlobali, 0));
_RPT.SetParameterValue("Par15", StringheFunct.CercaStringa(9033, _DatiGlobali.StringheGlobali, 0));
_RPT.SetParameterValue("Par16", StringheFunct.CercaStringa(9370, _DatiGlobali.StringheGlobali, 0));
_RPT.SetParameterValue("Par17", StringheFunct.CercaStringa(9337, _DatiGlobali.StringheGlobali, 108));
_RPT.SetParameterValue("Par18", StringheFunct.CercaStringa(9337, _DatiGlobali.StringheGlobali, 109));
_RPT.SetParameterValue("Par19", StringheFunct.CercaStringa(9005, _DatiGlobali.StringheGlobali, 0));
_RPT.SetParameterValue("Par20", StringheFunct.CercaStringa(9004, _DatiGlobali.StringheGlobali, 0));
_RPT.SetParameterValue("Par21", StringheFunct.CercaStringa(9027, _DatiGlobali.StringheGlobali, 0));
_RPT.SetParameterValue("Par22", StringheFunct.CercaStringa(9031, _DatiGlobali.StringheGlobali, 0));
// Par23 and Par24 exist only in the "-3" phones layout loaded for 3.0 and later.
if(_Cliente.Firmware.Substring(0,3) != "1.0" && _Cliente.Firmware.Substring(0,3) != "2.0" && _Cliente.Firmware.Substring(0,3) != "2.1"){
_RPT.SetParameterValue("Par23", StringheFunct.CercaStringa(9642, _DatiGlobali.StringheGlobali, 0));
_RPT.SetParameterValue("Par24", StringheFunct.CercaStringa(9643, _DatiGlobali.StringheGlobali, 0)); }
// The phone title uses third argument 107 of entry 9202.
_RPT.SetParameterValue("ParS0", StringheFunct.CercaStringa(9202, _DatiGlobali.StringheGlobali, 107), "Centrale5_Logo");
break;
// Outputs: 1.0 gets its own filler and layout. The parameter block below repeats that split for
// Par8 to Par15.
case 13: //Report delle Uscite
switch(_Cliente.Firmware.Substring(0,3)){
case "1.0": RiempiDatasetUscite1(ref dataset1); _RPT.Load(_DatiGlobali.path_rpt + @"\Centrale5_Uscite.rpt"); break;
// Outputs: only 1.0 has its own layout. Every later firmware shares one.
case "2.0": case "2.1": case "3.0": case "4.0": case "5.0": case "5.1": case "6.0": RiempiDatasetUscite2(ref dataset1); _RPT.Load(_DatiGlobali.path_rpt + @"\Centrale5-2_Uscite.rpt"); break;
}
_RPT.Subreports["Centrale5_Logo"].SetDataSource(logo);
_RPT.SetDataSource(dataset1);
// Imposta i parametri del report
_RPT.SetParameterValue("Par0", StringheFunct.CercaStringa(9086, _DatiGlobali.StringheGlobali, 0));
_RPT.SetParameterValue("Par1", StringheFunct.CercaStringa(9313, _DatiGlobali.StringheGlobali, 0));
_RPT.SetParameterValue("Par2", StringheFunct.CercaStringa(9325, _DatiGlobali.StringheGlobali, 102));
_RPT.SetParameterValue("Par3", StringheFunct.CercaStringa(9312, _DatiGlobali.StringheGlobali, 100));
_RPT.SetParameterValue("Par4", StringheFunct.CercaStringa(9312, _DatiGlobali.StringheGlobali, 101));
_RPT.SetParameterValue("Par5", StringheFunct.CercaStringa(9312, _DatiGlobali.StringheGlobali, 102));
_RPT.SetParameterValue("Par6", StringheFunct.CercaStringa(9312, _DatiGlobali.StringheGlobali, 103));
_RPT.SetParameterValue("Par7", StringheFunct.CercaStringa(9312, _DatiGlobali.StringheGlobali, 106));
// Par8 to Par15 are output labels that 1.0 does not have.
if(_Cliente.Firmware.Substring(0,3) == "2.0" || _Cliente.Firmware.Substring(0,3) == "2.1" || _Cliente.Firmware.Substring(0,3) == "3.0" ||
_Cliente.Firmware.Substring(0,3) == "4.0" || _Cliente.Firmware.Substring(0,3) == "5.0" || _Cliente.Firmware.Substring(0,3) == "5.1" || _Cliente.Firmware.Substring(0,3) == "6.0"){
// These eight captions use the same entries and third arguments as Par30 to Par37 of the zones
// report, so the two reports show the same eight captions.
_RPT.SetParameterValue("Par8", StringheFunct.CercaStringa(9429, _DatiGlobali.StringheGlobali, 0));
_RPT.SetParameterValue("Par9", StringheFunct.CercaStringa(9055, _DatiGlobali.StringheGlobali, 0));
_RPT.SetParameterValue("Par10", StringheFunct.CercaStringa(9068, _DatiGlobali.StringheGlobali, 0));
_RPT.SetParameterValue("Par11", StringheFunct.CercaStringa(9427, _DatiGlobali.StringheGlobali, 0));
_RPT.SetParameterValue("Par12", StringheFunct.CercaStringa(9426, _DatiGlobali.StringheGlobali, 100));
_RPT.SetParameterValue("Par13", StringheFunct.CercaStringa(9426, _DatiGlobali.StringheGlobali, 101));
_RPT.SetParameterValue("Par14", StringheFunct.CercaStringa(9426, _DatiGlobali.StringheGlobali, 102));
_RPT.SetParameterValue("Par15", StringheFunct.CercaStringa(9426, _DatiGlobali.StringheGlobali, 103)); }
// The outputs title uses third argument 108 of entry 9202.
_RPT.SetParameterValue("ParS0", StringheFunct.CercaStringa(9202, _DatiGlobali.StringheGlobali, 108), "Centrale5_Logo");
break;
// Zones: four layouts across the firmwares. This report sets the most parameters of any here, with
// the area slots in the middle and captions that depend on firmware after them.
case 12: //Report delle Zone
switch(_Cliente.Firmware.Substring(0,3)){
// Zones: 4.0 and later share the "-4" layout and filler.
case "1.0": RiempiDatasetZone1(ref dataset1); _RPT.Load(_DatiGlobali.path_rpt + @"\Centrale5_Zone.rpt"); break;
// 2.0 and 2.1 share the "-2" filler and layout. 3.0 has its own, and 4.0 to 6.0 share the "-4"
// pair.
case "2.0": case "2.1": RiempiDatasetZone2(ref dataset1); _RPT.Load(_DatiGlobali.path_rpt + @"\Centrale5-2_Zone.rpt"); break;
case "3.0": RiempiDatasetZone3(ref dataset1); _RPT.Load(_DatiGlobali.path_rpt + @"\Centrale5-3_Zone.rpt"); break;
case "4.0": RiempiDatasetZone4(ref dataset1); _RPT.Load(_DatiGlobali.path_rpt + @"\Centrale5-4_Zone.rpt"); break;
case "5.0": RiempiDatasetZone4(ref dataset1); _RPT.Load(_DatiGlobali.path_rpt + @"\Centrale5-4_Zone.rpt"); break;
case "5.1": RiempiDatasetZone4(ref dataset1); _RPT.Load(_DatiGlobali.path_rpt + @"\Centrale5-4_Zone.rpt"); break;
case "6.0": RiempiDatasetZone4(ref dataset1); _RPT.Load(_DatiGlobali.path_rpt + @"\Centrale5-4_Zone.rpt"); break;
}
_RPT.Subreports["Centrale5_Logo"].SetDataSource(logo);
_RPT.SetDataSource(dataset1);
// Imposta i parametri del report
_RPT.SetParameterValue("Par0", ""); //Modello di centrale
_RPT.SetParameterValue("Par1", ""); //Versione firmwere
// Par2 to Par8 are fixed captions. Par3 and Par6 both read entry 9303, with third arguments 111
// and 101.
_RPT.SetParameterValue("Par2", StringheFunct.CercaStringa(9086, _DatiGlobali.StringheGlobali, 0));
_RPT.SetParameterValue("Par3", StringheFunct.CercaStringa(9303, _DatiGlobali.StringheGlobali, 111));
_RPT.SetParameterValue("Par4", StringheFunct.CercaStringa(9072, _DatiGlobali.StringheGlobali, 0));
_RPT.SetParameterValue("Par5", StringheFunct.CercaStringa(9066, _DatiGlobali.StringheGlobali, 0));
_RPT.SetParameterValue("Par6", StringheFunct.CercaStringa(9303, _DatiGlobali.StringheGlobali, 101));
_RPT.SetParameterValue("Par7", StringheFunct.CercaStringa(9334, _DatiGlobali.StringheGlobali, 100));
_RPT.SetParameterValue("Par8", StringheFunct.CercaStringa(9334, _DatiGlobali.StringheGlobali, 101));
// This label is two localized strings joined with no separator between them.
_RPT.SetParameterValue("Par9", StringheFunct.CercaStringa(9334, _DatiGlobali.StringheGlobali, 102)+StringheFunct.CercaStringa(9335, _DatiGlobali.StringheGlobali, 0));
// The zone layout takes its 15 area slots in Par10 to Par24.
switch(_Cliente.Modello){ //Controllo modello di centrale e imposto il suo riferimento
// Worked: with model 3, Par10 to Par14 take aree[0] to aree[4] and Par15 to Par24 are blanked. The
// slot for aree[n] is always Par(n+10).
case 3: _RPT.SetParameterValue("Par10", _Tag_Ram.Descrizioni.aree[0].descrizione);
_RPT.SetParameterValue("Par11", _Tag_Ram.Descrizioni.aree[1].descrizione);
_RPT.SetParameterValue("Par12", _Tag_Ram.Descrizioni.aree[2].descrizione);
_RPT.SetParameterValue("Par13", _Tag_Ram.Descrizioni.aree[3].descrizione);
_RPT.SetParameterValue("Par14", _Tag_Ram.Descrizioni.aree[4].descrizione);
_RPT.SetParameterValue("Par15", "");
_RPT.SetParameterValue("Par16", "");
_RPT.SetParameterValue("Par17", "");
_RPT.SetParameterValue("Par18", "");
_RPT.SetParameterValue("Par19", "");
_RPT.SetParameterValue("Par20", "");
_RPT.SetParameterValue("Par21", "");
_RPT.SetParameterValue("Par22", "");
_RPT.SetParameterValue("Par23", "");
_RPT.SetParameterValue("Par24", "");
break;
// Model 0 repeats model 3 slot for slot.
case 0: _RPT.SetParameterValue("Par10", _Tag_Ram.Descrizioni.aree[0].descrizione);
_RPT.SetParameterValue("Par11", _Tag_Ram.Descrizioni.aree[1].descrizione);
_RPT.SetParameterValue("Par12", _Tag_Ram.Descrizioni.aree[2].descrizione);
_RPT.SetParameterValue("Par13", _Tag_Ram.Descrizioni.aree[3].descrizione);
_RPT.SetParameterValue("Par14", _Tag_Ram.Descrizioni.aree[4].descrizione);
_RPT.SetParameterValue("Par15", "");
_RPT.SetParameterValue("Par16", "");
_RPT.SetParameterValue("Par17", "");
_RPT.SetParameterValue("Par18", "");
_RPT.SetParameterValue("Par19", "");
_RPT.SetParameterValue("Par20", "");
_RPT.SetParameterValue("Par21", "");
_RPT.SetParameterValue("Par22", "");
_RPT.SetParameterValue("Par23", "");
_RPT.SetParameterValue("Par24", "");
break;
// Model 1 reaches Par19 with aree[9] and leaves Par20 to Par24 empty.
case 1: _RPT.SetParameterValue("Par10", _Tag_Ram.Descrizioni.aree[0].descrizione);
_RPT.SetParameterValue("Par11", _Tag_Ram.Descrizioni.aree[1].descrizione);
_RPT.SetParameterValue("Par12", _Tag_Ram.Descrizioni.aree[2].descrizione);
_RPT.SetParameterValue("Par13", _Tag_Ram.Descrizioni.aree[3].descrizione);
_RPT.SetParameterValue("Par14", _Tag_Ram.Descrizioni.aree[4].descrizione);
_RPT.SetParameterValue("Par15", _Tag_Ram.Descrizioni.aree[5].descrizione);
_RPT.SetParameterValue("Par16", _Tag_Ram.Descrizioni.aree[6].descrizione);
_RPT.SetParameterValue("Par17", _Tag_Ram.Descrizioni.aree[7].descrizione);
_RPT.SetParameterValue("Par18", _Tag_Ram.Descrizioni.aree[8].descrizione);
_RPT.SetParameterValue("Par19", _Tag_Ram.Descrizioni.aree[9].descrizione);
_RPT.SetParameterValue("Par20", "");
_RPT.SetParameterValue("Par21", "");
_RPT.SetParameterValue("Par22", "");
_RPT.SetParameterValue("Par23", "");
_RPT.SetParameterValue("Par24", "");
break;
// Model 2 ends at Par24 with aree[14], so Par25 is the first caption after the areas.
case 2: _RPT.SetParameterValue("Par10", _Tag_Ram.Descrizioni.aree[0].descrizione);
_RPT.SetParameterValue("Par11", _Tag_Ram.Descrizioni.aree[1].descrizione);
_RPT.SetParameterValue("Par12", _Tag_Ram.Descrizioni.aree[2].descrizione);
_RPT.SetParameterValue("Par13", _Tag_Ram.Descrizioni.aree[3].descrizione);
_RPT.SetParameterValue("Par14", _Tag_Ram.Descrizioni.aree[4].descrizione);
_RPT.SetParameterValue("Par15", _Tag_Ram.Descrizioni.aree[5].descrizione);
_RPT.SetParameterValue("Par16", _Tag_Ram.Descrizioni.aree[6].descrizione);
_RPT.SetParameterValue("Par17", _Tag_Ram.Descrizioni.aree[7].descrizione);
_RPT.SetParameterValue("Par18", _Tag_Ram.Descrizioni.aree[8].descrizione);
_RPT.SetParameterValue("Par19", _Tag_Ram.Descrizioni.aree[9].descrizione);
_RPT.SetParameterValue("Par20", _Tag_Ram.Descrizioni.aree[10].descrizione);
_RPT.SetParameterValue("Par21", _Tag_Ram.Descrizioni.aree[11].descrizione);
_RPT.SetParameterValue("Par22", _Tag_Ram.Descrizioni.aree[12].descrizione);
_RPT.SetParameterValue("Par23", _Tag_Ram.Descrizioni.aree[13].descrizione);
_RPT.SetParameterValue("Par24", _Tag_Ram.Descrizioni.aree[14].descrizione);
break; }
// Par25 to Par29 read entry 9065 with third arguments 100 to 104, the parameter number plus 75.
// The later blocks continue the same entry with an offset of 67: Par38 to Par42 take 105 to 109,
// and Par43 and Par44 take 110 and 111.
_RPT.SetParameterValue("Par25", StringheFunct.CercaStringa(9065, _DatiGlobali.StringheGlobali, 100));
_RPT.SetParameterValue("Par26", StringheFunct.CercaStringa(9065, _DatiGlobali.StringheGlobali, 101));
_RPT.SetParameterValue("Par27", StringheFunct.CercaStringa(9065, _DatiGlobali.StringheGlobali, 102));
_RPT.SetParameterValue("Par28", StringheFunct.CercaStringa(9065, _DatiGlobali.StringheGlobali, 103));
_RPT.SetParameterValue("Par29", StringheFunct.CercaStringa(9065, _DatiGlobali.StringheGlobali, 104));
// Runs for every prefix except 1.0, the only one that loads the base zone layout.
if(_Cliente.Firmware.Substring(0,3) == "2.0" || _Cliente.Firmware.Substring(0,3) == "2.1" || _Cliente.Firmware.Substring(0,3) == "3.0" ||
_Cliente.Firmware.Substring(0,3) == "4.0" || _Cliente.Firmware.Substring(0,3) == "5.0" || _Cliente.Firmware.Substring(0,3) == "5.1" || _Cliente.Firmware.Substring(0,3) == "6.0"){
_RPT.SetParameterValue("Par30", StringheFunct.CercaStringa(9429, _DatiGlobali.StringheGlobali, 0));
_RPT.SetParameterValue("Par31", StringheFunct.CercaStringa(9055, _DatiGlobali.StringheGlobali, 0));
_RPT.SetParameterValue("Par32", StringheFunct.CercaStringa(9068, _DatiGlobali.StringheGlobali, 0));
_RPT.SetParameterValue("Par33", StringheFunct.CercaStringa(9427, _DatiGlobali.StringheGlobali, 0));
_RPT.SetParameterValue("Par34", StringheFunct.CercaStringa(9426, _DatiGlobali.StringheGlobali, 100));
_RPT.SetParameterValue("Par35", StringheFunct.CercaStringa(9426, _DatiGlobali.StringheGlobali, 101));
_RPT.SetParameterValue("Par36", StringheFunct.CercaStringa(9426, _DatiGlobali.StringheGlobali, 102));
_RPT.SetParameterValue("Par37", StringheFunct.CercaStringa(9426, _DatiGlobali.StringheGlobali, 103)); }
// Zone labels added by firmware: Par38 to Par42 from 3.0 on, and Par43 and Par44 from 4.0 on.
if(_Cliente.Firmware.Substring(0,3) != "1.0" && _Cliente.Firmware.Substring(0,3) != "2.0" && _Cliente.Firmware.Substring(0,3) != "2.1"){
_RPT.SetParameterValue("Par38", StringheFunct.CercaStringa(9065, _DatiGlobali.StringheGlobali, 105));
_RPT.SetParameterValue("Par39", StringheFunct.CercaStringa(9065, _DatiGlobali.StringheGlobali, 106));
_RPT.SetParameterValue("Par40", StringheFunct.CercaStringa(9065, _DatiGlobali.StringheGlobali, 107));
_RPT.SetParameterValue("Par41", StringheFunct.CercaStringa(9065, _DatiGlobali.StringheGlobali, 108));
_RPT.SetParameterValue("Par42", StringheFunct.CercaStringa(9065, _DatiGlobali.StringheGlobali, 109)); }
// Adding 3.0 to the excluded prefixes is the only difference from the test above. The remaining
// prefixes are exactly those that loaded the "-4" layout.
if(_Cliente.Firmware.Substring(0,3) != "1.0" && _Cliente.Firmware.Substring(0,3) != "2.0" && _Cliente.Firmware.Substring(0,3) != "2.1" &&
_Cliente.Firmware.Substring(0,3) != "3.0"){
_RPT.SetParameterValue("Par43", StringheFunct.CercaStringa(9065, _DatiGlobali.StringheGlobali, 110));
_RPT.SetParameterValue("Par44", StringheFunct.CercaStringa(9065, _DatiGlobali.StringheGlobali, 111)); }
// Par45 is declared by the 4.0 layout, which is shared with 5.x and 6.0. For 4.0 it gets an empty
// string. From 5.0 on it gets a real label.
if(_Cliente.Firmware.Substring(0,3) == "4.0") { _RPT.SetParameterValue("Par45", ""); } else
if(_Cliente.Firmware.Substring(0,3) == "5.0" || _Cliente.Firmware.Substring(0,3) == "5.1" || _Cliente.Firmware.Substring(0,3) == "6.0") {
// Par45 reads entry 9036 with third argument 107 for 5.0, 5.1 and 6.0. For 1.0 to 3.0 neither
// branch runs, so Par45 is never set.
_RPT.SetParameterValue("Par45", StringheFunct.CercaStringa(9036, _DatiGlobali.StringheGlobali, 107)); }
// The zones title uses third argument 109 of entry 9202.
_RPT.SetParameterValue("ParS0", StringheFunct.CercaStringa(9202, _DatiGlobali.StringheGlobali, 109), "Centrale5_Logo");
break;
// Codes: three fillers and layouts depending on firmware. Par17 and Par33 to Par36 follow splits
// that depend on the same prefixes.
case 5: //Report dei Codici
switch(_Cliente.Firmware.Substring(0,3)){
// Codes: 5.1 and 6.0 use the "-4" layout. 5.0 stays with the "-3" layout.
case "1.0": case "2.0": case "2.1": RiempiDatasetCodici(ref dataset1); _RPT.Load(_DatiGlobali.path_rpt + @"\Centrale5_Codici.rpt"); break;
case "3.0": case "4.0": case "5.0": RiempiDatasetCodici3(ref dataset1); _RPT.Load(_DatiGlobali.path_rpt + @"\Centrale5-3_Codici.rpt"); break;
// 6.0 builds its schema with CreaDataset6 but is filled here by RiempiDatasetCodici51, the same
// filler as 5.1, whose schema comes from CreaDataset51.
case "5.1": case "6.0": RiempiDatasetCodici51(ref dataset1); _RPT.Load(_DatiGlobali.path_rpt + @"\Centrale5-4_Codici.rpt"); break;
}
_RPT.Subreports["Centrale5_Logo"].SetDataSource(logo);
_RPT.SetDataSource(dataset1);
// Imposta i parametri del report
_RPT.SetParameterValue("Par0", StringheFunct.CercaStringa(9189, _DatiGlobali.StringheGlobali, 0));
_RPT.SetParameterValue("Par1", StringheFunct.CercaStringa(9005, _DatiGlobali.StringheGlobali, 0));
switch(_Cliente.Modello){ //Controllo modello di centrale e imposto il suo riferimento
// Worked: for models 0 and 3, the descriptions in aree[0] to aree[4] fill Par2 to Par6. aree[n]
// always lands in Par(n+2).
case 3: _RPT.SetParameterValue("Par2", _Tag_Ram.Descrizioni.aree[0].descrizione);
_RPT.SetParameterValue("Par3", _Tag_Ram.Descrizioni.aree[1].descrizione);
_RPT.SetParameterValue("Par4", _Tag_Ram.Descrizioni.aree[2].descrizione);
_RPT.SetParameterValue("Par5", _Tag_Ram.Descrizioni.aree[3].descrizione);
_RPT.SetParameterValue("Par6", _Tag_Ram.Descrizioni.aree[4].descrizione);
_RPT.SetParameterValue("Par7", "");
_RPT.SetParameterValue("Par8", "");
_RPT.SetParameterValue("Par9", "");
_RPT.SetParameterValue("Par10", "");
_RPT.SetParameterValue("Par11", "");
_RPT.SetParameterValue("Par12", "");
_RPT.SetParameterValue("Par13", "");
_RPT.SetParameterValue("Par14", "");
_RPT.SetParameterValue("Par15", "");
_RPT.SetParameterValue("Par16", "");
break;
case 0: _RPT.SetParameterValue("Par2", _Tag_Ram.Descrizioni.aree[0].descrizione);
_RPT.SetParameterValue("Par3", _Tag_Ram.Descrizioni.aree[1].descrizione);
_RPT.SetParameterValue("Par4", _Tag_Ram.Descrizioni.aree[2].descrizione);
_RPT.SetParameterValue("Par5", _Tag_Ram.Descrizioni.aree[3].descrizione);
_RPT.SetParameterValue("Par6", _Tag_Ram.Descrizioni.aree[4].descrizione);
_RPT.SetParameterValue("Par7", "");
_RPT.SetParameterValue("Par8", "");
_RPT.SetParameterValue("Par9", "");
_RPT.SetParameterValue("Par10", "");
_RPT.SetParameterValue("Par11", "");
_RPT.SetParameterValue("Par12", "");
_RPT.SetParameterValue("Par13", "");
_RPT.SetParameterValue("Par14", "");
_RPT.SetParameterValue("Par15", "");
_RPT.SetParameterValue("Par16", "");
break;
// Model 1 fills through Par11 with aree[9] and blanks Par12 to Par16.
case 1: _RPT.SetParameterValue("Par2", _Tag_Ram.Descrizioni.aree[0].descrizione);
_RPT.SetParameterValue("Par3", _Tag_Ram.Descrizioni.aree[1].descrizione);
_RPT.SetParameterValue("Par4", _Tag_Ram.Descrizioni.aree[2].descrizione);
_RPT.SetParameterValue("Par5", _Tag_Ram.Descrizioni.aree[3].descrizione);
_RPT.SetParameterValue("Par6", _Tag_Ram.Descrizioni.aree[4].descrizione);
_RPT.SetParameterValue("Par7", _Tag_Ram.Descrizioni.aree[5].descrizione);
_RPT.SetParameterValue("Par8", _Tag_Ram.Descrizioni.aree[6].descrizione);
_RPT.SetParameterValue("Par9", _Tag_Ram.Descrizioni.aree[7].descrizione);
_RPT.SetParameterValue("Par10", _Tag_Ram.Descrizioni.aree[8].descrizione);
_RPT.SetParameterValue("Par11", _Tag_Ram.Descrizioni.aree[9].descrizione);
_RPT.SetParameterValue("Par12", "");
_RPT.SetParameterValue("Par13", "");
_RPT.SetParameterValue("Par14", "");
_RPT.SetParameterValue("Par15", "");
_RPT.SetParameterValue("Par16", "");
break;
// Model 2 fills through Par16 with aree[14], and the fixed captions start at Par17.
case 2: _RPT.SetParameterValue("Par2", _Tag_Ram.Descrizioni.aree[0].descrizione);
_RPT.SetParameterValue("Par3", _Tag_Ram.Descrizioni.aree[1].descrizione);
_RPT.SetParameterValue("Par4", _Tag_Ram.Descrizioni.aree[2].descrizione);
_RPT.SetParameterValue("Par5", _Tag_Ram.Descrizioni.aree[3].descrizione);
_RPT.SetParameterValue("Par6", _Tag_Ram.Descrizioni.aree[4].descrizione);
_RPT.SetParameterValue("Par7", _Tag_Ram.Descrizioni.aree[5].descrizione);
_RPT.SetParameterValue("Par8", _Tag_Ram.Descrizioni.aree[6].descrizione);
_RPT.SetParameterValue("Par9", _Tag_Ram.Descrizioni.aree[7].descrizione);
_RPT.SetParameterValue("Par10", _Tag_Ram.Descrizioni.aree[8].descrizione);
_RPT.SetParameterValue("Par11", _Tag_Ram.Descrizioni.aree[9].descrizione);
_RPT.SetParameterValue("Par12", _Tag_Ram.Descrizioni.aree[10].descrizione);
_RPT.SetParameterValue("Par13", _Tag_Ram.Descrizioni.aree[11].descrizione);
_RPT.SetParameterValue("Par14", _Tag_Ram.Descrizioni.aree[12].descrizione);
_RPT.SetParameterValue("Par15", _Tag_Ram.Descrizioni.aree[13].descrizione);
_RPT.SetParameterValue("Par16", _Tag_Ram.Descrizioni.aree[14].descrizione);
break; }
// The Par17 label changes with the codes schema: 5.1 and 6.0 take it from a different string
// entry.
if(_Cliente.Firmware.Substring(0,3) == "1.0" || _Cliente.Firmware.Substring(0,3) == "2.0" || _Cliente.Firmware.Substring(0,3) == "2.1" ||
_Cliente.Firmware.Substring(0,3) == "3.0" || _Cliente.Firmware.Substring(0,3) == "4.0" || _Cliente.Firmware.Substring(0,3) == "5.0") {
// The test lists 1.0 through 5.0, so the else branch runs for 5.1 and 6.0, the two prefixes that
// load the "-4" codes layout.
_RPT.SetParameterValue("Par17", StringheFunct.CercaStringa(9047, _DatiGlobali.StringheGlobali, 0)); }
else { _RPT.SetParameterValue("Par17", StringheFunct.CercaStringa(9836, _DatiGlobali.StringheGlobali, 100)); }
// Par18 to Par23 are fixed for every firmware. Par22 reads entry 9064 with third argument 109, and
// Par23 reads 9001 with 107.
_RPT.SetParameterValue("Par18", StringheFunct.CercaStringa(9048, _DatiGlobali.StringheGlobali, 0));
_RPT.SetParameterValue("Par19", StringheFunct.CercaStringa(9378, _DatiGlobali.StringheGlobali, 0));
_RPT.SetParameterValue("Par20", StringheFunct.CercaStringa(9051, _DatiGlobali.StringheGlobali, 0));
_RPT.SetParameterValue("Par21", StringheFunct.CercaStringa(9052, _DatiGlobali.StringheGlobali, 0));
_RPT.SetParameterValue("Par22", StringheFunct.CercaStringa(9064, _DatiGlobali.StringheGlobali, 109));
_RPT.SetParameterValue("Par23", StringheFunct.CercaStringa(9001, _DatiGlobali.StringheGlobali, 107));
// Par33 and Par34 are set here and then set again in the block below, so the later call decides
// their value.
_RPT.SetParameterValue("Par24", StringheFunct.CercaStringa(9058, _DatiGlobali.StringheGlobali, 100));
// Par24 to Par34 read entry 9058 with third arguments 100 to 110, so the third argument is the
// parameter number plus 76.
_RPT.SetParameterValue("Par25", StringheFunct.CercaStringa(9058, _DatiGlobali.StringheGlobali, 101));
_RPT.SetParameterValue("Par26", StringheFunct.CercaStringa(9058, _DatiGlobali.StringheGlobali, 102));
_RPT.SetParameterValue("Par27", StringheFunct.CercaStringa(9058, _DatiGlobali.StringheGlobali, 103));
_RPT.SetParameterValue("Par28", StringheFunct.CercaStringa(9058, _DatiGlobali.StringheGlobali, 104));
_RPT.SetParameterValue("Par29", StringheFunct.CercaStringa(9058, _DatiGlobali.StringheGlobali, 105));
_RPT.SetParameterValue("Par30", StringheFunct.CercaStringa(9058, _DatiGlobali.StringheGlobali, 106));
_RPT.SetParameterValue("Par31", StringheFunct.CercaStringa(9058, _DatiGlobali.StringheGlobali, 107));
_RPT.SetParameterValue("Par32", StringheFunct.CercaStringa(9058, _DatiGlobali.StringheGlobali, 108));
_RPT.SetParameterValue("Par33", StringheFunct.CercaStringa(9058, _DatiGlobali.StringheGlobali, 109));
_RPT.SetParameterValue("Par34", StringheFunct.CercaStringa(9058, _DatiGlobali.StringheGlobali, 110));
// Up to 2.1 the last two labels stay in Par33 and Par34. From 3.0 on a new label (index 114) takes
// Par33, those two move to Par34 and Par35, and Par36 is added.
if(_Cliente.Firmware.Substring(0,3) == "1.0" || _Cliente.Firmware.Substring(0,3) == "2.0" || _Cliente.Firmware.Substring(0,3) == "2.1")
{ _RPT.SetParameterValue("Par33", StringheFunct.CercaStringa(9058, _DatiGlobali.StringheGlobali, 109));
// For 1.0 to 2.1, these two calls write the same values as the calls just above, so those
// firmwares end with Par24 to Par34 only.
_RPT.SetParameterValue("Par34", StringheFunct.CercaStringa(9058, _DatiGlobali.StringheGlobali, 110)); }
else { _RPT.SetParameterValue("Par33", StringheFunct.CercaStringa(9058, _DatiGlobali.StringheGlobali, 114));
// Worked for 3.0 and later: Par24 to Par32 keep 100 to 108 from the calls above. The final values
// for Par33 to Par36 are 114, 109, 110 and 115.
_RPT.SetParameterValue("Par34", StringheFunct.CercaStringa(9058, _DatiGlobali.StringheGlobali, 109));
_RPT.SetParameterValue("Par35", StringheFunct.CercaStringa(9058, _DatiGlobali.StringheGlobali, 110));
_RPT.SetParameterValue("Par36", StringheFunct.CercaStringa(9058, _DatiGlobali.StringheGlobali, 115)); }
// The codes title uses third argument 110 of entry 9202.
_RPT.SetParameterValue("ParS0", StringheFunct.CercaStringa(9202, _DatiGlobali.StringheGlobali, 110), "Centrale5_Logo");
break;
// Keys: the split between 1.0 and every later prefix decides the filler, the layout and whether
// Par21 to Par23 are set.
case 6: //Report delle Chiavi
switch(_Cliente.Firmware.Substring(0,3)){
case "1.0": RiempiDatasetChiavi1(ref dataset1); _RPT.Load(_DatiGlobali.path_rpt + @"\Centrale5_Chiavi.rpt"); break;
// Keys: every firmware after 1.0 shares one layout and filler.
case "2.0": case "2.1": case "3.0": case "4.0": case "5.0": case "5.1": case "6.0": RiempiDatasetChiavi2(ref dataset1); _RPT.Load(_DatiGlobali.path_rpt + @"\Centrale5-2_Chiavi.rpt"); break;
}
_RPT.Subreports["Centrale5_Logo"].SetDataSource(logo);
_RPT.SetDataSource(dataset1);
// Imposta i parametri del report
_RPT.SetParameterValue("Par0", StringheFunct.CercaStringa(9005, _DatiGlobali.StringheGlobali, 0));
switch(_Cliente.Modello){ //Controllo modello di centrale e imposto il suo riferimento
// Worked: models 0 and 3 give Par1 to Par5 from aree[0] to aree[4], with Par6 to Par15 blank.
// aree[n] lands in Par(n+1), as in the expansion-module report.
case 3: _RPT.SetParameterValue("Par1", _Tag_Ram.Descrizioni.aree[0].descrizione);
_RPT.SetParameterValue("Par2", _Tag_Ram.Descrizioni.aree[1].descrizione);
_RPT.SetParameterValue("Par3", _Tag_Ram.Descrizioni.aree[2].descrizione);
_RPT.SetParameterValue("Par4", _Tag_Ram.Descrizioni.aree[3].descrizione);
_RPT.SetParameterValue("Par5", _Tag_Ram.Descrizioni.aree[4].descrizione);
_RPT.SetParameterValue("Par6", "");
_RPT.SetParameterValue("Par7", "");
_RPT.SetParameterValue("Par8", "");
_RPT.SetParameterValue("Par9", "");
_RPT.SetParameterValue("Par10", "");
_RPT.SetParameterValue("Par11", "");
_RPT.SetParameterValue("Par12", "");
_RPT.SetParameterValue("Par13", "");
_RPT.SetParameterValue("Par14", "");
_RPT.SetParameterValue("Par15", "");
break;
case 0: _RPT.SetParameterValue("Par1", _Tag_Ram.Descrizioni.aree[0].descrizione);
_RPT.SetParameterValue("Par2", _Tag_Ram.Descrizioni.aree[1].descrizione);
_RPT.SetParameterValue("Par3", _Tag_Ram.Descrizioni.aree[2].descrizione);
_RPT.SetParameterValue("Par4", _Tag_Ram.Descrizioni.aree[3].descrizione);
_RPT.SetParameterValue("Par5", _Tag_Ram.Descrizioni.aree[4].descrizione);
_RPT.SetParameterValue("Par6", "");
_RPT.SetParameterValue("Par7", "");
_RPT.SetParameterValue("Par8", "");
_RPT.SetParameterValue("Par9", "");
_RPT.SetParameterValue("Par10", "");
_RPT.SetParameterValue("Par11", "");
_RPT.SetParameterValue("Par12", "");
_RPT.SetParameterValue("Par13", "");
_RPT.SetParameterValue("Par14", "");
_RPT.SetParameterValue("Par15", "");
break;
// Model 1 fills through Par10 with aree[9].
case 1: _RPT.SetParameterValue("Par1", _Tag_Ram.Descrizioni.aree[0].descrizione);
_RPT.SetParameterValue("Par2", _Tag_Ram.Descrizioni.aree[1].descrizione);
_RPT.SetParameterValue("Par3", _Tag_Ram.Descrizioni.aree[2].descrizione);
_RPT.SetParameterValue("Par4", _Tag_Ram.Descrizioni.aree[3].descrizione);
_RPT.SetParameterValue("Par5", _Tag_Ram.Descrizioni.aree[4].descrizione);
_RPT.SetParameterValue("Par6", _Tag_Ram.Descrizioni.aree[5].descrizione);
_RPT.SetParameterValue("Par7", _Tag_Ram.Descrizioni.aree[6].descrizione);
_RPT.SetParameterValue("Par8", _Tag_Ram.Descrizioni.aree[7].descrizione);
_RPT.SetParameterValue("Par9", _Tag_Ram.Descrizioni.aree[8].descrizione);
_RPT.SetParameterValue("Par10", _Tag_Ram.Descrizioni.aree[9].descrizione);
_RPT.SetParameterValue("Par11", "");
_RPT.SetParameterValue("Par12", "");
_RPT.SetParameterValue("Par13", "");
_RPT.SetParameterValue("Par14", "");
_RPT.SetParameterValue("Par15", "");
break;
// Model 2 fills through Par15 with aree[14], leaving Par16 as the first fixed caption.
case 2: _RPT.SetParameterValue("Par1", _Tag_Ram.Descrizioni.aree[0].descrizione);
_RPT.SetParameterValue("Par2", _Tag_Ram.Descrizioni.aree[1].descrizione);
_RPT.SetParameterValue("Par3", _Tag_Ram.Descrizioni.aree[2].descrizione);
_RPT.SetParameterValue("Par4", _Tag_Ram.Descrizioni.aree[3].descrizione);
_RPT.SetParameterValue("Par5", _Tag_Ram.Descrizioni.aree[4].descrizione);
_RPT.SetParameterValue("Par6", _Tag_Ram.Descrizioni.aree[5].descrizione);
_RPT.SetParameterValue("Par7", _Tag_Ram.Descrizioni.aree[6].descrizione);
_RPT.SetParameterValue("Par8", _Tag_Ram.Descrizioni.aree[7].descrizione);
_RPT.SetParameterValue("Par9", _Tag_Ram.Descrizioni.aree[8].descrizione);
_RPT.SetParameterValue("Par10", _Tag_Ram.Descrizioni.aree[9].descrizione);
_RPT.SetParameterValue("Par11", _Tag_Ram.Descrizioni.aree[10].descrizione);
_RPT.SetParameterValue("Par12", _Tag_Ram.Descrizioni.aree[11].descrizione);
_RPT.SetParameterValue("Par13", _Tag_Ram.Descrizioni.aree[12].descrizione);
_RPT.SetParameterValue("Par14", _Tag_Ram.Descrizioni.aree[13].descrizione);
_RPT.SetParameterValue("Par15", _Tag_Ram.Descrizioni.aree[14].descrizione);
break; }
// Par16 to Par20 are shared by both key layouts. Par18 reads entry 9003, as Par6 of the partition
// report does.
_RPT.SetParameterValue("Par16", StringheFunct.CercaStringa(9043, _DatiGlobali.StringheGlobali, 0));
_RPT.SetParameterValue("Par17", StringheFunct.CercaStringa(9044, _DatiGlobali.StringheGlobali, 0));
_RPT.SetParameterValue("Par18", StringheFunct.CercaStringa(9003, _DatiGlobali.StringheGlobali, 0));
_RPT.SetParameterValue("Par19", StringheFunct.CercaStringa(9040, _DatiGlobali.StringheGlobali, 0));
_RPT.SetParameterValue("Par20", StringheFunct.CercaStringa(9056, _DatiGlobali.StringheGlobali, 0));
// Par21 to Par23 exist only in the 2.x-and-later keys layout.
if(_Cliente.Firmware.Substring(0,3) == "2.0" || _Cliente.Firmware.Substring(0,3) == "2.1" || _Cliente.Firmware.Substring(0,3) == "3.0" ||
_Cliente.Firmware.Substring(0,3) == "4.0" || _Cliente.Firmware.Substring(0,3) == "5.0" || _Cliente.Firmware.Substring(0,3) == "5.1" || _Cliente.Firmware.Substring(0,3) == "6.0"){
// Par23 reads 9429, the same entry as Par8 of the outputs report and Par30 of the zones report.
_RPT.SetParameterValue("Par21", StringheFunct.CercaStringa(9466, _DatiGlobali.StringheGlobali, 0));
_RPT.SetParameterValue("Par22", StringheFunct.CercaStringa(9465, _DatiGlobali.StringheGlobali, 0));
_RPT.SetParameterValue("Par23", StringheFunct.CercaStringa(9429, _DatiGlobali.StringheGlobali, 0)); }
// The keys title uses third argument 111 of entry 9202.
_RPT.SetParameterValue("ParS0", StringheFunct.CercaStringa(9202, _DatiGlobali.StringheGlobali, 111), "Centrale5_Logo");
break;
// Events: the firmware switch only picks the filler. One layout file is loaded afterwards for
// every firmware.
case 8: //Report degli Eventi
switch(_Cliente.Firmware.Substring(0,3)){
// 1.0, 2.0 and 2.1 share RiempiDatasetEventi_10. 3.0 has its own filler.
case "1.0": case "2.0": case "2.1": RiempiDatasetEventi_10(ref dataset1); break;
case "3.0": RiempiDatasetEventi_30(ref dataset1); break;
// 4.0, 5.0, 5.1 and 6.0 all use RiempiDatasetEventi_40, although the detail subtitle below reads
// different string entries for 5.1 and 6.0.
case "4.0": RiempiDatasetEventi_40(ref dataset1); break;
case "5.0": RiempiDatasetEventi_40(ref dataset1); break;
case "5.1": RiempiDatasetEventi_40(ref dataset1); break;
case "6.0": RiempiDatasetEventi_40(ref dataset1); break;
}
// The layout is loaded once, after the fill, so the same file receives whichever of the three
// event datasets was built.
_RPT.Load(_DatiGlobali.path_rpt + @"\Centrale5_Eventi.rpt");
_RPT.Subreports["Centrale5_Logo"].SetDataSource(logo);
_RPT.SetDataSource(dataset1);
// Imposta i parametri del report
_RPT.SetParameterValue("Par0", StringheFunct.CercaStringa(9005, _DatiGlobali.StringheGlobali, 0));
// Ten phone descriptions are read, so telefono must have at least 10 entries.
_RPT.SetParameterValue("Par1", _Tag_Ram.Descrizioni.telefono[0].descrizione);
_RPT.SetParameterValue("Par2", _Tag_Ram.Descrizioni.telefono[1].descrizione);
_RPT.SetParameterValue("Par3", _Tag_Ram.Descrizioni.telefono[2].descrizione);
_RPT.SetParameterValue("Par4", _Tag_Ram.Descrizioni.telefono[3].descrizione);
_RPT.SetParameterValue("Par5", _Tag_Ram.Descrizioni.telefono[4].descrizione);
_RPT.SetParameterValue("Par6", _Tag_Ram.Descrizioni.telefono[5].descrizione);
_RPT.SetParameterValue("Par7", _Tag_Ram.Descrizioni.telefono[6].descrizione);
_RPT.SetParameterValue("Par8", _Tag_Ram.Descrizioni.telefono[7].descrizione);
_RPT.SetParameterValue("Par9", _Tag_Ram.Descrizioni.telefono[8].descrizione);
_RPT.SetParameterValue("Par10", _Tag_Ram.Descrizioni.telefono[9].descrizione);
// Par11 to Par25 are fixed captions. Par11 reads entry 9001 with third argument 113.
_RPT.SetParameterValue("Par11", StringheFunct.CercaStringa(9001, _DatiGlobali.StringheGlobali, 113));
_RPT.SetParameterValue("Par12", StringheFunct.CercaStringa(9156, _DatiGlobali.StringheGlobali, 0));
_RPT.SetParameterValue("Par13", StringheFunct.CercaStringa(9157, _DatiGlobali.StringheGlobali, 0));
_RPT.SetParameterValue("Par14", StringheFunct.CercaStringa(9158, _DatiGlobali.StringheGlobali, 0));
_RPT.SetParameterValue("Par15", StringheFunct.CercaStringa(9161, _DatiGlobali.StringheGlobali, 0));
// The first keypad description goes on a second line under the label.
_RPT.SetParameterValue("Par16", StringheFunct.CercaStringa(9400, _DatiGlobali.StringheGlobali, 0) + Environment.NewLine + _Tag_Ram.Descrizioni.tastiere[0].descrizione);
_RPT.SetParameterValue("Par17", StringheFunct.CercaStringa(9155, _DatiGlobali.StringheGlobali, 0));
_RPT.SetParameterValue("Par18", StringheFunct.CercaStringa(9165, _DatiGlobali.StringheGlobali, 0));
// Par19 reads entry 9202 with third argument 113, the same entry used for logo titles. Here it
// goes to the main report, because no subreport name is passed.
_RPT.SetParameterValue("Par19", StringheFunct.CercaStringa(9202, _DatiGlobali.StringheGlobali, 113));
_RPT.SetParameterValue("Par20", StringheFunct.CercaStringa(9380, _DatiGlobali.StringheGlobali, 0));
_RPT.SetParameterValue("Par21", StringheFunct.CercaStringa(9170, _DatiGlobali.StringheGlobali, 0));
_RPT.SetParameterValue("Par22", StringheFunct.CercaStringa(9171, _DatiGlobali.StringheGlobali, 0));
_RPT.SetParameterValue("Par23", StringheFunct.CercaStringa(9172, _DatiGlobali.StringheGlobali, 0));
// Par24 and Par25 read entry 9379 with third arguments 100 and 101.
_RPT.SetParameterValue("Par24", StringheFunct.CercaStringa(9379, _DatiGlobali.StringheGlobali, 100));
_RPT.SetParameterValue("Par25", StringheFunct.CercaStringa(9379, _DatiGlobali.StringheGlobali, 101));
// The events title uses third argument 112. The detail subtitle ParS1 is set next, in the same
// subreport.
_RPT.SetParameterValue("ParS0", StringheFunct.CercaStringa(9202, _DatiGlobali.StringheGlobali, 112), "Centrale5_Logo");
// ParS1 in the logo subreport shows the name of the event detail. The name is string entry 100 +
// _dettaglio from a table that depends on firmware. For example, _dettaglio 5 reads index 105.
// Each firmware has its own upper limit (26, 30, 32, 34, 35). Values at or above that limit give
// an empty subtitle.
switch(_Cliente.Firmware.Substring(0,3)){ //Dettaglio dell'evento
// Worked: on 2.1 with _dettaglio 25 the subtitle is entry 9150 at third argument 125. With 26 the
// test fails and ParS1 is an empty string. In both listed cases ParS1 receives a value.
case "1.0": case "2.0": case "2.1": if(_dettaglio < 26) { _RPT.SetParameterValue("ParS1", StringheFunct.CercaStringa(9150, _DatiGlobali.StringheGlobali, 100+_dettaglio), "Centrale5_Logo"); }
else { _RPT.SetParameterValue("ParS1", "", "Centrale5_Logo"); } break;
// 3.0 reads entry 9500 and accepts _dettaglio values below 30, four more than the table for 1.0 to
// 2.1.
case "3.0": if(_dettaglio < 30) { _RPT.SetParameterValue("ParS1", StringheFunct.CercaStringa(9500, _DatiGlobali.StringheGlobali, 100+_dettaglio), "Centrale5_Logo"); }
else { _RPT.SetParameterValue("ParS1", "", "Centrale5_Logo"); } break;
// 4.0 and 5.0 both read entry 9709 with the limit 32.
case "4.0": if(_dettaglio < 32) { _RPT.SetParameterValue("ParS1", StringheFunct.CercaStringa(9709, _DatiGlobali.StringheGlobali, 100+_dettaglio), "Centrale5_Logo"); }
else { _RPT.SetParameterValue("ParS1", "", "Centrale5_Logo"); } break;
case "5.0": if(_dettaglio < 32) { _RPT.SetParameterValue("ParS1", StringheFunct.CercaStringa(9709, _DatiGlobali.StringheGlobali, 100+_dettaglio), "Centrale5_Logo"); }
else { _RPT.SetParameterValue("ParS1", "", "Centrale5_Logo"); } break;
// 5.1 reads entry 9830 with the limit 34. The 6.0 case below reads entry 9864 with the limit 35.
case "5.1": if(_dettaglio < 34) { _RPT.SetParameterValue("ParS1", StringheFunct.CercaStringa(9830, _DatiGlobali.StringheGlobali, 100+_dettaglio), "Centrale5_Logo"); }
else { _RPT.SetParameterValue("ParS1", "", "Centrale5_Logo"); } break;
case "6.0": if (_dettaglio < 35) { _RPT.SetParameterValue("ParS1", StringheFunct.CercaStringa(9864, _DatiGlobali.StringheGlobali, 100 + _dettaglio), "Centrale5_Logo"); }
			else { _RPT.SetParameterValue("ParS1", "", "Centrale5_Logo"); } break;
// An unlisted firmware uses the 4.0 table with no upper bound on _dettaglio.
default: _RPT.SetParameterValue("ParS1", StringheFunct.CercaStringa(9709, _DatiGlobali.StringheGlobali, 100+_dettaglio), "Centrale5_Logo"); break;
}
break;
case 22: //Report della SmartLAN
// The network-module report has one layout for every firmware.
RiempiDatasetSmartLan(ref dataset1);
// The network-module filler runs before the layout loads, as in the other branches. Neither step
// depends on firmware or model.
_RPT.Load(_DatiGlobali.path_rpt + @"\Centrale5_SmartLan.rpt");
_RPT.Subreports["Centrale5_Logo"].SetDataSource(logo);
_RPT.SetDataSource(dataset1);
// Imposta i parametri del report
_RPT.SetParameterValue("Par0", StringheFunct.CercaStringa(9420, _DatiGlobali.StringheGlobali, 102));
_RPT.SetParameterValue("Par1", StringheFunct.CercaStringa(9420, _DatiGlobali.StringheGlobali, 107));
_RPT.SetParameterValue("Par2", StringheFunct.CercaStringa(9420, _DatiGlobali.StringheGlobali, 103));
_RPT.SetParameterValue("Par3", StringheFunct.CercaStringa(9420, _DatiGlobali.StringheGlobali, 104));
_RPT.SetParameterValue("Par4", StringheFunct.CercaStringa(9420, _DatiGlobali.StringheGlobali, 105));
_RPT.SetParameterValue("Par5", StringheFunct.CercaStringa(9420, _DatiGlobali.StringheGlobali, 116));
_RPT.SetParameterValue("Par6", StringheFunct.CercaStringa(9420, _DatiGlobali.StringheGlobali, 117));
_RPT.SetParameterValue("Par7", StringheFunct.CercaStringa(9420, _DatiGlobali.StringheGlobali, 115));
_RPT.SetParameterValue("Par8", StringheFunct.CercaStringa(9420, _DatiGlobali.StringheGlobali, 118));
_RPT.SetParameterValue("Par9", StringheFunct.CercaStringa(9420, _DatiGlobali.StringheGlobali, 137));
_RPT.SetParameterValue("Par10", StringheFunct.CercaStringa(9420, _DatiGlobali.StringheGlobali, 140));
_RPT.SetParameterValue("Par11", StringheFunct.CercaStringa(9420, _DatiGlobali.StringheGlobali, 138));
_RPT.SetParameterValue("Par12", StringheFunct.CercaStringa(9420, _DatiGlobali.StringheGlobali, 139));
_RPT.SetParameterValue("Par13", StringheFunct.CercaStringa(9420, _DatiGlobali.StringheGlobali, 122));
_RPT.SetParameterValue("Par14", StringheFunct.CercaStringa(9420, _DatiGlobali.StringheGlobali, 123));
_RPT.SetParameterValue("Par15", StringheFunct.CercaStringa(9420, _DatiGlobali.StringheGlobali, 124));
_RPT.SetParameterValue("Par16", StringheFunct.CercaStringa(9420, _DatiGlobali.StringheGlobali, 125));
_RPT.SetParameterValue("Par17", StringheFunct.CercaStringa(9420, _DatiGlobali.StringheGlobali, 111));
_RPT.SetParameterValue("Par18", StringheFunct.CercaStringa(9420, _DatiGlobali.StringheGlobali, 100));
_RPT.SetParameterValue("Par19", StringheFunct.CercaStringa(9420, _DatiGlobali.StringheGlobali, 132));
// h is the name of the dynamic DNS service, shown in brackets after the Par20 label. It is chosen
// by DynDNSType.
String h = "";
// The case labels 0x0 to 0x05 are plain integers 0 to 5 written in hexadecimal.
switch(_Tag_Ram.SmartLan.DynDNSType){
// Type 0 shows "--".
case 0x0: h = "--"; break;
// Types 1 to 4 each map to one fixed host name.
case 0x01: h = "dyndns.org"; break;
case 0x02: h = "freedns.afraid.org"; break;
case 0x03: h = "no-ip.com"; break;
case 0x04: h = "camsec.net";break;
// Type 5 picks a host name from the personalSettings flags. The flags are tested in the order
// written, so the first flag that is true wins.
case 0x05: if(p.isLorvivo){ h = "vendor-b-dns.example"; }
		   else if(p.isBrirolix) { h = "vendor-c-dns.example"; }
		   else if(p.isBrirolix2) { h = "vendor-c-dns.example"; }
	       else { h = "vendor-a-dns.example"; } break;
// Unknown type values show the same host name as type 1.
default: h = "dyndns.org"; break;
}
// Worked: type 0 gives the text of entry 9420 at 136, followed by " (--)". An unknown type such as
// 9 gives the same bracketed name as type 1.
_RPT.SetParameterValue("Par20", StringheFunct.CercaStringa(9420, _DatiGlobali.StringheGlobali, 136)+" ("+h+")");
// The network-module title uses third argument 114 of entry 9202.
_RPT.SetParameterValue("ParS0", StringheFunct.CercaStringa(9202, _DatiGlobali.StringheGlobali, 114), "Centrale5_Logo");
break;
// These report types have no branch of their own. Nothing is loaded or bound here, so only the row
// check at the end decides whether the form stays open.
case 4: break;
case 11: break;
case 14: break;
case 16: break;
case 17: break;
case 18: break;
case 19: break;
case 20: break;
// Any _RPT_TYPE missing from the switch altogether behaves like these cases, because the switch
// has no default.
case 21: break;
}
// Only the first table of dataset1 is checked for rows. An empty first table, or no tables at all,
// shows the same localized message and closes the form. The caption tells the two cases apart:
// 0x0645 means no rows, 0x0646 means no tables.
if(dataset1.Tables.Count > 0){ if(dataset1.Tables[0].Rows.Count > 0){ CRViewer.ReportSource = _RPT; CRViewer.Refresh(); } else { MessageBox.Show(StringheFunct.CercaStringa(7181, _DatiGlobali.StringheGlobali, 0), "0x0645"); Close(); } }
else { MessageBox.Show(StringheFunct.CercaStringa(7181, _DatiGlobali.StringheGlobali, 0), "0x0646"); Close(); } } } }
