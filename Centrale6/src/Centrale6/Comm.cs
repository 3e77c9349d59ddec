/*
 * Reads and writes blocks of a connected control unit's memory through the native mut_api library,
 * either over a local serial port (TipoComm 0) or through read_mut_gprs/write_mut_gprs (TipoComm
 * 3), with optional encoding bytes derived from the installer code. Construction fixes the
 * transport from CommSettings[0] and, for serial, resolves PortaSeriale. The device operations
 * check PortaSeriale against 0xFF, get an address from MappaRam according to the customer's
 * firmware prefix, call read_d_d or write_d_d, and decode or encode bytes into a Tag_RAM_Globale
 * image. A non-zero transfer result goes to MessaggioErrore, which shows a localized message box.
 * LeggiRevisioneFirmware also validates model prefix, pin type, release and installer PIN before
 * updating the stored firmware text and the active tab title.
 */
using System;
using System.Runtime.InteropServices;
using System.Windows.Forms;
using System.Globalization;
using System.IO.Ports;
using myLib;
using globaldef;

namespace Centrale6
{
    partial class Comm
    {
        private const string REV_10 = "1.00";
        private const string REV_109 = "1.09";

        //COMUNICAZIONE
        //Per facilitare la lettura del codice si uniformeranno i nomi delle variabili e delle costanti a quelli impostati
        //nella macchina a stati. Per il resto vedere documento EmbSCRIPT. Per le definizioni dei nomi vedere Comm.h

        private const byte PC_READ = 0;
        private const byte PC_WRITE = 1;
        private const byte PC_EXEC_FUNCT = 2;
        private const byte PC_RELOAD_DATA = 3;

        /// <summary>
        /// The flash variants 48 (0x30) and 49 (0x31) differ from 16 (0x10) and 17 (0x11) only by
        /// bit 5 (0x20).
        /// </summary>
        private const byte PC_READ_BUS = 16;     //per aggiornare la cache e leggere delle variabili
        private const byte PC_WRITE_BUS = 17;    //per scrivere nella cache
        private const byte PC_READ_BUS_FLASH = 48; //per leggere la flash
        private const byte PC_WRITE_BUS_FLASH = 49; //per scrivere sulla flash

        /// <summary>
        /// Each BEGIN/END pair bounds an inclusive block of eight codes: reads 64–71 (0x40–0x47),
        /// writes 72–79 (0x48–0x4F).
        /// </summary>
        private const byte PC_READ_BUS_EXTENDED_BEGIN = 64;   //per leggere dati sul bus 
        private const byte PC_READ_BUS_EXTENDED_END = 71;
        private const byte PC_WRITE_BUS_EXTENDED_BEGIN = 72;   //per scrivere dati sul bus 
        private const byte PC_WRITE_BUS_EXTENDED_END = 79;

        private const byte PC_PASSING_AT_ON = 80; //per IAC extended
        private const byte PC_MAINTENANCE = 195;  //per lanciare gli aggiornamenti - 11000011b

        /// <summary>
        /// Assigned only by the second constructor; with the first one it keeps its default 0.
        /// </summary>
        private byte _ShowPopup;

        /// <summary>
        /// Taken from CommSettings[0] at construction; TipoComm selects the branch in read_d_d and
        /// write_d_d, and SecureSI set to 1 turns on the code-derived encoding bytes.
        /// </summary>
        private globaldef.globaldatatype.SerialTCPSettings _DatiSeriale;
        /// <summary>
        /// read_d_d and write_d_d read CodiceInstallatore from this field and
        /// LeggiRevisioneFirmware writes firmware into it, while LeggiTimer and ScriviTimer work on
        /// a ref parameter of the same type instead.
        /// </summary>
        private general.Tag_RAM_Globale _ram;

        /// <summary>
        /// Supplies the localized string table for every message box, the ping switch and the
        /// TipiCentrale table used for the tab title.
        /// </summary>
        private globaldef.globaldatatype _datiglob;
        /// <summary>
        /// Port number from ImpostaSeriale; 0xFF marks an invalid port and makes every device
        /// operation return early. It stays 0 when the first constructor is used or TipoComm is not
        /// 0.
        /// </summary>
        private byte PortaSeriale;
        /// <summary>
        /// Firmware selects the address map in MappaRam and Modello is checked against the pin type
        /// read from the device.
        /// </summary>
        private globaldef.globaldatatype.DatiAnagrafici _cliente;

        //--- INTERFACCE MUT_API ---

        [DllImport("mut_api.dll", SetLastError = true, CallingConvention = CallingConvention.Cdecl)]
        private static extern byte write_sl(
            byte[] Punt,
            UInt32 addr_start, Int32 num,
            byte device, UInt16 timeout,
            byte seriale, UInt32 packet_length);

        /// <summary>
        /// Serial read that fills Punt with num bytes from addr_start on the given device; read_d_d
        /// hands back its byte result unchanged, so a non-zero code reaches MessaggioErrore as is.
        /// </summary>
        [DllImport("mut_api.dll", SetLastError = true, CallingConvention = CallingConvention.Cdecl)]
        private static extern byte read_sl(
            byte[] Punt,
            UInt32 addr_start, Int32 num,
            byte device, UInt16 timeout,
            byte seriale, UInt32 packet_length);

        /// <summary>
        /// read_d_d and write_d_d call this and its read counterpart with quale_periferica 0,
        /// tentativi 3 and the two encoding bytes computed from the installer code.
        /// </summary>
        [DllImport("mut_api.dll", SetLastError = true, CallingConvention = CallingConvention.Cdecl)]
        private static extern byte write_mut_gprs(
            byte[] Punt,
            UInt32 addr_start, Int32 num,
            byte device, UInt16 timeout,
            byte quale_periferica,
            byte tentativi,
            byte codifica_in, byte codifica_out);

