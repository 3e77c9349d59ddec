/*
 * Reads and writes a panel's programming data inside an in-memory byte image, _BuffPrg, which the
 * constructor receives from its caller and keeps as the same array. The constructor chooses string
 * addresses by firmware and model, and builds a Map whose offset and size values locate the
 * partition block, so it must run before any read or write. Partition settings move between that
 * image and a Tag_RAM_Globale passed by ref. LeggiPartizioni picks one of two record layouts from
 * the first three characters of the firmware string, and ScriviPartizioni_1_2 packs the older
 * layout back. Every byte transfer ends in LeggiDaBuffer or CopiaSuBuffer, which are plain indexed
 * copies, and further helpers convert text to and from fixed-width ISO-8859-7 byte fields.
 */
using System;
using System.Text;
using System.Data;
using System.Windows.Forms;
using General = myLib.general;
using System.Runtime.InteropServices;


namespace Centrale7
{
	public partial class MemoryCopy
	{
		#region Firmware

		private const string REV_10 = "1.00";
		private const string REV_109 = "1.09";
		private const string REV_20 = "2.00";
		private const string REV_209 = "2.09";

		#endregion

        /// <summary>
        /// Stored by the constructor. The partition methods declare a ref parameter with this same
        /// name, which hides this field inside them, so their reads and writes go to the caller's
        /// argument.
        /// </summary>
        private general.Tag_RAM_Globale _ram;
        /// <summary>
        /// The image that every read and write copies from or into. Because the constructor stores
        /// the caller's array reference, writes made here are visible through the caller's
        /// variable, as long as that variable still refers to the same array.
        /// </summary>
        public byte[] _BuffPrg = null;
		private globaldef.globaldatatype _datiglob ;
		/// <summary>
		/// Built from the same firmware and model as the address fields. eep_prg_aree gives the
		/// start of the partition block in _BuffPrg, and MAX_NUM_STRUCT_PARTIZIONI gives the length
		/// of the whole block.
		/// </summary>
		private Map mappaRam;
	
		/// <summary>
		/// Only its first three characters select tables and layouts. A string shorter than three
		/// characters makes Substring throw ArgumentOutOfRangeException in every method that
		/// dispatches on it.
		/// </summary>
		private string _Firmware = "";
		private short _Modello;
        #region Indirizzi
        /// <summary>
        /// Offsets set by InizializzaIndirizziStringhe. When the firmware prefix or the model has
        /// no entry in that table, they keep their previous values, which are 0 on a new object.
        /// </summary>
        private int AddressZONE	;
        private int AddressRELE	;
        private int AddressAREE	;
        private int AddressCODICI	;
        private int AddressPROXI	;
        private int AddressTASTIERE	;
        private int AddressEXPANDER	;
        private int AddressCHIAVI	;
        private int AddressNUMTEL	;
        private int AddressMODINS	;
        private int AddressTIMERS	;
		private int AddressSIRENE;

		#endregion	


		/// <summary>
		/// Native export using the cdecl convention. The convention must match the DLL, or the
		/// stack is left unbalanced on x86. Both arrays are marshaled to the native side as byte
		/// pointers.
		/// </summary>
		[DllImport("transfer.dll", SetLastError=true, CallingConvention=CallingConvention.Cdecl)]
		private static extern byte eeprom_to_equazione(byte[] vettore, byte[] stringa);

		/// <summary>
		/// With no CharSet given, the string parameter is marshaled as an ANSI, null-terminated
		/// string.
		/// </summary>
		[DllImport("transfer.dll", SetLastError=true, CallingConvention=CallingConvention.Cdecl)]
		private static extern byte equazione_to_eeprom(
			string stringa, 
			byte[] vettore);

       
        /// <summary>
        /// Decodes every byte of the buffer as ISO-8859-7, which maps one byte to one character, so
        /// the result has the same length as the buffer.
        /// </summary>
        public string MyGetString(byte[] buffer)
	    {
            string str = "";
            System.Text.Encoding e = System.Text.Encoding.GetEncoding("iso-8859-7");
            str = e.GetString(buffer);
            return str;
        }
        /// <summary>
        /// Decodes only the slice of count bytes that starts at index. A slice that runs past the
        /// end of the buffer throws instead of being truncated.
        /// </summary>
        public string MyGetString(byte[] buffer, int index, int count)
	    {
            string str = "";
            System.Text.Encoding e = System.Text.Encoding.GetEncoding("iso-8859-7");
            str = e.GetString(buffer, index, count);
            return str;
	    }

        /// <summary>
        /// The result has one byte per character, and a character that ISO-8859-7 cannot represent
        /// is replaced by the encoder's fallback byte.
        /// </summary>
        public byte[] MyGetBytes(string desc)
        {
            System.Text.Encoding e = System.Text.Encoding.GetEncoding("iso-8859-7");
            return e.GetBytes(desc); 
        }
        /// <summary>
        /// Produces a field of exactly MAX_CARATTERI bytes. The text is encoded, then cut off or
        /// padded on the right with spaces. For example, "AB" with 4 gives 'A','B',' ',' ', and
        /// "ABCDEF" with 4 gives 'A','B','C','D'.
        /// </summary>
        public byte[] MyGetBytes(string desc, byte MAX_CARATTERI)
        {
            System.Text.Encoding e = System.Text.Encoding.GetEncoding("iso-8859-7");
            byte[] bys = new byte[MAX_CARATTERI];
            byte[] bys1 = new byte[MAX_CARATTERI];
            // Fills the field with spaces first, so any positions the text does not reach stay as
            // padding rather than 0.
            for (byte i = 0; i < MAX_CARATTERI; i++) bys[i] = Convert.ToByte(' ');
            bys1 = e.GetBytes(desc);
            // Stops at whichever runs out first, the encoded text or the field width, so overlong
            // text is cut off at the end.
            for (int i = 0; i < bys1.Length && i < MAX_CARATTERI; i++) bys[i] = bys1[i];
            return bys; 
        }

