/*
 * Builds and fills two grids of per-event e-mail settings, UGEventiA and UGEventiR, whose rows
 * come from the data sources UDSEventiA and UDSEventiR and from the arrays _ram.SmartLan.EMailA
 * and EMailR. The Crea methods define the RIGHE band columns. The Carica methods depend on that
 * schema, because they pass values to Rows.Add by position in the same column order. A Carica
 * method maps an event detail index to a slice of its array through DeterminaLUBound and
 * DeterminaLUBound1 and adds one row per position accepted by isZona. For three zone details it
 * then adds a second block offset by general.MAX_NUM_ZONE. The isVisibleONVIF flag adds five
 * columns in Crea and five values in Carica, so both steps must see the same flag value.
 */
using System;
using System.Drawing;
using System.ComponentModel;
using System.Windows.Forms;
using Infragistics.Win.UltraWinTabControl;
using System.Data.SqlClient;
using Infragistics.Win.UltraWinToolbars;
using Infragistics.Win;
using Infragistics.Win.UltraWinEditors;
using Infragistics.Win.UltraWinGrid;
using Infragistics.Win.UltraWinMaskedEdit;
using Infragistics.Win.UltraWinDataSource;
using Infragistics.Win.UltraWinTree;
using System.Net.NetworkInformation;

