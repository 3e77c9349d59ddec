/*
 * Holds a firmware-specific programming image in _BuffPrg and converts partition settings between
 * that byte image and the Tag_RAM_Globale structure. The constructor keeps the caller's buffer
 * array, sets per-firmware, per-model addresses and builds a Map that supplies the partition
 * block's start address and size. Reads copy bytes into a scratch array through read_d_d and then
 * decode them field by field. Writes encode the fields into a scratch array and copy it back
 * through write_d_d. Each firmware branch is chosen from the first three characters of the
 * firmware string, so "5.1.2" and "5.10" both count as "5.1".
 */
using System;
using myLib;
using System.Runtime.InteropServices;
namespace Centrale5
{
	public partial class MemoryCopy
	{
		#region =============================== Variabili ================================

		private const string REV_10 = "1.00";
		private const string REV_109 = "1.09";
		private const string REV_20 = "2.00";
		private const string REV_209 = "2.09";
		/// <summary>
		/// Set by the constructor. The partition methods take a ref parameter with the same name,
		/// which hides this field inside them, so they read and write the caller's structure rather
		/// than this copy.
		/// </summary>
		private general.Tag_RAM_Globale _ram;
		/// <summary>
		/// The constructor stores the caller's array reference here rather than a copy, so every
		/// write_d_d also changes the caller's array. All image addresses below index into this
		/// array.
		/// </summary>
		public byte[] _BuffPrg;
		private globaldef.globaldatatype _datiglob;
		/// <summary>
		/// Built from the same firmware and model as the address fields. Its eep_prg_aree is the
		/// base offset for partition records, and MAX_NUM_STRUCT_PARTIZIONI is used as the byte
		/// length of the whole partition block.
		/// </summary>
		private Map mappaRam;
		private string _Firmware;
		private Int16 _Modello;
		/// <summary>
		/// Only InizializzaIndirizziStringhe assigns these fields. A firmware prefix or model it
		/// does not list leaves them at 0. AddressSIRENE is assigned only from "3.0" on, and
		/// AddressEVPROG only for "6.0".
		/// </summary>
		int AddressZONE;
		int AddressRELE;
		int AddressAREE;
		int AddressCODICI;
		int AddressPROXI;
		int AddressTASTIERE;
		int AddressEXPANDER;
		int AddressCHIAVI;
		int AddressNUMTEL;
		int AddressMODINS;
		int AddressTIMERS;
		int AddressSIRENE;
		int AddressEVPROG;
		#endregion


		#region =============================== Funzioni di libreria ================================

		/// <summary>
		/// Cdecl must match how the native export cleans the stack, otherwise the stack is left
		/// unbalanced after each call.
		/// </summary>
		[DllImport("transfer.dll", SetLastError = true, CallingConvention = CallingConvention.Cdecl)]
		static extern Byte eeprom_to_equazione(Byte[] vettore, Byte[] stringa);

		[DllImport("transfer.dll", SetLastError = true, CallingConvention = CallingConvention.Cdecl)]
		static extern Byte equazione_to_eeprom(string stringa, Byte[] vettore);

		#endregion

