using System;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using Centrale5;
using Infragistics.Win.UltraWinEditors;
using Infragistics.Win.UltraWinGrid;
using Xunit;
using static IxraVex.Tests.Centrale5PageTests;
using static IxraVex.Tests.StartTests;

namespace IxraVex.Tests
{
    /// <summary>
    /// Centrale5's terminals page (a new solution's formMain in its tab, as Centrale5PageTests makes it) and the
    /// dialogs it opens: a zone's and an output's configuration from the board's drawing and from the zones'
    /// summary, saved with the solution and read back; the zone dialog's tools (balancing diagram, and against the
    /// panel stand-in the RF field analysis and the wireless enrolment of a wireless expansion's zone).
    /// </summary>
    public class Centrale5TerminaliTests : IDisposable
    {
        private readonly Centrale5PageTests c = new Centrale5PageTests();

        public void Dispose() => c.Dispose();

        /// <summary>A click (or double click) of that button at that point of the page's drawing, as the panel raises it.</summary>
        private static void Mouse(Living_Terminali pagina, MouseButtons tasto, int x, int y, bool doppio = false)
        {
            Panel disegno = Campo<Panel>(pagina, "pnlDrawing");
            typeof(Control).GetMethod(doppio ? "OnDoubleClick" : "OnClick", BindingFlags.NonPublic | BindingFlags.Instance)
                .Invoke(disegno, new object[] { new MouseEventArgs(tasto, doppio ? 2 : 1, x, y, 0) });
            Application.DoEvents();
        }

        /// <summary>A double click on a cell of the summary's grid (its view, as the user's mouse reaches it).</summary>
        private static void DoppioClic(UltraGrid griglia, int riga, int colonna)
        {
            DataGridView vista = Tutti(griglia).OfType<DataGridView>().First();
            typeof(DataGridView).GetMethod("OnCellDoubleClick", BindingFlags.NonPublic | BindingFlags.Instance)
                .Invoke(vista, new object[] { new DataGridViewCellEventArgs(colonna, riga) });
            Application.DoEvents();
        }

        /// <summary>
        /// A zone of the 10-zone board (model 1, terminal 6): set as a sensor from the drawing's context menu, then
        /// double-clicked; in its configuration dialog the description, zone type, an area and an option of the
        /// second option byte are changed and confirmed, saved with the solution and read back.
        /// </summary>
        [Fact]
        public void ZonaDalDisegno_ConfiguraTerminali_SalvataERiletta()
        {
            c.NuovaSoluzione(4, 1);
            Living_Terminali pagina = c.Apri<Living_Terminali>(c.form.chiavi[2]);
            Mouse(pagina, MouseButtons.Right, 195, 95);
            ContextMenuStrip menu = Campo<ContextMenuStrip>(pagina, "contextMenuStrip1");
            menu.Items.Cast<ToolStripItem>().First(v => v.Text == myLib.StringheFunct.CercaStringa(9199, c.dati.StringheGlobali, 0, true)).PerformClick();
            menu.Close();
            short logico = c.ram.VettoreTerminaliFisici[5];
            Assert.Equal(0, c.ram.Terminali[logico].tipo_term);
            bool area4 = myLib.general.IsBitSet16(c.ram.Zone[logico].Aree, 3);
            // option 7 of the dialog: bit 2 of the zone's second option byte (options 5 and up)
            bool opzione7 = myLib.general.IsBitSet(c.ram.Zone[logico].opzioni1, 2);
            bool aperto = false;
            Quando<frmConfiguraTerminali>(d =>
            {
                aperto = true;
                Trova<TextBox>(d, "txtDescrizioneZona").Text = "CUCINA";
                Trova<UltraComboEditor>(d, "cmbTipoZona").SelectedIndex = 3;
                Trova<UltraCheckEditor>(d, "ultraCheckEditor7").Checked = !area4;
                Trova<UltraCheckEditor>(Trova<Infragistics.Win.Misc.UltraGroupBox>(d, "GrpOpzioniZona"), "uceOpzione7").Checked = !opzione7;
                Trova<Button>(d, "btnOk").PerformClick();
            });
            Mouse(pagina, MouseButtons.Left, 195, 95, true);
            Assert.True(aperto);
            general.Tag_RAM_Globale letta = c.SalvaERiapri();
            Assert.Equal("CUCINA", letta.Descrizioni.logici[logico].descrizione.Trim());
            Assert.Equal(3, letta.Zone[logico].tipo_zona);
            Assert.Equal(!area4, myLib.general.IsBitSet16(letta.Zone[logico].Aree, 3));
            Assert.Equal(!opzione7, myLib.general.IsBitSet(letta.Zone[logico].opzioni1, 2));
            Assert.Empty(c.errori);
        }

