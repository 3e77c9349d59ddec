/*
 * Reads and writes the configuration of a control panel over a Channel that runs on a serial port
 * or a network link, and sends single commands to devices on the panel's loop. A caller builds
 * Comm with the shared panel data and a customer record, then opens the channel with open,
 * openComm or init_com_rw. LeggiReleaseFirmware must then load MappaRam, because most later reads
 * and writes take their addresses from that map, and many loop commands take their codes from it.
 * The Leggi and Scrivi methods move fixed-layout byte blocks between panel EPROM or RAM and the
 * general.T_ structures. Their dispatchers choose the release 1.0 or 2.0 layout from the first
 * three characters of _cliente.Firmware. Loop commands share one handshake: claim the loop with
 * BloccaLoop, write a command block at _Loop_Address, set bit 2 of SchedulerFlags, wait, check
 * StatusBusy and SchedulerFlags, read results from _Loop_Data, and give the loop back with
 * resetAcquisizioneLoop.
 */
namespace Centrale3
{
	using System;
	using System.Text;
	using System.Data;
	using System.Windows.Forms;
    using System.IO.Ports;

	public class Comm
    {

        #region Indirizzi ram
        /// <summary>
        /// These addresses are fixed constants and do not come from RamMap, so they are the same
        /// whichever firmware release is loaded later. LeggiReleaseFirmware reads the hardware
        /// signature through _FirmaHardware_RAM_1, which has the same value as ParametriCentrale.
        /// It does this before any map exists, and that is why the signature address cannot depend
        /// on the release.
        /// </summary>
        public const uint ParametriCentrale = 0xFEB2;
        public const uint Versione = 0xFEB3;
        public const uint Lingua = 0xFEB4;
        public const uint Marchio = 0xFEB5;
        #endregion 


        #region Costanti di comunicazione
        /// <summary>
        /// PROGR_RAM and PROGR_EPROM are passed as the memory-area argument of every canale.read
        /// and canale.write call. RAM holds the values the panel is running with: the clock, the
        /// loop handshake bytes and the RAM copy of the central area. EPROM holds the stored
        /// settings that the programming screens read and write.
        /// </summary>
        public const byte PROGR_RAM = 0;
        public const byte PROGR_EPROM = 2;
        public const byte COMM_OK = 0;
        public const byte COMM_ERROR = 3;
        public const byte MODE_READ = 0;
        public const byte MODE_WRITE = 1;
        #endregion

        #region Variabili private del modulo SpecialSW
        // Indirizzo per leggere la firma hardware della centrale.
        public const uint _FirmaHardware_RAM_1 = 0xFEB2;
        #endregion

        //----Classe che definisce le variabili della connessione seriale per il Form ConfigSistema
        private globaldef.globaldatatype.SerialTCPSettings _DatiSeriale;
        /// <summary>
        /// Both fields are set by the two-argument open. _DatiSeriale.TimeOut is passed to every
        /// channel read and write in this class, so no Leggi or Scrivi method can run before one of
        /// the open methods has stored the settings here.
        /// </summary>
        private globaldef.globaldatatype.StringheGlobaliType _StringheGlobali;
         //----Classe per la gestione della comunicazione con l'esterno
        private Channel canale;
        //progressBar della form ParentForm
        private System.Windows.Forms.ToolStripProgressBar progress_bar;
        /// <summary>
        /// Panel data received by the constructor. init_com_rw compares the lock code stored here
        /// with the panel's code. LeggiLoop10, LeggiLoop20 and the loop writers take
        /// MAX_DEVICES_LOOP from it, and the two loop readers also clear empty device slots in its
        /// Loop.
        /// </summary>
        protected general.Tag_RAM_Globale _Tag_RAM;
        /// <summary>
        /// Global settings received by the constructor. init_com_rw and RipristinaDatiFabbrica open
        /// the channel with the serial entry of its CommSettings and with its StringheGlobali.
        /// </summary>
        private globaldef.globaldatatype _datiglob;
        /// <summary>
        /// Customer record received by the constructor. Its Firmware string chooses the 1.0 or 2.0
        /// layout in every dispatcher, and Substring(0, 3) requires it to have at least three
        /// characters. Its Modello is checked against the panel type read from the signature and is
        /// passed to the general helper that initialises the event log.
        /// </summary>
        private globaldef.globaldatatype.DatiAnagrafici _cliente;

        /// <summary>
        /// Platform-invoke declarations of two keyboard-layout functions from the Windows
        /// user32.dll library.
        /// </summary>
        [System.Runtime.InteropServices.DllImportAttribute("user32.dll")]
        static extern long GetKeyboardLayoutName(System.Text.StringBuilder pwszKLID);
        [System.Runtime.InteropServices.DllImportAttribute("user32.dll")]
        static extern long LoadKeyboardLayout(string pwszKLID,uint Flags);
        /// <summary>
        /// The one SerialPort owned by this instance. The two-argument open closes it, sets its
        /// name again and wraps it in a new Channel, so every channel this object creates uses the
        /// same port.
        /// </summary>
        private SerialPort mySerial = new SerialPort();
        #region Posizione in memoria delle variabili
        // Mappa della Ram cambia con la versione 
        public int rewr_delay = 100;
        /// <summary>
        /// The map starts with all values at zero until LeggiReleaseFirmware calls InitRamMap, so
        /// any read or write before that uses address 0.
        /// </summary>
        private RamMap MappaRam = new RamMap();
        /// <summary>
        /// Its BR_Centrale3 string is the brand name that LeggiProgrammazione and
        /// ScriviProgrammazione pass to LeggiTipoLoop and ScriviTipoLoop, which remap the loop type
        /// for one brand.
        /// </summary>
        Personal.personalSettings persSetting = new Personal.personalSettings();
        #endregion
        
        #region Classe RamMap


        /// <summary>
        /// Static, so it is shared by every Comm instance. Each constructor and open call clears
        /// it.
        /// </summary>
        public static bool fl_stop = false;

        /// <summary>
        /// Panel memory addresses and loop command codes for one firmware release, filled in by
        /// InitRamMap after the release has been checked.
        /// </summary>
        public class RamMap
        {
            // Indirizzi in Ram

            #region Variabili
            // Aree GDP
            // Area centrale
            public uint _Centrale;
            /// <summary>
            /// RAM copy of the central area. ScriviTipoLoop20_ON_RAM and ScriviTipoLoopTALMENEX_RAM
            /// write the loop type at offset 6 and the wires bit at offset 5 of it. These are the
            /// same offsets the EPROM methods use from _Centrale, so the running value and the
            /// stored value change together.
            /// </summary>
            public uint _CentraleRAM;
            /// <summary>
            /// Panel clock in RAM: four little-endian bytes of seconds since 1 January 2000.
            /// LeggiCentrale10 and LeggiCentrale20 read it, and ScriviDataOra10 and ScriviDataOra20
            /// write it.
            /// </summary>
            public uint _DataOra;
       
            /// <summary>
            /// EPROM address of a four-byte timestamp that uses the same seconds encoding as the
            /// clock. It is loaded into T_Centrale.TimedFault and written back first by both
            /// ScriviCentrale methods.
            /// </summary>
            public uint _DataOraFault;
            /// <summary>
            /// Only the release 2 branch of InitRamMap assigns this address, and only the 2.0 read
            /// and write of the central area use it.
            /// </summary>
            public uint _DayLightTime;
            /// <summary>
            /// Two-byte little-endian clock trim read by LeggiTaraturaOrologio and written by
            /// ScriviTaraturaOrologio.
            /// </summary>
            public uint _TaraturaOrologio;

            /// <summary>
            /// Start of the holiday table. Each entry is 5 bytes, so entry n is at _Festivita + 5n.
            /// </summary>
            public uint _Festivita;
            /// <summary>
            /// Start of the timer table. Each entry is 14 bytes, so entry n is at _Timers + 14n.
            /// </summary>
            public uint _Timers;
            /// <summary>
            /// Start of the equation table: 7 equations of 17 bytes each, so equation n starts at
            /// _Equazioni + 17n.
            /// </summary>
            public uint _Equazioni;
            /// <summary>
            /// Start of the zone table. Records are 18 bytes, and LeggiZone and ScriviZone begin at
            /// the second record, _Zone + 18.
            /// </summary>
            public uint _Zone;
            public uint _OUT;
            // Area Estinzione
            public uint _SchedaEstinzione;
            /// <summary>
            /// EPROM byte that holds the extinguishing board id. LeggiIDProgrEstinzione reads it
            /// and ScriviIDProgrEstinzione writes it.
            /// </summary>
            public uint _CodiceEstinzione;
            // Area Varie
            public uint _Varie;
            /// <summary>
            /// Location of the lock code. LeggiBlocco and ScriviBlocco read or write _BloccoLenght
            /// bytes here.
            /// </summary>
            public uint _Blocco;
            public int _BloccoLenght;
            /// <summary>
            /// Start of the event log ring. LeggiLogger treats it as 100 entries of
            /// _LEN_LOGGER_ELEMENT bytes each.
            /// </summary>
            public uint _Logger;
            /// <summary>
            /// One status byte. Bit 7 tells whether the log has wrapped, and bits 0..6 give the
            /// slot of the newest entry.
            /// </summary>
            public uint _LogStatus;
            /// <summary>
            /// Record size in bytes. DecodificaLogger multiplies the entry index by it to step
            /// through a log buffer.
            /// </summary>
            public byte _LEN_LOGGER_ELEMENT;
            public uint _SmartLanF;
            // Area Stringhe
            public uint _StringheCentrale;
            /// <summary>
            /// Base of the output board records. Each record is 5 bytes, indexed by board number in
            /// LeggiSLevelOUT and ScriviSLevelOUT.
            /// </summary>
            public uint _OutSLevel;

            /// <summary>
            /// Start of the device table. The record size depends on the release, 25 bytes in
            /// release 1.0 and 32 bytes in release 2.0, so the same device index lands at different
            /// offsets.
            /// </summary>
            public uint _Devices;
            /// <summary>
            /// RAM byte pair that says who drives the loop. BloccaLoop writes 2,0 and
            /// resetAcquisizioneLoop writes 0,0. CheckInAcquisizioneLoop reads the first byte back.
            /// </summary>
            public uint _Loop_Owner;
            public uint _ForceDriving;
            /// <summary>
            /// Start of the 7-byte command block that every loop command writes: logical address,
            /// four physical address bytes, command code and data byte.
            /// </summary>
            public uint _Loop_Address;
            public uint _Loop_Command;
            /// <summary>
            /// Results of a finished loop command are read from here. Callers read 1, 3 or 5 bytes,
            /// depending on the command.
            /// </summary>
            public uint _Loop_Data;
            /// <summary>
            /// Bit 2 asks the panel to run the command block and stays set until the panel has
            /// taken it. VerificaTermineOperazione uses bits 0, 2 and 3 together to tell whether a
            /// scan is still running.
            /// </summary>
            public uint _Loop_SchedulerFlags;
            /// <summary>
            /// Read as two bytes. Bit 4 of the first byte and bit 1 of the second byte mark a
            /// failed command.
            /// </summary>
            public uint _Loop_StatusBusy;
            public uint _Loop_StatusError;
            /// <summary>
            /// LeggiDirty keeps only the low 5 bits of this byte as one device's dirtiness value
            /// for one loop type.
            /// </summary>
            public uint _Loop_ByProtocolliInput;
            /// <summary>
            /// One RAM byte that LeggiValoreTensioneAlimentatore scales into volts.
            /// </summary>
            public uint _TensioneAlimentazione;
            public uint _CMD_REQ_DIRTY_APOLLO;
            public uint _CMD_REQ_DIRTY_ARGUS;
            public uint _CMD_REQ_DIRTY_TALMENEX;
            public uint _CMD_CHANGE_LOGADDRESS_ARGUS;
            public uint _CMD_CHANGE_LOGADDRESS_TALMENEX;
            public uint _CMD_CHANGE_LOGADDRESS1;
            public uint _CMD_REQ_STATUS_TALMENEX;
            public uint _CMD_REQ_STATUS_ARGUS;
            public uint _CMD_REQ_STATUS_APOLLO;
            public uint _LOOP_ANALOGUE_APOLLO;
            public uint _CMD_READ_DATA_COLLAUDO_1;
            public uint _CMD_READ_DATA_COLLAUDO_2;
            public uint _CMD_READ_DATA_COLLAUDO_3;
            public uint _CMD_READ_DATA_COLLAUDO_4;
            public uint _CMD_READ_FIRMWARE;
            public uint _CMD_READ_CUSTOMERCODE;
            /// <summary>
            /// Address of the temporary loop table read by LeggiLoopTemp. ScriviLoopTemp writes to
            /// _LoopTempWrite instead, so reading and writing this table use different addresses.
            /// </summary>
            public uint _LoopTempRead;
            public uint _LoopTempWrite;
            public uint _CMD_REQ_ONLY_ENROLL;
            public uint _CMD_REQ_READDRESS_NEW;
            public uint _CMD_REQ_READDRESS_ALL;
            public uint _CMD_REQ_DOUBLE_VERIFY;
            public uint _CMD_REQ_LED_ARGUS;
            public uint _CMD_REQ_LED_ARGUS_GREEN;
            public uint _CMD_REQ_LED_ARGUS_RED;
            public uint _CMD_REQ_LED_APOLLO;
            public uint _CMD_REQ_OUT_ARGUS_TIPO3;
            public uint _CMD_REQ_OUT_ARGUS_TIPO4;
            public uint _CMD_REQ_OUT_ARGUS_TIPO5;
            public uint _EXEC_CMD_APOLLO;
            public uint _CMD_REQ_SMOKE_TALMENEX;
            public uint _CMD_REQ_HEAT_TALMENEX;
            public uint _CMD_REQ_SMOKE_APOLLO;
            public uint _CMD_REQ_SMOKE_ARGUS;
            public uint _CMD_GENERAL_RESET_TALMENEX;
            public uint _CMD_GENERAL_RESET_ARGUS;
            #endregion
            
            /// <summary>
            /// Leaves every field at its default of 0 until InitRamMap loads a release.
            /// </summary>
            public RamMap() { }

            /// <summary>
            /// Loads the addresses for one firmware release. Only "1", "1.0", "1.00", "2", "2.0"
            /// and "2.00" are recognised. Any other string leaves every address as it was, which is
            /// 0 on a fresh instance.
            /// </summary>
            public void InitRamMap(string release)
            {
                // The match is on exact strings only. LeggiReleaseFirmware, the caller in this
                // class, passes only the major digit, so the value it passes is "1" or "2". A full
                // release string such as "2.03" would match no case and leave the map unchanged.
                switch (release)
                {
                    case "1":
                    case "1.0":
                    case "1.00":
                        #region Release 1

                        // Addresses set to 0x0 in this release are not used for this firmware.
                        // Writing through them would reach address 0.
                        this._Centrale = 0x0;
                        // _CentraleRAM, _OUT, _Varie, _SmartLanF, _Devices, the lock length and
                        // the log entry size have the same values in both releases. Only the other
                        // addresses move between the two layouts.
                        _CentraleRAM = 0x400;
                        this._DataOra = 0xd68;
                        this._DataOraFault = 0x1af9;
                        // This branch never assigns _DayLightTime. If a release 2 map is later
                        // reloaded as release 1 on the same instance, _DayLightTime keeps the
                        // release 2 address.
                        this._Festivita = 0x1a3e;
                        this._TaraturaOrologio = 0x0;
                        this._Timers = 0x1a89;
                        this._Equazioni = 0x19c7;
                        this._Zone = 0x1799;
                        this._OUT = 0x2b0f;
                        // Area Estinzione
                        this._SchedaEstinzione = 0x0;
                        this._CodiceEstinzione = 0x1d02;
                        // Area Varie
                        this._Varie = 0x2bf0;
                        this._Blocco = 0x1afd;
                        // The lock code is 4 bytes in both releases. LeggiBlocco and ScriviBlocco
                        // both depend on this length.
                        this._BloccoLenght = 4;
                        this._Logger = 0x1da0;
                        this._LogStatus = 0x1d9a;
                        // Each log entry is 6 bytes: a 4-byte time, an event id and a subject.
                        this._LEN_LOGGER_ELEMENT = 6;
                        this._SmartLanF = 0x2be2;
                        // Area Stringhe
                        this._StringheCentrale = 0x0;
                        this._OutSLevel = 0x0;

                        // Area Loop
                        this._Devices = 0x10;
                        this._Loop_Owner = 0x0;
                        this._ForceDriving = 0x0;
                        this._Loop_Address = 0x0;
                        this._Loop_Command = 0x0;
                        this._Loop_Data = 0x0;
                        this._Loop_SchedulerFlags = 0x0;
                        this._Loop_StatusBusy = 0x0;
                        this._Loop_StatusError = 0x0;
                        this._Loop_ByProtocolliInput = 0x0;
                        this._TensioneAlimentazione = 0x0;
                        this._CMD_REQ_DIRTY_APOLLO = 0x0;
                        this._CMD_REQ_DIRTY_ARGUS = 0x0;
                        this._CMD_REQ_DIRTY_TALMENEX = 0x0;
                        this._CMD_CHANGE_LOGADDRESS_ARGUS = 0x0;
                        this._CMD_CHANGE_LOGADDRESS_TALMENEX = 0x0;
                        this._CMD_CHANGE_LOGADDRESS1 = 0x0;
                        this._CMD_REQ_STATUS_TALMENEX = 0x0;
                        this._CMD_REQ_STATUS_ARGUS = 0x0;
                        this._CMD_REQ_STATUS_APOLLO = 0x0;
                        this._LOOP_ANALOGUE_APOLLO = 0x0;
                        this._CMD_READ_DATA_COLLAUDO_1 = 0x0;
                        this._CMD_READ_DATA_COLLAUDO_2 = 0x0;
                        this._CMD_READ_DATA_COLLAUDO_3 = 0x0;
                        this._CMD_READ_DATA_COLLAUDO_4 = 0x0;
                        this._CMD_READ_FIRMWARE = 0x0;
                        this._CMD_READ_CUSTOMERCODE = 0x0;
                        this._LoopTempRead = 0x0;
                        this._LoopTempWrite = 0x0;
                        this._CMD_REQ_ONLY_ENROLL = 0x0;
                        this._CMD_REQ_READDRESS_NEW = 0x0;
                        this._CMD_REQ_READDRESS_ALL = 0x0;
                        this._CMD_REQ_DOUBLE_VERIFY = 0x0;
                        this._CMD_REQ_LED_ARGUS = 0x0;
                        this._CMD_REQ_LED_APOLLO = 0x0;
                        this._CMD_REQ_LED_ARGUS_GREEN = 0x0;
                        this._CMD_REQ_LED_ARGUS_RED = 0x0;
                        this._CMD_REQ_OUT_ARGUS_TIPO3 = 0x0;
                        this._CMD_REQ_OUT_ARGUS_TIPO4 = 0x0;
                        this._CMD_REQ_OUT_ARGUS_TIPO5 = 0x0;
                        this._EXEC_CMD_APOLLO = 0x0;
                        this._CMD_REQ_SMOKE_TALMENEX = 0x0;
                        this._CMD_REQ_HEAT_TALMENEX = 0x0;
                        this._CMD_REQ_SMOKE_APOLLO = 0x0;
                        this._CMD_REQ_SMOKE_ARGUS = 0x0;
                        this._CMD_GENERAL_RESET_TALMENEX = 0x0;
                        this._CMD_GENERAL_RESET_ARGUS = 0x0;
                        this._CMD_GENERAL_RESET_TALMENEX = 0x0;
                        this._CMD_GENERAL_RESET_ARGUS = 0x0;

                        #endregion
                        break;

                    case "2":
                    case "2.0":
                    case "2.00":
                        #region Release 2

                        // _Centrale is 0 here as in release 1, so the central-area methods address
                        // EPROM bytes by their offset alone. For example, _Centrale + 10 is EPROM
                        // byte 10.
                        this._Centrale = 0x0;
                        _CentraleRAM = 0x400;
                        this._DataOra = 0x49c;
                        this._DataOraFault = 0x2190;
                        this._DayLightTime = 0x281f;
                        this._Festivita = 0x20d5;
                        this._TaraturaOrologio = 0x2820;
                        this._Timers = 0x2120;
                        this._Equazioni = 0x205e;
                        this._Zone = 0x1e30;
                        this._OUT = 0x2b0f;
                        // Area Estinzione
                        this._SchedaEstinzione = 0x0;
                        this._CodiceEstinzione = 0x2802;
                        // Area Varie
                        this._Varie = 0x2bf0;
                        this._Blocco = 0x2194;
                        this._BloccoLenght = 4;
                        // The log ring starts here with 6-byte entries, so the 100 entries
                        // LeggiLogger expects span 600 bytes.
                        this._Logger = 0x3000;
                        this._LogStatus = 0x2810;   //10256
                        this._LEN_LOGGER_ELEMENT = 6;
                        this._SmartLanF = 0x2be2;
                        this._StringheCentrale = 0x4000;
                        this._OutSLevel = 0x2198;

                        // Area Loop
                        this._Devices = 0x10;
                        // Loop handshake addresses in panel RAM. In this class they are set to
                        // non-zero values only in this release branch.
                        this._Loop_Owner = 0x4a8;
                        this._ForceDriving = 0x4a9;
                        this._Loop_Address = 0x427;
                        // _Loop_Command and _Loop_Data are bytes 5 and 6 of the block at
                        // _Loop_Address: 0x427 + 5 = 0x42c and 0x427 + 6 = 0x42d. Writing the
                        // 7-byte block therefore also sets the command byte and the data byte.
                        this._Loop_Command = 0x42c;
                        this._Loop_Data = 0x42d;
                        this._Loop_SchedulerFlags = 0x420;
                        // _Loop_StatusError directly follows _Loop_StatusBusy (0x419 + 1 = 0x41a).
                        // The two-byte StatusBusy reads in the command methods therefore also pick
                        // up this byte as their second byte.
                        this._Loop_StatusBusy = 0x419;
                        this._Loop_StatusError = 0x41a;
                        this._Loop_ByProtocolliInput = 0x414;
                        this._TensioneAlimentazione = 0x91f;
                        // From here on, the _CMD_ values are command codes for the loop, not
                        // memory addresses, although they are kept in the same map.
                        this._CMD_REQ_DIRTY_APOLLO = 0x81;
                        this._CMD_REQ_DIRTY_ARGUS = 0x81;
                        this._CMD_REQ_DIRTY_TALMENEX = 0x6;
                        this._CMD_CHANGE_LOGADDRESS_ARGUS = 0xA;
                        this._CMD_CHANGE_LOGADDRESS_TALMENEX = 0x1;
                        this._CMD_CHANGE_LOGADDRESS1 = 0x1;
                        this._CMD_REQ_STATUS_TALMENEX = 0x80;
                        this._CMD_REQ_STATUS_ARGUS = 0x88;
                        this._CMD_REQ_STATUS_APOLLO = 0x80;
                        // _LOOP_ANALOGUE_APOLLO, _LoopTempRead, _LoopTempWrite and
                        // _EXEC_CMD_APOLLO are RAM addresses, even though they sit among the
                        // command codes. The methods pass them to canale.read and canale.write as
                        // addresses.
                        this._LOOP_ANALOGUE_APOLLO = 0x412;
                        // Four consecutive codes that LeggiInfoSensoreTalmenex uses to fetch the
                        // four bytes of a device's test date, lowest byte first.
                        this._CMD_READ_DATA_COLLAUDO_1 = 0x18;
                        this._CMD_READ_DATA_COLLAUDO_2 = 0x19;
                        this._CMD_READ_DATA_COLLAUDO_3 = 0x1a;
                        this._CMD_READ_DATA_COLLAUDO_4 = 0x1b;
                        this._CMD_READ_FIRMWARE = 0x11;
                        this._CMD_READ_CUSTOMERCODE = 0x6;
                        this._LoopTempRead = 0x920;
                        // This address does not fit in 16 bits, unlike the other addresses in the
                        // map.
                        this._LoopTempWrite = 0xff3818;
                        // EseguiComando_Loop writes these values as the whole SchedulerFlags byte.
                        // Each one has bit 3 set and bit 2 clear; 0x28, for example, is bits 3 and
                        // 5.
                        this._CMD_REQ_ONLY_ENROLL = 0x8;
                        this._CMD_REQ_READDRESS_NEW = 0x18;
                        this._CMD_REQ_READDRESS_ALL = 0x28;
                        this._CMD_REQ_DOUBLE_VERIFY = 0x38;
                        this._CMD_REQ_LED_ARGUS = 0x5;
                        this._CMD_REQ_LED_APOLLO = 0x90;
                        // Data bytes for the LED command, one bit each: 0x40 is bit 6 and 0x80 is
                        // bit 7. Sending data 0 with the same command switches the LED off.
                        this._CMD_REQ_LED_ARGUS_GREEN = 0x40;
                        this._CMD_REQ_LED_ARGUS_RED = 0x80;
                        // Output command codes. EseguiComandoSensoriARGUS_OUT chooses one of them
                        // from the device's row in the supported-command table.
                        this._CMD_REQ_OUT_ARGUS_TIPO3 = 0xB;
                        this._CMD_REQ_OUT_ARGUS_TIPO4 = 0xD;
                        this._CMD_REQ_OUT_ARGUS_TIPO5 = 0x6;
                        this._EXEC_CMD_APOLLO = 0x921;
                        // Smoke request codes. LetturaValoriANALOGICI_SMOKE_TALMENEX may also set
                        // bits 0 and 2 of this code to switch the LED and the output on, so 0x80
                        // with both set becomes 0x85.
                        this._CMD_REQ_SMOKE_TALMENEX = 0x80;
                        this._CMD_REQ_HEAT_TALMENEX = 0x7;
                        this._CMD_REQ_SMOKE_APOLLO = 0x90;
                        this._CMD_REQ_SMOKE_ARGUS = 0x90;
                        this._CMD_GENERAL_RESET_TALMENEX = 0x8;
                        this._CMD_GENERAL_RESET_ARGUS = 0xf;

                        #endregion
                        break;
                }
            }
        }

        #endregion

        #region Costruttore
        /// <summary>
        /// Keeps the shared panel data and customer record. The channel is not opened here; call
        /// open or openComm first.
        /// </summary>
        public Comm(general.Tag_RAM_Globale ram, globaldef.globaldatatype DatiGlobali, ref globaldef.globaldatatype.DatiAnagrafici cliente)
		{
			// Stores the caller's panel data, global settings and customer record for the later
			// calls. No channel traffic happens until one of the open methods runs.
			_Tag_RAM = ram;
			_datiglob = DatiGlobali;
            _cliente = cliente;
            fl_stop = false;
		}
		#endregion   



        #region Male_Metodi

        //----Per il canale seriale e il canale Tcpip porta in stato di waiting la richiesta successiva e solleva l'evento di refresh
		public int open(globaldef.globaldatatype.SerialTCPSettings DatiSeriale, globaldef.globaldatatype.StringheGlobaliType StringheGlobali, ToolStripProgressBar pb, byte panel, byte NumCentrale)
		{
            // The progress bar is kept in progress_bar for init_pb and reset to 0 before the
            // channel is set up.
            progress_bar = pb;
			progress_bar.Value = 0;
			// The two-argument overload sets up the port and the channel. This overload only adds
			// the progress bar and the refresh handler on top of it.
			open(DatiSeriale,StringheGlobali);
			// The refresh event pumps the message queue while the channel waits, so the UI stays
			// responsive during long transfers.
			canale.RefreshEvent += new RefreshEventHandler( Event_Handler );
            fl_stop = false;
            if (progress_bar != null)
                progress_bar.Maximum = int.MaxValue;
			// Returns 0 whatever the channel open reported. A failed open shows up only in the
			// results of later reads and writes.
			return 0;
		}

        /// <summary>
        /// Same as the progress-bar overload of open, without a progress bar. Each call builds a
        /// new channel and subscribes Event_Handler to it, and 0 is returned whatever the channel
        /// open reported. init_com_rw and RipristinaDatiFabbrica use this overload.
        /// </summary>
        public int openComm(globaldef.globaldatatype.SerialTCPSettings DatiSeriale, globaldef.globaldatatype.StringheGlobaliType StringheGlobali)
        {
            open(DatiSeriale, StringheGlobali);
            canale.RefreshEvent += new RefreshEventHandler(Event_Handler);
            fl_stop = false;
            return 0;
        }

        public void Event_Handler( Object source )
		{
			// DoEvents runs the queued window messages. UI handlers can therefore run while a
			// channel read or write is still waiting for the panel.
			Application.DoEvents();
		}

