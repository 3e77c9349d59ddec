using System;
using System.Linq;
using System.IO;

namespace Centrale5
{
    class Mapgrab
    {
        string filename;
        public Mapgrab(string file)
        {
            filename = file;
        }
        public UInt32 GetAddrOf(string str)
        {
            string ret = "";
            UInt32 dest=0;
            StreamReader reader = new StreamReader(new FileStream(filename, FileMode.Open, FileAccess.Read));
            // The first line is read and discarded, so a match on the first line of the file is
            // never seen.
            ret = reader.ReadLine();
            while (ret != null)
            {
                ret = reader.ReadLine();
                if (ret != null)
                {
                    ret = ret.TrimEnd();
                    ret = ret.TrimStart();
                    // The line must begin with the name as a whole word, so a longer name that
                    // begins with it, or one that contains it, is not taken for it.
                    if (System.Text.RegularExpressions.Regex.IsMatch(ret, "^" + System.Text.RegularExpressions.Regex.Escape(str) + @"\b"))
                    {
                        break;
                    }
                }
            }
            // Zero also means "not listed", so a symbol really at address zero cannot be told
            // apart.
            if ((ret == null))
            {
                reader.Close();
                return 0;
            }
            reader.Close();
            // la stringa restituita dalla read è così composta: CaptureInputData.text.c::175 ( 0:00005) 0000001d\n
            // Ma ne prendo solo l'ultimo segmento e formatto in hex
            ret = ret.TrimStart();
            string[] items = ret.Split(' ');
            ret = Convert.ToString(items[items.Length - 1]);
            // The last field is read as hex text after any "$" and converted to decimal text for
            // the UInt32 parse.
            string tmp = myLib.general.ConvertAny2Any(ret.Substring(ret.IndexOf("$") + 1), 16, 10);


            dest = Convert.ToUInt32(tmp);
            return dest;

        }


    }
}
