using System;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using Centrale7;
using Infragistics.Win.UltraWinEditors;
using Infragistics.Win.UltraWinGrid;
using Xunit;
using static IxraVex.Tests.Centrale7LinkTests;
using static IxraVex.Tests.Centrale7PageTests;
using static IxraVex.Tests.StartTests;

namespace IxraVex.Tests
{
    /// <summary>
    /// The installation pages of Centrale7's formMain (panel type 7) and their dialogs, in a new solution of IxraVex's
    /// tab made as Centrale7PageTests makes it: what a dialog of a page edits is saved and read back (the terminals
    /// page first tells, once, of the wireless devices: message 9481).
    /// </summary>
    public class Centrale7PagineImpiantoTests : IDisposable, IClassFixture<Archivio>
    {
        private readonly Centrale7PageTests c7;

        public Centrale7PagineImpiantoTests(Archivio archivio)
        {
            c7 = new Centrale7PageTests(archivio);
        }

        public void Dispose() => c7.Dispose();

        /// <summary>A mouse click (evento "OnClick" or "OnDoubleClick") at x, y of the control, as the mouse raises it.</summary>
        private static void Mouse(Control c, string evento, MouseButtons tasto, int x, int y) =>
            typeof(Control).GetMethod(evento, BindingFlags.NonPublic | BindingFlags.Instance).Invoke(c, new object[] { new MouseEventArgs(tasto, 1, x, y, 0) });

        /// <summary>
        /// The terminals page (its node under the installation), on the 10-zone board: its first terminal made a
        /// zone from its menu (right click, point to point), its dialog opened by a double click, the zone's name
        /// and type chosen there; the board's first output's dialog (double click), its name and pulse time. Both
        /// confirmed are saved and read back.
        /// </summary>
        [Fact]
        public void ZonaEUscitaDaiDialoghiDeiTerminaliSalvateERilette()
        {
            c7.NuovaSoluzione(4);
            Living_Terminali pagina = c7.Apri<Living_Terminali>(c7.frm.chiavi[2]);
            Panel disegno = Campo<Panel>(pagina, "pnlDrawing");
            Mouse(disegno, "OnClick", MouseButtons.Right, 94, 100);
            Campo<ContextMenuStrip>(pagina, "contextMenuStrip1").Items[0].PerformClick();
            Quando<frmConfiguraTerminali>(d =>
            {
                Campo<TextBox>(d, "txtDescrizioneZona").Text = "INGRESSO";
                Campo<UltraComboEditor>(d, "cmbTipoZona").SelectedIndex = 2;
                Campo<Button>(d, "btnOk").PerformClick();
            });
            Mouse(disegno, "OnDoubleClick", MouseButtons.Left, 94, 100);
            Quando<frmConfiguraUscite>(d =>
            {
                Campo<TextBox>(d, "txtDescrizioneOut").Text = "SIRENA";
                Campo<NumericUpDown>(d, "nudMonostabileOut").Value = 5;
                Campo<Button>(d, "btnOk").PerformClick();
            });
            Mouse(disegno, "OnDoubleClick", MouseButtons.Left, 29, 100);

            general.Tag_RAM_Globale letta = c7.SalvaERiapri();
            int logico = letta.VettoreTerminaliFisici[myLib.general.TrovaIndiceCorrispondente((byte)c7.cliente.Modello, 3, 0, 0)];
            Assert.NotEqual(0xFF, logico);
            Assert.Equal("INGRESSO", letta.Descrizioni.logici[logico].descrizione.Trim());
            Assert.Equal(2, letta.Zone[logico].tipo_zona);
            Assert.Equal("SIRENA", letta.Descrizioni.uscitefisse[0].descrizione.Trim());
            Assert.Equal(5, letta.Uscite[0].tempo_mono & 0x7F);
            Assert.Equal(new[] { "9481" }, c7.messaggi);
        }
        /// <summary>
        /// The terminals page's older sort of the inputs (OLDSort_Zones), inputs 1 and 0 in that order: input 1's
        /// companion terminal entry (MAX_NUM_TERMINALI_LOGICI further on) moves to input 0's with its description.
        /// </summary>
        [Fact]
        public void VecchioOrdinamentoSpostaIlTerminaleCompagnoConLaDescrizione()
        {
            c7.NuovaSoluzione(4);
            Living_Terminali pagina = c7.Apri<Living_Terminali>(c7.frm.chiavi[2]);
            general.Tag_RAM_Globale ram = Campo<general.Tag_RAM_Globale>(pagina, "_ram");
            int l = general.MAX_NUM_TERMINALI_LOGICI;
            for (int i = 0; i < ram.VettoreTerminaliFisici.Length; i++) ram.VettoreTerminaliFisici[i] = (byte)(i < 2 ? 1 - i : 0xFF);
            ram.Descrizioni.logici[1 + l].descrizione = "COMPAGNO";
            ram.Terminali[1 + l].tipo_term = 9;
            typeof(Living_Terminali).GetMethod("OLDSort_Zones", BindingFlags.NonPublic | BindingFlags.Instance).Invoke(pagina, null);
            Assert.Equal("COMPAGNO", ram.Descrizioni.logici[l].descrizione);
            Assert.Equal(9, ram.Terminali[l].tipo_term);
        }

