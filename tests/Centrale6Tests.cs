using System;
using System.Collections.Generic;
using System.Data;
using System.Diagnostics;
using System.IO;
using System.Reflection;
using System.Windows.Forms;
using Centrale6;
using FirebirdSql.Data.FirebirdClient;
using globaldef;
using Infragistics.Win.UltraWinTabControl;
using Infragistics.Win.UltraWinToolbars;
using Infragistics.Win.UltraWinTree;
using Xunit;

namespace IxraVex.Tests
{
    /// <summary>
    /// Jobs of the Centrale6 configurator (panel type 0, models 3-5): formMain created as IxraVex's
    /// FormMain.nuovoCliente creates it, hosted in a tab of the main window's tab control.
    /// </summary>
    public class Centrale6Tests : IDisposable
    {
        private globaldatatype dati = new globaldatatype();
        private globaldatatype.DatiAnagrafici cliente;
        private general.Tag_RAM_Globale ram;
        private formMain frm;
        private readonly Form host = new Form();
        private UltraTabControl schede = new UltraTabControl();
        private UltraToolbarsManager barre = new UltraToolbarsManager(new System.ComponentModel.Container());
        private string cartellaDati;

        public Centrale6Tests()
        {
            dati.Inizializza_Global_Data(ref dati);
            UltraTab tab = new UltraTab();
            schede.Tabs.AddRange(new UltraTab[] { tab });
            schede.Dock = DockStyle.Fill;
            host.Controls.Add(schede);
        }

        /// <summary>As FormMain.nuovoCliente for type 0, model 3-5: RAM image, formMain in the tab.</summary>
        private void ApriCentrale(short modello = 4)
        {
            new general(dati, "");
            dati.InizializzaCliente(ref cliente, 0, modello, general.Release[1]);
            ram = new general.Tag_RAM_Globale(general.Release[1], dati);
            general.InizializzaRAMGlobale(ref ram, dati, ref dati.StringheGlobali, 0, modello, general.Release[1]);
            ram.firmware = cliente.Firmware;
            frm = new formMain(ref cliente, ref dati, ref ram, ref schede, ref barre);
            frm.TopLevel = false;
            schede.Tabs[0].TabPage.Controls.Add(frm);
            host.Show();
            frm.Show();
            Application.DoEvents();
        }

        private static T Campo<T>(object o, string nome)
        {
            return (T)o.GetType().GetField(nome, BindingFlags.Instance | BindingFlags.NonPublic | BindingFlags.Public).GetValue(o);
        }

        private static IEnumerable<UltraTreeNode> Nodi(TreeNodesCollection nodi)
        {
            foreach (UltraTreeNode n in nodi)
            {
                yield return n;
                foreach (var f in Nodi(n.Nodes))
                    yield return f;
            }
        }

        private Velrovel_Centrale PaginaCentrale()
        {
            frm.SelezionaNoodoImpianto("_carica");
            return (Velrovel_Centrale)frm.mainPanel.Controls[0];
        }

        /// <summary>A new data folder as the program makes it: setup.sh, then UpdateDatabase at start.</summary>
        private void CreaDatabase()
        {
            string radice = Path.GetDirectoryName(typeof(DatabaseTests).Assembly.Location);
            while (!File.Exists(Path.Combine(radice, "IxraVex.csproj")))
                radice = Path.GetDirectoryName(radice.TrimEnd('/'));
            cartellaDati = Path.Combine(Path.GetTempPath(), "c6db" + Guid.NewGuid().ToString("N"));
            Process.Start(new ProcessStartInfo("sh", radice + "/002_IxraVex/db/setup.sh " + cartellaDati) { UseShellExecute = false, RedirectStandardOutput = true }).WaitForExit();
            dati.path_data = cartellaDati + "\\";
            new UpdateDatabase(dati).VerificaDatabase(229);
        }

        private DataRow RigaCliente(long seriale)
        {
            using (FbConnection c = new FbConnection("DataSource=localhost;Database=" + cartellaDati + "/INIMDATA.FDB;User=SYSDBA;Password=masterkey;Charset=NONE"))
            {
                DataTable t = new DataTable();
                FbCommand cmd = new FbCommand("SELECT * FROM CLIENTI WHERE NUMEROSERIE = @s", c);
                cmd.Parameters.AddWithValue("@s", seriale);
                new FbDataAdapter(cmd).Fill(t);
                return t.Rows.Count > 0 ? t.Rows[0] : null;
            }
        }

