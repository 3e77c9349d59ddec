/*
 * Reads and writes a panel's programming over a Channel opened on a serial port or a TCP address.
 * It turns byte blocks at panel memory addresses into the general structures held in
 * Tag_RAM_Globale, and back again. A session opens the channel with open or openComm. Then
 * init_com_rw calls LeggiReleaseFirmware, which checks the hardware signature and loads MappaRam
 * for the panel's release. Most block methods take their addresses from MappaRam, so that check
 * must come first. LeggiProgrammazione and ScriviProgrammazione run the block methods in a fixed
 * order and stop at the first one that returns false.
 */
using System;
using System.Text;
using System.Windows.Forms;
using System.IO.Ports;
using System.Runtime.InteropServices;
using globaldef;
using Infragistics.Win.UltraWinTree;
using Infragistics.Win.Misc;
using myLib;
using Microsoft.VisualBasic;
using Personal;
using System.Net.NetworkInformation;
using System.Drawing.Text;

namespace Centrale4
{
    class Comm
    {

        /// <summary>
        /// init_com_rw returns this value on success. It equals the 0 that LeggiReleaseFirmware
        /// returns when every signature check passes, so the two results can be compared directly
        /// without translation.
        /// </summary>
        public const Byte COMM_OK = 0;					// Comunicazione OK
        public const Byte COMM_ERROR= 3;				// COmunicazione in errore
       
        /// <summary>
        /// init_com_rw compares its mode argument against MODE_READ. By the time that comparison
        /// runs, the firmware check has already succeeded, so both modes lead to the same result of
        /// 0.
        /// </summary>
        public const byte MODE_READ = 0;
        public const byte MODE_WRITE = 1;

        

        /// <summary>
        /// Holds the panel memory addresses for one firmware release. Comm keeps a single instance
        /// in MappaRam, InitRamMap fills it during LeggiReleaseFirmware, and the block methods add
        /// their fixed offsets to these bases. Until InitRamMap matches a release, every field is
        /// 0, so a block method run earlier would address the start of panel memory plus its own
        /// offset.
        /// </summary>
        public class RamMap
        {
            /// <summary>
            /// Base of the general settings block. The methods below use these offsets: +0
            /// TimedFault (4 bytes), +8 power supply delay, +0x0A option byte, +0x0B dialer delay,
            /// +0x0C lock time, +13 night silence, +0x0E BusConfig, +15 reset time, +16 post-reset
            /// ignore time, +17 ExtBusConfig, +18 zone mask (5 bytes), +23 ViewRTMask (5 bytes) and
            /// +28 ConsoleRTView.
            /// </summary>
            public UInt32 _Centrale;
            /// <summary>
            /// Address of the 4-byte little-endian clock, counted in seconds from DateSerial(2000,
            /// 1, 1). LeggiCentrale_100, LeggiCentrale_200 and ScriviDataOra read and write it
            /// here.
            /// </summary>
            public uint _DataOra;
            /// <summary>
            /// Start of the holiday table. Each entry takes 5 bytes: day, 0-based month, year, day
            /// of week and endurance. Entry i sits at _Festivita + 5 * i, so entry 3 is at 10829 +
            /// 15 = 10844 under both maps.
            /// </summary>
            public uint _Festivita;
            /// <summary>
            /// Start of the timer table. Each timer takes 18 bytes, so timer i sits at _Timers + 18
            /// * i. For example, timer 2 starts at 10656 + 36 = 10692.
            /// </summary>
            public uint _Timers;
            /// <summary>
            /// Start of the equation table, 7 equations of 17 bytes each. Each equation holds eight
            /// 2-byte items (type, value) and then one window byte. Equation i therefore starts at
            /// _Equazioni + 17 * i, and equation 3 item 5 is at +51 + 10 = +61.
            /// </summary>
            public uint _Equazioni;
            /// <summary>
            /// Start of the zone table, 40 bytes per zone. The layout is: label at +0 (16 bytes),
            /// four times at +16, zone-line thresholds at +20, mode, option and signal at +24, IO
            /// thresholds at +27, and the IO mode block at +31. Zone id 20 starts at 9216 + 800 =
            /// 10016.
            /// </summary>
            public uint _Zone;
            /// <summary>
            /// Start of the output table, 9 bytes per output. Index 0 is the main output, indexes
            /// 1-4 are the Nacs blocks and indexes 5-10 are the SLevelOUT blocks, so index 10 sits
            /// at _OUT + 90.
            /// </summary>
            public uint _OUT;
            /// <summary>
            /// Base of the extinguishing card table, 17 bytes per card. Both release maps set it to
            /// 0, and LeggiSchedaEstinzione and ScriviSchedaEstinzione add index * 17 to it.
            /// </summary>
            public uint _SchedaEstinzione;
            /// <summary>
            /// The first byte of this block holds the extinguishing program id.
            /// LeggiIDProgrEstinzione and ScriviIDProgrEstinzione read and write that byte.
            /// </summary>
            public uint _Varie;
            public uint _Blocco;
            /// <summary>
            /// Buffer size for LeggiBlocco and ScriviBlocco. Both maps set it to 4, which matches
            /// the 4 bytes that LeggiBlocco decodes and the four zeros that ScriviBlocco sends for
            /// "0000".
            /// </summary>
            public int _BloccoLenght;
            public uint _Modello;
            /// <summary>
            /// Start of the standard event ring: 100 records of _LEN_LOGGER_ELEMENT bytes. The
            /// status byte that LeggiLogger reads is at _Logger + 700, which is 100 * 7, so the
            /// status byte directly follows the ring.
            /// </summary>
            public uint _Logger;
            /// <summary>
            /// Record stride for DecodificaLogger and for the lengths and offsets that LeggiLogger
            /// computes. Both maps set it to 7. The extended log uses a fixed 8 instead.
            /// </summary>
            public byte _LEN_LOGGER_ELEMENT;
            /// <summary>
            /// Address of the 28-byte network block that ParseDatiSmartLanREAD decodes and
            /// ParseDatiSmartLanWRITE builds.
            /// </summary>
            public uint _SmartLanF;
            public uint _TaraturaOrologio;
            /// <summary>
            /// Address of the single daylight-saving byte. Only the release 2 map sets it, and only
            /// LeggiCentrale_200 and ScriviCentrale_200 use it.
            /// </summary>
            public uint _DayLightTime;
            /// <summary>
            /// Address of the single extinguishing countdown byte. It is set only by the release 2
            /// map and is used by the release 2 read and write of the general settings.
            /// </summary>
            public UInt32 _ExtinctionCountdown;
            
            /// <summary>
            /// Maps a firmware release string to the panel memory addresses of each programming
            /// block. The strings are the ones byteToStrRev produces, such as "1.00" or "2.0". A
            /// release not listed changes nothing, so every field keeps its previous value, or 0 on
            /// a fresh map. Release 1 never sets _DayLightTime or _ExtinctionCountdown, so those
            /// keep whatever an earlier call left in them.
            /// </summary>
            public void InitRamMap(string release)
            {
                // Releases are matched as exact strings. byteToStrRev gives "1.00" when the high
                // nibble is 0, and otherwise "major.minor" with no padding. A raw byte of 0x21
                // therefore gives "2.1", which matches no case and leaves the map as it was.
                switch (release)
                {
                    case "1":
                    case "1.0":
                    case "1.00":
                                                            
                        _Centrale=10800; 
                        _DataOra=2048;
                        _Festivita=10829;                    
                        _Timers=10656;
                        _Equazioni=10904;
                        _Zone=9216;
                        _OUT=11023;
                        _SchedaEstinzione=0;
                        _Varie=11248;
                        _Blocco=10804;
                        // Four bytes, matching the fixed length that LeggiBlocco passes to
                        // GetString.
                        _BloccoLenght=4;
                        _Modello=2740;
                        _Logger=2742;
                        // Seven-byte records. DecodificaLogger reads time, event, subject and
                        // status from the first seven bytes of each record.
                        _LEN_LOGGER_ELEMENT = 7;                        
                        _SmartLanF = 11234;
                        _TaraturaOrologio = 0;
                        break;
                    case "2":
                    case "2.0":
                    case "2.00":
                        _Centrale = 10800;
                        _DataOra = 2048;
                        _Festivita = 10829;
                        _Timers = 10656;
                        _Equazioni = 10904;
                        _Zone = 9216;
                        _OUT = 11023;
                        _SchedaEstinzione = 0;
                        _Varie = 11248;
                        _Blocco = 10804;
                        _BloccoLenght = 4;
                        // Release 2 moves _Modello and _Logger two bytes higher than release 1. A
                        // wrong release therefore reads the model and the event log from the wrong
                        // place.
                        _Modello = 2742;
                        _Logger = 2744;
                        _LEN_LOGGER_ELEMENT = 7;                        
                        _SmartLanF = 11234;
                        // Only release 2 has a clock calibration address. Under the release 1 map,
                        // _TaraturaOrologio is 0, and Leggi/ScriviTaraturaOrologio would access
                        // address 0.
                        _TaraturaOrologio = 11262;
                        // Release 2 adds these two addresses. The release 1 branch never assigns
                        // them, so they stay 0 on a fresh map.
                        _DayLightTime = 11221;
                        _ExtinctionCountdown = 11200;
                        break;
                }
            }
        }
        /// <summary>
        /// Address of the 4-byte hardware signature. It is fixed rather than taken from RamMap
        /// because it is read before the release, and so the map, is known.
        /// </summary>
        public const UInt32 _FirmaHardware_RAM_1 = 65234;

        /// <summary>
        /// Stored by open. It supplies TimeOut for every channel read and write, and the port or IP
        /// address and retry settings when the channel opens.
        /// </summary>
        globaldef.globaldatatype.SerialTCPSettings _DatiSeriale;
        globaldef.globaldatatype.StringheGlobaliType _StringheGlobali;

        /// <summary>
        /// Built anew by each open call. Every block method reads and writes through it. Methods
        /// that wrap their body in try report false if they run before any open has created it.
        /// </summary>
        Channel channel;

        

        /// <summary>
        /// One SerialPort per Comm, reused by each open. open only sets its PortName and hands it
        /// to the new Channel.
        /// </summary>
        SerialPort mySerial = new SerialPort();

        public int read_timeout = 30000;
        /// <summary>
        /// Passed as the last argument to every channel read and write, next to the serial timeout
        /// from _DatiSeriale.
        /// </summary>
        public int rewr_delay = 100;

        /// <summary>
        /// Set by the five-argument open and by LeggiLoggerEXT, and written by init_pb. The block
        /// methods drive the pb passed to them instead.
        /// </summary>
        private ToolStripProgressBar progress_bar;      // progress bar
        /// <summary>
        /// Shared by every block method. LeggiReleaseFirmware reloads it on each successful
        /// signature check, so re-running init_com_rw against a panel with another release changes
        /// the addresses for all later calls.
        /// </summary>
        RamMap MappaRam = new RamMap();


        protected general.Tag_RAM_Globale Suck_RAM;
        /// <summary>
        /// Passed to every new Channel. ScriviProgrammazione also reads CommSettings[3] from it to
        /// decide whether to send command 6.
        /// </summary>
        globaldef.globaldatatype _datiglob;
        /// <summary>
        /// Customer record from the constructor. Firmware is the release expected by
        /// LeggiReleaseFirmware and chooses the layout in LeggiCentrale and ScriviCentrale.
        /// </summary>
        globaldef.globaldatatype.DatiAnagrafici _cliente;


        /// <summary>
        /// Costruttore classe
        /// </summary>
        /// <param name="ram"></param>
        /// <param name="DatiGlobali"></param>
        /// <param name="cliente"></param>
        public Comm(general.Tag_RAM_Globale ram, globaldef.globaldatatype DatiGlobali, ref globaldef.globaldatatype.DatiAnagrafici cliente)
        {
            // fl_stop is static, so resetting it here clears it for every Comm instance, not only
            // this one.
            Suck_RAM = ram; ;
            _datiglob = DatiGlobali;
            _cliente = cliente;
            fl_stop = false;
        }
     
        [DllImport("user32.dll")]
        static extern long GetKeyboardLayoutName(StringBuilder pwszKLID);
        [DllImport("user32.dll")]
        static extern long LoadKeyboardLayout(string pwszKLID, uint Flags);
        /// <summary>
        /// Metodo per aprire il canale di comnunicazione.
        /// </summary>
        /// <param name="DatiSeriale">tipo di comunicazione (seriale/tcp)</param>
        /// <param name="StringheGlobali">Lingua delle stringhe</param>
        public int open(globaldef.globaldatatype.SerialTCPSettings DatiSeriale, globaldef.globaldatatype.StringheGlobaliType StringheGlobali, ToolStripProgressBar pb, byte panel, byte NumCentrale)
        {
            // pb must not be null, because it is dereferenced here before the channel is opened.
            progress_bar = pb;
            progress_bar.Value = 0;
            open(DatiSeriale, StringheGlobali);
            // open has just built a new Channel, so the handler is attached to that fresh
            // instance. While the channel waits, its RefreshEvent then calls Application.DoEvents.
            channel.RefreshEvent += new RefreshEventHandler(Event_Handler);
            fl_stop = false;
            if (progress_bar != null)
                progress_bar.Maximum = Int32.MaxValue;
            
            return 0;
            
        }
        public int openComm(globaldef.globaldatatype.SerialTCPSettings DatiSeriale, globaldef.globaldatatype.StringheGlobaliType StringheGlobali)
        {
            open(DatiSeriale, StringheGlobali);
            channel.RefreshEvent += new RefreshEventHandler(Event_Handler);
            fl_stop = false;
            // The outcome of the channel open is not passed back from open. Callers get 0 here and
            // learn of a dead channel from the first read or write that fails.
            return 0;

        }
        /// <summary>
        /// Static, so it is shared by all instances. The constructor and both open methods set it
        /// back to false.
        /// </summary>
        public static Boolean fl_stop = false;
        /// <summary>
        /// Called by the channel while it waits. DoEvents keeps the window responsive, but it also
        /// lets other UI events run in the middle of a transfer.
        /// </summary>
        public void Event_Handler(object source)
        {
            Application.DoEvents();
        }
       
    
        /// <summary>
        /// Failures such as a value outside the new range, or a progress bar that was never
        /// assigned, are silently ignored.
        /// </summary>
        public void init_pb(int max, int min, int value)
        {
            // Maximum is assigned before Minimum and Value, so lowering the range and then setting
            // a value in it works in one call. Any failure leaves the bar partly updated.
            try
            {
                progress_bar.Maximum = max;
                progress_bar.Minimum = min;
                progress_bar.Value = value;
            }
            catch
            {
            }
        }
 
        /// <summary>
        /// Chooses the code page used for zone labels and the block code from the current keyboard
        /// input language. Russian or Bulgarian gives windows-1251, anything else windows-1253. The
        /// iso-8859-7 value the callers pass in is always replaced. A label read under one keyboard
        /// language and written under another is therefore converted with a different code page.
        /// </summary>
        public void LanguageEncoding(ref Encoding enc)
        {
            try
            {
                // EnglishName is a culture name such as "Russian (Russia)". A substring test
                // therefore matches every regional variant of the language.
                if (InputLanguage.CurrentInputLanguage.Culture.EnglishName.Contains("Russian"))
                {
                    //use cyrillic
                    enc = Encoding.GetEncoding("windows-1251");
                }
                else if (InputLanguage.CurrentInputLanguage.Culture.EnglishName.Contains("Bulgarian"))
                {
                    //use cyrillic
                    enc = Encoding.GetEncoding("windows-1251");
                }
                else
                {
                    //default to greek
                    enc = Encoding.GetEncoding("windows-1253");
                }
            }
            catch (Exception e)
            {
                // An exception while the input language is read, such as no current input
                // language, also selects windows-1253.
                enc = Encoding.GetEncoding("windows-1253");
            }
        }
        /// <summary>
        /// Metodo per aprire il canale di comnunicazione.
        /// </summary>
        /// <param name="DatiSeriale">tipo di comunicazione (seriale/tcp)</param>
        /// <param name="StringheGlobali">Lingua delle stringhe</param>
        public void open(globaldef.globaldatatype.SerialTCPSettings DatiSeriale, globaldef.globaldatatype.StringheGlobaliType StringheGlobali)
        {
            // Both settings objects are kept so that later reads and writes can use TimeOut and
            // the other values from DatiSeriale.
            _DatiSeriale = DatiSeriale;
            _StringheGlobali = StringheGlobali;

            
                try
                {
                    // The PortName setter throws for a null or empty name, so a missing port
                    // setting falls back to COM1.
                    mySerial.PortName = _DatiSeriale.SerialeLocale.NumPorta;
                }
                catch
                {
                    mySerial.PortName = "COM1";
                }

                // Every open builds a new Channel. Event handlers attached by the caller
                // afterwards go to this instance.
                channel = new Channel(mySerial, 2, _datiglob);
                // TipoComm 0 opens the serial path using the configured port name. Any other value
                // opens by IP address. In both cases MaxTent and LenFrame come from the same
                // settings.
                if (_DatiSeriale.TipoComm == 0)
                {
                    channel.open(0, _DatiSeriale.SerialeLocale.NumPorta, _DatiSeriale.MaxTent, (byte)_DatiSeriale.LenFrame);
                }
                else
                {
                    // Only the TCP branch closes the channel when open fails. The serial branch
                    // returns without checking the result.
                    if (channel.open(1, _DatiSeriale.IPAddress, _DatiSeriale.MaxTent, (byte)_DatiSeriale.LenFrame) < 0)
                    {
                        channel.close();
                    }
                }
                

        }
        /// <summary>
        /// Metodo per chiudere la comunicazione
        /// </summary>
        public void close()
        {
            // Requires a prior open. Before one, channel is null and this call throws.
            channel.close();
        }
      
        /// <summary>
        /// Metodo per inizializzare lo stream con il pannello da leggere o scrivere i dati
        /// </summary>
        /// <param name="mode"></param>
        /// <param name="codice"></param>
        /// <param name="Modello"></param>
        /// <returns></returns>
        public int init_com_rw(int mode, Boolean codice,Int16 Modello)
        {
            // Result codes passed up: -1 when the signature is unreadable or the firmware type is
            // wrong, -4 when the release differs from _cliente.Firmware, and -5 when
            // LeggiReleaseFirmware rejects the brand or, here, when the model differs. Every error
            // closes the channel before returning.
            int ret = COMM_OK;
            general.T_FirmaHardware FirmaHardware = new general.T_FirmaHardware();

            ret = LeggiReleaseFirmware(_cliente.Firmware, ref FirmaHardware, 0);
            if (ret != 0)
            {
                close();
                return ret;
            }
            else if(FirmaHardware.Modello != Convert.ToByte(Modello))
            {
                close();
                return -5;
            }

            // ret is 0 at this point, so MODE_READ and MODE_WRITE both return 0.
            if (mode == MODE_READ)
                return COMM_OK;
            else
                return ret;
            
        }

        public int enter_prog(byte panel)
        {
            
                return 1;
            

        }

        public int exit_prog(byte panel)
        {
            
                return 1;
            
        }
      
        /// <summary>
        /// Metodo per convertire il release della firmware in stringa
        /// </summary>
        /// <param name="Rev"></param>
        /// <returns></returns>
        public string byteToStrRev(byte Rev)
        {
            byte RevH = 0;
            byte RevL = 0;
            

            // The high nibble is the major number and the low nibble the minor, both printed in
            // decimal. 0x20 gives "2.0", 0x2A gives "2.10" and 0xF3 gives "15.3".
            RevH = Convert.ToByte((Rev & 0xF0) >> 4);
            RevL = Convert.ToByte(Rev & 0x0F);
            
            // Any byte from 0x00 to 0x0F is reported as "1.00", whatever its low nibble.
            if (RevH == 0)
                return ("1.00");
            else
                return (RevH.ToString() + "." + RevL.ToString());
        }
        /// <summary>
        /// Metodo per leggere il release della firmware
        /// </summary>
        /// <param name="FirmaHardware"></param>
        /// <param name="panel"></param>
        /// <returns></returns>
        public int LeggiReleaseFirmware(String releaseattuale, ref general.T_FirmaHardware FirmaHardware,byte panel)
        {
            byte[] buffer = new byte[50];
            // Only the first 4 bytes of the signature are requested, although the buffer is
            // larger.
            int len = 4;

            int ret;
            string release = "";
            
            
            // Signature layout: byte 0 is the firmware type, byte 1 the packed release, byte 2 the
            // language, and the low nibble of byte 3 the brand.
            ret = channel.read(ref buffer, ref len, _FirmaHardware_RAM_1, panel, _DatiSeriale.TimeOut,rewr_delay);
            if (ret > 0)
            {
                release = byteToStrRev(buffer[1]);
                //Controllo la versione di firmware
                System.Globalization.NumberFormatInfo ci = new System.Globalization.NumberFormatInfo();
                ci.NumberDecimalSeparator = ".";
                // Throws if the release text is not numeric. The exception is not caught here, so
                // it reaches the caller.
                Double d = Double.Parse(release, ci);
                // A one-character expected release such as "2" is turned into "2.0", so that its
                // first three characters can be compared with the panel's. Only
                // major.first-minor-digit is compared: "1.00" matches "1.0".
                if (releaseattuale.Length == 1)
                {
                    releaseattuale = releaseattuale + ".";
                    releaseattuale = releaseattuale.PadRight(3, '0');
                }
               
                // release has at least three characters, because byteToStrRev returns "1.00" or a
                // major of 1 to 15 followed by "." and a digit. An expected release of two
                // characters, or an empty one, makes Substring throw, and that exception reaches
                // the caller.
                if (release.Substring(0,3) != releaseattuale.Substring(0,3))
                {
                    return -4;
                }
                Personal.personalSettings ps = new personalSettings();
                // The map has to be loaded before LeggiModello, because that call reads at
                // MappaRam._Modello.
                MappaRam.InitRamMap(release);
                // Stores the panel's own string, such as "1.00", rather than the padded expected
                // value such as "1.0".
                FirmaHardware.Release = release;
                FirmaHardware.Tipo = buffer[0];
                FirmaHardware.Lingua = buffer[2];
                FirmaHardware.Marchio = Convert.ToByte((buffer[3] & 0x0F));
                // Two brand codes are accepted: the one from personal settings, and 4.
                if (FirmaHardware.Marchio != ps.BR_Centrale4)                
                    if (FirmaHardware.Marchio != 4)
                        return -5;
                // The brand is tested before the type, so a panel wrong in both returns -5.
                // Release, Tipo, Lingua and Marchio are already filled in FirmaHardware when
                // either check fails.
                if (FirmaHardware.Tipo != ps.Tipo_Centrale4)                
                    return -1; //sbagliato tipo firmware
                // A raw model byte of 2 maps to model 0. Every other value, including 0 from a
                // failed read, maps to model 1.
                switch (LeggiModello())
                {
                    case 2:
                        FirmaHardware.Modello = 0;
                        break;
                    case 36:
                        FirmaHardware.Modello = 1;
                        break;
                    default:
                        FirmaHardware.Modello = 1;
                        break;
                }
                return 0;						
            }
            else
            {
                // The signature read returned nothing, so FirmaHardware and MappaRam are left as
                // they were.
                return -1;
            }
        }
       




