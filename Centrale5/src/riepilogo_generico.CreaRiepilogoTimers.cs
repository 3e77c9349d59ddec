/*
 * Builds an editable timer summary grid from the in-memory timer data in `_ram`. The data source
 * first gets a fixed list of 25 columns: a description, an ON/OFF pair for each of the seven week
 * days, and an ATT/DIS pair for each of five exceptions. One row of preformatted time and date
 * strings is then added per timer. After that the grid band is laid out: columns are grouped under
 * captions read from `_datiglob.StringheGlobali`, and time or date editors and masks are set. The
 * sequence ends with column sizing and a custom header draw filter.
 */
using FirebirdSql.Data.FirebirdClient;
using Infragistics.Win;
using Infragistics.Win.Misc;
using Infragistics.Win.UltraWinDataSource;
using Infragistics.Win.UltraWinGrid;
using Infragistics.Win.UltraWinMaskedEdit;
using System;
using System.Runtime.InteropServices.ComTypes;
using System.Windows.Forms;

namespace Centrale5
{
	public partial class riepilogo_generico : Form
 {
  /// <summary>
  /// Rebuilds rows and layout on each call, reading every timer slot from `_ram`. Timers and
  /// descriptions are paired by the same index. The grid band must expose columns with the exact
  /// key names added to the data source, because every later lookup is by key string.
  /// </summary>
  private void CreaRiepilogoTimers()
  {
   // Drops rows from a previous fill so the grid shows only the current contents of `_ram`.
   this.ultraDataSource1.Rows.Clear();
   // Later lookups use `Bands["RIGHE"]`, so this key and those strings must stay identical.
   this.ultraDataSource1.Band.Key = "RIGHE";
   // Column order is significant. `Rows.Add` below receives a plain object array whose values are
   // taken by position. The 25 names added here must line up one to one with the 25 expressions in
   // that array: description first, then the days, then the exceptions.
   this.ultraDataSource1.Band.Columns.Add("_DESCRIZIONE");
   this.ultraDataSource1.Band.Columns.Add("_DOM_ORA_ON");
   this.ultraDataSource1.Band.Columns.Add("_DOM_ORA_OFF");
   this.ultraDataSource1.Band.Columns.Add("_LUN_ORA_ON");
   this.ultraDataSource1.Band.Columns.Add("_LUN_ORA_OFF");
   this.ultraDataSource1.Band.Columns.Add("_MAR_ORA_ON");
   this.ultraDataSource1.Band.Columns.Add("_MAR_ORA_OFF");
   this.ultraDataSource1.Band.Columns.Add("_MER_ORA_ON");
   this.ultraDataSource1.Band.Columns.Add("_MER_ORA_OFF");
   this.ultraDataSource1.Band.Columns.Add("_GIO_ORA_ON");
   this.ultraDataSource1.Band.Columns.Add("_GIO_ORA_OFF");
   this.ultraDataSource1.Band.Columns.Add("_VEN_ORA_ON");
   this.ultraDataSource1.Band.Columns.Add("_VEN_ORA_OFF");
   this.ultraDataSource1.Band.Columns.Add("_SAB_ORA_ON");
   this.ultraDataSource1.Band.Columns.Add("_SAB_ORA_OFF");
   // Each of the five exceptions contributes an ATT column filled from its start values and a DIS
   // column filled from its stop values.
   this.ultraDataSource1.Band.Columns.Add("_EXC_1_ATT");
   this.ultraDataSource1.Band.Columns.Add("_EXC_1_DIS");
   this.ultraDataSource1.Band.Columns.Add("_EXC_2_ATT");
   this.ultraDataSource1.Band.Columns.Add("_EXC_2_DIS");
   this.ultraDataSource1.Band.Columns.Add("_EXC_3_ATT");
   this.ultraDataSource1.Band.Columns.Add("_EXC_3_DIS");
   this.ultraDataSource1.Band.Columns.Add("_EXC_4_ATT");
   this.ultraDataSource1.Band.Columns.Add("_EXC_4_DIS");
   this.ultraDataSource1.Band.Columns.Add("_EXC_5_ATT");
   this.ultraDataSource1.Band.Columns.Add("_EXC_5_DIS");
   // One row is added per timer index, from 0 up to `general.MAX_NUM_TIMERS` minus one. The same
   // index selects both the description in `_ram.Descrizioni.timers` and the schedule in
   // `_ram.Timers`.
   for (byte B = 0; checked((int)B) < general.MAX_NUM_TIMERS; B += 1)
   {
    // `week_days[0]` through `week_days[6]` feed the DOM through SAB columns in that order, each
    // as "HH:MM". For example, `h_on` 7 and `min_on` 5 become "07:05". `PadLeft` only adds zeros
    // up to two characters and never truncates. Each exception becomes "dd/mm/00 hh.mm.00" with a
    // fixed "00" year and fixed seconds. Its ATT cell uses `giorno_start`, `mese_start`, `h_on`
    // and `min_on`, so day 3, month 12, hour 8, minute 30 give "03/12/00 08.30.00". Its DIS cell
    // uses the stop day and month with `h_off` and `min_off`, read from the same `giorno` entry.
    this.ultraDataSource1.Rows.Add(new object[] { this._ram.Descrizioni.timers[(int)B].descrizione, this._ram.Timers[(int)B].week_days[0].h_on.ToString().PadLeft(2, '0') + ":" + this._ram.Timers[(int)B].week_days[0].min_on.ToString().PadLeft(2, '0'), this._ram.Timers[(int)B].week_days[0].h_off.ToString().PadLeft(2, '0') + ":" + this._ram.Timers[(int)B].week_days[0].min_off.ToString().PadLeft(2, '0'), this._ram.Timers[(int)B].week_days[1].h_on.ToString().PadLeft(2, '0') + ":" + this._ram.Timers[(int)B].week_days[1].min_on.ToString().PadLeft(2, '0'), this._ram.Timers[(int)B].week_days[1].h_off.ToString().PadLeft(2, '0') + ":" + this._ram.Timers[(int)B].week_days[1].min_off.ToString().PadLeft(2, '0'), this._ram.Timers[(int)B].week_days[2].h_on.ToString().PadLeft(2, '0') + ":" + this._ram.Timers[(int)B].week_days[2].min_on.ToString().PadLeft(2, '0'), this._ram.Timers[(int)B].week_days[2].h_off.ToString().PadLeft(2, '0') + ":" + this._ram.Timers[(int)B].week_days[2].min_off.ToString().PadLeft(2, '0'), this._ram.Timers[(int)B].week_days[3].h_on.ToString().PadLeft(2, '0') + ":" + this._ram.Timers[(int)B].week_days[3].min_on.ToString().PadLeft(2, '0'), this._ram.Timers[(int)B].week_days[3].h_off.ToString().PadLeft(2, '0') + ":" + this._ram.Timers[(int)B].week_days[3].min_off.ToString().PadLeft(2, '0'), this._ram.Timers[(int)B].week_days[4].h_on.ToString().PadLeft(2, '0') + ":" + this._ram.Timers[(int)B].week_days[4].min_on.ToString().PadLeft(2, '0'), this._ram.Timers[(int)B].week_days[4].h_off.ToString().PadLeft(2, '0') + ":" + this._ram.Timers[(int)B].week_days[4].min_off.ToString().PadLeft(2, '0'), this._ram.Timers[(int)B].week_days[5].h_on.ToString().PadLeft(2, '0') + ":" + this._ram.Timers[(int)B].week_days[5].min_on.ToString().PadLeft(2, '0'), this._ram.Timers[(int)B].week_days[5].h_off.ToString().PadLeft(2, '0') + ":" + this._ram.Timers[(int)B].week_days[5].min_off.ToString().PadLeft(2, '0'), this._ram.Timers[(int)B].week_days[6].h_on.ToString().PadLeft(2, '0') + ":" + this._ram.Timers[(int)B].week_days[6].min_on.ToString().PadLeft(2, '0'), this._ram.Timers[(int)B].week_days[6].h_off.ToString().PadLeft(2, '0') + ":" + this._ram.Timers[(int)B].week_days[6].min_off.ToString().PadLeft(2, '0'), this._ram.Timers[(int)B].exceptions[0].giorno_start.ToString().PadLeft(2, '0') + "/" + this._ram.Timers[(int)B].exceptions[0].mese_start.ToString().PadLeft(2, '0') + "/00 " + this._ram.Timers[(int)B].exceptions[0].giorno.h_on.ToString().PadLeft(2, '0') + "." + this._ram.Timers[(int)B].exceptions[0].giorno.min_on.ToString().PadLeft(2, '0') + ".00", this._ram.Timers[(int)B].exceptions[0].giorno_stop.ToString().PadLeft(2, '0') + "/" + this._ram.Timers[(int)B].exceptions[0].mese_stop.ToString().PadLeft(2, '0') + "/00 " + this._ram.Timers[(int)B].exceptions[0].giorno.h_off.ToString().PadLeft(2, '0') + "." + this._ram.Timers[(int)B].exceptions[0].giorno.min_off.ToString().PadLeft(2, '0') + ".00", this._ram.Timers[(int)B].exceptions[1].giorno_start.ToString().PadLeft(2, '0') + "/" + this._ram.Timers[(int)B].exceptions[1].mese_start.ToString().PadLeft(2, '0') + "/00 " + this._ram.Timers[(int)B].exceptions[1].giorno.h_on.ToString().PadLeft(2, '0') + "." + this._ram.Timers[(int)B].exceptions[1].giorno.min_on.ToString().PadLeft(2, '0') + ".00", this._ram.Timers[(int)B].exceptions[1].giorno_stop.ToString().PadLeft(2, '0') + "/" + this._ram.Timers[(int)B].exceptions[1].mese_stop.ToString().PadLeft(2, '0') + "/00 " + this._ram.Timers[(int)B].exceptions[1].giorno.h_off.ToString().PadLeft(2, '0') + "." + this._ram.Timers[(int)B].exceptions[1].giorno.min_off.ToString().PadLeft(2, '0') + ".00", this._ram.Timers[(int)B].exceptions[2].giorno_start.ToString().PadLeft(2, '0') + "/" + this._ram.Timers[(int)B].exceptions[2].mese_start.ToString().PadLeft(2, '0') + "/00 " + this._ram.Timers[(int)B].exceptions[2].giorno.h_on.ToString().PadLeft(2, '0') + "." + this._ram.Timers[(int)B].exceptions[2].giorno.min_on.ToString().PadLeft(2, '0') + ".00", this._ram.Timers[(int)B].exceptions[2].giorno_stop.ToString().PadLeft(2, '0') + "/" + this._ram.Timers[(int)B].exceptions[2].mese_stop.ToString().PadLeft(2, '0') + "/00 " + this._ram.Timers[(int)B].exceptions[2].giorno.h_off.ToString().PadLeft(2, '0') + "." + this._ram.Timers[(int)B].exceptions[2].giorno.min_off.ToString().PadLeft(2, '0') + ".00", this._ram.Timers[(int)B].exceptions[3].giorno_start.ToString().PadLeft(2, '0') + "/" + this._ram.Timers[(int)B].exceptions[3].mese_start.ToString().PadLeft(2, '0') + "/00 " + this._ram.Timers[(int)B].exceptions[3].giorno.h_on.ToString().PadLeft(2, '0') + "." + this._ram.Timers[(int)B].exceptions[3].giorno.min_on.ToString().PadLeft(2, '0') + ".00", this._ram.Timers[(int)B].exceptions[3].giorno_stop.ToString().PadLeft(2, '0') + "/" + this._ram.Timers[(int)B].exceptions[3].mese_stop.ToString().PadLeft(2, '0') + "/00 " + this._ram.Timers[(int)B].exceptions[3].giorno.h_off.ToString().PadLeft(2, '0') + "." + this._ram.Timers[(int)B].exceptions[3].giorno.min_off.ToString().PadLeft(2, '0') + ".00", this._ram.Timers[(int)B].exceptions[4].giorno_start.ToString().PadLeft(2, '0') + "/" + this._ram.Timers[(int)B].exceptions[4].mese_start.ToString().PadLeft(2, '0') + "/00 " + this._ram.Timers[(int)B].exceptions[4].giorno.h_on.ToString().PadLeft(2, '0') + "." + this._ram.Timers[(int)B].exceptions[4].giorno.min_on.ToString().PadLeft(2, '0') + ".00", this._ram.Timers[(int)B].exceptions[4].giorno_stop.ToString().PadLeft(2, '0') + "/" + this._ram.Timers[(int)B].exceptions[4].mese_stop.ToString().PadLeft(2, '0') + "/00 " + this._ram.Timers[(int)B].exceptions[4].giorno.h_off.ToString().PadLeft(2, '0') + "." + this._ram.Timers[(int)B].exceptions[4].giorno.min_off.ToString().PadLeft(2, '0') + ".00" });
   }
   // Sets the column headers of the band to a height of eight text lines.
   this.ultraGrid1.DisplayLayout.Bands[0].ColHeaderLines = 8;
   // Keeps the first grid band in a local so the groups below can be added to it.
   UltraGridBand band = this.ultraGrid1.DisplayLayout.Bands[0];
   // The variable numbers do not follow screen meaning. `ultraGridGroup10` is the description
   // group, `ultraGridGroup` to `ultraGridGroup7` are Sunday to Saturday, and the exceptions 1 to
   // 5 are `ultraGridGroup9`, `11`, `12`, `13` and `8`.
   UltraGridGroup ultraGridGroup = null;
   UltraGridGroup ultraGridGroup2 = null;
   UltraGridGroup ultraGridGroup3 = null;
   UltraGridGroup ultraGridGroup4 = null;
   UltraGridGroup ultraGridGroup5 = null;
   UltraGridGroup ultraGridGroup6 = null;
   UltraGridGroup ultraGridGroup7 = null;
   UltraGridGroup ultraGridGroup8 = null;
   UltraGridGroup ultraGridGroup9 = null;
   UltraGridGroup ultraGridGroup10 = null;
   UltraGridGroup ultraGridGroup11 = null;
   UltraGridGroup ultraGridGroup12 = null;
   UltraGridGroup ultraGridGroup13 = null;
   // The description group gets an empty caption. The column caption set further down supplies its
   // text instead.
   ultraGridGroup10 = band.Groups.Add("descrizione", "");
   // Each day group caption comes from `CercaStringa`, which looks up a numeric string id in
   // `_datiglob.StringheGlobali`. The seven day groups use consecutive ids 9014 to 9020, in the
   // same order as the day columns.
   ultraGridGroup = band.Groups.Add("domenica", myLib.StringheFunct.CercaStringa(9014, this._datiglob.StringheGlobali));
   ultraGridGroup2 = band.Groups.Add("lunedi", myLib.StringheFunct.CercaStringa(9015, this._datiglob.StringheGlobali));
   ultraGridGroup3 = band.Groups.Add("martedi", myLib.StringheFunct.CercaStringa(9016, this._datiglob.StringheGlobali));
   ultraGridGroup4 = band.Groups.Add("mercoledi", myLib.StringheFunct.CercaStringa(9017, this._datiglob.StringheGlobali));
   ultraGridGroup5 = band.Groups.Add("giovedi", myLib.StringheFunct.CercaStringa(9018, this._datiglob.StringheGlobali));
   ultraGridGroup6 = band.Groups.Add("venerdi", myLib.StringheFunct.CercaStringa(9019, this._datiglob.StringheGlobali));
   ultraGridGroup7 = band.Groups.Add("sabato", myLib.StringheFunct.CercaStringa(9020, this._datiglob.StringheGlobali));
   // The five exception groups share string id 9025, and the exception number is appended as a
   // digit. For example, the caption of "exc3" is that text followed by "3".
   ultraGridGroup9 = band.Groups.Add("exc1", myLib.StringheFunct.CercaStringa(9025, this._datiglob.StringheGlobali) + "1");
   ultraGridGroup11 = band.Groups.Add("exc2", myLib.StringheFunct.CercaStringa(9025, this._datiglob.StringheGlobali) + "2");
   ultraGridGroup12 = band.Groups.Add("exc3", myLib.StringheFunct.CercaStringa(9025, this._datiglob.StringheGlobali) + "3");
   ultraGridGroup13 = band.Groups.Add("exc4", myLib.StringheFunct.CercaStringa(9025, this._datiglob.StringheGlobali) + "4");
   ultraGridGroup8 = band.Groups.Add("exc5", myLib.StringheFunct.CercaStringa(9025, this._datiglob.StringheGlobali) + "5");
   // Each group receives its columns by key, and the order within a group is fixed. Day groups get
   // ON then OFF, and exception groups get ATT then DIS. A key typed differently from the names
   // added to the data source would not find its column.
   ultraGridGroup10.Columns.Add(this.ultraGrid1.DisplayLayout.Bands[0].Columns["_DESCRIZIONE"]);
   ultraGridGroup.Columns.Add(this.ultraGrid1.DisplayLayout.Bands[0].Columns["_DOM_ORA_ON"]);
   ultraGridGroup.Columns.Add(this.ultraGrid1.DisplayLayout.Bands[0].Columns["_DOM_ORA_OFF"]);
   ultraGridGroup2.Columns.Add(this.ultraGrid1.DisplayLayout.Bands[0].Columns["_LUN_ORA_ON"]);
   ultraGridGroup2.Columns.Add(this.ultraGrid1.DisplayLayout.Bands[0].Columns["_LUN_ORA_OFF"]);
   ultraGridGroup3.Columns.Add(this.ultraGrid1.DisplayLayout.Bands[0].Columns["_MAR_ORA_ON"]);
   ultraGridGroup3.Columns.Add(this.ultraGrid1.DisplayLayout.Bands[0].Columns["_MAR_ORA_OFF"]);
   ultraGridGroup4.Columns.Add(this.ultraGrid1.DisplayLayout.Bands[0].Columns["_MER_ORA_ON"]);
   ultraGridGroup4.Columns.Add(this.ultraGrid1.DisplayLayout.Bands[0].Columns["_MER_ORA_OFF"]);
   ultraGridGroup5.Columns.Add(this.ultraGrid1.DisplayLayout.Bands[0].Columns["_GIO_ORA_ON"]);
   ultraGridGroup5.Columns.Add(this.ultraGrid1.DisplayLayout.Bands[0].Columns["_GIO_ORA_OFF"]);
   ultraGridGroup6.Columns.Add(this.ultraGrid1.DisplayLayout.Bands[0].Columns["_VEN_ORA_ON"]);
   ultraGridGroup6.Columns.Add(this.ultraGrid1.DisplayLayout.Bands[0].Columns["_VEN_ORA_OFF"]);
   ultraGridGroup7.Columns.Add(this.ultraGrid1.DisplayLayout.Bands[0].Columns["_SAB_ORA_ON"]);
   ultraGridGroup7.Columns.Add(this.ultraGrid1.DisplayLayout.Bands[0].Columns["_SAB_ORA_OFF"]);
   ultraGridGroup9.Columns.Add(this.ultraGrid1.DisplayLayout.Bands[0].Columns["_EXC_1_ATT"]);
   ultraGridGroup9.Columns.Add(this.ultraGrid1.DisplayLayout.Bands[0].Columns["_EXC_1_DIS"]);
   ultraGridGroup11.Columns.Add(this.ultraGrid1.DisplayLayout.Bands[0].Columns["_EXC_2_ATT"]);
   ultraGridGroup11.Columns.Add(this.ultraGrid1.DisplayLayout.Bands[0].Columns["_EXC_2_DIS"]);
   ultraGridGroup12.Columns.Add(this.ultraGrid1.DisplayLayout.Bands[0].Columns["_EXC_3_ATT"]);
   ultraGridGroup12.Columns.Add(this.ultraGrid1.DisplayLayout.Bands[0].Columns["_EXC_3_DIS"]);
   ultraGridGroup13.Columns.Add(this.ultraGrid1.DisplayLayout.Bands[0].Columns["_EXC_4_ATT"]);
   ultraGridGroup13.Columns.Add(this.ultraGrid1.DisplayLayout.Bands[0].Columns["_EXC_4_DIS"]);
   ultraGridGroup8.Columns.Add(this.ultraGrid1.DisplayLayout.Bands[0].Columns["_EXC_5_ATT"]);
   ultraGridGroup8.Columns.Add(this.ultraGrid1.DisplayLayout.Bands[0].Columns["_EXC_5_DIS"]);
   // The description column takes its own caption from string id 9005, since its group caption is
   // empty.
   this.ultraGrid1.DisplayLayout.Bands["RIGHE"].Columns["_DESCRIZIONE"].Header.Caption = myLib.StringheFunct.CercaStringa(9005, this._datiglob.StringheGlobali);
   // Limits editing of a timer description to 16 characters.
   this.ultraGrid1.DisplayLayout.Bands["RIGHE"].Columns["_DESCRIZIONE"].MaxLength = 16;
   // All 14 weekly cells get a time editor with spin buttons. Their values are the "HH:MM" strings
   // built in the row loop.
   this.ultraGrid1.DisplayLayout.Bands["RIGHE"].Columns["_DOM_ORA_ON"].Style = ColumnStyle.TimeWithSpin;
   this.ultraGrid1.DisplayLayout.Bands["RIGHE"].Columns["_DOM_ORA_OFF"].Style = ColumnStyle.TimeWithSpin;
   this.ultraGrid1.DisplayLayout.Bands["RIGHE"].Columns["_LUN_ORA_ON"].Style = ColumnStyle.TimeWithSpin;
   this.ultraGrid1.DisplayLayout.Bands["RIGHE"].Columns["_LUN_ORA_OFF"].Style = ColumnStyle.TimeWithSpin;
   this.ultraGrid1.DisplayLayout.Bands["RIGHE"].Columns["_MAR_ORA_ON"].Style = ColumnStyle.TimeWithSpin;
   this.ultraGrid1.DisplayLayout.Bands["RIGHE"].Columns["_MAR_ORA_OFF"].Style = ColumnStyle.TimeWithSpin;
   this.ultraGrid1.DisplayLayout.Bands["RIGHE"].Columns["_MER_ORA_ON"].Style = ColumnStyle.TimeWithSpin;
   this.ultraGrid1.DisplayLayout.Bands["RIGHE"].Columns["_MER_ORA_OFF"].Style = ColumnStyle.TimeWithSpin;
   this.ultraGrid1.DisplayLayout.Bands["RIGHE"].Columns["_GIO_ORA_ON"].Style = ColumnStyle.TimeWithSpin;
   this.ultraGrid1.DisplayLayout.Bands["RIGHE"].Columns["_GIO_ORA_OFF"].Style = ColumnStyle.TimeWithSpin;
   this.ultraGrid1.DisplayLayout.Bands["RIGHE"].Columns["_VEN_ORA_ON"].Style = ColumnStyle.TimeWithSpin;
   this.ultraGrid1.DisplayLayout.Bands["RIGHE"].Columns["_VEN_ORA_OFF"].Style = ColumnStyle.TimeWithSpin;
   this.ultraGrid1.DisplayLayout.Bands["RIGHE"].Columns["_SAB_ORA_ON"].Style = ColumnStyle.TimeWithSpin;
   this.ultraGrid1.DisplayLayout.Bands["RIGHE"].Columns["_SAB_ORA_OFF"].Style = ColumnStyle.TimeWithSpin;
   // This block and the ones below address the band as `Bands[0]`, while the lines above use
   // `Bands["RIGHE"]`. The code therefore expects the first band to be the one keyed RIGHE.
   this.ultraGrid1.DisplayLayout.Bands[0].Columns["_EXC_1_ATT"].Style = ColumnStyle.DateTime;
   this.ultraGrid1.DisplayLayout.Bands[0].Columns["_EXC_1_DIS"].Style = ColumnStyle.DateTime;
   this.ultraGrid1.DisplayLayout.Bands[0].Columns["_EXC_2_ATT"].Style = ColumnStyle.DateTime;
   this.ultraGrid1.DisplayLayout.Bands[0].Columns["_EXC_2_DIS"].Style = ColumnStyle.DateTime;
   this.ultraGrid1.DisplayLayout.Bands[0].Columns["_EXC_3_ATT"].Style = ColumnStyle.DateTime;
   this.ultraGrid1.DisplayLayout.Bands[0].Columns["_EXC_3_DIS"].Style = ColumnStyle.DateTime;
   this.ultraGrid1.DisplayLayout.Bands[0].Columns["_EXC_4_ATT"].Style = ColumnStyle.DateTime;
   this.ultraGrid1.DisplayLayout.Bands[0].Columns["_EXC_4_DIS"].Style = ColumnStyle.DateTime;
   this.ultraGrid1.DisplayLayout.Bands[0].Columns["_EXC_5_ATT"].Style = ColumnStyle.DateTime;
   this.ultraGrid1.DisplayLayout.Bands[0].Columns["_EXC_5_DIS"].Style = ColumnStyle.DateTime;
   // The input mask holds only day, month, hour and minute. The fixed "00" year and ".00" seconds
   // written into the exception strings are not part of what the user edits. The `{LOC}` prefix
   // takes separators from the current locale.
   this.ultraGrid1.DisplayLayout.Bands[0].Columns["_EXC_1_ATT"].MaskInput = "{LOC}dd/mm hh:mm";
   this.ultraGrid1.DisplayLayout.Bands[0].Columns["_EXC_1_DIS"].MaskInput = "{LOC}dd/mm hh:mm";
   this.ultraGrid1.DisplayLayout.Bands[0].Columns["_EXC_2_ATT"].MaskInput = "{LOC}dd/mm hh:mm";
   this.ultraGrid1.DisplayLayout.Bands[0].Columns["_EXC_2_DIS"].MaskInput = "{LOC}dd/mm hh:mm";
   this.ultraGrid1.DisplayLayout.Bands[0].Columns["_EXC_3_ATT"].MaskInput = "{LOC}dd/mm hh:mm";
   this.ultraGrid1.DisplayLayout.Bands[0].Columns["_EXC_3_DIS"].MaskInput = "{LOC}dd/mm hh:mm";
   this.ultraGrid1.DisplayLayout.Bands[0].Columns["_EXC_4_ATT"].MaskInput = "{LOC}dd/mm hh:mm";
   this.ultraGrid1.DisplayLayout.Bands[0].Columns["_EXC_4_DIS"].MaskInput = "{LOC}dd/mm hh:mm";
   this.ultraGrid1.DisplayLayout.Bands[0].Columns["_EXC_5_ATT"].MaskInput = "{LOC}dd/mm hh:mm";
   this.ultraGrid1.DisplayLayout.Bands[0].Columns["_EXC_5_DIS"].MaskInput = "{LOC}dd/mm hh:mm";
   // `IncludeBoth` makes the exception cells display both literal characters and prompt characters
   // of the mask. Both the ATT and the DIS columns of all five exceptions get this setting.
   this.ultraGrid1.DisplayLayout.Bands[0].Columns["_EXC_1_ATT"].MaskDisplayMode = MaskMode.IncludeBoth;
   this.ultraGrid1.DisplayLayout.Bands[0].Columns["_EXC_2_ATT"].MaskDisplayMode = MaskMode.IncludeBoth;
   this.ultraGrid1.DisplayLayout.Bands[0].Columns["_EXC_3_ATT"].MaskDisplayMode = MaskMode.IncludeBoth;
   this.ultraGrid1.DisplayLayout.Bands[0].Columns["_EXC_4_ATT"].MaskDisplayMode = MaskMode.IncludeBoth;
   this.ultraGrid1.DisplayLayout.Bands[0].Columns["_EXC_5_ATT"].MaskDisplayMode = MaskMode.IncludeBoth;
   this.ultraGrid1.DisplayLayout.Bands[0].Columns["_EXC_1_DIS"].MaskDisplayMode = MaskMode.IncludeBoth;
   this.ultraGrid1.DisplayLayout.Bands[0].Columns["_EXC_2_DIS"].MaskDisplayMode = MaskMode.IncludeBoth;
   this.ultraGrid1.DisplayLayout.Bands[0].Columns["_EXC_3_DIS"].MaskDisplayMode = MaskMode.IncludeBoth;
   this.ultraGrid1.DisplayLayout.Bands[0].Columns["_EXC_4_DIS"].MaskDisplayMode = MaskMode.IncludeBoth;
   this.ultraGrid1.DisplayLayout.Bands[0].Columns["_EXC_5_DIS"].MaskDisplayMode = MaskMode.IncludeBoth;
   // Column sizing runs only after every group, caption, style and mask has been set, so it acts
   // on the finished layout.
   this.RidimensionaColonneTimers();
   // Installed last, this draw filter replaces any earlier `DrawFilter` on the grid. It is handed
   // the same `_datiglob` string table and `_ram` timer data used above to build the rows and
   // captions.
   this.ultraGrid1.DrawFilter = new riepilogo_generico.HeaderDrawTimers(this._datiglob, this._ram);
  }
 }
}
