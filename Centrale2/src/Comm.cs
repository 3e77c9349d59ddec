/*
 * Reads and writes a fire panel's settings over a Channel that runs on a serial port or an
 * Ethernet address, using fixed-size blocks at addresses from a RamMap, and copies results into a
 * shared Tag_RAM_Globale. One of the open overloads must run first: it stores the connection
 * settings and builds a new channel. The longer overloads also subscribe the channel's refresh
 * event and attach a progress bar. init_com_rw takes the panel token and reads the firmware
 * release before programming work, and finish_com_rw ends it. Loop-device queries follow a fixed
 * order: stop the loop, write a command frame, flag the scheduler, wait, check busy and fault
 * bits, then read one data byte. The bulk readers chain single reads, stop at the first failure,
 * and decode big-endian multi-byte fields.
 */
using System;
using System.Linq;
using System.Threading;
using System.Text;
using System.Windows.Forms;
using System.IO.Ports;
using Infragistics.Win.UltraWinProgressBar;

namespace Centrale2
{
    public partial class Comm
    {
        /// <summary>
        /// Set by open(DatiSeriale, StringheGlobali); its TimeOut is passed to every channel read
        /// and write in this class.
        /// </summary>
        globaldef.globaldatatype.SerialTCPSettings _DatiSeriale;
        globaldef.globaldatatype.StringheGlobaliType _StringheGlobali;
        globaldef.globaldatatype.DatiAnagrafici _Cliente; 
        /// <summary>
        /// Replaced by a new Channel on each call to open, so any method that touches it before the
        /// first open throws NullReferenceException.
        /// </summary>
        Channel channel;
        Channel a { get { return channel; } }
        /// <summary>
        /// Only its PortName is set here; the port object itself is handed to each new Channel.
        /// </summary>
        SerialPort mySerial = new SerialPort();
        /// <summary>
        /// Supplies every device address used below, so all reads and writes depend on this one
        /// map.
        /// </summary>
        RamMap MappaRam = new RamMap();
        /// <summary>
        /// Either progress bar may stay null; init_pb checks each one before using it.
        /// </summary>
        UltraProgressBar progress_bar;
        ToolStripProgressBar progress_barSt;
        /// <summary>
        /// Shared with the Channel and written by init_com_rw, which stores a panel's firmware
        /// release in FirmaHardware[NumCentrale].
        /// </summary>
        protected general.Tag_RAM_Globale Suck_RAM;
        public int read_timeout = 30000;
        /// <summary>
        /// Passed as the last argument of every channel read and write in this class.
        /// </summary>
        public int rewr_delay = 100;

        public Comm(general.Tag_RAM_Globale ram)
        {
            Suck_RAM = ram;
            fl_stop = false;
        }

        /// <summary>
        /// Writes the single byte 0x02 to _Loop_Owner on panel 0. Returns 0 when the channel
        /// reports a positive count and -1 otherwise.
        /// </summary>
        private int BloccaLoop()
        {
            int len = 0;
            int result=0;
            byte[] buffer = null;

            len = 1;
            buffer = new byte[len];
            buffer[0] = 0x02;
            result = channel.write(ref buffer, ref len, MappaRam._Loop_Owner, 0, _DatiSeriale.TimeOut, this.rewr_delay);
            if (result <= 0) return -1;
            return 0;

        }

        /// <summary>
        /// Read-modify-write of the one-byte scheduler flags on panel 0. The byte is read first so
        /// that only bit 2 changes and the other flags are written back as they were read. Returns
        /// -1 if either transfer reports zero or less.
        /// </summary>
        private int ExecByPC()
        {
            int len = 0;
            int result = 0;
            byte[] buffer = null;

            len = 1;
            buffer = new byte[len];
            result = channel.read(ref buffer, ref len, MappaRam._Loop_SchedulerFlags, 0, _DatiSeriale.TimeOut, this.rewr_delay);
            if (result <= 0) return -1;
            len = 1;
            buffer[0] = myLib.general.SetBit(buffer[0], 2, true);
            result = channel.write(ref buffer, ref len, MappaRam._Loop_SchedulerFlags, 0, _DatiSeriale.TimeOut, this.rewr_delay);
            if (result <= 0) return -1;
            return 0;
        }

        /// <summary>
        /// Builds a 7-byte frame with Address in byte 0, Cmd in byte 5 and Data in byte 6. Bytes 1
        /// to 4 stay zero from the new array. The frame goes to _Loop_Address, and then ExecByPC
        /// flags it. The return value reflects only the frame write; ExecByPC's result is not
        /// checked.
        /// </summary>
        private int EseguiComando(byte Address, byte Cmd, byte Data)
        {
            int len = 0;
            int result = 0;
            byte[] buffer = null;

            len = 7;
            buffer = new byte[len];
            buffer[0] = Address;
            buffer[5] = Cmd;
            buffer[6] = Data;
            result = channel.write(ref buffer, ref len, MappaRam._Loop_Address, 0, _DatiSeriale.TimeOut, this.rewr_delay);
            if (result <= 0) return -1;

            ExecByPC();
            return 0;
        }

