/*
 * Moves panel configuration between the in-memory image (general.Tag_RAM_Globale and
 * general.T_SoftData) and fixed byte layouts at MappaRam addresses. Each Scrivi method packs the
 * image into a buffer and hands it to a.write; each Leggi method fills the image from a buffer
 * after a.read; a positive return is taken as success. It covers per-loop device software data (3
 * bytes per device), tree structures (3-byte elements behind a 3-byte count header), a 32-entry
 * phone book of 47-byte records plus 2 option bytes, two groups of four 32-byte emergency-call
 * records, and 30-byte phone-action elements. The private helpers only work out the size and
 * offset of a region, while the public methods do the packing and unpacking. Numbers and customer
 * codes are stored one symbol per byte as small codes, and 0xFF marks unused positions.
 */
using System;
using globaldef;
using System.Text;
//------------------------------
using static globaldef.globaldatatype;
using System.Windows.Forms;

namespace Centrale2
{
    public partial class Comm 
    {
        //************************************************
        //Gestion Dispositivi nei Loops
        // ------------------
        public bool ScriviLoopsSwdata(ref general.Tag_RAM_Globale _SP_RAM, byte _NumCentrale, byte panel, byte _NumLoop, byte StartDevice, byte HowManyDevice)
        {
            // --------------------------------------
            // carica nella ram dati software prog.
            //
            const byte HowManyBytePerDevice = 3;
            // Packs three bytes per device (sw_type, sw_base, and sw_led as 1 or 0) for a range of
            // one loop's devices and passes them to a.write at _SwDataPrg + 10000 plus 3 bytes per
            // skipped device; returns true only when a.write returns a positive count.
            byte i = 0;

            // A count of 0 is raised to 1, so at least one device is always packed; the buffer is
            // sized from this count before the 255 case is narrowed, so for 255 it holds 765 bytes
            // of which 723 are used.
            HowManyDevice = (HowManyDevice == 0) ? (byte)1 : HowManyDevice;
            byte[] buffer = new byte[HowManyBytePerDevice * HowManyDevice];

            // 255 means the whole loop: devices 0 to 240 are packed from the start of the buffer
            // and StartDevice plays no part in the indexing.
            if (HowManyDevice == 255)
            {
                HowManyDevice = 241;
                for (int j = 0; j < HowManyDevice; j++)
                {
                    buffer[j * HowManyBytePerDevice] = _SP_RAM.Loops[_NumCentrale].Loop[_NumLoop].Device[j].sw_type;
                    buffer[1 + j * HowManyBytePerDevice] = _SP_RAM.Loops[_NumCentrale].Loop[_NumLoop].Device[j].sw_base;
                    buffer[2 + j * HowManyBytePerDevice] = Convert.ToByte(_SP_RAM.Loops[_NumCentrale].Loop[_NumLoop].Device[j].sw_led);
                }
            }
            else
            {
                i = 0;
                // Device j maps to buffer slot i, so the buffer always starts with device
                // StartDevice; for example StartDevice 10 and count 5 fill bytes 0 to 14 from
                // devices 10 to 14.
                for (int j = StartDevice; j < (StartDevice + HowManyDevice); j++)
                {
                    buffer[i * HowManyBytePerDevice] = _SP_RAM.Loops[_NumCentrale].Loop[_NumLoop].Device[j].sw_type;
                    buffer[1 + i * HowManyBytePerDevice] = _SP_RAM.Loops[_NumCentrale].Loop[_NumLoop].Device[j].sw_base;
                    buffer[2 + i * HowManyBytePerDevice] = Convert.ToByte(_SP_RAM.Loops[_NumCentrale].Loop[_NumLoop].Device[j].sw_led);
                    i++;
                }
            }

            // Only 3 bytes per device are sent, e.g. 15 bytes for 5 devices or 723 for a whole
            // loop.
            int len = (int)(HowManyBytePerDevice * HowManyDevice);
            int retLen = 0;
            // Any count of 241, whether passed directly or reached from 255, uses the base address
            // without the StartDevice offset; otherwise StartDevice 10 gives _SwDataPrg + 10000 +
            // 30.
            if (HowManyDevice != 241) retLen = a.write(ref buffer, ref len, (uint)MappaRam._SwDataPrg + 10000u + (uint)StartDevice * HowManyBytePerDevice, panel, _DatiSeriale.TimeOut, rewr_delay);
            else retLen = a.write(ref buffer, ref len, (uint)MappaRam._SwDataPrg + 10000u, panel, _DatiSeriale.TimeOut, rewr_delay);

            return (retLen > 0) ? true : false;
        }
        /// <summary>
        /// Returns true when swTipo is 200 for any loop type, or when it falls in the range of the
        /// loop type: 31 to 56 for type 0, 155 to 160 for type 1, 77 to 134 for type 2; any other
        /// loop type accepts only 200. LeggiLoopsSwData keeps a device's read data only when this
        /// returns true.
        /// </summary>
        private bool ControllaRangeDispositivi(byte TipoLoop, byte swTipo)
        {
            // errore starts false, so only the listed values turn the result true.
            bool errore = false;
            //--Controllo Generico---
            if (swTipo == 200) { errore = true; }      // Controllo il Termo
            //-----------------------
            if (TipoLoop == 2) // Analogico
            {
                if (swTipo >= 77 && swTipo <= 134) errore = true;    // Controllo Range analogici 
            }
            else if (TipoLoop == 0) // Alarm
            {
                if (swTipo >= 31 && swTipo <= 56) errore = true;     // Controllo range Alarm
            }
            else if (TipoLoop == 1) // Easy
            {
                if (swTipo >= 155 && swTipo <= 160) errore = true;
            }
            return errore;
        }
        /// <summary>
        /// Uses the same count handling, address and 3-byte layout as ScriviLoopsSwdata, but fills
        /// the devices from the buffer after a.read; returns false only when a.read returns zero or
        /// less.
        /// </summary>
        public bool LeggiLoopsSwData(ref general.Tag_RAM_Globale _SP_RAM, byte _NumCentrale, byte panel, byte _NumLoop, byte StartDevice, byte HowManyDevice)
        {
            // -------------------------------
            // esegue la lettura
            // -------------------------------
            const byte HowManyBytePerDevice = 3;   // specifico per il caricamento dei loops
            int i = 0;
            HowManyDevice = (HowManyDevice == 0) ? (byte)1 : HowManyDevice;
            byte[] buffer = new byte[HowManyBytePerDevice * HowManyDevice];
            // As on the write side, 255 becomes 241 only after the buffer has been sized for 255
            // devices.
            if (HowManyDevice == 255) HowManyDevice = 241;
            int len = (int)(HowManyBytePerDevice * HowManyDevice);

            // eseguo la lettura dei Software dati dispositivi attualmente configurati

            int res = 0;
            if (HowManyDevice != 241) res = a.read(ref buffer, ref len, (uint)MappaRam._SwDataPrg + 10000u + (uint)StartDevice * HowManyBytePerDevice, panel, _DatiSeriale.TimeOut, rewr_delay);
            else res = a.read(ref buffer, ref len, (uint)MappaRam._SwDataPrg + 10000u, panel, _DatiSeriale.TimeOut, rewr_delay); 

            // ------------
            if (res > 0)
            {
                // In the whole-loop case, every device of the loop takes its sw_type, sw_base
                // and sw_led from the bytes just read.
                if (HowManyDevice == 241)
                {
                    // The whole-loop path copies all 241 devices without the type-range check.
                    for (i = 0; i < 241; i++)
                    {
                        _SP_RAM.Loops[_NumCentrale].Loop[_NumLoop].Device[i].sw_type = buffer[i * HowManyBytePerDevice];    //lo copio su tutti
                        _SP_RAM.Loops[_NumCentrale].Loop[_NumLoop].Device[i].sw_base = buffer[1 + i * HowManyBytePerDevice];
                        _SP_RAM.Loops[_NumCentrale].Loop[_NumLoop].Device[i].sw_led = Convert.ToBoolean(buffer[2 + i * HowManyBytePerDevice]);
                    }
                    return true;
                }
                else
                {
                    byte i_source = 0;
                    for (i = StartDevice; i < StartDevice + HowManyDevice; i++) 
                    {
                        // Every device in the range is first reset to sw_type 255, sw_base 255 and
                        // sw_led false, so a device rejected below ends with these values rather
                        // than old ones.
                        _SP_RAM.Loops[_NumCentrale].Loop[_NumLoop].Device[i].sw_type = 255;    //lo copio su tutti
                        _SP_RAM.Loops[_NumCentrale].Loop[_NumLoop].Device[i].sw_base = 255;
                        _SP_RAM.Loops[_NumCentrale].Loop[_NumLoop].Device[i].sw_led = false;
                    }

                    // i_source walks the buffer from 0 while i walks the devices from StartDevice.
                    for (i = StartDevice; i < StartDevice + HowManyDevice; i++)
                    {
                        _SP_RAM.Loops[_NumCentrale].Loop[_NumLoop].Device[i].sw_type = buffer[i_source * HowManyBytePerDevice];
                        // The check uses the loop's own Type, so the same sw_type byte can be kept
                        // on one loop and dropped on another; a rejected device is marked with
                        // sw_type 255.
                        if (ControllaRangeDispositivi(_SP_RAM.Loops[_NumCentrale].Loop[_NumLoop].Type, _SP_RAM.Loops[_NumCentrale].Loop[_NumLoop].Device[i].sw_type) == false)
                        {
                            _SP_RAM.Loops[_NumCentrale].Loop[_NumLoop].Device[i].sw_type = 255;
                        }
                        else
                        {
                            // Base and led are taken from the buffer only for accepted devices.
                            _SP_RAM.Loops[_NumCentrale].Loop[_NumLoop].Device[i].sw_base = buffer[1 + i_source * HowManyBytePerDevice];
                            _SP_RAM.Loops[_NumCentrale].Loop[_NumLoop].Device[i].sw_led = Convert.ToBoolean(buffer[2 + i_source * HowManyBytePerDevice]);
                        }
                        i_source++;
                    }
                    return true;
                }
            }
            return false;
        }
        //**********************
        //STRUTTURE ALBERI
        //-----------------------
        //--Scrivi Struttura Albero----------------
        public bool ScriviStrutturaAlbero(ref general.T_SoftData _SwData, byte struttura, byte panel)
        {
            // Packs one structure's tree elements as sel, ord, liv triples, up to and including
            // the first element whose three bytes are all 255. It writes a 3-byte header: that
            // element's index as a 16-bit little-endian count, then 255. It then writes the
            // triples just after the header.
            const byte HowManyBytePerStruttura = 3;
            const int MaxNumElements = 3000;
            int i = 0;
            // --------------------
            // scrivi Struttura 
            // --------------------
            // preparo il buffer da scrivere

            var buffer = new byte[HowManyBytePerStruttura * MaxNumElements];
            //
            int index_ult_elem = 0;
            //
            for (i = 0; i < MaxNumElements; i++)
            {
                buffer[i * HowManyBytePerStruttura] = _SwData.SwData[struttura].SwDataTree[i].sel;
                buffer[1 + i * HowManyBytePerStruttura] = _SwData.SwData[struttura].SwDataTree[i].ord;
                buffer[2 + i * HowManyBytePerStruttura] = _SwData.SwData[struttura].SwDataTree[i].liv;
                //
                if ((_SwData.SwData[struttura].SwDataTree[i].sel == 255) && (_SwData.SwData[struttura].SwDataTree[i].ord == 255) && (_SwData.SwData[struttura].SwDataTree[i].liv == 255))
                {
                    // The terminator triple is already in the buffer when the loop stops, so it is
                    // sent too; if none appears in 3000 elements, index_ult_elem stays 0.
                    index_ult_elem = i; break;
                }
            }
            //prepara una struttura caratterizzata dal numero di elementi impostati
            byte[] buffer3 = new byte[3];
            // Example: a terminator at index 5 gives header bytes 5, 0, 255, i.e. the number of
            // elements before the terminator.
            buffer3[0] = (byte)(index_ult_elem);
            buffer3[1] = (byte)((index_ult_elem) >> 8);
            buffer3[2] = 255;
            //
            int len = HowManyBytePerStruttura;
            // The element data is written only after the header write returns a positive count; a
            // failed header write returns false with nothing else sent.
            int retLen = a.write(ref buffer3, ref len, MappaRam._SwDataPrg, panel, _DatiSeriale.TimeOut, rewr_delay, 0);
            if (retLen > 0)
            {
                // scrive il buffer agli indirizzi della RAM
                int LenCount1 = HowManyBytePerStruttura * (index_ult_elem + 1);
                // Sends index + 1 triples, e.g. 18 bytes for a terminator at index 5, at
                // _SwDataPrg + 3 right behind the header.
                retLen = a.write(ref buffer, ref LenCount1, (uint)MappaRam._SwDataPrg + HowManyBytePerStruttura, panel, _DatiSeriale.TimeOut, rewr_delay, 0);
                return (retLen > 0) ? true : false;
            }
            else return false;
        }
        //----Leggi Struttura Albero------------------------------
        public bool LeggiStrutturaAlbero(ref general.T_SoftData _SwData, byte panel, byte struttura)
        {
            // Reads the 3-byte header that ScriviStrutturaAlbero writes and takes bytes 0 and 1 as
            // a little-endian element count. It then reads that many triples from _SwDataPrg + 3
            // into the chosen structure.
            const byte HowManyBytePerStruttura = 3;
            const int MaxNumElements = 2999;
            int len = HowManyBytePerStruttura * MaxNumElements;
            // --------------------
            // carica Struttura dalla ram
            // --------------------
            byte[] buffer = new byte[len];
            bool result = true;
            // Only the header is requested first; the buffer, sized for 2999 triples, is reused
            // for the element read.
            len = HowManyBytePerStruttura;
            //
            int res = a.read(ref buffer, ref len, MappaRam._SwDataPrg, panel, _DatiSeriale.TimeOut, rewr_delay, 0);//Leggo se i suoi dati sono stati già scritti
            //
            ushort NUM_ELEMENTI = 0;
            // When the header read returns zero or less, NUM_ELEMENTI stays 0, so the element read
            // is called with a length of 0 and the loop copies nothing.
            if (res > 0)
                NUM_ELEMENTI = (UInt16)(buffer[0] + (buffer[1] << 8));
            //
            if (NUM_ELEMENTI != 65535)
            {
                // Reached only when the count is not 65535 (header bytes 255, 255); that case
                // skips the element read, and the method returns true with the structure
                // unchanged. Example: count 5 asks for 15 bytes.
                len = HowManyBytePerStruttura * NUM_ELEMENTI;
                res = a.read(ref buffer, ref len, (uint)MappaRam._SwDataPrg + HowManyBytePerStruttura, panel, _DatiSeriale.TimeOut, rewr_delay, 0);
                if (res > 0)
                {
                    // Copies up to NUM_ELEMENTI triples and stops at an all-255 triple, which is
                    // copied before the break. Since the count written by ScriviStrutturaAlbero
                    // excludes the terminator, such a count copies only the elements before it.
                    for (int k = 0; k < NUM_ELEMENTI; k++)
                    {
                        _SwData.SwData[struttura].SwDataTree[k].sel = buffer[k * HowManyBytePerStruttura];
                        _SwData.SwData[struttura].SwDataTree[k].ord = buffer[1 + k * HowManyBytePerStruttura];
                        _SwData.SwData[struttura].SwDataTree[k].liv = buffer[2 + k * HowManyBytePerStruttura];
                        if (_SwData.SwData[struttura].SwDataTree[k].sel == 255 && _SwData.SwData[struttura].SwDataTree[k].ord == 255 && _SwData.SwData[struttura].SwDataTree[k].liv == 255)
                        {
                            break;
                        }
                    }
                }
                else
                {
                    // result turns false only when the element read returns zero or less.
                    result = false;
                }
            }

            return result;
        }
        //************************
        //Telefonia
        //------------------
        //
        //
        // ---- Rubrica Telefonica----------------------
        private int LeggiUnaRubricaTelefonica(ref byte[] temp, byte panel)
        {
            // The phone book is 32 records of 47 bytes, 1504 bytes in all, at _RubricaTelefonica;
            // the return of a.read is passed back unchanged.
            int totalsize = 32 * 47;
            int res = a.read(ref temp, ref totalsize, MappaRam._RubricaTelefonica, panel, _DatiSeriale.TimeOut, rewr_delay);
            //
            return res;
        }
        private int LeggiParzRubricaTelefonica(ref byte[] temp, byte panel, byte from, byte howmany)
        {
            const int numbyteperelement = 47;
            int totalsize = numbyteperelement * howmany;
            // Record from starts at byte 47 × from; e.g. from 3 and howmany 2 cover 94 bytes
            // starting at offset 141.
            int byteoffset = numbyteperelement * from;
            int res = a.read(ref temp, ref totalsize, (uint)MappaRam._RubricaTelefonica + (uint)byteoffset, panel, _DatiSeriale.TimeOut, rewr_delay);
            //
            return res;
        }
        /// <summary>
        /// Same 1504-byte region as LeggiUnaRubricaTelefonica, passed to a.write.
        /// </summary>
        private int ScriviUnaRubricaTelefonica(ref byte[] temp, byte panel)
        {
            int totalsize = 32 * 47;
            int res = a.write(ref temp, ref totalsize, MappaRam._RubricaTelefonica, panel, _DatiSeriale.TimeOut, rewr_delay);
            //
            return res;
        }
        /// <summary>
        /// Same offset rule as LeggiParzRubricaTelefonica: 47 × from bytes into the region and 47 ×
        /// howmany bytes long, so temp must start with record from.
        /// </summary>
        private int ScriviParzRubricaTelefonica(ref byte[] temp, byte panel, byte from, byte howmany)
        {
            const int numbyteperelement = 47;
            int totalsize = numbyteperelement * howmany;
            int byteoffset = numbyteperelement * from;
            int res = a.write(ref temp, ref totalsize, (uint)MappaRam._RubricaTelefonica + (uint)byteoffset, panel, _DatiSeriale.TimeOut, rewr_delay);
            //
            return res;
        }
        //
        //---Opzioni Telefoniche----------------------------------
        private int LeggiOpzioniTelefoniche(ref byte[] temp, byte panel)
        {
            // Two option bytes at _OpzioniTelefoniche; the public methods map byte 0 to Opzioni
            // and byte 1 to RitardoStart.
            int totalsize = 2;
            int res = a.read(ref temp, ref totalsize, MappaRam._OpzioniTelefoniche, panel, _DatiSeriale.TimeOut, rewr_delay);
            //
            return res;
        }
        private int ScriviOpzioniTelefoniche(ref byte[] temp, byte panel)
        {
            int totalsize = 2;
            int res = a.write(ref temp, ref totalsize, MappaRam._OpzioniTelefoniche, panel, _DatiSeriale.TimeOut, rewr_delay);

            return res;
        }
        //
        public bool LeggiRubricaTelefonica(ref general.Tag_RAM_Globale _SP_RAM, byte _NumCentrale, byte panel, byte FromNum, byte HowManyNum) // FromNum=start index; HowManyNum=howmany elements to copy, 255=(from_index+32)
        {
            // Fills phone-book entries FromNum to countmax − 1 from 47-byte records: bytes 0 to 19
            // description, 20 to 39 phone number, 40 to 45 customer code, 46 protocol.
            bool result = true;
            const int SingleRubricaTelefonicaSize = 47;
            const int TotalRubricaTelefonicaSize = SingleRubricaTelefonicaSize * 32;
            byte[] temp = new byte[TotalRubricaTelefonicaSize];
            byte[] tempoption = new byte[2];
            System.Text.ASCIIEncoding enc = new System.Text.ASCIIEncoding();
            // With HowManyNum 255 all 32 records are read and the loop runs from FromNum to 31;
            // otherwise it stops before FromNum + HowManyNum, cast to byte.
            byte countmax = 0;
            // loadallrows also fixes where a record sits in temp: at i × 47 after a full read, or
            // at (i − FromNum) × 47 after a partial read whose buffer starts with record FromNum.
            bool loadallrows = false;
            //
            init_pb(TotalRubricaTelefonicaSize, 0, 0);
            //
            if (HowManyNum == 255) { loadallrows = true; countmax = 32; }
            else countmax = (byte)(FromNum + HowManyNum);
            //
            if (loadallrows) result &= (LeggiUnaRubricaTelefonica(ref temp, panel) > 0);
            else { result &= (LeggiParzRubricaTelefonica(ref temp, panel, FromNum, HowManyNum) > 0); }
            //
            if (result)
            {
                for (int i = FromNum; i < countmax; i++)
                {
                    // Example: FromNum 3 and HowManyNum 2 give ri 0 and 47 for entries 3 and 4;
                    // with HowManyNum 255, entry 3 sits at ri 141.
                    int ri = ((loadallrows == true) ? (i * SingleRubricaTelefonicaSize) : ((i - FromNum) * SingleRubricaTelefonicaSize));   //indice nell'array temp
                    // The ASCII decoder turns any byte above 127 into '?', and the space padding
                    // written by ScriviRubricaTelefonica stays part of the string.
                    _SP_RAM.SchedaTelefonica[_NumCentrale].Rubrica[i].Descrizione = enc.GetString(temp, ri, 20);

                    // When general.CirillicConversion() is true, the same 20 bytes are decoded by
                    // convert2language instead and replace the ASCII result.
                    if (general.CirillicConversion())
                    {
                        byte[] tempswap = new byte[20];
                        for (int j = 0; j < tempswap.Length; j++)
                        {
                            tempswap[j] = temp[j + ri];
                        }

                        _SP_RAM.SchedaTelefonica[_NumCentrale].Rubrica[i].Descrizione = convert2language(tempswap);
                    }

                    // Number and code are rebuilt from empty strings for each loaded entry;
                    // entries outside the loaded range are not touched.
                    _SP_RAM.SchedaTelefonica[_NumCentrale].Rubrica[i].Numero = "";
                    _SP_RAM.SchedaTelefonica[_NumCentrale].Rubrica[i].CodiceCliente = "";
                    //
                    for (int j = 20; j < 40; j++)
                    {
                        // Number bytes map 0 to 9 to digits, 14 to '*', 15 to '#' and 44 to ','.
                        // Any other byte, such as the 0xFF filler, adds nothing, so the string
                        // holds only the stored symbols.
                        if (temp[j + ri] >= 0 && temp[j + ri] <= 9) _SP_RAM.SchedaTelefonica[_NumCentrale].Rubrica[i].Numero += temp[j + ri].ToString();
                        else if (temp[j + ri] == 14) _SP_RAM.SchedaTelefonica[_NumCentrale].Rubrica[i].Numero += "*";
                        else if (temp[j + ri] == 15) _SP_RAM.SchedaTelefonica[_NumCentrale].Rubrica[i].Numero += "#";
                        else if (temp[j + ri] == 44) _SP_RAM.SchedaTelefonica[_NumCentrale].Rubrica[i].Numero += ",";
                    }
                    // Customer-code bytes 0 to 15 each become one hex digit, with A to F in upper
                    // case; other bytes are skipped.
                    for (int j = 40; j < 46; j++)
                    {
                        if (temp[j + ri] >= 0 && temp[j + ri] <= 9) _SP_RAM.SchedaTelefonica[_NumCentrale].Rubrica[i].CodiceCliente += temp[j + ri].ToString();
                        else if (temp[j + ri] == 10) _SP_RAM.SchedaTelefonica[_NumCentrale].Rubrica[i].CodiceCliente += "A";
                        else if (temp[j + ri] == 11) _SP_RAM.SchedaTelefonica[_NumCentrale].Rubrica[i].CodiceCliente += "B";
                        else if (temp[j + ri] == 12) _SP_RAM.SchedaTelefonica[_NumCentrale].Rubrica[i].CodiceCliente += "C";
                        else if (temp[j + ri] == 13) _SP_RAM.SchedaTelefonica[_NumCentrale].Rubrica[i].CodiceCliente += "D";
                        else if (temp[j + ri] == 14) _SP_RAM.SchedaTelefonica[_NumCentrale].Rubrica[i].CodiceCliente += "E";
                        else if (temp[j + ri] == 15) _SP_RAM.SchedaTelefonica[_NumCentrale].Rubrica[i].CodiceCliente += "F";
                    }
                    //
                    _SP_RAM.SchedaTelefonica[_NumCentrale].Rubrica[i].Protocollo = temp[ri + 46];
                }
            }
            //
            if (loadallrows)
            {
                // The option bytes are read only for a full-table request, and the outcome of that
                // read joins result; a partial read leaves the stored options alone.
                result &= (LeggiOpzioniTelefoniche(ref tempoption, panel) > 0);
                _SP_RAM.SchedaTelefonica[_NumCentrale].OpzioniTelefoniche.Opzioni = tempoption[0];
                _SP_RAM.SchedaTelefonica[_NumCentrale].OpzioniTelefoniche.RitardoStart = tempoption[1];
            }
            return result;
        }
        /// <summary>
        /// Packs entries FromNum to countmax − 1 into 47-byte records, using the same layout and
        /// index rules as LeggiRubricaTelefonica. It then passes them to the whole-table or partial
        /// write; with HowManyNum 255 the two option bytes are written as well.
        /// </summary>
        public bool ScriviRubricaTelefonica(ref general.Tag_RAM_Globale _SP_RAM, byte _NumCentrale, byte panel, byte FromNum, byte HowManyNum)
        {
            const int SingleRubricaTelefonicaSize = 47;
            const int TotalRubricaTelefonicaSize = SingleRubricaTelefonicaSize * 32;
            byte[] temp = new byte[TotalRubricaTelefonicaSize];  // REALSIZE no stardard
            byte[] tempoption = new byte[2];
            System.Text.ASCIIEncoding enc = new System.Text.ASCIIEncoding();
            bool result = true;
            byte countmax = 0;
            bool loadallrows = false;
            //
            init_pb(TotalRubricaTelefonicaSize, 0, 0);
            //
            if (HowManyNum == 255) { loadallrows = true; countmax = 32; }
            else countmax = (byte)(FromNum + HowManyNum);
            //
            for (int i = FromNum; i < countmax; i++)
            {
                int ri = ((loadallrows == true) ? (i * SingleRubricaTelefonicaSize) : ((i - FromNum) * SingleRubricaTelefonicaSize));   //indice nell'array temp
                for (int j = 0; j < 20; j++)
                {
                    // Each record starts as 20 spaces for the description and 0xFF in all number
                    // and code positions, so unused symbols stay 0xFF, which the reader skips.
                    temp[j + ri] = (byte)0x20;
                    temp[j + 20 + ri] = (byte)0xff;
                }
                for (int j = 0; j < 6; j++) temp[j + 40 + ri] = (byte)0xff;
                // The description's bytes go from the record start over the padding, one byte per
                // character; the ASCII encoder writes '?' for characters above 127.
                enc.GetBytes(_SP_RAM.SchedaTelefonica[_NumCentrale].Rubrica[i].Descrizione, 0, _SP_RAM.SchedaTelefonica[_NumCentrale].Rubrica[i].Descrizione.Length, temp, ri);

                if (general.CirillicConversion())
                {
                    // With Cyrillic conversion on, the bytes returned by convertlanguage2
                    // overwrite the record from its start, for as many bytes as it returns.
                    byte[] tempswap = convertlanguage2(_SP_RAM.SchedaTelefonica[_NumCentrale].Rubrica[i].Descrizione);
                    for (int j = 0; j < tempswap.Length; j++)
                    {
                        temp[j + ri] = tempswap[j];
                    }
                }

                // Each character of Numero becomes one byte from position 20. Convert.ToInt32 maps
                // a digit to 0 to 9; a character it cannot parse throws and is caught as 0xff.
                // Then '*', '#' and ',' become 14, 15 and 44, and anything else 0xFF. Example:
                // "12*" gives 1, 2, 14.
                for (int j = 20; j < (_SP_RAM.SchedaTelefonica[_NumCentrale].Rubrica[i].Numero.Length + 20); j++)
                {
                    string stemp = _SP_RAM.SchedaTelefonica[_NumCentrale].Rubrica[i].Numero.Substring(j - 20, 1);
                    int itemp;
                    try
                    {
                        itemp = Convert.ToInt32(stemp);
                    }
                    catch
                    {
                        itemp = 0xff;
                    }
                    if (itemp >= 0 && itemp <= 9) temp[j + ri] = (byte)itemp;
                    else if (stemp.Equals("*")) temp[j + ri] = 14;
                    else if (stemp.Equals("#")) temp[j + ri] = 15;
                    else if (stemp.Equals(",")) temp[j + ri] = 44;
                    else temp[j + ri] = 0xff;
                }
                // CodiceCliente is encoded from position 40 the same way, with a to f in either
                // case becoming 10 to 15; "1A" gives 1, 10.
                for (int j = 40; j < (_SP_RAM.SchedaTelefonica[_NumCentrale].Rubrica[i].CodiceCliente.Length + 40); j++)
                {
                    string stemp = _SP_RAM.SchedaTelefonica[_NumCentrale].Rubrica[i].CodiceCliente.Substring(j - 40, 1);
                    int itemp;
                    try
                    {
                        itemp = Convert.ToInt32(stemp);
                    }
                    catch
                    {
                        itemp = 0xff;
                    }
                    if (itemp >= 0 && itemp <= 9) temp[j + ri] = (byte)itemp;
                    else if (stemp.ToLower().Equals("a")) temp[j + ri] = 10;
                    else if (stemp.ToLower().Equals("b")) temp[j + ri] = 11;
                    else if (stemp.ToLower().Equals("c")) temp[j + ri] = 12;
                    else if (stemp.ToLower().Equals("d")) temp[j + ri] = 13;
                    else if (stemp.ToLower().Equals("e")) temp[j + ri] = 14;
                    else if (stemp.ToLower().Equals("f")) temp[j + ri] = 15;
                    else temp[j + ri] = 0xff;
                }
                //
                temp[46 + ri] = _SP_RAM.SchedaTelefonica[_NumCentrale].Rubrica[i].Protocollo;
            }
            // A full table goes as one 1504-byte block; a partial one goes at offset 47 × FromNum
            // with 47 × HowManyNum bytes, matching the record placement above.
            if (loadallrows) result &= (ScriviUnaRubricaTelefonica(ref temp, panel) > 0); else result &= (ScriviParzRubricaTelefonica(ref temp, panel, FromNum, HowManyNum) > 0);
            //
            if (loadallrows)
            {
                tempoption[0] = _SP_RAM.SchedaTelefonica[_NumCentrale].OpzioniTelefoniche.Opzioni;
                tempoption[1] = _SP_RAM.SchedaTelefonica[_NumCentrale].OpzioniTelefoniche.RitardoStart;
                // Options are written after the phone book, only for a full-table request, and
                // their outcome is combined with the phone-book write in result.
                result &= (ScriviOpzioniTelefoniche(ref tempoption, panel) > 0);
            }
            return result;
        }
        // ---- Call_Emergency-----------------------------------------------
        private void BufferToStructEmergency(byte conta, byte[] buffer, ref general.T_call_emergency UnaChiamata, byte LEN_CALL_EMERGENCY)
        {
            // Decodes record conta of a buffer of LEN_CALL_EMERGENCY-byte records: bytes 0 to 19
            // phone number, 21 protocol, 22 to 27 customer code, 28 to 31 event code; byte 20 is
            // not read.
            int beginposition = conta * LEN_CALL_EMERGENCY;
            //---
            UnaChiamata.NumeroTelefonico = "";
            UnaChiamata.CodiceCliente = "";
            //
            for (int i = 0; i < 20; i++)
            {
                // Same symbol codes as the phone book: 0 to 9 digits, 14 '*', 15 '#', 44 ',';
                // other bytes are skipped.
                if (buffer[i + beginposition] >= 0 && buffer[i + beginposition] <= 9) UnaChiamata.NumeroTelefonico += buffer[i + beginposition].ToString();
                else if (buffer[i + beginposition] == 14) UnaChiamata.NumeroTelefonico += "*";
                else if (buffer[i + beginposition] == 15) UnaChiamata.NumeroTelefonico += "#";
                else if (buffer[i + beginposition] == 44) UnaChiamata.NumeroTelefonico += ","; // PAUSA TELEFONICA
            }
            UnaChiamata.Protocollo = buffer[21 + beginposition];
            // The customer code stops at the first 255; each byte before it is printed with format
            // "X1" as one upper-case hex digit, e.g. bytes 1, 10 give "1A".
            for (int i = 22; i < 28; i++)
            {
                if (buffer[i + beginposition] == 255)
                {
                    break;
                }
                UnaChiamata.CodiceCliente += buffer[i + beginposition].ToString("X1");
            }
            // The four event bytes are copied into the CodiceEvento array that UnaChiamata already
            // holds, so that array needs at least four elements.
            for (int i = 28; i < 32; i++)
                UnaChiamata.CodiceEvento[i - 28] = (byte)buffer[i + beginposition];
            //
            return;
        }
        private void StructToBufferEmergency(byte conta, ref byte[] buffer, general.T_call_emergency UnaChiamata, byte LEN_CALL_EMERGENCY)
        {
            // Encodes UnaChiamata into record conta of the buffer, setting all 32 bytes of the
            // layout that BufferToStructEmergency reads; each field gets its 0xFF filler first and
            // the encoded symbols on top.
            int beginposition = conta * LEN_CALL_EMERGENCY;
            int itemp;
            //
            //
            for (int i = 0; i < 20; i++) buffer[i + beginposition] = 0xff;
            // Each character is encoded with the phone-book rules: digits 0 to 9, '*' 14, '#' 15,
            // ',' 44, anything else 0xFF.
            for (int i = 0; i < UnaChiamata.NumeroTelefonico.Length; i++)
            {
                string stemp = UnaChiamata.NumeroTelefonico.Substring(i, 1);
                try
                {
                    itemp = Convert.ToInt32(stemp);
                }
                catch
                {
                    itemp = 0xff;
                }
                if (itemp >= 0 && itemp <= 9) buffer[i + beginposition] = (byte)itemp;
                else if (stemp.Equals("*")) buffer[i + beginposition] = 14;
                else if (stemp.Equals("#")) buffer[i + beginposition] = 15;
                else if (stemp.Equals(",")) buffer[i + beginposition] = 44;
                else buffer[i + beginposition] = 0xff;
            }
            // Byte 20 is always written as 0.
            buffer[20 + beginposition] = 0;
            //
            buffer[21 + beginposition] = (byte)UnaChiamata.Protocollo;
            //
            for (int i = 22; i < 28; i++) buffer[i + beginposition] = 0xff;
            // The customer code starts at byte 22, with a to f in either case mapped to 10 to 15;
            // unused positions up to 27 keep 0xFF, which ends the code on reading.
            for (int i = 22; i < (UnaChiamata.CodiceCliente.Length + 22); i++)
            {
                string stemp = UnaChiamata.CodiceCliente.Substring(i - 22, 1);
                try
                {
                    itemp = Convert.ToInt32(stemp);
                }
                catch
                {
                    itemp = 0xff;
                }
                if (itemp >= 0 && itemp <= 9) buffer[i + beginposition] = (byte)itemp;
                else if (stemp.ToLower().Equals("a")) buffer[i + beginposition] = 10;
                else if (stemp.ToLower().Equals("b")) buffer[i + beginposition] = 11;
                else if (stemp.ToLower().Equals("c")) buffer[i + beginposition] = 12;
                else if (stemp.ToLower().Equals("d")) buffer[i + beginposition] = 13;
                else if (stemp.ToLower().Equals("e")) buffer[i + beginposition] = 14;
                else if (stemp.ToLower().Equals("f")) buffer[i + beginposition] = 15;
                else buffer[i + beginposition] = 0xff;
            }
            //
            for (int i = 28; i < 32; i++) buffer[i + beginposition] = 0xff;
            // The event bytes are copied from CodiceEvento after the 0xFF fill, so all four are
            // overwritten.
            for (int i = 28; i < 32; i++) buffer[i + beginposition] = UnaChiamata.CodiceEvento[i - 28];
            //
            return;
        }
        public bool LeggiChiamateEmergenza(ref general.Tag_RAM_Globale _SP_RAM, byte _NumCentrale, byte panel)
        {
            // Reads four 32-byte records from _CallLostCentrale, then four from
            // _CallEmergencyAlarm, into the matching arrays of the panel's SchedaTelefonica,
            // reusing one 128-byte buffer.
            bool result = true;
            System.Text.ASCIIEncoding enc = new System.Text.ASCIIEncoding();
            //
            const byte LEN_CALL_EMERGENCY = 32;
            //CallEmergency x CallLostCentrale
            int len = LEN_CALL_EMERGENCY * 4;
            byte[] buffer = new byte[len];
            init_pb(len, 0, 0);
            result = (a.read(ref buffer, ref len, MappaRam._CallLostCentrale, panel, _DatiSeriale.TimeOut, rewr_delay) > 0);
            if (result)
            {
                for (byte i = 0; i < 4; i++)
                {
                    // The entry is copied to a local, decoded into it by ref and assigned back to
                    // the same array slot.
                    general.T_call_emergency UnaChiamata = _SP_RAM.SchedaTelefonica[_NumCentrale].CallLostCentrale[i];
                    BufferToStructEmergency(i, buffer, ref UnaChiamata, LEN_CALL_EMERGENCY);
                    _SP_RAM.SchedaTelefonica[_NumCentrale].CallLostCentrale[i] = UnaChiamata;
                }
            }
            //CallEmergency x CallEmergencyAlarm
            len = LEN_CALL_EMERGENCY * 4;
            // len is reset to 128 before this call because it is passed by ref; this read runs
            // even when the first one failed, and its outcome alone is returned.
            result = (a.read(ref buffer, ref len, MappaRam._CallEmergencyAlarm, panel, _DatiSeriale.TimeOut, rewr_delay) > 0);
            if (result)
            {
                for (byte i = 0; i < 4; i++)
                {
                    general.T_call_emergency UnaChiamata = _SP_RAM.SchedaTelefonica[_NumCentrale].CallEmergencyAlarm[i];
                    BufferToStructEmergency(i, buffer, ref UnaChiamata, LEN_CALL_EMERGENCY);
                    _SP_RAM.SchedaTelefonica[_NumCentrale].CallEmergencyAlarm[i] = UnaChiamata;
                }
            }
            //
            return result;
        }
        public bool ScriviChiamateEmergenza(ref general.Tag_RAM_Globale _SP_RAM, byte _NumCentrale, byte panel)
        {
            // Encodes and writes the four lost-centrale records to _CallLostCentrale. Only if that
            // write returns a positive count does it encode and write the four emergency-alarm
            // records to _CallEmergencyAlarm.
            bool result = true;
            System.Text.ASCIIEncoding enc = new System.Text.ASCIIEncoding();
            //
            const byte LEN_CALL_EMERGENCY = 32;
            //CallEmergency x CallLostCentrale
            int len = LEN_CALL_EMERGENCY * 4;
            byte[] buffer = new byte[len];
            init_pb(len, 0, 0);
            for (byte i = 0; i < 4; i++)
            {
                general.T_call_emergency UnaChiamata = _SP_RAM.SchedaTelefonica[_NumCentrale].CallLostCentrale[i];
                StructToBufferEmergency(i, ref buffer, UnaChiamata, LEN_CALL_EMERGENCY);
            }
            result = (a.write(ref buffer, ref len, MappaRam._CallLostCentrale, panel, _DatiSeriale.TimeOut, rewr_delay) > 0);
            //
            if (result)
            {
                // len is reset to 128 before the second write because it is passed by ref.
                len = LEN_CALL_EMERGENCY * 4;
                for (byte i = 0; i < 4; i++)
                {
                    general.T_call_emergency UnaChiamata = _SP_RAM.SchedaTelefonica[_NumCentrale].CallEmergencyAlarm[i];
                    // The buffer is reused without clearing; StructToBufferEmergency sets all 32
                    // bytes of each record, so nothing from the first group carries over.
                    StructToBufferEmergency(i, ref buffer, UnaChiamata, LEN_CALL_EMERGENCY);
                }
                result = (a.write(ref buffer, ref len, MappaRam._CallEmergencyAlarm, panel, _DatiSeriale.TimeOut, rewr_delay) > 0);
            }
            //
            return result;
        }
        //
        //----Azioni Telefoniche-------------------------------------
        private int LeggiAzioniTelefoniche(ref byte[] temp, byte panel)
        {
            // The phone-action region is 50 elements of 30 bytes, 1500 bytes in all, at
            // _AzioniTelefonichePrg.
            int totalsize = 50 * 30;
            int res = a.read(ref temp, ref totalsize, MappaRam._AzioniTelefonichePrg, panel, _DatiSeriale.TimeOut, rewr_delay);
            //
            return res;
        }
        private int LeggiParzAzioniTelefoniche(ref byte[] temp, byte panel, byte from, byte howmany)
        {
            const int numbyteperelement = 30;
            int totalsize = numbyteperelement * howmany;
            // Element from starts at byte 30 × from; e.g. from 4 and howmany 3 give 90 bytes at
            // offset 120.
            int byteoffset = numbyteperelement * from;
            int res = a.read(ref temp, ref totalsize, (uint)MappaRam._AzioniTelefonichePrg + (uint)byteoffset, panel, _DatiSeriale.TimeOut, rewr_delay);
            //
            return res;
        }
        private int ScriviParzAzioniTelefoniche(ref byte[] temp, byte panel, byte from, byte howmany)
        {
            const int numbyteperelement = 30;
            int totalsize = numbyteperelement * howmany;
            int byteoffset = numbyteperelement * from;
            // Same offset rule as the partial read, here for a.write; temp must begin with element
            // from.
            int res = a.write(ref temp, ref totalsize, (uint)MappaRam._AzioniTelefonichePrg + (uint)byteoffset, panel, _DatiSeriale.TimeOut, rewr_delay);
            //
            return res;
        }
        private int ScriviAzioniTelefoniche(ref byte[] temp, byte panel)
        {
            // The whole 1500-byte region is passed to a.write.
            int totalsize = 50 * 30;
            int res = a.write(ref temp, ref totalsize, MappaRam._AzioniTelefonichePrg, panel, _DatiSeriale.TimeOut, rewr_delay);
            //
            return res;
        }
    }
}
