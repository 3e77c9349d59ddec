/*
 * Reads and writes presence flags and configuration blocks of a panel through the read and write
 * calls of the a member. Addresses are built either from RamMap base fields plus a fixed per-item
 * stride, or from fixed numeric addresses. Most byte-returning presence methods share one
 * convention: 0 when the tested bit of the byte is set, 1 when it is clear, and 0xff when the call
 * returns zero or less; the bool presence methods fold a failed call into false. The configuration
 * methods copy fields between a byte buffer and the Tag_RAM_Globale passed by ref, indexed by
 * _NumCentrale. Several of them call init_pb with the transfer length before the call and
 * init_pb(0, 0, 0) after it.
 */
namespace Centrale2
{
    using System;
    using System.Text;
    using static globaldef.globaldatatype;
    using System.IO.Ports;
    using System.Net.NetworkInformation;
    using myLib;

    public partial class Comm
    {
        public static bool fl_stop = false;

        public byte LeggiPresenzaRepeater(byte panel, byte quale)
        {
            int LEN = 1;
            byte[] aByteBuffer = new byte[LEN];
            // Repeater records are 22 bytes apart from _ConsolePrg, so quale 3 reads the byte at
            // _ConsolePrg + 66. The long and ulong casts keep the product from overflowing int
            // before the final uint cast.
            int ris = this.a.read(ref aByteBuffer, ref LEN, (uint)((ulong)this.MappaRam._ConsolePrg + (ulong)((long)quale * 22L)), panel, this._DatiSeriale.TimeOut, this.rewr_delay, 0);
            if (ris > 0)
            {
                // Only bit 7 of the first record byte decides presence; the other bits are ignored
                // here.
                if ((aByteBuffer[0] & 128) != 0)
                {
                    return 0;
                }
                return 1;
            }
            // 255 is returned when the read call gives zero or less, so callers can tell a failed
            // transfer from an absent repeater (1).
            return 255;
        }

        public byte LeggiPresenzaRepeater_2(byte panel, byte _NumCentrale, byte quale, ref general.Tag_RAM_Globale _SP_RAM)
        {
            // 23 bytes are read from the record start: byte 0 holds the flags, bytes 1 to 20 the
            // description and byte 21 the ViewMonitor value; byte 22 is not used.
            int LEN = 0x17;
            byte[] aByteBuffer = new byte[LEN];
            ASCIIEncoding aSCII = new ASCIIEncoding();
            int ris = this.a.read(ref aByteBuffer, ref LEN, (uint)((ulong)this.MappaRam._ConsolePrg + (ulong)((long)quale * 22L)), panel, this._DatiSeriale.TimeOut, this.rewr_delay, 0);
            if (ris > 0)
            {
                string tmp = aSCII.GetString(aByteBuffer, 1, 20);
                // The stored entry is updated only when bit 7 is set, so reading an absent
                // repeater leaves the previous Description, Enrolled and ViewMonitor untouched.
                if ((aByteBuffer[0] & 128) != 0)
                {
                    _SP_RAM.SchedeLed[_NumCentrale].SchedeLed[quale].Description = tmp;
                    // With the Cyrillic setting on, the ASCII decoding just stored is replaced by
                    // convert2language applied to the same 20 description bytes.
                    if (general.CirillicConversion())
                    {
                        byte[] src = new byte[20];
                        for (int i = 0; i < src.Length; i++)
                        {
                            src[i] = aByteBuffer[i + 1];
                        }
                        _SP_RAM.SchedeLed[_NumCentrale].SchedeLed[quale].Description = this.convert2language(src);
                    }
                    // Enrolled receives the whole first byte, bit 7 included, not just the
                    // presence bit.
                    _SP_RAM.SchedeLed[_NumCentrale].SchedeLed[quale].Enrolled = aByteBuffer[0];
                    _SP_RAM.SchedeLed[_NumCentrale].SchedeLed[quale].ViewMonitor = aByteBuffer[21];
                    return 0;
                }
                return 1;
            }
            return 0xff;
        }

        public byte ScriviPresenzaRepeater_2(byte panel, byte _NumCentrale, byte quale, ref general.Tag_RAM_Globale _SP_RAM, byte presence)
        {
            int LEN = 1;
            byte[] aByteBuffer = new byte[LEN];
            // presence 1 gives 0x80 and presence 0 gives 0, but any value of 2 or more gives 256
            // or more, which makes Convert.ToByte throw OverflowException.
            aByteBuffer[0] = Convert.ToByte((int)(presence * 0x80));
            // The whole first record byte is written, so any other flag bits in it are cleared.
            // The result is then taken from the buffer as it stands after the ref write call.
            int ris = this.a.write(ref aByteBuffer, ref LEN, (uint)((ulong)this.MappaRam._ConsolePrg + (ulong)((long)quale * 22L)), panel, this._DatiSeriale.TimeOut, this.rewr_delay, 0);
            if (ris > 0)
            {
                if ((aByteBuffer[0] & 128) != 0)
                {
                    return 0;
                }
                return 1;
            }
            return 0xff;
        }

        public byte ScriviPresenzaSchedaPSTN(byte panel, byte presence)
        {
            int LEN = 1;
            byte[] aByteBuffer = new byte[LEN];
            // The presence value is written unmodified as the whole configuration byte.
            aByteBuffer[0] = presence;
            int ris = this.a.write(ref aByteBuffer, ref LEN, this.MappaRam._TelecomInConfig, panel, this._DatiSeriale.TimeOut, this.rewr_delay, 0);
            if (ris > 0)
            {
                // Unlike the repeater checks, any nonzero byte counts as present here, not only
                // bit 7.
                if (aByteBuffer[0] != 0)
                {
                    return 0;
                }
                return 1;
            }
            return 0xff;
        }

