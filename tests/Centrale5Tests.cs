using System;
using System.Net;
using System.Net.Sockets;
using System.Threading;
using System.Reflection;
using System.Text;
using Infragistics.Win.UltraWinTree;
using System.Windows.Forms;
using Centrale5;
using globaldef;
using Infragistics.Win.UltraWinTabControl;
using Xunit;

namespace IxraVex.Tests
{
    /// <summary>
    /// Centrale5 (panel type 4): the part's tab as IxraVex's FormMain opens it (RAM image, formMain in the host tab
    /// control) and its jobs from there.
    /// </summary>
    public class Centrale5Tests : IDisposable
    {
        private globaldatatype dati = new globaldatatype();
        private globaldatatype.DatiAnagrafici cliente;
        private UltraTabControl tabs = new UltraTabControl();
        private formMain form;
        private readonly Stubs.SimulatoreCentrale centrale = new Stubs.SimulatoreCentrale(0);

        public Centrale5Tests()
        {
            centrale.Avvia();
            Environment.SetEnvironmentVariable("IXRAVEX_PORTA_CENTRALE", centrale.Porta.ToString());
        }

        public void Dispose()
        {
            centrale.Ferma();
            if (form != null)
                form.Dispose();
            tabs.Dispose();
        }

        /// <summary>A new solution of the release, as FormMain.nuovoCliente builds its RAM image and its formMain.</summary>
        private general.Tag_RAM_Globale NuovaSoluzione(int release)
        {
            dati.Inizializza_Global_Data(ref dati);
            new general(0, dati, "");
            dati.InizializzaCliente(ref cliente, 4, 1, general.Release[release, 0]);
            general.Tag_RAM_Globale ram = new general.Tag_RAM_Globale((byte)cliente.Modello, dati, cliente.Firmware);
            ram.firmware = cliente.Firmware;
            general g = new general((byte)cliente.Modello, dati, cliente.Firmware);
            g.InizializzaRam(ref ram, dati, cliente);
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

        /// <summary>The panel stand-in as a panel of the customer's type, release and model (the stand-in's own identity).</summary>
        private void CentraleComeCliente()
        {
            Stubs.IdentitaCentrale.Imposta(centrale, cliente.TipoCentrale, cliente.Modello, cliente.Firmware);
        }

        /// <summary>The control that a click at the middle of c, on the form's screen, reaches (the topmost one there).</summary>
        internal static Control ControlloAlCentro(Form f, Control c)
        {
            System.Drawing.Point p = c.PointToScreen(new System.Drawing.Point(c.Width / 2, c.Height / 2));
            Control sotto = f;
            for (Control d = f.GetChildAtPoint(f.PointToClient(p)); d != null; d = d.GetChildAtPoint(d.PointToClient(p)))
                sotto = d;
            return sotto;
        }

        /// <summary>IxraVex's tool _carica / _invia (FormMain.CaricaInviaProgrammazione): the dialog with only the areas
        /// checked (or the section nodo), its button (seen on screen, not covered) pressed.</summary>
        private void LeggiScrivi(general.Tag_RAM_Globale ram, string tool, int nodo = 1)
        {
            using (Living_read_write dialogo = new Living_read_write(ref dati, ref ram, form, tool, cliente, tool))
            {
                dialogo.Show();
                UltraTree albero = Campo<UltraTree>(dialogo, "ultraTree1");
                for (int i = 0; i < albero.Nodes.Count; i++)
                    albero.Nodes[i].CheckedState = i == nodo ? CheckState.Checked : CheckState.Unchecked;
                Assert.Same(Campo<Button>(dialogo, "button1"), ControlloAlCentro(dialogo, Campo<Button>(dialogo, "button1")));
                Campo<Button>(dialogo, "button1").PerformClick();
            }
        }

        [Fact]
        public void AreeScritteNellaCentraleSiRileggonoInUnaNuovaConnessione()
        {
            dati.CommSettings[4].TipoComm = 0;
            general.Tag_RAM_Globale ram = NuovaSoluzione(4);
            CentraleComeCliente();
            ram.Aree[1].tempo_ingresso = 45;
            ram.Descrizioni.aree[2].descrizione = "MAGAZZINO".PadRight(16);
            LeggiScrivi(ram, "_invia");

            general.Tag_RAM_Globale letta = new general.Tag_RAM_Globale((byte)cliente.Modello, dati, cliente.Firmware);
            letta.firmware = cliente.Firmware;
            new general((byte)cliente.Modello, dati, cliente.Firmware).InizializzaRam(ref letta, dati, cliente);
            LeggiScrivi(letta, "_carica");
            Assert.Equal(45, (int)letta.Aree[1].tempo_ingresso);
            Assert.Equal("MAGAZZINO", letta.Descrizioni.aree[2].descrizione.Trim());
        }

        /// <summary>A release 5.0 panel that does not take the terminals' Contact ID codes, the last write of the
        /// terminals' section (node 10): the link's own message (string 9327), not a write shown as done.</summary>
        [Fact]
        public void CodiciContactIdDeiTerminaliNonScrittiDannoIlMessaggio()
        {
            dati.CommSettings[4].TipoComm = 0;
            general.Tag_RAM_Globale ram = NuovaSoluzione(5);
            CentraleComeCliente();
            object mappa = Activator.CreateInstance(typeof(general).Assembly.GetType("Centrale5.Map"), cliente.Firmware, (short)cliente.Modello);
            TcpListener l = Centrale7LinkTests.CollegamentoSenzaScritturaA(centrale.Porta, (int)mappa.GetType().GetField("eep_cid_numbers").GetValue(mappa));
            Environment.SetEnvironmentVariable("IXRAVEX_PORTA_CENTRALE", ((IPEndPoint)l.LocalEndpoint).Port.ToString());
            System.Collections.Generic.List<string> messaggi = new System.Collections.Generic.List<string>();
            System.Windows.Forms.Timer t = Centrale7LinkTests.Messaggi(messaggi);
            LeggiScrivi(ram, "_invia", 10);
            t.Stop();
            l.Stop();
            Assert.Equal(new[] { "9327" }, messaggi);
        }

        /// <summary>A release 6.0 panel whose pointer to the zones' (or the fixed outputs') names cannot be read, in
        /// the write (or the read) of the terminals' section (node 10): the link's own message (string 9327), not names
        /// written at (or read from) an address made of unread bytes and the job shown as done.</summary>
        [Theory]
        [InlineData("k_sw_str_zone", "_invia")]
        [InlineData("k_sw_str_rele", "_invia")]
        [InlineData("k_sw_str_zone", "_carica")]
        [InlineData("k_sw_str_rele", "_carica")]
        public void PuntatoreAlleDescrizioniNonLettoDaIlMessaggio(string puntatore, string tool)
        {
            dati.CommSettings[4].TipoComm = 0;
            general.Tag_RAM_Globale ram = NuovaSoluzione(7);
            CentraleComeCliente();
            object mappa = Activator.CreateInstance(typeof(general).Assembly.GetType("Centrale5.Map"), cliente.Firmware, (short)cliente.Modello);
            TcpListener l = Centrale7LinkTests.CollegamentoSenzaScritturaA(centrale.Porta, (int)mappa.GetType().GetField(puntatore).GetValue(mappa), Stubs.SimulatoreCentrale.CMD_LEGGI_LINK);
            Environment.SetEnvironmentVariable("IXRAVEX_PORTA_CENTRALE", ((IPEndPoint)l.LocalEndpoint).Port.ToString());
            System.Collections.Generic.List<string> messaggi = new System.Collections.Generic.List<string>();
            System.Windows.Forms.Timer t = Centrale7LinkTests.Messaggi(messaggi);
            LeggiScrivi(ram, tool, 10);
            t.Stop();
            l.Stop();
            Assert.Equal(new[] { "9327" }, messaggi);
        }

        [Fact]
        public void NuovaSoluzioneFirmware4_MessaggiNellaLoroTabella()
        {
            general.Tag_RAM_Globale ram = NuovaSoluzione(4);
            Assert.Equal(general.SIZE_DATAMESS, general.MESS_CODICI);
            Assert.Equal(general.MAX_NUM_MESSAGGI, ram.MessaggiVocali.messaggi.Length);
            Assert.True(form.ultraTree1.Nodes.Count > 0);
        }

        /// <summary>The programmable events' equations go into the programming buffer as their EEPROM bytes
        /// (equazione_to_eeprom) and come back as text (eeprom_to_equazione).</summary>
        [Fact]
        public void EquazioniDegliEventiProgrammabiliSiRileggono()
        {
            general.Tag_RAM_Globale ram = NuovaSoluzione(4);
            ram.eventoprogr[0].evprog = "(Z1 AND Z2) OR A3";
            ram.eventoprogr[2].evprog = "NOT T4";
            byte[] buffer = new byte[0x20000];
            Assert.True(new MemoryCopy(ram, dati, cliente.Firmware, cliente.Modello, ref buffer).ScriviEventiProgrammabili(ref ram, 0xFFFF));

            general.Tag_RAM_Globale letta = new general.Tag_RAM_Globale((byte)cliente.Modello, dati, cliente.Firmware);
            Assert.True(new MemoryCopy(letta, dati, cliente.Firmware, cliente.Modello, ref buffer).LeggiEventiProgrammabili(ref letta, 0xFFFF));
            Assert.Equal("(Z1 AND Z2) OR A3", letta.eventoprogr[0].evprog);
            Assert.Equal("", letta.eventoprogr[1].evprog);
            Assert.Equal("NOT T4", letta.eventoprogr[2].evprog);
        }

        private static bool Attendi(Func<bool> condizione)
        {
            DateTime fine = DateTime.Now.AddSeconds(10);
            while (!condizione() && DateTime.Now < fine)
            {
                Application.DoEvents();
                Thread.Sleep(20);
            }
            return condizione();
        }

        /// <summary>The GPRS server dialog as IxraVex's settings open it (FormAppSettings: new frmConnessioneGPRS(dati, false)):
        /// the server starts on the port given, the panel calls it and the dialog shows the IMEI it tells; areas written
        /// over the GPRS link read back over the serial link.</summary>
        [Fact]
        public void ProgrammazioneScrittaViaGprsSiRileggeDallaSeriale()
        {
            general.Tag_RAM_Globale ram = NuovaSoluzione(4);
            CentraleComeCliente();
            frmConnessioneGPRS gprs = new frmConnessioneGPRS(dati, false);
            gprs.Show();
            TcpListener l = new TcpListener(IPAddress.Loopback, 0);
            l.Start();
            int porta = ((IPEndPoint)l.LocalEndpoint).Port;
            l.Stop();
            Campo<NumericUpDown>(gprs, "nudPorta").Value = porta;
            Campo<Button>(gprs, "btnConnetti").PerformClick();
            centrale.Imei = "351234567890123";
            Assert.True(Attendi(() =>
            {
                try { centrale.ChiamaServerGprs(porta); return true; }
                catch (SocketException) { return false; }
            }));
            Assert.True(Attendi(() => Campo<Label>(gprs, "lblImaiVal").Text == "351234567890123"));

            dati.CommSettings[4].TipoComm = 3;
            ram.Aree[1].tempo_ingresso = 45;
            LeggiScrivi(ram, "_invia");
            Campo<Button>(gprs, "btnDisconnetti").PerformClick();
            gprs.Close();
            gprs.Dispose();

            dati.CommSettings[4].TipoComm = 0;
            general.Tag_RAM_Globale letta = new general.Tag_RAM_Globale((byte)cliente.Modello, dati, cliente.Firmware);
            letta.firmware = cliente.Firmware;
            new general((byte)cliente.Modello, dati, cliente.Firmware).InizializzaRam(ref letta, dati, cliente);
            LeggiScrivi(letta, "_carica");
            Assert.Equal(45, (int)letta.Aree[1].tempo_ingresso);
        }

        /// <summary>An area's node of formMain's tree opens its page; the entry time edited there is in the RAM image
        /// once the tree tab is back (the page closes).</summary>
        [Fact]
        public void PaginaAreaDalNodoDellAlberoModificaLImmagineRam()
        {
            general.Tag_RAM_Globale ram = NuovaSoluzione(4);
            UltraTreeNode nodo = form.ultraTree1.GetNodeByKey(form.chiavi[3] + "$1");
            nodo.Selected = true;
            Panel pannello = Campo<Panel>(form, "mainPanel");
            Living_Partizioni pagina = Assert.IsType<Living_Partizioni>(pannello.Controls[0]);
            Campo<Infragistics.Win.UltraWinEditors.UltraNumericEditor>(pagina, "tbTempoIngresso").Value = 45;
            form.tabControl1.SelectedTab = form.tabControl1.Tabs[0];
            Assert.Empty(pannello.Controls);
            Assert.Equal(45, ram.Aree[1].tempo_ingresso & 0x7F);
        }

        /// <summary>The address of a symbol in a linker map file (Mapgrab, in Centrale5 and Centrale7): a longer
        /// symbol that begins with the name, listed before it, is not taken for it.</summary>
        [Fact]
        public void IndirizzoDelSimboloNelFileMappa_NonQuelloDiUnNomePiuLungo()
        {
            string mappa = System.IO.Path.GetTempFileName();
            System.IO.File.WriteAllLines(mappa, new[] { "Symbol map", "CaptureInputDataEx.text.c::12 ( 0:00004) 00000010",
                "CaptureInputData.text.c::175 ( 0:00005) 0000001d" });
            foreach (Type tipo in new[] { typeof(formMain).Assembly.GetType("Centrale5.Mapgrab"), typeof(formMain).Assembly.GetType("Centrale7.Mapgrab") })
            {
                object mapgrab = Activator.CreateInstance(tipo, mappa);
                Assert.Equal(0x1dU, (uint)tipo.GetMethod("GetAddrOf").Invoke(mapgrab, new object[] { "CaptureInputData" }));
            }
            System.IO.File.Delete(mappa);
        }
    }
}
