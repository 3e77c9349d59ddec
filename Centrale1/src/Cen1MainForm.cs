/*
 * Rebuilds the translated text of the events grid after a language change. It refreshes the global
 * string table, fills each event row's description from that table plus a per-row suffix, and
 * overrides some rows depending on the firmware of _Cliente. It then sets the column and group
 * header captions of band "evento", calling StructToForm partway through, and attaches the value
 * list of the "classcode" column.
 */
using System;
using System.Windows.Forms;
using myLib;
using globaldef;
using Infragistics.Win.UltraWinExplorerBar;
using Infragistics.Win.UltraWinDock;
using Infragistics.Win.UltraWinStatusBar;
using Infragistics.Win.Misc;

namespace Centrale1
{
    public partial class Cen1MainForm : Cen1MainForm_p
    {
        #region imposta lingua
        public override void ImpostaLinguaPubblica()
        {
            // Reloads the descriptions into _DatiGlobali.StringheGlobali first, because every
            // CercaStringa lookup below reads that table.
            general.InizializzaDescrizioni(ref this._RamGlobale, ref this._DatiGlobali.StringheGlobali);
            ImpostaLingua();
            
            // Substring(0,3) throws if Firmware has fewer than three characters. A firmware such
            // as "2.0x" takes this branch, while "2.1" falls to the else loop.
            if(_Cliente.Firmware.Substring(0,3) == "2.0")
            {
                // Both loops write rows 0 to 45, so udEventi must hold at least 46 rows.
                for (int i = 0; i < 46; i++)
                {
                    // Only row 36 uses its own string, 3204. Every other row i reads string 1000
                    // at index 100 + i, so row 5 reads index 105 and then appends
                    // DescrAggiuntivaStato(5).
                    if (i == 36) udEventi.Rows[i].SetCellValue("descr", myLib.StringheFunct.CercaStringa(3204, _DatiGlobali.StringheGlobali, 0, true) + DescrAggiuntivaStato(i));
                    else udEventi.Rows[i].SetCellValue("descr", myLib.StringheFunct.CercaStringa(1000, _DatiGlobali.StringheGlobali, 100 + i, true) + DescrAggiuntivaStato(i));                    
                    
                }
            }
            else
            {             
                for(int i = 0; i <46; i++)
                    udEventi.Rows[i].SetCellValue("descr", myLib.StringheFunct.CercaStringa(1000, _DatiGlobali.StringheGlobali, 100 + i, true) + DescrAggiuntivaStato(i));
            }
            #region alle rel.1.1.0 del 04/06/07
            // Runs after the loops so its text replaces the description they gave row 41. Both
            // versions go through ConvertiToDouble, so they are compared as numbers, not as
            // strings.
            if (myLib.general.ConvertiToDouble(_Cliente.Firmware) < myLib.general.ConvertiToDouble(general.Release[1])) udEventi.Rows[41].SetCellValue("descr",
                myLib.StringheFunct.CercaStringa(3198, _DatiGlobali.StringheGlobali, 0, true));
            #endregion
            // Every caption below refers to a column or group of band "evento" by name, so those
            // names must exist in the grid layout.
            ugEventi.DisplayLayout.Bands["evento"].Columns["progr"].Header.Caption = myLib.StringheFunct.CercaStringa(3012, _DatiGlobali.StringheGlobali, 0, true);
            ugEventi.DisplayLayout.Bands["evento"].Columns["descr"].Header.Caption = myLib.StringheFunct.CercaStringa(3013, _DatiGlobali.StringheGlobali, 0, true);
            ugEventi.DisplayLayout.Bands["evento"].Columns["stato"].Header.Caption = myLib.StringheFunct.CercaStringa(3124, _DatiGlobali.StringheGlobali, 0, true);
            // The "log" header is passed through WrapText. The same is done for the headers of the
            // force, cancel and not-selected columns and the "descropt" group.
            ugEventi.DisplayLayout.Bands["evento"].Columns["log"].Header.Caption = myLib.StringheFunct.WrapText(

                myLib.StringheFunct.CercaStringa(3023, _DatiGlobali.StringheGlobali, 0, true));
            // StructToForm runs between the first four captions and the rest.
            StructToForm();

            string str = "";
            int pos = 0;

            ugEventi.DisplayLayout.Bands["evento"].Columns["uscite"].Header.Caption = myLib.StringheFunct.CercaStringa(3073, _DatiGlobali.StringheGlobali, 0, true);

            str = myLib.StringheFunct.CercaStringa(3072, _DatiGlobali.StringheGlobali, 0, true);
            // Puts a line break before the first space, so "Abc def ghi" becomes "Abc\n def ghi".
            // With no space (pos -1) or a leading space (pos 0), the text stays unchanged.
            pos = str.IndexOf(" ", 0);
            if (pos > 0) str = str.Insert(pos, "\n");
            ugEventi.DisplayLayout.Bands["evento"].Columns["comcid"].Header.Caption = str;

            str = myLib.StringheFunct.CercaStringa(3071, _DatiGlobali.StringheGlobali, 0, true);
            pos = str.IndexOf(" ", 0);
            if (pos > 0) str = str.Insert(pos, "\n");
            ugEventi.DisplayLayout.Bands["evento"].Columns["comsms"].Header.Caption = str;

            ugEventi.DisplayLayout.Bands["evento"].Columns["opzioni"].Header.Caption = myLib.StringheFunct.CercaStringa(3074, _DatiGlobali.StringheGlobali, 0, true);
            ugEventi.DisplayLayout.Bands["evento"].Columns["eventcode"].Header.Caption = myLib.StringheFunct.CercaStringa(3075, _DatiGlobali.StringheGlobali, 0, true);
            ugEventi.DisplayLayout.Bands["evento"].Columns["classcode"].Header.Caption = myLib.StringheFunct.CercaStringa(3076, _DatiGlobali.StringheGlobali, 0, true);
            ugEventi.DisplayLayout.Bands["evento"].Columns["qual"].Header.Caption = myLib.StringheFunct.CercaStringa(3077, _DatiGlobali.StringheGlobali, 0, true);


            ugEventi.DisplayLayout.Bands["evento"].Columns["forzaselPSTN"].Header.Caption = myLib.StringheFunct.WrapText(

                myLib.StringheFunct.CercaStringa(3080, _DatiGlobali.StringheGlobali, 0, true));


            ugEventi.DisplayLayout.Bands["evento"].Columns["forzaselGSM"].Header.Caption = myLib.StringheFunct.WrapText(

                myLib.StringheFunct.CercaStringa(3081, _DatiGlobali.StringheGlobali, 0, true));


            ugEventi.DisplayLayout.Bands["evento"].Columns["canccoda"].Header.Caption = myLib.StringheFunct.WrapText(

                myLib.StringheFunct.CercaStringa(3082, _DatiGlobali.StringheGlobali, 0, true));


            ugEventi.DisplayLayout.Bands["evento"].Columns["forzasegper"].Header.Caption = myLib.StringheFunct.WrapText(

                myLib.StringheFunct.CercaStringa(3083, _DatiGlobali.StringheGlobali, 0, true));


            ugEventi.DisplayLayout.Bands["evento"].Columns["nonsel"].Header.Caption = myLib.StringheFunct.WrapText(

                myLib.StringheFunct.CercaStringa(3084, _DatiGlobali.StringheGlobali, 0, true));


            // The three phone-number groups all show the same string, 3090.
            ugEventi.DisplayLayout.Bands["evento"].Groups["numeritel"].Header.Caption = myLib.StringheFunct.CercaStringa(3090, _DatiGlobali.StringheGlobali, 0, true);
            ugEventi.DisplayLayout.Bands["evento"].Groups["smsnumeritel"].Header.Caption = myLib.StringheFunct.CercaStringa(3090, _DatiGlobali.StringheGlobali, 0, true);
            ugEventi.DisplayLayout.Bands["evento"].Groups["cidnumeritel"].Header.Caption = myLib.StringheFunct.CercaStringa(3090, _DatiGlobali.StringheGlobali, 0, true);

            // The "descropt" group reuses string 3074, which is also the caption of the "opzioni"
            // column, here passed through WrapText.
            ugEventi.DisplayLayout.Bands["evento"].Groups["descropt"].Header.Caption = myLib.StringheFunct.WrapText(

                myLib.StringheFunct.CercaStringa(3074, _DatiGlobali.StringheGlobali, 0, true));
            ugEventi.DisplayLayout.Bands["evento"].Columns["comvoc"].Header.Caption = myLib.StringheFunct.CercaStringa(3070, _DatiGlobali.StringheGlobali, 0, true);

            ugEventi.DisplayLayout.Bands["evento"].Groups["messaggivocali"].Header.Caption = myLib.StringheFunct.CercaStringa(3014, _DatiGlobali.StringheGlobali, 0, true);
            // Replaces the list of choices for the "classcode" column with whatever
            // GetValueListClassiCid returns.
            ugEventi.DisplayLayout.Bands["evento"].Columns["classcode"].ValueList = GetValueListClassiCid();

        }
        #endregion
    }
}
