using System;
using System.Collections.Generic;
using System.Data;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using FirebirdSql.Data.FirebirdClient;
using Infragistics.Win.UltraWinGrid;
using ICSharpCode.SharpZipLib.Zip;
using Xunit;

namespace IxraVex.Tests
{
    public class DbManagerTests : IDisposable
    {
        private readonly string cartella = Path.Combine(Path.GetTempPath(), "ixdbm_" + Guid.NewGuid().ToString("N"));
        private readonly string cwd = Directory.GetCurrentDirectory();
        private FormMain main;

        public void Dispose()
        {
            Chiudi();
            Directory.SetCurrentDirectory(cwd);
            FbConnection.ClearAllPools();
            try { Directory.Delete(cartella, true); } catch { }
        }

        /// <summary>A program folder (xml/StructDb.xml, Data from setup.sh + UpdateDatabase) started as Program.Main starts it.</summary>
        private void Avvia(string programma)
        {
            Directory.CreateDirectory(Path.Combine(programma, "xml"));
            File.Copy(Path.Combine(Path.GetDirectoryName(typeof(DbManagerTests).Assembly.Location), "xml", "StructDb.xml"), Path.Combine(programma, "xml", "StructDb.xml"));
            Directory.Move(DatabaseTests.CartellaDati(), Path.Combine(programma, "Data"));
            Directory.SetCurrentDirectory(programma);
            Personal.SplashScreen.fl_ChiudiSplash = false;
            main = new FormMain();
            main.Show();
            Attendi(() => Personal.SplashScreen.fl_ChiudiSplash);
        }

        /// <summary>Closes the main window, confirming the question its open tabs bring.</summary>
        private void Chiudi()
        {
            if (main == null || main.IsDisposed) return;
            // the Database menu's forms the test left open
            foreach (Form f in Application.OpenForms.OfType<Form>().Where(f => f.GetType().Namespace == "DbManager").ToList()) f.Dispose();
            // the question comes only with open tabs: an answer not taken is withdrawn
            using (Rispondi("OK"))
            {
                main.Close();
                Application.DoEvents();
            }
            main.Dispose();
        }

        private string messaggio;

        /// <summary>Answers the next message box (within 2 minutes) with the button of that text; keeps what it said.</summary>
        private Timer Rispondi(string testo)
        {
            Timer t = new Timer { Interval = 100 };
            DateTime fine = DateTime.Now.AddSeconds(120);
            t.Tick += (s, e) =>
            {
                Form m = Application.OpenForms.Cast<Form>().FirstOrDefault(Centrale2PageTests.Messaggio);
                if (DateTime.Now > fine) t.Dispose();
                if (m == null || DateTime.Now > fine) return;
                t.Dispose();
                messaggio = (string)m.GetType().GetField("msgbox_text", BindingFlags.NonPublic | BindingFlags.Instance).GetValue(m);
                Tutti(m).OfType<Button>().First(x => x.Text.Replace("&", "") == testo).PerformClick();
            };
            t.Start();
            return t;
        }

        private static void Attendi(Func<bool> fatto, int pausa = 20)
        {
            DateTime fine = DateTime.Now.AddSeconds(120);
            while (!fatto() && DateTime.Now < fine)
            {
                Application.DoEvents();
                System.Threading.Thread.Sleep(pausa);
            }
            Assert.True(fatto(), "timed out");
        }

        private static IEnumerable<Control> Tutti(Control c) => c.Controls.Cast<Control>().ToList().SelectMany(x => new[] { x }.Concat(Tutti(x)));

        private static T Trova<T>(Control f, string nome) where T : Control => Tutti(f).OfType<T>().First(c => c.Name == nome);

        private static IEnumerable<ToolStripItem> Voci(ToolStripItemCollection v) =>
            v.Cast<ToolStripItem>().SelectMany(i => new[] { i }.Concat(i is ToolStripDropDownItem d ? Voci(d.DropDownItems) : Enumerable.Empty<ToolStripItem>()));

        /// <summary>Clicks the menu or toolbar tool of that key.</summary>
        private void Strumento(string chiave) =>
            Tutti(main).OfType<ToolStrip>().ToList().SelectMany(s => Voci(s.Items)).ToList().First(v => v.Name == chiave).PerformClick();

