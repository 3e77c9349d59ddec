/*
 * Builds device command frames and handles image uploads for a keyboard form. CodificaComando
 * turns a UI context (a button, the background, a font, a message image or a raw command) and a
 * skin number into a command code. riempiBufferCMD writes that code and a length into the first
 * eight bytes of a buffer, low byte first, and riempiBufferCRC then stores a byte-sum checksum in
 * bytes 8 to 11. Double-clicking a preview box runs pb_DblClick_S, which picks a skin slot and
 * calls CaricaFile to choose, size-check and preview an image. On success the encoded bytes go
 * into the shared _ram keyboard data and the section's MonitorSezioni_S flag is raised, while
 * ClearMonitorSezioni raises every flag at once.
 */
using System;
using System.Drawing;
using System.IO;
using System.IO.Ports;
using System.Net.NetworkInformation;
using System.ServiceModel;
using System.ServiceModel.Discovery;
using System.Windows.Forms;

namespace Centrale5
{
    public partial class Living_Tastiere : System.Windows.Forms.Form

    {
        /// <summary>
        /// Reads an image file, decodes it with Image.FromStream and re-encodes the decoded Image
        /// into a byte array through ImageConverter. The empty catch swallows any failure, such as
        /// a missing path, a locked file or data that is not an image, and the method then returns
        /// null, so callers must test for null.
        /// </summary>
        private byte[] ConvertiInByte(String sPath)
        {
            byte[] retorno = null;
            try
            {
                FileStream fs = File.Open(sPath, FileMode.Open);
                // fs and img are two names for the same stream object, so closing fs closes the
                // stream that was decoded.
                FileStream img = fs;
                // The array comes from ImageConverter working on the decoded Image, not from the
                // file's bytes as read, so its length need not match the file size.
                retorno = (byte[])new ImageConverter().ConvertTo(Image.FromStream(img), typeof(byte[]));
                fs.Close();
            }
            catch { }
            return retorno;
        }
       
        /// <summary>
        /// Sets every flag in both MonitorSezioni_S and MonitorSezioni_G to true. The loop bound
        /// comes from MonitorSezioni_S only, so MonitorSezioni_G must be at least as long or the
        /// indexer throws IndexOutOfRangeException.
        /// </summary>
        private void ClearMonitorSezioni()
        {
            	for (Int32 indx = 0; indx < MonitorSezioni_S.Length; indx++)
		{
			MonitorSezioni_G[indx] = true;
			MonitorSezioni_S[indx] = true;
		}
        }
        
        /// <summary>
        /// Writes the fixed frame header low byte first: bytes 0-1 hold the constant, bytes 2-3 the
        /// low 16 bits of CMD and bytes 4-7 the 32-bit Len. The buffer needs at least 8 bytes, and
        /// 12 once riempiBufferCRC runs. Example: CMD 0x0123 and Len 0x00010002 give the bytes 80
        /// 00 23 01 02 00 01 00.
        /// </summary>
        public void riempiBufferCMD(ref byte[] buffer, Int32 CMD, UInt32 Len)
        {
            //riempie le prime 8 posizioni fisse utilizzate x le trasmissioni
	
	const UInt16 Header = 0x0080;
	
	// 0x0080 splits into 0x80 in byte 0 and 0x00 in byte 1, following the same low-byte-first
	// order as the other fields.
	buffer[1] = (Byte)(Header >> 8);
    buffer[0] = (Byte)Header;         //il primo campo del bffer in testa è sempre 0x0080
	// Casting to Byte keeps only the low eight bits, so in the default unchecked context a CMD
	// above 0xFFFF silently loses its upper bits, and a negative CMD is sent as the two low bytes
	// of its two's complement.
	buffer[3] = (Byte)(CMD >> 8);
    buffer[2] = (Byte)CMD;
	// Len is split from its top byte down into positions 7 to 4.
	buffer[7] = (Byte)(Len >> 24);
    buffer[6] = (Byte)(Len >> 16);
    buffer[5] = (Byte)(Len >> 8);
    buffer[4] = (Byte)Len;
		
    }
    
    /// <summary>
    /// Must run after riempiBufferCMD and after any payload is in place, because it sums every byte
    /// of the buffer from index 0 to its end, including whatever bytes 8-11 hold at the time of the
    /// call. The buffer needs at least 12 bytes. Continuing the riempiBufferCMD example with all
    /// other bytes zero: 0x80+0x23+0x01+0x02+0x01 = 0xA7, so bytes 8-11 become A7 00 00 00.
    /// </summary>
    public void riempiBufferCRC(ref byte[] buffer)
    {
        //calcola il check sum del bufferTX riempito dalla funz. riempiBufferCMD e riempie le posizioni 8-9-10-11 del bufferTX
	UInt32 tmp = new UInt32();
	// The total is a plain UInt32 byte sum. In the default unchecked context it wraps modulo 2^32
	// instead of throwing, which would only happen for a buffer of more than about 16.8 million
	// bytes of 0xFF.
	for (Int32 indx = 0; indx < buffer.Length; indx++)
		tmp += buffer[indx];

	// The checksum is stored low byte first, in position 8, matching the header's byte order.
	buffer[11] = (Byte)(tmp >> 24);
    buffer[10] = (Byte)(tmp >> 16);
    buffer[9] = (Byte)(tmp >> 8);
    buffer[8] = (Byte)tmp;
    }
    
