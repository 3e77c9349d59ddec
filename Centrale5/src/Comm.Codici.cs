/*
 * Moves user-code records, code options, siren patterns and key settings between the in-memory
 * general.Tag_RAM_Globale image and device memory over the serial port, using read_d_d and
 * write_d_d, which return 0 on success and an error code otherwise. Code records are packed into
 * and unpacked from a fixed byte layout, one record of general.MAX_NUM_DATI_CODICI bytes per code
 * starting at mappaRam.eep_prg_codici. The public LeggiCodici, ScriviCodici, LeggiChiavi and
 * ScriviChiavi pick a layout variant from the first three characters of _cliente.Firmware. Each
 * method that calls read_d_d or write_d_d first checks that PortaSeriale is not
 * PORTA_SERIALE_NULLA, and on a failed transfer reports through MessaggioErrore before returning
 * false. Option bit 18 of _ram.Centrale.Opzioni is mirrored to bit 2 of the third byte at
 * mappaRam.eep_options by read-modify-write.
 */
using System;
using System.Text;
using myLib;
using System.Windows.Forms;
using Infragistics.Win.UltraWinEditors;



namespace Centrale5
{
    //*********************
    //** CODICI **********
    //*********************

    partial class Comm
    {
        /// <summary>
        /// Copies the code-option flag from bit 18 of _ram.Centrale.Opzioni into bit 2 of the third
        /// option byte on the device. The three option bytes are read first and written back whole,
        /// so the other 23 bits keep the values the device already holds; writing a zeroed buffer
        /// instead would clear them. The steps are the same as in ScriviOpzioniCodici, with a
        /// different error code.
        /// </summary>
        public bool ScriviParametriCodici(ref general.Tag_RAM_Globale _ram, ref System.Windows.Forms.ToolStripProgressBar pb1)
        {
            byte e = 0xFF;
            byte[] temp1 = new byte[3];

            // With no port selected the method returns false at once, with no error message and
            // without showing the progress bar.
            if (PortaSeriale == PORTA_SERIALE_NULLA)
                return false;

            pb1.Visible = true;
            pb1.Minimum = 0;
            pb1.Maximum = 2;
            pb1.Value = 0;

            pb1.Value = 1;
            // Reads the three bytes at eep_options; a nonzero result skips the write below and is
            // reported at the end.
            e = read_d_d(ref temp1, 3, mappaRam.eep_options, 3, 0xFF, 0, PortaSeriale, 0);
            if (e == 0)
            {
                // Only bit 2 of byte 2 changes: if Opzioni has bit 18 set and temp1[2] is 0x01, it
                // becomes 0x05; if bit 18 is clear and temp1[2] is 0x05, it becomes 0x01.
                temp1[2] = general.SetBit(temp1[2], 2, general.IsBitSet64(_ram.Centrale.Opzioni, 18));
                e = write_d_d(temp1, 3, mappaRam.eep_options, 3, 0xFF, 0, PortaSeriale, 0);
            }
            pb1.Value = 2;
            pb1.Visible = false;
            // e holds either the read error or the write error, so a failed read and a failed
            // write are reported with the same message code.
            if (e == 0)
            {
                return true;
            }
            else
            {
                MessaggioErrore("{0x0157}", e, 1);
                return false;
            }
        }