        public byte LeggiPresenzaSchedaPSTN(byte panel)
        {
            int LEN = 1;
            byte[] aByteBuffer = new byte[LEN];
            int ris = this.a.read(ref aByteBuffer, ref LEN, this.MappaRam._TelecomInConfig, panel, this._DatiSeriale.TimeOut, this.rewr_delay, 0);
            if (ris > 0)
            {
                if (aByteBuffer[0] != 0)
                {
                    return 0;
                }
                return 1;
            }
            return 0xff;
        }

        public byte LeggiPresenzaSchedaLAN(byte panel)
        {
            int LEN = 2;
            byte[] aByteBuffer = new byte[LEN];
            // Two bytes are read starting one byte before _janus_status, and only the second one,
            // the byte at _janus_status, is tested. That is the same byte ScriviPresenzaSchedaLAN
            // writes.
            int ris = this.a.read(ref aByteBuffer, ref LEN, this.MappaRam._janus_status - 1, panel, this._DatiSeriale.TimeOut, this.rewr_delay, 0);
            if (ris > 0)
            {
                if (aByteBuffer[1] != 0)
                {
                    return 0;
                }
                return 1;
            }
            return 0xff;
        }

        public byte ScriviPresenzaSchedaLAN(byte panel, byte presence)
        {
            int LEN = 1;
            byte[] aByteBuffer = new byte[LEN];
            aByteBuffer[0] = presence;
            int ris = this.a.write(ref aByteBuffer, ref LEN, this.MappaRam._janus_status, panel, this._DatiSeriale.TimeOut, this.rewr_delay, 0);
            if (ris > 0)
            {
                if (aByteBuffer[0] != 0)
                {
                    return 0;
                }
                return 1;
            }
            return 0xff;
        }

        public byte ScriviPresenzaSchedaIO(byte panel, byte presence)
        {
            int LEN = 1;
            byte[] aByteBuffer = new byte[LEN];
            aByteBuffer[0] = presence;
            // The I/O expansion presence byte sits 0x16 (22) bytes past _ExpansionIOPrg, and its
            // bit 7 is the presence flag.
            int ris = this.a.write(ref aByteBuffer, ref LEN, this.MappaRam._ExpansionIOPrg + 0x16, panel, this._DatiSeriale.TimeOut, this.rewr_delay, 0);
            if (ris > 0)
            {
                if ((aByteBuffer[0] & 128) != 0)
                {
                    return 0;
                }
                return 1;
            }
            return 0xff;
        }

        public byte LeggiPresenzaSchedaIO(byte panel)
        {
            int LEN = 1;
            byte[] aByteBuffer = new byte[LEN];
            int ris = this.a.read(ref aByteBuffer, ref LEN, this.MappaRam._ExpansionIOPrg + 0x16, panel, this._DatiSeriale.TimeOut, this.rewr_delay, 0);
            if (ris > 0)
            {
                if ((aByteBuffer[0] & 128) != 0)
                {
                    return 0;
                }
                return 1;
            }
            return 0xff;
        }

        public bool ScriviPresenzaStazAlim(byte panel, byte quale, byte presence)
        {
            int LEN = 1;
            int len = 0x9f;
            byte[] aByteBuffer = new byte[LEN];
            aByteBuffer[0] = presence;
            // The address is base + 0x9f * quale + quale, so records are 160 bytes apart: quale 2
            // writes at _StazAlimPrg + 320.
            int ris = this.a.write(ref aByteBuffer, ref LEN, (uint)(((long)this.MappaRam._StazAlimPrg + (len * quale)) + quale), panel, this._DatiSeriale.TimeOut, this.rewr_delay, 0);
            if (ris > 0)
            {
                // Returns true only when bit 7 is set in the buffer after the call. A failed call
                // and an absent station both give false.
                if ((aByteBuffer[0] & 128) == 0x80)
                {
                    return true;
                }
                return false;
            }
            return false;
        }

        public bool LeggiPresenzaStazAlim(byte panel, byte quale)
        {
            int LEN = 1;
            int len = 0x9f;
            byte[] aByteBuffer = new byte[LEN];
            // Uses the same 160-byte stride as ScriviPresenzaStazAlim, so both methods address the
            // same byte for a given quale.
            int ris = this.a.read(ref aByteBuffer, ref LEN, (uint)(((long)this.MappaRam._StazAlimPrg + (len * quale)) + quale), panel, this._DatiSeriale.TimeOut, this.rewr_delay, 0);
            if (ris > 0)
            {
                if ((aByteBuffer[0] & 128) == 0x80)
                {
                    return true;
                }
                return false;
            }
            return false;
        }

        public bool ScriviPresenzaStazEsti(byte panel, byte quale, byte presence)
        {
            int LEN = 1;
            int len = 0x71;
            byte[] aByteBuffer = new byte[LEN];
            aByteBuffer[0] = presence;
            // The stride is 0x71 + 1, so records are 114 bytes apart: quale 3 writes at
            // _StazEstPrg + 342.
            int ris = this.a.write(ref aByteBuffer, ref LEN, (uint)(((long)this.MappaRam._StazEstPrg + (len * quale)) + quale), panel, this._DatiSeriale.TimeOut, this.rewr_delay, 0);
            if (ris > 0)
            {
                if ((aByteBuffer[0] & 128) == 0x80)
                {
                    return true;
                }
                return false;
            }
            return false;
        }

        public bool LeggiPresenzaStazEsti(byte panel, byte quale)
        {
            int LEN = 1;
            int len = 0x71;
            byte[] aByteBuffer = new byte[LEN];
            // Uses the same 114-byte stride as ScriviPresenzaStazEsti; as there, a failed read and
            // an absent station both return false.
            int ris = this.a.read(ref aByteBuffer, ref LEN, (uint)(((long)this.MappaRam._StazEstPrg + (len * quale)) + quale), panel, this._DatiSeriale.TimeOut, this.rewr_delay, 0);
            if (ris > 0)
            {
                if ((aByteBuffer[0] & 128) == 0x80)
                {
                    return true;
                }
                return false;
            }
            return false;
        }

