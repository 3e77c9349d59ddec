using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using Infragistics.Win.UltraWinGrid;
using Xunit;
using static IxraVex.Tests.Centrale7PageTests;
using static IxraVex.Tests.DbManagerTests;
using static IxraVex.Tests.StartTests;
using C5 = Centrale5;
using C7 = Centrale7;

namespace IxraVex.Tests
{
    /// <summary>
    /// The LAN board page of Centrale5 (panel type 4) and Centrale7 (panel type 7), opened from the tree of a new
    /// solution in IxraVex's tab (the set-up of Centrale5PageTests and Centrale7PageTests): its e-mail dialogs,
    /// the board's file browsers over FTP, its DynDNS and time server settings, saved with the solution and read back.
    /// </summary>
    public class SchedaLanTests : IDisposable, IClassFixture<Archivio>
    {
        private readonly List<IDisposable> daChiudere = new List<IDisposable>();
        /// <summary>Centrale7's data folder, one for the class (Centrale7PageTests' set-up).</summary>
        private readonly Archivio archivio;

        public SchedaLanTests(Archivio archivio)
        {
            this.archivio = archivio;
        }

        public void Dispose()
        {
            for (int i = daChiudere.Count - 1; i >= 0; i--)
                daChiudere[i].Dispose();
        }

        private Centrale5PageTests NuovaCentrale5()
        {
            Centrale5PageTests c5 = new Centrale5PageTests();
            daChiudere.Add(c5);
            c5.NuovaSoluzione(4, 1);
            return c5;
        }

        private Centrale7PageTests NuovaCentrale7()
        {
            Centrale7PageTests c7 = new Centrale7PageTests(archivio);
            daChiudere.Add(c7);
            c7.NuovaSoluzione(4);
            return c7;
        }

        /// <summary>The button of a grid's cell pressed, as a click on it in the grid's view does.</summary>
        internal static void Premi(UltraGrid griglia, UltraGridCell cella)
        {
            Application.DoEvents();
            int colonna = ((List<UltraGridColumn>)typeof(UltraGridBase).GetField("colonneVisibili", BindingFlags.Instance | BindingFlags.NonPublic).GetValue(griglia)).IndexOf(cella.Column);
            int riga = ((List<UltraGridRow>)typeof(UltraGridBase).GetField("righeVisibili", BindingFlags.Instance | BindingFlags.NonPublic).GetValue(griglia)).IndexOf(cella.Row);
            DataGridView vista = griglia.Controls.OfType<DataGridView>().Single();
            typeof(DataGridView).GetMethod("OnCellContentClick", BindingFlags.Instance | BindingFlags.NonPublic).Invoke(vista, new object[] { new DataGridViewCellEventArgs(colonna, riga) });
            Application.DoEvents();
        }

        /// <summary>
        /// The LAN board's memory card (its attachments' and maps' folders) holding one file, removed after the test:
        /// with no cloud panel, served by the FTP stand-in on a free port of 127.0.0.1, which the program's FTP client
        /// calls (IXRAVEX_PORTA_FTP); else where the cloud stand-in keeps that panel's card.
        /// </summary>
        private string Scheda(string file, string testo, string centraleCloud = null)
        {
            string scheda = centraleCloud == null ? Path.Combine(Path.GetTempPath(), "lanftp_" + Guid.NewGuid().ToString("N"))
                : Path.Combine(Path.GetTempPath(), "IxraVexCloud", centraleCloud);
            Directory.CreateDirectory(scheda + "/mnt/card/maps");
            Directory.CreateDirectory(scheda + "/mnt/card/attach");
            File.WriteAllText(scheda + "/mnt/card/" + file, testo);
            daChiudere.Add(new AllaFine(() => Directory.Delete(scheda, true)));
            if (centraleCloud == null)
            {
                Stubs.ServerFtp ftp = new Stubs.ServerFtp(scheda, 0);
                ftp.Avvia();
                Environment.SetEnvironmentVariable("IXRAVEX_PORTA_FTP", ftp.Porta.ToString());
                daChiudere.Add(new AllaFine(() => { Environment.SetEnvironmentVariable("IXRAVEX_PORTA_FTP", null); ftp.Ferma(); }));
            }
            return scheda;
        }

        private sealed class AllaFine : IDisposable
        {
            private readonly Action azione;
            public AllaFine(Action azione) { this.azione = azione; }
            public void Dispose() => azione();
        }