        /// <summary>
        /// Queries one value from a loop device. It sends CMD_ENQUIRY_IN_PASSING with the wanted
        /// command as its data byte, then CMD_NONE, waits 150 ms, and then checks three conditions:
        /// busy (bit 4 of the first status byte), read fault (bit 1 of the second status byte) and
        /// command fault (bit 2 of the scheduler flags). Only when all three are clear does it read
        /// one byte from _Loop_Data into Res. On any failure Res is left untouched and -1 is
        /// returned.
        /// </summary>
        private int ComandoLettura(byte Address, byte cmd, ref byte Res)
        {
            int len = 0;
            int result = 0;
            byte[] buffer = null;
            bool FaultComando = false;
            bool FaultLettura = false;
            bool Busy = false;
            // The requested command travels as the Data byte of the enquiry frame, not as its Cmd
            // byte.
            result = EseguiComando(Address, (byte)Centrale2.loop_comandiSpecifici.CMD_ENQUIRY_IN_PASSING, cmd);
            if (result < 0) return -1;
            // A second frame with CMD_NONE and data 0 follows the enquiry; each call to
            // EseguiComando flags the scheduler again.
            result = EseguiComando(Address, (byte)Centrale2.loop_comandiSpecifici.CMD_NONE, 0);
            if (result < 0) return -1;

            // Fixed pause before polling status. It blocks the calling thread, so six queries in
            // LeggiInfoSensoreTalmenex add at least 900 ms.
            Thread.Sleep(150);

            len = 2;
            buffer = new byte[len];
            result = channel.read(ref buffer, ref len, MappaRam._Loop_StatusBusy, 0, _DatiSeriale.TimeOut, this.rewr_delay);
            // Like the other reads, this check rejects a result of 0 as well as negative
            // results.
            if (result <= 0) return -1;
            // The two status bytes are read in one transfer: index 0 carries the busy bit and
            // index 1 carries the read-fault bit.
            Busy = myLib.general.IsBitSet(buffer[0], 4);
            FaultLettura = myLib.general.IsBitSet(buffer[1], 1);

            len = 1;
            buffer = new byte[len];
            result = channel.read(ref buffer, ref len, MappaRam._Loop_SchedulerFlags, 0, _DatiSeriale.TimeOut, this.rewr_delay);
            if (result <= 0) return -1;
            // This is the same register and bit that ExecByPC sets; the code treats the bit still
            // being set as a command fault.
            FaultComando = myLib.general.IsBitSet(buffer[0], 2);

            // A busy device is treated the same as a fault: there is no retry, and the method
            // returns -1.
            if ((Busy == false) && (FaultComando == false) && (FaultLettura == false))
            {
                len = 1;
                buffer = new byte[len];
                result = channel.read(ref buffer, ref len, MappaRam._Loop_Data, 0, _DatiSeriale.TimeOut, this.rewr_delay);
                if (result <= 0)
                {
                    return -1;
                }
                Res = buffer[0];
                return 0;
            }
            else
            {
                return -1;
            }

        }

        /// <summary>
        /// Fills Info[0] with a timestamp, Info[1] with the product code and Info[2] with the alarm
        /// threshold, all as text. Info must have at least three elements. Any exception, such as
        /// LogAddr above 255 failing in Convert.ToByte or an Info array that is too short, ends in
        /// the catch and returns -1. Entries filled before a failure stay filled.
        /// </summary>
        public int LeggiInfoSensoreTalmenex(int LogAddr, ref string[] Info)
        {
            int result = 0;
            byte[]mdData=new byte[4];
            byte Byte = 0;
            UInt32 ImusecData = 0;

            try
            {
                // Its return value is not checked, so the queries run even if this write fails.
                BloccaLoop();


                // The four IMUSEC reads fill mdData[0] to mdData[3]; the first command read
                // becomes the least significant byte.
                result = ComandoLettura(Convert.ToByte(LogAddr), (byte)Centrale2.loop_comandiSpecifici.CMD_IMUSEC_9, ref mdData[0]);
                if (result < 0) return -1;

                result = ComandoLettura(Convert.ToByte(LogAddr), (byte)Centrale2.loop_comandiSpecifici.CMD_IMUSEC_8, ref mdData[1]);
                if (result < 0) return -1;
                result = ComandoLettura(Convert.ToByte(LogAddr), (byte)Centrale2.loop_comandiSpecifici.CMD_IMUSEC_7, ref mdData[2]);
                if (result < 0) return -1;
                result = ComandoLettura(Convert.ToByte(LogAddr), (byte)Centrale2.loop_comandiSpecifici.CMD_IMUSEC_6, ref mdData[3]);
                if (result < 0) return -1;

                // mdData[3] is the most significant byte. Example: mdData = {0x01, 0x02, 0x03,
                // 0x04} gives 0x04030201, which is 67305985 seconds.
                ImusecData = (UInt32)(((UInt32)mdData[3] << 24) | ((UInt32)mdData[2] << 16) | ((UInt16)mdData[1] << 8) | mdData[0]);

                // The value is counted in seconds from midnight on 1 January 2000. Example: a
                // value of 16 gives 00:00:16 on that day.
                DateTime Data = Microsoft.VisualBasic.DateAndTime.DateSerial(2000, 1, 1);
                Data = Data.AddSeconds(ImusecData);
                // DateTime.ToString uses the current culture, so the text format depends on the
                // machine's regional settings.
                Info[0] = Data.ToString();

                result = ComandoLettura(Convert.ToByte(LogAddr), (byte)Centrale2.loop_comandiSpecifici.CMD_ENQ_PRODUCT_CODE, ref Byte);
                if (result < 0) return -1;
                Info[1] = Byte.ToString();

                result = ComandoLettura(Convert.ToByte(LogAddr), (byte)Centrale2.loop_comandiSpecifici.CMD_ENQUIRY_ALARM_THRESHOLD, ref Byte);
                if (result < 0) return -1;
                Info[2] = Byte.ToString();

                return 0;
            }
            catch
            {
                return -1;
            }
        }

        /// <summary>
        /// Opens the channel and subscribes Event_Handler, without a progress bar. The base open
        /// must run first, because it creates the channel that the subscription is attached to.
        /// </summary>
        public int open(globaldef.globaldatatype.SerialTCPSettings DatiSeriale, globaldef.globaldatatype.StringheGlobaliType StringheGlobali, byte panel, byte NumCentrale, globaldef.globaldatatype.DatiAnagrafici Cliente)
        {
            open(DatiSeriale, StringheGlobali);
            channel.RefreshEvent += new RefreshEventHandler(this.Event_Handler);
            fl_stop = false;
            _Cliente = Cliente;
            return 0;
        }

