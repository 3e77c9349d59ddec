/*
 * Holds the editing window for one video sensor of the panel. Its controls fall into three parts:
 * a general image group, a general pre-trigger group, and ten event tabs. Each event tab repeats
 * the same combos, check editors, illuminator field and pre-trigger group under its own _E1 to
 * _E10 suffix. The constructor keeps the panel's shared data, the main window's tree and progress
 * bar, the customer record and the main form in fields, then applies the language texts to the
 * controls. No other state is set up by the constructor.
 */
#region

using System.ComponentModel;
using System.Windows.Forms;
using Infragistics.Win;
using Infragistics.Win.UltraWinTree;
using globaldef;
using static Centrale7.general;

#endregion

namespace Centrale7
{
    public partial class Living_SensoriVideo : Form
    {
        /// <summary>
        /// These fields keep what the constructor was given. The ref keyword on the constructor
        /// parameters only affects that call. If the caller later assigns a new value to its own
        /// variable, these fields do not see it.
        /// </summary>
        public globaldatatype _DatiGlobali;
        /// <summary>
        /// Public like _DatiGlobali and _Cliente, so code that holds the form can reach the panel
        /// data it was opened with. The tree, progress bar and main form references stay private.
        /// </summary>
        public Tag_RAM_Globale _ram;
        /// <summary>
        /// Taken without ref, unlike ram, DatiGlobali, pb1 and cliente, so the caller may pass any
        /// expression for it and not only an assignable variable.
        /// </summary>
        UltraTree _tree;
        /// <summary>
        /// Progress bar of the main window. The form also has its own toolStripProgressBar1, which
        /// is a separate control from the one kept here.
        /// </summary>
        Infragistics.Win.UltraWinProgressBar.UltraProgressBar _pb1;
        /// <summary>
        /// Customer record as it stood when the constructor ran. It is public, so code that holds
        /// the form can read it.
        /// </summary>
        public globaldatatype.DatiAnagrafici _Cliente;
        /// <summary>
        /// Main application form, passed without ref and stored last among the references, just
        /// before the language texts are applied.
        /// </summary>
        formMain _myMainForm;

        /// <summary>
        /// Stays 0 only until the constructor runs. The constructor then overwrites it with
        /// NSensore, which is stored as passed, with no range check.
        /// </summary>
        int _NSensore = 0;
        #region Componenti

