/*
 * Builds the timer summary shown in this form's grid from the timer data currently held in memory.
 * It first defines the columns of ultraDataSource1 and adds one text row per timer, up to
 * general.MAX_NUM_TIMERS. It then lays out ultraGrid1's first band: columns are grouped under a
 * blank description header, seven weekday headers and five exception headers, with captions looked
 * up through StringheFunct in _datiglob.StringheGlobali. Last, it sets each column's edit style
 * and mask, adjusts the column widths and installs a custom header draw filter. The data source
 * columns have to be added before the rows, and the grid looks up those columns by the same keys
 * afterwards.
 */
#region Using directives

using System;
using System.Windows.Forms;

// Aggiungere per utilizzare UltraGrid.
using Infragistics.Win.UltraWinGrid;
using Infragistics.Win.UltraWinDataSource;
using myLib;
using Infragistics.Win;
using Infragistics.Win.UltraWinToolTip;
using Infragistics.Win.Printing;
using System.Drawing.Printing;

#endregion


namespace Centrale7
{
    public partial class riepilogo_generico : Form
    {
        /// <summary>
        /// Global data for the form; this file reads only its StringheGlobali table, to look up the
        /// localized text for group and column header captions, and passes it on to the header draw
        /// filter.
        /// </summary>
        globaldef.globaldatatype _datiglob;

