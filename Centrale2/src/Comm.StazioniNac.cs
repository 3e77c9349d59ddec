/*
 * Copies settings for StazAlim and StazEsti station records, NAC records, patterns and SchedeLed
 * boards between the shared Tag_RAM_Globale structure and fixed-size big-endian byte records. Each
 * record goes to a.read or a.write at an address made from a MappaRam base plus the record index.
 * Every public method first calls init_pb with the byte total of its transfer, then packs or
 * unpacks the record, and private helpers compute the address of one record. Every NAC slot has
 * the same 46-byte layout: 20 description bytes, then 25 field bytes, then one spare byte. Results
 * are combined with fine &=, so any failed transfer makes the method return false, and the read
 * methods change _SP_RAM only while no transfer has failed.
 */
using System;
using System.Text;
using System.Windows.Forms;

using globaldef;

namespace Centrale2
{
    public partial class Comm
    {
        /// <summary>
        /// Reads one 159-byte StazAlim record and unpacks it into StazioneAlim[staz] of group
        /// _NumCentrale. Byte 0 holds the status in bit 7, bytes 1-20 the station description, and
        /// byte 21 is spare. Three 46-byte NAC slots follow, starting at 22, 68 and 114. When the
        /// read does not return a positive value, the method returns false and leaves _SP_RAM
        /// untouched.
        /// </summary>
        public Boolean LeggiStazAlim(ref general.Tag_RAM_Globale _SP_RAM, Byte _NumCentrale, Byte panel, Byte staz)
        {
            Boolean fine = true;
            // 159 = 22 header bytes + 3 × 46-byte slots − 1, because the spare byte of the last
            // slot is not included.
            Byte[] temp = new Byte[159];
            System.Text.ASCIIEncoding c = new System.Text.ASCIIEncoding();

            // init_pb receives 159, the byte total of this single transfer.
            init_pb(159, 0, 0);
            // temp is passed by ref and filled by the read; fine becomes false on a zero or
            // negative return.
            fine &= this.LeggiUnaStazAlim(ref temp, 0, panel, staz) > 0;
            if (fine)
            {
                Int32 posiz = 0;  //byte da dove partono nac

                // Three NAC slots; at the top of each pass posiz points at the first byte of that
                // slot's description.
                for (Int32 i = 0; i < 3; i++)
                {
                    if (i == 0)
                    {
                        // Only bit 7 of byte 0 is the status flag; the other bits are ignored.
                        _SP_RAM.StazAlim[_NumCentrale].StazioneAlim[staz].Status = (((temp[i] & 128) == 128) ? true : false);
                        // The station description is the 20 ASCII bytes at 1-20. Trailing space
                        // padding written by ScriviStazAlim is kept, and bytes above 127 decode as
                        // '?'.
                        _SP_RAM.StazAlim[_NumCentrale].StazioneAlim[staz].Descrizione = c.GetString(temp, 0 + 1, 20);

                        // When CirillicConversion() is true, the ASCII text is discarded and the
                        // same 20 raw bytes are passed to convert2language instead.
                        if (general.CirillicConversion())
                        {
                            Byte[] temp2 = new Byte[20];
                            for (Int32 l = 0; l < temp2.Length; l++)
                            {
                                temp2[l] = temp[l + 1];
                            }
                            _SP_RAM.StazAlim[_NumCentrale].StazioneAlim[staz].Descrizione = convert2language(temp2);
                        }
                        posiz = 22; //nel caso sia nac0 ho aggiunto uno status e la descrizione, quindi devo traslare di 22, nel caso sia nac1 o nac2 non ho aggiunto nulla
                    }
                    //nel caso sia nac 1, nac 2 o nac 3
                    _SP_RAM.StazAlim[_NumCentrale].StazioneAlim[staz].Nac[i].Descrizione = c.GetString(temp, posiz, 20);

                    if (general.CirillicConversion())
                    {
                        Byte[] temp2 = new Byte[20];
                        for (Int32 l = 0; l < temp2.Length; l++)
                        {
                            temp2[l] = temp[l + posiz];
                        }
                        _SP_RAM.StazAlim[_NumCentrale].StazioneAlim[staz].Nac[i].Descrizione = convert2language(temp2);
                    }

                    // From here posiz points at the field block, so field offsets +0..+24 are slot
                    // bytes 20..44. For NAC 0 that is absolute bytes 42..66.
                    posiz += 20;
                    // MaskPattern is four bytes, high byte first: bytes 01 02 03 04 give
                    // 0x01020304 = 16909060. The 16-bit fields below use the same high-first
                    // order.
                    _SP_RAM.StazAlim[_NumCentrale].StazioneAlim[staz].Nac[i].MaskPattern = (UInt32)(temp[posiz] * 256 * 256 * 256 + temp[posiz + 1] * 256 * 256 + temp[posiz + 2] * 256 + temp[posiz + 3]);
                    _SP_RAM.StazAlim[_NumCentrale].StazioneAlim[staz].Nac[i].OutMaskPanel = (UInt16)(temp[posiz + 4] * 256 + temp[posiz + 5]);
                    _SP_RAM.StazAlim[_NumCentrale].StazioneAlim[staz].Nac[i].OutMaskZona_A = (UInt16)(temp[posiz + 6] * 256 + temp[posiz + 7]);
                    _SP_RAM.StazAlim[_NumCentrale].StazioneAlim[staz].Nac[i].OutMaskZona_B = (UInt16)(temp[posiz + 8] * 256 + temp[posiz + 9]);
                    _SP_RAM.StazAlim[_NumCentrale].StazioneAlim[staz].Nac[i].PointMask = (UInt16)(temp[posiz + 10] * 256 + temp[posiz + 11]);
                    _SP_RAM.StazAlim[_NumCentrale].StazioneAlim[staz].Nac[i].Endurance = (UInt16)(temp[posiz + 12] * 256 + temp[posiz + 13]);
                    // The remaining fields are single bytes copied as they are.
                    _SP_RAM.StazAlim[_NumCentrale].StazioneAlim[staz].Nac[i].GroupPattern = temp[posiz + 14];
                    _SP_RAM.StazAlim[_NumCentrale].StazioneAlim[staz].Nac[i].OutputOption = temp[posiz + 15];
                    // FollowSignal is stored as read, including the low three bits that the write
                    // methods set from Group1-3.
                    _SP_RAM.StazAlim[_NumCentrale].StazioneAlim[staz].Nac[i].FollowSignal = temp[posiz + 16];
                    _SP_RAM.StazAlim[_NumCentrale].StazioneAlim[staz].Nac[i].Zona_A = temp[posiz + 17];
                    _SP_RAM.StazAlim[_NumCentrale].StazioneAlim[staz].Nac[i].Zona_B = temp[posiz + 18];
                    _SP_RAM.StazAlim[_NumCentrale].StazioneAlim[staz].Nac[i].Zona_C = temp[posiz + 19];
                    _SP_RAM.StazAlim[_NumCentrale].StazioneAlim[staz].Nac[i].Group1 = temp[posiz + 20];
                    _SP_RAM.StazAlim[_NumCentrale].StazioneAlim[staz].Nac[i].Group2 = temp[posiz + 21];
                    _SP_RAM.StazAlim[_NumCentrale].StazioneAlim[staz].Nac[i].Group3 = temp[posiz + 22];
                    _SP_RAM.StazAlim[_NumCentrale].StazioneAlim[staz].Nac[i].PointTrigger = temp[posiz + 23];
                    _SP_RAM.StazAlim[_NumCentrale].StazioneAlim[staz].Nac[i].LoopTrigger = temp[posiz + 24];
                    // The next slot starts at 22 + 46·(i+1): 68 for NAC 1 and 114 for NAC 2. The
                    // value computed after NAC 2 is not used.
                    posiz = 46 * (i + 1) + 20 + 2;  //da dove partono nac1,nac2
                }
            }
            // True only if the single read returned a positive value.
            return fine;
        }
        /// <summary>
        /// Reads temp.Length bytes for station qualeStaz. The address adds temp.Length·qualeStaz +
        /// qualeStaz, so records sit temp.Length + 1 bytes apart. With the 159-byte buffer they are
        /// 160 apart, and station 3 starts at base + 480.
        /// </summary>
        private Int32 LeggiUnaStazAlim(ref Byte[] temp, Int32 qualeNac, Byte panel, Byte qualeStaz)
        {
            Int32 rit, quanti;
            quanti = temp.Length;
            rit = a.read(ref temp, ref quanti, (UInt32)(MappaRam._StazAlimPrg + quanti * qualeStaz + qualeStaz), panel, _DatiSeriale.TimeOut, rewr_delay);
            return rit;
        }
        /// <summary>
        /// Uses the same address rule as LeggiUnaStazAlim, so a station record is written back
        /// where it is read from.
        /// </summary>
        private Int32 ScriviUnaStazAlim(Byte[] temp, Int32 quale, Byte panel, Byte qualeStaz)
        {
            Int32 rit, quanti;
            quanti = temp.Length;
            rit = a.write(ref temp, ref quanti, (UInt32)(MappaRam._StazAlimPrg + quanti * qualeStaz + qualeStaz), panel, _DatiSeriale.TimeOut, rewr_delay);
            return rit;
        }
        /// <summary>
        /// Packs StazioneAlim[staz] into the 159-byte layout that LeggiStazAlim unpacks and sends
        /// it in one write. The freshly allocated buffer is zero, so byte 21 and the spare byte of
        /// each slot (bytes 67 and 113) stay 0.
        /// </summary>
        public Boolean ScriviStazAlim(ref general.Tag_RAM_Globale _SP_RAM, Byte _NumCentrale, Byte panel,Byte staz)
        {
            Byte[] temp = new Byte[159];
            System.Text.ASCIIEncoding c = new System.Text.ASCIIEncoding();
            Boolean fine = true;

            init_pb(159, 0, 0);

            Int32 posiz = 0;  //byte da dove partono nac
            for (Int32 i = 0; i < 3; i++)
            {
                if (i == 0)
                {
                    temp[posiz] = 0;
                    // Byte 0 is either 0 or 128; only the status flag is encoded.
                    if (_SP_RAM.StazAlim[_NumCentrale].StazioneAlim[staz].Status) temp[posiz] |= 128;
                    posiz = posiz + 1;
                    // Pre-filling with spaces pads descriptions shorter than 20 characters. ASCII
                    // encoding writes one byte per character, so the text has to fit in 20
                    // characters; a longer string runs into the following bytes. Characters
                    // outside ASCII become '?'.
                    for (Int32 a = posiz; a < posiz + 20; a++) temp[a] = 32;
                    c.GetBytes(_SP_RAM.StazAlim[_NumCentrale].StazioneAlim[staz].Descrizione, 0, _SP_RAM.StazAlim[_NumCentrale].StazioneAlim[staz].Descrizione.Length, temp, posiz);
                    //se si usa il cirillico
                    if (general.CirillicConversion())
                    {
                        // With conversion on, the converted bytes overwrite the ASCII ones from
                        // the start of the field. Positions beyond the converted length keep the
                        // ASCII or space bytes.
                        byte[] temp2 = convertlanguage2(_SP_RAM.StazAlim[_NumCentrale].StazioneAlim[staz].Descrizione);
                        for (Int32 l = 0; l < temp2.Length; l++)
                        {
                            temp[l + posiz] = temp2[l];
                        }
                    }
                    // Skips byte 21, matching where LeggiStazAlim looks for NAC 0.
                    posiz = 22;
                }
                // posiz is 22, 68 or 114 here. Description bytes are posiz..posiz+19 and fields
                // are posiz+20..posiz+44.
                for (Int32 a = posiz; a < posiz + 20; a++) temp[a] = 32;
                c.GetBytes(_SP_RAM.StazAlim[_NumCentrale].StazioneAlim[staz].Nac[i].Descrizione, 0, _SP_RAM.StazAlim[_NumCentrale].StazioneAlim[staz].Nac[i].Descrizione.Length, temp, posiz);

                if (general.CirillicConversion())
                {
                    byte[] temp2 = convertlanguage2(_SP_RAM.StazAlim[_NumCentrale].StazioneAlim[staz].Nac[i].Descrizione);
                    for (Int32 l = 0; l < temp2.Length; l++)
                    {
                        temp[l + posiz] = temp2[l];
                    }
                }

                // MaskPattern is written high byte first, mirroring the read; each cast keeps only
                // the low 8 bits of its shift.
                temp[posiz + 20] = (byte)(_SP_RAM.StazAlim[_NumCentrale].StazioneAlim[staz].Nac[i].MaskPattern >> 24);
                temp[posiz + 21] = (byte)(_SP_RAM.StazAlim[_NumCentrale].StazioneAlim[staz].Nac[i].MaskPattern >> 16);
                temp[posiz + 22] = (byte)(_SP_RAM.StazAlim[_NumCentrale].StazioneAlim[staz].Nac[i].MaskPattern >> 8);
                temp[posiz + 23] = (byte)(_SP_RAM.StazAlim[_NumCentrale].StazioneAlim[staz].Nac[i].MaskPattern);
                temp[posiz + 24] = (byte)(_SP_RAM.StazAlim[_NumCentrale].StazioneAlim[staz].Nac[i].OutMaskPanel >> 8);
                temp[posiz + 25] = (byte)(_SP_RAM.StazAlim[_NumCentrale].StazioneAlim[staz].Nac[i].OutMaskPanel);
                temp[posiz + 26] = (byte)(_SP_RAM.StazAlim[_NumCentrale].StazioneAlim[staz].Nac[i].OutMaskZona_A >> 8);
                temp[posiz + 27] = (byte)(_SP_RAM.StazAlim[_NumCentrale].StazioneAlim[staz].Nac[i].OutMaskZona_A);
                temp[posiz + 28] = (byte)(_SP_RAM.StazAlim[_NumCentrale].StazioneAlim[staz].Nac[i].OutMaskZona_B >> 8);
                temp[posiz + 29] = (byte)(_SP_RAM.StazAlim[_NumCentrale].StazioneAlim[staz].Nac[i].OutMaskZona_B);
                temp[posiz + 30] = (byte)(_SP_RAM.StazAlim[_NumCentrale].StazioneAlim[staz].Nac[i].PointMask >> 8);
                temp[posiz + 31] = (byte)(_SP_RAM.StazAlim[_NumCentrale].StazioneAlim[staz].Nac[i].PointMask);
                temp[posiz + 32] = (byte)(_SP_RAM.StazAlim[_NumCentrale].StazioneAlim[staz].Nac[i].Endurance >> 8);
                temp[posiz + 33] = (byte)(_SP_RAM.StazAlim[_NumCentrale].StazioneAlim[staz].Nac[i].Endurance);
                temp[posiz + 34] = _SP_RAM.StazAlim[_NumCentrale].StazioneAlim[staz].Nac[i].GroupPattern;
                temp[posiz + 35] = _SP_RAM.StazAlim[_NumCentrale].StazioneAlim[staz].Nac[i].OutputOption;
                temp[posiz + 36] = _SP_RAM.StazAlim[_NumCentrale].StazioneAlim[staz].Nac[i].FollowSignal;
                temp[posiz + 37] = _SP_RAM.StazAlim[_NumCentrale].StazioneAlim[staz].Nac[i].Zona_A;
                temp[posiz + 38] = _SP_RAM.StazAlim[_NumCentrale].StazioneAlim[staz].Nac[i].Zona_B;
                temp[posiz + 39] = _SP_RAM.StazAlim[_NumCentrale].StazioneAlim[staz].Nac[i].Zona_C;
                temp[posiz + 40] = _SP_RAM.StazAlim[_NumCentrale].StazioneAlim[staz].Nac[i].Group1;
                temp[posiz + 41] = _SP_RAM.StazAlim[_NumCentrale].StazioneAlim[staz].Nac[i].Group2;
                temp[posiz + 42] = _SP_RAM.StazAlim[_NumCentrale].StazioneAlim[staz].Nac[i].Group3;
                // Each group not equal to 255 sets a bit in the FollowSignal byte: Group1 sets bit
                // 2 (4), Group2 bit 1 (2) and Group3 bit 0 (1). For example, Group1=5, Group2=255,
                // Group3=0 turn a FollowSignal of 0x10 into 0x15. Bits already set in FollowSignal
                // are never cleared here.
                if (temp[posiz + 40] != 255) temp[posiz + 36] |= 4;
                if (temp[posiz + 41] != 255) temp[posiz + 36] |= 2;
                if (temp[posiz + 42] != 255) temp[posiz + 36] |= 1;
                temp[posiz + 43] = _SP_RAM.StazAlim[_NumCentrale].StazioneAlim[staz].Nac[i].PointTrigger;
                temp[posiz + 44] = _SP_RAM.StazAlim[_NumCentrale].StazioneAlim[staz].Nac[i].LoopTrigger;

                // Same slot stride as the read: 68 after NAC 0, 114 after NAC 1.
                posiz = 46 * (i + 1) + 20 + 2;  //da dove partono nac1,nac2
            }

            // All three slots go out together in one 159-byte write.
            fine &= this.ScriviUnaStazAlim(temp, 0, panel, staz) > 0;
            return fine;

        }
        /// <summary>
        /// With the 113-byte buffer, the address is _StazEstPrg + 114·qualeStaz, so station 2
        /// starts at base + 228.
        /// </summary>
        private Int32 ScriviUnaStazEsti(Byte[] temp, Int32 quale, Byte panel, Byte qualeStaz)
        {
            Int32 rit, quanti;
            quanti = temp.Length;
            rit = a.write(ref temp, ref quanti, (UInt32)(MappaRam._StazEstPrg + quanti * qualeStaz + qualeStaz), panel, _DatiSeriale.TimeOut, rewr_delay);
            return rit;
        }
        /// <summary>
        /// Same packing as ScriviStazAlim, but for StazioneEsti with two NAC slots: header at bytes
        /// 0-21, NAC 0 at 22-66 and NAC 1 at 68-112, which is why the buffer is 113 bytes.
        /// </summary>
        public Boolean ScriviStazEsti(ref general.Tag_RAM_Globale _SP_RAM, Byte _NumCentrale, Byte panel, Byte staz)
        {
            Byte[] temp = new Byte[113];
            System.Text.ASCIIEncoding c = new System.Text.ASCIIEncoding();
            Boolean fine = true;

            // init_pb receives 113, the size of the single write.
            init_pb(113, 0, 0);

            Int32 posiz = 0;  //byte da dove partono nac
            // Two passes only; the posiz of 114 computed after the second pass is not used.
            for (Int32 i = 0; i < 2; i++)
            {
                if (i == 0)
                {
                    temp[posiz] = 0;
                    if (_SP_RAM.StazEsti[_NumCentrale].StazioneEsti[staz].Status) temp[posiz] |= 128;
                    posiz = posiz + 1;
                    for (Int32 a = posiz; a < posiz + 20; a++) temp[a] = 32;
                    c.GetBytes(_SP_RAM.StazEsti[_NumCentrale].StazioneEsti[staz].Descrizione, 0, _SP_RAM.StazEsti[_NumCentrale].StazioneEsti[staz].Descrizione.Length, temp, posiz);
                    //se si usa il cirillico
                    if (general.CirillicConversion())
                    {
                        byte[] temp2 = convertlanguage2(_SP_RAM.StazEsti[_NumCentrale].StazioneEsti[staz].Descrizione);
                        for (Int32 l = 0; l < temp2.Length; l++)
                        {
                            temp[l + posiz] = temp2[l];
                        }
                    }
                    posiz = 22;
                }
                for (Int32 a = posiz; a < posiz + 20; a++) temp[a] = 32;
                c.GetBytes(_SP_RAM.StazEsti[_NumCentrale].StazioneEsti[staz].Nac[i].Descrizione, 0, _SP_RAM.StazEsti[_NumCentrale].StazioneEsti[staz].Nac[i].Descrizione.Length, temp, posiz);

                if (general.CirillicConversion())
                {
                    byte[] temp2 = convertlanguage2(_SP_RAM.StazEsti[_NumCentrale].StazioneEsti[staz].Nac[i].Descrizione);
                    for (Int32 l = 0; l < temp2.Length; l++)
                    {
                        temp[l + posiz] = temp2[l];
                    }
                }

                temp[posiz + 20] = (byte)(_SP_RAM.StazEsti[_NumCentrale].StazioneEsti[staz].Nac[i].MaskPattern >> 24);
                temp[posiz + 21] = (byte)(_SP_RAM.StazEsti[_NumCentrale].StazioneEsti[staz].Nac[i].MaskPattern >> 16);
                temp[posiz + 22] = (byte)(_SP_RAM.StazEsti[_NumCentrale].StazioneEsti[staz].Nac[i].MaskPattern >> 8);
                temp[posiz + 23] = (byte)(_SP_RAM.StazEsti[_NumCentrale].StazioneEsti[staz].Nac[i].MaskPattern);
                temp[posiz + 24] = (byte)(_SP_RAM.StazEsti[_NumCentrale].StazioneEsti[staz].Nac[i].OutMaskPanel >> 8);
                temp[posiz + 25] = (byte)(_SP_RAM.StazEsti[_NumCentrale].StazioneEsti[staz].Nac[i].OutMaskPanel);
                temp[posiz + 26] = (byte)(_SP_RAM.StazEsti[_NumCentrale].StazioneEsti[staz].Nac[i].OutMaskZona_A >> 8);
                temp[posiz + 27] = (byte)(_SP_RAM.StazEsti[_NumCentrale].StazioneEsti[staz].Nac[i].OutMaskZona_A);
                temp[posiz + 28] = (byte)(_SP_RAM.StazEsti[_NumCentrale].StazioneEsti[staz].Nac[i].OutMaskZona_B >> 8);
                temp[posiz + 29] = (byte)(_SP_RAM.StazEsti[_NumCentrale].StazioneEsti[staz].Nac[i].OutMaskZona_B);
                temp[posiz + 30] = (byte)(_SP_RAM.StazEsti[_NumCentrale].StazioneEsti[staz].Nac[i].PointMask >> 8);
                temp[posiz + 31] = (byte)(_SP_RAM.StazEsti[_NumCentrale].StazioneEsti[staz].Nac[i].PointMask);
                temp[posiz + 32] = (byte)(_SP_RAM.StazEsti[_NumCentrale].StazioneEsti[staz].Nac[i].Endurance >> 8);
                temp[posiz + 33] = (byte)(_SP_RAM.StazEsti[_NumCentrale].StazioneEsti[staz].Nac[i].Endurance);
                temp[posiz + 34] = _SP_RAM.StazEsti[_NumCentrale].StazioneEsti[staz].Nac[i].GroupPattern;
                temp[posiz + 35] = _SP_RAM.StazEsti[_NumCentrale].StazioneEsti[staz].Nac[i].OutputOption;
                temp[posiz + 36] = _SP_RAM.StazEsti[_NumCentrale].StazioneEsti[staz].Nac[i].FollowSignal;
                temp[posiz + 37] = _SP_RAM.StazEsti[_NumCentrale].StazioneEsti[staz].Nac[i].Zona_A;
                temp[posiz + 38] = _SP_RAM.StazEsti[_NumCentrale].StazioneEsti[staz].Nac[i].Zona_B;
                temp[posiz + 39] = _SP_RAM.StazEsti[_NumCentrale].StazioneEsti[staz].Nac[i].Zona_C;
                temp[posiz + 40] = _SP_RAM.StazEsti[_NumCentrale].StazioneEsti[staz].Nac[i].Group1;
                temp[posiz + 41] = _SP_RAM.StazEsti[_NumCentrale].StazioneEsti[staz].Nac[i].Group2;
                temp[posiz + 42] = _SP_RAM.StazEsti[_NumCentrale].StazioneEsti[staz].Nac[i].Group3;
                // Same group-to-FollowSignal bits as in ScriviStazAlim.
                if (temp[posiz + 40] != 255) temp[posiz + 36] |= 4;
                if (temp[posiz + 41] != 255) temp[posiz + 36] |= 2;
                if (temp[posiz + 42] != 255) temp[posiz + 36] |= 1;
                temp[posiz + 43] = _SP_RAM.StazEsti[_NumCentrale].StazioneEsti[staz].Nac[i].PointTrigger;
                temp[posiz + 44] = _SP_RAM.StazEsti[_NumCentrale].StazioneEsti[staz].Nac[i].LoopTrigger;

                posiz = 46 * (i + 1) + 20 + 2;  //da dove partono nac1,nac2
            }

            // One write of all 113 bytes, at the address computed by ScriviUnaStazEsti.
            fine &= this.ScriviUnaStazEsti(temp, 0, panel, staz) > 0;
            return fine;

        }
        /// <summary>
        /// Reads the three NAC records of Nacs[_NumCentrale] one at a time into a shared 46-byte
        /// buffer. These records have no status or header, so the description starts at byte 0 and
        /// the fields sit at 20..44. Because fine &amp;= always evaluates its right side, the
        /// remaining reads are still issued after a failure, but their data is no longer copied
        /// into _SP_RAM.
        /// </summary>
        public Boolean LeggiNac(ref general.Tag_RAM_Globale _SP_RAM, Byte _NumCentrale, Byte panel)
        {
            Boolean fine = true;
            Byte[] temp = new Byte[46];
            System.Text.ASCIIEncoding c = new System.Text.ASCIIEncoding();

            // 138 is the total of three 46-byte records.
            init_pb(3 * 46, 0, 0);

            for (Int32 i = 0; i < 3; i++)
            {
                fine &= this.LeggiUnaNac(ref temp, i, panel) > 0;
                if (fine)
                {

                    Int32 posiz = 0;  //byte da dove parte la nac
                    // Description bytes 0-19 are decoded as ASCII, or replaced by convert2language
                    // of the same bytes when CirillicConversion() is true.
                    _SP_RAM.Nacs[_NumCentrale].Nac[i].Descrizione = c.GetString(temp, 0, 20);
                    if (general.CirillicConversion())
                    {
                        Byte[] temp2 = new Byte[20];
                        for (Int32 l = 0; l < temp2.Length; l++)
                        {
                            temp2[l] = temp[l];
                        }
                        _SP_RAM.Nacs[_NumCentrale].Nac[i].Descrizione = convert2language(temp2);
                    }
                    posiz += 20;
                    // Same high-byte-first decoding as the station records, with posiz 20, so the
                    // fields are bytes 20..44.
                    _SP_RAM.Nacs[_NumCentrale].Nac[i].MaskPattern = (UInt32)(temp[posiz] * 256 * 256 * 256 + temp[posiz + 1] * 256 * 256 + temp[posiz + 2] * 256 + temp[posiz + 3]);
                    _SP_RAM.Nacs[_NumCentrale].Nac[i].OutMaskPanel = (UInt16)(temp[posiz + 4] * 256 + temp[posiz + 5]);
                    _SP_RAM.Nacs[_NumCentrale].Nac[i].OutMaskZona_A = (UInt16)(temp[posiz + 6] * 256 + temp[posiz + 7]);
                    _SP_RAM.Nacs[_NumCentrale].Nac[i].OutMaskZona_B = (UInt16)(temp[posiz + 8] * 256 + temp[posiz + 9]);
                    _SP_RAM.Nacs[_NumCentrale].Nac[i].PointMask = (UInt16)(temp[posiz + 10] * 256 + temp[posiz + 11]);
                    _SP_RAM.Nacs[_NumCentrale].Nac[i].Endurance = (UInt16)(temp[posiz + 12] * 256 + temp[posiz + 13]);
                    _SP_RAM.Nacs[_NumCentrale].Nac[i].GroupPattern = temp[posiz + 14];
                    _SP_RAM.Nacs[_NumCentrale].Nac[i].OutputOption = temp[posiz + 15];
                    _SP_RAM.Nacs[_NumCentrale].Nac[i].FollowSignal = temp[posiz + 16];
                    _SP_RAM.Nacs[_NumCentrale].Nac[i].Zona_A = temp[posiz + 17];
                    _SP_RAM.Nacs[_NumCentrale].Nac[i].Zona_B = temp[posiz + 18];
                    _SP_RAM.Nacs[_NumCentrale].Nac[i].Zona_C = temp[posiz + 19];
                    _SP_RAM.Nacs[_NumCentrale].Nac[i].Group1 = temp[posiz + 20];
                    _SP_RAM.Nacs[_NumCentrale].Nac[i].Group2 = temp[posiz + 21];
                    _SP_RAM.Nacs[_NumCentrale].Nac[i].Group3 = temp[posiz + 22];
                    _SP_RAM.Nacs[_NumCentrale].Nac[i].PointTrigger = temp[posiz + 23];
                    _SP_RAM.Nacs[_NumCentrale].Nac[i].LoopTrigger = temp[posiz + 24];
                }
            }
            // True only if all three reads returned positive values.
            return fine;
        }
        /// <summary>
        /// Record quale lives at _NacsPrg + 46·quale, so NAC 2 starts at base + 92. The length is
        /// fixed at 46.
        /// </summary>
        private Int32 LeggiUnaNac(ref Byte[] temp, Int32 quale, Byte panel)
        {
            Int32 rit, quanti;
            quanti = 46;
            rit = a.read(ref temp, ref quanti, (UInt32)(MappaRam._NacsPrg + quale * 46), panel, _DatiSeriale.TimeOut, rewr_delay);
            return rit;
        }
        /// <summary>
        /// Packs and writes each of the three NAC records in turn, reusing one 46-byte buffer. A
        /// failed write makes the result false, but the following NACs are still written.
        /// </summary>
        public Boolean ScriviNac(ref general.Tag_RAM_Globale _SP_RAM, Byte _NumCentrale, Byte panel)
        {
            Byte[] temp = new Byte[46];
            System.Text.ASCIIEncoding c = new System.Text.ASCIIEncoding();
            Boolean fine = true;

            init_pb(3 * 46, 0, 0);

            for (Int32 i = 0; i < 3; i++)
            {

                // The buffer is reused, so the description bytes are reset to spaces on every
                // pass; without this, a shorter name would keep characters from the previous NAC.
                // Byte 45 is never assigned and stays 0.
                for (Int32 l = 0; l < 20; l++) temp[l] = 32;
                c.GetBytes(_SP_RAM.Nacs[_NumCentrale].Nac[i].Descrizione, 0, _SP_RAM.Nacs[_NumCentrale].Nac[i].Descrizione.Length, temp, 0);

                if (general.CirillicConversion())
                {
                    byte[] temp2 = convertlanguage2(_SP_RAM.Nacs[_NumCentrale].Nac[i].Descrizione);
                    for (Int32 l = 0; l < temp2.Length; l++)
                    {
                        temp[l] = temp2[l];
                    }
                }


                temp[20] = (byte)(_SP_RAM.Nacs[_NumCentrale].Nac[i].MaskPattern >> 24);
                temp[21] = (byte)(_SP_RAM.Nacs[_NumCentrale].Nac[i].MaskPattern >> 16);
                temp[22] = (byte)(_SP_RAM.Nacs[_NumCentrale].Nac[i].MaskPattern >> 8);
                temp[23] = (byte)(_SP_RAM.Nacs[_NumCentrale].Nac[i].MaskPattern);
                temp[24] = (byte)(_SP_RAM.Nacs[_NumCentrale].Nac[i].OutMaskPanel >> 8);
                temp[25] = (byte)(_SP_RAM.Nacs[_NumCentrale].Nac[i].OutMaskPanel);
                temp[26] = (byte)(_SP_RAM.Nacs[_NumCentrale].Nac[i].OutMaskZona_A >> 8);
                temp[27] = (byte)(_SP_RAM.Nacs[_NumCentrale].Nac[i].OutMaskZona_A);
                temp[28] = (byte)(_SP_RAM.Nacs[_NumCentrale].Nac[i].OutMaskZona_B >> 8);
                temp[29] = (byte)(_SP_RAM.Nacs[_NumCentrale].Nac[i].OutMaskZona_B);
                temp[30] = (byte)(_SP_RAM.Nacs[_NumCentrale].Nac[i].PointMask >> 8);
                temp[31] = (byte)(_SP_RAM.Nacs[_NumCentrale].Nac[i].PointMask);
                temp[32] = (byte)(_SP_RAM.Nacs[_NumCentrale].Nac[i].Endurance >> 8);
                temp[33] = (byte)(_SP_RAM.Nacs[_NumCentrale].Nac[i].Endurance);
                temp[34] = _SP_RAM.Nacs[_NumCentrale].Nac[i].GroupPattern;
                temp[35] = _SP_RAM.Nacs[_NumCentrale].Nac[i].OutputOption;
                temp[36] = _SP_RAM.Nacs[_NumCentrale].Nac[i].FollowSignal;
                temp[37] = _SP_RAM.Nacs[_NumCentrale].Nac[i].Zona_A;
                temp[38] = _SP_RAM.Nacs[_NumCentrale].Nac[i].Zona_B;
                temp[39] = _SP_RAM.Nacs[_NumCentrale].Nac[i].Zona_C;
                temp[40] = _SP_RAM.Nacs[_NumCentrale].Nac[i].Group1;
                temp[41] = _SP_RAM.Nacs[_NumCentrale].Nac[i].Group2;
                temp[42] = _SP_RAM.Nacs[_NumCentrale].Nac[i].Group3;
                // Byte 36 is reassigned from FollowSignal earlier in each pass, so group bits from
                // the previous NAC do not carry over. Bits 2, 1 and 0 are then set for a Group1,
                // Group2 or Group3 value other than 255.
                if (temp[40] != 255) temp[36] |= 4;
                if (temp[41] != 255) temp[36] |= 2;
                if (temp[42] != 255) temp[36] |= 1;
                temp[43] = _SP_RAM.Nacs[_NumCentrale].Nac[i].PointTrigger;
                temp[44] = _SP_RAM.Nacs[_NumCentrale].Nac[i].LoopTrigger;

                // Written to _NacsPrg + 46·i, the same slot LeggiUnaNac reads.
                fine &= this.ScriviUnaNac(temp, i, panel) > 0;
            }
            return fine;
        }
        /// <summary>
        /// Address and fixed length 46 match LeggiUnaNac.
        /// </summary>
        private Int32 ScriviUnaNac(Byte[] temp, Int32 quale, Byte panel)
        {
            Int32 rit, quanti;
            quanti = 46;
            rit = a.write(ref temp, ref quanti, (UInt32)(MappaRam._NacsPrg + quale * 46), panel, _DatiSeriale.TimeOut, rewr_delay);
            return rit;
        }
        /// <summary>
        /// Pattern records are 4 bytes each at _PatternPrg + 4·quale, so pattern 3 starts at base +
        /// 12.
        /// </summary>
        private Int32 LeggiUnPattern(ref Byte[] temp, Int32 quale, Byte panel)
        {
            Int32 rit, quanti;
            quanti = 4;
            rit = a.read(ref temp, ref quanti, (UInt32)(MappaRam._PatternPrg + quale * 4), panel, _DatiSeriale.TimeOut, rewr_delay);
            return rit;
        }
        /// <summary>
        /// Reads four patterns. Activation is bytes 0-1, high first, Period is byte 2, and byte 3
        /// is ignored. For example, bytes 01 F4 0A give Activation 500 and Period 10.
        /// </summary>
        public Boolean LeggiPattern(ref general.Tag_RAM_Globale _SP_RAM, Byte _NumCentrale, Byte panel)
        {
            Boolean fine = true;
            Byte[] temp = new Byte[4];

            // 16 = four records of 4 bytes.
            init_pb(4 * 4, 0, 0);

            for (Int32 i = 0; i < 4; i++)
            {
                fine &= this.LeggiUnPattern(ref temp, i, panel) > 0;
                if (fine)
                {
                    _SP_RAM.Patterns[_NumCentrale].pattern[i].Activation = (UInt16)(temp[0] * 256 + temp[1]);
                    _SP_RAM.Patterns[_NumCentrale].pattern[i].Period = temp[2];
                }
            }
            // True only if all four reads returned positive values.
            return fine;
        }
        private Int32 ScriviUnPattern(Byte[] temp, Int32 quale, Byte panel)
        {
            Int32 rit, quanti;
            quanti = 4;
            rit = a.write(ref temp, ref quanti, (UInt32)(MappaRam._PatternPrg + quale * 4), panel, _DatiSeriale.TimeOut, rewr_delay);
            return rit;
        }
        /// <summary>
        /// Writes each of the four patterns in the layout LeggiPattern expects. Byte 3 of the
        /// buffer is never assigned, so it is 0 in every record.
        /// </summary>
        public Boolean ScriviPattern(ref general.Tag_RAM_Globale _SP_RAM, Byte _NumCentrale, Byte panel)
        {
            Byte[] temp = new Byte[4];
            Boolean fine = true;

            init_pb(4 * 4, 0, 0);

            for (Int32 i = 0; i < 4; i++)
            {
                temp[0] = (byte)(_SP_RAM.Patterns[_NumCentrale].pattern[i].Activation >> 8);
                temp[1] = (byte)(_SP_RAM.Patterns[_NumCentrale].pattern[i].Activation);
                temp[2] = _SP_RAM.Patterns[_NumCentrale].pattern[i].Period;

                // A failed write makes the result false, but the remaining patterns are still
                // written.
                fine &= this.ScriviUnPattern(temp, i, panel) > 0;
            }
            return fine;
        }
        /// <summary>
        /// Reads the 204-byte mimic block of board quale, 51 entries of 4 bytes, at _MimicLedPrg +
        /// 204·quale.
        /// </summary>
        private Int32 LeggiUnLed(ref Byte[] temp, Int32 quale, Byte panel)
        {
            Int32 rit, quanti;
            quanti = 204;
            rit = a.read(ref temp, ref quanti, (UInt32)(MappaRam._MimicLedPrg + quale * 4 * 51), panel, _DatiSeriale.TimeOut, rewr_delay);
            return rit;
        }
        /// <summary>
        /// Reads the 22-byte console record of board quale at _ConsolePrg + 22·quale.
        /// </summary>
        private Int32 LeggiUnaConsole(ref Byte[] temp, Int32 quale, Byte panel)
        {
            Int32 quanti;
            Int32 rit;
            quanti = 22;
            rit = a.read(ref temp, ref quanti, (UInt32)(MappaRam._ConsolePrg + quale * 22), panel, _DatiSeriale.TimeOut, rewr_delay);
            return rit;
        }
        /// <summary>
        /// Loads board quale of SchedeLed[_NumCentrale] from two records. The console record
        /// supplies Enrolled, Description and ViewMonitor, and the mimic block supplies 51 LED
        /// entries. Both reads are always issued, and _SP_RAM changes only when both return
        /// positive values.
        /// </summary>
        public Boolean LeggiLed(ref general.Tag_RAM_Globale _SP_RAM, Byte _NumCentrale, Byte panel, Byte quale)
        {
            Boolean fine = true;
            Int32 t;
            Byte[] temp = new Byte[204];
            Byte[] temp2 = new Byte[22];
            System.Text.ASCIIEncoding c = new System.Text.ASCIIEncoding();

            // 226 = 204 mimic bytes + 22 console bytes.
            init_pb(51 * 4 + 22, 0, 0);

            fine &= this.LeggiUnLed(ref temp, quale, panel) > 0;
            fine &= this.LeggiUnaConsole(ref temp2, quale, panel) > 0;
            if (fine)
            {
                // Enrolled becomes 1 when bit 7 of console byte 0 is set, otherwise 0.
                _SP_RAM.SchedeLed[_NumCentrale].SchedeLed[quale].Enrolled = Convert.ToByte(((temp2[0] & 128) == 0) ? false : true);
                // Console bytes 1-20 hold the description, decoded like the station descriptions,
                // including the convert2language branch.
                _SP_RAM.SchedeLed[_NumCentrale].SchedeLed[quale].Description = c.GetString(temp2, 0 + 1, 20);
                if (general.CirillicConversion())
                {
                    Byte[] temp3 = new Byte[20];
                    for (Int32 l = 0; l < temp3.Length; l++)
                    {
                        temp3[l] = temp2[l + 1];
                    }
                    _SP_RAM.SchedeLed[_NumCentrale].SchedeLed[quale].Description = convert2language(temp3);
                }
                // ViewMonitor is the last byte, 21, of the console record.
                _SP_RAM.SchedeLed[_NumCentrale].SchedeLed[quale].ViewMonitor = temp2[21];
                // Entry i uses bytes 4i..4i+3: Mask (high byte first) in the first two, then Type,
                // then Point. Entry 3, for example, uses bytes 12-15.
                for (Int32 i = 0; i < 51; i++)
                {
                    t = i * 4;
                    _SP_RAM.SchedeLed[_NumCentrale].SchedeLed[quale].SchedaLed[i].Mask = (UInt16)(temp[t] * 256 + temp[t + 1]);
                    _SP_RAM.SchedeLed[_NumCentrale].SchedeLed[quale].SchedaLed[i].Type = temp[t + 2];
                    _SP_RAM.SchedeLed[_NumCentrale].SchedeLed[quale].SchedaLed[i].Point = temp[t + 3];
                    // A Type of 255 forces Mask and Point to 0, whatever bytes were read.
                    if (_SP_RAM.SchedeLed[_NumCentrale].SchedeLed[quale].SchedaLed[i].Type == 255)
                    {
                        _SP_RAM.SchedeLed[_NumCentrale].SchedeLed[quale].SchedaLed[i].Mask = 0;
                        _SP_RAM.SchedeLed[_NumCentrale].SchedeLed[quale].SchedaLed[i].Point = 0;
                    }
                }
            }
            return fine;
        }
        /// <summary>
        /// Writes 204 bytes at the same mimic address LeggiUnLed reads.
        /// </summary>
        private Int32 ScriviUnLed(ref Byte[] temp, Int32 quale, Byte panel)
        {
            Int32 quanti;
            Int32 rit;
            quanti = 204;
            rit = a.write(ref temp, ref quanti, (UInt32)(MappaRam._MimicLedPrg + quale * 4 * 51), panel, _DatiSeriale.TimeOut, rewr_delay);
            return rit;
        }
        /// <summary>
        /// Writes 22 bytes at the same console address LeggiUnaConsole reads.
        /// </summary>
        private Int32 ScriviUnaConsole(ref Byte[] temp, Int32 quale, Byte panel)
        {
            Int32 quanti;
            Int32 rit;
            quanti = 22;
            rit = a.write(ref temp, ref quanti, (UInt32)(MappaRam._ConsolePrg + quale * 22), panel, _DatiSeriale.TimeOut, rewr_delay);
            return rit;
        }
    }
}
