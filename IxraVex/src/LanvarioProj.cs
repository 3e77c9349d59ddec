/*
 * Sorts list-view rows and talks to alarm-panel hardware through native libraries and a channel
 * object. ImageTextComparer orders ListViewItems by image index first and then by text, using
 * NumberCaseInsensitiveComparer so that digit-only text sorts by numeric value. Comm_SmartLiving
 * keeps connection settings, opens a handle through smartliving.dll or transfer.dll according to a
 * connection-type string, and sends every read through read_d_d, where a result of 0 means
 * success. Comm_SmartLine must be opened before any read, because only open creates its Channel.
 * It then reads a firmware signature so that the RAM address map matching the detected release is
 * loaded before the model byte is read.
 */
using System;
using System.Text;
using System.Collections;
using System.Data;
using System.Windows.Forms;
using System.Threading;
using System.Data.SqlClient;

using System.Runtime.InteropServices;

namespace IxraVex
{
    /// <summary>
    /// Both arguments are cast to ListViewItem, so any other type throws InvalidCastException. A
    /// lower ImageIndex always sorts first, for example 0 before 2, and the text is compared only
    /// when the indices are equal.
    /// </summary>
    public class ImageTextComparer : IComparer
    {
        /// <summary>
        /// This is typed as the derived class on purpose, so its numeric-aware Compare is the one
        /// called rather than the base method.
        /// </summary>
        private NumberCaseInsensitiveComparer ObjectCompare;
        public ImageTextComparer()
        {
            ObjectCompare = new NumberCaseInsensitiveComparer();
        }
        public int Compare(object x, object y)
        {
            int cmpResult;
            int firstImage, lastImage;
            ListViewItem itemx = (ListViewItem)x;
            firstImage = itemx.ImageIndex;

            ListViewItem itemy = (ListViewItem)y;
            lastImage = itemy.ImageIndex;

            // Items with image indices 1 and 3 give -1 without looking at their text. Two items
            // sharing index 2 with texts "9" and "10" reach the text comparer, which puts "9"
            // first.
            if (firstImage < lastImage)
                cmpResult = -1;
            else if (firstImage == lastImage)
                cmpResult = ObjectCompare.Compare(itemx.Text, itemy.Text);
            else
                cmpResult = 1;

            return (cmpResult);
        }
    }
    /// <summary>
    /// This Compare hides the base method instead of overriding it. Numeric ordering therefore
    /// applies only when the call goes through a reference of this type.
    /// </summary>
    public class NumberCaseInsensitiveComparer : System.Collections.CaseInsensitiveComparer
    {
        public NumberCaseInsensitiveComparer()
        {
        }
        public int Compare(object x, object y)
        {
            int nx, ny;
            // Both values must be strings made only of digits and must also parse as int. "10"
            // against "9" compares 10 with 9, so the result is positive. An empty string passes
            // IsWholeNumber but fails TryParse. Digit strings above int.MaxValue also fail
            // TryParse, and "-5" contains a non-digit, so all of these fall back to text
            // comparison.
            if (x is string && IsWholeNumber((string)x) && int.TryParse((string)x, out nx) && y is string && IsWholeNumber((string)y) && int.TryParse((string)y, out ny))
            {
                // The parsed integers are passed to the base comparer, which compares non-string
                // values with the default comparer instead of comparing text.
                return base.Compare(nx, ny);
            }
            else
            {
                return base.Compare(x, y);
            }
        }
        /// <summary>
        /// Returns true when no character lies outside 0-9, which includes the empty string. The
        /// pattern is compiled again on every call.
        /// </summary>
        private bool IsWholeNumber(string strNumber)
        {
            System.Text.RegularExpressions.Regex objNotWholePattern = new System.Text.RegularExpressions.Regex("[^0-9]");
            return !objNotWholePattern.IsMatch(strNumber);
        }
    }

