/*
 * Adds the main window's central-page, panel load/send, startup, login, shutdown and help-link
 * handlers. The start page comes from a connectivity check, and the timer re-runs that check at
 * the configured interval. Load and send commands for the active tab are routed by panel type to
 * that panel's own form, communication object and RAM structure. The tab's client index links
 * ArrayClienti, Talmenex_Form and the per-type RAM arrays, so these must stay in step. On show,
 * the user may log in before the client list loads; on closing, the user confirms and open type-4
 * panel forms are closed.
 */
using System;
using System.IO;
using myLib;
using System.Diagnostics;
using System.IO.Ports;
using System.Drawing.Printing;
using System.Windows.Forms;
using System.Net.NetworkInformation;

using Infragistics.Win;
using Infragistics.Win.Misc;
using Infragistics.Win.UltraWinTabControl;
using Infragistics.Win.UltraWinToolbars;
using Infragistics.Shared;
using Infragistics.Win.UltraWinGrid;
using Infragistics.Win.UltraWinExplorerBar;
using Infragistics.Win.UltraWinEditors;
using Infragistics.Win.UltraWinStatusBar;

using Personal;
using globaldef;


using Centrale1;
using Centrale2;
using Centrale3;
using Centrale4;
using Centrale5;
using Centrale6;
using Centrale7;


namespace IxraVex
{
    public partial class FormMain : System.Windows.Forms.Form
    {
        /// <summary>
        /// Chooses the page for the embedded browser: a local page for the SIM build, the
        /// configured URL when a host replies, or the local no-connection page otherwise. Any
        /// exception, including from Ping.Send, falls back to the no-connection page and stops the
        /// refresh timer.
        /// </summary>
        private void impostaPaginaCentrale()
        {
            // The interval uses tempo as minutes, since Timer.Interval is in milliseconds; for
            // example tempo 5 gives 5 * 60000 = 300000 ms. The interval is set even when the timer
            // is not started later.
            if (DatiGlobali.inetSettings.aggiorna)
                timer1.Interval = DatiGlobali.inetSettings.tempo * 60000;
            try
            {
                // The SIM branch never enables the timer, so that page is not refreshed
                // periodically.
                if (personal.isSIM)
                {
                    WebBrowser1Url = new Uri("file:///" + DatiGlobali.path_data + "simsecurity.html");
                }
                else
                {
                    // Up to three hosts are tried in turn, the first with a 2000 ms timeout and
                    // the others with 1000 ms. A later ping runs only if the one before it did not
                    // succeed.
                    Ping ping = new Ping();
                    PingReply reply = ping.Send("www.google.it", 2000);
                    if (reply.Status != IPStatus.Success)
                        reply = ping.Send("www.google.com", 1000);
                    if (reply.Status != IPStatus.Success)
                        reply = ping.Send("www.vendor.example", 1000);

                    if (reply.Status == IPStatus.Success)
                        WebBrowser1Url = new Uri(DatiGlobali.inetSettings.url);
                    else
                        WebBrowser1Url = new Uri("file:///" + DatiGlobali.path_data + XML_NOCONN);

                    // Re-arms the timer after each online or offline check. The Tick handler
                    // disables it first, so automatic refresh only continues through this line.
                    if (DatiGlobali.inetSettings.aggiorna)
                        timer1.Enabled = true;
                }
            }
            catch (Exception)
            {
                WebBrowser1Url = new Uri("file:///" + DatiGlobali.path_data + XML_NOCONN);
                timer1.Enabled = false;
            }
        }

        /// <summary>
        /// The timer is stopped before re-checking so a slow ping cannot let ticks pile up.
        /// impostaPaginaCentrale turns it back on if refresh is still wanted.
        /// </summary>
        private void timer1_Tick(object sender, EventArgs e)
        {
            timer1.Enabled = false;
            impostaPaginaCentrale();
        }

