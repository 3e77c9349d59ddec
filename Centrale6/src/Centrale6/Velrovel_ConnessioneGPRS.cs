/*
 * Shows a dialog that starts, watches and stops a GPRS server whose functions come from the native
 * mut_api.dll. On load, the listening port is read from a registry subkey chosen by the
 * personal-settings flags; on closing, it is written back. Connect starts the native server on a
 * worker thread, and a 200-interval timer polls the native status. Each poll maps the status code
 * to localized text, an image and the enabled state of the buttons, and it reads the device IMEI
 * once when the status is 3. Disconnect closes the connection, then stops the server, then clears
 * the IMEI flag so the next ready state reads it again.
 */
using System;
using System.Data;
using System.Drawing;
using System.Text;
using System.Windows.Forms;
using Infragistics.Win.UltraWinTabControl;
using Infragistics.Win;
using System.Runtime.InteropServices;


namespace Centrale6
{
    public class Velrovel_ConnessioneGPRS : System.Windows.Forms.Form
    {
        #region variabili
        /// <summary>
        /// Only its StringheGlobali member is used here, as the string table passed to every
        /// CercaStringa lookup in group 21015.
        /// </summary>
        private globaldef.globaldatatype _DatiGlobali;
        /// <summary>
        /// Holds the most recent connect thread; each Connect click creates a new one and
        /// overwrites this reference.
        /// </summary>
        private System.Threading.Thread MyThread;
        #endregion

        #region richiama DLL
        // Funzione per preparare il server su IP
        [DllImport("mut_api.dll", SetLastError = true, CallingConvention = CallingConvention.Cdecl)]
        static extern int server_on_mut_gprs(int port);

        // Funzione per arrestare il server su IP
        [DllImport("mut_api.dll", SetLastError = true, CallingConvention = CallingConvention.Cdecl)]
        static extern void server_off_mut_gprs();

        //Funzione per ottenere lo stato del server su IP
        [DllImport("mut_api.dll", SetLastError = true, CallingConvention = CallingConvention.Cdecl)]
        static extern byte server_status_mut_gprs();

        // Funzione per aggiornare la connessione
        [DllImport("mut_api.dll", SetLastError = true, CallingConvention = CallingConvention.Cdecl)]
        static extern void refresh_connection_mut_gprs(int timeout);

        //Funzione per disconnettere la connessione
        [DllImport("mut_api.dll", SetLastError = true, CallingConvention = CallingConvention.Cdecl)]
        static extern int disconnection_mut_gprs();

        //Funzione per ottenere l'ID del dispositivo in uso
        [DllImport("mut_api.dll", SetLastError = true, CallingConvention = CallingConvention.Cdecl)]
        static extern int get_imei_mut_gprs(byte[] punt);
        #endregion

        #region codici creati da visual studio
        /// <summary>
        /// Set after a successful IMEI read so that the 200-interval ticks do not call
        /// get_imei_mut_gprs again while the status stays 3. Disconnect and a failed read set it
        /// back to false.
        /// </summary>
        private bool imei = false;
        private UltraTabControl tabGPRS;
        private UltraTabSharedControlsPage ultraTabSharedControlsPage1;
        private UltraTabSharedControlsPage ultraTabSharedControlsPage2;
        private UltraTabPageControl utConnetti;
        private Button btnAnnulla;
        private PictureBox pbModem;
        private Label lblStatus;
        private Button btnDisconnetti;
        private Button btnConnetti;
        private Timer timer1;
        private Label lblImei;
        private Label lblImaiVal;
        private Button btnCodiceIMEI;
        private Label lblGPRSPort;
        private NumericUpDown nudPorta;
        private Button btnCheckConnection;
        private Label lbVerifica;
        private ImageList imageList1;
        private System.ComponentModel.IContainer components = null;
        #endregion

        #region apertura, inizializzazione e chiusura form

        /// <summary>
        /// When giaconnesso is true, the refresh runs synchronously here, before the form is shown,
        /// so construction blocks until refresh_connection_mut_gprs returns.
        /// </summary>
        public Velrovel_ConnessioneGPRS(globaldef.globaldatatype DatiGlobali,bool giaconnesso)
        {
            InitializeComponent();
            _DatiGlobali = DatiGlobali;

            if (giaconnesso == true)
            {
                lbVerifica.Visible = true;
                // Refresh paints the label now, because the native call below holds the UI thread
                // and no paint message would be handled until it returns.
                lbVerifica.Refresh();
                this.Cursor = Cursors.WaitCursor;

                refresh_connection_mut_gprs(30000);

                lbVerifica.Visible = false;
                this.Cursor = Cursors.Default;
            }
        }

