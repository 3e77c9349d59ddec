/*
 * Drives the panel type 2 configurator through its WinForms pages and controls and checks what
 * they write into the shared RAM structure, the database and the panel's memory. Each test first
 * calls CreaFrmMain, which fills the fields dg, cliente and ram that later steps and assertions
 * read. Pages are reached by selecting tree nodes with ApriPagina, and controls are found by name
 * with Controllo. A modal window is handled by an action queued with Centrale2PageTests.Quando
 * before the button that opens it is pressed, because the press returns only once that window is
 * closed. Tests that talk to a panel call AvviaCentrale after CreaFrmMain, seed its memory with
 * Scrivi and call Ferma before asserting.
 */
using System;
using System.Linq;
using System.Windows.Forms;
using Infragistics.Win.UltraWinTree;
using Xunit;
using globaldef;
using C3 = Centrale3;

namespace IxraVex.Tests
{
    /// <summary>
    /// Jobs of the panel type 2 configurator (Centrale3), with FrmMain created as IxraVex's FormMain does for a new
    /// SmallLoop solution (FormMain.NuovoCliente.cs) and its pages opened from the tree.
    /// </summary>
    public class Centrale3Tests
    {
        /// <summary>
        /// Global data, customer record and panel RAM of the current test, set by CreaFrmMain.
        /// Tests change them after FrmMain exists and expect its pages, the Comm link and the
        /// database calls to see those changes.
        /// </summary>
        private globaldatatype dg;
        private globaldatatype.DatiAnagrafici cliente;
        private C3.general.Tag_RAM_Globale ram;

        /// <summary>
        /// Builds a new solution for a panel of type 2 with the given firmware string and shows its
        /// main window. The steps run in order: global data, customer (which sets Modello), then
        /// the RAM built for that model and firmware, and only then the form that takes all three
        /// by reference. Show and DoEvents let the window build its tree before the caller selects
        /// a node.
        /// </summary>
        private C3.FrmMain CreaFrmMain(string firmware = "2.00")
        {
            dg = new globaldatatype();
            dg.Inizializza_Global_Data(ref dg);
            // The instance is not kept, so only the constructor's effects count, and they come
            // before the customer and RAM are initialised.
            new C3.general((byte)0);
            cliente = new globaldatatype.DatiAnagrafici();
            dg.InizializzaCliente(ref cliente, 2, 0, firmware);
            ram = new C3.general.Tag_RAM_Globale();
            // Uses cliente.Modello, which has a value only after InizializzaCliente on the line
            // above.
            new C3.general((byte)cliente.Modello).InizializzaRAMGlobale(ref ram, ref dg.StringheGlobali, 2, 0, firmware);
            C3.FrmMain frm = new C3.FrmMain(ref cliente, ref dg, ref ram);
            frm.Show();
            Application.DoEvents();
            return frm;
        }

        /// <summary>
        /// Searches the node tree depth first, visiting each node before its children, and returns
        /// the first node whose Key contains chiave as a substring. A short key can therefore match
        /// a longer one that comes earlier. Nodes with a null Key are skipped but their children
        /// are still searched, and the method returns null when no node matches.
        /// </summary>
        private static UltraTreeNode Cerca(TreeNodesCollection nodi, string chiave)
        {
            foreach (UltraTreeNode n in nodi.Cast<UltraTreeNode>())
            {
                if (n.Key != null && n.Key.Contains(chiave)) return n;
                UltraTreeNode f = Cerca(n.Nodes, chiave);
                if (f != null) return f;
            }
            return null;
        }

        /// <summary>Selects the tree node of a section and returns the page FrmMain opened in its panel.</summary>
        private static Form ApriPagina(C3.FrmMain frm, string chiave)
        {
            // ApriPagina depends on Cerca returning null on no match, so the assertion fails with
            // a clear message instead of a null reference.
            UltraTreeNode nodo = Cerca(frm.ultraTree1.Nodes, chiave);
            Assert.NotNull(nodo);
            nodo.Selected = true;
            Application.DoEvents();
            // FrmMain shows the selected page as the first control of the panel named mainPanel.
            // Indexing with [0] throws if either the panel or the page is missing.
            Panel pannello = (Panel)frm.Controls.Find("mainPanel", true)[0];
            return (Form)pannello.Controls[0];
        }

        /// <summary>
        /// Finds a control by name anywhere below f, searching nested containers too, and takes the
        /// first match. A missing name throws an index error, and a control of another type throws
        /// a cast error.
        /// </summary>
        private static T Controllo<T>(Form f, string nome) where T : Control
        {
            return (T)f.Controls.Find(nome, true)[0];
        }

        /// <summary>A double click on the device's line of the loop page: FrmLoop opens the device window (modal).</summary>
        private static void DoppioClic(C3.FrmLoop elenco, int indirizzo)
        {
            // Each list item's Name holds the device address as a number. Single throws unless
            // exactly one line has the address, so the device must be present before the page is
            // opened.
            elenco.lstLoop.Items.Cast<ListViewItem>().Single(i => Convert.ToInt32(i.Name) == indirizzo).Selected = true;
            // OnDoubleClick is protected on Control, so it is called through reflection; it raises
            // the list's DoubleClick event for the line selected above.
            typeof(Control).GetMethod("OnDoubleClick", System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance)
                .Invoke(elenco.lstLoop, new object[] { EventArgs.Empty });
        }

        [Fact]
        public void DeviceListTypedForThePrintKeepsItsOrder()
        {
            using (C3.FrmMain frm = CreaFrmMain())
            {
                // the loop page's print button: the device selection dialog (modal)
                Form elenco = ApriPagina(frm, "_SL_BASE_LOOP");
                // Read inside the dialog before Cancel is pressed, because the dialog's text is
                // gone once the press returns.
                string lista = null;
                Centrale2PageTests.Quando<C3.FrmSelStampa>(sel =>
                {
                    Controllo<RadioButton>(sel, "rdbStampaLista").Checked = true;
                    TextBox testo = Controllo<TextBox>(sel, "txtLista");
                    // typed one character at a time at the caret, a stray space among them
                    foreach (string c in new[] { "5", " ", ",", "6" }) testo.SelectedText = c;
                    lista = testo.Text;
                    Controllo<Button>(sel, "btnAnnulla").PerformClick();
                });
                PremiPagina(elenco, "toolStripButton3");
                Assert.Equal("5,6", lista);
            }
        }