        #region Inizializza Indirizzi Stringhe

        /// <summary>
        /// Sets the string block addresses from a table keyed by the three-character firmware
        /// prefix and the model number 0 to 3. An unknown prefix, or a model missing under a known
        /// prefix, falls through and changes nothing. AddressSIRENE is only set from prefix 3.0
        /// onward.
        /// </summary>
        private void InizializzaIndirizziStringhe(string Firmware, short Modello)
		{
			// Uses the same three-character key as LeggiPartizioni, so "2.1x" and "2.10" both
			// select the 2.1 rows.
			switch (Firmware.Substring(0, 3))
			{
				// Firmware 1.0 defines only models 0 to 2, so model 3 leaves all addresses
				// untouched here.
				case "1.0":
					switch (Modello)
					{
						case 0:
							AddressZONE = 0x6AD0;
							AddressRELE = 0x7730;
							AddressAREE = 0x6A80;
							AddressCODICI = 0x6D50;
							AddressPROXI = 0x6F30;
							AddressTASTIERE = 0x6FD0;
							AddressEXPANDER = 0x7020;
							AddressCHIAVI = 0x70C0;
							AddressNUMTEL = 0x73E0;
							AddressMODINS = 0x7480;
							AddressTIMERS = 0x7660;
							break;
						case 1:
							AddressZONE = 0x6B20;
							AddressRELE = 0x8130;
							AddressAREE = 0x6A80;
							AddressCODICI = 0x7160;
							AddressPROXI = 0x7480;
							AddressTASTIERE = 0x75C0;
							AddressEXPANDER = 0x7660;
							AddressCHIAVI = 0x77A0;
							AddressNUMTEL = 0x7DE0;
							AddressMODINS = 0x7E80;
							AddressTIMERS = 0x8060;
							break;
						case 2:
							AddressZONE = 0x6B70;
							AddressRELE = 0x9030;
							AddressAREE = 0x6A80;
							AddressCODICI = 0x77F0;
							AddressPROXI = 0x7E30;
							AddressTASTIERE = 0x8010;
							AddressEXPANDER = 0x8100;
							AddressCHIAVI = 0x8380;
							AddressNUMTEL = 0x8CE0;
							AddressMODINS = 0x8D80;
							AddressTIMERS = 0x8F60;
							break;
					}
					break;
				// Prefixes 2.0 and 2.1 share one table.
				case "2.0":
				case "2.1":
					switch (Modello)
					{
						case 0:
							AddressZONE = 0x2550;
							AddressRELE = 0x31B0;
							AddressAREE = 0x2500;
							AddressCODICI = 0x27D0;
							AddressPROXI = 0x29B0;
							AddressTASTIERE = 0x2A50;
							AddressEXPANDER = 0x2AA0;
							AddressCHIAVI = 0x2B40;
							AddressNUMTEL = 0x2E60;
							AddressMODINS = 0x2F00;
							AddressTIMERS = 0x30E0;
							break;
						case 1:
							AddressZONE = 0x43A0;
							AddressRELE = 0x59B0;
							AddressAREE = 0x4300;
							AddressCODICI = 0x49E0;
							AddressPROXI = 0x4D00;
							AddressTASTIERE = 0x4E40;
							AddressEXPANDER = 0x4EE0;
							AddressCHIAVI = 0x5020;
							AddressNUMTEL = 0x5660;
							AddressMODINS = 0x5700;
							AddressTIMERS = 0x58E0;
							break;
						case 2:
							AddressZONE = 0x70F0;
							AddressRELE = 0x95B0;
							AddressAREE = 0x7000;
							AddressCODICI = 0x7D70;
							AddressPROXI = 0x83B0;
							AddressTASTIERE = 0x8590;
							AddressEXPANDER = 0x8680;
							AddressCHIAVI = 0x8900;
							AddressNUMTEL = 0x9260;
							AddressMODINS = 0x9300;
							AddressTIMERS = 0x94E0;
							break;
						case 3:
							AddressZONE = 0x2550;
							AddressRELE = 0x3010;
							AddressAREE = 0x2500;
							AddressCODICI = 0x2690;
							AddressPROXI = 0x2870;
							AddressTASTIERE = 0x2910;
							AddressEXPANDER = 0x2960;
							AddressCHIAVI = 0x29A0;
							AddressNUMTEL = 0x2CC0;
							AddressMODINS = 0x2D60;
							AddressTIMERS = 0x2F40;
							break;
					}
					break;
				// From this prefix onward each model also gets AddressSIRENE. For the earlier
				// prefixes that field stays at its previous value.
				case "3.0":
					switch (Modello)
					{
						case 0:
							AddressZONE = 0x3790;
							AddressRELE = 0x43F0;
							AddressAREE = 0x3740;
							AddressCODICI = 0x3A10;
							AddressPROXI = 0x3BF0;
							AddressTASTIERE = 0x3C90;
							AddressEXPANDER = 0x3CE0;
							AddressCHIAVI = 0x3D80;
							AddressNUMTEL = 0x40A0;
							AddressMODINS = 0x4140;
							AddressTIMERS = 0x4320;
							AddressSIRENE = 0x4420;
							break;
						case 1:
							AddressZONE = 0x61A0;
							AddressRELE = 0x77B0;
							AddressAREE = 0x6100;
							AddressCODICI = 0x67E0;
							AddressPROXI = 0x6B00;
							AddressTASTIERE = 0x6C40;
							AddressEXPANDER = 0x6CE0;
							AddressCHIAVI = 0x6E20;
							AddressNUMTEL = 0x7460;
							AddressMODINS = 0x7500;
							AddressTIMERS = 0x76E0;
							AddressSIRENE = 0x77E0;
							break;
						case 2:
							// For model 2 on prefixes 3.0 and later, the addresses start at
							// 0x10000 and lie above 0xFFFF, so a 16-bit offset type could not hold
							// them.
							AddressZONE = 0x100F0;
							AddressRELE = 0x12650;
							AddressAREE = 0x10000;
							AddressCODICI = 0x10D70;
							AddressPROXI = 0x113B0;
							AddressTASTIERE = 0x11590;
							AddressEXPANDER = 0x11680;
							AddressCHIAVI = 0x11900;
							AddressNUMTEL = 0x12260;
							AddressMODINS = 0x12300;
							AddressTIMERS = 0x124E0;
							AddressSIRENE = 0x12680;
							break;
						case 3:
							AddressZONE = 0x3790;
							AddressRELE = 0x4250;
							AddressAREE = 0x3740;
							AddressCODICI = 0x38D0;
							AddressPROXI = 0x3AB0;
							AddressTASTIERE = 0x3B50;
							AddressEXPANDER = 0x3BA0;
							AddressCHIAVI = 0x3BE0;
							AddressNUMTEL = 0x3F00;
							AddressMODINS = 0x3FA0;
							AddressTIMERS = 0x4180;
							AddressSIRENE = 0x4280;
							break;
					}
					break;
				case "4.0":
					switch (Modello)
					{
						case 0:
							AddressZONE = 0x7970;
							AddressRELE = 0x8620;
							AddressAREE = 0x7920;
							AddressCODICI = 0x7BF0;
							AddressPROXI = 0x7DD0;
							AddressTASTIERE = 0x7E70;
							AddressEXPANDER = 0x7EC0;
							AddressCHIAVI = 0x7F60;
							AddressNUMTEL = 0x8280;
							AddressMODINS = 0x8370;
							AddressTIMERS = 0x8550;
							AddressSIRENE = 0x8650;
							break;
						case 1:
							AddressZONE = 0x79C0;
							AddressRELE = 0x9020;
							AddressAREE = 0x7920;
							AddressCODICI = 0x8000;
							AddressPROXI = 0x8320;
							AddressTASTIERE = 0x8460;
							AddressEXPANDER = 0x8500;
							AddressCHIAVI = 0x8640;
							AddressNUMTEL = 0x8C80;
							AddressMODINS = 0x8D70;
							AddressTIMERS = 0x8F50;
							AddressSIRENE = 0x9050;
							break;
						case 2:
							AddressZONE = 0x100F0;
							AddressRELE = 0x126A0;
							AddressAREE = 0x10000;
							AddressCODICI = 0x10D70;
							AddressPROXI = 0x113B0;
							AddressTASTIERE = 0x11590;
							AddressEXPANDER = 0x11680;
							AddressCHIAVI = 0x11900;
							AddressNUMTEL = 0x12260;
							AddressMODINS = 0x12350;
							AddressTIMERS = 0x12530;
							AddressSIRENE = 0x126D0;
							break;
						case 3:
							AddressZONE = 0x7970;
							AddressRELE = 0x8480;
							AddressAREE = 0x7920;
							AddressCODICI = 0x7AB0;
							AddressPROXI = 0x7C90;
							AddressTASTIERE = 0x7D30;
							AddressEXPANDER = 0x7D80;
							AddressCHIAVI = 0x7DC0;
							AddressNUMTEL = 0x80E0;
							AddressMODINS = 0x81D0;
							AddressTIMERS = 0x83B0;
							AddressSIRENE = 0x84B0;
							break;
					}
					break;
				// The model 2 row here is the same as under 4.0, 5.1 and 6.0.
				case "5.0":
					switch (Modello)
					{
						case 0:
							AddressZONE = 0x7D50;
							AddressRELE = 0x8A00;
							AddressAREE = 0x7D00;
							AddressCODICI = 0x7FD0;
							AddressPROXI = 0x81B0;
							AddressTASTIERE = 0x8250;
							AddressEXPANDER = 0x82A0;
							AddressCHIAVI = 0x8340;
							AddressNUMTEL = 0x8660;
							AddressMODINS = 0x8750;
							AddressTIMERS = 0x8930;
							AddressSIRENE = 0x8A30;
							break;
						case 1:
							AddressZONE = 0x7DA0;
							AddressRELE = 0x9400;
							AddressAREE = 0x7D00;
							AddressCODICI = 0x83E0;
							AddressPROXI = 0x8700;
							AddressTASTIERE = 0x8840;
							AddressEXPANDER = 0x88E0;
							AddressCHIAVI = 0x8A20;
							AddressNUMTEL = 0x9060;
							AddressMODINS = 0x9150;
							AddressTIMERS = 0x9330;
							AddressSIRENE = 0x9430;
							break;
						case 2:
							AddressZONE = 0x100F0;
							AddressRELE = 0x126A0;
							AddressAREE = 0x10000;
							AddressCODICI = 0x10D70;
							AddressPROXI = 0x113B0;
							AddressTASTIERE = 0x11590;
							AddressEXPANDER = 0x11680;
							AddressCHIAVI = 0x11900;
							AddressNUMTEL = 0x12260;
							AddressMODINS = 0x12350;
							AddressTIMERS = 0x12530;
							AddressSIRENE = 0x126D0;
							break;
						case 3:
							AddressZONE = 0x7D50;
							AddressRELE = 0x8860;
							AddressAREE = 0x7D00;
							AddressCODICI = 0x7E90;
							AddressPROXI = 0x8070;
							AddressTASTIERE = 0x8110;
							AddressEXPANDER = 0x8160;
							AddressCHIAVI = 0x81A0;
							AddressNUMTEL = 0x84C0;
							AddressMODINS = 0x85B0;
							AddressTIMERS = 0x8790;
							AddressSIRENE = 0x8890;
							break;
					}
					break;
				case "5.1":
					switch (Modello)
					{
						case 0:
							AddressZONE = 0x8150;
							AddressRELE = 0x8E00;
							AddressAREE = 0x8100;
							AddressCODICI = 0x83D0;
							AddressPROXI = 0x85B0;
							AddressTASTIERE = 0x8650;
							AddressEXPANDER = 0x86A0;
							AddressCHIAVI = 0x8740;
							AddressNUMTEL = 0x8A60;
							AddressMODINS = 0x8B50;
							AddressTIMERS = 0x8D30;
							AddressSIRENE = 0x8E30;
							break;
						case 1:
							AddressZONE = 0x81A0;
							AddressRELE = 0x9800;
							AddressAREE = 0x8100;
							AddressCODICI = 0x87E0;
							AddressPROXI = 0x8B00;
							AddressTASTIERE = 0x8C40;
							AddressEXPANDER = 0x8CE0;
							AddressCHIAVI = 0x8E20;
							AddressNUMTEL = 0x9460;
							AddressMODINS = 0x9550;
							AddressTIMERS = 0x9730;
							AddressSIRENE = 0x9830;
							break;
						case 2:
							AddressZONE = 0x100F0;
							AddressRELE = 0x126A0;
							AddressAREE = 0x10000;
							AddressCODICI = 0x10D70;
							AddressPROXI = 0x113B0;
							AddressTASTIERE = 0x11590;
							AddressEXPANDER = 0x11680;
							AddressCHIAVI = 0x11900;
							AddressNUMTEL = 0x12260;
							AddressMODINS = 0x12350;
							AddressTIMERS = 0x12530;
							AddressSIRENE = 0x126D0;
							break;
						case 3:
							AddressZONE = 0x8150;
							AddressRELE = 0x8C60;
							AddressAREE = 0x8100;
							AddressCODICI = 0x8290;
							AddressPROXI = 0x8470;
							AddressTASTIERE = 0x8510;
							AddressEXPANDER = 0x8560;
							AddressCHIAVI = 0x85A0;
							AddressNUMTEL = 0x88C0;
							AddressMODINS = 0x89B0;
							AddressTIMERS = 0x8B90;
							AddressSIRENE = 0x8C90;
							break;
					}
					break;
				// Every row of this 6.0 table is the same as the 5.1 table above.
				case "6.0":
					switch (Modello)
					{
						case 0:
							AddressZONE = 0x8150;
							AddressRELE = 0x8E00;
							AddressAREE = 0x8100;
							AddressCODICI = 0x83D0;
							AddressPROXI = 0x85B0;
							AddressTASTIERE = 0x8650;
							AddressEXPANDER = 0x86A0;
							AddressCHIAVI = 0x8740;
							AddressNUMTEL = 0x8A60;
							AddressMODINS = 0x8B50;
							AddressTIMERS = 0x8D30;
							AddressSIRENE = 0x8E30;
							break;
						case 1:
							AddressZONE = 0x81A0;
							AddressRELE = 0x9800;
							AddressAREE = 0x8100;
							AddressCODICI = 0x87E0;
							AddressPROXI = 0x8B00;
							AddressTASTIERE = 0x8C40;
							AddressEXPANDER = 0x8CE0;
							AddressCHIAVI = 0x8E20;
							AddressNUMTEL = 0x9460;
							AddressMODINS = 0x9550;
							AddressTIMERS = 0x9730;
							AddressSIRENE = 0x9830;
							break;
						case 2:
							AddressZONE = 0x100F0;
							AddressRELE = 0x126A0;
							AddressAREE = 0x10000;
							AddressCODICI = 0x10D70;
							AddressPROXI = 0x113B0;
							AddressTASTIERE = 0x11590;
							AddressEXPANDER = 0x11680;
							AddressCHIAVI = 0x11900;
							AddressNUMTEL = 0x12260;
							AddressMODINS = 0x12350;
							AddressTIMERS = 0x12530;
							AddressSIRENE = 0x126D0;
							break;
						case 3:
							AddressZONE = 0x8150;
							AddressRELE = 0x8C60;
							AddressAREE = 0x8100;
							AddressCODICI = 0x8290;
							AddressPROXI = 0x8470;
							AddressTASTIERE = 0x8510;
							AddressEXPANDER = 0x8560;
							AddressCHIAVI = 0x85A0;
							AddressNUMTEL = 0x88C0;
							AddressMODINS = 0x89B0;
							AddressTIMERS = 0x8B90;
							AddressSIRENE = 0x8C90;
							break;
					}
					break;
				default:
					break;
			}

		}
		#endregion


