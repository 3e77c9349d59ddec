/*
 * Tests myLib helpers against real stores and plain inputs. Registry settings written by
 * WriteRegistry must read back at the keys the main form reads. Firebird connections must open and
 * close from backslash paths, and bit helpers must work at the top bit of each width. String
 * lookup must work from a .str file, and cell and text conversions must handle empty or invalid
 * values. The registry and database tests undo their changes in finally blocks.
 */
using System;
using System.Data;
using System.IO;
using System.Text;
using FirebirdSql.Data.FirebirdClient;
using globaldef;
using Xunit;

namespace IxraVex.Tests
{
    public class MyLibTests
    {
        [Fact]
        public void ImpostazioniScritteDaWriteRegistrySiRileggonoDoveLeLeggeFormMain()
        {
            var dati = new globaldatatype();
            dati.Inizializza_Global_Data(ref dati);
            dati.LinguaCorrente = "ENGLISH";
            dati.CommSettings[3].UserNameTCP = "tecnico";
            dati.CommSettings[3].PasswordTCP = "segreta";
            myLib.MyRegistry.WriteRegistry(ref dati, "misc", 0);
            // The index 3 passed with "communication" selects the subkey ending in _3 that is read
            // below.
            myLib.MyRegistry.WriteRegistry(ref dati, "communication", 3);

            // FormMain.ReadRegistry reads these two keys.
            var reg = new myLib.MyRegistry { SubKey = "SOFTWARE\\TalmenexSoftware" };
            var com = new myLib.MyRegistry { SubKey = "SOFTWARE\\TalmenexSoftware\\TALMENEX_3" };
            try
            {
                Assert.Equal("ENGLISH", reg.Read("Lingua", "ITALIANO"));
                Assert.Equal("tecnico", com.Read("UsernameTCP", ""));
                // The password must not be stored as written: the stored text differs from the
                // plain value, and DecryptString turns it back into that value.
                string cifrata = com.Read("PasswordTCP", "");
                Assert.NotEqual("segreta", cifrata);
                Assert.Equal("segreta", myLib.general.DecryptString(cifrata));
            }
            finally
            {
                // Only the Lingua value is removed from the shared key, while the whole _3 subkey
                // tree is deleted.
                reg.DeleteKey("Lingua");
                com.DeleteSubKeyTree();
            }
        }

        [Fact]
        public void ApriChiudiConnessioneApreUnDatabaseDaUnPercorsoWindows()
        {
            string cartella = Path.Combine(Path.GetTempPath(), "ixmylib_" + Guid.NewGuid().ToString("N"));
            Directory.CreateDirectory(Path.Combine(cartella, "Data"));
            // The server runs as user firebird: it must be able to write there.
            System.Diagnostics.Process.Start("chmod", "-R 777 " + cartella).WaitForExit();
            string file = Path.Combine(cartella, "Data", "INIMDATA.FDB");
            // Creates the file with a 4096-byte page size and forced writes, without overwriting;
            // the pools are cleared next so no connection keeps it open.
            FbConnection.CreateDatabase("DataSource=localhost;User=SYSDBA;Password=masterkey;Database=" + file, 4096, true, false);
            FbConnection.ClearAllPools();
            try
            {
                // As the program writes it: path_data + "inimdata.fdb", with backslashes.
                FbConnection conn = new FbConnection();
                // A doubled backslash and a lower-case file name must still open the upper-case
                // file, since the program builds the path that way; true opens the connection and
                // false closes it.
                Assert.True(myLib.general.ApriChiudiConnessione(ref conn, "SYSDBA", "masterkey", cartella + "\\Data\\\\inimdata.fdb", true));
                Assert.Equal(ConnectionState.Open, conn.State);
                Assert.True(myLib.general.ApriChiudiConnessione(ref conn, "SYSDBA", "masterkey", cartella + "\\Data\\inimdata.fdb", false));
                Assert.Equal(ConnectionState.Closed, conn.State);

                FbConnection manca = new FbConnection();
                // A missing database file makes the call return false rather than throw.
                Assert.False(myLib.general.ApriChiudiConnessione(ref manca, "SYSDBA", "masterkey", cartella + "\\Data\\NESSUNO.FDB", true));
            }
            finally
            {
                FbConnection.ClearAllPools();
                FbConnection.DropDatabase("DataSource=localhost;User=SYSDBA;Password=masterkey;Database=" + file);
                Directory.Delete(cartella, true);
            }
        }

