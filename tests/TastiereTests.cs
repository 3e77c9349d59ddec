using System;
using System.Drawing;
using System.Drawing.Imaging;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using Infragistics.Win.UltraWinEditors;
using Infragistics.Win.UltraWinTabControl;
using Xunit;
using static IxraVex.Tests.Centrale7PageTests;
using static IxraVex.Tests.DbManagerTests;

namespace IxraVex.Tests
{
    /// <summary>
    /// The keypads of Centrale5 and Centrale7, each page opened from the navigation tree of a new solution in
    /// IxraVex's tab (the set-up of Centrale5PageTests and Centrale7PageTests), edited, saved and read back.
    /// </summary>
    public class TastiereTests : IClassFixture<Centrale7PageTests.Archivio>
    {
        private readonly Centrale7PageTests.Archivio archivio;

        public TastiereTests(Centrale7PageTests.Archivio archivio)
        {
            this.archivio = archivio;
        }

        /// <summary>
        /// Centrale7's keypad page of firmware 4.0 (no touch keypad before 5.0: the plain keypad's macros listed),
        /// from its node: the description and first function key's macro saved and read back.
        /// </summary>
        [Fact]
        public void Tastiera40Centrale7_DescrizioneEMacroSalvatiERiletti()
        {
            using (Centrale7PageTests c7 = new Centrale7PageTests(archivio))
            {
                c7.NuovaSoluzione(4);
                Centrale7.Living_Tastiere tastiera = c7.Apri<Centrale7.Living_Tastiere>(c7.frm.chiavi[c7.frm.idTASTIERE] + "$0");
                Campo<Control>(tastiera, "tbDescr").Text = "INGRESSO";
                Campo<UltraComboEditor>(tastiera, "ucmacro1").SelectedIndex = 3;
                Centrale7.general.Tag_RAM_Globale letta = c7.SalvaERiapri();
                Assert.Equal("INGRESSO", letta.Descrizioni.tastiere[0].descrizione.Trim());
                Assert.Equal(3, letta.tastiere[0].tasti_funzione[0].tipo);
                Assert.Empty(c7.messaggi);
            }
        }

        /// <summary>
        /// The same for Centrale5's keypad page of firmware 4.0 (a keypad present, the solution opened again in the tab).
        /// </summary>
        [Fact]
        public void Tastiera40Centrale5_DescrizioneEMacroSalvatiERiletti()
        {
            using (Centrale5PageTests c5 = new Centrale5PageTests())
            {
                c5.NuovaSoluzione(4, 1);
                c5.ram.DevPresenti.Tastiere = 2;
                c5.SalvaERiapri(true);
                Centrale5.Living_Tastiere tastiera = c5.Apri<Centrale5.Living_Tastiere>(c5.form.chiavi[c5.form.idTASTIERE] + "$1");
                Campo<Control>(tastiera, "tbDescr").Text = "INGRESSO";
                Campo<UltraComboEditor>(tastiera, "ucmacro1").SelectedIndex = 3;
                Centrale5.general.Tag_RAM_Globale letta = c5.SalvaERiapri();
                Assert.Equal("INGRESSO", letta.Descrizioni.tastiere[1].descrizione.Trim());
                Assert.Equal(3, letta.tastiere[1].tasti_funzione[0].tipo);
                Assert.Empty(c5.messaggi);
                Assert.Empty(c5.errori);
            }
        }

        /// <summary>
        /// In the touch keypad's maps editor (its page's maps tab, as the page shows it for the touch type): a new map
        /// with its background image, a zone placed on it with a click, its label set in the object's properties, then
        /// the send, which writes the map files and the converted background before it calls the keypad. Returns the
        /// map file (maps.bin).
        /// </summary>
        private static string ZonaSuNuovaMappa(Form tastiera)
        {
            Control mappe = OggettoSuNuovaMappa(tastiera, "tsZona");
            Centrale2PageTests.Quando<Form>(d =>
            {
                Campo<TextBox>(d, "txtTypeString").Text = "CUCINA";
                Campo<CheckBox>(d, "chkStato").Checked = true;
                Campo<Button>(d, "btnOk").PerformClick();
            }, d => d.GetType().Name == "frmPropertyObject_ALIEN");
            Campo<ToolStripMenuItem>(mappe, "tsProperty").PerformClick();
            Campo<ToolStripButton>(mappe, "tsInvia").PerformClick();
            string cartellaTastiera = Campo<string>(mappe, "Path_Save_Info");
            // the background, resized and converted for the keypad's screen
            Assert.True(File.Exists(Path.Combine(cartellaTastiera, "sfondo.bin")));
            return Path.Combine(cartellaTastiera, "maps.bin");
        }

        /// <summary>A new map with its background image in the touch keypad's maps editor and an object placed on it
        /// with a click (the toolbar's button named), chosen for the context menu. Returns the maps editor.</summary>
        private static Control OggettoSuNuovaMappa(Form tastiera, string pulsante)
        {
            Campo<UltraComboEditor>(tastiera, "ucTipoTastiera").Value = 1;
            Campo<UltraTabControl>(tastiera, "tabAlien").Tabs[2].Selected = true;
            Application.DoEvents();
            Control mappe = Campo<Control>(tastiera, "TabMappeAlien").Controls[0];
            Campo<ToolStripButton>(mappe, "tsNewMap").PerformClick();
            // the background image, in a folder of its own, named as no image (Mono's file dialog draws no thumbnail)
            string cartella = Path.Combine(Path.GetTempPath(), "sfondo" + Guid.NewGuid().ToString("N"));
            string sfondo = Path.Combine(Directory.CreateDirectory(cartella).FullName, "sfondo.img");
            using (Bitmap b = new Bitmap(32, 24))
                b.Save(sfondo, ImageFormat.Png);
            FileDialogo(mappe, "openFileDialog", sfondo);
            Campo<ToolStripButton>(mappe, "tsImage").PerformClick();
            Directory.Delete(cartella, true);

            Campo<ToolStripButton>(mappe, pulsante).PerformClick();
            PictureBox monitor = Campo<PictureBox>(mappe, "pbMonitor");
            Cursor.Position = monitor.PointToScreen(new Point(150, 150));
            typeof(Control).GetMethod("OnClick", BindingFlags.Instance | BindingFlags.NonPublic).Invoke(monitor, new object[] { EventArgs.Empty });
            Campo<ContextMenuStrip>(mappe, "contextMenuStrip1").Tag = monitor.Controls.OfType<PictureBox>().Single(p => p.Tag is string).Tag;
            return mappe;
        }

