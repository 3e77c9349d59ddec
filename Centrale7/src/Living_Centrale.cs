/*
 * Moves the settings of one panel between _ram.Centrale and the controls of this form, in both
 * directions. The constructor runs InitializeComponent, ImpostaLingua, inizializzaParametri and
 * StructToForm in that order. ImpostaLingua fixes the texts, the visibility, the numeric limits
 * and the guasti Tag bit indexes from the firmware prefix before anything is loaded. Check editors
 * keep their bit index in Tag, and the load and save loops walk each tab's Controls to map them
 * onto Opzioni or guasti_non_pronto. The write buttons call FormToStruct, check the firmware
 * through a Comm object, transfer, reset the bus and close the connection. Reading ends in
 * StructToForm, and closing the form runs FormToStruct.
 */
using System;
using System.Collections.Generic;

namespace Centrale7
{
    /// <summary>
    /// Settings screen for one panel. It loads the panel values held in _ram into the controls and
    /// copies them back. It hides controls the connected firmware lacks, and reads, writes or
    /// prints through Comm. Everything keys on the first three characters of _Cliente.Firmware, so
    /// that string must have at least three characters.
    /// </summary>
    public class Living_Centrale : System.Windows.Forms.Form
    {
        /// <summary>
        /// AbilitaDisabilitaOperazioni disables and re-enables the whole toolbar while a transfer
        /// with the panel is running.
        /// </summary>
        private System.Windows.Forms.ToolStrip toolStrip1;
        /// <summary>
        /// Read button. Its Click handler reads every parameter from the panel and then reloads the
        /// controls through StructToForm.
        /// </summary>
        private System.Windows.Forms.ToolStripButton toolStripButton1;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator1;
        /// <summary>
        /// Write button. Its Click handler copies the form into _ram with FormToStruct and sends
        /// every parameter to the panel.
        /// </summary>
        private System.Windows.Forms.ToolStripButton toolStripButton2;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator2;
        /// <summary>
        /// Print button. Its Click handler copies the form into _ram and opens the print form as a
        /// dialog.
        /// </summary>
        private System.Windows.Forms.ToolStripButton toolStripButton3;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator3;
        /// <summary>
        /// Structure shared with the caller. StructToForm reads its Centrale member and
        /// FormToStruct writes it. The Comm read and write calls receive it by ref.
        /// </summary>
        private general.Tag_RAM_Globale _ram;
        /// <summary>
        /// Its Firmware string drives every version switch in this class. The Comm constructor and
        /// the firmware check receive it by ref, so they can change it. ImpostaLingua is not run
        /// again after construction, so visibility and limits keep the prefix that was seen then.
        /// </summary>
        private globaldef.globaldatatype.DatiAnagrafici _Cliente;
        /// <summary>
        /// Source of every localized text, looked up through CercaStringa. It is also handed to
        /// Comm and to the print form.
        /// </summary>
        private globaldef.globaldatatype _DatiGlobali;
        /// <summary>
        /// Progress indicator for transfers. The Comm methods receive it by ref, and the designer
        /// starts it hidden.
        /// </summary>
        private System.Windows.Forms.ToolStripProgressBar toolStripProgressBar1;
        private Infragistics.Win.UltraWinProgressBar.UltraProgressBar _pb;
        /// <summary>
        /// Main form. AbilitaDisabilitaOperazioni locks its ultraTree1 and tabControl1 during
        /// transfers, and the firmware check receives its _ActiveTab by ref.
        /// </summary>
        private formMain _myForm;
        /// <summary>
        /// Variabile IContainer.
        /// </summary>
        private System.ComponentModel.IContainer components = null;
        private Infragistics.Win.Misc.UltraGroupBox GrpPin;
        /// <summary>
        /// Installer code: at most six characters, masked with '*'. It reaches
        /// _ram.Centrale.CodiceInstallatore through the read handler, FormToStruct or
        /// btnAcquisisciPIN. The firmware check sends that field.
        /// </summary>
        private System.Windows.Forms.TextBox txtPinInstallatore;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.Label lblUDMRitardoRete;
        /// <summary>
        /// Network-off delay. The designer allows 0..250, which is why Convert.ToByte can save it.
        /// </summary>
        private System.Windows.Forms.NumericUpDown nudRitRete;
        /// <summary>
        /// Time of the first periodic event. ImpostaLingua replaces the designer range of 0..9999
        /// with 0..1000 or 0..65000, depending on the firmware.
        /// </summary>
        private System.Windows.Forms.NumericUpDown nudTEvPer;
        /// <summary>
        /// Start date of the first periodic event. The editor is disabled while chkEvPeriodico is
        /// checked.
        /// </summary>
        private Infragistics.Win.UltraWinEditors.UltraDateTimeEditor evento;
        /// <summary>
        /// Panel date and time. It is saved into DataOra and written on its own by btnScriviOra.
        /// </summary>
        private Infragistics.Win.UltraWinEditors.UltraDateTimeEditor dataora;
        private System.Windows.Forms.Label lblRitardoRete;
        private System.Windows.Forms.Label lblTEventoPeriodico;
        private System.Windows.Forms.Label lblEventoPeriodico;
        private System.Windows.Forms.Label lblDataOra;
        private System.Windows.Forms.Label lblBusRate;
        /// <summary>
        /// The radio buttons map to the stored codes in reverse order of their names: rbBusRate3
        /// stands for code 0 and rbBusRate1 for code 2.
        /// </summary>
        private System.Windows.Forms.RadioButton rbBusRate3;
        private System.Windows.Forms.RadioButton rbBusRate2;
        private System.Windows.Forms.RadioButton rbBusRate1;
        /// <summary>
        /// The three uceD1 editors hold Opzioni bits 7, 13 and 15 in their designer Tags.
        /// </summary>
        private Infragistics.Win.UltraWinEditors.UltraCheckEditor uceD1_8;
        private Infragistics.Win.UltraWinEditors.UltraCheckEditor uceD1_14;
        private Infragistics.Win.Misc.UltraGroupBox GrpDataOra;
        private Infragistics.Win.Misc.UltraGroupBox GrpEventoPeriodico;
        private System.Windows.Forms.Button btnScriviEvento;
        private System.Windows.Forms.Button btnImpostaOraLocale;
        private System.Windows.Forms.Button btnScriviOra;
        private System.Windows.Forms.Label lblVolume;
        /// <summary>
        /// Output volume, range 10..100. lblVolume shows its number.
        /// </summary>
        private System.Windows.Forms.TrackBar trackBar1;
        private System.Windows.Forms.Label lblVolumeTelefono;
        private Infragistics.Win.UltraWinEditors.UltraCheckEditor uceD1_16;
        /// <summary>
        /// Opzioni bit 18. Its designer text is replaced from the string table on 2.0 and later.
        /// </summary>
        private Infragistics.Win.UltraWinEditors.UltraCheckEditor ultraCheckEditor1;
        private System.Windows.Forms.Label lblVolumeINTelefono;
        /// <summary>
        /// Input volume, range 1..80. lblVolumeIN shows its number.
        /// </summary>
        private System.Windows.Forms.TrackBar trackBar2;
        private System.Windows.Forms.Label lblVolumeIN;
        private System.Windows.Forms.Button btnAcquisisciPIN;
        private System.Windows.Forms.Label lblUDMTSupervisioneViaRadio;
        private System.Windows.Forms.Label lblTSupervisioneViaRadio;
        /// <summary>
        /// Radio supervision time, range 12..250. The loaders fall back to 12 when the stored value
        /// is outside that range.
        /// </summary>
        private System.Windows.Forms.NumericUpDown nudTSupervisioneViaRadio;
        /// <summary>
        /// These three editors hold Opzioni bits 20, 21 and 22 in their designer Tags.
        /// </summary>
        private Infragistics.Win.UltraWinEditors.UltraCheckEditor cbimmrestore;
        private Infragistics.Win.UltraWinEditors.UltraCheckEditor cbnoteleass;
        private Infragistics.Win.UltraWinEditors.UltraCheckEditor cblockinstaller;
        private System.Windows.Forms.Label lblUDMRitBatteriaBassa;
        /// <summary>
        /// Low-battery delay, range 0..250, which is why Convert.ToByte can save it.
        /// </summary>
        private System.Windows.Forms.NumericUpDown nudRitBatteriaBassa;
        private System.Windows.Forms.Label lblRitBattBassa;
        /// <summary>
        /// Through their designer Tags, uceG1..uceG9 map bits 0..8 of guasti_non_pronto.
        /// ImpostaLingua moves uceG9 to bit 11 on newer firmware.
        /// </summary>
        private Infragistics.Win.UltraWinEditors.UltraCheckEditor uceG9;
        private Infragistics.Win.UltraWinEditors.UltraCheckEditor uceG8;
        private Infragistics.Win.UltraWinEditors.UltraCheckEditor uceG7;
        private Infragistics.Win.UltraWinEditors.UltraCheckEditor uceG6;
        private Infragistics.Win.UltraWinEditors.UltraCheckEditor uceG5;
        private Infragistics.Win.UltraWinEditors.UltraCheckEditor uceG4;
        private Infragistics.Win.UltraWinEditors.UltraCheckEditor uceG3;
        private Infragistics.Win.UltraWinEditors.UltraCheckEditor uceG2;
        private Infragistics.Win.UltraWinEditors.UltraCheckEditor uceG1;
        /// <summary>
        /// uce50131_1..uce50131_5 hold Opzioni bits 23..27, the same word that the
        /// tpParametriCentrale editors use.
        /// </summary>
        private Infragistics.Win.UltraWinEditors.UltraCheckEditor uce50131_5;
        private Infragistics.Win.UltraWinEditors.UltraCheckEditor uce50131_4;
        private Infragistics.Win.UltraWinEditors.UltraCheckEditor uce50131_3;
        private Infragistics.Win.UltraWinEditors.UltraCheckEditor uce50131_2;
        private Infragistics.Win.UltraWinEditors.UltraCheckEditor uce50131_1;
        /// <summary>
        /// Opzioni bit 28, shown from firmware 3.0.
        /// </summary>
        private Infragistics.Win.UltraWinEditors.UltraCheckEditor uceOraLegaleAutomatica;
        /// <summary>
        /// uceG10..uceG12 start with an empty Tag in the designer. ImpostaLingua gives them bits
        /// 8..10, or null, before any load or save parses a Tag.
        /// </summary>
        private Infragistics.Win.UltraWinEditors.UltraCheckEditor uceG12;        
        private Infragistics.Win.UltraWinEditors.UltraCheckEditor uceG11;
        private Infragistics.Win.UltraWinEditors.UltraCheckEditor uceG10;
        /// <summary>
        /// uceserv is Opzioni bit 33 and uceutilmal is bit 32. Both show on the same versions as
        /// the extra guasti editors.
        /// </summary>
        private Infragistics.Win.UltraWinEditors.UltraCheckEditor uceserv;
        private Infragistics.Win.UltraWinEditors.UltraCheckEditor uceutilmal;
        /// <summary>
        /// Panel description, at most 50 characters. It is loaded and saved on every recognised
        /// version, even where it is hidden.
        /// </summary>
        private System.Windows.Forms.TextBox txtDescrizione;
        private System.Windows.Forms.Label lblDescrizione;
        /// <summary>
        /// These two siren options hold Opzioni bits 35 and 36, and are shown from 5.0.
        /// </summary>
        private Infragistics.Win.UltraWinEditors.UltraCheckEditor uceConoSirena;
        private Infragistics.Win.UltraWinEditors.UltraCheckEditor uceSegnalazioneSirena;        
        /// <summary>
        /// Unit combo of the first event. CaricaCombo fills it with the item values 0 and 1.
        /// </summary>
        private Infragistics.Win.UltraWinEditors.UltraComboEditor cmbUdmTempoEvPeriodico;
        private System.Windows.Forms.Label lblUDMTEventoPeriodico;
        /// <summary>
        /// Opzioni bit 39, shown on 5.1 and 6.0.
        /// </summary>
        private Infragistics.Win.UltraWinEditors.UltraCheckEditor uceSuonoAllarmeSuTastiera;
        /// <summary>
        /// Opzioni bit 38. It sits on the 50131 tab, so that tab's loop loads and saves it.
        /// </summary>
        private Infragistics.Win.UltraWinEditors.UltraCheckEditor uce50131Grado3;
        /// <summary>
        /// Tabs removed by ImpostaLingua stay alive as TabPage objects held by their fields. Their
        /// check editors are still reached by the loops over each page's Controls.
        /// </summary>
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
        /// <summary>
        /// The four continuous-event checkboxes share chkEvPeriodico_CheckedChanged, which finds
        /// the matching date editor by control Name.
        /// </summary>
        private System.Windows.Forms.CheckBox chkEvPeriodico4;
        private System.Windows.Forms.CheckBox chkEvPeriodico3;
        private System.Windows.Forms.CheckBox chkEvPeriodico2;
        private System.Windows.Forms.CheckBox chkEvPeriodico;
        private System.Windows.Forms.TabPage tpTestConnessioneIP;
        private Infragistics.Win.UltraWinMaskedEdit.UltraMaskedEdit txtTestConnessioneIP_IPAddress;
        private Infragistics.Win.Misc.UltraLabel lblTestConnessioneIP_Porta;
        private Infragistics.Win.Misc.UltraLabel lblTestConnessioneIP_IPAddress;
        private Infragistics.Win.Misc.UltraLabel lblTestConnessioneIP_Tentativi;
        private Infragistics.Win.Misc.UltraLabel lblTestConnessioneIP_Intervallo;
        /// <summary>
        /// Attempts, interval and port of the IP test. Each editor allows 0..65535 and is saved
        /// with ToUInt16.
        /// </summary>
        private System.Windows.Forms.NumericUpDown nudTestConnessioneIP_Tentativi;
        private System.Windows.Forms.NumericUpDown nudTestConnessioneIP_Intervallo;
        private System.Windows.Forms.NumericUpDown nudTestConnessioneIP_Porta;
        private Infragistics.Win.Misc.UltraLabel lblTestConnessioneIP_IntervalloInfo;
        /// <summary>
        /// Opzioni bit 44. It is shown only for 6.0 and for unknown prefixes.
        /// </summary>
        private Infragistics.Win.UltraWinEditors.UltraCheckEditor uceVelocitaSeriale;        

        /// <summary>
        /// The order matters. ImpostaLingua sets the firmware-dependent Tag bit indexes and numeric
        /// limits before StructToForm reads them, and StructToForm needs those limits to accept
        /// values above the designer maximums.
        /// </summary>
        public Living_Centrale(ref general.Tag_RAM_Globale ram, ref globaldef.globaldatatype DatiGlobali, ref globaldef.globaldatatype.DatiAnagrafici cliente, ref Infragistics.Win.UltraWinProgressBar.UltraProgressBar pb, formMain myForm)
        {
            // This must come first, because every later step sets properties on controls that
            // InitializeComponent creates.
            InitializeComponent();
            // Kept in fields so that the event handlers, which run after the constructor returns,
            // can reach them.
            _ram = ram;
            _DatiGlobali = DatiGlobali;
            _Cliente = cliente;
            _pb = pb;
            // Needed by AbilitaDisabilitaOperazioni and by the firmware check in each transfer
            // handler.
            _myForm = myForm;
            ImpostaLingua();
            // Runs after ImpostaLingua, so whatever the LIVING_CENTRALE section changes is applied
            // on top of the localized, version-adapted form. It runs before StructToForm puts in
            // the panel values.
            inizializzaParametri();
            // Loads the values already held in _ram. The panel is contacted only when a transfer
            // button is pressed.
            StructToForm();
        }

        /// <summary>
        /// Applies form overrides from param.ini in the current working directory, only when the
        /// file exists and has a LIVING_CENTRALE section. It depends on the working directory, not
        /// on the executable's folder.
        /// </summary>
        private void inizializzaParametri()
        {
            // GetCurrentDirectory returns the working directory of the process, which can differ
            // from the folder of the program.
            string currpath = System.IO.Directory.GetCurrentDirectory();
            // Without the file, no override is applied and nothing is reported.
            if (!System.IO.File.Exists(currpath + "\\param.ini"))
                return;

            // The path is joined with a backslash separator.
            aejw.cIni ini = new aejw.cIni(currpath + "\\param.ini");

            // Empty placeholder that ReadSections receives by ref to fill with the section names.
            System.Array sections = new System.Array[0];
            ini.ReadSections(ref sections);

            // Every matching section name triggers the overrides again, so a duplicated section
            // applies them twice.
            for (int i = 0; i < sections.Length; i++)
            {
                // Plain string equality, so the section name must match exactly, including case.
                if (sections.GetValue(i).ToString() == "LIVING_CENTRALE")
                {
                    // The form itself is passed as the target, together with the open ini and the
                    // section name.
                    Centrale7.general.ImpostaParametriForm(this, ini, "LIVING_CENTRALE");
                }
            }

        }

        /// <summary>
        /// Only the "ORMI" mode is handled; any other mode leaves the combo as it is. The item
        /// values 0 and 1 are the raw unit codes later written to the panel through Convert.ToByte
        /// of the combo Value.
        /// </summary>
        private void CaricaCombo(string mode, ref Infragistics.Win.UltraWinEditors.UltraComboEditor cmb, int sel)
        {
            // mode picks the item set. "ORMI" is the only one defined, and all four unit combos
            // use it.
            switch (mode)
            {
                case "ORMI":
                    // Clearing first means a second call on the same combo does not add the items
                    // twice.
                    cmb.Items.Clear();
                    // Item value 0 takes entry 103 of string group 9819 as its text.
                    cmb.Items.Add(0, myLib.StringheFunct.CercaStringa(9819, _DatiGlobali.StringheGlobali, 103, true));
                    // Item value 1 takes entry 104 of the same group.
                    cmb.Items.Add(1, myLib.StringheFunct.CercaStringa(9819, _DatiGlobali.StringheGlobali, 104, true));
                    // sel must be 0 or 1, because the list holds exactly two items.
                    cmb.SelectedIndex = sel;
                    break;
            }
        }