        [DllImport("mut_api.dll", SetLastError = true, CallingConvention = CallingConvention.Cdecl)]
        private static extern byte read_mut_gprs(
            byte[] Punt,
            UInt32 addr_start, Int32 num,
            byte device, UInt16 timeout,
            byte quale_periferica,
            byte tentativi,
            byte codifica_in, byte codifica_out);

        [DllImport("mut_api.dll", SetLastError = true, CallingConvention = CallingConvention.Cdecl)]
        private static extern byte send_pc_command_sl(
            byte Command, UInt16 timeout, byte seriale);

        [DllImport("mut_api.DLL", SetLastError = true, CallingConvention = CallingConvention.Cdecl)]
        //unsigned char _os_api message_is_void(unsigned char * bufmsg,unsigned short nMess)
        //OUTPUT
        //true: Messaggio da skippare
        private static extern byte message_is_void(
            byte[] bufmsg,
            UInt16 nMess);

        #region PROPRIETA' PRIVATE

        //VARIABILI INTERNE DI RACCORDO
        private string[] vettapp;
        private byte[] ipaddress;
        private byte[] User;
        private byte[] Pass;
        #endregion

        /*gestione caratteri speciali*/

        public string MyGetString(byte[] buffer)
        {
            // A fresh Char_set is created per call, so no converter state survives between calls.
            string s = "";
            Char_set charset = new Char_set();
            s = charset.MyGetString(buffer);
            charset = null;
            return s;
        }

        /// <summary>
        /// Same Char_set conversion, limited to count bytes starting at index.
        /// </summary>
        public string MyGetString(byte[] buffer, int index, int count)
        {
            string s = "";
            Char_set charset = new Char_set();
            s = charset.MyGetString(buffer, index, count);
            charset = null;
            return s;
        }

        /// <summary>
        /// Reverse direction of MyGetString, again through a new Char_set.
        /// </summary>
        public byte[] MyGetBytes(string desc)
        {
            Char_set charset = new Char_set();
            return charset.MyGetBytes(desc);
        }

        /// <summary>
        /// MAX_CARATTERI is forwarded to Char_set.MyGetBytes together with the text.
        /// </summary>
        public byte[] MyGetBytes(string desc, byte MAX_CARATTERI)
        {
            Char_set charset = new Char_set();
            return charset.MyGetBytes(desc, MAX_CARATTERI);
        }

        /// <summary>
        /// Unlike MyGetString, maps each of the first length bytes straight to the char with the
        /// same code point (0–255), e.g. {0x53, 0x4C} with length 2 gives "SL"; length larger than
        /// data.Length makes the loop throw IndexOutOfRangeException.
        /// </summary>
        public void byteToStr(byte[] data, int length, ref string stringa)
        {
            char[] chararrray = new char[length];
            stringa = "";
            for (int i = 0; i < length; i++)
            {
                chararrray[i] = Convert.ToChar(data[i]);
                stringa += chararrray[i].ToString();
            }
        }

        int fd = 0;
        int porta = 0;

        /// <summary>
        /// Stores the settings but does not resolve PortaSeriale, which keeps its default 0 and
        /// therefore passes the 0xFF checks.
        /// </summary>
        public Comm(
            general.Tag_RAM_Globale ram,
            globaldatatype DatiGlobali,
            globaldatatype.DatiAnagrafici cliente)
        {
            _ram = ram;
            _datiglob = DatiGlobali;
            // Only the first CommSettings entry is ever used for the transport.
            _DatiSeriale = DatiGlobali.CommSettings[0];
            _cliente = cliente;
        }

        public Comm(
            general.Tag_RAM_Globale ram,
            globaldatatype DatiGlobali,
            ref globaldatatype.DatiAnagrafici cliente,
            byte ShowPopup,
            bool bApriConnessione)
        {
            _ram = ram;
            _datiglob = DatiGlobali;
            _DatiSeriale = DatiGlobali.CommSettings[0];

            // For any other transport PortaSeriale stays 0, which the 0xFF checks still treat as
            // usable.
            if (_DatiSeriale.TipoComm == 0)
                PortaSeriale = ImpostaSeriale(_DatiSeriale.SerialeLocale.NumPorta);

            _cliente = cliente;
            _ShowPopup = ShowPopup;
        }

        #region CARICA LE MAPPE DI TUTTI I TIPI DI CENTRALE
        /// <summary>
        /// Chooses the address map by the first three characters of the customer's Firmware: "2.0…"
        /// uses maps2, while "1.0…" and any other prefix use maps. Firmware shorter than three
        /// characters makes Substring throw.
        /// </summary>
        public uint MappaRam(String sNomeVariabile)
        {
            switch (_cliente.Firmware.Substring(0, 3))
            {
                case "1.0":
                    maps mappatura = new maps();
                    return mappatura.getValue(sNomeVariabile);
                case "2.0":
                    maps2 mappatura2 = new maps2();
                    return mappatura2.getValue(sNomeVariabile);
                default:
                    maps mappatura3 = new maps();
                    return mappatura3.getValue(sNomeVariabile);
            }

            
        }
        #endregion

        #region RITORNO DALL'IMPOSTAZIONE DELLA SELEZIONE

