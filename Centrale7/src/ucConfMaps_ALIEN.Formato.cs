namespace Centrale7
{
    // Disposizione del database delle mappe della tastiera touch (maps.bin), come la leggono e la scrivono
    // ConvertiMappaInArray, ConvertiOggettoPerMappaSuArray/DaArray e GeneralFileMaps: intestazione di 0x80 byte,
    // poi un blocco per mappa ogni 0x5618 byte (nome di 40 byte e MAX_MAP_PER_OBJECTS_ALIEN oggetti di 0x44c byte).
    // Un oggetto: 10 stati di 0x68 byte, color_type_string a 0x410, type_string di 16 byte a 0x414, poi i dieci
    // campi a 32 bit nell'ordine in cui vengono scritti, che chiudono il record a 0x44c.
    public partial class ucConfMaps_ALIEN
    {
        private const int HEAD_LEN = 0x80;
        private const int DIM_NOME_IMG = 40;
        private const int DIM_OBJ_MAPPE = 0x44c;
        private static readonly int MAX_BUFF_LEN_FILEMAPS = HEAD_LEN + general.MAX_MAPS_ALIEN * 0x5618;

        private const int OBJ_ADD_TYPE = 0x424;
        private const int OBJ_ADD_POSX = 0x428;
        private const int OBJ_ADD_POSY = 0x42c;
        private const int OBJ_ADD_SIZEW = 0x430;
        private const int OBJ_ADD_SIZEH = 0x434;
        private const int OBJ_ADD_PAR_0 = 0x438;
        private const int OBJ_ADD_PAR_1 = 0x43c;
        private const int OBJ_ADD_PAR_2 = 0x440;
        private const int OBJ_ADD_PAR_3 = 0x444;
        private const int OBJ_ADD_COM = 0x448;
    }
}
