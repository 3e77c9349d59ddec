/*
 * Converts panel configuration between the Tag_RAM_Globale structure and fixed-size byte blocks at
 * MappaRam offsets, moving each block through a.read or a.write with _DatiSeriale.TimeOut and
 * rewr_delay. The public Leggi/Scrivi methods call one private helper per block and fold each
 * helper's int result into a Boolean, counting a result above zero as success. Multi-byte numbers
 * are packed and unpacked high byte first. Labels and texts are ASCII padded with spaces, and
 * their bytes are replaced by convertlanguage2 or convert2language output whenever
 * general.CirillicConversion() is true. The display helpers first read a 4-byte start address at
 * 0x6008 and use it as the base for reads and key writes.
 */
using System;
using System.Text;
using static Centrale2.general;
using static globaldef.globaldatatype;

namespace Centrale2
{
    public partial class Comm
    {
        /// <summary>
        /// Writes the general settings of panel configuration _NumCentrale to the given panel in a
        /// fixed order: label, auto-silence, lock, unlock, post-reset filter, options byte, sound
        /// masks, maintenance value. Each guarded step runs only while ritorno is still true, so
        /// the first failed helper skips the guarded steps after it. The options byte write is not
        /// guarded and runs even after a failure, but the result stays false.
        /// </summary>
        public Boolean ScriviDatiGenerale(ref Tag_RAM_Globale _SP_RAM, byte _NumCentrale, byte panel)
        {
            init_pb(26, 0, 0);

            //e scrivo le parti
            Boolean ritorno = true;
            // A helper result of 0 or less turns ritorno false.
            ritorno &= (ScriviLabelCentrale(_SP_RAM.ConfigurazionePannelli[_NumCentrale].Label, panel) > 0);
            if (ritorno)
            {
                // The structure is changed before the write, and because _SP_RAM is passed by ref
                // the caller sees 65535 afterwards. 65535 goes out as bytes 0xFF, 0xFF.
                _SP_RAM.ConfigurazionePannelli[_NumCentrale].AutoSilenceTime = 65535;
                ritorno &= (ScriviAutoSilenceTime(_SP_RAM.ConfigurazionePannelli[_NumCentrale].AutoSilenceTime, panel) > 0);
            }

            if (ritorno)
            {
                // Also overwritten in the caller's structure. 0 goes out as two zero bytes at
                // _PanelPrg.
                _SP_RAM.ConfigurazionePannelli[_NumCentrale].LockSilenceTime = 0;
                ritorno &= (ScriviBloccoTacitazione(_SP_RAM.ConfigurazionePannelli[_NumCentrale].LockSilenceTime, panel) > 0);
            }
            // ClearSilenceTime and PostResetQuietTime are sent as stored, without being
            // overwritten.
            if(ritorno)ritorno &= (ScriviSbloccoTacitazione(_SP_RAM.ConfigurazionePannelli[_NumCentrale].ClearSilenceTime, panel) > 0);
            if (ritorno) ritorno &= (ScriviFiltroPostReset(_SP_RAM.ConfigurazionePannelli[_NumCentrale].PostResetQuietTime, panel) > 0);

            int length = 1;
            byte[] temp = new byte[1] { _SP_RAM.ConfigurazionePannelli[_NumCentrale].PanelOptions };
            // One byte at _PanelPrg + 14. This lies in the same area as the lock value at offset 0
            // and the post-reset filter at offset 10.
            int i = a.write(ref temp, ref length, MappaRam._PanelPrg + 14, panel, _DatiSeriale.TimeOut, rewr_delay);
            if (i <= 0)
                ritorno = false;

            if (ritorno)
            {
                // Only the first 18 bytes are filled and the rest stay zero. The order of the
                // fields here fixes their byte positions.
                byte[] tempArray = new byte[256];
                tempArray[0]  = _SP_RAM.ConfigurazionePannelli[_NumCentrale].MaskSoundPrg.SndFire;
                tempArray[1]  = _SP_RAM.ConfigurazionePannelli[_NumCentrale].MaskSoundPrg.SndDoubleFire;
                tempArray[2]  = _SP_RAM.ConfigurazionePannelli[_NumCentrale].MaskSoundPrg.SndEvacuate;
                tempArray[3]  = _SP_RAM.ConfigurazionePannelli[_NumCentrale].MaskSoundPrg.SndExtinction;
                tempArray[4]  = _SP_RAM.ConfigurazionePannelli[_NumCentrale].MaskSoundPrg.SndInhibit;
                tempArray[5]  = _SP_RAM.ConfigurazionePannelli[_NumCentrale].MaskSoundPrg.SndRelease;
                tempArray[6]  = _SP_RAM.ConfigurazionePannelli[_NumCentrale].MaskSoundPrg.SndPreAlarm;
                tempArray[7]  = _SP_RAM.ConfigurazionePannelli[_NumCentrale].MaskSoundPrg.SndWaterFlow;
                tempArray[8]  = _SP_RAM.ConfigurazionePannelli[_NumCentrale].MaskSoundPrg.SndEarlyWarning;
                tempArray[9]  = _SP_RAM.ConfigurazionePannelli[_NumCentrale].MaskSoundPrg.SndFault;
                tempArray[10] = _SP_RAM.ConfigurazionePannelli[_NumCentrale].MaskSoundPrg.SndSupervisory;
                tempArray[11] = _SP_RAM.ConfigurazionePannelli[_NumCentrale].MaskSoundPrg.SndMonitor;
                tempArray[12] = _SP_RAM.ConfigurazionePannelli[_NumCentrale].MaskSoundPrg.SndDrill;
                tempArray[13] = _SP_RAM.ConfigurazionePannelli[_NumCentrale].MaskSoundPrg.SndVoice;
                tempArray[14] = _SP_RAM.ConfigurazionePannelli[_NumCentrale].MaskSoundPrg.SndDisable;
                tempArray[15] = _SP_RAM.ConfigurazionePannelli[_NumCentrale].MaskSoundPrg.SndTest;
                tempArray[16] = _SP_RAM.ConfigurazionePannelli[_NumCentrale].MaskSoundPrg.SndGroup;
                tempArray[17] = _SP_RAM.ConfigurazionePannelli[_NumCentrale].MaskSoundPrg.SndSignal;
                ritorno &= ScriviSuonerie(ref tempArray, panel);
            }

            if (ritorno)
            {
                byte[] minuti = new byte[256];
                // Splits the 32-bit value high byte first, so 123456 (0x0001E240) becomes 0x00,
                // 0x01, 0xE2, 0x40.
                minuti[0] = (byte)(_SP_RAM.ConfigurazionePannelli[_NumCentrale].EventoManutenzione >> 24);
                minuti[1] = (byte)(_SP_RAM.ConfigurazionePannelli[_NumCentrale].EventoManutenzione >> 16);
                minuti[2] = (byte)(_SP_RAM.ConfigurazionePannelli[_NumCentrale].EventoManutenzione >> 8);
                minuti[3] = (byte)(_SP_RAM.ConfigurazionePannelli[_NumCentrale].EventoManutenzione);
                ritorno &= ScriviFaultDate(ref minuti, panel);
            }

            //fine
            return ritorno;
        }