        /// <summary>
        /// Stores the ToolStrip bar before the base open, so that the new Channel receives it.
        /// </summary>
        public int open(globaldef.globaldatatype.SerialTCPSettings DatiSeriale, globaldef.globaldatatype.StringheGlobaliType StringheGlobali, ToolStripProgressBar pb, byte panel, byte NumCentrale, globaldef.globaldatatype.DatiAnagrafici Cliente)
        {
            progress_barSt = pb;
            progress_barSt.Value = 0;
            open(DatiSeriale, StringheGlobali);
            _Cliente = Cliente;
            channel.RefreshEvent += new RefreshEventHandler(this.Event_Handler);
            fl_stop = false;
            // Leaves the bar at Int32.MaxValue until a later init_pb call sets the real range.
            if (progress_barSt != null)
                progress_barSt.Maximum = Int32.MaxValue;
            return 0;
        }
        /// <summary>
        /// The Channel constructor is given progress_barSt, not progress_bar, so this
        /// UltraProgressBar is only set up through init_pb here.
        /// </summary>
        public int open(globaldef.globaldatatype.SerialTCPSettings DatiSeriale, globaldef.globaldatatype.StringheGlobaliType StringheGlobali, UltraProgressBar pb, byte panel, byte NumCentrale)
        {
            
            progress_bar = pb;
            progress_bar.Value = 0;
            open(DatiSeriale, StringheGlobali);
            channel.RefreshEvent += new RefreshEventHandler(this.Event_Handler);
            fl_stop = false;
            if (progress_bar != null)
                progress_bar.Maximum = Int32.MaxValue;
            return 0;
        }
        /// <summary>
        /// Same as the previous overload, without panel and NumCentrale.
        /// </summary>
        public int open(globaldef.globaldatatype.SerialTCPSettings DatiSeriale, globaldef.globaldatatype.StringheGlobaliType StringheGlobali, UltraProgressBar pb)
        {

            progress_bar = pb;
            progress_bar.Value = 0;
            open(DatiSeriale, StringheGlobali);
            channel.RefreshEvent += new RefreshEventHandler(this.Event_Handler);
            fl_stop = false;
            if (progress_bar != null)
                progress_bar.Maximum = Int32.MaxValue;
            return 0;
        }

        /// <summary>
        /// Runs on every channel refresh. Application.DoEvents pumps the Windows Forms message
        /// queue so the UI keeps repainting during long transfers. Input handlers can therefore run
        /// while a transfer is still in progress.
        /// </summary>
        public void Event_Handler(Object source)
        {
            Application.DoEvents();
        }

        /// <summary>
        /// Applies the same range and value to every bar that is not null. Everything sits in one
        /// try block, so an exception on the ToolStrip bar (for example, a Value outside the new
        /// range) skips the Ultra bar. All exceptions are swallowed.
        /// </summary>
        public void init_pb(int max, int min, int value)
        {
            try
            {
                if (progress_barSt != null)
                {
                    progress_barSt.Maximum = max;
                    progress_barSt.Minimum = min;
                    progress_barSt.Value = value;
                }

                if (progress_bar != null)
                {
                    progress_bar.Maximum = max;
                    progress_bar.Minimum = min;
                    progress_bar.Value = value;
                }
            }
            catch
            { 
                
            }
        }


        /// <summary>
        /// Stores the settings and builds a new Channel every time it is called. The Channel is
        /// given the serial port, progress_barSt and Suck_RAM, and is opened according to TipoComm.
        /// </summary>
        public void open(globaldef.globaldatatype.SerialTCPSettings DatiSeriale, globaldef.globaldatatype.StringheGlobaliType StringheGlobali)
        {
            _DatiSeriale = DatiSeriale;
            _StringheGlobali = StringheGlobali;
            try
            {
                // The PortName setter throws on a name it rejects, and then COM1 is used instead.
                mySerial.PortName = _DatiSeriale.SerialeLocale.NumPorta;
            }
            catch
            {
                mySerial.PortName="COM1";
            }
            channel = new Channel(mySerial, 0, progress_barSt, Suck_RAM);
            if (_DatiSeriale.TipoComm == globaldef.globaldatatype.tipoconnessioneEnum.Seriale)
            {
                // In the serial branch the return value of channel.open is not checked.
                channel.open(globaldef.globaldatatype.tipoconnessioneEnum.Seriale, _DatiSeriale.SerialeLocale.NumPorta, _DatiSeriale.MaxTent, (byte)_DatiSeriale.LenFrame);

            }
            else
            {
                // In the Ethernet branch a negative open result closes the channel at once. The
                // channel object stays assigned, so later calls still find a non-null channel.
                if (channel.open(globaldef.globaldatatype.tipoconnessioneEnum.Ethernet, _DatiSeriale.IPAddress, _DatiSeriale.MaxTent, (byte)_DatiSeriale.LenFrame) < 0)
                {
                    channel.close();
                }
            }

        }
        public void close()
        {
            channel.close();
        }

        public const byte COMM_OK = 0x0;
        public const byte COMM_ERROR = 0x3;
        public const byte MODE_READ = 0x00;
        public const byte MODE_WRITE = 0x01;

        public const byte PROGR_RAM = 0x00;
        public const byte PROGR_EPROM = 0x02;

