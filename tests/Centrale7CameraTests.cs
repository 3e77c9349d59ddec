using System;
using System.IO;
using System.Reflection;
using System.Windows.Forms;
using Centrale7;
using globaldef;
using Infragistics.Win.UltraWinGrid;
using Infragistics.Win.UltraWinTabControl;
using Xunit;

namespace IxraVex.Tests
{
    /// <summary>
    /// Centrale7 (panel type 7): the video sensor pages and the voice messages made from text, reached from
    /// formMain's tree as IxraVex opens the part (its ONVIF camera tab is hidden by the LAN board page).
    /// </summary>
    public class Centrale7CameraTests : IDisposable
    {
        private globaldatatype dati = new globaldatatype();
        private globaldatatype.DatiAnagrafici cliente = new globaldatatype.DatiAnagrafici();
        private general.Tag_RAM_Globale ram;
        private readonly Form host = new Form();
        private UltraTabControl schede = new UltraTabControl();
        private formMain frm;
        private readonly Stubs.SimulatoreCentrale centrale = new Stubs.SimulatoreCentrale(0);
        /// <summary>Message boxes shown (each answered OK), so that an error message fails a test instead of
        /// waiting.</summary>
        private int messaggi;
        private readonly Timer risposte = new Timer { Interval = 100 };

        public Centrale7CameraTests()
        {
            risposte.Tick += (s, e) =>
            {
                foreach (Form f in Application.OpenForms)
                    if (f.GetType().Name == "MessageBoxForm" && f.Visible)
                        foreach (Control b in f.Controls)
                            if (b is Button && b.Text.Replace("&", "") == "OK")
                            {
                                messaggi++;
                                ((Button)b).PerformClick();
                                return;
                            }
            };
            risposte.Start();
        }

        public void Dispose()
        {
            risposte.Dispose();
            if (centrale.Porta != 0) centrale.Ferma();
            host.Dispose();
        }

        /// <summary>A new solution in IxraVex's tab, as FormMain.nuovoCliente creates it for panel type 7; the RAM
        /// image holds the video sensors given present (as a read from the panel leaves them).</summary>
        private void NuovaSoluzione(int release, ushort sensoriVideo)
        {
            dati.Inizializza_Global_Data(ref dati);
            schede.Tabs.AddRange(new UltraTab[] { new UltraTab() });
            host.Controls.Add(schede);
            new general(0, dati, "");
            dati.InizializzaCliente(ref cliente, 7, (byte)CTIPO.CTIPO_IPZERO1280, general.Release[release, 0]);
            byte modello = (byte)cliente.Modello;
            ram = new general.Tag_RAM_Globale(modello, dati, cliente.Firmware);
            new general(modello, dati, cliente.Firmware).InizializzaRam(ref ram, dati, cliente);
            ram.firmware = cliente.Firmware;
            ram.DevPresenti.SensoriVideo = sensoriVideo;
            frm = new formMain(ref cliente, ref dati, ref ram, ref schede);
            frm.TopLevel = false;
            frm.FormBorderStyle = FormBorderStyle.None;
            schede.Tabs[0].TabPage.Controls.Add(frm);
            host.Show();
            frm.Show();
            Application.DoEvents();
        }

        private static T Campo<T>(object o, string nome)
        {
            return (T)o.GetType().GetField(nome, BindingFlags.Instance | BindingFlags.NonPublic | BindingFlags.Public).GetValue(o);
        }

        private Form Apri(string chiave)
        {
            frm.ultraTree1.GetNodeByKey(chiave).Selected = true;
            Application.DoEvents();
            Panel pannello = Campo<Panel>(frm, "mainPanel");
            return pannello.Controls.Count > 0 ? (Form)pannello.Controls[0] : null;
        }

        /// <summary>The second video sensor's node opens its page; its description and brightness edited there
        /// are in the RAM image when the tree tab is back.</summary>
        [Fact]
        public void SensoreVideoDalNodoDellAlberoModificaLImmagineRam()
        {
            NuovaSoluzione(7, 0x0002);
            Living_SensoriVideo pagina = Assert.IsType<Living_SensoriVideo>(Apri(frm.chiavi[frm.idSENSORIVIDEO] + "$1"));
            Campo<TextBox>(pagina, "txtDescrizione").Text = "CORTILE";
            Campo<NumericUpDown>(pagina, "nudLuminosita").Value = 7;
            frm.tabControl1.Tabs[0].Selected = true;
            Application.DoEvents();
            Assert.Equal("CORTILE", ram.Descrizioni.sensorivideo[1].descrizione.Trim());
            Assert.Equal(7, ram.SensoriVideo[1].video_gen.brightness);
            Assert.Equal(0, messaggi);
        }

