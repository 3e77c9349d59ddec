/*
 * Copies the key, key-serial, user-key and timer settings between the controller's memory and the
 * in-memory image `_ram`. The copies go over the serial port in `PortaSeriale`, through `read_d_d`
 * and `write_d_d`. Each call returns 0 on success, and any other result goes to `MessaggioErrore`.
 * When `quale` is 0xFFFF, the key and timer methods move the whole table in one block; otherwise
 * they move one record at an address computed from `quale`. `LeggiTimer` picks a timer decoder
 * from the first three characters of the connected firmware string, because the timer record
 * layout differs between them. Progress is shown on the `pb1` bar passed in by the caller.
 */
using System;
using System.Text;
using System.Windows.Forms;
using System.ServiceModel;

namespace Centrale7
{
    internal partial class Comm
    {

        #region Funzioni

        /// <summary>
        /// Downloads key settings into `_ram.Chiavi`, either every key (`quale == 0xFFFF`) or only
        /// key `quale`. Each key has an enable bit in the bitmap at `eep_chiavi_abilitate` and a
        /// record of `MAX_NUM_DATI_CHIAVI` bytes at `eep_prg_chiavi`. Bytes 0-1 of the record are
        /// `aree` (low byte first), 2-9 are the four macro type/parameter pairs, 10 is the option
        /// byte and 11 is the timer. It returns false without touching the port if `PortaSeriale`
        /// is 0xFF.
        /// </summary>
        public bool LeggiChiavi20(ref general.Tag_RAM_Globale _ram, int quale, ref System.Windows.Forms.ToolStripProgressBar pb1)
        {
            byte res1 = 0xFF;
            byte res2 = 0xFF;

            if (PortaSeriale == 0xFF) return false;

            // 0xFFFF selects the bulk path; any other value is used directly as an index into
            // `_ram.Chiavi` and as a record offset.
            if (quale == 0xffff)
            {
                byte[] Data = new byte[mappaRam.MAX_NUM_STRUCT_CHIAVI];
                // The bitmap holds one bit per key, rounded up by a whole byte. For example, 20
                // keys give 20/8+1 = 3 bytes.
                byte[] buffer = new byte[general.MAX_NUM_CHIAVI / 8 + 1];

                pb1.Visible = true;
                pb1.Minimum = 0;
                pb1.Maximum = general.MAX_NUM_CHIAVI;
                pb1.Value = 0;

                // The enable bitmap and the full record table are read as two separate blocks;
                // both results are checked together below.
                res2 = this.read_d_d(buffer, general.MAX_NUM_CHIAVI / 8 + 1, mappaRam.eep_chiavi_abilitate, general.MAX_NUM_CHIAVI / 8 + 1, 255, 0, PortaSeriale, 0);
                res1 = this.read_d_d(Data, mappaRam.MAX_NUM_STRUCT_CHIAVI, mappaRam.eep_prg_chiavi, mappaRam.MAX_NUM_STRUCT_CHIAVI, 255, 0, PortaSeriale, 0);
                // `_ram` is changed only when both reads returned 0, so a failed transfer leaves
                // the previous image intact.
                if ((res1 == 0) && (res2 == 0))
                {
                    for (byte j = 0; j < general.MAX_NUM_CHIAVI; j++)
                    {
                        // The key's enabled flag is taken from the bitmap downloaded just above.
                        _ram.Chiavi[j].abilitato = this.VerificaAbilitazioneChiave(buffer, j);
                        // `aree` is rebuilt from two bytes, low byte first. For example, bytes
                        // 0x34 and 0x12 give 0x1234.
                        _ram.Chiavi[j].aree = (UInt16)((UInt16)Data[j * general.MAX_NUM_DATI_CHIAVI] + (Data[(j * general.MAX_NUM_DATI_CHIAVI) + 1] << 8));
                        _ram.Chiavi[j].macro_chiave.tipo = Data[(j * general.MAX_NUM_DATI_CHIAVI) + 2];
                        _ram.Chiavi[j].macro_chiave.parametro = Data[(j * general.MAX_NUM_DATI_CHIAVI) + 3];
                        _ram.Chiavi[j].macro_chiave1.tipo = Data[(j * general.MAX_NUM_DATI_CHIAVI) + 4];
                        _ram.Chiavi[j].macro_chiave1.parametro = Data[(j * general.MAX_NUM_DATI_CHIAVI) + 5];
                        _ram.Chiavi[j].macro_chiave2.tipo = Data[(j * general.MAX_NUM_DATI_CHIAVI) + 6];
                        _ram.Chiavi[j].macro_chiave2.parametro = Data[(j * general.MAX_NUM_DATI_CHIAVI) + 7];
                        _ram.Chiavi[j].macro_chiave3.tipo = Data[(j * general.MAX_NUM_DATI_CHIAVI) + 8];
                        _ram.Chiavi[j].macro_chiave3.parametro = Data[(j * general.MAX_NUM_DATI_CHIAVI) + 9];
                        _ram.Chiavi[j].opzioni.byte_opzioni = Data[(j * general.MAX_NUM_DATI_CHIAVI) + 10];
                        _ram.Chiavi[j].timer = Data[(j * general.MAX_NUM_DATI_CHIAVI) + 11];
                        // The bar's maximum is `MAX_NUM_CHIAVI`, so one step per decoded key fills
                        // it exactly.
                        pb1.Value = pb1.Value + 1;
                    }
                }
                else
                {
                    // Only `res1` is passed to the error message.
                    MessaggioErrore("{0x0170}", res1, 0);
                    pb1.Visible = false;
                    return false;
                }
                pb1.Visible = false;
            }
            else
            {
                // Single-key path: one record and the one bitmap byte that holds this key's bit.
                byte[] Data = new byte[general.MAX_NUM_DATI_CHIAVI];
                byte[] buffer = new byte[1];

                pb1.Visible = true;
                pb1.Minimum = 0;
                pb1.Maximum = 2;
                pb1.Value = 0;

                // Key `quale` lives in bitmap byte `quale/8`, bit `quale%8`. For example, key 13
                // is byte 1, bit 5.
                res2 = this.read_d_d(buffer, 1, mappaRam.eep_chiavi_abilitate + (quale / 8), 1, 255, 0, PortaSeriale, 0);
                // The record for key `quale` starts `quale * MAX_NUM_DATI_CHIAVI` bytes past
                // `eep_prg_chiavi`, the same stride the bulk path uses.
                res1 = this.read_d_d(Data, general.MAX_NUM_DATI_CHIAVI, mappaRam.eep_prg_chiavi + (quale * general.MAX_NUM_DATI_CHIAVI), general.MAX_NUM_DATI_CHIAVI, 255, 0, PortaSeriale, 0);
                pb1.Value = 1;
                if ((res1 == 0) && (res2 == 0))
                {
                    // The bit index is `quale%8` within the single byte read, because the read
                    // already started at byte `quale/8`.
                    _ram.Chiavi[quale].abilitato = myLib.general.IsBitSet(buffer[0], Convert.ToByte(quale % 8));
                    _ram.Chiavi[quale].aree = (UInt16)((UInt16)Data[0] + (Data[1] << 8));
                    _ram.Chiavi[quale].macro_chiave.tipo = Data[2];
                    _ram.Chiavi[quale].macro_chiave.parametro = Data[3];
                    _ram.Chiavi[quale].macro_chiave1.tipo = Data[4];
                    _ram.Chiavi[quale].macro_chiave1.parametro = Data[5];
                    _ram.Chiavi[quale].macro_chiave2.tipo = Data[6];
                    _ram.Chiavi[quale].macro_chiave2.parametro = Data[7];
                    _ram.Chiavi[quale].macro_chiave3.tipo = Data[8];
                    _ram.Chiavi[quale].macro_chiave3.parametro = Data[9];
                    _ram.Chiavi[quale].opzioni.byte_opzioni = Data[10];
                    _ram.Chiavi[quale].timer = Data[11];
                    pb1.Value = 2;
                }
                else
                {
                    MessaggioErrore("{0x0171}", res1, 0);
                    pb1.Visible = false;
                    return false;
                }
                pb1.Visible = false;
            }

            return true;

        }

