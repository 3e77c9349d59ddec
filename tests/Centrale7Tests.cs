using Centrale7;
using globaldef;
using Xunit;

namespace IxraVex.Tests
{
    /// <summary>
    /// Rules of the Centrale7 configurator (panel type 7) that its pages rest on.
    /// </summary>
    public class Centrale7Tests
    {
        /// <summary>RAM image of a new solution, built as FormMain.nuovoCliente builds it.</summary>
        private static general.Tag_RAM_Globale NuovaRam(globaldatatype dati, byte modello, string fw)
        {
            general.Tag_RAM_Globale ram = new general.Tag_RAM_Globale(modello, dati, fw);
            new general(modello, dati, fw);
            return ram;
        }

        /// <summary>
        /// The programming image goes into the programming buffer and back (MemoryCopy, at the addresses Map
        /// gives, as the firmware conversion uses it): the areas' times and options read back as written, and an
        /// exit time of 128 is stored as 0.
        /// </summary>
        [Fact]
        public void AreeScritteNelBufferSiRileggono()
        {
            globaldatatype dati = new globaldatatype();
            dati.Inizializza_Global_Data(ref dati);
            new general(0, dati, "");
            globaldatatype.DatiAnagrafici cliente = new globaldatatype.DatiAnagrafici();
            dati.InizializzaCliente(ref cliente, 7, (byte)CTIPO.CTIPO_IPZERO1280, general.Release[4, 0]);
            string fw = cliente.Firmware;
            byte modello = (byte)cliente.Modello;

            general.Tag_RAM_Globale ram = NuovaRam(dati, modello, fw);
            ram.Aree[1].tempo_uscita = 45;
            ram.Aree[1].tempo_ingresso = 30;
            ram.Aree[1].tempo_preavviso = 7;
            ram.Aree[1].opzioni.timer = 3;
            ram.Aree[1].opzioni.autoreset = 1;
            ram.Aree[2].tempo_uscita = 128;
            byte[] buffer = new byte[0x40000];
            Assert.True(new MemoryCopy(ram, dati, fw, modello, ref buffer).ScriviPartizioni(ref ram, 0xFFFF));

            general.Tag_RAM_Globale letta = NuovaRam(dati, modello, fw);
            Assert.True(new MemoryCopy(letta, dati, fw, modello, ref buffer).LeggiPartizioni(ref letta, 0xFFFF));
            Assert.Equal(45, letta.Aree[1].tempo_uscita);
            Assert.Equal(30, letta.Aree[1].tempo_ingresso);
            Assert.Equal(7, letta.Aree[1].tempo_preavviso);
            Assert.Equal(3, letta.Aree[1].opzioni.timer);
            Assert.Equal(1, letta.Aree[1].opzioni.autoreset);
            Assert.Equal(0, letta.Aree[1].opzioni.self_arm);
            Assert.Equal(0, letta.Aree[2].tempo_uscita);
        }
    }
}