    /// <summary>
    /// The connection-type string picks the path: "0" uses read_seriale_tentativi, "1" uses
    /// smartliving.dll, "2" uses transfer.dll, and "4" uses MyCloud. "3" and any unrecognised value
    /// do no I/O at all.
    /// </summary>
    internal class Comm_SmartLiving
    {
        /// <summary>
        /// Holds CommSettings[4].HandleCloud, which the cloud read receives by ref so that an
        /// updated handle stays in this shared structure.
        /// </summary>
        private globaldef.globaldatatype _DatiGlobali;

        [DllImport("smartliving.dll", CharSet = CharSet.Ansi, CallingConvention = CallingConvention.Cdecl, SetLastError = true)]
        private static extern Int32 net_sl_open_lorvivo(Byte[] IPAdress, Int32 port, Byte[] user, Byte[] Pass);
        [DllImport("smartliving.dll", CharSet = CharSet.Ansi, CallingConvention = CallingConvention.Cdecl, SetLastError = true)]
        private static extern Int32 net_sl_open_allsystem(Byte[] IPAdress, Int32 port, Byte[] user, Byte[] Pass);
        [DllImport("smartliving.dll", CharSet = CharSet.Ansi, CallingConvention = CallingConvention.Cdecl, SetLastError = true)]
        private static extern Int32 net_sl_open(Byte[] IPAdress, Int32 port);
        [DllImport("smartliving.dll", CharSet = CharSet.Ansi, CallingConvention = CallingConvention.Cdecl, SetLastError = true)]
        private static extern Int32 net_sl_close(Int32 fd);
        [DllImport("smartliving.dll", CharSet = CharSet.Ansi, CallingConvention = CallingConvention.Cdecl, SetLastError = true)]
        private static extern Int32 net_sl_read(byte[] Punt, Int32 AddrStart, Int32 Num, Byte Device, Byte NumDevice, Byte[] IPAdress, Int32 port, Int32 sockfd, Byte[] user, Byte[] Pass);



        [DllImport("transfer.dll", CharSet = CharSet.Ansi, CallingConvention = CallingConvention.Cdecl, SetLastError = true)]
        private static extern Int32 open_w(Byte[] IPAdress, Byte[] pass, Int32 port);
        [DllImport("transfer.dll", CharSet = CharSet.Ansi, CallingConvention = CallingConvention.Cdecl, SetLastError = true)]
        private static extern Int32 close_w();
        [DllImport("transfer.dll", CharSet = CharSet.Ansi, CallingConvention = CallingConvention.Cdecl, SetLastError = true)]
        private static extern Int32 read_w(byte[] Punt, Int32 AddrStart, Int32 Num, Byte Device, Byte NumDevice, Byte encrypt_in, Byte encrypt_out, byte Times);

        [DllImport("transfer.dll", CharSet = CharSet.Ansi, CallingConvention = CallingConvention.Cdecl, SetLastError = true)]
        private static extern byte read_seriale_tentativi(byte[] Punt, int addr_start, int num, byte device, byte num_dev, byte seriale, byte modem, byte pacchetto, byte tentativi, uint forza_popup);


        [DllImport("transfer.dll", CharSet = CharSet.Ansi, CallingConvention = CallingConvention.Cdecl, SetLastError = true)]
        private static extern Int32 probe_serial_speed(byte seriale, byte versione);


        /// <summary>
        /// ipaddress, User and Pass are filled by ApriConnessione and passed again on every
        /// net_sl_read call, so they stay null if no connection was opened.
        /// </summary>
        private byte[] ipaddress;
        private byte[] User;
        private byte[] Pass;

        private const byte EEPROM = 255;
        private const byte EEFLASH = 254;
        private const byte RAM = 0;
        private const byte PROXY = 1;
        private const byte TASTIERA = 2;
        private const byte EXPANDER = 3;

        #region "Variabili di utilizzo"

        private string _TipoConnessione = "";
        private string _Address = "";
        private string _UserName = "";
        private string _Password = "";
        private string _Par0 = "";
        private string _Par1 = "";

