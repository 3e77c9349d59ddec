/*
 * Builds and exchanges panel configuration blocks through the a.read and a.write calls, and moves
 * network-board configuration through JanusFTP. ScriviSchedaIO packs an expansion I/O board into a
 * fixed 312-byte image, then follows a positive result with a one-byte 0x05 write to the runtime
 * area. The Leggi* readers decode bitmasks and 240 zone words from fixed MappaRam offsets. The SD
 * card and LAN methods need a non-zero _DatiSeriale.TipoComm and open an FTP session to
 * _DatiSeriale.IPAddress to upload marker files or download configuration files into
 * DatiGlobali.path_data. LeggiSchedaLAN and CaricaFileNTP parse those local copies with regular
 * expressions and an INI reader into _SP_RAM.SchedeEthernet[panel].
 */
using System;
using System.Data;
using System.IO.Ports;
using FirebirdSql.Data.FirebirdClient;
using System.Windows.Forms;
using globaldef;
using Janus;
using myLib;
namespace Centrale2
{
    public partial class Comm
    {
        #region Gestione Expansion 8Input 8Relay

        /// <summary>
        /// Packs expansion board _NumCentrale into one 312-byte image. The image is a 24-byte
        /// header (a 20-byte description and 0x80 at offset 22) followed by six 48-byte line
        /// records, so 24 + 6 * 48 = 312 fills the buffer exactly. Returns true only if the image
        /// write and, for versione 1 or 2, the follow-up 0x05 write both return a positive code.
        /// </summary>
        public bool ScriviSchedaIO(ref general.Tag_RAM_Globale _SP_RAM, byte _NumCentrale, byte panel,
            byte versione)
        {
            // A new array starts all zero, so bytes that no branch writes go out as 0. These are
            // header offsets 20, 21 and 23 and the unused tail bytes of each record.
            byte[] DataOut = new byte[312];
            int numbyte = 312;
            int step = 48;
            int returncode;
            //scrittura digitale 19 char per descrizione e due zone
            System.Text.ASCIIEncoding encoding = new System.Text.ASCIIEncoding();            
            init_pb(312, 0, 0);
            int i;
            // Space-pads the 20-byte description field. GetBytes then overwrites only as many
            // bytes as the text has, so a 7-character name leaves bytes 7..19 as spaces. The
            // description must fit in 20 ASCII characters to stay inside its field, and
            // ASCIIEncoding turns any non-ASCII character into '?'.
            for (i = 0; i < 20; i++) DataOut[i] = 32;
            encoding.GetBytes(_SP_RAM.ExpansionIO[_NumCentrale].Descrizione, 0, _SP_RAM.ExpansionIO[_NumCentrale].Descrizione.Length, DataOut, 0);
            //gestione dell'alfabeto ciriillico
            if (general.CirillicConversion())
            {
                // When the Cyrillic conversion is active, the bytes from convertlanguage2 replace
                // the ASCII ones from the start of the field, for as many bytes as it returns.
                byte[] Name2 = convertlanguage2(_SP_RAM.ExpansionIO[_NumCentrale].Descrizione);
                for (int j = 0; j < Name2.Length; j++)
                {
                    DataOut[j] = Name2[j];
                }
            }
            // Constant 0x80 at header offset 22, written for every board whatever its lines hold.
            DataOut[22] = 0x80;
            // Offset of the first line record, just past the 24-byte header.
            int temp = 24;
            for (int j = 0; j < 6; j++)
            {
                // tipology 0 selects the ByNac layout, and every other value selects the ByInput
                // layout. The same value is stored at record offset 46 after either branch.
                if (_SP_RAM.ExpansionIO[_NumCentrale].LinePrg[j].tipology == 0)
                {
                    //tipologia link
                    for (i = 0; i < 20; i++) DataOut[temp + i] = 32;
                    encoding.GetBytes(_SP_RAM.ExpansionIO[_NumCentrale].LinePrg[j].ByNac.Descrizione, 0, _SP_RAM.ExpansionIO[_NumCentrale].LinePrg[j].ByNac.Descrizione.Length, DataOut, temp);
                    //gestione dell'alfabeto ciriillico
                    if (general.CirillicConversion())
                    {
                        byte[] Name2 = convertlanguage2(_SP_RAM.ExpansionIO[_NumCentrale].LinePrg[j].ByNac.Descrizione);
                        for (i = 0; i < Name2.Length; i++)
                        {
                            DataOut[i + temp] = Name2[i];
                        }
                    }                  

                    // Multi-byte fields are stored big-endian. A MaskPattern of 0x12345678 becomes
                    // 0x12, 0x34, 0x56, 0x78 at record offsets 20..23.
                    DataOut[temp + 20] = (byte)(_SP_RAM.ExpansionIO[_NumCentrale].LinePrg[j].ByNac.MaskPattern >> 24);
                    DataOut[temp + 21] = (byte)(_SP_RAM.ExpansionIO[_NumCentrale].LinePrg[j].ByNac.MaskPattern >> 16);
                    DataOut[temp + 22] = (byte)(_SP_RAM.ExpansionIO[_NumCentrale].LinePrg[j].ByNac.MaskPattern >> 8);
                    DataOut[temp + 23] = (byte)(_SP_RAM.ExpansionIO[_NumCentrale].LinePrg[j].ByNac.MaskPattern);

                    // Five 16-bit values follow at offsets 24..33, each with the high byte first;
                    // for example, OutMaskPanel 0x0102 gives 0x01 then 0x02.
                    DataOut[temp + 24] = (byte)(_SP_RAM.ExpansionIO[_NumCentrale].LinePrg[j].ByNac.OutMaskPanel >> 8);
                    DataOut[temp + 25] = (byte)(_SP_RAM.ExpansionIO[_NumCentrale].LinePrg[j].ByNac.OutMaskPanel);
                    DataOut[temp + 26] = (byte)(_SP_RAM.ExpansionIO[_NumCentrale].LinePrg[j].ByNac.OutMaskZona_A >> 8);
                    DataOut[temp + 27] = (byte)(_SP_RAM.ExpansionIO[_NumCentrale].LinePrg[j].ByNac.OutMaskZona_A);
                    DataOut[temp + 28] = (byte)(_SP_RAM.ExpansionIO[_NumCentrale].LinePrg[j].ByNac.OutMaskZona_B >> 8);
                    DataOut[temp + 29] = (byte)(_SP_RAM.ExpansionIO[_NumCentrale].LinePrg[j].ByNac.OutMaskZona_B);

                    DataOut[temp + 30] = (byte)(_SP_RAM.ExpansionIO[_NumCentrale].LinePrg[j].ByNac.PointMask >> 8);
                    DataOut[temp + 31] = (byte)(_SP_RAM.ExpansionIO[_NumCentrale].LinePrg[j].ByNac.PointMask);
                    DataOut[temp + 32] = (byte)(_SP_RAM.ExpansionIO[_NumCentrale].LinePrg[j].ByNac.Endurance >> 8);
                    DataOut[temp + 33] = (byte)(_SP_RAM.ExpansionIO[_NumCentrale].LinePrg[j].ByNac.Endurance);

                    // Offsets 34..44 hold single-byte settings copied as they are. Offset 45 is
                    // never written and stays 0.
                    DataOut[temp + 34] = _SP_RAM.ExpansionIO[_NumCentrale].LinePrg[j].ByNac.GroupPattern;

                    DataOut[temp + 35] = _SP_RAM.ExpansionIO[_NumCentrale].LinePrg[j].ByNac.OutputOption;
                    DataOut[temp + 36] = _SP_RAM.ExpansionIO[_NumCentrale].LinePrg[j].ByNac.FollowSignal;
                    DataOut[temp + 37] = _SP_RAM.ExpansionIO[_NumCentrale].LinePrg[j].ByNac.Zona_A;
                    DataOut[temp + 38] = _SP_RAM.ExpansionIO[_NumCentrale].LinePrg[j].ByNac.Zona_B;
                    DataOut[temp + 39] = _SP_RAM.ExpansionIO[_NumCentrale].LinePrg[j].ByNac.Zona_C;
                    DataOut[temp + 40] = _SP_RAM.ExpansionIO[_NumCentrale].LinePrg[j].ByNac.Group1;
                    DataOut[temp + 41] = _SP_RAM.ExpansionIO[_NumCentrale].LinePrg[j].ByNac.Group2;
                    DataOut[temp + 42] = _SP_RAM.ExpansionIO[_NumCentrale].LinePrg[j].ByNac.Group3;
                    DataOut[temp + 43] = _SP_RAM.ExpansionIO[_NumCentrale].LinePrg[j].ByNac.PointTrigger;
                    DataOut[temp + 44] = _SP_RAM.ExpansionIO[_NumCentrale].LinePrg[j].ByNac.LoopTrigger;

                }
                else
                {
                    //tipologia input
                    for (i = 0; i < 20; i++) DataOut[temp + i] = 32;
                    encoding.GetBytes(_SP_RAM.ExpansionIO[_NumCentrale].LinePrg[j].ByInput.Descrizione, 0, _SP_RAM.ExpansionIO[_NumCentrale].LinePrg[j].ByInput.Descrizione.Length, DataOut, temp);
                    //gestione dell'alfabeto ciriillico
                    if (general.CirillicConversion())
                    {
                        byte[] Name2 = convertlanguage2(_SP_RAM.ExpansionIO[_NumCentrale].LinePrg[j].ByInput.Descrizione);
                        for (i = 0; i < Name2.Length; i++)
                        {
                            DataOut[i + temp] = Name2[i];
                        }
                    }                  

                    // Input layout: seven 16-bit values at offsets 20..33, high byte first, then
                    // single-byte settings at 34..42. Offsets 43..45 stay 0 in this layout.
                    DataOut[temp + 20] = (byte)(_SP_RAM.ExpansionIO[_NumCentrale].LinePrg[j].ByInput.MaskPanel >> 8);
                    DataOut[temp + 21] = (byte)(_SP_RAM.ExpansionIO[_NumCentrale].LinePrg[j].ByInput.MaskPanel);
                    DataOut[temp + 22] = (byte)(_SP_RAM.ExpansionIO[_NumCentrale].LinePrg[j].ByInput.MaskZona_A >> 8);
                    DataOut[temp + 23] = (byte)(_SP_RAM.ExpansionIO[_NumCentrale].LinePrg[j].ByInput.MaskZona_A);
                    DataOut[temp + 24] = (byte)(_SP_RAM.ExpansionIO[_NumCentrale].LinePrg[j].ByInput.MaskZona_B >> 8);
                    DataOut[temp + 25] = (byte)(_SP_RAM.ExpansionIO[_NumCentrale].LinePrg[j].ByInput.MaskZona_B);

                    DataOut[temp + 26] = (byte)(_SP_RAM.ExpansionIO[_NumCentrale].LinePrg[j].ByInput.AllZones >> 8);
                    DataOut[temp + 27] = (byte)(_SP_RAM.ExpansionIO[_NumCentrale].LinePrg[j].ByInput.AllZones);
                    DataOut[temp + 28] = (byte)(_SP_RAM.ExpansionIO[_NumCentrale].LinePrg[j].ByInput.MaskGroup1 >> 8);
                    DataOut[temp + 29] = (byte)(_SP_RAM.ExpansionIO[_NumCentrale].LinePrg[j].ByInput.MaskGroup1);
                    DataOut[temp + 30] = (byte)(_SP_RAM.ExpansionIO[_NumCentrale].LinePrg[j].ByInput.MaskGroup2 >> 8);
                    DataOut[temp + 31] = (byte)(_SP_RAM.ExpansionIO[_NumCentrale].LinePrg[j].ByInput.MaskGroup2);
                    DataOut[temp + 32] = (byte)(_SP_RAM.ExpansionIO[_NumCentrale].LinePrg[j].ByInput.MaskGroup3 >> 8);
                    DataOut[temp + 33] = (byte)(_SP_RAM.ExpansionIO[_NumCentrale].LinePrg[j].ByInput.MaskGroup3);

                    DataOut[temp + 34] = _SP_RAM.ExpansionIO[_NumCentrale].LinePrg[j].ByInput.InputOption;
                    DataOut[temp + 35] = _SP_RAM.ExpansionIO[_NumCentrale].LinePrg[j].ByInput.SpecialAction;
                    DataOut[temp + 36] = _SP_RAM.ExpansionIO[_NumCentrale].LinePrg[j].ByInput.Tipology;
                    DataOut[temp + 37] = _SP_RAM.ExpansionIO[_NumCentrale].LinePrg[j].ByInput.Zona_A;
                    DataOut[temp + 38] = _SP_RAM.ExpansionIO[_NumCentrale].LinePrg[j].ByInput.Zona_B;
                    DataOut[temp + 39] = _SP_RAM.ExpansionIO[_NumCentrale].LinePrg[j].ByInput.Zona_C;
                    DataOut[temp + 40] = _SP_RAM.ExpansionIO[_NumCentrale].LinePrg[j].ByInput.Group1;
                    DataOut[temp + 41] = _SP_RAM.ExpansionIO[_NumCentrale].LinePrg[j].ByInput.Group2;
                    DataOut[temp + 42] = _SP_RAM.ExpansionIO[_NumCentrale].LinePrg[j].ByInput.Group3;
                }
                // Written after both branches, so offset 46 of every record holds that line's
                // tipology.
                DataOut[temp + 46] = _SP_RAM.ExpansionIO[_NumCentrale].LinePrg[j].tipology;
                temp += step;
            }
            // The whole 312-byte image goes in one a.write call at MappaRam._ExpansionIOPrg.
            // numbyte is passed by ref, so it is set again before the next call.
            returncode = a.write(ref DataOut, ref numbyte, MappaRam._ExpansionIOPrg, panel, _DatiSeriale.TimeOut, rewr_delay);
            if (returncode > 0)
            {
                // After a positive result the buffer is reused. Only byte 0 (0x05) and a length of
                // 1 are used for the write to MappaRam._ExpansionIORt.
                DataOut[0] = 0x05;
                numbyte = 1;
                // versione 1 and 2 take identical paths. For any other value returncode still
                // holds the positive result of the image write, so the method returns true without
                // the second write.
                if (versione == 1)
                {
                    DataOut[0] = 0x05;
                    numbyte = 1;
                    returncode = a.write(ref DataOut, ref numbyte, MappaRam._ExpansionIORt, panel, _DatiSeriale.TimeOut, rewr_delay);
                }
                else if (versione == 2)
                {
                    DataOut[0] = 0x05;
                    numbyte = 1;
                    returncode = a.write(ref DataOut, ref numbyte, MappaRam._ExpansionIORt, panel, _DatiSeriale.TimeOut, rewr_delay);
                }
                if (returncode > 0)
                    return true;
                return false;
            }
            return false;
        }