        /// <summary>
        /// Runs a load (Key "_carica") or send command from the toolbar on the panel of the active
        /// tab. It does nothing without an active tab, when the tab maps to no client (-1), or when
        /// TipoCentrale is not 0, 4 or 7.
        /// </summary>
        private void CaricaInviaProgrammazione(ToolBase chiamante)
        {
            if (ultraTabControl1.ActiveTab == null)
                return;

            int indice = TabToCliente(ultraTabControl1.ActiveTab.Tag);
            if (indice == -1)
                return;

            // Each panel type has its own form and RAM array in Talmenex_Form. The cast below
            // relies on TipoCentrale and Modello matching the form created for that index.
            switch (ArrayClienti[indice].TipoCentrale)
            {
                case 0:
                    // Type 0 with model 3, 4 or 5 does not talk to the panel here. It selects the
                    // second tab of the panel's form and clicks that control's load or send
                    // button, but only if the form's first panel control is named
                    // "Velrovel_Centrale".
                    if (ArrayClienti[indice].Modello == 3 || ArrayClienti[indice].Modello == 4 || ArrayClienti[indice].Modello == 5)
                    {
                        Centrale6.formMain form6 = (Centrale6.formMain)Talmenex_Form[indice];
                        form6.SelezionaNoodoImpianto(chiamante.Key);
                        form6.tabControl1.SelectedTab = form6.tabControl1.Tabs[1];
                        if (form6.mainPanel.Controls.Count > 0)
                        {
                            if (form6.mainPanel.Controls[0].Name == "Velrovel_Centrale")
                            {
                                Centrale6.Velrovel_Centrale centrale = (Centrale6.Velrovel_Centrale)form6.mainPanel.Controls[0];
                                if (chiamante.Key == "_carica")
                                    centrale.toolStripButton1_Click(null, null);
                                else if (chiamante.Key == "_invia")
                                    centrale.toolStripButton2_Click(null, null);
                            }
                        }
                    }
                    else
                    {
                        // The other type-0 models use Centrale1 directly. On load, the global RAM
                        // for this client is initialised from the type, model and firmware before
                        // the form is read back. Model 2 uses the Cen1MainForm_p form class and
                        // the others use Cen1MainForm, with the same steps in both.
                        try
                        {
                            Cursor.Current = Cursors.WaitCursor;
                            // Any key other than "_carica" takes the send path in this branch.
                            if (chiamante.Key == "_carica")
                            {
                                Centrale1.general gen = new Centrale1.general();
                                gen.InizializzaRAMGlobale(ref TalmenexGsm_Ram[ArrayClienti[indice].IndiceInStruttura], ref DatiGlobali.StringheGlobali, ArrayClienti[indice].TipoCentrale, ArrayClienti[indice].Modello, false, ArrayClienti[indice].Firmware);
                                if (ArrayClienti[indice].Modello == 2)
                                {
                                    Centrale1.Cen1MainForm_p form = (Centrale1.Cen1MainForm_p)Talmenex_Form[indice];
                                    // The load only starts if FormToStruct("codici") returns true.
                                    if (form.FormToStruct("codici"))
                                    {
                                        Centrale1.Comm comm = new Centrale1.Comm(DatiGlobali, TalmenexGsm_Ram[ArrayClienti[indice].IndiceInStruttura], form.ultraStatusBar1.Panels[1], false, false);
                                        byte esito = comm.LoadFromPanel(ref ArrayClienti[indice], 255, "", false);
                                        // A result of 0 counts as success. Only then are the
                                        // language and form fields refreshed from the loaded
                                        // structure and the tab caption completed with the
                                        // firmware reported by the panel.
                                        if (esito == 0)
                                        {
                                            form.ImpostaLingua();
                                            form.StructToForm();
                                            ultraTabControl1.ActiveTab.Text = myLib.general.CompletaNomeCentrale(ultraTabControl1.ActiveTab.Text, ArrayClienti[indice].Firmware);
                                        }
                                    }
                                }
                                else
                                {
                                    Centrale1.Cen1MainForm form = (Centrale1.Cen1MainForm)Talmenex_Form[indice];
                                    if (form.FormToStruct("codici"))
                                    {
                                        Centrale1.Comm comm = new Centrale1.Comm(DatiGlobali, TalmenexGsm_Ram[ArrayClienti[indice].IndiceInStruttura], form.ultraStatusBar1.Panels[1], false, false);
                                        byte esito = comm.LoadFromPanel(ref ArrayClienti[indice], 255, "", false);
                                        if (esito == 0)
                                        {
                                            form.ImpostaLingua();
                                            form.StructToForm();
                                            ultraTabControl1.ActiveTab.Text = myLib.general.CompletaNomeCentrale(ultraTabControl1.ActiveTab.Text, ArrayClienti[indice].Firmware);
                                        }
                                    }
                                }
                            }
                            else
                            {
                                if (ArrayClienti[indice].Modello == 2)
                                {
                                    Centrale1.Cen1MainForm_p form = (Centrale1.Cen1MainForm_p)Talmenex_Form[indice];
                                    // The page being edited is saved first so its changes reach
                                    // the structure that FormToStruct builds and SendToPanel
                                    // transmits.
                                    form.SalvaPaginaCorrente();
                                    if (form.FormToStruct(""))
                                    {
                                        Centrale1.Comm comm = new Centrale1.Comm(DatiGlobali, TalmenexGsm_Ram[ArrayClienti[indice].IndiceInStruttura], form.ultraStatusBar1.Panels[1], false, false);
                                        comm.SendToPanel(ref ArrayClienti[indice], 255, "", false);
                                        // The caption is updated whatever SendToPanel does; its
                                        // result is not checked.
                                        ultraTabControl1.ActiveTab.Text = myLib.general.CompletaNomeCentrale(ultraTabControl1.ActiveTab.Text, ArrayClienti[indice].Firmware);
                                    }
                                }
                                else
                                {
                                    Centrale1.Cen1MainForm form = (Centrale1.Cen1MainForm)Talmenex_Form[indice];
                                    form.SalvaPaginaCorrente();
                                    if (form.FormToStruct(""))
                                    {
                                        Centrale1.Comm comm = new Centrale1.Comm(DatiGlobali, TalmenexGsm_Ram[ArrayClienti[indice].IndiceInStruttura], form.ultraStatusBar1.Panels[1], false, false);
                                        comm.SendToPanel(ref ArrayClienti[indice], 255, "", false);
                                        ultraTabControl1.ActiveTab.Text = myLib.general.CompletaNomeCentrale(ultraTabControl1.ActiveTab.Text, ArrayClienti[indice].Firmware);
                                    }
                                }
                            }
                            // This line is inside the try, so an exception above it skips it.
                            Cursor.Current = Cursors.Default;
                        }
                        catch (Exception ex)
                        {
                            MessageBox.Show(ex.Message, "", MessageBoxButtons.OK, MessageBoxIcon.Hand);
                        }
                    }
                    break;

                // Types 4 and 7 share one pattern. Each selects the first tab of its form and
                // opens a modal read/write dialog with that type's RAM entry, the tool caption and
                // key, and the client record. The dialog is closed after ShowDialog returns.
                case 4:
                    try
                    {
                        Centrale5.formMain form5 = (Centrale5.formMain)Talmenex_Form[indice];
                        form5.tabControl1.SelectedTab = form5.tabControl1.Tabs[0];
                        Centrale5.Living_read_write dialogo = new Centrale5.Living_read_write(ref DatiGlobali, ref SmartLiving_Ram[ArrayClienti[indice].IndiceInStruttura], form5, chiamante.SharedProps.Caption, ArrayClienti[indice], chiamante.Key);
                        dialogo.ShowDialog();
                        dialogo.Close();
                    }
                    catch (Exception ex)
                    {
                        MessageBox.Show(ex.Message, "", MessageBoxButtons.OK, MessageBoxIcon.Hand);
                    }
                    break;

                case 7:
                    try
                    {
                        Centrale7.formMain form7 = (Centrale7.formMain)Talmenex_Form[indice];
                        form7.tabControl1.SelectedTab = form7.tabControl1.Tabs[0];
                        Centrale7.Living_read_write dialogo = new Centrale7.Living_read_write(ref DatiGlobali, ref SmartLiving1000_Ram[ArrayClienti[indice].IndiceInStruttura], form7, chiamante.SharedProps.Caption, ArrayClienti[indice], chiamante.Key);
                        dialogo.ShowDialog();
                        dialogo.Close();
                    }
                    catch (Exception ex)
                    {
                        MessageBox.Show(ex.Message, "", MessageBoxButtons.OK, MessageBoxIcon.Hand);
                    }
                    break;
            }
        }

