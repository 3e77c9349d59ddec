namespace Centrale7
{
    public partial class frmEventoProgrammabile
    {
        /// <summary>The events page opens the editor without a tree: it takes formMain's.</summary>
        public frmEventoProgrammabile(ref general.Tag_RAM_Globale ram, ref globaldef.globaldatatype DatiGlobali, ref globaldef.globaldatatype.DatiAnagrafici cliente, ref Infragistics.Win.UltraWinProgressBar.UltraProgressBar pb,
            formMain myForm, int quale, int dettaglio, byte quale_programmabile)
            : this(ref ram, ref DatiGlobali, ref cliente, ref pb, myForm, quale, dettaglio, quale_programmabile, ref myForm.ultraTree1)
        {
        }

        private void DeterminaLUBound_6(int dettaglio, ref short LBound, ref short UBound)
        {
            general.DeterminaLUBound("6.0", dettaglio, ref LBound, ref UBound);
        }

        /// <summary>
        /// A category chosen: ucEventi1 lists that category's events (rows "category-name" of ueeventi), each with
        /// the code in the last parentheses of its description as value (the whole description when it has none),
        /// as in Centrale5's page. Throws on a category without events (index 0 of an empty list).
        /// </summary>
        private void uceCatEventi_ValueChanged(object sender, System.EventArgs e)
        {
            ucEventi1.Items.Clear();
            for (int i = 0; i < ueeventi.Rows.Count; i++)
            {
                string[] myToken = ueeventi.Rows[i].GetCellValue(0).ToString().Split('-');
                if (myToken[0].Trim() != uceCatEventi.Value.ToString()) continue;
                string descEvento = myToken[1].Trim();
                string valueEvento = ueeventi.Rows[i].GetCellValue(1).ToString();
                myToken = valueEvento.Split('(');
                if (myToken.Length > 1)
                    valueEvento = myToken[myToken.Length - 1].Substring(0, myToken[myToken.Length - 1].Length - 1).Trim();
                ucEventi1.Items.Add(descEvento, valueEvento);
            }
            ucEventi1.SelectedIndex = 0;
        }
    }
}
