/*
 * Exercises the full shell, FormMain, in a temporary folder that stands in for the program's own
 * folder, checking its print, monitoring and user-rights tools, its recent-solutions list and its
 * start against a newer database. The constructor moves the shared data folder in, and Dispose
 * closes the shell, restores the current folder, releases pooled Firebird connections and deletes
 * the temporary folder. Each test starts the shell with Avvia, opens solutions through the
 * new-solution dialog and clicks tools found by key. Modal dialogs are handled either by a handler
 * set up before the click that opens them or by a timer polling the open forms. Some tests edit
 * the database or lastsol.dat before Avvia, since the start reads them.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using FirebirdSql.Data.FirebirdClient;
using globaldef;
using Infragistics.Win.UltraWinGrid;
using Xunit;
using static IxraVex.Tests.StartTests;

namespace IxraVex.Tests
{
    /// <summary>
    /// FormMain's print tool on panel type 0 and 1 solutions, its monitoring tool on type 0, then the rules the start rests on:
    /// the rights per panel type, the recent-solutions list, the database version at start.
    /// </summary>
    public class ShellRulesTests : IDisposable
    {
        /// <summary>
        /// A GUID-named folder per test instance, so two tests never share or delete each other's
        /// data.
        /// </summary>
        private readonly string cartella = Path.Combine(Path.GetTempPath(), "ixrules_" + Guid.NewGuid().ToString("N"));
        /// <summary>
        /// Captured before Avvia changes the current folder, so Dispose can put it back.
        /// </summary>
        private readonly string cwd = Directory.GetCurrentDirectory();
        private FormMain main;

        public ShellRulesTests()
        {
            Directory.CreateDirectory(cartella);
            // The data folder is moved, not copied, under "Data", where the tests later expect
            // INIMDATA.FDB and lastsol.dat.
            Directory.Move(DatabaseTests.CartellaDati(), Path.Combine(cartella, "Data"));
        }

        public void Dispose()
        {
            // The shell is closed first, since it can still hold the data files that are deleted
            // below.
            Chiudi();
            Directory.SetCurrentDirectory(cwd);
            // Pooled connections keep the database file open, and the folder delete would then
            // fail.
            FbConnection.ClearAllPools();
            // A failed delete is ignored, so cleanup cannot turn a passed test into a failure.
            try { Directory.Delete(cartella, true); } catch { }
        }

        /// <summary>Starts the program as Program.Main does (current folder = the program's folder).</summary>
        private void Avvia()
        {
            // Set before FormMain is built, as the shell finds its data relative to the current
            // folder.
            Directory.SetCurrentDirectory(cartella);
            // Reset so the wait below reacts to this start's splash closing, not to a flag left by
            // an earlier start.
            Personal.SplashScreen.fl_ChiudiSplash = false;
            main = new FormMain();
            main.Show();
            // Also ends when the form is disposed, so a start that closes the shell does not wait
            // forever.
            Attendi(() => Personal.SplashScreen.fl_ChiudiSplash || main.IsDisposed);
        }

        private void Chiudi()
        {
            // A shell already closed or never started needs nothing, so Chiudi can run twice, once
            // in a test and again in Dispose.
            if (main == null || main.IsDisposed) { main = null; return; }
            // The OK answer is arranged before Close, which runs synchronously and would block on
            // any dialog it opens.
            Rispondi("OK");
            main.Close();
            // Lets the messages raised by Close run before the form is disposed.
            Application.DoEvents();
            main.Dispose();
            main = null;
        }

        /// <summary>The menu or toolbar tool of that key (its first item).</summary>
        private ToolStripItem Strumento(string chiave) =>
            Tutti(main).OfType<ToolStrip>().ToList().SelectMany(s => Voci(s.Items)).ToList().First(v => v.Name == chiave);

        /// <summary>A new solution of that type and model from the new solution dialog, in its tab.</summary>
        private Form NuovaSoluzione(int tipo, int modello)
        {
            // Non-null entries are counted because Talmenex_Form can hold empty slots, so its
            // length alone would not show a new tab.
            int prima = main.Talmenex_Form.Count(x => x != null);
            // The handler is set up before the click because the dialog is modal and PerformClick
            // returns only after it closes.
            Quando<frmNuovaSoluzione>(d =>
            {
                // Each item name carries '#'-separated fields, with the panel type in field 3 and
                // the model in field 4. For tipo 0 and modello 2, the item whose fields 3 and 4
                // are "0" and "2" is selected. First throws if none matches.
                Trova<ListView>(d, "lstRight").Items.Cast<ListViewItem>()
                    .First(i => i.Name.Split('#')[3] == tipo.ToString() && i.Name.Split('#')[4] == modello.ToString()).Selected = true;
                Trova<Button>(d, "btnOK").PerformClick();
            });
            Strumento("_Nuovo").PerformClick();
            Attendi(() => main.Talmenex_Form.Count(x => x != null) > prima);
            // The last non-null entry is taken as the new solution.
            return main.Talmenex_Form.Last(x => x != null);
        }

        /// <summary>Saves the active solution as a new customer of that name (the customer data dialog).</summary>
        private void Salva(string nome)
        {
            Quando<FormCliente>(d =>
            {
                Trova<Control>(d, "edNome").Text = nome;
                Trova<Button>(d, "ubOk").PerformClick();
            });
            Strumento("_salva").PerformClick();
        }

        /// <summary>
        /// Five labels on the start page, and empty ones are dropped, so the length equals the
        /// number of recent solutions shown.
        /// </summary>
        private string[] Recenti() =>
            new[] { "label2", "label3", "label6", "label7", "label8" }.Select(n => Trova<LinkLabel>(main, n).Text).Where(t => t != "").ToArray();

        [Fact]
        public void Stampa_Centrale1_LeModificheDellaPaginaInAnteprima()
        {
            Avvia();
            Form f = NuovaSoluzione(0, 2);
            // an edit not yet carried into the panel's image: the print tool carries it
            var griglia = Trova<UltraGrid>(f, "ugEventi");
            // Cells are set without leaving the row, so the edit exists only in the grid until the
            // print tool carries it over.
            griglia.Rows[0].Cells["outoff1"].Value = true;
            griglia.Rows[0].Cells["outoff3"].Value = true;
            string anteprima = null;
            // While the print tool's modal windows run, their message loop still fires this timer.
            // Each tick accepts any modal dialog that has an accept button and reads the first
            // TextBox of a Crystal viewer window before closing it.
            Timer t = new Timer { Interval = 200 };
            t.Tick += (s, e) =>
            {
                foreach (Form aperta in Application.OpenForms.Cast<Form>().ToList())
                {
                    if (aperta.Modal && aperta.AcceptButton != null) ((Button)aperta.AcceptButton).PerformClick();
                    else if (aperta.Controls.Count > 0 && aperta.Controls[0] is CrystalDecisions.Windows.Forms.CrystalReportViewer)
                    {
                        anteprima = aperta.Controls[0].Controls.OfType<TextBox>().First().Text;
                        aperta.Close();
                    }
                }
            };
            t.Start();
            Strumento("_stampa").PerformClick();
            // Disposed only after the click returns, that is, once every window the print tool
            // opened is closed.
            t.Dispose();
            Assert.NotNull(anteprima);
            // The preview line starting "1 " must list "1,3", the two outputs switched on in row
            // 0.
            Assert.Contains("1,3", anteprima.Split(new[] { "\r\n" }, StringSplitOptions.None).First(r => r.StartsWith("1 ")));
        }

        [Fact]
        public void Stampa_Centrale2_LeSezioniScelteInAnteprima()
        {
            Avvia();
            // Cast for access to the tree view that drives the zones and loop pages.
            var f = (Centrale2.SP_Main2)NuovaSoluzione(1, 0);
            // two zones given labels on the zones page, two points added to loop 2 from the loop node's menu
            f.tvSmartLoop.SelectedNode = Centrale2Tests.Nodo(f, "_SP_ZONE&0");
            DataGridView dgZone = Trova<DataGridView>(f, "dgZone");
            foreach (var (riga, nome) in new[] { (0, "INGRESSO"), (3, "MAGAZZINO") })
            {
                // Column 1 holds the label. Rows 0 and 3 show up as zones 1 and 4 in the report
                // rows checked below.
                dgZone.CurrentCell = dgZone[1, riga];
                dgZone.BeginEdit(true);
                dgZone.EditingControl.Text = nome;
                dgZone.EndEdit();
            }
            f.tvSmartLoop.SelectedNode = Centrale2Tests.Nodo(f, "_SP_BASE_LOOP&0$1");
            Quando<Centrale2.FormAggiungiPunti>(d =>
            {
                Trova<TextBox>(d, "txtNumPunti").Text = "2";
                DataGridView dg = Trova<DataGridView>(d, "dgAdress");
                dg[0, 0].Value = "1A";
                dg[0, 1].Value = "2B";
                Trova<Button>(d, "btOk").PerformClick();
            });
            // Opens FormAggiungiPunti, which the handler above fills with two points and confirms.
            f.tvSmartLoop.ContextMenuStrip.Items["tsmAggiungiPunti"].PerformClick();
            // the print tool: the sections dialog (as it opens, then with none chosen), OK, the preview's reports
            string[] Anteprima(bool nessuna)
            {
                string[] testi = null;
                Quando<Centrale2.FrmSelStampaALL>(d =>
                {
                    // With nessuna set, every checkbox in the sections dialog is cleared before
                    // OK.
                    if (nessuna) foreach (CheckBox c in Tutti(d).OfType<CheckBox>()) c.Checked = false;
                    ((Button)d.AcceptButton).PerformClick();
                });
                Quando<Centrale2.FrmStampe>(d =>
                {
                    // Each viewer is expected to hold exactly one TextBox, whose text is the
                    // report. Single fails the test otherwise.
                    testi = Tutti(d).OfType<CrystalDecisions.Windows.Forms.CrystalReportViewer>().Select(v => v.Controls.OfType<TextBox>().Single().Text).ToArray();
                    d.Close();
                });
                Strumento("_stampa").PerformClick();
                return testi;
            }
            // one report per chosen section with a report class: zones, devices, LAN board (rows: panel | zone | label, panel | loop | address)
            string[] stampa = Anteprima(false).Select(t => t.Replace(" ", "")).ToArray();
            // The first line of each report is its name, in the order zones, devices, LAN board.
            Assert.Equal(new[] { "Centrale2_Zone", "Centrale2_Devices", "Centrale2_Lan" }, stampa.Select(t => t.Split('\r')[0]));
            Assert.Contains("\n1|1|INGRESSO\r", stampa[0]);
            Assert.Contains("\n1|4|MAGAZZINO\r", stampa[0]);
            Assert.Contains("\n1|2|001|", stampa[1]);
            Assert.Contains("\n1|2|002|", stampa[1]);
            // With no section chosen, FrmStampe still opens but holds no viewer. If it never
            // opened, testi would stay null and Assert.Empty would fail.
            Assert.Empty(Anteprima(true));
        }

        [Fact]
        public void Monitoraggio_Centrale1_StatoDellaCentrale()
        {
            // The simulator for panel type 0 is started before the shell, and the finally block
            // stops it even when an assertion fails.
            var sim = new Stubs.SimulatoreCentrale(0);
            sim.Avvia();
            try
            {
                Avvia();
                NuovaSoluzione(0, 0);
                // The first communication setting is pointed at the simulator's port on the
                // loopback address.
                main.DatiGlobali.CommSettings[0].TipoComm = 1;
                main.DatiGlobali.CommSettings[0].IPAddress = "127.0.0.1:" + sim.Porta;
                main.DatiGlobali.CommSettings[0].MaxTent = 1;
                main.DatiGlobali.CommSettings[0].TimeOut = 5;
                // The status bytes are written to the simulator before the monitoring dialog opens
                // and reads them.
                sim.Scrivi(Centrale1.Comm.FAMIGLIA, 255, Centrale1.general.IND_STATO, new byte[] { 1, 0, 0, 0, 0, 0x02, 4, 0 });
                // the dialog reads the panel as it shows: its list once filled, then closed
                string[] stato = null;
                Timer t = new Timer { Interval = 200 };
                // The deadline closes the dialog even if its list never fills, so the test fails
                // on the null check instead of hanging.
                DateTime fine = DateTime.Now.AddSeconds(30);
                t.Tick += (s, e) =>
                {
                    Centrale1.Monitoring m = Application.OpenForms.OfType<Centrale1.Monitoring>().FirstOrDefault();
                    ListView lv = m == null ? null : Tutti(m).OfType<ListView>().First();
                    if (lv != null && lv.Items.Count > 0) stato = lv.Items.Cast<ListViewItem>().Select(i => i.SubItems[1].Text).ToArray();
                    // The timer is disposed before Close, so no later tick touches the closed
                    // dialog.
                    if (m != null && (stato != null || DateTime.Now > fine)) { t.Dispose(); m.Close(); }
                };
                t.Start();
                Strumento("_monitoring").PerformClick();
                Assert.NotNull(stato);
                Assert.Equal("3125", stato[0]);
                Assert.Equal("ON", stato[6]);
            }
            finally { sim.Ferma(); }
        }

        [Fact]
        public void Autorizzazioni_RecentiEUtentiSecondoIDirittiDelGruppo()
        {
            Avvia();
            // One saved solution of type 2 and one of type 3, so the recent list has something to
            // filter.
            NuovaSoluzione(2, 0);
            Salva("Bianchi");
            NuovaSoluzione(3, 0);
            Salva("Rossi");
            // a group whose only right is panel type 3's (position 5, as the new solution dialog offers it)
            Strumento("_gruppi").PerformClick();
            frmGroup_settings g = Application.OpenForms.OfType<frmGroup_settings>().Single();
            Trova<Control>(g, "txtNome").Text = "Linea";
            // Item 5 is panel type 3's right, the group's only right.
            Trova<CheckedListBox>(g, "chkAutorizzazioni").SetItemChecked(5, true);
            Trova<Button>(g, "btnSalva").PerformClick();
            g.Close();
            Strumento("_utenti_").PerformClick();
            frmUser_settings u = Application.OpenForms.OfType<frmUser_settings>().Single();
            Trova<Control>(u, "txtUtente").Text = "mario";
            Trova<Control>(u, "txtPassword").Text = "segreta";
            Trova<CheckBox>(u, "chkAbilitato").Checked = true;
            ComboBox gruppo = Trova<ComboBox>(u, "cmbGruppo");
            gruppo.SelectedIndex = gruppo.FindStringExact("Linea");
            Trova<Button>(u, "btnSalva").PerformClick();
            u.Close();

            // log-off, mario logs in: the recent list keeps the solutions of his panel type, the users menu is off
            Quando<frmLogin>(l =>
            {
                Trova<Control>(l, "txtUtente").Text = "mario";
                Trova<Control>(l, "txtPassword").Text = "segreta";
                Trova<Button>(l, "btnOK").PerformClick();
            });
            // The login handler is set up before the logoff click because the login dialog is
            // modal.
            Clic(Trova<Button>(main, "btnLogoff"));
            Assert.True(main.DatiGlobali.islogged);
            // Only the type 3 solution is left, and 244 shows the users tool is disabled.
            Assert.Equal(new[] { "Rossi" }, Recenti());
            Assert.False(Strumento("user").Enabled);
        }

        [Fact]
        public void Recenti_LeCinqueUltimeSalvate_SenzaDoppioni()
        {
            Avvia();
            NuovaSoluzione(3, 0);
            string[] nomi = { "A", "B", "C", "D", "E", "F" };
            // One save, then five save-as, give six customers in all, one more than the list
            // keeps.
            Salva(nomi[0]);
            foreach (string nome in nomi.Skip(1))
            {
                Quando<FormCliente>(d =>
                {
                    Trova<Control>(d, "edNome").Text = nome;
                    Trova<Button>(d, "ubOk").PerformClick();
                });
                Strumento("_salvacome").PerformClick();
            }
            // the file keeps the last five codes saved, the newest first
            string file = Path.Combine(cartella, "Data", "lastsol.dat");
            string[] codici = File.ReadAllLines(file);
            // Five codes for six saves, so the oldest one is dropped.
            Assert.Equal(new[] { "000005", "000004", "000003", "000002", "000001" }, codici);
            Chiudi();

            // a code twice and one of no solution: the start page shows each solution once, in the file's order
            File.WriteAllLines(file, new[] { "000004", "000002", "000004", "999999", "000001" });
            Avvia();
            Assert.Equal(new[] { "E", "C", "B" }, Recenti());
        }

        [Fact]
        public void Recenti_FileDiSeiCodici_LaPaginaMostraIPrimiCinque()
        {
            // six solutions and a list naming all six (one more than the program writes)
            string db = Path.Combine(cartella, "Data", "INIMDATA.FDB");
            using (var conn = new FbConnection("User=SYSDBA;Password=masterkey;Database=localhost:" + db))
            {
                conn.Open();
                foreach (string nome in new[] { "A", "B", "C", "D", "E", "F" })
                {
                    // Customers are inserted directly with codes 00000A to 00000F, all panel type
                    // 3, model 0.
                    var cmd = new FbCommand("INSERT INTO CLIENTI (CODICE, NOME, TIPOCENTRALE, MODELLO) VALUES (@codice, @nome, 3, 0)", conn);
                    cmd.Parameters.AddWithValue("@codice", "00000" + nome);
                    cmd.Parameters.AddWithValue("@nome", nome);
                    cmd.ExecuteNonQuery();
                }
            }
            // Releases the insert's connection before the shell opens the database.
            FbConnection.ClearAllPools();
            File.WriteAllLines(Path.Combine(cartella, "Data", "lastsol.dat"), new[] { "00000F", "00000E", "00000D", "00000C", "00000B", "00000A" });
            Avvia();
            // Only the first five codes are shown, so 00000A, the sixth, is left out.
            Assert.Equal(new[] { "F", "E", "D", "C", "B" }, Recenti());
        }

        [Fact]
        public void Avvio_DatabaseDiVersioneSuccessivaLasciatoComE()
        {
            string db = Path.Combine(cartella, "Data", "INIMDATA.FDB");
            using (var conn = new FbConnection("User=SYSDBA;Password=masterkey;Database=localhost:" + db))
            {
                conn.Open();
                // A version is written directly, and the start must neither complain about it nor
                // change it.
                new FbCommand("UPDATE DATABASE_VER SET VERSIONE = 230", conn).ExecuteNonQuery();
            }
            FbConnection.ClearAllPools();
            Avvia();
            Assert.True(main.Visible);
            Assert.DoesNotContain(Application.OpenForms.Cast<Form>(), f => f.GetType().Name == "MessageBoxForm");
            var c = new FbConnection();
            Assert.True(myLib.general.ApriChiudiConnessione(ref c, "SYSDBA", "masterkey", main.DatiGlobali.path_data + "INIMDATA.FDB", true));
            // Read back after the start, the version is still 230.
            Assert.Equal(230, new UpdateDatabase(main.DatiGlobali).DatabaseVersion(c));
            c.Close();
        }

        [Fact]
        public void Strumenti_AbilitatiSecondoIlTipoDiCentrale()
        {
            Avvia();
            string[] chiavi = { "_stampa", "_carica", "_controllo centrale", "_loadlayout" };
            Func<bool[]> abilitati = () => chiavi.Select(k => Strumento(k).Enabled).ToArray();
            // panel type 0 model 0: everything; type 3: no panel control, no layouts; type 4: no print,
            // no panel control without the monitoring right, no layouts
            NuovaSoluzione(0, 0);
            // Type 0 enables all four tools. Type 3 disables panel control and layouts, and type 4
            // also disables print.
            Assert.Equal(new[] { true, true, true, true }, abilitati());
            NuovaSoluzione(3, 0);
            Assert.Equal(new[] { true, true, false, false }, abilitati());
            NuovaSoluzione(4, 0);
            Assert.Equal(new[] { false, true, false, false }, abilitati());
        }
    }
}
