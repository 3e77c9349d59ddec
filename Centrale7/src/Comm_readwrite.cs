/*
 * Moves blocks of panel memory between a caller's byte buffer and a device over whichever link is
 * active, through two read/write pairs. The two pairs differ in the lower-level routines they call
 * (the _rec family versus read_sl/write_sl and the nexus routines), in the LAN chunk size and in
 * how many LAN attempts they make. Each method first asks IsConnected(): if true it goes through
 * the modem's serial port, otherwise it switches on _DatiSeriale.TipoComm to the serial, LAN, WiFi
 * or GPRS path. LAN transfers above a size limit are split into fixed-size chunks at consecutive
 * addresses. LAN and WiFi failures close and reopen the shared fd field before retrying, so later
 * calls on this object use the reopened handle. Results come back as one status byte: the serial
 * routines' own result, 0x50 for an unhandled modem type, a no_ack value once retries run out or
 * an exception is caught, or 0.
 */
using System;
using System.Windows.Forms;
using myLib;
using Talmenex.Linear;
using Talmenex.LinearLR;
using Talmenex.Display;
using Personal;

namespace Centrale7
{
    partial class Comm
    {
		#region readwrite_doubleDevice	
        /// <summary>
        /// Reads from address AddrStart on device Device/num_dev into Punt and returns a status
        /// byte. The modem and direct serial paths pass Num to read_rec, while the LAN, WiFi and
        /// GPRS paths use len, so callers must set both to agree. Punt must hold at least len bytes
        /// for the network paths. On LAN a short buffer makes the chunk copy throw, and the catch
        /// turns that into no_ack.
        /// </summary>
        private byte read_d_d_rec(byte[] Punt, int len, int AddrStart, int Num, byte Device, byte num_dev, byte seriale, byte modem)
        {
            // A fresh settings object is built on every call. Its isLorvivo flag decides below
            // which routine reopens a dropped LAN connection.
            personalSettings settings = new personalSettings();
            // esito starts at 0 and only changes where a path assigns it. The LAN branches of this
            // method assign it only on failure, so a fully successful LAN read returns 0.
            byte esito = 0;
            int risposta = 0;
            int len_d = 0;
            byte[] Puntatore;
            int begin;
            int L;
            int x;
            int xx;
            int z;
            byte retry;
            // When IsConnected() is true, the transfer goes over the modem's serial port instead
            // of the link named by TipoComm.
            if (IsConnected())
            {
                // Only modem type 1 is handled. Any other type shows a message taken from the
                // global string table and returns 0x50 without contacting the device.
                if (_ram.Modem.TipoModem == 1)
                {
                    // Each of the three popup values makes the same read_rec call, with 0 for the
                    // last two arguments, so the popup mode does not change a modem read.
                    switch (_ShowPopup)
                    {
                        case (byte)popup.waiting:
                            esito = read_rec(Punt, AddrStart, Num, Device, num_dev, ImpostaSeriale(_ram.Modem.SerialPort), 0, 0);
                            break;
                        case (byte)popup.visibility:
                            esito = read_rec(Punt, AddrStart, Num, Device, num_dev, ImpostaSeriale(_ram.Modem.SerialPort), 0, 0);
                            break;
                        case (byte)popup.@object:
                            esito = read_rec(Punt, AddrStart, Num, Device, num_dev, ImpostaSeriale(_ram.Modem.SerialPort), 0, 0);
                            break;
                    }
                }
                else
                {
                    MessageBox.Show(StringheFunct.CercaStringa(9563, _datiglob.StringheGlobali, 0, true));
                    return 0x50;
                }
            }
            else
            {
                // Not connected: the stored communication type chooses the link. Only the LAN,
                // WiFi and GPRS cases have retry loops; the serial case relies on read_rec alone.
                switch (_DatiSeriale.TipoComm)
                {
                    case (byte)commtype.serial:
                        // The direct serial read first calls imposta_modem(0) and then
                        // ImpostaVelocitaBus() before read_rec. The write counterpart calls only
                        // ImpostaVelocitaBus().
                        imposta_modem(0);
                        ImpostaVelocitaBus();
                        switch (_ShowPopup)
                        {
                            case (byte)popup.waiting:
                                esito = read_rec(Punt, AddrStart, Num, Device, num_dev, seriale, 0, 0);
                                break;
                            case (byte)popup.visibility:
                                esito = read_rec(Punt, AddrStart, Num, Device, num_dev, seriale, 0, 0);
                                break;
                            case (byte)popup.@object:
                                esito = read_rec(Punt, AddrStart, Num, Device, num_dev, seriale, 0, 0);
                                break;
                        }
                        break;
                    case (byte)commtype.lan:
                        // --- LAN ---
                        try {
                            // RiassegnaDevice takes Device by ref and may rewrite it. The
                            // rewritten value is what every LAN call below sends, and only the LAN
                            // path does this.
                            RiassegnaDevice(ref Device);
                            // Reads over 2000 bytes are split into 2000-byte chunks plus a tail.
                            // Example: len 4500 gives num_rec 2 and resto 500, so chunks start at
                            // AddrStart, AddrStart+2000 and AddrStart+4000 and land in Punt at
                            // offsets 0, 2000 and 4000. A len of exactly 2000 fails the test and
                            // takes the single-call branch.
                            if (len > 2000) {
                                len_d = 2000;
                                int num_rec = len / len_d;
                                int resto = len % len_d;
                                // i is declared outside the for loop because its value after the
                                // loop, num_rec, gives the start offset of the tail.
                                int i = 0;
                                for (i = 0; i < num_rec; i++) {
                                    // Each chunk gets its own buffer for the network read, and the
                                    // buffer is then copied into the matching slice of Punt.
                                    Puntatore = new byte[len_d];
                                    L = len_d;
                                    begin = AddrStart + (i * len_d);
                                    retry = 0;
                                    // risposta starts negative so the loop runs at least once. A
                                    // negative result counts as failure, and each chunk gets up to
                                    // three attempts.
                                    risposta = -1;
                                    while (risposta < 0 && retry < 3) {
                                        risposta = net_sl_read_rec(Puntatore, begin, L, Device, num_dev, ipaddress, porta, fd, User, Pass);
                                        if (risposta < 0) {
                                            // On failure the shared fd is closed, the code waits
                                            // 200 ms and reopens it before the next attempt. The
                                            // reopen also runs after the last failed attempt, so
                                            // fd is left freshly opened for whichever call comes
                                            // next.
                                            net_sl_close(fd);
                                            System.Threading.Thread.Sleep(200);
                                            // The personal settings pick which open routine is
                                            // used, and only net_sl_open_lorvivo is given the
                                            // credentials.
                                            if (settings.isLorvivo) fd = net_sl_open_lorvivo(ipaddress, porta, User, Pass);
                                            else fd = net_sl_open(ipaddress, porta);
                                            retry++;
                                        }
                                    }
                                    // A failed chunk sets no_ack, and later successful chunks
                                    // never set esito back to 0, so one bad chunk makes the whole
                                    // read report failure.
                                    if (risposta < 0) esito = (byte)periferica_read.no_ack;
                                    // The chunk is copied into Punt whatever the result, so the
                                    // caller must check the returned status before trusting Punt's
                                    // contents.
                                    for (x = 0; x < len_d; x++) {
                                        Punt[(i * len_d) + x] = Puntatore[x];
                                    }
                                }
                                // The tail starts where the last full chunk ended, at i * len_d
                                // with i equal to num_rec. With len 4500 it is 500 bytes at offset
                                // 4000. resto is 0 when len is an exact multiple of 2000, and then
                                // no tail is read.
                                if (resto > 0) {
                                    Puntatore = new byte[resto];
                                    L = resto;
                                    begin = AddrStart + (i * len_d);
                                    retry = 0;
                                    risposta = -1;
                                    while (risposta < 0 && retry < 3) {
                                        risposta = net_sl_read_rec(Puntatore, begin, L, Device, num_dev, ipaddress, porta, fd, User, Pass);
                                        if (risposta < 0) {
                                            net_sl_close(fd);
                                            System.Threading.Thread.Sleep(200);
                                            if (settings.isLorvivo) fd = net_sl_open_lorvivo(ipaddress, porta, User, Pass);
                                            else fd = net_sl_open(ipaddress, porta);
                                            retry++;
                                        }
                                    }
                                    if (risposta < 0) esito = (byte)periferica_read.no_ack;
                                    for (x = 0; x < resto; x++) {
                                        Punt[(i * len_d) + x] = Puntatore[x];
                                    }
                                }
                            }
                            else {
                                // For 2000 bytes or fewer the read goes straight into Punt in one
                                // call, with the same three-attempt close, wait and reopen loop.
                                risposta = -1;
                                retry = 0;
                                while (risposta < 0 && retry < 3) {
                                    risposta = net_sl_read_rec(Punt, AddrStart, len, Device, num_dev, ipaddress, porta, fd, User, Pass);
                                    if (risposta < 0) {
                                        net_sl_close(fd);
                                        System.Threading.Thread.Sleep(200);
                                        if (settings.isLorvivo) fd = net_sl_open_lorvivo(ipaddress, porta, User, Pass);
                                        else fd = net_sl_open(ipaddress, porta);
                                        retry++;
                                    }
                                }
                                if (risposta < 0) esito = (byte)periferica_read.no_ack;
                            }
                        }
                        catch
                        {
                            // Any exception on the LAN path, including one thrown by
                            // RiassegnaDevice or an index past the end of Punt, is reported as
                            // no_ack and does not propagate.
                            esito = (byte)periferica_read.no_ack;
                        }
                        break;
                    case (byte)commtype.wifi:
                        // --- WIFI ---
                        try {
                            // HIcod and IDcod are two code bytes handed to the WiFi read. They
                            // stay 0 unless SecureSI is yes.
                            byte HIcod = 0;
                            byte IDcod = 0;
                            if (_DatiSeriale.SecureSI == (byte)panelsecuresi.yes) {
                                // With SecureSI on, the first three characters of the firmware
                                // string pick how the codes are made. A firmware string shorter
                                // than three characters makes Substring throw, which ends in
                                // no_ack. A prefix not listed leaves both codes at 0.
                                switch (_cliente.Firmware.Substring(0, 3)) {
                                    case "1.0":
                                    case "2.0":
                                    case "2.1":
                                        // Firmware 1.0, 2.0 and 2.1 use one fixed pair of code
                                        // bytes.
                                        HIcod = 0x4B; IDcod = 0xD9;
                                        break;
                                    case "3.0":
                                    case "4.0":
                                    case "5.0":
                                    case "5.1":
                                    case "6.0":
                                        // Firmware 3.0 to 6.0 derives the codes from the first
                                        // four characters of CodiceInstallatore, each parsed as a
                                        // decimal number by Convert.ToByte. Example: "1234" gives
                                        // HIcod 96+1+2 = 99 and IDcod 96+3+4 = 103. Single digits
                                        // keep each sum between 96 and 114, so the byte cast
                                        // cannot wrap. A non-digit character, or a code shorter
                                        // than four characters, throws and the read reports
                                        // no_ack.
                                        byte[] numerino = new byte[4];
                                        numerino[0] = Convert.ToByte(_ram.Centrale.CodiceInstallatore.Substring(0, 1));
                                        numerino[1] = Convert.ToByte(_ram.Centrale.CodiceInstallatore.Substring(1, 1));
                                        numerino[2] = Convert.ToByte(_ram.Centrale.CodiceInstallatore.Substring(2, 1));
                                        numerino[3] = Convert.ToByte(_ram.Centrale.CodiceInstallatore.Substring(3, 1));
                                        HIcod = (byte)(96 + numerino[0] + numerino[1]);
                                        IDcod = (byte)(96 + numerino[2] + numerino[3]);
                                        break;
                                }
                            }
                            else { HIcod = 0; IDcod = 0; }
                            // WiFi allows two attempts. After a failure the WiFi link is closed,
                            // the code waits 200 ms, and open_w's return value is stored in the
                            // same fd field the LAN path uses.
                            risposta = -1;
                            retry = 0;
                            while (risposta < 0 && retry < 2) {
                                // Unlike LAN, WiFi reads the whole len in one read_w_rec call,
                                // with no chunking.
                                risposta = read_w_rec(Punt, AddrStart, len, Device, num_dev, HIcod, IDcod);
                                if (risposta < 0) {
                                    close_w();
                                    System.Threading.Thread.Sleep(200);
                                    fd = open_w(ipaddress, Pass, porta);
                                    retry++;
                                }
                            }
                            if (risposta < 0) esito = (byte)periferica_read.no_ack;
                        }
                        catch
                        {
                            esito = (byte)periferica_read.no_ack;
                        }
                        break;
                    case (byte)commtype.serial_gprs:
                        //GPRS
                        try {
                            // The GPRS path derives HIcod and IDcod exactly as the WiFi path above
                            // does, from SecureSI, the firmware prefix and CodiceInstallatore.
                            byte HIcod = 0;
                            byte IDcod = 0;
                            if (_DatiSeriale.SecureSI == (byte)panelsecuresi.yes) {
                                switch (_cliente.Firmware.Substring(0, 3)) {
                                    case "1.0":
                                    case "2.0":
                                    case "2.1":
                                        HIcod = 0x4B; IDcod = 0xD9;
                                        break;
                                    case "3.0":
                                    case "4.0":
                                    case "5.0":
                                    case "5.1":
                                    case "6.0":
                                        byte[] numerino = new byte[4];
                                        numerino[0] = Convert.ToByte(_ram.Centrale.CodiceInstallatore.Substring(0, 1));
                                        numerino[1] = Convert.ToByte(_ram.Centrale.CodiceInstallatore.Substring(1, 1));
                                        numerino[2] = Convert.ToByte(_ram.Centrale.CodiceInstallatore.Substring(2, 1));
                                        numerino[3] = Convert.ToByte(_ram.Centrale.CodiceInstallatore.Substring(3, 1));
                                        HIcod = (byte)(96 + numerino[0] + numerino[1]);
                                        IDcod = (byte)(96 + numerino[2] + numerino[3]);
                                        break;
                                }
                            }
                            else { HIcod = 0; IDcod = 0; }


                            risposta = -1;
                            retry = 0;
                            // GPRS allows two attempts, separated only by a 200 ms pause. No close
                            // or reopen happens between them.
                            while (risposta < 0 && retry < 2) {
                                // The last argument is 1 unless the popup mode is object, in which
                                // case it is 0. The 4 before it is passed unchanged either way.
                                if (_ShowPopup != (byte)popup.@object) risposta = read_sl_gprs_rec(Punt, AddrStart, len, Device, num_dev, HIcod, IDcod, 4, 1);
                                else risposta = read_sl_gprs_rec(Punt, AddrStart, len, Device, num_dev, HIcod, IDcod, 4, 0);
                                // A result of 6 or -6 ends the method at once with 6. This skips
                                // any remaining attempt and the no_ack mapping, so callers can
                                // tell this case apart from no_ack.
                                if (Math.Abs(risposta) == 6) return 6;
                                if (risposta < 0) {
                                    System.Threading.Thread.Sleep(200);
                                    retry++;
                                }
                            }
                            if (risposta < 0) esito = (byte)periferica_read.no_ack;
                        }
                        catch {
                            esito = (byte)periferica_read.no_ack;
                        }
                        break;
                }
            }
            // On LAN, esito is 0 unless some chunk or the single call failed. On the serial paths
            // it is whatever read_rec returned.
            return esito;
        }

