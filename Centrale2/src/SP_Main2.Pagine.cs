namespace Centrale2
{
    /// <summary>
    /// Verifica dei trigger prima della scrittura in centrale (FormVerifyTrigger).
    /// </summary>
    public partial class SP_Main2
    {
        /// <summary>
        /// Se un trigger e' bloccato dai filtri del logger delle centrali, FormVerifyTrigger li elenca:
        /// con Ok si scrive comunque, con Annulla no.
        /// </summary>
        private bool TriggerVerificati()
        {
            FormVerifyTrigger verifica = new FormVerifyTrigger(ref _SP_RAMGlobale, ref _DatiGlobali);
            if (!verifica.verificaTrigger())
                verifica.ShowDialog();
            bool ok = verifica.ritorno;
            verifica.Dispose();
            return ok;
        }
    }
}
