/*
 * Moves configuration between a device's memory, reached through the serial port, and the caller's
 * `_ram` copy. It covers two kinds of data: one hysteresis byte per keypad at the fixed address
 * `eep_isteresi_temp`, and 16-byte text descriptions for sirens, video sensors, keys and phone
 * numbers. Every read/write method handles all entries when `quale` equals 65535
 * (`UInt16.MaxValue`), and otherwise only the entry at index `quale`. The description methods
 * first read a two-byte pointer from a `k_sw_str_*` address. They may add 65536 to it depending on
 * firmware and model, store it in a shared `mappaRam` field, and only then transfer the text. A
 * transfer code of 0 is success; any other code goes to `MessaggioErrore` and the method returns
 * false.
 */
using Talmenex.Linear;
using Talmenex.LinearLR;
using System;
using System.Net.NetworkInformation;
using System.Text;
using System.Windows.Forms;

namespace Centrale5
{
    partial class Comm
    {
        /// <summary>
        /// Reads hysteresis bytes from the device into `_ram.VettoreIsteresi` and returns true on
        /// success. With no port it returns false before touching the progress bar. If the transfer
        /// fails, `_ram` is left unchanged, the error code is reported, the bar is hidden and false
        /// is returned. Because `_ram` is passed by ref, the stored values reach the caller's
        /// variable.
        /// </summary>
        public bool LeggiVettoreIsteresi(ref general.Tag_RAM_Globale _ram, int quale, ref System.Windows.Forms.ToolStripProgressBar pb1)
        {
            byte b1 = byte.MaxValue;
            System.Text.ASCIIEncoding enc = new System.Text.ASCIIEncoding();
            // The port check comes before any progress-bar setup, so with no port the bar keeps
            // whatever state it had.
            if (this.PortaSeriale == PORTA_SERIALE_NULLA) return false;
            // Sentinel test: an `int` of exactly 65535 selects the bulk path. Every other value,
            // including negatives, is used as an index into the per-keypad array.
            if (quale == UInt16.MaxValue)
            {
                byte[] buffer1 = new byte[general.MAX_NUM_TASTIERE];
                pb1.Visible = true;
                pb1.Minimum = 0;
                // Two steps: one after the transfer and one after the bytes are stored.
                pb1.Maximum = 2;
                pb1.Value = 0;
                // eaeprom
                b1 = this.read_d_d(ref buffer1, general.MAX_NUM_TASTIERE, this.mappaRam.eep_isteresi_temp, general.MAX_NUM_TASTIERE, byte.MaxValue, 0, this.PortaSeriale, 0);
                // The bar moves to 1 whether or not the read succeeded; the result is checked only
                // afterwards.
                pb1.Value = 1;
                // `read_d_d` returns 0 on success. Any other value is treated as an error code and
                // forwarded to `MessaggioErrore`.
                if (b1 == 0)
                {
                    // `Array.Clone` gives `_ram` a fresh array of `MAX_NUM_TASTIERE` bytes that
                    // replaces the old one entirely, whatever length the old one had.
                    _ram.VettoreIsteresi = (byte[])buffer1.Clone();
                    pb1.Value++;
                }
                else
                {
                    // The third argument to `MessaggioErrore` is 0 in every read method of this
                    // file and 1 in every write method.
                    this.MessaggioErrore("", b1, 0);
                    pb1.Visible = false;
                    return false;
                }
                pb1.Visible = false;
            }
            else
            {
                byte[] buffer2 = new byte[1];
                pb1.Visible = true;
                pb1.Minimum = 0;
                pb1.Maximum = 2;
                pb1.Value = 0;
                // Reads one byte at `eep_isteresi_temp + quale`. For example, `quale` 3 reads the
                // fourth byte of the block: one byte per keypad, with no pointer lookup.
                b1 = this.read_d_d(ref buffer2, 1, this.mappaRam.eep_isteresi_temp + quale, 1, byte.MaxValue, 0, this.PortaSeriale, 0);
                pb1.Value = 1;
                if (b1 == 0)
                {
                    // Only this element changes. `_ram.VettoreIsteresi` must already exist and
                    // have an index `quale`, otherwise this line throws after the serial read has
                    // already happened.
                    _ram.VettoreIsteresi[quale] = buffer2[0];
                    pb1.Value++;
                }
                else
                {
                    this.MessaggioErrore("{0x0206}", b1, 0);
                    pb1.Visible = false;
                    return false;
                }
                pb1.Visible = false;
            }
            return true;
        }
        /// <summary>
        /// Writes hysteresis bytes from `_ram.VettoreIsteresi` to the device; it mirrors
        /// `LeggiVettoreIsteresi` at the same fixed address. Both branches move the bar to 2 and
        /// hide it before checking the result, so the bar ends hidden on success and on failure.
        /// </summary>
        public bool ScriviVettoreIsteresi(ref general.Tag_RAM_Globale _ram, int quale, ref System.Windows.Forms.ToolStripProgressBar pb1)
        {
            byte b1 = byte.MaxValue;
            if (this.PortaSeriale == PORTA_SERIALE_NULLA) return false;
            else if (quale == UInt16.MaxValue)
            {
                byte[] buffer1 = new byte[general.MAX_NUM_TASTIERE];
                pb1.Visible = true;
                pb1.Minimum = 0;
                pb1.Maximum = 2;
                // The array allocated just above is discarded and replaced by a copy of `_ram`'s
                // array. The write therefore sends a snapshot of that array, with
                // `MAX_NUM_TASTIERE` passed as the length, the same size the bulk read stores.
                buffer1 = (byte[])_ram.VettoreIsteresi.Clone();
                pb1.Value = 1;
                // The bar value 1 is set before the write and 2 after it, so the bar shows half
                // progress while the transfer runs.
                b1 = this.write_d_d(buffer1, general.MAX_NUM_TASTIERE, this.mappaRam.eep_isteresi_temp, general.MAX_NUM_TASTIERE, byte.MaxValue, 0, this.PortaSeriale, 0);
                pb1.Value = 2;
                pb1.Visible = false;
                if (b1 == 0) { return true; }
                else
                {
                    this.MessaggioErrore("", b1, 1);
                    return false;
                }
            }
            else
            {
                byte[] buffer2 = new byte[1];
                pb1.Visible = true;
                pb1.Minimum = 0;
                pb1.Maximum = 2;
                pb1.Value = 1;
                // The byte for entry `quale` goes to `eep_isteresi_temp + quale`. For example,
                // `quale` 5 writes one byte at base + 5, and neighbouring entries are untouched.
                buffer2[0] = _ram.VettoreIsteresi[quale];
                b1 = this.write_d_d(buffer2, 1, this.mappaRam.eep_isteresi_temp + quale, 1, byte.MaxValue, 0, this.PortaSeriale, 0);
                pb1.Value = 2;
                pb1.Visible = false;
                if (b1 == 0)
                {
                    return true;
                }
                else
                {
                    this.MessaggioErrore("{0x0163}", b1, 1);
                    return false;
                }
            }
        }
        public bool LeggiDescrizioniSmartLink(
            ref general.Tag_RAM_Globale _ram,
            int quale,
            ref System.Windows.Forms.ToolStripProgressBar pb1
        )
        {
            return true;
        }