        /// <summary>
        /// Language texts are set before StructToForm, so the controls are labelled before the
        /// stored port is loaded.
        /// </summary>
        private void frmConnessioneModem_Load(object sender, EventArgs e)
        {
            ImpostaLingua();
            Inizializza();
            StructToForm();
        }

        private void Inizializza()
        {

        }

        /// <summary>
        /// Takes entries 100 to 107 of string group 21015 for the tab and the controls. The verify
        /// label stays hidden until a refresh is in progress.
        /// </summary>
        public void ImpostaLingua()
        {
            ((UltraTab)tabGPRS.Tabs["tabConnetti"]).Text =    myLib.StringheFunct.CercaStringa(21015, _DatiGlobali.StringheGlobali, 100, true);
            lblGPRSPort.Text =                                       myLib.StringheFunct.CercaStringa(21015, _DatiGlobali.StringheGlobali, 101, true);
            lblImei.Text =                                          myLib.StringheFunct.CercaStringa(21015, _DatiGlobali.StringheGlobali, 102, true);
            btnConnetti.Text =                                      myLib.StringheFunct.CercaStringa(21015, _DatiGlobali.StringheGlobali, 103, true);
            btnDisconnetti.Text =                                   myLib.StringheFunct.CercaStringa(21015, _DatiGlobali.StringheGlobali, 104, true);
            btnAnnulla.Text =                                       myLib.StringheFunct.CercaStringa(21015, _DatiGlobali.StringheGlobali, 105, true);
            btnCheckConnection.Text =                               myLib.StringheFunct.CercaStringa(21015, _DatiGlobali.StringheGlobali, 106, true);
            lbVerifica.Text =                                       myLib.StringheFunct.CercaStringa(21015, _DatiGlobali.StringheGlobali, 107, true);
            lbVerifica.Visible = false;
        }
 
        /// <summary>
        /// The first true flag, checked in order Lorvivo, SIM, Ness, Valrotra, picks the subkey;
        /// with none set, the Talmenex subkey is used.
        /// </summary>
        public void StructToForm()
        {
            Personal.personalSettings pers = new Personal.personalSettings();
            myLib.MyRegistry MyReg = new myLib.MyRegistry();

            if (pers.isLorvivo)
                MyReg.SubKey = "SOFTWARE" + "\\" + "LorvivoSoftware\\";
            else if (pers.isSIM)
                MyReg.SubKey = "SOFTWARE" + "\\" + "CylaLio\\";
            else if (pers.isNess)
                MyReg.SubKey = "SOFTWARE" + "\\" + "VeldaRex\\";
            else if (pers.isValrotra)
                MyReg.SubKey = "SOFTWARE" + "\\" + "ValrotraSoftware\\";
            else
                MyReg.SubKey = "SOFTWARE" + "\\" + "TalmenexSoftware\\";

            // The stored text, or "6000" when the value is missing, is parsed. Convert.ToInt32
            // throws on non-numeric text, and NumericUpDown.Value throws for a value outside the
            // control's 1 to 65535 range.
            nudPorta.Value = Convert.ToInt32(MyReg.Read("port_gprs_conn", "6000"));
        }

        /// <summary>
        /// Runs from FormClosing, so the port is saved however the dialog closes, including Annulla
        /// and Escape. The value is stored as its decimal text, for example "6000".
        /// </summary>
        public void FormToStruct()
        {
            Personal.personalSettings pers = new Personal.personalSettings();
            myLib.MyRegistry MyReg = new myLib.MyRegistry();

            if (pers.isLorvivo)
                MyReg.SubKey = "SOFTWARE" + "\\" + "LorvivoSoftware";
            else if (pers.isSIM)
                MyReg.SubKey = "SOFTWARE" + "\\" + "CylaLio";
            else if (pers.isNess)
                MyReg.SubKey = "SOFTWARE" + "\\" + "VeldaRex";
            else if (pers.isValrotra)
                MyReg.SubKey = "SOFTWARE" + "\\" + "ValrotraSoftware";
            else
                MyReg.SubKey = "SOFTWARE" + "\\" + "TalmenexSoftware";

            MyReg.Write("port_gprs_conn", nudPorta.Value.ToString());
        }

