using System;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;
using System.Text;
using System.Windows.Forms;
using Centrale7;
using globaldef;
using Infragistics.Win.UltraWinTabControl;
using Infragistics.Win.UltraWinTree;
using Xunit;

namespace IxraVex.Tests
{
    /// <summary>
    /// Centrale7 (panel type 7) through its link: the programming sent from the part's tab (IxraVex's _invia / _carica
    /// dialog, Living_read_write) reads back into a fresh solution over the serial port and over the LAN, against
    /// the panel stand-in; the programmable events' equations through the transfer library's conversions.
    /// </summary>
    public class Centrale7LinkTests : IDisposable
    {
        private readonly Stubs.SimulatoreCentrale centrale = new Stubs.SimulatoreCentrale(0);
        private globaldatatype dati = new globaldatatype();
        private globaldatatype.DatiAnagrafici cliente = new globaldatatype.DatiAnagrafici();
        private UltraTabControl tabs = new UltraTabControl();
        private formMain form;

        public Centrale7LinkTests()
        {
            centrale.TipoCentraleLink = Stubs.SimulatoreCentrale.CENTRALE7;
            centrale.Avvia();
            Environment.SetEnvironmentVariable("IXRAVEX_PORTA_CENTRALE", centrale.Porta.ToString());
            dati.Inizializza_Global_Data(ref dati);
            new general(0, dati, "");
            dati.InizializzaCliente(ref cliente, 7, (byte)CTIPO.CTIPO_IPZERO1280, general.Release[4, 0]);
            // The customer's link settings (slot 7, which Comm reads): serial port COM1, or the stand-in's address
            // with no user or password on its board.
            dati.CommSettings[7].SerialeLocale.NumPorta = "COM1";
            dati.CommSettings[7].IPAddress = "127.0.0.1:" + centrale.Porta;
            dati.CommSettings[7].UserNameTCP = "";
            dati.CommSettings[7].PasswordTCP = "";
        }

        public void Dispose()
        {
            centrale.Ferma();
            if (form != null)
                form.Dispose();
            tabs.Dispose();
        }

        /// <summary>RAM image of a new solution, built as FormMain.nuovoCliente builds it.</summary>
        private general.Tag_RAM_Globale NuovaRam()
        {
            general.Tag_RAM_Globale ram = new general.Tag_RAM_Globale((byte)cliente.Modello, dati, cliente.Firmware);
            new general((byte)cliente.Modello, dati, cliente.Firmware).InizializzaRam(ref ram, dati, cliente);
            ram.firmware = cliente.Firmware;
            return ram;
        }

        /// <summary>The part's tab as FormMain opens it for a new solution.</summary>
        private general.Tag_RAM_Globale NuovaSoluzione()
        {
            general.Tag_RAM_Globale ram = NuovaRam();
            tabs.Tabs.AddRange(new[] { new UltraTab() });
            tabs.SelectedTab = tabs.Tabs[0];
            form = new formMain(ref cliente, ref dati, ref ram, ref tabs);
            form.TopLevel = false;
            form.FormBorderStyle = FormBorderStyle.None;
            form.Show();
            Application.DoEvents();
            return ram;
        }

        private static T Campo<T>(object o, string nome)
        {
            return (T)o.GetType().GetField(nome, BindingFlags.Instance | BindingFlags.NonPublic).GetValue(o);
        }

        /// <summary>Address of a panel variable in the part's map for the customer's release and model.</summary>
        internal static int Indirizzo(globaldatatype.DatiAnagrafici cliente, string nome)
        {
            object mappa = Activator.CreateInstance(typeof(general).Assembly.GetType("Centrale7.Map"), cliente.Firmware, cliente.Modello);
            return (int)mappa.GetType().GetField(nome).GetValue(mappa);
        }

        /// <summary>The panel stand-in as a panel of the customer's type, release and model (the stand-in's own identity).</summary>
        private void CentraleComeCliente()
        {
            Stubs.IdentitaCentrale.Imposta(centrale, cliente.TipoCentrale, cliente.Modello, cliente.Firmware);
        }