        /// <summary>
        /// Sets the localized texts and adapts the screen to the firmware version. It also assigns
        /// the guasti Tag bit indexes, so it must run before any StructToForm or FormToStruct.
        /// </summary>
        private void ImpostaLingua()
        {
            //Toolstrip
            this.toolStripButton1.ToolTipText = myLib.StringheFunct.CercaStringa(9092, _DatiGlobali.StringheGlobali, 0, true);
            // The write button shares string 9093 with btnScriviOra and btnScriviEvento, which
            // also write to the panel.
            this.toolStripButton2.ToolTipText = myLib.StringheFunct.CercaStringa(9093, _DatiGlobali.StringheGlobali, 0, true);
            // Tooltip of the print button.
            this.toolStripButton3.ToolTipText = myLib.StringheFunct.CercaStringa(9100, _DatiGlobali.StringheGlobali, 0, true);
            //Gruppo Data e Ora
            this.GrpDataOra.Text = myLib.StringheFunct.CercaStringa(9340, _DatiGlobali.StringheGlobali, 100, true);
            // The date label reuses the group title string, entry 100 of group 9340.
            this.lblDataOra.Text = myLib.StringheFunct.CercaStringa(9340, _DatiGlobali.StringheGlobali, 100, true);
            this.btnScriviOra.Text = myLib.StringheFunct.CercaStringa(9093, _DatiGlobali.StringheGlobali, 0, true);
            this.btnImpostaOraLocale.Text = myLib.StringheFunct.CercaStringa(9355, _DatiGlobali.StringheGlobali, 0, true);
            //Gruppo Evento Periodico
            this.GrpEventoPeriodico.Text = myLib.StringheFunct.CercaStringa(9340, _DatiGlobali.StringheGlobali, 101, true);

            // The four periodic-event labels get distinct texts only in this mode; otherwise all
            // four share one text.
            if (general.ISVALROTRASOFTWARE)
            {
                // When general.ISVALROTRASOFTWARE is set, entries 100..103 of group 9852 label the
                // four events apart.
                this.lblEventoPeriodico.Text = myLib.StringheFunct.CercaStringa(9852, _DatiGlobali.StringheGlobali, 100, true);
                this.lblEventoPeriodico2.Text = myLib.StringheFunct.CercaStringa(9852, _DatiGlobali.StringheGlobali, 101, true);
                this.lblEventoPeriodico3.Text = myLib.StringheFunct.CercaStringa(9852, _DatiGlobali.StringheGlobali, 102, true);
                this.lblEventoPeriodico4.Text = myLib.StringheFunct.CercaStringa(9852, _DatiGlobali.StringheGlobali, 103, true);
            }
            else
            {
                this.lblEventoPeriodico.Text = myLib.StringheFunct.CercaStringa(9340, _DatiGlobali.StringheGlobali, 101, true);
                this.lblEventoPeriodico2.Text = myLib.StringheFunct.CercaStringa(9340, _DatiGlobali.StringheGlobali, 101, true);
                this.lblEventoPeriodico3.Text = myLib.StringheFunct.CercaStringa(9340, _DatiGlobali.StringheGlobali, 101, true);
                this.lblEventoPeriodico4.Text = myLib.StringheFunct.CercaStringa(9340, _DatiGlobali.StringheGlobali, 101, true);
            }
            // The time label has the same text for all four events.
            this.lblTEventoPeriodico.Text = myLib.StringheFunct.CercaStringa(9340, _DatiGlobali.StringheGlobali, 102, true);
            this.lblTEventoPeriodico2.Text = myLib.StringheFunct.CercaStringa(9340, _DatiGlobali.StringheGlobali, 102, true);
            this.lblTEventoPeriodico3.Text = myLib.StringheFunct.CercaStringa(9340, _DatiGlobali.StringheGlobali, 102, true);
            this.lblTEventoPeriodico4.Text = myLib.StringheFunct.CercaStringa(9340, _DatiGlobali.StringheGlobali, 102, true);
            this.btnScriviEvento.Text = myLib.StringheFunct.CercaStringa(9093, _DatiGlobali.StringheGlobali, 0, true);

            // Every unit combo starts on value 0. StructToForm later overwrites the selection only
            // for firmware it recognises.
            CaricaCombo("ORMI", ref cmbUdmTempoEvPeriodico, 0);
            // The hidden combos are filled on every firmware as well. btnScriviEvento converts the
            // Value of all four, so each one has a selected item.
            CaricaCombo("ORMI", ref cmbUdmTempoEvPeriodico2, 0);
            CaricaCombo("ORMI", ref cmbUdmTempoEvPeriodico3, 0);
            CaricaCombo("ORMI", ref cmbUdmTempoEvPeriodico4, 0);
            //TabParametri Centrale
            this.tpParametriCentrale.Text = myLib.StringheFunct.CercaStringa(9346, _DatiGlobali.StringheGlobali, 0, true);
            // Texts of the three basic option editors. Their bit indexes come from the designer
            // Tags, not from here.
            this.uceD1_8.Text = myLib.StringheFunct.CercaStringa(9337, _DatiGlobali.StringheGlobali, 107, true);
            this.uceD1_14.Text = myLib.StringheFunct.CercaStringa(9337, _DatiGlobali.StringheGlobali, 113, true);
            this.uceD1_16.Text = myLib.StringheFunct.CercaStringa(9337, _DatiGlobali.StringheGlobali, 115, true);
            //TabParametri IBus
            this.lblBusRate.Text = myLib.StringheFunct.CercaStringa(9347, _DatiGlobali.StringheGlobali, 100, true);
            // Entries 101..103 of group 9347 label rbBusRate1..rbBusRate3 in that order.
            this.rbBusRate1.Text = myLib.StringheFunct.CercaStringa(9347, _DatiGlobali.StringheGlobali, 101, true);
            this.rbBusRate2.Text = myLib.StringheFunct.CercaStringa(9347, _DatiGlobali.StringheGlobali, 102, true);
            this.rbBusRate3.Text = myLib.StringheFunct.CercaStringa(9347, _DatiGlobali.StringheGlobali, 103, true);
            // Tab title from entry 104 of the same bus group.
            this.tpParametriIBus.Text = myLib.StringheFunct.CercaStringa(9347, _DatiGlobali.StringheGlobali, 104, true);
            // Network-off delay label and its unit label, entries 103 and 106 of group 9340. Entry
            // 106 is also the low-battery unit text.
            this.lblRitardoRete.Text = myLib.StringheFunct.CercaStringa(9340, _DatiGlobali.StringheGlobali, 103, true);
            this.lblUDMRitardoRete.Text = myLib.StringheFunct.CercaStringa(9340, _DatiGlobali.StringheGlobali, 106, true);
            //TabParametri Telefono
            this.tpOpzioniTelefoniche.Text = myLib.StringheFunct.CercaStringa(9341, _DatiGlobali.StringheGlobali, 0, true);
            // Output-volume label. It stays visible on every firmware, unlike the input-volume
            // controls.
            this.lblVolumeTelefono.Text = myLib.StringheFunct.CercaStringa(9363, _DatiGlobali.StringheGlobali, 0, true);
            // PIN group texts come from entries 100, 101 and 103 of group 9342.
            this.GrpPin.Text = myLib.StringheFunct.CercaStringa(9342, _DatiGlobali.StringheGlobali, 100, true);
            this.label3.Text = myLib.StringheFunct.CercaStringa(9342, _DatiGlobali.StringheGlobali, 101, true);
            this.btnAcquisisciPIN.Text = myLib.StringheFunct.CercaStringa(9342, _DatiGlobali.StringheGlobali, 103, true);
            // Input-volume label. The firmware switch below decides its visibility.
            this.lblVolumeINTelefono.Text = myLib.StringheFunct.CercaStringa(9464, _DatiGlobali.StringheGlobali, 0, true);
            // Radio supervision label and unit, from group 9470.
            this.lblTSupervisioneViaRadio.Text = myLib.StringheFunct.CercaStringa(9470, _DatiGlobali.StringheGlobali, 100, true);
            this.lblUDMTSupervisioneViaRadio.Text = myLib.StringheFunct.CercaStringa(9470, _DatiGlobali.StringheGlobali, 101, true);
            // This only ever turns the checkbox on; the firmware switch below sets it again for
            // every version, so the switch decides.
            if (_Cliente.Firmware.Substring(0, 3) == "3.0" || _Cliente.Firmware.Substring(0, 3) == "4.0" || _Cliente.Firmware.Substring(0, 3) == "5.0" || _Cliente.Firmware.Substring(0, 3) == "5.1" || _Cliente.Firmware.Substring(0, 3) == "6.0")
                this.cblockinstaller.Visible = true;
            // The three editors for bits 20..22 take their texts from separate groups: 9485, 9486
            // and 9489.
            this.cbimmrestore.Text = myLib.StringheFunct.CercaStringa(9485, _DatiGlobali.StringheGlobali, 0, true);
            this.cbnoteleass.Text = myLib.StringheFunct.CercaStringa(9486, _DatiGlobali.StringheGlobali, 0, true);
            this.cblockinstaller.Text = myLib.StringheFunct.CercaStringa(9489, _DatiGlobali.StringheGlobali, 0, true);
            // Fixed-unit label, shown instead of the first unit combo on firmware up to 4.0.
            this.lblUDMTEventoPeriodico.Text = myLib.StringheFunct.CercaStringa(9340, _DatiGlobali.StringheGlobali, 105, true);
            //Visibilita controlli e tab
            switch (_Cliente.Firmware.Substring(0, 3))
            {
                // Version 1.0 removes the 50131, guasti and IP test tabs and keeps only the first
                // periodic event. Its time is a plain number in a fixed unit shown by the label,
                // limited to 0..1000.
                case "1.0":
                    // Removing a page only detaches it from tcParametri. Its check editors remain
                    // in the page's Controls, and the loaders and savers still reach them.
                    this.tcParametri.TabPages.Remove(this.tpParametri50131);
                    this.tcParametri.TabPages.Remove(this.tpGuastiNonPronto);
                    this.tcParametri.TabPages.Remove(this.tpTestConnessioneIP);
                    this.lblRitBattBassa.Visible = false;
                    this.nudRitBatteriaBassa.Visible = false;
                    this.lblUDMRitBatteriaBassa.Visible = false;
                    // Overrides the earlier if, which does not match 1.0 anyway.
                    this.cblockinstaller.Visible = false;
                    this.cbimmrestore.Visible = false;
                    this.cbnoteleass.Visible = false;
                    this.uceOraLegaleAutomatica.Visible = false;
                    // Bit 18 is hidden only on 1.0. Every later case shows it with text 9455.
                    this.ultraCheckEditor1.Visible = false;
                    this.lblVolumeINTelefono.Visible = false;
                    this.trackBar2.Visible = false;
                    this.lblVolumeIN.Visible = false;
                    this.lblTSupervisioneViaRadio.Visible = false;
                    this.nudTSupervisioneViaRadio.Visible = false;
                    this.lblUDMTSupervisioneViaRadio.Visible = false;
                    this.lblDescrizione.Visible = false;
                    this.txtDescrizione.Visible = false;
                    this.uceConoSirena.Visible = false;
                    this.uceSegnalazioneSirena.Visible = false;
                    // The label takes the place of the unit combo hidden on the next line.
                    this.lblUDMTEventoPeriodico.Visible = true;
                    // Hidden here, but btnScriviEvento still passes its value, which is item 0
                    // from CaricaCombo.
                    this.cmbUdmTempoEvPeriodico.Visible = false;
                    // This limit must be set before StructToForm assigns the value, or a stored
                    // value above the limit takes the fallback in the catch.
                    this.nudTEvPer.Minimum = 0;
                    this.nudTEvPer.Maximum = 1000;
                    // The 50131 grade 3 option and the keyboard alarm sound option are both hidden
                    // on this version.
                    this.uce50131Grado3.Visible = false;
                    this.uceSuonoAllarmeSuTastiera.Visible = false;
                    // The continuous flag is hidden. The single-event loader and saver do not read
                    // or write it.
                    this.chkEvPeriodico.Visible = false;
                    this.lblEventoPeriodico2.Visible = false;
                    this.chkEvPeriodico2.Visible = false;
                    this.evento2.Visible = false;
                    this.lblTEventoPeriodico2.Visible = false;
                    this.nudTEvPer2.Visible = false;
                    this.cmbUdmTempoEvPeriodico2.Visible = false;
                    this.lblEventoPeriodico3.Visible = false;
                    this.chkEvPeriodico3.Visible = false;
                    this.evento3.Visible = false;
                    this.lblTEventoPeriodico3.Visible = false;
                    this.nudTEvPer3.Visible = false;
                    this.cmbUdmTempoEvPeriodico3.Visible = false;
                    this.lblEventoPeriodico4.Visible = false;
                    this.evento4.Visible = false;
                    this.lblTEventoPeriodico4.Visible = false;
                    this.chkEvPeriodico4.Visible = false;
                    this.nudTEvPer4.Visible = false;
                    this.cmbUdmTempoEvPeriodico4.Visible = false;
                    // Hidden here. Only 6.0 and unknown prefixes show the serial-speed option.
                    this.uceVelocitaSeriale.Visible = false;
                    break;
                // Same as 1.0, but shows the option behind ultraCheckEditor1 and the input volume
                // and radio supervision controls.
                case "2.0":
                    this.tcParametri.TabPages.Remove(this.tpParametri50131);
                    this.tcParametri.TabPages.Remove(this.tpGuastiNonPronto);
                    this.tcParametri.TabPages.Remove(this.tpTestConnessioneIP);
                    this.lblRitBattBassa.Visible = false;
                    this.nudRitBatteriaBassa.Visible = false;
                    this.lblUDMRitBatteriaBassa.Visible = false;
                    this.cblockinstaller.Visible = false;
                    this.cbimmrestore.Visible = false;
                    this.cbnoteleass.Visible = false;
                    this.uceOraLegaleAutomatica.Visible = false;
                    this.ultraCheckEditor1.Visible = true;
                    // Replaces the designer text of the bit 18 editor with string 9455.
                    ultraCheckEditor1.Text = myLib.StringheFunct.CercaStringa(9455, _DatiGlobali.StringheGlobali, 0, true);
                    this.lblVolumeINTelefono.Visible = true;
                    this.trackBar2.Visible = true;
                    this.lblVolumeIN.Visible = true;
                    this.lblTSupervisioneViaRadio.Visible = true;
                    this.nudTSupervisioneViaRadio.Visible = true;
                    this.lblUDMTSupervisioneViaRadio.Visible = true;
                    this.lblDescrizione.Visible = false;
                    this.txtDescrizione.Visible = false;
                    this.uceConoSirena.Visible = false;
                    this.uceSegnalazioneSirena.Visible = false;
                    this.lblUDMTEventoPeriodico.Visible = true;
                    this.cmbUdmTempoEvPeriodico.Visible = false;
                    this.nudTEvPer.Minimum = 0;
                    this.nudTEvPer.Maximum = 1000;
                    this.uce50131Grado3.Visible = false;
                    this.uceSuonoAllarmeSuTastiera.Visible = false;
                    this.chkEvPeriodico.Visible = false;
                    this.lblEventoPeriodico2.Visible = false;
                    this.chkEvPeriodico2.Visible = false;
                    this.evento2.Visible = false;
                    this.lblTEventoPeriodico2.Visible = false;
                    this.nudTEvPer2.Visible = false;
                    this.cmbUdmTempoEvPeriodico2.Visible = false;
                    this.lblEventoPeriodico3.Visible = false;
                    this.chkEvPeriodico3.Visible = false;
                    this.evento3.Visible = false;
                    this.lblTEventoPeriodico3.Visible = false;
                    this.nudTEvPer3.Visible = false;
                    this.cmbUdmTempoEvPeriodico3.Visible = false;
                    this.lblEventoPeriodico4.Visible = false;
                    this.chkEvPeriodico4.Visible = false;
                    this.evento4.Visible = false;
                    this.lblTEventoPeriodico4.Visible = false;
                    this.nudTEvPer4.Visible = false;
                    this.cmbUdmTempoEvPeriodico4.Visible = false;
                    this.uceVelocitaSeriale.Visible = false;
                    break;
                // Same as 2.0, and also shows the immediate restore and remote-assistance icon
                // options.
                case "2.1":
                    this.tcParametri.TabPages.Remove(this.tpParametri50131);
                    this.tcParametri.TabPages.Remove(this.tpGuastiNonPronto);
                    this.tcParametri.TabPages.Remove(this.tpTestConnessioneIP);
                    this.lblRitBattBassa.Visible = false;
                    this.nudRitBatteriaBassa.Visible = false;
                    this.lblUDMRitBatteriaBassa.Visible = false;
                    this.cblockinstaller.Visible = false;
                    // 2.1 is the first version that shows these two options. Their Tags come from
                    // the designer.
                    this.cbimmrestore.Visible = true;
                    this.cbnoteleass.Visible = true;
                    this.uceOraLegaleAutomatica.Visible = false;
                    this.ultraCheckEditor1.Visible = true;
                    ultraCheckEditor1.Text = myLib.StringheFunct.CercaStringa(9455, _DatiGlobali.StringheGlobali, 0, true);
                    this.lblVolumeINTelefono.Visible = true;
                    this.trackBar2.Visible = true;
                    this.lblVolumeIN.Visible = true;
                    this.lblTSupervisioneViaRadio.Visible = true;
                    this.nudTSupervisioneViaRadio.Visible = true;
                    this.lblUDMTSupervisioneViaRadio.Visible = true;
                    this.lblDescrizione.Visible = false;
                    this.txtDescrizione.Visible = false;
                    this.uceConoSirena.Visible = false;
                    this.uceSegnalazioneSirena.Visible = false;
                    this.lblUDMTEventoPeriodico.Visible = true;
                    this.cmbUdmTempoEvPeriodico.Visible = false;
                    this.nudTEvPer.Minimum = 0;
                    this.nudTEvPer.Maximum = 1000;
                    this.uce50131Grado3.Visible = false;
                    this.uceSuonoAllarmeSuTastiera.Visible = false;
                    this.chkEvPeriodico.Visible = false;
                    this.lblEventoPeriodico2.Visible = false;
                    this.chkEvPeriodico2.Visible = false;
                    this.evento2.Visible = false;
                    this.lblTEventoPeriodico2.Visible = false;
                    this.nudTEvPer2.Visible = false;
                    this.cmbUdmTempoEvPeriodico2.Visible = false;
                    this.lblEventoPeriodico3.Visible = false;
                    this.chkEvPeriodico3.Visible = false;
                    this.evento3.Visible = false;
                    this.lblTEventoPeriodico3.Visible = false;
                    this.nudTEvPer3.Visible = false;
                    this.cmbUdmTempoEvPeriodico3.Visible = false;
                    this.lblEventoPeriodico4.Visible = false;
                    this.chkEvPeriodico4.Visible = false;
                    this.evento4.Visible = false;
                    this.lblTEventoPeriodico4.Visible = false;
                    this.nudTEvPer4.Visible = false;
                    this.cmbUdmTempoEvPeriodico4.Visible = false;
                    this.uceVelocitaSeriale.Visible = false;
                    break;
                // Versions 3.0 and 4.0 keep the 50131 and guasti tabs and drop only the IP test
                // tab. A single periodic event is still edited, in a fixed unit.
                case "3.0":
                case "4.0":
                    // Only the IP test tab is removed. StructToForm10_50 and FormToStruct10_50
                    // never read or write its values.
                    this.tcParametri.TabPages.Remove(this.tpTestConnessioneIP);
                    // The low-battery delay becomes visible from 3.0.
                    this.lblRitBattBassa.Visible = true;
                    this.nudRitBatteriaBassa.Visible = true;
                    this.lblUDMRitBatteriaBassa.Visible = true;
                    // The installer-code lock, Opzioni bit 22, shows from 3.0.
                    this.cblockinstaller.Visible = true;
                    this.cbimmrestore.Visible = true;
                    this.cbnoteleass.Visible = true;
                    // The automatic daylight-saving option, bit 28, shows from 3.0.
                    this.uceOraLegaleAutomatica.Visible = true;
                    this.ultraCheckEditor1.Visible = true;
                    ultraCheckEditor1.Text = myLib.StringheFunct.CercaStringa(9455, _DatiGlobali.StringheGlobali, 0, true);
                    this.lblVolumeINTelefono.Visible = true;
                    this.trackBar2.Visible = true;
                    this.lblVolumeIN.Visible = true;
                    this.lblTSupervisioneViaRadio.Visible = true;
                    this.nudTSupervisioneViaRadio.Visible = true;
                    this.lblUDMTSupervisioneViaRadio.Visible = true;
                    this.lblDescrizione.Visible = false;
                    this.txtDescrizione.Visible = false;
                    this.uceConoSirena.Visible = false;
                    this.uceSegnalazioneSirena.Visible = false;
                    this.lblUDMTEventoPeriodico.Visible = true;
                    this.cmbUdmTempoEvPeriodico.Visible = false;
                    this.nudTEvPer.Minimum = 0;
                    this.nudTEvPer.Maximum = 1000;
                    this.uce50131Grado3.Visible = false;
                    this.uceSuonoAllarmeSuTastiera.Visible = false;
                    this.chkEvPeriodico.Visible = false;
                    this.lblEventoPeriodico2.Visible = false;
                    this.chkEvPeriodico2.Visible = false;
                    this.evento2.Visible = false;
                    this.lblTEventoPeriodico2.Visible = false;
                    this.nudTEvPer2.Visible = false;
                    this.cmbUdmTempoEvPeriodico2.Visible = false;
                    this.lblEventoPeriodico3.Visible = false;
                    this.chkEvPeriodico3.Visible = false;
                    this.evento3.Visible = false;
                    this.lblTEventoPeriodico3.Visible = false;
                    this.nudTEvPer3.Visible = false;
                    this.cmbUdmTempoEvPeriodico3.Visible = false;
                    this.lblEventoPeriodico4.Visible = false;
                    this.chkEvPeriodico4.Visible = false;
                    this.evento4.Visible = false;
                    this.lblTEventoPeriodico4.Visible = false;
                    this.nudTEvPer4.Visible = false;
                    this.cmbUdmTempoEvPeriodico4.Visible = false;
                    this.uceVelocitaSeriale.Visible = false;
                    break;
                // Version 5.0 adds the description and siren options. The first event's time unit
                // becomes selectable, and its value range grows to 0..65000.
                case "5.0":
                    this.tcParametri.TabPages.Remove(this.tpTestConnessioneIP);
                    this.lblRitBattBassa.Visible = true;
                    this.nudRitBatteriaBassa.Visible = true;
                    this.lblUDMRitBatteriaBassa.Visible = true;
                    this.cblockinstaller.Visible = true;
                    this.cbimmrestore.Visible = true;
                    this.cbnoteleass.Visible = true;
                    this.uceOraLegaleAutomatica.Visible = true;
                    this.ultraCheckEditor1.Visible = true;
                    ultraCheckEditor1.Text = myLib.StringheFunct.CercaStringa(9455, _DatiGlobali.StringheGlobali, 0, true);
                    this.lblVolumeINTelefono.Visible = true;
                    this.trackBar2.Visible = true;
                    this.lblVolumeIN.Visible = true;
                    this.lblTSupervisioneViaRadio.Visible = true;
                    this.nudTSupervisioneViaRadio.Visible = true;
                    this.lblUDMTSupervisioneViaRadio.Visible = true;
                    // The description and the siren options become visible from 5.0.
                    this.lblDescrizione.Visible = true;
                    this.txtDescrizione.Visible = true;
                    this.uceConoSirena.Visible = true;
                    this.uceSegnalazioneSirena.Visible = true;
                    // From 5.0 the combo replaces the fixed-unit label. StructToForm10_50 selects
                    // its item from Opzioni bit 37.
                    this.lblUDMTEventoPeriodico.Visible = false;
                    this.cmbUdmTempoEvPeriodico.Visible = true;
                    this.nudTEvPer.Minimum = 0;
                    // 65000 stays below the UInt16 limit of 65535 used by FormToStruct.
                    this.nudTEvPer.Maximum = 65000;
                    this.uce50131Grado3.Visible = false;
                    this.uceSuonoAllarmeSuTastiera.Visible = false;
                    this.chkEvPeriodico.Visible = false;
                    this.lblEventoPeriodico2.Visible = false;
                    this.chkEvPeriodico2.Visible = false;
                    this.evento2.Visible = false;
                    this.lblTEventoPeriodico2.Visible = false;
                    this.nudTEvPer2.Visible = false;
                    this.cmbUdmTempoEvPeriodico2.Visible = false;
                    this.lblEventoPeriodico3.Visible = false;
                    this.chkEvPeriodico3.Visible = false;
                    this.evento3.Visible = false;
                    this.lblTEventoPeriodico3.Visible = false;
                    this.nudTEvPer3.Visible = false;
                    this.cmbUdmTempoEvPeriodico3.Visible = false;
                    this.lblEventoPeriodico4.Visible = false;
                    this.chkEvPeriodico4.Visible = false;
                    this.evento4.Visible = false;
                    this.lblTEventoPeriodico4.Visible = false;
                    this.nudTEvPer4.Visible = false;
                    this.cmbUdmTempoEvPeriodico4.Visible = false;
                    this.uceVelocitaSeriale.Visible = false;
                    break;
                // Version 5.1 keeps every tab and enables all four periodic events with their own
                // unit and continuous flag.
                case "5.1":
                    // No tab is removed on 5.1, so the IP test tab is shown and StructToForm51
                    // loads it.
                    this.lblRitBattBassa.Visible = true;
                    this.nudRitBatteriaBassa.Visible = true;
                    this.lblUDMRitBatteriaBassa.Visible = true;
                    this.cblockinstaller.Visible = true;
                    this.cbimmrestore.Visible = true;
                    this.cbnoteleass.Visible = true;
                    this.uceOraLegaleAutomatica.Visible = true;
                    this.ultraCheckEditor1.Visible = true;
                    ultraCheckEditor1.Text = myLib.StringheFunct.CercaStringa(9455, _DatiGlobali.StringheGlobali, 0, true);
                    this.lblVolumeINTelefono.Visible = true;
                    this.trackBar2.Visible = true;
                    this.lblVolumeIN.Visible = true;
                    this.lblTSupervisioneViaRadio.Visible = true;
                    this.nudTSupervisioneViaRadio.Visible = true;
                    this.lblUDMTSupervisioneViaRadio.Visible = true;
                    this.lblDescrizione.Visible = true;
                    this.txtDescrizione.Visible = true;
                    this.uceConoSirena.Visible = true;
                    this.uceSegnalazioneSirena.Visible = true;
                    this.lblUDMTEventoPeriodico.Visible = false;
                    this.cmbUdmTempoEvPeriodico.Visible = true;
                    // Only the limits of nudTEvPer change. nudTEvPer2..nudTEvPer4 keep the
                    // designer range 0..9999, so StructToForm51 shows 0 for a stored value above
                    // 9999 in those slots.
                    this.nudTEvPer.Minimum = 0;
                    this.nudTEvPer.Maximum = 65000;
                    // Visible from 5.1, together with the keyboard alarm sound option.
                    this.uce50131Grado3.Visible = true;
                    this.uceSuonoAllarmeSuTastiera.Visible = true;
                    // Enables the continuous flag for the first event, as well as for events two
                    // to four.
                    this.chkEvPeriodico.Visible = true;
                    this.lblEventoPeriodico2.Visible = true;
                    this.chkEvPeriodico2.Visible = true;
                    this.evento2.Visible = true;
                    this.lblTEventoPeriodico2.Visible = true;
                    this.nudTEvPer2.Visible = true;
                    this.cmbUdmTempoEvPeriodico2.Visible = true;
                    this.lblEventoPeriodico3.Visible = true;
                    this.chkEvPeriodico3.Visible = true;
                    this.evento3.Visible = true;
                    this.lblTEventoPeriodico3.Visible = true;
                    this.nudTEvPer3.Visible = true;
                    this.cmbUdmTempoEvPeriodico3.Visible = true;
                    this.lblEventoPeriodico4.Visible = true;
                    this.chkEvPeriodico4.Visible = true;
                    this.evento4.Visible = true;
                    this.lblTEventoPeriodico4.Visible = true;
                    this.nudTEvPer4.Visible = true;
                    this.cmbUdmTempoEvPeriodico4.Visible = true;
                    this.uceVelocitaSeriale.Visible = false;
                    break;
                // Version 6.0 is as 5.1, plus the serial speed option.
                case "6.0":
                    this.lblRitBattBassa.Visible = true;
                    this.nudRitBatteriaBassa.Visible = true;
                    this.lblUDMRitBatteriaBassa.Visible = true;
                    this.cblockinstaller.Visible = true;
                    this.cbimmrestore.Visible = true;
                    this.cbnoteleass.Visible = true;
                    this.uceOraLegaleAutomatica.Visible = true;
                    this.ultraCheckEditor1.Visible = true;
                    ultraCheckEditor1.Text = myLib.StringheFunct.CercaStringa(9455, _DatiGlobali.StringheGlobali, 0, true);
                    this.lblVolumeINTelefono.Visible = true;
                    this.trackBar2.Visible = true;
                    this.lblVolumeIN.Visible = true;
                    this.lblTSupervisioneViaRadio.Visible = true;
                    this.nudTSupervisioneViaRadio.Visible = true;
                    this.lblUDMTSupervisioneViaRadio.Visible = true;
                    this.lblDescrizione.Visible = true;
                    this.txtDescrizione.Visible = true;
                    this.uceConoSirena.Visible = true;
                    this.uceSegnalazioneSirena.Visible = true;
                    this.lblUDMTEventoPeriodico.Visible = false;
                    this.cmbUdmTempoEvPeriodico.Visible = true;
                    this.nudTEvPer.Minimum = 0;
                    this.nudTEvPer.Maximum = 65000;
                    this.uce50131Grado3.Visible = true;
                    this.uceSuonoAllarmeSuTastiera.Visible = true;
                    this.chkEvPeriodico.Visible = true;
                    this.lblEventoPeriodico2.Visible = true;
                    this.chkEvPeriodico2.Visible = true;
                    this.evento2.Visible = true;
                    this.lblTEventoPeriodico2.Visible = true;
                    this.nudTEvPer2.Visible = true;
                    this.cmbUdmTempoEvPeriodico2.Visible = true;
                    this.lblEventoPeriodico3.Visible = true;
                    this.chkEvPeriodico3.Visible = true;
                    this.evento3.Visible = true;
                    this.lblTEventoPeriodico3.Visible = true;
                    this.nudTEvPer3.Visible = true;
                    this.cmbUdmTempoEvPeriodico3.Visible = true;
                    this.lblEventoPeriodico4.Visible = true;
                    this.chkEvPeriodico4.Visible = true;
                    this.evento4.Visible = true;
                    this.lblTEventoPeriodico4.Visible = true;
                    this.nudTEvPer4.Visible = true;
                    this.cmbUdmTempoEvPeriodico4.Visible = true;
                    // In this switch, 6.0 differs from 5.1 only by this line.
                    this.uceVelocitaSeriale.Visible = true;
                    break;
                // Unknown, newer prefixes behave like 6.0 here, but StructToForm and FormToStruct
                // have no case for them, so no values are loaded or saved.
                default:
                    // No tab is removed for unknown prefixes either, so every tab is shown even
                    // though nothing is loaded into them.
                    this.lblRitBattBassa.Visible = true;
                    this.nudRitBatteriaBassa.Visible = true;
                    this.lblUDMRitBatteriaBassa.Visible = true;
                    this.cblockinstaller.Visible = true;
                    this.cbimmrestore.Visible = true;
                    this.cbnoteleass.Visible = true;
                    this.uceOraLegaleAutomatica.Visible = true;
                    this.ultraCheckEditor1.Visible = true;
                    ultraCheckEditor1.Text = myLib.StringheFunct.CercaStringa(9455, _DatiGlobali.StringheGlobali, 0, true);
                    this.lblVolumeINTelefono.Visible = true;
                    this.trackBar2.Visible = true;
                    this.lblVolumeIN.Visible = true;
                    this.lblTSupervisioneViaRadio.Visible = true;
                    this.nudTSupervisioneViaRadio.Visible = true;
                    this.lblUDMTSupervisioneViaRadio.Visible = true;
                    this.lblDescrizione.Visible = true;
                    this.txtDescrizione.Visible = true;
                    this.uceConoSirena.Visible = true;
                    this.uceSegnalazioneSirena.Visible = true;
                    this.lblUDMTEventoPeriodico.Visible = false;
                    this.cmbUdmTempoEvPeriodico.Visible = true;
                    this.nudTEvPer.Minimum = 0;
                    this.nudTEvPer.Maximum = 65000;
                    // Unlike 6.0, these two options stay hidden for unknown prefixes.
                    this.uce50131Grado3.Visible = false;
                    this.uceSuonoAllarmeSuTastiera.Visible = false;
                    this.chkEvPeriodico.Visible = true;
                    this.lblEventoPeriodico2.Visible = true;
                    this.chkEvPeriodico2.Visible = true;
                    this.evento2.Visible = true;
                    this.lblTEventoPeriodico2.Visible = true;
                    this.nudTEvPer2.Visible = true;
                    this.cmbUdmTempoEvPeriodico2.Visible = true;
                    this.lblEventoPeriodico3.Visible = true;
                    this.chkEvPeriodico3.Visible = true;
                    this.evento3.Visible = true;
                    this.lblTEventoPeriodico3.Visible = true;
                    this.nudTEvPer3.Visible = true;
                    this.cmbUdmTempoEvPeriodico3.Visible = true;
                    this.lblEventoPeriodico4.Visible = true;
                    this.chkEvPeriodico4.Visible = true;
                    this.evento4.Visible = true;
                    this.lblTEventoPeriodico4.Visible = true;
                    this.nudTEvPer4.Visible = true;
                    this.cmbUdmTempoEvPeriodico4.Visible = true;
                    this.uceVelocitaSeriale.Visible = true;
                    break;
            }

            //TabParametri50131
            this.tpParametri50131.Text = myLib.StringheFunct.CercaStringa(9620, _DatiGlobali.StringheGlobali, 0, true);
            // The five 50131 editors read entries 100..104 of group 9621.
            this.uce50131_1.Text = myLib.StringheFunct.CercaStringa(9621, _DatiGlobali.StringheGlobali, 100, true);
            this.uce50131_2.Text = myLib.StringheFunct.CercaStringa(9621, _DatiGlobali.StringheGlobali, 101, true);
            this.uce50131_3.Text = myLib.StringheFunct.CercaStringa(9621, _DatiGlobali.StringheGlobali, 102, true);
            this.uce50131_4.Text = myLib.StringheFunct.CercaStringa(9621, _DatiGlobali.StringheGlobali, 103, true);
            this.uce50131_5.Text = myLib.StringheFunct.CercaStringa(9621, _DatiGlobali.StringheGlobali, 104, true);
            //TabGuastiNonPronto
            this.tpGuastiNonPronto.Text = myLib.StringheFunct.CercaStringa(9622, _DatiGlobali.StringheGlobali, 0, true);
            // The nine guasti editors read entries 100..108 of group 9623.
            this.uceG1.Text = myLib.StringheFunct.CercaStringa(9623, _DatiGlobali.StringheGlobali, 100, true);
            this.uceG2.Text = myLib.StringheFunct.CercaStringa(9623, _DatiGlobali.StringheGlobali, 101, true);
            this.uceG3.Text = myLib.StringheFunct.CercaStringa(9623, _DatiGlobali.StringheGlobali, 102, true);
            this.uceG4.Text = myLib.StringheFunct.CercaStringa(9623, _DatiGlobali.StringheGlobali, 103, true);
            this.uceG5.Text = myLib.StringheFunct.CercaStringa(9623, _DatiGlobali.StringheGlobali, 104, true);
            this.uceG6.Text = myLib.StringheFunct.CercaStringa(9623, _DatiGlobali.StringheGlobali, 105, true);
            this.uceG7.Text = myLib.StringheFunct.CercaStringa(9623, _DatiGlobali.StringheGlobali, 106, true);
            this.uceG8.Text = myLib.StringheFunct.CercaStringa(9623, _DatiGlobali.StringheGlobali, 107, true);
            this.uceG9.Text = myLib.StringheFunct.CercaStringa(9623, _DatiGlobali.StringheGlobali, 108, true);
            // True for 4.0 and above, and for any unlisted prefix; 1.0 to 3.0 take the else
            // branch.
            if (_Cliente.Firmware.Substring(0, 3) != "1.0" && _Cliente.Firmware.Substring(0, 3) != "2.0" && _Cliente.Firmware.Substring(0, 3) != "2.1" && _Cliente.Firmware.Substring(0, 3) != "3.0")
            {
                // Shown with entries 109..111 of the same group as their texts.
                this.uceG10.Visible = true;
                this.uceG11.Visible = true;
                this.uceG12.Visible = true;
                this.uceG10.Text = myLib.StringheFunct.CercaStringa(9623, _DatiGlobali.StringheGlobali, 109, true);
                this.uceG11.Text = myLib.StringheFunct.CercaStringa(9623, _DatiGlobali.StringheGlobali, 110, true);
                this.uceG12.Text = myLib.StringheFunct.CercaStringa(9623, _DatiGlobali.StringheGlobali, 111, true);
                // Tag holds the bit index in guasti_non_pronto read by the loops over
                // tpGuastiNonPronto. On these versions uceG9 moves from bit 8 to bit 11 so that
                // G10..G12 can take bits 8..10.
                this.uceG10.Tag = 8;
                this.uceG11.Tag = 9;
                this.uceG12.Tag = 10;
                this.uceG9.Tag = 11;
                // The smoke-sensor and service options, Opzioni bits 32 and 33, appear on the same
                // versions as the extra guasti bits.
                this.uceutilmal.Visible = true;
                this.uceserv.Visible = true;
            }
            else
            {
                // Older versions keep uceG9 on bit 8, and the extra checkboxes get no Tag.
                this.uceG10.Visible = false;
                this.uceG11.Visible = false;
                this.uceG12.Visible = false;
                this.uceG10.Tag = null;
                this.uceG11.Tag = null;
                this.uceG12.Tag = null;
                this.uceG9.Tag = 8;
                this.uceutilmal.Visible = false;
                this.uceserv.Visible = false;
            }
            // These settings can override the visibility chosen above. They only show or hide
            // controls and never change Tag bit indexes.
            Personal.personalSettings settings = new Personal.personalSettings();
            // isBrirolix is tested first, so when both flags are true only its branch runs.
            if (settings.isBrirolix)
            {
                // This also shows uceG12 on 1.0 to 3.0, where the branch above left its Tag null.
                this.uceutilmal.Visible = false;
                this.uceserv.Visible = false;
                this.uceG12.Visible = true;
            }
            else if (settings.isLorvivo)
            {
                this.uceG12.Visible = false;
            }
            this.uceOraLegaleAutomatica.Text = myLib.StringheFunct.CercaStringa(9624, _DatiGlobali.StringheGlobali, 0, true);
            // Labels of the low-battery delay. The firmware switch has already decided their
            // visibility.
            this.lblRitBattBassa.Text = myLib.StringheFunct.CercaStringa(9641, _DatiGlobali.StringheGlobali, 0, true);
            this.lblUDMRitBatteriaBassa.Text = myLib.StringheFunct.CercaStringa(9340, _DatiGlobali.StringheGlobali, 106, true);

            // Each text joins two looked-up strings with a space.
            this.uceutilmal.Text = myLib.StringheFunct.CercaStringa(9805, _DatiGlobali.StringheGlobali, 0, true) + " " + myLib.StringheFunct.CercaStringa(9808, _DatiGlobali.StringheGlobali, 0, true);
            this.uceserv.Text = myLib.StringheFunct.CercaStringa(9806, _DatiGlobali.StringheGlobali, 0, true) + " " + myLib.StringheFunct.CercaStringa(9808, _DatiGlobali.StringheGlobali, 0, true);

            // The siren options and the description label share group 9819 with the unit combo
            // items, at entries 100..102.
            this.uceConoSirena.Text = myLib.StringheFunct.CercaStringa(9819, _DatiGlobali.StringheGlobali, 100, true);
            this.lblDescrizione.Text = myLib.StringheFunct.CercaStringa(9819, _DatiGlobali.StringheGlobali, 101, true);
            this.uceSegnalazioneSirena.Text = myLib.StringheFunct.CercaStringa(9819, _DatiGlobali.StringheGlobali, 102, true);

            // Entries 100 and 101 of group 9841, for the grade 3 and keyboard sound options.
            this.uce50131Grado3.Text = myLib.StringheFunct.CercaStringa(9841, _DatiGlobali.StringheGlobali, 100, true);
            this.uceSuonoAllarmeSuTastiera.Text = myLib.StringheFunct.CercaStringa(9841, _DatiGlobali.StringheGlobali, 101, true);
            // Text of the serial-speed option, Opzioni bit 44.
            this.uceVelocitaSeriale.Text = myLib.StringheFunct.CercaStringa(9874, _DatiGlobali.StringheGlobali, 0, true);

            // All four continuous checkboxes use entry 100 of group 9849.
            this.chkEvPeriodico.Text = myLib.StringheFunct.CercaStringa(9849, _DatiGlobali.StringheGlobali, 100, true);
            this.chkEvPeriodico2.Text = myLib.StringheFunct.CercaStringa(9849, _DatiGlobali.StringheGlobali, 100, true);
            this.chkEvPeriodico3.Text = myLib.StringheFunct.CercaStringa(9849, _DatiGlobali.StringheGlobali, 100, true);
            this.chkEvPeriodico4.Text = myLib.StringheFunct.CercaStringa(9849, _DatiGlobali.StringheGlobali, 100, true);

            // The IP test tab labels use entries 101..106 of the same string group as the
            // continuous-event checkbox.
            this.tpTestConnessioneIP.Text = myLib.StringheFunct.CercaStringa(9849, _DatiGlobali.StringheGlobali, 101, true);
            this.lblTestConnessioneIP_IPAddress.Text = myLib.StringheFunct.CercaStringa(9849, _DatiGlobali.StringheGlobali, 102, true);
            this.lblTestConnessioneIP_Porta.Text = myLib.StringheFunct.CercaStringa(9849, _DatiGlobali.StringheGlobali, 103, true);
            this.lblTestConnessioneIP_Intervallo.Text = myLib.StringheFunct.CercaStringa(9849, _DatiGlobali.StringheGlobali, 104, true);
            this.lblTestConnessioneIP_IntervalloInfo.Text = myLib.StringheFunct.CercaStringa(9849, _DatiGlobali.StringheGlobali, 105, true);
            this.lblTestConnessioneIP_Tentativi.Text = myLib.StringheFunct.CercaStringa(9849, _DatiGlobali.StringheGlobali, 106, true);
        }

