/*
 * Builds and fills two event grids that use identical logic: one is backed by UDSEventiA and
 * _ram.SmartLan.EMailA, the other by UDSEventiR and _ram.SmartLan.EMailR. CreaRiepilogoEventiA/R
 * define the columns of the single RIGHE band and the grid layout. They must run before the
 * matching CaricaEventiA/R, which add rows by position in that column order. Loading clears the
 * rows and walks the slot range for the chosen event kind, adding one row per matching slot; three
 * zone kinds also get second rows read MAX_NUM_ZONE entries further on. isVisibleONVIF adds five
 * camera columns, so it must keep the same value between creating and loading.
 */
using System;
using System.Drawing;
using System.Xml.Serialization;
using System.ServiceModel;
using System.ServiceModel.Discovery;
using System.Windows.Forms;
using Microsoft.Win32;
using System.IO.Ports;
using Infragistics.Win.UltraWinGrid;
using Infragistics.Win.UltraWinChart;
using Infragistics.Win;
using Infragistics.Win.UltraWinDataSource;
using Infragistics.Win.UltraWinEditors;
using Infragistics.Win.UltraWinTree;
using Infragistics.Win.UltraWinToolbars;
using Infragistics.Win.UltraWinMaskedEdit;
using Infragistics.Win.UltraWinTabControl;
using System.Net.Sockets;
using System.Security.Cryptography;
using Microsoft.Web.Services3;
using System.Net.Mail;
using System.Drawing.Printing;
using CrystalDecisions.Shared;
using CrystalDecisions.CrystalReports.Engine;
using TalmenexOnvifCTRL_2010; 
using System.Linq;
using System.ServiceModel.Channels;