        /// <summary>
        /// Uploads key records from `_ram.Chiavi`, either the whole table (`quale == 0xFFFF`) or
        /// the record of key `quale`. It uses the same byte layout `LeggiChiavi20` decodes. Before
        /// writing, it reads the records currently stored on the controller and keeps their bit 7
        /// of the option byte, so that bit is not taken from `_ram` when that read succeeds.
        /// </summary>
        public bool ScriviChiavi20(ref general.Tag_RAM_Globale _ram, int quale, ref System.Windows.Forms.ToolStripProgressBar pb1)
        {
            byte res1 = 0xFF;
            byte res2 = 0xFF;
            byte res3 = 0xFF;
            byte res4 = 0xFF;

            if (PortaSeriale == 0xFF) return false;

            if (quale == 0xffff)
            {
                byte[] Data = new byte[mappaRam.MAX_NUM_STRUCT_CHIAVI];
                byte[] buffer = new byte[general.MAX_NUM_CHIAVI / 8 + 1];
                byte[] tmpBuffer = new byte[mappaRam.MAX_NUM_STRUCT_CHIAVI];


                pb1.Visible = true;
                pb1.Minimum = 0;
                pb1.Maximum = 2;
                pb1.Value = 0;

                // Packs every key into the table image at stride `MAX_NUM_DATI_CHIAVI`, the exact
                // inverse of the decoding in `LeggiChiavi20`.
                for (byte j = 0; j < general.MAX_NUM_CHIAVI; j++)
                {
                    // `aree` is split low byte first. For example, 0x1234 is stored as 0x34 then
                    // 0x12.
                    Data[j * general.MAX_NUM_DATI_CHIAVI] = (byte)(_ram.Chiavi[j].aree & 0x00FF);
                    Data[(j * general.MAX_NUM_DATI_CHIAVI) + 1] = (byte)((_ram.Chiavi[j].aree & 0xFF00) >> 8);
                    Data[(j * general.MAX_NUM_DATI_CHIAVI) + 2] = _ram.Chiavi[j].macro_chiave.tipo;
                    Data[(j * general.MAX_NUM_DATI_CHIAVI) + 3] = _ram.Chiavi[j].macro_chiave.parametro;
                    Data[(j * general.MAX_NUM_DATI_CHIAVI) + 4] = _ram.Chiavi[j].macro_chiave1.tipo;
                    Data[(j * general.MAX_NUM_DATI_CHIAVI) + 5] = _ram.Chiavi[j].macro_chiave1.parametro;
                    Data[(j * general.MAX_NUM_DATI_CHIAVI) + 6] = _ram.Chiavi[j].macro_chiave2.tipo;
                    Data[(j * general.MAX_NUM_DATI_CHIAVI) + 7] = _ram.Chiavi[j].macro_chiave2.parametro;
                    Data[(j * general.MAX_NUM_DATI_CHIAVI) + 8] = _ram.Chiavi[j].macro_chiave3.tipo;
                    Data[(j * general.MAX_NUM_DATI_CHIAVI) + 9] = _ram.Chiavi[j].macro_chiave3.parametro;
                    Data[(j * general.MAX_NUM_DATI_CHIAVI) + 10] = _ram.Chiavi[j].opzioni.byte_opzioni;
                    Data[(j * general.MAX_NUM_DATI_CHIAVI) + 11] = _ram.Chiavi[j].timer;
                    // Each key's enabled flag is set at bit `j%8` of byte `j/8`, matching the
                    // layout decoded on read.
                    buffer[j / 8] = myLib.general.SetBit(buffer[j / 8], Convert.ToByte(j % 8), _ram.Chiavi[j].abilitato);
                }
                pb1.Value = 1;
                // Reads the stored table into `tmpBuffer` only to recover bits that must keep the
                // controller's values.
                res4 = this.read_d_d(tmpBuffer, mappaRam.MAX_NUM_STRUCT_CHIAVI, mappaRam.eep_prg_chiavi, mappaRam.MAX_NUM_STRUCT_CHIAVI, 255, 0, PortaSeriale, 0);
                // If this read fails, the option bytes are written exactly as packed from `_ram`,
                // including their bit 7.
                if (res4 == 0)
                {
                    for (byte j = 0; j < general.MAX_NUM_CHIAVI; j++)
                    {
                        // Copies bit 7 of each stored option byte (offset 10) over the same bit
                        // packed from `_ram`. The other seven bits still come from `_ram`.
                        Data[(j * general.MAX_NUM_DATI_CHIAVI) + 10] = myLib.general.SetBit(Data[(j * general.MAX_NUM_DATI_CHIAVI) + 10], 7, myLib.general.IsBitSet(tmpBuffer[(j * general.MAX_NUM_DATI_CHIAVI) + 10], 7));
                    }
                }
                // The whole table is written in one block at `eep_prg_chiavi`; success is judged
                // on this write alone.
                res1 = this.write_d_d(Data, mappaRam.MAX_NUM_STRUCT_CHIAVI, mappaRam.eep_prg_chiavi, mappaRam.MAX_NUM_STRUCT_CHIAVI, 255, 0, PortaSeriale, 0);
                res2 = 0;
                pb1.Value = 2;
                pb1.Visible = false;
                if ((res1 == 0) && (res2 == 0))
                {
                    return true;
                }
                else
                {
                    MessaggioErrore("{0x0172}", res1, 1);
                    return false;
                }
            }
            else
            {
                // Single-key path: builds one record, then adjusts it against the controller's
                // current copy before writing it back at the key's offset.
                byte[] Data = new byte[general.MAX_NUM_DATI_CHIAVI];
                byte[] buffer = new byte[1];
                byte[] tmpBuffer = new byte[general.MAX_NUM_DATI_CHIAVI];
                pb1.Visible = true;
                pb1.Minimum = 0;
                pb1.Maximum = 2;
                pb1.Value = 0;

                Data[0] = (byte)(_ram.Chiavi[quale].aree & 0x00FF);
                Data[1] = (byte)((_ram.Chiavi[quale].aree & 0xFF00) >> 8);
                Data[2] = _ram.Chiavi[quale].macro_chiave.tipo;
                Data[3] = _ram.Chiavi[quale].macro_chiave.parametro;
                Data[4] = _ram.Chiavi[quale].macro_chiave1.tipo;
                Data[5] = _ram.Chiavi[quale].macro_chiave1.parametro;
                Data[6] = _ram.Chiavi[quale].macro_chiave2.tipo;
                Data[7] = _ram.Chiavi[quale].macro_chiave2.parametro;
                Data[8] = _ram.Chiavi[quale].macro_chiave3.tipo;
                Data[9] = _ram.Chiavi[quale].macro_chiave3.parametro;
                Data[10] = _ram.Chiavi[quale].opzioni.byte_opzioni;
                Data[11] = _ram.Chiavi[quale].timer;

                // Read-modify of the bitmap byte holding key `quale`, so only bit `quale%8`
                // changes and the other seven keys' bits are kept.
                res3 = this.read_d_d(buffer, 1, mappaRam.eep_chiavi_abilitate + (quale / 8), 1, 255, 0, PortaSeriale, 0);
                if (res3 == 0) buffer[0] = myLib.general.SetBit(buffer[0], Convert.ToByte(quale % 8), _ram.Chiavi[quale].abilitato);

                res4 = this.read_d_d(tmpBuffer, general.MAX_NUM_DATI_CHIAVI, mappaRam.eep_prg_chiavi + (quale * general.MAX_NUM_DATI_CHIAVI), general.MAX_NUM_DATI_CHIAVI, 255, 0, PortaSeriale, 0);
                // Same bit-7 rule as the bulk path, applied to this key's option byte only.
                if (res4 == 0) Data[10] = myLib.general.SetBit(Data[10], 7, myLib.general.IsBitSet(tmpBuffer[10], 7));
                pb1.Value = 1;
                // Writes the record at `eep_prg_chiavi + quale * MAX_NUM_DATI_CHIAVI`, the address
                // `LeggiChiavi20` reads for the same key.
                res1 = this.write_d_d(Data, general.MAX_NUM_DATI_CHIAVI, mappaRam.eep_prg_chiavi + (quale * general.MAX_NUM_DATI_CHIAVI), general.MAX_NUM_DATI_CHIAVI, 255, 0, PortaSeriale, 0);
                res2 = 0;
                pb1.Value = 2;
                pb1.Visible = false;
                if ((res1 == 0) && (res2 == 0))
                {
                    return true;
                }
                else
                {
                    MessaggioErrore("{0x0173}", res1, 1);
                    return false;
                }
            }

        }