        /// <summary>
        /// Chooses the loader by firmware prefix. 5.0 and older use the single-event layout; 5.1
        /// and 6.0 use the four-event layout. Any other prefix leaves the controls unchanged.
        /// </summary>
        private void StructToForm()
        {
            //Riempio il form con i valori della struttura
            switch (_Cliente.Firmware.Substring(0, 3))
            {
                // The grouping of cases here must match FormToStruct. A new version needs a case
                // in both, or its values are neither loaded nor saved.
                case "1.0":
                case "2.0":
                case "2.1":
                    StructToForm10_50();
                    break;
                case "3.0":
                case "4.0":
                    StructToForm10_50();
                    break;
                // 5.0 shares the single-event loader. That loader tests the prefix again to read
                // the unit from Opzioni bit 37.
                case "5.0":
                    StructToForm10_50();
                    break;
                // 5.1 and 6.0 load the four-event arrays and the IP test values.
                case "5.1":
                    StructToForm51();
                    break;
                case "6.0":
                    StructToForm51();
                    break;
            }
        }

        /// <summary>
        /// Loader for the four-event layout, which also covers the IP connection test.
        /// </summary>
        private void StructToForm51()
        {
            //Riempio il form con i valori della struttura
            txtDescrizione.Text = _ram.Centrale.Descrizione;

            // Each check editor's Tag is its bit index in the 64-bit Opzioni word. Hidden controls
            // are loaded too, since the loop does not test Visible.
            foreach (System.Windows.Forms.Control c in tpParametriCentrale.Controls)
            {
                // Convert.ToByte parses the Tag string from the designer, so "44" becomes bit 44.
                // Every check editor on this tab has a numeric Tag, so the parse succeeds.
                if (c is Infragistics.Win.UltraWinEditors.UltraCheckEditor)
                {
                    ((Infragistics.Win.UltraWinEditors.UltraCheckEditor)c).Checked = myLib.general.IsBitSet64(_ram.Centrale.Opzioni, System.Convert.ToByte(c.Tag));
                }
            }
            // The stored code maps to the radio buttons in reverse order: 0 is rbBusRate3, 1 is
            // rbBusRate2, 2 is rbBusRate1. Any other value leaves the current selection, which
            // starts on rbBusRate1 from the designer.
            switch (_ram.Centrale.ibus_baudrate)
            {
                case 0:
                    rbBusRate3.Checked = true;
                    break;
                case 1:
                    rbBusRate2.Checked = true;
                    break;
                case 2:
                    rbBusRate1.Checked = true;
                    break;
            }
            // A stored value above the editor maximum of 250 is shown as that maximum.
            nudRitRete.Value = Math.Min(_ram.Centrale.ritardo_rete_OFF, nudRitRete.Maximum);
            // Same cap of 250 as the network-off delay above.
            nudRitBatteriaBassa.Value = Math.Min(_ram.Centrale.ritardo_batt_bassa, nudRitBatteriaBassa.Maximum);
            // No range guard: the editor receives the stored DateTime as it is.
            dataora.DateTime = _ram.Centrale.DataOra;
            // A failure on any of the four dates skips the ones after it, which keep their
            // previous values.
            try
            {
                evento.DateTime = _ram.Centrale.DataOraEP_4[0].DataOraEP_4;
                evento2.DateTime = _ram.Centrale.DataOraEP_4[1].DataOraEP_4;
                evento3.DateTime = _ram.Centrale.DataOraEP_4[2].DataOraEP_4;
                evento4.DateTime = _ram.Centrale.DataOraEP_4[3].DataOraEP_4;
            }
            catch { }
            // NumericUpDown throws when the value is outside Minimum..Maximum; the catch shows the
            // minimum instead. Saving afterwards writes that minimum back.
            try
            {
                nudTEvPer.Value = _ram.Centrale.t_ev_periodico_4[0];
            }
            catch
            {
                nudTEvPer.Value = nudTEvPer.Minimum;
            }
            try
            {
                // nudTEvPer2..nudTEvPer4 use their designer range 0..9999, so the catch fires
                // above 9999 and shows 0.
                nudTEvPer2.Value = _ram.Centrale.t_ev_periodico_4[1];
            }
            catch
            {
                nudTEvPer2.Value = nudTEvPer2.Minimum;
            }
            try
            {
                nudTEvPer3.Value = _ram.Centrale.t_ev_periodico_4[2];
            }
            catch
            {
                nudTEvPer3.Value = nudTEvPer3.Minimum;
            }
            try
            {
                nudTEvPer4.Value = _ram.Centrale.t_ev_periodico_4[3];
            }
            catch
            {
                nudTEvPer4.Value = nudTEvPer4.Minimum;
            }
            // ev_per_in_min is the unit code, matching the combo item values 0 and 1.
            // ev_per_continuo is treated as continuous only when it equals 1.
            cmbUdmTempoEvPeriodico.Value = _ram.Centrale.DataOraEP_4[0].ev_per_in_min;
            // Setting Checked raises chkEvPeriodico_CheckedChanged, which enables or disables the
            // matching date editor.
            chkEvPeriodico.Checked = _ram.Centrale.DataOraEP_4[0].ev_per_continuo == 1 ? true : false;

            // Events two to four follow the same unit and continuous-flag mapping as the first.
            cmbUdmTempoEvPeriodico2.Value = _ram.Centrale.DataOraEP_4[1].ev_per_in_min;
            chkEvPeriodico2.Checked = _ram.Centrale.DataOraEP_4[1].ev_per_continuo == 1 ? true : false;

            cmbUdmTempoEvPeriodico3.Value = _ram.Centrale.DataOraEP_4[2].ev_per_in_min;
            chkEvPeriodico3.Checked = _ram.Centrale.DataOraEP_4[2].ev_per_continuo == 1 ? true : false;

            cmbUdmTempoEvPeriodico4.Value = _ram.Centrale.DataOraEP_4[3].ev_per_in_min;
            chkEvPeriodico4.Checked = _ram.Centrale.DataOraEP_4[3].ev_per_continuo == 1 ? true : false;
            // Allowed range is 12..250, from the designer; outside it, the minimum 12 is shown.
            try
            {
                nudTSupervisioneViaRadio.Value = _ram.Centrale.t_superv_viaradio;
            }
            catch
            {
                nudTSupervisioneViaRadio.Value = nudTSupervisioneViaRadio.Minimum;
            }

            // trackBar1 accepts 10..100 and trackBar2 accepts 1..80. A value out of range throws
            // and the minimum is shown.
            try
            {
                trackBar1.Value = _ram.Centrale.VolumeTelefono;
            }
            catch
            {
                trackBar1.Value = trackBar1.Minimum;
            }

            try
            {
                trackBar2.Value = _ram.Centrale.VolumeINTelefono;
            }
            catch
            {
                trackBar2.Value = trackBar2.Minimum;
            }

            // Scroll does not fire for assignments from code, so the labels are refreshed here.
            lblVolume.Text = trackBar1.Value.ToString();
            lblVolumeIN.Text = trackBar2.Value.ToString();

            // Replaces any PIN typed before the load with the code held in _ram.
            txtPinInstallatore.Text = _ram.Centrale.CodiceInstallatore;
            //TAB GUASTI
            foreach (System.Windows.Forms.Control c in tpGuastiNonPronto.Controls)
            {
                // The Tags of uceG10..uceG12 must already be replaced by ImpostaLingua, because
                // Convert.ToByte cannot parse the empty designer string and would throw here.
                if (c is Infragistics.Win.UltraWinEditors.UltraCheckEditor)
                {
                    ((Infragistics.Win.UltraWinEditors.UltraCheckEditor)c).Checked = myLib.general.IsBitSet16(_ram.Centrale.guasti_non_pronto, System.Convert.ToByte(c.Tag));
                }
            }
            //TAB 50131
            foreach (System.Windows.Forms.Control c in tpParametri50131.Controls)
            {
                // Uses the same Opzioni word as the first loop. The bits here, 23..27 and 38, do
                // not overlap those of the central tab.
                if (c is Infragistics.Win.UltraWinEditors.UltraCheckEditor)
                {
                    ((Infragistics.Win.UltraWinEditors.UltraCheckEditor)c).Checked = myLib.general.IsBitSet64(_ram.Centrale.Opzioni, System.Convert.ToByte(c.Tag));
                }
            }
            //TAB TestConnessioneIP
            txtTestConnessioneIP_IPAddress.Text = _ram.Centrale.TestConnessioneIP.IPAddress;
            // No range guard: the port and counts must fit 0..65535, the limit of these editors.
            nudTestConnessioneIP_Porta.Value = _ram.Centrale.TestConnessioneIP.Porta;
            nudTestConnessioneIP_Intervallo.Value = _ram.Centrale.TestConnessioneIP.Intervallo;
            nudTestConnessioneIP_Tentativi.Value = _ram.Centrale.TestConnessioneIP.Tentativi;
        }
        /// <summary>
        /// Loader for firmware up to 5.0. There is one periodic event, stored in DataOraEP and
        /// t_ev_periodico, and no IP test values.
        /// </summary>
        private void StructToForm10_50()
        {
            //Riempio il form con i valori della struttura
            txtDescrizione.Text = _ram.Centrale.Descrizione;

            // Same Opzioni loop as in StructToForm51, run for every version in this group.
            foreach (System.Windows.Forms.Control c in tpParametriCentrale.Controls)
            {
                if (c is Infragistics.Win.UltraWinEditors.UltraCheckEditor)
                {
                    ((Infragistics.Win.UltraWinEditors.UltraCheckEditor)c).Checked = myLib.general.IsBitSet64(_ram.Centrale.Opzioni, System.Convert.ToByte(c.Tag));
                }
            }
            // Same reversed radio mapping as in StructToForm51.
            switch (_ram.Centrale.ibus_baudrate)
            {
                case 0:
                    rbBusRate3.Checked = true;
                    break;
                case 1:
                    rbBusRate2.Checked = true;
                    break;
                case 2:
                    rbBusRate1.Checked = true;
                    break;
            }
            // Both delays are capped at 250 as in the four-event loader.
            nudRitRete.Value = Math.Min(_ram.Centrale.ritardo_rete_OFF, nudRitRete.Maximum);
            nudRitBatteriaBassa.Value = Math.Min(_ram.Centrale.ritardo_batt_bassa, nudRitBatteriaBassa.Maximum);
            dataora.DateTime = _ram.Centrale.DataOra;
            // No try surrounds this single date, unlike the four dates in StructToForm51.
            evento.DateTime = _ram.Centrale.DataOraEP;
            try
            {
                // On 1.0..4.0 the limit is 1000: a stored 1500 throws, and the catch shows 0. On
                // 5.0 the same value is accepted under the 65000 limit.
                nudTEvPer.Value = _ram.Centrale.t_ev_periodico;
            }
            catch
            {
                nudTEvPer.Value = nudTEvPer.Minimum;
            }
            // Only 5.0 reaches this branch among the recognised versions. There the time unit of
            // the single event is kept in Opzioni bit 37, not in a separate field.
            if (_Cliente.Firmware.Substring(0, 3) != "1.0" & _Cliente.Firmware.Substring(0, 3) != "2.0" & _Cliente.Firmware.Substring(0, 3) != "2.1" & _Cliente.Firmware.Substring(0, 3) != "3.0" & _Cliente.Firmware.Substring(0, 3) != "4.0")
            {
                // No check editor has Tag 37, so the Opzioni loops never read or overwrite this
                // bit.
                if (myLib.general.IsBitSet64(_ram.Centrale.Opzioni, 37))
                    cmbUdmTempoEvPeriodico.Value = 1;
                else
                    cmbUdmTempoEvPeriodico.Value = 0;
            }
            try
            {
                // Same 12..250 guard as in the four-event loader.
                nudTSupervisioneViaRadio.Value = _ram.Centrale.t_superv_viaradio;
            }
            catch
            {
                nudTSupervisioneViaRadio.Value = nudTSupervisioneViaRadio.Minimum;
            }

            try
            {
                // Out-of-range volumes fall back to 10 for output and 1 for input, the track bar
                // minimums.
                trackBar1.Value = _ram.Centrale.VolumeTelefono;
            }
            catch
            {
                trackBar1.Value = trackBar1.Minimum;
            }

            try
            {
                trackBar2.Value = _ram.Centrale.VolumeINTelefono;
            }
            catch
            {
                trackBar2.Value = trackBar2.Minimum;
            }

            lblVolume.Text = trackBar1.Value.ToString();
            lblVolumeIN.Text = trackBar2.Value.ToString();

            txtPinInstallatore.Text = _ram.Centrale.CodiceInstallatore;
            //TAB GUASTI
            foreach (System.Windows.Forms.Control c in tpGuastiNonPronto.Controls)
            {
                // The Tags of uceG9..uceG12 here are the ones ImpostaLingua set, which has already
                // run.
                if (c is Infragistics.Win.UltraWinEditors.UltraCheckEditor)
                {
                    ((Infragistics.Win.UltraWinEditors.UltraCheckEditor)c).Checked = myLib.general.IsBitSet16(_ram.Centrale.guasti_non_pronto, System.Convert.ToByte(c.Tag));
                }
            }
            //TAB 50131
            foreach (System.Windows.Forms.Control c in tpParametri50131.Controls)
            {
                if (c is Infragistics.Win.UltraWinEditors.UltraCheckEditor)
                {
                    ((Infragistics.Win.UltraWinEditors.UltraCheckEditor)c).Checked = myLib.general.IsBitSet64(_ram.Centrale.Opzioni, System.Convert.ToByte(c.Tag));
                }
            }
        }