        public const UInt32 _FirmaHardware_RAM_1 = (uint)0x200000;
        /// <summary>
        /// Prepares a panel for a read or write session. It takes the token (with or without a
        /// code), handles two special results, reads the firmware release, and for mode 1 enters
        /// programming. Returns 0 for mode 0 once the release read succeeds. Otherwise it returns a
        /// Channel_codes value or the failing result; the channel is closed when a release read
        /// fails.
        /// </summary>
        public int init_com_rw(byte panel, byte NumCentrale, int mode, bool codice)
        {
            int result = 1;

            // Both calls go through the same token lock on the panel; codice only selects which
            // variant is used.
            if (codice)
                result = channel.__blocco_token(panel);
            else
                result = channel.__blocco_token_noCode(panel);

            // A generic error releases the token before the code is returned.
            if (result == (int)Channel_codes.ERR_GENERALE_GENERICO)
            {
                channel.__sblocco_token(panel);
                return (int)Channel_codes.ERR_GENERALE_GENERICO;
            }

            // When a soft lock is reported, the global release is read on panel 0 first. If
            // _leggi_blocco_token then confirms the lock, ERR_SOFTLOCK_SET is returned. Otherwise
            // the session carries on as if the token had been taken.
            if (result == (int)Channel_codes.ERR_SOFTLOCK_SET)
            {
                general.T_FirmaHardware softwareCommunicationRev = new general.T_FirmaHardware();
                result = LeggiReleaseFirmware(ref softwareCommunicationRev, 0); // read global release
                if (result == 0)
                {
                    if (channel._leggi_blocco_token(globaldef.globaldatatype.ConfigurazioneProtocolloEnum.PROTOCOL_NR, MappaRam) == true) //in configurazione nativa localizzo blocco centrale;
                        return (int)Channel_codes.ERR_SOFTLOCK_SET;
                }
                else
                {
                    close();
                    return result;
                }
            }

            // With 255 the release is read into a throwaway structure; any other value stores it
            // in Suck_RAM.FirmaHardware, which must have an element at that index.
            if (NumCentrale == 255) // comunicazione generale : utilizzo MODIPULATORE SP per tutte le centrali
            {
                general.T_FirmaHardware softwareCommunicationRev = new general.T_FirmaHardware();
                result = LeggiReleaseFirmware(ref softwareCommunicationRev, panel);
            }
            else
            {   // comunicazione singola centrale
                result = LeggiReleaseFirmware(ref Suck_RAM.FirmaHardware[NumCentrale], panel);
            }

            if (result != (int)Channel_codes.COMM_OK)
            {
                close();
                return result;
            }

            // Only mode 1 enters programming. A failed go_prog releases the token, and its result
            // is returned further down.
            if (mode == 1)
            {
                result = channel.go_prog(panel);
                if (result != (int)Channel_codes.COMM_OK)
                    channel.__sblocco_token(panel);
            }

            // Mode 0 returns success even though result may still hold a non-zero release-read
            // value. It can't in practice, because a non-OK release read already returned above.
            if (mode == 0)
                return 0;

            return result;
        }

        /// <summary>
        /// Releases the token by default.
        /// </summary>
        public int finish_com_rw(byte panel, int mode)
        {
            return channel.finish_com_rw(panel, mode, true);
        }

        public int finish_com_rw(byte panel, int mode, bool sblocca)
        {
            return channel.finish_com_rw(panel, mode, sblocca);
        }

        /// <summary>
        /// Always returns 1 and does nothing with panel.
        /// </summary>
        public int enter_prog(byte panel)
        {
            return 1;
        }


        /// <summary>
        /// Always returns 1 and does nothing with panel.
        /// </summary>
        public int exit_prog(byte panel)
        {
            return 1;
        }

        /// <summary>
        /// Reads the panel label with PROTOCOL_NW into a 256-byte buffer and succeeds only when the
        /// read count is positive. The first 19 bytes are decoded as ASCII, where bytes above 0x7F
        /// become '?'. When CirillicConversion is on, 20 bytes go to convert2language instead. On
        /// failure the label stays unchanged.
        /// </summary>
        public bool LeggiDescrizioneCentrale(ref general.Tag_RAM_Globale _SP_RAM, byte _NumCentrale, byte panel)
        {
            ASCIIEncoding encoding = new ASCIIEncoding();
            byte[] temp = new byte[256];
            
            bool retval = true;

            retval &= (LeggiLabelCentrale(ref temp, panel, globaldef.globaldatatype.ConfigurazioneProtocolloEnum.PROTOCOL_NW) > 0);
            if (retval)
            {
                _SP_RAM.ConfigurazionePannelli[_NumCentrale].Label = encoding.GetString(temp, 0, 19);
                if (general.CirillicConversion())
                {
                    byte[] bt = new byte[20];
                    for (int i = 0; i < bt.Length; i++)
                    {
                        bt[i] = temp[i];
                    }
                    _SP_RAM.ConfigurazionePannelli[_NumCentrale].Label = convert2language(bt);
                }
                return true;
            }
            else
                return false;
        }

        /// <summary>
        /// Like LeggiDescrizioneCentrale, but byte 0 of the reply is a flag byte and the label
        /// starts at byte 1. Bit 7 of the flag byte sets IsPresente to true. A clear bit leaves
        /// IsPresente as it was, so it is never reset to false here.
        /// </summary>
        public bool LeggiPresenzaCentrale(ref general.Tag_RAM_Globale _SP_RAM, byte _NumCentrale, byte panel)
        {
            ASCIIEncoding encoding = new ASCIIEncoding();
            byte[] temp = new byte[256];

            bool retval = true;

            retval &= (LeggiLabelCentraleAndPresence(ref temp, panel, globaldef.globaldatatype.ConfigurazioneProtocolloEnum.PROTOCOL_NW) > 0);
            if (retval)
            {
                _SP_RAM.ConfigurazionePannelli[_NumCentrale].Label = encoding.GetString(temp, 1, 19);
                if (general.CirillicConversion())
                {
                    byte[] bt = new byte[20];
                    for (int i = 0; i < bt.Length; i++)
                    {
                        // The loop is offset by one so that it skips the flag byte: bt[0] holds
                        // temp[1] and bt[19] holds temp[20].
                        bt[i] = temp[i+1];
                    }
                    _SP_RAM.ConfigurazionePannelli[_NumCentrale].Label = convert2language(bt);
                }
                if ((temp[0] & 0x80) == 0x80)
                    _SP_RAM.ConfigurazionePannelli[_NumCentrale].IsPresente = true;

                return true;
            }
            else
                return false;
        }