        public byte ScriviPresenzaStampante(byte panel, ref byte type, byte presence)
        {
            int LEN = 1;
            byte[] aByteBuffer = new byte[LEN];
            aByteBuffer[0] = presence;
            int ris = this.a.write(ref aByteBuffer, ref LEN, this.MappaRam._LogDataSuPrinterPrg, panel, this._DatiSeriale.TimeOut, this.rewr_delay, 0);
            if (ris > 0)
            {
                // Bit 6 selects the printer type written to the ref parameter (1 when set, 0 when
                // clear), and bit 7 is the presence flag.
                if ((aByteBuffer[0] & 0x40) != 0)
                {
                    type = 1;
                }
                else
                {
                    type = 0;
                }
                if ((aByteBuffer[0] & 0x80) != 0)
                {
                    return 0;
                }
                return 1;
            }
            return 0xff;
        }

        public byte LeggiPresenzaStampante(byte panel, ref byte type)
        {
            int LEN = 1;
            byte[] aByteBuffer = new byte[LEN];
            // type is assigned only when the read succeeds; on a 0xff return the caller's value is
            // left as it was.
            int ris = this.a.read(ref aByteBuffer, ref LEN, this.MappaRam._LogDataSuPrinterPrg, panel, this._DatiSeriale.TimeOut, this.rewr_delay, 0);
            if (ris > 0)
            {
                if ((aByteBuffer[0] & 0x40) != 0)
                {
                    type = 1;
                }
                else
                {
                    type = 0;
                }
                if ((aByteBuffer[0] & 0x80) != 0)
                {
                    return 0;
                }
                return 1;
            }
            return 0xff;
        }

        public byte ScriviPresenzaLoop(byte panel, byte numloop, bool presence)
        {
            int LEN = 1;
            byte[] aByteBuffer = new byte[LEN];
            // Loop records are 15210 bytes apart, with the presence byte 14962 bytes into each:
            // numloop 1 gives _LoopsPrg + 30172. This layout differs from the one used by
            // ScriviPresenzaLoop2 and LeggiPresenzaLoop2.
            uint indirizzo = (uint)(this.MappaRam._LoopsPrg + 14962U + 15210 * numloop);
            if (presence)
            {
                // The buffer starts at zero, so the byte written is exactly 0x80 or 0x00. Any
                // other bits of that byte are cleared.
                aByteBuffer[0] |= 0x80;
            }
            else
            {
                aByteBuffer[0] &= 0x7f;
            }
            int ris = this.a.write(ref aByteBuffer, ref LEN, indirizzo, panel, this._DatiSeriale.TimeOut, this.rewr_delay, 0);
            if (ris > 0)
            {
                if ((aByteBuffer[0] & 0x80) != 0)
                {
                    return 0;
                }
                return 1;
            }
            return 0xff;
        }

        public byte LeggiPresenzaLoop(byte panel, byte numloop)
        {
            int LEN = 1;
            byte[] aByteBuffer = new byte[LEN];
            // Must use the same address formula as ScriviPresenzaLoop so that a read returns what
            // was written.
            uint indirizzo = (uint)(this.MappaRam._LoopsPrg + 14962U + 15210 * numloop);
            int ris = this.a.read(ref aByteBuffer, ref LEN, indirizzo, panel, this._DatiSeriale.TimeOut, this.rewr_delay, 0);
            if (ris > 0)
            {
                if ((aByteBuffer[0] & 0x80) != 0)
                {
                    return 0;
                }
                return 1;
            }
            return 0xff;
        }

        public byte ScriviPresenzaLoop2(byte panel, byte numloop, bool presence, bool EvalDirtyFault)
        {
            int LEN = 1;
            byte[] aByteBuffer = new byte[LEN];
            // The buffer starts at zero, so the written byte combines only bit 7 (presence) and
            // bit 6 (EvalDirtyFault): both true gives 0xC0, presence alone gives 0x80.
            if (presence)
            {
                aByteBuffer[0] |= 0x80;
            }
            else
            {
                aByteBuffer[0] &= 0x7f;
            }
            if (EvalDirtyFault)
            {
                aByteBuffer[0] |= 0x40;
            }
            else
            {
                aByteBuffer[0] &= 0xbf;
            }
            uint cifra = 0x41fa;
            // cifra 0x41fa (16890) is the offset inside a loop record and 0x42f2 (17138) is the
            // record stride: numloop 1 gives _LoopsPrg + 34028.
            uint indirizzo = this.MappaRam._LoopsPrg + (uint)(cifra + 0x42f2 * numloop);
            int ris = this.a.write(ref aByteBuffer, ref LEN, indirizzo, panel, this._DatiSeriale.TimeOut, this.rewr_delay, 0);
            if (ris > 0)
            {
                if ((aByteBuffer[0] & 0x80) == 0x80)
                {
                    return 0;
                }
                return 1;
            }
            return 0xff;
        }

