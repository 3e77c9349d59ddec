/*
 * Moves siren, keypad and thermostat settings between the PC and a control unit over the serial
 * link, and sends a camera configuration file, onvif.xml, to the unit over FTP or a cloud service.
 * Each serial method builds or parses a fixed byte block and passes it to read_d_d, write_d_d or
 * their _Fast variants. A return of 0 means success, and most of these methods return false at
 * once when PortaSeriale equals PORTA_SERIALE_NULLA. Siren programs are kept in _ram.PrgSirena and
 * _ram.PrgSirena_VR, and failures go through MessaggioErrore: reads pass 0 as its last argument
 * and writes pass 1. CompensaTemperaturaSirena stores a signed offset in byte 286 of a siren, and
 * ValutaTempSirena reads that same byte back when it formats a temperature.
 */
using System;
using System.IO.Ports;
using System.Windows.Forms;
using System.IO;
using myLib;
using System.Net.Sockets;
using FirebirdSql.Data.FirebirdClient;
using Microsoft.VisualBasic;
using Microsoft.VisualBasic.CompilerServices;

namespace Centrale5
{
    partial class Comm
    {
        /// <summary>
        /// Chooses the transport from _DatiSeriale.TipoComm: 1 uses the FTP session and 4 uses the
        /// cloud API. The result is whatever that method returns. Resetta is passed through
        /// unchanged, so both paths send their reset step only after the XML step.
        /// </summary>
        public bool ScriviXmlCamera(ref general.Tag_RAM_Globale _ram, globaldef.globaldatatype DatiGlobali, ref ToolStripProgressBar progress_bar, bool Resetta)
        {
            //*******************************
            //COSTRUZIONE DEL FILE ONVIF.XML
            //*******************************
            if (_DatiSeriale.TipoComm == 1)
            {
                return ScriviXmlCamera_FTP(ref _ram, DatiGlobali, ref progress_bar, Resetta);
            }
            else if (_DatiSeriale.TipoComm == 4)
                return ScriviXmlCamera_CLOUD(ref _ram, DatiGlobali, ref progress_bar, Resetta);
            else
            {
                // For any other TipoComm value, the user sees string 181 from the string table and
                // no file is built or sent.
                MessageBox.Show(StringheFunct.CercaStringa(181, DatiGlobali.StringheGlobali, 0, true));
                return false;
            }       
            
        }

        /// <summary>
        /// Opens an FTP session to the unit as root, rebuilds onvif.xml locally, then either
        /// uploads it to /etc or deletes the copy on the unit. After that it can send a reset file.
        /// The progress bar range is 0..10, but it advances only twice, once after the XML step and
        /// once after the reset step.
        /// </summary>
        public bool ScriviXmlCamera_FTP(ref general.Tag_RAM_Globale _ram, globaldef.globaldatatype DatiGlobali, ref ToolStripProgressBar progress_bar, bool Resetta)
        {
            //*******************************
            //COSTRUZIONE DEL FILE ONVIF.XML
            //*******************************
            string NomeServer;
            int NumeroPorta;
            // IPAddress may carry a port after a colon. For "cam:2100", NomeServer is "cam" and
            // NumeroPorta is 2100. With no colon the port is 5004. A part after the colon that is
            // not numeric makes Convert.ToInt32 throw FormatException, and nothing here catches
            // it.
            string[] Parti = _DatiSeriale.IPAddress.Split(':');
            NomeServer = Parti[0].Trim();
            if (Parti.Length > 1)
                NumeroPorta = Convert.ToInt32(Parti[1].Trim());
            else
                NumeroPorta = 5004;

            progress_bar.Visible = true;

            progress_bar.Minimum = 0;
            progress_bar.Maximum = 10;
            progress_bar.Value = 0;


            // The handle is built from the host name alone. Any exception from setting the
            // credentials or from open() is shown in a message box, and the method then goes on
            // with the same handle.
            Janus.JanusFTP jhandle = new Janus.JanusFTP(NomeServer);
            try
            {
                jhandle.janus_user = "root";
                jhandle.janus_pass = _DatiSeriale.PasswordTCP.Trim();
                jhandle.open();
            }
            catch (Exception eee)
            { MessageBox.Show(eee.ToString()); }
            // CreaFileOnvif decides whether the file exists afterwards. The File.Exists check then
            // picks the action: if a local onvif.xml exists it is uploaded, otherwise
            // /etc/onvif.xml is removed from the unit. A missing local file therefore clears the
            // camera configuration on the unit.
            CreaFileOnvif(_ram, DatiGlobali.path_data + "onvif.xml");

            if (File.Exists(DatiGlobali.path_data + "onvif.xml"))
            {
                // A negative result from sendfile ends the method with false. The reset step,
                // close() and the progress updates are then not reached.
                if (jhandle.sendfile(DatiGlobali.path_data + "onvif.xml", "/etc", 1) < 0)
                {
                    return false;

                }               
            }
            else
                jhandle.DeleteFile("/etc/onvif.xml");

            progress_bar.Value = progress_bar.Value + 1;

            // The reset request is a small file holding "RESET" sent to /tmp, over the same
            // session. It is sent only when Resetta is set.
            if (Resetta)
            {
                // FileMode.Create replaces any earlier reset file in path_data. The result of the
                // sendfile that follows is not checked, so the method still returns true if only
                // the reset upload fails.
                StreamWriter FileReset = new StreamWriter(new FileStream(DatiGlobali.path_data + "reset", FileMode.Create, FileAccess.Write));
                FileReset.Write("RESET" + Environment.NewLine);
                FileReset.Close();
                jhandle.sendfile(DatiGlobali.path_data + "reset", "/tmp", 0);
            }

            jhandle.close();

            progress_bar.Value = progress_bar.Value + 1;
            progress_bar.Visible = false;
            return true;
        }