        /// <summary>
        /// Packs siren descriptions from `_ram` into 16-byte slots, reads the description pointer
        /// from `k_sw_str_sirene`, and writes the slots there. The packing happens before any
        /// serial traffic. If the pointer read fails, nothing is written and false is returned; a
        /// failed data write also returns false.
        /// </summary>
        public bool ScriviDescrizioniSirene(ref general.Tag_RAM_Globale _ram, int quale, ref System.Windows.Forms.ToolStripProgressBar pb1)
        {
            byte b1 = byte.MaxValue;
            System.Text.ASCIIEncoding enc = new System.Text.ASCIIEncoding();
            int int1 = 0;

            if (this.PortaSeriale == PORTA_SERIALE_NULLA) return false;

            // `int1` becomes 65536 when the first three characters of `Firmware` are "3.0", "4.0",
            // "5.0" or "5.1" and `Modello` is 2. Otherwise it stays 0 unless the next line sets
            // it. `Firmware` must be non-null and at least three characters long, or `Substring`
            // throws. Example: "5.1b" with model 2 gives 65536; the same firmware with model 1
            // gives 0.
            if ((this._cliente.Firmware.Substring(0, 3) == "3.0" || this._cliente.Firmware.Substring(0, 3) == "4.0" || this._cliente.Firmware.Substring(0, 3) == "5.0" || this._cliente.Firmware.Substring(0, 3) == "5.1") && this._cliente.Modello == 2) int1 = 65536;
            // For "6.0" the offset applies to models 1 and 2. Neither test ever clears `int1`, so
            // the two checks can run in either order.
            if (this._cliente.Firmware.Substring(0, 3) == "6.0") if (this._cliente.Modello == 1 || this._cliente.Modello == 2) int1 = 65536;

            if (quale == UInt16.MaxValue)
            {
                // The buffer holds consecutive 16-byte slots, with siren k at offset 16*k. The
                // loop fills `MAX_NUM_SIRENE` slots, so `MAX_NUM_DESCRIZIONI_SIRENE` must be at
                // least 16 times that, or the copy throws. Any bytes past the last slot stay zero.
                byte[] buffer1 = new byte[mappaRam.MAX_NUM_DESCRIZIONI_SIRENE];
                byte[] buffer2 = new byte[16];
                pb1.Visible = true;
                pb1.Minimum = 0;
                // One bar step per packed siren plus one for the final write.
                pb1.Maximum = general.MAX_NUM_SIRENE + 1;
                pb1.Value = 0;
                for (byte k1 = 0; k1 < general.MAX_NUM_SIRENE; k1++)
                {
                    // `MyGetBytes` must return at least 16 bytes, because the inner loop reads
                    // indices 0 to 15. The 16-byte array allocated above is replaced on every
                    // pass.
                    buffer2 = this.MyGetBytes(_ram.Descrizioni.sirene[(int)k1].descrizione, 16);
                    for (byte k2 = 0; k2 < 16; k2++) buffer1[16 * (int)k1 + (int)k2] = buffer2[(int)k2];
                    pb1.Value += 1;
                }
                byte[] buffer3 = new byte[2];
                // The pointer is re-read on every call rather than cached, so the write always
                // targets the address the device currently reports.
                b1 = this.read_d_d(ref buffer3, 2, this.mappaRam.k_sw_str_sirene, 2, 0, 0, this.PortaSeriale, 0);
                if (b1 == 0)
                {
                    // Little-endian pointer: the low byte comes first. For example, bytes 0x00,
                    // 0x20 give 0x2000 = 8192, or 73728 when `int1` is 65536. The result is stored
                    // in the shared field `mappaRam.descrizioni_sirene`, which the siren read
                    // method also overwrites.
                    this.mappaRam.descrizioni_sirene = buffer3[0] + (buffer3[1] << 8) + int1;
                    // The whole packed block goes out in a single transfer starting at the
                    // pointer, so every siren slot is rewritten even if only one changed.
                    b1 = this.write_d_d(buffer1, this.mappaRam.MAX_NUM_DESCRIZIONI_SIRENE, this.mappaRam.descrizioni_sirene, this.mappaRam.MAX_NUM_DESCRIZIONI_SIRENE, byte.MaxValue, 0, this.PortaSeriale, 0);
                    pb1.Value += 1;
                    pb1.Visible = false;
                    if (b1 == 0) { return true; }
                    else
                    {
                        this.MessaggioErrore("{0x0358}", b1, 1);
                        return false;
                    }
                }
                else
                {
                    // The pointer read failed, so nothing was written. The bar is hidden while
                    // still partly advanced from the packing loop.
                    pb1.Visible = false;
                    this.MessaggioErrore("{0x0359}", b1, 1);
                    return false;
                }
            }
            else
            {
                // Single-siren path. `quale` must be a valid index into `sirene`, otherwise the
                // access below throws before any serial traffic.
                byte[] buffer1 = new byte[16];
                pb1.Visible = true;
                pb1.Minimum = 0;
                pb1.Maximum = 2;
                pb1.Value = 0;
                buffer1 = MyGetBytes(_ram.Descrizioni.sirene[quale].descrizione, 16);
                pb1.Value = 1;
                byte[] buffer2 = new byte[2];
                b1 = this.read_d_d(ref buffer2, 2, this.mappaRam.k_sw_str_sirene, 2, 0, 0, this.PortaSeriale, 0);
                if (b1 == 0)
                {
                    this.mappaRam.descrizioni_sirene = buffer2[0] + (buffer2[1] << 8) + int1;
                    // The slot address is pointer + 16*`quale`. For example, pointer 8192 and
                    // `quale` 3 give 8240; only these 16 bytes are written.
                    b1 = this.write_d_d(buffer1, 16, this.mappaRam.descrizioni_sirene + 16 * quale, 16, byte.MaxValue, 0, this.PortaSeriale, 0);
                    pb1.Value = 2;
                    pb1.Visible = false;
                    if (b1 == 0) { return true; }
                    else
                    {
                        this.MessaggioErrore("{0x0360}", b1, 1);
                        return false;
                    }
                }
                else
                {
                    pb1.Visible = false;
                    this.MessaggioErrore("{0x0361}", b1, 1);
                    return false;
                }
            }
        }

