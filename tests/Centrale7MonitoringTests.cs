using System;
using System.Collections.Generic;
using System.Reflection;
using System.Windows.Forms;
using Centrale7;
using globaldef;
using Infragistics.Win.UltraWinEditors;
using Xunit;

namespace IxraVex.Tests
{
    /// <summary>
    /// Centrale7's monitoring dialog as IxraVex's monitoring tool opens it (FormMain.ComandiToolbar.cs: new Living_Monitoring(ref
    /// DatiGlobali, ref ram, cliente), ShowDialog) against the panel stand-in on the serial port.
    /// </summary>
    public class Centrale7MonitoringTests : IDisposable
    {
        private readonly Stubs.SimulatoreCentrale centrale = new Stubs.SimulatoreCentrale(0);
        private globaldatatype dati = new globaldatatype();
        private globaldatatype.DatiAnagrafici cliente = new globaldatatype.DatiAnagrafici();
        private general.Tag_RAM_Globale ram;

        public Centrale7MonitoringTests()
        {
            centrale.TipoCentraleLink = Stubs.SimulatoreCentrale.CENTRALE7;
            centrale.Avvia();
            Environment.SetEnvironmentVariable("IXRAVEX_PORTA_CENTRALE", centrale.Porta.ToString());
            dati.Inizializza_Global_Data(ref dati);
            dati.CommSettings[7].TipoComm = 0;
            dati.CommSettings[7].SerialeLocale.NumPorta = "COM1";
        }

        public void Dispose()
        {
            centrale.Ferma();
        }

        /// <summary>An opened solution of the release (its RAM image as FormMain builds it) and the panel stand-in
        /// as its panel.</summary>
        private void Soluzione(int release)
        {
            new general(0, dati, "");
            dati.InizializzaCliente(ref cliente, 7, (byte)CTIPO.CTIPO_IPZERO1280, general.Release[release, 0]);
            ram = new general.Tag_RAM_Globale((byte)cliente.Modello, dati, cliente.Firmware);
            new general((byte)cliente.Modello, dati, cliente.Firmware).InizializzaRam(ref ram, dati, cliente);
            ram.firmware = cliente.Firmware;
            Stubs.IdentitaCentrale.Imposta(centrale, cliente.TipoCentrale, cliente.Modello, cliente.Firmware);
        }

        private static T Campo<T>(object o, string nome)
        {
            return (T)o.GetType().GetField(nome, BindingFlags.Instance | BindingFlags.NonPublic).GetValue(o);
        }

        /// <summary>IxraVex's monitoring tool: the dialog shown modally; azione runs on it once it shows, then it
        /// is closed. False when the dialog closed before showing.</summary>
        private bool Monitoraggio(Action<Living_Monitoring> azione)
        {
            Living_Monitoring m = new Living_Monitoring(ref dati, ref ram, cliente);
            bool mostrato = false;
            Exception errore = null;
            Timer t = new Timer { Interval = 100 };
            bool chiuso = false;
            m.FormClosed += (s, e) => chiuso = true;
            m.Shown += (s, e) => { if (!chiuso) t.Start(); };
            t.Tick += (s, e) =>
            {
                t.Stop();
                mostrato = true;
                try { azione(m); }
                catch (Exception ex) { errore = ex; }
                m.Close();
            };
            m.ShowDialog();
            t.Dispose();
            m.Dispose();
            if (errore != null)
                throw new Exception("monitoring", errore);
            return mostrato;
        }