        /// <summary>
        /// Reads 20 bytes at _ZonePrg - 54, the same address ScriviLabelCentrale writes to. This is
        /// one 54-byte zone slot before zone 0. mode is passed through unchanged.
        /// </summary>
        private int LeggiLabelCentrale(ref byte[] temp, byte panel, int mode)
        {

            //inizio
            int length = 20;
            int remain = 0;

            remain = a.read(ref temp, ref length, (MappaRam._ZonePrg - 54), panel, _DatiSeriale.TimeOut, rewr_delay, mode);


            //fine
            return remain;
        }

        /// <summary>
        /// Reads 21 bytes starting one byte later than LeggiLabelCentrale, at _ZonePrg - 53.
        /// </summary>
        private int LeggiLabelCentraleAndPresence(ref byte[] temp, byte panel, int mode)
        {

            //inizio
            int length = 21;
            int remain = 0;

            remain = a.read(ref temp, ref length, (MappaRam._ZonePrg - 53), panel, _DatiSeriale.TimeOut, rewr_delay, mode);

            //fine
            return remain;
        }

        /// <summary>
        /// Reads a single byte at _time_keeper. Find_Time_keeper compares this byte with 85.
        /// </summary>
        private int LeggiTimeKeeper(ref byte[] temp, byte panel)
        {

            //inizio
            int length = 1;
            int remain = 0;

            remain = a.read(ref temp, ref length, MappaRam._time_keeper, panel, _DatiSeriale.TimeOut, rewr_delay);

            //fine
            return remain;
        }


        /// <summary>
        /// Reads 4 bytes at _SecondiDal2000. LeggiSecondiDal2000 combines them high byte first.
        /// </summary>
        private int Leggisecondi(ref byte[] temp, byte panel)
        {

            //inizio
            int length = 4;
            int remain = 0;

            remain = a.read(ref temp, ref length, MappaRam._SecondiDal2000, panel, _DatiSeriale.TimeOut, rewr_delay);

            //fine
            return remain;
        }


        public Boolean LeggiSecondiDal2000(ref Tag_RAM_Globale _SP_RAM, byte panel)
        {
            
            byte[] temp = new byte[4];

            //e leggo le parti
            Boolean ritorno = true;

            ritorno &= (Leggisecondi(ref temp, panel) > 0);
            if (ritorno)
            {
                // Bytes 0x00, 0x00, 0x01, 0x2C give 0*16777216 + 0*65536 + 1*256 + 44 = 300. The
                // sum is computed as int before the cast.
                _SP_RAM.Sistema.DataOra.Secondidal2000 = (UInt64)(temp[0] * 16777216 + temp[1] * 65536 + temp[2] * 256 + temp[3]);
            }

            //fine
            return ritorno;
        }


        /// <summary>
        /// Scans indices 1 to 29 of panel, so the array needs at least 30 elements, and index 0 is
        /// never checked. Only entries equal to 1 are queried. The first index whose time-keeper
        /// byte reads 85 is returned. If none matches, 0 is returned.
        /// </summary>
        public Byte Find_Time_keeper(byte[] panel)
        {
            byte[] temp = new byte[1];
            
            byte Panel_KeeperTime = 0; //error
            
            for (int i = 1; i < 30; i++)
            {
                

                if (panel[i] == 1)
                {
                    // The read result is not checked. The decision rests only on the contents of
                    // temp, which is reused across iterations.
                    LeggiTimeKeeper(ref temp, Convert.ToByte(i));
                    if (temp[0] == 85)
                    {
                        Panel_KeeperTime = Convert.ToByte(i);
                        break;
                    }
                }

            }

            return Panel_KeeperTime;



        }