       /// <summary>
       /// Does the same job as the FTP path through myLib.MyCloud_FTP, with a progress range of
       /// 0..3 and three steps. The result is ok, which becomes false only when the upload or the
       /// delete call returns 1. The reset request is sent only when ok is still true and Resetta
       /// is set. Its return value is ignored.
       /// </summary>
       public bool ScriviXmlCamera_CLOUD(ref general.Tag_RAM_Globale _ram, globaldef.globaldatatype DatiGlobali, ref ToolStripProgressBar progress_bar, bool Resetta)
        {
            //*******************************
            //COSTRUZIONE DEL FILE ONVIF.XML
            //*******************************

            bool ok = true;
            progress_bar.Visible = true;

            progress_bar.Minimum = 0;
            progress_bar.Maximum = 3;
            progress_bar.Value = 0;

            progress_bar.Value += 1;

            myLib.MyCloud_FTP FtpConnection = new myLib.MyCloud_FTP();

            // personalSettings supplies the two cloud URLs. Uploads go to centrale5_Url_Api_Cloud,
            // while deletes and resets go to centrale5_Url_Data_Cloud.
            Personal.personalSettings PersonalSettings = new Personal.personalSettings();
            general.File2Zip[] Compressfiles = null;

            CreaFileOnvif(_ram, DatiGlobali.path_data + "onvif.xml");

            if (File.Exists(DatiGlobali.path_data + "onvif.xml"))
            {
                // Only one entry is packed. RelPath "\etc" gives its folder inside the archive,
                // and ComprimiFileSuArchivio writes MyArchive.zip in path_data for the upload.
                Compressfiles = new general.File2Zip[1];

                Compressfiles[0].NomeFile = DatiGlobali.path_data + "onvif.xml";
                Compressfiles[0].RelPath = "\\etc";

                general.ComprimiFileSuArchivio(Compressfiles, _datiglob.path_data + @"\MyArchive", _datiglob.path_data + @"\MyArchive.zip");

                // The token is looked up in _datiglob.TokenCloud by the current UserNameCloud, and
                // the file count sent with the archive is Compressfiles.Length, here 1. Only a
                // return value of 1 counts as failure.
                if (FtpConnection.FtpUploadFile(PersonalSettings.centrale5_Url_Api_Cloud, _DatiSeriale.IDCentraleCloud, _datiglob.ClientIDCloud, _datiglob.TokenCloud[_DatiSeriale.UserNameCloud],
                                          _datiglob.path_data + @"\MyArchive.zip", Compressfiles.Length) == 1)
                    ok = false;

            }
            else
            {
                // With no local onvif.xml, the cloud copy of /etc/onvif.xml is deleted instead,
                // with the same rule that a return of 1 clears ok.
                if (FtpConnection.FtpDeleteFiles(PersonalSettings.centrale5_Url_Data_Cloud, _DatiSeriale.IDCentraleCloud, _datiglob.ClientIDCloud, _datiglob.TokenCloud[_DatiSeriale.UserNameCloud],
                                           "/etc/onvif.xml") == 1)
                    ok = false;
            }

            progress_bar.Value += 1;

            if (ok)
            {
                if (Resetta)
                {
                    FtpConnection.FtpReset(PersonalSettings.centrale5_Url_Data_Cloud,_DatiSeriale.IDCentraleCloud, _datiglob.ClientIDCloud, _datiglob.TokenCloud[_DatiSeriale.UserNameCloud]);
                }
            }

            progress_bar.Value += 1;
            progress_bar.Visible = false;
            return ok;
        }
        
        /// <summary>
        /// Sends 6 bytes from buffer_tx to mappaRam.prova_pattern_sirena on the siren chosen by
        /// addrSirena, so buffer_tx must hold at least 6 bytes. There is no progress bar. Any
        /// nonzero code is shown as "{0x0411}" and gives false.
        /// </summary>
        public bool ProvaPatternSuSirena(ref byte[] buffer_tx, byte addrSirena)
        {
            byte ret = 0;
            //eventuale controllo che sia connesso
            if (PortaSeriale == PORTA_SERIALE_NULLA)
                return false;

            ret = write_d_d_Fast(buffer_tx, 6, mappaRam.prova_pattern_sirena, 6, 5, addrSirena, PortaSeriale, 0);

            if (ret == 0)
                return true;
            else
            {
                MessaggioErrore("{0x0411}", ret, 1);
                return false;
            }
        }

        /// <summary>
        /// Reads the 16-byte program at address 240 of siren quale into _ram.PrgSirena[0..15]. _ram
        /// is passed by ref, so the caller's structure receives the bytes. ScriviPrgSirena writes
        /// the same 16 bytes back to address 240. The progress bar is made visible before the port
        /// check.
        /// </summary>
        public bool LeggiPrgSirena(ref general.Tag_RAM_Globale _ram, byte quale, ref ToolStripProgressBar pb1)
        {
            byte ret;
            byte[] _buffer = new byte[16];
            //eventuale controllo che sia connesso
            pb1.Visible = true;

            pb1.Minimum = 0;
            pb1.Maximum = 2;
            pb1.Value = 0;

            if (PortaSeriale == PORTA_SERIALE_NULLA)
                return false;

            // The wired-siren calls in this file pass 5 in the fifth position. The PrgSirena_VR
            // and thermostat calls pass 255 there, or 253 for thermostat writes.
            ret = read_d_d_Fast(ref _buffer, 16, 240, 16, 5, quale, PortaSeriale, 0);

            pb1.Value = 1;

            if (ret == 0)
            {
                for (byte i = 0; i <= 15; i++)
                {
                    _ram.PrgSirena[i] = _buffer[i];
                }
                pb1.Value = 2;
                pb1.Visible = false;
            }
            else
            {
                MessaggioErrore("{0x0412}", ret, 0);
                pb1.Visible = false;
                return false;
            }
            return true;
        }