namespace Centrale7
{
	/// <summary>
	/// Descrizione di riepilogo per Living_SmartLAN.
	/// </summary>
	public partial class Living_SmartLAN : System.Windows.Forms.Form
	{
        /// <summary>
        /// Defines the RIGHE band of UDSEventiA and styles the matching UGEventiA columns. The
        /// order of the Add calls fixes the positional layout that CaricaEventiA fills: Ide, Sel,
        /// Log, Des, Ind, IndText, Bod and Att, then with ONVIF also IDWebCam, Preset1, Preset2,
        /// Onv and Store. Each grid lookup by key follows the Add that creates that column.
        /// </summary>
        private void CreaRiepilogoEventiA()
        {
            // Only rows are cleared. Nothing here removes existing columns, so a second call would
            // Add every key again.
            UDSEventiA.Rows.Clear();
            // RIGHE is the key by which every layout line below finds the grid band.
            UDSEventiA.Band.Key = "RIGHE";

            // Ide holds the 1-based slot number computed during loading. Sel, Log and Ind are left
            // without a ReadOnly setting, while the descriptive and text columns are read-only.
            UDSEventiA.Band.Columns.Add("Ide").ReadOnly = Infragistics.Win.DefaultableBoolean.True;
            UDSEventiA.Band.Columns.Add("Sel");
            UDSEventiA.Band.Columns.Add("Log");
            UDSEventiA.Band.Columns.Add("Des").ReadOnly = Infragistics.Win.DefaultableBoolean.True;
            // Ind holds the raw Address value and is hidden further down. IndText shows
            // CodificaAddress of the same value, so the user sees only the encoded form.
            UDSEventiA.Band.Columns.Add("Ind");
            UDSEventiA.Band.Columns.Add("IndText").ReadOnly = Infragistics.Win.DefaultableBoolean.True;
            UDSEventiA.Band.Columns.Add("Bod").ReadOnly = Infragistics.Win.DefaultableBoolean.True;
            UDSEventiA.Band.Columns.Add("Att").ReadOnly = Infragistics.Win.DefaultableBoolean.True;
            // This block appends five columns after Att. The loader supplies thirteen values when
            // the flag is set and eight when it is not, so the flag must not change between
            // building the band and loading it.
            if (isVisibleONVIF)
            {
                // The camera id and the two presets travel with each row in hidden columns. The
                // visible Onv column shows the description that CodificaDescrizioneTelecamera
                // derives from IDWebCam.
                UDSEventiA.Band.Columns.Add("IDWebCam");
                UDSEventiA.Band.Columns.Add("Preset1");
                UDSEventiA.Band.Columns.Add("Preset2");
                UGEventiA.DisplayLayout.Bands["RIGHE"].Columns["IDWebCam"].Hidden = true;
                UGEventiA.DisplayLayout.Bands["RIGHE"].Columns["Preset1"].Hidden = true;
                UGEventiA.DisplayLayout.Bands["RIGHE"].Columns["Preset2"].Hidden = true;

                // Onv is read-only but styled as an edit button, so the cell shows a button next
                // to text the user cannot type into.
                UDSEventiA.Band.Columns.Add("Onv").ReadOnly = Infragistics.Win.DefaultableBoolean.True;
                UGEventiA.DisplayLayout.Bands["RIGHE"].Columns["Onv"].Width = 100;
                UGEventiA.DisplayLayout.Bands[0].Columns["Onv"].Header.Caption = myLib.StringheFunct.CercaStringa(9867, _DatiGlobali.StringheGlobali, 121, true);
                UGEventiA.DisplayLayout.Bands[0].Columns["Onv"].Style = ColumnStyle.EditButton;

                // Store is the one column explicitly set writable. It is shown as a checkbox and
                // filled with the result of CodificaStrToBool.
                UDSEventiA.Band.Columns.Add("Store").ReadOnly = Infragistics.Win.DefaultableBoolean.False;
                UGEventiA.DisplayLayout.Bands["RIGHE"].Columns["Store"].Width = 100;
                UGEventiA.DisplayLayout.Bands[0].Columns["Store"].Header.Caption = myLib.StringheFunct.CercaStringa(9867, _DatiGlobali.StringheGlobali, 122, true);
                UGEventiA.DisplayLayout.Bands[0].Columns["Store"].Style = ColumnStyle.CheckBox;
            }

            // Sel and Log receive the Sel and InsLog fields of each entry and are shown as
            // checkboxes.
            UGEventiA.DisplayLayout.Bands["RIGHE"].Columns["Sel"].Style = ColumnStyle.CheckBox;
            UGEventiA.DisplayLayout.Bands["RIGHE"].Columns["Log"].Style = ColumnStyle.CheckBox;

            UGEventiA.DisplayLayout.Bands["RIGHE"].Columns["Ind"].Hidden = true;
            UGEventiA.DisplayLayout.Bands["RIGHE"].Columns["Ide"].Width = 30;
            UGEventiA.DisplayLayout.Bands["RIGHE"].Columns["Sel"].Width = 30;
            UGEventiA.DisplayLayout.Bands["RIGHE"].Columns["Log"].Width = 30;
            UGEventiA.DisplayLayout.Bands["RIGHE"].Columns["Des"].Width = 120;
            UGEventiA.DisplayLayout.Bands["RIGHE"].Columns["IndText"].Width = 120;
            UGEventiA.DisplayLayout.Bands["RIGHE"].Columns["Bod"].Width = 120;
            UGEventiA.DisplayLayout.Bands["RIGHE"].Columns["Att"].Width = 120;
            // Header captions are looked up with CercaStringa in the shared table
            // _DatiGlobali.StringheGlobali, using consecutive indices 119 to 125 in visible-column
            // order.
            UGEventiA.DisplayLayout.Bands[0].Columns["Ide"].Header.Caption = myLib.StringheFunct.CercaStringa(9420, _DatiGlobali.StringheGlobali, 119, true);
            UGEventiA.DisplayLayout.Bands[0].Columns["Sel"].Header.Caption = myLib.StringheFunct.CercaStringa(9420, _DatiGlobali.StringheGlobali, 120, true);
            UGEventiA.DisplayLayout.Bands[0].Columns["Log"].Header.Caption = myLib.StringheFunct.CercaStringa(9420, _DatiGlobali.StringheGlobali, 121, true);
            UGEventiA.DisplayLayout.Bands[0].Columns["Des"].Header.Caption = myLib.StringheFunct.CercaStringa(9420, _DatiGlobali.StringheGlobali, 122, true);
            UGEventiA.DisplayLayout.Bands[0].Columns["IndText"].Header.Caption = myLib.StringheFunct.CercaStringa(9420, _DatiGlobali.StringheGlobali, 123, true);
            UGEventiA.DisplayLayout.Bands[0].Columns["Bod"].Header.Caption = myLib.StringheFunct.CercaStringa(9420, _DatiGlobali.StringheGlobali, 124, true);
            UGEventiA.DisplayLayout.Bands[0].Columns["Att"].Header.Caption = myLib.StringheFunct.CercaStringa(9420, _DatiGlobali.StringheGlobali, 125, true);

            // The number and description columns, both read-only, get a distinct background.
            UGEventiA.DisplayLayout.Bands[0].Columns["Ide"].CellAppearance.BackColor = System.Drawing.Color.LightSteelBlue;
            UGEventiA.DisplayLayout.Bands[0].Columns["Des"].CellAppearance.BackColor = System.Drawing.Color.LightSteelBlue;

            UGEventiA.DisplayLayout.Bands[0].Columns["Log"].Style = ColumnStyle.CheckBox;
            UGEventiA.DisplayLayout.Bands[0].Columns["IndText"].Style = ColumnStyle.EditButton;
            UGEventiA.DisplayLayout.Bands[0].Columns["Bod"].Style = ColumnStyle.EditButton;
            UGEventiA.DisplayLayout.Bands[0].Columns["Att"].Style = ColumnStyle.EditButton;

            UGEventiA.DisplayLayout.Bands[0].Columns["Bod"].MaxLength = 255;
        }