        /// <summary>
        /// Builds a 20-byte label block and writes it to the central label address.
        /// </summary>
        private int ScriviLabelCentrale(string label, byte panel)
        {

            //inizio
            byte[] temp = new byte[20];
            int length = 20;
            int remain = 0;


            // Pre-fills with spaces so that short labels are padded. For example, "MAIN" becomes
            // 'M','A','I','N' followed by 16 spaces.
            for (int i = 0; i < 20; i++) temp[i] = (byte)(' ');
            System.Text.ASCIIEncoding encoding = new System.Text.ASCIIEncoding();
            // At most 19 characters are encoded, so byte 19 stays a space unless the conversion
            // below overwrites it.
            encoding.GetBytes(label, 0, Math.Min(label.Length, 19), temp, 0);


            if (general.CirillicConversion())
            {
                // The converted bytes overwrite the ASCII bytes from index 0 onward. Any positions
                // past the converted length keep their earlier content.
                byte[] converted = convertlanguage2(label);
                for (int i = 0; i < converted.Length; i++)
                {
                    temp[i] = converted[i];
                }
            }
            remain = a.write(ref temp, ref length, MappaRam._ZonePrg - 54, panel, _DatiSeriale.TimeOut, rewr_delay);
            return remain;
        }

        private int LeggiAutoSilenceTime(ref byte[] temp, byte panel)
        {

            //inizio
            int length = 2;
            int remain = 0;

            // Reads two bytes at _AutoSilenceTime, high byte first, matching the layout
            // ScriviAutoSilenceTime writes.
            remain = a.read(ref temp, ref length, MappaRam._AutoSilenceTime, panel, _DatiSeriale.TimeOut, rewr_delay);

            //fine
            return remain;
        }

        /// <summary>
        /// Only the low 16 bits of value are sent. For example, 70000 (0x11170) goes out as 0x11,
        /// 0x70, and the top bits are dropped. The 256-byte buffer is larger than needed because
        /// length is 2.
        /// </summary>
        private int ScriviAutoSilenceTime(int value, byte panel)
        {

            //inizio
            byte[] buffer = new byte[256];
            int length = 2;
            int remain = 0;

            buffer[0] = (byte)(value >> 8);
            buffer[1] = (byte)(value);

            remain = a.write(ref buffer, ref length, MappaRam._AutoSilenceTime, panel, _DatiSeriale.TimeOut, rewr_delay);
            return remain;

        }

        private int LeggiBloccoTacitazione(ref byte[] temp, byte panel)
        {

            //inizio
            int length = 2;
            int remain = 0;

            // Reads the lock value from the start of _PanelPrg, the same two bytes
            // ScriviBloccoTacitazione writes.
            remain = a.read(ref temp, ref length, MappaRam._PanelPrg, panel, _DatiSeriale.TimeOut, rewr_delay);
            
            //fine
            return remain;
            
        }

        private int ScriviBloccoTacitazione(int value, byte panel)
        {

            //inizio
            byte[] buffer = new byte[256];
            int length = 2;
            int remain = 0;

            buffer[0] = (byte)(value >> 8);
            buffer[1] = (byte)(value);

            // Two bytes, high byte first, at offset 0 of _PanelPrg.
            remain = a.write(ref buffer, ref length, MappaRam._PanelPrg, panel, _DatiSeriale.TimeOut, rewr_delay);
            return remain;

        }

        private int LeggiSbloccoTacitazione(ref byte[] temp, byte panel)
        {

            //inizio
            int length = 2;
            int remain = 0;

            // Reads two bytes at _SbloccoTacitazione, the address ScriviSbloccoTacitazione writes.
            remain = a.read(ref temp, ref length, MappaRam._SbloccoTacitazione, panel, _DatiSeriale.TimeOut, rewr_delay);

            //fine
            return remain;

        }

        private int LeggiFiltroPostReset(ref byte[] temp, byte panel)
        {

            //inizio
            int length = 2;
            int remain = 0;
            // Widened to uint before adding, so the address is the plain sum of _PanelPrg and 10.
            uint indirizzoOffset = ((uint)MappaRam._PanelPrg + (uint)10); // 10 specifico per 2004
            remain = a.read(ref temp, ref length, indirizzoOffset, panel, _DatiSeriale.TimeOut, rewr_delay);

            //fine
            return remain;

        }

        private int ScriviSbloccoTacitazione(int value, byte panel)
        {

            //inizio
            byte[] buffer = new byte[256];
            int length = 2;
            int remain = 0;

            // High byte first. Only the low 16 bits of value survive the byte casts.
            buffer[0] = (byte)(value >> 8);
            buffer[1] = (byte)(value);

            remain = a.write(ref buffer, ref length, MappaRam._SbloccoTacitazione, panel, _DatiSeriale.TimeOut, rewr_delay);
            return remain;

        }

        private int ScriviFiltroPostReset(int value, byte panel)
        {

            //inizio
            byte[] buffer = new byte[256];
            int length = 2;
            int remain = 0;

            buffer[0] = (byte)(value >> 8);
            buffer[1] = (byte)(value);

            // This offset must match the 10 used in LeggiFiltroPostReset, or the read and the
            // write would point at different bytes.
            byte posizioneFiltroInCentrale = 10; // specifico 2004
            remain = a.write(ref buffer, ref length, MappaRam._PanelPrg + posizioneFiltroInCentrale, panel, _DatiSeriale.TimeOut, rewr_delay);
            return remain;

        }