        /// <summary>
        /// Decodes extended log records of 8 bytes each: a little-endian 32-bit time, then event
        /// id, subject and status. The eighth byte is skipped. Records land at Offset onward. Any
        /// exception, such as an index past the end of Logger.Event, stops decoding silently.
        /// </summary>
        private void DecodificaLoggerEXT(ref general.T_Logger Logger, int Quanti, byte[] buffer, int Offset, ref ToolStripProgressBar pb)
        {
            // LeggiLoggerEXT calls this once per 16-byte page with Quanti = 2. Each call therefore
            // switches pb to a 0-2 range and hides it, and the caller sets its own range again on
            // the next page.
            try
            {
                pb.Minimum = 0;
                pb.Maximum = Quanti;
                pb.Value = 0;
                pb.Visible = true;
                Encoding enc = Encoding.GetEncoding("iso-8859-7");
                LanguageEncoding(ref enc);

                // Fixed at 8 here, while DecodificaLogger takes its stride from MappaRam.
                byte _LEN = 8;
                for (int i = 0; i < Quanti; i++)
                {
                    // For record 1 of a 16-byte page, the time is built from buffer[8..11] with
                    // buffer[11] as the high byte, then EventID is buffer[12], Subject buffer[13]
                    // and Status buffer[14].
                    Logger.Event[i + Offset].OraData =
                        (UInt32)((buffer[3 + (i * _LEN)] << 24) |
                        (UInt32)((buffer[2 + (i * _LEN)] << 16) |
                        (UInt32)((buffer[1 + (i * _LEN)] << 8) |
                        Convert.ToUInt32(buffer[0 + (i * _LEN)]))));
                    Logger.Event[i + Offset].EventID = buffer[4 + (i * _LEN)];
                    Logger.Event[i + Offset].Subject = buffer[5 + (i * _LEN)];
                    Logger.Event[i + Offset].Status = buffer[6 + (i * _LEN)];
                    // The bar ends at Quanti - 1, not Quanti, before it is hidden.
                    pb.Value = i;
                }
                pb.Visible = false;
            }
            catch
            {
                return;    
            }
        }
        /// <summary>
        /// Same as DecodificaLoggerEXT, but the record size comes from the release map (7 bytes).
        /// For example, with record i = 2, the time comes from buffer[14..17] and the status from
        /// buffer[20].
        /// </summary>
        private void DecodificaLogger(ref general.T_Logger Logger, int Quanti, byte[] buffer, int Offset, ref ToolStripProgressBar pb)
        {
            try
            {
            pb.Minimum = 0;
            pb.Maximum = Quanti;
            pb.Value = 0;
            pb.Visible = true;
            Encoding enc = Encoding.GetEncoding("iso-8859-7");
            LanguageEncoding(ref enc);


            // The buffer must hold Quanti * 7 bytes and Logger.Event must hold Offset + Quanti
            // entries. LeggiLogger sizes its buffers exactly, and an overrun throws, stopping the
            // loop with the remaining entries untouched.
            for (int i = 0; i < Quanti; i++)
            {                
                // Little-endian: bytes 10 27 00 00 give 0x00002710 = 10000.
                Logger.Event[i + Offset].OraData = 
                    (UInt32)((buffer[3 + (i * MappaRam._LEN_LOGGER_ELEMENT)] << 24) |
                    (UInt32)((buffer[2 + (i * MappaRam._LEN_LOGGER_ELEMENT)] << 16) |
                    (UInt32)((buffer[1 + (i * MappaRam._LEN_LOGGER_ELEMENT)] << 8) |
                    Convert.ToUInt32(buffer[0 + (i * MappaRam._LEN_LOGGER_ELEMENT)]))));                
                Logger.Event[i + Offset].EventID = buffer[4 + (i * MappaRam._LEN_LOGGER_ELEMENT)];
                Logger.Event[i + Offset].Subject = buffer[5 + (i * MappaRam._LEN_LOGGER_ELEMENT)];
                Logger.Event[i + Offset].Status = buffer[6 + (i * MappaRam._LEN_LOGGER_ELEMENT)];
                // pb is shared with the caller's bar, so the progress shown here replaces whatever
                // range the caller had set.
                pb.Value = i;
            }
            pb.Visible = false;
            }
            catch
            {
                return;    
            }
        }
       
        /// <summary>
        /// Metodo per leggere un blocco di programmazione dalla centrale
        /// </summary>
        public bool LeggiProgrammazione(byte panel, Comm comm, ref general.Tag_RAM_Globale _Tag_RAM,
            globaldef.globaldatatype _DatiGlobali, globaldef.globaldatatype.DatiAnagrafici _Cliente, ref ToolStripProgressBar pb, ref ToolStripLabel MyLabel)
        {
            // Reads each part in a fixed order and returns false at the first failure. The label
            // then stays visible, and later parts of _Tag_RAM keep the values they had. The label
            // texts come from string table 7193, entries 100 to 120. Each step is called with
            // panel 0, not the panel argument.
            MyLabel.Text = "";
            MyLabel.Visible = true;
            MyLabel.Text = myLib.StringheFunct.CercaStringa(7193, _DatiGlobali.StringheGlobali, 100, true);
            Application.DoEvents();
            // BusConfig bits 0 and 4-7, and ExtBusConfig bits 4, 5 and 7, decide below which
            // outputs, expansion zones and the extinguishing card are read. They are read again
            // inside LeggiCentrale at +14 and +17.
            bool aggInd = comm.LeggiBusConfig(0, ref _Tag_RAM.Centrale, _DatiGlobali.StringheGlobali, ref pb); //la busconfig serve per tutte le altre letture!!
            if (!aggInd) return aggInd;

            // LeggiCentrale picks the release 1 or release 2 layout from _cliente.Firmware. It
            // must run after the firmware check, because its addresses come from MappaRam.
            aggInd = comm.LeggiCentrale(0, ref _Tag_RAM.Centrale, _DatiGlobali.StringheGlobali, ref pb);
            if (!aggInd) return aggInd;

            aggInd = comm.LeggiSmartLanF(0, ref _Tag_RAM.SmartLAN_F, _DatiGlobali.StringheGlobali, ref pb);
            if (!aggInd) return aggInd;

            MyLabel.Text = myLib.StringheFunct.CercaStringa(7193, _DatiGlobali.StringheGlobali, 101, true);
            Application.DoEvents();
            aggInd = comm.LeggiAlimentatore(0, ref _Tag_RAM.Alimentatore, _DatiGlobali.StringheGlobali, ref pb);
            if (!aggInd) return aggInd;

            MyLabel.Text = myLib.StringheFunct.CercaStringa(7193, _DatiGlobali.StringheGlobali, 102, true);
            Application.DoEvents();
            aggInd = comm.LeggiFestivita(0, ref _Tag_RAM.Festivita, _DatiGlobali.StringheGlobali, ref pb);
            if (!aggInd) return aggInd;

            MyLabel.Text = myLib.StringheFunct.CercaStringa(7193, _DatiGlobali.StringheGlobali, 103, true);
            Application.DoEvents();
            aggInd = comm.LeggiTimers(0, ref _Tag_RAM.Timers, _DatiGlobali.StringheGlobali, ref pb);
            if (!aggInd) return aggInd;

            MyLabel.Text = myLib.StringheFunct.CercaStringa(7193, _DatiGlobali.StringheGlobali, 104, true);
            Application.DoEvents();
            aggInd = comm.LeggiEquazioni(0, ref _Tag_RAM.Equazioni, _DatiGlobali.StringheGlobali, ref pb);
            if (!aggInd) return aggInd;

            MyLabel.Text = myLib.StringheFunct.CercaStringa(7193, _DatiGlobali.StringheGlobali, 105, true);
            Application.DoEvents();
            // LeggiZone uses _Cliente.Modello to read two or four base zones, and BusConfig bits
            // 4-7 to decide which expansion blocks of eight zones to read.
            aggInd = comm.LeggiZone(0, _Tag_RAM.Centrale.BusConfig, ref _Tag_RAM.ZoneBase, ref _Tag_RAM.ZoneEsp1, ref _Tag_RAM.ZoneEsp2, ref _Tag_RAM.ZoneEsp3,
                ref _Tag_RAM.ZoneEsp4, _DatiGlobali.StringheGlobali, _Cliente, ref pb);
            if (!aggInd) return aggInd;

            MyLabel.Text = myLib.StringheFunct.CercaStringa(7193, _DatiGlobali.StringheGlobali, 106, true);
            Application.DoEvents();
            //leggo i parametri di configurazione del dialer
            aggInd = comm.LeggiDialer(0, ref _Tag_RAM.Centrale, _DatiGlobali.StringheGlobali, ref pb);
            if (!aggInd) return aggInd;

            MyLabel.Text = myLib.StringheFunct.CercaStringa(7193, _DatiGlobali.StringheGlobali, 107, true);
            Application.DoEvents();
            //leggo i parametri di configurazione dell'azionamento delle AUX
            aggInd = comm.LeggiAuxR(0, ref _Tag_RAM.Centrale, _DatiGlobali.StringheGlobali, ref pb);
            if (!aggInd) return aggInd;

            MyLabel.Text = myLib.StringheFunct.CercaStringa(7193, _DatiGlobali.StringheGlobali, 108, true);
            Application.DoEvents();
            // Output index 0 is the main output, at _OUT + 0.
            aggInd = comm.LeggiOUT(0, ref _Tag_RAM.Out, 0, _DatiGlobali.StringheGlobali, ref pb);
            if (!aggInd) return aggInd;

            // BusConfig bits 4 to 7 each enable one NAC block, read at output indexes 1 to 4. For
            // example, bit 6 set reads Nacs[2] from _OUT + 27.
            if (myLib.general.IsBitSet(_Tag_RAM.Centrale.BusConfig, 4))
            {

                MyLabel.Text = myLib.StringheFunct.CercaStringa(7193, _DatiGlobali.StringheGlobali, 109, true);
                Application.DoEvents();
                aggInd = comm.LeggiOUT(0, ref _Tag_RAM.Nacs[0], 1, _DatiGlobali.StringheGlobali, ref pb);
                if (!aggInd) return aggInd;
            }
            if (myLib.general.IsBitSet(_Tag_RAM.Centrale.BusConfig, 5))
            {

                MyLabel.Text = myLib.StringheFunct.CercaStringa(7193, _DatiGlobali.StringheGlobali, 110, true);
                Application.DoEvents();
                aggInd = comm.LeggiOUT(0, ref _Tag_RAM.Nacs[1], 2, _DatiGlobali.StringheGlobali, ref pb);
                if (!aggInd) return aggInd;
            }
            if (myLib.general.IsBitSet(_Tag_RAM.Centrale.BusConfig, 6))
            {

                MyLabel.Text = myLib.StringheFunct.CercaStringa(7193, _DatiGlobali.StringheGlobali, 111, true);
                Application.DoEvents();
                aggInd = comm.LeggiOUT(0, ref _Tag_RAM.Nacs[2], 3, _DatiGlobali.StringheGlobali, ref pb);
                if (!aggInd) return aggInd;
            }
            if (myLib.general.IsBitSet(_Tag_RAM.Centrale.BusConfig, 7))
            {

                MyLabel.Text = myLib.StringheFunct.CercaStringa(7193, _DatiGlobali.StringheGlobali, 112, true);
                Application.DoEvents();
                aggInd = comm.LeggiOUT(0, ref _Tag_RAM.Nacs[3], 4, _DatiGlobali.StringheGlobali, ref pb);
                if (!aggInd) return aggInd;
            }
            // ExtBusConfig bit 7 set skips all six SLevelOUT blocks. Otherwise bit 4 enables
            // indexes 5-7 and bit 5 indexes 8-10. With ExtBusConfig 0x20, SLevelOUT[3..5] are read
            // from _OUT + 72, + 81 and + 90.
            if (!myLib.general.IsBitSet(_Tag_RAM.Centrale.ExtBusConfig, 7))
            {
                if (myLib.general.IsBitSet(_Tag_RAM.Centrale.ExtBusConfig, 4))
                {

                    MyLabel.Text = myLib.StringheFunct.CercaStringa(7193, _DatiGlobali.StringheGlobali, 113, true);
                    Application.DoEvents();
                    aggInd = comm.LeggiOUT(0, ref _Tag_RAM.SLevelOUT[0], 5, _DatiGlobali.StringheGlobali, ref pb);
                    if (!aggInd) return aggInd;
                }
                if (myLib.general.IsBitSet(_Tag_RAM.Centrale.ExtBusConfig, 4))
                {

                    MyLabel.Text = myLib.StringheFunct.CercaStringa(7193, _DatiGlobali.StringheGlobali, 114, true);
                    Application.DoEvents();
                    aggInd = comm.LeggiOUT(0, ref _Tag_RAM.SLevelOUT[1], 6, _DatiGlobali.StringheGlobali, ref pb);
                    if (!aggInd) return aggInd;
                }
                if (myLib.general.IsBitSet(_Tag_RAM.Centrale.ExtBusConfig, 4))
                {

                    MyLabel.Text = myLib.StringheFunct.CercaStringa(7193, _DatiGlobali.StringheGlobali, 115, true);
                    Application.DoEvents();
                    aggInd = comm.LeggiOUT(0, ref _Tag_RAM.SLevelOUT[2], 7, _DatiGlobali.StringheGlobali, ref pb);
                    if (!aggInd) return aggInd;
                }
                if (myLib.general.IsBitSet(_Tag_RAM.Centrale.ExtBusConfig, 5))
                {

                    MyLabel.Text = myLib.StringheFunct.CercaStringa(7193, _DatiGlobali.StringheGlobali, 116, true);
                    Application.DoEvents();
                    aggInd = comm.LeggiOUT(0, ref _Tag_RAM.SLevelOUT[3], 8, _DatiGlobali.StringheGlobali, ref pb);
                    if (!aggInd) return aggInd;
                }
                if (myLib.general.IsBitSet(_Tag_RAM.Centrale.ExtBusConfig, 5))
                {

                    MyLabel.Text = myLib.StringheFunct.CercaStringa(7193, _DatiGlobali.StringheGlobali, 117, true);
                    Application.DoEvents();
                    aggInd = comm.LeggiOUT(0, ref _Tag_RAM.SLevelOUT[4], 9, _DatiGlobali.StringheGlobali, ref pb);
                    if (!aggInd) return aggInd;
                }
                if (myLib.general.IsBitSet(_Tag_RAM.Centrale.ExtBusConfig, 5))
                {

                    MyLabel.Text = myLib.StringheFunct.CercaStringa(7193, _DatiGlobali.StringheGlobali, 118, true);
                    Application.DoEvents();
                    aggInd = comm.LeggiOUT(0, ref _Tag_RAM.SLevelOUT[5], 10, _DatiGlobali.StringheGlobali, ref pb);
                    if (!aggInd) return aggInd;
                }
            }

            MyLabel.Text = myLib.StringheFunct.CercaStringa(7193, _DatiGlobali.StringheGlobali, 119, true);
            Application.DoEvents();
            // This uses the 7-byte standard log, not the extended one in LeggiLoggerEXT.
            aggInd = comm.LeggiLogger(0, ref _Tag_RAM.Log, ref pb);
            if (!aggInd) return aggInd;

            // BusConfig bit 0 enables the single extinguishing card, read at index 0. The same
            // call also reads LockTime into Centrale.
            if (myLib.general.IsBitSet(_Tag_RAM.Centrale.BusConfig, 0))
            {

                MyLabel.Text = myLib.StringheFunct.CercaStringa(7193, _DatiGlobali.StringheGlobali, 120, true);
                Application.DoEvents();
                aggInd = comm.LeggiSchedaEstinzione(0, ref _Tag_RAM.SchedaEstinz, ref _Tag_RAM.Centrale, 0, _DatiGlobali.StringheGlobali, ref pb);
                if (!aggInd) return aggInd;
            }
            // The label is hidden only when every step has succeeded.
            MyLabel.Visible = false;
            return aggInd;
        }
        /// <summary>
        /// Metodo per scrivere un blocco di programmazione nella centrale.
        /// </summary>
        /// <param name="panel"></param>
        /// <param name="comm"></param>
        /// <param name="_Tag_RAM"></param>
        /// <param name="_DatiGlobali"></param>
        /// <param name="_Cliente"></param>
        /// <param name="pb"></param>
        /// <param name="MyLabel"></param>
        /// <returns></returns>
        public bool ScriviProgrammazione(byte panel, Comm comm, general.Tag_RAM_Globale _Tag_RAM,
            globaldef.globaldatatype _DatiGlobali, globaldef.globaldatatype.DatiAnagrafici _Cliente,    ref ToolStripProgressBar pb, ref ToolStripLabel MyLabel)
        {
            // Writes the same parts in the same order as LeggiProgrammazione, with labels 121 to
            // 140, and returns false at the first failed step, which can leave the panel partly
            // written. _Tag_RAM is taken by value, and each step is sent to panel 0.
            bool aggInd;
            int MyStatus = 0;
            MyLabel.Text = "";
            MyLabel.Visible = true;
            MyLabel.Text = myLib.StringheFunct.CercaStringa(7193, _DatiGlobali.StringheGlobali, 121, true);
            Application.DoEvents();
            // The bits that gate the output and card writes below are taken from
            // _Tag_RAM.Centrale, not read back from the panel after this write.
            aggInd = comm.ScriviBusConfig(0, _Tag_RAM.Centrale, _DatiGlobali.StringheGlobali, ref pb);
            if (!aggInd) return aggInd;

            aggInd = comm.ScriviCentrale(0, _Tag_RAM.Centrale, _DatiGlobali.StringheGlobali, ref pb);
            if (!aggInd) return aggInd;

            aggInd = comm.ScriviSmartLanF(0, _Tag_RAM.SmartLAN_F, _DatiGlobali.StringheGlobali, ref pb);
            if (!aggInd) return aggInd;

            MyLabel.Text = myLib.StringheFunct.CercaStringa(7193, _DatiGlobali.StringheGlobali, 122, true);
            Application.DoEvents();
            aggInd = comm.ScriviAlimentatore(0, _Tag_RAM.Alimentatore, _DatiGlobali.StringheGlobali, ref pb);
            if (!aggInd) return aggInd;

            MyLabel.Text = myLib.StringheFunct.CercaStringa(7193, _DatiGlobali.StringheGlobali, 123, true);
            Application.DoEvents();
            aggInd = comm.ScriviFestivita(0, _Tag_RAM.Festivita, _DatiGlobali.StringheGlobali, ref pb);
            if (!aggInd) return aggInd;
            // When settings slot 3 uses communication type 2, command 6 is sent after the
            // holidays. Its result is replaced by the timers write that follows, so it never stops
            // the sequence.
            if (_datiglob.CommSettings[3].TipoComm == 2)
                aggInd = InviaComando(6, 0, 0);


            MyLabel.Text = myLib.StringheFunct.CercaStringa(7193, _DatiGlobali.StringheGlobali, 124, true);
            Application.DoEvents();
            aggInd = comm.ScriviTimers(0, _Tag_RAM.Timers, _DatiGlobali.StringheGlobali, ref pb);
            if (!aggInd) return aggInd;

            MyLabel.Text = myLib.StringheFunct.CercaStringa(7193, _DatiGlobali.StringheGlobali, 125, true);
            Application.DoEvents();
            aggInd = comm.ScriviEquazioni(0, _Tag_RAM.Equazioni, _DatiGlobali.StringheGlobali, ref pb);
            if (!aggInd) return aggInd;

            MyLabel.Text = myLib.StringheFunct.CercaStringa(7193, _DatiGlobali.StringheGlobali, 126, true);
            Application.DoEvents();
            // ScriviZone keeps going after a failed zone and reports false at the end, so the
            // other zones are still written.
            aggInd = comm.ScriviZone(0, _Tag_RAM.Centrale.BusConfig, _Tag_RAM.ZoneBase, _Tag_RAM.ZoneEsp1, _Tag_RAM.ZoneEsp2, _Tag_RAM.ZoneEsp3,
                _Tag_RAM.ZoneEsp4, _DatiGlobali.StringheGlobali, _Cliente, ref pb);
            if (!aggInd) return aggInd;

            MyLabel.Text = myLib.StringheFunct.CercaStringa(7193, _DatiGlobali.StringheGlobali, 127, true);
            Application.DoEvents();
            aggInd = comm.ScriviDialer(0, _Tag_RAM.Centrale, _DatiGlobali.StringheGlobali, ref pb);
            if (!aggInd) return aggInd;

            MyLabel.Text = myLib.StringheFunct.CercaStringa(7193, _DatiGlobali.StringheGlobali, 128, true);
            Application.DoEvents();
            aggInd = comm.ScriviAuxR(0, _Tag_RAM.Centrale, _DatiGlobali.StringheGlobali, ref pb);
            if (!aggInd) return aggInd;

            MyLabel.Text = myLib.StringheFunct.CercaStringa(7193, _DatiGlobali.StringheGlobali, 129, true);
            Application.DoEvents();
            // Index 0 is the main output.
            aggInd = comm.ScriviOUT(0, _Tag_RAM.Out, 0, _DatiGlobali.StringheGlobali, ref pb);
            if (!aggInd) return aggInd;

            // Bits 4 to 7 of BusConfig gate the NAC writes at output indexes 1 to 4, as in the
            // read sequence.
            if (myLib.general.IsBitSet(_Tag_RAM.Centrale.BusConfig, 4))
            {
                MyLabel.Text = myLib.StringheFunct.CercaStringa(7193, _DatiGlobali.StringheGlobali, 130, true);
                Application.DoEvents();
                aggInd = comm.ScriviOUT(0, _Tag_RAM.Nacs[0], 1, _DatiGlobali.StringheGlobali, ref pb);
                if (!aggInd) return aggInd;
            }
            if (myLib.general.IsBitSet(_Tag_RAM.Centrale.BusConfig, 5))
            {
                MyLabel.Text = myLib.StringheFunct.CercaStringa(7193, _DatiGlobali.StringheGlobali, 131, true);
                Application.DoEvents();
                aggInd = comm.ScriviOUT(0, _Tag_RAM.Nacs[1], 2, _DatiGlobali.StringheGlobali, ref pb);
                if (!aggInd) return aggInd;
            }
            if (myLib.general.IsBitSet(_Tag_RAM.Centrale.BusConfig, 6))
            {
                MyLabel.Text = myLib.StringheFunct.CercaStringa(7193, _DatiGlobali.StringheGlobali, 132, true);
                Application.DoEvents();
                aggInd = comm.ScriviOUT(0, _Tag_RAM.Nacs[2], 3, _DatiGlobali.StringheGlobali, ref pb);
                if (!aggInd) return aggInd;
            }
            if (myLib.general.IsBitSet(_Tag_RAM.Centrale.BusConfig, 7))
            {
                MyLabel.Text = myLib.StringheFunct.CercaStringa(7193, _DatiGlobali.StringheGlobali, 133, true);
                Application.DoEvents();
                aggInd = comm.ScriviOUT(0, _Tag_RAM.Nacs[3], 4, _DatiGlobali.StringheGlobali, ref pb);
                if (!aggInd) return aggInd;
            }
            // Only bits 4 and 5 of ExtBusConfig are tested here. Bit 7 does not gate these writes,
            // unlike in LeggiProgrammazione.
            if (myLib.general.IsBitSet(_Tag_RAM.Centrale.ExtBusConfig, 4))
            {
                MyLabel.Text = myLib.StringheFunct.CercaStringa(7193, _DatiGlobali.StringheGlobali, 134, true);
                Application.DoEvents();
                aggInd = comm.ScriviOUT(0, _Tag_RAM.SLevelOUT[0], 5, _DatiGlobali.StringheGlobali, ref pb);
                if (!aggInd) return aggInd;
            }
            if (myLib.general.IsBitSet(_Tag_RAM.Centrale.ExtBusConfig, 4))
            {
                MyLabel.Text = myLib.StringheFunct.CercaStringa(7193, _DatiGlobali.StringheGlobali, 135, true);
                Application.DoEvents();
                aggInd = comm.ScriviOUT(0, _Tag_RAM.SLevelOUT[1], 6, _DatiGlobali.StringheGlobali, ref pb);
                if (!aggInd) return aggInd;
            }
            if (myLib.general.IsBitSet(_Tag_RAM.Centrale.ExtBusConfig, 4))
            {
                MyLabel.Text = myLib.StringheFunct.CercaStringa(7193, _DatiGlobali.StringheGlobali, 136, true);
                Application.DoEvents();
                aggInd = comm.ScriviOUT(0, _Tag_RAM.SLevelOUT[2], 7, _DatiGlobali.StringheGlobali, ref pb);
                if (!aggInd) return aggInd;
            }
            if (myLib.general.IsBitSet(_Tag_RAM.Centrale.ExtBusConfig, 5))
            {
                MyLabel.Text = myLib.StringheFunct.CercaStringa(7193, _DatiGlobali.StringheGlobali, 137, true);
                Application.DoEvents();
                aggInd = comm.ScriviOUT(0, _Tag_RAM.SLevelOUT[3], 8, _DatiGlobali.StringheGlobali, ref pb);
                if (!aggInd) return aggInd;
            }
            if (myLib.general.IsBitSet(_Tag_RAM.Centrale.ExtBusConfig, 5))
            {
                MyLabel.Text = myLib.StringheFunct.CercaStringa(7193, _DatiGlobali.StringheGlobali, 138, true);
                Application.DoEvents();
                aggInd = comm.ScriviOUT(0, _Tag_RAM.SLevelOUT[4], 9, _DatiGlobali.StringheGlobali, ref pb);
                if (!aggInd) return aggInd;
            }
            if (myLib.general.IsBitSet(_Tag_RAM.Centrale.ExtBusConfig, 5))
            {
                MyLabel.Text = myLib.StringheFunct.CercaStringa(7193, _DatiGlobali.StringheGlobali, 139, true);
                Application.DoEvents();
                aggInd = comm.ScriviOUT(0, _Tag_RAM.SLevelOUT[5], 10, _DatiGlobali.StringheGlobali, ref pb);
                if (!aggInd) return aggInd;
            }
            // With BusConfig bit 0 set, LockTime and the extinguishing program id are written
            // before the card itself, inside ScriviSchedaEstinzione.
            if (myLib.general.IsBitSet(_Tag_RAM.Centrale.BusConfig, 0))
            {
                MyLabel.Text = myLib.StringheFunct.CercaStringa(7193, _DatiGlobali.StringheGlobali, 140, true);
                Application.DoEvents();
                aggInd = comm.ScriviSchedaEstinzione(0, _Tag_RAM.SchedaEstinz, _Tag_RAM.Centrale, 0, _DatiGlobali.StringheGlobali, ref pb);
                if (!aggInd) return aggInd;
            }
            MyLabel.Visible = false;
            return aggInd;
        }

