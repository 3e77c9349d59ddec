/*
 * Declares the Living_SensoriVideo Windows Forms dialog: the fields that hold its controls and the
 * references it receives from its caller, plus the constructor that fills those references. The
 * control fields fall into an unsuffixed general block and ten near-identical blocks with the
 * suffixes _E1 to _E10, one per tpEvento page field. The constructor runs InitializeComponent,
 * then copies its seven arguments into fields, then calls ImpostaLingua, in that order. No
 * argument is checked along the way, so whatever the caller passes, including null, is stored as
 * given.
 */
using System.ComponentModel;
using System.Windows.Forms;

using Infragistics.Win.UltraWinEditors;
using Infragistics.Win.UltraWinTree;

using globaldef;
using Talmenex;

namespace Centrale5
{
    public partial class Living_SensoriVideo : Form
    {
        /// <summary>
        /// Public, like _ram and _Cliente, so code that holds the form can reach it. The
        /// constructor assigns it once from its ref DatiGlobali argument, so a later reassignment
        /// of the caller's variable does not change this field.
        /// </summary>
        public globaldatatype _DatiGlobali;
        /// <summary>
        /// Set from the constructor's ram argument. The ref modifier only lets the caller pass its
        /// own variable; the field keeps what that variable held when the form was constructed.
        /// </summary>
        public general.Tag_RAM_Globale _ram;
        /// <summary>
        /// Tree control passed as a plain argument and kept private to this form.
        /// </summary>
        UltraTree _tree;
        /// <summary>
        /// Progress bar received through a ref parameter. It is a separate field from
        /// toolStripProgressBar1 below, which has a different control type.
        /// </summary>
        Infragistics.Win.UltraWinProgressBar.UltraProgressBar _pb1;
        /// <summary>
        /// Record passed in by reference and exposed publicly; the constructor assigns it once.
        /// </summary>
        public globaldatatype.DatiAnagrafici _Cliente;
        /// <summary>
        /// Stored as given; the constructor does not check for null, so a null argument is only
        /// noticed when later code uses this field.
        /// </summary>
        formMain _myMainForm;

        /// <summary>
        /// Starts at 0 from its initializer and is overwritten by the constructor with NSensore,
        /// with no range check, so a negative or out-of-range number is stored unchanged.
        /// </summary>
        int _NSensore = 0;

