/*
 * Exercises SP_Main2's read and write of the simulated panel: card presence, the LAN board through
 * an FTP server stub, the event logger saved to the Firebird database, a release 1.00 memory
 * layout, and the zone page in real time. Most tests set values in c.ram and write them with
 * LeggiScriviCentrale and true. They then clear the values and read them back, either with false
 * or through the tsbLeggi button, and compare. Unlike the page tests, this class disposes no
 * leftover forms. Each test disposes its own form and stops its stubs.
 */
using System;
using System.IO;
using System.Linq;
using System.Text;
using System.Windows.Forms;
using FirebirdSql.Data.FirebirdClient;
using Xunit;

namespace IxraVex.Tests
{
    /// <summary>Centrale2: the cards, the LAN board and the event logger in SP_Main2's read/write of the panel; zones in real time.</summary>
    public class Centrale2PanelTests
    {
        private readonly Centrale2Tests c = new Centrale2Tests();

        [Fact]
        public void CardPresence_WrittenAndReadBack_TreeShowsCards()
        {
            Stubs.SimulatoreCentrale centrale = c.AvviaCentrale();
            Centrale2.SP_Main2 f = c.NuovaSoluzione();
            // The printer gets the raw 0xC0, which is read back as isPresente 0xC0.
            c.ram.SchedaTelefonica[0].isPresente = 1;
            c.ram.ExpansionIO[0].Enrolled = true;
            c.ram.Printer[0].data1 = 0xC0;
            // Writes the card presence to the simulator.
            Assert.Equal(0, f.LeggiScriviCentrale(0, true));

            // Cleared so that only the read started by tsbLeggi can restore them.
            c.ram.SchedaTelefonica[0].isPresente = 0;
            c.ram.ExpansionIO[0].Enrolled = false;
            Centrale2Tests.Pulsante(f, "tsbLeggi").PerformClick();
            Assert.Equal(1, c.ram.SchedaTelefonica[0].isPresente);
            Assert.True(c.ram.ExpansionIO[0].Enrolled);
            // The LAN board was never made present, so it must stay absent after the read.
            Assert.Equal(0, c.ram.SchedeEthernet[0].isPresente);
            Assert.Equal(0xC0, c.ram.Printer[0].isPresente);
            // The tags of the nodes under the first child of the root are collected, as rebuilt
            // after the read.
            string[] nodi = f.tvSmartLoop.Nodes[0].Nodes[0].Nodes.Cast<TreeNode>().Select(n => (string)n.Tag).ToArray();
            Assert.Contains("_SP_ACC_TEL&0", nodi);
            Assert.Contains("_SP_ACC_EXP_IO&0$0", nodi);
            Assert.DoesNotContain("_SP_ACC_ETHERN&0", nodi);
            Assert.Empty(c.errori);
            f.Dispose();
            centrale.Ferma();
        }

        [Fact]
        public void LanBoard_WrittenAndReadBack_OverFtp()
        {
            Stubs.SimulatoreCentrale centrale = c.AvviaCentrale();
            // The FTP stub listens on port 21 with a new temporary folder as its root. The LAN
            // board's files are written there.
            Stubs.ServerFtp scheda = new Stubs.ServerFtp(Cartella("c2ftp_"), 21);
            scheda.Avvia();
            Centrale2.SP_Main2 f = SchedaLan("10.0.0.7");
            Assert.Equal(0, f.LeggiScriviCentrale(0, true));
            // Percorso maps the board's path into the stub's folder. The written network file must
            // carry the address that was typed.
            Assert.Contains("IP=\"10.0.0.7\"", File.ReadAllText(scheda.Percorso("/etc/conf.d/net.eth0")));

            c.ram.SchedeEthernet[0].isPresente = 0;
            // Cleared so that the read must fetch it from the board.
            c.ram.SchedeEthernet[0].IP_Address = "";
            Centrale2Tests.Pulsante(f, "tsbLeggi").PerformClick();
            Assert.Equal(1, c.ram.SchedeEthernet[0].isPresente);
            Assert.Equal("10.0.0.7", c.ram.SchedeEthernet[0].IP_Address);
            f.tvSmartLoop.SelectedNode = Centrale2Tests.Nodo(f, "_SP_ACC_ETHERN&0");
            // The page shows the address read back.
            Assert.Equal("10.0.0.7", Centrale2Tests.Tutti(f).First(x => x.Name == "txtIP").Text);
            Assert.Empty(c.errori);
            f.Dispose();
            scheda.Ferma();
            centrale.Ferma();
        }

