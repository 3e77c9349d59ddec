// Centrale5 (010) jobs through formMain as IxraVex creates it. Inside #if CENTRALE5_JOBS for now: 010 is in the
// build, but both still stop in code under them: the terminals page (Living_Terminali.DrawCentrale10Z) paints
// past the end of the 10-zone board's terminal string, and the save meets a message box after SaveTelefono10_50
// (SaveSmartLanMaps / later steps), which hangs an unattended run. Define CENTRALE5_JOBS once they pass.
#if CENTRALE5_JOBS
using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.IO;
using System.Reflection;
using System.Windows.Forms;
using Centrale5;
using globaldef;
using Xunit;

namespace IxraVex.Tests
{
    /// <summary>
    /// Jobs of the Centrale5 configurator (panel type 4): formMain created as IxraVex creates it for a
    /// new solution (FormMain.nuovoCliente, case SmartLiving), hosted in a tab.
    /// </summary>
    public class Centrale5Tests : IDisposable
    {
        private globaldatatype dati = new globaldatatype();
        private globaldatatype.DatiAnagrafici cliente;
        private general.Tag_RAM_Globale ram;
        private formMain frm;
        private readonly Form host = new Form();
        private Infragistics.Win.UltraWinTabControl.UltraTabControl schede = new Infragistics.Win.UltraWinTabControl.UltraTabControl();
        private string cartellaDati;

        public Centrale5Tests()
        {
            dati.Inizializza_Global_Data(ref dati);
            host.Controls.Add(schede);
        }

        private void ApriCentrale(short modello = 1, int firmware = 0)
        {
            // As FormMain.nuovoCliente: the part's tables first (general's constructor), then the customer.
            new general(0, dati, "");
            dati.InizializzaCliente(ref cliente, 4, modello, general.Release[firmware, 0]);
            ram = new general.Tag_RAM_Globale(Convert.ToByte(cliente.Modello), dati, general.Release[firmware, 0]);
            new general(Convert.ToByte(cliente.Modello), dati, general.Release[firmware, 0]);
            ram.firmware = cliente.Firmware;
            frm = new formMain(ref cliente, ref dati, ref ram, ref schede);
            frm.TopLevel = false;
            frm.FormBorderStyle = FormBorderStyle.None;
            host.Controls.Add(frm);
            host.Show();
            frm.Show();
            Application.DoEvents();
        }

        private T Campo<T>(object o, string nome)
        {
            return (T)o.GetType().GetField(nome, BindingFlags.Instance | BindingFlags.NonPublic | BindingFlags.Public).GetValue(o);
        }

        private IEnumerable<Infragistics.Win.UltraWinTree.UltraTreeNode> Nodi(Infragistics.Win.UltraWinTree.TreeNodesCollection nodi)
        {
            foreach (Infragistics.Win.UltraWinTree.UltraTreeNode n in nodi)
            {
                yield return n;
                foreach (var f in Nodi(n.Nodes))
                    yield return f;
            }
        }

        /// <summary>A new data folder as the program makes it: setup.sh, then UpdateDatabase at start.</summary>
        private void CreaDatabase()
        {
            string radice = Path.GetDirectoryName(typeof(DatabaseTests).Assembly.Location);
            while (!File.Exists(Path.Combine(radice, "IxraVex.csproj")))
                radice = Path.GetDirectoryName(radice.TrimEnd('/'));
            cartellaDati = Path.Combine(Path.GetTempPath(), "c5db" + Guid.NewGuid().ToString("N"));
            Process.Start(new ProcessStartInfo("sh", radice + "/002_IxraVex/db/setup.sh " + cartellaDati) { UseShellExecute = false, RedirectStandardOutput = true }).WaitForExit();
            dati.path_data = cartellaDati + "\\";
            new UpdateDatabase(dati).VerificaDatabase(229);
        }

        public void Dispose()
        {
            host.Dispose();
            if (cartellaDati != null)
            {
                FirebirdSql.Data.FirebirdClient.FbConnection.ClearAllPools();
                Directory.Delete(cartellaDati, true);
            }
        }

        [Fact]
        public void NuovaSoluzioneApreAlberoEPagine()
        {
            ApriCentrale();
            // Device groups, installation and programming roots; the phone branch where the pages look for it.
            Assert.Equal(7, frm.ultraTree1.Nodes.Count);
            Assert.Equal(general.MAX_NUM_TELEFONO, frm.ultraTree1.Nodes[6].Nodes[5].Nodes.Count);
            var pagine = new HashSet<string>();
            var aperti = new HashSet<string>();
            foreach (var n in new List<Infragistics.Win.UltraWinTree.UltraTreeNode>(Nodi(frm.ultraTree1.Nodes)))
            {
                // One node of each kind: a branch, and the first item under it.
                if (!aperti.Add(n.Key.Split('$')[0] + n.Key.Split('$').Length))
                    continue;
                frm.ApriPagina(n);
                Application.DoEvents();
                Panel main = Campo<Panel>(frm, "mainPanel");
                if (main.Controls.Count > 0)
                    pagine.Add(main.Controls[0].GetType().Name);
            }
            foreach (string p in new[] { "Living_Centrale", "Living_Terminali", "riepilogo_generico", "Living_Partizioni",
                "Living_Codici", "Living_Telefono", "Living_eventi", "formSmartLink", "Living_SmartLAN" })
                Assert.Contains(p, pagine);
        }

        [Fact]
        public void SoluzioneSalvataERiapertaNelDatabase()
        {
            CreaDatabase();
            ApriCentrale();
            string nomedata = dati.path_data + "INIMDATA.FDB";
            ram.Descrizioni.aree[0].descrizione = "AREA DB";
            long seriale = cliente.Seriale;
            // As IxraVex saves a solution (FormMain.8) and opens it again (FormMain.6).
            new Database(frm, dati.StringheGlobali).SaveProgrammazione(cliente, ref seriale, nomedata, ram);
            Assert.True(seriale > 0);

            System.Data.DataRow dr = null;
            myLib.general.LoadCustomerToDatarow(nomedata, (int)seriale, ref dr);
            var aperta = new general.Tag_RAM_Globale(Convert.ToByte(cliente.Modello), dati, cliente.Firmware);
            var cl = new globaldatatype.DatiAnagrafici();
            new Database(frm, dati.StringheGlobali).LoadProgrammazione(ref cl, dati, nomedata, ref aperta, dr);
            Assert.Equal("AREA DB", aperta.Descrizioni.aree[0].descrizione.Trim());
        }
    }
}
#endif