        public bool LeggiLoopTemp(byte panel, byte numloop, byte _NumCentrale, ref general.Tag_RAM_Globale _SP_RAM)
        {
            // 0x697 is 1687 bytes, exactly 241 (0xf1) records of 7 bytes.
            int LEN = 0x697;
            byte[] aByteBuffer = new byte[LEN];
            // The table sits at a fixed address rather than at a RamMap field, with loops 0x6b5
            // (1717) bytes apart. The 30 bytes between the table end and the next loop's table are
            // not transferred.
            uint indirizzo = Convert.ToUInt32((int)(0xff3818 + (numloop * 0x6b5)));
            int ris = this.a.read(ref aByteBuffer, ref LEN, indirizzo, panel, this._DatiSeriale.TimeOut, this.rewr_delay, 0);

            if (ris > 0)
            {
                int k = 0;
                // This pass resets every entry to 0xff and clears Posizione. The next loop then
                // overwrites every field except Posizione, so in effect only Posizione stays
                // cleared.
                for (int j = 0; j < 0xf1; j++)
                {
                    _SP_RAM.TempLoop[_NumCentrale].Tpoint[j].Address[0] = 0xff;
                    _SP_RAM.TempLoop[_NumCentrale].Tpoint[j].Address[1] = 0xff;
                    _SP_RAM.TempLoop[_NumCentrale].Tpoint[j].Address[2] = 0xff;
                    _SP_RAM.TempLoop[_NumCentrale].Tpoint[j].Address[3] = 0xff;
                    _SP_RAM.TempLoop[_NumCentrale].Tpoint[j].Father = 0xff;
                    _SP_RAM.TempLoop[_NumCentrale].Tpoint[j].Logical = 0xff;
                    _SP_RAM.TempLoop[_NumCentrale].Tpoint[j].Type = 0xff;
                    _SP_RAM.TempLoop[_NumCentrale].Tpoint[j].Posizione = "";
                }
                // Each 7-byte record holds four address bytes, Father, Logical and a type byte.
                // Entry i starts at byte 7 * i, so entry 2 uses bytes 14 to 20.
                for (int i = 0; i < 0xf1; i++)
                {
                    _SP_RAM.TempLoop[_NumCentrale].Tpoint[i].Address[0] = aByteBuffer[k + 0];
                    _SP_RAM.TempLoop[_NumCentrale].Tpoint[i].Address[1] = aByteBuffer[k + 1];
                    _SP_RAM.TempLoop[_NumCentrale].Tpoint[i].Address[2] = aByteBuffer[k + 2];
                    _SP_RAM.TempLoop[_NumCentrale].Tpoint[i].Address[3] = aByteBuffer[k + 3];
                    _SP_RAM.TempLoop[_NumCentrale].Tpoint[i].Father = aByteBuffer[k + 4];
                    _SP_RAM.TempLoop[_NumCentrale].Tpoint[i].Logical = aByteBuffer[k + 5];
                    // Only the low nibble of the type byte is kept. ScriviLoopTemp writes Type
                    // back whole, so any upper bits read from the panel are not restored.
                    _SP_RAM.TempLoop[_NumCentrale].Tpoint[i].Type = (byte)(0xf & aByteBuffer[k + 6]);
                    k += 7;
                }
                return true;
            }
            // On a failed read the stored table is left exactly as it was.
            return false;
        }

        public int ScriviLoopTemp(byte panel, byte numloop, byte _NumCentrale, ref general.Tag_RAM_Globale _SP_RAM)
        {

            int LEN = 0x697;
            byte[] aByteBuffer = new byte[LEN];
            uint indirizzo = Convert.ToUInt32((int)(0xff3818 + (numloop * 0x6b5)));
            int k = 0;
            // Packs the same 7-byte layout that LeggiLoopTemp unpacks. Posizione is not part of
            // the transferred data.
            for (int i = 0; i < 0xf1; i++)
            {
                aByteBuffer[k + 0] = _SP_RAM.TempLoop[_NumCentrale].Tpoint[i].Address[0];
                aByteBuffer[k + 1] = _SP_RAM.TempLoop[_NumCentrale].Tpoint[i].Address[1];
                aByteBuffer[k + 2] = _SP_RAM.TempLoop[_NumCentrale].Tpoint[i].Address[2];
                aByteBuffer[k + 3] = _SP_RAM.TempLoop[_NumCentrale].Tpoint[i].Address[3];
                aByteBuffer[k + 4] = _SP_RAM.TempLoop[_NumCentrale].Tpoint[i].Father;
                aByteBuffer[k + 5] = _SP_RAM.TempLoop[_NumCentrale].Tpoint[i].Logical;
                aByteBuffer[k + 6] = _SP_RAM.TempLoop[_NumCentrale].Tpoint[i].Type;
                k += 7;
            }
            // The raw result of the write call is returned, not the 0, 1 or 0xff convention used
            // by the presence methods.
            return this.a.write(ref aByteBuffer, ref LEN, indirizzo, panel, this._DatiSeriale.TimeOut, this.rewr_delay, 0);
        }

        public bool CheckInAcquisizioneLoop(byte panel, byte numloop)
        {
            int LEN = 2;
            byte[] aByteBuffer = new byte[LEN];
            // This per-loop status address (loops 8724 bytes apart) is shared with
            // resetAcquisizioneLoop, LeggiCentraleInAcquisizioneLoop and the tipo 1 to 4 branches
            // of ScriviCentraleInAcquisizioneLoop.
            uint indirizzo = Convert.ToUInt32((2540760 + (numloop * 8724)));
            int ris = this.a.read(ref aByteBuffer, ref LEN, indirizzo, panel, this._DatiSeriale.TimeOut, this.rewr_delay, 0);
            if (ris > 0)
            {
                // Returns true only when bits 7 and 6 of the first byte are both clear; either bit
                // set, or a failed read, gives false.
                if ((aByteBuffer[0] & (byte)0xC0) == 0x00)
                {
                    return true;
                }
                if ((aByteBuffer[0] & (byte)0xC0) != 0x00)
                    return false;
            }
            else
                return false;
            return false;
        }

        public byte resetAcquisizioneLoop(byte panel, byte numloop)
        {
            int LEN = 2;
            byte[] aByteBuffer = new byte[LEN];
            uint indirizzo = Convert.ToUInt32((2540760 + (numloop * 8724)));
            // Writes 0x38 to the first byte and 0 to the second. Read back unchanged, that pair
            // matches the 0x38 pattern in LeggiCentraleInAcquisizioneLoop and yields 0xff there.
            aByteBuffer[0] = 0x38;
            aByteBuffer[1] = 0x00;
            int ris = this.a.write(ref aByteBuffer, ref LEN, indirizzo, panel, this._DatiSeriale.TimeOut, this.rewr_delay, 0);
            if (ris > 0)
            {
                return 0;
            }
            return 0xff;
        }

