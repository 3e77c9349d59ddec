/*
 * Dialog that checks whether the device at a stored address answers, first by an ICMP ping and
 * then by opening a real session with the protocol class chosen by the panel type. The constructor
 * only stores the parameters, Load swaps the designer captions for strings from the shared table,
 * and the Verifica button runs the checks one after the other on the UI thread. Each test method
 * returns a localized message for its result label, colours that label, and reports success
 * through a ref flag. A failed ping stops the session test from running, and Escape or Annulla
 * closes the dialog.
 */
using globaldef;
using myLib;
using System;
using System.ComponentModel;
using System.Drawing;
using System.Net;
using System.Net.NetworkInformation;
using System.Runtime.InteropServices;
using System.Windows.Forms;
using static globaldef.globaldatatype;

namespace IxraVex
{
    public class FormCheckConnection : Form
    {
        /// <summary>
        /// The address may carry a ":port" suffix, which TestPING strips before pinging. The
        /// SmartLoop and SmartLine tests also put this same string in the serial port number, so
        /// one value serves both transports.
        /// </summary>
        private string _IPAddress;
        private string _User;
        private string _Pass;
        private int _TipoComm;
        /// <summary>
        /// Compared against the CPar2_Centrale values in btnChiudi_Click to pick which session test
        /// runs.
        /// </summary>
        private int _TipoCentrale;
        private string _Par0;
        private string _Par1;
        /// <summary>
        /// Supplies StringheGlobali for every caption and message. The SmartLoop and SmartLine
        /// tests pass that field by ref to InizializzaRAMGlobale, so those calls can replace the
        /// table this form reads afterwards.
        /// </summary>
        private globaldatatype _DatiGlobali;
        private CheckBox chkTestCOMM;
        private CheckBox chkTestPING;
        private Button btnAnnulla;
        private Button btnChiudi;
        private Label lblRESTestPING;
        private Label lblRESTestCOMM;

        [DllImport("smartliving.dll", EntryPoint = "net_sl_open", SetLastError = true, CallingConvention = CallingConvention.Cdecl)]
        extern static int net_sl_open(byte[] IPAdress, int port);
        [DllImport("smartliving.dll", EntryPoint = "net_sl_close", SetLastError = true, CallingConvention = CallingConvention.Cdecl)]
        extern static int net_sl_close(int fd);
        [DllImport("transfer.dll", EntryPoint = "open_w", SetLastError = true, CallingConvention = CallingConvention.Cdecl)]
        extern static int open_w(byte[] IPAdress, byte[] pass, int port);
        [DllImport("transfer.dll", EntryPoint = "close_w", SetLastError = true, CallingConvention = CallingConvention.Cdecl)]
        extern static int close_w();

        /// <summary>
        /// InitializeComponent never assigns this, so it stays null and Dispose skips it.
        /// </summary>
        private IContainer components = null;

        /// <summary>
        /// Only the SmartLiving test uses User, Pass and Par1; Par0 is its parameter too, and the
        /// SmartLoop test's solution firmware. TipoComm is passed to every session test.
        /// </summary>
        public FormCheckConnection(int TipoComm, string IPAddress, string User, string Pass, string Par0, string Par1, int TipoCentrale, globaldatatype DatiGlobali)
        {
            // Builds the controls before the parameters are stored; nothing reads the fields until
            // Load, which runs later.
            InitializeComponent();

            _IPAddress = IPAddress;
            _TipoComm = TipoComm;
            _TipoCentrale = TipoCentrale;
            _User = User;
            _Pass = Pass;
            _Par0 = Par0;
            _Par1 = Par1;

            _DatiGlobali = DatiGlobali;
        }

        /// <summary>
        /// Every caption comes from section 20009 of the string table, entries 100 to 104. Running
        /// it from Load replaces the underscore-prefixed designer texts before the dialog is first
        /// shown.
        /// </summary>
        private void ImpostaLingua()
        {
            this.Text = StringheFunct.CercaStringa(20009, _DatiGlobali.StringheGlobali, 100, true);

            chkTestPING.Text = StringheFunct.CercaStringa(20009, _DatiGlobali.StringheGlobali, 101, true);
            chkTestCOMM.Text = StringheFunct.CercaStringa(20009, _DatiGlobali.StringheGlobali, 102, true);

            btnChiudi.Text = StringheFunct.CercaStringa(20009, _DatiGlobali.StringheGlobali, 103, true);
            btnAnnulla.Text = StringheFunct.CercaStringa(20009, _DatiGlobali.StringheGlobali, 104, true);
        }