        /// <summary>Clicks the Database menu's tool of that key and returns the form it opened.</summary>
        private T Menu<T>(string chiave) where T : Form
        {
            Strumento(chiave);
            return Application.OpenForms.OfType<T>().Single();
        }

        /// <summary>A new solution of panel type 2 (as the start page's new solution dialog makes it), saved under that name.</summary>
        private long NuovaSoluzione(string nome)
        {
            Centrale2PageTests.Quando<frmNuovaSoluzione>(d =>
            {
                Trova<ListView>(d, "lstRight").Items.Cast<ListViewItem>().First(i => i.Name.Split('#')[3] == "3" && i.Name.Split('#')[4] == "0").Selected = true;
                Trova<Button>(d, "btnOK").PerformClick();
            });
            Strumento("_Nuovo");
            Attendi(() => main.Talmenex_Form.Any(x => x != null));
            Centrale2PageTests.Quando<FormCliente>(d =>
            {
                Trova<Control>(d, "edNome").Text = nome;
                Trova<Button>(d, "ubOk").PerformClick();
            });
            Strumento("_salva");
            return Convert.ToInt64(Clienti().Single(r => (string)r["NOME"] == nome)["NUMEROSERIE"]);
        }

        private DataRow[] Clienti()
        {
            DataSet ds = null;
            myLib.general.LoadCustomersToDataset(main.DatiGlobali.path_data + "INIMDATA.FDB", 0, ref ds);
            return ds.Tables["CLIENTI"].Rows.Cast<DataRow>().ToArray();
        }

        /// <summary>Acts on the file dialog (Mono's) of the form's field as it shows: that file name, then Save/Open.</summary>
        internal static void FileDialogo(Control f, string campo, string file)
        {
            var dialogo = (FileDialog)f.GetType().GetField(campo, BindingFlags.NonPublic | BindingFlags.Instance).GetValue(f);
            // the folder the dialog opens in must exist (Mono's checks it on Save/Open): Mono's last folder may be
            // gone (another test's), its default (the desktop) may be missing
            dialogo.InitialDirectory = Path.GetDirectoryName(file);
            Centrale2PageTests.Quando<Form>(d =>
            {
                Func<string, object> membro = n => typeof(FileDialog).GetField(n, BindingFlags.NonPublic | BindingFlags.Instance).GetValue(dialogo);
                ((ComboBox)membro("fileNameComboBox")).Text = file;
                // Mono's file view draws the folder's images on a thread of its own that waits for this one: closing
                // the dialog while it runs locks both, so its work is let through first
                DateTime poi = DateTime.Now.AddSeconds(1);
                Attendi(() => DateTime.Now >= poi, 50);
                ((Button)membro("openSaveButton")).PerformClick();
            }, d => d.GetType().Name == "DialogForm");
        }

        /// <summary>The programming rows of a solution of panel type 2 (tables LINE_*), without its number.</summary>
        private static List<string> Programmazione(string db, long seriale)
        {
            var righe = new List<string>();
            var conn = new FbConnection();
            Assert.True(myLib.general.ApriChiudiConnessione(ref conn, "SYSDBA", "masterkey", db, true));
            var tabelle = new List<string>();
            using (var r = new FbCommand("SELECT TRIM(RDB$RELATION_NAME) FROM RDB$RELATION_FIELDS WHERE RDB$FIELD_NAME = 'NUMEROSERIE' AND RDB$RELATION_NAME STARTING WITH 'LINE_'", conn).ExecuteReader())
                while (r.Read()) tabelle.Add(r.GetString(0));
            foreach (string t in tabelle)
            {
                var ds = new DataSet();
                var cmd = new FbCommand("SELECT * FROM " + t + " WHERE NUMEROSERIE = @s", conn);
                cmd.Parameters.AddWithValue("@s", seriale);
                new FbDataAdapter(cmd).Fill(ds);
                foreach (DataRow r in ds.Tables[0].Rows)
                    righe.Add(t + ":" + string.Join("|", ds.Tables[0].Columns.Cast<DataColumn>().Where(c => c.ColumnName != "NUMEROSERIE").Select(c => Convert.ToString(r[c]))));
            }
            conn.Close();
            righe.Sort();
            return righe;
        }