        /// <summary>
        /// Reads siren descriptions from the device into `_ram.Descrizioni.sirene`: first the
        /// two-byte pointer at `k_sw_str_sirene`, then the description bytes at that address. Text
        /// is decoded only after both transfers succeed, so any failure leaves every description in
        /// `_ram` as it was and returns false.
        /// </summary>
        public bool LeggiDescrizioniSirene(ref general.Tag_RAM_Globale _ram, int quale, ref System.Windows.Forms.ToolStripProgressBar pb1)
        {
            byte b1 = 255;
            System.Text.ASCIIEncoding enc = new System.Text.ASCIIEncoding();
            int int1 = 0;

            if (this.PortaSeriale == PORTA_SERIALE_NULLA) return false;

            if ((this._cliente.Firmware.Substring(0, 3) == "3.0" || this._cliente.Firmware.Substring(0, 3) == "4.0" || this._cliente.Firmware.Substring(0, 3) == "5.0" || this._cliente.Firmware.Substring(0, 3) == "5.1") && this._cliente.Modello == 2) int1 = 65536;
            if (this._cliente.Firmware.Substring(0, 3) == "6.0") if (this._cliente.Modello == 1 || this._cliente.Modello == 2) int1 = 65536;

            // 65535 is the same all-entries sentinel as `UInt16.MaxValue` in the other methods.
            if (quale == 65535)
            {
                byte[] buffer1 = new byte[mappaRam.MAX_NUM_DESCRIZIONI_SIRENE];
                pb1.Visible = true;
                pb1.Minimum = 0;
                // Here the bar has no extra step. It stays at 0 during both transfers and advances
                // only while the slots are decoded.
                pb1.Maximum = (int)general.MAX_NUM_SIRENE;
                pb1.Value = 0;
                byte[] buffer3 = new byte[2];
                b1 = this.read_d_d(ref buffer3, 2, this.mappaRam.k_sw_str_sirene, 2, 0, 0, this.PortaSeriale, 0);
                if (b1 == 0)
                {
                    this.mappaRam.descrizioni_sirene = buffer3[0] + (buffer3[1] << 8) + int1;
                    // One transfer reads the whole `MAX_NUM_DESCRIZIONI_SIRENE`-byte block
                    // starting at the freshly computed pointer.
                    b1 = this.read_d_d(ref buffer1, mappaRam.MAX_NUM_DESCRIZIONI_SIRENE, this.mappaRam.descrizioni_sirene, this.mappaRam.MAX_NUM_DESCRIZIONI_SIRENE, 255, 0, this.PortaSeriale, 0);
                    if (b1 == 0)
                    {
                        for (byte index = 0; (int)index < (int)general.MAX_NUM_SIRENE; ++index)
                        {
                            // Siren k is decoded from the 16 bytes at offset 16*k; for example,
                            // siren 2 comes from bytes 32 to 47.
                            _ram.Descrizioni.sirene[(int)index].descrizione = this.MyGetString(buffer1, (int)index * 16, 16);
                            ++pb1.Value;
                        }
                    }
                    else
                    {
                        this.MessaggioErrore("{0x0354}", b1, 0);
                        pb1.Visible = false;
                        return false;
                    }
                }
                else
                {
                    this.MessaggioErrore("{0x0355}", b1, 0);
                    pb1.Visible = false;
                    return false;
                }
                pb1.Visible = false;
            }
            else
            {
                byte[] buffer1 = new byte[16];
                pb1.Visible = true;
                pb1.Minimum = 0;
                pb1.Maximum = 2;
                pb1.Value = 0;
                byte[] buffer3 = new byte[2];
                b1 = this.read_d_d(ref buffer3, 2, this.mappaRam.k_sw_str_sirene, 2, 0, 0, this.PortaSeriale, 0);
                if (b1 == 0)
                {
                    this.mappaRam.descrizioni_sirene = buffer3[0] + (buffer3[1] << 8) + int1;
                    // Only the 16-byte slot at pointer + 16*`quale` is read. The pointer is still
                    // fetched first, because the slot address depends on it.
                    b1 = this.read_d_d(ref buffer1, 16, this.mappaRam.descrizioni_sirene + 16 * quale, 16, 255, 0, this.PortaSeriale, 0);
                    pb1.Value = 1;
                    if (b1 == 0)
                    {
                        // Only entry `quale` is replaced. An index outside `sirene` throws here,
                        // after both serial reads.
                        _ram.Descrizioni.sirene[quale].descrizione = this.MyGetString(buffer1, 0, 16);

                        pb1.Value = 2;
                    }
                    else
                    {
                        this.MessaggioErrore("{0x0356}", b1, 0);
                        pb1.Visible = false;
                        return false;
                    }
                }
                else
                {
                    this.MessaggioErrore("{0x0357}", b1, 0);
                    pb1.Visible = false;
                    return false;
                }
                pb1.Visible = false;
            }
            return true;
        }