        /// <summary>
        /// Picks a code page from the English name of the current input language: windows-1251 when
        /// the name contains Russian or Bulgarian, and windows-1250 otherwise. Any exception falls
        /// back to windows-1250, so enc is always assigned on return.
        /// </summary>
        public void LanguageEncoding(ref Encoding enc)
        {
            Encoding defaultEncoding = Encoding.Default;
            String bodyName=defaultEncoding.BodyName;

            try
            {
                if (InputLanguage.CurrentInputLanguage.Culture.EnglishName.Contains("Russian"))
                {
                    enc = Encoding.GetEncoding("windows-1251");      // cirallic and Russian
                }
                else if(InputLanguage.CurrentInputLanguage.Culture.EnglishName.Contains("Bulgarian"))
                {
                    enc = Encoding.GetEncoding("windows-1251");      // cirallic and Russian
                }
                else
                {
                    enc = Encoding.GetEncoding("windows-1250");      // eastern europe
                }
                
            }
            catch (Exception e2)
            {
                enc = Encoding.GetEncoding("windows-1250");
            }
        }
        /// <summary>
        /// Maps one byte to a display string and may rewrite the byte in place. Bytes 0x21 to 0x7A
        /// return the same ASCII character and leave the byte unchanged. The listed higher codes
        /// each return one Cyrillic letter and replace the byte with another value. Any other byte,
        /// including space, returns an empty string and is left unchanged. Example: 0xA0 returns
        /// "Б" and sets buffer to 0xC1.
        /// </summary>
        public string NewConvert2Charmap(ref byte buffer)
        {
            string str = "";

            switch (buffer)
            {
                // These assignments write back the value that was just matched, so they have the
                // same effect as the later cases that omit them.
                case 0x21:
                    str = "!";
                    buffer = 0x21;
                    break;
                case 0x22:
                    str = "\"";
                    buffer = 0x22;
                    break;
                case 0x23:
                    str = "#";
                    buffer = 0x23;
                    break;
                case 0x24:
                    str = "$";
                    buffer = 0x24;
                    break;
                case 0x25:
                    str = "%";
                    buffer = 0x25;
                    break;
                case 0x26:
                    str = "&";
                    buffer = 0x26;
                    break;
                case 0x27:
                    str = "\'";
                    buffer = 0x27;
                    break;
                case 0x28:
                    str = "(";
                    buffer = 0x28;
                    break;
                case 0x29:
                    str = ")";
                    buffer = 0x29;
                    break;
                case 0x2A:
                    str = "*";
                    buffer = 0x2A;
                    break;
                case 0x2B:
                    str = "+";
                    buffer = 0x2B;
                    break;
                case 0x2C:
                    str = ",";
                    buffer = 0x2C;
                    break;
                case 0x2D:
                    str = "-";
                    buffer = 0x2D;
                    break;
                case 0x2E:
                    str = ".";
                    buffer = 0x2E;
                    break;
                case 0x2F:
                    str = "/";
                    buffer = 0x2F;
                    break;
                case 0x30:
                    str = "0";
                    buffer = 0x30;
                    break;
                case 0x31:
                    str = "1";
                    buffer = 0x31;
                    break;
                case 0x32:
                    str = "2";
                    break;
                case 0x33:
                    str = "3";
                    break;
                case 0x34:
                    str = "4";
                    break;
                case 0x35:
                    str = "5";
                    break;
                case 0x36:
                    str = "6";
                    break;
                case 0x37:
                    str = "7";
                    break;
                case 0x38:
                    str = "8";
                    break;
                case 0x39:
                    str = "9";
                    break;
                case 0x3A:
                    str = ":";
                    break;
                case 0x3B:
                    str = ";";
                    break;
                case 0x3C:
                    str = "<";
                    break;
                case 0x3D:
                    str = "=";
                    break;
                case 0x3E:
                    str = ">";
                    break;
                case 0x3F:
                    str = "?";
                    break;
                case 0x40:
                    str = "@";
                    break;
                case 0x41:
                    str = "A";
                    break;
                case 0x42:
                    str = "B";
                    break;
                case 0x43:
                    str = "C";
                    break;
                case 0x44:
                    str = "D";
                    break;
                case 0x45:
                    str = "E";
                    break;
                case 0x46:
                    str = "F";
                    break;
                case 0x47:
                    str = "G";
                    break;
                case 0x48:
                    str = "H";
                    break;
                case 0x49:
                    str = "I";
                    break;
                case 0x4A:
                    str = "J";
                    break;
                case 0x4B:
                    str = "K";
                    break;
                case 0x4C:
                    str = "L";
                    break;
                case 0x4D:
                    str = "M";
                    break;
                case 0x4E:
                    str = "N";
                    break;
                case 0x4F:
                    str = "O";
                    break;
                case 0x50:
                    str = "P";
                    break;
                case 0x51:
                    str = "Q";
                    break;
                case 0x52:
                    str = "R";
                    break;
                case 0x53:
                    str = "S";
                    break;
                case 0x54:
                    str = "T";
                    break;
                case 0x55:
                    str = "U";
                    break;
                case 0x56:
                    str = "V";
                    break;
                case 0x57:
                    str = "W";
                    break;
                case 0x58:
                    str = "X";
                    break;
                case 0x59:
                    str = "Y";
                    break;
                case 0x5A:
                    str = "Z";
                    break;
                case 0x5B:
                    str = "[";
                    break;
                case 0x5C:
                    str = "\\";
                    break;
                case 0x5D:
                    str = "]";
                    break;
                case 0x5E:
                    str = "^";
                    break;
                case 0x5F:
                    str = "_";
                    break;
                case 0x60:
                    str = "`";
                    break;
                case 0x61:
                    str = "a";
                    break;
                case 0x62:
                    str = "b";
                    break;
                case 0x63:
                    str = "c";
                    break;
                case 0x64:
                    str = "d";
                    break;
                case 0x65:
                    str = "e";
                    break;
                case 0x66:
                    str = "f";
                    break;
                case 0x67:
                    str = "g";
                    break;
                case 0x68:
                    str = "h";
                    break;
                case 0x69:
                    str = "i";
                    break;
                case 0x6A:
                    str = "j";
                    break;
                case 0x6B:
                    str = "k";
                    break;
                case 0x6C:
                    str = "l";
                    break;
                case 0x6D:
                    str = "m";
                    break;
                case 0x6E:
                    str = "n";
                    break;
                case 0x6F:
                    str = "o";
                    break;
                case 0x70:
                    str = "p";
                    break;
                case 0x71:
                    str = "q";
                    break;
                case 0x72:
                    str = "r";
                    break;
                case 0x73:
                    str = "s";
                    break;
                case 0x74:
                    str = "t";
                    break;
                case 0x75:
                    str = "u";
                    break;
                case 0x76:
                    str = "v";
                    break;
                case 0x77:
                    str = "w";
                    break;
                case 0x78:
                    str = "x";
                    break;
                case 0x79:
                    str = "y";
                    break;
                case 0x7A:
                    str = "z";
                    break;
                // From here the byte is rewritten; matching a key never leaves the input value in
                // place.
                case 0xA0:
                    str = "Б";
                    buffer = 0xc1;
                    break;
                case 0xA1:
                    buffer = 0xc3;
                    str = "Г";
                    break;
                case 0xA2:
                    buffer = 0xc5;
                    str = "Ё";
                    break;
                case 0xA3:
                    buffer = 0xc6;
                    str = "Ж";
                    break;
                case 0xA4:
                    buffer = 0xc7;
                    str = "З";
                    break;
                case 0xA5:
                    buffer = 0xc8;
                    str = "И";
                    break;
                case 0xA6:
                    buffer = 0xc9;
                    str = "Й";
                    break;
                case 0xA7:
                    buffer = 0xcb;
                    str = "Л";
                    break;
                case 0xA8:
                    buffer = 0xcf;
                    str = "П";
                    break;
                case 0xA9:
                    buffer = 0xf3;
                    str = "У";
                    break;
                case 0xAA:
                    str = "Ф";
                    buffer = 0xf4;
                    break;
                case 0xAB:
                    str = "Ч";
                    buffer = 0xd3;
                    break;
                case 0xAC:
                    str = "Ш";
                    buffer = 0xd8;
                    break;
                case 0xAD:
                    str = "Ъ";
                    buffer = 0xda;
                    break;
                case 0xAE:
                    str = "Ы";
                    buffer = 0xdb;
                    break;
                case 0xAF:
                    str = "Э";
                    buffer = 0xdd;
                    break;
                case 0xB0:
                    str = "Ю";
                    buffer = 0xde;
                    break;
                case 0xB1:
                    str = "Я";
                    buffer = 0xdf;
                    break;
                case 0xB2:
                    str = "Ϭ";
                    buffer = 0xe1;
                    break;
                case 0xB3:
                    str = "в";
                    buffer = 0xe2;
                    break;
                case 0xB4:
                    str = "г";
                    buffer = 0xe3;
                    break;
                case 0xB5:
                    str = "ё";
                    buffer = 0xb8;
                    break;
                case 0xB6:
                    str = "ж";
                    buffer = 0xe6;
                    break;
                case 0xB7:
                    str = "з";
                    buffer = 0xe7;
                    break;
                case 0xB8:
                    str = "и";
                    buffer = 0xe8;
                    break;
                case 0xB9:
                    str = "й";
                    buffer = 0xe9;
                    break;
                case 0xBA:
                    str = "к";
                    buffer = 0xea;
                    break;
                case 0xBB:
                    str = "л";
                    buffer = 0xeb;
                    break;
                case 0xBC:
                    str = "м";
                    buffer = 0xec;
                    break;
                case 0xBD:
                    str = "н";
                    buffer = 0xed;
                    break;
                case 0xBE:
                    str = "п";
                    buffer = 0xef;
                    break;
                case 0xBF:
                    str = "т";
                    buffer = 0xf2;
                    break;
                case 0xC0:
                    str = "ч";
                    buffer = 0xf7;
                    break;
                case 0xC1:
                    str = "ш";
                    buffer = 0xf8;
                    break;
                case 0xC2:
                    str = "ъ";
                    buffer = 0xfa;
                    break;
                case 0xC3:
                    str = "ы";
                    buffer = 0xfb;
                    break;
                case 0xC4:
                    str = "ь";
                    buffer = 0xfc;
                    break;
                case 0xC5:
                    str = "э";
                    buffer = 0xfd;
                    break;
                case 0xC6:
                    str = "ю";
                    buffer = 0xfe;
                    break;
                case 0xC7:
                    str = "я";
                    buffer = 0xff;
                    break;
                case 0xD5:
                    str = "х";
                    buffer = 0xf5;
                    break;
                case 0xE0:
                    str = "Д";
                    buffer = 0xc4;
                    break;
                case 0xE1:
                    str = "Ц";
                    buffer = 0xd6;
                    break;
                case 0xE2:
                    str = "Щ";
                    buffer = 0xd9;
                    break;
                case 0xE3:
                    str = "д";
                    buffer = 0xe4;
                    break;
                case 0xE4:
                    str = "ф";
                    buffer = 0xf4;
                    break;
                case 0xE5:
                    str = "ц";
                    buffer = 0xf6;
                    break;
                case 0xE6:
                    str = "щ";
                    buffer = 0xf9;
                    break;
                case 0xEF:
                    str = "о";
                    buffer = 0xee;
                    break;
                default:
                    break;



            }
            return str;
        }
        /// <summary>
        /// Reads the general panel configuration into ConfigurazionePannelli[_NumCentrale] in a
        /// fixed order. The steps are the label, four 2-byte times, the 18 sound masks, the
        /// PanelOptions byte and the 4-byte fault date. Each successful step writes its field
        /// before the next read, so after a failure the fields read earlier keep their new values
        /// and false is returned.
        /// </summary>
        public bool LeggiDatiGenerale(ref general.Tag_RAM_Globale _SP_RAM, byte _NumCentrale, byte panel)
        {
            int stepPb = 26;
            

                 // Sets the progress range to 0..26, starting at 0.
                 init_pb(stepPb * 1 + 0, 0, 0);

            
            ASCIIEncoding encoding = new ASCIIEncoding();
            byte[] temp = new byte[256];
            bool retval = true;

            // The label read here uses PROTOCOL_DX, unlike the PROTOCOL_NW reads in the methods
            // above.
            retval &= (LeggiLabelCentrale(ref temp, panel, globaldef.globaldatatype.ConfigurazioneProtocolloEnum.PROTOCOL_DX) > 0);
            if (retval)
            {
                _SP_RAM.ConfigurazionePannelli[_NumCentrale].Label = encoding.GetString(temp, 0, 19);
                if (general.CirillicConversion())
                {
                    byte[] bt = new byte[20];
                    for (int i = 0; i < bt.Length; i++)
                    {
                        bt[i] = temp[i];
                    }
                    _SP_RAM.ConfigurazionePannelli[_NumCentrale].Label = convert2language(bt);
                }
                // Each read reuses the same 256-byte temp and overwrites its leading bytes, so
                // every field must be decoded before the next read.
                retval &= (LeggiAutoSilenceTime(ref temp, panel) > 0);
            }
            else
                return false;
            if (retval)
            {
                // Two-byte big-endian value. Example: temp = {0x01, 0x2C} gives 1 * 256 + 44 =
                // 300.
                _SP_RAM.ConfigurazionePannelli[_NumCentrale].AutoSilenceTime
                     = (UInt16)(temp[0] * 256 + temp[1]);
                retval &= (LeggiBloccoTacitazione(ref temp, panel) > 0);
            }
            else
                return false;
            if (retval)
            {
                _SP_RAM.ConfigurazionePannelli[_NumCentrale].LockSilenceTime
                     = (UInt16)(temp[0] * 256 + temp[1]);
                retval &= (LeggiFiltroPostReset(ref temp, panel) > 0);
            }
            else
                return false;
            if (retval)
            {
                _SP_RAM.ConfigurazionePannelli[_NumCentrale].PostResetQuietTime
                    = (UInt16)(temp[0] * 256 + temp[1]);
                retval &= (LeggiSbloccoTacitazione(ref temp, panel) > 0);
            }
            else
                return false;
            if (retval)
            {
                _SP_RAM.ConfigurazionePannelli[_NumCentrale].ClearSilenceTime
                     = (UInt16)(temp[0] * 256 + temp[1]);
                // The 18 sound-mask bytes stay in temp while PanelOptions is read into a separate
                // buffer, so the read below does not disturb them.
                retval &= LeggiSuonerie(ref temp, panel);
            }
            else
                return false;

            int len = 1;
            byte[] buffer = new byte[1];
            // Preloading with the current value has no effect on success, because the read
            // overwrites the buffer; on failure the field is not updated.
            buffer[0] = _SP_RAM.ConfigurazionePannelli[_NumCentrale].PanelOptions;
            // This read runs even when LeggiSuonerie failed; a zero or negative count clears
            // retval and skips the mask copy.
            int result = channel.read(ref buffer, ref len, MappaRam._PanelPrg + 14, panel, _DatiSeriale.TimeOut, this.rewr_delay);
            if (result <= 0) retval = false;
            else _SP_RAM.ConfigurazionePannelli[_NumCentrale].PanelOptions = buffer[0];

            if (retval)
            {
                // Index order follows the 18-byte block read by LeggiSuonerie, from temp[0] for
                // SndFire to temp[17] for SndSignal.
                _SP_RAM.ConfigurazionePannelli[_NumCentrale].MaskSoundPrg.SndFire = temp[0];
                _SP_RAM.ConfigurazionePannelli[_NumCentrale].MaskSoundPrg.SndDoubleFire = temp[1];
                _SP_RAM.ConfigurazionePannelli[_NumCentrale].MaskSoundPrg.SndEvacuate = temp[2];
                _SP_RAM.ConfigurazionePannelli[_NumCentrale].MaskSoundPrg.SndExtinction = temp[3];
                _SP_RAM.ConfigurazionePannelli[_NumCentrale].MaskSoundPrg.SndInhibit = temp[4];
                _SP_RAM.ConfigurazionePannelli[_NumCentrale].MaskSoundPrg.SndRelease = temp[5];
                _SP_RAM.ConfigurazionePannelli[_NumCentrale].MaskSoundPrg.SndPreAlarm = temp[6];
                _SP_RAM.ConfigurazionePannelli[_NumCentrale].MaskSoundPrg.SndWaterFlow = temp[7];
                _SP_RAM.ConfigurazionePannelli[_NumCentrale].MaskSoundPrg.SndEarlyWarning = temp[8];
                _SP_RAM.ConfigurazionePannelli[_NumCentrale].MaskSoundPrg.SndFault = temp[9];
                _SP_RAM.ConfigurazionePannelli[_NumCentrale].MaskSoundPrg.SndSupervisory = temp[10];
                _SP_RAM.ConfigurazionePannelli[_NumCentrale].MaskSoundPrg.SndMonitor = temp[11];
                _SP_RAM.ConfigurazionePannelli[_NumCentrale].MaskSoundPrg.SndDrill = temp[12];
                _SP_RAM.ConfigurazionePannelli[_NumCentrale].MaskSoundPrg.SndVoice = temp[13];
                _SP_RAM.ConfigurazionePannelli[_NumCentrale].MaskSoundPrg.SndDisable = temp[14];
                _SP_RAM.ConfigurazionePannelli[_NumCentrale].MaskSoundPrg.SndTest = temp[15];
                _SP_RAM.ConfigurazionePannelli[_NumCentrale].MaskSoundPrg.SndGroup = temp[16];
                _SP_RAM.ConfigurazionePannelli[_NumCentrale].MaskSoundPrg.SndSignal = temp[17];
                retval &= LeggiFaultDate(ref temp, panel);
            }
            if (retval)
            {
                // Four-byte big-endian value. Example: temp = {0x00, 0x01, 0x00, 0x00} gives
                // 65536.
                _SP_RAM.ConfigurazionePannelli[_NumCentrale].EventoManutenzione
                     = (UInt32)((UInt32)temp[0] * 256 * 256 * 256 + (UInt32)temp[1] * 256 * 256 + (UInt32)temp[2] * 256 + (UInt32)temp[3]);
            }
            else
                return false;

            return retval;
        }