        #endregion

        /// <summary>
        /// Reads 8 bytes at MappaRam._nodeinfo + 1323 and decodes two 32-bit masks from them. When
        /// strutturasw is set, success also needs LeggiStrutturaAlbero to succeed for the given
        /// struttura. A failed read shows message 75 from _StringheGlobali, returns false and
        /// leaves both ref masks unchanged.
        /// </summary>
        public bool LeggiCentraliInConfigurazione(byte panel, ref UInt32 PanelViewed, ref UInt32 PanelNetfault, ref general.T_SoftData _SwData, byte struttura, bool strutturasw)
        {
            // Only the first 8 bytes of this buffer are requested.
            byte[] DataIn = new byte[25600];
            int numbyte = 8;
            int returncode = a.read(ref DataIn, ref numbyte, MappaRam._nodeinfo + 1323, panel, _DatiSeriale.TimeOut, rewr_delay, 0);
            if (returncode > 0)
            {

                // Both masks are little-endian. Bytes 0..3 of 05 01 00 00 give 0x0105 = 261, and
                // bytes 4..7 form PanelNetfault the same way.
                PanelViewed = (uint)(DataIn[0 + 3] * 256 * 256 * 256 + DataIn[0 + 2] * 256 * 256 + DataIn[1] * 256 + DataIn[0]);
                PanelNetfault = (uint)(DataIn[0 + 7] * 256 * 256 * 256 + DataIn[0 + 6] * 256 * 256 + DataIn[5] * 256 + DataIn[4]);
                if (strutturasw)
                {
                    if (LeggiStrutturaAlbero(ref _SwData, panel, struttura))
                        return true;
                    return false;
                }
                return true;
            }
            MessageBox.Show(StringheFunct.CercaStringa(75, _StringheGlobali));
            return false;
        }
        /// <summary>
        /// Does the same 8-byte read and decoding as LeggiCentraliInConfigurazione, without the
        /// tree read. It also copies the raw bytes 0..3 of the first mask into panelViewed2, which
        /// the caller must size to at least 4.
        /// </summary>
        public bool LeggiCentraliPresentiOrete(byte panel, ref UInt32 PanelViewed, ref UInt32 PanelNetfault, ref byte[] panelViewed2, byte struttura, bool strutturasw)
        {
            byte[] DataIn = new byte[25600];
            int numbyte = 8;
            int returncode = a.read(ref DataIn, ref numbyte, MappaRam._nodeinfo + 1323, panel, _DatiSeriale.TimeOut, rewr_delay, 0);
            if (returncode > 0)
            {
                PanelViewed = (uint)(DataIn[0 + 3] * 256 * 256 * 256 + DataIn[0 + 2] * 256 * 256 + DataIn[1] * 256 + DataIn[0]);
                PanelNetfault = (uint)(DataIn[0 + 7] * 256 * 256 * 256 + DataIn[0 + 6] * 256 * 256 + DataIn[5] * 256 + DataIn[4]);
                panelViewed2[0] = DataIn[0];
                panelViewed2[1] = DataIn[1];
                panelViewed2[2] = DataIn[2];
                panelViewed2[3] = DataIn[3];
                return true;
            }
            else
            {
                MessageBox.Show(StringheFunct.CercaStringa(75, _StringheGlobali));
                return false;
            }
        }
        /// <summary>
        /// Polls 240 zone words with one 2-byte read each at MappaRam._ZoneRt + 26 * (addrs + 1),
        /// so the first is at offset 26 and the last at 26 * 240 = 6240. A failed read leaves that
        /// Mask entry as it was and the loop goes on, so the method returns true whatever the
        /// outcome. Mask must hold at least 240 entries.
        /// </summary>
        public bool LeggiZoneRt(ref general.Tag_RAM_Globale _SP_RAM, byte _NumCentrale, byte panel, ref UInt16[] Mask)
        {
            byte[] DataIn = new byte[2];
            int numbyte = 2;
            int returncode;
            init_pb(240, 0, 0);
            for (int addrs = 0; addrs < 240; addrs++)
            {
                // numbyte is passed by ref to a.read, so it is set back to 2 before every read.
                numbyte = 2;
                returncode = a.read(ref DataIn, ref numbyte, Convert.ToUInt32(MappaRam._ZoneRt + 26 * (addrs + 1)), panel, _DatiSeriale.TimeOut, rewr_delay, 0);
                if (returncode > 0)
                {
                    // High byte first: bytes 0x01, 0x2C give 300.
                    Mask[addrs] = (UInt16)(DataIn[0] * 256 + DataIn[1]);
                }
            }

            return true;
        }

