using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using Centrale4;
using globaldef;
using Xunit;

namespace IxraVex.Tests
{
    /// <summary>
    /// Jobs of the Centrale4 configurator (panel type 3): FrmMain created as IxraVex creates it for a
    /// new solution, talking to the panel stand-in on 127.0.0.1.
    /// </summary>
    public class Centrale4Tests : IDisposable
    {
        private readonly Stubs.SimulatoreCentrale centrale = new Stubs.SimulatoreCentrale(0);
        private globaldatatype dati = new globaldatatype();
        private globaldatatype.DatiAnagrafici cliente;
        /// <summary>
        /// Handed by ref to FrmMain; tests set values here before acting and read them back
        /// afterwards.
        /// </summary>
        private general.Tag_RAM_Globale ram;
        private FrmMain frm;
        /// <summary>
        /// Parent window for FrmMain and for pages built directly; disposing it in Dispose also
        /// disposes every control added to it.
        /// </summary>
        private readonly Form host = new Form();
        /// <summary>
        /// Stays null unless CreaDatabase ran, so Dispose deletes a folder only for the tests that
        /// made one.
        /// </summary>
        private string cartellaDati;

        public Centrale4Tests()
        {
            centrale.Avvia();
            // The object fills itself through the ref argument, so CommSettings exists before slot
            // 3 is changed below.
            dati.Inizializza_Global_Data(ref dati);
            dati.CommSettings[3].TipoComm = 1;
            dati.CommSettings[3].IPAddress = "127.0.0.1:" + centrale.Porta;
        }

        /// <summary>As FormMain.nuovoCliente (case SmartLine): RAM initialised, FrmMain hosted in a tab.</summary>
        private void ApriCentrale(Action<general.Tag_RAM_Globale> prima = null, long seriale = 0, short modello = 1)
        {
            new general();
            dati.InizializzaCliente(ref cliente, 3, modello, general.Release[1, 0]);
            cliente.Seriale = seriale;
            ram = new general.Tag_RAM_Globale();
            new general().InizializzaRAMGlobale(ref ram, ref dati.StringheGlobali, 3, modello, general.Release[1, 0]);
            // prima runs after the RAM defaults are written and before FrmMain is built, so the
            // form builds its tree from the boards it fits; a null prima is skipped.
            prima?.Invoke(ram);
            frm = new FrmMain(ref cliente, ref dati, ref ram);
            // A form must stop being top-level before it can be added to another control's
            // Controls collection; WinForms throws otherwise.
            frm.TopLevel = false;
            host.Controls.Add(frm);
            host.Show();
            frm.Show();
            // Pumps pending messages so the form's load-time handlers have run before the test
            // goes on.
            Application.DoEvents();
        }

        private T Campo<T>(object o, string nome)
        {
            // Reads a field by name whether public or not; for an unknown name GetField returns
            // null and the GetValue call throws, so a renamed field fails the test at once.
            return (T)o.GetType().GetField(nome, BindingFlags.Instance | BindingFlags.NonPublic | BindingFlags.Public).GetValue(o);
        }

        private Form PaginaDi(string chiave)
        {
            // Selecting the node is what makes the form swap pages; an unknown key gives a null
            // node and the assignment throws.
            frm.ultraTree1.GetNodeByKey(chiave).Selected = true;
            Application.DoEvents();
            // The page shown for the node is the first control of the private mainPanel; the cast
            // fails if that control is not a Form.
            return (Form)Campo<Panel>(frm, "mainPanel").Controls[0];
        }

        private IEnumerable<Infragistics.Win.UltraWinTree.UltraTreeNode> Nodi(Infragistics.Win.UltraWinTree.TreeNodesCollection nodi)
        {
            // Depth first, each node before its children, so every level of the tree is reached.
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
            cartellaDati = DatabaseTests.CartellaDati();
            // The trailing backslash is kept because file names are joined straight onto
            // path_data, as in path_data + "INIMDATA.FDB".
            dati.path_data = cartellaDati + "\\";
        }

