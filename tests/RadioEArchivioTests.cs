using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using Centrale5;
using FirebirdSql.Data.FirebirdClient;
using globaldef;
using Infragistics.Win.UltraWinTabControl;
using Xunit;
using static IxraVex.Tests.Centrale5CameraTests;
using static IxraVex.Tests.Centrale5PageTests;
using static IxraVex.Tests.StartTests;

namespace IxraVex.Tests
{
    /// <summary>
    /// Centrale5's wireless receiver page with the dialogs it opens (read and write over radio, keys cloned from one
    /// receiver onto another) against the panel stand-in; the GSM module's macro and read/write dialogs; the keys'
    /// summary; stored solutions of Centrale5 and Centrale7 deleted from IxraVex's open-solution dialog; the guided
    /// conversion to the Prime model; Centrale7's guided firmware conversion. Each from formMain as IxraVex's FormMain
    /// makes it.
    /// </summary>
    public class RadioEArchivioTests : IDisposable
    {
        private globaldatatype dati = new globaldatatype();
        private globaldatatype.DatiAnagrafici cliente;
        private readonly UltraTabControl tabs = new UltraTabControl();
        private readonly Form host = new Form();
        private formMain form;
        private general.Tag_RAM_Globale ram;
        private readonly Stubs.SimulatoreCentrale centrale = new Stubs.SimulatoreCentrale(0);
        /// <summary>Closes and records the message boxes (Centrale7LinkTests.Messaggi) while it runs.</summary>
        private Timer chiudi;

        public RadioEArchivioTests()
        {
            dati.Inizializza_Global_Data(ref dati);
            dati.path_data = DatabaseTests.CartellaDati() + "/";
        }

        public void Dispose()
        {
            chiudi?.Dispose();
            if (centrale.Porta != 0) centrale.Ferma();
            if (form != null) form.Dispose();
            host.Dispose();
            FirebirdSql.Data.FirebirdClient.FbConnection.ClearAllPools();
        }

        /// <summary>Writes at a variable of the part's map in a memory (device, number) of the panel stand-in.</summary>
        private void Scrivi(byte dispositivo, byte numero, string nome, params byte[] valori)
        {
            object mappa = Activator.CreateInstance(typeof(general).Assembly.GetType("Centrale5.Map"), cliente.Firmware, cliente.Modello);
            centrale.ScriviLink(Stubs.SimulatoreCentrale.CENTRALE5, dispositivo, numero, (uint)(int)mappa.GetType().GetField(nome).GetValue(mappa), valori);
        }

        private byte[] Leggi(byte dispositivo, byte numero, string nome, int n)
        {
            object mappa = Activator.CreateInstance(typeof(general).Assembly.GetType("Centrale5.Map"), cliente.Firmware, cliente.Modello);
            return centrale.LeggiLink(Stubs.SimulatoreCentrale.CENTRALE5, dispositivo, numero, (uint)(int)mappa.GetType().GetField(nome).GetValue(mappa), n);
        }

