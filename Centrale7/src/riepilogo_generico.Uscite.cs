/*
 * Shows the output settings held in _ram in an editable Infragistics grid and writes edited rows
 * back into _ram. CreaRiepilogoUscite builds the band columns, groups, styles and captions and
 * fills the rows. StructToFormUscite refills only the rows and reuses those columns, so it must
 * run after CreaRiepilogoUscite. Rows list the fixed outputs first, then each mapped physical
 * terminal whose logical terminal has tipo_term 1 or 2, and the hidden _ID column tells
 * formToStructUscita where to write each row back. The first three characters of _Cliente.Firmware
 * choose the zone loader, whether the _USO_FUTURO column is visible, and which header draw filter
 * is used.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using Microsoft.Win32;
using System.Security;


namespace Centrale7
{
	public partial class riepilogo_generico : System.Windows.Forms.Form
	{
        #region Metodi

        /// <summary>
        /// Picks the zone loader from the first three characters of the firmware string. Prefixes
        /// 1.0, 2.0 and 2.1 use StructToFormZone10_20, and 4.0, 5.0, 5.1 and 6.0 use
        /// StructToFormZone40. Prefix 3.0, or any other prefix such as 7.2, falls back to
        /// StructToFormZone30. Substring(0, 3) throws ArgumentOutOfRangeException when Firmware is
        /// shorter than three characters.
        /// </summary>
        private void StructToFormZone()
        {
            switch (_Cliente.Firmware.Substring(0, 3))
            {
                case "1.0":
                case "2.0":
                    StructToFormZone10_20();
                    break;
                case "2.1":
                    StructToFormZone10_20();
                    break;
                case "3.0":
                    StructToFormZone30();
                    break;
                case "4.0":
                    StructToFormZone40();
                    break;
                case "5.0":
                case "5.1":
                case "6.0":
                    StructToFormZone40();
                    break;
                default:
                    StructToFormZone30();
                    break;
            }
        }

        /// <summary>
        /// Defines the band's columns and then adds one row per output. The order of the
        /// Columns.Add calls fixes each column's position. Both the row arrays below and
        /// formToStructUscita, which reads cells 0 and 2 to 9 by position, depend on that order.
        /// </summary>
        private void CreaRiepilogoUscite()
        {
            byte minuti = 0;

            // Clearing the rows first keeps a rebuild from appending after the old rows.
            ultraDataSource1.Rows.Clear();

            ultraDataSource1.Band.Key = "RIGHE";
            Infragistics.Win.UltraWinGrid.UltraGridGroup gini = null;
            Infragistics.Win.UltraWinGrid.UltraGridGroup gopzioni = null;

            // Every object array added as a row below must list its values in exactly this column
            // order, from _DESCRIZIONE to _LISTA_CODICI.
            ultraDataSource1.Band.Columns.Add("_DESCRIZIONE");
            ultraDataSource1.Band.Columns.Add("_DESCFISICO").ReadOnly = Infragistics.Win.DefaultableBoolean.True;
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

            // Fixed outputs are added first, so row i for any i below MAX_NUM_USCITE_FISSE is
            // fixed output i. formToStructUscita relies on this.
            for (byte uscita = 0; uscita < general.MAX_NUM_USCITE_FISSE; uscita++)
            {
                minuti = 0;
                // Bit 7 of tempo_mono goes to the unit column as 0 or 1, and the low seven bits go
                // to the time column. For 0x85, minuti is 1 and the time is 0x85 & 0x7f = 5.
                if (myLib.general.IsBitSet(_ram.Uscite[uscita].tempo_mono, 7)) minuti = 1;
                                // Bits 0 to 5 of opt_out.opzioni map in order to the six checkbox
                                // columns. The physical description comes from CercaStringa with
                                // index 103 + uscita, so output 0 uses 103 and output 2 uses 105.
                                // _ID is -(uscita + 1), so output 0 gets -1 and output 2 gets -3.
                                // This keeps fixed outputs apart from terminal rows, whose _ID is
                                // a logical index of 0 or more.
                                ultraDataSource1.Rows.Add(new object[]
                                    {
                                     _ram.Descrizioni.uscitefisse[uscita].descrizione,
                                    myLib.StringheFunct.CercaStringa(9084,_datiglob.StringheGlobali,103+uscita,true),
                                    _ram.Uscite[uscita].tempo_mono & 0x7f,
                                    minuti,
                                    myLib.general.IsBitSet(_ram.Uscite[uscita].opt_out.opzioni,0),
                                    myLib.general.IsBitSet(_ram.Uscite[uscita].opt_out.opzioni,1),
                                    myLib.general.IsBitSet(_ram.Uscite[uscita].opt_out.opzioni,2),
                                    myLib.general.IsBitSet(_ram.Uscite[uscita].opt_out.opzioni,3),
                                    myLib.general.IsBitSet(_ram.Uscite[uscita].opt_out.opzioni,4),
                                    myLib.general.IsBitSet(_ram.Uscite[uscita].opt_out.opzioni,5),
                                    ((uscita+1)*-1),
                                    myLib.StringheFunct.CercaStringa(9395,_datiglob.StringheGlobali,100,true),
                                    myLib.StringheFunct.CercaStringa(9395,_datiglob.StringheGlobali,101,true),
                                    }
                                    );
            }

            for (byte terminale = 0; terminale < general.MAX_NUM_TERMINALI_FISICI; terminale++)
            {
                // An entry of 0xff in VettoreTerminaliFisici means the physical terminal has no
                // logical terminal, and it gets no row. Any other value is used as the index into
                // Terminali and Descrizioni.logici.
                if (_ram.VettoreTerminaliFisici[terminale] != 0xff)
                {
                    byte index = _ram.VettoreTerminaliFisici[terminale];
                    if ((_ram.Terminali[index].tipo_term == 1) || (_ram.Terminali[index].tipo_term == 2))//uscite
                    {
                        minuti = 0;
                        if (myLib.general.IsBitSet(_ram.Terminali[index].tempo_mono, 7)) minuti = 1;
                                    // Terminal rows use the logical description as the editable
                                    // name and the physical description as the read-only one. They
                                    // store the logical index in _ID so that formToStructUscita
                                    // can find the same Terminali entry again.
                                    ultraDataSource1.Rows.Add(new object[]
                                    {
                                     _ram.Descrizioni.logici[index].descrizione,
                                    _ram.Descrizioni.fisici[terminale].descrizione,
                                     _ram.Terminali[index].tempo_mono & 0x7f,
                                    minuti,
                                    myLib.general.IsBitSet(_ram.Terminali[index].opt_out.opzioni,0),
                                    myLib.general.IsBitSet(_ram.Terminali[index].opt_out.opzioni,1),
                                    myLib.general.IsBitSet(_ram.Terminali[index].opt_out.opzioni,2),
                                    myLib.general.IsBitSet(_ram.Terminali[index].opt_out.opzioni,3),
                                    myLib.general.IsBitSet(_ram.Terminali[index].opt_out.opzioni,4),
                                    myLib.general.IsBitSet(_ram.Terminali[index].opt_out.opzioni,5),
                                    index,
                                    myLib.StringheFunct.CercaStringa(9395,_datiglob.StringheGlobali,100,true),
                                    myLib.StringheFunct.CercaStringa(9395,_datiglob.StringheGlobali,101,true),
                                    }
                                    );
                    }
                }
            }
            // Lets column header text take up to ten lines, which the header draw filter set at
            // the end has room to use.
            ultraGrid1.DisplayLayout.Bands[0].ColHeaderLines = 10;
            // The groups are built on the grid layout after the rows exist. gini holds the name,
            // physical name, time and unit columns under an empty caption. gopzioni holds the
            // option checkboxes and the two list columns under a caption from CercaStringa.
            gini = ultraGrid1.DisplayLayout.Bands[0].Groups.Add("ini", "");
            gini.Columns.Add(ultraGrid1.DisplayLayout.Bands[0].Columns["_DESCRIZIONE"]);
            gini.Columns.Add(ultraGrid1.DisplayLayout.Bands[0].Columns["_DESCFISICO"]);
            gini.Columns.Add(ultraGrid1.DisplayLayout.Bands[0].Columns["_TEMPO_MONO"]);
            gini.Columns.Add(ultraGrid1.DisplayLayout.Bands[0].Columns["_UDM_TEMPO_MONO"]);
            gopzioni = ultraGrid1.DisplayLayout.Bands[0].Groups.Add("opzioni", myLib.StringheFunct.CercaStringa(9045, _datiglob.StringheGlobali, 0, true));
            gopzioni.Columns.Add(ultraGrid1.DisplayLayout.Bands[0].Columns["_NORM_CHIUSA"]);
            gopzioni.Columns.Add(ultraGrid1.DisplayLayout.Bands[0].Columns["_MONOSTRABILE"]);
            gopzioni.Columns.Add(ultraGrid1.DisplayLayout.Bands[0].Columns["_BUZZER"]);
            gopzioni.Columns.Add(ultraGrid1.DisplayLayout.Bands[0].Columns["_LAMPEGGIANTE"]);
            gopzioni.Columns.Add(ultraGrid1.DisplayLayout.Bands[0].Columns["_NO_DISATT"]);
            gopzioni.Columns.Add(ultraGrid1.DisplayLayout.Bands[0].Columns["_USO_FUTURO"]);
            gopzioni.Columns.Add(ultraGrid1.DisplayLayout.Bands[0].Columns["_LISTA_EVENTI"]);
            gopzioni.Columns.Add(ultraGrid1.DisplayLayout.Bands[0].Columns["_LISTA_CODICI"]);


            // _DESCFISICO was added read-only in the data source, and here it also gets its own
            // background colour.
            ultraGrid1.DisplayLayout.Bands[0].Columns["_DESCFISICO"].CellAppearance.BackColor = System.Drawing.Color.LightSteelBlue;
            // DropDownValidate checks entries in the unit cell against the value list assigned
            // from GetUDMMISE below.
            ultraGrid1.DisplayLayout.Bands[0].Columns["_UDM_TEMPO_MONO"].Style = Infragistics.Win.UltraWinGrid.ColumnStyle.DropDownValidate;
            ultraGrid1.DisplayLayout.Bands[0].Columns["_NORM_CHIUSA"].Style = Infragistics.Win.UltraWinGrid.ColumnStyle.CheckBox;
            ultraGrid1.DisplayLayout.Bands[0].Columns["_MONOSTRABILE"].Style = Infragistics.Win.UltraWinGrid.ColumnStyle.CheckBox;
            ultraGrid1.DisplayLayout.Bands[0].Columns["_BUZZER"].Style = Infragistics.Win.UltraWinGrid.ColumnStyle.CheckBox;
            ultraGrid1.DisplayLayout.Bands[0].Columns["_LAMPEGGIANTE"].Style = Infragistics.Win.UltraWinGrid.ColumnStyle.CheckBox;
            ultraGrid1.DisplayLayout.Bands[0].Columns["_NO_DISATT"].Style = Infragistics.Win.UltraWinGrid.ColumnStyle.CheckBox;
            ultraGrid1.DisplayLayout.Bands[0].Columns["_USO_FUTURO"].Style = Infragistics.Win.UltraWinGrid.ColumnStyle.CheckBox;
            ultraGrid1.DisplayLayout.Bands[0].Columns["_LISTA_EVENTI"].Style = Infragistics.Win.UltraWinGrid.ColumnStyle.DropDownCalendar;
            ultraGrid1.DisplayLayout.Bands[0].Columns["_LISTA_CODICI"].Style = Infragistics.Win.UltraWinGrid.ColumnStyle.DropDownCalendar;

            ultraGrid1.DisplayLayout.Bands[0].Columns["_DESCRIZIONE"].Header.Caption = myLib.StringheFunct.CercaStringa(9086, _datiglob.StringheGlobali, 0, true);
            ultraGrid1.DisplayLayout.Bands[0].Columns["_DESCFISICO"].Header.Caption = myLib.StringheFunct.CercaStringa(9409, _datiglob.StringheGlobali, 0, true);
            ultraGrid1.DisplayLayout.Bands[0].Columns["_TEMPO_MONO"].Header.Caption = myLib.StringheFunct.CercaStringa(9313, _datiglob.StringheGlobali, 0, true);
            // MaxValue 125 keeps the time within the seven low bits that formToStructUscita writes
            // before it sets bit 7. A larger value such as 200 (0xC8) would already have bit 7
            // set, and the unit step would overwrite it, leaving 72 in the low bits.
            ultraGrid1.DisplayLayout.Bands[0].Columns["_TEMPO_MONO"].MaxValue = 125;
            ultraGrid1.DisplayLayout.Bands[0].Columns["_UDM_TEMPO_MONO"].ValueList = this.GetUDMMISE();
            ultraGrid1.DisplayLayout.Bands[0].Columns["_NORM_CHIUSA"].Header.Caption = myLib.StringheFunct.CercaStringa(9312, _datiglob.StringheGlobali, 100, true);
            ultraGrid1.DisplayLayout.Bands[0].Columns["_MONOSTRABILE"].Header.Caption = myLib.StringheFunct.CercaStringa(9312, _datiglob.StringheGlobali, 101, true);
            ultraGrid1.DisplayLayout.Bands[0].Columns["_BUZZER"].Header.Caption = myLib.StringheFunct.CercaStringa(9312, _datiglob.StringheGlobali, 102, true);
            ultraGrid1.DisplayLayout.Bands[0].Columns["_LAMPEGGIANTE"].Header.Caption = myLib.StringheFunct.CercaStringa(9312, _datiglob.StringheGlobali, 103, true);
            ultraGrid1.DisplayLayout.Bands[0].Columns["_NO_DISATT"].Header.Caption = myLib.StringheFunct.CercaStringa(9312, _datiglob.StringheGlobali, 106, true);
            // For firmware prefixes 1.0, 2.0, 2.1 and 3.0, the _USO_FUTURO column is hidden. Any
            // other prefix, including unknown ones, shows it. Either way the column keeps its
            // caption and still holds bit 5.
            if (_Cliente.Firmware.Substring(0, 3) != "1.0" &&
                _Cliente.Firmware.Substring(0, 3) != "2.0" &&
                _Cliente.Firmware.Substring(0, 3) != "2.1" &&
                _Cliente.Firmware.Substring(0, 3) != "3.0"
                )
            {
                ultraGrid1.DisplayLayout.Bands[0].Columns["_USO_FUTURO"].Header.Caption = myLib.StringheFunct.CercaStringa(9312, _datiglob.StringheGlobali, 105, true);
                ultraGrid1.DisplayLayout.Bands[0].Columns["_USO_FUTURO"].Hidden = false;
            }
            else
            {
                ultraGrid1.DisplayLayout.Bands[0].Columns["_USO_FUTURO"].Header.Caption = myLib.StringheFunct.CercaStringa(9312, _datiglob.StringheGlobali, 105, true);
                ultraGrid1.DisplayLayout.Bands[0].Columns["_USO_FUTURO"].Hidden = true;
            }
            // _ID stays hidden but must remain in the band, because formToStructUscita reads it by
            // name.
            ultraGrid1.DisplayLayout.Bands[0].Columns["_ID"].Hidden = true;

            // Descriptions typed into the grid are capped at 16 characters before
            // formToStructUscita copies them into Descrizioni.
            ultraGrid1.DisplayLayout.Bands[0].Columns["_DESCRIZIONE"].MaxLength = 16;

            RidimensionaColonneUscite();

            // The header draw filter follows the same firmware split as _USO_FUTURO. Prefixes 1.0,
            // 2.0, 2.1 and 3.0 get HeaderDrawUscite, and every other prefix gets
            // HeaderDrawUscite40. Both receive _datiglob and _ram.
            if (_Cliente.Firmware.Substring(0, 3) != "1.0" &&
                _Cliente.Firmware.Substring(0, 3) != "2.0" &&
                _Cliente.Firmware.Substring(0, 3) != "2.1" &&
                _Cliente.Firmware.Substring(0, 3) != "3.0"
                )
            {
                ultraGrid1.DrawFilter = new HeaderDrawUscite40(_datiglob, _ram);
            }
            else
            {
                ultraGrid1.DrawFilter = new HeaderDrawUscite(_datiglob, _ram);
            }
        }

        /// <summary>
        /// Sets fixed pixel widths for the output columns. _DESCRIZIONE is assigned twice, and the
        /// later value, 140, is the one that stays.
        /// </summary>
        private void RidimensionaColonneUscite()
        {
            ultraGrid1.DisplayLayout.Bands[0].Columns["_DESCRIZIONE"].Width = 120;
            ultraGrid1.DisplayLayout.Bands[0].Columns["_DESCFISICO"].Width = 120;
            ultraGrid1.DisplayLayout.Bands[0].Columns["_LISTA_EVENTI"].Width = 60;
            ultraGrid1.DisplayLayout.Bands[0].Columns["_LISTA_CODICI"].Width = 60;

            ultraGrid1.DisplayLayout.Bands[0].Columns["_DESCRIZIONE"].Width = 140;
            ultraGrid1.DisplayLayout.Bands[0].Columns["_TEMPO_MONO"].Width = 40;
            ultraGrid1.DisplayLayout.Bands[0].Columns["_UDM_TEMPO_MONO"].Width = 70;

            ultraGrid1.DisplayLayout.Bands[0].Columns["_NORM_CHIUSA"].Width = 40;
            ultraGrid1.DisplayLayout.Bands[0].Columns["_MONOSTRABILE"].Width = 40;
            ultraGrid1.DisplayLayout.Bands[0].Columns["_BUZZER"].Width = 40;
            ultraGrid1.DisplayLayout.Bands[0].Columns["_LAMPEGGIANTE"].Width = 40;
            ultraGrid1.DisplayLayout.Bands[0].Columns["_NO_DISATT"].Width = 40;
            ultraGrid1.DisplayLayout.Bands[0].Columns["_USO_FUTURO"].Width = 40;
        }

        /// <summary>
        /// Reloads the rows from _ram and leaves columns, groups, styles and the draw filter
        /// untouched, so the band built by CreaRiepilogoUscite must already exist. It walks fixed
        /// outputs, then mapped output terminals, with the same _ID values as CreaRiepilogoUscite.
        /// This keeps row positions matching what formToStructUscita expects.
        /// </summary>
        private void StructToFormUscite()
        {
            byte minuti = 0;

            ultraDataSource1.Rows.Clear();
            byte index = 0;
            for (byte uscita = 0; uscita < general.MAX_NUM_USCITE_FISSE; uscita++)
            {
                minuti = 0;
                if (myLib.general.IsBitSet(_ram.Uscite[uscita].tempo_mono, 7)) minuti = 1;
                ultraDataSource1.Rows.Add(new object[]
                                    {
                                     _ram.Descrizioni.uscitefisse[uscita].descrizione,
                                    _ram.Descrizioni.uscitefisse[uscita].descrizione,
                                     _ram.Uscite[uscita].tempo_mono & 0x7f,
                                    minuti,
                                    myLib.general.IsBitSet(_ram.Uscite[uscita].opt_out.opzioni,0),
                                    myLib.general.IsBitSet(_ram.Uscite[uscita].opt_out.opzioni,1),
                                    myLib.general.IsBitSet(_ram.Uscite[uscita].opt_out.opzioni,2),
                                    myLib.general.IsBitSet(_ram.Uscite[uscita].opt_out.opzioni,3),
                                    myLib.general.IsBitSet(_ram.Uscite[uscita].opt_out.opzioni,4),
                                    myLib.general.IsBitSet(_ram.Uscite[uscita].opt_out.opzioni,5),
                                    ((uscita+1)*-1),
                                    myLib.StringheFunct.CercaStringa(9395,_datiglob.StringheGlobali,100,true),
                                    myLib.StringheFunct.CercaStringa(9395,_datiglob.StringheGlobali,101,true),
                                    }
                                    );
            }

            // Terminal rows follow the fixed outputs in physical terminal order. Their position
            // depends on how many earlier physical terminals map to output terminals, so only _ID
            // identifies them.
            for (byte terminale = 0; terminale < general.MAX_NUM_TERMINALI_FISICI; terminale++)
            {
                if (_ram.VettoreTerminaliFisici[terminale] != 0xff)
                {
                    index = _ram.VettoreTerminaliFisici[terminale];
                    if ((_ram.Terminali[index].tipo_term == 1) || (_ram.Terminali[index].tipo_term == 2))//uscite
                    {
                        minuti = 0;
                        if (myLib.general.IsBitSet(_ram.Terminali[index].tempo_mono, 7)) minuti = 1;
                        ultraDataSource1.Rows.Add(new object[]
                                    {
                                     _ram.Descrizioni.logici[index].descrizione,
                                    _ram.Descrizioni.fisici[terminale].descrizione,
                                     _ram.Terminali[index].tempo_mono & 0x7f,
                                    minuti,
                                    myLib.general.IsBitSet(_ram.Terminali[index].opt_out.opzioni,0),
                                    myLib.general.IsBitSet(_ram.Terminali[index].opt_out.opzioni,1),
                                    myLib.general.IsBitSet(_ram.Terminali[index].opt_out.opzioni,2),
                                    myLib.general.IsBitSet(_ram.Terminali[index].opt_out.opzioni,3),
                                    myLib.general.IsBitSet(_ram.Terminali[index].opt_out.opzioni,4),
                                    myLib.general.IsBitSet(_ram.Terminali[index].opt_out.opzioni,5),
                                    index,
                                    myLib.StringheFunct.CercaStringa(9395,_datiglob.StringheGlobali,100,true),
                                    myLib.StringheFunct.CercaStringa(9395,_datiglob.StringheGlobali,101,true),
                                    }
                                    );
                    }
                }
            }
        }

        /// <summary>
        /// Copies grid row i back into _ram. Rows below MAX_NUM_USCITE_FISSE update fixed output i
        /// directly. Later rows read the logical index from _ID and update Terminali and
        /// Descrizioni.logici at that index. The physical description column is never written back.
        /// </summary>
        private void formToStructUscita(int i)
        {
            // Any exception is caught and ignored, for example a cell that Convert cannot turn
            // into a byte. Fields assigned before the failing step keep their new values.
            try
            {
                if (i < general.MAX_NUM_USCITE_FISSE)
                {
                    _ram.Descrizioni.uscitefisse[i].descrizione = Convert.ToString(ultraGrid1.Rows[i].Cells[0].Value);
                    // The time is written first, and bit 7 is then set or cleared from the unit
                    // value at position 3 of ultraDataSource1. For time 5 and unit 1 the stored
                    // byte becomes 0x85; for unit 0 it stays 0x05.
                    _ram.Uscite[i].tempo_mono = Convert.ToByte(ultraGrid1.Rows[i].Cells[2].Value);
                    if (Convert.ToByte(ultraDataSource1.Rows[i].GetCellValue(3)) == 0) _ram.Uscite[i].tempo_mono = myLib.general.SetBit(_ram.Uscite[i].tempo_mono, 7, false);
                    else _ram.Uscite[i].tempo_mono = myLib.general.SetBit(_ram.Uscite[i].tempo_mono, 7, true);
                    // Cells 4 to 9 map to option bits 0 to 5, mirroring how the rows were filled.
                    // Only those six bits of opzioni change; bits 6 and 7 keep their previous
                    // values.
                    _ram.Uscite[i].opt_out.opzioni = myLib.general.SetBit(_ram.Uscite[i].opt_out.opzioni, 0, Convert.ToBoolean(ultraGrid1.Rows[i].Cells[4].Value));
                    _ram.Uscite[i].opt_out.opzioni = myLib.general.SetBit(_ram.Uscite[i].opt_out.opzioni, 1, Convert.ToBoolean(ultraGrid1.Rows[i].Cells[5].Value));
                    _ram.Uscite[i].opt_out.opzioni = myLib.general.SetBit(_ram.Uscite[i].opt_out.opzioni, 2, Convert.ToBoolean(ultraGrid1.Rows[i].Cells[6].Value));
                    _ram.Uscite[i].opt_out.opzioni = myLib.general.SetBit(_ram.Uscite[i].opt_out.opzioni, 3, Convert.ToBoolean(ultraGrid1.Rows[i].Cells[7].Value));
                    _ram.Uscite[i].opt_out.opzioni = myLib.general.SetBit(_ram.Uscite[i].opt_out.opzioni, 4, Convert.ToBoolean(ultraGrid1.Rows[i].Cells[8].Value));
                    _ram.Uscite[i].opt_out.opzioni = myLib.general.SetBit(_ram.Uscite[i].opt_out.opzioni, 5, Convert.ToBoolean(ultraGrid1.Rows[i].Cells[9].Value));
                }
                else
                {
                    // Only terminal rows come here, and their _ID holds a logical index from 0 to
                    // 255. A fixed output's negative _ID would make Convert.ToByte throw.
                    byte index = Convert.ToByte(ultraGrid1.Rows[i].Cells["_ID"].Value);
                    _ram.Descrizioni.logici[index].descrizione = Convert.ToString(ultraGrid1.Rows[i].Cells[0].Value);
                    // Same write order as for fixed outputs: the time first, then bit 7 from the
                    // unit value, then option bits 0 to 5 from cells 4 to 9, all on the Terminali
                    // entry at index.
                    _ram.Terminali[index].tempo_mono = Convert.ToByte(ultraGrid1.Rows[i].Cells[2].Value);
                    if (Convert.ToByte(ultraDataSource1.Rows[i].GetCellValue(3)) == 0) _ram.Terminali[index].tempo_mono = myLib.general.SetBit(_ram.Terminali[index].tempo_mono, 7, false);
                    else _ram.Terminali[index].tempo_mono = myLib.general.SetBit(_ram.Terminali[index].tempo_mono, 7, true);
                    _ram.Terminali[index].opt_out.opzioni = myLib.general.SetBit(_ram.Terminali[index].opt_out.opzioni, 0, Convert.ToBoolean(ultraGrid1.Rows[i].Cells[4].Value));
                    _ram.Terminali[index].opt_out.opzioni = myLib.general.SetBit(_ram.Terminali[index].opt_out.opzioni, 1, Convert.ToBoolean(ultraGrid1.Rows[i].Cells[5].Value));
                    _ram.Terminali[index].opt_out.opzioni = myLib.general.SetBit(_ram.Terminali[index].opt_out.opzioni, 2, Convert.ToBoolean(ultraGrid1.Rows[i].Cells[6].Value));
                    _ram.Terminali[index].opt_out.opzioni = myLib.general.SetBit(_ram.Terminali[index].opt_out.opzioni, 3, Convert.ToBoolean(ultraGrid1.Rows[i].Cells[7].Value));
                    _ram.Terminali[index].opt_out.opzioni = myLib.general.SetBit(_ram.Terminali[index].opt_out.opzioni, 4, Convert.ToBoolean(ultraGrid1.Rows[i].Cells[8].Value));
                    _ram.Terminali[index].opt_out.opzioni = myLib.general.SetBit(_ram.Terminali[index].opt_out.opzioni, 5, Convert.ToBoolean(ultraGrid1.Rows[i].Cells[9].Value));
                }
            }
            catch (Exception)
            {
            }
        }

        #endregion
    }
}