		/// <summary>
		/// The address table and the Map both depend only on Firmware and Modello, and both are
		/// built here. So the constructor throws if Firmware is shorter than three characters,
		/// before any copy can take place.
		/// </summary>
		public MemoryCopy(
			general.Tag_RAM_Globale ram,
			globaldef.globaldatatype DatiGlobali, 
			string Firmware,
			short Modello,
			ref byte[] BuffPrg)
		{
            _ram = ram; _datiglob = DatiGlobali;
			// Stores the array reference itself and makes no copy, so later writes to _BuffPrg
			// change the caller's buffer.
			_BuffPrg = BuffPrg; _Firmware = Firmware; _Modello = Modello;
			InizializzaIndirizziStringhe(Firmware, Modello);
			mappaRam = new Map(Firmware, Modello); 
		}



		/// <summary>
		/// Builds the string with Convert.ToChar(byte), which gives each byte the character with
		/// the same code point, 0 to 255. This differs from the ISO-8859-7 decoding of MyGetString
		/// for bytes above 127. data must hold at least length bytes.
		/// </summary>
		public void byteToStr(byte[] data, int length, ref string stringa)
		{
			int i;
			char[] c = new char[length];
            stringa = "";
			for (i=0;i<length;i++)
			{
				c[i] = System.Convert.ToChar(data[i]);
                stringa = stringa + c[i].ToString();
            }
		}