        /// <summary>
        /// quale equal to ushort.MaxValue (65535) means the whole table: one read_d_d of
        /// MAX_NUM_SIRENE*16 bytes from mappaRam.eep_prg_sirena_wls. Any other value reads a single
        /// 16-byte block. In both cases the bytes land in _ram.PrgSirena_VR[i].prgsirena, and a
        /// nonzero code is reported with an empty error string.
        /// </summary>
        public bool LeggiPrgSirena_VR(ref general.Tag_RAM_Globale _ram, int quale, ref ToolStripProgressBar pb1)
        {
            byte ret;
            //eventuale controllo che sia connesso
                        
            pb1.Visible = true;

            pb1.Minimum = 0;
            pb1.Maximum = 2;
            pb1.Value = 0;

            if (PortaSeriale == PORTA_SERIALE_NULLA)
                return false;

            //CASO in cui chiedo tutte le sirene insieme nella finestra di configurazione

            if (quale == ushort.MaxValue)
            {
                // In this branch the progress bar is reset to a range of 0..MAX_NUM_SIRENE and
                // advances once for each siren that is copied.
                byte[] _buffer = new byte[general.MAX_NUM_SIRENE * 16];
                pb1.Visible = true;

                pb1.Minimum = 0;
                pb1.Maximum = general.MAX_NUM_SIRENE;
                pb1.Value = 0;

                // The table-wide read passes 0 where the single-siren read passes quale.
                ret = read_d_d(ref _buffer, general.MAX_NUM_SIRENE * 16, mappaRam.eep_prg_sirena_wls, general.MAX_NUM_SIRENE * 16, 255, 0, PortaSeriale, 0);

                if (ret == 0)
                {
                    for (byte i = 0; i < general.MAX_NUM_SIRENE; i++)
                    {
                        for (byte j = 0; j < 16; j++)
                        {
                            // Siren i, byte j comes from flat index i*16+j. For example, siren 2,
                            // byte 5 is _buffer[37].
                            _ram.PrgSirena_VR[i].prgsirena[j] = _buffer[i * 16 + j];
                        }
                        pb1.Value++;
                    }
                }
                else
                {
                    MessaggioErrore("", ret, 0);
                    pb1.Visible = false;
                    return false;
                }
                pb1.Visible = false;
            }
            //CASO IN CUI CHIEDO LA SIRENA INDIVIDUALMENTE IN SERVIZIO
            else
            {
                byte[] _buffer = new byte[16];
                // The block for siren quale starts quale*16 bytes into the table, so quale 3 reads
                // from eep_prg_sirena_wls+48. Convert.ToByte(quale) throws OverflowException for
                // any quale above 255 other than 65535, and an index beyond PrgSirena_VR throws on
                // the copy.
                ret = read_d_d_Fast(ref _buffer, 16, mappaRam.eep_prg_sirena_wls + quale * 16, 16, 255, Convert.ToByte(quale), PortaSeriale, 0);

                pb1.Value = 1;

                if (ret == 0)
                {
                    for (byte i = 0; i <= 15; i++)
                    {
                        _ram.PrgSirena_VR[quale].prgsirena[i] = _buffer[i];
                    }
                    pb1.Value = 2;
                    pb1.Visible = false;
                }
                else
                {
                    MessaggioErrore("", ret, 0);
                    pb1.Visible = false;
                    return false;
                }
            }

            return true;
        }


        /// <summary>
        /// Mirrors LeggiPrgSirena_VR in the other direction. For 65535 it packs every siren into
        /// one MAX_NUM_SIRENE*16 buffer and writes the whole table. Otherwise it writes the 16
        /// bytes of siren quale at eep_prg_sirena_wls + quale*16. _ram is taken by value because it
        /// is only read here.
        /// </summary>
        public bool ScriviPrgSirena_VR(general.Tag_RAM_Globale _ram, int quale, ref ToolStripProgressBar pb1)
        {
            byte ret = 255;
            byte ret1 = 255;
            byte ret2 = 255;
            //eventuale controllo che sia connesso
            if (PortaSeriale == PORTA_SERIALE_NULLA)
                return false;

            //CASO in cui ho chiesto tutte le sirene insieme nella finestra di configurazione
            if (quale == ushort.MaxValue)
            {
                byte[] _buffer = new byte[general.MAX_NUM_SIRENE * 16];
                pb1.Visible = true;

                pb1.Minimum = 0;
                pb1.Maximum = 2;
                pb1.Value = 0;

                for (byte i = 0; i < general.MAX_NUM_SIRENE; i++)
                {
                    // Uses the same i*16+j packing that LeggiPrgSirena_VR uses to unpack, so siren
                    // i keeps its place across a read and a write.
                    for (byte j = 0; j < 16; j++)
                        _buffer[i * 16 + j] = _ram.PrgSirena_VR[i].prgsirena[j];
                }
                pb1.Value = 1;

                ret = write_d_d(_buffer, general.MAX_NUM_SIRENE * 16, mappaRam.eep_prg_sirena_wls, general.MAX_NUM_SIRENE * 16, 255, 0, PortaSeriale, 0);

                pb1.Value = 2;
                pb1.Visible = false;

                if (ret == 0)
                {
                    return true;
                }
                else
                {
                    MessaggioErrore("", ret, 1);
                    return false;
                }
            }
            //CASO IN CUI HO CHIESTO LA SIRENA INDIVIDUALMENTE IN SERVIZIO
            else
            {
                byte[] _buffer = new byte[16];
                pb1.Visible = true;

                pb1.Minimum = 0;
                pb1.Maximum = 1;
                pb1.Value = 1;

                for (byte j = 0; j < 16; j++)
                    _buffer[j] = _ram.PrgSirena_VR[quale].prgsirena[j];

                // The single-siren write uses plain write_d_d, whereas the matching read uses
                // read_d_d_Fast. quale must fit in a byte, or Convert.ToByte throws.
                ret = write_d_d(_buffer, 16, mappaRam.eep_prg_sirena_wls + (quale * 16), 16, 255, Convert.ToByte(quale), PortaSeriale, 0);

                pb1.Value = 1;

                if (ret == 0)
                {
                    pb1.Visible = false;
                    return true;
                }
                else
                {
                    MessaggioErrore("", ret, 1);
                    pb1.Visible = false;
                    return false;
                }
            }
        }