        /// <summary>
        /// Rebuilds the UDSEventiA rows for the event detail dettaglio from _ram.SmartLan.EMailA,
        /// then tries to reselect the row that was active before. When dettaglio equals
        /// ushort.MaxValue the rows are cleared and nothing is added.
        /// </summary>
        private void CaricaEventiA(int dettaglio)
        {
            short i;
            // LiA and LuA bound the loop index i, and LiB is the offset added to i to reach the
            // EMailA slot. All four are filled by reference below.
            short LiA = 0, LuA = 0, LiB = 0, LuB = 0;
            int prevRow = -1;

            // The active row index is read before Rows.Clear, because after the clear the old rows
            // are gone.
            if (UGEventiA.ActiveRow != null)
            {
                prevRow = UGEventiA.ActiveRow.Index;
            }

            UDSEventiA.Rows.Clear();
            // ushort.MaxValue, 65535, is the one detail value for which no rows are loaded, so the
            // grid stays empty.
            if (dettaglio != ushort.MaxValue)
            {
                // DeterminaLUBound gives the range of i, and DeterminaLUBound1 gives the base LiB.
                // The slot read is always i + LiB. Example: with LiA 0, LuA 3 and LiB 40, slots
                // 40, 41 and 42 are candidates, shown with Ide 41, 42 and 43.
                DeterminaLUBound(dettaglio, ref LiA, ref LuA);
                DeterminaLUBound1(dettaglio, ref LiB, ref LuB);

                for (i = LiA; i < LuA; i++)
                {
                    // isZona decides which positions appear, so Ide values can have gaps, yet each
                    // row still names the slot it came from.
                    if (isZona(dettaglio, i))
                    {
                        // The two branches differ only in the five ONVIF values at the end, in the
                        // same order as the columns built in CreaRiepilogoEventiA.
                        if (isVisibleONVIF)
                        {
                            // Values map by position. Ide is the slot plus one, then come Sel and
                            // InsLog, the description from CodificaDescrizioneEventi, the raw
                            // Address for Ind, CodificaAddress for IndText, Body, Attachment,
                            // IDWebCam, Preset1, Preset2, the camera description for Onv and Store
                            // as a bool.
                            UDSEventiA.Rows.Add((i + LiB + 1).ToString(), _ram.SmartLan.EMailA[i + LiB].Sel, _ram.SmartLan.EMailA[i + LiB].InsLog,
                                                                CodificaDescrizioneEventi(dettaglio, i), _ram.SmartLan.EMailA[i + LiB].Address,
                                                                CodificaAddress(_ram.SmartLan.EMailA[i + LiB].Address),
                                                                _ram.SmartLan.EMailA[i + LiB].Body, _ram.SmartLan.EMailA[i + LiB].Attachment,
                                                                _ram.SmartLan.EMailA[i + LiB].IDWebCam, _ram.SmartLan.EMailA[i + LiB].Preset1, _ram.SmartLan.EMailA[i + LiB].Preset2,
                                                                CodificaDescrizioneTelecamera(_ram.SmartLan.EMailA[i + LiB].IDWebCam),
                                                                CodificaStrToBool(_ram.SmartLan.EMailA[i + LiB].Store));
                        }
                        else
                        {
                            UDSEventiA.Rows.Add((i + LiB + 1).ToString(), _ram.SmartLan.EMailA[i + LiB].Sel, _ram.SmartLan.EMailA[i + LiB].InsLog,
                                                                CodificaDescrizioneEventi(dettaglio, i), _ram.SmartLan.EMailA[i + LiB].Address,
                                                                CodificaAddress(_ram.SmartLan.EMailA[i + LiB].Address),
                                                                _ram.SmartLan.EMailA[i + LiB].Body, _ram.SmartLan.EMailA[i + LiB].Attachment);
                        }
                    }
                }
                // For these three zone details, a second block of entries sits
                // general.MAX_NUM_ZONE slots after the first. Its rows are appended after all
                // first-pass rows, not interleaved with them.
                if ((dettaglio == general.IDX_ALLARME_ZONA) | (dettaglio == general.IDX_ESCLUSIONE_ZONA) | (dettaglio == general.IDX_TEMPOREALE_ZONE))
                {
                    for (i = LiA; i < LuA; i++)
                    {
                        // isDouble takes only i, not dettaglio, so the same positions get a second
                        // entry for all three details.
                        if (isDouble(i))
                        {
                            if (isVisibleONVIF)
                            {
                                // The slot, the Ide and the description index all shift by
                                // MAX_NUM_ZONE. Example: if MAX_NUM_ZONE were 100, with LiB 0 and
                                // i 2 the row reads slot 102 and shows Ide 103.
                                UDSEventiA.Rows.Add((i + LiB + 1 + general.MAX_NUM_ZONE).ToString(), _ram.SmartLan.EMailA[i + LiB + general.MAX_NUM_ZONE].Sel, _ram.SmartLan.EMailA[i + LiB + general.MAX_NUM_ZONE].InsLog,
                                                                CodificaDescrizioneEventi(dettaglio, i + general.MAX_NUM_ZONE), _ram.SmartLan.EMailA[i + LiB + general.MAX_NUM_ZONE].Address,
                                                                CodificaAddress(_ram.SmartLan.EMailA[i + LiB + general.MAX_NUM_ZONE].Address),
                                                                _ram.SmartLan.EMailA[i + LiB + general.MAX_NUM_ZONE].Body, _ram.SmartLan.EMailA[i + LiB + general.MAX_NUM_ZONE].Attachment,
                                                                _ram.SmartLan.EMailA[i + LiB + general.MAX_NUM_ZONE].IDWebCam, _ram.SmartLan.EMailA[i + LiB + general.MAX_NUM_ZONE].Preset1,
                                                                _ram.SmartLan.EMailA[i + LiB + general.MAX_NUM_ZONE].Preset2,
                                                                CodificaDescrizioneTelecamera(_ram.SmartLan.EMailA[i + LiB + general.MAX_NUM_ZONE].IDWebCam),
                                                                CodificaStrToBool(_ram.SmartLan.EMailA[i + LiB + general.MAX_NUM_ZONE].Store));
                            }
                            else
                            {
                                // This is the same second-block row without the ONVIF values, so
                                // it has eight columns like the first-pass else branch.
                                UDSEventiA.Rows.Add((i + LiB + 1 + general.MAX_NUM_ZONE).ToString(), _ram.SmartLan.EMailA[i + LiB + general.MAX_NUM_ZONE].Sel, _ram.SmartLan.EMailA[i + LiB + general.MAX_NUM_ZONE].InsLog,
                                                                CodificaDescrizioneEventi(dettaglio, i + general.MAX_NUM_ZONE), _ram.SmartLan.EMailA[i + LiB + general.MAX_NUM_ZONE].Address,
                                                                CodificaAddress(_ram.SmartLan.EMailA[i + LiB + general.MAX_NUM_ZONE].Address),
                                                                _ram.SmartLan.EMailA[i + LiB + general.MAX_NUM_ZONE].Body, _ram.SmartLan.EMailA[i + LiB + general.MAX_NUM_ZONE].Attachment);
                            }
                        }
                    }
                }

            }

            // Reselection needs prevRow to be below the new last index, not -1, and the list to be
            // non-empty, so Rows[prevRow] is always in range. Example: with 5 new rows, prevRow 3
            // is reselected, while prevRow 4, the last row, or 7 is not.
            if (prevRow < UGEventiA.Rows.Count - 1)
                if (prevRow != -1)
                    if (UGEventiA.Rows.Count > 0)
                        UGEventiA.ActiveRow = UGEventiA.Rows[prevRow];
        }

