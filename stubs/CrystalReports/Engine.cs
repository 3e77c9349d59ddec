// Stand-in for Crystal Reports for .NET, namespace CrystalDecisions.CrystalReports.Engine (ReportDocument,
// ReportClass and the objects reached through them). The .rpt layouts are not in the tree and are not
// rebuilt: a document keeps the data set, the parameter values and the sub-reports the code hands it, and
// renders them as plain text (title, parameters, one table per DataTable) for CrystalReportViewer, which
// shows, prints and exports that text.
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.IO;
using System.Text;

namespace CrystalDecisions.CrystalReports.Engine
{
	/// <summary>A report: the layout file it was loaded from, its data, its parameters and its sub-reports.</summary>
	public class ReportDocument : Component
	{
		private string nomeFile = "";
		private DataSet dati;
		private readonly List<KeyValuePair<string, object>> parametri = new List<KeyValuePair<string, object>>();
		private readonly Subreports sottoreport = new Subreports();
		internal string NomeSottoreport;

		/// <summary>Records the layout file; the layout itself is not read (no .rpt reader here).</summary>
		public virtual void Load(string filename)
		{
			nomeFile = filename ?? "";
		}

		public virtual void SetDataSource(DataSet dataSet)
		{
			dati = dataSet;
		}

		/// <summary>Sets (or replaces) a parameter of this report.</summary>
		public virtual void SetParameterValue(string name, object val)
		{
			for (int i = 0; i < parametri.Count; i++)
			{
				if (string.Equals(parametri[i].Key, name, StringComparison.OrdinalIgnoreCase))
				{
					parametri[i] = new KeyValuePair<string, object>(parametri[i].Key, val);
					return;
				}
			}
			parametri.Add(new KeyValuePair<string, object>(name, val));
		}

		/// <summary>Sets a parameter of the named sub-report.</summary>
		public virtual void SetParameterValue(string name, object val, string subreport)
		{
			Subreports[subreport].SetParameterValue(name, val);
		}

		public Subreports Subreports
		{
			get { return sottoreport; }
		}

		/// <summary>Title shown at the top of the rendering: the layout's file name without extension.</summary>
		internal virtual string Titolo
		{
			get
			{
				if (NomeSottoreport != null)
					return NomeSottoreport;
				// Paths come with Windows separators from the callers.
				string nome = nomeFile.Replace('\\', '/');
				return Path.GetFileNameWithoutExtension(nome);
			}
		}

		/// <summary>Plain-text rendering of the report: title, parameters, tables, then each sub-report.</summary>
		internal string Testo()
		{
			StringBuilder sb = new StringBuilder();
			Scrivi(sb, 0);
			return sb.ToString();
		}

		private void Scrivi(StringBuilder sb, int livello)
		{
			string rientro = new string(' ', livello * 2);
			string titolo = Titolo;
			sb.Append(rientro).AppendLine(titolo);
			sb.Append(rientro).AppendLine(new string('=', Math.Max(titolo.Length, 1)));
			foreach (KeyValuePair<string, object> p in parametri)
				sb.Append(rientro).Append(p.Key).Append(": ").AppendLine(Valore(p.Value));
			if (dati != null)
			{
				foreach (DataTable tabella in dati.Tables)
				{
					sb.AppendLine();
					ScriviTabella(sb, tabella, rientro);
				}
			}
			foreach (ReportDocument sotto in sottoreport.Elenco)
			{
				sb.AppendLine();
				sotto.Scrivi(sb, livello + 1);
			}
		}