		#region Copia-Leggi Buffer

		/// <summary>
		/// Copies len bytes of Punt into the image starting at AddrStart. If AddrStart + len goes
		/// past _BuffPrg, or len goes past Punt, it throws IndexOutOfRangeException partway, after
		/// the earlier bytes are already written.
		/// </summary>
		private void CopiaSuBuffer(byte[] Punt, int len, int AddrStart)
		{
			for(int i=0;i<len;i++)
			{
				_BuffPrg[AddrStart + i] = Punt[i];
			}
		}
		/// <summary>
		/// Does the reverse of CopiaSuBuffer: it fills Punt from the image, with the same bounds
		/// rule and the same risk of a partial copy before an exception.
		/// </summary>
		private void LeggiDaBuffer(byte[] Punt, int len, int AddrStart)
		{
			for(int i=0;i<len;i++)
			{
				Punt[i] = _BuffPrg[AddrStart + i];
			}
		}

		#endregion
		
		#region Lettura Dati in RAM/FLASH e EEPROM
        
        /// <summary>
        /// Fills Punt from the image at AddrStart. Its result is 0 after any copy that completes,
        /// so callers treat 0 as success. An out-of-range copy throws an exception instead of
        /// returning another value.
        /// </summary>
        private byte read_d_d(byte[] Punt, int len, int AddrStart, int Num, byte Device)
		{
			byte Retorno = 0;

            LeggiDaBuffer(Punt, len, AddrStart);   
			
			return Retorno;
		}
		#endregion