        /// <summary>
        /// Toolbar fields: two buttons, a separator and a ToolStripProgressBar.
        /// </summary>
        private System.Windows.Forms.ToolStrip toolStrip1;
        private System.Windows.Forms.ToolStripButton toolStripButton1;
        private System.Windows.Forms.ToolStripButton toolStripButton2;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator2;
        private System.Windows.Forms.ToolStripProgressBar toolStripProgressBar1;
        /// <summary>
        /// Group box declared next to fifteen check editors, uceD1_1 to uceD1_15. The check editors
        /// are declared from 15 down to 1, and that order has no effect on behaviour.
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
        private Label lblDescrizione;
        private Panel pnlBack;
        /// <summary>
        /// grpVideoGen starts the unsuffixed general block: labels for contrast, brightness,
        /// saturation and exposure; the uceMirror, uceFlip, uceLightFrequency and uceDayNightAuto
        /// check editors; and the nudTempoEsposizione spinner.
        /// </summary>
        private Infragistics.Win.Misc.UltraGroupBox grpVideoGen;
        private Label lblContrast;
        private Label lblBrightness;
        private Label lblSaturation;
        private Label lblExposure;
        private Infragistics.Win.UltraWinEditors.UltraCheckEditor uceMirror;
        private Infragistics.Win.UltraWinEditors.UltraCheckEditor uceFlip;
        private Infragistics.Win.UltraWinEditors.UltraCheckEditor uceLightFrequency;
        private Infragistics.Win.UltraWinEditors.UltraCheckEditor uceDayNightAuto;
        private NumericUpDown nudTempoEsposizione;
        /// <summary>
        /// grpPreTrigger and the TrackBar and NumericUpDown fields after it form the unsuffixed
        /// counterpart of every grpPreTrigger_E1 to grpPreTrigger_E10 block. It uses the same
        /// control stems: tbZoom, tbAudio, tbRisoluzione, tbQualita, nudFrameRate and nudNFrames.
        /// </summary>
        private Infragistics.Win.Misc.UltraGroupBox grpPreTrigger;
        private TrackBar tbZoom;
        private Label lblAudio;
        private Label lblZoom;
        private NumericUpDown nudFrameRate;
        private NumericUpDown nudNFrames;
        private Label lblQualita;
        private Label lblRisoluzione;
        private Label lblFrameRate;
        private Label lblNFrames;
        private TrackBar tbAudio;
        private TrackBar tbRisoluzione;
        private TrackBar tbQualita;
        /// <summary>
        /// TabControl with ten TabPage fields, tpEvento1 to tpEvento10. The _E number on each later
        /// control field matches one of these page numbers.
        /// </summary>
        private TabControl tpEventi;
        private TabPage tpEvento1;
        /// <summary>
        /// Each suffix from _E1 to _E10 repeats the same thirteen-control block: one group box,
        /// four TrackBars (tbAudio, tbRisoluzione, tbQualita, tbZoom), two NumericUpDowns
        /// (nudFrameRate, nudNFrames) and six labels. A control added to or renamed in one block
        /// has to be repeated for all ten suffixes to keep the blocks aligned.
        /// </summary>
        private Infragistics.Win.Misc.UltraGroupBox grpPreTrigger_E1;
        private TrackBar tbAudio_E1;
        private TrackBar tbRisoluzione_E1;
        private TrackBar tbQualita_E1;
        private TrackBar tbZoom_E1;
        private Label lblAudio_E1;
        private Label lblZoom_E1;
        private NumericUpDown nudFrameRate_E1;
        private NumericUpDown nudNFrames_E1;
        private Label lblQualita_E1;
        private Label lblRisoluzione_E1;
        private Label lblFrameRate_E1;
        private Label lblNFrames_E1;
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
        /// Ten-control set for each event suffix, shown here for _E1 and repeated below for _E2 to
        /// _E10. Each set has the check editors ucePostTrigger, ucePreTrigger, uceIlluminatore and
        /// uceBiancoNero; nudIntensitaIlluminatore with its label; and the combos cmbEventi and
        /// cmbCatEventi with their labels.
        /// </summary>
        private UltraCheckEditor ucePostTrigger_E1;
        private UltraCheckEditor ucePreTrigger_E1;
        private UltraCheckEditor uceIlluminatore_E1;
        private UltraCheckEditor uceBiancoNero_E1;
        private NumericUpDown nudIntensitaIlluminatore_E1;
        private Label lblIntensitaIlluminatore_E1;
        private UltraComboEditor cmbEventi_E1;
        private UltraComboEditor cmbCatEventi_E1;
        private Label lblEventi_E1;
        private Label lblCatEventi_E1;
        /// <summary>
        /// The _E2 to _E10 sets follow, one suffix at a time. Within each set the field order
        /// differs slightly from _E1, with labels and combos first, but the members are the same.
        /// </summary>
        private Label lblEventi_E2;
        private Label lblCatEventi_E2;
        private UltraComboEditor cmbEventi_E2;
        private UltraComboEditor cmbCatEventi_E2;
        private NumericUpDown nudIntensitaIlluminatore_E2;
        private Label lblIntensitaIlluminatore_E2;
        private UltraCheckEditor ucePostTrigger_E2;
        private UltraCheckEditor ucePreTrigger_E2;
        private UltraCheckEditor uceIlluminatore_E2;
        private UltraCheckEditor uceBiancoNero_E2;
        private Label lblEventi_E3;
        private Label lblCatEventi_E3;
        private UltraComboEditor cmbEventi_E3;
        private UltraComboEditor cmbCatEventi_E3;
        private NumericUpDown nudIntensitaIlluminatore_E3;
        private Label lblIntensitaIlluminatore_E3;
        private UltraCheckEditor ucePostTrigger_E3;
        private UltraCheckEditor ucePreTrigger_E3;
        private UltraCheckEditor uceIlluminatore_E3;
        private UltraCheckEditor uceBiancoNero_E3;
        private Label lblEventi_E4;
        private Label lblCatEventi_E4;
        private UltraComboEditor cmbEventi_E4;
        private UltraComboEditor cmbCatEventi_E4;
        private NumericUpDown nudIntensitaIlluminatore_E4;
        private Label lblIntensitaIlluminatore_E4;
        private UltraCheckEditor ucePostTrigger_E4;
        private UltraCheckEditor ucePreTrigger_E4;
        private UltraCheckEditor uceIlluminatore_E4;
        private UltraCheckEditor uceBiancoNero_E4;
        private Label lblEventi_E5;
        private Label lblCatEventi_E5;
        private UltraComboEditor cmbEventi_E5;
        private UltraComboEditor cmbCatEventi_E5;
        private NumericUpDown nudIntensitaIlluminatore_E5;
        private Label lblIntensitaIlluminatore_E5;
        private UltraCheckEditor ucePostTrigger_E5;
        private UltraCheckEditor ucePreTrigger_E5;
        private UltraCheckEditor uceIlluminatore_E5;
        private UltraCheckEditor uceBiancoNero_E5;
        private Label lblEventi_E6;
        private Label lblCatEventi_E6;
        private UltraComboEditor cmbEventi_E6;
        private UltraComboEditor cmbCatEventi_E6;
        private NumericUpDown nudIntensitaIlluminatore_E6;
        private Label lblIntensitaIlluminatore_E6;
        private UltraCheckEditor ucePostTrigger_E6;
        private UltraCheckEditor ucePreTrigger_E6;
        private UltraCheckEditor uceIlluminatore_E6;
        private UltraCheckEditor uceBiancoNero_E6;
        private Label lblEventi_E7;
        private Label lblCatEventi_E7;
        private UltraComboEditor cmbEventi_E7;
        private UltraComboEditor cmbCatEventi_E7;
        private NumericUpDown nudIntensitaIlluminatore_E7;
        private Label lblIntensitaIlluminatore_E7;
        private UltraCheckEditor ucePostTrigger_E7;
        private UltraCheckEditor ucePreTrigger_E7;
        private UltraCheckEditor uceIlluminatore_E7;
        private UltraCheckEditor uceBiancoNero_E7;
        private Label lblEventi_E8;
        private Label lblCatEventi_E8;
        private UltraComboEditor cmbEventi_E8;
        private UltraComboEditor cmbCatEventi_E8;
        private NumericUpDown nudIntensitaIlluminatore_E8;
        private Label lblIntensitaIlluminatore_E8;
        private UltraCheckEditor ucePostTrigger_E8;
        private UltraCheckEditor ucePreTrigger_E8;
        private UltraCheckEditor uceIlluminatore_E8;
        private UltraCheckEditor uceBiancoNero_E8;
        private Label lblEventi_E9;
        private Label lblCatEventi_E9;
        private UltraComboEditor cmbEventi_E9;
        private UltraComboEditor cmbCatEventi_E9;
        private NumericUpDown nudIntensitaIlluminatore_E9;
        private Label lblIntensitaIlluminatore_E9;
        private UltraCheckEditor ucePostTrigger_E9;
        private UltraCheckEditor ucePreTrigger_E9;
        private UltraCheckEditor uceIlluminatore_E9;
        private UltraCheckEditor uceBiancoNero_E9;
        private Label lblEventi_E10;
        private Label lblCatEventi_E10;
        private UltraComboEditor cmbEventi_E10;
        private UltraComboEditor cmbCatEventi_E10;
        private NumericUpDown nudIntensitaIlluminatore_E10;
        private Label lblIntensitaIlluminatore_E10;
        private UltraCheckEditor ucePostTrigger_E10;
        private UltraCheckEditor ucePreTrigger_E10;
        private UltraCheckEditor uceIlluminatore_E10;
        private UltraCheckEditor uceBiancoNero_E10;
        /// <summary>
        /// The thirteen-control group-box block is repeated from here for _E2 through _E10, in the
        /// same field order as the _E1 block.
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
        /// Value labels are named lbl_ plus a TrackBar name plus _val, so each label matches one
        /// TrackBar by name. These four match the unsuffixed tbAudio, tbQualita, tbRisoluzione and
        /// tbZoom.
        /// </summary>
        private Label lbl_tbAudio_val;
        private Label lbl_tbQualita_val;
        private Label lbl_tbRisoluzione_val;
        private Label lbl_tbZoom_val;
        /// <summary>
        /// Four value labels per event suffix, _E1 to _E10, forty in all, following the same name
        /// pattern as the unsuffixed four above.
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
        private Label lbl_tbZoom_E10_val;
        /// <summary>
        /// Data source control field; the constructor does not touch it.
        /// </summary>
        private Infragistics.Win.UltraWinDataSource.UltraDataSource ueeventi;
        private UltraComboEditor cmbTerminali;
        private Button btnProva;
        /// <summary>
        /// Group box fields: the NumericUpDowns nudImpulsi, nudDurata and nudSensibilita with their
        /// labels, plus the unit labels lblUdmImpulsi and lblUdmDurataImp.
        /// </summary>
        private Infragistics.Win.Misc.UltraGroupBox ugDispositivo;
        private Label lblImpulsi;
        private NumericUpDown nudImpulsi;
        private Label lblUdmImpulsi;
        private Label lblDurata;
        private NumericUpDown nudDurata;
        private Label lblSensibilita;
        private NumericUpDown nudSensibilita;
        private Label lblUdmDurataImp;
        /// <summary>
        /// Editors and buttons with no counterpart in the per-event blocks, so each appears only
        /// once on the form.
        /// </summary>
        private UltraCheckEditor uceDisabilita;
        private UltraTextEditor txtDescrizione;
        private Button btnIndirizzamento;
        private UltraCheckEditor uceSync_rec;
        /// <summary>
        /// Three more unsuffixed TrackBars, each with a value label below that follows the
        /// lbl_..._val pattern. They exist alongside the lblBrightness, lblSaturation and
        /// lblContrast labels declared earlier in the general block.
        /// </summary>
        private TrackBar tbLuminosita;
        private TrackBar tbSaturazione;
        private TrackBar tbContrasto;
        private Label lbl_tbSaturazione_val;
        private Label lbl_tbContrasto_val;
        private Label lbl_tbLuminosita_val;
        /// <summary>
        /// Label declared after the other controls. Nothing in the constructor links it to
        /// cmbTerminali.
        /// </summary>
        private Label lblTerminaleAssociato;    