        /// <summary>Exports that solution from the Database menu to a file in the test's folder; returns the file.</summary>
        private string Esporta(string nome)
        {
            var esporta = Menu<DbManager.frmEsportaSoluzioni>("_export");
            Trova<UltraGrid>(esporta, "ugClienti").Rows.Cast<UltraGridRow>().Single(r => r.Cells["nome"].Value.ToString() == nome).Cells["sel"].Value = true;
            FileDialogo(esporta, "saveFileDialog1", Path.Combine(cartella, "soluzioni"));
            Trova<Button>(esporta, "btnEsporta").PerformClick();
            return Directory.GetFiles(cartella, "soluzioni*.xml").Single();
        }

        /// <summary>Imports the file's one solution from the Database menu.</summary>
        private void Importa(string file)
        {
            var importa = Menu<DbManager.frmImportaSoluzioni>("_import");
            FileDialogo(importa, "openFileDialog1", file);
            Trova<Button>(importa, "btnCarica").PerformClick();
            var griglia = Trova<UltraGrid>(importa, "ugClienti");
            Assert.Equal(1, griglia.Rows.Count);
            griglia.Rows[0].Cells["sel"].Value = true;
            Trova<Button>(importa, "btnImporta").PerformClick();
        }

        [Fact]
        public void MenuDatabase_EsportaEImporta_TraDueDatabase()
        {
            Avvia(cartella);
            long seriale = NuovaSoluzione("Gialli");
            List<string> righe = Programmazione(main.DatiGlobali.path_data + "INIMDATA.FDB", seriale);
            Assert.NotEmpty(righe);
            string file = Esporta("Gialli");
            Chiudi();

            // another program folder, its database made by setup.sh + UpdateDatabase
            Avvia(Path.Combine(cartella, "altro"));
            Importa(file);
            DataRow importato = Clienti().Single();
            Assert.Equal("Gialli", importato["NOME"]);
            Assert.Equal(righe, Programmazione(main.DatiGlobali.path_data + "INIMDATA.FDB", Convert.ToInt64(importato["NUMEROSERIE"])));
        }

        /// <summary>The menu's export on its cloud tab with the solution named ticked, its button's first click signing
        /// in as the cloud's installer.</summary>
        private DbManager.frmEsportaSoluzioni EsportazioneCloudFirmata(string nome)
        {
            var esporta = Menu<DbManager.frmEsportaSoluzioni>("_export");
            Trova<TabControl>(esporta, "tabControl1").SelectedIndex = 1;
            Trova<UltraGrid>(esporta, "ugClienti_Cloud").Rows.Cast<UltraGridRow>().Single(r => r.Cells["nome"].Value.ToString() == nome).Cells["sel"].Value = true;
            Centrale2PageTests.Quando<DbManager.frmLoginCloud>(d =>
            {
                Trova<TextBox>(d, "txtUtente").Text = "installatore";
                Trova<TextBox>(d, "txtPassword").Text = "segreta";
                Trova<Button>(d, "btnOK").PerformClick();
            });
            Trova<Button>(esporta, "btnEsporta_Cloud").PerformClick();
            return esporta;
        }