		/// <summary>
		/// Decodes every byte with the ISO-8859-7 single-byte code page, so the result has exactly
		/// one character per byte.
		/// </summary>
		public string MyGetString(byte[] buffer)
		{
			string strReturn = "";
			System.Text.Encoding desc2;
			desc2 = System.Text.Encoding.GetEncoding("iso-8859-7");
			strReturn = desc2.GetString(buffer);
			return strReturn;
		}
		/// <summary>
		/// Decodes only count bytes starting at index. The call throws ArgumentOutOfRangeException
		/// if index + count runs past the end of buffer.
		/// </summary>
		public string MyGetString(byte[] buffer, int index, int count)
		{
			string strReturn = "";
			System.Text.Encoding desc2;
			desc2 = System.Text.Encoding.GetEncoding("iso-8859-7");
			strReturn = desc2.GetString(buffer, index, count);
			return strReturn;
		}
		/// <summary>
		/// Encodes with the same code page as MyGetString, one byte per character. Characters the
		/// code page lacks go through the encoding's default replacement fallback rather than
		/// raising an error.
		/// </summary>
		public byte[] MyGetBytes(string desc)
		{
			System.Text.Encoding desc2;
			desc2 = System.Text.Encoding.GetEncoding("iso-8859-7");
			return desc2.GetBytes(desc);
		}
		/// <summary>
		/// Produces a field exactly MAX_CARATTERI bytes long. A shorter text is padded with spaces
		/// and a longer one is cut. For example, "AB" with MAX_CARATTERI 4 gives 'A', 'B', 32, 32,
		/// and "ABCDEF" gives "ABCD".
		/// </summary>
		public byte[] MyGetBytes(string desc, byte MAX_CARATTERI)
		{
			System.Text.Encoding desc2 = System.Text.Encoding.GetEncoding("iso-8859-7");
			byte[] strTemp1 = new byte[MAX_CARATTERI];
			byte[] strTemp2 = new byte[MAX_CARATTERI];
			// Pre-fills the field with 32, the space code, so that unused positions are padding
			// rather than zeros.
			for (byte i = 0; i < MAX_CARATTERI; i++)
				strTemp1[i] = 32;
			strTemp2 = desc2.GetBytes(desc);
			// The copy stops at whichever is shorter, the encoded text or the field, so neither
			// array is overrun.
			for (Int32 i = 0; i < strTemp2.Length && i < MAX_CARATTERI; i++)
				strTemp1[i] = strTemp2[i];
			return strTemp1;
		}
		/// <summary>
		/// Selects the address table from the three-character firmware prefix and then from
		/// Modello. A Firmware shorter than three characters makes Substring throw. A prefix or
		/// model with no matching case leaves the fields untouched.
		/// </summary>
		private void InizializzaIndirizziStringhe(string Firmware, Int16 Modello)
		{
			switch (Firmware.Substring(0, 3))
			{
				case "1.0":
					switch (Modello)
					{
						case 0:
							AddressZONE =	27344;
							AddressRELE =	30512;
							AddressAREE =	27264;
							AddressCODICI =	27984;
							AddressPROXI =		28464;
							AddressTASTIERE =	28624;
							AddressEXPANDER =	28704;
							AddressCHIAVI =	28864;
							AddressNUMTEL =	29664;
							AddressMODINS =	29824;
							AddressTIMERS =	30304;
							break;
						case 1:
							AddressZONE =	27424;
							AddressRELE =	33072;
							AddressAREE =	27264;
							AddressCODICI =	29024;
							AddressPROXI =		29824;
							AddressTASTIERE =	30144;
							AddressEXPANDER =	30304;
							AddressCHIAVI =	30624;
							AddressNUMTEL =	32224;
							AddressMODINS =	32384;
							AddressTIMERS =	32864;
							break;
						case 2:
							AddressZONE =	27504;
							AddressRELE =	36912;
							AddressAREE =	27264;
							AddressCODICI =	30704;
							AddressPROXI =		32304;
							AddressTASTIERE =	32784;
							AddressEXPANDER =	33024;
							AddressCHIAVI =	33664;
							AddressNUMTEL =	36064;
							AddressMODINS =	36224;
							AddressTIMERS =	36704;
							break;
					}
					break;
				// "2.0" and "2.1" share one table.
				case "2.0":
				case "2.1":
					switch (Modello)
					{
						case 0:
							AddressZONE =	9552;
							AddressRELE =	12720;
							AddressAREE =	9472;
							AddressCODICI =	10192;
							AddressPROXI =		10672;
							AddressTASTIERE =	10832;
							AddressEXPANDER =	10912;
							AddressCHIAVI =	11072;
							AddressNUMTEL =	11872;
							AddressMODINS =	12032;
							AddressTIMERS =	12512;
							break;
						case 1:
							AddressZONE =	17312;
							AddressRELE =	22960;
							AddressAREE =	17152;
							AddressCODICI =	18912;
							AddressPROXI =		19712;
							AddressTASTIERE =	20032;
							AddressEXPANDER =	20192;
							AddressCHIAVI =	20512;
							AddressNUMTEL =	22112;
							AddressMODINS =	22272;
							AddressTIMERS =	22752;
							break;
						case 2:
							AddressZONE =	28912;
							AddressRELE =	38320;
							AddressAREE =	28672;
							AddressCODICI =	32112;
							AddressPROXI =		33712;
							AddressTASTIERE =	34192;
							AddressEXPANDER =	34432;
							AddressCHIAVI =	35072;
							AddressNUMTEL =	37472;
							AddressMODINS =	37632;
							AddressTIMERS =	38112;
							break;
						case 3:
							AddressZONE =	9552;
							AddressRELE =	12304;
							AddressAREE =	9472;
							AddressCODICI =	9872;
							AddressPROXI =		10352;
							AddressTASTIERE =	10512;
							AddressEXPANDER =	10592;
							AddressCHIAVI =	10656;
							AddressNUMTEL =	11456;
							AddressMODINS =	11616;
							AddressTIMERS =	12096;
							break;
					}
					break;
				case "3.0":
					// From this firmware on, each model also sets AddressSIRENE.
					switch (Modello)		// 	Fisse da qui
					{
						case 0:
							AddressZONE = 14224;
							AddressRELE = 17392;
							AddressAREE = 14144;
							AddressCODICI = 14864;
							AddressPROXI = 15344;
							AddressTASTIERE = 15504;
							AddressEXPANDER = 15584;
							AddressCHIAVI = 15744;
							AddressNUMTEL = 16544;
							AddressMODINS = 16704;
							AddressTIMERS = 17184;
							AddressSIRENE = 17440;
							break;
						case 1:
							AddressZONE = 24992;
							AddressRELE = 30640;
							AddressAREE = 24832;
							AddressCODICI = 26592;
							AddressPROXI = 27392;
							AddressTASTIERE = 27712;
							AddressEXPANDER = 27872;
							AddressCHIAVI = 28192;
							AddressNUMTEL = 29792;
							AddressMODINS = 29952;
							AddressTIMERS = 30432;
							AddressSIRENE = 30688;
							break;
						case 2:		//orizpendd2
							// This model's addresses start at 65536, which is above the 16-bit
							// range, so offsets into _BuffPrg can exceed 0xFFFF.
							AddressZONE = 65776;
							AddressRELE = 75344;
							AddressAREE = 65536;
							AddressCODICI = 68976;
							AddressPROXI = 70576;
							AddressTASTIERE = 71056;
							AddressEXPANDER = 71296;
							AddressCHIAVI = 71936;
							AddressNUMTEL = 74336;
							AddressMODINS = 74496;
							AddressTIMERS = 74976;
							AddressSIRENE = 75392;
							break;
						case 3:
							AddressZONE = 14224;
							AddressRELE = 16976;
							AddressAREE = 14144;
							AddressCODICI = 14544;
							AddressPROXI = 15024;
							AddressTASTIERE = 15184;
							AddressEXPANDER = 15264;
							AddressCHIAVI = 15328;
							AddressNUMTEL = 16128;
							AddressMODINS = 16288;
							AddressTIMERS = 16768;
							AddressSIRENE = 17024;
							break;
					}
					break;

				case "4.0":
					switch (Modello)
					{
						case 0:
							AddressZONE = 31088;
							AddressRELE = 34336;
							AddressAREE = 31008;
							AddressCODICI = 31728;
							AddressPROXI = 32208;
							AddressTASTIERE = 32368;
							AddressEXPANDER = 32448;
							AddressCHIAVI = 32608;
							AddressNUMTEL = 33408;
							AddressMODINS = 33648;
							AddressTIMERS = 34128;
							AddressSIRENE = 34384;
							break;
						case 1:
							AddressZONE = 31168;
							AddressRELE = 36896;
							AddressAREE = 31008;
							AddressCODICI = 32768;
							AddressPROXI = 33568;
							AddressTASTIERE = 33888;
							AddressEXPANDER = 34048;
							AddressCHIAVI = 34368;
							AddressNUMTEL = 35968;
							AddressMODINS = 36208;
							AddressTIMERS = 36688;
							AddressSIRENE = 36944;
							break;
						case 2:
							AddressZONE = 65776;
							AddressRELE = 75424;
							AddressAREE = 65536;
							AddressCODICI = 68976;
							AddressPROXI = 70576;
							AddressTASTIERE = 71056;
							AddressEXPANDER = 71296;
							AddressCHIAVI = 71936;
							AddressNUMTEL = 74336;
							AddressMODINS = 74576;
							AddressTIMERS = 75056;
							AddressSIRENE = 75472;
							break;
						case 3:
							AddressZONE = 31088;
							AddressRELE = 33920;
							AddressAREE = 31008;
							AddressCODICI = 31408;
							AddressPROXI = 31888;
							AddressTASTIERE = 32048;
							AddressEXPANDER = 32128;
							AddressCHIAVI = 32192;
							AddressNUMTEL = 32992;
							AddressMODINS = 33232;
							AddressTIMERS = 33712;
							AddressSIRENE = 33968;
							break;
					}
					break;
				case "5.0":
					switch (Modello)
					{
						case 0:
							// From "5.0" on, the assignments are listed in ascending address
							// order: AREE is lowest, and RELE and SIRENE come after TIMERS.
							AddressAREE = 32000;
							AddressZONE = 32080;
							AddressCODICI = 32720;
							AddressPROXI = 33200;
							AddressTASTIERE = 33360;
							AddressEXPANDER = 33440;
							AddressCHIAVI = 33600;
							AddressNUMTEL = 34400;
							AddressMODINS = 34640;
							AddressTIMERS = 35120;
							AddressRELE = 35328;
							AddressSIRENE = 35376;
							break;
						case 1:
							AddressAREE = 32000;
							AddressZONE = 32160;
							AddressCODICI = 33760;
							AddressPROXI = 34560;
							AddressTASTIERE = 34880;
							AddressEXPANDER = 35040;
							AddressCHIAVI = 35360;
							AddressNUMTEL = 36960;
							AddressMODINS = 37200;
							AddressTIMERS = 37680;
							AddressRELE = 37888;
							AddressSIRENE = 37936;
							break;
						case 2:
							AddressAREE = 65536;
							AddressZONE = 65776;
							AddressCODICI = 68976;
							AddressPROXI = 70576;
							AddressTASTIERE = 71056;
							AddressEXPANDER = 71296;
							AddressCHIAVI = 71936;
							AddressNUMTEL = 74336;
							AddressMODINS = 74576;
							AddressTIMERS = 75056;
							AddressRELE = 75424;
							AddressSIRENE = 75472;
							break;
						case 3:
							AddressAREE = 32000;
							AddressZONE = 32080;
							AddressCODICI = 32400;
							AddressPROXI = 32880;
							AddressTASTIERE = 33040;
							AddressEXPANDER = 33120;
							AddressCHIAVI = 33184;
							AddressNUMTEL = 33984;
							AddressMODINS = 34224;
							AddressTIMERS = 34704;
							AddressRELE = 34912;
							AddressSIRENE = 34960;
							break;
					}
					break;
				case "5.1":
					switch (Modello)
					{
						case 0:
							AddressAREE = 33024;
							AddressZONE = 33104;
							AddressCODICI = 33744;
							AddressPROXI = 34224;
							AddressTASTIERE = 34384;
							AddressEXPANDER = 34464;
							AddressCHIAVI = 34624;
							AddressNUMTEL = 35424;
							AddressMODINS = 35664;
							AddressTIMERS = 36144;
							AddressRELE = 36352;
							AddressSIRENE = 36400;
							break;
						case 1:
							AddressAREE = 33024;
							AddressZONE = 33184;
							AddressCODICI = 34784;
							AddressPROXI = 35584;
							AddressTASTIERE = 35904;
							AddressEXPANDER = 36064;
							AddressCHIAVI = 36384;
							AddressNUMTEL = 37984;
							AddressMODINS = 38224;
							AddressTIMERS = 38704;
							AddressRELE = 38912;
							AddressSIRENE = 38960;
							break;
						case 2:
							AddressAREE = 65536;
							AddressZONE = 65776;
							AddressCODICI = 68976;
							AddressPROXI = 70576;
							AddressTASTIERE = 71056;
							AddressEXPANDER = 71296;
							AddressCHIAVI = 71936;
							AddressNUMTEL = 74336;
							AddressMODINS = 74576;
							AddressTIMERS = 75056;
							AddressRELE = 75424;
							AddressSIRENE = 75472;
							break;
						case 3:
							AddressAREE = 33024;
							AddressZONE = 33104;
							AddressCODICI = 33424;
							AddressPROXI = 33904;
							AddressTASTIERE = 34064;
							AddressEXPANDER = 34144;
							AddressCHIAVI = 34208;
							AddressNUMTEL = 35008;
							AddressMODINS = 35248;
							AddressTIMERS = 35728;
							AddressRELE = 35936;
							AddressSIRENE = 35984;
							break;
					}
					break;
				case "6.0":
					switch (Modello)
					{
						case 0:
							AddressAREE = 29440;
							AddressZONE = 29520;
							AddressCODICI = 30160;
							AddressPROXI = 30640;
							AddressTASTIERE = 30800;
							AddressEXPANDER = 30880;
							AddressCHIAVI = 31040;
							AddressNUMTEL = 31840;
							AddressMODINS = 32080;
							AddressTIMERS = 32560;
							AddressRELE = 32768;
							AddressSIRENE = 32816;
							// Only the "6.0" tables set AddressEVPROG.
							AddressEVPROG = 33104;
							break;
						case 1:
							AddressAREE = 65536;
							AddressZONE = 65696;
							AddressCODICI = 67296;
							AddressPROXI = 68096;
							AddressTASTIERE = 68416;
							AddressEXPANDER = 68576;
							AddressCHIAVI = 68896;
							AddressNUMTEL = 70496;
							AddressMODINS = 70736;
							AddressTIMERS = 71216;
							AddressRELE = 71424;
							AddressSIRENE = 71472;
							AddressEVPROG = 71760;
							break;
						case 2:
							AddressAREE = 65536;
							AddressZONE = 65776;
							AddressCODICI = 68976;
							AddressPROXI = 70576;
							AddressTASTIERE = 71056;
							AddressEXPANDER = 71296;
							AddressCHIAVI = 71936;
							AddressNUMTEL = 74336;
							AddressMODINS = 74576;
							AddressTIMERS = 75056;
							AddressRELE = 75424;
							AddressSIRENE = 75472;
							AddressEVPROG = 75760;
							break;
						case 3:
							AddressAREE = 29440;
							AddressZONE = 29520;
							AddressCODICI = 29840;
							AddressPROXI = 30320;
							AddressTASTIERE = 30480;
							AddressEXPANDER = 30560;
							AddressCHIAVI = 30624;
							AddressNUMTEL = 31424;
							AddressMODINS = 31664;
							AddressTIMERS = 32144;
							AddressRELE = 32352;
							AddressSIRENE = 32400;
							AddressEVPROG = 32688;
							break;
					}
					break;
			}
		}

