using System;
using System.Linq;
using System.Windows.Forms;
using Infragistics.Win.UltraWinEditors;
using Xunit;
using static IxraVex.Tests.Centrale7PageTests;

namespace IxraVex.Tests
{
    /// <summary>
    /// The keypads of Centrale5 and Centrale7, each page opened from the navigation tree of a new solution in
    /// IxraVex's tab (the set-up of Centrale5PageTests and Centrale7PageTests), edited, saved and read back.
    /// </summary>
    public class TastiereTests : IClassFixture<Centrale7PageTests.Archivio>
    {
        private readonly Centrale7PageTests.Archivio archivio;

        public TastiereTests(Centrale7PageTests.Archivio archivio)
        {
            this.archivio = archivio;
        }

        /// <summary>
        /// Centrale7's keypad page of firmware 4.0 (no touch keypad before 5.0: the plain keypad's macros listed),
        /// from its node: the description and first function key's macro saved and read back.
        /// </summary>
        [Fact]
        public void Tastiera40Centrale7_DescrizioneEMacroSalvatiERiletti()
        {
            using (Centrale7PageTests c7 = new Centrale7PageTests(archivio))
            {
                c7.NuovaSoluzione(4);
                Centrale7.Living_Tastiere tastiera = c7.Apri<Centrale7.Living_Tastiere>(c7.frm.chiavi[c7.frm.idTASTIERE] + "$0");
                Campo<Control>(tastiera, "tbDescr").Text = "INGRESSO";
                Campo<UltraComboEditor>(tastiera, "ucmacro1").SelectedIndex = 3;
                Centrale7.general.Tag_RAM_Globale letta = c7.SalvaERiapri();
                Assert.Equal("INGRESSO", letta.Descrizioni.tastiere[0].descrizione.Trim());
                Assert.Equal(3, letta.tastiere[0].tasti_funzione[0].tipo);
                Assert.Empty(c7.messaggi);
            }
        }

        /// <summary>
        /// The same for Centrale5's keypad page of firmware 4.0 (a keypad present, the solution opened again in the tab).
        /// </summary>
        [Fact]
        public void Tastiera40Centrale5_DescrizioneEMacroSalvatiERiletti()
        {
            using (Centrale5PageTests c5 = new Centrale5PageTests())
            {
                c5.NuovaSoluzione(4, 1);
                c5.ram.DevPresenti.Tastiere = 2;
                c5.SalvaERiapri(true);
                Centrale5.Living_Tastiere tastiera = c5.Apri<Centrale5.Living_Tastiere>(c5.form.chiavi[c5.form.idTASTIERE] + "$1");
                Campo<Control>(tastiera, "tbDescr").Text = "INGRESSO";
                Campo<UltraComboEditor>(tastiera, "ucmacro1").SelectedIndex = 3;
                Centrale5.general.Tag_RAM_Globale letta = c5.SalvaERiapri();
                Assert.Equal("INGRESSO", letta.Descrizioni.tastiere[1].descrizione.Trim());
                Assert.Equal(3, letta.tastiere[1].tasti_funzione[0].tipo);
                Assert.Empty(c5.messaggi);
                Assert.Empty(c5.errori);
            }
        }
    }
}