        /// <summary>
        /// Metodo per leggere il logger esteso dalla centrale
        /// </summary>
        /// <param name="panel"></param>
        /// <param name="Log"></param>
        /// <param name="pb"></param>
        /// <returns></returns>
        public bool LeggiLoggerEXT(byte panel, ref general.T_Logger Log, ref ToolStripProgressBar pb)
        {
            try
            {
            // Reads an extended log of 2000 entries, two 8-byte entries per 16-byte page, at page
            // addresses 0x3008 + k. The 4-byte header at 0x3001 holds FinePtr big-endian in bytes
            // 0-1, and the wrap flag in bit 1 of byte 2.
            bool ret = false;
            Boolean circ = false;
            int FinePtr = 0;

            int len = 4;

            byte[] buffer = new byte[20];
            // Storing pb in progress_bar lets init_pb drive the same bar the caller passed.
            progress_bar = pb;
            general gen = new general();
            
            // Log is reset before reading, so entries that no page fills keep the values from that
            // reset.
            gen.InizializzaLoggerEXT(ref Log);

            int leng = channel.read(ref buffer, ref len, 0x3001, panel, _DatiSeriale.TimeOut,rewr_delay);
            if (leng > 0)
            {
                circ = myLib.general.IsBitSet(buffer[2], 1);
                // Big-endian: header bytes 01 2C give FinePtr = 300.
                FinePtr = (((int)buffer[0]) * 256) + ((int)buffer[1]);
                // After a wrap, all 2000 pages are read into Temp. The entries are then rotated so
                // that the oldest, just after FinePtr, comes first in Log.
                if (circ)
                {
                    general.T_Logger Temp;
                    Temp = new general.T_Logger();
                    Temp.Event = new general.T_LogElement[2000];

                    init_pb(2000, 0, 0);
                    pb.Visible = true;
                    for (int k = 0; k < 2000; k++)
                    {
                        init_pb(2000, 0, k);
                        pb.Value = k;
                        pb.ProgressBar.Refresh();
                        Application.DoEvents();
                        len = 16;
                        buffer = new byte[len];
                        UInt16 n = Convert.ToUInt16(0x3008+k);
                        leng = channel.read(ref buffer, ref len, n, panel, _DatiSeriale.TimeOut, rewr_delay);
                        // A page whose read fails is skipped. Its two entries keep their reset
                        // values, and the loop goes on with the next page.
                        if (leng > 0)
                        {
                            DecodificaLoggerEXT(ref Temp, 2, buffer,k*2, ref pb);
                        }

                    }
                    // Example with FinePtr = 300: Temp[301..1999] goes to Log[0..1698], then
                    // Temp[0..300] goes to Log[1699..1999].
                    for (int k =FinePtr+1; k < 2000; k++)
                    {
                        Log.Event[k - (FinePtr + 1)].OraData = Temp.Event[k].OraData;
                        Log.Event[k - (FinePtr + 1)].EventID = Temp.Event[k].EventID;
                        Log.Event[k - (FinePtr + 1)].Subject = Temp.Event[k].Subject;
                        Log.Event[k - (FinePtr + 1)].Status = Temp.Event[k].Status;
                    }
                    for (int k = 0; k <= FinePtr; k++)
                    {
                        Log.Event[1999 - (FinePtr - k)].OraData = Temp.Event[k].OraData;
                        Log.Event[1999 - (FinePtr - k)].EventID = Temp.Event[k].EventID;
                        Log.Event[1999 - (FinePtr - k)].Subject = Temp.Event[k].Subject;
                        Log.Event[1999 - (FinePtr - k)].Status = Temp.Event[k].Status;
                    }
                    ret = true;
                }
                else
                {
                    

                    init_pb(FinePtr, 0, 0);
                    pb.Visible = true;
                    // For example, with FinePtr = 5, pages 0, 1 and 2 are read, giving entries 0
                    // to 5, and the loop stops at k = 3.
                    for (int k = 0; k < FinePtr; k++)
                    {
                        // Without a wrap only the pages holding entries 0..FinePtr are read. Page
                        // k holds entries 2k and 2k+1, so reading stops once 2k passes FinePtr.
                        if (k*2 > FinePtr)
                            break;
                        pb.Maximum = FinePtr;
                        pb.Value = k;
                        pb.ProgressBar.Refresh();
                        Application.DoEvents();
                        len = 16;
                        buffer = new byte[len];
                        UInt16 n = Convert.ToUInt16(0x3008 + k);
                        leng = channel.read(ref buffer, ref len, n, panel, _DatiSeriale.TimeOut, rewr_delay);
                        if (leng > 0)
                        {
                            DecodificaLoggerEXT(ref Log, 2, buffer, k * 2, ref pb);
                        }
                    }
                    // EventID 255 marks the first unused slot, so that consumers know where the
                    // log ends.
                    if (FinePtr < 1999)
                        Log.Event[FinePtr + 1].EventID = 255;
                    ret = true;
                }
            }
            // false here means the header read returned nothing.
            return ret;
            }
            catch
            {
                // Any exception, including one from the progress bar, gives false, with Log partly
                // filled.
                return false;    
            }
        }
        /// <summary>
        /// Metodo per leggere il logger dalla centrale
        /// </summary>
        /// <param name="panel"></param>
        /// <param name="Log"></param>
        /// <returns></returns>
        public bool LeggiLogger(byte panel, ref general.T_Logger Log, ref ToolStripProgressBar pb)
        {
            try
            {
            // Reads the 100-record standard log from _Logger. The status byte at _Logger + 700
            // holds the wrap flag in bit 7 and the index of the newest record in bits 0-6.
            bool ret = false;
            Boolean circ = false;
            int FinePtr = 0;
           
            int len = 1;
            
            byte[] buffer = new byte[len];
            general gen = new general();
            gen.InizializzaLogger(ref Log);

            // Status byte 0x9E, for example, means wrapped, with FinePtr = 30.
            int leng = channel.read(ref buffer, ref len, (UInt32)(MappaRam._Logger + 700), panel, _DatiSeriale.TimeOut,rewr_delay);
            if (leng > 0)
            {
                circ = myLib.general.IsBitSet(buffer[0], 7);
                FinePtr = (buffer[0] & 0x7F);
                if (circ)
                {
                    // Records after FinePtr are older, so they are read first. Example with
                    // FinePtr = 30: the 69 records from index 31 go to Log[0..68], then records
                    // 0..30 go to Log[69..99]. The result is oldest first.
                    int FirstPartNum = (100 - FinePtr - 1);
                    // With FinePtr = 30, FirstPartNum is 69, so 483 bytes are read starting at
                    // _Logger + 217.
                    len = MappaRam._LEN_LOGGER_ELEMENT * FirstPartNum;
                    buffer = new byte[len];
                    leng = channel.read(ref buffer, ref len, (UInt32)(MappaRam._Logger + MappaRam._LEN_LOGGER_ELEMENT * (FinePtr + 1)), panel, _DatiSeriale.TimeOut,rewr_delay);
                    if (leng > 0)
                    {
                        DecodificaLogger(ref Log, FirstPartNum, buffer, 0,  ref pb);
                        // The second segment is records 0 to FinePtr, which is 7 * (FinePtr + 1)
                        // bytes from the start of the ring. These are decoded after the first
                        // segment, at offset FirstPartNum.
                        len = MappaRam._LEN_LOGGER_ELEMENT * (FinePtr + 1);
                        buffer = new byte[len];
                        leng = channel.read(ref buffer, ref len, (UInt32)(MappaRam._Logger), panel, _DatiSeriale.TimeOut,rewr_delay);
                        // Succeeds only if both ring segments are read. A failure on either leaves
                        // ret false even if the first part was decoded.
                        if (leng > 0)
                        {
                            DecodificaLogger(ref Log, FinePtr + 1, buffer, FirstPartNum, ref pb);
                            ret = true;
                        }
                    }
                }
                else
                {
                    // Without a wrap, only records 0 to FinePtr exist. FinePtr = 9, for example,
                    // reads 70 bytes.
                    len = MappaRam._LEN_LOGGER_ELEMENT * (FinePtr + 1);
                    buffer = new byte[len];
                    leng = channel.read(ref buffer, ref len, (UInt32)(MappaRam._Logger), panel, _DatiSeriale.TimeOut,rewr_delay);
                    if (leng > 0)
                    {
                        DecodificaLogger(ref Log, FinePtr + 1, buffer, 0, ref pb);
                        // As in the extended log, EventID 255 after the last record marks the end
                        // when the ring has not wrapped.
                        if (FinePtr < 99)
                            Log.Event[FinePtr + 1].EventID = 255;
                        ret = true;
                    }
                }
            }
            // ret stays false when the status byte read fails. Log then holds only the values from
            // InizializzaLogger.
            return ret;
            }
            catch
            {
                return false;    
            }
        }
        /// <summary>
        /// ExtBusConfig is at _Centrale + 0x11 (17), next to BusConfig at 0x0E.
        /// </summary>
        public bool LeggiExtBusConfig(byte panel, ref general.T_Centrale Centrale, globaldef.globaldatatype.StringheGlobaliType Stringhe, ref ToolStripProgressBar pb)
        {
            try
            {
                bool ret = false;
                int len = 1;
                int leng = 0;
                byte[] buffer = new byte[len];
                
                pb.Minimum = 0;
                pb.Maximum = 1;
                pb.Value = 0;
                pb.Visible = true;
                len = 1;
                buffer = new byte[len];
                // 0x10 + 1 is offset 17, the same byte that LeggiBusConfig reads as ExtBusConfig.
                leng = channel.read(ref buffer, ref len, (UInt32)(MappaRam._Centrale+0x10+1), panel, _DatiSeriale.TimeOut,rewr_delay);
                if (leng > 0)
                {
                    Centrale.ExtBusConfig = buffer[0];
                    ret = true;
                }
                pb.Value = 1;
                pb.Visible = false;
                return ret;
            }
            catch { return false; }
        }

