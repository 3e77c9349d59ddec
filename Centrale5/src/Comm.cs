/*
 * Moves blocks of panel memory between the caller's byte array and the panel over whichever link
 * is active, through two readers and one writer that share the same dispatch. Each method first
 * asks IsConnected(). If it is true, the modem's serial port is used. Otherwise
 * _DatiSeriale.TipoComm picks serial (0), a socket opened with the net_sl_open variants (1), the
 * open_w connection (2), the gprs calls (3) or MyCloud (4). Large socket and cloud transfers are
 * cut into fixed-size chunks whose panel address and buffer offset advance together. The socket
 * handle fd is a shared field: a failed attempt closes and reopens it, and the next chunk or later
 * call uses whatever handle the last reopen returned.
 */
using System;
using System.Collections.Generic;
using System.IO.Ports;
using System.Windows.Forms;
using System.Threading;
using System.Resources;
using System.Security.Cryptography;

using Personal;
using Talmenex;
using myLib;
using System.ServiceModel.Discovery;
using System.ServiceModel;
using System.ServiceModel.Channels;
using System.Xml.XPath;
using onvif.services;
using System.Net.Http;
using System.Runtime.Serialization.Json;
using Microsoft.VisualBasic;
using Infragistics.Win;
using Infragistics.Win.UltraWinCalcManager.MultiFormula;
using Infragistics.Win.UltraWinTabbedMdi;
using TalmenexOnvifCTRL_2010;
using System.Web.UI.WebControls;
using System.Web.UI;
using System.Web;
using TALMENEX.Multislider;