        /// <summary>
        /// Runs once the main window is first shown. It ends the splash and unlocks window drawing,
        /// since LockWindowUpdate with a zero handle releases the lock. It clears the user display
        /// and, when user control is on, requires a login before the client list loads.
        /// </summary>
        private void FormMain_Shown(object sender, EventArgs e)
        {
            Personal.SplashScreen.fl_ChiudiSplash = true;
            LockWindowUpdate(IntPtr.Zero);
            lblUtente.Text = "";
            btnLogoff.Visible = false;
            if (personal.isBrirolix)
                ultraToolbarsManager1.Tools["user"].SharedProps.Visible = false;

            if (DatiGlobali.controllo_utente)
            {
                // Login state and permissions are reset before the dialog, so cancelling it leaves
                // the user logged out and the window closing.
                DatiGlobali.islogged = false;
                DatiGlobali.Gruppo.Autorizzazioni = "00000000000000000000";
                frmLogin login = new frmLogin(ref DatiGlobali);
                login.ShowDialog();
                // Close is requested here, but caricalistaclienti below still runs.
                if (!DatiGlobali.islogged)
                    Close();
                if (DatiGlobali.islogged)
                {
                    lblUtente.Text = DatiGlobali.Utente.NomeUtente + " " + DatiGlobali.Utente.Cognome + " " + DatiGlobali.Utente.Nome;
                    btnLogoff.Visible = true;
                    // The user tool is enabled only when IsAuth grants permission index 0 in the
                    // group's authorisation string.
                    ultraToolbarsManager1.Tools["user"].SharedProps.Enabled = myLib.general.IsAuth(DatiGlobali.Gruppo.Autorizzazioni, 0);
                }
            }
            else
            {
                // Without user control, a fixed authorisation string is used instead of a login.
                DatiGlobali.Gruppo.Autorizzazioni = "11111101111111111111";
            }
            caricalistaclienti();
        }