        /// <summary>
        /// Takes everything after the first three characters as the port number: "COM3" gives 3 and
        /// "COM12" gives 12. Exactly three characters (such as "COM") yield 1; an empty or shorter
        /// string shows a message and returns 0xFF, the invalid-port marker. A non-numeric suffix
        /// makes Convert.ToByte throw.
        /// </summary>
        public byte ImpostaSeriale(string seriale)
        {
            if (seriale == "" || seriale.Length < 3)
            {
                MessageBox.Show(StringheFunct.CercaStringa(241, _datiglob.StringheGlobali, 0, true));
                return 0xFF;
            }

            string t = seriale.Substring(3);
            if (t != "")
                return Convert.ToByte(t);

            return 1;
        }

        //Messaggio Errore via mut
        public void MessaggioErrore(byte mess, byte lett_scr)
        {
            // Maps a transfer result code to a localized string: codes 1–7 and 80 each have their
            // own lookup (5 and 6 pass a non-zero third argument to CercaStringa), and any other
            // code leaves s empty so no box appears. The 0x01 returned by a failing packet
            // transfer lands on case 1.
            string s = "";
            switch (mess)
            {
                case 2:
                    s = StringheFunct.CercaStringa(78, _datiglob.StringheGlobali, 0, true);
                    break;

                case 1:
                    s = StringheFunct.CercaStringa(9327, _datiglob.StringheGlobali, 0, true);
                    break;

                case 3:
                    s = StringheFunct.CercaStringa(104, _datiglob.StringheGlobali, 0, true);
                    break;
                //Firmware diverso
                case 4:
                    s = StringheFunct.CercaStringa(206, _datiglob.StringheGlobali, 0, true);
                    break;

                case 5:
                    s = StringheFunct.CercaStringa(9342, _datiglob.StringheGlobali, 102, true);
                    break;

                //Scheda grafica in fase di programmazione
                case 80:
                    s = StringheFunct.CercaStringa(9563, _datiglob.StringheGlobali, 0, true);
                    break;

                //PIN sbagliato
                case 6:
                    s = StringheFunct.CercaStringa(9800, _datiglob.StringheGlobali, 119, true);
                    break;

                //utente in aggiornamento firmware
                case 7:
                    s = StringheFunct.CercaStringa(9823, _datiglob.StringheGlobali, 0, true);
                    break;
                default:
                    break;

            }
            if (s != "") MessageBox.Show(s);
        }

        /// <summary>
        /// Decodes the buffer through Char_set, then turns every NUL into a space and trims, so
        /// trailing NUL padding disappears while embedded NULs become single spaces.
        /// </summary>
        public void byteToStrSlink(byte[] data, int length, ref string stringa)
        {
            stringa = MyGetString(data);
            stringa = stringa.Replace('\0', ' ').Trim();
        }

        #endregion

        #region TEST PING

        /// <summary>
        /// Returns true without sending anything when pinging is disabled in the global data;
        /// otherwise true only for a Success reply within the 2000 ms timeout. Any exception, such
        /// as a host name that cannot be resolved, gives false.
        /// </summary>
        private bool TestPING(string IPAddress)
        {
            bool res = false;
            try
            {
                if (_datiglob.isPingEnabled)
                {
                    System.Net.NetworkInformation.Ping pingSender = new System.Net.NetworkInformation.Ping();
                    System.Net.NetworkInformation.PingReply reply = pingSender.Send(IPAddress, 2000);
                    if (reply.Status == System.Net.NetworkInformation.IPStatus.Success)
                    {
                        res = true;
                    }
                    else
                    {
                        res = false;
                    }
                }
                else
                    res = true;
            }
            catch
            {
                res = false;
            }
            return res;
        }

        #endregion

        #region Lettura/Scrittura su modalità distinta

        //Lavora sulla base della seriale. seriale è semplicemente il 'numero di com'.

        //byte read_d_d(byte* Punt, int num, uint AddrStart, byte Device, byte seriale)
        //OUT: BUFFER byte[]
        //SERIALE: è la porta che scelgo
        private byte read_d_d(
            byte[] Punt,
            int len,
            uint AddrStart,
            byte Device,
            byte seriale)
        {
            // Result contract: 0 means success. The serial branch returns read_sl's own code; the
            // packet branch turns any non-zero read_mut_gprs result, or any exception, into 0x01;
            // an exception elsewhere also returns 0x01. A TipoComm other than 0 or 3 runs neither
            // branch and leaves res at 0.
            try
            {
                byte res = 0;
                int retPkt = -1;
                switch (_DatiSeriale.TipoComm)
                {
                    case 0:
                        // Serial read with timeout 300 and packet_length 60 on the port number
                        // resolved by ImpostaSeriale.
                        res = read_sl(Punt, AddrStart, len, Device, 300, seriale, 60);
                        break;

                    case 3:
                        try
                        {
                            byte codifica_in_pkt = 0;
                            byte codifica_out_pkt = 0;
                            // With SecureSI set, each of the first four characters of
                            // CodiceInstallatore must be a decimal digit; a shorter code or a
                            // non-digit throws, and the inner catch returns 0x01.
                            if (_DatiSeriale.SecureSI == 1)
                            {
                                byte[] inputCode = new byte[4];
                                inputCode[0] = Convert.ToByte(_ram.CodiceInstallatore.Substring(0, 1));
                                inputCode[1] = Convert.ToByte(_ram.CodiceInstallatore.Substring(1, 1));
                                inputCode[2] = Convert.ToByte(_ram.CodiceInstallatore.Substring(2, 1));
                                inputCode[3] = Convert.ToByte(_ram.CodiceInstallatore.Substring(3, 1));
                                // Each encoding byte is 0x60 plus two digits: for the code "1234",
                                // in = 0x60+1+2 = 0x63 and out = 0x60+3+4 = 0x67; the largest,
                                // 0x60+9+9 = 0x72, still fits a byte.
                                codifica_in_pkt = (byte)(0x60 + inputCode[0] + inputCode[1]);
                                codifica_out_pkt = (byte)(0x60 + inputCode[2] + inputCode[3]);
                            }
                            else
                            {
                                codifica_in_pkt = 0;
                                codifica_out_pkt = 0;
                            }
                            // Packet read on peripheral 0 with 3 attempts; only a zero return
                            // counts as success.
                            retPkt = read_mut_gprs(Punt, AddrStart, len, Device, 300, 0, 3, codifica_in_pkt, codifica_out_pkt);
                            if (retPkt != 0)
                                res = 0x01;
                            else
                                res = 0;
                        }
                        catch
                        {
                            res = 0x01;
                        }
                        break;
                }
                // A full garbage collection runs after the transfer on every path except the outer
                // catch, before the result is returned.
                GC.Collect();
                return res;
            }
            catch
            {
                return 0x01;
            }
        }

