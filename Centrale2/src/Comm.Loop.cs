/*
 * Reads and writes loop data and board records in a panel's memory through the link object a,
 * computing each byte address from the MappaRam bases _LoopsRt and _LoopsPrg plus a per-loop
 * stride. Two layouts exist side by side. The first uses 15210-byte loop blocks, 62-byte device
 * records and a flag stride of 8716. The variants named with 2 or _2_00 use 17138-byte blocks,
 * 70-byte device records for partial writes and a flag stride of 8724. Before a loop block is read
 * or written, LoopCanRW or LoopCanRW2 writes a request byte to that loop's flag and polls until it
 * reads back zero, as LeggiDispositiviLoop does before its bulk read.
 */
using System;
using System.Text;

namespace Centrale2
{
    public partial class Comm
    {
        /// <summary>
        /// Builds two buffers from one SchedeLed entry, a 22-byte console record and a 204-byte
        /// table of 51 four-byte entries, and sends them with ScriviUnLed and ScriviUnaConsole;
        /// returns true only when both writes report a positive count.
        /// </summary>
        public bool ScriviLed(ref general.Tag_RAM_Globale _SP_RAM, byte _NumCentrale, byte panel, byte quale)
        {
            bool OPOK = true;
            int Ctr = 0;
            byte[] Buffer1 = new byte[204];
            byte[] CONSOLE = new byte[22];
            System.Text.ASCIIEncoding OEMascii = new System.Text.ASCIIEncoding();

            // Bytes 1 to 20 are space-filled so a short description leaves blanks; bytes 0 and 21
            // are set separately below.
            for (int i = 1; i < 21; i++)
                CONSOLE[i] = (byte)' ';

            // An Enrolled value of 1 is sent as 0x80; any other value goes out unchanged, e.g. 0
            // stays 0.
            if (_SP_RAM.SchedeLed[(int)_NumCentrale].SchedeLed[quale].Enrolled != 1)
                CONSOLE[0] = _SP_RAM.SchedeLed[(int)_NumCentrale].SchedeLed[quale].Enrolled;
            else
                CONSOLE[0] = 0x80;

            OEMascii.GetBytes(_SP_RAM.SchedeLed[(int)_NumCentrale].SchedeLed[quale].Description, 0, _SP_RAM.SchedeLed[(int)_NumCentrale].SchedeLed[quale].Description.Length, CONSOLE, 1);
            // Written after the description copy, so byte 21 holds ViewMonitor even when the name
            // reaches that slot.
            CONSOLE[21] = _SP_RAM.SchedeLed[(int)_NumCentrale].SchedeLed[quale].ViewMonitor;

            // When conversion is on, the bytes from convertlanguage2 overwrite the ASCII copy from
            // offset 1; positions past its length keep their earlier ASCII or space values.
            if (general.CirillicConversion())
            {
                byte[] newname = convertlanguage2(_SP_RAM.SchedeLed[(int)_NumCentrale].SchedeLed[quale].Description);
                for (int i = 0; i < newname.Length; i++)
                {
                    CONSOLE[i + 1] = newname[i];
                }            
            }
            
            // 51 entries of 4 bytes fill Buffer1 exactly (204 bytes). Entry i starts at 4*i as
            // Mask high, Mask low, Type, Point; e.g. i = 3 fills bytes 12 to 15.
            for (int i = 0; i < 51; i++)
            {
                Ctr = i * 4;
                // For a Type of 0xFF, Mask and Point are zeroed in _SP_RAM itself, not only in the
                // buffer, so the caller's model changes too.
                if (_SP_RAM.SchedeLed[(int)_NumCentrale].SchedeLed[quale].SchedaLed[i].Type == 0xFF)
                {
                    _SP_RAM.SchedeLed[(int)_NumCentrale].SchedeLed[quale].SchedaLed[i].Mask = 0;
                    _SP_RAM.SchedeLed[(int)_NumCentrale].SchedeLed[quale].SchedaLed[i].Point = 0;
                }

                Buffer1[Ctr] = (byte)(_SP_RAM.SchedeLed[(int)_NumCentrale].SchedeLed[quale].SchedaLed[i].Mask >> 8);
                Buffer1[Ctr + 1] = (byte)(_SP_RAM.SchedeLed[(int)_NumCentrale].SchedeLed[quale].SchedaLed[i].Mask);
                Buffer1[Ctr + 2] = _SP_RAM.SchedeLed[(int)_NumCentrale].SchedeLed[quale].SchedaLed[i].Type;
                Buffer1[Ctr + 3] = _SP_RAM.SchedeLed[(int)_NumCentrale].SchedeLed[quale].SchedaLed[i].Point;
            }

            // 226 is 204 + 22, the byte total of the two writes that follow.
            init_pb(226, 0, 0);

            // &= always evaluates its right side, so the console write is still attempted after a
            // failed LED write; the result is true only if both succeed.
            OPOK &= (ScriviUnLed(ref Buffer1, quale, panel) > 0);
            OPOK &= (ScriviUnaConsole(ref CONSOLE, quale, panel) > 0);

            return (OPOK);
        }