        /// <summary>
        /// Writes _ram.PrgSirena to a wired siren in three steps, and each step runs only if the
        /// one before returned 0. First it reads one byte from address 255; only the return code
        /// matters, and the byte is not inspected. Next it writes the 16 program bytes to 240, then
        /// the value 170 to 285. Each failing step has its own code: "{0x0415}" for the first read,
        /// "{0x0414}" for the program write and "{0x0413}" for the final byte.
        /// </summary>
        public bool ScriviPrgSirena(general.Tag_RAM_Globale _ram, byte quale, ref ToolStripProgressBar pb1)
        {
            byte ret = 255;
            byte ret1 = 255;
            byte ret2 = 255;
            //eventuale controllo che sia connesso
            byte[] _buffer = new byte[16];
            byte[] _buffer1 = new byte[1];
            byte[] _buffer2 = new byte[1];

            if (PortaSeriale == PORTA_SERIALE_NULLA)
                return false;

            pb1.Visible = true;

            pb1.Minimum = 0;
            pb1.Maximum = 2;
            pb1.Value = 1;

            ret1 = read_d_d_Fast(ref _buffer1, 1, 255, 1, 5, quale, PortaSeriale, 0);

            if (ret1 == 0)
            {

                for (byte j = 0; j < 16; j++)
                    _buffer[j] = _ram.PrgSirena[j];

                ret = write_d_d(_buffer, 16, 240, 16, 5, quale, PortaSeriale, 0);

                pb1.Value = 2;

                if (ret == 0)
                {
                    // The 170 goes to 285 only after the program write has succeeded.
                    // CompensaTemperaturaSirena writes 171 to the same address after its own data.
                    _buffer2[0] = 170;
                    ret2 = write_d_d(_buffer2, 1, 285, 1, 5, quale, PortaSeriale, 0);
                    if (ret2 == 0)
                    {
                        pb1.Visible = false;
                        return true;
                    }
                    else
                    {
                        MessaggioErrore("{0x0413}", ret2, 1);
                        pb1.Visible = false;
                        return false;
                    }
                }
                else
                {
                    MessaggioErrore("{0x0414}", ret, 1);
                    pb1.Visible = false;
                    return false;
                }
            }
            else
            {
                MessaggioErrore("{0x0415}", ret1, 1);
                pb1.Visible = false;
                return false;
            }
        }


        /// <summary>
        /// Turns a raw reading into a display string in tenths. For Vers 0, 1 and 3 it reads the
        /// signed offset stored at 286 and adds it to the scaled reading. Vers 2 just divides by 10
        /// with no read, so 235 gives "23.50". Any other Vers returns an empty string, and a failed
        /// read returns "----.--".
        /// </summary>
        string ValutaTempSirena(double TVal1, byte Vers, byte quale)
        {
            byte ret = 255;
            byte ret2 = 0;
            Int32 temp_int = 0;
            byte[] _buffer = new byte[1];
            string risultato = "";


            switch (Vers)
            {
                case 0:
                case 1:
                case 3:
                    ret = read_d_d(ref _buffer, 1, 286, 1, 5, quale, PortaSeriale, 0);

                    if (ret == 0)
                    {
                        ret2 = _buffer[0];
                        Int32 temp1 = Convert.ToInt32(ret2);

                        if (temp1 < 0)
                            temp1 = 0;

                        if (temp1 > 255)
                            temp1 = 255;

                        temp_int = MyConvertMICRO_ToInt(Convert.ToByte(temp1));
                        // Scaling example with TVal1 = 500: 500*10000/4482 is 1115.57, the cast to
                        // long truncates it to 1115, and subtracting 300 gives 815. A stored
                        // offset byte of 3 then makes 818, which is shown as "81.80".
                        Int32 temp = (Int32)((long)(TVal1 * 10000 / 4482) - 300);

                        // The "#.00" format prints no leading zero, so 0.5 becomes ".50". The
                        // decimal separator follows the current culture.
                        risultato = ((double)((temp + (double)temp_int)) / 10).ToString("#.00");
                    }
                    else
                        risultato = "----.--";

                    break;
                case 2:
                    risultato = (TVal1 / 10).ToString("#.00");
                    break;
            }
            return risultato;
        }

        /// <summary>
        /// Reads a byte as a two's-complement signed value: 0..127 stay as they are, and 128..255
        /// become the value minus 256. For example, 200 gives -56 and 255 gives -1.
        /// </summary>
        private Int32 MyConvertMICRO_ToInt(byte MyValByte)
        {
            Int32 MyValInt = 0;

            if (!(MyValByte > 127))
                MyValInt = (Int32)Convert.ToInt32(MyValByte);
            else
                MyValInt = (Int32)(MyValByte - 256);

            return MyValInt;
        }

        /// <summary>
        /// Inverse of MyConvertMICRO_ToInt: -56 gives 200 and -128 gives 128. Input above 255, or
        /// below -256 where the uint cast wraps, makes Convert.ToByte throw OverflowException.
        /// CompensaTemperaturaSirena clamps to -128..127 first, which keeps both branches in range.
        /// </summary>
        private byte MyConvertMICRO_ToByte(Int32 MyValInt)
        {
            byte MyValByte = 0;

            if (!(MyValInt < 0))
                MyValByte = (byte)Convert.ToByte(MyValInt);
            else
                MyValByte = (byte)Convert.ToByte((uint)(MyValInt + 256));

            return MyValByte;
        }


        /// <summary>
        /// Integer form of ValutaTempSirena, in the same tenths scale, used to compute
        /// compensation. For Vers 0, 1 and 3 it returns the scaled raw reading with no offset, so
        /// 500 gives 815. For Vers 2 it rounds TVal1 with Convert.ToInt32, then subtracts the
        /// signed offset at 286 when the read succeeds and leaves the value unadjusted when it
        /// fails. Other Vers values give 0.
        /// </summary>
        Int32 ValutaTempSirenaINT(double TVal1, byte Vers, byte quale, Int32 TempImpostata)
        {
            byte ret = 255;
            byte[] buffer = new byte[1];
            Int32 val1 = 0;
            byte val2 = 0;
            Int32 val3 = 0;

            switch (Vers)
            {
                case 0:
                case 1:
                case 3:
                    val1 = (Int32)((long)(TVal1 * 10000 / 4482) - 300);
                    break;
                case 2:
                    val1 = Convert.ToInt32(TVal1);
                    ret = read_d_d(ref buffer, 1, 286, 1, 5, quale, PortaSeriale, 0);

                    if (ret == 0)
                    {
                        val2 = buffer[0];
                        Int32 temp1 = Convert.ToInt32(val2);

                        if (temp1 < 0)
                            temp1 = 0;

                        if (temp1 > 255)
                            temp1 = 255;

                        val3 = MyConvertMICRO_ToInt(Convert.ToByte(temp1));
                        val1 -= (Int32)val3;
                    }
                    break;
            }
            return val1;
        }

