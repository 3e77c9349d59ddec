using System;
using System.Data;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using FirebirdSql.Data.FirebirdClient;
using globaldef;
using Xunit;

namespace IxraVex.Tests
{
    /// <summary>Centrale2 (panel type 1): the configurator's jobs as FormMain drives them, then its rules.</summary>
    public class Centrale2Tests
    {
        /// <summary>
        /// Passed by ref into InizializzaCliente and the SP_Main2 constructor, and its
        /// CommSettings, path_data and path_lang are changed by individual tests before the window
        /// uses them.
        /// </summary>
        internal globaldatatype dg = new globaldatatype();
        internal globaldatatype.DatiAnagrafici cliente;
        /// <summary>
        /// The RAM image shared by reference with SP_Main2 and its pages, so values a test sets
        /// here are what the window writes, saves or shows, and reads land back here.
        /// </summary>
        internal Centrale2.general.Tag_RAM_Globale ram;
        // exceptions of the hosted pages' event handlers (Windows Forms would otherwise only report them)
        internal readonly System.Collections.Generic.List<Exception> errori = new System.Collections.Generic.List<Exception>();

        /// <summary>
        /// xUnit creates a new instance of the class for each test, so every test starts with its
        /// own empty errori list and its own handler.
        /// </summary>
        public Centrale2Tests()
        {
            // A handler exception on the UI thread is routed to ThreadException instead of failing
            // the test, so it is recorded here for the later Assert.Empty(errori).
            Application.ThreadException += (s, e) => errori.Add(e.Exception);
        }

        /// <summary>As FormMain.nuovoCliente (case SmartLoop): customer, RAM image, then SP_Main2.</summary>
        internal Centrale2.SP_Main2 NuovaSoluzione()
        {
            // The instance is thrown away; only its construction matters, and it happens before
            // the static Release table is read on the next line.
            new Centrale2.general();
            // Panel type 1, index 0, with the matching Release entry, fills the customer record
            // that the window receives by ref.
            dg.InizializzaCliente(ref cliente, 1, 0, Centrale2.general.Release[1, 0]);
            ram = new Centrale2.general.Tag_RAM_Globale();
            new Centrale2.general().InizializzaRAMGlobale(ref ram, ref dg.StringheGlobali, 1, 0);
            Centrale2.SP_Main2 f = new Centrale2.SP_Main2(ref cliente, ref dg, ref ram);
            f.Show();
            return f;
        }

        /// <summary>
        /// Pre-order walk over every descendant control at any depth, excluding c itself; used to
        /// find controls inside hosted pages by Name.
        /// </summary>
        internal static System.Collections.Generic.IEnumerable<Control> Tutti(Control c) =>
            c.Controls.Cast<Control>().SelectMany(x => new[] { x }.Concat(Tutti(x)));

        /// <summary>
        /// Searches only the children of the root's first child, matching on a string Tag; First
        /// throws if no node carries that tag.
        /// </summary>
        internal static TreeNode Nodo(Centrale2.SP_Main2 f, string tag) =>
            f.tvSmartLoop.Nodes[0].Nodes[0].Nodes.Cast<TreeNode>().First(n => (string)n.Tag == tag);

        [Fact]
        public void EveryPage_OpensFromTree()
        {
            Centrale2.SP_Main2 f = NuovaSoluzione();
            // Marks optional hardware present or enrolled, so that RicaricaAlbero adds the tree
            // branches that only appear for such items.
            ram.SchedeEthernet[0].isPresente = 1;
            ram.SchedaTelefonica[0].isPresente = 1;
            ram.ExpansionIO[0].Enrolled = true;
            ram.LoggerFilters[0].nodeinfo_address = 1;
            ram.Loops[0].Loop[2].Status.Enrolled = true;
            ram.StazEsti[0].StazioneEsti[0].Status = true;
            f.RicaricaAlbero();
            // Selecting each node opens its page, and every page is checked right after it opens,
            // so a failure points at the node just selected.
            foreach (TreeNode n in Nodi(f.tvSmartLoop.Nodes[0]))
            {
                f.tvSmartLoop.SelectedNode = n;
                Assert.Empty(errori);
                Assert.False(f.IsDisposed);
            }
            // Nodi counts the root too, so 20 is the whole tree including Nodes[0] itself.
            Assert.Equal(20, Nodi(f.tvSmartLoop.Nodes[0]).Count());
            f.Dispose();
        }