        /// <summary>
        /// Container for designer-created components. It stays null unless InitializeComponent
        /// assigns it.
        /// </summary>
        private IContainer components = null;
        /// <summary>
        /// Tool strip with two buttons, one separator and a progress bar of its own, apart from the
        /// main window bar kept in _pb1.
        /// </summary>
        private ToolStrip toolStrip1;
        private ToolStripButton toolStripButton1;
        private ToolStripButton toolStripButton2;
        private ToolStripSeparator toolStripSeparator2;
        private ToolStripProgressBar toolStripProgressBar1;
        /// <summary>
        /// GrpAreeD1 holds fifteen check editors, uceD1_1 to uceD1_15. They are declared from 15
        /// down to 1, so the order of the declarations runs opposite to their numbering.
        /// </summary>
        private Infragistics.Win.Misc.UltraGroupBox GrpAreeD1;
        private Infragistics.Win.UltraWinEditors.UltraCheckEditor uceD1_15;
        private Infragistics.Win.UltraWinEditors.UltraCheckEditor uceD1_14;
        private Infragistics.Win.UltraWinEditors.UltraCheckEditor uceD1_13;
        private Infragistics.Win.UltraWinEditors.UltraCheckEditor uceD1_12;
        private Infragistics.Win.UltraWinEditors.UltraCheckEditor uceD1_11;
        private Infragistics.Win.UltraWinEditors.UltraCheckEditor uceD1_10;
        private Infragistics.Win.UltraWinEditors.UltraCheckEditor uceD1_9;
        private Infragistics.Win.UltraWinEditors.UltraCheckEditor uceD1_8;
        private Infragistics.Win.UltraWinEditors.UltraCheckEditor uceD1_7;
        private Infragistics.Win.UltraWinEditors.UltraCheckEditor uceD1_6;
        private Infragistics.Win.UltraWinEditors.UltraCheckEditor uceD1_5;
        private Infragistics.Win.UltraWinEditors.UltraCheckEditor uceD1_4;
        private Infragistics.Win.UltraWinEditors.UltraCheckEditor uceD1_3;
        private Infragistics.Win.UltraWinEditors.UltraCheckEditor uceD1_2;
        private Infragistics.Win.UltraWinEditors.UltraCheckEditor uceD1_1;
        /// <summary>
        /// lblDescrizione is the caption for txtDescrizione. pnlBack is a plain panel declared
        /// between the two.
        /// </summary>
        private System.Windows.Forms.Label lblDescrizione;
        private System.Windows.Forms.Panel pnlBack;
        private System.Windows.Forms.TextBox txtDescrizione;
        /// <summary>
        /// General camera image settings: contrast, brightness, saturation, light frequency,
        /// exposure, mirror, flip and automatic day/night. They sit in one group, apart from the
        /// per-event tabs.
        /// </summary>
        private Infragistics.Win.Misc.UltraGroupBox grpVideoGen;
        /// <summary>
        /// Captions for the numeric fields declared below, in the same order: contrast, brightness,
        /// saturation, light frequency and exposure.
        /// </summary>
        private Label lblContrast;
        private Label lblBrightness;
        private Label lblSaturation;
        private Label lblLightFrequency;
        private Label lblExposure;
        /// <summary>
        /// Light frequency is the one setting with both a check editor and a numeric field,
        /// uceLightFrequency and nudLightFrequency. Mirror, flip and automatic day/night are check
        /// editors only.
        /// </summary>
        private Infragistics.Win.UltraWinEditors.UltraCheckEditor uceMirror;
        private Infragistics.Win.UltraWinEditors.UltraCheckEditor uceFlip;
        private Infragistics.Win.UltraWinEditors.UltraCheckEditor uceLightFrequency;
        private Infragistics.Win.UltraWinEditors.UltraCheckEditor uceDayNightAuto;
        /// <summary>
        /// The five numeric fields of the image group. The Italian names pair with the English
        /// labels above by position, for example nudTempoEsposizione with lblExposure and
        /// nudLuminosita with lblBrightness.
        /// </summary>
        private NumericUpDown nudContrasto;
        private NumericUpDown nudLuminosita;
        private NumericUpDown nudSaturazione;
        private NumericUpDown nudLightFrequency;
        /// <summary>
        /// Exposure time is the last image setting. The pre-trigger fields that follow live in
        /// their own group box.
        /// </summary>
        private NumericUpDown nudTempoEsposizione;
        /// <summary>
        /// General pre-trigger recording settings: frame rate, number of frames, quality,
        /// resolution, audio and zoom. Each event tab repeats the same set with an _E suffix.
        /// </summary>
        private Infragistics.Win.Misc.UltraGroupBox grpPreTrigger;
        /// <summary>
        /// In the general pre-trigger group, audio and zoom are track bars rather than numeric
        /// fields, so these captions sit beside tbAudio and tbZoom.
        /// </summary>
        private Label lblAudio;
        private Label lblZoom;
        /// <summary>
        /// Frame rate and number of frames are the only numeric fields of the general pre-trigger
        /// group, captioned by lblFrameRate and lblNFrames.
        /// </summary>
        private NumericUpDown nudFrameRate;
        private NumericUpDown nudNFrames;
        private Label lblQualita;
        private Label lblRisoluzione;
        private Label lblFrameRate;
        private Label lblNFrames;
        /// <summary>
        /// Audio, resolution and quality track bars of the general group. Each has a value label in
        /// the lbl_tb..._val set further down.
        /// </summary>
        private TrackBar tbAudio;
        private TrackBar tbRisoluzione;
        /// <summary>
        /// tbQualita closes this part of the list. Its caption lblQualita is declared a few lines
        /// above.
        /// </summary>
        private TrackBar tbQualita;
        /// <summary>
        /// One tab page per event, tpEvento1 to tpEvento10. The controls inside each tab share a
        /// name and differ only in the suffix _E1 to _E10. A change to one event's layout or
        /// handling has to be repeated for all ten suffixes.
        /// </summary>
        private TabControl tpEventi;
        /// <summary>
        /// First event tab. Pages two to ten are declared together further down, apart from the
        /// controls they hold.
        /// </summary>
        private TabPage tpEvento1;
        /// <summary>
        /// Controls for event 1 start here. Events 2 to 10 declare the same kinds of controls
        /// further down: combos, illuminator intensity, check editors, and a pre-trigger group with
        /// its track bars and numeric fields.
        /// </summary>
        private Infragistics.Win.Misc.UltraGroupBox grpPreTrigger_E1;
        /// <summary>
        /// Unlike the general group, the event 1 group declares its zoom track bar here together
        /// with the other three.
        /// </summary>
        private TrackBar tbAudio_E1;
        private TrackBar tbRisoluzione_E1;
        private TrackBar tbQualita_E1;
        private TrackBar tbZoom_E1;
        private Label lblAudio_E1;
        private Label lblZoom_E1;
        /// <summary>
        /// Event 1 repeats the frame rate and frame count fields of the general group under the _E1
        /// suffix.
        /// </summary>
        private NumericUpDown nudFrameRate_E1;
        private NumericUpDown nudNFrames_E1;
        private Label lblQualita_E1;
        private Label lblRisoluzione_E1;
        private Label lblFrameRate_E1;
        private Label lblNFrames_E1;
        /// <summary>
        /// Tab pages for events 2 to 10. Each one holds the same kinds of controls as tpEvento1.
        /// </summary>
        private TabPage tpEvento2;
        private TabPage tpEvento3;
        private TabPage tpEvento4;
        private TabPage tpEvento5;
        private TabPage tpEvento6;
        private TabPage tpEvento7;
        private TabPage tpEvento8;
        private TabPage tpEvento9;
        private TabPage tpEvento10;
        /// <summary>
        /// Event 1 has four check editors: post-trigger, pre-trigger, illuminator and BiancoNero.
        /// Every other event repeats all four with its own suffix.
        /// </summary>
        private Infragistics.Win.UltraWinEditors.UltraCheckEditor ucePostTrigger_E1;
        private Infragistics.Win.UltraWinEditors.UltraCheckEditor ucePreTrigger_E1;
        private Infragistics.Win.UltraWinEditors.UltraCheckEditor uceIlluminatore_E1;
        private Infragistics.Win.UltraWinEditors.UltraCheckEditor uceBiancoNero_E1;
        /// <summary>
        /// Illuminator intensity for event 1. It sits next to uceIlluminatore_E1 and is captioned
        /// by lblIntensitaIlluminatore_E1.
        /// </summary>
        private NumericUpDown nudIntensitaIlluminatore_E1;
        private Label lblIntensitaIlluminatore_E1;
        /// <summary>
        /// Each event tab has two combo editors, cmbCatEventi_En and cmbEventi_En, each with its
        /// own label.
        /// </summary>
        private Infragistics.Win.UltraWinEditors.UltraComboEditor cmbEventi_E1;
        /// <summary>
        /// cmbCatEventi_E1 is declared after cmbEventi_E1. From event 2 on, the category combo is
        /// also listed second.
        /// </summary>
        private Infragistics.Win.UltraWinEditors.UltraComboEditor cmbCatEventi_E1;
        /// <summary>
        /// Captions for the two event 1 combos, declared after the combos themselves.
        /// </summary>
        private Label lblEventi_E1;
        private Label lblCatEventi_E1;
        /// <summary>
        /// From event 2 on, each event's labels, combos, intensity field and check editors are
        /// declared as one block with the labels first. Event 1 declares the same members in a
        /// different order.
        /// </summary>
        private Label lblEventi_E2;
        private Label lblCatEventi_E2;
        private Infragistics.Win.UltraWinEditors.UltraComboEditor cmbEventi_E2;
        private Infragistics.Win.UltraWinEditors.UltraComboEditor cmbCatEventi_E2;
        private NumericUpDown nudIntensitaIlluminatore_E2;
        private Label lblIntensitaIlluminatore_E2;
        private Infragistics.Win.UltraWinEditors.UltraCheckEditor ucePostTrigger_E2;
        private Infragistics.Win.UltraWinEditors.UltraCheckEditor ucePreTrigger_E2;
        private Infragistics.Win.UltraWinEditors.UltraCheckEditor uceIlluminatore_E2;
        private Infragistics.Win.UltraWinEditors.UltraCheckEditor uceBiancoNero_E2;
        /// <summary>
        /// The event 3 block, with the same members in the same order as event 2. Events 4 to 10
        /// follow the same pattern.
        /// </summary>
        private Label lblEventi_E3;
        private Label lblCatEventi_E3;
        private Infragistics.Win.UltraWinEditors.UltraComboEditor cmbEventi_E3;
        private Infragistics.Win.UltraWinEditors.UltraComboEditor cmbCatEventi_E3;
        private NumericUpDown nudIntensitaIlluminatore_E3;
        private Label lblIntensitaIlluminatore_E3;
        private Infragistics.Win.UltraWinEditors.UltraCheckEditor ucePostTrigger_E3;
        private Infragistics.Win.UltraWinEditors.UltraCheckEditor ucePreTrigger_E3;
        private Infragistics.Win.UltraWinEditors.UltraCheckEditor uceIlluminatore_E3;
        private Infragistics.Win.UltraWinEditors.UltraCheckEditor uceBiancoNero_E3;
        private Label lblEventi_E4;
        private Label lblCatEventi_E4;
        private Infragistics.Win.UltraWinEditors.UltraComboEditor cmbEventi_E4;
        private Infragistics.Win.UltraWinEditors.UltraComboEditor cmbCatEventi_E4;
        private NumericUpDown nudIntensitaIlluminatore_E4;
        private Label lblIntensitaIlluminatore_E4;
        private Infragistics.Win.UltraWinEditors.UltraCheckEditor ucePostTrigger_E4;
        private Infragistics.Win.UltraWinEditors.UltraCheckEditor ucePreTrigger_E4;
        private Infragistics.Win.UltraWinEditors.UltraCheckEditor uceIlluminatore_E4;
        private Infragistics.Win.UltraWinEditors.UltraCheckEditor uceBiancoNero_E4;
        private Label lblEventi_E5;
        private Label lblCatEventi_E5;
        private Infragistics.Win.UltraWinEditors.UltraComboEditor cmbEventi_E5;
        private Infragistics.Win.UltraWinEditors.UltraComboEditor cmbCatEventi_E5;
        private NumericUpDown nudIntensitaIlluminatore_E5;
        private Label lblIntensitaIlluminatore_E5;
        private Infragistics.Win.UltraWinEditors.UltraCheckEditor ucePostTrigger_E5;
        private Infragistics.Win.UltraWinEditors.UltraCheckEditor ucePreTrigger_E5;
        private Infragistics.Win.UltraWinEditors.UltraCheckEditor uceIlluminatore_E5;
        private Infragistics.Win.UltraWinEditors.UltraCheckEditor uceBiancoNero_E5;
        private Label lblEventi_E6;
        private Label lblCatEventi_E6;
        private Infragistics.Win.UltraWinEditors.UltraComboEditor cmbEventi_E6;
        private Infragistics.Win.UltraWinEditors.UltraComboEditor cmbCatEventi_E6;
        private NumericUpDown nudIntensitaIlluminatore_E6;
        private Label lblIntensitaIlluminatore_E6;
        private Infragistics.Win.UltraWinEditors.UltraCheckEditor ucePostTrigger_E6;
        private Infragistics.Win.UltraWinEditors.UltraCheckEditor ucePreTrigger_E6;
        private Infragistics.Win.UltraWinEditors.UltraCheckEditor uceIlluminatore_E6;
        private Infragistics.Win.UltraWinEditors.UltraCheckEditor uceBiancoNero_E6;
        private Label lblEventi_E7;
        private Label lblCatEventi_E7;
        private Infragistics.Win.UltraWinEditors.UltraComboEditor cmbEventi_E7;
        private Infragistics.Win.UltraWinEditors.UltraComboEditor cmbCatEventi_E7;
        private NumericUpDown nudIntensitaIlluminatore_E7;
        private Label lblIntensitaIlluminatore_E7;
        private Infragistics.Win.UltraWinEditors.UltraCheckEditor ucePostTrigger_E7;
        private Infragistics.Win.UltraWinEditors.UltraCheckEditor ucePreTrigger_E7;
        private Infragistics.Win.UltraWinEditors.UltraCheckEditor uceIlluminatore_E7;
        private Infragistics.Win.UltraWinEditors.UltraCheckEditor uceBiancoNero_E7;
        private Label lblEventi_E8;
        private Label lblCatEventi_E8;
        private Infragistics.Win.UltraWinEditors.UltraComboEditor cmbEventi_E8;
        private Infragistics.Win.UltraWinEditors.UltraComboEditor cmbCatEventi_E8;
        private NumericUpDown nudIntensitaIlluminatore_E8;
        private Label lblIntensitaIlluminatore_E8;
        private Infragistics.Win.UltraWinEditors.UltraCheckEditor ucePostTrigger_E8;
        private Infragistics.Win.UltraWinEditors.UltraCheckEditor ucePreTrigger_E8;
        private Infragistics.Win.UltraWinEditors.UltraCheckEditor uceIlluminatore_E8;
        private Infragistics.Win.UltraWinEditors.UltraCheckEditor uceBiancoNero_E8;
        private Label lblEventi_E9;
        private Label lblCatEventi_E9;
        private Infragistics.Win.UltraWinEditors.UltraComboEditor cmbEventi_E9;
        private Infragistics.Win.UltraWinEditors.UltraComboEditor cmbCatEventi_E9;
        private NumericUpDown nudIntensitaIlluminatore_E9;
        private Label lblIntensitaIlluminatore_E9;
        private Infragistics.Win.UltraWinEditors.UltraCheckEditor ucePostTrigger_E9;
        private Infragistics.Win.UltraWinEditors.UltraCheckEditor ucePreTrigger_E9;
        private Infragistics.Win.UltraWinEditors.UltraCheckEditor uceIlluminatore_E9;
        private Infragistics.Win.UltraWinEditors.UltraCheckEditor uceBiancoNero_E9;
        private Label lblEventi_E10;
        private Label lblCatEventi_E10;
        private Infragistics.Win.UltraWinEditors.UltraComboEditor cmbEventi_E10;
        private Infragistics.Win.UltraWinEditors.UltraComboEditor cmbCatEventi_E10;
        private NumericUpDown nudIntensitaIlluminatore_E10;
        private Label lblIntensitaIlluminatore_E10;
        private Infragistics.Win.UltraWinEditors.UltraCheckEditor ucePostTrigger_E10;
        private Infragistics.Win.UltraWinEditors.UltraCheckEditor ucePreTrigger_E10;
        private Infragistics.Win.UltraWinEditors.UltraCheckEditor uceIlluminatore_E10;
        private Infragistics.Win.UltraWinEditors.UltraCheckEditor uceBiancoNero_E10;
        /// <summary>
        /// Pre-trigger group for event 2. The same block repeats for events 3 to 10: one group,
        /// four track bars, two labels for audio and zoom, two numeric fields and four more labels.
        /// </summary>
        private Infragistics.Win.Misc.UltraGroupBox grpPreTrigger_E2;
        private TrackBar tbAudio_E2;
        private TrackBar tbRisoluzione_E2;
        private TrackBar tbQualita_E2;
        private TrackBar tbZoom_E2;
        private Label lblAudio_E2;
        private Label lblZoom_E2;
        private NumericUpDown nudFrameRate_E2;
        private NumericUpDown nudNFrames_E2;
        private Label lblQualita_E2;
        private Label lblRisoluzione_E2;
        private Label lblFrameRate_E2;
        private Label lblNFrames_E2;
        private Infragistics.Win.Misc.UltraGroupBox grpPreTrigger_E3;
        private TrackBar tbAudio_E3;
        private TrackBar tbRisoluzione_E3;
        private TrackBar tbQualita_E3;
        private TrackBar tbZoom_E3;
        private Label lblAudio_E3;
        private Label lblZoom_E3;
        private NumericUpDown nudFrameRate_E3;
        private NumericUpDown nudNFrames_E3;
        private Label lblQualita_E3;
        private Label lblRisoluzione_E3;
        private Label lblFrameRate_E3;
        private Label lblNFrames_E3;
        private Infragistics.Win.Misc.UltraGroupBox grpPreTrigger_E4;
        private TrackBar tbAudio_E4;
        private TrackBar tbRisoluzione_E4;
        private TrackBar tbQualita_E4;
        private TrackBar tbZoom_E4;
        private Label lblAudio_E4;
        private Label lblZoom_E4;
        private NumericUpDown nudFrameRate_E4;
        private NumericUpDown nudNFrames_E4;
        private Label lblQualita_E4;
        private Label lblRisoluzione_E4;
        private Label lblFrameRate_E4;
        private Label lblNFrames_E4;
        private Infragistics.Win.Misc.UltraGroupBox grpPreTrigger_E5;
        private TrackBar tbAudio_E5;
        private TrackBar tbRisoluzione_E5;
        private TrackBar tbQualita_E5;
        private TrackBar tbZoom_E5;
        private Label lblAudio_E5;
        private Label lblZoom_E5;
        private NumericUpDown nudFrameRate_E5;
        private NumericUpDown nudNFrames_E5;
        private Label lblQualita_E5;
        private Label lblRisoluzione_E5;
        private Label lblFrameRate_E5;
        private Label lblNFrames_E5;
        private Infragistics.Win.Misc.UltraGroupBox grpPreTrigger_E6;
        private TrackBar tbAudio_E6;
        private TrackBar tbRisoluzione_E6;
        private TrackBar tbQualita_E6;
        private TrackBar tbZoom_E6;
        private Label lblAudio_E6;
        private Label lblZoom_E6;
        private NumericUpDown nudFrameRate_E6;
        private NumericUpDown nudNFrames_E6;
        private Label lblQualita_E6;
        private Label lblRisoluzione_E6;
        private Label lblFrameRate_E6;
        private Label lblNFrames_E6;
        private Infragistics.Win.Misc.UltraGroupBox grpPreTrigger_E7;
        private TrackBar tbAudio_E7;
        private TrackBar tbRisoluzione_E7;
        private TrackBar tbQualita_E7;
        private TrackBar tbZoom_E7;
        private Label lblAudio_E7;
        private Label lblZoom_E7;
        private NumericUpDown nudFrameRate_E7;
        private NumericUpDown nudNFrames_E7;
        private Label lblQualita_E7;
        private Label lblRisoluzione_E7;
        private Label lblFrameRate_E7;
        private Label lblNFrames_E7;
        private Infragistics.Win.Misc.UltraGroupBox grpPreTrigger_E8;
        private TrackBar tbAudio_E8;
        private TrackBar tbRisoluzione_E8;
        private TrackBar tbQualita_E8;
        private TrackBar tbZoom_E8;
        private Label lblAudio_E8;
        private Label lblZoom_E8;
        private NumericUpDown nudFrameRate_E8;
        private NumericUpDown nudNFrames_E8;
        private Label lblQualita_E8;
        private Label lblRisoluzione_E8;
        private Label lblFrameRate_E8;
        private Label lblNFrames_E8;
        private Infragistics.Win.Misc.UltraGroupBox grpPreTrigger_E9;
        private TrackBar tbAudio_E9;
        private TrackBar tbRisoluzione_E9;
        private TrackBar tbQualita_E9;
        private TrackBar tbZoom_E9;
        private Label lblAudio_E9;
        private Label lblZoom_E9;
        private NumericUpDown nudFrameRate_E9;
        private NumericUpDown nudNFrames_E9;
        private Label lblQualita_E9;
        private Label lblRisoluzione_E9;
        private Label lblFrameRate_E9;
        private Label lblNFrames_E9;
        /// <summary>
        /// The last pre-trigger block, for event 10. It uses the same thirteen members as every
        /// other event.
        /// </summary>
        private Infragistics.Win.Misc.UltraGroupBox grpPreTrigger_E10;
        private TrackBar tbAudio_E10;
        private TrackBar tbRisoluzione_E10;
        private TrackBar tbQualita_E10;
        private TrackBar tbZoom_E10;
        private Label lblAudio_E10;
        private Label lblZoom_E10;
        private NumericUpDown nudFrameRate_E10;
        private NumericUpDown nudNFrames_E10;
        private Label lblQualita_E10;
        private Label lblRisoluzione_E10;
        private Label lblFrameRate_E10;
        private Label lblNFrames_E10;
        /// <summary>
        /// Track-bar value labels follow the pattern lbl_tb&lt;Name&gt;[_En]_val. Labels without a
        /// suffix belong to the general pre-trigger group. Labels with _E1 to _E10 belong to the
        /// matching event tab.
        /// </summary>
        private Label lbl_tbAudio_val;
        /// <summary>
        /// Value labels of the general group, one for each track bar. This includes tbZoom, which
        /// is declared after them.
        /// </summary>
        private Label lbl_tbQualita_val;
        private Label lbl_tbRisoluzione_val;
        private Label lbl_tbZoom_val;
        /// <summary>
        /// Event value labels come in blocks of four, in the order audio, quality, resolution and
        /// zoom, from E1 to E10.
        /// </summary>
        private Label lbl_tbAudio_E1_val;
        private Label lbl_tbQualita_E1_val;
        private Label lbl_tbRisoluzione_E1_val;
        private Label lbl_tbZoom_E1_val;
        private Label lbl_tbAudio_E2_val;
        private Label lbl_tbQualita_E2_val;
        private Label lbl_tbRisoluzione_E2_val;
        private Label lbl_tbZoom_E2_val;
        private Label lbl_tbAudio_E3_val;
        private Label lbl_tbQualita_E3_val;
        private Label lbl_tbRisoluzione_E3_val;
        private Label lbl_tbZoom_E3_val;
        private Label lbl_tbAudio_E4_val;
        private Label lbl_tbQualita_E4_val;
        private Label lbl_tbRisoluzione_E4_val;
        private Label lbl_tbZoom_E4_val;
        private Label lbl_tbAudio_E5_val;
        private Label lbl_tbQualita_E5_val;
        private Label lbl_tbRisoluzione_E5_val;
        private Label lbl_tbZoom_E5_val;
        private Label lbl_tbAudio_E6_val;
        private Label lbl_tbQualita_E6_val;
        private Label lbl_tbRisoluzione_E6_val;
        private Label lbl_tbZoom_E6_val;
        private Label lbl_tbAudio_E7_val;
        private Label lbl_tbQualita_E7_val;
        private Label lbl_tbRisoluzione_E7_val;
        private Label lbl_tbZoom_E7_val;
        private Label lbl_tbAudio_E8_val;
        private Label lbl_tbQualita_E8_val;
        private Label lbl_tbRisoluzione_E8_val;
        private Label lbl_tbZoom_E8_val;
        private Label lbl_tbAudio_E9_val;
        private Label lbl_tbQualita_E9_val;
        private Label lbl_tbRisoluzione_E9_val;
        private Label lbl_tbZoom_E9_val;
        private Label lbl_tbAudio_E10_val;
        private Label lbl_tbQualita_E10_val;
        private Label lbl_tbRisoluzione_E10_val;
        /// <summary>
        /// Zoom value label of event 10, the last entry of the value label set.
        /// </summary>
        private Label lbl_tbZoom_E10_val;
        /// <summary>
        /// Zoom track bar of the general pre-trigger group. It is declared apart from tbAudio,
        /// tbRisoluzione and tbQualita, which come earlier in the list.
        /// </summary>
        private TrackBar tbZoom;
        /// <summary>
        /// ueeventi is a data source component. It is declared beside cmbTerminali and btnProva at
        /// the end of the region.
        /// </summary>
        private Infragistics.Win.UltraWinDataSource.UltraDataSource ueeventi;
        private Infragistics.Win.UltraWinEditors.UltraComboEditor cmbTerminali;
        private Button btnProva;
        #endregion