        [Fact]
        public void WalkTestEndsWhenItsWindowIsClosedWhileRunning()
        {
            using (C3.FrmMain frm = CreaFrmMain())
            {
                // Connects before any page opens, so the walk test window finds a panel that
                // answers.
                Stubs.SimulatoreCentrale centrale = AvviaCentrale();
                ram.Loop.Type = (byte)C3.general.Tag_RAM_Globale.TipoLoop.TIPO_APOLLO;
                C3.general.InizializzaAttributiDevice(cliente.Firmware, ref ram.Loop.Devices[5], true, C3.general.AP_OPTIC_SMOKE, 1, 78, false, false, ram, 5);
                // the loop page's walk test button (modal)
                Form elenco = ApriPagina(frm, "_SL_BASE_LOOP");
                bool fermato = false;
                Centrale2PageTests.Quando<C3.FrmWalkTest>(walk =>
                {
                    // A WinForms timer ticks on the UI thread while the modal window's message
                    // loop runs, so the tick handler can act on the window while btnWTStart's
                    // click is still running.
                    using (Timer attesa = new Timer { Interval = 200 })
                    {
                        int giri = 0;
                        // the window is closed while the test runs; a run that goes on without it is stopped after 5 s
                        attesa.Tick += (o, e) =>
                        {
                            // With a 200 ms interval the window is closed on the second tick,
                            // about 0.4 s after the start. From tick 28 on, about 5.6 s in, the
                            // run is stopped by hand once and fermato records that it had to be.
                            if (++giri == 2) walk.Close();
                            else if (giri > 27 && !fermato)
                            {
                                fermato = true;
                                // OnClick is called through reflection because PerformClick does
                                // nothing when the button cannot be selected, which is the case
                                // once its window is closed.
                                typeof(Control).GetMethod("OnClick", System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance)
                                    .Invoke(Controllo<Button>(walk, "btnWTStop"), new object[] { EventArgs.Empty });
                            }
                        };
                        attesa.Start();
                        Controllo<Button>(walk, "btnWTStart").PerformClick();
                        attesa.Stop();
                    }
                });
                PremiPagina(elenco, "tbWalkTest");
                centrale.Ferma();
                // The test passes only when the run ended by itself after the window closed,
                // before the timer had to stop it.
                Assert.False(fermato);
            }
        }

        [Fact]
        public void PanelParametersPageWritesTheRam()
        {
            using (C3.FrmMain frm = CreaFrmMain())
            {
                C3.FrmCentrale pagina = Assert.IsType<C3.FrmCentrale>(ApriPagina(frm, "_SL_STANDARD"));
                // The delay is kept in steps of 5, so 60 in the box is stored as 60 / 5 = 12.
                pagina.nudRitardoDialer.Value = 60;
                pagina.chkBuzzerEsclusi.Checked = true;
                // Only item index 2 is checked, and the expected Pattern of 4 matches bit 2 of a
                // bit mask.
                pagina.clbPattern.SetItemChecked(2, true);
                // FormToStruct copies the controls into ram; without this call the RAM keeps the
                // values it had when the page opened.
                pagina.FormToStruct();
                Assert.Equal(12, ram.Centrale.DelayDialer);
                Assert.True(ram.Centrale.BuzzerEsclusi);
                Assert.Equal(4, ram.Centrale.Pattern);
            }
        }

        [Fact]
        public void LoopPageListsThePresentDevices()
        {
            using (C3.FrmMain frm = CreaFrmMain())
            {
                ram.Loop.Type = (byte)C3.general.Tag_RAM_Globale.TipoLoop.TIPO_APOLLO;
                // Marks address 5 present on the APOLLO loop before the page opens, so the page
                // lists this single device.
                C3.general.InizializzaAttributiDevice(cliente.Firmware, ref ram.Loop.Devices[5], true, C3.general.AP_OPTIC_SMOKE, 1, 78, false, false, ram, 5);
                ram.Loop.Devices[5].Descrizione = "Corridoio";
                C3.FrmLoop pagina = Assert.IsType<C3.FrmLoop>(ApriPagina(frm, "_SL_BASE_LOOP"));
                ListViewItem riga = Assert.Single(pagina.lstLoop.Items.Cast<ListViewItem>());
                // The address is shown padded to three digits.
                Assert.Equal("005", riga.Text);
                Assert.Equal("Corridoio", riga.SubItems[2].Text);
                Assert.Equal(6, riga.ImageIndex);
            }
        }

        [Fact]
        public void DeviceWindowWritesItsSettingsBack()
        {
            using (C3.FrmMain frm = CreaFrmMain())
            {
                ram.Loop.Type = (byte)C3.general.Tag_RAM_Globale.TipoLoop.TIPO_APOLLO;
                // The device has to be present before the page opens, or DoppioClic finds no line
                // for address 5.
                C3.general.InizializzaAttributiDevice(cliente.Firmware, ref ram.Loop.Devices[5], true, C3.general.AP_OPTIC_SMOKE, 1, 78, false, false, ram, 5);
                C3.FrmLoop elenco = Assert.IsType<C3.FrmLoop>(ApriPagina(frm, "_SL_BASE_LOOP"));
                Centrale2PageTests.Quando<C3.FrmDevice>(dispositivo =>
                {
                    Controllo<TextBox>(dispositivo, "txtDescrizione").Text = "Scala B";
                    // The zone combo's index lands in F_Zona unchanged, so index 3 is stored as 3.
                    Controllo<ComboBox>(dispositivo, "cmbZona").SelectedIndex = 3;
                    // OK closes the modal device window; DoppioClic returns only after that, and
                    // the assertions then read the RAM.
                    Controllo<Button>(dispositivo, "btnOK").PerformClick();
                });
                DoppioClic(elenco, 5);
                Assert.Equal("Scala B", ram.Loop.Devices[5].Descrizione);
                Assert.Equal(3, ram.Loop.Devices[5].F_Zona);
            }
        }

        [Fact]
        public void HolidaysPrintFillsTheReport()
        {
            using (C3.FrmMain frm = CreaFrmMain())
            {
                // The label is set before the holidays page opens, so the print shows it.
                ram.Festivita[0].Label = "Capodanno";
                // the holidays page's print button (print preview, modal)
                Form pagina = Assert.IsType<C3.FrmFestivita>(ApriPagina(frm, "_SL_BASE_FEST"));
                string testo = null;
                Centrale2PageTests.Quando<C3.FrmStampe>(stampa =>
                {
                    // The viewer's report text is taken from the only TextBox inside the
                    // CrystalReportViewer.
                    testo = stampa.Controls.OfType<CrystalDecisions.Windows.Forms.CrystalReportViewer>().Single().Controls.OfType<TextBox>().Single().Text;
                    stampa.Close();
                });
                PremiPagina(pagina, "toolStripButton3");
                Assert.Contains("Capodanno", testo);
            }
        }

