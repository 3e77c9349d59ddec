using System;
using System.Data;
using System.Diagnostics;
using System.IO;
using System.Threading;
using FirebirdSql.Data.FirebirdClient;
using globaldef;
using Xunit;

namespace IxraVex.Tests
{
    public class DatabaseTests : IDisposable
    {
        string dir;

        public void Dispose()
        {
            FbConnection.ClearAllPools();
            Directory.Delete(dir, true);
        }

        string NuovaCartellaDati() => (dir = CartellaDatiDaSetup()) + "\\";

        // A new data folder made by 002_IxraVex/db/setup.sh.
        internal static string CartellaDatiDaSetup()
        {
            string root = System.IO.Path.GetDirectoryName(typeof(DatabaseTests).Assembly.Location);
            while (!File.Exists(Path.Combine(root, "002_IxraVex/db/setup.sh")))
                root = Path.GetDirectoryName(root.TrimEnd('/'));
            string dir = Path.Combine(Path.GetTempPath(), "ixravex-" + Guid.NewGuid().ToString("N"));
            var p = Process.Start(new ProcessStartInfo("sh", "\"" + root + "/002_IxraVex/db/setup.sh\" \"" + dir + "\"") { UseShellExecute = false, RedirectStandardOutput = true });
            p.StandardOutput.ReadToEnd();
            p.WaitForExit();
            Assert.Equal(0, p.ExitCode);
            return dir;
        }

        // A failing step sets fl_ChiudiSplash and shows a message box, which blocks the thread.
        internal static void VerificaDatabase(globaldatatype dati)
        {
            Exception errore = null;
            Personal.SplashScreen.fl_ChiudiSplash = false;
            var t = new Thread(() => { try { new UpdateDatabase(dati).VerificaDatabase(229); } catch (Exception e) { errore = e; } }) { IsBackground = true };
            t.Start();
            Assert.True(t.Join(TimeSpan.FromMinutes(1)), "a message box is open");
            Assert.Null(errore);
            Assert.False(Personal.SplashScreen.fl_ChiudiSplash);
        }

        [Fact]
        public void NuovoDatabase_AggiornatoAllaVersione229SenzaErrori()
        {
            var dati = new globaldatatype { path_data = NuovaCartellaDati() };
            VerificaDatabase(dati);

            var conn = new FbConnection();
            Assert.True(myLib.general.ApriChiudiConnessione(ref conn, "SYSDBA", "masterkey", dati.path_data + "inimdata.fdb", true));
            Assert.Equal(229, new UpdateDatabase(dati).DatabaseVersion(conn));
            conn.Close();
        }

        [Fact]
        public void SaveCliente_NuovoClienteHaNumeroSerieEVieneRitrovato()
        {
            var dati = new globaldatatype { path_data = NuovaCartellaDati() };
            VerificaDatabase(dati);
            string db = dati.path_data + "INIMDATA.FDB";

            var cliente = new globaldatatype.DatiAnagrafici { Codice = "000001", Nome = "Impianto prova", Firmware = "6.00", TipoCentrale = 4, Modello = 1, Datacreazione = DateTime.Now, Datamodifica = DateTime.Now };
            long seriale = 0;
            var conn = new FbConnection();
            Assert.True(myLib.general.ApriChiudiConnessione(ref conn, "SYSDBA", "masterkey", db, true));
            myLib.general.SaveCliente(cliente, ref seriale, db, ref conn);
            conn.Close();
            Assert.True(seriale > 0);

            DataRow dr = null;
            myLib.general.LoadCustomerToDatarow(db, (int)seriale, ref dr);
            var letto = new globaldatatype.DatiAnagrafici();
            myLib.general.LoadCliente(ref letto, dr, dati.CommSettings);
            Assert.Equal(seriale, letto.Seriale);
            Assert.Equal("Impianto prova", letto.Nome);
        }
    }
}
