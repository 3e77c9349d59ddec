// The event log page reads the same event-log tables as the print form (Living_Stampe.TabelleEventi.cs: rows per
// event code of each firmware, derived there from the event names), and colours each record's category cell by
// the event's category (CAT_*) in the category table of its firmware.
using System.Drawing;

namespace Centrale7
{
    public partial class Living_Logger
    {
        private byte[,] TabellaLogger => Living_Stampe.TabellaLogger;
        private byte[,] TabellaLogger30 => Living_Stampe.TabellaLogger30;
        private byte[,] TabellaLogger40 => Living_Stampe.TabellaLogger40;
        private byte[,] TabellaLogger50 => Living_Stampe.TabellaLogger50;
        private byte[,] TabellaLogger51 => Living_Stampe.TabellaLogger51;
        private byte[,] TabellaLogger60 => Living_Stampe.TabellaLogger60;
        private byte[] TabellaCategorie => Living_Stampe.TabellaCategorie;
        private byte[] TabellaCategorie30 => Living_Stampe.TabellaCategorie30;
        private byte[] TabellaCategorie40 => Living_Stampe.TabellaCategorie40;
        private byte[] TabellaCategorie50 => Living_Stampe.TabellaCategorie50;
        private byte[] TabellaCategorie51 => Living_Stampe.TabellaCategorie51;

        Color ColoraCategoria(byte evento) { return ColoreCategoria(TabellaCategorie, evento); }
        Color ColoraCategoria30(byte evento) { return ColoreCategoria(TabellaCategorie30, evento); }
        Color ColoraCategoria40(byte evento) { return ColoreCategoria(TabellaCategorie40, evento); }
        Color ColoraCategoria50(byte evento) { return ColoreCategoria(TabellaCategorie50, evento); }
        Color ColoraCategoria51(byte evento) { return ColoreCategoria(TabellaCategorie51, evento); }

        /// <summary>
        /// Colore della categoria dell'evento; un evento fuori dalla tabella resta col colore del testo.
        /// </summary>
        static Color ColoreCategoria(byte[] categorie, byte evento)
        {
            if (evento >= categorie.Length)
                return Color.Black;
            switch (categorie[evento])
            {
                case general.CAT_ALLARMI:
                    return Color.Red;
                case general.CAT_INSERIMENTI:
                    return Color.Blue;
                case general.CAT_ESC_CANC:
                    return Color.DarkOrange;
                case general.CAT_GUASTI:
                    return Color.Brown;
                case general.CAT_AUT:
                    return Color.Green;
                default:
                    return Color.Black;
            }
        }
    }
}