        /// <summary>IxraVex's tool _carica / _invia (FormMain.CaricaInviaProgrammazione): the dialog with only the areas
        /// checked (or every section but the GSM module's, whose write waits 20 s for the module's reset), its button
        /// pressed (seen on screen, not covered); nodo checks another section instead of the areas.</summary>
        private void LeggiScrivi(general.Tag_RAM_Globale ram, string tool, bool tutto = false, int nodo = 1)
        {
            using (Living_read_write dialogo = new Living_read_write(ref dati, ref ram, form, tool, cliente, tool))
            {
                dialogo.Show();
                UltraTree albero = Campo<UltraTree>(dialogo, "ultraTree1");
                for (int i = 0; i < albero.Nodes.Count; i++)
                    albero.Nodes[i].CheckedState = i == nodo || (tutto && i != 17) ? CheckState.Checked : CheckState.Unchecked;
                Assert.Same(Campo<Button>(dialogo, "button1"), Centrale5Tests.ControlloAlCentro(dialogo, Campo<Button>(dialogo, "button1")));
                Campo<Button>(dialogo, "button1").PerformClick();
            }
        }

        [Fact]
        public void AreeInviateDallaSerialeSiRileggonoInUnaNuovaSoluzione()
        {
            dati.CommSettings[7].TipoComm = 0;
            general.Tag_RAM_Globale ram = NuovaSoluzione();
            CentraleComeCliente();
            ram.Aree[1].tempo_ingresso = 45;
            ram.Descrizioni.aree[2].descrizione = "MAGAZZINO".PadRight(16);
            LeggiScrivi(ram, "_invia");

            general.Tag_RAM_Globale letta = NuovaRam();
            LeggiScrivi(letta, "_carica");
            Assert.Equal(45, (int)letta.Aree[1].tempo_ingresso);
            Assert.Equal("MAGAZZINO", letta.Descrizioni.aree[2].descrizione.Trim());
        }

        /// <summary>A Contact ID phone number (tipo 8) whose customer code has two digits, sent with all the numbers
        /// (the phone numbers' section, node 8): the code is padded on the left as for one number sent alone, and
        /// reads back as 000012.</summary>
        [Fact]
        public void CodiceClienteContactIdInviatoConTuttiINumeriSiRilegge()
        {
            dati.CommSettings[7].TipoComm = 0;
            general.Tag_RAM_Globale ram = NuovaSoluzione();
            CentraleComeCliente();
            ram.NumeriTel[0].numero = "0123456789";
            ram.NumeriTel[0].data.tipo = 8;
            ram.NumeriTel[0].data.codice_cliente = "12";
            LeggiScrivi(ram, "_invia", nodo: 8);

            general.Tag_RAM_Globale letta = NuovaRam();
            LeggiScrivi(letta, "_carica", nodo: 8);
            Assert.Equal(8, letta.NumeriTel[0].data.tipo);
            Assert.Equal("000012", letta.NumeriTel[0].data.codice_cliente);
        }

        /// <summary>The message boxes the program shows from now on, each closed as it shows (their text: Mono's
        /// MessageBoxForm). Stop the returned timer when done.</summary>
        internal static Timer Messaggi(List<string> testi)
        {
            Timer t = new Timer { Interval = 50 };
            t.Tick += (s, e) =>
            {
                foreach (Form f in Application.OpenForms.Cast<Form>().Where(f => f.GetType().Name == "MessageBoxForm").ToList())
                {
                    testi.Add((string)f.GetType().GetField("msgbox_text", BindingFlags.Instance | BindingFlags.NonPublic).GetValue(f));
                    f.Close();
                }
            };
            t.Start();
            return t;
        }

        /// <summary>The whole programming sent over the LAN (every section of the dialog) reads back over the LAN:
        /// panel options, areas, arming modes, codes, keys, phone numbers, zones, keypads.</summary>
        [Fact]
        public void ProgrammazioneInviataViaReteSiRileggeViaRete()
        {
            dati.CommSettings[7].TipoComm = 1;
            general.Tag_RAM_Globale ram = NuovaSoluzione();
            CentraleComeCliente();
            ram.Centrale.ritardo_rete_OFF = 9;
            ram.Aree[3].tempo_uscita = 60;
            ram.ModoIns[1].modo[0] = 0x12;
            ram.Codici[2].aree = 5;
            ram.Codici[2].timer = 3;
            ram.Chiavi[1].aree = 3;
            ram.NumeriTel[0].numero = "0123456789";
            ram.Zone[5].tipo_zona = 2;
            ram.Zone[5].Aree = 4;
            ram.tastiere[1].aree = 6;
            LeggiScrivi(ram, "_invia", true);

            general.Tag_RAM_Globale letta = NuovaRam();
            LeggiScrivi(letta, "_carica", true);
            Assert.Equal(9, (int)letta.Centrale.ritardo_rete_OFF);
            Assert.Equal(60, (int)letta.Aree[3].tempo_uscita);
            Assert.Equal(0x12, letta.ModoIns[1].modo[0]);
            Assert.Equal(5, letta.Codici[2].aree);
            Assert.Equal(3, letta.Codici[2].timer);
            Assert.Equal(3, letta.Chiavi[1].aree);
            Assert.Equal("0123456789", letta.NumeriTel[0].numero.Trim());
            Assert.Equal(2, letta.Zone[5].tipo_zona);
            Assert.Equal(4, letta.Zone[5].Aree);
            Assert.Equal(6, letta.tastiere[1].aree);
        }