        /// <summary>
        /// Centrale5's touch keypad (firmware 6.0, a keypad present, the solution opened again in the tab): a zone placed
        /// on a new map of its maps editor; the map file written by the send, the map and its object saved and read back.
        /// </summary>
        [Fact]
        public void MappeTastieraTouchCentrale5_OggettoSalvatoERiletto()
        {
            using (Centrale5PageTests c5 = new Centrale5PageTests())
            {
                c5.NuovaSoluzione(7, 1);
                c5.ram.DevPresenti.Tastiere = 2;
                c5.SalvaERiapri(true);
                string mappeBin = ZonaSuNuovaMappa(c5.Apri<Centrale5.Living_Tastiere>(c5.form.chiavi[c5.form.idTASTIERE] + "$1"));
                Assert.True(File.Exists(mappeBin));

                Centrale5.general.Tag_RAM_Globale letta = c5.SalvaERiapri();
                Assert.True(letta.tastiere[1].MapAlien[0].Presente);
                Assert.Equal("sfondo.img", letta.tastiere[1].MapAlien[0].FileName);
                Centrale5.general.t_mapobject_ALIEN zona = letta.tastiere[1].MapObjectAlien.Single(o => o.Presente);
                Assert.Equal("3", zona.Type);
                Assert.Equal("CUCINA", zona.type_string.Trim());
                Assert.Empty(c5.errori);
            }
        }

        /// <summary>
        /// Centrale5's touch keypad: a reset-areas object placed on a new map (no area chosen yet), its immediate command
        /// ticked in its properties and confirmed, without an error.
        /// </summary>
        [Fact]
        public void MappeTastieraTouchCentrale5_ResetAreeProprietaConfermate()
        {
            using (Centrale5PageTests c5 = new Centrale5PageTests())
            {
                c5.NuovaSoluzione(7, 1);
                c5.ram.DevPresenti.Tastiere = 2;
                c5.SalvaERiapri(true);
                Control mappe = OggettoSuNuovaMappa(c5.Apri<Centrale5.Living_Tastiere>(c5.form.chiavi[c5.form.idTASTIERE] + "$1"), "tsResetAree");
                bool confermate = false;
                Centrale2PageTests.Quando<Form>(d =>
                {
                    try
                    {
                        Campo<CheckBox>(d, "chkComSubito").Checked = false;
                        Campo<CheckBox>(d, "chkComSubito").Checked = true;
                    }
                    finally
                    {
                        Campo<Button>(d, "btnOk").PerformClick();
                        confermate = true;
                    }
                }, d => d.GetType().Name == "frmPropertyObject_ALIEN");
                Campo<ToolStripMenuItem>(mappe, "tsProperty").PerformClick();
                Assert.True(confermate);
                Assert.Empty(c5.errori);
            }
        }

        /// <summary>The same for Centrale7's touch keypad (firmware 6.0, the keypad on the bus of the tests' new solution).</summary>
        [Fact]
        public void MappeTastieraTouchCentrale7_OggettoSalvatoERiletto()
        {
            using (Centrale7PageTests c7 = new Centrale7PageTests(archivio))
            {
                c7.NuovaSoluzione(7);
                string mappeBin = ZonaSuNuovaMappa(c7.Apri<Centrale7.Living_Tastiere>(c7.frm.chiavi[c7.frm.idTASTIERE] + "$0"));
                Assert.True(File.Exists(mappeBin));

                Centrale7.general.Tag_RAM_Globale letta = c7.SalvaERiapri();
                Assert.True(letta.tastiere[0].MapAlien[0].Presente);
                Assert.Equal("sfondo.img", letta.tastiere[0].MapAlien[0].FileName);
                Centrale7.general.t_mapobject_ALIEN zona = letta.tastiere[0].MapObjectAlien.Single(o => o.Presente);
                Assert.Equal("3", zona.Type);
                Assert.Equal("CUCINA", zona.type_string.Trim());
            }
        }

        /// <summary>
        /// The touch keypad's file read-back, in Centrale5 and Centrale7: a data packet whose read fails (the keypad's
        /// port not open) is reported as failed, so the read stops instead of copying the packet held before again.
        /// </summary>
        [Fact]
        public void LetturaFileTastiera_PacchettoNonLetto_RiportatoFallito()
        {
            foreach (Type tastiera in new[] { typeof(Centrale5.Living_Tastiere), typeof(Centrale7.Living_Tastiere) })
            {
                object porta = Activator.CreateInstance(tastiera.Assembly.GetType(tastiera.Namespace + ".ClassComUSB"), "COM");
                object[] argomenti = { porta, 1, new byte[] { 1, 2, 3 }, 0 };
                object letto = tastiera.GetMethod("VerificaRispostaLetturaFile", BindingFlags.Instance | BindingFlags.NonPublic)
                    .Invoke(System.Runtime.Serialization.FormatterServices.GetUninitializedObject(tastiera), argomenti);
                Assert.False((bool)letto);
            }
        }
    }
}
