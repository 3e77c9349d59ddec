/*
 * Moves blocks of bytes between this program and a connected unit's memory, picking the transport
 * on every call. A live modem link (IsConnected() true) always wins; otherwise
 * _DatiSeriale.TipoComm selects serial/USB, TCP, one of two GPRS variants or a cloud service.
 * read_d_d is the general read entry and read_d_d_NPack is a variant of it; both fill the caller's
 * buffer and return 0 on success or a nonzero code. Large TCP and cloud reads are split into
 * fixed-size chunks copied into the buffer at matching offsets, and failed TCP or GPRS attempts
 * close and reopen the shared handle fd before retrying. The video methods sit on top of read_d_d
 * and write_d_d, and the CalcolaCodiceDispositivo helpers call read_d_d themselves to probe the
 * unit before a cloud read sends a device code.
 */
using System;
using System.Collections.Generic;
using System.Text;



namespace Centrale5
{
    partial class Comm
    {
        // Gestione della comunicazione

        #region VIDEO
        public bool write_settaggi_video(byte[] BufSet, byte Device, byte num_dev)
        {
            byte err = 0xFF;

            // Returns false before any transfer when no serial port is selected; otherwise BufSet
            // goes to write_d_d for address 0x0120 with sizes of 16, and only a zero result counts
            // as success.
            if (this.PortaSeriale == PORTA_SERIALE_NULLA) return false;

            err = write_d_d(BufSet, 16, 0x0120, 16, 8, num_dev, PortaSeriale, 0);


            if (err == 0)
            {
                return true;
            }
            else
            {
                // A nonzero write result is passed to MessaggioErrore together with the raw error
                // byte, and the caller only gets false, never the code itself.
                MessaggioErrore("{0x0162}", err, 1);
                return false;
            }
        }

        /// <summary>
        /// Builds one image in BuffRet: BuffIntestazione first, then the 'P' piece, then
        /// alternating '2' and '1' pieces from LeggiBuffer for as long as it reports more data
        /// through bNext. Returns the allocated length LenVideo + 686, not the number of bytes
        /// actually written. Exceptions are swallowed: the method then returns the length computed
        /// so far, which is 0 if the allocation was never reached.
        /// </summary>
        public int read_image_sensore_video(ref byte[] BuffRet, byte Device, byte num_dev, byte[] BuffIntestazione)
        {

            // READ SENSORE PRINCIPALE
            byte err = 0;

            byte[] buftrama = new byte[2];
            byte[] ptrTmp = new byte[1032];

            byte[] ptr_descr;
            byte[] ptr_video;

            int i = 0;
            int LenVideo = 0;
            bool bNext = false;
            int LenFinal = 0;
            int posiz = 0;




            try
            {

                // A 2-byte read at address 0x0001 on the same device comes before the first
                // LeggiBuffer call.
                err = read_d_d(ref buftrama, 2, 0x0001, 2, Device, num_dev, PortaSeriale, 0);
                ptrTmp = LeggiBuffer('P', ref LenVideo, ref i, ref bNext, Device, num_dev);



                // The buffer size comes only from LenVideo as set by the first LeggiBuffer call.
                // Later calls can change LenVideo through ref, but BuffRet is never resized.
                // Example: LenVideo 10000 allocates 10686 bytes, and the header plus all pieces
                // have to fit into that space.
                BuffRet = new byte[LenVideo + 686];

                LenFinal = LenVideo + 686;

                CopiaArray(BuffIntestazione, ref BuffRet, -1, 0);
                // posiz is the write cursor: each piece is copied at posiz and posiz then moves
                // forward by that piece's length, so the pieces sit back to back. Example: a
                // 100-byte header and a 4000-byte 'P' piece put the next piece at offset 4100.
                posiz = BuffIntestazione.Length;

                CopiaArray(ptrTmp, ref BuffRet, -1, posiz);
                posiz += ptrTmp.Length;

                // Each pass reads a '2' piece and then reads a '1' piece only if bNext is still
                // set after the '2' read. A null '2' piece skips its '1' partner, and the loop
                // keeps going as long as bNext stays true.
                while (bNext)
                {
                    ptr_descr = LeggiBuffer('2', ref LenVideo, ref i, ref bNext, Device, num_dev);

                    if (!(ptr_descr == null))
                    {

                        CopiaArray(ptr_descr, ref BuffRet, -1, posiz);
                        posiz += ptr_descr.Length;


                        if (bNext)
                        {
                            // The '1' read can clear bNext through ref, and that ends the loop
                            // after this pass.
                            ptr_video = LeggiBuffer('1', ref LenVideo, ref i, ref bNext, Device, num_dev);
                            if (!(ptr_video == null))
                            {

                                CopiaArray(ptr_video, ref BuffRet, -1, posiz);
                                posiz += ptr_video.Length;
                            }
                        }
                    }
                }
            }
            catch
            {
            }

            return LenFinal;
        }

