/*
 * Drives enrollment of remote radio devices over a serial link and reads back a receiver's stored
 * programming. Most command methods put a type or flag in byte 0, a device index in byte 1 and a
 * command value in byte 4. They send that frame with write_d_d to a mappaRam location on one
 * receiver and return true only when the error code is 0, else they call MessaggioErrore. Methods
 * ending in 30 choose the receiver with TrovaRicevitore from the bitmask in _ram.Radiointerfaces;
 * the others use _ram.Radiointerface or a given receiver.
 */
using System;
using System.IO.Ports;
using System.Windows.Forms;
using System.Threading;

namespace Centrale5
{
    partial class Comm
    {
        //  COMANDI PER ARRUOLARE I SENSORI REMOTI

        public bool AnnullaArruolaSensore(ref general.Tag_RAM_Globale _ram, int indicelogico, int indicefisco)
        {
            // Only the first 5 of the 40 bytes are sent, so bytes 2 and 3 go out as 0. errore
            // starts at 255 but is always overwritten by the write result.
            byte errore = 255;
            byte[] tosend = new byte[40];
            // In this frame, 255 in byte 0 separates cancellation from enrollment, which puts a
            // sensor type in byte 0 with the same 42 in byte 4.
            tosend[0] = 255;
            // Convert.ToByte throws OverflowException for an index outside 0 to 255. Nothing here
            // catches it, so a bad index reaches the caller as an exception instead of a false
            // result.
            tosend[1] = Convert.ToByte(indicefisco);
            tosend[4] = 42;


            // The frame goes to mappaRam.arruolasensori on the single receiver held in
            // _ram.Radiointerface. A return of 0 is success, and any other value is treated as a
            // failure code.
            errore = write_d_d(tosend, 5, mappaRam.arruolasensori, 5, 1, _ram.Radiointerface, PortaSeriale);

            if (errore == 0)
            {
                return true;
            }
            else
            {
                // The code string is passed with the raw error byte. Several methods in this file
                // reuse {0x0102} and {0x0103}, so the string alone does not pinpoint the caller.
                MessaggioErrore("{0x0101}", errore);
                return false;
            }
        }



        /// <summary>
        /// Sends the same cancellation frame as AnnullaArruolaSensore, but the destination receiver
        /// is looked up from exp rather than taken from _ram.Radiointerface.
        /// </summary>
        public bool AnnullaArruolaSensore30(ref general.Tag_RAM_Globale _ram, int indicelogico, int indicefisico, int exp)
        {
            byte errore = 255;
            byte[] tosend = new byte[40];
            tosend[0] = 255;
            tosend[1] = Convert.ToByte(indicefisico);
            tosend[4] = 42;

            // TrovaRicevitore returns the highest receiver number at or below exp whose bit is
            // set, or 0xFF when there is none. The result is used as the destination as it stands.
            byte Ricevitore = TrovaRicevitore(ref _ram, indicefisico, exp);

            errore = write_d_d(tosend, 5, mappaRam.arruolasensori, 5, 1, Ricevitore, PortaSeriale);

            if (errore == 0)
            {
                return true;
            }
            else
            {
                MessaggioErrore("{0x0102}", errore);
                return false;
            }
        }

        /// <summary>
        /// Uses the sensor cancellation frame and the same mappaRam.arruolasensori location, but
        /// with a siren index and a receiver chosen by the caller.
        /// </summary>
        public bool AnnullaArruolaSirena(ref general.Tag_RAM_Globale _ram, byte IndiceSirena, byte Ricevitore)
        {
            byte errore = 255;
            // The buffer is exactly 5 bytes here, matching the length sent, so there is no unused
            // tail as in the sensor methods.
            byte[] tosend = new byte[5];
            tosend[0] = 255;
            tosend[1] = IndiceSirena;
            tosend[4] = 42;

            errore = write_d_d(tosend, 5, mappaRam.arruolasensori, 5, 1, Ricevitore, PortaSeriale);

            if (errore == 0)
            {
                return true;
            }
            else
            {
                MessaggioErrore("{0x0102}", errore);
                return false;
            }
        }


        /// <summary>
        /// Siren and keyboard cancellation share this frame and the mappaRam.ArruolaSirena
        /// location. Only byte 0 differs: 1 here and 0 in CancellaTastieraArruolata. Both put 49 in
        /// byte 4.
        /// </summary>
        public bool CancellaSirenaArruolata(ref general.Tag_RAM_Globale _ram, byte IndiceSirena, byte Ricevitore)
        {
            byte errore = 255;
            byte[] tosend = new byte[5];
            tosend[0] = 1;
            tosend[1] = IndiceSirena;
            tosend[4] = 49;

            errore = write_d_d(tosend, 5, mappaRam.ArruolaSirena, 5, 1, Ricevitore, PortaSeriale);

            if (errore == 0)
            {
                return true;
            }
            else
            {
                MessaggioErrore("{0x0102}", errore);
                return false;
            }
        }