        /// <summary>
        /// The wireless receiver page (its node under the installation) against a panel with receivers 1 and 2:
        /// read over radio (the dialog's receiver 1 checked) brings receiver 1's keys and channel into the page; its
        /// keys cloned onto receiver 2 reach receiver 2; the channel changed on the page and written over radio
        /// reaches receiver 1.
        /// </summary>
        [Fact]
        public void Ricevitore_LettoClonatoEScrittoViaRadio()
        {
            centrale.Avvia();
            Environment.SetEnvironmentVariable("IXRAVEX_PORTA_CENTRALE", centrale.Porta.ToString());
            dati.CommSettings[4].TipoComm = 0;
            dati.CommSettings[4].SerialeLocale.NumPorta = "COM1";
            form = NuovaSoluzione(dati, ref cliente, out ram, tabs, host, 4, 1);
            Stubs.IdentitaCentrale.Imposta(centrale, cliente.TipoCentrale, cliente.Modello, cliente.Firmware);
            Scrivi(0, 0, "lettori_via_radio", 0x03);
            Scrivi(1, 0, "prg_chiavi_ricevitore_BS100", 0x11, 0x22, 0x33, 0x01);
            Scrivi(1, 0, "prg_extra_ricevitore_BS100", 0, 0, 0, 0, 0, 2, 0);
            List<string> messaggi = new List<string>();
            chiudi = Centrale7LinkTests.Messaggi(messaggi);

            frmRicevitoreWireless pagina = Apri<frmRicevitoreWireless>(form, form.chiavi[23]);
            Quando<frmScriviLeggiViaradio>(d =>
            {
                Campo<TreeView>(d, "clRicevitori").Nodes[0].Checked = true;
                Campo<Button>(d, "button1").PerformClick();
            });
            Campo<ToolStripButton>(pagina, "toolStripButton1").PerformClick();
            Assert.Equal(0x22, ram.Ricevitore_viaradio[0].prg_chiavi_ricevitore[0].SN2);
            Infragistics.Win.UltraWinEditors.UltraComboEditor canale = Campo<Infragistics.Win.UltraWinEditors.UltraComboEditor>(pagina, "cmbRadioChannel");
            Assert.Equal(2, Convert.ToInt32(canale.Value));
            Assert.Empty(messaggi);

            // the keys of the receiver shown (receiver 1) cloned onto receiver 2, chosen in the dialog's list
            Quando<frmClonaradioChiavi>(d =>
            {
                Campo<Infragistics.Win.UltraWinEditors.UltraComboEditor>(d, "cmbListaRicevitori").Value = 1;
                Campo<Button>(d, "btnDuplica").PerformClick();
                Campo<Button>(d, "btnEsci").PerformClick();
            });
            Campo<ToolStripButton>(pagina, "toolStripButton4").PerformClick();
            Assert.Equal(new byte[] { 0x11, 0x22, 0x33, 0x01 }, Leggi(1, 1, "prg_chiavi_ricevitore_BS100", 4));
            Assert.Single(messaggi);

            // the channel chosen on the page written to receiver 1, after the dialog's question
            chiudi.Dispose();
            canale.Value = 1;
            Quando<frmScriviLeggiViaradio>(d =>
            {
                Campo<TreeView>(d, "clRicevitori").Nodes[0].Checked = true;
                Rispondi("Yes");
                Campo<Button>(d, "button1").PerformClick();
            });
            Campo<ToolStripButton>(pagina, "toolStripButton2").PerformClick();
            Assert.Equal(1, Leggi(1, 0, "prg_extra_ricevitore_BS100", 7)[5]);
        }

        /// <summary>
        /// The wireless receiver page with receiver 1 holding an XIR200: its panel painted again keeps the two labels of
        /// the sensor's row (below the receiver's), none added.
        /// </summary>
        [Fact]
        public void Ricevitore_RidipintoSenzaEtichetteInPiu()
        {
            form = NuovaSoluzione(dati, ref cliente, out ram, tabs, host, 4, 1);
            ram.Radiointerfaces[0] = 1;
            ram.Ricevitore_viaradio[0].prg_sensori_ricevitore[0].data4 = 13;
            frmRicevitoreWireless pagina = Apri<frmRicevitoreWireless>(form, form.chiavi[23]);
            Panel pannello = (Panel)Campo<TabControl>(pagina, "tabRicevitori").TabPages[0].Controls[0];
            Func<int> dipingi = () =>
            {
                using (System.Drawing.Bitmap b = new System.Drawing.Bitmap(pannello.Width, pannello.Height))
                using (System.Drawing.Graphics g = System.Drawing.Graphics.FromImage(b))
                    typeof(Control).GetMethod("OnPaint", System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.NonPublic).Invoke(pannello, new object[] { new PaintEventArgs(g, pannello.ClientRectangle) });
                return pannello.Controls.OfType<Label>().Count(l => l.Top > 25);
            };
            Assert.Equal(2, dipingi());
            Assert.Equal(2, dipingi());
        }