        /// <summary>
        /// Reads user-code records in the layout without a tipo_cod_utente byte. quale selects one
        /// record by index, or 0xFFFF selects all general.MAX_NUM_CODICI records in a single
        /// transfer; a single index is used directly into _ram.Codici and so must be below that
        /// array's length. _ram is changed only after the read succeeds, so a failed transfer
        /// leaves every code as it was.
        /// </summary>
        public bool LeggiCodici10_50(ref general.Tag_RAM_Globale _ram, int quale, ref System.Windows.Forms.ToolStripProgressBar pb1)
        {
            byte e = 0xFF;
            int y = 0;

            if (PortaSeriale == PORTA_SERIALE_NULLA)
                return false;

            if (quale == 0xFFFF)
            {
                // The loop below treats this buffer as MAX_NUM_CODICI consecutive records of
                // MAX_NUM_DATI_CODICI bytes each, so MAX_NUM_STRUCT_CODICI must be at least their
                // product.
                byte[] TmpByte = new byte[mappaRam.MAX_NUM_STRUCT_CODICI];

                pb1.Visible = true;
                pb1.Minimum = 0;
                // The bar advances once per decoded record, so it stays at 0 for the whole serial
                // read and only moves during local decoding.
                pb1.Maximum = general.MAX_NUM_CODICI;
                pb1.Value = 0;

                // One read covers the whole code area, starting at eep_prg_codici.
                e = read_d_d(ref TmpByte, mappaRam.MAX_NUM_STRUCT_CODICI, mappaRam.eep_prg_codici, mappaRam.MAX_NUM_STRUCT_CODICI, 0xFF, 0, PortaSeriale, 0);
                if (e == 0)
                {

                    for (byte j = 0; j < general.MAX_NUM_CODICI; j++)
                    {
                        // Record j starts at j * MAX_NUM_DATI_CODICI. The 16-bit aree is
                        // little-endian, low byte first: bytes 0x34 then 0x12 give 0x1234.
                        // menu_abilitati follows the same way at offsets 2 and 3.
                        _ram.Codici[j].aree = (UInt16)(TmpByte[j * general.MAX_NUM_DATI_CODICI] + (TmpByte[j * general.MAX_NUM_DATI_CODICI + 1] << 8));
                        _ram.Codici[j].menu_abilitati = (UInt16)(TmpByte[j * general.MAX_NUM_DATI_CODICI + 2] + (TmpByte[j * general.MAX_NUM_DATI_CODICI + 3] << 8));

                        // From offset 4 the record holds (tipo, parametro) byte pairs: function
                        // key i has tipo at 4 + 2*i and parametro at 5 + 2*i. y is the only thing
                        // placing each field, so the order of these reads is the layout itself and
                        // must stay identical to ScriviCodici10_50.
                        y = 4;

                        for (byte i = 0; i < general.MAX_TASTI_FUNZIONE; i++)
                        {
                            _ram.Codici[j].tasti_funzione[i].tipo = TmpByte[j * general.MAX_NUM_DATI_CODICI + y];
                            y++;
                            _ram.Codici[j].tasti_funzione[i].parametro = TmpByte[j * general.MAX_NUM_DATI_CODICI + y];
                            y++;
                        }

                        // Generic keys start right after the last function key, at offset 4 + 2 *
                        // MAX_TASTI_FUNZIONE, and use the same pair order.
                        for (byte i = 0; i < general.MAX_TASTI_GENERICI; i++)
                        {
                            _ram.Codici[j].tasti_generici[i].tipo = TmpByte[j * general.MAX_NUM_DATI_CODICI + y];
                            y++;
                            _ram.Codici[j].tasti_generici[i].parametro = TmpByte[j * general.MAX_NUM_DATI_CODICI + y];
                            y++;
                        }

                        // opzioni is stored as one raw byte; its bits are not decoded here.
                        _ram.Codici[j].opzioni.byte_opzioni = TmpByte[j * general.MAX_NUM_DATI_CODICI + y];
                        y++;
                        _ram.Codici[j].timer = TmpByte[j * general.MAX_NUM_DATI_CODICI + y];
                        y++;
                        // The out_enable bytes are copied in order, one per output mask, and end
                        // the record in this layout.
                        for (byte i = 0; i < general.MAX_NUM_MASK_USCITE; i++)
                        {
                            _ram.Codici[j].out_enable[i] = TmpByte[j * general.MAX_NUM_DATI_CODICI + y];
                            y++;
                        }
                        pb1.Value = pb1.Value + 1;
                    }
                }
                else
                {
                    // On a failed read the bar is hidden before returning, and no entry of
                    // _ram.Codici has been touched.
                    MessaggioErrore("{0x0158}", e, 0);
                    pb1.Visible = false;
                    return false;

                }
                pb1.Visible = false;
            }
            else
            {
                // Single-record path: only MAX_NUM_DATI_CODICI bytes are read, from eep_prg_codici
                // offset by quale whole records; quale 3 reads from eep_prg_codici + 3 *
                // MAX_NUM_DATI_CODICI.
                byte[] TmpByte = new byte[general.MAX_NUM_DATI_CODICI];

                pb1.Visible = true;
                pb1.Minimum = 0;
                pb1.Maximum = 2;
                pb1.Value = 0;


                e = read_d_d(ref TmpByte, general.MAX_NUM_DATI_CODICI, mappaRam.eep_prg_codici + (general.MAX_NUM_DATI_CODICI * quale), general.MAX_NUM_DATI_CODICI, 0xFF, 0, PortaSeriale, 0);
                pb1.Value = 1;

                if (e == 0)
                {
                    y = 0;
                    // Same little-endian decode as the all-codes path, with offsets relative to
                    // the start of this one record instead of j * MAX_NUM_DATI_CODICI.
                    _ram.Codici[quale].aree = (UInt16)(TmpByte[0] + (TmpByte[1] << 8));
                    _ram.Codici[quale].menu_abilitati = (UInt16)(TmpByte[2] + (TmpByte[3] << 8));

                    y = 4;

                    for (byte i = 0; i < general.MAX_TASTI_FUNZIONE; i++)
                    {
                        _ram.Codici[quale].tasti_funzione[i].tipo = TmpByte[y];
                        y++;
                        _ram.Codici[quale].tasti_funzione[i].parametro = TmpByte[y];
                        y++;
                    }

                    for (byte i = 0; i < general.MAX_TASTI_GENERICI; i++)
                    {
                        _ram.Codici[quale].tasti_generici[i].tipo = TmpByte[y];
                        y++;
                        _ram.Codici[quale].tasti_generici[i].parametro = TmpByte[y];
                        y++;
                    }

                    _ram.Codici[quale].opzioni.byte_opzioni = TmpByte[y];
                    y++;
                    _ram.Codici[quale].timer = TmpByte[y];
                    y++;
                    for (byte i = 0; i < general.MAX_NUM_MASK_USCITE; i++)
                    {
                        _ram.Codici[quale].out_enable[i] = TmpByte[y];
                        y++;
                    }
                    pb1.Value = 2;
                }
                else
                {
                    // The single-record failure uses a different message code from the all-codes
                    // failure, so the two cases can be told apart.
                    MessaggioErrore("{0x0159}", e, 0);
                    pb1.Visible = false;
                    return false;
                }
                pb1.Visible = false;
            }
            return true;
        }
        /// <summary>
        /// Same as LeggiCodici10_50 except that each record also carries tipo_cod_utente, in the
        /// byte right after the last out_enable byte. Buffer and record sizes use the same
        /// constants in both variants, so the two layouts differ only in whether that byte is
        /// decoded.
        /// </summary>
        public bool LeggiCodici51(ref general.Tag_RAM_Globale _ram, int quale, ref System.Windows.Forms.ToolStripProgressBar pb1)
        {
            byte e = 0xFF;
            int y = 0;

            if (PortaSeriale == PORTA_SERIALE_NULLA)
                return false;

            if (quale == 0xFFFF)
            {
                byte[] TmpByte = new byte[mappaRam.MAX_NUM_STRUCT_CODICI];

                pb1.Visible = true;
                pb1.Minimum = 0;
                pb1.Maximum = general.MAX_NUM_CODICI;
                pb1.Value = 0;

                e = read_d_d(ref TmpByte, mappaRam.MAX_NUM_STRUCT_CODICI, mappaRam.eep_prg_codici, mappaRam.MAX_NUM_STRUCT_CODICI, 0xFF, 0, PortaSeriale, 0);
                if (e == 0)
                {

                    for (byte j = 0; j < general.MAX_NUM_CODICI; j++)
                    {
                        _ram.Codici[j].aree = (UInt16)(TmpByte[j * general.MAX_NUM_DATI_CODICI] + (TmpByte[j * general.MAX_NUM_DATI_CODICI + 1] << 8));
                        _ram.Codici[j].menu_abilitati = (UInt16)(TmpByte[j * general.MAX_NUM_DATI_CODICI + 2] + (TmpByte[j * general.MAX_NUM_DATI_CODICI + 3] << 8));

                        y = 4;

                        for (byte i = 0; i < general.MAX_TASTI_FUNZIONE; i++)
                        {
                            _ram.Codici[j].tasti_funzione[i].tipo = TmpByte[j * general.MAX_NUM_DATI_CODICI + y];
                            y++;
                            _ram.Codici[j].tasti_funzione[i].parametro = TmpByte[j * general.MAX_NUM_DATI_CODICI + y];
                            y++;
                        }

                        for (byte i = 0; i < general.MAX_TASTI_GENERICI; i++)
                        {
                            _ram.Codici[j].tasti_generici[i].tipo = TmpByte[j * general.MAX_NUM_DATI_CODICI + y];
                            y++;
                            _ram.Codici[j].tasti_generici[i].parametro = TmpByte[j * general.MAX_NUM_DATI_CODICI + y];
                            y++;
                        }

                        _ram.Codici[j].opzioni.byte_opzioni = TmpByte[j * general.MAX_NUM_DATI_CODICI + y];
                        y++;
                        _ram.Codici[j].timer = TmpByte[j * general.MAX_NUM_DATI_CODICI + y];
                        y++;
                        for (byte i = 0; i < general.MAX_NUM_MASK_USCITE; i++)
                        {
                            _ram.Codici[j].out_enable[i] = TmpByte[j * general.MAX_NUM_DATI_CODICI + y];
                            y++;
                        }
                        // Last field of the record. y is not advanced afterwards, because it is
                        // reset to 4 at the start of the next record.
                        _ram.Codici[j].tipo_cod_utente = TmpByte[j * general.MAX_NUM_DATI_CODICI + y];
                        pb1.Value = pb1.Value + 1;
                    }
                }
                else
                {
                    MessaggioErrore("{0x0158}", e, 0);
                    pb1.Visible = false;
                    return false;

                }
                pb1.Visible = false;
            }
            else
            {
                byte[] TmpByte = new byte[general.MAX_NUM_DATI_CODICI];

                pb1.Visible = true;
                pb1.Minimum = 0;
                pb1.Maximum = 2;
                pb1.Value = 0;

                e = read_d_d(ref TmpByte, general.MAX_NUM_DATI_CODICI, mappaRam.eep_prg_codici + (general.MAX_NUM_DATI_CODICI * quale), general.MAX_NUM_DATI_CODICI, 0xFF, 0, PortaSeriale, 0);
                pb1.Value = 1;

                if (e == 0)
                {
                    y = 0;
                    _ram.Codici[quale].aree = (UInt16)(TmpByte[0] + (TmpByte[1] << 8));
                    _ram.Codici[quale].menu_abilitati = (UInt16)(TmpByte[2] + (TmpByte[3] << 8));

                    y = 4;

                    for (byte i = 0; i < general.MAX_TASTI_FUNZIONE; i++)
                    {
                        _ram.Codici[quale].tasti_funzione[i].tipo = TmpByte[y];
                        y++;
                        _ram.Codici[quale].tasti_funzione[i].parametro = TmpByte[y];
                        y++;
                    }

                    for (byte i = 0; i < general.MAX_TASTI_GENERICI; i++)
                    {
                        _ram.Codici[quale].tasti_generici[i].tipo = TmpByte[y];
                        y++;
                        _ram.Codici[quale].tasti_generici[i].parametro = TmpByte[y];
                        y++;
                    }

                    _ram.Codici[quale].opzioni.byte_opzioni = TmpByte[y];
                    y++;
                    _ram.Codici[quale].timer = TmpByte[y];
                    y++;
                    for (byte i = 0; i < general.MAX_NUM_MASK_USCITE; i++)
                    {
                        _ram.Codici[quale].out_enable[i] = TmpByte[y];
                        y++;
                    }
                    // Same extra byte as in the all-codes path, at offset y right after the
                    // out_enable bytes of this record.
                    _ram.Codici[quale].tipo_cod_utente = TmpByte[y];
                    pb1.Value = 2;
                }
                else
                {
                    MessaggioErrore("{0x0159}", e, 0);
                    pb1.Visible = false;
                    return false;
                }
                pb1.Visible = false;
            }
            return true;
        }
        /// <summary>
        /// Chooses the record layout from the first three characters of _cliente.Firmware: the
        /// listed prefixes from "1.0" to "5.0" use the layout without tipo_cod_utente, while "5.1",
        /// "6.0" and any unlisted prefix use the layout with it. Firmware must have at least three
        /// characters, or Substring throws ArgumentOutOfRangeException.
        /// </summary>
        public bool LeggiCodici(ref general.Tag_RAM_Globale _ram, int quale, ref System.Windows.Forms.ToolStripProgressBar pb1)
        {
            bool e = false;

            // Matching is on the exact three-character string, so "5.10" gives "5.1" and the newer
            // layout, while an unlisted "4.1" also falls to the default and gets the newer layout.
            switch(_cliente.Firmware.Substring(0,3))
            {
                case "1.0":
                case "2.0":
                case "2.1":
                case "3.0":
                case "4.0":
                case "5.0":
                    e=LeggiCodici10_50(ref _ram, quale, ref pb1);
                    break;
                case "5.1":
                case "6.0":
                    e = LeggiCodici51(ref _ram, quale, ref pb1);
                    break;
                default:
                    e = LeggiCodici51(ref _ram, quale, ref pb1);
                    break;

            }
            return e;
        }
        /// <summary>
        /// Inverse of ScriviOpzioniCodici: reads the three option bytes and copies bit 2 of the
        /// third byte into bit 18 of _ram.Centrale.Opzioni. All other bits of Opzioni are left
        /// unchanged, and the rest of the read bytes are ignored.
        /// </summary>
        public bool LeggiOpzioniCodici(ref general.Tag_RAM_Globale _ram, int quale, ref System.Windows.Forms.ToolStripProgressBar pb1)
        {
            byte e = 0xFF;
            byte[] TmpByte = new byte[3];

            if (PortaSeriale == PORTA_SERIALE_NULLA)
                return false;

            pb1.Visible = true;
            pb1.Minimum = 0;
            pb1.Maximum = 2;
            pb1.Value = 0;
            e = read_d_d(ref TmpByte, 3, mappaRam.eep_options, 3, 0xFF, 0, PortaSeriale, 0);
            pb1.Value = 1;

            if (e == 0)
            {
                // If TmpByte[2] is 0x04, bit 18 of Opzioni is set, that is, 0x40000 is ORed in; if
                // TmpByte[2] is 0x00, that bit is cleared.
                _ram.Centrale.Opzioni = general.SetBit64(_ram.Centrale.Opzioni, 18, general.IsBitSet(TmpByte[2], 2)); //registro opzioni
                pb1.Value = 2;
            }
            else
            {
                MessaggioErrore("{0x0160}", e, 0);
                pb1.Visible = false;
                return false;

            }
            pb1.Visible = false;
            return true;
        }
        /// <summary>
        /// Same read-modify-write as ScriviParametriCodici. The read must come first so that the
        /// write sends back the device's own values for every other option bit.
        /// </summary>
        public bool ScriviOpzioniCodici(ref general.Tag_RAM_Globale _ram, ref System.Windows.Forms.ToolStripProgressBar pb1)
        {
            byte e = 0xFF;
            byte[] TmpByte = new byte[3];

            if (PortaSeriale == PORTA_SERIALE_NULLA)
                return false;

            pb1.Visible = true;
            pb1.Minimum = 0;
            pb1.Maximum = 2;
            pb1.Value = 0;

            pb1.Value = 1;
            e = read_d_d(ref TmpByte, 3, mappaRam.eep_options, 3, 0xFF, 0, PortaSeriale, 0);
            if (e == 0)
            {
                TmpByte[2] = general.SetBit(TmpByte[2], 2, general.IsBitSet64(_ram.Centrale.Opzioni, 18));
                e = write_d_d(TmpByte, 3, mappaRam.eep_options, 3, 0xFF, 0, PortaSeriale, 0);
            }
            pb1.Value = 2;
            pb1.Visible = false;
            if (e == 0)
            {
                return true;
            }
            else
            {
                MessaggioErrore("{0x0161}", e, 1);
                return false;
            }
        }
        /// <summary>
        /// Packs codes into the layout read by LeggiCodici10_50 and writes them. quale is a code
        /// index, or 0xFFFF for all codes in one write. The buffer is freshly allocated, so any
        /// record bytes after the last out_enable byte are sent as zero.
        /// </summary>
        public bool ScriviCodici10_50(ref general.Tag_RAM_Globale _ram, int quale, ref System.Windows.Forms.ToolStripProgressBar pb1)
        {
            byte e = 0xFF;
            int y = 0;

            if (PortaSeriale == PORTA_SERIALE_NULLA)
                return false;

            if (quale == 0xFFFF)
            {
                byte[] temp1 = new byte[mappaRam.MAX_NUM_STRUCT_CODICI];

                pb1.Visible = true;
                pb1.Minimum = 0;
                // Unlike the all-codes read, the bar has only two steps here, because packing is
                // done locally before one single write.
                pb1.Maximum = 2;
                pb1.Value = 0;

                for (byte j = 0; j < general.MAX_NUM_CODICI; j++)
                {
                    y = 0;
                    // aree is split little-endian to match the read: 0x1234 is stored as 0x34 then
                    // 0x12.
                    temp1[j * general.MAX_NUM_DATI_CODICI] = (byte)(_ram.Codici[j].aree & 0x00FF);
                    temp1[j * general.MAX_NUM_DATI_CODICI + 1] = (byte)((_ram.Codici[j].aree & 0xFF00) >> 8);
                    temp1[j * general.MAX_NUM_DATI_CODICI + 2] = (byte)(_ram.Codici[j].menu_abilitati & 0x00FF);
                    temp1[j * general.MAX_NUM_DATI_CODICI + 3] = (byte)((_ram.Codici[j].menu_abilitati & 0xFF00) >> 8);

                    // From here on the field order must match LeggiCodici10_50 exactly, since y
                    // alone decides where each value lands.
                    y = 4;

                    for (byte i = 0; i < general.MAX_TASTI_FUNZIONE; i++)
                    {
                        temp1[j * general.MAX_NUM_DATI_CODICI + y] = _ram.Codici[j].tasti_funzione[i].tipo;
                        y++;
                        temp1[j * general.MAX_NUM_DATI_CODICI + y] = _ram.Codici[j].tasti_funzione[i].parametro;
                        y++;
                    }

                    for (byte i = 0; i < general.MAX_TASTI_GENERICI; i++)
                    {
                        temp1[j * general.MAX_NUM_DATI_CODICI + y] = _ram.Codici[j].tasti_generici[i].tipo;
                        y++;
                        temp1[j * general.MAX_NUM_DATI_CODICI + y] = _ram.Codici[j].tasti_generici[i].parametro;
                        y++;
                    }

                    temp1[j * general.MAX_NUM_DATI_CODICI + y] = _ram.Codici[j].opzioni.byte_opzioni;
                    y++;
                    temp1[j * general.MAX_NUM_DATI_CODICI + y] = _ram.Codici[j].timer;
                    y++;
                    for (byte i = 0; i < general.MAX_NUM_MASK_USCITE; i++)
                    {
                        temp1[j * general.MAX_NUM_DATI_CODICI + y] = _ram.Codici[j].out_enable[i];
                        y++;
                    }
                }
                pb1.Value = 1;
                // All records go out in one write_d_d call starting at eep_prg_codici, replacing
                // the whole code area on the device.
                e = write_d_d(temp1, mappaRam.MAX_NUM_STRUCT_CODICI, mappaRam.eep_prg_codici, mappaRam.MAX_NUM_STRUCT_CODICI, 0xFF, 0, PortaSeriale, 0);
                pb1.Value = 2;
                pb1.Visible = false;
                if (e == 0)
                {
                    return true;
                }
                else
                {
                    MessaggioErrore("{0x0162}", e, 1);
                    return false;
                }
            }
            else
            {
                // Single-record path: the record is packed at offset 0 of a buffer of one record's
                // size.
                byte[] temp1 = new byte[general.MAX_NUM_DATI_CODICI];

                pb1.Visible = true;
                pb1.Minimum = 0;
                pb1.Maximum = 2;
                pb1.Value = 0;

                y = 0;
                temp1[0] = (byte)(_ram.Codici[quale].aree & 0x00FF);
                temp1[1] = (byte)((_ram.Codici[quale].aree & 0xFF00) >> 8);
                temp1[2] = (byte)(_ram.Codici[quale].menu_abilitati & 0x00FF);
                temp1[3] = (byte)((_ram.Codici[quale].menu_abilitati & 0xFF00) >> 8);

                y = 4;

                for (byte i = 0; i < general.MAX_TASTI_FUNZIONE; i++)
                {
                    temp1[y] = _ram.Codici[quale].tasti_funzione[i].tipo;
                    y++;
                    temp1[y] = _ram.Codici[quale].tasti_funzione[i].parametro;
                    y++;
                }

                for (byte i = 0; i < general.MAX_TASTI_GENERICI; i++)
                {
                    temp1[y] = _ram.Codici[quale].tasti_generici[i].tipo;
                    y++;
                    temp1[y] = _ram.Codici[quale].tasti_generici[i].parametro;
                    y++;
                }

                temp1[y] = _ram.Codici[quale].opzioni.byte_opzioni;
                y++;
                temp1[y] = _ram.Codici[quale].timer;
                y++;
                for (byte i = 0; i < general.MAX_NUM_MASK_USCITE; i++)
                {
                    temp1[y] = _ram.Codici[quale].out_enable[i];
                    y++;
                }

                pb1.Value = 1;
                // Only this record's bytes are written, at eep_prg_codici + quale *
                // MAX_NUM_DATI_CODICI, so the neighbouring codes on the device are not
                // overwritten.
                e = write_d_d(temp1, general.MAX_NUM_DATI_CODICI, mappaRam.eep_prg_codici + (general.MAX_NUM_DATI_CODICI * quale), general.MAX_NUM_DATI_CODICI, 0xFF, 0, PortaSeriale, 0);
                pb1.Value = 2;
                pb1.Visible = false;

                if (e == 0)
                {
                    return true;
                }
                else
                {
                    MessaggioErrore("{0x0163}", e, 1);
                    return false;
                }
            }
        }
        /// <summary>
        /// Same packing as ScriviCodici10_50, plus tipo_cod_utente in the byte after the last
        /// out_enable byte, matching what LeggiCodici51 decodes.
        /// </summary>
        public bool ScriviCodici51(ref general.Tag_RAM_Globale _ram, int quale, ref System.Windows.Forms.ToolStripProgressBar pb1)
        {
            byte e = 0xFF;
            int y = 0;

            if (PortaSeriale == PORTA_SERIALE_NULLA)
                return false;

            if (quale == 0xFFFF)
            {
                byte[] temp1 = new byte[mappaRam.MAX_NUM_STRUCT_CODICI];

                pb1.Visible = true;
                pb1.Minimum = 0;
                pb1.Maximum = 2;
                pb1.Value = 0;

                for (byte j = 0; j < general.MAX_NUM_CODICI; j++)
                {
                    y = 0;
                    temp1[j * general.MAX_NUM_DATI_CODICI] = (byte)(_ram.Codici[j].aree & 0x00FF);
                    temp1[j * general.MAX_NUM_DATI_CODICI + 1] = (byte)((_ram.Codici[j].aree & 0xFF00) >> 8);
                    temp1[j * general.MAX_NUM_DATI_CODICI + 2] = (byte)(_ram.Codici[j].menu_abilitati & 0x00FF);
                    temp1[j * general.MAX_NUM_DATI_CODICI + 3] = (byte)((_ram.Codici[j].menu_abilitati & 0xFF00) >> 8);

                    y = 4;

                    for (byte i = 0; i < general.MAX_TASTI_FUNZIONE; i++)
                    {
                        temp1[j * general.MAX_NUM_DATI_CODICI + y] = _ram.Codici[j].tasti_funzione[i].tipo;
                        y++;
                        temp1[j * general.MAX_NUM_DATI_CODICI + y] = _ram.Codici[j].tasti_funzione[i].parametro;
                        y++;
                    }

                    for (byte i = 0; i < general.MAX_TASTI_GENERICI; i++)
                    {
                        temp1[j * general.MAX_NUM_DATI_CODICI + y] = _ram.Codici[j].tasti_generici[i].tipo;
                        y++;
                        temp1[j * general.MAX_NUM_DATI_CODICI + y] = _ram.Codici[j].tasti_generici[i].parametro;
                        y++;
                    }

                    temp1[j * general.MAX_NUM_DATI_CODICI + y] = _ram.Codici[j].opzioni.byte_opzioni;
                    y++;
                    temp1[j * general.MAX_NUM_DATI_CODICI + y] = _ram.Codici[j].timer;
                    y++;
                    for (byte i = 0; i < general.MAX_NUM_MASK_USCITE; i++)
                    {
                        temp1[j * general.MAX_NUM_DATI_CODICI + y] = _ram.Codici[j].out_enable[i];
                        y++;
                    }
                    // Final byte of each record in this layout. y is reset at the next record, so
                    // it is not advanced here.
                    temp1[j * general.MAX_NUM_DATI_CODICI + y] = _ram.Codici[j].tipo_cod_utente;
                }
                pb1.Value = 1;
                e = write_d_d(temp1, mappaRam.MAX_NUM_STRUCT_CODICI, mappaRam.eep_prg_codici, mappaRam.MAX_NUM_STRUCT_CODICI, 0xFF, 0, PortaSeriale, 0);
                pb1.Value = 2;
                pb1.Visible = false;
                if (e == 0)
                {
                    return true;
                }
                else
                {
                    MessaggioErrore("{0x0162}", e, 1);
                    return false;
                }
            }
            else
            {
                byte[] temp1 = new byte[general.MAX_NUM_DATI_CODICI];

                pb1.Visible = true;
                pb1.Minimum = 0;
                pb1.Maximum = 2;
                pb1.Value = 0;

                y = 0;
                temp1[0] = (byte)(_ram.Codici[quale].aree & 0x00FF);
                temp1[1] = (byte)((_ram.Codici[quale].aree & 0xFF00) >> 8);
                temp1[2] = (byte)(_ram.Codici[quale].menu_abilitati & 0x00FF);
                temp1[3] = (byte)((_ram.Codici[quale].menu_abilitati & 0xFF00) >> 8);

                y = 4;

                for (byte i = 0; i < general.MAX_TASTI_FUNZIONE; i++)
                {
                    temp1[y] = _ram.Codici[quale].tasti_funzione[i].tipo;
                    y++;
                    temp1[y] = _ram.Codici[quale].tasti_funzione[i].parametro;
                    y++;
                }

                for (byte i = 0; i < general.MAX_TASTI_GENERICI; i++)
                {
                    temp1[y] = _ram.Codici[quale].tasti_generici[i].tipo;
                    y++;
                    temp1[y] = _ram.Codici[quale].tasti_generici[i].parametro;
                    y++;
                }

                temp1[y] = _ram.Codici[quale].opzioni.byte_opzioni;
                y++;
                temp1[y] = _ram.Codici[quale].timer;
                y++;
                for (byte i = 0; i < general.MAX_NUM_MASK_USCITE; i++)
                {
                    temp1[y] = _ram.Codici[quale].out_enable[i];
                    y++;
                }
                temp1[y] = _ram.Codici[quale].tipo_cod_utente;

                pb1.Value = 1;
                e = write_d_d(temp1, general.MAX_NUM_DATI_CODICI, mappaRam.eep_prg_codici + (general.MAX_NUM_DATI_CODICI * quale), general.MAX_NUM_DATI_CODICI, 0xFF, 0, PortaSeriale, 0);
                pb1.Value = 2;
                pb1.Visible = false;

                if (e == 0)
                {
                    return true;
                }
                else
                {
                    MessaggioErrore("{0x0163}", e, 1);
                    return false;
                }
            }
        }
        /// <summary>
        /// Uses the same firmware-prefix mapping as LeggiCodici. The two switches must stay in step
        /// so that a code is written back in the same layout it was read in.
        /// </summary>
        public bool ScriviCodici(ref general.Tag_RAM_Globale _ram, int quale, ref System.Windows.Forms.ToolStripProgressBar pb1)
        {
            bool e = false;

            switch (_cliente.Firmware.Substring(0, 3))
            {
                case "1.0":
                case "2.0":
                case "2.1":
                case "3.0":
                case "4.0":
                case "5.0":
                    e=ScriviCodici10_50(ref _ram, quale, ref pb1);
                    break;
                case "5.1":
                case "6.0":
                    e = ScriviCodici51(ref _ram, quale, ref pb1);
                    break;
                default:
                    e = ScriviCodici51(ref _ram, quale, ref pb1);
                    break;

            }
            return e;
        }

