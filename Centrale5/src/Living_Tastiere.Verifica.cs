/*
 * Loads images into the skin sections of a keypad, reads keypad replies over USB and checks file
 * sizes against per-slot limits. A double-click on a section picture box takes the section from
 * the box's Tag and the target set from cmbSkin. It passes the matching img field of the keypad
 * selected by _TASTIERE[0] to CaricaFile by reference, and marks the section in MonitorSezioni_G
 * when the load succeeds. VerificaRispostaLetturaFile and VerificaRisposta only read from
 * ClassComUSB and never send anything; both compare two-byte reply codes with USBCOM_ACK and share
 * pktLen as a buffer size. VerificaDimensioniFile changes no shared state: it maps a slot number
 * to a byte limit and, on failure, to an error text built from _DatiGlobali.StringheGlobali.
 */
using DbManager;
using TALMENEX.Multislider;
using System;
using System.Drawing;
using System.Windows.Forms;

namespace Centrale5
{
    public partial class Living_Tastiere : Form
    {
        /// <summary>
        /// One flag per section, set when a new image has been loaded into that section. The array
        /// holds indexes 0-7.
        /// </summary>
        // CAPIENTE PACCHETTO DI SCAMBIO PER LA COMUNICAZIONE USB
        // DATI GENERALI DEL PROGRAMMA
        // INDIRIZZI DEI TAG DI RAM


        //ICone
        #region BOTTONI SKIN 0
        #endregion
        #region BOTTONI SKIN 1





        #endregion

        // CAPIENTE ACK