        /// <summary>
        /// The keys' summary (the keys' node under the users): a key's description and its first area edited in the
        /// grid's cells, saved and read back.
        /// </summary>
        [Fact]
        public void RiepilogoChiavi_CelleSalvateERilette()
        {
            form = NuovaSoluzione(dati, ref cliente, out ram, tabs, host, 4, 1);
            riepilogo_generico pagina = Apri<riepilogo_generico>(form, form.chiavi[6]);
            Infragistics.Win.UltraWinGrid.UltraGrid griglia = Campo<Infragistics.Win.UltraWinGrid.UltraGrid>(pagina, "ultraGrid1");
            griglia.Rows[4].Cells[2].Value = "FURGONE";
            griglia.Rows[4].Cells[3].Value = true;
            form.tabControl1.Tabs[0].Selected = true;
            Application.DoEvents();
            new Database(form, dati.StringheGlobali).SaveProgrammazione(cliente, ref cliente.Seriale, dati.path_data + "INIMDATA.FDB", ram);
            Riapri(dati, tabs, cliente.Seriale, out _, out general.Tag_RAM_Globale letta).Dispose();
            Assert.Equal("FURGONE", letta.Descrizioni.chiavi[4].descrizione.Trim());
            Assert.Equal(1, letta.Chiavi[4].aree & 1);
        }

        /// <summary>
        /// The GSM module's page: a macro edited in its dialog (a double click on the macro's row);
        /// the SMS commands written to the module (the read/write dialog's first section) and read back over the
        /// panel stand-in bring the macro back.
        /// </summary>
        [Fact]
        public void ModuloGsm_MacroScrittaERilettaDalModulo()
        {
            centrale.Avvia();
            Environment.SetEnvironmentVariable("IXRAVEX_PORTA_CENTRALE", centrale.Porta.ToString());
            dati.CommSettings[4].TipoComm = 0;
            dati.CommSettings[4].SerialeLocale.NumPorta = "COM1";
            form = NuovaSoluzione(dati, ref cliente, out ram, tabs, host, 4, 1);
            Stubs.IdentitaCentrale.Imposta(centrale, cliente.TipoCentrale, cliente.Modello, cliente.Firmware);
            List<string> messaggi = new List<string>();
            chiudi = Centrale7LinkTests.Messaggi(messaggi);
            formSmartLink pagina = Apri<formSmartLink>(form, form.chiavi[22]);
            Infragistics.Win.UltraWinGrid.UltraGrid macro = Campo<Infragistics.Win.UltraWinGrid.UltraGrid>(pagina, "ugmacro");
            Quando<frmMacroSlink>(d =>
            {
                Campo<Infragistics.Win.UltraWinEditors.UltraTextEditor>(d, "tbNome").Text = "CANCELLO";
                Campo<Infragistics.Win.UltraWinEditors.UltraComboEditor>(d, "ucTipo1").Value = (int)frmMacroSlink.attivazione;
                Campo<Button>(d, "btOk").PerformClick();
            });
            // a double click on the first macro's row (Mono's grid view under the stand-in fails moving to another row)
            DataGridView vista = Tutti(macro).OfType<DataGridView>().First();
            vista.CurrentCell = vista[1, 0];
            typeof(DataGridView).GetMethod("OnCellDoubleClick", System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.NonPublic)
                .Invoke(vista, new object[] { new DataGridViewCellEventArgs(1, 0) });
            Assert.Equal("CANCELLO", ram.MacroSmartLink[0].descrizione.Trim());
            Assert.Equal(frmMacroSlink.attivazione, ram.MacroSmartLink[0].tipo_macro);

            Control alCentro = null;
            Quando<frmLeggiScriviNexus>(d =>
            {
                Campo<Infragistics.Win.UltraWinTree.UltraTree>(d, "ultraTree1").Nodes[0].CheckedState = CheckState.Checked;
                alCentro = Centrale5Tests.ControlloAlCentro(d, Campo<Button>(d, "button1"));
                Campo<Button>(d, "button1").PerformClick();
            });
            Campo<ToolStripButton>(pagina, "toolStripButton2").PerformClick();
            Assert.Equal("button1", alCentro.Name);
            Assert.Empty(messaggi);
            ram.MacroSmartLink[0].descrizione = "";
            ram.MacroSmartLink[0].tipo_macro = 0;
            Quando<frmLeggiScriviNexus>(d =>
            {
                Campo<Infragistics.Win.UltraWinTree.UltraTree>(d, "ultraTree1").Nodes[0].CheckedState = CheckState.Checked;
                Campo<Button>(d, "button1").PerformClick();
            });
            Campo<ToolStripButton>(pagina, "toolStripButton1").PerformClick();
            Assert.Equal("CANCELLO", ram.MacroSmartLink[0].descrizione.Trim());
            Assert.Equal(frmMacroSlink.attivazione, ram.MacroSmartLink[0].tipo_macro);
            Assert.Empty(messaggi);
        }