        [Fact]
        public void WholeProgrammingPrintsZonesAndTimers()
        {
            using (C3.FrmMain frm = CreaFrmMain())
            {
                // the data folder as setup.sh makes it (devices.xml, read by the power supply section)
                CreaCartellaDati();
                // a detector as the loop scan learns it, in no zone (0)
                ram.Loop.Type = (byte)C3.general.Tag_RAM_Globale.TipoLoop.TIPO_APOLLO;
                // Zone argument 0: the detector belongs to no zone, so its row in the print shows
                // "--".
                C3.general.InizializzaAttributiDevice(cliente.Firmware, ref ram.Loop.Devices[5], true, C3.general.AP_OPTIC_SMOKE, 0, 78, false, false, ram, 5);
                C3.FrmZone zone = Assert.IsType<C3.FrmZone>(ApriPagina(frm, "_SL_BASE_ZONE"));
                // Grid row index 2 is the third zone; timer 1 is set to zone 3 below, so both rows
                // should print this label.
                Controllo<Infragistics.Win.UltraWinGrid.UltraGrid>(zone, "griglia").Rows[2].Cells["Descrizione"].Value = "Archivio";
                // timer 1 on zone 3; the others keep no zone
                Form timers = ApriPagina(frm, "_SL_BASE_TIMER");
                Controllo<Infragistics.Win.UltraWinEditors.UltraComboEditor>(timers, "cmbZone").Value = 3;
                // Moving to the site page leaves the timers page before the print from the main
                // toolbar.
                ApriPagina(frm, "#");
                // the tab's print button: the sections dialog as it opens, OK, then the preview (modal)
                string testo = null;
                // Two dialogs open in turn. The sections dialog is accepted as it opens, and the
                // preview's text is captured before the preview is closed.
                Centrale2PageTests.Quando<C3.FrmSelStampaALL>(d => ((Button)d.AcceptButton).PerformClick());
                Centrale2PageTests.Quando<C3.FrmStampe>(stampa =>
                {
                    testo = stampa.Controls.OfType<CrystalDecisions.Windows.Forms.CrystalReportViewer>().Single().Controls.OfType<TextBox>().Single().Text;
                    stampa.Close();
                });
                Premi(frm, "toolStripButton3");
                // the rows after each table's name and header: timer 1 prints its zone's label, the others "--"; so does the detector
                Func<string, int, string> riga = (tabella, n) => testo.Substring(testo.IndexOf("[" + tabella + "]")).Split(new[] { "\r\n" }, StringSplitOptions.None)[2 + n];
                Assert.EndsWith("| Archivio", riga("timers", 1));
                Assert.EndsWith("| --", riga("timers", 2));
                Assert.Contains("| Archivio ", riga("zone", 3));
                Assert.EndsWith("| --", riga("devices", 1));
            }
        }

        [Fact]
        public void SitePageWritesTheCustomerData()
        {
            using (C3.FrmMain frm = CreaFrmMain())
            {
                // The node key "#" opens the site page, a FrmImpianto, as the cast below relies
                // on.
                Form pagina = ApriPagina(frm, "#");
                Controllo<TextBox>(pagina, "txtNomeImpianto").Text = "Magazzino Nord";
                Controllo<TextBox>(pagina, "txtCitta").Text = "Parma";
                ((C3.FrmImpianto)pagina).FormToStruct();
                Assert.Equal("Magazzino Nord", ram.DatiCliente.Nome);
                Assert.Equal("Parma", ram.DatiCliente.Citta);
            }
        }

        [Fact]
        public void ZonesPageWritesLabelsAndTimes()
        {
            using (C3.FrmMain frm = CreaFrmMain())
            {
                C3.FrmZone pagina = Assert.IsType<C3.FrmZone>(ApriPagina(frm, "_SL_BASE_ZONE"));
                Infragistics.Win.UltraWinGrid.UltraGrid griglia = Controllo<Infragistics.Win.UltraWinGrid.UltraGrid>(pagina, "griglia");
                griglia.Rows[2].Cells["Descrizione"].Value = "Archivio";
                // Times are kept in steps of 5 s, so 17 s becomes 3, because the part past 15 is
                // dropped instead of rounded up.
                griglia.Rows[2].Cells["TPreallarme"].Value = 17;
                pagina.FormToStruct();
                Assert.Equal("Archivio", ram.Zones[2].Label);
                // seconds kept in units of 5
                Assert.Equal(3, ram.Zones[2].T_PreAlarmTime);
            }
        }

        [Fact]
        public void TimersPageWritesTheStartTime()
        {
            using (C3.FrmMain frm = CreaFrmMain())
            {
                C3.FrmTimers pagina = Assert.IsType<C3.FrmTimers>(ApriPagina(frm, "_SL_BASE_TIMER"));
                // Start times are kept as minutes since midnight, so 18:30 becomes 18 * 60 + 30 =
                // 1110.
                Controllo<Infragistics.Win.UltraWinMaskedEdit.UltraMaskedEdit>(pagina, "umeTimer1_ON").Value = "18:30";
                pagina.FormToStruct();
                // minutes since midnight
                Assert.Equal(1110u, ram.Timers[0].Start1);
            }
        }

        [Fact]
        public void WiringPictureFollowsTheDeviceSoftwareType()
        {
            using (C3.FrmMain frm = CreaFrmMain())
            {
                // The image path is dg.path_img followed by a name chosen from the device's
                // software type, as the expected value shows.
                dg.path_img = "/immagini/";
                ram.Loop.Type = (byte)C3.general.Tag_RAM_Globale.TipoLoop.TIPO_APOLLO;
                // Address 9 is given the XP95 optical sensor software type so the wiring window
                // chooses that picture.
                C3.general.InizializzaAttributiDevice(cliente.Firmware, ref ram.Loop.Devices[9], true, C3.general.AP_OPTIC_SMOKE, 1,
                    (byte)C3.XP95.SWTYPE_XP95_OPTICAL_SENSOR, false, false, ram, 9);
                // the device window's wiring button (modal)
                C3.FrmLoop elenco = Assert.IsType<C3.FrmLoop>(ApriPagina(frm, "_SL_BASE_LOOP"));
                string immagine = null;
                Centrale2PageTests.Quando<C3.FrmDevice>(dispositivo =>
                {
                    // Queued inside the device window's action, before btCablaggio is pressed,
                    // because the wiring window also opens modally.
                    Centrale2PageTests.Quando<C3.FrmCablaggi>(c => { immagine = Controllo<PictureBox>(c, "pbCablaggio").ImageLocation; c.Close(); });
                    Controllo<Button>(dispositivo, "btCablaggio").PerformClick();
                    // The device window is closed without OK, so the device settings are not
                    // written back.
                    dispositivo.Close();
                });
                DoppioClic(elenco, 9);
                Assert.Equal("/immagini/XP95 DETECTORS.JPG", immagine);
            }
        }

        [Fact]
        public void FirmwareOneOpensTheOldEquationPage()
        {
            // Firmware 1.00 opens FrmEquazioni for the equations node, while the 2.00 default
            // opens FrmEquazioni_20.
            using (C3.FrmMain frm = CreaFrmMain("1.00"))
                Assert.IsType<C3.FrmEquazioni>(ApriPagina(frm, "_SL_BASE_EQUAZ"));
        }

        /// <summary>Points the Centrale3 link (CommSettings slot 2) at the panel stand-in on 127.0.0.1.</summary>
        private Stubs.SimulatoreCentrale AvviaCentrale()
        {
            // Avvia starts the listener whose Porta is put into the address below; Ferma must be
            // called at the end of each test that starts it.
            Stubs.SimulatoreCentrale centrale = new Stubs.SimulatoreCentrale(0);
            centrale.Avvia();
            // The connection settings go into slot 2 of dg.CommSettings, the slot the Centrale3
            // Comm code reads.
            dg.CommSettings[2].TipoComm = 1;
            dg.CommSettings[2].IPAddress = "127.0.0.1:" + centrale.Porta;
            dg.CommSettings[2].MaxTent = 3;
            dg.CommSettings[2].LenFrame = 64;
            dg.CommSettings[2].TimeOut = 2000;
            return centrale;
        }

        /// <summary>
        /// Presses a button of FrmMain's own toolbar. Several strips can be named toolStrip1 when
        /// the open page has its own, so the first one that holds the key is taken. DoEvents lets
        /// the work the click queued finish before the test goes on.
        /// </summary>
        private static void Premi(C3.FrmMain frm, string pulsante)
        {
            ToolStrip barra = frm.Controls.Find("toolStrip1", true).OfType<ToolStrip>().First(b => b.Items.ContainsKey(pulsante));
            barra.Items[pulsante].PerformClick();
            Application.DoEvents();
        }