        /// <summary>
        /// Same body as LeggiZoneRt: 240 reads at stride 26 from MappaRam._ZoneRt + 26, big-endian
        /// words stored into Mask, failed reads skipped, and a result of true every time.
        /// </summary>
        public bool LeggiZoneRtWMcmd(ref general.Tag_RAM_Globale _SP_RAM, byte _NumCentrale, byte panel, ref UInt16[] Mask)
        {
            byte[] DataIn = new byte[2];
            int numbyte = 2;
            int returncode;
            init_pb(240, 0, 0);
            for (int addrs = 0; addrs < 240; addrs++)
            {
                numbyte = 2;
                returncode = a.read(ref DataIn, ref numbyte, Convert.ToUInt32(MappaRam._ZoneRt + 26 * (addrs + 1)), panel, _DatiSeriale.TimeOut, rewr_delay, 0);
                if (returncode > 0)
                {
                    Mask[addrs] = (UInt16)(DataIn[0] * 256 + DataIn[1]);
                }
            }

            return true;
        }


        //*********************************************
        //METODI PER LA GESTIONE DELLA SCHEDA SD CARD
        //*********************************************
        private bool SD_Card_ispresent()
        {
            // Presence is judged by whether an FTP session to _DatiSeriale.IPAddress can be
            // opened. Any exception from open gives false, and an opened session is closed again
            // at once.
            JanusFTP x = new JanusFTP(_DatiSeriale.IPAddress);
            try
            {
                x.open();
            }
            catch (Exception)
            {
                return false;
            }
            x.close();
            return true;
        }
        /// <summary>
        /// With a TipoComm of 0 it shows message 181 and returns false before any network activity.
        /// Otherwise it writes a file named mount holding "0" into DatiGlobali.path_data and
        /// uploads it to /var/tmp. It returns false when sendfile gives a negative result.
        /// </summary>
        public bool MontaSDCard(ref general.Tag_RAM_Globale _SP_RAM,  globaldatatype DatiGlobali)
        {
            if (_DatiSeriale.TipoComm == 0)
            {
                MessageBox.Show(StringheFunct.CercaStringa(181, DatiGlobali.StringheGlobali));
                return false;
            }
            JanusFTP x = new JanusFTP(_DatiSeriale.IPAddress);
            try
            {
                x.open();
            }
            catch (Exception ex)
            {
                // An open failure is only shown, and execution continues to the file write and
                // upload.
                MessageBox.Show(ex.ToString());
            }

            // FileMode.Create replaces any earlier mount file, so the upload carries just "0".
            System.IO.StreamWriter File = new System.IO.StreamWriter(new System.IO.FileStream((DatiGlobali.path_data + "mount"), System.IO.FileMode.Create, System.IO.FileAccess.Write));
            File.Write("0");
            File.Close();
            if (x.sendfile(DatiGlobali.path_data + "mount", @"/var/tmp", 0) < 0)
                return false;

            x.close();
            return true;
        }
        /// <summary>
        /// Same sequence as MontaSDCard, but the uploaded file is named umount.
        /// </summary>
        public bool SmontaSDCard(ref general.Tag_RAM_Globale _SP_RAM, globaldatatype DatiGlobali)
        {

            if (_DatiSeriale.TipoComm == 0)
            {
                MessageBox.Show(StringheFunct.CercaStringa(181, DatiGlobali.StringheGlobali));
                return false;
            }
            JanusFTP x = new JanusFTP(_DatiSeriale.IPAddress);
            try
            {
                x.open();
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.ToString());
            }
            System.IO.StreamWriter File = new System.IO.StreamWriter(new System.IO.FileStream((DatiGlobali.path_data + "umount"), System.IO.FileMode.Create, System.IO.FileAccess.Write));
            File.Write("0");
            File.Close();
            if (x.sendfile(DatiGlobali.path_data + "umount", @"/var/tmp", 0) < 0)
                return false;

