/*
 * Packs one loop's configuration and its device records from the global RAM image into
 * fixed-layout byte buffers and sends them to a panel. ScriviLoopsGenerale handles two cases. It
 * can build the whole-loop image: a 20-byte label, 241 device records of 62 bytes, a 3-byte loop
 * status block, one emergency byte per device and a trailing 3-byte block, all sent through
 * ScriviLoopTotale. Or it can pack a range of devices for ScriviLoopParziale and
 * ScriviLoopEmergParz; in both cases it may then call LoopCanWrite. ScriviLoopsParametri_2_00
 * sends only the two 3-byte loop-level blocks of a 70-byte-record layout, through
 * ScriviLoopParametri2_00, which computes a panel address with a 17138-byte stride per loop. Text
 * fields go as ASCII, or as the 20-byte output of convertlanguage2 when
 * general.CirillicConversion() is true.
 */
using System;
using System.Text;
using System.Windows.Forms;
using System.IO.Ports;
using globaldef;


namespace Centrale2
{
//=====================================================================================
    public partial class Comm
    {
//=====================================================================================
        public bool ScriviLoopsGenerale(ref general.Tag_RAM_Globale _SP_RAM, byte _NumCentrale, byte panel, byte _NumLoop, byte FromDevice, byte HowManyDevice)
        {
            // HowManyDevice 255 selects a full-loop write, and any other nonzero value is a
            // partial write of that many devices starting at FromDevice. GestioneParziale records
            // whether a count was given before the next line turns 0 into 1. A zero count
            // therefore still packs and sends one device (FromDevice) but skips the init_pb call.
            bool GestioneParziale = HowManyDevice != 0;

            HowManyDevice = HowManyDevice == 0 ? (byte)1 : HowManyDevice;

            // temp is sized for the full image, whose last used index is 15208 in the trailing
            // block. In partial mode only the first HowManyDevice*62 bytes are filled. temp_emerg
            // holds one emergency byte per device in partial mode.
            byte[] temp = new byte[15210];
            byte[] temp_emerg = new byte[256];

            ASCIIEncoding asciiEncoding = new ASCIIEncoding();

            bool ret = true;

            bool generale = false;
            // composito is the record size: 20 description bytes plus parameter bytes at offsets
            // 0..40. Offset 41 is never written and stays 0 from the array allocation. dimbuf
            // starts at the emergency area: 241*62+20+3 = 14965, after the label, the records
            // ending at 14961 and the status bytes 14962..14964.
            int composito = 62;
            int dimbuf = 241 * composito + 20 + 3;
            // Write position of the current record in full mode, starting right after the 20-byte
            // loop label.
            int k = 20;
            byte[] temp_tutti; //char temp in cirillico

            if (HowManyDevice == 255)
            {
                // init_pb gets a fixed 15933 for a full write, and for a partial write the record
                // byte count, e.g. 10 devices → 620. The count is then forced to 241, the number
                // of device slots the full loop iterates.
                init_pb(15933, 0, 0);
                HowManyDevice = 241;
                generale = true;
            }
            else
            {
                if (GestioneParziale) init_pb((int)((uint)HowManyDevice * (uint)composito), 0, 0);
            }

            if (generale)
            {
                // Blanking to spaces first pads a label shorter than 20 characters. ASCIIEncoding
                // writes '?' for any character outside ASCII, which is why the Cyrillic branch
                // below can overwrite the field.
                for (int i = 0; i < 20; i++) temp[i] = (byte)0x20; //azzero descrizione loop
                asciiEncoding.GetBytes(_SP_RAM.Loops[_NumCentrale].Loop[_NumLoop].Label, 0, _SP_RAM.Loops[_NumCentrale].Loop[_NumLoop].Label.Length, temp, 0);
                //Conversione lingua cirillica
                if (general.CirillicConversion())
                { 
                    // convertlanguage2 returns exactly 20 bytes, so this copy replaces the whole
                    // label field, padding included.
                    temp_tutti = convertlanguage2(_SP_RAM.Loops[_NumCentrale].Loop[_NumLoop].Label);
                    for (int j = 0; j < temp_tutti.Length; j++)
                    {
                        temp[j] = temp_tutti[j];
                    }
                }
                //fine conversione

                for (int i = 0; i < 241; i++)
                {
                    // Same blank-then-encode step for the device description, at the start of the
                    // record at offset k (20+62*i).
                    for (int j = 0; j < 20; j++) temp[k + j] = (byte)0x20; //azzero descrizione loop
                    asciiEncoding.GetBytes(_SP_RAM.Loops[_NumCentrale].Loop[_NumLoop].Device[i].Descrizione, 0, _SP_RAM.Loops[_NumCentrale].Loop[_NumLoop].Device[i].Descrizione.Length, temp, k);
                    //Conversione lingua cirillica
                    if (general.CirillicConversion())
                    {
                        temp_tutti = convertlanguage2(_SP_RAM.Loops[_NumCentrale].Loop[_NumLoop].Device[i].Descrizione);
                        for (int j = 0; j < temp_tutti.Length; j++)
                        {
                            temp[j + k] = (byte)temp_tutti[j];
                        }
                    }
                    //fine conversione
                    k += 20;
                    // k now points past the description. Every 16-bit field is stored high byte
                    // first, e.g. MaskPanel 0x1234 gives 0x12 at k and 0x34 at k+1.
                    temp[k] = (byte)((_SP_RAM.Loops[_NumCentrale].Loop[_NumLoop].Device[i].MaskPanel >> 8) & 0xff);
                    temp[k + 1] = (byte)_SP_RAM.Loops[_NumCentrale].Loop[_NumLoop].Device[i].MaskPanel;
                    temp[k + 2] = (byte)((_SP_RAM.Loops[_NumCentrale].Loop[_NumLoop].Device[i].MaskZona_A >> 8) & 0xff);
                    temp[k + 3] = (byte)_SP_RAM.Loops[_NumCentrale].Loop[_NumLoop].Device[i].MaskZona_A;
                    temp[k + 4] = (byte)((_SP_RAM.Loops[_NumCentrale].Loop[_NumLoop].Device[i].MaskZona_B >> 8) & 0xff);
                    temp[k + 5] = (byte)_SP_RAM.Loops[_NumCentrale].Loop[_NumLoop].Device[i].MaskZona_B;
                    temp[k + 6] = (byte)((_SP_RAM.Loops[_NumCentrale].Loop[_NumLoop].Device[i].AllZones >> 8) & 0xff);
                    temp[k + 7] = (byte)_SP_RAM.Loops[_NumCentrale].Loop[_NumLoop].Device[i].AllZones;
                    temp[k + 8] = (byte)((_SP_RAM.Loops[_NumCentrale].Loop[_NumLoop].Device[i].MaskGroup1 >> 8) & 0xff);
                    temp[k + 9] = (byte)_SP_RAM.Loops[_NumCentrale].Loop[_NumLoop].Device[i].MaskGroup1;
                    temp[k + 10] = (byte)((_SP_RAM.Loops[_NumCentrale].Loop[_NumLoop].Device[i].MaskGroup2 >> 8) & 0xff);
                    temp[k + 11] = (byte)_SP_RAM.Loops[_NumCentrale].Loop[_NumLoop].Device[i].MaskGroup2;
                    temp[k + 12] = (byte)((_SP_RAM.Loops[_NumCentrale].Loop[_NumLoop].Device[i].MaskGroup3 >> 8) & 0xff);
                    temp[k + 13] = (byte)_SP_RAM.Loops[_NumCentrale].Loop[_NumLoop].Device[i].MaskGroup3;
                    temp[k + 14] = (byte)((_SP_RAM.Loops[_NumCentrale].Loop[_NumLoop].Device[i].OutMaskPanel >> 8) & 0xff);
                    temp[k + 15] = (byte)_SP_RAM.Loops[_NumCentrale].Loop[_NumLoop].Device[i].OutMaskPanel;
                    temp[k + 16] = (byte)((_SP_RAM.Loops[_NumCentrale].Loop[_NumLoop].Device[i].OutMaskZona_A >> 8) & 0xff);
                    temp[k + 17] = (byte)_SP_RAM.Loops[_NumCentrale].Loop[_NumLoop].Device[i].OutMaskZona_A;
                    temp[k + 18] = (byte)((_SP_RAM.Loops[_NumCentrale].Loop[_NumLoop].Device[i].OutMaskZona_B >> 8) & 0xff);
                    temp[k + 19] = (byte)_SP_RAM.Loops[_NumCentrale].Loop[_NumLoop].Device[i].OutMaskZona_B;
                    temp[k + 20] = (byte)((_SP_RAM.Loops[_NumCentrale].Loop[_NumLoop].Device[i].PointMask >> 8) & 0xff);
                    temp[k + 21] = (byte)_SP_RAM.Loops[_NumCentrale].Loop[_NumLoop].Device[i].PointMask;
                    temp[k + 22] = (byte)((_SP_RAM.Loops[_NumCentrale].Loop[_NumLoop].Device[i].Endurance >> 8) & 0xff);
                    temp[k + 23] = (byte)_SP_RAM.Loops[_NumCentrale].Loop[_NumLoop].Device[i].Endurance;
                    temp[k + 24] = _SP_RAM.Loops[_NumCentrale].Loop[_NumLoop].Device[i].OutputOption;
                    temp[k + 25] = _SP_RAM.Loops[_NumCentrale].Loop[_NumLoop].Device[i].InputOption;
                    temp[k + 26] = _SP_RAM.Loops[_NumCentrale].Loop[_NumLoop].Device[i].SpecialAction;
                    temp[k + 27] = _SP_RAM.Loops[_NumCentrale].Loop[_NumLoop].Device[i].FollowSignal;
                    // Packed status byte: bit 7 is set when the device is enrolled, and Typology
                    // is shifted into the upper nibble. For example, an enrolled device with
                    // Typology 3 gives 0x80 | 0x30 = 0xB0.
                    temp[k + 28] = (byte)0x00;
                    if (_SP_RAM.Loops[_NumCentrale].Loop[_NumLoop].Device[i].Status.Enrolled) temp[k + 28] |= (byte)0x80;
                    temp[k + 28] |= (byte)(_SP_RAM.Loops[_NumCentrale].Loop[_NumLoop].Device[i].Status.Typology << 4);
                    temp[k + 29] = _SP_RAM.Loops[_NumCentrale].Loop[_NumLoop].Device[i].Type;
                    temp[k + 30] = _SP_RAM.Loops[_NumCentrale].Loop[_NumLoop].Device[i].DaySensitivity;
                    temp[k + 31] = _SP_RAM.Loops[_NumCentrale].Loop[_NumLoop].Device[i].NightSensitivity;
                    temp[k + 32] = _SP_RAM.Loops[_NumCentrale].Loop[_NumLoop].Device[i].EWSensitivity;
                    temp[k + 33] = _SP_RAM.Loops[_NumCentrale].Loop[_NumLoop].Device[i].Zona_A;
                    temp[k + 34] = _SP_RAM.Loops[_NumCentrale].Loop[_NumLoop].Device[i].Zona_B;
                    temp[k + 35] = _SP_RAM.Loops[_NumCentrale].Loop[_NumLoop].Device[i].Zona_C;
                    temp[k + 36] = _SP_RAM.Loops[_NumCentrale].Loop[_NumLoop].Device[i].Group1;
                    temp[k + 37] = _SP_RAM.Loops[_NumCentrale].Loop[_NumLoop].Device[i].Group2;
                    temp[k + 38] = _SP_RAM.Loops[_NumCentrale].Loop[_NumLoop].Device[i].Group3;
                    temp[k + 39] = _SP_RAM.Loops[_NumCentrale].Loop[_NumLoop].Device[i].PointTrigger;
                    temp[k + 40] = _SP_RAM.Loops[_NumCentrale].Loop[_NumLoop].Device[i].LoopTrigger;
                    // Emergency bytes do not sit in the record; device i's byte goes to 14965+i,
                    // so the 241 bytes fill 14965..15205 while dimbuf advances by one per device.
                    temp[dimbuf] = _SP_RAM.Loops[_NumCentrale].Loop[_NumLoop].EmergencyConfig[i];
                    dimbuf++;
                    // Together with the earlier k += 20 this advances k by composito (62), so
                    // record i starts at 20+62*i and the last record ends at 14961.
                    k += composito - 20;
                }

                // Loop status block at 14962: bit 7 is set when the loop is enrolled, followed by
                // Type at 14963 and BoardOptions at 14964, filling the gap between the last record
                // and the emergency area.
                dimbuf = 241 * composito + 20;
                temp[dimbuf] = (byte)0x00;
                if (_SP_RAM.Loops[_NumCentrale].Loop[_NumLoop].Status.Enrolled) temp[dimbuf] |= (byte)0x80;
                temp[dimbuf + 1] = _SP_RAM.Loops[_NumCentrale].Loop[_NumLoop].Type;
                temp[dimbuf + 2] = _SP_RAM.Loops[_NumCentrale].Loop[_NumLoop].BoardOptions;

                // 241*62+20+241+3 = 15206, the first byte after the emergency area, so Firmware,
                // MaxNumLedOn and MaxNumRemoteOn occupy 15206..15208.
                dimbuf = 241 * composito + 20 + 241 + 3;
                temp[dimbuf] = _SP_RAM.Loops[_NumCentrale].Loop[_NumLoop].Firmware;
                temp[dimbuf + 1] = _SP_RAM.Loops[_NumCentrale].Loop[_NumLoop].MaxNumLedOn;
                temp[dimbuf + 2] = _SP_RAM.Loops[_NumCentrale].Loop[_NumLoop].MaxNumRemoteOn;

                // A return value above 0 counts as success; &= still evaluates the call whatever
                // ret already holds.
                ret &= (ScriviLoopTotale(ref temp, panel, _NumLoop) > 0);
            }
            else
            {
                // Partial mode packs records from offset 0 with no label or loop blocks; dimbuf is
                // the record position and k indexes temp_emerg. For example, FromDevice 5 with
                // HowManyDevice 3 packs devices 5, 6, 7 at offsets 0, 62, 124 and their emergency
                // bytes into temp_emerg[0..2].
                k = 0;
                dimbuf = 0;
                for (int i = FromDevice; i < FromDevice + HowManyDevice; i++)
                {
                    for (int j = 0; j < 20; j++) temp[dimbuf + j] = (byte)0x20; //azzero descrizione loop
                    asciiEncoding.GetBytes(_SP_RAM.Loops[_NumCentrale].Loop[_NumLoop].Device[i].Descrizione, 0, _SP_RAM.Loops[_NumCentrale].Loop[_NumLoop].Device[i].Descrizione.Length, temp, dimbuf);
                    //Conversione lingua cirillica
                    if (general.CirillicConversion())
                    {
                        temp_tutti = convertlanguage2(_SP_RAM.Loops[_NumCentrale].Loop[_NumLoop].Device[i].Descrizione);
                        for (int j = 0; j < temp_tutti.Length; j++)
                        {
                            temp[j + dimbuf] = (byte)temp_tutti[j];
                        }
                    }
                    //fine conversione
                    dimbuf += 20;
                    // Same field layout as the full image, relative to the record's parameter
                    // area, with 16-bit values high byte first.
                    temp[dimbuf] = (byte)((_SP_RAM.Loops[_NumCentrale].Loop[_NumLoop].Device[i].MaskPanel >> 8) & 0xff);
                    temp[dimbuf + 1] = (byte)_SP_RAM.Loops[_NumCentrale].Loop[_NumLoop].Device[i].MaskPanel;
                    temp[dimbuf + 2] = (byte)((_SP_RAM.Loops[_NumCentrale].Loop[_NumLoop].Device[i].MaskZona_A >> 8) & 0xff);
                    temp[dimbuf + 3] = (byte)_SP_RAM.Loops[_NumCentrale].Loop[_NumLoop].Device[i].MaskZona_A;
                    temp[dimbuf + 4] = (byte)((_SP_RAM.Loops[_NumCentrale].Loop[_NumLoop].Device[i].MaskZona_B >> 8) & 0xff);
                    temp[dimbuf + 5] = (byte)_SP_RAM.Loops[_NumCentrale].Loop[_NumLoop].Device[i].MaskZona_B;
                    temp[dimbuf + 6] = (byte)((_SP_RAM.Loops[_NumCentrale].Loop[_NumLoop].Device[i].AllZones >> 8) & 0xff);
                    temp[dimbuf + 7] = (byte)_SP_RAM.Loops[_NumCentrale].Loop[_NumLoop].Device[i].AllZones;
                    temp[dimbuf + 8] = (byte)((_SP_RAM.Loops[_NumCentrale].Loop[_NumLoop].Device[i].MaskGroup1 >> 8) & 0xff);
                    temp[dimbuf + 9] = (byte)_SP_RAM.Loops[_NumCentrale].Loop[_NumLoop].Device[i].MaskGroup1;
                    temp[dimbuf + 10] = (byte)((_SP_RAM.Loops[_NumCentrale].Loop[_NumLoop].Device[i].MaskGroup2 >> 8) & 0xff);
                    temp[dimbuf + 11] = (byte)_SP_RAM.Loops[_NumCentrale].Loop[_NumLoop].Device[i].MaskGroup2;
                    temp[dimbuf + 12] = (byte)((_SP_RAM.Loops[_NumCentrale].Loop[_NumLoop].Device[i].MaskGroup3 >> 8) & 0xff);
                    temp[dimbuf + 13] = (byte)_SP_RAM.Loops[_NumCentrale].Loop[_NumLoop].Device[i].MaskGroup3;
                    temp[dimbuf + 14] = (byte)((_SP_RAM.Loops[_NumCentrale].Loop[_NumLoop].Device[i].OutMaskPanel >> 8) & 0xff);
                    temp[dimbuf + 15] = (byte)_SP_RAM.Loops[_NumCentrale].Loop[_NumLoop].Device[i].OutMaskPanel;
                    temp[dimbuf + 16] = (byte)((_SP_RAM.Loops[_NumCentrale].Loop[_NumLoop].Device[i].OutMaskZona_A >> 8) & 0xff);
                    temp[dimbuf + 17] = (byte)_SP_RAM.Loops[_NumCentrale].Loop[_NumLoop].Device[i].OutMaskZona_A;
                    temp[dimbuf + 18] = (byte)((_SP_RAM.Loops[_NumCentrale].Loop[_NumLoop].Device[i].OutMaskZona_B >> 8) & 0xff);
                    temp[dimbuf + 19] = (byte)_SP_RAM.Loops[_NumCentrale].Loop[_NumLoop].Device[i].OutMaskZona_B;
                    temp[dimbuf + 20] = (byte)((_SP_RAM.Loops[_NumCentrale].Loop[_NumLoop].Device[i].PointMask >> 8) & 0xff);
                    temp[dimbuf + 21] = (byte)_SP_RAM.Loops[_NumCentrale].Loop[_NumLoop].Device[i].PointMask;
                    temp[dimbuf + 22] = (byte)((_SP_RAM.Loops[_NumCentrale].Loop[_NumLoop].Device[i].Endurance >> 8) & 0xff);
                    temp[dimbuf + 23] = (byte)_SP_RAM.Loops[_NumCentrale].Loop[_NumLoop].Device[i].Endurance;
                    temp[dimbuf + 24] = _SP_RAM.Loops[_NumCentrale].Loop[_NumLoop].Device[i].OutputOption;
                    temp[dimbuf + 25] = _SP_RAM.Loops[_NumCentrale].Loop[_NumLoop].Device[i].InputOption;
                    temp[dimbuf + 26] = _SP_RAM.Loops[_NumCentrale].Loop[_NumLoop].Device[i].SpecialAction;
                    temp[dimbuf + 27] = _SP_RAM.Loops[_NumCentrale].Loop[_NumLoop].Device[i].FollowSignal;
                    temp[dimbuf + 28] = (byte)0x00;
                    if (_SP_RAM.Loops[_NumCentrale].Loop[_NumLoop].Device[i].Status.Enrolled) temp[dimbuf + 28] |= (byte)0x80;
                    // Same packing as in full mode: an enrolled device with Typology 3 gives 0xB0.
                    temp[dimbuf + 28] |= (byte)(_SP_RAM.Loops[_NumCentrale].Loop[_NumLoop].Device[i].Status.Typology << 4);
                    temp[dimbuf + 29] = _SP_RAM.Loops[_NumCentrale].Loop[_NumLoop].Device[i].Type;
                    temp[dimbuf + 30] = _SP_RAM.Loops[_NumCentrale].Loop[_NumLoop].Device[i].DaySensitivity;
                    temp[dimbuf + 31] = _SP_RAM.Loops[_NumCentrale].Loop[_NumLoop].Device[i].NightSensitivity;
                    temp[dimbuf + 32] = _SP_RAM.Loops[_NumCentrale].Loop[_NumLoop].Device[i].EWSensitivity;
                    temp[dimbuf + 33] = _SP_RAM.Loops[_NumCentrale].Loop[_NumLoop].Device[i].Zona_A;
                    temp[dimbuf + 34] = _SP_RAM.Loops[_NumCentrale].Loop[_NumLoop].Device[i].Zona_B;
                    temp[dimbuf + 35] = _SP_RAM.Loops[_NumCentrale].Loop[_NumLoop].Device[i].Zona_C;
                    temp[dimbuf + 36] = _SP_RAM.Loops[_NumCentrale].Loop[_NumLoop].Device[i].Group1;
                    temp[dimbuf + 37] = _SP_RAM.Loops[_NumCentrale].Loop[_NumLoop].Device[i].Group2;
                    temp[dimbuf + 38] = _SP_RAM.Loops[_NumCentrale].Loop[_NumLoop].Device[i].Group3;
                    temp[dimbuf + 39] = _SP_RAM.Loops[_NumCentrale].Loop[_NumLoop].Device[i].PointTrigger;
                    temp[dimbuf + 40] = _SP_RAM.Loops[_NumCentrale].Loop[_NumLoop].Device[i].LoopTrigger;
                    // Emergency bytes are gathered contiguously here and sent by a separate call
                    // rather than inside the record buffer.
                    temp_emerg[k] = _SP_RAM.Loops[_NumCentrale].Loop[_NumLoop].EmergencyConfig[i];
                    dimbuf += composito - 20;
                    k++;
                }
                // Both partial writes receive FromDevice and HowManyDevice to place the data.
                // Because &= does not short-circuit, the emergency write runs even when the record
                // write fails.
                ret &= (ScriviLoopParziale(ref temp, panel, _NumLoop, FromDevice, HowManyDevice) > 0);
                ret &= (ScriviLoopEmergParz(ref temp_emerg, panel, _NumLoop, FromDevice, HowManyDevice) > 0);
            }

            // LoopCanWrite runs when device 0's emergency byte is 1, when the TLoop entry is
            // virgin, or when the TLoop type or opts differ from the loop's Type or BoardOptions.
            // If none holds, only the buffer writes above are done.
            if (_SP_RAM.Loops[_NumCentrale].Loop[_NumLoop].EmergencyConfig[0] == 1 ||
                _SP_RAM.TLoop[_NumCentrale].TLoop[_NumLoop].virgin ||
                (!_SP_RAM.TLoop[_NumCentrale].TLoop[_NumLoop].virgin && (_SP_RAM.TLoop[_NumCentrale].TLoop[_NumLoop].type != _SP_RAM.Loops[_NumCentrale].Loop[_NumLoop].Type || _SP_RAM.TLoop[_NumCentrale].TLoop[_NumLoop].opts != _SP_RAM.Loops[_NumCentrale].Loop[_NumLoop].BoardOptions)))
            {
                ret &= LoopCanWrite(ref _SP_RAM, _NumCentrale, panel, _NumLoop);
            }  
            
            // True only if every write attempted above reported success.
            return ret;
        }

//=====================================================================================
        public bool ScriviLoopsParametri_2_00(ref general.Tag_RAM_Globale _SP_RAM, byte _NumCentrale, byte panel, byte _NumLoop)
        {
            // The buffer is 3 bytes and is reused for both blocks. The first holds the status byte
            // (0x80 enrolled, 0x40 enabled), Type and BoardOptions at 241*70+20 = 16890. The
            // second holds Firmware, MaxNumLedOn and MaxNumRemoteOn at 241*70+20+241+3 = 17134. No
            // device records or emergency bytes are sent.
            byte[] temp = new byte[3];
            byte[] temp_emerg = new byte[256];

            bool ret = true;
            int composito = 70, k = 20;
            int dimbuf = 241 * composito + k + 3;
            
            k = 241 * composito + 20;
            temp[0] = (byte)0x00;
            if (_SP_RAM.Loops[_NumCentrale].Loop[_NumLoop].Status.Enrolled) temp[0] |= (byte)0x80;
            if (_SP_RAM.Loops[_NumCentrale].Loop[_NumLoop].Status.Enabled) temp[0] |= (byte)0x40;
            temp[1] = _SP_RAM.Loops[_NumCentrale].Loop[_NumLoop].Type;
            temp[2] = _SP_RAM.Loops[_NumCentrale].Loop[_NumLoop].BoardOptions;
            ret &= (ScriviLoopParametri2_00(ref temp, panel, _NumLoop, k) > 0);

            dimbuf = 241 * composito + 20 + 241 + 3;
            // The buffer is refilled only after the first write call has returned, so the second
            // block replaces the first.
            temp[0] = _SP_RAM.Loops[_NumCentrale].Loop[_NumLoop].Firmware;
            temp[1] = _SP_RAM.Loops[_NumCentrale].Loop[_NumLoop].MaxNumLedOn;
            temp[2] = _SP_RAM.Loops[_NumCentrale].Loop[_NumLoop].MaxNumRemoteOn;
            ret &= (ScriviLoopParametri2_00(ref temp, panel, _NumLoop, dimbuf) > 0);
            return ret;
        }
//=====================================================================================
        private int ScriviLoopParametri2_00(ref byte[] temp, byte panel, byte quale, int off_loop)
        {
            // The byte count is fixed at 3, so callers must pass a buffer of at least 3 bytes. The
            // address is MappaRam._LoopsPrg + quale*17138 + off_loop: loop 2 at offset 16890 gives
            // _LoopsPrg + 34276 + 16890 = _LoopsPrg + 51166. Callers treat a return above 0 as
            // success.
            int dim = 3;
            return a.write(ref temp, ref dim, (uint)(MappaRam._LoopsPrg + quale * 17138 + off_loop), panel, _DatiSeriale.TimeOut, rewr_delay);
        }
//=====================================================================================
        public byte convertcharmap2(string buffer, ref bool find) //multilingua Cirillica
        {
            // Matches a one-character string against a fixed set of Cyrillic letters; on a match
            // it returns the table code and sets find to true. Any other input, including empty or
            // longer strings, returns 0 and leaves find untouched, so a caller must clear find
            // beforehand to detect a miss.
            byte temp = 0;
            switch (buffer)
            {
                case "Б": temp = 160; find = true; break;
                case "Г": temp = 161; find = true; break;
                case "Ё": temp = 162; find = true; break;
                case "Ж": temp = 163; find = true; break;
                case "З": temp = 164; find = true; break;
                case "И": temp = 165; find = true; break;
                case "Й": temp = 166; find = true; break;
                case "Л": temp = 167; find = true; break;
                case "П": temp = 168; find = true; break;
                case "У": temp = 169; find = true; break;
                case "Ф": temp = 170; find = true; break;
                case "Ч": temp = 171; find = true; break;
                case "Ш": temp = 172; find = true; break;
                case "Ъ": temp = 173; find = true; break;
                case "Ы": temp = 174; find = true; break;
                case "Э": temp = 175; find = true; break;
                case "Ю": temp = 176; find = true; break;
                case "Я": temp = 177; find = true; break;
                case "б": temp = 178; find = true; break;
                case "в": temp = 179; find = true; break;
                case "г": temp = 180; find = true; break;
                case "ё": temp = 181; find = true; break;
                case "ж": temp = 182; find = true; break;
                case "з": temp = 183; find = true; break;
                case "и": temp = 184; find = true; break;
                case "й": temp = 185; find = true; break;
                case "к": temp = 186; find = true; break;
                case "л": temp = 187; find = true; break;
                case "м": temp = 188; find = true; break;
                case "н": temp = 189; find = true; break;
                case "п": temp = 190; find = true; break;
                case "т": temp = 191; find = true; break;
                case "ч": temp = 192; find = true; break;
                case "ш": temp = 193; find = true; break;
                case "ъ": temp = 194; find = true; break;
                case "ы": temp = 195; find = true; break;
                case "ь": temp = 196; find = true; break;
                case "э": temp = 197; find = true; break;
                case "ю": temp = 198; find = true; break;
                case "я": temp = 199; find = true; break;
                case "х": temp = 213; find = true; break;
                case "Д": temp = 224; find = true; break;
                case "Ц": temp = 225; find = true; break;
                case "Щ": temp = 226; find = true; break;
                case "д": temp = 227; find = true; break;
                case "ф": temp = 228; find = true; break;
                case "ц": temp = 229; find = true; break;
                case "щ": temp = 230; find = true; break;
                case "о": temp = 239; find = true; break;
            }
            return temp;
        }
//=====================================================================================
        public byte[] convertlanguage2(string buffer)//multilingua Cirillica
        {
            // ISO-8859-7 is the default single-byte encoding. LanguageEncoding receives it by ref
            // and may replace it before any text is encoded.
            Encoding encoding = Encoding.GetEncoding("iso-8859-7");
            LanguageEncoding(ref encoding);
            // The result is always 20 bytes, the width of the label and description fields.
            // Encoding.GetBytes throws ArgumentException when the encoded text needs more room
            // than the 20 bytes from index 0.
            byte[] temp= new byte[20];
            encoding.GetBytes(buffer, 0, buffer.Length, temp, 0);
            // An empty string yields 20 spaces.
            if (buffer == "")//se vuoto inserisco degli spazi
            {
                for (int i = 0; i < temp.Length; i++)
                {
                    temp[i] = (byte)0x20;
                }
            }
            //se non coincide con la dimensione universale riempio di spazi
            if (buffer.Length < temp.Length)
            {
                // Padding starts at the character count, used here as a byte index, which lines up
                // with a single-byte encoding. For example, "Abc" leaves bytes 3..19 as 0x20.
                for (int i = (buffer.Length); i < temp.Length; i++)
                {
                    temp[i] = (byte)0x20;
                }
            }
            for (int i = 0; i < temp.Length; i++) //inizio sostituzione chattere greco o cirillico
            {
                // Each byte, padding spaces included, is passed by ref to NewCharmap2Convert,
                // which may replace it in place before the array is returned.
                NewCharmap2Convert(ref temp[i]);
            }
            return temp;
        }
    }
}//fine
