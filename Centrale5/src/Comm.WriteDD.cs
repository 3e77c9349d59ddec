/*
 * Carries the block writes and the pre-connection checks that Comm runs against a panel. write_d_d
 * sends a buffer through the modem link when IsConnected is true. Otherwise it uses the transport
 * picked by _DatiSeriale.TipoComm, splitting large buffers and retrying with reconnects on the
 * network paths. The Verifica methods read status or option bytes through read_d_d at mappaRam
 * addresses, show a localized message when a bit refuses, and return a bool.
 * LeggiRevisioneFirmware and VerificaRevisione read the revision record, reject a mismatched
 * build, release or model, select the mappaRam layout and store a normalized version in
 * _ram.firmware. The methods share PortaSeriale, _ram, _cliente and mappaRam, and
 * VerificaStatoCentrale reads bVerificaAreeInserite, which inizializzaParametri fills from
 * param.ini.
 */
using System;
using FirebirdSql.Data.FirebirdClient;
using System.Data;
using System.Windows.Forms;
using System.Threading;
using DbManager;
using Infragistics.Win.UltraWinGrid;
using Infragistics.Win.UltraWinTree;
using Infragistics.Win;
using Infragistics.Win.UltraWinEditors;
using Talmenex.Display;
using TALMENEX.Multislider;
using Talmenex.Linear;
using Personal;
using Infragistics.Win.UltraWinTabControl;
using CrystalDecisions.Shared;
using Talmenex.LinearLR;
using System.CodeDom;
using Infragistics.Win.Misc;
using myLib;
using Infragistics;
using System.ServiceModel;
using System.ServiceModel.Discovery;
using System.Net.WebSockets;
using System.IO;
using System.Timers;
using System.Globalization;
using TalmenexOnvifCTRL_2010;
using Microsoft.VisualBasic;
using Microsoft.Web.Services3;

namespace Centrale5
{
    partial class Comm
    {
        /// <summary>
        /// Numeric device codes that are cast to int for comparison with the Device byte; in this
        /// file only DISPLAY_TASTIERA_TALMENEX (1) is compared, in the cloud write path.
        /// </summary>
        public enum DeviceType
        {
            PANEL_TALMENEX = 0,
            DISPLAY_TASTIERA_TALMENEX = 1,
            LP_16S_OUT_TALMENEX = 2,
            SCOPE_TALMENEX = 5,
            BUS_HOME_AUTOMATION_TALMENEX = 6,
            LIGHT_MAN_ON_OFF_AC_TALMENEX = 7,
            TIL_TALMENEX = 9,
            LIGHT_MAN_ON_OFF_DC_TALMENEX = 11,
            LIGHT_MAN_DIM_TALMENEX = 13,
            NUM_TALMENEX = 15,
            LIGHT_MAN_THERMAL_TALMENEX = 16,
            READER_TALMENEX = 17,
            LEAN_BIUS_TALMENEX = 29,
            LP1_TALMENEX = 48,
            PITKON_VAV_ON_OFF_TALMENEX = 69,
            PITKON_VAV_DIM_TALMENEX = 70,
            PITKON_AC_ON_OFF_TALMENEX = 71,
            PITKON_AC_DIMMER_TALMENEX = 72,
            WP_01_TALMENEX = 73,
            LP2_TALMENEX = 74,
            PIR_TALMENEX = 75,
            JOYSTIC_TALMENEX = 127
        }

        /// <summary>
        /// Sentinel value of PortaSeriale. At this value the status checks return false without
        /// issuing any read.
        /// </summary>
        private const byte PORTA_SERIALE_NULLA = 255;