        /// <summary>The dialog reads the panel's keypads: a button for each keypad the panel has and enables,
        /// tagged with the type the keypad reports (its icon); the others disabled.</summary>
        [Fact]
        public void MonitoraggioMostraLeTastiereDellaCentrale()
        {
            Soluzione(4);
            centrale.ScriviLink(Stubs.SimulatoreCentrale.CENTRALE7, 0xFF, 0, (uint)Centrale7LinkTests.Indirizzo(cliente, "eep_tast_presenti"), new byte[] { 0x05, 0 });
            centrale.ScriviLink(Stubs.SimulatoreCentrale.CENTRALE7, 0xFF, 0, (uint)Centrale7LinkTests.Indirizzo(cliente, "eep_user_tast_enable"), new byte[] { 0x05, 0 });
            // keypad 3 (index 2) is a touch keypad: type 3 in bits 3-5 of its type byte
            centrale.ScriviLink(Stubs.SimulatoreCentrale.CENTRALE7, 2, 2, (uint)Centrale7LinkTests.Indirizzo(cliente, "tastiera_tipo"), new byte[] { 3 << 3 });
            Button[] tastiere = null;
            Assert.True(Monitoraggio(m =>
            {
                Panel pannello = Campo<Panel>(m, "pnlTastiere");
                tastiere = new[] { (Button)pannello.Controls["btnTT0"], (Button)pannello.Controls["btnTT1"], (Button)pannello.Controls["btnTT2"] };
            }));
            Assert.Equal(new[] { true, false, true }, Array.ConvertAll(tastiere, b => b.Enabled));
            Assert.Equal("0#0", tastiere[0].Tag);
            Assert.Equal("2#3", tastiere[2].Tag);
        }

        /// <summary>Release 6.0's DAC page: a user code and the DAC chosen, an output's on button sends the
        /// command to the panel (code, output 10 + (DAC - 1) * 5 + line, on); the panel accepts it and no message shows.</summary>
        [Fact]
        public void UscitaDelDacAccesaDalMonitoraggioArrivaAllaCentrale()
        {
            Soluzione(7);
            List<string> messaggi = new List<string>();
            Timer mb = Centrale7LinkTests.Messaggi(messaggi);
            Assert.True(Monitoraggio(m =>
            {
                Campo<TextBox>(m, "txtCodiceUscite_DAC2").Text = "123456";
                Campo<UltraComboEditor>(m, "cmbIndirizzoPeriferica").Value = (byte)2;
                Campo<Button>(m, "btnON_DAC_Out2").PerformClick();
            }));
            mb.Stop();
            Assert.Equal(new byte[] { 1, 2, 3, 4, 5, 6, 10 + 5 + 1, 1 }, centrale.LeggiLink(Stubs.SimulatoreCentrale.CENTRALE7, 0, 0, 0x2007, 8));
            Assert.Empty(messaggi);
        }

        /// <summary>A panel whose installer code differs from the solution's: the link's message (string 9342) and
        /// the dialog closes before it shows.</summary>
        [Fact]
        public void CodiceInstallatoreErratoChiudeIlMonitoraggio()
        {
            Soluzione(4);
            ram.Centrale.CodiceInstallatore = "999999";
            List<string> messaggi = new List<string>();
            Timer mb = Centrale7LinkTests.Messaggi(messaggi);
            Assert.False(Monitoraggio(m => { }));
            mb.Stop();
            Assert.Equal(new[] { "9342" }, messaggi);
        }

        /// <summary>Over the LAN the panel's user must allow remote assistance (user options bit 2): a panel that
        /// does not gives the dialog's message (string 9475) and the dialog closes before it shows.</summary>
        [Fact]
        public void TeleassistenzaNonConsentitaChiudeIlMonitoraggioViaRete()
        {
            dati.CommSettings[7].TipoComm = 1;
            dati.CommSettings[7].IPAddress = "127.0.0.1:" + centrale.Porta;
            dati.CommSettings[7].UserNameTCP = "";
            dati.CommSettings[7].PasswordTCP = "";
            Soluzione(4);
            centrale.ScriviLink(Stubs.SimulatoreCentrale.CENTRALE7, 0, 0, (uint)Centrale7LinkTests.Indirizzo(cliente, "user_options"), new byte[] { 0x10 });
            List<string> messaggi = new List<string>();
            Timer mb = Centrale7LinkTests.Messaggi(messaggi);
            Assert.False(Monitoraggio(m => { }));
            mb.Stop();
            Assert.Equal(new[] { "9475" }, messaggi);
        }
    }
}
