/*
 * Moves byte payloads between the form and a device reached through ClassComUSB on the port
 * gsPort, using fixed-size command packets. Every packet is finished by riempiBufferCRC and
 * checked before the next one is sent. The two InviaFile overloads split an image into packets
 * counted in units of 500: the first carries a command chosen by CodificaComando plus the total
 * length, later ones are tagged USBCOM_CONTINUE, and the last one USBCOM_TERMINATED. LeggiFile and
 * LeggiFile_ME first request a named file, learn its size from the reply, then pull it block by
 * block at a growing offset. isVersione500 classifies the firmware version string, and the
 * ArrayImmagine helpers pick stored image arrays from _ram by context and skin.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using System.Threading;
using Infragistics.Win;
using Infragistics.Win.UltraWinGrid;
using Infragistics.Win.UltraWinEditors;
using Personal;
using myLib;

namespace Centrale5
{
    public partial class Living_Tastiere : System.Windows.Forms.Form
    {
        #region "Gestione Send - Functions per Invio dati a USB" 
           
        /// <summary>
        /// Returns true only when every packet of the image was accepted by VerificaRisposta. The
        /// caller's BuffRes is passed by ref to each of those checks. progressBar1 may be null, in
        /// which case no progress is shown. A size rejection from VerificaDimensioniFile shows
        /// ErrMess even when bMessage is false, and returns false.
        /// </summary>
        public bool InviaFile(int Contesto, byte[] imgSelect, ref ProgressBar progressBar1, bool bMessage, ref byte[] BuffRes )
        {
            // bRit holds the result of the latest packet check and becomes the return value on the
            // opened path; bRes stays false on every early exit.
            bool bRes = false;
            bool bRit = false;
            bool bOpen = false;
            ClassComUSB pUSB = null;

            try
            {
                byte[] _imgSelect = new byte[imgSelect.Length];
                string ErrMess = "";

                imgSelect.CopyTo(_imgSelect, 0);
                // The size check uses the original array's length for this Contesto. Nothing is
                // opened or sent when it fails.
                if (VerificaDimensioniFile(Contesto, imgSelect.Length, ref ErrMess))
                {
                    if (_imgSelect != null)
                    {
                        // A fresh port object is created per call. It is closed after the packet
                        // loop or in the catch, but not on the branch where Open fails.
                        pUSB = new ClassComUSB("COM");
                        bOpen = pUSB.Open(gsPort);

                        if (bOpen)
                        { 
                            if (progressBar1 != null)
                            {
                                progressBar1.Value = 0;
                                progressBar1.Visible = true;
                            }
                            // A single pktLen buffer is reused for every packet of the transfer.
                            byte[] bBufferCMD = new byte[pktLen];

                            // Images shorter than pktLen send nothing. bRit stays false, so the
                            // method closes the port and returns false.
                            if (_imgSelect.Length >= pktLen)
                            {
                                int pktNum = 0;

                                // USBCOM_WRITE_GIF_TALMENEX_SKIN_2 always goes as one first
                                // packet, whatever the size. Otherwise the count is the ceiling of
                                // (length + 4) / 500. For 1200 bytes, 1204 / 500 is 2 remainder
                                // 204, giving 3 packets; for 996 bytes, 1000 divides exactly,
                                // giving 2.
                                if (Contesto == USBCOM_WRITE_GIF_TALMENEX_SKIN_2) pktNum = 1;
                                else
                                {
                                    if ((_imgSelect.Length + 4) % 500 == 0)
                                    { pktNum = (_imgSelect.Length + 4) / 500; }
                                    else
                                    { pktNum = ((_imgSelect.Length + 4) / 500) + 1; }
                                }
                                if (progressBar1 != null) progressBar1.Maximum = pktNum;

                                //Lunghezza pure con il crc il tipo del file e la dimensone su 4 byte
                                uint nLun = 0;
                                // nLun starts at length + 4 and drops by 500 after each packet. It
                                // is what decides between CONTINUE and TERMINATED for the later
                                // packets.
                                nLun = (uint)(_imgSelect.Length + 4);

                                //Variabile che condensa i dati da scrivere nella SD
                                uint nIndLetto = 0;

                                // Each pass builds, CRC-stamps, writes and verifies one packet. A
                                // failed check stops the loop, and bRit then carries false to the
                                // result.
                                for (int k = 0; k < pktNum; k++)
                                {
                                    // len and codCMD are reset and the buffer zeroed on every
                                    // pass, so nothing from an earlier, longer packet survives
                                    // into a shorter one.
                                    uint len = 0;
                                    int codCMD = 0;

                                    //Pulizia buffer di invio
                                    for (int i = 0; i < bBufferCMD.Length; i++) { bBufferCMD[i] = 0; }
                                    codCMD = 0;

                                    //Primo blocco speciale
                                    if (k == 0)
                                    {
                                        // The first packet's command comes from CodificaComando,
                                        // using Contesto and the skin selected in cmbSkin plus
                                        // one, so a combo value of 0 is passed as 1.
                                        codCMD = CodificaComando(Contesto, Convert.ToInt32(cmbSkin.Value) + 1);
                                        len = 500;
                                        riempiBufferCMD(ref bBufferCMD, codCMD, len);

                                        //Riscrivo la lunghezza reale nel campo prima del CRC.
                                        len = nLun - 4;
                                        // riempiBufferCMD wrote the header with 500; these four
                                        // bytes then overwrite the length field with nLun - 4, the
                                        // image length itself. The most significant byte goes at
                                        // the position named ..._4 and the least at ..._1. For
                                        // 1200 bytes, the bytes shifted by 16 and 8 and the low
                                        // byte are 0, 4 and 176.
                                        bBufferCMD[USBCOM_WRITE_GIF_BUTTON_4_SKIN_0] = (byte)(len >> USBCOM_WRITE_MAIN_BUTTON_3_SKIN_1);
                                        bBufferCMD[USBCOM_WRITE_GIF_BUTTON_3_SKIN_0] = (byte)(len >> 16);
                                        bBufferCMD[USBCOM_WRITE_GIF_BUTTON_2_SKIN_0] = (byte)(len >> 8);
                                        bBufferCMD[USBCOM_WRITE_GIF_BUTTON_1_SKIN_0] = (byte)(len);

                                        // Image data starts at index 16 and fills the rest of the
                                        // buffer, so this packet carries pktLen - 16 image bytes
                                        // taken from offset 0.
                                        for (int i = 16; i < bBufferCMD.Length; i++) { bBufferCMD[i] = _imgSelect[i - 16]; }

                                        // The remaining count drops by a full 500 while the read
                                        // position moves to image offset 496. With 1200 bytes,
                                        // nLun goes from 1204 to 704 and nIndLetto to 496.
                                        nLun -= 500;
                                        nIndLetto += 496;
                                    }
                                    else
                                    {
                                        // Later packets carry 500 while more than 500 remain and
                                        // are tagged USBCOM_CONTINUE. The packet that sees 500 or
                                        // fewer carries exactly nLun and is tagged
                                        // USBCOM_TERMINATED. With 1200 bytes, the second packet
                                        // sees 704 and continues; the third sees 204 and
                                        // terminates.
                                        if (nLun > 500)
                                        {
                                            len = 500;
                                            codCMD = USBCOM_CONTINUE;
                                        }
                                        else
                                        {
                                            len = nLun;
                                            codCMD = USBCOM_TERMINATED;
                                        }
                                        riempiBufferCMD(ref bBufferCMD, codCMD, len);
                                        // Image bytes fill from index
                                        // USBCOM_WRITE_GIF_BUTTON_1_SKIN_0 up to, but not
                                        // including, len + 12, read from nIndLetto onward. An
                                        // index past the end of the image throws, and the catch
                                        // turns that into false.
                                        for (int i = USBCOM_WRITE_GIF_BUTTON_1_SKIN_0; i < (len + 12); i++) { bBufferCMD[i] = _imgSelect[nIndLetto + (i - USBCOM_WRITE_GIF_BUTTON_1_SKIN_0)]; }

                                        // Both counters then move by 500, so in the 1200-byte case
                                        // the third packet reads from offset 996.
                                        nLun -= 500;
                                        nIndLetto += 500;
                                    }

                                    // aggiungo il CRC 
                                    riempiBufferCRC(ref bBufferCMD);

                                    // Mando il buffer di Comando(vedi specifica)
                                    pUSB.Write(bBufferCMD);
                                    // No further packet is built until this check returns. The
                                    // check runs with the same Contesto on every packet.
                                    bRit = VerificaRisposta(pUSB, Contesto, ref BuffRes);
                                    if (!bRit)
                                    {
                                        // The message depends on bMessage. Breaking here skips the
                                        // pause and the progress step, and the false bRit becomes
                                        // the result.
                                        if (bMessage) MessageBox.Show("Communication failure.");
                                        break;
                                    }
                                    // The pause follows every accepted packet, the last included,
                                    // so n packets spend at least n times Sleep_Blocchi.
                                    Thread.Sleep(Sleep_Blocchi);

                                    if (progressBar1 != null)
                                    {
                                        // Value rises once per accepted packet, up to the Maximum
                                        // of pktNum. Refresh forces a repaint while this loop
                                        // keeps the calling thread busy.
                                        progressBar1.Value++;
                                        progressBar1.Refresh();
                                    }
                                }
                                if (progressBar1 != null) progressBar1.Visible = false;
                            }

                            // Reached whether the loop finished or broke, and also when the image
                            // was too short to send.
                            pUSB.Close();
                            pUSB = null;

                            bRes = bRit;
                        }
                        else
                        {
                            // Open failed on gsPort. The text is entry 9815 looked up through
                            // StringheFunct.CercaStringa, and it is shown only when bMessage is
                            // set.
                            if (bMessage) MessageBox.Show(StringheFunct.CercaStringa(9815, _DatiGlobali.StringheGlobali, 127, true));                            
                            bRes = false;
                        }
                    }
                    else bRes = false;
                }
                else
                {
                    // Shown regardless of bMessage.
                    MessageBox.Show(ErrMess);
                }
            }
            catch (Exception ex)
            {
                // Any exception yields false. The port is closed and the bar hidden only when the
                // port object had already been created.
                if (bMessage) MessageBox.Show(ex.Message);                
                bRes = false;
                if (pUSB != null)
                {
                    pUSB.Close();
                    pUSB = null;
                    if (progressBar1 != null) progressBar1.Visible = false;
                }
            }

            return (bRes);
        }

        /// <summary>
        /// Sends one USBCOM_READ_ALIEN_VERSIONE request declared with length 500 and returns
        /// whether VerificaRisposta accepted the reply. The reply is checked under the
        /// USBCOM_WRITE_GIF_TALMENEX_SKIN_2 context and stored in a local array that is dropped on
        /// return, so only success or failure reaches the caller. A rejected reply shows a message
        /// unconditionally.
        /// </summary>
        public bool _isVersione500()
        {
            bool bRes = false;
            bool bRit = false;
            bool bOpen = false;
            System.Text.ASCIIEncoding enc = new System.Text.ASCIIEncoding();
            ClassComUSB pUSB = null;

            uint nLun = 0;
            byte[] BuffRes = null;

            try
            {
                pUSB = new ClassComUSB("COM");
                bOpen = pUSB.Open(gsPort);

                // If Open fails, nothing is sent, bRit stays false, and Close below still runs.
                if (bOpen)
                {
                    byte[] bBufferCMD = new byte[pktLen];

                    for (int i = 0; i < bBufferCMD.Length; i++) { bBufferCMD[i] = 0; }
                    int codCMD = 0;
                    codCMD = USBCOM_READ_ALIEN_VERSIONE;
                    nLun = 500;

                    riempiBufferCMD(ref bBufferCMD, codCMD, nLun);

                    // aggiungo il CRC 
                    riempiBufferCRC(ref bBufferCMD);

                    // Mando il buffer di Comando(vedi specifica)
                    pUSB.Write(bBufferCMD);
                    // The reply goes into the local BuffRes, which nothing reads afterwards.
                    bRit = VerificaRisposta(pUSB, USBCOM_WRITE_GIF_TALMENEX_SKIN_2, ref BuffRes);
                    if (bRit)
                    {
                    }
                    else
                    {
                        MessageBox.Show("Communication failure.");
                    }
                }
                pUSB.Close();
                pUSB = null;

                bRes = bRit;
            }
            catch (Exception)
            {
                // Exceptions return false without a message. The form's own progressBar1 is hidden
                // when the port object exists.
                bRes = false;
                if (pUSB != null)
                {
                    pUSB.Close();
                    pUSB = null;
                    if (progressBar1 != null) progressBar1.Visible = false;
                }
            }

            return (bRes);
        }


        /// <summary>
        /// Maps the keyboard's version string to bisVersione500. The return value only says whether
        /// a version was read: it is false for an empty version or any exception, and
        /// bisVersione500 is then left as the caller passed it. The MyPers flags are tested in
        /// order, and the first true one picks the table. Listed old versions give false; 5.00 and
        /// every unlisted version give true.
        /// </summary>
        public bool isVersione500(ref bool bisVersione500)
        {
            bool bRes = true;

            try
            {
                // InfoAlien.Version is read right after this call. An empty string skips the
                // tables and makes the result false.
                VerificaInfoTastiera();

                if (InfoAlien.Version != "")
                {

                    // Example: "1.12" gives false under isLorvivo and isBrirolix, but true under
                    // isZenritro and isBriraRen, where it is not listed. "2.00" gives false only
                    // here and in the fallback table.
                    if (MyPers.isLorvivo)        //1.11,1.12,1.13,2.00,2.04,5.00
                    {
                        switch (InfoAlien.Version)
                        {
                            case "1.11":
                            case "1.12":
                            case "1.13":
                            case "2.00":
                            case "2.04":
                                bisVersione500 = false;
                                break;
                            case "5.00":
                                bisVersione500 = true;
                                break;
                            default:
                                bisVersione500 = true; //nuova gestione
                                break;
                        }
                    }
                    else
                    if (MyPers.isZenritro)        //1.11,2.04,2.02,2.03
                    {
                        switch (InfoAlien.Version)
                        {
                            case "1.11":
                            case "2.02":
                            case "2.03":
                            case "2.04":
                                bisVersione500 = false;
                                break;
                            case "5.00":
                                bisVersione500 = true;
                                break;
                            default:
                                bisVersione500 = true; //nuova gestione
                                break;
                        }
                    }
                    else
                    if (MyPers.isBrirolix)     //2.04,1.11,1.12,1.13,5.00
                    {
                        switch (InfoAlien.Version)
                        {
                            case "1.11":
                            case "1.12":
                            case "1.13":
                            case "2.04":
                                bisVersione500 = false;
                                break;
                            case "5.00":
                                bisVersione500 = true;
                                break;
                            default:
                                bisVersione500 = true;
                                break;
                        }
                    }
                    else
                    if (MyPers.isBriraRen)    //2.03 ,5.00
                    {
                        switch (InfoAlien.Version)
                        {
                            case "2.03":
                                bisVersione500 = false;
                                break;
                            case "5.00":
                                bisVersione500 = true;
                                break;
                            default:
                                bisVersione500 = true; //nuova gestione
                                break;
                        }
                    }
                    else // altri 
                    {
                        switch (InfoAlien.Version)   //1.00,1.10,1.11,2.00,2.02,2.03,2.04,5.00
                        {
                            case "1.00":
                            case "1.10":
                            case "1.11":
                            case "2.00":
                            case "2.02":
                            case "2.03":
                            case "2.04":
                                bisVersione500 = false;
                                break;
                            case "5.00":
                                bisVersione500 = true;
                                break;
                            default:
                                bisVersione500 = true;  //nuova gestione
                                break;
                         }
                    }


                }
                else bRes = false;

            }
            catch
            {
                // Any exception, including one from VerificaInfoTastiera, returns false.
                bRes = false;
            }

            return(bRes);
        } //fine isVersione500



        /// <summary>
        /// Same packet layout, counts, pauses and messages as the ProgressBar overload, but for a
        /// ToolStripProgressBar; no explicit Refresh follows each step. A change to the packet
        /// format must be made in both overloads to keep them sending identical bytes.
        /// </summary>
        public bool InviaFile(int Contesto, byte[] imgSelect, ref ToolStripProgressBar progressBar1, bool bMessage, ref byte[] BuffRes)
        {
            bool bRes = false;
            bool bRit = false;
            bool bOpen = false;
            ClassComUSB pUSB = null;

            try
            {
                byte[] _imgSelect = new byte[imgSelect.Length];
                string ErrMess = "";

                imgSelect.CopyTo(_imgSelect, 0);
                if (VerificaDimensioniFile(Contesto, imgSelect.Length, ref ErrMess))
                {
                    if (_imgSelect != null)
                    {
                        pUSB = new ClassComUSB("COM");
                        bOpen = pUSB.Open(gsPort);

                        if (bOpen)
                        {
                            if (progressBar1 != null)
                            {
                                progressBar1.Value = 0;
                                progressBar1.Visible = true;
                            }
                            byte[] bBufferCMD = new byte[pktLen];

                            if (_imgSelect.Length >= pktLen)
                            {
                                int pktNum = 0;

                                if (Contesto == USBCOM_WRITE_GIF_TALMENEX_SKIN_2) pktNum = 1;
                                else
                                {
                                    if ((_imgSelect.Length + 4) % 500 == 0)
                                    { pktNum = (_imgSelect.Length + 4) / 500; }
                                    else
                                    { pktNum = ((_imgSelect.Length + 4) / 500) + 1; }
                                }
                                if (progressBar1 != null) progressBar1.Maximum = pktNum;

                                //Lunghezza pure con il crc il tipo del file e la dimensone su 4 byte
                                uint nLun = 0;
                                nLun = (uint)(_imgSelect.Length + 4);

                                //Variabile che condensa i dati da scrivere nella SD
                                uint nIndLetto = 0;

                                for (int k = 0; k < pktNum; k++)
                                {
                                    uint len = 0;
                                    int codCMD = 0;

                                    //Pulizia buffer di invio
                                    for (int i = 0; i < bBufferCMD.Length; i++) { bBufferCMD[i] = 0; }
                                    codCMD = 0;

                                    //Primo blocco speciale
                                    if (k == 0)
                                    {
                                        codCMD = CodificaComando(Contesto, Convert.ToInt32(cmbSkin.Value) + 1);
                                        len = 500;
                                        riempiBufferCMD(ref bBufferCMD, codCMD, len);
                                      

                                        //Riscrivo la lunghezza reale nel campo prima del CRC.
                                        len = nLun - 4;
                                        // Same length-field byte order as the other overload:
                                        // ..._4 most significant, ..._1 least.
                                        bBufferCMD[USBCOM_WRITE_GIF_BUTTON_4_SKIN_0] = (byte)(len >> USBCOM_WRITE_MAIN_BUTTON_3_SKIN_1);
                                        bBufferCMD[USBCOM_WRITE_GIF_BUTTON_3_SKIN_0] = (byte)(len >> 16);
                                        bBufferCMD[USBCOM_WRITE_GIF_BUTTON_2_SKIN_0] = (byte)(len >> 8);
                                        bBufferCMD[USBCOM_WRITE_GIF_BUTTON_1_SKIN_0] = (byte)(len);

                                        for (int i = 16; i < bBufferCMD.Length; i++) { bBufferCMD[i] = _imgSelect[i - 16]; }

                                        nLun -= 500;
                                        nIndLetto += 496;
                                    }
                                    else
                                    {
                                        if (nLun > 500)
                                        {
                                            len = 500;
                                            codCMD = USBCOM_CONTINUE;
                                        }
                                        else
                                        {
                                            len = nLun;
                                            codCMD = USBCOM_TERMINATED;
                                            
                                        }
                                        riempiBufferCMD(ref bBufferCMD, codCMD, len);
                                        // Reads continue from nIndLetto, which is 496 after the
                                        // first packet and then grows by 500 per packet.
                                        for (int i = USBCOM_WRITE_GIF_BUTTON_1_SKIN_0; i < (len + 12); i++) { bBufferCMD[i] = _imgSelect[nIndLetto + (i - USBCOM_WRITE_GIF_BUTTON_1_SKIN_0)]; }

                                        nLun -= 500;
                                        nIndLetto += 500;
                                    }

                                    // aggiungo il CRC 
                                    riempiBufferCRC(ref bBufferCMD);

                                    // Mando il buffer di Comando(vedi specifica)
                                    pUSB.Write(bBufferCMD);
                                    bRit = VerificaRisposta(pUSB, Contesto, ref BuffRes);
                                    if (!bRit)
                                    {
                                        if (bMessage) MessageBox.Show("Communication failure.");
                                        break;
                                    }
                                    Thread.Sleep(Sleep_Blocchi);

                                    if (progressBar1 != null)
                                    {
                                        // The increment alone updates the strip item; there is no
                                        // Refresh call here.
                                        progressBar1.Value++;
                                    }
                                }
                                if (progressBar1 != null) progressBar1.Visible = false;
                            }

                            pUSB.Close();
                            pUSB = null;

                            bRes = bRit;
                        }
                        else
                        {
                            if (bMessage) MessageBox.Show(StringheFunct.CercaStringa(9815, _DatiGlobali.StringheGlobali, 127, true));
                            bRes = false;
                        }
                    }
                    else bRes = false;
                }
                else
                {
                    MessageBox.Show(ErrMess);
                }
            }
            catch (Exception ex)
            {
                if (bMessage) MessageBox.Show(ex.Message);
                bRes = false;
                if (pUSB != null)
                {
                    pUSB.Close();
                    pUSB = null;
                    if (progressBar1 != null) progressBar1.Visible = false;
                }
            }

            return (bRes);
        }

        /// <summary>
        /// Reads the file named NomeFile through the USBCOM_READ_MAPPE_ME_FROM_SF request into a
        /// newly allocated BuffResFile. The first reply, read with VerificaRispostaLetturaFile mode
        /// 0, supplies the size in NBlockLetti. Each following request, read in mode 1, asks for
        /// the block at offset PLoc, and the reply is copied there. Returns the last verification
        /// result; failures show a message unconditionally, and exceptions return false.
        /// </summary>
        public bool LeggiFile_ME(string NomeFile, ref ToolStripProgressBar progressBar1, ref byte[] BuffResFile)
        {
            bool bRes = false;
            bool bRit = false;
            bool bOpen = false;
            byte[] NomeFileB = null;
            System.Text.ASCIIEncoding enc = new System.Text.ASCIIEncoding();
            ClassComUSB pUSB = null;

            int NBlockLetti = 0;
            int PLoc = 0;
            int IndLetto = 0;

            uint nLun = 0;

            byte[] BuffRes = null;

            try
            {
                pUSB = new ClassComUSB("COM");
                bOpen = pUSB.Open(gsPort);

                if (bOpen)
                {
                    if (progressBar1 != null)
                    {
                        progressBar1.Value = 0;
                        progressBar1.Visible = true;
                    }

                    byte[] bBufferCMD = new byte[pktLen];

                    for (int i = 0; i < bBufferCMD.Length; i++) { bBufferCMD[i] = 0; }
                    int codCMD = 0;
                    codCMD = USBCOM_READ_MAPPE_ME_FROM_SF;
                    // The opening request is declared with length 500. The file name follows as
                    // data, ahead of the CRC.
                    nLun = 500;

                    riempiBufferCMD(ref bBufferCMD, codCMD, nLun);

                    // ASCIIEncoding turns non-ASCII characters into '?'. The name is copied from
                    // index USBCOM_WRITE_GIF_BUTTON_1_SKIN_0, and a name too long for the buffer
                    // throws, which returns false.
                    NomeFileB = enc.GetBytes(NomeFile);
                    for (int i = 0; i < NomeFileB.Length; i++) bBufferCMD[USBCOM_WRITE_GIF_BUTTON_1_SKIN_0 + i] = NomeFileB[i];

                    // aggiungo il CRC 
                    riempiBufferCRC(ref bBufferCMD);

                    // Mando il buffer di Comando(vedi specifica)
                    pUSB.Write(bBufferCMD);
                    // Mode 0 reads the reply to the open request. The reported size comes back
                    // through NBlockLetti.
                    bRit = VerificaRispostaLetturaFile(pUSB, 0, ref BuffRes, ref NBlockLetti);
                    if (bRit)
                    {
                        // The array is 304 bytes longer than the reported size. The copy below has
                        // no bound of its own, so a reply that would write past this length throws
                        // and the method returns false.
                        BuffResFile = new byte[NBlockLetti + 304];

                        // Blocks are requested only when the reported size is at least pktLen.
                        if (NBlockLetti >= pktLen)
                        {
                            int pktNum = 0;

                            // Same ceiling count as the send path: 1200 reported bytes give (1204
                            // / 500) + 1 = 3 requests.
                            if ((NBlockLetti + 4) % 500 == 0)
                            { pktNum = (NBlockLetti + 4) / 500; }
                            else
                            { pktNum = ((NBlockLetti + 4) / 500) + 1; }
                            if (progressBar1 != null) progressBar1.Maximum = pktNum;

                            //Lunghezza pure con il crc il tipo del file e la dimensone su 4 byte
                            uint nDaLeggere = 0;
                            nDaLeggere = (uint)(NBlockLetti + 4);

                            for (int k = 0; k < pktNum; k++)
                            {
                                nLun = 0;

                                //Pulizia buffer di invio
                                for (int i = 0; i < bBufferCMD.Length; i++) { bBufferCMD[i] = 0; }

                                // Requests ask for 500 bytes while more than 500 remain, then for
                                // the remainder under USBCOM_TERMINATED. For 1200 bytes they ask
                                // 500, 500 and 204, the last one including the 4 extra counted in
                                // nDaLeggere.
                                if (nDaLeggere > 500)
                                {
                                    nLun = 500;
                                    codCMD = USBCOM_CONTINUE;
                                }
                                else
                                {
                                    nLun = nDaLeggere;
                                    codCMD = USBCOM_TERMINATED;
                                }
                                riempiBufferCMD(ref bBufferCMD, codCMD, nLun);


                                // The offset goes in the same four positions that hold the length
                                // when sending, but here the most significant byte is at ..._1 and
                                // the least at ..._4. PLoc 1000 puts 0, 3 and 232 at ..._2, ..._3
                                // and ..._4.
                                bBufferCMD[USBCOM_WRITE_GIF_BUTTON_1_SKIN_0] = (byte)(PLoc >> USBCOM_WRITE_MAIN_BUTTON_3_SKIN_1);
                                bBufferCMD[USBCOM_WRITE_GIF_BUTTON_2_SKIN_0] = (byte)(PLoc >> 16);
                                bBufferCMD[USBCOM_WRITE_GIF_BUTTON_3_SKIN_0] = (byte)(PLoc >> 8);
                                bBufferCMD[USBCOM_WRITE_GIF_BUTTON_4_SKIN_0] = (byte)(PLoc);

                                // Lowered before sending. The loop is bounded by pktNum, not by
                                // this counter.
                                nDaLeggere -= 500;
                                // aggiungo il CRC 
                                riempiBufferCRC(ref bBufferCMD);

                                // Mando il buffer di Comando(vedi specifica)
                                pUSB.Write(bBufferCMD);
                                // pktNum was fixed before the loop, so a new value written into
                                // NBlockLetti here does not change the number of requests.
                                bRit = VerificaRispostaLetturaFile(pUSB, 1, ref BuffRes, ref NBlockLetti);
                                if (bRit)
                                {
                                    // Every reply byte is placed from PLoc on. PLoc then advances
                                    // by the requested length, not the reply length: 0, 500, 1000,
                                    // ending at 1204 for a 1200-byte file.
                                    for (int i = 0; i < BuffRes.Length; i++)
                                    {
                                        BuffResFile[i + PLoc] = BuffRes[i];
                                    }
                                    PLoc = Convert.ToInt32(PLoc + nLun);
                                }
                                else
                                {
                                    // Shown regardless of any caller preference. Breaking leaves
                                    // bRit false as the result.
                                    MessageBox.Show("Communication failure.");
                                    break;
                                }
                                Thread.Sleep(Sleep_Blocchi);
                                if (progressBar1 != null)
                                {
                                    progressBar1.Value++;
                                }
                            }
                            if (progressBar1 != null) progressBar1.Visible = false;
                        }
                    }
                    else
                    {
                        // The open request was rejected: the port is still closed and the method
                        // returns false.
                        MessageBox.Show("Communication failure.");
                    }


                }
                // Runs whether or not Open succeeded.
                pUSB.Close();
                pUSB = null;

                bRes = bRit;
            }
            catch (Exception)
            {
                // Any exception returns false silently. The bar is hidden only if the port object
                // exists.
                bRes = false;
                if (pUSB != null)
                {
                    pUSB.Close();
                    pUSB = null;
                    if (progressBar1 != null) progressBar1.Visible = false;
                }
            }

            return (bRes);
        }

        /// <summary>
        /// Same two-phase read as LeggiFile_ME, but opened with USBCOM_READ_FILE_FROM_SDCARD. The
        /// result array has exactly the reported size. Failure messages are unconditional, and
        /// exceptions return false.
        /// </summary>
        public bool LeggiFile(string NomeFile, ref ToolStripProgressBar progressBar1, ref byte[] BuffResFile)
        {
            bool bRes = false;
            bool bRit = false;
            bool bOpen = false;
            byte[] NomeFileB = null;
            System.Text.ASCIIEncoding enc = new System.Text.ASCIIEncoding();
            ClassComUSB pUSB = null;

            int NBlockLetti = 0;
            int PLoc = 0;
            int IndLetto = 0;

            uint nLun = 0;

            byte[] BuffRes = null;

            try
            {
                pUSB = new ClassComUSB("COM");
                bOpen = pUSB.Open(gsPort);

                if (bOpen)
                {
                    if (progressBar1 != null)
                    {
                        progressBar1.Value = 0;
                        progressBar1.Visible = true;
                    }

                    byte[] bBufferCMD = new byte[pktLen];

                    for (int i = 0; i < bBufferCMD.Length; i++) { bBufferCMD[i] = 0; }
                    int codCMD = 0;
                    codCMD = USBCOM_READ_FILE_FROM_SDCARD;
                    nLun = 500;

                    riempiBufferCMD(ref bBufferCMD, codCMD, nLun);

                    NomeFileB = enc.GetBytes(NomeFile);
                    // The file name is ASCII-encoded into the request starting at
                    // USBCOM_WRITE_GIF_BUTTON_1_SKIN_0, as in LeggiFile_ME.
                    for (int i = 0; i < NomeFileB.Length; i++) bBufferCMD[USBCOM_WRITE_GIF_BUTTON_1_SKIN_0 + i] = NomeFileB[i];

                    // aggiungo il CRC 
                    riempiBufferCRC(ref bBufferCMD);

                    // Mando il buffer di Comando(vedi specifica)
                    pUSB.Write(bBufferCMD);
                    bRit = VerificaRispostaLetturaFile(pUSB, 0, ref BuffRes, ref NBlockLetti);
                    if (bRit)
                    {
                        // The buffer has no slack. Reply bytes beyond the reported size are
                        // not copied.
                        BuffResFile = new byte[NBlockLetti];

                        if (NBlockLetti >= pktLen)
                        {
                            int pktNum = 0;

                            if ((NBlockLetti + 4) % 500 == 0)
                            { pktNum = (NBlockLetti + 4) / 500; }
                            else
                            { pktNum = ((NBlockLetti + 4) / 500) + 1; }
                            if (progressBar1 != null) progressBar1.Maximum = pktNum;

                            //Lunghezza pure con il crc il tipo del file e la dimensone su 4 byte
                            uint nDaLeggere = 0;
                            nDaLeggere = (uint)(NBlockLetti + 4);

                            for (int k = 0; k < pktNum; k++)
                            {
                                nLun = 0;

                                //Pulizia buffer di invio
                                for (int i = 0; i < bBufferCMD.Length; i++) { bBufferCMD[i] = 0; }

                                if (nDaLeggere > 500)
                                {
                                    nLun = 500;
                                    codCMD = USBCOM_CONTINUE;
                                }
                                else
                                {
                                    nLun = nDaLeggere;
                                    codCMD = USBCOM_TERMINATED;
                                }
                                riempiBufferCMD(ref bBufferCMD, codCMD, nLun);

                                
                                // Offset byte order matches LeggiFile_ME: most significant at
                                // ..._1, least at ..._4.
                                bBufferCMD[USBCOM_WRITE_GIF_BUTTON_1_SKIN_0] = (byte)(PLoc >> USBCOM_WRITE_MAIN_BUTTON_3_SKIN_1);
                                bBufferCMD[USBCOM_WRITE_GIF_BUTTON_2_SKIN_0] = (byte)(PLoc >> 16);
                                bBufferCMD[USBCOM_WRITE_GIF_BUTTON_3_SKIN_0] = (byte)(PLoc >> 8);
                                bBufferCMD[USBCOM_WRITE_GIF_BUTTON_4_SKIN_0] = (byte)(PLoc);

                                nDaLeggere -= 500;
                                // aggiungo il CRC 
                                riempiBufferCRC(ref bBufferCMD);

                                // Mando il buffer di Comando(vedi specifica)
                                pUSB.Write(bBufferCMD);
                                bRit = VerificaRispostaLetturaFile(pUSB, 1, ref BuffRes, ref NBlockLetti);
                                if (bRit)
                                {
                                    // The copy stops at whichever ends first, the reply or
                                    // BuffResFile. In the 1200-byte example, the last request for
                                    // 204 bytes at PLoc 1000 stores at most 200 of them.
                                    for (int i = 0; i < BuffRes.Length && (i + PLoc) < BuffResFile.Length; i++)
                                    {
                                        BuffResFile[i + PLoc] = BuffRes[i];
                                    }
                                    // PLoc moves by the requested length, so the offsets requested
                                    // are the same as in LeggiFile_ME.
                                    PLoc = Convert.ToInt32(PLoc + nLun);
                                }
                                else
                                {
                                    MessageBox.Show("Communication failure.");
                                    break;
                                }
                                Thread.Sleep(Sleep_Blocchi);
                                if (progressBar1 != null)
                                {
                                    progressBar1.Value++;
                                }
                            }
                            if (progressBar1 != null) progressBar1.Visible = false;
                        }
                    }
                    else
                    {
                        MessageBox.Show("Communication failure.");
                    }


                }
                pUSB.Close();
                pUSB = null;

                bRes = bRit;
            }
            catch (Exception)
            {
                bRes = false;
                if (pUSB != null)
                {
                    pUSB.Close();
                    pUSB = null;
                    if (progressBar1 != null) progressBar1.Visible = false;
                }
            }

            return (bRes);
        }
        #endregion

        #region "Metodi di utilita " 

        /// <summary>
        /// Returns the stored image array for Contesto from the keyboard at _TASTIERE[0] in
        /// _ram.tastiere. Tipo exactly "S" (case-sensitive) selects the img_alien_S sets; anything
        /// else, null included, selects the img_alien_G sets. Skin 1 to 3 picks the set, and any
        /// other skin falls back to set 1.
        /// </summary>
        private byte[] ArrayImmagine(int Contesto, int skin, string Tipo)
        {
            if (Tipo == "S")
                switch (skin)
                {
                    case 1: return (_ram.tastiere[_TASTIERE[0]].img_alien_S_1[Contesto].img);
                    case 2: return (_ram.tastiere[_TASTIERE[0]].img_alien_S_2[Contesto].img);
                    case 3: return (_ram.tastiere[_TASTIERE[0]].img_alien_S_3[Contesto].img);
                    default: return (_ram.tastiere[_TASTIERE[0]].img_alien_S_1[Contesto].img);
                }
            else
                switch (skin)
                {
                    case 1: return (_ram.tastiere[_TASTIERE[0]].img_alien_G_1[Contesto].img);
                    case 2: return (_ram.tastiere[_TASTIERE[0]].img_alien_G_2[Contesto].img);
                    case 3: return (_ram.tastiere[_TASTIERE[0]].img_alien_G_3[Contesto].img);
                    default: return (_ram.tastiere[_TASTIERE[0]].img_alien_G_1[Contesto].img);
                }
        }

        /// <summary>
        /// Maps Contesto 0 to 8 and skin 1 to 3 onto the matching Skin{skin}_{Contesto}_S_GIF array
        /// of _ram.GraficaAlien. A Contesto outside 0..8 falls back to 0, and a skin outside 1..3
        /// falls back to 1, so (9, 2) yields Skin2_0_S_GIF and (4, 0) yields Skin1_4_S_GIF.
        /// </summary>
        private byte[] ArrayImmagine_GIF(int Contesto, int skin)
        {
            switch (Contesto)
            {
                case 0:
                    switch (skin)
                    {
                        case 1: return (_ram.GraficaAlien.Skin1_0_S_GIF);
                        case 2: return (_ram.GraficaAlien.Skin2_0_S_GIF);
                        case 3: return (_ram.GraficaAlien.Skin3_0_S_GIF);
                        default: return (_ram.GraficaAlien.Skin1_0_S_GIF);
                    }
                case 1:
                    switch (skin)
                    {
                        case 1: return (_ram.GraficaAlien.Skin1_1_S_GIF);
                        case 2: return (_ram.GraficaAlien.Skin2_1_S_GIF);
                        case 3: return (_ram.GraficaAlien.Skin3_1_S_GIF);
                        default: return (_ram.GraficaAlien.Skin1_1_S_GIF);
                    }
                case 2:
                    switch (skin)
                    {
                        case 1: return (_ram.GraficaAlien.Skin1_2_S_GIF);
                        case 2: return (_ram.GraficaAlien.Skin2_2_S_GIF);
                        case 3: return (_ram.GraficaAlien.Skin3_2_S_GIF);
                        default: return (_ram.GraficaAlien.Skin1_2_S_GIF);
                    }
                case 3:
                    switch (skin)
                    {
                        case 1: return (_ram.GraficaAlien.Skin1_3_S_GIF);
                        case 2: return (_ram.GraficaAlien.Skin2_3_S_GIF);
                        case 3: return (_ram.GraficaAlien.Skin3_3_S_GIF);
                        default: return (_ram.GraficaAlien.Skin1_3_S_GIF);
                    }
                case 4:
                    switch (skin)
                    {
                        case 1: return (_ram.GraficaAlien.Skin1_4_S_GIF);
                        case 2: return (_ram.GraficaAlien.Skin2_4_S_GIF);
                        case 3: return (_ram.GraficaAlien.Skin3_4_S_GIF);
                        default: return (_ram.GraficaAlien.Skin1_4_S_GIF);
                    }
                case 5:
                    switch (skin)
                    {
                        case 1: return (_ram.GraficaAlien.Skin1_5_S_GIF);
                        case 2: return (_ram.GraficaAlien.Skin2_5_S_GIF);
                        case 3: return (_ram.GraficaAlien.Skin3_5_S_GIF);
                        default: return (_ram.GraficaAlien.Skin1_5_S_GIF);
                    }
                case 6:
                    switch (skin)
                    {
                        case 1: return (_ram.GraficaAlien.Skin1_6_S_GIF);
                        case 2: return (_ram.GraficaAlien.Skin2_6_S_GIF);
                        case 3: return (_ram.GraficaAlien.Skin3_6_S_GIF);
                        default: return (_ram.GraficaAlien.Skin1_6_S_GIF);
                    }
                case 7:
                    switch (skin)
                    {
                        case 1: return (_ram.GraficaAlien.Skin1_7_S_GIF);
                        case 2: return (_ram.GraficaAlien.Skin2_7_S_GIF);
                        case 3: return (_ram.GraficaAlien.Skin3_7_S_GIF);
                        default: return (_ram.GraficaAlien.Skin1_7_S_GIF);
                    }
                case 8:
                    switch (skin)
                    {
                        case 1: return (_ram.GraficaAlien.Skin1_8_S_GIF);
                        case 2: return (_ram.GraficaAlien.Skin2_8_S_GIF);
                        case 3: return (_ram.GraficaAlien.Skin3_8_S_GIF);
                        default: return (_ram.GraficaAlien.Skin1_8_S_GIF);
                    }
                default:
                    switch (skin)
                    {
                        case 1: return (_ram.GraficaAlien.Skin1_0_S_GIF);
                        case 2: return (_ram.GraficaAlien.Skin2_0_S_GIF);
                        case 3: return (_ram.GraficaAlien.Skin3_0_S_GIF);
                        default: return (_ram.GraficaAlien.Skin1_0_S_GIF);
                    }
            }
        }

        /// <summary>
        /// Mirror of ArrayImmagine_GIF over the _G_GIF arrays, with the same fallbacks: (12, 3)
        /// yields Skin3_0_G_GIF and (5, 7) yields Skin1_5_G_GIF.
        /// </summary>
        private byte[] ArrayImmagine_GIF_G(int Contesto, int skin)
        {
            switch (Contesto)
            {
                case 0:
                    switch (skin)
                    {
                        case 1: return (_ram.GraficaAlien.Skin1_0_G_GIF);
                        case 2: return (_ram.GraficaAlien.Skin2_0_G_GIF);
                        case 3: return (_ram.GraficaAlien.Skin3_0_G_GIF);
                        default: return (_ram.GraficaAlien.Skin1_0_G_GIF);
                    }
                case 1:
                    switch (skin)
                    {
                        case 1: return (_ram.GraficaAlien.Skin1_1_G_GIF);
                        case 2: return (_ram.GraficaAlien.Skin2_1_G_GIF);
                        case 3: return (_ram.GraficaAlien.Skin3_1_G_GIF);
                        default: return (_ram.GraficaAlien.Skin1_1_G_GIF);
                    }
                case 2:
                    switch (skin)
                    {
                        case 1: return (_ram.GraficaAlien.Skin1_2_G_GIF);
                        case 2: return (_ram.GraficaAlien.Skin2_2_G_GIF);
                        case 3: return (_ram.GraficaAlien.Skin3_2_G_GIF);
                        default: return (_ram.GraficaAlien.Skin1_2_G_GIF);
                    }
                case 3:
                    switch (skin)
                    {
                        case 1: return (_ram.GraficaAlien.Skin1_3_G_GIF);
                        case 2: return (_ram.GraficaAlien.Skin2_3_G_GIF);
                        case 3: return (_ram.GraficaAlien.Skin3_3_G_GIF);
                        default: return (_ram.GraficaAlien.Skin1_3_G_GIF);
                    }
                case 4:
                    switch (skin)
                    {
                        case 1: return (_ram.GraficaAlien.Skin1_4_G_GIF);
                        case 2: return (_ram.GraficaAlien.Skin2_4_G_GIF);
                        case 3: return (_ram.GraficaAlien.Skin3_4_G_GIF);
                        default: return (_ram.GraficaAlien.Skin1_4_G_GIF);
                    }
                case 5:
                    switch (skin)
                    {
                        case 1: return (_ram.GraficaAlien.Skin1_5_G_GIF);
                        case 2: return (_ram.GraficaAlien.Skin2_5_G_GIF);
                        case 3: return (_ram.GraficaAlien.Skin3_5_G_GIF);
                        default: return (_ram.GraficaAlien.Skin1_5_G_GIF);
                    }
                case 6:
                    switch (skin)
                    {
                        case 1: return (_ram.GraficaAlien.Skin1_6_G_GIF);
                        case 2: return (_ram.GraficaAlien.Skin2_6_G_GIF);
                        case 3: return (_ram.GraficaAlien.Skin3_6_G_GIF);
                        default: return (_ram.GraficaAlien.Skin1_6_G_GIF);
                    }
                case 7:
                    switch (skin)
                    {
                        case 1: return (_ram.GraficaAlien.Skin1_7_G_GIF);
                        case 2: return (_ram.GraficaAlien.Skin2_7_G_GIF);
                        case 3: return (_ram.GraficaAlien.Skin3_7_G_GIF);
                        default: return (_ram.GraficaAlien.Skin1_7_G_GIF);
                    }
                case 8:
                    switch (skin)
                    {
                        case 1: return (_ram.GraficaAlien.Skin1_8_G_GIF);
                        case 2: return (_ram.GraficaAlien.Skin2_8_G_GIF);
                        case 3: return (_ram.GraficaAlien.Skin3_8_G_GIF);
                        default: return (_ram.GraficaAlien.Skin1_8_G_GIF);
                    }
                default:
                    switch (skin)
                    {
                        case 1: return (_ram.GraficaAlien.Skin1_0_G_GIF);
                        case 2: return (_ram.GraficaAlien.Skin2_0_G_GIF);
                        case 3: return (_ram.GraficaAlien.Skin3_0_G_GIF);
                        default: return (_ram.GraficaAlien.Skin1_0_G_GIF);
                    }
            }
        }
      #endregion 
    } //Fine Class Living_Tastiere
} //Fine Namespace Centrale5
