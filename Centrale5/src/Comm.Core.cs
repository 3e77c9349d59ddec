using System;
using System.Text;
using System.Windows.Forms;
using System.Runtime.InteropServices;
using globaldef;
using Infragistics.Win.UltraWinTabControl;
using Infragistics.Win.UltraWinToolbars;
using Personal;

namespace Centrale5
{
    // Parte centrale di Comm: campi, costruttori, messaggi d'errore, porta seriale e funzioni delle DLL di collegamento
    // (stessa forma della Comm di Centrale7, Centrale7/src/Comm.cs).
    partial class Comm
    {
        const string REV_109 = "1.09";
        const string REV_209 = "2.09";
        const string REV_219 = "2.19";
        const string REV_30 = "3.00";
        const string REV_309 = "3.09";
        const string REV_40 = "4.00";
        const string REV_409 = "4.09";
        const string REV_50 = "5.00";
        const string REV_509 = "5.09";

        const int CMD_AREA_INSERIMENTI_ADDRESS = 0x2006;
        const int CMD_AREA_RESETAREA_ADDRESS = 0x2008;
        const int CMD_ZONA_INCESC_ADDRESS = 0x2009;
        const int CMD_USCITA_ATTDIS_ADDRESS = 0x2007;
        const int CMD_DAC_DIMMING_ADDRESS = 0x400;

        const byte CMD_AREA_INSERIMENTI = 1;
        
        const byte CMD_COMANDO_AREA_INSERIMENTOTOTALE = 1;
        const byte CMD_COMANDO_AREA_INSERIMENTOPARZIALE = 2;
        const byte CMD_COMANDO_AREA_INSERIMENTOISTANTANEO = 3;
        const byte CMD_COMANDO_AREA_DISINSERIEMNTO = 4;
        const byte CMD_COMANDO_AREA_RESET = 5;

        const byte CMD_AREA_RESETAREA = 2;

        const byte CMD_ZONA_INCESC = 3;
        const byte CMD_COMANDO_ZONA_INCLUSIONE = 0;
        const byte CMD_COMANDO_ZONA_ESCLUSIONE = 1;
        
        const byte CMD_USCITA_ATTDIS = 4;
        const byte CMD_COMANDO_USCITA_DISATTIVAZIONE = 0;
        const byte CMD_COMANDO_USCITA_ATTIVAZIONE = 1;

        const byte CMD_DAC_DIMMING = 0x7F; //127 = 3.3 V = 100%

        const int CMD_READ_ESITO_COM_PC = 0x2004;

        const int MAX_PIN_LENGHT = 6;

        #region Definizioni per chiamate DLL
        [DllImport("panel_com.dll", CharSet = CharSet.Ansi, SetLastError = true, CallingConvention = CallingConvention.StdCall)]
        static extern byte read_d(byte[] Punt, int len, int AddrStart, int Num, byte Device, byte num_dev, byte seriale, byte modem, int PackLen, byte NTent, uint LimiteByte);

        [DllImport("panel_com.dll", CharSet = CharSet.Ansi, SetLastError = true, CallingConvention = CallingConvention.StdCall)]
        static extern byte write_d(byte[] Punt, int len, int AddrStart, int Num, byte Device, byte num_dev, byte seriale, byte modem, int PackLen, byte NTent, uint LimiteByte);

        [DllImport("Messaggi.DLL", CharSet = CharSet.Ansi, SetLastError = true, CallingConvention = CallingConvention.StdCall)]
        static extern bool message_is_void(byte[] bufmsg, int length, int nMess);

        [DllImport("smartliving.dll", CharSet = CharSet.Ansi, SetLastError = true, CallingConvention = CallingConvention.Cdecl)]
        static extern int net_sl_open(byte[] IPAdress, int port);

        [DllImport("smartliving.dll", CharSet = CharSet.Ansi, SetLastError = true, CallingConvention = CallingConvention.Cdecl)]
        static extern int net_sl_open_lorvivo(byte[] IPAdress, int port, byte[] user, byte[] Pass);

        [DllImport("smartliving.dll", CharSet = CharSet.Ansi, SetLastError = true, CallingConvention = CallingConvention.Cdecl)]
        static extern int net_sl_close(int fd);