        /// <summary>
        /// Identical to CancellaSirenaArruolata except that byte 0 is 0 and byte 1 carries the
        /// keyboard address.
        /// </summary>
        public bool CancellaTastieraArruolata(ref general.Tag_RAM_Globale _ram, byte IndirizzoTastiera, byte Ricevitore)
        {
            byte errore = 255;
            byte[] tosend = new byte[5];
            tosend[0] = 0;
            tosend[1] = IndirizzoTastiera;
            tosend[4] = 49;

            errore = write_d_d(tosend, 5, mappaRam.ArruolaSirena, 5, 1, Ricevitore, PortaSeriale);

            if (errore == 0)
            {
                return true;
            }
            else
            {
                MessaggioErrore("{0x0102}", errore);
                return false;
            }
        }


        /// <summary>
        /// Chooses which radio receiver serves a device. The bytes of _ram.Radiointerfaces form a
        /// bitmask of present receivers, and the search returns the highest set bit not above exp.
        /// </summary>
        public byte TrovaRicevitore(ref general.Tag_RAM_Globale _ram, int indicefisico, int exp)
        {
            UInt32 dato = 0;

            // Up to four bytes are packed little-endian, with byte 0 in bits 0 to 7, byte 1 in
            // bits 8 to 15 and so on. Any other array length matches none of the cases, leaves
            // dato at 0 and so yields 0xFF.
            if (_ram.Radiointerfaces.Length == 1)
                dato = Convert.ToUInt32((_ram.Radiointerfaces[0] << 0));
            if (_ram.Radiointerfaces.Length == 2)
                dato = Convert.ToUInt32((_ram.Radiointerfaces[0] << 0) | (_ram.Radiointerfaces[1] << 8));
            if (_ram.Radiointerfaces.Length == 3)
                dato = Convert.ToUInt32((_ram.Radiointerfaces[0] << 0) | (_ram.Radiointerfaces[1] << 8) | (_ram.Radiointerfaces[2] << 16));
            // With four bytes, each one is converted to UInt32 before shifting. Shifting a byte
            // left by 24 as an int can set the sign bit, and Convert.ToUInt32 throws on the
            // resulting negative value.
            if (_ram.Radiointerfaces.Length == 4)
                dato = (((Convert.ToUInt32(_ram.Radiointerfaces[0]) << 0)) | (((Convert.ToUInt32(_ram.Radiointerfaces[1])) << 8)) | (((Convert.ToUInt32(_ram.Radiointerfaces[2])) << 16)) | (((Convert.ToUInt32(_ram.Radiointerfaces[3])) << 24))); 

            // Bits 30 and 31 are cleared, so only receivers 0 to 29 can ever be found.
            dato &= (UInt32)0x3FFFFFFF;

            // Scans downward from bit exp to bit 0 and stops at the first set bit. Example: with
            // Radiointerfaces = {0x05} (bits 0 and 2) and exp = 3, it checks bit 3 (clear), then
            // bit 2 (set), and returns 2. With exp = 1 it checks bit 1, then bit 0, and returns 0.
            // A negative exp skips the loop.
            for (byte x = 0; x <= exp; x++)
            {
                // Bits at or above general.MAX_NUM_PROXI are never tested, so exp may exceed the
                // receiver count without reading past the mask.
                if (exp - x < general.MAX_NUM_PROXI)
                {
                    if (myLib.general.IsBitSet32(dato, Convert.ToByte(exp - x)))
                        return Convert.ToByte(exp - x);
                }
            }

            // 0xFF means no receiver bit is set at or below exp. VerificaArruolamento30 turns this
            // into its 254 result.
            return 0xFF;
        }