        private void frmConnessioneGPRS_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (e.KeyChar == ((char)Keys.Escape))
                this.Close();
        }

        /// <summary>
        /// The native server start runs on a separate thread so the dialog stays responsive. Its
        /// result is never returned here; it shows up only through the timer's status polling.
        /// </summary>
        private void btnConnetti_Click(object sender, EventArgs e)
        {
            Personal.personalSettings pers = new Personal.personalSettings();

            lblImaiVal.Text = "";

            MyThread = new System.Threading.Thread(new System.Threading.ThreadStart(OnConnect));

            // The thread name follows the same flags as the registry subkey, except that isNess
            // has no branch of its own and falls through to the last name.
            if (pers.isLorvivo)
                MyThread.Name = "Lorvivo_Server_GPRS";
            else if (pers.isSIM)
                MyThread.Name = "Sim_Server_GPRS";
            else if (pers.isValrotra)
                MyThread.Name = "Valrotra_Server_GPRS";
            else
                MyThread.Name = "Talmenex_Server_GPRS";

            MyThread.Start();
        }

        /// <summary>
        /// The timer is stopped first so no tick calls the native status or touches controls while
        /// the form is closing; then the port is saved.
        /// </summary>
        private void frmConnessioneModem_FormClosing(object sender, FormClosingEventArgs e)
        {
            timer1.Stop();
            timer1.Enabled = false;

            FormToStruct();
        }

        /// <summary>
        /// The connection is closed before the server is turned off, with a 200 ms pause between
        /// the two calls. Both native results are discarded; the timer's next poll shows the new
        /// state.
        /// </summary>
        private void btnDisconnetti_Click(object sender, EventArgs e)
        {
            this.Cursor = Cursors.WaitCursor;

            disconnection_mut_gprs();

            System.Threading.Thread.Sleep(200);

            server_off_mut_gprs();

            this.Cursor = Cursors.Default;

            // Clearing the flag makes the next status 3 read the IMEI again, which matters if a
            // different device connects.
            imei = false;
        }
        #endregion

        /// <summary>
        /// Closing still passes through FormClosing, so the port is saved even on cancel.
        /// </summary>
        private void btnAnnulla_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        /// <summary>
        /// Runs on the worker thread and reads nudPorta from there. The control's range guarantees
        /// a port of 1 to 65535, and the decimal is converted to an int for the native call.
        /// </summary>
        private void OnConnect()
        {
            server_on_mut_gprs(Convert.ToInt32(nudPorta.Value));
        }