        public byte LeggiCentraleInAcquisizioneLoop(byte panel, byte numloop)
        {
            int LEN = 2;
            byte[] aByteBuffer = new byte[LEN];
            uint indirizzo = Convert.ToUInt32((2540760 + (numloop * 8724)));
            int ris = this.a.read(ref aByteBuffer, ref LEN, indirizzo, panel, this._DatiSeriale.TimeOut, this.rewr_delay, 0);
            if (ris > 0)
            {
                // Bits 3 to 5 must all be set for byte 1 to be examined; otherwise the first byte
                // is returned unchanged as the result.
                if ((aByteBuffer[0] & (byte)0x38) == 0x38)
                {
                    // Bit 7 of byte 1 is checked before bit 6, so when both are set the result is
                    // 0xf0.
                    if ((aByteBuffer[1] & 0x80) == 0x80)
                    {
                        return 0xf0;
                    }
                    else
                        if ((aByteBuffer[1] & 0x40) == 0x40)
                        {
                            return 0xf1;
                        }
                        else
                            return 0xff;
                }
                return aByteBuffer[0];
            }
            // A failed read returns 1, not 0xff, because 0xff already means the 0x38 pattern with
            // neither flag of byte 1 set.
            return 0x1;
        }
        /// <param name="tipo">0->reset;1->cmd cdl;2->cmd rs;3->cmd aa; 4->cmd aw</param>
        public byte ScriviCentraleInAcquisizioneLoop(byte panel, byte numloop, byte cmd, byte tipo)
        {
            int LEN = 1;
            byte[] aByteBuffer = new byte[LEN];
            uint indirizzo = 0;
            int ris = 0;
            // The reset address is 16727754 + 1717 * numloop, which is 1714 bytes past the start
            // of the LeggiLoopTemp table for the same loop. It therefore falls in the 30-byte gap
            // after that table, which ScriviLoopTemp never touches.
            if (tipo == 0x00)   // se reset controllo solo stato busy
            {
                indirizzo = Convert.ToUInt32((16727754 + (numloop * 1717)));
                aByteBuffer[0] = 0x00;
                ris = this.a.write(ref aByteBuffer, ref LEN, indirizzo, panel, this._DatiSeriale.TimeOut, this.rewr_delay, 0);
            }
            else
                if (tipo == 0x01)   // cdl
                {
                    // Tipos 1 to 4 all write cmd to the same status address and differ only in
                    // their comment. A tipo above 4 writes nothing, leaving ris at 0, so the
                    // method returns 0xff.
                    indirizzo = Convert.ToUInt32((2540760 + (numloop * 8724)));
                    aByteBuffer[0] = cmd;
                    ris = this.a.write(ref aByteBuffer, ref LEN, indirizzo, panel, this._DatiSeriale.TimeOut, this.rewr_delay, 0);
                }
                else
                    if (tipo == 0x02)   // res
                    {
                        indirizzo = Convert.ToUInt32((2540760 + (numloop * 8724)));
                        aByteBuffer[0] = cmd;
                        ris = this.a.write(ref aByteBuffer, ref LEN, indirizzo, panel, this._DatiSeriale.TimeOut, this.rewr_delay, 0);
                    }
                    else
                        if (tipo == 0x03)   // aa
                        {
                            indirizzo = Convert.ToUInt32((2540760 + (numloop * 8724)));
                            aByteBuffer[0] = cmd;
                            ris = this.a.write(ref aByteBuffer, ref LEN, indirizzo, panel, this._DatiSeriale.TimeOut, this.rewr_delay, 0);
                        }
                        else
                            if (tipo == 0x04)   // aw
                            {
                                indirizzo = Convert.ToUInt32((2540760 + (numloop * 8724)));
                                aByteBuffer[0] = cmd;
                                ris = this.a.write(ref aByteBuffer, ref LEN, indirizzo, panel, this._DatiSeriale.TimeOut, this.rewr_delay, 0);
                            }
            // Only the call's success is reported; cmd itself is not checked against what the
            // panel holds afterwards.
            if (ris > 0)
            {
                return 0;
            }
            return 0xff;
        }

        public byte LeggiPresenzaLoop2(byte panel, byte numloop)
        {
            int LEN = 1;
            byte[] aByteBuffer = new byte[LEN];
            uint cifra = 0x41fa;
            // Must match the address formula in ScriviPresenzaLoop2.
            uint indirizzo = this.MappaRam._LoopsPrg + (uint)(cifra + 0x42f2 * numloop);
            int ris = this.a.read(ref aByteBuffer, ref LEN, indirizzo, panel, this._DatiSeriale.TimeOut, this.rewr_delay, 0);
            if (ris > 0)
            {
                if ((aByteBuffer[0] & 0x80) == 0x80)
                {
                    return 0;
                }
                return 1;
            }
            return 0xff;
        }

        /// <summary>
        /// Bit i of the result is set when LeggiPresenzaLoop2 returns 0 for loop i, meaning bit 7
        /// of that loop's byte is set. A failed read (0xff) leaves the bit clear.
        /// </summary>
        public byte LeggiPresenzaSchedeExpLoop2(byte panel)
        {
            byte lastguy = 0;
            for (int i = 0; i < 8; i++)
            {
                if (this.LeggiPresenzaLoop2(panel, (byte)i) == 0)
                {
                    lastguy |= (byte)(((byte)1) << ((byte)i));
                }
            }
            return lastguy;
        }
        /// <summary>
        /// Same as LeggiPresenzaSchedeExpLoop2 but with the LeggiPresenzaLoop layout: loops 0 and 2
        /// present give 0x05. Any loop whose read fails counts as absent.
        /// </summary>
        public byte LeggiPresenzaSchedeExpLoop(byte panel)
        {
            byte lastguy = 0;
            for (int i = 0; i < 8; i++)
            {
                if (this.LeggiPresenzaLoop(panel, (byte)i) == 0)
                {
                    lastguy |= (byte)(((byte)1) << ((byte)i));
                }
            }
            return lastguy;
        }