        [Fact]
        public void ProgrammingWrittenToThePanelReadsBack()
        {
            using (C3.FrmMain frm = CreaFrmMain())
            {
                Stubs.SimulatoreCentrale centrale = AvviaCentrale();
                ram.Festivita[3].Day = 29;
                ram.Festivita[3].Month = 6;
                ram.Festivita[3].Endurance = 1;
                ram.Timers[1].Attivo = true;
                ram.Timers[1].Start1 = 480;
                ram.Zones[4].Label = "Magazzino";
                // toolStripButton2 writes the programming to the panel. The fields are then
                // spoiled and toolStripButton1 reads it back, so the assertions pass only if the
                // read restored them.
                Premi(frm, "toolStripButton2");
                ram.Festivita[3].Day = 1;
                ram.Timers[1].Start1 = 0;
                ram.Zones[4].Label = "";
                Premi(frm, "toolStripButton1");
                centrale.Ferma();
                Assert.Equal(29, ram.Festivita[3].Day);
                Assert.Equal(480u, ram.Timers[1].Start1);
                // The label is trimmed because the read-back label may carry padding.
                Assert.Equal("Magazzino", ram.Zones[4].Label.Trim());
            }
        }

        [Fact]
        public void FullReadGivesLoopDevicesTheirSoftwareType()
        {
            using (C3.FrmMain frm = CreaFrmMain())
            {
                Stubs.SimulatoreCentrale centrale = AvviaCentrale();
                ram.Loop.Type = (byte)C3.general.Tag_RAM_Globale.TipoLoop.TIPO_APOLLO;
                C3.general.InizializzaAttributiDevice(cliente.Firmware, ref ram.Loop.Devices[6], true, C3.general.AP_OPTIC_SMOKE, 1, 78, false, false, ram, 6);
                Premi(frm, "toolStripButton2");
                // Clearing SwType proves that the read sets it again from the hardware type the
                // panel keeps.
                ram.Loop.Devices[6].SwType = 0;
                Premi(frm, "toolStripButton1");
                centrale.Ferma();
                // hardware type 5 of an APOLLO loop is the XP95 optical smoke detector, software type 78
                Assert.Equal(78, ram.Loop.Devices[6].SwType);
            }
        }

        /// <summary>
        /// Same as Premi but on a page's own toolbar, also found by looking for the strip that
        /// holds the button key.
        /// </summary>
        private static void PremiPagina(Form pagina, string pulsante)
        {
            pagina.Controls.Find("toolStrip1", true).OfType<ToolStrip>().First(b => b.Items.ContainsKey(pulsante)).Items[pulsante].PerformClick();
            Application.DoEvents();
        }

        [Fact]
        public void ExtinguishingBoardIsWrittenToThePanelAndReadBack()
        {
            using (C3.FrmMain frm = CreaFrmMain())
            {
                Stubs.SimulatoreCentrale centrale = AvviaCentrale();
                // The extinguishing node shows only for this bus configuration.
                // RicaricaAlberoCentrale rebuilds the tree so ApriPagina can find it.
                ram.Centrale.BusConfig = 0x01;   // extinguishing board on the bus
                frm.RicaricaAlberoCentrale();
                Form pagina = Assert.IsType<C3.FrmSchedaEstinzione>(ApriPagina(frm, "_SL_ACC_ESTINZ"));
                Controllo<NumericUpDown>(pagina, "nudPreExtTime").Value = 30;
                // Checking zone item 2 alone gives ZoneBlock_1 = 0x04, bit 2.
                Controllo<CheckedListBox>(pagina, "clbZone").SetItemChecked(2, true);
                PremiPagina(pagina, "toolStripButton2");
                // Cleared between the write and the read, so the asserted values can only come
                // from the panel.
                ram.SchedaEstinz.PreExtTime = 0;
                ram.SchedaEstinz.ZoneBlock_1 = 0;
                PremiPagina(pagina, "toolStripButton1");
                centrale.Ferma();
                Assert.Equal(30u, ram.SchedaEstinz.PreExtTime);
                Assert.Equal(0x04, ram.SchedaEstinz.ZoneBlock_1);
                // After the read the page also shows the value again, so it was refreshed from the
                // RAM.
                Assert.Equal(30, Controllo<NumericUpDown>(pagina, "nudPreExtTime").Value);
            }
        }

        [Fact]
        public void SmartLevelOutputIsWrittenToThePanelAndReadBack()
        {
            using (C3.FrmMain frm = CreaFrmMain())
            {
                Stubs.SimulatoreCentrale centrale = AvviaCentrale();
                // Bus configuration 0x08 adds power station 2 to the tree after the rebuild.
                ram.Centrale.BusConfig = 0x08;   // power station 2 on the bus
                frm.RicaricaAlberoCentrale();
                // output 2 of power station 2: the fifth SmartLevel output
                Form pagina = Assert.IsType<C3.FrmOUTSLevel>(ApriPagina(frm, "_SL_ACC_SLEVEL1&0$2"));
                Controllo<CheckBox>(pagina, "chk_OUT_Guasto").Checked = true;
                PremiPagina(pagina, "toolStripButton2");
                ram.SLevelOUT[4].OutMask = 0;
                PremiPagina(pagina, "toolStripButton1");
                centrale.Ferma();
                // With only the fault box checked, OutMask reads back as 0x04.
                Assert.Equal(0x04, ram.SLevelOUT[4].OutMask);
                Assert.True(Controllo<CheckBox>(pagina, "chk_OUT_Guasto").Checked);
            }
        }

        /// <summary>Saves the solution in a new data folder, so that the customer has its serial number.</summary>
        private void SalvaCliente(C3.FrmMain frm)
        {
            // A serial of -1 goes in, and SaveProgrammazione returns the serial the new record
            // got. Surveys and walk tests are saved under that serial.
            string fdb = CreaCartellaDati();
            long seriale = -1;
            new C3.database(frm, dg.StringheGlobali).SaveProgrammazione(cliente, ref seriale, fdb, ram, dg.CommSettings);
            cliente.Seriale = seriale;
        }

        [Fact]
        public void DirtyChamberSurveyReadsTheDetectorsAndIsSaved()
        {
            using (C3.FrmMain frm = CreaFrmMain())
            {
                Stubs.SimulatoreCentrale centrale = AvviaCentrale();
                ram.Loop.Type = (byte)C3.general.Tag_RAM_Globale.TipoLoop.TIPO_APOLLO;
                C3.general.InizializzaAttributiDevice(cliente.Firmware, ref ram.Loop.Devices[5], true, C3.general.AP_OPTIC_SMOKE, 1, 78, false, false, ram, 5);
                // The customer has to be saved before the survey, since the survey is stored under
                // its serial.
                SalvaCliente(frm);
                // the APOLLO loop's answer to the contamination request: 20, that is 4 steps off the clean 16
                centrale.Scrivi(1, 0, 0x414, new byte[] { 20 });
                // the loop page's dirty chambers button (modal): survey, then saved for the customer and loaded back
                Form elenco = ApriPagina(frm, "_SL_BASE_LOOP");
                object indirizzo = null, sporco = null;
                Centrale2PageTests.Quando<C3.FrmDirtyChambers>(d =>
                {
                    // On this window toolStripButton1 runs the survey and toolStripButton2 saves
                    // it for the customer.
                    PremiPagina(d, "toolStripButton1");
                    DataGridView griglia = Controllo<DataGridView>(d, "dgLoop");
                    indirizzo = griglia.Rows[0].Cells[0].Value;
                    // Column 0 holds the padded address and column 4 the dirt level. A reading of
                    // 20 against a clean 16 shows as (20 - 16) / 16 * 100 = 25 percent, printed as
                    // "025.00".
                    sporco = griglia.Rows[0].Cells[4].Value;
                    PremiPagina(d, "toolStripButton2");
                    d.Close();
                });
                PremiPagina(elenco, "tbDirty");
                centrale.Ferma();
                Assert.Equal("005", indirizzo);
                Assert.Equal("025.00", sporco);
                // After the save exactly one survey is in the RAM, and its first row keeps the raw
                // reading of 20.
                Assert.Equal(20, Assert.Single(ram.RilevazioneDirty).Righe[0].Dirty);
            }
        }