namespace Centrale5
{
    public partial class Living_SmartLAN : System.Windows.Forms.Form
    {
        /// <summary>
        /// Defines the columns of the A data source and styles the matching grid columns. Values
        /// are added by position later, so the order of the Add calls here is the order
        /// CaricaEventiA must supply them in.
        /// </summary>
        private void CreaRiepilogoEventiA()
        {
            // Drops any existing rows before the column set is built.
            UDSEventiA.Rows.Clear();
            // The grid lookups below find the band by this key, so it has to be set before they
            // run.
            UDSEventiA.Band.Key = "RIGHE";

            // Ide and Des are read-only in the data source; both are filled by the loader rather
            // than typed in.
            UDSEventiA.Band.Columns.Add("Ide").ReadOnly = Infragistics.Win.DefaultableBoolean.True;
            UDSEventiA.Band.Columns.Add("Sel");
            UDSEventiA.Band.Columns.Add("Log");
            UDSEventiA.Band.Columns.Add("Des").ReadOnly = Infragistics.Win.DefaultableBoolean.True; ;
            // Ind holds the raw address and is hidden further down; IndText shows the
            // CodificaAddress form of that same value.
            UDSEventiA.Band.Columns.Add("Ind");
            // IndText, Bod and Att are read-only in the data source; the EditButton style set
            // below adds a button to each of their cells.
            UDSEventiA.Band.Columns.Add("IndText").ReadOnly = Infragistics.Win.DefaultableBoolean.True;
            UDSEventiA.Band.Columns.Add("Bod").ReadOnly = Infragistics.Win.DefaultableBoolean.True;
            UDSEventiA.Band.Columns.Add("Att").ReadOnly = Infragistics.Win.DefaultableBoolean.True;
            // The camera columns exist only when this flag is set. CaricaEventiA then supplies
            // thirteen values per row instead of eight and looks up the IDWebCam and Store cells,
            // so the flag must not change between the two calls.
            if (isVisibleONVIF)
            {
                UDSEventiA.Band.Columns.Add("IDWebCam");
                UDSEventiA.Band.Columns.Add("Preset1");
                UDSEventiA.Band.Columns.Add("Preset2");
                // IDWebCam, Preset1 and Preset2 carry raw values that stay invisible; Onv shows
                // the CodificaDescrizioneTelecamera text derived from IDWebCam.
                UGEventiA.DisplayLayout.Bands["RIGHE"].Columns["IDWebCam"].Hidden = true;
                UGEventiA.DisplayLayout.Bands["RIGHE"].Columns["Preset1"].Hidden = true;
                UGEventiA.DisplayLayout.Bands["RIGHE"].Columns["Preset2"].Hidden = true;
                // Column captions come from the shared string table: group 9867, indexes 121 and
                // 122 here, and group 9420, indexes 119 to 125, for the base columns.
                UDSEventiA.Band.Columns.Add("Onv").ReadOnly = Infragistics.Win.DefaultableBoolean.True;
                UGEventiA.DisplayLayout.Bands["RIGHE"].Columns["Onv"].Width = 100;
                UGEventiA.DisplayLayout.Bands[0].Columns["Onv"].Header.Caption = myLib.StringheFunct.CercaStringa(9867, _DatiGlobali.StringheGlobali, 121);
                UGEventiA.DisplayLayout.Bands[0].Columns["Onv"].Style = Infragistics.Win.UltraWinGrid.ColumnStyle.EditButton;
                // Store is the one camera column left editable. CaricaEventiA later disables it
                // row by row when no camera id is set.
                UDSEventiA.Band.Columns.Add("Store").ReadOnly = Infragistics.Win.DefaultableBoolean.False;
                UGEventiA.DisplayLayout.Bands["RIGHE"].Columns["Store"].Width = 100;
                UGEventiA.DisplayLayout.Bands[0].Columns["Store"].Header.Caption = myLib.StringheFunct.CercaStringa(9867, _DatiGlobali.StringheGlobali, 122);
                UGEventiA.DisplayLayout.Bands[0].Columns["Store"].Style = Infragistics.Win.UltraWinGrid.ColumnStyle.CheckBox;
            }
            // Bands["RIGHE"] and Bands[0] both address the single root band, so the two lookup
            // styles below act on the same columns.
            UGEventiA.DisplayLayout.Bands["RIGHE"].Columns["Sel"].Style = Infragistics.Win.UltraWinGrid.ColumnStyle.CheckBox;
            UGEventiA.DisplayLayout.Bands["RIGHE"].Columns["Log"].Style = Infragistics.Win.UltraWinGrid.ColumnStyle.CheckBox;

            // Hides the raw address; the user sees the encoded text in IndText.
            UGEventiA.DisplayLayout.Bands["RIGHE"].Columns["Ind"].Hidden = true;
            UGEventiA.DisplayLayout.Bands["RIGHE"].Columns["Ide"].Width = 30;
            UGEventiA.DisplayLayout.Bands["RIGHE"].Columns["Sel"].Width = 30;
            UGEventiA.DisplayLayout.Bands["RIGHE"].Columns["Log"].Width = 30;
            UGEventiA.DisplayLayout.Bands["RIGHE"].Columns["Des"].Width = 120;
            UGEventiA.DisplayLayout.Bands["RIGHE"].Columns["IndText"].Width = 120;
            UGEventiA.DisplayLayout.Bands["RIGHE"].Columns["Bod"].Width = 120;
            UGEventiA.DisplayLayout.Bands["RIGHE"].Columns["Att"].Width = 120;


            UGEventiA.DisplayLayout.Bands[0].Columns["Ide"].Header.Caption = myLib.StringheFunct.CercaStringa(9420, _DatiGlobali.StringheGlobali, 119);
            UGEventiA.DisplayLayout.Bands[0].Columns["Sel"].Header.Caption = myLib.StringheFunct.CercaStringa(9420, _DatiGlobali.StringheGlobali, 120);
            UGEventiA.DisplayLayout.Bands[0].Columns["Log"].Header.Caption = myLib.StringheFunct.CercaStringa(9420, _DatiGlobali.StringheGlobali, 121);
            UGEventiA.DisplayLayout.Bands[0].Columns["Des"].Header.Caption = myLib.StringheFunct.CercaStringa(9420, _DatiGlobali.StringheGlobali, 122);
            UGEventiA.DisplayLayout.Bands[0].Columns["IndText"].Header.Caption = myLib.StringheFunct.CercaStringa(9420, _DatiGlobali.StringheGlobali, 123);
            UGEventiA.DisplayLayout.Bands[0].Columns["Bod"].Header.Caption = myLib.StringheFunct.CercaStringa(9420, _DatiGlobali.StringheGlobali, 124);
            UGEventiA.DisplayLayout.Bands[0].Columns["Att"].Header.Caption = myLib.StringheFunct.CercaStringa(9420, _DatiGlobali.StringheGlobali, 125);

            // The two loader-filled columns get a shaded background to set them apart from the
            // editable ones.
            UGEventiA.DisplayLayout.Bands[0].Columns["Ide"].CellAppearance.BackColor = System.Drawing.Color.LightSteelBlue;
            UGEventiA.DisplayLayout.Bands[0].Columns["Des"].CellAppearance.BackColor = System.Drawing.Color.LightSteelBlue;
            UGEventiA.DisplayLayout.Bands[0].Columns["Log"].Style = Infragistics.Win.UltraWinGrid.ColumnStyle.CheckBox;
            UGEventiA.DisplayLayout.Bands[0].Columns["IndText"].Style = Infragistics.Win.UltraWinGrid.ColumnStyle.EditButton;
            UGEventiA.DisplayLayout.Bands[0].Columns["Bod"].Style = Infragistics.Win.UltraWinGrid.ColumnStyle.EditButton;
            UGEventiA.DisplayLayout.Bands[0].Columns["Att"].Style = Infragistics.Win.UltraWinGrid.ColumnStyle.EditButton;
            // Bod accepts at most 255 characters in the grid.
            UGEventiA.DisplayLayout.Bands[0].Columns["Bod"].MaxLength = 255;
        }