        /// <summary>
        /// Chooses the saver that matches StructToForm. An unrecognised prefix leaves _ram
        /// unchanged.
        /// </summary>
        private void FormToStruct()
        {
            //Riempio l'output della struttura con i dati del form
            switch (_Cliente.Firmware.Substring(0, 3))
            {
                // Must pick the same layout as StructToForm, so values loaded from one set of
                // fields are saved back into the same set.
                case "1.0":
                case "2.0":
                case "2.1":
                    FormToStruct10_50();
                    break;
                case "3.0":
                case "4.0":
                    FormToStruct10_50();
                    break;
                case "5.0":
                    FormToStruct10_50();
                    break;
                case "5.1":
                    FormToStruct51();
                    break;
                case "6.0":
                    FormToStruct51();
                    break;
            }
        }
        /// <summary>
        /// Saver for the four-event layout. The order of the steps does not matter, since each one
        /// writes a different field or bit.
        /// </summary>
        private void FormToStruct51()
        {
            //Riempio la struttura con i dati del form
            _ram.Centrale.Descrizione = txtDescrizione.Text;

            // Every check editor on the tab, visible or not, writes its bit. Bits of hidden
            // controls are written back with whatever state the loader left them in.
            foreach (System.Windows.Forms.Control c in tpParametriCentrale.Controls)
            {
                if (c is Infragistics.Win.UltraWinEditors.UltraCheckEditor)
                {
                    // SetBit64 returns the updated word. It is assigned back on each pass, so the
                    // next editor builds on the result.
                    _ram.Centrale.Opzioni = myLib.general.SetBit64(_ram.Centrale.Opzioni, System.Convert.ToByte(c.Tag), ((Infragistics.Win.UltraWinEditors.UltraCheckEditor)c).Checked);
                }
            }
            // This is the reverse of the loader mapping. With no button checked, ibus_baudrate
            // keeps its previous value.
            if (rbBusRate3.Checked)
                _ram.Centrale.ibus_baudrate = 0;
            else if (rbBusRate2.Checked)
                _ram.Centrale.ibus_baudrate = 1;
            else if (rbBusRate1.Checked)
                _ram.Centrale.ibus_baudrate = 2;

            // Convert.ToByte fits here because the editor maximum is 250.
            _ram.Centrale.ritardo_rete_OFF = System.Convert.ToByte(nudRitRete.Value);
            // Saved on every call, so any write handler finds the editor's current date in _ram.
            _ram.Centrale.DataOra = dataora.DateTime;
            // Dates are saved even for continuous events, whose editors are disabled but keep
            // their value.
            _ram.Centrale.DataOraEP_4[0].DataOraEP_4 = evento.DateTime;
            _ram.Centrale.DataOraEP_4[1].DataOraEP_4 = evento2.DateTime;
            _ram.Centrale.DataOraEP_4[2].DataOraEP_4 = evento3.DateTime;
            _ram.Centrale.DataOraEP_4[3].DataOraEP_4 = evento4.DateTime;

            // ToUInt16 fits because the editor limits stay at or below 65000.
            _ram.Centrale.t_ev_periodico_4[0] = Convert.ToUInt16(nudTEvPer.Value);
            _ram.Centrale.t_ev_periodico_4[1] = Convert.ToUInt16(nudTEvPer2.Value);
            _ram.Centrale.t_ev_periodico_4[2] = Convert.ToUInt16(nudTEvPer3.Value);
            _ram.Centrale.t_ev_periodico_4[3] = Convert.ToUInt16(nudTEvPer4.Value);

            // Value is the item value that CaricaCombo added, 0 or 1, so it fits a byte.
            _ram.Centrale.DataOraEP_4[0].ev_per_in_min = Convert.ToByte(cmbUdmTempoEvPeriodico.Value);
            _ram.Centrale.DataOraEP_4[1].ev_per_in_min = Convert.ToByte(cmbUdmTempoEvPeriodico2.Value);
            _ram.Centrale.DataOraEP_4[2].ev_per_in_min = Convert.ToByte(cmbUdmTempoEvPeriodico3.Value);
            _ram.Centrale.DataOraEP_4[3].ev_per_in_min = Convert.ToByte(cmbUdmTempoEvPeriodico4.Value);

            // Continuous is stored as 1 and not continuous as 0.
            _ram.Centrale.DataOraEP_4[0].ev_per_continuo = Convert.ToByte(chkEvPeriodico.Checked ? 1 : 0);
            _ram.Centrale.DataOraEP_4[1].ev_per_continuo = Convert.ToByte(chkEvPeriodico2.Checked ? 1 : 0);
            _ram.Centrale.DataOraEP_4[2].ev_per_continuo = Convert.ToByte(chkEvPeriodico3.Checked ? 1 : 0);
            _ram.Centrale.DataOraEP_4[3].ev_per_continuo = Convert.ToByte(chkEvPeriodico4.Checked ? 1 : 0);

            // The range 12..250 fits a byte.
            _ram.Centrale.t_superv_viaradio = System.Convert.ToByte(nudTSupervisioneViaRadio.Value);

            // The range 0..250 fits a byte.
            _ram.Centrale.ritardo_batt_bassa = Convert.ToByte(nudRitBatteriaBassa.Value);

            // The typed PIN goes into _ram here, so the firmware check in the write handlers sends
            // it.
            _ram.Centrale.CodiceInstallatore = txtPinInstallatore.Text;

            // The track bar ranges, 10..100 and 1..80, fit a byte.
            _ram.Centrale.VolumeTelefono = System.Convert.ToByte(trackBar1.Value);
            _ram.Centrale.VolumeINTelefono = System.Convert.ToByte(trackBar2.Value);
            //TAB GUASTI
            foreach (System.Windows.Forms.Control c in tpGuastiNonPronto.Controls)
            {
                if (c is Infragistics.Win.UltraWinEditors.UltraCheckEditor)
                {
                    // SetBit16 works on the 16-bit guasti word, with bit indexes 0..11 taken from
                    // the Tags.
                    _ram.Centrale.guasti_non_pronto = myLib.general.SetBit16(_ram.Centrale.guasti_non_pronto, System.Convert.ToByte(c.Tag), ((Infragistics.Win.UltraWinEditors.UltraCheckEditor)c).Checked);
                }
            }

            //TAB 50131
            foreach (System.Windows.Forms.Control c in tpParametri50131.Controls)
            {
                if (c is Infragistics.Win.UltraWinEditors.UltraCheckEditor)
                {
                    // Writes the 50131 bits into the same Opzioni word as the first loop.
                    _ram.Centrale.Opzioni = myLib.general.SetBit64(_ram.Centrale.Opzioni, System.Convert.ToByte(c.Tag), ((Infragistics.Win.UltraWinEditors.UltraCheckEditor)c).Checked);
                }
            }

            //TAB TestConnessioneIP
            string[] IPData = new string[4];
            // Stays empty unless the address splits into exactly four parts.
            string ipdata_formattato = "";
            // A blank field, or one that does not split into exactly four parts, stores an empty
            // string.
            if (txtTestConnessioneIP_IPAddress.Text.Trim() != "")
            {
                // Split keeps empty parts. A field whose text is "..." passes the blank test,
                // splits into four empty strings, and is stored as 000.000.000.000.
                IPData = txtTestConnessioneIP_IPAddress.Text.Split('.');
                if (IPData.Length == 4)
                {
                    // PadLeft adds leading zeros up to three characters and never shortens: "7"
                    // becomes "007", and "120" stays "120".
                    ipdata_formattato = IPData[0].PadLeft(3, '0') + ".";
                    ipdata_formattato += IPData[1].PadLeft(3, '0') + ".";
                    ipdata_formattato += IPData[2].PadLeft(3, '0') + ".";
                    ipdata_formattato += IPData[3].PadLeft(3, '0');
                }
            }
            // Assigned even when empty, which clears any address stored before.
            _ram.Centrale.TestConnessioneIP.IPAddress = ipdata_formattato;
            // The editor range 0..65535 matches UInt16, so these three conversions fit.
            _ram.Centrale.TestConnessioneIP.Porta = System.Convert.ToUInt16(nudTestConnessioneIP_Porta.Value);
            _ram.Centrale.TestConnessioneIP.Intervallo = System.Convert.ToUInt16(nudTestConnessioneIP_Intervallo.Value);
            _ram.Centrale.TestConnessioneIP.Tentativi = System.Convert.ToUInt16(nudTestConnessioneIP_Tentativi.Value);
        }
        /// <summary>
        /// Saver for firmware up to 5.0. The time unit goes into Opzioni bit 37 only for 5.0; older
        /// versions leave that bit untouched.
        /// </summary>
        private void FormToStruct10_50()
        {
            //Riempio la struttura con i dati del form
            _ram.Centrale.Descrizione = txtDescrizione.Text;

            // Same bit loop as in FormToStruct51.
            foreach (System.Windows.Forms.Control c in tpParametriCentrale.Controls)
            {
                if (c is Infragistics.Win.UltraWinEditors.UltraCheckEditor)
                {
                    _ram.Centrale.Opzioni = myLib.general.SetBit64(_ram.Centrale.Opzioni, System.Convert.ToByte(c.Tag), ((Infragistics.Win.UltraWinEditors.UltraCheckEditor)c).Checked);
                }
            }
            if (rbBusRate3.Checked)
                _ram.Centrale.ibus_baudrate = 0;
            else if (rbBusRate2.Checked)
                _ram.Centrale.ibus_baudrate = 1;
            else if (rbBusRate1.Checked)
                _ram.Centrale.ibus_baudrate = 2;

            _ram.Centrale.ritardo_rete_OFF = System.Convert.ToByte(nudRitRete.Value);
            _ram.Centrale.DataOra = dataora.DateTime;
            // Single-event layout: one date and one time, with no continuous flag and no IP test
            // values.
            _ram.Centrale.DataOraEP = evento.DateTime;

            // nudTEvPer is limited to 1000 or 65000 here, so the value fits UInt16.
            _ram.Centrale.t_ev_periodico = Convert.ToUInt16(nudTEvPer.Value);
            if (_Cliente.Firmware.Substring(0, 3) != "1.0" & _Cliente.Firmware.Substring(0, 3) != "2.0" & _Cliente.Firmware.Substring(0, 3) != "2.1" & _Cliente.Firmware.Substring(0, 3) != "3.0" & _Cliente.Firmware.Substring(0, 3) != "4.0")
            {
                // Combo value 1 sets bit 37 and 0 clears it, the inverse of the loader mapping.
                _ram.Centrale.Opzioni = myLib.general.SetBit64(_ram.Centrale.Opzioni, 37, System.Convert.ToByte(cmbUdmTempoEvPeriodico.Value) == 1 ? true : false);
            }
            // Same byte conversions as in FormToStruct51, within the designer ranges.
            _ram.Centrale.t_superv_viaradio = System.Convert.ToByte(nudTSupervisioneViaRadio.Value);

            _ram.Centrale.ritardo_batt_bassa = Convert.ToByte(nudRitBatteriaBassa.Value);

            _ram.Centrale.CodiceInstallatore = txtPinInstallatore.Text;

            _ram.Centrale.VolumeTelefono = System.Convert.ToByte(trackBar1.Value);
            // The input volume is saved even on 1.0, where its track bar is hidden.
            _ram.Centrale.VolumeINTelefono = System.Convert.ToByte(trackBar2.Value);
            //TAB GUASTI
            foreach (System.Windows.Forms.Control c in tpGuastiNonPronto.Controls)
            {
                if (c is Infragistics.Win.UltraWinEditors.UltraCheckEditor)
                {
                    _ram.Centrale.guasti_non_pronto = myLib.general.SetBit16(_ram.Centrale.guasti_non_pronto, System.Convert.ToByte(c.Tag), ((Infragistics.Win.UltraWinEditors.UltraCheckEditor)c).Checked);
                }
            }

            //TAB 50131
            foreach (System.Windows.Forms.Control c in tpParametri50131.Controls)
            {
                if (c is Infragistics.Win.UltraWinEditors.UltraCheckEditor)
                {
                    _ram.Centrale.Opzioni = myLib.general.SetBit64(_ram.Centrale.Opzioni, System.Convert.ToByte(c.Tag), ((Infragistics.Win.UltraWinEditors.UltraCheckEditor)c).Checked);
                }
            }
        }
        /// <summary>
        /// 0 enables and 1 disables this toolbar together with the main form's tree and tabs. This
        /// stops other actions from starting during a panel transfer. Any other value changes
        /// nothing.
        /// </summary>
        private void AbilitaDisabilitaOperazioni(byte Op)
        {
            // Callers pass 1 before a transfer and 0 on every exit path, including the early
            // return and the exception path.
            switch (Op)
            {
                case 0://Operazioni abilitate
                    // Re-enables the toolbar, so the read, write and print buttons respond again.
                    toolStrip1.Enabled = true;
                    _myForm.ultraTree1.Enabled = true;
                    _myForm.tabControl1.Enabled = true;
                    break;
                case 1://Operazioni disabilitate
                    // Disables the read, write and print buttons, which sit on this toolbar.
                    toolStrip1.Enabled = false;
                    // The main form's tree and tabs are locked as well.
                    _myForm.ultraTree1.Enabled = false;
                    _myForm.tabControl1.Enabled = false;
                    break;
            }
        }
        /// <summary>
        /// Reads all parameters from the panel, then reloads the controls.
        /// </summary>
        private void toolStripButton1_Click(object sender, EventArgs e)
        {    //Operazione di lettura dei parametri della centrale.
            // Created outside the try. ChiudiConnessione closes it on each of the paths below.
            Comm com = new Comm(_ram, _DatiGlobali, ref _Cliente, 0, true);
            // The wait cursor stays until one of the exit paths restores Default.
            this.Cursor = System.Windows.Forms.Cursors.WaitCursor;
            try
            {
                // The firmware check sends _ram.Centrale.CodiceInstallatore, so the typed PIN must
                // be copied there first.
                _ram.Centrale.CodiceInstallatore = txtPinInstallatore.Text;
                // Locks the UI before the firmware check, which already talks to the panel.
                AbilitaDisabilitaOperazioni(1);
                //Verifica revisione firmware
                if (com.LeggiRevisioneFirmware(_Cliente.Firmware, ref _Cliente, _ram.Centrale.CodiceInstallatore, ref _myForm._ActiveTab) == false)
                {
                    // This early exit closes the connection itself, because the return skips the
                    // call at the end of the method.
                    com.ChiudiConnessione();
                    AbilitaDisabilitaOperazioni(0);
                    this.Cursor = System.Windows.Forms.Cursors.Default;
                    return;
                }
                //Metodo di lettura della centrale
                com.LeggiParametriCentrale(ref _ram, ref toolStripProgressBar1);
                // Unlocks the UI before the controls are reloaded.
                AbilitaDisabilitaOperazioni(0);
                // Runs after reading, so the screen shows the values just received, including any
                // firmware prefix updated by the check.
                StructToForm();
                this.Cursor = System.Windows.Forms.Cursors.Default;
            }
            catch (System.Exception)
            {
                // On an exception the controls are not reloaded and keep what they showed before
                // the read.
                AbilitaDisabilitaOperazioni(0);
                this.Cursor = System.Windows.Forms.Cursors.Default;
            }
            // Runs on both the success and the exception paths; the early return closes the
            // connection itself.
            com.ChiudiConnessione();
        }
        /// <summary>
        /// Writes all parameters to the panel.
        /// </summary>
        private void toolStripButton2_Click(object sender, EventArgs e)
        {    //Operazione di scrittura dei parametri della centrale.
            // Same connection setup as the read handler.
            Comm com = new Comm(_ram, _DatiGlobali, ref _Cliente, 0, true);
            this.Cursor = System.Windows.Forms.Cursors.WaitCursor;
            try
            {
                // Locks the UI. FormToStruct then copies the screen into _ram before the firmware
                // check sends the PIN from it.
                AbilitaDisabilitaOperazioni(1);
                //Riempi struttura
                FormToStruct();
                //Verifica revisione firmware
                if (com.LeggiRevisioneFirmware(_Cliente.Firmware, ref _Cliente, _ram.Centrale.CodiceInstallatore, ref _myForm._ActiveTab) == false)
                {
                    // Early exit: nothing is written to the panel, but _ram already holds the
                    // screen values copied by FormToStruct.
                    com.ChiudiConnessione();
                    AbilitaDisabilitaOperazioni(0);
                    this.Cursor = System.Windows.Forms.Cursors.Default;
                    return;
                }
                //Metodo scrittura centrale
                com.ScriviParametriCentrale(ref _ram, ref toolStripProgressBar1);
                // Follows every successful write here and in the date and event write handlers.
                com.ResetBus();
                AbilitaDisabilitaOperazioni(0);
                this.Cursor = System.Windows.Forms.Cursors.Default;
            }
            catch (System.Exception)
            {
                // Hides the progress bar, which may be left visible when a write fails partway.
                toolStripProgressBar1.Visible = false;
                AbilitaDisabilitaOperazioni(0);
                this.Cursor = System.Windows.Forms.Cursors.Default;
            }
            // Closes the connection after success or exception. The early return has already
            // closed it.
            com.ChiudiConnessione();
        }
        /// <summary>
        /// Copies the edits back into _ram on close, so values not yet written to the panel are
        /// kept there.
        /// </summary>
        private void Living_Centrale_FormClosing(object sender, System.Windows.Forms.FormClosingEventArgs e)
        {
            // The handler does not set e.Cancel. The copy stays in _ram and is not sent to the
            // panel.
            FormToStruct();
        }
        /// <summary>
        /// Handler of btnImpostaOraLocale: fills the editor with the local PC time, without writing
        /// to the panel.
        /// </summary>
        private void button2_Click(object sender, EventArgs e)
        {
            // DateTime.Now is the local time of the PC. It reaches the panel only when
            // btnScriviOra or the write button is pressed.
            dataora.DateTime = System.DateTime.Now;
        }
        /// <summary>
        /// Writes only the date and time, but FormToStruct first copies every control into _ram.
        /// </summary>
        private void btnScriviOra_Click(object sender, EventArgs e)
        {
            // Same setup as the full write handler.
            Comm com = new Comm(_ram, _DatiGlobali, ref _Cliente, 0, true);
            this.Cursor = System.Windows.Forms.Cursors.WaitCursor;
            try
            {
                // Locks the UI. FormToStruct then copies the whole form into _ram, not just the
                // date.
                AbilitaDisabilitaOperazioni(1);
                //Riempi struttura
                FormToStruct();
                //Verifica revisione firmware
                if (com.LeggiRevisioneFirmware(_Cliente.Firmware, ref _Cliente, _ram.Centrale.CodiceInstallatore, ref _myForm._ActiveTab) == false)
                {
                    com.ChiudiConnessione();
                    AbilitaDisabilitaOperazioni(0);
                    this.Cursor = System.Windows.Forms.Cursors.Default;
                    return;
                }
                //Metodo scrittura centrale
                com.ScriviDataOra(ref _ram, ref toolStripProgressBar1);
                // The bus is reset after the date write, as after the full write.
                com.ResetBus();
                AbilitaDisabilitaOperazioni(0);
                this.Cursor = System.Windows.Forms.Cursors.Default;
            }
            catch (System.Exception)
            {
                // On an exception the bus is not reset. The UI is unlocked and the cursor
                // restored.
                AbilitaDisabilitaOperazioni(0);
                this.Cursor = System.Windows.Forms.Cursors.Default;
            }
            // Closes the connection on the success and exception paths.
            com.ChiudiConnessione();
        }
        /// <summary>
        /// Writes the periodic events. The four unit codes are passed separately from the ones
        /// FormToStruct stored in _ram.
        /// </summary>
        private void btnScriviEvento_Click(object sender, EventArgs e)
        {
            // Same setup as the other write handlers.
            Comm com = new Comm(_ram, _DatiGlobali, ref _Cliente, 0, true);
            this.Cursor = System.Windows.Forms.Cursors.WaitCursor;
            try
            {
                // Locks the UI. FormToStruct then stores the events in _ram, in the four-event or
                // single-event layout that matches the firmware.
                AbilitaDisabilitaOperazioni(1);
                //Riempi struttura
                FormToStruct();
                //Verifica revisione firmware
                if (com.LeggiRevisioneFirmware(_Cliente.Firmware, ref _Cliente, _ram.Centrale.CodiceInstallatore, ref _myForm._ActiveTab) == false)
                {
                    com.ChiudiConnessione();
                    AbilitaDisabilitaOperazioni(0);
                    this.Cursor = System.Windows.Forms.Cursors.Default;
                    return;
                }
                //Metodo scrittura centrale
                com.ScriviEP(ref _ram, System.Convert.ToByte(cmbUdmTempoEvPeriodico.Value), System.Convert.ToByte(cmbUdmTempoEvPeriodico2.Value), System.Convert.ToByte(cmbUdmTempoEvPeriodico3.Value), System.Convert.ToByte(cmbUdmTempoEvPeriodico4.Value), ref toolStripProgressBar1);
                // The bus is reset after the event write, as after the other writes.
                com.ResetBus();
                AbilitaDisabilitaOperazioni(0);
                this.Cursor = System.Windows.Forms.Cursors.Default;
            }
            catch (System.Exception)
            {
                AbilitaDisabilitaOperazioni(0);
                this.Cursor = System.Windows.Forms.Cursors.Default;
            }
            // Closes the connection on the success and exception paths.
            com.ChiudiConnessione();
        }
        /// <summary>
        /// Scroll fires when the user moves the slider, so the label follows it. Assignments made
        /// from code do not raise this event.
        /// </summary>
        private void trackBar1_Scroll(object sender, EventArgs e)
        {
            this.lblVolume.Text = trackBar1.Value.ToString();
        }
        /// <summary>
        /// Same for the input-volume slider and lblVolumeIN.
        /// </summary>
        private void trackBar2_Scroll(object sender, EventArgs e)
        {
            this.lblVolumeIN.Text = trackBar2.Value.ToString();
        }
        /// <summary>
        /// Prints the current screen values: the form is copied into _ram first, so edits not yet
        /// written to the panel are printed too.
        /// </summary>
        private void toolStripButton3_Click(object sender, EventArgs e)
        {
            // Copies the screen into _ram first, so the printout matches the controls.
            this.FormToStruct();

            Living_Stampe stampe = new Living_Stampe(_ram, _DatiGlobali, 103, 0, _Cliente);  // Stampa Centrale
            // ShowDialog blocks until the print window is closed.
            stampe.ShowDialog();
        }
        /// <summary>
        /// Stores the typed PIN without contacting the panel.
        /// </summary>
        private void btnAcquisisciPIN_Click(object sender, EventArgs e)
        {
            // Only updates _ram. The panel receives the code with the next read or write.
            _ram.Centrale.CodiceInstallatore = txtPinInstallatore.Text;
        }

