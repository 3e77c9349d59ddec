namespace Centrale5
{
    public partial class ucConfMaps_ALIEN
    {
        // Layout of the keypad's maps file as this control writes and reads it (ConvertiMappa*,
        // CaricaMappe*): a 128-byte header, then one block per map: its image name in 40 bytes and
        // MAX_MAP_PER_OBJECTS_ALIEN object records of 0x44C bytes each. An object record holds its
        // ten states (0x000-0x40F), color_type_string (0x410), type_string (0x414, 16 bytes) and then
        // the ten 32-bit fields below, which end the record.
        private const int HEAD_LEN = 0x80;
        private const int DIM_NOME_IMG = 40;
        private const int DIM_OBJ_MAPPE = 0x44C;
        private const int OBJ_ADD_TYPE = 0x424;
        private const int OBJ_ADD_POSX = 0x428;
        private const int OBJ_ADD_POSY = 0x42C;
        private const int OBJ_ADD_SIZEW = 0x430;
        private const int OBJ_ADD_SIZEH = 0x434;
        private const int OBJ_ADD_PAR_0 = 0x438;
        private const int OBJ_ADD_PAR_1 = 0x43C;
        private const int OBJ_ADD_PAR_2 = 0x440;
        private const int OBJ_ADD_PAR_3 = 0x444;
        private const int OBJ_ADD_COM = 0x448;
        /// <summary>The whole maps file: header and MAX_MAPS_ALIEN map blocks.</summary>
        private static readonly int MAX_BUFF_LEN_FILEMAPS = HEAD_LEN + general.MAX_MAPS_ALIEN * (DIM_NOME_IMG + general.MAX_MAP_PER_OBJECTS_ALIEN * DIM_OBJ_MAPPE);
    }
}
