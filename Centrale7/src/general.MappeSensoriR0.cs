/*
 * Holds shared static limits for map and object counts, plus seven byte lookup tables grouped by
 * sensor family and kind. Each table has sixteen entries: entry 0 is 0 and entries 1 to 15 fall
 * steadily. Nothing here runs code or changes state.
 */
namespace Centrale7
{
    public partial class general
    {
        // STRUTTURA GENERICA MAPPE GRAFICHE programma
        public static byte MAX_NUM_TEMPORIZZATORI = 20;

        public static int MAX_MAPS = 20;          // NUMERO MASSIMO MAPPE
        public static int MAX_MAP_OBJECTS = 400;  // NUMERO MASSIMO OGGETTI PER OGNI MAPPA


        // STRUTTURA GENERICA MAPPE GRAFICHE ALIEN
        public static int MAX_MAPS_ALIEN = 5;          // NUMERO MASSIMO MAPPE ALIEN
        /// <summary>
        /// MAX_MAP_OBJECTS_ALIEN below is 100, which equals MAX_MAPS_ALIEN times this value (5 × 20
        /// = 100).
        /// </summary>
        public static int MAX_MAP_PER_OBJECTS_ALIEN = 20;  // NUMERO MASSIMO OGGETTI PER OGNI MAPPA ALIEN
        public static int MAX_MAP_OBJECTS_ALIEN = 100; 
        public static int MAX_MAP_OBJECTS_ALIEN_STATUS = 10;


        // Tende
        public static byte[] SENSORE_TENDA_PIRO_R0 = 
        {// R0 -  0%                  20%                         40%                               60%                              80%          
           0, 150, 100, 90, 80, 70, 60, 55, 50, 45, 40, 35, 30, 26, 23, 20 
        };

        /// <summary>
        /// Entries 1 to 15 fall from 70 to 5, and the index matches the other tables. A lookup at
        /// index 16 or above would throw IndexOutOfRangeException.
        /// </summary>
        public static byte[] SENSORE_TENDA_MWAVE_R0 = 
	    {// R0 -  0%                  20%                         40%                               60%                              80% 
            0, 70, 65, 60, 55, 50, 45, 40, 35, 30, 25, 19, 14, 10, 7, 5 
        };

        /// <summary>
        /// Follows the same sixteen-entry layout, starting at 150 and falling to 10.
        /// </summary>
        public static byte[] SENSORE_TENDA_MASK_R0 = 
        { // R0 -  0%                  20%                         40%                               60%                              80% 
            0, 150, 130, 120, 110, 100, 90, 80, 70, 60, 50, 40, 30, 20, 15, 10
        };

        // Xline
        public static byte[] SENSORE_XLINE_PIRO_R0 = 
	    {// R0 -  0%                  20%                         40%                               60%                              80% 
            0, 100, 90, 70, 60, 50, 45, 38, 33, 29, 26, 24, 22, 20, 18, 16
        };

        /// <summary>
        /// Shares its first ten values with SENSORE_TENDA_MWAVE_R0 (0 to 30) but then falls more
        /// slowly, ending at 11 instead of 5.
        /// </summary>
        public static byte[] SENSORE_XLINE_MWAVE_R0 =
        {// R0 -  0%                  20%                         40%                               60%                              80% 
            0, 70, 65, 60, 55, 50, 45, 40, 35, 30, 27, 23, 19, 16, 13, 11
        };

        /// <summary>
        /// Has the widest range of the tables, 200 down to 10, which still fits a byte's 0 to 255.
        /// </summary>
        public static byte[] SENSORE_XLINE_MASK_R0 = 
        { // R0 -  0%                  20%                         40%                               60%                              80% 
            0, 200, 180, 150, 130, 110, 100, 90, 80, 70, 60, 50, 40, 30, 20, 10
        };

        // Mems

        public static byte[] SENSORE_MEMS_R0 = 
        { 
		    0, 40, 35, 30, 27, 25, 23, 21, 19, 17, 15, 13, 11, 9, 8, 7
        };
    }

}
