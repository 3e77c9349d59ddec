/*
 * Moves siren LED settings and video-sensor settings between the panel's memory and the caller's
 * _ram structure, using read_d_d and write_d_d on PortaSeriale. Each method returns false at once
 * when no port is assigned. Otherwise it transfers a byte buffer at a mappaRam address and
 * converts fields at fixed offsets, with 16-bit values low byte first. quale picks either one
 * block holding all records or one record at base plus index times record size: 40 bytes per
 * siren, 120 per video sensor. LeggiSensoriVideo and ScriviSensoriVideo share one layout, and
 * failed transfers go to MessaggioErrore and return false.
 */
using System;
using System.Windows.Forms;
using System.IO.Ports;

using Centrale5.Properties;
using Microsoft.Win32; // Registry
using System.ServiceModel;
using TalmenexOnvifCTRL_2010;

namespace Centrale5
{
    partial class Comm
    {
        #region sirene LED

        // leggo configurazioni led sirene
        public bool LeggiLedSirena(ref general.Tag_RAM_Globale _ram, int quale, ref ToolStripProgressBar pb1)
        {
            // err holds the status returned by read_d_d. Only 0 counts as success; any other value
            // is passed unchanged to MessaggioErrore, and the initial 255 is always overwritten
            // before it is tested.
            byte err = 255;

            // A port value of 255 means no serial port is assigned; every transfer method returns
            // false here before touching the progress bar or the buffers.
            if (PortaSeriale == (Byte)255) return false; // 255 è il valore se non è impegnata da nessuna parte
            // quale selects the transfer: 0xffff reads every siren in one block starting at
            // eep_prg_sirena. Any other value reads only the 40-byte record at eep_prg_sirena +
            // quale * 40 and is also used directly as the index into _ram.sirenaled, so it must be
            // a valid siren index.
            if (quale == 0xffff)
            {
                // ok

                byte[] bufferDeposito = new byte[mappaRam.MAX_NUM_STRUCT_LED_SIRENE];
                // The buffer is sized by MAX_NUM_STRUCT_LED_SIRENE while the decode loop reads up
                // to byte MAX_NUM_SIRENE * 40 - 1, so that constant must cover 40 bytes for every
                // siren.
                pb1.Visible = true;

                pb1.Minimum = 0;
                // In the all-sirens case the bar advances once per decoded siren, so its maximum
                // equals the number of sirens.
                pb1.Maximum = (int)general.MAX_NUM_SIRENE;
                // In this path the bar moves only during decoding, so it stays at 0 while the
                // whole block is being read.
                pb1.Value = 0;
                // leggo un colpo solo tutte le sirene
                err = read_d_d(ref bufferDeposito, mappaRam.MAX_NUM_STRUCT_LED_SIRENE, mappaRam.eep_prg_sirena, mappaRam.MAX_NUM_STRUCT_LED_SIRENE, (Byte)255, 0, PortaSeriale, 0);
                // Decoding starts only after the whole block arrived without error, so a failed
                // read leaves every siren in _ram exactly as it was before the call.
                if (err == 0) // ERR_NOERROR definito in Comm.cs
                {
                    // num_mi is a byte, so the loop depends on MAX_NUM_SIRENE staying below 256; a
                    // larger count would wrap the counter back to 0 before the condition ever
                    // became false.
                    for (byte num_mi = 0; num_mi < general.MAX_NUM_SIRENE; num_mi++)
                    {
                        // Each siren occupies 40 bytes: five 16-bit green LED entries at 0-9, five
                        // red at 10-19, five siren-off entries at 20-29, all little-endian; bytes
                        // 30-39 are read but not decoded. Siren 2's first red entry, for example,
                        // sits at bytes 90-91.
                        _ram.sirenaled[num_mi].led_verde[0].evento_polarita = (ushort)(bufferDeposito[num_mi * 40] + (bufferDeposito[(num_mi * 40) + 1] << 8));
                        // Each entry is rebuilt low byte first: bytes 0x34 then 0x12 give 0x1234.
                        // The offset grows by 2 per entry, so green entry 1 of siren 0 sits at
                        // bytes 2-3 and of siren 1 at bytes 42-43.
                        _ram.sirenaled[num_mi].led_verde[1].evento_polarita = (ushort)(bufferDeposito[num_mi * 40 + 2] + (bufferDeposito[(num_mi * 40) + 3] << 8));
                        _ram.sirenaled[num_mi].led_verde[2].evento_polarita = (ushort)(bufferDeposito[num_mi * 40 + 4] + (bufferDeposito[(num_mi * 40) + 5] << 8));
                        _ram.sirenaled[num_mi].led_verde[3].evento_polarita = (ushort)(bufferDeposito[num_mi * 40 + 6] + (bufferDeposito[(num_mi * 40) + 7] << 8));
                        _ram.sirenaled[num_mi].led_verde[4].evento_polarita = (ushort)(bufferDeposito[num_mi * 40 + 8] + (bufferDeposito[(num_mi * 40) + 9] << 8));

                        _ram.sirenaled[num_mi].led_rosso[0].evento_polarita = (ushort)(bufferDeposito[num_mi * 40 + 10] + (bufferDeposito[(num_mi * 40) + 11] << 8));
                        _ram.sirenaled[num_mi].led_rosso[1].evento_polarita = (ushort)(bufferDeposito[num_mi * 40 + 12] + (bufferDeposito[(num_mi * 40) + 13] << 8));
                        _ram.sirenaled[num_mi].led_rosso[2].evento_polarita = (ushort)(bufferDeposito[num_mi * 40 + 14] + (bufferDeposito[(num_mi * 40) + 15] << 8));
                        _ram.sirenaled[num_mi].led_rosso[3].evento_polarita = (ushort)(bufferDeposito[num_mi * 40 + 16] + (bufferDeposito[(num_mi * 40) + 17] << 8));
                        _ram.sirenaled[num_mi].led_rosso[4].evento_polarita = (ushort)(bufferDeposito[num_mi * 40 + 18] + (bufferDeposito[(num_mi * 40) + 19] << 8));

                        _ram.sirenaled[num_mi].sirena_off[0].evento_polarita = (ushort)(bufferDeposito[num_mi * 40 + 20] + (bufferDeposito[(num_mi * 40) + 21] << 8));
                        _ram.sirenaled[num_mi].sirena_off[1].evento_polarita = (ushort)(bufferDeposito[num_mi * 40 + 22] + (bufferDeposito[(num_mi * 40) + 23] << 8));
                        _ram.sirenaled[num_mi].sirena_off[2].evento_polarita = (ushort)(bufferDeposito[num_mi * 40 + 24] + (bufferDeposito[(num_mi * 40) + 25] << 8));
                        _ram.sirenaled[num_mi].sirena_off[3].evento_polarita = (ushort)(bufferDeposito[num_mi * 40 + 26] + (bufferDeposito[(num_mi * 40) + 27] << 8));
                        _ram.sirenaled[num_mi].sirena_off[4].evento_polarita = (ushort)(bufferDeposito[num_mi * 40 + 28] + (bufferDeposito[(num_mi * 40) + 29] << 8));
                        // One step per decoded siren, so the bar ends exactly at its Maximum of
                        // MAX_NUM_SIRENE.
                        pb1.Value++;
                    }
                }
                else
                {
                    // No _ram field has been touched on this path. The bar is hidden here because
                    // the early return skips the hide at the end of the branch.
                    MessaggioErrore("{0x0296}", err, 0); // Leggi Led sirene. 0=lettura 1=scrittura
                    pb1.Visible = false;
                    return false;
                }
                pb1.Visible = false;
            }
            else
            {
                // A single siren uses a fixed 40-byte buffer and a two-step bar: 1 once the read
                // returns, 2 once the record is decoded.
                byte[] bufferDeposito = new byte[40];
                pb1.Visible = true;
                pb1.Minimum = 0;
                pb1.Maximum = 2;
                pb1.Value = 0;

                // leggo la singola sirena
                err = read_d_d(ref bufferDeposito, 40, mappaRam.eep_prg_sirena + (quale * 40), 40, (Byte)255, 0, PortaSeriale, 0);
                // The bar moves to 1 as soon as the transfer returns, whether it succeeded or not.
                pb1.Value = 1;
                if (err == 0) // ERR_NOERROR definito in Comm.cs
                {
                    // Same 40-byte layout as the all-sirens loop with the siren offset removed, so
                    // these offsets and the loop's offsets must change together.
                    _ram.sirenaled[quale].led_verde[0].evento_polarita = (ushort)(bufferDeposito[0] + (bufferDeposito[1] << 8));
                    _ram.sirenaled[quale].led_verde[1].evento_polarita = (ushort)(bufferDeposito[2] + (bufferDeposito[3] << 8));
                    _ram.sirenaled[quale].led_verde[2].evento_polarita = (ushort)(bufferDeposito[4] + (bufferDeposito[5] << 8));
                    _ram.sirenaled[quale].led_verde[3].evento_polarita = (ushort)(bufferDeposito[6] + (bufferDeposito[7] << 8));
                    _ram.sirenaled[quale].led_verde[4].evento_polarita = (ushort)(bufferDeposito[8] + (bufferDeposito[9] << 8));

                    _ram.sirenaled[quale].led_rosso[0].evento_polarita = (ushort)(bufferDeposito[10] + (bufferDeposito[11] << 8));
                    _ram.sirenaled[quale].led_rosso[1].evento_polarita = (ushort)(bufferDeposito[12] + (bufferDeposito[13] << 8));
                    _ram.sirenaled[quale].led_rosso[2].evento_polarita = (ushort)(bufferDeposito[14] + (bufferDeposito[15] << 8));
                    _ram.sirenaled[quale].led_rosso[3].evento_polarita = (ushort)(bufferDeposito[16] + (bufferDeposito[17] << 8));
                    _ram.sirenaled[quale].led_rosso[4].evento_polarita = (ushort)(bufferDeposito[18] + (bufferDeposito[19] << 8));

                    _ram.sirenaled[quale].sirena_off[0].evento_polarita = (ushort)(bufferDeposito[20] + (bufferDeposito[21] << 8));
                    _ram.sirenaled[quale].sirena_off[1].evento_polarita = (ushort)(bufferDeposito[22] + (bufferDeposito[23] << 8));
                    _ram.sirenaled[quale].sirena_off[2].evento_polarita = (ushort)(bufferDeposito[24] + (bufferDeposito[25] << 8));
                    _ram.sirenaled[quale].sirena_off[3].evento_polarita = (ushort)(bufferDeposito[26] + (bufferDeposito[27] << 8));
                    _ram.sirenaled[quale].sirena_off[4].evento_polarita = (ushort)(bufferDeposito[28] + (bufferDeposito[29] << 8));

                    // Brings the bar from 1 to its Maximum of 2 after the record is stored.
                    pb1.Value++;
                }
                else
                {
                    MessaggioErrore("{0x0297}", err, 0); // Leggi Led sirene. 0=lettura 1=scrittura
                    pb1.Visible = false;
                    return false;
                }
                pb1.Visible = false;
            }
            // Reached only when the chosen read succeeded; every failure path has already hidden
            // the bar and returned false.
            return true;
        }