        /// <summary>
        /// Riempe la struttura dei dati da riportare nel riepilogo: dati attuali memorizzati in RAM
        /// </summary>
        private void CreaRiepilogoTimers()
        {
            // Removes the rows from any earlier fill so the timers are not listed twice; the
            // column definitions that follow are not cleared here.
            ultraDataSource1.Rows.Clear();
            // The key "RIGHE" given to the band is the name the grid uses further down to reach
            // the same columns through Bands["RIGHE"].
            ultraDataSource1.Band.Key = "RIGHE";
            // Column order matters: each row below is built as a positional object array, so its
            // values must match this sequence of one description, fourteen weekday ON/OFF pairs
            // and ten exception start/stop columns.
            ultraDataSource1.Band.Columns.Add("_DESCRIZIONE");
            ultraDataSource1.Band.Columns.Add("_DOM_ORA_ON");
            ultraDataSource1.Band.Columns.Add("_DOM_ORA_OFF");
            ultraDataSource1.Band.Columns.Add("_LUN_ORA_ON");
            ultraDataSource1.Band.Columns.Add("_LUN_ORA_OFF");
            ultraDataSource1.Band.Columns.Add("_MAR_ORA_ON");
            ultraDataSource1.Band.Columns.Add("_MAR_ORA_OFF");
            ultraDataSource1.Band.Columns.Add("_MER_ORA_ON");
            ultraDataSource1.Band.Columns.Add("_MER_ORA_OFF");
            ultraDataSource1.Band.Columns.Add("_GIO_ORA_ON");
            ultraDataSource1.Band.Columns.Add("_GIO_ORA_OFF");
            ultraDataSource1.Band.Columns.Add("_VEN_ORA_ON");
            ultraDataSource1.Band.Columns.Add("_VEN_ORA_OFF");
            ultraDataSource1.Band.Columns.Add("_SAB_ORA_ON");
            ultraDataSource1.Band.Columns.Add("_SAB_ORA_OFF");
            // Each exception has an ATT/DIS pair, holding its start and its stop as text, for five
            // exceptions per timer.
            ultraDataSource1.Band.Columns.Add("_EXC_1_ATT");
            ultraDataSource1.Band.Columns.Add("_EXC_1_DIS");
            ultraDataSource1.Band.Columns.Add("_EXC_2_ATT");
            ultraDataSource1.Band.Columns.Add("_EXC_2_DIS");
            ultraDataSource1.Band.Columns.Add("_EXC_3_ATT");
            ultraDataSource1.Band.Columns.Add("_EXC_3_DIS");
            ultraDataSource1.Band.Columns.Add("_EXC_4_ATT");
            ultraDataSource1.Band.Columns.Add("_EXC_4_DIS");
            ultraDataSource1.Band.Columns.Add("_EXC_5_ATT");
            ultraDataSource1.Band.Columns.Add("_EXC_5_DIS");
            
            // One grid row for each timer slot, whether or not that slot is in use, so the grid
            // always has general.MAX_NUM_TIMERS rows.
            for (byte i = 0; i < general.MAX_NUM_TIMERS; i++)
            {
                // Each weekday cell is "HH:MM", built from the hour and minute of week_days[n],
                // each padded to two digits. For example, h_on 7 and min_on 5 become "07:05".
                // PadLeft does not shorten values that already have more digits. Array index 0
                // goes into the _DOM pair and index 6 into the _SAB pair, which is the column
                // order. Each exception cell is "dd/mm/00 hh.mm.00". The ATT cell uses
                // giorno_start, mese_start and giorno.h_on/min_on, and the DIS cell uses
                // giorno_stop, mese_stop and giorno.h_off/min_off. For example, start day 5, month
                // 3 at 7:30 gives "05/03/00 07.30.00". Every value is added as a string.
                this.ultraDataSource1.Rows.Add(new object[] {
                    this._ram.Descrizioni.timers[i].descrizione,
                    this._ram.Timers[i].week_days[0].h_on.ToString().PadLeft(2, '0')  + ":" + this._ram.Timers[i].week_days[0].min_on.ToString().PadLeft(2, '0'),
                    this._ram.Timers[i].week_days[0].h_off.ToString().PadLeft(2, '0')  + ":" + this._ram.Timers[i].week_days[0].min_off.ToString().PadLeft(2, '0'),
                    this._ram.Timers[i].week_days[1].h_on.ToString().PadLeft(2, '0')  + ":" + this._ram.Timers[i].week_days[1].min_on.ToString().PadLeft(2, '0'),
                    this._ram.Timers[i].week_days[1].h_off.ToString().PadLeft(2, '0')  + ":" + this._ram.Timers[i].week_days[1].min_off.ToString().PadLeft(2, '0'),
                    this._ram.Timers[i].week_days[2].h_on.ToString().PadLeft(2, '0')  + ":" + this._ram.Timers[i].week_days[2].min_on.ToString().PadLeft(2, '0'),
                    this._ram.Timers[i].week_days[2].h_off.ToString().PadLeft(2, '0')  + ":" + this._ram.Timers[i].week_days[2].min_off.ToString().PadLeft(2, '0'),
                    this._ram.Timers[i].week_days[3].h_on.ToString().PadLeft(2, '0')  + ":" + this._ram.Timers[i].week_days[3].min_on.ToString().PadLeft(2, '0'),
                    this._ram.Timers[i].week_days[3].h_off.ToString().PadLeft(2, '0')  + ":" + this._ram.Timers[i].week_days[3].min_off.ToString().PadLeft(2, '0'),
                    this._ram.Timers[i].week_days[4].h_on.ToString().PadLeft(2, '0')  + ":" + this._ram.Timers[i].week_days[4].min_on.ToString().PadLeft(2, '0'),
                    this._ram.Timers[i].week_days[4].h_off.ToString().PadLeft(2, '0')  + ":" + this._ram.Timers[i].week_days[4].min_off.ToString().PadLeft(2, '0'),
                    this._ram.Timers[i].week_days[5].h_on.ToString().PadLeft(2, '0')  + ":" + this._ram.Timers[i].week_days[5].min_on.ToString().PadLeft(2, '0'),
                    this._ram.Timers[i].week_days[5].h_off.ToString().PadLeft(2, '0')  + ":" + this._ram.Timers[i].week_days[5].min_off.ToString().PadLeft(2, '0'),
                    this._ram.Timers[i].week_days[6].h_on.ToString().PadLeft(2, '0')  + ":" + this._ram.Timers[i].week_days[6].min_on.ToString().PadLeft(2, '0'),
                    this._ram.Timers[i].week_days[6].h_off.ToString().PadLeft(2, '0')  + ":" + this._ram.Timers[i].week_days[6].min_off.ToString().PadLeft(2, '0'),
                    this._ram.Timers[i].exceptions[0].giorno_start.ToString().PadLeft(2, '0') + "/" + this._ram.Timers[i].exceptions[0].mese_start.ToString().PadLeft(2, '0') + "/00 " + this._ram.Timers[i].exceptions[0].giorno.h_on.ToString().PadLeft(2, '0') + "." + this._ram.Timers[i].exceptions[0].giorno.min_on.ToString().PadLeft(2, '0') + "." + "00",
                    this._ram.Timers[i].exceptions[0].giorno_stop.ToString().PadLeft(2, '0') + "/" + this._ram.Timers[i].exceptions[0].mese_stop.ToString().PadLeft(2, '0') + "/00 " + this._ram.Timers[i].exceptions[0].giorno.h_off.ToString().PadLeft(2, '0') + "." + this._ram.Timers[i].exceptions[0].giorno.min_off.ToString().PadLeft(2, '0') + "." + "00",
                    this._ram.Timers[i].exceptions[1].giorno_start.ToString().PadLeft(2, '0') + "/" + this._ram.Timers[i].exceptions[1].mese_start.ToString().PadLeft(2, '0') + "/00 " + this._ram.Timers[i].exceptions[1].giorno.h_on.ToString().PadLeft(2, '0') + "." + this._ram.Timers[i].exceptions[1].giorno.min_on.ToString().PadLeft(2, '0') + "." + "00",
                    this._ram.Timers[i].exceptions[1].giorno_stop.ToString().PadLeft(2, '0') + "/" + this._ram.Timers[i].exceptions[1].mese_stop.ToString().PadLeft(2, '0') + "/00 " + this._ram.Timers[i].exceptions[1].giorno.h_off.ToString().PadLeft(2, '0') + "." + this._ram.Timers[i].exceptions[1].giorno.min_off.ToString().PadLeft(2, '0') + "." + "00",
                    this._ram.Timers[i].exceptions[2].giorno_start.ToString().PadLeft(2, '0') + "/" + this._ram.Timers[i].exceptions[2].mese_start.ToString().PadLeft(2, '0') + "/00 " + this._ram.Timers[i].exceptions[2].giorno.h_on.ToString().PadLeft(2, '0') + "." + this._ram.Timers[i].exceptions[2].giorno.min_on.ToString().PadLeft(2, '0') + "." + "00",
                    this._ram.Timers[i].exceptions[2].giorno_stop.ToString().PadLeft(2, '0') + "/" + this._ram.Timers[i].exceptions[2].mese_stop.ToString().PadLeft(2, '0') + "/00 " + this._ram.Timers[i].exceptions[2].giorno.h_off.ToString().PadLeft(2, '0') + "." + this._ram.Timers[i].exceptions[2].giorno.min_off.ToString().PadLeft(2, '0') + "." + "00",
                    this._ram.Timers[i].exceptions[3].giorno_start.ToString().PadLeft(2, '0') + "/" + this._ram.Timers[i].exceptions[3].mese_start.ToString().PadLeft(2, '0') + "/00 " + this._ram.Timers[i].exceptions[3].giorno.h_on.ToString().PadLeft(2, '0') + "." + this._ram.Timers[i].exceptions[3].giorno.min_on.ToString().PadLeft(2, '0') + "." + "00",
                    this._ram.Timers[i].exceptions[3].giorno_stop.ToString().PadLeft(2, '0') + "/" + this._ram.Timers[i].exceptions[3].mese_stop.ToString().PadLeft(2, '0') + "/00 " + this._ram.Timers[i].exceptions[3].giorno.h_off.ToString().PadLeft(2, '0') + "." + this._ram.Timers[i].exceptions[3].giorno.min_off.ToString().PadLeft(2, '0') + "." + "00",
                    this._ram.Timers[i].exceptions[4].giorno_start.ToString().PadLeft(2, '0') + "/" + this._ram.Timers[i].exceptions[4].mese_start.ToString().PadLeft(2, '0') + "/00 " + this._ram.Timers[i].exceptions[4].giorno.h_on.ToString().PadLeft(2, '0') + "." + this._ram.Timers[i].exceptions[4].giorno.min_on.ToString().PadLeft(2, '0') + "." + "00",
                    this._ram.Timers[i].exceptions[4].giorno_stop.ToString().PadLeft(2, '0') + "/" + this._ram.Timers[i].exceptions[4].mese_stop.ToString().PadLeft(2, '0') + "/00 " + this._ram.Timers[i].exceptions[4].giorno.h_off.ToString().PadLeft(2, '0') + "." + this._ram.Timers[i].exceptions[4].giorno.min_off.ToString().PadLeft(2, '0') + "." + "00",
                });
            } // for (byte i = 0; i < general.MAX_NUM_TIMERS; i++)

            // Sets the header height of band 0, in text lines, for the column headers of this
            // band.
            this.ultraGrid1.DisplayLayout.Bands[0].ColHeaderLines = 8;
            UltraGridBand band = this.ultraGrid1.DisplayLayout.Bands[0];
            // One group per header block. group12 holds the description, group to group6 hold
            // Sunday to Saturday, and group7 to group11 hold exceptions 1 to 5.
            UltraGridGroup group = null, group1 = null, group2 = null, group3 = null, group4 = null, group5 = null, group6 = null, group7 = null, group8 = null, group9 = null, group10 = null, group11 = null, group12 = null;
            // The description group is added first with an empty caption, so it is the first entry
            // in the band's group collection, ahead of the day groups.
            group12 = band.Groups.Add("descrizione", "");
            // Each weekday caption comes from its own string id, 9014 for Sunday through 9020 for
            // Saturday, taken from the global string table.
            group = band.Groups.Add("domenica", StringheFunct.CercaStringa(9014, this._datiglob.StringheGlobali, 0, true));
            group1 = band.Groups.Add("lunedi", StringheFunct.CercaStringa(9015, this._datiglob.StringheGlobali, 0, true));
            group2 = band.Groups.Add("martedi", StringheFunct.CercaStringa(9016, this._datiglob.StringheGlobali, 0, true));
            group3 = band.Groups.Add("mercoledi", StringheFunct.CercaStringa(9017, this._datiglob.StringheGlobali, 0, true));
            group4 = band.Groups.Add("giovedi", StringheFunct.CercaStringa(9018, this._datiglob.StringheGlobali, 0, true));
            group5 = band.Groups.Add("venerdi", StringheFunct.CercaStringa(9019, this._datiglob.StringheGlobali, 0, true));
            group6 = band.Groups.Add("sabato", StringheFunct.CercaStringa(9020, this._datiglob.StringheGlobali, 0, true));
            // All five exception groups use the same caption text, string 9025, with the exception
            // number 1 to 5 appended to tell them apart.
            group7 = band.Groups.Add("exc1", StringheFunct.CercaStringa(9025, this._datiglob.StringheGlobali, 0, true) + "1");
            group8 = band.Groups.Add("exc2", StringheFunct.CercaStringa(9025, this._datiglob.StringheGlobali, 0, true) + "2");
            group9 = band.Groups.Add("exc3", StringheFunct.CercaStringa(9025, this._datiglob.StringheGlobali, 0, true) + "3");
            group10= band.Groups.Add("exc4", StringheFunct.CercaStringa(9025, this._datiglob.StringheGlobali, 0, true) + "4");
            group11 = band.Groups.Add("exc5", StringheFunct.CercaStringa(9025, this._datiglob.StringheGlobali, 0, true) + "5");
            // Every grid column is fetched by the key it was given on the data source above, so
            // renaming a key in one place and not the other breaks this lookup. Each group
            // receives its ON (or ATT) column before its OFF (or DIS) column.
            group12.Columns.Add(this.ultraGrid1.DisplayLayout.Bands[0].Columns["_DESCRIZIONE"]);
            group.Columns.Add(this.ultraGrid1.DisplayLayout.Bands[0].Columns["_DOM_ORA_ON"]);
            group.Columns.Add(this.ultraGrid1.DisplayLayout.Bands[0].Columns["_DOM_ORA_OFF"]);
            group1.Columns.Add(this.ultraGrid1.DisplayLayout.Bands[0].Columns["_LUN_ORA_ON"]);
            group1.Columns.Add(this.ultraGrid1.DisplayLayout.Bands[0].Columns["_LUN_ORA_OFF"]);
            group2.Columns.Add(this.ultraGrid1.DisplayLayout.Bands[0].Columns["_MAR_ORA_ON"]);
            group2.Columns.Add(this.ultraGrid1.DisplayLayout.Bands[0].Columns["_MAR_ORA_OFF"]);
            group3.Columns.Add(this.ultraGrid1.DisplayLayout.Bands[0].Columns["_MER_ORA_ON"]);
            group3.Columns.Add(this.ultraGrid1.DisplayLayout.Bands[0].Columns["_MER_ORA_OFF"]);
            group4.Columns.Add(this.ultraGrid1.DisplayLayout.Bands[0].Columns["_GIO_ORA_ON"]);
            group4.Columns.Add(this.ultraGrid1.DisplayLayout.Bands[0].Columns["_GIO_ORA_OFF"]);
            group5.Columns.Add(this.ultraGrid1.DisplayLayout.Bands[0].Columns["_VEN_ORA_ON"]);
            group5.Columns.Add(this.ultraGrid1.DisplayLayout.Bands[0].Columns["_VEN_ORA_OFF"]);
            group6.Columns.Add(this.ultraGrid1.DisplayLayout.Bands[0].Columns["_SAB_ORA_ON"]);
            group6.Columns.Add(this.ultraGrid1.DisplayLayout.Bands[0].Columns["_SAB_ORA_OFF"]);
            group7.Columns.Add(this.ultraGrid1.DisplayLayout.Bands[0].Columns["_EXC_1_ATT"]);
            group7.Columns.Add(this.ultraGrid1.DisplayLayout.Bands[0].Columns["_EXC_1_DIS"]);
            group8.Columns.Add(this.ultraGrid1.DisplayLayout.Bands[0].Columns["_EXC_2_ATT"]);
            group8.Columns.Add(this.ultraGrid1.DisplayLayout.Bands[0].Columns["_EXC_2_DIS"]);
            group9.Columns.Add(this.ultraGrid1.DisplayLayout.Bands[0].Columns["_EXC_3_ATT"]);
            group9.Columns.Add(this.ultraGrid1.DisplayLayout.Bands[0].Columns["_EXC_3_DIS"]);
            group10.Columns.Add(this.ultraGrid1.DisplayLayout.Bands[0].Columns["_EXC_4_ATT"]);
            group10.Columns.Add(this.ultraGrid1.DisplayLayout.Bands[0].Columns["_EXC_4_DIS"]);
            group11.Columns.Add(this.ultraGrid1.DisplayLayout.Bands[0].Columns["_EXC_5_ATT"]);
            group11.Columns.Add(this.ultraGrid1.DisplayLayout.Bands[0].Columns["_EXC_5_DIS"]);
            // Only the description column gets its own caption, string 9005. The time columns sit
            // under their group captions.
            this.ultraGrid1.DisplayLayout.Bands["RIGHE"].Columns["_DESCRIZIONE"].Header.Caption = StringheFunct.CercaStringa(9005, this._datiglob.StringheGlobali, 0, true);
            // Entries in the description column can be at most 16 characters long.
            this.ultraGrid1.DisplayLayout.Bands["RIGHE"].Columns["_DESCRIZIONE"].MaxLength = 16;
            // All fourteen weekday ON/OFF columns use the DateTime column style.
            this.ultraGrid1.DisplayLayout.Bands["RIGHE"].Columns["_DOM_ORA_ON"].Style = ColumnStyle.DateTime;
            this.ultraGrid1.DisplayLayout.Bands["RIGHE"].Columns["_DOM_ORA_OFF"].Style = ColumnStyle.DateTime;
            this.ultraGrid1.DisplayLayout.Bands["RIGHE"].Columns["_LUN_ORA_ON"].Style = ColumnStyle.DateTime;
            this.ultraGrid1.DisplayLayout.Bands["RIGHE"].Columns["_LUN_ORA_OFF"].Style = ColumnStyle.DateTime;
            this.ultraGrid1.DisplayLayout.Bands["RIGHE"].Columns["_MAR_ORA_ON"].Style = ColumnStyle.DateTime;
            this.ultraGrid1.DisplayLayout.Bands["RIGHE"].Columns["_MAR_ORA_OFF"].Style = ColumnStyle.DateTime;
            this.ultraGrid1.DisplayLayout.Bands["RIGHE"].Columns["_MER_ORA_ON"].Style = ColumnStyle.DateTime;
            this.ultraGrid1.DisplayLayout.Bands["RIGHE"].Columns["_MER_ORA_OFF"].Style = ColumnStyle.DateTime;
            this.ultraGrid1.DisplayLayout.Bands["RIGHE"].Columns["_GIO_ORA_ON"].Style = ColumnStyle.DateTime;
            this.ultraGrid1.DisplayLayout.Bands["RIGHE"].Columns["_GIO_ORA_OFF"].Style = ColumnStyle.DateTime;
            this.ultraGrid1.DisplayLayout.Bands["RIGHE"].Columns["_VEN_ORA_ON"].Style = ColumnStyle.DateTime;
            this.ultraGrid1.DisplayLayout.Bands["RIGHE"].Columns["_VEN_ORA_OFF"].Style = ColumnStyle.DateTime;
            this.ultraGrid1.DisplayLayout.Bands["RIGHE"].Columns["_SAB_ORA_ON"].Style = ColumnStyle.DateTime;
            this.ultraGrid1.DisplayLayout.Bands["RIGHE"].Columns["_SAB_ORA_OFF"].Style = ColumnStyle.DateTime;
            // The ten exception columns use the plain Edit style instead of DateTime, and the mask
            // set below controls how they are shown and typed.
            this.ultraGrid1.DisplayLayout.Bands[0].Columns["_EXC_1_ATT"].Style = Infragistics.Win.UltraWinGrid.ColumnStyle.Edit;
            this.ultraGrid1.DisplayLayout.Bands[0].Columns["_EXC_1_DIS"].Style = Infragistics.Win.UltraWinGrid.ColumnStyle.Edit;
            this.ultraGrid1.DisplayLayout.Bands[0].Columns["_EXC_2_ATT"].Style = Infragistics.Win.UltraWinGrid.ColumnStyle.Edit;
            this.ultraGrid1.DisplayLayout.Bands[0].Columns["_EXC_2_DIS"].Style = Infragistics.Win.UltraWinGrid.ColumnStyle.Edit;
            this.ultraGrid1.DisplayLayout.Bands[0].Columns["_EXC_3_ATT"].Style = Infragistics.Win.UltraWinGrid.ColumnStyle.Edit;
            this.ultraGrid1.DisplayLayout.Bands[0].Columns["_EXC_3_DIS"].Style = Infragistics.Win.UltraWinGrid.ColumnStyle.Edit;
            this.ultraGrid1.DisplayLayout.Bands[0].Columns["_EXC_4_ATT"].Style = Infragistics.Win.UltraWinGrid.ColumnStyle.Edit;
            this.ultraGrid1.DisplayLayout.Bands[0].Columns["_EXC_4_DIS"].Style = Infragistics.Win.UltraWinGrid.ColumnStyle.Edit;
            this.ultraGrid1.DisplayLayout.Bands[0].Columns["_EXC_5_ATT"].Style = Infragistics.Win.UltraWinGrid.ColumnStyle.Edit;
            this.ultraGrid1.DisplayLayout.Bands[0].Columns["_EXC_5_DIS"].Style = Infragistics.Win.UltraWinGrid.ColumnStyle.Edit;
            // The exception mask allows only day, month, hour and minute, while the cell text
            // built above also contains a "/00" year part and a ".00" seconds part.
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
            // Always shows the mask in all ten exception columns, ATT and DIS alike, not only
            // while a cell is being edited.
            this.ultraGrid1.DisplayLayout.Bands[0].Columns["_EXC_1_ATT"].MaskDisplayMode = Infragistics.Win.UltraWinMaskedEdit.MaskMode.Always;
            this.ultraGrid1.DisplayLayout.Bands[0].Columns["_EXC_2_ATT"].MaskDisplayMode = Infragistics.Win.UltraWinMaskedEdit.MaskMode.Always;
            this.ultraGrid1.DisplayLayout.Bands[0].Columns["_EXC_3_ATT"].MaskDisplayMode = Infragistics.Win.UltraWinMaskedEdit.MaskMode.Always;
            this.ultraGrid1.DisplayLayout.Bands[0].Columns["_EXC_4_ATT"].MaskDisplayMode = Infragistics.Win.UltraWinMaskedEdit.MaskMode.Always;
            this.ultraGrid1.DisplayLayout.Bands[0].Columns["_EXC_5_ATT"].MaskDisplayMode = Infragistics.Win.UltraWinMaskedEdit.MaskMode.Always;
            this.ultraGrid1.DisplayLayout.Bands[0].Columns["_EXC_1_DIS"].MaskDisplayMode = Infragistics.Win.UltraWinMaskedEdit.MaskMode.Always;
            this.ultraGrid1.DisplayLayout.Bands[0].Columns["_EXC_2_DIS"].MaskDisplayMode = Infragistics.Win.UltraWinMaskedEdit.MaskMode.Always;
            this.ultraGrid1.DisplayLayout.Bands[0].Columns["_EXC_3_DIS"].MaskDisplayMode = Infragistics.Win.UltraWinMaskedEdit.MaskMode.Always;
            this.ultraGrid1.DisplayLayout.Bands[0].Columns["_EXC_4_DIS"].MaskDisplayMode = Infragistics.Win.UltraWinMaskedEdit.MaskMode.Always;
            this.ultraGrid1.DisplayLayout.Bands[0].Columns["_EXC_5_DIS"].MaskDisplayMode = Infragistics.Win.UltraWinMaskedEdit.MaskMode.Always;
            // Column widths are adjusted only after all columns are grouped and styled, so the
            // resizing works on the final layout.
            this.RidimensionaColonneTimers();
            // The header draw filter is given the same string table and in-memory timer data that
            // the rows were built from, so that custom header drawing can use them.
            this.ultraGrid1.DrawFilter = new riepilogo_generico.HeaderDrawTimers(this._datiglob, this._ram);
        }
    }
}