        [Fact]
        public void WalkTestStampsTheDetectorInAlarmAndIsSaved()
        {
            using (C3.FrmMain frm = CreaFrmMain())
            {
                Stubs.SimulatoreCentrale centrale = AvviaCentrale();
                ram.Loop.Type = (byte)C3.general.Tag_RAM_Globale.TipoLoop.TIPO_APOLLO;
                C3.general.InizializzaAttributiDevice(cliente.Firmware, ref ram.Loop.Devices[5], true, C3.general.AP_OPTIC_SMOKE, 1, 78, false, false, ram, 5);
                // The walk test session is saved under the customer's serial, so the customer is
                // saved first.
                SalvaCliente(frm);
                // the APOLLO loop's analogue answer to the status request: 60, past the trigger level 55
                centrale.Scrivi(1, 0, 0x412, new byte[] { 60 });
                // the loop page's walk test button (modal)
                Form elenco = ApriPagina(frm, "_SL_BASE_LOOP");
                string ora = null;
                Centrale2PageTests.Quando<C3.FrmWalkTest>(walk =>
                {
                    // A 200 ms timer that ticks inside the modal loop while btnWTStart's click
                    // runs the test.
                    using (Timer attesa = new Timer { Interval = 200 })
                    {
                        DataGridView griglia = Controllo<DataGridView>(walk, "dgLoop");
                        int giri = 0;
                        // the test runs until Stop: pressed once the detector has its time stamp (or after 30 s)
                        attesa.Tick += (o, e) =>
                        {
                            // Stop is pressed when column 4 of the first row gets a stamp, or
                            // after 150 ticks of 200 ms, which is 30 s.
                            if (Convert.ToString(griglia.Rows[0].Cells[4].Value) != "" || ++giri > 150)
                                Controllo<Button>(walk, "btnWTStop").PerformClick();
                        };
                        attesa.Start();
                        Controllo<Button>(walk, "btnWTStart").PerformClick();
                        attesa.Stop();
                        // The stamp is read before the save, so the assertion can compare it with
                        // what the saved session holds.
                        ora = Convert.ToString(griglia.Rows[0].Cells[4].Value);
                        // the session is saved for the customer and loaded back
                        PremiPagina(walk, "toolStripButton1");
                    }
                    walk.Close();
                });
                PremiPagina(elenco, "tbWalkTest");
                centrale.Ferma();
                // The stamp must parse as a date and time and match the first row of the only
                // saved session.
                Assert.True(DateTime.TryParse(ora, out _));
                Assert.Equal(ora, Assert.Single(ram.RilevazioneWT).Righe[0].Stamp);
            }
        }

        [Fact]
        public void RealTimeWindowPlotsTheDetectorsAnalogueValue()
        {
            using (C3.FrmMain frm = CreaFrmMain())
            {
                Stubs.SimulatoreCentrale centrale = AvviaCentrale();
                ram.Loop.Type = (byte)C3.general.Tag_RAM_Globale.TipoLoop.TIPO_APOLLO;
                C3.general.InizializzaAttributiDevice(cliente.Firmware, ref ram.Loop.Devices[5], true, C3.general.AP_OPTIC_SMOKE, 1, 78, false, false, ram, 5);
                // the APOLLO loop's analogue answer to the status request
                centrale.Scrivi(1, 0, 0x412, new byte[] { 42 });
                // the device window's test button (modal)
                C3.FrmLoop elenco = Assert.IsType<C3.FrmLoop>(ApriPagina(frm, "_SL_BASE_LOOP"));
                object valore = null;
                Centrale2PageTests.Quando<C3.FrmDevice>(dispositivo =>
                {
                    Centrale2PageTests.Quando<C3.FrmRealTime>(tempoReale =>
                    {
                        Controllo<Button>(tempoReale, "btValoreAnalogico").PerformClick();
                        // The chart's data source is a DataTable whose first row gets the plotted
                        // readings; column "s40" is polled below.
                        System.Data.DataTable valori = (System.Data.DataTable)Controllo<Infragistics.Win.UltraWinChart.UltraChart>(tempoReale, "ultraChart2").Data.DataSource;
                        DateTime fine = DateTime.Now.AddSeconds(10);
                        // Pumps messages for up to 10 s until the reading arrives, because it
                        // comes in asynchronously after btValoreAnalogico is pressed.
                        while (valori.Rows[0]["s40"] is DBNull && DateTime.Now < fine)
                            Application.DoEvents();
                        valore = valori.Rows[0]["s40"];
                        tempoReale.Close();
                    });
                    Controllo<Button>(dispositivo, "btTest").PerformClick();
                    dispositivo.Close();
                });
                DoppioClic(elenco, 5);
                centrale.Ferma();
                // The reading arrives as a double, so 42.0 is compared and not the byte 42.
                Assert.Equal(42.0, valore);
            }
        }

        [Fact]
        public void LoopScanLeftAtTheResetQuestionCanBeClosedWithOk()
        {
            using (C3.FrmMain frm = CreaFrmMain())
            {
                Stubs.SimulatoreCentrale centrale = AvviaCentrale();
                // This test uses a TALMENEX loop and no device set up on it.
                ram.Loop.Type = (byte)C3.general.Tag_RAM_Globale.TipoLoop.TIPO_TALMENEX;
                Form elenco = ApriPagina(frm, "_SL_BASE_LOOP");
                // abilitato records whether OK became enabled, and chiusa whether the wait window
                // was closed by OK. tenuto makes sure the owner byte is written only once.
                bool abilitato = false, chiusa = false, tenuto = false;
                int giri = 0;
                // the reset question is asked from the wait window's timer, where timers do not tick: answered No when idle
                Centrale2DeviceTests.Rispondi("No");
                using (Timer attesa = new Timer { Interval = 200 })
                {
                    attesa.Tick += (o, e) =>
                    {
                        C3.FrmWait wait = Application.OpenForms.OfType<C3.FrmWait>().FirstOrDefault();
                        // the window has opened: loop type written to the panel's RAM and the loop given back
                        if (wait == null || wait.Cursor != Cursors.Default || centrale.Leggi(1, 0, 0x406, 1)[0] != ram.Loop.Type) return;
                        // before the scan starts the panel reports the loop held by a PC (Loop_Owner 2)
                        if (!tenuto) centrale.Scrivi(1, 0, 0x4a8, new byte[] { 2 });
                        tenuto = true;
                        // OK pressed once enabled (or after 10 s); a window that OK cannot close is closed here
                        Button ok = Controllo<Button>(wait, "btOk");
                        // Up to 50 ticks of 200 ms, 10 s, are given for OK to become enabled.
                        if (!ok.Enabled && ++giri < 50) return;
                        // The timer is stopped first, so the clicks below do not run again on a
                        // later tick.
                        attesa.Stop();
                        abilitato = ok.Enabled;
                        // Hooked only now, so only a close started by OK or by the line below is
                        // counted.
                        wait.FormClosing += (f, c) => chiusa = true;
                        ok.PerformClick();
                        // Closing by hand also raises FormClosing, so chiusa is reset to false
                        // afterwards. That way the test fails when OK alone could not close the
                        // window, yet the modal call still returns.
                        if (!chiusa) { wait.Close(); chiusa = false; }
                    };
                    attesa.Start();
                    // the loop page's scan button (modal wait window)
                    PremiPagina(elenco, "tbScansione");
                }
                centrale.Ferma();
                Assert.True(abilitato);
                Assert.True(chiusa);
            }
        }