        [Fact]
        public void MenuDatabase_EsportaEImportaDalCloud()
        {
            var cloud = new Stubs.ServerCloud(0);
            cloud.Avvia();
            cloud.AggiungiUtente("installatore", "segreta");
            var reg = new myLib.MyRegistry { SubKey = "SOFTWARE\\TalmenexSoftware\\" };
            reg.Write("Url_Api_Cloud", cloud.Url);
            reg.Write("Url_Data_Cloud", cloud.Url);
            try
            {
                Avvia(cartella);
                long seriale = NuovaSoluzione("Blu");
                List<string> righe = Programmazione(main.DatiGlobali.path_data + "INIMDATA.FDB", seriale);

                // the first click of the cloud export signs in, the second sends
                var esporta = EsportazioneCloudFirmata("Blu");
                Trova<Button>(esporta, "btnEsporta_Cloud").PerformClick();
                Assert.Equal("Blu", cloud.Configurazioni("installatore").Single().Nome);
                esporta.Close();

                var importa = Menu<DbManager.frmImportaSoluzioni>("_import");
                Trova<TabControl>(importa, "tabControl1").SelectedIndex = 1;
                Trova<Button>(importa, "btnLeggiSolCloud").PerformClick();
                var griglia = Trova<UltraGrid>(importa, "ugClienti_Cloud");
                Assert.Equal("Blu", griglia.Rows.Cast<UltraGridRow>().Single().Cells["nome"].Value);
                griglia.Rows[0].Cells["sel"].Value = true;
                Trova<Button>(importa, "btnImportaSel").PerformClick();

                // a new solution, under a new code, with the same programming
                DataRow importato = Clienti().Single(r => Convert.ToInt64(r["NUMEROSERIE"]) != seriale);
                Assert.Equal("Blu", importato["NOME"]);
                Assert.Equal(righe, Programmazione(main.DatiGlobali.path_data + "INIMDATA.FDB", Convert.ToInt64(importato["NUMEROSERIE"])));
            }
            finally
            {
                reg.DeleteKey("Url_Api_Cloud");
                reg.DeleteKey("Url_Data_Cloud");
                cloud.Ferma();
            }
        }

        [Fact]
        public void MenuDatabase_EsportaSulCloud_InvioFallitoAvvisato()
        {
            var cloud = new Stubs.ServerCloud(0);
            cloud.Avvia();
            cloud.AggiungiUtente("installatore", "segreta");
            var reg = new myLib.MyRegistry { SubKey = "SOFTWARE\\TalmenexSoftware\\" };
            reg.Write("Url_Api_Cloud", cloud.Url);
            reg.Write("Url_Data_Cloud", cloud.Url);
            try
            {
                Avvia(cartella);
                NuovaSoluzione("Blu");
                var esporta = EsportazioneCloudFirmata("Blu");
                // the cloud goes away after the sign-in: the solution's upload fails, and the user is told
                cloud.Ferma();
                Rispondi("OK");
                Trova<Button>(esporta, "btnEsporta_Cloud").PerformClick();
                Assert.NotNull(messaggio);
                Assert.Empty(cloud.Configurazioni("installatore"));
                // the quota read after it fails too: the quota read at the sign-in stays
                Assert.EndsWith(" 100", esporta.lblQuotaAssigned.Text);
            }
            finally
            {
                reg.DeleteKey("Url_Api_Cloud");
                reg.DeleteKey("Url_Data_Cloud");
            }
        }

        [Fact]
        public void MenuDatabase_ImportaUnFileSenzaUnaTabella_LaNomina()
        {
            Avvia(cartella);
            NuovaSoluzione("Verdi");
            string file = Esporta("Verdi");
            var ds = new DataSet();
            ds.ReadXml(file, XmlReadMode.ReadSchema);
            ds.Tables.Remove("LINE_ALIM");
            ds.WriteXml(file, XmlWriteMode.WriteSchema);

            Rispondi("OK");
            Importa(file);
            Assert.Equal("LINE_ALIM\n", messaggio);
        }

        [Fact]
        public void MenuDatabase_BackupComprimeLaCartellaDati()
        {
            Avvia(cartella);
            var backup = Menu<DbManager.frmBackUpDB>("_backup");
            // the archive goes beside the data folder; the end is told in a message naming it
            Rispondi("OK");
            Trova<Button>(backup, "btnBackup").PerformClick();
            // (the archiving thread shows its progress through the window's thread at every 4 KB: no pause between the
            // window's messages, as in the program's own message loop)
            Attendi(() => messaggio != null, 0);
            string zip = Directory.GetFiles(cartella, "Data_*.zip").Single();
            Assert.EndsWith(Path.GetFileName(zip), messaggio);
            Assert.Equal(100, backup.pb2.Value);
            using (var z = new ZipFile(zip))
            {
                ZipEntry db = z.Cast<ZipEntry>().Single(x => x.Name.EndsWith("INIMDATA.FDB"));
                Assert.Equal(new FileInfo(Path.Combine(cartella, "Data", "INIMDATA.FDB")).Length, db.Size);
                Assert.Equal(Directory.GetFiles(Path.Combine(cartella, "Data"), "*", SearchOption.AllDirectories).Length, (int)z.Count);
            }
        }

