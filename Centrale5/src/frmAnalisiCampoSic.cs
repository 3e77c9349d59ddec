/*
 * Draws a live line chart of two 50-point series read from one wireless terminal. Load opens a
 * Comm and reads the WHO map into PrgMap. It then zeroes and binds both series, and starts the
 * one-second timer only if that read returned 0. Each tick refreshes Riga1 and Riga2 through
 * LeggiValoriSic, using the same PrgMap and Comm, and rebinds the chart to a new table. Closing
 * stops the timer before the connection is closed.
 */
using System;
using System.Windows.Forms;

namespace Centrale5
{
    /// <summary>
    /// RF field analysis of a wireless terminal of the security receiver (opened from
    /// frmConfiguraTerminaliSic): the receiver's WHO map is loaded once, then the signal and noise
    /// of the terminal are read every tick and drawn as two series of 50 points.
    /// </summary>
    public class frmAnalisiCampoSic : Form
    {
        /// <summary>
        /// Element type of the map CaricaStrutturaWHOSic fills; the whole array is handed back
        /// unchanged to LeggiValoriSic on every tick.
        /// </summary>
        public struct T_PrgMap
        {
            public byte[] PrgArray;
            public byte TipoDispositivo;
        }

        /// <summary>
        /// Null until Load passes it by ref to CaricaStrutturaWHOSic; every later read uses
        /// whatever that call left here.
        /// </summary>
        private T_PrgMap[] PrgMap;
        private byte gbTerminaleFisico;
        private byte gbAddressLettore;
        private general.Tag_RAM_Globale _ram;
        private globaldef.globaldatatype _DatiGlobali;
        private globaldef.globaldatatype.DatiAnagrafici _Cliente;
        private Comm myComm;
        /// <summary>
        /// Fifty values per series, one per chart column Dato0 to Dato49; boxed 0 at Load, then
        /// whatever LeggiValoriSic writes back by ref.
        /// </summary>
        private object[] Riga1 = new object[50];
        private object[] Riga2 = new object[50];
        private System.ComponentModel.IContainer components;
        private Infragistics.Win.UltraWinChart.UltraChart ultraChart1;
        private Timer timer1;

        public frmAnalisiCampoSic(short TerminaleFisico, byte IndLettore, general.Tag_RAM_Globale ram, globaldef.globaldatatype DatiGlobali, globaldef.globaldatatype.DatiAnagrafici Cliente)
        {
            // Convert.ToByte throws OverflowException for a terminal number below 0 or above 255,
            // so the form is not built for such a number.
            gbTerminaleFisico = Convert.ToByte(TerminaleFisico);
            gbAddressLettore = IndLettore;
            _ram = ram;
            _DatiGlobali = DatiGlobali;
            _Cliente = Cliente;
            InitializeComponent();
        }

        /// <summary>One row of 50 double columns a series, as the chart takes it.</summary>
        static System.Data.DataTable getTable(object[] Data)
        {
            System.Data.DataTable dt = new System.Data.DataTable("Valori");
            for (int i = 0; i < 50; i++)
                dt.Columns.Add(new System.Data.DataColumn("Dato" + i.ToString(), typeof(double)));
            // Each element of Data is cast to object[] and becomes one row, so {Riga1, Riga2}
            // gives a two-row table of 50 columns; a row array longer than 50 throws.
            for (int i = 0; i < Data.Length; i++)
            {
                System.Data.DataRow r = dt.NewRow();
                r.ItemArray = (object[])Data[i];
                dt.Rows.Add(r);
            }
            return dt;
        }

        private void frmAnalisiCampoSic_Load(object sender, EventArgs e)
        {
            // Kept for the life of the form and used by every tick; only FormClosed closes it.
            myComm = new Comm(_ram, _DatiGlobali, ref _Cliente, 2, true);
            // The WHO read blocks on the UI thread, so the wait cursor covers it.
            this.Cursor = Cursors.WaitCursor;
            byte errCode = myComm.CaricaStrutturaWHOSic(ref PrgMap, gbAddressLettore);
            this.Cursor = Cursors.Default;
            for (int i = 0; i < 50; i++)
            {
                Riga1[i] = 0;
                Riga2[i] = 0;
            }
            // The zeroed series are bound before the timer decision, so the chart shows its 50
            // columns even when polling never starts.
            ultraChart1.Data.DataSource = getTable(new object[] { Riga1, Riga2 });
            // Polling starts only when the WHO map was read.
            timer1.Enabled = errCode == 0;
        }

        private void timer1_Tick(object sender, EventArgs e)
        {
            // Runs on the UI thread every 1000 ms; both series are overwritten by ref, then the
            // chart is given a fresh table built from them.
            myComm.LeggiValoriSic(gbAddressLettore, gbTerminaleFisico, ref Riga1, ref Riga2, PrgMap);
            ultraChart1.Data.DataSource = getTable(new object[] { Riga1, Riga2 });
        }

        private void frmAnalisiCampoSic_FormClosed(object sender, FormClosedEventArgs e)
        {
            // The timer is stopped first so no tick calls into the connection after
            // ChiudiConnessione; myComm stays null if Load never ran.
            timer1.Enabled = false;
            if (myComm != null) myComm.ChiudiConnessione();
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null) components.Dispose();
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.ultraChart1 = new Infragistics.Win.UltraWinChart.UltraChart();
            this.timer1 = new Timer(this.components);
            this.SuspendLayout();
            this.ultraChart1.ChartType = Infragistics.UltraChart.Shared.Styles.ChartType.LineChart;
            this.ultraChart1.Dock = DockStyle.Fill;
            this.ultraChart1.Name = "ultraChart1";
            this.timer1.Interval = 1000;
            this.timer1.Tick += new EventHandler(this.timer1_Tick);
            this.ClientSize = new System.Drawing.Size(640, 360);
            this.Controls.Add(this.ultraChart1);
            this.Name = "frmAnalisiCampoSic";
            this.StartPosition = FormStartPosition.CenterParent;
            this.Text = "RF";
            this.Load += new EventHandler(this.frmAnalisiCampoSic_Load);
            this.FormClosed += new FormClosedEventHandler(this.frmAnalisiCampoSic_FormClosed);
            this.ResumeLayout(false);
        }
    }
}
