/*
 * Moves blocks of bytes between a byte array and a panel's address space over whichever link is
 * active, for bulk writes and fast reads. Each of the three transfer methods first checks
 * IsConnected. If connected, it goes through the modem's serial port; otherwise it dispatches on
 * _DatiSeriale.TipoComm to serial, TCP/UDP network, Wi-Fi, GPRS or cloud routines, and splits
 * large network and cloud transfers into fixed-size chunks addressed at AddrStart plus the chunk
 * offset. Network failures close and reopen the shared fd handle, so later chunks and later calls
 * reuse the reconnected link. Results come back as a byte where 0 is treated as success.
 * LeggiBuffer drives a multi-call buffer download in 1024-byte pages, keeping progress in
 * caller-owned ref counters, and CopiaArray and TestPING are helpers.
 */
using System;

namespace Centrale5 {
    partial class Comm {
        /// <summary>
        /// Writes len bytes of Punt to the panel starting at AddrStart, using the retrying nexus
        /// variants of the network and Wi-Fi writers. Returns 1 on a network, Wi-Fi or GPRS failure
        /// or exception, while the cloud branch returns the write_d result as it is. When offline
        /// with a TipoComm outside 0..4, it returns 0 without any transfer.
        /// </summary>
        byte write_d_sl(ref byte[] Punt, int len, int AddrStart, int Num, byte Device, byte num_dev, byte seriale, byte modem) {
            // A fresh settings object is created on each call. Only its flags are read, to pick
            // which opener reconnects fd after a network failure.
            Personal.personalSettings _pers = new Personal.personalSettings();
            byte iret = 0;
            int risp = 0;
            byte[] appoggio;
            int indice = 0;
            int i = 0;
            // One retry counter is shared by every retry loop below; each loop resets it to 0
            // before starting.
            byte tentativi = 0;
            // Raised before any transfer and not cleared in this method, so it stays true even
            // when the write fails.
            _ram.WriteOnPanel = true;
            //TESTO SE SONO ON-LINE CON LA CENTRALE
            if (IsConnected()) {
                // Online, the port from _ram.Modem.SerialPort and modem flag 1 replace the seriale
                // and modem arguments. All three popup modes make the same call, and any other
                // _ShowPopup value leaves iret at 0.
                switch (_ShowPopup) {
                    case 0: {
                        iret = (byte)write_sl(Punt, AddrStart, Num, Device, num_dev, (byte)ImpostaSeriale(_ram.Modem.SerialPort), (byte)(1), (int)(_ram.Modem.PktLen));
                        break;
                    }
                    case 1: {
                        iret = (byte)write_sl(Punt, AddrStart, Num, Device, num_dev, (byte)ImpostaSeriale(_ram.Modem.SerialPort), (byte)(1), (int)(_ram.Modem.PktLen));
                        break;
                    }
                    case 2: {
                        iret = (byte)write_sl(Punt, AddrStart, Num, Device, num_dev, (byte)ImpostaSeriale(_ram.Modem.SerialPort), (byte)(1), (int)(_ram.Modem.PktLen));
                        break;
                    }
                }
            }
            else {
                switch (_DatiSeriale.TipoComm) {
                    case 0: //SERIALE
                        // Sets the bus speed before the serial write; the seriale and modem
                        // arguments are used as passed.
                        ImpostaVelocitaBus();
                        //TX
                        switch (_ShowPopup) {
                            case 0: {
                                iret = (byte)write_sl(Punt, AddrStart, Num, Device, num_dev, seriale, modem, (int)(_ram.Modem.PktLen));
                                break;
                            }
                            case 1: {
                                iret = (byte)write_sl(Punt, AddrStart, Num, Device, num_dev, seriale, modem, (int)(_ram.Modem.PktLen));
                                break;
                            }
                            case 2: {
                                iret = (byte)write_sl(Punt, AddrStart, Num, Device, num_dev, seriale, modem, (int)(_ram.Modem.PktLen));
                                break;
                            }
                        }
                        break;
                    case 1: //RETE ETHERNET O WIFI
                        //SOLO IL TCPIP E UDPIP
                        try {
                            // RiassegnaDevice takes Device by ref, so it runs before any chunk is
                            // addressed with it.
                            RiassegnaDevice(ref Device);
                            // Writes over 4000 bytes are split. Example: len 9500 gives count 2
                            // and resto 1500, so chunks go to AddrStart and AddrStart+4000 and the
                            // remainder to AddrStart+8000, taken from Punt[8000..9499].
                            if (len > (4000)) {
                                int max_size_pkt = 4000;
                                int count = len / max_size_pkt;
                                int resto = len % max_size_pkt;
                                //ogni 4000 bytes fa UNA TRANSAZIONE
                                for (i = 0; i < count; i++) {
                                    // Each chunk gets a new buffer, so each write sends exactly
                                    // max_size_pkt bytes from the matching slice of Punt.
                                    appoggio = new byte[max_size_pkt];
                                    for (int j = 0; j < max_size_pkt; j++) {
                                        appoggio[j] = Punt[i * max_size_pkt + j];
                                    }
                                    // The panel address advances by the same offset as the Punt
                                    // slice, keeping the two aligned.
                                    indice = AddrStart + i * max_size_pkt;
                                    risp = -1;
                                    tentativi = 0;
                                    // Each failed pass increments tentativi twice, once inside the
                                    // if and once after it. With the limit of 4, a full chunk
                                    // therefore gets at most two attempts: 0 to 2 after the first
                                    // failure, then 2 to 4 after the second. A success exits after
                                    // one pass.
                                    while (risp < 0 && tentativi < 4) {
                                        risp = net_sl_write_nexus(appoggio, indice, max_size_pkt, Device, num_dev, ipaddress, porta, fd, User, Pass);
                                        if (risp < 0) {
                                            // The handle is closed, the loop pauses 300 ms, and
                                            // the link is reopened. The opener is chosen by the
                                            // first _pers flag that is set, and only the default
                                            // net_sl_open takes no User and Pass. fd is a shared
                                            // field, so later chunks and later calls use the new
                                            // handle.
                                            net_sl_close(fd);
                                            System.Threading.Thread.Sleep(300);
                                            if (_pers.isLorvivo) fd = net_sl_open_lorvivo(ipaddress, porta, User, Pass);
                                            else if (_pers.isBriraRen) fd = net_sl_open_briraren(ipaddress, porta, User, Pass);
                                            else if (_pers.isBrirolix) fd = net_sl_open_brirolix(ipaddress, porta, User, Pass);
                                            else if (_pers.isBrirolix2) fd = net_sl_open_brirolix(ipaddress, porta, User, Pass);
                                            else fd = net_sl_open(ipaddress, porta);
                                            tentativi++;
                                        }
                                        tentativi++;
                                    }
                                    // iret is only raised per chunk, so one failed chunk leaves
                                    // the result at 1.
                                    if (risp < 0) iret = 1;
                                }
                                // After the loop, i equals count, so the remainder is addressed
                                // just past the last full chunk.
                                if (resto > 0) {
                                    appoggio = new byte[resto];
                                    for (int j = 0; j < resto; j++) {
                                        appoggio[j] = Punt[i * max_size_pkt + j];
                                    }
                                    indice = AddrStart + i * max_size_pkt;
                                    risp = -1;
                                    tentativi = 0;
                                    // Here tentativi rises once per failure only, so the remainder
                                    // gets up to four attempts.
                                    while (risp < 0 && tentativi < 4) {
                                        risp = net_sl_write_nexus(appoggio, indice, resto, Device, num_dev, ipaddress, porta, fd, User, Pass);
                                        if (risp < 0) {
                                            net_sl_close(fd);
                                            System.Threading.Thread.Sleep(300);
                                            if (_pers.isLorvivo) fd = net_sl_open_lorvivo(ipaddress, porta, User, Pass);
                                            else if (_pers.isBriraRen) fd = net_sl_open_briraren(ipaddress, porta, User, Pass);
                                            else if (_pers.isBrirolix) fd = net_sl_open_brirolix(ipaddress, porta, User, Pass);
                                            else if (_pers.isBrirolix2) fd = net_sl_open_brirolix(ipaddress, porta, User, Pass);
                                            else fd = net_sl_open(ipaddress, porta);
                                            tentativi++;
                                        }
                                    }
                                    if (risp < 0) iret = 1;
                                }
                            }
                            else {
                                // Writes of 4000 bytes or fewer go in one transaction with up to
                                // four attempts, reconnecting fd between them.
                                risp = -1;
                                tentativi = 0;
                                while (risp < 0 && tentativi < 4) {
                                    risp = net_sl_write_nexus(Punt, AddrStart, len, Device, num_dev, ipaddress, porta, fd, User, Pass);
                                    if (risp < 0) {
                                        net_sl_close(fd);
                                        System.Threading.Thread.Sleep(300);
                                        if (_pers.isLorvivo) fd = net_sl_open_lorvivo(ipaddress, porta, User, Pass);
                                        else if (_pers.isBriraRen) fd = net_sl_open_briraren(ipaddress, porta, User, Pass);
                                        else if (_pers.isBrirolix) fd = net_sl_open_brirolix(ipaddress, porta, User, Pass);
                                        else if (_pers.isBrirolix2) fd = net_sl_open_brirolix(ipaddress, porta, User, Pass);
                                        else fd = net_sl_open(ipaddress, porta);
                                        tentativi++;
                                    }
                                }
                                if (risp < 0) iret = 1; else iret = 0;
                            }
                        }
                        catch {
                            // Any exception in the network branch, including an index past the end
                            // of Punt when len exceeds its length, becomes result 1.
                            iret = 1;
                        }
                        break;
                    case 2: //WIFI / RETE
                        try {
                            // Wi-Fi writes use a fixed key and index pair when
                            // _DatiSeriale.SecureSI is 1, and zeros otherwise.
                            byte SecureKey = 0;
                            byte SecureIndex = 0;
                            if (_DatiSeriale.SecureSI == 1) {
                                SecureKey = 0x4B;
                                SecureIndex = 0xD9;
                            }
                            else {
                                SecureKey = 0;
                                SecureIndex = 0;
                            }
                            risp = -1;
                            tentativi = 0;
                            // Up to two attempts are made. After a failure, close_w and open_w
                            // rebuild the Wi-Fi link and store the new handle in fd.
                            while (risp < 0 && tentativi < 2) {
                                risp = write_w_nexus(Punt, AddrStart, len, Device, num_dev, SecureKey, SecureIndex);
                                if (risp < 0) {
                                    close_w();
                                    System.Threading.Thread.Sleep(200);
                                    fd = open_w(ipaddress, Pass, porta);
                                    tentativi++;
                                }
                            }
                            // iret is set both ways, so the result reflects only the final
                            // attempt.
                            if (risp < 0) iret = 1; else iret = 0;
                        }
                        catch {
                            iret = 1;
                        }
                        break;
                    case 3: //GPRS
                        try {
                            byte SecureKey = 0;
                            byte SecureIndex = 0;
                            if (_DatiSeriale.SecureSI == 1) {
                                SecureKey = 0x4B;
                                SecureIndex = 0xD9;
                            }
                            else {
                                SecureKey = 0;
                                SecureIndex = 0;
                            }
                            risp = -1;
                            tentativi = 0;
                            while (risp < 0 && tentativi < 2) {
                                // GPRS keeps the same key rule and allows two attempts, pausing
                                // 200 ms between them without reconnecting. The last argument is 1
                                // unless _ShowPopup is 2, when it is 0, and the argument 4 is
                                // fixed.
                                if (_ShowPopup != 2)
                                    risp = write_sl_gprs_nexus(Punt, AddrStart, len, Device, num_dev, SecureKey, SecureIndex, 4, 1);
                                else
                                    risp = write_sl_gprs_nexus(Punt, AddrStart, len, Device, num_dev, SecureKey, SecureIndex, 4, 0);
                                if (risp < 0) {
                                    System.Threading.Thread.Sleep(200);
                                    tentativi++;
                                }
                            }
                            if (risp < 0) iret = 1; else iret = 0;
                        }
                        catch {
                            iret = 1;
                        }
                        break;
                    case 4: //CLOUD
                        // After RiassegnaDevice, Device is forced to 0 for every cloud write in
                        // this method, and the last argument is the fixed string "49".
                        RiassegnaDevice(ref Device);
                        myLib.MyCloud _MyCloud = new myLib.MyCloud();
                        Device = 0;
                        // Cloud writes above MAX_SIZE_PKT_CLOUD are split like the network path.
                        // The token is looked up by _DatiSeriale.UserNameCloud in
                        // _datiglob.TokenCloud. CommSettings[4].HandleCloud is passed by ref, so
                        // write_d can update the shared cloud handle.
                        if (len > MAX_SIZE_PKT_CLOUD) {
                            int max_size_pkt = MAX_SIZE_PKT_CLOUD;
                            int count = len / max_size_pkt;
                            int resto = len % max_size_pkt;
                            for (i = 0; i < count; i++) {
                                appoggio = new byte[max_size_pkt];
                                for (int j = 0; j < max_size_pkt; j++) {
                                    appoggio[j] = Punt[i * max_size_pkt + j];
                                }
                                indice = AddrStart + i * max_size_pkt;
                                risp = -1;
                                tentativi = 0;

                                iret = _MyCloud.write_d(_MyPers.centrale5_Url_Api_Cloud, _MyPers.centrale5_Url_Data_Cloud, appoggio, indice, max_size_pkt, Device, num_dev, _DatiSeriale.IDCentraleCloud, ref _datiglob.CommSettings[4].HandleCloud, _datiglob.ClientIDCloud, _datiglob.TokenCloud[_DatiSeriale.UserNameCloud], "49");
                                // Stops at the first nonzero chunk result, and that value becomes
                                // the method's result.
                                if (iret != 0) {
                                    break;
                                }
                            }
                            // The remainder is sent only if every full chunk returned 0.
                            if (iret == 0) {
                                if (resto > 0) {
                                    appoggio = new byte[resto];
                                    for (int j = 0; j < resto; j++) {
                                        appoggio[j] = Punt[i * max_size_pkt + j];
                                    }
                                    indice = AddrStart + i * max_size_pkt;
                                    risp = -1;
                                    tentativi = 0;

                                    iret = _MyCloud.write_d(_MyPers.centrale5_Url_Api_Cloud, _MyPers.centrale5_Url_Data_Cloud, appoggio, indice, resto, Device, num_dev, _DatiSeriale.IDCentraleCloud, ref _datiglob.CommSettings[4].HandleCloud, _datiglob.ClientIDCloud, _datiglob.TokenCloud[_DatiSeriale.UserNameCloud], "49");
                                }
                            }
                        }
                        else {
                            risp = -1;
                            tentativi = 0;
                            // Transfers that fit in one cloud packet are sent in a single call
                            // whose result is returned directly.
                            iret = _MyCloud.write_d(_MyPers.centrale5_Url_Api_Cloud, _MyPers.centrale5_Url_Data_Cloud, Punt, AddrStart, len, Device, num_dev, _DatiSeriale.IDCentraleCloud, ref _datiglob.CommSettings[4].HandleCloud, _datiglob.ClientIDCloud, _datiglob.TokenCloud[_DatiSeriale.UserNameCloud], "49");
                        }
                        break;
                }
            }
            return iret;
        }