        /// <summary>A panel whose installer code differs from the solution's: the link's own message (string 9342)
        /// and nothing read.</summary>
        [Fact]
        public void CodiceInstallatoreErratoNonLeggeLaCentrale()
        {
            dati.CommSettings[7].TipoComm = 0;
            general.Tag_RAM_Globale ram = NuovaSoluzione();
            ram.Aree[1].tempo_ingresso = 45;
            CentraleComeCliente();
            LeggiScrivi(ram, "_invia");

            general.Tag_RAM_Globale letta = NuovaRam();
            letta.Centrale.CodiceInstallatore = "999999";
            List<string> messaggi = new List<string>();
            Timer t = Messaggi(messaggi);
            LeggiScrivi(letta, "_carica");
            t.Stop();
            Assert.Equal(new[] { "9342" }, messaggi);
            Assert.Equal(0, (int)letta.Aree[1].tempo_ingresso);
        }

        /// <summary>No panel on the serial port: the link's own message (string 9327, no answer) at once, nothing
        /// sent.</summary>
        [Fact]
        public void CentraleCheNonRispondeDaIlMessaggioDelCollegamento()
        {
            dati.CommSettings[7].TipoComm = 0;
            general.Tag_RAM_Globale ram = NuovaSoluzione();
            centrale.Ferma();
            List<string> messaggi = new List<string>();
            Timer t = Messaggi(messaggi);
            DateTime inizio = DateTime.Now;
            LeggiScrivi(ram, "_invia");
            t.Stop();
            Assert.Equal(new[] { "9327" }, messaggi);
            Assert.True(DateTime.Now - inizio < TimeSpan.FromSeconds(10));
        }

        /// <summary>A release 5.1 solution (address table of 5.1, codes in the layout with the user type, kept in the
        /// panel's external memory beside the events): sent over the serial port, every section, it reads back.</summary>
        [Fact]
        public void ProgrammazioneDiUnaCentrale51SiRilegge()
        {
            dati.InizializzaCliente(ref cliente, 7, (byte)CTIPO.CTIPO_IPZERO1280, general.Release[6, 0]);
            new general((byte)cliente.Modello, dati, cliente.Firmware);
            dati.CommSettings[7].TipoComm = 0;
            general.Tag_RAM_Globale ram = NuovaSoluzione();
            CentraleComeCliente();
            ram.Aree[3].tempo_uscita = 60;
            ram.Codici[2].aree = 5;
            ram.Zone[5].tipo_zona = 2;
            LeggiScrivi(ram, "_invia", true);

            general.Tag_RAM_Globale letta = NuovaRam();
            LeggiScrivi(letta, "_carica", true);
            Assert.Equal(60, (int)letta.Aree[3].tempo_uscita);
            Assert.Equal(5, letta.Codici[2].aree);
            Assert.Equal(2, letta.Zone[5].tipo_zona);
        }

        /// <summary>The GSM module's page (its tree node): an SMS text written to the module over the serial port (the
        /// read/write dialog's SMS texts section, its button seen on screen), cleared in the page and read back.</summary>
        [Fact]
        public void TestoSmsScrittoNelModuloGsmSiRilegge()
        {
            dati.CommSettings[7].TipoComm = 0;
            NuovaSoluzione();
            CentraleComeCliente();
            form.ultraTree1.GetNodeByKey("_SL_SMARTLINK").Selected = true;
            Application.DoEvents();
            formSmartLink pagina = (formSmartLink)Campo<Panel>(form, "mainPanel").Controls[0];
            Infragistics.Win.UltraWinGrid.UltraGrid sms = Campo<Infragistics.Win.UltraWinGrid.UltraGrid>(pagina, "ugSms");
            sms.Rows[1].Cells[1].Value = "ALLARME IN CORSO";
            List<string> messaggi = new List<string>();
            Timer t = Messaggi(messaggi);
            string alCentro = null;
            foreach (string pulsante in new[] { "toolStripButton2", "toolStripButton1" })
            {
                Centrale2PageTests.Quando<frmLeggiScriviNexus>(d =>
                {
                    Campo<UltraTree>(d, "ultraTree1").Nodes[2].CheckedState = CheckState.Checked;
                    alCentro = Centrale5Tests.ControlloAlCentro(d, Campo<Button>(d, "button1")).Name;
                    Campo<Button>(d, "button1").PerformClick();
                });
                Campo<ToolStripButton>(pagina, pulsante).PerformClick();
                if (pulsante == "toolStripButton2") sms.Rows[1].Cells[1].Value = "";
            }
            t.Stop();
            Assert.Equal("button1", alCentro);
            Assert.Equal("ALLARME IN CORSO", Convert.ToString(sms.Rows[1].Cells[1].Value).Trim());
            Assert.Empty(messaggi);
        }

