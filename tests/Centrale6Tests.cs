/*
 * Drives the panel configurator window formMain from xUnit facts. Each fact builds a customer
 * record and a RAM image and hosts formMain, no longer top-level, in the only tab of an
 * UltraTabControl on a host Form. It then selects tree nodes, sets controls reached by reflection,
 * clicks toolbar buttons and checks the RAM image, the grids or the database rows. A class fixture
 * builds one Firebird data folder for the whole class, and the facts that store data point
 * path_data at it through CreaDatabase. Facts that talk to a panel start a
 * Stubs.SimulatoreCentrale through CentraleGP and stop it in a finally block, while modal dialogs
 * are answered by Quando.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Diagnostics;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using Centrale6;
using FirebirdSql.Data.FirebirdClient;
using globaldef;
using Infragistics.Win.UltraWinTabControl;
using Infragistics.Win.UltraWinToolbars;
using Infragistics.Win.UltraWinTree;
using Xunit;

namespace IxraVex.Tests
{
    /// <summary>
    /// Jobs of the Centrale6 configurator (panel type 0, models 3-5): formMain created as IxraVex's
    /// FormMain.nuovoCliente creates it, hosted in a tab of the main window's tab control.
    /// </summary>
    public class Centrale6Tests : IDisposable, IClassFixture<Centrale6Tests.Dati>
    {
        /// <summary>A data folder as the program makes it (setup.sh, then UpdateDatabase at start), once for the class.</summary>
        public class Dati : IDisposable
        {
            /// <summary>
            /// Folder that holds the database files for every fact of the class; the GUID in its
            /// name keeps separate runs apart, and Dispose deletes it with everything in it.
            /// </summary>
            public readonly string Cartella;

            /// <summary>
            /// The steps run in order: find the project root, run setup.sh into a new temporary
            /// folder, then run the program's database check on that folder.
            /// </summary>
            public Dati()
            {
                // Walks up from the folder of the test assembly until it reaches the folder that
                // holds IxraVex.csproj, so that setup.sh can be found whatever output folder the
                // tests run from.
                string radice = Path.GetDirectoryName(typeof(DatabaseTests).Assembly.Location);
                while (!File.Exists(Path.Combine(radice, "IxraVex.csproj")))
                    radice = Path.GetDirectoryName(radice.TrimEnd('/'));
                Cartella = Path.Combine(Path.GetTempPath(), "c6db" + Guid.NewGuid().ToString("N"));
                // UseShellExecute is false because output redirection needs it. WaitForExit makes
                // the database files exist before UpdateDatabase opens them.
                Process.Start(new ProcessStartInfo("sh", radice + "/IxraVex/db/setup.sh " + Cartella) { UseShellExecute = false, RedirectStandardOutput = true }).WaitForExit();
                globaldatatype dg = new globaldatatype();
                dg.Inizializza_Global_Data(ref dg);
                // path_data ends with a backslash because the code under test appends file names
                // straight to it.
                dg.path_data = Cartella + "\\";
                // Runs the same database check the program runs at start, with the argument shown,
                // on the folder just created.
                new UpdateDatabase(dg).VerificaDatabase(229);
            }

            public void Dispose()
            {
                // Closes the pooled Firebird connections that the facts left open, so that no
                // connection still holds the database files when the folder is deleted.
                FbConnection.ClearAllPools();
                Directory.Delete(Cartella, true);
            }
        }

        /// <summary>
        /// Shared fixture injected by xUnit. Only the facts that call CreaDatabase use its folder.
        /// </summary>
        private readonly Dati database;
        /// <summary>
        /// Global data of this fact. xUnit creates a new instance of the class for each fact, so
        /// this state is never shared between facts.
        /// </summary>
        private globaldatatype dati = new globaldatatype();
        /// <summary>
        /// Customer record, passed by ref to formMain and to the database calls. ApriCentrale fills
        /// it.
        /// </summary>
        private globaldatatype.DatiAnagrafici cliente;
        /// <summary>
        /// The panel's programming image that the pages read and write. Most assertions look at it
        /// after a page has been left or a read has finished.
        /// </summary>
        private general.Tag_RAM_Globale ram;
        /// <summary>
        /// The configurator window under test. Some facts dispose it and call ApriCentrale again to
        /// get a fresh window and a fresh RAM image.
        /// </summary>
        private formMain frm;
        private readonly Form host = new Form();
        /// <summary>
        /// Stands in for the main window's tab control. formMain takes it by ref, and ApriCentrale
        /// puts the window into its first tab.
        /// </summary>
        private UltraTabControl schede = new UltraTabControl();
        private UltraToolbarsManager barre = new UltraToolbarsManager(new System.ComponentModel.Container());
        /// <summary>
        /// Set only by CreaDatabase. RigaCliente and Righe build their connection strings from it,
        /// so they work only after that call.
        /// </summary>
        private string cartellaDati;

        /// <summary>
        /// Gives the tab control a single tab, docked to fill the host form, which ApriCentrale
        /// fills later. No window is created here.
        /// </summary>
        public Centrale6Tests(Dati database)
        {
            this.database = database;
            dati.Inizializza_Global_Data(ref dati);
            UltraTab tab = new UltraTab();
            schede.Tabs.AddRange(new UltraTab[] { tab });
            schede.Dock = DockStyle.Fill;
            host.Controls.Add(schede);
        }

        /// <summary>As FormMain.nuovoCliente for type 0, model 3-5: RAM image, formMain in the tab.</summary>
        private void ApriCentrale(short modello = 4)
        {
            // The new instance is not kept. The call comes before the first use of general's
            // static members below, such as Release.
            new general(dati, "");
            // Fills the customer for panel type 0 and the chosen model, with the firmware taken
            // from general.Release[1].
            dati.InizializzaCliente(ref cliente, 0, modello, general.Release[1]);
            ram = new general.Tag_RAM_Globale(general.Release[1], dati);
            // The image is created, then initialised for the same type, model and firmware as the
            // customer, so that the pages and the customer agree.
            general.InizializzaRAMGlobale(ref ram, dati, ref dati.StringheGlobali, 0, modello, general.Release[1]);
            ram.firmware = cliente.Firmware;
            frm = new formMain(ref cliente, ref dati, ref ram, ref schede, ref barre);
            // A Form can be added to another control's Controls only when it is not top-level, so
            // the window must drop TopLevel first.
            frm.TopLevel = false;
            schede.Tabs[0].TabPage.Controls.Add(frm);
            // The host is shown before the window so that the window has a visible parent.
            // DoEvents then runs the pending load and layout messages before the fact acts.
            host.Show();
            frm.Show();
            Application.DoEvents();
        }

        /// <summary>
        /// Reads an instance field, public or not, by name; the facts use it to reach designer
        /// controls and buttons. A wrong name makes GetField return null, and the call then throws.
        /// </summary>
        private static T Campo<T>(object o, string nome)
        {
            return (T)o.GetType().GetField(nome, BindingFlags.Instance | BindingFlags.NonPublic | BindingFlags.Public).GetValue(o);
        }

        /// <summary>
        /// Lazy depth-first walk in which each node comes before its children. For a root A with
        /// children B and C, the order is A, B, C.
        /// </summary>
        private static IEnumerable<UltraTreeNode> Nodi(TreeNodesCollection nodi)
        {
            foreach (UltraTreeNode n in nodi)
            {
                yield return n;
                foreach (var f in Nodi(n.Nodes))
                    yield return f;
            }
        }

        /// <summary>
        /// Selects the panel node with the "_carica" suffix, then takes the first control of
        /// mainPanel. The cast throws if that node opened any other page.
        /// </summary>
        private Velrovel_Centrale PaginaCentrale()
        {
            frm.SelezionaNoodoImpianto("_carica");
            return (Velrovel_Centrale)frm.mainPanel.Controls[0];
        }

        /// <summary>
        /// Uses the class fixture's folder. Rows stored by other facts of the class can stay there,
        /// so the checks always look rows up by serial number.
        /// </summary>
        private void CreaDatabase()
        {
            cartellaDati = database.Cartella;
            dati.path_data = cartellaDati + "\\";
        }

        /// <summary>
        /// Fill opens and closes the connection itself. Returning null when no row matches lets a
        /// fact check that a customer was deleted.
        /// </summary>
        private DataRow RigaCliente(long seriale)
        {
            using (FbConnection c = new FbConnection("DataSource=localhost;Database=" + cartellaDati + "/INIMDATA.FDB;User=SYSDBA;Password=masterkey;Charset=NONE"))
            {
                DataTable t = new DataTable();
                FbCommand cmd = new FbCommand("SELECT * FROM CLIENTI WHERE NUMEROSERIE = @s", c);
                cmd.Parameters.AddWithValue("@s", seriale);
                new FbDataAdapter(cmd).Fill(t);
                return t.Rows.Count > 0 ? t.Rows[0] : null;
            }
        }

        /// <summary>
        /// Counts the rows of one table for one serial number. The table name is joined into the
        /// SQL as given, and only a constant is passed. Convert.ToInt32 accepts whatever integer
        /// type the provider returns for COUNT.
        /// </summary>
        private int Righe(string tabella, long seriale)
        {
            using (FbConnection c = new FbConnection("DataSource=localhost;Database=" + cartellaDati + "/INIMDATA.FDB;User=SYSDBA;Password=masterkey;Charset=NONE"))
            {
                c.Open();
                FbCommand cmd = new FbCommand("SELECT COUNT(*) FROM " + tabella + " WHERE NUMEROSERIE = @s", c);
                cmd.Parameters.AddWithValue("@s", seriale);
                return Convert.ToInt32(cmd.ExecuteScalar());
            }
        }

        public void Dispose()
        {
            // Disposing the host also disposes the controls it contains, including the tab control
            // and the window placed in its tab.
            host.Dispose();
        }

        [Fact]
        public void RiepilogoEventi_ClasseDiDueCifreResta()
        {
            ApriCentrale();
            short lo = 0, hi = 0;
            // Gets lo and hi, the index bounds of the events of group 20. The fact works on the
            // first of them.
            general.DeterminaLUBound1(20, ref lo, ref hi);
            // class code 12 in the low nibble, shown as "012" in the codes' event summary
            ram.Eventi[lo].ev_data.data = 0x3C;
            // The summary node of group 20 is the events key followed by the group number.
            frm.utSezioni.GetNodeByKey(frm.chiavi[general.VELROVEL_EVENTI] + "20").Selected = true;
            Application.DoEvents();
            Assert.IsType<Velrovel_Riepilogo_Eventi>(frm.mainPanel.Controls[0]);
            // another page: the summary stores its grid on closing
            frm.utSezioni.GetNodeByKey(frm.chiavi[general.VELROVEL_LOGGER]).Selected = true;
            Application.DoEvents();
            // The value must come back as 0x3C, with nothing cut from the two-digit class 12 while
            // it passed through the grid.
            Assert.Equal(0x3C, ram.Eventi[lo].ev_data.data);
        }

        [Fact]
        public void TelefonoColCodiceClienteCorto()
        {
            ApriCentrale();
            // a code of two characters, as the read from the panel leaves it after its Trim
            ram.NumeriTel[2].data.codice_cliente = "12";
            // Node keys for phones are the phone key followed by the phone index, so this opens
            // phone 2.
            frm.utSezioni.GetNodeByKey(frm.chiavi[general.VELROVEL_TELEFONO] + "2").Selected = true;
            Application.DoEvents();
            Form telefono = (Form)frm.mainPanel.Controls[0];
            Assert.IsType<Velrovel_Telefono>(telefono);
            // The page must show the short code as it is, without padding or an error.
            Assert.Equal("12", Campo<Control>(telefono, "txtCodiceCliente").Text);
        }

        [Fact]
        public void SoluzioneNuovaSalvataRiapertaEdEliminata()
        {
            // This fact stores data, so it needs the fixture's database folder.
            CreaDatabase();
            ApriCentrale();
            Velrovel_Centrale centrale = PaginaCentrale();
            Campo<TextBox>(centrale, "txtDescrizione").Text = "Negozio";
            // These page values are checked again after the reload, which shows that the save
            // reads them from the page.
            Campo<NumericUpDown>(centrale, "nudTempoUscita").Value = 45;
            Campo<NumericUpDown>(centrale, "nudRitBatteria").Value = 7;
            ram.Descrizioni.telefono[2].descrizione = "Vigilanza";

            // File > Save as IxraVex does it (FormMain.MenuCliente.cs): the progress bar of the panel page
            new Centrale6.Database(frm, dati.StringheGlobali).SaveProgrammazione(cliente, ref cliente.Seriale, dati.path_data + "inimdata.fdb", ram, ref centrale.toolStripProgressBar1);
            Assert.NotEqual(0, cliente.Seriale);

            // Open (FormMain.ApriSoluzione.cs): a new image, the window, then the load
            DataRow riga = RigaCliente(cliente.Seriale);
            globaldatatype.DatiAnagrafici letto = new globaldatatype.DatiAnagrafici();
            myLib.general.LoadCliente(ref letto, riga, dati.CommSettings, dati);
            general.Tag_RAM_Globale ram2 = new general.Tag_RAM_Globale(letto.Firmware, dati);
            // The second image gets the type, model and firmware that were loaded, the same order
            // as opening a solution.
            general.InizializzaRAMGlobale(ref ram2, dati, ref dati.StringheGlobali, letto.TipoCentrale, letto.Modello, letto.Firmware);
            // This window is never added to the host. The load below expects the panel page to be
            // mainPanel's first control right after construction.
            formMain frm2 = new formMain(ref letto, ref dati, ref ram2, ref schede, ref barre);
            // LoadProgrammazione fills ram2 and the panel page from the database, using the row
            // already read.
            new Centrale6.Database(frm2, dati.StringheGlobali).LoadProgrammazione(ref letto, dati, dati.path_data + "INIMDATA.FDB", ref ram2, riga, ref ((Velrovel_Centrale)frm2.mainPanel.Controls[0]).toolStripProgressBar1);
            Velrovel_Centrale riletta = (Velrovel_Centrale)frm2.mainPanel.Controls[0];
            Assert.Equal("Negozio", Campo<TextBox>(riletta, "txtDescrizione").Text);
            Assert.Equal(45, Campo<NumericUpDown>(riletta, "nudTempoUscita").Value);
            // The low-battery delay set in the page reaches the RAM image after the save and the
            // load.
            Assert.Equal(7, ram2.Centrale.Rit_Batteria_Bassa);
            // Phone 2's description appears as the text of its tree node in the reloaded window.
            Assert.Equal("Vigilanza", frm2.utSezioni.GetNodeByKey(frm2.chiavi[general.VELROVEL_TELEFONO] + "2").Text);
            frm2.Dispose();

            // Delete (FormMain.ApriSoluzione.cs, no window)
            new Centrale6.Database((formMain)null, dati.StringheGlobali).EliminaProgrammazione(cliente.Seriale, dati.path_data + "INIMDATA.FDB");
            Assert.Null(RigaCliente(cliente.Seriale));
            Assert.Equal(0, Righe("VELROVEL_CENTRALE", cliente.Seriale));
        }

        /// <summary>
        /// The panel stand-in as a model 4 panel ("GP") of release 2.00 (the stand-in's own identity: its installer
        /// code, IdentitaCentrale.INSTALLATORE_CENTRALE6, is what the tests type).
        /// </summary>
        private Stubs.SimulatoreCentrale CentraleGP()
        {
            // CentraleGP starts a simulator and publishes its port in the IXRAVEX_PORTA_CENTRALE
            // environment variable, from which the code under test connects. Every fact that uses
            // it stops the simulator in finally, so a failed assertion still frees the port.
            Stubs.SimulatoreCentrale c = new Stubs.SimulatoreCentrale(0);
            c.Avvia();
            Environment.SetEnvironmentVariable("IXRAVEX_PORTA_CENTRALE", c.Porta.ToString());
            // general is created again before Release is read for the identity.
            new general(dati, "");
            // Makes the simulator report panel type 0, model 4 and the firmware from
            // general.Release[1], the same values ApriCentrale uses, so the window's model
            // matches.
            Stubs.IdentitaCentrale.Imposta(c, 0, 4, general.Release[1]);
            return c;
        }

        [Fact]
        public void ProgrammazioneInviataERiletta()
        {
            Stubs.SimulatoreCentrale pannello = CentraleGP();
            try
            {
                ApriCentrale();
                Velrovel_Centrale centrale = PaginaCentrale();
                // The installer code must be typed on the page, since the link sends and reads
                // with it.
                Campo<TextBox>(centrale, "txtCodiceInstallatore").Text = Stubs.IdentitaCentrale.INSTALLATORE_CENTRALE6;
                Campo<NumericUpDown>(centrale, "nudTempoIngresso").Value = 33;
                Campo<NumericUpDown>(centrale, "nudRitBatteria").Value = 9;
                ram.NumeriTel[1].numero = "0612345";
                // IxraVex's Send tool (FormMain.CaricaInvia.cs): the panel node, then the page's send button
                frm.SelezionaNoodoImpianto("_invia");
                ((Velrovel_Centrale)frm.mainPanel.Controls[0]).toolStripButton2_Click(null, null);

                // a new solution of the same model reads it back with the Read tool
                frm.Dispose();
                ApriCentrale();
                centrale = PaginaCentrale();
                Campo<TextBox>(centrale, "txtCodiceInstallatore").Text = Stubs.IdentitaCentrale.INSTALLATORE_CENTRALE6;
                frm.SelezionaNoodoImpianto("_carica");
                centrale.toolStripButton1_Click(null, null);
                Assert.Equal(33, Campo<NumericUpDown>(centrale, "nudTempoIngresso").Value);
                Assert.Equal(9, Campo<NumericUpDown>(centrale, "nudRitBatteria").Value);
                // Trim because the phone number read back may carry padding.
                Assert.Equal("0612345", ram.NumeriTel[1].numero.Trim());
                // The firmware text comes from the read, not from ApriCentrale.
                Assert.Equal("2.00", ram.firmware);
            }
            finally
            {
                pannello.Ferma();
            }
        }

        [Fact]
        public void RegistroEventiLettoDallaCentrale()
        {
            Stubs.SimulatoreCentrale pannello = CentraleGP();
            try
            {
                // two events in the panel's log, not yet wrapped: an alarm of zone 1 and its restore
                uint quando = myLib.general.DateTimeToSeconds(1, new DateTime(2026, 1, 10, 12, 0, 0));
                // Two records of 9 bytes each. Bytes 0 to 3 of each record hold the time in
                // seconds as written by BitConverter, byte 6 the agent and byte 8 the event type.
                // For i = 1 the record starts at offset 9 and its time is 60 seconds later.
                byte[] eventi = new byte[18];
                for (int i = 0; i < 2; i++)
                {
                    BitConverter.GetBytes(quando + (uint)i * 60).CopyTo(eventi, i * 9);
                    eventi[i * 9 + 6] = 0;                      // agente: zone 1
                    eventi[i * 9 + 8] = (byte)(i == 0 ? 0x81 : 0x01); // alarm (event 1), bit 7 = activation
                }
                // Writes the four-byte count 2 first. The records then go to the address four
                // bytes higher, where the count ends.
                pannello.ScriviLink(Stubs.SimulatoreCentrale.CENTRALE6, 254, 0, 2084864u, new byte[] { 2, 0, 0, 0 });
                pannello.ScriviLink(Stubs.SimulatoreCentrale.CENTRALE6, 254, 0, 2084868u, eventi);
                ApriCentrale();
                // The installer code is set straight in the RAM image, since no panel page is
                // opened here.
                ram.CodiceInstallatore = Stubs.IdentitaCentrale.INSTALLATORE_CENTRALE6;
                // Zone 1's description is the one the Agent column is expected to show.
                ram.Descrizioni.terminali[0].descrizione = "Ingresso";
                frm.utSezioni.GetNodeByKey(frm.chiavi[general.VELROVEL_LOGGER]).Selected = true;
                Application.DoEvents();
                Velrovel_Logger registro = (Velrovel_Logger)frm.mainPanel.Controls[0];
                // The log page's read button reads the whole log from the simulator into the grid.
                Campo<ToolStripButton>(registro, "toolStripButton1").PerformClick();
                Assert.Equal(2, registro.dgLogger.Rows.Count);
                // Row 1 is the second record, one minute later, shown as DateTime.ToString formats
                // it in the current culture.
                Assert.Equal(new DateTime(2026, 1, 10, 12, 1, 0).ToString(), registro.dgLogger.Rows[1].Cells["_DATA"].Value);
                Assert.Equal("Ingresso", registro.dgLogger.Rows[0].Cells["_AGENTE"].Value);
                // the restore is marked as such (bit 7 clear)
                Assert.NotEqual(registro.dgLogger.Rows[0].Cells["_EVENTO"].Value, registro.dgLogger.Rows[1].Cells["_EVENTO"].Value);
            }
            finally
            {
                pannello.Ferma();
            }
        }

        [Fact]
        public void AzioniGsmInviateERilette()
        {
            Stubs.SimulatoreCentrale pannello = CentraleGP();
            try
            {
                ApriCentrale();
                ram.CodiceInstallatore = Stubs.IdentitaCentrale.INSTALLATORE_CENTRALE6;
                // Both values are set only in the RAM image. The GSM actions page sends them with
                // toolStripButton2, and a fresh window reads them back with toolStripButton1.
                ram.AzioniGsm_SMS[0].sms = "ALLARME CASA";
                ram.AzioniGsm_AltriPar.LimiteCredito = 7;
                frm.utSezioni.GetNodeByKey(frm.chiavi[general.VELROVEL_AZIONIGSM]).Selected = true;
                Application.DoEvents();
                Campo<ToolStripButton>(frm.mainPanel.Controls[0], "toolStripButton2").PerformClick();

                frm.Dispose();
                ApriCentrale();
                ram.CodiceInstallatore = Stubs.IdentitaCentrale.INSTALLATORE_CENTRALE6;
                frm.utSezioni.GetNodeByKey(frm.chiavi[general.VELROVEL_AZIONIGSM]).Selected = true;
                Application.DoEvents();
                Campo<ToolStripButton>(frm.mainPanel.Controls[0], "toolStripButton1").PerformClick();
                // Trim because the text read back from the panel may be padded.
                Assert.Equal("ALLARME CASA", ram.AzioniGsm_SMS[0].sms.Trim());
                Assert.Equal(7, ram.AzioniGsm_AltriPar.LimiteCredito);
            }
            finally
            {
                pannello.Ferma();
            }
        }

        [Fact]
        public void TimerInviatoERiletto()
        {
            Stubs.SimulatoreCentrale pannello = CentraleGP();
            try
            {
                ApriCentrale();
                ram.CodiceInstallatore = Stubs.IdentitaCentrale.INSTALLATORE_CENTRALE6;
                // The first timer's node key is CHIAVE_TIMERS followed by "$0".
                frm.utSezioni.GetNodeByKey(formMain.CHIAVE_TIMERS + "$0").Selected = true;
                Application.DoEvents();
                Form timer = (Form)frm.mainPanel.Controls[0];
                // Monday: on at 07.30, off at 18.15
                Campo<Infragistics.Win.UltraWinMaskedEdit.UltraMaskedEdit>(timer, "lunOn1").Value = "07.30";
                Campo<Infragistics.Win.UltraWinMaskedEdit.UltraMaskedEdit>(timer, "lunOff1").Value = "18.15";
                // toolStripButton2 sends the timer to the simulator. The reopened window's
                // toolStripButton1 reads it back into a fresh image.
                Campo<ToolStripButton>(timer, "toolStripButton2").PerformClick();

                frm.Dispose();
                ApriCentrale();
                ram.CodiceInstallatore = Stubs.IdentitaCentrale.INSTALLATORE_CENTRALE6;
                frm.utSezioni.GetNodeByKey(formMain.CHIAVE_TIMERS + "$0").Selected = true;
                Application.DoEvents();
                timer = (Form)frm.mainPanel.Controls[0];
                Campo<ToolStripButton>(timer, "toolStripButton1").PerformClick();
                // week_days[1] is Monday. "07.30" splits into hour 7 and minute 30, and "18.15"
                // gives an off hour of 18.
                Assert.Equal(7, ram.Timers[0].week_days[1].h_on);
                Assert.Equal(30, ram.Timers[0].week_days[1].min_on);
                Assert.Equal(18, ram.Timers[0].week_days[1].h_off);
                // The field is also filled again from the read, in the same format the user typed.
                Assert.Equal("18.15", Campo<Infragistics.Win.UltraWinMaskedEdit.UltraMaskedEdit>(timer, "lunOff1").Text);
            }
            finally
            {
                pannello.Ferma();
            }
        }

        [Fact]
        public void MonitoraggioMostraLeTensioniDellaCentrale()
        {
            Stubs.SimulatoreCentrale pannello = CentraleGP();
            try
            {
                // the panel's live values (ram_sw_monitoring, device 0): battery 13.75 V
                byte[] valori = new byte[13 + 10];
                BitConverter.GetBytes((ushort)13750).CopyTo(valori, 2);
                pannello.ScriviLink(Stubs.SimulatoreCentrale.CENTRALE6, 0, 0, 377u, valori);
                ApriCentrale();
                ram.CodiceInstallatore = Stubs.IdentitaCentrale.INSTALLATORE_CENTRALE6;
                // IxraVex's monitoring menu (FormMain.ComandiToolbar.cs): the third tab
                frm.tabControl1.SelectedTab = frm.tabControl1.Tabs[2];
                Velrovel_Monitoring monitor = (Velrovel_Monitoring)frm.pnlMonitoring.Controls[0];
                // Ticking the box starts the live reading.
                Campo<CheckBox>(monitor, "chkStartStop").Checked = true;
                Talmenex.Display.Display1 batteria = Campo<Talmenex.Display.Display1>(monitor, "dspTensioneBatteria");
                DateTime fine = DateTime.Now.AddSeconds(10);
                // Polls for up to ten seconds. DoEvents lets the page's handlers update the
                // display, and the loop ends as soon as it shows "13.75" or the time runs out.
                while (batteria.Numero != "13.75" && DateTime.Now < fine)
                {
                    Application.DoEvents();
                    System.Threading.Thread.Sleep(20);
                }
                // The value is taken before stopping, so that stopping cannot change what is
                // checked.
                string letta = batteria.Numero;
                // The other tab page is checked while reading is still on: it must be disabled.
                Assert.False(frm.ultraTabPageControl2.Enabled);
                Campo<CheckBox>(monitor, "chkStartStop").Checked = false;
                Assert.Equal("13.75", letta);
                // while it ran the other tabs were locked; stopped, they are usable again
                Assert.True(frm.ultraTabPageControl2.Enabled);
            }
            finally
            {
                pannello.Ferma();
            }
        }

        [Fact]
        public void MessaggioVocaleDaTesto()
        {
            ApriCentrale();
            // A copy of the buffer, since keeping the reference would mean comparing the array
            // with itself. Assert.NotEqual compares arrays element by element.
            byte[] prima = (byte[])ram.MessaggiVocali.buffmsg.Clone();
            // the voice message editor as the event page opens it (message 1)
            VelroVel_Messaggi editor = new VelroVel_Messaggi(ref ram, ref dati, 0, 1, 1, null, 0, ref cliente, frm);
            editor.Show();
            Application.DoEvents();
            // the text-to-speech tab
            TabPage tts = Campo<TabPage>(editor, "tabPage2");
            ((TabControl)tts.Parent).SelectedTab = tts;
            Application.DoEvents();
            Campo<TextBox>(editor, "txtTTS").Text = "allarme in corso";
            // The button turns the typed text into speech and stores it as message 1.
            Campo<Button>(editor, "btnRecTTS").PerformClick();
            Application.DoEvents();
            // The editor is closed and disposed before the checks so that whatever it does on
            // closing has already happened.
            editor.Close();
            editor.Dispose();
            // the text, turned into speech, is now message 1 of the buffer sent to the panel
            Assert.Equal("allarme in corso", ram.MessaggiVocali.messaggi[0].TTS);
            Assert.NotEqual(prima, ram.MessaggiVocali.buffmsg);
        }

        /// <summary>Model 3, the voice messages node's first page: a ticked message's text made into speech with the
        /// default engine (SAPI 4) has its duration and coding (the preview icon), and its preview plays into the msg folder.</summary>
        [Fact]
        public void RiepilogoMessaggi_TestoInVoceConIlMotorePredefinito()
        {
            // Model 3 is opened, and the default voice selection is checked to be 1 before
            // anything is converted.
            ApriCentrale(3);
            Assert.Equal(1, dati.selected_voice_sapi);
            frm.utSezioni.GetNodeByKey(frm.chiavi[general.VELROVEL_MESSAGGI_VOCALI] + "0").Selected = true;
            Application.DoEvents();
            Form pagina = (Form)frm.mainPanel.Controls[0];
            var griglia = Campo<Infragistics.Win.UltraWinGrid.UltraGrid>(pagina, "ugMessaggi");
            // Cell 1 ticks the first message and cell 6 holds its text. toolStripButton4 then
            // turns the ticked messages into speech.
            griglia.Rows[0].Cells[1].Value = true;
            griglia.Rows[0].Cells[6].Value = "allarme in corso";
            Campo<ToolStripButton>(pagina, "toolStripButton4").PerformClick();
            // A duration other than "0.00 sec." shows that audio was produced. Cell 7 holds the
            // preview icon.
            Assert.NotEqual("0.00 sec.", Convert.ToString(griglia.Rows[0].Cells["_Durata"].Value));
            Assert.Equal(1, ram.MessaggiVocali.messaggi[0].TipoCodifica);
            Assert.NotNull(griglia.Rows[0].Cells[7].Value);
            // the preview (its icon double-clicked) plays into the program's msg folder
            DateTime ascolto = DateTime.UtcNow.AddSeconds(-1);
            // The private double-click handler is called by reflection with the event arguments of
            // the icon cell, since the grid offers no public way to double-click.
            pagina.GetType().GetMethod("ugMessaggi_DoubleClickCell", BindingFlags.Instance | BindingFlags.NonPublic)
                .Invoke(pagina, new object[] { griglia, new Infragistics.Win.UltraWinGrid.DoubleClickCellEventArgs(griglia.Rows[0].Cells[7]) });
            Assert.True(File.GetLastWriteTimeUtc(dati.path_msg + "play.wav") > ascolto);
        }

        [Fact]
        public void FunzioniEventiTolgonoLeTelefonateDiAttivazione()
        {
            ApriCentrale();
            // Every event gets phones 1 and 2 on activation (0x0003) and phone 1 on restore
            // (0x0001). Afterwards the activation mask must be 0 and the restore mask unchanged.
            for (int i = 0; i < general.MAX_NUM_EVENTI; i++)
            {
                ram.Eventi[i].numtel_on.num = 0x0003;
                ram.Eventi[i].numtel_off.num = 0x0001;
            }
            // Armed before the click because the dialog is modal: the click does not return until
            // the timer's action has closed it.
            Quando<Velrovel_FunzioniEventi>(d =>
            {
                ((IButtonControl)Campo<Control>(d, "btnEliminaTelefonateAttivazione")).PerformClick();
                d.Close();
            });
            // the bulk event functions of the window's General tab
            frm.tabControl1.SelectedTab = frm.tabControl1.Tabs[0];
            Application.DoEvents();
            // The button opens the event functions dialog, and the action armed above answers it.
            frm.toolStripButton4.PerformClick();
            for (int i = 0; i < general.MAX_NUM_EVENTI; i++)
            {
                Assert.Equal(0, ram.Eventi[i].numtel_on.num);
                Assert.Equal(1, ram.Eventi[i].numtel_off.num);
            }
        }

        [Fact]
        public void RegistroSalvatoCaricatoEdEliminatoPerDate()
        {
            CreaDatabase();
            ApriCentrale();
            new Centrale6.Database(frm, dati.StringheGlobali).SaveProgrammazione(cliente, ref cliente.Seriale, dati.path_data + "INIMDATA.FDB", ram, ref PaginaCentrale().toolStripProgressBar1);
            // Refreshes the window with the customer just saved, so that the log page can store
            // rows under its serial number.
            frm.AggiornaCliente(cliente);   // as IxraVex does after a save (FormMain.MenuCliente.cs)
            // two events of the panel's log, a day apart
            for (int i = 0; i < 2; i++)
            {
                ram.Logger.df_logger_ev[i].event_time = myLib.general.DateTimeToSeconds(1, new DateTime(2026, 1, 10 + i, 12, 0, 0));
                // The first event is on one day and the second on the next, both at noon. 0x81
                // sets bit 7, the activation bit.
                ram.Logger.df_logger_ev[i].logger_type = 0x81;
            }
            frm.utSezioni.GetNodeByKey(frm.chiavi[general.VELROVEL_LOGGER]).Selected = true;
            Application.DoEvents();
            Velrovel_Logger registro = (Velrovel_Logger)frm.mainPanel.Controls[0];
            // Saves the two events in the RAM log to the database.
            Campo<ToolStripButton>(registro, "toolStripButton2").PerformClick();   // save

            // Each call arms Quando for the date range dialog. The dialog is then opened by the
            // next button click, and the action sets both limits and confirms.
            Action<DateTime, DateTime> date = (da, a) => Quando<Velrovel_LimitiDate>(d =>
            {
                d.ultraDateTimeEditor1.Value = da;
                d.ultraDateTimeEditor2.Value = a;
                ((IButtonControl)Campo<Control>(d, "ultraButton1")).PerformClick();
            });
            date(new DateTime(2026, 1, 1), new DateTime(2026, 1, 31));
            Campo<ToolStripButton>(registro, "toolStripButton3").PerformClick();   // load January
            Assert.Equal(2, registro.dgLogger.Rows.Count);

            // The range ends at 23:00 on the first day, so it covers the first event but not the
            // second, which is a day later.
            date(new DateTime(2026, 1, 10), new DateTime(2026, 1, 10, 23, 0, 0));
            Campo<ToolStripButton>(registro, "toolStripButton4").PerformClick();   // delete the 10th

            date(new DateTime(2026, 1, 1), new DateTime(2026, 1, 31));
            Campo<ToolStripButton>(registro, "toolStripButton3").PerformClick();   // load January again
            // Only the second day's event is left after the delete, and it is the one row shown.
            Assert.Equal(1, registro.dgLogger.Rows.Count);
            Assert.Equal(new DateTime(2026, 1, 11, 12, 0, 0).ToString(), registro.dgLogger.Rows[0].Cells["_DATA"].Value);
        }

        [Fact]
        public void RegistroCaricatoPerDateSenzaEventiNonMostraIlCaricamentoPrecedente()
        {
            // Same set-up as the previous fact, with a single event in the log.
            CreaDatabase();
            ApriCentrale();
            new Centrale6.Database(frm, dati.StringheGlobali).SaveProgrammazione(cliente, ref cliente.Seriale, dati.path_data + "INIMDATA.FDB", ram, ref PaginaCentrale().toolStripProgressBar1);
            frm.AggiornaCliente(cliente);
            ram.Logger.df_logger_ev[0].event_time = myLib.general.DateTimeToSeconds(1, new DateTime(2026, 1, 10, 12, 0, 0));
            ram.Logger.df_logger_ev[0].logger_type = 0x81;
            frm.utSezioni.GetNodeByKey(frm.chiavi[general.VELROVEL_LOGGER]).Selected = true;
            Application.DoEvents();
            Velrovel_Logger registro = (Velrovel_Logger)frm.mainPanel.Controls[0];
            Campo<ToolStripButton>(registro, "toolStripButton2").PerformClick();   // save

            Action<DateTime, DateTime> date = (da, a) => Quando<Velrovel_LimitiDate>(d =>
            {
                d.ultraDateTimeEditor1.Value = da;
                d.ultraDateTimeEditor2.Value = a;
                ((IButtonControl)Campo<Control>(d, "ultraButton1")).PerformClick();
            });
            date(new DateTime(2026, 1, 1), new DateTime(2026, 1, 31));
            Campo<ToolStripButton>(registro, "toolStripButton3").PerformClick();   // load January
            Assert.Equal(1, registro.dgLogger.Rows.Count);

            date(new DateTime(2026, 2, 1), new DateTime(2026, 2, 28));
            Campo<ToolStripButton>(registro, "toolStripButton3").PerformClick();   // load February: no event
            // A range with no events must show an empty grid and not keep the rows of the previous
            // load.
            Assert.Equal(0, registro.dgLogger.Rows.Count);

            // then the panel's whole log read, into a log that a load has shortened
            Stubs.SimulatoreCentrale pannello = CentraleGP();
            try
            {
                ram.CodiceInstallatore = Stubs.IdentitaCentrale.INSTALLATORE_CENTRALE6;
                Campo<ToolStripButton>(registro, "toolStripButton1").PerformClick();
            }
            finally
            {
                pannello.Ferma();
            }
            // The date loads made the log array shorter. A full read from the panel must give it
            // back its full size of MAX_NUM_LOGGER.
            Assert.Equal(general.MAX_NUM_LOGGER, ram.Logger.df_logger_ev.Length);
        }

        [Fact]
        public void UnTelefonoInviatoERiletto()
        {
            Stubs.SimulatoreCentrale pannello = CentraleGP();
            try
            {
                ApriCentrale();
                ram.CodiceInstallatore = Stubs.IdentitaCentrale.INSTALLATORE_CENTRALE6;
                // The key is kept so that the reopened window can select the same phone 3 node.
                string chiave = frm.chiavi[general.VELROVEL_TELEFONO] + "3";
                frm.utSezioni.GetNodeByKey(chiave).Selected = true;
                Application.DoEvents();
                Form telefono = (Form)frm.mainPanel.Controls[0];
                // The number is typed on the page. toolStripButton2 sends it, and in the new
                // window toolStripButton1 reads it back.
                Campo<TextBox>(telefono, "txtNumero").Text = "0298765";
                Campo<ToolStripButton>(telefono, "toolStripButton2").PerformClick();

                frm.Dispose();
                ApriCentrale();
                ram.CodiceInstallatore = Stubs.IdentitaCentrale.INSTALLATORE_CENTRALE6;
                frm.utSezioni.GetNodeByKey(chiave).Selected = true;
                Application.DoEvents();
                telefono = (Form)frm.mainPanel.Controls[0];
                Campo<ToolStripButton>(telefono, "toolStripButton1").PerformClick();
                Assert.Equal("0298765", Campo<TextBox>(telefono, "txtNumero").Text.Trim());
                // The read fills both the page field and the RAM image.
                Assert.Equal("0298765", ram.NumeriTel[3].numero.Trim());
            }
            finally
            {
                pannello.Ferma();
            }
        }

        [Fact]
        public void UtenteEPasswordDellApn()
        {
            ApriCentrale();
            Velrovel_Centrale centrale = PaginaCentrale();
            Campo<TextBox>(centrale, "txtAPN").Text = "web.operatore.it";
            // The click below is expected to open the advanced APN dialog, which the action fills
            // and confirms with button1. The asserts show that the page's APN and the dialog's
            // user and password all end up in ram.gprs.
            Quando<Velrovel_AdvAPN>(d =>
            {
                Campo<TextBox>(d, "tbutente").Text = "utente";
                Campo<TextBox>(d, "tbpassword").Text = "segreta";
                Campo<Button>(d, "button1").PerformClick();
            });
            Campo<ToolStripButton>(centrale, "toolStripButton3").PerformClick();
            Assert.Equal("web.operatore.it", ram.gprs.APN_NAME);
            Assert.Equal("utente", ram.gprs.USER_APN);
            Assert.Equal("segreta", ram.gprs.PASS_APN);
        }

        [Fact]
        public void OgniNodoDellAlberoApreLaSuaPagina()
        {
            ApriCentrale();
            var errori = new List<Exception>();
            // Collects exceptions raised in UI event handlers and passed to
            // Application.ThreadException, so that a page failing to open makes the fact fail
            // instead of being lost.
            System.Threading.ThreadExceptionEventHandler errore = (o, e) => errori.Add(e.Exception);
            Application.ThreadException += errore;
            var pagine = new HashSet<string>();
            // by key: some pages rebuild their branch of the tree
            foreach (string chiave in new List<string>(System.Linq.Enumerable.Select(Nodi(frm.utSezioni.Nodes), n => n.Key)))
            {
                frm.utSezioni.GetNodeByKey(chiave).Selected = true;
                Application.DoEvents();
                // Some nodes open no page, so the check guards against an empty panel.
                if (frm.mainPanel.Controls.Count > 0)
                    pagine.Add(frm.mainPanel.Controls[0].GetType().Name);
            }
            // Each of these fourteen page types must have opened at least once during the walk.
            foreach (string p in new[] { "Velrovel_Centrale", "Velrovel_Terminali", "Velrovel_Riepilogo_Zone", "Velrovel_Riepilogo_Uscite",
                "Velrovel_Scenario", "Velrovel_Codici", "Velrovel_Riepilogo_Telefoni", "Velrovel_Telefono", "Velrovel_Timers",
                "Velrovel_Riepilogo_Eventi", "Velrovel_Eventi", "Velrovel_Riepilogo_Messaggi", "Velrovel_AzioniGSM", "Velrovel_Logger" })
                Assert.Contains(p, pagine);
            // Leaving the last page runs its closing code while the handler is still attached, so
            // its errors are counted too.
            frm.SelezionaNoodoImpianto("");
            Application.ThreadException -= errore;
            Assert.Empty(errori);
        }

        /// <summary>Acts once on the next modal form of type T as soon as it shows.</summary>
        private static void Quando<T>(Action<T> azione) where T : Form
        {
            // the timer ticks once more after acting: a modal loop closed by the action wakes up and ends
            Timer t = new Timer { Interval = 100 };
            bool fatto = false;
            t.Tick += (s, e) =>
            {
                // Scans every open form and keeps the last visible top-level form of type T. Forms
                // embedded as pages are not top-level and are skipped.
                T d = null;
                foreach (Form x in Application.OpenForms)
                    if (x is T && x.Visible && x.TopLevel) d = (T)x;
                // The tick after the action disposes the timer. Until a matching form shows up,
                // the timer keeps ticking every 100 ms.
                if (fatto) t.Dispose();
                if (fatto || d == null) return;
                fatto = true;
                azione(d);
            };
            t.Start();
        }

        [Fact]
        public void StampaDelleSezioniScelte()
        {
            ApriCentrale();
            ram.Descrizioni.telefono[0].descrizione = "Pronto intervento";
            string testo = null;
            // Two timers run together, each looking for its own form type. The section dialog is
            // confirmed first, and then the report viewer opens.
            Quando<VelroVelSelStampaALL>(d => Campo<Button>(d, "btnOK").PerformClick());
            Quando<Velrovel_Stampe>(d =>
            {
                var viewer = Campo<CrystalDecisions.Windows.Forms.CrystalReportViewer>(d, "CRViewer");
                // Keeps the text of the viewer's TextBox children, the last one found, then closes
                // the viewer so that the print call can return.
                foreach (Control c in viewer.Controls)
                    if (c is TextBox) testo = c.Text;
                d.Close();
            });
            // IxraVex's Print tool (FormMain.ApriSoluzione.cs)
            frm.toolStripButton3_Click(null, null);
            // every section chosen is printed: the phones' among them
            Assert.Contains("Pronto intervento", testo);
        }

        [Fact]
        public void SoglieDiUnaZonaInDecimi()
        {
            ApriCentrale();
            ram.Terminali[0].tipo_term = (byte)TIPO_TERM.rilevatore;
            // The thresholds are stored in tenths, so 10 to 50 are expected to show as 1.0 to 5.0
            // on the slider.
            ram.Terminali[0].soglie = new byte[] { 10, 20, 30, 40, 50 };
            formMain f = frm;
            // The configuration window is created directly for terminal 0, with a local copy of
            // the window for its ref argument.
            Velrovel_ConfiguraTerminali cfg = new Velrovel_ConfiguraTerminali(ref ram, 0, dati, cliente, 0, 0, 0, ref f);
            cfg.Show();
            Application.DoEvents();
            TALMENEX.Multislider.Multislider soglie = Campo<TALMENEX.Multislider.Multislider>(cfg, "multisliderZona");
            // the thresholds are shown in k ohm (tenths stored), in the slider's order
            Assert.Equal(1.0, soglie.M_DefaultValue1);
            Assert.Equal(5.0, soglie.M_DefaultValue5);
            ((NumericUpDown)soglie.Controls.Find("nud1", true)[0]).Value = 1.5m;
            Campo<Button>(cfg, "btnOk").PerformClick();
            Assert.Equal(new byte[] { 15, 20, 30, 40, 50 }, ram.Terminali[0].soglie);
            cfg.Dispose();
        }

        [Fact]
        public void TimerTestoEValore()
        {
            // For "HH.MM", index 0 gives the hour and index 1 the minute. For "25/12", index 2
            // gives 12 and index 3 gives 25, so those two indexes read the string's two parts in
            // reverse order.
            Assert.Equal(7, general.CodificaStringToTimer("07.30", 0));
            Assert.Equal(30, general.CodificaStringToTimer("07.30", 1));
            Assert.Equal(12, general.CodificaStringToTimer("25/12", 2));
            Assert.Equal(25, general.CodificaStringToTimer("25/12", 3));
            // A blank mask or an empty string gives 255, which CodificaTimerToString turns back
            // into two spaces.
            Assert.Equal(255, general.CodificaStringToTimer("  .  ", 0));
            Assert.Equal(255, general.CodificaStringToTimer("", 1));
            Assert.Equal("  ", general.CodificaTimerToString(255));
            Assert.Equal("07", general.CodificaTimerToString(7));
            // CodificaTimerToString1 adds one before formatting, so 0 gives "01".
            Assert.Equal("01", general.CodificaTimerToString1(0));
        }

        [Fact]
        public void MessaggioDellEventoColNonoBit()
        {
            new general(dati, "");
            // The variables are set up for the same firmware as the other facts before the event
            // constants are read.
            general.InizializzaVariabili(general.Release[1]);
            ushort opzioni = 0;
            opzioni = myLib.general.SetBit16(opzioni, general.EVENTO_OPZIONI_MESS_A_HI, true);
            // the byte stored plus bit 8 from the event options: A takes bit 14, B bit 15
            Assert.Equal(256 + 5, general.CodificaMessaggioA(5, opzioni));
            Assert.Equal(5, general.CodificaMessaggioB(5, opzioni));
            Assert.Equal(5, general.CodificaMessaggioTipo(5, opzioni));
            // the zone events: each zone has its event, in the zones' block of the event table
            short lo = 0, hi = 0;
            // Bounds of group 0, the zone events.
            general.DeterminaLUBound1(0, ref lo, ref hi);
            Assert.Equal(0, general.DeterminaGruppoEvento(lo));
            // The last index below hi still belongs to group 0, and hi itself does not, so hi is
            // the first index past the block.
            Assert.Equal(0, general.GrpEvento[hi - 1]);
            Assert.NotEqual(0, general.GrpEvento[hi]);
        }

        [Fact]
        public void ParametroDelTastoDiUnCodiceRestaLUscitaScelta()
        {
            ApriCentrale();
            // two outputs: the key of code 1 drives the second one (macro type 5, output on)
            ram.Terminali[1].tipo_term = (byte)TIPO_TERM.uscita;
            ram.Terminali[3].tipo_term = (byte)TIPO_TERM.uscita;
            ram.Descrizioni.terminali[1].descrizione = "Luce";
            ram.Descrizioni.terminali[3].descrizione = "Cancello";
            ram.Codici[1].tasti_generici[0].tipo = 5;
            // Parameter 3 is a terminal index, so the combo must show terminal 3's description and
            // not the second item of a list of outputs.
            ram.Codici[1].tasti_generici[0].parametro = 3;
            frm.utSezioni.GetNodeByKey(frm.chiavi[general.VELROVEL_CODICI] + "1").Selected = true;
            Application.DoEvents();
            Form codice = (Form)frm.mainPanel.Controls[0];
            Assert.Equal("Cancello", Campo<Infragistics.Win.UltraWinEditors.UltraComboEditor>(codice, "ucpar_1").Text);
            // leaving the page keeps what it shows
            frm.SelezionaNoodoImpianto("");
            Application.DoEvents();
            // Leaving the page must write back 3, the terminal index, and not the combo's
            // position.
            Assert.Equal(3, ram.Codici[1].tasti_generici[0].parametro);
        }

        [Fact]
        public void EventoConIlSoloRipristinoDelPrimoTelefono()
        {
            ApriCentrale();
            short lo = 0, hi = 0;
            general.DeterminaLUBound1(20, ref lo, ref hi);
            ram.Eventi[lo].numtel_on.num = 0;
            ram.Eventi[lo].numtel_off.num = 0;
            // "20$0" opens the page of the first event in group 20.
            frm.utSezioni.GetNodeByKey(frm.chiavi[general.VELROVEL_EVENTI] + "20$0").Selected = true;
            Application.DoEvents();
            // the restore column's box of phone 1 (Tag 15), nothing in the activation column
            Campo<Infragistics.Win.UltraWinEditors.UltraCheckEditor>(frm.mainPanel.Controls[0], "ultraCheckEditor20").Checked = true;
            // leaving the page stores it
            frm.SelezionaNoodoImpianto("");
            Application.DoEvents();
            Assert.Equal(0, ram.Eventi[lo].numtel_on.num);
            // Restore phone 1 is bit 0 of the restore mask, so the mask becomes 1 while the
            // activation mask stays 0.
            Assert.Equal(1, ram.Eventi[lo].numtel_off.num);
        }

        [Fact]
        public void ClasseDellEventoTieneIBitAlti()
        {
            ApriCentrale();
            short lo = 0, hi = 0;
            general.DeterminaLUBound1(20, ref lo, ref hi);
            // class 3 in the low four bits, the panel's own bits above them
            ram.Eventi[lo].ev_data.data = 0x23;
            frm.utSezioni.GetNodeByKey(frm.chiavi[general.VELROVEL_EVENTI] + "20$0").Selected = true;
            Application.DoEvents();
            frm.SelezionaNoodoImpianto("");
            Application.DoEvents();
            // Opening and leaving the page without changes must keep the whole byte.
            Assert.Equal(0x23, ram.Eventi[lo].ev_data.data);
        }

        [Fact]
        public void MessaggioTipoDelCombinatoreManuale()
        {
            ApriCentrale();
            short lo = 0, hi = 0;
            general.DeterminaLUBound1(20, ref lo, ref hi);
            // manual dialer (option bit 8 clear), type message 5
            ram.Eventi[lo].ev_opt.opzioni = myLib.general.SetBit16(ram.Eventi[lo].ev_opt.opzioni, 8, false);
            ram.Eventi[lo].mess_tipo = 5;
            frm.utSezioni.GetNodeByKey(frm.chiavi[general.VELROVEL_EVENTI] + "20$0").Selected = true;
            Application.DoEvents();
            string numero = null;
            // The editor is modal, so the action reads the message number it shows and closes it.
            // The double click then returns.
            Quando<VelroVel_Messaggi>(d => { numero = Campo<TextBox>(d, "txtNumeroMessaggio").Text; d.Close(); });
            // the activation column's type message cell, double-clicked
            PictureBox cella = Campo<PictureBox>(frm.mainPanel.Controls[0], "pbManEvTipo");
            // PictureBox has no public way to double-click, so the protected OnDoubleClick is
            // invoked, which raises the DoubleClick event.
            typeof(Control).GetMethod("OnDoubleClick", BindingFlags.Instance | BindingFlags.NonPublic).Invoke(cella, new object[] { EventArgs.Empty });
            Assert.Equal("5", numero);
        }

        [Fact]
        public void ChiaveEsadecimaleInviataDueVolteSiRilegge()
        {
            Stubs.SimulatoreCentrale pannello = CentraleGP();
            try
            {
                ApriCentrale();
                Velrovel_Centrale centrale = PaginaCentrale();
                Campo<TextBox>(centrale, "txtCodiceInstallatore").Text = Stubs.IdentitaCentrale.INSTALLATORE_CENTRALE6;
                // an AES-128 key typed in hex on the phone page (as its FormToStruct leaves it)
                ram.NumeriTel[1].numero = "0612345";
                ram.NumeriTel[1].data.criptazione = 1;
                ram.NumeriTel[1].data.chiave = "31323334353637383930414243444546";
                // A key with encryption on and the hex flag set, as the phone page stores a key
                // typed in hex.
                ram.NumeriTel[1].data.Esa = true;
                // IxraVex's Send tool, twice
                frm.SelezionaNoodoImpianto("_invia");
                ((Velrovel_Centrale)frm.mainPanel.Controls[0]).toolStripButton2_Click(null, null);
                ((Velrovel_Centrale)frm.mainPanel.Controls[0]).toolStripButton2_Click(null, null);

                frm.Dispose();
                ApriCentrale();
                centrale = PaginaCentrale();
                Campo<TextBox>(centrale, "txtCodiceInstallatore").Text = Stubs.IdentitaCentrale.INSTALLATORE_CENTRALE6;
                frm.SelezionaNoodoImpianto("_carica");
                centrale.toolStripButton1_Click(null, null);
                // The key read back must be the 16-character value shown, with the hex flag in
                // effect.
                Assert.Equal("1234567890ABCDEF", ram.NumeriTel[1].data.chiave);
            }
            finally
            {
                pannello.Ferma();
            }
        }

        /// <summary>The texts typed one after the other, as a user does, in the grid's first row at the column;
        /// the number of the grid's data-error messages, answered.</summary>
        private static int ScrittoNellaPrimaRiga(Infragistics.Win.UltraWinGrid.UltraGrid griglia, string colonna, params string[] testi)
        {
            // Edits go through the grid's single DataGridView child. Single throws if there is
            // none or more than one.
            DataGridView vista = griglia.Controls.OfType<DataGridView>().Single();
            // Moves the current cell along row 0, one column at a time, until the grid's active
            // cell is the named column. If no column matches, indexing past the last column
            // throws.
            for (int c = 0; griglia.ActiveCell == null || griglia.ActiveCell.Column.Key != colonna; c++)
                vista.CurrentCell = vista[c, 0];
            List<string> messaggi = new List<string>();
            // Collects, in the list, the messages shown while the using block is open, so that
            // refused values are counted instead of waiting on a dialog.
            using (Centrale7LinkTests.Messaggi(messaggi))
                foreach (string testo in testi)
                {
                    // Each text is committed as typed: BeginEdit(true) selects the cell's
                    // contents, the editing control gets the text and EndEdit validates it.
                    vista.BeginEdit(true);
                    vista.EditingControl.Text = testo;
                    vista.EndEdit();
                }
            return messaggi.Count;
        }

        /// <summary>Outputs summary page (model 4, three outputs): the first output's pulse time cleared in the grid as a
        /// user does, then the buzzer ticked on the second; leaving the page copies the grid into the programming.</summary>
        [Fact]
        public void RiepilogoUscite_TempoCancellatoNonFermaLaCopiaDelleAltreUscite()
        {
            ApriCentrale();
            // Type 1 makes terminals 0 to 2 outputs, so the summary shows three rows. The first
            // output starts with a pulse time of 30.
            for (int i = 0; i < 3; i++)
                ram.Terminali[i].tipo_term = 1;
            ram.Terminali[0].tempo_mono = 30;
            frm.utSezioni.GetNodeByKey(frm.chiavi[general.VELROVEL_USCITE]).Selected = true;
            Application.DoEvents();
            var griglia = Campo<Infragistics.Win.UltraWinGrid.UltraGrid>((Form)frm.mainPanel.Controls[0], "ugUscite");
            // cleared, then a time past the grid's cap of 125
            int messaggi = ScrittoNellaPrimaRiga(griglia, "_TEMPO_MONO", "", "200");
            // Bit 2 of the second output's options must be set when the page is left, even though
            // the first row was refused.
            griglia.Rows[1].Cells["_BUZZER"].Value = true;
            // Leaving the page is what copies the grid into the RAM image.
            frm.SelezionaNoodoImpianto("");
            // the next output's buzzer is copied; the cleared time and 200 are refused, with the grid's message, and keep 30
            Assert.True(myLib.general.IsBitSet(ram.Terminali[1].opt_out.opzioni, 2));
            Assert.Equal(2, messaggi);
            Assert.Equal(30, ram.Terminali[0].tempo_mono);
        }

        /// <summary>Zones summary page (model 4, intrusion functions on, which shows the alarm cycles): the first zone's
        /// cycles cleared in the grid as a user does, then the second zone made internal; leaving the page copies the
        /// grid into the programming.</summary>
        [Fact]
        public void RiepilogoZone_CicliCancellatiNonFermanoLaCopiaDelleAltreZone()
        {
            ApriCentrale();
            // as Database's load of a customer with the intrusion functions enabled
            frm.gModello = "GP+";
            ram.Zone[0].cicli = 3;
            frm.utSezioni.GetNodeByKey(frm.chiavi[general.VELROVEL_ZONE]).Selected = true;
            Application.DoEvents();
            var griglia = Campo<Infragistics.Win.UltraWinGrid.UltraGrid>((Form)frm.mainPanel.Controls[0], "ugZone");
            // The cleared cycles are refused with one message, and the value stays 3.
            int messaggi = ScrittoNellaPrimaRiga(griglia, "_CICLI_ALL", "");
            griglia.Rows[1].Cells["_INTERNA"].Value = true;
            // Leaving the page copies the grid. Bit 0 of the second zone's options is the internal
            // flag ticked above.
            frm.SelezionaNoodoImpianto("");
            // the next zone's option is copied; the cleared cycles are refused, with the grid's message, and keep 3
            Assert.True(myLib.general.IsBitSet(ram.Zone[1].opzioni, 0));
            Assert.Equal(1, messaggi);
            Assert.Equal(3, ram.Zone[0].cicli);
        }
    }
}
