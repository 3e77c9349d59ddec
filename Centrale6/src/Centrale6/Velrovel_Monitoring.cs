/*
 * Shows a two-tab monitoring window for a panel. On the real-time tab, the start/stop checkbox
 * reads the firmware revision, terminal layout and arming support once through Comm, disables the
 * rest of the main form and starts a timer. Each tick reads measurements into _ram and redraws
 * voltages, LEDs, zones and signal level, and stopping clears the page and re-enables everything.
 * The scan tab follows a fixed order: pass-through is requested through the native
 * send_pc_command_sl, then AT+CNETSCAN is written on mySerial and the reply is read until "OK",
 * split into two cell lists and shown in two grids, and finally a single byte is written to leave
 * pass-through. Button enabling enforces that order, and mySerial is opened only around each
 * exchange.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using System.IO.Ports;
using Infragistics.Win.UltraWinGrid;
using Infragistics.Win;
using System.Runtime.InteropServices;
using myLib;
using Talmenex.Display;
using Personal;

namespace Centrale6
{
    /// <summary>
    /// Holds references handed in by the main form (tree, progress bar, tab control, toolbar
    /// manager, customer data). It switches parts of that form off while monitoring runs and back
    /// on when it stops.
    /// </summary>
    public class Velrovel_Monitoring : Form
    {
        /// <summary>
        /// One cell record parsed from the scan reply. MCC, MNC and RXLEV are numeric, and cell id
        /// and ARFCN are kept as text.
        /// </summary>
        public struct t_struct_CNETSCAN
        {
            /// <summary>
            /// Filled from the text before the first comma of a record, with every colon removed.
            /// </summary>
            public string Operatore;
            public int MCC;
            public int MNC;
            public int RXLEV;
            /// <summary>
            /// Cell id and ARFCN are copied as text after their prefixes are removed, so these two
            /// fields never make the record's try block throw.
            /// </summary>
            public string CELL_ID;
            public string ARFCN;
        }
        
        /// <summary>
        /// Native call with the C calling convention. It returns a status byte, which this form
        /// treats as success only when it is 0.
        /// </summary>
        [DllImport("mut_api.dll", EntryPoint = "send_pc_command_sl", SetLastError = true, CallingConvention = CallingConvention.Cdecl)]
        private static extern byte send_pc_command_sl(byte Command, ushort timeout, byte seriale);
        
        /// <summary>
        /// Command codes for send_pc_command_sl, passed as the first byte of the native call.
        /// </summary>
        private const byte PC_READ = 0;
        private const byte PC_WRITE = 1;
        private const byte PC_EXEC_FUNCT = 2;
        private const byte PC_RELOAD_DATA = 3;
        private const byte PC_READ_BUS = 16;
        private const byte PC_WRITE_BUS = 17;
        private const byte PC_READ_BUS_FLASH = 48;
        private const byte PC_WRITE_BUS_FLASH = 49;
        /// <summary>
        /// The extended read codes span 64 to 71 and the extended write codes 72 to 79, eight codes
        /// each.
        /// </summary>
        private const byte PC_READ_BUS_EXTENDED_BEGIN = 64;
        private const byte PC_READ_BUS_EXTENDED_END = 64 + 7;
        private const byte PC_WRITE_BUS_EXTENDED_BEGIN = 64 + 8;
        private const byte PC_WRITE_BUS_EXTENDED_END = 64 + 15;
        /// <summary>
        /// 64 + 16 = 80. Modalita_T sends this code four times to enter pass-through.
        /// </summary>
        private const byte PC_PASSING_AT_ON = 64 + 16;
        /// <summary>
        /// 64 + 128 + 3 = 195.
        /// </summary>
        private const byte PC_MAINTENANCE = 64 + 128 + 3;
        /// <summary>
        /// Size of the command buffer. Only the first 12 bytes are sent for the scan.
        /// </summary>
        private const int MAX_BUFFER = 32000;

        public string[] vettpin = new string[general.MAX_NUM_CODICI];

        /// <summary>
        /// Supplies the localized string table for every caption and message lookup, and the
        /// communication settings read in the constructor.
        /// </summary>
        public globaldef.globaldatatype _DatiGlobali;
        /// <summary>
        /// Receives the live measurements from LeggiMonitoring on each tick and is read by
        /// StructToFormMonitorSistema. Its installer code is also passed to every firmware revision
        /// check.
        /// </summary>
        public general.Tag_RAM_Globale _ram;
        
        private Infragistics.Win.UltraWinTree.UltraTree _tree;
        private Infragistics.Win.UltraWinProgressBar.UltraProgressBar _pb;
        /// <summary>
        /// Passed by ref to every Comm instance and firmware read, so those calls can change it.
        /// Its Firmware, TipoCentrale and Modello also build Ram_Monitor in the constructor.
        /// </summary>
        public globaldef.globaldatatype.DatiAnagrafici _Cliente;
        /// <summary>
        /// Main form whose model string drives Inizializza and whose sections, toolbar button and
        /// two tab page controls are disabled while monitoring runs.
        /// </summary>
        private formMain _myForm;
        /// <summary>
        /// Every tab of this control is disabled when monitoring starts and re-enabled in the stop
        /// branch of the checkbox handler.
        /// </summary>
        private Infragistics.Win.UltraWinTabControl.UltraTabControl _ActiveTab;

        /// <summary>
        /// Used for the scan exchange and for the single byte written by Modalita_STD. Its settings
        /// are applied once by ConfiguraPortaSeriale, and it is opened only around each exchange.
        /// </summary>
        private SerialPort mySerial = new SerialPort();
        /// <summary>
        /// Disabled as a whole while monitoring runs.
        /// </summary>
        private Infragistics.Win.UltraWinToolbars.UltraToolbarsManager _ultraToolbarsManager;
        /// <summary>
        /// Data source behind grdCnetScan. Its columns are created in the Load handler and its rows
        /// are replaced by StructToFormCNETSCAN on each successful scan.
        /// </summary>
        private Infragistics.Win.UltraWinDataSource.UltraDataSource udCnetScan;
        private TabControl tpMonitoraggio;
        private Button btnSetNormalMode;
        private Button btnTMode;
        private Button btnCNETSCAN;
        private UltraGrid grdCnetScan;
        private Label lblOther;
        private Label lblMost;
        private UltraGrid grdCnetScan_Other;
        /// <summary>
        /// Data source behind grdCnetScan_Other, built and filled the same way as udCnetScan.
        /// </summary>
        private Infragistics.Win.UltraWinDataSource.UltraDataSource udCnetScan_Other;
        /// <summary>
        /// Hidden except while button1_Click runs a scan. Its value moves between 0 and the maximum
        /// 5 that the handler sets.
        /// </summary>
        private ProgressBar progressBar1;
        /// <summary>
        /// Port number shared by the native calls in Modalita_T and the COM name given to mySerial.
        /// It stays 0 unless a local serial port with a name is configured.
        /// </summary>
        private byte PortaSeriale = 0;
        private general.Tag_RAM_Globale Ram_Monitor = null;
        private TabPage tpRealTime;
        private PictureBox pbCentrale;
        private Label lblTensioneCircuito;
        private Label lblTensioneAlimentatore;
        private Label lblTensioneBatteria;
        private Label lblResistenzaBatteria;
        private Display1 dspResistenzaBatteria;
        private Display1 dspTensioneCircuito;
        private Display1 dspTensioneAlimentatore;
        private Display1 dspTensioneBatteria;
        private PictureBox pbSiaIPRunning;
        private PictureBox pbTeleserviceRunning;
        private PictureBox pbGprsRunning;
        private Label lblBatteryLow;
        private Label lblBatteryLost;
        private Label lblBatteryInefficient;
        private Label lblPresenzaRete;
        private Label lblSiaIPRunning;
        private Label lblTeleserviceRunning;
        private Label lblGPRSRunnig;
        private PictureBox pbBatteryLow;
        private PictureBox pbBatteryLost;
        private PictureBox pbBatteryInefficient;
        private PictureBox pbPresenzaRete;
        private Label lblOperatoreAssente;
        private Label lblCreditoScarso;
        private Label lblPinAttivo;
        private PictureBox pbOperatoreAssente;
        private PictureBox pbCreditoScarso;
        private PictureBox pbPinAttivo;
        private Label lblNoSim900;
        private Label lblGuastoGprs;
        private Label lblNoLinetel;
        private Label lblBatteryCutOff;
        private PictureBox pbNoSim900;
        private PictureBox pbGuastoGprs;
        private PictureBox pbNoLinetel;
        private PictureBox pbBatteryCutOff;
        private CheckBox chkStartStop;
        /// <summary>
        /// Public tab page that the checkbox handler disables during monitoring, so no scan can
        /// start while the timer polls.
        /// </summary>
        public TabPage tpCNetScan;
        /// <summary>
        /// Index 0 is the unlit LED, 1 the green one and 2 the red one, by the key names set in
        /// InitializeComponent.
        /// </summary>
        private ImageList imageLED;
        /// <summary>
        /// Ticks every 500 ms once enabled. Each tick stops it and restarts it only after its poll,
        /// so the 500 ms count from the end of one poll to the next tick.
        /// </summary>
        private Timer timerMonitor;
        private Label lblCodiceErroreGPRSCodice;
        private Label lblCodiceErroreGPRS;
        private PictureBox pbZona5;
        private PictureBox pbZona5D;
        private PictureBox pbZona4;
        private PictureBox pbZona4D;
        private PictureBox pbZona3;
        private PictureBox pbZona3D;
        private PictureBox pbZona2;
        private PictureBox pbZona2D;
        private PictureBox pbZona1;
        private PictureBox pbZona1D;
        /// <summary>
        /// Zone images. TrovaImmagineStato picks indices 0 to 4 from a terminal's real-time state.
        /// </summary>
        private ImageList imageZone;
        /// <summary>
        /// Output images: index 0 for an inactive output, 1 for an active one.
        /// </summary>
        private ImageList imageUscita;
        /// <summary>
        /// Carries the terminal descriptions shown on the zone pictures. They are set again on
        /// every zone refresh.
        /// </summary>
        private ToolTip toolTip1;
        private PictureBox pbStatoInserimento;
        private Label lblStatoInserimento;
        private Panel panel1;
        private PictureBox pictureBox4;
        private PictureBox pictureBox3;
        private PictureBox pictureBox2;
        private PictureBox pictureBox1;
        private PictureBox pbPoint;
        /// <summary>
        /// Filled with the panel's serial number on each refresh and emptied when monitoring stops.
        /// </summary>
        private Label lblSerialNumber_VAL;
        private Label lblSerialNumber;
        private Label lblFieldLevel;
        /// <summary>
        /// Signal picture, hidden until a refresh shows it. The stop branch hides it again.
        /// </summary>
        private PictureBox pbField;
        /// <summary>
        /// Six signal images from index 0 (empty) to 5. They are chosen by the percentage bands in
        /// StructToFormMonitorSistema.
        /// </summary>
        private ImageList imageListFieldLevel;
        /// <summary>
        /// Owns the image lists, the timer and the tooltip, and is disposed in Dispose.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// The order matters: controls are created first, then the localized texts, then the serial
        /// settings (which need _DatiGlobali), then the button states.
        /// </summary>
        public Velrovel_Monitoring(ref general.Tag_RAM_Globale ram, ref globaldef.globaldatatype DatiGlobali, Infragistics.Win.UltraWinTree.UltraTree myTree, Infragistics.Win.UltraWinProgressBar.UltraProgressBar pb, ref globaldef.globaldatatype.DatiAnagrafici cliente, formMain myForm, Infragistics.Win.UltraWinTabControl.UltraTabControl ActiveTab, Infragistics.Win.UltraWinToolbars.UltraToolbarsManager ultraToolbarsManager)
        {
            InitializeComponent();
            _ram = ram;
            _DatiGlobali = DatiGlobali;
            _tree = myTree;
            _pb = pb;
            _Cliente = cliente;
            _ActiveTab = ActiveTab;
            _ultraToolbarsManager = ultraToolbarsManager;


            // Ram_Monitor is a separate RAM image built for this window. It receives the terminal
            // types and descriptions used to draw the zones. The live measurements are read into
            // _ram instead.
            Ram_Monitor = new general.Tag_RAM_Globale(_Cliente.Firmware, DatiGlobali);
            // Fills the new RAM image for the customer's panel type, model and firmware, using the
            // global string table passed by ref.
            general.InizializzaRAMGlobale(ref Ram_Monitor, DatiGlobali, ref DatiGlobali.StringheGlobali, cliente.TipoCentrale, cliente.Modello, cliente.Firmware);

            _myForm = myForm;

            // impostaLingua reads _DatiGlobali for every caption, so it must follow the assignment
            // of that field.
            impostaLingua();

            // Seriale
            globaldef.globaldatatype.SerialTCPSettings mySettings = DatiGlobali.CommSettings[0];
            // The port number is only taken from the settings for a local serial connection with a
            // non-empty port name. Otherwise PortaSeriale keeps its initial 0 and the port is
            // configured as "COM0".
            if (mySettings.SerialeLocale.NumPorta != "" && mySettings.TipoComm == globaldef.CONNECTION_TYPE.LOCAL_SERIAL)
                PortaSeriale = ImpostaSeriale(mySettings.SerialeLocale.NumPorta);

            // This must run after PortaSeriale is set, because PortName is built from it once here
            // and is not rebuilt later.
            ConfiguraPortaSeriale();

            // Inizializza reads _myForm.gModello, so _myForm must already be set when it runs.
            Inizializza();

        }

        /// <summary>
        /// Initial button states allow only entering pass-through mode. The scan and
        /// return-to-normal buttons are enabled only after that succeeds.
        /// </summary>
        public void Inizializza()
        {
            btnCNETSCAN.Enabled = false;
            btnTMode.Enabled = true;
            btnSetNormalMode.Enabled = false;

            // The model string comes from the main form, not from _Cliente.Modello.
            string mModello = _myForm.gModello;

            // Models "P" and "P+" hide indicators for functions they do not provide. Unlisted
            // models keep the designer defaults.
            switch (mModello)
            {
                // Models "G" and "GP" only hide the arming-state indicator and keep every GPRS
                // indicator.
                case "G":
                case "GP":
                    lblStatoInserimento.Visible = false;
                    pbStatoInserimento.Visible = false;

                    break;

                case "P":
                    //
                    //Modello "P" NON prevede Stato Inserimento, GPRS ,Telesrv ,SIA-IP,GPRS Manag
                    //
                    lblStatoInserimento.Visible = false;
                    pbStatoInserimento.Visible = false;
                    lblGPRSRunnig.Visible = false;
                    pbGprsRunning.Visible = false;
                    lblTeleserviceRunning.Visible = false;
                    pbTeleserviceRunning.Visible = false;
                    lblSiaIPRunning.Visible = false;
                    pbSiaIPRunning.Visible = false;
                    lblGuastoGprs.Visible = false;
                    pbGuastoGprs.Visible = false;
                    // Only the code text is hidden here. The caption label lblCodiceErroreGPRS is
                    // left alone and later shown or hidden by each refresh, following the GPRS
                    // fault bit.
                    lblCodiceErroreGPRSCodice.Visible = false;
                    lblPinAttivo.Visible = false;
                    pbPinAttivo.Visible = false;
                    lblCreditoScarso.Visible = false;
                    pbCreditoScarso.Visible = false;
                    lblOperatoreAssente.Visible = false;
                    pbOperatoreAssente.Visible = false;
                    lblNoSim900.Visible = false;
                    pbNoSim900.Visible = false;
                    break;

                // Model "GP+" only forces the arming-state indicator visible. Every other control
                // keeps its designer visibility.
                case "GP+":
                    lblStatoInserimento.Visible = true;
                    pbStatoInserimento.Visible = true;
                    break;

                // Unlike "P", model "P+" keeps the GPRS-running LED and its label visible, and it
                // shows the arming-state indicator.
                case "P+":
                    lblStatoInserimento.Visible = true;
                    pbStatoInserimento.Visible = true;


                    //
                    // Mod. P+ NON prevede Telesrv ,SIA-IP,GPRS Manag
                    //
                    lblTeleserviceRunning.Visible = false;
                    pbTeleserviceRunning.Visible = false;
                    lblSiaIPRunning.Visible = false;
                    pbSiaIPRunning.Visible = false;
                    lblGuastoGprs.Visible = false;
                    pbGuastoGprs.Visible = false;
                    lblCodiceErroreGPRSCodice.Visible = false;
                    lblPinAttivo.Visible = false;
                    pbPinAttivo.Visible = false;
                    lblCreditoScarso.Visible = false;
                    pbCreditoScarso.Visible = false;
                    lblOperatoreAssente.Visible = false;
                    pbOperatoreAssente.Visible = false;
                    lblNoSim900.Visible = false;
                    pbNoSim900.Visible = false;
                    break;

                default:
                    break;
            }

        }
        
        /// <summary>
        /// Converts a port name such as "COM12" into the byte number used both by the native calls
        /// and by the COM name built in ConfiguraPortaSeriale.
        /// </summary>
        public byte ImpostaSeriale(string seriale)
        {

            // Names shorter than three characters cannot hold a prefix plus a number. The user is
            // warned and 255 is returned as the port number.
            if (seriale == "" || seriale.Length < 3)
            { 
                MessageBox.Show(StringheFunct.CercaStringa((int)StringheComuni.ID_COMMUNICATION_COMM_PORT_DOESNT_EXIST, _DatiGlobali.StringheGlobali, 0));
                return 255;
            }
            else
            {
                // The first three characters of the port name are dropped as a prefix, so "COM12"
                // gives 12. A name of exactly three characters leaves nothing and falls back to
                // port 1. A non-numeric remainder makes Convert.ToByte throw, and nothing here
                // catches it.
                string mPorta = seriale.Substring(3);
                // A remainder above 255, such as "COM300", overflows a byte and makes
                // Convert.ToByte throw too.
                if (mPorta != "")
                    return System.Convert.ToByte(mPorta);
                else
                    return 1;
            }
        }

        /// <summary>
        /// Applies 115200 baud, no parity, one stop bit and 5000 ms timeouts. Data bits and
        /// handshake keep the SerialPort defaults, and the port is not opened here.
        /// </summary>
        private void ConfiguraPortaSeriale()
        {
            mySerial.BaudRate = 115200;// VELOCITA Connessione
            mySerial.PortName = "COM" + PortaSeriale.ToString();
            mySerial.Parity = Parity.None;
            mySerial.StopBits = StopBits.One;
            // The 5000 ms read timeout equals the overall deadline in readDataLowLevelAT, so a
            // silent module ends a read through a TimeoutException from ReadByte.
            mySerial.ReadTimeout = 5000;
            mySerial.WriteTimeout = 5000;
        }
        /// <summary>
        /// Returns 0 when the port is open, whether it was just opened or already was, and 1 if
        /// opening fails. Exceptions are swallowed and reported as 1.
        /// </summary>
        private byte ApriSeriale()
        {
            try
            {
                // SerialPort.Open throws on a port that is already open, so the open state is
                // checked first and an open port counts as success.
                if (!mySerial.IsOpen)
                {
                    mySerial.Open();
                    // A port that still reports closed after Open counts as a failure.
                    if (mySerial.IsOpen)
                        return 0;
                    else
                        return 1;
                }
                else
                    return 0;
            }
            catch (Exception)
            {
                return 1;
            }
        }

        /// <summary>
        /// SerialPort.Close does not throw on a port that is not open, so callers close after every
        /// exchange without checking.
        /// </summary>
        private void ChiudiSeriale()
        {
            mySerial.Close();
          
        }
        /// <summary>
        /// Returns 0 after four successful sends, or else the first non-zero status from the native
        /// call.
        /// </summary>
        private byte Modalita_T()
        {
            // The initial 0xff is overwritten by the first send.
            byte res=0xff;
            // The pass-through command is sent up to four times, 100 ms apart. The loop stops at
            // the first non-zero status and returns it, so 0 means all four sends succeeded.
            for (byte i = 0; i < 4; i++)
            {
                 // The command goes through the native library on the port number, not through
                 // mySerial. That is why mySerial is closed whenever it is not in use.
                 res = Velrovel_Monitoring.send_pc_command_sl(PC_PASSING_AT_ON, 300, this.PortaSeriale);
                // The 100 ms pause follows every send, even a failing one, before the status is
                // checked. Four successful sends therefore take at least 400 ms plus the native
                // call time.
                System.Threading.Thread.Sleep(100);
                if (res != 0x00)// se errore o stato inatteso
                {
                    return res;
                }
            }
            // Reached only after four zero statuses, so the value returned here is 0.
            return res;
        }
        /// <summary>
        /// Returns 0 after the byte is written and 1 if any step throws. A failed open is not
        /// detected here, because ApriSeriale's result is ignored and a later Write on a closed
        /// port throws.
        /// </summary>
        private byte Modalita_STD(SerialPort myComm)
        {
            try
            {
                byte[] buffer;
                // A 1200 ms pause before and after writing the single 0x00 byte gives the module
                // time between mode changes. The port is opened and closed around the write, so
                // the native library can use it afterwards.
                System.Threading.Thread.Sleep(1200);
                ApriSeriale();
                buffer = new byte[1];

                buffer[0] = 0x00;
                // The form always passes mySerial, the same port that ApriSeriale opens and
                // ChiudiSeriale closes around this write.
                myComm.Write(buffer, 0, 1);
                ChiudiSeriale();
                System.Threading.Thread.Sleep(1200);

                return 0;
            }
            catch (Exception)
            {
                return 1;
            }
        }
        /// <summary>
        /// Returns 0 when a reply was parsed and shown, 1 on an empty reply or any exception.
        /// </summary>
        private byte Esegui_CNETSCAN()
        {
            // Any exception from writing, reading, parsing or filling the grids is caught below
            // and reported as 1, which makes button1_Click try again.
            try
            {
                byte[] myArr = new byte[Velrovel_Monitoring.MAX_BUFFER];

                t_struct_CNETSCAN[] StrRes = null;
                t_struct_CNETSCAN[] StrRes_Other = null;

                bool esito = false;
                string risposta = "";


                // The 11-character AT command is followed by a carriage return at index 11, so 12
                // bytes are sent in all.
                myLib.general.StrTobyte(ref myArr, 11, "AT+CNETSCAN");
                myArr[11] = 13;
                // esito is not checked. A read that never saw "OK" leaves risposta empty, and the
                // next check turns that into 1.
                esito = leggiDatiAT(ref myArr, 12, mySerial, ref risposta);
                // rielaborazione dati dopo comando
                if (risposta == "")
                    return 1;
                // ParseCNetScan always assigns both arrays, so the null values declared above
                // never reach StructToFormCNETSCAN.
                ParseCNetScan(risposta, ref StrRes, ref StrRes_Other);
                StructToFormCNETSCAN(StrRes, StrRes_Other);
                return 0;
            }
            catch (Exception){
                return 1;
            }

        }

        /// <summary>
        /// The port is opened only for the duration of one exchange and closed afterwards, so it is
        /// never held between button presses or across native-library calls.
        /// </summary>
        private bool leggiDatiAT(ref byte[] buffer, int length, SerialPort myComm, ref string res)
        {
            bool esito = false;
            // The open result is not checked. On a closed port the Write inside readDataLowLevelAT
            // throws, and that method returns false.
            ApriSeriale();
            esito = readDataLowLevelAT(ref buffer, (byte)length, myComm, ref res);
            // The close runs whether the read succeeded or not, because readDataLowLevelAT catches
            // its own exceptions and always returns.
            ChiudiSeriale();
            return esito;
        }


        /// <summary>
        /// The grid columns are created at load time, so a scan before the form loads would add
        /// rows to data sources that have no columns.
        /// </summary>
        private void Velrovel_Monitoring_Load(object sender, EventArgs e)
        {
            CreaTabellaCNETSCAN();
            CreaTabellaCNETSCAN_Other();
        }

        private void Velrovel_Monitoring_FormClosing(object sender, FormClosingEventArgs e)
        {
        }

        /// <summary>
        /// Sets every localized caption from the string table. Entries 100 to 126 and 135 of the
        /// monitoring page fill the tabs, buttons, labels and checkbox, and the serial number
        /// caption comes from the statistics form group.
        /// </summary>
        public void impostaLingua()
        {
            personalSettings myPersSet = new personalSettings();
            tpRealTime.Text = StringheFunct.CercaStringa((int)StringheComuni.ID_MONITORING_FORM_TABPAGE, _DatiGlobali.StringheGlobali, 100);
            tpCNetScan.Text = StringheFunct.CercaStringa((int)StringheComuni.ID_MONITORING_FORM_TABPAGE, _DatiGlobali.StringheGlobali, 101);
            lblMost.Text = StringheFunct.CercaStringa((int)StringheComuni.ID_MONITORING_FORM_TABPAGE, _DatiGlobali.StringheGlobali, 102);
            lblOther.Text = StringheFunct.CercaStringa((int)StringheComuni.ID_MONITORING_FORM_TABPAGE, _DatiGlobali.StringheGlobali, 103);
            btnCNETSCAN.Text = StringheFunct.CercaStringa((int)StringheComuni.ID_MONITORING_FORM_TABPAGE, _DatiGlobali.StringheGlobali, 104);
            // The product name in the localized text is replaced with the name from the personal
            // settings.
            btnTMode.Text = StringheFunct.CercaStringa((int)StringheComuni.ID_MONITORING_FORM_TABPAGE, _DatiGlobali.StringheGlobali, 105).Replace("SmartLink", myPersSet.nomecentrale1_1);
            btnSetNormalMode.Text = StringheFunct.CercaStringa((int)StringheComuni.ID_MONITORING_FORM_TABPAGE, _DatiGlobali.StringheGlobali, 106).Replace("SmartLink", myPersSet.nomecentrale1_1);

            lblGPRSRunnig.Text = StringheFunct.CercaStringa((int)StringheComuni.ID_MONITORING_FORM_TABPAGE, _DatiGlobali.StringheGlobali, 107);
            lblTeleserviceRunning.Text = StringheFunct.CercaStringa((int)StringheComuni.ID_MONITORING_FORM_TABPAGE, _DatiGlobali.StringheGlobali, 108);
            lblSiaIPRunning.Text = StringheFunct.CercaStringa((int)StringheComuni.ID_MONITORING_FORM_TABPAGE, _DatiGlobali.StringheGlobali, 109);
            lblPresenzaRete.Text = StringheFunct.CercaStringa((int)StringheComuni.ID_MONITORING_FORM_TABPAGE, _DatiGlobali.StringheGlobali, 110);
            lblBatteryInefficient.Text = StringheFunct.CercaStringa((int)StringheComuni.ID_MONITORING_FORM_TABPAGE, _DatiGlobali.StringheGlobali, 111);
            lblBatteryLost.Text = StringheFunct.CercaStringa((int)StringheComuni.ID_MONITORING_FORM_TABPAGE, _DatiGlobali.StringheGlobali, 112);
            lblBatteryLow.Text = StringheFunct.CercaStringa((int)StringheComuni.ID_MONITORING_FORM_TABPAGE, _DatiGlobali.StringheGlobali, 113);
            lblBatteryCutOff.Text = StringheFunct.CercaStringa((int)StringheComuni.ID_MONITORING_FORM_TABPAGE, _DatiGlobali.StringheGlobali, 114);
            lblNoLinetel.Text = StringheFunct.CercaStringa((int)StringheComuni.ID_MONITORING_FORM_TABPAGE, _DatiGlobali.StringheGlobali, 115);
            lblGuastoGprs.Text = StringheFunct.CercaStringa((int)StringheComuni.ID_MONITORING_FORM_TABPAGE, _DatiGlobali.StringheGlobali, 116);
            lblCodiceErroreGPRS.Text = StringheFunct.CercaStringa((int)StringheComuni.ID_MONITORING_FORM_TABPAGE, _DatiGlobali.StringheGlobali, 117);
            lblPinAttivo.Text = StringheFunct.CercaStringa((int)StringheComuni.ID_MONITORING_FORM_TABPAGE, _DatiGlobali.StringheGlobali, 118);
            lblCreditoScarso.Text = StringheFunct.CercaStringa((int)StringheComuni.ID_MONITORING_FORM_TABPAGE, _DatiGlobali.StringheGlobali, 119);
            lblOperatoreAssente.Text = StringheFunct.CercaStringa((int)StringheComuni.ID_MONITORING_FORM_TABPAGE, _DatiGlobali.StringheGlobali, 120);
            lblNoSim900.Text = StringheFunct.CercaStringa((int)StringheComuni.ID_MONITORING_FORM_TABPAGE, _DatiGlobali.StringheGlobali, 121);
            lblResistenzaBatteria.Text = StringheFunct.CercaStringa((int)StringheComuni.ID_MONITORING_FORM_TABPAGE, _DatiGlobali.StringheGlobali, 122);
            lblTensioneBatteria.Text = StringheFunct.CercaStringa((int)StringheComuni.ID_MONITORING_FORM_TABPAGE, _DatiGlobali.StringheGlobali, 123);
            lblTensioneCircuito.Text = StringheFunct.CercaStringa((int)StringheComuni.ID_MONITORING_FORM_TABPAGE, _DatiGlobali.StringheGlobali, 124);
            lblTensioneAlimentatore.Text = StringheFunct.CercaStringa((int)StringheComuni.ID_MONITORING_FORM_TABPAGE, _DatiGlobali.StringheGlobali, 125);
            // Entry 126 is the idle caption. The checkbox handler switches it to entry 134 while
            // monitoring runs and back to 126 on stop.
            chkStartStop.Text = StringheFunct.CercaStringa((int)StringheComuni.ID_MONITORING_FORM_TABPAGE, _DatiGlobali.StringheGlobali, 126);
            lblStatoInserimento.Text = StringheFunct.CercaStringa((int)StringheComuni.ID_MONITORING_FORM_TABPAGE, _DatiGlobali.StringheGlobali, 135);
            lblSerialNumber.Text = StringheFunct.CercaStringa((int)StringheComuni.ID_STATS_FORM, _DatiGlobali.StringheGlobali, 107);
        }

        private void btnSetNormalMode_Click(object sender, EventArgs e)
        {
            personalSettings myPersSet = new personalSettings();

            // On success only pass-through can be requested again. On failure the module is
            // assumed to still be in pass-through, so the scan stays available.
            if (Modalita_STD(mySerial) == 0)
            {
                btnCNETSCAN.Enabled = false;
                btnTMode.Enabled = true;
                btnSetNormalMode.Enabled = false;
            }
            else
            {
                btnCNETSCAN.Enabled = true;
                btnTMode.Enabled = false;
                btnSetNormalMode.Enabled = true;
                MessageBox.Show(StringheFunct.CercaStringa((int)StringheComuni.ID_MONITORING_FORM_TABPAGE, _DatiGlobali.StringheGlobali, 137).Replace("SmartLink", myPersSet.nomecentrale1_1));
            }
        }

        private void btnTMode_Click(object sender, EventArgs e)
        {
            personalSettings myPersSet = new personalSettings();
            // The scan and normal-mode buttons are enabled only once the pass-through command has
            // succeeded on every send.
            if (Modalita_T() == 0)
            {
                btnCNETSCAN.Enabled = true;
                btnTMode.Enabled = false;
                btnSetNormalMode.Enabled = true;
            }
            else
            {
                btnCNETSCAN.Enabled = false;
                btnTMode.Enabled = true;
                btnSetNormalMode.Enabled = false;
                // Entry 136 is the pass-through failure message. The normal-mode handler uses
                // entry 137 for its own failure.
                MessageBox.Show(StringheFunct.CercaStringa((int)StringheComuni.ID_MONITORING_FORM_TABPAGE, _DatiGlobali.StringheGlobali, 136).Replace("SmartLink", myPersSet.nomecentrale1_1));
            }
        }

        private void btnInvia_Click(object sender, EventArgs e)
        {
        }

        private void btnClear_Click(object sender, EventArgs e)
        {
        }

        /// <summary>
        /// res is only assigned when "OK" is seen. On timeout or error it keeps whatever the caller
        /// passed in.
        /// </summary>
        public bool readDataLowLevelAT(ref byte[] data, byte length, SerialPort myComm, ref string res)
        {
            try
            {
                bool ris = false;

                // Each byte is converted to text on its own by myLib.general.byteToStr and
                // appended, so the reply is decoded one byte at a time.
                byte[] buf = new byte[1];
                string temp = "";
                string xmlBuffer = "";
                // The deadline is taken only after the whole command has been written, so time
                // spent writing does not count toward the 5 seconds.
                myComm.Write(data, 0, length);


                DateTime timerStart = System.DateTime.Now;
                DateTime timeStop = timerStart.AddMilliseconds(5000);


                // Bytes are read one at a time until the accumulated text contains "OK" or 5
                // seconds pass. Each ReadByte can block up to the port's 5000 ms ReadTimeout, and
                // the resulting TimeoutException returns false through the catch.
                while (!ris)
                {
                    buf[0] = (byte)myComm.ReadByte();
                    // temp is reset so that byteToStr starts from an empty string for every byte.
                    temp = "";
                    myLib.general.byteToStr(buf, 0, 1, ref temp);
                    xmlBuffer += temp;
                    // Matching is done on the whole accumulated text, so "OK" anywhere in the
                    // reply, even inside data, ends the read.
                    if(xmlBuffer.Contains("OK"))
                    {
                        // If "OK" arrives just after the deadline, res is still assigned but the
                        // check below returns false. Esegui_CNETSCAN looks only at res, so such a
                        // reply is still parsed.
                        ris = true;
                        res = xmlBuffer;

                    }
                    
                    if (DateTime.Now > timeStop)
                    {
                        ris = true;
                        return false;
                    }
                }

                // Checked once more after the loop, so a reply completed before the deadline
                // returns true.
                if (DateTime.Now > timeStop)
                {
                    ris = true;
                    return false;
                }
                else
                    return true;
            }
            catch (Exception )
            {
                // Failures of the initial Write, such as a closed port, also end here and return
                // false.
                return false;
            }
        }

        /// <summary>
        /// Splits one scan reply into the most-suitable and other-suitable record arrays. Both ref
        /// arrays are replaced with new ones, never appended to.
        /// </summary>
        private void ParseCNetScan(string sRetStr, ref t_struct_CNETSCAN[] StrRes, ref t_struct_CNETSCAN[] StrRes_Other)
        {
            string[] splittedTemp = null;
            string[] splitted = null;
            string most_suitable = "";
            string other_suitable = "";
            string sTemp0 = sRetStr;
            // The reply is split at the "other suitable cell" marker. With no marker everything is
            // treated as most-suitable. With more than one marker neither branch applies and both
            // lists stay empty.
            splittedTemp = sTemp0.Split(new string[] { "------OTHERSUITABLECELL------" }, StringSplitOptions.None);
            if (splittedTemp.Length == 1)
                most_suitable = splittedTemp[0];
            if (splittedTemp.Length == 2)
            {
                most_suitable = splittedTemp[0];
                other_suitable = splittedTemp[1];
            }



            // Quotes, section markers, the echoed command and the trailing OK are stripped, so
            // only "Operator..." records separated by commas remain.
            most_suitable = most_suitable.Replace("\"", "");
            most_suitable = most_suitable.Replace("------MOSTSUITABLECELL------", "");
            most_suitable = most_suitable.Replace("AT+CNETSCAN", "");
            // Every "OK" is removed, wherever it occurs in the text, not only the final status.
            // For example, an operator name containing those two letters loses them.
            most_suitable = most_suitable.Replace("OK", "");
            other_suitable = other_suitable.Replace("\"", "");
            other_suitable = other_suitable.Replace("------OTHERSUITABLECELL------", "");
            other_suitable = other_suitable.Replace("AT+CNETSCAN", "");
            other_suitable = other_suitable.Replace("OK", "");


            string sTemp1 = most_suitable.Trim();
            // index advances only for complete records, so filled slots are packed at the front of
            // the array, with defaults after them.
            UInt16 index = 0;

            // Splitting on "Operator" leaves one segment per cell record. For example,
            // ":X,MCC:222,MNC:1,Rxlev:40,Cellid:1A2B,Arfcn:5" splits on commas into exactly six
            // fields.
            string[] tempArray = sTemp1.Split(new string[] { "Operator" }, StringSplitOptions.None);
            splitted = null;

            // The array is sized by segment count, including the empty leading segment. Slots
            // never filled keep a null Operatore, and StructToFormCNETSCAN skips those.
            StrRes = new t_struct_CNETSCAN[tempArray.Length];
            index = 0;

            for (short j = 0; j < tempArray.Length; j++)
            {
                // Empty or whitespace-only segments, such as the one before the first "Operator",
                // are skipped without using a slot.
                if (tempArray[j].Trim() != "")
                {
                    string tempString = tempArray[j];
                    splitted = tempString.Split(Convert.ToChar(","));	// splitted contiene Righ[i]	
                    // Records without exactly six comma fields are skipped entirely.
                    if (splitted.Length == 6) // sono completi
                    {
                        // Removing colons turns ":X" into "X". Any colon inside the operator text
                        // is removed as well.
                        StrRes[index].Operatore = splitted[0].Replace(":", "");
                        // If a numeric field fails to parse, the fields set so far are kept and
                        // the remaining ones stay at their defaults. The record still counts,
                        // because index is advanced anyway.
                        try
                        {
                            // For example, "MCC:222" gives 222. "MCC:" alone leaves an empty
                            // string, Convert.ToInt32 throws, and MNC, RXLEV, CELL_ID and ARFCN
                            // stay at their defaults.
                            StrRes[index].MCC = Convert.ToInt32(splitted[1].Replace("MCC:", ""));
                            StrRes[index].MNC = Convert.ToInt32(splitted[2].Replace("MNC:", ""));
                            StrRes[index].RXLEV = Convert.ToInt32(splitted[3].Replace("Rxlev:", ""));
                            StrRes[index].CELL_ID = splitted[4].Replace("Cellid:", "");
                            StrRes[index].ARFCN = splitted[5].Replace("Arfcn:", "");
                        }
                        catch
                        { }
                        index++;
                    }

                }
            }


            // index restarts at 0 because the second array is filled from its own first slot.
            index = 0;
            string sTemp2 = other_suitable.Trim();
            tempArray = sTemp2.Split(new string[] { "Operator" }, StringSplitOptions.None);
            splitted = null;

            // Same layout and rules as the most-suitable list above.
            StrRes_Other = new t_struct_CNETSCAN[tempArray.Length];
            for (short j = 0; j < tempArray.Length; j++)
            {
                if (tempArray[j].Trim() != "")
                {
                    string tempString = tempArray[j];
                    splitted = tempString.Split(Convert.ToChar(","));	// splitted contiene Righ[i]	
                    if (splitted.Length == 6) // sono completi
                    {
                        StrRes_Other[index].Operatore = splitted[0].Replace(":", "");
                        try
                        {
                            StrRes_Other[index].MCC = Convert.ToInt32(splitted[1].Replace("MCC:", ""));
                            StrRes_Other[index].MNC = Convert.ToInt32(splitted[2].Replace("MNC:", ""));
                            StrRes_Other[index].RXLEV = Convert.ToInt32(splitted[3].Replace("Rxlev:", ""));
                            StrRes_Other[index].CELL_ID = splitted[4].Replace("Cellid:", "");
                            StrRes_Other[index].ARFCN = splitted[5].Replace("Arfcn:", "");
                        }
                        catch
                        { }
                        index++;
                    }

                }
            }


        }

        /// <summary>
        /// Unlike ParseCNetScan, both sections are merged into a single list.
        /// </summary>
        private void ParseCNetScan1(string sRetStr, ref t_struct_CNETSCAN[] StrRes)
        {
            string sTemp = sRetStr;

            sTemp = sTemp.Replace("\"", "");
            sTemp = sTemp.Replace("------MOSTSUITABLECELL------", "");
            sTemp = sTemp.Replace("------OTHERSUITABLECELL------", "");
            sTemp = sTemp.Replace("AT+CNETSCAN", "");
            // Both markers are removed before splitting, so records from either section land in
            // one array in reply order.
            sTemp = sTemp.Replace("OK", "");
            string sTemp2 = sTemp.Trim();
            UInt16 index = 0;
            string[] sarTemp = sTemp2.Split(new string[] { "Operator" }, StringSplitOptions.None);
            string[] splitted = null;

            // Sized by segment count, as in ParseCNetScan. Unused trailing slots keep default
            // values.
            StrRes = new t_struct_CNETSCAN[sarTemp.Length];
            index = 0;
            for (short j = 0; j < sarTemp.Length; j++)
            {
                if (sarTemp[j].Trim() != "")
                {
                    string Righe = sarTemp[j];
                    splitted = Righe.Split(Convert.ToChar(","));	// splitted contiene Righ[i]	
                    // Same six-field rule as ParseCNetScan. Shorter or longer records are dropped.
                    if (splitted.Length == 6) // sono completi
                    {
                        StrRes[index].Operatore = splitted[0].Replace(":", "");
                        try
                        {
                            StrRes[index].MCC = Convert.ToInt32(splitted[1].Replace("MCC:", ""));
                            StrRes[index].MNC = Convert.ToInt32(splitted[2].Replace("MNC:", ""));
                            StrRes[index].RXLEV = Convert.ToInt32(splitted[3].Replace("Rxlev:", ""));
                            StrRes[index].CELL_ID = splitted[4].Replace("Cellid:", "");
                            StrRes[index].ARFCN = splitted[5].Replace("Arfcn:", "");
                        }
                        catch
                        { }
                        index++;
                    }

                }
            }
        } 

        /// <summary>
        /// Handler wired to btnCNETSCAN. The scan runs on the UI thread, so only the explicit
        /// Refresh calls redraw the progress bar while it blocks.
        /// </summary>
        private void button1_Click(object sender, EventArgs e)
        {
            progressBar1.Visible = true;
            progressBar1.Minimum = 0;
            // A maximum of 5 leaves room for the starting value 1 plus one step for each of the
            // three attempts.
            progressBar1.Maximum = 5;
            progressBar1.Value = 0;
            progressBar1.Refresh();
            byte esito = 0;
            this.Cursor = Cursors.WaitCursor;
            progressBar1.Value = 1;
            progressBar1.Refresh();

            // The scan is tried up to three times with a 200 ms pause before each attempt. The
            // progress bar advances once per attempt, from 1 up to at most 4 of its maximum 5.
            for (byte tentativo = 0; tentativo < 3; tentativo++)
            {
                System.Threading.Thread.Sleep(200);
                esito = Esegui_CNETSCAN();
                progressBar1.Value += 1;
                if (esito == 0)
                    break;
            }

            // esito holds the result of the last attempt, so the message appears only when all
            // three attempts failed.
            if (esito == 1)
                MessageBox.Show(StringheFunct.CercaStringa((int)StringheComuni.ID_MONITORING_FORM_TABPAGE, _DatiGlobali.StringheGlobali, 127));

            // The bar is set to 3 whatever value the attempts reached. One successful attempt
            // leaves it at 2, and three failures leave it at 4.
            progressBar1.Value = 3;
            progressBar1.Refresh();
            // The 200 ms pause keeps the final value on screen before the bar is hidden.
            System.Threading.Thread.Sleep(200);
            this.Cursor = Cursors.Default;
            progressBar1.Visible = false;
        }

        #region tabRealTime methods
        /// <summary>
        /// Redraws the real-time page from _ram.Monitor after a successful poll. Zone pictures are
        /// drawn by StructToFormSistema_Zone, which also reads terminal types from Ram_Monitor.
        /// </summary>
        private void StructToFormMonitorSistema()
        {
            double temp;

            // The panel reports values in thousandths, so they are divided by 1000 and shown with
            // two decimals. For example, 13650 becomes "13.65" volts.
            temp = System.Convert.ToDouble(this._ram.Monitor.tensione_batteria) / 1000;
            // The "00.00" format pads to two integer digits, so a raw 5230 shows "05.23".
            dspTensioneBatteria.Numero =temp.ToString("00.00");
            dspTensioneBatteria.UDM = (byte)Display1.GXUNITDETAILDISPLAY.kDD_VOLT;
            dspTensioneBatteria.RefreshDisplay();

            temp = System.Convert.ToDouble(this._ram.Monitor.tensione_circuito) / 1000;
            dspTensioneCircuito.Numero = temp.ToString("00.00");
            dspTensioneCircuito.UDM = (byte)Display1.GXUNITDETAILDISPLAY.kDD_VOLT;
            dspTensioneCircuito.RefreshDisplay();

            temp = System.Convert.ToDouble(this._ram.Monitor.tensione_alimentatore) / 1000;
            dspTensioneAlimentatore.Numero = temp.ToString("00.00");
            dspTensioneAlimentatore.UDM = (byte)Display1.GXUNITDETAILDISPLAY.kDD_VOLT;
            dspTensioneAlimentatore.RefreshDisplay();

            // Resistance uses the same scaling by 1000 but the ohm unit.
            temp = System.Convert.ToDouble( this._ram.Monitor.res_interna_batteria) / 1000;
            dspResistenzaBatteria.Numero = temp.ToString("00.00");
            dspResistenzaBatteria.UDM = (byte)Display1.GXUNITDETAILDISPLAY.kDD_OHM;
            dspResistenzaBatteria.RefreshDisplay();

            // Bits 0, 1 and 2 of gprs_flags drive the GPRS, teleservice and SIA-IP activity LEDs.
            if (myLib.general.IsBitSet( this._ram.Monitor.gprs_flags, 0))
                pbGprsRunning.Image = imageLED.Images[1];
            else
                pbGprsRunning.Image = imageLED.Images[0];

            if (myLib.general.IsBitSet( this._ram.Monitor.gprs_flags, 1))
                pbTeleserviceRunning.Image = imageLED.Images[1];
            else
                pbTeleserviceRunning.Image = imageLED.Images[0];

            if (myLib.general.IsBitSet(this._ram.Monitor.gprs_flags, 2))
                pbSiaIPRunning.Image = imageLED.Images[1];
            else
                pbSiaIPRunning.Image = imageLED.Images[0];

            // For the runtime fault bits 0 to 10, a set bit shows the red LED (image 2) and a
            // clear bit the green one (image 1). The gprs_flags bits above instead show green when
            // set and the unlit LED (image 0) when clear.
            if (myLib.general.IsBitSet16(this._ram.Monitor.faults_runtime, 0))
                pbPresenzaRete.Image = imageLED.Images[2];
            else
                pbPresenzaRete.Image = imageLED.Images[1];

            if (myLib.general.IsBitSet16(this._ram.Monitor.faults_runtime, 1))
                pbBatteryInefficient.Image = imageLED.Images[2];
            else
                pbBatteryInefficient.Image = imageLED.Images[1];

            // This runs after the battery voltage and resistance have been drawn. With the
            // battery-lost bit set, both displays are overwritten with dashes, so a stale reading
            // is not shown for a missing battery.
            if (myLib.general.IsBitSet16(this._ram.Monitor.faults_runtime, 2))
            {
                pbBatteryLost.Image = imageLED.Images[2];
                dspResistenzaBatteria.Numero = "----.--";
                dspResistenzaBatteria.UDM = (byte)Display1.GXUNITDETAILDISPLAY.kDD_NODISPLAY;
                dspResistenzaBatteria.RefreshDisplay();

                dspTensioneBatteria.Numero = "----.--";
                dspTensioneBatteria.UDM = (byte)Display1.GXUNITDETAILDISPLAY.kDD_NODISPLAY;
                dspTensioneBatteria.RefreshDisplay();
            }
            else
            {
                pbBatteryLost.Image = imageLED.Images[1];
            }

            if (myLib.general.IsBitSet16(this._ram.Monitor.faults_runtime, 3))
                pbBatteryLow.Image = imageLED.Images[2];
            else
                pbBatteryLow.Image = imageLED.Images[1];

            if (myLib.general.IsBitSet16(this._ram.Monitor.faults_runtime, 4))
                pbBatteryCutOff.Image = imageLED.Images[2];
            else
                pbBatteryCutOff.Image = imageLED.Images[1];

            if (myLib.general.IsBitSet16(this._ram.Monitor.faults_runtime, 5))
                pbNoLinetel.Image = imageLED.Images[2];
            else
                pbNoLinetel.Image = imageLED.Images[1];

            // The GPRS fault memory bit uses green/unlit like the activity flags, not red/green.
            // Only while it is set is the decoded error code shown.
            if (myLib.general.IsBitSet16(this._ram.Monitor.faults_runtime, 6))
            {
                pbGuastoGprs.Image = imageLED.Images[1];
                lblCodiceErroreGPRS.Visible = true;
                lblCodiceErroreGPRSCodice.Visible = true;
                // gprs_error_code is matched through its decimal text, so a code of 15 is looked
                // up as "15".
                lblCodiceErroreGPRSCodice.Text = CodificaErroreMemoriaGPRS(this._ram.Monitor.gprs_error_code.ToString());

            }
            else
            {
                pbGuastoGprs.Image = imageLED.Images[0];
                lblCodiceErroreGPRS.Visible = false;
                lblCodiceErroreGPRSCodice.Visible = false;
            }

            if (myLib.general.IsBitSet16(this._ram.Monitor.faults_runtime, 7))
                pbNoSim900.Image = imageLED.Images[2];
            else
                pbNoSim900.Image = imageLED.Images[1];

            if (myLib.general.IsBitSet16(this._ram.Monitor.faults_runtime, 8))
                pbPinAttivo.Image = imageLED.Images[2];
            else
                pbPinAttivo.Image = imageLED.Images[1];

            if (myLib.general.IsBitSet16(this._ram.Monitor.faults_runtime, 9))
                pbCreditoScarso.Image = imageLED.Images[2];
            else
                pbCreditoScarso.Image = imageLED.Images[1];

            if (myLib.general.IsBitSet16(this._ram.Monitor.faults_runtime, 10))
                pbOperatoreAssente.Image = imageLED.Images[2];
            else
                pbOperatoreAssente.Image = imageLED.Images[1];


            // Only a value of exactly 1 counts as armed. Any other value shows the unlit LED.
            if (this._ram.Monitor.monitoring_flags == 1)
                pbStatoInserimento.Image = imageLED.Images[1]; // Centrale Inserita
            else
                pbStatoInserimento.Image = imageLED.Images[0]; // Centrale Disinserita

            // Zone pictures are redrawn on every successful poll, after all LEDs and displays.
            StructToFormSistema_Zone();
            lblSerialNumber_VAL.Text = this._ram.Monitor.SerialNumber;            
            pbField.Visible = true;
            int mValue = 0;
            // Values above 255 mean no quality reading is available. The empty-signal image is
            // shown with the "not available" text instead of a percentage.
            if (this._ram.Monitor.QualitySignal > 255)//va gestito il caso di qualità non disponibile
            {
                pbField.Image = imageListFieldLevel.Images[0];
                lblFieldLevel.Text = StringheFunct.CercaStringa((int)StringheComuni.ID_STATS_FORM, _DatiGlobali.StringheGlobali, 108) + @":" + StringheFunct.CercaStringa((int)StringheComuni.ID_STATS_FORM, _DatiGlobali.StringheGlobali, 109);
            }
            else
            {
                // The quality value runs from 0 to 255 and is scaled to a whole-number percentage
                // with integer division. For example, 128 * 100 / 255 = 50, which selects the
                // fourth signal image. 255 gives 100 and 2 gives 0, the empty-signal image.
                mValue = Convert.ToInt32(this._ram.Monitor.QualitySignal * 100 / 255);
                if (mValue == 0)
                    pbField.Image = imageListFieldLevel.Images[0];
                else if (mValue >= 1 & mValue <= 20)
                    pbField.Image = imageListFieldLevel.Images[1];
                else if (mValue >= 21 & mValue <= 40)
                    pbField.Image = imageListFieldLevel.Images[2];
                else if (mValue >= 41 & mValue <= 60)
                    pbField.Image = imageListFieldLevel.Images[3];
                else if (mValue >= 61 & mValue <= 80)
                    pbField.Image = imageListFieldLevel.Images[4];
                else if (mValue >= 81 & mValue <= 100)
                    pbField.Image = imageListFieldLevel.Images[5];
                // The label shows the percentage as a bare number after the caption, with no
                // percent sign.
                lblFieldLevel.Text = StringheFunct.CercaStringa((int)StringheComuni.ID_STATS_FORM, _DatiGlobali.StringheGlobali, 108) + ": " + mValue.ToString();
            }
            
        }

        /// <summary>
        /// Draws the first five terminals, each with a top picture and a second picture that
        /// isVisibleZona only shows for type-3 terminals.
        /// </summary>
        private void StructToFormSistema_Zone()
        {
            // isVisibleZona sets this variable to null before filling it, so a hidden picture is
            // also given a null image.
            Image MyImgTer=null;

            #region zona1
         
                pbZona1.Visible = isVisibleZona(0,0,ref MyImgTer);
                pbZona1.Image = MyImgTer;
                // The tooltips of the second-row pictures use descriptions 5 to 9, that is, the
                // terminal index plus 5.
                toolTip1.SetToolTip(pbZona1, Ram_Monitor.Descrizioni.terminali[0].descrizione);

                pbZona1D.Visible = isVisibleZona(0,1, ref MyImgTer);
                pbZona1D.Image = MyImgTer;
                toolTip1.SetToolTip(pbZona1D, Ram_Monitor.Descrizioni.terminali[5].descrizione);
           
            #endregion
            #region zona2
            
                pbZona2.Visible = isVisibleZona(1, 0, ref MyImgTer);
                pbZona2.Image = MyImgTer;
                toolTip1.SetToolTip(pbZona2, Ram_Monitor.Descrizioni.terminali[1].descrizione);

                pbZona2D.Visible = isVisibleZona(1, 1, ref MyImgTer);
                pbZona2D.Image = MyImgTer;
                toolTip1.SetToolTip(pbZona2D, Ram_Monitor.Descrizioni.terminali[6].descrizione);
           
            #endregion
            #region zona3
           
                pbZona3.Visible = isVisibleZona(2, 0, ref MyImgTer);
                pbZona3.Image = MyImgTer;
                toolTip1.SetToolTip(pbZona3, Ram_Monitor.Descrizioni.terminali[2].descrizione);

                pbZona3D.Visible = isVisibleZona(2, 1, ref MyImgTer);
                pbZona3D.Image = MyImgTer;
                toolTip1.SetToolTip(pbZona3D, Ram_Monitor.Descrizioni.terminali[7].descrizione);
           
            #endregion
            #region zona4
            
                pbZona4.Visible = isVisibleZona(3,0, ref MyImgTer);
                pbZona4.Image = MyImgTer;
                toolTip1.SetToolTip(pbZona4, Ram_Monitor.Descrizioni.terminali[3].descrizione);

                pbZona4D.Visible = isVisibleZona(3,1, ref MyImgTer);
                pbZona4D.Image = MyImgTer;
                toolTip1.SetToolTip(pbZona4D, Ram_Monitor.Descrizioni.terminali[8].descrizione);
            
            #endregion
            #region zona5
           
                pbZona5.Visible = isVisibleZona(4,0, ref MyImgTer);
                pbZona5.Image = MyImgTer;
                toolTip1.SetToolTip(pbZona5, Ram_Monitor.Descrizioni.terminali[4].descrizione);

                pbZona5D.Visible = isVisibleZona(4, 1, ref MyImgTer);
                pbZona5D.Image = MyImgTer;
                // Descriptions 0 to 9 are read here, so the description table must hold at least
                // ten entries.
                toolTip1.SetToolTip(pbZona5D, Ram_Monitor.Descrizioni.terminali[9].descrizione);
            
            #endregion 
        }

        /// <summary>
        /// Picks the zone or output image for one terminal from its real-time state in
        /// _ram.Monitor.stato_zone_rt. An output uses imageUscita, and a zone uses imageZone.
        /// </summary>
        private System.Drawing.Image TrovaImmagineStato(int nTer, bool isDouble, bool isOut)
        {
            System.Drawing.Image mImg = null;
            int mTer = 0;

            // The second input of a terminal is stored after all physical terminals, at nTer +
            // MAX_NUM_TERMINALI_FISICI.
            if (isDouble)
                mTer = nTer + general.MAX_NUM_TERMINALI_FISICI;
            else
                mTer = nTer;

            if (isOut)
            {
                // Outputs show the active image only for state 11. Every other state shows the
                // inactive image.
                switch (this._ram.Monitor.stato_zone_rt[mTer])
                {
                    case 11: // terminale attivo
                        mImg = imageUscita.Images[1];
                        break;

                    case 10:// terminale non attivo
                        mImg = imageUscita.Images[0];
                        break;
                    default:
                        mImg = imageUscita.Images[0];
                        break;
                }

            }
            else
            {
                // States 0 and 3 share the same image. Unknown states fall back to the "off"
                // image.
                switch (this._ram.Monitor.stato_zone_rt[mTer])
                {
                    case 0: // normale
                    case 3: // multi violazione
                        mImg = imageZone.Images[2];
                        break;
                    case 1: // off
                        mImg = imageZone.Images[0];
                        break;
                    case 2: // intrusione
                        mImg = imageZone.Images[1];
                        break;
                    // Fault (13) and isolated (12) states get their own images, 3 and 4.
                    case 13: // guasto
                        mImg = imageZone.Images[3];
                        break;
                    case 12: // isolata
                        mImg = imageZone.Images[4];
                        break;
                    default:
                        mImg = imageZone.Images[0];
                        break;
                }
            }
            return mImg;
        }

        /// <summary>
        /// Returns whether the picture is shown and sets MyImg for it. Dbl 0 asks for the top
        /// picture, and any other value asks for the second one.
        /// </summary>
        private bool isVisibleZona(byte nTer, byte Dbl, ref Image MyImg)
        {
            bool mVisible = false;
            MyImg = null;

            // Only type 3 shows the second picture, drawn from the terminal's second input. Types
            // 1 and 2 use the output images. Type 4 and unlisted types hide both pictures and
            // leave MyImg null.
            switch (this.Ram_Monitor.Terminali[nTer].tipo_term)
            {
                // Type 0 uses zone images for the top picture only.
                case 0://ZONA:
                    if (Dbl == 0)
                    {
                        mVisible = true;
                        MyImg = TrovaImmagineStato(nTer, false, false);
                    }
                    else
                    {
                        mVisible = false;
                    }
                    break;


                // Types 1 and 2 are handled identically, with output images.
                case 1:
                    if (Dbl == 0)
                    {
                        mVisible = true;
                        MyImg = TrovaImmagineStato(nTer, false, true); ;
                    }
                    else
                    {
                        mVisible = false;
                    }
                    break;


                case 2:
                    if (Dbl == 0)
                    {
                        mVisible = true;
                        MyImg = TrovaImmagineStato(nTer, false, true);
                    }
                    else
                    {
                        mVisible = false;
                    }
                    break;

                case 3://BILANCIATA
                    if (Dbl == 0)
                    {
                        mVisible = true;
                        MyImg = TrovaImmagineStato(nTer, false, false);
                    }
                    else
                    {
                        mVisible = true;
                        MyImg = TrovaImmagineStato(nTer, true, false);
                    }
                    break;

                case 4:
                    if (Dbl == 0)
                    {
                        mVisible = false;
                    }
                    else
                    {
                        mVisible = false;
                    }
                    break;
            }

            return mVisible;
        }

        /// <summary>
        /// The numeric code is matched as text. Codes not listed return an empty string, so the
        /// code label shows blank.
        /// </summary>
        private string CodificaErroreMemoriaGPRS(string codice)
        {
            // For example, "15" returns "15-" followed by entry 108 of the GPRS error string
            // group.
            string retVal = "";
            // Codes 1 to 8 map to entries 100 to 107. Codes 15, 16, 24, 25, 27 and 28 map to 108
            // to 113, and codes 101 to 107 map to 114 to 120.
            switch (codice)
            {
                case "1":
                    retVal = codice + "-" + StringheFunct.CercaStringa((int)StringheComuni.ID_RT_GPRS_ERROR_FORM, _DatiGlobali.StringheGlobali, 100);
                    break;
                case "2":
                    retVal = codice + "-" + StringheFunct.CercaStringa((int)StringheComuni.ID_RT_GPRS_ERROR_FORM, _DatiGlobali.StringheGlobali, 101);
                    break;
                case "3":
                    retVal = codice + "-" + StringheFunct.CercaStringa((int)StringheComuni.ID_RT_GPRS_ERROR_FORM, _DatiGlobali.StringheGlobali, 102);
                    break;
                case "4":
                    retVal = codice + "-" + StringheFunct.CercaStringa((int)StringheComuni.ID_RT_GPRS_ERROR_FORM, _DatiGlobali.StringheGlobali, 103);
                    break;
                case "5":
                    retVal = codice + "-" + StringheFunct.CercaStringa((int)StringheComuni.ID_RT_GPRS_ERROR_FORM, _DatiGlobali.StringheGlobali, 104);
                    break;
                case "6":
                    retVal = codice + "-" + StringheFunct.CercaStringa((int)StringheComuni.ID_RT_GPRS_ERROR_FORM, _DatiGlobali.StringheGlobali, 105);
                    break;
                case "7":
                    retVal = codice + "-" + StringheFunct.CercaStringa((int)StringheComuni.ID_RT_GPRS_ERROR_FORM, _DatiGlobali.StringheGlobali, 106);
                    break;
                case "8":
                    retVal = codice + "-" + StringheFunct.CercaStringa((int)StringheComuni.ID_RT_GPRS_ERROR_FORM, _DatiGlobali.StringheGlobali, 107);
                    break;
                case "15":
                    retVal = codice + "-" + StringheFunct.CercaStringa((int)StringheComuni.ID_RT_GPRS_ERROR_FORM, _DatiGlobali.StringheGlobali, 108);
                    break;
                case "16":
                    retVal = codice + "-" + StringheFunct.CercaStringa((int)StringheComuni.ID_RT_GPRS_ERROR_FORM, _DatiGlobali.StringheGlobali, 109);
                    break;
                case "24":
                    retVal = codice + "-" + StringheFunct.CercaStringa((int)StringheComuni.ID_RT_GPRS_ERROR_FORM, _DatiGlobali.StringheGlobali, 110);
                    break;
                case "25":
                    retVal = codice + "-" + StringheFunct.CercaStringa((int)StringheComuni.ID_RT_GPRS_ERROR_FORM, _DatiGlobali.StringheGlobali, 111);
                    break;
                case "27":
                    retVal = codice + "-" + StringheFunct.CercaStringa((int)StringheComuni.ID_RT_GPRS_ERROR_FORM, _DatiGlobali.StringheGlobali, 112);
                    break;
                case "28":
                    retVal = codice + "-" + StringheFunct.CercaStringa((int)StringheComuni.ID_RT_GPRS_ERROR_FORM, _DatiGlobali.StringheGlobali, 113);
                    break;
                case "101":
                    retVal = codice + "-" + StringheFunct.CercaStringa((int)StringheComuni.ID_RT_GPRS_ERROR_FORM, _DatiGlobali.StringheGlobali, 114);
                    break;
                case "102":
                    retVal = codice + "-" + StringheFunct.CercaStringa((int)StringheComuni.ID_RT_GPRS_ERROR_FORM, _DatiGlobali.StringheGlobali, 115);
                    break;
                case "103":
                    retVal = codice + "-" + StringheFunct.CercaStringa((int)StringheComuni.ID_RT_GPRS_ERROR_FORM, _DatiGlobali.StringheGlobali, 116);
                    break;
                case "104":
                    retVal = codice + "-" + StringheFunct.CercaStringa((int)StringheComuni.ID_RT_GPRS_ERROR_FORM, _DatiGlobali.StringheGlobali, 117);
                    break;
                case "105":
                    retVal = codice + "-" + StringheFunct.CercaStringa((int)StringheComuni.ID_RT_GPRS_ERROR_FORM, _DatiGlobali.StringheGlobali, 118);
                    break;
                case "106":
                    retVal = codice + "-" + StringheFunct.CercaStringa((int)StringheComuni.ID_RT_GPRS_ERROR_FORM, _DatiGlobali.StringheGlobali, 119);
                    break;
                case "107":
                    retVal = codice + "-" + StringheFunct.CercaStringa((int)StringheComuni.ID_RT_GPRS_ERROR_FORM, _DatiGlobali.StringheGlobali, 120);
                    break;

            }

            return retVal;
        }

        //Spegnimento Monitoraggio, azzeramento indicatori
        private void PulisciPaginaMonitoring()
        {
            // Called from the stop branch of the checkbox handler. Every LED goes to the unlit
            // image, including the fault LEDs that show green while monitoring.
            pbGprsRunning.Image = imageLED.Images[0];
            pbTeleserviceRunning.Image = imageLED.Images[0];
            pbSiaIPRunning.Image = imageLED.Images[0];
            pbPresenzaRete.Image = imageLED.Images[0];
            pbBatteryInefficient.Image = imageLED.Images[0];
            pbBatteryLost.Image = imageLED.Images[0];
            pbBatteryLow.Image = imageLED.Images[0];
            pbBatteryCutOff.Image = imageLED.Images[0];
            pbNoLinetel.Image = imageLED.Images[0];
            pbGuastoGprs.Image = imageLED.Images[0];
            // The GPRS error labels are hidden, as a refresh does when the fault bit is clear.
            lblCodiceErroreGPRS.Visible = false;
            lblCodiceErroreGPRSCodice.Visible = false;
            pbNoSim900.Image = imageLED.Images[0];
            pbPinAttivo.Image = imageLED.Images[0];
            pbCreditoScarso.Image = imageLED.Images[0];
            pbOperatoreAssente.Image = imageLED.Images[0];

            pbStatoInserimento.Image = imageLED.Images[0]; // Centrale Disinserita

            // Displays show "0.00" with no unit, unlike the dashes used for a missing battery
            // during monitoring.
            dspTensioneBatteria.Numero = "0.00";
            dspTensioneBatteria.UDM = (byte)Display1.GXUNITDETAILDISPLAY.kDD_NODISPLAY;
            dspTensioneBatteria.RefreshDisplay();

            dspTensioneCircuito.Numero = "0.00";
            dspTensioneCircuito.UDM = (byte)Display1.GXUNITDETAILDISPLAY.kDD_NODISPLAY;
            dspTensioneCircuito.RefreshDisplay();

            dspTensioneAlimentatore.Numero = "0.00";
            dspTensioneAlimentatore.UDM = (byte)Display1.GXUNITDETAILDISPLAY.kDD_NODISPLAY;
            dspTensioneAlimentatore.RefreshDisplay();

            dspResistenzaBatteria.Numero = "0.00";
            dspResistenzaBatteria.UDM = (byte)Display1.GXUNITDETAILDISPLAY.kDD_NODISPLAY;
            dspResistenzaBatteria.RefreshDisplay();

            
        }

        private void chkStartStop_CheckedChanged(object sender, EventArgs e)
        {
            // This Comm works on Ram_Monitor, so the terminal layout is read into the window's own
            // RAM image. The periodic poll uses _ram.
            Comm mComPoll = new Comm(this.Ram_Monitor, this._DatiGlobali, ref this._Cliente, 0, true);

            // The handler also runs when code changes Checked, such as a failed start or a failed
            // firmware check on a tick, so both branches must work when reached that way.
            if (this.chkStartStop.Checked)
            {

                //leggo la revisione del firmware ogni volta che parte il monitoraggio
                if (!mComPoll.LeggiRevisioneFirmware(this._Cliente.Firmware, ref this._Cliente, this._ram.CodiceInstallatore, ref this._myForm._ActiveTab))
                {
                    // Clearing the checkbox here re-enters this handler in the stop branch, which
                    // re-enables everything. Nothing had been disabled yet at this point.
                    this.chkStartStop.Checked = false;
                }
                else
                {
                    // If reading the terminals fails, the checkbox stays checked but the timer
                    // never starts and nothing is disabled.
                    if (mComPoll.LeggiTerminali(ref Ram_Monitor))
                    {
                        // The arming-state indicator follows what the panel reports, overriding
                        // the per-model visibility set in Inizializza.
                        if (mComPoll.Leggi_AbilitaFunzioniAntintrusione())
                        {
                            lblStatoInserimento.Visible = true;
                            pbStatoInserimento.Visible = true;
                        }
                        else
                        {
                            lblStatoInserimento.Visible = false;
                            pbStatoInserimento.Visible = false;
                        }

                        // The scan tab is disabled together with the main form's controls, so a
                        // scan cannot start while the timer polls.
                        this._myForm.utSezioni.Enabled = false;
                        this._myForm.toolStripButton4.Enabled = false;
                        this.tpCNetScan.Enabled = false;
                        this._myForm.ultraTabPageControl1.Enabled = false;
                        this._myForm.ultraTabPageControl2.Enabled = false;

                        // While monitoring runs, the other tabs, sections and toolbar are disabled
                        // so nothing else uses the connection at the same time.
                        for (int i = 0; i < this._ActiveTab.Tabs.Count; i++)
                        {
                            this._ActiveTab.Tabs[i].Enabled = false;
                        }
                        // This runs after the tabs are disabled and enables the control five
                        // levels up from this form again. Keep this order when reordering these
                        // lines.
                        this.Parent.Parent.Parent.Parent.Parent.Enabled = true;
                        this._ultraToolbarsManager.Enabled = false;

                        chkStartStop.Text = StringheFunct.CercaStringa((int)StringheComuni.ID_MONITORING_FORM_TABPAGE, _DatiGlobali.StringheGlobali,134);
                        // Setting Enabled to true already starts a WinForms timer, so the later
                        // Start call changes nothing.
                        this.timerMonitor.Enabled = true;

                        pbField.Visible = true;
                        lblFieldLevel.Visible = true;

                        this.timerMonitor.Start();
                    }
                }

            }
            else
            {
                // The timer stops first, so no tick redraws the page after PulisciPaginaMonitoring
                // clears it.
                timerMonitor.Stop();
                timerMonitor.Enabled = false;
                PulisciPaginaMonitoring();
                this._myForm.utSezioni.Enabled = true;
                this._myForm.toolStripButton4.Enabled = true;
                this.tpCNetScan.Enabled = true;
                this._myForm.ultraTabPageControl1.Enabled = true;
                this._myForm.ultraTabPageControl2.Enabled = true;

                for (int i = 0; i < this._ActiveTab.Tabs.Count; i++)
                {
                    this._ActiveTab.Tabs[i].Enabled = true;
                }
                this._ultraToolbarsManager.Enabled = true;

                // Zone pictures are hidden on stop because they are only refreshed while
                // monitoring runs.
                pbZona1.Visible=false;
                pbZona1D.Visible = false;
                pbZona2.Visible = false;
                pbZona2D.Visible = false;
                pbZona3.Visible = false;
                pbZona3D.Visible = false;
                pbZona4.Visible = false;
                pbZona4D.Visible = false;
                pbZona5.Visible = false;
                pbZona5D.Visible = false;

                chkStartStop.Text = StringheFunct.CercaStringa((int)StringheComuni.ID_MONITORING_FORM_TABPAGE, _DatiGlobali.StringheGlobali, 126);
                // The serial number and signal level are cleared here, because
                // PulisciPaginaMonitoring leaves them as they are.
                lblSerialNumber_VAL.Text = "";
                pbField.Visible = false;
                lblFieldLevel.Visible = false;
            
            }

            
        }

        
        private void timerMonitor_Tick(object sender, EventArgs e)
        {
            try
            {
                // The timer is stopped while a tick does its blocking serial work, so ticks cannot
                // pile up or overlap.
                timerMonitor.Stop();
                timerMonitor.Enabled = false;
                byte esito;
                // The tick's Comm works on _ram, so LeggiMonitoring fills the live measurements
                // that StructToFormMonitorSistema reads.
                Comm mCom = new Comm(this._ram, this._DatiGlobali, ref this._Cliente, 1, true);

                // The firmware revision is checked on every tick, before the measurements are
                // read.
                if (!mCom.LeggiRevisioneFirmware(this._Cliente.Firmware, ref this._Cliente, this._ram.CodiceInstallatore, ref this._myForm._ActiveTab))
                {
                    // Unchecking the box raises CheckedChanged again, and the stop branch restores
                    // the rest of the application and clears the page.
                    this.chkStartStop.Checked = false;
                    // Returning here skips the restart. The stop branch, run by unchecking, has
                    // already stopped the timer.
                    return;
                }

                // Only a result of 0 refreshes the page. On any other result the previous readings
                // stay on screen until the next tick.
                esito = mCom.LeggiMonitoring(ref this._ram);
                if (esito == 0)
                    StructToFormMonitorSistema();

                // The timer is restarted only after a complete poll. A failed firmware read stops
                // monitoring through the checkbox, and an exception leaves the timer stopped.
                this.timerMonitor.Enabled = true;
                timerMonitor.Start();

            }
            catch (Exception) {
                // The checkbox stays checked and the main form stays disabled until the user
                // unchecks it, which runs the stop branch and restores everything.
                timerMonitor.Stop();
                timerMonitor.Enabled = false;
            }
            
        }
        #endregion

        #region TabCNetScan Methods
        /// <summary>
        /// Column keys here must match the order of the values added in StructToFormCNETSCAN. _ID
        /// is kept only for row identity and is hidden.
        /// </summary>
        private void CreaTabellaCNETSCAN()
        {
            // Called from the Load handler, before any scan adds rows to this data source.
            this.udCnetScan.Rows.Clear();
            this.udCnetScan.Band.Key = "RIGHE";
            this.udCnetScan.Band.Columns.Add("_ID");
            this.udCnetScan.Band.Columns.Add("_OPERATORE").ReadOnly = DefaultableBoolean.True;
            this.udCnetScan.Band.Columns.Add("_MCC").ReadOnly = DefaultableBoolean.True;
            this.udCnetScan.Band.Columns.Add("_MNC").ReadOnly = DefaultableBoolean.True;
            this.udCnetScan.Band.Columns.Add("_RXLEV").ReadOnly = DefaultableBoolean.True;
            this.udCnetScan.Band.Columns.Add("_CELL_ID").ReadOnly = DefaultableBoolean.True;
            this.udCnetScan.Band.Columns.Add("_ARFCN").ReadOnly = DefaultableBoolean.True;
            grdCnetScan.DisplayLayout.Bands[0].Columns["_ID"].Hidden = true;
            grdCnetScan.DisplayLayout.Override.AllowColMoving = AllowColMoving.NotAllowed;
            // The six visible widths add up to 120 + 70 + 95 + 70 + 95 + 70 = 520 pixels in a grid
            // 583 pixels wide.
            grdCnetScan.DisplayLayout.Bands[0].Columns["_OPERATORE"].Width = 120;
            grdCnetScan.DisplayLayout.Bands[0].Columns["_MCC"].Width = 70; ;
            grdCnetScan.DisplayLayout.Bands[0].Columns["_MNC"].Width = 95;
            grdCnetScan.DisplayLayout.Bands[0].Columns["_RXLEV"].Width = 70;
            grdCnetScan.DisplayLayout.Bands[0].Columns["_CELL_ID"].Width = 95; ;
            grdCnetScan.DisplayLayout.Bands[0].Columns["_ARFCN"].Width = 70;
            // Caption entries 128 to 133 follow the column order, from operator to ARFCN.
            grdCnetScan.DisplayLayout.Bands[0].Columns["_OPERATORE"].Header.Caption= StringheFunct.CercaStringa((int)StringheComuni.ID_MONITORING_FORM_TABPAGE, _DatiGlobali.StringheGlobali, 128);
            grdCnetScan.DisplayLayout.Bands[0].Columns["_MCC"].Header.Caption = StringheFunct.CercaStringa((int)StringheComuni.ID_MONITORING_FORM_TABPAGE, _DatiGlobali.StringheGlobali, 129); ;
            grdCnetScan.DisplayLayout.Bands[0].Columns["_MNC"].Header.Caption = StringheFunct.CercaStringa((int)StringheComuni.ID_MONITORING_FORM_TABPAGE, _DatiGlobali.StringheGlobali, 130);
            grdCnetScan.DisplayLayout.Bands[0].Columns["_RXLEV"].Header.Caption = StringheFunct.CercaStringa((int)StringheComuni.ID_MONITORING_FORM_TABPAGE, _DatiGlobali.StringheGlobali, 131);
            grdCnetScan.DisplayLayout.Bands[0].Columns["_CELL_ID"].Header.Caption = StringheFunct.CercaStringa((int)StringheComuni.ID_MONITORING_FORM_TABPAGE, _DatiGlobali.StringheGlobali, 132); ;
            grdCnetScan.DisplayLayout.Bands[0].Columns["_ARFCN"].Header.Caption = StringheFunct.CercaStringa((int)StringheComuni.ID_MONITORING_FORM_TABPAGE, _DatiGlobali.StringheGlobali, 133);
        }

        /// <summary>
        /// Same columns, widths and captions as CreaTabellaCNETSCAN, applied to the other-cell data
        /// source and grid.
        /// </summary>
        private void CreaTabellaCNETSCAN_Other()
        {
            this.udCnetScan_Other.Rows.Clear();
            this.udCnetScan_Other.Band.Key = "RIGHE";
            this.udCnetScan_Other.Band.Columns.Add("_ID");
            this.udCnetScan_Other.Band.Columns.Add("_OPERATORE").ReadOnly = DefaultableBoolean.True;
            this.udCnetScan_Other.Band.Columns.Add("_MCC").ReadOnly = DefaultableBoolean.True;
            this.udCnetScan_Other.Band.Columns.Add("_MNC").ReadOnly = DefaultableBoolean.True;
            this.udCnetScan_Other.Band.Columns.Add("_RXLEV").ReadOnly = DefaultableBoolean.True;
            this.udCnetScan_Other.Band.Columns.Add("_CELL_ID").ReadOnly = DefaultableBoolean.True;
            this.udCnetScan_Other.Band.Columns.Add("_ARFCN").ReadOnly = DefaultableBoolean.True;
            grdCnetScan_Other.DisplayLayout.Bands[0].Columns["_ID"].Hidden = true;
            grdCnetScan_Other.DisplayLayout.Override.AllowColMoving = AllowColMoving.NotAllowed;
            grdCnetScan_Other.DisplayLayout.Bands[0].Columns["_OPERATORE"].Width = 120;
            grdCnetScan_Other.DisplayLayout.Bands[0].Columns["_MCC"].Width = 70; ;
            grdCnetScan_Other.DisplayLayout.Bands[0].Columns["_MNC"].Width = 95;
            grdCnetScan_Other.DisplayLayout.Bands[0].Columns["_RXLEV"].Width = 70;
            grdCnetScan_Other.DisplayLayout.Bands[0].Columns["_CELL_ID"].Width = 95; ;
            grdCnetScan_Other.DisplayLayout.Bands[0].Columns["_ARFCN"].Width = 70;
            grdCnetScan_Other.DisplayLayout.Bands[0].Columns["_OPERATORE"].Header.Caption = StringheFunct.CercaStringa((int)StringheComuni.ID_MONITORING_FORM_TABPAGE, _DatiGlobali.StringheGlobali, 128);
            grdCnetScan_Other.DisplayLayout.Bands[0].Columns["_MCC"].Header.Caption = StringheFunct.CercaStringa((int)StringheComuni.ID_MONITORING_FORM_TABPAGE, _DatiGlobali.StringheGlobali, 129); ;
            grdCnetScan_Other.DisplayLayout.Bands[0].Columns["_MNC"].Header.Caption = StringheFunct.CercaStringa((int)StringheComuni.ID_MONITORING_FORM_TABPAGE, _DatiGlobali.StringheGlobali, 130);
            grdCnetScan_Other.DisplayLayout.Bands[0].Columns["_RXLEV"].Header.Caption = StringheFunct.CercaStringa((int)StringheComuni.ID_MONITORING_FORM_TABPAGE, _DatiGlobali.StringheGlobali, 131);
            grdCnetScan_Other.DisplayLayout.Bands[0].Columns["_CELL_ID"].Header.Caption = StringheFunct.CercaStringa((int)StringheComuni.ID_MONITORING_FORM_TABPAGE, _DatiGlobali.StringheGlobali, 132); ;
            grdCnetScan_Other.DisplayLayout.Bands[0].Columns["_ARFCN"].Header.Caption = StringheFunct.CercaStringa((int)StringheComuni.ID_MONITORING_FORM_TABPAGE, _DatiGlobali.StringheGlobali, 133);
        }

        /// <summary>
        /// Replaces the contents of both grids with the parsed arrays. Both arrays must be
        /// non-null, because their Length is read directly.
        /// </summary>
        private void StructToFormCNETSCAN(t_struct_CNETSCAN[] StrRes,t_struct_CNETSCAN[] StrRes_Other) 
        {

            // Both grids are cleared first, so a list that comes back empty leaves its grid empty
            // instead of showing older rows.
            this.udCnetScan.Rows.Clear();
            this.udCnetScan_Other.Rows.Clear();
            // _ID is the record's position in the parsed array, so skipped empty slots leave gaps
            // in the numbering.
            for (byte i = 0; i < StrRes.Length; i++)
            {
                // Slots left unfilled by the parser have a null or blank operator and are not
                // turned into rows.
                if ((StrRes[i].Operatore!=null )&&(StrRes[i].Operatore.Trim() != ""))
                {
                    // Values follow the column order _ID, operator, MCC, MNC, RXLEV, cell id,
                    // ARFCN, with the numbers converted to text.
                    this.udCnetScan.Rows.Add(new object[] { 
                    i.ToString(),
                    StrRes[i].Operatore, 
                    StrRes[i].MCC.ToString(),
                    StrRes[i].MNC.ToString(),
                    StrRes[i].RXLEV.ToString(), 
                    StrRes[i].CELL_ID,
                    StrRes[i].ARFCN  
               });
                }
            }


            // Same rules for the other-cell list, with its own _ID numbering starting from 0.
            for (byte i = 0; i < StrRes_Other.Length; i++)
            {
                if ((StrRes_Other[i].Operatore != null)&&(StrRes_Other[i].Operatore.Trim() != ""))
                {
                    this.udCnetScan_Other.Rows.Add(new object[] { 
                    i.ToString(),
                    StrRes_Other[i].Operatore, 
                    StrRes_Other[i].MCC.ToString(),
                    StrRes_Other[i].MNC.ToString(),
                    StrRes_Other[i].RXLEV.ToString(), 
                    StrRes_Other[i].CELL_ID,
                    StrRes_Other[i].ARFCN  
               });
                }
            }

        }


        #endregion 

        /// <summary>
        /// Disposes the container that owns the image lists, timer and tooltip, then lets the base
        /// form dispose its controls.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Builds the two-tab layout inside a docked panel and binds each grid to its data source.
        /// It also wires the checkbox, the three buttons, the timer tick and the Load and
        /// FormClosing events. Any constructor code that touches controls must run after it.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            Infragistics.Win.Appearance appearance1 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance2 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance3 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance4 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance5 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance6 = new Infragistics.Win.Appearance();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(Velrovel_Monitoring));
            this.udCnetScan = new Infragistics.Win.UltraWinDataSource.UltraDataSource();
            this.tpMonitoraggio = new System.Windows.Forms.TabControl();
            this.tpRealTime = new System.Windows.Forms.TabPage();
            this.pictureBox4 = new System.Windows.Forms.PictureBox();
            this.pictureBox3 = new System.Windows.Forms.PictureBox();
            this.pictureBox2 = new System.Windows.Forms.PictureBox();
            this.pictureBox1 = new System.Windows.Forms.PictureBox();
            this.pbPoint = new System.Windows.Forms.PictureBox();
            this.pbStatoInserimento = new System.Windows.Forms.PictureBox();
            this.lblStatoInserimento = new System.Windows.Forms.Label();
            this.pbZona5 = new System.Windows.Forms.PictureBox();
            this.pbZona5D = new System.Windows.Forms.PictureBox();
            this.pbZona4 = new System.Windows.Forms.PictureBox();
            this.pbZona4D = new System.Windows.Forms.PictureBox();
            this.pbZona3 = new System.Windows.Forms.PictureBox();
            this.pbZona3D = new System.Windows.Forms.PictureBox();
            this.pbZona2 = new System.Windows.Forms.PictureBox();
            this.pbZona2D = new System.Windows.Forms.PictureBox();
            this.pbZona1 = new System.Windows.Forms.PictureBox();
            this.pbZona1D = new System.Windows.Forms.PictureBox();
            this.lblCodiceErroreGPRSCodice = new System.Windows.Forms.Label();
            this.lblCodiceErroreGPRS = new System.Windows.Forms.Label();
            this.chkStartStop = new System.Windows.Forms.CheckBox();
            this.lblOperatoreAssente = new System.Windows.Forms.Label();
            this.lblCreditoScarso = new System.Windows.Forms.Label();
            this.lblPinAttivo = new System.Windows.Forms.Label();
            this.pbOperatoreAssente = new System.Windows.Forms.PictureBox();
            this.pbCreditoScarso = new System.Windows.Forms.PictureBox();
            this.pbPinAttivo = new System.Windows.Forms.PictureBox();
            this.lblNoSim900 = new System.Windows.Forms.Label();
            this.lblGuastoGprs = new System.Windows.Forms.Label();
            this.lblNoLinetel = new System.Windows.Forms.Label();
            this.lblBatteryCutOff = new System.Windows.Forms.Label();
            this.pbNoSim900 = new System.Windows.Forms.PictureBox();
            this.pbGuastoGprs = new System.Windows.Forms.PictureBox();
            this.pbNoLinetel = new System.Windows.Forms.PictureBox();
            this.pbBatteryCutOff = new System.Windows.Forms.PictureBox();
            this.lblBatteryLow = new System.Windows.Forms.Label();
            this.lblBatteryLost = new System.Windows.Forms.Label();
            this.lblBatteryInefficient = new System.Windows.Forms.Label();
            this.lblPresenzaRete = new System.Windows.Forms.Label();
            this.lblSiaIPRunning = new System.Windows.Forms.Label();
            this.lblTeleserviceRunning = new System.Windows.Forms.Label();
            this.lblGPRSRunnig = new System.Windows.Forms.Label();
            this.pbBatteryLow = new System.Windows.Forms.PictureBox();
            this.pbBatteryLost = new System.Windows.Forms.PictureBox();
            this.pbBatteryInefficient = new System.Windows.Forms.PictureBox();
            this.pbPresenzaRete = new System.Windows.Forms.PictureBox();
            this.pbSiaIPRunning = new System.Windows.Forms.PictureBox();
            this.pbTeleserviceRunning = new System.Windows.Forms.PictureBox();
            this.pbGprsRunning = new System.Windows.Forms.PictureBox();
            this.pbCentrale = new System.Windows.Forms.PictureBox();
            this.lblTensioneCircuito = new System.Windows.Forms.Label();
            this.lblTensioneAlimentatore = new System.Windows.Forms.Label();
            this.lblTensioneBatteria = new System.Windows.Forms.Label();
            this.lblResistenzaBatteria = new System.Windows.Forms.Label();
            this.dspResistenzaBatteria = new Talmenex.Display.Display1();
            this.dspTensioneCircuito = new Talmenex.Display.Display1();
            this.dspTensioneAlimentatore = new Talmenex.Display.Display1();
            this.dspTensioneBatteria = new Talmenex.Display.Display1();
            this.tpCNetScan = new System.Windows.Forms.TabPage();
            this.progressBar1 = new System.Windows.Forms.ProgressBar();
            this.lblOther = new System.Windows.Forms.Label();
            this.lblMost = new System.Windows.Forms.Label();
            this.grdCnetScan_Other = new Infragistics.Win.UltraWinGrid.UltraGrid();
            this.udCnetScan_Other = new Infragistics.Win.UltraWinDataSource.UltraDataSource();
            this.grdCnetScan = new Infragistics.Win.UltraWinGrid.UltraGrid();
            this.btnCNETSCAN = new System.Windows.Forms.Button();
            this.btnSetNormalMode = new System.Windows.Forms.Button();
            this.btnTMode = new System.Windows.Forms.Button();
            this.imageLED = new System.Windows.Forms.ImageList(this.components);
            this.timerMonitor = new System.Windows.Forms.Timer(this.components);
            this.imageZone = new System.Windows.Forms.ImageList(this.components);
            this.imageUscita = new System.Windows.Forms.ImageList(this.components);
            this.toolTip1 = new System.Windows.Forms.ToolTip(this.components);
            this.panel1 = new System.Windows.Forms.Panel();
            this.lblSerialNumber = new System.Windows.Forms.Label();
            this.lblSerialNumber_VAL = new System.Windows.Forms.Label();
            this.lblFieldLevel = new System.Windows.Forms.Label();
            this.pbField = new System.Windows.Forms.PictureBox();
            this.imageListFieldLevel = new System.Windows.Forms.ImageList(this.components);
            ((System.ComponentModel.ISupportInitialize)(this.udCnetScan)).BeginInit();
            this.tpMonitoraggio.SuspendLayout();
            this.tpRealTime.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox4)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox3)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbPoint)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbStatoInserimento)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbZona5)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbZona5D)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbZona4)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbZona4D)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbZona3)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbZona3D)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbZona2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbZona2D)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbZona1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbZona1D)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbOperatoreAssente)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbCreditoScarso)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbPinAttivo)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbNoSim900)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbGuastoGprs)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbNoLinetel)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbBatteryCutOff)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbBatteryLow)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbBatteryLost)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbBatteryInefficient)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbPresenzaRete)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbSiaIPRunning)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbTeleserviceRunning)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbGprsRunning)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbCentrale)).BeginInit();
            this.tpCNetScan.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.grdCnetScan_Other)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.udCnetScan_Other)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.grdCnetScan)).BeginInit();
            this.panel1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pbField)).BeginInit();
            this.SuspendLayout();
            // 
            // tpMonitoraggio
            // 
            this.tpMonitoraggio.Controls.Add(this.tpRealTime);
            this.tpMonitoraggio.Controls.Add(this.tpCNetScan);
            this.tpMonitoraggio.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tpMonitoraggio.Location = new System.Drawing.Point(0, 0);
            this.tpMonitoraggio.Name = "tpMonitoraggio";
            this.tpMonitoraggio.SelectedIndex = 0;
            this.tpMonitoraggio.Size = new System.Drawing.Size(745, 570);
            this.tpMonitoraggio.TabIndex = 107;
            // 
            // tpRealTime
            // 
            this.tpRealTime.AutoScroll = true;
            this.tpRealTime.Controls.Add(this.lblFieldLevel);
            this.tpRealTime.Controls.Add(this.pbField);
            this.tpRealTime.Controls.Add(this.lblSerialNumber_VAL);
            this.tpRealTime.Controls.Add(this.lblSerialNumber);
            this.tpRealTime.Controls.Add(this.pictureBox4);
            this.tpRealTime.Controls.Add(this.pictureBox3);
            this.tpRealTime.Controls.Add(this.pictureBox2);
            this.tpRealTime.Controls.Add(this.pictureBox1);
            this.tpRealTime.Controls.Add(this.pbPoint);
            this.tpRealTime.Controls.Add(this.pbStatoInserimento);
            this.tpRealTime.Controls.Add(this.lblStatoInserimento);
            this.tpRealTime.Controls.Add(this.pbZona5);
            this.tpRealTime.Controls.Add(this.pbZona5D);
            this.tpRealTime.Controls.Add(this.pbZona4);
            this.tpRealTime.Controls.Add(this.pbZona4D);
            this.tpRealTime.Controls.Add(this.pbZona3);
            this.tpRealTime.Controls.Add(this.pbZona3D);
            this.tpRealTime.Controls.Add(this.pbZona2);
            this.tpRealTime.Controls.Add(this.pbZona2D);
            this.tpRealTime.Controls.Add(this.pbZona1);
            this.tpRealTime.Controls.Add(this.pbZona1D);
            this.tpRealTime.Controls.Add(this.lblCodiceErroreGPRSCodice);
            this.tpRealTime.Controls.Add(this.lblCodiceErroreGPRS);
            this.tpRealTime.Controls.Add(this.chkStartStop);
            this.tpRealTime.Controls.Add(this.lblOperatoreAssente);
            this.tpRealTime.Controls.Add(this.lblCreditoScarso);
            this.tpRealTime.Controls.Add(this.lblPinAttivo);
            this.tpRealTime.Controls.Add(this.pbOperatoreAssente);
            this.tpRealTime.Controls.Add(this.pbCreditoScarso);
            this.tpRealTime.Controls.Add(this.pbPinAttivo);
            this.tpRealTime.Controls.Add(this.lblNoSim900);
            this.tpRealTime.Controls.Add(this.lblGuastoGprs);
            this.tpRealTime.Controls.Add(this.lblNoLinetel);
            this.tpRealTime.Controls.Add(this.lblBatteryCutOff);
            this.tpRealTime.Controls.Add(this.pbNoSim900);
            this.tpRealTime.Controls.Add(this.pbGuastoGprs);
            this.tpRealTime.Controls.Add(this.pbNoLinetel);
            this.tpRealTime.Controls.Add(this.pbBatteryCutOff);
            this.tpRealTime.Controls.Add(this.lblBatteryLow);
            this.tpRealTime.Controls.Add(this.lblBatteryLost);
            this.tpRealTime.Controls.Add(this.lblBatteryInefficient);
            this.tpRealTime.Controls.Add(this.lblPresenzaRete);
            this.tpRealTime.Controls.Add(this.lblSiaIPRunning);
            this.tpRealTime.Controls.Add(this.lblTeleserviceRunning);
            this.tpRealTime.Controls.Add(this.lblGPRSRunnig);
            this.tpRealTime.Controls.Add(this.pbBatteryLow);
            this.tpRealTime.Controls.Add(this.pbBatteryLost);
            this.tpRealTime.Controls.Add(this.pbBatteryInefficient);
            this.tpRealTime.Controls.Add(this.pbPresenzaRete);
            this.tpRealTime.Controls.Add(this.pbSiaIPRunning);
            this.tpRealTime.Controls.Add(this.pbTeleserviceRunning);
            this.tpRealTime.Controls.Add(this.pbGprsRunning);
            this.tpRealTime.Controls.Add(this.pbCentrale);
            this.tpRealTime.Controls.Add(this.lblTensioneCircuito);
            this.tpRealTime.Controls.Add(this.lblTensioneAlimentatore);
            this.tpRealTime.Controls.Add(this.lblTensioneBatteria);
            this.tpRealTime.Controls.Add(this.lblResistenzaBatteria);
            this.tpRealTime.Controls.Add(this.dspResistenzaBatteria);
            this.tpRealTime.Controls.Add(this.dspTensioneCircuito);
            this.tpRealTime.Controls.Add(this.dspTensioneAlimentatore);
            this.tpRealTime.Controls.Add(this.dspTensioneBatteria);
            this.tpRealTime.Location = new System.Drawing.Point(4, 22);
            this.tpRealTime.Name = "tpRealTime";
            this.tpRealTime.Padding = new System.Windows.Forms.Padding(3);
            this.tpRealTime.Size = new System.Drawing.Size(737, 544);
            this.tpRealTime.TabIndex = 1;
            this.tpRealTime.Text = "_Monitoraggio sistema";
            this.tpRealTime.UseVisualStyleBackColor = true;
            // 
            // pictureBox4
            // 
            this.pictureBox4.Image = ((System.Drawing.Image)(resources.GetObject("pictureBox4.Image")));
            this.pictureBox4.Location = new System.Drawing.Point(170, 289);
            this.pictureBox4.Name = "pictureBox4";
            this.pictureBox4.Size = new System.Drawing.Size(5, 10);
            this.pictureBox4.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.pictureBox4.TabIndex = 128;
            this.pictureBox4.TabStop = false;
            // 
            // pictureBox3
            // 
            this.pictureBox3.Image = ((System.Drawing.Image)(resources.GetObject("pictureBox3.Image")));
            this.pictureBox3.Location = new System.Drawing.Point(138, 289);
            this.pictureBox3.Name = "pictureBox3";
            this.pictureBox3.Size = new System.Drawing.Size(5, 10);
            this.pictureBox3.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.pictureBox3.TabIndex = 127;
            this.pictureBox3.TabStop = false;
            // 
            // pictureBox2
            // 
            this.pictureBox2.Image = ((System.Drawing.Image)(resources.GetObject("pictureBox2.Image")));
            this.pictureBox2.Location = new System.Drawing.Point(106, 289);
            this.pictureBox2.Name = "pictureBox2";
            this.pictureBox2.Size = new System.Drawing.Size(5, 10);
            this.pictureBox2.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.pictureBox2.TabIndex = 126;
            this.pictureBox2.TabStop = false;
            // 
            // pictureBox1
            // 
            this.pictureBox1.Image = ((System.Drawing.Image)(resources.GetObject("pictureBox1.Image")));
            this.pictureBox1.Location = new System.Drawing.Point(76, 289);
            this.pictureBox1.Name = "pictureBox1";
            this.pictureBox1.Size = new System.Drawing.Size(5, 10);
            this.pictureBox1.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.pictureBox1.TabIndex = 125;
            this.pictureBox1.TabStop = false;
            // 
            // pbPoint
            // 
            this.pbPoint.Image = ((System.Drawing.Image)(resources.GetObject("pbPoint.Image")));
            this.pbPoint.Location = new System.Drawing.Point(43, 289);
            this.pbPoint.Name = "pbPoint";
            this.pbPoint.Size = new System.Drawing.Size(5, 10);
            this.pbPoint.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.pbPoint.TabIndex = 124;
            this.pbPoint.TabStop = false;
            // 
            // pbStatoInserimento
            // 
            this.pbStatoInserimento.Image = ((System.Drawing.Image)(resources.GetObject("pbStatoInserimento.Image")));
            this.pbStatoInserimento.Location = new System.Drawing.Point(5, 430);
            this.pbStatoInserimento.Name = "pbStatoInserimento";
            this.pbStatoInserimento.Size = new System.Drawing.Size(15, 15);
            this.pbStatoInserimento.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.pbStatoInserimento.TabIndex = 123;
            this.pbStatoInserimento.TabStop = false;
            // 
            // lblStatoInserimento
            // 
            this.lblStatoInserimento.Location = new System.Drawing.Point(25, 433);
            this.lblStatoInserimento.Name = "lblStatoInserimento";
            this.lblStatoInserimento.Size = new System.Drawing.Size(148, 13);
            this.lblStatoInserimento.TabIndex = 122;
            this.lblStatoInserimento.Text = "_Centrale inserita";
            // 
            // pbZona5
            // 
            this.pbZona5.Image = ((System.Drawing.Image)(resources.GetObject("pbZona5.Image")));
            this.pbZona5.Location = new System.Drawing.Point(157, 299);
            this.pbZona5.Name = "pbZona5";
            this.pbZona5.Size = new System.Drawing.Size(30, 50);
            this.pbZona5.TabIndex = 121;
            this.pbZona5.TabStop = false;
            this.pbZona5.Visible = false;
            // 
            // pbZona5D
            // 
            this.pbZona5D.Image = ((System.Drawing.Image)(resources.GetObject("pbZona5D.Image")));
            this.pbZona5D.Location = new System.Drawing.Point(157, 350);
            this.pbZona5D.Name = "pbZona5D";
            this.pbZona5D.Size = new System.Drawing.Size(30, 50);
            this.pbZona5D.TabIndex = 120;
            this.pbZona5D.TabStop = false;
            this.pbZona5D.Visible = false;
            // 
            // pbZona4
            // 
            this.pbZona4.Image = ((System.Drawing.Image)(resources.GetObject("pbZona4.Image")));
            this.pbZona4.Location = new System.Drawing.Point(125, 299);
            this.pbZona4.Name = "pbZona4";
            this.pbZona4.Size = new System.Drawing.Size(30, 50);
            this.pbZona4.TabIndex = 119;
            this.pbZona4.TabStop = false;
            this.pbZona4.Visible = false;
            // 
            // pbZona4D
            // 
            this.pbZona4D.Image = ((System.Drawing.Image)(resources.GetObject("pbZona4D.Image")));
            this.pbZona4D.Location = new System.Drawing.Point(125, 350);
            this.pbZona4D.Name = "pbZona4D";
            this.pbZona4D.Size = new System.Drawing.Size(30, 50);
            this.pbZona4D.TabIndex = 118;
            this.pbZona4D.TabStop = false;
            this.pbZona4D.Visible = false;
            // 
            // pbZona3
            // 
            this.pbZona3.Image = ((System.Drawing.Image)(resources.GetObject("pbZona3.Image")));
            this.pbZona3.Location = new System.Drawing.Point(93, 299);
            this.pbZona3.Name = "pbZona3";
            this.pbZona3.Size = new System.Drawing.Size(30, 50);
            this.pbZona3.TabIndex = 117;
            this.pbZona3.TabStop = false;
            this.pbZona3.Visible = false;
            // 
            // pbZona3D
            // 
            this.pbZona3D.Image = ((System.Drawing.Image)(resources.GetObject("pbZona3D.Image")));
            this.pbZona3D.Location = new System.Drawing.Point(93, 350);
            this.pbZona3D.Name = "pbZona3D";
            this.pbZona3D.Size = new System.Drawing.Size(30, 50);
            this.pbZona3D.TabIndex = 116;
            this.pbZona3D.TabStop = false;
            this.pbZona3D.Visible = false;
            // 
            // pbZona2
            // 
            this.pbZona2.Image = ((System.Drawing.Image)(resources.GetObject("pbZona2.Image")));
            this.pbZona2.Location = new System.Drawing.Point(62, 299);
            this.pbZona2.Name = "pbZona2";
            this.pbZona2.Size = new System.Drawing.Size(30, 50);
            this.pbZona2.TabIndex = 115;
            this.pbZona2.TabStop = false;
            this.pbZona2.Visible = false;
            // 
            // pbZona2D
            // 
            this.pbZona2D.Image = ((System.Drawing.Image)(resources.GetObject("pbZona2D.Image")));
            this.pbZona2D.Location = new System.Drawing.Point(62, 350);
            this.pbZona2D.Name = "pbZona2D";
            this.pbZona2D.Size = new System.Drawing.Size(30, 50);
            this.pbZona2D.TabIndex = 114;
            this.pbZona2D.TabStop = false;
            this.pbZona2D.Visible = false;
            // 
            // pbZona1
            // 
            this.pbZona1.Image = ((System.Drawing.Image)(resources.GetObject("pbZona1.Image")));
            this.pbZona1.Location = new System.Drawing.Point(30, 299);
            this.pbZona1.Name = "pbZona1";
            this.pbZona1.Size = new System.Drawing.Size(30, 50);
            this.pbZona1.TabIndex = 113;
            this.pbZona1.TabStop = false;
            this.pbZona1.Visible = false;
            // 
            // pbZona1D
            // 
            this.pbZona1D.Image = ((System.Drawing.Image)(resources.GetObject("pbZona1D.Image")));
            this.pbZona1D.Location = new System.Drawing.Point(30, 350);
            this.pbZona1D.Name = "pbZona1D";
            this.pbZona1D.Size = new System.Drawing.Size(30, 50);
            this.pbZona1D.TabIndex = 112;
            this.pbZona1D.TabStop = false;
            this.pbZona1D.Visible = false;
            // 
            // lblCodiceErroreGPRSCodice
            // 
            this.lblCodiceErroreGPRSCodice.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F, System.Drawing.FontStyle.Italic, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblCodiceErroreGPRSCodice.Location = new System.Drawing.Point(357, 483);
            this.lblCodiceErroreGPRSCodice.Name = "lblCodiceErroreGPRSCodice";
            this.lblCodiceErroreGPRSCodice.Size = new System.Drawing.Size(183, 55);
            this.lblCodiceErroreGPRSCodice.TabIndex = 111;
            this.lblCodiceErroreGPRSCodice.Text = "errore durante connessione TCP (probabile connessione con server diverso dal server nexus su SmartLeague)";
            this.lblCodiceErroreGPRSCodice.Visible = false;
            // 
            // lblCodiceErroreGPRS
            // 
            this.lblCodiceErroreGPRS.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblCodiceErroreGPRS.Location = new System.Drawing.Point(354, 469);
            this.lblCodiceErroreGPRS.Name = "lblCodiceErroreGPRS";
            this.lblCodiceErroreGPRS.Size = new System.Drawing.Size(186, 13);
            this.lblCodiceErroreGPRS.TabIndex = 110;
            this.lblCodiceErroreGPRS.Text = "_Codice errore:";
            this.lblCodiceErroreGPRS.Visible = false;
            // 
            // chkStartStop
            // 
            this.chkStartStop.Appearance = System.Windows.Forms.Appearance.Button;
            this.chkStartStop.Location = new System.Drawing.Point(559, 9);
            this.chkStartStop.Name = "chkStartStop";
            this.chkStartStop.Size = new System.Drawing.Size(126, 37);
            this.chkStartStop.TabIndex = 109;
            this.chkStartStop.Text = "_Start Monitoring";
            this.chkStartStop.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.chkStartStop.UseVisualStyleBackColor = true;
            this.chkStartStop.CheckedChanged += new System.EventHandler(this.chkStartStop_CheckedChanged);
            // 
            // lblOperatoreAssente
            // 
            this.lblOperatoreAssente.Location = new System.Drawing.Point(571, 451);
            this.lblOperatoreAssente.Name = "lblOperatoreAssente";
            this.lblOperatoreAssente.Size = new System.Drawing.Size(157, 13);
            this.lblOperatoreAssente.TabIndex = 103;
            this.lblOperatoreAssente.Text = "_Operatore assente";
            // 
            // lblCreditoScarso
            // 
            this.lblCreditoScarso.Location = new System.Drawing.Point(571, 430);
            this.lblCreditoScarso.Name = "lblCreditoScarso";
            this.lblCreditoScarso.Size = new System.Drawing.Size(157, 13);
            this.lblCreditoScarso.TabIndex = 102;
            this.lblCreditoScarso.Text = "_Credito scarso";
            // 
            // lblPinAttivo
            // 
            this.lblPinAttivo.Location = new System.Drawing.Point(571, 408);
            this.lblPinAttivo.Name = "lblPinAttivo";
            this.lblPinAttivo.Size = new System.Drawing.Size(157, 13);
            this.lblPinAttivo.TabIndex = 101;
            this.lblPinAttivo.Text = "_PIN attivo";
            // 
            // pbOperatoreAssente
            // 
            this.pbOperatoreAssente.Image = ((System.Drawing.Image)(resources.GetObject("pbOperatoreAssente.Image")));
            this.pbOperatoreAssente.Location = new System.Drawing.Point(551, 451);
            this.pbOperatoreAssente.Name = "pbOperatoreAssente";
            this.pbOperatoreAssente.Size = new System.Drawing.Size(15, 15);
            this.pbOperatoreAssente.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.pbOperatoreAssente.TabIndex = 99;
            this.pbOperatoreAssente.TabStop = false;
            // 
            // pbCreditoScarso
            // 
            this.pbCreditoScarso.Image = ((System.Drawing.Image)(resources.GetObject("pbCreditoScarso.Image")));
            this.pbCreditoScarso.Location = new System.Drawing.Point(551, 430);
            this.pbCreditoScarso.Name = "pbCreditoScarso";
            this.pbCreditoScarso.Size = new System.Drawing.Size(15, 15);
            this.pbCreditoScarso.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.pbCreditoScarso.TabIndex = 98;
            this.pbCreditoScarso.TabStop = false;
            // 
            // pbPinAttivo
            // 
            this.pbPinAttivo.Image = ((System.Drawing.Image)(resources.GetObject("pbPinAttivo.Image")));
            this.pbPinAttivo.Location = new System.Drawing.Point(551, 408);
            this.pbPinAttivo.Name = "pbPinAttivo";
            this.pbPinAttivo.Size = new System.Drawing.Size(15, 15);
            this.pbPinAttivo.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.pbPinAttivo.TabIndex = 97;
            this.pbPinAttivo.TabStop = false;
            // 
            // lblNoSim900
            // 
            this.lblNoSim900.Location = new System.Drawing.Point(571, 473);
            this.lblNoSim900.Name = "lblNoSim900";
            this.lblNoSim900.Size = new System.Drawing.Size(157, 13);
            this.lblNoSim900.TabIndex = 96;
            this.lblNoSim900.Text = "_Comunicazione SIM 900";
            // 
            // lblGuastoGprs
            // 
            this.lblGuastoGprs.Location = new System.Drawing.Point(354, 451);
            this.lblGuastoGprs.Name = "lblGuastoGprs";
            this.lblGuastoGprs.Size = new System.Drawing.Size(201, 13);
            this.lblGuastoGprs.TabIndex = 95;
            this.lblGuastoGprs.Text = "_Memoria di guasto GPRS";
            // 
            // lblNoLinetel
            // 
            this.lblNoLinetel.Location = new System.Drawing.Point(354, 430);
            this.lblNoLinetel.Name = "lblNoLinetel";
            this.lblNoLinetel.Size = new System.Drawing.Size(201, 13);
            this.lblNoLinetel.TabIndex = 94;
            this.lblNoLinetel.Text = "_Linea telefonica assente";
            // 
            // lblBatteryCutOff
            // 
            this.lblBatteryCutOff.Location = new System.Drawing.Point(354, 408);
            this.lblBatteryCutOff.Name = "lblBatteryCutOff";
            this.lblBatteryCutOff.Size = new System.Drawing.Size(201, 13);
            this.lblBatteryCutOff.TabIndex = 93;
            this.lblBatteryCutOff.Text = "_Stacco batteria  per scarica profonda";
            // 
            // pbNoSim900
            // 
            this.pbNoSim900.Image = ((System.Drawing.Image)(resources.GetObject("pbNoSim900.Image")));
            this.pbNoSim900.Location = new System.Drawing.Point(551, 473);
            this.pbNoSim900.Name = "pbNoSim900";
            this.pbNoSim900.Size = new System.Drawing.Size(15, 15);
            this.pbNoSim900.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.pbNoSim900.TabIndex = 92;
            this.pbNoSim900.TabStop = false;
            // 
            // pbGuastoGprs
            // 
            this.pbGuastoGprs.Image = ((System.Drawing.Image)(resources.GetObject("pbGuastoGprs.Image")));
            this.pbGuastoGprs.Location = new System.Drawing.Point(334, 451);
            this.pbGuastoGprs.Name = "pbGuastoGprs";
            this.pbGuastoGprs.Size = new System.Drawing.Size(15, 15);
            this.pbGuastoGprs.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.pbGuastoGprs.TabIndex = 91;
            this.pbGuastoGprs.TabStop = false;
            // 
            // pbNoLinetel
            // 
            this.pbNoLinetel.Image = ((System.Drawing.Image)(resources.GetObject("pbNoLinetel.Image")));
            this.pbNoLinetel.Location = new System.Drawing.Point(334, 430);
            this.pbNoLinetel.Name = "pbNoLinetel";
            this.pbNoLinetel.Size = new System.Drawing.Size(15, 15);
            this.pbNoLinetel.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.pbNoLinetel.TabIndex = 90;
            this.pbNoLinetel.TabStop = false;
            // 
            // pbBatteryCutOff
            // 
            this.pbBatteryCutOff.Image = ((System.Drawing.Image)(resources.GetObject("pbBatteryCutOff.Image")));
            this.pbBatteryCutOff.Location = new System.Drawing.Point(334, 408);
            this.pbBatteryCutOff.Name = "pbBatteryCutOff";
            this.pbBatteryCutOff.Size = new System.Drawing.Size(15, 15);
            this.pbBatteryCutOff.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.pbBatteryCutOff.TabIndex = 89;
            this.pbBatteryCutOff.TabStop = false;
            // 
            // lblBatteryLow
            // 
            this.lblBatteryLow.Location = new System.Drawing.Point(199, 497);
            this.lblBatteryLow.Name = "lblBatteryLow";
            this.lblBatteryLow.Size = new System.Drawing.Size(139, 13);
            this.lblBatteryLow.TabIndex = 88;
            this.lblBatteryLow.Text = "_Tensione batteria bassa";
            // 
            // lblBatteryLost
            // 
            this.lblBatteryLost.Location = new System.Drawing.Point(199, 475);
            this.lblBatteryLost.Name = "lblBatteryLost";
            this.lblBatteryLost.Size = new System.Drawing.Size(139, 13);
            this.lblBatteryLost.TabIndex = 87;
            this.lblBatteryLost.Text = "_Batteria assente";
            // 
            // lblBatteryInefficient
            // 
            this.lblBatteryInefficient.Location = new System.Drawing.Point(199, 454);
            this.lblBatteryInefficient.Name = "lblBatteryInefficient";
            this.lblBatteryInefficient.Size = new System.Drawing.Size(139, 13);
            this.lblBatteryInefficient.TabIndex = 86;
            this.lblBatteryInefficient.Text = "_Batteria Inefficiente";
            // 
            // lblPresenzaRete
            // 
            this.lblPresenzaRete.Location = new System.Drawing.Point(199, 432);
            this.lblPresenzaRete.Name = "lblPresenzaRete";
            this.lblPresenzaRete.Size = new System.Drawing.Size(139, 13);
            this.lblPresenzaRete.TabIndex = 85;
            this.lblPresenzaRete.Text = "_Tensione di rete";
            // 
            // lblSiaIPRunning
            // 
            this.lblSiaIPRunning.Location = new System.Drawing.Point(25, 495);
            this.lblSiaIPRunning.Name = "lblSiaIPRunning";
            this.lblSiaIPRunning.Size = new System.Drawing.Size(148, 13);
            this.lblSiaIPRunning.TabIndex = 84;
            this.lblSiaIPRunning.Text = "_SIA-IP in corso";
            // 
            // lblTeleserviceRunning
            // 
            this.lblTeleserviceRunning.Location = new System.Drawing.Point(25, 474);
            this.lblTeleserviceRunning.Name = "lblTeleserviceRunning";
            this.lblTeleserviceRunning.Size = new System.Drawing.Size(148, 13);
            this.lblTeleserviceRunning.TabIndex = 83;
            this.lblTeleserviceRunning.Text = "_Teleassistenza in corso";
            // 
            // lblGPRSRunnig
            // 
            this.lblGPRSRunnig.Location = new System.Drawing.Point(25, 454);
            this.lblGPRSRunnig.Name = "lblGPRSRunnig";
            this.lblGPRSRunnig.Size = new System.Drawing.Size(148, 13);
            this.lblGPRSRunnig.TabIndex = 82;
            this.lblGPRSRunnig.Text = "_Connessione GPRS in corso";
            // 
            // pbBatteryLow
            // 
            this.pbBatteryLow.Image = ((System.Drawing.Image)(resources.GetObject("pbBatteryLow.Image")));
            this.pbBatteryLow.Location = new System.Drawing.Point(179, 497);
            this.pbBatteryLow.Name = "pbBatteryLow";
            this.pbBatteryLow.Size = new System.Drawing.Size(15, 15);
            this.pbBatteryLow.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.pbBatteryLow.TabIndex = 79;
            this.pbBatteryLow.TabStop = false;
            // 
            // pbBatteryLost
            // 
            this.pbBatteryLost.Image = ((System.Drawing.Image)(resources.GetObject("pbBatteryLost.Image")));
            this.pbBatteryLost.Location = new System.Drawing.Point(179, 475);
            this.pbBatteryLost.Name = "pbBatteryLost";
            this.pbBatteryLost.Size = new System.Drawing.Size(15, 15);
            this.pbBatteryLost.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.pbBatteryLost.TabIndex = 78;
            this.pbBatteryLost.TabStop = false;
            // 
            // pbBatteryInefficient
            // 
            this.pbBatteryInefficient.Image = ((System.Drawing.Image)(resources.GetObject("pbBatteryInefficient.Image")));
            this.pbBatteryInefficient.Location = new System.Drawing.Point(179, 454);
            this.pbBatteryInefficient.Name = "pbBatteryInefficient";
            this.pbBatteryInefficient.Size = new System.Drawing.Size(15, 15);
            this.pbBatteryInefficient.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.pbBatteryInefficient.TabIndex = 77;
            this.pbBatteryInefficient.TabStop = false;
            // 
            // pbPresenzaRete
            // 
            this.pbPresenzaRete.Image = ((System.Drawing.Image)(resources.GetObject("pbPresenzaRete.Image")));
            this.pbPresenzaRete.Location = new System.Drawing.Point(179, 430);
            this.pbPresenzaRete.Name = "pbPresenzaRete";
            this.pbPresenzaRete.Size = new System.Drawing.Size(15, 15);
            this.pbPresenzaRete.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.pbPresenzaRete.TabIndex = 76;
            this.pbPresenzaRete.TabStop = false;
            // 
            // pbSiaIPRunning
            // 
            this.pbSiaIPRunning.Image = ((System.Drawing.Image)(resources.GetObject("pbSiaIPRunning.Image")));
            this.pbSiaIPRunning.Location = new System.Drawing.Point(5, 494);
            this.pbSiaIPRunning.Name = "pbSiaIPRunning";
            this.pbSiaIPRunning.Size = new System.Drawing.Size(15, 15);
            this.pbSiaIPRunning.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.pbSiaIPRunning.TabIndex = 75;
            this.pbSiaIPRunning.TabStop = false;
            // 
            // pbTeleserviceRunning
            // 
            this.pbTeleserviceRunning.Image = ((System.Drawing.Image)(resources.GetObject("pbTeleserviceRunning.Image")));
            this.pbTeleserviceRunning.Location = new System.Drawing.Point(5, 473);
            this.pbTeleserviceRunning.Name = "pbTeleserviceRunning";
            this.pbTeleserviceRunning.Size = new System.Drawing.Size(15, 15);
            this.pbTeleserviceRunning.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.pbTeleserviceRunning.TabIndex = 74;
            this.pbTeleserviceRunning.TabStop = false;
            // 
            // pbGprsRunning
            // 
            this.pbGprsRunning.Image = ((System.Drawing.Image)(resources.GetObject("pbGprsRunning.Image")));
            this.pbGprsRunning.Location = new System.Drawing.Point(5, 453);
            this.pbGprsRunning.Name = "pbGprsRunning";
            this.pbGprsRunning.Size = new System.Drawing.Size(15, 15);
            this.pbGprsRunning.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.pbGprsRunning.TabIndex = 73;
            this.pbGprsRunning.TabStop = false;
            // 
            // pbCentrale
            // 
            this.pbCentrale.Image = ((System.Drawing.Image)(resources.GetObject("pbCentrale.Image")));
            this.pbCentrale.Location = new System.Drawing.Point(8, 2);
            this.pbCentrale.Name = "pbCentrale";
            this.pbCentrale.Size = new System.Drawing.Size(290, 289);
            this.pbCentrale.TabIndex = 31;
            this.pbCentrale.TabStop = false;
            // 
            // lblTensioneCircuito
            // 
            this.lblTensioneCircuito.Location = new System.Drawing.Point(331, 244);
            this.lblTensioneCircuito.Name = "lblTensioneCircuito";
            this.lblTensioneCircuito.Size = new System.Drawing.Size(129, 13);
            this.lblTensioneCircuito.TabIndex = 72;
            this.lblTensioneCircuito.Text = "_Tensione circuito";
            // 
            // lblTensioneAlimentatore
            // 
            this.lblTensioneAlimentatore.Location = new System.Drawing.Point(331, 9);
            this.lblTensioneAlimentatore.Name = "lblTensioneAlimentatore";
            this.lblTensioneAlimentatore.Size = new System.Drawing.Size(129, 13);
            this.lblTensioneAlimentatore.TabIndex = 71;
            this.lblTensioneAlimentatore.Text = "_Tensione alimentatore";
            // 
            // lblTensioneBatteria
            // 
            this.lblTensioneBatteria.Location = new System.Drawing.Point(331, 72);
            this.lblTensioneBatteria.Name = "lblTensioneBatteria";
            this.lblTensioneBatteria.Size = new System.Drawing.Size(129, 13);
            this.lblTensioneBatteria.TabIndex = 70;
            this.lblTensioneBatteria.Text = "_Tensione batteria";
            // 
            // lblResistenzaBatteria
            // 
            this.lblResistenzaBatteria.Location = new System.Drawing.Point(331, 134);
            this.lblResistenzaBatteria.Name = "lblResistenzaBatteria";
            this.lblResistenzaBatteria.Size = new System.Drawing.Size(153, 13);
            this.lblResistenzaBatteria.TabIndex = 69;
            this.lblResistenzaBatteria.Text = "_Resistenza interna batteria";
            // 
            // dspResistenzaBatteria
            // 
            this.dspResistenzaBatteria.Location = new System.Drawing.Point(334, 150);
            this.dspResistenzaBatteria.Name = "dspResistenzaBatteria";
            this.dspResistenzaBatteria.Numero = null;
            this.dspResistenzaBatteria.Size = new System.Drawing.Size(126, 34);
            this.dspResistenzaBatteria.TabIndex = 68;
            this.dspResistenzaBatteria.UDM = ((byte)(0));
            // 
            // dspTensioneCircuito
            // 
            this.dspTensioneCircuito.Location = new System.Drawing.Point(334, 257);
            this.dspTensioneCircuito.Name = "dspTensioneCircuito";
            this.dspTensioneCircuito.Numero = null;
            this.dspTensioneCircuito.Size = new System.Drawing.Size(126, 34);
            this.dspTensioneCircuito.TabIndex = 67;
            this.dspTensioneCircuito.UDM = ((byte)(0));
            // 
            // dspTensioneAlimentatore
            // 
            this.dspTensioneAlimentatore.Location = new System.Drawing.Point(334, 23);
            this.dspTensioneAlimentatore.Name = "dspTensioneAlimentatore";
            this.dspTensioneAlimentatore.Numero = null;
            this.dspTensioneAlimentatore.Size = new System.Drawing.Size(126, 34);
            this.dspTensioneAlimentatore.TabIndex = 66;
            this.dspTensioneAlimentatore.UDM = ((byte)(0));
            // 
            // dspTensioneBatteria
            // 
            this.dspTensioneBatteria.Location = new System.Drawing.Point(334, 87);
            this.dspTensioneBatteria.Name = "dspTensioneBatteria";
            this.dspTensioneBatteria.Numero = null;
            this.dspTensioneBatteria.Size = new System.Drawing.Size(126, 34);
            this.dspTensioneBatteria.TabIndex = 65;
            this.dspTensioneBatteria.UDM = ((byte)(0));
            // 
            // tpCNetScan
            // 
            this.tpCNetScan.AutoScroll = true;
            this.tpCNetScan.BackColor = System.Drawing.SystemColors.Control;
            this.tpCNetScan.Controls.Add(this.progressBar1);
            this.tpCNetScan.Controls.Add(this.lblOther);
            this.tpCNetScan.Controls.Add(this.lblMost);
            this.tpCNetScan.Controls.Add(this.grdCnetScan_Other);
            this.tpCNetScan.Controls.Add(this.grdCnetScan);
            this.tpCNetScan.Controls.Add(this.btnCNETSCAN);
            this.tpCNetScan.Controls.Add(this.btnSetNormalMode);
            this.tpCNetScan.Controls.Add(this.btnTMode);
            this.tpCNetScan.Location = new System.Drawing.Point(4, 22);
            this.tpCNetScan.Name = "tpCNetScan";
            this.tpCNetScan.Padding = new System.Windows.Forms.Padding(3);
            this.tpCNetScan.Size = new System.Drawing.Size(737, 544);
            this.tpCNetScan.TabIndex = 0;
            this.tpCNetScan.Text = "_CNetScan";
            // 
            // progressBar1
            // 
            this.progressBar1.Location = new System.Drawing.Point(605, 145);
            this.progressBar1.Name = "progressBar1";
            this.progressBar1.Size = new System.Drawing.Size(122, 12);
            this.progressBar1.TabIndex = 117;
            this.progressBar1.Visible = false;
            // 
            // lblOther
            // 
            this.lblOther.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblOther.Location = new System.Drawing.Point(8, 223);
            this.lblOther.Name = "lblOther";
            this.lblOther.Size = new System.Drawing.Size(604, 14);
            this.lblOther.TabIndex = 116;
            this.lblOther.Text = "_Other suitable cell";
            // 
            // lblMost
            // 
            this.lblMost.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblMost.Location = new System.Drawing.Point(8, 3);
            this.lblMost.Name = "lblMost";
            this.lblMost.Size = new System.Drawing.Size(604, 14);
            this.lblMost.TabIndex = 115;
            this.lblMost.Text = "_Most suitable cell";
            // 
            // grdCnetScan_Other
            // 
            this.grdCnetScan_Other.DataSource = this.udCnetScan_Other;
            appearance1.BackColor = System.Drawing.Color.White;
            this.grdCnetScan_Other.DisplayLayout.Appearance = appearance1;
            this.grdCnetScan_Other.DisplayLayout.Override.AllowAddNew = Infragistics.Win.UltraWinGrid.AllowAddNew.No;
            this.grdCnetScan_Other.DisplayLayout.Override.AllowDelete = Infragistics.Win.DefaultableBoolean.False;
            appearance2.BorderColor = System.Drawing.Color.White;
            appearance2.BorderColor3DBase = System.Drawing.Color.White;
            this.grdCnetScan_Other.DisplayLayout.Override.CellAppearance = appearance2;
            appearance3.BorderAlpha = Infragistics.Win.Alpha.Transparent;
            appearance3.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(128)))), ((int)(((byte)(128)))));
            this.grdCnetScan_Other.DisplayLayout.Override.RowAppearance = appearance3;
            this.grdCnetScan_Other.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.grdCnetScan_Other.Location = new System.Drawing.Point(8, 240);
            this.grdCnetScan_Other.Name = "grdCnetScan_Other";
            this.grdCnetScan_Other.Size = new System.Drawing.Size(583, 226);
            this.grdCnetScan_Other.TabIndex = 114;
            // 
            // grdCnetScan
            // 
            this.grdCnetScan.DataSource = this.udCnetScan;
            appearance4.BackColor = System.Drawing.Color.White;
            this.grdCnetScan.DisplayLayout.Appearance = appearance4;
            this.grdCnetScan.DisplayLayout.Override.AllowAddNew = Infragistics.Win.UltraWinGrid.AllowAddNew.No;
            this.grdCnetScan.DisplayLayout.Override.AllowDelete = Infragistics.Win.DefaultableBoolean.False;
            appearance5.BorderColor = System.Drawing.Color.White;
            appearance5.BorderColor3DBase = System.Drawing.Color.White;
            this.grdCnetScan.DisplayLayout.Override.CellAppearance = appearance5;
            appearance6.BorderAlpha = Infragistics.Win.Alpha.Transparent;
            appearance6.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(128)))), ((int)(((byte)(128)))));
            this.grdCnetScan.DisplayLayout.Override.RowAppearance = appearance6;
            this.grdCnetScan.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.grdCnetScan.Location = new System.Drawing.Point(8, 20);
            this.grdCnetScan.Name = "grdCnetScan";
            this.grdCnetScan.Size = new System.Drawing.Size(583, 201);
            this.grdCnetScan.TabIndex = 113;
            // 
            // btnCNETSCAN
            // 
            this.btnCNETSCAN.Location = new System.Drawing.Point(597, 19);
            this.btnCNETSCAN.Name = "btnCNETSCAN";
            this.btnCNETSCAN.Size = new System.Drawing.Size(138, 23);
            this.btnCNETSCAN.TabIndex = 61;
            this.btnCNETSCAN.Text = "_CNetScan";
            this.btnCNETSCAN.UseVisualStyleBackColor = true;
            this.btnCNETSCAN.Click += new System.EventHandler(this.button1_Click);
            // 
            // btnSetNormalMode
            // 
            this.btnSetNormalMode.Location = new System.Drawing.Point(597, 103);
            this.btnSetNormalMode.Name = "btnSetNormalMode";
            this.btnSetNormalMode.Size = new System.Drawing.Size(138, 36);
            this.btnSetNormalMode.TabIndex = 60;
            this.btnSetNormalMode.Text = "_Set Normal Mode";
            this.btnSetNormalMode.UseVisualStyleBackColor = true;
            this.btnSetNormalMode.Click += new System.EventHandler(this.btnSetNormalMode_Click);
            // 
            // btnTMode
            // 
            this.btnTMode.Location = new System.Drawing.Point(597, 64);
            this.btnTMode.Name = "btnTMode";
            this.btnTMode.Size = new System.Drawing.Size(138, 36);
            this.btnTMode.TabIndex = 59;
            this.btnTMode.Text = "_Set T Mode";
            this.btnTMode.UseVisualStyleBackColor = true;
            this.btnTMode.Click += new System.EventHandler(this.btnTMode_Click);
            // 
            // imageLED
            // 
            this.imageLED.ImageStream = ((System.Windows.Forms.ImageListStreamer)(resources.GetObject("imageLED.ImageStream")));
            this.imageLED.TransparentColor = System.Drawing.Color.Transparent;
            this.imageLED.Images.SetKeyName(0, "LedNO1.png");
            this.imageLED.Images.SetKeyName(1, "LedGreen1.png");
            this.imageLED.Images.SetKeyName(2, "LedRed1.png");
            // 
            // timerMonitor
            // 
            this.timerMonitor.Interval = 500;
            this.timerMonitor.Tick += new System.EventHandler(this.timerMonitor_Tick);
            // 
            // imageZone
            // 
            this.imageZone.ImageStream = ((System.Windows.Forms.ImageListStreamer)(resources.GetObject("imageZone.ImageStream")));
            this.imageZone.TransparentColor = System.Drawing.Color.Transparent;
            this.imageZone.Images.SetKeyName(0, "190_510_1.bmp");
            this.imageZone.Images.SetKeyName(1, "190_530_2.bmp");
            this.imageZone.Images.SetKeyName(2, "190_520_2.bmp");
            this.imageZone.Images.SetKeyName(3, "190_550_2.bmp");
            this.imageZone.Images.SetKeyName(4, "190_540_2.bmp");
            this.imageZone.Images.SetKeyName(5, "190_500_2.bmp");
            // 
            // imageUscita
            // 
            this.imageUscita.ImageStream = ((System.Windows.Forms.ImageListStreamer)(resources.GetObject("imageUscita.ImageStream")));
            this.imageUscita.TransparentColor = System.Drawing.Color.Transparent;
            this.imageUscita.Images.SetKeyName(0, "210_560_1.bmp");
            this.imageUscita.Images.SetKeyName(1, "210_560_2.bmp");
            // 
            // toolTip1
            // 
            this.toolTip1.BackColor = System.Drawing.Color.Yellow;
            // 
            // panel1
            // 
            this.panel1.AutoScroll = true;
            this.panel1.Controls.Add(this.tpMonitoraggio);
            this.panel1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panel1.Location = new System.Drawing.Point(0, 0);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(745, 570);
            this.panel1.TabIndex = 118;
            // 
            // lblSerialNumber
            // 
            this.lblSerialNumber.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblSerialNumber.Location = new System.Drawing.Point(5, 407);
            this.lblSerialNumber.Name = "lblSerialNumber";
            this.lblSerialNumber.Size = new System.Drawing.Size(106, 18);
            this.lblSerialNumber.TabIndex = 129;
            this.lblSerialNumber.Text = "_Serial Number:";
            // 
            // lblSerialNumber_VAL
            // 
            this.lblSerialNumber_VAL.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblSerialNumber_VAL.Location = new System.Drawing.Point(117, 407);
            this.lblSerialNumber_VAL.Name = "lblSerialNumber_VAL";
            this.lblSerialNumber_VAL.Size = new System.Drawing.Size(211, 18);
            this.lblSerialNumber_VAL.TabIndex = 130;
            // 
            // lblFieldLevel
            // 
            this.lblFieldLevel.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblFieldLevel.ForeColor = System.Drawing.Color.Maroon;
            this.lblFieldLevel.Location = new System.Drawing.Point(264, 322);
            this.lblFieldLevel.Name = "lblFieldLevel";
            this.lblFieldLevel.Size = new System.Drawing.Size(302, 34);
            this.lblFieldLevel.TabIndex = 147;
            this.lblFieldLevel.Visible = false;
            // 
            // pbField
            // 
            this.pbField.Image = ((System.Drawing.Image)(resources.GetObject("pbField.Image")));
            this.pbField.Location = new System.Drawing.Point(202, 300);
            this.pbField.Name = "pbField";
            this.pbField.Size = new System.Drawing.Size(56, 56);
            this.pbField.TabIndex = 146;
            this.pbField.TabStop = false;
            this.pbField.Tag = "0";
            this.pbField.Visible = false;
            // 
            // imageListFieldLevel
            // 
            this.imageListFieldLevel.ImageStream = ((System.Windows.Forms.ImageListStreamer)(resources.GetObject("imageListFieldLevel.ImageStream")));
            this.imageListFieldLevel.TransparentColor = System.Drawing.Color.Transparent;
            this.imageListFieldLevel.Images.SetKeyName(0, "Signal_0.bmp");
            this.imageListFieldLevel.Images.SetKeyName(1, "Signal_1.bmp");
            this.imageListFieldLevel.Images.SetKeyName(2, "Signal_2.bmp");
            this.imageListFieldLevel.Images.SetKeyName(3, "Signal_3.bmp");
            this.imageListFieldLevel.Images.SetKeyName(4, "Signal_4.bmp");
            this.imageListFieldLevel.Images.SetKeyName(5, "Signal_5.bmp");
            // 
            // Velrovel_Monitoring
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.AutoScroll = true;
            this.BackColor = System.Drawing.SystemColors.Control;
            this.ClientSize = new System.Drawing.Size(745, 570);
            this.Controls.Add(this.panel1);
            this.Name = "Velrovel_Monitoring";
            this.Text = "_Monitoraggio";
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.Velrovel_Monitoring_FormClosing);
            this.Load += new System.EventHandler(this.Velrovel_Monitoring_Load);
            ((System.ComponentModel.ISupportInitialize)(this.udCnetScan)).EndInit();
            this.tpMonitoraggio.ResumeLayout(false);
            this.tpRealTime.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox4)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox3)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbPoint)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbStatoInserimento)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbZona5)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbZona5D)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbZona4)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbZona4D)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbZona3)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbZona3D)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbZona2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbZona2D)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbZona1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbZona1D)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbOperatoreAssente)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbCreditoScarso)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbPinAttivo)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbNoSim900)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbGuastoGprs)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbNoLinetel)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbBatteryCutOff)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbBatteryLow)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbBatteryLost)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbBatteryInefficient)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbPresenzaRete)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbSiaIPRunning)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbTeleserviceRunning)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbGprsRunning)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbCentrale)).EndInit();
            this.tpCNetScan.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.grdCnetScan_Other)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.udCnetScan_Other)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.grdCnetScan)).EndInit();
            this.panel1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.pbField)).EndInit();
            this.ResumeLayout(false);

        }

    }

}