    /// <summary>
    /// Maps a UI context and a skin to the command code sent to the device. Buttons, the
    /// background, GIF buttons and some GIF images use Skin 1, 2 or 3 to select their SKIN_0,
    /// SKIN_1 or SKIN_2 code, and any other Skin leaves the result at 0. Fonts, message bitmaps and
    /// climate entries ignore Skin, and contexts that are command codes themselves pass through
    /// unchanged.
    /// </summary>
    private Int32 CodificaComando(Int32 contesto, Int32 Skin)
    {
        // 0 is the result for an unlisted context, for an unmatched skin and for IMG_DX_SK_SN
        // alike, so callers cannot tell these cases apart.
        Int32 tmpCMD = 0;

	// Every case label is a compile-time constant and all labels must be distinct, including the
	// USBCOM codes used as labels further down. A new context whose value equals an existing label
	// will not compile.
	switch (contesto)
	{
		case BTN_PROTEGGI_SEZIONI_0:
		{
			// Example: contesto BTN_PROTEGGI_SEZIONI_0 with Skin 2 returns
			// USBCOM_WRITE_MAIN_BUTTON_0_SKIN_1, while Skin 0 or Skin 4 returns 0.
			switch (Skin)
			{
				case 1: tmpCMD = USBCOM_WRITE_MAIN_BUTTON_0_SKIN_0; break;
				case 2: tmpCMD = USBCOM_WRITE_MAIN_BUTTON_0_SKIN_1; break;
				case 3: tmpCMD = USBCOM_WRITE_MAIN_BUTTON_0_SKIN_2; break;
			}
		} break;
		
		case BTN_AREE_ALLARMATE_1: 
		{
			switch (Skin)
			{
				case 1: tmpCMD = USBCOM_WRITE_MAIN_BUTTON_1_SKIN_0; break;
				case 2: tmpCMD = USBCOM_WRITE_MAIN_BUTTON_1_SKIN_1; break;
				case 3: tmpCMD = USBCOM_WRITE_MAIN_BUTTON_1_SKIN_2; break;
			}
		} break;
		
		case BTN_FOTOGRAFA1: 
		{
			switch (Skin)
			{
				case 1: tmpCMD = USBCOM_WRITE_MAIN_BUTTON_2_SKIN_0; break;
				case 2: tmpCMD = USBCOM_WRITE_MAIN_BUTTON_2_SKIN_1; break;
				case 3: tmpCMD = USBCOM_WRITE_MAIN_BUTTON_2_SKIN_2; break;
			}
		} break;
		
		case BTN_FOTOGRAFA2: 
		{
			switch (Skin)
			{
				case 1: tmpCMD = USBCOM_WRITE_MAIN_BUTTON_3_SKIN_0; break;
				case 2: tmpCMD = USBCOM_WRITE_MAIN_BUTTON_3_SKIN_1; break;
				case 3: tmpCMD = USBCOM_WRITE_MAIN_BUTTON_3_SKIN_2; break;
			}
		} break;
		
		case BTN_FOTOGRAFA3: 
		{
			switch (Skin)
			{
				case 1: tmpCMD = USBCOM_WRITE_MAIN_BUTTON_4_SKIN_0; break;
				case 2: tmpCMD = USBCOM_WRITE_MAIN_BUTTON_4_SKIN_1; break;
				case 3: tmpCMD = USBCOM_WRITE_MAIN_BUTTON_4_SKIN_2; break;
			}
		} break;
		
		case BTN_FOTOGRAFA4: 
		{
			switch (Skin)
			{
				case 1: tmpCMD = USBCOM_WRITE_MAIN_BUTTON_5_SKIN_0; break;
				case 2: tmpCMD = USBCOM_WRITE_MAIN_BUTTON_5_SKIN_1; break;
				case 3: tmpCMD = USBCOM_WRITE_MAIN_BUTTON_5_SKIN_2; break;
			}
		} break;
		
		case BTN_FOTOGRAFA5: 
		{
			switch (Skin)
			{
				case 1: tmpCMD = USBCOM_WRITE_MAIN_BUTTON_6_SKIN_0; break;
				case 2: tmpCMD = USBCOM_WRITE_MAIN_BUTTON_6_SKIN_1; break;
				case 3: tmpCMD = USBCOM_WRITE_MAIN_BUTTON_6_SKIN_2; break;
			}
		} break;
		
		case BTN_FOTOGRAFA6: 
		{
			switch (Skin)
			{
				case 1: tmpCMD = USBCOM_WRITE_MAIN_BUTTON_7_SKIN_0; break;
				case 2: tmpCMD = USBCOM_WRITE_MAIN_BUTTON_7_SKIN_1; break;
				case 3: tmpCMD = USBCOM_WRITE_MAIN_BUTTON_7_SKIN_2; break;
			}
		} break;
		
		// The background follows the same Skin 1-to-3 rule as the main buttons.
		case IMG_SFONDO: 
		{
			switch (Skin)
			{
				case 1: tmpCMD = USBCOM_WRITE_DESKTOP_SKIN_0; break;
				case 2: tmpCMD = USBCOM_WRITE_DESKTOP_SKIN_1; break;
				case 3: tmpCMD = USBCOM_WRITE_DESKTOP_SKIN_2; break;
			}
		} break;
		
		// GIF buttons 0 to 7 map in order to the GIF_BUTTON_0 to GIF_BUTTON_7 codes under the same
		// skin rule.
		case BTN_GIF_INSERITE_0: 
		{
			switch (Skin)
			{
				case 1: tmpCMD = USBCOM_WRITE_GIF_BUTTON_0_SKIN_0; break;
				case 2: tmpCMD = USBCOM_WRITE_GIF_BUTTON_0_SKIN_1; break;
				case 3: tmpCMD = USBCOM_WRITE_GIF_BUTTON_0_SKIN_2; break;
			}
		} break;
		
		case BTN_GIF_INSERITE_1: 
		{
			switch (Skin)
			{
				case 1: tmpCMD = USBCOM_WRITE_GIF_BUTTON_1_SKIN_0; break;
				case 2: tmpCMD = USBCOM_WRITE_GIF_BUTTON_1_SKIN_1; break;
				case 3: tmpCMD = USBCOM_WRITE_GIF_BUTTON_1_SKIN_2; break;
			}
		} break;
		
		case BTN_GIF_INSERITE_2: 
		{
			switch (Skin)
			{
				case 1: tmpCMD = USBCOM_WRITE_GIF_BUTTON_2_SKIN_0; break;
				case 2: tmpCMD = USBCOM_WRITE_GIF_BUTTON_2_SKIN_1; break;
				case 3: tmpCMD = USBCOM_WRITE_GIF_BUTTON_2_SKIN_2; break;
			}
		} break;
		
		case BTN_GIF_INSERITE_3: 
		{
			switch (Skin)
			{
				case 1: tmpCMD = USBCOM_WRITE_GIF_BUTTON_3_SKIN_0; break;
				case 2: tmpCMD = USBCOM_WRITE_GIF_BUTTON_3_SKIN_1; break;
				case 3: tmpCMD = USBCOM_WRITE_GIF_BUTTON_3_SKIN_2; break;
			}
		} break;
		
		case BTN_GIF_INSERITE_4: 
		{
			switch (Skin)
			{
				case 1: tmpCMD = USBCOM_WRITE_GIF_BUTTON_4_SKIN_0; break;
				case 2: tmpCMD = USBCOM_WRITE_GIF_BUTTON_4_SKIN_1; break;
				case 3: tmpCMD = USBCOM_WRITE_GIF_BUTTON_4_SKIN_2; break;
			}
		} break;
		
		case BTN_GIF_INSERITE_5: 
		{
			switch (Skin)
			{
				case 1: tmpCMD = USBCOM_WRITE_GIF_BUTTON_5_SKIN_0; break;
				case 2: tmpCMD = USBCOM_WRITE_GIF_BUTTON_5_SKIN_1; break;
				case 3: tmpCMD = USBCOM_WRITE_GIF_BUTTON_5_SKIN_2; break;
			}
		} break;
		
		case BTN_GIF_INSERITE_6: 
		{
			switch (Skin)
			{
				case 1: tmpCMD = USBCOM_WRITE_GIF_BUTTON_6_SKIN_0; break;
				case 2: tmpCMD = USBCOM_WRITE_GIF_BUTTON_6_SKIN_1; break;
				case 3: tmpCMD = USBCOM_WRITE_GIF_BUTTON_6_SKIN_2; break;
			}
		} break;
		
		case BTN_GIF_INSERITE_7: 
		{
			switch (Skin)
			{
				case 1: tmpCMD = USBCOM_WRITE_GIF_BUTTON_7_SKIN_0; break;
				case 2: tmpCMD = USBCOM_WRITE_GIF_BUTTON_7_SKIN_1; break;
				case 3: tmpCMD = USBCOM_WRITE_GIF_BUTTON_7_SKIN_2; break;
			}
		} break;
		
		case IMG_TALMENEX_HOME: 
		{
			switch (Skin)
			{
				case 1: tmpCMD = USBCOM_WRITE_GIF_TALMENEX_SKIN_0; break;
				case 2: tmpCMD = USBCOM_WRITE_GIF_TALMENEX_SKIN_1; break;
				case 3: tmpCMD = USBCOM_WRITE_GIF_TALMENEX_SKIN_2; break;
			}
		} break;
		
		// Each font and the language table have a single code, whatever Skin is.
		case STR_DESCR_FONT_L: {tmpCMD = USBCOM_WRITE_FONT_1; break;}
		
		case STR_DESCR_FONT_M: {tmpCMD = USBCOM_WRITE_FONT_2; break;}
		
		case STR_DESCR_FONT_R: {tmpCMD = USBCOM_WRITE_FONT_3; break;}
		
		case STR_ID_LANGUAGE: {tmpCMD = USBCOM_WRITE_LANGUAGES; break;}
		
		// This context returns 0, the same value as a context with no case.
		case IMG_DX_SK_SN: {tmpCMD = 0; break;}
		
		case IMG_GIF_SDCARD:
		{
			switch (Skin)
			{
				case 1: tmpCMD = USBCOM_WRITE_GIF_SDCARD_SKIN_0; break;
				case 2: tmpCMD = USBCOM_WRITE_GIF_SDCARD_SKIN_1; break;
				case 3: tmpCMD = USBCOM_WRITE_GIF_SDCARD_SKIN_2; break;
			}
		} break;
		
		case STR_DESCR_FONT_L_GREEK: {tmpCMD = USBCOM_WRITE_FONT_1_GREEK; break;}
		
		case STR_DESCR_FONT_M_GREEK: {tmpCMD = USBCOM_WRITE_FONT_2_GREEK; break;}
		
		case STR_DESCR_FONT_R_GREEK: {tmpCMD = USBCOM_WRITE_FONT_3_GREEK; break;}
		
		// Contexts 27 and 28 are matched by literal value rather than by a named constant; 27
		// returns 1.
		case 27: {tmpCMD = 1; break;}
		
		case 28: {tmpCMD = USBCOM_KNOCK_KNOCK; break;}
		
		// Each message bitmap has a steady variant and a _BLINK variant, each with its own code
		// and neither depending on Skin.
		case IMG_MSG_RISPONDIT: 	{tmpCMD = USBCOM_WRITE_BMP_RISPONDIT; break;}
		
		case IMG_MSG_TELEASS: 		{tmpCMD = USBCOM_WRITE_BMP_TELEASS; break;}
		
		case IMG_MSG_ANTENNA_GSM: 	{tmpCMD = USBCOM_WRITE_BMP_ANTENNA_GSM; break;}
		
		case IMG_MSG_CHIAVE_FALSA: 	{tmpCMD = USBCOM_WRITE_BMP_CHIAVE_FALSA; break;}
		
		case IMG_MSG_LINEA_TELEF: 	{tmpCMD = USBCOM_WRITE_BMP_LINEA_TELEF; break;}
		
		case IMG_MSG_SABOT_CENTRALE:{tmpCMD = USBCOM_WRITE_BMP_SABOT_CENTRALE; break;}
		
		case IMG_MSG_SABOT_PERIF: 	{tmpCMD = USBCOM_WRITE_BMP_SABOT_PERIF; break;}
		
		case IMG_MSG_SCOMP_PERIF: 	{tmpCMD = USBCOM_WRITE_BMP_SCOMP_PERIF; break;}
		
		case IMG_MSG_MAINS_AC: 		{tmpCMD = USBCOM_WRITE_BMP_MAINS_AC; break;}
		
		case IMG_MSG_ZONE_OK:	 	{tmpCMD = USBCOM_WRITE_BMP_ZONE_OK; break;}
		
		case IMG_MSG_GUASTI: 		{tmpCMD = USBCOM_WRITE_BMP_GUASTI; break;}
		
		case IMG_MSG_ALL_INSER: 	{tmpCMD = USBCOM_WRITE_BMP_ALL_INSER; break;}
		
		case IMG_MSG_RISPONDIT_BLINK: 		{tmpCMD = USBCOM_WRITE_BMP_RISPONDIT_BLINK; break;}
		
		case IMG_MSG_TELEASS_BLINK: 			{tmpCMD = USBCOM_WRITE_BMP_TELEASS_BLINK; break;}
		
		case IMG_MSG_ANTENNA_GSM_BLINK: 		{tmpCMD = USBCOM_WRITE_BMP_ANTENNA_GSM_BLINK; break;}
		
		case IMG_MSG_CHIAVE_FALSA_BLINK: 		{tmpCMD = USBCOM_WRITE_BMP_CHIAVE_FALSA_BLINK; break;}
		
		case IMG_MSG_LINEA_TELEF_BLINK: 		{tmpCMD = USBCOM_WRITE_BMP_LINEA_TELEF_BLINK; break;}
		
		case IMG_MSG_SABOT_CENTRALE_BLINK: 		{tmpCMD = USBCOM_WRITE_BMP_SABOT_CENTRALE_BLINK; break;}
		
		case IMG_MSG_SABOT_PERIF_BLINK: 		{tmpCMD = USBCOM_WRITE_BMP_SABOT_PERIF_BLINK; break;}
		
		case IMG_MSG_SCOMP_PERIF_BLINK: 		{tmpCMD = USBCOM_WRITE_BMP_SCOMP_PERIF_BLINK; break;}
		
		case IMG_MSG_MAINS_AC_BLINK: 		{tmpCMD = USBCOM_WRITE_BMP_MAINS_AC_BLINK; break;}
		
		case IMG_MSG_ZONE_OK_BLINK:	 		{tmpCMD = USBCOM_WRITE_BMP_ZONE_OK_BLINK; break;}
		
		case IMG_MSG_GUASTI_BLINK: 		{tmpCMD = USBCOM_WRITE_BMP_GUASTI_BLINK; break;}
		
		case IMG_MSG_ALL_INSER_BLINK: 			{tmpCMD = USBCOM_WRITE_BMP_ALL_INSER_BLINK; break;}
		
		case EN_CALDAIA_ON: {tmpCMD = USBCOM_WRITE_CALDAIA_ON;break;}
		
		case CALDO: { tmpCMD = USBCOM_WRITE_CALDO; break; }
		
		case CLIMA_FREDDO: { tmpCMD = USBCOM_WRITE_CLIMA_FREDDO; break; }
		
		// A context equal to a USBCOM code, like this one, is returned unchanged.
		case USBCOM_RESET_ALIEN: {tmpCMD = USBCOM_RESET_ALIEN;break;}
		
		case USBCOM_WRITE_GIF_TALMENEX_SKIN_2: case READ_VERSIONE_ALIEN: {tmpCMD = USBCOM_READ_ALIEN_VERSIONE;break;}
		
		case IMG_GIF_TAST_LOCKED: {tmpCMD = USBCOM_WRITE_GIF_TAST_LOCKED;break;}
		
		case IMG_GIF_PROXI_LOCKED: {tmpCMD = USBCOM_WRITE_GIF_PROXI_LOCKED;break;}
		
		case IMG_MSG_SIAIP_NEXUS:			{tmpCMD = USBCOM_WRITE_BMP_SIAIP_NEXUS;break;}
        
        case IMG_MSG_SMS_OUTGOING:	 		{tmpCMD = USBCOM_WRITE_BMP_SMS_OUTGOING;break;}
        
        case IMG_MSG_CALL_NEXUS:	 		{tmpCMD = USBCOM_WRITE_BMP_CALL_NEXUS;break;}
        
        case IMG_MSG_CALL_ON_LAN: {tmpCMD = USBCOM_WRITE_BMP_CALL_ON_LAN;break;}
		
		case USBCOM_STOP_TASK_DISPLAY: {tmpCMD = USBCOM_STOP_TASK_DISPLAY;break;}
		
		case USBCOM_WRITE_FILE_TO_SDCARD: {tmpCMD = USBCOM_WRITE_FILE_TO_SDCARD;break;}
		
		case IMG_GIF_MACCH_FOTOGR: {tmpCMD = USBCOM_WRITE_GIF_MACCH_FOTOGR;break;}
		
		case IMG_GIF_NOTA_MUSICALE:		{tmpCMD = USBCOM_WRITE_GIF_NOTA_MUSICALE;break;}
		
		case IMG_GIF_SELEZIONATO:		{tmpCMD = USBCOM_WRITE_GIF_SELEZIONATO;break;}
		
		case IMG_GIF_ANNULLATO:			{tmpCMD = USBCOM_WRITE_GIF_ANNULLATO;break;}
		
		case USBCOM_WRITE_MAPPE_MAPS:			{tmpCMD = USBCOM_WRITE_MAPPE_MAPS;break;}
		
		case USBCOM_WRITE_MAPPE_MAPS4ME:			{tmpCMD = USBCOM_WRITE_MAPPE_MAPS4ME;break;}
		
		case USBCOM_READ_MAPPE_FROM_SF: {tmpCMD = USBCOM_READ_MAPPE_FROM_SF;break;}
		
		case USBCOM_READ_MAPPE_ME_FROM_SF: {tmpCMD = USBCOM_READ_MAPPE_ME_FROM_SF;break;}
		
		// USBCOM_VOID also passes through unchanged.
		case USBCOM_VOID:				{tmpCMD = USBCOM_VOID;break;}
	}

	return tmpCMD;
    }
    