        /// <summary>
        /// Same mask build and downward search as the overload above, without the device index.
        /// </summary>
        public byte TrovaRicevitore(ref general.Tag_RAM_Globale _ram, int exp)
        {
            UInt32 dato = 0;

            if (_ram.Radiointerfaces.Length == 1)
                dato = Convert.ToUInt32((_ram.Radiointerfaces[0] << 0));
            if (_ram.Radiointerfaces.Length == 2)
                dato = Convert.ToUInt32((_ram.Radiointerfaces[0] << 0) | (_ram.Radiointerfaces[1] << 8));
            if (_ram.Radiointerfaces.Length == 3)
                dato = Convert.ToUInt32((_ram.Radiointerfaces[0] << 0) | (_ram.Radiointerfaces[1] << 8) | (_ram.Radiointerfaces[2] << 16));
            if (_ram.Radiointerfaces.Length == 4)
                dato = (((Convert.ToUInt32(_ram.Radiointerfaces[0]))<<0) | ((Convert.ToUInt32(_ram.Radiointerfaces[1]))<<8) | ((Convert.ToUInt32(_ram.Radiointerfaces[2]))<<16) | ((Convert.ToUInt32(_ram.Radiointerfaces[3]))<<24)); 

            dato &= (UInt32)0x3FFFFFFF;

            for (byte x = 0; x <= exp; x++)
            {
                if (exp - x < general.MAX_NUM_PROXI)
                {
                    if (myLib.general.IsBitSet32(dato, Convert.ToByte(exp - x)))
                        return Convert.ToByte(exp - x);
                }
            }

            return 0xFF;
        }

        /// <summary>
        /// Siren and keyboard enrollment differ only in byte 0: 14 here and 13 in ArruolaTastiera.
        /// Both write to mappaRam.ArruolaSirena on the given receiver with 42 in byte 4.
        /// </summary>
        public bool ArruolaSirena(ref general.Tag_RAM_Globale _ram, byte Ricevitore, byte Indirizzo)
        {
            byte errore = 255;
            byte[] tosend = new byte[5];
            tosend[0] = 14;
            tosend[1] = Indirizzo;
            tosend[4] = 42;

            errore = write_d_d(tosend, 5, mappaRam.ArruolaSirena, 5, 1, Ricevitore, PortaSeriale);

            if (errore == 0)
            {
                return true;
            }
            else
            {
                MessaggioErrore("{0x0103}", errore);
                return false;
            }
        }

        /// <summary>
        /// Keyboard enrollment, using the same frame, location and error code as ArruolaSirena
        /// apart from byte 0.
        /// </summary>
        public bool ArruolaTastiera(ref general.Tag_RAM_Globale _ram, byte Ricevitore, byte Indirizzo)
        {
            byte errore = 255;
            byte[] tosend = new byte[5];
            tosend[0] = 13;
            tosend[1] = Indirizzo;
            tosend[4] = 42;

            errore = write_d_d(tosend, 5, mappaRam.ArruolaSirena, 5, 1, Ricevitore, PortaSeriale);

            if (errore == 0)
            {
                return true;
            }
            else
            {
                MessaggioErrore("{0x0103}", errore);
                return false;
            }
        }

        /// <summary>
        /// Enrolls a sensor on the receiver found by TrovaRicevitore. type is copied into byte 0
        /// exactly as the caller supplies it.
        /// </summary>
        public bool ArruolaSensore30(ref general.Tag_RAM_Globale _ram, int indicefisico, byte type, int exp)
        {
            byte errore = 255;
            byte[] tosend = new byte[40];
            // The 0xFF start value is replaced by the TrovaRicevitore result before it is used.
            byte Ricevitore = 0xFF;

            tosend[0] = type;
            tosend[1] = Convert.ToByte(indicefisico);
            tosend[4] = 42;


            Ricevitore = TrovaRicevitore(ref _ram, indicefisico, exp);

            errore = write_d_d(tosend, 5, mappaRam.arruolasensori, 5, 1, Ricevitore, PortaSeriale);

            if (errore == 0)
            {
                return true;
            }
            else
            {
                MessaggioErrore("{0x0103}", errore);
                return false;
            }
        }

        /// <summary>
        /// Single-receiver form of ArruolaSensore30, sending the same frame to _ram.Radiointerface.
        /// </summary>
        public bool ArruolaSensore(ref general.Tag_RAM_Globale _ram, int indicefisco, byte type)
        {
            byte errore = 255;
            byte[] tosend = new byte[40];
            tosend[0] = type;
            tosend[1] = Convert.ToByte(indicefisco);
            tosend[4] = 42;


             errore = write_d_d(tosend, 5, mappaRam.arruolasensori, 5, 1, _ram.Radiointerface, PortaSeriale);

            if (errore == 0)
            {
                return true;
            }
            else
            {
                MessaggioErrore("{0x0104}", errore);
                return false;
            }
        }