        public bool LeggiAlimentatore(ref general.Tag_RAM_Globale _SP_RAM, byte _NumCentrale, byte panel)
        {
            int LEN = 4;
            byte[] aByteBuffer = new byte[LEN];
            int addrOff = 6;
            this.init_pb(LEN, 0, 0);
            // Four bytes at _PanelPrg + 6 hold two big-endian 16-bit values. Unlike the presence
            // methods, this call omits the trailing 0 argument.
            int ris = this.a.read(ref aByteBuffer, ref LEN, (uint)(this.MappaRam._PanelPrg + addrOff), panel, this._DatiSeriale.TimeOut, this.rewr_delay);
            // init_pb is reset before the result is checked, so it runs on both the success and
            // the failure path.
            this.init_pb(0, 0, 0);
            if (ris <= 0)
            {
                return false;
            }
            // The high byte comes first: bytes 0x01, 0x2C give 300.
            _SP_RAM.ConfigurazionePannelli[_NumCentrale].DelayMissingMain = (ushort)((aByteBuffer[0] * 0x100) + aByteBuffer[1]);
            _SP_RAM.ConfigurazionePannelli[_NumCentrale].DelayedBatteryTest = (ushort)((aByteBuffer[2] * 0x100) + aByteBuffer[3]);
            return true;
        }

        public bool ScriviAlimentatore(ref general.Tag_RAM_Globale _SP_RAM, byte _NumCentrale, byte panel)
        {
            int LEN = 4;
            byte[] aByteBuffer = new byte[LEN];
            int addrOff = 6;
            // Splits each 16-bit value into high byte first, matching the order LeggiAlimentatore
            // reads: 300 becomes 0x01, 0x2C.
            aByteBuffer[1] = (byte)_SP_RAM.ConfigurazionePannelli[_NumCentrale].DelayMissingMain;
            aByteBuffer[0] = (byte)(_SP_RAM.ConfigurazionePannelli[_NumCentrale].DelayMissingMain >> 8);
            aByteBuffer[3] = (byte)_SP_RAM.ConfigurazionePannelli[_NumCentrale].DelayedBatteryTest;
            aByteBuffer[2] = (byte)(_SP_RAM.ConfigurazionePannelli[_NumCentrale].DelayedBatteryTest >> 8);
            this.init_pb(LEN, 0, 0);
            int ris = this.a.write(ref aByteBuffer, ref LEN, (uint)(this.MappaRam._PanelPrg + addrOff), panel, this._DatiSeriale.TimeOut, this.rewr_delay);
            this.init_pb(0, 0, 0);
            if (ris <= 0)
            {
                return false;
            }
            return true;
        }

        public bool LeggiHornet(ref general.Tag_RAM_Globale _SP_RAM, byte _NumCentrale, byte panel)
        {
            // The 92-byte block holds the flag byte, the output filter byte, then three 30-byte
            // arrays at offsets 2, 32 and 62.
            byte[] aByteBuffer = new byte[92];
            int offset = 0;
            int LEN = 0x5c;
            this.init_pb(LEN + 1, 0, 0);
            int ris = this.a.read(ref aByteBuffer, ref LEN, this.MappaRam._LoggerFilters, panel, this._DatiSeriale.TimeOut, this.rewr_delay);
            if (ris > 0)
            {
                _SP_RAM.LoggerFilters[_NumCentrale].LoggerFilterFlagProg = aByteBuffer[0];
                _SP_RAM.LoggerFilters[_NumCentrale].LoggerOutputFilter = aByteBuffer[1];
                offset = 2;
                for (int i = 0; i < 30; i++)
                {
                    _SP_RAM.LoggerFilters[_NumCentrale].LoggerInputFilter[i] = aByteBuffer[i + offset];
                }
                offset += 30;
                for (int i = 0; i < 30; i++)
                {
                    _SP_RAM.LoggerFilters[_NumCentrale].ResetPanleDaRete[i] = aByteBuffer[i + offset];
                }
                offset += 30;
                for (int i = 0; i < 30; i++)
                {
                    _SP_RAM.LoggerFilters[_NumCentrale].TacitazionePanelDaRete[i] = aByteBuffer[i + offset];
                }
            }
            else
            {
                return false;
            }
            // LEN is set again before each call because it is passed by ref, and the same buffer
            // is reused for this single PanelOptions byte at _PanelPrg + 14.
            LEN = 1;
            ris = this.a.read(ref aByteBuffer, ref LEN, this.MappaRam._PanelPrg + 14U, panel, this._DatiSeriale.TimeOut, this.rewr_delay);

            if (ris > 0)
            {
                _SP_RAM.ConfigurazionePannelli[_NumCentrale].PanelOptions = aByteBuffer[0];


            }
            else
            {
                // The two early returns leave out the init_pb(0, 0, 0) call; only the path that
                // reaches the third read runs it.
                return false;
            }
            LEN = 1;
            ris = this.a.read(ref aByteBuffer, ref LEN, this.MappaRam._nodeinfo + 1, panel, this._DatiSeriale.TimeOut, this.rewr_delay);
            this.init_pb(0, 0, 0);
            if (ris > 0)
            {
                // nodeinfo_address is only read here; ScriviHornet writes back the filter block
                // and PanelOptions but not this byte.
                _SP_RAM.LoggerFilters[_NumCentrale].nodeinfo_address = aByteBuffer[0];
                return true;

            }
            return false;
        }

