namespace Centrale5
{
    public partial class frmArruolaViaradio_Tastiera
    {
        // Gruppo di testi della lista dei ricevitori (100 la voce senza ricevitore, 101 "ricevitore n").
        static class eStringheSetup { public const int strSuperuser = 9994; }
    }
}