        public void Dispose()
        {
            host.Dispose();
            centrale.Ferma();
            if (cartellaDati != null)
            {
                // Pooled Firebird connections are cleared first so the database file in the folder
                // is not held open when the folder is deleted.
                FirebirdSql.Data.FirebirdClient.FbConnection.ClearAllPools();
                Directory.Delete(cartellaDati, true);
            }
        }

        [Fact]
        public void OgniNodoDellAlberoApreLaSuaPagina()
        {
            // Extinguishing board (bit 0), expansion 1 (bit 4) and repeater 1 (ExtBusConfig bit 0) fitted.
            ApriCentrale(r => { r.Centrale.BusConfig = 0x11; r.Centrale.ExtBusConfig = 0x01; });
            var pagine = new HashSet<string>();
            foreach (var n in Nodi(frm.ultraTree1.Nodes))
            {
                n.Selected = true;
                Application.DoEvents();
                Panel main = Campo<Panel>(frm, "mainPanel");
                // Some nodes show no page; an empty mainPanel is skipped rather than indexed, and
                // the set counts a page reached from several nodes once.
                if (main.Controls.Count > 0)
                    pagine.Add(main.Controls[0].GetType().Name);
            }
            // The extinguishing, expansion and repeater pages are listed only because of the
            // BusConfig and ExtBusConfig bits fitted above.
            foreach (string p in new[] { "FrmCentrale", "FrmAlimentatore", "FrmRS485", "FrmFestivita", "FrmTimers", "FrmEquazioni",
                "FrmZone", "FrmUsciteProgrammabili", "FrmOUTDialer", "FrmOUTAuxR", "FrmOUTRelay", "FrmNAC", "FrmOUTNac",
                "FrmSchedaEstinzione", "FrmSchedaEspansione", "FrmLog" })
                Assert.Contains(p, pagine);
        }

        [Fact]
        public void CancSuUnaZonaDiEspansioneNonTogliePeriferiche()
        {
            // expansions 1 and 2 fitted (BusConfig bits 4 and 5); Delete on zone 1 of expansion 1
            ApriCentrale(r => r.Centrale.BusConfig = 0x30);
            // The zone node of expansion 1: key starting with chiavi[5] plus "0&" and ending in
            // "$1"; Single throws if no node or several nodes match.
            var zona = Nodi(frm.ultraTree1.Nodes).Single(n => n.Key.StartsWith(frm.chiavi[5] + "0&") && n.Key.EndsWith("$1"));
            zona.Selected = true;
            // The key handler is private, so it is invoked by reflection with the tree as sender
            // and a Delete key event.
            typeof(FrmMain).GetMethod("ultraTree1_KeyDown", BindingFlags.Instance | BindingFlags.NonPublic).Invoke(frm, new object[] { frm.ultraTree1, new KeyEventArgs(Keys.Delete) });
            // Both expansion bits are still set (0x30) and the node is still in the tree.
            Assert.Equal((byte)0x30, ram.Centrale.BusConfig);
            Assert.NotNull(frm.ultraTree1.GetNodeByKey(zona.Key));
        }

        [Fact]
        public void ProgrammazioneScrittaERiletta()
        {
            // extinguishing board fitted (BusConfig bit 0)
            ApriCentrale(r => { r.SmartLAN_F.LocalIP = "127.0.0.1"; r.Centrale.BusConfig = 0x01; });
            // One value in each of four sections (panel, zone label, timer, extinguishing board),
            // so one write and read covers all of them.
            ram.Centrale.NightSilenceTime = 9;
            ram.ZoneBase[1].Label = "ZONA PROVA";
            ram.Timers[2].Start1 = 480;
            ram.SchedaEstinz.ReleasedTime = 300;
            Campo<ToolStripButton>(frm, "toolStripButton2").PerformClick();

            // The same fields are cleared so the asserts can pass only if the read below brings
            // the written values back.
            ram.Centrale.NightSilenceTime = 1;
            ram.ZoneBase[1].Label = "";
            ram.Timers[2].Start1 = 0;
            ram.SchedaEstinz.ReleasedTime = 0;
            Campo<ToolStripButton>(frm, "toolStripButton1").PerformClick();

            Assert.Equal((byte)9, ram.Centrale.NightSilenceTime);
            Assert.Equal("ZONA PROVA", ram.ZoneBase[1].Label.Trim());
            Assert.Equal(480u, ram.Timers[2].Start1);
            Assert.Equal(300u, ram.SchedaEstinz.ReleasedTime);
        }