        /// <summary>
        /// Centrale5's e-mail: the recipients' button of the first alarm event opens the address book, where an
        /// entry is written and ticked; the body's button opens the body editor, where the text is written. Both
        /// are saved with the solution and read back.
        /// </summary>
        [Fact]
        public void Centrale5_EMail_RubricaETesto_SalvatiERiletti()
        {
            Centrale5PageTests c5 = NuovaCentrale5();
            C5.Living_SmartLAN lan = c5.Apri<C5.Living_SmartLAN>(c5.form.chiavi[21]);
            Campo<TabControl>(lan, "tabControl1").SelectedTab = Campo<TabPage>(lan, "tabEMail");
            UltraGrid eventi = Campo<UltraGrid>(lan, "UGEventiA");
            int evento = Convert.ToInt32(eventi.Rows[0].Cells["Ide"].Value) - 1;
            Quando<C5.frmAddressBook>(d =>
            {
                UltraGrid rubrica = Campo<UltraGrid>(d, "ugAddress");
                rubrica.Rows[1].Cells[0].Value = true;
                rubrica.Rows[1].Cells[1].Value = "MARIO";
                rubrica.Rows[1].Cells[2].Value = "mario@prova.local";
                Campo<Button>(d, "btnAdd").PerformClick();
            });
            Premi(eventi, eventi.Rows[0].Cells["IndText"]);
            Quando<C5.frmBodyEmail>(d =>
            {
                Campo<TextBox>(d, "txtBody").Text = "ALLARME IN CASA";
                Campo<Button>(d, "btnAdd").PerformClick();
            });
            Premi(eventi, eventi.Rows[0].Cells["Bod"]);
            Assert.Equal("mario@prova.local", Convert.ToString(eventi.Rows[0].Cells["IndText"].Value));

            C5.general.Tag_RAM_Globale letta = c5.SalvaERiapri();
            Assert.Equal("MARIO", letta.SmartLan.AddressBook[1].Nome.Trim());
            Assert.Equal("mario@prova.local", letta.SmartLan.AddressBook[1].EMail.Trim());
            Assert.Equal(2, letta.SmartLan.EMailA[evento].Address);
            Assert.Equal("ALLARME IN CASA", letta.SmartLan.EMailA[evento].Body.Trim());
            Assert.Empty(c5.messaggi);
            Assert.Empty(c5.errori);
        }

        /// <summary>
        /// Centrale7's e-mail: the same two dialogs from its page's first alarm event; the entry and the body
        /// are saved with the solution and read back.
        /// </summary>
        [Fact]
        public void Centrale7_EMail_RubricaETesto_SalvatiERiletti()
        {
            Centrale7PageTests c7 = NuovaCentrale7();
            C7.Living_SmartLAN lan = c7.Apri<C7.Living_SmartLAN>("_SL_SMARTLAN");
            Campo<TabControl>(lan, "tabControl1").SelectedTab = Campo<TabPage>(lan, "tabEMail");
            UltraGrid eventi = Campo<UltraGrid>(lan, "UGEventiA");
            int evento = Convert.ToInt32(eventi.Rows[0].Cells["Ide"].Value) - 1;
            Quando<C7.frmAddressBook>(d =>
            {
                UltraGrid rubrica = Campo<UltraGrid>(d, "ugAddress");
                rubrica.Rows[2].Cells[0].Value = true;
                rubrica.Rows[2].Cells[1].Value = "ANNA";
                rubrica.Rows[2].Cells[2].Value = "anna@prova.local";
                Campo<Button>(d, "btnAdd").PerformClick();
            });
            Premi(eventi, eventi.Rows[0].Cells["IndText"]);
            Quando<C7.frmBodyEmail>(d =>
            {
                Campo<TextBox>(d, "txtBody").Text = "PORTA APERTA";
                Campo<Button>(d, "btnAdd").PerformClick();
            });
            Premi(eventi, eventi.Rows[0].Cells["Bod"]);

            C7.general.Tag_RAM_Globale letta = c7.SalvaERiapri();
            Assert.Equal("ANNA", letta.SmartLan.AddressBook[2].Nome.Trim());
            Assert.Equal("anna@prova.local", letta.SmartLan.AddressBook[2].EMail.Trim());
            Assert.Equal(4, letta.SmartLan.EMailA[evento].Address);
            Assert.Equal("PORTA APERTA", letta.SmartLan.EMailA[evento].Body.Trim());
            Assert.Empty(c7.messaggi);
        }

