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

    public partial class Living_Tastiere
    {
        /// <summary>
        /// Keypad types as the keypad reports them (bits 3-5 of its type byte, Comm.LeggiTipoTastiera):
        /// 0 the standard keypad, 1 and 2 the two built-in touch keypads (one icon on the monitoring
        /// page), 3 and 4 the two touchscreens (an icon each).
        /// </summary>
        private static class Tastiera
        {
            internal enum TipoTastiera : byte
            {
                tastiera_STD = 0,
                touch_builtIn_verde = 1,
                touch_builtIn_bianca = 2,
                touchscreen_2_6__Talmenex105TSB = 3,
                touchscreen_2_6__Talmenex107W2 = 4
            }
        }

        /// <summary>Caption of the keypad page (the keypads' title of the tree).</summary>
        private void impostaLingua()
        {
            this.Text = myLib.StringheFunct.CercaStringa(9001, _DatiGlobali.StringheGlobali, 116, true);
        }
    }
}
