/*
 * Turns single bytes of a character map into display strings, and builds and sends the per-loop
 * device configuration for panels on protocol 2.00 and above. NewCharmap2Convert works on one byte
 * at a time. It returns that byte's text and, for many codes, rewrites the caller's byte in place
 * to a different code. ScriviLoopsGenerale_2_00 reads one loop from the global RAM image and packs
 * its label, 70-byte device records, loop status and trailer bytes into a buffer the size of a
 * whole loop. It then passes that buffer to either the whole-loop writer or the partial writer.
 * The writers, the direct write of emergency bytes and LoopCanWrite2 all use this Comm instance's
 * link settings, and their results are folded into a single success flag.
 */
namespace Centrale2 {
    /// <summary>
    /// Summary description for Comm.
    /// </summary>
    public partial class Comm
    {
        private Channel CH;//Il canale è proprietà per così dire del gruppo. in questa maniera è gestito come se fosse un solo canale

        //---------------------------CONVERSIONE CHARMAP_2--------------------
        public string NewCharmap2Convert(ref byte buffer)
        {
            // Stays empty when no case matches, so an unmapped byte yields an empty string and
            // leaves buffer unchanged.
            string ret = "";
            // Each case sets the text and, in many cases, a new value for buffer; the ref
            // parameter makes that rewrite visible to the caller. Cases that do not assign buffer
            // keep the incoming code, e.g. 0x41 returns "A" and leaves the byte at 0x41.
            switch(buffer)
            {
                // From 0x21 to 0x31 the code is reassigned to its own decimal value (0x21 is 33),
                // so the byte does not actually change.
                case 0x21://!
                    ret = "!";
                    buffer = 33;
                break;
                case 0x22://"
                    ret = "\"";
                    buffer = 34;
                break;
                case 0x23://#
                    ret = "#";
                    buffer = 35;
                break;
                case 0x24://$
                    ret = "$";
                    buffer = 36;
                break;
                case 0x25://%
                    ret = "%";
                    buffer = 37;
                break;
                case 0x26://&
                    ret = "&";
                    buffer = 38;
                break;
                case 0x27://'
                    ret = "'";
                    buffer = 39;
                break;
                case 0x28://(
                    ret = "(";
                    buffer = 40;
                break;
                case 0x29://)
                    ret = ")";
                    buffer = 41;
                break;
                case 0x2a://*
                    ret = "*";
                    buffer = 42;
                break;
                case 0x2b://+
                    ret = "+";
                    buffer = 43;
                break;
                case 0x2c://,
                    ret = ",";
                    buffer = 44;
                break;
                case 0x2d://-
                    ret = "-";
                    buffer = 45;
                break;
                case 0x2e://.
                    ret = ".";
                    buffer = 46;
                break;
                case 0x2f:///
                    ret = "/";
                    buffer = 47;
                break;
                case 0x30://0
                    ret = "0";
                    buffer = 48;
                break;
                case 0x31://1
                    ret = "1";
                    buffer = 49;
                break;
                // No buffer assignment from here through 0x7a: the remaining digits, punctuation
                // and both Latin alphabets keep the code as received.
                case 0x32://2
                    ret = "2";
                break;
                case 0x33://3
                    ret = "3";
                break;
                case 0x34://4
                    ret = "4";
                break;
                case 0x35://5
                    ret = "5";
                break;
                case 0x36://6
                    ret = "6";
                break;
                case 0x37://7
                    ret = "7";
                break;
                case 0x38://8
                    ret = "8";
                break;
                case 0x39://9
                    ret = "9";
                break;
                case 0x3a://:
                    ret = ":";
                break;
                case 0x3b://;
                    ret = ";";
                break;
                case 0x3c://<
                    ret = "<";
                break;
                case 0x3d://=
                    ret = "=";
                break;
                case 0x3e://>
                    ret = ">";
                break;
                case 0x3f://?
                    ret = "?";
                break;
                case 0x40://@
                    ret = "@";
                break;
                // Upper-case 0x41–0x5a and lower-case 0x61–0x7a each return their own letter. With
                // the punctuation around them, every code from 0x21 to 0x7a has a case, while
                // space and 0x7b–0x7e fall to the empty default.
                case 0x41://A
                    ret = "A";
                    break;
                case 0x42://B
                    ret = "B";
                    break;
                case 0x43://C
                    ret = "C";
                    break;
                case 0x44://D
                    ret = "D";
                    break;
                case 0x45://E
                    ret = "E";
                    break;
                case 0x46://F
                    ret = "F";
                    break;
                case 0x47://G
                    ret = "G";
                    break;
                case 0x48://H
                    ret = "H";
                    break;
                case 0x49://I
                    ret = "I";
                    break;
                case 0x4a://J
                    ret = "J";
                    break;
                case 0x4b://K
                    ret = "K";
                    break;
                case 0x4c://L
                    ret = "L";
                    break;
                case 0x4d://M
                    ret = "M";
                    break;
                case 0x4e://N
                    ret = "N";
                break;
                case 0x4f://O
                    ret = "O";
                    break;
                case 0x50://P
                    ret = "P";
                    break;
                case 0x51://Q
                    ret = "Q";
                    break;
                case 0x52://R
                    ret = "R";
                    break;
                case 0x53://S
                    ret = "S";
                    break;
                case 0x54://T
                    ret = "T";
                    break;
                case 0x55://U
                    ret = "U";
                    break;
                case 0x56://V
                    ret = "V";
                    break;
                case 0x57://W
                    ret = "W";
                    break;
                case 0x58://X
                    ret = "X";
                    break;
                case 0x59://Y
                    ret = "Y";
                    break;
                case 0x5a://Z
                    ret = "Z";
                    break;
                case 0x5b://[
                    ret = "[";
                    break;
                case 0x5c://\
                    ret = "\\";
                    break;
                case 0x5d://]
                    ret = "]";
                    break;
                case 0x5e://^
                    ret = "^";
                    break;
                case 0x5f://_
                    ret = "_";
                    break;
                case 0x60://`
                    ret = "`";
                    break;
                case 0x61://a
                    ret = "a";
                    break;
                case 0x62://b
                    ret = "b";
                    break;
                case 0x63://c
                    ret = "c";
                    break;
                case 0x64://d
                    ret = "d";
                    break;
                case 0x65://e
                    ret = "e";
                    break;
                case 0x66://f
                    ret = "f";
                    break;
                case 0x67://g
                    ret = "g";
                    break;
                case 0x68://h
                    ret = "h";
                    break;
                case 0x69://i
                    ret = "i";
                    break;
                case 0x6a://j
                    ret = "j";
                    break;
                case 0x6b://k
                    ret = "k";
                    break;
                case 0x6c://l
                    ret = "l";
                    break;
                case 0x6d://m
                    ret = "m";
                    break;
                case 0x6e://n
                    ret = "n";
                    break;
                case 0x6f://o
                    ret = "o";
                    break;
                case 0x70://p
                    ret = "p";
                    break;
                case 0x71://q
                    ret = "q";
                    break;
                case 0x72://r
                    ret = "r";
                    break;
                case 0x73://s
                    ret = "s";
                    break;
                case 0x74://t
                    ret = "t";
                    break;
                case 0x75://u
                    ret = "u";
                    break;
                case 0x76://v
                    ret = "v";
                    break;
                case 0x77://w
                    ret = "w";
                    break;
                case 0x78://x
                    ret = "x";
                    break;
                case 0x79://y
                    ret = "y";
                    break;
                case 0x7a://z
                    ret = "z";
                    break;
                // Targets from 0xA0 upward follow the order of these cases, not of the source
                // codes: 0xc1 becomes 0xA0, 0xc3 becomes 0xA1, and 0xf3 further on becomes 0xA9.
                case 0xc1://Б
                    ret = "Б";
                    buffer = 0xA0;
                    break;
                case 0xc3://Г
                    buffer = 0xA1;
                    ret = "Г";
                    break;
                case 0xc5://Ё
                    buffer = 0xA2;
                    ret = "Ё";
                    break;
                case 0xc6://Ж
                    buffer = 0xA3;
                    ret = "Ж";
                    break;
                case 0xc7://З
                    buffer = 0xA4;
                    ret = "З";
                    break;
                case 0xc8://И
                    buffer = 0xA5;
                    ret = "И";
                    break;
                case 0xc9://Й
                    buffer = 0xA6;
                    ret = "Й";
                    break;
                case 0xcb://Л
                    buffer = 0xA7;
                    ret = "Л";
                    break;
                case 0xcf://П
                    buffer = 0xA8;
                    ret = "П";
                    break;
                case 0xf3://У
                    buffer = 0xA9;
                    ret = "У";
                    break;
                // 0xf4 and, further down, 0xd4 both rewrite to 0xAA, so the rewritten byte alone
                // cannot tell them apart; only the returned string differs.
                case 0xf4://Ф/f
                    ret = "Ф";
                    buffer = 0xAA;
                    break;
                case 0xd7://Ч
                    ret = "Ч";
                    buffer = 0xAB;
                    break;
                case 0xd8://Ш
                    ret = "Ш";
                    buffer = 0xAC;
                    break;
                case 0xda://Ъ
                    ret = "Ъ";
                    buffer = 0xAD;
                    break;
                case 0xdb://Ы
                    ret = "Ы";
                    buffer = 0xAE;
                    break;
                case 0xdd://Э
                    ret = "Э";
                    buffer = 0xAF;
                    break;
                case 0xde://Ю
                    ret = "Ю";
                    buffer = 0xB0;
                    break;
                case 0xdf://Я
                    ret = "Я";
                    buffer = 0xB1;
                    break;
                // The run continues from 0xB2 through 0xC7 in case order; 0xb8 sits among the 0xe?
                // sources but still takes 0xB5, its place in that run.
                case 0xe1://Ϭ/б
                    ret = "Ϭ";
                    buffer = 0xB2;
                    break;
                case 0xe2://в
                    ret = "в";
                    buffer = 0xB3;
                    break;
                case 0xe3://г
                    ret = "г";
                    buffer = 0xB4;
                    break;
                case 0xb8://ё
                    ret = "ё";
                    buffer = 0xB5;
                    break;
                case 0xe6://ж
                    ret = "ж";
                    buffer = 0xB6;
                    break;
                case 0xe7://з
                    ret = "з";
                    buffer = 0xB7;
                    break;
                case 0xe8://и
                    ret = "и";
                    buffer = 0xB8;
                    break;
                case 0xe9://й
                    ret = "й";
                    buffer = 0xB9;
                    break;
                case 0xea://к
                    ret = "к";
                    buffer = 0xBA;
                    break;
                case 0xeb://л
                    ret = "л";
                    buffer = 0xBB;
                    break;
                case 0xec://м
                    ret = "м";
                    buffer = 0xBC;
                    break;
                case 0xed://н
                    ret = "н";
                    buffer = 0xBD;
                    break;
                case 0xef://п
                    ret = "п";
                    buffer = 0xBE;
                    break;
                case 0xf2://т
                    ret = "т";
                    buffer = 0xBF;
                    break;
                case 0xf7://ч
                    ret = "ч";
                    buffer = 0xC0;
                    break;
                case 0xf8://ш
                    ret = "ш";
                    buffer = 0xC1;
                    break;
                case 0xfa://ъ
                    ret = "ъ";
                    buffer = 0xC2;
                    break;
                case 0xfb://ы
                    ret = "ы";
                    buffer = 0xC3;
                    break;
                case 0xfc://ь
                    ret = "ь";
                    buffer = 0xC4;
                    break;
                case 0xfd://э
                    ret = "э";
                    buffer = 0xC5;
                    break;
                case 0xfe://ю
                    ret = "ю";
                    buffer = 0xC6;
                    break;
                case 0xff://я
                    ret = "я";
                    buffer = 0xC7;
                    break;
                // From here the targets leave the consecutive run: 0xf5 goes to 0xD5, and the next
                // four cases go to 0xE0–0xE3.
                case 0xf5://х
                    ret = "х";
                    buffer = 0xD5;
                    break;
                case 0xc4://Д
                    ret = "Д";
                    buffer = 0xE0;
                    break;
                case 0xd6://Ц
                    ret = "Ц";
                    buffer = 0xE1;
                    break;
                case 0xd9://Щ
                    ret = "Щ";
                    buffer = 0xE2;
                    break;
                case 0xe4://д
                    ret = "д";
                    buffer = 0xE3;
                    break;
                // Returns "ф" and rewrites to 0xAA, the same target as 0xf4 above.
                case 0xd4://Ф/F
                    ret = "ф";
                    buffer = 0xAA;
                    break;
                // 0xf6, 0xf9 and 0xee continue with 0xE5, 0xE6 and 0xEF.
                case 0xf6://ц
                    ret = "ц";
                    buffer = 0xE5;
                    break;
                case 0xf9://щ
                    ret = "щ";
                    buffer = 0xE6;
                    break;
                case 0xee://о
                    ret = "о";
                    buffer = 0xEF;
                    break;
                // Most of the remaining cases rewrite to a code whose case above returns the same
                // letter, e.g. 0xc0 returns "A" with buffer 0x41 and 0xe0 returns "a" with 0x61.
                // The rewritten byte then lies in the range that passes through unchanged.
                case 0xc0://A
                    ret = "A";
                    buffer = 0x41;
                    break;
                case 0xc2://B
                    ret = "B";
                    buffer = 0x42;
                    break;
                case 0xbd://S
                    ret = "S";
                    buffer = 0x53;
                    break;
                // 0xa8 returns the same string as 0xc5 and shares its target 0xA2.
                case 0xa8://Ё
                    ret = "Ё";
                    buffer = 0xA2;
                    break;
                case 0xa3://J
                    ret = "J";
                    buffer = 0x4A;
                    break;
                case 0xb2://I
                    ret = "I";
                    buffer = 0x49;
                    break;
                case 0xb3://i
                    ret = "i";
                    buffer = 0x69;
                    break;
                case 0xca://K
                    ret = "K";
                    buffer = 0x4B;
                    break;
                case 0xcc://M
                    ret = "M";
                    buffer = 0x4D;
                    break;
                case 0xcd://H
                    ret = "H";
                    buffer = 0x48;
                    break;
                case 0xce://O
                    ret = "O";
                    buffer = 0x4F;
                    break;
                case 0xd0://P
                    ret = "P";
                    buffer = 0x50;
                    break;
                case 0xd1://C
                    ret = "C";
                    buffer = 0x43;
                    break;
                case 0xd2://T
                    ret = "T";
                    buffer = 0x54;
                    break;
                // Rewrites to 0x79, the code whose case above returns "y".
                case 0xd3://у
                    ret = "у";
                    buffer = 0x79;
                    break;
                case 0xd5://X
                    ret = "X";
                    buffer = 0x58;
                    break;
                case 0xe0://a
                    ret = "a";
                    buffer = 0x61;
                    break;
                case 0xe5://e
                    ret = "e";
                    buffer = 0x65;
                    break;
                case 0xf0://p
                    ret = "p";
                    buffer = 0x70;
                    break;
                case 0xf1://c
                    ret = "c";
                    buffer = 0x63;
                    break;
            }
            // Only the string is returned; any code change reaches the caller through buffer.
            return ret;
        }