        public bool ScriviHornet(ref general.Tag_RAM_Globale _SP_RAM, byte _NumCentrale, byte panel)
        {
            bool status = true;
            byte[] aByteBuffer = new byte[0x5c];
            int offset = 0;
            int LEN = 0x5c;
            // Builds the same 92-byte layout that LeggiHornet reads: two single bytes and then
            // three 30-byte arrays.
            aByteBuffer[0] = _SP_RAM.LoggerFilters[_NumCentrale].LoggerFilterFlagProg;
            aByteBuffer[1] = _SP_RAM.LoggerFilters[_NumCentrale].LoggerOutputFilter;
            this.init_pb(LEN + 1, 0, 0);
            offset = 2;
            for (int i = 0; i < 30; i++)
            {
                aByteBuffer[i + offset] = _SP_RAM.LoggerFilters[_NumCentrale].LoggerInputFilter[i];
            }
            offset += 30;
            for (int i = 0; i < 30; i++)
            {
                aByteBuffer[i + offset] = _SP_RAM.LoggerFilters[_NumCentrale].ResetPanleDaRete[i];
            }
            offset += 30;
            for (int i = 0; i < 30; i++)
            {
                aByteBuffer[i + offset] = _SP_RAM.LoggerFilters[_NumCentrale].TacitazionePanelDaRete[i];
            }
            int result = this.a.write(ref aByteBuffer, ref LEN, this.MappaRam._LoggerFilters, panel, this._DatiSeriale.TimeOut, this.rewr_delay);
            // If the filter block write fails, false is returned at once and PanelOptions is not
            // written.
            status &= result > 0;
            if (!status)
            {
                return false;
            }
            else
            {
                LEN = 1;
                aByteBuffer[0] = _SP_RAM.ConfigurazionePannelli[(int)_NumCentrale].PanelOptions;
                // PanelOptions goes to _PanelPrg + 14, the same byte LeggiHornet reads back.
                result = this.a.write(ref aByteBuffer, ref LEN, this.MappaRam._PanelPrg + 14U, panel, this._DatiSeriale.TimeOut, this.rewr_delay);
                status &= result > 0;
                if (!status)
                {
                    return false;
                }
                return true;
            }

        }



        public bool LeggiCodici(ref general.Tag_RAM_Globale _SP_RAM, byte _NumCentrale, byte panel)
        {
            // 0x106 is 262 bytes: two header bytes and ten 26-byte codes, each with 5 digits, 1
            // level byte and a 20-byte label.
            byte[] aByteBuffer = new byte[0x106];
            ASCIIEncoding aSCII = new ASCIIEncoding();
            int LEN = 0x106;
            this.init_pb(LEN + 1, 0, 0);
            int ris = this.a.read(ref aByteBuffer, ref LEN, this.MappaRam._Codes, panel, this._DatiSeriale.TimeOut, this.rewr_delay);
            if (ris <= 0)
            {
                return false;
            }
            _SP_RAM.Sistema.Codici[(int)_NumCentrale].BloccoCodici = aByteBuffer[0];
            // Byte 1 is skipped on read; ScriviCodici fills it separately. Code 0 uses bytes 2 to
            // 27 and code 1 starts at 28, with its level at 33 and its label at 34 to 53.
            int counter = 2;
            for (int j = 0; j < 10; j++)
            {
                for (int i = 0; i < 5; i++)
                {
                    _SP_RAM.Sistema.Codici[(int)_NumCentrale].Codice[j].digit[i] = aByteBuffer[counter + i];
                }
                counter += 5;
                _SP_RAM.Sistema.Codici[(int)_NumCentrale].Codice[j].level = aByteBuffer[counter];
                counter++;
                _SP_RAM.Sistema.Codici[(int)_NumCentrale].Codice[j].Label = aSCII.GetString(aByteBuffer, counter, 0x14);
                // With the Cyrillic setting on, the label is decoded again from the same 20 bytes
                // by convert2language, replacing the ASCII result.
                if (general.CirillicConversion())
                {
                    byte[] src = new byte[20];
                    for (int i = 0; i < src.Length; i++)
                    {
                        src[i] = aByteBuffer[i + counter];
                    }
                    _SP_RAM.Sistema.Codici[(int)_NumCentrale].Codice[j].Label = this.convert2language(src);
                }
                counter += 20;
            }
            return true;

        }



        public bool ScriviCodici(ref general.Tag_RAM_Globale _SP_RAM, byte _NumCentrale, byte panel)
        {
            byte[] aByteBuffer = new byte[0x106];
            ASCIIEncoding aSCII = new ASCIIEncoding();
            int LEN = 0x106;
            ASCIIEncoding enc = new ASCIIEncoding();
            this.init_pb(LEN + 1, 0, 0);
            aByteBuffer[0] = _SP_RAM.Sistema.Codici[(int)_NumCentrale].BloccoCodici;
            // Byte 1 is written as 0 with the block and set to 0xac by a second write only after
            // the block write succeeds.
            aByteBuffer[1] = 0;
            int counter = 2;
            for (int j = 0; j < 10; j++)
            {
                for (int i = 0; i < 5; i++)
                {
                    aByteBuffer[counter + i] = _SP_RAM.Sistema.Codici[(int)_NumCentrale].Codice[j].digit[i];
                }
                counter += 5;
                aByteBuffer[counter] = _SP_RAM.Sistema.Codici[(int)_NumCentrale].Codice[j].level;
                counter++;
                for (int i = 0; i < 20; i++)
                {
                    // The label area is pre-filled with spaces so that labels shorter than 20
                    // characters are padded.
                    aByteBuffer[counter + i] = 0x20;
                }
                // ASCIIEncoding writes '?' for non-ASCII characters. A label longer than 20
                // characters runs into the next code's bytes, and for the last code, whose label
                // ends at byte 261, GetBytes throws because the buffer ends there. A null label
                // throws on Length.
                enc.GetBytes(_SP_RAM.Sistema.Codici[(int)_NumCentrale].Codice[j].Label, 0, _SP_RAM.Sistema.Codici[(int)_NumCentrale].Codice[j].Label.Length, aByteBuffer, counter);
                if (general.CirillicConversion())
                {
                    // The Cyrillic conversion result overwrites the ASCII bytes starting at the
                    // label offset, for as many bytes as convertlanguage2 returns.
                    byte[] src = this.convertlanguage2(_SP_RAM.Sistema.Codici[(int)_NumCentrale].Codice[j].Label);
                    for (int i = 0; i < src.Length; i++)
                    {
                        aByteBuffer[i + counter] = src[i];
                    }
                }
                counter += 20;
            }
            int ris = this.a.write(ref aByteBuffer, ref LEN, this.MappaRam._Codes, panel, this._DatiSeriale.TimeOut, this.rewr_delay,0);
            if (ris > 0)
            {
                // The second single-byte write targets _Codes + 1; the method returns true only
                // when both writes succeed.
                aByteBuffer[0] = 0xac;
                LEN = 1;
                ris = this.a.write(ref aByteBuffer, ref LEN, this.MappaRam._Codes + 1, panel, this._DatiSeriale.TimeOut, this.rewr_delay,0);
                if (ris > 0)
                    return true;
            }
            return false;
        }

