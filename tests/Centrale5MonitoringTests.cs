using System;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Text;
using System.Threading;
using System.Windows.Forms;
using Centrale5;
using globaldef;
using Xunit;

namespace IxraVex.Tests
{
    /// <summary>
    /// Centrale5 (panel type 4): the monitoring dialogs that IxraVex's tool _monitoring opens (FormMain.ComandiToolbar.cs: the edition's
    /// dialog made with the solution's RAM image and customer, then ShowDialog), against the panel stand-in over the
    /// serial link: what they read from the panel and the commands they send it.
    /// </summary>
    public class Centrale5MonitoringTests : IDisposable
    {
        private readonly Stubs.SimulatoreCentrale centrale = new Stubs.SimulatoreCentrale(0);
        private globaldatatype dati = new globaldatatype();
        private globaldatatype.DatiAnagrafici cliente = new globaldatatype.DatiAnagrafici();
        private general.Tag_RAM_Globale ram;
        private object mappa;

        public Centrale5MonitoringTests()
        {
            centrale.Avvia();
            Environment.SetEnvironmentVariable("IXRAVEX_PORTA_CENTRALE", centrale.Porta.ToString());
        }

        public void Dispose()
        {
            centrale.Ferma();
        }

        /// <summary>The tool _monitoring of IxraVex's main window (the program started in a folder of its own, a new
        /// solution of panel type 4 in its tab, no reseller flag set in this build): the dialog it opens reads the panel.</summary>
        [Fact]
        public void Generico_DalloStrumentoMonitoraggioDiFormMain()
        {
            string cartella = Path.Combine(Path.GetTempPath(), "ixmon_" + Guid.NewGuid().ToString("N"));
            string cwd = Directory.GetCurrentDirectory();
            Directory.CreateDirectory(Path.Combine(cartella, "xml"));
            File.Copy(Path.Combine(Path.GetDirectoryName(typeof(Centrale5MonitoringTests).Assembly.Location), "xml", "StructDb.xml"), Path.Combine(cartella, "xml", "StructDb.xml"));
            Directory.Move(DatabaseTests.CartellaDati(), Path.Combine(cartella, "Data"));
            Directory.SetCurrentDirectory(cartella);
            FormMain main = null;
            try
            {
                Personal.SplashScreen.fl_ChiudiSplash = false;
                main = new FormMain();
                main.Show();
                Assert.True(Attendi(() => Personal.SplashScreen.fl_ChiudiSplash, 60));
                Centrale2PageTests.Quando<frmNuovaSoluzione>(d =>
                {
                    ListView lista = d.Controls.Find("lstRight", true).OfType<ListView>().First();
                    lista.Items.Cast<ListViewItem>().First(i => i.Name.Split('#')[3] == "4" && i.Name.Split('#')[4] == "1").Selected = true;
                    d.Controls.Find("btnOK", true).OfType<Button>().First().PerformClick();
                });
                Strumento(main, "_Nuovo");
                Assert.True(Attendi(() => main.Talmenex_Form.Any(x => x is formMain), 60));
                int indice = Array.FindIndex(main.Talmenex_Form, x => x is formMain);
                cliente = main.ArrayClienti[indice];
                dati = main.DatiGlobali;
                ram = ((general.Tag_RAM_Globale[])typeof(FormMain).GetField("SmartLiving_Ram", BindingFlags.Instance | BindingFlags.NonPublic).GetValue(main))[cliente.IndiceInStruttura];
                Centrale();
                Tastiere();
                main.DatiGlobali.CommSettings[4].TipoComm = 0;
                main.DatiGlobali.CommSettings[4].SerialeLocale.NumPorta = "COM1";

                Exception errore = null;
                bool visto = false;
                Centrale2PageTests.Quando<Living_Monitoring>(d =>
                {
                    try { TastiereMostrate(d); visto = true; }
                    catch (Exception ex) { errore = ex; }
                    d.Close();
                });
                Strumento(main, "_monitoring");
                Attendi(() => visto || errore != null, 30);
                if (errore != null)
                    throw new Exception(errore.Message, errore);
                Assert.True(visto);
            }
            finally
            {
                Directory.SetCurrentDirectory(cwd);
                if (main != null)
                {
                    foreach (Form f in main.Talmenex_Form.Where(x => x != null))
                        f.Dispose();
                    main.Dispose();
                }
                FirebirdSql.Data.FirebirdClient.FbConnection.ClearAllPools();
                try { Directory.Delete(cartella, true); } catch { }
            }
        }

