/*
 * Runs one panel loop operation in a small window and reports the outcome through the public ok
 * flag. On load it first writes the loop type to the panel, then a one-shot timer starts the
 * operation picked by cmd: a device scan, a readdress of every device, or a pass that writes
 * logical addresses and then runs a scan. Each operation opens a Comm connection from the three
 * values passed to the constructor, sends commands, polls the panel for completion and writes what
 * it reads into _SP_RAMGlobale.TempLoop. The caller must set cmd before the form loads and read ok
 * after it closes.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

using myLib;
using Infragistics.Win;
using Infragistics.Win.Misc;
using Infragistics.Win.UltraWinTabControl;
using Infragistics.Win.UltraWinDataSource;
using Infragistics.Win.UltraWinGrid;
using Infragistics.Win.UltraWinTree;
using Infragistics.Win.UltraWinMaskedEdit;

using CrystalDecisions.CrystalReports.Engine;


namespace Centrale3
{
    /// <summary>
    /// Modal wait window that runs one panel operation, chosen by cmd, on the UI thread; it stays
    /// responsive only through the DoEvents calls.
    /// </summary>
    public class FrmWait : System.Windows.Forms.Form
    {
        #region definizioni

        /// <summary>
        /// The scan and readdress passes write device data into TempLoop inside this value through
        /// ref arguments, and every Comm is built from it.
        /// </summary>
        private general.Tag_RAM_Globale _SP_RAMGlobale;
        private globaldef.globaldatatype _DatiGlobali;
        /// <summary>
        /// Passed by ref to each new Comm, so anything Comm changes in it is seen by later
        /// operations in this form.
        /// </summary>
        private globaldef.globaldatatype.DatiAnagrafici _Cliente;

        private System.Windows.Forms.Button btOk;
        private System.Windows.Forms.Button btCancel;
        private System.Windows.Forms.ProgressBar progressBar1;
        /// <summary>
        /// One-shot starter for the operation; its Tick handler stops it on the first tick.
        /// </summary>
        private System.Windows.Forms.Timer timer1;
        private System.Windows.Forms.Label lblInfo;
        /// <summary>
        /// Hidden on every path that ends an operation with a message, except the path where the
        /// operator declines the acquisition reset.
        /// </summary>
        private System.Windows.Forms.PictureBox pictureBox1;

        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Selects the operation run by timer1_Tick.
        /// </summary>
        public byte cmd = 0;
        /// <summary>
        /// Set by Cancel after confirmation. Only the scan and readdress wait loops poll it.
        /// </summary>
        public bool Annulla = false;
        /// <summary>
        /// Read by the caller after the form closes; every error path below sets it to false.
        /// </summary>
        public bool ok = false;           // flag per comunicazione dalla maschera del responso positivo o negativo

        #endregion

        #region funzioni del programma

        /// <summary>
        /// The three values are kept in fields. Every operation builds a fresh Comm from them and
        /// closes it before returning.
        /// </summary>
        public FrmWait(ref general.Tag_RAM_Globale RamGlobale, ref globaldef.globaldatatype DatiGlobali, globaldef.globaldatatype.DatiAnagrafici Cliente)
        {
            // The controls are created first; the fields are set afterwards, and nothing in
            // InitializeComponent reads them.
            InitializeComponent();
            _DatiGlobali = DatiGlobali;
            _SP_RAMGlobale = RamGlobale;
            _Cliente = Cliente;
        }

        /// <summary>
        /// Strings load first so the buttons already carry their translated text when DoEvents lets
        /// them paint.
        /// </summary>
        private void FormWait_Load(object sender, EventArgs e)
        {
            CaricaLingua();       // carico le stringhe della lingua
            System.Windows.Forms.Application.DoEvents();
            // This runs synchronously inside Load with its own connection, so the loop type write
            // has finished and its connection is closed before the timer can start the operation.
            CambiaTipoLoopCentrale();
            // The operation starts from the timer, one second later, not here, so it runs after
            // Load has returned and the form is on screen.
            timer1.Enabled = true;
        }

        /// <summary>
        /// Writes the loop type to the panel before any operation. If the connection cannot be
        /// opened, nothing is written and no message is shown.
        /// </summary>
        private void CambiaTipoLoopCentrale()
        {
            this.Cursor = Cursors.WaitCursor;
            Comm Comunicazione = new Comm(_SP_RAMGlobale, _DatiGlobali, ref _Cliente);
            // Every caller in this form treats 0 from init_com_rw as an open connection and any
            // other value as a failure.
            int Ritorno = Comunicazione.init_com_rw();
            if (Ritorno == 0)
            {
                // modifico il tipo di loop sulla centrale
                Comunicazione.ScriviTipoLoopTalmenex(_SP_RAMGlobale.Loop, _SP_RAMGlobale.Centrale);
            }
            // Close is called even when init_com_rw failed, so a connection that never opened is
            // still released.
            Comunicazione.close();
            Comunicazione = null;
            this.Cursor = Cursors.Default;
        }

        public void CaricaLingua()
        {
            // Both captions use first argument 5942, as do all lblInfo messages here; only the
            // Cancel confirmation uses 15008.
            btOk.Text = StringheFunct.CercaStringa(5942, _DatiGlobali.StringheGlobali, 120, true);
            btCancel.Text = StringheFunct.CercaStringa(5942, _DatiGlobali.StringheGlobali, 121, true);
        }

        /// <summary>
        /// Scans the loop: locks it, starts enrolment, polls until the panel reports an end, reads
        /// the temporary loop table and then reads each device type. Sets ok true and closes the
        /// form only when every step succeeds.
        /// </summary>
        public void avviaScansione()
        {
            // Starts at 1 so the wait loop runs at least once, unless Annulla is already true when
            // it is reached.
            int StatoOperazione = 1;
            int percentuale = 0;
            // Reused twice: first for the connection result, then for the result of each device
            // type read.
            int Ritorno = 1;
            int j = 0;

            // Lets the window repaint before the blocking connection setup.
            System.Windows.Forms.Application.DoEvents();
            Comm Comunicazione = new Comm(_SP_RAMGlobale, _DatiGlobali, ref _Cliente);
            Ritorno = Comunicazione.init_com_rw();
            if (Ritorno == 0)
            {
                #region ritorno check accquisizione e reset se necessario

                // If the panel reports it is not in loop acquisition, the operator chooses between
                // a reset and giving up. Answering No closes the connection and returns with
                // only OK enabled, so the window can be closed.
                if (!(Comunicazione.CheckInAcquisizioneLoop()))
                {
                    DialogResult myDialog = MessageBox.Show(StringheFunct.CercaStringa(5942, _DatiGlobali.StringheGlobali, 122, true) + Environment.NewLine +
                                                            StringheFunct.CercaStringa(5942, _DatiGlobali.StringheGlobali, 123, true), "", MessageBoxButtons.YesNo, MessageBoxIcon.Question);
                    if (myDialog == DialogResult.Yes)
                        Comunicazione.resetAcquisizioneLoop();
                    else
                    {
                        Comunicazione.close();
                        Comunicazione = null;
                        btOk.Enabled = true;
                        return;
                    }
                }

                #endregion

                // Shown before BloccaLoop so the operator sees a status while the lock command
                // runs.
                lblInfo.Text = StringheFunct.CercaStringa(5942, _DatiGlobali.StringheGlobali, 124, true);
                lblInfo.Refresh();
                // The lock must return 0 before the command is sent; any other value goes to the
                // final else below with message 129 and no acquisition reset.
                if (Comunicazione.BloccaLoop() == 0)
                {
                    // Scan and readdress differ only in this command string and in some of the
                    // messages shown.
                    if (Comunicazione.EseguiComando_Loop("ONLY_ENROLL") == 0)
                    {
                        progressBar1.Visible = true;
                        progressBar1.Minimum = 0;
                        progressBar1.Maximum = 110;
                        lblInfo.Text = StringheFunct.CercaStringa(5942, _DatiGlobali.StringheGlobali, 125, true);
                        lblInfo.Refresh();
                        // From here until the wait loop ends, Cancel is the only enabled button
                        // and the only one that can affect the operation.
                        btOk.Enabled = false;
                        btCancel.Enabled = true;
                        while (StatoOperazione == 1 && Annulla == false)
                        {
                            // The code treats 1 as still running, 0 as finished and 2 as failed.
                            // Any other value also ends the loop, and then neither branch below
                            // runs.
                            StatoOperazione = Comunicazione.VerificaTermineOperazione();

                            if (StatoOperazione == 0 || StatoOperazione == 2)
                            {
                                break;
                            }

                            // The bar moves but shows no real progress. The value steps 0, 10, ...
                            // 100, and once percentuale reaches 110 it wraps to 0, so it never
                            // passes the maximum of 110.
                            if (percentuale == 110)
                                percentuale = 0;
                            progressBar1.Value = percentuale;
                            progressBar1.Refresh();
                            percentuale += 10;
                            // This is the only point where a Cancel click is handled while
                            // polling. The click sets Annulla, which ends the loop at the next
                            // check.
                            Application.DoEvents();
                        }
                        // Hidden however the wait loop ended, whether finished, failed, cancelled
                        // or on an unexpected status.
                        progressBar1.Visible = false;
                        if (StatoOperazione == 0)
                        {
                            #region termine operazioni

                            // Both buttons stay disabled during the reads below, and these steps
                            // make no DoEvents call, so no click is handled until the method
                            // returns.
                            btOk.Enabled = false;
                            btCancel.Enabled = false;
                            lblInfo.Text = StringheFunct.CercaStringa(5942, _DatiGlobali.StringheGlobali, 126, true);
                            lblInfo.Refresh();

                            // LeggiLoopTemp fills TempLoop through the ref argument; its result
                            // becomes ok, so a false return ends the method with ok false.
                            ok = Comunicazione.LeggiLoopTemp(ref _SP_RAMGlobale);
                            if (!ok)
                            {
                                pictureBox1.Visible = false;
                                Comunicazione.resetAcquisizioneLoop();
                                lblInfo.Text = StringheFunct.CercaStringa(5942, _DatiGlobali.StringheGlobali, 129, true);
                                lblInfo.Refresh();
                                btOk.Enabled = true;
                                btCancel.Enabled = false;
                                Comunicazione.close();
                                Comunicazione = null;
                                return;
                            }
                            btOk.Enabled = false;
                            btCancel.Enabled = false;
                            lblInfo.Text = StringheFunct.CercaStringa(5942, _DatiGlobali.StringheGlobali, 127, true);
                            lblInfo.Refresh();
                            progressBar1.Visible = true;
                            progressBar1.Minimum = 0;
                            // The bar now counts table indices instead of cycling through the 0 to
                            // 110 range used while waiting.
                            progressBar1.Maximum = Convert.ToInt32(_SP_RAMGlobale.MAX_DEVICES_LOOP);
                            progressBar1.Value = 0;
                            progressBar1.Refresh();

                            // Already true from LeggiLoopTemp here; the reads below can only turn
                            // it false.
                            ok = true;
                            for (int i = 0; i < Convert.ToInt32(_SP_RAMGlobale.MAX_DEVICES_LOOP - 1); i++)
                            {
                                // Entries whose Logical is 255 are skipped but still advance the
                                // bar, so the bar counts indices, not devices.
                                if (_SP_RAMGlobale.TempLoop.Tpoint[i].Logical != 255)
                                {
                                    // Setting Ritorno to -1 forces at least one attempt. Example:
                                    // two failures then a success give j = 3 and Ritorno >= 0, so
                                    // the next index follows.
                                    Ritorno = -1;
                                    j = 0;
                                    // Each device type read gets up to 4 attempts. A negative
                                    // result on the fourth ends the whole pass, resets acquisition
                                    // and leaves ok false.
                                    while (Ritorno < 0 && j < 4)
                                    {
                                        // LeggiTipo writes the device type into the entry's Type
                                        // field by ref.
                                        Ritorno = Comunicazione.LeggiTipo(_SP_RAMGlobale.TempLoop.Tpoint[i].Address, ref _SP_RAMGlobale.TempLoop.Tpoint[i].Type);
                                        j++;
                                    }
                                    if (Ritorno < 0)
                                    {
                                        pictureBox1.Visible = false;
                                        Comunicazione.resetAcquisizioneLoop();
                                        lblInfo.Text = StringheFunct.CercaStringa(5942, _DatiGlobali.StringheGlobali, 129, true);
                                        lblInfo.Refresh();
                                        btOk.Enabled = true;
                                        btCancel.Enabled = false;
                                        progressBar1.Visible = false;
                                        ok = false;
                                        // Leaves the for loop with ok false, so the success block
                                        // is skipped and the form stays open on the error message.
                                        break;
                                    }
                                }
                                // Value rises once per index and the loop stops before
                                // MAX_DEVICES_LOOP, so it stays within Maximum and the increment
                                // cannot throw.
                                progressBar1.Value += 1;
                                progressBar1.Refresh();
                            }
                            // On success the form closes by itself. On a failure it stays open
                            // with OK enabled so the operator can read the message.
                            if (ok)
                            {
                                pictureBox1.Visible = false;
                                progressBar1.Visible = false;
                                Comunicazione.resetAcquisizioneLoop();
                                ok = true;

                                // Close does not end this method; the code after it, including the
                                // final connection close, still runs.
                                this.Close();
                            }

                            #endregion
                        }
                        else if (StatoOperazione == 2)
                        {
                            #region errori nella scansione

                            // Status 2 from the panel: acquisition is reset and the form stays
                            // open with OK enabled.
                            pictureBox1.Visible = false;
                            Comunicazione.resetAcquisizioneLoop();
                            lblInfo.Text = StringheFunct.CercaStringa(5942, _DatiGlobali.StringheGlobali, 129, true);
                            lblInfo.Refresh();
                            btOk.Enabled = true;
                            btCancel.Enabled = false;
                            ok = false;

                            #endregion
                        }

                        // After a cancel the loop leaves StatoOperazione at 1, so neither branch
                        // above has run, and acquisition is reset here instead.
                        if (Annulla)
                        {
                            #region Annullo

                            pictureBox1.Visible = false;
                            Comunicazione.resetAcquisizioneLoop();
                            lblInfo.Text = StringheFunct.CercaStringa(5942, _DatiGlobali.StringheGlobali, 130, true);
                            lblInfo.Refresh();
                            btOk.Enabled = true;
                            btCancel.Enabled = false;
                            ok = false;

                            #endregion
                        }
                    }
                    else
                    {
                        // The enrolment command was rejected: message 131 is shown and acquisition
                        // is not reset on this path.
                        pictureBox1.Visible = false;
                        lblInfo.Text = StringheFunct.CercaStringa(5942, _DatiGlobali.StringheGlobali, 131, true);
                        lblInfo.Refresh();
                        btOk.Enabled = true;
                        btCancel.Enabled = false;
                        ok = false;
                    }
                }
                else
                {
                    pictureBox1.Visible = false;
                    lblInfo.Text = StringheFunct.CercaStringa(5942, _DatiGlobali.StringheGlobali, 129, true);
                    lblInfo.Refresh();
                    btOk.Enabled = true;
                    btCancel.Enabled = false;
                    ok = false;
                }
            }
            else
            {
                // The connection could not be opened; unlike the readdress and save passes, no
                // err_manager call is made on this path.
                pictureBox1.Visible = false;
                lblInfo.Text = StringheFunct.CercaStringa(5942, _DatiGlobali.StringheGlobali, 129, true);
                lblInfo.Refresh();
                btOk.Enabled = true;
                btCancel.Enabled = false;
                ok = false;
            }
            // Reached on every path except the early returns, which close the connection
            // themselves.
            Comunicazione.close();
            Comunicazione = null;
        }

        /// <summary>
        /// Readdresses every device on the loop and then reads the tables exactly as avviaScansione
        /// does; it differs only in the command sent and in the messages for a failed operation and
        /// a rejected command.
        /// </summary>
        public void avviaReindirizzamento()
        {
            int StatoOperazione = 1;
            int percentuale = 0;
            int Ritorno = 1;
            int j = 0;

            System.Windows.Forms.Application.DoEvents();
            Comm Comunicazione = new Comm(_SP_RAMGlobale, _DatiGlobali, ref _Cliente);
            Ritorno = Comunicazione.init_com_rw();
            if (Ritorno == 0)
            {
                #region ritorno check accquisizione e reset se necessario

                // The same reset prompt as the scan: Yes resets acquisition and continues, No
                // closes the connection and returns with OK enabled.
                if (!(Comunicazione.CheckInAcquisizioneLoop()))
                {
                    DialogResult myDialog = MessageBox.Show(StringheFunct.CercaStringa(5942, _DatiGlobali.StringheGlobali, 122, true) + Environment.NewLine +
                                                            StringheFunct.CercaStringa(5942, _DatiGlobali.StringheGlobali, 123, true), "", MessageBoxButtons.YesNo, MessageBoxIcon.Question);
                    if (myDialog == DialogResult.Yes)
                        Comunicazione.resetAcquisizioneLoop();
                    else
                    {
                        Comunicazione.close();
                        Comunicazione = null;
                        btOk.Enabled = true;
                        return;
                    }
                }

                #endregion

                lblInfo.Text = StringheFunct.CercaStringa(5942, _DatiGlobali.StringheGlobali, 124, true);
                lblInfo.Refresh();
                if (Comunicazione.BloccaLoop() == 0)
                {
                    // Same flow as avviaScansione, but the command is READDRESS_ALL.
                    if (Comunicazione.EseguiComando_Loop("READDRESS_ALL") == 0)
                    {
                        progressBar1.Visible = true;
                        progressBar1.Minimum = 0;
                        progressBar1.Maximum = 110;
                        lblInfo.Text = StringheFunct.CercaStringa(5942, _DatiGlobali.StringheGlobali, 125, true);
                        lblInfo.Refresh();
                        btOk.Enabled = false;
                        btCancel.Enabled = true;
                        while (StatoOperazione == 1 && Annulla == false)
                        {
                            // The same status rule as the scan: 1 keeps polling, 0 and 2 break,
                            // any other value ends the loop with neither branch below running.
                            StatoOperazione = Comunicazione.VerificaTermineOperazione();

                            if (StatoOperazione == 0 || StatoOperazione == 2)
                            {
                                break;
                            }

                            if (percentuale == 110)
                                percentuale = 0;
                            progressBar1.Value = percentuale;
                            progressBar1.Refresh();
                            percentuale += 10;
                            // The only point where a Cancel click is handled while waiting for the
                            // readdress to end.
                            Application.DoEvents();
                        }
                        progressBar1.Visible = false;
                        if (StatoOperazione == 0)
                        {
                            #region termine operazioni

                            btOk.Enabled = false;
                            btCancel.Enabled = false;
                            lblInfo.Text = StringheFunct.CercaStringa(5942, _DatiGlobali.StringheGlobali, 126, true);
                            lblInfo.Refresh();

                            // A false result returns at once with acquisition reset and ok false.
                            ok = Comunicazione.LeggiLoopTemp(ref _SP_RAMGlobale);
                            if (!ok)
                            {
                                pictureBox1.Visible = false;
                                Comunicazione.resetAcquisizioneLoop();
                                lblInfo.Text = StringheFunct.CercaStringa(5942, _DatiGlobali.StringheGlobali, 129, true);
                                lblInfo.Refresh();
                                btOk.Enabled = true;
                                btCancel.Enabled = false;
                                Comunicazione.close();
                                Comunicazione = null;
                                return;
                            }
                            btOk.Enabled = false;
                            btCancel.Enabled = false;
                            lblInfo.Text = StringheFunct.CercaStringa(5942, _DatiGlobali.StringheGlobali, 127, true);
                            lblInfo.Refresh();
                            progressBar1.Visible = true;
                            progressBar1.Minimum = 0;
                            progressBar1.Maximum = Convert.ToInt32(_SP_RAMGlobale.MAX_DEVICES_LOOP);
                            progressBar1.Value = 0;
                            progressBar1.Refresh();

                            // No ok = true precedes this loop, but ok is already true because the
                            // LeggiLoopTemp failure above returns.
                            for (int i = 0; i < Convert.ToInt32(_SP_RAMGlobale.MAX_DEVICES_LOOP - 1); i++)
                            {
                                if (_SP_RAMGlobale.TempLoop.Tpoint[i].Logical != 255)
                                {
                                    Ritorno = -1;
                                    j = 0;
                                    while (Ritorno < 0 && j < 4)
                                    {
                                        // Up to 4 attempts per device, as in the scan; a fourth
                                        // failure resets acquisition, leaves ok false and stops
                                        // the pass.
                                        Ritorno = Comunicazione.LeggiTipo(_SP_RAMGlobale.TempLoop.Tpoint[i].Address, ref _SP_RAMGlobale.TempLoop.Tpoint[i].Type);
                                        j++;
                                    }
                                    if (Ritorno < 0)
                                    {
                                        pictureBox1.Visible = false;
                                        Comunicazione.resetAcquisizioneLoop();
                                        lblInfo.Text = StringheFunct.CercaStringa(5942, _DatiGlobali.StringheGlobali, 129, true);
                                        lblInfo.Refresh();
                                        btOk.Enabled = true;
                                        btCancel.Enabled = false;
                                        progressBar1.Visible = false;
                                        ok = false;
                                        break;
                                    }
                                }
                                progressBar1.Value += 1;
                                progressBar1.Refresh();
                            }
                            if (ok)
                            {
                                pictureBox1.Visible = false;
                                progressBar1.Visible = false;
                                Comunicazione.resetAcquisizioneLoop();
                                ok = true;

                                // Success closes the form; the caller then finds ok true.
                                this.Close();
                            }

                            #endregion
                        }
                        else if (StatoOperazione == 2)
                        {
                            #region errori nella scansione

                            pictureBox1.Visible = false;
                            Comunicazione.resetAcquisizioneLoop();
                            // Uses message 133 where the scan shows 129 for the same panel failure
                            // status.
                            lblInfo.Text = StringheFunct.CercaStringa(5942, _DatiGlobali.StringheGlobali, 133, true);
                            lblInfo.Refresh();
                            btOk.Enabled = true;
                            btCancel.Enabled = false;
                            ok = false;

                            #endregion
                        }

                        // After a cancel StatoOperazione is still 1, so acquisition is reset here
                        // instead of in the branches above.
                        if (Annulla)
                        {
                            #region Annullo

                            pictureBox1.Visible = false;
                            Comunicazione.resetAcquisizioneLoop();
                            lblInfo.Text = StringheFunct.CercaStringa(5942, _DatiGlobali.StringheGlobali, 130, true);
                            lblInfo.Refresh();
                            btOk.Enabled = true;
                            btCancel.Enabled = false;
                            ok = false;

                            #endregion
                        }
                    }
                    else
                    {
                        pictureBox1.Visible = false;
                        // Uses message 134 where the scan shows 131 for a rejected command.
                        lblInfo.Text = StringheFunct.CercaStringa(5942, _DatiGlobali.StringheGlobali, 134, true);
                        lblInfo.Refresh();
                        btOk.Enabled = true;
                        btCancel.Enabled = false;
                        ok = false;
                    }
                }
                else
                {
                    pictureBox1.Visible = false;
                    lblInfo.Text = StringheFunct.CercaStringa(5942, _DatiGlobali.StringheGlobali, 129, true);
                    lblInfo.Refresh();
                    btOk.Enabled = true;
                    btCancel.Enabled = false;
                    ok = false;
                }
            }
            else
            {
                pictureBox1.Visible = false;
                lblInfo.Text = StringheFunct.CercaStringa(5942, _DatiGlobali.StringheGlobali, 129, true);
                lblInfo.Refresh();
                btOk.Enabled = true;
                btCancel.Enabled = false;
                // The connection error code from init_com_rw is passed to err_manager, which the
                // scan's matching path does not do.
                general.err_manager(Ritorno, _DatiGlobali);
                ok = false;
            }
            Comunicazione.close();
            Comunicazione = null;
        }

        /// <summary>
        /// Writes every assigned logical address to its device, then, on full success, closes its
        /// connection and runs a full scan. The scan's outcome is what ok holds afterwards.
        /// </summary>
        public void avviaSalvataggioIndirizziLogici()
        {

            int Ritorno = 0;
            // The wait cursor stays on for the whole pass, including the chained scan, and is
            // reset on every path at the end.
            this.Cursor = Cursors.WaitCursor;
            Comm Comunicazione = new Comm(_SP_RAMGlobale, _DatiGlobali, ref _Cliente);
            Ritorno = Comunicazione.init_com_rw();
            if (Ritorno == 0)
            {
                progressBar1.Minimum = 0;
                // Maximum is the full table length, but Value rises only for entries whose Logical
                // is not 255, so the bar may stop short of full but never passes it.
                progressBar1.Maximum = _SP_RAMGlobale.TempLoop.Tpoint.Length;
                progressBar1.Value = 0;
                progressBar1.Refresh();
                progressBar1.Visible = true;

                lblInfo.Text = StringheFunct.CercaStringa(5942, _DatiGlobali.StringheGlobali, 135, true);
                lblInfo.Refresh();

                // Assumed true and cleared only by a failed write, so an empty or all-255 table
                // also counts as success.
                ok = true;
                // This write pass never checks Annulla, so Cancel has no effect here.
                for (int i = 0; i < _SP_RAMGlobale.TempLoop.Tpoint.Length; i++)
                {
                    // Entries with Logical 255 get no write and do not move the bar.
                    if (_SP_RAMGlobale.TempLoop.Tpoint[i].Logical != 255)
                    {
                        // A negative return from any write stops the loop at once. Acquisition is
                        // reset and the connection is closed before the break.
                        Ritorno = Comunicazione.InviaComandoCambioLogico1(_SP_RAMGlobale.TempLoop.Tpoint[i].Address, _SP_RAMGlobale.TempLoop.Tpoint[i].Logical);
                        if (Ritorno < 0)
                        {
                            pictureBox1.Visible = false;
                            Comunicazione.resetAcquisizioneLoop();
                            lblInfo.Text = StringheFunct.CercaStringa(5942, _DatiGlobali.StringheGlobali, 129, true);
                            lblInfo.Refresh();
                            btOk.Enabled = true;
                            btCancel.Enabled = false;
                            progressBar1.Visible = false;
                            Comunicazione.close();
                            Comunicazione = null;
                            // The connection has already been closed and cleared here, so after
                            // the break only the cursor is restored.
                            ok = false;
                            break;
                        }
                        progressBar1.Value += 1;
                        progressBar1.Refresh();
                        // Repaints the window after each write; a Cancel click taken here sets
                        // Annulla but does not stop the writes.
                        System.Windows.Forms.Application.DoEvents();
                    }
                }

                if (ok)
                {
                    // Acquisition is reset and this connection closed before the scan, which opens
                    // its own connection and handles acquisition itself.
                    Comunicazione.resetAcquisizioneLoop();
                    progressBar1.Visible = false;
                    lblInfo.Text = StringheFunct.CercaStringa(5942, _DatiGlobali.StringheGlobali, 136, true);
                    lblInfo.Refresh();
                    Comunicazione.close();
                    Comunicazione = null;
                    // avviaScansione opens its own Comm, so it runs only after this connection has
                    // been closed. Its outcome is left in ok.
                    avviaScansione();
                    // Runs after the scan even if the scan has already closed the form, so OK ends
                    // up enabled on every outcome.
                    btOk.Enabled = true;
                    btCancel.Enabled = false;
                }
            }
            else
            {
                // The connection failed to open but is still closed before the error message and
                // the err_manager call.
                Comunicazione.close();
                Comunicazione = null;
                pictureBox1.Visible = false;
                lblInfo.Text = StringheFunct.CercaStringa(5942, _DatiGlobali.StringheGlobali, 129, true);
                lblInfo.Refresh();
                btOk.Enabled = true;
                btCancel.Enabled = false;
                general.err_manager(Ritorno, _DatiGlobali);
                ok = false;
            }

            // Reached on every path, including the early break out of the write loop.
            this.Cursor = Cursors.Default;
        }

        #endregion

        #region gestione eventi delle form
        private void btCancel_Click(object sender, EventArgs e)
        {
            DialogResult myDialog;
            // The confirmation joins three lines from string group 15008 and asks Yes or No; No
            // leaves the operation untouched.
            myDialog = MessageBox.Show(StringheFunct.CercaStringa(15008, _DatiGlobali.StringheGlobali, 173, true) + Environment.NewLine + StringheFunct.CercaStringa(15008, _DatiGlobali.StringheGlobali, 174, true) + Environment.NewLine + StringheFunct.CercaStringa(15008, _DatiGlobali.StringheGlobali, 136, true), "", MessageBoxButtons.YesNo, MessageBoxIcon.Exclamation);

            if (myDialog == DialogResult.Yes)
            {
                // Annulla is never cleared in this form, so once set it also stops, before its
                // first poll, the wait loop of a scan started later by the save pass.
                Annulla = true;
            }
        }

        /// <summary>
        /// OK is enabled only once an operation has ended and left a message to read.
        /// </summary>
        private void btOk_Click(object sender, EventArgs e)
        {
            // Closing leaves ok as the operation set it, so the caller sees false after any error
            // or cancel.
            Close();
        }

        private void timer1_Tick(object sender, EventArgs e)
        {
            // The tick runs only once. The timer is stopped before the long operation starts,
            // because that operation pumps messages with DoEvents and a running timer would start
            // it a second time.
            timer1.Stop();
            timer1.Enabled = false;
            // cmd must be set before the form loads. 0 scans, 2 readdresses and 7 writes logical
            // addresses. 1 or any other value does nothing and leaves the form with its initial
            // buttons.
            switch (cmd)
            {
                case 0:    // scansione periferiche
                    avviaScansione();
                    break;
                case 2:    // Comando indirizzamento periferiche
                    avviaReindirizzamento();
                    break;
                case 7:    // Salvataggio indirizzi logici sui periferici
                    avviaSalvataggioIndirizziLogici();
                    break;
                case 1:
                    break;
            }
        }
        #endregion

        /// <summary>
        /// components owns timer1, which was created with this.components, so disposing the
        /// container also disposes the timer.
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
        /// Lays out the window: OK starts disabled, the control box is hidden so the title bar
        /// offers no close, timer1 fires after 1000 ms, and the Load handler is wired last, so the
        /// first tick comes one second after Load enables it.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FrmWait));
            this.btOk = new System.Windows.Forms.Button();
            this.btCancel = new System.Windows.Forms.Button();
            this.progressBar1 = new System.Windows.Forms.ProgressBar();
            this.timer1 = new System.Windows.Forms.Timer(this.components);
            this.lblInfo = new System.Windows.Forms.Label();
            this.pictureBox1 = new System.Windows.Forms.PictureBox();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).BeginInit();
            this.SuspendLayout();
            // 
            // btOk
            // 
            this.btOk.Enabled = false;
            this.btOk.Location = new System.Drawing.Point(322, 9);
            this.btOk.Name = "btOk";
            this.btOk.Size = new System.Drawing.Size(75, 23);
            this.btOk.TabIndex = 0;
            this.btOk.Text = "_OK";
            this.btOk.UseVisualStyleBackColor = true;
            this.btOk.Click += new System.EventHandler(this.btOk_Click);
            // 
            // btCancel
            // 
            this.btCancel.Location = new System.Drawing.Point(322, 38);
            this.btCancel.Name = "btCancel";
            this.btCancel.Size = new System.Drawing.Size(75, 23);
            this.btCancel.TabIndex = 1;
            this.btCancel.Text = "_Annulla";
            this.btCancel.UseVisualStyleBackColor = true;
            this.btCancel.Click += new System.EventHandler(this.btCancel_Click);
            // 
            // progressBar1
            // 
            this.progressBar1.Location = new System.Drawing.Point(12, 65);
            this.progressBar1.Maximum = 110;
            this.progressBar1.Name = "progressBar1";
            this.progressBar1.Size = new System.Drawing.Size(300, 14);
            this.progressBar1.TabIndex = 4;
            // 
            // timer1
            // 
            this.timer1.Interval = 1000;
            this.timer1.Tick += new System.EventHandler(this.timer1_Tick);
            // 
            // lblInfo
            // 
            this.lblInfo.Location = new System.Drawing.Point(82, 9);
            this.lblInfo.Name = "lblInfo";
            this.lblInfo.Size = new System.Drawing.Size(230, 46);
            this.lblInfo.TabIndex = 5;
            // 
            // pictureBox1
            // 
            this.pictureBox1.Image = ((System.Drawing.Image)(resources.GetObject("pictureBox1.Image")));
            this.pictureBox1.Location = new System.Drawing.Point(12, 3);
            this.pictureBox1.Name = "pictureBox1";
            this.pictureBox1.Size = new System.Drawing.Size(64, 58);
            this.pictureBox1.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.pictureBox1.TabIndex = 6;
            this.pictureBox1.TabStop = false;
            // 
            // FrmWait
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.SystemColors.Control;
            this.ClientSize = new System.Drawing.Size(409, 82);
            this.ControlBox = false;
            this.Controls.Add(this.pictureBox1);
            this.Controls.Add(this.lblInfo);
            this.Controls.Add(this.progressBar1);
            this.Controls.Add(this.btCancel);
            this.Controls.Add(this.btOk);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedToolWindow;
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "FrmWait";
            this.RightToLeftLayout = true;
            this.ShowIcon = false;
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Load += new System.EventHandler(this.FormWait_Load);
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).EndInit();
            this.ResumeLayout(false);

        }
    }
}
