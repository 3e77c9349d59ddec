// Stand-in for Crystal Reports for .NET, namespace CrystalDecisions.Windows.Forms: the report viewer control.
// It shows the plain-text rendering of the ReportDocument it is given (see Engine.cs), prints it through
// System.Drawing.Printing and exports it to a plain text file, from its own tool bar.
using System;
using System.Drawing;
using System.Drawing.Printing;
using System.IO;
using System.Windows.Forms;
using CrystalDecisions.CrystalReports.Engine;

namespace CrystalDecisions.Windows.Forms
{
	public class CrystalReportViewer : UserControl
	{
		private readonly ToolStrip barra = new ToolStrip();
		private readonly TextBox testo = new TextBox();
		private object sorgente;
		private string[] righeStampa;
		private int rigaStampa;

		public CrystalReportViewer()
		{
			testo.Multiline = true;
			testo.ReadOnly = true;
			testo.WordWrap = false;
			testo.ScrollBars = ScrollBars.Both;
			testo.Font = new Font(FontFamily.GenericMonospace, 9f);
			testo.Dock = DockStyle.Fill;
			barra.Dock = DockStyle.Top;
			barra.Items.Add(new ToolStripButton("Stampa", null, delegate { Stampa(); }) { Name = "Stampa" });
			barra.Items.Add(new ToolStripButton("Esporta", null, delegate { Esporta(); }) { Name = "Esporta" });
			Controls.Add(testo);
			Controls.Add(barra);
		}

		/// <summary>The report shown; setting it renders it.</summary>
		public object ReportSource
		{
			get { return sorgente; }
			set
			{
				sorgente = value;
				ReportDocument doc = value as ReportDocument;
				testo.Text = doc == null ? "" : doc.Testo().Replace("\r\n", "\n").Replace("\n", "\r\n");
			}
		}

		// Designer settings: stored, no effect on the plain rendering.
		public int ActiveViewIndex { get; set; }
		public string SelectionFormula { get; set; }
		public string ViewTimeSelectionFormula { get; set; }
		public bool ShowRefreshButton { get; set; }
		public bool DisplayGroupTree { get; set; }

		private void Stampa()
		{
			using (PrintDocument documento = new PrintDocument())
			using (PrintDialog dialogo = new PrintDialog())
			{
				dialogo.Document = documento;
				if (dialogo.ShowDialog(this) != DialogResult.OK)
					return;
				righeStampa = testo.Lines;
				rigaStampa = 0;
				documento.PrintPage += StampaPagina;
				documento.Print();
			}
		}

		private void StampaPagina(object sender, PrintPageEventArgs e)
		{
			using (Font carattere = new Font(FontFamily.GenericMonospace, 8f))
			{
				float altezza = carattere.GetHeight(e.Graphics);
				float y = e.MarginBounds.Top;
				while (rigaStampa < righeStampa.Length && y + altezza <= e.MarginBounds.Bottom)
				{
					e.Graphics.DrawString(righeStampa[rigaStampa], carattere, Brushes.Black, e.MarginBounds.Left, y);
					y += altezza;
					rigaStampa++;
				}
			}
			e.HasMorePages = rigaStampa < righeStampa.Length;
		}

		private void Esporta()
		{
			using (SaveFileDialog dialogo = new SaveFileDialog())
			{
				dialogo.Filter = "Text (*.txt)|*.txt";
				if (dialogo.ShowDialog(this) == DialogResult.OK)
					File.WriteAllText(dialogo.FileName, testo.Text);
			}
		}
	}
}