        /// <summary>
        /// Decodes the 28-byte network block. The IPs are four single bytes. Both ports are
        /// little-endian: bytes 50 00 give 80. The L3 password is bytes 20-23 in reverse order as
        /// hex, so 78 56 34 12 gives "12345678". The account code is bytes 25-27 in reverse, giving
        /// 6 hex digits. The L2 password is not stored in this block and always comes back empty.
        /// </summary>
        public bool ParseDatiSmartLanREAD(ref general.T_SmartLAN_F SmartLAN_F, byte[] Buff)
        {
            try
            {
                //la variabile Buff è un buffer di 28 byte, si devono  prendere un po' alla volta i dati
                //per avere il formato come da manuale, bisogna invertire left byte con right byte nel caso di numeri con indice multiplo, ovvero invertire i byte a coppie
                //es: 0x12345678 -> 12 34 56 78 -> 78 56 34 12 -> 0x78563412
                //es: 0xABCD -> AB CD -> CD AB
                SmartLAN_F.LocalIP = Buff[0] + "." + Buff[1] + "." + Buff[2] + "." + Buff[3];
                SmartLAN_F.LocalPort = (UInt16)((Buff[5] << 8) | Buff[4]);
                SmartLAN_F.Gateway = Buff[6] + "." + Buff[7] + "." + Buff[8] + "." + Buff[9];
                SmartLAN_F.Subnetmask = Buff[10] + "." + Buff[11] + "." + Buff[12] + "." + Buff[13];
                SmartLAN_F.ServerIP = Buff[14] + "." + Buff[15] + "." + Buff[16] + "." + Buff[17];
                SmartLAN_F.ServerPort = (UInt16)((Buff[19] << 8) | Buff[18]);
                string left = myLib.general.ConvertAny2Any(Buff[23].ToString(), 10, 16).PadLeft(2, '0');
                string right = myLib.general.ConvertAny2Any(Buff[22].ToString(), 10, 16).PadLeft(2, '0');
                string left1 = myLib.general.ConvertAny2Any(Buff[21].ToString(), 10, 16).PadLeft(2, '0');
                string right1 = myLib.general.ConvertAny2Any(Buff[20].ToString(), 10, 16).PadLeft(2, '0');
                SmartLAN_F.Password_L3 = left + right + left1 + right1;
                // Byte 24 packs the server settings: bits 0-1 ServerType, bits 2-3 EvtLevelMin,
                // bit 4 OnlyActivation, bit 5 CryptServer, bits 6-7 CryptSiaIP. Each field is
                // shifted back down to start at bit 0.
                byte g = 0;
                if (myLib.general.IsBitSet(Buff[24], 0) == true)
                    g = 1;
                if (myLib.general.IsBitSet(Buff[24], 1) == true)
                    g = (byte)(myLib.general.SetBit(g, 1, true));
                SmartLAN_F.ServerCfg.ServerType = g;
                g = 0;
                if (myLib.general.IsBitSet(Buff[24], 2) == true)
                    g = 1;
                if (myLib.general.IsBitSet(Buff[24], 3) == true)
                    g = (byte)(myLib.general.SetBit(g, 1, true));
                SmartLAN_F.ServerCfg.EvtLevelMin = g;
                g = 0;
                if (myLib.general.IsBitSet(Buff[24], 4) == true)
                    g = 1;
                SmartLAN_F.ServerCfg.OnlyActivation = g;
                g = 0;
                if (myLib.general.IsBitSet(Buff[24], 5) == true)
                    g = 1;
                SmartLAN_F.ServerCfg.CryptServer = g;
                g = 0;
                if (myLib.general.IsBitSet(Buff[24], 6) == true)
                    g = 1;
                if (myLib.general.IsBitSet(Buff[24], 7) == true)
                    g = (byte)(myLib.general.SetBit(g, 1, true));
                SmartLAN_F.ServerCfg.CryptSiaIP = g;
                left = "";
                right = "";
                left1 = "";
                left = myLib.general.ConvertAny2Any(Buff[27].ToString(), 10, 16).PadLeft(2, '0');
                right = myLib.general.ConvertAny2Any(Buff[26].ToString(), 10, 16).PadLeft(2, '0');
                left1 = myLib.general.ConvertAny2Any(Buff[25].ToString(), 10, 16).PadLeft(2, '0');
                
                SmartLAN_F.AccountCode = left + right + left1;
                SmartLAN_F.Password_L2 = "";
                return true; 
            }
            catch
            {
                // On a parse error the text fields are blanked so that no partial values remain.
                // The ServerCfg fields keep whatever was already set.
                SmartLAN_F.LocalIP = "";
                SmartLAN_F.LocalPort = 0;
                SmartLAN_F.Gateway ="" ;
                SmartLAN_F.Subnetmask = "";
                SmartLAN_F.ServerIP = "";
                SmartLAN_F.ServerPort = 0;
                SmartLAN_F.Password_L3 = "";
                SmartLAN_F.Password_L2 ="";
                SmartLAN_F.AccountCode = "";
                
                return false;
            }
        }
        /// <summary>
        /// Inverse of ParseDatiSmartLanREAD. The buffer is zeroed first, so an address that does
        /// not split into four parts, or an empty octet, is sent as 0.
        /// </summary>
        public bool ParseDatiSmartLanWRITE(general.T_SmartLAN_F SmartLAN_F, ref byte [] Buff)
        {
            for (byte i = 0; i < Buff.Length; i++)
                Buff[i] = 0; 
            try
            {
                string[] result;
                // Convert.ToByte throws for an octet that is not a number or is above 255, such as
                // "300". That fails the whole block, and the catch clears Buff.
                result = SmartLAN_F.LocalIP.Split('.');
                if (result.Length == 4)
                {
                    if (result[0] != "")
                        Buff[0] = Convert.ToByte(result[0]);
                    if (result[1] != "")
                        Buff[1] = Convert.ToByte(result[1]);
                    if (result[2] != "")
                        Buff[2] = Convert.ToByte(result[2]);
                    if (result[3] != "")
                        Buff[3] = Convert.ToByte(result[3]);
                }
                // Little-endian. Port 8080 (0x1F90) gives Buff[4] = 0x90 and Buff[5] = 0x1F.
                Buff[5] = (byte)(SmartLAN_F.LocalPort >> 8);
                Buff[4] = (byte)(SmartLAN_F.LocalPort);
                result = SmartLAN_F.Gateway.Split('.');
                if (result.Length == 4)
                {
                    if (result[0] != "")
                        Buff[6] = Convert.ToByte(result[0]);
                    if (result[1] != "")
                        Buff[7] = Convert.ToByte(result[1]);
                    if (result[2] != "")
                        Buff[8] = Convert.ToByte(result[2]);
                    if (result[3] != "")
                        Buff[9] = Convert.ToByte(result[3]);
                }
                result = SmartLAN_F.Subnetmask.Split('.');
                if (result.Length == 4)
                {
                    if (result[0] != "")
                        Buff[10] = Convert.ToByte(result[0]);
                    if (result[1] != "")
                        Buff[11] = Convert.ToByte(result[1]);
                    if (result[2] != "")
                        Buff[12] = Convert.ToByte(result[2]);
                    if (result[3] != "")
                        Buff[13] = Convert.ToByte(result[3]);
                }
                result = SmartLAN_F.ServerIP.Split('.');
                if (result.Length == 4)
                {
                    if (result[0] != "")
                        Buff[14] = Convert.ToByte(result[0]);
                    if (result[1] != "")
                        Buff[15] = Convert.ToByte(result[1]);
                    if (result[2] != "")
                        Buff[16] = Convert.ToByte(result[2]);
                    if (result[3] != "")
                        Buff[17] = Convert.ToByte(result[3]);
                }
                Buff[19] = (byte)(SmartLAN_F.ServerPort >> 8);
                Buff[18] = (byte)(SmartLAN_F.ServerPort);
                // An empty password leaves bytes 20-23 at 0, from the clear at the top of the
                // method.
                if (SmartLAN_F.Password_L3 != "")
                {
                    // The password is right-padded with '0' to 8 hex digits and only the first 8
                    // are used. "1234" becomes "12340000", giving Buff[23] = 0x12, Buff[22] =
                    // 0x34, Buff[21] = 0, Buff[20] = 0. A non-hex digit throws and fails the whole
                    // block.
                    string pass = SmartLAN_F.Password_L3.PadRight(8, '0');
                    string left = pass.Substring(0, 1);
                    string right = pass.Substring(1, 1);
                    string left1 = pass.Substring(2, 1);
                    string right1 = pass.Substring(3, 1);
                    string left2 = pass.Substring(4, 1);
                    string right2 = pass.Substring(5, 1);
                    string left3 = pass.Substring(6, 1);
                    string right3 = pass.Substring(7, 1);
                    Buff[23] = Convert.ToByte(myLib.general.ConvertAny2Any(left + right, 16, 10));
                    Buff[22] = Convert.ToByte(myLib.general.ConvertAny2Any(left1 + right1, 16, 10));
                    Buff[21] = Convert.ToByte(myLib.general.ConvertAny2Any(left2 + right2, 16, 10));
                    Buff[20] = Convert.ToByte(myLib.general.ConvertAny2Any(left3 + right3, 16, 10));

                }
                byte g = 0;
                // Each field is masked to the bits it owns in byte 24, so an out-of-range value
                // such as ServerType = 5 keeps only bit 0.
                if (myLib.general.IsBitSet((byte)SmartLAN_F.ServerCfg.ServerType, 0) == true)
                    g = myLib.general.SetBit(g, 0, true);
                if (myLib.general.IsBitSet((byte)SmartLAN_F.ServerCfg.ServerType, 1) == true)
                    g = (byte)(myLib.general.SetBit(g, 1, true));
                if (myLib.general.IsBitSet((byte)SmartLAN_F.ServerCfg.EvtLevelMin, 0) == true)
                    g = (byte)(myLib.general.SetBit(g, 2, true));
                if (myLib.general.IsBitSet((byte)SmartLAN_F.ServerCfg.EvtLevelMin, 1) == true)
                    g = (byte)(myLib.general.SetBit(g, 3, true));
                if (myLib.general.IsBitSet((byte)SmartLAN_F.ServerCfg.OnlyActivation, 0) == true)
                    g = (byte)(myLib.general.SetBit(g, 4, true));
                if (myLib.general.IsBitSet((byte)SmartLAN_F.ServerCfg.CryptServer, 0) == true)
                    g = (byte)(myLib.general.SetBit(g, 5, true));
                if (myLib.general.IsBitSet((byte)SmartLAN_F.ServerCfg.CryptSiaIP, 0) == true)
                    g = (byte)(myLib.general.SetBit(g, 6, true));
                if (myLib.general.IsBitSet((byte)SmartLAN_F.ServerCfg.CryptSiaIP, 1) == true)
                    g = (byte)(myLib.general.SetBit(g, 7, true));
                Buff[24] = g;
                // An empty account code leaves bytes 25-27 at 0.
                if (SmartLAN_F.AccountCode != "")
                {
                    // The account code is right-padded with '0' to 6 hex digits and stored
                    // reversed in bytes 25-27. "ABC" becomes "ABC000", giving Buff[27] = 0xAB,
                    // Buff[26] = 0xC0, Buff[25] = 0x00.
                    string pass = SmartLAN_F.AccountCode.PadRight(6, '0');
                    string left = pass.Substring(0, 1);
                    string right = pass.Substring(1, 1);
                    string left1 = pass.Substring(2, 1);
                    string right1 = pass.Substring(3, 1);
                    string left2 = pass.Substring(4, 1);
                    string right2 = pass.Substring(5, 1);
                    Buff[27] = Convert.ToByte(myLib.general.ConvertAny2Any(left + right, 16, 10));
                    Buff[26] = Convert.ToByte(myLib.general.ConvertAny2Any(left1 + right1, 16, 10));
                    Buff[25] = Convert.ToByte(myLib.general.ConvertAny2Any(left2 + right2, 16, 10));

                }
                return true;
            }
            catch
            {
                // On failure the buffer is zeroed again, and ScriviSmartLanF then sends nothing.
                for (byte i = 0; i < Buff.Length; i++)
                    Buff[i] = 0; 
                return false;
            }
        }
        /// <summary>
        /// Metodo per leggere la configurazione SmartLAN
        /// </summary>
        /// <param name="panel"></param>
        /// <param name="SmartLAN_F"></param>
        /// <param name="pb"></param>
        /// <returns></returns>
        public bool LeggiSmartLanF(byte panel, ref general.T_SmartLAN_F SmartLAN_F, globaldef.globaldatatype.StringheGlobaliType Stringhe, ref ToolStripProgressBar pb)
        {
            try
            {
                bool ret = false;
                int len = 1;
                int leng = 0;
                byte[] buffer = new byte[len];
                pb.Minimum = 0;
                pb.Maximum = 1;
                pb.Value = 0;
                pb.Visible = true;

                // The whole 28-byte block is read in one call. ret is true only when both the read
                // and the parse succeed, and a failed read leaves SmartLAN_F as it was passed in.
                len = 28;
                buffer = new byte[len];
                leng = channel.read(ref buffer, ref len, MappaRam._SmartLanF, panel, _DatiSeriale.TimeOut,rewr_delay);
                if (leng > 0)
                {
                    if (ParseDatiSmartLanREAD(ref SmartLAN_F, buffer))
                        ret = true;
                    else
                        ret = false;
                    
                }
                pb.Value = 1;
                pb.Visible = false;
                return ret;
            }
            catch { return false; }
        }
        /// <summary>
        /// Metodo per leggere i parametri della centrale (firmware 1.00)
        /// </summary>
        /// <param name="panel"></param>
        /// <param name="Centrale"></param>
        /// <param name="pb"></param>
        /// <returns></returns>
        
        public bool LeggiCentrale_100(byte panel, ref general.T_Centrale Centrale, globaldef.globaldatatype.StringheGlobaliType Stringhe, ref ToolStripProgressBar pb)
        {
            try
            {
                // Reads the release 1 settings in seven separate reads. ret becomes true if any
                // one of them succeeds, so a partial read still returns true. Fields whose read
                // failed keep their previous values.
                bool ret = false;
                UInt32 tempval;
                int len = 1;
                int result = 0;
                int leng = 0;
                byte[] buffer = new byte[len];
                pb.Minimum = 0;
                pb.Maximum = 8;
                pb.Value = 0;
                pb.Visible = true;

                len = 4;
                buffer = new byte[len];
                leng = channel.read(ref buffer, ref len, MappaRam._DataOra, panel, _DatiSeriale.TimeOut,rewr_delay);
                if (leng > 0)
                {
                    tempval = (UInt32)((buffer[3] << 24) | (buffer[2] << 16) | (buffer[1] << 8) | buffer[0]);
                    Centrale.DataOra = DateAndTime.DateSerial(2000, 1, 1); ;
                    Centrale.DataOra = Centrale.DataOra.AddSeconds(tempval);
                    ret = true;
                }
                len = 4;
                buffer = new byte[len];
                // TimedFault is a 4-byte little-endian count of seconds from the same epoch,
                // stored at _Centrale + 0.
                leng = channel.read(ref buffer, ref len, MappaRam._Centrale, panel, _DatiSeriale.TimeOut,rewr_delay);
                if (leng > 0)
                {
                    tempval = (UInt32)((buffer[3] << 24) | (buffer[2] << 16) | (buffer[1] << 8) | buffer[0]);
                    Centrale.TimedFault = DateAndTime.DateSerial(2000, 1, 1);
                    Centrale.TimedFault = Centrale.TimedFault.AddSeconds(tempval);
                    ret = true;
                }
                pb.Value = 1;
                len = 1;
                buffer = new byte[len];
                leng = channel.read(ref buffer, ref len, (UInt32)(MappaRam._Centrale + 10), panel, _DatiSeriale.TimeOut,rewr_delay);
                if (leng > 0)
                {
                    // Release 1 decodes only bits 0-1 and bit 3 of the option byte. Bits 2 and 6
                    // come from LeggiAuxR.
                    Centrale.TimeMode = (buffer[0] & 0x03);
                    Centrale.LogZoneByPassed = System.Convert.ToInt16(((buffer[0] & 0x08) == 0x08));
                    ret = true;
                }
                pb.Value = 2;
                len = 2;
                buffer = new byte[len];
                // The two bytes are +13 NightSilenceTime and +14 BusConfig, the same BusConfig
                // byte that LeggiBusConfig reads at +0x0E.
                leng = channel.read(ref buffer, ref len, (UInt32)(MappaRam._Centrale + 13), panel, _DatiSeriale.TimeOut,rewr_delay);
                if (leng > 0)
                {
                    Centrale.NightSilenceTime = buffer[0];
                    Centrale.BusConfig = buffer[1];
                    ret = true;
                }
                pb.Value = 3;

                len = 1;
                buffer = new byte[len];
                leng = channel.read(ref buffer, ref len, (UInt32)(MappaRam._Centrale + 15), panel, _DatiSeriale.TimeOut,rewr_delay);
                if (leng > 0)
                {
                    Centrale.ResetTime = buffer[0];
                    ret = true;
                }
                pb.Value = 4;
                len = 2;
                buffer = new byte[len];
                // The two bytes are +16 PostResetIgnoreTime and +17 ExtBusConfig.
                leng = channel.read(ref buffer, ref len, (UInt32)(MappaRam._Centrale + 16), panel, _DatiSeriale.TimeOut,rewr_delay);
                if (leng > 0)
                {
                    Centrale.PostResetIgnoreTime = buffer[0];
                    Centrale.ExtBusConfig = buffer[1];
                    ret = true;
                }
                pb.Value = 5;
                pb.Value = 6;
                len = 5;
                buffer = new byte[len];
                // Five mask bytes at +23 to +27, directly after the AUX zone mask that LeggiAuxR
                // reads at +18.
                leng = channel.read(ref buffer, ref len, (UInt32)(MappaRam._Centrale + 23), panel, _DatiSeriale.TimeOut,rewr_delay);
                if (leng > 0)
                {
                    Centrale.ViewRTMask[0] = buffer[0];
                    Centrale.ViewRTMask[1] = buffer[1];
                    Centrale.ViewRTMask[2] = buffer[2];
                    Centrale.ViewRTMask[3] = buffer[3];
                    Centrale.ViewRTMask[4] = buffer[4];
                    ret = true;
                }
                pb.Value = 7;
                len = 1;
                buffer = new byte[len];
                leng = channel.read(ref buffer, ref len, (UInt32)(MappaRam._Centrale + 28), panel, _DatiSeriale.TimeOut,rewr_delay);
                if (leng > 0)
                {
                    Centrale.ConsoleRTView = buffer[0];
                    ret = true;
                }
                pb.Value = 8;

                pb.Visible = false;
                return ret;
            }
            catch { return false; }
        }
        /// <summary>
        /// Release 2 variant. It also decodes option bits 4, 5 and 7, and reads the daylight-saving
        /// byte, the extinguishing countdown and the 5-byte pattern block at 11216.
        /// </summary>
        public bool LeggiCentrale_200(byte panel, ref general.T_Centrale Centrale, globaldef.globaldatatype.StringheGlobaliType Stringhe, ref ToolStripProgressBar pb)
        {
            try
            {
                // Same any-read-succeeds rule for ret as the release 1 reader, across ten reads.
                bool ret = false;
                UInt32 tempval;
                int len = 1;
                int result = 0;
                int leng = 0;
                byte[] buffer = new byte[len];
                pb.Minimum = 0;
                pb.Maximum = 8;
                pb.Value = 0;
                pb.Visible = true;

                len = 4;
                buffer = new byte[len];
                // Example: a raw value of 86400 (bytes 80 51 01 00) gives 2000-01-02 00:00:00.
                leng = channel.read(ref buffer, ref len, MappaRam._DataOra, panel, _DatiSeriale.TimeOut, rewr_delay);
                if (leng > 0)
                {
                    tempval = (UInt32)((buffer[3] << 24) | (buffer[2] << 16) | (buffer[1] << 8) | buffer[0]);
                    Centrale.DataOra = DateAndTime.DateSerial(2000, 1, 1); ;
                    Centrale.DataOra = Centrale.DataOra.AddSeconds(tempval);
                    ret = true;
                }
                len = 4;
                buffer = new byte[len];
                leng = channel.read(ref buffer, ref len, MappaRam._Centrale, panel, _DatiSeriale.TimeOut, rewr_delay);
                if (leng > 0)
                {
                    tempval = (UInt32)((buffer[3] << 24) | (buffer[2] << 16) | (buffer[1] << 8) | buffer[0]);
                    Centrale.TimedFault = DateAndTime.DateSerial(2000, 1, 1);
                    Centrale.TimedFault = Centrale.TimedFault.AddSeconds(tempval);
                    ret = true;
                }
                pb.Value = 1;
                len = 1;
                buffer = new byte[len];
                leng = channel.read(ref buffer, ref len, (UInt32)(MappaRam._Centrale + 10), panel, _DatiSeriale.TimeOut, rewr_delay);
                if (leng > 0)
                {
                    // Option byte at +10: bits 0-1 TimeMode, bit 2 ZeroAuxOnMask, bit 3
                    // LogZoneByPassed, bit 4 PatternNAC, bit 5 ContaPreallarmeTacitazione, bit 6
                    // NoMainNoAux, bit 7 OraLegale.
                    Centrale.TimeMode = (buffer[0] & 0x03);
                    Centrale.LogZoneByPassed = System.Convert.ToInt16(((buffer[0] & 0x08) == 0x08));
                    Centrale.PatternNAC = System.Convert.ToInt16(((buffer[0] & 0x10) == 0x10));
                    Centrale.ContaPreallarmeTacitazione =   System.Convert.ToInt16( ((buffer[0] & 0x20) == 0x20) );
                    Centrale.OraLegale = ((buffer[0] & 0x80) == 0x80);                    
                    ret = true;
                }
                len = 1;
                buffer = new byte[len];
                // Reads a single byte at the release 2 daylight address. Under a map loaded for
                // release 1 on a fresh Comm, this address is 0.
                leng = channel.read(ref buffer, ref len, (UInt32)(MappaRam._DayLightTime), panel, _DatiSeriale.TimeOut, rewr_delay);
                if (leng > 0)
                {
                    Centrale.DayLightTime = (buffer[0]);
                    ret = true;
                }
               
                pb.Value = 2;
                len = 2;
                buffer = new byte[len];
                leng = channel.read(ref buffer, ref len, (UInt32)(MappaRam._Centrale + 13), panel, _DatiSeriale.TimeOut, rewr_delay);
                if (leng > 0)
                {
                    Centrale.NightSilenceTime = buffer[0];
                    Centrale.BusConfig = buffer[1];
                    ret = true;
                }
                pb.Value = 3;

                len = 1;
                buffer = new byte[len];
                leng = channel.read(ref buffer, ref len, (UInt32)(MappaRam._Centrale + 15), panel, _DatiSeriale.TimeOut, rewr_delay);
                if (leng > 0)
                {
                    Centrale.ResetTime = buffer[0];
                    ret = true;
                }
                pb.Value = 4;
                len = 2;
                buffer = new byte[len];
                leng = channel.read(ref buffer, ref len, (UInt32)(MappaRam._Centrale + 16), panel, _DatiSeriale.TimeOut, rewr_delay);
                if (leng > 0)
                {
                    Centrale.PostResetIgnoreTime = buffer[0];
                    Centrale.ExtBusConfig = buffer[1];
                    ret = true;
                }
                pb.Value = 5;

                len = 1;
                buffer = new byte[len];
                // The countdown is one byte at its own release 2 address, outside the _Centrale
                // block.
                leng = channel.read(ref buffer, ref len, (UInt32)(MappaRam._ExtinctionCountdown), panel, _DatiSeriale.TimeOut, rewr_delay);
                if (leng > 0)
                {
                    Centrale.ExtinctionCountdown = (buffer[0]);
                    ret = true;
                }

                pb.Value = 6;
                len = 5;
                buffer = new byte[len];
                leng = channel.read(ref buffer, ref len, (UInt32)(MappaRam._Centrale + 23), panel, _DatiSeriale.TimeOut, rewr_delay);
                if (leng > 0)
                {
                    Centrale.ViewRTMask[0] = buffer[0];
                    Centrale.ViewRTMask[1] = buffer[1];
                    Centrale.ViewRTMask[2] = buffer[2];
                    Centrale.ViewRTMask[3] = buffer[3];
                    Centrale.ViewRTMask[4] = buffer[4];
                    ret = true;
                }
                pb.Value = 7;
                len = 1;
                buffer = new byte[len];
                leng = channel.read(ref buffer, ref len, (UInt32)(MappaRam._Centrale + 28), panel, _DatiSeriale.TimeOut, rewr_delay);
                if (leng > 0)
                {
                    Centrale.ConsoleRTView = buffer[0];
                    ret = true;
                }
                len = 5;
                buffer = new byte[len];
                // Four bytes of little-endian pattern, then its length. A length above 32 is
                // replaced by 19.
                leng = channel.read(ref buffer, ref len, 11216, panel, _DatiSeriale.TimeOut, rewr_delay);
                if (leng > 0)
                {
                    Centrale.Pattern = (UInt32)((buffer[3] << 24) | (buffer[2] << 16) | (buffer[1] << 8) | buffer[0]);
                    Centrale.LenPattern = buffer[4];
                    if (Centrale.LenPattern > 32)
                        Centrale.LenPattern = 19;
                    ret = true;
                }

                pb.Value = 8;

                pb.Visible = false;
                return ret;
            }
            catch { return false; }
        }