        /// <summary>
        /// Builds the same schema as CreaRiepilogoEventiA for UDSEventiR and UGEventiR, so both
        /// grids share column keys, order, styles and captions. Here captions are set before
        /// widths, which does not change the result.
        /// </summary>
        private void CreaRiepilogoEventiR()
        {
            // As in the A version, only rows are cleared. The columns added below are new on each
            // call.
            UDSEventiR.Rows.Clear();
            UDSEventiR.Band.Key = "RIGHE";

            UDSEventiR.Band.Columns.Add("Ide").ReadOnly = Infragistics.Win.DefaultableBoolean.True;
            UDSEventiR.Band.Columns.Add("Sel");
            UDSEventiR.Band.Columns.Add("Log");
            UDSEventiR.Band.Columns.Add("Des").ReadOnly = Infragistics.Win.DefaultableBoolean.True;
            UDSEventiR.Band.Columns.Add("Ind");
            UDSEventiR.Band.Columns.Add("IndText").ReadOnly = Infragistics.Win.DefaultableBoolean.True;
            UDSEventiR.Band.Columns.Add("Bod").ReadOnly = Infragistics.Win.DefaultableBoolean.True;
            UDSEventiR.Band.Columns.Add("Att").ReadOnly = Infragistics.Win.DefaultableBoolean.True;
            // This must stay in step with CaricaEventiR, which appends the same five ONVIF values
            // whenever the flag is set.
            if (isVisibleONVIF)
            {
                UDSEventiR.Band.Columns.Add("IDWebCam");
                UDSEventiR.Band.Columns.Add("Preset1");
                UDSEventiR.Band.Columns.Add("Preset2");
                UGEventiR.DisplayLayout.Bands["RIGHE"].Columns["IDWebCam"].Hidden = true;
                UGEventiR.DisplayLayout.Bands["RIGHE"].Columns["Preset1"].Hidden = true;
                UGEventiR.DisplayLayout.Bands["RIGHE"].Columns["Preset2"].Hidden = true;

                UDSEventiR.Band.Columns.Add("Onv").ReadOnly = Infragistics.Win.DefaultableBoolean.True;
                UGEventiR.DisplayLayout.Bands["RIGHE"].Columns["Onv"].Width = 100;
                UGEventiR.DisplayLayout.Bands[0].Columns["Onv"].Header.Caption = myLib.StringheFunct.CercaStringa(9867, _DatiGlobali.StringheGlobali, 121, true);
                UGEventiR.DisplayLayout.Bands[0].Columns["Onv"].Style = ColumnStyle.EditButton;

                UDSEventiR.Band.Columns.Add("Store").ReadOnly = Infragistics.Win.DefaultableBoolean.False;
                UGEventiR.DisplayLayout.Bands["RIGHE"].Columns["Store"].Width = 100;
                UGEventiR.DisplayLayout.Bands[0].Columns["Store"].Header.Caption = myLib.StringheFunct.CercaStringa(9867, _DatiGlobali.StringheGlobali, 122, true);
                UGEventiR.DisplayLayout.Bands[0].Columns["Store"].Style = ColumnStyle.CheckBox;
            }

            UGEventiR.DisplayLayout.Bands["RIGHE"].Columns["Sel"].Style = ColumnStyle.CheckBox;
            UGEventiR.DisplayLayout.Bands["RIGHE"].Columns["Log"].Style = ColumnStyle.CheckBox;

            // Ind stays hidden, so the address is seen only through the encoded IndText column.
            UGEventiR.DisplayLayout.Bands["RIGHE"].Columns["Ind"].Hidden = true;

            // Captions use the same string indices as the A grid, so both grids show identical
            // headers.
            UGEventiR.DisplayLayout.Bands[0].Columns["Ide"].Header.Caption = myLib.StringheFunct.CercaStringa(9420, _DatiGlobali.StringheGlobali, 119, true);
            UGEventiR.DisplayLayout.Bands[0].Columns["Sel"].Header.Caption = myLib.StringheFunct.CercaStringa(9420, _DatiGlobali.StringheGlobali, 120, true);
            UGEventiR.DisplayLayout.Bands[0].Columns["Log"].Header.Caption = myLib.StringheFunct.CercaStringa(9420, _DatiGlobali.StringheGlobali, 121, true);
            UGEventiR.DisplayLayout.Bands[0].Columns["Des"].Header.Caption = myLib.StringheFunct.CercaStringa(9420, _DatiGlobali.StringheGlobali, 122, true);
            UGEventiR.DisplayLayout.Bands[0].Columns["IndText"].Header.Caption = myLib.StringheFunct.CercaStringa(9420, _DatiGlobali.StringheGlobali, 123, true);
            UGEventiR.DisplayLayout.Bands[0].Columns["Bod"].Header.Caption = myLib.StringheFunct.CercaStringa(9420, _DatiGlobali.StringheGlobali, 124, true);
            UGEventiR.DisplayLayout.Bands[0].Columns["Att"].Header.Caption = myLib.StringheFunct.CercaStringa(9420, _DatiGlobali.StringheGlobali, 125, true);
            UGEventiR.DisplayLayout.Bands["RIGHE"].Columns["Ide"].Width = 30;
            UGEventiR.DisplayLayout.Bands["RIGHE"].Columns["Sel"].Width = 30;
            UGEventiR.DisplayLayout.Bands["RIGHE"].Columns["Log"].Width = 30;
            UGEventiR.DisplayLayout.Bands["RIGHE"].Columns["Des"].Width = 120;
            UGEventiR.DisplayLayout.Bands["RIGHE"].Columns["IndText"].Width = 120;
            UGEventiR.DisplayLayout.Bands["RIGHE"].Columns["Bod"].Width = 120;
            UGEventiR.DisplayLayout.Bands["RIGHE"].Columns["Att"].Width = 120;
            UGEventiR.DisplayLayout.Bands[0].Columns["Ide"].CellAppearance.BackColor = System.Drawing.Color.LightSteelBlue;
            UGEventiR.DisplayLayout.Bands[0].Columns["Des"].CellAppearance.BackColor = System.Drawing.Color.LightSteelBlue;

            UGEventiR.DisplayLayout.Bands[0].Columns["Log"].Style = ColumnStyle.CheckBox;
            UGEventiR.DisplayLayout.Bands[0].Columns["IndText"].Style = ColumnStyle.EditButton;
            UGEventiR.DisplayLayout.Bands[0].Columns["Bod"].Style = ColumnStyle.EditButton;
            UGEventiR.DisplayLayout.Bands[0].Columns["Att"].Style = ColumnStyle.EditButton;

            UGEventiA.DisplayLayout.Bands[0].Columns["Bod"].MaxLength = 255;
        }