        /// <summary>
        /// Same flow as the siren write, applied to `_ram.Descrizioni.sensorivideo`: 16-byte slots
        /// packed in index order, the pointer read from `k_sw_str_sensorivideo`, then one bulk
        /// write or one single-slot write. It reuses the siren write's error-code strings.
        /// </summary>
        public bool ScriviDescrizioniSensoriVideo(ref general.Tag_RAM_Globale _ram, int quale, ref System.Windows.Forms.ToolStripProgressBar pb1)
        {
            byte b1 = 255;
            System.Text.ASCIIEncoding enc = new System.Text.ASCIIEncoding();
            int int1 = 0;
            // Unlike the siren methods, the firmware test runs before the port check. `Firmware`
            // is therefore read, and must be valid, even when no port is set.
            if ((this._cliente.Firmware.Substring(0, 3) == "3.0" || this._cliente.Firmware.Substring(0, 3) == "4.0" || this._cliente.Firmware.Substring(0, 3) == "5.0" || this._cliente.Firmware.Substring(0, 3) == "5.1") && this._cliente.Modello == 2) int1 = 65536;
            if (this._cliente.Firmware.Substring(0, 3) == "6.0") if (this._cliente.Modello == 1 || this._cliente.Modello == 2) int1 = 65536;
            if (this.PortaSeriale == PORTA_SERIALE_NULLA) return false;
            if (quale == 65535)
            {
                // `MAX_NUM_DESCRIZIONI_SENSORIVIDEO` must be at least 16 times
                // `MAX_NUM_SENSORIVIDEO`, or the packing loop runs past the buffer.
                byte[] buffer1 = new byte[mappaRam.MAX_NUM_DESCRIZIONI_SENSORIVIDEO];
                byte[] buffer2 = new byte[16];
                pb1.Visible = true;
                pb1.Minimum = 0;
                // One step per packed sensor plus one for the write.
                pb1.Maximum = general.MAX_NUM_SENSORIVIDEO + 1;
                pb1.Value = 0;
                for (byte k1 = 0; k1 < general.MAX_NUM_SENSORIVIDEO; k1++)
                {
                    buffer2 = this.MyGetBytes(_ram.Descrizioni.sensorivideo[(int)k1].descrizione, 16);
                    // Copies the 16 bytes of sensor k into slot k; for example, sensor 4 occupies
                    // bytes 64 to 79.
                    for (byte k2 = 0; k2 < 16; k2++) buffer1[16 * (int)k1 + (int)k2] = buffer2[(int)k2];
                    pb1.Value += 1;
                }
                byte[] buffer3 = new byte[2];
                b1 = this.read_d_d(ref buffer3, 2, this.mappaRam.k_sw_str_sensorivideo, 2, 0, 0, this.PortaSeriale, 0);
                if (b1 == 0)
                {
                    // Low byte first, plus the 65536 offset when it applies. The result is kept in
                    // `mappaRam.descrizioni_sensorivideo`, which the sensor read method also
                    // updates.
                    this.mappaRam.descrizioni_sensorivideo = buffer3[0] + (buffer3[1] << 8) + int1;
                    b1 = this.write_d_d(buffer1, this.mappaRam.MAX_NUM_DESCRIZIONI_SENSORIVIDEO, this.mappaRam.descrizioni_sensorivideo, this.mappaRam.MAX_NUM_DESCRIZIONI_SENSORIVIDEO, byte.MaxValue, 0, this.PortaSeriale, 0);
                    pb1.Value += 1;
                    pb1.Visible = false;
                    if (b1 == 0) { return true; }
                    else
                    {
                        this.MessaggioErrore("{0x0358}", b1, 1);
                        return false;
                    }
                }
                else
                {
                    pb1.Visible = false;
                    this.MessaggioErrore("{0x0359}", b1, 1);
                    return false;
                }
            }
            else
            {
                byte[] buffer1 = new byte[16];
                pb1.Visible = true;
                pb1.Minimum = 0;
                pb1.Maximum = 2;
                pb1.Value = 0;
                // `quale` must index `sensorivideo` and `MyGetBytes` must supply 16 bytes; both
                // are needed before the pointer read.
                buffer1 = MyGetBytes(_ram.Descrizioni.sensorivideo[quale].descrizione, 16);
                pb1.Value = 1;
                byte[] buffer2 = new byte[2];
                b1 = this.read_d_d(ref buffer2, 2, this.mappaRam.k_sw_str_sensorivideo, 2, 0, 0, this.PortaSeriale, 0);
                if (b1 == 0)
                {
                    this.mappaRam.descrizioni_sensorivideo = buffer2[0] + (buffer2[1] << 8) + int1;
                    // Writes only slot `quale` at pointer + 16*`quale`. For example, `quale` 0
                    // writes at the pointer itself.
                    b1 = this.write_d_d(buffer1, 16, this.mappaRam.descrizioni_sensorivideo + 16 * quale, 16, byte.MaxValue, 0, this.PortaSeriale, 0);
                    pb1.Value = 2;
                    pb1.Visible = false;
                    if (b1 == 0) { return true; }
                    else
                    {
                        this.MessaggioErrore("{0x0360}", b1, 1);
                        return false;
                    }
                }
                else
                {
                    pb1.Visible = false;
                    this.MessaggioErrore("{0x0361}", b1, 1);
                    return false;
                }
            }
        }