        /// <summary>
        /// Works even when a child control has focus, because InitializeComponent sets KeyPreview.
        /// </summary>
        private void FormCheckConnection_KeyPress(object sender, KeyPressEventArgs e)
        {
            if(e.KeyChar == (char)Keys.Escape)
                Close();
        }

        private string VerificaIndirizzoIP(string IP)
        {
            string Converted = "";

            try
            {
                string[] arrIPAddress = IP.Split('.');
                if (arrIPAddress.Length == 4)
                {
                    for (byte i = 0; i < arrIPAddress.Length; i++)
                        Converted = Converted + Convert.ToByte(arrIPAddress[i]).ToString() + ".";

                    // Removes the trailing dot left by the loop.
                    Converted = Converted.Substring(0, Converted.Length - 1);
                }
                else
                {
                    Converted = IP;
                }
            }
            catch
            {
                Converted = IP;
            }

            return Converted;
        }

        /// <summary>
        /// Pings with a 2000 ms timeout and then blocks a further second on the UI thread. If an
        /// exception is thrown, Esito is false and the failure text is returned, but the label
        /// colour is left as it was.
        /// </summary>
        private string TestPING(ref bool Esito)
        {
            string Risultato = "";
            bool PingEsito = false;

            string Parte0 = "";

            // Splitting on ':' separates a port suffix. Only when exactly one ':' is present is
            // the host part pinged alone; any other count pings the whole normalized string.
            string[] arrIPAddress = VerificaIndirizzoIP(_IPAddress).Split(':');
            try
            {
                Ping pingSender = new Ping();

                PingReply pingReply;

                if (arrIPAddress.Length == 2)
                    pingReply = pingSender.Send(arrIPAddress[0], 2000);
                else 
                    pingReply = pingSender.Send(VerificaIndirizzoIP(_IPAddress), 2000);


                if (pingReply.Status == IPStatus.Success)
                {
                    lblRESTestPING.ForeColor = Color.Green;
                    Risultato = StringheFunct.CercaStringa(20009, _DatiGlobali.StringheGlobali, 105, true);
                    PingEsito = true;
                }
                else
                {
                    lblRESTestPING.ForeColor = Color.Red;
                    Risultato = StringheFunct.CercaStringa(20009, _DatiGlobali.StringheGlobali, 106, true);
                }
                System.Threading.Thread.Sleep(1000);
            }
            catch
            {
                Risultato = StringheFunct.CercaStringa(20009, _DatiGlobali.StringheGlobali, 106, true);
                PingEsito = false;
            }

            Esito = PingEsito;
            return Risultato;
        }

        /// <summary>
        /// Success depends only on Comm_SmartLiving.TestLettura returning true. The address is
        /// normalized, but a ":port" suffix stays, because normalization fails on it. An exception
        /// gives the failure text without recolouring the label.
        /// </summary>
        private string TestCommSmartLiving(ref bool Esito)
        {
            string Risultato = "";
            bool AccessoEsito = false;

            try
            {
                // TipoComm is passed as its decimal string.
                IxraVex.Comm_SmartLiving CSL = new IxraVex.Comm_SmartLiving(_DatiGlobali, _TipoComm.ToString(), VerificaIndirizzoIP(_IPAddress), _User, _Pass, _Par0, _Par1);
                if (CSL.TestLettura())
                {
                    lblRESTestCOMM.ForeColor = Color.Green;
                    Risultato = StringheFunct.CercaStringa(20009, _DatiGlobali.StringheGlobali, 107, true);
                    AccessoEsito = true;
                }
                else
                {
                    lblRESTestCOMM.ForeColor = Color.Red;
                    Risultato = StringheFunct.CercaStringa(20009, _DatiGlobali.StringheGlobali, 108, true);
                }
            }
            catch
            {
                Risultato = StringheFunct.CercaStringa(20009, _DatiGlobali.StringheGlobali, 108, true);
                AccessoEsito = false;
            }

            Esito = AccessoEsito;
            return Risultato;
        }