        private static void Strumento(Form main, string chiave)
        {
            Func<ToolStripItemCollection, System.Collections.Generic.IEnumerable<ToolStripItem>> voci = null;
            voci = v => v.Cast<ToolStripItem>().SelectMany(i => new[] { i }.Concat(i is ToolStripDropDownItem d ? voci(d.DropDownItems) : Enumerable.Empty<ToolStripItem>()));
            Func<Control, System.Collections.Generic.IEnumerable<Control>> tutti = null;
            tutti = c => c.Controls.Cast<Control>().ToList().SelectMany(x => new[] { x }.Concat(tutti(x)));
            tutti(main).OfType<ToolStrip>().ToList().SelectMany(s => voci(s.Items)).First(v => v.Name == chiave).PerformClick();
        }

        /// <summary>A solution of the release as FormMain holds it (customer, RAM image with its factory values), the serial
        /// link chosen, and the stand-in a panel of that release and model with the solution's installer code.</summary>
        private void Soluzione(int release)
        {
            dati.Inizializza_Global_Data(ref dati);
            new general(0, dati, "");
            dati.InizializzaCliente(ref cliente, 4, 1, general.Release[release, 0]);
            ram = new general.Tag_RAM_Globale((byte)cliente.Modello, dati, cliente.Firmware);
            ram.firmware = cliente.Firmware;
            new general((byte)cliente.Modello, dati, cliente.Firmware).InizializzaRam(ref ram, dati, cliente);
            dati.CommSettings[4].TipoComm = 0;
            dati.CommSettings[4].SerialeLocale.NumPorta = "COM1";
            Centrale();
        }

        private void Centrale()
        {
            mappa = Activator.CreateInstance(typeof(general).Assembly.GetType("Centrale5.Map"), cliente.Firmware, cliente.Modello);
            Stubs.IdentitaCentrale.Imposta(centrale, cliente.TipoCentrale, cliente.Modello, cliente.Firmware);
        }

        private int Indirizzo(string nome)
        {
            return (int)mappa.GetType().GetField(nome).GetValue(mappa);
        }

        /// <summary>Bytes into the stand-in's memory (device, device number) at an address of the part's map.</summary>
        private void Scrivi(byte dispositivo, byte numero, string nome, int scostamento, params byte[] dati)
        {
            centrale.ScriviLink(Stubs.SimulatoreCentrale.CENTRALE5, dispositivo, numero, (uint)(Indirizzo(nome) + scostamento), dati);
        }

        /// <summary>The panel's keypads: 0 and 2 configured and enabled, 2 missing from the bus; keypad 0 of type 3.</summary>
        private void Tastiere()
        {
            Scrivi(0xFF, 0, "eep_tast_presenti", 0, 0x05, 0x00);
            Scrivi(0xFF, 0, "eep_user_tast_enable", 0, 0x05, 0x00);
            Scrivi(0, 0, "eep_tast_scomparse", 0, 0x04, 0x00);
            Scrivi(2, 0, "tastiera_tipo", 0, 3 << 3);
        }

        private static T Campo<T>(object o, string nome)
        {
            for (Type t = o.GetType(); t != null; t = t.BaseType)
            {
                FieldInfo f = t.GetField(nome, BindingFlags.Instance | BindingFlags.NonPublic | BindingFlags.Public | BindingFlags.DeclaredOnly);
                if (f != null)
                    return (T)f.GetValue(o);
            }
            throw new MissingFieldException(o.GetType().Name, nome);
        }

        private static Button Tasto(Form dialogo, string nome)
        {
            return (Button)Campo<Panel>(dialogo, "pnlTastiere").Controls.Find(nome, false)[0];
        }

