/*
 * Packs a message byte and one flag bit into an int, and unpacks it again. The encoders copy the
 * flag's top bit (bit 7 of a byte, bit 15 of a UInt16) into bit 8 of the message. The decoders
 * copy bit 8 back into the flag by ref and return the low byte.
 */
using System;using System.Collections.Generic;using System.ComponentModel;using System.Data;using System.Drawing;using System.Linq;using System.Text;using System.Windows.Forms;
namespace Centrale5 {
	public partial class riepilogo_generico:Form {
		private int CodificaMessaggioB(byte Msg,byte mess_att_rip_auto) {
			// Zero stays zero, and its flag is neither read nor written.
			if (Msg==0) return 0;
			else {
				// The first three firmware characters choose the layout; "1.0" and unlisted
				// prefixes leave the message unpacked.
				switch (_Cliente.Firmware.Substring(0,3)) {
				case "1.0":
					return Msg;
				case "2.0":
				case "2.1":
				case "3.0":
					uint tmp=0;
					bool b=false;
					tmp=Convert.ToUInt32(Msg);
					b=myLib.general.IsBitSet32(mess_att_rip_auto,7);
					return Convert.ToInt32(myLib.general.SetBit32(tmp,8,b));
				}
				return Msg;
			}
		}
		/// <summary>
		/// Packs for every firmware, with no prefix check.
		/// </summary>
		private int CodificaMessaggioB_4(byte Msg,UInt16 mess_att_rip_auto) {
			if (Msg==0) return 0;
			else {
				uint tmp=0;
				bool b=false;
				tmp=Convert.ToUInt32(Msg);
				b=myLib.general.IsBitSet32(mess_att_rip_auto,15);
				return Convert.ToInt32(myLib.general.SetBit32(tmp,8,b));
			}
		}
		private Byte DecodificaMessaggioB(int Msg,ref byte mess_att_rip_auto) {
			if (Msg==0) return 0;
			else {
				switch (_Cliente.Firmware.Substring(0,3)) {
				case "1.0":
					return Convert.ToByte(Msg);
				case "2.0":
				case "2.1":
				case "3.0":
					uint tmp=0;
					tmp=Convert.ToUInt32(Msg);
					bool b=myLib.general.IsBitSet32(tmp,8);
					mess_att_rip_auto=myLib.general.SetBit(mess_att_rip_auto,7,b);
					// Masking keeps the low byte, so 0x105 gives 0x05.
					return Convert.ToByte(tmp&0xFF);
				}
				return Convert.ToByte(Msg);
			}
		}
		private Byte DecodificaMessaggioB_4(int Msg,ref UInt16 mess_att_rip_auto) {
			if (Msg==0) return 0;
			else {
				uint tmp=0;
				tmp=Convert.ToUInt32(Msg);
				bool b=myLib.general.IsBitSet32(tmp,8);
				mess_att_rip_auto=myLib.general.SetBit16(mess_att_rip_auto,15,b);
				return Convert.ToByte(tmp&0xFF);
			}
		}
	}
}
