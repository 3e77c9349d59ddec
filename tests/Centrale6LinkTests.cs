using System;
using System.IO;
using System.Linq;
using System.Net;
using System.Net.Sockets;
using System.Reflection;
using System.Threading;
using System.Windows.Forms;
using Centrale6;
using globaldef;
using Xunit;

namespace IxraVex.Tests
{
    /// <summary>
    /// Centrale6 (panel type 0, models 3-5) through its link library (mut_api): the GPRS server started from its
    /// connection dialog, the programming written through it, and read back over the serial link in a later
    /// connection, against the panel stand-in.
    /// </summary>
    public class Centrale6LinkTests : IDisposable
    {
        private readonly Stubs.SimulatoreCentrale centrale = new Stubs.SimulatoreCentrale(0);
        private globaldatatype dati = new globaldatatype();
        private globaldatatype.DatiAnagrafici cliente;

        public Centrale6LinkTests()
        {
            centrale.Avvia();
            Environment.SetEnvironmentVariable("IXRAVEX_PORTA_CENTRALE", centrale.Porta.ToString());
            dati.Inizializza_Global_Data(ref dati);
            new general(dati, "");
            dati.InizializzaCliente(ref cliente, 0, 3, general.Release[1]);
            new general(dati, cliente.Firmware);
        }

        public void Dispose()
        {
            centrale.Ferma();
        }

        /// <summary>As FormMain opens a Centrale6 customer: the RAM image of its release.</summary>
        private general.Tag_RAM_Globale NuovaRam()
        {
            general.Tag_RAM_Globale ram = new general.Tag_RAM_Globale(cliente.Firmware, dati);
            general.InizializzaRAMGlobale(ref ram, dati, ref dati.StringheGlobali, 0, 3, cliente.Firmware);
            return ram;
        }

        private static T Campo<T>(object o, string nome)
        {
            return (T)o.GetType().GetField(nome, BindingFlags.Instance | BindingFlags.NonPublic).GetValue(o);
        }