        /// <summary>
        /// Reads video data only over TCP (TipoComm 1) and only when IsConnected() is false; every
        /// other transport, and the connected case, return 0 without reading. The result is the
        /// non-negative value from net_sl_read_video. It is 0 when the ping fails, both attempts
        /// fail or an exception is thrown, so a zero return does not tell these cases apart.
        /// </summary>
        public int OLDread_image_sensore_video(ref byte[] Punt, byte[] opt, byte Device, byte num_dev)
        {
            // The personalSettings flags are only read to choose which open call rebuilds fd after
            // a failed attempt.
            Personal.personalSettings MyPers = new Personal.personalSettings();
            int ret = 0;
            int err = 0;
            int Test;


            if (!IsConnected())
            {
                switch (_DatiSeriale.TipoComm)
                {
                    case 0: // comunicazione porta seriale/USB

                        break;

                    case 1: // comunicazione tcp/ip


                        try
                        {
                            // verifica del IP

                            if (TestPING(vettapp[0].Trim()))
                            {
                                // err starts negative so the loop runs at least once, and Test
                                // limits it to two attempts.
                                err = -1;
                                Test = 0;
                                while (err < 0 && Test < 2)
                                {

                                    err = net_sl_read_video(Punt, opt, 0, ipaddress, porta, fd, User, Pass);
                                    if (err < 0)
                                    {
                                        // vuol dire che abbiamo qualche problema di comunicazione sul tcp e lo evitiamo riassegnado l'handle
                                        // devo ricreare l'apertura con il numero di porta e con il timeout


                                        net_sl_close(fd);

                                        // aggiungere il ritardo per il tcp non troppo veloce
                                        System.Threading.Thread.Sleep(300);

                                        // The reopen call follows the first personalization flag
                                        // that is true, in this order. Two of the flags lead to
                                        // the same open call, and with no flag set the plain
                                        // net_sl_open with address and port is used. The new
                                        // handle replaces the shared fd for all later TCP calls.
                                        if (MyPers.isLorvivo)
                                            fd = net_sl_open_lorvivo(ipaddress, porta, User, Pass);
                                        else if (MyPers.isBriraRen)
                                            fd = net_sl_open_briraren(ipaddress, porta, User, Pass);
                                        else if (MyPers.isBrirolix)
                                            fd = net_sl_open_brirolix(ipaddress, porta, User, Pass);
                                        else if (MyPers.isBrirolix2)
                                            fd = net_sl_open_brirolix(ipaddress, porta, User, Pass);
                                        else
                                            fd = net_sl_open(ipaddress, porta);

                                        Test++;
                                    }
                                }

                                // A negative result after both attempts becomes 0, the same value
                                // the other paths return.
                                if (err < 0)
                                    ret = 0;
                                else
                                    ret = err;
                            }

                        }
                        catch
                        {

                            ret = 0;

                        }
                        break;

                    case 2: // comunicazione goprs

                        break;

                    case 3: // comunicazione wopen

                        break;

                }
            }



            return ret;

        }

        #endregion