        /// <summary>The dialog shown modally as FormMain shows it; the test's steps run once it is up, then it closes.</summary>
        private static void Mostra(Form dialogo, Action passi)
        {
            Exception errore = null;
            System.Windows.Forms.Timer avvio = new System.Windows.Forms.Timer { Interval = 1 };
            avvio.Tick += (s, e) =>
            {
                avvio.Stop();
                try { passi(); }
                catch (Exception ex) { errore = ex; }
                dialogo.Close();
            };
            dialogo.Shown += (s, e) => avvio.Start();
            dialogo.ShowDialog();
            avvio.Dispose();
            dialogo.Dispose();
            if (errore != null)
                throw new Exception(errore.Message, errore);
        }

        private static bool Attendi(Func<bool> condizione, int secondi = 10)
        {
            DateTime fine = DateTime.Now.AddSeconds(secondi);
            while (!condizione() && DateTime.Now < fine)
            {
                Application.DoEvents();
                Thread.Sleep(20);
            }
            return condizione();
        }

        /// <summary>The keypad buttons show the panel's keypads: the configured, enabled one with its type (read from the keypad) and
        /// chosen for the display; the one missing from the bus and the slot with none are off.</summary>
        private void TastiereMostrate(Form dialogo)
        {
            Assert.Contains("Release", dialogo.Text);
            Assert.True(Tasto(dialogo, "btnTT0").Enabled);
            Assert.Equal("0#3", Tasto(dialogo, "btnTT0").Tag);
            Assert.Same(Tasto(dialogo, "btnTT0"), Campo<Button>(dialogo, "btnDefaultTastiera"));
            Assert.False(Tasto(dialogo, "btnTT1").Enabled);
            Assert.False(Tasto(dialogo, "btnTT2").Enabled);
        }

        [Fact]
        public void Lorvivo_SiApreEMostraLeTastiereDellaCentrale()
        {
            Soluzione(4);
            Tastiere();
            Living_Monitoring_Lorvivo dialogo = new Living_Monitoring_Lorvivo(ref dati, ref ram, cliente);
            Mostra(dialogo, () => TastiereMostrate(dialogo));
        }

        /// <summary>A key of the keypad (left arrow, code 0x0B) goes to the chosen keypad's key frame on the panel; once the
        /// key buffer is empty the dialog reads the keypad's display frame.</summary>
        [Fact]
        public void Lorvivo_TastoArrivaAllaTastieraEDisplayRiletto()
        {
            Soluzione(4);
            Tastiere();
            Scrivi(2, 0, "d_frame_disp_addr", 0, 0x00, 0x12);
            byte[] schermo = new byte[384];
            for (int i = 0; i < schermo.Length; i++)
                schermo[i] = (byte)(i * 7);
            centrale.ScriviLink(Stubs.SimulatoreCentrale.CENTRALE5, 2, 0, 0x1200, schermo);
            Living_Monitoring_Lorvivo dialogo = new Living_Monitoring_Lorvivo(ref dati, ref ram, cliente);
            Mostra(dialogo, () =>
            {
                Campo<Button>(dialogo, "btnSX").PerformClick();
                Assert.True(Attendi(() => centrale.LeggiLink(Stubs.SimulatoreCentrale.CENTRALE5, 2, 0, 0x0450, 1)[0] == 0x0B));
                Assert.True(Attendi(() => !Campo<System.Windows.Forms.Timer>(dialogo, "TimerBuffer").Enabled));
                Assert.Equal(schermo, Campo<byte[]>(dialogo, "Display"));
            });
        }

        [Fact]
        public void Brirolix_SiApreEMostraLeTastiereDellaCentrale()
        {
            Soluzione(4);
            Tastiere();
            Living_Monitoring_Brirolix dialogo = new Living_Monitoring_Brirolix(ref dati, ref ram, cliente);
            Mostra(dialogo, () => TastiereMostrate(dialogo));
        }