        [Fact]
        public void LanBoard_Unreachable_WriteFails()
        {
            Stubs.SimulatoreCentrale centrale = c.AvviaCentrale();
            Centrale2.SP_Main2 f = SchedaLan("10.0.0.7");
            // No FTP stub is running, so the board cannot be reached and the write returns 1.
            Assert.Equal(1, f.LeggiScriviCentrale(0, true));
            f.Dispose();
            centrale.Ferma();
        }

        /// <summary>New solution with a LAN board whose address is typed in its page, then kept in RAM as before a write.</summary>
        private Centrale2.SP_Main2 SchedaLan(string ip)
        {
            Centrale2.SP_Main2 f = c.NuovaSoluzione();
            // data files go to a new folder for each test.
            c.dg.path_data = Cartella("c2data_") + "/";
            c.ram.SchedeEthernet[0].isPresente = 1;
            f.RicaricaAlbero();
            f.tvSmartLoop.SelectedNode = Centrale2Tests.Nodo(f, "_SP_ACC_ETHERN&0");
            Centrale2Tests.Tutti(f).First(x => x.Name == "txtIP").Text = ip;
            // SaveAllInStruct copies the page's fields into c.ram, as happens before a write.
            f.SaveAllInStruct();
            return f;
        }

        [Fact]
        public void EventLogger_ReadFromPanel_SavedWithSolution()
        {
            Stubs.SimulatoreCentrale centrale = c.AvviaCentrale();
            // one event in the panel's logger (firmware 2.00 map: logger at 2376830, 70 bytes an event,
            // index of the last event 0): point text, zone text, panel text, time, then single bytes
            byte[] evento = new byte[70];
            // Three texts, each padded to 20 characters, fill bytes 0 to 59 of the event.
            Encoding.ASCII.GetBytes("RIVELATORE 5".PadRight(20) + "CUCINA".PadRight(20) + "CENTRALE 1".PadRight(20), 0, 60, evento, 0);
            // Byte 63 is read back as ORADATA "100" and byte 68 as TIPOEVENTO 3 in the database
            // check below.
            evento[63] = 100;
            evento[68] = 3;
            // Only one 70-byte event is written.
            centrale.Scrivi(0, 0, 2376830, evento);
            Centrale2.SP_Main2 f = c.NuovaSoluzione();
            Centrale2Tests.Pulsante(f, "tsbLogger").PerformClick();
            Assert.Equal("RIVELATORE 5", c.ram.Logger[0].Events[0].Punto.Trim());
            // Event 1 was never written, and comes back with TipoEvento 0xFF.
            Assert.Equal(0xFF, c.ram.Logger[0].Events[1].TipoEvento);

            string db = Centrale2Tests.NuovoDatabase();
            c.cliente.Nome = "Prova";
            c.cliente.Seriale = -1;
            new Centrale2.database(f, 0, c.dg.StringheGlobali, c.dg.CommSettings).SaveProgrammazione(c.cliente, ref c.cliente.Seriale, db, c.ram);
            using (FbConnection conn = Centrale2Tests.Connessione(db))
            {
                // A parameterized query selects element 0 for the serial that SaveProgrammazione
                // assigned.
                FbCommand q = new FbCommand("SELECT PUNTO, ZONA, ORADATA, TIPOEVENTO FROM SP_LOGGER WHERE ELEMENTO = 0 AND NUMEROSERIE = @s", conn);
                q.Parameters.Add("@s", c.cliente.Seriale);
                using (FbDataReader r = q.ExecuteReader())
                {
                    Assert.True(r.Read());
                    Assert.Equal("CUCINA", r.GetString(1).Trim());
                    // Compared as text, so the column's type does not matter.
                    Assert.Equal("100", r.GetValue(2).ToString());
                    Assert.Equal(3, Convert.ToInt32(r.GetValue(3)));
                }
            }
            Assert.Empty(c.errori);
            f.Dispose();
            centrale.Ferma();
        }