        //write_d_d(byte* Punt,int num, uint AddrStart, byte Device, byte Seriale)
        private byte write_d_d(
            byte[] Punt,
            int len,
            uint AddrStart,
            byte Device,
            byte seriale)
        {
            // Write counterpart of read_d_d with the same result contract, timeout, packet length,
            // peripheral, attempts and encoding bytes; a change to one transfer path usually has
            // to be made in both.
            try
            {
                byte res = 0;
                int retPkt = -1;
                switch (_DatiSeriale.TipoComm)
                {
                    case 0:
                        res = write_sl(Punt, AddrStart, len, Device, 300, seriale, 60);
                        break;

                    case 3:
                        try
                        {
                            byte codifica_in_pkt = 0;
                            byte codifica_out_pkt = 0;
                            // Encoding bytes are computed exactly as in read_d_d from the same
                            // installer code.
                            if (_DatiSeriale.SecureSI == 1)
                            {
                                byte[] inputCode = new byte[4];
                                inputCode[0] = Convert.ToByte(_ram.CodiceInstallatore.Substring(0, 1));
                                inputCode[1] = Convert.ToByte(_ram.CodiceInstallatore.Substring(1, 1));
                                inputCode[2] = Convert.ToByte(_ram.CodiceInstallatore.Substring(2, 1));
                                inputCode[3] = Convert.ToByte(_ram.CodiceInstallatore.Substring(3, 1));
                                codifica_in_pkt = (byte)(0x60 + inputCode[0] + inputCode[1]);
                                codifica_out_pkt = (byte)(0x60 + inputCode[2] + inputCode[3]);
                            }
                            else
                            {
                                codifica_in_pkt = 0;
                                codifica_out_pkt = 0;
                            }
                            retPkt = write_mut_gprs(Punt, AddrStart, len, Device, 300, 0, 3, codifica_in_pkt, codifica_out_pkt);
                            if (retPkt != 0)
                                res = 0x01;
                            else
                                res = 0;
                        }
                        catch
                        {
                            res = 0x01;
                        }
                        break;
                }
                GC.Collect();
                return res;
            }
            catch
            {
                return 0x01;
            }
        }

        /// <summary>
        /// Reads two status bytes at ram_stato_centrale from device 0 and looks only at stato[1].
        /// Returns true only when the read succeeds, bit 6 is clear and bit 3 is set; each of the
        /// two refusals shows its own message, and a failed read goes through MessaggioErrore.
        /// </summary>
        public bool VerificaStatoCentrale()
        {
            byte[] stato = new byte[2];

            if (this.PortaSeriale == 0xFF)
                return false;

            byte res = this.read_d_d(
                stato,
                2,
                this.MappaRam("ram_stato_centrale"),
                0x00,
                this.PortaSeriale);

            if (res == 0)
            {
                if (myLib.general.IsBitSet(stato[1], (byte)6))
                {
                    //BB innesto micro
                    MessageBox.Show(StringheFunct.CercaStringa(21021, _datiglob.StringheGlobali, 100, true));
                    return false;
                }
                else
                {
                    //micro non innestato
                    if (!myLib.general.IsBitSet(stato[1], (byte)3))
                    {
                        MessageBox.Show(StringheFunct.CercaStringa(21021, _datiglob.StringheGlobali, 101, true));
                        return false;
                    }
                }
                return true;
            }
            else
            {
                MessaggioErrore(res, 0);
                return false;
            }
        }

