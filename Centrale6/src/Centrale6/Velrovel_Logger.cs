/*
 * Shows the event log held in _ram.Logger as a read-only grid and moves it between the panel, a
 * Firebird database file and the print dialog. Each toolbar button runs one action: read from the
 * panel through Comm, save to the database, load or delete a date range, or print. Every path that
 * changes _ram.Logger ends in StructToForm, which rebuilds the grid from the array. Load and
 * delete first ask for the range with ChiediDate and stop if the dialog is not confirmed.
 */
using System;
using System.Windows.Forms;
using FirebirdSql.Data.FirebirdClient;
using myLib;

namespace Centrale6
{
	/// <summary>
	/// Pagina del registro eventi (nodo VELROVEL_LOGGER): lettura dalla centrale, salvataggio nel
	/// database, caricamento ed eliminazione per intervallo di date (Velrovel_LimitiDate), stampa.
	/// </summary>
	public class Velrovel_Logger : Form
	{
		public general.Tag_RAM_Globale _ram;
		public globaldef.globaldatatype _DatiGlobali;
		public globaldef.globaldatatype.DatiAnagrafici _Cliente;
		private formMain _myForm;

		private System.ComponentModel.IContainer components = null;
		private ToolStrip toolStrip1;
		private ToolStripButton toolStripButton1;
		private ToolStripButton toolStripButton2;
		private ToolStripButton toolStripButton3;
		private ToolStripButton toolStripButton4;
		private ToolStripButton toolStripButton5;
		public ToolStripProgressBar toolStripProgressBar1;
		/// <summary>
		/// Filled only by StructToForm; its five columns are created in InitializeComponent and
		/// renamed by ImpostaLingua.
		/// </summary>
		public DataGridView dgLogger;

		public Velrovel_Logger(ref general.Tag_RAM_Globale ram, ref globaldef.globaldatatype DatiGlobali, ref globaldef.globaldatatype.DatiAnagrafici cliente, formMain myForm)
		{
			InitializeComponent();
			_ram = ram;
			_DatiGlobali = DatiGlobali;
			_Cliente = cliente;
			_myForm = myForm;
			ImpostaLingua();
			StructToForm();
		}

		public void ImpostaLingua()
		{
			toolStripButton1.ToolTipText = StringheFunct.CercaStringa(21037, _DatiGlobali.StringheGlobali, 100, true);
			toolStripButton2.ToolTipText = StringheFunct.CercaStringa(21037, _DatiGlobali.StringheGlobali, 101, true);
			toolStripButton3.ToolTipText = StringheFunct.CercaStringa(21037, _DatiGlobali.StringheGlobali, 102, true);
			toolStripButton4.ToolTipText = StringheFunct.CercaStringa(21037, _DatiGlobali.StringheGlobali, 103, true);
			toolStripButton5.ToolTipText = StringheFunct.CercaStringa(21037, _DatiGlobali.StringheGlobali, 104, true);
			// Column headers take string entries 110 onward in column order, so the five columns
			// use 110 to 114.
			for (int i = 0; i < dgLogger.Columns.Count; i++)
				dgLogger.Columns[i].HeaderText = StringheFunct.CercaStringa(21037, _DatiGlobali.StringheGlobali, 110 + i, true);
		}

		/// <summary>
		/// Una riga per evento registrato (logger_type 0xFF è un posto vuoto), come nella stampa del
		/// registro.
		/// </summary>
		public void StructToForm()
		{
			dgLogger.Rows.Clear();
			if (_ram.Logger.df_logger_ev == null) return;
			for (int i = 0; i < _ram.Logger.df_logger_ev.Length; i++)
			{
				general.t_logger ev = _ram.Logger.df_logger_ev[i];
				if (ev.logger_type == 0xFF) continue;
				// The low seven bits select the device type and bit 7 decides the suffix: 0x85
				// gives type 5 with no suffix, 0x05 gives type 5 with the bracketed text.
				byte TipoDispo = (byte)(ev.logger_type & 0x7F);
				string strTemp = myLib.general.IsBitSet(ev.logger_type, 7) ? "" : " [" + StringheFunct.CercaStringa(9196, _DatiGlobali.StringheGlobali, 0, true) + "]";
				// The first column is the array position plus 1, so skipped empty slots leave gaps
				// in the numbering.
				dgLogger.Rows.Add(
					(i + 1).ToString(),
					myLib.general.SecondsToDateTime((byte)1, ev.event_time).ToString(),
					general.LeggiDescrizione(TipoDispo, ev.agente, ev.locazione, _DatiGlobali) + strTemp,
					general.TrovaAgente(TipoDispo, ev.agente, ev.locazione, _DatiGlobali, _ram),
					general.TrovaCategoria(TipoDispo, _DatiGlobali));
			}
		}