        /// <summary>
        /// Writes len bytes of Punt starting at panel address AddrStart and returns 0 on success or
        /// a nonzero code; Num, seriale and modem are used only on the modem and serial paths,
        /// while the network and cloud paths size the write by len.
        /// </summary>
        private byte write_d_d(byte[] Punt, int len, int AddrStart, int Num, byte Device, byte num_dev, byte seriale, byte modem = 0)
        {
            // Read only on the Ethernet path, where its flags choose the routine that reopens a
            // dropped connection.
            Personal.personalSettings _MyPers = new Personal.personalSettings();
            byte esito = 0;
            int p = 0;
            byte[] d;
            int max_size;
            int index;
            int indice = 0;
            byte j_cloud = 0;

            // Set on every call, before the transport is chosen and before any write can fail.
            _ram.WriteOnPanel = true;

            // When the modem link is up it takes priority over TipoComm, and the seriale and modem
            // arguments are replaced by ImpostaSeriale(_ram.Modem.SerialPort).
            if (IsConnected())
            {
                // _ShowPopup 0 and 1 pass 100 as the last argument and 2 passes len + 1; any other
                // value skips the write and returns the initial 0.
                switch (_ShowPopup)
                {
                    case 0:
                        esito = write_d(Punt, len, AddrStart, Num, Device, num_dev, ImpostaSeriale(_ram.Modem.SerialPort), 1, _ram.Modem.PktLen, _ram.Modem.Tentativi, 100);
                        break;
                    case 1:
                        esito = write_d(Punt, len, AddrStart, Num, Device, num_dev, ImpostaSeriale(_ram.Modem.SerialPort), 1, _ram.Modem.PktLen, _ram.Modem.Tentativi, 100);
                        break;
                    case 2:
                        // With len = 300 the last argument becomes 301.
                        esito = write_d(Punt, len, AddrStart, Num, Device, num_dev, ImpostaSeriale(_ram.Modem.SerialPort), 1, _ram.Modem.PktLen, _ram.Modem.Tentativi, Convert.ToUInt32(len + 1));//forza popup di scrittura
                        break;
                }
            }
            else
            {
                myLib.MyCloud MyCloud = new myLib.MyCloud();

                // A TipoComm value other than 0 to 4 writes nothing and returns 0.
                switch (_DatiSeriale.TipoComm)
                {
                    case 0:
                        // The bus speed is set again before every serial write.
                        ImpostaVelocitaBus();
                        // On this path popup 1 passes 100, while popups 0 and 2 pass len + 1.
                        switch (_ShowPopup)
                        {
                            case 0:
                                esito = write_seriale(Punt, AddrStart, Num, Device, num_dev, seriale, modem, _ram.Modem.PktLen, _ram.Modem.Tentativi, Convert.ToUInt32(len + 1));
                                break;
                            case 1:
                                esito = write_seriale(Punt, AddrStart, Num, Device, num_dev, seriale, modem, _ram.Modem.PktLen, _ram.Modem.Tentativi, 100);
                                break;
                            case 2:
                                esito = write_seriale(Punt, AddrStart, Num, Device, num_dev, seriale, modem, _ram.Modem.PktLen, _ram.Modem.Tentativi, Convert.ToUInt32(len + 1));
                                break;

                        }
                        break;
                    case 1:
                        try
                        {
                            // Device is passed by ref, so any reassignment applies to every chunk
                            // written below.
                            RiassegnaDevice(ref Device);

                            // A buffer of exactly 4000 bytes still takes the single-write branch.
                            // With len = 9000: nPack = 2 and rest = 1000, so chunks go to
                            // AddrStart and AddrStart + 4000, and the tail goes to AddrStart +
                            // 8000.
                            if (len > 4000)//la ram non puo' essere inviata con una unica scrittura
                            {
                                max_size = 4000; //dimensione massima di ogni pacchetto per ETHERNET
                                int nPack = len / max_size;
                                int rest = len % max_size;


                                for (index = 0; index < nPack; index++)
                                {
                                    // Each chunk is copied into a fresh array because net_sl_write
                                    // takes a buffer that starts at offset 0.
                                    d = new byte[max_size];
                                    for (int j = 0; j < max_size; j++)
                                    {
                                        d[j] = Punt[index * max_size + j];
                                    }

                                    indice = AddrStart + index * max_size;
                                    esito = 0xFF;
                                    p = -1;
                                    j_cloud = 0;

                                    // A failed write closes fd, waits 300 ms and reopens into the
                                    // shared fd field, so later chunks and later calls reuse the
                                    // new handle. j_cloud goes up twice on each failed pass, so a
                                    // full chunk gets at most two attempts (0, 2, 4).
                                    while (p < 0 && j_cloud < 4)
                                    {
                                        p = net_sl_write(d, indice, max_size, Device, num_dev, ipaddress, porta, fd, User, Pass);

                                        if (p < 0)
                                        {
                                            net_sl_close(fd);
                                            Thread.Sleep(300);
                                            // The personalSettings flags are tested in order and
                                            // the first one set picks a variant open routine that
                                            // also takes User and Pass; with none set, net_sl_open
                                            // gets only the address and port.
                                            if (_MyPers.isLorvivo)
                                                fd = net_sl_open_lorvivo(ipaddress, porta, User, Pass);
                                            else
                                                if (_MyPers.isBriraRen)
                                                    fd = net_sl_open_briraren(ipaddress, porta, User, Pass);
                                                else
                                                    if (_MyPers.isBrirolix)
                                                        fd = net_sl_open_brirolix(ipaddress, porta, User, Pass);
                                                    else
                                                        if (_MyPers.isBrirolix2)
                                                            fd = net_sl_open_brirolix(ipaddress, porta, User, Pass);
                                                        else
                                                            fd = net_sl_open(ipaddress, porta);
                                            j_cloud++;
                                        }
                                        j_cloud++;
                                    }

                                    // A chunk that exhausts its attempts returns 1 at once;
                                    // earlier chunks stay written and later ones are never sent.
                                    if (p < 0)
                                        return 1;
                                    else
                                        esito = 0;
                                }

                                // After the loop, index equals nPack, so the tail starts at nPack
                                // * max_size. With len = 9000 it copies Punt[8000] to Punt[8999].
                                // With len = 8000, rest is 0 and no tail is sent.
                                if (rest > 0)
                                {
                                    d = new byte[rest];
                                    for (int j = 0; j < rest; j++)
                                    {
                                        d[j] = Punt[index * max_size + j];
                                    }

                                    indice = AddrStart + index * max_size;
                                    esito = 0xFF;
                                    p = -1;
                                    j_cloud = 0;
                                    // Here j_cloud rises once per failure, so the tail gets up to
                                    // four attempts.
                                    while (p < 0 && j_cloud < 4)
                                    {
                                        p = net_sl_write(d, indice, rest, Device, num_dev, ipaddress, porta, fd, User, Pass);

                                        if (p < 0)
                                        {
                                            net_sl_close(fd);
                                            Thread.Sleep(300);
                                            if (_MyPers.isLorvivo)
                                                fd = net_sl_open_lorvivo(ipaddress, porta, User, Pass);
                                            else
                                                if (_MyPers.isBriraRen)
                                                    fd = net_sl_open_briraren(ipaddress, porta, User, Pass);
                                                else
                                                    if (_MyPers.isBrirolix)
                                                        fd = net_sl_open_brirolix(ipaddress, porta, User, Pass);
                                                    else
                                                        if (_MyPers.isBrirolix2)
                                                            fd = net_sl_open_brirolix(ipaddress, porta, User, Pass);
                                                        else
                                                            fd = net_sl_open(ipaddress, porta);
                                            j_cloud++;
                                        }
                                    }
                                    // A failed tail yields 1, and so does a failed full chunk
                                    // above, so the caller sees the same code either way.
                                    if (p < 0)
                                        esito = 1;
                                    else
                                        esito = 0;
                                }
                            }
                            else //pacchetto inferiore a 4000 byte
                            {
                                esito = 0xFF;
                                p = -1;
                                j_cloud = 0;


                                // j_cloud rises once per failed pass, giving up to four attempts,
                                // each after a close, a 300 ms pause and a reopen.
                                while (p < 0 && j_cloud < 4) //PROVA SCRITTURA PER NUMERO TOTALE TENTATIVI PARI
                                {

                                    p = net_sl_write(Punt, AddrStart, len, Device, num_dev, ipaddress, porta, fd, User, Pass);
                                    if (p < 0)
                                    {
                                        net_sl_close(fd);
                                        Thread.Sleep(300);
                                        if (_MyPers.isLorvivo)
                                            fd = net_sl_open_lorvivo(ipaddress, porta, User, Pass);
                                        else
                                            if (_MyPers.isBriraRen)
                                            fd = net_sl_open_briraren(ipaddress, porta, User, Pass);
                                        else
                                            if (_MyPers.isBrirolix)
                                            fd = net_sl_open_brirolix(ipaddress, porta, User, Pass);
                                        else
                                            if (_MyPers.isBrirolix2)
                                            fd = net_sl_open_brirolix(ipaddress, porta, User, Pass);
                                        else
                                            fd = net_sl_open(ipaddress, porta);
                                        j_cloud++;
                                    }

                                }
                                if (p < 0)
                                    esito = 1;
                                else
                                    esito = 0;

                            }
                        }
                        catch
                        {
                            // Any exception in splitting, writing or reopening becomes code 1.
                            esito = 1;
                        }
                        break;
                    case 2:
                        try
                        {
                            byte codifica_in;
                            byte codifica_out;
                            // The pair is chosen only by SecureSI and is passed unchanged to
                            // write_w; with any other SecureSI value both bytes are zero.
                            if (_DatiSeriale.SecureSI == 1) { codifica_in = 0x4B; codifica_out = 0xD9; }//ssl/ssh
                            else { codifica_in = 0x00; codifica_out = 0x00; }

                            p = -1;
                            esito = 0xFF;
                            j_cloud = 0;


                            // Up to two attempts. Between them close_w, a 200 ms pause and open_w
                            // with Pass and porta refresh fd.
                            while (p < 0 && j_cloud < 2)
                            {
                                p = write_w(Punt, AddrStart, len, Device, num_dev, codifica_in, codifica_out, 4);
                                if (p < 0)
                                {
                                    close_w();
                                    Thread.Sleep(200);
                                    fd = open_w(ipaddress, Pass, porta);
                                    j_cloud++;
                                }
                            }
                            if (p < 0)
                                esito = 1;
                            else
                                esito = 0;
                        }
                        catch
                        {
                            esito = 1;
                        }
                        break;
                    case 3:
                        try
                        {
                            byte codifica_in;
                            byte codifica_out;
                            // Chosen the same way as on the write_w path.
                            if (_DatiSeriale.SecureSI == 1) { codifica_in = 0x4B; codifica_out = 0xD9; }//ssl/ssh
                            else { codifica_in = 0x00; codifica_out = 0x00; }

                           

                            p = -1;
                            esito = 0xFF;
                            j_cloud = 0;

                            // Up to two attempts with only a 200 ms pause between them; nothing is
                            // closed or reopened.
                            while (p < 0 && j_cloud < 2)
                            {
                                // The last argument is 0 only when _ShowPopup is 2, and 1 for
                                // every other value.
                                if (_ShowPopup != 2)
                                    p = write_sl_gprs(Punt, AddrStart, len, Device, num_dev, codifica_in, codifica_out, 4, 1);
                                else
                                    p = write_sl_gprs(Punt, AddrStart, len, Device, num_dev, codifica_in, codifica_out, 4, 0);

                                if (p < 0)
                                {
                                    Thread.Sleep(200);
                                    j_cloud++;
                                }
                            }
                            if (p < 0)
                                esito = 1;
                            else
                                esito = 0;

                        }
                        catch
                        {
                            // Any exception becomes 1, as on the other network paths.
                            esito = 1;
                        }
                        break;

                    case 4: // CLOUD
                        // The reassignment comes before the device comparison, so the comparison
                        // sees the reassigned value.
                        RiassegnaDevice(ref Device);

                        System.String strArr = "";
                        // Only device code 1 gets a code string. It is computed once from num_dev
                        // and the starting address of the whole buffer, and reused for every
                        // chunk; for other devices strArr stays empty.
                        if (Device == (int)DeviceType.DISPLAY_TASTIERA_TALMENEX)
                        {
                            strArr = CalcolaCodiceDispositivo("W", num_dev, AddrStart);
                        }



                        // Splitting works as on the Ethernet path but by MAX_SIZE_PKT_CLOUD and
                        // with one call per chunk. HandleCloud goes by ref, so a handle replaced
                        // by one call is what the next chunk uses.
                        if (len > MAX_SIZE_PKT_CLOUD)  //pacchetto superiore a quello massimo consentito
                        {
                            int nPack = len / MAX_SIZE_PKT_CLOUD;
                            int rest = len % MAX_SIZE_PKT_CLOUD;


                            for (index = 0; index < nPack; index++)
                            {
                                d = new byte[MAX_SIZE_PKT_CLOUD];
                                for (int j = 0; j < MAX_SIZE_PKT_CLOUD; j++)
                                {
                                    d[j] = Punt[index * MAX_SIZE_PKT_CLOUD + j];
                                }

                                indice = AddrStart + index * MAX_SIZE_PKT_CLOUD;
                                p = -1;
                                j_cloud = 0;

                                //ciclo di tentativi
                                esito = MyCloud.write_d(_MyPers.centrale5_Url_Api_Cloud, _MyPers.centrale5_Url_Data_Cloud, d, indice, MAX_SIZE_PKT_CLOUD, Device, num_dev, _DatiSeriale.IDCentraleCloud, ref _datiglob.CommSettings[4].HandleCloud, _datiglob.ClientIDCloud, _datiglob.TokenCloud[_DatiSeriale.UserNameCloud], strArr);
                                // The first nonzero result stops the sequence and is returned;
                                // later chunks are not sent.
                                if (esito != 0)
                                    return esito;
                            }

                            // The tail's result is what write_d_d returns, since every earlier
                            // chunk returned 0.
                            if (rest > 0)
                            {
                                d = new byte[rest];
                                for (int j = 0; j < rest; j++)
                                {
                                    d[j] = Punt[index * MAX_SIZE_PKT_CLOUD + j];
                                }

                                indice = AddrStart + index * MAX_SIZE_PKT_CLOUD;
                                p = -1;
                                j_cloud = 0;

                                //ciclo di tentativi
                                esito = MyCloud.write_d(_MyPers.centrale5_Url_Api_Cloud, _MyPers.centrale5_Url_Data_Cloud, d, indice, rest, Device, num_dev, _DatiSeriale.IDCentraleCloud, ref _datiglob.CommSettings[4].HandleCloud, _datiglob.ClientIDCloud, _datiglob.TokenCloud[_DatiSeriale.UserNameCloud], strArr);
                            }
                        }
                        else //pacchetto inferiore a 700 byte
                        {
                            // A buffer of at most MAX_SIZE_PKT_CLOUD bytes goes in one call; the
                            // token is looked up in TokenCloud by the configured cloud user name.
                            p = -1;
                            esito = 0;
                            esito = MyCloud.write_d(_MyPers.centrale5_Url_Api_Cloud, _MyPers.centrale5_Url_Data_Cloud, Punt, AddrStart, len, Device, num_dev, _DatiSeriale.IDCentraleCloud, ref _datiglob.CommSettings[4].HandleCloud, _datiglob.ClientIDCloud, _datiglob.TokenCloud[_DatiSeriale.UserNameCloud], strArr);
                        }

                        break;
                }
            }
            // 0 means success. The network paths return 1 on failure, and the modem, serial and
            // cloud paths pass on their callee's code.
            return esito;
        }

