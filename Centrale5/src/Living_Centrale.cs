/*
 * Sets up a settings form that keeps the global RAM tag, global data, client record, progress bar
 * and main form passed to its constructor. Construction runs in a fixed order: it builds the
 * designer controls, stores the references, calls ImpostaLingua, applies optional layout
 * parameters from a param.ini file in the current working directory, and then calls StructToForm
 * with bFromStructToForm reset to false. CaricaCombo fills an Infragistics combo editor for one of
 * two modes. In "ORMI" mode it adds two localized strings; in "TIME_ZONE" mode it adds the system
 * time zones and selects the local one.
 */
namespace Centrale5 {
    using Infragistics.Win.UltraWinProgressBar;
    using System;
    using System.ComponentModel;
    using System.Data;
    using System.Windows.Forms;
    using myLib;
    using Infragistics.Win.UltraWinMaskedEdit;
    using CrystalDecisions.Windows.Forms;
    using Infragistics.Win.UltraWinGrid;
    using Infragistics.Win.UltraWinTree;
    using System.Resources;


public partial class Living_Centrale : System.Windows.Forms.Form
{
    #region PARAMETRI FORM

    /// <summary>
    /// Assigned from a ref parameter in the constructor. The field keeps the value the parameter
    /// held at that moment, so if the caller later assigns a new object to its own variable, this
    /// field does not follow.
    /// </summary>
    general.Tag_RAM_Globale _ram;
    globaldef.globaldatatype.DatiAnagrafici _Cliente;
    globaldef.globaldatatype _DatiGlobali;
    UltraProgressBar _pb;
    formMain _myForm;
    private System.Windows.Forms.ToolStrip toolStrip1;
    private System.Windows.Forms.ToolStripButton toolStripButton1;
    private System.Windows.Forms.ToolStripSeparator toolStripSeparator1;
    private System.Windows.Forms.ToolStripButton toolStripButton2;
    private System.Windows.Forms.ToolStripSeparator toolStripSeparator2;
    private System.Windows.Forms.ToolStripButton toolStripButton3;
    private System.Windows.Forms.ToolStripSeparator toolStripSeparator3;
    private System.Windows.Forms.ToolStripProgressBar toolStripProgressBar1;

    #endregion

    #region FORM DATA MANAGEMENT

    /// <summary>
    /// CaricaCombo declares a local variable with this same name, so inside that method the local
    /// hides this field.
    /// </summary>
    private Personal.personalSettings MyPers = new Personal.personalSettings();
    private Infragistics.Win.Misc.UltraGroupBox GrpPin;
    private System.Windows.Forms.TextBox txtPinInstallatore;
    private System.Windows.Forms.Label label3;
    private System.Windows.Forms.Label lblUDMRitardoRete;
    #endregion