        /// <summary>
        /// Reads the ten 160-byte additional texts of the panel, then its 7 logger flags, into
        /// configuration _NumCentrale. 1607 equals 10 * 160 + 7, the total byte count moved.
        /// </summary>
        public Boolean LeggiTesti(ref Tag_RAM_Globale _SP_RAM, byte _NumCentrale, byte panel)
        {

            init_pb(1607, 0, 0);

            System.Text.ASCIIEncoding encoding = new System.Text.ASCIIEncoding();
            // A single buffer is reused for every text and for the logger flags. The logger read
            // overwrites only its first 7 bytes.
            byte[] bites = new byte[160];

            Boolean ritorno = true;
            for (int i = 0; i < 10; i++)
            {
                // Once ritorno is false, later texts are still read but no longer stored, so they
                // keep their old values.
                ritorno &= (LeggiTestiAggiuntivi(ref bites, i, panel) > 0);
                if (ritorno)
                {
                    // All 160 bytes are decoded, so trailing padding spaces stay in the string.
                    // ASCIIEncoding turns bytes above 127 into '?', which is why the conversion
                    // branch below re-decodes from the raw bytes.
                    _SP_RAM.TestiAggiuntivi[_NumCentrale].Testo[i].Testo = encoding.GetString(bites);
                    if (general.CirillicConversion())
                    {
                        // With Cyrillic conversion on, all 160 bytes are decoded through the
                        // conversion.
                        byte[] temp = new byte[bites.Length];
                        for (int g = 0; g < temp.Length; g++)
                        {
                            temp[g] = bites[g];
                        }
                        _SP_RAM.TestiAggiuntivi[_NumCentrale].Testo[i].Testo = convert2language(temp);
                    }
                }
            }
            // Runs even when a text read failed. In that case ritorno stays false and the flags
            // are not stored.
            ritorno &= (LeggiTestiAggiuntiviOnLogger(ref bites, panel) >0);
            if (ritorno)
            {
                _SP_RAM.ConfigurazionePannelli[_NumCentrale].TestoAggiuntivoOnLogger.TestoONAlarm = bites[0];
                _SP_RAM.ConfigurazionePannelli[_NumCentrale].TestoAggiuntivoOnLogger.TestoONFault = bites[1];
                _SP_RAM.ConfigurazionePannelli[_NumCentrale].TestoAggiuntivoOnLogger.TestoONPrealarm = bites[2];
                _SP_RAM.ConfigurazionePannelli[_NumCentrale].TestoAggiuntivoOnLogger.TestoONEarlyWarning = bites[3];
                _SP_RAM.ConfigurazionePannelli[_NumCentrale].TestoAggiuntivoOnLogger.TestoONWaterflow = bites[4];
                _SP_RAM.ConfigurazionePannelli[_NumCentrale].TestoAggiuntivoOnLogger.TestoONEvacuate = bites[5];
                _SP_RAM.ConfigurazionePannelli[_NumCentrale].TestoAggiuntivoOnLogger.TestoONSupervisory = bites[6];
            }



            //fine
            return ritorno;
        }

        /// <summary>
        /// Writes the ten texts, then the 7 logger flags. It stops at the first failed text write,
        /// and in that case the flags are never sent.
        /// </summary>
        public Boolean ScriviTesti(ref Tag_RAM_Globale _SP_RAM, byte _NumCentrale, byte panel)
        {

            init_pb(1607, 0, 0);



            
            //e scrivo le parti
            Boolean ritorno = true;
            byte[] temp = new byte[256];
            for (int i = 0; i < 10; i++)
            {
                ritorno &= (ScriviTestiAggiuntivi(_SP_RAM.TestiAggiuntivi[_NumCentrale].Testo[i].Testo, i, panel) > 0);
                if (!ritorno) break;
            }
            if (ritorno)
            {
                // Seven flag bytes go out in the same order LeggiTesti stores them. The rest of
                // the 256-byte buffer is ignored because length is 7.
                temp[0] = _SP_RAM.ConfigurazionePannelli[_NumCentrale].TestoAggiuntivoOnLogger.TestoONAlarm;
                temp[1] = _SP_RAM.ConfigurazionePannelli[_NumCentrale].TestoAggiuntivoOnLogger.TestoONFault;
                temp[2] = _SP_RAM.ConfigurazionePannelli[_NumCentrale].TestoAggiuntivoOnLogger.TestoONPrealarm;
                temp[3] = _SP_RAM.ConfigurazionePannelli[_NumCentrale].TestoAggiuntivoOnLogger.TestoONEarlyWarning;
                temp[4] = _SP_RAM.ConfigurazionePannelli[_NumCentrale].TestoAggiuntivoOnLogger.TestoONWaterflow;
                temp[5] = _SP_RAM.ConfigurazionePannelli[_NumCentrale].TestoAggiuntivoOnLogger.TestoONEvacuate;
                temp[6] = _SP_RAM.ConfigurazionePannelli[_NumCentrale].TestoAggiuntivoOnLogger.TestoONSupervisory;
                ritorno &= (ScriviTestiAggiuntiviOnLogger(temp, panel) > 0);
            }

            //fine
            return ritorno;
        }


        private int LeggiTestiAggiuntivi(ref byte[] temp, int quale, byte panel)
        {

            //inizio
            int length = 160;
            int remain = 0;

            // Text number quale sits at _testo_aggiuntivo + quale * 160, so text 3 starts 480
            // bytes in.
            remain = a.read(ref temp, ref length, (uint)(MappaRam._testo_aggiuntivo + quale * 160), panel, _DatiSeriale.TimeOut, rewr_delay);

            //fine
            return remain;
        }

        /// <summary>
        /// Writes one text as a 160-byte space-padded block. The label must be at most 160
        /// characters, because GetBytes throws ArgumentException when the destination lacks room.
        /// </summary>
        private int ScriviTestiAggiuntivi(string label, int quale, byte panel)
        {

            //inizio
            byte[] temp = new byte[160];
            for (int i = 0; i < 160; i++) temp[i] = (byte)(' ');
            int length = 160;
            int remain = 0;

            System.Text.ASCIIEncoding encoding = new System.Text.ASCIIEncoding();
            encoding.GetBytes(label, 0, label.Length, temp, 0);

            if (general.CirillicConversion())
            {
                byte[] converted = convertlanguage2(label);
                for (int i = 0; i < converted.Length; i++)
                {
                    temp[i] = converted[i];
                }
            }

            // Uses the same address formula as LeggiTestiAggiuntivi, so a text written at index
            // quale is read back at that index.
            remain = a.write(ref temp, ref length, (uint)(MappaRam._testo_aggiuntivo + quale * 160), panel, _DatiSeriale.TimeOut, rewr_delay);
            return remain;
        }

