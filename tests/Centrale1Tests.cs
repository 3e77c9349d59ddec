using System;
using System.Data;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using FirebirdSql.Data.FirebirdClient;
using globaldef;
using Infragistics.Win.UltraWinGrid;
using Xunit;

namespace IxraVex.Tests
{
    /// <summary>Centrale1 (panel type 0, models 0-2): the configurator's jobs as FormMain drives them, then its rules.</summary>
    public class Centrale1Tests
    {
        /// <summary>
        /// dg, cliente and ram are handed to the forms by ref, so a change a test makes to ram is
        /// what the form reads. xUnit builds a new instance for each test, so every test starts
        /// from fresh values.
        /// </summary>
        private globaldatatype dg = new globaldatatype();
        private globaldatatype.DatiAnagrafici cliente;
        private Centrale1.general.Tag_RAM_Globale ram = new Centrale1.general.Tag_RAM_Globale();

        /// <summary>As FormMain.nuovoCliente: customer, RAM image, then the model's configurator.</summary>
        private Form NuovaSoluzione(short modello, string firmware)
        {
            // The order matters: the customer is filled first, then the RAM image for the same
            // panel type 0, model and firmware, and only then is the form built from both.
            dg.InizializzaCliente(ref cliente, 0, modello, firmware);
            new Centrale1.general().InizializzaRAMGlobale(ref ram, ref dg.StringheGlobali, 0, modello, true, firmware);
            // Model 2 gets Cen1MainForm_p and models 0 and 1 get Cen1MainForm, so callers cast to
            // the type that matches the model they pass.
            Form f = modello == 2 ? new Centrale1.Cen1MainForm_p(ref cliente, ref dg, ref ram) : new Centrale1.Cen1MainForm(ref cliente, ref dg, ref ram);
            // Creates the form's controls without showing it, so the event grid can be found and
            // edited.
            f.CreateControl();
            return f;
        }

        /// <summary>
        /// Searches nested controls too; indexing [0] throws if the form has no control named
        /// ugEventi.
        /// </summary>
        private static UltraGrid Griglia(Form f) => (UltraGrid)f.Controls.Find("ugEventi", true)[0];

        [Fact]
        public void EventTable_EditSaveLoadDelete()
        {
            Centrale1.Cen1MainForm f = (Centrale1.Cen1MainForm)NuovaSoluzione(0, "2.00");
            // Ticking mess3 and smsnumtel2 and typing 130 must come back as messaggi 4 (third
            // flag, 1 << 2), numeriSms 2 (second flag, 1 << 1) and eventcode 0x130, the typed text
            // being read as hexadecimal.
            Griglia(f).Rows[0].Cells["mess3"].Value = true;
            Griglia(f).Rows[0].Cells["smsnumtel2"].Value = true;
            Griglia(f).Rows[0].Cells["eventcode"].Value = "130";
            // The grid edit is committed to the page before FormToStruct copies the pages into
            // ram; ControllaPagineModificate then reports the change as unsaved.
            f.SalvaPaginaCorrente();
            Assert.True(f.FormToStruct(""));
            Assert.True(f.ControllaPagineModificate("", false));
            Assert.Equal(4, ram.Eventi.Evento[0].messaggi);

            string db = NuovoDatabase();
            cliente.Nome = "Prova";
            new Centrale1.database().SaveProgrammazione(cliente, ref cliente.Seriale, db, ram, dg.CommSettings, dg);
            // After saving, the form gets the customer with its new serial and takes the current
            // state as its new baseline, so no page counts as modified.
            f.AggiornaCliente(cliente);
            f.InizializzaStrutturaVerifica();
            Assert.False(f.ControllaPagineModificate("", false));

            // Apri loads into a fresh RAM image, so these values can only have come from the
            // database.
            Centrale1.general.Tag_RAM_Globale letta = Apri(db, cliente.Seriale);
            Assert.Equal(4, letta.Eventi.Evento[0].messaggi);
            Assert.Equal(2, letta.Eventi.Evento[0].numeriSms);
            Assert.Equal(0x130, letta.Eventi.Evento[0].eventcode);

            new Centrale1.database().EliminaProgrammazione(cliente.Seriale, db);
            // Apri still finds the CLIENTI row by serial, so the delete removes only the
            // programming, which then loads as zeros.
            Assert.Equal(0, Apri(db, cliente.Seriale).Eventi.Evento[0].messaggi);
            f.Dispose();
        }