        /// <summary>
        /// Writes the whole `_ram.User_Key_Enable` array to `eep_chiavi_abilitate`, the same area
        /// whose bits `LeggiChiavi20` decodes as key enable flags. It returns false without a
        /// transfer when `PortaSeriale` is 0xFF, and false after an error message when the write
        /// fails.
        /// </summary>
        public bool ScriviUserKeyEnabled(ref general.Tag_RAM_Globale _ram)
        {
            byte res1 = 0xFF;
            byte[] tmpdata = new byte[_ram.User_Key_Enable.Length];

            System.Text.ASCIIEncoding dataconvert = new System.Text.ASCIIEncoding();


            if (PortaSeriale == 0xFF) return false;
            // The array is copied element by element into a separate buffer, which is then passed
            // to `write_d_d`.
            for (int i = 0; i < _ram.User_Key_Enable.Length; i++) tmpdata[i] = _ram.User_Key_Enable[i];
            // The buffer length and the transfer length are both the array length, so the whole
            // enable area is rewritten in one call.
            res1 = write_d_d(tmpdata, _ram.User_Key_Enable.Length, mappaRam.eep_chiavi_abilitate, _ram.User_Key_Enable.Length, 255, 0, PortaSeriale, 0);
            if (res1 == 0)
            {
                return true;
            }
            else
            {
                if (res1 != 0) this.MessaggioErrore("{0x0235}", res1, 0);
                return false;
            }

        }

