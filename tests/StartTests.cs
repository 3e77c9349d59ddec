/*
 * Starts the real FormMain in a temporary program folder and drives its menus and toolbar tools as
 * a user would. It then checks tabs, the Firebird customer table, files and registry settings.
 * Each test instance gets its own folder; Avvia moves a prepared Data folder in, makes the folder
 * current and waits for the splash flag. Modal dialogs and message boxes block the click that
 * opens them, so their handlers are armed beforehand with Quando and Rispondi and run inside the
 * dialog's message loop. Dispose closes the window, restores the current directory and any saved
 * registry values, clears Firebird pools and deletes the folder.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Diagnostics;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using FirebirdSql.Data.FirebirdClient;
using globaldef;
using Microsoft.Win32;
using Xunit;

namespace IxraVex.Tests
{
    /// <summary>
    /// The program's start (FormMain as Program.Main creates it, in a folder whose Data comes from setup.sh) and the
    /// jobs of its menus, each dialog as FormMain opens it.
    /// </summary>
    public class StartTests : IDisposable
    {
        /// <summary>
        /// Unique per test, since xUnit builds a new class instance for every test; Dispose deletes
        /// it.
        /// </summary>
        private readonly string cartella = Path.Combine(Path.GetTempPath(), "ixstart_" + Guid.NewGuid().ToString("N"));
        /// <summary>
        /// Avvia changes the process-wide current directory, and Dispose puts this value back.
        /// </summary>
        private readonly string cwd = Directory.GetCurrentDirectory();
        private FormMain main;
        /// <summary>
        /// Null unless the test called SalvaRegistro; only then does Dispose restore the registry.
        /// </summary>
        private Dictionary<string, object> registro;

        public StartTests()
        {
            Directory.CreateDirectory(Path.Combine(cartella, "xml"));
            Directory.CreateDirectory(Path.Combine(cartella, "Language"));
            // The schema file is copied from the test assembly's folder into the program's xml
            // folder.
            File.Copy(Path.Combine(Path.GetDirectoryName(typeof(StartTests).Assembly.Location), "xml", "StructDb.xml"), Path.Combine(cartella, "xml", "StructDb.xml"));
        }

        /// <summary>
        /// The order matters. The window is closed and Firebird's pooled connections are cleared
        /// before the delete, since either can keep the database file open. A delete that still
        /// fails is ignored.
        /// </summary>
        public void Dispose()
        {
            Chiudi();
            Directory.SetCurrentDirectory(cwd);
            if (registro != null) RipristinaRegistro();
            FbConnection.ClearAllPools();
            try { Directory.Delete(cartella, true); } catch { }
        }

        /// <summary>The program's Data folder: a copy of the upgraded one, or a new one from setup.sh only.</summary>
        private void Dati(bool soloSetup = false)
        {
            string dati = soloSetup ? DatabaseTests.CartellaDatiDaSetup() : DatabaseTests.CartellaDati();
            // Moves rather than copies, so this test uses up the prepared folder.
            Directory.Move(dati, Path.Combine(cartella, "Data"));
        }

        /// <summary>Starts the program as Program.Main does (current folder = the program's folder) and waits for its window.</summary>
        private FormMain Avvia(string programma = null)
        {
            programma = programma ?? cartella;
            // Data is moved in only when the folder has none yet, so a restart within one test
            // reuses what the first run wrote.
            if (!Directory.Exists(Path.Combine(programma, "Data"))) Dati();
            Directory.SetCurrentDirectory(programma);
            // Reset before the form is created, so the wait below sees this start's splash close
            // rather than an earlier one.
            Personal.SplashScreen.fl_ChiudiSplash = false;
            main = new FormMain();
            main.Show();
            // IsDisposed also ends the wait, for a start that ends without a usable window.
            Attendi(() => Personal.SplashScreen.fl_ChiudiSplash || main.IsDisposed);
            return main;
        }

        /// <summary>Closes the main window, confirming the question the open tabs bring.</summary>
        private void Chiudi()
        {
            // Returns at once when there is no live window, so Dispose can call it after a test
            // already closed it.
            if (main == null || main.IsDisposed) { main = null; return; }
            // Armed before Close because the question blocks the close until answered. If no box
            // appears, the timer gives up after 30 s.
            Rispondi("OK");
            main.Close();
            // Lets messages queued by the close run before the form is disposed.
            Application.DoEvents();
            main.Dispose();
            main = null;
        }

        /// <summary>
        /// Polls the condition every 20 ms while pumping messages, so UI work queued by the program
        /// can run. After the limit, the final Assert fails with "timed out".
        /// </summary>
        internal static void Attendi(Func<bool> fatto, int secondi = 60)
        {
            DateTime fine = DateTime.Now.AddSeconds(secondi);
            while (!fatto() && DateTime.Now < fine)
            {
                Application.DoEvents();
                System.Threading.Thread.Sleep(20);
            }
            Assert.True(fatto(), "timed out");
        }

        /// <summary>
        /// Walks the tree in pre-order, each child followed by its descendants. ToList copies each
        /// level's children before the lazy recursion runs.
        /// </summary>
        internal static IEnumerable<Control> Tutti(Control c) => c.Controls.Cast<Control>().ToList().SelectMany(x => new[] { x }.Concat(Tutti(x)));

        /// <summary>
        /// Throws when no control of type T has that name, which fails the test.
        /// </summary>
        internal static T Trova<T>(Control f, string nome) where T : Control => Tutti(f).OfType<T>().First(c => c.Name == nome);

        /// <summary>
        /// Flattens tool strip items, descending into each drop-down item's sub-items, so a key is
        /// found at any menu depth.
        /// </summary>
        internal static IEnumerable<ToolStripItem> Voci(ToolStripItemCollection v) =>
            v.Cast<ToolStripItem>().SelectMany(i => new[] { i }.Concat(i is ToolStripDropDownItem d ? Voci(d.DropDownItems) : Enumerable.Empty<ToolStripItem>()));

        /// <summary>Clicks the menu or toolbar tool of that key.</summary>
        private void Strumento(string chiave) => Strumento(main, chiave);

        /// <summary>
        /// Searches every ToolStrip in the form's control tree, menus and toolbars alike, and
        /// clicks the first item with that Name.
        /// </summary>
        private static void Strumento(Form f, string chiave) =>
            Tutti(f).OfType<ToolStrip>().ToList().SelectMany(s => Voci(s.Items)).ToList().First(v => v.Name == chiave).PerformClick();

        /// <summary>
        /// Confirms a dialog by clicking its first button whose DialogResult is OK.
        /// </summary>
        private static void Ok(Form f) => Tutti(f).OfType<Button>().First(b => b.DialogResult == DialogResult.OK).PerformClick();

        /// <summary>
        /// Calls the protected OnClick through reflection, raising Click without a mouse event; the
        /// start page's link label is opened this way.
        /// </summary>
        internal static void Clic(Control c) =>
            typeof(Control).GetMethod("OnClick", BindingFlags.NonPublic | BindingFlags.Instance).Invoke(c, new object[] { EventArgs.Empty });

        /// <summary>Acts once on the next modal form of type T as soon as it shows.</summary>
        internal static void Quando<T>(Action<T> azione) where T : Form => Centrale2PageTests.Quando(azione);

        /// <summary>Answers the next message box (within 30 s) with the button of that text.</summary>
        internal static void Rispondi(string testo)
        {
            // A Windows Forms timer ticks on the UI thread, including inside a message box's modal
            // loop. It can therefore click the box while the call that opened it is still blocked.
            Timer t = new Timer { Interval = 100 };
            DateTime fine = DateTime.Now.AddSeconds(30);
            t.Tick += (s, e) =>
            {
                // Stops after 30 s, so an unanswered arm does not stay around to click a later
                // box.
                if (DateTime.Now > fine) { t.Dispose(); return; }
                // Message boxes are found by their form type's name. "&" mnemonic markers are
                // stripped, so "OK" matches "&OK".
                Button b = Application.OpenForms.Cast<Form>().Where(f => f.GetType().Name == "MessageBoxForm")
                    .SelectMany(Tutti).OfType<Button>().FirstOrDefault(x => x.Text.Replace("&", "") == testo);
                if (b == null) return;
                // Disposed before the click, so one call answers one box only.
                t.Dispose();
                b.PerformClick();
            };
            t.Start();
        }

        /// <summary>Chooses panel type, model in the new solution dialog as the start page's link opens it.</summary>
        private Form NuovaSoluzione(int tipo, int modello)
        {
            // Counts occupied form slots first; the new solution is detected when the count grows.
            int prima = main.Talmenex_Form.Count(x => x != null);
            Quando<frmNuovaSoluzione>(d =>
            {
                ListView lista = Trova<ListView>(d, "lstRight");
                // Item names are '#'-separated, with field 3 the panel type and field 4 the model.
                // For tipo 0 and modello 2, fields 3 and 4 must read "0" and "2".
                ListViewItem voce = lista.Items.Cast<ListViewItem>().FirstOrDefault(i => i.Name.Split('#')[3] == tipo.ToString() && i.Name.Split('#')[4] == modello.ToString());
                // On failure the message lists every offered name.
                Assert.True(voce != null, tipo + "/" + modello + " not among " + string.Join(" ", lista.Items.Cast<ListViewItem>().Select(i => i.Name)));
                voce.Selected = true;
                Trova<Button>(d, "btnOK").PerformClick();
            });
            // The dialog is modal, so its handler is armed before this click.
            Strumento("_Nuovo");
            Attendi(() => main.Talmenex_Form.Count(x => x != null) > prima);
            // The last occupied slot is taken as the new form.
            return main.Talmenex_Form.Last(x => x != null);
        }

        /// <summary>
        /// The tests read the same index in ArrayClienti to get that form's customer data.
        /// </summary>
        private int Indice(Form f) => Array.IndexOf(main.Talmenex_Form, f);

        private DataRow[] Clienti()
        {
            DataSet ds = null;
            // Uses the running program's data path, so it follows whichever folder Avvia used.
            myLib.general.LoadCustomersToDataset(main.DatiGlobali.path_data + "INIMDATA.FDB", 0, ref ds);
            return ds.Tables["CLIENTI"].Rows.Cast<DataRow>().ToArray();
        }

        /// <summary>Saves the active solution as a new customer of that name (the customer data dialog).</summary>
        private void Salva(string chiave, string nome)
        {
            // Only the name is changed; the other fields keep what the dialog proposes.
            Quando<FormCliente>(d =>
            {
                Trova<Control>(d, "edNome").Text = nome;
                Trova<Button>(d, "ubOk").PerformClick();
            });
            // The tests pass "_salva" or "_salvacome".
            Strumento(chiave);
        }

        // The values of the program's key and sub-keys in Mono's registry, put back after the test.
        private void SalvaRegistro()
        {
            // Snapshots the program's registry key. Its own values are kept under their names and
            // one level of sub-key values under "subkey\name". CreateSubKey opens the key and
            // creates it if missing.
            registro = new Dictionary<string, object>();
            using (RegistryKey k = Registry.LocalMachine.CreateSubKey("SOFTWARE\\TalmenexSoftware"))
            {
                foreach (string v in k.GetValueNames()) registro[v] = k.GetValue(v);
                foreach (string s in k.GetSubKeyNames())
                    using (RegistryKey sk = k.OpenSubKey(s))
                        foreach (string v in sk.GetValueNames()) registro[s + "\\" + v] = sk.GetValue(v);
            }
        }

        private void RipristinaRegistro()
        {
            using (RegistryKey k = Registry.LocalMachine.CreateSubKey("SOFTWARE\\TalmenexSoftware"))
            {
                // First removes values added since the snapshot, at both levels. It then writes
                // back every saved value, sending a name split by one backslash into that sub-key.
                foreach (string v in k.GetValueNames().Where(v => !registro.ContainsKey(v))) k.DeleteValue(v);
                foreach (string s in k.GetSubKeyNames())
                    using (RegistryKey sk = k.OpenSubKey(s, true))
                        foreach (string v in sk.GetValueNames().Where(v => !registro.ContainsKey(s + "\\" + v))) sk.DeleteValue(v);
                foreach (var kv in registro)
                {
                    string[] p = kv.Key.Split('\\');
                    if (p.Length == 1) k.SetValue(p[0], kv.Value);
                    else using (RegistryKey sk = k.CreateSubKey(p[0])) sk.SetValue(p[1], kv.Value);
                }
            }
        }

        /// <summary>
        /// A Data folder made by setup only makes the start run every upgrade step. Afterwards no
        /// message box may be open, the database version must read 229, and the start page must
        /// show no recent solution.
        /// </summary>
        [Fact]
        public void Avvio_DatabaseAggiornatoEPaginaIniziale()
        {
            Dati(soloSetup: true);
            Avvia();
            Assert.True(main.Visible);
            Assert.True(Personal.SplashScreen.fl_ChiudiSplash);
            // no message box: every upgrade step went through
            Assert.DoesNotContain(Application.OpenForms.Cast<Form>(), f => f.GetType().Name == "MessageBoxForm");
            var conn = new FbConnection();
            Assert.True(myLib.general.ApriChiudiConnessione(ref conn, "SYSDBA", "masterkey", main.DatiGlobali.path_data + "INIMDATA.FDB", true));
            // DatabaseVersion reads the version through the connection just opened; 229 is
            // expected after the upgrades.
            Assert.Equal(229, new UpdateDatabase(main.DatiGlobali).DatabaseVersion(conn));
            conn.Close();
            // the start page only, nothing to program, every right without user control
            Assert.False(Trova<Control>(main, "label2").Visible);
            Assert.Equal("11111101111111111111", main.DatiGlobali.Gruppo.Autorizzazioni);
            // IndiceInTabControl -1 marks a customer slot with no tab.
            Assert.All(main.ArrayClienti, c => Assert.Equal(-1, c.IndiceInTabControl));
        }

        /// <summary>
        /// Every panel type and model pair must open its own form class embedded in a FormMain tab,
        /// not as a separate window. The slot's customer data must carry that panel type.
        /// </summary>
        [Fact]
        public void NuovaSoluzione_OgniTipoNelSuoTab()
        {
            Avvia();
            // panel type 7 is offered where the registry's servizio2 sets this flag
            main.DatiGlobali.inetSettings.riarex = true;
            // For type 0, the model chooses the form: models 0, 2 and 3 give three different
            // classes.
            var attesi = new (int tipo, int modello, Type form)[]
            {
                (0, 0, typeof(Centrale1.Cen1MainForm)), (0, 2, typeof(Centrale1.Cen1MainForm_p)), (0, 3, typeof(Centrale6.formMain)),
                (1, 0, typeof(Centrale2.SP_Main2)), (2, 0, typeof(Centrale3.FrmMain)), (3, 0, typeof(Centrale4.FrmMain)),
                (4, 0, typeof(Centrale5.formMain)), (7, 0, typeof(Centrale7.formMain)),
            };
            foreach (var a in attesi)
            {
                Form f = NuovaSoluzione(a.tipo, a.modello);
                Assert.IsType(a.form, f);
                // A form in a tab is not top-level, and its parent chain must lead to main.
                Assert.False(f.TopLevel);
                Assert.True(f.Parent?.FindForm() == main, a.tipo + "/" + a.modello + " not in a tab");
                int k = Indice(f);
                Assert.Equal(a.tipo, main.ArrayClienti[k].TipoCentrale);
                Assert.NotEqual(-1, main.ArrayClienti[k].IndiceInTabControl);
            }
        }

        /// <summary>
        /// Saves a type 3 solution and checks the stored row, and that lastsol.dat's first line
        /// holds its CODICE. It then restarts on the same folder: the start page's label2 link
        /// shows the name and reopens it as the Centrale4.FrmMain that type 3 gets.
        /// </summary>
        [Fact]
        public void Salva_SoluzioneRecente_RiapertaDallaPaginaIniziale()
        {
            Avvia();
            Form f = NuovaSoluzione(3, 0);
            Salva("_salva", "Rossi");
            int k = Indice(f);
            // A nonzero Seriale shows the save assigned one.
            Assert.NotEqual(0, main.ArrayClienti[k].Seriale);
            DataRow r = Clienti().Single();
            Assert.Equal("Rossi", r["NOME"]);
            Assert.Equal(3, Convert.ToInt32(r["TIPOCENTRALE"]));
            Assert.Equal(r["CODICE"].ToString(), File.ReadLines(Path.Combine(cartella, "Data", "lastsol.dat")).First());

            // next start: the start page lists it; its link opens it in a tab
            Chiudi();
            // Data already exists, so Avvia reuses the saved database.
            Avvia();
            LinkLabel recente = Trova<LinkLabel>(main, "label2");
            Assert.True(recente.Visible);
            Assert.Equal("Rossi", recente.Text);
            // The solution opens through the message loop after Click is raised, hence the wait.
            Clic(recente);
            Attendi(() => main.Talmenex_Form.Any(x => x != null));
            Form aperta = main.Talmenex_Form.First(x => x != null);
            Assert.IsType<Centrale4.FrmMain>(aperta);
            Assert.Equal("Rossi", main.ArrayClienti[Indice(aperta)].Nome);
        }

        /// <summary>A new Centrale1 solution's tab closed from its tab menu while a new Centrale6 solution is open (each
        /// the first of its kind, so both hold data slot 0): the Centrale6 solution is still saved.</summary>
        [Fact]
        public void ChiudiTab_Centrale1_LaSoluzioneCentrale6ApertaSiSalva()
        {
            Avvia();
            Form c6 = NuovaSoluzione(0, 3);
            // Opened second, so its tab is the active one when the tab menu acts.
            NuovaSoluzione(0, 2);
            var tabs = Trova<Infragistics.Win.UltraWinTabControl.UltraTabControl>(main, "ultraTabControl1");
            // the active tab's menu (as a right click on the tab opens it), its close entry
            ContextMenuStrip menu = tabs.ContextMenuStrip;
            // Closing the tab asks a question, so the answer is armed first.
            Rispondi("OK");
            // Raises ItemClicked on the tab control's context menu with the close entry, as a
            // click on that entry would, without showing the menu.
            typeof(ToolStrip).GetMethod("OnItemClicked", BindingFlags.NonPublic | BindingFlags.Instance)
                .Invoke(menu, new object[] { new ToolStripItemClickedEventArgs(menu.Items.Cast<ToolStripItem>().Single(i => i.Name == "chiudiToolStripMenuItem")) });
            Assert.Equal(1, main.Talmenex_Form.Count(x => x != null));
            // Selecting the remaining non-start tab makes the Centrale6 solution the one that
            // "_salva" saves.
            tabs.SelectedTab = tabs.Tabs.Cast<Infragistics.Win.UltraWinTabControl.UltraTab>().First(t => t.Key != "_start_page");
            // a failed save shows its error in a message box, closed here
            Rispondi("OK");
            Salva("_salva", "Rossi");
            // One stored row and a nonzero Seriale in the Centrale6 slot show the save reached the
            // database.
            Assert.Equal("Rossi", Clienti().Single()["NOME"]);
            Assert.NotEqual(0, main.ArrayClienti[Indice(c6)].Seriale);
        }

        /// <summary>
        /// Save then save-as on one solution create two customers. The open dialog then finds one
        /// by name and deletes it, leaving the other.
        /// </summary>
        [Fact]
        public void SalvaConNome_DueSoluzioni_ApriCercaElimina()
        {
            Avvia();
            NuovaSoluzione(2, 0);
            Salva("_salva", "Bianchi");
            Salva("_salvacome", "Verdi");
            // Save-as wrote a second row instead of updating the first.
            Assert.Equal(new[] { "Bianchi", "Verdi" }, Clienti().Select(r => r["NOME"].ToString()).OrderBy(s => s));

            // the open dialog finds one by name and deletes it after the question (Verdi, open in its tab, can't be)
            Quando<frmApriSoluzione>(d =>
            {
                Trova<Control>(d, "txtRicerca").Text = "Bianchi";
                Trova<Button>(d, "btnCercaSoluzione").PerformClick();
                ListView lista = Trova<ListView>(d, "lstRight");
                Assert.Equal(1, lista.Items.Count);
                lista.Items[0].Selected = true;
                // Armed before the delete, which asks for confirmation; "Yes" confirms.
                Rispondi("Yes");
                Trova<Button>(d, "btnElimina").PerformClick();
                // The deleted customer leaves the list at once.
                Assert.Equal(0, lista.Items.Count);
                Trova<Button>(d, "btnAnnulla").PerformClick();
            });
            Strumento("_apri");
            // Only the customer of the open tab remains.
            Assert.Equal("Verdi", Clienti().Single()["NOME"]);
        }

        /// <summary>
        /// Points the solution at a local panel listener through the settings dialog and sends the
        /// programming. It then changes a grid cell locally and loads from the panel, expecting the
        /// sent value back.
        /// </summary>
        [Fact]
        public void InviaELeggi_Centrale1_ConLaCentraleDiProva()
        {
            // The settings dialog writes the registry, so the values are snapshotted for Dispose.
            SalvaRegistro();
            var sim = new Stubs.SimulatoreCentrale(0);
            sim.Avvia();
            try
            {
                Avvia();
                var f = (Centrale1.Cen1MainForm_p)NuovaSoluzione(0, 2);
                // the solution's link through the settings: TCP to the panel stand-in, one try, one second
                Quando<FormAppSettings>(d =>
                {
                    // The communication controls are on tab2, which is selected first.
                    Trova<Infragistics.Win.UltraWinTabControl.UltraTabControl>(d, "ultraTabControl1").Tabs["tab2"].Selected = true;
                    Trova<RadioButton>(d, "rbSmartLanS").Checked = true;
                    Trova<Control>(d, "tbIndirizzo").Text = "127.0.0.1:" + sim.Porta;
                    // One try and a one-second timeout keep a failed exchange short.
                    Trova<Control>(d, "edTent").Text = "1";
                    Trova<Infragistics.Win.UltraWinEditors.UltraNumericEditor>(d, "edTimeOut").Value = 1;
                    // Saving shows a message box, so the answer is armed before the save button.
                    Rispondi("OK");
                    Trova<Button>(d, "ultraButton3").PerformClick();
                });
                // ButtonTool1 opens the settings dialog, where the handler above runs.
                Strumento("ButtonTool1");
                var griglia = Trova<Infragistics.Win.UltraWinGrid.UltraGrid>(f, "ugEventi");
                // Worked case: outon2 on row 5 is set true and sent, then set false only on
                // screen. Loading from the panel brings back true, so the panel kept the sent
                // value.
                griglia.Rows[5].Cells["outon2"].Value = true;
                Strumento("_invia");
                griglia.Rows[5].Cells["outon2"].Value = false;
                Strumento("_carica");
                Assert.Equal(true, griglia.Rows[5].Cells["outon2"].Value);
            }
            finally { sim.Ferma(); }
        }

        /// <summary>FormMain's layout tools on a Centrale1 model 2 tab: a layout saved under a name, its pane closed, the
        /// layout loaded (the pane is back); closed again, the default layout (the one the build ships) brings it back.</summary>
        [Fact]
        public void Layout_Centrale1Modello2_SalvatoCaricatoEPredefinito()
        {
            // The shipped default layout is copied from the test assembly's LayOut folder into the
            // program's, for "_laydefault".
            Directory.CreateDirectory(Path.Combine(cartella, "LayOut"));
            File.Copy(Path.Combine(Path.GetDirectoryName(typeof(StartTests).Assembly.Location), "LayOut", "Cen1EnvDefault.udm"), Path.Combine(cartella, "LayOut", "Cen1EnvDefault.udm"));
            Avvia();
            // The events grid's dock pane shows whether each layout brings the pane back.
            var pannello = ((Centrale1.Cen1MainForm_p)NuovaSoluzione(0, 2)).ultraDockManager1.ControlPanes["ugEventi"];
            Quando<FormLayout>(d =>
            {
                Trova<Control>(d, "txtNome").Text = "Mio";
                Trova<Button>(d, "btnOK").PerformClick();
            });
            Strumento("_savelayout");
            // The typed name, prefixed with "cen1", becomes the file name in LayOut.
            Assert.True(File.Exists(Path.Combine(cartella, "LayOut", "cen1Mio.udm")));
            pannello.Close();
            Quando<FormLayout>(d =>
            {
                Trova<ListBox>(d, "lstLayout").SelectedItem = "cen1Mio";
                Trova<Button>(d, "btnOK").PerformClick();
            });
            Strumento("_loadlayout");
            // Loading the saved layout reopens the pane that was closed after saving.
            Assert.False(pannello.Closed);
            pannello.Close();
            Strumento("_laydefault");
            // The default layout also restores the closed pane.
            Assert.False(pannello.Closed);
        }

        /// <summary>
        /// Settings saved from the dialog must still be in the global data after a restart.
        /// </summary>
        [Fact]
        public void Impostazioni_SalvateERilette_AlProssimoAvvio()
        {
            SalvaRegistro();
            Avvia();
            Quando<FormAppSettings>(d =>
            {
                Trova<Control>(d, "edRigaInt1").Text = "Impianti Rossi";
                Trova<Control>(d, "tbUrl").Text = "file:///start.xml";
                Trova<CheckBox>(d, "cbabilitacontrollo").Checked = false;
                // no language file in the program's Language folder: saving says the language changes at the next start
                Rispondi("OK");
                // The message box this save shows is answered by the Rispondi armed just above.
                Trova<Button>(d, "ultraButton3").PerformClick();
            });
            Strumento("ButtonTool1");
            Chiudi();
            // A new FormMain on the same folder reloads the settings.
            Avvia();
            Assert.Equal("Impianti Rossi", main.DatiGlobali.PrinterSettings.rigaint1);
            Assert.Equal("file:///start.xml", main.DatiGlobali.inetSettings.url);
        }

        /// <summary>SmartLine, and Centrale2 whose test compares the panel's release with the solution's (its first entry, 1.0x).</summary>
        [Theory]
        [InlineData(3, "2.00")]
        [InlineData(1, "1.00")]
        public void TestConnessione_DalleImpostazioni_CentraleRisponde(int tipo, string release)
        {
            // The listener reports the release from the theory row: "2.00" for type 3 and "1.00"
            // for type 1, whose solution compares it with its own.
            var sim = new Stubs.SimulatoreCentrale(0) { Release = release };
            sim.Avvia();
            try
            {
                Avvia();
                NuovaSoluzione(tipo, 0);
                Color esito = Color.Empty;
                // The handlers are nested: the settings handler arms the connection handler before
                // clicking btnCheckConnection, because both dialogs are modal.
                Quando<FormAppSettings>(d =>
                {
                    // the communication page, as the user brings it up: its buttons are hidden on the other pages
                    Trova<Infragistics.Win.UltraWinTabControl.UltraTabControl>(d, "ultraTabControl1").Tabs["tab2"].Selected = true;
                    Trova<RadioButton>(d, "rbSmartLanS").Checked = true;
                    Trova<Control>(d, "tbIndirizzo").Text = "127.0.0.1:" + sim.Porta;
                    Quando<FormCheckConnection>(c =>
                    {
                        Trova<CheckBox>(c, "chkTestPING").Checked = false;
                        Trova<Button>(c, "btnChiudi").PerformClick();
                        // The colour is read before the dialog closes and carried out in esito. It
                        // stays Color.Empty if the check dialog never opens.
                        esito = Trova<Control>(c, "lblRESTestCOMM").ForeColor;
                        c.Close();
                    });
                    Trova<Button>(d, "btnCheckConnection").PerformClick();
                    // Closed without the save button.
                    d.Close();
                });
                Strumento("ButtonTool1");
                // Green on lblRESTestCOMM is the passing result.
                Assert.Equal(Color.Green, esito);
            }
            finally { sim.Ferma(); }
        }

        /// <summary>
        /// Creates an enabled user, turns user control on and restarts. The start then asks for a
        /// login, shows the user in lblUtente and offers btnLogoff. Logging off and cancelling the
        /// new login ends the program.
        /// </summary>
        [Fact]
        public void Utenti_LoginELogoff_ConControlloUtente()
        {
            SalvaRegistro();
            Avvia();
            // The users dialog opens without blocking, so after the click it is found among the
            // open forms.
            Strumento("_utenti_");
            frmUser_settings u = Application.OpenForms.OfType<frmUser_settings>().Single();
            Trova<Control>(u, "txtUtente").Text = "mario";
            Trova<Control>(u, "txtNome").Text = "Mario";
            Trova<Control>(u, "txtCognome").Text = "Rossi";
            Trova<Control>(u, "txtPassword").Text = "segreta";
            Trova<CheckBox>(u, "chkAbilitato").Checked = true;
            Trova<Button>(u, "btnSalva").PerformClick();
            u.Close();
            Quando<FormAppSettings>(d =>
            {
                Trova<CheckBox>(d, "cbabilitacontrollo").Checked = true;
                Rispondi("OK");
                Trova<Button>(d, "ultraButton3").PerformClick();
            });
            Strumento("ButtonTool1");
            Chiudi();

            // next start asks for the login
            Quando<frmLogin>(l =>
            {
                Trova<Control>(l, "txtUtente").Text = "mario";
                Trova<Control>(l, "txtPassword").Text = "segreta";
                Trova<Button>(l, "btnOK").PerformClick();
            });
            // The login shows during the start, so its handler is armed before Avvia.
            Avvia();
            Assert.True(main.DatiGlobali.islogged);
            Assert.Contains("Rossi", Trova<Label>(main, "lblUtente").Text);
            Button logoff = Trova<Button>(main, "btnLogoff");
            Assert.True(logoff.Visible);

            // log-off: nobody logs in again, the program ends
            Quando<frmLogin>(l => Trova<Button>(l, "btnAnnulla").PerformClick());
            // Log-off shows the login again, and the cancel click armed above answers it.
            logoff.PerformClick();
            // Either disposal or a hidden window counts as the end.
            Attendi(() => main.IsDisposed || !main.Visible);
        }

        /// <summary>
        /// The language editor, opened from the settings' tab3, starts from an existing language.
        /// Text 12 is changed and the result is saved as a new file, which is then read back.
        /// </summary>
        [Fact]
        public void EditorLingue_NuovaLinguaDalleImpostazioni_Salvata()
        {
            // a language of the installation to start from (none ships): text 12 and its menu entry 5
            File.WriteAllText(Path.Combine(cartella, "Language", "ITALIANO.str"), "Apri;Apre un file;Ap;12;;;;0;\r\nFile;;;12;5;;;0;\r\n", System.Text.Encoding.Unicode);
            // The language file is written before the start, as UTF-16 (Encoding.Unicode) with one
            // text per line and ';'-separated fields.
            Avvia();
            Quando<FormAppSettings>(d =>
            {
                Trova<Infragistics.Win.UltraWinTabControl.UltraTabControl>(d, "ultraTabControl1").Tabs["tab3"].Selected = true;
                // Three nested handlers run in turn: the chooser picks the source language, the
                // editor changes and saves, and its save dialog names the new language.
                Quando<FormChooseCombo>(c =>
                {
                    c.comboBox1.SelectedItem = "ITALIANO";
                    Ok(c);
                });
                Quando<Translator.MainForm>(t =>
                {
                    var dest = Trova<Infragistics.Win.UltraWinGrid.UltraGrid>(t, "ugDest");
                    // Row 0 of the destination grid is text 12, as the final lookup confirms.
                    dest.Rows[0].Cells["stringa"].Value = "Open";
                    Quando<Translator.FormSalva>(n =>
                    {
                        n.textBox1.Text = "ENGLISH";
                        Ok(n);
                    });
                    // "_salva" opens FormSalva, answered by the handler above; "_esci" then closes
                    // the editor.
                    Strumento(t, "_salva");
                    Strumento(t, "_esci");
                });
                Trova<Button>(d, "ubNewLanguage").PerformClick();
                Trova<Button>(d, "ultraButton4").PerformClick();
            });
            Strumento("ButtonTool1");
            var lingua = new globaldatatype.StringheGlobaliType();
            // Loads the texts with indices 0 to 99999 from the new file, then looks up text 12.
            myLib.StringheFunct.LoadStringheInd(Path.Combine(cartella, "Language", "ENGLISH.str"), 0, 99999, ref lingua);
            Assert.Equal("Open", myLib.StringheFunct.CercaStringa(12, lingua, 0, true));
        }

        [Fact]
        public void StampaClienti_ElencaLeSoluzioniSalvate()
        {
            Avvia();
            NuovaSoluzione(3, 0);
            Salva("_salva", "Neri");
            string[] nomi = null;
            Quando<FormStampe>(s =>
            {
                // Column 1 of each row holds the customer name.
                nomi = Trova<ListView>(s, "lstClienti").Items.Cast<ListViewItem>().Select(i => i.SubItems[1].Text).ToArray();
                s.Close();
            });
            Strumento("_stampa_clienti");
            Assert.Contains("Neri", nomi);
        }

        [Fact]
        public void Informazioni_MostraLeVersioni()
        {
            Avvia();
            string versioni = null;
            Quando<Personal.frmAbout>(a =>
            {
                // All control texts are joined with "|". The expected block uses "\n" between
                // versions, so it must sit within a single control's text.
                versioni = string.Join("|", Tutti(a).Select(c => c.Text));
                a.Close();
            });
            Strumento("inimabout");
            Assert.Contains("3.0.0\n2.0.4\n2.0.3\n2.0.2\n5.1.0", versioni);
        }

        /// <summary>
        /// The database utility opens without blocking. btnAggiorna lists its operations in
        /// lstOperazioni, and after the start's upgrade none may be a CREATE or ALTER.
        /// </summary>
        [Fact]
        public void MenuDatabase_UtilityApreIlDatabaseDelProgramma()
        {
            Avvia();
            Strumento("_utility");
            DbManager.AggiornaDB u = Application.OpenForms.OfType<DbManager.AggiornaDB>().Single();
            Trova<Button>(u, "btnAggiorna").PerformClick();
            // the database is already at StructDb.xml's structure: nothing to add
            Assert.Empty(Trova<ListBox>(u, "lstOperazioni").Items.Cast<string>().Where(s => s.StartsWith("CREATE") || s.StartsWith("ALTER")));
            u.Close();
        }
    }
}