        /// <summary>
        /// Reads the 15-byte block at 262 and the 2 bytes at 32896 from siren quale, and computes
        /// the difference between TempImpostata and the current integer reading. The difference is
        /// clamped to -128..127 and stored as a signed byte at 286, followed by 171 at 285. It
        /// returns false if either read fails, if the port is unset, or if the offset write fails.
        /// </summary>
        public bool CompensaTemperaturaSirena(byte quale, Int32 TempImpostata)
        {
            byte ret = 255;
            byte ret1 = 255;
            byte ret2 = 255;
            byte ret3 = 255;
            byte[] buffer = new byte[16];
            byte[] buffer1 = new byte[2];
            byte[] buffer3 = new byte[1];
            byte[] buffer2 = new byte[1];

            double Val1 = 0;
            byte versione = 0;
            byte temp1 = 0;
            Int32 val1 = 0;
            Int32 val2 = 0;

            if (PortaSeriale == PORTA_SERIALE_NULLA)
                return false;

            ret = read_d_d_Fast(ref buffer, 15, 262, 15, 5, quale, PortaSeriale, 0);

            if (ret == 0)
                ret1 = read_d_d_Fast(ref buffer1, 2, 32896, 2, 5, quale, PortaSeriale, 0);

            if (ret == 0 && ret1 == 0)
            {
                // The version is the top two bits of the first byte: 0x85 & 0xC0 is 0x80, and 0x80
                // >> 6 is 2.
                versione = Convert.ToByte((buffer1[0] & Convert.ToByte(0xC0)) >> 6);

                // The raw value is byte 8 times 4 plus byte 9. For example, bytes 125 and 0 give
                // 500, the same way LeggiTRSirena builds it.
                Val1 = buffer[8] * 4 + buffer[9];
                val1 = ValutaTempSirenaINT(Val1, versione, quale, TempImpostata);
                // Worked case for Vers 0: a reading of 815 with TempImpostata 800 gives -15.
                // MyConvertMICRO_ToByte turns that into 241, and ValutaTempSirena later reads 241
                // back as -15.
                val2 = TempImpostata - val1;

                if (val2 < -128)
                    val2 = -128;

                if (val2 > 127)
                    val2 = 127;

                temp1 = MyConvertMICRO_ToByte(val2);

                buffer2[0] = temp1;
                // The offset goes to 286 before 171 is written to 285, so the value at 285 comes
                // after the data it follows. If the write of the offset fails, the method returns
                // false; the return code of the second write does not change the result.
                ret2 = write_d_d(buffer2, 1, 286, 1, 5, quale, PortaSeriale, 0);
                if (ret2 != 0)
                    return false;

                buffer3[0] = 171;
                ret3 = write_d_d(buffer3, 1, 285, 1, 5, quale, PortaSeriale, 0);
            }
            else
            {
                return false;
            }
            return true;
        }


        /// <summary>
        /// Reads 16 status bytes at 262 from siren quale. When byte 1 is 255, string 9647 is shown,
        /// every field is zeroed and the method returns false. Otherwise it copies bytes 5, 3, 15,
        /// 11, 12 and 13 into the fields and caps VBatt at 100, so a byte of 130 is stored as 100.
        /// A failed read also zeroes the fields, after an error message with an empty code.
        /// </summary>
        public bool LeggiTRSirenaVR(ref Living_Sirene.T_TRSirenaVR TRSirenaVR, byte quale)
        {
            byte ret = 255;
            byte[] _buffer = new byte[16];

            if (PortaSeriale == PORTA_SERIALE_NULLA)
                return false;

            ret = read_d_d_Fast(ref _buffer, 16, 262, 16, 5, quale, PortaSeriale, 0);

            if (ret == 0)
            {
                if (_buffer[1] != 255)
                {
                    TRSirenaVR.Foam = _buffer[5];
                    TRSirenaVR.Tamper = _buffer[3];

                    if (_buffer[0] > 100)
                        TRSirenaVR.VBatt = 100;
                    else
                        TRSirenaVR.VBatt = _buffer[0];

                    TRSirenaVR.LivelloSegnale = _buffer[15];
                    TRSirenaVR.LedSegnalazione = _buffer[11];
                    TRSirenaVR.LedSegnalazione1 = _buffer[12];
                    TRSirenaVR.LedSegnalazione2 = _buffer[13];

                }
                else
                {
                    MessageBox.Show(StringheFunct.CercaStringa(9647, _datiglob.StringheGlobali, 0, true));
                    TRSirenaVR.Foam = 0;
                    TRSirenaVR.Tamper = 0;
                    TRSirenaVR.VBatt = 0;
                    TRSirenaVR.LivelloSegnale = 0;
                    TRSirenaVR.LedSegnalazione = 0;
                    TRSirenaVR.LedSegnalazione1 = 0;
                    TRSirenaVR.LedSegnalazione2 = 0;
                    return false;
                }
            }
            else
            {
                if (ret != 0)
                    MessaggioErrore("", ret, 0);

                TRSirenaVR.Foam = 0;
                TRSirenaVR.Tamper = 0;
                TRSirenaVR.VBatt = 0;
                TRSirenaVR.LivelloSegnale = 0;
                TRSirenaVR.LedSegnalazione = 0;
                TRSirenaVR.LedSegnalazione1 = 0;
                TRSirenaVR.LedSegnalazione2 = 0;
                return false;
            }
            return true;
        }