        private int LeggiTestiAggiuntiviOnLogger(ref byte[] temp, byte panel)
        {

            //inizio
            int length = 7;
            int remain = 0;
            // Reads 7 bytes at _TestoAggiuntivoONLogger. These are the seven TestoON flags, in the
            // order LeggiTesti assigns them.
            remain = a.read(ref temp, ref length, MappaRam._TestoAggiuntivoONLogger , panel, _DatiSeriale.TimeOut, rewr_delay);

            //fine
            return remain;
        }
        
        private int ScriviTestiAggiuntiviOnLogger(Byte[] temp, byte panel)
        {

            //inizio
            int length = 7;
            int remain = 0;
            remain = a.write(ref temp, ref length, MappaRam._TestoAggiuntivoONLogger, panel, _DatiSeriale.TimeOut, rewr_delay);
            return remain;
        }

        /// <summary>
        /// Reads a range of groups into configuration _NumCentrale. HowManyGruppi 255 means every
        /// group from FromGruppo up to 63, with 64 * 542 = 34688 passed to init_pb. Any other count
        /// gives the range FromGruppo to FromGruppo + HowManyGruppi - 1; for example, 10 and 5 give
        /// groups 10 to 14.
        /// </summary>
        public Boolean LeggiGruppo(ref Tag_RAM_Globale _SP_RAM, byte _NumCentrale, byte panel, byte FromGruppo, byte HowManyGruppi)
        {

            Boolean ritorno = true;
            byte[] temp = new byte[542];
            System.Text.ASCIIEncoding encoding = new System.Text.ASCIIEncoding();
            byte maxGruppo = 0;
            if (HowManyGruppi == 255)
            {
                maxGruppo = 64;
                init_pb(34688, 0, 0);
            }
            else maxGruppo = (byte)(FromGruppo + HowManyGruppi);

            int tmp_indx;


            for (int i = FromGruppo; i < maxGruppo; i++)
            {

                // After a failure, later groups are still read but not stored.
                ritorno &= (LeggiUnGruppo(ref temp, i, panel) > 0);
                if (ritorno)
                {
                    // Bytes 0 to 511 hold 256 equation terms as pairs: itype at 2j and ivalue at
                    // 2j + 1.
                    for (int j = 0; j < 256; j++)
                    {
                        _SP_RAM.Gruppi[_NumCentrale].Gruppo[i].equation[j].itype = temp[j * 2];
                        _SP_RAM.Gruppi[_NumCentrale].Gruppo[i].equation[j].ivalue = temp[j * 2 + 1];
                    }
                    tmp_indx = 512;
                    // The label occupies bytes 512 to 531, and the four 16-bit fields after it
                    // start at 532.
                    _SP_RAM.Gruppi[_NumCentrale].Gruppo[i].Label = encoding.GetString(temp, tmp_indx, 20);
                    if (general.CirillicConversion())
                    {
                        byte[] temp2 = new byte[20];
                        for (int j = 0; j < temp2.Length; j++)
                        {
                            temp2[j] = temp[j + tmp_indx];
                        }
                        _SP_RAM.Gruppi[_NumCentrale].Gruppo[i].Label = convert2language(temp2);
                    }
                    tmp_indx += 20;
                    // High byte first, so bytes 0x01, 0x2C give an activation_time of 300.
                    _SP_RAM.Gruppi[_NumCentrale].Gruppo[i].activation_time = (UInt16)(temp[tmp_indx + 1] + temp[tmp_indx] * 256);
                    _SP_RAM.Gruppi[_NumCentrale].Gruppo[i].deactivation_time = (UInt16)(temp[tmp_indx + 3] + temp[tmp_indx + 2] * 256);
                    _SP_RAM.Gruppi[_NumCentrale].Gruppo[i].FunzSuAttivazione.funz = (UInt16)(temp[tmp_indx + 5] + temp[tmp_indx + 4] * 256);
                    _SP_RAM.Gruppi[_NumCentrale].Gruppo[i].FunzSuDisattivazione.funz = (UInt16)(temp[tmp_indx + 7] + temp[tmp_indx + 6] * 256);

                    // Byte 540 holds the flags: bit 0x1 is force_deactivation, 0x2 enabled, 0x4
                    // FunctionalTest, 0x8 AutonomyTest and 0x10 RestMode. Byte 541 is not read.
                    _SP_RAM.Gruppi[_NumCentrale].Gruppo[i].Flags.force_deactivation = !((temp[tmp_indx + 8] & 0x1) == 0);
                    _SP_RAM.Gruppi[_NumCentrale].Gruppo[i].Flags.enabled = !((temp[tmp_indx + 8] & 0x2) == 0);
                    _SP_RAM.Gruppi[_NumCentrale].Gruppo[i].Flags.FunctionalTest = !((temp[tmp_indx + 8] & 0x4) == 0);
                    _SP_RAM.Gruppi[_NumCentrale].Gruppo[i].Flags.AutonomyTest = !((temp[tmp_indx + 8] & 0x8) == 0);
                    _SP_RAM.Gruppi[_NumCentrale].Gruppo[i].Flags.RestMode = !((temp[tmp_indx + 8] & 0x10) == 0);
                }
            }




            //fine
            return ritorno;
        }