        [Fact]
        public void BitAiBordiDiOgniLarghezza()
        {
            Assert.True(myLib.general.IsBitSet(0x80, 7));
            Assert.False(myLib.general.IsBitSet(0x7F, 7));
            // Clearing bit 7 of 0xFF leaves 0x7F; the later checks use bit 15, 31 and 63, the top
            // bit of the 16, 32 and 64-bit forms.
            Assert.Equal(0x7F, myLib.general.SetBit(0xFF, 7, false));
            Assert.True(myLib.general.IsBitSet16(0x8000, 15));
            Assert.Equal(0x8001, myLib.general.SetBit16(0x0001, 15, true));
            Assert.True(myLib.general.IsBitSet32(0x80000000u, 31));
            Assert.Equal(0x80000000u, myLib.general.SetBit32(0, 31, true));
            Assert.True(myLib.general.IsBitSet64(1ul << 63, 63));
            Assert.Equal(0ul, myLib.general.SetBit64(1ul << 63, 63, false));
        }

        [Fact]
        public void TestoMancanteDaIlNumeroERecordCaricatiDaUnFileStr()
        {
            var tab = new globaldatatype.StringheGlobaliType();
            // A number missing from the table comes back as its own text, here "1234".
            Assert.Equal("1234", myLib.StringheFunct.CercaStringa(1234, tab, 0, true));

            string file = Path.Combine(Path.GetTempPath(), "ixmylib_" + Guid.NewGuid().ToString("N") + ".str");
            // Fields are separated by ';' and the fourth field is the string number; the file is
            // written as UTF-16 (Encoding.Unicode).
            File.WriteAllLines(file, new[] {
                "Apri;Apre una soluzione;Ap;12;;;;3;",
                "Voce cinque;;;12;5;;;;",
                "Voce centocinquanta;;;12;150;;;;",
                "Riga\\ndue;;;13;;;;;" }, Encoding.Unicode);
            try
            {
                myLib.StringheFunct.LoadStringheInd(file, 0, 99999, ref tab);
                Assert.Equal("Apri", myLib.StringheFunct.CercaStringa(12, tab, 0, true));
                // Index 0 returns the first field ("Apri") and index 2 the third ("Ap").
                Assert.Equal("Ap", myLib.StringheFunct.CercaStringa(12, tab, 2, true));
                // The fifth field 5 is found with index 105 and 150 with index 650, while 106
                // matches nothing and falls back to "12".
                Assert.Equal("Voce cinque", myLib.StringheFunct.CercaStringa(12, tab, 105, true));
                Assert.Equal("Voce centocinquanta", myLib.StringheFunct.CercaStringa(12, tab, 650, true));
                Assert.Equal("12", myLib.StringheFunct.CercaStringa(12, tab, 106, true));
                // With the last argument true, the literal \n becomes Environment.NewLine; with
                // false it stays as written.
                Assert.Equal("Riga" + Environment.NewLine + "due", myLib.StringheFunct.CercaStringa(13, tab));
                Assert.Equal("Riga\\ndue", myLib.StringheFunct.CercaStringa(13, tab, 0, false));
            }
            finally
            {
                File.Delete(file);
            }
            // Loading the now-deleted file does not throw, and the table loses what was loaded
            // before, so 12 again returns "12".
            myLib.StringheFunct.LoadStringheInd(file, 0, 99999, ref tab);
            Assert.Equal("12", myLib.StringheFunct.CercaStringa(12, tab, 0, true));
        }

        [Fact]
        public void ConversioniDiCelleVuoteEDiTestoNonValido()
        {
            // DBNull gives the type's default (0, "", false) or the default passed in, as 80
            // shows.
            Assert.Equal(0, myLib.general.ConvertiToByte(DBNull.Value));
            Assert.Equal(80, myLib.general.ConvertiToUInt16(DBNull.Value, 80));
            Assert.Equal("", myLib.general.ConvertiToString(DBNull.Value));
            Assert.False(myLib.general.ConvertiToBoolean(DBNull.Value));
            // Unparsable text gives the default 5, and "99" above the upper bound 10 gives 10.
            Assert.Equal(5, myLib.general.ConvertiTextToInt("abc", 1, 10, 5));
            Assert.Equal(10, myLib.general.ConvertiTextToInt("99", 1, 10, 5));
            // "2A" in base 16 is 2×16+10 = 42 in base 10; "zz", which is not valid base 16, gives
            // "0".
            Assert.Equal("42", myLib.general.ConvertAny2Any("2A", 16, 10));
            Assert.Equal("0", myLib.general.ConvertAny2Any("zz", 16));
            // "2.05" is parsed with a dot as the decimal separator.
            Assert.Equal(2.05, myLib.general.ConvertiToDouble("2.05"));
            Assert.Equal("", myLib.general.DecryptString(""));
        }
    }
}
