/*
 * Tests for the panel type 7 configurator. The first test writes area settings from a RAM image
 * into a byte buffer with MemoryCopy, then reads them into a second, freshly built image. The
 * second test creates a throwaway Firebird database with the project's setup script and hosts
 * formMain inside a tab. It changes one value through the panel page, saves the solution, reads
 * the CLIENTI row back directly, and loads it into a new image. Both tests construct a general
 * before reading general.Release and building a RAM image.
 */
using System;
using System.Data;
using System.Diagnostics;
using System.IO;
using System.Reflection;
using System.Windows.Forms;
using Centrale7;
using FirebirdSql.Data.FirebirdClient;
using globaldef;
using Infragistics.Win.UltraWinTabControl;
using Xunit;

namespace IxraVex.Tests
{
    /// <summary>
    /// Rules of the Centrale7 configurator (panel type 7) that its pages rest on.
    /// </summary>
    public class Centrale7Tests
    {
        /// <summary>RAM image of a new solution, built as FormMain.nuovoCliente builds it.</summary>
        private static general.Tag_RAM_Globale NuovaRam(globaldatatype dati, byte modello, string fw)
        {
            // The general built next is not kept, so only what its constructor does matters; it
            // gets the same model and firmware as the image, after the image exists.
            general.Tag_RAM_Globale ram = new general.Tag_RAM_Globale(modello, dati, fw);
            new general(modello, dati, fw);
            return ram;
        }

        /// <summary>
        /// The programming image goes into the programming buffer and back (MemoryCopy, at the addresses Map
        /// gives, as the firmware conversion uses it): the areas' times and options read back as written, and an
        /// exit time of 128 is stored as 0.
        /// </summary>
        [Fact]
        public void AreeScritteNelBufferSiRileggono()
        {
            globaldatatype dati = new globaldatatype();
            dati.Inizializza_Global_Data(ref dati);
            new general(0, dati, "");
            globaldatatype.DatiAnagrafici cliente = new globaldatatype.DatiAnagrafici();
            dati.InizializzaCliente(ref cliente, 7, (byte)CTIPO.CTIPO_IPZERO1280, general.Release[4, 0]);
            string fw = cliente.Firmware;
            byte modello = (byte)cliente.Modello;

            general.Tag_RAM_Globale ram = NuovaRam(dati, modello, fw);
            ram.Aree[1].tempo_uscita = 45;
            ram.Aree[1].tempo_ingresso = 30;
            ram.Aree[1].tempo_preavviso = 7;
            ram.Aree[1].opzioni.timer = 3;
            ram.Aree[1].opzioni.autoreset = 1;
            ram.Aree[2].tempo_uscita = 128;
            // The 0x40000-byte buffer (262144 bytes, all zero) must hold every address the write
            // uses; MemoryCopy receives it by ref, so the writer and the later reader share this
            // same array.
            byte[] buffer = new byte[0x40000];
            // The assert requires the write to report success; 0xFFFF is passed unchanged to both
            // the write and the read.
            Assert.True(new MemoryCopy(ram, dati, fw, modello, ref buffer).ScriviPartizioni(ref ram, 0xFFFF));

            // Reading into a second, separately built image means every value asserted below can
            // only have come from the buffer.
            general.Tag_RAM_Globale letta = NuovaRam(dati, modello, fw);
            Assert.True(new MemoryCopy(letta, dati, fw, modello, ref buffer).LeggiPartizioni(ref letta, 0xFFFF));
            Assert.Equal(45, letta.Aree[1].tempo_uscita);
            Assert.Equal(30, letta.Aree[1].tempo_ingresso);
            Assert.Equal(7, letta.Aree[1].tempo_preavviso);
            Assert.Equal(3, letta.Aree[1].opzioni.timer);
            Assert.Equal(1, letta.Aree[1].opzioni.autoreset);
            // self_arm was never set on area 1, so it must read back as 0 beside the options that
            // were set.
            Assert.Equal(0, letta.Aree[1].opzioni.self_arm);
            Assert.Equal(0, letta.Aree[2].tempo_uscita);
        }