    /// <summary>
    /// Puts an image into the preview box for a context. Tipo "S" selects the plain box, and any
    /// other string, null included, selects the _G box. Contexts other than the eight buttons and
    /// IMG_SFONDO are ignored.
    /// </summary>
    private void CaricaImmagine( Int32 Contesto, System.Drawing.Image theStream, String Tipo)
    {
    	switch (Contesto)
	    {
		case BTN_PROTEGGI_SEZIONI_0: 	{if (Tipo == "S") pbB0.Image = theStream; else pbB0_G.Image = theStream; break;}
		case BTN_AREE_ALLARMATE_1: 		{if (Tipo == "S") pbB1.Image = theStream; else pbB1_G.Image = theStream; break;}
		case BTN_FOTOGRAFA1: 			{if (Tipo == "S") pbB2.Image = theStream; else pbB2_G.Image = theStream; break;}
		case BTN_FOTOGRAFA2: 			{if (Tipo == "S") pbB3.Image = theStream; else pbB3_G.Image = theStream; break;}
		case BTN_FOTOGRAFA3: 			{if (Tipo == "S") pbB4.Image = theStream; else pbB4_G.Image = theStream; break;}
		case BTN_FOTOGRAFA4: 			{if (Tipo == "S") pbB5.Image = theStream; else pbB5_G.Image = theStream; break;}
		case BTN_FOTOGRAFA5: 			{if (Tipo == "S") pbB6.Image = theStream; else pbB6_G.Image = theStream; break;}
		case BTN_FOTOGRAFA6: 			{if (Tipo == "S") pbB7.Image = theStream; else pbB7_G.Image = theStream; break;}
		case IMG_SFONDO: 				{if (Tipo == "S") pbSfondo.Image = theStream; else pbSfondo_G.Image = theStream;break;}
		    
	    }
    }
    
