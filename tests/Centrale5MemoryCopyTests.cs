/*
 * Checks that Centrale5's MemoryCopy turns a RAM image into the programming buffer and back again.
 * Each test builds a customer and a fresh default image, writes chosen fields into a new zeroed
 * buffer with one MemoryCopy, then reads the same array into a second fresh image with another
 * MemoryCopy and compares. Both images start from the same defaults, so the asserts pass only for
 * values the buffer really carried.
 */
using System;
using Centrale5;
using globaldef;
using Xunit;

namespace IxraVex.Tests
{
    /// <summary>
    /// Centrale5 (panel type 4): MemoryCopy copies the RAM image into the programming buffer (as the export of a
    /// solution and the guided conversion do) and back; what is written at each section reads back from it.
    /// </summary>
    public class Centrale5MemoryCopyTests
    {
        /// <summary>
        /// Size of the buffer given to every MemoryCopy: 0x20000 is 131072 bytes.
        /// </summary>
        private const int MAX_LEN_BUFFER_PRG = 0x20000;

        /// <summary>RAM image of a new solution, built as FormMain builds it for an opened one.</summary>
        private static general.Tag_RAM_Globale NuovaRam(globaldatatype dati, ref globaldatatype.DatiAnagrafici cliente)
        {
            // The image is built for the customer's model, data and firmware, and the firmware is
            // also stored on it before InizializzaRam writes the defaults.
            general.Tag_RAM_Globale ram = new general.Tag_RAM_Globale((byte)cliente.Modello, dati, cliente.Firmware);
            ram.firmware = cliente.Firmware;
            general g = new general((byte)cliente.Modello, dati, cliente.Firmware);
            g.InizializzaRam(ref ram, dati, cliente);
            return ram;
        }

        /// <summary>The global data and a new customer of this panel type, model 1, on the release given.</summary>
        private static globaldatatype.DatiAnagrafici NuovoCliente(int release, out globaldatatype dati)
        {
            dati = new globaldatatype();
            dati.Inizializza_Global_Data(ref dati);
            new general(0, dati, "");
            globaldatatype.DatiAnagrafici cliente = new globaldatatype.DatiAnagrafici();
            // Panel type 4, model 1; release is a row index into general.Release, so each test
            // picks its firmware by index (3, 5 or 0).
            dati.InizializzaCliente(ref cliente, 4, 1, general.Release[release, 0]);
            return cliente;
        }

        [Fact]
        public void ImmagineRamScrittaNelBufferSiRilegge()
        {
            globaldatatype.DatiAnagrafici cliente = NuovoCliente(3, out globaldatatype dati);

            general.Tag_RAM_Globale ram = NuovaRam(dati, ref cliente);
            ram.Aree[1].tempo_ingresso = 45;
            // Descriptions are padded to 16 characters and compared trimmed after the read.
            ram.Descrizioni.aree[2].descrizione = "MAGAZZINO".PadRight(16);
            // 0x0005 sets bits 0 and 2 of keypad 0's area mask.
            ram.tastiere[0].aree = 0x0005;
            ram.Descrizioni.tastiere[0].descrizione = "INGRESSO".PadRight(16);

            byte[] buffer = new byte[MAX_LEN_BUFFER_PRG];
            // ScritturaGenerale writes every section of ram into buffer, and LetturaGenerale below
            // reads every section from the same array.
            new MemoryCopy(ram, dati, cliente.Firmware, cliente.Modello, ref buffer).ScritturaGenerale(ref ram, cliente.Firmware);

            general.Tag_RAM_Globale letta = NuovaRam(dati, ref cliente);
            new MemoryCopy(letta, dati, cliente.Firmware, cliente.Modello, ref buffer).LetturaGenerale(ref letta, cliente.Firmware);

            Assert.Equal(45, (int)letta.Aree[1].tempo_ingresso);
            Assert.Equal("MAGAZZINO", letta.Descrizioni.aree[2].descrizione.Trim());
            Assert.Equal(0x0005, (int)letta.tastiere[0].aree);
            Assert.Equal("INGRESSO", letta.Descrizioni.tastiere[0].descrizione.Trim());
        }

        [Fact]
        public void TelefonoContactIdFirmware50_CodiceClienteSiRilegge()
        {
            globaldatatype.DatiAnagrafici cliente = NuovoCliente(5, out globaldatatype dati);

            general.Tag_RAM_Globale ram = NuovaRam(dati, ref cliente);
            ram.NumeriTel[1].numero = "0612345";
            ram.NumeriTel[1].data.tipo = 8;
            // The customer code "1234" must come back as "001234", six characters with leading
            // zeros.
            ram.NumeriTel[1].data.codice_cliente = "1234";

            byte[] buffer = new byte[MAX_LEN_BUFFER_PRG];
            // ScriviTelefono is given 0xFFFF and LeggiTelefono reads phone 1; both must report
            // success.
            Assert.True(new MemoryCopy(ram, dati, cliente.Firmware, cliente.Modello, ref buffer).ScriviTelefono(ref ram, 0xFFFF));

            general.Tag_RAM_Globale letta = NuovaRam(dati, ref cliente);
            Assert.True(new MemoryCopy(letta, dati, cliente.Firmware, cliente.Modello, ref buffer).LeggiTelefono(ref letta, 1));

            Assert.Equal("001234", letta.NumeriTel[1].data.codice_cliente);
        }

        [Fact]
        public void ModiInserimentoFirmware10_IconaEModoSiRileggono()
        {
            globaldatatype.DatiAnagrafici cliente = NuovoCliente(0, out globaldatatype dati);

            general.Tag_RAM_Globale ram = NuovaRam(dati, ref cliente);
            for (int b = 0; b < ram.ModoIns[2].modo.Length; b++)
                ram.ModoIns[2].modo[b] = (byte)(0x11 * (b + 1));
            ram.ModoIns[2].icona = 7;

            byte[] buffer = new byte[MAX_LEN_BUFFER_PRG];
            Assert.True(new MemoryCopy(ram, dati, cliente.Firmware, cliente.Modello, ref buffer).ScriviModiInserimento(ref ram, 0xFFFF));

            general.Tag_RAM_Globale letta = NuovaRam(dati, ref cliente);
            Assert.True(new MemoryCopy(letta, dati, cliente.Firmware, cliente.Modello, ref buffer).LeggiModiInserimento(ref letta, 0xFFFF));

            Assert.Equal(7, (int)letta.ModoIns[2].icona);
            Assert.Equal(ram.ModoIns[2].modo, letta.ModoIns[2].modo);
        }
    }
}
