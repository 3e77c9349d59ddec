/*
 * Looks up a symbol's address in a text map file. The file is scanned line by line until a trimmed
 * line starts with the requested name as a whole word. The last space-separated token of that
 * line, taken after any '$', is passed to general.ConvertAny2Any with 16 and 10, and the result is
 * parsed as a uint.
 */
using System;
using System.IO;
using myLib;
using System.Windows.Forms;

namespace Centrale7
{
    class Mapgrab
    {
        private string filename;

        public Mapgrab(string file)
        {
            filename = file;

        }


        public uint GetAddrOf(string str)
        {
            string stringacaricata = "";
            string str_a = "";
            uint address = 0;
            string outputstr;
            StreamReader reader = new StreamReader(new FileStream(filename, FileMode.Open, FileAccess.Read));
            // The loop reads before it tests, so this first line is never matched.
            stringacaricata = reader.ReadLine();


            while (stringacaricata != null)
            {
                stringacaricata = reader.ReadLine();
                if (stringacaricata != null)
                {
                    
                    stringacaricata = stringacaricata.TrimEnd();
                    stringacaricata = stringacaricata.TrimStart();
                    // The line must begin with the name as a whole word, so a longer symbol that
                    // begins with it, or one that contains it, is not taken for it.
                    if (System.Text.RegularExpressions.Regex.IsMatch(stringacaricata, "^" + System.Text.RegularExpressions.Regex.Escape(str) + @"\b"))
                    {
                        break;
                    }
                }
            }



            // A name that no line starts with yields 0, the same value as a real zero address.
            if (stringacaricata == null) return 0;
            reader.Close();
            stringacaricata = stringacaricata.TrimStart();

            // TrimEnd leaves no trailing spaces, so the last token is not empty. For "main  $1A"
            // this gives "$1A".
            str_a = Convert.ToString(stringacaricata.Split(' ')[stringacaricata.Split(' ').Length - 1]);
            // With no '$', IndexOf gives -1, so the substring starts at 0 and the whole token is
            // kept.
            outputstr = general.ConvertAny2Any(str_a.Substring(str_a.IndexOf("$") + 1), 16, 10);
            address = Convert.ToUInt32(outputstr);



            return address;
        }

    }
}