            [Fact]
        public void UtilityAggiornaUnDatabaseAllaStrutturaDiStructDb()
        {
            // INIMDATA.FDB as setup.sh leaves it before the program's first start: base tables only
            string dir = DatabaseTests.CartellaDatiDaSetup();
            var dati = new globaldef.globaldatatype { path_data = dir + "/", path_xml = Path.Combine(Path.GetDirectoryName(typeof(DbManagerTests).Assembly.Location), "xml") + "/" };
            using (var frm = new DbManager.AggiornaDB(ref dati, 0))
            {
                frm.Show();
                ((Button)frm.Controls.Find("btnAggiorna", true)[0]).PerformClick();
                var lista = (ListBox)frm.Controls.Find("lstOperazioni", true)[0];
                Assert.Contains(lista.Items.Cast<string>(), s => s.StartsWith("CREATE TABLE \"LIVING_ZONE\" "));
                Assert.Contains(lista.Items.Cast<string>(), s => s == "ALTER TABLE \"CLIENTI\" ADD \"PASSWORDTCP2_K\" VARCHAR(255)");
            }

            // every table and field of StructDb.xml is now in the database
            var att = new myLib.general.struct_db();
            var conn = new FbConnection();
            Assert.True(myLib.general.ApriChiudiConnessione(ref conn, "SYSDBA", "masterkey", dati.path_data + "INIMDATA.FDB", true));
            myLib.general.leggidati(att, new myLib.general.listpro(), new myLib.general.listgen(), conn);
            conn.Close();
            var xml = System.Xml.Linq.XDocument.Load(dati.path_xml + "StructDb.xml");
            var tabelle = xml.Root.Elements("TABELLA").Select(t => t.Value).ToList();
            Assert.Equal(162, tabelle.Count);
            foreach (var t in xml.Root.Elements("TABELLA"))
            {
                var campi = ((System.Xml.Linq.XElement)t.NextNode).Elements("NOME").Select(n => n.Value);
                var tab = att.tabelle.Take(att.count).Single(x => x.nometab == t.Value);
                Assert.Empty(campi.Except(tab.campi.Take(tab.campicount).Select(c => c.nome)));
            }
            FbConnection.ClearAllPools();
            Directory.Delete(dir, true);
        }
            [Fact]
        public void AccessoAlCloudDaTokenQuotaEIdMacchina()
        {
            var cloud = new Stubs.ServerCloud(0);
            cloud.Avvia();
            cloud.AggiungiUtente("installatore", "p&ss w");
            cloud.QuotaMB = 42;
            var reg = new myLib.MyRegistry { SubKey = "SOFTWARE\\TalmenexSoftware\\" };
            reg.Write("Url_Api_Cloud", cloud.Url);
            reg.Write("Url_Data_Cloud", cloud.Url);
            try
            {
                var dati = new globaldef.globaldatatype();
                using (var frm = new DbManager.frmLoginCloud(ref dati))
                {
                    frm.Show();
                    frm.Controls.Find("txtUtente", true)[0].Text = "installatore";
                    frm.Controls.Find("txtPassword", true)[0].Text = "p&ss w";
                    ((Button)frm.Controls.Find("btnOK", true)[0]).PerformClick();
                    Assert.Equal(DialogResult.OK, frm.DialogResult);
                }
                Assert.Matches("^[0-9A-F]{16}-[0-9A-F]{12}$", dati.ClientIDCloud);
                Assert.Equal(32, dati.TokenCloud["installatore"].Length);
                Assert.Equal(42, dati.QuotaAssigned["installatore"]);
                Assert.Equal(0, dati.QuotaUsed["installatore"]);
            }
            finally
            {
                reg.DeleteKey("Url_Api_Cloud");
                reg.DeleteKey("Url_Data_Cloud");
                cloud.Ferma();
            }
        }
    }
}