        /// <summary>
        /// The zone dialog's balancing button (a zone of the 10-zone board, double-clicked on the drawing): the
        /// wiring diagram of the balancing chosen in the dialog opens beside it.
        /// </summary>
        [Fact]
        public void ZonaDalDisegno_Bilanciamento_MostraLoSchema()
        {
            c.NuovaSoluzione(4, 1);
            Living_Terminali pagina = c.Apri<Living_Terminali>(c.form.chiavi[2]);
            System.Drawing.Image schema = null;
            Quando<frmConfiguraTerminali>(d =>
            {
                Trova<UltraComboEditor>(d, "cmbBilanciamentoZona").SelectedIndex = 2;
                Trova<Infragistics.Win.Misc.UltraButton>(d, "ultraButton1").PerformClick();
                frmBilanciamento bilanciamento = Application.OpenForms.OfType<frmBilanciamento>().Single();
                schema = Trova<PictureBox>(bilanciamento, "pictureBox1").Image;
                bilanciamento.Close();
                Trova<Button>(d, "btnChiudi").PerformClick();
            });
            Mouse(pagina, MouseButtons.Left, 195, 95, true);
            Assert.NotNull(schema);
            Assert.Empty(c.errori);
        }

        /// <summary>
        /// The board's output A (terminal 11 of the drawing) double-clicked: its dialog's description and monostable
        /// time are confirmed, saved and read back.
        /// </summary>
        [Fact]
        public void UscitaDalDisegno_ConfiguraUscite_SalvataERiletta()
        {
            c.NuovaSoluzione(4, 1);
            Living_Terminali pagina = c.Apri<Living_Terminali>(c.form.chiavi[2]);
            bool aperto = false;
            Quando<frmConfiguraUscite>(d =>
            {
                aperto = true;
                Trova<TextBox>(d, "txtDescrizioneOut").Text = "SIRENA";
                Trova<NumericUpDown>(d, "nudMonostabileOut").Value = 30;
                Trova<Button>(d, "btnOk").PerformClick();
            });
            Mouse(pagina, MouseButtons.Left, 29, 100, true);
            Assert.True(aperto);
            general.Tag_RAM_Globale letta = c.SalvaERiapri();
            Assert.Equal("SIRENA", letta.Descrizioni.uscitefisse[0].descrizione.Trim());
            Assert.Equal(30, letta.Uscite[0].tempo_mono & 0x7F);
            Assert.Empty(c.errori);
        }

        /// <summary>
        /// The zones' summary (the zones' node): a zone's row double-clicked opens its configuration dialog; the
        /// description confirmed there is shown back in the grid, saved and read back.
        /// </summary>
        [Fact]
        public void RiepilogoZone_DoppioClic_ConfiguraTerminali_SalvataERiletta()
        {
            c.NuovaSoluzione(4, 1);
            riepilogo_generico pagina = c.Apri<riepilogo_generico>(c.form.chiavi[14]);
            UltraGrid griglia = Campo<UltraGrid>(pagina, "ultraGrid1");
            int riga = griglia.Rows.Cast<UltraGridRow>().First(r => Convert.ToInt32(r.Cells["_ID"].Value) == 2).Index;
            bool aperto = false;
            Quando<frmConfiguraTerminali>(d =>
            {
                aperto = true;
                Trova<TextBox>(d, "txtDescrizioneZona").Text = "INGRESSO";
                Trova<Button>(d, "btnOk").PerformClick();
            });
            DoppioClic(griglia, riga, 1);
            Assert.True(aperto);
            Assert.Contains(griglia.Rows[riga].Cells.Cast<UltraGridCell>(), x => Convert.ToString(x.Value).Trim() == "INGRESSO");
            general.Tag_RAM_Globale letta = c.SalvaERiapri();
            Assert.Equal("INGRESSO", letta.Descrizioni.logici[2].descrizione.Trim());
            Assert.Empty(c.errori);
        }