		#region Scrittura Dati in RAM/FLASH e EEPROM

		/// <summary>
		/// Writes Punt into the image at AddrStart and returns 0 after the copy completes. A failed
		/// copy throws an exception rather than reporting a nonzero code.
		/// </summary>
		private byte write_d_d(byte[] Punt, int len, int AddrStart, int Num, byte Device)
		{
			byte Retorno = 0;

            CopiaSuBuffer(Punt, len, AddrStart);

			return Retorno;
		}

		#endregion

		#region PARTIZIONI

        /// <summary>
        /// Loads partition settings in the layout for firmware 1.x and 2.x, where each partition
        /// record is MAX_NUM_DATI_PARTIZIONI bytes. The fields are exit time at offset 0, entry
        /// time at 1, pre-warning at 2, patrol time at 4, and an options byte at 5. Offset 3 is not
        /// read, and tempo_and is forced to 0.
        /// </summary>
        public bool LeggiPartizioni_1_2(ref general.Tag_RAM_Globale _ram, int quale)
        {
            byte err = 255;
            byte[] BUFF_upload;

            // The value 0xFFFF asks for every partition. Any other value is used directly as a
            // partition index, with no range check, so an index that is too large throws when the
            // copy runs or when Aree is indexed.
            if (quale == 0xFFFF)
            {
                // Copies the whole partition block, MAX_NUM_STRUCT_PARTIZIONI bytes starting at
                // eep_prg_aree, in a single read.
                BUFF_upload = new byte[mappaRam.MAX_NUM_STRUCT_PARTIZIONI];
                err = read_d_d
                    (BUFF_upload,
                    mappaRam.MAX_NUM_STRUCT_PARTIZIONI ,
                    mappaRam.eep_prg_aree,
                    mappaRam.MAX_NUM_STRUCT_PARTIZIONI, 255);
                if (err == 0)
                {
                    // Partition i's record starts at i * MAX_NUM_DATI_PARTIZIONI. For example,
                    // partition 2's options byte sits at 2 * MAX_NUM_DATI_PARTIZIONI + 5.
                    for(byte i=0;i<general.MAX_NUM_PARTIZIONI;i++)
                    {
                        // When IsDefault reports true for a record, that partition's fields in
                        // _ram are left exactly as they were, and no zeroing takes place.
                        if (!IsDefault(BUFF_upload, i, Convert.ToInt32(general.MAX_NUM_DATI_PARTIZIONI)))
                        {
                            _ram.Aree[i].tempo_uscita = BUFF_upload[i * general.MAX_NUM_DATI_PARTIZIONI + 0];
                            _ram.Aree[i].tempo_ingresso = BUFF_upload[i * general.MAX_NUM_DATI_PARTIZIONI + 1];
                            _ram.Aree[i].tempo_preavviso = BUFF_upload[i * general.MAX_NUM_DATI_PARTIZIONI + 2];
                            _ram.Aree[i].tempo_and = 0;
                            _ram.Aree[i].tempo_ronda = BUFF_upload[i * general.MAX_NUM_DATI_PARTIZIONI + 4];

                            // The low nibble of the options byte is the timer number, and the
                            // flags are separate bits of the same byte. For example, an options
                            // byte of 0x35 gives timer 5.
                            _ram.Aree[i].opzioni.timer = Convert.ToByte(BUFF_upload[i * general.MAX_NUM_DATI_PARTIZIONI + 5] & 0x0F);
                            _ram.Aree[i].opzioni.autoreset = Convert.ToByte(General.IsBitSet(BUFF_upload[i * general.MAX_NUM_DATI_PARTIZIONI + 5], general.PART_AUTORESET));
                            _ram.Aree[i].opzioni.self_arm = Convert.ToByte(General.IsBitSet(BUFF_upload[i * general.MAX_NUM_DATI_PARTIZIONI + 5], general.PART_SELF_ARM));
                            _ram.Aree[i].opzioni.reset_tel = Convert.ToByte(General.IsBitSet(BUFF_upload[i * general.MAX_NUM_DATI_PARTIZIONI + 5], general.PART_RESET_TEL));
                        }
                    }
                }
                else
                    return false;
            }
            else
            {
                // Reads only the record of the one partition, at eep_prg_aree + quale *
                // MAX_NUM_DATI_PARTIZIONI, so its bytes start at index 0 of this buffer.
                BUFF_upload = new byte[general.MAX_NUM_DATI_PARTIZIONI];
                err = read_d_d
                    (BUFF_upload,
                    general.MAX_NUM_DATI_PARTIZIONI,
                    mappaRam.eep_prg_aree + (general.MAX_NUM_DATI_PARTIZIONI * quale),
                    general.MAX_NUM_DATI_PARTIZIONI, 255);
                if (err == 0)
                {
                    if (!IsDefault(BUFF_upload, 0, Convert.ToInt32(general.MAX_NUM_DATI_PARTIZIONI)))
                    {
                        _ram.Aree[quale].tempo_uscita = BUFF_upload[0];
                        _ram.Aree[quale].tempo_ingresso = BUFF_upload[1];
                        _ram.Aree[quale].tempo_preavviso = BUFF_upload[2];
                        _ram.Aree[quale].tempo_and = 0;
                        _ram.Aree[quale].tempo_ronda = BUFF_upload[4];

                        _ram.Aree[quale].opzioni.timer = Convert.ToByte(BUFF_upload[5] & 0x0F);
                        _ram.Aree[quale].opzioni.autoreset = Convert.ToByte(General.IsBitSet(BUFF_upload[5], general.PART_AUTORESET));
                        _ram.Aree[quale].opzioni.self_arm = Convert.ToByte(General.IsBitSet(BUFF_upload[5], general.PART_SELF_ARM));
                        _ram.Aree[quale].opzioni.reset_tel = Convert.ToByte(General.IsBitSet(BUFF_upload[5], general.PART_RESET_TEL));
                    }
                }
                else
                    return false;
            }
            return true;
        }