        /// <summary>
        /// Opens a SmartLoop session with one attempt, a 64-byte frame and a 2000 ms timeout, and
        /// counts the test as passed only when both open and init_com_rw return 0. Par0 is passed
        /// to open as its last argument.
        /// </summary>
        private string TestCommSmartLoop(ref bool Esito)
        {
            string Risultato = "";
            string TermHigh = "";
            string TermLow = "";
            bool AccessoEsito = false;

            try
            {
                Centrale2.general.Tag_RAM_Globale TagRam = new Centrale2.general.Tag_RAM_Globale();
                IxraVex.Comm_SmartLoop CSL = new IxraVex.Comm_SmartLoop(TagRam);
                SerialTCPSettings _Setting = new SerialTCPSettings();
                _Setting.TipoComm    = _TipoComm;
                _Setting.SerialeLocale.NumPorta = _IPAddress;
                _Setting.MaxTent     = 1;
                _Setting.LenFrame    = 64;
                _Setting.IPAddress   = _IPAddress;
                _Setting.TimeOut     = 2000;

                Centrale2.general Cent2General = new Centrale2.general();
                // The RAM structure is initialized for a SmartLoop1 panel with the SmartPSTN
                // protocol before open is called, because CSL was built around this same TagRam
                // instance.
                Cent2General.InizializzaRAMGlobale(ref TagRam, ref _DatiGlobali.StringheGlobali, (short)CPar2.CPar2_Centrale.CPar2CN_SmartLoop1, (short)CPar2.CPar2_ProtPC.CPar2PP_SmartPSTN);

                if (CSL.open(_Setting, _DatiGlobali.StringheGlobali, 0, 0, _Par0) == 0)
                {
                    _Setting.IPAddress = _IPAddress;
                    int Lettura;
                    // The test's session is closed whatever init_com_rw returns or throws.
                    try
                    {
                        Lettura = CSL.init_com_rw(0, 255, 0, false, ref TermLow, ref TermHigh);
                    }
                    finally
                    {
                        CSL.close();
                    }
                    // Lettura is always assigned here, since an exception in init_com_rw jumps to
                    // the outer catch after close runs.
                    if (Lettura == 0)
                    {
                        lblRESTestCOMM.ForeColor = Color.Green;
                        Risultato = StringheFunct.CercaStringa(20009, _DatiGlobali.StringheGlobali, 107, true);
                        AccessoEsito = true;
                    }
                    else
                    {
                        lblRESTestCOMM.ForeColor = Color.Red;
                        Risultato = StringheFunct.CercaStringa(20009, _DatiGlobali.StringheGlobali, 108, true);
                    }
                }
                else
                {
                    lblRESTestCOMM.ForeColor = Color.Red;
                    Risultato = StringheFunct.CercaStringa(20009, _DatiGlobali.StringheGlobali, 108, true);
                }
            }
            catch
            {
                Risultato = StringheFunct.CercaStringa(20009, _DatiGlobali.StringheGlobali, 108, true);
                AccessoEsito = false;
            }

            Esito = AccessoEsito;
            return Risultato;
        }

        /// <summary>
        /// Same flow as the SmartLoop test, but with a 170-byte frame. The session check writes its
        /// result into a one-element hardware signature array inside TagRam.
        /// </summary>
        private string TestCommSmartLine(ref bool Esito)
        {
            string Risultato = "";
            string TermHigh = "";
            string TermLow = "";
            bool AccessoEsito = false;

            try
            {
                Centrale4.general.Tag_RAM_Globale TagRam = new Centrale4.general.Tag_RAM_Globale();
                IxraVex.Comm_SmartLine CSL = new IxraVex.Comm_SmartLine(TagRam, _DatiGlobali);
                SerialTCPSettings _Setting = new SerialTCPSettings();
                _Setting.TipoComm    = _TipoComm;
                _Setting.SerialeLocale.NumPorta = _IPAddress;
                _Setting.MaxTent     = 1;
                _Setting.LenFrame    = 170;
                _Setting.IPAddress   = _IPAddress;
                _Setting.TimeOut     = 2000;

                Centrale4.general Cent4General = new Centrale4.general();
                // Unlike the SmartLoop version, this initialization also takes a version string.
                Cent4General.InizializzaRAMGlobale(ref TagRam, ref _DatiGlobali.StringheGlobali, (short)globaldef.CPar2.CPar2_Centrale.CPar2CN_SmartLine1, (short)CPar2.CPar2_ProtPC.CPar2PP_SmartPSTN, "1.0x");

                // init_com_rw writes into element 0 by ref, so the array must exist first; without
                // it the indexing would throw and the test would report failure.
                TagRam.FirmaHardware = new Centrale4.general.T_FirmaHardware[1];

                if (CSL.open(_Setting, _DatiGlobali.StringheGlobali, 0, 0) == 0)
                {
                    _Setting.IPAddress = _IPAddress;
                    int Lettura;
                    // As in the SmartLoop test, the session is closed whatever init_com_rw returns or throws.
                    try
                    {
                        Lettura = CSL.init_com_rw(0, true, ref TagRam.FirmaHardware[0]);
                    }
                    finally
                    {
                        CSL.close();
                    }
                    if (Lettura == 0)
                    {
                        lblRESTestCOMM.ForeColor = Color.Green;
                        Risultato = StringheFunct.CercaStringa(20009, _DatiGlobali.StringheGlobali, 107, true);
                        AccessoEsito = true;
                    }
                    else
                    {
                        lblRESTestCOMM.ForeColor = Color.Red;
                        Risultato = StringheFunct.CercaStringa(20009, _DatiGlobali.StringheGlobali, 108, true);
                    }
                }
                else
                {
                    lblRESTestCOMM.ForeColor = Color.Red;
                    Risultato = StringheFunct.CercaStringa(20009, _DatiGlobali.StringheGlobali, 108, true);
                }
            }
            catch
            {
                Risultato = StringheFunct.CercaStringa(20009, _DatiGlobali.StringheGlobali, 108, true);
                AccessoEsito = false;
            }

            Esito = AccessoEsito;
            return Risultato;
        }

