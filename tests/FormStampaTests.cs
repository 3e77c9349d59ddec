using System;
using System.Diagnostics;
using System.Drawing.Printing;
using System.IO;
using FirebirdSql.Data.FirebirdClient;
using Xunit;

namespace IxraVex.Tests
{
    public class FormStampaTests : IDisposable
    {
        string dir;

        public void Dispose()
        {
            FbConnection.ClearAllPools();
            Directory.Delete(dir, true);
        }

        static void Invoca(PrintDocument doc, string metodo, object arg) =>
            doc.GetType().GetMethod(metodo, System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance).Invoke(doc, new[] { arg });

        [Fact]
        public void StampaLeRigheDiTempPrintDataSuPiuPagine()
        {
            dir = DatabaseTests.CartellaDati("INIMDATA.FDB");

            // A title row (two columns) and 150 detail rows: more than one page holds.
            using (var conn = new FbConnection("User=SYSDBA;Password=masterkey;Database=localhost:" + dir + "/INIMDATA.FDB"))
            {
                conn.Open();
                new FbCommand("INSERT INTO TEMPPRINTDATA (TIPOREC, TITOLO, COLCOUNT, PROPERTY, TITOLOCOL1, SIZECOL1, TITOLOCOL2, SIZECOL2) VALUES (0, 'Zone', 2, 0, 'N.', 50, 'Descrizione', 200)", conn).ExecuteNonQuery();
                for (int i = 1; i <= 150; i++)
                {
                    var c = new FbCommand("INSERT INTO TEMPPRINTDATA (TIPOREC, TITOLOCOL1, TITOLOCOL2) VALUES (1, @n, @d)", conn);
                    c.Parameters.AddWithValue("@n", i.ToString());
                    c.Parameters.AddWithValue("@d", "Zona " + i);
                    c.ExecuteNonQuery();
                }
            }

            var dati = new globaldef.globaldatatype { path_data = dir + "\\" };
            dati.PrinterSettings.printimage = "";
            using (var frm = new Personal.FormStampa(dati))
            {
                // PrintDocument.Print's loop, on bitmaps: Mono's Print needs an installed printer.
                var doc = frm.ultraPrintDocument1;
                Invoca(doc, "OnBeginPrint", new PrintEventArgs());
                int pagine = 0;
                PrintPageEventArgs e;
                // the first row of the next page (StartRiga, row 0 is the title) after each page
                var inizi = new System.Collections.Generic.List<int>();
                do
                {
                    pagine++;
                    var g = System.Drawing.Graphics.FromImage(new System.Drawing.Bitmap(850, 1100));
                    e = new PrintPageEventArgs(g, new System.Drawing.Rectangle(100, 100, 650, 900), new System.Drawing.Rectangle(0, 0, 850, 1100), new PageSettings());
                    Invoca(doc, "OnPrintPage", e);
                    inizi.Add((int)frm.GetType().GetField("StartRiga", System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance).GetValue(frm));
                } while (e.HasMorePages && pagine < 100);
                // every page but the last holds as many rows as the first, and the pages hold the 150 rows
                int perPagina = inizi[0] - 1;
                for (int i = 0; i < pagine - 1; i++)
                    Assert.Equal(1 + (i + 1) * perPagina, inizi[i]);
                Assert.Equal((150 + perPagina - 1) / perPagina, pagine);
            }
        }

        [Fact]
        public void ConUnaRigaDiGruppoNessunaRigaSaltataTraLePagine()
        {
            dir = DatabaseTests.CartellaDati("INIMDATA.FDB");

            // A group row (one group over columns 1-2), the column titles and 150 detail rows: more than one page holds.
            using (var conn = new FbConnection("User=SYSDBA;Password=masterkey;Database=localhost:" + dir + "/INIMDATA.FDB"))
            {
                conn.Open();
                new FbCommand("INSERT INTO TEMPPRINTDATA (TIPOREC, TITOLO, COLCOUNT, PROPERTY, TITOLOCOL1, SIZECOL1, TITOLOCOL2, SIZECOL2, TITOLOCOL3) VALUES (0, 'Zone', 2, 0, 'GRUPPO', 1, 'Ingressi', -16777216, '01-02')", conn).ExecuteNonQuery();
                new FbCommand("INSERT INTO TEMPPRINTDATA (TIPOREC, COLCOUNT, TITOLOCOL1, SIZECOL1, TITOLOCOL2, SIZECOL2) VALUES (0, 2, 'N.', 50, 'Descrizione', 200)", conn).ExecuteNonQuery();
                for (int i = 1; i <= 150; i++)
                {
                    var c = new FbCommand("INSERT INTO TEMPPRINTDATA (TIPOREC, TITOLOCOL1, TITOLOCOL2) VALUES (1, @n, @d)", conn);
                    c.Parameters.AddWithValue("@n", i.ToString());
                    c.Parameters.AddWithValue("@d", "Zona " + i);
                    c.ExecuteNonQuery();
                }
            }

            var dati = new globaldef.globaldatatype { path_data = dir + "\\" };
            dati.PrinterSettings.printimage = "";
            using (var frm = new Personal.FormStampa(dati))
            {
                var doc = frm.ultraPrintDocument1;
                Invoca(doc, "OnBeginPrint", new PrintEventArgs());
                int pagine = 0;
                PrintPageEventArgs e;
                // the first row of the next page (StartRiga; rows 0 and 1 are the group and the titles) after each page
                var inizi = new System.Collections.Generic.List<int>();
                do
                {
                    pagine++;
                    var g = System.Drawing.Graphics.FromImage(new System.Drawing.Bitmap(850, 1100));
                    e = new PrintPageEventArgs(g, new System.Drawing.Rectangle(100, 100, 650, 900), new System.Drawing.Rectangle(0, 0, 850, 1100), new PageSettings());
                    Invoca(doc, "OnPrintPage", e);
                    inizi.Add((int)frm.GetType().GetField("StartRiga", System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance).GetValue(frm));
                } while (e.HasMorePages && pagine < 100);
                // each page goes on at the row after the last one printed: every page but the last holds as many rows
                // as the first, and the pages hold the 150 rows
                int perPagina = inizi[0] - 2;
                Assert.True(pagine > 1);
                for (int i = 0; i < pagine - 1; i++)
                    Assert.Equal(2 + (i + 1) * perPagina, inizi[i]);
                Assert.Equal((150 + perPagina - 1) / perPagina, pagine);
            }
        }
    }
}