        /// <summary>
        /// The zones' summary: "select all" of an area column (its header's menu) while the first zone's description
        /// is the active cell ticks the column and leaves that zone's description as it was.
        /// </summary>
        [Fact]
        public void RiepilogoZone_SelezionaTuttiConDescrizioneAttiva_DescrizioneIntatta()
        {
            c.NuovaSoluzione(4, 1);
            riepilogo_generico pagina = c.Apri<riepilogo_generico>(c.form.chiavi[14]);
            UltraGrid griglia = Campo<UltraGrid>(pagina, "ultraGrid1");
            DataGridView vista = Tutti(griglia).OfType<DataGridView>().First();
            for (int k = 0; k < vista.ColumnCount && griglia.ActiveCell?.Column.Key != "_DESCRIZIONE"; k++)
                vista.CurrentCell = vista[k, 0];
            Assert.Equal("_DESCRIZIONE", griglia.ActiveCell.Column.Key);
            int id = Convert.ToInt32(griglia.Rows[0].Cells["_ID"].Value);
            string prima = c.ram.Descrizioni.logici[id].descrizione;
            typeof(riepilogo_generico).GetField("indicecolonna", BindingFlags.NonPublic | BindingFlags.Instance)
                .SetValue(pagina, griglia.DisplayLayout.Bands[0].Columns["_AREA1"].Index);
            typeof(riepilogo_generico).GetMethod("SelectAll", BindingFlags.NonPublic | BindingFlags.Instance)
                .Invoke(pagina, new object[] { null, EventArgs.Empty });
            Assert.True(Convert.ToBoolean(griglia.Rows[0].Cells["_AREA1"].Value));
            Assert.Equal(prima, c.ram.Descrizioni.logici[id].descrizione);
            Assert.Empty(c.errori);
        }