        [Fact]
        public void Panel_SendThenRead()
        {
            Stubs.SimulatoreCentrale sim = new Stubs.SimulatoreCentrale(0);
            sim.Avvia();
            try
            {
                // Connection 0 points at the simulator; MaxTent 1 allows a single attempt, so a
                // failed exchange fails the test instead of being retried.
                dg.CommSettings[0].TipoComm = 1;
                dg.CommSettings[0].IPAddress = "127.0.0.1:" + sim.Porta;
                dg.CommSettings[0].MaxTent = 1;
                dg.CommSettings[0].LenFrame = 64;
                dg.CommSettings[0].TimeOut = 5;
                Centrale1.Cen1MainForm_p f = (Centrale1.Cen1MainForm_p)NuovaSoluzione(2, "1.10");
                Griglia(f).Rows[5].Cells["outon2"].Value = true;
                f.SalvaPaginaCorrente();
                Assert.True(f.FormToStruct(""));
                // SendToPanel and LoadFromPanel both return 0 on success; each call gets its own
                // Comm over the same dg and ram.
                Assert.Equal(0, new Centrale1.Comm(dg, ram, f.ultraStatusBar1.Panels[1], false, false).SendToPanel(ref cliente, 255, "", false));

                // RAM is reinitialised before the read, so the values checked below come from the
                // panel and not from the send.
                new Centrale1.general().InizializzaRAMGlobale(ref ram, ref dg.StringheGlobali, 0, 2, false, cliente.Firmware);
                Assert.Equal(0, new Centrale1.Comm(dg, ram, f.ultraStatusBar1.Panels[1], false, false).LoadFromPanel(ref cliente, 255, "", false));
                f.StructToForm();
                // The form was built for firmware 1.10; the read takes the firmware the simulator
                // reports, 2.00, into cliente.
                Assert.Equal("2.00", cliente.Firmware);
                Assert.Equal(2, ram.Eventi.Evento[5].usciteOn);
                Assert.Equal(true, Griglia(f).Rows[5].Cells["outon2"].Value);
                f.Dispose();
            }
            finally
            {
                sim.Ferma();
            }
        }

        [Fact]
        public void Monitoring_ShowsPanelState()
        {
            Stubs.SimulatoreCentrale sim = new Stubs.SimulatoreCentrale(0);
            sim.Avvia();
            try
            {
                dg.CommSettings[0].TipoComm = 1;
                dg.CommSettings[0].IPAddress = "127.0.0.1:" + sim.Porta;
                dg.CommSettings[0].MaxTent = 1;
                dg.CommSettings[0].TimeOut = 5;
                // Only the customer and RAM set-up is wanted here, so the configurator form is
                // disposed at once.
                NuovaSoluzione(0, "2.00").Dispose();
                // A fixed state block is written at IND_STATO in the simulator before the
                // monitoring window opens; three rows of the list built from it are checked.
                sim.Scrivi(Centrale1.Comm.FAMIGLIA, 255, Centrale1.general.IND_STATO, new byte[] { 1, 0, 0, 0, 0, 0x02, 4, 0 });
                Centrale1.general.Tag_Monitoring stato = default(Centrale1.general.Tag_Monitoring);
                Centrale1.Monitoring frm = new Centrale1.Monitoring(ref dg, ref ram, ref stato, null, cliente);
                // ShowDialog blocks, so the close is queued from Shown. A form closed after
                // ShowDialog is hidden, not disposed, so its list can still be read afterwards.
                frm.Shown += (s, e) => frm.BeginInvoke(new Action(frm.Close));
                frm.ShowDialog();
                ListView lv = (ListView)frm.Controls[0];
                Assert.Equal("3125", lv.Items[0].SubItems[1].Text);
                Assert.Equal("ON", lv.Items[6].SubItems[1].Text);
                Assert.Equal("4", lv.Items[10].SubItems[1].Text);
            }
            finally
            {
                sim.Ferma();
            }
        }

        [Fact]
        public void Layout_SaveLoad_FloatingPanelsHidden()
        {
            Centrale1.Cen1MainForm f = (Centrale1.Cen1MainForm)NuovaSoluzione(1, "2.00");
            string file = Path.Combine(Path.GetTempPath(), Guid.NewGuid().ToString("N") + ".udm");
            // Pane 0 floats when the layout is saved. HideFloatingPanels closes it, and LoadLayout
            // must reopen it from the file.
            f.ultraDockManager1.ControlPanes[0].Float();
            f.SaveLayout(file);
            f.HideFloatingPanels();
            Assert.True(f.ultraDockManager1.ControlPanes[0].Closed);
            f.LoadLayout(file);
            Assert.False(f.ultraDockManager1.ControlPanes[0].Closed);
            File.Delete(file);
            f.Dispose();
        }