        /// <summary>
        /// Centrale5's memory card browser over FTP: the attachment's button of the first alarm event, with the
        /// LAN board reached over TCP/IP at the address of the program's settings (the board's FTP server a
        /// stand-in on 127.0.0.1), checks the card and opens the browser on its attachments' folder, which lists
        /// the file the card holds; a file of this computer is sent there and listed; the file chosen is the
        /// event's attachment, saved and read back.
        /// </summary>
        [Fact]
        public void Centrale5_BrowserFtp_ElencoInvioEAllegatoScelto()
        {
            string scheda = Scheda("attach/ingresso.jpg", "foto");
            string locale = Path.Combine(scheda, "garage.jpg");
            File.WriteAllText(locale, "auto");
            Centrale5PageTests c5 = NuovaCentrale5();
            c5.dati.CommSettings[4].TipoComm = 1;
            c5.dati.CommSettings[4].IPAddress = "127.0.0.1";
            c5.dati.CommSettings[4].PasswordTCP = "prova";
            C5.Living_SmartLAN lan = c5.Apri<C5.Living_SmartLAN>(c5.form.chiavi[21]);
            Campo<TabControl>(lan, "tabControl1").SelectedTab = Campo<TabPage>(lan, "tabEMail");
            UltraGrid eventi = Campo<UltraGrid>(lan, "UGEventiA");
            int evento = Convert.ToInt32(eventi.Rows[0].Cells["Ide"].Value) - 1;
            List<string> elenco = null;
            List<string> dopo = null;
            Quando<C5.frmBrowseFTP1>(d =>
            {
                UltraGrid file = Campo<UltraGrid>(d, "ugBrowse");
                elenco = file.Rows.Select(r => Convert.ToString(r.Cells[2].Value)).ToList();
                // a file of this computer sent to the card's folder (the local browse button's file dialog)
                FileDialogo(d, "openFileDialog1", locale);
                Campo<Button>(d, "btnLocalBrowse").PerformClick();
                dopo = file.Rows.Select(r => Convert.ToString(r.Cells[2].Value)).OrderBy(n => n).ToList();
                file.Rows.First(r => Convert.ToString(r.Cells[2].Value) == "garage.jpg").Selected = true;
                Campo<Button>(d, "btnAdd").PerformClick();
            });
            Premi(eventi, eventi.Rows[0].Cells["Att"]);
            Assert.Empty(c5.messaggi);
            Assert.Equal(new[] { "ingresso.jpg" }, elenco);
            Assert.Equal(new[] { "garage.jpg", "ingresso.jpg" }, dopo);
            Assert.Equal("auto", File.ReadAllText(scheda + "/mnt/card/attach/garage.jpg"));

            C5.general.Tag_RAM_Globale letta = c5.SalvaERiapri();
            Assert.Equal("garage.jpg", letta.SmartLan.EMailA[evento].Attachment.Trim());
            Assert.Empty(c5.messaggi);
            Assert.Empty(c5.errori);
        }

        /// <summary>
        /// Centrale7's memory card browser over FTP: the attachment's button of the first alarm event, the LAN
        /// board reached over TCP/IP at the address of the program's settings for panel type 7 (the board's FTP
        /// server a stand-in on 127.0.0.1), opens the browser on the card's attachments' folder, which lists the
        /// file the card holds; the file chosen is the event's attachment, saved and read back.
        /// </summary>
        [Fact]
        public void Centrale7_BrowserFtp_ElencoEAllegatoScelto()
        {
            Scheda("attach/ingresso.jpg", "foto");
            Centrale7PageTests c7 = NuovaCentrale7();
            c7.dati.CommSettings[7].TipoComm = 1;
            c7.dati.CommSettings[7].IPAddress = "127.0.0.1";
            c7.dati.CommSettings[7].PasswordTCP = "prova";
            C7.Living_SmartLAN lan = c7.Apri<C7.Living_SmartLAN>("_SL_SMARTLAN");
            Campo<TabControl>(lan, "tabControl1").SelectedTab = Campo<TabPage>(lan, "tabEMail");
            UltraGrid eventi = Campo<UltraGrid>(lan, "UGEventiA");
            int evento = Convert.ToInt32(eventi.Rows[0].Cells["Ide"].Value) - 1;
            List<string> elenco = null;
            Quando<C7.frmBrowseFTP1>(d =>
            {
                UltraGrid file = Campo<UltraGrid>(d, "ugBrowse");
                elenco = file.Rows.Select(r => Convert.ToString(r.Cells[2].Value)).ToList();
                file.Rows.First(r => Convert.ToString(r.Cells[2].Value) == "ingresso.jpg").Selected = true;
                Campo<Button>(d, "btnAdd").PerformClick();
            });
            Premi(eventi, eventi.Rows[0].Cells["Att"]);
            Assert.Empty(c7.messaggi);
            Assert.Equal(new[] { "ingresso.jpg" }, elenco);

            C7.general.Tag_RAM_Globale letta = c7.SalvaERiapri();
            Assert.Equal("ingresso.jpg", letta.SmartLan.EMailA[evento].Attachment.Trim());
        }