		private string NomeDatabase()
		{
			// path_data must already end with a directory separator, since the file name is
			// appended directly.
			return _DatiGlobali.path_data + "INIMDATA.FDB";
		}

		private bool ChiediDate(out DateTime inizio, out DateTime fine)
		{
			Velrovel_LimitiDate limiti = new Velrovel_LimitiDate(ref _DatiGlobali);
			// The dates are read even when the dialog is cancelled; callers use them only when
			// this returns true.
			bool ok = limiti.ShowDialog() == DialogResult.OK;
			inizio = Convert.ToDateTime(limiti.ultraDateTimeEditor1.Value);
			fine = Convert.ToDateTime(limiti.ultraDateTimeEditor2.Value);
			limiti.Dispose();
			return ok;
		}

		//Leggi dalla centrale
		private void toolStripButton1_Click(object sender, EventArgs e)
		{
			Comm myComm = new Comm(_ram, _DatiGlobali, ref _Cliente, (byte)0, true);
			this.Cursor = Cursors.WaitCursor;
			toolStrip1.Enabled = false;
			try
			{
				// Returning here still runs the finally block, so the toolbar and cursor are
				// restored when the firmware check fails.
				if (!myComm.LeggiRevisioneFirmware(_Cliente.Firmware, ref _Cliente, _ram.CodiceInstallatore, ref _myForm._ActiveTab))
					return;
				// The grid is refreshed only when the read reports success; otherwise it keeps the
				// previous rows.
				if (myComm.LeggiLogger(ref _ram, ref toolStripProgressBar1))
					StructToForm();
			}
			finally
			{
				toolStripProgressBar1.Visible = false;
				toolStrip1.Enabled = true;
				this.Cursor = Cursors.Default;
			}
		}

		//Salva nel database
		private void toolStripButton2_Click(object sender, EventArgs e)
		{
			FbConnection cn = new FbConnection();
			// The connection is closed only if it was opened, by passing the same database path
			// with the flag set to false.
			if (myLib.general.ApriChiudiConnessione(ref cn, "SYSDBA", "masterkey", NomeDatabase(), true))
			{
				new Database(_myForm, _DatiGlobali.StringheGlobali).SaveLogger(_Cliente.Seriale, _Cliente.Seriale, cn, _ram);
				myLib.general.ApriChiudiConnessione(ref cn, "SYSDBA", "masterkey", NomeDatabase(), false);
			}
		}

		//Carica dal database gli eventi di un intervallo di date
		private void toolStripButton3_Click(object sender, EventArgs e)
		{
			DateTime inizio, fine;
			if (!ChiediDate(out inizio, out fine)) return;
			FbConnection cn = new FbConnection();
			if (myLib.general.ApriChiudiConnessione(ref cn, "SYSDBA", "masterkey", NomeDatabase(), true))
			{
				new Database(_myForm, _DatiGlobali.StringheGlobali).LoadLogger(_Cliente.Seriale, cn, ref _ram, inizio, fine);
				myLib.general.ApriChiudiConnessione(ref cn, "SYSDBA", "masterkey", NomeDatabase(), false);
				StructToForm();
			}
		}