        /// <summary>
        /// Downloads the enable area at `eep_chiavi_abilitate` into `_ram.User_Key_Enable`, sized
        /// by the existing array length. This is the counterpart of `ScriviUserKeyEnabled`.
        /// </summary>
        public bool LeggiUserKeyEnabled(ref general.Tag_RAM_Globale _ram)
        {

            byte res1 = 0xFF;

            if (PortaSeriale == 0xFF) return false;

            byte[] buffer = new byte[_ram.User_Key_Enable.Length];
            res1 = read_d_d(buffer, _ram.User_Key_Enable.Length, mappaRam.eep_chiavi_abilitate, _ram.User_Key_Enable.Length, 255, 0, PortaSeriale, 0);
            // The array is updated only when the read returned 0; on failure it keeps its previous
            // contents.
            if (res1 == 0)
            {
                for (byte j = 0; j < _ram.User_Key_Enable.Length; j++) _ram.User_Key_Enable[j] = buffer[j];
            }
            else
            {
                MessaggioErrore("{0x0177}", res1, 0);
                return false;
            }

            return true;

        }

        /// <summary>
        /// Downloads the area at `eep_chiavi_programmate` into `_ram.User_Key_Acquisite`, using the
        /// same pattern as `LeggiUserKeyEnabled`. The array's current length sets how many bytes
        /// are read, and the array is left unchanged if the read fails.
        /// </summary>
        public bool LeggiUserKeyAcquisite(ref general.Tag_RAM_Globale _ram)
        {

            byte res1 = 0xFF;

            if (PortaSeriale == 0xFF) return false;

            byte[] buffer = new byte[_ram.User_Key_Acquisite.Length];
            res1 = read_d_d(buffer, _ram.User_Key_Acquisite.Length, mappaRam.eep_chiavi_programmate, _ram.User_Key_Acquisite.Length, 255, 0, PortaSeriale, 0);
            if (res1 == 0)
            {
                for (byte j = 0; j < _ram.User_Key_Acquisite.Length; j++) _ram.User_Key_Acquisite[j] = buffer[j];
            }
            else
            {
                MessaggioErrore("{0x0177}", res1, 0);
                return false;
            }

            return true;
        }