        [DllImport("smartliving.dll", CharSet = CharSet.Ansi, SetLastError = true, CallingConvention = CallingConvention.Cdecl)]
        static extern int net_sl_read(byte[] Punt, int AddrStart, int Num, byte Device, byte NumDevice, byte[] IPAdress, int port, int sockfd, byte[] user, byte[] Pass);

        [DllImport("smartliving.dll", CharSet = CharSet.Ansi, SetLastError = true, CallingConvention = CallingConvention.Cdecl)]
        static extern int net_sl_write(byte[] Punt, int AddrStart, int Num, byte Device, byte NumDevice, byte[] IPAdress, int port, int sockfd, byte[] user, byte[] Pass);

        [DllImport("smartliving.dll", CharSet = CharSet.Ansi, SetLastError = true, CallingConvention = CallingConvention.Cdecl)]
        static extern int sl_net_no_block(int Socket);

        [DllImport("transfer.dll", CharSet = CharSet.Ansi, SetLastError = true, CallingConvention = CallingConvention.Cdecl)]
        static extern void imposta_modem(int quale);

        [DllImport("transfer.dll", CharSet = CharSet.Ansi, SetLastError = true, CallingConvention = CallingConvention.Cdecl)]
        static extern int open_w(byte[] IPAdress, byte[] pass, int port);

        [DllImport("transfer.dll", CharSet = CharSet.Ansi, SetLastError = true, CallingConvention = CallingConvention.Cdecl)]
        static extern int close_w();

        [DllImport("transfer.dll", CharSet = CharSet.Ansi, SetLastError = true, CallingConvention = CallingConvention.Cdecl)]
        static extern int read_w(byte[] Punt, int AddrStart, int Num, byte Device, byte NumDevice, byte encrypt_in, byte encrypt_out, byte Times);

        [DllImport("transfer.dll", CharSet = CharSet.Ansi, SetLastError = true, CallingConvention = CallingConvention.Cdecl)]
        static extern int write_w(byte[] Punt, int AddrStart, int Num, byte Device, byte NumDevice, byte encrypt_in, byte encrypt_out, byte Times);

        [DllImport("transfer.dll", CharSet = CharSet.Ansi, SetLastError = true, CallingConvention = CallingConvention.Cdecl)]
        static extern byte read_rec(byte[] Punt, int AddrStart, int Num, byte Device, byte NumDev, byte seriale, byte codifica_in, byte codifica_out);

        [DllImport("transfer.dll", CharSet = CharSet.Ansi, SetLastError = true, CallingConvention = CallingConvention.Cdecl)]
        static extern byte write_rec(byte[] Punt, int AddrStart, int Num, byte Device, byte NumDev, byte seriale, byte codifica_in, byte codifica_out);

        [DllImport("transfer.dll", CharSet = CharSet.Ansi, SetLastError = true, CallingConvention = CallingConvention.Cdecl)]
        static extern byte read_w_rec(byte[] Punt, int AddrStart, int Num, byte device, byte NumDev, byte codifica_in, byte codifica_out);

        [DllImport("transfer.dll", CharSet = CharSet.Ansi, SetLastError = true, CallingConvention = CallingConvention.Cdecl)]
        static extern byte write_w_rec(byte[] Punt, int AddrStart, int Num, byte device, byte NumDev, byte codifica_in, byte codifica_out);

        [DllImport("smartliving.dll", CharSet = CharSet.Ansi, SetLastError = true, CallingConvention = CallingConvention.Cdecl)]
        static extern int net_sl_read_rec(byte[] Punt, int AddrStart, int Num, byte Device, byte NumDevice, byte[] IPAdress, int port, int sockfd, byte[] user, byte[] Pass);

        [DllImport("smartliving.dll", CharSet = CharSet.Ansi, SetLastError = true, CallingConvention = CallingConvention.Cdecl)]
        static extern int net_sl_write_rec(byte[] Punt, int AddrStart, int Num, byte Device, byte NumDevice, byte[] IPAdress, int port, int sockfd, byte[] user, byte[] Pass);

        [DllImport("transfer.dll", CharSet = CharSet.Ansi, SetLastError = true, CallingConvention = CallingConvention.Cdecl)]
        static extern byte write_sl(byte[] punt, int addr_start, int num, byte device, byte num_dev, byte seriale, byte modem, int pacchetto);

        [DllImport("transfer.dll", CharSet = CharSet.Ansi, SetLastError = true, CallingConvention = CallingConvention.Cdecl)]
        static extern byte read_sl(byte[] punt, int addr_start, int num, byte device, byte num_dev, byte seriale, byte modem, int pacchetto);

