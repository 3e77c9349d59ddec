/*
 * Reads and writes key=value entries grouped under [section] headers in a text file, matching
 * section and key names case-insensitively after trimming. A write loads every line and replaces
 * the first matching key in the first matching section. Failing that, it inserts the key at the
 * end of that section, or appends a new section at the end of the file. It then rewrites the whole
 * file. A read scans line by line and returns the trimmed text after the first '='. A missing
 * file, section or key gives "".
 */
using System;
using System.Collections.Generic;
using System.IO;

namespace Janus
{
    /// <summary>
    /// File .ini della scheda LAN (smist.ini): sezioni [nome] e righe chiave=valore.
    /// La lettura restituisce "" per una chiave assente; ogni scrittura riscrive subito il file.
    /// </summary>
    public class IniFile
    {
        public string path;

        public IniFile(string INIPath)
        {
            path = INIPath;
        }

        public void IniWriteValue(string Section, string Key, string Value)
        {
            List<string> righe = File.Exists(path) ? new List<string>(File.ReadAllLines(path)) : new List<string>();
            int sezione = -1;
            int fine = righe.Count;
            for (int i = 0; i < righe.Count; i++)
            {
                string r = righe[i].Trim();
                if (r.StartsWith("[") && r.EndsWith("]"))
                {
                    // Once the target section is found, the next header ends it, so a same-named
                    // key in a later section is never touched.
                    if (sezione >= 0) { fine = i; break; }
                    if (string.Equals(r.Substring(1, r.Length - 2).Trim(), Section, StringComparison.OrdinalIgnoreCase))
                        sezione = i;
                }
                else if (sezione >= 0 && r.Contains("=") && string.Equals(r.Substring(0, r.IndexOf('=')).Trim(), Key, StringComparison.OrdinalIgnoreCase))
                {
                    // The rewritten line loses its original indentation and spacing, and the key
                    // takes the caller's casing.
                    righe[i] = Key + "=" + Value;
                    File.WriteAllLines(path, righe.ToArray());
                    return;
                }
            }
            if (sezione < 0)
            {
                righe.Add("[" + Section + "]");
                fine = righe.Count;
            }
            // la nuova chiave va dopo l'ultima riga non vuota della sezione
            while (fine > sezione + 1 && righe[fine - 1].Trim() == "") fine--;
            righe.Insert(fine, Key + "=" + Value);
            File.WriteAllLines(path, righe.ToArray());
        }

        public string IniReadValue(string Section, string Key)
        {
            if (!File.Exists(path))
                return "";
            bool dentro = false;
            foreach (string riga in File.ReadAllLines(path))
            {
                string r = riga.Trim();
                if (r.StartsWith("[") && r.EndsWith("]"))
                    dentro = string.Equals(r.Substring(1, r.Length - 2).Trim(), Section, StringComparison.OrdinalIgnoreCase);
                else if (dentro && r.Contains("=") && string.Equals(r.Substring(0, r.IndexOf('=')).Trim(), Key, StringComparison.OrdinalIgnoreCase))
                    return r.Substring(r.IndexOf('=') + 1).Trim();
            }
            return "";
        }
    }
}