        /// <summary>
        /// Packs the four serial bytes of every key into one buffer and writes it to
        /// `eep_chiavi_serial`. The method takes `_ram` by value, because it only reads from it.
        /// </summary>
        public bool ScriviKeyserial(int quale, general.Tag_RAM_Globale _ram)
        {

            byte res1 = 0xFF;
            byte[] buffer = new byte[mappaRam.MAX_NUM_CHIAVI_SERIAL];


            if (quale == 0xffff)
            {
                // Each key uses 4 consecutive bytes, `data0` to `data3`. For example, key 2
                // occupies bytes 8 to 11.
                for (byte i = 0; i < general.MAX_NUM_CHIAVI; i++)
                {
                    buffer[i * 4] = _ram.keyserial[i].data0;
                    buffer[1 + i * 4] = _ram.keyserial[i].data1;
                    buffer[2 + i * 4] = _ram.keyserial[i].data2;
                    buffer[3 + i * 4] = _ram.keyserial[i].data3;
                }

                // The table is written in one block of `MAX_NUM_CHIAVI_SERIAL` bytes; the buffer
                // must be at least `MAX_NUM_CHIAVI * 4` bytes for the loop above.
                res1 = this.write_d_d(buffer, mappaRam.MAX_NUM_CHIAVI_SERIAL, mappaRam.eep_chiavi_serial, mappaRam.MAX_NUM_CHIAVI_SERIAL, 255, 0, PortaSeriale, 0);
                if (res1 == 0)
                {
                    return true;
                }
                else
                {
                    MessaggioErrore("{0x0174}", res1, 1);
                    return false;
                }
            }
            return true;
        }

        /// <summary>
        /// Downloads the key-serial table at `eep_chiavi_serial` into `_ram.keyserial`, using the
        /// 4-bytes-per-key layout that `ScriviKeyserial` writes. It returns false when
        /// `PortaSeriale` is 0xFF or the read fails.
        /// </summary>
        public bool LeggiKeySerial(ref general.Tag_RAM_Globale _ram, int quale, ref System.Windows.Forms.ToolStripProgressBar pb1)
        {

            byte res1 = 0xFF;
            byte res2 = 0xFF;


            if (PortaSeriale == 0xFF) return false;

            if (quale == 0xffff)
            {
                byte[] Data = new byte[mappaRam.MAX_NUM_CHIAVI_SERIAL];

                pb1.Visible = true;
                pb1.Minimum = 0;
                pb1.Maximum = mappaRam.MAX_NUM_CHIAVI_SERIAL;
                pb1.Value = 0;

                // The whole serial table is read in one block; `_ram.keyserial` is touched only
                // after a result of 0.
                res1 = read_d_d(Data, mappaRam.MAX_NUM_CHIAVI_SERIAL, mappaRam.eep_chiavi_serial, mappaRam.MAX_NUM_CHIAVI_SERIAL, 255, 0, PortaSeriale, 0);

                if (res1 == 0)
                {
                    // Key `j` is decoded from bytes `j*4` to `j*4+3`, mirroring the packing in
                    // `ScriviKeyserial`.
                    for (byte j = 0; j < general.MAX_NUM_CHIAVI; j++)
                    {
                        _ram.keyserial[j].data0 = Data[j * 4];
                        _ram.keyserial[j].data1 = Data[(j * 4) + 1];
                        _ram.keyserial[j].data2 = Data[(j * 4) + 2];
                        _ram.keyserial[j].data3 = Data[(j * 4) + 3];
                        pb1.Value = pb1.Value + 1;
                    }
                }
                else
                {
                    MessaggioErrore("{0x0175}", res1, 0);
                    pb1.Visible = false;
                    return false;
                }
                pb1.Visible = false;
            }
            return true;

        }

        /// <summary>
        /// Si occupa di chiamare la funzione per leggere i dati dei timers corretta in base alla versione della centrale attualmente connessa
        /// </summary>
        /// <param name="_ram">Oggetto di tipo Tag_RAM_Globale in cui verrano salvati i dati scaricati dalla centrale</param>
        /// <param name="quale">Se 0xFFFF scarica i dati di tutti i timers, altrimenti solo quelli del timer indicato</param>
        /// <param name="pb1">Barra progressiva da visualizzare</param>
        /// <returns>Esito del download (true = download riuscito, false = errore nel download)</returns>
        public bool LeggiTimer(ref general.Tag_RAM_Globale _ram, int quale, ref System.Windows.Forms.ToolStripProgressBar pb1)
        {
            bool res = false;

            // Dispatches on the first three characters of `_cliente.Firmware`. For example,
            // "5.1.2" gives "5.1" and uses `LeggiTimer_500`.
            switch (_cliente.Firmware.Substring(0, 3))
            {
                case "1.0":
                case "2.0":
                case "2.1":
                case "3.0":
                case "4.0":
                    {
                        res = LeggiTimer_100_400(ref _ram, quale, ref pb1);
                        break;
                    }
                case "5.0":
                case "5.1":
                    {
                        res = LeggiTimer_500(ref _ram, quale, ref pb1);
                        break;
                    }
                case "6.0":
                    {
                        res = LeggiTimer_600(ref _ram, quale, ref pb1);
                        break;
                    }
                // Any prefix not listed falls back to the `LeggiTimer_100_400` layout.
                default:
                    {
                        res = LeggiTimer_100_400(ref _ram, quale, ref pb1);
                        break;
                    }
            }

            return res;
        }