        /// <summary>
        /// Reads the 15-byte block at 262, which leaves _buffer[15] at 0, and then the 2 bytes at
        /// 32896 for the version. It uses the same byte-1-equals-255 check as LeggiTRSirenaVR. On
        /// any failure, the string fields are set to "" and the numeric ones to 0.
        /// </summary>
        public bool LeggiTRSirena(ref Living_Sirene.T_TRSirena TRSirena, byte quale)
        {
            byte ret = 255;
            byte ret1 = 255;
            byte[] _buffer = new byte[16];
            byte[] buffer1 = new byte[2];
            double Val1;
            byte versione = 0;

            if (PortaSeriale == PORTA_SERIALE_NULLA)
                return false;

            ret = read_d_d_Fast(ref _buffer, 15, 262, 15, 5, quale, PortaSeriale, 0);

            if (ret == 0)
                ret1 = read_d_d_Fast(ref buffer1, 2, 32896, 2, 5, quale, PortaSeriale, 0);

            if (ret == 0 && ret1 == 0)
            {
                if (_buffer[1] != 255)
                {
                    versione = Convert.ToByte((buffer1[0] & Convert.ToByte(0xC0)) >> 6);
                    // Both voltages are the raw byte times 0.0650390625. For example, 200 gives
                    // 13.0078125, shown as "13.01".
                    TRSirena.VBatt = (0.0650390625 * _buffer[0]).ToString("#.00");
                    TRSirena.VLine = (0.0650390625 * _buffer[1]).ToString("#.00");

                    // The byte pairs are subtracted as int before the conversion to double, so the
                    // result can be negative: bytes 20 and 10 give -10.
                    TRSirena.Tamper = Convert.ToDouble(_buffer[3] - _buffer[2]);
                    TRSirena.FoamSX = Convert.ToDouble(_buffer[5] - _buffer[4]);
                    TRSirena.FoamDX = Convert.ToDouble(_buffer[7] - _buffer[6]);

                    Val1 = _buffer[8] * 4 + _buffer[9];

                    // ValutaTempSirena can send one more read, of byte 286, for versions 0, 1 and
                    // 3.
                    TRSirena.Temp = ValutaTempSirena(Val1, versione, quale);
                }
                else
                {
                    MessageBox.Show(StringheFunct.CercaStringa(9647, _datiglob.StringheGlobali, 0, true));
                    TRSirena.VBatt = "";
                    TRSirena.VLine = "";
                    TRSirena.Tamper = 0;
                    TRSirena.FoamSX = 0;
                    TRSirena.FoamDX = 0;
                    TRSirena.Temp = "";
                    return false;
                }
            }
            else
            {
                // When the first read fails, ret1 keeps its starting value of 255 because the
                // second read is skipped. Both "{0x0416}" and "{0x0417}" are then shown.
                if (ret != 0)
                    MessaggioErrore("{0x0416}", ret, 0);
                if (ret1 != 0)
                    MessaggioErrore("{0x0417}", ret1, 0);

                TRSirena.VBatt = "";
                TRSirena.VLine = "";
                TRSirena.Tamper = 0;
                TRSirena.FoamSX = 0;
                TRSirena.FoamDX = 0;
                TRSirena.Temp = "";
                return false;
            }
            return true;
        }

        //LETTURA DEL BYTE DI SEGNALAZIONE DI STATO ALLARME-ARMATO
        public bool LeggiTRSirena1(ref general.T_StatoSirena[] StatoSirena)
        {
            // Polls sirens 0..9 for the two bytes at 273. It uses the presence masks of the
            // class's _ram member rather than a parameter, so StatoSirena must hold at least 10
            // entries. It returns true whenever the port is set, even if every read fails.
            byte ret = 255;
            byte[] _buffer;


            if (PortaSeriale == PORTA_SERIALE_NULLA)
                return false;

            for (byte quale = 0; quale < 10; quale++)
            {
                // A siren is read only if its bit is set in DevPresenti.Sirene and clear in
                // DevScomparsi.Sirene. With presence 0b101 and missing 0b100, only siren 0 is
                // read, and sirens 1 and 2 get zeros.
                if (myLib.general.IsBitSet16(_ram.DevPresenti.Sirene, Convert.ToByte(quale)) && !myLib.general.IsBitSet16(_ram.DevScomparsi.Sirene, Convert.ToByte(quale)))
                {
                    try
                    {
                        _buffer = new byte[2];
                        ret = read_d_d_Fast(ref _buffer, 2, 273, 2, 5, quale, PortaSeriale, 0);

                        if (ret == 0)
                        {
                            StatoSirena[quale].Byte1 = _buffer[0];
                            StatoSirena[quale].Byte2 = _buffer[1];
                        }
                        else
                        {
                            StatoSirena[quale].Byte1 = 0;
                            StatoSirena[quale].Byte2 = 0;
                        }
                    }
                    catch { StatoSirena[quale].Byte1 = 0; StatoSirena[quale].Byte2 = 0; }
                }
                else
                {
                    StatoSirena[quale].Byte1 = 0;
                    StatoSirena[quale].Byte2 = 0;
                }
            }
            return true;
        }
        //========================================
        // LETTURA TEMPERATURA TASTIERA
        //========================================
        public bool LeggiTemperaturaTastiera(ref UInt16 MyTemp, byte TTY)
        {
            // Reads 2 bytes at mappaRam.d_temperatura, passing 2 in the fifth position and TTY as
            // the selector. There is no PortaSeriale check here. On failure MyTemp is set to 0 and
            // the method returns false.
            byte[] buffer = null;
            byte ret;
            Boolean retval = false;

            buffer = new byte[2];

            ret = read_d_d(ref buffer, 2, mappaRam.d_temperatura, 2, 2, TTY, PortaSeriale, 0);

            if (ret == 0)
            {
                // BitConverter follows the machine byte order. On little-endian Windows, bytes
                // {16, 1} give 16 + 1*256 = 272.
                MyTemp = BitConverter.ToUInt16(buffer, 0);

                retval = true;
            }
            else
            {
                MyTemp = 0;
                retval = false;
            }
            return retval;
        }

        // DOMOTICA
        //--------------------------------
        // LETTURA PROGRAMMA TERMOSTATO
        //--------------------------------
        public bool LeggiPRGTermostato(ref Living_Monitoring_Lorvivo.termostato TastTerm, byte TTY)
        {
            // Each TTY owns a block of MAX_NUM_DATI_TERMOSTATO bytes starting at
            // eep_prg_termostato + MAX_NUM_DATI_TERMOSTATO*TTY, read as a whole with 255 and 0 as
            // the extra arguments. Byte 0 is tipo_regolazione, byte 1 estate_inverno, byte 2
            // temp_manuale and bytes 3..26 the 24 temp_giornaliera entries. The 168 weekly entries
            // follow from byte 27. No error message is shown on failure.
            byte[] buffer = null;
            byte ret;
            Boolean retval = false;
            byte i;

            buffer = new byte[general.MAX_NUM_DATI_TERMOSTATO];

            if (PortaSeriale == PORTA_SERIALE_NULLA)
                return false;

            ret = read_d_d(ref buffer, general.MAX_NUM_DATI_TERMOSTATO, mappaRam.eep_prg_termostato + (general.MAX_NUM_DATI_TERMOSTATO * TTY), general.MAX_NUM_DATI_TERMOSTATO, 255, 0, PortaSeriale, 0);

            if (ret == 0)
            {
                TastTerm.tipo_regolazione = buffer[0];
                TastTerm.estate_inverno = buffer[1];

                TastTerm.temp_manuale = buffer[2];

                for (i = 0; i < 24; i++)
                    TastTerm.temp_giornaliera[i] = buffer[3 + i];

                for (byte j = 0; j < 24; j++)
                {
                    for (byte k = 0; k < 7; k++)
                        TastTerm.temp_settimanale[k, j] = buffer[27 + (j * 7) + k];
                }

                retval = true;
            }
            else
            {
                retval = false;
            }

            return retval;
        }

