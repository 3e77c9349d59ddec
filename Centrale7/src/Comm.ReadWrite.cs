/*
 * Reads and writes blocks of panel memory over whichever link is active, and checks panel status
 * or option bits read that way. Each transfer method first asks IsConnected(); if that is true,
 * the whole request goes to read_d or write_d with the _ram.Modem settings. Otherwise it switches
 * on _DatiSeriale.TipoComm to one of four paths: a serial call (0), a socket call split into
 * fixed-size blocks (1), or one of the two link types 2 and 3, which take a pas1/pas2 pair. The
 * _Fast pair makes one attempt per request and only reopens the link after a failure, while
 * read_d_d and write_d_d retry each request several times. Results are byte codes where 0 means
 * success and 1 failure, except that GPRS reads can return 6 and serial or connected calls return
 * whatever their callee returns. The shared fd field is replaced on every reconnect, so later
 * calls use the new handle, and the Verifica methods build on read_d_d.
 */
using System;
using System.Collections.Generic;
using System.Text;
using System.Threading;
using System.Windows.Forms;
using System.Net.NetworkInformation;

using System.Security.Cryptography;


using myLib;


using System.Net.Sockets;

namespace Centrale7
{
    partial class Comm
    {

        /// <summary>
        /// Reads len bytes from panel address AddrStart into Punt, with a single attempt per
        /// request on every path. It returns 0 on success, 1 on failure or exception, 6 from the
        /// GPRS path, or the code from read_d or read_seriale. If _ShowPopup or TipoComm matches
        /// none of the cases, nothing is sent and 0 is returned.
        /// </summary>
        private byte read_d_d_Fast(byte[] Punt, int len, int AddrStart, int Num, byte Device, byte num_dev, byte seriale, byte modem)
        {
            // A new personalSettings object is built on each call. Only its isLorvivo flag is
            // read, to pick which open call rebuilds the socket after a failure.
            Personal.personalSettings _personal = new Personal.personalSettings();
            byte ret = 0;
            int ret2 = 0;
            byte[] bufftmp;
            int adrtmp = 0;
            int lenblocco = 0;
            int i = 0;
            byte j = 0;


            // When IsConnected() is true, TipoComm is ignored and the modem's serial port, packet
            // length and retry count are handed to read_d together with both len and Num.
            if (IsConnected())
            {
                // Modes 0 and 1 pass 100 as read_d's last argument, and mode 2 passes len + 1 (513
                // for a 512-byte read). Any other mode leaves ret at 0 without a read.
                switch (_ShowPopup)
                {
                    case 0://0 - query
                        ret = read_d(Punt, len, AddrStart, Num, Device, num_dev, ImpostaSeriale(_ram.Modem.SerialPort), (byte)1, _ram.Modem.PktLen, _ram.Modem.Tentativi, 100);
                        break;

                    case 1://1 - progress
                        ret = read_d(Punt, len, AddrStart, Num, Device, num_dev, ImpostaSeriale(_ram.Modem.SerialPort), (byte)1, _ram.Modem.PktLen, _ram.Modem.Tentativi, 100);
                        break;

                    case 2://2 - fast
                        ret = read_d(Punt, len, AddrStart, Num, Device, num_dev, ImpostaSeriale(_ram.Modem.SerialPort), (byte)1, _ram.Modem.PktLen, _ram.Modem.Tentativi, Convert.ToUInt32(len + 1));
                        break;
                }
            }
            else
            {
                // The region labels name the four link types. Values outside 0–3 fall through and
                // return 0.
                switch (_DatiSeriale.TipoComm)
                {
                    #region CASE 0 SERIALE

                    case 0:
                    //Seriale
                    {
                        // The serial read path sets the modem mode and the bus speed before every
                        // read. The serial write paths only set the bus speed.
                        imposta_modem(0);
                        ImpostaVelocitaBus();
                        switch (_ShowPopup)
                        {
                            case 0://0 - query
                                // read_seriale receives Num as its length here, not len. Query and
                                // fast modes pass len + 1 as the last argument, while progress
                                // mode passes 100.
                                ret = read_seriale(Punt, AddrStart, Num, Device, num_dev, seriale, modem, _ram.Modem.PktLen, (byte)3, Convert.ToUInt32(len + 1));
                                break;

                            case 1://1 - progress
                                ret = read_seriale(Punt, AddrStart, Num, Device, num_dev, seriale, modem, _ram.Modem.PktLen, (byte)3, 100);
                                break;

                            case 2://2 - fast
                                ret = read_seriale(Punt, AddrStart, Num, Device, num_dev, seriale, modem, _ram.Modem.PktLen, (byte)3, Convert.ToUInt32(len + 1));
                                break;
                        }
                    }
                    break;
                    #endregion

                    #region CASE 1 RETE
                    case 1:
                        //Rete
                        {
                                try
                                {
                                    // RiassegnaDevice takes Device by reference and may rewrite
                                    // it, so every block below uses the value it leaves.
                                    RiassegnaDevice(ref Device);
                                    // Requests longer than 2000 bytes are split into 2000-byte
                                    // blocks; a request of exactly 2000 takes the single-call
                                    // branch. For len 4500, quanti is 2 and resto is 500. The
                                    // blocks read AddrStart and AddrStart+2000 into Punt[0] and
                                    // Punt[2000], and the remainder reads AddrStart+4000 into
                                    // Punt[4000].
                                    if (len > 2000)
                                    {
                                        int paquetto = 2000;
                                        int quanti = len / paquetto;
                                        int resto = len % paquetto;
                                        for (i = 0; i < quanti; i++)
                                        {
                                            // A fresh zeroed buffer is made for each block. It is
                                            // copied into Punt even when the read failed, so that
                                            // stretch of Punt is overwritten either way.
                                            bufftmp = new byte[paquetto];
                                            adrtmp = AddrStart + (i * paquetto);
                                            ret2 = -1;
                                            j = 0;
                                            // There is only one try per block. On failure the
                                            // socket is closed and reopened after 200 ms, so the
                                            // next block or call runs on the new fd, but this
                                            // block is not read again.
                                            ret2 = net_sl_read(bufftmp, adrtmp, paquetto, Device, num_dev, ipaddress, porta, fd, User, Pass);
                                            if (ret2 < 0)
                                            {
                                                net_sl_close(fd); Thread.Sleep(200);
                                                // The Lorvivo personal setting selects the
                                                // authenticated open, which takes User and Pass.
                                                // Otherwise a plain open by address and port is
                                                // used.
                                                if (_personal.isLorvivo) fd = net_sl_open_lorvivo(ipaddress, porta, User, Pass);
                                                else fd = net_sl_open(ipaddress, porta);
                                            }
                                            // ret is only ever raised to 1 in this branch and
                                            // never reset. One failed block therefore makes the
                                            // whole read report 1, while the later blocks are
                                            // still read.
                                            if (ret2 < 0) ret = (byte)1;
                                            bufftmp.CopyTo(Punt, i * paquetto);
                                        }
                                        // After the loop, i equals quanti, so the remainder's
                                        // panel address and its offset in Punt are both quanti *
                                        // 2000.
                                        if (resto > 0)
                                        {
                                            bufftmp = new byte[resto];
                                            adrtmp = AddrStart + (i * paquetto);
                                            ret2 = -1;
                                            j = 0;
                                            ret2 = net_sl_read(bufftmp, adrtmp, resto, Device, num_dev, ipaddress, porta, fd, User, Pass);
                                            if (ret2 < 0)
                                            {
                                                net_sl_close(fd); Thread.Sleep(200);
                                                if (_personal.isLorvivo) fd = net_sl_open_lorvivo(ipaddress, porta, User, Pass);
                                                else fd = net_sl_open(ipaddress, porta);
                                                j = (byte)(j + 1);
                                            }
                                            if (ret2 < 0) ret = (byte)1;
                                            bufftmp.CopyTo(Punt, i * paquetto);
                                        }
                                    }
                                    else
                                    {
                                        // Requests of 2000 bytes or fewer go in one call straight
                                        // into Punt. A failure reopens the socket for the next
                                        // call and reports 1.
                                        ret2 = -1;
                                        j = 0;
                                        ret2 = net_sl_read(Punt, AddrStart, len, Device, num_dev, ipaddress, porta, fd, User, Pass);
                                        if (ret2 < 0)
                                        {
                                            net_sl_close(fd); Thread.Sleep(200);
                                            if (_personal.isLorvivo) fd = net_sl_open_lorvivo(ipaddress, porta, User, Pass);
                                            else fd = net_sl_open(ipaddress, porta);
                                            j = (byte)(j + 1);
                                        }
                                        if (ret2 < 0) ret = (byte)1;
                                        else ret = (byte)0;
                                    }
                                }
                                catch
                                {
                                    // Any exception thrown by the read or by reopening the socket
                                    // is reported as 1.
                                    ret = (byte)1;
                                }
                        }
                        break;
                    #endregion

                    #region CASE 2 WIZCON
                    case 2:
                        try
                        {
                            // pas1 and pas2 stay 0 when SecureSI is not 1 or when the firmware
                            // prefix is not listed below. Those zeros are passed on as they are.
                            byte pas1 = 0;
                            byte pas2 = 0;
                            if (_DatiSeriale.SecureSI == 1)
                            {
                                // Only the first three characters of Firmware are compared. A
                                // shorter string makes Substring throw, which the catch reports as
                                // 1.
                                switch (_cliente.Firmware.Substring(0, 3))
                                {
                                    case "1.0":
                                    case "2.0":
                                    case "2.1":
                                        pas1 = 75;
                                        pas2 = 217;
                                        break;
                                    case "3.0":
                                    case "4.0":
                                    case "5.0":
                                    case "5.1":
                                    case "6.0":
                                        byte[] appinst = new byte[4];
                                        // Each of the first four characters of CodiceInstallatore
                                        // is parsed as a number by Convert.ToByte(string). A
                                        // non-numeric character or a code shorter than four
                                        // characters throws, and the catch turns that into 1.
                                        appinst[0] = Convert.ToByte(_ram.Centrale.CodiceInstallatore.Substring(0, 1));
                                        appinst[1] = Convert.ToByte(_ram.Centrale.CodiceInstallatore.Substring(1, 1));
                                        appinst[2] = Convert.ToByte(_ram.Centrale.CodiceInstallatore.Substring(2, 1));
                                        appinst[3] = Convert.ToByte(_ram.Centrale.CodiceInstallatore.Substring(3, 1));

                                        // Each value is 96 plus two digits. For code "1234", pas1
                                        // = 96+1+2 = 99 and pas2 = 96+3+4 = 103. With digits 0–9
                                        // the largest value is 114, so the byte cast never wraps.
                                        pas1 = (byte)(96 + appinst[0] + appinst[1]);
                                        pas2 = (byte)(96 + appinst[2] + appinst[3]);
                                        break;
                                    default:
                                        break;
                                }
                            }
                            else
                            {
                                pas1 = 0;
                                pas2 = 0;
                            }
                            ret2 = -1;
                            j = 0;
                            // read_w gets 1 as its last argument here and 4 in read_d_d. On
                            // failure the link is closed, and after 200 ms open_w rebuilds fd from
                            // ipaddress, Pass and porta.
                            ret2 = read_w(Punt, AddrStart, len, Device, num_dev, pas1, pas2, (byte)1);
                            if (ret2 < 0)
                            {
                                close_w(); Thread.Sleep(200);
                                fd = open_w(ipaddress, Pass, porta);
                                j = (byte)(j + 1);
                            }
                            if (ret2 < 0) ret = (byte)1;
                            else ret = (byte)0;
                        }
                        catch
                        {
                            ret = 1;
                        }
                        break;
                    #endregion

                    #region CASE 3 WIZGPRS
                    //Rete
                    case 3:
                        try
                        {
                            byte pas1 = 0;
                            byte pas2 = 0;
                            // pas1 and pas2 are derived the same way as in case 2 of this method.
                            if (_DatiSeriale.SecureSI == 1)
                            {
                                switch (_cliente.Firmware.Substring(0, 3))
                                {
                                    case "1.0":
                                    case "2.0":
                                    case "2.1":
                                        pas1 = 75;
                                        pas2 = 217;
                                        break;
                                    case "3.0":
                                    case "4.0":
                                    case "5.0":
                                    case "5.1":
                                    case "6.0":
                                        byte[] appinst = new byte[4];
                                        appinst[0] = Convert.ToByte(_ram.Centrale.CodiceInstallatore.Substring(0, 1));
                                        appinst[1] = Convert.ToByte(_ram.Centrale.CodiceInstallatore.Substring(1, 1));
                                        appinst[2] = Convert.ToByte(_ram.Centrale.CodiceInstallatore.Substring(2, 1));
                                        appinst[3] = Convert.ToByte(_ram.Centrale.CodiceInstallatore.Substring(3, 1));

                                        pas1 = (byte)(96 + appinst[0] + appinst[1]);
                                        pas2 = (byte)(96 + appinst[2] + appinst[3]);
                                        break;
                                    default:
                                        break;
                                }
                            }
                            else
                            {
                                pas1 = 0;
                                pas2 = 0;
                            }
                            ret2 = -1;
                            j = 0;

                            // The final argument is 0 here. read_d_d passes 1 unless the mode is
                            // fast. This path has no reconnect step after a failure.
                            ret2 = read_sl_gprs(Punt, AddrStart, len, Device, num_dev, pas1, pas2, (byte)1, 0);

                            // A result of 6 or -6 is returned as 6 at once, skipping the mapping
                            // below. Other negative results give 1 and non-negative results give
                            // 0.
                            if (Math.Abs(ret2) == 6) return 6;
                            if (ret2 < 0) ret = (byte)1;
                            else ret = (byte)0;
                        }
                        catch
                        {
                            ret = 1;
                        }
                        break;
                    #endregion
                }
            }
            return ret;
        }


