namespace Centrale7
{
    public partial class Living_Tastiere
    {
        /// <summary>Caption of the keypad page (the keypads' title of the tree).</summary>
        private void impostaLingua()
        {
            this.Text = myLib.StringheFunct.CercaStringa(9001, _DatiGlobali.StringheGlobali, 116, true);
        }
    }
}