        /// <summary>
        /// Loads partitions in the layout used from firmware 3.0 onward, which has a second entry
        /// time. The fields are exit at offset 0, entry at 1, second entry at 2, pre-warning at 3,
        /// patrol at 5, and options at 6. Offset 4 is not read, and tempo_and is set to 0.
        /// </summary>
        public bool LeggiPartizioni_3(ref general.Tag_RAM_Globale _ram, int quale)
        {
            byte err = 255;
            byte[] BUFF_upload;

            // 0xFFFF reads all partitions, and any other value selects one index, as in
            // LeggiPartizioni_1_2.
            if (quale == 0xFFFF)
            {
                BUFF_upload = new byte[mappaRam.MAX_NUM_STRUCT_PARTIZIONI];
                err = read_d_d
                    (BUFF_upload,
                    mappaRam.MAX_NUM_STRUCT_PARTIZIONI,
                    mappaRam.eep_prg_aree,
                    mappaRam.MAX_NUM_STRUCT_PARTIZIONI, 255);
                if (err == 0)
                {
                    for(byte i=0;i<general.MAX_NUM_PARTIZIONI;i++)
                    {
                        if (!IsDefault(BUFF_upload, i, Convert.ToInt32(general.MAX_NUM_DATI_PARTIZIONI)))
                        {
                            _ram.Aree[i].tempo_uscita = BUFF_upload[i * general.MAX_NUM_DATI_PARTIZIONI + 0];
                            _ram.Aree[i].tempo_ingresso = BUFF_upload[i * general.MAX_NUM_DATI_PARTIZIONI + 1];
                            _ram.Aree[i].tempo_ingresso2 = BUFF_upload[i * general.MAX_NUM_DATI_PARTIZIONI + 2];
                            _ram.Aree[i].tempo_preavviso = BUFF_upload[i * general.MAX_NUM_DATI_PARTIZIONI + 3];
                            _ram.Aree[i].tempo_and = 0;
                            _ram.Aree[i].tempo_ronda = BUFF_upload[i * general.MAX_NUM_DATI_PARTIZIONI + 5];

                            // Options sit at offset 6 in this layout instead of 5, and they are
                            // decoded the same way: the low nibble is the timer, and the rest are
                            // flag bits.
                            _ram.Aree[i].opzioni.timer = Convert.ToByte(BUFF_upload[i * general.MAX_NUM_DATI_PARTIZIONI + 6] & 0x0F);
                            _ram.Aree[i].opzioni.autoreset = Convert.ToByte(General.IsBitSet(BUFF_upload[i * general.MAX_NUM_DATI_PARTIZIONI + 6], general.PART_AUTORESET));
                            _ram.Aree[i].opzioni.self_arm = Convert.ToByte(General.IsBitSet(BUFF_upload[i * general.MAX_NUM_DATI_PARTIZIONI + 6], general.PART_SELF_ARM));
                            _ram.Aree[i].opzioni.reset_tel = Convert.ToByte(General.IsBitSet(BUFF_upload[i * general.MAX_NUM_DATI_PARTIZIONI + 6], general.PART_RESET_TEL));
                        }
                    }
                }
                else
                    return false;
            }
            else
            {
                // The single record sits at eep_prg_aree + quale * MAX_NUM_DATI_PARTIZIONI, so the
                // field offsets are used directly as buffer indices.
                BUFF_upload = new byte[general.MAX_NUM_DATI_PARTIZIONI];
                err = read_d_d
                    (BUFF_upload,
                    general.MAX_NUM_DATI_PARTIZIONI,
                    mappaRam.eep_prg_aree + (general.MAX_NUM_DATI_PARTIZIONI * quale),
                    general.MAX_NUM_DATI_PARTIZIONI, 255);
                if (err == 0)
                {
                    if (!IsDefault(BUFF_upload, 0, Convert.ToInt32(general.MAX_NUM_DATI_PARTIZIONI)))
                    {
                        _ram.Aree[quale].tempo_uscita = BUFF_upload[0];
                        _ram.Aree[quale].tempo_ingresso = BUFF_upload[1];
                        _ram.Aree[quale].tempo_ingresso2 = BUFF_upload[2];
                        _ram.Aree[quale].tempo_preavviso = BUFF_upload[3];
                        _ram.Aree[quale].tempo_and = 0;
                        _ram.Aree[quale].tempo_ronda = BUFF_upload[5];

                        _ram.Aree[quale].opzioni.timer = Convert.ToByte(BUFF_upload[6] & 0x0F);
                        _ram.Aree[quale].opzioni.autoreset = Convert.ToByte(General.IsBitSet(BUFF_upload[6], general.PART_AUTORESET));
                        _ram.Aree[quale].opzioni.self_arm = Convert.ToByte(General.IsBitSet(BUFF_upload[6], general.PART_SELF_ARM));
                        _ram.Aree[quale].opzioni.reset_tel = Convert.ToByte(General.IsBitSet(BUFF_upload[6], general.PART_RESET_TEL));
                    }
                }
                else
                    return false;
            }
            return true;
        }

