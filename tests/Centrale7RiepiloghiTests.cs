using System;
using System.Linq;
using Centrale7;
using System.Windows.Forms;
using Infragistics.Win.UltraWinDataSource;
using Infragistics.Win.UltraWinEditors;
using Infragistics.Win.UltraWinGrid;
using Xunit;
using static IxraVex.Tests.Centrale7PageTests;

namespace IxraVex.Tests
{
    /// <summary>
    /// Centrale7 (panel type 7): the timers' summary and the programmable events page, opened from formMain's tree of a
    /// new solution in IxraVex's tab as Centrale7PageTests opens them.
    /// </summary>
    public class Centrale7RiepiloghiTests : IDisposable, IClassFixture<Archivio>
    {
        private readonly Centrale7PageTests c7;

        public Centrale7RiepiloghiTests(Archivio archivio)
        {
            c7 = new Centrale7PageTests(archivio);
        }

        public void Dispose() => c7.Dispose();

        /// <summary>
        /// The timers' summary and its exceptions, whose months are stored zero-based (as the timer pages keep them):
        /// a stored exception shows its own month, one written in the grid as it shows them ("dd/MM/00 HH:mm:00",
        /// whatever the machine's culture) is saved and read back.
        /// </summary>
        [Fact]
        public void RiepilogoTimer_Eccezioni_SalvateERilette()
        {
            c7.NuovaSoluzione(4);
            c7.ram.Timers[3].exceptions[0].giorno_start = 25;
            c7.ram.Timers[3].exceptions[0].mese_start = 11;
            UltraGrid griglia = Campo<UltraGrid>(c7.Apri<riepilogo_generico>(c7.frm.chiavi[7]), "ultraGrid1");
            Assert.StartsWith("25/12/00", Convert.ToString(griglia.Rows[3].Cells[15].Value));
            griglia.Rows[3].Cells[17].Value = "13/05/00 08:30:00";

            general.Tag_RAM_Globale letta = c7.SalvaERiapri();
            Assert.Equal(11, letta.Timers[3].exceptions[0].mese_start);
            Assert.Equal(13, letta.Timers[3].exceptions[1].giorno_start);
            Assert.Equal(4, letta.Timers[3].exceptions[1].mese_start);
            Assert.Equal(8, letta.Timers[3].exceptions[1].giorno.h_on);
            Assert.Empty(c7.messaggi);
        }

        /// <summary>
        /// The phone book summary of firmware 4.0 and 5.1 (address and port in columns 8-9, 9-10): a row switched to
        /// type 11 (IP) in the grid is saved as its address and port, one switched from type 11 as its typed number.
        /// </summary>
        [Fact]
        public void RiepilogoTelefoni_TipoCambiato_NumeroSalvato()
        {
            foreach (int release in new[] { 4, 6 })
            {
                c7.NuovaSoluzione(release);
                int ip = release == 4 ? 8 : 9;
                c7.ram.NumeriTel[1].data.tipo = 11;
                c7.ram.NumeriTel[1].numero = "192168001010,5000";
                UltraGrid griglia = Campo<UltraGrid>(c7.Apri<riepilogo_generico>(c7.frm.chiavi[8]), "ultraGrid1");
                griglia.Rows[0].Cells[2].Value = 11;
                griglia.Rows[0].Cells[ip].Value = "10.0.0.7";
                griglia.Rows[0].Cells[ip + 1].Value = "5004";
                griglia.Rows[1].Cells[2].Value = 1;
                griglia.Rows[1].Cells[1].Value = "0123456789";

                general.Tag_RAM_Globale letta = c7.SalvaERiapri();
                Assert.Equal("010000000007,5004", letta.NumeriTel[0].numero.Trim());
                Assert.Equal("0123456789", letta.NumeriTel[1].numero.Trim());
            }
            Assert.Empty(c7.messaggi);
        }

        /// <summary>
        /// The programmable events page of firmware 4.0 (its node): its events list holds the panel's single events
        /// (category 100, from the anti-opening tamper to the output fault, the last of 4.0's categories); chosen as
        /// category, its events are listed for the equation.
        /// </summary>
        [Fact]
        public void EventiProgrammabili40_EventiSingoliElencati()
        {
            c7.NuovaSoluzione(4);
            Assert.StartsWith("4.0", c7.cliente.Firmware);
            frmEventoProgrammabile pagina = c7.Apri<frmEventoProgrammabile>("_SL_EVPROG");
            UltraDataSource eventi = Campo<UltraDataSource>(pagina, "ueeventi");
            Assert.Equal(general.IDX_MALFUNZIONAMENTO_USCITA - general.IDX_SABOTAGGIO_CENTRALE_ANTIAPERTURA + 1,
                eventi.Rows.Cast<UltraDataRow>().Count(r => Convert.ToString(r.GetCellValue(0)).StartsWith("100-")));
            // the category chosen lists its events; the one chosen goes into the equation
            Campo<UltraComboEditor>(pagina, "uceCatEventi").Value = 100;
            UltraComboEditor eventiCategoria = Campo<UltraComboEditor>(pagina, "ucEventi1");
            Assert.Equal(general.IDX_MALFUNZIONAMENTO_USCITA - general.IDX_SABOTAGGIO_CENTRALE_ANTIAPERTURA + 1, eventiCategoria.Items.Count);
            Campo<Button>(pagina, "btnevento").PerformClick();
            Assert.Equal("E" + Convert.ToString(eventiCategoria.Value).PadLeft(4, '0') + " ", Campo<TextBox>(pagina, "txtEquazione").Text);
            Assert.Empty(c7.messaggi);
        }
    }
}
