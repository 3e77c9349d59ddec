/*
 * Drives a GPRS server that lives in the native transfer.dll. The Connect button starts the server
 * on a worker thread, using the port chosen in nudPorta, and the Disconnect button tears it down.
 * timer1 polls server_status_sl_gprs every 200 ms and updates the status text, the modem picture
 * and the button states. The first time a poll reports connected, the tick reads the modem IMEI;
 * the imei flag blocks further reads until Connect or Disconnect clears it. The port is loaded
 * from the registry on Load and written back on every close, and every caption comes from the
 * shared string table in _DatiGlobali.
 */
using System;
using System.Drawing;
using System.Runtime.InteropServices;
using System.Text;
using System.Windows.Forms;

namespace Centrale5
{
    /// <summary>
    /// Shown as a fixed tool window with KeyPreview on, so the Escape handler sees keys before any
    /// child control does.
    /// </summary>
    public class frmConnessioneGPRS : System.Windows.Forms.Form
    {
        /// <summary>
        /// Global data passed in by the caller; only its StringheGlobali table is read here, for
        /// every caption and every status message.
        /// </summary>
        globaldef.globaldatatype _DatiGlobali;

        /// <summary>
        /// A new thread is created on each Connect click, and it only runs OnConnect.
        /// </summary>
        System.Threading.Thread MyThread;
        private Infragistics.Win.UltraWinTabControl.UltraTabControl tabGPRS;
        private Infragistics.Win.UltraWinTabControl.UltraTabSharedControlsPage ultraTabSharedControlsPage1;
        private Infragistics.Win.UltraWinTabControl.UltraTabSharedControlsPage ultraTabSharedControlsPage2;
        private Infragistics.Win.UltraWinTabControl.UltraTabPageControl utConnetti;
        private System.Windows.Forms.Button btnAnnulla;
        private System.Windows.Forms.PictureBox pbModem;
        private System.Windows.Forms.Label lblStatus;
        private System.Windows.Forms.Button btnDisconnetti;
        private System.Windows.Forms.Button btnConnetti;
        private System.Windows.Forms.Timer timer1;
        private System.Windows.Forms.Label lblImei;
        private System.Windows.Forms.Label lblImaiVal;
        private System.Windows.Forms.Button btnCodiceIMEI;
        private System.Windows.Forms.Label lblGPRSPort;
        private System.Windows.Forms.NumericUpDown nudPorta;
        private Button btnCheckConnection;
        private Label lbVerifica;
        private ImageList imageList1;

        /// <summary>
        /// True once the IMEI has been read for the current connection; Connect and Disconnect
        /// clear it so the next connected tick reads it again.
        /// </summary>
        private bool imei = false;
        private System.ComponentModel.IContainer components = null;

        //CONTROLLO GPRS 
        //funzione che fa partire il server e pone l'ascolto sulla porta indicata
        [DllImport("transfer.dll", CallingConvention = CallingConvention.Cdecl, SetLastError = true)]
        static extern int server_on_sl_gprs(int port);

        //ferma il server
        [DllImport("transfer.dll", CallingConvention = CallingConvention.Cdecl, SetLastError = true)]
        static extern void server_off_sl_gprs();

        //ritorna lo stato del server	- 0 --> SERVER_OFF
        //							- 1 --> SERVER_CONNECTING		
        //							- 2 --> SERVER_TRY_CONNECTION
        //							- 3 --> SERVER_CONNECTED	
        //							- 4 --> SERVER_DISCONNECTING 	
        //							- 5 --> SERVER_TRY_DISCONNECTION	
        //							- 6 --> SERVER_DISCONNECTED
        //                          - 7 --> SERVER_ERROR_CONNECTION
        //                          - 8 --> SERVER_ERROR_DISCONNECTION
        //                          - 9 --> SERVER_NEW_CONNECTION
        //                          - 10 -->SERVER_WAIT_NEW_CONNECTION
        //                          - 11 -->SERVER_CONNECT_ERROR_SIM_NOT_PRESENT
        [DllImport("transfer.dll", CallingConvention = CallingConvention.Cdecl, SetLastError = true)]
        static extern byte server_status_sl_gprs();

        // ricontrolla lo stato della connessione del modem
        [DllImport("transfer.dll", CallingConvention = CallingConvention.Cdecl, SetLastError = true)]
        static extern void refresh_connection_sl_gprs(Int32 timeout);