        /// <summary>
        /// Centrale5's attachments' browser through the cloud: the attachment's button of the first alarm event,
        /// the card reached through the cloud in the program's settings, opens the browser on the card's
        /// attachments' folder, which lists the file the card holds; the file chosen is the event's attachment.
        /// </summary>
        [Fact]
        public void Centrale5_BrowserAllegatiCloud_ElencoEAllegatoScelto()
        {
            string centrale = "lan" + Guid.NewGuid().ToString("N");
            Scheda("attach/ingresso.jpg", "foto", centrale);
            Centrale5PageTests c5 = NuovaCentrale5();
            c5.dati.CommSettings[4].TipoComm = 4;
            c5.dati.CommSettings[4].IDCentraleCloud = centrale;
            c5.dati.CommSettings[4].UserNameCloud = "installatore";
            c5.dati.TokenCloud["installatore"] = "token";
            C5.Living_SmartLAN lan = c5.Apri<C5.Living_SmartLAN>(c5.form.chiavi[21]);
            Campo<TabControl>(lan, "tabControl1").SelectedTab = Campo<TabPage>(lan, "tabEMail");
            UltraGrid eventi = Campo<UltraGrid>(lan, "UGEventiA");
            int evento = Convert.ToInt32(eventi.Rows[0].Cells["Ide"].Value) - 1;
            List<string> elenco = null;
            Quando<C5.frmBrowseFTP1_Cloud>(d =>
            {
                UltraGrid file = Campo<UltraGrid>(d, "ugBrowse");
                elenco = file.Rows.Select(r => Convert.ToString(r.Cells[2].Value)).ToList();
                file.Rows.First(r => Convert.ToString(r.Cells[2].Value) == "ingresso.jpg").Selected = true;
                Campo<Button>(d, "btnAdd").PerformClick();
            });
            Premi(eventi, eventi.Rows[0].Cells["Att"]);
            Assert.Empty(c5.messaggi);
            Assert.Equal(new[] { "ingresso.jpg" }, elenco);
            Assert.Equal("ingresso.jpg", c5.ram.SmartLan.EMailA[evento].Attachment.Trim());
            Assert.Empty(c5.errori);
        }