        /// <summary>
        /// Writes Punt to address AddrStart on device Device/num_dev, following read_d_d_rec's link
        /// choice, 2000-byte LAN chunking and reconnect scheme, and returns a status byte. The
        /// modem and serial paths send Num through write_rec; the network paths send len. The
        /// serial path skips imposta_modem. The WiFi and GPRS code bytes do not depend on firmware.
        /// </summary>
        private byte write_d_d_rec(byte[] Punt, int len, int AddrStart, int Num, byte Device, byte num_dev, byte seriale, byte modem)
        {
            personalSettings settings = new personalSettings();
            byte esito = 0;
            int risposta = 0;
            int len_d = 0;
            byte[] Puntatore;
            int begin;
            int L;
            int x;
            int z;
            byte retry;
            // WriteOnPanel is set before any check, so it is already true even when the method
            // returns early with 0x50 or fails. Nothing in this method clears it.
            _ram.WriteOnPanel = true;
            if (IsConnected()) {
                // Modem type 1 is the only one handled. Any other type returns 0x50 straight away,
                // without the message box the read shows.
                if (_ram.Modem.TipoModem == 1) {
                    switch (_ShowPopup)
                    {
                        case (byte)popup.waiting:
                            esito = write_rec(Punt, AddrStart, Num, Device, num_dev, ImpostaSeriale(_ram.Modem.SerialPort), 0, 0);
                            break;
                        case (byte)popup.visibility:
                            esito = write_rec(Punt, AddrStart, Num, Device, num_dev, ImpostaSeriale(_ram.Modem.SerialPort), 0, 0);
                            break;
                        case (byte)popup.@object:
                            esito = write_rec(Punt, AddrStart, Num, Device, num_dev, ImpostaSeriale(_ram.Modem.SerialPort), 0, 0);
                            break;
                    }
                }
                else
                    return 0x50;
            }
            else {
                switch (_DatiSeriale.TipoComm)
                {
                    case (byte)commtype.serial:
                        // Only the bus speed is set before a direct serial write; imposta_modem is
                        // not called on this path.
                        ImpostaVelocitaBus();
                        switch (_ShowPopup)
                        {
                            case (byte)popup.waiting:
                                esito = write_rec(Punt, AddrStart, Num, Device, num_dev, seriale, 0, 0);
                                break;
                            case (byte)popup.visibility:
                                esito = write_rec(Punt, AddrStart, Num, Device, num_dev, seriale, 0, 0);
                                break;
                            case (byte)popup.@object:
                                esito = write_rec(Punt, AddrStart, Num, Device, num_dev, seriale, 0, 0);
                                break;
                        }
                        break;
                    case (byte)commtype.lan:
                        // --- LAN ---
                        try {
                            RiassegnaDevice(ref Device);
                            // Writes over 2000 bytes go out as 2000-byte chunks followed by a
                            // tail. Example: len 2500 sends Punt[0..1999] to AddrStart and then
                            // Punt[2000..2499] to AddrStart+2000.
                            if (len > 2000) {
                                len_d = 2000;
                                int num_rec = len / len_d;
                                int resto = len % len_d;
                                int i = 0;
                                for (i = 0; i < num_rec; i++) {
                                    Puntatore = new byte[len_d];
                                    // The chunk is copied out of Punt before sending. If Punt is
                                    // shorter than len, this copy throws and the catch reports
                                    // no_ack, possibly after earlier chunks have already been
                                    // written.
                                    for (z = 0; z < len_d; z++) {
                                        Puntatore[z] = Punt[(i * len_d) + z];
                                    }
                                    L = len_d;
                                    begin = AddrStart + (i * len_d);
                                    risposta = -1;
                                    retry = 0;
                                    while (risposta < 0 && retry < 3) {
                                        // Each attempt resends the same chunk buffer to the same
                                        // address, so an attempt after a reconnect writes
                                        // identical bytes.
                                        risposta = net_sl_write_rec(Puntatore, begin, L, Device, num_dev, ipaddress, porta, fd, User, Pass);
                                        if (risposta < 0) {
                                            net_sl_close(fd);
                                            System.Threading.Thread.Sleep(200);
                                            if (settings.isLorvivo) fd = net_sl_open_lorvivo(ipaddress, porta, User, Pass);
                                            else fd = net_sl_open(ipaddress, porta);
                                            retry++;
                                        }
                                        retry++;
                                    }
                                    // A failed chunk sets no_ack, but the loop still goes on to
                                    // write the remaining chunks, so a failure can leave the
                                    // target partly written.
                                    if (risposta < 0) esito = (byte)periferica_read.no_ack;
                                }
                                // The tail starts at i * len_d, with i equal to num_rec after the
                                // loop. It gets up to three attempts with the same reconnect
                                // steps.
                                if (resto > 0) {
                                    Puntatore = new byte[resto];
                                    for (z = 0; z < resto; z++) {
                                        Puntatore[z] = Punt[(i * len_d) + z];
                                    }
                                    L = resto;
                                    begin = AddrStart + (i * len_d);
                                    risposta = -1;
                                    retry = 0;
                                    while (risposta < 0 && retry < 3) {
                                        risposta = net_sl_write_rec(Puntatore, begin, L, Device, num_dev, ipaddress, porta, fd, User, Pass);
                                        if (risposta < 0) {
                                            net_sl_close(fd);
                                            System.Threading.Thread.Sleep(200);
                                            if (settings.isLorvivo) fd = net_sl_open_lorvivo(ipaddress, porta, User, Pass);
                                            else fd = net_sl_open(ipaddress, porta);
                                            retry++;
                                        }
                                    }
                                    if (risposta < 0) esito = (byte)periferica_read.no_ack;
                                }
                            }
                            else {
                                // Writes of 2000 bytes or fewer go in one net_sl_write_rec call,
                                // with up to three attempts.
                                risposta = -1;
                                retry = 0;
                                while (risposta < 0 && retry < 3) {
                                    risposta = net_sl_write_rec(Punt, AddrStart, len, Device, num_dev, ipaddress, porta, fd, User, Pass);
                                    if (risposta < 0) {
                                        net_sl_close(fd);
                                        System.Threading.Thread.Sleep(200);
                                        if (settings.isLorvivo) fd = net_sl_open_lorvivo(ipaddress, porta, User, Pass);
                                        else fd = net_sl_open(ipaddress, porta);
                                        retry++;
                                    }
                                }
                                if (risposta < 0) esito = (byte)periferica_read.no_ack;
                            }
                        }
                        catch
                        {
                            // Any exception on the LAN write, including one thrown by
                            // RiassegnaDevice or the chunk copy, becomes no_ack.
                            esito = (byte)periferica_read.no_ack;
                        }
                        break;
                    case (byte)commtype.wifi:
                        // --- WIFI ---
                        try {
                            byte HIcod = 0;
                            byte IDcod = 0;
                            // For writes, SecureSI yes always selects the fixed code pair,
                            // whatever the firmware. The reads instead derive the codes from
                            // CodiceInstallatore for firmware 3.0 to 6.0.
                            if (_DatiSeriale.SecureSI == (byte)panelsecuresi.yes) {
                                HIcod = 0x4B; IDcod = 0xD9;
                            }
                            else { HIcod = 0; IDcod = 0; }
                            risposta = -1;
                            retry = 0;
                            // Two attempts. Each failure closes the WiFi link, waits 200 ms and
                            // stores open_w's result in fd, including after the final failure.
                            while (risposta < 0 && retry < 2) {
                                risposta = write_w_rec(Punt, AddrStart, len, Device, num_dev, HIcod, IDcod);
                                if (risposta < 0) {
                                    close_w();
                                    System.Threading.Thread.Sleep(200);
                                    fd = open_w(ipaddress, Pass, porta);
                                    retry++;
                                }
                            }
                            // The WiFi write reports periferica_write.no_ack, while the LAN and
                            // GPRS write paths use periferica_read.no_ack.
                            if (risposta < 0) esito = (byte)periferica_write.no_ack;
                        }
                        catch
                        {
                            esito = (byte)periferica_write.no_ack;
                        }
                        break;
                    case (byte)commtype.serial_gprs:
                        //GPRS
                        try
                        {
                            byte HIcod = 0;
                            byte IDcod = 0;
                            // The GPRS write also uses the fixed code pair whenever SecureSI is
                            // yes.
                            if (_DatiSeriale.SecureSI == (byte)panelsecuresi.yes) {
                                HIcod = 0x4B; IDcod = 0xD9;
                            }
                            else { HIcod = 0; IDcod = 0; }
                            risposta = -1;
                            retry = 0;
                            // Unlike the GPRS read, 6 gets no early return here. -6 is retried
                            // like any other negative result, and 6 counts as success.
                            while (risposta < 0 && retry < 2) {
                                if(_ShowPopup != (byte)popup.@object) risposta = write_sl_gprs_rec(Punt, AddrStart, len, Device, num_dev, HIcod, IDcod, 4, 1);
                                else risposta = write_sl_gprs_rec(Punt, AddrStart, len, Device, num_dev, HIcod, IDcod, 4, 0);
                                if (risposta < 0)
                                {
                                    System.Threading.Thread.Sleep(200);
                                    retry++;
                                }
                            }
                            if (risposta < 0) esito = (byte)periferica_read.no_ack;
                        }
                        catch {
                            esito = (byte)periferica_read.no_ack;
                        }
                        break;
                }
            }
            // Returns the last assigned status. On LAN it is 0 only if every chunk succeeded.
            return esito;
        }
	#endregion
	#region readwrite
        /// <summary>
        /// Reads into Punt like read_d_d_rec, but through read_sl and the nexus routines. It uses
        /// 4000-byte LAN chunks, up to four LAN attempts and 300 ms pauses. When connected it does
        /// not check the modem type. On the direct serial path, the caller's modem flag and
        /// _ram.Modem.PktLen reach read_sl.
        /// </summary>
        private byte read_d_sl(byte[] Punt, int len, int AddrStart, int Num, byte Device, byte num_dev, byte seriale, byte modem)
        {
            personalSettings settings = new personalSettings();
            byte esito = 0;
            int risposta = 0;
            int len_d = 0;
            byte[] Puntatore;
            int begin;
            int L;
            int x;
            int xx;
            int z;
            byte retry;
            // The connected read accepts any modem type and passes 1 as the modem argument,
            // together with the modem's PktLen.
            if (IsConnected()) {
                switch (_ShowPopup) {
                    case (byte)popup.waiting:
                        esito = read_sl(Punt, AddrStart, Num, Device, num_dev, ImpostaSeriale(_ram.Modem.SerialPort), 1, _ram.Modem.PktLen);
                        break;
                    case (byte)popup.visibility:
                        esito = read_sl(Punt, AddrStart, Num, Device, num_dev, ImpostaSeriale(_ram.Modem.SerialPort), 1, _ram.Modem.PktLen);
                        break;
                    case (byte)popup.@object:
                        esito = read_sl(Punt, AddrStart, Num, Device, num_dev, ImpostaSeriale(_ram.Modem.SerialPort), 1, _ram.Modem.PktLen);
                        break;
                }
            }
            else {
                switch (_DatiSeriale.TipoComm) {
                    case (byte)commtype.serial:
                        // The serial read prepares the link with imposta_modem(0) and
                        // ImpostaVelocitaBus(). It then forwards the caller's modem flag rather
                        // than the fixed 0 used by read_d_d_rec.
                        imposta_modem(0);
                        ImpostaVelocitaBus();
                        switch (_ShowPopup) {
                            case (byte)popup.waiting:
                                esito = read_sl(Punt, AddrStart, Num, Device, num_dev, seriale, modem, _ram.Modem.PktLen);
                                break;
                            case (byte)popup.visibility:
                                esito = read_sl(Punt, AddrStart, Num, Device, num_dev, seriale, modem, _ram.Modem.PktLen);
                                break;
                            case (byte)popup.@object:
                                esito = read_sl(Punt, AddrStart, Num, Device, num_dev, seriale, modem, _ram.Modem.PktLen);
                                break;
                        }
                        break;
                    case (byte)commtype.lan:
                        // --- LAN ---
                        try {
                            RiassegnaDevice(ref Device);
                            // LAN reads over 4000 bytes are split into 4000-byte chunks. Example:
                            // len 9000 gives two full chunks at AddrStart and AddrStart+4000 and a
                            // 1000-byte tail at AddrStart+8000, copied into Punt at offsets 0,
                            // 4000 and 8000.
                            if (len > 4000) {
                                len_d = 4000;
                                int num_rec = len / len_d;
                                int resto = len % len_d;
                                int i = 0;
                                for (i = 0; i < num_rec; i++) {
                                    Puntatore = new byte[len_d];
                                    L = len_d;
                                    begin = AddrStart + (i * len_d);
                                    risposta = -1;
                                    retry = 0;
                                    // Each chunk gets up to four attempts. Between attempts the
                                    // shared fd is closed, the code waits 300 ms, and fd is
                                    // reopened with the routine chosen by isLorvivo.
                                    while (risposta < 0 && retry < 4) {
                                        risposta = net_sl_read_nexus(Puntatore, begin, L, Device, num_dev, ipaddress, porta, fd, User, Pass);
                                        if (risposta < 0) {
                                            net_sl_close(fd);
                                            System.Threading.Thread.Sleep(300);
                                            if (settings.isLorvivo) fd = net_sl_open_lorvivo(ipaddress, porta, User, Pass);
                                            else fd = net_sl_open(ipaddress, porta);
                                            retry++;
                                        }
                                    }
                                    // esito is only raised per chunk, so one failed chunk fails
                                    // the whole read.
                                    if (risposta < 0) esito = (byte)periferica_read.no_ack;
                                    // The copy into Punt runs whether or not the chunk read
                                    // succeeded, so Punt is only meaningful when the returned
                                    // status is 0.
                                    for (x = 0; x < len_d; x++) {
                                        Punt[(i * len_d) + x] = Puntatore[x];
                                    }
                                }
                                // The tail starts at i * len_d once the loop has left i at
                                // num_rec. With len 9000 that is offset 8000 and 1000 bytes.
                                if (resto > 0) {
                                    Puntatore = new byte[resto];
                                    L = resto;
                                    begin = AddrStart + (i * len_d);
                                    risposta = -1;
                                    retry = 0;
                                    while (risposta < 0 && retry < 4) {
                                        risposta = net_sl_read_nexus(Puntatore, begin, L, Device, num_dev, ipaddress, porta, fd, User, Pass);
                                        if (risposta < 0) {
                                            net_sl_close(fd);
                                            System.Threading.Thread.Sleep(300);
                                            if (settings.isLorvivo) fd = net_sl_open_lorvivo(ipaddress, porta, User, Pass);
                                            else fd = net_sl_open(ipaddress, porta);
                                            retry++;
                                        }
                                    }
                                    if (risposta < 0) esito = (byte)periferica_read.no_ack;
                                    for (x = 0; x < resto; x++) {
                                        Punt[(i * len_d) + x] = Puntatore[x];
                                    }
                                }
                            }
                            else {
                                // For 4000 bytes or fewer, one net_sl_read_nexus call reads
                                // straight into Punt, with the same four-attempt reconnect loop.
                                risposta = -1;
                                retry = 0;
                                while (risposta < 0 && retry < 4) {
                                    risposta = net_sl_read_nexus(Punt, AddrStart, len, Device, num_dev, ipaddress, porta, fd, User, Pass);
                                    if (risposta < 0) {
                                        net_sl_close(fd);
                                        System.Threading.Thread.Sleep(300);
                                        if (settings.isLorvivo) fd = net_sl_open_lorvivo(ipaddress, porta, User, Pass);
                                        else fd = net_sl_open(ipaddress, porta);
                                        retry++;
                                    }
                                }
                                // Here success sets esito back to 0 explicitly. In the chunked
                                // branch esito is only ever raised to no_ack.
                                if (risposta < 0) esito = (byte)periferica_read.no_ack;
                                else esito = 0;
                            }
                        }
                        catch
                        {
                            esito = (byte)periferica_read.no_ack;
                        }
                        break;
                    case (byte)commtype.wifi:
                        // --- WIFI ---
                        try {
                            byte HIcod = 0;
                            byte IDcod = 0;
                            if (_DatiSeriale.SecureSI == (byte)panelsecuresi.yes) {
                                // The code bytes are chosen exactly as in read_d_d_rec: the fixed
                                // pair for firmware 1.0 to 2.1, digit sums of CodiceInstallatore
                                // for 3.0 to 6.0, and 0 for unlisted prefixes.
                                switch (_cliente.Firmware.Substring(0, 3)) {
                                    case "1.0":
                                    case "2.0":
                                    case "2.1":
                                        HIcod = 0x4B; IDcod = 0xD9;
                                        break;
                                    case "3.0":
                                    case "4.0":
                                    case "5.0":
                                    case "5.1":
                                    case "6.0":
                                        byte[] numerino = new byte[4];
                                        numerino[0] = Convert.ToByte(_ram.Centrale.CodiceInstallatore.Substring(0, 1));
                                        numerino[1] = Convert.ToByte(_ram.Centrale.CodiceInstallatore.Substring(1, 1));
                                        numerino[2] = Convert.ToByte(_ram.Centrale.CodiceInstallatore.Substring(2, 1));
                                        numerino[3] = Convert.ToByte(_ram.Centrale.CodiceInstallatore.Substring(3, 1));
                                        // Example: installer code "9090" gives HIcod 96+9+0 = 105
                                        // and IDcod 96+9+0 = 105.
                                        HIcod = (byte)(96 + numerino[0] + numerino[1]);
                                        IDcod = (byte)(96 + numerino[2] + numerino[3]);
                                        break;
                                }
                            }
                            else { HIcod = 0; IDcod = 0; }
                            risposta = -1;
                            retry = 0;
                            // The WiFi nexus read sends the whole len in one call, with two
                            // attempts. Each failure closes and reopens the WiFi link, and the new
                            // handle goes into fd.
                            while (risposta < 0 && retry < 2) {
                                risposta = read_w_nexus(Punt, AddrStart, len, Device, num_dev, HIcod, IDcod);
                                if (risposta < 0) {
                                    close_w();
                                    System.Threading.Thread.Sleep(200);
                                    fd = open_w(ipaddress, Pass, porta);
                                    retry++;
                                }
                            }
                            if (risposta < 0) esito = (byte)periferica_read.no_ack;
                            else esito = 0;
                        }
                        catch {
                            esito = (byte)periferica_read.no_ack;
                        }
                        break;
                    case (byte)commtype.serial_gprs:
                        //GPRS
                        try {
                            byte HIcod = 0;
                            byte IDcod = 0;
                            if (_DatiSeriale.SecureSI == (byte)panelsecuresi.yes) {
                                switch (_cliente.Firmware.Substring(0, 3)) {
                                    case "1.0":
                                    case "2.0":
                                    case "2.1":
                                        HIcod = 0x4B; IDcod = 0xD9;
                                        break;
                                    case "3.0":
                                    case "4.0":
                                    case "5.0":
                                    case "5.1":
                                    case "6.0":
                                        byte[] numerino = new byte[4];
                                        numerino[0] = Convert.ToByte(_ram.Centrale.CodiceInstallatore.Substring(0, 1));
                                        numerino[1] = Convert.ToByte(_ram.Centrale.CodiceInstallatore.Substring(1, 1));
                                        numerino[2] = Convert.ToByte(_ram.Centrale.CodiceInstallatore.Substring(2, 1));
                                        numerino[3] = Convert.ToByte(_ram.Centrale.CodiceInstallatore.Substring(3, 1));
                                        HIcod = (byte)(96 + numerino[0] + numerino[1]);
                                        IDcod = (byte)(96 + numerino[2] + numerino[3]);
                                        break;
                                }
                            }
                            else { HIcod = 0; IDcod = 0; }
                            risposta = -1;
                            retry = 0;
                            while (risposta < 0 && retry < 2) {
                                // As with the record read, the last argument is 0 only in object
                                // popup mode and 1 otherwise.
                                if (_ShowPopup != (byte)popup.@object) risposta = read_sl_gprs_nexus(Punt, AddrStart, len, Device, num_dev, HIcod, IDcod, 4, 1);
                                else risposta = read_sl_gprs_nexus(Punt, AddrStart, len, Device, num_dev, HIcod, IDcod, 4, 0);
                                // 6 or -6 returns 6 immediately, bypassing both the remaining
                                // attempt and the no_ack result.
                                if (Math.Abs(risposta) == 6) return 6;
                                if (risposta < 0) {
                                    System.Threading.Thread.Sleep(200);
                                    retry++;
                                }
                            }
                            if (risposta < 0) esito = (byte)periferica_read.no_ack;
                            else esito = 0;
                        }
                        catch {
                            esito = (byte)periferica_read.no_ack;
                        }
                        break;
                }
            }
            return esito;
        }