        //disconnette dal server
        [DllImport("transfer.dll", CallingConvention = CallingConvention.Cdecl, SetLastError = true)]
        static extern Int32 disconnection_sl_gprs();

        //funzione che riceve IMEI 
        [DllImport("transfer.dll", CallingConvention = CallingConvention.Cdecl, SetLastError = true)]
        static extern Int32 get_imei_sl_gprs(byte[] punt);

        //avvia sessione di monitoraggio segnale modulo gprs
        [DllImport("transfer.dll", CallingConvention = CallingConvention.Cdecl, SetLastError = true)]
        static extern void monitor_sl_gprs_start();

        //ferma sessione di monitoraggio segnale modulo gprs
        [DllImport("transfer.dll", CallingConvention = CallingConvention.Cdecl, SetLastError = true)]
        static extern void monitor_sl_gprs_stop();



        /// <summary>
        /// When giaconnesso is true, the native layer is asked to recheck the link before the form
        /// is shown, so the constructor blocks for the duration of refresh_connection_sl_gprs with
        /// its 30000 timeout argument.
        /// </summary>
        public frmConnessioneGPRS(globaldef.globaldatatype DatiGlobali, Boolean giaconnesso)
        {
            //
            // Required for Windows Form Designer support
            //
            InitializeComponent();
            _DatiGlobali = DatiGlobali;

            if (giaconnesso)
            {
                lbVerifica.Visible = true;
                // Refresh paints the label now, because the following native call runs on the UI
                // thread and nothing repaints until it returns.
                lbVerifica.Refresh();

                this.Cursor = Cursors.WaitCursor;
                refresh_connection_sl_gprs(30000);

                lbVerifica.Visible = false;
                this.Cursor = Cursors.Default;
            }
        }

        /// <summary>
        /// Order matters: captions are set first, then the stored port is loaded into nudPorta.
        /// </summary>
        private void frmConnessioneModem_Load(object sender, EventArgs e)
        {
            ImpostaLingua();
            Inizializza();
            StructToForm();
        }

        void Inizializza()
        {
        }

        /***************************************************************************************/
        /* Funzione		: Imposta Lingua														   */
        /* Descrizione	: Imposta le stringhe delle maschere									   */
        /* Ritorna		: null																	   */
        /***************************************************************************************/
        public void ImpostaLingua()
        {
            // Every lookup on this form passes 9800 as the first argument and a per-control ID;
            // the tab is addressed by the key "tabConnetti", which must match the key set in
            // InitializeComponent.
            tabGPRS.Tabs["tabConnetti"].Text = myLib.StringheFunct.CercaStringa(9800, _DatiGlobali.StringheGlobali, 100);    //ID=100
            lblGPRSPort.Text = myLib.StringheFunct.CercaStringa(9800, _DatiGlobali.StringheGlobali, 101);                     //ID=101
            lblImei.Text = myLib.StringheFunct.CercaStringa(9800, _DatiGlobali.StringheGlobali, 102);                         //ID=102
            btnConnetti.Text = myLib.StringheFunct.CercaStringa(9800, _DatiGlobali.StringheGlobali, 103);                     //ID=103
            btnDisconnetti.Text = myLib.StringheFunct.CercaStringa(9800, _DatiGlobali.StringheGlobali, 104);                  //ID=104
            btnAnnulla.Text = myLib.StringheFunct.CercaStringa(9800, _DatiGlobali.StringheGlobali, 105);                      //ID=105

            btnCheckConnection.Text = myLib.StringheFunct.CercaStringa(9800, _DatiGlobali.StringheGlobali, 120);
            lbVerifica.Text = myLib.StringheFunct.CercaStringa(9800, _DatiGlobali.StringheGlobali, 121);
            // Kept hidden here; it only appears while a connection recheck is running.
            lbVerifica.Visible = false;
        }

