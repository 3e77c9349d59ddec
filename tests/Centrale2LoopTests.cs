using System;
using System.Linq;
using System.Windows.Forms;
using globaldef;
using Xunit;

namespace IxraVex.Tests
{
    /// <summary>Centrale2: loop maps (grids of a loop's devices) on the zone page, in loop faults and in the loop map.</summary>
    public class Centrale2LoopTests
    {
        private globaldatatype dg = new globaldatatype();
        private globaldatatype.DatiAnagrafici cliente;
        private Centrale2.general.Tag_RAM_Globale ram;
        private readonly Stubs.SimulatoreCentrale centrale = new Stubs.SimulatoreCentrale(0);
        private readonly System.Collections.Generic.List<Exception> errori = new System.Collections.Generic.List<Exception>();

        public Centrale2LoopTests()
        {
            Application.ThreadException += (s, e) => errori.Add(e.Exception);
        }

        /// <summary>
        /// A new solution as FormMain makes it, linked to the panel stand-in, with loop 0 holding device 1 on the
        /// panel, 2 after 1 and 3 on a branch of 1, 4 after 2 and 5 on a branch of 2; the loop's node is selected.
        /// </summary>
        private Centrale2.SP_Main2 Soluzione()
        {
            centrale.Avvia();
            dg.CommSettings[1].TipoComm = 1;
            dg.CommSettings[1].IPAddress = "127.0.0.1:" + centrale.Porta;
            dg.CommSettings[1].MaxTent = 3;
            dg.CommSettings[1].LenFrame = 240;
            dg.CommSettings[1].TimeOut = 2000;
            new Centrale2.general();
            dg.InizializzaCliente(ref cliente, 1, 0, Centrale2.general.Release[1, 0]);
            ram = new Centrale2.general.Tag_RAM_Globale();
            new Centrale2.general().InizializzaRAMGlobale(ref ram, ref dg.StringheGlobali, 1, 0);
            Centrale2.SP_Main2 f = new Centrale2.SP_Main2(ref cliente, ref dg, ref ram);
            byte[] padre = { 0, 0, 1, 1, 2, 2 };
            for (int d = 1; d <= 5; d++)
            {
                ram.Loops[0].Loop[0].Device[d].Status.Enrolled = true;
                ram.Loops[0].Loop[0].Device[d].Type = 1;
                ram.Loops[0].Loop[0].Device[d].Father = padre[d];
            }
            f.Show();
            f.tvSmartLoop.SelectedNode = Centrale2Tests.Nodo(f, "_SP_BASE_LOOP&0$0");
            return f;
        }

        /// <summary>Clicks a toolbar button of SP_Main2; while its dialog T is open, passo runs at every idle until it returns true, then the dialog is closed.</summary>
        private static void Dialogo<T>(Centrale2.SP_Main2 f, string pulsante, Func<T, bool> passo) where T : Form
        {
            DateTime fine = DateTime.Now.AddSeconds(30);
            EventHandler h = null;
            h = (s, e) =>
            {
                T d = Application.OpenForms.OfType<T>().LastOrDefault();
                if (d == null || !d.Visible) return;
                if (!passo(d) && DateTime.Now < fine) return;
                Application.Idle -= h;
                d.Close();
            };
            Application.Idle += h;
            Centrale2Tests.Pulsante(f, pulsante).PerformClick();
        }

        /// <summary>Device nodes drawn in a panel of the form: name, then top and left.</summary>
        private static string[] Nodi(Control f, string pannello, string prefisso = "btDevice") =>
            Centrale2Tests.Tutti(f).First(c => c.Name == pannello).Controls.OfType<Label>().Where(l => l.Name.StartsWith(prefisso))
                .Select(l => l.Name + " " + l.Top + "," + l.Left).OrderBy(s => s).ToArray();

        [Fact]
        public void ZonePage_LoopDrawnAsTree()
        {
            Centrale2.SP_Main2 f = Soluzione();
            ((TabControl)Centrale2Tests.Tutti(f).First(c => c.Name == "tabCZone")).SelectedIndex = 2;
            // 1 in row 1 under the panel; 2 below 1, then 4 and 5 below 2; 3 in 2's row, right of 2's branch
            // (rows and columns 60 px apart)
            Assert.Equal(new[] { "btDeZone1 110,160", "btDeZone2 170,160", "btDeZone3 170,280", "btDeZone4 230,160", "btDeZone5 230,220" },
                Nodi(f, "panelZoneLoop", "btDeZone"));
            Assert.Empty(errori);
            f.Dispose();
            centrale.Ferma();
        }

        [Fact]
        public void LoopFaults_FaultyDeviceShownFaulty()
        {
            Centrale2.SP_Main2 f = Soluzione();
            // device 2's status in the panel: fault bit 0x20 of a device of type 1
            centrale.Scrivi(0, 0, 2532058 + 2 * 36, new byte[] { 0x20, 0x10 });
            string[] stato = null;
            Dialogo<Centrale2.FormGuastiLoop>(f, "tsbGuasti", g =>
            {
                if (stato == null)
                    Centrale2Tests.Pulsante(g, "toolStripButtonOnTest").PerformClick();
                stato = Centrale2Tests.Tutti(g).OfType<Label>().Where(l => l.Name.StartsWith("btDevice")).Select(l => l.Name + " " + l.Tag).OrderBy(s => s).ToArray();
                return stato.Length == 5 && stato[1] != "btDevice2 L=0-S=0-C=0";
            });
            Assert.Equal(new[] { "btDevice1 L=0-S=0-C=0", "btDevice2 L=0-S=4-C=0", "btDevice3 L=0-S=0-C=0", "btDevice4 L=0-S=0-C=0", "btDevice5 L=0-S=0-C=0" }, stato);
            Assert.Empty(errori);
            f.Dispose();
            centrale.Ferma();
        }

