using System.Linq;
using System.Windows.Forms;
using Centrale5;
using globaldef;
using Xunit;

namespace IxraVex.Tests
{
    /// <summary>
    /// Centrale5 (panel type 4): the print form's event log report (report 10, as the pages open it) names each
    /// record's agent and areas through the event-log tables of the panel's firmware.
    /// </summary>
    public class Centrale5StampeTests
    {
        [Fact]
        public void RegistroEventiStampaZonaEAree()
        {
            globaldatatype dati = new globaldatatype();
            dati.Inizializza_Global_Data(ref dati);
            new general(0, dati, "");
            globaldatatype.DatiAnagrafici cliente = new globaldatatype.DatiAnagrafici();
            dati.InizializzaCliente(ref cliente, 4, 1, general.Release[4, 0]);

            general.Tag_RAM_Globale ram = new general.Tag_RAM_Globale((byte)cliente.Modello, dati, cliente.Firmware);
            ram.firmware = cliente.Firmware;
            new general((byte)cliente.Modello, dati, cliente.Firmware);
            for (int i = 0; i < ram.logger.Length; i++)
                ram.logger[i].logger_type.data = 255;
            ram.Descrizioni.logici[2].descrizione = "PORTA CUCINA";
            ram.Descrizioni.aree[0].descrizione = "PIANO TERRA";
            ram.Descrizioni.aree[2].descrizione = "GARAGE";
            // zone alarm (event 0 in 4.0) of zone 2; area armed away (event 2) on areas 0 and 2
            ram.logger[0].logger_type.data = 0x80;
            ram.logger[0].agente = 2;
            ram.logger[0].locazione = 255;
            ram.logger[1].logger_type.data = 0x80 | 2;
            ram.logger[1].mask = 0x0005;

            using (Living_Stampe stampa = new Living_Stampe(ram, dati, 10, 0, cliente))
            {
                stampa.Show();
                Application.DoEvents();
                string testo = stampa.Controls.Find("CRViewer", true)[0].Controls.OfType<TextBox>().First().Text;
                string[] righe = testo.Split('\n');
                Assert.Contains(righe, r => r.Contains("PORTA CUCINA"));
                Assert.Contains(righe, r => r.Contains("PIANO TERRA GARAGE"));
                Assert.DoesNotContain(righe, r => r.Contains("PORTA CUCINA") && r.Contains("GARAGE"));
            }
        }
    }
}