        /// <summary>
        /// Refills the A grid for one event kind. The value 65535 means no kind is selected and
        /// leaves the grid empty. The active row is remembered first so it can be restored after
        /// the rebuild.
        /// </summary>
        private void CaricaEventiA(int dettaglio)
        {
            int i;

            // -1 marks that no row was active; the restore step at the end checks for it.
            i = -1;
            if (UGEventiA.ActiveRow != null)
                i = UGEventiA.ActiveRow.Index;

            // Clearing first means repeated calls replace the list instead of appending to it.
            UDSEventiA.Rows.Clear();
            if (dettaglio != 65535)
            {
                short LBs = 0, LBe = 0, LBs1 = 0, LBe1 = 0;
                // LBs..LBe is the slot range walked below, with LBe exclusive. LBs1 is the offset
                // from a loop index to its entry in EMailA; LBe1 is filled but not read here.
                DeterminaLUBound(dettaglio, ref LBs, ref LBe);
                DeterminaLUBound1(dettaglio, ref LBs1, ref LBe1);
                for (short x = LBs; x < LBe; x++)
                {
                    // Only slots accepted by isZona for this kind produce a row, so the row count
                    // can be smaller than LBe - LBs.
                    if (isZona(dettaglio, x))
                    {
                        if (isVisibleONVIF)
                        {
                            // Values follow the column order from CreaRiepilogoEventiA. Ide is
                            // 1-based: with LBs1 = 0 and x = 3, the entry read is EMailA[3] and
                            // Ide shows "4". Store is converted by CodificaStrToBool so the
                            // check-box column gets a bool.
                            UDSEventiA.Rows.Add((x + LBs1 + 1).ToString(), _ram.SmartLan.EMailA[x + LBs1].Sel, _ram.SmartLan.EMailA[x + LBs1].InsLog,
                               CodificaDescrizioneEventi(dettaglio, x), _ram.SmartLan.EMailA[x + LBs1].Address, CodificaAddress(_ram.SmartLan.EMailA[x + LBs1].Address),
                               _ram.SmartLan.EMailA[x + LBs1].Body, _ram.SmartLan.EMailA[x + LBs1].Attachment, _ram.SmartLan.EMailA[x + LBs1].IDWebCam, _ram.SmartLan.EMailA[x + LBs1].Preset1,
                               _ram.SmartLan.EMailA[x + LBs1].Preset2, CodificaDescrizioneTelecamera(_ram.SmartLan.EMailA[x + LBs1].IDWebCam), CodificaStrToBool(_ram.SmartLan.EMailA[x + LBs1].Store));
                        }
                        else
                        {
                            // Same row without the five camera columns, matching the eight columns
                            // created when isVisibleONVIF is false.
                            UDSEventiA.Rows.Add((x + LBs1 + 1).ToString(), _ram.SmartLan.EMailA[x + LBs1].Sel, _ram.SmartLan.EMailA[x + LBs1].InsLog,
                                CodificaDescrizioneEventi(dettaglio, x), _ram.SmartLan.EMailA[x + LBs1].Address, CodificaAddress(_ram.SmartLan.EMailA[x + LBs1].Address),
                                _ram.SmartLan.EMailA[x + LBs1].Body,_ram.SmartLan.EMailA[x + LBs1].Attachment);
                        }
                    }
                }
                // For these three zone kinds, a slot can have a second entry stored MAX_NUM_ZONE
                // positions after the first. A non-short-circuit | on bools acts here as a plain
                // logical OR.
                if ((dettaglio == general.IDX_ALLARME_ZONA) | (dettaglio == general.IDX_ESCLUSIONE_ZONA) | (dettaglio == general.IDX_TEMPOREALE_ZONE))
                {
                    // This second pass runs after the first, so all second entries appear below
                    // all first entries rather than beside their partners.
                    for (short x = LBs; x < LBe; x++)
                    {
                        // Only isDouble decides here; unlike the first pass, isZona is not
                        // consulted.
                        if (isDouble(x))
                        {
                            if (isVisibleONVIF)
                            {
                                // With LBs1 = 0 and x = 3, this reads EMailA[3 + MAX_NUM_ZONE] and
                                // shows Ide as 4 + MAX_NUM_ZONE. The description is requested for
                                // index x + MAX_NUM_ZONE.
                                UDSEventiA.Rows.Add((x + LBs1 + 1 + general.MAX_NUM_ZONE).ToString(),
                                 _ram.SmartLan.EMailA[x + LBs1 + general.MAX_NUM_ZONE].Sel, _ram.SmartLan.EMailA[x + LBs1 + general.MAX_NUM_ZONE].InsLog,
                                 CodificaDescrizioneEventi(dettaglio, x + general.MAX_NUM_ZONE), _ram.SmartLan.EMailA[x + LBs1 + general.MAX_NUM_ZONE].Address, CodificaAddress(_ram.SmartLan.EMailA[x + LBs1 + general.MAX_NUM_ZONE].Address),
                                 _ram.SmartLan.EMailA[x + LBs1 + general.MAX_NUM_ZONE].Body, _ram.SmartLan.EMailA[x + LBs1 + general.MAX_NUM_ZONE].Attachment, _ram.SmartLan.EMailA[x + LBs1 + general.MAX_NUM_ZONE].IDWebCam, _ram.SmartLan.EMailA[x + LBs1 + general.MAX_NUM_ZONE].Preset1,
                                 _ram.SmartLan.EMailA[x + LBs1 + general.MAX_NUM_ZONE].Preset2, CodificaDescrizioneTelecamera(_ram.SmartLan.EMailA[x + LBs1 + general.MAX_NUM_ZONE].IDWebCam), CodificaStrToBool(_ram.SmartLan.EMailA[x + LBs1 + general.MAX_NUM_ZONE].Store));
                            }
                            else
                            {
                                // Eight-value form of the same second-entry row for grids without
                                // camera columns.
                                UDSEventiA.Rows.Add((x + LBs1 + 1 + general.MAX_NUM_ZONE).ToString(),
                                 _ram.SmartLan.EMailA[x + LBs1 + general.MAX_NUM_ZONE].Sel, _ram.SmartLan.EMailA[x + LBs1 + general.MAX_NUM_ZONE].InsLog,
                                 CodificaDescrizioneEventi(dettaglio, x + general.MAX_NUM_ZONE), _ram.SmartLan.EMailA[x + LBs1 + general.MAX_NUM_ZONE].Address, CodificaAddress(_ram.SmartLan.EMailA[x + LBs1 + general.MAX_NUM_ZONE].Address),
                                 _ram.SmartLan.EMailA[x + LBs1 + general.MAX_NUM_ZONE].Body,_ram.SmartLan.EMailA[x + LBs1 + general.MAX_NUM_ZONE].Attachment);
                            }
                        }
                    }
                }
            }

            // Walks the grid rows, which mirror the data source rows just added. When dettaglio
            // was 65535 there are none and the loop does nothing.
            if (isVisibleONVIF)
            {
                for (int r = 0; r < (UGEventiA.Rows.Count); r++)
                {
                    // A row with an empty camera id cannot store. Its Store cell is locked and
                    // forced to false, which overwrites whatever CodificaStrToBool produced. A row
                    // with a camera id gets the cell unlocked again, since rows are rebuilt on
                    // every call.
                    if (UGEventiA.Rows[r].Cells["IDWebCam"].Value.ToString() == "")
                    {
                        UGEventiA.Rows[r].Cells["Store"].Activation = Infragistics.Win.UltraWinGrid.Activation.Disabled;
                        UGEventiA.Rows[r].Cells["Store"].Value = false;
                    }
                    else UGEventiA.Rows[r].Cells["Store"].Activation = Infragistics.Win.UltraWinGrid.Activation.AllowEdit;
                }
            }

            // Restores the previous selection only when at least one row follows it in the new
            // list. With i = 2 and 5 rows, 3 < 5 reselects row 2. With i = 4 and 5 rows, 5 < 5
            // fails and no row is set active.
            if (((int)i + 1) < UGEventiA.Rows.Count)
            {
                // Keeps the -1 "nothing was active" case from indexing Rows[-1], since 0 < Count
                // would otherwise pass.
                if (i != -1 && UGEventiA.Rows.Count > 0)
                    UGEventiA.ActiveRow = UGEventiA.Rows[i];
            }
        }