        [Fact]
        public void Print_ChosenPagesInPreview()
        {
            Centrale1.Cen1MainForm_p f = (Centrale1.Cen1MainForm_p)NuovaSoluzione(2, "2.00");
            ram.Eventi.Evento[0].usciteOff = 5;
            string anteprima = null;
            // SceltaStampa shows its dialogs modally, so this WinForms timer, ticking every 200 ms
            // on the UI thread inside their message loops, answers them: a form with an
            // AcceptButton is confirmed, and the report preview has its text captured and is then
            // closed.
            Timer t = new Timer { Interval = 200 };
            t.Tick += (s, e) =>
            {
                foreach (Form aperta in Application.OpenForms.Cast<Form>().ToList())
                {
                    if (aperta.AcceptButton != null) ((Button)aperta.AcceptButton).PerformClick();
                    else if (aperta.Controls.Count > 0 && aperta.Controls[0] is CrystalDecisions.Windows.Forms.CrystalReportViewer)
                    {
                        anteprima = aperta.Controls[0].Controls.OfType<TextBox>().First().Text;
                        aperta.Close();
                    }
                }
            };
            t.Start();
            Assert.True(new Centrale1.PrintManager(dg, cliente, ram).SceltaStampa(f.ultraDockManager1));
            t.Stop();
            // usciteOff 5 is binary 101, outputs 1 and 3, so the preview line starting with "1 "
            // must list "1,3".
            Assert.Contains("1,3", anteprima.Split(new[] { "\r\n" }, StringSplitOptions.None).First(r => r.StartsWith("1 ")));
            f.Dispose();
        }

        [Fact]
        public void EventRows_UndefinedHidden_TextsByFirmware()
        {
            UltraGrid g = Griglia(NuovaSoluzione(0, "1.00"));
            // Each of the 46 rows is checked: exactly the listed rows are hidden and all the
            // others are shown.
            int[] nascoste = { 25, 26, 31, 34, 35, 36, 37, 38, 40, 41, 44, 45 };
            for (int i = 0; i < 46; i++)
                Assert.Equal(nascoste.Contains(i), g.Rows[i].Hidden);
            // Before release 1.10 row 41 has its own text; 2.0 firmware gives row 36 text 3204.
            Assert.Equal("3198", g.Rows[41].Cells["descr"].Value);
            g = Griglia(NuovaSoluzione(0, "2.00"));
            Assert.Equal("1000", g.Rows[41].Cells["descr"].Value);
            Assert.Equal("3204", g.Rows[36].Cells["descr"].Value);
        }

        [Fact]
        public void LineState_FollowsOutputBalancingOption()
        {
            // This first form only sets up cliente and ram. The checked form is built after
            // balancing and options are changed, so its constructor fills the grid from them.
            NuovaSoluzione(2, "2.00");
            ram.Uscite.Uscita[0].bilanciamento = 2;
            ram.Parametri.Opzioni = 0x4000;
            Centrale1.Cen1MainForm_p f = new Centrale1.Cen1MainForm_p(ref cliente, ref dg, ref ram);
            Assert.Equal("corto", Griglia(f).Rows[2].Cells["stato"].Tag);
            Assert.Equal("3127", Griglia(f).Rows[2].Cells["stato"].Value);
            Assert.Equal("", Griglia(f).Rows[16].Cells["stato"].Tag);

            // Output 0 keeps balancing 2, so only Opzioni changes between the two halves: row 2
            // goes from corto to rip, and rows 0 and 16 go to sab.
            ram.Parametri.Opzioni = 0;
            f.StructToForm();
            Assert.Equal("rip", Griglia(f).Rows[2].Cells["stato"].Tag);
            Assert.Equal("sab", Griglia(f).Rows[0].Cells["stato"].Tag);
            Assert.Equal("sab", Griglia(f).Rows[16].Cells["stato"].Tag);
        }

        private Centrale1.general.Tag_RAM_Globale Apri(string db, long seriale)
        {
            Centrale1.general.Tag_RAM_Globale r = new Centrale1.general.Tag_RAM_Globale();
            new Centrale1.general().InizializzaRAMGlobale(ref r, ref dg.StringheGlobali, 0, 0, true, "2.00");
            FbConnection c = new FbConnection();
            myLib.general.ApriChiudiConnessione(ref c, "SYSDBA", "masterkey", db, true);
            DataTable t = new DataTable();
            FbCommand cmd = new FbCommand("SELECT * FROM CLIENTI WHERE NUMEROSERIE = @s", c);
            cmd.Parameters.AddWithValue("@s", seriale);
            new FbDataAdapter(cmd).Fill(t);
            c.Close();
            globaldatatype.DatiAnagrafici letto = new globaldatatype.DatiAnagrafici();
            myLib.general.LoadCliente(ref letto, t.Rows[0], dg.CommSettings, dg);
            new Centrale1.database().LoadProgrammazione(ref letto, db, ref r, t.Rows[0], dg);
            return r;
        }

        /// <summary>A new INIMDATA.FDB as IxraVex/db/setup.sh makes it and UpdateDatabase upgrades it.</summary>
        internal static string NuovoDatabase() => DatabaseTests.Database("INIMDATA.FDB");
    }
}
