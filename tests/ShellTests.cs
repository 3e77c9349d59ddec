/*
 * Drives the program's dialogs without FormMain. Each test builds a globaldatatype, shows a form,
 * sets its controls by name and presses its buttons with PerformClick. It then checks the form's
 * result properties, the Firebird customer table or the login state. Tests that need a database
 * point path_data at the folder DatabaseTests prepares. The connection and discovery tests start a
 * local panel or LAN board listener first and stop it in a finally block. Printing runs by calling
 * the form's private print handlers through reflection on bitmap-backed graphics.
 */
using System;
using System.Data;
using System.Drawing.Printing;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using FirebirdSql.Data.FirebirdClient;
using globaldef;
using Infragistics.Win.UltraWinGrid;
using Xunit;

namespace IxraVex.Tests
{
    /// <summary>The program's own dialogs (IxraVex) as FormMain and the settings use them.</summary>
    public class ShellTests
    {
        /// <summary>
        /// Find with true searches the whole control tree and the first match is taken. A name that
        /// is not found makes the [0] index throw, which fails the test.
        /// </summary>
        private static Control Trova(Control f, string nome) => f.Controls.Find(nome, true)[0];

        /// <summary>A data folder as the program finds it after setup.sh and its start's UpdateDatabase.</summary>
        private static globaldatatype DatiConDatabase()
        {
            // The trailing slash is needed because file names are joined straight onto path_data,
            // as in path_data + "INIMDATA.FDB" below.
            return new globaldatatype { path_data = DatabaseTests.CartellaDati() + "/" };
        }

        /// <summary>
        /// A new customer dialog proposes code 000000 on an empty table. Once that customer is
        /// saved the way FormMain saves a new solution, the table holds exactly one row and the
        /// next dialog proposes 000001.
        /// </summary>
        [Fact]
        public void FormCliente_ClienteSalvatoVieneRitrovato()
        {
            globaldatatype dg = DatiConDatabase();
            var cliente = new globaldatatype.DatiAnagrafici();
            // The second argument is the panel type index: the print test below passes 3 and sees
            // TipiCentrale[3].nome in the list. Here it is type 0 with firmware "2.00".
            dg.InizializzaCliente(ref cliente, 0, 0, "2.00");
            using (var f = new FormCliente(ref dg, ref cliente))
            {
                f.Show();
                Assert.Equal("000000", Trova(f, "edCodice").Text);
                Trova(f, "edNome").Text = "Rossi";
                ((CheckBox)Trova(f, "chkViaRadio")).Checked = true;
                ((Button)Trova(f, "ubOk")).PerformClick();
                // The assertion shows that the ubOk click set DialogResult to OK.
                Assert.Equal(DialogResult.OK, f.DialogResult);
                // The edited data is taken from DatiCliente before the form is disposed at the end
                // of the using block.
                cliente = f.DatiCliente;
            }
            // Saved as FormMain saves a new type-0 solution.
            var ram = new Centrale1.general.Tag_RAM_Globale();
            // The global RAM image is initialised before SaveProgrammazione, which receives it
            // along with the customer. Seriale is passed by ref so the save can assign it.
            new Centrale1.general().InizializzaRAMGlobale(ref ram, ref dg.StringheGlobali, 0, 0, true, "2.00");
            new Centrale1.database().SaveProgrammazione(cliente, ref cliente.Seriale, dg.path_data + "INIMDATA.FDB", ram, dg.CommSettings, dg);

            DataSet ds = null;
            myLib.general.LoadCustomersToDataset(dg.path_data + "INIMDATA.FDB", 0, ref ds);
            // Single fails the test if the save wrote no row or more than one.
            DataRow r = ds.Tables["CLIENTI"].Rows.Cast<DataRow>().Single();
            Assert.Equal("000000", r["CODICE"]);
            Assert.Equal("Rossi", r["NOME"]);
            // With chkViaRadio checked, the stored NEWSTR1 is "1-0"; the assertion pins that
            // value.
            Assert.Equal("1-0", r["NEWSTR1"]);

            // The next customer's dialog finds the code taken and offers the next one.
            var altro = new globaldatatype.DatiAnagrafici();
            dg.InizializzaCliente(ref altro, 0, 0, "2.00");
            using (var f = new FormCliente(ref dg, ref altro))
            {
                f.Show();
                // With 000000 now in the table, the dialog offers the next number, 000001.
                Assert.Equal("000001", Trova(f, "edCodice").Text);
            }
        }

