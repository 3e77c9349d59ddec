using System;
using System.Collections.Generic;
using System.Reflection;
using System.Windows.Forms;
using Centrale5;
using globaldef;
using Xunit;

namespace IxraVex.Tests
{
    /// <summary>
    /// Centrale5 (panel type 4) through its link libraries: the programming written over the LAN link reads back
    /// over the Wi-Fi link and over the serial port in later connections, against the panel stand-in.
    /// </summary>
    public class Centrale5LinkTests : IDisposable
    {
        private readonly Stubs.SimulatoreCentrale centrale = new Stubs.SimulatoreCentrale(0);
        private globaldatatype dati = new globaldatatype();
        private globaldatatype.DatiAnagrafici cliente = new globaldatatype.DatiAnagrafici();

        public Centrale5LinkTests()
        {
            centrale.Avvia();
            Environment.SetEnvironmentVariable("IXRAVEX_PORTA_CENTRALE", centrale.Porta.ToString());
            dati.Inizializza_Global_Data(ref dati);
            new general(0, dati, "");
            dati.InizializzaCliente(ref cliente, 4, 1, general.Release[3, 0]);
            // The customer's link settings: the stand-in's address, no user or password on its board, serial port COM1.
            dati.CommSettings[7].IPAddress = "127.0.0.1:" + centrale.Porta;
            dati.CommSettings[7].SerialeLocale.NumPorta = "COM1";
            dati.CommSettings[7].UserNameTCP = "";
            dati.CommSettings[7].PasswordTCP = "";
        }

        public void Dispose()
        {
            centrale.Ferma();
        }

        /// <summary>RAM image of a new solution, built as FormMain builds it for an opened one.</summary>
        private general.Tag_RAM_Globale NuovaRam()
        {
            general.Tag_RAM_Globale ram = new general.Tag_RAM_Globale((byte)cliente.Modello, dati, cliente.Firmware);
            ram.firmware = cliente.Firmware;
            new general((byte)cliente.Modello, dati, cliente.Firmware).InizializzaRam(ref ram, dati, cliente);
            return ram;
        }

        /// <summary>The part's link (internal class Comm) as its pages make it, connection opened, then one of
        /// its reads or writes of the programming and the connection closed.</summary>
        private bool Comm(byte tipoComm, string metodo, general.Tag_RAM_Globale ram, object quale = null)
        {
            dati.CommSettings[7].TipoComm = tipoComm;
            Type tipo = typeof(general).Assembly.GetType("Centrale5.Comm");
            object comm = Activator.CreateInstance(tipo, BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic, null,
                new object[] { ram, dati, cliente, (byte)0, true }, null);
            try
            {
                MethodInfo m = tipo.GetMethod(metodo);
                return (bool)m.Invoke(comm, m.GetParameters().Length == 2 ? new object[] { ram, new ToolStripProgressBar() }
                    : new object[] { ram, quale ?? 0xffff, new ToolStripProgressBar() });
            }
            finally
            {
                tipo.GetMethod("ChiudiConnessione").Invoke(comm, null);
            }
        }

        [Fact]
        public void AreeScritteViaReteSiRileggonoViaWifiEDallaSeriale()
        {
            general.Tag_RAM_Globale ram = NuovaRam();
            ram.Aree[1].tempo_ingresso = 45;
            Assert.True(Comm(1, "ScriviPartizioni", ram));

            general.Tag_RAM_Globale wifi = NuovaRam();
            Assert.True(Comm(2, "LeggiPartizioni", wifi));
            Assert.Equal(45, (int)wifi.Aree[1].tempo_ingresso);

            general.Tag_RAM_Globale seriale = NuovaRam();
            Assert.True(Comm(0, "LeggiPartizioni", seriale));
            Assert.Equal(45, (int)seriale.Aree[1].tempo_ingresso);
        }

        /// <summary>3.0: the events' siren pattern bits, which a read moves out of the record, a group write puts back.</summary>
        [Fact]
        public void SchemaSirenaDegliEventiSiRilegge()
        {
            general.Tag_RAM_Globale ram = NuovaRam();
            ram.eventi[0].pattern_sirena = 5;
            Assert.True(Comm(1, "ScriviGruppoEventi", ram, (short)general.IDX_ALLARME_ZONA));
            general.Tag_RAM_Globale letta = NuovaRam();
            Assert.True(Comm(1, "LeggiGruppoEventi", letta, (short)general.IDX_ALLARME_ZONA));
            Assert.Equal(5, (int)letta.eventi[0].pattern_sirena);
        }

        /// <summary>6.0: a test-connection address shorter than 15 characters is written and reads back.</summary>
        [Fact]
        public void IndirizzoIpCortoDeiParametriSiRilegge()
        {
            dati.InizializzaCliente(ref cliente, 4, 1, general.Release[7, 0]);
            general.Tag_RAM_Globale ram = NuovaRam();
            ram.Centrale.TestConnessioneIP.IPAddress = "10.0.0.1";
            Assert.True(Comm(1, "ScriviParametriCentrale", ram));
            general.Tag_RAM_Globale letta = NuovaRam();
            Assert.True(Comm(1, "LeggiParametriCentrale", letta));
            Assert.Equal("10.0.0.1", letta.Centrale.TestConnessioneIP.IPAddress.TrimEnd('\0'));
        }

        /// <summary>6.0: all programmable events written in one go: an equation that does not convert (longer than the
        /// panel's 48 bytes) stops the write with the equation's message, and the panel keeps the events it had.</summary>
        [Fact]
        public void EventiProgrammabiliConEquazioneNonConvertibileNonSiScrivono()
        {
            dati.InizializzaCliente(ref cliente, 4, 1, general.Release[7, 0]);
            general.Tag_RAM_Globale ram = NuovaRam();
            ram.eventoprogr[1].evprog = "E0002 ";
            Assert.True(Comm(1, "ScriviEventiProgrammabili", ram));

            ram.eventoprogr[1].evprog = "E0001 AND " + new string('(', 40);
            List<string> messaggi = new List<string>();
            Timer t = Centrale7LinkTests.Messaggi(messaggi);
            try { Assert.False(Comm(1, "ScriviEventiProgrammabili", ram)); }
            finally { t.Stop(); }
            Assert.Single(messaggi);

            general.Tag_RAM_Globale letta = NuovaRam();
            Assert.True(Comm(1, "LeggiEventiProgrammabili", letta));
            Assert.Equal("E0002", letta.eventoprogr[1].evprog.Trim());
        }

        /// <summary>All three super key descriptions are written in one go and read back.</summary>
        [Fact]
        public void DescrizioniSuperkeysScritteTutteInsiemeSiRileggono()
        {
            general.Tag_RAM_Globale ram = NuovaRam();
            for (int i = 0; i < 3; i++) ram.Descrizioni.superkeys[i].descrizione = "SUPERKEY " + i;
            Assert.True(Comm(0, "ScriviDescrizioniSuperkeys", ram));

            general.Tag_RAM_Globale letta = NuovaRam();
            Assert.True(Comm(0, "LeggiDescrizioniSuperkeys", letta));
            Assert.Equal("SUPERKEY 2", letta.Descrizioni.superkeys[2].descrizione.Trim());
        }
    }
}
