/*
 * Checks that translations typed into the Translator form's destination grid and saved through its
 * save tool end up in a language file that StringheFunct can read back. The test builds a
 * temporary language folder holding a two-line ITALIANO.str and opens MainForm from ITALIANO to
 * ENGLISH. It fills the grid through a private field and clicks the save item, found by walking
 * the control tree. A timer dismisses the modal save dialog, and the test then loads ENGLISH.str
 * and looks up both strings.
 */
using System.IO;
using System.Reflection;
using System.Text;
using System.Windows.Forms;
using Infragistics.Win.UltraWinGrid;
using Infragistics.Win.UltraWinToolbars;
using Xunit;

namespace IxraVex.Tests
{
    public class TranslatorTests
    {
        /// <summary>
        /// Reads a non-public instance field by reflection so the test can reach the form's grid;
        /// with a wrong name GetField returns null and the call throws.
        /// </summary>
        static object Campo(object o, string nome) =>
            o.GetType().GetField(nome, BindingFlags.NonPublic | BindingFlags.Instance).GetValue(o);

        /// <summary>The menu or toolbar item of the tool with that key.</summary>
        static ToolStripItem Voce(Control.ControlCollection controlli, string chiave)
        {
            // Depth-first walk: a ToolStrip is searched through its items, any other control
            // through its children, and the first match wins.
            foreach (Control c in controlli)
            {
                ToolStripItem v = c is ToolStrip ? Voce(((ToolStrip)c).Items, chiave) : Voce(c.Controls, chiave);
                if (v != null) return v;
            }
            return null;
        }

        /// <summary>
        /// Matches an item by Name, then descends into drop-down items, so a tool nested inside a
        /// menu is found too.
        /// </summary>
        static ToolStripItem Voce(ToolStripItemCollection voci, string chiave)
        {
            foreach (ToolStripItem v in voci)
            {
                if (v.Name == chiave) return v;
                ToolStripItem d = v is ToolStripDropDownItem ? Voce(((ToolStripDropDownItem)v).DropDownItems, chiave) : null;
                if (d != null) return d;
            }
            return null;
        }

        [Fact]
        public void LaLinguaSalvataVieneRilettaDaStringheFunct()
        {
            // The trailing slash matters because the language files are addressed by plain
            // concatenation, dir + file name.
            string dir = Path.Combine(Path.GetTempPath(), "ixtr_" + Path.GetRandomFileName()) + "/";
            Directory.CreateDirectory(dir);
            // Written as UTF-16 (Encoding.Unicode); each line is a semicolon-separated record, and
            // both carry 12 in the fourth field.
            File.WriteAllText(dir + "ITALIANO.str", "Apri;Apre un file;Ap;12;;;;0;\r\nFile;;;12;5;;;0;\r\n", Encoding.Unicode);
            var dati = new globaldef.globaldatatype { path_lang = dir };

            using (var frm = new Translator.MainForm("ITALIANO", "ENGLISH", dati))
            {
                frm.Show();
                var ugDest = (UltraGrid)Campo(frm, "ugDest");
                Assert.Equal(2, ugDest.Rows.Count);
                ugDest.Rows[0].Cells["stringa"].Value = "Open";
                ugDest.Rows[1].Cells["stringa"].Value = "File";

                // FormSalva is modal: answer OK as soon as it shows.
                var t = new Timer { Interval = 50 };
                // Stopping the timer first keeps later ticks from touching the dialog; setting
                // DialogResult closes it and lets PerformClick return.
                t.Tick += (s, e) =>
                {
                    foreach (Form f in Application.OpenForms)
                        if (f is Translator.FormSalva) { t.Stop(); f.DialogResult = DialogResult.OK; return; }
                };
                t.Start();
                Voce(frm.Controls, "_salva").PerformClick();
            }

            // Read back after the form is disposed, so the assertions check what was saved to
            // ENGLISH.str and not the grid.
            var tab = new globaldef.globaldatatype.StringheGlobaliType();
            myLib.StringheFunct.LoadStringheInd(dir + "ENGLISH.str", 0, 99999, ref tab);
            Assert.Equal("Open", myLib.StringheFunct.CercaStringa(12, tab, 0, true));
            // Same 12 as the first lookup; only the third argument differs, and 0 versus 105
            // selects the other row.
            Assert.Equal("File", myLib.StringheFunct.CercaStringa(12, tab, 105, true));
            Directory.Delete(dir, true);
        }
    }
}