        [Fact]
        public void LogicalAddressesSaveWhoseCheckScanIsCancelledIsNotReportedDone()
        {
            using (C3.FrmMain frm = CreaFrmMain())
            {
                Stubs.SimulatoreCentrale centrale = AvviaCentrale();
                ram.Loop.Type = (byte)C3.general.Tag_RAM_Globale.TipoLoop.TIPO_TALMENEX;
                // the panel's temporary loop table holds no device (logical address 255 in every entry)
                byte[] tabella = new byte[1687];
                // Every entry is 0xFF, the logical address 255 that means no device.
                for (int i = 0; i < tabella.Length; i++) tabella[i] = 0xFF;
                centrale.Scrivi(1, 0, 0x920, tabella);
                Form elenco = ApriPagina(frm, "_SL_BASE_LOOP");
                ToolStripItem salva = elenco.Controls.Find("toolStrip1", true).OfType<ToolStrip>().First(b => b.Items.ContainsKey("tbSalvaIndirizzi")).Items["tbSalvaIndirizzi"];
                C3.FrmWait salvataggio = null;
                int giri = 0;
                using (Timer attesa = new Timer { Interval = 200 })
                {
                    attesa.Tick += (o, e) =>
                    {
                        // The wait windows open one after another and are found on each tick among
                        // the open forms.
                        C3.FrmWait wait = Application.OpenForms.OfType<C3.FrmWait>().FirstOrDefault();
                        if (wait == null) return;
                        // a loop command runs on the panel while its scheduler flags keep bit 3
                        bool inCorso = (centrale.Leggi(1, 0, 0x420, 1)[0] & 0x08) != 0;
                        Button ok = Controllo<Button>(wait, "btOk");
                        // While a command with cmd 2 runs, the flags are cleared, which ends that
                        // command on the panel.
                        if (inCorso && wait.cmd == 2)
                            centrale.Scrivi(1, 0, 0x420, new byte[] { 0 });
                        else if (inCorso && salvataggio == null)
                        {
                            // the scan that follows the save of the logical addresses is cancelled (Yes to the question)
                            salvataggio = wait;
                            // Queued before Cancel is pressed, so the confirmation message that
                            // Cancel opens is answered Yes. The "&" mnemonic is stripped so "&Yes"
                            // also matches.
                            Centrale2PageTests.Quando<Form>(m => Centrale2Tests.Tutti(m).OfType<Button>().First(b => b.Text.Replace("&", "") == "Yes").PerformClick(), Centrale2PageTests.Messaggio);
                            Controllo<Button>(wait, "btCancel").PerformClick();
                        }
                        else if (ok.Enabled)
                            ok.PerformClick();
                        // a window that OK cannot close is closed after 20 s
                        else if (++giri > 100)
                            wait.Close();
                    };
                    attesa.Start();
                    // the loop page's readdress button, then its save of the logical addresses (modal wait windows)
                    PremiPagina(elenco, "tbReindirizza");
                    // Readdressing enables the save of the logical addresses before the save is
                    // pressed.
                    Assert.True(salva.Enabled);
                    // The timeout count starts again for the second wait window.
                    giri = 0;
                    PremiPagina(elenco, "tbSalvaIndirizzi");
                }
                centrale.Ferma();
                Assert.NotNull(salvataggio);
                // The cancelled save's window reports ok as false, and the save button stays
                // enabled.
                Assert.False(salvataggio.ok);
                // the addresses are still to be saved
                Assert.True(salva.Enabled);
            }
        }

        [Fact]
        public void EventLogIsReadFromThePanel()
        {
            using (C3.FrmMain frm = CreaFrmMain())
            {
                Stubs.SimulatoreCentrale centrale = AvviaCentrale();
                // log status: not wrapped, newest event in slot 1; events are 6 bytes (time, id, subject) in EPROM
                centrale.Scrivi(1, 2, 0x2810, new byte[] { 0x01 });
                centrale.Scrivi(1, 2, 0x3000, new byte[] { 0x10, 0, 0, 0, 22, 250, 0x20, 0, 0, 0, 42, 252 });
                Form pagina = ApriPagina(frm, "_SL_BASE_LOGGER");
                // The logger page has a single toolbar, so the first strip is the one that holds
                // its read button.
                ToolStrip barra = pagina.Controls.Find("toolStrip1", true).OfType<ToolStrip>().First();
                barra.Items["toolStripButton1"].PerformClick();
                Application.DoEvents();
                centrale.Ferma();
                Assert.Equal(22, ram.Log.Event[0].EventID);
                Assert.Equal(252, ram.Log.Event[1].Subject);
                // The events after the two written ones read as 255, with no event data.
                Assert.Equal(255, ram.Log.Event[2].EventID);
            }
        }

        [Fact]
        public void ClockCalibrationIsWrittenToThePanel()
        {
            using (C3.FrmMain frm = CreaFrmMain())
            {
                Stubs.SimulatoreCentrale centrale = AvviaCentrale();
                // the panel page's clock calibration button (modal)
                Form pagina = ApriPagina(frm, "_SL_STANDARD");
                Centrale2PageTests.Quando<C3.FrmClockSettings>(taratura =>
                {
                    // 0x1234 is written as two bytes, low byte first, so the panel memory holds
                    // 0x34 then 0x12.
                    Controllo<TrackBar>(taratura, "trackBar1").Value = 0x1234;
                    Controllo<Button>(taratura, "btnScrivi").PerformClick();
                    taratura.Close();
                });
                PremiPagina(pagina, "tbTaratura");
                byte[] valore = centrale.Leggi(1, 2, 0x2820, 2);
                centrale.Ferma();
                Assert.Equal(new byte[] { 0x34, 0x12 }, valore);
            }
        }