        //****************************SEZIONE RELATIVA AI LOOP E DEVICE E PROTOCOLLO SOPRA 2.00*************************************

           public bool ScriviLoopsGenerale_2_00(ref general.Tag_RAM_Globale _SP_RAM, byte _NumCentrale, byte panel, byte _NumLoop, byte FromDevice, byte HowManyDevice)
        {
            // ret records whether a count was given. It only decides below whether init_pb is
            // called for a partial write and plays no part in the return value. A count of 0 is
            // then raised to 1, so (FromDevice 5, HowManyDevice 0) still writes device 5, just
            // without the init_pb call.
            bool ret = (HowManyDevice != 0);
            HowManyDevice = (HowManyDevice == 0) ? (byte)1 : HowManyDevice;
            // Sized to one whole loop image: a 20-byte label, 241 records of 70 bytes, three loop
            // bytes, 241 emergency bytes and three trailer bytes. That uses 20+16870+3+241+3 =
            // 17137 of the 17138 bytes. The same 17138 is the per-loop stride in the address
            // computed for the partial emergency write.
            byte[] _buf = new byte[17138];
            // Holds the emergency bytes of a partial write, packed from index 0; 256 entries cover
            // any byte-sized count.
            byte[] _BufBdsConf=new byte[0x100];
            bool retvalbool=true;
            // ASCIIEncoding replaces characters above 0x7F with '?', so text in other scripts gets
            // its real bytes only from the CirillicConversion branches below.
            System.Text.ASCIIEncoding asciienc = new System.Text.ASCIIEncoding();
            // Set only for the 0xFF count; it selects the whole-image build and also the
            // LoopCanWrite2 call at the end.
            bool tipoloop2 = false;
            int i=0;
            int j=0;
            //----SIZE-----
            int DescrLenght=20;
            // Each device record is 70 bytes: a 20-byte description followed by 50 data bytes, of
            // which offsets 0–48 are written.
            int DesDeviceLen=70;
            //------OFFSET------
            int Devraw2dataoffset = 20;
            // Loop status byte position, 70*241+20 = 16890, followed by the loop type at 16891 and
            // board options at 16892.
            int Totraw2dataoffset = (DesDeviceLen*241)+(DescrLenght);
            // Emergency bytes start at 16893, one per device, and end at 17133.
            int bdsConfOffs=Totraw2dataoffset+3;

            // 0xFF means the whole loop: the count is replaced by 241 and the full image is built
            // and sent in one piece.
            if (HowManyDevice == 0xFF)
            {
                // init_pb gets 17861 for a full write and HowManyDevice*62 for a partial one, e.g.
                // 3 devices give 186.
                init_pb(17861,0,0);
                //-------Variabili e cicli in caso di FULL WRITE DEI LOOP---
                HowManyDevice = 241;
                //prima copio la descrizione che non varia e la configurazione dei bds
                tipoloop2 = true;
            }
            else
            {
                // Skipped when the caller passed 0, even though one device is still written.
                if(ret)
                    init_pb(HowManyDevice*62,0,0);
            }
            if(tipoloop2)
            {
                // Pads the label field with spaces, so a short label ends in spaces rather than
                // zeros; the encoded label then overwrites the start of the field.
                for(i=0;i<DescrLenght;i++)_buf[i]=0x20;
                asciienc.GetBytes(_SP_RAM.Loops[_NumCentrale].Loop[_NumLoop].Label,0,_SP_RAM.Loops[_NumCentrale].Loop[_NumLoop].Label.Length,_buf,0);


                // When enabled, the bytes returned by convertlanguage2 replace the ASCII-encoded
                // label from position 0, as many as it returns.
                if(general.CirillicConversion())
                {
                    byte[] buffer;
                    buffer = convertlanguage2(_SP_RAM.Loops[_NumCentrale].Loop[_NumLoop].Label);
                    for (i=0;i<buffer.Length;i++)
                    {
                        _buf[i] = buffer[i];
                    }
                }

                // Device 0's emergency byte; the first pass of the loop below writes the same slot
                // with the same value.
                _buf[bdsConfOffs] = _SP_RAM.Loops[_NumCentrale].Loop[_NumLoop].EmergencyConfig[0];

                // sonda is the device index, 0–240; Devraw2dataoffset advances by 70 and
                // bdsConfOffs by 1 for each device.
                for(int sonda=0;sonda<241;sonda++)
                {
                    // Resets this device's description field to spaces before the text is encoded
                    // over it; a null description leaves only the spaces.
                    for(i=0;i<DescrLenght;i++)_buf[Devraw2dataoffset+i]=0x20;
                    if(_SP_RAM.Loops[_NumCentrale].Loop[_NumLoop].Device[sonda].Descrizione != null)
                        asciienc.GetBytes(_SP_RAM.Loops[_NumCentrale].Loop[_NumLoop].Device[sonda].Descrizione,0,_SP_RAM.Loops[_NumCentrale].Loop[_NumLoop].Device[sonda].Descrizione.Length,_buf,Devraw2dataoffset);
                    // As for the label, the converted bytes overwrite the description field from
                    // its start.
                    if(general.CirillicConversion())
                    {
                        byte[] buffer;
                        buffer = convertlanguage2(_SP_RAM.Loops[_NumCentrale].Loop[_NumLoop].Device[sonda].Descrizione);
                        for (i=0;i<buffer.Length;i++)
                        {
                            _buf[i+Devraw2dataoffset] = buffer[i];
                        }
                     }

                     // Steps over the 20-byte description, so the offsets below are relative to
                     // the data part; for device 0 the data part starts at 40.
                     Devraw2dataoffset += 0x14;
                     // Offsets 0–23 hold twelve 16-bit fields, each written high byte first.
                     _buf[Devraw2dataoffset] = (byte)(_SP_RAM.Loops[_NumCentrale].Loop[_NumLoop].Device[sonda].MaskPanel>>8);
                     _buf[Devraw2dataoffset+1] = (byte)(_SP_RAM.Loops[_NumCentrale].Loop[_NumLoop].Device[sonda].MaskPanel);
                     _buf[Devraw2dataoffset+2] = (byte)(_SP_RAM.Loops[_NumCentrale].Loop[_NumLoop].Device[sonda].MaskZona_A>>8);
                     _buf[Devraw2dataoffset+3] = (byte)(_SP_RAM.Loops[_NumCentrale].Loop[_NumLoop].Device[sonda].MaskZona_A);
                     _buf[Devraw2dataoffset+4] = (byte)(_SP_RAM.Loops[_NumCentrale].Loop[_NumLoop].Device[sonda].MaskZona_B>>8);
                     _buf[Devraw2dataoffset+5] = (byte)(_SP_RAM.Loops[_NumCentrale].Loop[_NumLoop].Device[sonda].MaskZona_B);
                     _buf[Devraw2dataoffset+6] = (byte)(_SP_RAM.Loops[_NumCentrale].Loop[_NumLoop].Device[sonda].AllZones>>8);
                     _buf[Devraw2dataoffset+7] = (byte)(_SP_RAM.Loops[_NumCentrale].Loop[_NumLoop].Device[sonda].AllZones);
                     _buf[Devraw2dataoffset+8] = (byte)(_SP_RAM.Loops[_NumCentrale].Loop[_NumLoop].Device[sonda].MaskGroup1>>8);
                     _buf[Devraw2dataoffset+9] = (byte)(_SP_RAM.Loops[_NumCentrale].Loop[_NumLoop].Device[sonda].MaskGroup1);
                     _buf[Devraw2dataoffset+10] = (byte)(_SP_RAM.Loops[_NumCentrale].Loop[_NumLoop].Device[sonda].MaskGroup2>>8);
                     _buf[Devraw2dataoffset+11] = (byte)(_SP_RAM.Loops[_NumCentrale].Loop[_NumLoop].Device[sonda].MaskGroup2);
                     _buf[Devraw2dataoffset+12] = (byte)(_SP_RAM.Loops[_NumCentrale].Loop[_NumLoop].Device[sonda].MaskGroup3>>8);
                     _buf[Devraw2dataoffset+13] = (byte)(_SP_RAM.Loops[_NumCentrale].Loop[_NumLoop].Device[sonda].MaskGroup3);
                     _buf[Devraw2dataoffset+14] = (byte)(_SP_RAM.Loops[_NumCentrale].Loop[_NumLoop].Device[sonda].OutMaskPanel>>8);
                     _buf[Devraw2dataoffset+15] = (byte)(_SP_RAM.Loops[_NumCentrale].Loop[_NumLoop].Device[sonda].OutMaskPanel);
                     _buf[Devraw2dataoffset+16] = (byte)(_SP_RAM.Loops[_NumCentrale].Loop[_NumLoop].Device[sonda].OutMaskZona_A>>8);
                     _buf[Devraw2dataoffset+17] = (byte)(_SP_RAM.Loops[_NumCentrale].Loop[_NumLoop].Device[sonda].OutMaskZona_A);
                     _buf[Devraw2dataoffset+18] = (byte)(_SP_RAM.Loops[_NumCentrale].Loop[_NumLoop].Device[sonda].OutMaskZona_B>>8);
                     _buf[Devraw2dataoffset+19] = (byte)(_SP_RAM.Loops[_NumCentrale].Loop[_NumLoop].Device[sonda].OutMaskZona_B);
                     _buf[Devraw2dataoffset+20] = (byte)(_SP_RAM.Loops[_NumCentrale].Loop[_NumLoop].Device[sonda].PointMask>>8);
                     _buf[Devraw2dataoffset+21] = (byte)(_SP_RAM.Loops[_NumCentrale].Loop[_NumLoop].Device[sonda].PointMask);
                     _buf[Devraw2dataoffset+22] = (byte)(_SP_RAM.Loops[_NumCentrale].Loop[_NumLoop].Device[sonda].Endurance>>8);
                     _buf[Devraw2dataoffset+23] = (byte)(_SP_RAM.Loops[_NumCentrale].Loop[_NumLoop].Device[sonda].Endurance);
                     // Offsets 24–27 are single-byte option fields copied as stored.
                     _buf[Devraw2dataoffset+24] = _SP_RAM.Loops[_NumCentrale].Loop[_NumLoop].Device[sonda].OutputOption;
                     _buf[Devraw2dataoffset+25] = _SP_RAM.Loops[_NumCentrale].Loop[_NumLoop].Device[sonda].InputOption;
                     _buf[Devraw2dataoffset+26] = _SP_RAM.Loops[_NumCentrale].Loop[_NumLoop].Device[sonda].SpecialAction;
                     _buf[Devraw2dataoffset+27] = _SP_RAM.Loops[_NumCentrale].Loop[_NumLoop].Device[sonda].FollowSignal;
                     // Status byte: first cleared, then bit 7 set from Enrolled and Typology
                     // shifted into bits 4 and up. The cast keeps only the low byte of the shifted
                     // value.
                     _buf[Devraw2dataoffset+28] = 0x00;
                     if (_SP_RAM.Loops[_NumCentrale].Loop[_NumLoop].Device[sonda].Status.Enrolled)
                         _buf[Devraw2dataoffset+28] |= (1<<7);
                     _buf[Devraw2dataoffset+28] |= (byte)(_SP_RAM.Loops[_NumCentrale].Loop[_NumLoop].Device[sonda].Status.Typology<<4);
                     // On a loop of type 0x03 with a device of type 11, MoreInfo 0–3 sets bits 2
                     // and 1 through SetBit, e.g. MoreInfo 2 sets bit 2 and clears bit 1. Any
                     // other value leaves both bits as they were after the clear above.
                     if(_SP_RAM.Loops[_NumCentrale].Loop[_NumLoop].Type == 0x03 && _SP_RAM.Loops[_NumCentrale].Loop[_NumLoop].Device[sonda].Type == 11)//LOOP DSP
                     {
                        if(_SP_RAM.Loops[_NumCentrale].Loop[_NumLoop].Device[sonda].Status.MoreInfo == 0x00)
                        {
                            _buf[Devraw2dataoffset+28] = myLib.general.SetBit(_buf[Devraw2dataoffset+28],2,false);
                            _buf[Devraw2dataoffset+28] = myLib.general.SetBit(_buf[Devraw2dataoffset+28],1,false);
                        }
                        else if(_SP_RAM.Loops[_NumCentrale].Loop[_NumLoop].Device[sonda].Status.MoreInfo == 0x01)
                        {
                            _buf[Devraw2dataoffset+28] = myLib.general.SetBit(_buf[Devraw2dataoffset+28],2,false);
                            _buf[Devraw2dataoffset+28] = myLib.general.SetBit(_buf[Devraw2dataoffset+28],1,true);
                        }
                        else if(_SP_RAM.Loops[_NumCentrale].Loop[_NumLoop].Device[sonda].Status.MoreInfo == 0x02)
                        {
                            _buf[Devraw2dataoffset+28] = myLib.general.SetBit(_buf[Devraw2dataoffset+28],2,true);
                            _buf[Devraw2dataoffset+28] = myLib.general.SetBit(_buf[Devraw2dataoffset+28],1,false);
                        }
                        else if(_SP_RAM.Loops[_NumCentrale].Loop[_NumLoop].Device[sonda].Status.MoreInfo == 0x03)
                        {
                            _buf[Devraw2dataoffset+28] = myLib.general.SetBit(_buf[Devraw2dataoffset+28],2,true);
                            _buf[Devraw2dataoffset+28] = myLib.general.SetBit(_buf[Devraw2dataoffset+28],1,true);
                        }
                     }

                     // On a type 0x03 loop, every device except index 0 gets bit 3 set.
                     if(_SP_RAM.Loops[_NumCentrale].Loop[_NumLoop].Type == 0x03)//LOOP DSP
                         if(sonda!=0)
                            _buf[Devraw2dataoffset+28] = myLib.general.SetBit(_buf[Devraw2dataoffset+28],3,true);

                     // Offsets 29–40 hold one byte each: the device type, the three sensitivities,
                     // zones A–C, groups 1–3 and the two triggers.
                     _buf[Devraw2dataoffset+29] = _SP_RAM.Loops[_NumCentrale].Loop[_NumLoop].Device[sonda].Type;
                     _buf[Devraw2dataoffset+30] = _SP_RAM.Loops[_NumCentrale].Loop[_NumLoop].Device[sonda].DaySensitivity;
                     _buf[Devraw2dataoffset+31] = _SP_RAM.Loops[_NumCentrale].Loop[_NumLoop].Device[sonda].NightSensitivity;
                     _buf[Devraw2dataoffset+32] = _SP_RAM.Loops[_NumCentrale].Loop[_NumLoop].Device[sonda].EWSensitivity;
                     _buf[Devraw2dataoffset+33] = _SP_RAM.Loops[_NumCentrale].Loop[_NumLoop].Device[sonda].Zona_A;
                     _buf[Devraw2dataoffset+34] = _SP_RAM.Loops[_NumCentrale].Loop[_NumLoop].Device[sonda].Zona_B;
                     _buf[Devraw2dataoffset+35] = _SP_RAM.Loops[_NumCentrale].Loop[_NumLoop].Device[sonda].Zona_C;
                     _buf[Devraw2dataoffset+36] = _SP_RAM.Loops[_NumCentrale].Loop[_NumLoop].Device[sonda].Group1;
                     _buf[Devraw2dataoffset+37] = _SP_RAM.Loops[_NumCentrale].Loop[_NumLoop].Device[sonda].Group2;
                     _buf[Devraw2dataoffset+38] = _SP_RAM.Loops[_NumCentrale].Loop[_NumLoop].Device[sonda].Group3;
                     _buf[Devraw2dataoffset+39] = _SP_RAM.Loops[_NumCentrale].Loop[_NumLoop].Device[sonda].PointTrigger;
                     _buf[Devraw2dataoffset+40] = _SP_RAM.Loops[_NumCentrale].Loop[_NumLoop].Device[sonda].LoopTrigger;
                     // Father goes to offset 45, and the PhyAddress bytes fill 41–44 just below,
                     // high byte first. The two ranges do not overlap, so the order of these
                     // writes does not matter.
                     _buf[Devraw2dataoffset+45] = _SP_RAM.Loops[_NumCentrale].Loop[_NumLoop].Device[sonda].Father;
                     _buf[Devraw2dataoffset+41] = (byte)(_SP_RAM.Loops[_NumCentrale].Loop[_NumLoop].Device[sonda].PhyAddress>>24);
                     _buf[Devraw2dataoffset+42] = (byte)(_SP_RAM.Loops[_NumCentrale].Loop[_NumLoop].Device[sonda].PhyAddress>>16);
                     _buf[Devraw2dataoffset+43] = (byte)(_SP_RAM.Loops[_NumCentrale].Loop[_NumLoop].Device[sonda].PhyAddress>>8);
                     _buf[Devraw2dataoffset+44] = (byte)(_SP_RAM.Loops[_NumCentrale].Loop[_NumLoop].Device[sonda].PhyAddress);
                     _buf[Devraw2dataoffset+46] = _SP_RAM.Loops[_NumCentrale].Loop[_NumLoop].Device[sonda].Group;//Scrivo il nuovo byte indipendentemente dalla revisione
                    _buf[Devraw2dataoffset+47] = _SP_RAM.Loops[_NumCentrale].Loop[_NumLoop].Device[sonda].EW2Sensitivity;
                     _buf[Devraw2dataoffset+48] = _SP_RAM.Loops[_NumCentrale].Loop[_NumLoop].Device[sonda].PointMode;
                     // Each device's emergency byte is placed in the emergency area in device
                     // order, e.g. device 10 at 16893+10 = 16903.
                     _buf[bdsConfOffs]=_SP_RAM.Loops[_NumCentrale].Loop[_NumLoop].EmergencyConfig[sonda];
                     bdsConfOffs=bdsConfOffs+1;
                     // Adds the remaining 50 bytes, so the next record starts 70 bytes after this
                     // one: device 0 at 20, device 1 at 90.
                     Devraw2dataoffset=Devraw2dataoffset+(DesDeviceLen-DescrLenght);
                }
                // Recomputes 16890. The loop status byte carries bit 7 for Enrolled and bit 6 for
                // Enabled, with all other bits zero.
                Totraw2dataoffset=DesDeviceLen*241+DescrLenght;
                _buf[Totraw2dataoffset] = 0x00;
                if (_SP_RAM.Loops[_NumCentrale].Loop[_NumLoop].Status.Enrolled)
                     _buf[Totraw2dataoffset] |= (1<<7);
                if (_SP_RAM.Loops[_NumCentrale].Loop[_NumLoop].Status.Enabled)
                     _buf[Totraw2dataoffset] |= (1<<6);
                _buf[Totraw2dataoffset+1] = _SP_RAM.Loops[_NumCentrale].Loop[_NumLoop].Type;

                _buf[Totraw2dataoffset+2] = _SP_RAM.Loops[_NumCentrale].Loop[_NumLoop].BoardOptions;
                // The trailer sits after the 241 emergency bytes, at 16890+3+241 = 17134, and
                // holds Firmware, MaxNumLedOn and MaxNumRemoteOn in three consecutive bytes.
                Totraw2dataoffset = DesDeviceLen*241+DescrLenght+241+3;
                _buf[Totraw2dataoffset] = _SP_RAM.Loops[_NumCentrale].Loop[_NumLoop].Firmware;
                _buf[Totraw2dataoffset+1] = _SP_RAM.Loops[_NumCentrale].Loop[_NumLoop].MaxNumLedOn;
                _buf[Totraw2dataoffset+2] = _SP_RAM.Loops[_NumCentrale].Loop[_NumLoop].MaxNumRemoteOn;
                // The whole 17138-byte image goes out in one call; a result of 0 or less clears
                // the success flag.
                retvalbool &= (ScriviLoopTotale_2_00(ref _buf, panel, _NumLoop) > 0);
            }
            else
            {
             // Records are packed from offset 0 of _buf with no label in front, and emergency
             // bytes go to _BufBdsConf from index 0. The device index i is used only to read from
             // the RAM image and in the emergency write address.
             bdsConfOffs = 0;
                Totraw2dataoffset = 0;
                i = FromDevice;
                // Runs HowManyDevice times over the devices from FromDevice onward. The sum is
                // computed as an int, so it does not wrap at 255; e.g. FromDevice 10 and
                // HowManyDevice 3 pack devices 10, 11 and 12 into bytes 0–209.
                while(i < FromDevice + HowManyDevice)
                {

                    for  (j=0;j<20;j++)
                        _buf[Totraw2dataoffset+j]=0x20;
                 // As in the full write, a null description is skipped and the field stays blank.
                 if(_SP_RAM.Loops[_NumCentrale].Loop[_NumLoop].Device[i].Descrizione != null)
                 asciienc.GetBytes(_SP_RAM.Loops[_NumCentrale].Loop[_NumLoop].Device[i].Descrizione,0,_SP_RAM.Loops[_NumCentrale].Loop[_NumLoop].Device[i].Descrizione.Length,_buf,Totraw2dataoffset);

                    // Converted description bytes overwrite the field from its start, as in the
                    // full write.
                    if(general.CirillicConversion())
                    {
                        byte[] buffer;
                        buffer = convertlanguage2(_SP_RAM.Loops[_NumCentrale].Loop[_NumLoop].Device[i].Descrizione);
                        for (j=0;j<buffer.Length;j++)
                        {
                            _buf[j+Totraw2dataoffset] = buffer[j];
                        }
                    }

                    // Moves past the description to the 50 data bytes, which are laid out as in
                    // the full image.
                    Totraw2dataoffset += 0x14;
                    _buf[Totraw2dataoffset] = (byte)(_SP_RAM.Loops[_NumCentrale].Loop[_NumLoop].Device[i].MaskPanel>>8);
                    _buf[Totraw2dataoffset+1] = (byte)(_SP_RAM.Loops[_NumCentrale].Loop[_NumLoop].Device[i].MaskPanel);
                    _buf[Totraw2dataoffset+2] = (byte)(_SP_RAM.Loops[_NumCentrale].Loop[_NumLoop].Device[i].MaskZona_A>>8);
                    _buf[Totraw2dataoffset+3] = (byte)(_SP_RAM.Loops[_NumCentrale].Loop[_NumLoop].Device[i].MaskZona_A);
                    _buf[Totraw2dataoffset+4] = (byte)(_SP_RAM.Loops[_NumCentrale].Loop[_NumLoop].Device[i].MaskZona_B>>8);
                    _buf[Totraw2dataoffset+5] = (byte)(_SP_RAM.Loops[_NumCentrale].Loop[_NumLoop].Device[i].MaskZona_B);
                    _buf[Totraw2dataoffset+6] = (byte)(_SP_RAM.Loops[_NumCentrale].Loop[_NumLoop].Device[i].AllZones>>8);
                    _buf[Totraw2dataoffset+7] = (byte)(_SP_RAM.Loops[_NumCentrale].Loop[_NumLoop].Device[i].AllZones);
                    _buf[Totraw2dataoffset+8] = (byte)(_SP_RAM.Loops[_NumCentrale].Loop[_NumLoop].Device[i].MaskGroup1>>8);
                    _buf[Totraw2dataoffset+9] = (byte)(_SP_RAM.Loops[_NumCentrale].Loop[_NumLoop].Device[i].MaskGroup1);
                    _buf[Totraw2dataoffset+10] = (byte)(_SP_RAM.Loops[_NumCentrale].Loop[_NumLoop].Device[i].MaskGroup2>>8);
                    _buf[Totraw2dataoffset+11] = (byte)(_SP_RAM.Loops[_NumCentrale].Loop[_NumLoop].Device[i].MaskGroup2);
                    _buf[Totraw2dataoffset+12] = (byte)(_SP_RAM.Loops[_NumCentrale].Loop[_NumLoop].Device[i].MaskGroup3>>8);
                    _buf[Totraw2dataoffset+13] = (byte)(_SP_RAM.Loops[_NumCentrale].Loop[_NumLoop].Device[i].MaskGroup3);
                    _buf[Totraw2dataoffset+14] = (byte)(_SP_RAM.Loops[_NumCentrale].Loop[_NumLoop].Device[i].OutMaskPanel>>8);
                    _buf[Totraw2dataoffset+15] = (byte)(_SP_RAM.Loops[_NumCentrale].Loop[_NumLoop].Device[i].OutMaskPanel);
                    _buf[Totraw2dataoffset+16] = (byte)(_SP_RAM.Loops[_NumCentrale].Loop[_NumLoop].Device[i].OutMaskZona_A>>8);
                    _buf[Totraw2dataoffset+17] = (byte)(_SP_RAM.Loops[_NumCentrale].Loop[_NumLoop].Device[i].OutMaskZona_A);
                    _buf[Totraw2dataoffset+18] = (byte)(_SP_RAM.Loops[_NumCentrale].Loop[_NumLoop].Device[i].OutMaskZona_B>>8);
                    _buf[Totraw2dataoffset+19] = (byte)(_SP_RAM.Loops[_NumCentrale].Loop[_NumLoop].Device[i].OutMaskZona_B);
                    _buf[Totraw2dataoffset+20] = (byte)(_SP_RAM.Loops[_NumCentrale].Loop[_NumLoop].Device[i].PointMask>>8);
                    _buf[Totraw2dataoffset+21] = (byte)(_SP_RAM.Loops[_NumCentrale].Loop[_NumLoop].Device[i].PointMask);
                    _buf[Totraw2dataoffset+22] = (byte)(_SP_RAM.Loops[_NumCentrale].Loop[_NumLoop].Device[i].Endurance>>8);
                    _buf[Totraw2dataoffset+23] = (byte)(_SP_RAM.Loops[_NumCentrale].Loop[_NumLoop].Device[i].Endurance);
                    _buf[Totraw2dataoffset+24] = _SP_RAM.Loops[_NumCentrale].Loop[_NumLoop].Device[i].OutputOption;
                    _buf[Totraw2dataoffset+25] = _SP_RAM.Loops[_NumCentrale].Loop[_NumLoop].Device[i].InputOption;
                    _buf[Totraw2dataoffset+26] = _SP_RAM.Loops[_NumCentrale].Loop[_NumLoop].Device[i].SpecialAction;
                    _buf[Totraw2dataoffset+27] = _SP_RAM.Loops[_NumCentrale].Loop[_NumLoop].Device[i].FollowSignal;
                    // Partial records rebuild the status byte from the enrolled flag, typology,
                    // MoreInfo bits 1 and 2 and DSP bit, as in the full write.
                    _buf[Totraw2dataoffset+28] = 0x00;
                    if (_SP_RAM.Loops[_NumCentrale].Loop[_NumLoop].Device[i].Status.Enrolled)
                        _buf[Totraw2dataoffset+28] |= (1<<7);

                     _buf[Totraw2dataoffset+28] |= (byte)(_SP_RAM.Loops[_NumCentrale].Loop[_NumLoop].Device[i].Status.Typology<<4);
                     // Here the two MoreInfo bits are OR'd in as MoreInfo shifted left by one, so
                     // 2 gives 0x04 and 3 gives 0x06; values above 3 add nothing.
                     if(_SP_RAM.Loops[_NumCentrale].Loop[_NumLoop].Type == 0x03 && _SP_RAM.Loops[_NumCentrale].Loop[_NumLoop].Device[i].Type == 11 && _SP_RAM.Loops[_NumCentrale].Loop[_NumLoop].Device[i].Status.MoreInfo <= 0x03)//LOOP DSP
                         _buf[Totraw2dataoffset+28] |= (byte)(_SP_RAM.Loops[_NumCentrale].Loop[_NumLoop].Device[i].Status.MoreInfo<<1);

                     // Bit 3 depends on the real device index, so it stays clear only for device
                     // 0, when that device is in the range.
                     if(_SP_RAM.Loops[_NumCentrale].Loop[_NumLoop].Type == 0x03)//LOOP DSP
                         if(i!=0)
                            _buf[Totraw2dataoffset+28] = myLib.general.SetBit(_buf[Totraw2dataoffset+28],3,true);

                    // The same one-byte fields and the high-byte-first PhyAddress as in the full
                    // write.
                    _buf[Totraw2dataoffset+29] = _SP_RAM.Loops[_NumCentrale].Loop[_NumLoop].Device[i].Type;
                    _buf[Totraw2dataoffset+30] = _SP_RAM.Loops[_NumCentrale].Loop[_NumLoop].Device[i].DaySensitivity;
                    _buf[Totraw2dataoffset+31] = _SP_RAM.Loops[_NumCentrale].Loop[_NumLoop].Device[i].NightSensitivity;
                    _buf[Totraw2dataoffset+32] = _SP_RAM.Loops[_NumCentrale].Loop[_NumLoop].Device[i].EWSensitivity;
                    _buf[Totraw2dataoffset+33] = _SP_RAM.Loops[_NumCentrale].Loop[_NumLoop].Device[i].Zona_A;
                    _buf[Totraw2dataoffset+34] = _SP_RAM.Loops[_NumCentrale].Loop[_NumLoop].Device[i].Zona_B;
                    _buf[Totraw2dataoffset+35] = _SP_RAM.Loops[_NumCentrale].Loop[_NumLoop].Device[i].Zona_C;
                    _buf[Totraw2dataoffset+36] = _SP_RAM.Loops[_NumCentrale].Loop[_NumLoop].Device[i].Group1;
                    _buf[Totraw2dataoffset+37] = _SP_RAM.Loops[_NumCentrale].Loop[_NumLoop].Device[i].Group2;
                    _buf[Totraw2dataoffset+38] = _SP_RAM.Loops[_NumCentrale].Loop[_NumLoop].Device[i].Group3;
                    _buf[Totraw2dataoffset+39] = _SP_RAM.Loops[_NumCentrale].Loop[_NumLoop].Device[i].PointTrigger;
                    _buf[Totraw2dataoffset+40] = _SP_RAM.Loops[_NumCentrale].Loop[_NumLoop].Device[i].LoopTrigger;
                     _buf[Totraw2dataoffset+45] = _SP_RAM.Loops[_NumCentrale].Loop[_NumLoop].Device[i].Father;
                    _buf[Totraw2dataoffset+41] = (byte)(_SP_RAM.Loops[_NumCentrale].Loop[_NumLoop].Device[i].PhyAddress>>24);
                    _buf[Totraw2dataoffset+42] = (byte)(_SP_RAM.Loops[_NumCentrale].Loop[_NumLoop].Device[i].PhyAddress>>16);
                    _buf[Totraw2dataoffset+43] = (byte)(_SP_RAM.Loops[_NumCentrale].Loop[_NumLoop].Device[i].PhyAddress>>8);
                    _buf[Totraw2dataoffset+44] = (byte)(_SP_RAM.Loops[_NumCentrale].Loop[_NumLoop].Device[i].PhyAddress);
                    _buf[Totraw2dataoffset+46] = _SP_RAM.Loops[_NumCentrale].Loop[_NumLoop].Device[i].Group;//Scrivo il nuovo byte indipendentemente dalla revisione
                    _buf[Totraw2dataoffset+47] = _SP_RAM.Loops[_NumCentrale].Loop[_NumLoop].Device[i].EW2Sensitivity;
                    _buf[Totraw2dataoffset+48] = _SP_RAM.Loops[_NumCentrale].Loop[_NumLoop].Device[i].PointMode;
                    // Packs emergency bytes in request order, so _BufBdsConf[0] belongs to
                    // FromDevice.
                    _BufBdsConf[bdsConfOffs]=_SP_RAM.Loops[_NumCentrale].Loop[_NumLoop].EmergencyConfig[i];
                    bdsConfOffs=bdsConfOffs+1;
                    // The next record starts 70 bytes further on; with three devices the packed
                    // data ends at byte 209.
                    Totraw2dataoffset=Totraw2dataoffset+(DesDeviceLen-DescrLenght);
                    i++;
                }
                // The records are sent before the emergency bytes. Either failure clears the
                // result, and because &= does not short-circuit, a failed first call does not skip
                // the second.
                retvalbool &= (ScriviLoopParziale_2_00(ref _buf, panel, _NumLoop, FromDevice, HowManyDevice) > 0);
                // Then their emergency bytes, at the place the full write gives them in the loop
                // image (16893, one per device).
                int lungEmerg = HowManyDevice;
                // Sends HowManyDevice bytes from the 256-byte buffer. The address is _LoopsPrg +
                // 17138*_NumLoop + 16893 + FromDevice, e.g. loop 1 with FromDevice 10 gives
                // _LoopsPrg + 34041.
                retvalbool &= (a.write(ref _BufBdsConf, ref lungEmerg, (uint)(MappaRam._LoopsPrg + (17138 * _NumLoop) + (DesDeviceLen * 241) + DescrLenght + 3 + FromDevice), panel, _DatiSeriale.TimeOut, this.rewr_delay) > 0);

            }
            // Only full writes finish with LoopCanWrite2, whose result is folded in like the
            // others.
            if(tipoloop2)
                retvalbool &= LoopCanWrite2(ref _SP_RAM, _NumCentrale, panel, _NumLoop);

            // True only when every call made returned success; ret from the start plays no part.
            return retvalbool;
        }
    }
}