        /// <summary>Rows of the stored solution in the LIVING_* tables (every table with the solution's serial).</summary>
        private int RigheLiving(long seriale)
        {
            int righe = 0;
            using (FbConnection c = new FbConnection("DataSource=localhost;Database=" + dati.path_data + "INIMDATA.FDB;User=SYSDBA;Password=masterkey;Charset=NONE"))
            {
                c.Open();
                List<string[]> tabelle = new List<string[]>();
                using (FbDataReader r = new FbCommand("SELECT TRIM(RDB$RELATION_NAME), TRIM(RDB$FIELD_NAME) FROM RDB$RELATION_FIELDS WHERE RDB$RELATION_NAME STARTING WITH 'LIVING_' AND RDB$FIELD_NAME IN ('NUMEROSERIE', 'NUMEROSERIALE')", c).ExecuteReader())
                    while (r.Read())
                        tabelle.Add(new[] { r.GetString(0), r.GetString(1) });
                foreach (string[] t in tabelle)
                {
                    FbCommand cmd = new FbCommand("SELECT COUNT(*) FROM " + t[0] + " WHERE " + t[1] + " = @s", c);
                    cmd.Parameters.AddWithValue("@s", seriale);
                    righe += Convert.ToInt32(cmd.ExecuteScalar());
                }
            }
            return righe;
        }