        /// <summary>The part's link (internal class Comm) as its pages make it: new Comm(ram, dati, ref cliente, 0, true),
        /// then one of its reads or writes of the programming.</summary>
        private bool Comm(string metodo, general.Tag_RAM_Globale ram, int quale = 0xffff)
        {
            Type tipo = typeof(general).Assembly.GetType("Centrale6.Comm");
            object comm = Activator.CreateInstance(tipo, BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic, null,
                new object[] { ram, dati, cliente, (byte)0, true }, null);
            object[] argomenti = { ram, quale, new ToolStripProgressBar() };
            return (bool)tipo.GetMethod(metodo).Invoke(comm, argomenti);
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

        private static int PortaLibera()
        {
            TcpListener l = new TcpListener(IPAddress.Loopback, 0);
            l.Start();
            int p = ((IPEndPoint)l.LocalEndpoint).Port;
            l.Stop();
            return p;
        }

        [Fact]
        public void ProgrammazioneScrittaViaGprsSiRileggeDallaSeriale()
        {
            // The GPRS connection dialog, as the program's settings open it: the server starts on the port given.
            Velrovel_ConnessioneGPRS gprs = new Velrovel_ConnessioneGPRS(dati, false);
            gprs.Show();
            int porta = PortaLibera();
            Campo<NumericUpDown>(gprs, "nudPorta").Value = porta;
            Campo<Button>(gprs, "btnConnetti").PerformClick();
            // The panel calls the server; the dialog shows the IMEI it tells.
            centrale.Imei = "351234567890123";
            Assert.True(Attendi(() =>
            {
                try { centrale.ChiamaServerGprs(porta); return true; }
                catch (SocketException) { return false; }
            }));
            Assert.True(Attendi(() => Campo<Label>(gprs, "lblImaiVal").Text == "351234567890123"));
            Assert.True(Campo<Button>(gprs, "btnCheckConnection").Enabled);

            // A phone number written through the GPRS link.
            dati.CommSettings[0].TipoComm = 3;
            general.Tag_RAM_Globale ram = NuovaRam();
            ram.NumeriTel[0].numero = "0123456789";
            Assert.True(Comm("ScriviTelefono", ram));
            Campo<Button>(gprs, "btnDisconnetti").PerformClick();
            Assert.True(Attendi(() => !Campo<Button>(gprs, "btnCheckConnection").Enabled));
            gprs.Close();
            gprs.Dispose();

            // A later connection over the serial link reads it back.
            dati.CommSettings[0].TipoComm = 0;
            general.Tag_RAM_Globale letta = NuovaRam();
            Assert.True(Comm("LeggiTelefono", letta));
            Assert.Equal("0123456789", letta.NumeriTel[0].numero);
        }
        [Fact]
        public void MessaggioVocaleScrittoSiRileggeInUnaNuovaConnessione()
        {
            // Message 4 in the part's layout: its table entry (start, end from the buffer's start) and its body.
            general.Tag_RAM_Globale ram = NuovaRam();
            byte[] buf = ram.MessaggiVocali.buffmsg;
            BitConverter.GetBytes(2000).CopyTo(buf, 3 * general.SIZE_DATAMESS);
            BitConverter.GetBytes(2800).CopyTo(buf, 3 * general.SIZE_DATAMESS + 4);
            for (int i = 2000; i < 2800; i++)
                buf[i] = (byte)(i * 7);
            Assert.True(Comm("ScriviMessaggi", ram, 3));

            general.Tag_RAM_Globale letta = NuovaRam();
            Assert.True(Comm("LeggiMessaggi", letta, 3));
            Assert.Equal(2800, BitConverter.ToInt32(letta.MessaggiVocali.buffmsg, 3 * general.SIZE_DATAMESS + 4));
            for (int i = 2000; i < 2800; i++)
                Assert.Equal(buf[i], letta.MessaggiVocali.buffmsg[i]);
        }
        [Fact]
        public void MessaggioVocaleDaTesto()
        {
            // The message editor as an event's message button opens it, with the SAPI 5 voice of the settings.
            dati.selected_voice_sapi = 2;
            dati.selected_voice_tts = "Italian";
            general.Tag_RAM_Globale ram = NuovaRam();
            VelroVel_Messaggi editor = new VelroVel_Messaggi(ref ram, ref dati, 1, 1, 1, null, 0, ref cliente, null);
            try
            {
                editor.Show();
                Application.DoEvents();
                // The text-to-speech page: the text, then its record button.
                editor.tabControl1.SelectedTab = Campo<TabPage>(editor, "tabPage2");
                Application.DoEvents();
                Campo<TextBox>(editor, "txtTTS").Text = "Allarme intrusione";
                Campo<Button>(editor, "btnRecTTS").PerformClick();
                Application.DoEvents();

                // Message 1 now holds the spoken text: its table entry gives a body, and the editor shows its length.
                byte[] buf = ram.MessaggiVocali.buffmsg;
                Assert.True(BitConverter.ToInt32(buf, 4) > BitConverter.ToInt32(buf, 0));
                Assert.NotEqual(0.0.ToString("##0.00") + " sec.", Campo<Label>(editor, "lblDurataMsgReale").Text);
            }
            finally
            {
                editor.Dispose();
            }
        }
        [Fact]
        public void VoceDellaSintesiScelta()
        {
            // The voice settings, as the message editor's settings button opens them: SAPI 5 voices listed, the
            // saved one selected; another one chosen is kept by OK.
            dati.selected_voice_sapi = 2;
            dati.selected_voice_tts = "Italian";
            Centrale5.TTSSettings impostazioni = new Centrale5.TTSSettings(dati, cliente);
            try
            {
                impostazioni.Show();
                Application.DoEvents();
                ComboBox voci = Campo<ComboBox>(impostazioni, "cmbEngine");
                Assert.Contains("German", voci.Items.Cast<object>().Select(v => v.ToString()));
                Assert.Equal("Italian", voci.Text);
                voci.SelectedItem = "German";
                Campo<Button>(impostazioni, "btnOK").PerformClick();
                Application.DoEvents();
                Assert.Equal("German", dati.selected_voice_tts);
                Assert.Equal(2, dati.selected_voice_sapi);
            }
            finally
            {
                impostazioni.Dispose();
            }
        }
    }
}