        /// <summary>
        /// Chooses the layout from the first three characters of the customer firmware. Anything
        /// other than "1.0" uses the release 2 layout. A shorter string is padded as in
        /// LeggiReleaseFirmware, so "1" selects "1.0".
        /// </summary>
        public bool LeggiCentrale(byte panel, ref general.T_Centrale Centrale, globaldef.globaldatatype.StringheGlobaliType Stringhe, ref ToolStripProgressBar pb)
        {
            // "1.00" and "1" both become "1.0", and "2" becomes "2.0". "3.1" matches neither case
            // and falls through to the release 2 reader, as does an empty Firmware, which pads to
            // "000".
            switch ((_cliente.Firmware.Length == 1 ? _cliente.Firmware + "." : _cliente.Firmware).PadRight(3, '0').Substring(0, 3))
            {
                case "1.0":
                    return LeggiCentrale_100(panel, ref Centrale, Stringhe, ref pb);                    
                case "2.0":
                    return LeggiCentrale_200(panel, ref Centrale, Stringhe, ref pb);                    
            }
            return LeggiCentrale_200(panel, ref Centrale, Stringhe, ref pb);

        }
        /// <summary>
        /// Metodo per leggere la busconfig 
        /// </summary>
        /// <param name="panel"></param>
        /// <param name="Centrale"></param>
        /// <param name="pb"></param>
        /// <returns></returns>
       
        public bool LeggiBusConfig(byte panel, ref general.T_Centrale Centrale, globaldef.globaldatatype.StringheGlobaliType Stringhe, ref ToolStripProgressBar pb)
        {
            try
            {
                bool ret = false;
                int len = 0;
                int result = 0;
                int leng = 0;
                byte[] buffer = new byte[len];

                pb.Minimum = 0;
                pb.Maximum = 2;
                pb.Value = 0;
                pb.Visible = true;


                pb.Value = 1;

                len = 1;
                buffer = new byte[len];
                // BusConfig is the byte at _Centrale + 0x0E (14).
                leng = channel.read(ref buffer, ref len, MappaRam._Centrale + 0xE, panel, _DatiSeriale.TimeOut,rewr_delay);
                if (leng > 0)
                {
                    Centrale.BusConfig = buffer[0];
                    ret = true;
                }
                pb.Value = 2;

                len = 2;
                buffer = new byte[len];
                // Two bytes are read, but only the first, offset 17, is kept as ExtBusConfig. ret
                // is true if either read succeeds.
                leng = channel.read(ref buffer, ref len, (MappaRam._Centrale + 0x11), panel, _DatiSeriale.TimeOut, rewr_delay);
                if (leng > 0)
                {
                    Centrale.ExtBusConfig = buffer[0];
                    ret = true;
                }


                pb.Visible = false;
                return ret;
            }
            catch { return false; }
        }
        /// <summary>
        /// Returns the shared option byte, so that writers can change only their own bits. A failed
        /// read returns 0, and a write built on it would then clear every other option bit.
        /// </summary>
        private byte LeggiOptionCentrale()
        {
            try
            {


                int len = 1;
                int leng = 0;

                byte[] buffer = new byte[1];

               

                // The read always goes to panel 0, whatever panel the calling writer was given.
                leng = channel.read(ref buffer, ref len, MappaRam._Centrale + 0xA, 0, _DatiSeriale.TimeOut,rewr_delay);
                if (leng > 0)
                {
                    return buffer[0];
                }

                return 0;
            }
            catch { return 0; }
        }
        /// <summary>
        /// Reads LockTime from _Centrale + 0x0C on panel 0. A failed read or an exception leaves
        /// Centrale.LockTime unchanged and reports nothing.
        /// </summary>
        private void LeggiLockTimeCentrale(ref general.T_Centrale Centrale)
        {
            try
            {


                int len = 1;
                int leng = 0;

                byte[] buffer = new byte[1];



                leng = channel.read(ref buffer, ref len, MappaRam._Centrale + 0xC, 0, _DatiSeriale.TimeOut, rewr_delay);
                if (leng > 0)
                {
                    Centrale.LockTime = buffer[0];
                }
            }
            catch { return; }
        }
        /// <summary>
        /// LockTime is at _Centrale + 0x0C. The write result is not checked.
        /// </summary>
        public void ScriviLockTimeCentrale(general.T_Centrale Centrale)
        {
            try
            {

                int len = 1;

                byte[] buffer = new byte[len];
                
                int leng = 0;


                buffer[0] = Centrale.LockTime;
                    
                leng = channel.write(ref buffer, ref len, MappaRam._Centrale + 0xC, 0, _DatiSeriale.TimeOut, rewr_delay);
            }
            catch { return; }
        }
        /// <summary>
        /// Returns the first byte of the _Varie block on panel 0, or 0 when the read fails or
        /// throws. A failure therefore looks the same as a stored id of 0.
        /// </summary>
        private byte LeggiIDProgrEstinzione()
        {
            try
            {


                int len = 1;
                int leng = 0;

                byte[] buffer = new byte[1];



                leng = channel.read(ref buffer, ref len, MappaRam._Varie, 0, _DatiSeriale.TimeOut, rewr_delay);
                if (leng > 0)
                    return buffer[0];

                return 0;
            }
            catch { return 0; }
        }
        /// <summary>
        /// The extinguishing program id is the first byte of the _Varie block. The write result is
        /// not checked.
        /// </summary>
        private void ScriviIDProgrEstinzione(byte IDProg)
        {
            try
            {

                int len = 1;

                byte[] buffer = new byte[len];

                int leng = 0;


                buffer[0] = IDProg;

                leng = channel.write(ref buffer, ref len, MappaRam._Varie, 0, _DatiSeriale.TimeOut, rewr_delay);
            }
            catch { return; }
        }
        /// <summary>
        /// Metodo per scrivere la extbusconfig
        /// </summary>
        /// <param name="panel"></param>
        /// <param name="ExtBusConfig"></param>
        /// <param name="pb"></param>
        /// <returns></returns>
        public bool ScriviExtBusConfig(byte panel,byte ExtBusConfig, globaldef.globaldatatype.StringheGlobaliType Stringhe, ref ToolStripProgressBar pb)
        {
            try
            {
                int len = 0; ;
                byte[] buffer = new byte[len];
                int adr = 0;
                int leng = 0;


                pb.Minimum = 0;
                pb.Maximum = 1;
                pb.Value = 0;
                pb.Visible = true;
                
                len = 1;
                buffer = new byte[len];
                // 16 + 1 targets offset 17, where ScriviBusConfig writes two bytes but this method
                // writes one.
                adr = 16;
                buffer[0] = ExtBusConfig;
                leng = channel.write(ref buffer, ref len, (UInt32)(MappaRam._Centrale + adr + 1), panel, _DatiSeriale.TimeOut,rewr_delay);
                if (leng <= 0)
                    return false;
                pb.Value = 1;
                pb.Visible = false;
                return true;
            }
            catch { return false; }
        }

        /// <summary>
        /// Writes the clock as seconds since 2000-01-01, then stores TimeMode in bits 0-1 of the
        /// option byte, keeping bits 2-7 as read from the panel. Example: 2000-01-02 gives 86400 =
        /// 0x15180, sent as 80 51 01 00.
        /// </summary>
        public bool ScriviDataOra(byte panel, general.T_Centrale Centrale, globaldef.globaldatatype.StringheGlobaliType Stringhe, ref ToolStripProgressBar pb)
        {
            try
            {
                int len = 0; ;
                byte[] buffer = new byte[len];
                int adr = 0;
                int leng = 0;


                pb.Minimum = 0;
                pb.Maximum = 1;
                pb.Value = 0;
                pb.Visible = true;
                
                len = 4;
                buffer = new byte[len];
                TimeSpan Secondi = Centrale.DataOra.Subtract(DateAndTime.DateSerial(2000, 1, 1));
                // The seconds are cast to UInt32 before shifting; a date before 2000 gives a
                // negative total and no meaningful value.
                buffer[3] = (byte)((UInt32)(Secondi.TotalSeconds) >> 24);
                buffer[2] = (byte)((UInt32)(Secondi.TotalSeconds) >> 16);
                buffer[1] = (byte)((UInt32)(Secondi.TotalSeconds) >> 8);
                buffer[0] = (byte)((UInt32)Secondi.TotalSeconds);
                leng = channel.write(ref buffer, ref len, (UInt32)(MappaRam._DataOra + adr), panel, _DatiSeriale.TimeOut, rewr_delay);
                if (leng <= 0)
                    return false;
                pb.Value = 1;

                byte ov = LeggiOptionCentrale();
                ov = myLib.general.SetBit(ov, System.Convert.ToByte(0), myLib.general.IsBitSet(System.Convert.ToByte(Centrale.TimeMode),0));
                ov = myLib.general.SetBit(ov, System.Convert.ToByte(1), myLib.general.IsBitSet(System.Convert.ToByte(Centrale.TimeMode), 1));
                adr = 10;
                len = 1;
                buffer = new byte[len];
                buffer[0] = ov;
                leng = channel.write(ref buffer, ref len, (UInt32)(MappaRam._Centrale + adr), panel, _DatiSeriale.TimeOut, rewr_delay);
                if (leng <= 0)
                    return false;

                pb.Visible = false;
                return true;
            }
            catch
            {
                return false;
            }
        }
        
        /// <summary>
        /// Metodo per scrivere la configurazione SmartLAN
        /// </summary>
        /// <param name="panel"></param>
        /// <param name="SmartLAN_F"></param>
        /// <param name="pb"></param>
        /// <returns></returns>
        public bool ScriviSmartLanF(byte panel, general.T_SmartLAN_F SmartLAN_F, globaldef.globaldatatype.StringheGlobaliType Stringhe, ref ToolStripProgressBar pb)
        {
            try
            {
                int len = 0; ;
                byte[] buffer = new byte[len];                
                int leng = 0;
                bool ret=true;

                pb.Minimum = 0;
                pb.Maximum = 1;
                pb.Value = 1;
                pb.Visible = true;

                len = 28;
                buffer = new byte[len];
                // If the values cannot be encoded, nothing is sent to the panel and false is
                // returned.
                ret = ParseDatiSmartLanWRITE(SmartLAN_F, ref buffer);
                if (ret)
                {
                    leng = channel.write(ref buffer, ref len, MappaRam._SmartLanF, panel, _DatiSeriale.TimeOut,rewr_delay);
                    if (leng <= 0)
                        return false;
                    pb.Value = 1;
                    pb.Visible = false;
                    return true;
                }
                return false;
            }
            catch
            {
                return false;
            }
        }

        /// <summary>
        /// Release 1 write. Only the listed bits of the option byte are changed, through a
        /// read-modify-write, so the order "read option, set bits, write" must stay together. Each
        /// write aborts the sequence on failure, which can leave the panel partly updated.
        /// </summary>
        public bool ScriviCentrale_100(byte panel, general.T_Centrale Centrale, globaldef.globaldatatype.StringheGlobaliType Stringhe, ref ToolStripProgressBar pb)
        {
            try
            {
                int len = 0; ;
                byte[] buffer = new byte[len];
                int adr = 0;
                int leng = 0;


                pb.Minimum = 0;
                pb.Maximum = 8;
                pb.Value = 0;
                pb.Visible = true;
                len = 4;
                buffer = new byte[len];
                TimeSpan Secondi = Centrale.DataOra.Subtract(DateAndTime.DateSerial(2000, 1, 1));
                buffer[3] = (byte)((UInt32)(Secondi.TotalSeconds) >> 24);
                buffer[2] = (byte)((UInt32)(Secondi.TotalSeconds) >> 16);
                buffer[1] = (byte)((UInt32)(Secondi.TotalSeconds) >> 8);
                buffer[0] = (byte)((UInt32)Secondi.TotalSeconds);

                pb.Value = 1;


                len = 4;
                buffer = new byte[len];
                Secondi = Centrale.TimedFault.Subtract(DateAndTime.DateSerial(2000, 1, 1));
                buffer[3] = (byte)((UInt32)(Secondi.TotalSeconds) >> 24);
                buffer[2] = (byte)((UInt32)(Secondi.TotalSeconds) >> 16);
                buffer[1] = (byte)((UInt32)(Secondi.TotalSeconds) >> 8);
                buffer[0] = (byte)((UInt32)Secondi.TotalSeconds);
                // adr is still 0 here, so TimedFault goes to _Centrale + 0, where
                // LeggiCentrale_100 reads it.
                leng = channel.write(ref buffer, ref len, (UInt32)(MappaRam._Centrale + adr), panel, _DatiSeriale.TimeOut,rewr_delay);
                if (leng <= 0)
                    return false;
                pb.Value = 2;

                len = 1;
                buffer = new byte[len];
                adr = 10;
                // LogZoneByPassed is compared with 1, so 0 or any other value such as 2 clears bit
                // 3.
                byte ov = LeggiOptionCentrale();
                ov = myLib.general.SetBit(ov, System.Convert.ToByte(3), Centrale.LogZoneByPassed == 1);
                buffer[0] = ov;
                leng = channel.write(ref buffer, ref len, (UInt32)(MappaRam._Centrale + adr ), panel, _DatiSeriale.TimeOut,rewr_delay);
                if (leng <= 0)
                    return false;
                pb.Value = 3;
                len = 1;
                buffer = new byte[len];
                adr = 13;
                // Offset 13 holds the night silence time. BusConfig at 14 is left to
                // ScriviBusConfig.
                buffer[0] = Centrale.NightSilenceTime;
                leng = channel.write(ref buffer, ref len, (UInt32)(MappaRam._Centrale + adr), panel, _DatiSeriale.TimeOut, rewr_delay);
                if (leng <= 0)
                    return false;
                pb.Value = 4;

                len = 1;
                buffer = new byte[len];
                adr = 15;
                buffer[0] = (byte)Centrale.ResetTime;
                leng = channel.write(ref buffer, ref len, (UInt32)(MappaRam._Centrale + adr), panel, _DatiSeriale.TimeOut, rewr_delay);
                if (leng <= 0)
                    return false;
                pb.Value = 5;
                len = 1;
                buffer = new byte[len];
                adr = 16;
                buffer[0] = (byte)Centrale.PostResetIgnoreTime;
                leng = channel.write(ref buffer, ref len, (UInt32)(MappaRam._Centrale + adr), panel, _DatiSeriale.TimeOut, rewr_delay);
                if (leng <= 0)
                    return false;
                pb.Value = 6;
                len = 5;
                buffer = new byte[len];
                adr = 23;
                // ViewRTMask is written as one 5-byte block at +23 to +27.
                buffer[0] = (byte)Centrale.ViewRTMask[0];
                buffer[1] = (byte)Centrale.ViewRTMask[1];
                buffer[2] = (byte)Centrale.ViewRTMask[2];
                buffer[3] = (byte)Centrale.ViewRTMask[3];
                buffer[4] = (byte)Centrale.ViewRTMask[4];
                leng = channel.write(ref buffer, ref len, (UInt32)(MappaRam._Centrale + adr), panel, _DatiSeriale.TimeOut, rewr_delay);
                if (leng <= 0)
                    return false;
                pb.Value = 7;
                len = 1;
                buffer = new byte[len];
                adr = 28;
                buffer[0] = Centrale.ConsoleRTView;
                leng = channel.write(ref buffer, ref len, (UInt32)(MappaRam._Centrale + adr), panel, _DatiSeriale.TimeOut, rewr_delay);
                if (leng <= 0)
                    return false;
               
                pb.Value = 8;

                pb.Visible = false;
                return true;
            }
            catch
            {
                return false;
            }
        }
        /// <summary>
        /// Release 2 write. Option bits 3, 4, 5 and 7 are set from Centrale, and bits 0-2 and 6
        /// keep the panel's values. The daylight, countdown and pattern bytes have their own
        /// addresses taken from the map, or fixed at 11216 for the pattern.
        /// </summary>
        public bool ScriviCentrale_200(byte panel, general.T_Centrale Centrale, globaldef.globaldatatype.StringheGlobaliType Stringhe, ref ToolStripProgressBar pb)
        {
            try
            {
                int len = 0; ;
                byte[] buffer = new byte[len];
                int adr = 0;
                int leng = 0;


                pb.Minimum = 0;
                pb.Maximum = 8;
                pb.Value = 0;
                pb.Visible = true;
                len = 4;
                buffer = new byte[len];
                TimeSpan Secondi = Centrale.DataOra.Subtract(DateAndTime.DateSerial(2000, 1, 1));
                buffer[3] = (byte)((UInt32)(Secondi.TotalSeconds) >> 24);
                buffer[2] = (byte)((UInt32)(Secondi.TotalSeconds) >> 16);
                buffer[1] = (byte)((UInt32)(Secondi.TotalSeconds) >> 8);
                buffer[0] = (byte)((UInt32)Secondi.TotalSeconds);

                pb.Value = 1;


                len = 4;
                buffer = new byte[len];
                Secondi = Centrale.TimedFault.Subtract(DateAndTime.DateSerial(2000, 1, 1));
                buffer[3] = (byte)((UInt32)(Secondi.TotalSeconds) >> 24);
                buffer[2] = (byte)((UInt32)(Secondi.TotalSeconds) >> 16);
                buffer[1] = (byte)((UInt32)(Secondi.TotalSeconds) >> 8);
                buffer[0] = (byte)((UInt32)Secondi.TotalSeconds);
                // adr is 0, so TimedFault lands at _Centrale + 0, as in the release 1 writer.
                leng = channel.write(ref buffer, ref len, (UInt32)(MappaRam._Centrale + adr), panel, _DatiSeriale.TimeOut, rewr_delay);
                if (leng <= 0)
                    return false;
                pb.Value = 2;


                len = 1;
                buffer = new byte[len];
                adr = 10;
                byte ov = LeggiOptionCentrale();
                // Each Int16 flag is compared with 1, so any other stored value clears its bit.
                // OraLegale is already a bool and drives bit 7 directly.
                ov = myLib.general.SetBit(ov, System.Convert.ToByte(3), Centrale.LogZoneByPassed == 1);
                ov = myLib.general.SetBit(ov, System.Convert.ToByte(4), Centrale.PatternNAC == 1);
                ov = myLib.general.SetBit(ov, System.Convert.ToByte(5), Centrale.ContaPreallarmeTacitazione == 1);
                ov = myLib.general.SetBit(ov, System.Convert.ToByte(7), Centrale.OraLegale);
                buffer[0] = ov;
                leng = channel.write(ref buffer, ref len, (UInt32)(MappaRam._Centrale + adr), panel, _DatiSeriale.TimeOut, rewr_delay);
                if (leng <= 0)
                    return false;
                len = 1;
                buffer = new byte[len];               
                buffer[0] = Centrale.DayLightTime;
                
                // The daylight byte has its own release 2 address and is written right after the
                // option byte.
                leng = channel.write(ref buffer, ref len, MappaRam._DayLightTime, panel, _DatiSeriale.TimeOut, rewr_delay);
                if (leng <= 0)
                    return false;
                pb.Value = 3;
                len = 1;
                buffer = new byte[len];
                adr = 13;
                buffer[0] = Centrale.NightSilenceTime;
              
                leng = channel.write(ref buffer, ref len, (UInt32)(MappaRam._Centrale + adr), panel, _DatiSeriale.TimeOut, rewr_delay);
                if (leng <= 0)
                    return false;
                pb.Value = 4;

                len = 1;
                buffer = new byte[len];
                adr = 15;
                buffer[0] = (byte)Centrale.ResetTime;
               
                leng = channel.write(ref buffer, ref len, (UInt32)(MappaRam._Centrale + adr), panel, _DatiSeriale.TimeOut, rewr_delay);
                if (leng <= 0)
                    return false;
                pb.Value = 5;
                len = 1;
                buffer = new byte[len];
                buffer[0] = (byte)Centrale.ExtinctionCountdown;

                // The countdown is written to its release 2 address before the post-reset time at
                // +16.
                leng = channel.write(ref buffer, ref len, (UInt32)(MappaRam._ExtinctionCountdown), panel, _DatiSeriale.TimeOut, rewr_delay);
                if (leng <= 0)
                    return false;
                len = 1;
                buffer = new byte[len];
                adr = 16;
                buffer[0] = (byte)Centrale.PostResetIgnoreTime;
        
                leng = channel.write(ref buffer, ref len, (UInt32)(MappaRam._Centrale + adr), panel, _DatiSeriale.TimeOut, rewr_delay);
                if (leng <= 0)
                    return false;
                pb.Value = 6;
                len = 5;
                buffer = new byte[len];
                adr = 23;
                buffer[0] = (byte)Centrale.ViewRTMask[0];
                buffer[1] = (byte)Centrale.ViewRTMask[1];
                buffer[2] = (byte)Centrale.ViewRTMask[2];
                buffer[3] = (byte)Centrale.ViewRTMask[3];
                buffer[4] = (byte)Centrale.ViewRTMask[4];
                
                leng = channel.write(ref buffer, ref len, (UInt32)(MappaRam._Centrale + adr), panel, _DatiSeriale.TimeOut, rewr_delay);
                if (leng <= 0)
                    return false;
                pb.Value = 7;
                len = 1;
                buffer = new byte[len];
                adr = 28;
                buffer[0] = Centrale.ConsoleRTView;
                
                leng = channel.write(ref buffer, ref len, (UInt32)(MappaRam._Centrale + adr), panel, _DatiSeriale.TimeOut, rewr_delay);
                if (leng <= 0)
                    return false;

                len = 5;
                buffer = new byte[len];
                // Pattern is little-endian in bytes 0-3, with its length in byte 4, mirroring
                // LeggiCentrale_200.
                buffer[3] = (byte)( Centrale.Pattern>> 24);
                buffer[2] = (byte)(Centrale.Pattern >> 16);
                buffer[1] = (byte)(Centrale.Pattern >> 8);
                buffer[0] = (byte)(Centrale.Pattern);
                buffer[4] = Centrale.LenPattern;

                // For example, Pattern 0x0007FFFF with LenPattern 19 is sent as FF FF 07 00 13 to
                // the fixed address 11216.
                leng = channel.write(ref buffer, ref len, 11216, panel, _DatiSeriale.TimeOut, rewr_delay);
                if (leng <= 0)
                    return false;

                pb.Value = 8;

                pb.Visible = false;
                return true;
            }
            catch
            {
                return false;
            }
        }

