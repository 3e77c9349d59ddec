using System.Windows.Forms;

namespace Centrale5
{
    public partial class general
    {
        #region icone

        
        public static void CaricaTestIcone(ref t_icona[] ico)
        {
            byte i;

            for (i = 0; i < MAX_NUM_ICONE; i++)
            {
                switch (i)
                {
                    case 0:
                        ico[i].DatiIco.dati[0] = 0x10;
                        ico[i].DatiIco.dati[1] = 0x14;
                        ico[i].DatiIco.dati[2] = 0;
                        ico[i].DatiIco.dati[3] = 0;
                        ico[i].DatiIco.dati[4] = 0;
                        ico[i].DatiIco.dati[5] = 0;
                        ico[i].DatiIco.dati[6] = 128;
                        ico[i].DatiIco.dati[7] = 252;
                        ico[i].DatiIco.dati[8] = 130;
                        ico[i].DatiIco.dati[9] = 249;

                        ico[i].DatiIco.dati[10] = 69;
                        ico[i].DatiIco.dati[11] = 101;
                        ico[i].DatiIco.dati[12] = 101;
                        ico[i].DatiIco.dati[13] = 69;
                        ico[i].DatiIco.dati[14] = 249;
                        ico[i].DatiIco.dati[15] = 130;
                        ico[i].DatiIco.dati[16] = 252;
                        ico[i].DatiIco.dati[17] = 128;
                        ico[i].DatiIco.dati[18] = 0;
                        ico[i].DatiIco.dati[19] = 0;

                        ico[i].DatiIco.dati[20] = 0;
                        ico[i].DatiIco.dati[21] = 0;
                        ico[i].DatiIco.dati[22] = 0;
                        ico[i].DatiIco.dati[23] = 4;
                        ico[i].DatiIco.dati[24] = 6;
                        ico[i].DatiIco.dati[25] = 3;
                        ico[i].DatiIco.dati[26] = 127;
                        ico[i].DatiIco.dati[27] = 129;
                        ico[i].DatiIco.dati[28] = 128;
                        ico[i].DatiIco.dati[29] = 128;

                        ico[i].DatiIco.dati[30] = 166;
                        ico[i].DatiIco.dati[31] = 191;
                        ico[i].DatiIco.dati[32] = 191;
                        ico[i].DatiIco.dati[33] = 166;
                        ico[i].DatiIco.dati[34] = 128;
                        ico[i].DatiIco.dati[35] = 128;
                        ico[i].DatiIco.dati[36] = 129;
                        ico[i].DatiIco.dati[37] = 127;
                        ico[i].DatiIco.dati[38] = 3;
                        ico[i].DatiIco.dati[39] = 6;

                        ico[i].DatiIco.dati[40] = 4;
                        ico[i].DatiIco.dati[41] = 0;
                        break;
                    case 1:
                        ico[i].DatiIco.dati[0] = 0x10;
                        ico[i].DatiIco.dati[1] = 0x14;
                        ico[i].DatiIco.dati[2] = 0;
                        ico[i].DatiIco.dati[3] = 0;
                        ico[i].DatiIco.dati[4] = 2;
                        ico[i].DatiIco.dati[5] = 134;
                        ico[i].DatiIco.dati[6] = 76;
                        ico[i].DatiIco.dati[7] = 56;
                        ico[i].DatiIco.dati[8] = 48;
                        ico[i].DatiIco.dati[9] = 108;

                        ico[i].DatiIco.dati[10] = 194;
                        ico[i].DatiIco.dati[11] = 129;
                        ico[i].DatiIco.dati[12] = 1;
                        ico[i].DatiIco.dati[13] = 129;
                        ico[i].DatiIco.dati[14] = 194;
                        ico[i].DatiIco.dati[15] = 108;
                        ico[i].DatiIco.dati[16] = 48;
                        ico[i].DatiIco.dati[17] = 56;
                        ico[i].DatiIco.dati[18] = 76;
                        ico[i].DatiIco.dati[19] = 134;

                        ico[i].DatiIco.dati[20] = 2;
                        ico[i].DatiIco.dati[21] = 0;
                        ico[i].DatiIco.dati[22] = 0;
                        ico[i].DatiIco.dati[23] = 0;
                        ico[i].DatiIco.dati[24] = 0x10;
                        ico[i].DatiIco.dati[25] = 161;
                        ico[i].DatiIco.dati[26] = 195;
                        ico[i].DatiIco.dati[27] = 98;
                        ico[i].DatiIco.dati[28] = 179;
                        ico[i].DatiIco.dati[29] = 157;

                        ico[i].DatiIco.dati[30] = 141;
                        ico[i].DatiIco.dati[31] = 167;
                        ico[i].DatiIco.dati[32] = 171;
                        ico[i].DatiIco.dati[33] = 167;
                        ico[i].DatiIco.dati[34] = 141;
                        ico[i].DatiIco.dati[35] = 157;
                        ico[i].DatiIco.dati[36] = 179;
                        ico[i].DatiIco.dati[37] = 98;
                        ico[i].DatiIco.dati[38] = 195;
                        ico[i].DatiIco.dati[39] = 161;

                        ico[i].DatiIco.dati[40] = 0x10;
                        ico[i].DatiIco.dati[41] = 0;
                        break;

                    case 2:
                        ico[i].DatiIco.dati[0] = 0x10;
                        ico[i].DatiIco.dati[1] = 0x14;
                        ico[i].DatiIco.dati[2] = 0xE3;
                        ico[i].DatiIco.dati[3] = 0xF6;
                        ico[i].DatiIco.dati[4] = 0xFC;
                        ico[i].DatiIco.dati[5] = 0xF9;
                        ico[i].DatiIco.dati[6] = 0x33;
                        ico[i].DatiIco.dati[7] = 0xE6;
                        ico[i].DatiIco.dati[8] = 0xCC;
                        ico[i].DatiIco.dati[9] = 0x9C;

                        ico[i].DatiIco.dati[10] = 0x3C;
                        ico[i].DatiIco.dati[11] = 0x7C;
                        ico[i].DatiIco.dati[12] = 0xDC;
                        ico[i].DatiIco.dati[13] = 0xFC;
                        ico[i].DatiIco.dati[14] = 0xFC;
                        ico[i].DatiIco.dati[15] = 0xDC;
                        ico[i].DatiIco.dati[16] = 0x9C;
                        ico[i].DatiIco.dati[17] = 0x3C;
                        ico[i].DatiIco.dati[18] = 0xFC;
                        ico[i].DatiIco.dati[19] = 0xF8;

                        ico[i].DatiIco.dati[20] = 0xF0;
                        ico[i].DatiIco.dati[21] = 0xE0;
                        ico[i].DatiIco.dati[22] = 0;
                        ico[i].DatiIco.dati[23] = 0x70;
                        ico[i].DatiIco.dati[24] = 0x78;
                        ico[i].DatiIco.dati[25] = 0x7C;
                        ico[i].DatiIco.dati[26] = 0x7E;
                        ico[i].DatiIco.dati[27] = 0x7F;
                        ico[i].DatiIco.dati[28] = 0x7F;
                        ico[i].DatiIco.dati[29] = 0x71;

                        ico[i].DatiIco.dati[30] = 0x6B;
                        ico[i].DatiIco.dati[31] = 0x56;
                        ico[i].DatiIco.dati[32] = 0x4C;
                        ico[i].DatiIco.dati[33] = 0x59;
                        ico[i].DatiIco.dati[34] = 0x73;
                        ico[i].DatiIco.dati[35] = 0x67;
                        ico[i].DatiIco.dati[36] = 0xCF;
                        ico[i].DatiIco.dati[37] = 0x9E;
                        ico[i].DatiIco.dati[38] = 0x3C;
                        ico[i].DatiIco.dati[39] = 0x78;

                        ico[i].DatiIco.dati[40] = 0xF0;
                        ico[i].DatiIco.dati[41] = 0x80;
                        break;

                    case 3:
                        ico[i].DatiIco.dati[0] = 0x10;
                        ico[i].DatiIco.dati[1] = 0x14;
                        ico[i].DatiIco.dati[2] = 0xF9;
                        ico[i].DatiIco.dati[3] = 0x0F;
                        ico[i].DatiIco.dati[4] = 0xEE;
                        ico[i].DatiIco.dati[5] = 0x4D;
                        ico[i].DatiIco.dati[6] = 0x9B;
                        ico[i].DatiIco.dati[7] = 0x76;
                        ico[i].DatiIco.dati[8] = 0xEE;
                        ico[i].DatiIco.dati[9] = 0xDC;

                        ico[i].DatiIco.dati[10] = 0xBE;
                        ico[i].DatiIco.dati[11] = 0x6C;
                        ico[i].DatiIco.dati[12] = 0xEE;
                        ico[i].DatiIco.dati[13] = 0xAC;
                        ico[i].DatiIco.dati[14] = 0x0E;
                        ico[i].DatiIco.dati[15] = 0xEC;
                        ico[i].DatiIco.dati[16] = 0x4E;
                        ico[i].DatiIco.dati[17] = 0x8C;
                        ico[i].DatiIco.dati[18] = 0x4E;
                        ico[i].DatiIco.dati[19] = 0xEC;

                        ico[i].DatiIco.dati[20] = 0x0E;
                        ico[i].DatiIco.dati[21] = 0xF8;
                        ico[i].DatiIco.dati[22] = 0x0F;
                        ico[i].DatiIco.dati[23] = 0x18;
                        ico[i].DatiIco.dati[24] = 0x3B;
                        ico[i].DatiIco.dati[25] = 0x18;
                        ico[i].DatiIco.dati[26] = 0x38;
                        ico[i].DatiIco.dati[27] = 0x18;
                        ico[i].DatiIco.dati[28] = 0x3B;
                        ico[i].DatiIco.dati[29] = 0x18;

                        ico[i].DatiIco.dati[30] = 0x3B;
                        ico[i].DatiIco.dati[31] = 0x1B;
                        ico[i].DatiIco.dati[32] = 0x3E;
                        ico[i].DatiIco.dati[33] = 0x1D;
                        ico[i].DatiIco.dati[34] = 0x3B;
                        ico[i].DatiIco.dati[35] = 0x37;
                        ico[i].DatiIco.dati[36] = 0x6C;
                        ico[i].DatiIco.dati[37] = 0xD8;
                        ico[i].DatiIco.dati[38] = 0xB8;
                        ico[i].DatiIco.dati[39] = 0x7B;

                        ico[i].DatiIco.dati[40] = 0xF8;
                        ico[i].DatiIco.dati[41] = 0x8F;
                        break;
                    case 4:
                        ico[i].DatiIco.dati[0] = 0x10;
                        ico[i].DatiIco.dati[1] = 0x14;
                        ico[i].DatiIco.dati[2] = 0;
                        ico[i].DatiIco.dati[3] = 0;
                        ico[i].DatiIco.dati[4] = 0x40;
                        ico[i].DatiIco.dati[5] = 0x42;
                        ico[i].DatiIco.dati[6] = 0x04;
                        ico[i].DatiIco.dati[7] = 0xE0;
                        ico[i].DatiIco.dati[8] = 0x18;
                        ico[i].DatiIco.dati[9] = 0x44;

                        ico[i].DatiIco.dati[10] = 0xA4;
                        ico[i].DatiIco.dati[11] = 0x22;
                        ico[i].DatiIco.dati[12] = 0x22;
                        ico[i].DatiIco.dati[13] = 0x22;
                        ico[i].DatiIco.dati[14] = 0xA4;
                        ico[i].DatiIco.dati[15] = 0x44;
                        ico[i].DatiIco.dati[16] = 0x18;
                        ico[i].DatiIco.dati[17] = 0xE0;
                        ico[i].DatiIco.dati[18] = 0x04;
                        ico[i].DatiIco.dati[19] = 0x42;

                        ico[i].DatiIco.dati[20] = 0x40;
                        ico[i].DatiIco.dati[21] = 0;
                        ico[i].DatiIco.dati[22] = 0;
                        ico[i].DatiIco.dati[23] = 0;
                        ico[i].DatiIco.dati[24] = 0;
                        ico[i].DatiIco.dati[25] = 0x04;
                        ico[i].DatiIco.dati[26] = 0x02;
                        ico[i].DatiIco.dati[27] = 0;
                        ico[i].DatiIco.dati[28] = 0x03;
                        ico[i].DatiIco.dati[29] = 0x1C;

                        ico[i].DatiIco.dati[30] = 0x77;
                        ico[i].DatiIco.dati[31] = 0x54;
                        ico[i].DatiIco.dati[32] = 0x54;
                        ico[i].DatiIco.dati[33] = 0x54;
                        ico[i].DatiIco.dati[34] = 0x77;
                        ico[i].DatiIco.dati[35] = 0x1C;
                        ico[i].DatiIco.dati[36] = 0x03;
                        ico[i].DatiIco.dati[37] = 0;
                        ico[i].DatiIco.dati[38] = 0x02;
                        ico[i].DatiIco.dati[39] = 0x04;

                        ico[i].DatiIco.dati[40] = 0;
                        ico[i].DatiIco.dati[41] = 0;
                        break;
                    case 5:
                        ico[i].DatiIco.dati[0] = 0x10;
                        ico[i].DatiIco.dati[1] = 0x14;
                        ico[i].DatiIco.dati[2] = 0;
                        ico[i].DatiIco.dati[3] = 0;
                        ico[i].DatiIco.dati[4] = 0;
                        ico[i].DatiIco.dati[5] = 0;
                        ico[i].DatiIco.dati[6] = 0;
                        ico[i].DatiIco.dati[7] = 0xE0;
                        ico[i].DatiIco.dati[8] = 0xF8;
                        ico[i].DatiIco.dati[9] = 0x9C;

                        ico[i].DatiIco.dati[10] = 0x6C;
                        ico[i].DatiIco.dati[11] = 0xFE;
                        ico[i].DatiIco.dati[12] = 0xFE;
                        ico[i].DatiIco.dati[13] = 0xFE;
                        ico[i].DatiIco.dati[14] = 0xFC;
                        ico[i].DatiIco.dati[15] = 0xFC;
                        ico[i].DatiIco.dati[16] = 0xF8;
                        ico[i].DatiIco.dati[17] = 0xE0;
                        ico[i].DatiIco.dati[18] = 0;
                        ico[i].DatiIco.dati[19] = 0;

                        ico[i].DatiIco.dati[20] = 0;
                        ico[i].DatiIco.dati[21] = 0;
                        ico[i].DatiIco.dati[22] = 0;
                        ico[i].DatiIco.dati[23] = 0;
                        ico[i].DatiIco.dati[24] = 0;
                        ico[i].DatiIco.dati[25] = 0;
                        ico[i].DatiIco.dati[26] = 0;
                        ico[i].DatiIco.dati[27] = 0;
                        ico[i].DatiIco.dati[28] = 0x03;
                        ico[i].DatiIco.dati[29] = 0x1F;

                        ico[i].DatiIco.dati[30] = 0x77;
                        ico[i].DatiIco.dati[31] = 0x57;
                        ico[i].DatiIco.dati[32] = 0x57;
                        ico[i].DatiIco.dati[33] = 0x57;
                        ico[i].DatiIco.dati[34] = 0x77;
                        ico[i].DatiIco.dati[35] = 0x1F;
                        ico[i].DatiIco.dati[36] = 0x03;
                        ico[i].DatiIco.dati[37] = 0;
                        ico[i].DatiIco.dati[38] = 0;
                        ico[i].DatiIco.dati[39] = 0;

                        ico[i].DatiIco.dati[40] = 0;
                        ico[i].DatiIco.dati[41] = 0;
                        break;
                    case 6:
                        ico[i].DatiIco.dati[0] = 0x10;
                        ico[i].DatiIco.dati[1] = 0x14;
                        ico[i].DatiIco.dati[2] = 0x60;
                        ico[i].DatiIco.dati[3] = 0x78;
                        ico[i].DatiIco.dati[4] = 0xFE;
                        ico[i].DatiIco.dati[5] = 0xFF;
                        ico[i].DatiIco.dati[6] = 0x78;
                        ico[i].DatiIco.dati[7] = 0x60;
                        ico[i].DatiIco.dati[8] = 0;
                        ico[i].DatiIco.dati[9] = 0xE0;

                        ico[i].DatiIco.dati[10] = 0x78;
                        ico[i].DatiIco.dati[11] = 0x18;
                        ico[i].DatiIco.dati[12] = 0x2C;
                        ico[i].DatiIco.dati[13] = 0x0C;
                        ico[i].DatiIco.dati[14] = 0x04;
                        ico[i].DatiIco.dati[15] = 0xF4;
                        ico[i].DatiIco.dati[16] = 0x04;
                        ico[i].DatiIco.dati[17] = 0x0C;
                        ico[i].DatiIco.dati[18] = 0x2C;
                        ico[i].DatiIco.dati[19] = 0x18;

                        ico[i].DatiIco.dati[20] = 0x78;
                        ico[i].DatiIco.dati[21] = 0xE0;
                        ico[i].DatiIco.dati[22] = 0;
                        ico[i].DatiIco.dati[23] = 0;
                        ico[i].DatiIco.dati[24] = 0x0F;
                        ico[i].DatiIco.dati[25] = 0x1F;
                        ico[i].DatiIco.dati[26] = 0x38;
                        ico[i].DatiIco.dati[27] = 0x70;
                        ico[i].DatiIco.dati[28] = 0x60;
                        ico[i].DatiIco.dati[29] = 0x0F;

                        ico[i].DatiIco.dati[30] = 0x3C;
                        ico[i].DatiIco.dati[31] = 0x31;
                        ico[i].DatiIco.dati[32] = 0x69;
                        ico[i].DatiIco.dati[33] = 0x61;
                        ico[i].DatiIco.dati[34] = 0x41;
                        ico[i].DatiIco.dati[35] = 0x59;
                        ico[i].DatiIco.dati[36] = 0x40;
                        ico[i].DatiIco.dati[37] = 0x60;
                        ico[i].DatiIco.dati[38] = 0x69;
                        ico[i].DatiIco.dati[39] = 0x31;

                        ico[i].DatiIco.dati[40] = 0x3C;
                        ico[i].DatiIco.dati[41] = 0x0F;
                        break;

                    case 7:
                        ico[i].DatiIco.dati[0] = 0x10;
                        ico[i].DatiIco.dati[1] = 0x14;
                        ico[i].DatiIco.dati[2] = 0x70;
                        ico[i].DatiIco.dati[3] = 0x78;
                        ico[i].DatiIco.dati[4] = 0x98;
                        ico[i].DatiIco.dati[5] = 0xF8;
                        ico[i].DatiIco.dati[6] = 0xD8;
                        ico[i].DatiIco.dati[7] = 0xD8;
                        ico[i].DatiIco.dati[8] = 0xF8;
                        ico[i].DatiIco.dati[9] = 0x98;

                        ico[i].DatiIco.dati[10] = 0x78;
                        ico[i].DatiIco.dati[11] = 0x70;
                        ico[i].DatiIco.dati[12] = 0x00;
                        ico[i].DatiIco.dati[13] = 0x00;
                        ico[i].DatiIco.dati[14] = 0x1C;
                        ico[i].DatiIco.dati[15] = 0x3E;
                        ico[i].DatiIco.dati[16] = 0xFF;
                        ico[i].DatiIco.dati[17] = 0xF0;
                        ico[i].DatiIco.dati[18] = 0xF0;
                        ico[i].DatiIco.dati[19] = 0x3F;

                        ico[i].DatiIco.dati[20] = 0x1E;
                        ico[i].DatiIco.dati[21] = 0x0C;
                        ico[i].DatiIco.dati[22] = 0x30;
                        ico[i].DatiIco.dati[23] = 0x3F;
                        ico[i].DatiIco.dati[24] = 0x3F;
                        ico[i].DatiIco.dati[25] = 0x39;
                        ico[i].DatiIco.dati[26] = 0x36;
                        ico[i].DatiIco.dati[27] = 0x36;
                        ico[i].DatiIco.dati[28] = 0x39;
                        ico[i].DatiIco.dati[29] = 0x3F;

                        ico[i].DatiIco.dati[30] = 0x3F;
                        ico[i].DatiIco.dati[31] = 0x30;
                        ico[i].DatiIco.dati[32] = 0x00;
                        ico[i].DatiIco.dati[33] = 0x30;
                        ico[i].DatiIco.dati[34] = 0x78;
                        ico[i].DatiIco.dati[35] = 0xFC;
                        ico[i].DatiIco.dati[36] = 0x0F;
                        ico[i].DatiIco.dati[37] = 0x0F;
                        ico[i].DatiIco.dati[38] = 0xFF;
                        ico[i].DatiIco.dati[39] = 0x7C;

                        ico[i].DatiIco.dati[40] = 0x38;
                        ico[i].DatiIco.dati[41] = 0;
                        break;
                    case 8:
                        ico[i].DatiIco.dati[0] = 0x10;
                        ico[i].DatiIco.dati[1] = 0x14;
                        ico[i].DatiIco.dati[2] = 0;
                        ico[i].DatiIco.dati[3] = 0;
                        ico[i].DatiIco.dati[4] = 0x80;
                        ico[i].DatiIco.dati[5] = 0x8C;
                        ico[i].DatiIco.dati[6] = 0xDE;
                        ico[i].DatiIco.dati[7] = 0xDE;
                        ico[i].DatiIco.dati[8] = 0x4C;
                        ico[i].DatiIco.dati[9] = 0;

                        ico[i].DatiIco.dati[10] = 0xF0;
                        ico[i].DatiIco.dati[11] = 0x08;
                        ico[i].DatiIco.dati[12] = 0xC4;
                        ico[i].DatiIco.dati[13] = 0x24;
                        ico[i].DatiIco.dati[14] = 0x10;
                        ico[i].DatiIco.dati[15] = 0x80;
                        ico[i].DatiIco.dati[16] = 0xC0;
                        ico[i].DatiIco.dati[17] = 0xF0;
                        ico[i].DatiIco.dati[18] = 0xFC;
                        ico[i].DatiIco.dati[19] = 0xEE;

                        ico[i].DatiIco.dati[20] = 0xFE;
                        ico[i].DatiIco.dati[21] = 0xFE;
                        ico[i].DatiIco.dati[22] = 0x70;
                        ico[i].DatiIco.dati[23] = 0xFC;
                        ico[i].DatiIco.dati[24] = 0xFE;
                        ico[i].DatiIco.dati[25] = 0xDF;
                        ico[i].DatiIco.dati[26] = 0x47;
                        ico[i].DatiIco.dati[27] = 0x63;
                        ico[i].DatiIco.dati[28] = 0;
                        ico[i].DatiIco.dati[29] = 0;

                        ico[i].DatiIco.dati[30] = 0x1F;
                        ico[i].DatiIco.dati[31] = 0x20;
                        ico[i].DatiIco.dati[32] = 0x47;
                        ico[i].DatiIco.dati[33] = 0x48;
                        ico[i].DatiIco.dati[34] = 0x10;
                        ico[i].DatiIco.dati[35] = 0x01;
                        ico[i].DatiIco.dati[36] = 0x01;
                        ico[i].DatiIco.dati[37] = 0x03;
                        ico[i].DatiIco.dati[38] = 0x13;
                        ico[i].DatiIco.dati[39] = 0x33;

                        ico[i].DatiIco.dati[40] = 0x7B;
                        ico[i].DatiIco.dati[41] = 0x7F;
                        break;

                    case 9:
                        ico[i].DatiIco.dati[0] = 0x10;
                        ico[i].DatiIco.dati[1] = 0x14;
                        ico[i].DatiIco.dati[2] = 0;
                        ico[i].DatiIco.dati[3] = 0;
                        ico[i].DatiIco.dati[4] = 0;
                        ico[i].DatiIco.dati[5] = 0;
                        ico[i].DatiIco.dati[6] = 0;
                        ico[i].DatiIco.dati[7] = 0x3C;
                        ico[i].DatiIco.dati[8] = 0xC6;
                        ico[i].DatiIco.dati[9] = 0x12;

                        ico[i].DatiIco.dati[10] = 0x19;
                        ico[i].DatiIco.dati[11] = 0xCD;
                        ico[i].DatiIco.dati[12] = 0x85;
                        ico[i].DatiIco.dati[13] = 0x0D;
                        ico[i].DatiIco.dati[14] = 0x1D;
                        ico[i].DatiIco.dati[15] = 0xF9;
                        ico[i].DatiIco.dati[16] = 0xE2;
                        ico[i].DatiIco.dati[17] = 0x06;
                        ico[i].DatiIco.dati[18] = 0x18;
                        ico[i].DatiIco.dati[19] = 0xE0;

                        ico[i].DatiIco.dati[20] = 0;
                        ico[i].DatiIco.dati[21] = 0;
                        ico[i].DatiIco.dati[22] = 0;
                        ico[i].DatiIco.dati[23] = 0;
                        ico[i].DatiIco.dati[24] = 0;
                        ico[i].DatiIco.dati[25] = 0;
                        ico[i].DatiIco.dati[26] = 0;
                        ico[i].DatiIco.dati[27] = 0;
                        ico[i].DatiIco.dati[28] = 0;
                        ico[i].DatiIco.dati[29] = 0x78;

                        ico[i].DatiIco.dati[30] = 0x87;
                        ico[i].DatiIco.dati[31] = 0x83;
                        ico[i].DatiIco.dati[32] = 0x8B;
                        ico[i].DatiIco.dati[33] = 0x4F;
                        ico[i].DatiIco.dati[34] = 0x68;
                        ico[i].DatiIco.dati[35] = 0x24;
                        ico[i].DatiIco.dati[36] = 0x13;
                        ico[i].DatiIco.dati[37] = 0x08;
                        ico[i].DatiIco.dati[38] = 0x06;
                        ico[i].DatiIco.dati[39] = 0x01;

                        ico[i].DatiIco.dati[40] = 0;
                        ico[i].DatiIco.dati[41] = 0;
                        break;
                    case 10:
                        ico[i].DatiIco.dati[0] = 0x10;
                        ico[i].DatiIco.dati[1] = 0x14;
                        ico[i].DatiIco.dati[2] = 0xFC;
                        ico[i].DatiIco.dati[3] = 0xF2;
                        ico[i].DatiIco.dati[4] = 0x52;
                        ico[i].DatiIco.dati[5] = 0xF2;
                        ico[i].DatiIco.dati[6] = 0x52;
                        ico[i].DatiIco.dati[7] = 0xF2;
                        ico[i].DatiIco.dati[8] = 0x52;
                        ico[i].DatiIco.dati[9] = 0xF2;
                        ico[i].DatiIco.dati[10] = 0xFC;
                        ico[i].DatiIco.dati[11] = 0;
                        ico[i].DatiIco.dati[12] = 0;

                        ico[i].DatiIco.dati[13] = 0;
                        ico[i].DatiIco.dati[14] = 0;
                        ico[i].DatiIco.dati[15] = 0;
                        ico[i].DatiIco.dati[16] = 0;
                        ico[i].DatiIco.dati[17] = 0;
                        ico[i].DatiIco.dati[18] = 0;
                        ico[i].DatiIco.dati[19] = 0;
                        ico[i].DatiIco.dati[20] = 0;
                        ico[i].DatiIco.dati[21] = 0;
                        ico[i].DatiIco.dati[22] = 0;
                        ico[i].DatiIco.dati[23] = 0x01;
                        ico[i].DatiIco.dati[24] = 0x01;
                        ico[i].DatiIco.dati[25] = 0x01;
                        ico[i].DatiIco.dati[26] = 0x2B;
                        ico[i].DatiIco.dati[27] = 0x01;

                        ico[i].DatiIco.dati[28] = 0x21;
                        ico[i].DatiIco.dati[29] = 0x01;
                        ico[i].DatiIco.dati[30] = 0x20;
                        ico[i].DatiIco.dati[31] = 0;
                        ico[i].DatiIco.dati[32] = 0x20;
                        ico[i].DatiIco.dati[33] = 0x7E;
                        ico[i].DatiIco.dati[34] = 0xF9;
                        ico[i].DatiIco.dati[35] = 0xA9;
                        ico[i].DatiIco.dati[36] = 0xF9;
                        ico[i].DatiIco.dati[37] = 0xA9;
                        ico[i].DatiIco.dati[38] = 0xF9;

                        ico[i].DatiIco.dati[39] = 0xA9;
                        ico[i].DatiIco.dati[40] = 0xF9;
                        ico[i].DatiIco.dati[41] = 0x7E;
                        break;
                    case 11:
                        ico[i].DatiIco.dati[0] = 0x10;
                        ico[i].DatiIco.dati[1] = 0x14;
                        ico[i].DatiIco.dati[2] = 0xFE;
                        ico[i].DatiIco.dati[3] = 0x02;
                        ico[i].DatiIco.dati[4] = 0xAA;
                        ico[i].DatiIco.dati[5] = 0x02;
                        ico[i].DatiIco.dati[6] = 0xAA;
                        ico[i].DatiIco.dati[7] = 0xAA;
                        ico[i].DatiIco.dati[8] = 0xAA;
                        ico[i].DatiIco.dati[9] = 0x8A;

                        ico[i].DatiIco.dati[10] = 0x02;
                        ico[i].DatiIco.dati[11] = 0xFE;
                        ico[i].DatiIco.dati[12] = 0;
                        ico[i].DatiIco.dati[13] = 0xF8;
                        ico[i].DatiIco.dati[14] = 0x84;
                        ico[i].DatiIco.dati[15] = 0xF2;
                        ico[i].DatiIco.dati[16] = 0x4A;
                        ico[i].DatiIco.dati[17] = 0x6A;
                        ico[i].DatiIco.dati[18] = 0x4A;
                        ico[i].DatiIco.dati[19] = 0xF2;

                        ico[i].DatiIco.dati[20] = 0x84;
                        ico[i].DatiIco.dati[21] = 0xF8;
                        ico[i].DatiIco.dati[22] = 0xFF;
                        ico[i].DatiIco.dati[23] = 0x80;
                        ico[i].DatiIco.dati[24] = 0xAA;
                        ico[i].DatiIco.dati[25] = 0x80;
                        ico[i].DatiIco.dati[26] = 0xAA;
                        ico[i].DatiIco.dati[27] = 0xAA;
                        ico[i].DatiIco.dati[28] = 0xA2;
                        ico[i].DatiIco.dati[29] = 0xA2;

                        ico[i].DatiIco.dati[30] = 0x80;
                        ico[i].DatiIco.dati[31] = 0xFF;
                        ico[i].DatiIco.dati[32] = 0;
                        ico[i].DatiIco.dati[33] = 0x7F;
                        ico[i].DatiIco.dati[34] = 0x80;
                        ico[i].DatiIco.dati[35] = 0x80;
                        ico[i].DatiIco.dati[36] = 0xB6;
                        ico[i].DatiIco.dati[37] = 0xBF;
                        ico[i].DatiIco.dati[38] = 0xB6;
                        ico[i].DatiIco.dati[39] = 0x80;

                        ico[i].DatiIco.dati[40] = 0x80;
                        ico[i].DatiIco.dati[41] = 0x7F;
                        break;
                    case 12:
                        ico[i].DatiIco.dati[0] = 0x10;
                        ico[i].DatiIco.dati[1] = 0x14;
                        ico[i].DatiIco.dati[2] = 0xFE;
                        ico[i].DatiIco.dati[3] = 0x02;
                        ico[i].DatiIco.dati[4] = 0xAA;
                        ico[i].DatiIco.dati[5] = 0x02;
                        ico[i].DatiIco.dati[6] = 0xAA;
                        ico[i].DatiIco.dati[7] = 0xAA;
                        ico[i].DatiIco.dati[8] = 0xAA;
                        ico[i].DatiIco.dati[9] = 0x8A;

                        ico[i].DatiIco.dati[10] = 0x02;
                        ico[i].DatiIco.dati[11] = 0xFE;
                        ico[i].DatiIco.dati[12] = 0;
                        ico[i].DatiIco.dati[13] = 0xC0;
                        ico[i].DatiIco.dati[14] = 0x20;
                        ico[i].DatiIco.dati[15] = 0x98;
                        ico[i].DatiIco.dati[16] = 0x84;
                        ico[i].DatiIco.dati[17] = 0x82;
                        ico[i].DatiIco.dati[18] = 0x84;
                        ico[i].DatiIco.dati[19] = 0x98;

                        ico[i].DatiIco.dati[20] = 0x20;
                        ico[i].DatiIco.dati[21] = 0xC0;
                        ico[i].DatiIco.dati[22] = 0xFF;
                        ico[i].DatiIco.dati[23] = 0x80;
                        ico[i].DatiIco.dati[24] = 0xAA;
                        ico[i].DatiIco.dati[25] = 0x80;
                        ico[i].DatiIco.dati[26] = 0xAA;
                        ico[i].DatiIco.dati[27] = 0xAA;
                        ico[i].DatiIco.dati[28] = 0xA2;
                        ico[i].DatiIco.dati[29] = 0xA2;

                        ico[i].DatiIco.dati[30] = 0x80;
                        ico[i].DatiIco.dati[31] = 0xFF;
                        ico[i].DatiIco.dati[32] = 0;
                        ico[i].DatiIco.dati[33] = 0x10;
                        ico[i].DatiIco.dati[34] = 0x25;
                        ico[i].DatiIco.dati[35] = 0x49;
                        ico[i].DatiIco.dati[36] = 0x52;
                        ico[i].DatiIco.dati[37] = 0x53;
                        ico[i].DatiIco.dati[38] = 0x52;
                        ico[i].DatiIco.dati[39] = 0x49;

                        ico[i].DatiIco.dati[40] = 0x25;
                        ico[i].DatiIco.dati[41] = 0x10;
                        break;
                    case 13:
                        ico[i].DatiIco.dati[0] = 0x10;
                        ico[i].DatiIco.dati[1] = 0x14;
                        ico[i].DatiIco.dati[2] = 0xFE;
                        ico[i].DatiIco.dati[3] = 0x02;
                        ico[i].DatiIco.dati[4] = 0xAA;
                        ico[i].DatiIco.dati[5] = 0x02;
                        ico[i].DatiIco.dati[6] = 0xAA;
                        ico[i].DatiIco.dati[7] = 0xAA;
                        ico[i].DatiIco.dati[8] = 0xAA;
                        ico[i].DatiIco.dati[9] = 0x8A;

                        ico[i].DatiIco.dati[10] = 0x02;
                        ico[i].DatiIco.dati[11] = 0xFE;
                        ico[i].DatiIco.dati[12] = 0;
                        ico[i].DatiIco.dati[13] = 0;
                        ico[i].DatiIco.dati[14] = 0;
                        ico[i].DatiIco.dati[15] = 0x80;
                        ico[i].DatiIco.dati[16] = 0xC0;
                        ico[i].DatiIco.dati[17] = 0xF0;
                        ico[i].DatiIco.dati[18] = 0xFC;
                        ico[i].DatiIco.dati[19] = 0xEE;

                        ico[i].DatiIco.dati[20] = 0xFE;
                        ico[i].DatiIco.dati[21] = 0xFE;
                        ico[i].DatiIco.dati[22] = 0xFF;
                        ico[i].DatiIco.dati[23] = 0x80;
                        ico[i].DatiIco.dati[24] = 0xAA;
                        ico[i].DatiIco.dati[25] = 0x80;
                        ico[i].DatiIco.dati[26] = 0xAA;
                        ico[i].DatiIco.dati[27] = 0xAA;
                        ico[i].DatiIco.dati[28] = 0xA2;
                        ico[i].DatiIco.dati[29] = 0xA2;

                        ico[i].DatiIco.dati[30] = 0x80;
                        ico[i].DatiIco.dati[31] = 0xFF;
                        ico[i].DatiIco.dati[32] = 0;
                        ico[i].DatiIco.dati[33] = 0x78;
                        ico[i].DatiIco.dati[34] = 0x84;
                        ico[i].DatiIco.dati[35] = 0x31;
                        ico[i].DatiIco.dati[36] = 0x49;
                        ico[i].DatiIco.dati[37] = 0x03;
                        ico[i].DatiIco.dati[38] = 0x13;
                        ico[i].DatiIco.dati[39] = 0x33;

                        ico[i].DatiIco.dati[40] = 0x7B;
                        ico[i].DatiIco.dati[41] = 0x7F;
                        break;
                    case 14:
                        ico[i].DatiIco.dati[0] = 0x10;
                        ico[i].DatiIco.dati[1] = 0x14;
                        ico[i].DatiIco.dati[2] = 0xFE;
                        ico[i].DatiIco.dati[3] = 0x02;
                        ico[i].DatiIco.dati[4] = 0xAA;
                        ico[i].DatiIco.dati[5] = 0x02;
                        ico[i].DatiIco.dati[6] = 0xAA;
                        ico[i].DatiIco.dati[7] = 0xAA;
                        ico[i].DatiIco.dati[8] = 0xAA;
                        ico[i].DatiIco.dati[9] = 0x8A;

                        ico[i].DatiIco.dati[10] = 0x02;
                        ico[i].DatiIco.dati[11] = 0xFE;
                        ico[i].DatiIco.dati[12] = 0x80;
                        ico[i].DatiIco.dati[13] = 0x80;
                        ico[i].DatiIco.dati[14] = 0xF8;
                        ico[i].DatiIco.dati[15] = 0xFC;
                        ico[i].DatiIco.dati[16] = 0x9E;
                        ico[i].DatiIco.dati[17] = 0xEF;
                        ico[i].DatiIco.dati[18] = 0x27;
                        ico[i].DatiIco.dati[19] = 0x43;

                        ico[i].DatiIco.dati[20] = 0xFF;
                        ico[i].DatiIco.dati[21] = 0xFF;
                        ico[i].DatiIco.dati[22] = 0xFF;
                        ico[i].DatiIco.dati[23] = 0x80;
                        ico[i].DatiIco.dati[24] = 0xAA;
                        ico[i].DatiIco.dati[25] = 0x80;
                        ico[i].DatiIco.dati[26] = 0xAA;
                        ico[i].DatiIco.dati[27] = 0xAA;
                        ico[i].DatiIco.dati[28] = 0xA2;
                        ico[i].DatiIco.dati[29] = 0xA2;

                        ico[i].DatiIco.dati[30] = 0x80;
                        ico[i].DatiIco.dati[31] = 0xFF;
                        ico[i].DatiIco.dati[32] = 0x07;
                        ico[i].DatiIco.dati[33] = 0x04;
                        ico[i].DatiIco.dati[34] = 0xFF;
                        ico[i].DatiIco.dati[35] = 0xFF;
                        ico[i].DatiIco.dati[36] = 0x04;
                        ico[i].DatiIco.dati[37] = 0x3C;
                        ico[i].DatiIco.dati[38] = 0x20;
                        ico[i].DatiIco.dati[39] = 0x10;

                        ico[i].DatiIco.dati[40] = 0x18;
                        ico[i].DatiIco.dati[41] = 0x1D;
                        break;
                    case 15:
                        ico[i].DatiIco.dati[0] = 0x10;
                        ico[i].DatiIco.dati[1] = 0x14;
                        ico[i].DatiIco.dati[2] = 0xFE;
                        ico[i].DatiIco.dati[3] = 0x02;
                        ico[i].DatiIco.dati[4] = 0xAA;
                        ico[i].DatiIco.dati[5] = 0x02;
                        ico[i].DatiIco.dati[6] = 0xAA;
                        ico[i].DatiIco.dati[7] = 0xAA;
                        ico[i].DatiIco.dati[8] = 0xAA;
                        ico[i].DatiIco.dati[9] = 0x8A;

                        ico[i].DatiIco.dati[10] = 0x02;
                        ico[i].DatiIco.dati[11] = 0xFE;
                        ico[i].DatiIco.dati[12] = 0;
                        ico[i].DatiIco.dati[13] = 0x78;
                        ico[i].DatiIco.dati[14] = 0xFC;
                        ico[i].DatiIco.dati[15] = 0x82;
                        ico[i].DatiIco.dati[16] = 0x19;
                        ico[i].DatiIco.dati[17] = 0x25;
                        ico[i].DatiIco.dati[18] = 0x01;
                        ico[i].DatiIco.dati[19] = 0x01;

                        ico[i].DatiIco.dati[20] = 0x82;
                        ico[i].DatiIco.dati[21] = 0xFC;
                        ico[i].DatiIco.dati[22] = 0xFF;
                        ico[i].DatiIco.dati[23] = 0x80;
                        ico[i].DatiIco.dati[24] = 0xAA;
                        ico[i].DatiIco.dati[25] = 0x80;
                        ico[i].DatiIco.dati[26] = 0xAA;
                        ico[i].DatiIco.dati[27] = 0xAA;
                        ico[i].DatiIco.dati[28] = 0xA2;
                        ico[i].DatiIco.dati[29] = 0xA2;

                        ico[i].DatiIco.dati[30] = 0x80;
                        ico[i].DatiIco.dati[31] = 0xFF;
                        ico[i].DatiIco.dati[32] = 0;
                        ico[i].DatiIco.dati[33] = 0;
                        ico[i].DatiIco.dati[34] = 0x01;
                        ico[i].DatiIco.dati[35] = 0x03;
                        ico[i].DatiIco.dati[36] = 0x03;
                        ico[i].DatiIco.dati[37] = 0xFF;
                        ico[i].DatiIco.dati[38] = 0xFF;
                        ico[i].DatiIco.dati[39] = 0x03;

                        ico[i].DatiIco.dati[40] = 0x01;
                        ico[i].DatiIco.dati[41] = 0;
                        break;
                    case 16:
                        ico[i].DatiIco.dati[0] = 0x10;
                        ico[i].DatiIco.dati[1] = 0x14;
                        ico[i].DatiIco.dati[2] = 0xFE;
                        ico[i].DatiIco.dati[3] = 0x02;
                        ico[i].DatiIco.dati[4] = 0xAA;
                        ico[i].DatiIco.dati[5] = 0x02;
                        ico[i].DatiIco.dati[6] = 0xAA;
                        ico[i].DatiIco.dati[7] = 0xAA;
                        ico[i].DatiIco.dati[8] = 0xAA;
                        ico[i].DatiIco.dati[9] = 0x8A;

                        ico[i].DatiIco.dati[10] = 0x02;
                        ico[i].DatiIco.dati[11] = 0xFE;
                        ico[i].DatiIco.dati[12] = 0;
                        ico[i].DatiIco.dati[13] = 0xFC;
                        ico[i].DatiIco.dati[14] = 0x04;
                        ico[i].DatiIco.dati[15] = 0x04;
                        ico[i].DatiIco.dati[16] = 0x26;
                        ico[i].DatiIco.dati[17] = 0x76;
                        ico[i].DatiIco.dati[18] = 0x26;
                        ico[i].DatiIco.dati[19] = 0x04;

                        ico[i].DatiIco.dati[20] = 0x04;
                        ico[i].DatiIco.dati[21] = 0xFC;
                        ico[i].DatiIco.dati[22] = 0xFF;
                        ico[i].DatiIco.dati[23] = 0x80;
                        ico[i].DatiIco.dati[24] = 0xAA;
                        ico[i].DatiIco.dati[25] = 0x80;
                        ico[i].DatiIco.dati[26] = 0xAA;
                        ico[i].DatiIco.dati[27] = 0xAA;
                        ico[i].DatiIco.dati[28] = 0xA2;
                        ico[i].DatiIco.dati[29] = 0xA2;

                        ico[i].DatiIco.dati[30] = 0x80;
                        ico[i].DatiIco.dati[31] = 0xFF;
                        ico[i].DatiIco.dati[32] = 0;
                        ico[i].DatiIco.dati[33] = 0x7F;
                        ico[i].DatiIco.dati[34] = 0x7F;
                        ico[i].DatiIco.dati[35] = 0x7F;
                        ico[i].DatiIco.dati[36] = 0x5F;
                        ico[i].DatiIco.dati[37] = 0x5F;
                        ico[i].DatiIco.dati[38] = 0x5F;
                        ico[i].DatiIco.dati[39] = 0x7F;

                        ico[i].DatiIco.dati[40] = 0x7F;
                        ico[i].DatiIco.dati[41] = 0x7F;
                        break;
                    case 17:
                        ico[i].DatiIco.dati[0] = 0x10;
                        ico[i].DatiIco.dati[1] = 0x14;
                        ico[i].DatiIco.dati[2] = 0xFE;
                        ico[i].DatiIco.dati[3] = 0x02;
                        ico[i].DatiIco.dati[4] = 0xAA;
                        ico[i].DatiIco.dati[5] = 0x02;
                        ico[i].DatiIco.dati[6] = 0xAA;
                        ico[i].DatiIco.dati[7] = 0xAA;
                        ico[i].DatiIco.dati[8] = 0xAA;
                        ico[i].DatiIco.dati[9] = 0x8A;

                        ico[i].DatiIco.dati[10] = 0x02;
                        ico[i].DatiIco.dati[11] = 0xFE;
                        ico[i].DatiIco.dati[12] = 0;
                        ico[i].DatiIco.dati[13] = 0xE0;
                        ico[i].DatiIco.dati[14] = 0x90;
                        ico[i].DatiIco.dati[15] = 0x90;
                        ico[i].DatiIco.dati[16] = 0x90;
                        ico[i].DatiIco.dati[17] = 0x90;
                        ico[i].DatiIco.dati[18] = 0x90;
                        ico[i].DatiIco.dati[19] = 0x90;

                        ico[i].DatiIco.dati[20] = 0x90;
                        ico[i].DatiIco.dati[21] = 0xE0;
                        ico[i].DatiIco.dati[22] = 0xFF;
                        ico[i].DatiIco.dati[23] = 0x80;
                        ico[i].DatiIco.dati[24] = 0xAA;
                        ico[i].DatiIco.dati[25] = 0x80;
                        ico[i].DatiIco.dati[26] = 0xAA;
                        ico[i].DatiIco.dati[27] = 0xAA;
                        ico[i].DatiIco.dati[28] = 0xA2;
                        ico[i].DatiIco.dati[29] = 0xA2;

                        ico[i].DatiIco.dati[30] = 0x80;
                        ico[i].DatiIco.dati[31] = 0xFF;
                        ico[i].DatiIco.dati[32] = 0;
                        ico[i].DatiIco.dati[33] = 0x07;
                        ico[i].DatiIco.dati[34] = 0x0F;
                        ico[i].DatiIco.dati[35] = 0x0A;
                        ico[i].DatiIco.dati[36] = 0x0F;
                        ico[i].DatiIco.dati[37] = 0x0A;
                        ico[i].DatiIco.dati[38] = 0x0F;
                        ico[i].DatiIco.dati[39] = 0x0A;

                        ico[i].DatiIco.dati[40] = 0x0F;
                        ico[i].DatiIco.dati[41] = 0x07;
                        break;
                    case 18:
                        ico[i].DatiIco.dati[0] = 0x10;
                        ico[i].DatiIco.dati[1] = 0x14;
                        ico[i].DatiIco.dati[2] = 0xFE;
                        ico[i].DatiIco.dati[3] = 0x03;
                        ico[i].DatiIco.dati[4] = 0xE5;
                        ico[i].DatiIco.dati[5] = 0xC9;
                        ico[i].DatiIco.dati[6] = 0xC9;
                        ico[i].DatiIco.dati[7] = 0xC9;
                        ico[i].DatiIco.dati[8] = 0xE5;
                        ico[i].DatiIco.dati[9] = 0x03;

                        ico[i].DatiIco.dati[10] = 0xFE;
                        ico[i].DatiIco.dati[11] = 0x00;
                        ico[i].DatiIco.dati[12] = 0x03;
                        ico[i].DatiIco.dati[13] = 0xFC;
                        ico[i].DatiIco.dati[14] = 0x33;
                        ico[i].DatiIco.dati[15] = 0xCD;
                        ico[i].DatiIco.dati[16] = 0x39;
                        ico[i].DatiIco.dati[17] = 0xC9;
                        ico[i].DatiIco.dati[18] = 0xC9;
                        ico[i].DatiIco.dati[19] = 0xE5;

                        ico[i].DatiIco.dati[20] = 0x03;
                        ico[i].DatiIco.dati[21] = 0xFE;
                        ico[i].DatiIco.dati[22] = 0x3F;
                        ico[i].DatiIco.dati[23] = 0x40;
                        ico[i].DatiIco.dati[24] = 0x83;
                        ico[i].DatiIco.dati[25] = 0x87;
                        ico[i].DatiIco.dati[26] = 0x87;
                        ico[i].DatiIco.dati[27] = 0x87;
                        ico[i].DatiIco.dati[28] = 0x83;
                        ico[i].DatiIco.dati[29] = 0x40;

                        ico[i].DatiIco.dati[30] = 0x3F;
                        ico[i].DatiIco.dati[31] = 0x00;
                        ico[i].DatiIco.dati[32] = 0x00;
                        ico[i].DatiIco.dati[33] = 0x3F;
                        ico[i].DatiIco.dati[34] = 0x40;
                        ico[i].DatiIco.dati[35] = 0x83;
                        ico[i].DatiIco.dati[36] = 0x87;
                        ico[i].DatiIco.dati[37] = 0x8C;
                        ico[i].DatiIco.dati[38] = 0xB3;
                        ico[i].DatiIco.dati[39] = 0xCF;

                        ico[i].DatiIco.dati[40] = 0x30;
                        ico[i].DatiIco.dati[41] = 0xFF;
                        break;
                    case 19:
                        ico[i].DatiIco.dati[0] = 0x10;
                        ico[i].DatiIco.dati[1] = 0x14;
                        ico[i].DatiIco.dati[2] = 0xE0;
                        ico[i].DatiIco.dati[3] = 0x90;
                        ico[i].DatiIco.dati[4] = 0x90;
                        ico[i].DatiIco.dati[5] = 0x90;
                        ico[i].DatiIco.dati[6] = 0x90;
                        ico[i].DatiIco.dati[7] = 0x94;
                        ico[i].DatiIco.dati[8] = 0x92;
                        ico[i].DatiIco.dati[9] = 0x91;

                        ico[i].DatiIco.dati[10] = 0xE9;
                        ico[i].DatiIco.dati[11] = 0x04;
                        ico[i].DatiIco.dati[12] = 0xC2;
                        ico[i].DatiIco.dati[13] = 0x22;
                        ico[i].DatiIco.dati[14] = 0x10;
                        ico[i].DatiIco.dati[15] = 0x80;
                        ico[i].DatiIco.dati[16] = 0xC0;
                        ico[i].DatiIco.dati[17] = 0xF0;
                        ico[i].DatiIco.dati[18] = 0xFC;
                        ico[i].DatiIco.dati[19] = 0xEE;

                        ico[i].DatiIco.dati[20] = 0xFE;
                        ico[i].DatiIco.dati[21] = 0xFE;
                        ico[i].DatiIco.dati[22] = 0x07;
                        ico[i].DatiIco.dati[23] = 0x0F;
                        ico[i].DatiIco.dati[24] = 0x0A;
                        ico[i].DatiIco.dati[25] = 0x0F;
                        ico[i].DatiIco.dati[26] = 0x0A;
                        ico[i].DatiIco.dati[27] = 0x2F;
                        ico[i].DatiIco.dati[28] = 0x4A;
                        ico[i].DatiIco.dati[29] = 0x8F;

                        ico[i].DatiIco.dati[30] = 0x97;
                        ico[i].DatiIco.dati[31] = 0x20;
                        ico[i].DatiIco.dati[32] = 0x47;
                        ico[i].DatiIco.dati[33] = 0x48;
                        ico[i].DatiIco.dati[34] = 0x10;
                        ico[i].DatiIco.dati[35] = 0x01;
                        ico[i].DatiIco.dati[36] = 0x01;
                        ico[i].DatiIco.dati[37] = 0x03;
                        ico[i].DatiIco.dati[38] = 0x13;
                        ico[i].DatiIco.dati[39] = 0x33;

                        ico[i].DatiIco.dati[40] = 0x7B;
                        ico[i].DatiIco.dati[41] = 0x7F;
                        break;
                    case 20:
                        ico[i].DatiIco.dati[0] = 0x10;
                        ico[i].DatiIco.dati[1] = 0x14;
                        ico[i].DatiIco.dati[2] = 0xFE;
                        ico[i].DatiIco.dati[3] = 0x02;
                        ico[i].DatiIco.dati[4] = 0xAA;
                        ico[i].DatiIco.dati[5] = 0x02;
                        ico[i].DatiIco.dati[6] = 0xAA;
                        ico[i].DatiIco.dati[7] = 0xAA;
                        ico[i].DatiIco.dati[8] = 0xAA;
                        ico[i].DatiIco.dati[9] = 0x8A;

                        ico[i].DatiIco.dati[10] = 0x02;
                        ico[i].DatiIco.dati[11] = 0xFE;
                        ico[i].DatiIco.dati[12] = 0;
                        ico[i].DatiIco.dati[13] = 0;
                        ico[i].DatiIco.dati[14] = 0xFE;
                        ico[i].DatiIco.dati[15] = 0x82;
                        ico[i].DatiIco.dati[16] = 0xBA;
                        ico[i].DatiIco.dati[17] = 0xBA;
                        ico[i].DatiIco.dati[18] = 0xBA;
                        ico[i].DatiIco.dati[19] = 0x82;

                        ico[i].DatiIco.dati[20] = 0xFE;
                        ico[i].DatiIco.dati[21] = 0;
                        ico[i].DatiIco.dati[22] = 0xFF;
                        ico[i].DatiIco.dati[23] = 0x80;
                        ico[i].DatiIco.dati[24] = 0xAA;
                        ico[i].DatiIco.dati[25] = 0x80;
                        ico[i].DatiIco.dati[26] = 0xAA;
                        ico[i].DatiIco.dati[27] = 0xAA;
                        ico[i].DatiIco.dati[28] = 0xA2;
                        ico[i].DatiIco.dati[29] = 0xA2;

                        ico[i].DatiIco.dati[30] = 0x80;
                        ico[i].DatiIco.dati[31] = 0xFF;
                        ico[i].DatiIco.dati[32] = 0;
                        ico[i].DatiIco.dati[33] = 0;
                        ico[i].DatiIco.dati[34] = 0xFE;
                        ico[i].DatiIco.dati[35] = 0x82;
                        ico[i].DatiIco.dati[36] = 0x82;
                        ico[i].DatiIco.dati[37] = 0x82;
                        ico[i].DatiIco.dati[38] = 0x82;
                        ico[i].DatiIco.dati[39] = 0x82;

                        ico[i].DatiIco.dati[40] = 0xFE;
                        ico[i].DatiIco.dati[41] = 0;
                        break;
                    case 21:
                        ico[i].DatiIco.dati[0] = 0x10;
                        ico[i].DatiIco.dati[1] = 0x14;
                        ico[i].DatiIco.dati[2] = 0;
                        ico[i].DatiIco.dati[3] = 0xFE;
                        ico[i].DatiIco.dati[4] = 0x82;
                        ico[i].DatiIco.dati[5] = 0xBA;
                        ico[i].DatiIco.dati[6] = 0xBA;
                        ico[i].DatiIco.dati[7] = 0xBA;
                        ico[i].DatiIco.dati[8] = 0x82;
                        ico[i].DatiIco.dati[9] = 0xFE;

                        ico[i].DatiIco.dati[10] = 0;
                        ico[i].DatiIco.dati[11] = 0x70;
                        ico[i].DatiIco.dati[12] = 0x78;
                        ico[i].DatiIco.dati[13] = 0x98;
                        ico[i].DatiIco.dati[14] = 0xF8;
                        ico[i].DatiIco.dati[15] = 0xD8;
                        ico[i].DatiIco.dati[16] = 0xD8;
                        ico[i].DatiIco.dati[17] = 0xF8;
                        ico[i].DatiIco.dati[18] = 0x98;
                        ico[i].DatiIco.dati[19] = 0x78;

                        ico[i].DatiIco.dati[20] = 0x70;
                        ico[i].DatiIco.dati[21] = 0;
                        ico[i].DatiIco.dati[22] = 0;
                        ico[i].DatiIco.dati[23] = 0xFE;
                        ico[i].DatiIco.dati[24] = 0x82;
                        ico[i].DatiIco.dati[25] = 0x82;
                        ico[i].DatiIco.dati[26] = 0x82;
                        ico[i].DatiIco.dati[27] = 0x82;
                        ico[i].DatiIco.dati[28] = 0x82;
                        ico[i].DatiIco.dati[29] = 0xFE;

                        ico[i].DatiIco.dati[30] = 0;
                        ico[i].DatiIco.dati[31] = 0x30;
                        ico[i].DatiIco.dati[32] = 0x3F;
                        ico[i].DatiIco.dati[33] = 0x3F;
                        ico[i].DatiIco.dati[34] = 0x39;
                        ico[i].DatiIco.dati[35] = 0x36;
                        ico[i].DatiIco.dati[36] = 0x36;
                        ico[i].DatiIco.dati[37] = 0x39;
                        ico[i].DatiIco.dati[38] = 0x3F;
                        ico[i].DatiIco.dati[39] = 0x3F;

                        ico[i].DatiIco.dati[40] = 0x30;
                        ico[i].DatiIco.dati[41] = 0;
                        break;
                    case 22:
                        ico[i].DatiIco.dati[0] = 0x10;
                        ico[i].DatiIco.dati[1] = 0x14;
                        ico[i].DatiIco.dati[2] = 0;
                        ico[i].DatiIco.dati[3] = 0xFE;
                        ico[i].DatiIco.dati[4] = 0x82;
                        ico[i].DatiIco.dati[5] = 0xBA;
                        ico[i].DatiIco.dati[6] = 0xBA;
                        ico[i].DatiIco.dati[7] = 0xBA;
                        ico[i].DatiIco.dati[8] = 0x82;
                        ico[i].DatiIco.dati[9] = 0xFE;

                        ico[i].DatiIco.dati[10] = 0;
                        ico[i].DatiIco.dati[11] = 0;
                        ico[i].DatiIco.dati[12] = 0;
                        ico[i].DatiIco.dati[13] = 0x1C;
                        ico[i].DatiIco.dati[14] = 0x3E;
                        ico[i].DatiIco.dati[15] = 0xFF;
                        ico[i].DatiIco.dati[16] = 0xF0;
                        ico[i].DatiIco.dati[17] = 0xF0;
                        ico[i].DatiIco.dati[18] = 0x3F;
                        ico[i].DatiIco.dati[19] = 0x1E;

                        ico[i].DatiIco.dati[20] = 0x0C;
                        ico[i].DatiIco.dati[21] = 0;
                        ico[i].DatiIco.dati[22] = 0;
                        ico[i].DatiIco.dati[23] = 0xFE;
                        ico[i].DatiIco.dati[24] = 0x82;
                        ico[i].DatiIco.dati[25] = 0x82;
                        ico[i].DatiIco.dati[26] = 0x82;
                        ico[i].DatiIco.dati[27] = 0x82;
                        ico[i].DatiIco.dati[28] = 0x82;
                        ico[i].DatiIco.dati[29] = 0xFE;

                        ico[i].DatiIco.dati[30] = 0;
                        ico[i].DatiIco.dati[31] = 0;
                        ico[i].DatiIco.dati[32] = 0x30;
                        ico[i].DatiIco.dati[33] = 0x78;
                        ico[i].DatiIco.dati[34] = 0xFC;
                        ico[i].DatiIco.dati[35] = 0x0F;
                        ico[i].DatiIco.dati[36] = 0x0F;
                        ico[i].DatiIco.dati[37] = 0xFF;
                        ico[i].DatiIco.dati[38] = 0x7C;
                        ico[i].DatiIco.dati[39] = 0x38;

                        ico[i].DatiIco.dati[40] = 0;
                        ico[i].DatiIco.dati[41] = 0;
                        break;
                    case 23:
                        ico[i].DatiIco.dati[0] = 0x10;
                        ico[i].DatiIco.dati[1] = 0x14;
                        ico[i].DatiIco.dati[2] = 0;
                        ico[i].DatiIco.dati[3] = 0xFE;
                        ico[i].DatiIco.dati[4] = 0x82;
                        ico[i].DatiIco.dati[5] = 0xBA;
                        ico[i].DatiIco.dati[6] = 0xBA;
                        ico[i].DatiIco.dati[7] = 0xBA;
                        ico[i].DatiIco.dati[8] = 0x82;
                        ico[i].DatiIco.dati[9] = 0xFE;

                        ico[i].DatiIco.dati[10] = 0;
                        ico[i].DatiIco.dati[11] = 0;
                        ico[i].DatiIco.dati[12] = 0;
                        ico[i].DatiIco.dati[13] = 0x0C;
                        ico[i].DatiIco.dati[14] = 0x92;
                        ico[i].DatiIco.dati[15] = 0x82;
                        ico[i].DatiIco.dati[16] = 0x0C;
                        ico[i].DatiIco.dati[17] = 0x02;
                        ico[i].DatiIco.dati[18] = 0x12;
                        ico[i].DatiIco.dati[19] = 0x8C;

                        ico[i].DatiIco.dati[20] = 0;
                        ico[i].DatiIco.dati[21] = 0;
                        ico[i].DatiIco.dati[22] = 0;
                        ico[i].DatiIco.dati[23] = 0xFE;
                        ico[i].DatiIco.dati[24] = 0x82;
                        ico[i].DatiIco.dati[25] = 0x82;
                        ico[i].DatiIco.dati[26] = 0x82;
                        ico[i].DatiIco.dati[27] = 0x82;
                        ico[i].DatiIco.dati[28] = 0x82;
                        ico[i].DatiIco.dati[29] = 0xFE;

                        ico[i].DatiIco.dati[30] = 0;
                        ico[i].DatiIco.dati[31] = 0;
                        ico[i].DatiIco.dati[32] = 0x00;
                        ico[i].DatiIco.dati[33] = 0x23;
                        ico[i].DatiIco.dati[34] = 0x64;
                        ico[i].DatiIco.dati[35] = 0x20;
                        ico[i].DatiIco.dati[36] = 0x21;
                        ico[i].DatiIco.dati[37] = 0x22;
                        ico[i].DatiIco.dati[38] = 0x24;
                        ico[i].DatiIco.dati[39] = 0x27;

                        ico[i].DatiIco.dati[40] = 0;
                        ico[i].DatiIco.dati[41] = 0;
                        break;
                    case 24:
                        ico[i].DatiIco.dati[0] = 0x10;
                        ico[i].DatiIco.dati[1] = 0x14;
                        ico[i].DatiIco.dati[2] = 0;
                        ico[i].DatiIco.dati[3] = 0xFE;
                        ico[i].DatiIco.dati[4] = 0x82;
                        ico[i].DatiIco.dati[5] = 0xBA;
                        ico[i].DatiIco.dati[6] = 0xBA;
                        ico[i].DatiIco.dati[7] = 0xBA;
                        ico[i].DatiIco.dati[8] = 0x82;
                        ico[i].DatiIco.dati[9] = 0xFE;

                        ico[i].DatiIco.dati[10] = 0;
                        ico[i].DatiIco.dati[11] = 0;
                        ico[i].DatiIco.dati[12] = 0;
                        ico[i].DatiIco.dati[13] = 0;
                        ico[i].DatiIco.dati[14] = 0;
                        ico[i].DatiIco.dati[15] = 0xFF;
                        ico[i].DatiIco.dati[16] = 0xFE;
                        ico[i].DatiIco.dati[17] = 0x06;
                        ico[i].DatiIco.dati[18] = 0x02;
                        ico[i].DatiIco.dati[19] = 0;

                        ico[i].DatiIco.dati[20] = 0;
                        ico[i].DatiIco.dati[21] = 0;
                        ico[i].DatiIco.dati[22] = 0;
                        ico[i].DatiIco.dati[23] = 0xFE;
                        ico[i].DatiIco.dati[24] = 0x82;
                        ico[i].DatiIco.dati[25] = 0x82;
                        ico[i].DatiIco.dati[26] = 0x82;
                        ico[i].DatiIco.dati[27] = 0x82;
                        ico[i].DatiIco.dati[28] = 0x82;
                        ico[i].DatiIco.dati[29] = 0xFE;

                        ico[i].DatiIco.dati[30] = 0;
                        ico[i].DatiIco.dati[31] = 0;
                        ico[i].DatiIco.dati[32] = 0x00;
                        ico[i].DatiIco.dati[33] = 0x38;
                        ico[i].DatiIco.dati[34] = 0x7C;
                        ico[i].DatiIco.dati[35] = 0xEF;
                        ico[i].DatiIco.dati[36] = 0xC7;
                        ico[i].DatiIco.dati[37] = 0xEE;
                        ico[i].DatiIco.dati[38] = 0x7C;
                        ico[i].DatiIco.dati[39] = 0x38;

                        ico[i].DatiIco.dati[40] = 0;
                        ico[i].DatiIco.dati[41] = 0;
                        break;
                    case 25:
                        ico[i].DatiIco.dati[0] = 0x10;
                        ico[i].DatiIco.dati[1] = 0x14;
                        ico[i].DatiIco.dati[2] = 0xFE;
                        ico[i].DatiIco.dati[3] = 0x82;
                        ico[i].DatiIco.dati[4] = 0xBA;
                        ico[i].DatiIco.dati[5] = 0xBA;
                        ico[i].DatiIco.dati[6] = 0xBA;
                        ico[i].DatiIco.dati[7] = 0x82;
                        ico[i].DatiIco.dati[8] = 0xFE;
                        ico[i].DatiIco.dati[9] = 0xE0;

                        ico[i].DatiIco.dati[10] = 0x78;
                        ico[i].DatiIco.dati[11] = 0x18;
                        ico[i].DatiIco.dati[12] = 0x2C;
                        ico[i].DatiIco.dati[13] = 0x0C;
                        ico[i].DatiIco.dati[14] = 0x04;
                        ico[i].DatiIco.dati[15] = 0xF4;
                        ico[i].DatiIco.dati[16] = 0x04;
                        ico[i].DatiIco.dati[17] = 0x0C;
                        ico[i].DatiIco.dati[18] = 0x2C;
                        ico[i].DatiIco.dati[19] = 0x18;

                        ico[i].DatiIco.dati[20] = 0x78;
                        ico[i].DatiIco.dati[21] = 0xE0;
                        ico[i].DatiIco.dati[22] = 0xFE;
                        ico[i].DatiIco.dati[23] = 0x82;
                        ico[i].DatiIco.dati[24] = 0x82;
                        ico[i].DatiIco.dati[25] = 0x82;
                        ico[i].DatiIco.dati[26] = 0x82;
                        ico[i].DatiIco.dati[27] = 0x82;
                        ico[i].DatiIco.dati[28] = 0xFE;
                        ico[i].DatiIco.dati[29] = 0x0F;

                        ico[i].DatiIco.dati[30] = 0x3C;
                        ico[i].DatiIco.dati[31] = 0x31;
                        ico[i].DatiIco.dati[32] = 0x69;
                        ico[i].DatiIco.dati[33] = 0x61;
                        ico[i].DatiIco.dati[34] = 0x41;
                        ico[i].DatiIco.dati[35] = 0x59;
                        ico[i].DatiIco.dati[36] = 0x40;
                        ico[i].DatiIco.dati[37] = 0x60;
                        ico[i].DatiIco.dati[38] = 0x69;
                        ico[i].DatiIco.dati[39] = 0x31;

                        ico[i].DatiIco.dati[40] = 0x3C;
                        ico[i].DatiIco.dati[41] = 0x0F;
                        break;
                    case 26:
                        ico[i].DatiIco.dati[0] = 0x10;
                        ico[i].DatiIco.dati[1] = 0x14;
                        ico[i].DatiIco.dati[2] = 0;
                        ico[i].DatiIco.dati[3] = 0xFE;
                        ico[i].DatiIco.dati[4] = 0x82;
                        ico[i].DatiIco.dati[5] = 0xBA;
                        ico[i].DatiIco.dati[6] = 0xBA;
                        ico[i].DatiIco.dati[7] = 0xBA;
                        ico[i].DatiIco.dati[8] = 0x82;
                        ico[i].DatiIco.dati[9] = 0xFE;

                        ico[i].DatiIco.dati[10] = 0;
                        ico[i].DatiIco.dati[11] = 0;
                        ico[i].DatiIco.dati[12] = 0xF8;
                        ico[i].DatiIco.dati[13] = 0x84;
                        ico[i].DatiIco.dati[14] = 0xF2;
                        ico[i].DatiIco.dati[15] = 0x4A;
                        ico[i].DatiIco.dati[16] = 0x6A;
                        ico[i].DatiIco.dati[17] = 0x4A;
                        ico[i].DatiIco.dati[18] = 0xF2;
                        ico[i].DatiIco.dati[19] = 0x84;

                        ico[i].DatiIco.dati[20] = 0xF8;
                        ico[i].DatiIco.dati[21] = 0;
                        ico[i].DatiIco.dati[22] = 0;
                        ico[i].DatiIco.dati[23] = 0xFE;
                        ico[i].DatiIco.dati[24] = 0x82;
                        ico[i].DatiIco.dati[25] = 0x82;
                        ico[i].DatiIco.dati[26] = 0x82;
                        ico[i].DatiIco.dati[27] = 0x82;
                        ico[i].DatiIco.dati[28] = 0x82;
                        ico[i].DatiIco.dati[29] = 0xFE;

                        ico[i].DatiIco.dati[30] = 0;
                        ico[i].DatiIco.dati[31] = 0;
                        ico[i].DatiIco.dati[32] = 0x7F;
                        ico[i].DatiIco.dati[33] = 0x80;
                        ico[i].DatiIco.dati[34] = 0x80;
                        ico[i].DatiIco.dati[35] = 0xB6;
                        ico[i].DatiIco.dati[36] = 0xBF;
                        ico[i].DatiIco.dati[37] = 0xB6;
                        ico[i].DatiIco.dati[38] = 0x80;
                        ico[i].DatiIco.dati[39] = 0x80;

                        ico[i].DatiIco.dati[40] = 0x7F;
                        ico[i].DatiIco.dati[41] = 0;
                        break;
                    case 27:
                        ico[i].DatiIco.dati[0] = 0x10;
                        ico[i].DatiIco.dati[1] = 0x14;
                        ico[i].DatiIco.dati[2] = 0x78;
                        ico[i].DatiIco.dati[3] = 0xFC;
                        ico[i].DatiIco.dati[4] = 0x82;
                        ico[i].DatiIco.dati[5] = 0x19;
                        ico[i].DatiIco.dati[6] = 0x25;
                        ico[i].DatiIco.dati[7] = 0x01;
                        ico[i].DatiIco.dati[8] = 0x01;
                        ico[i].DatiIco.dati[9] = 0x82;

                        ico[i].DatiIco.dati[10] = 0xFC;
                        ico[i].DatiIco.dati[11] = 0;
                        ico[i].DatiIco.dati[12] = 0xFE;
                        ico[i].DatiIco.dati[13] = 0x02;
                        ico[i].DatiIco.dati[14] = 0xAA;
                        ico[i].DatiIco.dati[15] = 0x02;
                        ico[i].DatiIco.dati[16] = 0xAA;
                        ico[i].DatiIco.dati[17] = 0xAA;
                        ico[i].DatiIco.dati[18] = 0xAA;
                        ico[i].DatiIco.dati[19] = 0x8A;

                        ico[i].DatiIco.dati[20] = 0x02;
                        ico[i].DatiIco.dati[21] = 0xFE;
                        ico[i].DatiIco.dati[22] = 0;
                        ico[i].DatiIco.dati[23] = 0x01;
                        ico[i].DatiIco.dati[24] = 0x03;
                        ico[i].DatiIco.dati[25] = 0x03;
                        ico[i].DatiIco.dati[26] = 0xFF;
                        ico[i].DatiIco.dati[27] = 0xFF;
                        ico[i].DatiIco.dati[28] = 0x03;
                        ico[i].DatiIco.dati[29] = 0x01;

                        ico[i].DatiIco.dati[30] = 0;
                        ico[i].DatiIco.dati[31] = 0;
                        ico[i].DatiIco.dati[32] = 0xFF;
                        ico[i].DatiIco.dati[33] = 0x80;
                        ico[i].DatiIco.dati[34] = 0xAA;
                        ico[i].DatiIco.dati[35] = 0x80;
                        ico[i].DatiIco.dati[36] = 0xAA;
                        ico[i].DatiIco.dati[37] = 0xAA;
                        ico[i].DatiIco.dati[38] = 0xA2;
                        ico[i].DatiIco.dati[39] = 0xA2;

                        ico[i].DatiIco.dati[40] = 0x80;
                        ico[i].DatiIco.dati[41] = 0xFF;
                        break;
                    case 28:
                        ico[i].DatiIco.dati[0] = 0x10;
                        ico[i].DatiIco.dati[1] = 0x14;
                        ico[i].DatiIco.dati[2] = 0;
                        ico[i].DatiIco.dati[3] = 0x78;
                        ico[i].DatiIco.dati[4] = 0xFC;
                        ico[i].DatiIco.dati[5] = 0x82;
                        ico[i].DatiIco.dati[6] = 0x19;
                        ico[i].DatiIco.dati[7] = 0x25;
                        ico[i].DatiIco.dati[8] = 0x01;
                        ico[i].DatiIco.dati[9] = 0x01;

                        ico[i].DatiIco.dati[10] = 0x82;
                        ico[i].DatiIco.dati[11] = 0xFC;
                        ico[i].DatiIco.dati[12] = 0;
                        ico[i].DatiIco.dati[13] = 0xC0;
                        ico[i].DatiIco.dati[14] = 0x20;
                        ico[i].DatiIco.dati[15] = 0x98;
                        ico[i].DatiIco.dati[16] = 0x84;
                        ico[i].DatiIco.dati[17] = 0x82;
                        ico[i].DatiIco.dati[18] = 0x84;
                        ico[i].DatiIco.dati[19] = 0x98;

                        ico[i].DatiIco.dati[20] = 0x20;
                        ico[i].DatiIco.dati[21] = 0xC0;
                        ico[i].DatiIco.dati[22] = 0;
                        ico[i].DatiIco.dati[23] = 0;
                        ico[i].DatiIco.dati[24] = 0x01;
                        ico[i].DatiIco.dati[25] = 0x03;
                        ico[i].DatiIco.dati[26] = 0x03;
                        ico[i].DatiIco.dati[27] = 0xFF;
                        ico[i].DatiIco.dati[28] = 0xFF;
                        ico[i].DatiIco.dati[29] = 0x03;

                        ico[i].DatiIco.dati[30] = 0x01;
                        ico[i].DatiIco.dati[31] = 0;
                        ico[i].DatiIco.dati[32] = 0;
                        ico[i].DatiIco.dati[33] = 0x10;
                        ico[i].DatiIco.dati[34] = 0x25;
                        ico[i].DatiIco.dati[35] = 0x49;
                        ico[i].DatiIco.dati[36] = 0x52;
                        ico[i].DatiIco.dati[37] = 0x53;
                        ico[i].DatiIco.dati[38] = 0x52;
                        ico[i].DatiIco.dati[39] = 0x49;

                        ico[i].DatiIco.dati[40] = 0x25;
                        ico[i].DatiIco.dati[41] = 0x10;
                        break;
                    case 29:
                        ico[i].DatiIco.dati[0] = 0x10;
                        ico[i].DatiIco.dati[1] = 0x14;
                        ico[i].DatiIco.dati[2] = 0;
                        ico[i].DatiIco.dati[3] = 0x78;
                        ico[i].DatiIco.dati[4] = 0xFC;
                        ico[i].DatiIco.dati[5] = 0x82;
                        ico[i].DatiIco.dati[6] = 0x19;
                        ico[i].DatiIco.dati[7] = 0x25;
                        ico[i].DatiIco.dati[8] = 0x01;
                        ico[i].DatiIco.dati[9] = 0x01;

                        ico[i].DatiIco.dati[10] = 0x82;
                        ico[i].DatiIco.dati[11] = 0xFC;
                        ico[i].DatiIco.dati[12] = 0;
                        ico[i].DatiIco.dati[13] = 0;
                        ico[i].DatiIco.dati[14] = 0xC0;
                        ico[i].DatiIco.dati[15] = 0x30;
                        ico[i].DatiIco.dati[16] = 0x88;
                        ico[i].DatiIco.dati[17] = 0x30;
                        ico[i].DatiIco.dati[18] = 0xC0;
                        ico[i].DatiIco.dati[19] = 0;

                        ico[i].DatiIco.dati[20] = 0;
                        ico[i].DatiIco.dati[21] = 0;
                        ico[i].DatiIco.dati[22] = 0;
                        ico[i].DatiIco.dati[23] = 0;
                        ico[i].DatiIco.dati[24] = 0x01;
                        ico[i].DatiIco.dati[25] = 0x03;
                        ico[i].DatiIco.dati[26] = 0x03;
                        ico[i].DatiIco.dati[27] = 0xFF;
                        ico[i].DatiIco.dati[28] = 0xFF;
                        ico[i].DatiIco.dati[29] = 0x03;

                        ico[i].DatiIco.dati[30] = 0x01;
                        ico[i].DatiIco.dati[31] = 0x30;
                        ico[i].DatiIco.dati[32] = 0x2C;
                        ico[i].DatiIco.dati[33] = 0x23;
                        ico[i].DatiIco.dati[34] = 0x20;
                        ico[i].DatiIco.dati[35] = 0x20;
                        ico[i].DatiIco.dati[36] = 0x2B;
                        ico[i].DatiIco.dati[37] = 0x20;
                        ico[i].DatiIco.dati[38] = 0x20;
                        ico[i].DatiIco.dati[39] = 0x23;

                        ico[i].DatiIco.dati[40] = 0x2C;
                        ico[i].DatiIco.dati[41] = 0x30;
                        break;
                    case 30:
                        ico[i].DatiIco.dati[0] = 0x10;
                        ico[i].DatiIco.dati[1] = 0x14;
                        ico[i].DatiIco.dati[2] = 0;
                        ico[i].DatiIco.dati[3] = 0x78;
                        ico[i].DatiIco.dati[4] = 0xFC;
                        ico[i].DatiIco.dati[5] = 0x82;
                        ico[i].DatiIco.dati[6] = 0x19;
                        ico[i].DatiIco.dati[7] = 0x25;
                        ico[i].DatiIco.dati[8] = 0x01;
                        ico[i].DatiIco.dati[9] = 0x01;

                        ico[i].DatiIco.dati[10] = 0x82;
                        ico[i].DatiIco.dati[11] = 0xFC;
                        ico[i].DatiIco.dati[12] = 0;
                        ico[i].DatiIco.dati[13] = 0xF8;
                        ico[i].DatiIco.dati[14] = 0x84;
                        ico[i].DatiIco.dati[15] = 0xF2;
                        ico[i].DatiIco.dati[16] = 0x4A;
                        ico[i].DatiIco.dati[17] = 0x6A;
                        ico[i].DatiIco.dati[18] = 0x4A;
                        ico[i].DatiIco.dati[19] = 0xF2;

                        ico[i].DatiIco.dati[20] = 0x84;
                        ico[i].DatiIco.dati[21] = 0xF8;
                        ico[i].DatiIco.dati[22] = 0;
                        ico[i].DatiIco.dati[23] = 0;
                        ico[i].DatiIco.dati[24] = 0x01;
                        ico[i].DatiIco.dati[25] = 0x03;
                        ico[i].DatiIco.dati[26] = 0x03;
                        ico[i].DatiIco.dati[27] = 0xFF;
                        ico[i].DatiIco.dati[28] = 0xFF;
                        ico[i].DatiIco.dati[29] = 0x03;

                        ico[i].DatiIco.dati[30] = 0x01;
                        ico[i].DatiIco.dati[31] = 0;
                        ico[i].DatiIco.dati[32] = 0;
                        ico[i].DatiIco.dati[33] = 0x7F;
                        ico[i].DatiIco.dati[34] = 0x80;
                        ico[i].DatiIco.dati[35] = 0x80;
                        ico[i].DatiIco.dati[36] = 0xB6;
                        ico[i].DatiIco.dati[37] = 0xBF;
                        ico[i].DatiIco.dati[38] = 0xB6;
                        ico[i].DatiIco.dati[39] = 0x80;

                        ico[i].DatiIco.dati[40] = 0x80;
                        ico[i].DatiIco.dati[41] = 0x7F;
                        break;
                    case 31:
                        ico[i].DatiIco.dati[0] = 0x10;
                        ico[i].DatiIco.dati[1] = 0x14;
                        ico[i].DatiIco.dati[2] = 0;
                        ico[i].DatiIco.dati[3] = 0x78;
                        ico[i].DatiIco.dati[4] = 0xFC;
                        ico[i].DatiIco.dati[5] = 0x82;
                        ico[i].DatiIco.dati[6] = 0x19;
                        ico[i].DatiIco.dati[7] = 0x25;
                        ico[i].DatiIco.dati[8] = 0x01;
                        ico[i].DatiIco.dati[9] = 0x01;

                        ico[i].DatiIco.dati[10] = 0x82;
                        ico[i].DatiIco.dati[11] = 0xFC;
                        ico[i].DatiIco.dati[12] = 0;
                        ico[i].DatiIco.dati[13] = 0xFC;
                        ico[i].DatiIco.dati[14] = 0x04;
                        ico[i].DatiIco.dati[15] = 0x04;
                        ico[i].DatiIco.dati[16] = 0x26;
                        ico[i].DatiIco.dati[17] = 0x76;
                        ico[i].DatiIco.dati[18] = 0x26;
                        ico[i].DatiIco.dati[19] = 0x04;

                        ico[i].DatiIco.dati[20] = 0x04;
                        ico[i].DatiIco.dati[21] = 0xFC;
                        ico[i].DatiIco.dati[22] = 0;
                        ico[i].DatiIco.dati[23] = 0;
                        ico[i].DatiIco.dati[24] = 0x01;
                        ico[i].DatiIco.dati[25] = 0x03;
                        ico[i].DatiIco.dati[26] = 0x03;
                        ico[i].DatiIco.dati[27] = 0xFF;
                        ico[i].DatiIco.dati[28] = 0xFF;
                        ico[i].DatiIco.dati[29] = 0x03;

                        ico[i].DatiIco.dati[30] = 0x01;
                        ico[i].DatiIco.dati[31] = 0;
                        ico[i].DatiIco.dati[32] = 0;
                        ico[i].DatiIco.dati[33] = 0x7F;
                        ico[i].DatiIco.dati[34] = 0x7F;
                        ico[i].DatiIco.dati[35] = 0x7F;
                        ico[i].DatiIco.dati[36] = 0x5F;
                        ico[i].DatiIco.dati[37] = 0x5F;
                        ico[i].DatiIco.dati[38] = 0x5F;
                        ico[i].DatiIco.dati[39] = 0x7F;

                        ico[i].DatiIco.dati[40] = 0x7F;
                        ico[i].DatiIco.dati[41] = 0x7F;
                        break;
                    case 32:
                        ico[i].DatiIco.dati[0] = 0x10;
                        ico[i].DatiIco.dati[1] = 0x14;
                        ico[i].DatiIco.dati[2] = 0;
                        ico[i].DatiIco.dati[3] = 0x78;
                        ico[i].DatiIco.dati[4] = 0xFC;
                        ico[i].DatiIco.dati[5] = 0x82;
                        ico[i].DatiIco.dati[6] = 0x19;
                        ico[i].DatiIco.dati[7] = 0x25;
                        ico[i].DatiIco.dati[8] = 0x01;
                        ico[i].DatiIco.dati[9] = 0x01;

                        ico[i].DatiIco.dati[10] = 0x82;
                        ico[i].DatiIco.dati[11] = 0xFC;
                        ico[i].DatiIco.dati[12] = 0;
                        ico[i].DatiIco.dati[13] = 0xFE;
                        ico[i].DatiIco.dati[14] = 0x03;
                        ico[i].DatiIco.dati[15] = 0xE5;
                        ico[i].DatiIco.dati[16] = 0xC9;
                        ico[i].DatiIco.dati[17] = 0xC9;
                        ico[i].DatiIco.dati[18] = 0xC9;
                        ico[i].DatiIco.dati[19] = 0xE5;

                        ico[i].DatiIco.dati[20] = 0x03;
                        ico[i].DatiIco.dati[21] = 0xFE;
                        ico[i].DatiIco.dati[22] = 0;
                        ico[i].DatiIco.dati[23] = 0;
                        ico[i].DatiIco.dati[24] = 0x01;
                        ico[i].DatiIco.dati[25] = 0x03;
                        ico[i].DatiIco.dati[26] = 0x03;
                        ico[i].DatiIco.dati[27] = 0xFF;
                        ico[i].DatiIco.dati[28] = 0xFF;
                        ico[i].DatiIco.dati[29] = 0x03;

                        ico[i].DatiIco.dati[30] = 0x01;
                        ico[i].DatiIco.dati[31] = 0;
                        ico[i].DatiIco.dati[32] = 0;
                        ico[i].DatiIco.dati[33] = 0x3F;
                        ico[i].DatiIco.dati[34] = 0x40;
                        ico[i].DatiIco.dati[35] = 0x83;
                        ico[i].DatiIco.dati[36] = 0x87;
                        ico[i].DatiIco.dati[37] = 0x87;
                        ico[i].DatiIco.dati[38] = 0x87;
                        ico[i].DatiIco.dati[39] = 0x83;

                        ico[i].DatiIco.dati[40] = 0x40;
                        ico[i].DatiIco.dati[41] = 0x3F;
                        break;
                    case 33:
                        ico[i].DatiIco.dati[0] = 0x10;
                        ico[i].DatiIco.dati[1] = 0x14;
                        ico[i].DatiIco.dati[2] = 0x80;
                        ico[i].DatiIco.dati[3] = 0xA0;
                        ico[i].DatiIco.dati[4] = 0xC0;
                        ico[i].DatiIco.dati[5] = 0xF0;
                        ico[i].DatiIco.dati[6] = 0xC0;
                        ico[i].DatiIco.dati[7] = 0xA0;
                        ico[i].DatiIco.dati[8] = 0x80;
                        ico[i].DatiIco.dati[9] = 0;

                        ico[i].DatiIco.dati[10] = 0x80;
                        ico[i].DatiIco.dati[11] = 0xA0;
                        ico[i].DatiIco.dati[12] = 0xC0;
                        ico[i].DatiIco.dati[13] = 0xF0;
                        ico[i].DatiIco.dati[14] = 0xC0;
                        ico[i].DatiIco.dati[15] = 0xA0;
                        ico[i].DatiIco.dati[16] = 0x80;
                        ico[i].DatiIco.dati[17] = 0;
                        ico[i].DatiIco.dati[18] = 0x20;
                        ico[i].DatiIco.dati[19] = 0x90;

                        ico[i].DatiIco.dati[20] = 0x90;
                        ico[i].DatiIco.dati[21] = 0x60;
                        ico[i].DatiIco.dati[22] = 0;
                        ico[i].DatiIco.dati[23] = 0x02;
                        ico[i].DatiIco.dati[24] = 0x01;
                        ico[i].DatiIco.dati[25] = 0x07;
                        ico[i].DatiIco.dati[26] = 0x01;
                        ico[i].DatiIco.dati[27] = 0x02;
                        ico[i].DatiIco.dati[28] = 0;
                        ico[i].DatiIco.dati[29] = 0;

                        ico[i].DatiIco.dati[30] = 0;
                        ico[i].DatiIco.dati[31] = 0x02;
                        ico[i].DatiIco.dati[32] = 0x01;
                        ico[i].DatiIco.dati[33] = 0x07;
                        ico[i].DatiIco.dati[34] = 0x01;
                        ico[i].DatiIco.dati[35] = 0x02;
                        ico[i].DatiIco.dati[36] = 0;
                        ico[i].DatiIco.dati[37] = 0;
                        ico[i].DatiIco.dati[38] = 0x02;
                        ico[i].DatiIco.dati[39] = 0x04;

                        ico[i].DatiIco.dati[40] = 0x04;
                        ico[i].DatiIco.dati[41] = 0x03;
                        break;
                    case 34:
                        ico[i].DatiIco.dati[0] = 0x10;
                        ico[i].DatiIco.dati[1] = 0x14;
                        ico[i].DatiIco.dati[2] = 0;
                        ico[i].DatiIco.dati[3] = 0;
                        ico[i].DatiIco.dati[4] = 0;
                        ico[i].DatiIco.dati[5] = 0xF0;
                        ico[i].DatiIco.dati[6] = 0x3C;
                        ico[i].DatiIco.dati[7] = 0x8C;
                        ico[i].DatiIco.dati[8] = 0x96;
                        ico[i].DatiIco.dati[9] = 0x86;

                        ico[i].DatiIco.dati[10] = 0x82;
                        ico[i].DatiIco.dati[11] = 0xFA;
                        ico[i].DatiIco.dati[12] = 0x02;
                        ico[i].DatiIco.dati[13] = 0x06;
                        ico[i].DatiIco.dati[14] = 0x96;
                        ico[i].DatiIco.dati[15] = 0x8C;
                        ico[i].DatiIco.dati[16] = 0x3C;
                        ico[i].DatiIco.dati[17] = 0xF0;
                        ico[i].DatiIco.dati[18] = 0;
                        ico[i].DatiIco.dati[19] = 0;

                        ico[i].DatiIco.dati[20] = 0;
                        ico[i].DatiIco.dati[21] = 0;
                        ico[i].DatiIco.dati[22] = 0;
                        ico[i].DatiIco.dati[23] = 0;
                        ico[i].DatiIco.dati[24] = 0;
                        ico[i].DatiIco.dati[25] = 0x07;
                        ico[i].DatiIco.dati[26] = 0x1E;
                        ico[i].DatiIco.dati[27] = 0x18;
                        ico[i].DatiIco.dati[28] = 0x34;
                        ico[i].DatiIco.dati[29] = 0x30;

                        ico[i].DatiIco.dati[30] = 0x20;
                        ico[i].DatiIco.dati[31] = 0x2C;
                        ico[i].DatiIco.dati[32] = 0x20;
                        ico[i].DatiIco.dati[33] = 0x30;
                        ico[i].DatiIco.dati[34] = 0x34;
                        ico[i].DatiIco.dati[35] = 0x18;
                        ico[i].DatiIco.dati[36] = 0x1E;
                        ico[i].DatiIco.dati[37] = 0x07;
                        ico[i].DatiIco.dati[38] = 0;
                        ico[i].DatiIco.dati[39] = 0;

                        ico[i].DatiIco.dati[40] = 0;
                        ico[i].DatiIco.dati[41] = 0;
                        break;
                    case 35:
                        ico[i].DatiIco.dati[0] = 0x10;
                        ico[i].DatiIco.dati[1] = 0x14;
                        ico[i].DatiIco.dati[2] = 0xFE;
                        ico[i].DatiIco.dati[3] = 0x02;
                        ico[i].DatiIco.dati[4] = 0xAA;
                        ico[i].DatiIco.dati[5] = 0x02;
                        ico[i].DatiIco.dati[6] = 0xAA;
                        ico[i].DatiIco.dati[7] = 0xAA;
                        ico[i].DatiIco.dati[8] = 0x8A;
                        ico[i].DatiIco.dati[9] = 0x02;

                        ico[i].DatiIco.dati[10] = 0xFE;
                        ico[i].DatiIco.dati[11] = 0;
                        ico[i].DatiIco.dati[12] = 0;
                        ico[i].DatiIco.dati[13] = 0;
                        ico[i].DatiIco.dati[14] = 0xC0;
                        ico[i].DatiIco.dati[15] = 0x30;
                        ico[i].DatiIco.dati[16] = 0x88;
                        ico[i].DatiIco.dati[17] = 0x30;
                        ico[i].DatiIco.dati[18] = 0xC0;
                        ico[i].DatiIco.dati[19] = 0;

                        ico[i].DatiIco.dati[20] = 0;
                        ico[i].DatiIco.dati[21] = 0;
                        ico[i].DatiIco.dati[22] = 0xFF;
                        ico[i].DatiIco.dati[23] = 0x80;
                        ico[i].DatiIco.dati[24] = 0xAA;
                        ico[i].DatiIco.dati[25] = 0x80;
                        ico[i].DatiIco.dati[26] = 0xAA;
                        ico[i].DatiIco.dati[27] = 0xA2;
                        ico[i].DatiIco.dati[28] = 0xA2;
                        ico[i].DatiIco.dati[29] = 0x80;

                        ico[i].DatiIco.dati[30] = 0xFF;
                        ico[i].DatiIco.dati[31] = 0x30;
                        ico[i].DatiIco.dati[32] = 0x2C;
                        ico[i].DatiIco.dati[33] = 0x23;
                        ico[i].DatiIco.dati[34] = 0x20;
                        ico[i].DatiIco.dati[35] = 0x20;
                        ico[i].DatiIco.dati[36] = 0x2B;
                        ico[i].DatiIco.dati[37] = 0x20;
                        ico[i].DatiIco.dati[38] = 0x20;
                        ico[i].DatiIco.dati[39] = 0x23;

                        ico[i].DatiIco.dati[40] = 0x2C;
                        ico[i].DatiIco.dati[41] = 0x30;
                        break;
                    case 36:
                        ico[i].DatiIco.dati[0] = 0x10;
                        ico[i].DatiIco.dati[1] = 0x14;
                        ico[i].DatiIco.dati[2] = 0;
                        ico[i].DatiIco.dati[3] = 0;
                        ico[i].DatiIco.dati[4] = 0;
                        ico[i].DatiIco.dati[5] = 0x80;
                        ico[i].DatiIco.dati[6] = 0x80;
                        ico[i].DatiIco.dati[7] = 0x80;
                        ico[i].DatiIco.dati[8] = 0xC0;
                        ico[i].DatiIco.dati[9] = 0x40;

                        ico[i].DatiIco.dati[10] = 0x60;
                        ico[i].DatiIco.dati[11] = 0x60;
                        ico[i].DatiIco.dati[12] = 0x40;
                        ico[i].DatiIco.dati[13] = 0xFC;
                        ico[i].DatiIco.dati[14] = 0x82;
                        ico[i].DatiIco.dati[15] = 0xF9;
                        ico[i].DatiIco.dati[16] = 0x85;
                        ico[i].DatiIco.dati[17] = 0x05;
                        ico[i].DatiIco.dati[18] = 0x05;
                        ico[i].DatiIco.dati[19] = 0x79;

                        ico[i].DatiIco.dati[20] = 0x42;
                        ico[i].DatiIco.dati[21] = 0x7C;
                        ico[i].DatiIco.dati[22] = 0x04;
                        ico[i].DatiIco.dati[23] = 0x06;
                        ico[i].DatiIco.dati[24] = 0x03;
                        ico[i].DatiIco.dati[25] = 0x7F;
                        ico[i].DatiIco.dati[26] = 0x81;
                        ico[i].DatiIco.dati[27] = 0x80;
                        ico[i].DatiIco.dati[28] = 0x80;
                        ico[i].DatiIco.dati[29] = 0xA6;

                        ico[i].DatiIco.dati[30] = 0xBF;
                        ico[i].DatiIco.dati[31] = 0xBF;
                        ico[i].DatiIco.dati[32] = 0xA6;
                        ico[i].DatiIco.dati[33] = 0x80;
                        ico[i].DatiIco.dati[34] = 0x80;
                        ico[i].DatiIco.dati[35] = 0x81;
                        ico[i].DatiIco.dati[36] = 0x7F;
                        ico[i].DatiIco.dati[37] = 0x03;
                        ico[i].DatiIco.dati[38] = 0x06;
                        ico[i].DatiIco.dati[39] = 0x04;

                        ico[i].DatiIco.dati[40] = 0;
                        ico[i].DatiIco.dati[41] = 0;
                        break;
                    case 37:
                        ico[i].DatiIco.dati[0] = 0x10;
                        ico[i].DatiIco.dati[1] = 0x14;
                        ico[i].DatiIco.dati[2] = 0;
                        ico[i].DatiIco.dati[3] = 0;
                        ico[i].DatiIco.dati[4] = 0x80;
                        ico[i].DatiIco.dati[5] = 0xFC;
                        ico[i].DatiIco.dati[6] = 0x7E;
                        ico[i].DatiIco.dati[7] = 0x30;
                        ico[i].DatiIco.dati[8] = 0x18;
                        ico[i].DatiIco.dati[9] = 0x0C;

                        ico[i].DatiIco.dati[10] = 6;
                        ico[i].DatiIco.dati[11] = 0x63;
                        ico[i].DatiIco.dati[12] = 0xF3;
                        ico[i].DatiIco.dati[13] = 0x66;
                        ico[i].DatiIco.dati[14] = 0x0C;
                        ico[i].DatiIco.dati[15] = 0x18;
                        ico[i].DatiIco.dati[16] = 0x30;
                        ico[i].DatiIco.dati[17] = 0x60;
                        ico[i].DatiIco.dati[18] = 0xC0;
                        ico[i].DatiIco.dati[19] = 0x80;

                        ico[i].DatiIco.dati[20] = 0;
                        ico[i].DatiIco.dati[21] = 0;
                        ico[i].DatiIco.dati[22] = 0;
                        ico[i].DatiIco.dati[23] = 1;
                        ico[i].DatiIco.dati[24] = 0xFF;
                        ico[i].DatiIco.dati[25] = 0x80;
                        ico[i].DatiIco.dati[26] = 0x80;
                        ico[i].DatiIco.dati[27] = 0x80;
                        ico[i].DatiIco.dati[28] = 0x80;
                        ico[i].DatiIco.dati[29] = 0x82;

                        ico[i].DatiIco.dati[30] = 0xC1;
                        ico[i].DatiIco.dati[31] = 0xFF;
                        ico[i].DatiIco.dati[32] = 0x8F;
                        ico[i].DatiIco.dati[33] = 0xFF;
                        ico[i].DatiIco.dati[34] = 0xC1;
                        ico[i].DatiIco.dati[35] = 0x82;
                        ico[i].DatiIco.dati[36] = 0x80;
                        ico[i].DatiIco.dati[37] = 0x80;
                        ico[i].DatiIco.dati[38] = 0x80;
                        ico[i].DatiIco.dati[39] = 0xFF;

                        ico[i].DatiIco.dati[40] = 0x01;
                        ico[i].DatiIco.dati[41] = 0;
                        break;
                    case 38:
                        ico[i].DatiIco.dati[0] = 0x10;
                        ico[i].DatiIco.dati[1] = 0x14;
                        ico[i].DatiIco.dati[2] = 0xE0;
                        ico[i].DatiIco.dati[3] = 0x7C;
                        ico[i].DatiIco.dati[4] = 0x3E;
                        ico[i].DatiIco.dati[5] = 0x18;
                        ico[i].DatiIco.dati[6] = 0x0C;
                        ico[i].DatiIco.dati[7] = 0x66;
                        ico[i].DatiIco.dati[8] = 0xF3;
                        ico[i].DatiIco.dati[9] = 0x66;

                        ico[i].DatiIco.dati[10] = 0x0C;
                        ico[i].DatiIco.dati[11] = 0x18;
                        ico[i].DatiIco.dati[12] = 0x30;
                        ico[i].DatiIco.dati[13] = 0x60;
                        ico[i].DatiIco.dati[14] = 0xC0;
                        ico[i].DatiIco.dati[15] = 0;
                        ico[i].DatiIco.dati[16] = 0;
                        ico[i].DatiIco.dati[17] = 0x60;
                        ico[i].DatiIco.dati[18] = 0xF0;
                        ico[i].DatiIco.dati[19] = 0x60;

                        ico[i].DatiIco.dati[20] = 0;
                        ico[i].DatiIco.dati[21] = 0;
                        ico[i].DatiIco.dati[22] = 0xFF;
                        ico[i].DatiIco.dati[23] = 0x80;
                        ico[i].DatiIco.dati[24] = 0x80;
                        ico[i].DatiIco.dati[25] = 0x82;
                        ico[i].DatiIco.dati[26] = 0xC1;
                        ico[i].DatiIco.dati[27] = 0xFF;
                        ico[i].DatiIco.dati[28] = 0x8F;
                        ico[i].DatiIco.dati[29] = 0xFF;

                        ico[i].DatiIco.dati[30] = 0xC1;
                        ico[i].DatiIco.dati[31] = 0x82;
                        ico[i].DatiIco.dati[32] = 0x80;
                        ico[i].DatiIco.dati[33] = 0x80;
                        ico[i].DatiIco.dati[34] = 0xFF;
                        ico[i].DatiIco.dati[35] = 2;
                        ico[i].DatiIco.dati[36] = 0x41;
                        ico[i].DatiIco.dati[37] = 0x7F;
                        ico[i].DatiIco.dati[38] = 0x0F;
                        ico[i].DatiIco.dati[39] = 0x7F;

                        ico[i].DatiIco.dati[40] = 0x41;
                        ico[i].DatiIco.dati[41] = 0x02;
                        break;
                    case 39:
                        ico[i].DatiIco.dati[0] = 0x10;
                        ico[i].DatiIco.dati[1] = 0x14;
                        ico[i].DatiIco.dati[2] = 0xE0;
                        ico[i].DatiIco.dati[3] = 0x7C;
                        ico[i].DatiIco.dati[4] = 0xFE;
                        ico[i].DatiIco.dati[5] = 0x78;
                        ico[i].DatiIco.dati[6] = 0xFC;
                        ico[i].DatiIco.dati[7] = 0xFE;
                        ico[i].DatiIco.dati[8] = 0xFF;
                        ico[i].DatiIco.dati[9] = 0xFE;

                        ico[i].DatiIco.dati[10] = 0xFC;
                        ico[i].DatiIco.dati[11] = 0x78;
                        ico[i].DatiIco.dati[12] = 0xF0;
                        ico[i].DatiIco.dati[13] = 0x60;
                        ico[i].DatiIco.dati[14] = 0xC0;
                        ico[i].DatiIco.dati[15] = 0;
                        ico[i].DatiIco.dati[16] = 0;
                        ico[i].DatiIco.dati[17] = 0x60;
                        ico[i].DatiIco.dati[18] = 0xF0;
                        ico[i].DatiIco.dati[19] = 0x60;

                        ico[i].DatiIco.dati[20] = 0;
                        ico[i].DatiIco.dati[21] = 0;
                        ico[i].DatiIco.dati[22] = 0xFF;
                        ico[i].DatiIco.dati[23] = 0xFC;
                        ico[i].DatiIco.dati[24] = 0xFF;
                        ico[i].DatiIco.dati[25] = 0xFC;
                        ico[i].DatiIco.dati[26] = 0xFF;
                        ico[i].DatiIco.dati[27] = 0x83;
                        ico[i].DatiIco.dati[28] = 0x83;
                        ico[i].DatiIco.dati[29] = 0x83;

                        ico[i].DatiIco.dati[30] = 0xFF;
                        ico[i].DatiIco.dati[31] = 0xFC;
                        ico[i].DatiIco.dati[32] = 0xFF;
                        ico[i].DatiIco.dati[33] = 0xFC;
                        ico[i].DatiIco.dati[34] = 0xFF;
                        ico[i].DatiIco.dati[35] = 2;
                        ico[i].DatiIco.dati[36] = 0x41;
                        ico[i].DatiIco.dati[37] = 0x7F;
                        ico[i].DatiIco.dati[38] = 0x0F;
                        ico[i].DatiIco.dati[39] = 0x7F;

                        ico[i].DatiIco.dati[40] = 0x41;
                        ico[i].DatiIco.dati[41] = 2;
                        break;
                    case 40:
                        ico[i].DatiIco.dati[0] = 0x10;
                        ico[i].DatiIco.dati[1] = 0x14;
                        ico[i].DatiIco.dati[2] = 0x38;
                        ico[i].DatiIco.dati[3] = 0x38;
                        ico[i].DatiIco.dati[4] = 0xC6;
                        ico[i].DatiIco.dati[5] = 0x82;
                        ico[i].DatiIco.dati[6] = 1;
                        ico[i].DatiIco.dati[7] = 0x1D;
                        ico[i].DatiIco.dati[8] = 0x11;
                        ico[i].DatiIco.dati[9] = 0x92;

                        ico[i].DatiIco.dati[10] = 0xC6;
                        ico[i].DatiIco.dati[11] = 0x38;
                        ico[i].DatiIco.dati[12] = 0x38;
                        ico[i].DatiIco.dati[13] = 0xF8;
                        ico[i].DatiIco.dati[14] = 0x84;
                        ico[i].DatiIco.dati[15] = 0xF2;
                        ico[i].DatiIco.dati[16] = 0x4A;
                        ico[i].DatiIco.dati[17] = 0x6A;
                        ico[i].DatiIco.dati[18] = 0x4A;
                        ico[i].DatiIco.dati[19] = 0xF2;

                        ico[i].DatiIco.dati[20] = 0x84;
                        ico[i].DatiIco.dati[21] = 0xF8;
                        ico[i].DatiIco.dati[22] = 0;
                        ico[i].DatiIco.dati[23] = 0;
                        ico[i].DatiIco.dati[24] = 0x1E;
                        ico[i].DatiIco.dati[25] = 0x20;
                        ico[i].DatiIco.dati[26] = 0x21;
                        ico[i].DatiIco.dati[27] = 0x21;
                        ico[i].DatiIco.dati[28] = 0x21;
                        ico[i].DatiIco.dati[29] = 0xF8;

                        ico[i].DatiIco.dati[30] = 0x70;
                        ico[i].DatiIco.dati[31] = 0x20;
                        ico[i].DatiIco.dati[32] = 0;
                        ico[i].DatiIco.dati[33] = 0x7F;
                        ico[i].DatiIco.dati[34] = 0x80;
                        ico[i].DatiIco.dati[35] = 0x80;
                        ico[i].DatiIco.dati[36] = 0xB6;
                        ico[i].DatiIco.dati[37] = 0xBF;
                        ico[i].DatiIco.dati[38] = 0xB6;
                        ico[i].DatiIco.dati[39] = 0x80;

                        ico[i].DatiIco.dati[40] = 0x80;
                        ico[i].DatiIco.dati[41] = 0x7F;
                        break;
                    case 41:
                        ico[i].DatiIco.dati[0] = 0x10;
                        ico[i].DatiIco.dati[1] = 0x14;
                        ico[i].DatiIco.dati[2] = 0;
                        ico[i].DatiIco.dati[3] = 0x20;
                        ico[i].DatiIco.dati[4] = 0x21;
                        ico[i].DatiIco.dati[5] = 2;
                        ico[i].DatiIco.dati[6] = 0xF0;
                        ico[i].DatiIco.dati[7] = 0x0C;
                        ico[i].DatiIco.dati[8] = 0x22;
                        ico[i].DatiIco.dati[9] = 0xD2;

                        ico[i].DatiIco.dati[10] = 0x11;
                        ico[i].DatiIco.dati[11] = 0x11;
                        ico[i].DatiIco.dati[12] = 0x11;
                        ico[i].DatiIco.dati[13] = 0x11;
                        ico[i].DatiIco.dati[14] = 0xD2;
                        ico[i].DatiIco.dati[15] = 0x22;
                        ico[i].DatiIco.dati[16] = 0x0C;
                        ico[i].DatiIco.dati[17] = 0xF0;
                        ico[i].DatiIco.dati[18] = 2;
                        ico[i].DatiIco.dati[19] = 0x21;

                        ico[i].DatiIco.dati[20] = 0x20;
                        ico[i].DatiIco.dati[21] = 0;
                        ico[i].DatiIco.dati[22] = 0;
                        ico[i].DatiIco.dati[23] = 0;
                        ico[i].DatiIco.dati[24] = 8;
                        ico[i].DatiIco.dati[25] = 4;
                        ico[i].DatiIco.dati[26] = 0;
                        ico[i].DatiIco.dati[27] = 1;
                        ico[i].DatiIco.dati[28] = 0x3E;
                        ico[i].DatiIco.dati[29] = 0xEB;

                        ico[i].DatiIco.dati[30] = 0xAA;
                        ico[i].DatiIco.dati[31] = 0xAA;
                        ico[i].DatiIco.dati[32] = 0xAA;
                        ico[i].DatiIco.dati[33] = 0xAA;
                        ico[i].DatiIco.dati[34] = 0xEB;
                        ico[i].DatiIco.dati[35] = 0x3E;
                        ico[i].DatiIco.dati[36] = 1;
                        ico[i].DatiIco.dati[37] = 0;
                        ico[i].DatiIco.dati[38] = 4;
                        ico[i].DatiIco.dati[39] = 8;

                        ico[i].DatiIco.dati[40] = 0;
                        ico[i].DatiIco.dati[41] = 0;
                        break;
                    case 42:
                        ico[i].DatiIco.dati[0] = 0x10;
                        ico[i].DatiIco.dati[1] = 0x14;
                        ico[i].DatiIco.dati[2] = 0;
                        ico[i].DatiIco.dati[3] = 0;
                        ico[i].DatiIco.dati[4] = 0;
                        ico[i].DatiIco.dati[5] = 0;
                        ico[i].DatiIco.dati[6] = 0xF8;
                        ico[i].DatiIco.dati[7] = 0xFC;
                        ico[i].DatiIco.dati[8] = 0xFE;
                        ico[i].DatiIco.dati[9] = 0xC6;

                        ico[i].DatiIco.dati[10] = 0x7B;
                        ico[i].DatiIco.dati[11] = 0xFF;
                        ico[i].DatiIco.dati[12] = 0xFF;
                        ico[i].DatiIco.dati[13] = 0xFF;
                        ico[i].DatiIco.dati[14] = 0xFE;
                        ico[i].DatiIco.dati[15] = 0xFE;
                        ico[i].DatiIco.dati[16] = 0xFC;
                        ico[i].DatiIco.dati[17] = 0xF8;
                        ico[i].DatiIco.dati[18] = 0;
                        ico[i].DatiIco.dati[19] = 0;

                        ico[i].DatiIco.dati[20] = 0;
                        ico[i].DatiIco.dati[21] = 0;
                        ico[i].DatiIco.dati[22] = 0;
                        ico[i].DatiIco.dati[23] = 0;
                        ico[i].DatiIco.dati[24] = 0;
                        ico[i].DatiIco.dati[25] = 0;
                        ico[i].DatiIco.dati[26] = 0;
                        ico[i].DatiIco.dati[27] = 1;
                        ico[i].DatiIco.dati[28] = 0x3F;
                        ico[i].DatiIco.dati[29] = 0xEB;

                        ico[i].DatiIco.dati[30] = 0xAB;
                        ico[i].DatiIco.dati[31] = 0xAB;
                        ico[i].DatiIco.dati[32] = 0xAB;
                        ico[i].DatiIco.dati[33] = 0xAB;
                        ico[i].DatiIco.dati[34] = 0xEB;
                        ico[i].DatiIco.dati[35] = 0x3F;
                        ico[i].DatiIco.dati[36] = 1;
                        ico[i].DatiIco.dati[37] = 0;
                        ico[i].DatiIco.dati[38] = 0;
                        ico[i].DatiIco.dati[39] = 0;

                        ico[i].DatiIco.dati[40] = 0;
                        ico[i].DatiIco.dati[41] = 0;
                        break;
                    case 43:
                        ico[i].DatiIco.dati[0] = 0x10;
                        ico[i].DatiIco.dati[1] = 0x14;
                        ico[i].DatiIco.dati[2] = 0x20;
                        ico[i].DatiIco.dati[3] = 0x20;
                        ico[i].DatiIco.dati[4] = 0x20;
                        ico[i].DatiIco.dati[5] = 0x20;
                        ico[i].DatiIco.dati[6] = 0x20;
                        ico[i].DatiIco.dati[7] = 0xEE;
                        ico[i].DatiIco.dati[8] = 0x39;
                        ico[i].DatiIco.dati[9] = 0x3F;

                        ico[i].DatiIco.dati[10] = 0xE7;
                        ico[i].DatiIco.dati[11] = 0x20;
                        ico[i].DatiIco.dati[12] = 0x20;
                        ico[i].DatiIco.dati[13] = 0x20;
                        ico[i].DatiIco.dati[14] = 0x20;
                        ico[i].DatiIco.dati[15] = 0x20;
                        ico[i].DatiIco.dati[16] = 0x40;
                        ico[i].DatiIco.dati[17] = 0x80;
                        ico[i].DatiIco.dati[18] = 0;
                        ico[i].DatiIco.dati[19] = 0;

                        ico[i].DatiIco.dati[20] = 0;
                        ico[i].DatiIco.dati[21] = 0;
                        ico[i].DatiIco.dati[22] = 1;
                        ico[i].DatiIco.dati[23] = 1;
                        ico[i].DatiIco.dati[24] = 1;
                        ico[i].DatiIco.dati[25] = 1;
                        ico[i].DatiIco.dati[26] = 1;
                        ico[i].DatiIco.dati[27] = 1;
                        ico[i].DatiIco.dati[28] = 1;
                        ico[i].DatiIco.dati[29] = 1;

                        ico[i].DatiIco.dati[30] = 1;
                        ico[i].DatiIco.dati[31] = 1;
                        ico[i].DatiIco.dati[32] = 1;
                        ico[i].DatiIco.dati[33] = 0x06;
                        ico[i].DatiIco.dati[34] = 4;
                        ico[i].DatiIco.dati[35] = 4;
                        ico[i].DatiIco.dati[36] = 4;
                        ico[i].DatiIco.dati[37] = 7;
                        ico[i].DatiIco.dati[38] = 0;
                        ico[i].DatiIco.dati[39] = 0;

                        ico[i].DatiIco.dati[40] = 0;
                        ico[i].DatiIco.dati[41] = 0;
                        break;
                    case 44:
                        ico[i].DatiIco.dati[0] = 0x10;
                        ico[i].DatiIco.dati[1] = 0x14;
                        ico[i].DatiIco.dati[2] = 0x20;
                        ico[i].DatiIco.dati[3] = 0x27;
                        ico[i].DatiIco.dati[4] = 0x29;
                        ico[i].DatiIco.dati[5] = 0x29;
                        ico[i].DatiIco.dati[6] = 0x2B;
                        ico[i].DatiIco.dati[7] = 0xEA;
                        ico[i].DatiIco.dati[8] = 0x3E;
                        ico[i].DatiIco.dati[9] = 0x3E;

                        ico[i].DatiIco.dati[10] = 0xEA;
                        ico[i].DatiIco.dati[11] = 0x2B;
                        ico[i].DatiIco.dati[12] = 0x29;
                        ico[i].DatiIco.dati[13] = 0x29;
                        ico[i].DatiIco.dati[14] = 0x27;
                        ico[i].DatiIco.dati[15] = 0x20;
                        ico[i].DatiIco.dati[16] = 0x40;
                        ico[i].DatiIco.dati[17] = 0x80;
                        ico[i].DatiIco.dati[18] = 0;
                        ico[i].DatiIco.dati[19] = 0;

                        ico[i].DatiIco.dati[20] = 0;
                        ico[i].DatiIco.dati[21] = 0;
                        ico[i].DatiIco.dati[22] = 1;
                        ico[i].DatiIco.dati[23] = 1;
                        ico[i].DatiIco.dati[24] = 1;
                        ico[i].DatiIco.dati[25] = 1;
                        ico[i].DatiIco.dati[26] = 1;
                        ico[i].DatiIco.dati[27] = 1;
                        ico[i].DatiIco.dati[28] = 1;
                        ico[i].DatiIco.dati[29] = 1;

                        ico[i].DatiIco.dati[30] = 1;
                        ico[i].DatiIco.dati[31] = 1;
                        ico[i].DatiIco.dati[32] = 1;
                        ico[i].DatiIco.dati[33] = 0xD6;
                        ico[i].DatiIco.dati[34] = 4;
                        ico[i].DatiIco.dati[35] = 0xB4;
                        ico[i].DatiIco.dati[36] = 4;
                        ico[i].DatiIco.dati[37] = 0xD7;
                        ico[i].DatiIco.dati[38] = 0;
                        ico[i].DatiIco.dati[39] = 0;

                        ico[i].DatiIco.dati[40] = 0;
                        ico[i].DatiIco.dati[41] = 0;
                        break;
                    case 45:
                        ico[i].DatiIco.dati[0] = 0x10;
                        ico[i].DatiIco.dati[1] = 0x14;
                        ico[i].DatiIco.dati[2] = 0xFE;
                        ico[i].DatiIco.dati[3] = 0x02;
                        ico[i].DatiIco.dati[4] = 0xAA;
                        ico[i].DatiIco.dati[5] = 0x02;
                        ico[i].DatiIco.dati[6] = 0xAA;
                        ico[i].DatiIco.dati[7] = 0xAA;
                        ico[i].DatiIco.dati[8] = 0xAA;
                        ico[i].DatiIco.dati[9] = 0x8A;

                        ico[i].DatiIco.dati[10] = 0x02;
                        ico[i].DatiIco.dati[11] = 0xFE;
                        ico[i].DatiIco.dati[12] = 0x70;
                        ico[i].DatiIco.dati[13] = 0x78;
                        ico[i].DatiIco.dati[14] = 0x98;
                        ico[i].DatiIco.dati[15] = 0xF8;
                        ico[i].DatiIco.dati[16] = 0xD8;
                        ico[i].DatiIco.dati[17] = 0xD8;
                        ico[i].DatiIco.dati[18] = 0xF8;
                        ico[i].DatiIco.dati[19] = 0x98;

                        ico[i].DatiIco.dati[20] = 0x78;
                        ico[i].DatiIco.dati[21] = 0x70;
                        ico[i].DatiIco.dati[22] = 0xFF;
                        ico[i].DatiIco.dati[23] = 0x80;
                        ico[i].DatiIco.dati[24] = 0xAA;
                        ico[i].DatiIco.dati[25] = 0x80;
                        ico[i].DatiIco.dati[26] = 0xAA;
                        ico[i].DatiIco.dati[27] = 0xAA;
                        ico[i].DatiIco.dati[28] = 0xA2;
                        ico[i].DatiIco.dati[29] = 0xA2;

                        ico[i].DatiIco.dati[30] = 0x80;
                        ico[i].DatiIco.dati[31] = 0xFF;
                        ico[i].DatiIco.dati[32] = 0x30;
                        ico[i].DatiIco.dati[33] = 0x3F;
                        ico[i].DatiIco.dati[34] = 0x3F;
                        ico[i].DatiIco.dati[35] = 0x39;
                        ico[i].DatiIco.dati[36] = 0x36;
                        ico[i].DatiIco.dati[37] = 0x36;
                        ico[i].DatiIco.dati[38] = 0x39;
                        ico[i].DatiIco.dati[39] = 0x3F;

                        ico[i].DatiIco.dati[40] = 0x3F;
                        ico[i].DatiIco.dati[41] = 0x30;
                        break;
                    case 46:
                        ico[i].DatiIco.dati[0] = 0x10;
                        ico[i].DatiIco.dati[1] = 0x14;
                        ico[i].DatiIco.dati[2] = 0;
                        ico[i].DatiIco.dati[3] = 0x10;
                        ico[i].DatiIco.dati[4] = 0xF0;
                        ico[i].DatiIco.dati[5] = 0xF0;
                        ico[i].DatiIco.dati[6] = 0x30;
                        ico[i].DatiIco.dati[7] = 0x30;
                        ico[i].DatiIco.dati[8] = 0x70;
                        ico[i].DatiIco.dati[9] = 0xBF;

                        ico[i].DatiIco.dati[10] = 0xF5;
                        ico[i].DatiIco.dati[11] = 0xF5;
                        ico[i].DatiIco.dati[12] = 0xB5;
                        ico[i].DatiIco.dati[13] = 0xB5;
                        ico[i].DatiIco.dati[14] = 0x3F;
                        ico[i].DatiIco.dati[15] = 0x30;
                        ico[i].DatiIco.dati[16] = 0x30;
                        ico[i].DatiIco.dati[17] = 0x30;
                        ico[i].DatiIco.dati[18] = 0xF0;
                        ico[i].DatiIco.dati[19] = 0xF0;

                        ico[i].DatiIco.dati[20] = 0x10;
                        ico[i].DatiIco.dati[21] = 0;
                        ico[i].DatiIco.dati[22] = 0;
                        ico[i].DatiIco.dati[23] = 0;
                        ico[i].DatiIco.dati[24] = 0xFF;
                        ico[i].DatiIco.dati[25] = 0xFF;
                        ico[i].DatiIco.dati[26] = 0xE0;
                        ico[i].DatiIco.dati[27] = 0xA0;
                        ico[i].DatiIco.dati[28] = 0xA6;
                        ico[i].DatiIco.dati[29] = 0xEF;

                        ico[i].DatiIco.dati[30] = 0xFB;
                        ico[i].DatiIco.dati[31] = 0xB0;
                        ico[i].DatiIco.dati[32] = 0xA1;
                        ico[i].DatiIco.dati[33] = 0xFB;
                        ico[i].DatiIco.dati[34] = 0xEF;
                        ico[i].DatiIco.dati[35] = 0xA6;
                        ico[i].DatiIco.dati[36] = 0xA1;
                        ico[i].DatiIco.dati[37] = 0xE0;
                        ico[i].DatiIco.dati[38] = 0xFF;
                        ico[i].DatiIco.dati[39] = 0xFF;

                        ico[i].DatiIco.dati[40] = 0;
                        ico[i].DatiIco.dati[41] = 0;
                        break;
                }
            }
        }

        #endregion icone
    }
}