        /// <summary>
        /// Double-click handler shared by the section picture boxes. The box's Tag gives the
        /// section number, and cmbSkin picks which skin set (img_alien_G_1, _2 or _3) receives the
        /// loaded image. The section number is also passed to CaricaFile as Contesto, so sections
        /// use the size limits of slots 0-8 in VerificaDimensioniFile.
        /// </summary>
        private void pb_DblClick_G(object sender, EventArgs e)
        {
            // The cast assumes only PictureBox controls are wired to this handler; any other
            // sender throws.
            PictureBox p = (PictureBox)sender;

            // Tag must be set on every box that uses this handler. A null Tag throws here, and a
            // Tag outside "0"-"8" does nothing.
            switch (p.Tag.ToString())
            {
                // Each case repeats the same three-way skin choice. The section index appears
                // three times per line, as the Contesto argument, as the element index in
                // img_alien_G_n and as the MonitorSezioni_G index, so a new or edited case must
                // change all three together.
                case ("0"):
                    // A skin value outside 0-2 leaves the image and the monitor flag untouched.
                    if (System.Convert.ToInt32(cmbSkin.Value) == 0)
                    {
                        // The image always goes to the keypad selected by _TASTIERE[0]. The
                        // section is marked in MonitorSezioni_G only when CaricaFile reports
                        // success, so a cancelled or rejected file leaves the flag as it was.
                        if (CaricaFile(0, ref _ram.tastiere[_TASTIERE[0]].img_alien_G_1[0].img)) { MonitorSezioni_G[0] = true; }
                    }
                    else if (System.Convert.ToInt32(cmbSkin.Value) == 1)
                    {
                        // Skin 1 targets img_alien_G_2 at the same section index. Because the
                        // field is passed by ref, any assignment CaricaFile makes to it lands
                        // directly in that element.
                        if (CaricaFile(0, ref _ram.tastiere[_TASTIERE[0]].img_alien_G_2[0].img)) { MonitorSezioni_G[0] = true; }
                    }
                    else if (System.Convert.ToInt32(cmbSkin.Value) == 2)
                    {
                        // Skin 2 targets img_alien_G_3, which completes the mapping of skin value
                        // n to set img_alien_G_(n+1).
                        if (CaricaFile(0, ref _ram.tastiere[_TASTIERE[0]].img_alien_G_3[0].img)) { MonitorSezioni_G[0] = true; }
                    }
                    break;
                // Section 1 repeats the pattern. For example, with cmbSkin at 0 a successful load
                // fills img_alien_G_1[1] and sets MonitorSezioni_G[1].
                case ("1"):
                    // Convert.ToInt32 turns a null cmbSkin.Value into 0, so an empty combo selects
                    // the skin-0 set. A value that cannot be converted throws before any file is
                    // loaded.
                    if (System.Convert.ToInt32(cmbSkin.Value) == 0)
                    {
                        if (CaricaFile(1, ref _ram.tastiere[_TASTIERE[0]].img_alien_G_1[1].img)) { MonitorSezioni_G[1] = true; }
                    }
                    else if (System.Convert.ToInt32(cmbSkin.Value) == 1)
                    {
                        if (CaricaFile(1, ref _ram.tastiere[_TASTIERE[0]].img_alien_G_2[1].img)) { MonitorSezioni_G[1] = true; }
                    }
                    else if (System.Convert.ToInt32(cmbSkin.Value) == 2)
                    {
                        if (CaricaFile(1, ref _ram.tastiere[_TASTIERE[0]].img_alien_G_3[1].img)) { MonitorSezioni_G[1] = true; }
                    }
                    break;
                // With cmbSkin at 1, a successful load for section 2 lands in img_alien_G_2[2] and
                // sets MonitorSezioni_G[2]; the other two sets keep their section-2 images.
                case ("2"):
                    if (System.Convert.ToInt32(cmbSkin.Value) == 0)
                    {
                        if (CaricaFile(2, ref _ram.tastiere[_TASTIERE[0]].img_alien_G_1[2].img)) { MonitorSezioni_G[2] = true; }
                    }
                    else if (System.Convert.ToInt32(cmbSkin.Value) == 1)
                    {
                        if (CaricaFile(2, ref _ram.tastiere[_TASTIERE[0]].img_alien_G_2[2].img)) { MonitorSezioni_G[2] = true; }
                    }
                    else if (System.Convert.ToInt32(cmbSkin.Value) == 2)
                    {
                        if (CaricaFile(2, ref _ram.tastiere[_TASTIERE[0]].img_alien_G_3[2].img)) { MonitorSezioni_G[2] = true; }
                    }
                    break;
                case ("3"):
                    if (System.Convert.ToInt32(cmbSkin.Value) == 0)
                    {
                        // A false return from CaricaFile does not clear a flag set by an earlier
                        // load of the same section. In this method the flags only ever change from
                        // false to true.
                        if (CaricaFile(3, ref _ram.tastiere[_TASTIERE[0]].img_alien_G_1[3].img)) { MonitorSezioni_G[3] = true; }
                    }
                    else if (System.Convert.ToInt32(cmbSkin.Value) == 1)
                    {
                        if (CaricaFile(3, ref _ram.tastiere[_TASTIERE[0]].img_alien_G_2[3].img)) { MonitorSezioni_G[3] = true; }
                    }
                    else if (System.Convert.ToInt32(cmbSkin.Value) == 2)
                    {
                        if (CaricaFile(3, ref _ram.tastiere[_TASTIERE[0]].img_alien_G_3[3].img)) { MonitorSezioni_G[3] = true; }
                    }
                    break;
                // The target keypad is read from _TASTIERE[0] at the moment of the click. If that
                // selection changes between loads, later images go into a different keypad's
                // arrays while MonitorSezioni_G stays shared.
                case ("4"):
                    if (System.Convert.ToInt32(cmbSkin.Value) == 0)
                    {
                        if (CaricaFile(4, ref _ram.tastiere[_TASTIERE[0]].img_alien_G_1[4].img)) { MonitorSezioni_G[4] = true; }
                    }
                    else if (System.Convert.ToInt32(cmbSkin.Value) == 1)
                    {
                        if (CaricaFile(4, ref _ram.tastiere[_TASTIERE[0]].img_alien_G_2[4].img)) { MonitorSezioni_G[4] = true; }
                    }
                    else if (System.Convert.ToInt32(cmbSkin.Value) == 2)
                    {
                        if (CaricaFile(4, ref _ram.tastiere[_TASTIERE[0]].img_alien_G_3[4].img)) { MonitorSezioni_G[4] = true; }
                    }
                    break;
                case ("5"):
                    if (System.Convert.ToInt32(cmbSkin.Value) == 0)
                    {
                        if (CaricaFile(5, ref _ram.tastiere[_TASTIERE[0]].img_alien_G_1[5].img)) { MonitorSezioni_G[5] = true; }
                    }
                    else if (System.Convert.ToInt32(cmbSkin.Value) == 1)
                    {
                        if (CaricaFile(5, ref _ram.tastiere[_TASTIERE[0]].img_alien_G_2[5].img)) { MonitorSezioni_G[5] = true; }
                    }
                    else if (System.Convert.ToInt32(cmbSkin.Value) == 2)
                    {
                        if (CaricaFile(5, ref _ram.tastiere[_TASTIERE[0]].img_alien_G_3[5].img)) { MonitorSezioni_G[5] = true; }
                    }
                    break;
                // Each skin set keeps its own image per section. Loading section 6 under skin 1
                // therefore leaves img_alien_G_1[6] and img_alien_G_3[6] unchanged.
                case ("6"):
                    if (System.Convert.ToInt32(cmbSkin.Value) == 0)
                    {
                        if (CaricaFile(6, ref _ram.tastiere[_TASTIERE[0]].img_alien_G_1[6].img)) { MonitorSezioni_G[6] = true; }
                    }
                    else if (System.Convert.ToInt32(cmbSkin.Value) == 1)
                    {
                        if (CaricaFile(6, ref _ram.tastiere[_TASTIERE[0]].img_alien_G_2[6].img)) { MonitorSezioni_G[6] = true; }
                    }
                    else if (System.Convert.ToInt32(cmbSkin.Value) == 2)
                    {
                        if (CaricaFile(6, ref _ram.tastiere[_TASTIERE[0]].img_alien_G_3[6].img)) { MonitorSezioni_G[6] = true; }
                    }
                    break;
                // Section 7 is the last section whose Contesto has the 12284-byte limit in
                // VerificaDimensioniFile.
                case ("7"):
                    if (System.Convert.ToInt32(cmbSkin.Value) == 0)
                    {
                        if (CaricaFile(7, ref _ram.tastiere[_TASTIERE[0]].img_alien_G_1[7].img)) { MonitorSezioni_G[7] = true; }
                    }
                    else if (System.Convert.ToInt32(cmbSkin.Value) == 1)
                    {
                        if (CaricaFile(7, ref _ram.tastiere[_TASTIERE[0]].img_alien_G_2[7].img)) { MonitorSezioni_G[7] = true; }
                    }
                    else if (System.Convert.ToInt32(cmbSkin.Value) == 2)
                    {
                        if (CaricaFile(7, ref _ram.tastiere[_TASTIERE[0]].img_alien_G_3[7].img)) { MonitorSezioni_G[7] = true; }
                    }
                    break;
                // Section 8 passes Contesto 8, whose limit is 122876 bytes rather than the 12284
                // bytes of sections 0-7, so this section accepts much larger files.
                case ("8"):
                    if (System.Convert.ToInt32(cmbSkin.Value) == 0)
                    {
                        if (CaricaFile(8, ref _ram.tastiere[_TASTIERE[0]].img_alien_G_1[8].img)) { MonitorSezioni_G[8] = true; }
                    }
                    else if (System.Convert.ToInt32(cmbSkin.Value) == 1)
                    {
                        if (CaricaFile(8, ref _ram.tastiere[_TASTIERE[0]].img_alien_G_2[8].img)) { MonitorSezioni_G[8] = true; }
                    }
                    else if (System.Convert.ToInt32(cmbSkin.Value) == 2)
                    {
                        if (CaricaFile(8, ref _ram.tastiere[_TASTIERE[0]].img_alien_G_3[8].img)) { MonitorSezioni_G[8] = true; }
                    }
                    break;
            }
        }