        #endregion

        #region sensori visione
        /// <summary>
        /// Reads the 16-bit register of installed video sensors into _ram.DevPresenti.SensoriVideo;
        /// one bit per sensor, low byte first.
        /// </summary>
        public bool LeggiSensoriVideoConfigurati(ref general.Tag_RAM_Globale _ram, ref ToolStripProgressBar pb1)
        {

            // The register is read as a block of MAX_NUM_STRUCT_SENSORIVIDEO_PRESENTI bytes, but
            // only the first two are decoded, so that size must be at least 2.
            byte err = 255;
            byte[] bufferDeposito = new byte[mappaRam.MAX_NUM_STRUCT_SENSORIVIDEO_PRESENTI];
            if (PortaSeriale == (Byte)255) return false; // 255 è il valore se non è impegnata da nessuna parte
            pb1.Visible = true;
            pb1.Minimum = 0;
            pb1.Maximum = 2;
            // The bar starts at 1 of 2 before the transfer and reaches 2 only after the register
            // is decoded.
            pb1.Value = 1;
            // leggo il registro dei sensori video presenti
            err = read_d_d(ref bufferDeposito, mappaRam.MAX_NUM_STRUCT_SENSORIVIDEO_PRESENTI, mappaRam.eep_video_presenti, mappaRam.MAX_NUM_STRUCT_SENSORIVIDEO_PRESENTI, (Byte)255, 0, PortaSeriale, 0);
            // On success, bit n of SensoriVideo marks sensor n. A low byte of 0x05 and a high byte
            // of 0x00 give 0x0005, meaning sensors 0 and 2.
            if (err == 0) // ERR_NOERROR definito in Comm.cs
            {
                // ok

                _ram.DevPresenti.SensoriVideo = (ushort)(bufferDeposito[0] + (bufferDeposito[1] << 8));
                pb1.Value = 2;
            }
            else
            {
                // On failure _ram.DevPresenti.SensoriVideo keeps whatever value it held before the
                // call.
                MessaggioErrore("{0x0262}", err, 0); // 0=lettura 1=scrittura
                pb1.Visible = false;
                return false;
            }
            pb1.Visible = false;
            return true;
        }


