namespace Centrale5
{
    public partial class Living_Tastiere
    {
        // Graphic contexts of the touch keypad: the picture slot of each button (img_alien_*[n],
        // pbB0..pbB7, the skins' _n_ images), the background in slot 8, and the animated button
        // images after them (InviaFile sends GIF i as context i + 9).
        private const int BTN_PROTEGGI_SEZIONI_0 = 0;
        private const int BTN_AREE_ALLARMATE_1 = 1;
        private const int BTN_FOTOGRAFA1 = 2;
        private const int BTN_FOTOGRAFA2 = 3;
        private const int BTN_FOTOGRAFA3 = 4;
        private const int BTN_FOTOGRAFA4 = 5;
        private const int BTN_FOTOGRAFA5 = 6;
        private const int BTN_FOTOGRAFA6 = 7;
        private const int IMG_SFONDO = 8;
        private const int BTN_GIF_INSERITE_0 = 9;
        private const int BTN_GIF_INSERITE_1 = 10;
        private const int BTN_GIF_INSERITE_2 = 11;
        private const int BTN_GIF_INSERITE_3 = 12;
        private const int BTN_GIF_INSERITE_4 = 13;
        private const int BTN_GIF_INSERITE_5 = 14;
        private const int BTN_GIF_INSERITE_6 = 15;
        private const int BTN_GIF_INSERITE_7 = 16;
    }
}
