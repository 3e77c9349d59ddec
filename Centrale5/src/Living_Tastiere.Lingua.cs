namespace Centrale5
{
    public partial class Living_Tastiere
    {
        /// <summary>
        /// Window title in the user's language: the keypads' title (section 9001, entry 116, the
        /// same text the navigation tree's keypad group shows), as Centrale7's page does.
        /// </summary>
        private void impostaLingua()
        {
            this.Text = myLib.StringheFunct.CercaStringa(9001, _DatiGlobali.StringheGlobali, 116, true);
        }
    }
}