        /// <summary>
        /// Writes 2 bytes into the block for loop nLoop. Example: nLoop 1 gives _LoopsRt + 8676 +
        /// 8724 + 10 = _LoopsRt + 17410. The +10 places these bytes right after the 10-byte
        /// passing-command block used by ScriviPassingCmd and LeggiPassingCmd.
        /// </summary>
        public bool ForzaPilotaggioLoop(ref byte[] temp, byte panel, byte nLoop)
        {
            int len = 2;
            int retval = channel.write(ref temp, ref len, (uint)(MappaRam._LoopsRt + 2 * 4338 + nLoop * 8724 + 10), panel, _DatiSeriale.TimeOut, this.rewr_delay);
            if (retval > 0)
            {
                return true;
            }
            else
                return false;
        }

        /// <summary>
        /// Reads 2 bytes from _20msTimer. Success requires a positive count; 0 counts as failure,
        /// as in every wrapper below.
        /// </summary>
        public bool LeggiProgrammazione(ref byte[] temp, byte panel)
        {
            int len = 2;
            int retval = channel.read(ref temp, ref len, MappaRam._20msTimer, panel, _DatiSeriale.TimeOut, this.rewr_delay);
            if (retval > 0)
	        {
                return true;
            }
            else
                return false;
        }

        /// <summary>
        /// Writes 2 bytes to _Pc_Programming; temp must hold at least those 2 bytes.
        /// </summary>
        public bool ScriviProgrammazione(ref byte[] temp, byte panel)
        {
            int len = 2;
            int retval = channel.write(ref temp, ref len, MappaRam._Pc_Programming, panel, _DatiSeriale.TimeOut, this.rewr_delay);
            if (retval > 0)
            {
                return true;
            }
            else
                return false;
        }