        /// <summary>
        /// Writes the whole _ram.User_Code_Enable array to eep_user_code_enable, with the length
        /// taken from the array itself. No progress bar is used.
        /// </summary>
        public bool ScriviUserCodeEnabled(ref general.Tag_RAM_Globale _ram)
        {
            System.Text.ASCIIEncoding TmpEnc = new System.Text.ASCIIEncoding();
            byte e = 0xFF;
            byte[] TmpArray = new byte[_ram.User_Code_Enable.Length];

            if (PortaSeriale == PORTA_SERIALE_NULLA)
                return false;

            for (int i = 0; i < _ram.User_Code_Enable.Length; i++)
                TmpArray[i] = _ram.User_Code_Enable[i];


            // The write is made from the byte copy, and its length equals the array length, so
            // resizing the array changes how much device memory is written.
            e = write_d_d(TmpArray, _ram.User_Code_Enable.Length, mappaRam.eep_user_code_enable, _ram.User_Code_Enable.Length, 0xFF, 0, PortaSeriale, 0);
            if (e == 0)
            {
                return true;
            }
            else
            {
                if (e != 0)
                    MessaggioErrore("{0x0235}", e, 0);
                return false;
            }
        }
        /// <summary>
        /// Reads as many bytes as _ram.User_Code_Enable holds, so the host array's length decides
        /// how much device memory is read. Bytes are copied in only after the read succeeds.
        /// </summary>
        public bool LeggiUserCodeEnabled(ref general.Tag_RAM_Globale _ram)
        {
            byte e = 0xFF;

            if (PortaSeriale == PORTA_SERIALE_NULLA)
                return false;

            byte[] TmpByte = new byte[_ram.User_Code_Enable.Length];


            e = read_d_d(ref TmpByte, _ram.User_Code_Enable.Length, mappaRam.eep_user_code_enable, _ram.User_Code_Enable.Length, 0xFF, 0, PortaSeriale, 0);

            if (e == 0)
            {
                for (byte i = 0; i < _ram.User_Code_Enable.Length; i++)
                    _ram.User_Code_Enable[i] = TmpByte[i];
            }
            else
            {
                MessaggioErrore("{0x0177}", e, 0);
                return false;
            }
            return true;
        }
        /// <summary>
        /// Reads all siren pattern records in one transfer and decodes seven single-byte fields per
        /// siren, at offsets 0 to 6 of a MAX_NUM_DATI_PATTERN-byte record. Record j starts at j *
        /// MAX_NUM_DATI_PATTERN. The byte order must match ScriviPatternSirene.
        /// </summary>
        public bool LeggiPatternSirene(ref general.Tag_RAM_Globale _ram, ref System.Windows.Forms.ToolStripProgressBar pb1)
        {
            byte e = 0xFF;
            byte[] TmpByte = new byte[mappaRam.MAX_NUM_STRUCT_PATTERN];

            if (PortaSeriale == PORTA_SERIALE_NULLA)
                return false;

            pb1.Visible = true;
            pb1.Minimum = 0;
            pb1.Maximum = general.MAX_NUM_SIRENE;
            pb1.Value = 0;

            e = read_d_d(ref TmpByte, mappaRam.MAX_NUM_STRUCT_PATTERN, mappaRam.eep_pattern_sirena, mappaRam.MAX_NUM_STRUCT_PATTERN, 0xFF, 0, PortaSeriale, 0);
            if (e == 0)
            {

                for (byte j = 0; j < general.MAX_NUM_SIRENE; j++)
                {
                    // For siren 2, the sound selection is at 2 * MAX_NUM_DATI_PATTERN and the
                    // duration at 2 * MAX_NUM_DATI_PATTERN + 1.
                    _ram.PatternSirene[j].att_sel_suono_sirena = TmpByte[j * general.MAX_NUM_DATI_PATTERN];
                    _ram.PatternSirene[j].att_durata_sirena = TmpByte[j * general.MAX_NUM_DATI_PATTERN + 1];
                    _ram.PatternSirene[j].att_livello_sirena = TmpByte[j * general.MAX_NUM_DATI_PATTERN + 2];
                    _ram.PatternSirene[j].att_sel_lamp_flash = TmpByte[j * general.MAX_NUM_DATI_PATTERN + 3];
                    _ram.PatternSirene[j].att_durata_flash = TmpByte[j * general.MAX_NUM_DATI_PATTERN + 4];
                    _ram.PatternSirene[j].Opzioni1 = TmpByte[j * general.MAX_NUM_DATI_PATTERN + 5];
                    _ram.PatternSirene[j].Opzioni2 = TmpByte[j * general.MAX_NUM_DATI_PATTERN + 6];
                    // The bar advances once per decoded siren, up to MAX_NUM_SIRENE.
                    pb1.Value = pb1.Value + 1;
                }
            }
            else
            {
                MessaggioErrore("{0x0164}", e, 0);
                pb1.Visible = false;
                return false;

            }
            pb1.Visible = false;
            return true;
        }
        /// <summary>
        /// Packs the same seven bytes per siren and writes the whole pattern area in one call.
        /// Unlike the other methods, _ram is taken without ref and is only read here.
        /// </summary>
        public bool ScriviPatternSirene(general.Tag_RAM_Globale _ram, ref System.Windows.Forms.ToolStripProgressBar pb1)
        {
            byte e = 0xFF;
            byte[] temp1 = new byte[mappaRam.MAX_NUM_STRUCT_PATTERN];

            if (PortaSeriale == PORTA_SERIALE_NULLA)
                return false;

            pb1.Visible = true;
            pb1.Minimum = 0;
            pb1.Maximum = 2;
            pb1.Value = 0;

            // Any bytes of a record past offset 6 stay zero in the freshly allocated buffer and
            // are written as zero.
            for (byte j = 0; j < general.MAX_NUM_SIRENE; j++)
            {
                temp1[j * general.MAX_NUM_DATI_PATTERN] = _ram.PatternSirene[j].att_sel_suono_sirena;
                temp1[j * general.MAX_NUM_DATI_PATTERN + 1] = _ram.PatternSirene[j].att_durata_sirena;
                temp1[j * general.MAX_NUM_DATI_PATTERN + 2] = _ram.PatternSirene[j].att_livello_sirena;
                temp1[j * general.MAX_NUM_DATI_PATTERN + 3] = _ram.PatternSirene[j].att_sel_lamp_flash;
                temp1[j * general.MAX_NUM_DATI_PATTERN + 4] = _ram.PatternSirene[j].att_durata_flash;
                temp1[j * general.MAX_NUM_DATI_PATTERN + 5] = _ram.PatternSirene[j].Opzioni1;
                temp1[j * general.MAX_NUM_DATI_PATTERN + 6] = _ram.PatternSirene[j].Opzioni2;
            }
            pb1.Value = 1;
            e = write_d_d(temp1, mappaRam.MAX_NUM_STRUCT_PATTERN, mappaRam.eep_pattern_sirena, mappaRam.MAX_NUM_STRUCT_PATTERN, 0xFF, 0, PortaSeriale, 0);
            pb1.Value = 2;
            pb1.Visible = false;
            if (e == 0)
            {
                return true;
            }
            else
            {
                MessaggioErrore("{0x0165}", e, 1);
                return false;
            }
        }