        /// <summary>
        /// Decodes timers where each weekday takes 4 bytes (`h_on`, `min_on`, `h_off`, `min_off`),
        /// followed by each exception's 8 bytes (start month/day, stop month/day, then on/off hour
        /// and minute). Timer `i` starts at `i * MAX_NUM_DATI_TIMERS` in the table at
        /// `eep_prg_timers`. As with the key methods, `quale == 0xFFFF` reads all timers and any
        /// other value reads one timer.
        /// </summary>
        public bool LeggiTimer_100_400(ref general.Tag_RAM_Globale _ram, int quale, ref System.Windows.Forms.ToolStripProgressBar pb1)
        {

            byte res = 0xFF;
            // `pt` is the byte position within the current timer's record, advanced once per field
            // decoded.
            int pt = 0;

            if (PortaSeriale == 0xFF) return false;

            if (quale == 0xffff)
            {
                byte[] Data = new byte[mappaRam.MAX_NUM_STRUCT_TIMERS];

                pb1.Visible = true;
                pb1.Minimum = 0;
                pb1.Maximum = general.MAX_NUM_TIMERS;
                pb1.Value = 0;


                // The whole timer table is read in one block; `_ram.Timers` is changed only when
                // the result is 0.
                res = read_d_d(Data, mappaRam.MAX_NUM_STRUCT_TIMERS, mappaRam.eep_prg_timers, mappaRam.MAX_NUM_STRUCT_TIMERS, 255, 0, PortaSeriale, 0);
                if (res == 0)
                {
                    for (byte i = 0; i < general.MAX_NUM_TIMERS; i++)
                    {
                        // `pt` restarts at 0 for each timer because the timer's base offset is
                        // added separately as `i * MAX_NUM_DATI_TIMERS`.
                        pt = 0;
                        // Weekday `j` occupies record bytes `4j` to `4j+3`. For example, weekday 2
                        // is bytes 8 to 11.
                        for (byte j = 0; j < general.MAX_NUM_DAYSOFWEEK; j++)
                        {
                            _ram.Timers[i].week_days[j].h_on = Data[(i * general.MAX_NUM_DATI_TIMERS) + pt];
                            pt++;
                            _ram.Timers[i].week_days[j].min_on = Data[(i * general.MAX_NUM_DATI_TIMERS) + pt];
                            pt++;
                            _ram.Timers[i].week_days[j].h_off = Data[(i * general.MAX_NUM_DATI_TIMERS) + pt];
                            pt++;
                            _ram.Timers[i].week_days[j].min_off = Data[(i * general.MAX_NUM_DATI_TIMERS) + pt];
                            pt++;
                        }
                        // Exceptions follow right after the weekdays, 8 bytes each, so exception
                        // `j` starts at `4 * MAX_NUM_DAYSOFWEEK + 8j`.
                        for (byte j = 0; j < general.MAX_NUM_EXCEPTIONS; j++)
                        {
                            _ram.Timers[i].exceptions[j].mese_start = Data[(i * general.MAX_NUM_DATI_TIMERS) + pt];
                            pt++;
                            _ram.Timers[i].exceptions[j].giorno_start = Data[(i * general.MAX_NUM_DATI_TIMERS) + pt];
                            pt++;
                            _ram.Timers[i].exceptions[j].mese_stop = Data[(i * general.MAX_NUM_DATI_TIMERS) + pt];
                            pt++;
                            _ram.Timers[i].exceptions[j].giorno_stop = Data[(i * general.MAX_NUM_DATI_TIMERS) + pt];
                            pt++;
                            _ram.Timers[i].exceptions[j].giorno.h_on = Data[(i * general.MAX_NUM_DATI_TIMERS) + pt];
                            pt++;
                            _ram.Timers[i].exceptions[j].giorno.min_on = Data[(i * general.MAX_NUM_DATI_TIMERS) + pt];
                            pt++;
                            _ram.Timers[i].exceptions[j].giorno.h_off = Data[(i * general.MAX_NUM_DATI_TIMERS) + pt];
                            pt++;
                            _ram.Timers[i].exceptions[j].giorno.min_off = Data[(i * general.MAX_NUM_DATI_TIMERS) + pt];
                            pt++;

                        }
                        // One step per timer, matching the bar's maximum of `MAX_NUM_TIMERS`.
                        pb1.Value = pb1.Value + 1;
                    }

                }
                else
                {
                    MessaggioErrore("{0x0176}", res, 0);
                    pb1.Visible = false;
                    return false;
                }
                pb1.Visible = false;
            }
            else
            {
                // Single-timer path: a record of `MAX_NUM_DATI_TIMERS` bytes is read from the
                // timer's own offset and decoded from position 0.
                byte[] Data = new byte[general.MAX_NUM_DATI_TIMERS];


                pb1.Visible = true;
                pb1.Minimum = 0;
                pb1.Maximum = 2;
                pb1.Value = 0;
                // Timer `quale` starts `quale * MAX_NUM_DATI_TIMERS` bytes past `eep_prg_timers`,
                // the same stride the bulk decoder uses.
                res = read_d_d(Data, general.MAX_NUM_DATI_TIMERS, mappaRam.eep_prg_timers + (quale * general.MAX_NUM_DATI_TIMERS), general.MAX_NUM_DATI_TIMERS, 255, 0, PortaSeriale, 0);
                pb1.Value = 1;
                if (res == 0)
                {
                    pt = 0;
                    for (byte j = 0; j < general.MAX_NUM_DAYSOFWEEK; j++)
                    {
                        _ram.Timers[quale].week_days[j].h_on = Data[pt];
                        pt++;
                        _ram.Timers[quale].week_days[j].min_on = Data[pt];
                        pt++;
                        _ram.Timers[quale].week_days[j].h_off = Data[pt];
                        pt++;
                        _ram.Timers[quale].week_days[j].min_off = Data[pt];
                        pt++;
                    }
                    for (byte j = 0; j < general.MAX_NUM_EXCEPTIONS; j++)
                    {
                        _ram.Timers[quale].exceptions[j].mese_start = Data[pt];
                        pt++;
                        _ram.Timers[quale].exceptions[j].giorno_start = Data[pt];
                        pt++;
                        _ram.Timers[quale].exceptions[j].mese_stop = Data[pt];
                        pt++;
                        _ram.Timers[quale].exceptions[j].giorno_stop = Data[pt];
                        pt++;
                        _ram.Timers[quale].exceptions[j].giorno.h_on = Data[pt];
                        pt++;
                        _ram.Timers[quale].exceptions[j].giorno.min_on = Data[pt];
                        pt++;
                        _ram.Timers[quale].exceptions[j].giorno.h_off = Data[pt];
                        pt++;
                        _ram.Timers[quale].exceptions[j].giorno.min_off = Data[pt];
                        pt++;

                    }

                    pb1.Value = 2;
                }
                else
                {
                    MessaggioErrore("{0x0177}", res, 0);
                    pb1.Visible = false;
                    return false;
                }

                pb1.Visible = false;


            }

            return true;

        }

