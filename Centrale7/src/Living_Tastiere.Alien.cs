// The members of Living_Tastiere that only the Centrale5 twin (Centrale5) held: its designer fields,
// InitializeComponent and constructor, adapted to Centrale7.
using aejw;
using Centrale7;
using DbManager;
using FirebirdSql.Data.FirebirdClient;
using global::Infragistics.Win.UltraWinTree;
using Infragistics.Win;
using Infragistics.Win.Misc;
using Infragistics.Win.UltraWinChart;
using Infragistics.Win.UltraWinDataSource;
using Infragistics.Win.UltraWinEditors;
using Infragistics.Win.UltraWinGrid;
using Infragistics.Win.UltraWinProgressBar;
using Infragistics.Win.UltraWinTabControl;
using Infragistics.Win.UltraWinToolTip;
using Infragistics.Win.UltraWinTree;
using Microsoft.VisualBasic;
using Microsoft.VisualBasic.FileIO;
using Microsoft.Win32;
using globaldef;
using myLib;
using static Centrale7.general;
using onvif.services;
using Personal;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Data.SqlClient;
using System.Drawing;
using System.Drawing.Imaging;
using System.Drawing.Text;
using System.Globalization;
using System.IO;
using System.IO.Compression;
using System.IO.Ports;
using System.Media;
using System.Net.NetworkInformation;
using System.Resources;
using System.Runtime.CompilerServices;
using System.Runtime.Remoting;
using System.ServiceModel;
using System.ServiceModel.Discovery;
using System.Text;
using System.Threading;
using System.Windows.Forms;
using TALMENEX.Multislider;

namespace Centrale7
{
    partial class Living_Tastiere
    {

        /// <summary>
        /// Reads data from a keyboard device over a serial port named by gsPort, using command
        /// packets of pktLen bytes that riempiBufferCMD fills with a command code and length and
        /// riempiBufferCRC completes. _isVersione500 sends a single command and checks the reply
        /// with VerificaRisposta, while isVersione500 instead reads InfoAlien.Version after
        /// VerificaInfoTastiera and maps it to a flag per personalization. LeggiFile and
        /// LeggiFile_ME share one protocol: a named request whose 6-byte reply, parsed by
        /// VerificaRispostaLetturaFile in context 0, gives the file size; then a loop of block
        /// requests carrying a byte offset, each reply parsed in context 1 and copied into the
        /// result at that offset. Each transfer creates, opens and closes its own port object, and
        /// returns false on a failed reply or an exception.
        /// </summary>
        private bool VerificaRispostaLetturaFile(ClassComUSB ClassUsb, int Contesto, ref byte[] BuffRes, ref int iFileSize)
        {
            byte[] BuffTemp = null;
            int Codice = 0;
            int nLetti = 0;
            bool retval = false;



            // Contesto selects the reply format: 0 for the size and ACK header, 1 for a data
            // block; any other value reads nothing and returns false.
            switch (Contesto)
            {


                case 0:
                    BuffTemp = new byte[6];
                    if (ClassUsb.Read(300, 6, ref BuffTemp, ref nLetti) == true)
                    {
                        // Exactly six bytes are required, so a short read gives false even when
                        // Read itself succeeded.
                        if (nLetti == 6)
                        {
                            // Bytes 0 to 3 hold the size high byte first, so 00 00 04 B0 gives
                            // 1200. The size is stored even when the code that follows is not an
                            // ACK.
                            iFileSize = ((BuffTemp[0] << 24) | (BuffTemp[1] << 16) | (BuffTemp[2] << 8) | BuffTemp[3]);   //ottiene lunghezza file
                            // The code in bytes 4 and 5 is low byte first, the opposite order to
                            // the size: bytes 34 12 give 0x1234.
                            Codice = ((BuffTemp[5] << 8) | BuffTemp[4]);		//controlla se ACK
                            if (Codice == USBCOM_ACK)  retval = true;
                        }
                        else retval = false;

                    }
                    else retval = false;



                    break;


                case 1:
                    // A data block may be up to one packet long. BuffRes is then rebuilt with
                    // exactly the nLetti bytes received, so callers can use its Length as the
                    // count.
                    BuffTemp = new byte[pktLen];
                    if (ClassUsb.Read(300, pktLen, ref BuffTemp, ref nLetti) == true)
                    {
                        BuffRes = new byte[nLetti];
                        for (int iNData = 0; iNData < nLetti; iNData++) BuffRes[iNData] = BuffTemp[iNData];

                        retval = true;

                    }
                    else retval = false;

                    break;
            }

            return retval;
        }