        [DllImport("transfer.dll", CharSet = CharSet.Ansi, SetLastError = true, CallingConvention = CallingConvention.Cdecl)]
        static extern byte equazione_to_eeprom(string stringa, byte[] vettore);

        [DllImport("transfer.dll", CharSet = CharSet.Ansi, SetLastError = true, CallingConvention = CallingConvention.Cdecl)]
        static extern byte eeprom_to_equazione(byte[] vettore, byte[] stringa);

        [DllImport("smartliving.dll", CharSet = CharSet.Ansi, SetLastError = true, CallingConvention = CallingConvention.Cdecl)]
        static extern int net_sl_read_nexus(byte[] Punt, int AddrStart, int Num, byte Device, byte NumDevice, byte[] IPAdress, int port, int sockfd, byte[] user, byte[] Pass);

        [DllImport("smartliving.dll", CharSet = CharSet.Ansi, SetLastError = true, CallingConvention = CallingConvention.Cdecl)]
        static extern int net_sl_write_nexus(byte[] Punt, int AddrStart, int Num, byte Device, byte NumDevice, byte[] IPAdress, int port, int sockfd, byte[] user, byte[] Pass);

        [DllImport("transfer.dll", CharSet = CharSet.Ansi, SetLastError = true, CallingConvention = CallingConvention.Cdecl)]
        static extern int read_w_nexus(byte[] punt, int addr_start, int num, byte device, byte num_dev, byte codifica_in, byte codifica_out);

        [DllImport("transfer.dll", CharSet = CharSet.Ansi, SetLastError = true, CallingConvention = CallingConvention.Cdecl)]
        static extern int write_w_nexus(byte[] punt, int addr_start, int num, byte device, byte num_dev, byte codifica_in, byte codifica_out);

        [DllImport("transfer.dll", CharSet = CharSet.Ansi, SetLastError = true, CallingConvention = CallingConvention.Cdecl)]
        static extern int read_sl_gprs(byte[] Punt, int addr_start, int num, byte device, byte num_dev, byte codifica_in, byte codifica_out, byte tentativi, byte progress_bar_enable);

        [DllImport("transfer.dll", CharSet = CharSet.Ansi, SetLastError = true, CallingConvention = CallingConvention.Cdecl)]
        static extern int write_sl_gprs(byte[] Punt, int addr_start, int num, byte device, byte num_dev, byte codifica_in, byte codifica_out, byte tentativi, byte progress_bar_enable);

        [DllImport("transfer.dll", CharSet = CharSet.Ansi, SetLastError = true, CallingConvention = CallingConvention.Cdecl)]
        static extern byte server_status_sl_gprs();

        [DllImport("transfer.dll", CharSet = CharSet.Ansi, SetLastError = true, CallingConvention = CallingConvention.Cdecl)]
        static extern int read_sl_gprs_rec(byte[] Punt, int addr_start, int num, byte device, byte num_dev, byte codifica_in, byte codifica_out, byte tentativi, byte progress_bar_enable);

        [DllImport("transfer.dll", CharSet = CharSet.Ansi, SetLastError = true, CallingConvention = CallingConvention.Cdecl)]
        static extern int write_sl_gprs_rec(byte[] Punt, int addr_start, int num, byte device, byte num_dev, byte codifica_in, byte codifica_out, byte tentativi, byte progress_bar_enable);

        [DllImport("transfer.dll", CharSet = CharSet.Ansi, SetLastError = true, CallingConvention = CallingConvention.Cdecl)]
        static extern int read_sl_gprs_nexus(byte[] Punt, int addr_start, int num, byte device, byte num_dev, byte codifica_in, byte codifica_out, byte tentativi, byte progress_bar_enable);

        [DllImport("transfer.dll", CharSet = CharSet.Ansi, SetLastError = true, CallingConvention = CallingConvention.Cdecl)]
        static extern int write_sl_gprs_nexus(byte[] Punt, int addr_start, int num, byte device, byte num_dev, byte codifica_in, byte codifica_out, byte tentativi, byte progress_bar_enable);

        [DllImport("transfer.dll", CharSet = CharSet.Ansi, SetLastError = true, CallingConvention = CallingConvention.Cdecl)]
        static extern byte write_seriale(byte[] Punt, int addr_start, int num, byte device, byte num_dev, byte seriale, byte modem, int pacchetto, byte tentativi, UInt32 forza_popup);

