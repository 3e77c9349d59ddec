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

        // A new data folder made by IxraVex/db/setup.sh.
        internal static string CartellaDatiDaSetup()
        {
            string root = System.IO.Path.GetDirectoryName(typeof(DatabaseTests).Assembly.Location);
            while (!File.Exists(Path.Combine(root, "IxraVex/db/setup.sh")))
                root = Path.GetDirectoryName(root.TrimEnd('/'));
            string dir = Path.Combine(Path.GetTempPath(), "ixravex-" + Guid.NewGuid().ToString("N"));
            var p = Process.Start(new ProcessStartInfo("sh", "\"" + root + "/IxraVex/db/setup.sh\" \"" + dir + "\"") { UseShellExecute = false, RedirectStandardOutput = true });
            p.StandardOutput.ReadToEnd();
            p.WaitForExit();
            Assert.Equal(0, p.ExitCode);
            return dir;
        }

        // One data folder made by setup.sh and upgraded by UpdateDatabase, made once: each test gets its own copy.
        private static readonly Lazy<string> modello = new Lazy<string>(() =>
        {
            var dati = new globaldatatype { path_data = CartellaDatiDaSetup() + "/" };
            VerificaDatabase(dati);
            FbConnection.ClearAllPools();
            return dati.path_data;
        });

        /// <summary>A new data folder, a copy of that one: the files named (databases, devices.xml), or all.</summary>
        internal static string CartellaDati(params string[] nomi)
        {
            string dir = Path.Combine(Path.GetTempPath(), "ixdb_" + Guid.NewGuid().ToString("N"));
            Directory.CreateDirectory(dir);
            foreach (string f in Directory.GetFiles(modello.Value))
                if (nomi.Length == 0 || Array.IndexOf(nomi, Path.GetFileName(f)) >= 0)
                    File.Copy(f, Path.Combine(dir, Path.GetFileName(f)));
            // the server (user firebird) opens the files
            Process.Start("chmod", "-R 777 " + dir).WaitForExit();
            return dir;
        }

        /// <summary>The database nome (INIMDATA.FDB, BELVORIX.FDB) of a new data folder.</summary>
        internal static string Database(string nome) => Path.Combine(CartellaDati(nome), nome);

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
    }
}