    /// <summary>
    /// Routes images the same way as the Tipo overload, but the box follows the model combo.
    /// SelectedIndex 0 picks the plain box, and any other index, including -1 when nothing is
    /// selected, picks the _G box.
    /// </summary>
    private void CaricaImmagine( Int32 Contesto, System.Drawing.Image theStream)
    {
    	switch (Contesto)
	    {
		case BTN_PROTEGGI_SEZIONI_0: 	{if (cmbModello.SelectedIndex == 0) pbB0.Image = theStream; else pbB0_G.Image = theStream; break;}
		case BTN_AREE_ALLARMATE_1: 		{if (cmbModello.SelectedIndex == 0) pbB1.Image = theStream; else pbB1_G.Image = theStream; break;}
		case BTN_FOTOGRAFA1: 			{if (cmbModello.SelectedIndex == 0) pbB2.Image = theStream; else pbB2_G.Image = theStream; break;}
		case BTN_FOTOGRAFA2: 			{if (cmbModello.SelectedIndex == 0) pbB3.Image = theStream; else pbB3_G.Image = theStream; break;}
		case BTN_FOTOGRAFA3: 			{if (cmbModello.SelectedIndex == 0) pbB4.Image = theStream; else pbB4_G.Image = theStream; break;}
		case BTN_FOTOGRAFA4: 			{if (cmbModello.SelectedIndex == 0) pbB5.Image = theStream; else pbB5_G.Image = theStream; break;}
		case BTN_FOTOGRAFA5: 			{if (cmbModello.SelectedIndex == 0) pbB6.Image = theStream; else pbB6_G.Image = theStream; break;}
		case BTN_FOTOGRAFA6: 			{if (cmbModello.SelectedIndex == 0) pbB7.Image = theStream; else pbB7_G.Image = theStream; break;}
		case IMG_SFONDO: 				{if (cmbModello.SelectedIndex == 0) pbSfondo.Image = theStream; else pbSfondo_G.Image = theStream; break;}
		    
	    }
    }
    