        private System.Windows.Forms.NumericUpDown nudRitRete;
        private System.Windows.Forms.NumericUpDown nudTEvPer;
        private Infragistics.Win.UltraWinEditors.UltraDateTimeEditor evento;
        private Infragistics.Win.UltraWinEditors.UltraDateTimeEditor dataora;
        private System.Windows.Forms.Label lblRitardoRete;
        private System.Windows.Forms.Label lblTEventoPeriodico;
        private System.Windows.Forms.Label lblEventoPeriodico;
        private System.Windows.Forms.Label lblDataOra;
        private System.Windows.Forms.Label lblBusRate;
        private System.Windows.Forms.RadioButton rbBusRate3;
        private System.Windows.Forms.RadioButton rbBusRate2;
        private System.Windows.Forms.RadioButton rbBusRate1;
        private Infragistics.Win.UltraWinEditors.UltraCheckEditor uceD1_8;
        private Infragistics.Win.UltraWinEditors.UltraCheckEditor uceD1_14;
        private System.ComponentModel.IContainer components = null;
        private Infragistics.Win.Misc.UltraGroupBox GrpDataOra;
        private Infragistics.Win.Misc.UltraGroupBox GrpEventoPeriodico;
        private System.Windows.Forms.Button btnScriviEvento;
        private System.Windows.Forms.Button btnImpostaOraLocale;
        private System.Windows.Forms.Button btnScriviOra;
        private System.Windows.Forms.Label lblVolume;
        private System.Windows.Forms.TrackBar trackBar1;
        private System.Windows.Forms.Label lblVolumeTelefono;
        private Infragistics.Win.UltraWinEditors.UltraCheckEditor uceD1_16;
        private Infragistics.Win.UltraWinEditors.UltraCheckEditor ultraCheckEditor1;
        private System.Windows.Forms.Label lblVolumeINTelefono;
        private System.Windows.Forms.TrackBar trackBar2;
        private System.Windows.Forms.Label lblVolumeIN;
        private System.Windows.Forms.Button btnAcquisisciPIN;
        private System.Windows.Forms.Label lblUDMTSupervisioneViaRadio;
        private System.Windows.Forms.Label lblTSupervisioneViaRadio;
        private System.Windows.Forms.NumericUpDown nudTSupervisioneViaRadio;
        private Infragistics.Win.UltraWinEditors.UltraCheckEditor cbimmrestore;
        private Infragistics.Win.UltraWinEditors.UltraCheckEditor cbnoteleass;
        private Infragistics.Win.UltraWinEditors.UltraCheckEditor cblockinstaller;
        private System.Windows.Forms.Label lblUDMRitBatteriaBassa;
        private System.Windows.Forms.NumericUpDown nudRitBatteriaBassa;
        private System.Windows.Forms.Label lblRitBattBassa;
        private Infragistics.Win.UltraWinEditors.UltraCheckEditor uceScomparsaSabotaggio;
        private Infragistics.Win.UltraWinEditors.UltraCheckEditor uceScomparsaWLS;
        private Infragistics.Win.UltraWinEditors.UltraCheckEditor uceBatteriaBassaWLS;
        private Infragistics.Win.UltraWinEditors.UltraCheckEditor uceOscuramentoRadio;
        private Infragistics.Win.UltraWinEditors.UltraCheckEditor uceMancanzaLineaTelefonica;
        private Infragistics.Win.UltraWinEditors.UltraCheckEditor uceMancanzaReteAC;
        private Infragistics.Win.UltraWinEditors.UltraCheckEditor uceBatteriaScarica;
        private Infragistics.Win.UltraWinEditors.UltraCheckEditor uceGuastoFuseIBUS;
        private Infragistics.Win.UltraWinEditors.UltraCheckEditor uceGuastoFuseZone;
        private Infragistics.Win.UltraWinEditors.UltraCheckEditor uce50131_5;
        private Infragistics.Win.UltraWinEditors.UltraCheckEditor uce50131_4;
        private Infragistics.Win.UltraWinEditors.UltraCheckEditor uce50131_3;
        private Infragistics.Win.UltraWinEditors.UltraCheckEditor uce50131_2;
        private Infragistics.Win.UltraWinEditors.UltraCheckEditor uce50131_1;
        private Infragistics.Win.UltraWinEditors.UltraCheckEditor uceOraLegaleAutomatica;
        private Infragistics.Win.UltraWinEditors.UltraCheckEditor uceGuastiSirene;
        private Infragistics.Win.UltraWinEditors.UltraCheckEditor uceGuastiZone;
        private Infragistics.Win.UltraWinEditors.UltraCheckEditor uceGuastoNexus;
        private Infragistics.Win.UltraWinEditors.UltraCheckEditor uceserv;
        private Infragistics.Win.UltraWinEditors.UltraCheckEditor uceutilmal;
        private Infragistics.Win.UltraWinEditors.UltraCheckEditor uceConoSirena;
        private Infragistics.Win.UltraWinEditors.UltraCheckEditor uceSegnalazioneSirena;
        private Infragistics.Win.UltraWinEditors.UltraComboEditor cmbUdmTempoEvPeriodico;
        private System.Windows.Forms.Label lblUDMTEventoPeriodico;
        private Infragistics.Win.UltraWinEditors.UltraCheckEditor uceSuonoAllarmeSuTastiera;
        private Infragistics.Win.UltraWinEditors.UltraCheckEditor uce50131Grado3;
        private System.Windows.Forms.TabControl tcParametri;
        private System.Windows.Forms.TabPage tpParametriCentrale;
        private System.Windows.Forms.TabPage tpParametriIBus;
        private System.Windows.Forms.TabPage tpOpzioniTelefoniche;
        private System.Windows.Forms.TabPage tpParametri50131;
        private System.Windows.Forms.TabPage tpGuastiNonPronto;
        private Infragistics.Win.UltraWinEditors.UltraComboEditor cmbUdmTempoEvPeriodico4;
        private Infragistics.Win.UltraWinEditors.UltraDateTimeEditor evento4;
        private System.Windows.Forms.Label lblEventoPeriodico4;
        private System.Windows.Forms.Label lblTEventoPeriodico4;
        private System.Windows.Forms.NumericUpDown nudTEvPer4;
        private Infragistics.Win.UltraWinEditors.UltraComboEditor cmbUdmTempoEvPeriodico3;
        private Infragistics.Win.UltraWinEditors.UltraDateTimeEditor evento3;
        private System.Windows.Forms.Label lblEventoPeriodico3;
        private System.Windows.Forms.Label lblTEventoPeriodico3;
        private System.Windows.Forms.NumericUpDown nudTEvPer3;
        private Infragistics.Win.UltraWinEditors.UltraComboEditor cmbUdmTempoEvPeriodico2;
        private Infragistics.Win.UltraWinEditors.UltraDateTimeEditor evento2;
        private System.Windows.Forms.Label lblEventoPeriodico2;
        private System.Windows.Forms.Label lblTEventoPeriodico2;
        private System.Windows.Forms.NumericUpDown nudTEvPer2;
        private System.Windows.Forms.CheckBox chkEvPeriodico4;
        private System.Windows.Forms.CheckBox chkEvPeriodico3;
        private System.Windows.Forms.CheckBox chkEvPeriodico2;
        private System.Windows.Forms.CheckBox chkEvPeriodico;
        private System.Windows.Forms.TabPage tpTestConnessioneIP;
        private UltraMaskedEdit txtTestConnessioneIP_IPAddress;
        private Infragistics.Win.Misc.UltraLabel lblTestConnessioneIP_Porta;
        private Infragistics.Win.Misc.UltraLabel lblTestConnessioneIP_IPAddress;
        private Infragistics.Win.Misc.UltraLabel lblTestConnessioneIP_Tentativi;
        private Infragistics.Win.Misc.UltraLabel lblTestConnessioneIP_Intervallo;
        private System.Windows.Forms.NumericUpDown nudTestConnessioneIP_Tentativi;
        private System.Windows.Forms.NumericUpDown nudTestConnessioneIP_Intervallo;
        private System.Windows.Forms.NumericUpDown nudTestConnessioneIP_Porta;
        private Infragistics.Win.Misc.UltraLabel lblTestConnessioneIP_IntervalloInfo;
        private Infragistics.Win.UltraWinEditors.UltraCheckEditor uceVelocitaSeriale;
        private System.Windows.Forms.Label lblTimeZone;
        private System.Windows.Forms.TextBox txtDescrizione;
        private System.Windows.Forms.Label lblDescrizione;
        private Infragistics.Win.UltraWinDataSource.UltraDataSource udTimeZone;
        private Infragistics.Win.UltraWinEditors.UltraComboEditor cmbTimeZone;
        private System.Windows.Forms.TextBox txtSerialNumber;
        private System.Windows.Forms.Label lblSerialNumber;
        private Infragistics.Win.UltraWinEditors.UltraCheckEditor uceCompatibileCloud;
        private System.Windows.Forms.Label lblCompatibileCloud;
        private Infragistics.Win.Misc.UltraGroupBox grpPorteCloud;
        private System.Windows.Forms.Label lblManagementCloudPort;
        private System.Windows.Forms.Label lblEventsCloudPort;
        private Infragistics.Win.UltraWinEditors.UltraComboEditor cmbManagementCloudPort;
        private Infragistics.Win.UltraWinEditors.UltraComboEditor cmbEventsCloudPort;
        private System.Windows.Forms.Button btnScrivi;
        private System.Windows.Forms.Button btnLeggi;
        private Infragistics.Win.UltraWinEditors.UltraCheckEditor uceConnIPPersa;
        private Infragistics.Win.UltraWinEditors.UltraCheckEditor uceGuastiTastiera;
        private Infragistics.Win.UltraWinEditors.UltraCheckEditor uceGuastiAlimentazione;
        private Infragistics.Win.UltraWinEditors.UltraCheckEditor uceSensoerFumoSporco;
        /// <summary>
        /// Starts as false, and the constructor sets it to false again just before StructToForm, so
        /// that call always begins with the flag cleared.
        /// </summary>
        private bool bFromStructToForm = false;

