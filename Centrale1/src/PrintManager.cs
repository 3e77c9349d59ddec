/*
 * Builds a printout of the event programming. SceltaStampa shows a checklist of the dock manager's
 * panes and turns a checked event pane into a DataTable. It then loads the fixed report file,
 * passes in the data and the client parameters, and shows a maximised preview. TabellaEventi walks
 * the RAM events, skips the indices in EventiIndefiniti and writes one row per event, with each
 * bit mask spelled out by Elenco. The last report stays in Report after the preview closes.
 */
using System;
using System.Data;
using System.Windows.Forms;
using CrystalDecisions.CrystalReports.Engine;
using CrystalDecisions.Windows.Forms;
using globaldef;
using myLib;
using Infragistics.Win.UltraWinDock;

namespace Centrale1
{
    /// <summary>
    /// Stampa della programmazione delle centrali TalmenexGSM: l'utente sceglie le pagine (i pannelli del
    /// configuratore), la stampa si vede in anteprima (report Centrale1_Eventi.rpt) e da lì si stampa.
    /// </summary>
    public class PrintManager
    {
        /// <summary>Righe della tabella eventi senza significato, escluse dalla stampa come dalla griglia.</summary>
        private static readonly int[] EventiIndefiniti = { 25, 26, 31, 34, 35, 36, 37, 38, 40, 41, 44, 45 };

        private globaldatatype _DatiGlobali;
        private globaldatatype.DatiAnagrafici _Cliente;
        private general.Tag_RAM_Globale _RamGlobale;
        /// <summary>Il report dell'ultima stampa.</summary>
        public ReportDocument Report;

        public PrintManager(globaldatatype DatiGlobali, globaldatatype.DatiAnagrafici Cliente, general.Tag_RAM_Globale RamGlobale)
        {
            _DatiGlobali = DatiGlobali;
            _Cliente = Cliente;
            _RamGlobale = RamGlobale;
        }

        /// <summary>Chiede quali pagine stampare e ne mostra l'anteprima. False se l'utente annulla.</summary>
        public bool SceltaStampa(UltraDockManager DockManager)
        {
            Form frm = new Form();
            CheckedListBox clbPagine = new CheckedListBox();
            Button btnOk = new Button();
            Button btnAnnulla = new Button();
            clbPagine.Dock = DockStyle.Top;
            clbPagine.CheckOnClick = true;
            // Items are added in pane order and all start checked, so list index i matches
            // ControlPanes[i] in the loop below.
            foreach (DockableControlPane p in DockManager.ControlPanes)
                clbPagine.Items.Add(p.Text, true);
            btnOk.Text = StringheFunct.CercaStringa(182, _DatiGlobali.StringheGlobali, 116, true);
            btnOk.DialogResult = DialogResult.OK;
            btnOk.Location = new System.Drawing.Point(10, clbPagine.Height + 10);
            btnAnnulla.Text = StringheFunct.CercaStringa(182, _DatiGlobali.StringheGlobali, 117, true);
            btnAnnulla.DialogResult = DialogResult.Cancel;
            btnAnnulla.Location = new System.Drawing.Point(100, clbPagine.Height + 10);
            frm.Controls.AddRange(new Control[] { clbPagine, btnOk, btnAnnulla });
            // Enter and Escape map to OK and Cancel, and each button's DialogResult closes the
            // dialog.
            frm.AcceptButton = btnOk;
            frm.CancelButton = btnAnnulla;
            frm.FormBorderStyle = FormBorderStyle.FixedDialog;
            frm.StartPosition = FormStartPosition.CenterParent;
            frm.Text = _Cliente.Nome;
            // Cancelling returns false before any report is built.
            if (frm.ShowDialog() != DialogResult.OK) return false;

            DataSet ds = new DataSet("Centrale1");
            // Only the pane keyed "ugEventi" produces a table, and other checked panes add
            // nothing. With nothing checked, the report still opens on an empty data set.
            for (int i = 0; i < DockManager.ControlPanes.Count; i++)
                if (clbPagine.GetItemChecked(i) && DockManager.ControlPanes[i].Key == "ugEventi")
                    ds.Tables.Add(TabellaEventi());
            // The check states have already been read when the dialog is disposed.
            frm.Dispose();

            Report = new ReportDocument();
            // The report file name is fixed and is joined to path_rpt with a backslash.
            Report.Load(_DatiGlobali.path_rpt + "\\Centrale1_Eventi.rpt");
            Report.SetDataSource(ds);
            Report.SetParameterValue("Cliente", _Cliente.Codice + " - " + _Cliente.Nome);
            Report.SetParameterValue("Firmware", _Cliente.Firmware);

            Form anteprima = new Form();
            CrystalReportViewer viewer = new CrystalReportViewer();
            viewer.Dock = DockStyle.Fill;
            viewer.ReportSource = Report;
            anteprima.Controls.Add(viewer);
            anteprima.WindowState = FormWindowState.Maximized;
            anteprima.Text = _Cliente.Nome;
            // ShowDialog blocks until the preview is closed, and printing is done from the viewer.
            anteprima.ShowDialog();
            anteprima.Dispose();
            return true;
        }