        /// <summary>
        /// Writes the 10-byte passing command at the start of loop nLoop's block; the address math
        /// matches LeggiPassingCmd.
        /// </summary>
        public bool ScriviPassingCmd(ref byte[] temp, byte panel, byte nLoop)
        {
            int len = 10;
            int retval = channel.write(ref temp, ref len, (uint)(MappaRam._LoopsRt + 2 * 4338 + nLoop * 8724), panel, _DatiSeriale.TimeOut, this.rewr_delay);
            if (retval > 0)
            {
                return true;
            }
            else
                return false;
        }

        /// <summary>
        /// Reads back the same 10 bytes that ScriviPassingCmd writes.
        /// </summary>
        public bool LeggiPassingCmd(ref byte[] temp, byte panel, byte nLoop)
        {
            int len = 10;
            int retval = channel.read(ref temp, ref len, (uint)(MappaRam._LoopsRt + 2 * 4338 + nLoop * 8724), panel, _DatiSeriale.TimeOut, this.rewr_delay);
            if (retval > 0)
            {
                return true;
            }
            else
                return false;
        }

        /// <summary>
        /// Reads the 4 bytes that LeggiDatiGenerale decodes as a big-endian EventoManutenzione.
        /// </summary>
        private bool LeggiFaultDate(ref byte[] temp, byte panel)
        {
            int len = 4;
            int result = channel.read(ref temp, ref len, MappaRam._FaultDatePrg, panel, _DatiSeriale.TimeOut, this.rewr_delay);
            if (result > 0)
                return true;
            else
                return false;
        }