        /// <summary>
        /// Same block layout and address rule as the other LeggiPRGTermostato overloads, differing
        /// only in the termostato type filled. A change to the layout has to be made in all four
        /// overloads and in the matching ScriviPRGTermostato ones.
        /// </summary>
        public bool LeggiPRGTermostato(ref Living_Monitoring.termostato TastTerm, byte TTY)
        {
            byte[] buffer = null;
            byte ret;
            Boolean retval = false;
            byte i;

            buffer = new byte[general.MAX_NUM_DATI_TERMOSTATO];

            if (PortaSeriale == PORTA_SERIALE_NULLA)
                return false;

            ret = read_d_d(ref buffer, general.MAX_NUM_DATI_TERMOSTATO, mappaRam.eep_prg_termostato + (general.MAX_NUM_DATI_TERMOSTATO * TTY), general.MAX_NUM_DATI_TERMOSTATO, 255, 0, PortaSeriale, 0);

            if (ret == 0)
            {
                TastTerm.tipo_regolazione = buffer[0];
                TastTerm.estate_inverno = buffer[1];

                TastTerm.temp_manuale = buffer[2];

                for (i = 0; i < 24; i++)
                    TastTerm.temp_giornaliera[i] = buffer[3 + i];

                for (byte j = 0; j < 24; j++)
                {
                    for (byte k = 0; k < 7; k++)
                        TastTerm.temp_settimanale[k, j] = buffer[27 + (j * 7) + k];
                }

                retval = true;
            }
            else
            {
                retval = false;
            }

            return retval;
        }

        /// <summary>
        /// Identical to the other read overloads apart from the target type
        /// Living_Monitoring_Brirolix2.termostato.
        /// </summary>
        public bool LeggiPRGTermostato(ref Living_Monitoring_Brirolix2.termostato TastTerm, byte TTY)
        {
            byte[] buffer = null;
            byte ret;
            Boolean retval = false;
            byte i;

            buffer = new byte[general.MAX_NUM_DATI_TERMOSTATO];

            if (PortaSeriale == PORTA_SERIALE_NULLA)
                return false;

            ret = read_d_d(ref buffer, general.MAX_NUM_DATI_TERMOSTATO, mappaRam.eep_prg_termostato + (general.MAX_NUM_DATI_TERMOSTATO * TTY), general.MAX_NUM_DATI_TERMOSTATO, 255, 0, PortaSeriale, 0);

            if (ret == 0)
            {
                TastTerm.tipo_regolazione = buffer[0];
                TastTerm.estate_inverno = buffer[1];

                TastTerm.temp_manuale = buffer[2];

                for (i = 0; i < 24; i++)
                    TastTerm.temp_giornaliera[i] = buffer[3 + i];

                for (byte j = 0; j < 24; j++)
                {
                    for (byte k = 0; k < 7; k++)
                        TastTerm.temp_settimanale[k, j] = buffer[27 + (j * 7) + k];
                }

                retval = true;
            }
            else
            {
                retval = false;
            }

            return retval;
        }

        /// <summary>
        /// Identical to the other read overloads apart from the target type
        /// Living_Monitoring_SIM.termostato.
        /// </summary>
        public bool LeggiPRGTermostato(ref Living_Monitoring_SIM.termostato TastTerm, byte TTY)
        {
            byte[] buffer = null;
            byte ret;
            Boolean retval = false;
            byte i;

            buffer = new byte[general.MAX_NUM_DATI_TERMOSTATO];

            if (PortaSeriale == PORTA_SERIALE_NULLA)
                return false;

            ret = read_d_d(ref buffer, general.MAX_NUM_DATI_TERMOSTATO, mappaRam.eep_prg_termostato + (general.MAX_NUM_DATI_TERMOSTATO * TTY), general.MAX_NUM_DATI_TERMOSTATO, 255, 0, PortaSeriale, 0);

            if (ret == 0)
            {
                TastTerm.tipo_regolazione = buffer[0];
                TastTerm.estate_inverno = buffer[1];

                TastTerm.temp_manuale = buffer[2];

                for (i = 0; i < 24; i++)
                    TastTerm.temp_giornaliera[i] = buffer[3 + i];

                for (byte j = 0; j < 24; j++)
                {
                    for (byte k = 0; k < 7; k++)
                        TastTerm.temp_settimanale[k, j] = buffer[27 + (j * 7) + k];
                }
                retval = true;
            }
            else
            {
                retval = false;
            }
            return retval;
        }