        /// <summary>
        /// Asks the device for its version with one command and reports only whether the reply
        /// passed VerificaRisposta. The reply bytes in BuffRes are neither inspected nor returned.
        /// A port that fails to open gives false with no message.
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
                // Open's result decides whether anything is sent, but Close below is called either
                // way.
                bOpen = pUSB.Open(gsPort);

                if (bOpen)
                {
                    byte[] bBufferCMD = new byte[pktLen];

                    // The packet is cleared so that every byte not set by the fill helpers goes
                    // out as zero.
                    for (int i = 0; i < bBufferCMD.Length; i++) { bBufferCMD[i] = 0; }
                    int codCMD = 0;
                    codCMD = USBCOM_READ_ALIEN_VERSIONE;
                    // 500 is the length value placed in the header by riempiBufferCMD. The same
                    // 500 is the block size used by the file reads below.
                    nLun = 500;

                    riempiBufferCMD(ref bBufferCMD, codCMD, nLun);

                    // aggiungo il CRC 
                    riempiBufferCRC(ref bBufferCMD);

                    // Mando il buffer di Comando(vedi specifica)
                    pUSB.Write(bBufferCMD);
                    // VerificaRisposta gets USBCOM_WRITE_GIF_TALMENEX_SKIN_2 as its context
                    // argument, and what it puts in BuffRes is discarded.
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
                // Any exception ends as false. The port is closed only if it was created, and in
                // that case the form's progressBar1 is also hidden.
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
        /// Decides from the reported firmware version string whether the keyboard uses the newer
        /// handling. The return value only says whether a version was obtained; the answer goes in
        /// bisVersione500, which is left unchanged when the version is empty or an exception is
        /// thrown.
        /// </summary>
        public bool isVersione500(ref bool bisVersione500)
        {
            bool bRes = true;

            try
            {
                // VerificaInfoTastiera runs before InfoAlien.Version is read, and an exception
                // from either ends in false.
                VerificaInfoTastiera();

                if (InfoAlien.Version != "")
                {

                    // The personalization flags are tested in this order and the first true one
                    // picks the table, so with several flags set the earliest wins.
                    if (MyPers.isLorvivo)        //1.11,1.12,1.13,2.00,2.04,5.00
                    {
                        // Only the listed old versions give false. 5.00 and any unlisted string,
                        // for example 6.10, give true.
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
                        // Here 1.12, 1.13 and 2.00 are not listed, so they fall to default and
                        // give true.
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
                        // Unlike the first table, 2.00 is absent here and gives true.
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
                        // For this personalization only 2.03 counts as old; 2.04, for example,
                        // gives true.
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
                        // Used when no personalization flag is set. Its old list is the widest,
                        // adding 1.00 and 1.10.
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
                bRes = false;
            }

            return(bRes);
        } //fine isVersione500

        /// <summary>
        /// Reads a named file from the device with USBCOM_READ_MAPPE_ME_FROM_SF into BuffResFile in
        /// 500-byte blocks. The progressBar1 parameter hides the form member of the same name, and
        /// null turns progress display off. The result buffer holds 304 bytes beyond the reported
        /// size.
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
                        // The bar is reset and shown only after the port opens.
                        progressBar1.Value = 0;
                        progressBar1.Visible = true;
                    }

                    byte[] bBufferCMD = new byte[pktLen];

                    for (int i = 0; i < bBufferCMD.Length; i++) { bBufferCMD[i] = 0; }
                    int codCMD = 0;
                    codCMD = USBCOM_READ_MAPPE_ME_FROM_SF;
                    nLun = 500;

                    riempiBufferCMD(ref bBufferCMD, codCMD, nLun);

                    // The name goes out as ASCII from index USBCOM_WRITE_GIF_BUTTON_1_SKIN_0 of
                    // the packet. The block requests later write the file offset from that same
                    // index.
                    NomeFileB = enc.GetBytes(NomeFile);
                    for (int i = 0; i < NomeFileB.Length; i++) bBufferCMD[USBCOM_WRITE_GIF_BUTTON_1_SKIN_0 + i] = NomeFileB[i];

                    // aggiungo il CRC 
                    riempiBufferCRC(ref bBufferCMD);

                    // Mando il buffer di Comando(vedi specifica)
                    pUSB.Write(bBufferCMD);
                    // Context 0 puts the size reported by the device in NBlockLetti and leaves
                    // BuffRes untouched.
                    bRit = VerificaRispostaLetturaFile(pUSB, 0, ref BuffRes, ref NBlockLetti);
                    if (bRit)
                    {
                        // For a reported size of 1200 the buffer is 1504 bytes, all zero until
                        // blocks are copied in.
                        BuffResFile = new byte[NBlockLetti + 304];

                        // Blocks are requested only when the size is at least pktLen. For a
                        // smaller size no data is read, yet the method still returns true with the
                        // zeroed buffer.
                        if (NBlockLetti >= pktLen)
                        {
                            int pktNum = 0;

                            // The count covers size plus 4 in 500-byte blocks, rounded up. Size
                            // 1200 gives 1204, which is 2 full blocks and one of 204, so pktNum is
                            // 3.
                            if ((NBlockLetti + 4) % 500 == 0)
                            { pktNum = (NBlockLetti + 4) / 500; }
                            else
                            { pktNum = ((NBlockLetti + 4) / 500) + 1; }
                            if (progressBar1 != null) progressBar1.Maximum = pktNum;

                            //Lunghezza pure con il crc il tipo del file e la dimensone su 4 byte
                            uint nDaLeggere = 0;
                            nDaLeggere = (uint)(NBlockLetti + 4);

                            // The loop runs exactly pktNum times, and nDaLeggere only picks each
                            // block's length and code. After the last block its unsigned
                            // subtraction wraps, but the value is not read again.
                            for (int k = 0; k < pktNum; k++)
                            {
                                nLun = 0;

                                //Pulizia buffer di invio
                                for (int i = 0; i < bBufferCMD.Length; i++) { bBufferCMD[i] = 0; }

                                // While more than 500 bytes remain, a block asks for 500 with
                                // USBCOM_CONTINUE; the last one asks for what is left with
                                // USBCOM_TERMINATED. For 1204 that is 500, 500, then 204.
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


                                // The offset PLoc goes into four bytes, highest first; the shift
                                // for the top byte is USBCOM_WRITE_MAIN_BUTTON_3_SKIN_1. The
                                // packet was cleared, so no part of the file name remains.
                                bBufferCMD[USBCOM_WRITE_GIF_BUTTON_1_SKIN_0] = (byte)(PLoc >> USBCOM_WRITE_MAIN_BUTTON_3_SKIN_1);
                                bBufferCMD[USBCOM_WRITE_GIF_BUTTON_2_SKIN_0] = (byte)(PLoc >> 16);
                                bBufferCMD[USBCOM_WRITE_GIF_BUTTON_3_SKIN_0] = (byte)(PLoc >> 8);
                                bBufferCMD[USBCOM_WRITE_GIF_BUTTON_4_SKIN_0] = (byte)(PLoc);

                                nDaLeggere -= 500;
                                // aggiungo il CRC 
                                riempiBufferCRC(ref bBufferCMD);

                                // Mando il buffer di Comando(vedi specifica)
                                pUSB.Write(bBufferCMD);
                                // Context 1 replaces BuffRes with exactly the bytes received and
                                // does not change NBlockLetti.
                                bRit = VerificaRispostaLetturaFile(pUSB, 1, ref BuffRes, ref NBlockLetti);
                                if (bRit)
                                {
                                    for (int i = 0; i < BuffRes.Length; i++)
                                    {
                                        // Each block lands at PLoc, so for 1204 bytes the blocks
                                        // start at 0, 500 and 1000.
                                        BuffResFile[i + PLoc] = BuffRes[i];
                                    }
                                    // PLoc advances by the requested length nLun and not by
                                    // BuffRes.Length, so a short reply leaves a zero gap before
                                    // the next block.
                                    PLoc = Convert.ToInt32(PLoc + nLun);
                                }
                                else
                                {
                                    // A failed block stops the loop. bRit stays false, so the
                                    // whole read returns false, and the bytes already copied stay
                                    // in BuffResFile.
                                    MessageBox.Show("Communication failure.");
                                    break;
                                }
                                // Sleep_Blocchi sets the pause before the next block request.
                                Thread.Sleep(Sleep_Blocchi);
                                if (progressBar1 != null)
                                {
                                    // One step per block, matching the Maximum of pktNum set
                                    // above.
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

                // The result is the last reply check: false after a failed header or block, true
                // otherwise.
                bRes = bRit;
            }
            catch (Exception)
            {
                // Any exception gives false. The port is closed and the bar hidden only if the
                // port object exists.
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
        /// Follows the same request sequence as LeggiFile_ME but asks for the file with
        /// USBCOM_READ_FILE_FROM_SDCARD, and sizes the result to exactly the reported byte count.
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
                    for (int i = 0; i < NomeFileB.Length; i++) bBufferCMD[USBCOM_WRITE_GIF_BUTTON_1_SKIN_0 + i] = NomeFileB[i];

                    // aggiungo il CRC 
                    riempiBufferCRC(ref bBufferCMD);

                    // Mando il buffer di Comando(vedi specifica)
                    pUSB.Write(bBufferCMD);
                    // NBlockLetti gets the reported size. If the header check fails, BuffResFile
                    // keeps whatever the caller passed in.
                    bRit = VerificaRispostaLetturaFile(pUSB, 0, ref BuffRes, ref NBlockLetti);
                    if (bRit)
                    {
                        // The buffer has no slack. Reply bytes beyond the reported size are
                        // not copied.
                        BuffResFile = new byte[NBlockLetti];

                        // As in LeggiFile_ME, a size below pktLen skips the block loop and returns
                        // true with an all-zero buffer of that size.
                        if (NBlockLetti >= pktLen)
                        {
                            int pktNum = 0;

                            // Size 1000 gives 1004 bytes to request, which is 1004 / 500 = 2 with
                            // remainder 4, so pktNum is 3.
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

                                // For size 1000 the requests are 500 and 500 with USBCOM_CONTINUE,
                                // then 4 with USBCOM_TERMINATED.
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

                                
                                // The offset uses the same four-byte, highest-first encoding as in
                                // LeggiFile_ME.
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
                                    // With size 1000 the third block starts at PLoc 1000, already
                                    // the buffer's length, so none of its bytes are copied. The
                                    // four extra bytes counted in pktNum never reach the result.
                                    for (int i = 0; i < BuffRes.Length && (i + PLoc) < BuffResFile.Length; i++)
                                    {
                                        BuffResFile[i + PLoc] = BuffRes[i];
                                    }
                                    // PLoc moves by the requested length, keeping the offsets at
                                    // 0, 500 and 1000 whatever each reply's size.
                                    PLoc = Convert.ToInt32(PLoc + nLun);
                                }
                                else
                                {
                                    // A failed block ends the loop with bRit false, so the method
                                    // returns false with a partly filled buffer.
                                    MessageBox.Show("Communication failure.");
                                    break;
                                }
                                Thread.Sleep(Sleep_Blocchi);
                                if (progressBar1 != null)
                                {
                                    progressBar1.Value++;
                                }
                            }
                            // The bar is hidden only once the loop ends; if the size was below
                            // pktLen it stays visible.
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

                // True only when the header and every requested block passed their checks.
                bRes = bRit;
            }
            catch (Exception)
            {
                // Any exception gives false. The port is closed and the bar hidden only if the
                // port object was created.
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

    }
}