    /// <summary>
    /// Decodes the picture from the stream's current position, so a caller that has already read
    /// the stream must rewind it first. Only the chosen branch calls Image.FromStream, so the
    /// stream is read once, and a context outside the buttons and IMG_SFONDO leaves it unread.
    /// </summary>
    private void CaricaImmagine( Int32 Contesto, System.IO.FileStream theStream)
    {
    	switch (Contesto)
	    {
		case BTN_PROTEGGI_SEZIONI_0: 	{if (cmbModello.SelectedIndex == 0) pbB0.Image = Image.FromStream(theStream); else pbB0_G.Image = Image.FromStream(theStream); break;}
		case BTN_AREE_ALLARMATE_1: 		{if (cmbModello.SelectedIndex == 0) pbB1.Image = Image.FromStream(theStream); else pbB1_G.Image = Image.FromStream(theStream); break;}
		case BTN_FOTOGRAFA1: 			{if (cmbModello.SelectedIndex == 0) pbB2.Image = Image.FromStream(theStream); else pbB2_G.Image = Image.FromStream(theStream); break;}
		case BTN_FOTOGRAFA2: 			{if (cmbModello.SelectedIndex == 0) pbB3.Image = Image.FromStream(theStream); else pbB3_G.Image = Image.FromStream(theStream); break;}
		case BTN_FOTOGRAFA3: 			{if (cmbModello.SelectedIndex == 0) pbB4.Image = Image.FromStream(theStream); else pbB4_G.Image = Image.FromStream(theStream); break;}
		case BTN_FOTOGRAFA4: 			{if (cmbModello.SelectedIndex == 0) pbB5.Image = Image.FromStream(theStream); else pbB5_G.Image = Image.FromStream(theStream); break;}
		case BTN_FOTOGRAFA5: 			{if (cmbModello.SelectedIndex == 0) pbB6.Image = Image.FromStream(theStream); else pbB6_G.Image = Image.FromStream(theStream); break;}
		case BTN_FOTOGRAFA6: 			{if (cmbModello.SelectedIndex == 0) pbB7.Image = Image.FromStream(theStream); else pbB7_G.Image = Image.FromStream(theStream); break;}
		case IMG_SFONDO: 				{if (cmbModello.SelectedIndex == 0) pbSfondo.Image = Image.FromStream(theStream); else pbSfondo_G.Image = Image.FromStream(theStream); break;}
		    
	    }
    }