        public void init_pb(int max, int min, int value)
        {
            // Maximum, Minimum and Value are set in that order. An exception from any of them,
            // such as a Value outside the new range or a progress bar that was never set, is
            // swallowed, and the assignments made before it stay in place.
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
        /// Calcola il tipo di codifica dello string da inviare o ricevere in base alla
        /// lingua di sistema installata nel pc
        /// </summary>
        /// <param name="enc">Encoding di ritorno</param>
        public void LanguageEncoding(ref Encoding enc)
        {
            // Every path assigns enc, so the encoding a caller passes in is always replaced. If
            // the culture name contains "Russian" or "Bulgarian", code page 1251 is used. Any
            // other culture, or an exception, gives code page 1253.
            try
            {
                //-----Calcolo Encoding
                if (InputLanguage.CurrentInputLanguage.Culture.EnglishName.Contains("Russian"))
                {
                    //Codifica Russa
                    enc = Encoding.GetEncoding("windows-1251");
                }
                else if (InputLanguage.CurrentInputLanguage.Culture.EnglishName.Contains("Bulgarian"))
                {
                    //Codifica Cirillica
                    enc = Encoding.GetEncoding("windows-1251");
                }
                else
                {
                    // Codifica Greca
                    enc = Encoding.GetEncoding("windows-1253");
                }
            }
            catch (Exception)
            {
                // In caso di eccezioni usa la codifica greca default
                enc = Encoding.GetEncoding("windows-1253");
            }

        }
		//----Per i canali Comm e Mp porta in stato di waiting la richiesta successiva
		public void open(globaldef.globaldatatype.SerialTCPSettings DatiSeriale,globaldef.globaldatatype.StringheGlobaliType StringheGlobali)
		{
			// The settings are stored first, because every later read and write takes its timeout
			// from _DatiSeriale, and the branch below reads the link type from it.
			_DatiSeriale = DatiSeriale;
            _StringheGlobali = StringheGlobali;
            // The port is closed before it is set up again, because the port name cannot be
            // changed while the port is open.
            if (mySerial.IsOpen)
                mySerial.Close();
            try
            {
                mySerial.PortName = _DatiSeriale.SerialeLocale.NumPorta;
            }
            catch
            {
                // If the configured port name is rejected, COM1 is used instead.
                mySerial.PortName = "COM1";
            }
			// A new Channel replaces any earlier one in canale. It is built on mySerial even when
			// TipoComm selects a network link.
			canale = new Channel( mySerial, 1);
            // TipoComm 0 uses the serial port. Any other value opens a network link to IPAddress
            // and closes the channel again if opening fails.
            if (_DatiSeriale.TipoComm == (byte)0x0)
			{
                // The first argument selects the link type. For a serial link, the port name from
                // the settings is passed again, together with the retry count and the frame
                // length. The result of this serial open is not examined.
                canale.open(0x00, _DatiSeriale.SerialeLocale.NumPorta, _DatiSeriale.MaxTent, (byte)_DatiSeriale.LenFrame);
			}
            else
			{
                // A negative result counts as a failed network open. The channel is closed again,
                // but open returns nothing, so the caller is not told.
                if (canale.open(0x01, _DatiSeriale.IPAddress, _DatiSeriale.MaxTent, (byte)_DatiSeriale.LenFrame) < 0)
                {
                    canale.close();
                }
			}
		}

		//----Chiude il canale di comunicazione
		public void close()
		{
			// canale stays null until one of the open methods has run, so calling close before any
			// open throws NullReferenceException.
			canale.close();
		}

        /// <summary>
        /// Opens the serial channel, checks the firmware signature, then compares the panel's lock
        /// code with the one stored in _Tag_RAM. A panel code of "0000" means no lock, and the
        /// check is skipped.
        /// </summary>
        public int init_com_rw()
        {
            // Esito stays 0 unless the firmware check or the lock comparison fails, so 0 means the
            // channel is ready for the other methods.
            int Esito = 0;
            string Blocco;
            general.T_FirmaHardware FirmaHW;
            FirmaHW = new general.T_FirmaHardware();
            openComm(_datiglob.CommSettings[(byte)globaldef.CommType.SERIAL], _datiglob.StringheGlobali);
            // LeggiReleaseFirmware must run before LeggiBlocco, because it loads MappaRam, and
            // LeggiBlocco takes its address and length from that map. Any firmware error code is
            // returned unchanged.
            Esito = LeggiReleaseFirmware(ref FirmaHW, (byte)_cliente.Modello);
            if (Esito != 0)
            {
                return Esito;
            }
            // If the read fails, LeggiBlocco returns an empty string. That string is not "0000",
            // so it is then compared with the stored code like any other value.
            Blocco = LeggiBlocco();
            if (Blocco != "0000" )
            {
                // The comparison is an exact, case-sensitive string match against the code held in
                // _Tag_RAM.Centrale.Blocco.
                if (Blocco != _Tag_RAM.Centrale.Blocco) 
                    Esito = ((int)dll_errors.ERR_RW_WRONGPASSWORD);
            }
            return Esito;
        }

        public int enter_prog(byte panel)
        { return 1; }
        public int exit_prog(byte panel)
        { return 1; }
        #endregion

    

        // echange a number in a string containing its release
        public string byteToStrRev(byte Rev)
        {
            // Release
            byte alto = 0, basso = 0;

            // For example, 0x12 gives "1.2". Any value with a high nibble of 0 is reported as
            // "1.00".
            alto = System.Convert.ToByte((Rev & 0xf0) >> 4);
            // Unlike the release string built in LeggiReleaseFirmware, the minor nibble is not
            // padded here. So 0x23 gives "2.3" here but "2.03" there. A minor nibble above 9
            // prints as two digits; for example, 0x1C gives "1.12".
            basso = System.Convert.ToByte(Rev & 0x0f);
            if (alto == 0) return "1.00";
            else return alto.ToString() + "." + basso.ToString();
        }

		#region Metodi specifici sistema
		public string LeggiBlocco()
		{
            try
            {
                // The iso-8859-7 encoding is only a starting value. LanguageEncoding always
                // replaces it with code page 1251 or 1253, chosen from the keyboard language.
                Encoding LocEncoding = Encoding.GetEncoding("iso-8859-7");
                // Imposta in base al tipo di codifica della tastiera
                LanguageEncoding(ref LocEncoding);

                string Blocco = "";
                int len = 0, ret = 0;
                // The buffer and the length come from the map, so LeggiReleaseFirmware must
                // already have loaded it.
                len = MappaRam._BloccoLenght;
                byte[] InBuf = new byte[MappaRam._BloccoLenght];
                // The code is read from EPROM, and a channel result above 0 means the read
                // succeeded. Any exception makes the method return an empty string.
                ret = canale.read(ref InBuf, ref len, MappaRam._Blocco, PROGR_EPROM, _DatiSeriale.TimeOut, rewr_delay);
                // A first byte of 0..3 is taken to mean no code is set and is reported as "0000".
                // If the read fails, the result is an empty string, which also differs from
                // "0000".
                if (ret > 0)
                    if (InBuf[0] == 0x0 || InBuf[0] == 0x1 || InBuf[0] == 0x2 || InBuf[0] == 0x3) Blocco = "0000"; else Blocco = LocEncoding.GetString(InBuf, 0, 4);
                // GetString always decodes 4 bytes, which matches _BloccoLenght in both releases.
                // For example, bytes 31 32 33 34 decode as "1234" with either code page.
                return (Blocco);
            }
            catch
            { return ""; }
		}
        public bool ScriviBlocco(string sBlocco)
        {
            try
            {
                Encoding LocEncoding = Encoding.GetEncoding("iso-8859-7");
                // Imposta in base al tipo di codifica della tastiera
                LanguageEncoding(ref LocEncoding);

                // The buffer and length come from the map, as in LeggiBlocco, so both methods
                // handle the same 4 bytes at _Blocco.
                byte[] InBuf = new byte[MappaRam._BloccoLenght];
                int len = MappaRam._BloccoLenght;
                // "0000" is written as four zero bytes, not as the encoded characters, so that
                // LeggiBlocco reads it back as no code.
                if (sBlocco == "0000")
                {
                    InBuf[0] = 0x0;
                    InBuf[1] = 0x0;
                    InBuf[2] = 0x0;
                    InBuf[3] = 0x0;
                }
                else
                    LocEncoding.GetBytes(sBlocco, 0, sBlocco.Length, InBuf, 0);

                // For a code other than "0000", the encoded characters were copied into the
                // buffer. A shorter code leaves the remaining bytes at 0. A code that encodes to
                // more bytes than the buffer holds makes GetBytes throw, and the catch returns
                // false. The write goes to EPROM at _Blocco.
                int ret = canale.write(ref InBuf, ref len, MappaRam._Blocco, PROGR_EPROM, _DatiSeriale.TimeOut, rewr_delay);
                if (ret > 0)
                    return true;
                else
                    return false;
            }
            catch
            {
                return false;
            }
        }

        # region Taratura Orologio

        public bool ScriviTaraturaOrologio(ushort valore)
        {
            try
            {
                int maxOut = 0;
                byte[] Out = null;
                int len = 0, ret = 0;

                // The clock trim is a little-endian 16-bit value. For example, 0x0102 is sent as
                // 02 01.
                maxOut = 2;
                Out = new byte[maxOut];
                Out[1] = (byte)(valore >> 8);
                Out[0] = (byte)(valore);
                // Written to EPROM. The result is true only when the channel reports a positive
                // count, and any exception gives false.
                ret = canale.write(ref Out, ref maxOut, MappaRam._TaraturaOrologio, PROGR_EPROM, _DatiSeriale.TimeOut, rewr_delay);
                if (ret > 0)
                    return true;
                else
                    return false;
            }
            catch
            {
                return false;
            }
        }


        public bool LeggiTaraturaOrologio(ref ushort valore)
        {
            try
            {
                bool Ritorno = false;
                int maxIn = 2;
                int len = 0, ret = 0;
                byte[] InBuf = new byte[maxIn];

                len = maxIn;
                ret = canale.read(ref InBuf, ref len, MappaRam._TaraturaOrologio, PROGR_EPROM, _DatiSeriale.TimeOut, rewr_delay);
                if (ret > 0)
                {
                    // This reverses ScriviTaraturaOrologio: bytes 02 01 give 0x0102. valore is
                    // left unchanged when the read fails.
                    valore = (ushort)((InBuf[1] << 8) | (InBuf[0]));
                    Ritorno = true;
                }
                return (Ritorno);
            }
            catch
            {
                return false;
            }

        }

        # endregion
        #region Firmware Hardware


        //----Legge le firme Hardware a bordo e controlla la loro presenza
        //----
        public int LeggiReleaseFirmware(ref general.T_FirmaHardware firma, byte modello)
        {
            // Only 4 bytes are requested through len, so most of the 50-byte buffer stays 0. Only
            // the first four entries are decoded below.
            byte[] buffer = new byte[50];
            //buffer corrisponde a InBuf che può essere senza problemi 50 byte
            string Lang;
            int len = 0, ret = 0;
            string appSub;

            len = 4;
            appSub = "";
            // The fixed signature address is used because MappaRam is not loaded until this method
            // accepts the release. This read must therefore come before every call that uses the
            // map. The four bytes are the flag byte, the release byte, the language byte and the
            // brand byte.
            ret = canale.read(ref buffer, ref len, _FirmaHardware_RAM_1, PROGR_RAM, _DatiSeriale.TimeOut, rewr_delay);
            if (ret > 0)
            {
                System.Globalization.NumberFormatInfo Provider = new System.Globalization.NumberFormatInfo();
                Provider.NumberDecimalSeparator = ".";

                //----La release viene memorizzata come stringa
                byte b, h;

                // The release byte holds major.minor in BCD-like nibbles. For example, 0x23 gives
                // "2.03", because the minor part is padded to two digits.
                b = (byte)((buffer[1] & 0xf0) >> 4);
                h = (byte)((buffer[1] & 0x0f));

                appSub = b.ToString() + "." + h.ToString().PadLeft(2, '0');
                // Parsing uses an invariant "." separator so the check does not depend on the PC's
                // regional settings.
                double vChkRel = System.Convert.ToDouble(double.Parse(appSub, Provider));

                //----Controlla che la release sia tra quelle supportate
                if ((vChkRel >= System.Convert.ToDouble(double.Parse(general.Release[0, 0], Provider))
                    && vChkRel <= System.Convert.ToDouble(double.Parse(general.Release[0, 1], Provider)))
                    || (vChkRel >= System.Convert.ToDouble(double.Parse(general.Release[1, 0], Provider))
                    && vChkRel <= System.Convert.ToDouble(double.Parse(general.Release[1, 1], Provider))))
                {
                    // The RAM map is set up only for an accepted release, using its major release
                    // digit. Later reads rely on this having happened.
                    MappaRam.InitRamMap(b.ToString());
                    // Bits 0, 1, 2 and 4 of the first signature byte report which loop protocols
                    // and which panel type are fitted.
                    firma.Argus = myLib.general.IsBitSet(buffer[0], 0);
                    firma.Apollo = myLib.general.IsBitSet(buffer[0], 1);
                    firma.Wizmart = myLib.general.IsBitSet(buffer[0], 2);
                    // Convert.ToByte on a bool gives 0 or 1. Only a modello of 0 or 1 can
                    // therefore pass the type check below.
                    firma.Tipo = System.Convert.ToByte(myLib.general.IsBitSet(buffer[0], 4));   //Argus4D
                    firma.Lingua = (buffer[2] == 0);
                    // Only the low nibble of the brand byte counts, so the brand code is in 0..15.
                    firma.Marchio = System.Convert.ToByte((buffer[3] & 0x0f));
                    firma.Release = appSub;
                    // The checks run in this order: panel type, release, brand. The first mismatch
                    // returns its error code. MappaRam is already loaded by this point, so it
                    // stays loaded even when one of these checks fails.
                    if (modello != firma.Tipo)
                        return ((int)dll_errors.ERR_TYPE_DISCORDANCE);
                    else
                    {
                        // A one-character firmware value such as "2" becomes "2.00", so the
                        // 3-character comparison and the Substring(0, 3) calls elsewhere can work.
                        if (_cliente.Firmware.Length == 1)
                        {
                            _cliente.Firmware = _cliente.Firmware + ".";
                            // PadRight(3, '0') turns "2." into "2.0", three characters. That is
                            // what the Substring(0, 3) comparison below and the release
                            // dispatchers need.
                            _cliente.Firmware = _cliente.Firmware.PadRight(3, '0');
                        }
                        // Only major release and first minor digit are compared. For example,
                        // "2.03" and "2.0" match.
                        if (appSub.Substring(0, 3) != _cliente.Firmware.Substring(0, 3))
                            return ((int)dll_errors.ERR_RELEASE_INCOMPATIBLE);
                        else
                        {
                            //Controllo marchio
                            Personal.personalSettings T = new Personal.personalSettings();

                            // Brand codes 0..4 map to brand names. Any other code gives an empty
                            // name, which then fails the brand check.
                            switch (firma.Marchio)
                            {
                                case 0: Lang = "Talmenex"; break;
                                case 1: Lang = "Lince"; break;
                                case 2: Lang = "Guard"; break;
                                case 3: Lang = "Feel"; break;
                                case 4: Lang = "Brahms";break;
                                default: Lang = ""; break;
                            }
                            // The comparison is exact and case-sensitive, unlike the brand
                            // matching in LeggiTipoLoop and ScriviTipoLoop, which calls ToUpper
                            // first.
                            if (Lang != T.BR_Centrale3)         //Versione di SmartLeague (Brand)
                                return ((int)dll_errors.ERR_WRONG_BRAND);
                            else
                            {
                                return 0;
                            }
                        }
                    }
                }
                else
                {
                    return ((int)dll_errors.ERR_RELEASE_INCOMPATIBLE);
                }
            }
            // ERR_SMOD is returned only when the signature read itself fails.
            return ((int)dll_errors.ERR_SMOD);
        }

		#endregion

        # region Metodi Base

        //----Ripristina i dati ai valori di default
        public void RipristinaDatiFabbrica()
        {
            try
            {
                // The serial channel is opened here from _datiglob, so this method does not need
                // an earlier open. The write then uses the timeout that openComm has just stored.
                if (openComm(_datiglob.CommSettings[(byte)globaldef.CommType.SERIAL], _datiglob.StringheGlobali) != (int)globaldef.OpenStatus.CHK_SERIAL_ERROR)
                {
                    int maxOut;
                    byte[] Out;
                    int len = 0, ret = 0;

                    maxOut = 1;
                    Out = new byte[maxOut];
                    Out[0] = (0x10);
                    // This factory-reset write uses a fixed address rather than one from MappaRam,
                    // so it is the same for every release. Its result is not checked.
                    ret = canale.write(ref Out, ref maxOut, (uint)7440, PROGR_EPROM, _DatiSeriale.TimeOut, rewr_delay);

                }
            }
            catch
            { }
        }

        #endregion            //Base

        #region LeggiScrivi

        public bool LeggiAlimentatore(ref general.T_Alim Alim, ref ToolStripProgressBar pb)
        {
            try
            {
                bool esito = false;
                int maxIn = 2;
                int len = 0, ret = 0;

                // The progress bar spans one step and is hidden on every exit, including the
                // catch.
                pb.Minimum = 0;
                pb.Maximum = 1;
                pb.Value = 0;
                pb.Visible = true;
                // EPROM
                maxIn = 0x02;
                byte[] InBuf = new byte[maxIn];
                ret = canale.read(ref InBuf, ref maxIn, MappaRam._Centrale, PROGR_EPROM, _DatiSeriale.TimeOut, rewr_delay);
                if (ret > 0)
                {
                    // The mains-fail delay is little-endian 16-bit at offset 0 of the _Centrale
                    // area. For example, bytes 2C 01 give 300.
                    Alim.RitardoAvvMancRete = System.Convert.ToUInt32(InBuf[1] * 256 + InBuf[0]);
                    esito = true;
                }
                pb.Value = 1;
                pb.Visible = false;
                return (esito);
            }
            catch
            { pb.Visible = false; return false; }
        }

        public bool ScriviAlimentatore(ref general.T_Alim Alim, ref ToolStripProgressBar pb)
        {
            try
            {
                bool esito = false;
                int maxOut = 2;
                byte[] Out = new byte[maxOut];
                int len = 0, ret = 0;

                pb.Minimum = 0;
                pb.Maximum = 1;
                pb.Value = 0;
                pb.Visible = true;

                // EPROM
                Out[1] = (byte)(Alim.RitardoAvvMancRete >> 8);
                Out[0] = (byte)(Alim.RitardoAvvMancRete);
                // The two bytes go to offset 0 of the EPROM central area, the same two bytes
                // LeggiAlimentatore reads.
                ret = canale.write(ref Out, ref maxOut, MappaRam._Centrale, PROGR_EPROM, _DatiSeriale.TimeOut, rewr_delay);
                if (ret > 0)
                    esito = true;

                pb.Value = 1;
                pb.Visible = false;
                return (esito);
            }
            catch
            { pb.Visible = false; return false; }
        }


        public bool LeggiCentrale10(ref general.T_Centrale Centrale, ref ToolStripProgressBar pb)
        {
            try
            {
                // Esito becomes true as soon as any one read succeeds, so a true result does not
                // mean every field was filled. Fields whose read failed keep the values they had
                // before the call.
                bool Esito = false;
                uint TimeSeconds;
                int maxIn = 1;
                int len = 0, ret = 0;
                byte[] InBuf = new byte[maxIn];

                pb.Minimum = 0;
                pb.Maximum = 8;
                pb.Value = 0;
                pb.Visible = true;

                maxIn = 4;
                InBuf = new byte[maxIn];
                ret = canale.read(ref InBuf, ref maxIn, MappaRam._DataOra, PROGR_RAM, _DatiSeriale.TimeOut, rewr_delay);
                if (ret > 0)
                {
                    // The panel clock is seconds since 1 January 2000, stored little-endian. For
                    // example, 86400 gives 2 January 2000 00:00.
                    TimeSeconds = (uint)(InBuf[3] << 24) |
                                    (uint)(InBuf[2] << 16) |
                                    (uint)(InBuf[1] << 8) |
                                    (InBuf[0]);
                    // The clock value lives in RAM; the fault timestamp is read from EPROM.
                    Centrale.DataOra = Microsoft.VisualBasic.DateAndTime.DateSerial(2000, 1, 1);
                    Centrale.DataOra = Centrale.DataOra.AddSeconds(TimeSeconds);
                    Esito = true;
                }
                maxIn = 4;
                InBuf = new byte[maxIn];
                ret = canale.read(ref InBuf, ref maxIn, MappaRam._DataOraFault, PROGR_EPROM, _DatiSeriale.TimeOut, rewr_delay);
                if (ret > 0)
                {
                    TimeSeconds = (uint)(InBuf[3] << 24) |
                                    (uint)(InBuf[2] << 16) |
                                    (uint)(InBuf[1] << 8) |
                                    (InBuf[0]);
                    Centrale.TimedFault = Microsoft.VisualBasic.DateAndTime.DateSerial(2000, 1, 1);
                    Centrale.TimedFault = Centrale.TimedFault.AddSeconds(TimeSeconds);
                    Esito = true;
                }
                pb.Value = 1;

                maxIn = 1;
                InBuf = new byte[maxIn];
                ret = canale.read(ref InBuf, ref maxIn, MappaRam._Centrale + 2, PROGR_EPROM, _DatiSeriale.TimeOut, rewr_delay);
                if (ret > 0)
                {
                    // In this release, the time mode is bits 3..4 and monitor visibility is bit 0
                    // of the byte at offset 2. Release 2.0 moves them to offset 4.
                    Centrale.TimeMode = System.Convert.ToByte((InBuf[0] & 0x18) >> 3);
                    Centrale.MonitorVisibili = System.Convert.ToByte(InBuf[0] & 0x01);
                    Esito = true;
                }
                pb.Value = 2;

                maxIn = 1;
                InBuf = new byte[maxIn];
                // Release 1.0 offsets: night silence at 6, dialer delay at 4, bus configuration at
                // 7. LeggiCentrale20 reads the same three fields at offsets 9, 7 and 10.
                ret = canale.read(ref InBuf, ref maxIn, MappaRam._Centrale + 6, PROGR_EPROM, _DatiSeriale.TimeOut, rewr_delay);
                if (ret > 0)
                {
                    Centrale.NightSilenceTime = InBuf[0];
                    Esito = true;
                }
                pb.Value = 3;

                maxIn = 1;
                InBuf = new byte[maxIn];
                ret = canale.read(ref InBuf, ref maxIn, MappaRam._Centrale + 4, PROGR_EPROM, _DatiSeriale.TimeOut, rewr_delay);
                if (ret > 0)
                {
                    Centrale.DelayDialer = InBuf[0];
                    Esito = true;
                }
                pb.Value = 4;

                maxIn = 1;
                InBuf = new byte[maxIn];
                ret = canale.read(ref InBuf, ref maxIn, MappaRam._Centrale + 7, PROGR_EPROM, _DatiSeriale.TimeOut, rewr_delay);
                if (ret > 0)
                {
                    Centrale.BusConfig = InBuf[0];
                    Esito = true;
                }
                pb.Value = 5;

                pb.Value = 6;

                pb.Value = 7;

                pb.Value = 8;

                pb.Visible = false;
                return (Esito);
            }
            catch
            { pb.Visible = false; return false; }
        }

        public bool LeggiCentrale20(ref general.T_Centrale Centrale, ref ToolStripProgressBar pb)
        {
            try
            {
                // As in LeggiCentrale10, one successful read is enough for a true result, and the
                // fields of failed reads keep their previous values.
                bool Esito = false;
                uint TimeSeconds;
                int maxIn = 1;
                int len = 0, ret = 0;
                byte[] InBuf = new byte[maxIn];

                pb.Minimum = 0;
                pb.Maximum = 8;
                pb.Value = 0;
                pb.Visible = true;

                maxIn = 4;
                InBuf = new byte[maxIn];
                ret = canale.read(ref InBuf, ref maxIn, MappaRam._DataOra, PROGR_RAM, _DatiSeriale.TimeOut, rewr_delay);
                if (ret > 0)
                {
                    TimeSeconds = (uint)(InBuf[3] << 24) |
                                    (uint)(InBuf[2] << 16) |
                                    (uint)(InBuf[1] << 8) |
                                    (InBuf[0]);
                    Centrale.DataOra = Microsoft.VisualBasic.DateAndTime.DateSerial(2000, 1, 1);
                    Centrale.DataOra = Centrale.DataOra.AddSeconds(TimeSeconds);
                    Esito = true;
                }
                maxIn = 4;
                InBuf = new byte[maxIn];
                ret = canale.read(ref InBuf, ref maxIn, MappaRam._DataOraFault, PROGR_EPROM, _DatiSeriale.TimeOut, rewr_delay);
                if (ret > 0)
                {
                    TimeSeconds = (uint)(InBuf[3] << 24) |
                                    (uint)(InBuf[2] << 16) |
                                    (uint)(InBuf[1] << 8) |
                                    (InBuf[0]);
                    Centrale.TimedFault = Microsoft.VisualBasic.DateAndTime.DateSerial(2000, 1, 1);
                    Centrale.TimedFault = Centrale.TimedFault.AddSeconds(TimeSeconds);
                    Esito = true;
                }
                pb.Value = 1;

                maxIn = 2;
                InBuf = new byte[maxIn];
                ret = canale.read(ref InBuf, ref maxIn, MappaRam._Centrale + 2, PROGR_EPROM, _DatiSeriale.TimeOut, rewr_delay);
                if (ret > 0)
                {
                    // The pattern is a little-endian 16-bit value at offsets 2..3.
                    Centrale.Pattern = (ushort)((InBuf[1] << 8) | InBuf[0]);
                    Esito = true;
                }

                maxIn = 1;
                InBuf = new byte[maxIn];
                ret = canale.read(ref InBuf, ref maxIn, MappaRam._Centrale + 4, PROGR_EPROM, _DatiSeriale.TimeOut, rewr_delay);
                if (ret > 0)
                {
                    // In release 2.0, the byte at offset 4 holds time mode in bits 0..1, monitor
                    // visibility in bit 2 and the boolean options in bits 3..6.
                    Centrale.TimeMode = System.Convert.ToByte(InBuf[0] & 0x03);
                    Centrale.MonitorVisibili = System.Convert.ToByte((InBuf[0] & 0x04) >> 2);
                    Centrale.UseDoubleAlarm = myLib.general.IsBitSet(InBuf[0], 3);
                    Centrale.BuzzerEsclusi = myLib.general.IsBitSet(InBuf[0], 4);
                    Centrale.AllarmeSuDoppioAllarme = myLib.general.IsBitSet(InBuf[0], 5);
                    Centrale.OraLegale = myLib.general.IsBitSet(InBuf[0], 6);
                    Esito = true;
                }
                maxIn = 1;
                InBuf = new byte[maxIn];
                // Daylight time has its own EPROM address outside the central area, and only the
                // release 2 map sets that address.
                ret = canale.read(ref InBuf, ref maxIn, MappaRam._DayLightTime, PROGR_EPROM, _DatiSeriale.TimeOut, rewr_delay);
                if (ret > 0)
                {
                    Centrale.DayLightTime = InBuf[0];
                    Esito = true;
                }
                maxIn = 1;
                InBuf = new byte[maxIn];
                // Second option byte at offset 5: bits 0, 2, 3, 4 and 5 are the flags below. For
                // example, 0x21 sets ParseMapChanged and ParseDirty and clears the others. Bit 1
                // holds the wires setting, which LeggiTipoLoop20 reads instead of this method.
                ret = canale.read(ref InBuf, ref maxIn, MappaRam._Centrale + 5, PROGR_EPROM, _DatiSeriale.TimeOut, rewr_delay);
                if (ret > 0)
                {
                    Centrale.ParseMapChanged = myLib.general.IsBitSet(InBuf[0], 0);
                    Centrale.SkipNonEnrolled = myLib.general.IsBitSet(InBuf[0], 2);
                    Centrale.DoppioDriving = myLib.general.IsBitSet(InBuf[0], 3);
                    Centrale.RecheckLoop = myLib.general.IsBitSet(InBuf[0], 4);
                    Centrale.ParseDirty = myLib.general.IsBitSet(InBuf[0], 5);
                    Esito = true;
                }

                pb.Value = 2;

                maxIn = 1;
                InBuf = new byte[maxIn];
                ret = canale.read(ref InBuf, ref maxIn, MappaRam._Centrale + 9, PROGR_EPROM, _DatiSeriale.TimeOut, rewr_delay);
                if (ret > 0)
                {
                    Centrale.NightSilenceTime = InBuf[0];
                    Esito = true;
                }
                pb.Value = 3;

                maxIn = 1;
                InBuf = new byte[maxIn];
                ret = canale.read(ref InBuf, ref maxIn, MappaRam._Centrale + 7, PROGR_EPROM, _DatiSeriale.TimeOut, rewr_delay);
                if (ret > 0)
                {
                    Centrale.DelayDialer = InBuf[0];
                    Esito = true;
                }
                pb.Value = 4;

                maxIn = 1;
                InBuf = new byte[maxIn];
                ret = canale.read(ref InBuf, ref maxIn, MappaRam._Centrale + 10, PROGR_EPROM, _DatiSeriale.TimeOut, rewr_delay);
                if (ret > 0)
                {
                    Centrale.BusConfig = InBuf[0];
                    Esito = true;
                }
                pb.Value = 5;

                pb.Value = 6;

                pb.Value = 7;

                pb.Value = 8;

                pb.Visible = false;
                return (Esito);
            }
            catch
            { pb.Visible = false; return false; }
        }

        public bool LeggiCentrale(ref general.T_Centrale Centrale, ref ToolStripProgressBar pb)
        {
            // Dispatches on the first 3 characters of the firmware string. Anything that is not
            // "1.0", including a later release, uses the 2.0 layout. The firmware string must be
            // at least 3 characters long.
            string strRel = _cliente.Firmware.Substring(0, 3);
            switch (strRel)
            {
                case "1.0":
                    return LeggiCentrale10(ref Centrale, ref pb);
                case "2.0":
                    return LeggiCentrale20(ref Centrale, ref pb);
                default:
                    return LeggiCentrale20(ref Centrale, ref pb);
            }
        }
        /// <summary>
        /// Bus configuration is at offset 7 in release 1.0 and at offset 10 in release 2.0.
        /// </summary>
        public bool LeggiBusConfig10(ref general.T_Centrale Centrale, ref ToolStripProgressBar pb)
        {
            try
            {
                bool Esito = false;
                int maxIn = 1;
                int len = 0, ret = 0;
                byte[] InBuf = new byte[maxIn];

                pb.Minimum = 0;
                pb.Maximum = 1;
                pb.Value = 0;
                pb.Visible = true;
                pb.Value = 1;

                maxIn = 1;
                InBuf = new byte[maxIn];
                // One byte at offset 7 of the release 1.0 central area. Its bit 0 and bits 2..3
                // later decide which boards LeggiProgrammazione reads.
                ret = canale.read(ref InBuf, ref maxIn, MappaRam._Centrale + 7, PROGR_EPROM, _DatiSeriale.TimeOut, rewr_delay);
                if (ret > 0)
                {
                    Centrale.BusConfig = InBuf[0];
                    Esito = true;
                }
                pb.Visible = false;
                return (Esito);
            }
            catch
            { pb.Visible = false; return false; }
        }

        public bool LeggiBusConfig20(ref general.T_Centrale Centrale, ref ToolStripProgressBar pb)
        {
            try
            {
                bool Esito = false;
                int maxIn = 1;
                int len = 0, ret = 0;
                byte[] InBuf = new byte[maxIn];

                pb.Minimum = 0;
                pb.Maximum = 1;
                pb.Value = 0;
                pb.Visible = true;
                pb.Value = 1;

                maxIn = 1;
                InBuf = new byte[maxIn];
                ret = canale.read(ref InBuf, ref maxIn, MappaRam._Centrale + 10, PROGR_EPROM, _DatiSeriale.TimeOut, rewr_delay);
                if (ret > 0)
                {
                    Centrale.BusConfig = InBuf[0];
                    Esito = true;
                }
                pb.Visible = false;
                return (Esito);
            }
            catch
            { pb.Visible = false; return false; }
        }

        /// <summary>
        /// Same release dispatch as LeggiCentrale. LeggiProgrammazione calls this first, because
        /// the bus configuration decides which optional boards are read at the end.
        /// </summary>
        public bool LeggiBusConfig(ref general.T_Centrale Centrale, ref ToolStripProgressBar pb)
        {
            string strRel = _cliente.Firmware.Substring(0, 3);
            switch (strRel)
            {
                case "1.0":
                    return LeggiBusConfig10(ref Centrale, ref pb);
                case "2.0":
                    return LeggiBusConfig20(ref Centrale, ref pb);
                default:
                    return LeggiBusConfig20(ref Centrale, ref pb);
            }
        }

        public bool LeggiTipoLoop10(ref general.T_Loop Loop, ref general.T_Centrale Centrale, ref ToolStripProgressBar pb)
        {
            try
            {
                bool Esito = false;
                int maxIn = 1;
                int len = 0, ret = 0;
                byte[] InBuf = new byte[maxIn];

                pb.Minimum = 0;
                pb.Maximum = 1;
                pb.Value = 0;
                pb.Visible = true;
                pb.Value = 1;

                maxIn = 1;
                InBuf = new byte[maxIn];
                // In release 1.0, the loop type is at offset 3, and the wires and LED-on-polling
                // bits are in the byte at offset 2.
                ret = canale.read(ref InBuf, ref maxIn, MappaRam._Centrale + 3, PROGR_EPROM, _DatiSeriale.TimeOut, rewr_delay);
                if (ret > 0)
                {
                    Loop.Type = InBuf[0];
                    Esito = true;
                }
                //Byte4 (Wires)
                maxIn = 1;
                InBuf = new byte[maxIn];
                ret = canale.read(ref InBuf, ref maxIn, MappaRam._Centrale + 2, PROGR_EPROM, _DatiSeriale.TimeOut, rewr_delay);
                if (ret > 0)
                {

                    // Wires is reported as 1 when bit 1 is set and as 0 otherwise.
                    if (myLib.general.IsBitSet(InBuf[0], 1))
                        Centrale.Wires = 1;
                    else
                        Centrale.Wires = 0;
                    // LED-on-polling is read only for release 1.0. LeggiTipoLoop20 leaves this
                    // field as it was.
                    Centrale.LedOnPolling = myLib.general.IsBitSet(InBuf[0], 2);
                    Esito = true;
                }

                maxIn = 1;
                InBuf = new byte[maxIn];
                // In release 1.0, offsets 5, 8, 9 and 10 hold verify time, filter time and the two
                // on-count limits. Release 2.0 moves them to offsets 8, 11, 12 and 13.
                ret = canale.read(ref InBuf, ref maxIn, MappaRam._Centrale + 5, PROGR_EPROM, _DatiSeriale.TimeOut, rewr_delay);
                if (ret > 0)
                {
                    Centrale.VerifyTime = InBuf[0];
                    Esito = true;
                }
                maxIn = 1;
                InBuf = new byte[maxIn];

                ret = canale.read(ref InBuf, ref maxIn, MappaRam._Centrale + 8, PROGR_EPROM, _DatiSeriale.TimeOut, rewr_delay);
                if (ret > 0)
                {
                    Centrale.FilterTime = InBuf[0];
                    Esito = true;
                }

                maxIn = 1;
                InBuf = new byte[maxIn];
                ret = canale.read(ref InBuf, ref maxIn, MappaRam._Centrale + 9, PROGR_EPROM, _DatiSeriale.TimeOut, rewr_delay);
                if (ret > 0)
                {
                    Centrale.MaxNumLedOn = InBuf[0];
                    Esito = true;
                }

                maxIn = 1;
                InBuf = new byte[maxIn];
                ret = canale.read(ref InBuf, ref maxIn, MappaRam._Centrale + 10, PROGR_EPROM, _DatiSeriale.TimeOut, rewr_delay);
                if (ret > 0)
                {
                    Centrale.MaxNumRemoteOn = InBuf[0];
                    Esito = true;
                }

                pb.Visible = false;
                return (Esito);
            }
            catch
            { pb.Visible = false; return false; }
        }

        public bool LeggiTipoLoop20(ref general.T_Loop Loop, ref general.T_Centrale Centrale, ref ToolStripProgressBar pb)
        {
            try
            {
                // Each field is read with its own one-byte request, and any single success makes
                // the result true.
                bool Esito = false;
                int maxIn = 1;
                int len = 0, ret = 0;
                byte[] InBuf = new byte[maxIn];

                pb.Minimum = 0;
                pb.Maximum = 1;
                pb.Value = 0;
                pb.Visible = true;
                pb.Value = 1;

                maxIn = 1;
                InBuf = new byte[maxIn];
                // In release 2.0, the loop type is at offset 6 and wires is bit 1 of offset 5.
                // Timing and limit bytes are at offsets 8, 11, 12 and 13.
                ret = canale.read(ref InBuf, ref maxIn, MappaRam._Centrale + 6, PROGR_EPROM, _DatiSeriale.TimeOut, rewr_delay);
                if (ret > 0)
                {
                    Loop.Type = InBuf[0];
                    Esito = true;
                }
                //Byte5 (Wires)
                maxIn = 1;
                InBuf = new byte[maxIn];
                ret = canale.read(ref InBuf, ref maxIn, MappaRam._Centrale + 5, PROGR_EPROM, _DatiSeriale.TimeOut, rewr_delay);
                if (ret > 0)
                {
                    if (myLib.general.IsBitSet(InBuf[0], 1))
                        Centrale.Wires = 1;
                    else
                        Centrale.Wires = 0;
                    Esito = true;
                }

                maxIn = 1;
                InBuf = new byte[maxIn];
                ret = canale.read(ref InBuf, ref maxIn, MappaRam._Centrale + 8, PROGR_EPROM, _DatiSeriale.TimeOut, rewr_delay);
                if (ret > 0)
                {
                    Centrale.VerifyTime = InBuf[0];
                    Esito = true;
                }
                maxIn = 1;
                InBuf = new byte[maxIn];

                ret = canale.read(ref InBuf, ref maxIn, MappaRam._Centrale + 11, PROGR_EPROM, _DatiSeriale.TimeOut, rewr_delay);
                if (ret > 0)
                {
                    Centrale.FilterTime = InBuf[0];
                    Esito = true;
                }

                maxIn = 1;
                InBuf = new byte[maxIn];
                ret = canale.read(ref InBuf, ref maxIn, MappaRam._Centrale + 12, PROGR_EPROM, _DatiSeriale.TimeOut, rewr_delay);
                if (ret > 0)
                {
                    Centrale.MaxNumLedOn = InBuf[0];
                    Esito = true;
                }

                maxIn = 1;
                InBuf = new byte[maxIn];
                ret = canale.read(ref InBuf, ref maxIn, MappaRam._Centrale + 13, PROGR_EPROM, _DatiSeriale.TimeOut, rewr_delay);
                if (ret > 0)
                {
                    Centrale.MaxNumRemoteOn = InBuf[0];
                    Esito = true;
                }

                pb.Visible = false;
                return (Esito);
            }
            catch
            { pb.Visible = false; return false; }
        }

        public bool LeggiTipoLoop(ref general.T_Loop Loop, ref general.T_Centrale Centrale, ref ToolStripProgressBar pb, string BRCentrale2)
        {
            bool Esito = false;

            string strRel = _cliente.Firmware.Substring(0, 3);
            switch (strRel)
            {
                // The "2.0" label falls through to default, so every release string other than
                // "1.0" uses the 2.0 reader.
                case "1.0": Esito = LeggiTipoLoop10(ref Loop, ref Centrale, ref pb); break;
                case "2.0":
                default: Esito = LeggiTipoLoop20(ref Loop, ref Centrale, ref pb); break;
            }
            if (Esito)
            {
                // In this brand's firmware, loop type 1 is shown to the user as type 4.
                // ScriviTipoLoop maps 4 back to 2 before writing.
                if (Loop.Type == 1)
                {
                    // ToUpper makes the brand match case-insensitive. A brand that is not listed
                    // leaves the type as it was read.
                    switch (BRCentrale2.ToUpper())
                    {
                        case "FEEL":
                        case "GUARD":
                        case "TALMENEX":
                            break;
                        case "LINCE":
                            Loop.Type = 4;
                            break;
                    }
                }
            }
            return Esito;
        }

        public bool ScriviCentrale10(general.T_Centrale Centrale, ref ToolStripProgressBar pb)
        {
            try
            {
                // esito starts true and is cleared by each later failed write. This method does
                // not write the bus configuration or the clock; ScriviBusConfig and ScriviDataOra
                // do that.
                bool esito = true;
                int maxOut = 1, maxIn = 1;
                byte[] Out = new byte[maxOut], InBuf = new byte[maxIn];
                int len = 0, ret = 0;

                pb.Minimum = 0;
                pb.Maximum = 8;
                pb.Value = 0;
                pb.Visible = true;

                maxOut = 4;
                Out = new byte[maxOut];
                byte cmd;
                System.TimeSpan diff1 = Centrale.TimedFault.Subtract(Microsoft.VisualBasic.DateAndTime.DateSerial(2000, 1, 1));
                // The date is encoded as whole seconds since 1 January 2000, little-endian.
                // Fractions of a second are dropped, and the value must fit in a uint.
                Out[3] = (byte)((uint)(diff1.TotalSeconds) >> 24);
                Out[2] = (byte)((uint)(diff1.TotalSeconds) >> 16);
                Out[1] = (byte)((uint)(diff1.TotalSeconds) >> 8);
                Out[0] = (byte)((uint)diff1.TotalSeconds);
                // Only this first write aborts the method on failure. Later failed writes just
                // clear esito and the remaining fields are still written.
                ret = canale.write(ref Out, ref maxOut, MappaRam._DataOraFault, PROGR_EPROM, _DatiSeriale.TimeOut, rewr_delay);
                if (ret <= 0)
                    return false;
                pb.Value = 1;

                maxOut = 1;
                Out = new byte[maxOut];
                // cmd is the EPROM offset of the option byte: 2 in release 1.0, 4 in release 2.0.
                cmd = 2;
                // The option byte is read and only the bits this form edits are changed, so the
                // other bits are kept. If the read fails, 0 is used as the base.
                byte Appo = LeggiOptionCentrale();
                // Only bit 0 is replaced. Bits 3..4, the time mode, keep the panel's values and
                // are written by ScriviDataOra10. Bits 1..2, wires and LED-on-polling, are written
                // by ScriviTipoLoop10.
                Appo = (byte)myLib.general.SetBit(Appo, System.Convert.ToByte(0), (Centrale.MonitorVisibili == 1));
                Out[0] = Appo;
                ret = canale.write(ref Out, ref maxOut, MappaRam._Centrale + cmd, PROGR_EPROM, _DatiSeriale.TimeOut, rewr_delay);
                if (ret <= 0)
                    esito = false;
                pb.Value = 2;

                maxOut = 1;
                Out = new byte[maxOut];
                // Offsets 6 and 4 are where LeggiCentrale10 reads night silence and dialer delay,
                // so a read after this write returns the same values.
                Out[0] = Centrale.NightSilenceTime;
                ret = canale.write(ref Out, ref maxOut, MappaRam._Centrale + 6, PROGR_EPROM, _DatiSeriale.TimeOut, rewr_delay);
                if (ret <= 0)
                    esito = false;
                pb.Value = 3;

                //Byte 4 Delay Dialer
                maxOut = 1;
                Out = new byte[maxOut];
                Out[0] = Centrale.DelayDialer;
                ret = canale.write(ref Out, ref maxOut, MappaRam._Centrale + 4, PROGR_EPROM, _DatiSeriale.TimeOut, rewr_delay);
                if (ret <= 0)
                    esito = false;
                pb.Value = 4;

                pb.Value = 5;

                pb.Value = 6;

                pb.Value = 7;

                pb.Value = 8;

                pb.Visible = false;
                return (esito);
            }
            catch
            { pb.Visible = false; return false; }
        }

        public bool ScriviCentrale20(general.T_Centrale Centrale, ref ToolStripProgressBar pb)
        {
            try
            {
                // Same pattern as ScriviCentrale10, with the release 2.0 offsets and a second
                // option byte. esito starts true and is cleared by failed writes after the first
                // two.
                bool esito = true;
                int maxOut = 1, maxIn = 1;
                byte[] Out = new byte[maxOut], InBuf = new byte[maxIn];
                int len = 0, ret = 0;

                pb.Minimum = 0;
                pb.Maximum = 8;
                pb.Value = 0;
                pb.Visible = true;

                maxOut = 4;
                Out = new byte[maxOut];
                byte cmd;
                System.TimeSpan diff1 = Centrale.TimedFault.Subtract(Microsoft.VisualBasic.DateAndTime.DateSerial(2000, 1, 1));
                Out[3] = (byte)((uint)(diff1.TotalSeconds) >> 24);
                Out[2] = (byte)((uint)(diff1.TotalSeconds) >> 16);
                Out[1] = (byte)((uint)(diff1.TotalSeconds) >> 8);
                Out[0] = (byte)((uint)diff1.TotalSeconds);
                ret = canale.write(ref Out, ref maxOut, MappaRam._DataOraFault, PROGR_EPROM, _DatiSeriale.TimeOut, rewr_delay);
                if (ret <= 0)
                    return false;
                pb.Value = 1;

                maxOut = 2;
                Out = new byte[maxOut];
                Out[1] = (byte)(Centrale.Pattern >> 8);
                Out[0] = (byte)(Centrale.Pattern);
                ret = canale.write(ref Out, ref maxOut, MappaRam._Centrale + 2, PROGR_EPROM, _DatiSeriale.TimeOut, rewr_delay);
                // In this release, a failed pattern write also ends the method at once with false.
                // Only the writes after it merely clear esito.
                if (ret <= 0)
                    return false;

                maxOut = 1;
                Out = new byte[maxOut];
                cmd = 4;
                byte Appo = LeggiOptionCentrale();
                // Bits 0..1 (time mode) are not set here. They are kept from the panel and are
                // written by ScriviDataOra.
                Appo = (byte)myLib.general.SetBit(Appo, System.Convert.ToByte(2), (Centrale.MonitorVisibili == 1));
                // For example, suppose the panel byte is 0x73 (bits 0, 1, 4, 5 and 6) and only
                // MonitorVisibili and UseDoubleAlarm are set. Bits 2 and 3 are set and bits 4..6
                // are cleared, which gives 0x0F. Bits 0..1 and bit 7 keep the panel's values.
                Appo = myLib.general.SetBit(Appo, System.Convert.ToByte(3), Centrale.UseDoubleAlarm);
                Appo = myLib.general.SetBit(Appo, System.Convert.ToByte(4), Centrale.BuzzerEsclusi);
                Appo = myLib.general.SetBit(Appo, System.Convert.ToByte(5), Centrale.AllarmeSuDoppioAllarme);
                Appo = myLib.general.SetBit(Appo, System.Convert.ToByte(6), Centrale.OraLegale);
                Out[0] = Appo;
                ret = canale.write(ref Out, ref maxOut, MappaRam._Centrale + cmd, PROGR_EPROM, _DatiSeriale.TimeOut, rewr_delay);
                if (ret <= 0)
                    esito = false;

                maxOut = 1;
                Out = new byte[maxOut];
                // Daylight time goes to its own address, which only the release 2 map sets.
                Out[0] = Centrale.DayLightTime;
                ret = canale.write(ref Out, ref maxOut, MappaRam._DayLightTime, PROGR_EPROM, _DatiSeriale.TimeOut, rewr_delay);
                if (ret <= 0)
                    esito = false;


                maxOut = 1;
                Out = new byte[maxOut];
                cmd = 5;
                // The second option byte is read and changed in the same way, so bit 1 (wires,
                // written by ScriviTipoLoop) is kept.
                byte Appo2 = LeggiOption2Centrale();
                Appo2 = (byte)myLib.general.SetBit(Appo2, System.Convert.ToByte(0), Centrale.ParseMapChanged);
                Appo2 = myLib.general.SetBit(Appo2, System.Convert.ToByte(2), Centrale.SkipNonEnrolled);
                Appo2 = myLib.general.SetBit(Appo2, System.Convert.ToByte(3), Centrale.DoppioDriving);
                Appo2 = myLib.general.SetBit(Appo2, System.Convert.ToByte(4), Centrale.RecheckLoop);
                Appo2 = myLib.general.SetBit(Appo2, System.Convert.ToByte(5), Centrale.ParseDirty);
                Out[0] = Appo2;
                ret = canale.write(ref Out, ref maxOut, MappaRam._Centrale + cmd, PROGR_EPROM, _DatiSeriale.TimeOut, rewr_delay);
                if (ret <= 0)
                    esito = false;
                pb.Value = 2;

                maxOut = 1;
                Out = new byte[maxOut];
                Out[0] = Centrale.NightSilenceTime;
                // Night silence goes to offset 9 and dialer delay to offset 7, where
                // LeggiCentrale20 reads them.
                ret = canale.write(ref Out, ref maxOut, MappaRam._Centrale + 9, PROGR_EPROM, _DatiSeriale.TimeOut, rewr_delay);
                if (ret <= 0)
                    esito = false;
                pb.Value = 3;

                //Byte 7 Delay Dialer
                maxOut = 1;
                Out = new byte[maxOut];
                Out[0] = Centrale.DelayDialer;
                ret = canale.write(ref Out, ref maxOut, MappaRam._Centrale + 7, PROGR_EPROM, _DatiSeriale.TimeOut, rewr_delay);
                if (ret <= 0)
                    esito = false;
                pb.Value = 4;

                pb.Value = 5;

                pb.Value = 6;

                pb.Value = 7;

                pb.Value = 8;

                pb.Visible = false;
                return (esito);
            }
            catch
            { pb.Visible = false; return false; }
        }

        public bool ScriviCentrale(general.T_Centrale Centrale, ref ToolStripProgressBar pb)
        {
            string strRel = _cliente.Firmware.Substring(0, 3);
            switch (strRel)
            {
                case "1.0":
                    return ScriviCentrale10(Centrale, ref pb);
                case "2.0":
                    return ScriviCentrale20(Centrale, ref pb);
                default:
                    return ScriviCentrale20(Centrale, ref pb);
            }
        }

        public bool ScriviBusConfig10(general.T_Centrale Centrale, ref ToolStripProgressBar pb)
        {
            try
            {
                bool esito = true;
                int maxOut = 1, maxIn = 1;
                byte[] Out = new byte[maxOut], InBuf = new byte[maxIn];
                int len = 0, ret = 0;

                pb.Minimum = 0;
                pb.Maximum = 8;
                pb.Value = 0;
                pb.Visible = true;
                pb.Value = 1;

                //Byte 7, Impostazioni Bus
                maxOut = 1;
                Out = new byte[maxOut];
                // The whole byte is written. Its bit 0 and bits 2..3 decide whether
                // ScriviProgrammazione later writes the extinguishing board and the output boards.
                Out[0] = Centrale.BusConfig;
                ret = canale.write(ref Out, ref maxOut, MappaRam._Centrale + 7, PROGR_EPROM, _DatiSeriale.TimeOut, rewr_delay);
                if (ret <= 0)
                    esito = false;


                pb.Visible = false;
                return (esito);
            }
            catch
            { pb.Visible = false; return false; }
        }
        public bool ScriviBusConfig20(general.T_Centrale Centrale, ref ToolStripProgressBar pb)
        {
            try
            {
                bool esito = true;
                int maxOut = 1, maxIn = 1;
                byte[] Out = new byte[maxOut], InBuf = new byte[maxIn];
                int len = 0, ret = 0;

                pb.Minimum = 0;
                pb.Maximum = 8;
                pb.Value = 0;
                pb.Visible = true;
                pb.Value = 1;

                //Byte 10, Impostazioni Bus
                maxOut = 1;
                Out = new byte[maxOut];
                Out[0] = Centrale.BusConfig;
                // Offset 10 is the release 2.0 position of the bus configuration; apart from that,
                // this is the same as ScriviBusConfig10.
                ret = canale.write(ref Out, ref maxOut, MappaRam._Centrale + 10, PROGR_EPROM, _DatiSeriale.TimeOut, rewr_delay);
                if (ret <= 0)
                    esito = false;


                pb.Visible = false;
                return (esito);
            }
            catch
            { pb.Visible = false; return false; }
        }
        public bool ScriviBusConfig(general.T_Centrale Centrale, ref ToolStripProgressBar pb)
        {
            string strRel = _cliente.Firmware.Substring(0, 3);
            switch (strRel)
            {
                case "1.0":
                    return ScriviBusConfig10(Centrale, ref pb);
                case "2.0":
                    return ScriviBusConfig20(Centrale, ref pb);
                default:
                    return ScriviBusConfig20(Centrale, ref pb);
            }
        }

        public bool ScriviTipoLoop10(general.T_Loop Loop, general.T_Centrale Centrale, ref ToolStripProgressBar pb)
        {
            try
            {
                #region 1.03 Risoluzione Problema Segnalazione pattern leds assente nelle centrali con firmware 1.03
				bool esito = true;
                int maxOut = 1, maxIn = 1;
                byte[] Out = new byte[maxOut], InBuf = new byte[maxIn];
                int len = 0, ret = 0;

                pb.Minimum = 0;
                pb.Maximum = 1;
                pb.Value = 0;
                pb.Visible = true;
                pb.Value = 1;

                //-----Byte 3
                maxOut = 1;
                Out = new byte[maxOut];
                // The type is written as given. ScriviTipoLoop has already turned a displayed type
                // 4 back into 2 for the brand that needs it.
                Out[0] = Loop.Type;
                ret = canale.write(ref Out, ref maxOut, MappaRam._Centrale + 3, PROGR_EPROM, _DatiSeriale.TimeOut, rewr_delay);
                if (ret <= 0)
                    esito = false;

                maxIn = 1;
                // Offset 2 is read first, so that bits other than 1 and 2, including the monitor
                // and time mode bits, are written back unchanged.
                ret = canale.read(ref InBuf, ref maxIn, MappaRam._Centrale + 2, PROGR_EPROM, _DatiSeriale.TimeOut, rewr_delay);
                if (ret > 0)
                {
                    maxOut = 1;
                    // In release 1.0, wires is bit 1 and LED-on-polling is bit 2 of the byte at
                    // offset 2, the same byte that holds the time mode and monitor bits.
                    Out[0] = myLib.general.SetBit(InBuf[0], 1, (Centrale.Wires == 1));
                    Out[0] = myLib.general.SetBit(Out[0], 2, Centrale.LedOnPolling);
                    ret = canale.write(ref Out, ref maxOut, MappaRam._Centrale + 2, PROGR_EPROM, _DatiSeriale.TimeOut, rewr_delay);
                    if (ret <= 0)
                        esito = false;
                }
                else
                {
                    // If the read fails, wires and LED-on-polling are not written and esito is
                    // cleared. The remaining bytes are still written.
                    esito = false;
                }

				//----Byte 5
                maxOut = 1;
                Out = new byte[maxOut];
                // Verify time, filter time and the two on-count limits go to offsets 5, 8, 9 and
                // 10, where LeggiTipoLoop10 reads them.
                Out[0] = Centrale.VerifyTime;
                ret = canale.write(ref Out, ref maxOut, MappaRam._Centrale + 5, PROGR_EPROM, _DatiSeriale.TimeOut, rewr_delay);
                if (ret <= 0)
                    esito = false;

				//----Byte 8
                maxOut = 1;
                Out = new byte[maxOut];
                Out[0] = Centrale.FilterTime;
                ret = canale.write(ref Out, ref maxOut, MappaRam._Centrale + 8, PROGR_EPROM, _DatiSeriale.TimeOut, rewr_delay);
                if (ret <= 0)
                    esito = false;
				
				//----Byte 9
                maxOut = 1;
                Out = new byte[maxOut];
                Out[0] = Centrale.MaxNumLedOn;
                ret = canale.write(ref Out, ref maxOut, MappaRam._Centrale + 9, PROGR_EPROM, _DatiSeriale.TimeOut, rewr_delay);
                if (ret <= 0)
                    esito = false;

				//----Byte 10
                maxOut = 1;
                Out = new byte[maxOut];
                Out[0] = Centrale.MaxNumRemoteOn;
                ret = canale.write(ref Out, ref maxOut, MappaRam._Centrale + 10, PROGR_EPROM, _DatiSeriale.TimeOut, rewr_delay);
                if (ret <= 0)
                    esito = false;
                
                pb.Visible = false;
                return (esito);
                #endregion
            }
            catch
            { pb.Visible = false; return false; }
        }

        public bool ScriviTipoLoop20_ON_RAM(general.T_Loop Loop, general.T_Centrale Centrale, ref ToolStripProgressBar pb)
        {
            try
            {
                #region 1.03 Risoluzione Problema Segnalazione pattern leds assente nelle centrali con firmware 1.03
                bool esito = true;
                int maxOut = 1, maxIn = 1;
                byte[] Out = new byte[maxOut], InBuf = new byte[maxIn];
                int len = 0, ret = 0;

                pb.Minimum = 0;
                pb.Maximum = 1;
                pb.Value = 0;
                pb.Visible = true;
                pb.Value = 1;

                // The RAM copy is changed only while the PC owns the loop. The 100 ms wait gives
                // the panel time to hand it over, and resetAcquisizioneLoop releases it at the
                // end.
                BloccaLoop();
                System.Threading.Thread.Sleep(100);

                //-----Byte 6
                maxOut = 1;
                Out = new byte[maxOut];
                Out[0] = Loop.Type;
                // Offset 6 of the RAM copy at _CentraleRAM is the running counterpart of EPROM
                // offset 6, which ScriviTipoLoop20 writes.
                ret = canale.write(ref Out, ref maxOut, MappaRam._CentraleRAM + 6, PROGR_RAM, _DatiSeriale.TimeOut, rewr_delay);
                if (ret <= 0)
                    esito = false;

                //----Byte 5
                maxIn = 1;
                // Read-modify-write of RAM offset 5, so only the wires bit changes and the other
                // running flags are kept.
                ret = canale.read(ref InBuf, ref maxIn, MappaRam._CentraleRAM + 5, PROGR_RAM, _DatiSeriale.TimeOut, rewr_delay);
                if (ret > 0)
                {
                    maxOut = 1;
                    //-----1.03 Risoluzione Problema Segnalazione pattern leds assente nelle centrali con firmware 1.03
                    Out[0] = myLib.general.SetBit(InBuf[0], 1, (Centrale.Wires == 1));
                    ret = canale.write(ref Out, ref maxOut, MappaRam._CentraleRAM + 5, PROGR_RAM, _DatiSeriale.TimeOut, rewr_delay);
                    if (ret <= 0)
                        esito = false;
                }
                else
                {
                    esito = false;
                }

                //-----Sblocco Loop
                resetAcquisizioneLoop();
                // The loop has just been given back, whether the writes succeeded or not. An
                // exception skips that step, because the catch returns false directly.
                pb.Visible = false;
                return (esito);
                #endregion
            }
            catch
            { pb.Visible = false; return false; }
        }

        public bool ScriviTipoLoop20(general.T_Loop Loop, general.T_Centrale Centrale, ref ToolStripProgressBar pb)
        {
            try
            {
                #region 1.03 Risoluzione Problema Segnalazione pattern leds assente nelle centrali con firmware 1.03
                bool esito = true;
                int maxOut = 1, maxIn = 1;
                byte[] Out = new byte[maxOut], InBuf = new byte[maxIn];
                int len = 0, ret = 0;

                pb.Minimum = 0;
                pb.Maximum = 1;
                pb.Value = 0;
                pb.Visible = true;
                pb.Value = 1;

                //-----Byte 6
                maxOut = 1;
                Out = new byte[maxOut];
                Out[0] = Loop.Type;
                // EPROM counterpart of ScriviTipoLoop20_ON_RAM, with the timing and limit bytes at
                // offsets 8, 11, 12 and 13 added. The loop is not claimed for these EPROM writes.
                ret = canale.write(ref Out, ref maxOut, MappaRam._Centrale + 6, PROGR_EPROM, _DatiSeriale.TimeOut, rewr_delay);
                if (ret <= 0)
                    esito = false;

                //----Byte 5
                maxIn = 1;
                // Offset 5 is read first, so the flag bits that ScriviCentrale20 writes there are
                // kept, and only bit 1 changes.
                ret = canale.read(ref InBuf, ref maxIn, MappaRam._Centrale + 5, PROGR_EPROM, _DatiSeriale.TimeOut, rewr_delay);
                if (ret > 0)
                {
                    maxOut = 1;
                    //-----1.03 Risoluzione Problema Segnalazione pattern leds assente nelle centrali con firmware 1.03
                    Out[0] = myLib.general.SetBit(InBuf[0], 1, (Centrale.Wires == 1));
                    ret = canale.write(ref Out, ref maxOut, MappaRam._Centrale + 5, PROGR_EPROM, _DatiSeriale.TimeOut, rewr_delay);
                    if (ret <= 0)
                        esito = false;
                }
                else
                {
                    esito = false;
                }
                //-----Byte 8
                maxOut = 1;
                Out = new byte[maxOut];
                Out[0] = Centrale.VerifyTime;
                ret = canale.write(ref Out, ref maxOut, MappaRam._Centrale + 8, PROGR_EPROM, _DatiSeriale.TimeOut, rewr_delay);
                if (ret <= 0)
                    esito = false;

                //----Byte 11
                maxOut = 1;
                Out = new byte[maxOut];
                Out[0] = Centrale.FilterTime;
                ret = canale.write(ref Out, ref maxOut, MappaRam._Centrale + 11, PROGR_EPROM, _DatiSeriale.TimeOut, rewr_delay);
                if (ret <= 0)
                    esito = false;

                //-----Byte 12
                maxOut = 1;
                Out = new byte[maxOut];
                Out[0] = Centrale.MaxNumLedOn;
                ret = canale.write(ref Out, ref maxOut, MappaRam._Centrale + 12, PROGR_EPROM, _DatiSeriale.TimeOut, rewr_delay);
                if (ret <= 0)
                    esito = false;

                //-----Byte 13
                maxOut = 1;
                Out = new byte[maxOut];
                Out[0] = Centrale.MaxNumRemoteOn;
                ret = canale.write(ref Out, ref maxOut, MappaRam._Centrale + 13, PROGR_EPROM, _DatiSeriale.TimeOut, rewr_delay);
                if (ret <= 0)
                    esito = false;

                pb.Visible = false;
                return (esito);
                #endregion
            }
            catch
            { pb.Visible = false; return false; }
        }

        public bool ScriviTipoLoopTALMENEX_RAM(general.T_Loop Loop, general.T_Centrale Centrale)
        {
            try
            {
                // The same RAM update as ScriviTipoLoop20_ON_RAM, without a progress bar: claim
                // the loop, wait 100 ms, write the type and the wires bit into the RAM copy, then
                // give the loop back.
                bool esito = true;
                int maxOut = 1, maxIn = 1;
                byte[] Out = new byte[maxOut], InBuf = new byte[maxIn];
                int len = 0, ret = 0;

                BloccaLoop();
                System.Threading.Thread.Sleep(100);

                //Byte6  (Type)
                maxOut = 1;
                Out = new byte[maxOut];
                Out[0] = Loop.Type;
                ret = canale.write(ref Out, ref maxOut, MappaRam._CentraleRAM + 6, PROGR_RAM, _DatiSeriale.TimeOut, rewr_delay);
                if (ret <= 0)
                    esito = false;

                //Byte5  (Wires)
                maxIn = 1;
                ret = canale.read(ref InBuf, ref maxIn, MappaRam._CentraleRAM + 5, PROGR_RAM, _DatiSeriale.TimeOut, rewr_delay);
                if (ret > 0)
                {
                    maxOut = 1;
                    Out[0] = myLib.general.SetBit(InBuf[0], 1, (Centrale.Wires == 1));
                    ret = canale.write(ref Out, ref maxOut, MappaRam._CentraleRAM + 5, PROGR_RAM, _DatiSeriale.TimeOut, rewr_delay);
                    if (ret <= 0)
                        esito = false;
                }
                else
                {
                    esito = false;
                }

                resetAcquisizioneLoop();

                return (esito);
            }
            catch
            { return false; }
        }

        public bool ScriviTipoLoopTALMENEX_EPROM(general.T_Loop Loop, general.T_Centrale Centrale)
        {
            try
            {
                // Writes only the type and the wires bit to the EPROM central area. Unlike
                // ScriviTipoLoop20, it leaves the timing and limit bytes untouched, and it does
                // not claim the loop.
                bool esito = true;
                int maxOut = 1, maxIn = 1;
                byte[] Out = new byte[maxOut], InBuf = new byte[maxIn];
                int len = 0, ret = 0;

                //Byte6  (Type)
                maxOut = 1;
                Out = new byte[maxOut];
                Out[0] = Loop.Type;
                ret = canale.write(ref Out, ref maxOut, MappaRam._Centrale + 6, PROGR_EPROM, _DatiSeriale.TimeOut, rewr_delay);
                if (ret <= 0)
                    esito = false;

                //Byte5  (Wires)
                maxIn = 1;
                ret = canale.read(ref InBuf, ref maxIn, MappaRam._Centrale + 5, PROGR_EPROM, _DatiSeriale.TimeOut, rewr_delay);
                if (ret > 0)
                {
                    maxOut = 1;
                    Out[0] = myLib.general.SetBit(InBuf[0], 1, (Centrale.Wires == 1));
                    ret = canale.write(ref Out, ref maxOut, MappaRam._Centrale + 5, PROGR_EPROM, _DatiSeriale.TimeOut, rewr_delay);
                    if (ret <= 0)
                        esito = false;
                }
                else
                {
                    esito = false;
                }
                return (esito);
            }
            catch
            { return false; }
        }

        /// <summary>
        /// EPROM is written first for the stored setting, then RAM for the running one. Only the
        /// RAM result is returned.
        /// </summary>
        public bool ScriviTipoLoopTalmenex(general.T_Loop Loop, general.T_Centrale Centrale)
        {
            ScriviTipoLoopTALMENEX_EPROM(Loop, Centrale);
            return ScriviTipoLoopTALMENEX_RAM(Loop, Centrale);
        }

        public bool ScriviTipoLoop(general.T_Loop Loop, general.T_Centrale Centrale, ref ToolStripProgressBar pb, string BRCentrale2)
        {


            // Reverses the read-time mapping for this brand: type 4 is stored in the panel as 2.
            // The change is made on the local copy only.
            if (Loop.Type == 4)
            {
                switch (BRCentrale2.ToUpper())
                {
                    case "FEEL":
                    case "GUARD":
                    case "TALMENEX":
                        break;
                    case "LINCE":
                        Loop.Type = 2;
                        break;
                }
            }

            string strRel = _cliente.Firmware.Substring(0, 3);
            switch (strRel)
            {
                case "1.0":
                    return ScriviTipoLoop10(Loop, Centrale, ref pb);
                case "2.0":
                    // Release 2.0 writes the settings to EPROM and then the type and wires to RAM,
                    // so the panel uses them without a restart. Only the RAM result is returned.
                    ScriviTipoLoop20(Loop, Centrale, ref pb);
                    return ScriviTipoLoop20_ON_RAM(Loop, Centrale, ref pb);
                default:
                    ScriviTipoLoop20(Loop, Centrale, ref pb);
                    return ScriviTipoLoop20_ON_RAM(Loop, Centrale, ref pb);
            }
        }

        public bool LeggiFestivita(ref general.T_Festivita[] Festivita, ref ToolStripProgressBar pb)
        {
            try
            {
                bool esito = false;
                // _addr grows by 5 for each entry, so entry 3 is read from _Festivita + 15.
                uint _addr = 0;
                int maxIn = 1;
                int len = 0, ret = 0;
                byte[] InBuf = new byte[maxIn];

                pb.Minimum = 0;
                pb.Maximum = Festivita.Length;
                pb.Value = 0;
                pb.Visible = true;

                // A failed read of one entry does not stop the loop, and esito becomes true if any
                // entry was read.
                for (int x = 0; x < Festivita.Length; x++)
                {
                    maxIn = 5;
                    InBuf = new byte[maxIn];
                    // Each holiday is 5 bytes: day, month, year, day of week and duration.
                    ret = canale.read(ref InBuf, ref maxIn, MappaRam._Festivita + _addr, PROGR_EPROM, _DatiSeriale.TimeOut, rewr_delay);
                    if (ret > 0)
                    {
                        // A slot is in use only when its duration byte is non-zero. Unused slots
                        // are shown as 255/255/255 and inactive.
                        if (InBuf[4] > 0)
                        {
                            Festivita[x].Day = InBuf[0];
                            // The panel stores months as 0-based and 0xFF as a wildcard, so 1 is
                            // added except for 0xFF. ScriviFestivita reverses this.
                            if (InBuf[1] == 0xff)
                                Festivita[x].Month = System.Convert.ToByte(InBuf[1]);
                            else
                                Festivita[x].Month = System.Convert.ToByte(InBuf[1] + 1);
                            // For example, a stored month byte of 0 has become 1 above and 11 has
                            // become 12, while 0xFF stayed 255.
                            Festivita[x].Year = InBuf[2];
                            Festivita[x].DayOfWeek = InBuf[3];
                            Festivita[x].Endurance = InBuf[4];
                            Festivita[x].Attiva = true;
                        }
                        else
                        {
                            Festivita[x].Day = 255;
                            Festivita[x].Month = 255;
                            Festivita[x].Year = 255;
                            Festivita[x].DayOfWeek = 0;
                            Festivita[x].Endurance = 0;
                            Festivita[x].Attiva = false;
                        }
                        esito = true;
                    }
                    _addr += 5;

                    pb.Value = x;
                }
                pb.Visible = false;
                return (esito);
            }
            catch
            { pb.Visible = false; return false; }
        }

        public bool ScriviFestivita(general.T_Festivita[] Festivita, ref ToolStripProgressBar pb)
        {
            try
            {
                int maxOut = 0;
                byte[] Out = new byte[maxOut];
                int len = 0, ret = 0;
                ushort _addr = 0;

                pb.Minimum = 0;
                pb.Maximum = Festivita.Length;
                pb.Value = 0;
                pb.Visible = true;

                for (int x = 0; x < Festivita.Length; x++)
                {
                    maxOut = 5;
                    Out = new byte[maxOut];
                    // An entry with duration 0 is written as an empty slot (255,255,255,0,0),
                    // whatever its other fields contain.
                    if (Festivita[x].Endurance > 0)
                    {
                        Out[0] = Festivita[x].Day;
                        // Month 12 is stored as 11, and 255 is stored as 255. A month of 0 gives
                        // -1, which makes Convert.ToByte throw, and the catch returns false.
                        if (Festivita[x].Month == 255)
                            Out[1] = System.Convert.ToByte(Festivita[x].Month);
                        else
                            Out[1] = System.Convert.ToByte(Festivita[x].Month - 1);
                        Out[2] = Festivita[x].Year;
                        Out[3] = Festivita[x].DayOfWeek;
                        Out[4] = Festivita[x].Endurance;
                    }
                    else
                    {
                        Out[0] = 255;
                        Out[1] = 255;
                        Out[2] = 255;
                        Out[3] = 0;
                        Out[4] = 0;
                    }
                    // The address is cast to ushort. The first failed write returns false at once,
                    // and the entries written before it stay in the panel.
                    ret = canale.write(ref Out, ref maxOut, (ushort)(MappaRam._Festivita + _addr), PROGR_EPROM, _DatiSeriale.TimeOut, rewr_delay);
                    if (ret <= 0)
                        return false;
                    _addr += 5;
                    pb.Value = x;
                }
                pb.Visible = false;
                return true;
            }
            catch
            { pb.Visible = false; return false; }
        }

        public bool LeggiTimers(ref general.T_Timers[] Timers, ref ToolStripProgressBar pb)
        {
            try
            {
                bool esito = false;
                uint _addr = 0;
                int maxIn = 1;
                int len = 0, ret = 0;
                byte[] InBuf = new byte[maxIn];

                pb.Minimum = 0;
                pb.Maximum = Timers.Length;
                pb.Value = 0;
                pb.Visible = true;

                for (int x = 0; x < Timers.Length; x++)
                {
                    // DoEvents runs once per timer, so the window can repaint during a long read.
                    System.Windows.Forms.Application.DoEvents();
                    maxIn = 14;
                    InBuf = new byte[maxIn];
                    // Each timer is 14 bytes: four little-endian 16-bit times, day, month, year,
                    // day of week, actions and zone.
                    ret = canale.read(ref InBuf, ref maxIn, MappaRam._Timers + _addr, PROGR_EPROM, _DatiSeriale.TimeOut, rewr_delay);
                    if (ret > 0)
                    {
                        // For example, bytes 1E 00 give Start1 = 30, and bytes FF FF give 0xFFFF,
                        // the value that marks an inactive timer.
                        Timers[x].Start1 = System.Convert.ToUInt16((InBuf[1] * 256) + InBuf[0]);
                        Timers[x].Stop1 = System.Convert.ToUInt16((InBuf[3] * 256) + InBuf[2]);
                        Timers[x].Start2 = System.Convert.ToUInt16((InBuf[5] * 256) + InBuf[4]);
                        Timers[x].Stop2 = System.Convert.ToUInt16((InBuf[7] * 256) + InBuf[6]);
                        Timers[x].Day = InBuf[8];
                        Timers[x].Month = InBuf[9];
                        Timers[x].Year = InBuf[10];
                        Timers[x].DayOfWeek = InBuf[11];
                        Timers[x].Actions = InBuf[12];
                        Timers[x].Zona = InBuf[13];
                        // A timer counts as active when Start1 is not 0xFFFF. ScriviTimers writes
                        // all four times as 0xFFFF for an inactive timer.
                        Timers[x].Attivo = (Timers[x].Start1 != 0xffff);
                        esito = true;
                    }
                    _addr += 14;
                    pb.Value = x;
                }
                pb.Visible = false;
                return (esito);
            }
            catch
            { pb.Visible = false; return false; }
        }

        public bool ScriviTimers(general.T_Timers[] Timers, ref ToolStripProgressBar pb)
        {
            try
            {
                int maxOut = 0;
                byte[] Out = new byte[maxOut];
                int len = 0, ret = 0;
                // Entry n is written at _Timers + 14n, the same stride LeggiTimers uses.
                int _addr = 0;

                pb.Minimum = 0;
                pb.Maximum = Timers.Length;
                pb.Value = 0;
                pb.Visible = true;

                for (int x = 0; x < Timers.Length; x++)
                {
                    System.Windows.Forms.Application.DoEvents();
                    maxOut = 14;
                    Out = new byte[maxOut];
                    // The caller's array element is changed here, because arrays are passed by
                    // reference.
                    if (Timers[x].Attivo == false)
                    {
                        Timers[x].Start1 = 0xffff;
                        Timers[x].Stop1 = 0xffff;
                        Timers[x].Start2 = 0xffff;
                        Timers[x].Stop2 = 0xffff;
                    }
                    Out[1] = (byte)(Timers[x].Start1 >> 8);
                    Out[0] = (byte)(Timers[x].Start1);
                    Out[3] = (byte)(Timers[x].Stop1 >> 8);
                    Out[2] = (byte)(Timers[x].Stop1);
                    Out[5] = (byte)(Timers[x].Start2 >> 8);
                    Out[4] = (byte)(Timers[x].Start2);
                    Out[7] = (byte)(Timers[x].Stop2 >> 8);
                    Out[6] = (byte)(Timers[x].Stop2);
                    Out[8] = Timers[x].Day;
                    Out[9] = Timers[x].Month;
                    Out[10] = Timers[x].Year;
                    Out[11] = Timers[x].DayOfWeek;
                    Out[12] = Timers[x].Actions;
                    Out[13] = Timers[x].Zona;
                    // The address is cast to ushort. The first failed write ends the method with
                    // false, and the timers written before it stay in the panel.
                    ret = canale.write(ref Out, ref maxOut, (ushort)(MappaRam._Timers + _addr), PROGR_EPROM, _DatiSeriale.TimeOut, rewr_delay);
                    if (ret <= 0)
                        return false;
                    _addr += 14;
                    pb.Value = x;
                }
                pb.Visible = false;
                return true;
            }
            catch
            { pb.Visible = false; return false; }
        }

        private void DecodificaLogger(ref general.T_Logger Logger, int Quanti, byte[] buffer, int Offset)
        {
            // Any index or decode exception is swallowed, so entries that were not reached keep
            // the values set by InizializzaLogger.
            try
            {
                Encoding LocEncoding = Encoding.GetEncoding("iso-8859-7");
                // Imposta in base al tipo di codifica della tastiera
                LanguageEncoding(ref LocEncoding);

                // Entry i starts at byte i * _LEN_LOGGER_ELEMENT of the buffer and goes to Event[i
                // + Offset]. With 6-byte entries and an Offset of 90, entry 2 uses bytes 12..17
                // and fills Event[92].
                for (int i = 0; i < Quanti; i++)
                {
                    // Each entry is _LEN_LOGGER_ELEMENT bytes: a 4-byte little-endian time at
                    // offsets 0..3, the event id at 4 and the subject at 5.
                    Logger.Event[i + Offset].OraData = (uint)((uint)buffer[(3 + MappaRam._LEN_LOGGER_ELEMENT * i)] << 24) |
                                (uint)((uint)buffer[(2 + MappaRam._LEN_LOGGER_ELEMENT * i)] << 16) |
                                (uint)((uint)buffer[(1 + MappaRam._LEN_LOGGER_ELEMENT * i)] << 8) |
                                buffer[(0 + MappaRam._LEN_LOGGER_ELEMENT * i)];
                    Logger.Event[i + Offset].EventID = buffer[(4 + MappaRam._LEN_LOGGER_ELEMENT * i)];
                    Logger.Event[i + Offset].Subject = buffer[(5 + MappaRam._LEN_LOGGER_ELEMENT * i)];
                }
            }
            catch
            {
            }
        }

        /// <summary>
        /// Reads the event log. LogStatus is read first, because its wrap flag and pointer decide
        /// how many blocks to read and in what order.
        /// </summary>
        public bool LeggiLogger(ref general.T_Logger Log, ref ToolStripProgressBar pb)
        {
            try
            {
                bool esito = false, esito2 = false;
                int pt;
                // Three progress steps: the status byte and up to two log blocks.
                pb.Minimum = 0;
                pb.Maximum = 3;
                pb.Visible = true;

                pb.Value = 0;

                // The log is reset before any read, so entries that cannot be read keep their
                // initialised values.
                general gen = new general((byte)_cliente.Modello);
                gen.InizializzaLogger(ref Log);

                //-----LogStatus
                int maxIn = 1;
                byte[] InBuf = new byte[maxIn];
                int ret = canale.read(ref InBuf, ref maxIn, MappaRam._LogStatus, PROGR_EPROM, _DatiSeriale.TimeOut, rewr_delay);
                pb.Value += 1;
                if (ret > 0) //-----Leggo il logger se va a buon fine la lettura di LogStatus
                {
                    esito2 = myLib.general.IsBitSet(InBuf[0], 7);
                    // The low 7 bits give the newest slot index. The code assumes it stays below
                    // 100, because the log is treated as 100 entries.
                    pt = InBuf[0] & 0x7F;

                    if (esito2)
                    {
                        // The bit 7 flag means the log has wrapped, and pt is the slot of the
                        // newest entry. The oldest entries therefore start at slot pt+1. They are
                        // read first and placed at the front of Log.Event. For example, with pt =
                        // 9 and 6-byte entries, slots 10..99 (90 entries, 540 bytes from _Logger +
                        // 60) fill Event[0..89]. Then slots 0..9 fill Event[90..99].
                        int maxIn2 = MappaRam._LEN_LOGGER_ELEMENT * ((100 - pt - 1));
                        // Byte count of the newer part, slots 0..pt, which is read second and
                        // stored after the older part.
                        maxIn = MappaRam._LEN_LOGGER_ELEMENT * ((pt + 1));	//(pt+1*6)
                        InBuf = new byte[maxIn2];
                        ret = canale.read(ref InBuf, ref maxIn2, (uint)(MappaRam._Logger + MappaRam._LEN_LOGGER_ELEMENT * (pt + 1)), PROGR_EPROM, _DatiSeriale.TimeOut, rewr_delay);
                        pb.Value += 1;
                        if (ret > 0)
                        {
                            // The older slots fill Event[0] onward. The newer block is read only
                            // if this read succeeded.
                            DecodificaLogger(ref Log, (100 - pt - 1), InBuf, 0);
                            InBuf = new byte[maxIn];
                            ret = canale.read(ref InBuf, ref maxIn, MappaRam._Logger, PROGR_EPROM, _DatiSeriale.TimeOut, rewr_delay);
                            pb.Value += 1;
                            if (ret > 0)
                            {
                                // The offset 100 - pt - 1 places the newer entries right after the
                                // older ones, so Log.Event ends up ordered from oldest to newest.
                                DecodificaLogger(ref Log, (pt + 1), InBuf, (100 - pt - 1));
                                // esito is true only when both blocks of a wrapped log have been
                                // read.
                                esito = true;
                            }
                        }

                    }
                    else
                    {
                        // When the log has not wrapped, only slots 0..pt hold entries, so only (pt
                        // + 1) * 6 bytes are read.
                        maxIn = (pt + 1) * MappaRam._LEN_LOGGER_ELEMENT;
                        // For example, with pt = 4 the method reads 30 bytes, fills Event[0..4]
                        // and then marks Event[5] with 0xFF.
                        InBuf = new byte[maxIn];
                        ret = canale.read(ref InBuf, ref maxIn, MappaRam._Logger, PROGR_EPROM, _DatiSeriale.TimeOut, rewr_delay);
                        pb.Value += 1;
                        if (ret > 0)
                        {
                            DecodificaLogger(ref Log, (pt + 1), InBuf, 0);
                            pb.Value += 1;
                            // EventID 0xFF marks the first unused slot after the newest entry.
                            // When pt is 99, every slot is used and nothing is marked.
                            if (pt < 99)
                                Log.Event[pt + 1].EventID = 0xFF;
                            esito = true;
                        }
                    }
                }
                pb.Visible = false;
                return esito;

            }
            catch
            {
                pb.Visible = false;
                return false;
            }
        }

        public bool LeggiZone(ref general.T_ZonaPrg[] Zone, ref ToolStripProgressBar pb)
        {
            try
            {
                bool esito = false;
                // Zone records are 18 bytes (a 16-byte label plus two times). The first record
                // starts 18 bytes into _Zone, so the record at offset 0 is never read or written.
                uint _addr = (uint)18;
                int maxIn = 1, len = 0, ret = 0;
                byte[] InBuf = new byte[maxIn];
                // Holds the 16 label bytes copied out of each record before they are decoded.
                byte[] buffIn = new byte[16];

                Encoding LocEncoding = Encoding.GetEncoding("iso-8859-7");
                // Imposta in base al tipo di codifica della tastiera
                LanguageEncoding(ref LocEncoding);

                pb.Minimum = 0;
                pb.Maximum = Zone.Length;
                pb.Value = 0;
                pb.Visible = true;

                for (int x = 0; x < Zone.Length; x++)
                {
                    System.Windows.Forms.Application.DoEvents();
                    maxIn = 18;
                    InBuf = new byte[maxIn];
                    ret = canale.read(ref InBuf, ref maxIn, MappaRam._Zone + _addr, PROGR_EPROM, _DatiSeriale.TimeOut, rewr_delay);
                    if (ret > 0)
                    {
                        for (int i = 0; i < 16; i++)
                        {
                            buffIn[i] = InBuf[i];
                        }

                        // The label is decoded from all 16 bytes, so the space padding that
                        // ScriviZone adds comes back as part of the label.
                        Zone[x].Label = LocEncoding.GetString(buffIn, 0, 16);
                        Zone[x].T_PreAlarmTime = InBuf[16];
                        Zone[x].T_RecognizeTime = InBuf[17];

                        esito = true;
                    }
                    // For example, zone 0 is read from _Zone + 18 and zone 1 from _Zone + 36.
                    _addr += 18;
                    pb.Value = x;
                }
                pb.Visible = false;
                return esito;
            }
            catch
            { pb.Visible = false; return false; }
        }

        public bool ScriviZone(general.T_ZonaPrg[] Zone, ref ToolStripProgressBar pb)
        {

            try
            {
                int maxOut = 0;
                byte[] Out = new byte[maxOut];
                int len = 0, ret = 0;
                // Writing starts at the second record, as LeggiZone does, so the two methods use
                // the same slot for each zone index.
                ushort _addr = 18;
                byte[] buffOut = new byte[16];

                Encoding LocEncoding = Encoding.GetEncoding("iso-8859-7");
                // Imposta in base al tipo di codifica della tastiera
                LanguageEncoding(ref LocEncoding);

                pb.Minimum = 0;
                pb.Maximum = Zone.Length;
                pb.Value = 0;
                pb.Visible = true;

                for (int x = 0; x < Zone.Length; x++)
                {
                    System.Windows.Forms.Application.DoEvents();
                    maxOut = 18;
                    Out = new byte[maxOut];
                    // Labels are padded to 16 characters, and only the first 16 encoded bytes are
                    // sent, so longer labels are cut off.
                    buffOut = LocEncoding.GetBytes(Zone[x].Label.PadRight(16, ' '));
                    for (int i = 0; i < 16; i++)
                    {
                        Out[i] = (byte)buffOut[i];
                    }
                    Out[16] = Zone[x].T_PreAlarmTime;
                    Out[17] = Zone[x].T_RecognizeTime;
                    // The address is cast to ushort. The first failed write returns false, and
                    // DoEvents runs once for each zone.
                    ret = canale.write(ref Out, ref maxOut, (ushort)(MappaRam._Zone + _addr), PROGR_EPROM, _DatiSeriale.TimeOut, rewr_delay);
                    if (ret <= 0)
                        return false;
                    _addr += 18;
                    pb.Value = x;
                }
                pb.Visible = false;
                return true;
            }
            catch
            { pb.Visible = false; return false; }
        }

        public bool LeggiEquazioni(ref general.T_Equazione[] Equazioni, ref ToolStripProgressBar pb)
        {
            try
            {
                bool esito = false;
                int maxIn = 1;
                int len = 0, ret = 0;
                byte[] InBuf = new byte[maxIn];
                uint _addr = 0;

                pb.Minimum = 0;
                pb.Maximum = Equazioni.Length;
                pb.Value = 0;
                pb.Visible = true;

                // Exactly 7 equations are handled, whatever the array length, so the array needs
                // at least 7 entries. Each one is 8 two-byte items plus a validation byte, 17
                // bytes in all.
                for (int x = 0; x < 7; x++)
                {
                    System.Windows.Forms.Application.DoEvents();

                    //Ogni equazione contiene 8 tipi di dati, ognuno di 2 byte
                    for (int y = 0; y < 8; y++)
                    {
                        maxIn = 2;
                        InBuf = new byte[maxIn];
                        // Equation n starts at _Equazioni + 17n. For example, equation 2 has its
                        // items at offsets 34..49 and its validation byte at offset 50.
                        ret = canale.read(ref InBuf, ref maxIn, MappaRam._Equazioni + _addr, PROGR_EPROM, _DatiSeriale.TimeOut, rewr_delay);
                        if (ret > 0)
                        {
                            // Items are numbered from 0, while the equation itself is numbered
                            // from 1 further down.
                            Equazioni[x].EquationItem[y].Progressivo = System.Convert.ToByte(y);
                            Equazioni[x].EquationItem[y].itype = InBuf[0];
                            Equazioni[x].EquationItem[y].ivalue = InBuf[1];

                        }
                        _addr += 2;

                    }
                    Equazioni[x].Progressivo = System.Convert.ToByte(x + 1);
                    maxIn = 1;
                    InBuf = new byte[maxIn];
                    ret = canale.read(ref InBuf, ref maxIn, MappaRam._Equazioni + _addr, PROGR_EPROM, _DatiSeriale.TimeOut, rewr_delay);
                    // The stored byte counts in steps of 5, so 12 reads as 60. The value 0xFF
                    // means no window and gives 0. A failed read leaves ValidateWindow as it was.
                    if (ret > 0)
                        if (InBuf[0] != 0xff)
                            Equazioni[x].ValidateWindow = (short)(InBuf[0] * 5);
                        else
                            Equazioni[x].ValidateWindow = 0;

                    _addr++;
                    pb.Value = x;

                    // esito is set after every equation whatever its reads returned, so only an
                    // exception makes the result false.
                    esito = true;
                }
                pb.Visible = false;
                return esito;
            }
            catch
            { pb.Visible = false; return false; }
        }

        public bool ScriviEquazioni(general.T_Equazione[] Equazioni, ref ToolStripProgressBar pb)
        {
            try
            {
                int maxOut = 0;
                byte[] Out = new byte[maxOut];
                int len = 0, ret = 0;
                uint _addr = 0;

                pb.Minimum = 0;
                pb.Maximum = Equazioni.Length;
                pb.Value = 0;
                pb.Visible = true;

                for (int x = 0; x < 7; x++)
                {
                    System.Windows.Forms.Application.DoEvents();

                    for (int y = 0; y < 8; y++)
                    {
                        maxOut = 2;
                        Out = new byte[maxOut];
                        Out[0] = Equazioni[x].EquationItem[y].itype;
                        Out[1] = Equazioni[x].EquationItem[y].ivalue;
                        // Writes the same 17-byte layout, one item at a time. The address is cast
                        // to ushort, and the first failed write returns false.
                        ret = canale.write(ref Out, ref maxOut, (ushort)(MappaRam._Equazioni + _addr), PROGR_EPROM, _DatiSeriale.TimeOut, rewr_delay);
                        if (ret <= 0)
                            return false;
                        _addr += 2;
                    }

                    maxOut = 1;
                    Out = new byte[maxOut];
                    // Divides by 5 and truncates. For example, 62 is stored as 12 and reads back
                    // as 60.
                    Out[0] = (byte)(Equazioni[x].ValidateWindow / 5);
                    ret = canale.write(ref Out, ref maxOut, (ushort)(MappaRam._Equazioni + _addr), PROGR_EPROM, _DatiSeriale.TimeOut, rewr_delay);
                    if (ret <= 0)
                        return false;
                    _addr++;

                    pb.Value = x;
                }
                pb.Visible = false;
                return true;
            }
            catch
            { pb.Visible = false; return false; }
        }

        public bool LeggiLoop10(byte[] type, ref general.T_Loop Loop, ref ToolStripProgressBar pb)
        {
            try
            {
                bool esito = false;
                int maxIn = 1;
                int len = 0, ret = 0;
                byte[] InBuf = new byte[maxIn];
                uint _addr = 0;
                Encoding LocEncoding = Encoding.GetEncoding("iso-8859-7");
                LanguageEncoding(ref LocEncoding);

                pb.Minimum = 0;
                pb.Maximum = Loop.Devices.Length;
                pb.Value = 0;
                pb.Visible = true;

                // The count comes from _Tag_RAM.MAX_DEVICES_LOOP, not from Loop.Devices.Length, so
                // Loop.Devices needs at least that many elements.
                for (int x = 0; x < _Tag_RAM.MAX_DEVICES_LOOP; x++)
                {
                    System.Windows.Forms.Application.DoEvents();
                    maxIn = 25;
                    InBuf = new byte[maxIn];
                    // Device x is read from _Devices + 25x; device 3, for example, starts 75 bytes
                    // in.
                    ret = canale.read(ref InBuf, ref maxIn, MappaRam._Devices + _addr, PROGR_EPROM, _DatiSeriale.TimeOut, rewr_delay);
                    if (ret > 0)
                    {
                        // A type byte of 0 means the slot is empty. The empty slot is cleared in
                        // _Tag_RAM.Loop rather than in the Loop argument.
                        if (InBuf[0] != 0)
                        {
                            Loop.Devices[x].Presente = true;
                            Loop.Devices[x].F_Type = InBuf[0];
                            Loop.Devices[x].F_Zona = InBuf[1];
                            Loop.Devices[x].F_DevMask = InBuf[2];
                            Loop.Devices[x].F_DevOption1 = InBuf[3];
                            Loop.Devices[x].F_DevOption2 = InBuf[4];
                            Loop.Devices[x].F_ZonaOut1 = InBuf[5];
                            Loop.Devices[x].F_ZonaOut2 = InBuf[6];
                            Loop.Devices[x].F_DevOutMask = InBuf[7];
                            Loop.Devices[x].F_DevOutOption = InBuf[8];
                            // Release 1.0 records are 25 bytes: 9 setting bytes, then a 16-byte
                            // description.
                            Loop.Devices[x].Descrizione = LocEncoding.GetString(InBuf, 9, 16);
                            // The software type and the icon both depend on Loop.Type, so the loop
                            // type must be read before this method runs.
                            Loop.Devices[x].SwType = general.TrovaTipoSW(Loop.Devices[x].F_Type, Loop.Type, type);
                            Loop.Devices[x].imgIndex = general.typeToiconIndex(Loop.Devices[x].F_Type, Loop.Type);
                        }
                        else
                        {
                            _Tag_RAM.Loop.Devices[x].Descrizione = "";
                            general.InizializzaAttributiDevice(_cliente.Firmware, ref _Tag_RAM.Loop.Devices[x],
                                false, 0, 0, 0, true, false, _Tag_RAM,0);
                        }
                        esito = true;
                    }
                    else
                    {
                        // Unlike the other block reads, a failed device read stops the whole loop
                        // read and returns false.
                        pb.Visible = false;
                        return false;
                    }
                    _addr += 25;
                    pb.Value = x;
                }
                pb.Visible = false;
                return esito;
            }
            catch
            { pb.Visible = false; return false; }
        }

        public bool LeggiLoop20(byte[] type, ref general.T_Loop Loop, ref ToolStripProgressBar pb)
        {
            try
            {
                bool esito = false;
                int maxIn = 1;
                int len = 0, ret = 0;
                byte[] InBuf = new byte[maxIn];
                uint _addr = 0, _sn = 0;
                Encoding LocEncoding = Encoding.GetEncoding("iso-8859-7");
                LanguageEncoding(ref LocEncoding);

                pb.Minimum = 0;
                pb.Maximum = Loop.Devices.Length;
                pb.Value = 0;
                pb.Visible = true;

                for (int x = 0; x < _Tag_RAM.MAX_DEVICES_LOOP; x++)
                {
                    System.Windows.Forms.Application.DoEvents();
                    maxIn = 32;
                    InBuf = new byte[maxIn];
                    // Device x is read from _Devices + 32x; device 3, for example, starts 96 bytes
                    // in.
                    ret = canale.read(ref InBuf, ref maxIn, MappaRam._Devices + _addr, PROGR_EPROM, _DatiSeriale.TimeOut, rewr_delay);
                    if (ret > 0)
                    {
                        if (InBuf[0] != 0)
                        {
                            Loop.Devices[x].Presente = true;
                            Loop.Devices[x].F_Type = InBuf[0];
                            Loop.Devices[x].F_Zona = InBuf[1];
                            Loop.Devices[x].F_DevMask = InBuf[2];
                            Loop.Devices[x].F_DevOption1 = InBuf[3];
                            Loop.Devices[x].F_DevOption2 = InBuf[4];
                            Loop.Devices[x].F_ZonaOut1 = InBuf[5];
                            Loop.Devices[x].F_ZonaOut2 = InBuf[6];
                            Loop.Devices[x].F_DevOutMask = InBuf[7];
                            Loop.Devices[x].F_DevOutOption = InBuf[8];
                            Loop.Devices[x].F_OperatingMode = InBuf[9];
                            Loop.Devices[x].F_DetectingMode = InBuf[10];
                            // The serial number is big-endian (byte 11 most significant), unlike
                            // the little-endian multi-byte values elsewhere. For example, 00 00 01
                            // 02 gives 258.
                            _sn = (uint)(InBuf[11] << 24) | (uint)(InBuf[12] << 16) | (uint)(InBuf[13] << 8) | InBuf[14];
                            Loop.Devices[x].F_SN = _sn;
                            // Byte 15 is the father address, and bytes 16..31 are the 16-byte
                            // description.
                            Loop.Devices[x].F_Father = InBuf[15];
                            Loop.Devices[x].Descrizione = LocEncoding.GetString(InBuf, 16, 16);
                            Loop.Devices[x].SwType = general.TrovaTipoSW(Loop.Devices[x].F_Type, Loop.Type, type);
                            Loop.Devices[x].imgIndex = general.typeToiconIndex(Loop.Devices[x].F_Type, Loop.Type);
                        }
                        else
                        {
                            _Tag_RAM.Loop.Devices[x].Descrizione = "";
                            general.InizializzaAttributiDevice(_cliente.Firmware, ref _Tag_RAM.Loop.Devices[x], false, 0, 0, 0, true, false, _Tag_RAM, 0);
                        }
                        esito = true;
                    }
                    else
                    {
                        pb.Visible = false;
                        return false;
                    }
                    _addr += 32;
                    pb.Value = x;
                }
                pb.Visible = false;
                return esito;
            }
            catch
            { pb.Visible = false; return false; }
        }

        public bool LeggiLoop(byte[] type, ref general.T_Loop Loop, ref ToolStripProgressBar pb)
        {

            string strRel = _cliente.Firmware.Substring(0, 3);
            switch (strRel)
            {
                case "1.0":
                    return LeggiLoop10(type, ref Loop, ref pb);
                case "2.0":
                    return LeggiLoop20(type, ref Loop, ref pb);
                default:
                    return LeggiLoop20(type, ref Loop, ref pb);
            }
        }

        public bool ScriviLoop10(general.T_Loop Loop, ref ToolStripProgressBar pb)
        {
            try
            {
                int maxOut = 0;
                byte[] Out = new byte[maxOut];
                byte[] OutCodif = null;
                int len = 0, ret = 0;
                uint _addr = 0;
                Encoding LocEncoding = Encoding.GetEncoding("iso-8859-7");
                LanguageEncoding(ref LocEncoding);

                pb.Minimum = 0;
                pb.Maximum = Loop.Devices.Length;
                pb.Value = 0;
                pb.Visible = true;

                for (int x = 0; x < _Tag_RAM.MAX_DEVICES_LOOP; x++)
                {
                    System.Windows.Forms.Application.DoEvents();
                    maxOut = 25;
                    Out = new byte[maxOut];
                    // A present device is written as 9 setting bytes and a 16-byte description. An
                    // absent one is written as 25 zero bytes, which LeggiLoop10 reads back as an
                    // empty slot.
                    if (Loop.Devices[x].Presente)
                    {

                        Out[0] = Loop.Devices[x].F_Type;
                        Out[1] = Loop.Devices[x].F_Zona;
                        Out[2] = Loop.Devices[x].F_DevMask;
                        Out[3] = Loop.Devices[x].F_DevOption1;
                        Out[4] = Loop.Devices[x].F_DevOption2;
                        Out[5] = Loop.Devices[x].F_ZonaOut1;
                        Out[6] = Loop.Devices[x].F_ZonaOut2;
                        Out[7] = Loop.Devices[x].F_DevOutMask;
                        Out[8] = Loop.Devices[x].F_DevOutOption;
                        // The description is padded to 16 characters, and only the first 16
                        // encoded bytes are copied, so longer text is cut off. A null description
                        // throws, and the method returns false.
                        OutCodif = LocEncoding.GetBytes(Loop.Devices[x].Descrizione.PadRight(16, ' '));
                        for (int i = 0; i < 16; i++)
                            Out[9 + i] = OutCodif[i];
                    }
                    else
                    {
                        for (int i = 0; i < 25; i++)
                            Out[i] = (byte)(0x00);
                    }

                    // The address is cast to ushort. The first failed write hides the bar and
                    // returns false, and the devices written before it stay in the panel.
                    ret = canale.write(ref Out, ref maxOut, (ushort)(MappaRam._Devices + _addr), PROGR_EPROM, _DatiSeriale.TimeOut, rewr_delay);
                    if (ret <= 0)
                    {
                        pb.Visible = false;
                        return false;
                    }
                    _addr += 25;
                    pb.Value = x;
                }
                pb.Visible = false;
                return true;
            }
            catch
            { pb.Visible = false; return false; }
        }

        public bool ScriviLoop20(general.T_Loop Loop, ref ToolStripProgressBar pb)
        {
            try
            {
                int maxOut = 0;
                byte[] Out = new byte[maxOut];
                byte[] OutCodif = null;
                int len = 0, ret = 0;
                uint _addr = 0;
                Encoding LocEncoding = Encoding.GetEncoding("iso-8859-7");
                LanguageEncoding(ref LocEncoding);

                pb.Minimum = 0;
                pb.Maximum = Loop.Devices.Length;
                pb.Value = 0;
                pb.Visible = true;

                for (int x = 0; x < _Tag_RAM.MAX_DEVICES_LOOP; x++)
                {
                    System.Windows.Forms.Application.DoEvents();
                    maxOut = 32;
                    Out = new byte[maxOut];
                    if (Loop.Devices[x].Presente)
                    {
                        // prenota scrittura sul device
                        Loop.Devices[x].F_DetectingMode = myLib.general.SetBit(Loop.Devices[x].F_DetectingMode, 7, true);

                        // Bit 7 of F_DetectingMode has just been set, so it is carried into byte
                        // 10 of the record. For example, a mode of 0x03 is written as 0x83.
                        Out[0] = Loop.Devices[x].F_Type;
                        Out[1] = Loop.Devices[x].F_Zona;
                        Out[2] = Loop.Devices[x].F_DevMask;
                        Out[3] = Loop.Devices[x].F_DevOption1;
                        Out[4] = Loop.Devices[x].F_DevOption2;
                        Out[5] = Loop.Devices[x].F_ZonaOut1;
                        Out[6] = Loop.Devices[x].F_ZonaOut2;
                        Out[7] = Loop.Devices[x].F_DevOutMask;
                        Out[8] = Loop.Devices[x].F_DevOutOption;
                        Out[9] = Loop.Devices[x].F_OperatingMode;
                        Out[10] = Loop.Devices[x].F_DetectingMode;
                        // The serial number is sent big-endian, matching LeggiLoop20, so 258 is
                        // written as 00 00 01 02.
                        Out[11] = (byte)(Loop.Devices[x].F_SN >> 24);
                        Out[12] = (byte)(Loop.Devices[x].F_SN >> 16);
                        Out[13] = (byte)(Loop.Devices[x].F_SN >> 8);
                        Out[14] = (byte)Loop.Devices[x].F_SN;
                        Out[15] = Loop.Devices[x].F_Father;
                        OutCodif = LocEncoding.GetBytes(Loop.Devices[x].Descrizione.PadRight(16, ' '));
                        for (int i = 0; i < 16; i++)
                            Out[16 + i] = OutCodif[i];
                    }
                    else
                    {
                        // An absent device is written as an all-zero record, which LeggiLoop20
                        // reads back as an empty slot (type 0).
                        for (int i = 0; i < 32; i++)
                            Out[i] = (byte)(0x00);
                    }

                    ret = canale.write(ref Out, ref maxOut, (ushort)(MappaRam._Devices + _addr), PROGR_EPROM, _DatiSeriale.TimeOut, rewr_delay);
                    if (ret <= 0)
                    {
                        pb.Visible = false;
                        return false;
                    }
                    _addr += 32;
                    pb.Value = x;
                }
                pb.Visible = false;
                return true;
            }
            catch
            { pb.Visible = false; return false; }
        }

        public bool ScriviLoop(general.T_Loop Loop, ref ToolStripProgressBar pb)
        {
            string strRel = _cliente.Firmware.Substring(0, 3);
            switch (strRel)
            {
                case "1.0":
                    return ScriviLoop10(Loop, ref pb);
                case "2.0":
                    return ScriviLoop20(Loop, ref pb);
                default:
                    return ScriviLoop20(Loop, ref pb);
            }
        }

        public bool ScriviDevice10(general.T_LoopDevice Device, int Index)
        {
            try
            {
                int maxOut = 25;
                byte[] Out = new byte[maxOut];
                byte[] OutCodif = null;
                int len = 0, ret = 0;
                int _addr = 0;
                Encoding LocEncoding = Encoding.GetEncoding("iso-8859-7");
                LanguageEncoding(ref LocEncoding);

                Out = new byte[maxOut];
                // The same 25-byte record as ScriviLoop10, for one device only and without a
                // progress bar.
                if (Device.Presente)
                {

                    Out[0] = Device.F_Type;
                    Out[1] = Device.F_Zona;
                    Out[2] = Device.F_DevMask;
                    Out[3] = Device.F_DevOption1;
                    Out[4] = Device.F_DevOption2;
                    Out[5] = Device.F_ZonaOut1;
                    Out[6] = Device.F_ZonaOut2;
                    Out[7] = Device.F_DevOutMask;
                    Out[8] = Device.F_DevOutOption;
                    OutCodif = LocEncoding.GetBytes(Device.Descrizione.PadRight(16, ' '));
                    for (int i = 0; i < 16; i++)
                        Out[9 + i] = OutCodif[i];
                }
                else
                {
                    for (int i = 0; i < 25; i++)
                        Out[i] = (byte)(0x00);
                }
                // The slot offset depends on the release record size. For example, Index 5 is at
                // offset 125 in release 1.0 and 160 in release 2.0.
                _addr = Index * 25;

                // The address is cast to ushort, and a failed write returns false.
                ret = canale.write(ref Out, ref maxOut, (ushort)(MappaRam._Devices + _addr), PROGR_EPROM, _DatiSeriale.TimeOut, rewr_delay);
                if (ret <= 0)
                {
                    return false;
                }

                return true;
            }
            catch
            { return false; }
        }

        public bool ScriviDevice20(general.T_LoopDevice Device, int Index)
        {
            try
            {
                int maxOut = 32;
                byte[] Out = new byte[maxOut];
                byte[] OutCodif = null;
                int len = 0, ret = 0;
                int _addr = 0;
                Encoding LocEncoding = Encoding.GetEncoding("iso-8859-7");
                LanguageEncoding(ref LocEncoding);

                Out = new byte[maxOut];
                if (Device.Presente)
                {
                    // prenota scrittura sul device
                    Device.F_DetectingMode = myLib.general.SetBit(Device.F_DetectingMode, 7, true);

                    // As in ScriviLoop20, bit 7 of the detecting mode has been set before the
                    // record is built, so byte 10 always has it set for a present device.
                    Out[0] = Device.F_Type;
                    Out[1] = Device.F_Zona;
                    Out[2] = Device.F_DevMask;
                    Out[3] = Device.F_DevOption1;
                    Out[4] = Device.F_DevOption2;
                    Out[5] = Device.F_ZonaOut1;
                    Out[6] = Device.F_ZonaOut2;
                    Out[7] = Device.F_DevOutMask;
                    Out[8] = Device.F_DevOutOption;
                    Out[9] = Device.F_OperatingMode;
                    Out[10] = Device.F_DetectingMode;
                    Out[11] = (byte)(Device.F_SN >> 24);
                    Out[12] = (byte)(Device.F_SN >> 16);
                    Out[13] = (byte)(Device.F_SN >> 8);
                    Out[14] = (byte)Device.F_SN;
                    Out[15] = Device.F_Father;
                    OutCodif = LocEncoding.GetBytes(Device.Descrizione.PadRight(16, ' '));
                    for (int i = 0; i < 16; i++)
                        Out[16 + i] = OutCodif[i];
                }
                else
                {
                    for (int i = 0; i < 32; i++)
                        Out[i] = (byte)(0x00);
                }
                _addr = Index * 32;

                ret = canale.write(ref Out, ref maxOut, (ushort)(MappaRam._Devices + _addr), PROGR_EPROM, _DatiSeriale.TimeOut, rewr_delay);
                if (ret <= 0)
                {
                    return false;
                }

                return true;
            }
            catch
            { return false; }
        }

        public bool ScriviDevice(general.T_LoopDevice Device, int Index)
        {
            string strRel = _cliente.Firmware.Substring(0, 3);
            switch (strRel)
            {
                case "1.0":
                    return ScriviDevice10(Device, Index);
                case "2.0":
                    return ScriviDevice20(Device, Index);
                default:
                    return ScriviDevice20(Device, Index);
            }
        }

        private void LeggiLockTimeCentrale(ref general.T_Centrale Centrale)
        {
            try
            {
                int maxIn = 1;
                int ret = 0;
                byte[] InBuf = new byte[1];

                // Offset 11 of the EPROM central area. A failed read or an exception leaves
                // LockTime unchanged and reports nothing to the caller.
                ret = canale.read(ref InBuf, ref maxIn, MappaRam._Centrale + 11, PROGR_EPROM, _DatiSeriale.TimeOut, rewr_delay);
                if (ret > 0)
                {
                    Centrale.LockTime = (byte)(InBuf[0]);
                }
            }
            catch
            {
            }
        }

        public void ScriviLockTimeCentrale(general.T_Centrale Centrale)
        {
            try
            {
                int maxOut = 1;
                byte[] Out = new byte[maxOut];
                int ret = 0;

                Out[0] = (byte)(Centrale.LockTime);
                // The write result is discarded and exceptions are swallowed, so the method
                // reports no outcome.
                ret = canale.write(ref Out, ref maxOut, MappaRam._Centrale + 11, PROGR_EPROM, _DatiSeriale.TimeOut, rewr_delay);
            }
            catch
            {
            }
        }

        private byte LeggiIDProgrEstinzione()
        {
            try
            {
                int maxIn = 1;
                int ret = 0;
                byte[] InBuf = new byte[1];

                // A failed read returns 0, the same value as a stored id of 0, so the caller
                // cannot tell the two apart.
                ret = canale.read(ref InBuf, ref maxIn, MappaRam._CodiceEstinzione, PROGR_EPROM, _DatiSeriale.TimeOut, rewr_delay);
                if (ret > 0)
                    return InBuf[0];
                else
                    return 0;
            }
            catch
            {
                return 0;
            }
        }

        private void ScriviIDProgrEstinzione(byte IDProg)
        {
            try
            {
                int maxOut = 1;
                byte[] Out = new byte[maxOut];
                int ret = 0;

                Out[0] = (byte)(IDProg);
                // The result is discarded, as in ScriviLockTimeCentrale.
                ret = canale.write(ref Out, ref maxOut, MappaRam._CodiceEstinzione, PROGR_EPROM, _DatiSeriale.TimeOut, rewr_delay);
            }
            catch
            {
            }
        }

        public bool LeggiEstinzione(ref general.T_SchedaEstinzione Est, ref general.T_Centrale Centrale, ref ToolStripProgressBar pb)
        {
            try
            {
                bool esito = false;
                int maxIn = 2;
                int len = 0, ret = 0;

                pb.Minimum = 0;
                pb.Maximum = 1;
                pb.Value = 0;
                pb.Visible = true;

                // RAM
                maxIn = 17;
                byte[] InBuf = new byte[maxIn];
                // The extinguishing block is 17 bytes in RAM: four zone block bytes, a mode byte,
                // then six little-endian 16-bit times.
                ret = canale.read(ref InBuf, ref maxIn, MappaRam._SchedaEstinzione, PROGR_RAM, _DatiSeriale.TimeOut, rewr_delay);
                if (ret > 0)
                {
                    // The lock time and the card id are read from EPROM as part of this read, but
                    // their failures do not affect the result.
                    LeggiLockTimeCentrale(ref Centrale);
                    Est.IDScheda = LeggiIDProgrEstinzione();
                    Est.ZoneBlock_1 = InBuf[0];
                    Est.ZoneBlock_2 = InBuf[1];
                    Est.ZoneBlock_3 = InBuf[2];
                    Est.ZoneBlock_4 = InBuf[3];
                    Est.Mode = InBuf[4];
                    // For example, if bytes 5 and 6 are 2C 01, PreExtTime is 300.
                    Est.PreExtTime = (uint)((InBuf[6] << 8) | (InBuf[5]));
                    Est.ExtintionTime = (uint)((InBuf[8] << 8) | (InBuf[7]));
                    Est.ReleasedTime = (uint)((InBuf[10] << 8) | (InBuf[9]));
                    Est.PreExtManTime = (uint)((InBuf[12] << 8) | (InBuf[11]));
                    Est.ConfirmExt = (uint)((InBuf[14] << 8) | (InBuf[13]));
                    Est.PausaFraScariche = (uint)((InBuf[16] << 8) | (InBuf[15]));
                    esito = true;
                }
                pb.Value = 1;
                pb.Visible = false;
                return (esito);
            }
            catch
            { pb.Visible = false; return false; }
        }

        public bool ScriviEstinzione(ref general.T_SchedaEstinzione Est, ref general.T_Centrale Centrale, ref ToolStripProgressBar pb)
        {
            try
            {
                bool esito = false;
                int maxOut = 17;
                byte[] Out = new byte[maxOut];
                int ret = 0;

                pb.Minimum = 0;
                pb.Maximum = 1;
                pb.Value = 0;
                pb.Visible = true;

                // Lock time and card id are written first, and their results are ignored. Only the
                // RAM block write decides the result.
                ScriviLockTimeCentrale(Centrale);
                ScriviIDProgrEstinzione(Est.IDScheda);
                Out[0] = Est.ZoneBlock_1;
                Out[1] = Est.ZoneBlock_2;
                Out[2] = Est.ZoneBlock_3;
                Out[3] = Est.ZoneBlock_4;
                Out[4] = Est.Mode;
                // Each uint is sent as its low 16 bits, low byte first, which is the reverse of
                // LeggiEstinzione; 300 goes out as 2C 01.
                Out[5] = (byte)(Est.PreExtTime);
                Out[6] = (byte)(Est.PreExtTime >> 8);
                Out[7] = (byte)(Est.ExtintionTime);
                Out[8] = (byte)(Est.ExtintionTime >> 8);
                Out[9] = (byte)(Est.ReleasedTime);
                Out[10] = (byte)(Est.ReleasedTime >> 8);
                Out[11] = (byte)(Est.PreExtManTime);
                Out[12] = (byte)(Est.PreExtManTime >> 8);
                Out[13] = (byte)(Est.ConfirmExt);
                Out[14] = (byte)(Est.ConfirmExt >> 8);
                Out[15] = (byte)(Est.PausaFraScariche);
                Out[16] = (byte)(Est.PausaFraScariche >> 8);

                // The block goes to RAM, the same area LeggiEstinzione reads.
                ret = canale.write(ref Out, ref maxOut, MappaRam._SchedaEstinzione, PROGR_RAM, _DatiSeriale.TimeOut, rewr_delay);
                if (ret > 0)
                    esito = true;
                pb.Value = 1;
                pb.Visible = false;
                return (esito);
            }
            catch
            { pb.Visible = false; return false; }
        }

        public bool LeggiSLevelOUT(ref general.T_OUT Out, int index, ref ToolStripProgressBar pb)
        {
            try
            {
                bool esito = false;
                int _addr = 0;
                int maxIn = 1;
                int len = 0, ret = 0;
                byte[] InBuf = new byte[maxIn];

                pb.Minimum = 0;
                pb.Maximum = 1;
                pb.Value = 0;
                pb.Visible = true;

                // Each output board has a 5-byte record, so board index n is at _OutSLevel + 5n.
                _addr = index * 5;
                maxIn = 5;
                InBuf = new byte[maxIn];
                ret = canale.read(ref InBuf, ref maxIn, (uint)(MappaRam._OutSLevel + _addr), PROGR_EPROM, _DatiSeriale.TimeOut, rewr_delay);
                if (ret > 0)
                {
                    // The five bytes are, in order: option, the two zone bytes, mask and output
                    // option.
                    Out.Option = InBuf[0];
                    Out.OutZona1 = InBuf[1];
                    Out.OutZona2 = InBuf[2];
                    Out.OutMask = InBuf[3];
                    Out.OutOption = InBuf[4];
                    esito = true;
                }
                pb.Value = 1;
                pb.Visible = false;
                return (esito);
            }
            catch
            { return false; }
        }

        public bool ScriviSLevelOUT(general.T_OUT Out, int index, ref ToolStripProgressBar pb)
        {
            try
            {
                int maxOut = 0;
                byte[] OutBuf = new byte[maxOut];
                int len = 0, ret = 0;
                int _addr = 0;

                pb.Minimum = 0;
                pb.Maximum = 1;
                pb.Value = 0;
                pb.Visible = true;

                // For example, board 3 is written at _OutSLevel + 15, which is 0x21A7 under the
                // release 2 map.
                _addr = index * 5;
                maxOut = 5;
                OutBuf = new byte[maxOut];
                OutBuf[0] = Out.Option;
                OutBuf[1] = Out.OutZona1;
                OutBuf[2] = Out.OutZona2;
                OutBuf[3] = Out.OutMask;
                OutBuf[4] = Out.OutOption;
                // The address is cast to ushort. A failed write returns false before the bar is
                // hidden.
                ret = canale.write(ref OutBuf, ref maxOut, (ushort)(MappaRam._OutSLevel + _addr), PROGR_EPROM, _DatiSeriale.TimeOut, rewr_delay);
                if (ret <= 0)
                    return false;
                pb.Value = 1;
                pb.Visible = false;
                return true;
            }
            catch
            { return false; }
        }

        public bool LeggiProgrammazione(Comm comm, ref general.Tag_RAM_Globale _Tag_RAM, globaldef.globaldatatype _DatiGlobali, globaldef.globaldatatype.DatiAnagrafici _Cliente, byte[] type,
            ref ToolStripProgressBar pb, ref ToolStripLabel MyLabel)
        {
            // The reads go through the comm argument, but the release check reads this instance's
            // _cliente field and the brand comes from this instance's persSetting. _DatiGlobali
            // supplies the status texts.
            bool Continua = true;

            MyLabel.Text = "";
            MyLabel.Visible = true;

            // Before each read, a status text is looked up with CercaStringa, and DoEvents lets
            // the window show it.
            MyLabel.Text = myLib.StringheFunct.CercaStringa(5932, _DatiGlobali.StringheGlobali, 100, true);
            Application.DoEvents();
            // Bus configuration is read first, because its bits later decide which output boards
            // and whether the extinguishing board are read.
            Continua = comm.LeggiBusConfig(ref _Tag_RAM.Centrale, ref pb);
            if (!Continua)
                return Continua;
            // The central options are read next. From here on, any failed step returns false at
            // once and leaves the later blocks unread.
            Continua = comm.LeggiCentrale(ref _Tag_RAM.Centrale, ref pb);
            if (!Continua)
                return Continua;

            MyLabel.Text = myLib.StringheFunct.CercaStringa(5932, _DatiGlobali.StringheGlobali, 102, true);
            // Label2
            Application.DoEvents();
            Continua = comm.LeggiAlimentatore(ref _Tag_RAM.Alimentatore, ref pb);
            if (!Continua)
                return Continua;


            // Label4
            MyLabel.Text = myLib.StringheFunct.CercaStringa(5932, _DatiGlobali.StringheGlobali, 104, true);
            Application.DoEvents();
            Continua = comm.LeggiFestivita(ref _Tag_RAM.Festivita, ref pb);
            if (!Continua)
                return Continua;

            MyLabel.Text = myLib.StringheFunct.CercaStringa(5932, _DatiGlobali.StringheGlobali, 106, true);
            Application.DoEvents();
            Continua = comm.LeggiTimers(ref _Tag_RAM.Timers, ref pb);
            if (!Continua)
                return Continua;

            // Label6
            MyLabel.Text = myLib.StringheFunct.CercaStringa(5932, _DatiGlobali.StringheGlobali, 108, true);
            Application.DoEvents();
            Continua = comm.LeggiEquazioni(ref _Tag_RAM.Equazioni, ref pb);
            if (!Continua)
                return Continua;

            // Label5
            MyLabel.Text = myLib.StringheFunct.CercaStringa(5932, _DatiGlobali.StringheGlobali, 110, true);
            Application.DoEvents();
            Continua = comm.LeggiZone(ref _Tag_RAM.Zones, ref pb);
            if (!Continua)
                return Continua;

            // Label7
            MyLabel.Text = myLib.StringheFunct.CercaStringa(5932, _DatiGlobali.StringheGlobali, 130, true);
            Application.DoEvents();
            // The loop type has to be read before the devices, because LeggiLoop uses Loop.Type to
            // work out each device's software type and icon.
            Continua = comm.LeggiTipoLoop(ref _Tag_RAM.Loop, ref _Tag_RAM.Centrale, ref pb, persSetting.BR_Centrale3);
            // LeggiLoop runs even when the loop type read failed. Both results are checked
            // together afterwards.
            bool Continua1 = comm.LeggiLoop(type, ref _Tag_RAM.Loop, ref pb);
            if (!(Continua && Continua1))
                return false;

            MyLabel.Text = myLib.StringheFunct.CercaStringa(5932, _DatiGlobali.StringheGlobali, 114, true);
            Application.DoEvents();
            Continua = comm.LeggiLogger(ref _Tag_RAM.Log, ref pb);
            if (!Continua)
                return Continua;

            // The output boards are read only when the firmware string is "2.0", as checked on
            // this instance's _cliente field.
            if (_cliente.Firmware.Substring(0, 3) == "2.0")
            {
                // Bus configuration bit 2 enables output boards 0..2 and bit 3 boards 3..5. These
                // boards exist only in release 2.0.
                if (myLib.general.IsBitSet(_Tag_RAM.Centrale.BusConfig, Convert.ToByte(2)))
                {
                    MyLabel.Text = myLib.StringheFunct.CercaStringa(5932, _DatiGlobali.StringheGlobali, 118, true);
                    Application.DoEvents();
                    Continua = comm.LeggiSLevelOUT(ref _Tag_RAM.SLevelOUT[0], 0, ref pb);
                    if (!Continua)
                        return Continua;
                }
                if (myLib.general.IsBitSet(_Tag_RAM.Centrale.BusConfig, Convert.ToByte(2)))
                {
                    MyLabel.Text = myLib.StringheFunct.CercaStringa(7193, _DatiGlobali.StringheGlobali, 120, true);
                    Application.DoEvents();
                    Continua = comm.LeggiSLevelOUT(ref _Tag_RAM.SLevelOUT[1], 1, ref pb);
                    if (!Continua)
                        return Continua;
                }
                if (myLib.general.IsBitSet(_Tag_RAM.Centrale.BusConfig, Convert.ToByte(2)))
                {
                    MyLabel.Text = myLib.StringheFunct.CercaStringa(7193, _DatiGlobali.StringheGlobali, 122, true);
                    Application.DoEvents();
                    Continua = comm.LeggiSLevelOUT(ref _Tag_RAM.SLevelOUT[2], 2, ref pb);
                    if (!Continua)
                        return Continua;
                }
                if (myLib.general.IsBitSet(_Tag_RAM.Centrale.BusConfig, Convert.ToByte(3)))
                {
                    MyLabel.Text = myLib.StringheFunct.CercaStringa(7193, _DatiGlobali.StringheGlobali, 124, true);
                    Application.DoEvents();
                    Continua = comm.LeggiSLevelOUT(ref _Tag_RAM.SLevelOUT[3], 3, ref pb);
                    if (!Continua)
                        return Continua;
                }
                if (myLib.general.IsBitSet(_Tag_RAM.Centrale.BusConfig, Convert.ToByte(3)))
                {
                    MyLabel.Text = myLib.StringheFunct.CercaStringa(7193, _DatiGlobali.StringheGlobali, 126, true);
                    Application.DoEvents();
                    Continua = comm.LeggiSLevelOUT(ref _Tag_RAM.SLevelOUT[4], 4, ref pb);
                    if (!Continua)
                        return Continua;
                }
                if (myLib.general.IsBitSet(_Tag_RAM.Centrale.BusConfig, Convert.ToByte(3)))
                {
                    MyLabel.Text = myLib.StringheFunct.CercaStringa(7193, _DatiGlobali.StringheGlobali, 128, true);
                    Application.DoEvents();
                    Continua = comm.LeggiSLevelOUT(ref _Tag_RAM.SLevelOUT[5], 5, ref pb);
                    if (!Continua)
                        return Continua;
                }
            }
            // Bus configuration bit 0 means an extinguishing board is fitted.
            if (myLib.general.IsBitSet(_Tag_RAM.Centrale.BusConfig, 0))
            {
                MyLabel.Text = myLib.StringheFunct.CercaStringa(5932, _DatiGlobali.StringheGlobali, 116, true);
                Application.DoEvents();
                Continua = comm.LeggiEstinzione(ref _Tag_RAM.SchedaEstinz, ref _Tag_RAM.Centrale, ref pb);
                if (!Continua)
                    return Continua;
            }
            // The label is hidden only when every step has passed. An early return leaves the last
            // status text showing.
            MyLabel.Visible = false;
            return Continua;
        }

        public bool ScriviProgrammazione(Comm comm, general.Tag_RAM_Globale _Tag_RAM,
            globaldef.globaldatatype _DatiGlobali, globaldef.globaldatatype.DatiAnagrafici _Cliente,
            ref ToolStripProgressBar pb, ref ToolStripLabel MyLabel)
        {
            // Mirrors LeggiProgrammazione without the event log, which is only ever read. The
            // writes go through the comm argument, while the release check uses this instance's
            // _cliente field.
            bool Continua = true;

            MyLabel.Text = "";
            MyLabel.Visible = true;
            MyLabel.Text = myLib.StringheFunct.CercaStringa(5932, _DatiGlobali.StringheGlobali, 101, true);
            Application.DoEvents();
            // The write order follows LeggiProgrammazione. The first failure stops it, and the
            // settings already written stay in the panel.
            Continua = comm.ScriviBusConfig(_Tag_RAM.Centrale, ref pb);
            if (!Continua)
                return Continua;
            Continua = comm.ScriviCentrale(_Tag_RAM.Centrale, ref pb);
            if (!Continua)
                return Continua;

            MyLabel.Text = myLib.StringheFunct.CercaStringa(5932, _DatiGlobali.StringheGlobali, 103, true);
            Application.DoEvents();
            Continua = comm.ScriviAlimentatore(ref _Tag_RAM.Alimentatore, ref pb);
            if (!Continua)
                return Continua;

            // Label5
            MyLabel.Text = myLib.StringheFunct.CercaStringa(5932, _DatiGlobali.StringheGlobali, 105, true);
            Application.DoEvents();
            Continua = comm.ScriviFestivita(_Tag_RAM.Festivita, ref pb);
            if (!Continua)
                return Continua;
            // Label6
            MyLabel.Text = myLib.StringheFunct.CercaStringa(5932, _DatiGlobali.StringheGlobali, 107, true);
            Application.DoEvents();
            Continua = comm.ScriviTimers(_Tag_RAM.Timers, ref pb);
            if (!Continua)
                return Continua;

            // Label8
            MyLabel.Text = myLib.StringheFunct.CercaStringa(5932, _DatiGlobali.StringheGlobali, 109, true);
            Application.DoEvents();
            Continua = comm.ScriviEquazioni(_Tag_RAM.Equazioni, ref pb);
            if (!Continua)
                return Continua;

            // Label9
            MyLabel.Text = myLib.StringheFunct.CercaStringa(5932, _DatiGlobali.StringheGlobali, 111, true);
            Application.DoEvents();
            Continua = comm.ScriviZone(_Tag_RAM.Zones, ref pb);
            if (!Continua)
                return Continua;

            // Label10
            MyLabel.Text = myLib.StringheFunct.CercaStringa(5932, _DatiGlobali.StringheGlobali, 131, true);
            Application.DoEvents();
            // Both loop writes run, even when the first fails, before the combined result is
            // checked.
            Continua = comm.ScriviTipoLoop(_Tag_RAM.Loop, _Tag_RAM.Centrale, ref pb, persSetting.BR_Centrale3);
            bool Continua1 = comm.ScriviLoop(_Tag_RAM.Loop, ref pb);
            if (!(Continua && Continua1))
                return false;

            // The same release string and bus configuration bits as in the read decide which
            // output boards are written.
            if (_cliente.Firmware.Substring(0, 3) == "2.0")
            {
                if (myLib.general.IsBitSet(_Tag_RAM.Centrale.BusConfig, Convert.ToByte(2)))
                {
                    MyLabel.Text = myLib.StringheFunct.CercaStringa(5932, _DatiGlobali.StringheGlobali, 119, true);
                    Application.DoEvents();
                    Continua = comm.ScriviSLevelOUT(_Tag_RAM.SLevelOUT[0], 0, ref pb);
                    if (!Continua)
                        return Continua;
                }

                if (myLib.general.IsBitSet(_Tag_RAM.Centrale.BusConfig, Convert.ToByte(2)))
                {
                    MyLabel.Text = myLib.StringheFunct.CercaStringa(7193, _DatiGlobali.StringheGlobali, 121, true);
                    Application.DoEvents();
                    Continua = comm.ScriviSLevelOUT(_Tag_RAM.SLevelOUT[1], 1, ref pb);
                    if (!Continua)
                        return Continua;
                }
                if (myLib.general.IsBitSet(_Tag_RAM.Centrale.BusConfig, Convert.ToByte(2)))
                {
                    MyLabel.Text = myLib.StringheFunct.CercaStringa(7193, _DatiGlobali.StringheGlobali, 123, true);
                    Application.DoEvents();
                    Continua = comm.ScriviSLevelOUT(_Tag_RAM.SLevelOUT[2], 2, ref pb);
                    if (!Continua)
                        return Continua;
                }
                if (myLib.general.IsBitSet(_Tag_RAM.Centrale.BusConfig, Convert.ToByte(3)))
                {
                    MyLabel.Text = myLib.StringheFunct.CercaStringa(7193, _DatiGlobali.StringheGlobali, 125, true);
                    Application.DoEvents();
                    Continua = comm.ScriviSLevelOUT(_Tag_RAM.SLevelOUT[3], 3, ref pb);
                    if (!Continua)
                        return Continua;
                }
                if (myLib.general.IsBitSet(_Tag_RAM.Centrale.BusConfig, Convert.ToByte(3)))
                {
                    MyLabel.Text = myLib.StringheFunct.CercaStringa(7193, _DatiGlobali.StringheGlobali, 127, true);
                    Application.DoEvents();
                    Continua = comm.ScriviSLevelOUT(_Tag_RAM.SLevelOUT[4], 4, ref pb);
                    if (!Continua)
                        return Continua;
                }
                if (myLib.general.IsBitSet(_Tag_RAM.Centrale.BusConfig, Convert.ToByte(3)))
                {
                    MyLabel.Text = myLib.StringheFunct.CercaStringa(7193, _DatiGlobali.StringheGlobali, 129, true);
                    Application.DoEvents();
                    Continua = comm.ScriviSLevelOUT(_Tag_RAM.SLevelOUT[5], 5, ref pb);
                    if (!Continua)
                        return Continua;
                }
            }

            if (myLib.general.IsBitSet(_Tag_RAM.Centrale.BusConfig, 0))
            {
                MyLabel.Text = myLib.StringheFunct.CercaStringa(5932, _DatiGlobali.StringheGlobali, 117, true);
                Application.DoEvents();
                Continua = comm.ScriviEstinzione(ref _Tag_RAM.SchedaEstinz, ref _Tag_RAM.Centrale, ref pb);
                if (!Continua)
                    return Continua;
            }
            // As in the read, the label is hidden only after every step has passed.
            MyLabel.Visible = false;
            return Continua;
        }

        public bool LeggiValoreTensioneAlimentatore(ref double Valore)
        {
            try
            {
                int ret = 0;
                int maxIn = 1;
                byte[] InBuf = new byte[maxIn];

                // Valore changes only when the read succeeds. For example, a raw value of 153
                // gives 153 * 118 / 918, about 19.67.
                ret = canale.read(ref InBuf, ref maxIn, MappaRam._TensioneAlimentazione, PROGR_RAM, _DatiSeriale.TimeOut, rewr_delay);
                if (ret > 0)
                {
                    // conversione del byte letto in volt
                    Valore = (double)(InBuf[0] * 118d / 918d);
                }
                // true is returned after any read that raised no exception, even if that read
                // failed. In that case Valore keeps its previous value.
                return true;
            }
            catch
            {
                return false;
            }
        }

        // restituisce byte 3 in eprom
        private byte LeggiOptionCentrale10()
        {
            try
            {
                int maxIn = 1;
                int ret = 0;
                byte[] InBuf = new byte[1];

                // A failed read returns 0. The callers then set their own bits on that 0 and write
                // it back, so the bits they do not set are written as 0.
                ret = canale.read(ref InBuf, ref maxIn, MappaRam._Centrale + 2, PROGR_EPROM, _DatiSeriale.TimeOut, rewr_delay);
                if (ret > 0)
                {
                    return InBuf[0];
                }
                else
                    return 0;
            }
            catch
            {
                return 0;
            }
        }

        // restituisce byte 5 in eprom
        private byte LeggiOptionCentrale20()
        {
            try
            {
                int maxIn = 1;
                int ret = 0;
                byte[] InBuf = new byte[1];

                // Offset 4 holds the release 2.0 option byte. As in LeggiOptionCentrale10, a
                // failed read returns 0.
                ret = canale.read(ref InBuf, ref maxIn, MappaRam._Centrale + 4, PROGR_EPROM, _DatiSeriale.TimeOut, rewr_delay);
                if (ret > 0)
                {
                    return InBuf[0];
                }
                else
                    return 0;
            }
            catch
            {
                return 0;
            }
        }

        // restituisce byte 6 in eprom
        private byte LeggiOption2Centrale()
        {
            try
            {
                int maxIn = 1;
                int ret = 0;
                byte[] InBuf = new byte[1];

                // Offset 5 holds the second release 2.0 option byte. ScriviCentrale20 uses the
                // value read here as the base for its flag bits.
                ret = canale.read(ref InBuf, ref maxIn, MappaRam._Centrale + 5, PROGR_EPROM, _DatiSeriale.TimeOut, rewr_delay);
                if (ret > 0)
                {
                    return InBuf[0];
                }
                else
                    return 0;
            }
            catch
            {
                return 0;
            }
        }

        // restituisce byte 3 o 5 in eprom
        private byte LeggiOptionCentrale()
        {
            // Same dispatch as the other release switches: any release other than "1.0" reads
            // offset 4 (release 2.0 layout), and "1.0" reads offset 2.
            string strRel = _cliente.Firmware.Substring(0, 3);
            switch (strRel)
            {
                case "1.0":
                    return LeggiOptionCentrale10();
                case "2.0":
                    return LeggiOptionCentrale20();
                default:
                    return LeggiOptionCentrale20();
            }
        }

        public bool ScriviDataOra20(general.T_Centrale Centrale, ref ToolStripProgressBar pb)
        {
            try
            {
                int maxOut = 0;
                byte[] Out = new byte[maxOut];
                int len = 0, ret = 0;
                int _addr = 0;

                pb.Minimum = 0;
                pb.Maximum = 1;
                pb.Value = 0;
                pb.Visible = true;

                //------ scrivo data/ora
                maxOut = 4;
                Out = new byte[maxOut];
                // The panel clock is written to RAM, so it takes effect at once. The time mode
                // bits go to EPROM afterwards.
                System.TimeSpan diff1 = Centrale.DataOra.Subtract(Microsoft.VisualBasic.DateAndTime.DateSerial(2000, 1, 1));
                // For example, 2 January 2000 00:00 is 86400 seconds (0x15180), which is sent as
                // 80 51 01 00. A failed clock write returns before the option byte is touched.
                Out[3] = (byte)((uint)(diff1.TotalSeconds) >> 24);
                Out[2] = (byte)((uint)(diff1.TotalSeconds) >> 16);
                Out[1] = (byte)((uint)(diff1.TotalSeconds) >> 8);
                Out[0] = (byte)((uint)diff1.TotalSeconds);
                ret = canale.write(ref Out, ref maxOut, MappaRam._DataOra, PROGR_RAM, _DatiSeriale.TimeOut, rewr_delay);
                if (ret <= 0)
                    return false;

                //------ scrivo option
                byte Appo = LeggiOptionCentrale();
                // Release 2.0 keeps the time mode in bits 0..1 of offset 4. ScriviDataOra10 uses
                // bits 3..4 of offset 2.
                Appo = (byte)myLib.general.SetBit(Appo, System.Convert.ToByte(0), myLib.general.IsBitSet(System.Convert.ToByte(Centrale.TimeMode), System.Convert.ToByte(0)));
                // For example, TimeMode 2 clears bit 0 and sets bit 1. The other bits of the
                // option byte read from the panel are kept.
                Appo = (byte)myLib.general.SetBit(Appo, System.Convert.ToByte(1), myLib.general.IsBitSet(System.Convert.ToByte(Centrale.TimeMode), System.Convert.ToByte(1)));

                _addr = 4;
                maxOut = 1;
                Out = new byte[maxOut];
                Out[0] = Appo;
                ret = canale.write(ref Out, ref maxOut, (ushort)(MappaRam._Centrale + _addr), PROGR_EPROM, _DatiSeriale.TimeOut, rewr_delay);
                if (ret <= 0)
                    return false;

                pb.Visible = false;
                return true;
            }
            catch
            { return false; }
        }
        public bool ScriviDataOra10(general.T_Centrale Centrale, ref ToolStripProgressBar pb)
        {
            try
            {
                int maxOut = 0;
                byte[] Out = new byte[maxOut];
                int len = 0, ret = 0;
                int _addr = 0;

                pb.Minimum = 0;
                pb.Maximum = 1;
                pb.Value = 0;
                pb.Visible = true;

                //------ scrivo data/ora
                maxOut = 4;
                Out = new byte[maxOut];
                System.TimeSpan diff1 = Centrale.DataOra.Subtract(Microsoft.VisualBasic.DateAndTime.DateSerial(2000, 1, 1));
                Out[3] = (byte)((uint)(diff1.TotalSeconds) >> 24);
                Out[2] = (byte)((uint)(diff1.TotalSeconds) >> 16);
                Out[1] = (byte)((uint)(diff1.TotalSeconds) >> 8);
                Out[0] = (byte)((uint)diff1.TotalSeconds);
                // The clock goes to RAM, as in ScriviDataOra20, and only the option byte location
                // differs.
                ret = canale.write(ref Out, ref maxOut, MappaRam._DataOra, PROGR_RAM, _DatiSeriale.TimeOut, rewr_delay);
                if (ret <= 0)
                    return false;

                //------ scrivo option
                byte Appo = LeggiOptionCentrale();
                // Release 1.0 keeps the time mode in bits 3..4 of offset 2, so TimeMode 2 sets bit
                // 4, which is 0x10.
                Appo = (byte)myLib.general.SetBit(Appo, System.Convert.ToByte(3), myLib.general.IsBitSet(System.Convert.ToByte(Centrale.TimeMode), System.Convert.ToByte(0)));
                Appo = (byte)myLib.general.SetBit(Appo, System.Convert.ToByte(4), myLib.general.IsBitSet(System.Convert.ToByte(Centrale.TimeMode), System.Convert.ToByte(1)));

                _addr = 2;
                maxOut = 1;
                Out = new byte[maxOut];
                Out[0] = Appo;
                ret = canale.write(ref Out, ref maxOut, (ushort)(MappaRam._Centrale + _addr), PROGR_EPROM, _DatiSeriale.TimeOut, rewr_delay);
                if (ret <= 0)
                    return false;

                pb.Visible = false;
                return true;
            }
            catch
            { return false; }
        }
        public bool ScriviDataOra(general.T_Centrale Centrale, ref ToolStripProgressBar pb)
        {
            string strRel = _cliente.Firmware.Substring(0, 3);
            switch (strRel)
            {
                case "1.0":
                    return ScriviDataOra10(Centrale, ref pb);
                case "2.0":
                    return ScriviDataOra20(Centrale, ref pb);
                default:
                    return ScriviDataOra20(Centrale, ref pb);
            }
        }

        /// <summary>
        /// Writing 0,0 to Loop_Owner releases the loop that BloccaLoop claimed. It returns 0x00 on
        /// success and 0xFF on a failed write.
        /// </summary>
        public byte resetAcquisizioneLoop()
        {
            int maxOut = 2;
            byte[] Out = new byte[maxOut];
            Out[0] = 0;
            Out[1] = 0;
            // A two-byte RAM write. The callers in this class ignore the returned code.
            int ret = canale.write(ref Out, ref maxOut, MappaRam._Loop_Owner, PROGR_RAM, _DatiSeriale.TimeOut, rewr_delay);
            if (ret > 0)
                return 0x0;
            else
                return 0xFF;
        }

        /// <summary>
        /// Maps a command name and loop type to the code for the loaded release. A loop type or
        /// name with no mapping gives 0.
        /// </summary>
        private byte CodificaComando(string Cmd, byte TipoLoop)
        {
            byte Cod = 0;
            // Each code is converted from the map's uint with Convert.ToByte. Only two loop types
            // have a CMD_CHANGE_LOGADDRESS code, and any other loop type gets 0.
            switch (Cmd)
            {
                case "CMD_REQ_DIRTY":
                    switch (TipoLoop)
                    {
                        case ((byte)general.TipoLoop.ARGUS):
                            Cod = System.Convert.ToByte(MappaRam._CMD_REQ_DIRTY_ARGUS);
                            break;
                        case ((byte)general.TipoLoop.APOLLO):
                            Cod = System.Convert.ToByte(MappaRam._CMD_REQ_DIRTY_APOLLO);
                            break;
                        case ((byte)general.TipoLoop.TALMENEX):
                            Cod = System.Convert.ToByte(MappaRam._CMD_REQ_DIRTY_TALMENEX);
                            break;
                    }
                    break;
                case "CMD_CHANGE_LOGADDRESS":
                    switch (TipoLoop)
                    {
                        case ((byte)general.TipoLoop.ARGUS):
                            Cod = System.Convert.ToByte(MappaRam._CMD_CHANGE_LOGADDRESS_ARGUS);
                            break;
                        case ((byte)general.TipoLoop.TALMENEX):
                            Cod = System.Convert.ToByte(MappaRam._CMD_CHANGE_LOGADDRESS_TALMENEX);
                            break;
                    }
                    break;
                // This code does not depend on the loop type.
                case "CMD_CHANGE_LOGADDRESS1":
                    Cod = System.Convert.ToByte(MappaRam._CMD_CHANGE_LOGADDRESS1);
                    break;
                default:
                    break;
            }
            return Cod;
        }

        /// <summary>
        /// Changes a device's logical address from OldLogAddr to NewLogAddr on the locked loop. It
        /// returns 0 on success and -1 on any failed step or exception. The loop is left locked
        /// afterwards.
        /// </summary>
        public int InviaComandoCambioLogico(byte OldLogAddr, byte TipoLoop, byte NewLogAddr)
        {
            bool Fail_Busy = false;
            bool Fail_Status = false;
            bool stato_loop = false;
            byte[] Out = null;
            try
            {
                int maxOut = 0, ret = 0;
                // Blocca la loop ...
                BloccaLoop();

                // The command block at _Loop_Address is 7 bytes. Byte 0 is the logical address,
                // bytes 1..4 a physical address, byte 5 the command code and byte 6 the command
                // data.
                maxOut = 7;
                // Bytes 1..4 stay 0, because the device is picked by its logical address in byte
                // 0.
                Out = new byte[maxOut];
                Out[0] = OldLogAddr;
                Out[5] = this.CodificaComando("CMD_CHANGE_LOGADDRESS", TipoLoop);
                Out[6] = NewLogAddr;
                ret = canale.write(ref Out, ref maxOut, MappaRam._Loop_Address, PROGR_RAM, _DatiSeriale.TimeOut, rewr_delay);
                if (ret <= 0)
                    return -1;

                //----Leggi By SchedulerFlags
                //----Attendi che la centrale scriva il comando da eseguire
                maxOut = 1;
                Out = new byte[maxOut];
                ret = canale.read(ref Out, ref maxOut, MappaRam._Loop_SchedulerFlags, PROGR_RAM, _DatiSeriale.TimeOut, rewr_delay);
                if (ret <= 0)
                    return -1;

                // forza la scrittura e memorizza su Out il nuovo valore
                maxOut = 1;
                // Only bit 2 is changed. The other scheduler bits are written back as they were
                // read, so scan requests that are already set are kept.
                Out[0] = myLib.general.SetBit(Out[0], 2, true);
                ret = canale.write(ref Out, ref maxOut, MappaRam._Loop_SchedulerFlags, PROGR_RAM, _DatiSeriale.TimeOut, rewr_delay);
                if (ret <= 0)
                    return -1;

                //----Wait fine comando
                System.Threading.Thread.Sleep(200);

                //----Leggi By StatusBusy
                //----Attendi il termine del comando
                maxOut = 2;
                // StatusBusy is read after a fixed 200 ms wait, with no polling. A command that
                // has not finished by then still has bit 2 set and is reported as failed.
                Out = new byte[maxOut];
                ret = canale.read(ref Out, ref maxOut, MappaRam._Loop_StatusBusy, PROGR_RAM, _DatiSeriale.TimeOut, rewr_delay);
                if (ret <= 0)
                    return -1;
                // Failure is bit 4 of the first StatusBusy byte, or bit 1 of the byte that follows
                // it.
                Fail_Busy = myLib.general.IsBitSet(Out[0], 4);
                Fail_Status = myLib.general.IsBitSet(Out[1], 1);

                //----Leggi By SchedulerFlags
                maxOut = 1;
                Out = new byte[maxOut];
                ret = canale.read(ref Out, ref maxOut, MappaRam._Loop_SchedulerFlags, PROGR_RAM, _DatiSeriale.TimeOut, rewr_delay);
                if (ret <= 0)
                    return -1;
                // If bit 2 is still set, the panel has not taken the request, which counts as a
                // failure even when both status bits are clear.
                stato_loop = (myLib.general.IsBitSet(Out[0], 2));

                //----Esito comando
                if (!Fail_Busy && !Fail_Status && !stato_loop)
                {
                    return 0; // comando riuscito
                }
                return -1; //comando non riuscito
            }
            catch
            {
                return -1;
            }
        }

        /// <summary>
        /// Same as InviaComandoCambioLogico, but the device is chosen by its 4-byte physical
        /// address. PhyAddress needs at least 4 elements.
        /// </summary>
        public int InviaComandoCambioLogico1(byte[] PhyAddress, byte NewLogAddr)
        {
            bool Fail_Busy = false;
            bool Fail_Status = false;
            bool stato_loop = false;
            byte[] Out = null;
            try
            {
                int maxOut = 0, ret = 0;
                // Blocca la loop ...
                BloccaLoop();

                maxOut = 7;
                Out = new byte[maxOut];
                // A logical address of 255 makes the command use the 4-byte physical address in
                // bytes 1..4 instead.
                Out[0] = 0xFF;
                Out[1] = PhyAddress[0];
                Out[2] = PhyAddress[1];
                Out[3] = PhyAddress[2];
                Out[4] = PhyAddress[3];
                // This code comes from the map whatever the loop type, so 0 is passed as the loop
                // type. PhyAddress with fewer than 4 elements throws, and the method returns -1.
                Out[5] = this.CodificaComando("CMD_CHANGE_LOGADDRESS1", 0);
                Out[6] = NewLogAddr;
                ret = canale.write(ref Out, ref maxOut, MappaRam._Loop_Address, PROGR_RAM, _DatiSeriale.TimeOut, rewr_delay);
                if (ret <= 0)
                    return -1;

                //----Leggi By SchedulerFlags
                //----Attendi che la centrale scriva il comando da eseguire
                maxOut = 1;
                Out = new byte[maxOut];
                ret = canale.read(ref Out, ref maxOut, MappaRam._Loop_SchedulerFlags, PROGR_RAM, _DatiSeriale.TimeOut, rewr_delay);
                if (ret <= 0)
                    return -1;

                // forza la scrittura e memorizza su Out il nuovo valore
                maxOut = 1;
                Out[0] = myLib.general.SetBit(Out[0], 2, true);
                ret = canale.write(ref Out, ref maxOut, MappaRam._Loop_SchedulerFlags, PROGR_RAM, _DatiSeriale.TimeOut, rewr_delay);
                if (ret <= 0)
                    return -1;

                //----Wait fine comando
                System.Threading.Thread.Sleep(200);

                //----Leggi By StatusBusy
                //----Attendi il termine del comando
                maxOut = 2;
                Out = new byte[maxOut];
                ret = canale.read(ref Out, ref maxOut, MappaRam._Loop_StatusBusy, PROGR_RAM, _DatiSeriale.TimeOut, rewr_delay);
                if (ret <= 0)
                    return -1;
                Fail_Busy = myLib.general.IsBitSet(Out[0], 4);
                Fail_Status = myLib.general.IsBitSet(Out[1], 1);

                //----Leggi By SchedulerFlags
                maxOut = 1;
                Out = new byte[maxOut];
                ret = canale.read(ref Out, ref maxOut, MappaRam._Loop_SchedulerFlags, PROGR_RAM, _DatiSeriale.TimeOut, rewr_delay);
                if (ret <= 0)
                    return -1;
                stato_loop = (myLib.general.IsBitSet(Out[0], 2));

                //----Esito comando
                if (!Fail_Busy && !Fail_Status && !stato_loop)
                {
                    return 0; // comando riuscito
                }
                return -1; //comando non riuscito
            }
            catch
            {
                return -1;
            }
        }

        /// <summary>
        /// Returns the dirtiness value of one device, or -1 on failure. One loop type reads it from
        /// the low 5 bits of _Loop_ByProtocolliInput, the other two from the first data byte. Any
        /// other loop type gives -1.
        /// </summary>
        public int LeggiDirty(int LogAddr, byte TipoLoop)
        {
            bool Fail_Busy = false;
            bool Fail_Status = false;
            bool stato_loop = false;
            byte[] Out = null;
            try
            {
                int maxOut = 0, ret = 0;
                //----Blocca la loop ...
                BloccaLoop();

                maxOut = 6;
                Out = new byte[maxOut];
                // Convert.ToByte throws for a LogAddr outside 0..255, and the catch returns -1.
                Out[0] = System.Convert.ToByte(LogAddr);
                Out[5] = this.CodificaComando("CMD_REQ_DIRTY", TipoLoop);
                // Only 6 bytes are written, so byte 6 of the block, the data byte, keeps whatever
                // an earlier command left there.
                ret = canale.write(ref Out, ref maxOut, MappaRam._Loop_Address, PROGR_RAM, _DatiSeriale.TimeOut, rewr_delay);
                if (ret <= 0)
                    return -1;

                //----Leggi By SchedulerFlags
                //----Attendi che la centrale scriva il comando da eseguire
                maxOut = 1;
                Out = new byte[maxOut];
                ret = canale.read(ref Out, ref maxOut, MappaRam._Loop_SchedulerFlags, PROGR_RAM, _DatiSeriale.TimeOut, rewr_delay);
                if (ret <= 0)
                    return -1;

                // forza la scrittura e memorizza su Out il nuovo valore
                maxOut = 1;
                Out[0] = myLib.general.SetBit(Out[0], 2, true);
                ret = canale.write(ref Out, ref maxOut, MappaRam._Loop_SchedulerFlags, PROGR_RAM, _DatiSeriale.TimeOut, rewr_delay);
                if (ret <= 0)
                    return -1;

                //----Wait fine comando
                System.Threading.Thread.Sleep(200);

                //----Leggi By StatusBusy
                //----Attendi il termine del comando
                maxOut = 2;
                Out = new byte[maxOut];
                ret = canale.read(ref Out, ref maxOut, MappaRam._Loop_StatusBusy, PROGR_RAM, _DatiSeriale.TimeOut, rewr_delay);
                if (ret <= 0)
                    return -1;
                Fail_Busy = myLib.general.IsBitSet(Out[0], 4);
                Fail_Status = myLib.general.IsBitSet(Out[1], 1);

                //----Leggi By SchedulerFlags
                maxOut = 1;
                Out = new byte[maxOut];
                ret = canale.read(ref Out, ref maxOut, MappaRam._Loop_SchedulerFlags, PROGR_RAM, _DatiSeriale.TimeOut, rewr_delay);
                if (ret <= 0)
                    return -1;
                stato_loop = (myLib.general.IsBitSet(Out[0], 2));

                //----Esito comando
                if (!Fail_Busy && !Fail_Status && !stato_loop)
                {
                    switch (TipoLoop)
                    {
                        case ((byte)general.TipoLoop.APOLLO):
                            maxOut = 1;
                            Out = new byte[maxOut];
                            ret = canale.read(ref Out, ref maxOut, MappaRam._Loop_ByProtocolliInput, PROGR_RAM, _DatiSeriale.TimeOut, rewr_delay);
                            if (ret <= 0)
                                return -1;
                            // The mask 0x1f keeps values in 0..31.
                            return System.Convert.ToByte(Out[0] & 0x1f);
                        case ((byte)general.TipoLoop.ARGUS):
                        case ((byte)general.TipoLoop.TALMENEX):
                            maxOut = 5;
                            Out = new byte[maxOut];
                            ret = canale.read(ref Out, ref maxOut, MappaRam._Loop_Data, PROGR_RAM, _DatiSeriale.TimeOut, rewr_delay);
                            if (ret <= 0)
                                return -1;
                            // For the other two loop types, the value is the first of 5 bytes read
                            // from _Loop_Data and can be anything from 0 to 255.
                            return System.Convert.ToByte(Out[0]);
                        default:
                            return -1;
                    }
                }
                return -1; //comando non riuscito
            }
            catch
            {
                return -1;
            }
        }

        /// <summary>
        /// Restutisce in Type il tipo del dispositivo
        /// </summary>
        /// <param name="Address">Array fisso di 4 byte, se è 255 255 255 255 indica Broadcast</param>
        /// <param name="Type">tipo dispositivo numero da 0 a 15</param>
        /// <returns></returns>
        public int LeggiTipo(byte[] Address, ref byte Type)
        {
            bool Fail_Busy = false;
            bool Fail_Status = false;
            bool stato_loop = false;
            byte[] Out = null;
            try
            {
                int maxOut = 0, ret = 0;

                //----Devo sempre forzare il polling in TALMENEX per recuperare il tipo del device
                //----Non serve bloccare la loop

                maxOut = 6;
                Out = new byte[maxOut];
                // 255 in byte 0 selects the physical address in bytes 1..4, so Address needs at
                // least 4 elements.
                Out[0] = 255;
                Out[1] = Address[0];
                Out[2] = Address[1];
                Out[3] = Address[2];
                Out[4] = Address[3];
                // The status request code is taken from the map whatever loop the device is on,
                // and the data byte is not written.
                Out[5] = System.Convert.ToByte(MappaRam._CMD_REQ_STATUS_TALMENEX);
                ret = canale.write(ref Out, ref maxOut, MappaRam._Loop_Address, PROGR_RAM, _DatiSeriale.TimeOut, rewr_delay);
                if (ret <= 0)
                    return -1;

                //----Leggi By SchedulerFlags
                //----Attendi che la centrale scriva il comando da eseguire
                maxOut = 1;
                Out = new byte[maxOut];
                ret = canale.read(ref Out, ref maxOut, MappaRam._Loop_SchedulerFlags, PROGR_RAM, _DatiSeriale.TimeOut, rewr_delay);
                if (ret <= 0)
                    return -1;

                // forza la scrittura e memorizza su Out il nuovo valore
                maxOut = 1;
                Out[0] = myLib.general.SetBit(Out[0], 2, true); //OPERATION_REQUIRED
                ret = canale.write(ref Out, ref maxOut, MappaRam._Loop_SchedulerFlags, PROGR_RAM, _DatiSeriale.TimeOut, rewr_delay);
                if (ret <= 0)
                    return -1;

                //----Wait fine comando
                System.Threading.Thread.Sleep(150);

                //----Leggi By StatusBusy
                //----Attendi il termine del comando
                maxOut = 2;
                Out = new byte[maxOut];
                ret = canale.read(ref Out, ref maxOut, MappaRam._Loop_StatusBusy, PROGR_RAM, _DatiSeriale.TimeOut, rewr_delay);
                if (ret <= 0)
                    return -1;
                Fail_Busy = myLib.general.IsBitSet(Out[0], 4);
                Fail_Status = myLib.general.IsBitSet(Out[1], 1);

                //----Leggi By SchedulerFlags
                maxOut = 1;
                Out = new byte[maxOut];
                ret = canale.read(ref Out, ref maxOut, MappaRam._Loop_SchedulerFlags, PROGR_RAM, _DatiSeriale.TimeOut, rewr_delay);
                if (ret <= 0)
                    return -1;
                stato_loop = (myLib.general.IsBitSet(Out[0], 2));

                //----Esito comando
                if (!Fail_Busy && !Fail_Status && !stato_loop)
                {
                    maxOut = 3;
                    Out = new byte[maxOut];
                    // Three data bytes are read, and only the second one is used.
                    ret = canale.read(ref Out, ref maxOut, MappaRam._Loop_Data, PROGR_RAM, _DatiSeriale.TimeOut, rewr_delay);
                    if (ret <= 0)
                    {
                        return -1;
                    }
                    // The device type is the high nibble of the second data byte, so it is always
                    // 0..15. For example, 0xA3 gives type 10.
                    Type = System.Convert.ToByte((Out[1] & 0xf0) >> 4);
                    return 0;
                }
                return -1; //comando non riuscito
            }
            catch
            {
                return -1;
            }
        }

        /// <summary>
        /// Writing 2 to the first Loop_Owner byte hands the loop to the PC, and the panel stops its
        /// own loop handling. resetAcquisizioneLoop writes 0 to give it back.
        /// </summary>
        public int BloccaLoop()
        {
            int ret = 0;
            int maxOut = 0;
            byte[] Out = null;

            maxOut = 2;
            Out = new byte[maxOut];
            Out[0] = 0x02;
            Out[1] = 0;
            // The result is returned, but every caller in this class ignores it.
            ret = canale.write(ref Out, ref maxOut, MappaRam._Loop_Owner, PROGR_RAM, _DatiSeriale.TimeOut, rewr_delay);
            if (ret <= 0)
                return -1;
            return 0;
        }

        /// <summary>
        /// Sends cmd with data[0] to the device at a 4-byte physical address, then copies 4 result
        /// bytes into data. data needs at least 4 elements.
        /// </summary>
        public int ComandiPassantiWithPhisical(byte cmd, byte[] Address, ref byte[] data)
        {
            bool Fail_Busy = false;
            bool Fail_Status = false;
            bool stato_loop = false;
            byte[] Out = null;
            try
            {
                int maxOut = 0, ret = 0;
                // Blocca la loop ...
                BloccaLoop();

                maxOut = 7;
                Out = new byte[maxOut];
                Out[0] = 255;
                Out[1] = Address[0];
                Out[2] = Address[1];
                Out[3] = Address[2];
                Out[4] = Address[3];
                Out[5] = cmd;
                // data[0] is sent as the command's data byte, so data is both the input and the
                // output of this method.
                Out[6] = data[0];
                ret = canale.write(ref Out, ref maxOut, MappaRam._Loop_Address, PROGR_RAM, _DatiSeriale.TimeOut, rewr_delay);
                if (ret <= 0)
                    return -1;

                //----Leggi By SchedulerFlags
                //----Attendi che la centrale scriva il comando da eseguire
                maxOut = 1;
                Out = new byte[maxOut];
                ret = canale.read(ref Out, ref maxOut, MappaRam._Loop_SchedulerFlags, PROGR_RAM, _DatiSeriale.TimeOut, rewr_delay);
                if (ret <= 0)
                    return -1;

                // forza la scrittura e memorizza su Out il nuovo valore
                maxOut = 1;
                Out[0] = myLib.general.SetBit(Out[0], 2, true);
                ret = canale.write(ref Out, ref maxOut, MappaRam._Loop_SchedulerFlags, PROGR_RAM, _DatiSeriale.TimeOut, rewr_delay);
                if (ret <= 0)
                    return -1;

                //----Wait fine comando
                System.Threading.Thread.Sleep(200);

                //----Leggi By StatusBusy
                //----Attendi il termine del comando
                maxOut = 2;
                Out = new byte[maxOut];
                ret = canale.read(ref Out, ref maxOut, MappaRam._Loop_StatusBusy, PROGR_RAM, _DatiSeriale.TimeOut, rewr_delay);
                if (ret <= 0)
                    return -1;
                Fail_Busy = myLib.general.IsBitSet(Out[0], 4);
                Fail_Status = myLib.general.IsBitSet(Out[1], 1);

                //----Leggi By SchedulerFlags
                maxOut = 1;
                Out = new byte[maxOut];
                ret = canale.read(ref Out, ref maxOut, MappaRam._Loop_SchedulerFlags, PROGR_RAM, _DatiSeriale.TimeOut, rewr_delay);
                if (ret <= 0)
                    return -1;
                stato_loop = (myLib.general.IsBitSet(Out[0], 2));

                // invalida il buffer
                data[0] = 0xFF;
                // data is set to 0xFF before the result check, so any failure after this point
                // leaves all four bytes at 0xFF.
                data[1] = 0xFF;
                data[2] = 0xFF;
                data[3] = 0xFF;

                //----Esito comando
                if (!Fail_Busy && !Fail_Status && !stato_loop)
                {
                    maxOut = 5;
                    Out = new byte[maxOut];
                    // Five bytes are read, and only the first four are copied.
                    ret = canale.read(ref Out, ref maxOut, MappaRam._Loop_Data, PROGR_RAM, _DatiSeriale.TimeOut, rewr_delay);
                    if (ret > 0)
                    {
                        data[0] = Out[0];
                        data[1] = Out[1];
                        data[2] = Out[2];
                        data[3] = Out[3];
                        return 0;
                    }
                    return -1;
                }
                return -1; //comando non riuscito
            }
            catch
            {
                return -1;
            }
        }

        /// <summary>
        /// Like ComandiPassantiWithPhisical, but the device is chosen by its logical address, which
        /// must fit in a byte or Convert.ToByte throws and -1 is returned.
        /// </summary>
        public int ComandiPassanti(byte cmd, int Address, ref byte[] data)
        {
            bool Fail_Busy = false;
            bool Fail_Status = false;
            bool stato_loop = false;
            byte[] Out = null;
            try
            {
                int maxOut = 0, ret = 0;
                //----Blocca la loop ...
                BloccaLoop();

                maxOut = 7;
                Out = new byte[maxOut];
                // Convert.ToByte throws for an Address outside 0..255. Bytes 1..4 stay 0, because
                // the device is picked by its logical address.
                Out[0] = System.Convert.ToByte(Address);
                Out[5] = cmd;
                Out[6] = data[0];
                ret = canale.write(ref Out, ref maxOut, MappaRam._Loop_Address, PROGR_RAM, _DatiSeriale.TimeOut, rewr_delay);
                if (ret <= 0)
                    return -1;

                //----Leggi By SchedulerFlags
                //----Attendi che la centrale scriva il comando da eseguire
                maxOut = 1;
                Out = new byte[maxOut];
                ret = canale.read(ref Out, ref maxOut, MappaRam._Loop_SchedulerFlags, PROGR_RAM, _DatiSeriale.TimeOut, rewr_delay);
                if (ret <= 0)
                    return -1;

                // forza la scrittura e memorizza su Out il nuovo valore
                maxOut = 1;
                Out[0] = myLib.general.SetBit(Out[0], 2, true);
                ret = canale.write(ref Out, ref maxOut, MappaRam._Loop_SchedulerFlags, PROGR_RAM, _DatiSeriale.TimeOut, rewr_delay);
                if (ret <= 0)
                    return -1;

                //----Wait fine comando
                System.Threading.Thread.Sleep(200);

                //----Leggi By StatusBusy
                //----Attendi il termine del comando
                maxOut = 2;
                Out = new byte[maxOut];
                ret = canale.read(ref Out, ref maxOut, MappaRam._Loop_StatusBusy, PROGR_RAM, _DatiSeriale.TimeOut, rewr_delay);
                if (ret <= 0)
                    return -1;
                Fail_Busy = myLib.general.IsBitSet(Out[0], 4);
                Fail_Status = myLib.general.IsBitSet(Out[1], 1);

                //----Leggi By SchedulerFlags
                maxOut = 1;
                Out = new byte[maxOut];
                ret = canale.read(ref Out, ref maxOut, MappaRam._Loop_SchedulerFlags, PROGR_RAM, _DatiSeriale.TimeOut, rewr_delay);
                if (ret <= 0)
                    return -1;
                stato_loop = (myLib.general.IsBitSet(Out[0], 2));

                // invalida il buffer
                data[0] = 0xFF;
                data[1] = 0xFF;
                data[2] = 0xFF;
                data[3] = 0xFF;

                //----Esito comando
                if (!Fail_Busy && !Fail_Status && !stato_loop)
                {
                    maxOut = 5;
                    Out = new byte[maxOut];
                    ret = canale.read(ref Out, ref maxOut, MappaRam._Loop_Data, PROGR_RAM, _DatiSeriale.TimeOut, rewr_delay);
                    if (ret > 0)
                    {
                        data[0] = Out[0];
                        data[1] = Out[1];
                        data[2] = Out[2];
                        data[3] = Out[3];
                        return 0;
                    }
                    return -1;
                }
                return -1; //comando non riuscito
            }
            catch
            {
                return -1;
            }
        }

        /// <summary>
        /// Legge il numero di allarmi rilevati dal dispositivo (byte alto e byte basso delle statistiche).
        /// </summary>
        public int LeggiContaAllarmi(int LogAddr, byte TipoLoop)
        {
            // Command 15 selects a register address in the device (the value in InOut[0]) and
            // command 17 reads it back into InOut[0]. Two registers give the high and low bytes of
            // the alarm count.
            int esito = 0, esito1 = 0;
            // Ric stays -1 unless both pairs of commands succeed.
            int Ric = -1;

            byte[] InOut = new byte[4];
            byte jj = 0;
            for (; jj < InOut.Length; jj++)
                InOut[jj] = 0x0;

            // First register of the pair; the value read from it is the high byte of the count.
            InOut[0] = 0x9F;
            esito = this.ComandiPassanti(15, LogAddr, ref InOut);      
            esito1 = this.ComandiPassanti(17, LogAddr, ref InOut);
            if (esito >= 0 && esito1 >= 0)
            {

                byte[] conta = new byte[2];

                conta[1] = InOut[0];  // Legge il byte piu significativo dallo Statistics

                jj = 0;
                for (; jj < InOut.Length; jj++)
                    InOut[jj] = 0x0;
                // Second register, whose value is the low byte of the count.
                InOut[0] = 0xA0;
                esito = this.ComandiPassanti(15, LogAddr, ref InOut);
                esito1 = this.ComandiPassanti(17, LogAddr, ref InOut);
                if (esito >= 0 && esito1 >= 0)
                {
                    conta[0] = InOut[0];  // Legge il byte meno significativo dallo Statistics
                    // For example, a high byte of 0x01 and a low byte of 0x2C give 300. It returns
                    // -1 if either pair of commands fails.
                    Ric = conta[1] << 8;
                    Ric |= conta[0];
                }
            }
            return Ric;
        }

        /// <summary>
        /// Legge la tensione del dispositivo in Volt.
        /// </summary>
        /// <param name="LogAddr"></param>
        public double LeggiTensioneDispositivo(int LogAddr, byte TipoLoop)
        {
            int esito = 0, esito1 = 0;
            double Ric = -1;

            byte[] InOut = new byte[4];
            for (byte jj = 0; jj < InOut.Length; jj++)
                InOut[jj] = 0x0;

            //----tensione COM-IQ
            esito = this.ComandiPassanti(29, LogAddr, ref InOut);

            // Commands 29 and 16 are sent first, and both must succeed before command 18 is sent
            // and its first result byte is taken as the raw value.
            esito1 = this.ComandiPassanti(16, LogAddr, ref InOut);
            if (esito >= 0 && esito1 >= 0)
            {
                esito = this.ComandiPassanti(18, LogAddr, ref InOut);
                if (esito >= 0)
                {
                    // The raw byte is scaled by 3.3 V full scale times a factor of 11 over 255
                    // steps. A raw 100 gives about 14.24 V and a raw 255 gives 36.3 V. It returns
                    // -1 if any command fails.
                    Ric = ((double)(3.3 * InOut[0] * (10 + 1) / 255));
                }
            }
            return Ric;
        }

        /// <summary>
        /// Reads one device register per entry of Addr into RetData, which needs at least
        /// Addr.Length elements. It stops at the first failure. The result is 0 if at least the
        /// first read succeeded, otherwise -1.
        /// </summary>
        public int LeggiFumo_Temperatura(int LogAddr, byte[] Addr, ref byte[] RetData, ref ProgressBar progressBar1)
        {
            int esito = 0, esito1 = 0;
            int Ric = -1;

            progressBar1.Visible = true;
            progressBar1.Minimum = 0;
            progressBar1.Maximum = Addr.Length;
            progressBar1.Value = 0;

            // With an empty Addr, the loop never runs and -1 is returned.
            for (int jj = 0; jj < Addr.Length; jj++)
            {
                byte[] InOut = new byte[4];
                for (byte k = 0; k < InOut.Length; k++)
                    InOut[k] = 0x0;

                InOut[0] = Addr[jj];
                esito = this.ComandiPassanti(15, LogAddr, ref InOut);
                esito1 = this.ComandiPassanti(17, LogAddr, ref InOut);
                if (esito >= 0 && esito1 >= 0)
                {
                    // Entries of RetData after the first failure keep their previous values.
                    RetData[jj] = InOut[0];

                    progressBar1.Value = jj + 1;
                }
                else
                {
                    break;
                }
                Ric = 0;
            }

            progressBar1.Visible = false;
            return Ric;
        }

        /// <summary>
        /// Selects register AddresData with command 15, then writes WriteData with command 19. The
        /// result is 0 whatever the two command results were.
        /// </summary>
        public int ScriviSoglieGas(int LogAddr, byte[] Addr, byte AddresData, byte WriteData)
        {
            int esito = 0, esito1 = 0;
            int Ric = -1;

            byte[] InOut = new byte[4];
            for (byte jj = 0; jj < InOut.Length; jj++)
                InOut[jj] = 0x0;

            //----Set AddressData
            InOut[0] = AddresData;
            // The data byte of command 15 selects the register. InOut[0] is then set to WriteData
            // for command 19.
            esito = this.ComandiPassanti(15, LogAddr, ref InOut);
            //----Set WriteData
            InOut[0] = WriteData;
            esito1 = this.ComandiPassanti(19, LogAddr, ref InOut);

            Ric = 0;
            return Ric;
        }

        /// <summary>
        /// An unknown Proc_Code leaves the byte at 0, and that 0 is still written, replacing the
        /// whole SchedulerFlags byte.
        /// </summary>
        public byte EseguiComando_Loop(string Proc_Code)
        {
            int maxOut = 0;
            byte[] Out = null;

            maxOut = 1;
            Out = new byte[maxOut];
            switch (Proc_Code)
            {
                // For example, READDRESS_ALL writes 0x28 under the release 2 map, which sets bits
                // 3 and 5 and clears the rest. VerificaTermineOperazione then reports the scan as
                // running while bit 3 stays set.
                case "ONLY_ENROLL":
                    Out[0] = System.Convert.ToByte(MappaRam._CMD_REQ_ONLY_ENROLL);
                    break;
                case "READDRESS_NEW":
                    Out[0] = System.Convert.ToByte(MappaRam._CMD_REQ_READDRESS_NEW);
                    break;
                case "READDRESS_ALL":
                    Out[0] = System.Convert.ToByte(MappaRam._CMD_REQ_READDRESS_ALL);
                    break;
                case "DOUBLE_VERIFY":
                    Out[0] = System.Convert.ToByte(MappaRam._CMD_REQ_DOUBLE_VERIFY);
                    break;
            }

            // The whole SchedulerFlags byte is written, not one bit. Bits already set by the panel
            // are overwritten.
            int ret = canale.write(ref Out, ref maxOut, MappaRam._Loop_SchedulerFlags, PROGR_RAM, _DatiSeriale.TimeOut, rewr_delay);
            if (ret <= 0)
                return 0xFF;
            return 0x0;
        }

        #region Funzioni di gestione comandi sul CANALE DI CONTROLLO

        public int EseguiComandoSensoriARGUS_LED(byte LogAddr, byte TipoLoop, bool bLed)
        {
            byte TipoDev = 0x00, SubDev = 0x00;
            try
            {
                //----Blocca la loop ...
                BloccaLoop();

                // LED on sends the LED command with the green bit as its data, and LED off sends
                // the same command with data 0. The loop stays claimed afterwards.
                if (bLed)
                {
                    TipoDev = System.Convert.ToByte(MappaRam._CMD_REQ_LED_ARGUS);
                    SubDev = System.Convert.ToByte(MappaRam._CMD_REQ_LED_ARGUS_GREEN);
                }
                else
                {
                    TipoDev = System.Convert.ToByte(MappaRam._CMD_REQ_LED_ARGUS);
                    SubDev = 0x00;
                }
                // The result of EseguiComando is not checked, so 0 means only that no exception
                // occurred.
                this.EseguiComando(System.Convert.ToByte(LogAddr), TipoDev, SubDev);

                return 0;
            }
            catch
            {
                return -1;
            }
        }

        public int EseguiComandoSensoriARGUS_LED_ROSSO(byte LogAddr, byte TipoLoop, bool bLed)
        {
            byte TipoDev = 0x00, SubDev = 0x00;
            try
            {
                //----Blocca la loop ...
                BloccaLoop();

                if (bLed)
                {
                    // Same as the green variant, but with the red data bit 0x80 instead of 0x40.
                    TipoDev = System.Convert.ToByte(MappaRam._CMD_REQ_LED_ARGUS);
                    SubDev = System.Convert.ToByte(MappaRam._CMD_REQ_LED_ARGUS_RED);
                }
                else
                {
                    TipoDev = System.Convert.ToByte(MappaRam._CMD_REQ_LED_ARGUS);
                    SubDev = 0x00;
                }
                this.EseguiComando(System.Convert.ToByte(LogAddr), TipoDev, SubDev);

                return 0;
            }
            catch
            {
                return -1;
            }
        }

        public int EseguiComandoSensoriARGUS_OUT(byte LogAddr, byte tipodevice, bool bUscita)
        {
            // tipodevice is a row index into general.ArgusSupportedCmd. An index outside the table
            // throws, and the method returns -1.
            byte TipoDev = 0x00, SubDev = 0x00;
            try
            {
                //----Blocca la loop ...
                BloccaLoop();

                // The first supported output command, checked in the order column 3, 4, 5 of
                // ArgusSupportedCmd, is chosen. If none is supported, command code 0 is sent.
                if (general.ArgusSupportedCmd[tipodevice, 3] == 1)
                    TipoDev = System.Convert.ToByte(MappaRam._CMD_REQ_OUT_ARGUS_TIPO3);
                else if (general.ArgusSupportedCmd[tipodevice, 4] == 1)
                    TipoDev = System.Convert.ToByte(MappaRam._CMD_REQ_OUT_ARGUS_TIPO4);
                else if (general.ArgusSupportedCmd[tipodevice, 5] == 1)
                    TipoDev = System.Convert.ToByte(MappaRam._CMD_REQ_OUT_ARGUS_TIPO5);
                else TipoDev = 0x00;

                // Data 1 switches the output on and data 0 switches it off.
                if (bUscita) SubDev = 0x01;
                else SubDev = 0x00;
                this.EseguiComando(System.Convert.ToByte(LogAddr), TipoDev, SubDev);

                return 0;
            }
            catch
            {
                return -1;
            }
        }

        public int EseguiComandoSensoriAPOLLO(byte LogAddr, byte TipoLoop, bool bUscita, bool bLed)
        {
            byte[] data = null;
            byte CMD_APOLLO_DATA = 0x00;
            //Direct access , write
            uint addr = (uint)(MappaRam._EXEC_CMD_APOLLO);

            try
            {
                int maxOut = 0, ret = 0;
                //----Blocca la loop ...
                BloccaLoop();
                // data =
                // |7|6|5|4|3|2|1|0|
                // |7|6|5|4|3|U|1|L|
                // L = comando led ON
                // U = comando OUT
                CMD_APOLLO_DATA = myLib.general.SetBit(CMD_APOLLO_DATA, 0, bLed);
                // With both flags set the byte is 0x05; with only the LED flag set it is 0x01.
                CMD_APOLLO_DATA = myLib.general.SetBit(CMD_APOLLO_DATA, 2, bUscita);
                //-----ripeto il comando 2 volte per aver ripetitività
                addr = System.Convert.ToUInt32(MappaRam._EXEC_CMD_APOLLO + 6 * LogAddr);
                maxOut = 1;
                data = new byte[maxOut];
                data[0] = CMD_APOLLO_DATA;
                ret = canale.write(ref data, ref maxOut, addr, PROGR_RAM, _DatiSeriale.TimeOut, rewr_delay);
                if (ret <= 0)
                    return -1;
                // The command is sent twice, as the comment above says, for repeatability. The
                // results of both sends are ignored and 0 is returned once the data byte is
                // written.
                this.EseguiComando(System.Convert.ToByte(LogAddr), System.Convert.ToByte(MappaRam._CMD_REQ_LED_APOLLO), 0x00);
                this.EseguiComando(System.Convert.ToByte(LogAddr), System.Convert.ToByte(MappaRam._CMD_REQ_LED_APOLLO), 0x00);

                return 0;
            }
            catch
            {
                return -1;
            }
        }

        public int EseguiComandoSensoriTALMENEX(byte LogAddr, byte TipoLoop, byte cmd)
        {
            byte[] Out = null;
            try
            {
                int maxOut = 0, ret = 0;
                //----Blocca la loop ...
                BloccaLoop();

                maxOut = 6;
                Out = new byte[maxOut];
                // Sends cmd without a data byte and requests execution, then returns 0 without
                // waiting for the result or checking it.
                Out[0] = System.Convert.ToByte(LogAddr);
                Out[5] = cmd;
                ret = canale.write(ref Out, ref maxOut, MappaRam._Loop_Address, PROGR_RAM, _DatiSeriale.TimeOut, rewr_delay);
                if (ret <= 0)
                    return -1;

                //----Leggi By SchedulerFlags
                //----Attendi che la centrale scriva il comando da eseguire
                maxOut = 1;
                Out = new byte[maxOut];
                ret = canale.read(ref Out, ref maxOut, MappaRam._Loop_SchedulerFlags, PROGR_RAM, _DatiSeriale.TimeOut, rewr_delay);
                if (ret <= 0)
                    return -1;

                // forza la scrittura e memorizza su Out il nuovo valore
                maxOut = 1;
                Out[0] = myLib.general.SetBit(Out[0], 2, true);
                ret = canale.write(ref Out, ref maxOut, MappaRam._Loop_SchedulerFlags, PROGR_RAM, _DatiSeriale.TimeOut, rewr_delay);
                if (ret <= 0)
                    return -1;

                return 0;
            }
            catch
            {
                return -1;
            }
        }
        #endregion

        # region LETTURE VALORI ANALOGICI dei sensori di fumo e di calore dei loop TALMENEX, ARGUS e APOLLO

        public bool AllarmePuntoTALMENEX(byte LogAddr)
        {
            int ret = 0;
            int maxOut = 0;
            byte[] Out = null;
            bool Fail_Busy = false;
            bool Fail_Status = false;
            bool stato_loop = false;

            // EseguiComando writes the 7-byte block and sets the execute bit. The loop is not
            // claimed in this method.
            ret = EseguiComando(LogAddr, Convert.ToByte(MappaRam._CMD_REQ_STATUS_TALMENEX));
            if (ret < 0)
                return (false);

            //----Wait fine comando
            System.Threading.Thread.Sleep(200);

            //----Leggi By StatusBusy
            //----Attendi il termine del comando
            maxOut = 2;
            Out = new byte[maxOut];
            ret = canale.read(ref Out, ref maxOut, MappaRam._Loop_StatusBusy, PROGR_RAM, _DatiSeriale.TimeOut, rewr_delay);
            if (ret < 0)
                return (false);
            Fail_Busy = myLib.general.IsBitSet(Out[0], 4);
            Fail_Status = myLib.general.IsBitSet(Out[1], 1);

            //----Leggi By SchedulerFlags
            maxOut = 1;
            Out = new byte[maxOut];
            ret = canale.read(ref Out, ref maxOut, MappaRam._Loop_SchedulerFlags, PROGR_RAM, _DatiSeriale.TimeOut, rewr_delay);
            if (ret < 0)
                return (false);
            stato_loop = (myLib.general.IsBitSet(Out[0], 2));

            //----Esito comando
            if (!Fail_Busy && !Fail_Status && !stato_loop)
            {
                //----Leggi By Data
                maxOut = 1;
                Out = new byte[maxOut];
                // One data byte is enough, because only its alarm flag is examined.
                ret = canale.read(ref Out, ref maxOut, MappaRam._Loop_Data, PROGR_RAM, _DatiSeriale.TimeOut, rewr_delay);
                if (ret <= 0)
                    return (false);

                // Bit 2 of the first data byte is taken as the alarm flag for this loop type. The
                // ARGUS variant uses bit 0.
                if ((Out[0] & 0x04) > 0)
                    return (true);
                else
                    return (false);
            }
            else
            {
                return (false);
            }
        }

        public bool AllarmePuntoARGUS(byte LogAddr)
        {
            int ret = 0;
            int maxOut = 0;
            byte[] Out = null;
            bool Fail_Busy = false;
            bool Fail_Status = false;
            bool stato_loop = false;

            ret = EseguiComando(LogAddr, Convert.ToByte(MappaRam._CMD_REQ_STATUS_ARGUS));
            if (ret < 0)
                return (false);

            //----Wait fine comando
            System.Threading.Thread.Sleep(200);

            //----Leggi By StatusBusy
            //----Attendi il termine del comando
            maxOut = 2;
            Out = new byte[maxOut];
            ret = canale.read(ref Out, ref maxOut, MappaRam._Loop_StatusBusy, PROGR_RAM, _DatiSeriale.TimeOut, rewr_delay);
            if (ret < 0)
                return (false);
            Fail_Busy = myLib.general.IsBitSet(Out[0], 4);
            Fail_Status = myLib.general.IsBitSet(Out[1], 1);

            //----Leggi By SchedulerFlags
            maxOut = 1;
            Out = new byte[maxOut];
            ret = canale.read(ref Out, ref maxOut, MappaRam._Loop_SchedulerFlags, PROGR_RAM, _DatiSeriale.TimeOut, rewr_delay);
            if (ret < 0)
                return (false);
            stato_loop = (myLib.general.IsBitSet(Out[0], 2));

            //----Esito comando
            if (!Fail_Busy && !Fail_Status && !stato_loop)
            {
                //----Leggi By Data
                maxOut = 1;
                Out = new byte[maxOut];
                ret = canale.read(ref Out, ref maxOut, MappaRam._Loop_Data, PROGR_RAM, _DatiSeriale.TimeOut, rewr_delay);
                if (ret <= 0)
                    return (false);

                // Bit 0 of the first data byte is the alarm flag for this loop type. For example,
                // 0x01 and 0x05 count as an alarm, and 0x04 does not.
                if ((Out[0] & 0x01) > 0)
                    return (true);
                else
                    return (false);
            }
            else
            {
                return (false);
            }
        }

        public bool AllarmePuntoAPOLLO(byte LogAddr)
        {
            int ret = 0;
            int maxOut = 0;
            byte[] Out = null;
            bool Fail_Busy = false;
            bool Fail_Status = false;
            bool stato_loop = false;

            ret = EseguiComando(LogAddr, Convert.ToByte(MappaRam._CMD_REQ_STATUS_APOLLO));
            if (ret < 0)
                return (false);

            //----Wait fine comando
            System.Threading.Thread.Sleep(200);

            //----Leggi By StatusBusy
            //----Attendi il termine del comando
            maxOut = 2;
            Out = new byte[maxOut];
            ret = canale.read(ref Out, ref maxOut, MappaRam._Loop_StatusBusy, PROGR_RAM, _DatiSeriale.TimeOut, rewr_delay);
            if (ret < 0)
                return (false);
            Fail_Busy = myLib.general.IsBitSet(Out[0], 4);
            Fail_Status = myLib.general.IsBitSet(Out[1], 1);

            //----Leggi By SchedulerFlags
            maxOut = 1;
            Out = new byte[maxOut];
            ret = canale.read(ref Out, ref maxOut, MappaRam._Loop_SchedulerFlags, PROGR_RAM, _DatiSeriale.TimeOut, rewr_delay);
            if (ret < 0)
                return (false);
            stato_loop = (myLib.general.IsBitSet(Out[0], 2));

            //----Esito comando
            if (!Fail_Busy && !Fail_Status && !stato_loop)
            {
                //----Legge By Loop_Analogue_APOLLO
                maxOut = 1;
                Out = new byte[maxOut];
                // The value comes from the analogue address rather than from _Loop_Data.
                ret = canale.read(ref Out, ref maxOut, MappaRam._LOOP_ANALOGUE_APOLLO, PROGR_RAM, _DatiSeriale.TimeOut, rewr_delay);
                if (ret <= 0)
                    return (false);

                // A value of 55 or more counts as an alarm, as the comment on this line says.
                if (Out[0] >= 55) //codice APOLLO trigger level 
                    return (true);
                else
                    return (false);
            }
            else
            {
                return (false);
            }
        }

        /// <summary>
        /// Loop types without a case here return false.
        /// </summary>
        public bool AllarmePunto(byte TipoLoop, byte LogAddr)
        {
            bool ret = false;
            switch (TipoLoop)
            {
                case ((byte)general.TipoLoop.TALMENEX):
                    ret = AllarmePuntoTALMENEX(LogAddr);
                    break;
                case ((byte)general.TipoLoop.APOLLO):
                // These three loop types share the analogue-level check of AllarmePuntoAPOLLO.
                case ((byte)general.TipoLoop.MICROLEX):
                case ((byte)general.TipoLoop.POLLING):
                    ret = AllarmePuntoAPOLLO(LogAddr);
                    break;
                case ((byte)general.TipoLoop.ARGUS):
                    ret = AllarmePuntoARGUS(LogAddr);
                    break;
            }
            return (ret);
        }

        public bool GeneralResetPuntoTALMENEX(byte LogAddr)
        {
            int ret = 0;
            int maxOut = 0;
            byte[] Out = null;
            bool Fail_Busy = false;
            bool Fail_Status = false;
            bool stato_loop = false;

            ret = EseguiComando(LogAddr, Convert.ToByte(MappaRam._CMD_GENERAL_RESET_TALMENEX));
            if (ret < 0)
                return (false);

            //----Wait fine comando
            System.Threading.Thread.Sleep(200);

            //----Leggi By StatusBusy
            //----Attendi il termine del comando
            maxOut = 2;
            Out = new byte[maxOut];
            ret = canale.read(ref Out, ref maxOut, MappaRam._Loop_StatusBusy, PROGR_RAM, _DatiSeriale.TimeOut, rewr_delay);
            if (ret < 0)
                return (false);
            Fail_Busy = myLib.general.IsBitSet(Out[0], 4);
            Fail_Status = myLib.general.IsBitSet(Out[1], 1);

            //----Leggi By SchedulerFlags
            maxOut = 1;
            Out = new byte[maxOut];
            ret = canale.read(ref Out, ref maxOut, MappaRam._Loop_SchedulerFlags, PROGR_RAM, _DatiSeriale.TimeOut, rewr_delay);
            if (ret < 0)
                return (false);
            stato_loop = (myLib.general.IsBitSet(Out[0], 2));

            //----Esito comando
            if (!Fail_Busy && !Fail_Status && !stato_loop)
            {
                // Success means only that the handshake found no failure bits. No data is read
                // back.
                return (true);
            }
            else
            {
                return (false);
            }
        }

        public bool GeneralResetPuntoARGUS(byte LogAddr)
        {
            int ret = 0;
            int maxOut = 0;
            byte[] Out = null;
            bool Fail_Busy = false;
            bool Fail_Status = false;
            bool stato_loop = false;

            ret = EseguiComando(LogAddr, Convert.ToByte(MappaRam._CMD_GENERAL_RESET_ARGUS));
            if (ret < 0)
                return (false);

            //----Wait fine comando
            System.Threading.Thread.Sleep(200);

            //----Leggi By StatusBusy
            //----Attendi il termine del comando
            maxOut = 2;
            Out = new byte[maxOut];
            ret = canale.read(ref Out, ref maxOut, MappaRam._Loop_StatusBusy, PROGR_RAM, _DatiSeriale.TimeOut, rewr_delay);
            if (ret < 0)
                return (false);
            Fail_Busy = myLib.general.IsBitSet(Out[0], 4);
            Fail_Status = myLib.general.IsBitSet(Out[1], 1);

            //----Leggi By SchedulerFlags
            maxOut = 1;
            Out = new byte[maxOut];
            ret = canale.read(ref Out, ref maxOut, MappaRam._Loop_SchedulerFlags, PROGR_RAM, _DatiSeriale.TimeOut, rewr_delay);
            if (ret < 0)
                return (false);
            stato_loop = (myLib.general.IsBitSet(Out[0], 2));

            //----Esito comando
            if (!Fail_Busy && !Fail_Status && !stato_loop)
            {
                return (true);
            }
            else
            {
                return (false);
            }
        }

        /// <summary>
        /// No reset command is sent for this loop type. It always returns true.
        /// </summary>
        public bool GeneralResetPuntoAPOLLO(byte LogAddr)
        {
            return (true);
        }

        public bool GeneralReset(byte TipoLoop, byte LogAddr)
        {
            bool ret = false;
            switch (TipoLoop)
            {
                case ((byte)general.TipoLoop.TALMENEX):
                    ret = GeneralResetPuntoTALMENEX(LogAddr);
                    break;
                case ((byte)general.TipoLoop.APOLLO):
                // For these three loop types, true is returned without any channel traffic,
                // through GeneralResetPuntoAPOLLO.
                case ((byte)general.TipoLoop.MICROLEX):
                case ((byte)general.TipoLoop.POLLING):
                    ret = GeneralResetPuntoAPOLLO(LogAddr);
                    break;
                case ((byte)general.TipoLoop.ARGUS):
                    ret = GeneralResetPuntoARGUS(LogAddr);
                    break;
            }
            return (ret);
        }

        /// <summary>
        /// Fills Info with the test date, firmware and customer code, in that order, so Info needs
        /// at least 3 elements. It stops with -1 at the first failed read, and the loop is left
        /// locked.
        /// </summary>
        public int LeggiInfoSensoreTalmenex(int LogAddr, ref string[] Info)
        {
            int ret = 0;
            byte[] Out = new byte[4];
            byte Val = 0;
            ulong RTC_Count = 0;

            try
            {
                BloccaLoop();
                // data di collaudo
                ret = ComandoLettura(Convert.ToByte(LogAddr), Convert.ToByte(MappaRam._CMD_READ_DATA_COLLAUDO_1), ref Out[0]);
                if (ret < 0)
                    return (-1);
                ret = ComandoLettura(Convert.ToByte(LogAddr), Convert.ToByte(MappaRam._CMD_READ_DATA_COLLAUDO_2), ref Out[1]);
                if (ret < 0)
                    return (-1);
                ret = ComandoLettura(Convert.ToByte(LogAddr), Convert.ToByte(MappaRam._CMD_READ_DATA_COLLAUDO_3), ref Out[2]);
                if (ret < 0)
                    return (-1);

                ret = ComandoLettura(Convert.ToByte(LogAddr), Convert.ToByte(MappaRam._CMD_READ_DATA_COLLAUDO_4), ref Out[3]);
                if (ret < 0)
                    return (-1);
                // The four test-date bytes are little-endian seconds since 1 January 2000, the
                // same encoding as the panel clock.
                RTC_Count = (uint)(((uint)Out[3] << 24) | ((uint)Out[2] << 16) | ((uint)Out[1] << 8) | (uint)Out[0]);
                System.DateTime TimeSeconds = Microsoft.VisualBasic.DateAndTime.DateSerial(2000, 1, 1);
                TimeSeconds = (TimeSeconds.AddSeconds((double)RTC_Count));
                // ToString uses the current culture, so the date text depends on the PC's regional
                // settings.
                Info[0] = TimeSeconds.ToString();

                //--Firmware
                ret = ComandoLettura(Convert.ToByte(LogAddr), Convert.ToByte(MappaRam._CMD_READ_FIRMWARE), ref Val);
                if (ret < 0)
                    return (-1);
                // The firmware value and the customer code are returned as decimal text; for
                // example, 17 becomes "17".
                Info[1] = Val.ToString();

                //--Codice Cliente
                ret = ComandoLettura(Convert.ToByte(LogAddr), Convert.ToByte(MappaRam._CMD_READ_CUSTOMERCODE), ref Val);
                if (ret < 0)
                    return (-1);
                Info[2] = Val.ToString();

                return (0);
            }
            catch
            { return (-1); }
        }

        public bool LeggiLoopTemp(ref general.Tag_RAM_Globale _SP_RAM)
        {
            // 1687 bytes are read, but only 240 entries of 6 bytes (1440 bytes) are used. Entries
            // beyond that count are not loaded.
            int MaxIn = 1687;          //Bytes to read
            byte[] InBuf = new byte[MaxIn];        //Input Buffer
            uint _addr = MappaRam._LoopTempRead;
            int ret = 0;
            // Read from RAM at _LoopTempRead. If the read fails, nothing in _SP_RAM changes.
            ret = canale.read(ref InBuf, ref MaxIn, _addr, PROGR_RAM, _DatiSeriale.TimeOut, rewr_delay);
            if (ret > 0)
            {
                //----Invalido i valori precedenti
                for (int x = 0; x < 240; x++)
                {
                    _SP_RAM.TempLoop.Tpoint[x].Address[0] = 0xFF;
                    _SP_RAM.TempLoop.Tpoint[x].Address[1] = 0xFF;
                    _SP_RAM.TempLoop.Tpoint[x].Address[2] = 0xFF;
                    _SP_RAM.TempLoop.Tpoint[x].Address[3] = 0xFF;
                    _SP_RAM.TempLoop.Tpoint[x].Father = 0xFF;
                    _SP_RAM.TempLoop.Tpoint[x].Logical = 0xFF;
                    // Type is reset to 0xFF but never loaded from the read data, because the read
                    // layout has no type byte.
                    _SP_RAM.TempLoop.Tpoint[x].Type = 0xFF;
                }

                //----Carica la tabella temporanea
                int j = 0;
                for (int x = 0; x < 240; x++)
                {
                    // Entry x comes from bytes 6x..6x+5, so entry 239 uses bytes 1434..1439.
                    // Tpoint needs at least 240 entries.
                    _SP_RAM.TempLoop.Tpoint[x].Address[0] = InBuf[j];
                    _SP_RAM.TempLoop.Tpoint[x].Address[1] = InBuf[j + 1];
                    _SP_RAM.TempLoop.Tpoint[x].Address[2] = InBuf[j + 2];
                    _SP_RAM.TempLoop.Tpoint[x].Address[3] = InBuf[j + 3];
                    _SP_RAM.TempLoop.Tpoint[x].Father = InBuf[j + 4];
                    _SP_RAM.TempLoop.Tpoint[x].Logical = InBuf[j + 5];
                    j = j + 6;
                }
                return true;
            }
            else
                return false;
        }

        public int ScriviLoopTemp(ref general.Tag_RAM_Globale _SP_RAM)
        {
            //----Preparo la scrittura alla loop temporanea
            int maxOut = 1687;     //Bytes to write
            byte[] Out = new byte[maxOut];       //Output Buffer
            // The write address comes from _LoopTempWrite, which differs from the read address
            // _LoopTempRead.
            uint _addr = MappaRam._LoopTempWrite;

            // With 240 entries, 1680 bytes are filled and the last 7 of the 1687 bytes stay 0.
            int j = 0;
            // Each written entry is 7 bytes, type included, unlike the 6-byte entries read back.
            // MAX_DEVICES_LOOP * 7 must not exceed 1687, which allows at most 241 entries.
            for (int x = 0; x < _SP_RAM.MAX_DEVICES_LOOP; x++)
            {
                Out[j] = _SP_RAM.TempLoop.Tpoint[x].Address[0];
                Out[j + 1] = _SP_RAM.TempLoop.Tpoint[x].Address[1];
                Out[j + 2] = _SP_RAM.TempLoop.Tpoint[x].Address[2];
                Out[j + 3] = _SP_RAM.TempLoop.Tpoint[x].Address[3];
                Out[j + 4] = _SP_RAM.TempLoop.Tpoint[x].Father;
                Out[j + 5] = _SP_RAM.TempLoop.Tpoint[x].Logical;
                Out[j + 6] = _SP_RAM.TempLoop.Tpoint[x].Type;
                j = j + 7;
            }

            int ret = 0;
            // The table is written to EPROM, while LeggiLoopTemp reads RAM. The raw channel result
            // is returned instead of a bool.
            ret = canale.write(ref Out, ref maxOut, _addr, PROGR_EPROM, _DatiSeriale.TimeOut, rewr_delay);
            return (ret);
        }

        public bool CheckInAcquisizioneLoop()
        {
            byte[] InOut = null;
            int maxIn = 2;
            int len = 0, ret = 0;
            InOut = new byte[maxIn];            //Input Buffer

            // Returns true when the owner byte is anything other than 2, that is, when the PC does
            // not hold the loop. Returns false when the PC holds it or the read fails.
            ret = canale.read(ref InOut, ref maxIn, MappaRam._Loop_Owner, PROGR_RAM, _DatiSeriale.TimeOut, rewr_delay);
            if (ret > 0)
            {
                //----2 = loop bloccata dal PC
                if (InOut[0] != (byte)2) return true; else return false;
            }
            else return false;
        }

        public int VerificaTermineOperazione()
        {
            //----STATO
            // 0 operazione di scansione del loop terminata
            // 1 operazione di scansione del loop in corso
            // 2 operazione di scansione del loop interrotta per problemi di comunicazione con la centrale

            byte[] InOut = null;
            int maxIn = 1;
            int ret = 0;
            InOut = new byte[maxIn];            //Input Buffer

            ret = canale.read(ref InOut, ref maxIn, MappaRam._Loop_SchedulerFlags, PROGR_RAM, _DatiSeriale.TimeOut, rewr_delay);
            if (ret > 0)
            {
                // The scan counts as finished only when scheduler bits 0, 2 and 3 are all clear.
                // Any of them still set means it is running. A failed read returns 2.
                if (!myLib.general.IsBitSet(InOut[0], 0) &&
                    !myLib.general.IsBitSet(InOut[0], 2) &&
                    !myLib.general.IsBitSet(InOut[0], 3))
                    return 0;      //----Operazione terminata
                else
                    return 1;       //----Operazione in corso
            }
            else return 2;          //----Operazione interrotta
        }

        /// <summary>
        /// Writes a 7-byte command block with no data byte and requests execution. It does not wait
        /// for the result; callers poll StatusBusy themselves.
        /// </summary>
        private int EseguiComando(byte Address, byte Cmd)
        {
            int ret = 0;
            int maxOut = 0;
            byte[] Out = null;

            maxOut = 7;
            Out = new byte[maxOut];
            // Bytes 1..4 and 6 stay 0, so this overload also clears the data byte of the block.
            Out[0] = Address;
            Out[5] = Cmd;
            ret = canale.write(ref Out, ref maxOut, MappaRam._Loop_Address, PROGR_RAM, _DatiSeriale.TimeOut, rewr_delay);
            if (ret <= 0)
                return -1;

            // The result of ExecByPC is not checked: 0 is returned once the block write has
            // succeeded.
            ExecByPC();
            return 0;
        }

        private int EseguiComando(byte Address, byte Cmd, byte Data)
        {
            int ret = 0;
            int maxOut = 0;
            byte[] Out = null;

            maxOut = 7;
            Out = new byte[maxOut];
            Out[0] = Address;
            Out[5] = Cmd;
            // Data goes into byte 6, the _Loop_Data position in the release 2 map.
            Out[6] = Data;
            ret = canale.write(ref Out, ref maxOut, MappaRam._Loop_Address, PROGR_RAM, _DatiSeriale.TimeOut, rewr_delay);
            if (ret <= 0)
                return -1;

            ExecByPC();
            return 0;
        }

        /// <summary>
        /// Sets the execute-request bit 2 in SchedulerFlags with read-modify-write, so the other
        /// flag bits are kept.
        /// </summary>
        private int ExecByPC()
        {
            int ret = 0;
            int maxOut = 0;
            byte[] Out = null;

            //----Leggi By SchedulerFlags
            //----Attendi che la centrale scriva il comando da eseguire
            maxOut = 1;
            Out = new byte[maxOut];
            ret = canale.read(ref Out, ref maxOut, MappaRam._Loop_SchedulerFlags, PROGR_RAM, _DatiSeriale.TimeOut, rewr_delay);
            if (ret <= 0)
                return -1;

            // forza la scrittura e memorizza su Out il nuovo valore
            maxOut = 1;
            // For example, flags of 0x01 are written back as 0x05.
            Out[0] = myLib.general.SetBit(Out[0], 2, true);
            ret = canale.write(ref Out, ref maxOut, MappaRam._Loop_SchedulerFlags, PROGR_RAM, _DatiSeriale.TimeOut, rewr_delay);
            if (ret <= 0)
                return -1;

            return 0;
        }

        /// <summary>
        /// Reads one register: command 15 selects cmd as the register, command 17 reads it, and the
        /// handshake result decides whether Res is set. Res is unchanged on failure.
        /// </summary>
        private int ComandoLettura(byte Address, byte cmd, ref byte Res)
        {
            int ret = 0;
            int maxOut = 0;
            byte[] Out = null;
            bool Fail_Busy = false;
            bool Fail_Status = false;
            bool stato_loop = false;

            ret = EseguiComando(Address, 15, cmd);
            if (ret < 0)
                return (-1);

            // Command 17 is sent straight after command 15, with no wait between them, and only
            // the handshake that follows is checked.
            ret = EseguiComando(Address, 17, 0x00);
            if (ret < 0)
                return (-1);

            //----Wait fine comando
            System.Threading.Thread.Sleep(200);

            //----Leggi By StatusBusy
            //----Attendi il termine del comando
            maxOut = 2;
            Out = new byte[maxOut];
            ret = canale.read(ref Out, ref maxOut, MappaRam._Loop_StatusBusy, PROGR_RAM, _DatiSeriale.TimeOut, rewr_delay);
            if (ret < 0)
                return (-1);
            Fail_Busy = myLib.general.IsBitSet(Out[0], 4);
            Fail_Status = myLib.general.IsBitSet(Out[1], 1);

            //----Leggi By SchedulerFlags
            maxOut = 1;
            Out = new byte[maxOut];
            ret = canale.read(ref Out, ref maxOut, MappaRam._Loop_SchedulerFlags, PROGR_RAM, _DatiSeriale.TimeOut, rewr_delay);
            if (ret < 0)
                return (-1);
            stato_loop = (myLib.general.IsBitSet(Out[0], 2));

            //----Esito comando
            if (!Fail_Busy && !Fail_Status && !stato_loop)
            {
                //----Leggi By Data
                maxOut = 1;
                Out = new byte[maxOut];
                ret = canale.read(ref Out, ref maxOut, MappaRam._Loop_Data, PROGR_RAM, _DatiSeriale.TimeOut, rewr_delay);
                if (ret <= 0)
                {
                    return (-1);
                }
                // Res is the first byte at _Loop_Data.
                Res = Out[0];
                return 0; // comando riuscito
            }
            else
            {
                return (-1); //comando non riuscito
            }
        }

        /// <summary>
        /// Same as ComandoLettura, but command 19 writes cmd1 into the selected register, and the
        /// value read back from _Loop_Data goes to Res.
        /// </summary>
        public int ComandoScrittura(byte Address, byte cmd, byte cmd1, ref byte Res)
        {
            int ret = 0;
            int maxOut = 0;
            byte[] Out = null;
            bool Fail_Busy = false;
            bool Fail_Status = false;
            bool stato_loop = false;

            ret = EseguiComando(Address, 15, cmd);
            if (ret < 0)
                return (-1);

            // The same back-to-back sequence as ComandoLettura, with command 19 in place of 17.
            ret = EseguiComando(Address, 19, cmd1);
            if (ret < 0)
                return (-1);

            //----Wait fine comando
            System.Threading.Thread.Sleep(200);

            //----Leggi By StatusBusy
            //----Attendi il termine del comando
            maxOut = 2;
            Out = new byte[maxOut];
            ret = canale.read(ref Out, ref maxOut, MappaRam._Loop_StatusBusy, PROGR_RAM, _DatiSeriale.TimeOut, rewr_delay);
            if (ret < 0)
                return (-1);
            Fail_Busy = myLib.general.IsBitSet(Out[0], 4);
            Fail_Status = myLib.general.IsBitSet(Out[1], 1);

            //----Leggi By SchedulerFlags
            maxOut = 1;
            Out = new byte[maxOut];
            ret = canale.read(ref Out, ref maxOut, MappaRam._Loop_SchedulerFlags, PROGR_RAM, _DatiSeriale.TimeOut, rewr_delay);
            if (ret < 0)
                return (-1);
            stato_loop = (myLib.general.IsBitSet(Out[0], 2));

            //----Esito comando
            if (!Fail_Busy && !Fail_Status && !stato_loop)
            {
                //----Leggi By Data
                maxOut = 1;
                Out = new byte[maxOut];
                ret = canale.read(ref Out, ref maxOut, MappaRam._Loop_Data, PROGR_RAM, _DatiSeriale.TimeOut, rewr_delay);
                if (ret <= 0)
                {
                    return (-1);
                }
                Res = Out[0];
                return 0; // comando riuscito
            }
            else
            {
                return (-1); //comando non riuscito
            }
        }

        private bool LetturaValoriANALOGICI_SMOKE_TALMENEX(byte TipoDevice, byte Logical, ref char C1, ref char C2, ref char C3, ref char UM1, ref char UM2, ref char UM3, ref char UM4, ref char UM5, bool bLed, bool bOut)
        {
            byte[] Out = null;
            string Valore = "";
            bool Fail_Busy = false;
            bool Fail_Status = false;
            bool stato_loop = false;
            try
            {
                int maxOut = 0, ret = 0;

                //----Richiesta valore fumo, con eventuale accensione led/uscita
                maxOut = 6;
                Out = new byte[maxOut];
                Out[0] = System.Convert.ToByte(Logical);
                Out[5] = System.Convert.ToByte(MappaRam._CMD_REQ_SMOKE_TALMENEX);
                // Bit 0 of the command code also turns on the LED and bit 2 the output while the
                // value is read.
                if (bLed)
                    Out[5] = myLib.general.SetBit(Out[5], 0, true);
                if (bOut)
                    Out[5] = myLib.general.SetBit(Out[5], 2, true);
                // The block is 6 bytes, so the data byte is not written.
                ret = canale.write(ref Out, ref maxOut, MappaRam._Loop_Address, PROGR_RAM, _DatiSeriale.TimeOut, rewr_delay);
                if (ret <= 0)
                    return false;

                //----Leggi By SchedulerFlags e forza l'esecuzione
                maxOut = 1;
                Out = new byte[maxOut];
                ret = canale.read(ref Out, ref maxOut, MappaRam._Loop_SchedulerFlags, PROGR_RAM, _DatiSeriale.TimeOut, rewr_delay);
                if (ret <= 0)
                    return false;
                maxOut = 1;
                Out[0] = myLib.general.SetBit(Out[0], 2, true);
                ret = canale.write(ref Out, ref maxOut, MappaRam._Loop_SchedulerFlags, PROGR_RAM, _DatiSeriale.TimeOut, rewr_delay);
                if (ret <= 0)
                    return false;

                //----Wait fine comando
                System.Threading.Thread.Sleep(200);

                //----Leggi By StatusBusy
                maxOut = 2;
                Out = new byte[maxOut];
                ret = canale.read(ref Out, ref maxOut, MappaRam._Loop_StatusBusy, PROGR_RAM, _DatiSeriale.TimeOut, rewr_delay);
                if (ret <= 0)
                    return false;
                Fail_Busy = myLib.general.IsBitSet(Out[0], 4);
                Fail_Status = myLib.general.IsBitSet(Out[1], 1);

                //----Leggi By SchedulerFlags
                maxOut = 1;
                Out = new byte[maxOut];
                ret = canale.read(ref Out, ref maxOut, MappaRam._Loop_SchedulerFlags, PROGR_RAM, _DatiSeriale.TimeOut, rewr_delay);
                if (ret <= 0)
                    return false;
                stato_loop = myLib.general.IsBitSet(Out[0], 2);

                if (!Fail_Busy && !Fail_Status && !stato_loop)
                {
                    //----Il valore del fumo è nel terzo byte dei dati
                    maxOut = 5;
                    Out = new byte[maxOut];
                    ret = canale.read(ref Out, ref maxOut, MappaRam._Loop_Data, PROGR_RAM, _DatiSeriale.TimeOut, rewr_delay);
                    if (ret <= 0)
                        return false;
                    // Formatting with "000" always gives three digits. For example, 7 gives "007",
                    // so C3='0', C2='0', C1='7'. C1 is the units digit.
                    Valore = Out[2].ToString("000");
                    // UM1 is never assigned here, so the caller's value is kept.
                    C1 = System.Convert.ToChar(Valore.Substring(2, 1));
                    C2 = System.Convert.ToChar(Valore.Substring(1, 1));
                    C3 = System.Convert.ToChar(Valore.Substring(0, 1));
                    UM2 = ' ';
                    UM3 = ' ';
                    UM4 = ' ';
                    UM5 = ' ';
                    return true;
                }
                return false;
            }
            catch
            {
                return false;
            }
        }

        private bool LetturaValoriANALOGICI_HEAT_TALMENEX(byte TipoDevice, byte Logical, ref char H0, ref char H1, ref char H2, ref char H3, ref char UM1, ref char UM2, ref char UM3, ref char UM4, ref char UM5)
        {
            byte[] Out = null;
            string Valore = "";
            bool Fail_Busy = false;
            bool Fail_Status = false;
            bool stato_loop = false;
            try
            {
                int maxOut = 0, ret = 0;

                //----Richiesta valore temperatura
                maxOut = 6;
                Out = new byte[maxOut];
                Out[0] = System.Convert.ToByte(Logical);
                Out[5] = System.Convert.ToByte(MappaRam._CMD_REQ_HEAT_TALMENEX);
                ret = canale.write(ref Out, ref maxOut, MappaRam._Loop_Address, PROGR_RAM, _DatiSeriale.TimeOut, rewr_delay);
                if (ret <= 0)
                    return false;

                //----Leggi By SchedulerFlags e forza l'esecuzione
                maxOut = 1;
                Out = new byte[maxOut];
                ret = canale.read(ref Out, ref maxOut, MappaRam._Loop_SchedulerFlags, PROGR_RAM, _DatiSeriale.TimeOut, rewr_delay);
                if (ret <= 0)
                    return false;
                maxOut = 1;
                Out[0] = myLib.general.SetBit(Out[0], 2, true);
                ret = canale.write(ref Out, ref maxOut, MappaRam._Loop_SchedulerFlags, PROGR_RAM, _DatiSeriale.TimeOut, rewr_delay);
                if (ret <= 0)
                    return false;

                //----Wait fine comando
                System.Threading.Thread.Sleep(200);

                //----Leggi By StatusBusy
                maxOut = 2;
                Out = new byte[maxOut];
                ret = canale.read(ref Out, ref maxOut, MappaRam._Loop_StatusBusy, PROGR_RAM, _DatiSeriale.TimeOut, rewr_delay);
                if (ret <= 0)
                    return false;
                Fail_Busy = myLib.general.IsBitSet(Out[0], 4);
                Fail_Status = myLib.general.IsBitSet(Out[1], 1);

                //----Leggi By SchedulerFlags
                maxOut = 1;
                Out = new byte[maxOut];
                ret = canale.read(ref Out, ref maxOut, MappaRam._Loop_SchedulerFlags, PROGR_RAM, _DatiSeriale.TimeOut, rewr_delay);
                if (ret <= 0)
                    return false;
                stato_loop = myLib.general.IsBitSet(Out[0], 2);

                if (!Fail_Busy && !Fail_Status && !stato_loop)
                {
                    maxOut = 5;
                    Out = new byte[maxOut];
                    ret = canale.read(ref Out, ref maxOut, MappaRam._Loop_Data, PROGR_RAM, _DatiSeriale.TimeOut, rewr_delay);
                    if (ret <= 0)
                        return false;
                    // For example, 25 gives "025", so H0 = '0', H1 = '2' and H2 = '5'. Here H0 is
                    // the hundreds digit, the reverse of C1 in the smoke reader.
                    Valore = Out[0].ToString("000");
                    H2 = System.Convert.ToChar(Valore.Substring(2, 1));
                    H1 = System.Convert.ToChar(Valore.Substring(1, 1));
                    H0 = System.Convert.ToChar(Valore.Substring(0, 1));
                    H3 = ' ';
                    UM2 = ' ';
                    UM3 = ' ';
                    UM4 = ' ';
                    UM5 = ' ';
                    return true;
                }
                return false;
            }
            catch
            {
                return false;
            }
        }

        private bool LetturaValoriANALOGICI_APOLLO(byte TipoDevice, byte Logical, ref char C1, ref char C2, ref char C3, ref char UM1, ref char UM2, ref char UM3, ref char UM4, ref char UM5)
        {
            byte[] Out = null;
            string Valore = "";
            bool Fail_Busy = false;
            bool Fail_Status = false;
            bool stato_loop = false;
            try
            {
                int maxOut = 0, ret = 0;

                //----Richiesta stato del punto
                maxOut = 6;
                Out = new byte[maxOut];
                Out[0] = System.Convert.ToByte(Logical);
                Out[5] = System.Convert.ToByte(MappaRam._CMD_REQ_STATUS_APOLLO);
                ret = canale.write(ref Out, ref maxOut, MappaRam._Loop_Address, PROGR_RAM, _DatiSeriale.TimeOut, rewr_delay);
                if (ret <= 0)
                    return false;

                //----Leggi By SchedulerFlags e forza l'esecuzione
                maxOut = 1;
                Out = new byte[maxOut];
                ret = canale.read(ref Out, ref maxOut, MappaRam._Loop_SchedulerFlags, PROGR_RAM, _DatiSeriale.TimeOut, rewr_delay);
                if (ret <= 0)
                    return false;
                maxOut = 1;
                Out[0] = myLib.general.SetBit(Out[0], 2, true);
                ret = canale.write(ref Out, ref maxOut, MappaRam._Loop_SchedulerFlags, PROGR_RAM, _DatiSeriale.TimeOut, rewr_delay);
                if (ret <= 0)
                    return false;

                //----Wait fine comando
                System.Threading.Thread.Sleep(200);

                //----Leggi By StatusBusy
                maxOut = 2;
                Out = new byte[maxOut];
                ret = canale.read(ref Out, ref maxOut, MappaRam._Loop_StatusBusy, PROGR_RAM, _DatiSeriale.TimeOut, rewr_delay);
                if (ret <= 0)
                    return false;
                Fail_Busy = myLib.general.IsBitSet(Out[0], 4);
                Fail_Status = myLib.general.IsBitSet(Out[1], 1);

                //----Leggi By SchedulerFlags
                maxOut = 1;
                Out = new byte[maxOut];
                ret = canale.read(ref Out, ref maxOut, MappaRam._Loop_SchedulerFlags, PROGR_RAM, _DatiSeriale.TimeOut, rewr_delay);
                if (ret <= 0)
                    return false;
                stato_loop = myLib.general.IsBitSet(Out[0], 2);

                if (!Fail_Busy && !Fail_Status && !stato_loop)
                {
                    //----Legge By Loop_Analogue_APOLLO
                    maxOut = 1;
                    Out = new byte[maxOut];
                    ret = canale.read(ref Out, ref maxOut, MappaRam._LOOP_ANALOGUE_APOLLO, PROGR_RAM, _DatiSeriale.TimeOut, rewr_delay);
                    if (ret <= 0)
                        return false;
                    // The three digits come from the analogue byte; for example, 55 gives C3 =
                    // '0', C2 = '5' and C1 = '5'.
                    Valore = Out[0].ToString("000");
                    C1 = System.Convert.ToChar(Valore.Substring(2, 1));
                    C2 = System.Convert.ToChar(Valore.Substring(1, 1));
                    C3 = System.Convert.ToChar(Valore.Substring(0, 1));
                    UM2 = ' ';
                    UM3 = ' ';
                    UM4 = ' ';
                    UM5 = ' ';
                    return true;
                }
                return false;
            }
            catch
            {
                return false;
            }
        }

        private bool LetturaValoriANALOGICI_ARGUS(byte TipoDevice, byte Logical, ref char C1, ref char C2, ref char C3, ref char UM1, ref char UM2, ref char UM3, ref char UM4, ref char UM5)
        {
            byte[] Out = null;
            string Valore = "";
            bool Fail_Busy = false;
            bool Fail_Status = false;
            bool stato_loop = false;
            try
            {
                int maxOut = 0, ret = 0;

                //----Richiesta valore fumo
                maxOut = 6;
                Out = new byte[maxOut];
                Out[0] = System.Convert.ToByte(Logical);
                Out[5] = System.Convert.ToByte(MappaRam._CMD_REQ_SMOKE_ARGUS);
                ret = canale.write(ref Out, ref maxOut, MappaRam._Loop_Address, PROGR_RAM, _DatiSeriale.TimeOut, rewr_delay);
                if (ret <= 0)
                    return false;

                //----Leggi By SchedulerFlags e forza l'esecuzione
                maxOut = 1;
                Out = new byte[maxOut];
                ret = canale.read(ref Out, ref maxOut, MappaRam._Loop_SchedulerFlags, PROGR_RAM, _DatiSeriale.TimeOut, rewr_delay);
                if (ret <= 0)
                    return false;
                maxOut = 1;
                Out[0] = myLib.general.SetBit(Out[0], 2, true);
                ret = canale.write(ref Out, ref maxOut, MappaRam._Loop_SchedulerFlags, PROGR_RAM, _DatiSeriale.TimeOut, rewr_delay);
                if (ret <= 0)
                    return false;

                //----Wait fine comando
                System.Threading.Thread.Sleep(200);

                //----Leggi By StatusBusy
                maxOut = 2;
                Out = new byte[maxOut];
                ret = canale.read(ref Out, ref maxOut, MappaRam._Loop_StatusBusy, PROGR_RAM, _DatiSeriale.TimeOut, rewr_delay);
                if (ret <= 0)
                    return false;
                Fail_Busy = myLib.general.IsBitSet(Out[0], 4);
                Fail_Status = myLib.general.IsBitSet(Out[1], 1);

                //----Leggi By SchedulerFlags
                maxOut = 1;
                Out = new byte[maxOut];
                ret = canale.read(ref Out, ref maxOut, MappaRam._Loop_SchedulerFlags, PROGR_RAM, _DatiSeriale.TimeOut, rewr_delay);
                if (ret <= 0)
                    return false;
                stato_loop = myLib.general.IsBitSet(Out[0], 2);

                if (!Fail_Busy && !Fail_Status && !stato_loop)
                {
                    maxOut = 5;
                    Out = new byte[maxOut];
                    ret = canale.read(ref Out, ref maxOut, MappaRam._Loop_Data, PROGR_RAM, _DatiSeriale.TimeOut, rewr_delay);
                    if (ret <= 0)
                        return false;
                    // Here the value is the first data byte, not the third byte that the smoke
                    // reader uses.
                    Valore = Out[0].ToString("000");
                    C1 = System.Convert.ToChar(Valore.Substring(2, 1));
                    C2 = System.Convert.ToChar(Valore.Substring(1, 1));
                    C3 = System.Convert.ToChar(Valore.Substring(0, 1));
                    UM2 = ' ';
                    UM3 = ' ';
                    UM4 = ' ';
                    UM5 = ' ';
                    return true;
                }
                return false;
            }
            catch
            {
                return false;
            }
        }

        public bool LetturaValoriANALOGICI(byte TipoLoop, byte TipoDevice, byte Logical, ref char C1, ref char C2, ref char C3, ref char H0, ref char H1, ref char H2, ref char H3, ref char UM1, ref char UM2, ref char UM3, ref char UM4, ref char UM5, bool bLed, bool bOut)
        {
            bool ret = false;
            switch (TipoLoop)
            {
                case ((byte)general.TipoLoop.TALMENEX):
                    switch (TipoDevice)
                    {
                        // Device types not listed in this inner switch return false.
                        case 1:
                        case 2:
                        case 8:
                        case 9:
                        case 10:
                        case 11:
                            ret = LetturaValoriANALOGICI_SMOKE_TALMENEX(TipoDevice, Logical, ref C1, ref C2, ref C3, ref UM1, ref UM2, ref UM3, ref UM4, ref UM5, bLed, bOut);
                            break;
                        case 3:
                            //----Sensore combinato: fumo e temperatura
                            ret = LetturaValoriANALOGICI_SMOKE_TALMENEX(TipoDevice, Logical, ref C1, ref C2, ref C3, ref UM1, ref UM2, ref UM3, ref UM4, ref UM5, bLed, bOut);
                            // For the combined type, both readers run, and the result is that of
                            // the heat read, so a failed smoke read does not show in it.
                            ret = LetturaValoriANALOGICI_HEAT_TALMENEX(TipoDevice, Logical, ref H0, ref H1, ref H2, ref H3, ref UM1, ref UM2, ref UM3, ref UM4, ref UM5);
                            break;
                    }
                    break;
                case ((byte)general.TipoLoop.APOLLO):
                case ((byte)general.TipoLoop.MICROLEX):
                case ((byte)general.TipoLoop.POLLING):
                    ret = LetturaValoriANALOGICI_APOLLO(TipoDevice, Logical, ref C1, ref C2, ref C3, ref UM1, ref UM2, ref UM3, ref UM4, ref UM5);
                    break;
                case ((byte)general.TipoLoop.ARGUS):
                    ret = LetturaValoriANALOGICI_ARGUS(TipoDevice, Logical, ref C1, ref C2, ref C3, ref UM1, ref UM2, ref UM3, ref UM4, ref UM5);
                    break;
            }
            return (ret);
        }
        # endregion

        #region FUNZIONI SPECIALI


        #region StringheGlobali

        public bool LeggiStringa(int indice, uint IndPart, int Offset, byte NumByte, ref string Stringa)
        {
            try
            {
                Encoding LocEncoding = Encoding.GetEncoding("iso-8859-7");
                // Imposta in base al tipo di codifica della tastiera
                LanguageEncoding(ref LocEncoding);

                bool esito = false;
                int maxIn = 0;
                int len = 0, ret = 0;
                maxIn = NumByte;
                byte[] InBuf = new byte[maxIn];
                // The address is _StringheCentrale + IndPart + Offset, and NumByte bytes are read.
                // For index 0xC4 with a NumByte of 20, the text has 17 characters from bytes
                // 3..19. A NumByte below 3 makes GetString throw, and the method returns false.
                ret = canale.read(ref InBuf, ref maxIn, (uint)(MappaRam._StringheCentrale + IndPart + Offset), PROGR_EPROM, _DatiSeriale.TimeOut, rewr_delay);
                if (ret > 0)
                {
                    // For string index 0xC4, the first 3 bytes of the area are skipped, and the
                    // returned text is NumByte - 3 characters long.
                    if (indice == 0xC4)
                        Stringa = LocEncoding.GetString(InBuf, 3, NumByte - 3);
                    else
                        Stringa = LocEncoding.GetString(InBuf, 0, NumByte);
                    esito = true;
                }
                return esito;
            }
            catch
            { return false; }
        }

        public bool ScriviStringa(int indice, uint IndPart, int Offset, byte NumByte, string Stringa)
        {
            try
            {
                Encoding LocEncoding = Encoding.GetEncoding("iso-8859-7");
                // Imposta in base al tipo di codifica della tastiera
                LanguageEncoding(ref LocEncoding);

                bool esito = false;
                int maxOut = NumByte;
                int ret = 0;
                byte[] Out = new byte[maxOut];
                // The string is padded with spaces to NumByte characters before encoding. This
                // encoding uses one byte per character, so a string no longer than NumByte gives
                // NumByte bytes.
                Out = LocEncoding.GetBytes(Stringa.PadRight((int)NumByte, ' '));
                ret = canale.write(ref Out, ref maxOut, (uint)(MappaRam._StringheCentrale + IndPart + Offset), PROGR_EPROM, _DatiSeriale.TimeOut, rewr_delay);
                if (ret > 0)
                    esito = true;

                return esito;
            }
            catch
            {
                return false;
            }
        }
        #endregion

        #region Lingua centrale
        public bool LeggiLinguaCentrale(ref byte Lingua, ref ToolStripProgressBar pb)
        {
            try
            {
                bool Esito = false;
                int maxIn = 1;
                int len = 0, ret = 0;
                byte[] InBuf = new byte[maxIn];

                pb.Minimum = 0;
                pb.Maximum = 1;
                pb.Value = 0;
                pb.Visible = true;

                pb.Value = 1;

                maxIn = 1;
                InBuf = new byte[maxIn];
                // The panel language is one byte at offset 15 of the _Centrale area in both
                // releases.
                ret = canale.read(ref InBuf, ref maxIn, MappaRam._Centrale + 15, PROGR_EPROM, _DatiSeriale.TimeOut, rewr_delay);
                if (ret > 0)
                {
                    Lingua = InBuf[0];
                    Esito = true;
                }

                pb.Visible = false;
                return (Esito);
            }
            catch
            { pb.Visible = false; return false; }
        }

        public bool ScriviLinguaCentrale(byte Lingua, ref ToolStripProgressBar pb)
        {
            try
            {
                bool esito = true;
                int maxOut = 1, maxIn = 1;
                byte[] Out = new byte[maxOut], InBuf = new byte[maxIn];
                int len = 0, ret = 0;

                pb.Minimum = 0;
                pb.Maximum = 8;
                pb.Value = 0;
                pb.Visible = true;

                pb.Value = 1;

                maxOut = 1;
                Out = new byte[maxOut];
                Out[0] = Lingua;
                // This is the same byte LeggiLinguaCentrale reads. The result is true only when
                // the channel reports a positive count.
                ret = canale.write(ref Out, ref maxOut, MappaRam._Centrale + 15, PROGR_EPROM, _DatiSeriale.TimeOut, rewr_delay);
                if (ret <= 0)
                    esito = false;

                pb.Visible = false;
                return (esito);
            }
            catch
            { pb.Visible = false; return false; }
        }
        #endregion

        #endregion
        #endregion
        #endregion
    }
}