        /// <summary>
        /// Writes one byte at _LoopsRt + quale*8716 + 8682; e.g. quale 2 gives 26114 bytes past
        /// _LoopsRt.
        /// </summary>
        private int ScriviLoopPossibile(ref byte[] temp, byte panel, byte quale)
        {
            int CountLen = 1;
            return a.write(ref temp, ref CountLen, (uint)(MappaRam._LoopsRt + (quale * 8716) + 8682), panel, _DatiSeriale.TimeOut, this.rewr_delay);
        }

        /// <summary>
        /// Same single-byte write for the second layout: quale 2 gives 2*8724 + 8701 = 26149 bytes
        /// past _LoopsRt.
        /// </summary>
        private int ScriviLoopPossibile2(ref byte[] temp, byte panel, byte quale)
        {
            int CountLen = 1;
            uint size = 8724;
            uint offset = 8701;
            return a.write(ref temp, ref CountLen, (uint)(MappaRam._LoopsRt + (quale * size) + offset), panel, _DatiSeriale.TimeOut, this.rewr_delay);
        }

        /// <summary>
        /// Reads back the byte that ScriviLoopPossibile2 writes, from the same address; LoopCanRW2
        /// polls it.
        /// </summary>
        private int LeggiLoopPossibile2(ref byte[] temp, byte panel, byte quale)
        {
            int CountLen = 1;
            uint size = 8724;
            uint offset = 8701;
            return a.read(ref temp, ref CountLen, (uint)(MappaRam._LoopsRt + (quale * size) + offset), panel, _DatiSeriale.TimeOut, this.rewr_delay);
        }
        
        /// <summary>
        /// Read counterpart of ScriviLoopPossibile at the same address; LoopCanRW polls it.
        /// </summary>
        private int LeggiLoopPossibile(ref byte[] temp, byte panel, byte quale)
        {
            int CountLen = 1;
            return a.read(ref temp, ref CountLen, (uint)(MappaRam._LoopsRt + (quale * 8716) + 8682), panel, _DatiSeriale.TimeOut, this.rewr_delay);
        }

        /// <summary>
        /// Reads a whole 15210-byte loop block at _LoopsPrg + quale*15210, so temp must hold at
        /// least 15210 bytes, as in LeggiDispositiviLoop.
        /// </summary>
        private int LeggiLoopTotale(ref byte[] temp, byte panel, byte quale)
        {
            int CountLen = 15210;
            return a.read(ref temp, ref CountLen, (uint)(MappaRam._LoopsPrg + (quale * 15210)), panel, _DatiSeriale.TimeOut, this.rewr_delay);
        }

        /// <summary>
        /// Same whole-block read for the second layout, with 17138 bytes per loop.
        /// </summary>
        private int LeggiLoopTotale2(ref byte[] temp, byte panel, byte quale)
        {
            int CountLen = 17138;
            return a.read(ref temp, ref CountLen, (uint)(MappaRam._LoopsPrg + (quale * 17138)), panel, _DatiSeriale.TimeOut, this.rewr_delay);
        }
        
