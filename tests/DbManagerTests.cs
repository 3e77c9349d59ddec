using System.IO;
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
    }
}