        /// <summary>
        /// Uses the same string test as LeggiCentrale. Both switches must stay identical, so that a
        /// block read in one layout is written back in the same layout.
        /// </summary>
        public bool ScriviCentrale(byte panel, general.T_Centrale Centrale, globaldef.globaldatatype.StringheGlobaliType Stringhe, ref ToolStripProgressBar pb)
        {
            switch ((_cliente.Firmware.Length == 1 ? _cliente.Firmware + "." : _cliente.Firmware).PadRight(3, '0').Substring(0, 3))
            {
                case "1.0":
                    return ScriviCentrale_100(panel, Centrale, Stringhe, ref pb);
                case "2.0":
                    return ScriviCentrale_200(panel, Centrale, Stringhe, ref pb);
            }
            return ScriviCentrale_200(panel, Centrale, Stringhe, ref pb);
        }
        /// <summary>
        /// BusConfig goes to _Centrale + 0x0E and ExtBusConfig to + 17. A 2-byte write at 17 also
        /// sends a second byte, which is 0.
        /// </summary>
        public bool ScriviBusConfig(byte panel, general.T_Centrale Centrale, globaldef.globaldatatype.StringheGlobaliType Stringhe, ref ToolStripProgressBar pb)
        {
            try
            {
                int len = 0; ;
                byte[] buffer = new byte[len];
                int adr = 0;
                int leng = 0;


                pb.Minimum = 0;
                pb.Maximum = 2;
                pb.Value = 0;
                pb.Visible = true;
                
                pb.Value = 1;
                len = 1;
                buffer = new byte[len];
                adr = 0xE;
                buffer[0] = Centrale.BusConfig;
               
                leng = channel.write(ref buffer, ref len, (UInt32)(MappaRam._Centrale + adr), panel, _DatiSeriale.TimeOut, rewr_delay);
                if (leng <= 0)
                    return false;
                pb.Value = 2;
                len = 2;
                buffer = new byte[len];
                adr = 17;
                buffer[0] = Centrale.ExtBusConfig;
              
                leng = channel.write(ref buffer, ref len, (UInt32)(MappaRam._Centrale + adr), panel, _DatiSeriale.TimeOut, rewr_delay);
                if (leng <= 0)
                    return false;

                pb.Visible = false;
                return true;
            }
            catch
            {
                return false;
            }
        }

        /// <summary>
        /// Metodo per leggere l'alimentatore
        /// </summary>
        /// <param name="panel"></param>
        /// <param name="Alim"></param>
        /// <param name="pb"></param>
        /// <returns></returns>
        public bool LeggiAlimentatore(byte panel, ref general.T_Alim Alim, globaldef.globaldatatype.StringheGlobaliType Stringhe, ref ToolStripProgressBar pb)
        {
            try
            {
                Boolean ret = false;
                int len = 1, adr, leng = 0;
                byte[] buffer = new byte[len];
                pb.Minimum = 0;
                pb.Maximum = 1;
                pb.Value = 0;
                pb.Visible = true;

                len = 1;
                buffer = new byte[len];
                // The power supply has a single setting, one byte at _Centrale + 8.
                adr = 8;
                leng = channel.read(ref buffer, ref len, (MappaRam._Centrale + (UInt32)adr), panel, _DatiSeriale.TimeOut, rewr_delay);
                if (leng > 0)
                {
                    Alim.RitardoAvvMancRete = buffer[0];
                    ret = true;
                }
                pb.Value = 1;
                pb.Visible = false;
                return ret;
            }
            catch { return false; }
        }
        
        /// <summary>
        /// Metodo per inviare un comando alla centrale.
        /// </summary>
        /// <param name="TipoComando"></param>
        /// <param name="Destinatario"></param>
        /// <param name="Valore"></param>
        /// <returns></returns>
        public bool InviaComando(byte TipoComando, byte Destinatario, byte Valore)
        {
            int bytesRir = 0;
            try
            {
                // A negative result from the channel counts as failure. Zero or any positive count
                // counts as success.
                bytesRir = channel.__inviaComando(TipoComando, Destinatario, Valore);
                if (bytesRir < 0)
                    return false;
                return true;
            }
            catch
            {
                return false;
            }
        }

        /// <summary>
        /// Metodo per scrivere l'alimentatore.
        /// </summary>
        /// <param name="panel"></param>
        /// <param name="Alim"></param>
        /// <param name="pb"></param>
        /// <returns></returns>
        public bool ScriviAlimentatore(byte panel, general.T_Alim Alim, globaldef.globaldatatype.StringheGlobaliType Stringhe, ref ToolStripProgressBar pb)
        {
            try
            {
                int len = 0; ;
                byte[] buffer = new byte[len];
                int adr = 0;
                int leng = 0;


                pb.Minimum = 0;
                pb.Maximum = 1;
                pb.Value = 0;
                pb.Visible = true;
                len = 1;
                buffer = new byte[len];
                // Convert.ToByte throws for a value outside 0-255. The catch below turns that into
                // false before anything is sent.
                buffer[0] = System.Convert.ToByte(Alim.RitardoAvvMancRete);

                adr = 8;
                leng = channel.write(ref buffer, ref len, (UInt32)(MappaRam._Centrale + adr), panel, _DatiSeriale.TimeOut, rewr_delay);
                if (leng <= 0)
                    return false;
                pb.Value = 1;

                pb.Visible = false;
                return true;
            }
            catch
            {
                return false;
            }
        }

        /// <summary>
        /// Metodo per leggere la tabella festività dalla centrale
        /// </summary>
        /// <param name="panel"></param>
        /// <param name="Festivita"></param>
        /// <param name="pb"></param>
        /// <returns></returns>
        public bool LeggiFestivita(byte panel, ref general.T_Festivita[] Festivita, globaldef.globaldatatype.StringheGlobaliType Stringhe, ref ToolStripProgressBar pb)
        {
            try
            {
                Boolean ret = false;
                UInt32 adr = 0;
                int len = 1;
                int leng;
                byte[] buffer = new byte[len];
                
                pb.Minimum = 0;
                pb.Maximum = Festivita.Length;
                pb.Value = 0;
                pb.Visible = true;
                
                // The array length sets how many 5-byte entries are read, starting at _Festivita.
                // Entry i is read from _Festivita + 5 * i.
                for (int i = 0; i < Festivita.Length; i++)
                {
                    len = 5;
                    buffer = new byte[len];
                    leng = channel.read(ref buffer, ref len, (MappaRam._Festivita + adr), panel, _DatiSeriale.TimeOut, rewr_delay);
                    if (leng > 0)
                    {
                        // A non-zero endurance byte marks a used slot. The month is stored 0-based
                        // and is shifted up unless it is 255: bytes 03 04 FF 00 01 give Day 3,
                        // Month 5, Year 255, endurance 1.
                        if ((byte)(buffer[4]) > 0)
                        {
                            Festivita[i].Day = buffer[0];
                            if (buffer[1] != 255)
                                Festivita[i].Month = Convert.ToByte(buffer[1] + 1);
                            else
                                Festivita[i].Month = 255;
                            Festivita[i].Year = buffer[2];
                            Festivita[i].DayOfWeek = buffer[3];
                            Festivita[i].Endurance = buffer[4];
                            Festivita[i].Attiva = true;
                        }
                        else
                        {
                            // An unused slot is normalised to the same 255, 255, 255, 0, 0 pattern
                            // that ScriviFestivita sends for it.
                            Festivita[i].Day = 255;
                            Festivita[i].Month = 255;
                            Festivita[i].Year = 255;
                            Festivita[i].DayOfWeek = 0;
                            Festivita[i].Endurance = 0;
                            Festivita[i].Attiva = false;
                        }
                        // ret becomes true if any entry was read, so one failed entry in the
                        // middle still returns true.
                        ret = true;
                    }
                    adr += 5;
                    pb.Value = i;
                }
                pb.Visible = false;
                return ret;
            }
            catch { return false; }
        }
        /// <summary>
        /// Metodo per scrivere la tabella delle festività dalla pagina partecipazioni
        /// </summary>
        /// <param name="panel"></param>
        /// <param name="Festivita"></param>
        /// <param name="pb"></param>
        /// <returns></returns>
        public bool ScriviFestivita(byte panel, general.T_Festivita[] Festivita, globaldef.globaldatatype.StringheGlobaliType Stringhe, ref ToolStripProgressBar pb)
        {
            try
            {
                int len = 0; ;
                byte[] buffer = new byte[len];
                int adr = 0;
                int leng;

                pb.Minimum = 0;
                pb.Maximum = Festivita.Length;
                pb.Value = 0;
                pb.Visible = true;

                for (int i = 0; i < Festivita.Length; i++)
                {
                    len = 5;
                    buffer = new byte[len];
                    // An empty slot is written as 255,255,255,0,0 so that the panel sees no date.
                    // The values held in the entry are not sent.
                    if (Festivita[i].Endurance > 0)
                    {
                        buffer[0] = Festivita[i].Day;
                        // The month is shifted back to 0-based unless it is 255. A Month of 0
                        // gives Convert.ToByte(-1), which throws, so the write stops with earlier
                        // entries already sent.
                        if (Festivita[i].Month != 255)
                            buffer[1] = Convert.ToByte(Festivita[i].Month - 1);
                        else
                            buffer[1] = Convert.ToByte(Festivita[i].Month);
                        buffer[2] = Festivita[i].Year;
                        buffer[3] = Festivita[i].DayOfWeek;
                        buffer[4] = Festivita[i].Endurance;
                    }
                    else
                    {
                        buffer[0] = 255;
                        buffer[1] = 255;
                        buffer[2] = 255;
                        buffer[3] = 0;
                        buffer[4] = 0;
                    }
                    leng = channel.write(ref buffer, ref len, (MappaRam._Festivita + (UInt32)adr), panel, _DatiSeriale.TimeOut, rewr_delay);
                    if (leng <= 0)
                        return false;
                    adr += 5;
                    pb.Value = i;
                }
                pb.Visible = false;
                return true;
            }
            catch { return false; }
        }

        /// <summary>
        /// Metodo per leggere la tabella programmazione orarie dalla centrale
        /// </summary>
        /// <param name="panel"></param>
        /// <param name="Timers"></param>
        /// <param name="pb"></param>
        /// <returns></returns>
        public bool LeggiTimers(byte panel, ref general.T_Timers[] Timers, globaldef.globaldatatype.StringheGlobaliType Stringhe, ref ToolStripProgressBar pb)
        {
            try
            {
                Boolean ret = false;
                UInt32 adr = 0;
                int len = 1;
                int leng;
                byte[] buffer = new byte[len];                

                pb.Minimum = 0;
                pb.Maximum = Timers.Length;
                pb.Value = 0;
                pb.Visible = true;
                // Each 18-byte timer holds two start and stop pairs as hour and minute bytes
                // (0-7), day, month, year and day of week (8-11), actions (12) and a 5-byte zone
                // mask (13-17).
                for (int i = 0; i < Timers.Length; i++)
                {
                    len = 18;
                    buffer = new byte[len];
                    leng = channel.read(ref buffer, ref len, (MappaRam._Timers + adr), panel, _DatiSeriale.TimeOut, rewr_delay);
                    if (leng > 0)
                    {
                        // Hour and minute become a minute count: bytes 07 1E give 7 * 60 + 30 =
                        // 450.
                        Timers[i].Start1 = Convert.ToUInt32((buffer[0] * 60) + buffer[1]);
                        Timers[i].Stop1 = Convert.ToUInt32((buffer[2] * 60) + buffer[3]);
                        Timers[i].Start2 = Convert.ToUInt32((buffer[4] * 60) + buffer[5]);
                        Timers[i].Stop2 = Convert.ToUInt32((buffer[6] * 60) + buffer[7]);
                        Timers[i].Day = buffer[8];
                        // Same month rule as the holiday table: stored 0-based, with 255 left as
                        // is.
                        if (buffer[9] != 255)
                            Timers[i].Month = Convert.ToByte(buffer[9] + 1);
                        else
                            Timers[i].Month = 255;
                        Timers[i].Year = buffer[10];
                        Timers[i].DayOfWeek = buffer[11];
                        Timers[i].Actions = buffer[12];
                        Timers[i].ZoneMask[0] = buffer[13];
                        Timers[i].ZoneMask[1] = buffer[14];
                        Timers[i].ZoneMask[2] = buffer[15];
                        Timers[i].ZoneMask[3] = buffer[16];
                        Timers[i].ZoneMask[4] = buffer[17];
                        ret = true;
                    }
                    adr += 18;
                    pb.Value = i;
                }
                pb.Visible = false;
                return ret;
            }
            catch { return false; }
        }
        /// <summary>
        /// Metodo per scrivere la tabella delle programmazioni orarie dalla pagina partecipazioni
        /// </summary>
        /// <param name="panel"></param>
        /// <param name="Timers"></param>
        /// <param name="pb"></param>
        /// <returns></returns>
        public bool ScriviTimers(byte panel, general.T_Timers[] Timers, globaldef.globaldatatype.StringheGlobaliType Stringhe, ref ToolStripProgressBar pb)
        {
            try
            {
                int len = 0; ;
                byte[] buffer = new byte[len];
                int adr = 0;
                int leng;

                pb.Minimum = 0;
                pb.Maximum = Timers.Length;
                pb.Value = 0;
                pb.Visible = true;

                for (int i = 0; i < Timers.Length; i++)
                {
                    len = 18;
                    buffer = new byte[len];
                    // Convert.ToByte throws for a time of 256 hours or more (15360 minutes), which
                    // fails the whole write. For example 450 is sent as 7,30.
                    buffer[0] = Convert.ToByte(Timers[i].Start1 / 60);
                    buffer[1] = Convert.ToByte(Timers[i].Start1 % 60);
                    buffer[2] = Convert.ToByte(Timers[i].Stop1 / 60);
                    buffer[3] = Convert.ToByte(Timers[i].Stop1 % 60);
                    buffer[4] = Convert.ToByte(Timers[i].Start2 / 60);
                    buffer[5] = Convert.ToByte(Timers[i].Start2 % 60);
                    buffer[6] = Convert.ToByte(Timers[i].Stop2 / 60);
                    buffer[7] = Convert.ToByte(Timers[i].Stop2 % 60);
                    buffer[8] = Timers[i].Day;
                    // A Month of 0 makes Convert.ToByte(-1) throw, which fails the whole timer
                    // write from that entry on.
                    if (Timers[i].Month != 255)
                        buffer[9] = Convert.ToByte(Timers[i].Month - 1);
                    else
                        buffer[9] = Convert.ToByte(Timers[i].Month);
                    buffer[10] = Timers[i].Year;
                    buffer[11] = Timers[i].DayOfWeek;
                    buffer[12] = Timers[i].Actions;
                    buffer[13] = Timers[i].ZoneMask[0];
                    buffer[14] = Timers[i].ZoneMask[1];
                    buffer[15] = Timers[i].ZoneMask[2];
                    buffer[16] = Timers[i].ZoneMask[3];
                    buffer[17] = Timers[i].ZoneMask[4];
                    leng = channel.write(ref buffer, ref len, (MappaRam._Timers + (UInt32)adr), panel, _DatiSeriale.TimeOut, rewr_delay);
                    if (leng <= 0)
                        return false;
                    adr += 18;
                    pb.Value = i;
                }
                pb.Visible = false;
                return true;
            }
            catch { return false; }
        }

        /// <summary>
        /// Metodo per leggere la tabella delle equazioni dalla centrale
        /// </summary>
        /// <param name="panel"></param>
        /// <param name="Equazioni"></param>
        /// <param name="pb"></param>
        /// <returns></returns>
        public bool LeggiEquazioni(byte panel, ref general.T_Equazione[] Equazioni, globaldef.globaldatatype.StringheGlobaliType Stringhe, ref ToolStripProgressBar pb)
        {
            try
            {
                Boolean ret = false;
                UInt32 adr = 0;
                int len = 1;
                int leng;
                byte[] buffer = new byte[len];
                
                pb.Minimum = 0;
                pb.Maximum = Equazioni.Length;
                pb.Value = 0;
                pb.Visible = true;
                // The count of 7 is fixed, while the progress bar uses Equazioni.Length. The array
                // must therefore hold at least 7 equations, each with 8 items.
                for (int i = 0; i < 7; i++)
                {
                    // Items are 2 bytes each, type then value, and adr advances by 2 per item and
                    // by 1 for the window byte. That keeps the 17-byte stride per equation.
                    for (int j = 0; j < 8; j++)
                    {
                        len = 2;
                        buffer = new byte[len];
                        leng = channel.read(ref buffer, ref len, (MappaRam._Equazioni + adr), panel, _DatiSeriale.TimeOut,rewr_delay);
                        if (leng > 0)
                        {
                            Equazioni[i].EquationItem[j].Progressivo = Convert.ToByte(j);
                            Equazioni[i].EquationItem[j].itype = buffer[0];
                            Equazioni[i].EquationItem[j].ivalue = buffer[1];
                        }
                        adr += 2;
                    }
                    Equazioni[i].Progressivo = Convert.ToByte(i + 1);
                    Equazioni[i].Descrizione = "<" + myLib.StringheFunct.CercaStringa(7054, Stringhe, 0, true) + (i + 1).ToString() + ">";
                    len = 1;
                    buffer = new byte[len];
                    leng = channel.read(ref buffer, ref len, (MappaRam._Equazioni + adr), panel, _DatiSeriale.TimeOut,rewr_delay);
                    if (leng > 0)
                        if (buffer[0] != 255)
                            Equazioni[i].ValidateWindow = Convert.ToInt16(buffer[0] * 5);
                        else
                            Equazioni[i].ValidateWindow = 0;
                    adr += 1;
                    pb.Value = i;
                    ret = true;
                }
                pb.Visible = false;
                return ret;
            }
            catch { return false; }
        }
        /// <summary>
        /// Metodo per scrivere la tabella delle equazioni dalla pagina partecipazioni
        /// </summary>
        /// <param name="panel"></param>
        /// <param name="Equazioni"></param>
        /// <param name="pb"></param>
        /// <returns></returns>
        public bool ScriviEquazioni(byte panel, general.T_Equazione[] Equazioni, globaldef.globaldatatype.StringheGlobaliType Stringhe, ref ToolStripProgressBar pb)
        {
            try
            {
                int len = 0; ;
                byte[] buffer = new byte[len];
                int adr = 0;
                int leng;

                pb.Minimum = 0;
                pb.Maximum = Equazioni.Length;
                pb.Value = 0;
                pb.Visible = true;

                // Same 17-byte layout as LeggiEquazioni. Each write is checked, and the first
                // failure returns false with the earlier items already sent.
                for (int i = 0; i < 7; i++)
                {
                    for (int j = 0; j < 8; j++)
                    {
                        len = 2;
                        buffer = new byte[len];
                        buffer[0] = Equazioni[i].EquationItem[j].itype;
                        buffer[1] = Equazioni[i].EquationItem[j].ivalue;
                        leng = channel.write(ref buffer, ref len, (MappaRam._Equazioni + (UInt32)adr), panel, _DatiSeriale.TimeOut, rewr_delay);
                        if (leng <= 0)
                            return false;
                        adr += 2;
                    }
                    len = 1;
                    buffer = new byte[len];
                    // Integer division: a window of 12 is sent as 2 and reads back as 10. A window
                    // of 0 is sent as 0, not 255.
                    buffer[0] = (byte)(Equazioni[i].ValidateWindow / 5);
                    leng = channel.write(ref buffer, ref len, (MappaRam._Equazioni + (UInt32)adr), panel, _DatiSeriale.TimeOut, rewr_delay);
                    if (leng <= 0)
                        return false;
                    adr += 1;
                    pb.Value = i;
                }
                pb.Visible = false;
                return true;
            }
            catch { return false; }
        }