        /// <summary>
        /// A stored solution of Centrale5 and one of Centrale7, neither open, deleted from IxraVex's open-solution dialog
        /// (selected in its list, its delete button, the question answered yes): their customer records and every row
        /// of theirs in the LIVING_* tables are gone, and the list no longer shows them.
        /// </summary>
        [Fact]
        public void SoluzioniCentrale5E7_EliminateDalDialogoApri()
        {
            form = NuovaSoluzione(dati, ref cliente, out ram, tabs, host, 4, 1);
            new Database(form, dati.StringheGlobali).SaveProgrammazione(cliente, ref cliente.Seriale, dati.path_data + "INIMDATA.FDB", ram);
            globaldatatype.DatiAnagrafici cliente7 = new globaldatatype.DatiAnagrafici();
            using (Centrale7.formMain form7 = Centrale7PageTests.NuovaSoluzione(dati, ref cliente7, out Centrale7.general.Tag_RAM_Globale ram7, new UltraTabControl(), host, 4))
                new Centrale7.Database(form7, dati.StringheGlobali).SaveProgrammazione(cliente7, ref cliente7.Seriale, dati.path_data + "INIMDATA.FDB", ram7);
            long[] seriali = { cliente.Seriale, cliente7.Seriale };
            Assert.All(seriali, s => Assert.NotEqual(0, RigheLiving(s)));
            form.Dispose();
            form = null;

            // as FormMain's "open" shows the dialog, with its array of open solutions (none of these), with the rights
            // FormMain gives without user control and panel type 7 on (its setting "servizio2", read by FormMain)
            dati.Gruppo.Autorizzazioni = "11111101111111111111";
            dati.inetSettings.riarex = true;
            int elencate = 0;
            Quando<frmApriSoluzione>(d =>
            {
                ListView lista = Campo<ListView>(d, "lstRight");
                Campo<Button>(d, "btnCercaSoluzione").PerformClick();
                foreach (long s in seriali)
                {
                    lista.Items.Cast<ListViewItem>().Single(i => Convert.ToString(i.Tag) == s.ToString()).Selected = true;
                    Rispondi("Yes");
                    Campo<Button>(d, "btnElimina").PerformClick();
                }
                elencate = lista.Items.Cast<ListViewItem>().Count(i => seriali.Contains(Convert.ToInt64(i.Tag)));
                Campo<Button>(d, "btnAnnulla").PerformClick();
            });
            using (frmApriSoluzione apri = new frmApriSoluzione(ref dati, new globaldatatype.DatiAnagrafici[5]))
                apri.ShowDialog();
            Assert.Equal(0, elencate);
            Assert.All(seriali, s => Assert.Equal(0, RigheLiving(s)));
            System.Data.DataSet clienti = new System.Data.DataSet();
            myLib.general.LoadCustomersToDataset(dati.path_data + "INIMDATA.FDB", 0, ref clienti);
            Assert.Empty(clienti.Tables[0].Select("NUMEROSERIE IN (" + seriali[0] + "," + seriali[1] + ")"));
        }

        /// <summary>
        /// The open-solution dialog for a user whose rights show the fire panels only (no intrusion right): its fire
        /// category chosen in the tree lists a stored Centrale4 solution, and the dialog goes on to close.
        /// </summary>
        [Fact]
        public void DialogoApri_SoloIncendio_CategoriaInTreeElencaLaSoluzione()
        {
            globaldatatype.DatiAnagrafici cliente4 = new globaldatatype.DatiAnagrafici();
            new Centrale4.general();
            dati.InizializzaCliente(ref cliente4, 3, 1, Centrale4.general.Release[0, 0]);
            cliente4.Nome = "Neri";
            Centrale4.general.Tag_RAM_Globale ram4 = new Centrale4.general.Tag_RAM_Globale();
            new Centrale4.general().InizializzaRAMGlobale(ref ram4, ref dati.StringheGlobali, 3, 1, cliente4.Firmware);
            long seriale = -1;
            new Centrale4.database(null, dati.StringheGlobali).SaveProgrammazione(cliente4, ref seriale, dati.path_data + "INIMDATA.FDB", ram4, dati.CommSettings);

            dati.Gruppo.Autorizzazioni = "10011101111111111111";
            Exception errore = null;
            int elencate = -1;
            Quando<frmApriSoluzione>(d =>
            {
                try
                {
                    TreeView albero = Campo<TreeView>(d, "tvTipoProgetti");
                    albero.SelectedNode = albero.Nodes["C#0"];
                    elencate = Campo<ListView>(d, "lstRight").Items.Cast<ListViewItem>().Count(i => Convert.ToString(i.Tag) == seriale.ToString());
                }
                catch (Exception ex) { errore = ex; }
                Campo<Button>(d, "btnAnnulla").PerformClick();
            });
            using (frmApriSoluzione apri = new frmApriSoluzione(ref dati, new globaldatatype.DatiAnagrafici[5]))
                apri.ShowDialog();
            Assert.Null(errore);
            Assert.Equal(1, elencate);
        }