        /// <summary>
        /// Writes 4 bytes to the same address that LeggiFaultDate reads.
        /// </summary>
        private bool ScriviFaultDate(ref byte[] temp, byte panel)
        {
            int len = 4;
            int result = channel.write(ref temp, ref len, MappaRam._FaultDatePrg, panel, _DatiSeriale.TimeOut, this.rewr_delay);
            if (result > 0)
                return true;
            else
                return false;
        }

        /// <summary>
        /// Reads the 18-byte sound-mask block; temp must hold at least 18 bytes.
        /// </summary>
        private bool LeggiSuonerie(ref byte[] temp, byte panel)
        {
            int len = 18;
            int retval = channel.read(ref temp, ref len, MappaRam._MaskSoundPrg, panel, _DatiSeriale.TimeOut, this.rewr_delay);
            if (retval > 0)
                return true;
            else
                return false;
        }

        /// <summary>
        /// Writes the same 18-byte block in the order that LeggiDatiGenerale reads it.
        /// </summary>
        private bool ScriviSuonerie(ref byte[] temp, byte panel)
        {
            int len = 18;
            int retval = channel.write(ref temp, ref len, MappaRam._MaskSoundPrg, panel, _DatiSeriale.TimeOut, this.rewr_delay);
            if (retval > 0)
                return true;
            else
                return false;
        }
    }
}