        /// <summary>
        /// The RF field analysis of a wireless zone (terminal 1 of a wireless expansion, receiver 0 on the bus):
        /// from its zone dialog's button the analysis reads from the receiver, through the panel stand-in, its map of
        /// enrolled devices and the levels it last measured, and charts the zone's signal and the field's noise.
        /// </summary>
        [Fact]
        public void ZonaViaRadio_AnalisiCampo_LeggeIlRicevitore()
        {
            Stubs.SimulatoreCentrale centrale = new Stubs.SimulatoreCentrale(0);
            centrale.Avvia();
            try
            {
                Environment.SetEnvironmentVariable("IXRAVEX_PORTA_CENTRALE", centrale.Porta.ToString());
                // What receiver 0 holds: its name (an AR receiver), its map of devices after the answer's 0xCC,
                // device 0 on the expansion's terminal 1, and the last levels: device 0's signal, the noise.
                centrale.ScriviLink(Stubs.SimulatoreCentrale.CENTRALE5, 0x01, 0, 65200, System.Text.Encoding.ASCII.GetBytes("RICEVITOREAR"));
                byte[] mappa = Enumerable.Repeat((byte)0xFF, 151).ToArray();
                for (int k = 0; k < 5; k++)
                    mappa[k * 30] = 0xCC;
                mappa[1] = 1;
                mappa[3] = 0;
                centrale.ScriviLink(Stubs.SimulatoreCentrale.CENTRALE5, 0x01, 0, 0x9000, mappa);
                centrale.ScriviLink(Stubs.SimulatoreCentrale.CENTRALE5, 0x01, 0, 0x500, new byte[] { 120, 0, 0, 0, 35, 0, 0, 0, 0, 0, 0 });
                c.NuovaSoluzione(4, 1);
                c.dati.CommSettings[7].IPAddress = "127.0.0.1:" + centrale.Porta;
                c.dati.CommSettings[7].TipoComm = 1;
                c.dati.CommSettings[7].UserNameTCP = "";
                c.dati.CommSettings[7].PasswordTCP = "";
                c.ram.expander.presenti = 1;
                c.ram.exp_wireless.abilitati = 1;
                c.SalvaERiapri(true);
                c.ram.Radiointerfaces[0] = 1;
                Living_Terminali pagina = c.Apri<Living_Terminali>(c.form.chiavi[2]);
                object[] segnale = null, rumore = null;
                Quando<frmConfiguraTerminali>(d =>
                {
                    Quando<frmAnalisiCampo>(a =>
                    {
                        segnale = Campo<object[]>(a, "Riga2");
                        rumore = Campo<object[]>(a, "Riga1");
                        Attendi(() => Convert.ToInt32(segnale[49]) != 0, 10);
                        a.Close();
                    });
                    Trova<Button>(d, "btnAnalisiRF").PerformClick();
                    Trova<Button>(d, "btnChiudi").PerformClick();
                });
                Mouse(pagina, MouseButtons.Left, 405, 60, true);
                Assert.Equal(120, Convert.ToInt32(segnale[49]));
                Assert.Equal(35, Convert.ToInt32(rumore[49]));
                Assert.Empty(c.errori);
            }
            finally
            {
                centrale.Ferma();
            }
        }

        /// <summary>
        /// A wireless zone (terminal 1 of a wireless expansion) set as a double terminal on the 4.0x panel: its
        /// dialog opens, the radio type list holding no entry for that terminal type and firmware.
        /// </summary>
        [Fact]
        public void ZonaViaRadio_TerminaleDoppio_DialogoAperto()
        {
            c.NuovaSoluzione(4, 1);
            c.ram.expander.presenti = 1;
            c.ram.exp_wireless.abilitati = 1;
            c.SalvaERiapri(true);
            c.ram.Terminali[c.ram.VettoreTerminaliFisici[11]].tipo_term = 3;
            Living_Terminali pagina = c.Apri<Living_Terminali>(c.form.chiavi[2]);
            bool aperto = false;
            Quando<frmConfiguraTerminali>(d =>
            {
                aperto = true;
                Trova<Button>(d, "btnChiudi").PerformClick();
            });
            Mouse(pagina, MouseButtons.Left, 405, 60, true);
            Assert.True(aperto);
            Assert.Empty(c.errori);
        }