		//Elimina dal database gli eventi di un intervallo di date
		private void toolStripButton4_Click(object sender, EventArgs e)
		{
			DateTime inizio, fine;
			if (!ChiediDate(out inizio, out fine)) return;
			FbConnection cn = new FbConnection();
			if (myLib.general.ApriChiudiConnessione(ref cn, "SYSDBA", "masterkey", NomeDatabase(), true))
			{
				// _ram is passed by ref and the grid is rebuilt right after, so any change made to
				// the logger data shows at once.
				new Database(_myForm, _DatiGlobali.StringheGlobali).EliminaLogger(_Cliente.Seriale, cn, ref _ram, inizio, fine);
				myLib.general.ApriChiudiConnessione(ref cn, "SYSDBA", "masterkey", NomeDatabase(), false);
				StructToForm();
			}
		}

		//Stampa
		private void toolStripButton5_Click(object sender, EventArgs e)
		{
			Velrovel_Stampe stampa = new Velrovel_Stampe(_ram, _DatiGlobali, general.VELROVEL_STAMPA_LOGGER, 0, _Cliente, "", _myForm.gModello);
			stampa.ShowDialog();
			stampa.Dispose();
		}

		protected override void Dispose(bool disposing)
		{
			if (disposing && (components != null))
				components.Dispose();
			base.Dispose(disposing);
		}

		/// <summary>
		/// The grid is added before the strip, so the strip docks first along its edge and the
		/// fill-docked grid takes the remaining area.
		/// </summary>
		private void InitializeComponent()
		{
			this.toolStrip1 = new ToolStrip();
			this.toolStripButton1 = new ToolStripButton();
			this.toolStripButton2 = new ToolStripButton();
			this.toolStripButton3 = new ToolStripButton();
			this.toolStripButton4 = new ToolStripButton();
			this.toolStripButton5 = new ToolStripButton();
			this.toolStripProgressBar1 = new ToolStripProgressBar();
			this.dgLogger = new DataGridView();
			this.SuspendLayout();
			//
			// toolStrip1
			//
			this.toolStripButton1.Name = "toolStripButton1";
			this.toolStripButton1.Text = "1";
			this.toolStripButton1.Click += new EventHandler(this.toolStripButton1_Click);
			this.toolStripButton2.Name = "toolStripButton2";
			this.toolStripButton2.Text = "2";
			this.toolStripButton2.Click += new EventHandler(this.toolStripButton2_Click);
			this.toolStripButton3.Name = "toolStripButton3";
			this.toolStripButton3.Text = "3";
			this.toolStripButton3.Click += new EventHandler(this.toolStripButton3_Click);
			this.toolStripButton4.Name = "toolStripButton4";
			this.toolStripButton4.Text = "4";
			this.toolStripButton4.Click += new EventHandler(this.toolStripButton4_Click);
			this.toolStripButton5.Name = "toolStripButton5";
			this.toolStripButton5.Text = "5";
			this.toolStripButton5.Click += new EventHandler(this.toolStripButton5_Click);
			this.toolStripProgressBar1.Name = "toolStripProgressBar1";
			this.toolStripProgressBar1.Visible = false;
			this.toolStrip1.Items.AddRange(new ToolStripItem[] { this.toolStripButton1, this.toolStripButton2, this.toolStripButton3, this.toolStripButton4, this.toolStripButton5, this.toolStripProgressBar1 });
			this.toolStrip1.Name = "toolStrip1";
			//
			// dgLogger
			//
			this.dgLogger.AllowUserToAddRows = false;
			this.dgLogger.AllowUserToDeleteRows = false;
			this.dgLogger.ReadOnly = true;
			this.dgLogger.Dock = DockStyle.Fill;
			this.dgLogger.Name = "dgLogger";
			this.dgLogger.Columns.Add("_NUM", "_NUM");
			this.dgLogger.Columns.Add("_DATA", "_DATA");
			this.dgLogger.Columns.Add("_EVENTO", "_EVENTO");
			this.dgLogger.Columns.Add("_AGENTE", "_AGENTE");
			this.dgLogger.Columns.Add("_CATEGORIA", "_CATEGORIA");
			//
			// Velrovel_Logger
			//
			this.ClientSize = new System.Drawing.Size(640, 480);
			this.Controls.Add(this.dgLogger);
			this.Controls.Add(this.toolStrip1);
			this.Name = "Velrovel_Logger";
			this.ResumeLayout(false);
			this.PerformLayout();
		}
	}
}