        /// <summary>
        /// Writes the 16-bit register of installed video sensors. With 0xffff the value in _ram is
        /// written as is; otherwise the register is read from the panel, bit quale is set, and the
        /// result is written back, so other sensors stay marked.
        /// </summary>
        public bool ScriviConfigurazioneSensoriVideo(ref general.Tag_RAM_Globale _ram, int quale, ref ToolStripProgressBar pb1)
        // quale è l'indice del sensore video, 0xffff = registro completo
        {
            byte err = 255;

            if (PortaSeriale == (Byte)255) return false; // 255 è il valore se non è impegnata da nessuna parte
            // 0xffff writes the register exactly as held in _ram, so bits cleared there are
            // cleared on the panel too. Any other quale only adds one bit to what the panel
            // already holds.
            if (quale == 0xffff)
            {
                // ok

                byte[] bufferDeposito = new byte[mappaRam.MAX_NUM_STRUCT_SENSORIVIDEO_PRESENTI];
                pb1.Visible = true;
                pb1.Minimum = 0;
                pb1.Maximum = 2;
                // The bar is at 1 before the write and moves to 2 only after a successful one.
                pb1.Value = 1;
                // The register goes out low byte first, the same order the read methods use to
                // rebuild it.
                bufferDeposito[0] = (byte)(_ram.DevPresenti.SensoriVideo & 0x00ff);
                bufferDeposito[1] = (byte)((_ram.DevPresenti.SensoriVideo & 0xff00) >> 8);
                // The full block length is written, so any bytes beyond the first two go out as
                // zero, the value every new byte array starts with.
                err = write_d_d(bufferDeposito, mappaRam.MAX_NUM_STRUCT_SENSORIVIDEO_PRESENTI, mappaRam.eep_video_presenti, mappaRam.MAX_NUM_STRUCT_SENSORIVIDEO_PRESENTI, (Byte)255, 0, PortaSeriale, 0);

                if (err == 0) // ERR_NOERROR definito in Comm.cs
                {

                    pb1.Value = 2;
                    pb1.Visible = false;
                    return true;
                }
                else
                {
                    MessaggioErrore("{0x0263}", err, 1); // 0=lettura 1=scrittura
                    pb1.Visible = false;
                    return false;
                }


            }
            else
            {
                // The current register is fetched first so the write below keeps every bit already
                // set for other sensors; writing only the new bit would clear them on the panel.
                byte[] bufferDeposito = new byte[mappaRam.MAX_NUM_STRUCT_SENSORIVIDEO_PRESENTI];
                // leggo il registro
                err = read_d_d(ref bufferDeposito, mappaRam.MAX_NUM_STRUCT_SENSORIVIDEO_PRESENTI, mappaRam.eep_video_presenti, mappaRam.MAX_NUM_STRUCT_SENSORIVIDEO_PRESENTI, (Byte)255, 0, PortaSeriale, 0);
                pb1.Visible = true;
                pb1.Minimum = 0;
                pb1.Maximum = 2;
                pb1.Value = 0;
                // registroLetto is replaced by the panel's value on a successful read. A failed
                // read returns before any write, so this initial 0 is never sent.
                UInt16 registroLetto = 0;
                if (err == 0) // ERR_NOERROR definito in Comm.cs
                {
                    // ok
                    registroLetto = (ushort)(bufferDeposito[0] + (bufferDeposito[1] << 8));
                }
                else
                {
                    // A failed read aborts the whole update, and nothing is written to the panel.
                    MessaggioErrore("{0x0264}", err, 0); // 0=lettura 1=scrittura
                    pb1.Visible = false;
                    return false;
                }

                // Sets the bit for this sensor, e.g. quale 3 on a register of 0x0001 gives 0x0009.
                // The bit is only ever set here, never cleared.
                registroLetto = (UInt16)myLib.general.SetBit16(registroLetto, (byte)quale, true);

                // Split back into low and high bytes in the same order the read used; 0x0009 goes
                // out as 0x09 then 0x00.
                bufferDeposito[0] = (byte)(registroLetto & 0x00ff);
                bufferDeposito[1] = (byte)((registroLetto & 0xff00) >> 8);
                // Only the panel register is written here; _ram.DevPresenti.SensoriVideo is not
                // updated, so _ram shows the new bit only after the register is read again.
                err = write_d_d(bufferDeposito, mappaRam.MAX_NUM_STRUCT_SENSORIVIDEO_PRESENTI, mappaRam.eep_video_presenti, mappaRam.MAX_NUM_STRUCT_SENSORIVIDEO_PRESENTI, (Byte)255, 0, PortaSeriale, 0);

                if (err == 0) // ERR_NOERROR definito in Comm.cs
                {

                    pb1.Value = 2;
                    pb1.Visible = false;
                    return true;
                }
                else
                {
                    MessaggioErrore("{0x0265}", err, 1); // 0=lettura 1=scrittura
                    pb1.Visible = false;
                    return false;
                }

            }
        }