        /// <summary>
        /// Centrale5's card browser through the cloud, from the page's maps tab: an object of a map (a link
        /// with its image) opens its properties, whose image button (the card reached through the cloud in the
        /// program's settings) opens the browser on the card's maps folder, listing the file the card holds; a
        /// folder made there with the new folder dialog is on the card, none when the dialog is closed from its title bar.
        /// </summary>
        [Fact]
        public void Centrale5_BrowserCloud_ElencoENuovaCartellaSullaScheda()
        {
            string centrale = "lan" + Guid.NewGuid().ToString("N");
            string scheda = Scheda("maps/piano1.png", "mappa", centrale);
            Centrale5PageTests c5 = NuovaCentrale5();
            c5.dati.CommSettings[4].TipoComm = 4;
            c5.dati.CommSettings[4].IDCentraleCloud = centrale;
            c5.dati.CommSettings[4].UserNameCloud = "installatore";
            c5.dati.TokenCloud["installatore"] = "token";
            c5.ram.Map[0].Presente = true;
            c5.ram.Map[0].IDMap = 1;
            c5.ram.Map[0].FileName = "piano1.png";
            c5.ram.MapObject[0].Presente = true;
            c5.ram.MapObject[0].IDMap = 1;
            c5.ram.MapObject[0].Type = "0";
            C5.Living_SmartLAN lan = c5.Apri<C5.Living_SmartLAN>(c5.form.chiavi[21]);
            Campo<TabControl>(lan, "tabControl1").SelectedTab = Campo<TabPage>(lan, "tabMappeGrafiche");
            Application.DoEvents();
            ListView oggetti = Trova<ListView>(lan, "lstOggetti");
            oggetti.Items[0].Selected = true;
            List<string> elenco = null;
            Quando<C5.frmPropertyObject>(p =>
            {
                Quando<C5.frmBrowseFTP2_Cloud>(b =>
                {
                    elenco = Campo<UltraGrid>(b, "ugBrowse").Rows.Select(r => Convert.ToString(r.Cells[2].Value)).ToList();
                    Quando<C5.FrmNewFolder>(n =>
                    {
                        n.txtFolderName.Text = "piano2";
                        Campo<Button>(n, "btnOk").PerformClick();
                    });
                    Campo<ToolStripButton>(b, "tsbNewFolder").PerformClick();
                    // the dialog closed with its title bar's button: no folder
                    Quando<C5.FrmNewFolder>(n => n.Close());
                    Campo<ToolStripButton>(b, "tsbNewFolder").PerformClick();
                    b.Close();
                });
                Campo<Button>(p, "btnLoadImage").PerformClick();
                p.Close();
            });
            typeof(Control).GetMethod("OnDoubleClick", BindingFlags.Instance | BindingFlags.NonPublic).Invoke(oggetti, new object[] { EventArgs.Empty });
            Assert.Equal(new[] { "piano1.png" }, elenco);
            Assert.Equal(new[] { "piano2" }, Directory.GetDirectories(scheda + "/mnt/card/maps").Select(Path.GetFileName));
            Assert.Empty(c5.messaggi);
            Assert.Empty(c5.errori);
        }

        /// <summary>
        /// Centrale5's card browser over FTP from the page's maps tab: an object of a map (a link with its image)
        /// opens its properties, whose image button (the card reached over TCP/IP) checks the card at the board's
        /// address of the page (its LAN settings in the RAM image; the board's FTP server a stand-in on 127.0.0.1)
        /// and opens the browser on the card's maps folder, which lists the file the card holds; the file chosen is
        /// the object's image.
        /// </summary>
        [Fact]
        public void Centrale5_BrowserFtpMappe_ElencoEImmagineScelta()
        {
            Scheda("maps/piano1.png", "mappa");
            Centrale5PageTests c5 = NuovaCentrale5();
            c5.dati.CommSettings[4].TipoComm = 1;
            c5.ram.SmartLan.IP = "127.0.0.1";
            c5.ram.SmartLan.NomeUtente = "root";
            c5.ram.SmartLan.Password = "prova";
            c5.ram.Map[0].Presente = true;
            c5.ram.Map[0].IDMap = 1;
            c5.ram.Map[0].FileName = "piano1.png";
            c5.ram.MapObject[0].Presente = true;
            c5.ram.MapObject[0].IDMap = 1;
            c5.ram.MapObject[0].Type = "0";
            C5.Living_SmartLAN lan = c5.Apri<C5.Living_SmartLAN>(c5.form.chiavi[21]);
            Campo<TabControl>(lan, "tabControl1").SelectedTab = Campo<TabPage>(lan, "tabMappeGrafiche");
            Application.DoEvents();
            ListView oggetti = Trova<ListView>(lan, "lstOggetti");
            oggetti.Items[0].Selected = true;
            List<string> elenco = null;
            string immagine = null;
            Quando<C5.frmPropertyObject>(p =>
            {
                Quando<C5.frmBrowseFTP2>(b =>
                {
                    ListView file = Campo<ListView>(b, "lstFile");
                    elenco = file.Items.Cast<ListViewItem>().Select(i => i.Text).ToList();
                    file.Items[0].Selected = true;
                    Campo<Button>(b, "btOk").PerformClick();
                });
                Campo<Button>(p, "btnLoadImage").PerformClick();
                immagine = Campo<TextBox>(p, "txtImg").Text;
                p.Close();
            });
            typeof(Control).GetMethod("OnDoubleClick", BindingFlags.Instance | BindingFlags.NonPublic).Invoke(oggetti, new object[] { EventArgs.Empty });
            Assert.Empty(c5.messaggi);
            Assert.Equal(new[] { "piano1.png" }, elenco);
            Assert.Equal("piano1.png", immagine);
            Assert.Empty(c5.errori);
        }