        /// <summary>
        /// Writes len bytes from Punt to panel address AddrStart with a single attempt per request,
        /// mirroring read_d_d_Fast's paths and return codes but without the 6 result.
        /// _ram.WriteOnPanel is set to true before any path is chosen, even one that sends nothing,
        /// and this method never clears it.
        /// </summary>
        private byte write_d_d_Fast(byte[] Punt, int len, int AddrStart, int Num, byte Device, byte num_dev, byte seriale, byte modem)
        {
            Personal.personalSettings _personal = new Personal.personalSettings();
            byte ret = 0;
            int ret2 = 0;
            byte[] bufftmp;
            int adrtmp = 0;
            int i = 0;
            _ram.WriteOnPanel = true;
            byte j = 0;
            // Connected writes go through write_d with the same modem settings and the same
            // last-argument choice as the reads: 100, or len + 1 in fast mode.
            if (IsConnected())
            {
                switch (_ShowPopup)
                {
                    case 0://0 - query
                        ret = write_d(Punt, len, AddrStart, Num, Device, num_dev, ImpostaSeriale(_ram.Modem.SerialPort), (byte)1, _ram.Modem.PktLen, _ram.Modem.Tentativi, 100);
                        break;

                    case 1://1 - progress
                        ret = write_d(Punt, len, AddrStart, Num, Device, num_dev, ImpostaSeriale(_ram.Modem.SerialPort), (byte)1, _ram.Modem.PktLen, _ram.Modem.Tentativi, 100);
                        break;

                    case 2://2 - fast
                        ret = write_d(Punt, len, AddrStart, Num, Device, num_dev, ImpostaSeriale(_ram.Modem.SerialPort), (byte)1, _ram.Modem.PktLen, _ram.Modem.Tentativi, Convert.ToUInt32(len + 1));
                        break;
                }
            }
            else
            {
                switch (_DatiSeriale.TipoComm)
                {
                    #region CASE 0 SERIALE

                    case 0:
                    {
                        // Serial writes set only the bus speed; imposta_modem is not called here.
                        // As in the serial read, write_seriale receives Num as its length.
                        ImpostaVelocitaBus();
                        switch (_ShowPopup)
                        {
                            case 0://0 - query
                                ret = write_seriale(Punt, AddrStart, Num, Device, num_dev, seriale, modem, _ram.Modem.PktLen, (byte)3, Convert.ToUInt32(len + 1));
                                break;

                            case 1://1 - progress
                                ret = write_seriale(Punt, AddrStart, Num, Device, num_dev, seriale, modem, _ram.Modem.PktLen, (byte)3, 100);
                                break;

                            case 2://2 - fast
                                ret = write_seriale(Punt, AddrStart, Num, Device, num_dev, seriale, modem, _ram.Modem.PktLen, (byte)3, Convert.ToUInt32(len + 1));
                                break;
                        }
                    }
                    break;
                    #endregion

                    #region CASE 1 RETE
                    case 1:
                        //Rete
                        {
                                try
                                {
                                    RiassegnaDevice(ref Device);
                                    // Writes over 2000 bytes are sent in 2000-byte blocks copied
                                    // out of Punt. For len 2500, Punt[0..1999] goes to AddrStart,
                                    // then the 500 bytes from Punt[2000] go to AddrStart+2000.
                                    if (len > 2000)
                                    {
                                        int paquetto = 2000;
                                        int quanti = len / paquetto;
                                        int resto = len % paquetto;
                                        for (i = 0; i < quanti; i++)
                                        {
                                            bufftmp = new byte[paquetto];
                                            for (int j2 = 0; j2 < paquetto; j2++)
                                            {
                                                bufftmp[j2] = Punt[(i * paquetto) + j2];
                                            }
                                            adrtmp = AddrStart + (i * paquetto);
                                            ret2 = -1;
                                            j = 0;
                                            // One try per block; a failure reopens the socket for
                                            // the following block but does not resend this one.
                                            ret2 = net_sl_write(bufftmp, adrtmp, paquetto, Device, num_dev, ipaddress, porta, fd, User, Pass);
                                            if (ret2 < 0)
                                            {
                                                net_sl_close(fd); Thread.Sleep(200);
                                                if (_personal.isLorvivo) fd = net_sl_open_lorvivo(ipaddress, porta, User, Pass);
                                                else fd = net_sl_open(ipaddress, porta);
                                                j = (byte)(j + 1);
                                            }
                                            j = (byte)(j + 1);
                                            // As in the read, ret is only raised to 1 and never
                                            // reset, so one failed block marks the whole write as
                                            // failed while later blocks are still sent.
                                            if (ret2 < 0) ret = (byte)1;
                                        }
                                        // i equals quanti here, so the remainder is taken from
                                        // Punt at quanti * 2000 and written to AddrStart plus the
                                        // same offset.
                                        if (resto > 0)
                                        {
                                            bufftmp = new byte[resto];
                                            for (int j2 = 0; j2 < resto; j2++)
                                            {
                                                bufftmp[j2] = Punt[(i * paquetto) + j2];
                                            }
                                            adrtmp = AddrStart + (i * paquetto);
                                            ret2 = -1;
                                            j = 0;
                                            ret2 = net_sl_write(bufftmp, adrtmp, resto, Device, num_dev, ipaddress, porta, fd, User, Pass);
                                            if (ret2 < 0)
                                            {
                                                net_sl_close(fd); Thread.Sleep(200);
                                                if (_personal.isLorvivo) fd = net_sl_open_lorvivo(ipaddress, porta, User, Pass);
                                                else fd = net_sl_open(ipaddress, porta);
                                                j = (byte)(j + 1);
                                            }
                                            if (ret2 < 0) ret = (byte)1;
                                        }
                                    }
                                    else
                                    {
                                        ret2 = -1;
                                        j = 0;
                                        // Writes of 2000 bytes or fewer go in a single call from
                                        // Punt. The socket is reopened after a failure.
                                        ret2 = net_sl_write(Punt, AddrStart, len, Device, num_dev, ipaddress, porta, fd, User, Pass);
                                        if (ret2 < 0)
                                        {
                                            net_sl_close(fd); Thread.Sleep(200);
                                            if (_personal.isLorvivo) fd = net_sl_open_lorvivo(ipaddress, porta, User, Pass);
                                            else fd = net_sl_open(ipaddress, porta);
                                            j = (byte)(j + 1);
                                        }
                                        if (ret2 < 0) ret = (byte)1;
                                        else ret = (byte)0;
                                    }
                                }
                                catch
                                {
                                    ret = (byte)1;
                                }
                        }
                        break;
                    #endregion

                    #region CASE 2 WIZCON
                    //Rete
                    case 2:
                        try
                        {
                            byte pas1 = 0;
                            byte pas2 = 0;
                            // Unlike the read paths, the write paths use the fixed pair 75 and 217
                            // whenever SecureSI is 1, whatever the firmware. No installer code is
                            // read.
                            if (_DatiSeriale.SecureSI == 1)
                            {
                                pas1 = 75;
                                pas2 = 217;
                            }
                            else
                            {
                                pas1 = 0;
                                pas2 = 0;
                            }
                            ret2 = -1;
                            j = 0;
                            // write_w gets 1 as its last argument here and 4 in write_d_d. A
                            // failure reopens the link through close_w and open_w.
                            ret2 = write_w(Punt, AddrStart, len, Device, num_dev, pas1, pas2, (byte)1);
                            if (ret2 < 0)
                            {
                                close_w(); Thread.Sleep(200);
                                fd = open_w(ipaddress, Pass, porta);
                                j = (byte)(j + 1);
                            }
                            if (ret2 < 0) ret = (byte)1;
                            else ret = (byte)0;
                        }
                        catch
                        {
                            ret = 1;
                        }
                        break;
                    #endregion

                    #region CASE 3 WIZGPRS
                    //Rete
                    case 3:
                        try
                        {
                            byte pas1 = 0;
                            byte pas2 = 0;
                            if (_DatiSeriale.SecureSI == 1)
                            {
                                pas1 = 75;
                                pas2 = 217;
                            }
                            else
                            {
                                pas1 = 0;
                                pas2 = 0;
                            }
                            ret2 = -1;
                            j = 0;

                            // Writes have no special case for 6: any negative result becomes 1.
                            // There is no pause or reconnect after a failure.
                            ret2 = write_sl_gprs(Punt, AddrStart, len, Device, num_dev, pas1, pas2, (byte)1, 0);


                            if (ret2 < 0) ret = (byte)1;
                            else ret = (byte)0;
                        }
                        catch
                        {
                            ret = 1;
                        }
                        break;
                    #endregion
                }
            }
            return ret;
        }
        /// <summary>
        /// Tests whether the host answers an ICMP ping within 2000 ms when _datiglob.isPingEnabled
        /// is set. When pinging is disabled it returns true without sending anything, so callers go
        /// ahead with their transfer. Any exception, such as a host string that cannot be resolved,
        /// gives false.
        /// </summary>
        private bool TestPING(string IPAddress)
        {
            bool ret = false;
            try
            {
                if (_datiglob.isPingEnabled)
                {
                    System.Net.NetworkInformation.Ping _p = new System.Net.NetworkInformation.Ping();

                    // Ping.Send blocks the calling thread until a reply arrives or the 2000 ms
                    // timeout ends.
                    PingReply _r = _p.Send(IPAddress, 2000);
                    if (_r.Status == IPStatus.Success)
                    {
                        ret = true;
                    }
                    else
                    {
                        ret = false;
                    }
                }
                else ret = true;
            }
            catch
            {
                ret = false;
            }
            return ret;
        }