        //--------------------------------
        // SCRITTURA PROGRAMMA TERMOSTATO
        //--------------------------------
        public bool ScriviPRGTermostato(Living_Monitoring_Lorvivo.termostato TastTerm, byte TTY)
        {
            // Packs the thermostat into the same layout that LeggiPRGTermostato unpacks, weekly
            // entry [k, j] at 27 + j*7 + k, and writes the whole block for TTY. The write passes
            // 253 where the read passes 255, and tipoDisp where the read passes 0. The result is
            // true only when write_d_d returns 0, and no message is shown.
            byte[] buffer = null;
            byte ret;
            Boolean retval = false;
            byte i;

            buffer = new byte[general.MAX_NUM_DATI_TERMOSTATO];

            if (PortaSeriale == PORTA_SERIALE_NULLA)
                return false;

            buffer[0] = TastTerm.tipo_regolazione;
            buffer[1] = TastTerm.estate_inverno;

            buffer[2] = TastTerm.temp_manuale;

            for (i = 0; i < 24; i++)
                buffer[3 + i] = TastTerm.temp_giornaliera[i];

            for (byte j = 0; j < 24; j++)
            {
                for (byte k = 0; k < 7; k++)
                    buffer[27 + (j * 7) + k] = TastTerm.temp_settimanale[k, j];
            }
            byte tipoDisp = 0;

            // tipoDisp becomes 1 only for Modello 2 over TipoComm 1 with firmware not starting
            // "3.0". Because && short-circuits, Substring runs only when the first two tests pass,
            // and it throws ArgumentOutOfRangeException if Firmware is then shorter than 3
            // characters.
            if (_cliente.Modello == 2 && _DatiSeriale.TipoComm == 1 && _cliente.Firmware.Substring(0, 3) != "3.0")
                tipoDisp = 1;

            ret = write_d_d(buffer, general.MAX_NUM_DATI_TERMOSTATO, mappaRam.eep_prg_termostato + (general.MAX_NUM_DATI_TERMOSTATO * TTY), general.MAX_NUM_DATI_TERMOSTATO, 253, tipoDisp, PortaSeriale, 0);

            if (ret == 0)
            {
                retval = true;
            }
            else
            {
                retval = false;
            }

            return retval;
        }

        /// <summary>
        /// Same packing, tipoDisp rule and block address as the other ScriviPRGTermostato
        /// overloads, for Living_Monitoring.termostato.
        /// </summary>
        public bool ScriviPRGTermostato(Living_Monitoring.termostato TastTerm, byte TTY)
        {
            byte[] buffer = null;
            byte ret;
            Boolean retval = false;
            byte i;

            buffer = new byte[general.MAX_NUM_DATI_TERMOSTATO];

            if (PortaSeriale == PORTA_SERIALE_NULLA)
                return false;

            buffer[0] = TastTerm.tipo_regolazione;
            buffer[1] = TastTerm.estate_inverno;

            buffer[2] = TastTerm.temp_manuale;

            for (i = 0; i < 24; i++)
                buffer[3 + i] = TastTerm.temp_giornaliera[i];

            for (byte j = 0; j < 24; j++)
            {
                for (byte k = 0; k < 7; k++)
                    buffer[27 + (j * 7) + k] = TastTerm.temp_settimanale[k, j];
            }
            byte tipoDisp = 0;

            if (_cliente.Modello == 2 && _DatiSeriale.TipoComm == 1 && _cliente.Firmware.Substring(0, 3) != "3.0")
                tipoDisp = 1;

            ret = write_d_d(buffer, general.MAX_NUM_DATI_TERMOSTATO, mappaRam.eep_prg_termostato + (general.MAX_NUM_DATI_TERMOSTATO * TTY), general.MAX_NUM_DATI_TERMOSTATO, 253, tipoDisp, PortaSeriale, 0);

            if (ret == 0)
            {
                retval = true;
            }
            else
            {
                retval = false;
            }

            return retval;
        }

        /// <summary>
        /// Same as the other write overloads, taking Living_Monitoring_Brirolix2.termostato.
        /// </summary>
        public bool ScriviPRGTermostato(Living_Monitoring_Brirolix2.termostato TastTerm, byte TTY)
        {
            byte[] buffer = null;
            byte ret;
            Boolean retval = false;
            byte i;

            buffer = new byte[general.MAX_NUM_DATI_TERMOSTATO];

            if (PortaSeriale == PORTA_SERIALE_NULLA)
                return false;

            buffer[0] = TastTerm.tipo_regolazione;
            buffer[1] = TastTerm.estate_inverno;

            buffer[2] = TastTerm.temp_manuale;

            for (i = 0; i < 24; i++)
                buffer[3 + i] = TastTerm.temp_giornaliera[i];

            for (byte j = 0; j < 24; j++)
            {
                for (byte k = 0; k < 7; k++)
                    buffer[27 + (j * 7) + k] = TastTerm.temp_settimanale[k, j];
            }
            byte tipoDisp = 0;

            if (_cliente.Modello == 2 && _DatiSeriale.TipoComm == 1 && _cliente.Firmware.Substring(0, 3) != "3.0")
                tipoDisp = 1;

            ret = write_d_d(buffer, general.MAX_NUM_DATI_TERMOSTATO, mappaRam.eep_prg_termostato + (general.MAX_NUM_DATI_TERMOSTATO * TTY), general.MAX_NUM_DATI_TERMOSTATO, 253, tipoDisp, PortaSeriale, 0);

            if (ret == 0)
            {
                retval = true;
            }
            else
            {
                retval = false;
            }

            return retval;
        }

        /// <summary>
        /// Same as the other write overloads, taking Living_Monitoring_SIM.termostato.
        /// </summary>
        public bool ScriviPRGTermostato(Living_Monitoring_SIM.termostato TastTerm, byte TTY)
        {
            byte[] buffer = null;
            byte ret;
            Boolean retval = false;
            byte i;

            buffer = new byte[general.MAX_NUM_DATI_TERMOSTATO];

            if (PortaSeriale == PORTA_SERIALE_NULLA)
                return false;

            buffer[0] = TastTerm.tipo_regolazione;
            buffer[1] = TastTerm.estate_inverno;

            buffer[2] = TastTerm.temp_manuale;

            for (i = 0; i < 24; i++)
                buffer[3 + i] = TastTerm.temp_giornaliera[i];

            for (byte j = 0; j < 24; j++)
            {
                for (byte k = 0; k < 7; k++)
                    buffer[27 + (j * 7) + k] = TastTerm.temp_settimanale[k, j];
            }
            byte tipoDisp = 0;

            if (_cliente.Modello == 2 && _DatiSeriale.TipoComm == 1 && _cliente.Firmware.Substring(0, 3) != "3.0")
                tipoDisp = 1;

            ret = write_d_d(buffer, general.MAX_NUM_DATI_TERMOSTATO, mappaRam.eep_prg_termostato + (general.MAX_NUM_DATI_TERMOSTATO * TTY), general.MAX_NUM_DATI_TERMOSTATO, 253, tipoDisp, PortaSeriale, 0);

            if (ret == 0)
            {
                retval = true;
            }
            else
            {
                retval = false;
            }

            return retval;
        }
    }

}