        private int Righe(string tabella, long seriale)
        {
            using (FbConnection c = new FbConnection("DataSource=localhost;Database=" + cartellaDati + "/INIMDATA.FDB;User=SYSDBA;Password=masterkey;Charset=NONE"))
            {
                c.Open();
                FbCommand cmd = new FbCommand("SELECT COUNT(*) FROM " + tabella + " WHERE NUMEROSERIE = @s", c);
                cmd.Parameters.AddWithValue("@s", seriale);
                return Convert.ToInt32(cmd.ExecuteScalar());
            }
        }

        public void Dispose()
        {
            host.Dispose();
            if (cartellaDati != null)
            {
                FbConnection.ClearAllPools();
                Directory.Delete(cartellaDati, true);
            }
        }

        [Fact]
        public void SoluzioneNuovaSalvataRiapertaEdEliminata()
        {
            CreaDatabase();
            ApriCentrale();
            Velrovel_Centrale centrale = PaginaCentrale();
            Campo<TextBox>(centrale, "txtDescrizione").Text = "Negozio";
            Campo<NumericUpDown>(centrale, "nudTempoUscita").Value = 45;
            Campo<NumericUpDown>(centrale, "nudRitBatteria").Value = 7;
            ram.Descrizioni.telefono[2].descrizione = "Vigilanza";

            // File > Save as IxraVex does it (FormMain.8.cs): the progress bar of the panel page
            new Centrale6.Database(frm, dati.StringheGlobali).SaveProgrammazione(cliente, ref cliente.Seriale, dati.path_data + "inimdata.fdb", ram, ref centrale.toolStripProgressBar1);
            Assert.NotEqual(0, cliente.Seriale);

            // Open (FormMain.6.cs): a new image, the window, then the load
            DataRow riga = RigaCliente(cliente.Seriale);
            globaldatatype.DatiAnagrafici letto = new globaldatatype.DatiAnagrafici();
            myLib.general.LoadCliente(ref letto, riga, dati.CommSettings, dati);
            general.Tag_RAM_Globale ram2 = new general.Tag_RAM_Globale(letto.Firmware, dati);
            general.InizializzaRAMGlobale(ref ram2, dati, ref dati.StringheGlobali, letto.TipoCentrale, letto.Modello, letto.Firmware);
            formMain frm2 = new formMain(ref letto, ref dati, ref ram2, ref schede, ref barre);
            new Centrale6.Database(frm2, dati.StringheGlobali).LoadProgrammazione(ref letto, dati, dati.path_data + "INIMDATA.FDB", ref ram2, riga, ref ((Velrovel_Centrale)frm2.mainPanel.Controls[0]).toolStripProgressBar1);
            Velrovel_Centrale riletta = (Velrovel_Centrale)frm2.mainPanel.Controls[0];
            Assert.Equal("Negozio", Campo<TextBox>(riletta, "txtDescrizione").Text);
            Assert.Equal(45, Campo<NumericUpDown>(riletta, "nudTempoUscita").Value);
            Assert.Equal(7, ram2.Centrale.Rit_Batteria_Bassa);
            Assert.Equal("Vigilanza", frm2.utSezioni.GetNodeByKey(frm2.chiavi[general.VELROVEL_TELEFONO] + "2").Text);
            frm2.Dispose();

            // Delete (FormMain.6.cs, no window)
            new Centrale6.Database((formMain)null, dati.StringheGlobali).EliminaProgrammazione(cliente.Seriale, dati.path_data + "INIMDATA.FDB");
            Assert.Null(RigaCliente(cliente.Seriale));
            Assert.Equal(0, Righe("VELROVEL_CENTRALE", cliente.Seriale));
        }