        [Fact]
        public void CodiceDiBloccoReleaseEMarchioControllati()
        {
            ApriCentrale();
            // Key chiavi[0] + "&0" opens the panel page, where txtBlocco lives; its
            // toolStripButton2 stores the typed code into ram.
            var pagina = PaginaDi(frm.chiavi[0] + "&0");
            Campo<TextBox>(pagina, "txtBlocco").Text = "1234";
            Campo<ToolStripButton>(pagina, "toolStripButton2").PerformClick();
            Assert.Equal("1234", ram.Centrale.Blocco);

            ram.Centrale.Blocco = "";
            // VerificaBloccoRW gives -6 while the lock code is empty and 0 once it is set; the
            // signature writes below give -4 and -5.
            Assert.Equal(-6, frm.VerificaBloccoRW());
            ram.Centrale.Blocco = "1234";
            Assert.Equal(0, frm.VerificaBloccoRW());
            // the panel's signature (type, release, 0, brand): release 1.00, then release 2.00 of another brand
            uint firma = Stubs.SimulatoreCentrale.IndirizzoFirma[2];
            // The write starts one byte past the signature address, at its release byte: 0x10 is
            // release 1.00, then 0x20, 0, 9 is release 2.00 with brand 9.
            centrale.Scrivi(2, 0, firma + 1, new byte[] { 0x10 });
            Assert.Equal(-4, frm.VerificaBloccoRW());
            centrale.Scrivi(2, 0, firma + 1, new byte[] { 0x20, 0, 9 });
            Assert.Equal(-5, frm.VerificaBloccoRW());
        }

        [Fact]
        public void SchedaDiReteScrittaERiletta()
        {
            ApriCentrale(r =>
            {
                r.Centrale.ExtBusConfig = 0x80;   // slave: network card settings in use
                r.SmartLAN_F.LocalIP = "127.0.0.1";
                r.SmartLAN_F.LocalPort = 5005;
                r.SmartLAN_F.ServerCfg.ServerType = 2;
                r.SmartLAN_F.ServerCfg.EvtLevelMin = 2;
                r.SmartLAN_F.ServerCfg.CryptSiaIP = 1;
            });
            // Key chiavi[7] + "&0$0" opens the network card page; toolStripButton2 sends it and
            // toolStripButton1 reads it.
            var pagina = PaginaDi(frm.chiavi[7] + "&0$0");
            Campo<ToolStripButton>(pagina, "toolStripButton2").PerformClick();
            // A fresh T_ServerCfg and a zero port leave only the read to restore the values.
            ram.SmartLAN_F.ServerCfg = new general.T_ServerCfg();
            ram.SmartLAN_F.LocalPort = 0;
            Campo<ToolStripButton>(pagina, "toolStripButton1").PerformClick();

            Assert.Equal((ushort)5005, ram.SmartLAN_F.LocalPort);
            Assert.Equal((byte)2, ram.SmartLAN_F.ServerCfg.ServerType);
            Assert.Equal((byte)2, ram.SmartLAN_F.ServerCfg.EvtLevelMin);
            Assert.Equal((byte)1, ram.SmartLAN_F.ServerCfg.CryptSiaIP);
        }