        //  La devono chiamare nel for in modo da aggiornare 15 disp alla volta.
        //  Inizo da dispositivo 'FromDevice', e ne leggo 'HowManyDevice'.
        private int LeggiLoopParziale(ref byte[] temp, byte panel, byte quale, byte FromDevice, byte HowManyDevice)
        {
            byte dlung = 62;
            int ToRead = dlung * HowManyDevice;		// dlung byte per ogni dispositivo * dispositivi da leggere
            // Device records start 20 bytes into the loop block, 62 bytes each, with FromDevice
            // counted from 0; e.g. quale 1, FromDevice 15, HowManyDevice 15 reads 930 bytes
            // starting at 15210 + 20 + 930 = 16160.
            int Start = (15210 * quale) + 20 + (dlung * FromDevice);

            return a.read(ref temp, ref ToRead, (uint)(MappaRam._LoopsPrg + Start), panel, _DatiSeriale.TimeOut, this.rewr_delay);
        }

        private int LeggiLoopEmergParz(ref byte[] temp, byte panel, byte quale, byte FromDevice, byte HowManyDevice)
        {
            byte dlung = 62;
            // One byte per device, starting after 241 records of 62 bytes plus 23, so FromDevice
            // counts from 1: FromDevice 1 starts at 14942 + 23 = 14965, and HowManyDevice 10 reads
            // 14965 to 14974.
            int Start = (241 * dlung) + 20 + 3 + (FromDevice - 1);
            int ToRead = HowManyDevice;
            return a.read(ref temp, ref ToRead, (uint)(MappaRam._LoopsPrg + Start), panel, _DatiSeriale.TimeOut, this.rewr_delay);
        }
       
        /// <summary>
        /// Writes a whole 15210-byte block, mirroring LeggiLoopTotale.
        /// </summary>
        private int ScriviLoopTotale(ref byte[] temp, byte panel, byte quale)
        {
            int CountLen = 15210;
            return a.write(ref temp, ref CountLen, (uint)(MappaRam._LoopsPrg + (quale * 15210)), panel, _DatiSeriale.TimeOut, this.rewr_delay);
        }

        /// <summary>
        /// Writes a whole 17138-byte block, mirroring LeggiLoopTotale2.
        /// </summary>
        private int ScriviLoopTotale_2_00(ref byte[] temp, byte panel, byte quale)
        {
            int CountLen = 17138;   
            return a.write(ref temp, ref CountLen, (uint)(MappaRam._LoopsPrg + (quale * 17138)), panel, _DatiSeriale.TimeOut, this.rewr_delay);
        }
        
        private int ScriviLoopParziale(ref byte[] temp, byte panel, byte quale, byte FromDevice, byte HowManyDevice)
        {
            byte dlung = 62;
            int ToWrite = dlung * HowManyDevice;		// dlung byte per ogni dispositivo * dispositivi da scrivere
            // Same addressing as LeggiLoopParziale, so a block read in slices can be written back
            // slice by slice.
            int Start = (15210 * quale) + 20 + (dlung * FromDevice);
            return a.write(ref temp, ref ToWrite, (uint)(MappaRam._LoopsPrg + Start), panel, _DatiSeriale.TimeOut, this.rewr_delay);
        }

        public int ScriviLoopParziale_2_00(ref byte[] temp, byte panel, byte quale, byte FromDevice, byte HowManyDevice)
        {
            byte dlung = 70;
            int ToWrite = dlung * HowManyDevice;		// dlung byte per ogni dispositivo * dispositivi da scrivere
            // 70 bytes per device in a 17138-byte block; e.g. FromDevice 15, HowManyDevice 15
            // writes 1050 bytes at 17138*quale + 20 + 1050.
            int Start = (17138 * quale) + 20 + (dlung * FromDevice);
            return a.write(ref temp, ref ToWrite, (uint)(MappaRam._LoopsPrg + Start), panel, _DatiSeriale.TimeOut, this.rewr_delay);
        }

