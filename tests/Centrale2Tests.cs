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
        internal globaldatatype dg = new globaldatatype();
        internal globaldatatype.DatiAnagrafici cliente;
        internal Centrale2.general.Tag_RAM_Globale ram;
        // exceptions of the hosted pages' event handlers (Windows Forms would otherwise only report them)
        internal readonly System.Collections.Generic.List<Exception> errori = new System.Collections.Generic.List<Exception>();

        public Centrale2Tests()
        {
            Application.ThreadException += (s, e) => errori.Add(e.Exception);
        }

        /// <summary>As FormMain.nuovoCliente (case SmartLoop): customer, RAM image, then SP_Main2.</summary>
        internal Centrale2.SP_Main2 NuovaSoluzione()
        {
            new Centrale2.general();
            dg.InizializzaCliente(ref cliente, 1, 0, Centrale2.general.Release[1, 0]);
            ram = new Centrale2.general.Tag_RAM_Globale();
            new Centrale2.general().InizializzaRAMGlobale(ref ram, ref dg.StringheGlobali, 1, 0);
            Centrale2.SP_Main2 f = new Centrale2.SP_Main2(ref cliente, ref dg, ref ram);
            f.Show();
            return f;
        }

        internal static System.Collections.Generic.IEnumerable<Control> Tutti(Control c) =>
            c.Controls.Cast<Control>().SelectMany(x => new[] { x }.Concat(Tutti(x)));

        internal static TreeNode Nodo(Centrale2.SP_Main2 f, string tag) =>
            f.tvSmartLoop.Nodes[0].Nodes[0].Nodes.Cast<TreeNode>().First(n => (string)n.Tag == tag);


        [Fact]
        public void NewSolution_TreeAndZonePage()
        {
            Centrale2.SP_Main2 f = NuovaSoluzione();
            Assert.Equal("_SP_STANDARD&0", f.tvSmartLoop.Nodes[0].Nodes[0].Name);
            f.tvSmartLoop.SelectedNode = f.tvSmartLoop.Nodes[0].Nodes[0];
            f.tvSmartLoop.SelectedNode = Nodo(f, "_SP_ZONE&0");
            Assert.Equal("_SP_ZONE&0", (string)f.nodoSelezionato.Tag);
            Assert.Single(Tutti(f).OfType<Centrale2.FormZone>());
            Assert.Empty(errori);
            f.Dispose();
        }

        [Fact]
        public void EveryPage_OpensFromTree()
        {
            Centrale2.SP_Main2 f = NuovaSoluzione();
            ram.SchedeEthernet[0].isPresente = 1;
            ram.SchedaTelefonica[0].isPresente = 1;
            ram.ExpansionIO[0].Enrolled = true;
            ram.LoggerFilters[0].nodeinfo_address = 1;
            ram.Loops[0].Loop[2].Status.Enrolled = true;
            ram.StazEsti[0].StazioneEsti[0].Status = true;
            f.RicaricaAlbero();
            foreach (TreeNode n in Nodi(f.tvSmartLoop.Nodes[0]))
            {
                f.tvSmartLoop.SelectedNode = n;
                Assert.Empty(errori);
                Assert.False(f.IsDisposed);
            }
            Assert.Equal(20, Nodi(f.tvSmartLoop.Nodes[0]).Count());
            f.Dispose();
        }

        private static System.Collections.Generic.IEnumerable<TreeNode> Nodi(TreeNode n) =>
            new[] { n }.Concat(n.Nodes.Cast<TreeNode>().SelectMany(Nodi));

        [Fact]
        public void Save_Reopen_Delete()
        {
            Centrale2.SP_Main2 f = NuovaSoluzione();
            f.tvSmartLoop.SelectedNode = Nodo(f, "_SP_ZONE&0");
            DataGridView dgZone = (DataGridView)Tutti(f).First(c => c.Name == "dgZone");
            dgZone.CurrentCell = dgZone[1, 4];
            dgZone.BeginEdit(true);
            dgZone.EditingControl.Text = "CUCINA";
            dgZone.EndEdit();
            ram.Gruppi[0].Gruppo[2].Label = "SIRENE";
            string db = NuovoDatabase();
            cliente.Nome = "Prova";
            cliente.Seriale = -1;
            new Centrale2.database(f, 0, dg.StringheGlobali, dg.CommSettings).SaveProgrammazione(cliente, ref cliente.Seriale, db, ram);
            Assert.NotEqual(-1, cliente.Seriale);

            Centrale2.general.Tag_RAM_Globale letta = Apri(db, cliente.Seriale);
            Assert.Equal("CUCINA", letta.Zone[0].Zona[4].Label);
            Assert.Equal("SIRENE", letta.Gruppi[0].Gruppo[2].Label);
            Assert.True(letta.ConfigurazionePannelli[0].IsPresente);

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
            Tutti(f).First(c => c.Name == "txtIndirizzo").Text = "VIA ROMA 1";
            d.SaveProgrammazione(cliente, ref cliente.Seriale, db, ram);
            Assert.Equal("VIA ROMA 1", Apri(db, cliente.Seriale).DatiCliente.Indirizzo);
            Assert.Empty(errori);
            f.Dispose();
        }

        [Fact]
        public void Programming_WrittenToPanel_ReadBack()
        {
            Stubs.SimulatoreCentrale centrale = AvviaCentrale();
            Centrale2.SP_Main2 f = NuovaSoluzione();
            ram.Zone[0].Zona[7].Label = "MAGAZZINO";
            ram.Sistema.Codici[0].Codice[1].digit = new byte[] { (byte)'1', (byte)'2', (byte)'3', (byte)'4', (byte)'5' };
            Assert.Equal(0, f.LeggiScriviCentrale(0, true));

            ram.Zone[0].Zona[7].Label = "";
            ram.Sistema.Codici[0].Codice[1].digit = new byte[5];
            Assert.Equal(0, f.LeggiScriviCentrale(0, false));
            Assert.Equal("MAGAZZINO", ram.Zone[0].Zona[7].Label.Trim());
            Assert.Equal("12345", System.Text.Encoding.ASCII.GetString(ram.Sistema.Codici[0].Codice[1].digit));
            f.Dispose();
            centrale.Ferma();
        }

        [Fact]
        public void LoopsTriggersHolidaysPhoneBook_WrittenToPanel_ReadBack()
        {
            Stubs.SimulatoreCentrale centrale = AvviaCentrale();
            Centrale2.SP_Main2 f = NuovaSoluzione();
            ram.Loops[0].Loop[1].Status.Enrolled = true;
            ram.Loops[0].Loop[1].Device[5].Descrizione = "RIVELATORE CORRIDOIO";
            ram.Loops[0].Loop[1].Device[5].MaskZona_A = 0x0104;
            ram.Triggers[0].Trigger[300].Label = "INGRESSO";
            ram.Triggers[0].Trigger[300].Uscita.address = 7;
            ram.Sistema.GiorniFestivi[4].GiornoMese = 25;
            ram.SchedaTelefonica[0].Rubrica[2].Numero = "0212345";
            Assert.Equal(0, f.LeggiScriviCentrale(0, true));

            ram.Loops[0].Loop[1].Device[5].Descrizione = "";
            ram.Loops[0].Loop[1].Device[5].MaskZona_A = 0;
            ram.Triggers[0].Trigger[300].Label = "";
            ram.Triggers[0].Trigger[300].Uscita.address = 0;
            ram.Sistema.GiorniFestivi[4].GiornoMese = 0;
            ram.SchedaTelefonica[0].Rubrica[2].Numero = "";
            Assert.Equal(0, f.LeggiScriviCentrale(0, false));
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
            NuovaSoluzione().Dispose();
            Centrale2.FormCode f = new Centrale2.FormCode(ref ram, ref dg, 0, cliente);
            f.Show();
            DataGridView dgCode = (DataGridView)Tutti(f).First(c => c.Name == "dgCode");
            dgCode[1, 2].Value = "MANUTENTORE";
            Pulsante(f, "toolStripButtonScrivi").PerformClick();
            ram.Sistema.Codici[0].Codice[2].Label = "";
            Pulsante(f, "toolStripButtonLeggi").PerformClick();
            Assert.Equal("MANUTENTORE", dgCode[1, 2].Value.ToString().Trim());
            Assert.Empty(errori);
            f.Dispose();
            centrale.Ferma();
        }

        internal static ToolStripItem Pulsante(Control f, string nome) =>
            Tutti(f).OfType<ToolStrip>().SelectMany(t => t.Items.Cast<ToolStripItem>()).First(i => i.Name == nome);

        [Fact]
        public void DirtyChambers_Scanned_Saved_Printed()
        {
            Stubs.SimulatoreCentrale centrale = AvviaCentrale();
            centrale.RispostaDispositivo[0] = 112;
            NuovaSoluzione().Dispose();
            ram.Loops[0].Loop[0].Type = 0;
            ram.Loops[0].Loop[0].Device[3].Status.Enrolled = true;
            ram.Loops[0].Loop[0].Device[3].Type = 1;
            string db = NuovoDatabase("BELVORIX.FDB");
            dg.path_data = Path.GetDirectoryName(db) + "/";
            cliente.Seriale = 1;
            Centrale2.FormDirtyChambers f = new Centrale2.FormDirtyChambers(ref ram, ref dg, ref cliente);
            f.Show();
            Pulsante(f, "toolStripButton1").PerformClick();
            Pulsante(f, "toolStripButton2").PerformClick();
            using (FbConnection c = Connessione(db))
                Assert.Equal(50, Convert.ToInt32(new FbCommand("SELECT DIRTY FROM SP_ROW_RILEVAZ_DIRTY WHERE NUMEROLOOPDEV=3", c).ExecuteScalar()));

            // print preview (modal): closed as soon as it shows
            Centrale2.FrmStampe stampa = null;
            EventHandler chiudi = null;
            chiudi = (s, e) =>
            {
                stampa = Application.OpenForms.OfType<Centrale2.FrmStampe>().FirstOrDefault();
                if (stampa == null || !stampa.Visible) return;
                Application.Idle -= chiudi;
                stampa.Close();
            };
            Application.Idle += chiudi;
            Pulsante(f, "toolStripButton4").PerformClick();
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
            System.Text.Encoding.ASCII.GetBytes("042%OBS ", 0, 8, centrale.RispostaInfo, 10);
            NuovaSoluzione().Dispose();
            ram.Loops[0].Loop[0].Type = 0;
            ram.Loops[0].Loop[0].Device[3].Type = 1;
            Centrale2.FormRealTime f = new Centrale2.FormRealTime(ref ram, ref dg, cliente);
            f.nCent = 0;
            f.LoopNum = 0;
            f.LogicAdd = 3;
            f.Show();
            Button avvia = (Button)Tutti(f).First(c => c.Name == "btValoreAnalogico");
            Label um = (Label)Tutti(f).First(c => c.Name == "lblUM");
            avvia.PerformClick();
            DateTime fine = DateTime.Now.AddSeconds(10);
            while (um.Text == "" && DateTime.Now < fine)
                Application.DoEvents();
            avvia.PerformClick();
            Assert.Equal("%OBS ", um.Text);
            Infragistics.Win.UltraWinChart.UltraChart grafico = (Infragistics.Win.UltraWinChart.UltraChart)Tutti(f).First(c => c.Name == "ultraChart2");
            Assert.Equal(42, Convert.ToInt32(grafico.Data.DataSource.Rows[0]["s40"]));
            Assert.Empty(errori);
            f.Dispose();
            centrale.Ferma();
        }

        [Fact]
        public void PanelTexts_WrittenAndRead_ByLanguagePage()
        {
            Stubs.SimulatoreCentrale centrale = AvviaCentrale();
            NuovaSoluzione().Dispose();
            dg.path_lang = Path.Combine(Path.GetTempPath(), "c2lang_" + Guid.NewGuid().ToString("N")) + "/";
            Directory.CreateDirectory(dg.path_lang);
            Centrale2.FormLingua f = new Centrale2.FormLingua(ref ram, ref dg, ref cliente);
            f.Show();
            DataGridView dgLingua = (DataGridView)Tutti(f).First(c => c.Name == "dgLingua");
            Pulsante(f, "toolStripButtonLeggi").PerformClick();
            Tutti(f).First(c => c.Name == "txtNew").Text = "Prova";
            dgLingua.Rows[3].Cells["destinazione"].Value = "PIANO TERRA";
            // the page asks before writing: answered yes
            EventHandler si = null;
            si = (s, e) =>
            {
                Button b = Application.OpenForms.Cast<Form>().SelectMany(Tutti).OfType<Button>().FirstOrDefault(x => x.Text.Replace("&", "") == "Yes");
                if (b == null) return;
                Application.Idle -= si;
                b.PerformClick();
            };
            Application.Idle += si;
            Pulsante(f, "toolStripButtonScrivi").PerformClick();
            dgLingua.Rows[3].Cells["destinazione"].Value = "";
            Pulsante(f, "toolStripButtonLeggi").PerformClick();
            Assert.Equal("PIANO TERRA", dgLingua.Rows[3].Cells["destinazione"].Value.ToString().Trim());
            Assert.Empty(errori);
            f.Dispose();
            centrale.Ferma();
        }

        [Fact]
        public void ForeignBrandPanel_Refused()
        {
            Stubs.SimulatoreCentrale centrale = AvviaCentrale();
            centrale.Marchio = "Lince";
            Centrale2.SP_Main2 f = NuovaSoluzione();
            Assert.Equal(-1, f.LeggiScriviCentrale(0, false));
            f.Dispose();
            centrale.Ferma();
        }

        [Fact]
        public void PanelOutput_OptionBits()
        {
            Centrale2.SP_Main2 f = NuovaSoluzione();
            ram.Nacs[0].Nac[0].OutputOption = 0x02;
            Centrale2.FormOut uscita = UscitaNac(f);
            Assert.True(Casella(uscita, "ckbExitTacita").Checked);
            Casella(uscita, "ckbExitTacita").Checked = false;
            Casella(uscita, "ckbExitInvertita").Checked = true;
            Casella(uscita, "ckbOutputCombinatoreAllarme").Checked = true;
            uscita.Close();
            Assert.Equal(0x81, ram.Nacs[0].Nac[0].OutputOption);
            Assert.True(Casella(UscitaNac(f), "ckbOutputCombinatoreAllarme").Checked);
            Assert.Empty(errori);
            f.Dispose();
        }

        /// <summary>As FormScheda's first NAC label: FormOut on the panel's output 0.</summary>
        internal Centrale2.FormOut UscitaNac(Form padre)
        {
            Centrale2.FormOut uscita = new Centrale2.FormOut(ref ram, ref dg, padre, cliente);
            uscita.nCent = 0;
            uscita.type = "Nac";
            uscita.index = 0;
            uscita.Show();
            return uscita;
        }

        internal static CheckBox Casella(Control f, string nome) => (CheckBox)Tutti(f).First(c => c.Name == nome);

        [Fact]
        public void GroupEquation_SavedAsPostfix()
        {
            NuovaSoluzione().Dispose();
            Centrale2.FormEquazioni eq = new Centrale2.FormEquazioni(ref ram, ref dg, cliente);
            eq.nCent = 0;
            eq.nGroup = 3;
            eq.Show();
            eq.txtEquazione.Text = "G01 OR C02G05 + C03G05 >= 2 AND T04";
            eq.btOk.PerformClick();
            Assert.Equal(DialogResult.OK, eq.DialogResult);
            Centrale2.FormGruppi gruppi = new Centrale2.FormGruppi(ref ram, ref dg, cliente);
            Assert.Equal(" ( G01 OR  (  (  ( C02G05 + C03G05 )  >= 2 )  AND T04 )  ) ", gruppi.to_infix(ram.Gruppi[0].Gruppo[3].equation));
            eq.Dispose();
        }

        [Fact]
        public void GroupEquation_UnbalancedRefused()
        {
            NuovaSoluzione().Dispose();
            Centrale2.FormEquazioni eq = new Centrale2.FormEquazioni(ref ram, ref dg, cliente);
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
            dg.CommSettings[1].TipoComm = 1;
            dg.CommSettings[1].IPAddress = "127.0.0.1:" + centrale.Porta;
            dg.CommSettings[1].MaxTent = 3;
            dg.CommSettings[1].LenFrame = 240;
            dg.CommSettings[1].TimeOut = 2000;
            return centrale;
        }

        /// <summary>As FormMain.6 opening a saved SmartLoop solution: new RAM image, LoadProgrammazione, SP_Main2.</summary>
        internal Centrale2.general.Tag_RAM_Globale Apri(string db, long seriale)
        {
            Centrale2.general.Tag_RAM_Globale r = new Centrale2.general.Tag_RAM_Globale();
            new Centrale2.general().InizializzaRAMGlobale(ref r, ref dg.StringheGlobali, 1, 0);
            DataRow dr;
            using (FbConnection c = Connessione(db))
            {
                DataTable t = new DataTable();
                new FbDataAdapter(new FbCommand("SELECT * FROM CLIENTI WHERE NUMEROSERIE=" + seriale, c)).Fill(t);
                dr = t.Rows[0];
            }
            globaldatatype.DatiAnagrafici c2 = new globaldatatype.DatiAnagrafici();
            new Centrale2.database(null, 0, dg.StringheGlobali, dg.CommSettings).LoadProgrammazione(ref c2, dg, db, ref r, dr);
            new Centrale2.SP_Main2(ref c2, ref dg, ref r).Dispose();
            return r;
        }

        internal static FbConnection Connessione(string db)
        {
            FbConnection c = new FbConnection("DataSource=localhost;Database=" + db + ";User=SYSDBA;Password=masterkey;Charset=NONE");
            c.Open();
            return c;
        }

        /// <summary>A solutions database as 002_IxraVex/db/setup.sh makes BELVORIX.FDB (inimdata.sql + solutions.sql).</summary>
        internal static string NuovoDatabase(string nome = "INIMDATA.FDB")
        {
            string dir = Path.Combine(Path.GetTempPath(), "c2test_" + Guid.NewGuid().ToString("N"));
            Directory.CreateDirectory(dir);
            System.Diagnostics.Process.Start("chmod", "777 " + dir).WaitForExit();
            string db = Path.Combine(dir, nome);
            string sql = Path.Combine(Radice(), "002_IxraVex", "db");
            System.Diagnostics.Process isql = System.Diagnostics.Process.Start(new System.Diagnostics.ProcessStartInfo("isql-fb", "-q -b")
            { RedirectStandardInput = true, UseShellExecute = false });
            isql.StandardInput.WriteLine("CREATE DATABASE 'localhost:" + db + "' USER 'SYSDBA' PASSWORD 'masterkey' DEFAULT CHARACTER SET NONE;");
            isql.StandardInput.WriteLine("INPUT '" + Path.Combine(sql, "inimdata.sql") + "';");
            isql.StandardInput.WriteLine("INPUT '" + Path.Combine(sql, "solutions.sql") + "';");
            isql.StandardInput.Close();
            isql.WaitForExit();
            // the CLIENTI columns that UpdateDatabase adds at the program's start
            using (FbConnection c = Connessione(db))
                foreach (string alter in new[] {
                    "ADD SECURESI SMALLINT, ADD TIPOCOM SMALLINT, ADD IPADDRESS VARCHAR(255), ADD PASSWORDTCP VARCHAR(255), ADD USERNAMETCP VARCHAR(255)",
                    "ADD IMG_IMPIANTO BLOB", "ADD CLIENTI_FLD VARCHAR(255)",
                    "ADD IPADDRESS1 VARCHAR(255), ADD USERNAMETCP1 VARCHAR(255), ADD PASSWORDTCP1 VARCHAR(255), ADD NOTAIP1 VARCHAR(512), " +
                    "ADD IPADDRESS2 VARCHAR(255), ADD USERNAMETCP2 VARCHAR(255), ADD PASSWORDTCP2 VARCHAR(255), ADD NOTAIP2 VARCHAR(512)",
                    "ADD VETT_DESCRIZIONE VARCHAR(600), ADD VETT_DESCRIZIONE_NOTE VARCHAR(600)",
                    "ADD PASSWORDTCP_K VARCHAR(255), ADD PASSWORDTCP1_K VARCHAR(255), ADD PASSWORDTCP2_K VARCHAR(255)" })
                    new FbCommand("ALTER TABLE CLIENTI " + alter, c).ExecuteNonQuery();
            return db;
        }

        private static string Radice()
        {
            string d = System.IO.Path.GetDirectoryName(typeof(DatabaseTests).Assembly.Location);
            while (!File.Exists(Path.Combine(d, "IxraVex.csproj"))) d = Path.GetDirectoryName(d.TrimEnd('/'));
            return d;
        }
    }
}