        /// <summary>
        /// Opened from the customer's panel tree. ram, DatiGlobali, pb1 and cliente are taken by
        /// ref, so the caller must pass assignable variables, not expressions. NSensore picks the
        /// sensor and is stored unchecked.
        /// </summary>
        public Living_SensoriVideo(ref Tag_RAM_Globale ram, int NSensore, ref globaldatatype DatiGlobali, UltraTree myTree, ref Infragistics.Win.UltraWinProgressBar.UltraProgressBar pb1, ref globaldatatype.DatiAnagrafici cliente, formMain myMainForm)
        {
            // Must run first. Until it returns, every control field above is null, so any step
            // that touches a control has to come after it.
            InitializeComponent();
            
            // NSensore is a plain int, so the field gets its own value. Later changes to whatever
            // the caller used never reach _NSensore.
            _NSensore = NSensore;

            // Shared panel data and the tree and progress bar from the main window are stored as
            // given. Nothing here checks them for null.
            _ram = ram;
            // Public like _ram, so code that holds the form can read the global data the form was
            // built with.
            _DatiGlobali = DatiGlobali;
            _tree = myTree;
            // Only the reference to the main window bar is kept. The form does not create or own
            // that bar.
            _pb1 = pb1;

            // The customer record is the last ref argument. The constructor itself does not read
            // it before storing it.
            _Cliente = cliente;
            _myMainForm = myMainForm;

            // Called last, once the controls exist and every constructor argument has been stored.
            ImpostaLingua();   
        }
        
    }
}
