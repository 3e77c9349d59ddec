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
    }
}