        [Fact]
        public void RegistroEventiSalvatoCaricatoEliminato()
        {
            CreaDatabase();
            // The serial 4242 is the customer the log rows are stored under; event 0 carries time
            // 90000 and ID 28, event 1 only the ID 255.
            ApriCentrale(r => { r.Log.Event[0].OraData = 90000; r.Log.Event[0].EventID = 28; r.Log.Event[0].Subject = 250; r.Log.Event[1].EventID = 255; }, 4242);
            var pagina = PaginaDi(frm.chiavi[13] + "&0$0");
            Campo<ToolStripButton>(pagina, "tbSave").PerformClick();

            // With the array emptied, tbLoad must rebuild it; only event 0 comes back, not the one
            // with ID 255.
            ram.Log.Event = new general.T_LogElement[0];
            Campo<ToolStripButton>(pagina, "tbLoad").PerformClick();
            Assert.Single(ram.Log.Event);
            Assert.Equal((byte)28, ram.Log.Event[0].EventID);
            Assert.Equal(90000u, ram.Log.Event[0].OraData);

            // tbElimina removes the stored log, so the next load yields an empty array.
            Campo<ToolStripButton>(pagina, "tbElimina").PerformClick();
            Campo<ToolStripButton>(pagina, "tbLoad").PerformClick();
            Assert.Empty(ram.Log.Event);
        }

        [Fact]
        public void StampaDelleImpostazioniCentrale()
        {
            ApriCentrale();
            // the panel page's print button (print preview, modal)
            var pagina = PaginaDi(frm.chiavi[0] + "&0");
            string testo = null;
            // Set up before the click because the preview is modal and the click returns only when
            // it closes; the action keeps the first TextBox text inside the report viewer and
            // closes the preview.
            Centrale2PageTests.Quando<FrmStampe>(stampa =>
            {
                testo = Campo<CrystalDecisions.Windows.Forms.CrystalReportViewer>(stampa, "CRViewer").Controls.OfType<TextBox>().First().Text;
                stampa.Close();
            });
            Campo<ToolStripButton>(pagina, "toolStripButton3").PerformClick();
            Assert.Contains(ram.Centrale.DataOra.ToString("dd/MM/yyyy"), testo);
        }

        [Fact]
        public void ProgrammazioneSalvataRiapertaEliminataNelDatabase()
        {
            CreaDatabase();
            ApriCentrale();
            string nomedata = dati.path_data + "INIMDATA.FDB";
            ram.Centrale.NightSilenceTime = 9;
            ram.ZoneBase[1].Label = "ZONA DB";
            // SaveProgrammazione takes the serial by ref and leaves a positive one for the new
            // customer, used by the load and the delete.
            long seriale = cliente.Seriale;
            // As IxraVex saves a solution (FormMain.MenuCliente.cs) and opens it again (FormMain.ApriSoluzione.cs)
            new database(frm, dati.StringheGlobali).SaveProgrammazione(cliente, ref seriale, nomedata, ram, dati.CommSettings);
            Assert.True(seriale > 0);

            System.Data.DataRow dr = null;
            // dr receives the customer row for that serial; after the delete it stays null.
            myLib.general.LoadCustomerToDatarow(nomedata, (int)seriale, ref dr);
            var aperta = new general.Tag_RAM_Globale();
            // The image to load into is built for the same type 3, model 1 and release as the
            // saved one.
            new general().InizializzaRAMGlobale(ref aperta, ref dati.StringheGlobali, 3, 1, general.Release[1, 0]);
            var cl = new globaldatatype.DatiAnagrafici();
            new database(frm, dati.StringheGlobali).LoadProgrammazione(ref cl, dati, nomedata, ref aperta, dr, dati.CommSettings);
            Assert.Equal((byte)9, aperta.Centrale.NightSilenceTime);
            Assert.Equal("ZONA DB", aperta.ZoneBase[1].Label);

            new database(frm, dati.StringheGlobali).EliminaProgrammazione(seriale, nomedata);
            dr = null;
            myLib.general.LoadCustomerToDatarow(nomedata, (int)seriale, ref dr);
            Assert.Null(dr);
        }