        /// <summary>
        /// Follows the same transport routing as read_d_d, with two differences: the first GPRS
        /// variant calls read_w_nopack instead of read_w, and the cloud branch always sends an
        /// empty device code. Punt is filled in place. The result is 0 for success, 1 for failure,
        /// 6 from the newer GPRS path, or whatever code the cloud call returns.
        /// </summary>
        private byte read_d_d_NPack(byte[] Punt, int len, int AddrStart, int Num, byte Device, byte num_dev, byte seriale, byte modem)
        {
            Personal.personalSettings MyPers = new Personal.personalSettings();
            byte ret = 0;
            int err = 0;
            byte[] bufferExt;
            int i = 0;
            int j = 0;
            int Test;

            System.Text.Encoding encoding = new ASCIIEncoding();


            // A live modem connection takes priority over TipoComm. The read then goes through
            // read_d on the modem's serial port with the modem's packet length and retry count,
            // and only the last argument depends on _ShowPopup.
            if (IsConnected())
            {

                switch (_ShowPopup)
                {
                    case 0:


                        // _ShowPopup 0 and 1 pass 100 as the last read_d argument, while 2 passes
                        // len + 1, for example 257 for a 256-byte read. Any other _ShowPopup value
                        // skips the read and leaves ret at 0.
                        ret = read_d(Punt, len, AddrStart, Num, Device, num_dev, ImpostaSeriale(_ram.Modem.SerialPort), 1, _ram.Modem.PktLen, _ram.Modem.Tentativi, 100);

                        break;
                    case 1:

                        ret = read_d(Punt, len, AddrStart, Num, Device, num_dev, ImpostaSeriale(_ram.Modem.SerialPort), 1, _ram.Modem.PktLen, _ram.Modem.Tentativi, 100);
                        break;
                    case 2:

                        ret = read_d(Punt, len, AddrStart, Num, Device, num_dev, ImpostaSeriale(_ram.Modem.SerialPort), 1, _ram.Modem.PktLen, _ram.Modem.Tentativi, Convert.ToUInt32(len + 1));

                        break;
                }
            }
            else
            {
                switch (_DatiSeriale.TipoComm)
                {
                    case 0: // comunicazione porta seriale/USB

                        // In the serial/USB case, imposta_modem(0) and ImpostaVelocitaBus run
                        // before every read, and read_seriale is always given 3 as its retry
                        // argument.
                        imposta_modem(0);
                        ImpostaVelocitaBus();

                        switch (_ShowPopup)
                        {
                            case 0:
                                // Here _ShowPopup 0 and 2 pass len + 1 and 1 passes 100, so value
                                // 0 behaves the opposite way from the modem branch. Unlisted
                                // _ShowPopup values leave ret at 0.
                                ret = read_seriale(Punt, AddrStart, len, Device, num_dev, seriale, modem, _ram.Modem.PktLen, 3, Convert.ToUInt32(len + 1));
                                break;
                            case 1:

                                ret = read_seriale(Punt, AddrStart, len, Device, num_dev, seriale, modem, _ram.Modem.PktLen, 3, 100);
                                break;
                            case 2:
                                ret = read_seriale(Punt, AddrStart, len, Device, num_dev, seriale, modem, _ram.Modem.PktLen, 3, Convert.ToUInt32(len + 1));
                                break;

                        }

                        break;
                    case 1: // comunicazione tcp/ip

                        try
                        {
                            // verifica del IP
                            RiassegnaDevice(ref Device);
                            // RiassegnaDevice can rewrite Device before the ping, and every read
                            // below uses the rewritten value. If the ping fails, the result is 1
                            // and nothing is read.
                            if (TestPING(vettapp[0].Trim()))
                            {

                                // Reads longer than 4000 bytes are split into 4000-byte chunks
                                // plus a remainder; a read of exactly 4000 bytes still goes out as
                                // one request. Example: len 9500 gives num_pack 2 and resto 1500,
                                // so the device addresses AddrStart, AddrStart + 4000 and
                                // AddrStart + 8000 are read into Punt offsets 0, 4000 and 8000.
                                if (len > 4000)
                                {
                                    int PckLen = 4000;
                                    int num_pack = len / PckLen;
                                    int resto = len % PckLen;

                                    for (j = 0; j < num_pack; j++)
                                    {
                                        // Each chunk gets its own fresh buffer, and that buffer is
                                        // copied into Punt only after its retry loop has finished.
                                        bufferExt = new byte[PckLen];
                                        i = AddrStart + j * PckLen;

                                        err = -1;
                                        Test = 0;
                                        // Each chunk gets up to four attempts. After every failed
                                        // attempt fd is closed, the code waits 300 ms and fd is
                                        // reopened, so later chunks and later calls all use the
                                        // handle left by the last reopen.
                                        while (err < 0 && Test < 4)
                                        {

                                            err = net_sl_read(bufferExt, i, PckLen, Device, num_dev, ipaddress, porta, fd, User, Pass);
                                            if (err < 0)
                                            {
                                                // vuol dire che abbiamo qualche problema di comunicazione sul tcp e lo evitiamo riassegnado l'handle
                                                // devo ricreare l'apertura con il numero di porta e con il timeout


                                                net_sl_close(fd);

                                                // aggiungere il ritardo per il tcp non troppo veloce
                                                System.Threading.Thread.Sleep(300);

                                                if (MyPers.isLorvivo)
                                                    fd = net_sl_open_lorvivo(ipaddress, porta, User, Pass);
                                                else if (MyPers.isBriraRen)
                                                    fd = net_sl_open_briraren(ipaddress, porta, User, Pass);
                                                else if (MyPers.isBrirolix)
                                                    fd = net_sl_open_brirolix(ipaddress, porta, User, Pass);
                                                else if (MyPers.isBrirolix2)
                                                    fd = net_sl_open_brirolix(ipaddress, porta, User, Pass);
                                                else
                                                    fd = net_sl_open(ipaddress, porta);
                                                Test++;
                                            }
                                        }

                                        // A full chunk that still fails after four attempts ends
                                        // the call at once with 1. Punt keeps whatever earlier
                                        // chunks have already put into it, and the GC step at the
                                        // end is skipped.
                                        if (err < 0)
                                            return 1;
                                        else
                                            ret = 0;

                                        bufferExt.CopyTo(Punt, j * PckLen);
                                    }

                                    if (resto > 0)
                                    {
                                        bufferExt = new byte[resto];
                                        // After the loop j equals num_pack, so the remainder
                                        // starts right after the last full chunk, both in device
                                        // addresses and in Punt.
                                        i = AddrStart + j * PckLen;

                                        err = -1;
                                        Test = 0;
                                        while (err < 0 && Test < 4)
                                        {

                                            err = net_sl_read(bufferExt, i, resto, Device, num_dev, ipaddress, porta, fd, User, Pass);
                                            if (err < 0)
                                            {
                                                // vuol dire che abbiamo qualche problema di comunicazione sul tcp e lo evitiamo riassegnado l'handle
                                                // devo ricreare l'apertura con il numero di porta e con il timeout


                                                net_sl_close(fd);

                                                // aggiungere il ritardo per il tcp non troppo veloce
                                                System.Threading.Thread.Sleep(300);

                                                if (MyPers.isLorvivo)
                                                    fd = net_sl_open_lorvivo(ipaddress, porta, User, Pass);
                                                else if (MyPers.isBriraRen)
                                                    fd = net_sl_open_briraren(ipaddress, porta, User, Pass);
                                                else if (MyPers.isBrirolix)
                                                    fd = net_sl_open_brirolix(ipaddress, porta, User, Pass);
                                                else if (MyPers.isBrirolix2)
                                                    fd = net_sl_open_brirolix(ipaddress, porta, User, Pass);
                                                else
                                                    fd = net_sl_open(ipaddress, porta);
                                                Test++;
                                            }
                                        }

                                        // Unlike a full chunk, a failed remainder does not return
                                        // early: ret becomes 1 and the remainder buffer is still
                                        // copied into Punt.
                                        if (err < 0)
                                            ret = 1;
                                        else
                                            ret = 0;

                                        bufferExt.CopyTo(Punt, j * PckLen);
                                    }
                                }
                                else
                                {

                                    // Reads of up to 4000 bytes go directly into Punt with the
                                    // same four-attempt close, wait and reopen loop.
                                    err = -1;
                                    Test = 0;
                                    while (err < 0 && Test < 4)
                                    {

                                        err = net_sl_read(Punt, AddrStart, len, Device, num_dev, ipaddress, porta, fd, User, Pass);
                                        if (err < 0)
                                        {
                                            // vuol dire che abbiamo qualche problema di comunicazione sul tcp e lo evitiamo riassegnado l'handle
                                            // devo ricreare l'apertura con il numero di porta e con il timeout


                                            net_sl_close(fd);

                                            // aggiungere il ritardo per il tcp non troppo veloce
                                            System.Threading.Thread.Sleep(300);

                                            if (MyPers.isLorvivo)
                                                fd = net_sl_open_lorvivo(ipaddress, porta, User, Pass);
                                            else if (MyPers.isBriraRen)
                                                fd = net_sl_open_briraren(ipaddress, porta, User, Pass);
                                            else if (MyPers.isBrirolix)
                                                fd = net_sl_open_brirolix(ipaddress, porta, User, Pass);
                                            else if (MyPers.isBrirolix2)
                                                fd = net_sl_open_brirolix(ipaddress, porta, User, Pass);
                                            else
                                                fd = net_sl_open(ipaddress, porta);
                                            Test++;
                                        }
                                    }

                                    if (err < 0)
                                        ret = 1;
                                    else
                                        ret = 0;
                                }


                            }
                            else
                                ret = 1;
                        }
                        catch
                        {

                            // Any exception in the TCP branch, whether from the ping, a read or a
                            // reopen, gives the result 1.
                            ret = 1;

                        }



                        break;
                    case 2: // comunicazione goprs

                        try
                        {


                            // The first GPRS variant checks the host with a ping and gives 1
                            // without reading if it does not answer.
                            if (TestPING(vettapp[0].Trim()))
                            {
                                byte codificain = 0;
                                byte codificaout = 0;

                                // With SecureSI equal to 1, the pair codificain/codificaout is
                                // chosen from the first three characters of the firmware string. A
                                // prefix not listed here, or a SecureSI value other than 1, leaves
                                // both at 0. A firmware string shorter than three characters
                                // throws, and the catch then gives 1.
                                if (_DatiSeriale.SecureSI == 1)
                                {
                                    switch (_cliente.Firmware.Substring(0, 3))
                                    {
                                        case "1.0":
                                        case "2.0":
                                        case "2.1":

                                            // Firmware prefixes 1.0, 2.0 and 2.1 use a fixed pair
                                            // of values instead of one derived from the installer
                                            // code.
                                            codificain = 75;
                                            codificaout = 217;

                                            break;

                                        case "3.0":
                                        case "4.0":
                                        case "5.0":
                                        case "5.1":
                                        case "6.0":

                                            byte[] imin = new byte[4];

                                            // Each of the first four characters of
                                            // CodiceInstallatore is parsed as a decimal number. A
                                            // character that is not a digit, or a code shorter
                                            // than four characters, throws, and the catch gives 1.
                                            imin[0] = Convert.ToByte(_ram.Centrale.CodiceInstallatore.Substring(0, 1));
                                            imin[1] = Convert.ToByte(_ram.Centrale.CodiceInstallatore.Substring(1, 1));
                                            imin[2] = Convert.ToByte(_ram.Centrale.CodiceInstallatore.Substring(2, 1));
                                            imin[3] = Convert.ToByte(_ram.Centrale.CodiceInstallatore.Substring(3, 1));

                                            // codice installatore
                                            codificain = (byte)(96 + imin[0] + imin[1]);
                                            // Example: installer code "1234" gives codificain 96 +
                                            // 1 + 2 = 99 and codificaout 96 + 3 + 4 = 103. With
                                            // single digits the largest sum is 96 + 18 = 114, so
                                            // the cast to byte never wraps.
                                            codificaout = (byte)(96 + imin[2] + imin[3]);


                                            break;
                                    }
                                }
                                else
                                {
                                    codificain = 0;
                                    codificaout = 0;

                                }


                                err = -1;
                                Test = 0;
                                // This loop makes two attempts. Between them the GPRS session is
                                // closed with close_w, the code waits 200 ms, and open_w is called
                                // again; its handle replaces fd.
                                while (err < 0 && Test < 2)
                                {

                                    err = read_w_nopack(Punt, AddrStart, len, Device, num_dev, codificain, codificaout, 1);
                                    if (err < 0)
                                    {
                                        // vuol dire che abbiamo qualche problema di comunicazione sul tcp e lo evitiamo riassegnado l'handle

                                        close_w();
                                        System.Threading.Thread.Sleep(200);

                                        fd = open_w(ipaddress, Pass, porta);
                                        Test++;
                                    }
                                }

                                if (err < 0)
                                    ret = 1;
                                else
                                    ret = 0;

                            }
                            else
                                ret = 1;
                        }
                        catch
                        {

                            ret = 1;

                        }


                        break;

                    // The newer GPRS variant does no ping and no reconnect. It works out the same
                    // pair of values and, after a failure, simply waits 200 ms and tries
                    // read_sl_gprs once more.
                    case 3: // comunicazione goprs nuovo

                        try
                        {



                            byte codificain = 0;
                            byte codificaout = 0;

                            if (_DatiSeriale.SecureSI == 1)
                            {
                                switch (_cliente.Firmware.Substring(0, 3))
                                {
                                    case "1.0":
                                    case "2.0":
                                    case "2.1":

                                        codificain = 75;
                                        codificaout = 217;

                                        break;

                                    case "3.0":
                                    case "4.0":
                                    case "5.0":
                                    case "5.1":
                                    case "6.0":

                                        byte[] imin = new byte[4];

                                        imin[0] = Convert.ToByte(_ram.Centrale.CodiceInstallatore.Substring(0, 1));
                                        imin[1] = Convert.ToByte(_ram.Centrale.CodiceInstallatore.Substring(1, 1));
                                        imin[2] = Convert.ToByte(_ram.Centrale.CodiceInstallatore.Substring(2, 1));
                                        imin[3] = Convert.ToByte(_ram.Centrale.CodiceInstallatore.Substring(3, 1));

                                        // codice installatore
                                        codificain = (byte)(96 + imin[0] + imin[1]);
                                        codificaout = (byte)(96 + imin[2] + imin[3]);


                                        break;
                                }
                            }
                            else
                            {
                                codificain = 0;
                                codificaout = 0;

                            }

                            {
                                err = -1;
                                Test = 0;
                                while (err < 0 && Test < 2)
                                {

                                    // _ShowPopup 2 passes 0 as the last read_sl_gprs argument, and
                                    // every other value passes 1.
                                    if (_ShowPopup != 2)
                                        err = read_sl_gprs(Punt, AddrStart, len, Device, num_dev, codificain, codificaout, 4, 1);
                                    else
                                        err = read_sl_gprs(Punt, AddrStart, len, Device, num_dev, codificain, codificaout, 4, 0);

                                    // A result of 6 or -6 is returned as 6 straight away, before
                                    // the retry check. That outcome is never retried, and the
                                    // caller sees 6 instead of 1.
                                    if (Math.Abs(err) == 6)
                                        return 6;

                                    if (err < 0)
                                    {
                                        // vuol dire che abbiamo qualche problema di comunicazione sul tcp e lo evitiamo riassegnado l'handle

                                        System.Threading.Thread.Sleep(200);

                                        Test++;
                                    }
                                }

                                if (err < 0)
                                    ret = 1;
                                else
                                    ret = 0;

                            }

                        }
                        catch
                        {

                            ret = 1;

                        }


                        break;
                    // The cloud branch has no try/catch, so an exception from the cloud object or
                    // from the token lookup reaches the caller. Device may be reassigned before
                    // the read.
                    case 4: // comunicazione cloud


                        RiassegnaDevice(ref Device);
                        myLib.MyCloud MyCloudObj = new myLib.MyCloud();


                        // TestCLOUD gates the whole read; if it fails, the result is 1 and no
                        // request is sent.
                        if (TestCLOUD())
                        {
                            // Reads larger than MAX_SIZE_PKT_CLOUD are split into chunks the same
                            // way as TCP reads, but each chunk is one request with no retry. A
                            // nonzero result from any full chunk is returned at once, with Punt
                            // partly filled.
                            if (len > MAX_SIZE_PKT_CLOUD)
                            {
                                int PckLen = MAX_SIZE_PKT_CLOUD;
                                int num_pack = len / PckLen;
                                int resto = len % PckLen;

                                for (j = 0; j < num_pack; j++)
                                {
                                    bufferExt = new byte[PckLen];
                                    i = AddrStart + j * PckLen;


                                    err = -1;
                                    Test = 0;
                                    // HandleCloud in CommSettings[4] is passed by ref, so the
                                    // cloud call can update it for later requests. The token is
                                    // looked up by the configured cloud user name, and the device
                                    // code argument is always empty in this method.
                                    ret = MyCloudObj.read_d(_MyPers.centrale5_Url_Api_Cloud, _MyPers.centrale5_Url_Data_Cloud, ref bufferExt, i, PckLen, Device, num_dev, _DatiSeriale.IDCentraleCloud, ref _datiglob.CommSettings[4].HandleCloud, _datiglob.ClientIDCloud, _datiglob.TokenCloud[_DatiSeriale.UserNameCloud], "");
                                    if (ret != 0)
                                        return ret;
                                    bufferExt.CopyTo(Punt, j * PckLen);
                                }

                                if (resto > 0)
                                {
                                    bufferExt = new byte[resto];
                                    i = AddrStart + j * PckLen;

                                    err = -1;
                                    Test = 0;
                                    // The remainder's result becomes the return value, and its
                                    // buffer is copied into Punt whatever that result is.
                                    ret = MyCloudObj.read_d(_MyPers.centrale5_Url_Api_Cloud, _MyPers.centrale5_Url_Data_Cloud, ref bufferExt, i, resto, Device, num_dev, _DatiSeriale.IDCentraleCloud, ref _datiglob.CommSettings[4].HandleCloud, _datiglob.ClientIDCloud, _datiglob.TokenCloud[_DatiSeriale.UserNameCloud], "");
                                    bufferExt.CopyTo(Punt, j * PckLen);
                                }
                            }
                            else
                            {
                                {
                                    err = -1;
                                    Test = 0;
                                    // A read that fits in one cloud packet goes straight into Punt
                                    // with a single request.
                                    ret = MyCloudObj.read_d(_MyPers.centrale5_Url_Api_Cloud, _MyPers.centrale5_Url_Data_Cloud, ref Punt, AddrStart, len, Device, num_dev, _DatiSeriale.IDCentraleCloud, ref _datiglob.CommSettings[4].HandleCloud, _datiglob.ClientIDCloud, _datiglob.TokenCloud[_DatiSeriale.UserNameCloud], "");
                                }
                            }
                        }
                        else
                            ret = 1;


                        break;

                }
            }

            encoding = null;
            // Only calls that reach this point run the forced collection; the early returns after
            // a failed chunk, a cloud error or the 6 result skip it.
            GC.Collect();
            return ret;
        }
        /// <summary>
        /// Works out a device code string for a read ("R") or any other operation on unit NumDev at
        /// the given address. It returns an empty string whenever no code applies or anything
        /// fails, including exceptions, which are swallowed.
        /// </summary>
        private string _CalcolaCodiceDispositivo(string Op, byte NumDev, int address)
        {
            string ret = "";
            byte[] buftrama = new byte[1];
            byte err = 0;
            byte addratt = 0;

            try
            {

                // Addresses 0x0408 and 0xFEB0 give an empty string without any traffic, for any
                // Op.
                if ((address == 0x0408) || (address == 0xFEB0))
                {
                    if (Op == "R")
                    {
                        ret = "";
                    }
                }
                else
                {
                    // Probes the unit with a one-byte read of address 0x0408 on device 1. A failed
                    // read, or a byte other than 128, leaves the result empty.
                    err = read_d_d(ref buftrama, 1, 0x0408, 1, 1, NumDev, PortaSeriale, 0);
                    if (err == 0)
                    {
                        if (buftrama[0] == 128)
                        {
                            // A code is produced only when VerificaTipoRicevitore returns 0 for
                            // this unit; any other value gives an empty string.
                            addratt = VerificaTipoRicevitore(NumDev);

                            if (Op == "R")
                            {
                                if (addratt == 0)
                                {
                                    // Read addresses below 0x8000 give "16", and higher addresses
                                    // go through the inner 0xFEB0 test.
                                    if (address < 0x8000)
                                    {
                                        ret = "16";
                                    }
                                    else
                                    {
                                        if (address == 0xFEB0)
                                        {
                                            ret = "34";

                                        }
                                        else
                                        {
                                            ret = "16";
                                        }
                                    }
                                }
                                else
                                {
                                    ret = "";
                                }
                            }
                            else
                            {
                                // Any Op other than "R" gives "35" when the receiver type is 0,
                                // whatever the address.
                                if (addratt == 0)
                                {
                                    ret = "35";
                                }
                                else
                                {
                                    ret = "";
                                }
                            }
                        }
                    }
                }
            }
            catch
            {
            }
            return ret;

        }