        /// <summary>
        /// Centrale5's DynDNS and time server: service, domain, user, password and refresh, the time server's
        /// sync and interval, written on the page, saved with the solution and shown again by the page of the
        /// solution opened again.
        /// </summary>
        [Fact]
        public void Centrale5_DynDnsENtp_SalvatiERiletti()
        {
            Centrale5PageTests c5 = NuovaCentrale5();
            C5.Living_SmartLAN lan = c5.Apri<C5.Living_SmartLAN>(c5.form.chiavi[21]);
            Campo<Infragistics.Win.UltraWinEditors.UltraComboEditor>(lan, "cmbTipoD1").Value = (byte)2;
            Campo<TextBox>(lan, "txtDNSDominio").Text = "casa.prova.local";
            Campo<TextBox>(lan, "txtDNSNomeUtente").Text = "mario";
            Campo<TextBox>(lan, "txtDNSPassword").Text = "segreta";
            Campo<NumericUpDown>(lan, "nudUpdateDNS").Value = 3600;
            Campo<CheckBox>(lan, "chkServerNTP").Checked = true;
            Campo<TextBox>(lan, "txtNtpServer").Text = "ntp.prova.local";
            Campo<NumericUpDown>(lan, "nudUpdateNTP").Value = 900;

            C5.general.Tag_RAM_Globale letta = c5.SalvaERiapri(true);
            Assert.Equal("casa.prova.local", letta.SmartLan.DynDNSDomainName.Trim());
            lan = c5.Apri<C5.Living_SmartLAN>(c5.form.chiavi[21]);
            Assert.Equal(2, Convert.ToInt32(Campo<Infragistics.Win.UltraWinEditors.UltraComboEditor>(lan, "cmbTipoD1").Value));
            Assert.Equal("casa.prova.local", Campo<TextBox>(lan, "txtDNSDominio").Text.Trim());
            Assert.Equal("mario", Campo<TextBox>(lan, "txtDNSNomeUtente").Text.Trim());
            Assert.Equal("segreta", Campo<TextBox>(lan, "txtDNSPassword").Text.Trim());
            Assert.Equal(3600, Campo<NumericUpDown>(lan, "nudUpdateDNS").Value);
            Assert.True(Campo<CheckBox>(lan, "chkServerNTP").Checked);
            Assert.Equal(900, Campo<NumericUpDown>(lan, "nudUpdateNTP").Value);
            Assert.Empty(c5.messaggi);
            Assert.Empty(c5.errori);
        }

        /// <summary>
        /// Centrale7's DynDNS: service, domain, user, password and refresh written on the page, saved with the
        /// solution and read back.
        /// </summary>
        [Fact]
        public void Centrale7_DynDns_SalvatoERiletto()
        {
            Centrale7PageTests c7 = NuovaCentrale7();
            C7.Living_SmartLAN lan = c7.Apri<C7.Living_SmartLAN>("_SL_SMARTLAN");
            Campo<Infragistics.Win.UltraWinEditors.UltraComboEditor>(lan, "cmbTipoD1").Value = (byte)2;
            Campo<TextBox>(lan, "txtDNSDominio").Text = "casa.prova.local";
            Campo<TextBox>(lan, "txtDNSNomeUtente").Text = "anna";
            Campo<TextBox>(lan, "txtDNSPassword").Text = "segreta";
            Campo<NumericUpDown>(lan, "nudUpdateDNS").Value = 3600;

            C7.general.Tag_RAM_Globale letta = c7.SalvaERiapri();
            Assert.Equal(2, letta.SmartLan.DynDNSType);
            Assert.Equal("casa.prova.local", letta.SmartLan.DynDNSDomainName.Trim());
            Assert.Equal("anna", letta.SmartLan.DynDNSUsername.Trim());
            Assert.Equal("segreta", letta.SmartLan.DynDNSPassword.Trim());
            Assert.Equal("3600", letta.SmartLan.DynDNSRefresh.Trim());
            Assert.Empty(c7.messaggi);
        }