        /// <summary>
        /// The registry subkey is chosen from the personalSettings flags in a fixed order, where
        /// the first true flag wins and a default subkey is used when none is set.
        /// </summary>
        public void StructToForm()
        {
            Personal.personalSettings personalSettings = new Personal.personalSettings();

            myLib.MyRegistry RegCnt = new myLib.MyRegistry();

            if (personalSettings.isLorvivo) RegCnt.SubKey = "SOFTWARE\\LorvivoSoftware\\";
            else if (personalSettings.isNess) RegCnt.SubKey = "SOFTWARE\\NessSoftware\\";
            else if (personalSettings.isBrirolix) RegCnt.SubKey = "SOFTWARE\\Ralvalix\\";
            else if (personalSettings.isBrirolix2) RegCnt.SubKey = "SOFTWARE\\RalvalixRadio\\";
            else if (personalSettings.isValrotra) RegCnt.SubKey = "SOFTWARE\\ValrotraSoftware\\";
            else RegCnt.SubKey = "SOFTWARE\\DalreRa\\";

            // A missing value falls back to "6000". Convert.ToInt32 throws on a non-numeric
            // string, and assigning nudPorta.Value throws when the number lies outside its 1 to
            // 65535 range, e.g. a stored "70000".
            nudPorta.Value = Convert.ToInt32(RegCnt.Read("port_gprs_conn", "6000"));
        }

        /// <summary>
        /// Counterpart of StructToForm: it picks the subkey by the same flag order, then writes the
        /// port.
        /// </summary>
        public void FormToStruct()
        {
            Personal.personalSettings personalSettings = new Personal.personalSettings();

            myLib.MyRegistry RegCnt = new myLib.MyRegistry();

            if (personalSettings.isLorvivo) RegCnt.SubKey = "SOFTWARE\\LorvivoSoftware\\";
            else if (personalSettings.isNess) RegCnt.SubKey = "SOFTWARE\\NessSoftware\\";
            else if (personalSettings.isBrirolix) RegCnt.SubKey = "SOFTWARE\\Ralvalix\\";
            else if (personalSettings.isBrirolix2) RegCnt.SubKey = "SOFTWARE\\RalvalixRadio\\";
            else if (personalSettings.isValrotra) RegCnt.SubKey = "SOFTWARE\\ValrotraSoftware\\";
            else RegCnt.SubKey = "SOFTWARE\\DalreRa";

            // The decimal is stored as text, e.g. 6000 becomes "6000", which StructToForm reads
            // back through Convert.ToInt32.
            RegCnt.Write("port_gprs_conn", nudPorta.Value.ToString());
        }

        private void frmConnessioneGPRS_KeyPress(object sender, System.Windows.Forms.KeyPressEventArgs e)
        {
            if (e.KeyChar == (char)Keys.Escape)		//ESC
                this.Close();
        }

        private void btnConnetti_Click(object sender, EventArgs e)
        {
            Personal.personalSettings personalSettings = new Personal.personalSettings();
            
            // Clearing the label and the flag makes the first tick that sees status 3 read the
            // IMEI of the new connection.
            lblImaiVal.Text = "";
            imei = false;
            // server_on_sl_gprs runs off the UI thread, so timer1 keeps polling and updating the
            // form while the server starts.
            MyThread = new System.Threading.Thread(new System.Threading.ThreadStart(this.OnConnect));
            
            // The thread name is chosen from the same personalSettings flags and only labels the
            // thread.
            if (personalSettings.isLorvivo)
                MyThread.Name = "Lorvivo_Server_GPRS";
            else if (personalSettings.isValrotra)
                MyThread.Name = "Valrotra_Server_GPRS";
            else
                MyThread.Name = "Default_Server_GPRS";

            MyThread.Start();
        }

        private void frmConnessioneModem_FormClosing(object sender, FormClosingEventArgs e)
        {
            // A WinForms timer ticks on the UI thread, so stopping it here means no further status
            // poll touches the controls while the form closes.
            timer1.Stop();
            timer1.Enabled = false;

            // Runs on every close path (Annulla, Escape, title-bar close), so the port shown in
            // nudPorta is saved even when the user cancels.
            FormToStruct();
        }

        private void btnDisconnetti_Click(object sender, EventArgs e)
        {
            // Disconnects, then stops the server, with a 200 ms pause between the two calls on the
            // UI thread; the wait cursor covers the whole sequence.
            this.Cursor = Cursors.WaitCursor;
            Int32 stato = disconnection_sl_gprs();
            System.Threading.Thread.Sleep(200);
            server_off_sl_gprs();
            this.Cursor = Cursors.Default;
            // Forces a fresh IMEI read on the next connection.
            imei = false;
        }