        /// <summary>
        /// Handle returned by the open calls. read_d_d passes it to net_sl_read and
        /// ChiudiConnessione passes it to net_sl_close.
        /// </summary>
        private int fd = 0;
        private int porta = 0;
        #endregion

        /// <summary>
        /// Opens the connection at once, so the native open calls run during construction.
        /// </summary>
        public Comm_SmartLiving(globaldef.globaldatatype DatiGlobali, string TipoConnessione, string Address, string UserName, string Password, string Par0, string Par1)
        {
            _UserName = UserName;
            _Password = Password;
            _Par0 = Par0;
            _Par1 = Par1;
            _Address = Address;
            _TipoConnessione = TipoConnessione;
            _DatiGlobali = DatiGlobali;
            ApriConnessione();
        }

        /// <summary>
        /// Leaves _TipoConnessione empty, so read_d_d matches no case and returns 0.
        /// </summary>
        public Comm_SmartLiving()
        {

        }
        /// <summary>
        /// Reads 12 bytes from address 0x4000 with device 0. The connection types that do no I/O
        /// also return 0, so this reports true for them as well.
        /// </summary>
        public bool TestLettura()
        {
            byte[] Punt = new byte[12];
            byte resp = read_d_d(Punt, 12, 0x4000, 12, 0, 0, 0, 0);
            if(resp ==0)
            {
                return true;
            }
            else
            {
                return false;
            }

        }
        /// <summary>
        /// The port number is the name with "COM" removed, so "COM3" gives 3. A non-numeric rest
        /// throws FormatException and a value above 255 throws OverflowException. Only connection
        /// type "0" uses this value.
        /// </summary>
        public bool TestLettura(string seriale)
        {
            byte[] Punt = new byte[12];
            byte resp;
            byte p_ser = Convert.ToByte(seriale.Replace("COM", ""));
            resp = read_d_d(Punt, 12, 0x4000, 12, 0, 0, p_ser, 0);
            if (resp == 0)
            {
                return true;
            }
            else
            {
                return false;
            }

        }
        public void ApriConnessione()
        {
            Personal.personalSettings _settings = new Personal.personalSettings();
            switch (_TipoConnessione)
            {
                case "1":
                    System.Text.Encoding ascii = new System.Text.ASCIIEncoding();

                    // Address has the form "host[:port]". For example "panel:6000" gives host
                    // "panel" and port 6000, while "panel" alone gives the default 5004. A
                    // non-numeric port makes Convert.ToInt32 throw.
                    string[] address_split = _Address.Split(':');
                    ipaddress = ascii.GetBytes((address_split[0].Trim()));


                    // The 16-byte arrays are replaced straight away. Their real length is the
                    // trimmed text padded with NUL up to at least 16 bytes, and longer input stays
                    // longer.
                    User = new byte[16];
                    Pass = new byte[16];
                    User = ascii.GetBytes((_UserName.Trim().PadRight(16, '\0')));
                    Pass = ascii.GetBytes((_Password.Trim().PadRight(16, '\0')));

                    if (address_split.Length > 1)
                    {
                        porta = Convert.ToInt32(address_split[1].Trim());
                    }
                    else
                    {
                        porta = 5004;
                    }

                    // The first matching setting wins, so isLorvivo takes precedence over isSIM and
                    // isAllSystem.
                    if (_settings.isLorvivo)
                        fd = net_sl_open_lorvivo(ipaddress, porta, User, Pass);
                    else if (_settings.isSIM)
                        fd = net_sl_open(ipaddress, porta);
                    else if (_settings.isAllSystem)
                        fd = net_sl_open_allsystem(ipaddress, porta, User, Pass);
                    else fd = net_sl_open(ipaddress, porta);

                    break;
                case "2":   //Internet
                    System.Text.Encoding ASCII = new System.Text.ASCIIEncoding();
                    string[] address = _Address.Split(':');
                    // Unlike type "1", the host bytes here are NUL-padded to at least 250
                    // characters before they reach open_w.
                    ipaddress = ASCII.GetBytes((address[0].Trim().PadRight(250, '\0')));
                    Pass = new byte[16];
                    Pass = ASCII.GetBytes((_Password.Trim().PadRight(16, '\0')));
                    if (address.Length > 1)
                    {
                        porta = Convert.ToInt32(address[1].Trim());
                    }
                    else
                    {
                        porta = 5004;
                    }

                    fd = open_w(ipaddress, Pass, porta);
                    // A nonzero result from open_w leads to one close_w call, a one-second pause
                    // and a second open. Whatever the second open returns is kept in fd.
                    if (fd != 0)
                    {
                        close_w();
                        Thread.Sleep(1000);
                        fd = open_w(ipaddress, Pass, porta);
                    }
                    break;
                case "3":   
                    break;
            }
        }
        /// <summary>
        /// Type "1" closes the stored fd handle, while close_w takes no handle. The other types
        /// close nothing here.
        /// </summary>
        public void ChiudiConnessione()
        {
            int resp = 0;
            switch (_TipoConnessione)
            {
                case "1":

                    resp = net_sl_close(fd);
                    break;

                case "2":
                    resp = close_w();
                    break;

            }
        }
        private void ImpostaVelocitaBus(Byte Seriale)
        {
            Byte Versione = 0;

            // Version 1 is chosen only when _Par0 starts with "6.0", and every other value gives
            // 0. A _Par0 shorter than three characters makes Substring throw.
            switch (_Par0.Substring(0, 3))
            {
                case "6.0":
                    Versione = 1;
                    break;
            }


            int Ret;

            Ret = probe_serial_speed(Seriale, Versione);
        }
        /// <summary>
        /// Returns 0 for success. Types "1" and "2" turn a negative native length, or any
        /// exception, into 1, while types "0" and "4" return the native or cloud result unchanged.
        /// In every branch the count passed on is len.
        /// </summary>
        private byte read_d_d(byte[] Punt, int len, Int32 AddrStart, Int32 Num, Byte Device, Byte num_dev, byte seriale, byte modem)
        {
            Personal.personalSettings _settings = new Personal.personalSettings();

            byte response = 0;
            Int32 length = 0;
            byte Stato = 0;

            switch (_TipoConnessione)
            {
                case "0":
                    // pacchetto and tentativi are fixed at 0x40 and 1, and the last argument is
                    // len + 1 converted to uint.
                    response = read_seriale_tentativi(Punt, AddrStart, len, Device, num_dev, seriale, modem, 0x40, 1, Convert.ToUInt32(len + 1));
                    break;
                case "1":
                    try
                    {
                        length = -1;
                        Stato = 0;

                        // Besides the fd handle, the address, port and credentials are passed
                        // again on every read.
                        length = net_sl_read(Punt, AddrStart, len, Device, num_dev, ipaddress, porta, fd, User, Pass);

                        if (length < 0)
                            response = 0x01;   //errore su comunicazione
                        else response = 0x00;  //comunicazione ok. Non arriva nessun parametro dalla DLL che mi indica un nak
                    }
                    catch
                    {
                        response = 0x01;
                    }
                    break;
                case "2":

                    try
                    {
                        byte encrypt_in;
                        byte encrypt_out;

                        // When _Par0 is "1" and _Par1 has at least four characters, each of the
                        // first four characters is parsed as one digit. "1234" gives encrypt_in =
                        // 96+1+2 = 99 and encrypt_out = 96+3+4 = 103. A non-digit character throws
                        // FormatException, which the catch below turns into 1. A shorter _Par1
                        // uses the fixed pair, and any other _Par0 sends zeros.
                        if (_Par0 == "1")
                        {
                            if (_Par1 != "" && _Par1.Length >= 4)
                            {
                                byte[] password = new byte[4];
                                password[0] = Convert.ToByte(_Par1.Substring(0, 1));
                                password[1] = Convert.ToByte(_Par1.Substring(1, 1));
                                password[2] = Convert.ToByte(_Par1.Substring(2, 1));
                                password[3] = Convert.ToByte(_Par1.Substring(3, 1));
                                encrypt_in = (byte)(96 + password[0] + password[1]);
                                encrypt_out = (byte)(96 + password[2] + password[3]);
                            }
                            else
                            {
                                encrypt_in = 0x4B;
                                encrypt_out = 0xD9;
                            }
                        }
                        else
                        {
                            encrypt_in = 0x00;
                            encrypt_out = 0x00;
                        }
                        length = -1;
                        length = read_w(Punt, AddrStart, len, Device, num_dev, encrypt_in, encrypt_out, 1);
                        if (length < 0)
                            response = 0x01;   //errore su comunicazione
                        else response = 0x00;  //comunicazione ok. Non arriva nessun parametro dalla DLL che mi indica un nak
                    }
                    catch
                    {
                        response = 0x01;
                    }
                    break;
                case "3":     //Seriale locale
                    break;
                case "4":  //CLOUD
                    // This branch has no try block, so exceptions from MyCloud reach the caller.
                    // It also indexes CommSettings[4], so the array needs at least five entries.
                    myLib.MyCloud mCloud = new myLib.MyCloud();

                    response = mCloud.read_d(_settings.centrale5_Url_Api_Cloud, _settings.centrale5_Url_Data_Cloud, ref Punt, AddrStart, len, Device, num_dev, _Address, ref _DatiGlobali.CommSettings[4].HandleCloud, _Par0, _Par1,"");
                    break;
            }
            return response;
        }

    }