        private int ScriviLoopEmergParz(ref byte[] temp, byte panel, byte quale, byte FromDevice, byte HowManyDevice)
        {
            byte dlung = 62;
            // Same one-byte-per-device area as LeggiLoopEmergParz, with FromDevice counted from 1.
            int Start = (241 * dlung) + 20 + 3 + (FromDevice - 1);
            int ToWrite = HowManyDevice;
            return a.write(ref temp, ref ToWrite, (uint)(MappaRam._LoopsPrg + Start), panel, _DatiSeriale.TimeOut, this.rewr_delay);
        }
        
        /// <summary>
        /// Handshake on the second-layout flag: writes ops, then polls the same byte until the
        /// panel returns it to zero. Returns false on any failed transfer or on timeout.
        /// </summary>
        public bool LoopCanRW2(ref general.Tag_RAM_Globale _SP_RAM, byte _NumCentrale, byte panel, byte _NumLoop, byte ops)
        {
            System.Text.ASCIIEncoding OEMascii = new System.Text.ASCIIEncoding();
            byte[] _MyByteCommand = new byte[1];
            bool OPOK = true;
            int ctr = 0;
            // settaggio della centrale a "rw quest loop"
            _MyByteCommand[0] = ops;
            // If this write fails, no polling happens and false is returned.
            OPOK &= (ScriviLoopPossibile2(ref _MyByteCommand, panel, _NumLoop) > 0);
            if (OPOK)
            {
                // attesa finche la centrale NON leggi quel loop
                while (true)
                {
                    // A failed read ends the wait at once with false.
                    OPOK &= (LeggiLoopPossibile2(ref _MyByteCommand, panel, _NumLoop) > 0);
                    if (OPOK)
                    {
                        if (_MyByteCommand[0] == 0)
                            return (true);
                        else
                        {
                            // Polls every 500 ms; ctr exceeds 40 after 41 non-zero reads, so the
                            // wait gives up after about 20.5 s of sleeping.
                            System.Threading.Thread.Sleep(500);
                            ctr++;
                            if (ctr > 40) return (false);
                        }
                    }
                    else
                        return OPOK;
                }
            }
            return (OPOK);
        }

        public bool LoopCanRW(ref general.Tag_RAM_Globale _SP_RAM, byte _NumCentrale, byte panel, byte _NumLoop, byte ops)
        {
            System.Text.ASCIIEncoding OEMascii = new System.Text.ASCIIEncoding();
            byte[] _MyByteCommand = new byte[1];
            bool OPOK = true;
            int ctr = 0;
            // settaggio della centrale a "rw quest loop"
            _MyByteCommand[0] = ops;
            // Same handshake as LoopCanRW2, but on the flag address of the first layout.
            OPOK &= (ScriviLoopPossibile(ref _MyByteCommand, panel, _NumLoop) > 0);
            if (OPOK)
            {
                // attesa finche la centrale NON leggi quel loop
                while (true)
                {
                    OPOK &= (LeggiLoopPossibile(ref _MyByteCommand, panel, _NumLoop) > 0);    
                    if (OPOK)
                    {
                        if (_MyByteCommand[0] == 0)
                            return (true);
                        else
                        {
                            System.Threading.Thread.Sleep(500);
                            ctr++;
                            if (ctr > 40) return (false);
                        }
                    }
                    else
                        return OPOK;
                }
            }
            return (OPOK);
        }

        public bool LoopCanRead(ref general.Tag_RAM_Globale _SP_RAM, byte _NumCentrale, byte panel, byte _NumLoop)
        {
            // Requests with value 2; the write variants use 56.
            return LoopCanRW(ref _SP_RAM, _NumCentrale, panel, _NumLoop, 2);
        }

        public bool LoopCanRead2_00(ref general.Tag_RAM_Globale _SP_RAM, byte _NumCentrale, byte panel, byte _NumLoop)
        {
            return LoopCanRW2(ref _SP_RAM, _NumCentrale, panel, _NumLoop, 2);
        }
        