        /// <summary>
        /// Runs the checked tests in order. PingEsito starts true so that unticking the ping check
        /// does not block the session test, while a failed ping skips it. Each checkbox turns red
        /// while its test runs, and Refresh forces a repaint because the work blocks the message
        /// loop.
        /// </summary>
        private void btnChiudi_Click(object sender, EventArgs e)
        {
            bool PingEsito = true;
            bool COMMEsito = true;

            this.Cursor = Cursors.WaitCursor;
            try
            {
                lblRESTestPING.Text = "";
                lblRESTestCOMM.Text = "";
                // Lets the cleared labels paint before the slow tests start.
                Application.DoEvents();

                if (chkTestPING.Checked)
                {
                    chkTestPING.ForeColor = Color.Red;
                    chkTestPING.Refresh();

                    lblRESTestPING.Text = TestPING(ref PingEsito);
                    lblRESTestPING.Refresh();

                    chkTestPING.ForeColor = Color.FromName("ControlText");
                    chkTestPING.Refresh();
                }
                Application.DoEvents();

                if (chkTestCOMM.Checked && PingEsito)
                {
                    chkTestCOMM.ForeColor = Color.Red;
                    chkTestCOMM.Refresh();

                    switch (_TipoCentrale)
                    {
                        // Futura panels have no session test, and neither does any type not listed
                        // here, so the result label stays empty after the clear above.
                        case (int)CPar2.CPar2_Centrale.CPar2CN_Futura20F:
                        case (int)CPar2.CPar2_Centrale.CPar2CN_Futura40F:
                            break;
                        case (int)CPar2.CPar2_Centrale.CPar2CN_SmartLoop1:
                            lblRESTestCOMM.Text = TestCommSmartLoop(ref COMMEsito);
                            break;
                        case (int)CPar2.CPar2_Centrale.CPar2CN_SmartLine1:
                            lblRESTestCOMM.Text = TestCommSmartLine(ref COMMEsito);
                            break;
                        case (int)CPar2.CPar2_Centrale.CPar2CN_SmartLiving1:
                        case (int)CPar2.CPar2_Centrale.CPar2CN_Nebbiolo:
                            lblRESTestCOMM.Text = TestCommSmartLiving(ref COMMEsito);
                            break;
                    }

                    lblRESTestCOMM.Refresh();

                    chkTestCOMM.ForeColor = Color.FromName("ControlText");
                    chkTestCOMM.Refresh();
                }
                Application.DoEvents();
            }
            catch
            {
                // Restores the normal checkbox colours so no check appears still running after an
                // unexpected exception. The cursor is reset again after the catch in either case.
                Cursor = Cursors.Default;

                lblRESTestPING.Text = "";

                chkTestPING.ForeColor = Color.FromName("ControlText");
                chkTestPING.Refresh();
                chkTestCOMM.ForeColor = Color.FromName("ControlText");
                chkTestCOMM.Refresh();
            }
            Cursor = Cursors.Default;
        }

        private void btnAnnulla_Click(object sender, EventArgs e)
        {
            Close();
        }

        private void FormCheckConnection_Load(object sender, EventArgs e)
        {
            ImpostaLingua();
        }

