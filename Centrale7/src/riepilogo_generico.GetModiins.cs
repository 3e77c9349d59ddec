/*
 * Builds an UltraGrid value list whose key 0 holds a looked-up global string and whose keys 1
 * onward hold the descriptions in _ram.Descrizioni.modins.
 */
using FirebirdSql.Data.FirebirdClient;
using Infragistics.Win;
using Infragistics.Win.UltraWinGrid;
using myLib;
using System.Windows.Forms;

namespace Centrale7
{
    public partial class riepilogo_generico : Form
    {
        private ValueList GetModiins()
        {
            ValueList lst = new ValueList();
            lst.ValueListItems.Add(0, StringheFunct.CercaStringa(9038, _datiglob.StringheGlobali));
            for (byte idx = 0; idx < general.MAX_NUM_MODI_INS; idx++)
            {
                // Keys are the array index plus one, so key 0 stays reserved; with a maximum of 3,
                // keys run 0 to 3.
                lst.ValueListItems.Add(idx + 1, _ram.Descrizioni.modins[idx].descrizione);
            }

            return lst;
        }
    }
}