        [DllImport("transfer.dll", CharSet = CharSet.Ansi, SetLastError = true, CallingConvention = CallingConvention.Cdecl)]
        static extern byte read_seriale(byte[] Punt, int addr_start, int num, byte device, byte num_dev, byte seriale, byte modem, int pacchetto, byte tentativi, UInt32 forza_popup);

        [DllImport("transfer.dll", CharSet = CharSet.Ansi, SetLastError = true, CallingConvention = CallingConvention.Cdecl)]
        static extern int probe_serial_speed(byte seriale, byte versione);

		[DllImport("smartliving.dll", CharSet = CharSet.Ansi, SetLastError = true, CallingConvention = CallingConvention.Cdecl)]
        static extern int net_sl_read_video(byte[] Punt, byte[] Opt, byte id, byte[] IPAdress, int port, int sockfd, byte[] user, byte[] Pass);



        [DllImport("smartliving.dll", CharSet = CharSet.Ansi, SetLastError = true, CallingConvention = CallingConvention.Cdecl)]
        static extern int net_sl_open_brirolix(byte[] IPAdress, int port, byte[] user, byte[] Pass);

        [DllImport("smartliving.dll", CharSet = CharSet.Ansi, SetLastError = true, CallingConvention = CallingConvention.Cdecl)]
        static extern int net_sl_open_briraren(byte[] IPAdress, int port, byte[] user, byte[] Pass);

        [DllImport("transfer.dll", CharSet = CharSet.Ansi, SetLastError = true, CallingConvention = CallingConvention.Cdecl)]
        static extern int read_w_nopack(byte[] Punt, int AddrStart, int Num, byte Device, byte NumDevice, byte encrypt_in, byte encrypt_out, byte Times);

        #endregion
        

        // Pacchetto massimo di una lettura/scrittura via cloud (come per la rete, 4000 byte a transazione)
        const int MAX_SIZE_PKT_CLOUD = 4000;

        // Comandi del sensore video (stessa area comandi di CMD_*_ADDRESS)
        const int COM_VIDEO_ADDR = 0x200A;
        const int COM_VIDEO_ADDR_END = 0x200B;

        // Separatori dei profili e dei preset delle telecamere ONVIF (gli stessi della pagina ONVIF)
        const string Separatore1 = ucConfOnvif.Separatore1;
        const string Separatore2 = ucConfOnvif.Separatore2;

        // Terzo argomento di MessaggioErrore: errore in lettura o in scrittura
        enum ERRTYPE : byte { READ_ERROR = 0, WRITE_ERROR = 1 }

        // Tipo di dispositivo riportato in InfoDevices.TipoDispositivo
        enum DevicesType : byte { TYPE_TX3 = 1, TYPE_PR = 2, TYPE_EX3 = 3 }

        // Classe di device delle letture di stato dei dispositivi sul bus (tastiere, lettori, espansioni: i device 1, 2, 3 di RiassegnaDevice)
        enum Master_Device : byte { TX = 1, PR = 2, EX = 3 }

        // Tipo di dispositivo letto nel byte 6 del blocco informazioni (0x03 e 0x0E sono gli NC mini)
        enum TipoDispositivo : byte { IN = 0x01, IR = 0x02, EX = 0x04, PGM5 = 0x05 }

        // Modelli certificati EN 50131 (DatiAnagrafici.Modello): nessuno dei modelli 0-3, le descrizioni restano al loro posto.
        enum Modelli : short { EN50131 = 4, EN50131_V14 = 5 }

        // Esito di un'operazione sul dispositivo
        enum operation_state : byte { op_done = 0, op_PH = 1 }

        // Device delle letture/scritture dell'URL cloud
        enum operation_type : byte { irl = 0 }

        // Tipi di criptazione SIA-IP (valori di LIVING_NUMTEL.CRIPTAZIONE)
        class Enums
        {
            public enum SIA_Type_Of_Crypt : byte { NO = 0, AES_128 = 1, AES_192 = 2, AES_256 = 3 }
        }


        globaldatatype.SerialTCPSettings _DatiSeriale;
        globaldatatype _datiglob;
        Map mappaRam;
        byte PortaSeriale = 0;
        byte _ShowPopup = 0;
        string[] vettapp;
        byte[] ipaddress;

        byte[] User;
        byte[] Pass;