        private bool LeggiVersioneTastiera(ClassComUSB ClassUsb)
        {
            // Always returns false.
            bool retval = false;

            return retval;
        }

        /// <summary>
        /// Reads the keypad's reply while a file is being read back. Contesto 0 expects a 6-byte
        /// header carrying the file length and an ACK code; Contesto 1 copies one data packet of up
        /// to pktLen bytes into BuffRes. Any other Contesto leaves the reply unread and returns
        /// false.
        /// </summary>
        private bool VerificaRispostaLetturaFile(ClassComUSB ClassUsb, int Contesto, ref byte[] BuffRes, ref int iFileSize)
        {
            // BuffTemp is allocated inside each case at the size that case expects. For a Contesto
            // with no case it stays null and is never touched.
            byte[] BuffTemp = null;
            // Codice holds the two-byte reply code assembled in case 0. The data-packet case does
            // not check any code.
            int Codice = 0;
            // ClassUsb.Read fills nLetti through ref with the number of bytes received. The checks
            // below compare that count, not the buffer length, against the expected size.
            int nLetti = 0;
            // retval starts false, so a failed read, a short header or an unmatched Contesto all
            // return false without assigning it again.
            bool retval = false;



            switch (Contesto)
            {


                // Header phase. The parsed length is returned through iFileSize, and BuffRes is
                // not touched in this case.
                case 0:
                    // Six bytes: four length bytes followed by two code bytes.
                    BuffTemp = new byte[6];
                    // If Read itself reports failure, nothing is parsed, and both iFileSize and
                    // retval keep their values on entry.
                    if (ClassUsb.Read(300, 6, ref BuffTemp, ref nLetti) == true)
                    {
                        // Only a full 6-byte reply is parsed; on a short read iFileSize keeps the
                        // caller's value.
                        if (nLetti == 6)
                        {
                            // The length comes big-endian from bytes 0-3, e.g. 00 00 30 00 gives
                            // 12288. BuffTemp[0] is shifted into the sign bit, so a first byte of
                            // 0x80 or above yields a negative size.
                            iFileSize = ((BuffTemp[0] << 24) | (BuffTemp[1] << 16) | (BuffTemp[2] << 8) | BuffTemp[3]);   //ottiene lunghezza file
                            // The ACK code comes little-endian from bytes 4-5, unlike the length:
                            // USBCOM_ACK 65531 is 0xFFFB, so it arrives as FB FF.
                            Codice = ((BuffTemp[5] << 8) | BuffTemp[4]);		//controlla se ACK
                            // iFileSize is assigned before the code check, so a full header with a
                            // wrong code still overwrites the caller's size while returning false.
                            // For example, 00 00 30 00 FB FF gives 12288 and true, while 00 00 30
                            // 00 00 00 gives 12288 and false.
                            if (Codice == USBCOM_ACK)  retval = true;
                        }
                        else retval = false;

                    }
                    else retval = false;



                    break;


                // Data phase. Unlike the header, a reply shorter than pktLen is accepted; any
                // successful read counts.
                case 1:
                    // A fresh pktLen-sized buffer is allocated for every packet, so bytes from an
                    // earlier packet never appear in this one.
                    BuffTemp = new byte[pktLen];
                    if (ClassUsb.Read(300, pktLen, ref BuffTemp, ref nLetti) == true)
                    {
                        // BuffRes is sized to the bytes actually received, so the caller sees the
                        // packet length as BuffRes.Length rather than pktLen. If nothing was
                        // received it is an empty array.
                        BuffRes = new byte[nLetti];
                        // Only the received bytes are copied. A 40-byte reply gives a 40-byte
                        // BuffRes whatever pktLen is.
                        for (int iNData = 0; iNData < nLetti; iNData++) BuffRes[iNData] = BuffTemp[iNData];

                        // The result is true even when nLetti is zero, so an empty packet is
                        // reported as success with an empty BuffRes.
                        retval = true;

                    }
                    else retval = false;

                    break;
            }

            // The caller must check the returned value before using iFileSize or BuffRes, since a
            // false return can leave either one at its value on entry.
            return retval;
        }


