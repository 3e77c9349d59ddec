// Stand-in for aejw.cIni, the INI file reader the configurators use for param.ini: ReadValue and
// ReadSections, with the Windows profile rules (case-insensitive section and key names, blanks around
// names and values dropped, ';' comments, a missing file or key gives the default).
using System;
using System.Collections.Generic;
using System.IO;
using System.Text;

namespace aejw
{
	public class cIni
	{
		private readonly string percorso;

		public cIni(string IniPath)
		{
			percorso = IniPath;
		}

		/// <summary>Value of Key in Section, or DefaultValue when the file, the section or the key is missing.</summary>
		public string ReadValue(string Section, string Key, string DefaultValue)
		{
			string sezione = null;
			foreach (string riga in Righe())
			{
				string r = riga.Trim();
				if (r.StartsWith("[") && r.EndsWith("]"))
				{
					sezione = r.Substring(1, r.Length - 2).Trim();
					continue;
				}
				int uguale = r.IndexOf('=');
				if (sezione == null || uguale <= 0 || !string.Equals(sezione, Section, StringComparison.OrdinalIgnoreCase))
					continue;
				if (!string.Equals(r.Substring(0, uguale).Trim(), Key, StringComparison.OrdinalIgnoreCase))
					continue;
				string valore = r.Substring(uguale + 1).Trim();
				if (valore.Length >= 2 && (valore[0] == '"' || valore[0] == '\'') && valore[valore.Length - 1] == valore[0])
					valore = valore.Substring(1, valore.Length - 2);
				return valore;
			}
			return DefaultValue;
		}

		/// <summary>Replaces Sections with the names of the file's sections (strings), in file order.</summary>
		public void ReadSections(ref Array Sections)
		{
			List<string> nomi = new List<string>();
			foreach (string riga in Righe())
			{
				string r = riga.Trim();
				if (r.StartsWith("[") && r.EndsWith("]"))
					nomi.Add(r.Substring(1, r.Length - 2).Trim());
			}
			Sections = nomi.ToArray();
		}

		private IEnumerable<string> Righe()
		{
			if (!File.Exists(percorso))
				return new string[0];
			List<string> righe = new List<string>();
			foreach (string riga in File.ReadAllLines(percorso, Encoding.Default))
				if (!riga.TrimStart().StartsWith(";"))
					righe.Add(riga);
			return righe;
		}
	}
}