        /// <summary>
        /// Reads video-sensor descriptions into `_ram.Descrizioni.sensorivideo`, with the same
        /// pointer-then-data order as the siren read. It reuses that method's error-code strings.
        /// Decoding happens only after both transfers succeed.
        /// </summary>
        public bool LeggiDescrizioniSensoriVideo(ref general.Tag_RAM_Globale _ram, int quale, ref System.Windows.Forms.ToolStripProgressBar pb1)
        {
            byte b1 = 255;
            System.Text.ASCIIEncoding enc = new System.Text.ASCIIEncoding();
            int int1 = 0;
            // The firmware is evaluated before the port check, so a short or null `Firmware`
            // throws even when no port is set.
            if ((this._cliente.Firmware.Substring(0, 3) == "3.0" || this._cliente.Firmware.Substring(0, 3) == "4.0" || this._cliente.Firmware.Substring(0, 3) == "5.0" || this._cliente.Firmware.Substring(0, 3) == "5.1") && this._cliente.Modello == 2) int1 = 65536;
            if (this._cliente.Firmware.Substring(0, 3) == "6.0") if (this._cliente.Modello == 1 || this._cliente.Modello == 2) int1 = 65536;
            if (this.PortaSeriale == PORTA_SERIALE_NULLA) return false;
            if (quale == 65535)
            {
                byte[] buffer1 = new byte[mappaRam.MAX_NUM_DESCRIZIONI_SENSORIVIDEO];
                pb1.Visible = true;
                pb1.Minimum = 0;
                // The bar advances only during decoding, once per sensor, so it reaches its
                // maximum exactly when the loop ends.
                pb1.Maximum = (int)general.MAX_NUM_SENSORIVIDEO;
                pb1.Value = 0;
                byte[] buffer3 = new byte[2];
                b1 = this.read_d_d(ref buffer3, 2, this.mappaRam.k_sw_str_sensorivideo, 2, 0, 0, this.PortaSeriale, 0);
                if (b1 == 0)
                {
                    this.mappaRam.descrizioni_sensorivideo = buffer3[0] + (buffer3[1] << 8) + int1;
                    b1 = this.read_d_d(ref buffer1, mappaRam.MAX_NUM_DESCRIZIONI_SENSORIVIDEO, this.mappaRam.descrizioni_sensorivideo, this.mappaRam.MAX_NUM_DESCRIZIONI_SENSORIVIDEO, 255, 0, this.PortaSeriale, 0);
                    if (b1 == 0)
                    {
                        for (byte index = 0; (int)index < (int)general.MAX_NUM_SENSORIVIDEO; ++index)
                        {
                            // Sensor k takes the 16 bytes at offset 16*k of the block just read.
                            _ram.Descrizioni.sensorivideo[(int)index].descrizione = this.MyGetString(buffer1, (int)index * 16, 16);
                            ++pb1.Value;
                        }
                    }
                    else
                    {
                        this.MessaggioErrore("{0x0354}", b1, 0);
                        pb1.Visible = false;
                        return false;
                    }
                }
                else
                {
                    this.MessaggioErrore("{0x0355}", b1, 0);
                    pb1.Visible = false;
                    return false;
                }
                pb1.Visible = false;
            }
            else
            {
                byte[] buffer1 = new byte[16];
                pb1.Visible = true;
                pb1.Minimum = 0;
                pb1.Maximum = 2;
                pb1.Value = 0;
                byte[] buffer3 = new byte[2];
                b1 = this.read_d_d(ref buffer3, 2, this.mappaRam.k_sw_str_sensorivideo, 2, 0, 0, this.PortaSeriale, 0);
                if (b1 == 0)
                {
                    this.mappaRam.descrizioni_sensorivideo = buffer3[0] + (buffer3[1] << 8) + int1;
                    // Reads the single 16-byte slot at pointer + 16*`quale`. `quale` is not
                    // range-checked before the transfer.
                    b1 = this.read_d_d(ref buffer1, 16, this.mappaRam.descrizioni_sensorivideo + 16 * quale, 16, 255, 0, this.PortaSeriale, 0);
                    pb1.Value = 1;
                    if (b1 == 0)
                    {
                        // Only entry `quale` changes; the other sensor descriptions in `_ram` keep
                        // their values.
                        _ram.Descrizioni.sensorivideo[quale].descrizione = this.MyGetString(buffer1, 0, 16);

                        pb1.Value = 2;
                    }
                    else
                    {
                        this.MessaggioErrore("{0x0356}", b1, 0);
                        pb1.Visible = false;
                        return false;
                    }
                }
                else
                {
                    this.MessaggioErrore("{0x0357}", b1, 0);
                    pb1.Visible = false;
                    return false;
                }
                pb1.Visible = false;
            }
            return true;
        }