        /// <summary>
        /// Fetches image data over the socket link only. It returns net_sl_read_video's result when
        /// that is non-negative, and 0 otherwise. A failed read and a result of 0 therefore look
        /// the same to the caller.
        /// </summary>
        public int read_image_sensore_video(ref byte[] Punt, byte[] opt, byte Device, byte num_dev)
        {
            Personal.personalSettings _personal = new Personal.personalSettings();
            int ret = 0;
            int ret2 = 0;
            int i = 0;
            // When IsConnected() is true, or when the link type is serial, 2 or 3, nothing is read
            // and 0 is returned.
            if (!IsConnected())
            {
                switch (_DatiSeriale.TipoComm)
                {
                    case 0:
                        //Seriale
                        {
                            // non esiste la visualizzazione dell'immagine...
                        }
                        break;

                    case 1:
                        //Rete
                        {
                            try
                            {
                                // The ping goes to vettapp[0] trimmed, not to ipaddress. If the
                                // ping fails, 0 is returned without any read attempt.
                                if (TestPING(vettapp[0].Trim()))
                                {
                                    ret2 = -1;
                                    i = 0;
                                    // Up to two attempts. Each failure closes the socket, waits
                                    // 300 ms and reopens it, with isLorvivo choosing the open call
                                    // as in the block reads.
                                    while ((ret2 < 0) && (i < 2))
                                    {
                                        ret2 = net_sl_read_video(Punt, opt, 0, ipaddress, porta, fd, User, Pass);
                                        if (ret2 < 0)
                                        {
                                            net_sl_close(fd); Thread.Sleep(300);
                                            if (_personal.isLorvivo) fd = net_sl_open_lorvivo(ipaddress, porta, User, Pass);
                                            else fd = net_sl_open(ipaddress, porta);
                                            i++;
                                        }
                                    }
                                    // A negative result after both tries becomes 0; otherwise the
                                    // callee's result is returned unchanged.
                                    if (ret2 < 0) ret = 0;
                                    else ret = ret2;
                                }
                            }
                            catch
                            {
                                ret = 0;
                            }
                        }
                        break;

                    case 2:
                        //WizCon non esiste la visualizzazione di immagine...
                        {
                        }
                        break;
                    case 3:
                        //WizGPRS non esiste la visualizzazione di immagine...
                        {
                        }
                        break;
                }
            }
            return ret;
        }