        [Fact]
        public void Release100Panel_LoopsWrittenAndReadBack()
        {
            Stubs.SimulatoreCentrale centrale = c.AvviaCentrale();
            centrale.Release = "1.00";
            // NuovaSoluzione prepares c.cliente, c.dg and c.ram. Its form is disposed, and a new
            // SP_Main2 is built after the firmware is set to 1.00, so that this form works with
            // that release.
            c.NuovaSoluzione().Dispose();
            c.cliente.Firmware = "1.00";
            Centrale2.SP_Main2 f = new Centrale2.SP_Main2(ref c.cliente, ref c.dg, ref c.ram);
            c.ram.Loops[0].Loop[1].Status.Enrolled = true;
            c.ram.Loops[0].Loop[1].Device[5].Descrizione = "RIVELATORE SCALE";
            Assert.Equal(0, f.LeggiScriviCentrale(0, true));
            // release 1.00 loop layout (loops 15210 bytes apart from 2097202, 62-byte points): loop 1's
            // presence byte and its sixth point's text
            Assert.Equal(0x80, centrale.Leggi(0, 0, 2097202 + 15210 + 14962, 1)[0] & 0x80);
            // The text lies 20 + 5 * 62 bytes into loop 1. 16 bytes is exactly the length of
            // "RIVELATORE SCALE".
            Assert.Equal("RIVELATORE SCALE", Encoding.ASCII.GetString(centrale.Leggi(0, 0, 2097202 + 15210 + 20 + 5 * 62, 16)));

            c.ram.Loops[0].Loop[1].Status.Enrolled = false;
            c.ram.Loops[0].Loop[1].Device[5].Descrizione = "";
            Assert.Equal(0, f.LeggiScriviCentrale(0, false));
            Assert.True(c.ram.Loops[0].Loop[1].Status.Enrolled);
            // Only loop 1 was written, so loop 2 must stay absent.
            Assert.False(c.ram.Loops[0].Loop[2].Status.Enrolled);
            Assert.Equal("RIVELATORE SCALE", c.ram.Loops[0].Loop[1].Device[5].Descrizione.Trim());
            f.Dispose();
            centrale.Ferma();
        }

        [Fact]
        public void ZonePage_RealTime_ReadsZoneStates()
        {
            Stubs.SimulatoreCentrale centrale = c.AvviaCentrale();
            // the state words the panel keeps for zone 0 (bit 15: fire alarm) and zone 200 (release 2.00: _ZoneRt + 26 * (zone + 1))
            centrale.Scrivi(0, 0, 2517560 + 26 * 1, new byte[] { 0x80, 0x00 });
            centrale.Scrivi(0, 0, 2517560 + 26 * 201, new byte[] { 0x40, 0x01 });
            Centrale2.SP_Main2 f = c.NuovaSoluzione();
            // tsbZoneRt opens the zone page in real-time mode.
            Centrale2Tests.Pulsante(f, "tsbZoneRt").PerformClick();
            Centrale2.FormZone zone = Centrale2Tests.Tutti(f).OfType<Centrale2.FormZone>().Single();
            Assert.True(zone.RealTime);
            // the states the page read from the panel, 50 zones a request, and the alarm icon in the grid
            Assert.Equal(0x8000, zone.mask[0]);
            // The Stato cell of row 0 holds an image, because zone 0 is in alarm.
            Assert.IsAssignableFrom<System.Drawing.Image>(Centrale2Tests.Tutti(zone).OfType<DataGridView>().Single(g => g.Name == "dgZone")["Stato", 0].Value);
            Assert.Equal(0x4001, zone.mask[200]);
            // Neighbouring zones stay 0, which shows each state went to the right index.
            Assert.Equal(0, zone.mask[1]);
            Assert.Equal(0, zone.mask[199]);
            // leaving the page ends the real-time mode: opened again, the zone page is the programming one
            f.tvSmartLoop.SelectedNode = f.tvSmartLoop.Nodes[0];
            f.tvSmartLoop.SelectedNode = Centrale2Tests.Nodo(f, "_SP_ZONE&0");
            Assert.False(Centrale2Tests.Tutti(f).OfType<Centrale2.FormZone>().Single().RealTime);
            f.Dispose();
            centrale.Ferma();
        }

        private static string Cartella(string prefisso)
        {
            // A unique folder name for each call, so tests do not share files.
            string d = Path.Combine(Path.GetTempPath(), prefisso + Guid.NewGuid().ToString("N"));
            Directory.CreateDirectory(d);
            return d;
        }
    }
}