        /// <summary>The second reseller edition's dialog (FormMain: personal.isBrirolix2), for any model and release.</summary>
        [Fact]
        public void Brirolix2_SiApreEMostraLeTastiereDellaCentrale()
        {
            Soluzione(7);
            Tastiere();
            Living_Monitoring_Brirolix2 dialogo = new Living_Monitoring_Brirolix2(ref dati, ref ram, cliente);
            Mostra(dialogo, () => TastiereMostrate(dialogo));
        }

        /// <summary>The dialog FormMain opens with no reseller flag set (this build): it opens and shows the keypads.</summary>
        [Fact]
        public void Generico_SiApreEMostraLeTastiereDellaCentrale()
        {
            Soluzione(7);
            Tastiere();
            Living_Monitoring dialogo = new Living_Monitoring(ref dati, ref ram, cliente);
            Mostra(dialogo, () => TastiereMostrate(dialogo));
        }

        /// <summary>A keypad counts only when configured, enabled by the user and not missing from the bus: keypad 0 is
        /// configured but not enabled, so it stays off and the first keypad that counts (3) is the one shown.</summary>
        [Fact]
        public void Lorvivo_TastieraNonAbilitataSpentaEMostrataLaPrimaValida()
        {
            Soluzione(4);
            Scrivi(0xFF, 0, "eep_tast_presenti", 0, 0x09, 0x00);
            Scrivi(0xFF, 0, "eep_user_tast_enable", 0, 0x08, 0x00);
            Scrivi(2, 3, "tastiera_tipo", 0, 1 << 3);
            Living_Monitoring_Lorvivo dialogo = new Living_Monitoring_Lorvivo(ref dati, ref ram, cliente);
            Mostra(dialogo, () =>
            {
                Assert.False(Tasto(dialogo, "btnTT0").Enabled);
                Assert.True(Tasto(dialogo, "btnTT3").Enabled);
                Assert.Equal("3#1", Tasto(dialogo, "btnTT3").Tag);
                Assert.Same(Tasto(dialogo, "btnTT3"), Campo<Button>(dialogo, "btnDefaultTastiera"));
            });
        }

        /// <summary>The pages and actions follow the release: a 1.0 panel has no walk test, sirens, isolator or
        /// peripheral information pages and no area, zone or output actions; a 4.0 panel keeps the walk test.</summary>
        [Fact]
        public void Brirolix_PagineEAzioniSecondoLaRelease()
        {
            Soluzione(0);
            Tastiere();
            Living_Monitoring_Brirolix dialogo = new Living_Monitoring_Brirolix(ref dati, ref ram, cliente);
            Mostra(dialogo, () =>
            {
                TabControl pagine = Campo<TabControl>(dialogo, "tabPages");
                Assert.DoesNotContain(Campo<TabPage>(dialogo, "tabPageWalkTest"), pagine.TabPages.Cast<TabPage>());
                Assert.DoesNotContain(Campo<TabPage>(dialogo, "tabPageSirene"), pagine.TabPages.Cast<TabPage>());
                Assert.Contains(Campo<TabPage>(dialogo, "tabPageTastiera"), pagine.TabPages.Cast<TabPage>());
                Assert.False(Campo<GroupBox>(dialogo, "GrpAzioniAree").Visible);
            });

            Soluzione(4);
            dialogo = new Living_Monitoring_Brirolix(ref dati, ref ram, cliente);
            Mostra(dialogo, () =>
            {
                TabControl pagine = Campo<TabControl>(dialogo, "tabPages");
                Assert.Contains(Campo<TabPage>(dialogo, "tabPageWalkTest"), pagine.TabPages.Cast<TabPage>());
                Assert.DoesNotContain(Campo<TabPage>(dialogo, "tabPageSirene"), pagine.TabPages.Cast<TabPage>());
                Assert.True(Campo<GroupBox>(dialogo, "GrpAzioniAree").Visible);
            });
        }

