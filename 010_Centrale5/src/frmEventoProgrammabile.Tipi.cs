namespace Centrale5
{
    public partial class frmEventoProgrammabile
    {
        // Tipi di terminale che sono zone (Terminali[].tipo_term 0, 2 e 3, il 3 doppio, come general.TipoTerminale).
        enum TerminaliAncsPlus : byte { TERM_izona = 0, TERM_integra = 2, terminale_doppio = 3 }
    }
}