        /// <summary>
        /// The event log page (its node) of a saved solution with two entries ten days apart, saved with the page's
        /// button: its delete button with a range of dates in the date dialog (FormLimitiDate) removes the first
        /// from the grid and the database; the log in memory emptied, its load button with a range holding both days
        /// reads back only the second.
        /// </summary>
        [Fact]
        public void RegistroEventiEliminatoERicaricatoTraDueDate()
        {
            c7.NuovaSoluzione(4);
            DateTime primo = new DateTime(2026, 3, 10, 8, 0, 0), secondo = new DateTime(2026, 3, 20, 8, 0, 0);
            for (int i = 0; i < 2; i++)
            {
                c7.ram.logger[i].logger_type.data = 0x80 | 8;
                c7.ram.logger[i].event_time = myLib.general.DateTimeToSeconds(1, i == 0 ? primo : secondo);
            }
            new Database(c7.frm, c7.dati.StringheGlobali).SaveProgrammazione(c7.cliente, ref c7.cliente.Seriale, c7.dati.path_data + "inimdata.fdb", c7.ram);
            c7.frm.AggiornaCliente(c7.cliente);
            Living_Logger pagina = c7.Apri<Living_Logger>("_SL_LOGGER");
            UltraGrid griglia = Campo<UltraGrid>(pagina, "ultraGrid1");
            Assert.Equal(2, griglia.Rows.Count);
            Campo<ToolStripButton>(pagina, "tbSave").PerformClick();

            Date(primo.Date.AddDays(-1), primo.Date);
            Campo<ToolStripButton>(pagina, "tbElimina").PerformClick();
            Assert.Equal(1, griglia.Rows.Count);
            c7.ram.logger[1].logger_type.data = 0xFF;
            Date(primo.Date, secondo.Date);
            Campo<ToolStripButton>(pagina, "tbLoad").PerformClick();
            Assert.Equal(1, griglia.Rows.Count);
            Assert.Equal(secondo, Convert.ToDateTime(griglia.Rows[0].Cells[1].Value));
            Assert.Empty(c7.messaggi);
        }

        /// <summary>
        /// The panel page (its node), against the panel stand-in on the serial port: the clock and the periodic
        /// event written to the panel with the page's own buttons (date and time; periodic event); the page's read
        /// button, with other values typed meanwhile, shows again what the panel holds.
        /// </summary>
        [Fact]
        public void OrologioEdEventoPeriodicoScrittiNellaCentraleERiletti()
        {
            Stubs.SimulatoreCentrale centrale = CentraleSuSeriale();
            try
            {
                Living_Centrale pagina = c7.Apri<Living_Centrale>(c7.frm.chiavi[1]);
                DateTime ora = new DateTime(2026, 5, 4, 10, 30, 0), evento = new DateTime(2026, 6, 1, 12, 0, 0);
                Campo<UltraDateTimeEditor>(pagina, "dataora").DateTime = ora;
                Campo<UltraDateTimeEditor>(pagina, "evento").DateTime = evento;
                Campo<NumericUpDown>(pagina, "nudTEvPer").Value = 24;
                Campo<Button>(pagina, "btnScriviOra").PerformClick();
                Campo<Button>(pagina, "btnScriviEvento").PerformClick();

                Campo<UltraDateTimeEditor>(pagina, "dataora").DateTime = ora.AddDays(1);
                Campo<UltraDateTimeEditor>(pagina, "evento").DateTime = evento.AddDays(1);
                Campo<NumericUpDown>(pagina, "nudTEvPer").Value = 1;
                Campo<ToolStripButton>(pagina, "toolStripButton1").PerformClick();
                Assert.Equal(ora, Campo<UltraDateTimeEditor>(pagina, "dataora").DateTime);
                Assert.Equal(evento, Campo<UltraDateTimeEditor>(pagina, "evento").DateTime);
                Assert.Equal(24, Campo<NumericUpDown>(pagina, "nudTEvPer").Value);
                Assert.Empty(c7.messaggi);
            }
            finally
            {
                centrale.Ferma();
            }
        }

