using System;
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

        public void Dispose()
        {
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
            form = new formMain(ref cliente, ref dati, ref ram, ref tabs);
            form.TopLevel = false;
            form.FormBorderStyle = FormBorderStyle.None;
            form.Show();
            Application.DoEvents();
            return ram;
        }

        [Fact]
        public void NuovaSoluzioneFirmware4_MessaggiNellaLoroTabella()
        {
            general.Tag_RAM_Globale ram = NuovaSoluzione(4);
            Assert.Equal(general.SIZE_DATAMESS, general.MESS_CODICI);
            Assert.Equal(general.MAX_NUM_MESSAGGI, ram.MessaggiVocali.messaggi.Length);
            Assert.True(form.ultraTree1.Nodes.Count > 0);
        }
    }
}