        #region gestione timer
        /// <summary>
        /// Called every 200 by timer1. An unlisted status code leaves sStato empty, which blanks
        /// the status label and leaves the buttons as they were. An exception from the native call
        /// or from the image list lands in the catch block.
        /// </summary>
        private void timer1_Tick(object sender, EventArgs e)
        {
            string sStato = "";
            int nRet = 0;

            try
            {
                // For each listed code the string entry is 108 plus the code; for example, status
                // 5 shows entry 113 and status 11 shows entry 119.
                switch (server_status_mut_gprs())
                {
                    case 0://MUT_GPRS_STATUS_UNINITIALIZED
                        btnCheckConnection.Enabled = false;
                        btnConnetti.Enabled = true;
                        sStato = myLib.StringheFunct.CercaStringa(21015, _DatiGlobali.StringheGlobali, 108, true);

                        pbModem.Image = imageList1.Images[0];
                        break;

                    case 1://MUT_GPRS_STATUS_ALLOCATED
                        btnCheckConnection.Enabled = false;
                        btnConnetti.Enabled = false;
                        sStato = myLib.StringheFunct.CercaStringa(21015, _DatiGlobali.StringheGlobali, 109, true);

                        pbModem.Image = imageList1.Images[0];
                        break;

                    case 2://MUT_GPRS_STATUS_BINDED
                        btnCheckConnection.Enabled = false;
                        btnConnetti.Enabled = true;
                        sStato = myLib.StringheFunct.CercaStringa(21015, _DatiGlobali.StringheGlobali, 110, true);

                        pbModem.Image = imageList1.Images[0];
                        break;

                    // This is the only case that shows image 1; every other case, and the catch
                    // block, shows image 0.
                    case 3://MUT_GPRS_STATUS_READY
                        btnCheckConnection.Enabled = true;
                        btnConnetti.Enabled = false;
                        sStato = myLib.StringheFunct.CercaStringa(21015, _DatiGlobali.StringheGlobali, 111, true);

                        pbModem.Image = imageList1.Images[1];

                        // The IMEI is fetched at most once per ready period, and only while the
                        // status reads 3.
                        if (imei == false)
                        {
                            // Twenty bytes are handed to the native call, which fills them; the
                            // bytes are decoded as ASCII and surrounding whitespace is trimmed.
                            byte[] buf = new byte[20];
                            System.Text.ASCIIEncoding asc = new System.Text.ASCIIEncoding();
                            nRet = get_imei_mut_gprs(buf);

                            // A return of 0 is treated as success. Any other value hides the label
                            // and leaves the flag false, so the next tick in state 3 tries again.
                            if (nRet == 0)
                            {
                                lblImaiVal.Text = "";
                                lblImaiVal.Visible = true;
                                lblImaiVal.Text = asc.GetString(buf).Trim();
                                lblImaiVal.Refresh();

                                imei = true;
                            }
                            else
                            {
                                lblImaiVal.Visible = false;
                                lblImaiVal.Text = "";
                                imei = false;
                            }
                        }
                        break;

                    case 4://MUT_GPRS_STATUS_WAITING_IP
                        btnCheckConnection.Enabled = true;
                        btnConnetti.Enabled = false;
                        sStato = myLib.StringheFunct.CercaStringa(21015, _DatiGlobali.StringheGlobali, 112, true);

                        pbModem.Image = imageList1.Images[0];
                        break;

                    case 5://MUT_GPRS_STATUS_GOT_IP
                        btnCheckConnection.Enabled = false;
                        btnConnetti.Enabled = true;
                        sStato = myLib.StringheFunct.CercaStringa(21015, _DatiGlobali.StringheGlobali, 113, true);

                        pbModem.Image = imageList1.Images[0];
                        break;

                    case 6://MUT_GPRS_STATUS_DOWN
                        btnCheckConnection.Enabled = false;
                        btnConnetti.Enabled = true;
                        sStato = myLib.StringheFunct.CercaStringa(21015, _DatiGlobali.StringheGlobali, 114, true);

                        pbModem.Image = imageList1.Images[0];
                        break;

                    case 7://MUT_UMTS_STATUS_ATCPIN_S
                        btnCheckConnection.Enabled = false;
                        btnConnetti.Enabled = true;
                        sStato = myLib.StringheFunct.CercaStringa(21015, _DatiGlobali.StringheGlobali, 115, true);

                        pbModem.Image = imageList1.Images[0];
                        break;

                    case 8://MUT_UMTS_STATUS_BLOCK_PIN
                        btnCheckConnection.Enabled = false;
                        btnConnetti.Enabled = true;
                        sStato = myLib.StringheFunct.CercaStringa(21015, _DatiGlobali.StringheGlobali, 116, true);

                        pbModem.Image = imageList1.Images[0];
                        break;

                    case 9://MUT_UMTS_STATUS_READY
                        btnCheckConnection.Enabled = true;
                        btnConnetti.Enabled = false;
                        sStato = myLib.StringheFunct.CercaStringa(21015, _DatiGlobali.StringheGlobali, 117, true);

                        pbModem.Image = imageList1.Images[0];
                        break;

                    // Codes 10 and 11 set the same controls as codes 6 to 8; only the order of the
                    // assignments differs.
                    case 10://MUT_UMTS_STATUS_ALREADY_PRESENT
                        btnCheckConnection.Enabled = false;
                        sStato = myLib.StringheFunct.CercaStringa(21015, _DatiGlobali.StringheGlobali, 118, true);

                        pbModem.Image = imageList1.Images[0];
                        btnConnetti.Enabled = true;
                        break;

                    case 11://MUT_GPRS_STATUS_ALREADY_EXIST
                        btnCheckConnection.Enabled = false;
                        sStato = myLib.StringheFunct.CercaStringa(21015, _DatiGlobali.StringheGlobali, 119, true);


                        btnConnetti.Enabled = true;
                        pbModem.Image = imageList1.Images[0];
                        break;
                }

            }
            catch
            {
                // Any failure is shown as string 120 with Connect enabled, so the user can try to
                // start the server again.
                btnCheckConnection.Enabled = false;
                btnConnetti.Enabled = true;
                sStato = myLib.StringheFunct.CercaStringa(21015, _DatiGlobali.StringheGlobali, 120, true);

                pbModem.Image = imageList1.Images[0];
            }

            // Assigned once, after either the switch or the catch, so each tick shows only one
            // status.
            lblStatus.Text = sStato;
        }