        /// <summary>The first video sensor's page over a RAM image whose first event slot holds an event of the
        /// panel (as a read from the panel leaves it): its event combo has that event's item selected, and the event
        /// is still in the RAM image when the tree tab is back.</summary>
        [Fact]
        public void SensoreVideoEventoMemorizzatoMostratoEConservato()
        {
            NuovaSoluzione(7, 0x0001);
            string categoria = "";
            int evento = 1;
            while (general.CompilaDettaglioEventi(ram, dati, (byte)cliente.Modello, evento, ref categoria, cliente.Firmware) == "")
                evento++;
            ram.SensoriVideo[0].video_events[0].num_evento = (ushort)evento;
            Living_SensoriVideo pagina = Assert.IsType<Living_SensoriVideo>(Apri(frm.chiavi[frm.idSENSORIVIDEO] + "$0"));
            Infragistics.Win.ValueListItem scelto = Campo<Infragistics.Win.UltraWinEditors.UltraComboEditor>(pagina, "cmbEventi_E1").SelectedItem;
            Assert.NotNull(scelto);
            Assert.Equal(evento, Convert.ToInt32(scelto.DataValue));
            frm.tabControl1.Tabs[0].Selected = true;
            Application.DoEvents();
            Assert.Equal(evento, ram.SensoriVideo[0].video_events[0].num_evento);
            Assert.Equal(0, messaggi);
        }

        /// <summary>The test window of the first video sensor's page, over the LAN link: the image the sensor takes,
        /// sent by the panel page by page after its JPEG header, is the one the window shows; the shooting options
        /// chosen there are in the sensor's settings.</summary>
        [Fact]
        public void SensoreVideoImmagineDiProvaDallaCentrale()
        {
            centrale.TipoCentraleLink = Stubs.SimulatoreCentrale.CENTRALE7;
            centrale.Avvia();
            NuovaSoluzione(7, 0x0001);
            dati.CommSettings[7].TipoComm = 1;
            dati.CommSettings[7].IPAddress = "127.0.0.1:" + centrale.Porta;
            dati.CommSettings[7].UserNameTCP = "";
            dati.CommSettings[7].PasswordTCP = "";
            byte[] jpeg = Centrale5CameraTests.ImmagineDiProva();
            centrale.ImmagineVideo(Stubs.SimulatoreCentrale.CENTRALE7, 0, jpeg);
            Living_SensoriVideo pagina = Assert.IsType<Living_SensoriVideo>(Apri(frm.chiavi[frm.idSENSORIVIDEO] + "$0"));
            Centrale5CameraTests.StessaImmagine(jpeg, Centrale5CameraTests.ImmagineDellaFinestraDiProva<frmTestSensoreVideo>(pagina));
            Assert.Equal(new byte[] { 1, 1, 0, 1 }, centrale.LeggiLink(Stubs.SimulatoreCentrale.CENTRALE7, 8, 0, 0x0120, 4));
            Assert.Equal(0, messaggi);
        }

        /// <summary>The first video sensor's page written to the panel (its write button) and read back (its read
        /// button) over a RAM image changed meanwhile: the brightness comes back from the panel, and the first
        /// siren's description, edited here and not sent, stays as it is.</summary>
        [Fact]
        public void SensoreVideoScrittoERilettoDallaCentrale()
        {
            centrale.TipoCentraleLink = Stubs.SimulatoreCentrale.CENTRALE7;
            centrale.Avvia();
            Environment.SetEnvironmentVariable("IXRAVEX_PORTA_CENTRALE", centrale.Porta.ToString());
            NuovaSoluzione(7, 0x0001);
            dati.CommSettings[7].SerialeLocale.NumPorta = "COM1";
            dati.CommSettings[7].TipoComm = 0;
            Stubs.IdentitaCentrale.Imposta(centrale, cliente.TipoCentrale, cliente.Modello, cliente.Firmware);
            Living_SensoriVideo pagina = Assert.IsType<Living_SensoriVideo>(Apri(frm.chiavi[frm.idSENSORIVIDEO] + "$0"));
            NumericUpDown luminosita = Campo<NumericUpDown>(pagina, "nudLuminosita");
            luminosita.Value = 7;
            Campo<ToolStripButton>(pagina, "toolStripButton2").PerformClick();
            ram.SensoriVideo[0].video_gen.brightness = 3;
            ram.Descrizioni.sirene[0].descrizione = "SIRENA ESTERNA";
            Campo<ToolStripButton>(pagina, "toolStripButton1").PerformClick();
            Assert.Equal(7, luminosita.Value);
            Assert.Equal(7, ram.SensoriVideo[0].video_gen.brightness);
            Assert.Equal("SIRENA ESTERNA", ram.Descrizioni.sirene[0].descrizione);
            Assert.Equal(0, messaggi);
        }