            x.close();
            return true;
        }
        /// <summary>
        /// Fills _SP_RAM.SchedeEthernet[panel] from files on the board. It downloads net.eth0,
        /// resolv.conf.def and the mail files into DatiGlobali.path_data, closes the session and
        /// parses the local copies, then reopens the session for the 50 per-slot body files. It
        /// returns false if either of the first two downloads fails.
        /// </summary>
        public bool LeggiSchedaLAN(ref general.Tag_RAM_Globale _SP_RAM, byte panel, globaldatatype DatiGlobali)
        {
            if (_DatiSeriale.TipoComm == 0)
            {
                MessageBox.Show(StringheFunct.CercaStringa(181, DatiGlobali.StringheGlobali));
                return false;
            }

            JanusFTP x = new JanusFTP(_DatiSeriale.IPAddress);
            try
            {
                x.open();
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.ToString());
            }
            // init_pb is given 54. The bar below is advanced once after each of the three download
            // stages and once per email slot.
            init_pb(54, 0, 0);
            if (x.getfile("net.eth0", "/etc/conf.d", DatiGlobali.path_data + @"/net.eth0", 0) < 0)
            {
                x.close();
                return false;
            }
            // When progress_bar is null the progress_barSt bar is used instead, and the same
            // choice repeats at every progress step.
            if (progress_bar != null)
            {
                progress_bar.Value += 1;
                progress_bar.Refresh();
            }
            else
            {
                progress_barSt.Value += 1;
                progress_barSt.ProgressBar.Refresh();
            }
            if (x.getfile("resolv.conf.def", "/etc", DatiGlobali.path_data + @"/resolv.conf.def", 0) < 0)
            {
                x.close();
                return false;
            }
            if (progress_bar != null)
            {
                progress_bar.Value += 1;
                progress_bar.Refresh();
            }
            else
            {
                progress_barSt.Value += 1;
                progress_barSt.ProgressBar.Refresh();
            }
            //scarico i file per la posta
            x.getfile("smist.ini", "/etc/mailer", DatiGlobali.path_data + @"/smist.ini", 0);
            // The results of both mail downloads are ignored, so a failed smist.ini or msmtprc
            // download does not stop the method.
            x.getfile("msmtprc", "/etc", DatiGlobali.path_data + @"/msmtprc", 0);
            // CaricaFileINFO_MAIL gets this panel's entry by ref before the INI values below are
            // written into it.
            CaricaFileINFO_MAIL(ref _SP_RAM.SchedeEthernet[panel], DatiGlobali);
            //carico le tabelle per la posta
            if (progress_bar != null)
            {
                progress_bar.Value += 1;
                progress_bar.Refresh();
            }
            else
            {
                progress_barSt.Value += 1;
                progress_barSt.ProgressBar.Refresh();
            }
            // The session is closed here because parsing works on the local copies. It is opened
            // again before the body files are fetched.
            x.close();