    /// <summary>
    /// Shows a file dialog for the given context, checks the encoded image size, shows it in a
    /// preview box and returns true only when a file was chosen, decoded and accepted. imgSelect is
    /// written only after the file is accepted and previewed, so a rejected file leaves the caller's bytes.
    /// </summary>
    private Boolean CaricaFile(Int32 Contesto, ref byte[] imgSelect)
    {
    	Boolean bRet = false;
    	Int32 iConfronto = 0;
    	String strMsg = "";
    	    	
    	FileStream myStream = null;
	    OpenFileDialog theDialog = new OpenFileDialog();
	    
	    // Every context with a value up to BTN_FOTOGRAFA6 gets the JPG filter, so the button
	    // constants must keep values no larger than it. IMG_SFONDO also gets the JPG filter, and
	    // every other context, such as a GIF button, gets the GIF filter.
	    if (Contesto <= BTN_FOTOGRAFA6)
	    {
	    	theDialog.Filter = "File immagine (*.JPG)|*.JPG";
	    	iConfronto = 15000;
	    }
	    else if (Contesto == IMG_SFONDO)
	    {
	    	theDialog.Filter = "File immagine (*.JPG)|*.JPG";
	    	iConfronto = 120000;
	    }
	    else
	    {
	    	theDialog.Filter = "File immagine (*.GIF)|*.GIF";
	    	iConfronto = 15000;
	    }
	        
	    theDialog.FilterIndex = 2;
	    theDialog.RestoreDirectory = true;
	    // Cancelling the dialog returns false without touching imgSelect or any preview.
	    if (theDialog.ShowDialog() == System.Windows.Forms.DialogResult.OK)
	    {
	    	try
		    {
			if((myStream = (FileStream)theDialog.OpenFile()) != null)
			{
				// Image.FromStream leaves the stream at its end, so the stream is rewound before
				// CaricaImmagine reads it again below.
				byte[] imgTmp = (byte[])new ImageConverter().ConvertTo(Image.FromStream(myStream), typeof(byte[]));
				// The size test uses the length of the ImageConverter output for the decoded
				// image, not the file size. strMsg is passed by ref and is the text the message
				// box shows when the check fails.
				if (VerificaDimensioniFile(Contesto, imgTmp.Length, ref strMsg))
				{
					myStream.Position = 0;
					CaricaImmagine(Contesto, myStream);
					imgSelect = imgTmp;
					bRet = true;
				}
				else
				{
					MessageBox.Show(strMsg);
					bRet = false; 
				}
			}
			else bRet = false;
		    }
		    catch (Exception ex)
		    {
			// Any exception while opening, decoding, checking or previewing, for example from a
			// file that is not a valid image, is shown in a message box and gives false, with
			// imgSelect left as it was.
			bRet = false;
			MessageBox.Show("Error: " + ex.Message);
		    }
	    }
	    else bRet = false;
	    
	    return bRet;
    }
    