        /// <summary>
        /// Same column set and layout as CreaRiepilogoEventiA, applied to the R data source and
        /// grid. It must run before CaricaEventiR, which adds rows by position in this order.
        /// </summary>
        private void CreaRiepilogoEventiR()
        {
            UDSEventiR.Rows.Clear();
            // The band must carry this key before the grid lookups by "RIGHE" below can find it.
            UDSEventiR.Band.Key = "RIGHE";

            UDSEventiR.Band.Columns.Add("Ide").ReadOnly = Infragistics.Win.DefaultableBoolean.True;
            UDSEventiR.Band.Columns.Add("Sel");
            UDSEventiR.Band.Columns.Add("Log");
            UDSEventiR.Band.Columns.Add("Des").ReadOnly = Infragistics.Win.DefaultableBoolean.True; ;
            UDSEventiR.Band.Columns.Add("Ind");
            UDSEventiR.Band.Columns.Add("IndText").ReadOnly = Infragistics.Win.DefaultableBoolean.True;
            UDSEventiR.Band.Columns.Add("Bod").ReadOnly = Infragistics.Win.DefaultableBoolean.True;
            UDSEventiR.Band.Columns.Add("Att").ReadOnly = Infragistics.Win.DefaultableBoolean.True;
            if (isVisibleONVIF)
            {
                // Camera columns exist only with isVisibleONVIF. The raw id and presets stay
                // hidden while Onv shows the decoded camera text and Store stays editable.
                UDSEventiR.Band.Columns.Add("IDWebCam");
                UDSEventiR.Band.Columns.Add("Preset1");
                UDSEventiR.Band.Columns.Add("Preset2");
                UGEventiR.DisplayLayout.Bands["RIGHE"].Columns["IDWebCam"].Hidden = true;
                UGEventiR.DisplayLayout.Bands["RIGHE"].Columns["Preset1"].Hidden = true;
                UGEventiR.DisplayLayout.Bands["RIGHE"].Columns["Preset2"].Hidden = true;
                UDSEventiR.Band.Columns.Add("Onv").ReadOnly = Infragistics.Win.DefaultableBoolean.True;
                UGEventiR.DisplayLayout.Bands["RIGHE"].Columns["Onv"].Width = 100;
                UGEventiR.DisplayLayout.Bands[0].Columns["Onv"].Header.Caption = myLib.StringheFunct.CercaStringa(9867, _DatiGlobali.StringheGlobali, 121);
                UGEventiR.DisplayLayout.Bands[0].Columns["Onv"].Style = Infragistics.Win.UltraWinGrid.ColumnStyle.EditButton;
                UDSEventiR.Band.Columns.Add("Store").ReadOnly = Infragistics.Win.DefaultableBoolean.False;
                UGEventiR.DisplayLayout.Bands["RIGHE"].Columns["Store"].Width = 100;
                UGEventiR.DisplayLayout.Bands[0].Columns["Store"].Header.Caption = myLib.StringheFunct.CercaStringa(9867, _DatiGlobali.StringheGlobali, 122);
                UGEventiR.DisplayLayout.Bands[0].Columns["Store"].Style = Infragistics.Win.UltraWinGrid.ColumnStyle.CheckBox;
            }
            // Both check-box columns are styled through the band key; the later Bands[0] lines
            // address the same single band.
            UGEventiR.DisplayLayout.Bands["RIGHE"].Columns["Sel"].Style = Infragistics.Win.UltraWinGrid.ColumnStyle.CheckBox;
            UGEventiR.DisplayLayout.Bands["RIGHE"].Columns["Log"].Style = Infragistics.Win.UltraWinGrid.ColumnStyle.CheckBox;

            // Hides the raw address that IndText shows in encoded form.
            UGEventiR.DisplayLayout.Bands["RIGHE"].Columns["Ind"].Hidden = true;

            // Captions use the same string table entries as the A grid, so both grids show
            // identical headers.
            UGEventiR.DisplayLayout.Bands[0].Columns["Ide"].Header.Caption = myLib.StringheFunct.CercaStringa(9420, _DatiGlobali.StringheGlobali, 119);
            UGEventiR.DisplayLayout.Bands[0].Columns["Sel"].Header.Caption = myLib.StringheFunct.CercaStringa(9420, _DatiGlobali.StringheGlobali, 120);
            UGEventiR.DisplayLayout.Bands[0].Columns["Log"].Header.Caption = myLib.StringheFunct.CercaStringa(9420, _DatiGlobali.StringheGlobali, 121);
            UGEventiR.DisplayLayout.Bands[0].Columns["Des"].Header.Caption = myLib.StringheFunct.CercaStringa(9420, _DatiGlobali.StringheGlobali, 122);
            UGEventiR.DisplayLayout.Bands[0].Columns["IndText"].Header.Caption = myLib.StringheFunct.CercaStringa(9420, _DatiGlobali.StringheGlobali, 123);
            UGEventiR.DisplayLayout.Bands[0].Columns["Bod"].Header.Caption = myLib.StringheFunct.CercaStringa(9420, _DatiGlobali.StringheGlobali, 124);
            UGEventiR.DisplayLayout.Bands[0].Columns["Att"].Header.Caption = myLib.StringheFunct.CercaStringa(9420, _DatiGlobali.StringheGlobali, 125);

            UGEventiR.DisplayLayout.Bands["RIGHE"].Columns["Ide"].Width = 30;
            UGEventiR.DisplayLayout.Bands["RIGHE"].Columns["Sel"].Width = 30;
            UGEventiR.DisplayLayout.Bands["RIGHE"].Columns["Log"].Width = 30;
            UGEventiR.DisplayLayout.Bands["RIGHE"].Columns["Des"].Width = 120;
            UGEventiR.DisplayLayout.Bands["RIGHE"].Columns["IndText"].Width = 120;
            UGEventiR.DisplayLayout.Bands["RIGHE"].Columns["Bod"].Width = 120;
            UGEventiR.DisplayLayout.Bands["RIGHE"].Columns["Att"].Width = 120;

            // Shades the two loader-filled columns.
            UGEventiR.DisplayLayout.Bands[0].Columns["Ide"].CellAppearance.BackColor = System.Drawing.Color.LightSteelBlue;
            UGEventiR.DisplayLayout.Bands[0].Columns["Des"].CellAppearance.BackColor = System.Drawing.Color.LightSteelBlue;
            UGEventiR.DisplayLayout.Bands[0].Columns["Log"].Style = Infragistics.Win.UltraWinGrid.ColumnStyle.CheckBox;
            UGEventiR.DisplayLayout.Bands[0].Columns["IndText"].Style = Infragistics.Win.UltraWinGrid.ColumnStyle.EditButton;
            UGEventiR.DisplayLayout.Bands[0].Columns["Bod"].Style = Infragistics.Win.UltraWinGrid.ColumnStyle.EditButton;
            UGEventiR.DisplayLayout.Bands[0].Columns["Att"].Style = Infragistics.Win.UltraWinGrid.ColumnStyle.EditButton;
            UGEventiR.DisplayLayout.Bands[0].Columns["Bod"].MaxLength = 255;
        }