        //  VERIFICA DELLO STATO DELL'ARRUOLAMENTO (OK QUANDO ENTRAMBI I BYTES SONO 255.00)
        //  BYTE VERIFICA 1 = STEP CORRENTE
        //  BYTE VERIFICA 2 = SENSORI RIMANENTI DA RILEBARE
        public byte VerificaArruolamento30(ref general.Tag_RAM_Globale _ram, int indicefisico, int exp)
        {
            // Results are: 254 when no receiver is found for exp, 255 when the read fails, 16 when
            // both bytes are 255, 0 when only the first byte is 255, and 1 in every other case.
            byte errore = 255;
            byte[] buffer = new byte[2];
            byte Ricevitore = 0xFF;

            buffer[0] = 0;
            buffer[1] = 0;

            Ricevitore=TrovaRicevitore(ref _ram, indicefisico, exp);
            // Returning 254 here keeps a missing receiver apart from a failed serial read, which
            // returns 255.
            if (Ricevitore == 0xFF)
                return 254;

            errore = read_d_d(ref buffer, 2, mappaRam.verificasensarruolati, 2, 1, Ricevitore, PortaSeriale);
            if (errore == 0)
            {
                // Example: {255, 3} returns 0, {255, 255} returns 16, and {2, 5} falls through to
                // the final 1.
                if ((buffer[0] == 255) && (buffer[1] != 255))
                    return 0;

                if ((buffer[0] == 255) && (buffer[1] == 255))
                    return 16;
            }
            else
            {
                return 255;
            }

            // Reached when the read succeeded but the first byte was not 255.
            return 1;
        }



        //  VERIFICA DELLO STATO DELL'ARRUOLAMENTO (OK QUANDO ENTRAMBI I BYTES SONO 255.00)
        //  BYTE VERIFICA 1 = STEP CORRENTE
        //  BYTE VERIFICA 2 = SENSORI RIMANENTI DA RILEBARE
        public byte VerificaArruolamento()
        {
            byte errore = 255;
            byte[] buffer = new byte[2];

            buffer[0] = 0;
            buffer[1] = 0;

            // No _ram parameter exists in this method, so _ram refers to a member of the class.
            // The status is read from that member's single Radiointerface receiver.
            errore = read_d_d(ref buffer, 2, mappaRam.verificasensarruolati, 2, 1, _ram.Radiointerface, PortaSeriale);
            if (errore == 0)
            {
                if ((buffer[0] == 255) && (buffer[1] != 255))
                    return 0;


                if ((buffer[0] == 255) && (buffer[1] == 255))
                    return 16;
            }
            else
            {
                return 255;
            }

            return 1;
        }

        /// <summary>
        /// Reads the siren status from mappaRam.VerificaSirenaArruolata on the given receiver. The
        /// two bytes are mapped with the same rules as VerificaArruolamento, but there is no 254
        /// case.
        /// </summary>
        public byte VerificaArruolamentoSirena(byte Ricevitore)
        {
            byte errore = 255;
            byte[] buffer = new byte[2];

            buffer[0] = 0;
            buffer[1] = 0;

            errore = read_d_d(ref buffer, 2, mappaRam.VerificaSirenaArruolata, 2, 1, Ricevitore, PortaSeriale);
            if (errore == 0)
            {
                if ((buffer[0] == 255) && (buffer[1] != 255))
                    return 0;


                if ((buffer[0] == 255) && (buffer[1] == 255))
                    return 16;
            }
            else
            {
                return 255;
            }

            return 1;
        }

        /// <summary>
        /// Same address and mapping as VerificaArruolamentoSirena; the keyboard status is read from
        /// the same location.
        /// </summary>
        public byte VerificaArruolamentoTastiera(byte Ricevitore)
        {
            byte errore = 255;
            byte[] buffer = new byte[2];

            buffer[0] = 0;
            buffer[1] = 0;

            errore = read_d_d(ref buffer, 2, mappaRam.VerificaSirenaArruolata, 2, 1, Ricevitore, PortaSeriale);
            if (errore == 0)
            {
                if ((buffer[0] == 255) && (buffer[1] != 255))
                    return 0;


                if ((buffer[0] == 255) && (buffer[1] == 255))
                    return 16;
            }
            else
            {
                return 255;
            }

            return 1;
        }