        /// <summary>The first page of voice messages, from formMain's tree: a message given a coding and a text is
        /// made into speech (the default SAPI 4 path) and put into the panel's message buffer with its length, and plays; written to the
        /// panel over the serial link, cleared here (empty again) and read back from the panel, it is the same.</summary>
        [Fact]
        public void MessaggioVocaleDaTestoScrittoCancellatoERilettoDallaCentrale()
        {
            centrale.TipoCentraleLink = Stubs.SimulatoreCentrale.CENTRALE7;
            centrale.Avvia();
            Environment.SetEnvironmentVariable("IXRAVEX_PORTA_CENTRALE", centrale.Porta.ToString());
            NuovaSoluzione(4, 0);
            dati.CommSettings[7].SerialeLocale.NumPorta = "COM1";
            dati.CommSettings[7].TipoComm = 0;
            Stubs.IdentitaCentrale.Imposta(centrale, cliente.TipoCentrale, cliente.Modello, cliente.Firmware);
            dati.selected_voice_sapi = 1;   // the program's default: SAPI 4 (the speech control)
            byte[] prima = (byte[])ram.MessaggiVocali.buffmsg.Clone();
            Form pagina = Apri(frm.chiavi[12] + "$0");
            UltraGrid griglia = Campo<UltraGrid>(pagina, "ultraGrid1");
            griglia.Rows[0].Cells[1].Value = true;
            griglia.Rows[0].Cells["_Tipo Codifica"].Value = 1;
            griglia.Rows[0].Cells[8].Value = "allarme in corso";
            Campo<ToolStripButton>(pagina, "toolStripButton4").PerformClick();
            Assert.Equal("allarme in corso", ram.MessaggiVocali.messaggi[0].TTS);
            Assert.Equal(1, ram.MessaggiVocali.messaggi[0].TipoCodifica);
            Assert.NotEqual(prima, ram.MessaggiVocali.buffmsg);
            string durata = Convert.ToString(griglia.Rows[0].Cells["_Durata"].Value);
            Assert.NotEqual("", durata);
            byte[] fatto = (byte[])ram.MessaggiVocali.buffmsg.Clone();

            // listened to (its icon double-clicked): played into the program's message folder
            DateTime ascolto = DateTime.UtcNow.AddSeconds(-1);
            pagina.GetType().GetMethod("ultraGrid1_DoubleClickCell", BindingFlags.Instance | BindingFlags.NonPublic)
                .Invoke(pagina, new object[] { griglia, new Infragistics.Win.UltraWinGrid.DoubleClickCellEventArgs(griglia.Rows[0].Cells[9]) });
            Assert.True(File.GetLastWriteTimeUtc(dati.path_msg + "play.wav") > ascolto);

            // the ticked message written to the panel (the page's write button)
            griglia.Rows[0].Cells[1].Value = true;
            griglia.ActiveRow = griglia.Rows[0];
            Campo<ToolStripButton>(pagina, "toolStripButton2").PerformClick();
            Assert.Equal(0, messaggi);

            // cleared here, confirming the question
            griglia.Rows[0].Cells[1].Value = true;
            Campo<ToolStripButton>(pagina, "toolStripButton6").PerformClick();
            Assert.Equal(1, messaggi);
            Assert.Equal(0, ram.MessaggiVocali.messaggi[0].TipoCodifica);

            // read back from the panel (the page's read button)
            griglia.Rows[0].Cells[1].Value = true;
            griglia.ActiveRow = griglia.Rows[0];
            Campo<ToolStripButton>(pagina, "toolStripButton1").PerformClick();
            Assert.Equal(1, messaggi);
            Assert.Equal(1, ram.MessaggiVocali.messaggi[0].TipoCodifica);
            Assert.Equal(fatto, ram.MessaggiVocali.buffmsg);
            Assert.Equal(durata, Convert.ToString(griglia.Rows[0].Cells["_Durata"].Value));
        }
    }
}
