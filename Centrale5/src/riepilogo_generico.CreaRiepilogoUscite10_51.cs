/*
 * Builds the outputs summary grid of the riepilogo_generico form in two variants, which differ
 * only by an extra scenario-list button column and by the column-sizing helper they call. Each
 * variant clears ultraDataSource1 and declares its columns. It then adds one row per fixed output,
 * followed by one row per mapped physical terminal whose logical terminal has tipo_term 1 or 2,
 * splitting tempo_mono and the opt_out.opzioni bits into separate cells. Finally it arranges
 * ultraGrid1's first band into two header groups, sets styles, captions and limits, and picks the
 * _USO_FUTURO visibility and the header draw filter from the first three characters of
 * _Cliente.Firmware.
 */
using System;
using System.ComponentModel;
using myLib;
using System.Windows.Forms;
using Infragistics.Win.UltraWinEditors;
using Infragistics.Win.UltraWinGrid;
using Infragistics.Win;

namespace Centrale5  
{
    public partial class riepilogo_generico : System.Windows.Forms.Form
    {
        /// <summary>
        /// Variant without the scenario column. The values in each Rows.Add array are positional,
        /// so their order must match the order of the Columns.Add calls below: thirteen values for
        /// thirteen columns. A column added here needs a matching value in both row loops.
        /// </summary>
        void CreaRiepilogoUscite10()
        {
            byte i;
            // Holds a logical terminal index read from VettoreTerminaliFisici; as a byte, and with
            // the 255 slots skipped, it ranges from 0 to 254.
            Byte a = 0;
            // Rows are rebuilt from scratch from _ram on every call.
            ultraDataSource1.Rows.Clear();
            ultraDataSource1.Band.Key = "RIGHE";
            UltraGridGroup group, group1 = null;

            ultraDataSource1.Band.Columns.Add("_DESCRIZIONE");
            // The physical description is read-only and is tinted LightSteelBlue on the grid
            // further down.
            ultraDataSource1.Band.Columns.Add("_DESCFISICO").ReadOnly = DefaultableBoolean.True;
            ultraDataSource1.Band.Columns.Add("_TEMPO_MONO");
            ultraDataSource1.Band.Columns.Add("_UDM_TEMPO_MONO");
            ultraDataSource1.Band.Columns.Add("_NORM_CHIUSA");
            ultraDataSource1.Band.Columns.Add("_MONOSTRABILE");
            ultraDataSource1.Band.Columns.Add("_BUZZER");
            ultraDataSource1.Band.Columns.Add("_LAMPEGGIANTE");
            ultraDataSource1.Band.Columns.Add("_NO_DISATT");
            ultraDataSource1.Band.Columns.Add("_USO_FUTURO");
            // Hidden on the grid. Its sign tells where a row came from: fixed outputs get -(k+1),
            // so -1, -2 and so on, while terminal rows get their non-negative logical index.
            ultraDataSource1.Band.Columns.Add("_ID");
            ultraDataSource1.Band.Columns.Add("_LISTA_EVENTI");
            ultraDataSource1.Band.Columns.Add("_LISTA_CODICI");

            // Fixed outputs come first, one row per index 0 to MAX_NUM_USCITE_FISSE-1, reading
            // _ram.Uscite and the uscitefisse descriptions at the same index.
            for (int k = 0; k < general.MAX_NUM_USCITE_FISSE; k++)
            {
                i = 0;
                // Bit 7 of tempo_mono is the unit flag shown in _UDM_TEMPO_MONO, and the low seven
                // bits are the time. For example, 0x85 (133) gives unit 1 and time 5, while 0x05
                // gives unit 0 and time 5.
                if (general.IsBitSet(_ram.Uscite[k].tempo_mono, 7)) i = 1;
                // For fixed outputs the second cell is taken from the string table at index 103 +
                // k rather than from _ram, so output 0 uses 103 and output 2 uses 105. The six
                // checkbox cells take bits 0 to 5 of opt_out.opzioni in column order, and the last
                // two cells are the button texts.
                ultraDataSource1.Rows.Add(new object[] {
                    _ram.Descrizioni.uscitefisse[k].descrizione,
                    StringheFunct.CercaStringa(9084, _datiglob.StringheGlobali, 103 + k, true),
                    _ram.Uscite[k].tempo_mono & 0x7F,
                    i,
                    general.IsBitSet(_ram.Uscite[k].opt_out.opzioni, 0),
                    general.IsBitSet(_ram.Uscite[k].opt_out.opzioni, 1),
                    general.IsBitSet(_ram.Uscite[k].opt_out.opzioni, 2),
                    general.IsBitSet(_ram.Uscite[k].opt_out.opzioni, 3),
                    general.IsBitSet(_ram.Uscite[k].opt_out.opzioni, 4),
                    general.IsBitSet(_ram.Uscite[k].opt_out.opzioni, 5),
                    (k + 1) * -1,
                    StringheFunct.CercaStringa(9395, _datiglob.StringheGlobali, 100, true),
                    StringheFunct.CercaStringa(9395, _datiglob.StringheGlobali, 101, true)});
            }

            // Physical terminals follow in slot order; slot k maps to logical terminal
            // VettoreTerminaliFisici[k].
            for (int k = 0; k < general.MAX_NUM_TERMINALI_FISICI; k++)
            {
                // 255 marks a physical slot with no logical terminal, and such slots add no row.
                if (_ram.VettoreTerminaliFisici[k] != 255)
                {
                    a = _ram.VettoreTerminaliFisici[k];
                    // Only logical terminals with tipo_term 1 or 2 are listed; other types are
                    // skipped even when mapped.
                    if (_ram.Terminali[a].tipo_term == 1 || _ram.Terminali[a].tipo_term == 2)
                    {
                        i = 0;
                        if (general.IsBitSet(_ram.Terminali[a].tempo_mono, 7)) i = 1;
                        // Same layout as the fixed-output row, except that the logical description
                        // comes from logici[a], the physical one from fisici[k], the settings from
                        // Terminali[a], and _ID is a.
                        ultraDataSource1.Rows.Add(new object[] {
                          _ram.Descrizioni.logici[a].descrizione,
                          _ram.Descrizioni.fisici[k].descrizione,
                          _ram.Terminali[a].tempo_mono & 0x7F,
                          i,
                          general.IsBitSet(_ram.Terminali[a].opt_out.opzioni, 0),
                          general.IsBitSet(_ram.Terminali[a].opt_out.opzioni, 1),
                          general.IsBitSet(_ram.Terminali[a].opt_out.opzioni, 2),
                          general.IsBitSet(_ram.Terminali[a].opt_out.opzioni, 3),
                          general.IsBitSet(_ram.Terminali[a].opt_out.opzioni, 4),
                          general.IsBitSet(_ram.Terminali[a].opt_out.opzioni, 5),
                          a,
                          StringheFunct.CercaStringa(9395, _datiglob.StringheGlobali, 100, true),
                          StringheFunct.CercaStringa(9395, _datiglob.StringheGlobali, 101, true)});
                    }
                }         
            }

            // Allows up to ten lines per column header, so long captions from the string table can
            // wrap.
            this.ultraGrid1.DisplayLayout.Bands[0].ColHeaderLines = 10;
            UltraGridBand b1 = this.ultraGrid1.DisplayLayout.Bands[0];
            // The first group, with an empty caption, holds the description and time columns. The
            // second group, captioned from string 9045, holds the option checkboxes and the list
            // buttons. _ID is added to neither group.
            group = b1.Groups.Add("ini", "");
            group.Columns.Add(this.ultraGrid1.DisplayLayout.Bands[0].Columns["_DESCRIZIONE"]);
            group.Columns.Add(this.ultraGrid1.DisplayLayout.Bands[0].Columns["_DESCFISICO"]);
            group.Columns.Add(this.ultraGrid1.DisplayLayout.Bands[0].Columns["_TEMPO_MONO"]);
            group.Columns.Add(this.ultraGrid1.DisplayLayout.Bands[0].Columns["_UDM_TEMPO_MONO"]);

            group1 = b1.Groups.Add("opzioni", StringheFunct.CercaStringa(9045, _datiglob.StringheGlobali, 0, true));
            group1.Columns.Add(this.ultraGrid1.DisplayLayout.Bands[0].Columns["_NORM_CHIUSA"]);
            group1.Columns.Add(this.ultraGrid1.DisplayLayout.Bands[0].Columns["_MONOSTRABILE"]);
            group1.Columns.Add(this.ultraGrid1.DisplayLayout.Bands[0].Columns["_BUZZER"]);
            group1.Columns.Add(this.ultraGrid1.DisplayLayout.Bands[0].Columns["_LAMPEGGIANTE"]);
            group1.Columns.Add(this.ultraGrid1.DisplayLayout.Bands[0].Columns["_NO_DISATT"]);
            group1.Columns.Add(this.ultraGrid1.DisplayLayout.Bands[0].Columns["_USO_FUTURO"]);
            group1.Columns.Add(this.ultraGrid1.DisplayLayout.Bands[0].Columns["_LISTA_EVENTI"]);
            group1.Columns.Add(this.ultraGrid1.DisplayLayout.Bands[0].Columns["_LISTA_CODICI"]);

            // Tints the read-only physical description column.
            this.ultraGrid1.DisplayLayout.Bands[0].Columns["_DESCFISICO"].CellAppearance.BackColor = System.Drawing.Color.LightSteelBlue;

            // The unit column becomes a drop-down whose items come from GetUDMMISE, assigned
            // below.
            this.ultraGrid1.DisplayLayout.Bands[0].Columns["_UDM_TEMPO_MONO"].Style = Infragistics.Win.UltraWinGrid.ColumnStyle.DropDownList;
            // The option columns display their boolean cells as checkboxes, and the two list
            // columns display as buttons carrying the texts written into each row.
            this.ultraGrid1.DisplayLayout.Bands[0].Columns["_NORM_CHIUSA"].Style = ColumnStyle.CheckBox;
            this.ultraGrid1.DisplayLayout.Bands[0].Columns["_MONOSTRABILE"].Style = ColumnStyle.CheckBox;
            this.ultraGrid1.DisplayLayout.Bands[0].Columns["_BUZZER"].Style = ColumnStyle.CheckBox;
            this.ultraGrid1.DisplayLayout.Bands[0].Columns["_LAMPEGGIANTE"].Style = ColumnStyle.CheckBox;
            this.ultraGrid1.DisplayLayout.Bands[0].Columns["_NO_DISATT"].Style = ColumnStyle.CheckBox;
            this.ultraGrid1.DisplayLayout.Bands[0].Columns["_USO_FUTURO"].Style = ColumnStyle.CheckBox;
            this.ultraGrid1.DisplayLayout.Bands[0].Columns["_LISTA_EVENTI"].Style = ColumnStyle.Button;
            this.ultraGrid1.DisplayLayout.Bands[0].Columns["_LISTA_CODICI"].Style = ColumnStyle.Button;

            this.ultraGrid1.DisplayLayout.Bands[0].Columns["_DESCRIZIONE"].Header.Caption = StringheFunct.CercaStringa(9086, _datiglob.StringheGlobali, 0, true);
            this.ultraGrid1.DisplayLayout.Bands[0].Columns["_DESCFISICO"].Header.Caption = StringheFunct.CercaStringa(9409, _datiglob.StringheGlobali, 0, true);
            this.ultraGrid1.DisplayLayout.Bands[0].Columns["_TEMPO_MONO"].Header.Caption = StringheFunct.CercaStringa(9313, _datiglob.StringheGlobali, 0, true);
            // Entry is capped at 125; the value is stored in the low seven bits of tempo_mono, as
            // decoded in the row loops.
            this.ultraGrid1.DisplayLayout.Bands[0].Columns["_TEMPO_MONO"].MaxValue = 125;
            this.ultraGrid1.DisplayLayout.Bands[0].Columns["_UDM_TEMPO_MONO"].ValueList = GetUDMMISE();
            this.ultraGrid1.DisplayLayout.Bands[0].Columns["_NORM_CHIUSA"].Header.Caption = StringheFunct.CercaStringa(9312, _datiglob.StringheGlobali, 100, true);
            this.ultraGrid1.DisplayLayout.Bands[0].Columns["_MONOSTRABILE"].Header.Caption = StringheFunct.CercaStringa(9312, _datiglob.StringheGlobali, 101, true);
            this.ultraGrid1.DisplayLayout.Bands[0].Columns["_BUZZER"].Header.Caption = StringheFunct.CercaStringa(9312, _datiglob.StringheGlobali, 102, true);
            this.ultraGrid1.DisplayLayout.Bands[0].Columns["_LAMPEGGIANTE"].Header.Caption = StringheFunct.CercaStringa(9312, _datiglob.StringheGlobali, 103, true);
            this.ultraGrid1.DisplayLayout.Bands[0].Columns["_NO_DISATT"].Header.Caption = StringheFunct.CercaStringa(9312, _datiglob.StringheGlobali, 106, true);

            // _USO_FUTURO is shown only when the first three characters of Firmware are none of
            // "1.0", "2.0", "2.1" or "3.0". For example, "4.0.2" shows it and "2.1.7" hides it.
            // Firmware must have at least three characters, or Substring throws
            // ArgumentOutOfRangeException.
            if ((_Cliente.Firmware.Substring(0, 3) != "1.0") && (_Cliente.Firmware.Substring(0, 3) != "2.0") && (_Cliente.Firmware.Substring(0, 3) != "2.1") && (_Cliente.Firmware.Substring(0, 3) != "3.0"))
            {
                this.ultraGrid1.DisplayLayout.Bands[0].Columns["_USO_FUTURO"].Header.Caption = StringheFunct.CercaStringa(9312, _datiglob.StringheGlobali, 105, true);
                this.ultraGrid1.DisplayLayout.Bands[0].Columns["_USO_FUTURO"].Hidden = false;
            }
            else
            {
                // The caption is the same in both branches; only Hidden differs.
                this.ultraGrid1.DisplayLayout.Bands[0].Columns["_USO_FUTURO"].Header.Caption = StringheFunct.CercaStringa(9312, _datiglob.StringheGlobali, 105, true);
                this.ultraGrid1.DisplayLayout.Bands[0].Columns["_USO_FUTURO"].Hidden = true;
            }

            // _ID stays in the row data but is not displayed.
            this.ultraGrid1.DisplayLayout.Bands[0].Columns["_ID"].Hidden = true;
            // Descriptions typed into the grid are limited to 16 characters.
            this.ultraGrid1.DisplayLayout.Bands[0].Columns["_DESCRIZIONE"].MaxLength = 16;

            // Called after every column has been grouped, styled and captioned.
            RidimensionaColonneUscite10();

            // Same firmware test as above: firmware outside the four listed prefixes gets
            // HeaderDrawUscite40, the others get HeaderDrawUscite, and both receive _datiglob and
            // _ram.
            if ((_Cliente.Firmware.Substring(0, 3) != "1.0") && (_Cliente.Firmware.Substring(0, 3) != "2.0") && (_Cliente.Firmware.Substring(0, 3) != "2.1") && (_Cliente.Firmware.Substring(0, 3) != "3.0"))
            {
                this.ultraGrid1.DrawFilter = new HeaderDrawUscite40(_datiglob, _ram);
            }
            else
            {
                this.ultraGrid1.DrawFilter = new HeaderDrawUscite(_datiglob, _ram);
            }
        }
        /// <summary>
        /// Same steps as CreaRiepilogoUscite10 plus a fourteenth column, _LISTA_SCENARI, a button
        /// whose text comes from string 25008. Every row array therefore carries fourteen values,
        /// and column sizing goes through RidimensionaColonneUscite20_51 instead.
        /// </summary>
        void CreaRiepilogoUscite20_51()
        {
            byte i;
            Byte a = 0;
            ultraDataSource1.Rows.Clear();
            ultraDataSource1.Band.Key = "RIGHE";
            UltraGridGroup group, group1 = null;

            ultraDataSource1.Band.Columns.Add("_DESCRIZIONE");
            ultraDataSource1.Band.Columns.Add("_DESCFISICO").ReadOnly = DefaultableBoolean.True;
            ultraDataSource1.Band.Columns.Add("_TEMPO_MONO");
            ultraDataSource1.Band.Columns.Add("_UDM_TEMPO_MONO");
            ultraDataSource1.Band.Columns.Add("_NORM_CHIUSA");
            ultraDataSource1.Band.Columns.Add("_MONOSTRABILE");
            ultraDataSource1.Band.Columns.Add("_BUZZER");
            ultraDataSource1.Band.Columns.Add("_LAMPEGGIANTE");
            ultraDataSource1.Band.Columns.Add("_NO_DISATT");
            ultraDataSource1.Band.Columns.Add("_USO_FUTURO");
            ultraDataSource1.Band.Columns.Add("_ID");
            ultraDataSource1.Band.Columns.Add("_LISTA_EVENTI");
            ultraDataSource1.Band.Columns.Add("_LISTA_CODICI");
            // Added last, so its value must be the last element of each row array below.
            ultraDataSource1.Band.Columns.Add("_LISTA_SCENARI");

            // Fixed-output rows, decoded as in CreaRiepilogoUscite10: bit 7 of tempo_mono becomes
            // the unit, the low seven bits the time, bits 0 to 5 of opzioni the checkboxes, and
            // _ID is -(k+1).
            for (int k = 0; k < general.MAX_NUM_USCITE_FISSE; k++)
            {
                i = 0;
                if (general.IsBitSet(_ram.Uscite[k].tempo_mono, 7)) i = 1;
                // The fourteenth element fills _LISTA_SCENARI; dropping it would shift nothing
                // else but leave the array one short of the columns.
                ultraDataSource1.Rows.Add(new object[] {
                    _ram.Descrizioni.uscitefisse[k].descrizione,
                    StringheFunct.CercaStringa(9084, _datiglob.StringheGlobali, 103 + k, true),
                    _ram.Uscite[k].tempo_mono & 0x7F,
                    i,
                    general.IsBitSet(_ram.Uscite[k].opt_out.opzioni, 0),
                    general.IsBitSet(_ram.Uscite[k].opt_out.opzioni, 1),
                    general.IsBitSet(_ram.Uscite[k].opt_out.opzioni, 2),
                    general.IsBitSet(_ram.Uscite[k].opt_out.opzioni, 3),
                    general.IsBitSet(_ram.Uscite[k].opt_out.opzioni, 4),
                    general.IsBitSet(_ram.Uscite[k].opt_out.opzioni, 5),
                    (k + 1) * -1,
                    StringheFunct.CercaStringa(9395, _datiglob.StringheGlobali, 100, true),
                    StringheFunct.CercaStringa(9395, _datiglob.StringheGlobali, 101, true),
                    StringheFunct.CercaStringa(25008, _datiglob.StringheGlobali, 102, true)});
            }

            // Terminal rows: slots holding 255 and terminals whose tipo_term is not 1 or 2 are
            // skipped, and _ID is the logical index a.
            for (int k = 0; k < general.MAX_NUM_TERMINALI_FISICI; k++)
            {
                if (_ram.VettoreTerminaliFisici[k] != 255)
                {
                    a = _ram.VettoreTerminaliFisici[k];
                    if (_ram.Terminali[a].tipo_term == 1 || _ram.Terminali[a].tipo_term == 2)
                    {
                        i = 0;
                        if (general.IsBitSet(_ram.Terminali[a].tempo_mono, 7)) i = 1;
                        // Same cell order as the fixed-output row above, with the scenario button
                        // text again last.
                        ultraDataSource1.Rows.Add(new object[] {
                          _ram.Descrizioni.logici[a].descrizione,
                          _ram.Descrizioni.fisici[k].descrizione,
                          _ram.Terminali[a].tempo_mono & 0x7F,
                          i,
                          general.IsBitSet(_ram.Terminali[a].opt_out.opzioni, 0),
                          general.IsBitSet(_ram.Terminali[a].opt_out.opzioni, 1),
                          general.IsBitSet(_ram.Terminali[a].opt_out.opzioni, 2),
                          general.IsBitSet(_ram.Terminali[a].opt_out.opzioni, 3),
                          general.IsBitSet(_ram.Terminali[a].opt_out.opzioni, 4),
                          general.IsBitSet(_ram.Terminali[a].opt_out.opzioni, 5),
                          a,
                          StringheFunct.CercaStringa(9395, _datiglob.StringheGlobali, 100, true),
                          StringheFunct.CercaStringa(9395, _datiglob.StringheGlobali, 101, true),
                          StringheFunct.CercaStringa(25008, _datiglob.StringheGlobali, 102, true)});
                    }
                }
            }

            this.ultraGrid1.DisplayLayout.Bands[0].ColHeaderLines = 10;
            UltraGridBand b1 = this.ultraGrid1.DisplayLayout.Bands[0];
            group = b1.Groups.Add("ini", "");
            group.Columns.Add(this.ultraGrid1.DisplayLayout.Bands[0].Columns["_DESCRIZIONE"]);
            group.Columns.Add(this.ultraGrid1.DisplayLayout.Bands[0].Columns["_DESCFISICO"]);
            group.Columns.Add(this.ultraGrid1.DisplayLayout.Bands[0].Columns["_TEMPO_MONO"]);
            group.Columns.Add(this.ultraGrid1.DisplayLayout.Bands[0].Columns["_UDM_TEMPO_MONO"]);

            group1 = b1.Groups.Add("opzioni", StringheFunct.CercaStringa(9045, _datiglob.StringheGlobali, 0, true));
            group1.Columns.Add(this.ultraGrid1.DisplayLayout.Bands[0].Columns["_NORM_CHIUSA"]);
            group1.Columns.Add(this.ultraGrid1.DisplayLayout.Bands[0].Columns["_MONOSTRABILE"]);
            group1.Columns.Add(this.ultraGrid1.DisplayLayout.Bands[0].Columns["_BUZZER"]);
            group1.Columns.Add(this.ultraGrid1.DisplayLayout.Bands[0].Columns["_LAMPEGGIANTE"]);
            group1.Columns.Add(this.ultraGrid1.DisplayLayout.Bands[0].Columns["_NO_DISATT"]);
            group1.Columns.Add(this.ultraGrid1.DisplayLayout.Bands[0].Columns["_USO_FUTURO"]);
            group1.Columns.Add(this.ultraGrid1.DisplayLayout.Bands[0].Columns["_LISTA_EVENTI"]);
            group1.Columns.Add(this.ultraGrid1.DisplayLayout.Bands[0].Columns["_LISTA_CODICI"]);
            // The scenario button joins the options group after the event and code buttons,
            // matching its column order.
            group1.Columns.Add(this.ultraGrid1.DisplayLayout.Bands[0].Columns["_LISTA_SCENARI"]);

            this.ultraGrid1.DisplayLayout.Bands[0].Columns["_DESCFISICO"].CellAppearance.BackColor = System.Drawing.Color.LightSteelBlue;

            this.ultraGrid1.DisplayLayout.Bands[0].Columns["_UDM_TEMPO_MONO"].Style = Infragistics.Win.UltraWinGrid.ColumnStyle.DropDownList;
            this.ultraGrid1.DisplayLayout.Bands[0].Columns["_NORM_CHIUSA"].Style = ColumnStyle.CheckBox;
            this.ultraGrid1.DisplayLayout.Bands[0].Columns["_MONOSTRABILE"].Style = ColumnStyle.CheckBox;
            this.ultraGrid1.DisplayLayout.Bands[0].Columns["_BUZZER"].Style = ColumnStyle.CheckBox;
            this.ultraGrid1.DisplayLayout.Bands[0].Columns["_LAMPEGGIANTE"].Style = ColumnStyle.CheckBox;
            this.ultraGrid1.DisplayLayout.Bands[0].Columns["_NO_DISATT"].Style = ColumnStyle.CheckBox;
            this.ultraGrid1.DisplayLayout.Bands[0].Columns["_USO_FUTURO"].Style = ColumnStyle.CheckBox;
            this.ultraGrid1.DisplayLayout.Bands[0].Columns["_LISTA_EVENTI"].Style = ColumnStyle.Button;
            this.ultraGrid1.DisplayLayout.Bands[0].Columns["_LISTA_CODICI"].Style = ColumnStyle.Button;
            // Shown as a button like the other two list columns.
            this.ultraGrid1.DisplayLayout.Bands[0].Columns["_LISTA_SCENARI"].Style = ColumnStyle.Button;


            this.ultraGrid1.DisplayLayout.Bands[0].Columns["_DESCRIZIONE"].Header.Caption = StringheFunct.CercaStringa(9086, _datiglob.StringheGlobali, 0, true);
            this.ultraGrid1.DisplayLayout.Bands[0].Columns["_DESCFISICO"].Header.Caption = StringheFunct.CercaStringa(9409, _datiglob.StringheGlobali, 0, true);
            this.ultraGrid1.DisplayLayout.Bands[0].Columns["_TEMPO_MONO"].Header.Caption = StringheFunct.CercaStringa(9313, _datiglob.StringheGlobali, 0, true);
            this.ultraGrid1.DisplayLayout.Bands[0].Columns["_TEMPO_MONO"].MaxValue = 125;
            this.ultraGrid1.DisplayLayout.Bands[0].Columns["_UDM_TEMPO_MONO"].ValueList = GetUDMMISE();
            this.ultraGrid1.DisplayLayout.Bands[0].Columns["_NORM_CHIUSA"].Header.Caption = StringheFunct.CercaStringa(9312, _datiglob.StringheGlobali, 100, true);
            this.ultraGrid1.DisplayLayout.Bands[0].Columns["_MONOSTRABILE"].Header.Caption = StringheFunct.CercaStringa(9312, _datiglob.StringheGlobali, 101, true);
            this.ultraGrid1.DisplayLayout.Bands[0].Columns["_BUZZER"].Header.Caption = StringheFunct.CercaStringa(9312, _datiglob.StringheGlobali, 102, true);
            this.ultraGrid1.DisplayLayout.Bands[0].Columns["_LAMPEGGIANTE"].Header.Caption = StringheFunct.CercaStringa(9312, _datiglob.StringheGlobali, 103, true);
            this.ultraGrid1.DisplayLayout.Bands[0].Columns["_NO_DISATT"].Header.Caption = StringheFunct.CercaStringa(9312, _datiglob.StringheGlobali, 106, true);

            // Same firmware-prefix rule for _USO_FUTURO as in the first variant, with the same
            // three-character requirement on Firmware.
            if ((_Cliente.Firmware.Substring(0, 3) != "1.0") && (_Cliente.Firmware.Substring(0, 3) != "2.0") && (_Cliente.Firmware.Substring(0, 3) != "2.1") && (_Cliente.Firmware.Substring(0, 3) != "3.0"))
            {
                this.ultraGrid1.DisplayLayout.Bands[0].Columns["_USO_FUTURO"].Header.Caption = StringheFunct.CercaStringa(9312, _datiglob.StringheGlobali, 105, true);
                this.ultraGrid1.DisplayLayout.Bands[0].Columns["_USO_FUTURO"].Hidden = false;
            }
            else
            {
                this.ultraGrid1.DisplayLayout.Bands[0].Columns["_USO_FUTURO"].Header.Caption = StringheFunct.CercaStringa(9312, _datiglob.StringheGlobali, 105, true);
                this.ultraGrid1.DisplayLayout.Bands[0].Columns["_USO_FUTURO"].Hidden = true;
            }

            this.ultraGrid1.DisplayLayout.Bands[0].Columns["_ID"].Hidden = true;
            this.ultraGrid1.DisplayLayout.Bands[0].Columns["_DESCRIZIONE"].MaxLength = 16;

            // Sizing helper for the fourteen-column layout, called once all columns are
            // configured.
            RidimensionaColonneUscite20_51();

            // Draw filter chosen by the same firmware-prefix test as in CreaRiepilogoUscite10.
            if ((_Cliente.Firmware.Substring(0, 3) != "1.0") && (_Cliente.Firmware.Substring(0, 3) != "2.0") && (_Cliente.Firmware.Substring(0, 3) != "2.1") && (_Cliente.Firmware.Substring(0, 3) != "3.0"))
            {
                this.ultraGrid1.DrawFilter = new HeaderDrawUscite40(_datiglob, _ram);
            }
            else
            {
                this.ultraGrid1.DrawFilter = new HeaderDrawUscite(_datiglob, _ram);
            }
        }
    }
}
