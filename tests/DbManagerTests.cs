using System.IO;
using System.Linq;
using System.Windows.Forms;
using FirebirdSql.Data.FirebirdClient;
using ICSharpCode.SharpZipLib.Zip;
using Xunit;

namespace IxraVex.Tests
{
    public class DbManagerTests
    {
        [Fact]
        public void BackupComprimeLaCartellaDatiConAvanzamento()
        {
            string dir = Path.Combine(Path.GetTempPath(), "ixbk_" + Path.GetRandomFileName());
            Directory.CreateDirectory(Path.Combine(dir, "Data"));
            File.WriteAllBytes(Path.Combine(dir, "Data", "INIMDATA.FDB"), new byte[] { 1, 2, 3, 4, 5 });
            var dati = new globaldef.globaldatatype { path_data = Path.Combine(dir, "Data") + "/" };
            var frm = new DbManager.frmBackUpDB(ref dati);
            string zip = Path.Combine(dir, "backup.zip");

            Assert.Equal(0, frm.Backup(zip));

            Assert.Equal(100, frm.pb2.Value);
            using (var z = new ZipFile(zip))
            {
                Assert.Equal(1, (int)z.Count);
                Assert.EndsWith("INIMDATA.FDB", z[0].Name);
                Assert.Equal(5, z[0].Size);
            }
            Directory.Delete(dir, true);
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
