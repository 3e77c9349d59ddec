/*
 * Declares a partial Windows Forms window class: the controls it shows, a native entry point in
 * transfer.dll that returns a byte, and fields that keep the objects its creator passes in. The
 * constructor runs InitializeComponent, stores each argument in its matching field, and then calls
 * impostalingua, in that order. The tree control, progress bar, byte array and main form are
 * reference types, so this window and its creator work on the same instances rather than on
 * copies. Most controls come in two parallel sets, one named with a VR suffix and one without,
 * each with its own tab pages, LED groups and parameter editors.
 */
using System;
using System.Data;
using System.Windows.Forms;
using globaldef;
using Talmenex.Linear;
using Talmenex.Display;
using static Centrale5.general;
using System.Runtime.InteropServices;
using Infragistics.Win.UltraWinChart;
using Infragistics.Win;
using System.Threading;
using System.Data.Common;

namespace Centrale5
{
    public partial class Living_Sirene : Form
    {
        /// <summary>
        /// Public field that keeps the value received through the constructor's ref parameter; the
        /// ref modifier does not bind this field to the caller's variable, so if the caller later
        /// assigns a new value to that variable, this field does not see it.
        /// </summary>
        public global::globaldef.globaldatatype _DatiGlobali;
        /// <summary>
        /// Filled once in the constructor from the ref argument; like _DatiGlobali, it does not
        /// follow any later reassignment of the caller's variable.
        /// </summary>
        public general.Tag_RAM_Globale _ram;
        /// <summary>
        /// Byte field that starts at 240 for every new window; as a byte it can only hold values
        /// from 0 to 255.
        /// </summary>
        byte bSecondiTest = 240;

        // Dichiarazione della funzione di transfer.dll che riceve lo stato del GSM/GPRS
        [DllImport("transfer.dll", SetLastError = true, CallingConvention = CallingConvention.Cdecl)] static extern byte server_status_sl_gprs();
        /// <summary>
        /// Kept so the window can work on the tree control its creator passed in; the field points
        /// at that same object, not a copy.
        /// </summary>
        Infragistics.Win.UltraWinTree.UltraTree _tree;
        /// <summary>
        /// Device number as passed to the constructor; being a byte it is limited to 0 to 255.
        /// </summary>
        byte _nDev;
        /// <summary>
        /// Public reference to the caller's array; because arrays are reference types, writes made
        /// through this field and writes made by the caller land in the same storage.
        /// </summary>
        public byte[] _SIR;
        /// <summary>
        /// Refers to the same progress bar object as the caller's argument, so any change made
        /// through this field shows on the caller's control.
        /// </summary>
        Infragistics.Win.UltraWinProgressBar.UltraProgressBar _pb1;
        /// <summary>
        /// Copy of the customer data argument taken at construction time; ref on the parameter does
        /// not keep it linked to the caller's variable afterwards.
        /// </summary>
        public global::globaldef.globaldatatype.DatiAnagrafici _Cliente;
        /// <summary>
        /// Back reference to the main window instance that opened this one, stored unchanged from
        /// the constructor argument.
        /// </summary>
        formMain _myMainForm;