        /// <summary>
        /// The wireless enrolment of a zone's sensor (terminal 1 of a wireless expansion) from its zone dialog: the
        /// panel stand-in (the customer's panel, receiver 0 on its bus) is told to enrol the sensor, its receiver
        /// reports it learnt (what the sensor's own transmission makes it report), the dialog writes the expander's
        /// radio data and ends as done; the sensor's type is saved with the solution and read back.
        /// </summary>
        [Fact]
        public void ZonaViaRadio_Arruolamento_SensoreSalvato()
        {
            Stubs.SimulatoreCentrale centrale = new Stubs.SimulatoreCentrale(0);
            centrale.Avvia();
            try
            {
                Environment.SetEnvironmentVariable("IXRAVEX_PORTA_CENTRALE", centrale.Porta.ToString());
                c.NuovaSoluzione(4, 1);
                c.dati.CommSettings[7].IPAddress = "127.0.0.1:" + centrale.Porta;
                c.dati.CommSettings[7].TipoComm = 1;
                c.dati.CommSettings[7].UserNameTCP = "";
                c.dati.CommSettings[7].PasswordTCP = "";
                c.ram.expander.presenti = 1;
                c.ram.exp_wireless.abilitati = 1;
                c.SalvaERiapri(true);
                // the panel stand-in as the customer's panel (as Centrale5CameraTests), receiver 0 on its bus
                object mappa = Activator.CreateInstance(typeof(general).Assembly.GetType("Centrale5.Map"), c.cliente.Firmware, c.cliente.Modello);
                Func<string, uint> indirizzo = nome => (uint)(int)mappa.GetType().GetField(nome).GetValue(mappa);
                Stubs.IdentitaCentrale.Imposta(centrale, c.cliente.TipoCentrale, c.cliente.Modello, c.cliente.Firmware);
                centrale.ScriviLink(Stubs.SimulatoreCentrale.CENTRALE5, 0, 0, indirizzo("lettori_via_radio"), new byte[] { 1 });
                centrale.ScriviLink(Stubs.SimulatoreCentrale.CENTRALE5, 0x01, 0, indirizzo("verificasensarruolati"), new byte[] { 255, 0 });
                Living_Terminali pagina = c.Apri<Living_Terminali>(c.form.chiavi[2]);
                string stato = null;
                Quando<frmConfiguraTerminali>(d =>
                {
                    Trova<UltraComboEditor>(d, "ultraComboEditor6").Value = 1;
                    Quando<frmArruolaViaradio>(a =>
                    {
                        Trova<Button>(a, "btnArruola").PerformClick();
                        stato = Trova<Infragistics.Win.Misc.UltraLabel>(a, "ultraLabel1").Text;
                        a.Close();
                    });
                    Trova<Infragistics.Win.Misc.UltraButton>(d, "ultraButton4").PerformClick();
                    Trova<Button>(d, "btnOk").PerformClick();
                });
                Mouse(pagina, MouseButtons.Left, 405, 60, true);
                Assert.Equal(myLib.StringheFunct.CercaStringa(9448, c.dati.StringheGlobali), stato);
                // the receiver was told to learn a sensor of that kind for the physical terminal 11
                byte[] comando = centrale.LeggiLink(Stubs.SimulatoreCentrale.CENTRALE5, 0x01, 0, indirizzo("arruolasensori"), 5);
                Assert.Equal(new byte[] { myLib.general.ConvertiTipoHW(1), 11, 0, 0, 42 }, comando);
                short logico = c.ram.VettoreTerminaliFisici[11];
                general.Tag_RAM_Globale letta = c.SalvaERiapri();
                Assert.Equal(myLib.general.ConvertiTipoFW(1), general.RestituisciNibble(0, letta.wls_pgm_data[logico].type_amp));
                Assert.Empty(c.errori);
            }
            finally
            {
                centrale.Ferma();
            }
        }

        /// <summary>
        /// The page's older sort of the inputs (OLDSort_Zones), inputs 1 and 0 in that order: input 1's companion
        /// terminal entry (MAX_NUM_TERMINALI_LOGICI further on) moves to input 0's with its description.
        /// </summary>
        [Fact]
        public void VecchioOrdinamento_TerminaleCompagnoSpostatoConLaDescrizione()
        {
            c.NuovaSoluzione(4, 1);
            Living_Terminali pagina = c.Apri<Living_Terminali>(c.form.chiavi[2]);
            general.Tag_RAM_Globale ram = pagina._ram;
            int l = general.MAX_NUM_TERMINALI_LOGICI;
            for (int i = 0; i < ram.VettoreTerminaliFisici.Length; i++) ram.VettoreTerminaliFisici[i] = (byte)(i < 2 ? 1 - i : 0xFF);
            ram.Descrizioni.logici[1 + l].descrizione = "COMPAGNO";
            ram.Terminali[1 + l].tipo_term = 9;
            typeof(Living_Terminali).GetMethod("OLDSort_Zones", BindingFlags.NonPublic | BindingFlags.Instance).Invoke(pagina, null);
            Assert.Equal("COMPAGNO", ram.Descrizioni.logici[l].descrizione);
            Assert.Equal(9, ram.Terminali[l].tipo_term);
        }
    }
}