        private string S(int id)
        {
            return StringheFunct.CercaStringa(id, _DatiGlobali.StringheGlobali, 0, true);
        }

        /// <summary>Gli eventi con le loro azioni, come nella griglia del configuratore.</summary>
        private DataTable TabellaEventi()
        {
            // Same rule as ConSMS in the configurator: every model except 2 gets the SMS column.
            bool conSMS = _Cliente.Modello != 2;
            DataTable t = new DataTable("evento");
            // The order of Columns.Add must match the order of r[c++] below. That includes the
            // optional SMS column, which both places test with the same conSMS.
            t.Columns.Add(S(3012));
            t.Columns.Add(S(3013));
            t.Columns.Add(S(3023));
            t.Columns.Add(S(3014));
            t.Columns.Add(S(3070) + " - " + S(3090));
            if (conSMS) t.Columns.Add(S(3071) + " - " + S(3090));
            t.Columns.Add(S(3076));
            t.Columns.Add(S(3075));
            t.Columns.Add(S(3077));
            t.Columns.Add(S(3072) + " - " + S(3090));
            t.Columns.Add(S(3073) + " ON");
            t.Columns.Add(S(3073) + " OFF");
            t.Columns.Add(S(3074));
            // progr numbers only the printed events: indices 0 to 24 get 1 to 25, 25 and 26 are
            // skipped, and index 27 gets 26.
            int progr = 0;
            for (int i = 0; i < general.MAX_NUM_EVENTI; i++)
            {
                if (Array.IndexOf(EventiIndefiniti, i) >= 0) continue;
                progr++;
                general.T_Evento e = _RamGlobale.Eventi.Evento[i];
                DataRow r = t.NewRow();
                int c = 0;
                r[c++] = progr;
                // The description uses the RAM index i, not progr, as entry 100 + i of text 1000.
                r[c++] = StringheFunct.CercaStringa(1000, _DatiGlobali.StringheGlobali, 100 + i, true);
                r[c++] = e.log ? "X" : "";
                r[c++] = Elenco(e.messaggi, general.MAX_NUM_MESSAGGI);
                r[c++] = Elenco(e.numeriVoc, general.MAX_NUM_TELEFONI);
                if (conSMS) r[c++] = Elenco(e.numeriSms, general.MAX_NUM_TELEFONI);
                r[c++] = e.classcode;
                // Same form as the grid, so 0x1A3 prints "1A3".
                r[c++] = e.eventcode.ToString("X3");
                r[c++] = e.qual;
                r[c++] = Elenco(e.numeriCid, general.MAX_NUM_TELEFONI);
                r[c++] = Elenco(e.usciteOn, general.MAX_NUM_USCITE);
                r[c++] = Elenco(e.usciteOff, general.MAX_NUM_USCITE);
                // The five option bits print as 1-based numbers in the grid's column order, so
                // 0x12 prints "2,5".
                r[c++] = Elenco(e.opzioni, 5);
                t.Rows.Add(r);
            }
            return t;
        }

        /// <summary>I numeri (da 1) dei bit accesi: 0x05 dà "1,3".</summary>
        private static string Elenco(ushort maschera, int n)
        {
            // An empty mask gives the empty string.
            string s = "";
            for (int j = 0; j < n; j++)
                if (myLib.general.IsBitSet16(maschera, j)) s += (s == "" ? "" : ",") + (j + 1);
            return s;
        }
    }
}