        /// <summary>
        /// Checks, in this order: 50 bytes of version text read from device 254, the model prefix,
        /// the pin type against the customer's model, the release; then it stores the firmware
        /// string, retitles the active tab and compares the stored installer PIN with
        /// pinInstallatore. Returns true only if every step passes; each failure shows one message
        /// and returns false.
        /// </summary>
        public bool LeggiRevisioneFirmware(String releaseattuale, ref globaldef.globaldatatype.DatiAnagrafici cliente, String pinInstallatore, ref Infragistics.Win.UltraWinTabControl.UltraTabControl ActiveTab)
        {
            byte[] r = new byte[50];
            byte[] r2 = new byte[6];
            string rv = "";
            string pin = "";
            string pinT, revT, revNum, revMod;
            byte res = 0xFF;
            //controlla se il modello della ram ricevuta corrisponde al modello impostato nel cliente
            bool controlloModelloOK = false;

            if (this.PortaSeriale == 0xFF)
                return false;

            //LEGGE REVISONE FIRMWARE
            res = read_d_d(r, 50, this.MappaRam("k_versione_fw"), 254, this.PortaSeriale);

            if (res == 0)
            {
                // Fields are taken by fixed position: 0–6 model prefix, 7–8 pin type, 11–14
                // revision number, 27–28 revT; byteToStr maps bytes one-to-one to chars, so the
                // 50-byte text always covers these Substrings.
                byteToStr(r, 50, ref rv);
                revMod = rv.Substring(0, 7).Trim();
                pinT = rv.Substring(7, 2).Trim();
                revNum = rv.Substring(11, 4).Trim();
                revT = rv.Substring(27, 2).Trim();

                if (revMod != "SL-ADV-")
                {
                    MessaggioErrore(0x04, 0);
                    return false;
                }

                // controlloModelloOK ends up true when the pin type does not fit the customer's
                // model: G needs Modello 3, GP needs 4, P needs 5, and any other pin type is
                // always rejected.
                switch (pinT)
                {
                    case "G":
                        if (_cliente.Modello != 3) controlloModelloOK = true;
                        break;

                    case "GP":
                        if (_cliente.Modello != 4) controlloModelloOK = true;
                        break;

                    case "P":
                        if (_cliente.Modello != 5) controlloModelloOK = true;
                        break;
                    default:
                        controlloModelloOK = true;
                        break;
                }

                if (controlloModelloOK)
                {
                    MessaggioErrore(0x04, 0);
                    return false;
                }

                NumberFormatInfo numberFormatInfo = new NumberFormatInfo();
                numberFormatInfo.NumberDecimalSeparator = ".";
                // Parsed with '.' as the decimal separator whatever the current culture; a
                // revision field that is not a number throws out of this method.
                double k = Double.Parse(revNum, numberFormatInfo);

                //il controllo serve per controllare in versione
                if (releaseattuale.Length == 1)
                {
                    // A one-character release such as "2" becomes "2." and then "2.0", so it can
                    // be compared with the first three characters of revNum, e.g. "2.05" gives
                    // "2.0".
                    releaseattuale += ".";
                    releaseattuale = releaseattuale.PadRight(3, '0');
                }
                // Only the first three characters are compared; a mismatch shows the message
                // followed by the first 29 characters of the version text.
                if (revNum.Substring(0, 3) != releaseattuale.Substring(0, 3))
                {
                    MessageBox.Show(StringheFunct.CercaStringa(140, _datiglob.StringheGlobali, 0, true) + " " + rv.Substring(0, 29));
                    return false;
                }

                //aggiorno firmware nella centrale
                _ram.firmware = Convert.ToString(k).Replace(',', '.');
                // Convert.ToString(k) follows the current culture, hence the comma replacement;
                // the text is then padded to four characters: 2 gives "2." then "2.00", 1.1 gives
                // "1.10", and 1.05 stays "1.05".
                if (_ram.firmware.Length == 1)
                {
                    _ram.firmware = _ram.firmware + ".";
                    _ram.firmware = _ram.firmware.PadRight(4, '0');
                }
                if (_ram.firmware.Length == 3)
                {
                    _ram.firmware = _ram.firmware.PadRight(4, '0');
                }

                // The title joins type name, model name and firmware, adding " - " and the
                // customer name only when one is set; TipoCentrale and Modello index the global
                // tables directly.
                if (cliente.Nome == "")
                {
                    ((Infragistics.Win.UltraWinTabControl.UltraTab)((Infragistics.Win.UltraWinTabControl.UltraTabControlBase)(ActiveTab)).SelectedTab).Text = _datiglob.TipiCentrale[cliente.TipoCentrale].nome + " " + _datiglob.TipiCentrale[cliente.TipoCentrale].modello[cliente.Modello] + " " + _ram.firmware;
                }
                else
                {
                    ((Infragistics.Win.UltraWinTabControl.UltraTab)((Infragistics.Win.UltraWinTabControl.UltraTabControlBase)(ActiveTab)).SelectedTab).Text = _datiglob.TipiCentrale[cliente.TipoCentrale].nome + " " + _datiglob.TipiCentrale[cliente.TipoCentrale].modello[cliente.Modello] + " " + _ram.firmware + " - " + cliente.Nome;
                }

                //CONTROLLA SE IL PIN E' LO STESSO
                if (this.PortaSeriale == 0xFF)
                    return false;
                // The installer PIN is the six-byte slot just past the MAX_NUM_CODICI code slots
                // of df_pin_codici, at offset 6 * MAX_NUM_CODICI; LeggiPIN reads the same slot
                // when quale equals MAX_NUM_CODICI.
                res = read_d_d(
                    r2,
                    6,
                    Convert.ToUInt32(this.MappaRam("df_pin_codici") + (6 * general.MAX_NUM_CODICI)),
                    254,
                    this.PortaSeriale);
                if (res == 0)
                {
                    // Bytes equal to 0xFF are skipped and the rest appended as decimal text, so
                    // {1,2,3,4,0xFF,0xFF} gives "1234"; an all-0xFF slot gives "", which is
                    // rejected even if pinInstallatore is also empty.
                    for (byte i = 0; i < 6; i++)
                        if (r2[i] != 0xFF) pin += r2[i].ToString();
                    if ((pinInstallatore != pin || pin == ""))
                    {
                        MessaggioErrore(0x05, 0);
                        return false;
                    }
                    return true;
                }
                else
                {
                    MessaggioErrore(res, 0);
                    return false;
                }
            }
            else
            {
                MessaggioErrore(res, 0);
                return false;
            }
        }