        /// <summary>
        /// Pre-order list of a node and all nodes beneath it.
        /// </summary>
        private static System.Collections.Generic.IEnumerable<TreeNode> Nodi(TreeNode n) =>
            new[] { n }.Concat(n.Nodes.Cast<TreeNode>().SelectMany(Nodi));

        [Fact]
        public void Save_Reopen_Delete()
        {
            Centrale2.SP_Main2 f = NuovaSoluzione();
            f.tvSmartLoop.SelectedNode = Nodo(f, "_SP_ZONE&0");
            DataGridView dgZone = (DataGridView)Tutti(f).First(c => c.Name == "dgZone");
            // Column 1 of row 4 is the zone label; the asserts after the reload expect it in
            // Zone[0].Zona[4].
            dgZone.CurrentCell = dgZone[1, 4];
            dgZone.BeginEdit(true);
            dgZone.EditingControl.Text = "CUCINA";
            dgZone.EndEdit();
            ram.Gruppi[0].Gruppo[2].Label = "SIRENE";
            string db = NuovoDatabase();
            cliente.Nome = "Prova";
            // A serial of -1 makes this a new record; SaveProgrammazione writes the assigned
            // serial back through ref, which the next assertion checks.
            cliente.Seriale = -1;
            new Centrale2.database(f, 0, dg.StringheGlobali, dg.CommSettings).SaveProgrammazione(cliente, ref cliente.Seriale, db, ram);
            Assert.NotEqual(-1, cliente.Seriale);

            Centrale2.general.Tag_RAM_Globale letta = Apri(db, cliente.Seriale);
            Assert.Equal("CUCINA", letta.Zone[0].Zona[4].Label);
            Assert.Equal("SIRENE", letta.Gruppi[0].Gruppo[2].Label);
            // Panel 0 has to come back marked present even though the test never set that flag.
            Assert.True(letta.ConfigurazionePannelli[0].IsPresente);

            // No form is passed here, as no window is involved in deleting a record.
            new Centrale2.database(null, 0, dg.StringheGlobali, dg.CommSettings).EliminaProgrammazione(cliente.Seriale, db);
            using (FbConnection c = Connessione(db))
                Assert.Equal(0, Convert.ToInt32(new FbCommand("SELECT COUNT(*) FROM SP_ZONE", c).ExecuteScalar()));
            Assert.Empty(errori);
            f.Dispose();
        }

        [Fact]
        public void PlantData_Edited_SavedAgain_Reopened()
        {
            Centrale2.SP_Main2 f = NuovaSoluzione();
            string db = NuovoDatabase();
            cliente.Nome = "Prova";
            cliente.Seriale = -1;
            Centrale2.database d = new Centrale2.database(f, 0, dg.StringheGlobali, dg.CommSettings);
            d.SaveProgrammazione(cliente, ref cliente.Seriale, db, ram);
            f.tvSmartLoop.SelectedNode = f.tvSmartLoop.Nodes[0];
            // The address box sits on the page of the tree's root node; the assertion below shows
            // the edit is expected to reach the saved customer data.
            Tutti(f).First(c => c.Name == "txtIndirizzo").Text = "VIA ROMA 1";
            d.SaveProgrammazione(cliente, ref cliente.Seriale, db, ram);
            Assert.Equal("VIA ROMA 1", Apri(db, cliente.Seriale).DatiCliente.Indirizzo);
            Assert.Empty(errori);
            f.Dispose();
        }