        /// <summary>
        /// The guided conversion to the Prime model as the open-solution dialog starts it (its export button on a
        /// stored Centrale5 solution): the wizard loads the solution, converts it to the 6.0 programming and saves it
        /// in the file chosen in its save dialog, the solution's area description in the file's programming.
        /// </summary>
        [Fact]
        public void ConversioneGuidataPrime_SoluzioneSalvataNelFile()
        {
            form = NuovaSoluzione(dati, ref cliente, out ram, tabs, host, 4, 1);
            ram.Descrizioni.aree[1].descrizione = "MAGAZZINO".PadRight(16);
            new Database(form, dati.StringheGlobali).SaveProgrammazione(cliente, ref cliente.Seriale, dati.path_data + "INIMDATA.FDB", ram);
            form.Dispose();
            form = null;
            string file = System.IO.Path.Combine(System.IO.Path.GetTempPath(), "prime" + Guid.NewGuid().ToString("N"), "soluzione.prg");
            System.IO.Directory.CreateDirectory(System.IO.Path.GetDirectoryName(file));
            List<string> messaggi = new List<string>();
            chiudi = Centrale7LinkTests.Messaggi(messaggi);

            dati.Gruppo.Autorizzazioni = "11111101111111111111";
            Quando<frmApriSoluzione>(d =>
            {
                Campo<Button>(d, "btnCercaSoluzione").PerformClick();
                Campo<ListView>(d, "lstRight").Items.Cast<ListViewItem>().Single(i => Convert.ToString(i.Tag) == cliente.Seriale.ToString()).Selected = true;
                Quando<frmConversioneGuidata2Prime>(c =>
                {
                    DbManagerTests.FileDialogo(c, "saveFileDialog1", file);
                    Campo<Button>(c, "btnNext").PerformClick();
                    Campo<Button>(c, "btnNext").PerformClick();
                    Campo<Button>(c, "btnFine").PerformClick();
                });
                Campo<Button>(d, "btnExportPrime").PerformClick();
                Campo<Button>(d, "btnAnnulla").PerformClick();
            });
            using (frmApriSoluzione apri = new frmApriSoluzione(ref dati, new globaldatatype.DatiAnagrafici[5]))
                apri.ShowDialog();
            byte[] salvato = System.IO.File.ReadAllBytes(file);
            Assert.Equal(0x02, salvato[6]);
            string programmazione = System.Text.Encoding.ASCII.GetString(salvato, 32, 0x20000);
            Assert.Contains("MAGAZZINO", programmazione);
            Assert.Empty(messaggi);
            System.IO.Directory.Delete(System.IO.Path.GetDirectoryName(file), true);
        }