        /// <summary>
        /// Reads the COMUNICAZIONE section of param.ini in the working directory and sets
        /// bVerificaAreeInserite from its verifica_aree_inserite key.
        /// </summary>
        private void inizializzaParametri()
        {
            string pathCurr = Directory.GetCurrentDirectory();
            string out_parametro = "";
            // With no file the method returns at once and bVerificaAreeInserite keeps its previous
            // value.
            if (!File.Exists(pathCurr + @"\param.ini"))
                return;
            aejw.cIni cIni = new aejw.cIni(pathCurr + @"\param.ini");
            // Starts empty; ReadSections replaces it through ref with the section names found in
            // the file.
            System.Array secs = new System.Array[0];//array di supporto
            cIni.ReadSections(ref secs);
            for (int i = 0; i < secs.Length; i++)
            {
                //verifica della sezione comunicazione
                if (secs.GetValue(i).ToString() == ("COMUNICAZIONE"))
                {
                    general.LeggiValoriParametri("verifica_aree_inserite", ref out_parametro, cIni, "COMUNICAZIONE");
                    // Only the exact string "1" enables the check; values such as "true" or " 1"
                    // leave it off.
                    bVerificaAreeInserite = (out_parametro == "1") ? true : false;
                }
            }
        }

        //ritorna true se la centrale non risulta in allarme o in risveglio da totale
        public bool VerificaStatoCentrale()
        {
            Personal.personalSettings _MyPers = new Personal.personalSettings();
            byte esito;
            byte[] stato_centrale = new byte[2];

            // With no port set, nothing is read and the check fails without any message.
            if (PortaSeriale == PORTA_SERIALE_NULLA) return false;

            // Reads two bytes at stato_centrale. Only the second byte is inspected.
            esito = read_d_d(ref stato_centrale, 2, mappaRam.stato_centrale, 2, 0, 0, PortaSeriale, 0);
            if (esito == 0)
            {
                // Bit 6 is tested before the area check, so when it is set the refusal message
                // 9396 is shown whatever the area state.
                if (myLib.general.IsBitSet(stato_centrale[1], 6))
                {
                    MessageBox.Show(myLib.StringheFunct.CercaStringa(9396, _datiglob.StringheGlobali, 0, true));
                    return false;
                }

                else
                {
                    // The area test runs only when param.ini enabled it, and then bit 3 must be
                    // set for the check to pass.
                    if (bVerificaAreeInserite)
                    {
                        if (!myLib.general.IsBitSet(stato_centrale[1], 3))
                        {
                            MessageBox.Show(myLib.StringheFunct.CercaStringa(9398, _datiglob.StringheGlobali, 0, true));
                            return false;
                        }
                    }
                    return true;
                }
            }
            else //errore in lettura
            {
                // Each check passes its own tag to MessaggioErrore, so a read error shows which
                // check raised it.
                MessaggioErrore("{0x0033}", esito, 0);
                return false;
            }
        }