        personalSettings _MyPers = new personalSettings();

        // Prima di scrivere verifica che nessuna area sia inserita (param.ini, COMUNICAZIONE/verifica_aree_inserite)
        public bool bVerificaAreeInserite = true;

        /// <summary>
        /// Converte un array di byte in una stringa (codepage del pannello, come MemoryCopy).
        /// </summary>
        public string MyGetString(byte[] buffer)
        {
            return System.Text.Encoding.GetEncoding("iso-8859-7").GetString(buffer);
        }

        /// <summary>
        /// Converte una porzione di un array di byte in una stringa.
        /// </summary>
        public string MyGetString(byte[] buffer, int index, int count)
        {
            return System.Text.Encoding.GetEncoding("iso-8859-7").GetString(buffer, index, count);
        }

        /// <summary>
        /// Trasforma una stringa in un array di byte.
        /// </summary>
        public byte[] MyGetBytes(string desc)
        {
            return System.Text.Encoding.GetEncoding("iso-8859-7").GetBytes(desc);
        }

        /// <summary>
        /// Trasforma una stringa in un array di byte lungo MAX_CARATTERI, completato con spazi.
        /// </summary>
        public byte[] MyGetBytes(string desc, byte MAX_CARATTERI)
        {
            byte[] strTemp1 = new byte[MAX_CARATTERI];
            byte[] strTemp2 = MyGetBytes(desc);
            for (int i = 0; i < MAX_CARATTERI; i++)
                strTemp1[i] = i < strTemp2.Length ? strTemp2[i] : (byte)32;
            return strTemp1;
        }

        void ImpostaVelocitaBus()
        {
            byte velocita = 0; // 19.200
            // Substring(0, 3) throws if Firmware is shorter than three characters. Firmware
            // starting with "6.0" selects speed code 1, and all other firmware selects 0.
            if (_cliente.Firmware.Substring(0, 3) == "6.0")
                velocita = 1; // 56.700
            // The result of the probe is kept only in a local variable, so the speed the probe
            // detects is not stored anywhere.
            int vel = probe_serial_speed(PortaSeriale, velocita);
        }

        int fd = 0;
        int porta = 0;
        // Costruttore
        public Comm(general.Tag_RAM_Globale ram, globaldatatype DatiGlobali, globaldatatype.DatiAnagrafici cliente)
        {
            _ram = ram;
            _datiglob = DatiGlobali;
			// Both constructors read the communication settings of panel type 4, as the rest of the part does.
			_DatiSeriale = DatiGlobali.CommSettings[4];
			_cliente = cliente;

            // The RAM map is built from the client's firmware and model, so addresses such as
            // kResetBus depend on these values.
            mappaRam = new Map(cliente.Firmware, _cliente.Modello);
            inizializzaParametri();
        }

        // Costruttore
        public Comm(general.Tag_RAM_Globale ram, globaldatatype DatiGlobali, ref globaldatatype.DatiAnagrafici cliente, byte ShowPopup, bool bConnessioneAGestore = false)
        {
            _ram = ram;
            _datiglob = DatiGlobali;
            _DatiSeriale = DatiGlobali.CommSettings[4];


            // The serial port is resolved only for TipoComm 0. For network links PortaSeriale
            // stays 0.
            if (_DatiSeriale.TipoComm== 0)
                PortaSeriale = ImpostaSeriale(_DatiSeriale.SerialeLocale.NumPorta);

            _cliente = cliente;
            _ShowPopup = ShowPopup;

            mappaRam = new Map(cliente.Firmware, _cliente.Modello);

            inizializzaParametri();

            // When bConnessioneAGestore is false, the caller must call ApriConnessione before any
            // network read or write.
            if(bConnessioneAGestore)
                ApriConnessione();
        }

        // Verifica il formato dell'Indirizzo IP passato
        // eseguendo la ricostruzione degli ottetti per ottenere un formato standard
        private string VerificaIndirizzoIP(string IP)
        {
            string newIP = "";
            try
            {
                string[] splitStr = IP.Split('.');
                // Text that does not split into exactly four parts, such as a host name, is
                // returned untouched.
                if(splitStr.Length == 4)
                {
                    for(int i=0;i<splitStr.Length;i++)
                    {
                        newIP += Convert.ToByte(splitStr[i]).ToString()+".";
                    }
                    // tolgo il . in finale
                    newIP = newIP.Substring(0,newIP.Length-1);
                }else
                {
                    newIP = IP;
                }
            }catch
            {
                newIP = IP;
            }
            return newIP;
        }