		private static void ScriviTabella(StringBuilder sb, DataTable tabella, string rientro)
		{
			int colonne = tabella.Columns.Count;
			int[] larghezze = new int[colonne];
			string[][] righe = new string[tabella.Rows.Count + 1][];
			righe[0] = new string[colonne];
			for (int c = 0; c < colonne; c++)
				righe[0][c] = tabella.Columns[c].ColumnName;
			for (int r = 0; r < tabella.Rows.Count; r++)
			{
				righe[r + 1] = new string[colonne];
				for (int c = 0; c < colonne; c++)
					righe[r + 1][c] = Valore(tabella.Rows[r][c]);
			}
			foreach (string[] riga in righe)
				for (int c = 0; c < colonne; c++)
					larghezze[c] = Math.Max(larghezze[c], riga[c].Length);

			sb.Append(rientro).AppendLine("[" + tabella.TableName + "]");
			for (int r = 0; r < righe.Length; r++)
			{
				StringBuilder riga = new StringBuilder(rientro);
				for (int c = 0; c < colonne; c++)
				{
					if (c > 0) riga.Append(" | ");
					riga.Append(righe[r][c].PadRight(larghezze[c]));
				}
				sb.AppendLine(riga.ToString().TrimEnd());
				if (r == 0)
				{
					sb.Append(rientro);
					for (int c = 0; c < colonne; c++)
					{
						if (c > 0) sb.Append("-+-");
						sb.Append(new string('-', larghezze[c]));
					}
					sb.AppendLine();
				}
			}
		}

		private static string Valore(object v)
		{
			if (v == null || v is DBNull)
				return "";
			byte[] b = v as byte[];
			if (b != null)
				return "(" + b.Length + " byte)";
			return v.ToString().Replace("\r", " ").Replace("\n", " ");
		}
	}

	/// <summary>The sub-reports of a report, by name. The layout is not read, so a sub-report is made at its first use.</summary>
	public class Subreports
	{
		private readonly List<ReportDocument> elenco = new List<ReportDocument>();

		internal List<ReportDocument> Elenco
		{
			get { return elenco; }
		}

		public ReportDocument this[string name]
		{
			get
			{
				foreach (ReportDocument d in elenco)
					if (string.Equals(d.NomeSottoreport, name, StringComparison.OrdinalIgnoreCase))
						return d;
				ReportDocument nuovo = new ReportDocument();
				nuovo.NomeSottoreport = name;
				elenco.Add(nuovo);
				return nuovo;
			}
		}
	}

	/// <summary>Base of the typed report classes that name an embedded layout.</summary>
	public class ReportClass : ReportDocument
	{
		private readonly DataDefinition definizioneDati = new DataDefinition();
		private readonly ReportDefinition definizioneReport = new ReportDefinition();

		public virtual string ResourceName { get; set; }

		public virtual bool NewGenerator { get; set; }

		public virtual string FullResourceName { get; set; }

		public DataDefinition DataDefinition
		{
			get { return definizioneDati; }
		}

		public ReportDefinition ReportDefinition
		{
			get { return definizioneReport; }
		}

		internal override string Titolo
		{
			get
			{
				string nome = ResourceName;
				if (string.IsNullOrEmpty(nome))
					return base.Titolo;
				return Path.GetFileNameWithoutExtension(nome);
			}
		}
	}

	public class DataDefinition
	{
		private readonly ParameterFieldDefinitions parametri = new ParameterFieldDefinitions();

		public ParameterFieldDefinitions ParameterFields
		{
			get { return parametri; }
		}
	}

	/// <summary>The layout's parameter fields by position; the layout is not read, so a field is made at its first use.</summary>
	public class ParameterFieldDefinitions
	{
		private readonly List<ParameterFieldDefinition> elenco = new List<ParameterFieldDefinition>();

		public ParameterFieldDefinition this[int index]
		{
			get
			{
				while (elenco.Count <= index)
					elenco.Add(new ParameterFieldDefinition());
				return elenco[index];
			}
		}
	}

	public class ParameterFieldDefinition : CrystalDecisions.Shared.IParameterField
	{
	}

	public class ReportDefinition
	{
		private readonly Sections sezioni = new Sections();

		public Sections Sections
		{
			get { return sezioni; }
		}
	}

	/// <summary>The layout's sections by position; the layout is not read, so a section is made at its first use.</summary>
	public class Sections
	{
		private readonly List<Section> elenco = new List<Section>();

		public Section this[int index]
		{
			get
			{
				while (elenco.Count <= index)
					elenco.Add(new Section());
				return elenco[index];
			}
		}
	}

	public class Section
	{
	}
}

namespace CrystalDecisions.CrystalReports
{
}

namespace CrystalDecisions
{
}