    #region COSTRUTTORE
    /// <summary>
    /// The ref modifiers only matter during this call, because each argument is copied into a field
    /// and the parameters are not assigned back. The order of the steps below matters: controls
    /// first, then the fields, then language, ini parameters and the data load.
    /// </summary>
    public Living_Centrale(ref general.Tag_RAM_Globale ram,
                    ref globaldef.globaldatatype DatiGlobali,
                    ref globaldef.globaldatatype.DatiAnagrafici cliente,
                    ref UltraProgressBar pb,
                    formMain myForm)
    {
        // Must run first. The designer controls do not exist until it returns, and
        // ImpostaParametriForm(this, ...) and StructToForm both work on this form.
        InitializeComponent();

        // Aggiungo qui il costruttore
        _ram = ram;
        // The fields are set before ImpostaLingua, inizializzaParametri and StructToForm, so any
        // of those that read _DatiGlobali or _Cliente get the objects passed in. CaricaCombo, for
        // example, reads _DatiGlobali.StringheGlobali.
        _DatiGlobali = DatiGlobali;
        _Cliente = cliente;
        _pb = pb;
        _myForm = myForm;
        ImpostaLingua();
        // The ini layout parameters are applied before StructToForm, so the data load runs on a
        // form that has already been adjusted.
        inizializzaParametri();

        bFromStructToForm = false;
        StructToForm();

    }
        #endregion