    /// <summary>
    /// Call order: construct, then open or openComm to create the channel, then init_com_rw or
    /// LeggiReleaseFirmware to load the RAM map. Only after that do LeggiModello and any map-based
    /// reads use correct addresses.
    /// </summary>
    internal class Comm_SmartLine
    {

    #region "Variabili di utilizzo"
    private globaldef.globaldatatype.SerialTCPSettings _DatiSeriale;
    private globaldef.globaldatatype.StringheGlobaliType _StringheGlobali;
	private Channel canale;
    private System.Windows.Forms.ToolStripProgressBar progress_bar;
	protected Centrale4.general.Tag_RAM_Globale Suck_RAM;
    private globaldef.globaldatatype _datiglob;


    /// <summary>
    /// LeggiReleaseFirmware returns COMM_OK on success, but -1 rather than COMM_ERROR on failure.
    /// </summary>
    public const Byte COMM_OK = 0;
    public const Byte COMM_ERROR = 3;

    public const Byte MODE_READ = 0;
    public const Byte MODE_WRITE = 1;

    /// <summary>
    /// Address of the signature block, from which four bytes are read with a fixed address that
    /// does not depend on the release.
    /// </summary>
    public const uint _FirmaHardware_RAM_1 = 0xFED2;

    /// <summary>
    /// Only PortName is set on this port before it is handed to Channel.
    /// </summary>
    System.IO.Ports.SerialPort mySerial = new System.IO.Ports.SerialPort();