        private int LeggiUnGruppo(ref byte[] temp, int quale, byte panel)
        {

            //inizio
            int length = 542;
            int remain = 0;

            // Group quale starts at _GroupsPrg + quale * 542; for example, group 2 is 1084 bytes
            // in.
            remain = a.read(ref temp, ref length, (uint)(MappaRam._GroupsPrg + quale * 542), panel, _DatiSeriale.TimeOut, rewr_delay);

            //fine
            return remain;
        }

        

        /// <summary>
        /// Fetches the display start address again on every call, then reads 171 bytes from it.
        /// LeggiDisplay2 takes an address from trovaPartenzaDisplay2 instead, so the address can be
        /// fetched once and reused.
        /// </summary>
        public int LeggiDisplay(ref byte[] temp, int quale, byte panel)
        {

            //inizio
            int length = 171;
            byte[] adress = new byte[4];
            trovaPartenzaDisplay(ref adress, panel);
            uint adr = byteArrayToUint(adress);

            int remain = a.read(ref temp, ref length, adr, panel, _DatiSeriale.TimeOut, rewr_delay);

            //fine
            return remain;
        }


        public int LeggiDisplay2(ref byte[] temp, int quale, byte panel, uint addrress)
        {

            //inizio
            int length = 171;

            int remain = a.read(ref temp, ref length, addrress, panel, _DatiSeriale.TimeOut, rewr_delay);

            //fine
            return remain;
        }

        /// <summary>
        /// Returns the 4 bytes at 0x6008 combined high byte first. The result of the read is not
        /// checked.
        /// </summary>
        public uint trovaPartenzaDisplay2(byte panel)
        {
            uint adr = 0;
            byte[] adress = new byte[4];
            trovaPartenzaDisplay(ref adress, panel);
            adr = byteArrayToUint(adress);
            return adr;
        }

        /// <summary>
        /// Each byte shifts the total left by 8 bits. {0x00, 0x01, 0x02, 0x03} gives 0x00010203
        /// (66051), and an empty array gives 0. With more than 4 bytes, the leading bytes are
        /// shifted out of the uint.
        /// </summary>
        public static uint byteArrayToUint(byte[] bytes)
        {
            uint retval = 0;
            foreach (var b in bytes)
            {
                retval = (retval << 8) + b;
            }
            return retval;
        }

        /// <summary>
        /// Reads the 4 address bytes at fixed address 0x6008 into temp, which needs at least 4
        /// elements.
        /// </summary>
        public int trovaPartenzaDisplay(ref byte[] temp, byte panel)
        {
            int length = 4;

            //inizio

            int remain = a.read(ref temp, ref length, 0x6008, panel, _DatiSeriale.TimeOut, rewr_delay);

            //fine
            return remain;
        }

        /// <summary>
        /// Overwrites the caller's temp with 0xFC followed by the key byte, so temp needs at least
        /// 2 elements. Both bytes are written 177 bytes past the display start.
        /// </summary>
        public int ScriviTastDisplay(byte[] temp, int quale, byte panel, byte tasto)
        {

            int length = 2;

            temp[0] = 0xFC;
            temp[1] = tasto;

            byte[] adress = new byte[4];
            int found = trovaPartenzaDisplay(ref adress, panel);
            // If reading the start address fails, that non-positive result is returned and nothing
            // is written.
            if (found <= 0) return found;
            uint adr = byteArrayToUint(adress);



            // With a display start of 0x1000, the key bytes go to 0x10B1.
            return a.write(ref temp, ref length, adr + 177, panel, _DatiSeriale.TimeOut, rewr_delay);
        }

        /// <summary>
        /// Does the same as ScriviTastDisplay but with a start address supplied by the caller, so
        /// no address read happens here.
        /// </summary>
        public int ScriviTastDisplay2(byte[] temp, int quale, byte panel, byte tasto, uint address)
        {

            int length = 2;

            temp[0] = 0xFC;
            temp[1] = tasto;

            if (tasto == 0xFF) length = 1; //fix for local keypress

            return a.write(ref temp, ref length, address + 177, panel, _DatiSeriale.TimeOut, rewr_delay);
        }


        