        /// <summary>
        /// Loads timer programs from device 254 into the ref image, which hides the field of the
        /// same name: quale 0xFFFF (65535) reads every timer in one block at df_prg_timers, any
        /// other value reads only timer quale at offset quale * MAX_NUM_DATI_TIMERS. Once pb1 has
        /// been shown it is hidden again on every return path.
        /// </summary>
        public bool LeggiTimer(ref general.Tag_RAM_Globale _ram, int quale, ref ToolStripProgressBar pb1)
        {
            byte res = 0xFF;
            int progr = 0;

            if (this.PortaSeriale == 0xFF)
                return false;

            //LEGGE ORARI
            if (quale == (int)0xFFFF)
            {
                byte[] r_tut = new byte[general.MAX_NUM_STRUCT_TIMERS];
                pb1.Visible = true;
                pb1.Minimum = 0; pb1.Maximum = general.MAX_NUM_TIMERS; pb1.Value = 0;
                res =
                    read_d_d(
                    r_tut,
                    general.MAX_NUM_STRUCT_TIMERS,
                    this.MappaRam("df_prg_timers"),
                    254,
                    this.PortaSeriale);
                // Decoding starts only after a successful read, so a failed read leaves the image
                // unchanged.
                if (res == 0)
                {
                    // Each timer starts at k * MAX_NUM_DATI_TIMERS: for each weekday eight bytes
                    // h_on, h_on2, h_off, h_off2, min_on, min_on2, min_off, min_off2, then for
                    // each exception eight bytes mese_start, giorno_start, mese_stop, giorno_stop,
                    // h_on, min_on, h_off, min_off; ScriviTimer packs the same order.
                    for (byte k = 0; k < general.MAX_NUM_TIMERS; k++)
                    {
                        progr = 0;
                        for (byte i = 0; i < general.MAX_NUM_DAYSOFWEEK; i++)
                        {
                            _ram.Timers[k].week_days[i].h_on = r_tut[k * general.MAX_NUM_DATI_TIMERS + progr]; progr++;
                            _ram.Timers[k].week_days[i].h_on2 = r_tut[k * general.MAX_NUM_DATI_TIMERS + progr]; progr++;
                            _ram.Timers[k].week_days[i].h_off = r_tut[k * general.MAX_NUM_DATI_TIMERS + progr]; progr++;
                            _ram.Timers[k].week_days[i].h_off2 = r_tut[k * general.MAX_NUM_DATI_TIMERS + progr]; progr++;
                            _ram.Timers[k].week_days[i].min_on = r_tut[k * general.MAX_NUM_DATI_TIMERS + progr]; progr++;
                            _ram.Timers[k].week_days[i].min_on2 = r_tut[k * general.MAX_NUM_DATI_TIMERS + progr]; progr++;
                            _ram.Timers[k].week_days[i].min_off = r_tut[k * general.MAX_NUM_DATI_TIMERS + progr]; progr++;
                            _ram.Timers[k].week_days[i].min_off2 = r_tut[k * general.MAX_NUM_DATI_TIMERS + progr]; progr++;
                        }
                        for (byte i = 0; i < general.MAX_NUM_EXCEPTIONS; i++)
                        {
                            _ram.Timers[k].exceptions[i].mese_start = r_tut[k * general.MAX_NUM_DATI_TIMERS + progr]; progr++;
                            _ram.Timers[k].exceptions[i].giorno_start = r_tut[k * general.MAX_NUM_DATI_TIMERS + progr]; progr++;
                            _ram.Timers[k].exceptions[i].mese_stop = r_tut[k * general.MAX_NUM_DATI_TIMERS + progr]; progr++;
                            _ram.Timers[k].exceptions[i].giorno_stop = r_tut[k * general.MAX_NUM_DATI_TIMERS + progr]; progr++;
                            _ram.Timers[k].exceptions[i].giorno.h_on = r_tut[k * general.MAX_NUM_DATI_TIMERS + progr]; progr++;
                            _ram.Timers[k].exceptions[i].giorno.min_on = r_tut[k * general.MAX_NUM_DATI_TIMERS + progr]; progr++;
                            _ram.Timers[k].exceptions[i].giorno.h_off = r_tut[k * general.MAX_NUM_DATI_TIMERS + progr]; progr++;
                            _ram.Timers[k].exceptions[i].giorno.min_off = r_tut[k * general.MAX_NUM_DATI_TIMERS + progr]; progr++;
                        }
                        // The bar advances once per decoded timer, matching its Maximum of
                        // MAX_NUM_TIMERS, even though all data came from the single earlier read.
                        pb1.Value += 1;
                    }
                }
                else
                {
                    MessaggioErrore(res, 0);
                    pb1.Visible = false;
                    return false;
                }
                pb1.Visible = false;
            }//fine lettura tutti i timer
            else
            {
                byte[] r_time = new byte[general.MAX_NUM_DATI_TIMERS];
                pb1.Visible = true;
                // Single-timer mode uses a two-step bar: 1 after the read, 2 after decoding.
                pb1.Minimum = 0; pb1.Maximum = 2; pb1.Value = 0;
                res =
                    read_d_d(
                    r_time,
                    general.MAX_NUM_DATI_TIMERS,
                    Convert.ToUInt32(this.MappaRam("df_prg_timers") + (quale * general.MAX_NUM_DATI_TIMERS)),
                    254,
                    this.PortaSeriale);
                pb1.Value = 1;
                if (res == 0)
                {
                    progr = 0;
                    // Same field order as the block read, indexed from 0 because this buffer holds
                    // only timer quale.
                    for (byte i = 0; i < general.MAX_NUM_DAYSOFWEEK; i++)
                    {
                        _ram.Timers[quale].week_days[i].h_on = r_time[progr];
                        progr++;
                        _ram.Timers[quale].week_days[i].h_on2 = r_time[progr];
                        progr++;
                        _ram.Timers[quale].week_days[i].h_off = r_time[progr];
                        progr++;
                        _ram.Timers[quale].week_days[i].h_off2 = r_time[progr];
                        progr++;
                        _ram.Timers[quale].week_days[i].min_on = r_time[progr];
                        progr++;
                        _ram.Timers[quale].week_days[i].min_on2 = r_time[progr];
                        progr++;
                        _ram.Timers[quale].week_days[i].min_off = r_time[progr];
                        progr++;
                        _ram.Timers[quale].week_days[i].min_off2 = r_time[progr];
                        progr++;
                    }
                    for (byte i = 0; i < general.MAX_NUM_EXCEPTIONS; i++)
                    {
                        _ram.Timers[quale].exceptions[i].mese_start = r_time[progr];
                        progr++;
                        _ram.Timers[quale].exceptions[i].giorno_start = r_time[progr];
                        progr++;
                        _ram.Timers[quale].exceptions[i].mese_stop = r_time[progr];
                        progr++;
                        _ram.Timers[quale].exceptions[i].giorno_stop = r_time[progr];
                        progr++;
                        _ram.Timers[quale].exceptions[i].giorno.h_on = r_time[progr];
                        progr++;
                        _ram.Timers[quale].exceptions[i].giorno.min_on = r_time[progr];
                        progr++;
                        _ram.Timers[quale].exceptions[i].giorno.h_off = r_time[progr];
                        progr++;
                        _ram.Timers[quale].exceptions[i].giorno.min_off = r_time[progr];
                        progr++;
                    }
                    pb1.Value = 2;
                }
                else
                {
                    MessaggioErrore(res, 0);
                    pb1.Visible = false;
                    return false;
                }
                pb1.Visible = false;
            }
            return true;
        }