        /// <summary>
        /// Each layout pass moves the splash counter up by one. DoEvents lets the splash label
        /// repaint while the form is still being built.
        /// </summary>
        private void FormMain_Layout(object sender, LayoutEventArgs e)
        {
            Personal.SplashScreen.UpdateLabel("Loading module : " + Convert.ToString(contamoduli++));
            Application.DoEvents();
        }

        /// <summary>
        /// More than one open tab triggers a confirmation using string 90 from the global string
        /// table; Cancel keeps the window open. When closing goes ahead, each type-4 panel form is
        /// closed, and any exception is ignored so it cannot stop shutdown.
        /// </summary>
        private void FormMain_FormClosing(object sender, FormClosingEventArgs e)
        {
            bool chiudi = true;
            if (ultraTabControl1.Tabs.Count > 1)
            {
                if (MessageBox.Show(myLib.StringheFunct.CercaStringa(90, DatiGlobali.StringheGlobali, 0, true), "", MessageBoxButtons.OKCancel, MessageBoxIcon.Exclamation) == DialogResult.Cancel)
                    chiudi = false;
            }
            e.Cancel = !chiudi;
            if (chiudi)
            {
                for (int i = 0; i < ArrayClienti.Length; i++)
                {
                    if (ArrayClienti[i].TipoCentrale == 4)
                    {
                        Centrale5.formMain form5 = (Centrale5.formMain)Talmenex_Form[i];
                        try
                        {
                            form5.Close();
                        }
                        catch
                        {
                        }
                    }
                }
            }
        }