        /// <summary>The peripherals page read again (button12): the keypad's name from the panel's keypad names, its
        /// presence, and on the information page its firmware and supply voltage from the keypad's information record; a
        /// click on its picture shows them in the status bar.</summary>
        [Fact]
        public void Lorvivo_PerifericheRiletteConNomeFirmwareETensioneDellaTastiera()
        {
            Soluzione(4);
            Tastiere();
            Scrivi(0, 0, "k_sw_str_tastiere", 0, 0x00, 0x30);
            centrale.ScriviLink(Stubs.SimulatoreCentrale.CENTRALE5, 0xFF, 0, 0x3000, Encoding.ASCII.GetBytes("INGRESSO".PadRight(16)));
            // supply 0x0384 (14.14 V for a type 3 keypad), firmware "1.23", type 3
            centrale.ScriviLink(Stubs.SimulatoreCentrale.CENTRALE5, 2, 0, 8192, new byte[] { 0x84, 0x03, (byte)'1', (byte)'.', (byte)'2', (byte)'3', 3 });
            Living_Monitoring_Lorvivo dialogo = new Living_Monitoring_Lorvivo(ref dati, ref ram, cliente);
            Mostra(dialogo, () =>
            {
                Campo<TabControl>(dialogo, "tabPages").SelectedTab = Campo<TabPage>(dialogo, "tabPagePeriferiche");
                Campo<Button>(dialogo, "button12").PerformClick();
                GroupBox presenza = Campo<GroupBox>(dialogo, "GrpTastierePER");
                GroupBox info = Campo<GroupBox>(dialogo, "GrpiTastierePER");
                Assert.Equal("INGRESSO", presenza.Controls["lblTX1"].Text.Trim());
                Assert.Equal(Cursors.Hand, presenza.Controls["pbTX1"].Cursor);
                Assert.Equal(Cursors.Default, presenza.Controls["pbTX2"].Cursor);
                Assert.EndsWith(" 1.23", info.Controls["lbliTX1_2"].Text);
                Assert.EndsWith(" 14.14 V", info.Controls["lbliTX1_3"].Text);

                typeof(Control).GetMethod("OnClick", BindingFlags.NonPublic | BindingFlags.Instance).Invoke(presenza.Controls["pbTX1"], new object[] { EventArgs.Empty });
                Assert.Equal("INGRESSO", Campo<ToolStripStatusLabel>(dialogo, "slblNomeDevice").Text.Trim());
                Assert.Equal("1.23", Campo<ToolStripStatusLabel>(dialogo, "slblFWDevice").Text);
                Assert.Equal("14.14V", Campo<ToolStripStatusLabel>(dialogo, "slblVoltageDevice").Text);
            });
        }

        /// <summary>A keypad's button picks the keypad the keys go to: keypad 3 chosen, its key frame gets the up arrow
        /// (0x0C) and keypad 0's stays untouched.</summary>
        [Fact]
        public void Lorvivo_TastieraScelta_RiceveITasti()
        {
            Soluzione(4);
            Scrivi(0xFF, 0, "eep_tast_presenti", 0, 0x09, 0x00);
            Scrivi(0xFF, 0, "eep_user_tast_enable", 0, 0x09, 0x00);
            Living_Monitoring_Lorvivo dialogo = new Living_Monitoring_Lorvivo(ref dati, ref ram, cliente);
            Mostra(dialogo, () =>
            {
                Tasto(dialogo, "btnTT3").PerformClick();
                Campo<Button>(dialogo, "btnUP").PerformClick();
                Assert.True(Attendi(() => centrale.LeggiLink(Stubs.SimulatoreCentrale.CENTRALE5, 2, 3, 0x0450, 1)[0] == 0x0C));
                Assert.True(Attendi(() => !Campo<System.Windows.Forms.Timer>(dialogo, "TimerBuffer").Enabled));
                Assert.Equal(0, centrale.LeggiLink(Stubs.SimulatoreCentrale.CENTRALE5, 2, 0, 0x0450, 1)[0]);
            });
        }

        /// <summary>The SIM edition's dialog (FormMain: personal.isSIM), the generic one under its own name.</summary>
        [Fact]
        public void Sim_SiApreEMostraLeTastiereDellaCentrale()
        {
            Soluzione(4);
            Tastiere();
            Living_Monitoring_SIM dialogo = new Living_Monitoring_SIM(ref dati, ref ram, cliente);
            Mostra(dialogo, () => TastiereMostrate(dialogo));
        }
    }
}