        /// <summary>
        /// Packs the timers of the ref image with LeggiTimer's layout and writes them to device
        /// 254, either all timers in one block (quale 0xFFFF) or one timer at offset quale *
        /// MAX_NUM_DATI_TIMERS. The bar goes 0, 1 after packing, 2 after the write, and is hidden
        /// before the result is checked; a failure calls MessaggioErrore with lett_scr 0x01.
        /// </summary>
        public bool ScriviTimer(ref general.Tag_RAM_Globale _ram, int quale, ref ToolStripProgressBar pb1)
        {
            byte res = 0xFF;
            int progr = 0;

            if (this.PortaSeriale == 0xFF)
                return false;

            //SCRIVE ORARI
            if (quale == (int)0xFFFF)
            {
                byte[] r_tut = new byte[general.MAX_NUM_STRUCT_TIMERS];
                pb1.Visible = true;
                pb1.Minimum = 0; pb1.Maximum = 2; pb1.Value = 0;
                // Loop roles are swapped compared with LeggiTimer (i is the timer, k the day or
                // exception), but each offset is still timer * MAX_NUM_DATI_TIMERS + progr.
                for (byte i = 0; i < general.MAX_NUM_TIMERS; i++)
                {
                    progr = 0;
                    for (byte k = 0; k < general.MAX_NUM_DAYSOFWEEK; k++)
                    {
                        r_tut[i * general.MAX_NUM_DATI_TIMERS + progr] = _ram.Timers[i].week_days[k].h_on; progr++;
                        r_tut[i * general.MAX_NUM_DATI_TIMERS + progr] = _ram.Timers[i].week_days[k].h_on2; progr++;
                        r_tut[i * general.MAX_NUM_DATI_TIMERS + progr] = _ram.Timers[i].week_days[k].h_off; progr++;
                        r_tut[i * general.MAX_NUM_DATI_TIMERS + progr] = _ram.Timers[i].week_days[k].h_off2; progr++;
                        r_tut[i * general.MAX_NUM_DATI_TIMERS + progr] = _ram.Timers[i].week_days[k].min_on; progr++;
                        r_tut[i * general.MAX_NUM_DATI_TIMERS + progr] = _ram.Timers[i].week_days[k].min_on2; progr++;
                        r_tut[i * general.MAX_NUM_DATI_TIMERS + progr] = _ram.Timers[i].week_days[k].min_off; progr++;
                        r_tut[i * general.MAX_NUM_DATI_TIMERS + progr] = _ram.Timers[i].week_days[k].min_off2; progr++;
                    }
                    for (byte k = 0; k < general.MAX_NUM_EXCEPTIONS; k++)
                    {
                        r_tut[i * general.MAX_NUM_DATI_TIMERS + progr] = _ram.Timers[i].exceptions[k].mese_start; progr++;
                        r_tut[i * general.MAX_NUM_DATI_TIMERS + progr] = _ram.Timers[i].exceptions[k].giorno_start; progr++;
                        r_tut[i * general.MAX_NUM_DATI_TIMERS + progr] = _ram.Timers[i].exceptions[k].mese_stop; progr++;
                        r_tut[i * general.MAX_NUM_DATI_TIMERS + progr] = _ram.Timers[i].exceptions[k].giorno_stop; progr++;
                        r_tut[i * general.MAX_NUM_DATI_TIMERS + progr] = _ram.Timers[i].exceptions[k].giorno.h_on; progr++;
                        r_tut[i * general.MAX_NUM_DATI_TIMERS + progr] = _ram.Timers[i].exceptions[k].giorno.min_on; progr++;
                        r_tut[i * general.MAX_NUM_DATI_TIMERS + progr] = _ram.Timers[i].exceptions[k].giorno.h_off; progr++;
                        r_tut[i * general.MAX_NUM_DATI_TIMERS + progr] = _ram.Timers[i].exceptions[k].giorno.min_off; progr++;
                    }
                }
                pb1.Value = 1;
                res =
                    write_d_d(
                    r_tut,
                    general.MAX_NUM_STRUCT_TIMERS,
                    this.MappaRam("df_prg_timers"),
                    254,
                    this.PortaSeriale);
                pb1.Value = 2;
                pb1.Visible = false;

                if (res == 0)
                {
                    return true;
                }
                else
                {
                    MessaggioErrore(res, 0x01);
                    return false;
                }
            }//fine scrittura timer
            else
            {
                byte[] r_time = new byte[general.MAX_NUM_DATI_TIMERS];
                pb1.Visible = true;
                pb1.Minimum = 0; pb1.Maximum = 2; pb1.Value = 0;

                // The single-timer buffer is filled from index 0; the timer offset is carried by
                // the device address instead.
                progr = 0;
                for (byte k = 0; k < general.MAX_NUM_DAYSOFWEEK; k++)
                {
                    r_time[progr] = _ram.Timers[quale].week_days[k].h_on; progr++;
                    r_time[progr] = _ram.Timers[quale].week_days[k].h_on2; progr++;
                    r_time[progr] = _ram.Timers[quale].week_days[k].h_off; progr++;
                    r_time[progr] = _ram.Timers[quale].week_days[k].h_off2; progr++;
                    r_time[progr] = _ram.Timers[quale].week_days[k].min_on; progr++;
                    r_time[progr] = _ram.Timers[quale].week_days[k].min_on2; progr++;
                    r_time[progr] = _ram.Timers[quale].week_days[k].min_off; progr++;
                    r_time[progr] = _ram.Timers[quale].week_days[k].min_off2; progr++;
                }
                for (byte k = 0; k < general.MAX_NUM_EXCEPTIONS; k++)
                {
                    r_time[progr] = _ram.Timers[quale].exceptions[k].mese_start; progr++;
                    r_time[progr] = _ram.Timers[quale].exceptions[k].giorno_start; progr++;
                    r_time[progr] = _ram.Timers[quale].exceptions[k].mese_stop; progr++;
                    r_time[progr] = _ram.Timers[quale].exceptions[k].giorno_stop; progr++;
                    r_time[progr] = _ram.Timers[quale].exceptions[k].giorno.h_on; progr++;
                    r_time[progr] = _ram.Timers[quale].exceptions[k].giorno.min_on; progr++;
                    r_time[progr] = _ram.Timers[quale].exceptions[k].giorno.h_off; progr++;
                    r_time[progr] = _ram.Timers[quale].exceptions[k].giorno.min_off; progr++;
                }
                pb1.Value = 1;
                res =
                    write_d_d(
                    r_time,
                    general.MAX_NUM_DATI_TIMERS,
                    Convert.ToUInt32(this.MappaRam("df_prg_timers") + (quale * general.MAX_NUM_DATI_TIMERS)),
                    254,
                    this.PortaSeriale);
                pb1.Value = 2;
                pb1.Visible = false;
                if (res == 0)
                {
                    return true;
                }
                else
                {
                    MessaggioErrore(res, 0x01);
                    return false;
                }
            }
        }