        Comm myComm1;
        /// <summary>
        /// Value type that pairs a string o1 with an int button; because it is a struct, assigning
        /// it copies both fields.
        /// </summary>
        private struct T_PrgMapPulsante
        {
            public string o1;
            public int button;
        }
        /// <summary>
        /// Array of T_PrgMap, a different type from the struct declared just above; it has no
        /// initializer, so it stays null until some code assigns it.
        /// </summary>
        private T_PrgMap[] PrgMap;
        /// <summary>
        /// Holds DateTime.MinValue until it is first assigned.
        /// </summary>
        DateTime dtStartTest;
        /// <summary>
        /// Each window allocates its own 50-slot array; every element is null until filled, and
        /// indexes run from 0 to 49.
        /// </summary>
        object[] Riga1 = new object[50];
        /// <summary>
        /// Same layout as Riga1: 50 slots per window, all starting as null.
        /// </summary>
        object[] Riga2 = new object[50];
        private Infragistics.Win.UltraWinEditors.UltraTextEditor tbDescr;
        private Label lbDescr;
        /// <summary>
        /// Starts false for each new window.
        /// </summary>
        bool bFirstTime = false;
        /// <summary>
        /// Standard designer container field, null until the designer code assigns it.
        /// </summary>
        private System.ComponentModel.IContainer components = null;
        private ToolStrip toolStrip1;
        private System.Windows.Forms.ToolStripButton toolStripButton1;
        private System.Windows.Forms.ToolStripButton toolStripButton2;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator2;
        private System.Windows.Forms.ToolStripProgressBar toolStripProgressBar1;
        private Button btnDefaultSirena;
        private NumericUpDown nudIndirizzoSirena;
        private Label lblIndirizzoSirena;
        private CheckBox chk_13_4;
        private Label lblBatteryLow;
        private CheckBox chk_13_3;
        private CheckBox chk_12_4;
        private CheckBox chk_13_2;
        private Label lblSpeaker;
        private CheckBox chk_13_1;
        private CheckBox chk_12_3;
        private CheckBox chk_11_4;
        private CheckBox chk_12_2;
        private Label lblTemperatura;
        private CheckBox chk_12_1;
        private CheckBox chk_11_3;
        private CheckBox chk_10_4;
        private CheckBox chk_11_2;
        private Label lblFoam;
        private CheckBox chk_11_1;
        private CheckBox chk_10_3;
        private CheckBox chk_9_4;
        private CheckBox chk_10_2;
        private Label lblSabotaggio;
        private CheckBox chk_10_1;
        private CheckBox chk_9_3;
        private CheckBox chk_8_4;
        private CheckBox chk_9_2;
        private Label lblCutWire;
        private CheckBox chk_9_1;
        private Label lblTR_VBatteria;
        private Display1 display3;
        private Display1 display2;
        private Display1 display1;
        private Label lblTR_Temp;
        private Label lblTR_VLinea;
        private CheckBox chkRTSirena;
        /// <summary>
        /// A Windows Forms timer raises its Tick event on the UI thread, so its handler can update
        /// the controls directly.
        /// </summary>
        private System.Windows.Forms.Timer timer1;
        private Talmenex.Linear.UserControl1 LinearFoamSX;
        private Talmenex.Linear.UserControl1 LinearTamper;
        private Talmenex.Linear.UserControl1 LinearFoamDX;
        private CheckBox chk_led_status;
        private Button btnCompensazioneTemperatura;
        private NumericUpDown nudCompensazioneTemperatura;
        private Label lblCompensazioneTemperatura;
        private CheckBox chk_MonitorIBUS;
        private Label lblInfo;
        private PictureBox pictureBox1;
        private GroupBox gbLedRosso;
        private CheckBox ckRosso4;
        private CheckBox ckRosso3;
        private CheckBox ckRosso2;
        private CheckBox ckRosso1;
        private ComboBox cbRosso4;
        private ComboBox cbRosso3;
        private ComboBox cbRosso2;
        private ComboBox cbRosso1;
        private GroupBox gbLedVerde;
        private CheckBox ckVerde4;
        private CheckBox ckVerde3;
        private CheckBox ckVerde2;
        private CheckBox ckVerde1;
        private ComboBox cbVerde4;
        private ComboBox cbVerde3;
        private ComboBox cbVerde2;
        private ComboBox cbVerde1;
        private Label lbVerdeCausa4;
        private Label lbVerdeCausa3;
        private Label lbVerdeCausa2;
        private Label lbVerdeCausa1;
        private Label lbRossoCausa4;
        private Label lbRossoCausa3;
        private Label lbRossoCausa2;
        private Label lbRossoCausa1;
        private GroupBox cbCausaspe;
        private Label lbCausasp4;
        private CheckBox cksp4;
        private Label lbCausasp3;
        private CheckBox cksp3;
        private Label lbCausasp2;
        private CheckBox cksp2;
        private Label lbCausasp1;
        private CheckBox cksp1;
        private ComboBox cbsp4;
        private ComboBox cbsp3;
        private ComboBox cbsp2;
        private ComboBox cbsp1;
        private System.Data.DataSet dseventi;
        private CheckBox ckVerde5;
        private ComboBox cbVerde5;
        private Label lbVerdeCausa5;
        private CheckBox ckRosso5;
        private ComboBox cbRosso5;
        private Label lbRossoCausa5;
        private CheckBox cksp5;
        private ComboBox cbsp5;
        private Label lbCausasp5;
        private System.Windows.Forms.Button button1;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.TabControl tcParametri;
        private System.Windows.Forms.TabPage tpTempoReale;
        private System.Windows.Forms.TabPage tpParametriSirena;
        private System.Windows.Forms.TabPage tpCompTemperatura;
        private System.Windows.Forms.TabPage tpAttLed;
        private System.Windows.Forms.TabPage tpSpegnimento;
        private System.Windows.Forms.Button btnScriviSirena;
        private System.Windows.Forms.Button btnLeggiSirena;
        private CheckBox chk_7_4;
        private CheckBox chk_8_3;
        private CheckBox chk_8_2;
        private Label lblInLNLed;
        private CheckBox chk_8_1;
        private CheckBox chk_7_3;
        private Infragistics.Win.UltraWinEditors.UltraComboEditor cmbUscitaTamper;
        private CheckBox chk_7_2;
        private Infragistics.Win.UltraWinEditors.UltraComboEditor cmbUscitaFault;
        private CheckBox chk_7_1;
        private Label lblUscitaFaultTamper;
        private Infragistics.Win.UltraWinEditors.UltraComboEditor cmbLampeggiMinuto;
        private Label lblLampeggiMinuto;
        private Infragistics.Win.UltraWinEditors.UltraComboEditor cmbDurataSirena;
        private Label lblDurataSirena;
        private CheckBox chk_5_1;
        private Infragistics.Win.UltraWinEditors.UltraComboEditor cmbSelezioneSonora;
        private Label lblSelezioneSonora;
        private CheckBox chk_2_4;
        private Label lblMancanzaIbus;
        private CheckBox chk_2_3;
        private Label lblTMancanzaIbus;
        private CheckBox chk_2_2;
        private NumericUpDown nudTMancanzaIbus;
        private CheckBox chk_2_1;
        /// <summary>
        /// Heads the second control set: every control declared from here with a VR suffix mirrors
        /// one of the unsuffixed controls above, such as tab pages, LED cause groups and switch-off
        /// causes.
        /// </summary>
        private CheckBox chkViaRadio;
        private Button btnArruolaViaRadio;
        private Button btnRimuoviViaRadio;
        private TabControl tcParametriVR;
        private TabPage tpTempoRealeVR;
        private TabPage tpParametriSirenaVR;
        private Infragistics.Win.UltraWinEditors.UltraComboEditor cmbMode;
        private Label lblMode;
        private Infragistics.Win.UltraWinEditors.UltraComboEditor cmbLampeggiMinutoVR;
        private Label lblLampeggiMinutoVR;
        private Infragistics.Win.UltraWinEditors.UltraComboEditor cmbSelezioneSonoraVR;
        private Label lblSelezioneSonoraVR;
        private Label lblMissingAckTIme;
        private NumericUpDown nudMissingAckTIme;
        private Button btnDefaultSirenaVR;
        private TabPage tpAttLedVR;
        private GroupBox gbLedRossoVR;
        private CheckBox ckRosso5VR;
        private ComboBox cbRosso5VR;
        private Label lbRossoCausa5VR;
        private Label lbRossoCausa4VR;
        private Label lbRossoCausa3VR;
        private Label lbRossoCausa2VR;
        private Label lbRossoCausa1VR;
        private CheckBox ckRosso4VR;
        private CheckBox ckRosso3VR;
        private CheckBox ckRosso2VR;
        private CheckBox ckRosso1VR;
        private ComboBox cbRosso4VR;
        private ComboBox cbRosso3VR;
        private ComboBox cbRosso2VR;
        private ComboBox cbRosso1VR;
        private GroupBox gbLedVerdeVR;
        private CheckBox ckVerde5VR;
        private ComboBox cbVerde5VR;
        private Label lbVerdeCausa5VR;
        private Label lbVerdeCausa4VR;
        private CheckBox ckVerde4VR;
        private Label lbVerdeCausa3VR;
        private CheckBox ckVerde3VR;
        private Label lbVerdeCausa2VR;
        private CheckBox ckVerde2VR;
        private Label lbVerdeCausa1VR;
        private CheckBox ckVerde1VR;
        private ComboBox cbVerde4VR;
        private ComboBox cbVerde3VR;
        private ComboBox cbVerde2VR;
        private ComboBox cbVerde1VR;
        private TabPage tpSpegnimentoVR;
        private GroupBox cbCausaspeVR;
        private CheckBox cksp5VR;
        private ComboBox cbsp5VR;
        private Label lbCausasp5_VR;
        private Label lbCausasp4_VR;
        private CheckBox cksp4VR;
        private Label lbCausasp3_VR;
        private CheckBox cksp3VR;
        private Label lbCausasp2_VR;
        private CheckBox cksp2VR;
        private Label lbCausasp1_VR;
        private CheckBox cksp1VR;
        private ComboBox cbsp4VR;
        private ComboBox cbsp3VR;
        private ComboBox cbsp2VR;
        private ComboBox cbsp1VR;
        private Talmenex.Linear.UserControl1 Linear_SogliaTamper;
        private Talmenex.Linear.UserControl1 Linear_SogliaFoam;
        private NumericUpDown nudSogliaFoam;
        private Label lblSogliaTamper;
        private Label lblSogliaFoam;
        private NumericUpDown nudSogliaTamper;
        private Label lblDurataSirenaVR;
        private CheckBox chk_led_prgVR;
        private CheckBox chk_led_statusVR;
        private CheckBox chkEnableBattery;
        private CheckBox chkEnableTamper;
        private CheckBox chkEnableFoam;
        private Button btnDefaultSirena1VR;
        private Label lblUDMDurataSirenaVR;
        private NumericUpDown nudDurataSirenaVR;
        private ImageList imageList2;
        private ImageList imageList1;
        private System.Windows.Forms.GroupBox grpMonitorParametri;
        private PictureBox pbStatoTamperVR;
        private Label lblStatoTamperVR;
        private Label lblStatoBatteriaVR;
        private Label lblStatoFoamVR;
        private PictureBox pbStatoBatteriaVR;
        private PictureBox pbStatoFoamVR;
        private Button pbTRBatteryVR;
        private Button pbTRLevelVR;
        private Label lblStatoLedVerdeVR;
        private PictureBox pbStatoLedVerdeVR;
        private Label lblStatoLedRossoVR;
        private PictureBox pbStatoLedRossoVR;
        private Label lblStatoFlashVR;
        private PictureBox pbStatoFlashVR;
        private Label lblStatoSirenaVR;
        private PictureBox pbStatoSirenaVR;
        private ImageList imageLED;
        private Label lblLivelloBatteria;
        private Label lblLivelloSegnale;
        private Label lblValoreLivelloBatteria_VR;
        private System.Windows.Forms.GroupBox grpOpzioniSegnVR;
        private Label lblTermineTest;
        private Label lblTimer;
        private System.Windows.Forms.Button btnStop1;
        private System.Windows.Forms.Button btnStart1;
        /// <summary>
        /// Also a Windows Forms timer, so its ticks arrive on the UI thread, like timer1 and
        /// timer2.
        /// </summary>
        private System.Windows.Forms.Timer timerDurataTest;
        private System.Windows.Forms.GroupBox grpAttivazioneLED;
        private System.Windows.Forms.RadioButton rbGuastiSabotaggiSirena;
        private System.Windows.Forms.RadioButton rbEventiCentrale;
        private System.Windows.Forms.TabPage TabMonitoraggioWireless;
        private System.Windows.Forms.Label lblSignal;
        private System.Windows.Forms.Label lblNoise;
        private System.Windows.Forms.PictureBox pictureBox2;
        private System.Windows.Forms.PictureBox pictureBox3;
        /// <summary>
        /// Chart control from the Infragistics UltraWinChart namespace imported at the top of the
        /// file.
        /// </summary>
        private UltraChart ultraChart1;
        private System.Windows.Forms.CheckBox btnStart;
        private Label lblUDMMissingAckTIme;
        private System.Windows.Forms.ImageList imageList4;
        private System.Windows.Forms.ImageList imageList3;
        private System.Windows.Forms.Timer timer2;