        /// <summary>
        /// Reads len bytes from AddrStart into Punt with retries. The socket path pings first, uses
        /// 4000-byte blocks and makes up to four tries per block. Link type 2 pings first and makes
        /// two tries, and GPRS makes two tries with pauses. It returns 0 or 1, 6 from GPRS, or the
        /// callee's code on the serial and connected paths.
        /// </summary>
        private byte read_d_d(byte[] Punt, int len, int AddrStart, int Num, byte Device, byte num_dev, byte seriale, byte modem)
        {
            Personal.personalSettings _personal = new Personal.personalSettings();
            byte ret = 0;
            int ret2 = 0;
            byte[] bufftmp;
            int adrtmp = 0;
            int lenblocco = 0;
            int i = 0;
            byte j = 0;
            ASCIIEncoding objEncoding = new System.Text.ASCIIEncoding();
            // The connected path matches read_d_d_Fast: read_d with the modem settings and a last
            // argument of 100, or len + 1 in fast mode.
            if (IsConnected())
            {
                switch (_ShowPopup)
                {
                    case 0://0 - query
                        ret = read_d(Punt, len, AddrStart, Num, Device, num_dev, ImpostaSeriale(_ram.Modem.SerialPort), (byte)1, _ram.Modem.PktLen, _ram.Modem.Tentativi, 100);
                        break;

                    case 1://1 - progress
                        ret = read_d(Punt, len, AddrStart, Num, Device, num_dev, ImpostaSeriale(_ram.Modem.SerialPort), (byte)1, _ram.Modem.PktLen, _ram.Modem.Tentativi, 100);
                        break;

                    case 2://2 - fast
                        ret = read_d(Punt, len, AddrStart, Num, Device, num_dev, ImpostaSeriale(_ram.Modem.SerialPort), (byte)1, _ram.Modem.PktLen, _ram.Modem.Tentativi, Convert.ToUInt32(len + 1));
                        break;
                }
            }
            else
            {
                switch (_DatiSeriale.TipoComm)
                {
                    #region CASE 0 SERIALE

                    case 0:
                    //Seriale
                    {
                        // As in the fast read, the modem mode and bus speed are set before every
                        // serial read.
                        imposta_modem(0);
                        ImpostaVelocitaBus();
                        switch (_ShowPopup)
                        {
                            case 0://0 - query
                                // Unlike read_d_d_Fast, read_seriale receives len as its length
                                // here.
                                ret = read_seriale(Punt, AddrStart, len, Device, num_dev, seriale, modem, _ram.Modem.PktLen, (byte)3, Convert.ToUInt32(len + 1));
                                break;

                            case 1://1 - progress
                                ret = read_seriale(Punt, AddrStart, len, Device, num_dev, seriale, modem, _ram.Modem.PktLen, (byte)3, 100);
                                break;

                            case 2://2 - fast
                                ret = read_seriale(Punt, AddrStart, len, Device, num_dev, seriale, modem, _ram.Modem.PktLen, (byte)3, Convert.ToUInt32(len + 1));
                                break;
                        }
                    }
                    break;
                    #endregion

                    #region CASE 1 RETE
                    case 1:
                        //Rete
                        {
                            try
                            {
                                // Device may be rewritten by RiassegnaDevice before the ping and
                                // before all block reads.
                                RiassegnaDevice(ref Device);
                                // A failed ping reports 1 without any socket call.
                                if (TestPING(vettapp[0].Trim()))
                                {
                                    // Blocks are 4000 bytes here. For len 9000, quanti is 2 and
                                    // resto is 1000: panel offsets 0 and 4000 fill Punt[0] and
                                    // Punt[4000], then offset 8000 fills Punt[8000].
                                    if (len > 4000)
                                    {
                                        int paquetto = 4000;
                                        int quanti = len / paquetto;
                                        int resto = len % paquetto;
                                        for (i = 0; i < quanti; i++)
                                        {
                                            bufftmp = new byte[paquetto];
                                            adrtmp = AddrStart + (i * paquetto);
                                            ret2 = -1;
                                            j = 0;
                                            // Up to four tries per block. Each failure closes the
                                            // socket, sleeps 300 ms and reopens it, so a block
                                            // that keeps failing spends about 1.2 s sleeping
                                            // before giving up.
                                            while ((ret2 < 0) && (j < 4))
                                            {
                                                ret2 = net_sl_read(bufftmp, adrtmp, paquetto, Device, num_dev, ipaddress, porta, fd, User, Pass);
                                                if (ret2 < 0)
                                                {
                                                    net_sl_close(fd); Thread.Sleep(300);
                                                    if (_personal.isLorvivo) fd = net_sl_open_lorvivo(ipaddress, porta, User, Pass);
                                                    else fd = net_sl_open(ipaddress, porta);
                                                    j = (byte)(j + 1);
                                                }
                                            }
                                            // A block that fails all its tries ends the read with
                                            // 1, so a later block cannot report success.
                                            if (ret2 < 0) return (byte)1;
                                            else ret = (byte)0;
                                            // This copy runs only after a successful read, because
                                            // a failed block has already returned.
                                            bufftmp.CopyTo(Punt, i * paquetto);
                                        }
                                        // After the loop, i equals quanti, so the remainder lands
                                        // at quanti * 4000 in both the panel address and Punt.
                                        if (resto > 0)
                                        {
                                            bufftmp = new byte[resto];
                                            adrtmp = AddrStart + (i * paquetto);
                                            ret2 = -1;
                                            j = 0;
                                            while ((ret2 < 0) && (j < 4))
                                            {
                                                ret2 = net_sl_read(bufftmp, adrtmp, resto, Device, num_dev, ipaddress, porta, fd, User, Pass);
                                                if (ret2 < 0)
                                                {
                                                    net_sl_close(fd); Thread.Sleep(300);
                                                    if (_personal.isLorvivo) fd = net_sl_open_lorvivo(ipaddress, porta, User, Pass);
                                                    else fd = net_sl_open(ipaddress, porta);
                                                    j = (byte)(j + 1);
                                                }
                                            }
                                            // A failed remainder is reported as 1 without an early
                                            // return, so its buffer is still copied into Punt.
                                            if (ret2 < 0) ret = (byte)1;
                                            else ret = (byte)0;
                                            bufftmp.CopyTo(Punt, i * paquetto);
                                        }
                                    }
                                    else
                                    {
                                        // Requests of 4000 bytes or fewer read straight into Punt,
                                        // with the same four-try reconnect loop.
                                        ret2 = -1;
                                        j = 0;
                                        while ((ret2 < 0) && (j < 4))
                                        {
                                            ret2 = net_sl_read(Punt, AddrStart, len, Device, num_dev, ipaddress, porta, fd, User, Pass);
                                            if (ret2 < 0)
                                            {
                                                net_sl_close(fd); Thread.Sleep(300);
                                                if (_personal.isLorvivo) fd = net_sl_open_lorvivo(ipaddress, porta, User, Pass);
                                                else fd = net_sl_open(ipaddress, porta);
                                                j = (byte)(j + 1);
                                            }
                                        }
                                        if (ret2 < 0) ret = (byte)1;
                                        else ret = (byte)0;
                                    }
                                }
                                else ret = (byte)1;
                            }
                            catch
                            {
                                ret = (byte)1;
                            }
                        }
                        break;
                    #endregion

                    #region CASE 2 WIZCON
                    //Rete
                    case 2:
                        try
                        {
                            // Link type 2 also pings vettapp[0] first. A failed ping gives 1
                            // before any pas1/pas2 work.
                            if (TestPING(vettapp[0].Trim()))
                            {
                                byte pas1 = 0;
                                byte pas2 = 0;
                                // pas1 and pas2 come from SecureSI, the firmware prefix and the
                                // installer code, as in read_d_d_Fast.
                                if (_DatiSeriale.SecureSI == 1)
                                {
                                    switch (_cliente.Firmware.Substring(0, 3))
                                    {
                                        case "1.0":
                                        case "2.0":
                                        case "2.1":
                                            pas1 = 75;
                                            pas2 = 217;
                                            break;
                                        case "3.0":
                                        case "4.0":
                                        case "5.0":
                                        case "5.1":
                                        case "6.0":
                                            byte[] appinst = new byte[4];
                                            appinst[0] = Convert.ToByte(_ram.Centrale.CodiceInstallatore.Substring(0, 1));
                                            appinst[1] = Convert.ToByte(_ram.Centrale.CodiceInstallatore.Substring(1, 1));
                                            appinst[2] = Convert.ToByte(_ram.Centrale.CodiceInstallatore.Substring(2, 1));
                                            appinst[3] = Convert.ToByte(_ram.Centrale.CodiceInstallatore.Substring(3, 1));

                                            pas1 = (byte)(96 + appinst[0] + appinst[1]);
                                            pas2 = (byte)(96 + appinst[2] + appinst[3]);
                                            break;
                                        default:
                                            break;
                                    }
                                }
                                else
                                {
                                    pas1 = 0;
                                    pas2 = 0;
                                }
                                ret2 = -1;
                                j = 0;
                                // Up to two read_w attempts with last argument 4. Between them the
                                // link is closed, and after 200 ms it is reopened into fd.
                                while ((ret2 < 0) && (j < 2))
                                {
                                    ret2 = read_w(Punt, AddrStart, len, Device, num_dev, pas1, pas2, (byte)4);
                                    if (ret2 < 0)
                                    {
                                        close_w(); Thread.Sleep(200);
                                        fd = open_w(ipaddress, Pass, porta);
                                        j = (byte)(j + 1);
                                    }
                                }
                                if (ret2 < 0) ret = (byte)1;
                                else ret = (byte)0;
                            }
                            else ret = (byte)1;
                        }
                        catch
                        {
                            ret = 1;
                        }
                        break;
                    #endregion

                    #region CASE 3 WIZGPRS
                    //Rete
                    case 3:
                        try
                        {
                            byte pas1 = 0;
                            byte pas2 = 0;
                            // Same pas1/pas2 derivation as the other read paths. This case does
                            // not ping first.
                            if (_DatiSeriale.SecureSI == 1)
                            {
                                switch (_cliente.Firmware.Substring(0, 3))
                                {
                                    case "1.0":
                                    case "2.0":
                                    case "2.1":
                                        pas1 = 75;
                                        pas2 = 217;
                                        break;
                                    case "3.0":
                                    case "4.0":
                                    case "5.0":
                                    case "5.1":
                                    case "6.0":
                                        byte[] appinst = new byte[4];
                                        appinst[0] = Convert.ToByte(_ram.Centrale.CodiceInstallatore.Substring(0, 1));
                                        appinst[1] = Convert.ToByte(_ram.Centrale.CodiceInstallatore.Substring(1, 1));
                                        appinst[2] = Convert.ToByte(_ram.Centrale.CodiceInstallatore.Substring(2, 1));
                                        appinst[3] = Convert.ToByte(_ram.Centrale.CodiceInstallatore.Substring(3, 1));

                                        pas1 = (byte)(96 + appinst[0] + appinst[1]);
                                        pas2 = (byte)(96 + appinst[2] + appinst[3]);
                                        break;
                                    default:
                                        break;
                                }
                            }
                            else
                            {
                                pas1 = 0;
                                pas2 = 0;
                            }
                            ret2 = -1;
                            j = 0;
                            // Two attempts with a 200 ms pause after each failure. There is no
                            // close or reopen between them.
                            while ((ret2 < 0) && (j < 2))
                            {
                                // The last argument is 1 in every mode except fast (2), where it
                                // is 0.
                                if (_ShowPopup != 2)
                                    ret2 = read_sl_gprs(Punt, AddrStart, len, Device, num_dev, pas1, pas2, (byte)4, 1);
                                else
                                    ret2 = read_sl_gprs(Punt, AddrStart, len, Device, num_dev, pas1, pas2, (byte)4, 0);

                                // A result of 6 or -6 returns 6 at once and stops the retries.
                                if (Math.Abs(ret2) == 6) return 6;
                                if (ret2 < 0)
                                {
                                    Thread.Sleep(200);
                                    j = (byte)(j + 1);
                                }
                            }
                            if (ret2 < 0) ret = (byte)1;
                            else ret = (byte)0;
                        }
                        catch
                        {
                            ret = 1;
                        }
                        break;
                    #endregion
                }
            }
            // This forces a full garbage collection on every call that reaches this point. The
            // early returns of 1 for a failed block and of 6 from GPRS skip it.
            objEncoding = null; System.GC.Collect();
            return ret;
        }