        // Apre la connessione 
        public void ApriConnessione()
        {
			personalSettings p = new personalSettings();
            // Does nothing when IsConnected already reports a link. Any TipoComm other than 1 or
            // 2, including 0 for the serial port, opens nothing here.
            if (!IsConnected())
            {
                switch (_DatiSeriale.TipoComm)
                {
                    case 1://Datafast
                        System.Text.Encoding enc_ascii = new System.Text.ASCIIEncoding();
                        vettapp=_DatiSeriale.IPAddress.Split(':');
                        
                        ipaddress = enc_ascii.GetBytes(VerificaIndirizzoIP(vettapp[0].Trim()));
                        User = new byte[16];
                        Pass = new byte[16];
                        // PadRight only pads, it never truncates. A user name or password longer
                        // than 16 characters therefore produces more than 16 bytes, and the
                        // 16-byte arrays allocated just above are replaced rather than filled.
                        User = enc_ascii.GetBytes(_DatiSeriale.UserNameTCP.Trim().PadRight(16, '\0'));
                        Pass = enc_ascii.GetBytes(_DatiSeriale.PasswordTCP.Trim().PadRight(16, '\0'));

                        if (vettapp.Length > 1)
                            porta = Convert.ToInt32(vettapp[1].Trim());
                        else
                            porta = 5004; // tcp_port
                        // The open is attempted only if TestPING succeeds. Otherwise fd keeps its
                        // previous value.
                        if (TestPING(vettapp[0].Trim()))
                        {
                            // The isLorvivo setting selects the open call that also sends the
                            // user name and password. The other call sends only the address and
                            // port.
                            if (p.isLorvivo) fd = net_sl_open_lorvivo(ipaddress, porta, User, Pass);
                            else if (p.isBriraRen) fd = net_sl_open_briraren(ipaddress, porta, User, Pass);
                            else if (p.isBrirolix) fd = net_sl_open_brirolix(ipaddress, porta, User, Pass);
                            else if (p.isBrirolix2) fd = net_sl_open_brirolix(ipaddress, porta, User, Pass);
                            else fd = net_sl_open(ipaddress, porta);
                        }
                        break;
                    case 2://Codify
                        #region

                        System.Text.Encoding eenc_ascii = new System.Text.ASCIIEncoding();
                        vettapp = _DatiSeriale.IPAddress.Split(':');

                        // The address is padded with NULs to 250 bytes, because open_w takes a
                        // fixed-size buffer here, while the Datafast branch passes the bare
                        // address bytes.
                        ipaddress = eenc_ascii.GetBytes(VerificaIndirizzoIP(vettapp[0].Trim()).PadRight(250, '\0'));
                        Pass = new byte[16];
                        Pass = eenc_ascii.GetBytes(_DatiSeriale.PasswordTCP.Trim().PadRight(16, '\0'));

                        if (vettapp.Length > 1)
                            porta = Convert.ToInt32(vettapp[1].Trim());
                        else
                            porta = 5004;

                        if (TestPING(vettapp[0].Trim()))
                        {
                            fd = open_w(ipaddress, Pass, porta);
                            // A non-zero result from open_w is treated as a failed open. The link
                            // is closed, the code waits one second and opens it again once, and
                            // the second result is kept in fd without a further retry.
                            if (fd != 0) //se l'apertura non va a buon fine, chiudo e rifaccio la connessione
                            {
                                close_w();
                                System.Threading.Thread.Sleep(1000);
                                fd = open_w(ipaddress, Pass, porta);
                            }
                        }
                        #endregion
                        break;
                }
            }
        }

        // Chiude la connessione
        public void ChiudiConnessione()
        {
            int bRes = 0;
            if(! IsConnected())
            {
                switch (_DatiSeriale.TipoComm)
                {
                    case 1://Datafast
                        bRes = net_sl_close(fd);
                        break;
                    case 2://Codify
                        bRes = close_w();
                        break;
                }
            }
        }