        /// <summary>
        /// Writes the single byte 0 to address 0x20003 on device 0; LoggaCodiceInstallatore writes
        /// 0x0A to the same address. Only the transfer result is returned, with no message box on
        /// failure.
        /// </summary>
        public bool LoggaCodiceUtente()
        {
            byte[] r = new byte[1];
            byte res = 0xFF;

            if (this.PortaSeriale == 0xFF)
                return false;

            r[0] = 0;
            res = write_d_d(r, 1, 0x20003, 0, this.PortaSeriale);
            if (res == 0)
                return true;
            else
                return false;
        }

        /// <summary>
        /// Differs from LoggaCodiceUtente only in the byte written.
        /// </summary>
        public bool LoggaCodiceInstallatore()
        {
            byte[] r = new byte[1];
            byte res = 0xFF;

            if (this.PortaSeriale == 0xFF)
                return false;

            r[0] = (byte)0x0A;
            res = write_d_d(r, 1, 0x20003, 0, this.PortaSeriale);
            if (res == 0)
                return true;
            else
                return false;
        }

        /// <summary>
        /// Returns the PIN of code slot quale as decimal digits read from six bytes at
        /// df_pin_codici + 6 * quale, skipping 0xFF bytes; slot 2 starts at offset 12. An empty
        /// string means an invalid port, a failed read (after its message) or a slot of all 0xFF.
        /// </summary>
        public string LeggiPIN(int quale)
        {
            byte res = 0xFF;
            string res2 = "";

            if (this.PortaSeriale == 0xFF)
                return "";

            byte[] r = new byte[6];
            res = read_d_d(r, 6, Convert.ToUInt32(this.MappaRam("df_pin_codici") + 6 * quale), 254, this.PortaSeriale);
            if (res == 0)
            {
                for (byte i = 0; i < 6; i++)
                    if (r[i] != 0xFF) res2 += r[i].ToString();
            }
            else
            {
                MessaggioErrore(res, 0);
                res2 = "";
            }
            return res2;

        }
        #endregion


    }
}