        [Fact]
        public void BatteryCapacityIsCalculatedWithTheShippedDeviceFile()
        {
            using (C3.FrmMain frm = CreaFrmMain())
            {
                // the data folder as setup.sh makes it, with figures for the detector (uA): standby 5000, output 2000
                CreaCartellaDati();
                // dg.path_data ends with a backslash, so it is trimmed before "/devices.xml" is
                // added. The file gives software type 78 a standby current of 5000 uA (5 mA) and
                // an output current of 2000 uA.
                System.IO.File.WriteAllText(dg.path_data.TrimEnd('\\') + "/devices.xml", "<devices><device><sw_type>78</sw_type><stbyCurr>5000</stbyCurr>" +
                    "<outputCurr>2000</outputCurr><stbyLedCurr>0</stbyLedCurr></device></devices>");
                ram.Loop.Type = (byte)C3.general.Tag_RAM_Globale.TipoLoop.TIPO_APOLLO;
                // Addresses 1 and 2 both get software type 78, so the device currents count twice.
                for (int i = 1; i <= 2; i++)
                    C3.general.InizializzaAttributiDevice(cliente.Firmware, ref ram.Loop.Devices[i], true, C3.general.AP_OPTIC_SMOKE, 1, 78, false, false, ram, i);
                Form pagina = ApriPagina(frm, "_SL_BASE_ALIM");
                Controllo<Button>(pagina, "btnCalcolaCapacita").PerformClick();
                // standby 90 + 2 * 5 (detectors) + 10 (added) mA for 10 h, alarm 155 + 2 * 7 + 10 mA for 10 min, efficiency 1
                double atteso = (0.179 * 10 / 60.0 + 0.110 * 10) / 1.0;
                Assert.Equal(atteso.ToString("F2"), Controllo<TextBox>(pagina, "txtCapacita").Text);
            }
        }

        [Fact]
        public void EquationTextIsEncodedIntoItems()
        {
            using (C3.FrmMain frm = CreaFrmMain())
            {
                C3.FrmEquazioni_20 pagina = Assert.IsType<C3.FrmEquazioni_20>(ApriPagina(frm, "_SL_BASE_EQUAZ"));
                // 255 items, passed by ref and filled by string_to_equation from the first one on.
                C3.general.T_Equation_item[] eq = new C3.general.T_Equation_item[255];
                pagina.string_to_equation("Z[10100]03", ref eq);
                Assert.Equal(0xA2, eq[0].itype);
                Assert.Equal(3, eq[0].ivalue);
                // The item after the last one encoded keeps itype 255.
                Assert.Equal(255, eq[1].itype);
            }
        }

        /// <summary>A data folder made by IxraVex/db/setup.sh and upgraded by the program's UpdateDatabase.</summary>
        private string CreaCartellaDati()
        {
            // The trailing backslash matters: other tests build paths by adding file names
            // straight to path_data.
            dg.path_data = DatabaseTests.CartellaDati() + "\\";
            return dg.path_data + "INIMDATA.FDB";
        }

        [Fact]
        public void ProgrammingSavedToTheDatabaseLoadsBack()
        {
            using (C3.FrmMain frm = CreaFrmMain())
            {
                string fdb = CreaCartellaDati();
                ram.Loop.Type = (byte)C3.general.Tag_RAM_Globale.TipoLoop.TIPO_APOLLO;
                // Zone 2 on address 7 of an APOLLO loop; the loop type read back is expected to be
                // 2.
                C3.general.InizializzaAttributiDevice(cliente.Firmware, ref ram.Loop.Devices[7], true, C3.general.AP_OPTIC_SMOKE, 2, 78, false, false, ram, 7);
                ram.Loop.Devices[7].Descrizione = "Ufficio";
                ram.Equazioni[0].Descrizione = "Uscita A";
                ram.Alimentatore.Sw_Add_Allarme = 123;
                long seriale = -1;
                C3.database db = new C3.database(frm, dg.StringheGlobali);
                db.SaveProgrammazione(cliente, ref seriale, fdb, ram, dg.CommSettings);

                System.Data.DataRow riga = null;
                // The saved customer's record is read back by its serial into a DataRow, which
                // LoadProgrammazione needs.
                myLib.general.LoadCustomerToDatarow(fdb, (int)seriale, ref riga);
                C3.general.Tag_RAM_Globale letta = new C3.general.Tag_RAM_Globale();
                // A fresh RAM built the same way as in CreaFrmMain, so only values that came from
                // the database can make the assertions pass.
                new C3.general((byte)0).InizializzaRAMGlobale(ref letta, ref dg.StringheGlobali, 2, 0, cliente.Firmware);
                db.LoadProgrammazione(ref cliente, dg, fdb, ref letta, riga, dg.CommSettings);

                Assert.True(letta.Loop.Devices[7].Presente);
                Assert.Equal("Ufficio", letta.Loop.Devices[7].Descrizione);
                Assert.Equal(2, letta.Loop.Type);
                Assert.Equal("Uscita A", letta.Equazioni[0].Descrizione);
                Assert.Equal(123, letta.Alimentatore.Sw_Add_Allarme);
            }
        }

        [Fact]
        public void ConversionWizardSavesAFirmwareTwoCopy()
        {
            using (C3.FrmMain frm = CreaFrmMain("1.00"))
            {
                string fdb = CreaCartellaDati();
                cliente.Nome = "Deposito";
                ram.Loop.Type = (byte)C3.general.Tag_RAM_Globale.TipoLoop.TIPO_APOLLO;
                C3.general.InizializzaAttributiDevice(cliente.Firmware, ref ram.Loop.Devices[4], true, C3.general.AP_OPTIC_SMOKE, 1, 78, false, false, ram, 4);
                // Sets bit 5 of option 2; after the conversion the same setting is expected in bit
                // 6 of option 1.
                ram.Loop.Devices[4].F_DevOption2 = 0x20;   // 1.0 layout: "tacitabile" in bit 5 of option 2
                long seriale = -1;
                new C3.database(frm, dg.StringheGlobali).SaveProgrammazione(cliente, ref seriale, fdb, ram, dg.CommSettings);
                System.Data.DataRow riga = null;
                myLib.general.LoadCustomerToDatarow(fdb, (int)seriale, ref riga);

                // as IxraVex's open-solution dialog does for a panel of type 2, shown modeless here
                using (C3.frmConversioneGuidataVersione wizard = new C3.frmConversioneGuidataVersione(dg, riga))
                {
                    // Shown modeless so that pressing btnNext runs the conversion here; the wizard
                    // is disposed when the block ends.
                    wizard.Show();
                    Application.DoEvents();
                    Controllo<Button>(wizard, "btnNext").PerformClick();
                }

                System.Data.DataTable clienti = new System.Data.DataTable();
                using (var conn = new FirebirdSql.Data.FirebirdClient.FbConnection())
                {
                    var c = conn;
                    Assert.True(myLib.general.ApriChiudiConnessione(ref c, "SYSDBA", "masterkey", fdb, true));
                    // The conversion saves a copy under a new serial, so any customer whose serial
                    // differs from the original is that copy.
                    using (var ad = new FirebirdSql.Data.FirebirdClient.FbDataAdapter("SELECT NUMEROSERIE FROM CLIENTI WHERE NUMEROSERIE <> @s", c))
                    {
                        ad.SelectCommand.Parameters.AddWithValue("@s", seriale);
                        ad.Fill(clienti);
                    }
                    c.Close();
                }
                // Single fails unless the wizard made exactly one new customer.
                int nuovo = Convert.ToInt32(Assert.Single(clienti.Rows.Cast<System.Data.DataRow>())[0]);
                myLib.general.LoadCustomerToDatarow(fdb, nuovo, ref riga);
                globaldatatype.DatiAnagrafici copia = new globaldatatype.DatiAnagrafici();
                myLib.general.LoadCliente(ref copia, riga, dg.CommSettings);
                C3.general.Tag_RAM_Globale letta = new C3.general.Tag_RAM_Globale();
                new C3.general((byte)0).InizializzaRAMGlobale(ref letta, ref dg.StringheGlobali, 2, 0, copia.Firmware);
                // This overload takes no dg and is used with a null owner form.
                new C3.database(null, dg.StringheGlobali).LoadProgrammazione(ref copia, fdb, ref letta, riga, dg.CommSettings);
                // The copy's firmware must start with "2.0", and its device option is checked in
                // the 2.0 layout.
                Assert.Equal("2.0", copia.Firmware.Substring(0, 3));
                // 2.0 layout: "tacitabile" in bit 6 of option 1
                Assert.True(myLib.general.IsBitSet(letta.Loop.Devices[4].F_DevOption1, 6));
            }
        }

