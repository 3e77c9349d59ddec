using System;
using System.Reflection;
using System.Windows.Forms;
using Centrale7;
using Infragistics.Win.UltraWinEditors;
using Xunit;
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
    }
}