        /// <summary>
        /// Item names in lstRight carry '#'-separated fields whose last three give panel type,
        /// model and firmware. The item ending "#0#2#2" yields _TipoCentrale 0, _Modello 2 and
        /// _Firmware 2. btnOK turns on only once an item is selected.
        /// </summary>
        [Fact]
        public void NuovaSoluzione_SceltaDelModelloDaTipoModelloFirmware()
        {
            var dg = new globaldatatype();
            // Gives the group the rights string that FormMain's start has without user control, as
            // StartTests asserts.
            dg.Gruppo.Autorizzazioni = "11111101111111111111";
            using (var f = new frmNuovaSoluzione(ref dg))
            {
                f.Show();
                var lista = (ListView)Trova(f, "lstRight");
                Assert.False(Trova(f, "btnOK").Enabled);
                lista.Items.Cast<ListViewItem>().First(i => i.Name.EndsWith("#0#2#2")).Selected = true;
                Assert.True(Trova(f, "btnOK").Enabled);
                Assert.Equal(0, f._TipoCentrale);
                Assert.Equal(2, f._Modello);
                Assert.Equal(2, f._Firmware);
            }
        }

        /// <summary>
        /// Creates a group with authorisation items 0 and 2 ticked, then a user in that group, then
        /// logs in. The login loads both user and group into dg, and IsAuth reports exactly the
        /// ticked positions: 0 and 2 true, 1 false.
        /// </summary>
        [Fact]
        public void GruppoEUtenteCreati_LoginLiCarica()
        {
            globaldatatype dg = DatiConDatabase();
            using (var g = new frmGroup_settings(dg))
            {
                g.Show();
                Trova(g, "txtNome").Text = "Tecnici";
                ((CheckedListBox)Trova(g, "chkAutorizzazioni")).SetItemChecked(0, true);
                ((CheckedListBox)Trova(g, "chkAutorizzazioni")).SetItemChecked(2, true);
                ((Button)Trova(g, "btnSalva")).PerformClick();
            }
            using (var u = new frmUser_settings(dg))
            {
                u.Show();
                // The group combo below is set with FindStringExact, so the group saved above must
                // be listed under its exact name.
                Trova(u, "txtUtente").Text = "mario";
                Trova(u, "txtNome").Text = "Mario";
                Trova(u, "txtCognome").Text = "Rossi";
                Trova(u, "txtPassword").Text = "segreta";
                ((ComboBox)Trova(u, "cmbGruppo")).SelectedIndex = ((ComboBox)Trova(u, "cmbGruppo")).FindStringExact("Tecnici");
                ((Button)Trova(u, "btnSalva")).PerformClick();
            }
            using (var l = new frmLogin(ref dg))
            {
                l.Show();
                Trova(l, "txtUtente").Text = "mario";
                Trova(l, "txtPassword").Text = "segreta";
                ((Button)Trova(l, "btnOK")).PerformClick();
            }
            // These values are read from dg, which frmLogin received by ref and filled on success.
            Assert.True(dg.islogged);
            Assert.Equal("Rossi", dg.Utente.Cognome);
            Assert.Equal("Tecnici", dg.Gruppo.NomeGruppo);
            Assert.True(myLib.general.IsAuth(dg.Gruppo.Autorizzazioni, 0));
            Assert.False(myLib.general.IsAuth(dg.Gruppo.Autorizzazioni, 1));
            Assert.True(myLib.general.IsAuth(dg.Gruppo.Autorizzazioni, 2));
        }

        /// <summary>
        /// Two users are saved from one open dialog, one enabled and one not. A wrong password for
        /// the enabled user, and the right password for the disabled one, both leave the login form
        /// open with lblErrore shown and dg not logged in.
        /// </summary>
        [Fact]
        public void Login_UtenteDisabilitatoORPasswordErrata_NonEntra()
        {
            globaldatatype dg = DatiConDatabase();
            // an enabled user and a disabled one, made with the users dialog
            using (var u = new frmUser_settings(dg))
            {
                u.Show();
                // The same dialog instance saves both users: the fields are overwritten on each
                // pass and btnSalva stores whatever they hold at the click.
                foreach (string nome in new[] { "anna", "ugo" })
                {
                    Trova(u, "txtUtente").Text = nome;
                    Trova(u, "txtPassword").Text = "giusta";
                    ((CheckBox)Trova(u, "chkAbilitato")).Checked = nome == "anna";
                    ((Button)Trova(u, "btnSalva")).PerformClick();
                }
            }
            // Each pair is user name and password: a wrong password for the enabled user, then the
            // correct one for the disabled user.
            string[][] prove = { new[] { "anna", "sbagliata" }, new[] { "ugo", "giusta" } };
            foreach (string[] p in prove)
                using (var l = new frmLogin(ref dg))
                {
                    l.Show();
                    Trova(l, "txtUtente").Text = p[0];
                    Trova(l, "txtPassword").Text = p[1];
                    ((Button)Trova(l, "btnOK")).PerformClick();
                    // A refused login keeps the form visible instead of closing it.
                    Assert.True(l.Visible);
                    Assert.True(Trova(l, "lblErrore").Visible);
                    Assert.False(dg.islogged);
                }
        }