        /// <summary>
        /// Reads len bytes from the panel at AddrStart into Punt. Network and Wi-Fi reads make one
        /// attempt per block and reconnect after a failure, so later blocks and calls start on a
        /// fresh link. Returns 1 on failure or exception, 6 directly when a GPRS read reports 6 or
        /// -6, and the read_d result for cloud transfers.
        /// </summary>
        byte read_d_d_Fast(ref byte[] Punt, int len, int AddrStart, int Num, byte Device, byte num_dev, byte seriale, byte modem) {
            Personal.personalSettings _pers = new Personal.personalSettings();
            byte iret = 0;
            int risp = 0;
            byte[] appoggio;
            int indice = 0;
            int i = 0;
            byte tentativi = 0;
            //TESTO SE SONO ON-LINE CON LA CENTRALE
            if (IsConnected()) {
                // Online reads go through read_d on the modem port, with _ram.Modem.Tentativi
                // passed along. The last argument is 100 in popup modes 0 and 1 and len+1 in mode
                // 2, so a 256-byte read in mode 2 passes 257.
                switch (_ShowPopup) {
                    case 0: {
                        iret = (byte)read_d(Punt, len, AddrStart, Num, Device, num_dev, (byte)(ImpostaSeriale(_ram.Modem.SerialPort)), (byte)(1), (int)(_ram.Modem.PktLen), (byte)(_ram.Modem.Tentativi), (uint)(100));
                        break;
                    }
                    case 1: {
                        iret = (byte)read_d(Punt, len, AddrStart, Num, Device, num_dev, (byte)(ImpostaSeriale(_ram.Modem.SerialPort)), (byte)(1), (int)(_ram.Modem.PktLen), (byte)(_ram.Modem.Tentativi), (uint)(100));
                        break;
                    }
                    case 2: {
                        iret = (byte)read_d(Punt, len, AddrStart, Num, Device, num_dev, (byte)(ImpostaSeriale(_ram.Modem.SerialPort)), (byte)(1), (int)(_ram.Modem.PktLen), (byte)(_ram.Modem.Tentativi), (uint)(len + 1));
                        break;
                    }
                }
            }
            else {
                switch (_DatiSeriale.TipoComm) {
                    case 0: //SERIALE
                        // Calls imposta_modem(0), which the write paths here do not, then sets the
                        // bus speed.
                        imposta_modem(0);
                        ImpostaVelocitaBus();
                        //TX
                        switch (_ShowPopup) {
                            case 0: {
                                iret = (byte)read_seriale(Punt, AddrStart, Num, Device, num_dev, seriale, modem, (int)(_ram.Modem.PktLen), (byte)(3), (uint)(len + 1));
                                break;
                            }
                            case 1: {
                                iret = (byte)read_seriale(Punt, AddrStart, Num, Device, num_dev, seriale, modem, (int)(_ram.Modem.PktLen), (byte)(3), (uint)(100));
                                break;
                            }
                            case 2: {
                                iret = (byte)read_seriale(Punt, AddrStart, Num, Device, num_dev, seriale, modem, (int)(_ram.Modem.PktLen), (byte)(3), (uint)(len + 1));
                                break;
                            }
                        }
                        break;
                    case 1: //RETE ETHERNET O WIFI
                        //SOLO IL TCPIP E UDPIP
                        try {
                            RiassegnaDevice(ref Device);
                            // Reads over 2000 bytes are split into 2000-byte blocks. Example: len
                            // 4500 gives count 2 and resto 500; blocks come from AddrStart and
                            // AddrStart+2000 into Punt[0] and Punt[2000], and the remainder from
                            // AddrStart+4000 into Punt[4000].
                            if (len > (2000)) {
                                int max_size_pkt = 2000;
                                int count = len / max_size_pkt;
                                int resto = len % max_size_pkt;
                                //ogni 2000 bytes fa UNA TRANSAZIONE
                                for (i = 0; i < count; i++) {
                                    // Each block is read into its own buffer and copied into Punt
                                    // at its offset afterwards.
                                    appoggio = new byte[max_size_pkt];
                                    indice = AddrStart + i * max_size_pkt;
                                    risp = -1;
                                    tentativi = 0;
                                    // One attempt per block. On failure, fd is closed and reopened
                                    // after 200 ms so the next block uses a new handle, and the
                                    // method result becomes 1, but later blocks are still read.
                                    risp = net_sl_read(appoggio, indice, max_size_pkt, Device, num_dev, ipaddress, porta, fd, User, Pass);
                                    if (risp < 0) {
                                        net_sl_close(fd);
                                        System.Threading.Thread.Sleep(200);
                                        if (_pers.isLorvivo) fd = net_sl_open_lorvivo(ipaddress, porta, User, Pass);
                                        else if (_pers.isBriraRen) fd = net_sl_open_briraren(ipaddress, porta, User, Pass);
                                        else if (_pers.isBrirolix) fd = net_sl_open_brirolix(ipaddress, porta, User, Pass);
                                        else if (_pers.isBrirolix2) fd = net_sl_open_brirolix(ipaddress, porta, User, Pass);
                                        else fd = net_sl_open(ipaddress, porta);
                                    }
                                    if (risp < 0) iret = 1;
                                    // The block is copied whatever risp was. CopyTo throws if Punt
                                    // is shorter than the offset plus the block length, and the
                                    // catch turns that into 1.
                                    appoggio.CopyTo(Punt, i * max_size_pkt);
                                }
                                // With i equal to count after the loop, the remainder sits at
                                // count times 2000 in both Punt and the panel address.
                                if (resto > 0) {
                                    appoggio = new byte[resto];
                                    indice = AddrStart + i * max_size_pkt;
                                    risp = -1;
                                    tentativi = 0;
                                    risp = net_sl_read(appoggio, indice, resto, Device, num_dev, ipaddress, porta, fd, User, Pass);
                                    if (risp < 0) {
                                        net_sl_close(fd);
                                        System.Threading.Thread.Sleep(200);
                                        if (_pers.isLorvivo) fd = net_sl_open_lorvivo(ipaddress, porta, User, Pass);
                                        else if (_pers.isBriraRen) fd = net_sl_open_briraren(ipaddress, porta, User, Pass);
                                        else if (_pers.isBrirolix) fd = net_sl_open_brirolix(ipaddress, porta, User, Pass);
                                        else if (_pers.isBrirolix2) fd = net_sl_open_brirolix(ipaddress, porta, User, Pass);
                                        else fd = net_sl_open(ipaddress, porta);
                                        tentativi++;
                                    }
                                    if (risp < 0) iret = 1;
                                    appoggio.CopyTo(Punt, i * max_size_pkt);
                                }
                            }
                            else {
                                risp = -1;
                                tentativi = 0;
                                // Reads of 2000 bytes or fewer go straight into Punt in one
                                // attempt.
                                risp = net_sl_read(Punt, AddrStart, len, Device, num_dev, ipaddress, porta, fd, User, Pass);
                                if (risp < 0) {
                                    net_sl_close(fd);
                                    System.Threading.Thread.Sleep(200);
                                    if (_pers.isLorvivo) fd = net_sl_open_lorvivo(ipaddress, porta, User, Pass);
                                    else if (_pers.isBriraRen) fd = net_sl_open_briraren(ipaddress, porta, User, Pass);
                                    else if (_pers.isBrirolix) fd = net_sl_open_brirolix(ipaddress, porta, User, Pass);
                                    else if (_pers.isBrirolix2) fd = net_sl_open_brirolix(ipaddress, porta, User, Pass);
                                    else fd = net_sl_open(ipaddress, porta);
                                    tentativi++;
                                }
                                if (risp < 0) iret = 1; else iret = 0;
                            }
                        }
                        catch {
                            iret = 1;
                        }
                        break;
                    case 2: //WIFI / RETE
                        try {
                            byte SecureKey = 0;
                            byte SecureIndex = 0;
                            // With security on, the key pair depends on the first three characters
                            // of the panel firmware string. The listed older versions use a fixed
                            // pair, the listed versions from 3.0 to 6.0 derive it from the
                            // installer code, and any other version leaves both at 0.
                            if (_DatiSeriale.SecureSI == 1) {
                                switch (_cliente.Firmware.Substring(0, 3)) {
                                    case "1.0":
                                    case "2.0":
                                    case "2.1":
                                        SecureKey = 0x4B;
                                        SecureIndex = 0xD9;
                                        break;
                                    case "3.0":
                                    case "4.0":
                                    case "5.0":
                                    case "5.1":
                                    case "6.0": {
                                        // Each of the first four characters of CodiceInstallatore
                                        // is parsed as a decimal number. Example: code "1234"
                                        // gives SecureKey 0x60+1+2 = 0x63 and SecureIndex 0x60+3+4
                                        // = 0x67. A non-digit character, or a code or firmware
                                        // string that is too short, throws, and the catch returns
                                        // 1.
                                        byte[] codice = new byte[4];
                                        codice[0] = Convert.ToByte(_ram.Centrale.CodiceInstallatore.Substring(0, 1));
                                        codice[1] = Convert.ToByte(_ram.Centrale.CodiceInstallatore.Substring(1, 1));
                                        codice[2] = Convert.ToByte(_ram.Centrale.CodiceInstallatore.Substring(2, 1));
                                        codice[3] = Convert.ToByte(_ram.Centrale.CodiceInstallatore.Substring(3, 1));
                                        // With single digits the sum is at most 0x60+9+9 = 0x72,
                                        // so the byte cast never wraps.
                                        SecureKey = (byte)(0x60 + codice[0] + codice[1]);
                                        SecureIndex = (byte)(0x60 + codice[2] + codice[3]);
                                        break;
                                    }
                                }
                            }
                            else {
                                SecureKey = 0;
                                SecureIndex = 0;
                            }
                            risp = -1;
                            tentativi = 0;
                            // One Wi-Fi read attempt is made. A failure closes and reopens the
                            // link for later calls and returns 1.
                            risp = read_w(Punt, AddrStart, len, Device, num_dev, SecureKey, SecureIndex, 1);
                            if (risp < 0) {
                                close_w();
                                System.Threading.Thread.Sleep(200);
                                fd = open_w(ipaddress, Pass, porta);
                                tentativi++;
                            }
                            // iret is set both ways, so this branch returns exactly 0 or 1.
                            if (risp < 0) iret = 1; else iret = 0;
                        }
                        catch {
                            iret = 1;
                        }
                        break;
                    case 3: //GPRS
                        try {
                            byte SecureKey = 0;
                            byte SecureIndex = 0;
                            if (_DatiSeriale.SecureSI == 1) {
                                switch (_cliente.Firmware.Substring(0, 3)) {
                                    case "1.0":
                                    case "2.0":
                                    case "2.1":
                                        SecureKey = 0x4B;
                                        SecureIndex = 0xD9;
                                        break;
                                    case "3.0":
                                    case "4.0":
                                    case "5.0":
                                    case "5.1":
                                    case "6.0": {
                                        byte[] codice = new byte[4];
                                        codice[0] = Convert.ToByte(_ram.Centrale.CodiceInstallatore.Substring(0, 1));
                                        codice[1] = Convert.ToByte(_ram.Centrale.CodiceInstallatore.Substring(1, 1));
                                        codice[2] = Convert.ToByte(_ram.Centrale.CodiceInstallatore.Substring(2, 1));
                                        codice[3] = Convert.ToByte(_ram.Centrale.CodiceInstallatore.Substring(3, 1));
                                        SecureKey = (byte)(0x60 + codice[0] + codice[1]);
                                        SecureIndex = (byte)(0x60 + codice[2] + codice[3]);
                                        break;
                                    }
                                }
                            }
                            else {
                                SecureKey = 0;
                                SecureIndex = 0;
                            }
                            risp = -1;
                            tentativi = 0;
                            // A GPRS read result of 6 or -6 returns 6 at once, bypassing the 0/1
                            // mapping, so the caller sees that value instead of 1.
                            risp = read_sl_gprs(Punt, AddrStart, len, Device, num_dev, SecureKey, SecureIndex, 1, 0);
                            if (Math.Abs( risp) == 6)
                                return 6;
                            // Any other negative result maps to 1, and zero or a positive result
                            // maps to 0.
                            if (risp < 0) iret = 1; else iret = 0;
                        }
                        catch {
                            iret = 1;
                        }
                        break;
                    case 4: //CLOUD
                        myLib.MyCloud _MyCloud = new myLib.MyCloud();
                        // Cloud reads keep the Device value from RiassegnaDevice. They compute a
                        // device code with "R" only when Device is 1, and otherwise send an empty
                        // code.
                        RiassegnaDevice(ref Device);
                        string codiceDispositivo = "";
                        if (Device == 1) codiceDispositivo = CalcolaCodiceDispositivo("R", num_dev, AddrStart);

                        // When TestCLOUD reports false, the read returns 1 without any request.
                        if (TestCLOUD()) {
                            // Chunking matches the network path, with MAX_SIZE_PKT_CLOUD as the
                            // block size. Each block buffer is passed by ref, so read_d may fill
                            // or replace it before the copy into Punt.
                            if (len > MAX_SIZE_PKT_CLOUD) {
                                int max_size_pkt = MAX_SIZE_PKT_CLOUD;
                                int count = len / max_size_pkt;
                                int resto = len % max_size_pkt;
                                for (i = 0; i < count; i++) {
                                    appoggio = new byte[max_size_pkt];
                                    indice = AddrStart + i * max_size_pkt;
                                    risp = -1;
                                    tentativi = 0;

                                    // A nonzero cloud chunk result is kept in iret, so one failed
                                    // chunk makes the whole read fail. All chunks are read and
                                    // copied whatever the earlier results were.
                                    risp = _MyCloud.read_d(_MyPers.centrale5_Url_Api_Cloud, _MyPers.centrale5_Url_Data_Cloud, ref appoggio, indice, max_size_pkt, Device, num_dev, _DatiSeriale.IDCentraleCloud, ref _datiglob.CommSettings[4].HandleCloud, _datiglob.ClientIDCloud, _datiglob.TokenCloud[_DatiSeriale.UserNameCloud], codiceDispositivo);
                                    if (risp != 0) iret = (byte)risp;
                                    appoggio.CopyTo(Punt, i * max_size_pkt);
                                }
                                // The remainder lands at count times the block size, both in Punt
                                // and in the panel address.
                                if (resto > 0) {
                                    appoggio = new byte[resto];
                                    indice = AddrStart + i * max_size_pkt;
                                    risp = -1;
                                    tentativi = 0;

                                    risp = _MyCloud.read_d(_MyPers.centrale5_Url_Api_Cloud, _MyPers.centrale5_Url_Data_Cloud, ref appoggio, indice, resto, Device, num_dev, _DatiSeriale.IDCentraleCloud, ref _datiglob.CommSettings[4].HandleCloud, _datiglob.ClientIDCloud, _datiglob.TokenCloud[_DatiSeriale.UserNameCloud], codiceDispositivo);
                                    if (risp != 0) iret = (byte)risp;
                                    appoggio.CopyTo(Punt, i * max_size_pkt);
                                }
                            }
                            else {
                                risp = -1;
                                tentativi = 0;
                                // Reads straight into Punt by ref, and the read_d result becomes
                                // the method's result.
                                iret = _MyCloud.read_d(_MyPers.centrale5_Url_Api_Cloud, _MyPers.centrale5_Url_Data_Cloud, ref Punt, AddrStart, len, Device, num_dev, _DatiSeriale.IDCentraleCloud, ref _datiglob.CommSettings[4].HandleCloud, _datiglob.ClientIDCloud, _datiglob.TokenCloud[_DatiSeriale.UserNameCloud], codiceDispositivo);
                            }
                        }
                        else iret = 1;
                        break;
                }
            }
            return iret;
        }
        /// <summary>
        /// Writes len bytes of Punt to the panel, with single-attempt network and Wi-Fi writes in
        /// 2000-byte blocks via the plain net_sl_write and write_w. Cloud writes use per-device
        /// codes and keep Device as returned by RiassegnaDevice. Returns 1 on network, Wi-Fi or
        /// GPRS failure or exception, and the cloud branch returns a write_d result.
        /// </summary>
        byte write_d_d_Fast(byte[] Punt, int len, int AddrStart, int Num, byte Device, byte num_dev, byte seriale, byte modem) {
            Personal.personalSettings _pers = new Personal.personalSettings();
            byte iret = 0;
            int risp = 0;
            byte[] appoggio;
            int indice = 0;
            int i = 0;
            byte tentativi = 0;

            // Set before any transfer and not cleared here.
            _ram.WriteOnPanel = true;
            //TESTO SE SONO ON-LINE CON LA CENTRALE
            if (IsConnected()) {
                // Online writes use write_d on the modem port. Like the online read, mode 2 passes
                // len+1 as the last argument, while modes 0 and 1 pass 100.
                switch (_ShowPopup) {
                    case 0: {
                        iret = (byte)write_d(Punt, len, AddrStart, Num, Device, num_dev, (byte)(ImpostaSeriale(_ram.Modem.SerialPort)), (byte)(1), (int)(_ram.Modem.PktLen), (byte)(_ram.Modem.Tentativi), (uint)(100));
                        break;
                    }
                    case 1: {
                        iret = (byte)write_d(Punt, len, AddrStart, Num, Device, num_dev, (byte)(ImpostaSeriale(_ram.Modem.SerialPort)), (byte)(1), (int)(_ram.Modem.PktLen), (byte)(_ram.Modem.Tentativi), (uint)(100));
                        break;
                    }
                    case 2: {
                        iret = (byte)write_d(Punt, len, AddrStart, Num, Device, num_dev, (byte)(ImpostaSeriale(_ram.Modem.SerialPort)), (byte)(1), (int)(_ram.Modem.PktLen), (byte)(_ram.Modem.Tentativi), (uint)(len + 1));
                        break;
                    }
                }
            }
            else {
                switch (_DatiSeriale.TipoComm) {
                    case 0: //SERIALE
                        ImpostaVelocitaBus();
                        //TX
                        switch (_ShowPopup) {
                            case 0: {
                                iret = (byte)write_seriale(Punt, AddrStart, Num, Device, num_dev, seriale, modem, (int)(_ram.Modem.PktLen), (byte)(3), (uint)(len + 1));
                                break;
                            }
                            case 1: {
                                iret = (byte)write_seriale(Punt, AddrStart, Num, Device, num_dev, seriale, modem, (int)(_ram.Modem.PktLen), (byte)(3), (uint)(100));
                                break;
                            }
                            case 2: {
                                iret = (byte)write_seriale(Punt, AddrStart, Num, Device, num_dev, seriale, modem, (int)(_ram.Modem.PktLen), (byte)(3), (uint)(len + 1));
                                break;
                            }
                        }
                        break;
                    case 1: //RETE ETHERNET O WIFI
                        //SOLO IL TCPIP E UDPIP
                        try {
                            RiassegnaDevice(ref Device);
                            // Writes over 2000 bytes are split. Example: len 5000 gives count 2
                            // and resto 1000; Punt[0..1999] goes to AddrStart, Punt[2000..3999] to
                            // AddrStart+2000 and Punt[4000..4999] to AddrStart+4000.
                            if (len > (2000)) {
                                int max_size_pkt = 2000;
                                int count = len / max_size_pkt;
                                int resto = len % max_size_pkt;
                                //ogni 2000 bytes fa UNA TRANSAZIONE
                                for (i = 0; i < count; i++) {
                                    appoggio = new byte[max_size_pkt];
                                    for (int j = 0; j < max_size_pkt; j++) {
                                        appoggio[j] = Punt[i * max_size_pkt + j];
                                    }
                                    indice = AddrStart + i * max_size_pkt;
                                    risp = -1;
                                    tentativi = 0;
                                    // One attempt per block. A failure reconnects fd after 200 ms
                                    // and sets the result to 1, but later blocks are still sent.
                                    risp = net_sl_write(appoggio, indice, max_size_pkt, Device, num_dev, ipaddress, porta, fd, User, Pass);
                                    if (risp < 0) {
                                        net_sl_close(fd);
                                        System.Threading.Thread.Sleep(200);
                                        if (_pers.isLorvivo) fd = net_sl_open_lorvivo(ipaddress, porta, User, Pass);
                                        else if (_pers.isBriraRen) fd = net_sl_open_briraren(ipaddress, porta, User, Pass);
                                        else if (_pers.isBrirolix) fd = net_sl_open_brirolix(ipaddress, porta, User, Pass);
                                        else if (_pers.isBrirolix2) fd = net_sl_open_brirolix(ipaddress, porta, User, Pass);
                                        else fd = net_sl_open(ipaddress, porta);
                                        tentativi++;
                                    }
                                    tentativi++;
                                    if (risp < 0) iret = 1;
                                }
                                // The remainder slice starts at count times 2000, right after the
                                // last full block.
                                if (resto > 0) {
                                    appoggio = new byte[resto];
                                    for (int j = 0; j < resto; j++) {
                                        appoggio[j] = Punt[i * max_size_pkt + j];
                                    }
                                    indice = AddrStart + i * max_size_pkt;
                                    risp = -1;
                                    tentativi = 0;
                                    risp = net_sl_write(appoggio, indice, resto, Device, num_dev, ipaddress, porta, fd, User, Pass);
                                    if (risp < 0) {
                                        net_sl_close(fd);
                                        System.Threading.Thread.Sleep(200);
                                        if (_pers.isLorvivo) fd = net_sl_open_lorvivo(ipaddress, porta, User, Pass);
                                        else if (_pers.isBriraRen) fd = net_sl_open_briraren(ipaddress, porta, User, Pass);
                                        else if (_pers.isBrirolix) fd = net_sl_open_brirolix(ipaddress, porta, User, Pass);
                                        else if (_pers.isBrirolix2) fd = net_sl_open_brirolix(ipaddress, porta, User, Pass);
                                        else fd = net_sl_open(ipaddress, porta);
                                        tentativi++;
                                    }
                                    if (risp < 0) iret = 1;
                                }
                            }
                            else {
                                risp = -1;
                                tentativi = 0;
                                // Writes of 2000 bytes or fewer go in one call.
                                risp = net_sl_write(Punt, AddrStart, len, Device, num_dev, ipaddress, porta, fd, User, Pass);
                                if (risp < 0) {
                                    net_sl_close(fd);
                                    System.Threading.Thread.Sleep(200);
                                    if (_pers.isLorvivo) fd = net_sl_open_lorvivo(ipaddress, porta, User, Pass);
                                    else if (_pers.isBriraRen) fd = net_sl_open_briraren(ipaddress, porta, User, Pass);
                                    else if (_pers.isBrirolix) fd = net_sl_open_brirolix(ipaddress, porta, User, Pass);
                                    else if (_pers.isBrirolix2) fd = net_sl_open_brirolix(ipaddress, porta, User, Pass);
                                    else fd = net_sl_open(ipaddress, porta);
                                    tentativi++;
                                }
                                if (risp < 0) iret = 1; else iret = 0;
                            }
                        }
                        catch {
                            iret = 1;
                        }
                        break;
                    case 2: //WIFI / RETE
                        try {
                            byte SecureKey = 0;
                            byte SecureIndex = 0;
                            //chiave di sicurezza distatte
                            if (_DatiSeriale.SecureSI == 1) {
                                SecureKey = 0x4B;
                                SecureIndex = 0xD9;
                            }
                            else {
                                SecureKey = 0;
                                SecureIndex = 0;
                            }
                            risp = -1;
                            tentativi = 0;
                            // One Wi-Fi write attempt is made with the fixed or zero key pair.
                            // Unlike the read, the pair here does not depend on the firmware
                            // version.
                            risp = write_w(Punt, AddrStart, len, Device, num_dev, SecureKey, SecureIndex, 1);
                            if (risp < 0) {
                                close_w();
                                System.Threading.Thread.Sleep(200);
                                fd = open_w(ipaddress, Pass, porta);
                                tentativi++;
                            }
                            if (risp < 0) iret = 1; else iret = 0;
                        }
                        catch {
                            iret = 1;
                        }
                        break;
                    case 3: //GPRS
                        try {
                            byte SecureKey = 0;
                            byte SecureIndex = 0;
                            //chiave di sicurezza distatte
                            if (_DatiSeriale.SecureSI == 1) {
                                SecureKey = 0x4B;
                                SecureIndex = 0xD9;
                            }
                            else {
                                SecureKey = 0;
                                SecureIndex = 0;
                            }
                            risp = -1;
                            tentativi = 0;
                            // GPRS writes make one attempt, with no pause or reconnect.
                            risp = write_sl_gprs(Punt, AddrStart, len, Device, num_dev, SecureKey, SecureIndex, 1, 0);
                            if (risp < 0) iret = 1; else iret = 0;
                        }
                        catch {
                            iret = 1;
                        }
                        break;
                    case 4: //CLOUD
                        // Cloud writes keep Device from RiassegnaDevice. They compute a device
                        // code with "W" only when Device is 1, and otherwise send an empty code.
                        RiassegnaDevice(ref Device);
                        string codiceDispositivo = "";
                        if (Device == 1) {
                            codiceDispositivo = CalcolaCodiceDispositivo("W", num_dev, AddrStart);
                        }
                        myLib.MyCloud _MyCloud = new myLib.MyCloud();
                        // Blocks of MAX_SIZE_PKT_CLOUD bytes are sent at AddrStart plus their
                        // offset, followed by the remainder; every block is sent whatever the
                        // earlier results were.
                        if (len > MAX_SIZE_PKT_CLOUD) {
                            int max_size_pkt = MAX_SIZE_PKT_CLOUD;
                            int count = len / max_size_pkt;
                            int resto = len % max_size_pkt;
                            for (i = 0; i < count; i++) {
                                appoggio = new byte[max_size_pkt];
                                for (int j = 0; j < max_size_pkt; j++) {
                                    appoggio[j] = Punt[i * max_size_pkt + j];
                                }
                                indice = AddrStart + i * max_size_pkt;
                                risp = -1;
                                tentativi = 0;
                                iret = _MyCloud.write_d(_MyPers.centrale5_Url_Api_Cloud, _MyPers.centrale5_Url_Data_Cloud, appoggio, indice, max_size_pkt, Device, num_dev, _DatiSeriale.IDCentraleCloud, ref _datiglob.CommSettings[4].HandleCloud, _datiglob.ClientIDCloud, _datiglob.TokenCloud[_DatiSeriale.UserNameCloud], codiceDispositivo);
                            }
                            if (resto > 0) {
                                appoggio = new byte[resto];
                                for (int j = 0; j < resto; j++) {
                                    appoggio[j] = Punt[i * max_size_pkt + j];
                                }
                                indice = AddrStart + i * max_size_pkt;
                                risp = -1;
                                tentativi = 0;

                                iret = _MyCloud.write_d(_MyPers.centrale5_Url_Api_Cloud, _MyPers.centrale5_Url_Data_Cloud, appoggio, indice, resto, Device, num_dev, _DatiSeriale.IDCentraleCloud, ref _datiglob.CommSettings[4].HandleCloud, _datiglob.ClientIDCloud, _datiglob.TokenCloud[_DatiSeriale.UserNameCloud], codiceDispositivo);

                            }
                        }
                        else {
                            risp = -1;
                            tentativi = 0;
                            iret = _MyCloud.write_d(_MyPers.centrale5_Url_Api_Cloud, _MyPers.centrale5_Url_Data_Cloud, Punt, AddrStart, len, Device, num_dev, _DatiSeriale.IDCentraleCloud, ref _datiglob.CommSettings[4].HandleCloud, _datiglob.ClientIDCloud, _datiglob.TokenCloud[_DatiSeriale.UserNameCloud], codiceDispositivo);
                        }
                        break;
                }
            }
            return iret;
        }