        /// <summary>
        /// Reads key descriptions into `_ram.Descrizioni.chiavi`. The pointer comes from
        /// `k_sw_str_chiavi` and is stored in `mappaRam.descrizioni_chiavi`, then the 16-byte slots
        /// are read from that address. A failure at either step leaves `_ram` unchanged and returns
        /// false.
        /// </summary>
        public bool LeggiDescrizioniChiavi(ref general.Tag_RAM_Globale _ram, int quale, ref System.Windows.Forms.ToolStripProgressBar pb1)
        {
            byte b1 = byte.MaxValue;
            int num1 = 0;
            System.Text.ASCIIEncoding enc = new System.Text.ASCIIEncoding();

            if (this.PortaSeriale == PORTA_SERIALE_NULLA) return false;

            // `num1` plays the role `int1` has in the other methods: 65536 for the listed firmware
            // prefixes and models, 0 otherwise.
            if ((this._cliente.Firmware.Substring(0, 3) == "3.0" || this._cliente.Firmware.Substring(0, 3) == "4.0" || this._cliente.Firmware.Substring(0, 3) == "5.0" || this._cliente.Firmware.Substring(0, 3) == "5.1") && this._cliente.Modello == 2) num1 = 65536;
            if (this._cliente.Firmware.Substring(0, 3) == "6.0") if (this._cliente.Modello == 1 || this._cliente.Modello == 2) num1 = 65536;

            if (quale == UInt16.MaxValue)
            {
                byte[] buffer1 = new byte[mappaRam.MAX_NUM_DESCRIZIONI_CHIAVI];
                pb1.Visible = true;
                pb1.Minimum = 0;
                // No extra step: the bar counts only the decoded keys.
                pb1.Maximum = general.MAX_NUM_CHIAVI;
                pb1.Value = 0;
                byte[] buffer3 = new byte[2];
                b1 = this.read_d_d(ref buffer3, 2, this.mappaRam.k_sw_str_chiavi, 2, 0, 0, this.PortaSeriale, 0);
                if (b1 == 0)
                {
                    // Example: pointer bytes 0x10, 0x01 give 0x0110 = 272, plus `num1`.
                    this.mappaRam.descrizioni_chiavi = buffer3[0] + (buffer3[1] << 8) + num1;
                    b1 = this.read_d_d(ref buffer1, mappaRam.MAX_NUM_DESCRIZIONI_CHIAVI, this.mappaRam.descrizioni_chiavi, this.mappaRam.MAX_NUM_DESCRIZIONI_CHIAVI, byte.MaxValue, 0, this.PortaSeriale, 0);
                    if (b1 == 0)
                    {
                        for (byte k1 = 0; k1 < general.MAX_NUM_CHIAVI; k1++)
                        {
                            // Key k is decoded from offset 16*k; the loop covers `MAX_NUM_CHIAVI`
                            // slots, so the block must hold at least 16 times that many bytes.
                            _ram.Descrizioni.chiavi[(int)k1].descrizione = this.MyGetString(buffer1, (int)k1 * 16, 16);
                            pb1.Value += 1;
                        }
                    }
                    else
                    {
                        this.MessaggioErrore("{0x0362}", b1, 0);
                        pb1.Visible = false;
                        return false;
                    }
                }
                else
                {
                    this.MessaggioErrore("{0x0363}", b1, 0);
                    pb1.Visible = false;
                    return false;
                }
                pb1.Visible = false;
            }
            else
            {
                byte[] buffer1 = new byte[16];
                pb1.Visible = true;
                pb1.Minimum = 0;
                pb1.Maximum = 2;
                pb1.Value = 0;
                byte[] buffer3 = new byte[2];
                b1 = this.read_d_d(ref buffer3, 2, this.mappaRam.k_sw_str_chiavi, 2, 0, 0, this.PortaSeriale, 0);
                if (b1 == 0)
                {
                    this.mappaRam.descrizioni_chiavi = buffer3[0] + (buffer3[1] << 8) + num1;
                    // Single-key read at pointer + 16*`quale`; for example, `quale` 7 reads from
                    // pointer + 112.
                    b1 = this.read_d_d(ref buffer1, 16, this.mappaRam.descrizioni_chiavi + 16 * quale, 16, byte.MaxValue, 0, this.PortaSeriale, 0);
                    pb1.Value = 1;
                    if (b1 == 0)
                    {
                        // Only key `quale` is updated in `_ram`.
                        _ram.Descrizioni.chiavi[quale].descrizione = this.MyGetString(buffer1, 0, 16);
                        pb1.Value = 2;
                    }
                    else
                    {
                        this.MessaggioErrore("{0x0364}", b1, 0);
                        pb1.Visible = false;
                        return false;
                    }
                }
                else
                {
                    this.MessaggioErrore("{0x0365}", b1, 0);
                    pb1.Visible = false;
                    return false;
                }
                pb1.Visible = false;
            }
            return true;
        }