        /// <summary>
        /// Centrale7's LAN board page of a new solution, the board already read, reached over TCP/IP at 127.0.0.1:porta
        /// (the panel's link) and at the board's FTP server (a stand-in on 127.0.0.1, serving the folder scheda), its
        /// network settings, user admin with password admin, and DynDNS filled in.
        /// </summary>
        private C7.Living_SmartLAN PaginaSchedaCentrale7(string scheda, int porta, out Centrale7PageTests c7)
        {
            Directory.CreateDirectory(scheda + "/etc/httpd/conf");
            File.WriteAllText(scheda + "/etc/httpd/conf/boa.conf", "Port 80\n");
            c7 = NuovaCentrale7();
            c7.dati.CommSettings[7].TipoComm = 1;
            c7.dati.CommSettings[7].IPAddress = "127.0.0.1:" + porta;
            c7.dati.CommSettings[7].UserNameTCP = "";
            c7.dati.CommSettings[7].PasswordTCP = "prova";
            c7.frm.IsReadSmartLan = true;
            C7.Living_SmartLAN lan = c7.Apri<C7.Living_SmartLAN>("_SL_SMARTLAN");
            Campo<Infragistics.Win.UltraWinMaskedEdit.UltraMaskedEdit>(lan, "txtIP").Text = "192.168.1.50";
            Campo<Infragistics.Win.UltraWinMaskedEdit.UltraMaskedEdit>(lan, "txtSUBNET").Text = "255.255.255.0";
            Campo<Infragistics.Win.UltraWinMaskedEdit.UltraMaskedEdit>(lan, "txtGATEWAY").Text = "192.168.1.1";
            Campo<Infragistics.Win.UltraWinMaskedEdit.UltraMaskedEdit>(lan, "txtDNS").Text = "192.168.1.1";
            Campo<TextBox>(lan, "txtNomeUtente").Text = "admin";
            Campo<TextBox>(lan, "txtPassword").Text = "admin";
            Campo<Infragistics.Win.UltraWinEditors.UltraComboEditor>(lan, "cmbTipoD1").Value = (byte)2;
            Campo<TextBox>(lan, "txtDNSDominio").Text = "casa.prova.local";
            Campo<TextBox>(lan, "txtDNSNomeUtente").Text = "anna";
            Campo<TextBox>(lan, "txtDNSPassword").Text = "se$greta!";
            Campo<NumericUpDown>(lan, "nudUpdateDNS").Value = 3600;
            Campo<Infragistics.Win.UltraWinEditors.UltraComboEditor>(lan, "cmbTimeZone").SelectedIndex = 0;
            return lan;
        }

        /// <summary>The panel stand-in (type 7) that answers the LAN board's link, stopped after the test.</summary>
        private Stubs.SimulatoreCentrale CentraleDellaScheda()
        {
            Stubs.SimulatoreCentrale centrale = new Stubs.SimulatoreCentrale(0);
            centrale.TipoCentraleLink = Stubs.SimulatoreCentrale.CENTRALE7;
            centrale.Avvia();
            daChiudere.Add(new AllaFine(centrale.Ferma));
            return centrale;
        }

        /// <summary>
        /// Centrale7's LAN board written from its page (the write button, the board already read) over TCP/IP to
        /// the board's FTP server and link (stand-ins on 127.0.0.1), then read back with the read button: the write
        /// ends with no message, the board holds the new network password and the DynDNS password, with symbols in
        /// it, shows again as written.
        /// </summary>
        [Fact]
        public void Centrale7_SchedaScrittaERiletta()
        {
            string scheda = Scheda("attach/ingresso.jpg", "foto");
            Stubs.SimulatoreCentrale centrale = CentraleDellaScheda();
            C7.Living_SmartLAN lan = PaginaSchedaCentrale7(scheda, centrale.Porta, out Centrale7PageTests c7);

            Campo<ToolStripButton>(lan, "toolStripButton2").PerformClick();
            Assert.Empty(c7.messaggi);
            Assert.True(File.Exists(scheda + "/etc/inadyn.conf"));
            Assert.Equal("admin", System.Text.Encoding.ASCII.GetString(centrale.LeggiLink(Stubs.SimulatoreCentrale.CENTRALE7, 250, 0, 8442, 5)));
            Campo<TextBox>(lan, "txtDNSPassword").Text = "";
            Campo<ToolStripButton>(lan, "toolStripButton1").PerformClick();
            Assert.Empty(c7.messaggi);
            Assert.Equal("se$greta!", Campo<TextBox>(lan, "txtDNSPassword").Text);
        }