        /// <summary>
        /// Checks the keypad's reply after a write command. Contesto picks the reply shape: the GIF
        /// command returns a 242-byte data block, and every other command returns a 2-byte ACK.
        /// </summary>
        private bool VerificaRisposta(ClassComUSB ClassUsb, int Contesto, ref byte[] BuffRes)
        {
            // The default path reads 2 bytes into this pktLen-sized buffer, so pktLen must be at
            // least 2. The GIF path does not use this buffer.
            byte[] BuffTemp = new byte[pktLen];
            int Codice = 0;
            // nLetti carries the received count from ClassUsb.Read and decides success in both
            // branches.
            int nLetti = 0;
            // retval starts false, so a failed Read in either branch returns false without another
            // assignment.
            bool retval = false;


            // Here Contesto is a command code rather than the 0/1 phase used by
            // VerificaRispostaLetturaFile. Only the GIF constant gets special handling, and every
            // other value, known or not, takes the ACK read.
            switch (Contesto)
            {
                // For this command the reply is image data, not an ACK. It goes straight into
                // BuffRes, which is replaced by a new 242-byte array before the read.
                case USBCOM_WRITE_GIF_TALMENEX_SKIN_2:  //gif
                    //scarico immagine
                    BuffRes = new byte[242];
                    // BuffRes is replaced before the read, so the caller's variable points to the
                    // new 242-byte array even when the read fails or is short. Its content is then
                    // only what Read wrote into it.
                    if (ClassUsb.Read(500, 242, ref BuffRes, ref nLetti) == true)
                    {
                        // A partial block counts as a failure even though the read call itself
                        // succeeded.
                        if (nLetti == 242) retval = true;
                        else retval = false;
                    }
                    break;
                // In the ACK path BuffRes is never assigned, so the caller's array comes back
                // unchanged.
                default:
                    // Both this read and the GIF read allow 500, where the file-read replies above
                    // allow 300.
                    if (ClassUsb.Read(500, 2, ref BuffTemp, ref nLetti) == true)
                    {
                        // A reply of any length other than 2 skips the code check and returns
                        // false.
                        if (nLetti == 2)
                        {
                            // Same little-endian layout as the file-read header: FB FF gives
                            // 65531, which is USBCOM_ACK. Any other code, or a reply that is not
                            // exactly 2 bytes, returns false.
                            Codice = ((BuffTemp[1] << 8) | BuffTemp[0]);
                            if (Codice == USBCOM_ACK) retval = true;
                            else retval = false;
                        }
                    }
                    break;
            }

            // True means either a full 242-byte GIF block or an exact ACK. The caller cannot tell
            // which from the result alone, only from the Contesto it passed.
            return retval;
        }