        /// <summary>
        /// Standard Windows Forms container field for components that are disposed with the form;
        /// it starts as null.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Takes seven arguments and stores each one in a field without validating it. Four
        /// parameters are ref, but the constructor only reads them, so it never changes the
        /// caller's variables.
        /// </summary>
        public Living_SensoriVideo(ref general.Tag_RAM_Globale ram, int NSensore,ref globaldatatype DatiGlobali, UltraTree myTree, ref Infragistics.Win.UltraWinProgressBar.UltraProgressBar pb1, ref globaldatatype.DatiAnagrafici cliente, formMain myMainForm)
        {
            // Runs before any field is assigned, so whatever it sets up already exists when the
            // references below are stored and when ImpostaLingua is called.
            InitializeComponent();

            // For example, constructing with NSensore = 3 leaves _NSensore at 3, replacing the
            // initializer's 0.
            _NSensore = NSensore;

            // Each of these assignments copies the parameter into its field once. Later
            // reassignment of the caller's variables is not reflected in the fields.
            _ram = ram;
            _DatiGlobali = DatiGlobali;
            _tree = myTree;
            _pb1 = pb1;
            _Cliente = cliente;
            _myMainForm = myMainForm;
            // Called last, after every field has been assigned, so at that point _ram,
            // _DatiGlobali, _tree, _pb1, _Cliente, _myMainForm and _NSensore already hold the
            // constructor's arguments.
            ImpostaLingua();
        }
    }
}
