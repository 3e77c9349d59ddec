using System.Collections.Generic;
using System.IO;
using System.Text;

namespace Translator
{
	public partial class MainForm
	{
		/// <summary>
		/// Loads the source language into myListOrig (used by the save and by "Cerca stringa
		/// vuota") and into the left grid, and the destination language into the right grid, row
		/// by row in the source's order: each row's code "id;menu" (fields 4 and 5 of the record)
		/// finds the destination text, and a record the destination lacks gets empty cells. Both
		/// grids share the progressive number, and each source row's Tag holds its code.
		/// </summary>
		private void LoadStringhe()
		{
			string fileOrig = _DatiGlobali.path_lang + _Origine + ".str";
			string fileDest = _DatiGlobali.path_lang + _Destinazione + ".str";
			myLib.StringheFunct.LoadStringheInd(fileOrig, 0, 99999, ref myListOrig);
			List<string[]> origine = LeggiFileStringhe(fileOrig);
			Dictionary<string, string[]> destinazione = new Dictionary<string, string[]>();
			foreach (string[] campi in LeggiFileStringhe(fileDest))
			{
				if (!destinazione.ContainsKey(Codice(campi)))
					destinazione.Add(Codice(campi), campi);
			}
			ultraDataSource1.Rows.Clear();
			ultraDataSource2.Rows.Clear();
			for (int i = 0; i < origine.Count; i++)
			{
				string codice = Codice(origine[i]);
				string[] dest;
				if (!destinazione.TryGetValue(codice, out dest))
					dest = new string[] { "", "", "" };
				ultraDataSource1.Rows.Add(new object[] { i + 1, origine[i][0], origine[i][1], origine[i][2], codice });
				ultraDataSource2.Rows.Add(new object[] { i + 1, dest[0], dest[1], dest[2], codice });
			}
			for (int i = 0; i < ugOrigine.Rows.Count; i++)
				ugOrigine.Rows[i].Tag = ugOrigine.Rows[i].Cells["codice"].Text;
		}

		private static string Codice(string[] campi)
		{
			return campi[3] + ";" + campi[4];
		}

		/// <summary>
		/// One record per line, UTF-16, fields separated by ';' (the layout SalvaDestinazione
		/// writes); a missing file gives no records.
		/// </summary>
		private static List<string[]> LeggiFileStringhe(string file)
		{
			List<string[]> righe = new List<string[]>();
			if (File.Exists(file))
			{
				using (StreamReader r = new StreamReader(file, Encoding.Unicode))
				{
					string riga;
					while ((riga = r.ReadLine()) != null)
					{
						string[] campi = riga.Split(';');
						if (campi.Length >= 8)
							righe.Add(campi);
					}
				}
			}
			return righe;
		}
	}
}