        /// <summary>
        /// Mirrors CaricaEventiA but reads _ram.SmartLan.EMailR into UDSEventiR. The range lookups
        /// and the isZona and isDouble filters are the same calls, so for a given dettaglio both
        /// grids list the same slot numbers.
        /// </summary>
        private void CaricaEventiR(int dettaglio)
        {
            short i;
            short LiA = 0, LuA = 0, LiB = 0, LuB = 0;
            int prevRow = -1;

            // The previous selection is captured before clearing, for the reselection at the end.
            if (UGEventiR.ActiveRow != null)
            {
                prevRow = UGEventiR.ActiveRow.Index;
            }

            // Clearing happens even when dettaglio is ushort.MaxValue, which leaves the grid
            // empty.
            UDSEventiR.Rows.Clear();
            if (dettaglio != ushort.MaxValue)
            {
                // The same two range calls as in the A loader. LiB is added to i for every EMailR
                // access.
                DeterminaLUBound(dettaglio, ref LiA, ref LuA);
                DeterminaLUBound1(dettaglio, ref LiB, ref LuB);

                // The first pass adds one row per position that isZona accepts, with Ide equal to
                // i + LiB + 1.
                for (i = LiA; i < LuA; i++)
                {
                    if (isZona(dettaglio, i))
                    {
                        // With ONVIF the row carries thirteen values, matching the column order
                        // built in CreaRiepilogoEventiR.
                        if (isVisibleONVIF)
                        {
                            UDSEventiR.Rows.Add((i + LiB + 1).ToString(), _ram.SmartLan.EMailR[i + LiB].Sel, _ram.SmartLan.EMailR[i + LiB].InsLog,
                                                                CodificaDescrizioneEventi(dettaglio, i), _ram.SmartLan.EMailR[i + LiB].Address,
                                                                CodificaAddress(_ram.SmartLan.EMailR[i + LiB].Address),
                                                                _ram.SmartLan.EMailR[i + LiB].Body, _ram.SmartLan.EMailR[i + LiB].Attachment,
                                                                _ram.SmartLan.EMailR[i + LiB].IDWebCam, _ram.SmartLan.EMailR[i + LiB].Preset1, _ram.SmartLan.EMailR[i + LiB].Preset2,
                                                                CodificaDescrizioneTelecamera(_ram.SmartLan.EMailR[i + LiB].IDWebCam),
                                                                CodificaStrToBool(_ram.SmartLan.EMailR[i + LiB].Store));
                        }
                        else
                        {
                            UDSEventiR.Rows.Add((i + LiB + 1).ToString(), _ram.SmartLan.EMailR[i + LiB].Sel, _ram.SmartLan.EMailR[i + LiB].InsLog,
                                                                CodificaDescrizioneEventi(dettaglio, i), _ram.SmartLan.EMailR[i + LiB].Address,
                                                                CodificaAddress(_ram.SmartLan.EMailR[i + LiB].Address),
                                                                _ram.SmartLan.EMailR[i + LiB].Body, _ram.SmartLan.EMailR[i + LiB].Attachment);
                        }
                    }
                }
                // The second pass runs only for these three zone details and reads slots
                // general.MAX_NUM_ZONE beyond the first block.
                if ((dettaglio == general.IDX_ALLARME_ZONA) | (dettaglio == general.IDX_ESCLUSIONE_ZONA) | (dettaglio == general.IDX_TEMPOREALE_ZONE))
                {
                    for (i = LiA; i < LuA; i++)
                    {
                        // A position gets a second row only when isDouble accepts it, independent
                        // of the first-pass isZona result.
                        if (isDouble(i))
                        {
                            if (isVisibleONVIF)
                            {
                                UDSEventiR.Rows.Add((i + LiB + 1 + general.MAX_NUM_ZONE).ToString(), _ram.SmartLan.EMailR[i + LiB + general.MAX_NUM_ZONE].Sel, _ram.SmartLan.EMailR[i + LiB + general.MAX_NUM_ZONE].InsLog,
                                                                CodificaDescrizioneEventi(dettaglio, i + general.MAX_NUM_ZONE), _ram.SmartLan.EMailR[i + LiB + general.MAX_NUM_ZONE].Address,
                                                                CodificaAddress(_ram.SmartLan.EMailR[i + LiB + general.MAX_NUM_ZONE].Address),
                                                                _ram.SmartLan.EMailR[i + LiB + general.MAX_NUM_ZONE].Body, _ram.SmartLan.EMailR[i + LiB + general.MAX_NUM_ZONE].Attachment,
                                                                _ram.SmartLan.EMailR[i + LiB + general.MAX_NUM_ZONE].IDWebCam, _ram.SmartLan.EMailR[i + LiB + general.MAX_NUM_ZONE].Preset1,
                                                                _ram.SmartLan.EMailR[i + LiB + general.MAX_NUM_ZONE].Preset2,
                                                                CodificaDescrizioneTelecamera(_ram.SmartLan.EMailR[i + LiB + general.MAX_NUM_ZONE].IDWebCam),
                                                                CodificaStrToBool(_ram.SmartLan.EMailR[i + LiB + general.MAX_NUM_ZONE].Store));
                            }
                            else
                            {
                                UDSEventiR.Rows.Add((i + LiB + 1 + general.MAX_NUM_ZONE).ToString(), _ram.SmartLan.EMailR[i + LiB + general.MAX_NUM_ZONE].Sel, _ram.SmartLan.EMailR[i + LiB + general.MAX_NUM_ZONE].InsLog,
                                                                CodificaDescrizioneEventi(dettaglio, i + general.MAX_NUM_ZONE), _ram.SmartLan.EMailR[i + LiB + general.MAX_NUM_ZONE].Address,
                                                                CodificaAddress(_ram.SmartLan.EMailR[i + LiB + general.MAX_NUM_ZONE].Address),
                                                                _ram.SmartLan.EMailR[i + LiB + general.MAX_NUM_ZONE].Body, _ram.SmartLan.EMailR[i + LiB + general.MAX_NUM_ZONE].Attachment);
                            }
                        }
                    }
                }

            }

            // The reselection rule is the same as in the A loader: an old index at or beyond the
            // new last index, or -1, leaves the active row unset here.
            if (prevRow < UGEventiR.Rows.Count - 1)
                if (prevRow != -1)
                    if (UGEventiR.Rows.Count > 0)
                        UGEventiR.ActiveRow = UGEventiR.Rows[prevRow];
        }
    }
}