        /// <summary>
        /// Writes Punt through write_sl and the nexus routines, using the same link choice,
        /// 4000-byte LAN chunking and 300 ms reconnect pause as read_d_sl. The connected path
        /// accepts any modem type and passes 1 and PktLen. The WiFi and GPRS code bytes are the
        /// fixed pair whenever SecureSI is yes.
        /// </summary>
        private byte write_d_sl(byte[] Punt, int len, int AddrStart, int Num, byte Device, byte num_dev, byte seriale, byte modem)
        {
            personalSettings settings = new personalSettings();
            byte esito = 0;
            int risposta = 0;
            int len_d = 0;
            byte[] Puntatore;
            int begin;
            int L;
            int x;
            int z;
            byte retry;
            // Set before any link is chosen. It stays true whatever the outcome, since nothing
            // here resets it.
            _ram.WriteOnPanel = true;
            if (IsConnected()) {
                // All three popup values make the same write_sl call, with modem flag 1 and the
                // modem's PktLen.
                switch (_ShowPopup) {
                    case (byte)popup.waiting:
                        esito = write_sl(Punt, AddrStart, Num, Device, num_dev, ImpostaSeriale(_ram.Modem.SerialPort), 1, _ram.Modem.PktLen);
                        break;
                    case (byte)popup.visibility:
                        esito = write_sl(Punt, AddrStart, Num, Device, num_dev, ImpostaSeriale(_ram.Modem.SerialPort), 1, _ram.Modem.PktLen);
                        break;
                    case (byte)popup.@object:
                        esito = write_sl(Punt, AddrStart, Num, Device, num_dev, ImpostaSeriale(_ram.Modem.SerialPort), 1, _ram.Modem.PktLen);
                        break;
                }
            }
            else {
                switch (_DatiSeriale.TipoComm)
                {
                    case (byte)commtype.serial:
                        // A direct serial write only sets the bus speed, then forwards the
                        // caller's seriale and modem arguments with PktLen.
                        ImpostaVelocitaBus();
                        switch (_ShowPopup) {
                            case (byte)popup.waiting:
                                esito = write_sl(Punt, AddrStart, Num, Device, num_dev, seriale, modem, _ram.Modem.PktLen);
                                break;
                            case (byte)popup.visibility:
                                esito = write_sl(Punt, AddrStart, Num, Device, num_dev, seriale, modem, _ram.Modem.PktLen);
                                break;
                            case (byte)popup.@object:
                                esito = write_sl(Punt, AddrStart, Num, Device, num_dev, seriale, modem, _ram.Modem.PktLen);
                                break;
                        }
                        break;
                    case (byte)commtype.lan:
                        // --- LAN ---
                        try {
                            RiassegnaDevice(ref Device);
                            // Writes over 4000 bytes go as 4000-byte chunks plus a tail. Example:
                            // len 8001 sends two full chunks to AddrStart and AddrStart+4000, then
                            // a 1-byte tail from Punt[8000] to AddrStart+8000.
                            if (len > 4000) {
                                len_d = 4000;
                                int num_rec = len / len_d;
                                int resto = len % len_d;
                                int i = 0;
                                for (i = 0; i < num_rec; i++) {
                                    Puntatore = new byte[len_d];
                                    // The chunk is taken from Punt at i * len_d. If Punt holds
                                    // fewer than len bytes, this throws mid-transfer and the catch
                                    // reports no_ack after earlier chunks were sent.
                                    for (z = 0; z < len_d; z++) {
                                        Puntatore[z] = Punt[(i * len_d) + z];
                                    }
                                    L = len_d;
                                    begin = AddrStart + (i * len_d);
                                    risposta = -1;
                                    retry = 0;
                                    while (risposta < 0 && retry < 4) {
                                        // Each attempt resends the same buffer to the same
                                        // address. Between attempts fd is closed, the code waits
                                        // 300 ms and fd is reopened.
                                        risposta = net_sl_write_nexus(Puntatore, begin, L, Device, num_dev, ipaddress, porta, fd, User, Pass);
                                        if (risposta < 0) {
                                            net_sl_close(fd);
                                            System.Threading.Thread.Sleep(300);
                                            if (settings.isLorvivo) fd = net_sl_open_lorvivo(ipaddress, porta, User, Pass);
                                            else fd = net_sl_open(ipaddress, porta);
                                            retry++;
                                        }
                                        retry++;
                                    }
                                    // esito is only raised per chunk, so one failed chunk fails
                                    // the whole write.
                                    if (risposta < 0) esito = (byte)periferica_read.no_ack;
                                }
                                // The tail covers the last resto bytes, from offset i * len_d,
                                // with up to four attempts.
                                if (resto > 0) {
                                    Puntatore = new byte[resto];
                                    for (z = 0; z < resto; z++) {
                                        Puntatore[z] = Punt[(i * len_d) + z];
                                    }
                                    L = resto;
                                    begin = AddrStart + (i * len_d);
                                    risposta = -1;
                                    retry = 0;
                                    while (risposta < 0 && retry < 4) {
                                        risposta = net_sl_write_nexus(Puntatore, begin, L, Device, num_dev, ipaddress, porta, fd, User, Pass);
                                        if (risposta < 0) {
                                            net_sl_close(fd);
                                            System.Threading.Thread.Sleep(300);
                                            if (settings.isLorvivo) fd = net_sl_open_lorvivo(ipaddress, porta, User, Pass);
                                            else fd = net_sl_open(ipaddress, porta);
                                            retry++;
                                        }
                                    }
                                    if (risposta < 0) esito = (byte)periferica_read.no_ack;
                                }
                            }
                            else {
                                // At most 4000 bytes go in a single net_sl_write_nexus call, with
                                // up to four attempts. Success explicitly sets esito to 0.
                                risposta = -1;
                                retry = 0;
                                while (risposta < 0 && retry < 4) {
                                    risposta = net_sl_write_nexus(Punt, AddrStart, len, Device, num_dev, ipaddress, porta, fd, User, Pass);
                                    if (risposta < 0) {
                                        net_sl_close(fd);
                                        System.Threading.Thread.Sleep(300);
                                        if (settings.isLorvivo) fd = net_sl_open_lorvivo(ipaddress, porta, User, Pass);
                                        else fd = net_sl_open(ipaddress, porta);
                                        retry++;
                                    }
                                }
                                if (risposta < 0) esito = (byte)periferica_read.no_ack;
                                else esito = 0;
                            }
                        }
                        catch
                        {
                            // Any exception in the LAN write, including from RiassegnaDevice or
                            // the chunk copy, is reported as no_ack.
                            esito = (byte)periferica_read.no_ack;
                        }
                        break;
                    case (byte)commtype.wifi:
                        // --- WIFI ---
                        try {
                            byte HIcod = 0;
                            byte IDcod = 0;
                            // The WiFi write ignores the firmware version: SecureSI yes always
                            // gives the fixed code pair, otherwise both codes are 0.
                            if (_DatiSeriale.SecureSI == (byte)panelsecuresi.yes) {
                                HIcod = 0x4B; IDcod = 0xD9;
                            }
                            else { HIcod = 0; IDcod = 0; }
                            risposta = -1;
                            retry = 0;
                            // Two attempts. A failure closes the WiFi link, waits 200 ms and
                            // stores open_w's handle in fd before the loop checks again.
                            while (risposta < 0 && retry < 2) {
                                risposta = write_w_nexus(Punt, AddrStart, len, Device, num_dev, HIcod, IDcod);
                                if (risposta < 0) {
                                    close_w();
                                    System.Threading.Thread.Sleep(200);
                                    fd = open_w(ipaddress, Pass, porta);
                                    retry++;
                                }
                            }
                            if (risposta < 0) esito = (byte)periferica_write.no_ack;
                            else esito = 0;
                        }
                        catch {
                            esito = (byte)periferica_write.no_ack;
                        }
                        break;
                    case (byte)commtype.serial_gprs:
                        //GPRS
                        try
                        {
                            byte HIcod = 0;
                            byte IDcod = 0;
                            // The GPRS write uses the same fixed code pair rule as the WiFi write.
                            if (_DatiSeriale.SecureSI == (byte)panelsecuresi.yes)
                            {
                                HIcod = 0x4B; IDcod = 0xD9;
                            }
                            else { HIcod = 0; IDcod = 0; }
                            risposta = -1;
                            retry = 0;
                            while (risposta < 0 && retry < 2)
                            {
                                // The result 6 is not special-cased here: a positive 6 ends the
                                // loop as success and -6 is retried.
                                if (_ShowPopup != (byte)popup.@object) risposta = write_sl_gprs_nexus(Punt, AddrStart, len, Device, num_dev, HIcod, IDcod, 4, 1);
                                else risposta = write_sl_gprs_nexus(Punt, AddrStart, len, Device, num_dev, HIcod, IDcod, 4, 0);
                                if (risposta < 0)
                                {
                                    System.Threading.Thread.Sleep(200);
                                    retry++;
                                }
                            }
                            if (risposta < 0) esito = (byte)periferica_read.no_ack;
                            else esito = 0;
                        }
                        catch {
                            esito = (byte)periferica_read.no_ack;
                        }
                        break;
                }
            }
            // Returns 0 on network success, a no_ack value on failure, or write_sl's result on the
            // serial paths.
            return esito;
        }
	#endregion
    }
}