        /// <summary>
        /// A new solution in IxraVex's tab (formMain created as FormMain.nuovoCliente creates it for panel type 7):
        /// its tree holds the installation pages, the panel page opens from the tree, its mains delay goes into
        /// the RAM image when the tree tab is back (as File > Save does first), and the save and the open
        /// (FormMain.MenuCliente.cs, FormMain.ApriSoluzione.cs) keep it in the database.
        /// </summary>
        [Fact]
        public void SoluzioneNuovaNelTabSalvataERiaperta()
        {
            globaldatatype dati = new globaldatatype();
            dati.Inizializza_Global_Data(ref dati);
            string radice = Path.GetDirectoryName(typeof(Centrale7Tests).Assembly.Location);
            // Walks up from the test assembly's folder until a folder holds IxraVex.csproj, so
            // setup.sh is found wherever the tests run; TrimEnd('/') drops a trailing separator
            // before each step up.
            while (!File.Exists(Path.Combine(radice, "IxraVex.csproj")))
                radice = Path.GetDirectoryName(radice.TrimEnd('/'));
            // A GUID in "N" format (32 hex digits, no hyphens) gives each run its own database
            // folder.
            string cartella = Path.Combine(Path.GetTempPath(), "c7db" + Guid.NewGuid().ToString("N"));
            Process.Start(new ProcessStartInfo("sh", radice + "/IxraVex/db/setup.sh " + cartella) { UseShellExecute = false, RedirectStandardOutput = true }).WaitForExit();
            // The trailing backslash is needed because the program joins file names directly onto
            // path_data, as in path_data + "inimdata.fdb" below.
            dati.path_data = cartella + "\\";
            new UpdateDatabase(dati).VerificaDatabase(229);
            // formMain receives the tab control by ref, and its form is placed inside tab 0's
            // page, so the host form must own the tab control before anything is shown.
            Form host = new Form();
            UltraTabControl schede = new UltraTabControl();
            schede.Tabs.AddRange(new UltraTab[] { new UltraTab() });
            host.Controls.Add(schede);
            try
            {
                new general(0, dati, "");
                globaldatatype.DatiAnagrafici cliente = new globaldatatype.DatiAnagrafici();
                dati.InizializzaCliente(ref cliente, 7, (byte)CTIPO.CTIPO_IPZERO1280, general.Release[4, 0]);
                byte modello = (byte)cliente.Modello;
                general.Tag_RAM_Globale ram = new general.Tag_RAM_Globale(modello, dati, cliente.Firmware);
                new general(modello, dati, cliente.Firmware).InizializzaRam(ref ram, dati, cliente);
                ram.firmware = cliente.Firmware;
                formMain frm = new formMain(ref cliente, ref dati, ref ram, ref schede);
                // A Form can only be added to another control's Controls collection once TopLevel
                // is false; WinForms rejects a top-level form as a child.
                frm.TopLevel = false;
                frm.FormBorderStyle = FormBorderStyle.None;
                schede.Tabs[0].TabPage.Controls.Add(frm);
                host.Show();
                frm.Show();
                // Processing pending messages lets the shown form finish loading, so its tree
                // nodes exist before they are looked up.
                Application.DoEvents();

                Assert.NotNull(frm.ultraTree1.GetNodeByKey(frm.chiavi[2]));
                // Selecting the chiavi[1] node opens the panel page into mainPanel; the DoEvents
                // call after it lets the selection be handled first.
                frm.ultraTree1.GetNodeByKey(frm.chiavi[1]).Selected = true;
                Application.DoEvents();
                Living_Centrale pagina = Assert.IsType<Living_Centrale>(PaginaAperta(frm));
                ((NumericUpDown)typeof(Living_Centrale).GetField("nudRitRete", BindingFlags.Instance | BindingFlags.NonPublic).GetValue(pagina)).Value = 9;
                frm.tabControl1.Tabs[0].Selected = true;
                Application.DoEvents();
                // The assertion reads the test's own ram variable, which was handed to formMain by
                // ref.
                Assert.Equal(9, ram.Centrale.ritardo_rete_OFF);

                new Database(frm, dati.StringheGlobali).SaveProgrammazione(cliente, ref cliente.Seriale, dati.path_data + "inimdata.fdb", ram);
                // SaveProgrammazione sets the serial through ref cliente.Seriale, so a nonzero
                // value shows the solution received a record number.
                Assert.NotEqual(0, cliente.Seriale);

                DataTable t = new DataTable();
                // A separate direct connection reads the saved row by serial, independent of the
                // program's own loading code.
                using (FbConnection c = new FbConnection("DataSource=localhost;Database=" + cartella + "/INIMDATA.FDB;User=SYSDBA;Password=masterkey;Charset=NONE"))
                {
                    FbCommand cmd = new FbCommand("SELECT * FROM CLIENTI WHERE NUMEROSERIE = @s", c);
                    cmd.Parameters.AddWithValue("@s", cliente.Seriale);
                    new FbDataAdapter(cmd).Fill(t);
                }
                globaldatatype.DatiAnagrafici letto = new globaldatatype.DatiAnagrafici();
                // Rows[0] assumes the query found the saved row; LoadCliente rebuilds the client
                // from that row alone.
                myLib.general.LoadCliente(ref letto, t.Rows[0], dati.CommSettings, dati);
                general.Tag_RAM_Globale ram2 = new general.Tag_RAM_Globale((byte)letto.Modello, dati, letto.Firmware);
                new general((byte)letto.Modello, dati, letto.Firmware).InizializzaRam(ref ram2, dati, letto);
                // frm2 exists only because the Database constructor takes a form; the image it
                // loads into is sized from the client read back.
                formMain frm2 = new formMain(ref letto, ref dati, ref ram2, ref schede);
                new Database(frm2, dati.StringheGlobali).LoadProgrammazione(ref letto, dati, dati.path_data + "INIMDATA.FDB", ref ram2, t.Rows[0]);
                Assert.Equal(9, ram2.Centrale.ritardo_rete_OFF);
                frm2.Dispose();
            }
            finally
            {
                // Disposing the host also disposes its child controls, including frm inside the
                // tab page.
                host.Dispose();
                // Pooled connections can keep the database file open, so they are closed before
                // the folder is deleted.
                FbConnection.ClearAllPools();
                Directory.Delete(cartella, true);
            }
        }

        /// <summary>
        /// Returns the first control in formMain's private mainPanel, cast to Form, or null when no
        /// page is open; any other control type there makes the cast throw.
        /// </summary>
        private static Form PaginaAperta(formMain frm)
        {
            Panel pannello = (Panel)typeof(formMain).GetField("mainPanel", BindingFlags.Instance | BindingFlags.NonPublic).GetValue(frm);
            return pannello.Controls.Count > 0 ? (Form)pannello.Controls[0] : null;
        }
    }
}