        /// <summary>
        /// Returns bit 2 of the one-byte user options and warns when it is clear; unlike the state
        /// checks, it does not test PortaSeriale against the sentinel first.
        /// </summary>
        public bool VerificaTeleassistenza()
        {
            bool TELEASSISTENZA_ABIL = false;
            byte esito = 0;
            byte[] opzioni_utente = new byte[1];
            esito = read_d_d(ref opzioni_utente, 1, mappaRam.user_options, 1, 0, 0, PortaSeriale, 0);
            if (esito == 0)
            {
                TELEASSISTENZA_ABIL = myLib.general.IsBitSet(opzioni_utente[0], 2);
                if (!TELEASSISTENZA_ABIL)//impedisce di connettersi in loco
                    MessageBox.Show(myLib.StringheFunct.CercaStringa(9766, _datiglob.StringheGlobali, 0, true));
            }
            else
            {
                // A read failure shows the same message as a cleared bit, not a MessaggioErrore
                // code.
                MessageBox.Show(myLib.StringheFunct.CercaStringa(9766, _datiglob.StringheGlobali, 0, true));
                TELEASSISTENZA_ABIL = false;
            }
            return TELEASSISTENZA_ABIL;
        }

        /// <summary>
        /// Same test as VerificaStatoCentrale without the area check; only bit 6 of the second
        /// status byte refuses.
        /// </summary>
        public bool VerificaStatoCentraleModem()
        {
            byte esito;
            byte[] stato_centrale = new byte[2];

            if (PortaSeriale == PORTA_SERIALE_NULLA) return false;

            esito = read_d_d(ref stato_centrale, 2, mappaRam.stato_centrale, 2, 0, 0, PortaSeriale, 0);
            if (esito == 0)
            {
                if (myLib.general.IsBitSet(stato_centrale[1], 6))
                {
                    MessageBox.Show(myLib.StringheFunct.CercaStringa(9396, _datiglob.StringheGlobali, 0, true));
                    return false;
                }

                else return true;
            }
            else //errore in lettura
            {
                MessaggioErrore("{0x0034}", esito, 0);
                return false;
            }
        }