        /// <summary>
        /// Writes a range of groups, chosen by the same FromGruppo and HowManyGruppi rules as
        /// LeggiGruppo, using the same 542-byte layout. Unlike ScriviTesti, a failed group does not
        /// stop the loop, so every group in the range is sent and the result is the AND of all of
        /// them.
        /// </summary>
        public Boolean ScriviGruppo(ref Tag_RAM_Globale _SP_RAM, byte _NumCentrale, byte panel, byte FromGruppo, byte HowManyGruppi)
        {

            
            // The buffer is reused for every group. Each pass rewrites bytes 0 to 540, and byte
            // 541 is never set here, so it stays zero.
            byte[] temp = new byte[542];

            Boolean ritorno = true;
            byte maxGruppo = 0;
            if (HowManyGruppi == 255)
            {
                maxGruppo = 64;
                init_pb(34688, 0, 0);
            }
            else maxGruppo = (byte)(FromGruppo + HowManyGruppi);
            System.Text.ASCIIEncoding encoding = new System.Text.ASCIIEncoding();
            for (int i = FromGruppo; i < maxGruppo; i++)
            {
                for (int j = 0; j < 256; j++)
                {
                    temp[j * 2] = _SP_RAM.Gruppi[_NumCentrale].Gruppo[i].equation[j].itype;
                    temp[j * 2 + 1] = _SP_RAM.Gruppi[_NumCentrale].Gruppo[i].equation[j].ivalue;
                }
                int tmp_indx = 512;
                // Clears the label area to spaces so that a shorter label does not keep characters
                // from the previous group.
                for (int j = tmp_indx; j < tmp_indx + 20; j++) temp[j] = (byte)(' ');
                // Labels of 20 characters or more are cut to 20. Shorter ones are written from
                // offset 512 and padded by the spaces above.
                if (_SP_RAM.Gruppi[_NumCentrale].Gruppo[i].Label.Length >= 20)
                    encoding.GetBytes(_SP_RAM.Gruppi[_NumCentrale].Gruppo[i].Label.ToString().Substring(0, 20), 0, 20, temp, tmp_indx);
                else encoding.GetBytes(_SP_RAM.Gruppi[_NumCentrale].Gruppo[i].Label, 0, _SP_RAM.Gruppi[_NumCentrale].Gruppo[i].Label.Length, temp, tmp_indx);


                if (general.CirillicConversion())
                {
                    // The converted bytes overwrite from offset 512 onward. Their length is not
                    // limited to the 20-byte label area here.
                    byte[] converted = convertlanguage2(_SP_RAM.Gruppi[_NumCentrale].Gruppo[i].Label);
                    for (int j = 0; j < converted.Length; j++)
                    {
                        temp[j + tmp_indx] = converted[j];
                    }
                }

                tmp_indx += 20;
                // High byte first, matching LeggiGruppo. An activation_time of 300 becomes 0x01,
                // 0x2C.
                temp[tmp_indx] = (byte)(_SP_RAM.Gruppi[_NumCentrale].Gruppo[i].activation_time >> 8);
                temp[tmp_indx + 1] = (byte)(_SP_RAM.Gruppi[_NumCentrale].Gruppo[i].activation_time % 256);
                temp[tmp_indx + 2] = (byte)(_SP_RAM.Gruppi[_NumCentrale].Gruppo[i].deactivation_time >> 8);
                temp[tmp_indx + 3] = (byte)(_SP_RAM.Gruppi[_NumCentrale].Gruppo[i].deactivation_time % 256);
                temp[tmp_indx + 4] = (byte)(_SP_RAM.Gruppi[_NumCentrale].Gruppo[i].FunzSuAttivazione.funz >> 8);
                temp[tmp_indx + 5] = (byte)(_SP_RAM.Gruppi[_NumCentrale].Gruppo[i].FunzSuAttivazione.funz % 256);
                temp[tmp_indx + 6] = (byte)(_SP_RAM.Gruppi[_NumCentrale].Gruppo[i].FunzSuDisattivazione.funz >> 8);
                temp[tmp_indx + 7] = (byte)(_SP_RAM.Gruppi[_NumCentrale].Gruppo[i].FunzSuDisattivazione.funz % 256);
                // Cleared before OR-ing in the flags, because the buffer still holds the previous
                // group's byte. The bit values match those decoded in LeggiGruppo.
                temp[tmp_indx + 8] = 0;
                if (_SP_RAM.Gruppi[_NumCentrale].Gruppo[i].Flags.force_deactivation) temp[tmp_indx + 8] |= (byte)1;
                if (_SP_RAM.Gruppi[_NumCentrale].Gruppo[i].Flags.enabled) temp[tmp_indx + 8] |= (byte)2;
                if (_SP_RAM.Gruppi[_NumCentrale].Gruppo[i].Flags.FunctionalTest) temp[tmp_indx + 8] |= (byte)4;
                if (_SP_RAM.Gruppi[_NumCentrale].Gruppo[i].Flags.AutonomyTest) temp[tmp_indx + 8] |= (byte)8;
                if (_SP_RAM.Gruppi[_NumCentrale].Gruppo[i].Flags.RestMode) temp[tmp_indx + 8] |= (byte)16;
                



                ritorno &= (ScriviUnGruppo(temp, i, panel) > 0);
            }

            //fine
            return ritorno;
        }

        private int ScriviUnGruppo(byte[] temp, int quale, byte panel)
        {

            //inizio
            int length = 542;
            int remain = 0;

            // Uses the same address formula as LeggiUnGruppo, so group quale round-trips to the
            // same 542 bytes.
            remain = a.write(ref temp, ref length, (uint)(MappaRam._GroupsPrg + quale * 542), panel, _DatiSeriale.TimeOut, rewr_delay);
            return remain;
        }