            System.IO.StreamReader net = new System.IO.StreamReader(new System.IO.FileStream(DatiGlobali.path_data + "net.eth0", System.IO.FileMode.Open, System.IO.FileAccess.Read));
            string net_str = net.ReadToEnd();
            System.IO.StreamReader resolv = new System.IO.StreamReader(new System.IO.FileStream(DatiGlobali.path_data + "resolv.conf.def", System.IO.FileMode.Open, System.IO.FileAccess.Read));
            string resolv_str = resolv.ReadToEnd();
            net.Close();
            resolv.Close();

            // Each pattern matches a quoted dotted quad after its key, and the unescaped dots
            // match any character. The value is the whole match with the quotes and key prefix
            // stripped, so IP="a.b.c.d" becomes a.b.c.d. When a pattern has no match,
            // Match.ToString() yields an empty string, so the field becomes empty.
            string MatchEmailPatternIP = @"IP=""(\d+).(\d+).(\d+).(\d+)""";
            string MatchEmailPatternNETMASK = @"NETMASK=""(\d+).(\d+).(\d+).(\d+)""";
            string MatchEmailPatternGATEWAY = @"GATEWAY=""(\d+).(\d+).(\d+).(\d+)""";
            string MatchEmailPatternBOOTPROTO = @"BOOTPROTO=""([a-zA-Z]+)""";
            string MatchEmailPatternDNS = @"nameserver (\d+).(\d+).(\d+).(\d+)";