        /// <summary>
        /// Refuses when bit 7 of the second status byte is set, showing message 9397.
        /// </summary>
        public bool VerificaPresenzaVox()
        {
            byte esito;
            byte[] stato_centrale = new byte[2];

            if (PortaSeriale == PORTA_SERIALE_NULLA) return false;

            esito = read_d_d(ref stato_centrale, 2, mappaRam.stato_centrale, 2, 0, 0, PortaSeriale, 0);
            if (esito == 0)
            {
                if (myLib.general.IsBitSet(stato_centrale[1], 7))
                {
                    MessageBox.Show(myLib.StringheFunct.CercaStringa(9397, _datiglob.StringheGlobali, 0, true));
                    return false;
                }

                else return true;
            }
            else //errore in lettura
            {
                MessaggioErrore("{0x0035}", esito, 0);
                return false;
            }

        }

        //ritorna true se la centrale non risulta in allarme o in risveglio da totale
        public bool VerificaStatoCentraleLogger()
        {
            byte esito;
            byte[] stato_centrale = new byte[2];

            // LeggiRevisioneFirmware calls this first. It applies the same bit 6 test as the modem
            // variant and differs only in its error tag.
            if (PortaSeriale == PORTA_SERIALE_NULLA) return false;

            esito = read_d_d(ref stato_centrale, 2, mappaRam.stato_centrale, 2, 0, 0, PortaSeriale, 0);
            if (esito == 0)
            {
                if (myLib.general.IsBitSet(stato_centrale[1], 6))
                {
                    MessageBox.Show(myLib.StringheFunct.CercaStringa(9396, _datiglob.StringheGlobali, 0, true));
                    return false;
                }

                else return true;
            }
            else //errore in lettura
            {
                MessaggioErrore("{0x0036}", esito, 0);
                return false;
            }

        }
        /// <summary>
        /// Runs the revision, state and tele-assistance checks in that order and stops at the first
        /// false; an exception from any of them becomes false with no further message.
        /// </summary>
        public bool EffettuaControlliConnessioneMoodem_TALMENEX(string releaseattuale, ref globaldef.globaldatatype.DatiAnagrafici cliente, ref UltraTabControl ActiveTab)
        {
            try
            {
                if (!VerificaRevisione(releaseattuale, ref cliente, ref ActiveTab))
                    return false;
                if (!VerificaStatoCentraleModem())
                    return false;
                if (!VerificaTeleassistenza())
                    return false;
                return true;
            }
            catch
            {
                return false;
            }
        }
        /// <summary>
        /// Same sequence as the TALMENEX variant, with the installer code check added before
        /// tele-assistance.
        /// </summary>
        public bool EffettuaControlliConnessioneMoodem_STD(string releaseattuale, ref globaldef.globaldatatype.DatiAnagrafici cliente, ref UltraTabControl ActiveTab, string CodiceInstallatore)
        {
            try
            {
                if (!VerificaRevisione(releaseattuale, ref cliente, ref ActiveTab))
                    return false;
                if (!VerificaStatoCentraleModem())
                    return false;
                // A read failure in this check returns false silently, while a wrong PIN shows
                // error 0x0041.
                if (!VerificaCodiceInstallatore(CodiceInstallatore))
                    return false;
                if (!VerificaTeleassistenza())
                    return false;
                return true;
            }
            catch
            {
                return false;
            }
        }



        /// <summary>
        /// Sets _cliente.LinguaCentrale from the panel, or leaves it at -1.
        /// </summary>
        public void CaricaLinguaCentrale()
        //carica la lingua della centrale dopo aver letto firmware
        {
            byte esito;
            byte[] lingua_nexus = new byte[2];
            byte[] sceltaLingua = new byte[1];

            // -1 remains when the firmware prefix is excluded, when either read fails, or when the
            // selector byte is neither 0 nor 1.
            _cliente.LinguaCentrale = -1;

            // The & operator evaluates all five comparisons. A Firmware string shorter than three
            // characters makes Substring throw.
            if (_cliente.Firmware.Substring(0, 3) != "1.0" & _cliente.Firmware.Substring(0, 3) != "2.0" & _cliente.Firmware.Substring(0, 3) != "2.1" & _cliente.Firmware.Substring(0, 3) != "3.0" & _cliente.Firmware.Substring(0, 3) != "4.0")
            {
                esito = read_d_d(ref lingua_nexus, 2, mappaRam.k_lingua_nexus, 2, 0, 0, PortaSeriale, 0);
                if (esito == 0)
                {
                    esito = read_d_d(ref sceltaLingua, 1, mappaRam.lingua, 1, 0, 0, PortaSeriale, 0);
                    if (esito == 0)
                    {
                        // With lingua_nexus = {3, 7}, a selector of 0 gives 3 and a selector of 1
                        // gives 7.
                        if (sceltaLingua[0] == 0)
                            _cliente.LinguaCentrale = lingua_nexus[0];
                        else if (sceltaLingua[0] == 1)
                            _cliente.LinguaCentrale = lingua_nexus[1];
                    }
                }
            }
        }