        /// <summary>
        /// Disposes the designer container when it exists, then lets the base Form release its
        /// controls and handle.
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
        /// Designer layout. Both checks start ticked, and both result labels default to red until a
        /// test sets green. The button named btnChiudi is captioned Verifica and runs the tests,
        /// while btnAnnulla closes the dialog. KeyPreview lets the form see Escape, and the Load
        /// handler applies the localized texts.
        /// </summary>
        private void InitializeComponent()
        {
            this.chkTestCOMM = new System.Windows.Forms.CheckBox();
            this.chkTestPING = new System.Windows.Forms.CheckBox();
            this.btnAnnulla = new System.Windows.Forms.Button();
            this.btnChiudi = new System.Windows.Forms.Button();
            this.lblRESTestPING = new System.Windows.Forms.Label();
            this.lblRESTestCOMM = new System.Windows.Forms.Label();
            this.SuspendLayout();
            // 
            // chkTestCOMM
            // 
            this.chkTestCOMM.Checked = true;
            this.chkTestCOMM.CheckState = System.Windows.Forms.CheckState.Checked;
            this.chkTestCOMM.Location = new System.Drawing.Point(18, 60);
            this.chkTestCOMM.Name = "chkTestCOMM";
            this.chkTestCOMM.Size = new System.Drawing.Size(366, 17);
            this.chkTestCOMM.TabIndex = 1;
            this.chkTestCOMM.Text = "_Verifica Comunicazione con la centrale";
            this.chkTestCOMM.UseVisualStyleBackColor = true;
            // 
            // chkTestPING
            // 
            this.chkTestPING.Checked = true;
            this.chkTestPING.CheckState = System.Windows.Forms.CheckState.Checked;
            this.chkTestPING.Location = new System.Drawing.Point(18, 17);
            this.chkTestPING.Name = "chkTestPING";
            this.chkTestPING.Size = new System.Drawing.Size(375, 17);
            this.chkTestPING.TabIndex = 0;
            this.chkTestPING.Text = "_Verifica PING";
            this.chkTestPING.UseVisualStyleBackColor = true;
            // 
            // btnAnnulla
            // 
            this.btnAnnulla.Location = new System.Drawing.Point(309, 107);
            this.btnAnnulla.Name = "btnAnnulla";
            this.btnAnnulla.Size = new System.Drawing.Size(75, 23);
            this.btnAnnulla.TabIndex = 3;
            this.btnAnnulla.Text = "_Annulla";
            this.btnAnnulla.UseVisualStyleBackColor = true;
            this.btnAnnulla.Click += new System.EventHandler(this.btnAnnulla_Click);
            // 
            // btnChiudi
            // 
            this.btnChiudi.Location = new System.Drawing.Point(228, 107);
            this.btnChiudi.Name = "btnChiudi";
            this.btnChiudi.Size = new System.Drawing.Size(75, 23);
            this.btnChiudi.TabIndex = 2;
            this.btnChiudi.Text = "_Verifica";
            this.btnChiudi.UseVisualStyleBackColor = true;
            this.btnChiudi.Click += new System.EventHandler(this.btnChiudi_Click);
            // 
            // lblRESTestPING
            // 
            this.lblRESTestPING.ForeColor = System.Drawing.Color.Red;
            this.lblRESTestPING.Location = new System.Drawing.Point(35, 37);
            this.lblRESTestPING.Name = "lblRESTestPING";
            this.lblRESTestPING.Size = new System.Drawing.Size(358, 19);
            this.lblRESTestPING.TabIndex = 7;
            // 
            // lblRESTestCOMM
            // 
            this.lblRESTestCOMM.ForeColor = System.Drawing.Color.Red;
            this.lblRESTestCOMM.Location = new System.Drawing.Point(35, 80);
            this.lblRESTestCOMM.Name = "lblRESTestCOMM";
            this.lblRESTestCOMM.Size = new System.Drawing.Size(358, 19);
            this.lblRESTestCOMM.TabIndex = 8;
            // 
            // FormCheckConnection
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(396, 136);
            this.Controls.Add(this.lblRESTestCOMM);
            this.Controls.Add(this.lblRESTestPING);
            this.Controls.Add(this.btnChiudi);
            this.Controls.Add(this.btnAnnulla);
            this.Controls.Add(this.chkTestCOMM);
            this.Controls.Add(this.chkTestPING);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedToolWindow;
            this.KeyPreview = true;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "FormCheckConnection";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "_Check Connection";
            this.Load += new System.EventHandler(this.FormCheckConnection_Load);
            this.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.FormCheckConnection_KeyPress);
            this.ResumeLayout(false);
        }
    }
}