        //  RIMOZIONE SENSORE, DAL 30 IN POI IL SENSORE 0 SARA SEMPRE L'ULTIMO CHE SI PUO RIMUOVERE IN QUANTO I SENSORI DAL 30 IN POI SONO GESTITI IN AUTOMATICO PER L'ARRUOLAMENTO
        public bool RimuoviSensore30(ref general.Tag_RAM_Globale _ram, int indicelogico, int indicefisco, int exp)
        {
            byte errore = 255;
            byte[] tosend = new byte[40];
            byte Ricevitore = 0xFF;

            // Removal puts the sensor index in byte 0 rather than byte 1, leaving byte 1 at 0. It
            // uses 43 in byte 4 on the same mappaRam.arruolasensori location.
            tosend[0] = Convert.ToByte(indicefisco);
            tosend[4] = 43;
            // The receiver is chosen the same way as in ArruolaSensore30.
            Ricevitore = TrovaRicevitore(ref _ram, indicefisco, exp);

            errore = write_d_d(tosend, 5, mappaRam.arruolasensori, 5, 1, Ricevitore, PortaSeriale);

            if (errore == 0)
            {
                return true;
            }
            else
            {
                MessaggioErrore("{0x0105}", errore);
                return false;
            }
        }
        //  RIMOZIONE SENSORE, DAL 30 IN POI IL SENSORE 0 SARA SEMPRE L'ULTIMO CHE SI PUO RIMUOVERE IN QUANTO I SENSORI DAL 30 IN POI SONO GESTITI IN AUTOMATICO PER L'ARRUOLAMENTO
        public bool RimuoviSensore(ref general.Tag_RAM_Globale _ram, int indicelogico, int indicefisco)
        {
            byte errore = 255;
            byte[] tosend = new byte[40];
            // Same removal frame as RimuoviSensore30, sent to _ram.Radiointerface.
            tosend[0] = Convert.ToByte(indicefisco);
            tosend[4] = 43;


            errore = write_d_d(tosend, 5, mappaRam.arruolasensori, 5, 1, _ram.Radiointerface, PortaSeriale);

            if (errore == 0)
            {
                return true;
            }
            else
            {
                MessaggioErrore("{0x0106}", errore);
                return false;
            }
        }

        /// <summary>
        /// errore carries the reader's return value, which is true on success. It stays false when
        /// the type code matches no case.
        /// </summary>
        public bool LeggiRicevitore(ref general.Tag_RAM_Globale _ram, byte quale, ref ToolStripProgressBar pb1)
        {
            bool errore = false;
            string Num="";

            // VerificaTipoRicevitore returns a model code and fills Num. Code 0 selects the BS100
            // reader and 1 the BS200 reader. Any other code leaves the receiver record untouched,
            // and the method returns false.
            switch (VerificaTipoRicevitore(quale,ref  Num))
            {
                case 0:
                    errore=LeggiRicevitore_BS100(ref _ram, quale, ref pb1);
                    // Type and NDispositivi are stored after the read whatever its outcome, so
                    // they are set even when the reader returned false.
                    _ram.Ricevitore_viaradio[quale].TipoRicevitore = (byte)general.enTipoRicevitore.BS100;
                    _ram.Ricevitore_viaradio[quale].NDispositivi = Num;
                    break;
                case 1:

                    errore=LeggiRicevitore_BS200(ref _ram, quale, ref pb1);
                    _ram.Ricevitore_viaradio[quale].TipoRicevitore = (byte)general.enTipoRicevitore.BS200;
                    _ram.Ricevitore_viaradio[quale].NDispositivi = Num;
                    break;
            }

            return errore;


 
        }

