namespace Centrale7
{
    public partial class Living_Tastiere
    {
        /// <summary>
        /// Keypad types as the keypad reports them (bits 3-5 of its type byte, Comm.LeggiTipoTastiera):
        /// 0 the standard keypad, 1 and 2 the two built-in touch keypads (one icon on the monitoring
        /// page), 3 and 4 the two touchscreens (an icon each).
        /// </summary>
        /// <summary>
        /// The same types as the maps tab names them: the type combo's value 0 is the standard
        /// keypad (stored as tastiera_STD), 1 the touchscreen, whose model combo picks the first
        /// (stored as 3) or the second (stored as 4) touchscreen, as the keypad tab stores them.
        /// </summary>
        private enum TipoTastierePerMappe
        {
            VIKINGCOM = 0,
            ALIENCS = 1,
            ALIEN_S = 3,
            ALIEN_G = 4
        }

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