        /// <summary>
        /// Metodo per leggere le zone dalla centrale
        /// </summary>
        /// <param name="panel"></param>
        /// <param name="BusConfig"></param>
        /// <param name="pb"></param>
        /// <returns></returns>
        public bool LeggiZone(byte panel, byte BusConfig, ref general.T_Zona[] ZoneBase, ref general.T_Zona[] ZoneExp1, ref general.T_Zona[] ZoneExp2, ref general.T_Zona[] ZoneExp3, ref general.T_Zona[] ZoneExp4, globaldef.globaldatatype.StringheGlobaliType Stringhe, globaldef.globaldatatype.DatiAnagrafici _Cliente, ref ToolStripProgressBar pb)
        {
            // A _Cliente.Modello of 0 reads base zones 0-1, and any other value reads zones 0-3.
            // Expansion zones have ids 4-11, 12-19, 20-27 and 28-35. ret &= keeps reading after a
            // failed zone and returns false at the end if any zone failed.
            bool ret = true;
            try
            {
                bool Is4P;
                int n1;
                int i, j;
                if (_Cliente.Modello == 0)
                {
                    n1 = 2;
                    Is4P = false;
                }
                else
                {
                    n1 = 4;
                    Is4P = true;
                }
                for (i = 0; i < n1; i++)
                {
                    ret &= LeggiZona(panel, ref ZoneBase[i], i, Stringhe, _Cliente, ref pb);
                }
                // Expansion 1 needs both a non-zero model and BusConfig bit 4. Expansions 2 to 4
                // depend only on bits 5 to 7.
                if (Is4P && myLib.general.IsBitSet(BusConfig, 4))
                {
                    for (j = 0; j < 8; j++)
                    {
                        ret &= LeggiZona(panel, ref ZoneExp1[j], (4 + j), Stringhe, _Cliente, ref pb);
                    }
                }
                if (myLib.general.IsBitSet(BusConfig, 5))
                {
                    for (j = 0; j < 8; j++)
                    {
                        ret &= LeggiZona(panel, ref ZoneExp2[j], (12 + j), Stringhe, _Cliente, ref pb);
                    }
                }
                if (myLib.general.IsBitSet(BusConfig, 6))
                {
                    for (j = 0; j < 8; j++)
                    {
                        ret &= LeggiZona(panel, ref ZoneExp3[j], (20 + j), Stringhe, _Cliente, ref pb);
                    }
                }
                if (myLib.general.IsBitSet(BusConfig, 7))
                {
                    for (j = 0; j < 8; j++)
                    {
                        ret &= LeggiZona(panel, ref ZoneExp4[j], (28 + j), Stringhe, _Cliente, ref pb);
                    }
                }
                return ret;
            }
            catch { return false; }
        }

        /// <summary>
        /// Metodo per scrivere le zone nella centrale
        /// </summary>
        /// <param name="panel"></param>
        /// <param name="BusConfig"></param>
        /// <param name="pb"></param>
        /// <returns></returns>
        public bool ScriviZone(byte panel, byte BusConfig, general.T_Zona[] ZoneBase, general.T_Zona[] ZoneExp1, general.T_Zona[] ZoneExp2, general.T_Zona[] ZoneExp3, general.T_Zona[] ZoneExp4, globaldef.globaldatatype.StringheGlobaliType Stringhe, globaldef.globaldatatype.DatiAnagrafici _Cliente, ref ToolStripProgressBar pb)
        {
            // Same zone selection as LeggiZone. A failed zone does not stop the loop, so the
            // remaining zones are still written, and the result is false if any zone failed.
            bool ret = true;
            try
            {
                bool Is4P;
                int n1;
                int i, j;
                if (_Cliente.Modello == 0)
                {
                    n1 = 2;
                    Is4P = false;
                }
                else
                {
                    n1 = 4;
                    Is4P = true;
                }
                for (i = 0; i < n1; i++)
                {
                    ret &= ScriviZona(panel, ZoneBase[i], i, Stringhe, _Cliente, ref pb);
                }
                if (Is4P && myLib.general.IsBitSet(BusConfig, 4))
                {
                    for (j = 0; j < 8; j++)
                    {
                        ret &= ScriviZona(panel, ZoneExp1[j], (4 + j), Stringhe, _Cliente, ref pb);
                    }
                }
                if (myLib.general.IsBitSet(BusConfig, 5))
                {
                    for (j = 0; j < 8; j++)
                    {
                        ret &= ScriviZona(panel, ZoneExp2[j], (12 + j), Stringhe, _Cliente, ref pb);
                    }
                }
                if (myLib.general.IsBitSet(BusConfig, 6))
                {
                    for (j = 0; j < 8; j++)
                    {
                        ret &= ScriviZona(panel, ZoneExp3[j], (20 + j), Stringhe, _Cliente, ref pb);
                    }
                }
                if (myLib.general.IsBitSet(BusConfig, 7))
                {
                    for (j = 0; j < 8; j++)
                    {
                        ret &= ScriviZona(panel, ZoneExp4[j], (28 + j), Stringhe, _Cliente, ref pb);
                    }
                }
                return ret;
            }
            catch { return false; }
        }

       

        /// <summary>
        /// Metodo per leggere una zona dalla centrale
        /// </summary>
        /// <param name="panel"></param>
        /// <param name="Zona"></param>
        /// <param name="IDZona"></param>
        /// <param name="pb"></param>
        /// <returns></returns>
        public bool LeggiZona(byte panel, ref general.T_Zona Zona, int IDZona, globaldef.globaldatatype.StringheGlobaliType Stringhe, globaldef.globaldatatype.DatiAnagrafici _Cliente, ref ToolStripProgressBar pb)
        {
            try
            {
                Boolean ret = false;
                UInt32 adr = 0;
                int len = 1;
                int leng;
                byte[] buffer = new byte[len];
                Encoding enc = Encoding.GetEncoding("iso-8859-7");
                LanguageEncoding(ref enc);

                pb.Minimum = 0;
                pb.Maximum = 4;
                pb.Value = 0;
                pb.Visible = true;
                // Each zone takes 40 bytes. Zone id 5, for example, starts at _Zone + 200.
                adr = ((UInt32)IDZona) * 40;
                len = 16;
                buffer = new byte[len];
                leng = channel.read(ref buffer, ref len, (MappaRam._Zone + adr), panel, _DatiSeriale.TimeOut, rewr_delay);
                if (leng > 0)
                {
                    // All 16 bytes are decoded with the code page from LanguageEncoding, including
                    // the trailing spaces that ScriviZona pads with. Trimming happens only on
                    // write.
                    Zona.Label = enc.GetString(buffer, 0, 16);
                    
                    ret = true;
                }
                pb.Value = 1;
                len = 4;
                buffer = new byte[len];
                leng = channel.read(ref buffer, ref len, (MappaRam._Zone + adr + 16), panel, _DatiSeriale.TimeOut, rewr_delay);
                if (leng > 0)
                {
                    Zona.PreAlarmTime = buffer[0];
                    Zona.RecognizeTime = buffer[1];
                    Zona.VerifyTime = buffer[2];
                    Zona.FilterTime = buffer[3];
                    ret = true;
                }
                pb.Value = 2;
                len = 7;
                buffer = new byte[len];
                leng = channel.read(ref buffer, ref len, (MappaRam._Zone + adr + 20), panel, _DatiSeriale.TimeOut, rewr_delay);
                if (leng > 0)
                {
                    // Zone-line thresholds are at +20 to +23, then mode, option and extinction
                    // signal at +24 to +26, the three bytes that ScriviZona writes at +24.
                    Zona.ZoneLine.Theresholds[0] = buffer[0];
                    Zona.ZoneLine.Theresholds[1] = buffer[1];
                    Zona.ZoneLine.Theresholds[2] = buffer[2];
                    Zona.ZoneLine.Theresholds[3] = buffer[3];
                    Zona.ZoneLine.Mode = buffer[4];
                    Zona.ZoneLine.Option = buffer[5];
                    Zona.ZoneLine.ExtinctionSignal = buffer[6];
                    ret = true;
                }
                pb.Value = 3;
                len = 13;
                buffer = new byte[len];
                leng = channel.read(ref buffer, ref len, (MappaRam._Zone + adr + 27), panel, _DatiSeriale.TimeOut, rewr_delay);
                if (leng > 0)
                {
                    // The IO block starts at +27 and runs for 13 bytes: thresholds at +27 to +30,
                    // mode at +31, then +32 and +33, and six parameter bytes at +34 to +39, ending
                    // the 40-byte zone.
                    Zona.IOLine.Theresholds[0] = buffer[0];
                    Zona.IOLine.Theresholds[1] = buffer[1];
                    Zona.IOLine.Theresholds[2] = buffer[2];
                    Zona.IOLine.Theresholds[3] = buffer[3];
                    Zona.IOLine.Mode = buffer[4];
                    Zona.IOLine.Endurance = buffer[5];
                    Zona.IOLine.Flags = buffer[6];
                    // Byte 5 of the IO line is endurance or input setting, and bytes 7 onward are
                    // shared by every IO mode. Each mode-specific field is filled from the same
                    // bytes, and the mode decides which one counts.
                    Zona.IOLine.AsInput = buffer[5];
                    Zona.IOLine.AZMMask[0] = buffer[7];
                    Zona.IOLine.AZMMask[1] = buffer[8];
                    Zona.IOLine.AZMMask[2] = buffer[9];
                    Zona.IOLine.AZMMask[3] = buffer[10];
                    Zona.IOLine.AZMMask[4] = buffer[11];
                    Zona.IOLine.AZMMask[5] = buffer[12];
                    Zona.IOLine.AEISignal = buffer[7];
                    Zona.IOLine.AEIBoard = buffer[8];
                    Zona.IOLine.AEOSignals = buffer[7];
                    Zona.IOLine.AEOBoard = buffer[8];
                    Zona.IOLine.ATMMask = buffer[7];
                    Zona.IOLine.AEMMask = buffer[7];
                    Zona.IOLine.AIAction = buffer[7];
                    Zona.IOLine.ASFollowed = buffer[7];
                    Zona.IOLine.AOGMask[0] = buffer[7];
                    Zona.IOLine.AOGMask[1] = buffer[8];
                    Zona.IOLine.AOGMask[2] = buffer[9];
                    Zona.IOLine.AOGMask[3] = buffer[10];
                    Zona.IOLine.AOGMask[4] = buffer[11];

                    ret = true;
                }
                pb.Value = 3;
                pb.Value = 4;
                pb.Visible = false;
                return ret;
            }
            catch { return false; }
        }
        /// <summary>
        /// Metodo per scrivere le soglie di una zona dalla pagina partecipazioni
        /// </summary>
        /// <param name="panel"></param>
        /// <param name="Zona"></param>
        /// <param name="IDZona"></param>
        /// <returns></returns>
        public bool ScriviSoglieZona(byte panel, general.T_Zona Zona, int IDZona, globaldef.globaldatatype.StringheGlobaliType Stringhe, globaldef.globaldatatype.DatiAnagrafici _Cliente)
        {
            try
            {
                int len = 0; ;
                byte[] buffer = new byte[len];
                int leng;
                int adr = 0;
                // Writes only the four zone-line thresholds at +20, with no progress bar.
                // ScriviZona itself starts its zone-line write at +24.
                adr = (IDZona) * 40;
                len = 4;
                buffer = new byte[len];
                buffer[0] = Zona.ZoneLine.Theresholds[0];
                buffer[1] = Zona.ZoneLine.Theresholds[1];
                buffer[2] = Zona.ZoneLine.Theresholds[2];
                buffer[3] = Zona.ZoneLine.Theresholds[3];
                leng = channel.write(ref buffer, ref len, (MappaRam._Zone + (UInt32)adr + 20), panel, _DatiSeriale.TimeOut, rewr_delay);
                if (leng <= 0)
                    return false;
                return true;
            }
            catch { return false; }

        }
        /// <summary>
        /// Writes only the four IO-line thresholds at +27.
        /// </summary>
        public bool ScriviSoglieZonaIO(byte panel, general.T_Zona Zona, int IDZona, globaldef.globaldatatype.StringheGlobaliType Stringhe, globaldef.globaldatatype.DatiAnagrafici _Cliente)
        {
            try
            {
                int len = 0; ;
                byte[] buffer = new byte[len];
                int leng;
                int adr = 0;
                adr = (IDZona) * 40;
                len = 4;
                buffer = new byte[len];
                buffer[0] = Zona.IOLine.Theresholds[0];
                buffer[1] = Zona.IOLine.Theresholds[1];
                buffer[2] = Zona.IOLine.Theresholds[2];
                buffer[3] = Zona.IOLine.Theresholds[3];
                leng = channel.write(ref buffer, ref len, (MappaRam._Zone + (UInt32)adr + 27), panel, _DatiSeriale.TimeOut, rewr_delay);
                if (leng <= 0)
                    return false;
                return true;
            }
            catch { return false; }
        }
        /// <summary>
        /// Metodo per scrivere una zona dalla pagina partecipazioni
        /// </summary>
        /// <param name="panel"></param>
        /// <param name="Zona"></param>
        /// <param name="IDZona"></param>
        /// <param name="pb"></param>
        /// <returns></returns>
        public bool ScriviZona(byte panel, general.T_Zona Zona, int IDZona, globaldef.globaldatatype.StringheGlobaliType Stringhe, globaldef.globaldatatype.DatiAnagrafici _Cliente, ref ToolStripProgressBar pb)
        {
            try
            {
                string s;
                int len = 0; ;
                byte[] buffer = new byte[len];
                int adr = 0;
                int leng;
                Encoding enc = Encoding.GetEncoding("iso-8859-7");
                LanguageEncoding(ref enc);

                pb.Minimum = 0;
                pb.Maximum = 2;
                pb.Value = 0;
                pb.Visible = true;
                
                adr = (IDZona) * 40;
                len = 16;
                buffer = new byte[len];
                // The label is trimmed and laid over 16 spaces, so "Kitchen" is sent as 7 encoded
                // bytes and 9 spaces. A label whose encoding needs more than 16 bytes makes
                // GetBytes throw, and nothing of that zone is written.
                s = Zona.Label.Trim();
                for (int k = 0; k < 16; k++)
                    buffer[k] = 32;
                enc.GetBytes(s, 0, s.Length, buffer, 0);
                
                leng = channel.write(ref buffer, ref len, (MappaRam._Zone + (UInt32)adr), panel, _DatiSeriale.TimeOut, rewr_delay);
                if (leng <= 0)
                    return false;
                pb.Value = 1;
                len = 4;
                buffer = new byte[len];
                buffer[0] = Zona.PreAlarmTime;
                buffer[1] = Zona.RecognizeTime;
                buffer[2] = Zona.VerifyTime;
                buffer[3] = Zona.FilterTime;
                // The four times go to +16 to +19.
                leng = channel.write(ref buffer, ref len, (MappaRam._Zone + (UInt32)adr + 16), panel, _DatiSeriale.TimeOut, rewr_delay);
                if (leng <= 0)
                    return false;
                len = 3;
                buffer = new byte[len];
                buffer[0] = Zona.ZoneLine.Mode;
                buffer[1] = Zona.ZoneLine.Option;
                buffer[2] = Zona.ZoneLine.ExtinctionSignal;
                // Mode, option and extinction signal go to +24. The thresholds at +20 are written
                // only through ScriviSoglieZona.
                leng = channel.write(ref buffer, ref len, (MappaRam._Zone + (UInt32)adr + 24), panel, _DatiSeriale.TimeOut, rewr_delay);
                if (leng <= 0)
                    return false;

                len = 9;
                buffer = new byte[len];
                buffer[0] = Zona.IOLine.Mode;
                // IO modes up to 6 store the input setting in byte 1. Higher modes store endurance
                // and flags.
                if (Zona.IOLine.Mode <= 6)
                {
                    buffer[1] = Zona.IOLine.AsInput;
                }
                else
                {
                    buffer[1]=Zona.IOLine.Endurance;
                    buffer[2]=Zona.IOLine.Flags;
                }
                // Parameter bytes are cleared first, so a mode that uses fewer bytes never sends
                // parameters left over from another mode.
                buffer[3] = 0;
                buffer[4] = 0;
                buffer[5] = 0;
                buffer[6] = 0;
                buffer[7] = 0;
                buffer[8] = 0;
                // AZM, AZR, ALM and ASE send all six mask bytes. AI, AEI, AEO, ASF, ATM and AEM
                // send one parameter byte. Modes not listed send only the first three bytes,
                // followed by zeros.
                switch (Zona.IOLine.Mode)
                {
                    case ((byte)T_IO_Zone_Mode.AZM):
                        buffer[3] = Zona.IOLine.AZMMask[0];
                        buffer[4] = Zona.IOLine.AZMMask[1];
                        buffer[5] = Zona.IOLine.AZMMask[2];
                        buffer[6] = Zona.IOLine.AZMMask[3];
                        buffer[7] = Zona.IOLine.AZMMask[4];
                        buffer[8] = Zona.IOLine.AZMMask[5];
                        break;
                    
                    case ((byte)T_IO_Zone_Mode.AZR):
                        buffer[3] = Zona.IOLine.AZMMask[0];
                        buffer[4] = Zona.IOLine.AZMMask[1];
                        buffer[5] = Zona.IOLine.AZMMask[2];
                        buffer[6] = Zona.IOLine.AZMMask[3];
                        buffer[7] = Zona.IOLine.AZMMask[4];
                        buffer[8] = Zona.IOLine.AZMMask[5];
                        break;
                    case ((byte)T_IO_Zone_Mode.AI):
                        buffer[3] = Zona.IOLine.AIAction;
                        break;
                    case ((byte)T_IO_Zone_Mode.AEI):
                        buffer[3] = Zona.IOLine.AEISignal;
                        break;
                    case ((byte)T_IO_Zone_Mode.ALM):
                        buffer[3] = Zona.IOLine.AZMMask[0];
                        buffer[4] = Zona.IOLine.AZMMask[1];
                        buffer[5] = Zona.IOLine.AZMMask[2];
                        buffer[6] = Zona.IOLine.AZMMask[3];
                        buffer[7] = Zona.IOLine.AZMMask[4];
                        buffer[8] = Zona.IOLine.AZMMask[5];
                        break;
                    case ((byte)T_IO_Zone_Mode.ASE):
                        buffer[3] = Zona.IOLine.AZMMask[0];
                        buffer[4] = Zona.IOLine.AZMMask[1];
                        buffer[5] = Zona.IOLine.AZMMask[2];
                        buffer[6] = Zona.IOLine.AZMMask[3];
                        buffer[7] = Zona.IOLine.AZMMask[4];
                        buffer[8] = Zona.IOLine.AZMMask[5];
                        break;
                    case ((byte)T_IO_Zone_Mode.AEO):
                        buffer[3] = Zona.IOLine.AEOSignals;
                        break;
                    case ((byte)T_IO_Zone_Mode.ASF):
                        buffer[3] = Zona.IOLine.ASFollowed;
                        break;
                    case ((byte)T_IO_Zone_Mode.ATM):
                        buffer[3] = Zona.IOLine.ATMMask;
                        break;
                    case ((byte)T_IO_Zone_Mode.AEM):
                        buffer[3] = Zona.IOLine.AEMMask;
                        break;
                    // AOG keeps flags in byte 2 and sends only five mask bytes, with the sixth
                    // forced to 0.
                    case ((byte)T_IO_Zone_Mode.AOG):
                        buffer[2] = Zona.IOLine.Flags;
                        buffer[3] = Zona.IOLine.AZMMask[0];
                        buffer[4] = Zona.IOLine.AZMMask[1];
                        buffer[5] = Zona.IOLine.AZMMask[2];
                        buffer[6] = Zona.IOLine.AZMMask[3];
                        buffer[7] = Zona.IOLine.AZMMask[4];
                        buffer[8] = 0;
                        break;

                }
                // The 9-byte IO block goes to +31 to +39, after the IO thresholds at +27.
                leng = channel.write(ref buffer, ref len, (MappaRam._Zone + (UInt32)adr + 31), panel, _DatiSeriale.TimeOut, rewr_delay);
                if (leng <= 0)
                    return false;
                // IO thresholds are written only for AOG and mode 1. The result of that write is
                // not checked.
                if (Zona.IOLine.Mode == ((byte)T_IO_Zone_Mode.AOG) || Zona.IOLine.Mode == 1)
                    ScriviSoglieZonaIO(panel, Zona, IDZona, Stringhe, _Cliente);
                
                pb.Value = 2;
                pb.Visible = false;
                return true;
            }
            catch
            {
                return false;

            }
        }