        /// <summary>
        /// Writes len bytes from Punt to AddrStart with retries, using 4000-byte blocks on the
        /// socket path. Unlike read_d_d, no path pings first. _ram.WriteOnPanel is set to true at
        /// the start and is not cleared here.
        /// </summary>
        private byte write_d_d(byte[] Punt, int len, int AddrStart, int Num, byte Device, byte num_dev, byte seriale, byte modem)
        {
            Personal.personalSettings _personal = new Personal.personalSettings();
            byte ret = 0;
            int ret2 = 0;
            byte[] bufftmp;
            int adrtmp = 0;
            int i = 0;
            byte j = 0;
            // The connected path uses write_d with the same modem settings and mode-dependent last
            // argument as write_d_d_Fast.
            _ram.WriteOnPanel = true;
            if (IsConnected())
            {
                switch (_ShowPopup)
                {
                    case 0://0 - query
                        ret = write_d(Punt, len, AddrStart, Num, Device, num_dev, ImpostaSeriale(_ram.Modem.SerialPort), (byte)1, _ram.Modem.PktLen, _ram.Modem.Tentativi, 100);
                        break;

                    case 1://1 - progress
                        ret = write_d(Punt, len, AddrStart, Num, Device, num_dev, ImpostaSeriale(_ram.Modem.SerialPort), (byte)1, _ram.Modem.PktLen, _ram.Modem.Tentativi, 100);
                        break;

                    case 2://2 - fast
                        ret = write_d(Punt, len, AddrStart, Num, Device, num_dev, ImpostaSeriale(_ram.Modem.SerialPort), (byte)1, _ram.Modem.PktLen, _ram.Modem.Tentativi, Convert.ToUInt32(len + 1));
                        break;
                }
            }
            else
            {
                switch (_DatiSeriale.TipoComm)
                {
                    #region CASE 0 SERIALE

                    case 0:
                    {
                        // Serial writes set only the bus speed, and write_seriale receives Num as
                        // its length, as in write_d_d_Fast.
                        ImpostaVelocitaBus();
                        switch (_ShowPopup)
                        {
                            case 0://0 - query
                                ret = write_seriale(Punt, AddrStart, Num, Device, num_dev, seriale, modem, _ram.Modem.PktLen, (byte)3, Convert.ToUInt32(len + 1));
                                break;

                            case 1://1 - progress
                                ret = write_seriale(Punt, AddrStart, Num, Device, num_dev, seriale, modem, _ram.Modem.PktLen, (byte)3, 100);
                                break;

                            case 2://2 - fast
                                ret = write_seriale(Punt, AddrStart, Num, Device, num_dev, seriale, modem, _ram.Modem.PktLen, (byte)3, Convert.ToUInt32(len + 1));
                                break;
                        }
                    }
                    break;
                    #endregion

                    #region CASE 1 RETE
                    case 1:
                        //Rete
                        {
                            try
                            {
                                // Device may be rewritten by reference before any block is sent.
                                RiassegnaDevice(ref Device);
                                // Blocks of 4000 bytes are copied out of Punt in order. For len
                                // 8100, two full blocks go to AddrStart and AddrStart+4000, then
                                // 100 bytes to AddrStart+8000.
                                if (len > 4000)
                                {
                                    int paquetto = 4000;
                                    int quanti = len / paquetto;
                                    int resto = len % paquetto;
                                    for (i = 0; i < quanti; i++)
                                    {
                                        bufftmp = new byte[paquetto];
                                        for (int j2 = 0; j2 < paquetto; j2++)
                                        {
                                            bufftmp[j2] = Punt[(i * paquetto) + j2];
                                        }
                                        adrtmp = AddrStart + (i * paquetto);
                                        ret2 = -1;
                                        j = 0;
                                        // Inside this loop j is raised both after a failure and
                                        // after every attempt. A block that keeps failing
                                        // therefore reaches 4 after two tries, while a success
                                        // leaves with j at 1.
                                        while ((ret2 < 0) && (j < 4))
                                        {
                                            ret2 = net_sl_write(bufftmp, adrtmp, paquetto, Device, num_dev, ipaddress, porta, fd, User, Pass);
                                            if (ret2 < 0)
                                            {
                                                net_sl_close(fd); Thread.Sleep(300);
                                                if (_personal.isLorvivo) fd = net_sl_open_lorvivo(ipaddress, porta, User, Pass);
                                                else fd = net_sl_open(ipaddress, porta);
                                                j = (byte)(j + 1);
                                            }
                                            j = (byte)(j + 1);
                                        }
                                        // A block that fails ends the write with 1, as in
                                        // read_d_d.
                                        if (ret2 < 0) return (byte)1;
                                        else ret = (byte)0;
                                    }
                                    // i equals quanti here, so the remainder comes from Punt at
                                    // quanti * 4000. Its loop adds 1 to j per failure, so it
                                    // allows four tries.
                                    if (resto > 0)
                                    {
                                        bufftmp = new byte[resto];
                                        for (int j2 = 0; j2 < resto; j2++)
                                        {
                                            bufftmp[j2] = Punt[(i * paquetto) + j2];
                                        }
                                        adrtmp = AddrStart + (i * paquetto);
                                        ret2 = -1;
                                        j = 0;
                                        while ((ret2 < 0) && (j < 4))
                                        {
                                            ret2 = net_sl_write(bufftmp, adrtmp, resto, Device, num_dev, ipaddress, porta, fd, User, Pass);
                                            if (ret2 < 0)
                                            {
                                                net_sl_close(fd); Thread.Sleep(300);
                                                if (_personal.isLorvivo) fd = net_sl_open_lorvivo(ipaddress, porta, User, Pass);
                                                else fd = net_sl_open(ipaddress, porta);
                                                j = (byte)(j + 1);
                                            }
                                        }
                                        if (ret2 < 0) ret = (byte)1;
                                        else ret = (byte)0;
                                    }
                                }
                                else
                                {
                                    ret2 = -1;
                                    j = 0;
                                    // Writes of 4000 bytes or fewer are sent from Punt directly,
                                    // with up to four tries and a socket reopen after each
                                    // failure.
                                    while ((ret2 < 0) && (j < 4))
                                    {
                                        ret2 = net_sl_write(Punt, AddrStart, len, Device, num_dev, ipaddress, porta, fd, User, Pass);
                                        if (ret2 < 0)
                                        {
                                            net_sl_close(fd); Thread.Sleep(300);
                                            if (_personal.isLorvivo) fd = net_sl_open_lorvivo(ipaddress, porta, User, Pass);
                                            else fd = net_sl_open(ipaddress, porta);
                                            j = (byte)(j + 1);
                                        }
                                    }
                                    if (ret2 < 0) ret = (byte)1;
                                    else ret = (byte)0;
                                }
                            }
                            catch
                            {
                                ret = (byte)1;
                            }
                        }
                        break;
                    #endregion

                    #region CASE 2 WIZCON
                    //Rete
                    case 2:
                        try
                        {
                            byte pas1 = 0;
                            byte pas2 = 0;
                            // As in write_d_d_Fast, SecureSI alone chooses between the fixed pair
                            // and zeros, with no firmware check.
                            if (_DatiSeriale.SecureSI == 1)
                            {
                                pas1 = 75;
                                pas2 = 217;
                            }
                            else
                            {
                                pas1 = 0;
                                pas2 = 0;
                            }
                            ret2 = -1;
                            j = 0;
                            // Up to two write_w attempts with last argument 4. The link is
                            // reopened after each failure.
                            while ((ret2 < 0) && (j < 2))
                            {
                                ret2 = write_w(Punt, AddrStart, len, Device, num_dev, pas1, pas2, (byte)4);
                                if (ret2 < 0)
                                {
                                    close_w(); Thread.Sleep(200);
                                    fd = open_w(ipaddress, Pass, porta);
                                    j = (byte)(j + 1);
                                }
                            }
                            if (ret2 < 0) ret = (byte)1;
                            else ret = (byte)0;
                        }
                        catch
                        {
                            ret = 1;
                        }
                        break;
                    #endregion

                    #region CASE 3 WIZGPRS
                    //Rete
                    case 3:
                        try
                        {
                            byte pas1 = 0;
                            byte pas2 = 0;
                            // Same fixed pair rule as case 2 of this method.
                            if (_DatiSeriale.SecureSI == 1)
                            {
                                pas1 = 75;
                                pas2 = 217;
                            }
                            else
                            {
                                pas1 = 0;
                                pas2 = 0;
                            }
                            ret2 = -1;
                            j = 0;
                            while ((ret2 < 0) && (j < 2))
                            {
                                // The last argument is 1 except in fast mode, matching the GPRS
                                // read.
                                if (_ShowPopup != 2)
                                    ret2 = write_sl_gprs(Punt, AddrStart, len, Device, num_dev, pas1, pas2, (byte)4, 1);
                                else
                                    ret2 = write_sl_gprs(Punt, AddrStart, len, Device, num_dev, pas1, pas2, (byte)4, 0);

                                // Writes have no early return for 6: a negative result gets a 200
                                // ms pause and one more try, then becomes 1.
                                if (ret2 < 0)
                                {
                                    Thread.Sleep(200);
                                    j = (byte)(j + 1);
                                }
                            }
                            if (ret2 < 0) ret = (byte)1;
                            else ret = (byte)0;
                        }
                        catch
                        {
                            ret = 1;
                        }
                        break;
                    #endregion
                }
            }
            return ret;
        }
        /// <summary>
        /// Returns true only when the status bytes read back with bit 6 of the second byte clear
        /// and bit 3 set. A PortaSeriale of 0xff returns false with no read and no message. Failed
        /// checks show message 9396 or 9398, and a failed read reports error code 0x0033 with the
        /// read result.
        /// </summary>
        public bool VerificaStatoCentrale()
        {
            byte[] buffer = new byte[2];
            // Two bytes are read from mappaRam.stato_centrale. Only the second byte, buffer[1], is
            // examined.
            int offset = mappaRam.stato_centrale;
            if (PortaSeriale != 0xff)
            {
                // The read goes through read_d_d, so it inherits that method's ping, retries and
                // blocking waits. Device and num_dev are both passed as 0.
                byte risp = read_d_d(buffer, 2, offset, 2, 0, 0, PortaSeriale, 0);

                if (risp == 0)
                {
                    if (general.IsBitSet(buffer[1], 6))//6=B1 NO PANEL
                    {
                        MessageBox.Show(StringheFunct.CercaStringa(9396, _datiglob.StringheGlobali, 0, true));
                        return false;
                    }
                    else if (!general.IsBitSet(buffer[1], 3))//3=B1 NO TEST
                    {
                        MessageBox.Show(StringheFunct.CercaStringa(9398, _datiglob.StringheGlobali, 0, true));
                        return false;
                    }
                    else return true;
                }
                else { MessaggioErrore("{0x0033}", risp, 0); return false; }

            }
            else return false;
        }
        /// <summary>
        /// Funzione che verifica se la centrale è abilitata all'accesso remoto da parte dell'utente.
        /// </summary>
        /// <returns>Ritorna true in caso di accesso consentito</returns>
        public bool VerificaTeleassistenza()
        {
            // Reads one byte at mappaRam.user_options and returns true only when bit 2 of it is
            // set. Unlike the status checks, there is no PortaSeriale 0xff test, so the read is
            // always attempted.
            bool bRet = false;
            byte ret = 0;
            byte[] vbValore = new byte[1];

            ret = read_d_d(vbValore, 1, mappaRam.user_options, 1, 0, 0, PortaSeriale, 0);

            // Message 9766 is shown both when bit 2 is clear and when the read fails, so the user
            // sees the same text in both cases.
            if (ret == 0)
            {
                bRet = general.IsBitSet(vbValore[0], 2);
                if (bRet == false)
                    MessageBox.Show(StringheFunct.CercaStringa(9766, _datiglob.StringheGlobali, 0, true));

            }
            else
            {
                MessageBox.Show(StringheFunct.CercaStringa(9766, _datiglob.StringheGlobali, 0, true));
                bRet = false;
            }
            return bRet;
        }
        