        [Fact]
        public void LoopsTriggersHolidaysPhoneBook_WrittenToPanel_ReadBack()
        {
            Stubs.SimulatoreCentrale centrale = AvviaCentrale();
            Centrale2.SP_Main2 f = NuovaSoluzione();
            // the zone's name edited on its page, the rest in the RAM image; the main window's write button
            f.tvSmartLoop.SelectedNode = Nodo(f, "_SP_ZONE&0");
            DataGridView dgZone = (DataGridView)Tutti(f).First(c => c.Name == "dgZone");
            // A zone label edited through the page grid, while the fields on the following lines
            // are set in ram, so both paths are written together.
            Centrale2PageTests.Cella(dgZone, dgZone.Columns[1].Name, 7, "MAGAZZINO");
            ram.Loops[0].Loop[1].Status.Enrolled = true;
            ram.Loops[0].Loop[1].Device[5].Descrizione = "RIVELATORE CORRIDOIO";
            ram.Loops[0].Loop[1].Device[5].MaskZona_A = 0x0104;
            ram.Triggers[0].Trigger[300].Label = "INGRESSO";
            ram.Triggers[0].Trigger[300].Uscita.address = 7;
            ram.Sistema.GiorniFestivi[4].GiornoMese = 25;
            ram.SchedaTelefonica[0].Rubrica[2].Numero = "0212345";
            // The toolbar's write button; the values are then cleared in ram so that only a
            // successful read can restore them.
            Pulsante(f, "tsbScrivi").PerformClick();

            ram.Loops[0].Loop[1].Device[5].Descrizione = "";
            ram.Loops[0].Loop[1].Device[5].MaskZona_A = 0;
            ram.Triggers[0].Trigger[300].Label = "";
            ram.Triggers[0].Trigger[300].Uscita.address = 0;
            ram.Sistema.GiorniFestivi[4].GiornoMese = 0;
            ram.SchedaTelefonica[0].Rubrica[2].Numero = "";
            ram.Zone[0].Zona[7].Label = "";
            // A second argument of false reads the panel into ram, true writes it, and 0 is
            // success, as the tests here use them.
            Assert.Equal(0, f.LeggiScriviCentrale(0, false));
            // Text fields are compared after Trim, so trailing spaces in the text read back do not
            // fail the check.
            Assert.Equal("MAGAZZINO", ram.Zone[0].Zona[7].Label.Trim());
            Assert.Equal(25, ram.Sistema.GiorniFestivi[4].GiornoMese);
            Assert.Equal("0212345", ram.SchedaTelefonica[0].Rubrica[2].Numero);
            Assert.Equal("RIVELATORE CORRIDOIO", ram.Loops[0].Loop[1].Device[5].Descrizione.Trim());
            Assert.Equal(0x0104, ram.Loops[0].Loop[1].Device[5].MaskZona_A);
            Assert.Equal("INGRESSO", ram.Triggers[0].Trigger[300].Label.Trim());
            Assert.Equal(7, ram.Triggers[0].Trigger[300].Uscita.address);
            f.Dispose();
            centrale.Ferma();
        }

        [Fact]
        public void Codes_WrittenAndRead_ByCodePage()
        {
            Stubs.SimulatoreCentrale centrale = AvviaCentrale();
            Centrale2.SP_Main2 f = NuovaSoluzione();
            f.tvSmartLoop.SelectedNode = f.tvSmartLoop.Nodes[0].Nodes[0];
            string letto = null;
            Centrale2PageTests.Quando<Centrale2.FormCode>(code =>
            {
                DataGridView dgCode = (DataGridView)Tutti(code).First(c => c.Name == "dgCode");
                dgCode[1, 2].Value = "MANUTENTORE";
                Pulsante(code, "toolStripButtonScrivi").PerformClick();
                // Only the ram copy is cleared, so the grid value read afterwards has to come from
                // the panel read and not from the earlier edit.
                ram.Sistema.Codici[0].Codice[2].Label = "";
                Pulsante(code, "toolStripButtonLeggi").PerformClick();
                letto = dgCode[1, 2].Value.ToString().Trim();
                code.Close();
            });
            ((Button)Tutti(f).First(c => c.Name == "btCode")).PerformClick();
            Assert.Equal("MANUTENTORE", letto);
            Assert.Empty(errori);
            f.Dispose();
            centrale.Ferma();
        }