		/************************************ Costruttore *********************************/
		public MemoryCopy(general.Tag_RAM_Globale ram, globaldef.globaldatatype DatiGlobali, string Firmware, Int16 Modello, ref Byte[] BuffPrg)
		{
			// The addresses are set before Map is built, and both use the same Firmware and
			// Modello, so the string addresses and the partition map always describe the same
			// layout.
			_ram = ram;
			_datiglob = DatiGlobali;
			// The array is shared, not copied. If the caller later replaces its array, this object
			// keeps writing to the old one.
			_BuffPrg = BuffPrg;
			_Firmware = Firmware;
			_Modello = Modello;
			InizializzaIndirizziStringhe(Firmware, Modello);
			mappaRam = new Map(Firmware, Modello);
		}
		/// <summary>
		/// Convert.ToChar maps each byte to the character with the same code value, so bytes above
		/// 127 do not pass through ISO-8859-7 as they do in MyGetString. For example, 0xC1 becomes
		/// U+00C1. It throws if data has fewer than length bytes.
		/// </summary>
		public void byteToStr(byte[] data, int length, ref string stringa)
		{
			char[] vettore = new char[length];
			stringa = "";

			for (int i = 0; i < length; i++)
			{
				vettore[i] = Convert.ToChar(data[i]);
				stringa += vettore[i].ToString();
			}
		}
		/// <summary>
		/// Copies Punt[0..len) to _BuffPrg starting at AddrStart. If either array is too short, an
		/// IndexOutOfRangeException is raised after the earlier bytes have already been written.
		/// </summary>
		private void CopiaSuBuffer(byte[] Punt, int len, int AddrStart)
		{
			for (int j = 0; j < len; j++)
			{
				_BuffPrg[AddrStart + j] = Punt[j];
			}
		}
		/// <summary>
		/// The reverse of CopiaSuBuffer. It fills Punt[0..len) from _BuffPrg at AddrStart and
		/// throws on the first index past either array.
		/// </summary>
		private void LeggiDaBuffer(byte[] Punt, int len, int AddrStart)
		{
			for (int j = 0; j < len; j++)
			{
				Punt[j] = _BuffPrg[AddrStart + j];
			}
		}
		//******************************************************************************
		//
		//  SOMMARIO:  Framework di base per la lettura di bytes da eFlash o eData
		//
		//  NOTE    :  Se in futuro lo sostituiscono con quello vero mi cambia solo la
		//             libreria
		//
		//  DATA    :  15-01-2002
		//******************************************************************************
		private byte read_d_d(ref byte[] Punt, int len, int AddrStart, int Num, byte Device = 0xff)
		{
			// Returns 0 after the copy. Callers treat any nonzero return as a failed read.
			byte Ret = 0;
			LeggiDaBuffer(Punt, len, AddrStart);
			return Ret;
		}
		//******************************************************************************
		//
		//  SOMMARIO:  Framework di base per la scrittura di bytes da/su ieFlash/eData
		//
		//  NOTE    :  Se in futuro lo sostituiscono con quello vero mi cambia solo la
		//             libreria
		//
		//  DATA    :  15-01-2002
		//******************************************************************************
		private byte write_d_d(byte[] Punt, int len, int AddrStart, int Num, byte Device = 0xff)
		{
			// Returns 0 after the copy. Callers treat any nonzero return as a failed write.
			byte Ret = 0;
			CopiaSuBuffer(Punt, len, AddrStart);
			return Ret;
		}
		//******************************************************************************
		//
		//  SOMMARIO:  Funzione di lettura delle partizioni per quelli da firmware
		//             1.x fino alla 2.x
		//
		//  DATA    :  01 ottobre 2009;
		//******************************************************************************
		public	bool	LeggiPartizioni_1_2	(ref general.Tag_RAM_Globale _ram, int quale)
		{
			// A quale of 0xffff reads every partition in one block. Any other value is the index
			// of a single record, which must be below the size of Aree. Each record is
			// MAX_NUM_DATI_PARTIZIONI bytes: 0 tempo_uscita, 1 tempo_ingresso, 2 tempo_preavviso,
			// 3 not decoded, 4 tempo_ronda, 5 options.
			byte Ret=0xff;

			if( quale == 0xffff )
			{
				// Sized to the whole partition block, so the single read_d_d call covers all
				// MAX_NUM_PARTIZIONI records.
				byte[] Buffer =new byte[mappaRam.MAX_NUM_STRUCT_PARTIZIONI];

				// legge temp da eFlash in Buffer
				Ret = read_d_d( ref Buffer, (int)mappaRam.MAX_NUM_STRUCT_PARTIZIONI, (int)mappaRam.eep_prg_aree, (int)mappaRam.MAX_NUM_STRUCT_PARTIZIONI, 0xff);
				if( Ret != 0 )
				{
					return( false );
				}

				for( byte i = 0; i < general.MAX_NUM_PARTIZIONI; i++ )
				{
					// Records for which IsDefault returns true are skipped, so the matching Aree
					// entry keeps its previous contents. Here the whole block is passed with the
					// partition index i, while the single-record branch passes its one-record
					// buffer with index 0.
					if(!IsDefault(Buffer, i, Convert.ToInt32(general.MAX_NUM_DATI_PARTIZIONI)))
					{
						// Record i begins at i * MAX_NUM_DATI_PARTIZIONI. For example, partition
						// 3's tempo_uscita is at byte 3 * MAX_NUM_DATI_PARTIZIONI + 0.
						_ram.Aree[i].tempo_uscita	= Buffer[(i * general.MAX_NUM_DATI_PARTIZIONI) + (0)];
						_ram.Aree[i].tempo_ingresso	= Buffer[(i * general.MAX_NUM_DATI_PARTIZIONI) + (1)];
						_ram.Aree[i].tempo_preavviso	= Buffer[(i * general.MAX_NUM_DATI_PARTIZIONI) + (2)];
						// tempo_and is always set to 0 rather than read from byte 3.
						_ram.Aree[i].tempo_and		= 0;
						_ram.Aree[i].tempo_ronda	= Buffer[(i * general.MAX_NUM_DATI_PARTIZIONI) + (4)];
						// The low four bits of the options byte hold the timer, so 0x2B gives
						// timer 0x0B, which is 11. Each flag is tested with IsBitSet at its PART_
						// bit, and Convert.ToByte turns the bool into 0 or 1.
						_ram.Aree[i].opzioni.timer = Convert.ToByte((Buffer[i * general.MAX_NUM_DATI_PARTIZIONI + (5)] & (Byte)0x0f));
						_ram.Aree[i].opzioni.autoreset = Convert.ToByte(myLib.general.IsBitSet(Buffer[i * general.MAX_NUM_DATI_PARTIZIONI + (5)], general.PART_AUTORESET));
						_ram.Aree[i].opzioni.self_arm = Convert.ToByte(myLib.general.IsBitSet(Buffer[i * general.MAX_NUM_DATI_PARTIZIONI + (5)], general.PART_SELF_ARM));
						_ram.Aree[i].opzioni.reset_tel = Convert.ToByte(myLib.general.IsBitSet(Buffer[i * general.MAX_NUM_DATI_PARTIZIONI + (5)], general.PART_RESET_TEL));
					}
				}
			}
			else
			{
				byte[] Buffer =new byte[general.MAX_NUM_DATI_PARTIZIONI];

				// legge temp da eFlash in Buffer
				Ret = read_d_d( ref Buffer, (int)general.MAX_NUM_DATI_PARTIZIONI, (int)mappaRam.eep_prg_aree + ((int)general.MAX_NUM_DATI_PARTIZIONI * quale), (int)general.MAX_NUM_DATI_PARTIZIONI, 0xff);
				if( Ret != 0 )
				{
					return( false );
				}
				if(!IsDefault(Buffer, 0, Convert.ToInt32(general.MAX_NUM_DATI_PARTIZIONI)))
				{
					_ram.Aree[quale].tempo_uscita	= Buffer[(0)];						// sec
					_ram.Aree[quale].tempo_ingresso	= Buffer[(1)];						// sec
					_ram.Aree[quale].tempo_preavviso	= Buffer[(2)];						// sec
					_ram.Aree[quale].tempo_and		= 0;						// sec
					_ram.Aree[quale].tempo_ronda	= Buffer[(4)];						// sec
					_ram.Aree[quale].opzioni.timer = Convert.ToByte((Buffer[(5)] & (Byte)0x0f));
					_ram.Aree[quale].opzioni.autoreset = Convert.ToByte(myLib.general.IsBitSet(Buffer[(5)], general.PART_AUTORESET));
					_ram.Aree[quale].opzioni.self_arm = Convert.ToByte(myLib.general.IsBitSet(Buffer[(5)], general.PART_SELF_ARM));
					_ram.Aree[quale].opzioni.reset_tel = Convert.ToByte(myLib.general.IsBitSet(Buffer[(5)], general.PART_RESET_TEL));
				}
			}

			return( true );
		}
		//******************************************************************************
		//
		//  SOMMARIO:  Funzione di lettura delle partizioni per il firmware 3.x
		//             che ha aggiunto il tempo di ingresso2
		//
		//  DATA    :  01 ottobre 2009;
		//******************************************************************************
		public	bool	LeggiPartizioni_3	(ref general.Tag_RAM_Globale _ram,int quale )
		{
			// Same quale convention as LeggiPartizioni_1_2, but the record has tempo_ingresso2
			// inserted at byte 2. That shifts tempo_preavviso to 3 and tempo_ronda to 5, leaves
			// byte 4 undecoded, and moves the options byte to 6.
			byte Ret=0xff;

			if( quale == 0xffff )
			{
				byte[] Buffer =new byte[mappaRam.MAX_NUM_STRUCT_PARTIZIONI];

				// legge temp da eFlash in Buffer
				Ret = read_d_d( ref Buffer, (int)mappaRam.MAX_NUM_STRUCT_PARTIZIONI, (int)mappaRam.eep_prg_aree, (int)mappaRam.MAX_NUM_STRUCT_PARTIZIONI, 0xff);
				if( Ret != 0 )
				{
					return( false );
				}
				for( byte i = 0; i < general.MAX_NUM_PARTIZIONI; i++ )
				{
					// Records for which IsDefault returns true are left unchanged in Aree.
					if(!IsDefault(Buffer, i, Convert.ToInt32(general.MAX_NUM_DATI_PARTIZIONI)))
					{
						_ram.Aree[i].tempo_uscita	= Buffer[(i * general.MAX_NUM_DATI_PARTIZIONI) + (0)];
						_ram.Aree[i].tempo_ingresso	= Buffer[(i * general.MAX_NUM_DATI_PARTIZIONI) + (1)];
						// This field is the only difference from the 1.x and 2.x layout. Every
						// later byte sits one position further on.
						_ram.Aree[i].tempo_ingresso2	= Buffer[(i * general.MAX_NUM_DATI_PARTIZIONI) + (2)];
						_ram.Aree[i].tempo_preavviso	= Buffer[(i * general.MAX_NUM_DATI_PARTIZIONI) + (3)];
						_ram.Aree[i].tempo_and		= 0;
						_ram.Aree[i].tempo_ronda	= Buffer[(i * general.MAX_NUM_DATI_PARTIZIONI) + (5)];
						// Decoded as in the 1.x and 2.x layout, but from byte 6: the low nibble is
						// the timer, and the PART_ bits give 0 or 1 flags.
						_ram.Aree[i].opzioni.timer = Convert.ToByte((Buffer[i * general.MAX_NUM_DATI_PARTIZIONI + (6)] & (Byte)0x0f));
						_ram.Aree[i].opzioni.autoreset = Convert.ToByte(myLib.general.IsBitSet(Buffer[i * general.MAX_NUM_DATI_PARTIZIONI + (6)], general.PART_AUTORESET));
						_ram.Aree[i].opzioni.self_arm = Convert.ToByte(myLib.general.IsBitSet(Buffer[i * general.MAX_NUM_DATI_PARTIZIONI + (6)], general.PART_SELF_ARM));
						_ram.Aree[i].opzioni.reset_tel = Convert.ToByte(myLib.general.IsBitSet(Buffer[i * general.MAX_NUM_DATI_PARTIZIONI + (6)], general.PART_RESET_TEL));
					}
				}
			}
			else
			{
				byte[] Buffer =new byte[general.MAX_NUM_DATI_PARTIZIONI];

				// legge temp da eFlash in Buffer
				Ret = read_d_d( ref Buffer, (int)general.MAX_NUM_DATI_PARTIZIONI, (int)mappaRam.eep_prg_aree + ((int)general.MAX_NUM_DATI_PARTIZIONI*quale), (int)general.MAX_NUM_DATI_PARTIZIONI, 0xff);
				if( Ret != 0 )
				{
					return( false );
				}
				if(!IsDefault(Buffer, 0, Convert.ToInt32(general.MAX_NUM_DATI_PARTIZIONI)))
				{
					_ram.Aree[quale].tempo_uscita	= Buffer[(0)];
					_ram.Aree[quale].tempo_ingresso	= Buffer[(1)];
					_ram.Aree[quale].tempo_ingresso2	= Buffer[(2)];
					_ram.Aree[quale].tempo_preavviso	= Buffer[(3)];
					_ram.Aree[quale].tempo_and		= 0;
					_ram.Aree[quale].tempo_ronda	= Buffer[(5)];
					_ram.Aree[quale].opzioni.timer = Convert.ToByte((Buffer[(6)] & (Byte)0x0f));
					_ram.Aree[quale].opzioni.autoreset = Convert.ToByte(myLib.general.IsBitSet(Buffer[(6)], general.PART_AUTORESET));
					_ram.Aree[quale].opzioni.self_arm = Convert.ToByte(myLib.general.IsBitSet(Buffer[(6)], general.PART_SELF_ARM));
					_ram.Aree[quale].opzioni.reset_tel = Convert.ToByte(myLib.general.IsBitSet(Buffer[(6)], general.PART_RESET_TEL));
				}
			}
			return( true );

		}