        private void btnAnnulla_Click(object sender, EventArgs e)
        {
            Close();
        }

        /// <summary>
        /// Worker-thread body that starts the server on the port taken from nudPorta; its outcome
        /// is observed through the status that timer1 polls.
        /// </summary>
        private void OnConnect()
        {
            server_on_sl_gprs(Convert.ToInt32(nudPorta.Value));
        }
        /// <summary>
        /// Runs every 200 ms on the UI thread. Each status code from 0 to 11 sets the Check button,
        /// the Connect button, the message and the image. The message starts empty, so any other
        /// code blanks lblStatus and leaves the buttons and the image unchanged.
        /// </summary>
        private void timer1_Tick(object sender, EventArgs e)
        {

            String MSGEsito = "";
            Int32 ret_val = 0;
            switch (server_status_sl_gprs())
            {
                // Only status 3 shows image index 1; every other handled status shows index 0.
                case 0://SERVER_OFF
                    btnCheckConnection.Enabled = false;
                    btnConnetti.Enabled = true;
                    MSGEsito = myLib.StringheFunct.CercaStringa(9800, _DatiGlobali.StringheGlobali, 107);				//ID=107
                    pbModem.Image = imageList1.Images[0];
                    break;
                case 1:	//SERVER_CONNECTING
                    btnCheckConnection.Enabled = false;
                    btnConnetti.Enabled = false;
                    MSGEsito = myLib.StringheFunct.CercaStringa(9800, _DatiGlobali.StringheGlobali, 108);				//ID=108
                    pbModem.Image = imageList1.Images[0];
                    break;
                case 2:	//SERVER_TRY_CONNECTION
                    btnCheckConnection.Enabled = false;
                    btnConnetti.Enabled = true;
                    MSGEsito = myLib.StringheFunct.CercaStringa(9800, _DatiGlobali.StringheGlobali, 109);				//ID=109
                    pbModem.Image = imageList1.Images[0];
                    break;
                case 3:	//SERVER_CONNECTED
                    btnCheckConnection.Enabled = true;
                    btnConnetti.Enabled = false;
                    MSGEsito = myLib.StringheFunct.CercaStringa(9800, _DatiGlobali.StringheGlobali, 110);				//ID=110
                    pbModem.Image = imageList1.Images[1];
                    // While status 3 holds, the first tick calls get_imei_sl_gprs. A 0 result
                    // shows the IMEI and sets imei, so later ticks skip the call. Any other result
                    // hides the label and leaves imei false, so the read is retried on the next
                    // tick, 200 ms later.
                    if (imei == false)																				// se la connessione è avvenuta leggo il codice IMEI
                    {
                        // Fixed 20-byte buffer filled by the native call; all 20 bytes are decoded
                        // as ASCII and the result is trimmed.
                        byte[] rx_message = new byte[20];
                        ASCIIEncoding enc1 = new System.Text.ASCIIEncoding();
                        ret_val = get_imei_sl_gprs(rx_message);
                        if (ret_val == 0)							//imei OK
                        {
                            lblImaiVal.Text = "";
                            lblImaiVal.Visible = true;
                            lblImaiVal.Text = enc1.GetString(rx_message).Trim();
                            lblImaiVal.Refresh();
                            imei = true;
                        }
                        else										//imei ERRORE
                        {
                            lblImaiVal.Visible = false;
                            lblImaiVal.Text = "";
                            imei = false;
                        }
                    }
                    break;
                // Unlike the other non-connected states, the Check button stays enabled while
                // disconnecting, as it is when connected.
                case 4://SERVER_DISCONNECTING
                    btnCheckConnection.Enabled = true;
                    btnConnetti.Enabled = false;
                    MSGEsito = myLib.StringheFunct.CercaStringa(9800, _DatiGlobali.StringheGlobali, 111);				//ID=111
                    pbModem.Image = imageList1.Images[0];
                    break;
                case 5://SERVER_TRY_DISCONNECTION
                    btnCheckConnection.Enabled = false;
                    btnConnetti.Enabled = true;
                    MSGEsito = myLib.StringheFunct.CercaStringa(9800, _DatiGlobali.StringheGlobali, 112);				//ID=112
                    pbModem.Image = imageList1.Images[0];
                    break;
                case 6://SERVER_DISCONNECTED
                    btnCheckConnection.Enabled = false;
                    btnConnetti.Enabled = true;
                    MSGEsito = myLib.StringheFunct.CercaStringa(9800, _DatiGlobali.StringheGlobali, 113);				//ID=113
                    pbModem.Image = imageList1.Images[0];
                    break;
                case 7://SERVER_ERROR_CONNECTION
                    btnCheckConnection.Enabled = false;
                    btnConnetti.Enabled = true;
                    MSGEsito = myLib.StringheFunct.CercaStringa(9800, _DatiGlobali.StringheGlobali, 114);				//ID=114
                    pbModem.Image = imageList1.Images[0];
                    break;
                case 8://SERVER_ERROR_DISCONNECTION
                    btnCheckConnection.Enabled = false;
                    btnConnetti.Enabled = true;
                    MSGEsito = myLib.StringheFunct.CercaStringa(9800, _DatiGlobali.StringheGlobali, 115);				//ID=115
                    pbModem.Image = imageList1.Images[0];
                    break;
                // A new connection sets the same button states as status 3 (Check on, Connect
                // off), but it shows image 0 and does not read the IMEI.
                case 9://SERVER_NEW_CONNECTION GPRS
                    btnCheckConnection.Enabled = true;
                    btnConnetti.Enabled = false;
                    MSGEsito = myLib.StringheFunct.CercaStringa(9800, _DatiGlobali.StringheGlobali, 116);
                    pbModem.Image = imageList1.Images[0];
                    break;
                // Statuses 10 and 11 end with the same states as the other idle cases: Check off
                // and Connect on.
                case 10://SERVER_WAIT_NEW_CONNECTION
                    btnCheckConnection.Enabled = false;
                    MSGEsito = myLib.StringheFunct.CercaStringa(9800, _DatiGlobali.StringheGlobali, 117);
                    pbModem.Image = imageList1.Images[0];
                    btnConnetti.Enabled = true;
                    break;
                case 11://SERVER_CONNECT_ERROR_SIM_NOT_PRESENT
                    btnCheckConnection.Enabled = false;
                    MSGEsito = myLib.StringheFunct.CercaStringa(9800, _DatiGlobali.StringheGlobali, 118);
                    btnConnetti.Enabled = true;
                    pbModem.Image = imageList1.Images[0];
                    break;
                default:
                    break;
            }
            lblStatus.Text = MSGEsito;
        }