        #region PING
        //verifica la cloud
        bool TestCLOUD() {
            // Returns true without any check, so the cloud read always proceeds to its requests.
            return true;
        }
        //verifica il PING
        bool TestPING(string IPAddress) {
            // When pinging is disabled in _datiglob, returns true without sending anything.
            // Otherwise it sends one echo to the address returned by VerificaIndirizzoIP and waits
            // up to 2000 ms.
            bool iret = false;
            try {
                if (_datiglob.isPingEnabled) {
                    System.Net.NetworkInformation.Ping ping = new System.Net.NetworkInformation.Ping();
                    System.Net.NetworkInformation.PingReply iRet = ping.Send(VerificaIndirizzoIP(IPAddress), 2000);
                    // Only IPStatus.Success counts; timeouts and every other status give false.
                    if (iRet.Status == System.Net.NetworkInformation.IPStatus.Success) {
                        iret = true;
                    }
                    else {
                        iret = false;
                    }
                }
                else iret = true;
            }
            catch {
                // Any exception from VerificaIndirizzoIP or Ping.Send, such as for an address that
                // cannot be resolved, gives false.
                iret = false;
            }
            return iret;
        }
        #endregion

        #region FUNZIONI UTILITY

        /// <summary>
        /// Copies src into dst in one or both of two modes, picked by which offset is non-negative.
        /// With daSrc &gt;= 0, src from index daSrc is copied into dst from index 0; with daDst
        /// &gt;= 0, all of src is copied into dst from index daDst. Passing -1 turns a mode off,
        /// and a null src does nothing.
        /// </summary>
        void CopiaArray(byte[] src, ref byte[] dst, int daSrc, int daDst) {
            if (src != null) {
                if (daSrc >= 0) {
                    // A null dst is sized to the tail exactly, so src of 694 bytes with daSrc 8
                    // gives 686. A non-null dst shorter than the tail throws, since this loop has
                    // no bound check.
                    if (dst == null)
                        dst = new byte[src.Length - daSrc];
                    for (int i = daSrc; i < src.Length; i++)
                        dst[i - daSrc] = src[i];
                }
                // With both offsets set, this second copy runs after the first on the same dst.
                if (daDst >= 0) {
                    // A null dst gets daDst + src.Length bytes. An existing dst is written only
                    // where it has room, so bytes past its end are dropped.
                    if (dst == null)
                        dst = new byte[daDst + src.Length];

                    for (int i = 0; i < src.Length; i++)
                        if (daDst + i < dst.Length)
                            dst[daDst + i] = src[i];
                }
            }
        }