        /// <summary>
        /// Chooses the record layout from the firmware prefix and returns that reader's result:
        /// true after the copy, false only if the reader returns a nonzero code.
        /// </summary>
        public bool LeggiPartizioni(ref general.Tag_RAM_Globale _ram, int quale)
        {
            bool done = false;
            switch (_Firmware.Substring(0, 3))
            {
                case "1.0":
                case "2.0":
                case "2.1":
                    done = LeggiPartizioni_1_2( ref _ram, quale);
                    break;
                case "3.0":
                case "4.0":
                case "5.0":
                case "5.1":
                    done = LeggiPartizioni_3( ref _ram, quale);
                    break;

                // Any prefix not listed, such as "6.0", is read with the 3.0 layout.
                default:
                    done = LeggiPartizioni_3( ref _ram, quale);
                    break;
            }
            return done;
        }

        /// <summary>
        /// Packs partitions back into the 1.x/2.x record layout and writes them into the image at
        /// eep_prg_aree. It uses the same 0xFFFF-means-all convention and the same record offsets
        /// as LeggiPartizioni_1_2.
        /// </summary>
        public bool ScriviPartizioni_1_2(ref general.Tag_RAM_Globale _ram, int quale)
        {
            byte err = 255;
            byte[] BUFF_upload;

            if (quale == 0xFFFF)
            {
                // The new array starts zeroed, so any bytes of the block that the loop does not
                // fill are written as 0.
                BUFF_upload = new byte[mappaRam.MAX_NUM_STRUCT_PARTIZIONI];
                for (byte i = 0; i < general.MAX_NUM_PARTIZIONI; i++)
                {
                    // An exit or entry time of 128 is stored as 0. For example, 128 becomes 0
                    // while 127 stays 127, so reading the record back yields 0, not 128.
                    if (_ram.Aree[i].tempo_uscita == 128)
                        BUFF_upload[i * general.MAX_NUM_DATI_PARTIZIONI + 0] = 0;
                    else
                        BUFF_upload[i * general.MAX_NUM_DATI_PARTIZIONI + 0] = _ram.Aree[i].tempo_uscita;

                    if (_ram.Aree[i].tempo_ingresso == 128)
                        BUFF_upload[i * general.MAX_NUM_DATI_PARTIZIONI + 1] = 0;
                    else
                        BUFF_upload[i * general.MAX_NUM_DATI_PARTIZIONI + 1] = _ram.Aree[i].tempo_ingresso;

                    BUFF_upload[i * general.MAX_NUM_DATI_PARTIZIONI + 2] = _ram.Aree[i].tempo_preavviso;
                    // Offset 3 is always written as 0. On reading, this position is skipped and
                    // tempo_and is set to 0.
                    BUFF_upload[i * general.MAX_NUM_DATI_PARTIZIONI + 3] = 0;
                    BUFF_upload[i * general.MAX_NUM_DATI_PARTIZIONI + 4] = _ram.Aree[i].tempo_ronda;

                    BUFF_upload[i * general.MAX_NUM_DATI_PARTIZIONI + 5] = 0;
                    // The whole timer value is assigned to the options byte before the flag bits
                    // are applied. Any timer bits above the low nibble therefore remain in the
                    // byte unless SetBit overwrites them.
                    BUFF_upload[i * general.MAX_NUM_DATI_PARTIZIONI + 5] = _ram.Aree[i].opzioni.timer;
                    BUFF_upload[i * general.MAX_NUM_DATI_PARTIZIONI + 5] = General.SetBit(BUFF_upload[i * general.MAX_NUM_DATI_PARTIZIONI + 5], general.PART_AUTORESET,
                                                                        Convert.ToBoolean(_ram.Aree[i].opzioni.autoreset));
                    BUFF_upload[i * general.MAX_NUM_DATI_PARTIZIONI + 5] = General.SetBit(BUFF_upload[i * general.MAX_NUM_DATI_PARTIZIONI + 5], general.PART_SELF_ARM,
                                                                        Convert.ToBoolean(_ram.Aree[i].opzioni.self_arm));
                    // In the all-partitions branch, reset_tel is written only when the firmware
                    // prefix is not "1.0".
                    if (_Firmware.Substring(0, 3) != "1.0")
                        BUFF_upload[i * general.MAX_NUM_DATI_PARTIZIONI + 5] = General.SetBit(BUFF_upload[i * general.MAX_NUM_DATI_PARTIZIONI + 5], general.PART_RESET_TEL,
                                                                            Convert.ToBoolean(_ram.Aree[i].opzioni.reset_tel));
                }
                // A single copy of the whole block overwrites every partition record in _BuffPrg.
                err = write_d_d
                    (BUFF_upload,
                    mappaRam.MAX_NUM_STRUCT_PARTIZIONI,
                    mappaRam.eep_prg_aree,
                    mappaRam.MAX_NUM_STRUCT_PARTIZIONI, 255);
                if (err == 0) return true;
                else
                    return false;
            }
            else
            {
                // Only this partition's record is written, at eep_prg_aree + quale *
                // MAX_NUM_DATI_PARTIZIONI, and the neighbouring records in the image are left
                // unchanged.
                BUFF_upload = new byte[general.MAX_NUM_DATI_PARTIZIONI];
                if (_ram.Aree[quale].tempo_uscita == 128)
                    BUFF_upload[0] = 0;
                else
                    BUFF_upload[0] = _ram.Aree[quale].tempo_uscita;

                if (_ram.Aree[quale].tempo_ingresso == 128)
                    BUFF_upload[1] = 0;
                else
                    BUFF_upload[1] = _ram.Aree[quale].tempo_ingresso;

                BUFF_upload[2] = _ram.Aree[quale].tempo_preavviso;
                // Offset 3 is never assigned here, and it stays 0 because the buffer starts
                // zeroed.
                BUFF_upload[4] = _ram.Aree[quale].tempo_ronda;

                BUFF_upload[5] = 0;
                BUFF_upload[5] = _ram.Aree[quale].opzioni.timer;
                BUFF_upload[5] = General.SetBit(BUFF_upload[5], general.PART_AUTORESET,
                                                                    Convert.ToBoolean(_ram.Aree[quale].opzioni.autoreset));
                BUFF_upload[5] = General.SetBit(BUFF_upload[5], general.PART_SELF_ARM,
                                                                    Convert.ToBoolean(_ram.Aree[quale].opzioni.self_arm));
                // In this single-partition branch, reset_tel is written whatever the firmware
                // prefix, 1.0 included.
                BUFF_upload[5] = General.SetBit(BUFF_upload[5], general.PART_RESET_TEL,
                                                                    Convert.ToBoolean(_ram.Aree[quale].opzioni.reset_tel));
                err = write_d_d
                    (BUFF_upload,
                      general.MAX_NUM_DATI_PARTIZIONI,
                      mappaRam.eep_prg_aree + (general.MAX_NUM_DATI_PARTIZIONI * quale),
                      general.MAX_NUM_DATI_PARTIZIONI, 255);
                if (err == 0) return true;
                else
                    return false;
            }
        }


		#endregion

	}
}