        /// <summary>
        /// Validates the panel's revision record against this software and the client record, loads
        /// the matching RAM map and, when the installer check applies off the modem link, verifies
        /// the installer PIN and loads the panel language.
        /// </summary>
        public bool LeggiRevisioneFirmware(string releaseattuale, ref globaldef.globaldatatype.DatiAnagrafici cliente, string pinInstallatore, bool logger, ref UltraTabControl ActiveTab)
        {
            Personal.personalSettings _MyPers = new Personal.personalSettings();
            byte[] rev = new byte[mappaRam.MAX_STRUCT_REVISION];
            byte[] codice = new byte[6];
            string firmware = "";
            byte esito;
            string pin = "";
            byte modello = 255;
            bool enable_inst;

            // The state check already covers the sentinel port, so a panel with bit 6 set stops
            // before the revision record is read.
            if (!VerificaStatoCentraleLogger()) return false;

            if (PortaSeriale == PORTA_SERIALE_NULLA) return false;

            try
            {
                // The record is read at k_revision, before the RAM map for this revision is
                // selected below.
                esito = read_d_d(ref rev, mappaRam.MAX_STRUCT_REVISION, mappaRam.k_revision, mappaRam.MAX_STRUCT_REVISION, 0, 0, PortaSeriale, 0);
                if (esito == 0)
                {
                    //converte le informazioni di revisione firmware da hex a ascii

                    byteToStr(rev, (byte)mappaRam.MAX_STRUCT_REVISION, ref firmware);
                    // The first four characters are replaced with their DecodificaVersioneFW form,
                    // and every check below reads this rewritten string.
                    firmware = myLib.general.DecodificaVersioneFW(_MyPers, firmware.Substring(0, 4)) + " " + firmware.Substring(5);//controllo se FW per macchine speciali


                    // An "S" build is accepted only when ISVALROTRASOFTWARE is true. Every other
                    // build is accepted only when it is false.
                    if (firmware.Substring(11, 1) == "S")
                    {
                        // The refusal message shows the version passed through CodificaVersioneFW,
                        // followed by the record from position 5 on.
                        if (!(general.ISVALROTRASOFTWARE))
                        {
                            MessageBox.Show(myLib.StringheFunct.CercaStringa(140, _datiglob.StringheGlobali, 0, true) + " " + myLib.general.CodificaVersioneFW(_MyPers, firmware.Substring(0, 4), cliente.TipoCentrale) + " " + firmware.Substring(5));
                            return false;
                        }
                    }
                    else 
                    {
                        if (general.ISVALROTRASOFTWARE)
                        {
                            MessageBox.Show(myLib.StringheFunct.CercaStringa(140, _datiglob.StringheGlobali, 0, true) + " " + myLib.general.CodificaVersioneFW(_MyPers, firmware.Substring(0, 4), cliente.TipoCentrale) + " " + firmware.Substring(5));
                            return false;
                        }
                    }

                        // A fixed '.' separator keeps the parse independent of the machine's
                        // culture: "2.10" parses to 2.1.
                        NumberFormatInfo provider = new NumberFormatInfo();
                    provider.NumberDecimalSeparator = ".";

                    double rev_attuale = Double.Parse(firmware.Substring(0, 4), provider);

                    // A one-character release is widened before comparison: "3" becomes "3." and
                    // then "3.00".
                    if (releaseattuale.Length == 1)
                    {
                        releaseattuale = releaseattuale + ".";
                        releaseattuale = releaseattuale.PadRight(4, '0');
                    }
                    // Only the first three characters are compared, so firmware "3.05" passes
                    // against release "3.00" and fails against "2.10".
                    if (firmware.Substring(0, 3) != releaseattuale.Substring(0, 3))
                    {
                        MessageBox.Show(myLib.StringheFunct.CercaStringa(140, _datiglob.StringheGlobali, 0, true) + " " + myLib.general.CodificaVersioneFW(_MyPers, firmware.Substring(0, 4), cliente.TipoCentrale) + " " + firmware.Substring(5));
                        return false;
                    }

                    //assegna mappa ram in base alla revisione firmware
                    if (rev_attuale >= Double.Parse(REV_10, provider) && rev_attuale <= Double.Parse(REV_109, provider))
                    {
                        mappaRam.InizializzaRam_1_00(_cliente.Modello);
                    }
                    // Each range test stands on its own, with bounds taken from the REV_
                    // constants; a revision in none of the ranges leaves mappaRam as it was set
                    // before.
                    if (rev_attuale >= Double.Parse(REV_20, provider) && rev_attuale <= Double.Parse(REV_209, provider))
                    {
                        mappaRam.InizializzaRam_2_00(_cliente.Modello);
                    }
                    if (rev_attuale >= Double.Parse(REV_21, provider) && rev_attuale <= Double.Parse(REV_219, provider))
                    {
                        mappaRam.InizializzaRam_2_10(_cliente.Modello);
                    }
                    if (rev_attuale >= Double.Parse(REV_30, provider) && rev_attuale <= Double.Parse(REV_309, provider))
                    {
                        mappaRam.InizializzaRam_3_00(_cliente.Modello);
                    }
                    if (rev_attuale >= Double.Parse(REV_40, provider) && rev_attuale <= Double.Parse(REV_409, provider))
                    {
                        mappaRam.InizializzaRam_4_00(_cliente.Modello);
                    }
                    if (rev_attuale >= Double.Parse(REV_50, provider) && rev_attuale <= Double.Parse(REV_509, provider))
                    {
                        mappaRam.InizializzaRam_5_00(_cliente.Modello);
                    }

                    // The double is turned back into a string with any comma replaced by '.', then
                    // padded to four characters: 2.1 gives "2.10" and 3 gives "3.00"; "2.15" stays
                    // as it is.
                    _ram.firmware = Convert.ToString(rev_attuale).Replace(',', '.');
                    if (_ram.firmware.Length == 1)
                    {
                        _ram.firmware = _ram.firmware + ".";
                        _ram.firmware = _ram.firmware.PadRight(4, '0');
                    }
                    if (_ram.firmware.Length == 3)
                    {
                        _ram.firmware = _ram.firmware.PadRight(4, '0');
                    }
                    //modificata a seconda della stringa di revisione hardware

                    if (firmware.Substring(5, 5) == "00515")
                        modello = 0;
                    // Characters 5 to 9 select the model. An unrecognized string leaves modello at
                    // 255, which fails the comparison with any client model from 0 to 3.
                    if (firmware.Substring(5, 5) == "01050")
                        modello = 1;
                    if (firmware.Substring(5, 5) == "10100")
                        modello = 2;
                    if (firmware.Substring(5, 5) == "00505")
                        modello = 3;

                    // The tab title uses cliente.Modello before the model comparison below, and
                    // adds " - " and the client name when a name is set.
                    if (cliente.Nome == "")
                        ((UltraTabControlBase)ActiveTab).SelectedTab.Text = (_datiglob.TipiCentrale[(int)cliente.TipoCentrale].nome + " " + _datiglob.TipiCentrale[(int)cliente.TipoCentrale].modello[(int)cliente.Modello] + " " + myLib.general.CodificaVersioneFW(_MyPers, _ram.firmware, cliente.TipoCentrale));
                    else
                        ((UltraTabControlBase)ActiveTab).SelectedTab.Text = (_datiglob.TipiCentrale[(int)cliente.TipoCentrale].nome + " " + _datiglob.TipiCentrale[(int)cliente.TipoCentrale].modello[(int)cliente.Modello] + " " + myLib.general.CodificaVersioneFW(_MyPers, _ram.firmware, cliente.TipoCentrale) + " - " + cliente.Nome);

                    // A model mismatch reports code 4 and stops before any PIN check.
                    if (cliente.Modello != modello)
                    {
                        MessaggioErrore("{0x0037}", 4, 0); return false;
                    }

                    if (PortaSeriale == PORTA_SERIALE_NULLA) return false;


                    enable_inst = true;
                    // This prefix test uses the stored _cliente.Firmware, not the revision just
                    // read; for the listed prefixes the installer check is always enabled.
                    if (_cliente.Firmware.Substring(0, 3) != "1.0" & _cliente.Firmware.Substring(0, 3) != "2.0" & _cliente.Firmware.Substring(0, 3) != "2.1" & _cliente.Firmware.Substring(0, 3) != "3.0" & _cliente.Firmware.Substring(0, 3) != "4.0")
                        enable_inst = IsEnableInstallatore();


                    if (enable_inst)
                    {
                        // On the modem link the method returns true here, with no PIN check and no
                        // language load.
                        if (!IsConnected())
                        {
                            // Reads the six-byte record that follows MAX_NUM_CODICI six-byte
                            // records at eep_pin_codici.
                            esito = read_d_d(ref codice, 6, mappaRam.eep_pin_codici + 6 * general.MAX_NUM_CODICI, 6, 0xFF, 0, PortaSeriale, 0);
                            if (esito == 0)
                            {


                                // Each byte other than 0xFF adds its decimal text: {1, 2, 3, 4,
                                // 0xFF, 0xFF} gives "1234", and a byte of 12 adds "12".
                                for (byte i = 0; i < 6; i++)//genera pin codice installatore dalla struttura codici
                                    if (codice[i] != 0xFF)
                                        pin = pin + codice[i].ToString();


                                if (pinInstallatore != pin)
                                {
                                    MessaggioErrore("{0x0038}", 5, 0); return false;
                                }

                                // The language is loaded only on this successful path.
                                CaricaLinguaCentrale();
                                return true;
                            }

                            else
                            {
                                MessaggioErrore("{0x0039}", esito, 0); return false;
                            }

                        }
                        else
                            return true;
                    }
                    else
                    {
                        // Reached when IsEnableInstallatore returned false.
                        MessaggioErrore("{0x0046}", 7, 0);
                        return false;
                    }
                }
                else
                {
                    MessaggioErrore("{0x0040}", esito, 0); return false;
                }
            }
            catch
            {
                // Any exception, for example from a Substring on a short record, fails the check
                // with no message.
                return false;
            }
        }