        /// <summary>
        /// ram, DatiGlobali, pb1 and cliente are ref parameters, but each is read only once into a
        /// field, so the constructor never writes back to the caller's variables.
        /// </summary>
        public Living_Sirene(ref Tag_RAM_Globale ram, ref globaldef.globaldatatype DatiGlobali, byte[] SIR, Infragistics.Win.UltraWinTree.UltraTree myTree, byte nDev, ref Infragistics.Win.UltraWinProgressBar.UltraProgressBar pb1, ref globaldef.globaldatatype.DatiAnagrafici cliente, formMain myMainForm)
        {
            int n = 0;
            // Every statement of the constructor sits inside this try block. The bare catch below
            // swallows any exception without rethrowing it, so the window is still created, but
            // only the fields assigned before the failing statement hold their values.
            try
            {
                // Runs first because none of the control fields have initializers; they stay null
                // until this call assigns them, and impostalingua must run after it.
                InitializeComponent();
                _ram = ram;
                _DatiGlobali = DatiGlobali;

                // The assignments below hold no logic; each one only keeps an argument so later
                // members can use it.
                _tree = myTree;
                _nDev = nDev;
                _SIR = SIR;
                _pb1 = pb1;
                _Cliente = cliente;
                _myMainForm = myMainForm;

                impostalingua();                        // Chiamo Impostalingua
            }
            catch
            {
                n = 0;
            };
        }
    }
}