        /// <summary>
        /// Refills the R grid for one event kind using EMailR, with the same steps and row layout
        /// as CaricaEventiA. dettaglio 65535 leaves it empty.
        /// </summary>
        private void CaricaEventiR(int dettaglio)
        {
            int i;

            i = -1;
            if (UGEventiR.ActiveRow != null)
                i = UGEventiR.ActiveRow.Index;

            // Cleared so each call replaces the list; the active index was read just before.
            UDSEventiR.Rows.Clear();
            if (dettaglio != 65535)
            {
                // LBs..LBe bounds the loop and LBs1 shifts each index into EMailR; LBe1 is not
                // read.
                short LBs = 0, LBe = 0, LBs1 = 0, LBe1 = 0;
                DeterminaLUBound(dettaglio, ref LBs, ref LBe);
                DeterminaLUBound1(dettaglio, ref LBs1, ref LBe1);
                for (short x = LBs; x < LBe; x++)
                {
                    // Rows appear only for slots isZona accepts for this kind.
                    if (isZona(dettaglio, x))
                    {
                        if (isVisibleONVIF)
                        {
                            // Positional values must match the thirteen-column layout from
                            // CreaRiepilogoEventiR. For example, x = 0 with LBs1 = 10 reads
                            // EMailR[10] and shows Ide "11".
                            UDSEventiR.Rows.Add((x + LBs1 + 1).ToString(), _ram.SmartLan.EMailR[x + LBs1].Sel, _ram.SmartLan.EMailR[x + LBs1].InsLog,
                               CodificaDescrizioneEventi(dettaglio, x), _ram.SmartLan.EMailR[x + LBs1].Address, CodificaAddress(_ram.SmartLan.EMailR[x + LBs1].Address),
                               _ram.SmartLan.EMailR[x + LBs1].Body, _ram.SmartLan.EMailR[x + LBs1].Attachment, _ram.SmartLan.EMailR[x + LBs1].IDWebCam, _ram.SmartLan.EMailR[x + LBs1].Preset1,
                               _ram.SmartLan.EMailR[x + LBs1].Preset2, CodificaDescrizioneTelecamera(_ram.SmartLan.EMailR[x + LBs1].IDWebCam), CodificaStrToBool(_ram.SmartLan.EMailR[x + LBs1].Store));
                        }
                        else
                        {
                            // Eight-value row for the layout without camera columns.
                            UDSEventiR.Rows.Add((x + LBs1 + 1).ToString(), _ram.SmartLan.EMailR[x + LBs1].Sel, _ram.SmartLan.EMailR[x + LBs1].InsLog,
                                CodificaDescrizioneEventi(dettaglio, x), _ram.SmartLan.EMailR[x + LBs1].Address, CodificaAddress(_ram.SmartLan.EMailR[x + LBs1].Address),
                                _ram.SmartLan.EMailR[x + LBs1].Body,_ram.SmartLan.EMailR[x + LBs1].Attachment);
                        }
                    }
                }
                // The three zone kinds add a second row per slot, taken MAX_NUM_ZONE entries
                // beyond the first.
                if ((dettaglio == general.IDX_ALLARME_ZONA) | (dettaglio == general.IDX_ESCLUSIONE_ZONA) | (dettaglio == general.IDX_TEMPOREALE_ZONE))
                {
                    for (short x = LBs; x < LBe; x++)
                    {
                        // Second entries depend only on isDouble, and they all follow the
                        // first-pass rows.
                        if (isDouble(x))
                        {
                            if (isVisibleONVIF)
                            {
                                // Index x + LBs1 + MAX_NUM_ZONE selects the second entry. Its Ide
                                // is that index plus one, and its description is requested for x +
                                // MAX_NUM_ZONE.
                                UDSEventiR.Rows.Add((x + LBs1 + 1 + general.MAX_NUM_ZONE).ToString(),
                                 _ram.SmartLan.EMailR[x + LBs1 + general.MAX_NUM_ZONE].Sel, _ram.SmartLan.EMailR[x + LBs1 + general.MAX_NUM_ZONE].InsLog,
                                 CodificaDescrizioneEventi(dettaglio, x + general.MAX_NUM_ZONE), _ram.SmartLan.EMailR[x + LBs1 + general.MAX_NUM_ZONE].Address, CodificaAddress(_ram.SmartLan.EMailR[x + LBs1 + general.MAX_NUM_ZONE].Address),
                                 _ram.SmartLan.EMailR[x + LBs1 + general.MAX_NUM_ZONE].Body, _ram.SmartLan.EMailR[x + LBs1 + general.MAX_NUM_ZONE].Attachment, _ram.SmartLan.EMailR[x + LBs1 + general.MAX_NUM_ZONE].IDWebCam, _ram.SmartLan.EMailR[x + LBs1 + general.MAX_NUM_ZONE].Preset1,
                                 _ram.SmartLan.EMailR[x + LBs1 + general.MAX_NUM_ZONE].Preset2, CodificaDescrizioneTelecamera(_ram.SmartLan.EMailR[x + LBs1 + general.MAX_NUM_ZONE].IDWebCam), CodificaStrToBool(_ram.SmartLan.EMailR[x + LBs1 + general.MAX_NUM_ZONE].Store));
                            }
                            else
                            {
                                UDSEventiR.Rows.Add((x + LBs1 + 1 + general.MAX_NUM_ZONE).ToString(),
                                 _ram.SmartLan.EMailR[x + LBs1 + general.MAX_NUM_ZONE].Sel, _ram.SmartLan.EMailR[x + LBs1 + general.MAX_NUM_ZONE].InsLog,
                                 CodificaDescrizioneEventi(dettaglio, x + general.MAX_NUM_ZONE), _ram.SmartLan.EMailR[x + LBs1 + general.MAX_NUM_ZONE].Address, CodificaAddress(_ram.SmartLan.EMailR[x + LBs1 + general.MAX_NUM_ZONE].Address),
                                 _ram.SmartLan.EMailR[x + LBs1 + general.MAX_NUM_ZONE].Body,_ram.SmartLan.EMailR[x + LBs1 + general.MAX_NUM_ZONE].Attachment);
                            }
                        }
                    }
                }
            }
            // Locks and clears Store on every row whose camera id is empty and unlocks it on the
            // rest. Rows are recreated on each call, so both branches are needed.
            if (isVisibleONVIF)
            {
                for (int r = 0; r < (UGEventiR.Rows.Count); r++)
                {
                    if (UGEventiR.Rows[r].Cells["IDWebCam"].Value.ToString() == "")
                    {
                        UGEventiR.Rows[r].Cells["Store"].Activation = Infragistics.Win.UltraWinGrid.Activation.Disabled;
                        UGEventiR.Rows[r].Cells["Store"].Value = false;
                    }
                    else UGEventiR.Rows[r].Cells["Store"].Activation = Infragistics.Win.UltraWinGrid.Activation.AllowEdit;
                }
            }
            // Reselects the old row only if another row follows it; i = -1 or a former last row
            // leaves no active row set by this method.
            if (((int)i + 1) < UGEventiR.Rows.Count)
            {
                if (i != -1 && UGEventiR.Rows.Count > 0)
                    UGEventiR.ActiveRow = UGEventiR.Rows[i];
            }
        }
    }
}