        /// <summary>
        /// FormLayout lists only the .udm files whose name starts with the given prefix, ignoring
        /// case and without extension: "Cen1Default" and "cen1Mio" are listed, "altro" is not. In
        /// mode 0, FileName is the selected entry's full path. In mode 1, it is folder plus prefix
        /// plus typed name plus ".udm".
        /// </summary>
        [Fact]
        public void FormLayout_ElencaIFileDelConfiguratoreEDaIlPercorso()
        {
            // A unique temporary folder for each run. The trailing slash lets dir + file name form
            // a path directly.
            string dir = Path.Combine(Path.GetTempPath(), "ixlay_" + Path.GetRandomFileName()) + "/";
            Directory.CreateDirectory(dir);
            File.WriteAllText(dir + "Cen1Default.udm", "<x/>");
            File.WriteAllText(dir + "cen1Mio.udm", "<x/>");
            File.WriteAllText(dir + "altro.udm", "<x/>");
            var dg = new globaldatatype { path_layout = dir };
            using (var f = new FormLayout(ref dg, "cen1", 0))
            {
                f.Show();
                var lista = (ListBox)Trova(f, "lstLayout");
                // The entries are sorted before comparing, so the assertion does not depend on the
                // order the directory listing returns.
                Assert.Equal(new[] { "Cen1Default", "cen1Mio" }, lista.Items.Cast<string>().OrderBy(s => s).ToArray());
                lista.SelectedItem = "cen1Mio";
                ((Button)Trova(f, "btnOK")).PerformClick();
                Assert.Equal(DialogResult.OK, f.DialogResult);
                Assert.Equal(dir + "cen1Mio.udm", f.FileName);
            }
            using (var f = new FormLayout(ref dg, "cen1", 1))
            {
                f.Show();
                Trova(f, "txtNome").Text = "Nuovo";
                ((Button)Trova(f, "btnOK")).PerformClick();
                // The typed name gets the prefix as passed to the constructor, lowercase "cen1",
                // giving cen1Nuovo.udm.
                Assert.Equal(dir + "cen1Nuovo.udm", f.FileName);
            }
            Directory.Delete(dir, true);
        }

        /// <summary>
        /// Eighty customers fill the print list. Customer 1 is reinitialised as panel type 3, so
        /// its row shows TipiCentrale[3].nome in column 5. The printout must run to exactly two
        /// pages.
        /// </summary>
        [Fact]
        public void FormStampe_StampaLElencoClienti()
        {
            var dg = new globaldatatype();
            // This is set before the form is built, because the list shows the type name taken
            // from dg.
            dg.TipiCentrale[3].nome = "SmartLine";
            // more customers than a page holds (one line each)
            var clienti = new globaldatatype.DatiAnagrafici[80];
            for (int i = 0; i < clienti.Length; i++)
                dg.InizializzaCliente(ref clienti[i], 0, 0, "2.00");
            // The names are set only after every InizializzaCliente call, so no initialisation
            // comes after them.
            dg.InizializzaCliente(ref clienti[1], 3, 0, "1.00");
            clienti[0].Nome = "Rossi";
            clienti[1].Nome = "Bianchi";
            using (var f = new FormStampe(dg, clienti))
            {
                var lista = (ListView)Trova(f, "lstClienti");
                // The list has one row per customer, in array order, so row 1 is the type 3
                // customer.
                Assert.Equal(80, lista.Items.Count);
                Assert.Equal("Bianchi", lista.Items[1].SubItems[1].Text);
                Assert.Equal("SmartLine", lista.Items[1].SubItems[5].Text);
                // No printer here: the document's handlers draw the pages on bitmaps; the list takes two.
                var flags = System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance;
                // BeginPrint is invoked first, as PrintDocument would do before drawing any page.
                // The null sender matches what the handlers are given here.
                f.GetType().GetMethod("printDocument1_BeginPrint", flags).Invoke(f, new object[] { null, new PrintEventArgs() });
                // The first page must report more pages and the second must not: 80 lines overflow
                // one page but fit in two.
                foreach (bool altre in new[] { true, false })
                {
                    // Each page gets a fresh Graphics backed by a bitmap. The margin rectangle is
                    // inset 100 pixels inside the page bounds, and page settings are null.
                    var pagina = new PrintPageEventArgs(System.Drawing.Graphics.FromImage(new System.Drawing.Bitmap(850, 1100)),
                        new System.Drawing.Rectangle(100, 100, 650, 900), new System.Drawing.Rectangle(0, 0, 850, 1100), null);
                    f.GetType().GetMethod("printDocument1_PrintPage", flags).Invoke(f, new object[] { null, pagina });
                    Assert.Equal(altre, pagina.HasMorePages);
                }
            }
        }