        /// <summary>
        /// Computes the device code that read_d_d's cloud branch sends. Only a read ("R") at an
        /// address of 0x8000 or above, on a unit whose probe byte is 128 and whose
        /// VerificaTipoRicevitore result is 0, gets "34". Every other case, including any
        /// exception, gets an empty string. Example: "R" at 0x9000 on such a unit gives "34", while
        /// 0x1000 gives "".
        /// </summary>
        private string CalcolaCodiceDispositivo(string Op, byte NumDev, int address)
        {

            string ret = "";
            byte[] buftrama = new byte[1];
            byte err = 0;
            byte addratt = 0;

            try
            {


                // The early return for 0x0408 stops recursion. The probe below calls read_d_d at
                // 0x0408 with Device 1, and read_d_d in cloud mode can call back into this method
                // with that same address, which then ends here.
                if ((address == 0x0408) || (address == 0xFEB0))
                {
                    if (Op == "R")
                    {
                        ret = "";
                    }
                }
                else
                {
                    // In cloud mode, each data read on device 1 therefore costs an extra one-byte
                    // read of 0x0408 first, which itself takes the full transport path.
                    err = read_d_d(ref buftrama, 1, 0x0408, 1, 1, NumDev, PortaSeriale, 0);
                    if (err == 0)
                    {
                        if (buftrama[0] == 128)
                        {
                            addratt = VerificaTipoRicevitore(NumDev);

                            if (Op == "R")
                            {
                                if (addratt == 0)
                                {

                                    // Read addresses below 0x8000 leave the code empty.
                                    if (address >= 0x8000)
                                    {
                                        ret = "34";

                                    }
                                }
                                else
                                {
                                    ret = "";
                                }
                            }
                            else
                            {
                                ret = "";
                            }
                        }
                    }
                }
            }
            catch
            {
            }
            return ret;
        }
        /// <summary>
        /// The general read entry: fills Punt from len bytes starting at AddrStart on the selected
        /// unit and returns 0 on success or a nonzero code. Num is used only by the modem path, and
        /// seriale and modem only by the serial path. Punt is passed by ref so that the
        /// single-packet cloud read, which also passes it by ref, can hand back a replacement
        /// array.
        /// </summary>
        private byte read_d_d(ref byte[] Punt, int len, int AddrStart, int Num, byte Device, byte num_dev, byte seriale, byte modem = 0)
        {
            Personal.personalSettings MyPers = new Personal.personalSettings();
            byte ret = 0;
            int err = 0;
            byte[] bufferExt;
            int i = 0;
            int j = 0;
            int Test;
            // codificain and codificaout are shared by both GPRS branches, and each branch resets
            // them to 0 before choosing values.
            byte codificain = 0;
            byte codificaout = 0;
            System.Text.Encoding encoding = new ASCIIEncoding();


            // When the modem link is up, only read_d is used: _ShowPopup 0 and 1 pass 100 and 2
            // passes len + 1, for example 101 for len 100. Other _ShowPopup values leave ret at 0.
            if (IsConnected())
            {

                switch (_ShowPopup)
                {
                    case 0:


                        ret = read_d(Punt, len, AddrStart, Num, Device, num_dev, ImpostaSeriale(_ram.Modem.SerialPort), 1, _ram.Modem.PktLen, _ram.Modem.Tentativi, 100);

                        break;
                    case 1:

                        ret = read_d(Punt, len, AddrStart, Num, Device, num_dev, ImpostaSeriale(_ram.Modem.SerialPort), 1, _ram.Modem.PktLen, _ram.Modem.Tentativi, 100);
                        break;
                    case 2:

                        ret = read_d(Punt, len, AddrStart, Num, Device, num_dev, ImpostaSeriale(_ram.Modem.SerialPort), 1, _ram.Modem.PktLen, _ram.Modem.Tentativi, Convert.ToUInt32(len + 1));

                        break;
                }
            }
            else
            {
                switch (_DatiSeriale.TipoComm)
                {
                    case 0: // comunicazione porta seriale/USB

                        // In the serial/USB case, imposta_modem(0) and ImpostaVelocitaBus run
                        // before every read. The last read_seriale argument is len + 1 for
                        // _ShowPopup 0 and 2 and 100 for 1.
                        imposta_modem(0);
                        ImpostaVelocitaBus();

                        switch (_ShowPopup)
                        {
                            case 0:
                                ret = read_seriale(Punt, AddrStart, len, Device, num_dev, seriale, modem, _ram.Modem.PktLen, 3, Convert.ToUInt32(len + 1));
                                break;
                            case 1:

                                ret = read_seriale(Punt, AddrStart, len, Device, num_dev, seriale, modem, _ram.Modem.PktLen, 3, 100);
                                break;
                            case 2:
                                ret = read_seriale(Punt, AddrStart, len, Device, num_dev, seriale, modem, _ram.Modem.PktLen, 3, Convert.ToUInt32(len + 1));
                                break;

                        }

                        break;
                    case 1: // comunicazione tcp/ip

                        try
                        {
                            // verifica del IP
                            RiassegnaDevice(ref Device);
                            // Device may already have been reassigned before this ping. If the
                            // ping fails, the result is 1 with no read.
                            if (TestPING(vettapp[0].Trim()))
                            {

                                // Reads longer than 4000 bytes are chunked. Example: len 8000
                                // gives two full chunks and no remainder, so the remainder block
                                // is skipped.
                                if (len > 4000)
                                {
                                    int PckLen = 4000;
                                    int num_pack = len / PckLen;
                                    int resto = len % PckLen;

                                    for (j = 0; j < num_pack; j++)
                                    {
                                        bufferExt = new byte[PckLen];
                                        i = AddrStart + j * PckLen;

                                        err = -1;
                                        Test = 0;
                                        // Up to four attempts per chunk, each failure closing fd,
                                        // waiting 300 ms and reopening it with the open call
                                        // chosen by the personalization flags.
                                        while (err < 0 && Test < 4)
                                        {

                                            err = net_sl_read(bufferExt, i, PckLen, Device, num_dev, ipaddress, porta, fd, User, Pass);
                                            if (err < 0)
                                            {
                                                // vuol dire che abbiamo qualche problema di comunicazione sul tcp e lo evitiamo riassegnado l'handle
                                                // devo ricreare l'apertura con il numero di porta e con il timeout


                                                net_sl_close(fd);

                                                // aggiungere il ritardo per il tcp non troppo veloce
                                                System.Threading.Thread.Sleep(300);

                                                if (MyPers.isLorvivo)
                                                    fd = net_sl_open_lorvivo(ipaddress, porta, User, Pass);
                                                else if (MyPers.isBriraRen)
                                                    fd = net_sl_open_briraren(ipaddress, porta, User, Pass);
                                                else if (MyPers.isBrirolix)
                                                    fd = net_sl_open_brirolix(ipaddress, porta, User, Pass);
                                                else if (MyPers.isBrirolix2)
                                                    fd = net_sl_open_brirolix(ipaddress, porta, User, Pass);
                                                else
                                                    fd = net_sl_open(ipaddress, porta);
                                                Test++;
                                            }
                                        }

                                        // A failed full chunk returns 1 immediately, skipping the
                                        // remaining chunks and the final GC step.
                                        if (err < 0)
                                            return 1;
                                        else
                                            ret = 0;

                                        bufferExt.CopyTo(Punt, j * PckLen);
                                    }

                                    // The remainder is read at AddrStart + num_pack * 4000 and
                                    // copied to the same offset in Punt. A failure here sets ret
                                    // to 1 without returning early.
                                    if (resto > 0)
                                    {
                                        bufferExt = new byte[resto];
                                        i = AddrStart + j * PckLen;

                                        err = -1;
                                        Test = 0;
                                        while (err < 0 && Test < 4)
                                        {

                                            err = net_sl_read(bufferExt, i, resto, Device, num_dev, ipaddress, porta, fd, User, Pass);
                                            if (err < 0)
                                            {
                                                // vuol dire che abbiamo qualche problema di comunicazione sul tcp e lo evitiamo riassegnado l'handle
                                                // devo ricreare l'apertura con il numero di porta e con il timeout


                                                net_sl_close(fd);

                                                // aggiungere il ritardo per il tcp non troppo veloce
                                                System.Threading.Thread.Sleep(300);

                                                if (MyPers.isLorvivo)
                                                    fd = net_sl_open_lorvivo(ipaddress, porta, User, Pass);
                                                else if (MyPers.isBriraRen)
                                                    fd = net_sl_open_briraren(ipaddress, porta, User, Pass);
                                                else if (MyPers.isBrirolix)
                                                    fd = net_sl_open_brirolix(ipaddress, porta, User, Pass);
                                                else if (MyPers.isBrirolix2)
                                                    fd = net_sl_open_brirolix(ipaddress, porta, User, Pass);
                                                else
                                                    fd = net_sl_open(ipaddress, porta);
                                                Test++;
                                            }
                                        }

                                        // The remainder's outcome decides the final result, since
                                        // every full chunk before it has already succeeded.
                                        if (err < 0)
                                            ret = 1;
                                        else
                                            ret = 0;

                                        bufferExt.CopyTo(Punt, j * PckLen);
                                    }
                                }
                                else
                                {

                                    // Reads of up to 4000 bytes go straight into Punt, with the
                                    // same four-attempt reconnect loop.
                                    err = -1;
                                    Test = 0;
                                    while (err < 0 && Test < 4)
                                    {

                                        err = net_sl_read(Punt, AddrStart, len, Device, num_dev, ipaddress, porta, fd, User, Pass);
                                        if (err < 0)
                                        {
                                            // vuol dire che abbiamo qualche problema di comunicazione sul tcp e lo evitiamo riassegnado l'handle
                                            // devo ricreare l'apertura con il numero di porta e con il timeout


                                            net_sl_close(fd);

                                            // aggiungere il ritardo per il tcp non troppo veloce
                                            System.Threading.Thread.Sleep(300);

                                            if (MyPers.isLorvivo)
                                                fd = net_sl_open_lorvivo(ipaddress, porta, User, Pass);
                                            else if (MyPers.isBriraRen)
                                                fd = net_sl_open_briraren(ipaddress, porta, User, Pass);
                                            else if (MyPers.isBrirolix)
                                                fd = net_sl_open_brirolix(ipaddress, porta, User, Pass);
                                            else if (MyPers.isBrirolix2)
                                                fd = net_sl_open_brirolix(ipaddress, porta, User, Pass);
                                            else
                                                fd = net_sl_open(ipaddress, porta);
                                            Test++;
                                        }
                                    }

                                    if (err < 0)
                                        ret = 1;
                                    else
                                        ret = 0;
                                }


                            }
                            else
                                ret = 1;
                        }
                        catch
                        {

                            // Exceptions anywhere in the TCP branch give 1.
                            ret = 1;

                        }



                        break;
                    case 2: // comunicazione goprs

                        try
                        {


                            // This GPRS variant needs a successful ping first, otherwise the
                            // result is 1.
                            if (TestPING(vettapp[0].Trim()))
                            {
                                codificain = 0;
                                codificaout = 0;

                                // The key pair depends on SecureSI and on the firmware prefix.
                                // Unlisted prefixes keep both values at 0, and a firmware string
                                // shorter than three characters throws into the catch, which gives
                                // 1.
                                if (_DatiSeriale.SecureSI == 1)
                                {
                                    switch (_cliente.Firmware.Substring(0, 3))
                                    {
                                        case "1.0":
                                        case "2.0":
                                        case "2.1":

                                            codificain = 75;
                                            codificaout = 217;

                                            break;

                                        case "3.0":
                                        case "4.0":
                                        case "5.0":
                                        case "5.1":
                                        case "6.0":

                                            byte[] imin = new byte[4];

                                            imin[0] = Convert.ToByte(_ram.Centrale.CodiceInstallatore.Substring(0, 1));
                                            imin[1] = Convert.ToByte(_ram.Centrale.CodiceInstallatore.Substring(1, 1));
                                            imin[2] = Convert.ToByte(_ram.Centrale.CodiceInstallatore.Substring(2, 1));
                                            imin[3] = Convert.ToByte(_ram.Centrale.CodiceInstallatore.Substring(3, 1));

                                            // codice installatore
                                            codificain = (byte)(96 + imin[0] + imin[1]);
                                            // Same derivation as in read_d_d_NPack. Example:
                                            // installer code "0509" gives codificain 96 + 0 + 5 =
                                            // 101 and codificaout 96 + 0 + 9 = 105.
                                            codificaout = (byte)(96 + imin[2] + imin[3]);


                                            break;
                                    }
                                }
                                else
                                {
                                    codificain = 0;
                                    codificaout = 0;

                                }

                                err = -1;
                                Test = 0;
                                // This loop makes two attempts, with close_w, a 200 ms pause and a
                                // fresh open_w between them; the handle from open_w replaces fd.
                                while (err < 0 && Test < 2)
                                {

                                    // Here read_w gets 4 as its last argument, whereas
                                    // read_d_d_NPack calls read_w_nopack with 1.
                                    err = read_w(Punt, AddrStart, len, Device, num_dev, codificain, codificaout, 4);
                                    if (err < 0)
                                    {
                                        // vuol dire che abbiamo qualche problema di comunicazione sul tcp e lo evitiamo riassegnado l'handle

                                        close_w();
                                        System.Threading.Thread.Sleep(200);

                                        fd = open_w(ipaddress, Pass, porta);
                                        Test++;
                                    }
                                }

                                if (err < 0)
                                    ret = 1;
                                else
                                    ret = 0;

                            }
                            else
                                ret = 1;
                        }
                        catch
                        {

                            ret = 1;

                        }


                        break;

                    // The newer GPRS variant skips the ping, so an unreachable host only shows up
                    // as read_sl_gprs failures.
                    case 3: // comunicazione goprs nuovo

                        try
                        {

                            codificain = 0;
                            codificaout = 0;

                            // The same firmware-dependent key selection as the branch above; a
                            // non-numeric installer code throws into the catch and gives 1.
                            if (_DatiSeriale.SecureSI == 1)
                            {
                                switch (_cliente.Firmware.Substring(0, 3))
                                {
                                    case "1.0":
                                    case "2.0":
                                    case "2.1":

                                        codificain = 75;
                                        codificaout = 217;

                                        break;

                                    case "3.0":
                                    case "4.0":
                                    case "5.0":
                                    case "5.1":
                                    case "6.0":

                                        byte[] imin = new byte[4];

                                        imin[0] = Convert.ToByte(_ram.Centrale.CodiceInstallatore.Substring(0, 1));
                                        imin[1] = Convert.ToByte(_ram.Centrale.CodiceInstallatore.Substring(1, 1));
                                        imin[2] = Convert.ToByte(_ram.Centrale.CodiceInstallatore.Substring(2, 1));
                                        imin[3] = Convert.ToByte(_ram.Centrale.CodiceInstallatore.Substring(3, 1));

                                        // codice installatore
                                        codificain = (byte)(96 + imin[0] + imin[1]);
                                        codificaout = (byte)(96 + imin[2] + imin[3]);


                                        break;
                                }
                            }
                            else
                            {
                                codificain = 0;
                                codificaout = 0;

                            }


                            err = -1;
                            Test = 0;
                            // Two attempts with a 200 ms pause between them and no reconnect. The
                            // connection handling is left to read_sl_gprs.
                            while (err < 0 && Test < 2)
                            {

                                // _ShowPopup 2 passes 0 as the last argument, every other value
                                // passes 1.
                                if (_ShowPopup != 2)
                                    err = read_sl_gprs(Punt, AddrStart, len, Device, num_dev, codificain, codificaout, 4, 1);
                                else
                                    err = read_sl_gprs(Punt, AddrStart, len, Device, num_dev, codificain, codificaout, 4, 0);

                                // Both 6 and -6 return 6 at once: this result is neither retried
                                // nor turned into 1.
                                if (Math.Abs(err) == 6)
                                    return 6;

                                if (err < 0)
                                {
                                    // vuol dire che abbiamo qualche problema di comunicazione sul tcp e lo evitiamo riassegnado l'handle

                                    System.Threading.Thread.Sleep(200);

                                    Test++;
                                }
                            }

                            // Any other negative result after two attempts becomes 1.
                            if (err < 0)
                                ret = 1;
                            else
                                ret = 0;

                        }
                        catch
                        {

                            ret = 1;

                        }


                        break;
                    case 4: // comunicazione cloud


                        // Device is reassigned before the device code is worked out, so the Device
                        // == 1 test below sees the reassigned value.
                        RiassegnaDevice(ref Device);
                        string ApoCodDispositivo;
                        ApoCodDispositivo = "";


                        // Only device 1 gets a code from CalcolaCodiceDispositivo, which may first
                        // issue its own one-byte read of 0x0408 through this method. Other devices
                        // send an empty code.
                        if (Device == 1)
                        {
                            ApoCodDispositivo = CalcolaCodiceDispositivo("R", num_dev, AddrStart);
                        }

                        myLib.MyCloud MyCloudObj = new myLib.MyCloud();


                        // With TestCLOUD failing, the result is 1. There is no try/catch in this
                        // branch, so exceptions from the cloud call reach the caller.
                        if (TestCLOUD())
                        {
                            // Chunking follows the TCP pattern with MAX_SIZE_PKT_CLOUD as the
                            // chunk size. Each chunk is one request with no retry, and the same
                            // device code goes with every chunk.
                            if (len > MAX_SIZE_PKT_CLOUD)
                            {
                                int PckLen = MAX_SIZE_PKT_CLOUD;
                                int num_pack = len / PckLen;
                                int resto = len % PckLen;

                                for (j = 0; j < num_pack; j++)
                                {
                                    bufferExt = new byte[PckLen];
                                    i = AddrStart + j * PckLen;


                                    err = -1;
                                    Test = 0;
                                    // A nonzero result from a full chunk is returned at once,
                                    // leaving Punt partly filled. HandleCloud is updated through
                                    // ref for later requests.
                                    ret = MyCloudObj.read_d(_MyPers.centrale5_Url_Api_Cloud, _MyPers.centrale5_Url_Data_Cloud, ref bufferExt, i, PckLen, Device, num_dev, _DatiSeriale.IDCentraleCloud, ref _datiglob.CommSettings[4].HandleCloud, _datiglob.ClientIDCloud, _datiglob.TokenCloud[_DatiSeriale.UserNameCloud], ApoCodDispositivo);
                                    if (ret != 0)
                                        return ret;
                                    bufferExt.CopyTo(Punt, j * PckLen);
                                }

                                if (resto > 0)
                                {
                                    bufferExt = new byte[resto];
                                    i = AddrStart + j * PckLen;

                                    err = -1;
                                    Test = 0;
                                    // The remainder's result becomes the return value, and its
                                    // buffer is copied into Punt whatever that result is.
                                    ret = MyCloudObj.read_d(_MyPers.centrale5_Url_Api_Cloud, _MyPers.centrale5_Url_Data_Cloud, ref bufferExt, i, resto, Device, num_dev, _DatiSeriale.IDCentraleCloud, ref _datiglob.CommSettings[4].HandleCloud, _datiglob.ClientIDCloud, _datiglob.TokenCloud[_DatiSeriale.UserNameCloud], ApoCodDispositivo);
                                    bufferExt.CopyTo(Punt, j * PckLen);
                                }
                            }
                            else
                            {
                                {
                                    err = -1;
                                    Test = 0;
                                    // A single request reads directly into Punt by ref, so the
                                    // array the caller holds afterwards may be the one produced by
                                    // the cloud call.
                                    ret = MyCloudObj.read_d(_MyPers.centrale5_Url_Api_Cloud, _MyPers.centrale5_Url_Data_Cloud, ref Punt, AddrStart, len, Device, num_dev, _DatiSeriale.IDCentraleCloud, ref _datiglob.CommSettings[4].HandleCloud, _datiglob.ClientIDCloud, _datiglob.TokenCloud[_DatiSeriale.UserNameCloud], ApoCodDispositivo);
                                }
                            }
                        }
                        else
                            ret = 1;


                        break;

                }
            }

            encoding = null;
            // Every path that reaches the end forces a full garbage collection; the early returns
            // after a failed chunk, a cloud error or the 6 result skip it.
            GC.Collect();
            return ret;
        }
    }
}