        public bool EseguiComando(byte Byte0, byte Byte1, byte Byte2, byte Byte3, byte Byte4, ref byte[] temp)
        {
            bool Ritorno = false;
            try
            {
                // The response lands in the caller's temp. Success needs a positive length and a
                // zero at byte 2, with 1000 and 100 passed through as timing arguments.
                int CountLen = a.EseguiComandoLetturaInfo(ref temp, Byte0, Byte1, Byte2, Byte3, Byte4, 1000, 100);
                if (CountLen > 0)
                    return (temp[2] == 0);
                else 
                    return (false);
            }
            catch (Exception)
            {
                // Any exception from the link becomes false instead of reaching the caller.
                return (false);
            }
        }

        /// <summary>
        /// Same as the overload above, but uses a.EseguiComando with its own 512-byte buffer and
        /// discards the response.
        /// </summary>
        public bool EseguiComando(byte Byte0, byte Byte1, byte Byte2, byte Byte3, byte Byte4)
        {
            bool Ritorno = false;
            byte[] temp = new byte[512];
            try
            {
                int CountLen = a.EseguiComando(ref temp, Byte0, Byte1, Byte2, Byte3, Byte4, 1000, 100);
                if (CountLen > 0)
                    return (temp[2] == 0);
                else
                    return (false);
            }
            catch (Exception)
            {
                return (false);
            }
        }

        public bool LoopCanWrite2(ref general.Tag_RAM_Globale _SP_RAM, byte _NumCentrale, byte panel, byte _NumLoop)
        {
            return LoopCanRW2(ref _SP_RAM, _NumCentrale, panel, _NumLoop, 56);
        }

        // Assicurarsi che i loops siano leggibili !!	
        public bool LoopCanWrite(ref general.Tag_RAM_Globale _SP_RAM, byte _NumCentrale, byte panel, byte _NumLoop)
        {
            // Requests with value 56 on the first-layout flag.
            return LoopCanRW(ref _SP_RAM, _NumCentrale, panel, _NumLoop, 56);
        }

        /// <summary>
        /// Runs the read handshake, bulk-reads the whole first-layout block for the loop, then sets
        /// the Enrolled and Typology fields of all 241 devices in _SP_RAM from one status byte
        /// each.
        /// </summary>
        public bool LeggiDispositiviLoop(ref general.Tag_RAM_Globale _SP_RAM, byte _NumCentrale, byte panel, byte _NumLoop)
        {
            // Come leggo la RAM
            System.Text.ASCIIEncoding OEMascii = new System.Text.ASCIIEncoding();
            byte[] _MyByteReads = new byte[15210];
            byte[] _Appo = new byte[256];
            bool OPOK = true;

            int dlung = 62;
            int pos = 20;

            // 15210 matches the byte count of the bulk read below.
            init_pb(15210, 0, 0);

            // Without a successful handshake the block is not read and false is returned.
            OPOK &= this.LoopCanRead(ref _SP_RAM, _NumCentrale, panel, _NumLoop);
            if (!OPOK) return OPOK;

            // leggiamo direttamente tutto il loop
            OPOK &= (LeggiLoopTotale(ref _MyByteReads, panel, _NumLoop) > 0);
            if (OPOK)
            {
                // Each pass adds 20 and then 42, a net 62 per device. Device 0 reads byte 20 + 20
                // + 28 = 68, and device 240 reads 68 + 240*62 = 14948, inside the 15210-byte
                // buffer.
                for (int i = 0; i < 241; i++)
                {
                    pos += 20;  //aggiunto l'offset di 20 bytes DEL RAM MAP gestito da centrale, altrimenti mi riporta 20 bytes indietro
                    // Bit 7 of the byte 28 past the device start marks the device as enrolled and
                    // bits 4-6 hold its typology, e.g. 0xB0 gives enrolled with typology 3.
                    // Devices without bit 7 set are marked as not enrolled in the model.
                    _SP_RAM.Loops[_NumCentrale].Loop[_NumLoop].Device[i].Status.Enrolled = (_MyByteReads[pos + 28] & 0x80) == 0x80;
                    _SP_RAM.Loops[_NumCentrale].Loop[_NumLoop].Device[i].Status.Typology = ((byte)((_MyByteReads[pos + 28] & 0x70) >> 4));
                    pos += (int)(dlung - 20);
                }
            }
            return (OPOK);
        }