        /// <summary>SmartLine, and SmartLoop (Centrale2), to which the settings dialog hands the open solution's firmware (a 2.00 solution, as the stand-in).</summary>
        [Theory]
        [InlineData((int)CPar2.CPar2_Centrale.CPar2CN_SmartLine1, "")]
        [InlineData((int)CPar2.CPar2_Centrale.CPar2CN_SmartLoop1, "2.00")]
        public void CheckConnection_SmartLineESmartLoop_PannelloRispondeEIlTestRiesce(int tipoCentrale, string firmware)
        {
            // The finally block stops the panel listener even when an assertion fails. Its port is
            // read back from Porta to build the address.
            var centrale = new Stubs.SimulatoreCentrale(0);
            centrale.Avvia();
            try
            {
                var dati = new globaldatatype();
                // Fills the global data with its defaults, passing the object to itself by ref,
                // before the dialog reads it.
                dati.Inizializza_Global_Data(ref dati);
                var f = new FormCheckConnection(1, "127.0.0.1:" + centrale.Porta, "", "", firmware, "", tipoCentrale, dati);
                f.Show();
                ((CheckBox)Trova(f, "chkTestPING")).Checked = false;
                ((Button)Trova(f, "btnChiudi")).PerformClick();

                // the panel answers: the test succeeds, and its session is closed: no connection to the panel stays open
                Assert.Equal(System.Drawing.Color.Green, Trova(f, "lblRESTestCOMM").ForeColor);
                // No established TCP connection to the listener's port may remain after the test.
                Assert.Equal(0, ConnessioniAperte(centrale.Porta));
                f.Close();
            }
            finally { centrale.Ferma(); }
        }

        /// <summary>
        /// Counts every established TCP connection on the machine whose remote port equals porta.
        /// It reads the system's connection table, so it sees the dialog's socket without any
        /// access to it.
        /// </summary>
        private static int ConnessioniAperte(int porta) =>
            System.Net.NetworkInformation.IPGlobalProperties.GetIPGlobalProperties().GetActiveTcpConnections()
                .Count(c => c.RemoteEndPoint.Port == porta && c.State == System.Net.NetworkInformation.TcpState.Established);

        /// <summary>
        /// The discovery search is answered by a local board listener on 5004 and shown as a grid
        /// row. btnSeleziona then returns OK with that row's address and port.
        /// </summary>
        [Fact]
        public void DiscoverySmartLan_PannelloCheRispondeVieneScelto()
        {
            // The LAN board stand-in at its default port 5004 answers the scanner's broadcast.
            var scheda = new Stubs.ScopertaSchedaLan(5004);
            scheda.Avvia();
            try
            {
                using (var f = new frmDiscoverySmartLan("2", new globaldatatype()))
                {
                    f.Show();
                    ((Button)Trova(f, "btnSearch")).PerformClick();
                    var griglia = (UltraGrid)Trova(f, "ugLAN");
                    // The grid may still be empty when the click returns. The loop pumps messages
                    // with DoEvents and polls every 50 ms for up to 10 s.
                    DateTime fine = DateTime.Now.AddSeconds(10);
                    while (griglia.Rows.Count == 0 && DateTime.Now < fine)
                    {
                        Application.DoEvents();
                        System.Threading.Thread.Sleep(50);
                    }
                    Assert.NotEqual(0, griglia.Rows.Count);
                    // The row is made active before btnSeleziona, whose result is checked below.
                    griglia.ActiveRow = griglia.Rows[0];
                    ((Button)Trova(f, "btnSeleziona")).PerformClick();
                    Assert.Equal(DialogResult.OK, f.DialogResult);
                    Assert.Equal("127.0.0.1", f.IPAddress);
                    // Port is compared as the string "5004".
                    Assert.Equal("5004", f.Port);
                }
            }
            finally { scheda.Ferma(); }
        }
    }
}