        /// <summary>A link to the panel stand-in on which the panel does not answer a write (or, with comando
        /// CMD_LEGGI_LINK, a read) at the given address (the connection drops); every other read and write goes through.</summary>
        internal static System.Net.Sockets.TcpListener CollegamentoSenzaScritturaA(int porta, int indirizzo, byte comando = Stubs.SimulatoreCentrale.CMD_SCRIVI_LINK)
        {
            System.Net.Sockets.TcpListener l = new System.Net.Sockets.TcpListener(System.Net.IPAddress.Loopback, 0);
            l.Start();
            new System.Threading.Thread(() =>
            {
                while (true)
                {
                    System.Net.Sockets.TcpClient c;
                    try { c = l.AcceptTcpClient(); } catch (System.Net.Sockets.SocketException) { return; }
                    byte[] testa = new byte[10];
                    int n = 0;
                    try { for (int r = 1; n < testa.Length && r > 0; n += r) r = c.GetStream().Read(testa, n, testa.Length - n); } catch (System.IO.IOException) { }
                    if (n < testa.Length || testa[2] == comando && (testa[4] << 24 | testa[5] << 16 | testa[6] << 8 | testa[7]) == indirizzo)
                    {
                        c.Close();
                        continue;
                    }
                    System.Net.Sockets.TcpClient p = new System.Net.Sockets.TcpClient("127.0.0.1", porta);
                    p.GetStream().Write(testa, 0, testa.Length);
                    foreach (var (da, a) in new[] { (c, p), (p, c) })
                        new System.Threading.Thread(() => { try { da.GetStream().CopyTo(a.GetStream()); } catch (Exception) { } a.Close(); }) { IsBackground = true }.Start();
                }
            }) { IsBackground = true }.Start();
            return l;
        }

        /// <summary>A release 5.0 panel that does not take the terminals' Contact ID codes, the last write of the
        /// terminals' section: the link's own message (string 9327), not a write shown as done.</summary>
        [Fact]
        public void CodiciContactIdDeiTerminaliNonScrittiDannoIlMessaggio()
        {
            dati.InizializzaCliente(ref cliente, 7, (byte)CTIPO.CTIPO_IPZERO1280, general.Release[5, 0]);
            new general((byte)cliente.Modello, dati, cliente.Firmware);
            dati.CommSettings[7].TipoComm = 0;
            general.Tag_RAM_Globale ram = NuovaSoluzione();
            CentraleComeCliente();
            System.Net.Sockets.TcpListener l = CollegamentoSenzaScritturaA(centrale.Porta, Indirizzo(cliente, "eep_cid_numbers"));
            Environment.SetEnvironmentVariable("IXRAVEX_PORTA_CENTRALE", ((System.Net.IPEndPoint)l.LocalEndpoint).Port.ToString());
            List<string> messaggi = new List<string>();
            Timer t = Messaggi(messaggi);
            LeggiScrivi(ram, "_invia", nodo: 10);
            t.Stop();
            l.Stop();
            Assert.Equal(new[] { "9327" }, messaggi);
        }

        [Fact]
        public void EquazioniDegliEventiProgrammabiliSiRileggono()
        {
            general.Tag_RAM_Globale ram = NuovaRam();
            ram.eventoprogr[0].evprog = "(Z1 AND Z2) OR A3";
            ram.eventoprogr[2].evprog = "NOT T4";
            byte[] buffer = new byte[0x40000];
            Assert.True(new MemoryCopy(ram, dati, cliente.Firmware, (byte)cliente.Modello, ref buffer).ScriviEventiProgrammabili(ref ram, 0xFFFF));

            general.Tag_RAM_Globale letta = NuovaRam();
            Assert.True(new MemoryCopy(letta, dati, cliente.Firmware, (byte)cliente.Modello, ref buffer).LeggiEventiProgrammabili(ref letta, 0xFFFF));
            Assert.Equal("(Z1 AND Z2) OR A3", letta.eventoprogr[0].evprog);
            Assert.Equal("", letta.eventoprogr[1].evprog);
            Assert.Equal("NOT T4", letta.eventoprogr[2].evprog);
        }
    }
}
