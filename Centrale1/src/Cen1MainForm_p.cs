/*
 * Refreshes every language-dependent text of the events grid from the global string table. It
 * first reloads that table and applies the language to the rest of the form. Then it rewrites the
 * descriptions of the first 46 event rows, with two cases that depend on the client's firmware.
 * Finally it sets the captions of the grid's columns and groups and rebuilds the value list of the
 * class-code column.
 */
using System;
using System.Security.Permissions;
using System.Windows.Forms;
using Infragistics.Shared;
using Infragistics.Win;
using Infragistics.Win.Misc;
using Infragistics.Win.UltraWinExplorerBar;
using Infragistics.Win.UltraWinDock;
using Infragistics.Win.UltraWinStatusBar;
using Infragistics.Win.UltraWinGrid;
using Infragistics.Win.UltraWinDataSource;
using myLib;

using Infragistics.Win.UltraWinEditors;




namespace Centrale1
{
    public partial class Cen1MainForm_p
    {
        #region Gestione Lingua
        /// <summary>
        /// Reads strings only through CercaStringa, so the table must be reloaded first.
        /// </summary>
        public virtual void ImpostaLinguaPubblica()
        {
            // Reloads the descriptions into the shared string table before ImpostaLingua and every
            // lookup below read from it.
            general.InizializzaDescrizioni(ref _RamGlobale, ref _DatiGlobali.StringheGlobali); ;
            ImpostaLingua();

            int n;
            // Firmware needs at least three characters, or Substring throws before any row is
            // written.
            if (_Cliente.Firmware.Substring(0, 3) == "2.0")
            {
                // Row n gets entry 100+n of string group 1000 plus its extra state text, so row 5
                // reads entry 105. The rows collection must hold at least 46 rows.
                for (n = 0; n < 46; n++)
                {
                    // On firmware starting with "2.0", row 36 instead takes string 3204, still
                    // followed by its extra state text.
                    if (n == 36)
                        udEventi.Rows[n].SetCellValue("descr", StringheFunct.CercaStringa(3204, _DatiGlobali.StringheGlobali, 0, true) + DescrAggiuntivaStato(n));
                    else
                        udEventi.Rows[n].SetCellValue("descr", StringheFunct.CercaStringa(1000, _DatiGlobali.StringheGlobali, 100 + n, true) + DescrAggiuntivaStato(n));
                }
            }
            else
            {
                // Other firmware uses entry 100+n for every row, row 36 included.
                for (n = 0; n < 46; n++)
                    udEventi.Rows[n].SetCellValue("descr", StringheFunct.CercaStringa(1000, _DatiGlobali.StringheGlobali, 100 + n, true) + DescrAggiuntivaStato(n));
            }
            // Compares the firmware and general.Release[1] as numbers. When the firmware is lower,
            // row 41 gets string 3198 with no extra state text, replacing what the loop wrote.
            if (myLib.general.ConvertiToDouble(_Cliente.Firmware) < myLib.general.ConvertiToDouble(general.Release[1]))
                udEventi.Rows[41].SetCellValue("descr", StringheFunct.CercaStringa(3198, _DatiGlobali.StringheGlobali, 0, true));

            ugEventi.DisplayLayout.Bands["evento"].Columns["progr"].Header.Caption = (StringheFunct.CercaStringa(3012, _DatiGlobali.StringheGlobali, 0, true));
            ugEventi.DisplayLayout.Bands["evento"].Columns["descr"].Header.Caption = (StringheFunct.CercaStringa(3013, _DatiGlobali.StringheGlobali, 0, true));
            ugEventi.DisplayLayout.Bands["evento"].Columns["stato"].Header.Caption = (StringheFunct.CercaStringa(3124, _DatiGlobali.StringheGlobali, 0, true));
            // WrapText is applied to long headers so they can span more than one line.
            ugEventi.DisplayLayout.Bands["evento"].Columns["log"].Header.Caption = StringheFunct.WrapText(StringheFunct.CercaStringa(3023, _DatiGlobali.StringheGlobali, 0, true));

            StructToForm();

            string s = "";
            int i = 0;
            ugEventi.DisplayLayout.Bands["evento"].Columns["uscite"].Header.Caption = StringheFunct.CercaStringa(3073, _DatiGlobali.StringheGlobali, 0, true);
            // Breaks the caption at its first space, so "A B" becomes "A\nB". When there is no
            // space, or it is the first character, i is not above 0 and the text stays unchanged.
            s = StringheFunct.CercaStringa(3072, _DatiGlobali.StringheGlobali, 0, true);
            i = s.IndexOf(" ", 0);
            if (i > 0) s = s.Insert(i, "\n");
            ugEventi.DisplayLayout.Bands["evento"].Columns["comcid"].Header.Caption = s;
            ugEventi.DisplayLayout.Bands["evento"].Columns["opzioni"].Header.Caption = StringheFunct.CercaStringa(3074, _DatiGlobali.StringheGlobali, 0, true);
            ugEventi.DisplayLayout.Bands["evento"].Columns["eventcode"].Header.Caption = StringheFunct.CercaStringa(3075, _DatiGlobali.StringheGlobali, 0, true);
            ugEventi.DisplayLayout.Bands["evento"].Columns["classcode"].Header.Caption = StringheFunct.CercaStringa(3076, _DatiGlobali.StringheGlobali, 0, true);
            ugEventi.DisplayLayout.Bands["evento"].Columns["qual"].Header.Caption = StringheFunct.CercaStringa(3077, _DatiGlobali.StringheGlobali, 0, true);


            // The option flag columns all take wrapped captions from strings 3080 to 3084.
            ugEventi.DisplayLayout.Bands["evento"].Columns["forzaselPSTN"].Header.Caption = StringheFunct.WrapText(StringheFunct.CercaStringa(3080, _DatiGlobali.StringheGlobali, 0, true));
            ugEventi.DisplayLayout.Bands["evento"].Columns["forzaselGSM"].Header.Caption = StringheFunct.WrapText(StringheFunct.CercaStringa(3081, _DatiGlobali.StringheGlobali, 0, true));
            ugEventi.DisplayLayout.Bands["evento"].Columns["canccoda"].Header.Caption = StringheFunct.WrapText(StringheFunct.CercaStringa(3082, _DatiGlobali.StringheGlobali, 0, true));
            ugEventi.DisplayLayout.Bands["evento"].Columns["forzasegper"].Header.Caption = StringheFunct.WrapText(StringheFunct.CercaStringa(3083, _DatiGlobali.StringheGlobali, 0, true));
            ugEventi.DisplayLayout.Bands["evento"].Columns["nonsel"].Header.Caption = StringheFunct.WrapText(StringheFunct.CercaStringa(3084, _DatiGlobali.StringheGlobali, 0, true));


            // Both telephone-number groups show the same caption, string 3090.
            ugEventi.DisplayLayout.Bands["evento"].Groups["numeritel"].Header.Caption = StringheFunct.CercaStringa(3090, _DatiGlobali.StringheGlobali, 0, true);
            ugEventi.DisplayLayout.Bands["evento"].Groups["cidnumeritel"].Header.Caption = StringheFunct.CercaStringa(3090, _DatiGlobali.StringheGlobali, 0, true);
            // Reuses string 3074, already set unwrapped on the "opzioni" column, here wrapped for
            // the group header.
            ugEventi.DisplayLayout.Bands["evento"].Groups["descropt"].Header.Caption = StringheFunct.WrapText(StringheFunct.CercaStringa(3074, _DatiGlobali.StringheGlobali, 0, true));
            ugEventi.DisplayLayout.Bands["evento"].Columns["comvoc"].Header.Caption = StringheFunct.CercaStringa(3070, _DatiGlobali.StringheGlobali, 0, true);
            ugEventi.DisplayLayout.Bands["evento"].Groups["messaggivocali"].Header.Caption = StringheFunct.CercaStringa(3014, _DatiGlobali.StringheGlobali, 0, true);
            // Sets a newly built list of class codes on this column each time the language is
            // applied.
            ugEventi.DisplayLayout.Bands["evento"].Columns["classcode"].ValueList = GetValueListClassiCid();
        }
        #endregion
    }

}