    /// <summary>
    /// Handles a double-click on a plain preview box. The sender's Tag, "0" to "8", picks the
    /// context: the eight buttons in order, then the background. cmbSkin.Value 0, 1 or 2 picks the
    /// img_alien_S_1, _2 or _3 array of the keyboard at _TASTIERE[0]. Tag must be set, since
    /// ToString on a null Tag throws NullReferenceException, and any other tag or skin value does
    /// nothing.
    /// </summary>
    private void pb_DblClick_S(object sender, EventArgs e)
    {
    	PictureBox img = (PictureBox) sender;
    	
    	switch (img.Tag.ToString())
	{
		case "0":
		{
			if (Convert.ToInt32(cmbSkin.Value) == 0)
			{
				// The ref passes the stored img field itself, so CaricaFile replaces the
				// keyboard's bytes directly and only when it returns true. The section flag is
				// raised only on that same success.
				if (CaricaFile(BTN_PROTEGGI_SEZIONI_0, ref _ram.tastiere[(Int32) _TASTIERE[0]].img_alien_S_1[0].img))
					MonitorSezioni_S[0] = true;
			}
			else if (Convert.ToInt32(cmbSkin.Value) == 1)
			{
				if (CaricaFile(BTN_PROTEGGI_SEZIONI_0, ref _ram.tastiere[(Int32) _TASTIERE[0]].img_alien_S_2[0].img))
					MonitorSezioni_S[0] = true;
			}
			else if (Convert.ToInt32(cmbSkin.Value) == 2)
			{
				if (CaricaFile(BTN_PROTEGGI_SEZIONI_0, ref _ram.tastiere[(Int32) _TASTIERE[0]].img_alien_S_3[0].img))
					MonitorSezioni_S[0] = true;
			}
		} break;

		// Each remaining tag repeats the pattern: index n of the chosen skin array, the matching
		// button context, and MonitorSezioni_S[n].
		case "1":
		{
			if (Convert.ToInt32(cmbSkin.Value) == 0)
			{
				if (CaricaFile(BTN_AREE_ALLARMATE_1, ref _ram.tastiere[(Int32) _TASTIERE[0]].img_alien_S_1[1].img))
					MonitorSezioni_S[1] = true;
			}
			else if (Convert.ToInt32(cmbSkin.Value) == 1)
			{
				if (CaricaFile(BTN_AREE_ALLARMATE_1, ref _ram.tastiere[(Int32) _TASTIERE[0]].img_alien_S_2[1].img))
					MonitorSezioni_S[1] = true;
			}
			else if (Convert.ToInt32(cmbSkin.Value) == 2)
			{
				if (CaricaFile(BTN_AREE_ALLARMATE_1, ref _ram.tastiere[(Int32) _TASTIERE[0]].img_alien_S_3[1].img))
					MonitorSezioni_S[1] = true;
			}
		} break;

		case "2":
		{
			if (Convert.ToInt32(cmbSkin.Value) == 0)
			{
				if (CaricaFile(BTN_FOTOGRAFA1, ref _ram.tastiere[(Int32) _TASTIERE[0]].img_alien_S_1[2].img))
					MonitorSezioni_S[2] = true;
			}
			else if (Convert.ToInt32(cmbSkin.Value) == 1)
			{
				if (CaricaFile(BTN_FOTOGRAFA1, ref _ram.tastiere[(Int32) _TASTIERE[0]].img_alien_S_2[2].img))
					MonitorSezioni_S[2] = true;
			}
			else if (Convert.ToInt32(cmbSkin.Value) == 2)
			{
				if (CaricaFile(BTN_FOTOGRAFA1, ref _ram.tastiere[(Int32) _TASTIERE[0]].img_alien_S_3[2].img))
					MonitorSezioni_S[2] = true;
			}
		} break;

		case "3":
		{
			if (Convert.ToInt32(cmbSkin.Value) == 0)
			{
				if (CaricaFile(BTN_FOTOGRAFA2, ref _ram.tastiere[(Int32) _TASTIERE[0]].img_alien_S_1[3].img))
					MonitorSezioni_S[3] = true;
			}
			else if (Convert.ToInt32(cmbSkin.Value) == 1)
			{
				if (CaricaFile(BTN_FOTOGRAFA2, ref _ram.tastiere[(Int32) _TASTIERE[0]].img_alien_S_2[3].img))
					MonitorSezioni_S[3] = true;
			}
			else if (Convert.ToInt32(cmbSkin.Value) == 2)
			{
				if (CaricaFile(BTN_FOTOGRAFA2, ref _ram.tastiere[(Int32) _TASTIERE[0]].img_alien_S_3[3].img))
					MonitorSezioni_S[3] = true;
			}
		} break;

		case "4":
		{
			if (Convert.ToInt32(cmbSkin.Value) == 0)
			{
				if (CaricaFile(BTN_FOTOGRAFA3, ref _ram.tastiere[(Int32) _TASTIERE[0]].img_alien_S_1[4].img))
					MonitorSezioni_S[4] = true;
			}
			else if (Convert.ToInt32(cmbSkin.Value) == 1)
			{
				if (CaricaFile(BTN_FOTOGRAFA3, ref _ram.tastiere[(Int32) _TASTIERE[0]].img_alien_S_2[4].img))
					MonitorSezioni_S[4] = true;
			}
			else if (Convert.ToInt32(cmbSkin.Value) == 2)
			{
				if (CaricaFile(BTN_FOTOGRAFA3, ref _ram.tastiere[(Int32) _TASTIERE[0]].img_alien_S_3[4].img))
					MonitorSezioni_S[4] = true;
			}
		} break;

		case "5":
		{
			if (Convert.ToInt32(cmbSkin.Value) == 0)
			{
				if (CaricaFile(BTN_FOTOGRAFA4, ref _ram.tastiere[(Int32) _TASTIERE[0]].img_alien_S_1[5].img))
					MonitorSezioni_S[5] = true;
			}
			else if (Convert.ToInt32(cmbSkin.Value) == 1)
			{
				if (CaricaFile(BTN_FOTOGRAFA4, ref _ram.tastiere[(Int32) _TASTIERE[0]].img_alien_S_2[5].img))
					MonitorSezioni_S[5] = true;
			}
			else if (Convert.ToInt32(cmbSkin.Value) == 2)
			{
				if (CaricaFile(BTN_FOTOGRAFA4, ref _ram.tastiere[(Int32) _TASTIERE[0]].img_alien_S_3[5].img))
					MonitorSezioni_S[5] = true;
			}
		} break;

		case "6":
		{
			if (Convert.ToInt32(cmbSkin.Value) == 0)
			{
				if (CaricaFile(BTN_FOTOGRAFA5, ref _ram.tastiere[(Int32) _TASTIERE[0]].img_alien_S_1[6].img))
					MonitorSezioni_S[6] = true;
			}
			else if (Convert.ToInt32(cmbSkin.Value) == 1)
			{
				if (CaricaFile(BTN_FOTOGRAFA5, ref _ram.tastiere[(Int32) _TASTIERE[0]].img_alien_S_2[6].img))
					MonitorSezioni_S[6] = true;
			}
			else if (Convert.ToInt32(cmbSkin.Value) == 2)
			{
				if (CaricaFile(BTN_FOTOGRAFA5, ref _ram.tastiere[(Int32) _TASTIERE[0]].img_alien_S_3[6].img))
					MonitorSezioni_S[6] = true;
			}
		} break;

		case "7":
		{
			if (Convert.ToInt32(cmbSkin.Value) == 0)
			{
				if (CaricaFile(BTN_FOTOGRAFA6, ref _ram.tastiere[(Int32) _TASTIERE[0]].img_alien_S_1[7].img))
					MonitorSezioni_S[7] = true;
			}
			else if (Convert.ToInt32(cmbSkin.Value) == 1)
			{
				if (CaricaFile(BTN_FOTOGRAFA6, ref _ram.tastiere[(Int32) _TASTIERE[0]].img_alien_S_2[7].img))
					MonitorSezioni_S[7] = true;
			}
			else if (Convert.ToInt32(cmbSkin.Value) == 2)
			{
				if (CaricaFile(BTN_FOTOGRAFA6, ref _ram.tastiere[(Int32) _TASTIERE[0]].img_alien_S_3[7].img))
					MonitorSezioni_S[7] = true;
			}
		} break;

		// Tag "8" is the background: CaricaFile opens it with the JPG filter and previews it in
		// pbSfondo or pbSfondo_G, according to cmbModello.
		case "8":
		{
			if (Convert.ToInt32(cmbSkin.Value) == 0)
			{
				if (CaricaFile(IMG_SFONDO, ref _ram.tastiere[(Int32) _TASTIERE[0]].img_alien_S_1[8].img))
					MonitorSezioni_S[8] = true;
			}
			else if (Convert.ToInt32(cmbSkin.Value) == 1)
			{
				if (CaricaFile(IMG_SFONDO, ref _ram.tastiere[(Int32) _TASTIERE[0]].img_alien_S_2[8].img))
					MonitorSezioni_S[8] = true;
			}
			else if (Convert.ToInt32(cmbSkin.Value) == 2)
			{
				if (CaricaFile(IMG_SFONDO, ref _ram.tastiere[(Int32) _TASTIERE[0]].img_alien_S_3[8].img))
					MonitorSezioni_S[8] = true;
			}
		} break;
	}
    }

    }


}