        //****************
        //** CHIAVI *****
        //**************
        bool VerificaAbilitazioneChiave(byte[] temp1, byte i)
        {
            // Tests bit i of a bitmap held in bytes: the bit is found in byte i / 8 at position i
            // % 8, so i = 13 reads bit 5 of temp1[1]. temp1 must hold at least i / 8 + 1 bytes.
            byte num_byte = Convert.ToByte(i / 8);
            byte num_bit = Convert.ToByte(i % 8);

            return general.IsBitSet(temp1[num_byte], num_bit);
        }
        /// <summary>
        /// Only the firmware prefix "1.0" uses LeggiChiavi10; every other three-character prefix,
        /// listed or not, goes to LeggiChiavi20. As with LeggiCodici, Firmware needs at least three
        /// characters.
        /// </summary>
        public bool LeggiChiavi(ref general.Tag_RAM_Globale _ram, int quale, ref System.Windows.Forms.ToolStripProgressBar pb1)
        {
            bool e;

            switch (_cliente.Firmware.Substring(0, 3))
            {
                case "1.0":
                    e=LeggiChiavi10(ref _ram, quale, ref pb1);
                    break;
                case "2.0":
                case "2.1":
                case "3.0":
                case "4.0":
                case "5.0":
                case "5.1":
                case "6.0":
                    e = LeggiChiavi20(ref _ram, quale, ref pb1);
                    break;
                default:
                    e = LeggiChiavi20(ref _ram, quale, ref pb1);
                    break;
            }

            return e;
        }
        /// <summary>
        /// Same firmware-prefix mapping as LeggiChiavi. Keep the two in step so that keys are
        /// written in the same layout they are read in.
        /// </summary>
        public bool ScriviChiavi(ref general.Tag_RAM_Globale _ram, int quale, ref System.Windows.Forms.ToolStripProgressBar pb1)
        {
            bool e;

            switch (_cliente.Firmware.Substring(0, 3))
            {
                case "1.0":
                    e = ScriviChiavi10(ref _ram, quale, ref pb1);
                    break;
                case "2.0":
                case "2.1":
                case "3.0":
                case "4.0":
                case "5.0":
                case "5.1":
                case "6.0":
                    e = ScriviChiavi20(ref _ram, quale, ref pb1);
                    break;
                default:
                    e = ScriviChiavi20(ref _ram, quale, ref pb1);
                    break;
            }

            return e;
        }
    }
}