            System.Text.RegularExpressions.Match m = System.Text.RegularExpressions.Regex.Match(net_str, MatchEmailPatternIP);
            _SP_RAM.SchedeEthernet[panel].IP_Address = m.ToString().Replace("\"", "").Replace("IP=", "");
            m = System.Text.RegularExpressions.Regex.Match(net_str, MatchEmailPatternNETMASK);
            _SP_RAM.SchedeEthernet[panel].NetMask = m.ToString().Replace("\"", "").Replace("NETMASK=", "");
            m = System.Text.RegularExpressions.Regex.Match(net_str, MatchEmailPatternGATEWAY);
            _SP_RAM.SchedeEthernet[panel].Gateway = m.ToString().Replace("\"", "").Replace("GATEWAY=", "");
            // The DNS value comes from the first nameserver line of resolv.conf.def, and later
            // nameserver lines are not read.
            m = System.Text.RegularExpressions.Regex.Match(resolv_str, MatchEmailPatternDNS);
            _SP_RAM.SchedeEthernet[panel].DNS = m.ToString().Replace("\"", "").Replace("nameserver ", "");

            m = System.Text.RegularExpressions.Regex.Match(net_str, MatchEmailPatternBOOTPROTO);
            // Only the exact lowercase value dhcp gives Protocollo 1. Any other value, or no
            // BOOTPROTO line, gives 0.
            if (m.ToString().Replace("\"", "").Replace("BOOTPROTO=", "") == "dhcp")
                _SP_RAM.SchedeEthernet[panel].Protocollo = 1;
            else
                _SP_RAM.SchedeEthernet[panel].Protocollo = 0;