        /// <summary>
        /// First toolbar item with that name across every ToolStrip under the control; throws if
        /// none matches.
        /// </summary>
        internal static ToolStripItem Pulsante(Control f, string nome) =>
            Tutti(f).OfType<ToolStrip>().SelectMany(t => t.Items.Cast<ToolStripItem>()).First(i => i.Name == nome);

        [Fact]
        public void DirtyChambers_Scanned_Saved_Printed()
        {
            Stubs.SimulatoreCentrale centrale = AvviaCentrale();
            // device 3 of loop 1, addressed by its logical address (then FF FF FF), answers 112 to the contamination command
            centrale.Misura(0, 1, 0x03FFFFFF, 129)[0] = 112;
            // A database under its own file name, whose folder becomes path_data so the
            // dirty-chambers page finds it there.
            string db = NuovoDatabase("BELVORIX.FDB");
            dg.path_data = Path.GetDirectoryName(db) + "/";
            Centrale2.SP_Main2 f = NuovaSoluzione();
            // A fixed serial for the customer whose scan rows the page stores.
            cliente.Seriale = 1;
            ram.Loops[0].Loop[1].Type = 0;
            ram.Loops[0].Loop[1].Status.Enrolled = true;
            ram.Loops[0].Loop[1].Device[3].Status.Enrolled = true;
            ram.Loops[0].Loop[1].Device[3].Type = 1;
            f.tvSmartLoop.SelectedNode = Nodo(f, "_SP_BASE_LOOP&0$1");
            Centrale2.FrmStampe stampa = null;
            Centrale2PageTests.Quando<Centrale2.FormDirtyChambers>(d =>
            {
                // The buttons are used in the order scan, save, then print, matching the test's
                // name.
                Pulsante(d, "toolStripButton1").PerformClick();
                Pulsante(d, "toolStripButton2").PerformClick();
                // print preview (modal): closed as soon as it shows
                Centrale2PageTests.Quando<Centrale2.FrmStampe>(s => { stampa = s; s.Close(); });
                Pulsante(d, "toolStripButton4").PerformClick();
                d.Close();
            });
            Pulsante(f, "tsbDirty").PerformClick();
            using (FbConnection c = Connessione(db))
                Assert.Equal(50, Convert.ToInt32(new FbCommand("SELECT DIRTY FROM SP_ROW_RILEVAZ_DIRTY WHERE NUMEROLOOPDEV=3", c).ExecuteScalar()));
            Assert.Equal("50", stampa.dirty.Tables[0].Rows[0]["Valore"]);
            Assert.IsType<Centrale2.rpt.Centrale2_Devices>(Tutti(stampa).OfType<CrystalDecisions.Windows.Forms.CrystalReportViewer>().Single().ReportSource);
            Assert.Empty(errori);
            f.Dispose();
            centrale.Ferma();
        }

        [Fact]
        public void RealTime_DeviceValueCharted()
        {
            Stubs.SimulatoreCentrale centrale = AvviaCentrale();
            // the value and unit the panel holds for device 3 of loop 1
            System.Text.Encoding.ASCII.GetBytes("042%OBS ", 0, 8, centrale.ValoriRt(0, 1, 3), 10);
            Centrale2.SP_Main2 f = NuovaSoluzione();
            ram.Loops[0].Loop[1].Type = 0;
            ram.Loops[0].Loop[1].Status.Enrolled = true;
            ram.Loops[0].Loop[1].Device[3].Status.Enrolled = true;
            ram.Loops[0].Loop[1].Device[3].Type = 1;
            // the device picked in the loop page's grid, then the toolbar's real-time page
            f.tvSmartLoop.SelectedNode = Nodo(f, "_SP_BASE_LOOP&0$1");
            DataGridView punti = (DataGridView)Tutti(f).First(c => c.Name == "dgZoneLoop");
            // Picks column 1 of the row whose first cell is "003", making device 3 the current
            // point that the real-time page opens on.
            punti.CurrentCell = punti[1, punti.Rows.Cast<DataGridViewRow>().First(r => (string)r.Cells[0].Value == "003").Index];
            string unita = null;
            int valore = 0;
            Centrale2PageTests.Quando<Centrale2.FormRealTime>(rt =>
            {
                Button avvia = (Button)Tutti(rt).First(c => c.Name == "btValoreAnalogico");
                Label um = (Label)Tutti(rt).First(c => c.Name == "lblUM");
                // The first click starts sampling and the second stops it; between them the UI
                // loop is pumped for up to 10 s until the unit label is filled.
                avvia.PerformClick();
                DateTime fine = DateTime.Now.AddSeconds(10);
                while (um.Text == "" && DateTime.Now < fine)
                    Application.DoEvents();
                avvia.PerformClick();
                unita = um.Text;
                // The charted value is read from column s40 of the chart's first data row.
                valore = Convert.ToInt32(((Infragistics.Win.UltraWinChart.UltraChart)Tutti(rt).First(c => c.Name == "ultraChart2")).Data.DataSource.Rows[0]["s40"]);
                rt.Close();
            });
            Pulsante(f, "tsbRealTime").PerformClick();
            Assert.Equal("%OBS ", unita);
            Assert.Equal(42, valore);
            Assert.Empty(errori);
            f.Dispose();
            centrale.Ferma();
        }