        /// <summary>
        /// Builds the installer PIN with the same rule as LeggiRevisioneFirmware and compares it
        /// with pinInstallatore. A read failure returns false without a message, and no sentinel
        /// test is made first.
        /// </summary>
        public bool VerificaCodiceInstallatore(string pinInstallatore)
        {
            byte esito;
            string pin = "";
            byte[] codice = new byte[6];


            esito = read_d_d(ref codice, 6, mappaRam.eep_pin_codici + 6 * general.MAX_NUM_CODICI, 6, 0xFF, 0, PortaSeriale, 0);
            if (esito == 0)
            {
                for (byte i = 0; i < 6; i++)//genera pin codice installatore dalla struttura codici
                    if (codice[i] != 0xFF)
                        pin = pin + codice[i].ToString();


                if (pinInstallatore != pin)
                {
                    // A mismatch reports code 5 under its own tag.
                    MessaggioErrore("{0x0041}", 5, 0); return false;
                }

                return true;
            }
            else
            {
                return false;
            }
        }

        /// <summary>
        /// Checks the revision record, the build flag and the release, loads the RAM map for 1.x to
        /// 5.0x ranges, and compares the model. It does not load the language.
        /// </summary>
        public bool VerificaRevisione(string releaseattuale, ref globaldef.globaldatatype.DatiAnagrafici cliente, ref UltraTabControl ActiveTab)
        {
            // _MyPers is used only to encode the version for the tab title.
            Personal.personalSettings _MyPers = new Personal.personalSettings();
            byte[] rev = new byte[mappaRam.MAX_STRUCT_REVISION];
            byte[] codice = new byte[6];
            string firmware = "";
            string parametri = "";
            byte modello = 0;


            // No sentinel or state check comes first; the modem check sequence runs the state
            // check after this one.
            byte esito = read_d_d(ref rev, mappaRam.MAX_STRUCT_REVISION, mappaRam.k_revision, mappaRam.MAX_STRUCT_REVISION, 0, 0, PortaSeriale, 0);
            if (esito == 0)
            {
                //converte le informazioni di revisione firmware da hex a ascii
                byteToStr(rev, (byte)mappaRam.MAX_STRUCT_REVISION, ref firmware);
                NumberFormatInfo provider = new NumberFormatInfo();
                provider.NumberDecimalSeparator = ".";
                // The parse comes before the build check, so a non-numeric prefix throws here; the
                // check sequences catch the exception and return false.
                double rev_attuale = Double.Parse(firmware.Substring(0, 4), provider);

                // Messages here show the raw record, because this method does not apply the
                // DecodificaVersioneFW rewrite.
                if (firmware.Substring(11, 1) == "S")
                {
                    if (!(general.ISVALROTRASOFTWARE))
                    {
                        MessageBox.Show(myLib.StringheFunct.CercaStringa(140, _datiglob.StringheGlobali, 0, true) + " " + firmware);
                        return false;
                    }
                }
                else
                {
                    if (general.ISVALROTRASOFTWARE)
                    {
                        MessageBox.Show(myLib.StringheFunct.CercaStringa(140, _datiglob.StringheGlobali, 0, true) + " " + firmware);
                        return false;
                    }
                }
                //verifica se la revisione è compresa nella versione di software che sta operando
                if (firmware.Substring(0, 3) != releaseattuale.Substring(0, 3))
                {
                    MessageBox.Show(myLib.StringheFunct.CercaStringa(140, _datiglob.StringheGlobali, 0, true) + " " + firmware);
                    return false;
                }
                else
                {
                    //assegna mappa ram in base alla revisione firmware
                    if (rev_attuale >= Double.Parse(REV_10, provider) && rev_attuale <= Double.Parse(REV_109, provider))
                    {
                        // The ranges and their bounds match those in LeggiRevisioneFirmware.
                        mappaRam.InizializzaRam_1_00(cliente.Modello);
                    }
                    if (rev_attuale >= Double.Parse(REV_20, provider) && rev_attuale <= Double.Parse(REV_209, provider))
                    {
                        mappaRam.InizializzaRam_2_00(_cliente.Modello);
                    }
                    if (rev_attuale >= Double.Parse(REV_21, provider) && rev_attuale <= Double.Parse(REV_219, provider))
                    {
                        mappaRam.InizializzaRam_2_10(_cliente.Modello);
                    }
                    if (rev_attuale >= Double.Parse(REV_30, provider) && rev_attuale <= Double.Parse(REV_309, provider))
                    {
                        mappaRam.InizializzaRam_3_00(_cliente.Modello);
                    }
                    if (rev_attuale >= Double.Parse(REV_40, provider) && rev_attuale <= Double.Parse(REV_409, provider))
                    {
                        mappaRam.InizializzaRam_4_00(_cliente.Modello);
                    }
                    if (rev_attuale >= Double.Parse(REV_50, provider) && rev_attuale <= Double.Parse(REV_509, provider))
                    {
                        mappaRam.InizializzaRam_5_00(_cliente.Modello);
                    }

                    // Normalized as in LeggiRevisioneFirmware: 2.1 gives "2.10".
                    _ram.firmware = Convert.ToString(rev_attuale).Replace(',', '.');
                    if (_ram.firmware.Length == 1)
                    {
                        _ram.firmware = _ram.firmware + ".";
                        _ram.firmware = _ram.firmware.PadRight(4, '0');
                    }
                    if (_ram.firmware.Length == 3)
                    {
                        _ram.firmware = _ram.firmware.PadRight(4, '0');
                    }
                    //modificata a seconda della stringa di revisione hardware
                    if (firmware.Substring(5, 5) == "00515")
                        modello = 0;
                    // An unrecognized hardware string leaves modello at 0 here, so it passes for a
                    // client whose model is 0.
                    if (firmware.Substring(5, 5) == "01050")
                        modello = 1;
                    if (firmware.Substring(5, 5) == "10100")
                        modello = 2;
                    if (firmware.Substring(5, 5) == "00505")
                        modello = 3;

                    if (cliente.Nome == "")
                        ((UltraTabControlBase)ActiveTab).SelectedTab.Text = (_datiglob.TipiCentrale[(int)cliente.TipoCentrale].nome + " " + _datiglob.TipiCentrale[(int)cliente.TipoCentrale].modello[(int)cliente.Modello] + " " + myLib.general.CodificaVersioneFW(_MyPers, _ram.firmware, cliente.TipoCentrale));
                    else
                        ((UltraTabControlBase)ActiveTab).SelectedTab.Text = (_datiglob.TipiCentrale[(int)cliente.TipoCentrale].nome + " " + _datiglob.TipiCentrale[(int)cliente.TipoCentrale].modello[(int)cliente.Modello] + " " + myLib.general.CodificaVersioneFW(_MyPers, _ram.firmware, cliente.TipoCentrale) + " - " + cliente.Nome);

                    if (cliente.Modello != modello)
                    {
                        // A mismatch reports code 4 under tag 0x0042.
                        MessaggioErrore("{0x0042}", 4, 0); return false;
                    }
                    return true;
                }
            }
            else
            {
                // A failed revision read reports the read's own code.
                MessaggioErrore("{0x0043}", esito, 0); return false;
            }
        }
    }
}