        /// <summary>
        /// Returns a one-letter Cyrillic string for the byte values listed in the switch, and an
        /// empty string for any other value.
        /// </summary>
        public string convert2charmap(byte buffer)
        {
            string result = "";
            switch (buffer)
            {
                case 160:
                    result = "Б";
                    break;
                case 161:
                    result = "Г";
                    break;
                case 162:
                    result = "Ё";
                    break;
                case 163:
                    result = "Ж";
                    break;
                case 164:
                    result = "З";
                    break;
                case 165:
                    result = "И";
                    break;
                case 166:
                    result = "Й";
                    break;
                case 167:
                    result = "Л";
                    break;
                case 168:
                    result = "П";
                    break;
                case 169:
                    result = "У";
                    break;
                case 170:
                    result = "Ф";
                    break;
                case 171:
                    result = "Ч";
                    break;
                case 172:
                    result = "Ш";
                    break;
                case 173:
                    result = "Ъ";
                    break;
                case 174:
                    result = "Ы";
                    break;
                case 175:
                    result = "Э";
                    break;
                case 176:
                    result = "Ю";
                    break;
                case 177:
                    result = "Я";
                    break;
                case 178:
                    result = "б";
                    break;
                case 179:
                    result = "в";
                    break;
                case 180:
                    result = "г";
                    break;
                case 181:
                    result = "ё";
                    break;
                case 182:
                    result = "ж";
                    break;
                case 183:
                    result = "з";
                    break;
                case 184:
                    result = "и";
                    break;
                case 185:
                    result = "й";
                    break;
                case 186:
                    result = "к";
                    break;
                case 187:
                    result = "л";
                    break;
                case 188:
                    result = "м";
                    break;
                case 189:
                    result = "н";
                    break;
                case 190:
                    result = "п";
                    break;
                case 191:
                    result = "т";
                    break;
                case 192:
                    result = "ч";
                    break;
                case 193:
                    result = "ш";
                    break;
                case 194:
                    result = "ъ";
                    break;
                case 195:
                    result = "ы";
                    break;
                case 196:
                    result = "ь";
                    break;
                case 197:
                    result = "э";
                    break;
                case 198:
                    result = "ю";
                    break;
                case 199:
                    result = "я";
                    break;
                case 213:
                    result = "х";
                    break;
                case 224:
                    result = "Д";
                    break;
                case 225:
                    result = "Ц";
                    break;
                case 226:
                    result = "Щ";
                    break;
                case 227:
                    result = "д";
                    break;
                case 228:
                    result = "ф";
                    break;
                case 229:
                    result = "ц";
                    break;
                case 230:
                    result = "щ";
                    break;
                case 239:
                    result = "о";
                    break;
            }
            return result;
        }

        /// <summary>
        /// Passes each byte through NewConvert2Charmap, then decodes the whole buffer with the
        /// encoding chosen by LanguageEncoding.
        /// </summary>
        public string convert2language(byte[] buffer)
        {
            // ISO-8859-7 is only the starting value; LanguageEncoding receives it by ref and may
            // replace it.
            System.Text.Encoding encod = System.Text.Encoding.GetEncoding("iso-8859-7");
            LanguageEncoding(ref encod);
            string result = "";

            for (int i = 0; i < buffer.Length; i++)
            {
                // Each element is passed by ref, so any change NewConvert2Charmap makes lands in
                // the caller's array before decoding.
                NewConvert2Charmap(ref buffer[i]);
            }

            // The whole buffer is decoded at once, so an empty array gives an empty string.
            result = encod.GetString(buffer);
            return result;
        }
    }
}