        #region INIZIALIZZAZIONE DATI
        /// <summary>
        /// Looks for param.ini in the process working directory, not in the executable's folder. If
        /// the file is missing, the method returns without doing anything and the form keeps its
        /// designer settings.
        /// </summary>
        private void inizializzaParametri()
        {
            // GetCurrentDirectory depends on how the process was started. Launching from a
            // different working directory makes this point at another folder.
            string _iniPath = System.IO.Directory.GetCurrentDirectory();

            // A missing file is treated as "no customization", not as an error.
            if (!System.IO.File.Exists(_iniPath + @"\param.ini"))
                return;
            aejw.cIni MyIni = new aejw.cIni(_iniPath + @"\param.ini");

            //verifico se ci sono sezioni
            Array sezioni = new Array[0];
            // ReadSections replaces the empty array through the ref argument. If the file has no
            // sections, the array stays empty and the loop below does nothing.
            MyIni.ReadSections(ref sezioni);
            // The loop does not stop at the first match. If the section list held
            // "LIVING_CENTRALE" twice, ImpostaParametriForm would run twice.
            for (int i = 0; i < sezioni.Length; i++)
            {
                // This is an exact, case-sensitive string comparison, so a section named
                // "Living_Centrale" would not match.
                if (sezioni.GetValue(i).ToString() == "LIVING_CENTRALE")
                {
                    // Applies the settings of the LIVING_CENTRALE section to this form through the
                    // shared general helper.
                    general.ImpostaParametriForm(this, MyIni, "LIVING_CENTRALE");
                }
            }//for            
        }
        #endregion

       
        #region CARICA COMBO
        /// <summary>
        /// Fills cmb according to mode. Any mode other than "ORMI" or "TIME_ZONE" falls through the
        /// switch and leaves the combo unchanged. UltraComboEditor is a class and cmb is never
        /// reassigned, so the caller's control is changed with or without ref. The "ORMI" branch
        /// reads sel, and the "TIME_ZONE" branch reads neither sel nor sSel.
        /// </summary>
        private void CaricaCombo(string mode, ref Infragistics.Win.UltraWinEditors.UltraComboEditor cmb, int sel, string sSel)
        {
            // This local is created on each call and hides the form's field of the same name.
            Personal.personalSettings MyPers = new Personal.personalSettings();
           
            switch (mode)
            {
                case "ORMI":
                    {
                        // Clearing first means that calling this mode again replaces the two
                        // entries instead of adding copies.
                        cmb.Items.Clear();
                        // Each item stores an integer value (0 or 1) next to a string looked up
                        // from _DatiGlobali.StringheGlobali. Code that reads the combo's value
                        // gets 0 or 1, not the display text.
                        cmb.Items.Add(0, myLib.StringheFunct.CercaStringa(9819, _DatiGlobali.StringheGlobali, 103, true));
                        cmb.Items.Add(1, myLib.StringheFunct.CercaStringa(9819, _DatiGlobali.StringheGlobali, 104, true));
                        // sel is used directly as the index into the two items just added: 0
                        // selects the first string and 1 selects the second.
                        cmb.SelectedIndex = sel;
                    }
                    break;
                // This branch does not clear the combo first, so a second call on the same control
                // adds every zone again after the existing ones.
                case "TIME_ZONE":

                    // The local zone is read before the loop and is used afterwards to pick the
                    // default selection.
                    TimeZoneInfo localTimeZone = TimeZoneInfo.Local;

                    // Each item's value is the zone Id and its display text is the DisplayName, in
                    // the order the framework returns the system zones. Code that reads the
                    // selection gets an Id string, not the label.
                    foreach (TimeZoneInfo z in TimeZoneInfo.GetSystemTimeZones())
                         cmb.Items.Add(z.Id, z.DisplayName);

                    // Selection is by value: because the item values are zone Ids, setting Value
                    // to the local zone's Id selects the item that the loop added for that zone.
                    cmb.Value = localTimeZone.Id;
                    break;

            }
        }
        #endregion

    }//class
}//namespace