        /// <summary>
        /// Writes video sensor settings from _ram to the panel. quale is the sensor index, or
        /// 0xffff to write all sensors as one block; the byte layout must match the one
        /// LeggiSensoriVideo decodes.
        /// </summary>
        public bool ScriviSensoriVideo(ref general.Tag_RAM_Globale _ram, int quale, ref ToolStripProgressBar pb1)
        // quale è l'indice del sensore video, 0xffff = tutti
        {
            byte err = 255;

            if (PortaSeriale == (Byte)255) return false; // 255 è il valore se non è impegnata da nessuna parte
            // 0xffff packs every sensor into one buffer and writes it to eep_prg_video in a single
            // transfer. Any other quale packs only that sensor's 120 bytes and is used directly as
            // the index into _ram.SensoriVideo.
            if (quale == 0xffff)
            {
                // ok

                byte[] bufferDeposito = new byte[mappaRam.MAX_NUM_STRUCT_SENSORIVIDEO];
                pb1.Visible = true;
                pb1.Minimum = 0;
                pb1.Maximum = 2;
                pb1.Value = 0;
                // The whole-block buffer is filled at 120 bytes per sensor, so
                // MAX_NUM_STRUCT_SENSORIVIDEO has to hold at least MAX_NUM_SENSORIVIDEO * 120
                // bytes or the indexing below overruns.
                for (byte num_tel = 0; num_tel < general.MAX_NUM_SENSORIVIDEO; num_tel++)
                {
                    // aree goes out low byte first, so 0x0102 is stored as 0x02 then 0x01,
                    // matching how LeggiSensoriVideo rebuilds it.
                    bufferDeposito[num_tel * 120] = (byte)(_ram.SensoriVideo[num_tel].aree & 0x00ff);
                    bufferDeposito[num_tel * 120 + 1] = (byte)((_ram.SensoriVideo[num_tel].aree & 0xff00) >> 8);

                    // Bytes 2 to 13 copy single-byte fields one to one, so each value held in _ram
                    // reaches the panel unchanged.
                    bufferDeposito[num_tel * 120 + 2] = _ram.SensoriVideo[num_tel].video_gen.exposure;
                    bufferDeposito[num_tel * 120 + 3] = _ram.SensoriVideo[num_tel].video_gen.ligth_frequency;
                    bufferDeposito[num_tel * 120 + 4] = _ram.SensoriVideo[num_tel].video_gen.saturation;
                    bufferDeposito[num_tel * 120 + 5] = _ram.SensoriVideo[num_tel].video_gen.brightness;
                    bufferDeposito[num_tel * 120 + 6] = _ram.SensoriVideo[num_tel].video_gen.contrast;
                    bufferDeposito[num_tel * 120 + 7] = _ram.SensoriVideo[num_tel].video_gen.term_fisico;
                    bufferDeposito[num_tel * 120 + 8] = _ram.SensoriVideo[num_tel].video_gen.pre_trigger.n_frames;
                    bufferDeposito[num_tel * 120 + 9] = _ram.SensoriVideo[num_tel].video_gen.pre_trigger.frames_rate;
                    bufferDeposito[num_tel * 120 + 10] = _ram.SensoriVideo[num_tel].video_gen.pre_trigger.risoluzione;
                    bufferDeposito[num_tel * 120 + 11] = _ram.SensoriVideo[num_tel].video_gen.pre_trigger.qualita;
                    bufferDeposito[num_tel * 120 + 12] = _ram.SensoriVideo[num_tel].video_gen.pre_trigger.zoom;
                    bufferDeposito[num_tel * 120 + 13] = _ram.SensoriVideo[num_tel].video_gen.pre_trigger.audio;
                    // The flag byte is cleared first so every bit not set from a 1 flag reaches
                    // the panel as 0, not as whatever the buffer held before.
                    bufferDeposito[num_tel * 120 + 14] = 0;

                    // A flag counts as on only when it equals exactly 1. A stored value of 2 is
                    // written as a cleared bit and would be read back as 0.
                    bufferDeposito[num_tel * 120 + 14] = myLib.general.SetBit(bufferDeposito[num_tel * 120 + 14], (byte)0, _ram.SensoriVideo[num_tel].video_gen.video_gen_options.day_night_auto == 1);
                    bufferDeposito[num_tel * 120 + 14] = myLib.general.SetBit(bufferDeposito[num_tel * 120 + 14], (byte)1, _ram.SensoriVideo[num_tel].video_gen.video_gen_options.ligth_frequency == 1);
                    bufferDeposito[num_tel * 120 + 14] = myLib.general.SetBit(bufferDeposito[num_tel * 120 + 14], (byte)2, _ram.SensoriVideo[num_tel].video_gen.video_gen_options.flip == 1);
                    bufferDeposito[num_tel * 120 + 14] = myLib.general.SetBit(bufferDeposito[num_tel * 120 + 14], (byte)3, _ram.SensoriVideo[num_tel].video_gen.video_gen_options.mirror == 1);

                    // Bytes 17 to 19 are never assigned and go out as zero from the new buffer.
                    bufferDeposito[num_tel * 120 + 15] = _ram.SensoriVideo[num_tel].video_gen.video_sensor_options.sensitivity;
                    bufferDeposito[num_tel * 120 + 16] = _ram.SensoriVideo[num_tel].video_gen.video_sensor_options.pulses_time;

                    // Ten records of 10 bytes each fill bytes 20 to 119 of the sensor slot. Event
                    // 9 of sensor 0 ends at byte 20 + 90 + 9 = 119, the last byte of the 120-byte
                    // slot.
                    for (byte num_evt = 0; num_evt < 10; num_evt++)
                    {
                        // num_evento is split low byte first into the first two bytes of the
                        // record.
                        bufferDeposito[num_tel * 120 + 20 + num_evt * 10] = (byte)(_ram.SensoriVideo[num_tel].video_events[num_evt].num_evento & 0x00ff);
                        bufferDeposito[num_tel * 120 + 20 + num_evt * 10 + 1] = (byte)((_ram.SensoriVideo[num_tel].video_events[num_evt].num_evento & 0xff00) >> 8);

                        bufferDeposito[num_tel * 120 + 20 + num_evt * 10 + 2] = _ram.SensoriVideo[num_tel].video_events[num_evt].post_trigger.n_frames;
                        bufferDeposito[num_tel * 120 + 20 + num_evt * 10 + 3] = _ram.SensoriVideo[num_tel].video_events[num_evt].post_trigger.frames_rate;
                        bufferDeposito[num_tel * 120 + 20 + num_evt * 10 + 4] = _ram.SensoriVideo[num_tel].video_events[num_evt].post_trigger.risoluzione;
                        bufferDeposito[num_tel * 120 + 20 + num_evt * 10 + 5] = _ram.SensoriVideo[num_tel].video_events[num_evt].post_trigger.qualita;
                        bufferDeposito[num_tel * 120 + 20 + num_evt * 10 + 6] = _ram.SensoriVideo[num_tel].video_events[num_evt].post_trigger.zoom;
                        bufferDeposito[num_tel * 120 + 20 + num_evt * 10 + 7] = _ram.SensoriVideo[num_tel].video_events[num_evt].post_trigger.audio;

                        // Cleared before packing so the four event flags start from zero.
                        bufferDeposito[num_tel * 120 + 20 + num_evt * 10 + 8] = 0;
                        // Same exact-1 rule as the general options: only a flag equal to 1 sets
                        // its bit, and bits 4 to 7 always stay 0.
                        bufferDeposito[num_tel * 120 + 20 + num_evt * 10 + 8] = myLib.general.SetBit(bufferDeposito[num_tel * 120 + 20 + num_evt * 10 + 8], (byte)0, _ram.SensoriVideo[num_tel].video_events[num_evt].event_options.bianco_nero == 1);
                        bufferDeposito[num_tel * 120 + 20 + num_evt * 10 + 8] = myLib.general.SetBit(bufferDeposito[num_tel * 120 + 20 + num_evt * 10 + 8], (byte)1, _ram.SensoriVideo[num_tel].video_events[num_evt].event_options.illuminatore == 1);
                        bufferDeposito[num_tel * 120 + 20 + num_evt * 10 + 8] = myLib.general.SetBit(bufferDeposito[num_tel * 120 + 20 + num_evt * 10 + 8], (byte)2, _ram.SensoriVideo[num_tel].video_events[num_evt].event_options.pre_trigger == 1);
                        bufferDeposito[num_tel * 120 + 20 + num_evt * 10 + 8] = myLib.general.SetBit(bufferDeposito[num_tel * 120 + 20 + num_evt * 10 + 8], (byte)3, _ram.SensoriVideo[num_tel].video_events[num_evt].event_options.post_trigger == 1);

                        // The last byte of each record holds the illuminator intensity, so no byte
                        // inside a record is left unassigned.
                        bufferDeposito[num_tel * 120 + 20 + num_evt * 10 + 9] = _ram.SensoriVideo[num_tel].video_events[num_evt].intensita_illuminatore;
                    }
                }
                // The bar goes to 1 once packing is done and to 2 once the single write returns.
                pb1.Value = 1;
                // The bar is hidden before the result is checked, so it is gone on both the
                // success and the error path.
                err = write_d_d(bufferDeposito, mappaRam.MAX_NUM_STRUCT_SENSORIVIDEO, mappaRam.eep_prg_video, mappaRam.MAX_NUM_STRUCT_SENSORIVIDEO, (Byte)255, 0, PortaSeriale, 0);
                pb1.Value = 2;
                pb1.Visible = false;

                if (err == 0) // ERR_NOERROR definito in Comm.cs
                {

                    // ok
                    return true;
                }
                else
                {
                    MessaggioErrore("{0x0294}", err, 1); // 0=lettura 1=scrittura
                    return false;
                }


            }
            else
            {
                // A fresh 120-byte buffer holds one sensor, with the same offsets as a slot of the
                // whole-block buffer minus num_tel * 120, so the two packing paths must change
                // together.
                byte[] bufferDeposito = new byte[120];
                pb1.Visible = true;
                pb1.Minimum = 0;
                pb1.Maximum = 2;
                pb1.Value = 0;

                bufferDeposito[0] = (byte)(_ram.SensoriVideo[quale].aree & 0x00ff);
                bufferDeposito[1] = (byte)((_ram.SensoriVideo[quale].aree & 0xff00) >> 8);

                bufferDeposito[2] = _ram.SensoriVideo[quale].video_gen.exposure;
                bufferDeposito[3] = _ram.SensoriVideo[quale].video_gen.ligth_frequency;
                bufferDeposito[4] = _ram.SensoriVideo[quale].video_gen.saturation;
                bufferDeposito[5] = _ram.SensoriVideo[quale].video_gen.brightness;
                bufferDeposito[6] = _ram.SensoriVideo[quale].video_gen.contrast;
                bufferDeposito[7] = _ram.SensoriVideo[quale].video_gen.term_fisico;
                bufferDeposito[8] = _ram.SensoriVideo[quale].video_gen.pre_trigger.n_frames;
                bufferDeposito[9] = _ram.SensoriVideo[quale].video_gen.pre_trigger.frames_rate;
                bufferDeposito[10] = _ram.SensoriVideo[quale].video_gen.pre_trigger.risoluzione;
                bufferDeposito[11] = _ram.SensoriVideo[quale].video_gen.pre_trigger.qualita;
                bufferDeposito[12] = _ram.SensoriVideo[quale].video_gen.pre_trigger.zoom;
                bufferDeposito[13] = _ram.SensoriVideo[quale].video_gen.pre_trigger.audio;
                // Cleared before packing as in the whole-block path, so any flag not equal to 1
                // leaves its bit at 0.
                bufferDeposito[14] = 0;

                bufferDeposito[14] = myLib.general.SetBit(bufferDeposito[14], (byte)0, _ram.SensoriVideo[quale].video_gen.video_gen_options.day_night_auto == 1);
                bufferDeposito[14] = myLib.general.SetBit(bufferDeposito[14], (byte)1, _ram.SensoriVideo[quale].video_gen.video_gen_options.ligth_frequency == 1);
                bufferDeposito[14] = myLib.general.SetBit(bufferDeposito[14], (byte)2, _ram.SensoriVideo[quale].video_gen.video_gen_options.flip == 1);
                bufferDeposito[14] = myLib.general.SetBit(bufferDeposito[14], (byte)3, _ram.SensoriVideo[quale].video_gen.video_gen_options.mirror == 1);

                bufferDeposito[15] = _ram.SensoriVideo[quale].video_gen.video_sensor_options.sensitivity;
                bufferDeposito[16] = _ram.SensoriVideo[quale].video_gen.video_sensor_options.pulses_time;

                // Record n starts at byte 20 + n * 10, so event 4 begins at byte 60 and its flag
                // byte is byte 68.
                for (byte num_evt = 0; num_evt < 10; num_evt++)
                {
                    bufferDeposito[20 + num_evt * 10] = (byte)(_ram.SensoriVideo[quale].video_events[num_evt].num_evento & 0x00ff);
                    bufferDeposito[20 + num_evt * 10 + 1] = (byte)((_ram.SensoriVideo[quale].video_events[num_evt].num_evento & 0xff00) >> 8);

                    bufferDeposito[20 + num_evt * 10 + 2] = _ram.SensoriVideo[quale].video_events[num_evt].post_trigger.n_frames;
                    bufferDeposito[20 + num_evt * 10 + 3] = _ram.SensoriVideo[quale].video_events[num_evt].post_trigger.frames_rate;
                    bufferDeposito[20 + num_evt * 10 + 4] = _ram.SensoriVideo[quale].video_events[num_evt].post_trigger.risoluzione;
                    bufferDeposito[20 + num_evt * 10 + 5] = _ram.SensoriVideo[quale].video_events[num_evt].post_trigger.qualita;
                    bufferDeposito[20 + num_evt * 10 + 6] = _ram.SensoriVideo[quale].video_events[num_evt].post_trigger.zoom;
                    bufferDeposito[20 + num_evt * 10 + 7] = _ram.SensoriVideo[quale].video_events[num_evt].post_trigger.audio;

                    bufferDeposito[20 + num_evt * 10 + 8] = 0;
                    bufferDeposito[20 + num_evt * 10 + 8] = myLib.general.SetBit(bufferDeposito[20 + num_evt * 10 + 8], (byte)0, _ram.SensoriVideo[quale].video_events[num_evt].event_options.bianco_nero == 1);
                    bufferDeposito[20 + num_evt * 10 + 8] = myLib.general.SetBit(bufferDeposito[20 + num_evt * 10 + 8], (byte)1, _ram.SensoriVideo[quale].video_events[num_evt].event_options.illuminatore == 1);
                    bufferDeposito[20 + num_evt * 10 + 8] = myLib.general.SetBit(bufferDeposito[20 + num_evt * 10 + 8], (byte)2, _ram.SensoriVideo[quale].video_events[num_evt].event_options.pre_trigger == 1);
                    bufferDeposito[20 + num_evt * 10 + 8] = myLib.general.SetBit(bufferDeposito[20 + num_evt * 10 + 8], (byte)3, _ram.SensoriVideo[quale].video_events[num_evt].event_options.post_trigger == 1);

                    bufferDeposito[20 + num_evt * 10 + 9] = _ram.SensoriVideo[quale].video_events[num_evt].intensita_illuminatore;
                }

                pb1.Value = 1;
                // A single sensor is written at its own 120-byte slot, eep_prg_video + 120 *
                // quale, leaving the other sensors on the panel untouched.
                err = write_d_d(bufferDeposito, 120, mappaRam.eep_prg_video + (120 * quale), 120, (Byte)255, 0, PortaSeriale, 0);
                // As in the whole-block path, the bar is complete and hidden before err is
                // checked.
                pb1.Value = 2;
                pb1.Visible = false;


                if (err == 0) // ERR_NOERROR definito in Comm.cs
                {
                    // ok

                    return true;
                }
                else
                {
                    MessaggioErrore("{0x0295}", err, 1); // 0=lettura 1=scrittura
                    return false;
                }
            }
        }