            // The mail connection, recipient and IP target settings below all come from the
            // downloaded smist.ini.
            IniFile lcini = new IniFile(DatiGlobali.path_data + @"/smist.ini");

            // If any read or the port conversion throws, server, from and port are cleared. The
            // user name and password fields are not reset in that case and keep what they held
            // before.
            try
            {               
                _SP_RAM.SchedeEthernet[panel].server = lcini.IniReadValue("connection", "server");
                _SP_RAM.SchedeEthernet[panel].port = Convert.ToInt32(lcini.IniReadValue("connection", "port"));
                _SP_RAM.SchedeEthernet[panel].from = lcini.IniReadValue("connection", "from");
                _SP_RAM.SchedeEthernet[panel].MailServerNomeUtente = lcini.IniReadValue("connection", "user");
                _SP_RAM.SchedeEthernet[panel].MailServerPassword = lcini.IniReadValue("connection", "pass");
            }
            catch
            {
                _SP_RAM.SchedeEthernet[panel].server = "";
                _SP_RAM.SchedeEthernet[panel].port = 0;
                _SP_RAM.SchedeEthernet[panel].from = "";
            }

            // This second session serves only the body file downloads in the loop, because the INI
            // reads work on the local file.
            x.open();
            // Fifty email slots. Each slot's two-digit suffix selects body file bodyNN, INI
            // section emailNN and section comNN.
            for (int cont = 0; cont < 50; cont++)
            {
                string last;
                string idx;
                last = "";
                // Zero-pads the slot number to two digits, so 7 becomes "07" and 23 stays "23".
                if (cont < 10)
                    last = last + "0" + cont.ToString();
                else
                    last = last + cont.ToString();
                // Here only a result of 0 counts as a fetched file. Otherwise AzioniPrg[cont].obj
                // keeps its previous text.
                if (x.getfile("body" + last, "/etc/mailer", DatiGlobali.path_data + @"/body" + last, 1) == 0)
                {
                    System.IO.StreamReader body = new System.IO.StreamReader(new System.IO.FileStream(DatiGlobali.path_data + "body" + last, System.IO.FileMode.Open, System.IO.FileAccess.Read));
                    _SP_RAM.SchedeEthernet[panel].AzioniPrg[cont].obj = body.ReadToEnd();
                    body.Close();
                }
                if (progress_bar != null)
                {
                    progress_bar.Value += 1;
                    progress_bar.Refresh();
                }
                else
                {
                    progress_barSt.Value += 1;
                    progress_barSt.ProgressBar.Refresh();
                }
                // file, addr and subj are read from the INI even when no body file was fetched for
                // this slot.
                _SP_RAM.SchedeEthernet[panel].AzioniPrg[cont].file = lcini.IniReadValue("email" + last, "file");
                string addr = lcini.IniReadValue("email" + last, "addr");
                //spacco la stringa in email seaparate dalla virgola
                string[] emails = addr.Split(',');
                // Each comma-separated address is trimmed into emails[i], so the emails array must
                // have room for every part. An empty addr still gives one empty entry, and entries
                // past the last part are not cleared.
                for (int i = 0; i < emails.Length; i++)
                {
                    _SP_RAM.SchedeEthernet[panel].AzioniPrg[cont].emails[i] = emails[i].Trim();
                }
                _SP_RAM.SchedeEthernet[panel].AzioniPrg[cont].subj = lcini.IniReadValue("email" + last, "subj");

                // The ipNN sections depend only on i and not on cont. Each of the 50 passes writes
                // the same 20 targets into SchedeEthernet[panel].ip, protocollo and porta.
                for (int i = 0; i < 20; i++)
                {
                    idx = "";
                    if (i < 10)
                        idx = idx + "0" + i.ToString();
                    else
                        idx = idx + i.ToString();
                    _SP_RAM.SchedeEthernet[panel].ip[i] = lcini.IniReadValue("ip" + idx, "addr");
                    // The protocol compare is case-insensitive: udp gives 1, and anything else
                    // gives 0.
                    if (lcini.IniReadValue("ip" + idx, "proto").ToLower() == "udp")
                        _SP_RAM.SchedeEthernet[panel].protocollo[i] = 1;
                    else
                        _SP_RAM.SchedeEthernet[panel].protocollo[i] = 0;


                    // A port value that cannot be converted to an integer is stored as 0.
                    try
                    {
                        _SP_RAM.SchedeEthernet[panel].porta[i] = Convert.ToInt32(lcini.IniReadValue("ip" + idx, "port"));
                    }
                    catch
                    {
                        _SP_RAM.SchedeEthernet[panel].porta[i] = 0;
                    }
                }
                // Within each slot, key ipNN in section comNN switches target NN on for that slot.
                // A case-insensitive yes gives 1, and any other value gives 0.
                for (int i = 0; i < 20; i++)
                {
                    idx = "";
                    if (i < 10)
                        idx = idx + "0" + i.ToString();
                    else
                        idx = idx + i.ToString();
                    string yesgo = lcini.IniReadValue("com" + last, "ip" + idx);
                    if (yesgo.ToLower() == "yes")
                        _SP_RAM.SchedeEthernet[panel].AzioniPrg[cont].ip[i] = 1;
                    else
                        _SP_RAM.SchedeEthernet[panel].AzioniPrg[cont].ip[i] = 0;
                }
            }
            x.close();
            return true;
        }

        /// <summary>
        /// Resets the panel's NTP settings: sync off, with server and time empty.
        /// </summary>
        private void PulisciInfoNTP(ref general.Tag_RAM_Globale _SP_RAM, byte panel)
        {
            _SP_RAM.SchedeEthernet[panel].SyncNTP = false;
            _SP_RAM.SchedeEthernet[panel].ServerNTP = "";
            _SP_RAM.SchedeEthernet[panel].TimeNTP = "";
        }
        /// <summary>
        /// Parses a local ntpclient.conf in DatiGlobali.path_data into the panel's NTP fields; the
        /// file is not downloaded here. Any exception, such as a missing file, clears server and
        /// time and leaves SyncNTP as it was.
        /// </summary>
        private void CaricaFileNTP(ref general.Tag_RAM_Globale _SP_RAM,  byte panel, globaldatatype DatiGlobali)
        {
            try
            {
                System.IO.StreamReader ntp = new System.IO.StreamReader(new System.IO.FileStream(DatiGlobali.path_data + "ntpclient.conf", System.IO.FileMode.Open, System.IO.FileAccess.Read));
                string ntp_str = ntp.ReadToEnd();
                ntp.Close();

                // The server class contains the range .-_, which also admits characters such as
                // ':' and '/'. Each match stops at the first character outside its class, such as
                // a line break. time takes a run of digits and sync a single digit.
                string NTPPatternSERVER = @"server=([a-zA-Z0-9\@\.-_\\-]+)";
                string NTPPatternTIME = @"time=([0-9]+)";
                string NTPPatternSYNC = @"sync=([0-9])";

                _SP_RAM.SchedeEthernet[panel].ServerNTP = "";
                _SP_RAM.SchedeEthernet[panel].TimeNTP = "";

                System.Text.RegularExpressions.Match m = System.Text.RegularExpressions.Regex.Match(ntp_str, NTPPatternSERVER);
                _SP_RAM.SchedeEthernet[panel].ServerNTP = m.ToString().Replace("\"", "").Replace("server=", "").Trim();
                m = System.Text.RegularExpressions.Regex.Match(ntp_str, NTPPatternTIME);
                _SP_RAM.SchedeEthernet[panel].TimeNTP = m.ToString().Replace("\"", "").Replace("time=", "").Trim();
                m = System.Text.RegularExpressions.Regex.Match(ntp_str, NTPPatternSYNC);
                // SyncNTP is true only when the sync digit is 1. A 0, another digit or no sync
                // line gives false.
                _SP_RAM.SchedeEthernet[panel].SyncNTP = (m.ToString().Replace("\"", "").Replace("sync=", "").Trim() == "1");



            }
            catch
            {

                _SP_RAM.SchedeEthernet[panel].ServerNTP = "";
                _SP_RAM.SchedeEthernet[panel].TimeNTP = "";
            }
        }

    }
}