        [Fact]
        public void OgniNodoDellAlberoApreLaSuaPagina()
        {
            ApriCentrale();
            var errori = new List<Exception>();
            System.Threading.ThreadExceptionEventHandler errore = (o, e) => errori.Add(e.Exception);
            Application.ThreadException += errore;
            var pagine = new HashSet<string>();
            // by key: some pages rebuild their branch of the tree
            foreach (string chiave in new List<string>(System.Linq.Enumerable.Select(Nodi(frm.utSezioni.Nodes), n => n.Key)))
            {
                frm.utSezioni.GetNodeByKey(chiave).Selected = true;
                Application.DoEvents();
                if (frm.mainPanel.Controls.Count > 0)
                    pagine.Add(frm.mainPanel.Controls[0].GetType().Name);
            }
            foreach (string p in new[] { "Velrovel_Centrale", "Velrovel_Terminali", "Velrovel_Riepilogo_Zone", "Velrovel_Riepilogo_Uscite",
                "Velrovel_Scenario", "Velrovel_Codici", "Velrovel_Riepilogo_Telefoni", "Velrovel_Telefono", "Velrovel_Timers",
                "Velrovel_Riepilogo_Eventi", "Velrovel_AzioniGSM", "Velrovel_Logger" })
                Assert.Contains(p, pagine);
            frm.SelezionaNoodoImpianto("");
            Application.ThreadException -= errore;
            Assert.Empty(errori);
        }

        [Fact]
        public void SoglieDiUnaZonaInDecimi()
        {
            ApriCentrale();
            ram.Terminali[0].tipo_term = (byte)TIPO_TERM.rilevatore;
            ram.Terminali[0].soglie = new byte[] { 10, 20, 30, 40, 50 };
            formMain f = frm;
            Velrovel_ConfiguraTerminali cfg = new Velrovel_ConfiguraTerminali(ref ram, 0, dati, cliente, 0, 0, 0, ref f);
            cfg.Show();
            Application.DoEvents();
            TALMENEX.Multislider.Multislider soglie = Campo<TALMENEX.Multislider.Multislider>(cfg, "multisliderZona");
            // the thresholds are shown in k ohm (tenths stored), in the slider's order
            Assert.Equal(1.0, soglie.M_DefaultValue1);
            Assert.Equal(5.0, soglie.M_DefaultValue5);
            ((NumericUpDown)soglie.Controls.Find("nud1", true)[0]).Value = 1.5m;
            Campo<Button>(cfg, "btnOk").PerformClick();
            Assert.Equal(new byte[] { 15, 20, 30, 40, 50 }, ram.Terminali[0].soglie);
            cfg.Dispose();
        }

        [Fact]
        public void TimerTestoEValore()
        {
            Assert.Equal(7, general.CodificaStringToTimer("07.30", 0));
            Assert.Equal(30, general.CodificaStringToTimer("07.30", 1));
            Assert.Equal(12, general.CodificaStringToTimer("25/12", 2));
            Assert.Equal(25, general.CodificaStringToTimer("25/12", 3));
            Assert.Equal(255, general.CodificaStringToTimer("  .  ", 0));
            Assert.Equal(255, general.CodificaStringToTimer("", 1));
            Assert.Equal("  ", general.CodificaTimerToString(255));
            Assert.Equal("07", general.CodificaTimerToString(7));
            Assert.Equal("01", general.CodificaTimerToString1(0));
        }

        [Fact]
        public void MessaggioDellEventoColNonoBit()
        {
            new general(dati, "");
            general.InizializzaVariabili(general.Release[1]);
            ushort opzioni = 0;
            opzioni = myLib.general.SetBit16(opzioni, general.EVENTO_OPZIONI_MESS_A_HI, true);
            // the byte stored plus bit 8 from the event options: A takes bit 14, B bit 15
            Assert.Equal(256 + 5, general.CodificaMessaggioA(5, opzioni));
            Assert.Equal(5, general.CodificaMessaggioB(5, opzioni));
            Assert.Equal(5, general.CodificaMessaggioTipo(5, opzioni));
            // the zone events: each zone has its event, in the zones' block of the event table
            short lo = 0, hi = 0;
            general.DeterminaLUBound1(0, ref lo, ref hi);
            Assert.Equal(0, general.DeterminaGruppoEvento(lo));
            Assert.Equal(0, general.GrpEvento[hi - 1]);
            Assert.NotEqual(0, general.GrpEvento[hi]);
        }
    }
}