        public bool LeggiPartizioni(ref general.Tag_RAM_Globale _ram, int quale)
        {
            bool ret = false;

            // Chooses the record layout from the firmware prefix. "1.0", "2.0" and "2.1" use the
            // six-field layout, and everything else uses the layout with tempo_ingresso2.
            switch (_Firmware.Substring(0, 3))
            {
                case "1.0":
                case "2.0":
                case "2.1":
                    ret = LeggiPartizioni_1_2(ref _ram, quale);
                    break;
                case "3.0":       //orizpendd2
                case "4.0":
                case "5.0":
                case "5.1": 
                case "6.0":
                    ret = LeggiPartizioni_3(ref _ram, quale);
                    break;
                // Any prefix not listed, for example "7.0", is read with the layout that includes
                // tempo_ingresso2.
                default:
                    ret = LeggiPartizioni_3(ref _ram, quale);
                    break;
            }

            return (ret);
        }
		//******************************************************************************
		//
		//  SOMMARIO:  Le partizioni per i vari firmware nonostante abbiano cambiato
		//             il programma si sono rimaste uguali come scrittura in EEPROM
		//
		//  DATA    :  01 ottobre 2009;
		//******************************************************************************
		public	bool	ScriviPartizioni_1_2	(ref general.Tag_RAM_Globale _ram, int quale)
		{
			// Writes the 1.x and 2.x record layout whatever the firmware, using the same quale
			// convention as the readers. It returns write_d_d's status turned into true or false.
			byte Ret=0xff;

			if( quale == 0xffff )
			{
				byte[] Buffer =new byte[mappaRam.MAX_NUM_STRUCT_PARTIZIONI];

				// prepara Buffer
				for( byte i = 0; i < general.MAX_NUM_PARTIZIONI; i++ )
				{
					// A stored value of 0x80 in tempo_uscita or tempo_ingresso is written to the
					// image as 0. Any other value is written as it is.
					if( _ram.Aree[i].tempo_uscita == 0x80)
						Buffer[(i * general.MAX_NUM_DATI_PARTIZIONI) + (0)] =	0;
					else
						Buffer[(i * general.MAX_NUM_DATI_PARTIZIONI) + (0)]  =_ram.Aree[i].tempo_uscita;
					if( _ram.Aree[i].tempo_ingresso == 0x80)
						Buffer[(i * general.MAX_NUM_DATI_PARTIZIONI) + (1)] =	0;
					else
						Buffer[(i * general.MAX_NUM_DATI_PARTIZIONI) + (1)]  =_ram.Aree[i].tempo_ingresso;
					Buffer[(i * general.MAX_NUM_DATI_PARTIZIONI) + (2)]  =_ram.Aree[i].tempo_preavviso;
					// Byte 3 is always written as 0, which is why the readers set tempo_and to 0
					// instead of decoding it.
					Buffer[(i * general.MAX_NUM_DATI_PARTIZIONI) + (3)] =	0;//VALORE NON IN USO
					Buffer[(i * general.MAX_NUM_DATI_PARTIZIONI) + (4)]  =_ram.Aree[i].tempo_ronda;
					Buffer[(i * general.MAX_NUM_DATI_PARTIZIONI) + (5)] = 0;
					// The options byte starts as the whole timer value, and SetBit then sets or
					// clears each flag bit. For example, timer 5 with autoreset 1 gives 5 with the
					// PART_AUTORESET bit also set.
					Buffer[(i * general.MAX_NUM_DATI_PARTIZIONI) + (5)] = _ram.Aree[i].opzioni.timer;

					Buffer[(i * general.MAX_NUM_DATI_PARTIZIONI) + (5)] = myLib.general.SetBit(Buffer[(i * general.MAX_NUM_DATI_PARTIZIONI) + (5)], general.PART_AUTORESET, Convert.ToBoolean(_ram.Aree[i].opzioni.autoreset));
					Buffer[(i * general.MAX_NUM_DATI_PARTIZIONI) + (5)] = myLib.general.SetBit(Buffer[(i * general.MAX_NUM_DATI_PARTIZIONI) + (5)], general.PART_SELF_ARM, Convert.ToBoolean(_ram.Aree[i].opzioni.self_arm));
					// For prefix "1.0" the PART_RESET_TEL bit is not touched in this path, so it
					// keeps whatever the timer value put there.
					if (_Firmware.Substring(0, 3) == "1.0") { }
					else
						Buffer[(i * general.MAX_NUM_DATI_PARTIZIONI) + (5)] = myLib.general.SetBit(Buffer[(i * general.MAX_NUM_DATI_PARTIZIONI) + (5)], general.PART_RESET_TEL, Convert.ToBoolean(_ram.Aree[i].opzioni.reset_tel));
}

				// scrive temp da eFlash in Buffer
				Ret = write_d_d( Buffer, (int)mappaRam.MAX_NUM_STRUCT_PARTIZIONI, (int)mappaRam.eep_prg_aree, (int)mappaRam.MAX_NUM_STRUCT_PARTIZIONI, 0xff);
				if( Ret != 0 )
				{
					return( false );
				}
				else
				{
					return( true );
				}
			}
			else
			{
				// A fresh array starts all zero. Byte 3 is never assigned here, so it is written
				// as 0, the same as in the whole-block path.
				byte[] Buffer =new byte[general.MAX_NUM_DATI_PARTIZIONI];
				// prepara Buffer
				if( _ram.Aree[quale].tempo_uscita == 0x80)
					Buffer[0]	=	0;
				else
					Buffer[0]  =_ram.Aree[quale].tempo_uscita;
				if( _ram.Aree[quale].tempo_ingresso == 0x80)
				{
					Buffer[1]	=	0;
				}
				else
				{
					Buffer[1]  =_ram.Aree[quale].tempo_ingresso;
				}
				// Same field positions as the whole-block path, relative to the start of this
				// single record.
				Buffer[2]  =_ram.Aree[quale].tempo_preavviso;
				Buffer[4]  =_ram.Aree[quale].tempo_ronda;
				Buffer[5] = 0;
				Buffer[5] = _ram.Aree[quale].opzioni.timer;
				Buffer[5] = myLib.general.SetBit(Buffer[5], general.PART_AUTORESET, Convert.ToBoolean(_ram.Aree[quale].opzioni.autoreset));
				Buffer[5] = myLib.general.SetBit(Buffer[5], general.PART_SELF_ARM, Convert.ToBoolean(_ram.Aree[quale].opzioni.self_arm));
				// In this single-record path, reset_tel is written for every firmware prefix.
				Buffer[5] = myLib.general.SetBit(Buffer[5], general.PART_RESET_TEL, Convert.ToBoolean(_ram.Aree[quale].opzioni.reset_tel));
				// scrive temp in eFlash da Buffer
				Ret = write_d_d( Buffer, (int)general.MAX_NUM_DATI_PARTIZIONI, (int)mappaRam.eep_prg_aree + ((int)general.MAX_NUM_DATI_PARTIZIONI*quale), (int)general.MAX_NUM_DATI_PARTIZIONI, 0xff);
				if( Ret != 0 )
				{
					return( false );
				}
				else
				{
					return( true );
				}
			}
		}
	}
}