        private void btnCodiceIMEI_Click(object sender, EventArgs e)
        {
            
        }

        private void timer2_Tick(object sender, EventArgs e)
        {

        }
        #endregion

        /// <summary>
        /// This is the handler wired to KeyPress. KeyPreview is true, so Escape reaches the form
        /// even when a child control has focus.
        /// </summary>
        private void frmConnessioneGPRS_KeyPress_1(object sender, KeyPressEventArgs e)
        {
            if (e.KeyChar == ((char)Keys.Escape))
                this.Close();
        }

        /// <summary>
        /// Enabled by the timer only for status codes 3, 4 and 9. The refresh call blocks the UI
        /// thread until it returns, so the label is painted first.
        /// </summary>
        private void btnCheckConnection_Click(object sender, EventArgs e)
        {
            lbVerifica.Visible = true;
            lbVerifica.Refresh();
            this.Cursor = Cursors.WaitCursor;

            refresh_connection_mut_gprs(30000);

            lbVerifica.Visible = false;
            this.Cursor = Cursors.Default;
        }

        #region codici creati da visual studio
        /// <summary>
        /// The components container owns timer1 and imageList1, so disposing it also stops the
        /// polling timer.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Designer-generated: timer1 is created enabled with interval 200, nudPorta allows 1 to
        /// 65535 with 6000 as default, and btnCheckConnection starts disabled until the first
        /// status poll.
        /// </summary>
        private void InitializeComponent()
        {
            components = new System.ComponentModel.Container();
            Infragistics.Win.Appearance appearance1 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinTabControl.UltraTab ultraTab1 = new Infragistics.Win.UltraWinTabControl.UltraTab();
            Infragistics.Win.Appearance appearance2 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance3 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance4 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance5 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance6 = new Infragistics.Win.Appearance();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(Velrovel_ConnessioneGPRS));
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
            // ultraTab1
            // 
            appearance2.BackColor = System.Drawing.SystemColors.Control;
            appearance2.BackColor2 = System.Drawing.SystemColors.Control;
            ultraTab1.ActiveAppearance = appearance2;
            appearance3.BackColor = System.Drawing.SystemColors.Control;
            appearance3.BackColor2 = System.Drawing.SystemColors.Control;
            appearance3.BackColorDisabled = System.Drawing.SystemColors.Control;
            appearance3.BackColorDisabled2 = System.Drawing.SystemColors.Control;
            appearance3.BorderColor = System.Drawing.SystemColors.Control;
            ultraTab1.Appearance = appearance3;
            appearance4.BackColor = System.Drawing.SystemColors.Control;
            appearance4.BackColor2 = System.Drawing.SystemColors.Control;
            ultraTab1.ClientAreaAppearance = appearance4;
            appearance5.BackColor = System.Drawing.SystemColors.Control;
            appearance5.BackColor2 = System.Drawing.SystemColors.Control;
            ultraTab1.HotTrackAppearance = appearance5;
            ultraTab1.Key = "tabConnetti";
            appearance6.BackColor = System.Drawing.SystemColors.Control;
            appearance6.BackColor2 = System.Drawing.SystemColors.Control;
            ultraTab1.SelectedAppearance = appearance6;
            ultraTab1.TabPage = this.utConnetti;
            ultraTab1.Text = "_Connetti";
            this.tabGPRS.Tabs.AddRange(new Infragistics.Win.UltraWinTabControl.UltraTab[] {
            ultraTab1});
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
            this.lbVerifica.Size = new System.Drawing.Size(0, 15);
            this.lbVerifica.TabIndex = 50;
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
            // Velrovel_ConnessioneGPRS
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(404, 272);
            this.Controls.Add(this.lbVerifica);
            this.Controls.Add(this.tabGPRS);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedToolWindow;
            this.KeyPreview = true;
            this.MaximizeBox = false;
            this.Name = "Velrovel_ConnessioneGPRS";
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