        [Fact]
        public void RealTimeMask_LowestAlarmBit_GetsRow()
        {
            Centrale2.SP_Main2 f = NuovaSoluzione();
            // Only the lowest bit of mask1 is set, so the signal grid is expected to hold exactly
            // one row.
            Centrale2.FormRTMask m = new Centrale2.FormRTMask(ref ram, ref dg) { mask1 = 0x0001 };
            m.Show();
            Assert.Equal(1, ((DataGridView)Tutti(m).First(c => c.Name == "dgSignal")).Rows.Count);
            m.Dispose();
            f.Dispose();
        }

        [Fact]
        public void PanelTexts_WrittenAndRead_ByLanguagePage()
        {
            Stubs.SimulatoreCentrale centrale = AvviaCentrale();
            Centrale2.SP_Main2 f = NuovaSoluzione();
            // A fresh temporary folder for language files, so no files from an earlier run are
            // present.
            dg.path_lang = Path.Combine(Path.GetTempPath(), "c2lang_" + Guid.NewGuid().ToString("N")) + "/";
            Directory.CreateDirectory(dg.path_lang);
            f.tvSmartLoop.SelectedNode = f.tvSmartLoop.Nodes[0].Nodes[0];
            object letto = null;
            Centrale2PageTests.Quando<Centrale2.FormLingua>(l =>
            {
                DataGridView dgLingua = (DataGridView)Tutti(l).First(c => c.Name == "dgLingua");
                Pulsante(l, "toolStripButtonLeggi").PerformClick();
                Tutti(l).First(c => c.Name == "txtNew").Text = "Prova";
                dgLingua.Rows[3].Cells["destinazione"].Value = "PIANO TERRA";
                // the page asks before writing: answered yes
                Centrale2PageTests.Quando<Form>(m => Tutti(m).OfType<Button>().First(b => b.Text.Replace("&", "") == "Yes").PerformClick(), Centrale2PageTests.Messaggio);
                Pulsante(l, "toolStripButtonScrivi").PerformClick();
                // The cell is blanked before reading again, so the value captured next has to come
                // from the panel.
                dgLingua.Rows[3].Cells["destinazione"].Value = "";
                Pulsante(l, "toolStripButtonLeggi").PerformClick();
                letto = dgLingua.Rows[3].Cells["destinazione"].Value;
                l.Close();
            });
            ((Button)Tutti(f).First(c => c.Name == "btLingua")).PerformClick();
            Assert.Equal("PIANO TERRA", letto.ToString().Trim());
            Assert.Empty(errori);
            f.Dispose();
            centrale.Ferma();
        }

        [Fact]
        public void ForeignBrandPanel_Refused()
        {
            Stubs.SimulatoreCentrale centrale = AvviaCentrale();
            // A brand other than the expected one makes the read return -1.
            centrale.Marchio = "Lince";
            Centrale2.SP_Main2 f = NuovaSoluzione();
            Assert.Equal(-1, f.LeggiScriviCentrale(0, false));
            f.Dispose();
            centrale.Ferma();
        }

