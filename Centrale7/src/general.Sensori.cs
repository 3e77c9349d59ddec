/*
 * Fixed 16-entry byte tables for the tenda, XLINE and MEMS sensors, one set per R1, R2 and R8
 * (plus R3 for MEMS), with tenda and XLINE split into PIRO, MWAVE and MASK tables. Every table
 * holds 0 at index 0, and entries 1 to 15 mostly fall, so a higher index gives a smaller value.
 * Any index outside 0–15 throws IndexOutOfRangeException.
 */
namespace Centrale7
{
    public partial class general
    {
        // Tabelle dei sensori (tenda, linea, MEMS) lette da frmAnalisiCampo per i ricevitori via radio,
        // come nella Centrale5.

        public static byte[] SENSORE_TENDA_PIRO_R1 = {0, 150, 100,  90,  80,  70,  60,  55, 50, 43, 38, 32, 28, 24, 20, 18};
        public static byte[] SENSORE_TENDA_MWAVE_R1 = {0,  70,  60,  50,  45,  40,  35,  30, 25, 20, 16, 12, 10,  8,  7,  6};
        public static byte[] SENSORE_TENDA_MASK_R1 = { 0, 150, 120, 100,  90,  80,  70,  60, 50, 40, 30, 20, 15, 12, 10,  8};

        /// <summary>
        /// Same values as the R1 table but a separate array. The fields are static and not
        /// readonly, so an element written through one field is seen by every reader of that field
        /// and by no other table.
        /// </summary>
        public static byte[] SENSORE_TENDA_PIRO_R2 = {0, 150, 100,  90,  80,  70,  60,  55, 50, 43, 38, 32, 28, 24, 20, 18};
        public static byte[] SENSORE_TENDA_MWAVE_R2 = { 0,  70,  65,  60,  55,  50,  45,  40, 30, 35, 31, 28, 25, 23, 21, 19};
        public static byte[] SENSORE_TENDA_MASK_R2 = { 0, 150, 120, 100,  90,  80,  70,  60, 50, 40, 30, 20, 15, 12, 10,  8};

        /// <summary>
        /// The R8 tables change only in blocks of five indexes: 1–5, 6–10 and 11–15 share one value
        /// each. For example, indexes 3 and 5 both give 35 here, and index 6 gives 25.
        /// </summary>
        public static byte[] SENSORE_TENDA_PIRO_R8 = { 0,  35,  35,  35,  35,  35,  25,  25, 25, 25, 25, 24, 24, 24, 24, 24};
        public static byte[] SENSORE_TENDA_MWAVE_R8 = { 0,  26,  26,  26,  26,  26,  21,  21, 21, 21, 21, 14, 14, 14, 14, 14};
        public static byte[] SENSORE_TENDA_MASK_R8 = { 0,  50,  50,  50,  50,  50,  35,  35, 35, 35, 35, 25, 25, 25, 25, 25};


        /// <summary>
        /// The XLINE tables keep the tenda layout of PIRO, MWAVE and MASK per receiver. The XLINE
        /// R8 tables below repeat the tenda R8 values one for one.
        /// </summary>
        public static byte[] SENSORE_XLINE_PIRO_R1 = { 0, 100,  90,  70,  60,  50,  45,  38, 33, 29, 26, 24, 22, 20, 18, 16};
        public static byte[] SENSORE_XLINE_MWAVE_R1 = { 0,  70,  65,  60,  55,  50,  45,  40, 35, 30, 27, 23, 19, 16, 13, 11};
        public static byte[] SENSORE_XLINE_MASK_R1 = { 0, 200, 180, 150, 130, 110, 100,  90,  80, 70, 60, 50, 40, 30, 20, 10};

        public static byte[] SENSORE_XLINE_PIRO_R2 = { 0, 100,  90,  70,  60,  50,  45,  38, 33, 29, 26, 24, 22, 20, 18, 16};
        public static byte[] SENSORE_XLINE_MWAVE_R2 = { 0, 100,  90,  85,  80,  75,  70,  65, 60, 55, 50, 45, 39, 36, 33, 30 };
        public static byte[] SENSORE_XLINE_MASK_R2 = { 0,  50,  45,  40,  35,  30,  25,  20, 17, 15, 13, 11,  9,  7,  5,  3};

        public static byte[] SENSORE_XLINE_PIRO_R8 = { 0,  35,  35,  35,  35,  35,  25,  25, 25, 25, 25, 24, 24, 24, 24, 24};
        public static byte[] SENSORE_XLINE_MWAVE_R8 = { 0,  26,  26,  26,  26,  26,  21,  21, 21, 21, 21, 14, 14, 14, 14, 14};
        public static byte[] SENSORE_XLINE_MASK_R8 = { 0,  50,  50,  50,  50,  50,  35,  35, 35, 35, 35, 25, 25, 25, 25, 25};

        /// <summary>
        /// R1, R2 and R3 hold identical values in three separate arrays; for example, index 4 gives
        /// 30 in all three.
        /// </summary>
        public static byte[] SENSORE_MEMS_R1 = {0, 60,  50, 40, 30, 25, 23, 21, 19, 17, 15, 13, 11, 9, 8, 7};
        public static byte[] SENSORE_MEMS_R2 = {0, 60,  50, 40, 30, 25, 23, 21, 19, 17, 15, 13, 11, 9, 8, 7};
        public static byte[] SENSORE_MEMS_R3 = {0, 60,  50, 40, 30, 25, 23, 21, 19, 17, 15, 13, 11, 9, 8, 7};
        /// <summary>
        /// Like the other R8 tables it changes only at indexes 6 and 11: 12, then 8, then 6.
        /// </summary>
        public static byte[] SENSORE_MEMS_R8 = {0, 12,  12, 12, 12, 12,  8,  8,  8,  8,  8,  6,  6, 6, 6, 6};
    }
}