namespace Centrale5
{
    internal partial class Comm
    {
        /// <summary>
        /// Returns a byte status and fills Punt in place. The serial and modem paths hand Num to
        /// read_rec, while the socket, open_w, gprs and cloud paths size the transfer by len.
        /// Callers must therefore set whichever count the active link uses.
        /// </summary>
        private byte read_d_d_rec(byte[] Punt, int len, int AddrStart, int Num, byte Device, byte num_dev, byte seriale, byte modem = 0)
        {

            // Created fresh on each call. Its isLorvivo, isBriraRen, isBrirolix and isBrirolix2
            // flags only decide which opener rebuilds fd after a failed socket attempt.
            Personal.personalSettings personalSett = new Personal.personalSettings();

            // Starts at 0. A _ShowPopup outside 0 to 2 or a TipoComm outside 0 to 4 therefore
            // returns 0 without any read, and the cloud chunk gates below can test this value for
            // an earlier failure.
            Byte Ritorno = 0;
            // Holds the raw result of the lower-level call, where a negative value means that
            // attempt failed. Setting it to -1 before each loop makes sure the first attempt runs.
            int Stato = 0;
            byte[] Buf;
            int Addr = 0;
            int i = 0;
            int n = 0;
            // Counts attempts for the current request. It is reset before each chunk, so every
            // chunk gets its own budget.
            Byte nRetry = 0;

            // The connection check takes priority over TipoComm. While it is true, TipoComm is
            // ignored and only the modem path is tried.
            if (IsConnected())
            {
                // With a modem connection active, only modem type 1 is served. Any other type
                // shows a message and returns 80 without touching the panel.
                if (_ram.Modem.TipoModem == 1)
                {
                    // Every popup mode makes the same call. The serial port comes from the modem
                    // settings, not from the seriale argument.
                    switch (_ShowPopup)
                    {
                        case 0:
                            // The last two arguments are 0 here, whereas read_d_sl passes 1 and
                            // the packet length to read_sl. The serial result is returned
                            // unchanged, without the 0/1 mapping used by the network paths.
                            Ritorno = read_rec(Punt, AddrStart, Num, Device, num_dev, ImpostaSeriale(_ram.Modem.SerialPort), 0, 0);
                            break;
                        case 1:
                            Ritorno = read_rec(Punt, AddrStart, Num, Device, num_dev, ImpostaSeriale(_ram.Modem.SerialPort), 0, 0);
                            break;
                        case 2:
                            Ritorno = read_rec(Punt, AddrStart, Num, Device, num_dev, ImpostaSeriale(_ram.Modem.SerialPort), 0, 0);
                            break;
                    }

                }
                else
                {
                    // The message text comes from the global string table. The return value of 80
                    // lets callers tell an unsupported modem type apart from the ordinary failure
                    // value 1.
                    MessageBox.Show(StringheFunct.CercaStringa(9563, _datiglob.StringheGlobali, 0, true));
                    return (80);
                }
            }
            else
            {
                string cod;
                myLib.MyCloud cloud;

                // When no modem connection is up, TipoComm picks the link: 0 serial, 1 socket
                // through the net_sl calls, 2 the open_w connection, 3 the gprs calls and 4 the
                // cloud service.
                switch (_DatiSeriale.TipoComm)
                {
                    case 0:
                        // Modem handling is set to 0 and the bus speed is applied before a direct
                        // serial read.
                        imposta_modem(0);

                        ImpostaVelocitaBus();
                        switch (_ShowPopup)
                        {
                            case 0:
                                // The caller's seriale argument picks the port here. The connected
                                // branch ignores it and takes the port from the modem settings.
                                Ritorno = read_rec(Punt, AddrStart, Num, Device, num_dev, seriale, 0, 0);
                                break;
                            case 1:
                                Ritorno = read_rec(Punt, AddrStart, Num, Device, num_dev, seriale, 0, 0);
                                break;
                            case 2:
                                Ritorno = read_rec(Punt, AddrStart, Num, Device, num_dev, seriale, 0, 0);
                                break;
                        }
                        break;
                    // All socket reads follow one pattern: attempt the read, and on a negative
                    // status close fd, wait, reopen with the opener chosen by personalSett, and
                    // try again.
                    case 1:
                        try
                        {
                            // RiassegnaDevice may change Device through ref, so every later
                            // request uses the remapped value.
                            RiassegnaDevice(ref Device);

                            // Reads over 2000 bytes are split into 2000-byte requests plus a
                            // remainder. Each request has its own retry budget of three attempts.
                            if (len > 2000)
                            {
                                // Local chunk size for net_sl_read_rec. read_d_sl uses 4000 for
                                // its net_sl_read_nexus calls.
                                const int MAX_SIZE_PKT_NET_NEW = 2000;
                                // For len 6000 this gives nquot 3 and nRest 0, so three full
                                // chunks are read and the remainder request is skipped.
                                int nquot = len / MAX_SIZE_PKT_NET_NEW;
                                int nRest = len % MAX_SIZE_PKT_NET_NEW;
                                for (i = 0; i < nquot; i++)
                                {
                                    // A new array per chunk keeps the previous chunk's bytes out
                                    // of this chunk's slot in Punt.
                                    Buf = new Byte[MAX_SIZE_PKT_NET_NEW];
                                    // Panel address and buffer offset advance by the same amount,
                                    // so byte k of Punt corresponds to panel address AddrStart +
                                    // k.
                                    Addr = AddrStart + i * MAX_SIZE_PKT_NET_NEW;
                                    Stato = -1;
                                    nRetry = 0;
                                    // Up to three attempts per chunk. After each failure the
                                    // socket is closed, the code pauses 200 ms and reopens before
                                    // the next try.
                                    while ((Stato < 0) && (nRetry < 3))
                                    {
                                        // fd is a shared field. A handle reopened while reading
                                        // one chunk is the handle used for the next chunk and for
                                        // later calls.
                                        Stato = net_sl_read_rec(Buf, Addr, MAX_SIZE_PKT_NET_NEW, Device, num_dev, ipaddress, porta, fd, User, Pass);
                                        if (Stato < 0)
                                        {
                                            // The failed handle is closed before the pause and the
                                            // reopen, so the old and new handles are not held
                                            // together.
                                            net_sl_close(fd);
                                            System.Threading.Thread.Sleep(200);
                                            // The first true flag in personalSettings picks the
                                            // opener. isBrirolix2 reuses the isBrirolix opener.
                                            // With no flag set, the plain open without credentials
                                            // is used.
                                            if (personalSett.isLorvivo)
                                                fd = net_sl_open_lorvivo(ipaddress, porta, User, Pass);
                                            else if (personalSett.isBriraRen)
                                                fd = net_sl_open_briraren(ipaddress, porta, User, Pass);
                                            else if (personalSett.isBrirolix)
                                                fd = net_sl_open_brirolix(ipaddress, porta, User, Pass);
                                            else if (personalSett.isBrirolix2)
                                                fd = net_sl_open_brirolix(ipaddress, porta, User, Pass);
                                            else
                                                fd = net_sl_open(ipaddress, porta);
                                            // Only failures advance the counter. A success leaves
                                            // the loop through Stato instead.
                                            nRetry++;
                                        }
                                    }
                                    // In this branch Ritorno is written only on failure, so a
                                    // fully successful read depends on its starting value of 0.
                                    if (Stato < 0) Ritorno = 1;

                                    // Each chunk is copied into the caller's buffer even if all
                                    // its attempts failed. Ritorno is already 1 in that case, and
                                    // once set to 1 it is not cleared by later successful chunks.
                                    Buf.CopyTo(Punt, i * MAX_SIZE_PKT_NET_NEW);
                                }
                                // A remainder of zero skips the tail request entirely.
                                if (nRest > 0)
                                {
                                    // Sized to the remainder, so the copy below writes exactly
                                    // nRest bytes at the end of the filled range.
                                    Buf = new Byte[nRest];
                                    // After the loop, i equals nquot, so the remainder starts
                                    // right after the last full chunk. For example, len 4500 gives
                                    // chunks at offsets 0 and 2000 and a 500-byte remainder at
                                    // 4000. Resetting or reusing i before this line would misplace
                                    // the tail.
                                    Addr = AddrStart + i * MAX_SIZE_PKT_NET_NEW;
                                    Stato = -1;
                                    nRetry = 0;
                                    while ((Stato < 0) && (nRetry < 3))
                                    {
                                        // Reads only nRest bytes from the tail address, using
                                        // whatever fd the full chunks left behind.
                                        Stato = net_sl_read_rec(Buf, Addr, nRest, Device, num_dev, ipaddress, porta, fd, User, Pass);
                                        if (Stato < 0)
                                        {
                                            net_sl_close(fd);
                                            System.Threading.Thread.Sleep(200);
                                            if (personalSett.isLorvivo)
                                                fd = net_sl_open_lorvivo(ipaddress, porta, User, Pass);
                                            else if (personalSett.isBriraRen)
                                                fd = net_sl_open_briraren(ipaddress, porta, User, Pass);
                                            else if (personalSett.isBrirolix)
                                                fd = net_sl_open_brirolix(ipaddress, porta, User, Pass);
                                            else if (personalSett.isBrirolix2)
                                                fd = net_sl_open_brirolix(ipaddress, porta, User, Pass);
                                            else
                                                fd = net_sl_open(ipaddress, porta);
                                            nRetry++;
                                        }
                                    }
                                    // Sets the failure the same way as the full chunks. A
                                    // successful tail does not clear an earlier 1.
                                    if (Stato < 0) Ritorno = 1;
                                    // The tail is copied at the same offset it was read from, so
                                    // Punt must hold at least len bytes.
                                    Buf.CopyTo(Punt, i * MAX_SIZE_PKT_NET_NEW);
                                }

                            }
                            else
                            {
                                // A read of 2000 bytes or less goes straight into Punt with no
                                // intermediate buffer.
                                Stato = -1;
                                nRetry = 0;
                                while ((Stato < 0) && (nRetry < 3))
                                {
                                    Stato = net_sl_read_rec(Punt, AddrStart, len, Device, num_dev, ipaddress, porta, fd, User, Pass);
                                    if (Stato < 0)
                                    {
                                        net_sl_close(fd);
                                        System.Threading.Thread.Sleep(200);
                                        if (personalSett.isLorvivo)
                                            fd = net_sl_open_lorvivo(ipaddress, porta, User, Pass);
                                        else if (personalSett.isBriraRen)
                                            fd = net_sl_open_briraren(ipaddress, porta, User, Pass);
                                        else if (personalSett.isBrirolix)
                                            fd = net_sl_open_brirolix(ipaddress, porta, User, Pass);
                                        else if (personalSett.isBrirolix2)
                                            fd = net_sl_open_brirolix(ipaddress, porta, User, Pass);
                                        else
                                            fd = net_sl_open(ipaddress, porta);
                                        nRetry++;
                                    }
                                }
                                // Ritorno is 1 only if every attempt failed. The catch below also
                                // maps any exception from reconnecting or reading to 1.
                                if (Stato < 0) Ritorno = 1;
                                else Ritorno = 0;
                            }
                        }
                        catch
                        {
                            // Any exception in this case, including one thrown while reopening fd,
                            // ends the retries and reports 1. Punt then holds only the chunks
                            // copied before the throw.
                            Ritorno = 1;
                        }
                        break;
                    // Case 2 reads through read_w_rec and reconnects with close_w and open_w
                    // between attempts.
                    case 2:
                        try
                        {
                            // Both bytes go to read_w_rec. They stay 0 unless SecureSI is 1 and
                            // the firmware prefix matches one of the cases below.
                            byte b_0x4B = 0;
                            byte b_0x80 = 0;
                            // SecureSI is compared with 1 only, so any other value behaves like 0.
                            if (_DatiSeriale.SecureSI == 1)
                            {
                                // The firmware string must be at least three characters long, or
                                // Substring throws and the read returns 1. A firmware prefix not
                                // listed here leaves both bytes at 0, the same as when SecureSI is
                                // off.
                                switch (_cliente.Firmware.Substring(0, 3))
                                {
                                    case "1.0":
                                    case "2.0":
                                    case "2.1":
                                        // Firmware 1.0, 2.0 and 2.1 use this fixed pair, which
                                        // does not depend on the installer code.
                                        b_0x4B = 0x4B;
                                        b_0x80 = 0xD9;
                                        break;
                                    case "3.0":
                                    case "4.0":
                                    case "5.0":
                                    case "5.1":
                                    case "6.0":
                                        // The installer code is read one character at a time. Only
                                        // its first four characters are used, and any further
                                        // characters are ignored.
                                        byte[] InstCode = new byte[4];
                                        // Convert.ToByte parses the one-character string as a
                                        // decimal number, so "7" becomes 7. A letter or a lone
                                        // sign throws FormatException.
                                        InstCode[0] = Convert.ToByte(_ram.Centrale.CodiceInstallatore.Substring(0, 1));
                                        InstCode[1] = Convert.ToByte(_ram.Centrale.CodiceInstallatore.Substring(1, 1));
                                        InstCode[2] = Convert.ToByte(_ram.Centrale.CodiceInstallatore.Substring(2, 1));
                                        InstCode[3] = Convert.ToByte(_ram.Centrale.CodiceInstallatore.Substring(3, 1));
                                        // The two protocol bytes are built from the four installer
                                        // code digits, two digits per byte, on top of a 0x60 base.
                                        // For example, code "1234" gives 0x60+1+2 = 0x63 and
                                        // 0x60+3+4 = 0x67. Each character must parse as a number.
                                        // A non-numeric character or a code shorter than four
                                        // characters throws, and the catch turns that into a
                                        // return of 1.
                                        b_0x4B = (byte)(0x60 + InstCode[0] + InstCode[1]);
                                        // Each digit is at most 9, so the largest result is 0x60 +
                                        // 9 + 9 = 0x72 and the cast to byte cannot wrap.
                                        b_0x80 = (byte)(0x60 + InstCode[2] + InstCode[3]);
                                        break;
                                }
                            }
                            else
                            {
                                b_0x4B = 0;
                                b_0x80 = 0;
                            }

                            Stato = -1;
                            nRetry = 0;
                            // Only two attempts here. Between tries the connection is closed, the
                            // code waits 200 ms and reopens.
                            while ((Stato < 0) && nRetry < 2)
                            {
                                // len sizes the request, and this link does no chunking, so the
                                // whole block goes in a single call.
                                Stato = read_w_rec(Punt, AddrStart, len, Device, num_dev, b_0x4B, b_0x80);
                                if (Stato < 0)
                                {
                                    close_w();
                                    System.Threading.Thread.Sleep(200);
                                    // open_w receives Pass and porta but not User, unlike the
                                    // socket openers. Its result replaces the shared fd.
                                    fd = open_w(ipaddress, Pass, porta);
                                    nRetry++;
                                }
                            }
                            if (Stato < 0) Ritorno = 1;
                            else Ritorno = 0;
                        }
                        catch
                        {
                            // Errors from building the two bytes happen before the loop. In those
                            // cases no read_w_rec attempt is made before 1 is returned.
                            Ritorno = 1;
                        }
                        break;
                    // Case 3 reads through read_sl_gprs_rec. It differs from case 2 in having no
                    // reconnect between attempts, a special status 6, and a flag tied to
                    // _ShowPopup.
                    case 3:
                        try
                        {
                            byte b_0x4B = 0;
                            byte b_0x80 = 0;

                            if (_DatiSeriale.SecureSI == 1)
                            {
                                // Same firmware-dependent byte selection as the local network
                                // case. It has the same failure modes for a short firmware string
                                // or a non-numeric installer code.
                                switch (_cliente.Firmware.Substring(0, 3))
                                {
                                    case "1.0":
                                    case "2.0":
                                    case "2.1":
                                        b_0x4B = 0x4B;
                                        b_0x80 = 0xD9;
                                        break;
                                    case "3.0":
                                    case "4.0":
                                    case "5.0":
                                    case "5.1":
                                    case "6.0":
                                        byte[] InstCode = new byte[4];
                                        InstCode[0] = Convert.ToByte(_ram.Centrale.CodiceInstallatore.Substring(0, 1));
                                        InstCode[1] = Convert.ToByte(_ram.Centrale.CodiceInstallatore.Substring(1, 1));
                                        InstCode[2] = Convert.ToByte(_ram.Centrale.CodiceInstallatore.Substring(2, 1));
                                        InstCode[3] = Convert.ToByte(_ram.Centrale.CodiceInstallatore.Substring(3, 1));
                                        b_0x4B = (byte)(0x60 + InstCode[0] + InstCode[1]);
                                        b_0x80 = (byte)(0x60 + InstCode[2] + InstCode[3]);
                                        break;
                                }
                            }
                            else
                            {
                                b_0x4B = 0;
                                b_0x80 = 0;
                            }
                            Stato = -1;
                            nRetry = 0;
                            while ((Stato < 0) && (nRetry < 2))
                            {
                                // The last argument is 1 unless popup mode is 2.
                                if (_ShowPopup != 2) Stato = read_sl_gprs_rec(Punt, AddrStart, len, Device, num_dev, b_0x4B, b_0x80, 4, 1);
                                else Stato = read_sl_gprs_rec(Punt, AddrStart, len, Device, num_dev, b_0x4B, b_0x80, 4, 0);

                                // A status of 6 or -6 from the GPRS read ends the whole call at
                                // once and returns 6. It skips the remaining retries and never
                                // reaches the catch, so the caller can tell this outcome apart
                                // from the generic failure value 1.
                                if (Math.Abs(Stato) == 6) return 6;

                                // GPRS retries only wait. No close or reopen happens between
                                // attempts.
                                if (Stato < 0)
                                {
                                    System.Threading.Thread.Sleep(200);
                                    nRetry++;
                                }
                            }
                            // A final status of 0 or more counts as success, so a positive status
                            // other than 6 also maps to 0.
                            if (Stato < 0) Ritorno = 1;
                            else Ritorno = 0;
                        }
                        catch
                        {
                            // Exceptions from the gprs call or from building the bytes report 1. A
                            // status of 6 never reaches this point because it returns first.
                            Ritorno = 1;
                        }
                        break;
                    // Case 4 goes through MyCloud. Each request is made once, with no retry loop.
                    case 4:
                        // The remapped Device decides below whether a device code is computed, and
                        // that Device is also sent with every cloud request.
                        RiassegnaDevice(ref Device);
                        cod = "";
                        // A device code is computed only when the remapped Device is 1. Otherwise
                        // an empty code is sent.
                        if (Device == 1)
                        {
                            // The read path passes "R" here, and the write path passes "W" with
                            // the same num_dev and AddrStart.
                            cod = CalcolaCodiceDispositivo("R", num_dev, AddrStart);
                        }

                        // A new MyCloud is built for each call. The session value in
                        // _datiglob.CommSettings[4].HandleCloud is passed by ref to every request,
                        // so any update from one chunk carries over to the next.
                        cloud = new MyCloud();
                        // If the cloud check fails, nothing is requested and the result is 1.
                        if (TestCLOUD())
                        {
                            // Cloud reads are split into MAX_SIZE_PKT_CLOUD pieces the same way as
                            // the network ones. The remainder offset again relies on i being left
                            // at nquot.
                            if (len > MAX_SIZE_PKT_CLOUD)
                            {
                                // The chunk size comes from MAX_SIZE_PKT_CLOUD, shared by all
                                // three methods, so their cloud transfers split at the same
                                // boundaries.
                                int quot = MAX_SIZE_PKT_CLOUD;
                                // A len of two and a half chunks gives nquot 2 and a remainder of
                                // half a chunk, read last at offset two chunks.
                                int nquot = len / quot;
                                int nRest = len % quot;
                                for (i = 0; i < nquot; i++)
                                {
                                    Buf = new Byte[quot];
                                    Addr = AddrStart + i * quot;
                                    Stato = -1;
                                    nRetry = 0;

                                    // There is no retry loop for cloud chunks. Once a chunk
                                    // fails, later chunks are not requested and Ritorno keeps
                                    // that failure.
                                    if (Ritorno == 0) Ritorno = cloud.read_d(_MyPers.centrale5_Url_Api_Cloud, _MyPers.centrale5_Url_Data_Cloud, ref Buf, Addr, quot, Device, num_dev, _DatiSeriale.IDCentraleCloud, ref _datiglob.CommSettings[4].HandleCloud, _datiglob.ClientIDCloud, _datiglob.TokenCloud[_DatiSeriale.UserNameCloud], cod);

                                    // The copy runs even when read_d was skipped. After a failure,
                                    // the later slots of Punt are filled with zeros from the fresh
                                    // array, and the failed chunk's slot gets whatever read_d left
                                    // in Buf.
                                    Buf.CopyTo(Punt, i * quot);
                                }
                                if (nRest > 0)
                                {
                                    Buf = new Byte[nRest];
                                    Addr = AddrStart + i * quot;
                                    Stato = -1;
                                    nRetry = 0;

                                    // The tail is requested only if every full chunk succeeded,
                                    // because Ritorno is tested first.
                                    if (Ritorno == 0) Ritorno = cloud.read_d(_MyPers.centrale5_Url_Api_Cloud, _MyPers.centrale5_Url_Data_Cloud, ref Buf, Addr, nRest, Device, num_dev, _DatiSeriale.IDCentraleCloud, ref _datiglob.CommSettings[4].HandleCloud, _datiglob.ClientIDCloud, _datiglob.TokenCloud[_DatiSeriale.UserNameCloud], cod);
                                    // Copied at nquot times the chunk size, right after the last
                                    // full chunk, even when the request above was skipped.
                                    Buf.CopyTo(Punt, i * quot);
                                }
                            }
                            else
                            {

                                Stato = -1;
                                nRetry = 0;
                                // The whole buffer is passed by ref, so the cloud call may replace
                                // the caller's array.
                                Ritorno = cloud.read_d(_MyPers.centrale5_Url_Api_Cloud, _MyPers.centrale5_Url_Data_Cloud, ref Punt, AddrStart, len, Device, num_dev, _DatiSeriale.IDCentraleCloud, ref _datiglob.CommSettings[4].HandleCloud, _datiglob.ClientIDCloud, _datiglob.TokenCloud[_DatiSeriale.UserNameCloud], cod);
                            }
                        }
                        else Ritorno = 1;
                        break; //cloud
                }
            }

            // The result is 0 or 1 for the socket, open_w and gprs paths, the read_rec result for
            // serial and modem reads, the read_d result for the cloud, or 80 or 6 from the early
            // returns.
            return Ritorno;
        }
        /// <summary>
        /// Mirrors read_d_d_rec for writes, with the same IsConnected and TipoComm dispatch and
        /// similar chunking. Punt is passed without ref everywhere here. modem has no default
        /// value, so callers pass it explicitly.
        /// </summary>
        private byte write_d_d_rec(byte[] Punt, int len, int AddrStart, int Num, byte Device, byte num_dev, byte seriale, byte modem)
        {

            Personal.personalSettings personalSett = new Personal.personalSettings();

            // Starts at 0. As on the read path, a _ShowPopup or TipoComm value outside the handled
            // cases returns 0 without sending anything.
            Byte Ritorno = 0;
            int Stato = 0;
            byte[] Buf;
            int Addr = 0;
            int i = 0;
            Byte nRetry = 0;

            // The write flag is set before any branch runs, including the early return of 80.
            _ram.WriteOnPanel = true;

            // With a modem connection up, a modem type other than 1 returns 80 without the message
            // box that read_d_d_rec shows.
            if (IsConnected())
            {
                if (_ram.Modem.TipoModem == 1)
                {
                    switch (_ShowPopup)
                    {
                        case 0:
                            // write_rec gets Num as the count, the same way read_rec does on the
                            // read path.
                            Ritorno = write_rec(Punt, AddrStart, Num, Device, num_dev, ImpostaSeriale(_ram.Modem.SerialPort), 0, 0);
                            break;
                        case 1:
                            Ritorno = write_rec(Punt, AddrStart, Num, Device, num_dev, ImpostaSeriale(_ram.Modem.SerialPort), 0, 0);
                            break;
                        case 2:
                            Ritorno = write_rec(Punt, AddrStart, Num, Device, num_dev, ImpostaSeriale(_ram.Modem.SerialPort), 0, 0);
                            break;
                    }
                }
                else return (80);
            }
            else
            {
                string cod;
                myLib.MyCloud cloud;

                switch (_DatiSeriale.TipoComm)
                {
                    case 0:
                        // Only the bus speed is set here. The modem is not reset to 0 as it is
                        // before a serial read.
                        ImpostaVelocitaBus();
                        switch (_ShowPopup)
                        {
                            case 0:
                                // The caller's seriale picks the port, as in the serial read.
                                Ritorno = write_rec(Punt, AddrStart, Num, Device, num_dev, seriale, 0, 0);
                                break;
                            case 1:
                                Ritorno = write_rec(Punt, AddrStart, Num, Device, num_dev, seriale, 0, 0);
                                break;
                            case 2:
                                Ritorno = write_rec(Punt, AddrStart, Num, Device, num_dev, seriale, 0, 0);
                                break;
                        }
                        break;
                    // Same socket pattern as the read path, using net_sl_write_rec and the same
                    // opener choice from personalSett.
                    case 1:
                        try
                        {
                            // Remapping runs inside the try, so an exception from it reports 1.
                            RiassegnaDevice(ref Device);

                            // Writes over 2000 bytes are sent in 2000-byte slices copied out of
                            // Punt. Punt must hold at least len bytes, or the copy throws and the
                            // catch returns 1.
                            if (len > 2000)
                            {
                                const int MAX_SIZE_PKT_NET_NEW = 2000;
                                int nquot = len / MAX_SIZE_PKT_NET_NEW;
                                // For len 5000, nquot is 2 and nRest is 1000. Two full slices are
                                // written first, then the tail at AddrStart + 4000.
                                int nRest = len % MAX_SIZE_PKT_NET_NEW;
                                for (i = 0; i < nquot; i++)
                                {
                                    // Each slice gets its own array filled from Punt, so the lower
                                    // call receives only that slice's bytes.
                                    Buf = new Byte[MAX_SIZE_PKT_NET_NEW];
                                    for (int j = 0; j < MAX_SIZE_PKT_NET_NEW; j++)
                                    {
                                        Buf[j] = Punt[i * MAX_SIZE_PKT_NET_NEW + j];
                                    }

                                    // The slice address moves in step with the copy offset, so
                                    // Punt byte k is written to AddrStart + k.
                                    Addr = AddrStart + i * MAX_SIZE_PKT_NET_NEW;
                                    Stato = -1;
                                    nRetry = 0;
                                    // The counter is incremented on every pass, and incremented
                                    // again after a failure. A success therefore ends the loop at
                                    // once, and a failure consumes two from the budget of three.
                                    while ((Stato < 0) && (nRetry < 3))
                                    {
                                        Stato = net_sl_write_rec(Buf, Addr, MAX_SIZE_PKT_NET_NEW, Device, num_dev, ipaddress, porta, fd, User, Pass);
                                        if (Stato < 0)
                                        {
                                            net_sl_close(fd);
                                            System.Threading.Thread.Sleep(200);
                                            if (personalSett.isLorvivo)
                                                fd = net_sl_open_lorvivo(ipaddress, porta, User, Pass);
                                            else if (personalSett.isBriraRen)
                                                fd = net_sl_open_briraren(ipaddress, porta, User, Pass);
                                            else if (personalSett.isBrirolix)
                                                fd = net_sl_open_brirolix(ipaddress, porta, User, Pass);
                                            else if (personalSett.isBrirolix2)
                                                fd = net_sl_open_brirolix(ipaddress, porta, User, Pass);
                                            else
                                                fd = net_sl_open(ipaddress, porta);
                                            nRetry++;
                                        }
                                        // Trace of a failing slice: the first attempt fails, and
                                        // nRetry goes from 0 to 1 inside the if and to 2 here. The
                                        // second attempt fails and nRetry goes 2 to 3 to 4, so the
                                        // loop ends after two attempts.
                                        nRetry++;
                                    }
                                    // A failed slice sets 1, but the for loop still goes on to
                                    // send the remaining slices.
                                    if (Stato < 0) Ritorno = 1;
                                }
                                // The tail is sent even when an earlier slice failed.
                                if (nRest > 0)
                                {
                                    Buf = new Byte[nRest];
                                    for (int j = 0; j < nRest; j++)
                                    {
                                        // i is nquot here, so this copies Punt from offset nquot *
                                        // 2000 up to len.
                                        Buf[j] = Punt[i * MAX_SIZE_PKT_NET_NEW + j];
                                    }
                                    // i is still nquot here, so the tail is written at AddrStart +
                                    // nquot * 2000.
                                    Addr = AddrStart + i * MAX_SIZE_PKT_NET_NEW;
                                    Stato = -1;
                                    nRetry = 0;
                                    while ((Stato < 0) && (nRetry < 3))
                                    {
                                        Stato = net_sl_write_rec(Buf, Addr, nRest, Device, num_dev, ipaddress, porta, fd, User, Pass);
                                        if (Stato < 0)
                                        {
                                            net_sl_close(fd);
                                            System.Threading.Thread.Sleep(200);
                                            if (personalSett.isLorvivo)
                                                fd = net_sl_open_lorvivo(ipaddress, porta, User, Pass);
                                            else if (personalSett.isBriraRen)
                                                fd = net_sl_open_briraren(ipaddress, porta, User, Pass);
                                            else if (personalSett.isBrirolix)
                                                fd = net_sl_open_brirolix(ipaddress, porta, User, Pass);
                                            else if (personalSett.isBrirolix2)
                                                fd = net_sl_open_brirolix(ipaddress, porta, User, Pass);
                                            else
                                                fd = net_sl_open(ipaddress, porta);
                                            // The tail loop increments only on failure, so it gets
                                            // up to three attempts where the full slices above get
                                            // two.
                                            nRetry++;
                                        }
                                    }
                                    // Ritorno is set to 1 on failure but never reset to 0, so one
                                    // failed slice makes the whole write report 1.
                                    if (Stato < 0) { Ritorno = 1; }
                                }

                            }
                            else
                            {
                                // A write of 2000 bytes or less is sent in a single request with
                                // up to three attempts and a reconnect between them.
                                Stato = -1;
                                nRetry = 0;
                                while ((Stato < 0) && (nRetry < 3))
                                {
                                    Stato = net_sl_write_rec(Punt, AddrStart, len, Device, num_dev, ipaddress, porta, fd, User, Pass);
                                    if (Stato < 0)
                                    {
                                        net_sl_close(fd);
                                        System.Threading.Thread.Sleep(200);
                                        if (personalSett.isLorvivo)
                                            fd = net_sl_open_lorvivo(ipaddress, porta, User, Pass);
                                        else if (personalSett.isBriraRen)
                                            fd = net_sl_open_briraren(ipaddress, porta, User, Pass);
                                        else if (personalSett.isBrirolix)
                                            fd = net_sl_open_brirolix(ipaddress, porta, User, Pass);
                                        else if (personalSett.isBrirolix2)
                                            fd = net_sl_open_brirolix(ipaddress, porta, User, Pass);
                                        else
                                            fd = net_sl_open(ipaddress, porta);
                                        nRetry++;
                                    }
                                }
                                if (Stato < 0) Ritorno = 1;
                                else Ritorno = 0;
                            }
                        }
                        catch
                        {
                            // Exceptions, including an index error while copying a slice out of a
                            // Punt shorter than len, report 1. Slices already sent before the
                            // throw stay sent.
                            Ritorno = 1;
                        }
                        break;
                    // Case 2 writes through write_w_rec, with a close_w and open_w reconnect
                    // between its two attempts.
                    case 2:
                        try
                        {
                            byte b_0x4B = 0;
                            byte b_0x80 = 0;
                            // On write, SecureSI selects the fixed byte pair whatever the firmware
                            // is. The installer code is not consulted here, unlike the read paths.
                            if (_DatiSeriale.SecureSI == 1)
                            {
                                b_0x4B = 0x4B;
                                b_0x80 = 0xD9;
                            }
                            else
                            {
                                b_0x4B = 0;
                                b_0x80 = 0;
                            }

                            Stato = -1;
                            nRetry = 0;
                            while ((Stato < 0) && nRetry < 2)
                            {
                                // len sizes the single request. This link does no chunking on
                                // write either.
                                Stato = write_w_rec(Punt, AddrStart, len, Device, num_dev, b_0x4B, b_0x80);
                                if (Stato < 0)
                                {
                                    close_w();
                                    System.Threading.Thread.Sleep(200);
                                    // As on read, open_w gets Pass and porta but not User, and its
                                    // result replaces fd.
                                    fd = open_w(ipaddress, Pass, porta);
                                    nRetry++;
                                }
                            }
                            if (Stato < 0) Ritorno = 1;
                            else Ritorno = 0;
                        }
                        catch
                        {
                            // The byte pair on this path is plain assignment, so an exception here
                            // comes from the write or reconnect calls.
                            Ritorno = 1;
                        }
                        break;
                    // Case 3 writes through write_sl_gprs_rec and pauses between attempts without
                    // reconnecting.
                    case 3:
                        try
                        {
                            byte b_0x4B = 0;
                            byte b_0x80 = 0;
                            // Same fixed byte pair as the network write. It is chosen only by
                            // SecureSI.
                            if (_DatiSeriale.SecureSI == 1)
                            {
                                b_0x4B = 0x4B;
                                b_0x80 = 0xD9;
                            }
                            else
                            {
                                b_0x4B = 0;
                                b_0x80 = 0;
                            }
                            Stato = -1;
                            nRetry = 0;
                            while ((Stato < 0) && (nRetry < 2))
                            {
                                // The last argument is 1 unless popup mode is 2. There is no
                                // special status 6 handling on write.
                                if (_ShowPopup != 2) Stato = write_sl_gprs_rec(Punt, AddrStart, len, Device, num_dev, b_0x4B, b_0x80, 4, 1);
                                else Stato = write_sl_gprs_rec(Punt, AddrStart, len, Device, num_dev, b_0x4B, b_0x80, 4, 0);
                                if (Stato < 0)
                                {
                                    System.Threading.Thread.Sleep(200);
                                    nRetry++;
                                }
                            }
                            // Any status of 0 or more counts as success. A status of 6, which the
                            // read path returns separately, maps to 0 here, and -6 is retried like
                            // any other failure.
                            if (Stato < 0) Ritorno = 1;
                            else Ritorno = 0;
                        }
                        catch
                        {
                            Ritorno = 1;
                        }
                        break;
                    // Case 4 sends through MyCloud.write_d, once per chunk with no retries.
                    case 4:
                        RiassegnaDevice(ref Device);
                        cod = "";

                        if (Device == 1)
                        {
                            // Passes "W" where the read path passes "R", with the same num_dev and
                            // AddrStart.
                            cod = CalcolaCodiceDispositivo("W", num_dev, AddrStart);
                        }

                        // A new MyCloud for each call. The session value in CommSettings[4] is
                        // passed by ref to every request, so later chunks see any update.
                        cloud = new MyCloud();

                        // Cloud writes are not gated by the cloud check, so a write attempt is
                        // made even when the read path would return 1.
                        if (len > MAX_SIZE_PKT_CLOUD)
                        {
                            int quot = MAX_SIZE_PKT_CLOUD;
                            int nquot = len / quot;
                            int nRest = len % quot;
                            // Slices are copied out of Punt into fresh arrays, one chunk size at a
                            // time.
                            for (i = 0; i < nquot; i++)
                            {
                                Buf = new Byte[quot];
                                for (int j = 0; j < quot; j++)
                                {
                                    Buf[j] = Punt[i * quot + j];
                                }
                                // The chunk address moves in step with the copy offset.
                                Addr = AddrStart + i * quot;
                                Stato = -1;
                                nRetry = 0;

                                // There is no retry. Once a chunk fails, later chunks are not
                                // sent and Ritorno keeps that failure.
                                if (Ritorno == 0) Ritorno = cloud.write_d(_MyPers.centrale5_Url_Api_Cloud, _MyPers.centrale5_Url_Data_Cloud, Buf, Addr, quot, Device, num_dev, _DatiSeriale.IDCentraleCloud, ref _datiglob.CommSettings[4].HandleCloud, _datiglob.ClientIDCloud, _datiglob.TokenCloud[_DatiSeriale.UserNameCloud], cod);
                            }
                            // The tail is still copied out of Punt, but its request is gated on
                            // Ritorno, so nothing more is sent after a failed chunk.
                            if (nRest > 0)
                            {
                                Buf = new Byte[nRest];
                                for (int j = 0; j < nRest; j++)
                                {
                                    Buf[j] = Punt[i * quot + j];
                                }
                                // Tail address and offset again depend on i being left at nquot.
                                Addr = AddrStart + i * quot;
                                Stato = -1;
                                nRetry = 0;

                                // Sends nRest bytes at AddrStart plus nquot times the chunk size,
                                // and only if no earlier chunk failed.
                                if (Ritorno == 0) Ritorno = cloud.write_d(_MyPers.centrale5_Url_Api_Cloud, _MyPers.centrale5_Url_Data_Cloud, Buf, Addr, nRest, Device, num_dev, _DatiSeriale.IDCentraleCloud, ref _datiglob.CommSettings[4].HandleCloud, _datiglob.ClientIDCloud, _datiglob.TokenCloud[_DatiSeriale.UserNameCloud], cod);
                            }

                        }
                        else
                        {
                            Stato = -1;
                            nRetry = 0;

                            // A short write passes Punt itself without ref, so write_d cannot
                            // replace the caller's array.
                            Ritorno = cloud.write_d(_MyPers.centrale5_Url_Api_Cloud, _MyPers.centrale5_Url_Data_Cloud, Punt, AddrStart, len, Device, num_dev, _DatiSeriale.IDCentraleCloud, ref _datiglob.CommSettings[4].HandleCloud, _datiglob.ClientIDCloud, _datiglob.TokenCloud[_DatiSeriale.UserNameCloud], cod);
                        }

                        break; //cloud
                }
            }

            // This method sets WriteOnPanel and leaves it true on return. The result is 0 or 1 for
            // the socket, open_w and gprs paths, the write_d result for the cloud, the write_rec
            // result for serial and modem, or 80.
            return Ritorno;
        }
        /// <summary>
        /// Reads a block in "sl" mode into the caller's buffer. The buffer is passed by ref because
        /// the cloud path may replace the array. It returns 0 on success and 1 on failure, 6 for
        /// that GPRS status, and the serial result otherwise.
        /// </summary>
        private byte read_d_sl(ref byte[] Punt, int len, int AddrStart, int Num, byte Device, byte num_dev, byte seriale, byte modem)
        {

            // Created on each call and consulted only when a socket attempt fails.
            Personal.personalSettings personalSett = new Personal.personalSettings();

            byte Ritorno = 0;
            int Stato = 0;
            byte[] Buf;
            int Addr = 0;
            int i = 0;
            int n = 0;
            Byte nRetry = 0;
            ulong lastTicks = 0;
            // No modem type is checked here. Any active modem connection is read through read_sl,
            // and 80 is never returned.
            if (IsConnected())
            {

                // With a modem connection active, the modem flag is 1 and the packet length comes
                // from the modem settings. The cast to byte keeps only the low 8 bits of PktLen.
                switch (_ShowPopup)
                {
                    case 0:
                        // For example, a PktLen of 300 is passed as 44, and a PktLen of 256 as 0.
                        Ritorno = read_sl(Punt, AddrStart, Num, Device, num_dev, ImpostaSeriale(_ram.Modem.SerialPort), 1, (byte)_ram.Modem.PktLen);
                        break;
                    case 1:
                        Ritorno = read_sl(Punt, AddrStart, Num, Device, num_dev, ImpostaSeriale(_ram.Modem.SerialPort), 1, (byte)_ram.Modem.PktLen);
                        break;
                    case 2:
                        Ritorno = read_sl(Punt, AddrStart, Num, Device, num_dev, ImpostaSeriale(_ram.Modem.SerialPort), 1, (byte)_ram.Modem.PktLen);
                        break;
                }
            }
            else
            {
                myLib.MyCloud cloud;

                // Uses the same TipoComm numbering as read_d_d_rec, but the socket, open_w and
                // gprs calls are the nexus variants.
                switch (_DatiSeriale.TipoComm)
                {
                    case 0:
                        imposta_modem(0);

                        ImpostaVelocitaBus();
                        switch (_ShowPopup)
                        {
                            case 0:
                                // The caller's modem argument is forwarded here, unlike the
                                // connected branch which forces 1.
                                Ritorno = read_sl(Punt, AddrStart, Num, Device, num_dev, seriale, modem, (byte)_ram.Modem.PktLen);
                                break;
                            case 1:
                                Ritorno = read_sl(Punt, AddrStart, Num, Device, num_dev, seriale, modem, (byte)_ram.Modem.PktLen);
                                break;
                            case 2:
                                Ritorno = read_sl(Punt, AddrStart, Num, Device, num_dev, seriale, modem, (byte)_ram.Modem.PktLen);
                                break;
                        }
                        break;
                    // Socket reads use net_sl_read_nexus, with the same opener choice as
                    // read_d_d_rec.
                    case 1:
                        try
                        {
                            RiassegnaDevice(ref Device);

                            // This protocol uses 4000-byte chunks, four attempts and 300 ms
                            // pauses, not the 2000/3/200 used by read_d_d_rec.
                            if (len > 4000)
                            {
                                const int MAX_SIZE_PKT_NET_NEW = 4000;
                                // For len 12000, nquot is 3 and nRest is 0, so no tail request is
                                // made.
                                int nquot = len / MAX_SIZE_PKT_NET_NEW;
                                int nRest = len % MAX_SIZE_PKT_NET_NEW;


                                for (i = 0; i < nquot; i++)
                                {
                                    Buf = new Byte[MAX_SIZE_PKT_NET_NEW];
                                    Addr = AddrStart + i * MAX_SIZE_PKT_NET_NEW;
                                    Stato = -1;
                                    nRetry = 0;
                                    while ((Stato < 0) && (nRetry < 4))
                                    {
                                        // Uses the shared fd, so a reopen during one chunk carries
                                        // over to the next chunk and to later calls.
                                        Stato = net_sl_read_nexus(Buf, Addr, MAX_SIZE_PKT_NET_NEW, Device, num_dev, ipaddress, porta, fd, User, Pass);
                                        if (Stato < 0)
                                        {
                                            net_sl_close(fd);
                                            System.Threading.Thread.Sleep(300);
                                            if (personalSett.isLorvivo)
                                                fd = net_sl_open_lorvivo(ipaddress, porta, User, Pass);
                                            else if (personalSett.isBriraRen)
                                                fd = net_sl_open_briraren(ipaddress, porta, User, Pass);
                                            else if (personalSett.isBrirolix)
                                                fd = net_sl_open_brirolix(ipaddress, porta, User, Pass);
                                            else if (personalSett.isBrirolix2)
                                                fd = net_sl_open_brirolix(ipaddress, porta, User, Pass);
                                            else
                                                fd = net_sl_open(ipaddress, porta);
                                            // The counter rises only on failure, so a chunk that
                                            // succeeds on its fourth try still counts as success.
                                            nRetry++;
                                        }
                                    }
                                    // Once a chunk fails, Ritorno stays 1 and later successes do
                                    // not clear it. Failed chunks are still copied into Punt.
                                    if (Stato < 0) Ritorno = 1;
                                    Buf.CopyTo(Punt, i * MAX_SIZE_PKT_NET_NEW);
                                }
                                // Skipped when len is an exact multiple of 4000.
                                if (nRest > 0)
                                {
                                    Buf = new Byte[nRest];
                                    Addr = AddrStart + i * MAX_SIZE_PKT_NET_NEW;
                                    Stato = -1;
                                    nRetry = 0;
                                    while ((Stato < 0) && (nRetry < 4))
                                    {
                                        Stato = net_sl_read_nexus(Buf, Addr, nRest, Device, num_dev, ipaddress, porta, fd, User, Pass);
                                        if (Stato < 0)
                                        {
                                            net_sl_close(fd);
                                            System.Threading.Thread.Sleep(300);
                                            if (personalSett.isLorvivo)
                                                fd = net_sl_open_lorvivo(ipaddress, porta, User, Pass);
                                            else if (personalSett.isBriraRen)
                                                fd = net_sl_open_briraren(ipaddress, porta, User, Pass);
                                            else if (personalSett.isBrirolix)
                                                fd = net_sl_open_brirolix(ipaddress, porta, User, Pass);
                                            else if (personalSett.isBrirolix2)
                                                fd = net_sl_open_brirolix(ipaddress, porta, User, Pass);
                                            else
                                                fd = net_sl_open(ipaddress, porta);
                                            nRetry++;
                                        }
                                    }
                                    if (Stato < 0) Ritorno = 1;
                                    // After the loop, i equals nquot, so the tail lands at nquot *
                                    // 4000. For example, len 9000 gives two full chunks and 1000
                                    // bytes at offset 8000.
                                    Buf.CopyTo(Punt, i * MAX_SIZE_PKT_NET_NEW);
                                }

                            }
                            else
                            {
                                Stato = -1;
                                nRetry = 0;
                                while ((Stato < 0) && (nRetry < 4))
                                {
                                    // A short read fills Punt directly with up to four attempts.
                                    Stato = net_sl_read_nexus(Punt, AddrStart, len, Device, num_dev, ipaddress, porta, fd, User, Pass);
                                    if (Stato < 0)
                                    {
                                        net_sl_close(fd);
                                        System.Threading.Thread.Sleep(300);
                                        if (personalSett.isLorvivo)
                                            fd = net_sl_open_lorvivo(ipaddress, porta, User, Pass);
                                        else if (personalSett.isBriraRen)
                                            fd = net_sl_open_briraren(ipaddress, porta, User, Pass);
                                        else if (personalSett.isBrirolix)
                                            fd = net_sl_open_brirolix(ipaddress, porta, User, Pass);
                                        else if (personalSett.isBrirolix2)
                                            fd = net_sl_open_brirolix(ipaddress, porta, User, Pass);
                                        else
                                            fd = net_sl_open(ipaddress, porta);
                                        nRetry++;
                                    }
                                }

                                // A success on any of the four attempts yields 0.
                                if (Stato < 0) Ritorno = 1;
                                else Ritorno = 0;
                            }
                        }
                        catch
                        {
                            // Any exception, including one from RiassegnaDevice or from a reopen,
                            // reports 1.
                            Ritorno = 1;
                        }
                        break;
                    // Case 2 reads through read_w_nexus with the same firmware-dependent byte pair
                    // as read_d_d_rec.
                    case 2:
                        try
                        {
                            byte b_0x4B = 0;
                            byte b_0x80 = 0;
                            if (_DatiSeriale.SecureSI == 1)
                            {
                                // Firmware 1.0 to 2.1 uses fixed bytes. Firmware 3.0 to 6.0
                                // derives them from the installer code. Any other prefix leaves
                                // both bytes at 0.
                                switch (_cliente.Firmware.Substring(0, 3))
                                {
                                    case "1.0":
                                    case "2.0":
                                    case "2.1":
                                        b_0x4B = 0x4B;
                                        b_0x80 = 0xD9;
                                        break;
                                    case "3.0":
                                    case "4.0":
                                    case "5.0":
                                    case "5.1":
                                    case "6.0":
                                        // Only the first four installer-code characters count, and
                                        // each must be a single decimal digit.
                                        byte[] InstCode = new byte[4];
                                        InstCode[0] = Convert.ToByte(_ram.Centrale.CodiceInstallatore.Substring(0, 1));
                                        InstCode[1] = Convert.ToByte(_ram.Centrale.CodiceInstallatore.Substring(1, 1));
                                        InstCode[2] = Convert.ToByte(_ram.Centrale.CodiceInstallatore.Substring(2, 1));
                                        InstCode[3] = Convert.ToByte(_ram.Centrale.CodiceInstallatore.Substring(3, 1));
                                        // For code "9999" both bytes are 0x60 + 18 = 0x72, the
                                        // largest value this formula can give.
                                        b_0x4B = (byte)(0x60 + InstCode[0] + InstCode[1]);
                                        b_0x80 = (byte)(0x60 + InstCode[2] + InstCode[3]);
                                        break;
                                }
                            }
                            else
                            {
                                b_0x4B = 0;
                                b_0x80 = 0;
                            }

                            Stato = -1;
                            nRetry = 0;
                            // Two attempts, with the connection closed and reopened between them.
                            while ((Stato < 0) && nRetry < 2)
                            {
                                // The whole len goes in one request, with no chunking for this
                                // link.
                                Stato = read_w_nexus(Punt, AddrStart, len, Device, num_dev, b_0x4B, b_0x80);
                                if (Stato < 0)
                                {
                                    close_w();
                                    System.Threading.Thread.Sleep(200);
                                    // open_w's result replaces fd, the same shared handle the
                                    // socket path uses.
                                    fd = open_w(ipaddress, Pass, porta);
                                    nRetry++;
                                }
                            }
                            if (Stato < 0) Ritorno = 1;
                            else Ritorno = 0;
                        }
                        catch
                        {
                            // Exceptions, such as a firmware string shorter than three characters,
                            // report 1 before any attempt is made.
                            Ritorno = 1;
                        }
                        break;
                    // Case 3 reads through read_sl_gprs_nexus with the same byte pair and popup
                    // flag as the gprs case of read_d_d_rec.
                    case 3:
                        try
                        {
                            byte b_0x4B = 0;
                            byte b_0x80 = 0;

                            if (_DatiSeriale.SecureSI == 1)
                            {
                                switch (_cliente.Firmware.Substring(0, 3))
                                {
                                    case "1.0":
                                    case "2.0":
                                    case "2.1":
                                        b_0x4B = 0x4B;
                                        b_0x80 = 0xD9;
                                        break;
                                    case "3.0":
                                    case "4.0":
                                    case "5.0":
                                    case "5.1":
                                    case "6.0":
                                        byte[] InstCode = new byte[4];
                                        InstCode[0] = Convert.ToByte(_ram.Centrale.CodiceInstallatore.Substring(0, 1));
                                        InstCode[1] = Convert.ToByte(_ram.Centrale.CodiceInstallatore.Substring(1, 1));
                                        InstCode[2] = Convert.ToByte(_ram.Centrale.CodiceInstallatore.Substring(2, 1));
                                        InstCode[3] = Convert.ToByte(_ram.Centrale.CodiceInstallatore.Substring(3, 1));
                                        b_0x4B = (byte)(0x60 + InstCode[0] + InstCode[1]);
                                        b_0x80 = (byte)(0x60 + InstCode[2] + InstCode[3]);
                                        break;
                                }
                            }
                            else
                            {
                                b_0x4B = 0;
                                b_0x80 = 0;
                            }

                            Stato = -1;
                            nRetry = 0;
                            while ((Stato < 0) && (nRetry < 2))
                            {
                                if (_ShowPopup != 2) Stato = read_sl_gprs_nexus(Punt, AddrStart, len, Device, num_dev, b_0x4B, b_0x80, 4, 1);
                                else Stato = read_sl_gprs_nexus(Punt, AddrStart, len, Device, num_dev, b_0x4B, b_0x80, 4, 0);

                                // A status of 6 or -6 returns 6 straight away, bypassing the
                                // retries and the 1/0 mapping below, the same as in read_d_d_rec.
                                if (Math.Abs(Stato) == 6) return 6;

                                if (Stato < 0)
                                {
                                    // Only a wait between attempts. The link is not closed or
                                    // reopened here.
                                    System.Threading.Thread.Sleep(200);
                                    nRetry++;
                                }
                            }
                            // Statuses of 0 or more map to 0, so positive statuses other than 6
                            // are not passed through to the caller.
                            if (Stato < 0) Ritorno = 1;
                            else Ritorno = 0;
                        }
                        catch
                        {
                            Ritorno = 1;
                        }
                        break;
                    // Cloud reads here send the fixed code "48" instead of a computed device code,
                    // and pass Device as 0.
                    case 4:

                        RiassegnaDevice(ref Device);
                        cloud = new MyCloud();
                        // Device is forced to 0 after remapping, so whatever RiassegnaDevice
                        // returned is ignored for cloud requests.
                        Device = 0;
                        // TestCLOUD must pass before any request is made. Otherwise 1 is returned
                        // and Punt is left as it was.
                        if (TestCLOUD())
                        {
                            if (len > MAX_SIZE_PKT_CLOUD)
                            {
                                int quot = MAX_SIZE_PKT_CLOUD;
                                int nquot = len / quot;
                                int nRest = len % quot;
                                // Unlike read_d_d_rec, each chunk's result is assigned directly
                                // rather than gated on the previous value. The break below stops
                                // at the first failure instead.
                                for (i = 0; i < nquot; i++)
                                {
                                    Buf = new Byte[quot];
                                    Addr = AddrStart + i * quot;
                                    Stato = -1;
                                    nRetry = 0;

                                    Ritorno = cloud.read_d(_MyPers.centrale5_Url_Api_Cloud, _MyPers.centrale5_Url_Data_Cloud, ref Buf, Addr, quot, Device, num_dev, _DatiSeriale.IDCentraleCloud, ref _datiglob.CommSettings[4].HandleCloud, _datiglob.ClientIDCloud, _datiglob.TokenCloud[_DatiSeriale.UserNameCloud],"48"); //48 type Diagnostica
                                    // Here the first failing cloud chunk stops the loop. The
                                    // failed chunk is not copied, and the remainder is skipped.
                                    if (Ritorno != 0)
                                    {
                                        // After a break, i holds the failed chunk's index rather
                                        // than nquot. The tail step below is skipped, so that
                                        // index is never used as an offset.
                                        break;
                                    }
                                    // Only successful chunks reach Punt. Slots from the failed
                                    // chunk onward keep whatever the caller's array already held.
                                    Buf.CopyTo(Punt, i * quot);
                                }
                                // The tail is fetched only if every full chunk succeeded. i is
                                // still nquot when the loop completed, giving the correct offset.
                                if (Ritorno == 0)
                                {
                                    if (nRest > 0)
                                    {
                                        Buf = new Byte[nRest];
                                        Addr = AddrStart + i * quot;
                                        Stato = -1;
                                        nRetry = 0;

                                        Ritorno = cloud.read_d(_MyPers.centrale5_Url_Api_Cloud, _MyPers.centrale5_Url_Data_Cloud, ref Buf, Addr, nRest, Device, num_dev, _DatiSeriale.IDCentraleCloud, ref _datiglob.CommSettings[4].HandleCloud, _datiglob.ClientIDCloud, _datiglob.TokenCloud[_DatiSeriale.UserNameCloud], "48");
                                        // The tail is copied at nquot times the chunk size
                                        // whatever read_d returned, so its bytes land in Punt even
                                        // if this last request fails.
                                        Buf.CopyTo(Punt, i * quot);
                                    }
                                }
                            }
                            else
                            {

                                Stato = -1;
                                nRetry = 0;
                                // The full buffer is passed by ref with the same "48" type code as
                                // the chunked calls.
                                Ritorno = cloud.read_d(_MyPers.centrale5_Url_Api_Cloud, _MyPers.centrale5_Url_Data_Cloud, ref Punt, AddrStart, len, Device, num_dev, _DatiSeriale.IDCentraleCloud, ref _datiglob.CommSettings[4].HandleCloud, _datiglob.ClientIDCloud, _datiglob.TokenCloud[_DatiSeriale.UserNameCloud], "48");
                            }
                        }
                        else Ritorno = 1;
                        break; //cloud
                }

            }
            // Returns 0 or 1 from the socket, open_w and gprs paths, the read_sl result for serial
            // and modem reads, the read_d result for the cloud, or 6 from the gprs early return.
            return Ritorno;
        }
    }
}