        /// <summary>
        /// Centrale7's guided firmware conversion as the open-solution dialog starts it (its conversion button on a stored
        /// Centrale7 solution as the new solution dialog makes it: firmware 5.1, model 2, 1000 user codes): the wizard
        /// converts it to its default target, 5.1, the dialog lists the converted solution, which, chosen and opened as
        /// FormMain opens it, is a solution of firmware 5.1 with the source's message description and user code 300.
        /// </summary>
        [Fact]
        public void ConversioneGuidataCentrale7_Da51A51_ListataEAperta()
        {
            globaldatatype.DatiAnagrafici cliente7 = new globaldatatype.DatiAnagrafici();
            using (Centrale7.formMain form7 = Centrale7PageTests.NuovaSoluzione(dati, ref cliente7, out Centrale7.general.Tag_RAM_Globale ram7, tabs, host, 6))
            {
                cliente7.Nome = "Gialli";
                ram7.MessaggiVocali.messaggi[3].Descrizione = "INGRESSO";
                ram7.Codici[300].aree = 0x0105;
                new Centrale7.Database(form7, dati.StringheGlobali).SaveProgrammazione(cliente7, ref cliente7.Seriale, dati.path_data + "INIMDATA.FDB", ram7);
            }
            List<string> messaggi = new List<string>();
            chiudi = Centrale7LinkTests.Messaggi(messaggi);

            dati.Gruppo.Autorizzazioni = "11111101111111111111";
            dati.inetSettings.riarex = true;
            Quando<frmApriSoluzione>(d =>
            {
                ListView lista = Campo<ListView>(d, "lstRight");
                Campo<Button>(d, "btnCercaSoluzione").PerformClick();
                lista.Items.Cast<ListViewItem>().Single(i => Convert.ToString(i.Tag) == cliente7.Seriale.ToString()).Selected = true;
                Quando<Centrale7.frmConversioneGuidataVersione>(c =>
                {
                    Campo<Button>(c, "btnNext").PerformClick();
                    Campo<Button>(c, "btnNext").PerformClick();
                    Campo<Button>(c, "btnFine").PerformClick();
                });
                Campo<Button>(d, "btnConversione").PerformClick();
                lista.Items.Cast<ListViewItem>().Single(i => Convert.ToInt64(i.Tag) > cliente7.Seriale).Selected = true;
                Campo<Button>(d, "btnOK").PerformClick();
            });
            System.Data.DataRow riga;
            using (frmApriSoluzione apri = new frmApriSoluzione(ref dati, new globaldatatype.DatiAnagrafici[5]))
            {
                Assert.Equal(DialogResult.OK, apri.ShowDialog());
                riga = apri.drSoluzione;
            }
            globaldatatype.DatiAnagrafici letto = new globaldatatype.DatiAnagrafici();
            myLib.general.LoadCliente(ref letto, riga, dati.CommSettings, dati);
            Centrale7.general.Tag_RAM_Globale letta = new Centrale7.general.Tag_RAM_Globale((byte)letto.Modello, dati, letto.Firmware);
            new Centrale7.general((byte)letto.Modello, dati, letto.Firmware).InizializzaRam(ref letta, dati, letto);
            UltraTabControl schede = tabs;
            using (Centrale7.formMain aperta = new Centrale7.formMain(ref letto, ref dati, ref letta, ref schede))
                new Centrale7.Database(aperta, dati.StringheGlobali).LoadProgrammazione(ref letto, dati, dati.path_data + "INIMDATA.FDB", ref letta, riga);
            Assert.Equal("5.1x", letto.Firmware);
            Assert.Equal("Gialli (FW5.1x)", letto.Nome);
            Assert.Equal("INGRESSO", letta.MessaggiVocali.messaggi[3].Descrizione);
            Assert.Equal(0x0105, letta.Codici[300].aree);
            Assert.Empty(messaggi);
        }

        /// <summary>
        /// Centrale7's guided firmware conversion of a stored solution of firmware 6.0 and model 2, whose own model
        /// is not offered at 6.0: the wizard opens with no model to choose, the only target shown (6.0x) chosen,
        /// and Next off.
        /// </summary>
        [Fact]
        public void ConversioneGuidataCentrale7_Da60Modello2_SiApreSenzaModelli()
        {
            globaldatatype.DatiAnagrafici cliente7 = new globaldatatype.DatiAnagrafici();
            using (Centrale7.formMain form7 = Centrale7PageTests.NuovaSoluzione(dati, ref cliente7, out Centrale7.general.Tag_RAM_Globale ram7, tabs, host, 7))
                new Centrale7.Database(form7, dati.StringheGlobali).SaveProgrammazione(cliente7, ref cliente7.Seriale, dati.path_data + "INIMDATA.FDB", ram7);
            using (Centrale7.frmConversioneGuidataVersione c = new Centrale7.frmConversioneGuidataVersione(dati, Cliente(dati, cliente7.Seriale)))
            {
                c.Show();
                Application.DoEvents();
                Assert.Equal(0, Campo<Infragistics.Win.UltraWinEditors.UltraComboEditor>(c, "cmbModelli").Items.Count);
                Assert.True(Campo<RadioButton>(c, "rbVDest7").Checked);
                Assert.False(Campo<Button>(c, "btnNext").Enabled);
                c.Close();
            }
        }
    }
}