        /// <summary>
        /// Named control cast to CheckBox; the cast throws if the control with that name is of
        /// another type.
        /// </summary>
        internal static CheckBox Casella(Control f, string nome) => (CheckBox)Tutti(f).First(c => c.Name == nome);

        [Fact]
        public void GroupEquation_SavedAsPostfix()
        {
            // the groups page's equation button (the page edits group 0)
            Centrale2.SP_Main2 f = NuovaSoluzione();
            f.tvSmartLoop.SelectedNode = Nodo(f, "_SP_GRUPPI&0");
            Centrale2PageTests.Quando<Centrale2.FormEquazioni>(eq =>
            {
                // The expected infix shows the binding order: + is grouped first, then >= 2, then
                // AND with T04, and OR last.
                eq.txtEquazione.Text = "G01 OR C02G05 + C03G05 >= 2 AND T04";
                eq.btOk.PerformClick();
            });
            ((Button)Tutti(f).First(c => c.Name == "btEquazioni")).PerformClick();
            Centrale2.FormGruppi gruppi = Tutti(f).OfType<Centrale2.FormGruppi>().Single();
            // The equation is stored in postfix in Gruppo[0], and to_infix turns it back into
            // fully parenthesised text for the comparison.
            Assert.Equal(" ( G01 OR  (  (  ( C02G05 + C03G05 )  >= 2 )  AND T04 )  ) ", gruppi.to_infix(ram.Gruppi[0].Gruppo[0].equation));
            Assert.Empty(errori);
            f.Dispose();
        }

        [Fact]
        public void GroupEquation_UnbalancedRefused()
        {
            // Opening and disposing the window only initialises cliente and ram for the equation
            // form.
            NuovaSoluzione().Dispose();
            Centrale2.FormEquazioni eq = new Centrale2.FormEquazioni(ref ram, ref dg, cliente);
            // An unclosed parenthesis, two operands without an operator, and a reference G00 must
            // each make Postfissa return false.
            t_equation_item_check(eq, "( G01 OR G02");
            t_equation_item_check(eq, "G01 G02");
            t_equation_item_check(eq, "G00 OR G02");
            eq.Dispose();
        }

        private void t_equation_item_check(Centrale2.FormEquazioni eq, string testo)
        {
            Centrale2.general.t_equation_item[] e;
            Assert.False(eq.Postfissa(testo, out e));
        }

        /// <summary>Points the Centrale2 link (CommSettings slot 1) at the panel stand-in on 127.0.0.1.</summary>
        internal Stubs.SimulatoreCentrale AvviaCentrale()
        {
            Stubs.SimulatoreCentrale centrale = new Stubs.SimulatoreCentrale(0);
            centrale.Avvia();
            // Slot 1 holds the Centrale2 link: type 1 with the listener's port, 3 attempts,
            // 240-byte frames and a timeout of 2000.
            dg.CommSettings[1].TipoComm = 1;
            dg.CommSettings[1].IPAddress = "127.0.0.1:" + centrale.Porta;
            dg.CommSettings[1].MaxTent = 3;
            dg.CommSettings[1].LenFrame = 240;
            dg.CommSettings[1].TimeOut = 2000;
            return centrale;
        }

        /// <summary>As FormMain.ApriSoluzione.cs opening a saved SmartLoop solution: new RAM image, LoadProgrammazione, SP_Main2.</summary>
        internal Centrale2.general.Tag_RAM_Globale Apri(string db, long seriale)
        {
            Centrale2.general.Tag_RAM_Globale r = new Centrale2.general.Tag_RAM_Globale();
            new Centrale2.general().InizializzaRAMGlobale(ref r, ref dg.StringheGlobali, 1, 0);
            DataRow dr;
            using (FbConnection c = Connessione(db))
            {
                DataTable t = new DataTable();
                new FbDataAdapter(new FbCommand("SELECT * FROM CLIENTI WHERE NUMEROSERIE=" + seriale, c)).Fill(t);
                // Rows[0] throws if no customer carries that serial.
                dr = t.Rows[0];
            }
            globaldatatype.DatiAnagrafici c2 = new globaldatatype.DatiAnagrafici();
            new Centrale2.database(null, 0, dg.StringheGlobali, dg.CommSettings).LoadProgrammazione(ref c2, dg, db, ref r, dr);
            // The window is built and disposed at once, as opening does, so whatever its
            // construction changes in r is part of the returned image.
            new Centrale2.SP_Main2(ref c2, ref dg, ref r).Dispose();
            return r;
        }