        [Fact]
        public void LoopMap_ProgrammedAndAcquiredLoopsDrawn()
        {
            Centrale2.SP_Main2 f = Soluzione();
            // the loop as the panel acquired it: point 1 on the panel, point 2 after 1, the other points empty
            byte[] punti = Enumerable.Repeat((byte)0xFF, 241 * 7).ToArray();
            Array.Copy(new byte[] { 0, 0, 0, 1, 0, 1, 1 }, 0, punti, 7, 7);
            Array.Copy(new byte[] { 0, 0, 0, 2, 1, 2, 1 }, 0, punti, 14, 7);
            centrale.Scrivi(0, 0, 0xff3818, punti);
            string[] programmato = null, acquisito = null;
            Dialogo<Centrale2.FormMappe>(f, "tsbMappe", m =>
            {
                programmato = Nodi(m, "panel1");
                acquisito = Nodi(m, "panel2");
                return true;
            });
            Assert.Equal(new[] { "btDevice1 110,160", "btDevice2 170,160", "btDevice3 170,280", "btDevice4 230,160", "btDevice5 230,220" }, programmato);
            Assert.Equal(new[] { "btDevice1 110,160", "btDevice2 170,160" }, acquisito);
            Assert.Empty(errori);
            f.Dispose();
            centrale.Ferma();
        }

        [Fact]
        public void LoopMap_PanelNotAnswering_ErrorShown_NoMap()
        {
            Centrale2.SP_Main2 f = Soluzione();
            centrale.Ferma();
            bool mappa = false, errore = false;
            Dialogo<Form>(f, "tsbMappe", d =>
            {
                mappa |= d is Centrale2.FormMappe;
                return errore = d.GetType().Name == "MessageBoxForm";
            });
            Assert.True(errore);
            Assert.False(mappa);
            Assert.Empty(errori);
            f.Dispose();
        }

        [Fact]
        public void PartialLoopWrite_EmergencyBytes_ReadBack()
        {
            Centrale2.SP_Main2 f = Soluzione();
            byte panel = ram.LoggerFilters[0].nodeinfo_address;
            // a session with the panel as SP_Main2 opens it: write (mode 1) or read (mode 0)
            bool Sessione(int modo, Func<Centrale2.Comm, bool> lavoro)
            {
                Centrale2.Comm cm = new Centrale2.Comm(ram);
                cm.open(dg.CommSettings[1], dg.StringheGlobali, panel, 0, cliente);
                bool ok = cm.init_com_rw(panel, 0, modo, true) == 0 && lavoro(cm) && cm.finish_com_rw(panel, modo) == 0;
                cm.close();
                return ok;
            }
            // devices 1 and 2 of loop 0 written on their own (release 2.00), then the whole loop read
            ram.Loops[0].Loop[0].EmergencyConfig[1] = 0x11;
            ram.Loops[0].Loop[0].EmergencyConfig[2] = 0x22;
            Assert.True(Sessione(1, cm => cm.ScriviLoopsGenerale_2_00(ref ram, 0, panel, 0, 1, 2)));
            ram.Loops[0].Loop[0].EmergencyConfig[1] = 0;
            ram.Loops[0].Loop[0].EmergencyConfig[2] = 0;
            Assert.True(Sessione(0, cm => cm.LeggiLoopsGenerale_2_00(ref ram, 0, panel, 0, 0, 255)));
            Assert.Equal(0x11, ram.Loops[0].Loop[0].EmergencyConfig[1]);
            Assert.Equal(0x22, ram.Loops[0].Loop[0].EmergencyConfig[2]);
            Assert.Empty(errori);
            f.Dispose();
            centrale.Ferma();
        }

        [Fact]
        public void LoopPresence_AlternateLayout_PresentLoopsInMask()
        {
            Centrale2.SP_Main2 f = Soluzione();
            byte panel = ram.LoggerFilters[0].nodeinfo_address;
            Centrale2.Comm cm = new Centrale2.Comm(ram);
            cm.open(dg.CommSettings[1], dg.StringheGlobali, panel, 0, cliente);
            Assert.Equal(0, cm.init_com_rw(panel, 0, 1, true));
            // loops 0 and 2 written present, the others absent, then the presence scan
            for (byte l = 0; l < 8; l++)
                Assert.NotEqual(0xff, cm.ScriviPresenzaLoop2(panel, l, l == 0 || l == 2, false));
            Assert.Equal(0x05, cm.LeggiPresenzaSchedeExpLoop2(panel));
            cm.finish_com_rw(panel, 1);
            cm.close();
            f.Dispose();
            centrale.Ferma();
        }
    }
}