    #region RamMap
        /// <summary>
        /// Holds RAM start addresses for one firmware release. Releases 1 and 2 differ only in
        /// _Modello (0x0AB4 against 0x0AB6) and _Logger (0x0AB6 against 0x0AB8).
        /// </summary>
        public class RamMap
        {
            public UInt32 _Centrale;
            public UInt32 _DataOra;
            public UInt32 _Festivita;
            public UInt32 _Timers;
            public UInt32 _Equazioni;
            public UInt32 _Zone;
            public UInt32 _OUT;
            public UInt32 _SchedaEstinzione;
            public UInt32 _Varie;
            public UInt32 _Blocco;
            public Int32 _BloccoLenght;
            public UInt32 _Modello;
            public UInt32 _Logger;
            public byte _LEN_LOGGER_ELEMENT;
            public UInt32 _SmartLanF;
            public RamMap()
            {
            }
            public void InitRamMap(string release)
            {
                // Only these exact strings match. byteToStrRev can return "2.1" for 0x21, which
                // matches no case and leaves every field at its previous value, or at zero on a
                // new map.
                switch (release)
                {
                    case "1":
                    case "1.0":
                    case "1.00":

                        _Centrale = 0x2A30;
                        _DataOra = 0x0800;
                        _Festivita = 0x2A4D;
                        _Timers = 0x29A0;
                        _Equazioni = 0x2A98;
                        _Zone = 0x2400;
                        _OUT = 0x2B0F;
                        _SchedaEstinzione = 0x0000;
                        _BloccoLenght = 0x0004;
                        _Blocco = 0x2A34;
                        _Varie = 0x2BF0;
                        _Modello = 0x0AB4;
                        _Logger = 0x0AB6;
                        _LEN_LOGGER_ELEMENT = 0x07;
                        _SmartLanF = 0x2BE2;
                        break;
                    case "2":
                    case "2.0":
                    case "2.00":
                        _Centrale = 0x2A30;
                        _DataOra = 0x0800;
                        _Festivita = 0x2A4D;
                        _Timers = 0x29A0;
                        _Equazioni = 0x2A98;
                        _Zone = 0x2400;
                        _OUT = 0x2B0F;
                        _SchedaEstinzione = 0x0000;
                        _BloccoLenght = 0x0004;
                        _Blocco = 0x2A34;
                        _Varie = 0x2BF0;
                        _Modello = 0x0AB6;
                        _Logger = 0x0AB8;
                        _LEN_LOGGER_ELEMENT = 0x07;
                        _SmartLanF = 0x2BE2;
                        break;
                }
            }
        }