        /// <summary>
        /// Checks a file length against the limit for slot Contesto. On failure it returns false
        /// and builds msg from the shared lookup string 142 plus a text naming the slot. Slots 21,
        /// 22, 27 and 28, and any Contesto not listed, have no limit and always pass.
        /// </summary>
        private bool VerificaDimensioniFile(int Contesto, int FileLen, ref string msg)
        {
            // retval starts true, so every Contesto without a case, including negative numbers and
            // gaps such as 56, 57, 64 and 65, passes with msg empty.
            bool retval = true;

            // msg is cleared first so a passing check never hands back text left from an earlier
            // call.
            msg = "";

            // At most one case runs, so msg is either empty or holds exactly one failure text.
            switch (Contesto)
            {
                case 0:
                    // Every limit in this switch is 4 less than a round size: 12284 = 12288 - 4,
                    // 8188 = 8192 - 4, 4092 = 4096 - 4, 122876 = 122880 - 4. Keep that relation if
                    // a limit changes.
                    if (FileLen > 12284)
                    { retval = false; msg = myLib.StringheFunct.CercaStringa(9815, _DatiGlobali.StringheGlobali, 142, true) + myLib.StringheFunct.CercaStringa(9815, _DatiGlobali.StringheGlobali, 143, true); }
                    break;
                case 1:
                    // The test is strictly greater-than, so a 12284-byte file passes and a
                    // 12285-byte file fails. The same holds at every limit in this switch, and any
                    // negative FileLen passes.
                    if (FileLen > 12284)
                    { retval = false; msg = myLib.StringheFunct.CercaStringa(9815, _DatiGlobali.StringheGlobali, 142, true) + myLib.StringheFunct.CercaStringa(9815, _DatiGlobali.StringheGlobali, 144, true); }
                    break;
                case 2:
                    // Slots 0-7 differ only in the second string index, which runs 143 to 150. The
                    // first lookup, 142, is the same in every failure message.
                    if (FileLen > 12284)
                    { retval = false; msg = myLib.StringheFunct.CercaStringa(9815, _DatiGlobali.StringheGlobali, 142, true) + myLib.StringheFunct.CercaStringa(9815, _DatiGlobali.StringheGlobali, 145, true); }
                    break;
                case 3:
                    if (FileLen > 12284)
                    { retval = false; msg = myLib.StringheFunct.CercaStringa(9815, _DatiGlobali.StringheGlobali, 142, true) + myLib.StringheFunct.CercaStringa(9815, _DatiGlobali.StringheGlobali, 146, true); }
                    break;
                case 4:
                    if (FileLen > 12284)
                    { retval = false; msg = myLib.StringheFunct.CercaStringa(9815, _DatiGlobali.StringheGlobali, 142, true) + myLib.StringheFunct.CercaStringa(9815, _DatiGlobali.StringheGlobali, 147, true); }
                    break;
                case 5:
                    if (FileLen > 12284)
                    { retval = false; msg = myLib.StringheFunct.CercaStringa(9815, _DatiGlobali.StringheGlobali, 142, true) + myLib.StringheFunct.CercaStringa(9815, _DatiGlobali.StringheGlobali, 148, true); }
                    break;
                case 6:
                    if (FileLen > 12284)
                    { retval = false; msg = myLib.StringheFunct.CercaStringa(9815, _DatiGlobali.StringheGlobali, 142, true) + myLib.StringheFunct.CercaStringa(9815, _DatiGlobali.StringheGlobali, 149, true); }
                    break;
                case 7:
                    if (FileLen > 12284)
                    { retval = false; msg = myLib.StringheFunct.CercaStringa(9815, _DatiGlobali.StringheGlobali, 142, true) + myLib.StringheFunct.CercaStringa(9815, _DatiGlobali.StringheGlobali, 150, true); }
                    break;
                case 8:
                    // Slot 8 allows about ten times the size of slots 0-7.
                    if (FileLen > 122876)
                    { retval = false; msg = myLib.StringheFunct.CercaStringa(9815, _DatiGlobali.StringheGlobali, 142, true) + myLib.StringheFunct.CercaStringa(9815, _DatiGlobali.StringheGlobali, 151, true); }
                    break;
                // Slots 9-17 share the 8188 limit. For example, a 9000-byte file for slot 12
                // fails, and msg is string 142 followed by string 155.
                case 9:
                    if (FileLen > 8188)
                    { retval = false; msg = myLib.StringheFunct.CercaStringa(9815, _DatiGlobali.StringheGlobali, 142, true) + myLib.StringheFunct.CercaStringa(9815, _DatiGlobali.StringheGlobali, 152, true); }
                    break;
                case 10:
                    if (FileLen > 8188)
                    { retval = false; msg = myLib.StringheFunct.CercaStringa(9815, _DatiGlobali.StringheGlobali, 142, true) + myLib.StringheFunct.CercaStringa(9815, _DatiGlobali.StringheGlobali, 153, true); }
                    break;
                case 11:
                    if (FileLen > 8188)
                    { retval = false; msg = myLib.StringheFunct.CercaStringa(9815, _DatiGlobali.StringheGlobali, 142, true) + myLib.StringheFunct.CercaStringa(9815, _DatiGlobali.StringheGlobali, 154, true); }
                    break;
                case 12:
                    if (FileLen > 8188)
                    { retval = false; msg = myLib.StringheFunct.CercaStringa(9815, _DatiGlobali.StringheGlobali, 142, true) + myLib.StringheFunct.CercaStringa(9815, _DatiGlobali.StringheGlobali, 155, true); }
                    break;
                case 13:
                    if (FileLen > 8188)
                    { retval = false; msg = myLib.StringheFunct.CercaStringa(9815, _DatiGlobali.StringheGlobali, 142, true) + myLib.StringheFunct.CercaStringa(9815, _DatiGlobali.StringheGlobali, 156, true); }
                    break;
                case 14:
                    if (FileLen > 8188)
                    { retval = false; msg = myLib.StringheFunct.CercaStringa(9815, _DatiGlobali.StringheGlobali, 142, true) + myLib.StringheFunct.CercaStringa(9815, _DatiGlobali.StringheGlobali, 157, true); }
                    break;
                case 15:
                    if (FileLen > 8188)
                    { retval = false; msg = myLib.StringheFunct.CercaStringa(9815, _DatiGlobali.StringheGlobali, 142, true) + myLib.StringheFunct.CercaStringa(9815, _DatiGlobali.StringheGlobali, 158, true); }
                    break;
                // The second index goes up by one for each slot that has a limit, so slot n here
                // uses 143 + n: slot 16 uses 159 and slot 17 uses 160.
                case 16:
                    if (FileLen > 8188)
                    { retval = false; msg = myLib.StringheFunct.CercaStringa(9815, _DatiGlobali.StringheGlobali, 142, true) + myLib.StringheFunct.CercaStringa(9815, _DatiGlobali.StringheGlobali, 159, true); }
                    break;
                case 17:
                    if (FileLen > 8188)
                    { retval = false; msg = myLib.StringheFunct.CercaStringa(9815, _DatiGlobali.StringheGlobali, 142, true) + myLib.StringheFunct.CercaStringa(9815, _DatiGlobali.StringheGlobali, 160, true); }
                    break;
                case 18:
                    // 102396 = 102400 - 4; 245756 below is 245760 - 4 and 327676 is 327680 - 4.
                    if (FileLen > 102396)
                    { retval = false; msg = myLib.StringheFunct.CercaStringa(9815, _DatiGlobali.StringheGlobali, 142, true) + myLib.StringheFunct.CercaStringa(9815, _DatiGlobali.StringheGlobali, 161, true); }
                    break;
                // Slot 19 takes string 162 and slot 20 takes 163. The next slot with a limit, 23,
                // takes 164, because slots 21 and 22 add no string.
                case 19:
                    if (FileLen > 245756)
                    { retval = false; msg = myLib.StringheFunct.CercaStringa(9815, _DatiGlobali.StringheGlobali, 142, true) + myLib.StringheFunct.CercaStringa(9815, _DatiGlobali.StringheGlobali, 162, true); }
                    break;
                case 20:
                    if (FileLen > 327676)
                    { retval = false; msg = myLib.StringheFunct.CercaStringa(9815, _DatiGlobali.StringheGlobali, 142, true) + myLib.StringheFunct.CercaStringa(9815, _DatiGlobali.StringheGlobali, 163, true); }
                    break;
                // Slots 21 and 22 leave retval true and msg as the empty string set above,
                // whatever FileLen is.
                case 21:
                    break;
                case 22:
                    break;
                case 23:
                    // Slots 23 and 29-55 share the 4092 limit, and each has its own message string
                    // from 164 upward.
                    if (FileLen > 4092)
                    { retval = false; msg = myLib.StringheFunct.CercaStringa(9815, _DatiGlobali.StringheGlobali, 142, true) + myLib.StringheFunct.CercaStringa(9815, _DatiGlobali.StringheGlobali, 164, true); }
                    break;
                case 24:
                    // 40956 = 40960 - 4; 491516 in slot 26 is 491520 - 4.
                    if (FileLen > 40956)
                    { retval = false; msg = myLib.StringheFunct.CercaStringa(9815, _DatiGlobali.StringheGlobali, 142, true) + myLib.StringheFunct.CercaStringa(9815, _DatiGlobali.StringheGlobali, 165, true); }
                    break;
                case 25:
                    // Slot 25 shares slot 18's 102396 limit but has its own message string, 166.
                    if (FileLen > 102396)
                    { retval = false; msg = myLib.StringheFunct.CercaStringa(9815, _DatiGlobali.StringheGlobali, 142, true) + myLib.StringheFunct.CercaStringa(9815, _DatiGlobali.StringheGlobali, 166, true); }
                    break;
                case 26:
                    if (FileLen > 491516)
                    { retval = false; msg = myLib.StringheFunct.CercaStringa(9815, _DatiGlobali.StringheGlobali, 142, true) + myLib.StringheFunct.CercaStringa(9815, _DatiGlobali.StringheGlobali, 167, true); }
                    break;
                // Slots 27 and 28 behave like 21 and 22: no limit and no message string.
                case 27:
                    break;
                case 28:
                    break;
                // The message index resumes at 168, right after slot 26's 167, because slots 27
                // and 28 use none. From here slot n uses 139 + n, up to slot 55 with 194.
                case 29:
                    if (FileLen > 4092)
                    { retval = false; msg = myLib.StringheFunct.CercaStringa(9815, _DatiGlobali.StringheGlobali, 142, true) + myLib.StringheFunct.CercaStringa(9815, _DatiGlobali.StringheGlobali, 168, true); }
                    break;
                case 30:
                    if (FileLen > 4092)
                    { retval = false; msg = myLib.StringheFunct.CercaStringa(9815, _DatiGlobali.StringheGlobali, 142, true) + myLib.StringheFunct.CercaStringa(9815, _DatiGlobali.StringheGlobali, 169, true); }
                    break;
                case 31:
                    if (FileLen > 4092)
                    { retval = false; msg = myLib.StringheFunct.CercaStringa(9815, _DatiGlobali.StringheGlobali, 142, true) + myLib.StringheFunct.CercaStringa(9815, _DatiGlobali.StringheGlobali, 170, true); }
                    break;
                case 32:
                    if (FileLen > 4092)
                    { retval = false; msg = myLib.StringheFunct.CercaStringa(9815, _DatiGlobali.StringheGlobali, 142, true) + myLib.StringheFunct.CercaStringa(9815, _DatiGlobali.StringheGlobali, 171, true); }
                    break;
                case 33:
                    if (FileLen > 4092)
                    { retval = false; msg = myLib.StringheFunct.CercaStringa(9815, _DatiGlobali.StringheGlobali, 142, true) + myLib.StringheFunct.CercaStringa(9815, _DatiGlobali.StringheGlobali, 172, true); }
                    break;
                case 34:
                    if (FileLen > 4092)
                    { retval = false; msg = myLib.StringheFunct.CercaStringa(9815, _DatiGlobali.StringheGlobali, 142, true) + myLib.StringheFunct.CercaStringa(9815, _DatiGlobali.StringheGlobali, 173, true); }
                    break;
                case 35:
                    if (FileLen > 4092)
                    { retval = false; msg = myLib.StringheFunct.CercaStringa(9815, _DatiGlobali.StringheGlobali, 142, true) + myLib.StringheFunct.CercaStringa(9815, _DatiGlobali.StringheGlobali, 174, true); }
                    break;
                case 36:
                    if (FileLen > 4092)
                    { retval = false; msg = myLib.StringheFunct.CercaStringa(9815, _DatiGlobali.StringheGlobali, 142, true) + myLib.StringheFunct.CercaStringa(9815, _DatiGlobali.StringheGlobali, 175, true); }
                    break;
                case 37:
                    if (FileLen > 4092)
                    { retval = false; msg = myLib.StringheFunct.CercaStringa(9815, _DatiGlobali.StringheGlobali, 142, true) + myLib.StringheFunct.CercaStringa(9815, _DatiGlobali.StringheGlobali, 176, true); }
                    break;
                case 38:
                    if (FileLen > 4092)
                    { retval = false; msg = myLib.StringheFunct.CercaStringa(9815, _DatiGlobali.StringheGlobali, 142, true) + myLib.StringheFunct.CercaStringa(9815, _DatiGlobali.StringheGlobali, 177, true); }
                    break;
                case 39:
                    if (FileLen > 4092)
                    { retval = false; msg = myLib.StringheFunct.CercaStringa(9815, _DatiGlobali.StringheGlobali, 142, true) + myLib.StringheFunct.CercaStringa(9815, _DatiGlobali.StringheGlobali, 178, true); }
                    break;
                // Slot 40 checks against 4092, so a 4096-byte file already fails here and msg ends
                // with string 179.
                case 40:
                    if (FileLen > 4092)
                    { retval = false; msg = myLib.StringheFunct.CercaStringa(9815, _DatiGlobali.StringheGlobali, 142, true) + myLib.StringheFunct.CercaStringa(9815, _DatiGlobali.StringheGlobali, 179, true); }
                    break;
                case 41:
                    if (FileLen > 4092)
                    { retval = false; msg = myLib.StringheFunct.CercaStringa(9815, _DatiGlobali.StringheGlobali, 142, true) + myLib.StringheFunct.CercaStringa(9815, _DatiGlobali.StringheGlobali, 180, true); }
                    break;
                case 42:
                    if (FileLen > 4092)
                    { retval = false; msg = myLib.StringheFunct.CercaStringa(9815, _DatiGlobali.StringheGlobali, 142, true) + myLib.StringheFunct.CercaStringa(9815, _DatiGlobali.StringheGlobali, 181, true); }
                    break;
                case 43:
                    if (FileLen > 4092)
                    { retval = false; msg = myLib.StringheFunct.CercaStringa(9815, _DatiGlobali.StringheGlobali, 142, true) + myLib.StringheFunct.CercaStringa(9815, _DatiGlobali.StringheGlobali, 182, true); }
                    break;
                case 44:
                    if (FileLen > 4092)
                    { retval = false; msg = myLib.StringheFunct.CercaStringa(9815, _DatiGlobali.StringheGlobali, 142, true) + myLib.StringheFunct.CercaStringa(9815, _DatiGlobali.StringheGlobali, 183, true); }
                    break;
                case 45:
                    if (FileLen > 4092)
                    { retval = false; msg = myLib.StringheFunct.CercaStringa(9815, _DatiGlobali.StringheGlobali, 142, true) + myLib.StringheFunct.CercaStringa(9815, _DatiGlobali.StringheGlobali, 184, true); }
                    break;
                case 46:
                    if (FileLen > 4092)
                    { retval = false; msg = myLib.StringheFunct.CercaStringa(9815, _DatiGlobali.StringheGlobali, 142, true) + myLib.StringheFunct.CercaStringa(9815, _DatiGlobali.StringheGlobali, 185, true); }
                    break;
                case 47:
                    if (FileLen > 4092)
                    { retval = false; msg = myLib.StringheFunct.CercaStringa(9815, _DatiGlobali.StringheGlobali, 142, true) + myLib.StringheFunct.CercaStringa(9815, _DatiGlobali.StringheGlobali, 186, true); }
                    break;
                case 48:
                    if (FileLen > 4092)
                    { retval = false; msg = myLib.StringheFunct.CercaStringa(9815, _DatiGlobali.StringheGlobali, 142, true) + myLib.StringheFunct.CercaStringa(9815, _DatiGlobali.StringheGlobali, 187, true); }
                    break;
                case 49:
                    if (FileLen > 4092)
                    { retval = false; msg = myLib.StringheFunct.CercaStringa(9815, _DatiGlobali.StringheGlobali, 142, true) + myLib.StringheFunct.CercaStringa(9815, _DatiGlobali.StringheGlobali, 188, true); }
                    break;
                case 50:
                    if (FileLen > 4092)
                    { retval = false; msg = myLib.StringheFunct.CercaStringa(9815, _DatiGlobali.StringheGlobali, 142, true) + myLib.StringheFunct.CercaStringa(9815, _DatiGlobali.StringheGlobali, 189, true); }
                    break;
                case 51:
                    if (FileLen > 4092)
                    { retval = false; msg = myLib.StringheFunct.CercaStringa(9815, _DatiGlobali.StringheGlobali, 142, true) + myLib.StringheFunct.CercaStringa(9815, _DatiGlobali.StringheGlobali, 190, true); }
                    break;
                case 52:
                    if (FileLen > 4092)
                    { retval = false; msg = myLib.StringheFunct.CercaStringa(9815, _DatiGlobali.StringheGlobali, 142, true) + myLib.StringheFunct.CercaStringa(9815, _DatiGlobali.StringheGlobali, 191, true); }
                    break;
                case 53:
                    if (FileLen > 4092)
                    { retval = false; msg = myLib.StringheFunct.CercaStringa(9815, _DatiGlobali.StringheGlobali, 142, true) + myLib.StringheFunct.CercaStringa(9815, _DatiGlobali.StringheGlobali, 192, true); }
                    break;
                case 54:
                    if (FileLen > 4092)
                    { retval = false; msg = myLib.StringheFunct.CercaStringa(9815, _DatiGlobali.StringheGlobali, 142, true) + myLib.StringheFunct.CercaStringa(9815, _DatiGlobali.StringheGlobali, 193, true); }
                    break;
                // Slot 55 is the last slot whose slot text comes from the string table; its index,
                // 194, ends that run.
                case 55:
                    if (FileLen > 4092)
                    { retval = false; msg = myLib.StringheFunct.CercaStringa(9815, _DatiGlobali.StringheGlobali, 142, true) + myLib.StringheFunct.CercaStringa(9815, _DatiGlobali.StringheGlobali, 194, true); }
                    break;
                // From here the slot name is a fixed English suffix instead of a looked-up string,
                // so these messages are not localized. 16380 = 16384 - 4.
                case 58:
                    // Slots 56 and 57 have no case, so they pass like any unlisted slot. Slots 58
                    // and 59 have the 16380 limit.
                    if (FileLen > 16380)
                    { retval = false; msg = myLib.StringheFunct.CercaStringa(9815, _DatiGlobali.StringheGlobali, 142, true) + " (Icon tast_lock)"; }
                    break;
                case 59:
                    if (FileLen > 16380)
                    { retval = false; msg = myLib.StringheFunct.CercaStringa(9815, _DatiGlobali.StringheGlobali, 142, true) + " (Icon proxi_lock)"; }
                    break;
                // Slots 60-63 and 66-69 use the 4092 limit again. Their suffixes number Icon 25 to
                // 32 without a gap, even though the slot numbers skip 64 and 65.
                case 60:
                    if (FileLen > 4092)
                    { retval = false; msg = myLib.StringheFunct.CercaStringa(9815, _DatiGlobali.StringheGlobali, 142, true) + " (Icon 25)"; }
                    break;
                case 61:
                    if (FileLen > 4092)
                    { retval = false; msg = myLib.StringheFunct.CercaStringa(9815, _DatiGlobali.StringheGlobali, 142, true) + " (Icon 26)"; }
                    break;
                case 62:
                    if (FileLen > 4092)
                    { retval = false; msg = myLib.StringheFunct.CercaStringa(9815, _DatiGlobali.StringheGlobali, 142, true) + " (Icon 27)"; }
                    break;
                case 63:
                    if (FileLen > 4092)
                    { retval = false; msg = myLib.StringheFunct.CercaStringa(9815, _DatiGlobali.StringheGlobali, 142, true) + " (Icon 28)"; }
                    break;
                // Slots 64 and 65 have no case and always pass. Slot 66 continues the suffix
                // numbering at Icon 29, right after slot 63's Icon 28.
                case 66:
                    if (FileLen > 4092)
                    { retval = false; msg = myLib.StringheFunct.CercaStringa(9815, _DatiGlobali.StringheGlobali, 142, true) + " (Icon 29)"; }
                    break;
                case 67:
                    if (FileLen > 4092)
                    { retval = false; msg = myLib.StringheFunct.CercaStringa(9815, _DatiGlobali.StringheGlobali, 142, true) + " (Icon 30)"; }
                    break;
                case 68:
                    if (FileLen > 4092)
                    { retval = false; msg = myLib.StringheFunct.CercaStringa(9815, _DatiGlobali.StringheGlobali, 142, true) + " (Icon 31)"; }
                    break;
                case 69:
                    if (FileLen > 4092)
                    { retval = false; msg = myLib.StringheFunct.CercaStringa(9815, _DatiGlobali.StringheGlobali, 142, true) + " (Icon 32)"; }
                    break;
            }

            // On false, msg holds the text built by the single matching case; on true it is always
            // the empty string set at entry.
            return retval;
        }
    }
}