        /// <summary>
        /// Same read and 0xff rule as VerificaStatoCentrale, but only bit 6 of buffer[1] is tested.
        /// A panel with bit 3 clear passes here, though it fails VerificaStatoCentrale. Read
        /// failures report code 0x0034.
        /// </summary>
        public bool VerificaStatoCentraleModem()
        {
            byte[] buffer = new byte[2];
            int offset = mappaRam.stato_centrale;
            if (PortaSeriale != 0xff)
            {
                byte risp = read_d_d(buffer, 2, offset, 2, 0, 0, PortaSeriale, 0);

                if (risp == 0)
                {
                    if (general.IsBitSet(buffer[1], 6))//6=B1 NO PANEL
                    {
                        MessageBox.Show(StringheFunct.CercaStringa(9396, _datiglob.StringheGlobali, 0, true));
                        return false;
                    }
                    else return true;
                }
                else { MessaggioErrore("{0x0034}", risp, 0); return false; }
            }
            else return false;
        }

        /// <summary>
        /// Reads the same two status bytes and fails when bit 7 of buffer[1] is set, showing
        /// message 9397. Bit 6 is not tested here. Read failures report code 0x0035, and a
        /// PortaSeriale of 0xff returns false silently.
        /// </summary>
        public bool VerificaPresenzaVox()
        {
            byte[] buffer = new byte[2];
            int offset = mappaRam.stato_centrale;
            if (PortaSeriale != 0xff)
            {
                byte risp = read_d_d(buffer, 2, offset, 2, 0, 0, PortaSeriale, 0);

                if (risp == 0)
                {
                    if (general.IsBitSet(buffer[1], 7))
                    {
                        MessageBox.Show(StringheFunct.CercaStringa(9397, _datiglob.StringheGlobali, 0, true));
                        return false;
                    }
                    else return true;
                }
                else { MessaggioErrore("{0x0035}", risp, 0); return false; }
            }
            else return false;
        }
        
        /// <summary>
        /// Same logic as VerificaStatoCentraleModem: false on 0xff, false with message 9396 when
        /// bit 6 of buffer[1] is set. The only difference is that read failures report error code
        /// 0x0036.
        /// </summary>
        public bool VerificaStatoCentraleLogger()
        {
            byte[] buffer = new byte[2];
            int offset = mappaRam.stato_centrale;

            if (PortaSeriale != 0xff)
            {
                byte risp = read_d_d(buffer, 2, offset, 2, 0, 0, PortaSeriale, 0);

                if (risp == 0)
                {
                    if (general.IsBitSet(buffer[1], 6))//6=B1 NO PANEL
                    {
                        MessageBox.Show(StringheFunct.CercaStringa(9396, _datiglob.StringheGlobali, 0, true));
                        return false;
                    }
                    else return true;
                }
                else { MessaggioErrore("{0x0036}", risp, 0); return false; }
            }
            else
                return false;
        }
    }
}