        /// <summary>
        /// Centrale7's LAN board written from its page when the board does not take the new network password (its
        /// link drops the write): the page's write-failed message (string 9421), and no reset asked of the board
        /// with a password it never got.
        /// </summary>
        [Fact]
        public void Centrale7_PasswordDiReteNonPresaDallaScheda_ScritturaFallita()
        {
            string scheda = Scheda("attach/ingresso.jpg", "foto");
            Stubs.SimulatoreCentrale centrale = CentraleDellaScheda();
            System.Net.Sockets.TcpListener l = Centrale7LinkTests.CollegamentoSenzaScritturaA(centrale.Porta, 8442);
            daChiudere.Add(new AllaFine(l.Stop));
            C7.Living_SmartLAN lan = PaginaSchedaCentrale7(scheda, ((System.Net.IPEndPoint)l.LocalEndpoint).Port, out Centrale7PageTests c7);

            Campo<ToolStripButton>(lan, "toolStripButton2").PerformClick();
            Application.DoEvents();
            Assert.Equal(new[] { "9421" }, c7.messaggi);
            Assert.False(File.Exists(scheda + "/var/tmp/reset"));
        }

        /// <summary>
        /// Centrale5's LAN board written from its page (the board already read, user admin with password admin) when
        /// the board does not take the new network password (its link drops the write): the page's write-failed
        /// message (string 9421), no reset asked of the board, and the program's link keeps the board's password.
        /// </summary>
        [Fact]
        public void Centrale5_PasswordDiReteNonPresaDallaScheda_ScritturaFallita()
        {
            string scheda = Scheda("attach/ingresso.jpg", "foto");
            Stubs.SimulatoreCentrale centrale = new Stubs.SimulatoreCentrale(0);
            centrale.Avvia();
            daChiudere.Add(new AllaFine(centrale.Ferma));
            System.Net.Sockets.TcpListener l = Centrale7LinkTests.CollegamentoSenzaScritturaA(centrale.Porta, 8442);
            daChiudere.Add(new AllaFine(l.Stop));
            Centrale5PageTests c5 = NuovaCentrale5();
            c5.dati.CommSettings[4].TipoComm = 1;
            c5.dati.CommSettings[4].IPAddress = "127.0.0.1:" + ((System.Net.IPEndPoint)l.LocalEndpoint).Port;
            c5.dati.CommSettings[4].UserNameTCP = "";
            c5.dati.CommSettings[4].PasswordTCP = "prova";
            c5.form.IsReadSmartLan = true;
            C5.Living_SmartLAN lan = c5.Apri<C5.Living_SmartLAN>(c5.form.chiavi[21]);
            Campo<Infragistics.Win.UltraWinMaskedEdit.UltraMaskedEdit>(lan, "txtIP").Text = "192.168.1.50";
            Campo<NumericUpDown>(lan, "nudPorta").Value = 5004;
            Campo<Infragistics.Win.UltraWinMaskedEdit.UltraMaskedEdit>(lan, "txtSUBNET").Text = "255.255.255.0";
            Campo<Infragistics.Win.UltraWinMaskedEdit.UltraMaskedEdit>(lan, "txtGATEWAY").Text = "192.168.1.1";
            Campo<Infragistics.Win.UltraWinMaskedEdit.UltraMaskedEdit>(lan, "txtDNS").Text = "192.168.1.1";
            Campo<TextBox>(lan, "txtNomeUtente").Text = "admin";
            Campo<TextBox>(lan, "txtPassword").Text = "admin";

            Campo<ToolStripButton>(lan, "toolStripButton2").PerformClick();
            Application.DoEvents();
            Assert.Equal(new[] { "9421" }, c5.messaggi);
            Assert.True(File.Exists(scheda + "/etc/upnp.conf"));
            Assert.False(File.Exists(scheda + "/tmp/reset"));
            Assert.Equal("prova", c5.dati.CommSettings[4].PasswordTCP);
            Assert.Empty(c5.errori);
        }
    }
}