        private void linkLabel6_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
        }

        private void linkLabel3_LinkClicked_1(object sender, LinkLabelLinkClickedEventArgs e)
        {
            // The link target is taken from the internet settings each time, not from the
            // designer.
            e.Link.Name = DatiGlobali.inetSettings.info_link;
            Process.Start(e.Link.Name);
        }

        private void linkLabel5_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            // When the browser shows the no-connection page, the online FAQ is assumed unreachable
            // and the local FAQ PDF in the help folder is opened, if it exists.
            if (WebBrowser1Url.ToString().Contains(XML_NOCONN))
            {
                if (File.Exists(DatiGlobali.path_help + "\\faq_ita.pdf"))
                    Process.Start(DatiGlobali.path_help + "\\faq_ita.pdf");
            }
            else
            {
                e.Link.Name = DatiGlobali.inetSettings.faq_link;
                Process.Start(e.Link.Name);
            }
        }

        /// <summary>
        /// Explorer bar items are used as one-shot commands. A key containing ".pdf" opens that
        /// file from the help folder if it exists, and a key containing "http" is started as a URL.
        /// The item is then unchecked; the Checked test keeps that second event from doing
        /// anything.
        /// </summary>
        private void ultraExplorerBar1_ItemCheckStateChanged(object sender, Infragistics.Win.UltraWinExplorerBar.ItemEventArgs e)
        {
            try
            {
                if (e.Item.Checked && e.Item.Key != "")
                {
                    if (e.Item.Key.Contains(".pdf"))
                    {
                        if (File.Exists(DatiGlobali.path_help + "\\" + e.Item.Key))
                            Process.Start(DatiGlobali.path_help + "\\" + e.Item.Key);
                    }
                    if (e.Item.Key.Contains("http"))
                        Process.Start(e.Item.Key);
                    e.Item.Checked = false;
                }
            }
            catch
            {
                // Any failure, such as Process.Start throwing, shows string 21038 from the global
                // string table.
                MessageBox.Show(myLib.StringheFunct.CercaStringa(21038, DatiGlobali.StringheGlobali, 0, true));
            }
        }

        /// <summary>
        /// Switches user via the login dialog. A failed login closes the main window; a successful
        /// one updates the label and the user tool permission. The client list is then reloaded
        /// either way.
        /// </summary>
        private void btnLogoff_Click(object sender, EventArgs e)
        {
            frmLogin login = new frmLogin(ref DatiGlobali);
            login.ShowDialog();
            if (!DatiGlobali.islogged)
                Close();
            if (DatiGlobali.islogged)
            {
                lblUtente.Text = DatiGlobali.Utente.NomeUtente + " " + DatiGlobali.Utente.Cognome + " " + DatiGlobali.Utente.Nome;
                btnLogoff.Visible = true;
                ultraToolbarsManager1.Tools["user"].SharedProps.Enabled = myLib.general.IsAuth(DatiGlobali.Gruppo.Autorizzazioni, 0);
            }
            caricalistaclienti();
        }

        private void linkLabel6_LinkClicked_1(object sender, LinkLabelLinkClickedEventArgs e)
        {
            // Starts the support executable by bare file name, so Windows resolves it from the
            // working directory or the search path.
            Process.Start("inimsupport.exe");
        }

        protected override void Dispose(bool disposing)
        {
            // Designer components are released only on an explicit dispose; the base class then
            // disposes the form itself.
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
    }
}