        /// <summary>
        /// Shared handler for the four continuous-event checkboxes. A continuous event disables its
        /// start date editor. The handler matches on the control Name, so renaming a checkbox
        /// breaks the link.
        /// </summary>
        private void chkEvPeriodico_CheckedChanged(object sender, EventArgs e)
        {
            // The cast assumes a CheckBox sender. The four chkEvPeriodico boxes are the controls
            // wired to this handler.
            System.Windows.Forms.CheckBox chk = (System.Windows.Forms.CheckBox)sender;
            // A Name that matches no case falls through the switch and changes nothing.
            switch(chk.Name)
            {
                case "chkEvPeriodico":
                    // A checked box disables the date editor and an unchecked one enables it.
                    // StructToForm51 triggers this when it sets Checked.
                    evento.Enabled = !chk.Checked;
                    break;
                case "chkEvPeriodico2":
                    evento2.Enabled = !chk.Checked;
                    break;
                case "chkEvPeriodico3" :
                    evento3.Enabled = !chk.Checked;
                    break;
                case "chkEvPeriodico4":
                    evento4.Enabled = !chk.Checked;
                    break;
            }
        }
        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            // Frees the container of designer components only when disposing is true.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            // The base Form then disposes its child controls.
            base.Dispose(disposing);
        }
        #region Windows Form Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(Living_Centrale));
            this.toolStrip1 = new System.Windows.Forms.ToolStrip();
            this.toolStripButton1 = new System.Windows.Forms.ToolStripButton();
            this.toolStripSeparator1 = new System.Windows.Forms.ToolStripSeparator();
            this.toolStripButton2 = new System.Windows.Forms.ToolStripButton();
            this.toolStripSeparator2 = new System.Windows.Forms.ToolStripSeparator();
            this.toolStripButton3 = new System.Windows.Forms.ToolStripButton();
            this.toolStripSeparator3 = new System.Windows.Forms.ToolStripSeparator();
            this.toolStripProgressBar1 = new System.Windows.Forms.ToolStripProgressBar();
            this.tcParametri = new System.Windows.Forms.TabControl();
            this.tpParametriCentrale = new System.Windows.Forms.TabPage();
            this.uceVelocitaSeriale = new Infragistics.Win.UltraWinEditors.UltraCheckEditor();
            this.uceSuonoAllarmeSuTastiera = new Infragistics.Win.UltraWinEditors.UltraCheckEditor();
            this.uceSegnalazioneSirena = new Infragistics.Win.UltraWinEditors.UltraCheckEditor();
            this.uceConoSirena = new Infragistics.Win.UltraWinEditors.UltraCheckEditor();
            this.uceserv = new Infragistics.Win.UltraWinEditors.UltraCheckEditor();
            this.uceutilmal = new Infragistics.Win.UltraWinEditors.UltraCheckEditor();
            this.uceOraLegaleAutomatica = new Infragistics.Win.UltraWinEditors.UltraCheckEditor();
            this.cblockinstaller = new Infragistics.Win.UltraWinEditors.UltraCheckEditor();
            this.cbnoteleass = new Infragistics.Win.UltraWinEditors.UltraCheckEditor();
            this.cbimmrestore = new Infragistics.Win.UltraWinEditors.UltraCheckEditor();
            this.lblUDMTSupervisioneViaRadio = new System.Windows.Forms.Label();
            this.lblTSupervisioneViaRadio = new System.Windows.Forms.Label();
            this.nudTSupervisioneViaRadio = new System.Windows.Forms.NumericUpDown();
            this.ultraCheckEditor1 = new Infragistics.Win.UltraWinEditors.UltraCheckEditor();
            this.uceD1_16 = new Infragistics.Win.UltraWinEditors.UltraCheckEditor();
            this.uceD1_14 = new Infragistics.Win.UltraWinEditors.UltraCheckEditor();
            this.uceD1_8 = new Infragistics.Win.UltraWinEditors.UltraCheckEditor();
            this.tpParametriIBus = new System.Windows.Forms.TabPage();
            this.lblUDMRitBatteriaBassa = new System.Windows.Forms.Label();
            this.nudRitBatteriaBassa = new System.Windows.Forms.NumericUpDown();
            this.lblRitBattBassa = new System.Windows.Forms.Label();
            this.lblUDMRitardoRete = new System.Windows.Forms.Label();
            this.nudRitRete = new System.Windows.Forms.NumericUpDown();
            this.lblRitardoRete = new System.Windows.Forms.Label();
            this.lblBusRate = new System.Windows.Forms.Label();
            this.rbBusRate3 = new System.Windows.Forms.RadioButton();
            this.rbBusRate2 = new System.Windows.Forms.RadioButton();
            this.rbBusRate1 = new System.Windows.Forms.RadioButton();
            this.tpOpzioniTelefoniche = new System.Windows.Forms.TabPage();
            this.lblVolumeIN = new System.Windows.Forms.Label();
            this.trackBar2 = new System.Windows.Forms.TrackBar();
            this.lblVolumeINTelefono = new System.Windows.Forms.Label();
            this.lblVolume = new System.Windows.Forms.Label();
            this.trackBar1 = new System.Windows.Forms.TrackBar();
            this.lblVolumeTelefono = new System.Windows.Forms.Label();
            this.tpParametri50131 = new System.Windows.Forms.TabPage();
            this.uce50131Grado3 = new Infragistics.Win.UltraWinEditors.UltraCheckEditor();
            this.uce50131_5 = new Infragistics.Win.UltraWinEditors.UltraCheckEditor();
            this.uce50131_4 = new Infragistics.Win.UltraWinEditors.UltraCheckEditor();
            this.uce50131_3 = new Infragistics.Win.UltraWinEditors.UltraCheckEditor();
            this.uce50131_2 = new Infragistics.Win.UltraWinEditors.UltraCheckEditor();
            this.uce50131_1 = new Infragistics.Win.UltraWinEditors.UltraCheckEditor();
            this.tpGuastiNonPronto = new System.Windows.Forms.TabPage();
            this.uceG12 = new Infragistics.Win.UltraWinEditors.UltraCheckEditor();
            this.uceG11 = new Infragistics.Win.UltraWinEditors.UltraCheckEditor();
            this.uceG10 = new Infragistics.Win.UltraWinEditors.UltraCheckEditor();
            this.uceG9 = new Infragistics.Win.UltraWinEditors.UltraCheckEditor();
            this.uceG8 = new Infragistics.Win.UltraWinEditors.UltraCheckEditor();
            this.uceG7 = new Infragistics.Win.UltraWinEditors.UltraCheckEditor();
            this.uceG6 = new Infragistics.Win.UltraWinEditors.UltraCheckEditor();
            this.uceG5 = new Infragistics.Win.UltraWinEditors.UltraCheckEditor();
            this.uceG4 = new Infragistics.Win.UltraWinEditors.UltraCheckEditor();
            this.uceG3 = new Infragistics.Win.UltraWinEditors.UltraCheckEditor();
            this.uceG2 = new Infragistics.Win.UltraWinEditors.UltraCheckEditor();
            this.uceG1 = new Infragistics.Win.UltraWinEditors.UltraCheckEditor();
            this.tpTestConnessioneIP = new System.Windows.Forms.TabPage();
            this.lblTestConnessioneIP_IntervalloInfo = new Infragistics.Win.Misc.UltraLabel();
            this.nudTestConnessioneIP_Porta = new System.Windows.Forms.NumericUpDown();
            this.lblTestConnessioneIP_Tentativi = new Infragistics.Win.Misc.UltraLabel();
            this.lblTestConnessioneIP_Intervallo = new Infragistics.Win.Misc.UltraLabel();
            this.nudTestConnessioneIP_Tentativi = new System.Windows.Forms.NumericUpDown();
            this.nudTestConnessioneIP_Intervallo = new System.Windows.Forms.NumericUpDown();
            this.txtTestConnessioneIP_IPAddress = new Infragistics.Win.UltraWinMaskedEdit.UltraMaskedEdit();
            this.lblTestConnessioneIP_Porta = new Infragistics.Win.Misc.UltraLabel();
            this.lblTestConnessioneIP_IPAddress = new Infragistics.Win.Misc.UltraLabel();
            this.GrpEventoPeriodico = new Infragistics.Win.Misc.UltraGroupBox();
            this.chkEvPeriodico4 = new System.Windows.Forms.CheckBox();
            this.chkEvPeriodico3 = new System.Windows.Forms.CheckBox();
            this.chkEvPeriodico2 = new System.Windows.Forms.CheckBox();
            this.chkEvPeriodico = new System.Windows.Forms.CheckBox();
            this.cmbUdmTempoEvPeriodico4 = new Infragistics.Win.UltraWinEditors.UltraComboEditor();
            this.evento4 = new Infragistics.Win.UltraWinEditors.UltraDateTimeEditor();
            this.lblEventoPeriodico4 = new System.Windows.Forms.Label();
            this.lblTEventoPeriodico4 = new System.Windows.Forms.Label();
            this.nudTEvPer4 = new System.Windows.Forms.NumericUpDown();
            this.cmbUdmTempoEvPeriodico3 = new Infragistics.Win.UltraWinEditors.UltraComboEditor();
            this.evento3 = new Infragistics.Win.UltraWinEditors.UltraDateTimeEditor();
            this.lblEventoPeriodico3 = new System.Windows.Forms.Label();
            this.lblTEventoPeriodico3 = new System.Windows.Forms.Label();
            this.nudTEvPer3 = new System.Windows.Forms.NumericUpDown();
            this.cmbUdmTempoEvPeriodico2 = new Infragistics.Win.UltraWinEditors.UltraComboEditor();
            this.evento2 = new Infragistics.Win.UltraWinEditors.UltraDateTimeEditor();
            this.lblEventoPeriodico2 = new System.Windows.Forms.Label();
            this.lblTEventoPeriodico2 = new System.Windows.Forms.Label();
            this.nudTEvPer2 = new System.Windows.Forms.NumericUpDown();
            this.lblUDMTEventoPeriodico = new System.Windows.Forms.Label();
            this.cmbUdmTempoEvPeriodico = new Infragistics.Win.UltraWinEditors.UltraComboEditor();
            this.btnScriviEvento = new System.Windows.Forms.Button();
            this.evento = new Infragistics.Win.UltraWinEditors.UltraDateTimeEditor();
            this.lblEventoPeriodico = new System.Windows.Forms.Label();
            this.lblTEventoPeriodico = new System.Windows.Forms.Label();
            this.nudTEvPer = new System.Windows.Forms.NumericUpDown();
            this.GrpDataOra = new Infragistics.Win.Misc.UltraGroupBox();
            this.txtDescrizione = new System.Windows.Forms.TextBox();
            this.lblDescrizione = new System.Windows.Forms.Label();
            this.btnImpostaOraLocale = new System.Windows.Forms.Button();
            this.btnScriviOra = new System.Windows.Forms.Button();
            this.dataora = new Infragistics.Win.UltraWinEditors.UltraDateTimeEditor();
            this.lblDataOra = new System.Windows.Forms.Label();
            this.GrpPin = new Infragistics.Win.Misc.UltraGroupBox();
            this.btnAcquisisciPIN = new System.Windows.Forms.Button();
            this.txtPinInstallatore = new System.Windows.Forms.TextBox();
            this.label3 = new System.Windows.Forms.Label();
            this.toolStrip1.SuspendLayout();
            this.tcParametri.SuspendLayout();
            this.tpParametriCentrale.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.nudTSupervisioneViaRadio)).BeginInit();
            this.tpParametriIBus.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.nudRitBatteriaBassa)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.nudRitRete)).BeginInit();
            this.tpOpzioniTelefoniche.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.trackBar2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.trackBar1)).BeginInit();
            this.tpParametri50131.SuspendLayout();
            this.tpGuastiNonPronto.SuspendLayout();
            this.tpTestConnessioneIP.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.nudTestConnessioneIP_Porta)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.nudTestConnessioneIP_Tentativi)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.nudTestConnessioneIP_Intervallo)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.GrpEventoPeriodico)).BeginInit();
            this.GrpEventoPeriodico.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.cmbUdmTempoEvPeriodico4)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.evento4)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.nudTEvPer4)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmbUdmTempoEvPeriodico3)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.evento3)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.nudTEvPer3)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmbUdmTempoEvPeriodico2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.evento2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.nudTEvPer2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmbUdmTempoEvPeriodico)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.evento)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.nudTEvPer)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.GrpDataOra)).BeginInit();
            this.GrpDataOra.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dataora)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.GrpPin)).BeginInit();
            this.GrpPin.SuspendLayout();
            this.SuspendLayout();
            // 
            // toolStrip1
            // 
            this.toolStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.toolStripButton1,
            this.toolStripSeparator1,
            this.toolStripButton2,
            this.toolStripSeparator2,
            this.toolStripButton3,
            this.toolStripSeparator3,
            this.toolStripProgressBar1});
            this.toolStrip1.Location = new System.Drawing.Point(0, 0);
            this.toolStrip1.Name = "toolStrip1";
            this.toolStrip1.Size = new System.Drawing.Size(704, 25);
            this.toolStrip1.TabIndex = 40;
            // 
            // toolStripButton1
            // 
            this.toolStripButton1.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.toolStripButton1.Image = ((System.Drawing.Image)(resources.GetObject("toolStripButton1.Image")));
            this.toolStripButton1.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.toolStripButton1.Name = "toolStripButton1";
            this.toolStripButton1.Size = new System.Drawing.Size(23, 22);
            this.toolStripButton1.Text = "toolStripButton1";
            this.toolStripButton1.Click += new System.EventHandler(this.toolStripButton1_Click);
            // 
            // toolStripSeparator1
            // 
            this.toolStripSeparator1.Name = "toolStripSeparator1";
            this.toolStripSeparator1.Size = new System.Drawing.Size(6, 25);
            // 
            // toolStripButton2
            // 
            this.toolStripButton2.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.toolStripButton2.Image = ((System.Drawing.Image)(resources.GetObject("toolStripButton2.Image")));
            this.toolStripButton2.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.toolStripButton2.Name = "toolStripButton2";
            this.toolStripButton2.Size = new System.Drawing.Size(23, 22);
            this.toolStripButton2.Text = "toolStripButton2";
            this.toolStripButton2.Click += new System.EventHandler(this.toolStripButton2_Click);
            // 
            // toolStripSeparator2
            // 
            this.toolStripSeparator2.Name = "toolStripSeparator2";
            this.toolStripSeparator2.Size = new System.Drawing.Size(6, 25);
            // 
            // toolStripButton3
            // 
            this.toolStripButton3.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.toolStripButton3.Image = ((System.Drawing.Image)(resources.GetObject("toolStripButton3.Image")));
            this.toolStripButton3.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.toolStripButton3.Name = "toolStripButton3";
            this.toolStripButton3.Size = new System.Drawing.Size(23, 22);
            this.toolStripButton3.Text = "toolStripButton3";
            this.toolStripButton3.Click += new System.EventHandler(this.toolStripButton3_Click);
            // 
            // toolStripSeparator3
            // 
            this.toolStripSeparator3.Name = "toolStripSeparator3";
            this.toolStripSeparator3.Size = new System.Drawing.Size(6, 25);
            // 
            // toolStripProgressBar1
            // 
            this.toolStripProgressBar1.Name = "toolStripProgressBar1";
            this.toolStripProgressBar1.Size = new System.Drawing.Size(200, 22);
            this.toolStripProgressBar1.Visible = false;
            // 
            // tcParametri
            // 
            this.tcParametri.Controls.Add(this.tpParametriCentrale);
            this.tcParametri.Controls.Add(this.tpParametriIBus);
            this.tcParametri.Controls.Add(this.tpOpzioniTelefoniche);
            this.tcParametri.Controls.Add(this.tpParametri50131);
            this.tcParametri.Controls.Add(this.tpGuastiNonPronto);
            this.tcParametri.Controls.Add(this.tpTestConnessioneIP);
            this.tcParametri.Location = new System.Drawing.Point(7, 409);
            this.tcParametri.Name = "tcParametri";
            this.tcParametri.SelectedIndex = 0;
            this.tcParametri.Size = new System.Drawing.Size(689, 389);
            this.tcParametri.TabIndex = 51;
            // 
            // tpParametriCentrale
            // 
            this.tpParametriCentrale.BackColor = System.Drawing.SystemColors.Control;
            this.tpParametriCentrale.Controls.Add(this.uceVelocitaSeriale);
            this.tpParametriCentrale.Controls.Add(this.uceSuonoAllarmeSuTastiera);
            this.tpParametriCentrale.Controls.Add(this.uceSegnalazioneSirena);
            this.tpParametriCentrale.Controls.Add(this.uceConoSirena);
            this.tpParametriCentrale.Controls.Add(this.uceserv);
            this.tpParametriCentrale.Controls.Add(this.uceutilmal);
            this.tpParametriCentrale.Controls.Add(this.uceOraLegaleAutomatica);
            this.tpParametriCentrale.Controls.Add(this.cblockinstaller);
            this.tpParametriCentrale.Controls.Add(this.cbnoteleass);
            this.tpParametriCentrale.Controls.Add(this.cbimmrestore);
            this.tpParametriCentrale.Controls.Add(this.lblUDMTSupervisioneViaRadio);
            this.tpParametriCentrale.Controls.Add(this.lblTSupervisioneViaRadio);
            this.tpParametriCentrale.Controls.Add(this.nudTSupervisioneViaRadio);
            this.tpParametriCentrale.Controls.Add(this.ultraCheckEditor1);
            this.tpParametriCentrale.Controls.Add(this.uceD1_16);
            this.tpParametriCentrale.Controls.Add(this.uceD1_14);
            this.tpParametriCentrale.Controls.Add(this.uceD1_8);
            this.tpParametriCentrale.Location = new System.Drawing.Point(4, 22);
            this.tpParametriCentrale.Name = "tpParametriCentrale";
            this.tpParametriCentrale.Padding = new System.Windows.Forms.Padding(3);
            this.tpParametriCentrale.Size = new System.Drawing.Size(681, 363);
            this.tpParametriCentrale.TabIndex = 0;
            this.tpParametriCentrale.Text = "_Parametri Centrale";
            // 
            // uceVelocitaSeriale
            // 
            this.uceVelocitaSeriale.Location = new System.Drawing.Point(10, 337);
            this.uceVelocitaSeriale.Name = "uceVelocitaSeriale";
            this.uceVelocitaSeriale.Size = new System.Drawing.Size(514, 20);
            this.uceVelocitaSeriale.TabIndex = 95;
            this.uceVelocitaSeriale.Tag = "44";
            this.uceVelocitaSeriale.Text = "_Velocità seriale 115200 bps";
            this.uceVelocitaSeriale.Visible = false;
            // 
            // uceSuonoAllarmeSuTastiera
            // 
            this.uceSuonoAllarmeSuTastiera.Location = new System.Drawing.Point(10, 312);
            this.uceSuonoAllarmeSuTastiera.Name = "uceSuonoAllarmeSuTastiera";
            this.uceSuonoAllarmeSuTastiera.Size = new System.Drawing.Size(514, 20);
            this.uceSuonoAllarmeSuTastiera.TabIndex = 94;
            this.uceSuonoAllarmeSuTastiera.Tag = "39";
            this.uceSuonoAllarmeSuTastiera.Text = "_Suono allarme su tastiera";
            this.uceSuonoAllarmeSuTastiera.Visible = false;
            // 
            // uceSegnalazioneSirena
            // 
            this.uceSegnalazioneSirena.Location = new System.Drawing.Point(10, 288);
            this.uceSegnalazioneSirena.Name = "uceSegnalazioneSirena";
            this.uceSegnalazioneSirena.Size = new System.Drawing.Size(514, 20);
            this.uceSegnalazioneSirena.TabIndex = 92;
            this.uceSegnalazioneSirena.Tag = "36";
            this.uceSegnalazioneSirena.Text = "_Segnalazione sirena all\'inserimento";
            this.uceSegnalazioneSirena.Visible = false;
            // 
            // uceConoSirena
            // 
            this.uceConoSirena.Location = new System.Drawing.Point(10, 265);
            this.uceConoSirena.Name = "uceConoSirena";
            this.uceConoSirena.Size = new System.Drawing.Size(514, 20);
            this.uceConoSirena.TabIndex = 11;
            this.uceConoSirena.Tag = "35";
            this.uceConoSirena.Text = "_Controllo cono sirena";
            this.uceConoSirena.Visible = false;
            // 
            // uceserv
            // 
            this.uceserv.Location = new System.Drawing.Point(10, 224);
            this.uceserv.Name = "uceserv";
            this.uceserv.Size = new System.Drawing.Size(514, 20);
            this.uceserv.TabIndex = 9;
            this.uceserv.Tag = "33";
            this.uceserv.Text = "_Servizio (dalla 4.02)";
            this.uceserv.Visible = false;
            // 
            // uceutilmal
            // 
            this.uceutilmal.Location = new System.Drawing.Point(10, 201);
            this.uceutilmal.Name = "uceutilmal";
            this.uceutilmal.Size = new System.Drawing.Size(514, 20);
            this.uceutilmal.TabIndex = 8;
            this.uceutilmal.Tag = "32";
            this.uceutilmal.Text = "_Utilizza malfunzionamento uscita per sensore di fumo sporco (dalla 4.02)";
            this.uceutilmal.Visible = false;
            // 
            // uceOraLegaleAutomatica
            // 
            this.uceOraLegaleAutomatica.Location = new System.Drawing.Point(10, 178);
            this.uceOraLegaleAutomatica.Name = "uceOraLegaleAutomatica";
            this.uceOraLegaleAutomatica.Size = new System.Drawing.Size(514, 20);
            this.uceOraLegaleAutomatica.TabIndex = 7;
            this.uceOraLegaleAutomatica.Tag = "28";
            this.uceOraLegaleAutomatica.Text = "_Ora legale automatica";
            this.uceOraLegaleAutomatica.Visible = false;
            // 
            // cblockinstaller
            // 
            this.cblockinstaller.Location = new System.Drawing.Point(10, 155);
            this.cblockinstaller.Name = "cblockinstaller";
            this.cblockinstaller.Size = new System.Drawing.Size(514, 20);
            this.cblockinstaller.TabIndex = 6;
            this.cblockinstaller.Tag = "22";
            this.cblockinstaller.Text = "_Blocco codice installatore";
            this.cblockinstaller.Visible = false;
            // 
            // cbnoteleass
            // 
            this.cbnoteleass.Location = new System.Drawing.Point(10, 132);
            this.cbnoteleass.Name = "cbnoteleass";
            this.cbnoteleass.Size = new System.Drawing.Size(514, 20);
            this.cbnoteleass.TabIndex = 5;
            this.cbnoteleass.Tag = "21";
            this.cbnoteleass.Text = "_Escludi visualizzazione icona di teleassistenza in tastiera";
            // 
            // cbimmrestore
            // 
            this.cbimmrestore.Location = new System.Drawing.Point(10, 109);
            this.cbimmrestore.Name = "cbimmrestore";
            this.cbimmrestore.Size = new System.Drawing.Size(514, 20);
            this.cbimmrestore.TabIndex = 4;
            this.cbimmrestore.Tag = "20";
            this.cbimmrestore.Text = "_Ripristino immediato contatto magnetico via radio";
            // 
            // lblUDMTSupervisioneViaRadio
            // 
            this.lblUDMTSupervisioneViaRadio.AutoSize = true;
            this.lblUDMTSupervisioneViaRadio.Location = new System.Drawing.Point(479, 223);
            this.lblUDMTSupervisioneViaRadio.Name = "lblUDMTSupervisioneViaRadio";
            this.lblUDMTSupervisioneViaRadio.Size = new System.Drawing.Size(40, 13);
            this.lblUDMTSupervisioneViaRadio.TabIndex = 90;
            this.lblUDMTSupervisioneViaRadio.Text = "_minuti";
            // 
            // lblTSupervisioneViaRadio
            // 
            this.lblTSupervisioneViaRadio.AutoSize = true;
            this.lblTSupervisioneViaRadio.Location = new System.Drawing.Point(209, 248);
            this.lblTSupervisioneViaRadio.Name = "lblTSupervisioneViaRadio";
            this.lblTSupervisioneViaRadio.Size = new System.Drawing.Size(153, 13);
            this.lblTSupervisioneViaRadio.TabIndex = 88;
            this.lblTSupervisioneViaRadio.Text = "_Tempo Supervisione via radio";
            // 
            // nudTSupervisioneViaRadio
            // 
            this.nudTSupervisioneViaRadio.BackColor = System.Drawing.Color.White;
            this.nudTSupervisioneViaRadio.Location = new System.Drawing.Point(417, 244);
            this.nudTSupervisioneViaRadio.Maximum = new decimal(new int[] {
            250,
            0,
            0,
            0});
            this.nudTSupervisioneViaRadio.Minimum = new decimal(new int[] {
            12,
            0,
            0,
            0});
            this.nudTSupervisioneViaRadio.Name = "nudTSupervisioneViaRadio";
            this.nudTSupervisioneViaRadio.Size = new System.Drawing.Size(56, 20);
            this.nudTSupervisioneViaRadio.TabIndex = 10;
            this.nudTSupervisioneViaRadio.Value = new decimal(new int[] {
            12,
            0,
            0,
            0});
            // 
            // ultraCheckEditor1
            // 
            this.ultraCheckEditor1.Location = new System.Drawing.Point(10, 86);
            this.ultraCheckEditor1.Name = "ultraCheckEditor1";
            this.ultraCheckEditor1.Size = new System.Drawing.Size(514, 20);
            this.ultraCheckEditor1.TabIndex = 3;
            this.ultraCheckEditor1.Tag = "18";
            this.ultraCheckEditor1.Text = "_Impedisci cancellazione memoria sabotaggio da  codice utente";
            // 
            // uceD1_16
            // 
            this.uceD1_16.Location = new System.Drawing.Point(10, 63);
            this.uceD1_16.Name = "uceD1_16";
            this.uceD1_16.Size = new System.Drawing.Size(514, 20);
            this.uceD1_16.TabIndex = 2;
            this.uceD1_16.Tag = "15";
            this.uceD1_16.Text = "_Escludi anche il sabotaggio in caso di zone escluse";
            // 
            // uceD1_14
            // 
            this.uceD1_14.Location = new System.Drawing.Point(10, 40);
            this.uceD1_14.Name = "uceD1_14";
            this.uceD1_14.Size = new System.Drawing.Size(514, 20);
            this.uceD1_14.TabIndex = 1;
            this.uceD1_14.Tag = "13";
            this.uceD1_14.Text = "_Non permettere l\'inserimento in caso di zopne non pronte";
            // 
            // uceD1_8
            // 
            this.uceD1_8.Location = new System.Drawing.Point(10, 17);
            this.uceD1_8.Name = "uceD1_8";
            this.uceD1_8.Size = new System.Drawing.Size(514, 20);
            this.uceD1_8.TabIndex = 0;
            this.uceD1_8.Tag = "7";
            this.uceD1_8.Text = "_Riavvia uscite monostabili";
            // 
            // tpParametriIBus
            // 
            this.tpParametriIBus.BackColor = System.Drawing.SystemColors.Control;
            this.tpParametriIBus.Controls.Add(this.lblUDMRitBatteriaBassa);
            this.tpParametriIBus.Controls.Add(this.nudRitBatteriaBassa);
            this.tpParametriIBus.Controls.Add(this.lblRitBattBassa);
            this.tpParametriIBus.Controls.Add(this.lblUDMRitardoRete);
            this.tpParametriIBus.Controls.Add(this.nudRitRete);
            this.tpParametriIBus.Controls.Add(this.lblRitardoRete);
            this.tpParametriIBus.Controls.Add(this.lblBusRate);
            this.tpParametriIBus.Controls.Add(this.rbBusRate3);
            this.tpParametriIBus.Controls.Add(this.rbBusRate2);
            this.tpParametriIBus.Controls.Add(this.rbBusRate1);
            this.tpParametriIBus.Location = new System.Drawing.Point(4, 22);
            this.tpParametriIBus.Name = "tpParametriIBus";
            this.tpParametriIBus.Padding = new System.Windows.Forms.Padding(3);
            this.tpParametriIBus.Size = new System.Drawing.Size(681, 363);
            this.tpParametriIBus.TabIndex = 1;
            this.tpParametriIBus.Text = "_Parametri I-BUS";
            // 
            // lblUDMRitBatteriaBassa
            // 
            this.lblUDMRitBatteriaBassa.AutoSize = true;
            this.lblUDMRitBatteriaBassa.Location = new System.Drawing.Point(286, 157);
            this.lblUDMRitBatteriaBassa.Name = "lblUDMRitBatteriaBassa";
            this.lblUDMRitBatteriaBassa.Size = new System.Drawing.Size(41, 13);
            this.lblUDMRitBatteriaBassa.TabIndex = 91;
            this.lblUDMRitBatteriaBassa.Text = "_Minuti";
            // 
            // nudRitBatteriaBassa
            // 
            this.nudRitBatteriaBassa.BackColor = System.Drawing.Color.White;
            this.nudRitBatteriaBassa.Location = new System.Drawing.Point(224, 153);
            this.nudRitBatteriaBassa.Maximum = new decimal(new int[] {
            250,
            0,
            0,
            0});
            this.nudRitBatteriaBassa.Name = "nudRitBatteriaBassa";
            this.nudRitBatteriaBassa.Size = new System.Drawing.Size(56, 20);
            this.nudRitBatteriaBassa.TabIndex = 4;
            this.nudRitBatteriaBassa.Value = new decimal(new int[] {
            1,
            0,
            0,
            0});
            // 
            // lblRitBattBassa
            // 
            this.lblRitBattBassa.AutoSize = true;
            this.lblRitBattBassa.Location = new System.Drawing.Point(10, 156);
            this.lblRitBattBassa.Name = "lblRitBattBassa";
            this.lblRitBattBassa.Size = new System.Drawing.Size(116, 13);
            this.lblRitBattBassa.TabIndex = 89;
            this.lblRitBattBassa.Text = "_Ritardo batteria bassa";
            // 
            // lblUDMRitardoRete
            // 
            this.lblUDMRitardoRete.AutoSize = true;
            this.lblUDMRitardoRete.Location = new System.Drawing.Point(286, 132);
            this.lblUDMRitardoRete.Name = "lblUDMRitardoRete";
            this.lblUDMRitardoRete.Size = new System.Drawing.Size(41, 13);
            this.lblUDMRitardoRete.TabIndex = 88;
            this.lblUDMRitardoRete.Text = "_Minuti";
            // 
            // nudRitRete
            // 
            this.nudRitRete.BackColor = System.Drawing.Color.White;
            this.nudRitRete.Location = new System.Drawing.Point(224, 127);
            this.nudRitRete.Maximum = new decimal(new int[] {
            250,
            0,
            0,
            0});
            this.nudRitRete.Name = "nudRitRete";
            this.nudRitRete.Size = new System.Drawing.Size(56, 20);
            this.nudRitRete.TabIndex = 3;
            this.nudRitRete.Value = new decimal(new int[] {
            1,
            0,
            0,
            0});
            // 
            // lblRitardoRete
            // 
            this.lblRitardoRete.AutoSize = true;
            this.lblRitardoRete.Location = new System.Drawing.Point(10, 132);
            this.lblRitardoRete.Name = "lblRitardoRete";
            this.lblRitardoRete.Size = new System.Drawing.Size(96, 13);
            this.lblRitardoRete.TabIndex = 7;
            this.lblRitardoRete.Text = "_Ritardo Rete OFF";
            // 
            // lblBusRate
            // 
            this.lblBusRate.AutoSize = true;
            this.lblBusRate.Location = new System.Drawing.Point(10, 17);
            this.lblBusRate.Name = "lblBusRate";
            this.lblBusRate.Size = new System.Drawing.Size(72, 13);
            this.lblBusRate.TabIndex = 3;
            this.lblBusRate.Text = "_Velocità Bus";
            // 
            // rbBusRate3
            // 
            this.rbBusRate3.Location = new System.Drawing.Point(113, 74);
            this.rbBusRate3.Name = "rbBusRate3";
            this.rbBusRate3.Size = new System.Drawing.Size(81, 16);
            this.rbBusRate3.TabIndex = 2;
            this.rbBusRate3.Text = "_250 kbps";
            this.rbBusRate3.UseVisualStyleBackColor = true;
            // 
            // rbBusRate2
            // 
            this.rbBusRate2.Location = new System.Drawing.Point(113, 51);
            this.rbBusRate2.Name = "rbBusRate2";
            this.rbBusRate2.Size = new System.Drawing.Size(81, 17);
            this.rbBusRate2.TabIndex = 1;
            this.rbBusRate2.Text = "_125 kbps";
            this.rbBusRate2.UseVisualStyleBackColor = true;
            // 
            // rbBusRate1
            // 
            this.rbBusRate1.Checked = true;
            this.rbBusRate1.Location = new System.Drawing.Point(113, 31);
            this.rbBusRate1.Name = "rbBusRate1";
            this.rbBusRate1.Size = new System.Drawing.Size(81, 16);
            this.rbBusRate1.TabIndex = 0;
            this.rbBusRate1.TabStop = true;
            this.rbBusRate1.Text = "_38.4 Kbps";
            this.rbBusRate1.UseVisualStyleBackColor = true;
            // 
            // tpOpzioniTelefoniche
            // 
            this.tpOpzioniTelefoniche.BackColor = System.Drawing.SystemColors.Control;
            this.tpOpzioniTelefoniche.Controls.Add(this.lblVolumeIN);
            this.tpOpzioniTelefoniche.Controls.Add(this.trackBar2);
            this.tpOpzioniTelefoniche.Controls.Add(this.lblVolumeINTelefono);
            this.tpOpzioniTelefoniche.Controls.Add(this.lblVolume);
            this.tpOpzioniTelefoniche.Controls.Add(this.trackBar1);
            this.tpOpzioniTelefoniche.Controls.Add(this.lblVolumeTelefono);
            this.tpOpzioniTelefoniche.Location = new System.Drawing.Point(4, 22);
            this.tpOpzioniTelefoniche.Name = "tpOpzioniTelefoniche";
            this.tpOpzioniTelefoniche.Size = new System.Drawing.Size(681, 363);
            this.tpOpzioniTelefoniche.TabIndex = 2;
            this.tpOpzioniTelefoniche.Text = "_Opzioni Telefoniche";
            // 
            // lblVolumeIN
            // 
            this.lblVolumeIN.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblVolumeIN.Location = new System.Drawing.Point(417, 105);
            this.lblVolumeIN.Name = "lblVolumeIN";
            this.lblVolumeIN.Size = new System.Drawing.Size(60, 20);
            this.lblVolumeIN.TabIndex = 93;
            this.lblVolumeIN.Text = "_Volume telefono";
            this.lblVolumeIN.Visible = false;
            // 
            // trackBar2
            // 
            this.trackBar2.Location = new System.Drawing.Point(178, 105);
            this.trackBar2.Maximum = 80;
            this.trackBar2.Minimum = 1;
            this.trackBar2.Name = "trackBar2";
            this.trackBar2.Size = new System.Drawing.Size(230, 45);
            this.trackBar2.TabIndex = 1;
            this.trackBar2.Value = 10;
            this.trackBar2.Visible = false;
            this.trackBar2.Scroll += new System.EventHandler(this.trackBar2_Scroll);
            // 
            // lblVolumeINTelefono
            // 
            this.lblVolumeINTelefono.AutoSize = true;
            this.lblVolumeINTelefono.Location = new System.Drawing.Point(13, 105);
            this.lblVolumeINTelefono.Name = "lblVolumeINTelefono";
            this.lblVolumeINTelefono.Size = new System.Drawing.Size(131, 13);
            this.lblVolumeINTelefono.TabIndex = 91;
            this.lblVolumeINTelefono.Text = "_Volume ingresso telefono";
            this.lblVolumeINTelefono.Visible = false;
            // 
            // lblVolume
            // 
            this.lblVolume.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblVolume.Location = new System.Drawing.Point(417, 54);
            this.lblVolume.Name = "lblVolume";
            this.lblVolume.Size = new System.Drawing.Size(60, 20);
            this.lblVolume.TabIndex = 90;
            this.lblVolume.Text = "_Volume telefono";
            // 
            // trackBar1
            // 
            this.trackBar1.Location = new System.Drawing.Point(181, 54);
            this.trackBar1.Maximum = 100;
            this.trackBar1.Minimum = 10;
            this.trackBar1.Name = "trackBar1";
            this.trackBar1.Size = new System.Drawing.Size(230, 45);
            this.trackBar1.TabIndex = 0;
            this.trackBar1.Value = 10;
            this.trackBar1.Scroll += new System.EventHandler(this.trackBar1_Scroll);
            // 
            // lblVolumeTelefono
            // 
            this.lblVolumeTelefono.AutoSize = true;
            this.lblVolumeTelefono.Location = new System.Drawing.Point(15, 54);
            this.lblVolumeTelefono.Name = "lblVolumeTelefono";
            this.lblVolumeTelefono.Size = new System.Drawing.Size(89, 13);
            this.lblVolumeTelefono.TabIndex = 88;
            this.lblVolumeTelefono.Text = "_Volume telefono";
            // 
            // tpParametri50131
            // 
            this.tpParametri50131.BackColor = System.Drawing.SystemColors.Control;
            this.tpParametri50131.Controls.Add(this.uce50131Grado3);
            this.tpParametri50131.Controls.Add(this.uce50131_5);
            this.tpParametri50131.Controls.Add(this.uce50131_4);
            this.tpParametri50131.Controls.Add(this.uce50131_3);
            this.tpParametri50131.Controls.Add(this.uce50131_2);
            this.tpParametri50131.Controls.Add(this.uce50131_1);
            this.tpParametri50131.Location = new System.Drawing.Point(4, 22);
            this.tpParametri50131.Name = "tpParametri50131";
            this.tpParametri50131.Size = new System.Drawing.Size(681, 363);
            this.tpParametri50131.TabIndex = 3;
            this.tpParametri50131.Text = "_Parametri 50131";
            // 
            // uce50131Grado3
            // 
            this.uce50131Grado3.Location = new System.Drawing.Point(10, 11);
            this.uce50131Grado3.Name = "uce50131Grado3";
            this.uce50131Grado3.Size = new System.Drawing.Size(532, 20);
            this.uce50131Grado3.TabIndex = 0;
            this.uce50131Grado3.Tag = "38";
            this.uce50131Grado3.Text = "_Compatibilità 50131 Grado 3";
            this.uce50131Grado3.Visible = false;
            // 
            // uce50131_5
            // 
            this.uce50131_5.Location = new System.Drawing.Point(10, 127);
            this.uce50131_5.Name = "uce50131_5";
            this.uce50131_5.Size = new System.Drawing.Size(532, 20);
            this.uce50131_5.TabIndex = 5;
            this.uce50131_5.Tag = "27";
            this.uce50131_5.Text = "_50131 Led guasto memoria";
            // 
            // uce50131_4
            // 
            this.uce50131_4.Location = new System.Drawing.Point(10, 104);
            this.uce50131_4.Name = "uce50131_4";
            this.uce50131_4.Size = new System.Drawing.Size(532, 20);
            this.uce50131_4.TabIndex = 4;
            this.uce50131_4.Tag = "26";
            this.uce50131_4.Text = "_50131 Allarme ritardato";
            // 
            // uce50131_3
            // 
            this.uce50131_3.Location = new System.Drawing.Point(10, 81);
            this.uce50131_3.Name = "uce50131_3";
            this.uce50131_3.Size = new System.Drawing.Size(532, 20);
            this.uce50131_3.TabIndex = 3;
            this.uce50131_3.Tag = "25";
            this.uce50131_3.Text = "_50131 Nascondi icone";
            // 
            // uce50131_2
            // 
            this.uce50131_2.Location = new System.Drawing.Point(10, 58);
            this.uce50131_2.Name = "uce50131_2";
            this.uce50131_2.Size = new System.Drawing.Size(532, 20);
            this.uce50131_2.TabIndex = 2;
            this.uce50131_2.Tag = "24";
            this.uce50131_2.Text = "_50131 Nascondi stato";
            // 
            // uce50131_1
            // 
            this.uce50131_1.Location = new System.Drawing.Point(10, 35);
            this.uce50131_1.Name = "uce50131_1";
            this.uce50131_1.Size = new System.Drawing.Size(532, 20);
            this.uce50131_1.TabIndex = 1;
            this.uce50131_1.Tag = "23";
            this.uce50131_1.Text = "_50131 Led OFF lettore";
            // 
            // tpGuastiNonPronto
            // 
            this.tpGuastiNonPronto.BackColor = System.Drawing.SystemColors.Control;
            this.tpGuastiNonPronto.Controls.Add(this.uceG12);
            this.tpGuastiNonPronto.Controls.Add(this.uceG11);
            this.tpGuastiNonPronto.Controls.Add(this.uceG10);
            this.tpGuastiNonPronto.Controls.Add(this.uceG9);
            this.tpGuastiNonPronto.Controls.Add(this.uceG8);
            this.tpGuastiNonPronto.Controls.Add(this.uceG7);
            this.tpGuastiNonPronto.Controls.Add(this.uceG6);
            this.tpGuastiNonPronto.Controls.Add(this.uceG5);
            this.tpGuastiNonPronto.Controls.Add(this.uceG4);
            this.tpGuastiNonPronto.Controls.Add(this.uceG3);
            this.tpGuastiNonPronto.Controls.Add(this.uceG2);
            this.tpGuastiNonPronto.Controls.Add(this.uceG1);
            this.tpGuastiNonPronto.Location = new System.Drawing.Point(4, 22);
            this.tpGuastiNonPronto.Name = "tpGuastiNonPronto";
            this.tpGuastiNonPronto.Size = new System.Drawing.Size(681, 363);
            this.tpGuastiNonPronto.TabIndex = 4;
            this.tpGuastiNonPronto.Text = "_Guasti non pronto";
            // 
            // uceG12
            // 
            this.uceG12.Location = new System.Drawing.Point(10, 270);
            this.uceG12.Name = "uceG12";
            this.uceG12.Size = new System.Drawing.Size(532, 20);
            this.uceG12.TabIndex = 11;
            this.uceG12.Tag = "";
            this.uceG12.Text = "uceG12";
            // 
            // uceG11
            // 
            this.uceG11.Location = new System.Drawing.Point(10, 247);
            this.uceG11.Name = "uceG11";
            this.uceG11.Size = new System.Drawing.Size(532, 20);
            this.uceG11.TabIndex = 10;
            this.uceG11.Tag = "";
            this.uceG11.Text = "uceG11";
            // 
            // uceG10
            // 
            this.uceG10.Location = new System.Drawing.Point(10, 224);
            this.uceG10.Name = "uceG10";
            this.uceG10.Size = new System.Drawing.Size(532, 20);
            this.uceG10.TabIndex = 9;
            this.uceG10.Tag = "";
            this.uceG10.Text = "uceG10";
            // 
            // uceG9
            // 
            this.uceG9.Location = new System.Drawing.Point(10, 201);
            this.uceG9.Name = "uceG9";
            this.uceG9.Size = new System.Drawing.Size(532, 20);
            this.uceG9.TabIndex = 8;
            this.uceG9.Tag = "8";
            this.uceG9.Text = "_Scomparsa sabotaggio in corso";
            // 
            // uceG8
            // 
            this.uceG8.Location = new System.Drawing.Point(10, 178);
            this.uceG8.Name = "uceG8";
            this.uceG8.Size = new System.Drawing.Size(532, 20);
            this.uceG8.TabIndex = 7;
            this.uceG8.Tag = "7";
            this.uceG8.Text = "_Zone scomparse wireless";
            // 
            // uceG7
            // 
            this.uceG7.Location = new System.Drawing.Point(10, 155);
            this.uceG7.Name = "uceG7";
            this.uceG7.Size = new System.Drawing.Size(532, 20);
            this.uceG7.TabIndex = 6;
            this.uceG7.Tag = "6";
            this.uceG7.Text = "_Batteria bassa wireless";
            // 
            // uceG6
            // 
            this.uceG6.Location = new System.Drawing.Point(10, 132);
            this.uceG6.Name = "uceG6";
            this.uceG6.Size = new System.Drawing.Size(532, 20);
            this.uceG6.TabIndex = 5;
            this.uceG6.Tag = "5";
            this.uceG6.Text = "_Oscuramento radio";
            // 
            // uceG5
            // 
            this.uceG5.Location = new System.Drawing.Point(10, 109);
            this.uceG5.Name = "uceG5";
            this.uceG5.Size = new System.Drawing.Size(532, 20);
            this.uceG5.TabIndex = 4;
            this.uceG5.Tag = "4";
            this.uceG5.Text = "_Mancanza linea telefonica";
            // 
            // uceG4
            // 
            this.uceG4.Location = new System.Drawing.Point(10, 86);
            this.uceG4.Name = "uceG4";
            this.uceG4.Size = new System.Drawing.Size(532, 20);
            this.uceG4.TabIndex = 3;
            this.uceG4.Tag = "3";
            this.uceG4.Text = "_Mancanza rete AC";
            // 
            // uceG3
            // 
            this.uceG3.Location = new System.Drawing.Point(10, 63);
            this.uceG3.Name = "uceG3";
            this.uceG3.Size = new System.Drawing.Size(532, 20);
            this.uceG3.TabIndex = 2;
            this.uceG3.Tag = "2";
            this.uceG3.Text = "_Batteria scarica";
            // 
            // uceG2
            // 
            this.uceG2.Location = new System.Drawing.Point(10, 40);
            this.uceG2.Name = "uceG2";
            this.uceG2.Size = new System.Drawing.Size(532, 20);
            this.uceG2.TabIndex = 1;
            this.uceG2.Tag = "1";
            this.uceG2.Text = "_Guasto fusibile IBUS";
            // 
            // uceG1
            // 
            this.uceG1.Location = new System.Drawing.Point(10, 17);
            this.uceG1.Name = "uceG1";
            this.uceG1.Size = new System.Drawing.Size(532, 20);
            this.uceG1.TabIndex = 0;
            this.uceG1.Tag = "0";
            this.uceG1.Text = "_Guasto fusibile zone";
            // 
            // tpTestConnessioneIP
            // 
            this.tpTestConnessioneIP.BackColor = System.Drawing.SystemColors.Control;
            this.tpTestConnessioneIP.Controls.Add(this.lblTestConnessioneIP_IntervalloInfo);
            this.tpTestConnessioneIP.Controls.Add(this.nudTestConnessioneIP_Porta);
            this.tpTestConnessioneIP.Controls.Add(this.lblTestConnessioneIP_Tentativi);
            this.tpTestConnessioneIP.Controls.Add(this.lblTestConnessioneIP_Intervallo);
            this.tpTestConnessioneIP.Controls.Add(this.nudTestConnessioneIP_Tentativi);
            this.tpTestConnessioneIP.Controls.Add(this.nudTestConnessioneIP_Intervallo);
            this.tpTestConnessioneIP.Controls.Add(this.txtTestConnessioneIP_IPAddress);
            this.tpTestConnessioneIP.Controls.Add(this.lblTestConnessioneIP_Porta);
            this.tpTestConnessioneIP.Controls.Add(this.lblTestConnessioneIP_IPAddress);
            this.tpTestConnessioneIP.Location = new System.Drawing.Point(4, 22);
            this.tpTestConnessioneIP.Name = "tpTestConnessioneIP";
            this.tpTestConnessioneIP.Padding = new System.Windows.Forms.Padding(3);
            this.tpTestConnessioneIP.Size = new System.Drawing.Size(681, 363);
            this.tpTestConnessioneIP.TabIndex = 5;
            this.tpTestConnessioneIP.Text = "_Parametri per test Connessione IP";
            // 
            // lblTestConnessioneIP_IntervalloInfo
            // 
            this.lblTestConnessioneIP_IntervalloInfo.FlatMode = true;
            this.lblTestConnessioneIP_IntervalloInfo.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblTestConnessioneIP_IntervalloInfo.Location = new System.Drawing.Point(202, 81);
            this.lblTestConnessioneIP_IntervalloInfo.Name = "lblTestConnessioneIP_IntervalloInfo";
            this.lblTestConnessioneIP_IntervalloInfo.Size = new System.Drawing.Size(122, 14);
            this.lblTestConnessioneIP_IntervalloInfo.TabIndex = 63;
            this.lblTestConnessioneIP_IntervalloInfo.Text = "_(0 disabilitato)";
            // 
            // nudTestConnessioneIP_Porta
            // 
            this.nudTestConnessioneIP_Porta.BackColor = System.Drawing.Color.White;
            this.nudTestConnessioneIP_Porta.Location = new System.Drawing.Point(140, 54);
            this.nudTestConnessioneIP_Porta.Maximum = new decimal(new int[] {
            65535,
            0,
            0,
            0});
            this.nudTestConnessioneIP_Porta.Name = "nudTestConnessioneIP_Porta";
            this.nudTestConnessioneIP_Porta.Size = new System.Drawing.Size(56, 20);
            this.nudTestConnessioneIP_Porta.TabIndex = 1;
            this.nudTestConnessioneIP_Porta.Value = new decimal(new int[] {
            1,
            0,
            0,
            0});
            // 
            // lblTestConnessioneIP_Tentativi
            // 
            this.lblTestConnessioneIP_Tentativi.FlatMode = true;
            this.lblTestConnessioneIP_Tentativi.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblTestConnessioneIP_Tentativi.Location = new System.Drawing.Point(14, 107);
            this.lblTestConnessioneIP_Tentativi.Name = "lblTestConnessioneIP_Tentativi";
            this.lblTestConnessioneIP_Tentativi.Size = new System.Drawing.Size(122, 14);
            this.lblTestConnessioneIP_Tentativi.TabIndex = 61;
            this.lblTestConnessioneIP_Tentativi.Text = "_Numero tentativi";
            // 
            // lblTestConnessioneIP_Intervallo
            // 
            this.lblTestConnessioneIP_Intervallo.FlatMode = true;
            this.lblTestConnessioneIP_Intervallo.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblTestConnessioneIP_Intervallo.Location = new System.Drawing.Point(14, 81);
            this.lblTestConnessioneIP_Intervallo.Name = "lblTestConnessioneIP_Intervallo";
            this.lblTestConnessioneIP_Intervallo.Size = new System.Drawing.Size(122, 14);
            this.lblTestConnessioneIP_Intervallo.TabIndex = 60;
            this.lblTestConnessioneIP_Intervallo.Text = "_Intervallo (sec.)";
            // 
            // nudTestConnessioneIP_Tentativi
            // 
            this.nudTestConnessioneIP_Tentativi.BackColor = System.Drawing.Color.White;
            this.nudTestConnessioneIP_Tentativi.Location = new System.Drawing.Point(140, 105);
            this.nudTestConnessioneIP_Tentativi.Maximum = new decimal(new int[] {
            65535,
            0,
            0,
            0});
            this.nudTestConnessioneIP_Tentativi.Name = "nudTestConnessioneIP_Tentativi";
            this.nudTestConnessioneIP_Tentativi.Size = new System.Drawing.Size(56, 20);
            this.nudTestConnessioneIP_Tentativi.TabIndex = 3;
            this.nudTestConnessioneIP_Tentativi.Value = new decimal(new int[] {
            1,
            0,
            0,
            0});
            // 
            // nudTestConnessioneIP_Intervallo
            // 
            this.nudTestConnessioneIP_Intervallo.BackColor = System.Drawing.Color.White;
            this.nudTestConnessioneIP_Intervallo.Location = new System.Drawing.Point(140, 81);
            this.nudTestConnessioneIP_Intervallo.Maximum = new decimal(new int[] {
            65535,
            0,
            0,
            0});
            this.nudTestConnessioneIP_Intervallo.Name = "nudTestConnessioneIP_Intervallo";
            this.nudTestConnessioneIP_Intervallo.Size = new System.Drawing.Size(56, 20);
            this.nudTestConnessioneIP_Intervallo.TabIndex = 2;
            this.nudTestConnessioneIP_Intervallo.Value = new decimal(new int[] {
            1,
            0,
            0,
            0});
            // 
            // txtTestConnessioneIP_IPAddress
            // 
            this.txtTestConnessioneIP_IPAddress.EditAs = Infragistics.Win.UltraWinMaskedEdit.EditAsType.FixedWidthString;
            this.txtTestConnessioneIP_IPAddress.InputMask = "999\\.999\\.999\\.999";
            this.txtTestConnessioneIP_IPAddress.Location = new System.Drawing.Point(140, 28);
            this.txtTestConnessioneIP_IPAddress.MaxValue = ((object)(resources.GetObject("txtTestConnessioneIP_IPAddress.MaxValue")));
            this.txtTestConnessioneIP_IPAddress.MinValue = ((object)(resources.GetObject("txtTestConnessioneIP_IPAddress.MinValue")));
            this.txtTestConnessioneIP_IPAddress.Name = "txtTestConnessioneIP_IPAddress";
            this.txtTestConnessioneIP_IPAddress.PromptChar = ' ';
            this.txtTestConnessioneIP_IPAddress.Size = new System.Drawing.Size(144, 20);
            this.txtTestConnessioneIP_IPAddress.TabIndex = 0;
            this.txtTestConnessioneIP_IPAddress.Text = "...";
            // 
            // lblTestConnessioneIP_Porta
            // 
            this.lblTestConnessioneIP_Porta.FlatMode = true;
            this.lblTestConnessioneIP_Porta.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblTestConnessioneIP_Porta.Location = new System.Drawing.Point(14, 57);
            this.lblTestConnessioneIP_Porta.Name = "lblTestConnessioneIP_Porta";
            this.lblTestConnessioneIP_Porta.Size = new System.Drawing.Size(122, 14);
            this.lblTestConnessioneIP_Porta.TabIndex = 56;
            this.lblTestConnessioneIP_Porta.Text = "_Porta";
            // 
            // lblTestConnessioneIP_IPAddress
            // 
            this.lblTestConnessioneIP_IPAddress.FlatMode = true;
            this.lblTestConnessioneIP_IPAddress.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblTestConnessioneIP_IPAddress.Location = new System.Drawing.Point(14, 34);
            this.lblTestConnessioneIP_IPAddress.Name = "lblTestConnessioneIP_IPAddress";
            this.lblTestConnessioneIP_IPAddress.Size = new System.Drawing.Size(122, 14);
            this.lblTestConnessioneIP_IPAddress.TabIndex = 54;
            this.lblTestConnessioneIP_IPAddress.Text = "_Indirizzo IP";
            // 
            // GrpEventoPeriodico
            // 
            this.GrpEventoPeriodico.BackColor = System.Drawing.SystemColors.Control;
            this.GrpEventoPeriodico.Controls.Add(this.chkEvPeriodico4);
            this.GrpEventoPeriodico.Controls.Add(this.chkEvPeriodico3);
            this.GrpEventoPeriodico.Controls.Add(this.chkEvPeriodico2);
            this.GrpEventoPeriodico.Controls.Add(this.chkEvPeriodico);
            this.GrpEventoPeriodico.Controls.Add(this.cmbUdmTempoEvPeriodico4);
            this.GrpEventoPeriodico.Controls.Add(this.evento4);
            this.GrpEventoPeriodico.Controls.Add(this.lblEventoPeriodico4);
            this.GrpEventoPeriodico.Controls.Add(this.lblTEventoPeriodico4);
            this.GrpEventoPeriodico.Controls.Add(this.nudTEvPer4);
            this.GrpEventoPeriodico.Controls.Add(this.cmbUdmTempoEvPeriodico3);
            this.GrpEventoPeriodico.Controls.Add(this.evento3);
            this.GrpEventoPeriodico.Controls.Add(this.lblEventoPeriodico3);
            this.GrpEventoPeriodico.Controls.Add(this.lblTEventoPeriodico3);
            this.GrpEventoPeriodico.Controls.Add(this.nudTEvPer3);
            this.GrpEventoPeriodico.Controls.Add(this.cmbUdmTempoEvPeriodico2);
            this.GrpEventoPeriodico.Controls.Add(this.evento2);
            this.GrpEventoPeriodico.Controls.Add(this.lblEventoPeriodico2);
            this.GrpEventoPeriodico.Controls.Add(this.lblTEventoPeriodico2);
            this.GrpEventoPeriodico.Controls.Add(this.nudTEvPer2);
            this.GrpEventoPeriodico.Controls.Add(this.lblUDMTEventoPeriodico);
            this.GrpEventoPeriodico.Controls.Add(this.cmbUdmTempoEvPeriodico);
            this.GrpEventoPeriodico.Controls.Add(this.btnScriviEvento);
            this.GrpEventoPeriodico.Controls.Add(this.evento);
            this.GrpEventoPeriodico.Controls.Add(this.lblEventoPeriodico);
            this.GrpEventoPeriodico.Controls.Add(this.lblTEventoPeriodico);
            this.GrpEventoPeriodico.Controls.Add(this.nudTEvPer);
            this.GrpEventoPeriodico.Location = new System.Drawing.Point(7, 182);
            this.GrpEventoPeriodico.Name = "GrpEventoPeriodico";
            this.GrpEventoPeriodico.Size = new System.Drawing.Size(560, 220);
            this.GrpEventoPeriodico.SupportThemes = false;
            this.GrpEventoPeriodico.TabIndex = 1;
            this.GrpEventoPeriodico.Text = "_Evento Periodico";
            // 
            // chkEvPeriodico4
            // 
            this.chkEvPeriodico4.Location = new System.Drawing.Point(151, 170);
            this.chkEvPeriodico4.Name = "chkEvPeriodico4";
            this.chkEvPeriodico4.Size = new System.Drawing.Size(395, 20);
            this.chkEvPeriodico4.TabIndex = 16;
            this.chkEvPeriodico4.Text = "_Evento periodico continuo";
            this.chkEvPeriodico4.UseVisualStyleBackColor = true;
            this.chkEvPeriodico4.CheckedChanged += new System.EventHandler(this.chkEvPeriodico_CheckedChanged);
            // 
            // chkEvPeriodico3
            // 
            this.chkEvPeriodico3.Location = new System.Drawing.Point(151, 127);
            this.chkEvPeriodico3.Name = "chkEvPeriodico3";
            this.chkEvPeriodico3.Size = new System.Drawing.Size(395, 20);
            this.chkEvPeriodico3.TabIndex = 12;
            this.chkEvPeriodico3.Text = "_Evento periodico continuo";
            this.chkEvPeriodico3.UseVisualStyleBackColor = true;
            this.chkEvPeriodico3.CheckedChanged += new System.EventHandler(this.chkEvPeriodico_CheckedChanged);
            // 
            // chkEvPeriodico2
            // 
            this.chkEvPeriodico2.Location = new System.Drawing.Point(151, 84);
            this.chkEvPeriodico2.Name = "chkEvPeriodico2";
            this.chkEvPeriodico2.Size = new System.Drawing.Size(395, 20);
            this.chkEvPeriodico2.TabIndex = 8;
            this.chkEvPeriodico2.Text = "_Evento periodico continuo";
            this.chkEvPeriodico2.UseVisualStyleBackColor = true;
            this.chkEvPeriodico2.CheckedChanged += new System.EventHandler(this.chkEvPeriodico_CheckedChanged);
            // 
            // chkEvPeriodico
            // 
            this.chkEvPeriodico.Location = new System.Drawing.Point(151, 42);
            this.chkEvPeriodico.Name = "chkEvPeriodico";
            this.chkEvPeriodico.Size = new System.Drawing.Size(395, 20);
            this.chkEvPeriodico.TabIndex = 4;
            this.chkEvPeriodico.Text = "_Evento periodico continuo";
            this.chkEvPeriodico.UseVisualStyleBackColor = true;
            this.chkEvPeriodico.CheckedChanged += new System.EventHandler(this.chkEvPeriodico_CheckedChanged);
            // 
            // cmbUdmTempoEvPeriodico4
            // 
            this.cmbUdmTempoEvPeriodico4.AutoSize = true;
            this.cmbUdmTempoEvPeriodico4.DropDownStyle = Infragistics.Win.DropDownStyle.DropDownList;
            this.cmbUdmTempoEvPeriodico4.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cmbUdmTempoEvPeriodico4.Location = new System.Drawing.Point(494, 148);
            this.cmbUdmTempoEvPeriodico4.Name = "cmbUdmTempoEvPeriodico4";
            this.cmbUdmTempoEvPeriodico4.Size = new System.Drawing.Size(60, 21);
            this.cmbUdmTempoEvPeriodico4.TabIndex = 15;
            // 
            // evento4
            // 
            this.evento4.DateTime = new System.DateTime(2009, 6, 29, 0, 0, 0, 0);
            this.evento4.FormatString = "";
            this.evento4.Location = new System.Drawing.Point(151, 148);
            this.evento4.MaskInput = "{date}    {time}";
            this.evento4.Name = "evento4";
            this.evento4.Size = new System.Drawing.Size(151, 21);
            this.evento4.SpinButtonDisplayStyle = Infragistics.Win.ButtonDisplayStyle.OnRight;
            this.evento4.TabIndex = 13;
            this.evento4.Value = new System.DateTime(2009, 6, 29, 0, 0, 0, 0);
            // 
            // lblEventoPeriodico4
            // 
            this.lblEventoPeriodico4.Location = new System.Drawing.Point(3, 154);
            this.lblEventoPeriodico4.Name = "lblEventoPeriodico4";
            this.lblEventoPeriodico4.Size = new System.Drawing.Size(151, 13);
            this.lblEventoPeriodico4.TabIndex = 104;
            this.lblEventoPeriodico4.Text = "_Evento Periodico";
            // 
            // lblTEventoPeriodico4
            // 
            this.lblTEventoPeriodico4.Location = new System.Drawing.Point(308, 152);
            this.lblTEventoPeriodico4.Name = "lblTEventoPeriodico4";
            this.lblTEventoPeriodico4.Size = new System.Drawing.Size(127, 13);
            this.lblTEventoPeriodico4.TabIndex = 108;
            this.lblTEventoPeriodico4.Text = "_Tempo Ev. Periodico";
            // 
            // nudTEvPer4
            // 
            this.nudTEvPer4.BackColor = System.Drawing.Color.White;
            this.nudTEvPer4.Location = new System.Drawing.Point(435, 148);
            this.nudTEvPer4.Maximum = new decimal(new int[] {
            9999,
            0,
            0,
            0});
            this.nudTEvPer4.Name = "nudTEvPer4";
            this.nudTEvPer4.Size = new System.Drawing.Size(56, 20);
            this.nudTEvPer4.TabIndex = 14;
            this.nudTEvPer4.Value = new decimal(new int[] {
            1,
            0,
            0,
            0});
            // 
            // cmbUdmTempoEvPeriodico3
            // 
            this.cmbUdmTempoEvPeriodico3.AutoSize = true;
            this.cmbUdmTempoEvPeriodico3.DropDownStyle = Infragistics.Win.DropDownStyle.DropDownList;
            this.cmbUdmTempoEvPeriodico3.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cmbUdmTempoEvPeriodico3.Location = new System.Drawing.Point(494, 105);
            this.cmbUdmTempoEvPeriodico3.Name = "cmbUdmTempoEvPeriodico3";
            this.cmbUdmTempoEvPeriodico3.Size = new System.Drawing.Size(60, 21);
            this.cmbUdmTempoEvPeriodico3.TabIndex = 11;
            // 
            // evento3
            // 
            this.evento3.DateTime = new System.DateTime(2009, 6, 29, 0, 0, 0, 0);
            this.evento3.FormatString = "";
            this.evento3.Location = new System.Drawing.Point(151, 105);
            this.evento3.MaskInput = "{date}    {time}";
            this.evento3.Name = "evento3";
            this.evento3.Size = new System.Drawing.Size(151, 21);
            this.evento3.SpinButtonDisplayStyle = Infragistics.Win.ButtonDisplayStyle.OnRight;
            this.evento3.TabIndex = 9;
            this.evento3.Value = new System.DateTime(2009, 6, 29, 0, 0, 0, 0);
            // 
            // lblEventoPeriodico3
            // 
            this.lblEventoPeriodico3.Location = new System.Drawing.Point(3, 111);
            this.lblEventoPeriodico3.Name = "lblEventoPeriodico3";
            this.lblEventoPeriodico3.Size = new System.Drawing.Size(151, 13);
            this.lblEventoPeriodico3.TabIndex = 98;
            this.lblEventoPeriodico3.Text = "_Evento Periodico";
            // 
            // lblTEventoPeriodico3
            // 
            this.lblTEventoPeriodico3.Location = new System.Drawing.Point(308, 109);
            this.lblTEventoPeriodico3.Name = "lblTEventoPeriodico3";
            this.lblTEventoPeriodico3.Size = new System.Drawing.Size(127, 13);
            this.lblTEventoPeriodico3.TabIndex = 102;
            this.lblTEventoPeriodico3.Text = "_Tempo Ev. Periodico";
            // 
            // nudTEvPer3
            // 
            this.nudTEvPer3.BackColor = System.Drawing.Color.White;
            this.nudTEvPer3.Location = new System.Drawing.Point(435, 105);
            this.nudTEvPer3.Maximum = new decimal(new int[] {
            9999,
            0,
            0,
            0});
            this.nudTEvPer3.Name = "nudTEvPer3";
            this.nudTEvPer3.Size = new System.Drawing.Size(56, 20);
            this.nudTEvPer3.TabIndex = 10;
            this.nudTEvPer3.Value = new decimal(new int[] {
            1,
            0,
            0,
            0});
            // 
            // cmbUdmTempoEvPeriodico2
            // 
            this.cmbUdmTempoEvPeriodico2.AutoSize = true;
            this.cmbUdmTempoEvPeriodico2.DropDownStyle = Infragistics.Win.DropDownStyle.DropDownList;
            this.cmbUdmTempoEvPeriodico2.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cmbUdmTempoEvPeriodico2.Location = new System.Drawing.Point(494, 62);
            this.cmbUdmTempoEvPeriodico2.Name = "cmbUdmTempoEvPeriodico2";
            this.cmbUdmTempoEvPeriodico2.Size = new System.Drawing.Size(60, 21);
            this.cmbUdmTempoEvPeriodico2.TabIndex = 7;
            // 
            // evento2
            // 
            this.evento2.DateTime = new System.DateTime(2009, 6, 29, 0, 0, 0, 0);
            this.evento2.FormatString = "";
            this.evento2.Location = new System.Drawing.Point(151, 62);
            this.evento2.MaskInput = "{date}    {time}";
            this.evento2.Name = "evento2";
            this.evento2.Size = new System.Drawing.Size(151, 21);
            this.evento2.SpinButtonDisplayStyle = Infragistics.Win.ButtonDisplayStyle.OnRight;
            this.evento2.TabIndex = 5;
            this.evento2.Value = new System.DateTime(2009, 6, 29, 0, 0, 0, 0);
            // 
            // lblEventoPeriodico2
            // 
            this.lblEventoPeriodico2.Location = new System.Drawing.Point(3, 68);
            this.lblEventoPeriodico2.Name = "lblEventoPeriodico2";
            this.lblEventoPeriodico2.Size = new System.Drawing.Size(151, 13);
            this.lblEventoPeriodico2.TabIndex = 92;
            this.lblEventoPeriodico2.Text = "_Evento Periodico";
            // 
            // lblTEventoPeriodico2
            // 
            this.lblTEventoPeriodico2.Location = new System.Drawing.Point(308, 66);
            this.lblTEventoPeriodico2.Name = "lblTEventoPeriodico2";
            this.lblTEventoPeriodico2.Size = new System.Drawing.Size(127, 13);
            this.lblTEventoPeriodico2.TabIndex = 96;
            this.lblTEventoPeriodico2.Text = "_Tempo Ev. Periodico";
            // 
            // nudTEvPer2
            // 
            this.nudTEvPer2.BackColor = System.Drawing.Color.White;
            this.nudTEvPer2.Location = new System.Drawing.Point(435, 62);
            this.nudTEvPer2.Maximum = new decimal(new int[] {
            9999,
            0,
            0,
            0});
            this.nudTEvPer2.Name = "nudTEvPer2";
            this.nudTEvPer2.Size = new System.Drawing.Size(56, 20);
            this.nudTEvPer2.TabIndex = 6;
            this.nudTEvPer2.Value = new decimal(new int[] {
            1,
            0,
            0,
            0});
            // 
            // lblUDMTEventoPeriodico
            // 
            this.lblUDMTEventoPeriodico.AutoSize = true;
            this.lblUDMTEventoPeriodico.Location = new System.Drawing.Point(495, 23);
            this.lblUDMTEventoPeriodico.Name = "lblUDMTEventoPeriodico";
            this.lblUDMTEventoPeriodico.Size = new System.Drawing.Size(40, 13);
            this.lblUDMTEventoPeriodico.TabIndex = 91;
            this.lblUDMTEventoPeriodico.Text = "_minuti";
            // 
            // cmbUdmTempoEvPeriodico
            // 
            this.cmbUdmTempoEvPeriodico.AutoSize = true;
            this.cmbUdmTempoEvPeriodico.DropDownStyle = Infragistics.Win.DropDownStyle.DropDownList;
            this.cmbUdmTempoEvPeriodico.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cmbUdmTempoEvPeriodico.Location = new System.Drawing.Point(494, 19);
            this.cmbUdmTempoEvPeriodico.Name = "cmbUdmTempoEvPeriodico";
            this.cmbUdmTempoEvPeriodico.Size = new System.Drawing.Size(60, 21);
            this.cmbUdmTempoEvPeriodico.TabIndex = 3;
            // 
            // btnScriviEvento
            // 
            this.btnScriviEvento.Location = new System.Drawing.Point(433, 190);
            this.btnScriviEvento.Name = "btnScriviEvento";
            this.btnScriviEvento.Size = new System.Drawing.Size(121, 23);
            this.btnScriviEvento.TabIndex = 17;
            this.btnScriviEvento.Text = "_Scrivi su centrale";
            this.btnScriviEvento.UseVisualStyleBackColor = true;
            this.btnScriviEvento.Click += new System.EventHandler(this.btnScriviEvento_Click);
            // 
            // evento
            // 
            this.evento.DateTime = new System.DateTime(2009, 6, 29, 0, 0, 0, 0);
            this.evento.FormatString = "";
            this.evento.Location = new System.Drawing.Point(151, 19);
            this.evento.MaskInput = "{date}    {time}";
            this.evento.Name = "evento";
            this.evento.Size = new System.Drawing.Size(151, 21);
            this.evento.SpinButtonDisplayStyle = Infragistics.Win.ButtonDisplayStyle.OnRight;
            this.evento.TabIndex = 1;
            this.evento.Value = new System.DateTime(2009, 6, 29, 0, 0, 0, 0);
            // 
            // lblEventoPeriodico
            // 
            this.lblEventoPeriodico.Location = new System.Drawing.Point(3, 25);
            this.lblEventoPeriodico.Name = "lblEventoPeriodico";
            this.lblEventoPeriodico.Size = new System.Drawing.Size(151, 13);
            this.lblEventoPeriodico.TabIndex = 0;
            this.lblEventoPeriodico.Text = "_Evento Periodico";
            // 
            // lblTEventoPeriodico
            // 
            this.lblTEventoPeriodico.Location = new System.Drawing.Point(308, 23);
            this.lblTEventoPeriodico.Name = "lblTEventoPeriodico";
            this.lblTEventoPeriodico.Size = new System.Drawing.Size(127, 13);
            this.lblTEventoPeriodico.TabIndex = 6;
            this.lblTEventoPeriodico.Text = "_Tempo Ev. Periodico";
            // 
            // nudTEvPer
            // 
            this.nudTEvPer.BackColor = System.Drawing.Color.White;
            this.nudTEvPer.Location = new System.Drawing.Point(435, 19);
            this.nudTEvPer.Maximum = new decimal(new int[] {
            9999,
            0,
            0,
            0});
            this.nudTEvPer.Name = "nudTEvPer";
            this.nudTEvPer.Size = new System.Drawing.Size(56, 20);
            this.nudTEvPer.TabIndex = 2;
            this.nudTEvPer.Value = new decimal(new int[] {
            1,
            0,
            0,
            0});
            // 
            // GrpDataOra
            // 
            this.GrpDataOra.BackColor = System.Drawing.SystemColors.Control;
            this.GrpDataOra.Controls.Add(this.txtDescrizione);
            this.GrpDataOra.Controls.Add(this.lblDescrizione);
            this.GrpDataOra.Controls.Add(this.btnImpostaOraLocale);
            this.GrpDataOra.Controls.Add(this.btnScriviOra);
            this.GrpDataOra.Controls.Add(this.dataora);
            this.GrpDataOra.Controls.Add(this.lblDataOra);
            this.GrpDataOra.Location = new System.Drawing.Point(7, 111);
            this.GrpDataOra.Name = "GrpDataOra";
            this.GrpDataOra.Size = new System.Drawing.Size(560, 70);
            this.GrpDataOra.SupportThemes = false;
            this.GrpDataOra.TabIndex = 0;
            this.GrpDataOra.Text = "_Info";
            // 
            // txtDescrizione
            // 
            this.txtDescrizione.Location = new System.Drawing.Point(151, 45);
            this.txtDescrizione.MaxLength = 50;
            this.txtDescrizione.Name = "txtDescrizione";
            this.txtDescrizione.Size = new System.Drawing.Size(403, 20);
            this.txtDescrizione.TabIndex = 5;
            // 
            // lblDescrizione
            // 
            this.lblDescrizione.Location = new System.Drawing.Point(3, 48);
            this.lblDescrizione.Name = "lblDescrizione";
            this.lblDescrizione.Size = new System.Drawing.Size(142, 13);
            this.lblDescrizione.TabIndex = 4;
            this.lblDescrizione.Text = "_Descrizione centrale";
            // 
            // btnImpostaOraLocale
            // 
            this.btnImpostaOraLocale.Location = new System.Drawing.Point(308, 19);
            this.btnImpostaOraLocale.Name = "btnImpostaOraLocale";
            this.btnImpostaOraLocale.Size = new System.Drawing.Size(121, 23);
            this.btnImpostaOraLocale.TabIndex = 2;
            this.btnImpostaOraLocale.Text = "_Imposta ora locale";
            this.btnImpostaOraLocale.UseVisualStyleBackColor = true;
            this.btnImpostaOraLocale.Click += new System.EventHandler(this.button2_Click);
            // 
            // btnScriviOra
            // 
            this.btnScriviOra.Location = new System.Drawing.Point(434, 19);
            this.btnScriviOra.Name = "btnScriviOra";
            this.btnScriviOra.Size = new System.Drawing.Size(121, 23);
            this.btnScriviOra.TabIndex = 3;
            this.btnScriviOra.Text = "_Scrivi su centrale";
            this.btnScriviOra.UseVisualStyleBackColor = true;
            this.btnScriviOra.Click += new System.EventHandler(this.btnScriviOra_Click);
            // 
            // dataora
            // 
            this.dataora.DateTime = new System.DateTime(2009, 6, 29, 0, 0, 0, 0);
            this.dataora.FormatString = "";
            this.dataora.Location = new System.Drawing.Point(151, 20);
            this.dataora.MaskInput = "{date}    {time}";
            this.dataora.Name = "dataora";
            this.dataora.Size = new System.Drawing.Size(151, 21);
            this.dataora.SpinButtonDisplayStyle = Infragistics.Win.ButtonDisplayStyle.OnRight;
            this.dataora.TabIndex = 1;
            this.dataora.Value = new System.DateTime(2009, 6, 29, 0, 0, 0, 0);
            // 
            // lblDataOra
            // 
            this.lblDataOra.AutoSize = true;
            this.lblDataOra.Location = new System.Drawing.Point(3, 23);
            this.lblDataOra.Name = "lblDataOra";
            this.lblDataOra.Size = new System.Drawing.Size(58, 13);
            this.lblDataOra.TabIndex = 0;
            this.lblDataOra.Text = "_Data/Ora";
            // 
            // GrpPin
            // 
            this.GrpPin.BackColor = System.Drawing.SystemColors.Control;
            this.GrpPin.Controls.Add(this.btnAcquisisciPIN);
            this.GrpPin.Controls.Add(this.txtPinInstallatore);
            this.GrpPin.Controls.Add(this.label3);
            this.GrpPin.Location = new System.Drawing.Point(7, 30);
            this.GrpPin.Name = "GrpPin";
            this.GrpPin.Size = new System.Drawing.Size(560, 81);
            this.GrpPin.SupportThemes = false;
            this.GrpPin.TabIndex = 6;
            this.GrpPin.Text = "_Codice Installatore";
            // 
            // btnAcquisisciPIN
            // 
            this.btnAcquisisciPIN.Location = new System.Drawing.Point(294, 41);
            this.btnAcquisisciPIN.Name = "btnAcquisisciPIN";
            this.btnAcquisisciPIN.Size = new System.Drawing.Size(121, 23);
            this.btnAcquisisciPIN.TabIndex = 1;
            this.btnAcquisisciPIN.Text = "_Acquisisci";
            this.btnAcquisisciPIN.UseVisualStyleBackColor = true;
            this.btnAcquisisciPIN.Click += new System.EventHandler(this.btnAcquisisciPIN_Click);
            // 
            // txtPinInstallatore
            // 
            this.txtPinInstallatore.Location = new System.Drawing.Point(151, 43);
            this.txtPinInstallatore.MaxLength = 6;
            this.txtPinInstallatore.Name = "txtPinInstallatore";
            this.txtPinInstallatore.PasswordChar = '*';
            this.txtPinInstallatore.Size = new System.Drawing.Size(137, 20);
            this.txtPinInstallatore.TabIndex = 0;
            // 
            // label3
            // 
            this.label3.Location = new System.Drawing.Point(3, 16);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(509, 33);
            this.label3.TabIndex = 7;
            this.label3.Text = "_Inserire nella casella il Codice Installatore. Tale codice è necessario per pote" +
    "r comunicare con la centrale.";
            // 
            // Living_Centrale
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.AutoScroll = true;
            this.ClientSize = new System.Drawing.Size(704, 802);
            this.Controls.Add(this.tcParametri);
            this.Controls.Add(this.GrpEventoPeriodico);
            this.Controls.Add(this.GrpDataOra);
            this.Controls.Add(this.GrpPin);
            this.Controls.Add(this.toolStrip1);
            this.Name = "Living_Centrale";
            this.Text = "Living_Centrale";
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.Living_Centrale_FormClosing);
            this.toolStrip1.ResumeLayout(false);
            this.toolStrip1.PerformLayout();
            this.tcParametri.ResumeLayout(false);
            this.tpParametriCentrale.ResumeLayout(false);
            this.tpParametriCentrale.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.nudTSupervisioneViaRadio)).EndInit();
            this.tpParametriIBus.ResumeLayout(false);
            this.tpParametriIBus.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.nudRitBatteriaBassa)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.nudRitRete)).EndInit();
            this.tpOpzioniTelefoniche.ResumeLayout(false);
            this.tpOpzioniTelefoniche.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.trackBar2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.trackBar1)).EndInit();
            this.tpParametri50131.ResumeLayout(false);
            this.tpGuastiNonPronto.ResumeLayout(false);
            this.tpTestConnessioneIP.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.nudTestConnessioneIP_Porta)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.nudTestConnessioneIP_Tentativi)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.nudTestConnessioneIP_Intervallo)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.GrpEventoPeriodico)).EndInit();
            this.GrpEventoPeriodico.ResumeLayout(false);
            this.GrpEventoPeriodico.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.cmbUdmTempoEvPeriodico4)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.evento4)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.nudTEvPer4)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmbUdmTempoEvPeriodico3)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.evento3)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.nudTEvPer3)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmbUdmTempoEvPeriodico2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.evento2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.nudTEvPer2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmbUdmTempoEvPeriodico)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.evento)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.nudTEvPer)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.GrpDataOra)).EndInit();
            this.GrpDataOra.ResumeLayout(false);
            this.GrpDataOra.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dataora)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.GrpPin)).EndInit();
            this.GrpPin.ResumeLayout(false);
            this.GrpPin.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();

        }
        #endregion
    }
}