        public bool CambiaIndirizzo(byte indirizzo, byte panel)
        {
            bool ret = false;
            int LEN = 3;
            int ris = 0;
            byte[] aByteBuffer = new byte[LEN];
            DateTime time = DateTime.Now;
            // The wait limit in seconds grows with the requested address: indirizzo 4 allows 48
            // seconds and 255 allows 1805.
            int max = 7 * indirizzo + 20;
            // Polling starts only when set_net_address returns 0; otherwise false is returned with
            // no further calls.
            if (this.a.set_net_address(indirizzo, panel) == 0)
            {
                while (true)
                {
                    if ((DateTime.Now - time).TotalSeconds > max)
                        break;
                    LEN = 2;
                    // The polls pass 0 as the panel argument rather than the panel parameter, and
                    // the loop has no pause between reads.
                    ris = this.a.read(ref aByteBuffer, ref LEN, MappaRam._nodeinfo + 2, 0, this._DatiSeriale.TimeOut, this.rewr_delay);
                    if (ris > 0)
                    {
                        // Both bytes at _nodeinfo + 2 must be nonzero before the byte at _nodeinfo
                        // + 1300 is checked. Success needs that byte to equal exactly 2; any
                        // failed read ends the loop.
                        if (aByteBuffer[0] != 0 && aByteBuffer[1] != 0)
                        {
                            LEN = 1;
                            ris = this.a.read(ref aByteBuffer, ref LEN, MappaRam._nodeinfo + 1300, 0, this._DatiSeriale.TimeOut, this.rewr_delay);
                            if (ris > 0)
                            {
                                if (aByteBuffer[0] == 2)
                                {
                                    ret = true;
                                    break;
                                }
                            }
                            else break;
                        }
                    }
                    else break;
                }

                // On timeout or read failure, set_net_address is called with 0 for the same panel,
                // and false is returned.
                if (!ret)
                    this.a.set_net_address(0, panel);
            }
            return ret;
        }

        public partial class RamMap
        {
            /// <summary>
            /// These uint fields hold the base addresses used by the methods above; all of them
            /// except the _Loop_ fields have no initializer and stay 0 until assigned.
            /// </summary>
            public uint _SecondiDal2000;
            public uint _time_keeper;
            public uint _ZonePrg;
            public uint _ZoneRt;
            public uint _AutoSilenceTime;
            public uint _PanelPrg;
            public uint _SbloccoTacitazione;
            public uint _testo_aggiuntivo;
            public uint _TestoAggiuntivoONLogger;
            public uint _UserTimers;
            public uint _UserTimersRt;
            public uint _GroupsPrg;
            public uint _NacsPrg;
            public uint _StazAlimPrg;
            public uint _StazEstPrg;
            public uint _PatternPrg;
            public uint _TriggersPrg;
            public uint _MimicLedPrg;
            public uint _LoopsPrg;
            public uint _LoopsRt;
            public uint _RubricaTelefonica;
            public uint _OpzioniTelefoniche;
            public uint _CallLostCentrale;
            public uint _CallEmergencyAlarm;
            public uint _AzioniTelefonichePrg;
            public uint _LogDataSuPrinterPrg;
            public uint _ExpansionIOPrg;
            public uint _ExpansionIORt;
            public uint _SwDataPrg;
            public uint _nodeinfo;
            public uint _Language;
            public uint _Panel_Time_Mode;
            public uint _OraLegale;
            public uint _TelecomInConfig;
            public uint _janus_status;
            public uint _LinkZoneCondivise;

            public uint _BellMap;
            public uint _EnaBroadcastGroupsStatus;

            public uint _ListaGiorniFestivi;
            public uint _Logger;
            /// <summary>
            /// Unlike the other fields, this one is a Byte and holds a length, not an address.
            /// </summary>
            public Byte _LEN_LOGGER_ELEMENT;
            public uint _LoggerFilters;
            public uint _Codes;
            public uint _MaskSoundPrg;
            public uint _FaultDatePrg;
            public uint _ConsolePrg;
            public uint _BloccoToken;
            public uint _20msTimer;
            public uint _Pc_Programming;

            /// <summary>
            /// The _Loop_ fields are the only ones with fixed initial values; they are small
            /// offsets, not full addresses like the other fields.
            /// </summary>
            public uint _Loop_Owner = 0x4a8;
            public uint _Loop_Address = 0x427;
            public uint _Loop_Command = 0x42c;
            public uint _Loop_Data = 0x42d;
            public uint _Loop_SchedulerFlags = 0x420;
            public uint _Loop_StatusBusy = 0x419;
            public uint _Loop_StatusError = 0x41a;
            public uint _Loop_ByProtocolliInput = 0x414;
        }
    }
}