        /// <summary>
        /// Reads a range of zones and their bell maps into configuration _NumCentrale. It returns
        /// false immediately on the first failed read or when fl_stop is set, and in that case the
        /// closing init_pb(0, 0, 0) is skipped.
        /// </summary>
        public Boolean LeggiZona(ref Tag_RAM_Globale _SP_RAM, byte _NumCentrale, byte panel, byte FromZona, byte HowManyZone)
        {

            Boolean ritorno = true;
            bool enableLimit = (HowManyZone != 0);
            // A count of 0 is treated as one zone, but enableLimit stays false, so no init_pb
            // calls are made for that read.
            HowManyZone = HowManyZone == 0 ? (byte)1 : HowManyZone;
            byte[] temp = new byte[54];
            byte[] temp1 = new byte[120];
            System.Text.ASCIIEncoding encoding = new System.Text.ASCIIEncoding();
            byte maxZona = 0;
            if (HowManyZone == 255)
            {
                // With 255, zones from FromZona up to 239 are read. 240 * (54 + 120) = 41760 is
                // the full byte total.
                maxZona = 240;
                init_pb(41760, 0, 0);
            }
            else
            {
                maxZona = (byte)(FromZona + HowManyZone);
                // Each zone moves 54 zone bytes plus 120 bell-map bytes; for example, 3 zones give
                // 522.
                if (enableLimit) init_pb((HowManyZone * 54) + (HowManyZone * 120), 0, 0);
            }
                

            for (int i = FromZona; i < maxZona; i++)
            {

                ritorno &= (LeggiUnaZona(ref temp, i, panel) > 0);
                if (ritorno && !fl_stop)
                {
                    int offset = 0;
                    // The zone block layout is the label in bytes 0 to 19, thirteen 16-bit
                    // high-byte-first values in bytes 20 to 45, and single bytes in 46 to 53.
                    _SP_RAM.Zone[_NumCentrale].Zona[i].Label = encoding.GetString(temp, 0, 20);
                    if (general.CirillicConversion())
                    {
                        byte[] temp2 = new byte[20];
                        for (int j = 0; j < temp2.Length; j++)
                        {
                            temp2[j] = temp[j];
                        }
                        _SP_RAM.Zone[_NumCentrale].Zona[i].Label = convert2language(temp2);
                    }
                    offset += 20;
                    // For example, bytes 0x00, 0x0F at offsets 20 and 21 give an OutGroupMask1 of
                    // 15.
                    _SP_RAM.Zone[_NumCentrale].Zona[i].OutGroupMask1 = (UInt16)(temp[offset + 1] + temp[offset] * 256);
                    _SP_RAM.Zone[_NumCentrale].Zona[i].OutGroupMask2 = (UInt16)(temp[offset + 3] + temp[offset + 2] * 256);
                    _SP_RAM.Zone[_NumCentrale].Zona[i].OutGroupMask3 = (UInt16)(temp[offset + 5] + temp[offset + 4] * 256);
                    _SP_RAM.Zone[_NumCentrale].Zona[i].GroupCondMaskInhibit = (UInt16)(temp[offset + 7] + temp[offset + 6] * 256);
                    _SP_RAM.Zone[_NumCentrale].Zona[i].GroupCondMaskActivate = (UInt16)(temp[offset + 9] + temp[offset + 8] * 256);
                    _SP_RAM.Zone[_NumCentrale].Zona[i].PreAlarmTime = (UInt16)(temp[offset + 11] + temp[offset + 10] * 256);
                    _SP_RAM.Zone[_NumCentrale].Zona[i].VerifyTime = (UInt16)(temp[offset + 13] + temp[offset + 12] * 256);
                    _SP_RAM.Zone[_NumCentrale].Zona[i].IgnoreTime = (UInt16)(temp[offset + 15] + temp[offset + 14] * 256);
                    _SP_RAM.Zone[_NumCentrale].Zona[i].RecognizeTime = (UInt16)(temp[offset + 17] + temp[offset + 16] * 256);
                    _SP_RAM.Zone[_NumCentrale].Zona[i].DoubleAlarmWindow = (UInt16)(temp[offset + 19] + temp[offset + 18] * 256);
                    _SP_RAM.Zone[_NumCentrale].Zona[i].DayEvacuateDelay = (UInt16)(temp[offset + 21] + temp[offset + 20] * 256);
                    _SP_RAM.Zone[_NumCentrale].Zona[i].NightEvacuateDelay = (UInt16)(temp[offset + 23] + temp[offset + 22] * 256);
                    _SP_RAM.Zone[_NumCentrale].Zona[i].ExtinguishDelay = (UInt16)(temp[offset + 25] + temp[offset + 24] * 256);

                    // The eight single-byte fields fill offsets 46 to 53, the last 8 bytes of the
                    // 54-byte block.
                    _SP_RAM.Zone[_NumCentrale].Zona[i].ZonaRules = temp[offset + 26];
                    _SP_RAM.Zone[_NumCentrale].Zona[i].Group1 = temp[offset + 27];
                    _SP_RAM.Zone[_NumCentrale].Zona[i].Group2 = temp[offset + 28];
                    _SP_RAM.Zone[_NumCentrale].Zona[i].Group3 = temp[offset + 29];
                    _SP_RAM.Zone[_NumCentrale].Zona[i].GroupCondition = temp[offset + 30];
                    _SP_RAM.Zone[_NumCentrale].Zona[i].InhibitMode = temp[offset + 31];
                    _SP_RAM.Zone[_NumCentrale].Zona[i].testo_su_allarme = temp[offset + 32];
                    _SP_RAM.Zone[_NumCentrale].Zona[i].testo_su_guasto = temp[offset + 33];
                }
                else { return false;
                }
                

                // Reads the bell map numbered i + 1 and stores it in BellMap[i], copying all 120
                // bytes into ForcedZones.
                ritorno &= (LeggiUnaBellMap(ref temp1, i + 1, panel) > 0);
                if (ritorno)
                {
                    for (int j = 0; j < 120; j++) _SP_RAM.BellMap[_NumCentrale].BellMap[i].ForcedZones[j] = temp1[j];
                }
                else { return false; }
            }
            if (enableLimit) init_pb(0, 0, 0);

            //fine
            return ritorno;
        }


        /// <summary>
        /// Bell map quale sits at _BellMap + quale * 120; for example, quale 2 is 240 bytes in.
        /// </summary>
        private int ScriviUnaBellMap(byte[] temp, int quale, byte panel)
        {

            //inizio
            int length = 120;
            int remain = 0;


            remain = a.write(ref temp, ref length, (uint)(MappaRam._BellMap + quale * 120), panel, _DatiSeriale.TimeOut, rewr_delay);
            return remain;
        }

        private int ScriviUnaZona(byte[] temp, int quale, byte panel)
        {

            //inizio
            int length = 54;
            int remain = 0;

            // Zone quale sits at _ZonePrg + quale * 54. The central label at _ZonePrg - 54
            // occupies the slot just before zone 0.
            remain = a.write(ref temp, ref length, (uint)(MappaRam._ZonePrg + quale * 54), panel, _DatiSeriale.TimeOut, rewr_delay);
            return remain;
        }

    }
}