        private void btnCodiceIMEI_Click(object sender, EventArgs e)
        {
        }

        private void timer2_Tick(object sender, EventArgs e)
        {
        }

        /// <summary>
        /// This is the KeyPress handler wired in InitializeComponent; with KeyPreview on, Escape
        /// closes the form from any focused control, and closing then runs the FormClosing save.
        /// </summary>
        private void frmConnessioneGPRS_KeyPress_1(object sender, KeyPressEventArgs e)
        {
            if (e.KeyChar == (char)Keys.Escape)		//ESC
                this.Close();
        }

        /// <summary>
        /// Manual recheck using the same sequence as the constructor: show and repaint the label
        /// before the blocking native call, then hide it and restore the cursor.
        /// </summary>
        private void btnCheckConnection_Click(object sender, EventArgs e)
        {
            lbVerifica.Visible = true;
            lbVerifica.Refresh();

            this.Cursor = Cursors.WaitCursor;
            refresh_connection_sl_gprs(30000);
            
            lbVerifica.Visible = false;
            this.Cursor = Cursors.Default;
        }

        /// <summary>
        /// components owns timer1 and imageList1, so disposing it also disposes the timer and the
        /// image list.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code
        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            Infragistics.Win.Appearance appearance1 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinTabControl.UltraTab ultraTab5 = new Infragistics.Win.UltraWinTabControl.UltraTab();
            Infragistics.Win.Appearance appearance2 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance3 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance4 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance5 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance6 = new Infragistics.Win.Appearance();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(Centrale5.frmConnessioneGPRS));
            this.utConnetti = new Infragistics.Win.UltraWinTabControl.UltraTabPageControl();
            this.btnCheckConnection = new System.Windows.Forms.Button();
            this.nudPorta = new System.Windows.Forms.NumericUpDown();
            this.lblGPRSPort = new System.Windows.Forms.Label();
            this.btnCodiceIMEI = new System.Windows.Forms.Button();
            this.lblImaiVal = new System.Windows.Forms.Label();
            this.lblImei = new System.Windows.Forms.Label();
            this.btnAnnulla = new System.Windows.Forms.Button();
            this.pbModem = new System.Windows.Forms.PictureBox();
            this.lblStatus = new System.Windows.Forms.Label();
            this.btnDisconnetti = new System.Windows.Forms.Button();
            this.btnConnetti = new System.Windows.Forms.Button();
            this.tabGPRS = new Infragistics.Win.UltraWinTabControl.UltraTabControl();
            this.ultraTabSharedControlsPage1 = new Infragistics.Win.UltraWinTabControl.UltraTabSharedControlsPage();
            this.ultraTabSharedControlsPage2 = new Infragistics.Win.UltraWinTabControl.UltraTabSharedControlsPage();
            this.timer1 = new System.Windows.Forms.Timer(this.components);
            this.lbVerifica = new System.Windows.Forms.Label();
            this.imageList1 = new System.Windows.Forms.ImageList(this.components);
            this.utConnetti.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.nudPorta)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbModem)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.tabGPRS)).BeginInit();
            this.tabGPRS.SuspendLayout();
            this.SuspendLayout();
            // 
            // utConnetti
            // 
            this.utConnetti.Controls.Add(this.btnCheckConnection);
            this.utConnetti.Controls.Add(this.nudPorta);
            this.utConnetti.Controls.Add(this.lblGPRSPort);
            this.utConnetti.Controls.Add(this.btnCodiceIMEI);
            this.utConnetti.Controls.Add(this.lblImaiVal);
            this.utConnetti.Controls.Add(this.lblImei);
            this.utConnetti.Controls.Add(this.btnAnnulla);
            this.utConnetti.Controls.Add(this.pbModem);
            this.utConnetti.Controls.Add(this.lblStatus);
            this.utConnetti.Controls.Add(this.btnDisconnetti);
            this.utConnetti.Controls.Add(this.btnConnetti);
            this.utConnetti.Location = new System.Drawing.Point(1, 23);
            this.utConnetti.Name = "utConnetti";
            this.utConnetti.Size = new System.Drawing.Size(398, 222);
            // 
            // btnCheckConnection
            // 
            this.btnCheckConnection.Enabled = false;
            this.btnCheckConnection.Location = new System.Drawing.Point(274, 154);
            this.btnCheckConnection.Name = "btnCheckConnection";
            this.btnCheckConnection.Size = new System.Drawing.Size(117, 21);
            this.btnCheckConnection.TabIndex = 79;
            this.btnCheckConnection.Text = "_Verifica Stato Connessione";
            this.btnCheckConnection.UseVisualStyleBackColor = true;
            this.btnCheckConnection.Click += new System.EventHandler(this.btnCheckConnection_Click);
            // 
            // nudPorta
            // 
            this.nudPorta.BackColor = System.Drawing.Color.White;
            this.nudPorta.Location = new System.Drawing.Point(234, 4);
            this.nudPorta.Maximum = new decimal(new int[] {
            65535,
            0,
            0,
            0});
            this.nudPorta.Minimum = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.nudPorta.Name = "nudPorta";
            this.nudPorta.Size = new System.Drawing.Size(155, 20);
            this.nudPorta.TabIndex = 78;
            this.nudPorta.Value = new decimal(new int[] {
            6000,
            0,
            0,
            0});
            // 
            // lblGPRSPort
            // 
            this.lblGPRSPort.BackColor = System.Drawing.Color.White;
            this.lblGPRSPort.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblGPRSPort.Location = new System.Drawing.Point(127, 6);
            this.lblGPRSPort.Name = "lblGPRSPort";
            this.lblGPRSPort.Size = new System.Drawing.Size(111, 13);
            this.lblGPRSPort.TabIndex = 77;
            this.lblGPRSPort.Text = "_Porta";
            // 
            // btnCodiceIMEI
            // 
            this.btnCodiceIMEI.Location = new System.Drawing.Point(368, 27);
            this.btnCodiceIMEI.Name = "btnCodiceIMEI";
            this.btnCodiceIMEI.Size = new System.Drawing.Size(21, 23);
            this.btnCodiceIMEI.TabIndex = 76;
            this.btnCodiceIMEI.Text = "...";
            this.btnCodiceIMEI.UseVisualStyleBackColor = true;
            this.btnCodiceIMEI.Visible = false;
            this.btnCodiceIMEI.Click += new System.EventHandler(this.btnCodiceIMEI_Click);
            // 
            // lblImaiVal
            // 
            this.lblImaiVal.BackColor = System.Drawing.Color.White;
            this.lblImaiVal.Location = new System.Drawing.Point(234, 33);
            this.lblImaiVal.Name = "lblImaiVal";
            this.lblImaiVal.Size = new System.Drawing.Size(131, 13);
            this.lblImaiVal.TabIndex = 75;
            this.lblImaiVal.Text = "---------";
            // 
            // lblImei
            // 
            this.lblImei.BackColor = System.Drawing.Color.White;
            this.lblImei.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblImei.Location = new System.Drawing.Point(127, 33);
            this.lblImei.Name = "lblImei";
            this.lblImei.Size = new System.Drawing.Size(111, 13);
            this.lblImei.TabIndex = 74;
            this.lblImei.Text = "_Codice IMEI: ";
            // 
            // btnAnnulla
            // 
            this.btnAnnulla.Location = new System.Drawing.Point(274, 112);
            this.btnAnnulla.Name = "btnAnnulla";
            this.btnAnnulla.Size = new System.Drawing.Size(117, 23);
            this.btnAnnulla.TabIndex = 73;
            this.btnAnnulla.Text = "_Annulla";
            this.btnAnnulla.UseVisualStyleBackColor = true;
            this.btnAnnulla.Click += new System.EventHandler(this.btnAnnulla_Click);
            // 
            // pbModem
            // 
            this.pbModem.BackColor = System.Drawing.Color.White;
            this.pbModem.Location = new System.Drawing.Point(2, 53);
            this.pbModem.Name = "pbModem";
            this.pbModem.Size = new System.Drawing.Size(123, 140);
            this.pbModem.TabIndex = 70;
            this.pbModem.TabStop = false;
            // 
            // lblStatus
            // 
            this.lblStatus.BackColor = System.Drawing.Color.Transparent;
            this.lblStatus.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblStatus.ForeColor = System.Drawing.Color.Black;
            this.lblStatus.Location = new System.Drawing.Point(2, 201);
            this.lblStatus.Name = "lblStatus";
            this.lblStatus.Size = new System.Drawing.Size(395, 13);
            this.lblStatus.TabIndex = 67;
            this.lblStatus.Text = "label2";
            this.lblStatus.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // btnDisconnetti
            // 
            this.btnDisconnetti.Location = new System.Drawing.Point(274, 83);
            this.btnDisconnetti.Name = "btnDisconnetti";
            this.btnDisconnetti.Size = new System.Drawing.Size(117, 23);
            this.btnDisconnetti.TabIndex = 65;
            this.btnDisconnetti.Text = "_Disconnetti";
            this.btnDisconnetti.UseVisualStyleBackColor = true;
            this.btnDisconnetti.Click += new System.EventHandler(this.btnDisconnetti_Click);
            // 
            // btnConnetti
            // 
            this.btnConnetti.Location = new System.Drawing.Point(274, 54);
            this.btnConnetti.Name = "btnConnetti";
            this.btnConnetti.Size = new System.Drawing.Size(117, 23);
            this.btnConnetti.TabIndex = 64;
            this.btnConnetti.Text = "_Connetti";
            this.btnConnetti.UseVisualStyleBackColor = true;
            this.btnConnetti.Click += new System.EventHandler(this.btnConnetti_Click);
            // 
            // tabGPRS
            // 
            appearance1.BackColor = System.Drawing.SystemColors.Control;
            appearance1.BackColor2 = System.Drawing.SystemColors.Control;
            this.tabGPRS.Appearance = appearance1;
            this.tabGPRS.Controls.Add(this.ultraTabSharedControlsPage1);
            this.tabGPRS.Controls.Add(this.ultraTabSharedControlsPage2);
            this.tabGPRS.Controls.Add(this.utConnetti);
            this.tabGPRS.Location = new System.Drawing.Point(2, 3);
            this.tabGPRS.Name = "tabGPRS";
            this.tabGPRS.SharedControlsPage = this.ultraTabSharedControlsPage1;
            this.tabGPRS.Size = new System.Drawing.Size(402, 248);
            this.tabGPRS.TabIndex = 49;
            // 
            // ultraTab5
            // 
            appearance2.BackColor = System.Drawing.SystemColors.Control;
            appearance2.BackColor2 = System.Drawing.SystemColors.Control;
            ultraTab5.ActiveAppearance = appearance2;
            appearance3.BackColor = System.Drawing.SystemColors.Control;
            appearance3.BackColor2 = System.Drawing.SystemColors.Control;
            appearance3.BackColorDisabled = System.Drawing.SystemColors.Control;
            appearance3.BackColorDisabled2 = System.Drawing.SystemColors.Control;
            appearance3.BorderColor = System.Drawing.SystemColors.Control;
            ultraTab5.Appearance = appearance3;
            appearance4.BackColor = System.Drawing.SystemColors.Control;
            appearance4.BackColor2 = System.Drawing.SystemColors.Control;
            ultraTab5.ClientAreaAppearance = appearance4;
            appearance5.BackColor = System.Drawing.SystemColors.Control;
            appearance5.BackColor2 = System.Drawing.SystemColors.Control;
            ultraTab5.HotTrackAppearance = appearance5;
            ultraTab5.Key = "tabConnetti";
            appearance6.BackColor = System.Drawing.SystemColors.Control;
            appearance6.BackColor2 = System.Drawing.SystemColors.Control;
            ultraTab5.SelectedAppearance = appearance6;
            ultraTab5.TabPage = this.utConnetti;
            ultraTab5.Text = "_Connetti";
            this.tabGPRS.Tabs.AddRange(new Infragistics.Win.UltraWinTabControl.UltraTab[] {
            ultraTab5});
            // 
            // ultraTabSharedControlsPage1
            // 
            this.ultraTabSharedControlsPage1.Location = new System.Drawing.Point(-10000, -10000);
            this.ultraTabSharedControlsPage1.Name = "ultraTabSharedControlsPage1";
            this.ultraTabSharedControlsPage1.Size = new System.Drawing.Size(398, 222);
            // 
            // ultraTabSharedControlsPage2
            // 
            this.ultraTabSharedControlsPage2.Location = new System.Drawing.Point(-10000, -10000);
            this.ultraTabSharedControlsPage2.Name = "ultraTabSharedControlsPage2";
            this.ultraTabSharedControlsPage2.Size = new System.Drawing.Size(732, 237);
            // 
            // timer1
            // 
            this.timer1.Enabled = true;
            this.timer1.Interval = 200;
            this.timer1.Tick += new System.EventHandler(this.timer1_Tick);
            // 
            // lbVerifica
            // 
            this.lbVerifica.AutoSize = true;
            this.lbVerifica.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lbVerifica.Location = new System.Drawing.Point(179, 253);
            this.lbVerifica.Name = "lbVerifica";
            this.lbVerifica.Size = new System.Drawing.Size(47, 15);
            this.lbVerifica.TabIndex = 50;
            this.lbVerifica.Text = "label1";
            // 
            // imageList1
            // 
            this.imageList1.ImageStream = ((System.Windows.Forms.ImageListStreamer)(resources.GetObject("imageList1.ImageStream")));
            this.imageList1.TransparentColor = System.Drawing.Color.Transparent;
            this.imageList1.Images.SetKeyName(0, "1325761658_network-wireless_grigio.png");
            this.imageList1.Images.SetKeyName(1, "1325761658_network-wireless1.png");
            this.imageList1.Images.SetKeyName(2, "1325761658_network-wireless1.png");
            this.imageList1.Images.SetKeyName(3, "1325761658_network-wireless.png");
            // 
            // frmConnessioneGPRS
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(404, 272);
            this.Controls.Add(this.lbVerifica);
            this.Controls.Add(this.tabGPRS);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedToolWindow;
            this.KeyPreview = true;
            this.MaximizeBox = false;
            this.Name = "frmConnessioneGPRS";
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.frmConnessioneModem_FormClosing);
            this.Load += new System.EventHandler(this.frmConnessioneModem_Load);
            this.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.frmConnessioneGPRS_KeyPress_1);
            this.utConnetti.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.nudPorta)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbModem)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.tabGPRS)).EndInit();
            this.tabGPRS.ResumeLayout(false);
            this.ResumeLayout(false);
            this.PerformLayout();

        }
        #endregion





    }
}