        /// <summary>
        /// Writes the single byte 126 to the fixed address 1286 on the given receiver, with the
        /// same success rule as the other write commands.
        /// </summary>
        public bool ImmunitaAttenuazioneWLS(byte Ricevitore)
        {
            byte errore = 255;
            byte[] tosend = new byte[1];
            tosend[0] = 126;

            errore = write_d_d(tosend, 1, 1286, 1, 1, Ricevitore, PortaSeriale);

            if (errore == 0)
            {
                return true;
            }
            else
            {
                MessaggioErrore("{0x0103}", errore);
                return false;
            }
        }
        //  LETTURA RICEVITORE BS 100
        public bool LeggiRicevitore_BS100(ref general.Tag_RAM_Globale _ram, byte quale, ref ToolStripProgressBar pb1)
        {
            // Any exception raised while reading or copying ends in the catch below, which reports
            // it and hides the bar.
            try
            {
                byte errore = 255;
                pb1.Visible = true;
                pb1.Minimum = 0;
                // The maximum is the sum of the four block sizes, and each byte copied into _ram
                // advances Value by one. A Value past Maximum makes the setter throw, which lands
                // in the catch.
                pb1.Maximum = mappaRam.MAX_NUM_PRG_CHIAVI_RICEVITORE_BS100 + mappaRam.MAX_NUM_PRG_SENSORI_RICEVITORE_BS100 + mappaRam.MAX_NUM_PRG_ASSOCIAZIONI_TERMINALI_RICEVITORE + mappaRam.MAX_NUM_PRG_EXTRA_RICEVITORE_BS100;
                pb1.Value = 0;

           

                byte[] buf_chiavi = new byte[mappaRam.MAX_NUM_PRG_CHIAVI_RICEVITORE_BS100];
                byte[] buf_sensori = new byte[mappaRam.MAX_NUM_PRG_SENSORI_RICEVITORE_BS100];                
                byte[] buf_terminali = new byte[mappaRam.MAX_NUM_PRG_ASSOCIAZIONI_TERMINALI_RICEVITORE];
                byte[] buf_extra = new byte[mappaRam.MAX_NUM_PRG_EXTRA_RICEVITORE_BS100];

                // dati stays false until all four blocks succeed, so a partial read leaves the
                // record marked as not loaded.
                _ram.Ricevitore_viaradio[quale].dati = false;
                // Each Thread.Sleep(1000) blocks the calling thread for one second. A full read
                // therefore adds four seconds of waiting around its four transfers.
                System.Threading.Thread.Sleep(1000);


                // Blocks are read in a fixed order from receiver quale: keys, sensors, terminal
                // associations, then extra data. A failure stops the sequence with its own code:
                // {0x0110} for keys, {0x0109} for sensors, {0x0108} for terminals and {0x0107} for
                // extra data.
                errore = read_d_d_rec(buf_chiavi, mappaRam.MAX_NUM_PRG_CHIAVI_RICEVITORE_BS100, mappaRam.prg_chiavi_ricevitore_BS100, mappaRam.MAX_NUM_PRG_CHIAVI_RICEVITORE_BS100, 1, quale, PortaSeriale);
                if (errore == 0)
                {
                    //  CHIAVI
                    for (int idx = 0; idx < general.MAX_NUM_CHIAVI_BS100_BS200; idx++)
                    {
                        pb1.Value++;
                        // Each key takes 4 bytes: SN1, SN2, SN3 and Mode. Key idx = 2 reads bytes
                        // 8 to 11.
                        _ram.Ricevitore_viaradio[quale].prg_chiavi_ricevitore[idx].SN1 = buf_chiavi[idx * 4];
                        pb1.Value++;
                        _ram.Ricevitore_viaradio[quale].prg_chiavi_ricevitore[idx].SN2 = buf_chiavi[idx * 4 + 1];
                        pb1.Value++;
                        _ram.Ricevitore_viaradio[quale].prg_chiavi_ricevitore[idx].SN3 = buf_chiavi[idx * 4 + 2];
                        pb1.Value++;
                        _ram.Ricevitore_viaradio[quale].prg_chiavi_ricevitore[idx].Mode = buf_chiavi[idx * 4 + 3];
                    }
                    System.Threading.Thread.Sleep(1000);
                    


                    //  SENSORI
                    errore = read_d_d_rec(buf_sensori, mappaRam.MAX_NUM_PRG_SENSORI_RICEVITORE_BS100, mappaRam.prg_sensori_ricevitore_BS100, mappaRam.MAX_NUM_PRG_SENSORI_RICEVITORE_BS100, 1, quale, PortaSeriale);
                    if (errore == 0)
                    {
                        for (int idx = 0; idx < general.MAX_NUM_SENSORI_RICEVITORE; idx++)
                        {
                            // Each sensor record is 30 bytes copied field by field, so sensor idx
                            // = 1 uses bytes 30 to 59.
                            _ram.Ricevitore_viaradio[quale].prg_sensori_ricevitore[idx].data1 = buf_sensori[idx * 30];
                            pb1.Value++;
                            _ram.Ricevitore_viaradio[quale].prg_sensori_ricevitore[idx].data2 = buf_sensori[idx * 30 + 1];
                            pb1.Value++;
                            _ram.Ricevitore_viaradio[quale].prg_sensori_ricevitore[idx].data3 = buf_sensori[idx * 30 + 2];
                            pb1.Value++;
                            _ram.Ricevitore_viaradio[quale].prg_sensori_ricevitore[idx].data4 = buf_sensori[idx * 30 + 3];
                            pb1.Value++;
                            _ram.Ricevitore_viaradio[quale].prg_sensori_ricevitore[idx].data5 = buf_sensori[idx * 30 + 4];
                            pb1.Value++;
                            _ram.Ricevitore_viaradio[quale].prg_sensori_ricevitore[idx].data6 = buf_sensori[idx * 30 + 5];
                            pb1.Value++;
                            _ram.Ricevitore_viaradio[quale].prg_sensori_ricevitore[idx].data7 = buf_sensori[idx * 30 + 6];
                            pb1.Value++;
                            _ram.Ricevitore_viaradio[quale].prg_sensori_ricevitore[idx].data8 = buf_sensori[idx * 30 + 7];
                            pb1.Value++;
                            _ram.Ricevitore_viaradio[quale].prg_sensori_ricevitore[idx].data9 = buf_sensori[idx * 30 + 8];
                            pb1.Value++;
                            _ram.Ricevitore_viaradio[quale].prg_sensori_ricevitore[idx].data10 = buf_sensori[idx * 30 + 9];
                            pb1.Value++;
                            _ram.Ricevitore_viaradio[quale].prg_sensori_ricevitore[idx].data11 = buf_sensori[idx * 30 + 10];
                            pb1.Value++;
                            _ram.Ricevitore_viaradio[quale].prg_sensori_ricevitore[idx].data12 = buf_sensori[idx * 30 + 11];
                            pb1.Value++;
                            _ram.Ricevitore_viaradio[quale].prg_sensori_ricevitore[idx].data13 = buf_sensori[idx * 30 + 12];
                            pb1.Value++;
                            _ram.Ricevitore_viaradio[quale].prg_sensori_ricevitore[idx].data14 = buf_sensori[idx * 30 + 13];
                            pb1.Value++;
                            _ram.Ricevitore_viaradio[quale].prg_sensori_ricevitore[idx].data15 = buf_sensori[idx * 30 + 14];
                            pb1.Value++;
                            _ram.Ricevitore_viaradio[quale].prg_sensori_ricevitore[idx].data16 = buf_sensori[idx * 30 + 15];
                            pb1.Value++;
                            _ram.Ricevitore_viaradio[quale].prg_sensori_ricevitore[idx].data17 = buf_sensori[idx * 30 + 16];
                            pb1.Value++;
                            _ram.Ricevitore_viaradio[quale].prg_sensori_ricevitore[idx].data18 = buf_sensori[idx * 30 + 17];
                            pb1.Value++;
                            _ram.Ricevitore_viaradio[quale].prg_sensori_ricevitore[idx].data19 = buf_sensori[idx * 30 + 18];
                            pb1.Value++;
                            _ram.Ricevitore_viaradio[quale].prg_sensori_ricevitore[idx].data20 = buf_sensori[idx * 30 + 19];
                            pb1.Value++;
                            _ram.Ricevitore_viaradio[quale].prg_sensori_ricevitore[idx].data21 = buf_sensori[idx * 30 + 20];
                            pb1.Value++;
                            _ram.Ricevitore_viaradio[quale].prg_sensori_ricevitore[idx].data22 = buf_sensori[idx * 30 + 21];
                            pb1.Value++;
                            _ram.Ricevitore_viaradio[quale].prg_sensori_ricevitore[idx].data23 = buf_sensori[idx * 30 + 22];
                            pb1.Value++;
                            _ram.Ricevitore_viaradio[quale].prg_sensori_ricevitore[idx].data24 = buf_sensori[idx * 30 + 23];
                            pb1.Value++;
                            _ram.Ricevitore_viaradio[quale].prg_sensori_ricevitore[idx].data25 = buf_sensori[idx * 30 + 24];
                            pb1.Value++;
                            _ram.Ricevitore_viaradio[quale].prg_sensori_ricevitore[idx].data26 = buf_sensori[idx * 30 + 25];
                            pb1.Value++;
                            _ram.Ricevitore_viaradio[quale].prg_sensori_ricevitore[idx].data27 = buf_sensori[idx * 30 + 26];
                            pb1.Value++;
                            _ram.Ricevitore_viaradio[quale].prg_sensori_ricevitore[idx].data28 = buf_sensori[idx * 30 + 27];
                            pb1.Value++;
                            _ram.Ricevitore_viaradio[quale].prg_sensori_ricevitore[idx].data29 = buf_sensori[idx * 30 + 28];
                            pb1.Value++;
                            _ram.Ricevitore_viaradio[quale].prg_sensori_ricevitore[idx].data30 = buf_sensori[idx * 30 + 29];
                            pb1.Value++;

                        }
                        System.Threading.Thread.Sleep(1000);
                        

                        //  ASSOCIAZIONI TERMINALI
                        errore = read_d_d_rec(buf_terminali, mappaRam.MAX_NUM_PRG_ASSOCIAZIONI_TERMINALI_RICEVITORE, mappaRam.prg_associazioni_terminali_ricevitore, mappaRam.MAX_NUM_PRG_ASSOCIAZIONI_TERMINALI_RICEVITORE, 1, quale, PortaSeriale);
                        if (errore == 0)
                        {
                            for (int idx = 0; idx < general.MAX_NUM_SENSORI_RICEVITORE; idx++)
                            {
                                // Each terminal association takes 3 bytes, so idx = 4 reads bytes
                                // 12 to 14.
                                _ram.Ricevitore_viaradio[quale].associazioni_terminali[idx].Terminale1 = buf_terminali[idx * 3];
                                pb1.Value++;
                                _ram.Ricevitore_viaradio[quale].associazioni_terminali[idx].Terminale2 = buf_terminali[idx * 3 + 1];
                                pb1.Value++;
                                _ram.Ricevitore_viaradio[quale].associazioni_terminali[idx].Terminale3 = buf_terminali[idx * 3 + 2];
                                pb1.Value++;
                            }
                            System.Threading.Thread.Sleep(1000);

                            //  DATI EXTRA
                            errore = read_d_d_rec(buf_extra, mappaRam.MAX_NUM_PRG_EXTRA_RICEVITORE_BS100, mappaRam.prg_extra_ricevitore_BS100, mappaRam.MAX_NUM_PRG_EXTRA_RICEVITORE_BS100, 1, quale, PortaSeriale);
                            if (errore == 0)
                            {
                                // Only the first seven bytes of the extra block are copied into
                                // ric_dati_extra.
                                _ram.Ricevitore_viaradio[quale].ric_dati_extra.data1 = buf_extra[0];
                                pb1.Value++;
                                _ram.Ricevitore_viaradio[quale].ric_dati_extra.data2 = buf_extra[1];
                                pb1.Value++;
                                _ram.Ricevitore_viaradio[quale].ric_dati_extra.data3 = buf_extra[2];
                                pb1.Value++;
                                _ram.Ricevitore_viaradio[quale].ric_dati_extra.data4 = buf_extra[3];
                                pb1.Value++;
                                _ram.Ricevitore_viaradio[quale].ric_dati_extra.data5 = buf_extra[4];
                                pb1.Value++;
                                _ram.Ricevitore_viaradio[quale].ric_dati_extra.data6 = buf_extra[5];
                                pb1.Value++;
                                _ram.Ricevitore_viaradio[quale].ric_dati_extra.data7 = buf_extra[6];                                
                                pb1.Value++;

                                // The bar is hidden on every exit: on success, in each failure
                                // branch and in the catch.
                                pb1.Visible = false;
                                // This success path is the only place that sets dati to true.
                                _ram.Ricevitore_viaradio[quale].dati = true;
                                return true;

                  
                            }
                            else
                            {
                                MessaggioErrore("{0x0107}", errore);
                                pb1.Visible = false;
                                return false;
                            }
         
                        }
                        else
                        {
                            MessaggioErrore("{0x0108}", errore);
                            pb1.Visible = false;
                            return false;
                        }
                        

                  
                    }
                    else
                    {
                        MessaggioErrore("{0x0109}", errore);
                        pb1.Visible = false;
                        return false;
                    }
                   
                }
                else
                {
                    MessaggioErrore("{0x0110}", errore);
                    pb1.Visible = false;
                    return false;
                }
      
            }
            catch
            {
                // The catch reports an empty code with error value 1, then hides the bar and
                // returns false, leaving dati false.
                MessaggioErrore("", 1);
                pb1.Visible = false;
                return false;
            }
            
        }