        public byte ImpostaSeriale(string seriale)
        {
            // A name that is empty or shorter than three characters shows a message and returns
            // 0xff. The bus methods check for 0xff and skip all writes when they see it.
            if (seriale == "" || seriale.Length < 3)
            {
                MessageBox.Show(myLib.StringheFunct.CercaStringa(241,_datiglob.StringheGlobali,0,true));

                return 0xff;
            }
            else
            {
                // The first three characters are skipped, so "COM3" gives 3. A bare
                // three-character name such as "COM" returns port 1. A non-numeric suffix, or a
                // number above 255, throws from Convert.ToByte.
                string testo = seriale.Substring(3);
                // Gestione del caso in cui non ho specificato il tipo.
                // Sono in configurazione seriale diretta.
                if (testo != "")
                    return System.Convert.ToByte(testo);
                else
                    return 1;
            }
        }

        // Aggiusta device quando devo gestire Prestige Lorvivo
        private void RiassegnaDevice(ref byte Device)
        {
			 personalSettings p = new personalSettings();
            // Only devices 1, 2, 3 and 7 are changed, and only when isLorvivo is set. Each is
            // shifted by 96, so device 2 becomes 98. Every other device number is left as it is.
            if (p.isLorvivo)
            {
                switch (Device)
                {
                    case 1:
                    case 2:
                    case 3:
                    case 7:
                        break;
                    default:
                        return;
                }
                Device += 96;
            }
        }

        // Apre una popup di errori
        public void MessaggioErrore(string codice, byte mess, byte lett_scr = 0)
        {
            string stringa = "";

            // Each message code selects one localized string. Codes not listed leave stringa
            // empty, and no popup is shown for them. The codice and lett_scr parameters are not
            // used.
            switch (mess)
            {
                case 2: stringa = myLib.StringheFunct.CercaStringa(78, _datiglob.StringheGlobali, 0, true);
                    break;
                case 1: stringa = myLib.StringheFunct.CercaStringa(9327, _datiglob.StringheGlobali, 0, true);
                    break;
                case 3: stringa = myLib.StringheFunct.CercaStringa(104, _datiglob.StringheGlobali, 0, true);
                    break;
                case 4: stringa = myLib.StringheFunct.CercaStringa(206, _datiglob.StringheGlobali, 0, true);
                    break;
                case 5:  stringa = myLib.StringheFunct.CercaStringa(9342, _datiglob.StringheGlobali, 102, true);
                    break;
                case 80: stringa = myLib.StringheFunct.CercaStringa(9563, _datiglob.StringheGlobali, 0, true);
                    break;
                case 6: stringa = myLib.StringheFunct.CercaStringa(9800, _datiglob.StringheGlobali, 119, true);
                    break;
                case 7: stringa = myLib.StringheFunct.CercaStringa(9823, _datiglob.StringheGlobali, 0, true);
                    break;
            }

            if (stringa != "")
                MessageBox.Show(stringa);
        }

        // Apre una popup di errori per la scrittura e decodifica delle formule
        public void MessaggioErroreEquazione(string codice, byte mess)
        {
            string stringa = "";

            // Codes 1 to 3 select variants of the same string entry. Any other code shows nothing.
            switch (mess)
            {
                case 1: stringa = myLib.StringheFunct.CercaStringa(9742, _datiglob.StringheGlobali, 100, true);
                    break;
                case 2: stringa = myLib.StringheFunct.CercaStringa(9742, _datiglob.StringheGlobali, 101, true);
                    break;
                
                case 3: stringa = myLib.StringheFunct.CercaStringa(9742, _datiglob.StringheGlobali, 102, true);
                    break;
            }

            if (stringa != "")
                MessageBox.Show(stringa);
        }


        /// <summary>
        /// Returns false without touching the link when PortaSeriale is 0xff, which is the value
        /// ImpostaSeriale returns for an invalid port name.
        /// </summary>
        public bool BloccaBus()
        {
            byte errore = 0xff;
            byte[] buffer = new byte[1];
            if (PortaSeriale != PORTA_SERIALE_NULLA)
            {
                errore = write_d_d(buffer, 1, 0x4007, 1, 0, 0, PortaSeriale, 0);

                if (errore == 0)
                {
                    // The same single-byte write to 0x4007 is issued four times in a row, and each
                    // write runs only if the previous one returned 0. The first non-zero result
                    // returns false immediately, so the bus counts as locked only after four
                    // consecutive successes.
                    errore = write_d_d(buffer, 1, 0x4007, 1, 0, 0, PortaSeriale, 0);

                    if (errore == 0)
                    {
                        errore = write_d_d(buffer, 1, 0x4007, 1, 0, 0, PortaSeriale, 0);

                        if (errore == 0)
                        {
                            errore = write_d_d(buffer, 1, 0x4007, 1, 0, 0, PortaSeriale, 0);

                            if (errore == 0)
                                return true;
                        }
                        else
                            return false;
                    }
                    else
                        return false;
                }
                else
                    return false;
            }
           
            return false;

        }

