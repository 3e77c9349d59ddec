/*
 * Sets every caption on a video settings form from a shared string table, then fills its area
 * checkboxes, event grid and combos. ImpostaLingua looks up each caption with
 * StringheFunct.CercaStringa, passing a group (9326 for the two toolbar tooltips, 9865 for all
 * else), _DatiGlobali.StringheGlobali and an index within that group. It then fills the area
 * checkboxes from _ram.Descrizioni.aree according to _Cliente.Modello, and appends one ueeventi
 * row for each event index below general.MAX_NUM_EVENTI that yields a non-empty description.
 * _DatiGlobali, _ram and _Cliente are read without checks, and the grid is never cleared here, so
 * each call appends another set of rows.
 */
using System;
using System.ServiceModel;
using System.Windows.Forms;
using CrystalDecisions.CrystalReports.Engine;
using CrystalDecisions.Shared;
using DbManager;
using Infragistics.Win;
using Infragistics.Win.Misc;
using Infragistics.Win.UltraWinChart;
using Infragistics.Win.UltraWinDataSource;
using Infragistics.Win.UltraWinTree;
using Infragistics.Win.UltraWinToolbars;
using Microsoft.VisualBasic;
using Microsoft.Web.Services3;
using myLib;
using SpeechLib;

namespace Centrale5
{
    public partial class Living_SensoriVideo : System.Windows.Forms.Form
    {
        /// <summary>
        /// Metodo che imposta la lingua
        /// </summary>
        void ImpostaLingua()
        {
            // dichiarazione di variabili
            string sDescrizione = "";
            // Passed by ref to CompilaDettaglioEventi in the event loop and placed before the dash
            // in the first grid column. C# requires a ref argument to be definitely assigned
            // before the call, which is why it starts as an empty string rather than unassigned.
            string sCompleta = "";
            // intestazione
            toolStripButton1.ToolTipText = StringheFunct.CercaStringa(9326, _DatiGlobali.StringheGlobali, 100, true);
            // Same group as the line above, next string in the group.
            toolStripButton2.ToolTipText = StringheFunct.CercaStringa(9326, _DatiGlobali.StringheGlobali, 101, true);
            // From here on every text is read from group 9865.
            lblDescrizione.Text = StringheFunct.CercaStringa(9865, _DatiGlobali.StringheGlobali, 104, true);

            // aree inseribile nell'evento
            GrpAreeD1.Text = StringheFunct.CercaStringa(9865, _DatiGlobali.StringheGlobali, 105, true);

            // aree collegabili all'evento
            btnProva.Text = StringheFunct.CercaStringa(9865, _DatiGlobali.StringheGlobali, 106, true);

            // parametri video generali
            grpVideoGen.Text = StringheFunct.CercaStringa(9865, _DatiGlobali.StringheGlobali, 107, true);
            // The general video labels climb from 108 one index at a time, except that 110 is
            // skipped: brightness takes 109 and contrast takes 111. Indices have to be copied
            // exactly as written, because a label moved onto 110 would show a different text.
            lblExposure.Text = StringheFunct.CercaStringa(9865, _DatiGlobali.StringheGlobali, 108, true);
            lblBrightness.Text = StringheFunct.CercaStringa(9865, _DatiGlobali.StringheGlobali, 109, true);
            lblContrast.Text = StringheFunct.CercaStringa(9865, _DatiGlobali.StringheGlobali, 111, true);
            lblSaturation.Text = StringheFunct.CercaStringa(9865, _DatiGlobali.StringheGlobali, 112, true);
            // The four checkbox editors from here to uceMirror take 113 to 116 through their Text
            // property, exactly like the labels, so one lookup call serves labels and checkboxes
            // alike.
            uceDayNightAuto.Text = StringheFunct.CercaStringa(9865, _DatiGlobali.StringheGlobali, 113, true);
            uceLightFrequency.Text = StringheFunct.CercaStringa(9865, _DatiGlobali.StringheGlobali, 114, true);
            uceFlip.Text = StringheFunct.CercaStringa(9865, _DatiGlobali.StringheGlobali, 115, true);
            uceMirror.Text = StringheFunct.CercaStringa(9865, _DatiGlobali.StringheGlobali, 116, true);
            // Strings 167 and 168 sit outside the 108 to 116 run used by the other general video
            // fields. They belong to this group by their place on the form, not by their number.
            uceSync_rec.Text = StringheFunct.CercaStringa(9865, _DatiGlobali.StringheGlobali, 167, true);
            lblTerminaleAssociato.Text = StringheFunct.CercaStringa(9865, _DatiGlobali.StringheGlobali, 168, true);

            // pretrigger
            grpPreTrigger.Text = StringheFunct.CercaStringa(9865, _DatiGlobali.StringheGlobali, 117, true);
            // The general pretrigger group uses strings 118 to 123. Each event tab's own
            // pretrigger group uses 132 to 137 instead.
            lblNFrames.Text = StringheFunct.CercaStringa(9865, _DatiGlobali.StringheGlobali, 118, true);
            // Starting from lblNFrames at 118, each following general pretrigger label is one
            // index higher, so lblAudio ends at 123, while the group title above sits just below
            // the run at 117.
            lblRisoluzione.Text = StringheFunct.CercaStringa(9865, _DatiGlobali.StringheGlobali, 119, true);
            lblFrameRate.Text = StringheFunct.CercaStringa(9865, _DatiGlobali.StringheGlobali, 120, true);
            lblQualita.Text = StringheFunct.CercaStringa(9865, _DatiGlobali.StringheGlobali, 121, true);
            lblZoom.Text = StringheFunct.CercaStringa(9865, _DatiGlobali.StringheGlobali, 122, true);
            lblAudio.Text = StringheFunct.CercaStringa(9865, _DatiGlobali.StringheGlobali, 123, true);
            // tab 1
            tpEvento1.Text = StringheFunct.CercaStringa(9865, _DatiGlobali.StringheGlobali, 138, true);
            // Tabs 1 to 10 use the same strings 124 to 137 for their controls. Only the tab title
            // differs, from 138 for tab 1 up to 147 for tab 10. A new string for one tab's
            // controls must be set on all ten tabs.
            lblCatEventi_E1.Text = StringheFunct.CercaStringa(9865, _DatiGlobali.StringheGlobali, 124, true);
            // Indices 124 to 131 follow the tab's layout: the two labels lblCatEventi_E1 and
            // lblEventi_E1, the four checkboxes uceBiancoNero_E1 to ucePostTrigger_E1, the
            // intensity label, then the tab's pretrigger group title.
            lblEventi_E1.Text = StringheFunct.CercaStringa(9865, _DatiGlobali.StringheGlobali, 125, true);
            uceBiancoNero_E1.Text = StringheFunct.CercaStringa(9865, _DatiGlobali.StringheGlobali, 126, true);
            ucePreTrigger_E1.Text = StringheFunct.CercaStringa(9865, _DatiGlobali.StringheGlobali, 127, true);
            uceIlluminatore_E1.Text = StringheFunct.CercaStringa(9865, _DatiGlobali.StringheGlobali, 128, true);
            ucePostTrigger_E1.Text = StringheFunct.CercaStringa(9865, _DatiGlobali.StringheGlobali, 129, true);
            lblIntensitaIlluminatore_E1.Text = StringheFunct.CercaStringa(9865, _DatiGlobali.StringheGlobali, 130, true);
            // Each tab's pretrigger group takes its title from 131, while the general
            // grpPreTrigger takes 117, so the general group and the per-tab groups can be worded
            // differently.
            grpPreTrigger_E1.Text = StringheFunct.CercaStringa(9865, _DatiGlobali.StringheGlobali, 131, true);
            // Each per-tab pretrigger field is 14 indices above its general counterpart:
            // lblNFrames takes 118 and lblNFrames_E1 takes 132, and lblAudio at 123 becomes
            // lblAudio_E1 at 137.
            lblNFrames_E1.Text = StringheFunct.CercaStringa(9865, _DatiGlobali.StringheGlobali, 132, true);
            lblRisoluzione_E1.Text = StringheFunct.CercaStringa(9865, _DatiGlobali.StringheGlobali, 133, true);
            lblFrameRate_E1.Text = StringheFunct.CercaStringa(9865, _DatiGlobali.StringheGlobali, 134, true);
            lblQualita_E1.Text = StringheFunct.CercaStringa(9865, _DatiGlobali.StringheGlobali, 135, true);
            lblZoom_E1.Text = StringheFunct.CercaStringa(9865, _DatiGlobali.StringheGlobali, 136, true);
            // Index 137 closes the block shared by all tabs, and the tab titles begin immediately
            // after it at 138.
            lblAudio_E1.Text = StringheFunct.CercaStringa(9865, _DatiGlobali.StringheGlobali, 137, true);
            // tab 2
            tpEvento2.Text = StringheFunct.CercaStringa(9865, _DatiGlobali.StringheGlobali, 139, true);
            // Same strings as tab 1.
            lblCatEventi_E2.Text = StringheFunct.CercaStringa(9865, _DatiGlobali.StringheGlobali, 124, true);
            // Tab titles follow the rule 137 plus the tab number, so tab 2 takes 139 and tab 10
            // takes 147, while the controls below keep the shared indices 124 to 137.
            lblEventi_E2.Text = StringheFunct.CercaStringa(9865, _DatiGlobali.StringheGlobali, 125, true);
            uceBiancoNero_E2.Text = StringheFunct.CercaStringa(9865, _DatiGlobali.StringheGlobali, 126, true);
            ucePreTrigger_E2.Text = StringheFunct.CercaStringa(9865, _DatiGlobali.StringheGlobali, 127, true);
            uceIlluminatore_E2.Text = StringheFunct.CercaStringa(9865, _DatiGlobali.StringheGlobali, 128, true);
            ucePostTrigger_E2.Text = StringheFunct.CercaStringa(9865, _DatiGlobali.StringheGlobali, 129, true);
            lblIntensitaIlluminatore_E2.Text = StringheFunct.CercaStringa(9865, _DatiGlobali.StringheGlobali, 130, true);
            // As on every tab, this group title is 131 whatever the tab number, so all ten per-tab
            // pretrigger groups carry the same title.
            grpPreTrigger_E2.Text = StringheFunct.CercaStringa(9865, _DatiGlobali.StringheGlobali, 131, true);
            lblNFrames_E2.Text = StringheFunct.CercaStringa(9865, _DatiGlobali.StringheGlobali, 132, true);
            lblRisoluzione_E2.Text = StringheFunct.CercaStringa(9865, _DatiGlobali.StringheGlobali, 133, true);
            lblFrameRate_E2.Text = StringheFunct.CercaStringa(9865, _DatiGlobali.StringheGlobali, 134, true);
            lblQualita_E2.Text = StringheFunct.CercaStringa(9865, _DatiGlobali.StringheGlobali, 135, true);
            lblZoom_E2.Text = StringheFunct.CercaStringa(9865, _DatiGlobali.StringheGlobali, 136, true);
            lblAudio_E2.Text = StringheFunct.CercaStringa(9865, _DatiGlobali.StringheGlobali, 137, true);
            // tab 3
            tpEvento3.Text = StringheFunct.CercaStringa(9865, _DatiGlobali.StringheGlobali, 140, true);
            // Same strings as tab 1.
            lblCatEventi_E3.Text = StringheFunct.CercaStringa(9865, _DatiGlobali.StringheGlobali, 124, true);
            // Controls of this tab carry the _E3 suffix. A control left out of this block keeps
            // its designer text, because nothing else in this method sets it.
            lblEventi_E3.Text = StringheFunct.CercaStringa(9865, _DatiGlobali.StringheGlobali, 125, true);
            uceBiancoNero_E3.Text = StringheFunct.CercaStringa(9865, _DatiGlobali.StringheGlobali, 126, true);
            ucePreTrigger_E3.Text = StringheFunct.CercaStringa(9865, _DatiGlobali.StringheGlobali, 127, true);
            uceIlluminatore_E3.Text = StringheFunct.CercaStringa(9865, _DatiGlobali.StringheGlobali, 128, true);
            ucePostTrigger_E3.Text = StringheFunct.CercaStringa(9865, _DatiGlobali.StringheGlobali, 129, true);
            lblIntensitaIlluminatore_E3.Text = StringheFunct.CercaStringa(9865, _DatiGlobali.StringheGlobali, 130, true);
            grpPreTrigger_E3.Text = StringheFunct.CercaStringa(9865, _DatiGlobali.StringheGlobali, 131, true);
            lblNFrames_E3.Text = StringheFunct.CercaStringa(9865, _DatiGlobali.StringheGlobali, 132, true);
            lblRisoluzione_E3.Text = StringheFunct.CercaStringa(9865, _DatiGlobali.StringheGlobali, 133, true);
            lblFrameRate_E3.Text = StringheFunct.CercaStringa(9865, _DatiGlobali.StringheGlobali, 134, true);
            lblQualita_E3.Text = StringheFunct.CercaStringa(9865, _DatiGlobali.StringheGlobali, 135, true);
            lblZoom_E3.Text = StringheFunct.CercaStringa(9865, _DatiGlobali.StringheGlobali, 136, true);
            lblAudio_E3.Text = StringheFunct.CercaStringa(9865, _DatiGlobali.StringheGlobali, 137, true);
            // tab 4
            tpEvento4.Text = StringheFunct.CercaStringa(9865, _DatiGlobali.StringheGlobali, 141, true);
            // Same strings as tab 1.
            lblCatEventi_E4.Text = StringheFunct.CercaStringa(9865, _DatiGlobali.StringheGlobali, 124, true);
            // This block repeats tab 1 index for index, and only the _E4 suffix tells its controls
            // apart from the other tabs' controls.
            lblEventi_E4.Text = StringheFunct.CercaStringa(9865, _DatiGlobali.StringheGlobali, 125, true);
            uceBiancoNero_E4.Text = StringheFunct.CercaStringa(9865, _DatiGlobali.StringheGlobali, 126, true);
            ucePreTrigger_E4.Text = StringheFunct.CercaStringa(9865, _DatiGlobali.StringheGlobali, 127, true);
            uceIlluminatore_E4.Text = StringheFunct.CercaStringa(9865, _DatiGlobali.StringheGlobali, 128, true);
            ucePostTrigger_E4.Text = StringheFunct.CercaStringa(9865, _DatiGlobali.StringheGlobali, 129, true);
            lblIntensitaIlluminatore_E4.Text = StringheFunct.CercaStringa(9865, _DatiGlobali.StringheGlobali, 130, true);
            grpPreTrigger_E4.Text = StringheFunct.CercaStringa(9865, _DatiGlobali.StringheGlobali, 131, true);
            lblNFrames_E4.Text = StringheFunct.CercaStringa(9865, _DatiGlobali.StringheGlobali, 132, true);
            lblRisoluzione_E4.Text = StringheFunct.CercaStringa(9865, _DatiGlobali.StringheGlobali, 133, true);
            lblFrameRate_E4.Text = StringheFunct.CercaStringa(9865, _DatiGlobali.StringheGlobali, 134, true);
            lblQualita_E4.Text = StringheFunct.CercaStringa(9865, _DatiGlobali.StringheGlobali, 135, true);
            lblZoom_E4.Text = StringheFunct.CercaStringa(9865, _DatiGlobali.StringheGlobali, 136, true);
            lblAudio_E4.Text = StringheFunct.CercaStringa(9865, _DatiGlobali.StringheGlobali, 137, true);
            // tab 5
            tpEvento5.Text = StringheFunct.CercaStringa(9865, _DatiGlobali.StringheGlobali, 142, true);
            // Same strings as tab 1.
            lblCatEventi_E5.Text = StringheFunct.CercaStringa(9865, _DatiGlobali.StringheGlobali, 124, true);
            // The title of tab 5 came from 142, which is 137 plus 5. The rest of the block matches
            // tab 1 exactly.
            lblEventi_E5.Text = StringheFunct.CercaStringa(9865, _DatiGlobali.StringheGlobali, 125, true);
            uceBiancoNero_E5.Text = StringheFunct.CercaStringa(9865, _DatiGlobali.StringheGlobali, 126, true);
            ucePreTrigger_E5.Text = StringheFunct.CercaStringa(9865, _DatiGlobali.StringheGlobali, 127, true);
            uceIlluminatore_E5.Text = StringheFunct.CercaStringa(9865, _DatiGlobali.StringheGlobali, 128, true);
            ucePostTrigger_E5.Text = StringheFunct.CercaStringa(9865, _DatiGlobali.StringheGlobali, 129, true);
            lblIntensitaIlluminatore_E5.Text = StringheFunct.CercaStringa(9865, _DatiGlobali.StringheGlobali, 130, true);
            grpPreTrigger_E5.Text = StringheFunct.CercaStringa(9865, _DatiGlobali.StringheGlobali, 131, true);
            lblNFrames_E5.Text = StringheFunct.CercaStringa(9865, _DatiGlobali.StringheGlobali, 132, true);
            lblRisoluzione_E5.Text = StringheFunct.CercaStringa(9865, _DatiGlobali.StringheGlobali, 133, true);
            lblFrameRate_E5.Text = StringheFunct.CercaStringa(9865, _DatiGlobali.StringheGlobali, 134, true);
            lblQualita_E5.Text = StringheFunct.CercaStringa(9865, _DatiGlobali.StringheGlobali, 135, true);
            lblZoom_E5.Text = StringheFunct.CercaStringa(9865, _DatiGlobali.StringheGlobali, 136, true);
            lblAudio_E5.Text = StringheFunct.CercaStringa(9865, _DatiGlobali.StringheGlobali, 137, true);
            // tab 6
            tpEvento6.Text = StringheFunct.CercaStringa(9865, _DatiGlobali.StringheGlobali, 143, true);
            // Same strings as tab 1.
            lblCatEventi_E6.Text = StringheFunct.CercaStringa(9865, _DatiGlobali.StringheGlobali, 124, true);
            // Every lookup in this method passes the same table and a final true. Only the group
            // and the index change from call to call.
            lblEventi_E6.Text = StringheFunct.CercaStringa(9865, _DatiGlobali.StringheGlobali, 125, true);
            uceBiancoNero_E6.Text = StringheFunct.CercaStringa(9865, _DatiGlobali.StringheGlobali, 126, true);
            ucePreTrigger_E6.Text = StringheFunct.CercaStringa(9865, _DatiGlobali.StringheGlobali, 127, true);
            uceIlluminatore_E6.Text = StringheFunct.CercaStringa(9865, _DatiGlobali.StringheGlobali, 128, true);
            ucePostTrigger_E6.Text = StringheFunct.CercaStringa(9865, _DatiGlobali.StringheGlobali, 129, true);
            lblIntensitaIlluminatore_E6.Text = StringheFunct.CercaStringa(9865, _DatiGlobali.StringheGlobali, 130, true);
            grpPreTrigger_E6.Text = StringheFunct.CercaStringa(9865, _DatiGlobali.StringheGlobali, 131, true);
            lblNFrames_E6.Text = StringheFunct.CercaStringa(9865, _DatiGlobali.StringheGlobali, 132, true);
            lblRisoluzione_E6.Text = StringheFunct.CercaStringa(9865, _DatiGlobali.StringheGlobali, 133, true);
            lblFrameRate_E6.Text = StringheFunct.CercaStringa(9865, _DatiGlobali.StringheGlobali, 134, true);
            lblQualita_E6.Text = StringheFunct.CercaStringa(9865, _DatiGlobali.StringheGlobali, 135, true);
            lblZoom_E6.Text = StringheFunct.CercaStringa(9865, _DatiGlobali.StringheGlobali, 136, true);
            lblAudio_E6.Text = StringheFunct.CercaStringa(9865, _DatiGlobali.StringheGlobali, 137, true);
            // tab 7
            tpEvento7.Text = StringheFunct.CercaStringa(9865, _DatiGlobali.StringheGlobali, 144, true);
            // Same strings as tab 1.
            lblCatEventi_E7.Text = StringheFunct.CercaStringa(9865, _DatiGlobali.StringheGlobali, 124, true);
            lblEventi_E7.Text = StringheFunct.CercaStringa(9865, _DatiGlobali.StringheGlobali, 125, true);
            uceBiancoNero_E7.Text = StringheFunct.CercaStringa(9865, _DatiGlobali.StringheGlobali, 126, true);
            ucePreTrigger_E7.Text = StringheFunct.CercaStringa(9865, _DatiGlobali.StringheGlobali, 127, true);
            uceIlluminatore_E7.Text = StringheFunct.CercaStringa(9865, _DatiGlobali.StringheGlobali, 128, true);
            ucePostTrigger_E7.Text = StringheFunct.CercaStringa(9865, _DatiGlobali.StringheGlobali, 129, true);
            lblIntensitaIlluminatore_E7.Text = StringheFunct.CercaStringa(9865, _DatiGlobali.StringheGlobali, 130, true);
            grpPreTrigger_E7.Text = StringheFunct.CercaStringa(9865, _DatiGlobali.StringheGlobali, 131, true);
            // lblNFrames_E7 takes 132 like every other tab, so the frame count label reads the
            // same on all ten tabs.
            lblNFrames_E7.Text = StringheFunct.CercaStringa(9865, _DatiGlobali.StringheGlobali, 132, true);
            lblRisoluzione_E7.Text = StringheFunct.CercaStringa(9865, _DatiGlobali.StringheGlobali, 133, true);
            lblFrameRate_E7.Text = StringheFunct.CercaStringa(9865, _DatiGlobali.StringheGlobali, 134, true);
            lblQualita_E7.Text = StringheFunct.CercaStringa(9865, _DatiGlobali.StringheGlobali, 135, true);
            lblZoom_E7.Text = StringheFunct.CercaStringa(9865, _DatiGlobali.StringheGlobali, 136, true);
            lblAudio_E7.Text = StringheFunct.CercaStringa(9865, _DatiGlobali.StringheGlobali, 137, true);
            // tab 8
            tpEvento8.Text = StringheFunct.CercaStringa(9865, _DatiGlobali.StringheGlobali, 145, true);
            // Same strings as tab 1.
            lblCatEventi_E8.Text = StringheFunct.CercaStringa(9865, _DatiGlobali.StringheGlobali, 124, true);
            lblEventi_E8.Text = StringheFunct.CercaStringa(9865, _DatiGlobali.StringheGlobali, 125, true);
            uceBiancoNero_E8.Text = StringheFunct.CercaStringa(9865, _DatiGlobali.StringheGlobali, 126, true);
            ucePreTrigger_E8.Text = StringheFunct.CercaStringa(9865, _DatiGlobali.StringheGlobali, 127, true);
            uceIlluminatore_E8.Text = StringheFunct.CercaStringa(9865, _DatiGlobali.StringheGlobali, 128, true);
            ucePostTrigger_E8.Text = StringheFunct.CercaStringa(9865, _DatiGlobali.StringheGlobali, 129, true);
            lblIntensitaIlluminatore_E8.Text = StringheFunct.CercaStringa(9865, _DatiGlobali.StringheGlobali, 130, true);
            grpPreTrigger_E8.Text = StringheFunct.CercaStringa(9865, _DatiGlobali.StringheGlobali, 131, true);
            lblNFrames_E8.Text = StringheFunct.CercaStringa(9865, _DatiGlobali.StringheGlobali, 132, true);
            lblRisoluzione_E8.Text = StringheFunct.CercaStringa(9865, _DatiGlobali.StringheGlobali, 133, true);
            lblFrameRate_E8.Text = StringheFunct.CercaStringa(9865, _DatiGlobali.StringheGlobali, 134, true);
            lblQualita_E8.Text = StringheFunct.CercaStringa(9865, _DatiGlobali.StringheGlobali, 135, true);
            lblZoom_E8.Text = StringheFunct.CercaStringa(9865, _DatiGlobali.StringheGlobali, 136, true);
            lblAudio_E8.Text = StringheFunct.CercaStringa(9865, _DatiGlobali.StringheGlobali, 137, true);
            // tab 9
            tpEvento9.Text = StringheFunct.CercaStringa(9865, _DatiGlobali.StringheGlobali, 146, true);
            // Same strings as tab 1.
            lblCatEventi_E9.Text = StringheFunct.CercaStringa(9865, _DatiGlobali.StringheGlobali, 124, true);
            // Tab 9 took title 146, and its controls again take 124 to 137 in the same order as
            // tab 1.
            lblEventi_E9.Text = StringheFunct.CercaStringa(9865, _DatiGlobali.StringheGlobali, 125, true);
            uceBiancoNero_E9.Text = StringheFunct.CercaStringa(9865, _DatiGlobali.StringheGlobali, 126, true);
            ucePreTrigger_E9.Text = StringheFunct.CercaStringa(9865, _DatiGlobali.StringheGlobali, 127, true);
            uceIlluminatore_E9.Text = StringheFunct.CercaStringa(9865, _DatiGlobali.StringheGlobali, 128, true);
            ucePostTrigger_E9.Text = StringheFunct.CercaStringa(9865, _DatiGlobali.StringheGlobali, 129, true);
            lblIntensitaIlluminatore_E9.Text = StringheFunct.CercaStringa(9865, _DatiGlobali.StringheGlobali, 130, true);
            grpPreTrigger_E9.Text = StringheFunct.CercaStringa(9865, _DatiGlobali.StringheGlobali, 131, true);
            lblNFrames_E9.Text = StringheFunct.CercaStringa(9865, _DatiGlobali.StringheGlobali, 132, true);
            lblRisoluzione_E9.Text = StringheFunct.CercaStringa(9865, _DatiGlobali.StringheGlobali, 133, true);
            lblFrameRate_E9.Text = StringheFunct.CercaStringa(9865, _DatiGlobali.StringheGlobali, 134, true);
            lblQualita_E9.Text = StringheFunct.CercaStringa(9865, _DatiGlobali.StringheGlobali, 135, true);
            lblZoom_E9.Text = StringheFunct.CercaStringa(9865, _DatiGlobali.StringheGlobali, 136, true);
            lblAudio_E9.Text = StringheFunct.CercaStringa(9865, _DatiGlobali.StringheGlobali, 137, true);
            // tab 10
            tpEvento10.Text = StringheFunct.CercaStringa(9865, _DatiGlobali.StringheGlobali, 147, true);
            // Same strings as tab 1.
            lblCatEventi_E10.Text = StringheFunct.CercaStringa(9865, _DatiGlobali.StringheGlobali, 124, true);
            // Tab 10 is the last tab and its title 147 is the highest tab index. Index 148 is not
            // read anywhere in this method.
            lblEventi_E10.Text = StringheFunct.CercaStringa(9865, _DatiGlobali.StringheGlobali, 125, true);
            uceBiancoNero_E10.Text = StringheFunct.CercaStringa(9865, _DatiGlobali.StringheGlobali, 126, true);
            ucePreTrigger_E10.Text = StringheFunct.CercaStringa(9865, _DatiGlobali.StringheGlobali, 127, true);
            uceIlluminatore_E10.Text = StringheFunct.CercaStringa(9865, _DatiGlobali.StringheGlobali, 128, true);
            ucePostTrigger_E10.Text = StringheFunct.CercaStringa(9865, _DatiGlobali.StringheGlobali, 129, true);
            lblIntensitaIlluminatore_E10.Text = StringheFunct.CercaStringa(9865, _DatiGlobali.StringheGlobali, 130, true);
            grpPreTrigger_E10.Text = StringheFunct.CercaStringa(9865, _DatiGlobali.StringheGlobali, 131, true);
            lblNFrames_E10.Text = StringheFunct.CercaStringa(9865, _DatiGlobali.StringheGlobali, 132, true);
            lblRisoluzione_E10.Text = StringheFunct.CercaStringa(9865, _DatiGlobali.StringheGlobali, 133, true);
            lblFrameRate_E10.Text = StringheFunct.CercaStringa(9865, _DatiGlobali.StringheGlobali, 134, true);
            lblQualita_E10.Text = StringheFunct.CercaStringa(9865, _DatiGlobali.StringheGlobali, 135, true);
            lblZoom_E10.Text = StringheFunct.CercaStringa(9865, _DatiGlobali.StringheGlobali, 136, true);
            lblAudio_E10.Text = StringheFunct.CercaStringa(9865, _DatiGlobali.StringheGlobali, 137, true);

            // riquadro aree
            btnProva.Text = StringheFunct.CercaStringa(9865, _DatiGlobali.StringheGlobali, 149, true);
            // This button's text comes from string 150, right after the one used for btnProva.
            btnIndirizzamento.Text = StringheFunct.CercaStringa(9865, _DatiGlobali.StringheGlobali, 150, true);

            // riquadro ingresso
            ugDispositivo.Text = StringheFunct.CercaStringa(9865, _DatiGlobali.StringheGlobali, 151, true);
            // The input panel takes strings 151 to 156 in order, except for the duration label
            // noted below.
            lblSensibilita.Text = StringheFunct.CercaStringa(9865, _DatiGlobali.StringheGlobali, 152, true);
            // uceDisabilita takes 153, the index between the sensitivity label at 152 and the
            // pulse count label at 154.
            uceDisabilita.Text = StringheFunct.CercaStringa(9865, _DatiGlobali.StringheGlobali, 153, true);
            lblImpulsi.Text = StringheFunct.CercaStringa(9865, _DatiGlobali.StringheGlobali, 154, true);
            // The units labels for the pulse count and for the pulse duration both use string 156,
            // so they always show the same text.
            lblUdmImpulsi.Text = StringheFunct.CercaStringa(9865, _DatiGlobali.StringheGlobali, 156, true);
            // Strings 155 and 154 are set here in the reverse of their numeric order. Only the
            // label each string goes to matters, not the order of the calls.
            lblDurata.Text = StringheFunct.CercaStringa(9865, _DatiGlobali.StringheGlobali, 155, true);
            // Same string as lblUdmImpulsi.
            lblUdmDurataImp.Text = StringheFunct.CercaStringa(9865, _DatiGlobali.StringheGlobali, 156, true);

            // The model decides how many area checkboxes carry a description. CE500 and CE280 show
            // 5, CE65 shows 10 and CE50 shows all 15. For any other model no case matches, so
            // every checkbox keeps its designer text and stays visible.
            switch (_Cliente.Modello)
            {
                // Only uceD1_1 to uceD1_5 are filled, from aree[0] to aree[4]. The other ten are
                // hidden, so aree must hold at least 5 entries for this model.
                case (byte)VERS.Modello505:
                    // aree inseribili
                    uceD1_1.Text = _ram.Descrizioni.aree[0].descrizione;
                    // Checkbox uceD1_n always receives aree[n-1]: uceD1_1 shows aree[0] and
                    // uceD1_5 shows aree[4]. The description is read straight into Text with no
                    // fallback.
                    uceD1_2.Text = _ram.Descrizioni.aree[1].descrizione;
                    uceD1_3.Text = _ram.Descrizioni.aree[2].descrizione;
                    uceD1_4.Text = _ram.Descrizioni.aree[3].descrizione;
                    uceD1_5.Text = _ram.Descrizioni.aree[4].descrizione;
                    // non utilizzati
                    uceD1_6.Visible = false;
                    // Only Visible changes on the unused checkboxes, so they keep their designer
                    // text but are neither shown nor clickable, and this model shows five boxes.
                    uceD1_7.Visible = false;
                    uceD1_8.Visible = false;
                    uceD1_9.Visible = false;
                    uceD1_10.Visible = false;
                    uceD1_11.Visible = false;
                    uceD1_12.Visible = false;
                    uceD1_13.Visible = false;
                    uceD1_14.Visible = false;
                    uceD1_15.Visible = false;
                    // Each case ends with break because C# does not let one case section fall
                    // through into the next.
                    break;
                // This case sets the same 5 areas as CE500 and hides the same ten checkboxes. A
                // change to one case has to be repeated here.
                case (byte)VERS.Modello515:
                    // aree inseribili
                    uceD1_1.Text = _ram.Descrizioni.aree[0].descrizione;
                    // Same mapping as the previous case, aree[0] to aree[4] onto uceD1_1 to
                    // uceD1_5, so aree needs at least five entries here too.
                    uceD1_2.Text = _ram.Descrizioni.aree[1].descrizione;
                    uceD1_3.Text = _ram.Descrizioni.aree[2].descrizione;
                    uceD1_4.Text = _ram.Descrizioni.aree[3].descrizione;
                    uceD1_5.Text = _ram.Descrizioni.aree[4].descrizione;
                    // non utilizzati
                    uceD1_6.Visible = false;
                    uceD1_7.Visible = false;
                    uceD1_8.Visible = false;
                    uceD1_9.Visible = false;
                    uceD1_10.Visible = false;
                    uceD1_11.Visible = false;
                    uceD1_12.Visible = false;
                    uceD1_13.Visible = false;
                    uceD1_14.Visible = false;
                    uceD1_15.Visible = false;
                    break;
                // Ten areas are filled from aree[0] to aree[9], and uceD1_11 to uceD1_15 are
                // hidden.
                case (byte)VERS.Modello1050:
                    // aree inseribili
                    uceD1_1.Text = _ram.Descrizioni.aree[0].descrizione;
                    // Beyond the first five, aree[5] to aree[9] fill uceD1_6 to uceD1_10, so aree
                    // needs at least ten entries for this model.
                    uceD1_2.Text = _ram.Descrizioni.aree[1].descrizione;
                    uceD1_3.Text = _ram.Descrizioni.aree[2].descrizione;
                    uceD1_4.Text = _ram.Descrizioni.aree[3].descrizione;
                    uceD1_5.Text = _ram.Descrizioni.aree[4].descrizione;
                    uceD1_6.Text = _ram.Descrizioni.aree[5].descrizione;
                    uceD1_7.Text = _ram.Descrizioni.aree[6].descrizione;
                    uceD1_8.Text = _ram.Descrizioni.aree[7].descrizione;
                    uceD1_9.Text = _ram.Descrizioni.aree[8].descrizione;
                    uceD1_10.Text = _ram.Descrizioni.aree[9].descrizione;
                    // non utilizzati
                    uceD1_11.Visible = false;
                    uceD1_12.Visible = false;
                    uceD1_13.Visible = false;
                    uceD1_14.Visible = false;
                    uceD1_15.Visible = false;
                    break;
                // All fifteen checkboxes are filled from aree[0] to aree[14], so aree must hold at
                // least 15 entries. No Visible flag is set here. The checkboxes stay visible only
                // if nothing earlier has hidden them.
                case (byte)VERS.Modello10100:
                    // aree inseribili
                    uceD1_1.Text = _ram.Descrizioni.aree[0].descrizione;
                    uceD1_2.Text = _ram.Descrizioni.aree[1].descrizione;
                    uceD1_3.Text = _ram.Descrizioni.aree[2].descrizione;
                    uceD1_4.Text = _ram.Descrizioni.aree[3].descrizione;
                    uceD1_5.Text = _ram.Descrizioni.aree[4].descrizione;
                    uceD1_6.Text = _ram.Descrizioni.aree[5].descrizione;
                    uceD1_7.Text = _ram.Descrizioni.aree[6].descrizione;
                    uceD1_8.Text = _ram.Descrizioni.aree[7].descrizione;
                    uceD1_9.Text = _ram.Descrizioni.aree[8].descrizione;
                    uceD1_10.Text = _ram.Descrizioni.aree[9].descrizione;
                    // uceD1_11 to uceD1_15 are filled only in this case. For the other listed
                    // models these checkboxes are hidden instead.
                    uceD1_11.Text = _ram.Descrizioni.aree[10].descrizione;
                    uceD1_12.Text = _ram.Descrizioni.aree[11].descrizione;
                    uceD1_13.Text = _ram.Descrizioni.aree[12].descrizione;
                    uceD1_14.Text = _ram.Descrizioni.aree[13].descrizione;
                    // aree[14] is the highest index read in the method. With fewer than 15 entries
                    // the indexer throws here, and the event grid and combo loading that follow do
                    // not run.
                    uceD1_15.Text = _ram.Descrizioni.aree[14].descrizione;
                    break;
            }
            // tabella eventi e terminali
            for (int i = 0; i < general.MAX_NUM_EVENTI; i++)
            {
                // The description is reset before each call so that an event with no result cannot
                // reuse the previous event's text and add a false row.
                sDescrizione = "";
                // CompilaDettaglioEventi returns the event's text and fills sCompleta by
                // reference; sCompleta is declared outside the loop, so it is not cleared between
                // iterations here. Each row's first column is read from it.
                sDescrizione = general.CompilaDettaglioEventi(_ram, _DatiGlobali, Convert.ToByte(_Cliente.Modello), i, ref sCompleta, _Cliente.Firmware);
                // per la lista eventi
                if (sDescrizione != "") ueeventi.Rows.Add(new object[] {sCompleta + "-" + Convert.ToString(i), sDescrizione});
            }
            // The category and terminal combos are loaded only after the event grid is filled, as
            // the last step of the language setup. This method must run before the combos are
            // used.
            CaricaComboCategoriaEvento();
            // Runs after CaricaComboCategoriaEvento. Neither call takes arguments, so neither gets
            // any value computed in this method and both work from the form's own state.
            CaricaComboTerminali();
        }
    }
}