        /// <summary>
        /// The panel page (its node) of a solution whose mains-off and low-battery delays hold 255, as an
        /// unprogrammed panel's bytes read into it: the page opens, its editors at their maximum, 250.
        /// </summary>
        [Fact]
        public void PaginaCentraleConRitardiA255SiApre()
        {
            c7.NuovaSoluzione(4);
            c7.ram.Centrale.ritardo_rete_OFF = 255;
            c7.ram.Centrale.ritardo_batt_bassa = 255;
            Living_Centrale pagina = c7.Apri<Living_Centrale>(c7.frm.chiavi[1]);
            Assert.Equal(250, Campo<NumericUpDown>(pagina, "nudRitRete").Value);
            Assert.Equal(250, Campo<NumericUpDown>(pagina, "nudRitBatteriaBassa").Value);
        }

        /// <summary>
        /// The voice message functions page (its node), against the panel stand-in on the serial port: a voice
        /// board whose version is not one the page knows (none written) holds message 200; formatted keeping its
        /// messages, nothing is converted for it, and the message stays on the board.
        /// </summary>
        [Fact]
        public void SchedaVocaleDiVersioneIgnotaFormattataTieneIMessaggi()
        {
            Stubs.SimulatoreCentrale centrale = CentraleSuSeriale();
            try
            {
                // on the board (device 254): message 200's entry (start, end, coding)
                int inizio = (int)general.SIZE_DATA_FLASH - 1000;
                byte[] messaggio = BitConverter.GetBytes(inizio).Concat(BitConverter.GetBytes(inizio + 64)).Concat(new byte[] { 1, 0 }).ToArray();
                centrale.ScriviLink(Stubs.SimulatoreCentrale.CENTRALE7, 254, 0, 2000, messaggio);
                Living_FunzioniMessaggi pagina = c7.Apri<Living_FunzioniMessaggi>("_SL_FUNZMESSAGGI");
                Campo<Button>(pagina, "btnFormatta").PerformClick();
                Assert.Equal(messaggio, centrale.LeggiLink(Stubs.SimulatoreCentrale.CENTRALE7, 254, 0, 2000, 10));
            }
            finally
            {
                centrale.Ferma();
            }
        }

        /// <summary>A new solution (firmware 4.0) whose link is the serial port, reaching the panel stand-in started
        /// here, which holds what that panel holds of itself.</summary>
        private Stubs.SimulatoreCentrale CentraleSuSeriale()
        {
            Stubs.SimulatoreCentrale centrale = new Stubs.SimulatoreCentrale(0) { TipoCentraleLink = Stubs.SimulatoreCentrale.CENTRALE7 };
            centrale.Avvia();
            Environment.SetEnvironmentVariable("IXRAVEX_PORTA_CENTRALE", centrale.Porta.ToString());
            c7.dati.CommSettings[7].TipoComm = 0;
            c7.dati.CommSettings[7].SerialeLocale.NumPorta = "COM1";
            c7.NuovaSoluzione(4);
            // the solution's tab selected, as in FormMain: the link writes the panel's firmware in its title
            c7.schede.SelectedTab = c7.schede.Tabs[0];
            Stubs.IdentitaCentrale.Imposta(centrale, c7.cliente.TipoCentrale, c7.cliente.Modello, c7.cliente.Firmware);
            return centrale;
        }

        /// <summary>The next date dialog: from and to chosen, confirmed.</summary>
        private static void Date(DateTime da, DateTime a) => Quando<Centrale7.FormLimitiDate>(d =>
        {
            d.ultraDateTimeEditor1.Value = da;
            d.ultraDateTimeEditor2.Value = a;
            Campo<Infragistics.Win.Misc.UltraButton>(d, "ultraButton1").PerformClick();
        });
    }
}