        /// <summary>
        /// Performs one step of a buffer download and returns its payload, or null on failure or an
        /// unknown tipo. 'H' is a single read, 'P' starts a paged transfer and sets the totals, and
        /// '1' and '2' fetch later pages with different third arguments to read_d_d_NPack. The
        /// caller keeps TotaliBuffer and DaRicevere between calls and repeats while bContinue is
        /// true.
        /// </summary>
        public byte[] LeggiBuffer(char tipo, ref int TotaliBuffer, ref int DaRicevere, ref bool bContinue, byte Device, byte num_dev) {
            byte[] bRet = null;
            byte[] bTmp = null;
            byte risultato = 0;
            switch (tipo) {
                case 'H':
                    // For 'H', a fixed 694-byte read counts only if it returns 0 and the first
                    // byte is 64. The payload is everything after the 8-byte header, which is 686
                    // bytes.
                    bTmp = new byte[694];
                    risultato = read_d_d_NPack(bTmp, 694, 2, 694, Device, num_dev, PortaSeriale, 0);
                    if (risultato == 0 && bTmp[0] == 64) {
                        bContinue = true;
                        CopiaArray(bTmp, ref bRet, 8, -1);
                    }
                    else {
                        bContinue = false;
                    }
                    break;
                case 'P':
                    bTmp = new byte[1024 + 8];
                    risultato = read_d_d_NPack(bTmp, 1024 + 8, 3, 1024 + 8, Device, num_dev, PortaSeriale, 0);
                    if (risultato == 0 && bTmp[0] == 16) {
                        // The total is big-endian in bytes 3 and 4. Example: bytes 0x0A and 0x00
                        // give 2560; this first page covers 1024 of them, leaving DaRicevere at
                        // 1536 with bContinue true.
                        TotaliBuffer = bTmp[3] * 256 + bTmp[4];
                        DaRicevere = TotaliBuffer;
                        // The first page's payload starts at index 10 rather than 8, so it returns
                        // 1022 bytes of the 1032 read.
                        CopiaArray(bTmp, ref bRet, 10, -1);
                        if (DaRicevere <= 1024) {
                            bContinue = false;
                        }
                        else {
                            DaRicevere -= 1024;
                            bContinue = true;
                        }
                    }
                    else {
                        bContinue = false;
                    }
                    break;
                case '1':
                    // On the last page, only DaRicevere plus the 8-byte header is read. Continuing
                    // the example, 1536 remaining reads a full 1032-byte page and leaves 512. The
                    // next call then reads 520 bytes, returns 512 and sets DaRicevere to 0.
                    if (DaRicevere <= 1024) {
                        bTmp = new byte[DaRicevere + 8];
                        risultato = read_d_d_NPack(bTmp, DaRicevere + 8, 3, DaRicevere + 8, Device, num_dev, PortaSeriale, 0);
                        if (risultato == 0 && bTmp[0] == 16) {
                            CopiaArray(bTmp, ref bRet, 8, -1);
                            DaRicevere = 0;
                            bContinue = false;
                        }
                        else {
                            // A failed page stops the download and leaves DaRicevere unchanged.
                            bContinue = false;
                        }
                    }
                    else {
                        bTmp = new byte[1024 + 8];
                        risultato = read_d_d_NPack(bTmp, 1024 + 8, 3, 1024 + 8, Device, num_dev, PortaSeriale, 0);
                        if (risultato == 0 && bTmp[0] == 16) {
                            CopiaArray(bTmp, ref bRet, 8, -1);
                            DaRicevere -= 1024;
                            bContinue = true;
                        }
                        else {
                            bContinue = false;
                        }
                    }
                    break;
                case '2':
                    // Pages the same way as '1', with 4 in place of 3 as the third read_d_d_NPack
                    // argument.
                    if (DaRicevere <= 1024) {
                        bTmp = new byte[DaRicevere + 8];
                        risultato = read_d_d_NPack(bTmp, DaRicevere + 8, 4, DaRicevere + 8, Device, num_dev, PortaSeriale, 0);
                        if (risultato == 0 && bTmp[0] == 16) {
                            CopiaArray(bTmp, ref bRet, 8, -1);
                            DaRicevere = 0;
                            bContinue = false;
                        }
                        else {
                            bContinue = false;
                        }
                    }
                    else {
                        bTmp = new byte[1024 + 8];
                        risultato = read_d_d_NPack(bTmp, 1024 + 8, 4, 1024 + 8, Device, num_dev, PortaSeriale, 0);
                        if (risultato == 0 && bTmp[0] == 16) {
                            CopiaArray(bTmp, ref bRet, 8, -1);
                            DaRicevere -= 1024;
                            bContinue = true;
                        }
                        else {
                            bContinue = false;
                        }
                    }
                    break;
            }
            // Null unless the result and header checks passed for a known tipo.
            return bRet;
        }
        #endregion

    }
}