        public void SbloccaBus()
        {
            // Waits a fixed three seconds before sending the unlock write, so every call blocks
            // the calling thread, including the UI thread, for at least that long.
            System.Threading.Thread.Sleep(3000);
            byte errore = 0xff;
            byte[] buffer = new byte[1];
            if (PortaSeriale != PORTA_SERIALE_NULLA)
                errore = write_d_d(buffer, 1, 0x4008, 1, 0, 0, PortaSeriale, 0);



        }

        public void CambiaImpostazioneModem(int Mode)
        {
            // Passes the mode straight to transfer.dll. It is not remembered in this object.
            imposta_modem(Mode);
        }

        public void ResetBus()
        {
            byte errore = 0xff;
            // Two zero bytes are written to the reset address in the map for this firmware and
            // model. Nothing is done when the port is invalid, and the write result is ignored.
            byte[] buffer = new byte[2];
            if (PortaSeriale != PORTA_SERIALE_NULLA)
                errore = write_d_d(buffer, 2, mappaRam.kResetBus, 2, 0, 0, PortaSeriale, 0);
        }

        /// <summary>
        /// Sends the same reset write as ResetBus, then blocks while it polls the panel until a
        /// read succeeds.
        /// </summary>
        public void ResetBusViaRadio()
        {
            byte errore = 0xff;
            byte[] buffer = new byte[2];
            if (PortaSeriale != PORTA_SERIALE_NULLA)
                errore = write_d_d(buffer, 2, mappaRam.kResetBus, 2, 0, 0, PortaSeriale, 0);

            DateTime d1 = DateTime.Now;
            TimeSpan ts;

            // pf starts at 0xff so that, if the port is invalid, the loop below still polls until
            // its time limit instead of ending at once.
            byte pf = 0xff;

            bool ciclo = false;
            // Gives the bus three seconds after the reset write before polling starts. Each failed
            // poll then waits another two seconds before the next attempt.
            System.Threading.Thread.Sleep(3000);
            do
            {
                // The read result is the only exit signal besides the time check. The content of
                // the buffer is not examined.
                pf = read_d_d(ref buffer, 1, 0x4000, 1, 0, 0, PortaSeriale, 0);
                if (pf != 0)
                {
                    System.Threading.Thread.Sleep(2000);
                }

                ts = DateTime.Now - d1;

                // The loop ends either when the read of 0x4000 returns 0 or when this elapsed-time
                // check triggers. The check uses the total elapsed seconds of the TimeSpan and
                // compares them with 50.
                if (ts.TotalSeconds >= 50)
                {
                    ciclo = true;
                }

                if (pf == 0)
                    ciclo = true;
            } while (!ciclo);
        }

        /// <summary>
        /// Each byte is mapped directly to the char with the same code, with no character-set
        /// translation. data must hold at least length bytes, or the loop throws.
        /// </summary>
        public void byteToStr(byte[] data, int length,ref string stringa)
        {
            char[] buf = new char[length];

            stringa = "";
            for (int i = 0; i < length; i++)
            {
                buf[i] = System.Convert.ToChar(data[i]);
                stringa = stringa + buf[i].ToString();
        }


        }

        // Converte una sequenza di bytes
        //in un tipo string e mette in stringa
        public void byteToStrSlink(byte[] data, int length,ref string stringa)
        {
            stringa = MyGetString(data);
            // NUL padding from the panel's fixed-length fields is turned into spaces and then
            // trimmed from both ends. NULs inside the text become spaces that stay in the result.
            stringa = stringa.Replace('\0', ' ').Trim();

        }




	

        // Inserisce utente e password nell'URI di una telecamera (schema://utente:password@resto)
        private string AggiungiCredenzialiURL(string uri, string username, string password)
        {
            string ret = uri;
            string[] _myidx = uri.Split(new string[] { "://" }, StringSplitOptions.None);

            if (uri != "")
                if (_myidx.Length > 1)
                    ret = _myidx[0] + "://" + username + ":" + password + "@" + _myidx[1];

            return ret;
        }
	}
}
