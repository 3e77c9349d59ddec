/*
 * Opens, saves and refreshes the timer and date/time pages through the partial hooks of the main
 * window. ApriPagina calls ApriPaginaOrologio after its own switch, and SalvaPagina and
 * AggiornaFormImpianto call the other two hooks for these page types.
 */
using System.Windows.Forms;

namespace Centrale2
{
    /// <summary>
    /// Pagine dei timer (FormTimers) e di data e ora (FormDataOra) della finestra principale.
    /// </summary>
    public partial class SP_Main2
    {
        partial void ApriPaginaOrologio(string chiave, byte n, ref Form f)
        {
            // Other keys leave f as it is, so a page already built by ApriPagina's switch is kept.
            if (chiave == "_SP_TIMERS")
            {
                FormTimers timers = new FormTimers(ref _SP_RAMGlobale, ref _DatiGlobali);
                // Only the timer page gets the panel number; the date/time page receives none.
                timers.nCent = n;
                f = timers;
            }
            else if (chiave == "_SP_DATAORA")
                f = new FormDataOra(ref _SP_RAMGlobale, ref _DatiGlobali, _Cliente);
        }

        partial void SalvaPaginaOrologio(Form f)
        {
            if (f is FormDataOra) ((FormDataOra)f).SaveInStruct();
            else if (f is FormTimers) ((FormTimers)f).SaveInStruct();
        }

        partial void AggiornaPaginaOrologio(Form f)
        {
            if (f is FormDataOra) ((FormDataOra)f).RefreshFormToStruct();
            else if (f is FormTimers) ((FormTimers)f).RefreshFormToStruct();
        }
    }
}
