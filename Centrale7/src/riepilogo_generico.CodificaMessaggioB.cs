/*
 * Packs a message byte together with an automatic-repeat-activation flag into one int, and splits
 * it back out again. There are firmware-dependent variants and "_4" variants that take the flag
 * from a 16-bit word. Encoding reads the flag from mess_att_rip_auto and stores it at position 8
 * of the widened message. Decoding reads position 8, writes it back into the caller's ref flag
 * word, and keeps the low eight bits as the message.
 */
using System;
using System.Windows.Forms;
using Infragistics.Win.UltraWinTree;
using myLib;
using Talmenex;
using TALMENEX.Multislider;

using CrystalDecisions.CrystalReports.Engine;
using System.Drawing.Printing;

using System.Data.SqlClient;
using System.Data.OleDb;
using FirebirdSql.Data.FirebirdClient;

namespace Centrale7
{
    public partial class riepilogo_generico : System.Windows.Forms.Form
    {
        private int CodificaMessaggioB(byte Msg, byte mess_att_rip_auto)
        {
            // A zero message returns before any flag is read, so a flag is never encoded on its
            // own.
            if (Msg == 0)
                return 0;
            try
            {
                UInt32 x = 0;
                bool att_rip_auto = false;
                // Only the first three characters of the firmware string pick the layout; version
                // 1.0 and any unlisted version pass the byte through unchanged.
                switch (_Cliente.Firmware.Substring(0, 3))
                {
                    case "1.0":
                        return Msg;
                    case "2.0":
                    case "2.1":
                    case "3.0":
                        x = 0;
                        att_rip_auto = false;
                        x = Convert.ToUInt32(Msg);
                        att_rip_auto = myLib.general.IsBitSet32(mess_att_rip_auto, 7);
                        return Convert.ToInt32(myLib.general.SetBit32(x, 8, att_rip_auto));
                    default:
                        return Msg;
                }
            }
            finally { }
        }

        private int CodificaMessaggioB_4(byte Msg, UInt16 mess_att_rip_auto)
        {
            if (Msg == 0)
                return 0;
            try
            {
                UInt32 x = 0;
                bool att_rip_auto = false;
                x = Convert.ToUInt32(Msg);
                // Here the flag comes from position 15 of a 16-bit word rather than position 7 of
                // a byte, but it lands at the same position 8.
                att_rip_auto = myLib.general.IsBitSet32(mess_att_rip_auto, 15);

                return Convert.ToInt32(myLib.general.SetBit32(x, 8, att_rip_auto));

            }
            finally { }
        }

        private byte DecodificaMessaggioB(int Msg, ref byte mess_att_rip_auto)
        {
            // On a zero message the ref flag word is left untouched.
            if (Msg == 0)
                return 0;
            try
            {
                UInt32 x;
                bool att_rip_auto;
                switch (_Cliente.Firmware.Substring(0, 3))
                {
                    case "1.0":
                        // Convert.ToByte throws OverflowException for values outside 0–255, so a
                        // combined value reaching this path fails here instead of being truncated.
                        return Convert.ToByte(Msg);
                    case "2.0":
                    case "2.1":
                    case "3.0":

                        x = 0;
                        x = Convert.ToUInt32(Msg);
                        att_rip_auto = myLib.general.IsBitSet32(x, 8);
                        mess_att_rip_auto = myLib.general.SetBit(mess_att_rip_auto, 7, att_rip_auto);

                        // Masking keeps only the low eight bits, e.g. 0x105 yields 0x05,
                        // discarding the flag bit already copied out.
                        return Convert.ToByte(x & 0xFF);
                    default:
                        return Convert.ToByte(Msg);
                }
            }
            finally { }
        }

        private byte DecodificaMessaggioB_4(int Msg, ref UInt16 mess_att_rip_auto)
        {
            if (Msg == 0)
                return 0;
            try
            {
                UInt32 x = 0;
                x = Convert.ToUInt32(Msg);
                bool att_rip_auto = myLib.general.IsBitSet32(x, 8);
                // Mirrors CodificaMessaggioB_4: the flag returns to position 15 of the 16-bit
                // word.
                mess_att_rip_auto = myLib.general.SetBit16(mess_att_rip_auto, 15, att_rip_auto);

                return Convert.ToByte(x & 0xFF);
            }
            finally { }
        }
    }
}