        [Fact]
        public void TensioneDellAlimentatoreInTempoReale()
        {
            ApriCentrale();
            centrale.Scrivi(2, 0, 3793, new byte[] { 189 });   // tensione letta dal pannello
            var pagina = PaginaDi(frm.chiavi[6] + "&0$0");
            var display = Campo<Talmenex.Display.Display1>(pagina, "display11");
            // The expected text is 189 * 118 / 918.0 with one decimal: 22302 / 918.0 is about
            // 24.29, shown as 24.3 in the current culture's separator.
            string atteso = (189 * 118 / 918.0).ToString("#.0");
            Campo<CheckBox>(pagina, "ChkRT").Checked = true;
            // Up to 50 rounds of 100 ms, pumping messages so timer1 ticks, stopping as soon as the
            // display matches.
            for (int i = 0; i < 50 && display.Numero != atteso; i++)
            {
                System.Threading.Thread.Sleep(100);
                Application.DoEvents();
            }
            Assert.Equal(atteso, display.Numero);
            // Leaving the page while polling ends the polling.
            PaginaDi(frm.chiavi[0] + "&0");
            Assert.False(Campo<Timer>(pagina, "timer1").Enabled);
        }

        [Fact]
        public void ZonaDiEspansioneDelModello0SulSuoBit()
        {
            // Model 0 lists two base zones; expansion 1 (addresses 4-11) follows them in the list.
            ApriCentrale(r => { r.Centrale.BusConfig = 0x10; r.Centrale.ZeroAuxOnMask = 1; }, modello: 0);
            // The page is built directly for the model 0 customer and RAM, not reached through the
            // tree.
            var pagina = new FrmOUTAuxR(ref ram, ref dati, cliente) { TopLevel = false };
            host.Controls.Add(pagina);
            pagina.Show();
            // Item 2 is the third zone in the list: after the two base zones comes address 4, the
            // first of expansion 1, so ticking it sets bit 4 of ZoneMask[0], which is 0x10.
            Campo<CheckedListBox>(pagina, "clbZone").SetItemChecked(2, true);
            // Closing the page is what copies the ticks into ram.
            pagina.Close();
            Assert.Equal((byte)0x10, ram.Centrale.ZoneMask[0]);
        }

        [Fact]
        public void ConversioneGuidataAllaVersione2()
        {
            CreaDatabase();
            new general();
            // The customer starts on Release[0, 0] and is named Casa, with one zone label for the
            // conversion to carry over.
            dati.InizializzaCliente(ref cliente, 3, 1, general.Release[0, 0]);
            cliente.Nome = "Casa";
            ram = new general.Tag_RAM_Globale();
            new general().InizializzaRAMGlobale(ref ram, ref dati.StringheGlobali, 3, 1, cliente.Firmware);
            ram.ZoneBase[0].Label = "INGRESSO";
            string nomedata = dati.path_data + "INIMDATA.FDB";
            // -1 is replaced by the new customer's serial during the save, and the wizard is
            // opened on that row.
            long seriale = -1;
            new database(null, dati.StringheGlobali).SaveProgrammazione(cliente, ref seriale, nomedata, ram, dati.CommSettings);

            // As frmApriSoluzione opens the wizard on the selected solution
            System.Data.DataRow dr = null;
            myLib.general.LoadCustomerToDatarow(nomedata, (int)seriale, ref dr);
            var wizard = new frmConversioneGuidataVersione(dati, dr);
            wizard.Show();
            Campo<Button>(wizard, "btnNext").PerformClick();

            var ds = new System.Data.DataSet();
            myLib.general.LoadCustomersToDataset(nomedata, 0, ref ds);
            // The conversion adds a customer named after the old one with "(FW2.0x)" and firmware
            // "2.0x"; Single fails if none or several were added.
            System.Data.DataRow[] nuova = ds.Tables[0].Select("NOME = 'Casa(FW2.0x)'");
            Assert.Single(nuova);
            Assert.Equal("2.0x", nuova[0]["FIRMWARE"]);
            var convertita = new general.Tag_RAM_Globale();
            new general().InizializzaRAMGlobale(ref convertita, ref dati.StringheGlobali, 3, 1, "2.0x");
            var cl = new globaldatatype.DatiAnagrafici();
            // Loading that row into an image built for "2.0x" must give back the old zone label.
            new database(null, dati.StringheGlobali).LoadProgrammazione(ref cl, dati, nomedata, ref convertita, nuova[0], dati.CommSettings);
            Assert.Equal("INGRESSO", convertita.ZoneBase[0].Label);
            wizard.Close();
        }
    }
}