        /// <summary>
        /// Same flow as `LeggiTimer_100_400`, but each weekday takes 8 bytes and carries a second
        /// on/off pair. The four hour bytes (`h_on`, `h_on2`, `h_off`, `h_off2`) come first, then
        /// the four minute bytes in the same order. The exception layout is unchanged, but it
        /// starts at `8 * MAX_NUM_DAYSOFWEEK`.
        /// </summary>
        public bool LeggiTimer_500(ref general.Tag_RAM_Globale _ram, int quale, ref System.Windows.Forms.ToolStripProgressBar pb1)
        {

            byte res = 0xFF;
            int pt = 0;

            if (PortaSeriale == 0xFF) return false;

            if (quale == 0xffff)
            {
                byte[] Data = new byte[mappaRam.MAX_NUM_STRUCT_TIMERS];

                pb1.Visible = true;
                pb1.Minimum = 0;
                pb1.Maximum = general.MAX_NUM_TIMERS;
                pb1.Value = 0;


                res = read_d_d(Data, mappaRam.MAX_NUM_STRUCT_TIMERS, mappaRam.eep_prg_timers, mappaRam.MAX_NUM_STRUCT_TIMERS, 255, 0, PortaSeriale, 0);
                if (res == 0)
                {
                    for (byte i = 0; i < general.MAX_NUM_TIMERS; i++)
                    {
                        pt = 0;
                        // Weekday `j` occupies record bytes `8j` to `8j+7`, hours before minutes.
                        // For example, weekday 2 starts at byte 16, with `min_on` at byte 20.
                        for (byte j = 0; j < general.MAX_NUM_DAYSOFWEEK; j++)
                        {
                            _ram.Timers[i].week_days[j].h_on = Data[(i * general.MAX_NUM_DATI_TIMERS) + pt];
                            pt++;
                            _ram.Timers[i].week_days[j].h_on2 = Data[(i * general.MAX_NUM_DATI_TIMERS) + pt];
                            pt++;
                            _ram.Timers[i].week_days[j].h_off = Data[(i * general.MAX_NUM_DATI_TIMERS) + pt];
                            pt++;
                            _ram.Timers[i].week_days[j].h_off2 = Data[(i * general.MAX_NUM_DATI_TIMERS) + pt];
                            pt++;
                            _ram.Timers[i].week_days[j].min_on = Data[(i * general.MAX_NUM_DATI_TIMERS) + pt];
                            pt++;
                            _ram.Timers[i].week_days[j].min_on2 = Data[(i * general.MAX_NUM_DATI_TIMERS) + pt];
                            pt++;
                            _ram.Timers[i].week_days[j].min_off = Data[(i * general.MAX_NUM_DATI_TIMERS) + pt];
                            pt++;
                            _ram.Timers[i].week_days[j].min_off2 = Data[(i * general.MAX_NUM_DATI_TIMERS) + pt];
                            pt++;
                        }
                        // Exceptions start after all the 8-byte weekdays, with the same 8 fields
                        // in the same order as the older layout.
                        for (byte j = 0; j < general.MAX_NUM_EXCEPTIONS; j++)
                        {
                            _ram.Timers[i].exceptions[j].mese_start = Data[(i * general.MAX_NUM_DATI_TIMERS) + pt];
                            pt++;
                            _ram.Timers[i].exceptions[j].giorno_start = Data[(i * general.MAX_NUM_DATI_TIMERS) + pt];
                            pt++;
                            _ram.Timers[i].exceptions[j].mese_stop = Data[(i * general.MAX_NUM_DATI_TIMERS) + pt];
                            pt++;
                            _ram.Timers[i].exceptions[j].giorno_stop = Data[(i * general.MAX_NUM_DATI_TIMERS) + pt];
                            pt++;
                            _ram.Timers[i].exceptions[j].giorno.h_on = Data[(i * general.MAX_NUM_DATI_TIMERS) + pt];
                            pt++;
                            _ram.Timers[i].exceptions[j].giorno.min_on = Data[(i * general.MAX_NUM_DATI_TIMERS) + pt];
                            pt++;
                            _ram.Timers[i].exceptions[j].giorno.h_off = Data[(i * general.MAX_NUM_DATI_TIMERS) + pt];
                            pt++;
                            _ram.Timers[i].exceptions[j].giorno.min_off = Data[(i * general.MAX_NUM_DATI_TIMERS) + pt];
                            pt++;
                        }
                        pb1.Value = pb1.Value + 1;
                    }

                }
                else
                {
                    MessaggioErrore("{0x0176}", res, 0);
                    pb1.Visible = false;
                    return false;
                }
                pb1.Visible = false;
            }
            else
            {
                byte[] Data = new byte[general.MAX_NUM_DATI_TIMERS];


                pb1.Visible = true;
                pb1.Minimum = 0;
                pb1.Maximum = 2;
                pb1.Value = 0;
                // One timer's record is read from `eep_prg_timers + quale * MAX_NUM_DATI_TIMERS`;
                // `_ram.Timers[quale]` is written only if the read returns 0.
                res = read_d_d(Data, general.MAX_NUM_DATI_TIMERS, mappaRam.eep_prg_timers + (quale * general.MAX_NUM_DATI_TIMERS), general.MAX_NUM_DATI_TIMERS, 255, 0, PortaSeriale, 0);
                pb1.Value = 1;
                if (res == 0)
                {
                    pt = 0;
                    // The decoding order here must match the bulk path above, because both read
                    // the same record layout from position 0.
                    for (byte j = 0; j < general.MAX_NUM_DAYSOFWEEK; j++)
                    {
                        _ram.Timers[quale].week_days[j].h_on = Data[pt];
                        pt++;
                        _ram.Timers[quale].week_days[j].h_on2 = Data[pt];
                        pt++;
                        _ram.Timers[quale].week_days[j].h_off = Data[pt];
                        pt++;
                        _ram.Timers[quale].week_days[j].h_off2 = Data[pt];
                        pt++;

                        _ram.Timers[quale].week_days[j].min_on = Data[pt];
                        pt++;
                        _ram.Timers[quale].week_days[j].min_on2 = Data[pt];
                        pt++;
                        _ram.Timers[quale].week_days[j].min_off = Data[pt];
                        pt++;
                        _ram.Timers[quale].week_days[j].min_off2 = Data[pt];
                        pt++;
                    }
                    for (byte j = 0; j < general.MAX_NUM_EXCEPTIONS; j++)
                    {
                        _ram.Timers[quale].exceptions[j].mese_start = Data[pt];
                        pt++;
                        _ram.Timers[quale].exceptions[j].giorno_start = Data[pt];
                        pt++;
                        _ram.Timers[quale].exceptions[j].mese_stop = Data[pt];
                        pt++;
                        _ram.Timers[quale].exceptions[j].giorno_stop = Data[pt];
                        pt++;
                        _ram.Timers[quale].exceptions[j].giorno.h_on = Data[pt];
                        pt++;
                        _ram.Timers[quale].exceptions[j].giorno.min_on = Data[pt];
                        pt++;
                        _ram.Timers[quale].exceptions[j].giorno.h_off = Data[pt];
                        pt++;
                        _ram.Timers[quale].exceptions[j].giorno.min_off = Data[pt];
                        pt++;

                    }

                    pb1.Value = 2;
                }
                else
                {
                    MessaggioErrore("{0x0177}", res, 0);
                    pb1.Visible = false;
                    return false;
                }

                pb1.Visible = false;


            }

            return true;

        }

        #endregion

    }
}