        /// <summary>
        /// Turns four ASCII bytes into a firmware label such as " fw:1.23". It returns an empty
        /// string when any byte is 0 or 0xFF.
        /// </summary>
        private string ValutaIndicazioneFirmware(byte Buf1, byte Buf2, byte Buf3, byte Buf4)
        {
            string tosend = "";
            byte[] usebuffer = new byte[4];

            if (Buf1 == 0) return "";
            if (Buf2 == 0) return "";
            if (Buf3 == 0) return "";
            if (Buf4 == 0) return "";

            if (Buf1 == 0xFF) return "";
            if (Buf2 == 0xFF) return "";
            if (Buf3 == 0xFF) return "";
            if (Buf4 == 0xFF) return "";

                usebuffer[0] = Buf1;
                usebuffer[1] = Buf2;
                usebuffer[2] = Buf3;
                usebuffer[3] = Buf4;

                // Example: bytes 0x30, 0x31, 0x32, 0x33 decode to "0123", become "01.23", lose the
                // leading zero as "1.23", and end up as " fw:1.23". With ASCII encoding, any byte
                // above 0x7F becomes '?'.
                tosend = System.Text.Encoding.ASCII.GetString(usebuffer);
                tosend = tosend.Substring(0, 2) + "." + tosend.Substring(2, 2);
                // Only one leading zero is removed, so "00.12" becomes "0.12".
                if (tosend.Substring(0, 1) == "0")
                    tosend = tosend.Substring(1);

                if (tosend != "")
                    tosend = " fw:" + tosend;

            return tosend;
        }
    }

}
