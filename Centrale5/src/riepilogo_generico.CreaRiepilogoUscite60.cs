/*
 * Builds the outputs summary grid of riepilogo_generico from the panel memory image in _ram. It
 * first adds one row per fixed output, then one row per physical terminal slot whose logical
 * terminal has type 1 or 2. CreaRiepilogoUscite60 defines the data source columns and fills rows
 * in the same positional order. It then arranges the grid into two header groups, sets styles,
 * captions and limits, locks cells row by row, sizes the columns and installs a header draw
 * filter. StructToFormUscite picks a fill routine from the first three characters of the firmware
 * string, and StructToFormUscite10 is the fill for firmware 1.0, which carries option bits 0 to 5
 * only.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using myLib;
using Infragistics.Win.UltraWinGrid;



namespace Centrale5
{
    public partial class riepilogo_generico : Form
    {

        #region " Riepilogo Uscite "

        /// <summary>
        /// Rebuilds both the data and the layout. Rows are added as plain object arrays, so each
        /// array must list its values in exactly the order the columns are added below. The layout
        /// steps that follow look up grid columns and rows by those same column keys, so a renamed
        /// column must be renamed in both places.
        /// </summary>
        private void CreaRiepilogoUscite60()
        {

            // Holds bit 7 of the packed tempo_mono byte as 0 or 1. It is stored in the
            // _UDM_TEMPO_MONO column, whose display entries come from GetUDMMISE.
            byte UscAssocTerm = 0;
            // Index into VettoreAltreOpzioniUscite. Logical terminals use their own index there,
            // while fixed outputs use slots after them, starting at MAX_NUM_TERMINALI_LOGICI.
            byte altreopzioni = 0;

            // Clearing first keeps a repeated call from appending a second copy of every row.
            this.ultraDataSource1.Rows.Clear();

            this.ultraDataSource1.Band.Key = "RIGHE";

            Infragistics.Win.UltraWinGrid.UltraGridGroup grpIniziale = null;
            Infragistics.Win.UltraWinGrid.UltraGridGroup grpOpzioni = null;

            // Seventeen columns. Every row array below must follow this order. _DESCFISICO is
            // read-only because it shows a label looked up from the string table, not a stored
            // setting.
            this.ultraDataSource1.Band.Columns.Add("_DESCRIZIONE");
            this.ultraDataSource1.Band.Columns.Add("_DESCFISICO").ReadOnly = Infragistics.Win.DefaultableBoolean.True;
            this.ultraDataSource1.Band.Columns.Add("_TEMPO_MONO");
            this.ultraDataSource1.Band.Columns.Add("_UDM_TEMPO_MONO");
            this.ultraDataSource1.Band.Columns.Add("_NORM_CHIUSA");
            this.ultraDataSource1.Band.Columns.Add("_MONOSTRABILE");
            this.ultraDataSource1.Band.Columns.Add("_BUZZER");
            this.ultraDataSource1.Band.Columns.Add("_LAMPEGGIANTE");
            this.ultraDataSource1.Band.Columns.Add("_NO_DISATT");
            this.ultraDataSource1.Band.Columns.Add("_USO_FUTURO");
            this.ultraDataSource1.Band.Columns.Add("_DIMMER");
            this.ultraDataSource1.Band.Columns.Add("_USO_RELE");
            this.ultraDataSource1.Band.Columns.Add("_DOMOTICA");
            this.ultraDataSource1.Band.Columns.Add("_ID");
            this.ultraDataSource1.Band.Columns.Add("_LISTA_EVENTI");
            this.ultraDataSource1.Band.Columns.Add("_LISTA_CODICI");
            this.ultraDataSource1.Band.Columns.Add("_LISTA_SCENARI");

            UltraGridBand b;

            for (int i = 0; i < general.MAX_NUM_USCITE_FISSE; i++)
            {
                UscAssocTerm = 0;
                // Bit 7 is a flag kept apart from the time value, which lives in the low seven
                // bits of the same byte.
                if (general.IsBitSet(_ram.Uscite[i].tempo_mono, 7))
                    UscAssocTerm = 1;

                // Fixed outputs 0, 1 and 2 map to VettoreAltreOpzioniUscite slots
                // MAX_NUM_TERMINALI_LOGICI, +1 and +2 respectively.
                switch (i)
                {
                    case 0: altreopzioni = Convert.ToByte(general.MAX_NUM_TERMINALI_LOGICI);
                        break;
                    case 1: altreopzioni = Convert.ToByte(general.MAX_NUM_TERMINALI_LOGICI + 1);
                        break;
                    case 2: altreopzioni = Convert.ToByte(general.MAX_NUM_TERMINALI_LOGICI + 2);
                        break;
                }
                // Example: tempo_mono 0x85 (133) gives time 5 (133 & 0x7F) and unit 1 (bit 7 set).
                // Option bits 0 to 7 fill the eight checkbox columns in order, and bit 0 of the
                // extra-options byte fills _DOMOTICA. _ID is -(i+1), so output 0 gets -1 and a
                // fixed output never shares an id with a logical terminal index. The last three
                // values are the captions shown on the list buttons.
                this.ultraDataSource1.Rows.Add(new object[]{
                    _ram.Descrizioni.uscitefisse[i].descrizione,
                    StringheFunct.CercaStringa(9084, _datiglob.StringheGlobali, (103 + i), true),
                    (_ram.Uscite[i].tempo_mono & 0x7F),
                    UscAssocTerm,
                    general.IsBitSet(_ram.Uscite[i].opt_out.opzioni, 0),
                    general.IsBitSet(_ram.Uscite[i].opt_out.opzioni, 1), 
                    general.IsBitSet(_ram.Uscite[i].opt_out.opzioni, 2),
                    general.IsBitSet(_ram.Uscite[i].opt_out.opzioni, 3),
                    general.IsBitSet(_ram.Uscite[i].opt_out.opzioni, 4),
                    general.IsBitSet(_ram.Uscite[i].opt_out.opzioni, 5),
                    general.IsBitSet(_ram.Uscite[i].opt_out.opzioni, 6),
                    general.IsBitSet(_ram.Uscite[i].opt_out.opzioni, 7),
                    general.IsBitSet(_ram.VettoreAltreOpzioniUscite[altreopzioni], 0),
                    (i+1)*-1,
                    StringheFunct.CercaStringa(9395, _datiglob.StringheGlobali, 100, true),
                    StringheFunct.CercaStringa(9395, _datiglob.StringheGlobali, 101, true),
                    StringheFunct.CercaStringa(25008, _datiglob.StringheGlobali, 102, true)

                });

            }

            // Receives the logical terminal index read from the physical-to-logical map
            // VettoreTerminaliFisici.
            byte Uscita = 0;
            for (int ic = 0; ic < general.MAX_NUM_TERMINALI_FISICI; ic++)
            {
                // A value of 255 marks a physical slot with no logical terminal, and such slots
                // get no row.
                if (_ram.VettoreTerminaliFisici[ic] != 255)
                {
                    Uscita = _ram.VettoreTerminaliFisici[ic];
                    // Only logical terminals of type 1 or 2 appear as outputs; other types are
                    // skipped even when mapped.
                    if (_ram.Terminali[Uscita].tipo_term == 1 || _ram.Terminali[Uscita].tipo_term == 2)
                    {
                        UscAssocTerm = 0;
                        if (general.IsBitSet(_ram.Terminali[Uscita].tempo_mono, 7))
                            UscAssocTerm = 1;

                        // Same column layout as the fixed-output rows, but the physical
                        // description comes from slot ic. The name, time, options and extra option
                        // come from logical terminal Uscita, and _ID is Uscita itself, which is 0
                        // or more.
                        this.ultraDataSource1.Rows.Add(new object[]{

                            _ram.Descrizioni.logici[Uscita].descrizione,
                            _ram.Descrizioni.fisici[ic].descrizione,
                            (_ram.Terminali[Uscita].tempo_mono & 0x7F),
                            UscAssocTerm,
                            general.IsBitSet(_ram.Terminali[Uscita].opt_out.opzioni, 0),
                            general.IsBitSet(_ram.Terminali[Uscita].opt_out.opzioni, 1),
                            general.IsBitSet(_ram.Terminali[Uscita].opt_out.opzioni, 2),
                            general.IsBitSet(_ram.Terminali[Uscita].opt_out.opzioni, 3),
                            general.IsBitSet(_ram.Terminali[Uscita].opt_out.opzioni, 4),
                            general.IsBitSet(_ram.Terminali[Uscita].opt_out.opzioni, 5),
                            general.IsBitSet(_ram.Terminali[Uscita].opt_out.opzioni, 6),
                            general.IsBitSet(_ram.Terminali[Uscita].opt_out.opzioni, 7),
                            general.IsBitSet(_ram.VettoreAltreOpzioniUscite[Uscita], 0),
                            Uscita,
                            StringheFunct.CercaStringa(9395, _datiglob.StringheGlobali, 100, true),
                            StringheFunct.CercaStringa(9395, _datiglob.StringheGlobali, 101, true),
                            StringheFunct.CercaStringa(25008, _datiglob.StringheGlobali, 102, true)
                        });
                    }
                }
            }

            // Lets column captions wrap over up to ten lines.
            this.ultraGrid1.DisplayLayout.Bands[0].ColHeaderLines = 10;

            b = this.ultraGrid1.DisplayLayout.Bands[0];

            // The first group, with an empty caption, spans name, physical name, time and unit.
            // The second group gathers every option checkbox and the three list buttons under one
            // shared caption.
            grpIniziale = b.Groups.Add("ini", "");
            grpIniziale.Columns.Add(this.ultraGrid1.DisplayLayout.Bands[0].Columns["_DESCRIZIONE"]);
            grpIniziale.Columns.Add(this.ultraGrid1.DisplayLayout.Bands[0].Columns["_DESCFISICO"]);
            grpIniziale.Columns.Add(this.ultraGrid1.DisplayLayout.Bands[0].Columns["_TEMPO_MONO"]);
            grpIniziale.Columns.Add(this.ultraGrid1.DisplayLayout.Bands[0].Columns["_UDM_TEMPO_MONO"]);

            grpOpzioni = b.Groups.Add("opzioni", StringheFunct.CercaStringa(9045, _datiglob.StringheGlobali, 0, true));
            grpOpzioni.Columns.Add(this.ultraGrid1.DisplayLayout.Bands[0].Columns["_NORM_CHIUSA"]);
            grpOpzioni.Columns.Add(this.ultraGrid1.DisplayLayout.Bands[0].Columns["_MONOSTRABILE"]);
            grpOpzioni.Columns.Add(this.ultraGrid1.DisplayLayout.Bands[0].Columns["_BUZZER"]);
            grpOpzioni.Columns.Add(this.ultraGrid1.DisplayLayout.Bands[0].Columns["_LAMPEGGIANTE"]);
            grpOpzioni.Columns.Add(this.ultraGrid1.DisplayLayout.Bands[0].Columns["_NO_DISATT"]);
            grpOpzioni.Columns.Add(this.ultraGrid1.DisplayLayout.Bands[0].Columns["_USO_FUTURO"]);
            grpOpzioni.Columns.Add(this.ultraGrid1.DisplayLayout.Bands[0].Columns["_DIMMER"]);
            grpOpzioni.Columns.Add(this.ultraGrid1.DisplayLayout.Bands[0].Columns["_USO_RELE"]);
            grpOpzioni.Columns.Add(this.ultraGrid1.DisplayLayout.Bands[0].Columns["_DOMOTICA"]);
            grpOpzioni.Columns.Add(this.ultraGrid1.DisplayLayout.Bands[0].Columns["_LISTA_EVENTI"]);
            grpOpzioni.Columns.Add(this.ultraGrid1.DisplayLayout.Bands[0].Columns["_LISTA_CODICI"]);
            grpOpzioni.Columns.Add(this.ultraGrid1.DisplayLayout.Bands[0].Columns["_LISTA_SCENARI"]);


            this.ultraGrid1.DisplayLayout.Bands[0].Columns["_DESCFISICO"].CellAppearance.BackColor = System.Drawing.Color.LightSteelBlue;
            // The unit column becomes a drop-down limited to its value list. The nine option
            // columns render as checkboxes, and the three list columns render as buttons.
            this.ultraGrid1.DisplayLayout.Bands[0].Columns["_UDM_TEMPO_MONO"].Style = Infragistics.Win.UltraWinGrid.ColumnStyle.DropDownList;
            this.ultraGrid1.DisplayLayout.Bands[0].Columns["_NORM_CHIUSA"].Style = Infragistics.Win.UltraWinGrid.ColumnStyle.CheckBox;
            this.ultraGrid1.DisplayLayout.Bands[0].Columns["_MONOSTRABILE"].Style = Infragistics.Win.UltraWinGrid.ColumnStyle.CheckBox;
            this.ultraGrid1.DisplayLayout.Bands[0].Columns["_BUZZER"].Style = Infragistics.Win.UltraWinGrid.ColumnStyle.CheckBox;
            this.ultraGrid1.DisplayLayout.Bands[0].Columns["_LAMPEGGIANTE"].Style = Infragistics.Win.UltraWinGrid.ColumnStyle.CheckBox;
            this.ultraGrid1.DisplayLayout.Bands[0].Columns["_NO_DISATT"].Style = Infragistics.Win.UltraWinGrid.ColumnStyle.CheckBox;
            this.ultraGrid1.DisplayLayout.Bands[0].Columns["_USO_FUTURO"].Style = Infragistics.Win.UltraWinGrid.ColumnStyle.CheckBox;
            this.ultraGrid1.DisplayLayout.Bands[0].Columns["_DIMMER"].Style = Infragistics.Win.UltraWinGrid.ColumnStyle.CheckBox;
            this.ultraGrid1.DisplayLayout.Bands[0].Columns["_USO_RELE"].Style = Infragistics.Win.UltraWinGrid.ColumnStyle.CheckBox;
            this.ultraGrid1.DisplayLayout.Bands[0].Columns["_DOMOTICA"].Style = Infragistics.Win.UltraWinGrid.ColumnStyle.CheckBox;
            this.ultraGrid1.DisplayLayout.Bands[0].Columns["_LISTA_EVENTI"].Style = Infragistics.Win.UltraWinGrid.ColumnStyle.Button;
            this.ultraGrid1.DisplayLayout.Bands[0].Columns["_LISTA_CODICI"].Style = Infragistics.Win.UltraWinGrid.ColumnStyle.Button;
            this.ultraGrid1.DisplayLayout.Bands[0].Columns["_LISTA_SCENARI"].Style = Infragistics.Win.UltraWinGrid.ColumnStyle.Button;

            this.ultraGrid1.DisplayLayout.Bands[0].Columns["_DESCRIZIONE"].Header.Caption = StringheFunct.CercaStringa(9086, _datiglob.StringheGlobali, 0, true);          // Usc.Fisiche
            this.ultraGrid1.DisplayLayout.Bands[0].Columns["_DESCFISICO"].Header.Caption = StringheFunct.CercaStringa(9409, _datiglob.StringheGlobali, 0, true);
            this.ultraGrid1.DisplayLayout.Bands[0].Columns["_TEMPO_MONO"].Header.Caption = StringheFunct.CercaStringa(9313, _datiglob.StringheGlobali, 0, true);
            // Caps the editable time at 125, below the 127 that the seven bits kept by & 0x7F
            // could hold.
            this.ultraGrid1.DisplayLayout.Bands[0].Columns["_TEMPO_MONO"].MaxValue = 125;

            // The value list maps the stored 0 or 1 from bit 7 to the unit text shown in the cell.
            this.ultraGrid1.DisplayLayout.Bands[0].Columns["_UDM_TEMPO_MONO"].ValueList = GetUDMMISE();

            this.ultraGrid1.DisplayLayout.Bands[0].Columns["_NORM_CHIUSA"].Header.Caption = StringheFunct.CercaStringa(9312, _datiglob.StringheGlobali, 100, true);
            this.ultraGrid1.DisplayLayout.Bands[0].Columns["_MONOSTRABILE"].Header.Caption = StringheFunct.CercaStringa(9312, _datiglob.StringheGlobali, 101, true);
            this.ultraGrid1.DisplayLayout.Bands[0].Columns["_BUZZER"].Header.Caption = StringheFunct.CercaStringa(9312, _datiglob.StringheGlobali, 102, true);
            this.ultraGrid1.DisplayLayout.Bands[0].Columns["_LAMPEGGIANTE"].Header.Caption = StringheFunct.CercaStringa(9312, _datiglob.StringheGlobali, 103, true);
            this.ultraGrid1.DisplayLayout.Bands[0].Columns["_NO_DISATT"].Header.Caption = StringheFunct.CercaStringa(9312, _datiglob.StringheGlobali, 106, true);
            this.ultraGrid1.DisplayLayout.Bands[0].Columns["_USO_FUTURO"].Header.Caption = StringheFunct.CercaStringa(9312, _datiglob.StringheGlobali, 105, true);
            this.ultraGrid1.DisplayLayout.Bands[0].Columns["_USO_FUTURO"].Hidden = false;
            this.ultraGrid1.DisplayLayout.Bands[0].Columns["_DIMMER"].Header.Caption = StringheFunct.CercaStringa(9312, _datiglob.StringheGlobali, 108, true); //Dimmer
            this.ultraGrid1.DisplayLayout.Bands[0].Columns["_USO_RELE"].Header.Caption = StringheFunct.CercaStringa(9312, _datiglob.StringheGlobali, 109, true); //Rele
            this.ultraGrid1.DisplayLayout.Bands[0].Columns["_DOMOTICA"].Header.Caption = StringheFunct.CercaStringa(9312, _datiglob.StringheGlobali, 110, true); //Domotica

            // _ID stays in the row data for per-row lookups such as the dimmer check below, but it
            // is not displayed.
            this.ultraGrid1.DisplayLayout.Bands[0].Columns["_ID"].Hidden = true;

            // Limits typed descriptions to 16 characters.
            this.ultraGrid1.DisplayLayout.Bands[0].Columns["_DESCRIZIONE"].MaxLength = 16;

            // Runs after all rows exist, because Activation and Appearance here are set on
            // individual cells rather than on whole columns.
            for (int a = 0; a < ultraGrid1.Rows.Count; a++)
            {           
                // general.isUscitaDimmerValida decides, from the row's _ID (negative for fixed
                // outputs) and the client model, whether dimmer and relay apply. When it returns
                // false, both cells become read-only and are shaded like _DESCFISICO.
                if (!(general.isUscitaDimmerValida(_ram, Convert.ToInt32(this.ultraGrid1.Rows[a].Cells["_ID"].Value), _Cliente.Modello)))
                {
                    this.ultraGrid1.Rows[a].Cells["_DIMMER"].Activation = Activation.NoEdit;
                    ultraGrid1.Rows[a].Cells["_DIMMER"].Appearance.BackColor = System.Drawing.Color.LightSteelBlue;
                    this.ultraGrid1.Rows[a].Cells["_USO_RELE"].Activation = Activation.NoEdit;
                    ultraGrid1.Rows[a].Cells["_USO_RELE"].Appearance.BackColor = System.Drawing.Color.LightSteelBlue;
                }


                // A monostable row cannot also have the no-disable option. The cell value is
                // forced to false, not just hidden, and then locked so the user cannot set it
                // again.
                if(Convert.ToBoolean(this.ultraGrid1.Rows[a].Cells["_MONOSTRABILE"].Value))
                {
                    this.ultraGrid1.Rows[a].Cells["_NO_DISATT"].Value = false;
                    this.ultraGrid1.Rows[a].Cells["_NO_DISATT"].Activation = Activation.NoEdit;
                    ultraGrid1.Rows[a].Cells["_NO_DISATT"].Appearance.BackColor = System.Drawing.Color.LightSteelBlue;
                }

            }


            // Widths are set after grouping and styling. The draw filter receives the same
            // _datiglob and _ram the rows were read from.
            RidimensionaColonneUscite60();
            ultraGrid1.DrawFilter = new HeaderDrawUscite60(this._datiglob, _ram);

        }

        /// <summary>
        /// Column widths for the firmware 1.0 layout. _DESCRIZIONE ends at 140 because that later
        /// assignment overrides the 120 above it. _LISTA_SCENARI and the dimmer, relay and domotics
        /// columns are not sized here.
        /// </summary>
        private void RidimensionaColonneUscite10()
        {
            this.ultraGrid1.DisplayLayout.Bands[0].Columns["_DESCRIZIONE"].Width = 120;
            this.ultraGrid1.DisplayLayout.Bands[0].Columns["_DESCFISICO"].Width = 120;
            this.ultraGrid1.DisplayLayout.Bands[0].Columns["_LISTA_EVENTI"].Width = 60;
            this.ultraGrid1.DisplayLayout.Bands[0].Columns["_LISTA_CODICI"].Width = 60;
            this.ultraGrid1.DisplayLayout.Bands[0].Columns["_DESCRIZIONE"].Width = 140;
            this.ultraGrid1.DisplayLayout.Bands[0].Columns["_TEMPO_MONO"].Width = 40;
            this.ultraGrid1.DisplayLayout.Bands[0].Columns["_UDM_TEMPO_MONO"].Width = 70;
            this.ultraGrid1.DisplayLayout.Bands[0].Columns["_NORM_CHIUSA"].Width = 40;
            this.ultraGrid1.DisplayLayout.Bands[0].Columns["_MONOSTRABILE"].Width = 40;
            this.ultraGrid1.DisplayLayout.Bands[0].Columns["_BUZZER"].Width = 40;
            this.ultraGrid1.DisplayLayout.Bands[0].Columns["_LAMPEGGIANTE"].Width = 40;
            this.ultraGrid1.DisplayLayout.Bands[0].Columns["_NO_DISATT"].Width = 40;
            this.ultraGrid1.DisplayLayout.Bands[0].Columns["_USO_FUTURO"].Width = 40;
        }
        /// <summary>
        /// Same widths as the 1.0 layout plus _LISTA_SCENARI at 60. The dimmer, relay and domotics
        /// columns keep whatever width they already had.
        /// </summary>
        private void RidimensionaColonneUscite20_51()
        {
            this.ultraGrid1.DisplayLayout.Bands[0].Columns["_DESCRIZIONE"].Width = 120;
            this.ultraGrid1.DisplayLayout.Bands[0].Columns["_DESCFISICO"].Width = 120;
            this.ultraGrid1.DisplayLayout.Bands[0].Columns["_LISTA_EVENTI"].Width = 60;
            this.ultraGrid1.DisplayLayout.Bands[0].Columns["_LISTA_CODICI"].Width = 60;
            this.ultraGrid1.DisplayLayout.Bands[0].Columns["_LISTA_SCENARI"].Width = 60;
            this.ultraGrid1.DisplayLayout.Bands[0].Columns["_DESCRIZIONE"].Width = 140;
            this.ultraGrid1.DisplayLayout.Bands[0].Columns["_TEMPO_MONO"].Width = 40;
            this.ultraGrid1.DisplayLayout.Bands[0].Columns["_UDM_TEMPO_MONO"].Width = 70;
            this.ultraGrid1.DisplayLayout.Bands[0].Columns["_NORM_CHIUSA"].Width = 40;
            this.ultraGrid1.DisplayLayout.Bands[0].Columns["_MONOSTRABILE"].Width = 40;
            this.ultraGrid1.DisplayLayout.Bands[0].Columns["_BUZZER"].Width = 40;
            this.ultraGrid1.DisplayLayout.Bands[0].Columns["_LAMPEGGIANTE"].Width = 40;
            this.ultraGrid1.DisplayLayout.Bands[0].Columns["_NO_DISATT"].Width = 40;
            this.ultraGrid1.DisplayLayout.Bands[0].Columns["_USO_FUTURO"].Width = 40;
        }
        /// <summary>
        /// Widths used by CreaRiepilogoUscite60: the 2.0–5.1 set plus 40 each for dimmer, relay and
        /// domotics. _DESCRIZIONE again ends at 140.
        /// </summary>
        private void RidimensionaColonneUscite60()
        {
            this.ultraGrid1.DisplayLayout.Bands[0].Columns["_DESCRIZIONE"].Width = 120;
            this.ultraGrid1.DisplayLayout.Bands[0].Columns["_DESCFISICO"].Width = 120;
            this.ultraGrid1.DisplayLayout.Bands[0].Columns["_LISTA_EVENTI"].Width = 60;
            this.ultraGrid1.DisplayLayout.Bands[0].Columns["_LISTA_CODICI"].Width = 60;
            this.ultraGrid1.DisplayLayout.Bands[0].Columns["_LISTA_SCENARI"].Width = 60;
            this.ultraGrid1.DisplayLayout.Bands[0].Columns["_DESCRIZIONE"].Width = 140;
            this.ultraGrid1.DisplayLayout.Bands[0].Columns["_TEMPO_MONO"].Width = 40;
            this.ultraGrid1.DisplayLayout.Bands[0].Columns["_UDM_TEMPO_MONO"].Width = 70;
            this.ultraGrid1.DisplayLayout.Bands[0].Columns["_NORM_CHIUSA"].Width = 40;
            this.ultraGrid1.DisplayLayout.Bands[0].Columns["_MONOSTRABILE"].Width = 40;
            this.ultraGrid1.DisplayLayout.Bands[0].Columns["_BUZZER"].Width = 40;
            this.ultraGrid1.DisplayLayout.Bands[0].Columns["_LAMPEGGIANTE"].Width = 40;
            this.ultraGrid1.DisplayLayout.Bands[0].Columns["_NO_DISATT"].Width = 40;
            this.ultraGrid1.DisplayLayout.Bands[0].Columns["_USO_FUTURO"].Width = 40;
            this.ultraGrid1.DisplayLayout.Bands[0].Columns["_DIMMER"].Width = 40; //Dimmer
            this.ultraGrid1.DisplayLayout.Bands[0].Columns["_USO_RELE"].Width = 40; //Rele
            this.ultraGrid1.DisplayLayout.Bands[0].Columns["_DOMOTICA"].Width = 40; //Domotica
        }
        /// <summary>
        /// Dispatches on the first three characters of _Cliente.Firmware: a string beginning "1.0"
        /// takes the 1.0 fill, and "2.0" through "5.1" take the shared 2.0–5.1 fill. "6.0" and
        /// every unlisted prefix take the 6.0 fill.
        /// </summary>
        private void StructToFormUscite()
		{

            // A firmware string shorter than three characters makes Substring throw
            // ArgumentOutOfRangeException before any case is tested.
            switch (_Cliente.Firmware.Substring(0, 3))
            {
                case "1.0": StructToFormUscite10();
                    break;
                case "2.0":
                case "2.1":
                case "3.0":
                case "4.0":
                case "5.0":
                case "5.1": StructToFormUscite20_51();
                    break;
                case "6.0": StructToFormUscite60();
                    break;
                default: StructToFormUscite60();
                    break;
            }

        }
        #endregion

        #region " Route "

        /// <summary>
        /// Fill for firmware 1.0. It makes the same two passes as CreaRiepilogoUscite60, but each
        /// row carries 13 values and only the data source rows are rebuilt; no columns, groups or
        /// styles are touched here.
        /// </summary>
        private void StructToFormUscite10()
        {

            byte UscAssocTerm = 0;

            this.ultraDataSource1.Rows.Clear();

            // Logical terminal index read from the physical map in the second loop.
            byte i = 0;
            for (int a = 0; a < general.MAX_NUM_USCITE_FISSE; a++)
            {
                UscAssocTerm = 0;
                if (general.IsBitSet(_ram.Uscite[a].tempo_mono, 7))
                    UscAssocTerm = 1;

                // The fixed output's own description fills both of the first two positions. Only
                // option bits 0 to 5 are read, and _ID is -(a+1), as in the 6.0 fill.
                this.ultraDataSource1.Rows.Add(new object[]{

                    _ram.Descrizioni.uscitefisse[a].descrizione,
                    _ram.Descrizioni.uscitefisse[a].descrizione,
                    (_ram.Uscite[a].tempo_mono & 0x7F),
                    UscAssocTerm,
                    general.IsBitSet(_ram.Uscite[a].opt_out.opzioni, 0),
                    general.IsBitSet(_ram.Uscite[a].opt_out.opzioni, 1),
                    general.IsBitSet(_ram.Uscite[a].opt_out.opzioni, 2),
                    general.IsBitSet(_ram.Uscite[a].opt_out.opzioni, 3),
                    general.IsBitSet(_ram.Uscite[a].opt_out.opzioni, 4),
                    general.IsBitSet(_ram.Uscite[a].opt_out.opzioni, 5),
                    (a + 1) * -1,
                    StringheFunct.CercaStringa(9395, _datiglob.StringheGlobali, 100, true),
                    StringheFunct.CercaStringa(9395, _datiglob.StringheGlobali, 101, true)
                    
                });

            }

            // Same filter as the 6.0 fill: skip slots holding 255 and logical terminals whose type
            // is neither 1 nor 2.
            for (int a = 0; a < general.MAX_NUM_TERMINALI_FISICI; a++)
            {
                if (_ram.VettoreTerminaliFisici[a] != 255)
                {
                    i = _ram.VettoreTerminaliFisici[a];
                    if (_ram.Terminali[i].tipo_term == 1 || _ram.Terminali[i].tipo_term == 2)
                    {
                        UscAssocTerm = 0;
                        if (general.IsBitSet(_ram.Terminali[i].tempo_mono, 7))
                            UscAssocTerm = 1;

                        // The name and options come from logical terminal i, the physical
                        // description from slot a, and _ID is i.
                        this.ultraDataSource1.Rows.Add(new object[]{

                            _ram.Descrizioni.logici[i].descrizione,
                            _ram.Descrizioni.fisici[a].descrizione,
                            (_ram.Terminali[i].tempo_mono & 0x7F),
                            UscAssocTerm,
                            general.IsBitSet(_ram.Terminali[i].opt_out.opzioni, 0),
                            general.IsBitSet(_ram.Terminali[i].opt_out.opzioni, 1),
                            general.IsBitSet(_ram.Terminali[i].opt_out.opzioni, 2),
                            general.IsBitSet(_ram.Terminali[i].opt_out.opzioni, 3),
                            general.IsBitSet(_ram.Terminali[i].opt_out.opzioni, 4),
                            general.IsBitSet(_ram.Terminali[i].opt_out.opzioni, 5),
                            i,
                            StringheFunct.CercaStringa(9395, _datiglob.StringheGlobali, 100, true),
                            StringheFunct.CercaStringa(9395, _datiglob.StringheGlobali, 101, true)
                        });
                    }
                }
            }


        }

        #endregion
    }
}