        // Rules the pages rest on

        [Fact]
        public void LockedPanelRefusesAnotherLockCode()
        {
            // The window is disposed at once; it is made only so that dg, cliente and ram are
            // initialised for Comm.
            CreaFrmMain().Dispose();
            Stubs.SimulatoreCentrale centrale = AvviaCentrale();
            // The panel keeps the lock code "4321" as ASCII at 0x2194 on page 2.
            centrale.Scrivi(1, 2, 0x2194, System.Text.Encoding.ASCII.GetBytes("4321"));
            ram.Centrale.Blocco = "1234";
            C3.Comm comm = new C3.Comm(ram, dg, ref cliente);
            // init_com_rw returns 0 on success, otherwise an error code. Each Comm is closed
            // before the next one opens.
            int esito = comm.init_com_rw();
            comm.close();
            ram.Centrale.Blocco = "4321";
            comm = new C3.Comm(ram, dg, ref cliente);
            int esitoGiusto = comm.init_com_rw();
            comm.close();
            centrale.Ferma();
            // A RAM lock code that differs from the panel's is refused with ERR_RW_WRONGPASSWORD,
            // and the matching one connects.
            Assert.Equal((int)C3.dll_errors.ERR_RW_WRONGPASSWORD, esito);
            Assert.Equal(0, esitoGiusto);
        }

        [Fact]
        public void DeviceKindsFollowTheLoopProtocol()
        {
            // HasModulo reports through these two flags whether the module has an input and an
            // output.
            bool ingresso = false, uscita = false;
            Assert.True(C3.general.HasModulo((byte)C3.general.Tag_RAM_Globale.TipoLoop.TIPO_ARGUS, C3.general.AR_Interfaccia_zona_convenzionale, ref ingresso, ref uscita));
            Assert.True(ingresso && uscita);
            Assert.False(C3.general.HasSensore((byte)C3.general.Tag_RAM_Globale.TipoLoop.TIPO_APOLLO, C3.general.AP_CALL_POINT));
            Assert.True(C3.general.HasSensoreFumo_Dirty((byte)C3.general.Tag_RAM_Globale.TipoLoop.TIPO_TALMENEX, C3.general.TL_OTTICO));
            // Device type 255 counts as unknown on an APOLLO loop.
            Assert.True(C3.general.isSconosciuto((byte)C3.general.Tag_RAM_Globale.TipoLoop.TIPO_APOLLO, 255));
        }

        [Fact]
        public void SoftwareTypeIsSearchedInTheLoopFamilyRange()
        {
            // A software type table with 7 placed in both the ARGUS range and the APOLLO range, so
            // the loop type decides which index is found.
            byte[] tipi = new byte[237];
            tipi[40] = 7;     // ARGUS range 31..56
            tipi[100] = 7;    // APOLLO range 77..152
            Assert.Equal(40, C3.general.TrovaTipoSW(7, (byte)C3.general.Tag_RAM_Globale.TipoLoop.TIPO_ARGUS, tipi));
            Assert.Equal(100, C3.general.TrovaTipoSW(7, (byte)C3.general.Tag_RAM_Globale.TipoLoop.TIPO_APOLLO, tipi));
            // 9 is nowhere in the table, and the value itself comes back.
            Assert.Equal(9, C3.general.TrovaTipoSW(9, (byte)C3.general.Tag_RAM_Globale.TipoLoop.TIPO_APOLLO, tipi));
        }

        [Fact]
        public void ClockCalibrationReachesAPanelOfAMinorRelease()
        {
            using (C3.FrmMain frm = CreaFrmMain())
            {
                // a panel of release 2.03 (a 2.0x panel, accepted for a 2.00 solution); any message shown is closed
                Stubs.SimulatoreCentrale centrale = AvviaCentrale();
                // Release "2.03" differs from the solution's 2.00 only in the minor part, so the
                // write must go ahead without a message.
                centrale.Release = "2.03";
                System.Collections.Generic.List<string> messaggi = new System.Collections.Generic.List<string>();
                Form pagina = ApriPagina(frm, "_SL_STANDARD");
                // Disposed when the block ends. Messages shown meanwhile are collected in
                // messaggi, which must stay empty.
                using (Timer chiudi = Centrale7LinkTests.Messaggi(messaggi))
                {
                    Centrale2PageTests.Quando<C3.FrmClockSettings>(taratura =>
                    {
                        Controllo<TrackBar>(taratura, "trackBar1").Value = 0x1234;
                        Controllo<Button>(taratura, "btnScrivi").PerformClick();
                        taratura.Close();
                    });
                    PremiPagina(pagina, "tbTaratura");
                }
                // The bytes are read before Ferma, while the panel is still running.
                byte[] valore = centrale.Leggi(1, 2, 0x2820, 2);
                centrale.Ferma();
                Assert.Empty(messaggi);
                Assert.Equal(new byte[] { 0x34, 0x12 }, valore);
            }
        }

        [Fact]
        public void PowerSupplyPageOpensWithStoredValuesOutOfRange()
        {
            // Exceptions that reach Application.ThreadException while the page loads are collected
            // here, so the test fails on them instead of a dialog opening.
            System.Collections.Generic.List<Exception> errori = new System.Collections.Generic.List<Exception>();
            System.Threading.ThreadExceptionEventHandler errore = (s, e) => errori.Add(e.Exception);
            Application.ThreadException += errore;
            try
            {
                using (C3.FrmMain frm = CreaFrmMain())
                {
                    // values of a panel never programmed: additional load 0 (the box starts at 10), efficiency index 3
                    ram.Alimentatore.Sw_Add_StandBy = 0;
                    ram.Alimentatore.Sw_Fattore_Efficienza = 3;
                    Form pagina = Assert.IsType<C3.FrmAlimentatore>(ApriPagina(frm, "_SL_BASE_ALIM"));
                    Assert.Empty(errori);
                    Assert.Equal(10, Controllo<NumericUpDown>(pagina, "nudCarSB").Value);
                    // Out-of-range values open as the box's minimum, 10, and the first efficiency
                    // item, index 0.
                    Assert.Equal(0, Controllo<ComboBox>(pagina, "comboBox1").SelectedIndex);
                }
            }
            finally
            {
                // Removed in finally, so the handler does not outlive this test even when an
                // assertion fails.
                Application.ThreadException -= errore;
            }
        }
    }
}
