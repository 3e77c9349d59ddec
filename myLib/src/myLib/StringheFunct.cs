using System;
using System.Collections;
using System.IO;
using System.Text;
using System.Windows.Forms;
using globaldef;
using Infragistics.Win.UltraWinToolTip;

namespace myLib
{
    /// <summary>
    /// Language texts. A language file (*.str, UTF-16) has one record a line, 8 fields each
    /// ended by ';': stringa;tooltip;shortstring;codicenumerico;codicemenu;vocemenu;argomento;indiceimmagine;
    /// codicenumerico is the text's number; codicemenu is empty for the main record of that
    /// number and holds the entry number for its sub-entries (menus, combo items).
    /// </summary>
    public static class StringheFunct
    {
        public struct stringastruct
        {
            public string stringa;
            public string tooltip;
            public string shortstring;
            public string codicenumerico;
            public string codicemenu;
            public string vocemenu;
            public string argomento;
            public string indiceimmagine;
        }

        /// <summary>
        /// Loads the records numbered primo..ultimo of the language file into
        /// tabella.stringhelingua (stringastruct items) and indexes them by number in
        /// tabella.stringhelinguaInd (item n: null, or the positions of number n's records). A
        /// missing file leaves the table empty, so every text shows its number.
        /// </summary>
        public static void LoadStringheInd(string file, int primo, int ultimo, ref globaldatatype.StringheGlobaliType tabella)
        {
            if (tabella == null) tabella = new globaldatatype.StringheGlobaliType();
            tabella.stringhelingua.Clear();
            tabella.stringhelinguaInd.Clear();
            if (!File.Exists(file)) return;
            tabella.stringhelinguaInd.AddRange(new object[ultimo + 1]);
            foreach (string riga in File.ReadAllLines(file, Encoding.Unicode))
            {
                string[] f = riga.Split(';');
                if (f.Length < 8) continue;
                int numero;
                if (!int.TryParse(f[3].Trim(), out numero) || numero < primo || numero > ultimo) continue;
                stringastruct s;
                s.stringa = f[0];
                s.tooltip = f[1];
                s.shortstring = f[2];
                s.codicenumerico = f[3];
                s.codicemenu = f[4];
                s.vocemenu = f[5];
                s.argomento = f[6];
                s.indiceimmagine = f[7];
                if (tabella.stringhelinguaInd[numero] == null) tabella.stringhelinguaInd[numero] = new ArrayList();
                ((ArrayList)tabella.stringhelinguaInd[numero]).Add(tabella.stringhelingua.Count);
                tabella.stringhelingua.Add(s);
            }
        }

        // The record of number id for sub: below 100 the main record; 100..499 the entry
        // sub - 100, from 500 the entry sub - 500 (the Translator's "menu" numbering).
        private static bool Trova(long id, globaldatatype.StringheGlobaliType tabella, long menu, out stringastruct trovato)
        {
            trovato = new stringastruct();
            if (tabella == null || id < 0 || id >= tabella.stringhelinguaInd.Count) return false;
            ArrayList pos = (ArrayList)tabella.stringhelinguaInd[(int)id];
            if (pos == null) return false;
            string codice = menu < 0 ? "" : menu.ToString();
            foreach (int p in pos)
            {
                stringastruct s = (stringastruct)tabella.stringhelingua[p];
                if (s.codicemenu.Trim() == codice)
                {
                    trovato = s;
                    return true;
                }
            }
            return false;
        }

        private static long Menu(long sub)
        {
            if (sub < 100) return -1;
            if (sub < 500) return sub - 100;
            return sub - 500;
        }

        // With espandi the "\n" written in a record (a record is one line) becomes a new line.
        private static string Testo(string s, bool espandi)
        {
            return espandi ? s.Replace("\\n", Environment.NewLine) : s;
        }

        /// <summary>
        /// Text number id. I (the sub index; lingua expands "\\n") below 100 picks a field of the main record (0 the text, 1 the
        /// tooltip, 2 the short text, ... 7 the image index, as in the file); from 100 it picks a
        /// sub-entry (see Trova). A missing text gives the id's digits.
        /// </summary>
        public static string CercaStringa(long id, globaldatatype.StringheGlobaliType tabella, long I = 0, bool lingua = true)
        {
            long sub = I;
            bool espandi = lingua;
            stringastruct s;
            if (!Trova(id, tabella, Menu(sub), out s)) return id.ToString();
            if (sub >= 100) return Testo(s.stringa, espandi);
            string t;
            switch (sub)
            {
                case 0: t = s.stringa; break;
                case 1: t = s.tooltip; break;
                case 2: t = s.shortstring; break;
                case 3: t = s.codicenumerico; break;
                case 4: t = s.codicemenu; break;
                case 5: t = s.vocemenu; break;
                case 6: t = s.argomento; break;
                case 7: t = s.indiceimmagine; break;
                default: return id.ToString();
            }
            return Testo(t, espandi);
        }

        /// <summary>
        /// Sub-entry menu of text id, menu being the entry number itself; a missing entry gives
        /// the id's digits when numeroSeManca, otherwise "".
        /// </summary>
        public static string CercaStringa1(int id, globaldatatype.StringheGlobaliType tabella, int menu, bool espandi, bool numeroSeManca)
        {
            stringastruct s;
            if (!Trova(id, tabella, menu, out s)) return numeroSeManca ? id.ToString() : "";
            return Testo(s.stringa, espandi);
        }

        /// <summary>The whole record (sub as in CercaStringa: main record or sub-entry).</summary>
        public static stringastruct CercaStringaStruct(int id, globaldatatype.StringheGlobaliType tabella, int sub, bool espandi)
        {
            stringastruct s;
            Trova(id, tabella, Menu(sub), out s);
            return s;
        }

        /// <summary>
        /// Text id as the caption of caption, and its tooltip field as the tooltip of caption
        /// and of campo (the field the caption describes; may be null).
        /// </summary>
        public static void LoadCaptionAndToolTip(Control caption, Control campo, int id, ref globaldatatype.StringheGlobaliType tabella, ref UltraToolTipManager tooltip)
        {
            caption.Text = CercaStringa(id, tabella, 0, true);
            UltraToolTipInfo info = new UltraToolTipInfo();
            info.ToolTipText = CercaStringa(id, tabella, 1, true);
            tooltip.SetUltraToolTip(caption, info);
            if (campo != null) tooltip.SetUltraToolTip(campo, info);
        }

        /// <summary>Breaks a long grid header at its spaces, one word a line.</summary>
        public static string WrapText(string testo)
        {
            return testo.Replace(' ', '\n');
        }
    }
}