    #endregion

    public Int32 read_timeout = 30000;
    /// <summary>
    /// Passed to every channel read as its last argument.
    /// </summary>
    public Int32 rewr_delay = 100;
    /// <summary>
    /// All addresses stay zero until InitRamMap runs, so LeggiModello called before that reads from
    /// address 0.
    /// </summary>
    Comm_SmartLine.RamMap MappaRam = new Comm_SmartLine.RamMap();

	#endregion

    #region "Funzioni di comunicazione"
    /// <summary>
    /// fl_stop is static, so resetting it here affects every instance.
    /// </summary>
    public Comm_SmartLine(Centrale4.general.Tag_RAM_Globale ram, globaldef.globaldatatype DatiGlobali)
    {
        Suck_RAM = ram;
        _datiglob = DatiGlobali;
        fl_stop = false;
    }
    /// <summary>
    /// panel and NumCentrale are not passed on, and the result is 0 whether or not the channel
    /// opened.
    /// </summary>
    public int open(globaldef.globaldatatype.SerialTCPSettings DatiSeriale, globaldef.globaldatatype.StringheGlobaliType StringheGlobali, Byte panel, Byte NumCentrale)
    {
        open(DatiSeriale, StringheGlobali);
        return 0;
    }
    public int openComm(globaldef.globaldatatype.SerialTCPSettings DatiSeriale, globaldef.globaldatatype.StringheGlobaliType StringheGlobali)
    {
        open(DatiSeriale, StringheGlobali);
        fl_stop = false;
        return 0;
    }
    /// <summary>
    /// If setting PortName throws, the port name falls back to "COM1". TipoComm 0 opens the channel
    /// in mode 0 on the serial port name, and any other value opens it in mode 1 on the IP address,
    /// closing it again when open returns a negative value.
    /// </summary>
    public void open(globaldef.globaldatatype.SerialTCPSettings DatiSeriale, globaldef.globaldatatype.StringheGlobaliType StringheGlobali)
    {
        _DatiSeriale = DatiSeriale;
        _StringheGlobali = StringheGlobali;

        try
        {
            mySerial.PortName = _DatiSeriale.SerialeLocale.NumPorta;
        }
        catch
        {
            mySerial.PortName = "COM1";
        }

        canale = new Channel(mySerial, 2);
        if (_DatiSeriale.TipoComm == 0)
        {
            canale.open(0, _DatiSeriale.SerialeLocale.NumPorta, _DatiSeriale.MaxTent, (Byte)_DatiSeriale.LenFrame);
        }
        else
        {
            if (canale.open(1, _DatiSeriale.IPAddress, _DatiSeriale.MaxTent, (Byte)_DatiSeriale.LenFrame) < 0)
            {
                canale.close();
            }
        }
    }
    public void close()
    {
        canale.close();
    }
    /// <summary>
    /// Reads the signature with panel 0. A nonzero result closes the channel and is returned. On
    /// success, both modes return 0.
    /// </summary>
    public int init_com_rw(int mode, bool codice, ref Centrale4.general.T_FirmaHardware release)
    {
        int ret = 1;
        ret = LeggiReleaseFirmware(ref release, 0); //Identifica modello, marchio e release
        if (ret != 0)
        {
            close();
            return ret;
        }
        if (mode == MODE_READ)
            return 0;
        return ret;
    }
    /// <summary>
    /// The high nibble is the major number and the low nibble the minor, so 0x23 gives "2.3" and
    /// 0x1A gives "1.10". A high nibble of 0 always gives "1.00", whatever the low nibble is.
    /// </summary>
    public string byteToStrRev(byte Rev)
    {
        Byte v0 = 0;
        Byte v1 = 0;
        v0 = Convert.ToByte((Rev & 0xF0) >> 4);
        v1 = Convert.ToByte(Rev & 0x0F);
        if (v0 == 0) return "1.00";
        return v0 + "." + v1;
    }
    /// <summary>
    /// Reads one byte at the map's _Modello address and returns 0 when the read fails or throws.
    /// </summary>
    public byte LeggiModello()
    {
        try
        {
            byte Modello = 0;
            int ret = 0;
            int Num = 1;
            byte[] Rel = new byte[1];

            ret = this.canale.read(ref Rel, ref Num, MappaRam._Modello, 0, _DatiSeriale.TimeOut, rewr_delay);
            if (ret > 0)
                Modello = Rel[0];
            return Modello;
        }
        catch
        {
            return 0x00;
        }
    }
    public int LeggiReleaseFirmware(ref Centrale4.general.T_FirmaHardware FirmaHardware, byte panel)
    {
        // The buffer has room for 50 bytes, but only the four signature bytes are requested: type,
        // release, language and brand, in that order.
        Byte[] FirmaRev = new Byte[50];
        int Num = 4;
        int ret;
        string relFW = "";

        ret = this.canale.read(ref FirmaRev, ref Num, _FirmaHardware_RAM_1, panel, _DatiSeriale.TimeOut, rewr_delay);
        if (ret > 0)
        {
            relFW = byteToStrRev(FirmaRev[1]);

            System.Globalization.NumberFormatInfo provider = new System.Globalization.NumberFormatInfo();
            // Setting "." as the decimal separator lets strings such as "2.3" parse the same way
            // under any system culture.
            provider.NumberDecimalSeparator = ".";
            Double dblRelease = double.Parse(relFW, provider);


            Personal.personalSettings _settings = new Personal.personalSettings();

            // The map must be loaded before LeggiModello below, because the model address depends
            // on the release.
            MappaRam.InitRamMap(relFW);
            FirmaHardware.Release = relFW;
            FirmaHardware.Tipo = FirmaRev[0];
            FirmaHardware.Lingua = FirmaRev[2];
            FirmaHardware.Marchio = FirmaRev[3];

            // 0x02 maps to model 0. Every other value, including 0x24 and the 0 returned by a
            // failed read, maps to model 1.
            switch (LeggiModello())
            {
                case 0x02:
                    FirmaHardware.Modello = 0;
                    break;
                case 0x24:
                    FirmaHardware.Modello = 1;
                    break;
                default:
                    FirmaHardware.Modello = 1;
                    break;
            }
            return COMM_OK;
        }
        else
        {
            return -1;
        }
    }

    #endregion
    /// <summary>
    /// Static, so shared by every Comm_SmartLine. The constructor and openComm reset it to false.
    /// </summary>
    public static bool fl_stop = false;
}
}