        /// <summary>
        /// Reads video sensor settings from the panel into _ram. quale is the sensor index, or
        /// 0xffff to read all of them in one transfer; returns false on a missing port or a failed
        /// read.
        /// </summary>
        public bool LeggiSensoriVideo(ref general.Tag_RAM_Globale _ram, int quale, ref ToolStripProgressBar pb1)
        {
            byte err = 255;

            if (PortaSeriale == (Byte)255) return false; // 255 è il valore se non è impegnata da nessuna parte
            // 0xffff reads the whole video area at eep_prg_video and decodes every sensor. Any
            // other quale reads one 120-byte slot at eep_prg_video + quale * 120, the same address
            // ScriviSensoriVideo writes that sensor to.
            if (quale == 0xffff)
            {
                // ok

                byte[] bufferDeposito = new byte[mappaRam.MAX_NUM_STRUCT_SENSORIVIDEO];
                pb1.Visible = true;

                pb1.Minimum = 0;
                // The bar advances once per decoded sensor and ends at MAX_NUM_SENSORIVIDEO.
                pb1.Maximum = (int)general.MAX_NUM_SENSORIVIDEO;
                pb1.Value = 0;
                // leggo un colpo solo tutti i sensori video
                err = read_d_d(ref bufferDeposito, mappaRam.MAX_NUM_STRUCT_SENSORIVIDEO, mappaRam.eep_prg_video, mappaRam.MAX_NUM_STRUCT_SENSORIVIDEO, (Byte)255, 0, PortaSeriale, 0);
                // Decoding starts only after the whole block read succeeds, so a failed read
                // leaves every sensor in _ram as it was.
                if (err == 0) // ERR_NOERROR definito in Comm.cs
                {
                    for (byte num_mi = 0; num_mi < general.MAX_NUM_SENSORIVIDEO; num_mi++)
                    {
                        // Each sensor occupies 120 bytes: bytes 0-1 areas (little-endian), 2-13
                        // image and pre-trigger values, 14 option bits, 15-16 sensor options,
                        // 17-19 left unused, 20-119 ten event records of 10 bytes each. Sensor 2,
                        // for example, starts at byte 240.
                        _ram.SensoriVideo[num_mi].aree = (ushort)(bufferDeposito[num_mi * 120] + (bufferDeposito[(num_mi * 120) + 1] << 8));

                        // Single-byte fields are copied straight from their offsets.
                        // video_gen.ligth_frequency is the byte at offset 3, separate from the
                        // option flag of the same name in bit 1 of byte 14.
                        _ram.SensoriVideo[num_mi].video_gen.exposure = bufferDeposito[num_mi * 120 + 2];
                        _ram.SensoriVideo[num_mi].video_gen.ligth_frequency = bufferDeposito[num_mi * 120 + 3];
                        _ram.SensoriVideo[num_mi].video_gen.saturation = bufferDeposito[num_mi * 120 + 4]; ;
                        _ram.SensoriVideo[num_mi].video_gen.brightness = bufferDeposito[num_mi * 120 + 5];
                        _ram.SensoriVideo[num_mi].video_gen.contrast = bufferDeposito[num_mi * 120 + 6];
                        _ram.SensoriVideo[num_mi].video_gen.term_fisico = bufferDeposito[num_mi * 120 + 7];
                        _ram.SensoriVideo[num_mi].video_gen.pre_trigger.n_frames = bufferDeposito[num_mi * 120 + 8];
                        _ram.SensoriVideo[num_mi].video_gen.pre_trigger.frames_rate = bufferDeposito[num_mi * 120 + 9];
                        _ram.SensoriVideo[num_mi].video_gen.pre_trigger.risoluzione = bufferDeposito[num_mi * 120 + 10];
                        _ram.SensoriVideo[num_mi].video_gen.pre_trigger.qualita = bufferDeposito[num_mi * 120 + 11];
                        _ram.SensoriVideo[num_mi].video_gen.pre_trigger.zoom = bufferDeposito[num_mi * 120 + 12];
                        _ram.SensoriVideo[num_mi].video_gen.pre_trigger.audio = bufferDeposito[num_mi * 120 + 13];

                        // Byte 14 packs the general options: bit 0 day/night auto, bit 1 light
                        // frequency flag, bit 2 flip, bit 3 mirror. Each flag is stored back as
                        // exactly 0 or 1.
                        _ram.SensoriVideo[num_mi].video_gen.video_gen_options.day_night_auto = (Convert.ToByte(myLib.general.IsBitSet(bufferDeposito[num_mi * 120 + 14], (byte)(0))) == 1) ? Convert.ToByte(1) : Convert.ToByte(0);
                        _ram.SensoriVideo[num_mi].video_gen.video_gen_options.ligth_frequency = (Convert.ToByte(myLib.general.IsBitSet(bufferDeposito[num_mi * 120 + 14], (byte)(1))) == 1) ? Convert.ToByte(1) : Convert.ToByte(0);
                        _ram.SensoriVideo[num_mi].video_gen.video_gen_options.flip = (Convert.ToByte(myLib.general.IsBitSet(bufferDeposito[num_mi * 120 + 14], (byte)(2))) == 1) ? Convert.ToByte(1) : Convert.ToByte(0);
                        _ram.SensoriVideo[num_mi].video_gen.video_gen_options.mirror = (Convert.ToByte(myLib.general.IsBitSet(bufferDeposito[num_mi * 120 + 14], (byte)(3))) == 1) ? Convert.ToByte(1) : Convert.ToByte(0);

                        _ram.SensoriVideo[num_mi].video_gen.video_sensor_options.sensitivity = bufferDeposito[num_mi * 120 + 15];
                        _ram.SensoriVideo[num_mi].video_gen.video_sensor_options.pulses_time = bufferDeposito[num_mi * 120 + 16];

                        for (byte num_evt = 0; num_evt < 10; num_evt++)
                        {
                            // Event record n starts at 20 + n*10 within the sensor, so event 3 of
                            // sensor 1 begins at 120 + 20 + 30 = 170; its first two bytes are the
                            // event number, low byte first.
                            _ram.SensoriVideo[num_mi].video_events[num_evt].num_evento = (UInt16)(bufferDeposito[num_mi * 120 + 20 + (num_evt * 10)] + (bufferDeposito[(num_mi * 120 + 20 + num_evt * 10) + 1] << 8));

                            // Bytes 2 to 7 of the record fill post_trigger in the same field order
                            // that pre_trigger uses at bytes 8 to 13 of the sensor.
                            _ram.SensoriVideo[num_mi].video_events[num_evt].post_trigger.n_frames = bufferDeposito[num_mi * 120 + 20 + (num_evt * 10 + 2)];
                            _ram.SensoriVideo[num_mi].video_events[num_evt].post_trigger.frames_rate = bufferDeposito[num_mi * 120 + 20 + (num_evt * 10 + 3)];
                            _ram.SensoriVideo[num_mi].video_events[num_evt].post_trigger.risoluzione = bufferDeposito[num_mi * 120 + 20 + (num_evt * 10 + 4)];
                            _ram.SensoriVideo[num_mi].video_events[num_evt].post_trigger.qualita = bufferDeposito[num_mi * 120 + 20 + (num_evt * 10 + 5)];
                            _ram.SensoriVideo[num_mi].video_events[num_evt].post_trigger.zoom = bufferDeposito[num_mi * 120 + 20 + (num_evt * 10 + 6)];
                            _ram.SensoriVideo[num_mi].video_events[num_evt].post_trigger.audio = bufferDeposito[num_mi * 120 + 20 + (num_evt * 10 + 7)];

                            // Byte 8 of an event record packs four flags: bit 0 black and white,
                            // bit 1 illuminator, bit 2 pre-trigger, bit 3 post-trigger. The write
                            // methods use the same bit order, so both sides must change together.
                            _ram.SensoriVideo[num_mi].video_events[num_evt].event_options.bianco_nero = (Convert.ToByte(myLib.general.IsBitSet(bufferDeposito[num_mi * 120 + 20 + num_evt * 10 + 8], (byte)(0))) == 1) ? Convert.ToByte(1) : Convert.ToByte(0);
                            _ram.SensoriVideo[num_mi].video_events[num_evt].event_options.illuminatore = (Convert.ToByte(myLib.general.IsBitSet(bufferDeposito[num_mi * 120 + 20 + num_evt * 10 + 8], (byte)(1))) == 1) ? Convert.ToByte(1) : Convert.ToByte(0);
                            _ram.SensoriVideo[num_mi].video_events[num_evt].event_options.pre_trigger = (Convert.ToByte(myLib.general.IsBitSet(bufferDeposito[num_mi * 120 + 20 + num_evt * 10 + 8], (byte)(2))) == 1) ? Convert.ToByte(1) : Convert.ToByte(0);
                            _ram.SensoriVideo[num_mi].video_events[num_evt].event_options.post_trigger = (Convert.ToByte(myLib.general.IsBitSet(bufferDeposito[num_mi * 120 + 20 + num_evt * 10 + 8], (byte)(3))) == 1) ? Convert.ToByte(1) : Convert.ToByte(0);

                            // Byte 9 closes the record, so the next record starts 10 bytes further
                            // on.
                            _ram.SensoriVideo[num_mi].video_events[num_evt].intensita_illuminatore = bufferDeposito[num_mi * 120 + 20 + (num_evt * 10 + 9)];
                        }



                        // One step per sensor, taken only after all ten of its events are decoded.
                        pb1.Value++;

                    }
                }
                else
                {
                    // This error code is the same one used for the all-sirens LED read failure, so
                    // the code alone does not tell the two apart.
                    MessaggioErrore("{0x0296}", err, 0); // Leggi sensori Video. 0=lettura 1=scrittura
                    pb1.Visible = false;
                    return false;
                }
                pb1.Visible = false;
            }
            else
            {
                // A single sensor uses a 120-byte buffer and a two-step bar: 1 once the read
                // returns, 2 once decoding is done.
                byte[] bufferDeposito = new byte[120];
                pb1.Visible = true;
                pb1.Minimum = 0;
                pb1.Maximum = 2;
                pb1.Value = 0;

                // leggo il singolo sensore video
                err = read_d_d(ref bufferDeposito, 120, mappaRam.eep_prg_video + (quale * 120), 120, (Byte)255, 0, PortaSeriale, 0);
                pb1.Value = 1;
                if (err == 0) // ERR_NOERROR definito in Comm.cs
                {
                    // Offsets match the whole-block decode with the sensor base removed; aree
                    // bytes 0x10 and 0x00 give 0x0010.
                    _ram.SensoriVideo[quale].aree = (ushort)(bufferDeposito[0] + (bufferDeposito[1] << 8));

                    _ram.SensoriVideo[quale].video_gen.exposure = bufferDeposito[2];
                    _ram.SensoriVideo[quale].video_gen.ligth_frequency = bufferDeposito[3];
                    _ram.SensoriVideo[quale].video_gen.saturation = bufferDeposito[4]; ;
                    _ram.SensoriVideo[quale].video_gen.brightness = bufferDeposito[5];
                    _ram.SensoriVideo[quale].video_gen.contrast = bufferDeposito[6];
                    _ram.SensoriVideo[quale].video_gen.term_fisico = bufferDeposito[7];
                    _ram.SensoriVideo[quale].video_gen.pre_trigger.n_frames = bufferDeposito[8];
                    _ram.SensoriVideo[quale].video_gen.pre_trigger.frames_rate = bufferDeposito[9];
                    _ram.SensoriVideo[quale].video_gen.pre_trigger.risoluzione = bufferDeposito[10];
                    _ram.SensoriVideo[quale].video_gen.pre_trigger.qualita = bufferDeposito[11];
                    _ram.SensoriVideo[quale].video_gen.pre_trigger.zoom = bufferDeposito[12];
                    _ram.SensoriVideo[quale].video_gen.pre_trigger.audio = bufferDeposito[13];

                    // Only bits 0 to 3 of byte 14 are read and bits 4 to 7 are ignored, so only
                    // those four flags survive a write and read-back.
                    _ram.SensoriVideo[quale].video_gen.video_gen_options.day_night_auto = (Convert.ToByte(myLib.general.IsBitSet(bufferDeposito[14], (byte)(0))) == 1) ? Convert.ToByte(1) : Convert.ToByte(0);
                    _ram.SensoriVideo[quale].video_gen.video_gen_options.ligth_frequency = (Convert.ToByte(myLib.general.IsBitSet(bufferDeposito[14], (byte)(1))) == 1) ? Convert.ToByte(1) : Convert.ToByte(0);
                    _ram.SensoriVideo[quale].video_gen.video_gen_options.flip = (Convert.ToByte(myLib.general.IsBitSet(bufferDeposito[14], (byte)(2))) == 1) ? Convert.ToByte(1) : Convert.ToByte(0);
                    _ram.SensoriVideo[quale].video_gen.video_gen_options.mirror = (Convert.ToByte(myLib.general.IsBitSet(bufferDeposito[14], (byte)(3))) == 1) ? Convert.ToByte(1) : Convert.ToByte(0);

                    _ram.SensoriVideo[quale].video_gen.video_sensor_options.sensitivity = bufferDeposito[15];
                    _ram.SensoriVideo[quale].video_gen.video_sensor_options.pulses_time = bufferDeposito[16];

                    for (byte num_evt = 0; num_evt < 10; num_evt++)
                    {
                        // Event n of this sensor starts at byte 20 + n * 10, so event 0's number
                        // comes from bytes 20-21, low byte first.
                        _ram.SensoriVideo[quale].video_events[num_evt].num_evento = (UInt16)(bufferDeposito[(20 + num_evt * 10)] + (bufferDeposito[20 + (num_evt * 10) + 1] << 8));

                        _ram.SensoriVideo[quale].video_events[num_evt].post_trigger.n_frames = bufferDeposito[(20 + num_evt * 10 + 2)];
                        _ram.SensoriVideo[quale].video_events[num_evt].post_trigger.frames_rate = bufferDeposito[(20 + num_evt * 10 + 3)];
                        _ram.SensoriVideo[quale].video_events[num_evt].post_trigger.risoluzione = bufferDeposito[(20 + num_evt * 10 + 4)];
                        _ram.SensoriVideo[quale].video_events[num_evt].post_trigger.qualita = bufferDeposito[(20 + num_evt * 10 + 5)];
                        _ram.SensoriVideo[quale].video_events[num_evt].post_trigger.zoom = bufferDeposito[(20 + num_evt * 10 + 6)];
                        _ram.SensoriVideo[quale].video_events[num_evt].post_trigger.audio = bufferDeposito[(20 + num_evt * 10 + 7)];

                        // Only bits 0 to 3 of the flag byte are decoded, matching the write path,
                        // which never sets the upper four bits.
                        _ram.SensoriVideo[quale].video_events[num_evt].event_options.bianco_nero = (Convert.ToByte(myLib.general.IsBitSet(bufferDeposito[(20 + num_evt * 10 + 8)], (byte)(0))) == 1) ? Convert.ToByte(1) : Convert.ToByte(0);
                        _ram.SensoriVideo[quale].video_events[num_evt].event_options.illuminatore = (Convert.ToByte(myLib.general.IsBitSet(bufferDeposito[(20 + num_evt * 10 + 8)], (byte)(1))) == 1) ? Convert.ToByte(1) : Convert.ToByte(0);
                        _ram.SensoriVideo[quale].video_events[num_evt].event_options.pre_trigger = (Convert.ToByte(myLib.general.IsBitSet(bufferDeposito[(20 + num_evt * 10 + 8)], (byte)(2))) == 1) ? Convert.ToByte(1) : Convert.ToByte(0);
                        _ram.SensoriVideo[quale].video_events[num_evt].event_options.post_trigger = (Convert.ToByte(myLib.general.IsBitSet(bufferDeposito[(20 + num_evt * 10 + 8)], (byte)(3))) == 1) ? Convert.ToByte(1) : Convert.ToByte(0);

                        _ram.SensoriVideo[quale].video_events[num_evt].intensita_illuminatore = bufferDeposito[(20 + num_evt * 10 + 9)];
                    }

                    // Brings the bar from 1 to 2 after the record is decoded.
                    pb1.Value++;
                }
                else
                {
                    MessaggioErrore("{0x0297}", err, 0); // Leggi Sensori Video 0=lettura 1=scrittura
                    pb1.Visible = false;
                    return false;
                }
                pb1.Visible = false;
            }
            // Returns true only after a successful read and decode. A missing port or a read error
            // has already returned false.
            return true;
        }
        #endregion
    }

    



    
}