        /// <summary>
        /// Returns an open connection to the database file on the local server; callers dispose it
        /// with using.
        /// </summary>
        internal static FbConnection Connessione(string db)
        {
            FbConnection c = new FbConnection("DataSource=localhost;Database=" + db + ";User=SYSDBA;Password=masterkey;Charset=NONE");
            c.Open();
            return c;
        }

        /// <summary>A database of the data folder made by IxraVex/db/setup.sh and upgraded by UpdateDatabase.</summary>
        internal static string NuovoDatabase(string nome = "INIMDATA.FDB") => DatabaseTests.Database(nome);

        [Fact]
        public void SharedZone_TwelvePanels_WrittenToPanel_ReadBack()
        {
            // one shared zone on 12 panels: 66 pairs, more than the panel's 60 records
            Stubs.SimulatoreCentrale centrale = AvviaCentrale();
            Centrale2.SP_Main2 f = NuovaSoluzione();
            for (byte i = 0; i < 12; i++)
            {
                ram.Sistema.LinkZoneCondivise[0].Link[i].Panel = i;
                ram.Sistema.LinkZoneCondivise[0].Link[i].Zona = 3;
            }
            // every warning box is answered as it shows
            int avvisi = 0;
            // A Windows Forms timer ticks on the UI thread while a message box is modal, so it can
            // click the box's first button each time one shows.
            Timer chiudi = new Timer { Interval = 100 };
            chiudi.Tick += (s, e) =>
            {
                Form m = Application.OpenForms.Cast<Form>().FirstOrDefault(x => x.Visible && Centrale2PageTests.Messaggio(x));
                if (m == null) return;
                avvisi++;
                Tutti(m).OfType<Button>().First().PerformClick();
            };
            chiudi.Start();
            // True writes; the write has to succeed and at least one warning has to have been
            // answered.
            Assert.Equal(0, f.LeggiScriviCentrale(0, true));
            chiudi.Dispose();
            Assert.True(avvisi > 0);
            // Link 11 is overwritten in ram so that only the read can restore panel 11 and zone 3.
            ram.Sistema.LinkZoneCondivise[0].Link[11].Panel = 0xFF;
            Assert.Equal(0, f.LeggiScriviCentrale(0, false));
            Assert.Equal(11, ram.Sistema.LinkZoneCondivise[0].Link[11].Panel);
            Assert.Equal(3, ram.Sistema.LinkZoneCondivise[0].Link[11].Zona);
            f.Dispose();
            centrale.Ferma();
        }

        [Fact]
        public void EmergencyCall_ShortCustomerCode_WrittenToPanel_ReadBack()
        {
            Stubs.SimulatoreCentrale centrale = AvviaCentrale();
            Centrale2.SP_Main2 f = NuovaSoluzione();
            ram.SchedaTelefonica[0].CallEmergencyAlarm[1].NumeroTelefonico = "0212345";
            // A customer code shorter than the field, which must survive a write and a read
            // unchanged.
            ram.SchedaTelefonica[0].CallEmergencyAlarm[1].CodiceCliente = "12A";
            Assert.Equal(0, f.LeggiScriviCentrale(0, true));
            // Cleared before the read, so a match can only come from the panel.
            ram.SchedaTelefonica[0].CallEmergencyAlarm[1].CodiceCliente = "";
            Assert.Equal(0, f.LeggiScriviCentrale(0, false));
            Assert.Equal("12A", ram.SchedaTelefonica[0].CallEmergencyAlarm[1].CodiceCliente);
            f.Dispose();
            centrale.Ferma();
        }
    }
}
