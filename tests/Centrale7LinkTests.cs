using Centrale7;
using globaldef;
using Xunit;

namespace IxraVex.Tests
{
    /// <summary>
    /// Centrale7 (panel type 7) through its transfer library: the programmable events' equations go into the
    /// programming buffer as their EEPROM bytes (equazione_to_eeprom) and come back as text (eeprom_to_equazione).
    /// </summary>
    public class Centrale7LinkTests
    {
        /// <summary>RAM image of a new solution, built as FormMain.nuovoCliente builds it.</summary>
        private static general.Tag_RAM_Globale NuovaRam(globaldatatype dati, byte modello, string fw)
        {
            general.Tag_RAM_Globale ram = new general.Tag_RAM_Globale(modello, dati, fw);
            new general(modello, dati, fw);
            return ram;
        }

        [Fact]
        public void EquazioniDegliEventiProgrammabiliSiRileggono()
        {
            globaldatatype dati = new globaldatatype();
            dati.Inizializza_Global_Data(ref dati);
            new general(0, dati, "");
            globaldatatype.DatiAnagrafici cliente = new globaldatatype.DatiAnagrafici();
            dati.InizializzaCliente(ref cliente, 7, (byte)CTIPO.CTIPO_IPZERO1280, general.Release[4, 0]);
            string fw = cliente.Firmware;
            byte modello = (byte)cliente.Modello;

            general.Tag_RAM_Globale ram = NuovaRam(dati, modello, fw);
            ram.eventoprogr[0].evprog = "(Z1 AND Z2) OR A3";
            ram.eventoprogr[2].evprog = "NOT T4";
            byte[] buffer = new byte[0x40000];
            Assert.True(new MemoryCopy(ram, dati, fw, modello, ref buffer).ScriviEventiProgrammabili(ref ram, 0xFFFF));

            general.Tag_RAM_Globale letta = NuovaRam(dati, modello, fw);
            Assert.True(new MemoryCopy(letta, dati, fw, modello, ref buffer).LeggiEventiProgrammabili(ref letta, 0xFFFF));
            Assert.Equal("(Z1 AND Z2) OR A3", letta.eventoprogr[0].evprog);
            Assert.Equal("", letta.eventoprogr[1].evprog);
            Assert.Equal("NOT T4", letta.eventoprogr[2].evprog);
        }
    }
}