        /// <summary>
        /// Writes key descriptions from `_ram.Descrizioni.chiavi`. It packs 16-byte slots, reads
        /// the pointer at `k_sw_str_chiavi`, then writes either the whole block or one slot.
        /// Nothing reaches the device if the pointer read fails.
        /// </summary>
        public bool ScriviDescrizioniChiavi(ref general.Tag_RAM_Globale _ram, int quale, ref System.Windows.Forms.ToolStripProgressBar pb1)
        {
            byte b1 = byte.MaxValue;
            int num1 = 0;
            System.Text.ASCIIEncoding enc = new System.Text.ASCIIEncoding();

            if (this.PortaSeriale == PORTA_SERIALE_NULLA) return false;

            if ((this._cliente.Firmware.Substring(0, 3) == "3.0" || this._cliente.Firmware.Substring(0, 3) == "4.0" || this._cliente.Firmware.Substring(0, 3) == "5.0" || this._cliente.Firmware.Substring(0, 3) == "5.1") && this._cliente.Modello == 2) num1 = 65536;
            if (this._cliente.Firmware.Substring(0, 3) == "6.0") if (this._cliente.Modello == 1 || this._cliente.Modello == 2) num1 = 65536;

            if (quale == UInt16.MaxValue)
            {
                byte[] buffer1 = new byte[mappaRam.MAX_NUM_DESCRIZIONI_CHIAVI];
                byte[] buffer2 = new byte[16];
                pb1.Visible = true;
                pb1.Minimum = 0;
                // `MAX_NUM_CHIAVI` packing steps plus one for the write.
                pb1.Maximum = general.MAX_NUM_CHIAVI + 1;
                pb1.Value = 0;
                for (byte k1 = 0; k1 < general.MAX_NUM_CHIAVI; k1++)
                {
                    buffer2 = this.MyGetBytes(_ram.Descrizioni.chiavi[(int)k1].descrizione, 16);
                    // Slot k starts at 16*k. `MyGetBytes` must return at least 16 bytes, as the
                    // copy reads all 16.
                    for (byte k2 = 0; k2 < 16; k2++) buffer1[16 * (int)k1 + (int)k2] = buffer2[(int)k2];
                    pb1.Value += 1;
                }
                byte[] buffer3 = new byte[2];
                b1 = this.read_d_d(ref buffer3, 2, this.mappaRam.k_sw_str_chiavi, 2, 0, 0, this.PortaSeriale, 0);
                if (b1 == 0)
                {
                    // The pointer is fetched after packing and before the write, and stored in
                    // `mappaRam.descrizioni_chiavi` for later calls to see.
                    this.mappaRam.descrizioni_chiavi = buffer3[0] + (buffer3[1] << 8) + num1;
                    // One transfer sends every key slot, so unchanged keys are rewritten with
                    // their current `_ram` text.
                    b1 = this.write_d_d(buffer1, this.mappaRam.MAX_NUM_DESCRIZIONI_CHIAVI, this.mappaRam.descrizioni_chiavi, this.mappaRam.MAX_NUM_DESCRIZIONI_CHIAVI, byte.MaxValue, 0, this.PortaSeriale, 0);
                    pb1.Value += 1;
                    pb1.Visible = false;
                    if (b1 == 0) { return true; }
                    else
                    {
                        this.MessaggioErrore("{0x0366}", b1, 1);
                        return false;
                    }
                }
                else
                {
                    pb1.Visible = false;
                    this.MessaggioErrore("{0x0367}", b1, 1);
                    return false;
                }
            }
            else
            {
                byte[] buffer1 = new byte[16];
                pb1.Visible = true;
                pb1.Minimum = 0;
                pb1.Maximum = 2;
                pb1.Value = 0;
                buffer1 = MyGetBytes(_ram.Descrizioni.chiavi[quale].descrizione, 16);
                pb1.Value = 1;
                byte[] buffer2 = new byte[2];
                b1 = this.read_d_d(ref buffer2, 2, this.mappaRam.k_sw_str_chiavi, 2, 0, 0, this.PortaSeriale, 0);
                if (b1 == 0)
                {
                    this.mappaRam.descrizioni_chiavi = buffer2[0] + (buffer2[1] << 8) + num1;
                    // Only the 16 bytes of key `quale` are written, at pointer + 16*`quale`.
                    b1 = this.write_d_d(buffer1, 16, this.mappaRam.descrizioni_chiavi + 16 * quale, 16, byte.MaxValue, 0, this.PortaSeriale, 0);
                    pb1.Value = 2;
                    pb1.Visible = false;
                    if (b1 == 0) { return true; }
                    else
                    {
                        this.MessaggioErrore("{0x0368}", b1, 1);
                        return false;
                    }
                }
                else
                {
                    pb1.Visible = false;
                    this.MessaggioErrore("{0x0369}", b1, 1);
                    return false;
                }
            }
        }
        /// <summary>
        /// Reads phone-number descriptions into `_ram.Descrizioni.telefono`. The pointer comes from
        /// `k_sw_str_numtel` and is stored in `mappaRam.descrizioni_numtel`, and the slot count is
        /// `MAX_NUM_TELEFONO`. The flow and failure handling match the key read.
        /// </summary>
        public bool LeggiDescrizioniNumtel(ref general.Tag_RAM_Globale _ram, int quale, ref System.Windows.Forms.ToolStripProgressBar pb1)
        {
            byte b1 = byte.MaxValue;
            int num1 = 0;
            System.Text.ASCIIEncoding enc = new System.Text.ASCIIEncoding();

            if (this.PortaSeriale == PORTA_SERIALE_NULLA) return false;

            if ((this._cliente.Firmware.Substring(0, 3) == "3.0" || this._cliente.Firmware.Substring(0, 3) == "4.0" || this._cliente.Firmware.Substring(0, 3) == "5.0" || this._cliente.Firmware.Substring(0, 3) == "5.1") && this._cliente.Modello == 2) num1 = 65536;
            if (this._cliente.Firmware.Substring(0, 3) == "6.0") if (this._cliente.Modello == 1 || this._cliente.Modello == 2) num1 = 65536;

            if (quale == UInt16.MaxValue)
            {
                byte[] buffer1 = new byte[mappaRam.MAX_NUM_DESCRIZIONI_NUMTEL];
                pb1.Visible = true;
                pb1.Minimum = 0;
                // The bar counts decoded phone entries only; both transfers run while it is at 0.
                pb1.Maximum = general.MAX_NUM_TELEFONO;
                pb1.Value = 0;
                byte[] buffer3 = new byte[2];
                b1 = this.read_d_d(ref buffer3, 2, this.mappaRam.k_sw_str_numtel, 2, 0, 0, this.PortaSeriale, 0);
                if (b1 == 0)
                {
                    // Low byte first plus `num1`; for example, bytes 0x00, 0x01 with `num1` 65536
                    // give 65792.
                    this.mappaRam.descrizioni_numtel = buffer3[0] + (buffer3[1] << 8) + num1;
                    b1 = this.read_d_d(ref buffer1, mappaRam.MAX_NUM_DESCRIZIONI_NUMTEL, this.mappaRam.descrizioni_numtel, this.mappaRam.MAX_NUM_DESCRIZIONI_NUMTEL, byte.MaxValue, 0, this.PortaSeriale, 0);
                    if (b1 == 0)
                    {
                        for (byte k1 = 0; k1 < general.MAX_NUM_TELEFONO; k1++)
                        {
                            // Phone entry k comes from bytes 16*k to 16*k+15 of the block.
                            _ram.Descrizioni.telefono[(int)k1].descrizione = this.MyGetString(buffer1, (int)k1 * 16, 16);
                            pb1.Value += 1;
                        }
                    }
                    else
                    {
                        this.MessaggioErrore("{0x0370}", b1, 0);
                        pb1.Visible = false;
                        return false;
                    }
                }
                else
                {
                    this.MessaggioErrore("{0x0371}", b1, 0);
                    pb1.Visible = false;
                    return false;
                }
                pb1.Visible = false;
            }
            else
            {
                byte[] buffer1 = new byte[16];
                pb1.Visible = true;
                pb1.Minimum = 0;
                pb1.Maximum = 2;
                pb1.Value = 0;
                byte[] buffer3 = new byte[2];
                b1 = this.read_d_d(ref buffer3, 2, this.mappaRam.k_sw_str_numtel, 2, 0, 0, this.PortaSeriale, 0);
                if (b1 == 0)
                {
                    this.mappaRam.descrizioni_numtel = buffer3[0] + (buffer3[1] << 8) + num1;
                    // Single-entry read from pointer + 16*`quale`.
                    b1 = this.read_d_d(ref buffer1, 16, this.mappaRam.descrizioni_numtel + 16 * quale, 16, byte.MaxValue, 0, this.PortaSeriale, 0);
                    pb1.Value = 1;
                    if (b1 == 0)
                    {
                        // Only phone entry `quale` is replaced.
                        _ram.Descrizioni.telefono[quale].descrizione = this.MyGetString(buffer1, 0, 16);
                        pb1.Value = 2;
                    }
                    else
                    {
                        this.MessaggioErrore("{0x0372}", b1, 0);
                        pb1.Visible = false;
                        return false;
                    }
                }
                else
                {
                    this.MessaggioErrore("{0x0373}", b1, 0);
                    pb1.Visible = false;
                    return false;
                }
                pb1.Visible = false;
            }
            return true;
        }
        /// <summary>
        /// Writes phone-number descriptions from `_ram.Descrizioni.telefono` to the address read
        /// from `k_sw_str_numtel`. It mirrors the key write: pack, read the pointer, then one
        /// transfer.
        /// </summary>
        public bool ScriviDescrizioniNumtel(ref general.Tag_RAM_Globale _ram, int quale, ref System.Windows.Forms.ToolStripProgressBar pb1)
        {
            byte b1 = byte.MaxValue;
            int num1 = 0;
            System.Text.ASCIIEncoding enc = new System.Text.ASCIIEncoding();
            if (this.PortaSeriale == PORTA_SERIALE_NULLA) return false;
            // Same rule as the other methods, spread over several lines. `num1` is 65536 for
            // prefixes "3.0", "4.0", "5.0" or "5.1" with model 2, and for "6.0" with model 1 or 2.
            if ((this._cliente.Firmware.Substring(0, 3) == "3.0" ||
                this._cliente.Firmware.Substring(0, 3) == "4.0" ||
                this._cliente.Firmware.Substring(0, 3) == "5.0" ||
                this._cliente.Firmware.Substring(0, 3) == "5.1") &&
                this._cliente.Modello == 2) num1 = 65536;
            if (this._cliente.Firmware.Substring(0, 3) == "6.0")
                if (this._cliente.Modello == 1 || this._cliente.Modello == 2) num1 = 65536;
            if (quale == UInt16.MaxValue)
            {
                byte[] buffer1 = new byte[mappaRam.MAX_NUM_DESCRIZIONI_NUMTEL];
                byte[] buffer2 = new byte[16];
                pb1.Visible = true;
                pb1.Minimum = 0;
                // One step per packed phone entry plus one for the write.
                pb1.Maximum = general.MAX_NUM_TELEFONO + 1;
                pb1.Value = 0;
                for (byte k1 = 0; k1 < general.MAX_NUM_TELEFONO; k1++)
                {
                    buffer2 = this.MyGetBytes(_ram.Descrizioni.telefono[(int)k1].descrizione, 16);
                    // Copies entry k's 16 bytes into slot k, so `MAX_NUM_DESCRIZIONI_NUMTEL` must
                    // be at least 16*`MAX_NUM_TELEFONO`.
                    for (byte k2 = 0; k2 < 16; k2++) buffer1[16 * (int)k1 + (int)k2] = buffer2[(int)k2];
                    pb1.Value += 1;
                }
                byte[] buffer3 = new byte[2];
                b1 = this.read_d_d(ref buffer3, 2, this.mappaRam.k_sw_str_numtel, 2, 0, 0, this.PortaSeriale, 0);
                if (b1 == 0)
                {
                    // Stores the computed address in `mappaRam.descrizioni_numtel`, shared with
                    // the phone read method.
                    this.mappaRam.descrizioni_numtel = buffer3[0] + (buffer3[1] << 8) + num1;
                    b1 = this.write_d_d(buffer1, this.mappaRam.MAX_NUM_DESCRIZIONI_NUMTEL, this.mappaRam.descrizioni_numtel, this.mappaRam.MAX_NUM_DESCRIZIONI_NUMTEL, byte.MaxValue, 0, this.PortaSeriale, 0);
                    pb1.Value += 1;
                    pb1.Visible = false;
                    if (b1 == 0) { return true; }
                    else
                    {
                        this.MessaggioErrore("{0x0374}", b1, 1);
                        return false;
                    }
                }
                else
                {
                    pb1.Visible = false;
                    this.MessaggioErrore("{0x0375}", b1, 1);
                    return false;
                }
            }
            else
            {
                byte[] buffer1 = new byte[16];
                pb1.Visible = true;
                pb1.Minimum = 0;
                pb1.Maximum = 2;
                pb1.Value = 0;
                // `quale` must index `telefono`; this access runs before any serial traffic.
                buffer1 = MyGetBytes(_ram.Descrizioni.telefono[quale].descrizione, 16);
                pb1.Value = 1;
                byte[] buffer2 = new byte[2];
                b1 = this.read_d_d(ref buffer2, 2, this.mappaRam.k_sw_str_numtel, 2, 0, 0, this.PortaSeriale, 0);
                if (b1 == 0)
                {
                    this.mappaRam.descrizioni_numtel = buffer2[0] + (buffer2[1] << 8) + num1;
                    // Writes only the 16-byte slot at pointer + 16*`quale`; the other phone
                    // entries on the device are untouched.
                    b1 = this.write_d_d(buffer1, 16, this.mappaRam.descrizioni_numtel + 16 * quale, 16, byte.MaxValue, 0, this.PortaSeriale, 0);
                    pb1.Value = 2;
                    pb1.Visible = false;
                    if (b1 == 0) { return true; }
                    else
                    {
                        this.MessaggioErrore("{0x0376}", b1, 1);
                        return false;
                    }
                }
                else
                {
                    pb1.Visible = false;
                    this.MessaggioErrore("{0x0377}", b1, 1);
                    return false;
                }
            }
        }
    }
}
