namespace Centrale5
{
    public partial class Living_Terminali
    {
        // Tipo di componente del disegno dell'impianto (componente.device): 0 la scheda (Centrale), 1 le tastiere
        // (dispositivi a due terminali), 2 le espansioni, 3 la scheda a 10 zone (come pnlDrawing_Paint le disegna e
        // TrovaDevice le sceglie).
        enum componenti { tastiera = 1, espansione = 2, centrale10Z = 3 }

        // Tipo di tastiera (tastiere[].TipoTastiera): 3 e 4 le touch (Living_Tastiere), 1 e 2 quelle senza terminali o a filo.
        enum enum_KeyboardType { Area = 1, WireArea = 2, Alien = 3, AlienGrey = 4 }

        // Configurazione di un terminale di tastiera (una cifra per terminale nella stringa conf).
        enum enum_KeyboardTerminalConfiguration { Istantaneo = 0, Ritardo = 1, Radar = 2, Badenia = 3, DoubleInput = 4, IOModule = 5 }
    }
}