        /// <summary>
        /// The calibration value is 16-bit little-endian at the release-map address, on panel 0.
        /// </summary>
        public bool ScriviTaraturaOrologio(UInt16 valore)
        {
            try
            {
                int len = 0; ;
                byte[] buffer = null;
                int adr = 0;
                int leng = 0;

                len = 2;
                buffer = new byte[len];
                buffer[1] = (byte)(valore >> 8);
                buffer[0] = (byte)(valore);
                leng = channel.write(ref buffer, ref len, (MappaRam._TaraturaOrologio), 0, _DatiSeriale.TimeOut, rewr_delay);
                if (leng <= 0)
                    return false;
                return true;
            }
            catch
            {
                return false;
            }
        }
        /// <summary>
        /// Reads two bytes at the clock calibration address of panel 0. Bytes 34 12 give 0x1234 =
        /// 4660, and valore is left unchanged when the read fails.
        /// </summary>
        public bool LeggiTaraturaOrologio( ref UInt16 valore)
        {
            try
            {
                bool ret = false; ;

                int len = 2;
                byte []buffer = new byte[2];
                int leng = 0;

                leng = channel.read(ref buffer, ref len, MappaRam._TaraturaOrologio, 0, _DatiSeriale.TimeOut,rewr_delay);
                if (leng > 0)
                {
                    valore = (UInt16)((buffer[1] << 8) | buffer[0]);

                    ret = true;
                }
                
                    
                return ret;
            }
            catch
            {
                return false;
            }
        }
        /// <summary>
        /// Metodo per leggere la configurazione del Dialer
        /// </summary>
        /// <param name="panel"></param>
        /// <param name="Centrale"></param>
        /// <param name="pb"></param>
        /// <returns></returns>
        public bool LeggiDialer(byte panel, ref general.T_Centrale Centrale, globaldef.globaldatatype.StringheGlobaliType Stringhe, ref ToolStripProgressBar pb)
        {
            try
            {
                Boolean ret = false;
                int adr = 0;
                int len = 1;
                int leng;
                byte[] buffer = new byte[len];
                
                pb.Minimum = 0;
                pb.Maximum = 1;
                pb.Value = 0;
                pb.Visible = true;
                
                // The dialer delay is the single byte at _Centrale + 0x0B.
                adr = 0xB;
                len = 1;
                buffer = new byte[len];
                leng = channel.read(ref buffer, ref len, (MappaRam._Centrale + (UInt32)adr), panel, _DatiSeriale.TimeOut, rewr_delay);
                if (leng > 0)
                {
                    Centrale.DelayDialer = buffer[0];
                    ret = true;
                }
                pb.Value = 1;
                pb.Visible = false;
                return ret;
            }
            catch { return false; }
        }
        /// <summary>
        /// Metodo per scrivere la configurazione del Dialer
        /// </summary>
        /// <param name="panel"></param>
        /// <param name="Centrale"></param>
        /// <param name="pb"></param>
        /// <returns></returns>
        public bool ScriviDialer(byte panel, general.T_Centrale Centrale, globaldef.globaldatatype.StringheGlobaliType Stringhe, ref ToolStripProgressBar pb)
        {
            try
            {
                int len = 0; ;
                byte[] buffer = new byte[len];
                int adr = 0;
                int leng;
                pb.Minimum = 0;
                pb.Maximum = 1;
                pb.Value = 0;
                pb.Visible = true;

                adr = 0xB;
                len = 1;
                buffer = new byte[len];
                // Convert.ToByte throws for a value outside 0-255, and the catch turns that into
                // false.
                buffer[0] = System.Convert.ToByte(Centrale.DelayDialer);
                leng = channel.write(ref buffer, ref len, (MappaRam._Centrale + (UInt32)adr), panel, _DatiSeriale.TimeOut, rewr_delay);
                if (leng <= 0)
                    return false;
                pb.Value = 1;
                pb.Visible = false;
                return true;
            }
            catch { return false; }
        }
        /// <summary>
        /// Metodo per leggere la configurazione delle AUX
        /// </summary>
        /// <param name="panel"></param>
        /// <param name="Centrale"></param>
        /// <param name="pb"></param>
        /// <returns></returns>
        public bool LeggiAuxR(byte panel, ref general.T_Centrale Centrale, globaldef.globaldatatype.StringheGlobaliType Stringhe, ref ToolStripProgressBar pb)
        {
            try
            {
                Boolean ret = false;
                int adr = 0;
                int len = 1;
                int leng;
                byte[] buffer = new byte[len];
                pb.Minimum = 0;
                pb.Maximum = 2;
                pb.Value = 0;
                pb.Visible = true;

                adr = 0xa;
                len = 1;
                buffer = new byte[len];
                leng = channel.read(ref buffer, ref len, (MappaRam._Centrale + (UInt32)adr), panel, _DatiSeriale.TimeOut, rewr_delay);
                if (leng > 0)
                {
                    // Only bits 2 and 6 of the shared option byte are decoded here. The release
                    // readers decode the other bits.
                    Centrale.ZeroAuxOnMask = System.Convert.ToInt16((buffer[0] & 0x04) == 0x04);
                    Centrale.NoMainNoAux = ((buffer[0] & 0x40) == 0x40);
                    ret = true;
                }
                pb.Value = 1;
                // The AUX zone mask is 5 bytes at +18 to +22, between ExtBusConfig at +17 and
                // ViewRTMask at +23.
                adr = 18;
                len = 5;
                buffer = new byte[len];
                leng = channel.read(ref buffer, ref len, (MappaRam._Centrale + (UInt32)adr), panel, _DatiSeriale.TimeOut, rewr_delay);
                if (leng > 0)
                {
                    Centrale.ZoneMask[0] = buffer[0];
                    Centrale.ZoneMask[1] = buffer[1];
                    Centrale.ZoneMask[2] = buffer[2];
                    Centrale.ZoneMask[3] = buffer[3];
                    Centrale.ZoneMask[4] = buffer[4];
                    ret = true;
                }
                pb.Value = 2;
                pb.Visible = false;
                return ret;
            }
            catch { return false; }
        }
        /// <summary>
        /// Metodo per scrivere la configurazione delle AUX
        /// </summary>
        /// <param name="panel"></param>
        /// <param name="Centrale"></param>
        /// <param name="pb"></param>
        /// <returns></returns>
        public bool ScriviAuxR(byte panel, general.T_Centrale Centrale, globaldef.globaldatatype.StringheGlobaliType Stringhe, ref ToolStripProgressBar pb)
        {
            try
            {
                int len = 0; ;
                byte[] buffer = new byte[len];
                int adr = 0;
                int leng;
                pb.Minimum = 0;
                pb.Maximum = 2;
                pb.Value = 0;
                pb.Visible = true;

                adr = 0xa;
                len = 1;
                buffer = new byte[len];

                //alteriamo solo i bit 2 e 6 nell'opzione centrale
                byte ov = LeggiOptionCentrale();
                ov = myLib.general.SetBit(ov, System.Convert.ToByte(2), Centrale.ZeroAuxOnMask == 1);
                ov = myLib.general.SetBit(ov, System.Convert.ToByte(6), Centrale.NoMainNoAux);
                buffer[0] = ov;
                leng = channel.write(ref buffer, ref len, (MappaRam._Centrale + (UInt32)adr), panel, _DatiSeriale.TimeOut, rewr_delay);
                if (leng <= 0)
                    return false;
                pb.Value = 1;

                // The 5-byte zone mask is written in full at +18, after the option byte.
                adr = 18;
                len = 5;
                buffer = new byte[len];
                buffer[0] = Centrale.ZoneMask[0];
                buffer[1] = Centrale.ZoneMask[1];
                buffer[2] = Centrale.ZoneMask[2];
                buffer[3] = Centrale.ZoneMask[3];
                buffer[4] = Centrale.ZoneMask[4];
                
                leng = channel.write(ref buffer, ref len, (MappaRam._Centrale + (UInt32)adr), panel, _DatiSeriale.TimeOut, rewr_delay);
                if (leng <= 0)
                    return false;
                pb.Value = 2;

                pb.Visible = false;
                return true;
            }
            catch { return false; }
        }
        /// <summary>
        /// Metodo per leggere le uscite
        /// </summary>
        /// <param name="panel"></param>
        /// <param name="Out"></param>
        /// <param name="pb"></param>
        /// <returns></returns>
        public bool LeggiOUT(byte panel, ref general.T_OUT Out, int index, globaldef.globaldatatype.StringheGlobaliType Stringhe, ref ToolStripProgressBar pb)
        {
            try
            {
                Boolean ret = false;
                int adr = 0;
                int len = 1;
                int leng;
                byte[] buffer = new byte[len];
                pb.Minimum = 0;
                pb.Maximum = 1;
                pb.Value = 0;
                pb.Visible = true;

                // Each output takes 9 bytes. Index 5, for example, is read from _OUT + 45.
                adr = index * 9;
                len = 9;
                buffer = new byte[len];
                leng = channel.read(ref buffer, ref len, (MappaRam._OUT + (UInt32)adr), panel, _DatiSeriale.TimeOut, rewr_delay);
                if (leng > 0)
                {
                    // Byte 3 is loaded into every single-byte parameter field. The mode decides
                    // which one counts, matching the switch in ScriviOUT.
                    Out.Mode = buffer[0];
                    Out.Endurance = buffer[1];
                    Out.Flags = buffer[2];
                    Out.AZMMask[0] = buffer[3];
                    Out.AZMMask[1] = buffer[4];
                    Out.AZMMask[2] = buffer[5];
                    Out.AZMMask[3] = buffer[6];
                    Out.AZMMask[4] = buffer[7];
                    Out.AZMMask[5] = buffer[8];
                    Out.ASFollowed = buffer[3];
                    Out.AEOSignals = buffer[3];
                    Out.ATMMask = buffer[3];
                    Out.AEMMask = buffer[3];
                    ret = true;
                }
                pb.Value = 1;
                pb.Visible = false;
                return ret;
            }
            catch { return false; }
        }
        /// <summary>
        /// Metodo per scrivere le uscite
        /// </summary>
        /// <param name="panel"></param>
        /// <param name="Out"></param>
        /// <param name="pb"></param>
        /// <returns></returns>
        public bool ScriviOUT(byte panel, general.T_OUT Out, int index, globaldef.globaldatatype.StringheGlobaliType Stringhe, ref ToolStripProgressBar pb)
        {
            try
            {
                int len = 0; ;
                byte[] buffer = new byte[len];
                int adr = 0;
                int leng;
                
                pb.Minimum = 0;
                pb.Maximum = 1;
                pb.Value = 0;
                pb.Visible = true;

                // Same 9-byte stride as LeggiOUT. Index 10 is written at _OUT + 90.
                adr = index * 9;
                len = 9;
                buffer = new byte[len];
                buffer[0] = Out.Mode;
                buffer[1] = Out.Endurance;
                buffer[2] = Out.Flags;
                // Unused parameter bytes are zeroed first. Modes not listed in the switch send
                // only mode, endurance and flags.
                buffer[3] = 0;
                buffer[4] = 0;
                buffer[5] = 0;
                buffer[6] = 0;
                buffer[7] = 0;
                buffer[8] = 0;
                switch (((int)Out.Mode))
                {
                    case ((int)T_Out_Mode.AZM):
                        buffer[3] = Out.AZMMask[0];
                        buffer[4] = Out.AZMMask[1];
                        buffer[5] = Out.AZMMask[2];
                        buffer[6] = Out.AZMMask[3];
                        buffer[7] = Out.AZMMask[4];
                        buffer[8] = Out.AZMMask[5];
                        break;
                        
                    case((int)T_Out_Mode.AZR):
                        buffer[3] = Out.AZMMask[0];
                        buffer[4] = Out.AZMMask[1];
                        buffer[5] = Out.AZMMask[2];
                        buffer[6] = Out.AZMMask[3];
                        buffer[7] = Out.AZMMask[4];
                        buffer[8] = Out.AZMMask[5];
                        break;
                    case (int)(T_Out_Mode.AEO):
                        buffer[3] = Out.AEOSignals;
                        break;
                    case ((int)T_Out_Mode.ASF):
                        buffer[3] = Out.ASFollowed;
                        break;
                    case ((int)T_Out_Mode.ATM):
                        buffer[3] = Out.ATMMask;
                        break;
                    case ((int)T_Out_Mode.AEM):
                        buffer[3] = Out.AEMMask;
                        break;
                }
                leng = channel.write(ref buffer, ref len, (MappaRam._OUT + (UInt32)adr), panel, _DatiSeriale.TimeOut, rewr_delay);
                if (leng <= 0)
                    return false;
                pb.Value = 1;
                pb.Visible = false;
                return true;
            }
            catch { return false; }
        }

        /// <summary>
        /// Metodo per leggere la scheda di estinzione
        /// </summary>
        /// <param name="panel"></param>
        /// <param name="SchedaEst"></param>
        /// <param name="pb"></param>
        /// <returns></returns>
        public bool LeggiSchedaEstinzione(byte panel, ref general.T_SchedaEstinzione SchedaEst, ref general.T_Centrale Centrale, int index, globaldef.globaldatatype.StringheGlobaliType Stringhe, ref ToolStripProgressBar pb)
        {
            try
            {
                Boolean ret = false;
                int adr = 0;
                int len = 1;
                int leng;
                byte[] buffer = new byte[len];
                
                pb.Minimum = 0;
                pb.Maximum = 1;
                pb.Value = 0;
                pb.Visible = true;
                
                // Each card takes 17 bytes: four zone-block masks, the mode, then six 16-bit
                // little-endian times. Bytes 2C 01 at positions 5-6, for example, give PreExtTime
                // = 300.
                adr = index * 17;
                len = 17;
                buffer = new byte[len];
                leng = channel.read(ref buffer, ref len, (MappaRam._SchedaEstinzione + (UInt32)adr), panel, _DatiSeriale.TimeOut, rewr_delay);
                if (leng > 0)
                {
                    // LockTime and the program id are fetched only after the card read succeeds,
                    // always from panel 0. Their results do not affect ret.
                    LeggiLockTimeCentrale(ref Centrale);
                    SchedaEst.IDScheda = LeggiIDProgrEstinzione();
                    SchedaEst.ZoneBlock_8_1 = buffer[0];
                    SchedaEst.ZoneBlock_16_9 = buffer[1];
                    SchedaEst.ZoneBlock_24_17 = buffer[2];
                    SchedaEst.ZoneBlock_32_25 = buffer[3];
                    SchedaEst.Mode = buffer[4];
                    SchedaEst.PreExtTime = (UInt32)((buffer[6] << 8) |  buffer[5]);
                    SchedaEst.ExtintionTime = (UInt32)((buffer[8] << 8) |  buffer[7]);
                    SchedaEst.ReleasedTime = (UInt32)((buffer[10] << 8) | buffer[9]);
                    SchedaEst.PreExtManTime = (UInt32)((buffer[12] << 8) | buffer[11]);
                    SchedaEst.ConfirmExt = (UInt32)((buffer[14] << 8) | buffer[13]);
                    SchedaEst.PausaFraScariche = (UInt32)((buffer[16] << 8) | buffer[15]);
                    ret = true;
                }
                pb.Value = 1;
                pb.Visible = false;
                return ret;
            }
            catch { return false; }
        }
        /// <summary>
        /// Metodo per scrivere la scheda di estinzione
        /// </summary>
        /// <param name="panel"></param>
        /// <param name="SchedaEst"></param>
        /// <param name="pb"></param>
        /// <returns></returns>
        public bool ScriviSchedaEstinzione(byte panel, general.T_SchedaEstinzione SchedaEst, general.T_Centrale Centrale, int index, globaldef.globaldatatype.StringheGlobaliType Stringhe, ref ToolStripProgressBar pb)
        {
            try
            {
                int len = 0; ;
                byte[] buffer;
                int adr = 0;
                int leng;

                pb.Minimum = 0;
                pb.Maximum = 1;
                pb.Value = 0;
                pb.Visible = true;
                
                adr = (index) * 17;
                len = 17;
                buffer = new byte[len];
                // LockTime and the program id are sent before the card. The returned value
                // reflects only the 17-byte card write.
                ScriviLockTimeCentrale(Centrale);
                ScriviIDProgrEstinzione(SchedaEst.IDScheda);
                buffer[0] = SchedaEst.ZoneBlock_8_1;
                buffer[1] = SchedaEst.ZoneBlock_16_9;
                buffer[2] = SchedaEst.ZoneBlock_24_17;
                buffer[3] = SchedaEst.ZoneBlock_32_25;
                buffer[4] = SchedaEst.Mode;
                // The (byte) casts keep the low 16 bits of each time. A value of 70000 (0x11170)
                // is sent as 70 11, which reads back as 4464.
                buffer[5] = (byte)SchedaEst.PreExtTime;
                buffer[6] = (byte)(SchedaEst.PreExtTime >> 8);
                buffer[7] = (byte)SchedaEst.ExtintionTime;
                buffer[8] = (byte)(SchedaEst.ExtintionTime >> 8);
                buffer[9] = (byte)SchedaEst.ReleasedTime;
                buffer[10] = (byte)(SchedaEst.ReleasedTime >> 8);
                buffer[11] = (byte)SchedaEst.PreExtManTime;
                buffer[12] = (byte)(SchedaEst.PreExtManTime >> 8);
                buffer[13] = (byte)SchedaEst.ConfirmExt;
                buffer[14] = (byte)(SchedaEst.ConfirmExt >> 8);
                buffer[15] = (byte)SchedaEst.PausaFraScariche;
                buffer[16] = (byte)(SchedaEst.PausaFraScariche >> 8);
               
                leng = channel.write(ref buffer, ref len, (MappaRam._SchedaEstinzione + (UInt32)adr), panel, _DatiSeriale.TimeOut, rewr_delay);
                if (leng <= 0)
                    return false;
                pb.Value = 1;
                pb.Visible = false;
                return true;
            }
            catch { return false; }
        }
        /// <summary>
        /// Metodo per leggere il modello del pannello dalla centrale
        /// </summary>
        /// <returns></returns>
        public byte LeggiModello()
        {
            try
            {
                byte MyModello = 0;
                Int32 leng = 0;
                int adr = 0;
                int len = 1;
                
                byte[] buffer = new byte[1];
                adr = 0;
                len = 1;
                // One byte at _Modello, which differs between the two release maps, read from
                // panel 0. A failed read or an exception returns 0.
                leng = channel.read(ref buffer, ref len, (MappaRam._Modello + (UInt32)adr), 0, _DatiSeriale.TimeOut,rewr_delay);
                if (leng > 0)
                    MyModello = buffer[0];
                
                return MyModello;
            }
            catch { return 0; }
        }
        /// <summary>
        /// Metodo per leggere il blocco dalla centrale
        /// </summary>
        /// <returns></returns>
        public String LeggiBlocco()
        {
            try
            {
                Encoding enc = Encoding.GetEncoding("iso-8859-7");
                LanguageEncoding(ref enc);
                String sBlocco="";
                int leng = 0;
                int adr = 0;
                int len = MappaRam._BloccoLenght;

                byte[] buffer = new byte[MappaRam._BloccoLenght];
                adr = 0;
                len = MappaRam._BloccoLenght;
                leng = channel.read(ref buffer, ref len, MappaRam._Blocco + (UInt32)adr, 0, _DatiSeriale.TimeOut,rewr_delay);
                // A first byte of 0 to 3 is shown as "0000". Otherwise the 4 bytes are decoded
                // with the keyboard-dependent code page. A failed read returns "".
                if (leng > 0)
                    if (buffer[0] == 1 || buffer[0] == 0 || buffer[0] == 2 || buffer[0] == 3)
                        sBlocco = "0000";
                    else
                        sBlocco = enc.GetString(buffer, 0, 4);
                
                return sBlocco;
            }
            catch { return ""; }
        }

        /// <summary>
        /// Metodo per leggere il valore di tensione dell'alimentatore
        /// </summary>
        /// <param name="Valore"></param>
        /// <returns></returns>
        public bool LeggiValoreTensioneAlimentatore(ref double Valore)
        {
            try
            {
                int leng = 0;
                int len = 1;

                byte[] buffer = new byte[1];

                

                // Reads a single byte at the fixed address 3793, not taken from MappaRam, on panel
                // 0.
                leng = channel.read(ref buffer, ref len, 3793, 0, _DatiSeriale.TimeOut,rewr_delay);
                if (leng > 0)
                {
                    // The raw byte is scaled by 118 / 918. Raw 153, for example, gives 153 * 118 /
                    // 918, about 19.67.
                    Valore = System.Convert.ToDouble((((double)buffer[0]) * 118) / 918);
                }
                return true;
            }
            catch { return false; }
        }

        /// <summary>
        /// Metodo per scrivere il blocco dalla centrale
        /// </summary>
        /// <returns></returns>
        public bool ScriviBlocco(String sBlocco)
        {
            try
            {
                Encoding enc = Encoding.GetEncoding("iso-8859-7");
                LanguageEncoding(ref enc);
                int leng;
                byte[] buffer = new byte[MappaRam._BloccoLenght];
                int len = MappaRam._BloccoLenght;

                // "0000" is sent as four zero bytes, the value that LeggiBlocco reports as "0000",
                // so a read and a write round-trip.
                if (sBlocco == "0000")
                {
                    buffer[0] = 0;
                    buffer[1] = 0;
                    buffer[2] = 0;
                    buffer[3] = 0;
                }
                else
                    enc.GetBytes(sBlocco, 0, sBlocco.Length, buffer, 0);
                leng = channel.write(ref buffer, ref len, MappaRam._Blocco, 0, _DatiSeriale.TimeOut,rewr_delay);
                if (leng <= 0)
                    return false;
                return true;
            }
            catch { return false; }
        }
    }
}
