/*
 * Reads and writes the panel's text descriptions for timers, superkeys and programmable events,
 * reads input values from the panel, its keyboards and its expanders, and drives an attached
 * modem, all through the class's read_d_d, read_d, write_d_d and write_d transfers. Each
 * description is a 16-byte slot in a table on the panel. quale == 0xFFFF selects the whole table;
 * any other value selects one slot. The timer and event methods first read a 2-byte pointer to
 * find their table and store it in mappaRam, while the superkey methods use the pointer already
 * stored there. Most device reads first check the presence mask and then the disappeared mask
 * before reading, and the modem methods depend on _ram.Modem for the port, packet length and phone
 * number.
 */
using System;
using System.Text;
using System.Windows.Forms;
using myLib;
using TalmenexOnvifCTRL_2010;

namespace Centrale7
{
    partial class Comm
    {
        /// <summary>
        /// Sends timer descriptions to the panel and returns true only if the pointer read and the
        /// write both succeed. Description bytes are prepared before any serial transfer. If the
        /// pointer read fails, nothing is written. The progress bar is hidden again on every path
        /// that follows its display.
        /// </summary>
        public bool ScriviDescrizioniTimers(ref general.Tag_RAM_Globale _ram, int quale, ref ToolStripProgressBar pb1) {
            byte ReturnValue = 0xFF;
            int MioOffset = 0;

            ASCIIEncoding ascii = new System.Text.ASCIIEncoding();

            if (PortaSeriale == 0xFF)
                return false;

            // Only the first three characters of Firmware decide the offset, so Firmware must be
            // at least three characters long or Substring throws. The 0x10000 offset applies to
            // firmware 3.0, 4.0, 5.0 or 5.1 with Modello 2, and to firmware 6.0 with Modello 1 or
            // 2. Every other combination leaves the offset at 0.
            if ( (_cliente.Firmware.Substring(0, 3) == "3.0" || _cliente.Firmware.Substring(0, 3) == "4.0" || 
                _cliente.Firmware.Substring(0, 3) == "5.0" || _cliente.Firmware.Substring(0,3)=="5.1") 
                && _cliente.Modello == 2) {
                    MioOffset = 0x10000;
            }
            if ( _cliente.Firmware.Substring(0, 3) == "6.0" && (_cliente.Modello == 1 || _cliente.Modello == 2)){
                MioOffset = 0x10000;
            }

            // 0xFFFF means "all timers"; any other value is used directly as a timer index, so it
            // must be below general.MAX_NUM_TIMERS or the array access throws.
            if (quale == 0xFFFF) {
                // The packing loop writes 16 * MAX_NUM_TIMERS bytes, so MAX_NUM_DESCRIZIONI_TIMERS
                // must be at least that large.
                byte[] Punt = new byte[mappaRam.MAX_NUM_DESCRIZIONI_TIMERS];
                byte[] Punt_1 = new byte[16];
                pb1.Visible = true;
                pb1.Minimum = 0;
                // One step per timer plus one for the write, so the bar reaches Maximum exactly
                // when the write returns.
                pb1.Maximum = general.MAX_NUM_TIMERS + 1;
                pb1.Value = 0;
                for (byte i = 0; i < general.MAX_NUM_TIMERS; i++) {
                    // Only the first 16 bytes of each converted description are copied, so
                    // MyGetBytes must return at least 16 bytes. Timer i occupies bytes 16*i to
                    // 16*i+15 of the block.
                    Punt_1 = MyGetBytes(_ram.Descrizioni.timers[i].descrizione, general.MAX_CARATTERI);
                    for (byte ii = 0; ii < 16; ii++)
                        Punt[16 * i + ii] = Punt_1[ii];
                    pb1.Value += 1;
                }
                byte[] val = new byte[2];
                // Reads the 2-byte table pointer at k_sw_str_timers. The pointer is read on every
                // call, so the stored value always reflects the panel as it is now.
                ReturnValue = read_d_d(val, 2, mappaRam.k_sw_str_timers, 2, 0, 0, PortaSeriale, 0);
                if (ReturnValue == 0) {
                    // The pointer is little-endian. For example, val = {0x20, 0x03} with the
                    // 0x10000 offset gives 0x0320 + 0x10000 = 0x10320. The result is kept in
                    // mappaRam.descrizioni_timers, where other code can read it.
                    mappaRam.descrizioni_timers = val[0] + (val[1] << 8) + MioOffset;
                    // Writes the whole packed table in a single transfer starting at the pointer.
                    ReturnValue = write_d_d(Punt, mappaRam.MAX_NUM_DESCRIZIONI_TIMERS, mappaRam.descrizioni_timers, mappaRam.MAX_NUM_DESCRIZIONI_TIMERS, 0xFF, 0, PortaSeriale, 0);
                    pb1.Value += 1;
                    pb1.Visible = false;
                    if (ReturnValue == 0) {
                        return true;
                    }
                    else {
                        // Write failures here and below pass 1 as the last argument to
                        // MessaggioErrore, while the read methods in this file pass 0.
                        MessaggioErrore("{0x0390}", ReturnValue, 1);
                        return false;
                    }

                }
                else {
                    pb1.Visible = false;
                    MessaggioErrore("{0x0391}", ReturnValue, 1);
                    return false;
                }


            }
            else {

                byte[] Punt = new byte[16];
                pb1.Visible = true;
                pb1.Minimum = 0;
                pb1.Maximum = 2;
                pb1.Value = 0;

                // Converts only the chosen timer's description. The conversion happens before the
                // pointer read, as in the full-table branch.
                Punt = MyGetBytes(_ram.Descrizioni.timers[quale].descrizione, general.MAX_CARATTERI);

                pb1.Value = 1;
                byte[] val = new byte[2];
                ReturnValue = read_d_d(val, 2, mappaRam.k_sw_str_timers, 2, 0, 0, PortaSeriale, 0);
                if (ReturnValue == 0) {
                    mappaRam.descrizioni_timers = val[0] + (val[1] << 8) + MioOffset;
                    // The slot address is the table start plus 16 bytes per index. For quale = 3
                    // with the table at 0x10320, the write goes to 0x10350.
                    ReturnValue = write_d_d(Punt, 16, mappaRam.descrizioni_timers + (16 * quale), 16, 0xFF, 0, PortaSeriale, 0);
                    pb1.Value = 2;
                    pb1.Visible = false;
                    if (ReturnValue == 0) {
                        return true;
                    }
                    else {
                        MessaggioErrore("{0x0392}", ReturnValue, 1);
                        return false;
                    }

                }
                else {
                    pb1.Visible = false;
                    MessaggioErrore("{0x0393}", ReturnValue, 1);
                    return false;
                }
            }
            

        }
        /// <summary>
        /// Fills superkey descriptions in _ram from the panel. It returns true on success, and
        /// false if there is no port or the read fails. This method does not read the superkey
        /// pointer itself; it relies on mappaRam.descrizioni_superkeys having been set before the
        /// call.
        /// </summary>
        public bool LeggiDescrizioniSuperkeys(ref general.Tag_RAM_Globale _ram, int quale, ref ToolStripProgressBar pb1) {
            byte ReturnValue = 0xFF;
            ASCIIEncoding ascii = new System.Text.ASCIIEncoding();

            if (PortaSeriale == 0xFF)
                return false;

            
            if (quale == 0xFFFF) {
                byte[] Punt = new byte[mappaRam.MAX_NUM_DESCRIZIONI_SUPERKEYS];
                pb1.Visible = true;
                pb1.Minimum = 0;
                pb1.Maximum = 3;
                pb1.Value = 0;
                // Reads the whole superkey block at once. Three entries of 16 bytes are then
                // unpacked, so the buffer must hold at least 48 bytes.
                ReturnValue =  read_d_d(Punt, mappaRam.MAX_NUM_DESCRIZIONI_SUPERKEYS, mappaRam.descrizioni_superkeys, mappaRam.MAX_NUM_DESCRIZIONI_TIMERS, 0xFF, 0, PortaSeriale, 0);
                if (ReturnValue == 0) {
                    for (byte i = 0; i < 3; i++) {
                        // The offsets are 0, 16 and 32; casting to byte is harmless at these
                        // sizes. MyGetString turns each 16-byte slot into the description string.
                        _ram.Descrizioni.superkeys[i].descrizione = MyGetString(Punt, (byte)((i * 16)), 16);
                        pb1.Value += 1;
                    }
                }
                else {
                    MessaggioErrore("{0x0394}", ReturnValue, 0);
                    pb1.Visible = false;
                    return false;
                }
                pb1.Visible = false;

            }
            else {
                byte[] Punt = new byte[16];
                pb1.Visible = true;
                pb1.Minimum = 0;
                pb1.Maximum = 2;
                pb1.Value = 0;
                // Single-slot read at base + 16 * quale; quale must also be a valid index into
                // _ram.Descrizioni.superkeys.
                ReturnValue = read_d_d(Punt, 16, mappaRam.descrizioni_superkeys + (16 * quale), 16, 0xFF, 0, PortaSeriale, 0);
                pb1.Value = 1;
                if (ReturnValue == 0) {
                    _ram.Descrizioni.superkeys[quale].descrizione = MyGetString(Punt, 0, 16);
                    pb1.Value = 2;
                }
                else {
                    MessaggioErrore("{0x0395}", ReturnValue, 0);
                    pb1.Visible = false;
                    return false;

                }
                pb1.Visible = false;
            }

            return true; 

        }
        /// <summary>
        /// Writes superkey descriptions to the stored superkey address, with no pointer read and no
        /// firmware offset. It returns true only if the write succeeds.
        /// </summary>
        public bool ScriviDescrizioniSuperkeys(ref general.Tag_RAM_Globale _ram, int quale, ref ToolStripProgressBar pb1) {
            byte ReturnValue = 0xFF;
            ASCIIEncoding ascii = new System.Text.ASCIIEncoding();

            if (PortaSeriale == 0xFF)
                return false;


            if (quale == 0xFFFF) {
                byte[] Punt = new byte[mappaRam.MAX_NUM_DESCRIZIONI_SUPERKEYS];
                byte[] Punt_1 = new byte[16];
                pb1.Visible = true;
                pb1.Minimum = 0;
                // Five steps: one set before packing, one per superkey (three), and one after the
                // write.
                pb1.Maximum = 5;
                pb1.Value = 0;
              
                pb1.Value = 1;
                // Packs the three superkey descriptions into consecutive 16-byte slots, using the
                // same layout the read method unpacks.
                for (byte i = 0; i < 3; i++) {
                   Punt_1 = MyGetBytes( _ram.Descrizioni.superkeys[i].descrizione, general.MAX_CARATTERI);
                   for (byte ii = 0; ii < 16; ii++)
                      Punt[16 * i + ii] = Punt_1[ii];
                    pb1.Value += 1;
                }

                // The whole block is written in one transfer. If it fails, _ram still holds the
                // new texts and the panel keeps its old ones.
                ReturnValue = write_d_d(Punt, mappaRam.MAX_NUM_DESCRIZIONI_SUPERKEYS, mappaRam.descrizioni_superkeys, mappaRam.MAX_NUM_DESCRIZIONI_TIMERS, 0xFF, 0, PortaSeriale, 0);
                pb1.Value += 1;
                pb1.Visible = false;
                if (ReturnValue == 0) {
                    return true;
                }
                else {
                    MessaggioErrore("{0x0396}", ReturnValue, 1);
                    return false;
                }

            }
            else {

                byte[] Punt = new byte[16];
                pb1.Visible = true;
                pb1.Minimum = 0;
                pb1.Maximum = 2;
                pb1.Value = 0;

                // Converts only the chosen superkey's description. Its first 16 bytes are sent to
                // slot base + 16 * quale.
                Punt = MyGetBytes(_ram.Descrizioni.superkeys[quale].descrizione, general.MAX_CARATTERI);

                pb1.Value = 1;
                ReturnValue = write_d_d(Punt, 16, mappaRam.descrizioni_superkeys + (16 * quale), 16, 0xFF, 0, PortaSeriale, 0);
                pb1.Value = 2;
                pb1.Visible = false;
                if (ReturnValue == 0) {
                    return true;
                }
                else {
                    MessaggioErrore("{0x0397}", ReturnValue, 1);
                    return false;
                }

            }
            

        }

        /// <summary>
        /// Reads programmable-event descriptions into _ram. Firmware 1.0 to 5.1 returns true at
        /// once without a serial transfer and without changing _ram, so callers cannot tell that
        /// case apart from a successful read.
        /// </summary>
        public bool LeggiDescrizioniEvProg(ref general.Tag_RAM_Globale _ram, int quale, ref ToolStripProgressBar pb1)
        {
            byte ReturnValue = 0xFF;
            int MioOffset = 0;
            ASCIIEncoding ascii = new System.Text.ASCIIEncoding();

            if (PortaSeriale == 0xFF)
                return false;

            // Substring(0, 3) requires Firmware to have at least three characters; a shorter
            // string throws before any serial access.
            if (_cliente.Firmware.Substring(0, 3) == "1.0" || _cliente.Firmware.Substring(0, 3) == "2.0" ||
                _cliente.Firmware.Substring(0, 3) == "2.1" || _cliente.Firmware.Substring(0, 3) == "3.0" ||
                _cliente.Firmware.Substring(0, 3) == "4.0" || _cliente.Firmware.Substring(0, 3) == "5.0" 
                || _cliente.Firmware.Substring(0, 3) == "5.1")
                return true;

            // Unlike the timer methods, only firmware 6.0 with Modello 1 or 2 gets the 0x10000
            // offset here, because every other firmware that gets the offset for timers already
            // returned above.
            if (_cliente.Firmware.Substring(0, 3) == "6.0" && (_cliente.Modello == 1 || _cliente.Modello == 2))
            {
                MioOffset = 0x10000;
            }

            if (quale == 0xFFFF) {
                byte[] Punt = new byte[mappaRam.MAX_NUM_DESCRIZIONI_EVPROG];
                pb1.Visible = true;
                pb1.Minimum = 0;
                // One step per event, so the bar fills only as descriptions are unpacked, after
                // both reads.
                pb1.Maximum = general.MAX_NUM_PROGRAMMABILE;
                pb1.Value = 0;

                byte[] val = new byte[2];
                // The 2-byte pointer is read into the first bytes of Punt. These bytes are then
                // combined and overwritten by the block read that follows.
                ReturnValue = read_d_d(Punt, 2, mappaRam.k_sw_str_ev_prog, 2, 0, 0, PortaSeriale, 0);
                if (ReturnValue == 0)
                {
                    // Same little-endian decoding as for timers, for example {0x00, 0x04} with no
                    // offset gives 0x0400. The result is stored in mappaRam.descrizioni_evprogr.
                    mappaRam.descrizioni_evprogr= Punt[0] + (Punt[1] << 8) + MioOffset;
                    // Reads the full event table. It must be at least 16 * MAX_NUM_PROGRAMMABILE
                    // bytes for the loop below.
                    ReturnValue = read_d_d(Punt, mappaRam.MAX_NUM_DESCRIZIONI_EVPROG, mappaRam.descrizioni_evprogr, mappaRam.MAX_NUM_DESCRIZIONI_EVPROG, 0xFF, 0, PortaSeriale, 0);
                    if (ReturnValue == 0)
                    {
                        for (byte i = 0; i < general.MAX_NUM_PROGRAMMABILE; i++){
                            // Event i is taken from bytes 16*i to 16*i+15 of the block.
                            _ram.Descrizioni.eventiprogrammabili[i].descrizione = MyGetString(Punt, i * 16, 16);
                            pb1.Value += 1;
                        }
                    }
                    else{
                        MessaggioErrore("{0x0386}", ReturnValue, 0);
                        pb1.Visible = false;
                        return false;
                    }
                }
                else{
                    MessaggioErrore("{0x0387}", ReturnValue, 0);
                    pb1.Visible = false;
                    return false;
                }
                pb1.Visible = false;
            }
            else
            {
                byte[] Punt = new byte[16];
                pb1.Visible = true;
                pb1.Minimum = 0;
                pb1.Maximum = 2;
                pb1.Value = 0;
              
                byte[] val= new byte[2];
                // The single-slot branch also reads the pointer fresh, so it does not depend on an
                // earlier full read.
                ReturnValue = read_d_d(val, 2, mappaRam.k_sw_str_ev_prog, 2, 0, 0, PortaSeriale, 0);
                if (ReturnValue == 0)
                {
                    mappaRam.descrizioni_evprogr = val[0] + (val[1] << 8) + MioOffset;
                    // For quale = 2, this reads 16 bytes starting 32 bytes past the table start.
                    ReturnValue = read_d_d(Punt, 16, mappaRam.descrizioni_evprogr + (16 * quale), 16, 0xFF, 0, PortaSeriale, 0);
                    pb1.Value = 1;
                    if (ReturnValue == 0){
                        _ram.Descrizioni.eventiprogrammabili[quale].descrizione = MyGetString(Punt, 0, 16);
                        pb1.Value = 2;
                    }
                    else{
                        MessaggioErrore("{0x0388}", ReturnValue, 0);
                        pb1.Visible = false;
                        return false;
                    }
                }
                else{
                    MessaggioErrore("{0x0389}", ReturnValue, 0);
                    pb1.Visible = false;
                    return false;
                }
                pb1.Visible = false;
            }
            return true;
        }
        /// <summary>
        /// Writes programmable-event descriptions using the same firmware rules and pointer logic
        /// as LeggiDescrizioniEvProg. For firmware 1.0 to 5.1 it returns true without writing
        /// anything.
        /// </summary>
        public bool ScriviDescrizioniEvProg(ref general.Tag_RAM_Globale _ram, int quale, ref ToolStripProgressBar pb1)
        {
            byte ReturnValue = 0xFF;
            int MioOffset = 0;
            ASCIIEncoding ascii = new System.Text.ASCIIEncoding();

            if (PortaSeriale == 0xFF)
                return false;

            if (_cliente.Firmware.Substring(0, 3) == "1.0" || _cliente.Firmware.Substring(0, 3) == "2.0" ||
               _cliente.Firmware.Substring(0, 3) == "2.1" || _cliente.Firmware.Substring(0, 3) == "3.0" ||
               _cliente.Firmware.Substring(0, 3) == "4.0" || _cliente.Firmware.Substring(0, 3) == "5.0" 
               || _cliente.Firmware.Substring(0, 3) == "5.1")
                return true;

            if (_cliente.Firmware.Substring(0, 3) == "6.0" && (_cliente.Modello == 1 || _cliente.Modello == 2))
            {
                MioOffset = 0x10000;
            }

            if (quale == 0xFFFF)
            {

                byte[] Punt = new byte[mappaRam.MAX_NUM_DESCRIZIONI_EVPROG];
                byte[] Punt_1 = new byte[16];
                pb1.Visible = true;
                pb1.Minimum = 0;
                pb1.Maximum = general.MAX_NUM_PROGRAMMABILE + 1;
                pb1.Value = 0;
                // Packs every event description into 16-byte slots before the pointer is read. The
                // block must therefore be at least 16 * MAX_NUM_PROGRAMMABILE bytes long.
                for (byte i = 0; i < general.MAX_NUM_PROGRAMMABILE; i++)
                {
                    Punt_1 = MyGetBytes(_ram.Descrizioni.eventiprogrammabili[i].descrizione, general.MAX_CARATTERI);
                    for (byte ii = 0; ii < 16; ii++)
                        Punt[16 * i + ii] = Punt_1[ii];
                    pb1.Value += 1;
                }
                byte[] val = new byte[2];
                // The pointer is read again before writing, so the write lands where the panel
                // currently keeps the table.
                ReturnValue = read_d_d(val, 2, mappaRam.k_sw_str_ev_prog, 2, 0, 0, PortaSeriale, 0);
                if (ReturnValue == 0)
                {
                    mappaRam.descrizioni_evprogr = val[0] + (val[1] << 8) + MioOffset;
                    // One transfer writes the full table. The bar then steps to
                    // MAX_NUM_PROGRAMMABILE + 1 and is hidden.
                    ReturnValue = write_d_d(Punt, mappaRam.MAX_NUM_DESCRIZIONI_EVPROG, mappaRam.descrizioni_evprogr, mappaRam.MAX_NUM_DESCRIZIONI_EVPROG, 0xFF, 0, PortaSeriale, 0);
                    pb1.Value += 1;
                    pb1.Visible = false;
                    if (ReturnValue == 0)
                    {
                        return true;
                    }
                    else
                    {
                        MessaggioErrore("{0x0390}", ReturnValue, 1);
                        return false;
                    }

                }
                else
                {
                    pb1.Visible = false;
                    MessaggioErrore("{0x0391}", ReturnValue, 1);
                    return false;
                }


            }
            else
            {

                byte[] Punt = new byte[16];
                pb1.Visible = true;
                pb1.Minimum = 0;
                pb1.Maximum = 2;
                pb1.Value = 0;

                // Only the chosen event's first 16 converted bytes are sent, at table start + 16 *
                // quale.
                Punt = MyGetBytes(_ram.Descrizioni.eventiprogrammabili[quale].descrizione, general.MAX_CARATTERI);

                pb1.Value = 1;
                byte[] val = new byte[2]; 
                ReturnValue = read_d_d(val, 2, mappaRam.k_sw_str_ev_prog, 2, 0, 0, PortaSeriale, 0);
                if (ReturnValue == 0)
                {
                    mappaRam.descrizioni_evprogr = val[0] + (val[1] << 8) + MioOffset;
                    ReturnValue = write_d_d(Punt, 16, mappaRam.descrizioni_evprogr + (16 * quale), 16, 0xFF, 0, PortaSeriale, 0);
                    pb1.Value = 2;
                    pb1.Visible = false;
                    if (ReturnValue == 0)
                    {
                        return true;
                    }
                    else
                    {
                        MessaggioErrore("{0x0392}", ReturnValue, 1);
                        return false;
                    }

                }
                else
                {
                    pb1.Visible = false;
                    MessaggioErrore("{0x0393}", ReturnValue, 1);
                    return false;
                }
            }


        }
        /// <summary>
        /// Triggers a panel action by writing two zero bytes to the address passed in quale. Only
        /// the first 2 of the 10 buffer bytes are sent. It returns false without sending if no port
        /// is set.
        /// </summary>
        public bool InviaComando(Int32 quale)
        {
            byte ReturnVal = 0xFF;
            byte[] buffer = new byte[10];
            buffer[0] = 0x00;
            buffer[1] = 0x00;

            if (PortaSeriale == 0xFF)
                return false;

            ReturnVal = write_d_d(buffer, 2, quale, 2, 0, 0, PortaSeriale, 0);
            if (ReturnVal == 0x00)
            {
                return true;
            }
            else
            {
                MessaggioErrore("{0x0398}", ReturnVal, 1);
                return false;
            }

        }

        /// <summary>
        /// Reports whether a keyboard (Device 1) or an expander (Device 2) at ordinal OrdDevice is
        /// set in the panel's presence mask. Any other Device value, a missing port or a failed
        /// read all give false.
        /// </summary>
        bool isInConfigurazione(int Device, int OrdDevice) {
            UInt16 TastPresenti;
            UInt64 ExpPresenti;
            byte ReturnValue = 0xFF;
            byte[] Punt = null;

            if (PortaSeriale == 0xFF)
                return false;

            switch (Device) {
                case 1://tastiera
                    Punt = new byte[mappaRam.MAX_NUM_STRUCT_TASTIERE_PRESENTI];
                    ReturnValue = read_d_d(Punt, mappaRam.MAX_NUM_STRUCT_TASTIERE_PRESENTI, mappaRam.eep_tast_presenti, mappaRam.MAX_NUM_STRUCT_TASTIERE_PRESENTI, 0xFF, 0, PortaSeriale, 0);
                    if (ReturnValue == 0) {
                        // The first two bytes form a 16-bit mask in machine byte order. Bit
                        // OrdDevice set means the keyboard is configured; for example, mask 0x0005
                        // reports ordinals 0 and 2.
                        TastPresenti = BitConverter.ToUInt16(Punt, 0);
                        // Convert.ToByte throws OverflowException if OrdDevice is outside 0 to
                        // 255.
                        if (myLib.general.IsBitSet16(TastPresenti, Convert.ToByte(OrdDevice))) {
                            return true;//e' in configurazione
                        }
                        else {
                            return false;// non e' in configurazione       
                        }


                    }
                    else {
                        return false;// non e' in configurazione       
                    }

                case 2://espander

                    // The buffer is two bytes longer than the read length. BitConverter.ToUInt64
                    // then reads its first eight bytes as the expander mask, which needs a buffer
                    // of at least eight bytes.
                    Punt = new byte[mappaRam.MAX_NUM_STRUCT_EXPANDER_PRESENTI + 2];
                    ReturnValue = read_d_d(Punt, mappaRam.MAX_NUM_STRUCT_EXPANDER_PRESENTI, mappaRam.eep_exp_presenti, mappaRam.MAX_NUM_STRUCT_EXPANDER_PRESENTI, 0xFF, 0, PortaSeriale, 0);
                    if (ReturnValue == 0) {
                        ExpPresenti = BitConverter.ToUInt64(Punt, 0);
                        if (myLib.general.IsBitSet64(ExpPresenti, Convert.ToByte( OrdDevice))) {
                            return true;//e' in configurazione
                        }
                        else {
                            return false;// non e' in configurazione       
                        }

                    }
                    else {
                        return false;// non e' in configurazione       
                    }

            }


            return false;

        }
        /// <summary>
        /// Mirrors isInConfigurazione but reads the disappeared masks: a set bit means the device
        /// has disappeared. Read failures and unknown Device values give false here, which callers
        /// treat as "still present".
        /// </summary>
        bool isScomparso(int Device, int OrdDevice) {
            UInt16 TastScomparsi;
            UInt64 ExpScomparsi;
            byte ReturnValue = 0xFF;
            if (PortaSeriale == 0xFF)
                return false;

            switch (Device) {
                case 1://tastiera
                    Byte[] Punt = new byte[mappaRam.MAX_NUM_STRUCT_TASTIERE_SCOMPARSE];
                    // These reads pass 0x00 where the presence reads pass 0xFF. All other
                    // arguments follow the same pattern.
                    ReturnValue = read_d_d(Punt, mappaRam.MAX_NUM_STRUCT_TASTIERE_SCOMPARSE, mappaRam.eep_tast_scomparse, mappaRam.MAX_NUM_STRUCT_TASTIERE_SCOMPARSE, 0x00, 0, PortaSeriale, 0);
                    if (ReturnValue == 0) {
                        TastScomparsi = BitConverter.ToUInt16(Punt, 0);
                        if (myLib.general.IsBitSet16(TastScomparsi, Convert.ToByte(OrdDevice))) {
                            return true;//e' scomparsa
                        }
                        else {
                            return false;// non e' scomparsa       
                        }


                    }
                    else {
                        return false;
                    }

                case 2://espander
                    Punt = new byte[mappaRam.MAX_NUM_STRUCT_EXPANDER_SCOMPARSI + 2];
                    ReturnValue = read_d_d(Punt, mappaRam.MAX_NUM_STRUCT_EXPANDER_SCOMPARSI, mappaRam.eep_exp_scomparsi, mappaRam.MAX_NUM_STRUCT_EXPANDER_SCOMPARSI, 0x00, 0, PortaSeriale, 0);
                    if (ReturnValue == 0) {
                        ExpScomparsi = BitConverter.ToUInt64(Punt, 0);
                        if (myLib.general.IsBitSet64(ExpScomparsi, Convert.ToByte(OrdDevice))) {
                            return true;//e' scomparso
                        }
                        else {
                            return false;// non e' scomparso       
                        }
                    }
                    else {
                        return false;
                    }

            }


            return false;

        }

        /// <summary>
        /// Puts a terminal's release value in ValoreRelease. It gives 0 when the device is not
        /// configured, has disappeared, or the read fails, so 0 cannot be told apart from a real
        /// zero reading.
        /// </summary>
        public void LeggiValoreReleaseTerminale(int Device, int OrdDevice, int Terminale, ref byte ValoreRelease) {
            byte[] Buffer = new byte[5];
            if (isInConfigurazione(Device, OrdDevice)) {
                if (!isScomparso(Device, OrdDevice)) {
                   
                    // Reads five bytes from the fixed address 1096 of the device at OrdDevice.
                    // Terminale picks one of them, so it must be 0 to 4 or the index throws.
                    byte ReturnValue = read_d_d(Buffer, 5, 1096, 5, 3, Convert.ToByte(OrdDevice), PortaSeriale, 0);
                    if (ReturnValue == 0)
                        ValoreRelease = Buffer[Terminale];
                    else
                        ValoreRelease = 0;
                }
                else {
                    ValoreRelease = 0;
                }
            }
            else {
                ValoreRelease = 0;
            }



        }
        /// <param name="IndiceFisico">non serve piu'</param>
        public byte LeggiValoreTRWireless1(int IndiceFisico, int Device, int OrdDevice, int Terminale, ref int ValoreBattery, ref int ValoreLevel,ref string txtValoreBatteria) {

                // Reads the signal level and the battery reading of a wireless terminal. Return
                // codes: 0 means the outputs were set, 2 means the device is not configured, 3
                // means it has disappeared, and 100 means a read failed.
                byte[] val = new byte[1];
                byte[] valBattery = new byte[5];

                // Presence is checked before the disappeared mask, so a device missing from both
                // is reported as 2, not 3.
                if (isInConfigurazione(Device, OrdDevice)) {
                    if (isScomparso(Device, OrdDevice)) {
                        return 3;
                    }
                    else {
                        // One byte per terminal, found at e_valori_letti_WR_EX plus the terminal
                        // index.
                        byte ReturnValue = read_d_d(val, 1, mappaRam.e_valori_letti_WR_EX + Terminale, 1, 3, Convert.ToByte(OrdDevice), PortaSeriale, 0);
                        if (ReturnValue == 0) {
                            // Only the low three bits form the level, 0 to 7. For example, 0x2D
                            // gives 5.
                            ValoreLevel = Convert.ToInt32 (val[0] & Convert.ToByte (0x7));
                            // The battery value comes from a second 5-byte read at the fixed
                            // address 1091. If that read fails, 100 is returned after ValoreLevel
                            // has already been updated.
                            byte ReturnValue1 = read_d_d(valBattery, 5, 1091, 5, 3, Convert.ToByte(OrdDevice), PortaSeriale, 0);
                            if (ReturnValue1 != 0)
                                return 100;
                            // The raw byte goes into the text output as a plain decimal number,
                            // such as "37".
                            txtValoreBatteria = valBattery[Terminale].ToString();
                            // Maps the raw battery byte to steps of ten: 0 to 10 gives 1, 11 to 20
                            // gives 2, and so on up to 91 to 100, which gives 10. Anything above
                            // 100 also gives 10. For example, 37 gives 4 and 255 gives 10.
                            if (valBattery[Terminale] <= 10)
                                ValoreBattery = 1;
                            else if (valBattery[Terminale] >= 11 && valBattery[Terminale] <= 20)
                                ValoreBattery = 2;
                            else if (valBattery[Terminale] >= 21 && valBattery[Terminale] <= 30)
                                ValoreBattery = 3;
                            else if (valBattery[Terminale] >= 31 && valBattery[Terminale] <= 40)
                                ValoreBattery = 4;
                            else if (valBattery[Terminale] >= 41 && valBattery[Terminale] <= 50)
                                ValoreBattery = 5;
                            else if (valBattery[Terminale] >= 51 && valBattery[Terminale] <= 60)
                                ValoreBattery = 6;
                            else if (valBattery[Terminale] >= 61 && valBattery[Terminale] <= 70)
                                ValoreBattery = 7;
                            else if (valBattery[Terminale] >= 71 && valBattery[Terminale] <= 80)
                                ValoreBattery = 8;
                            else if (valBattery[Terminale] >= 81 && valBattery[Terminale] <= 90)
                                ValoreBattery = 9;
                            else if (valBattery[Terminale] >= 91 && valBattery[Terminale] <= 100)
                                ValoreBattery = 10;
                            else
                                ValoreBattery = 10;
                        }
                        else {
                            return 100;
                        }
                    }
                }
                else {
                    return 2;
                }
            
           
            return 0;

        }
        /// <summary>
        /// Same checks and return codes as LeggiValoreTRWireless1, but the battery value comes from
        /// the same byte as the level.
        /// </summary>
        public byte LeggiValoreTRWireless(int IndiceFisico, int Device, int OrdDevice, int Terminale, ref int ValoreBattery, ref int ValoreLevel) {

            byte[] val = new byte[1];
            if (isInConfigurazione(Device, OrdDevice)) {
                if (isScomparso(Device, OrdDevice)) {
                    return 3;
                }
                else {
                    byte ReturnValue = read_d_d(val, 1, mappaRam.e_valori_letti_WR_EX + Terminale, 1, 3, Convert.ToByte(OrdDevice), PortaSeriale, 0);
                    if (ReturnValue == 0) {
                        ValoreLevel = Convert.ToInt32(val[0] & Convert.ToByte(0x7));
                        // Masking with 0x8 leaves 0 or 8, not 0 or 1. For example, 0x0D gives
                        // level 5 and battery 8.
                        ValoreBattery = Convert.ToInt32(val[0] & Convert.ToByte(0x8));
                    }
                    else {
                        return 100;
                    }
                }
            }
            else {
                return 2;
            }

            return 0;

        }
        /// <summary>
        /// Reads a 16-bit analog value and returns it both as raw bytes B0/B1 and in units of one
        /// hundredth. Return codes are 0, 2, 3 and 100 as in the wireless reads. A Device value
        /// other than 0 to 3 returns 0 without touching the outputs.
        /// </summary>
        public byte LeggiValoreSoglia(int IndiceFisico, int Device, int OrdDevice, int Terminale, ref double Valore, ref byte B0, ref byte B1) {
            switch (Device) {
                // The panel itself (0) and device type 3 share this branch. It reads
                // zone_analogiche indexed by IndiceFisico, with no presence or disappeared check,
                // so OrdDevice and Terminale are not used here.
                case 0://centrale
                case 3://tastiera slide
                    byte[] val = new byte[2];
                    byte ReturnValue = read_d_d(val, 2, mappaRam.zone_analogiche + (2 * IndiceFisico), 2, 0, 0, PortaSeriale, 0);


                    if (ReturnValue == 0) {
                        B0 = val[0];
                        B1 = val[1];
                        // BitConverter uses machine byte order. On the usual little-endian
                        // systems, B0 = 0xC4 and B1 = 0x09 give 2500, so Valore is 25.0.
                        Int16 Punt = BitConverter.ToInt16(val, 0);
                        Valore = Convert.ToDouble(Punt) / 100;
                        // Any negative reading is replaced by 100. For example, 0xFF, 0xFF gives
                        // -1, which becomes -0.01 and then 100.
                        if (Valore < 0)
                            Valore = 100;
                    }
                    else {
                        return 100;
                    }

                    break;
                case 1://tastiera
                    byte[] val1 = new byte[2];
                    if (isInConfigurazione(Device, OrdDevice)) {
                        if (isScomparso(Device, OrdDevice)) {
                            return 3;
                        }
                        else {
                            // Keyboard terminals are read from d_valori_letti, 2 bytes per
                            // terminal. Terminale 3 reads at offset 6.
                            byte ReturnValue1 = read_d_d(val1, 2, mappaRam.d_valori_letti + (2 * Terminale), 2, 2, Convert.ToByte(OrdDevice), PortaSeriale, 0);


                            if (ReturnValue1 == 0) {
                                B0 = val1[0];
                                B1 = val1[1];
                                Int16 Punt = BitConverter.ToInt16(val1, 0);
                                Valore = Convert.ToDouble(Punt) / 100;
                                if (Valore < 0)
                                    Valore = 100;
                            }
                            else {
                                return 100;
                            }
                        }
                    }
                    else {
                        return 2;
                    }
                    break;

                case 2://espansione
                    byte[] val2 = new byte[2];
                    if (isInConfigurazione(Device, OrdDevice)) {
                        if (isScomparso(Device, OrdDevice)) {
                            return 3;
                        }
                        else {
                            // Expander terminals are read from e_valori_letti with the same 2-byte
                            // stride, using 3 where the keyboard read uses 2.
                            byte ReturnValue1 = read_d_d(val2, 2, mappaRam.e_valori_letti + (2 * Terminale), 2, 3, Convert.ToByte(OrdDevice), PortaSeriale, 0);


                            if (ReturnValue1 == 0) {
                                B0 = val2[0];
                                B1 = val2[1];
                                Int16 Punt = BitConverter.ToInt16(val2, 0);
                                Valore = Convert.ToDouble(Punt) / 100;
                                if (Valore < 0)
                                    Valore = 100;
                            }
                            else {
                                return 100;
                            }
                        }
                    }
                    else {
                        return 2;
                    }


                    break;

            }
            return 0;

        }

        /// <summary>
        /// Reads the modem's 4-character revision through read_d, on the given port and with the
        /// configured packet length. On failure it clears Revision and returns false without
        /// showing an error.
        /// </summary>
        public bool LeggiRevisioneModem(ref general.Tag_RAM_Globale _ram, byte Porta) {
            System.Text.Encoding encoding = new System.Text.ASCIIEncoding(); ;
            byte ReturnValue = 0xFF;
            byte[] Dati = new byte[4];


            ReturnValue = read_d(Dati, 4, mappaRam.mod_revision, 4, 0, 0, Porta, (byte)2, _ram.Modem.PktLen, 3, 100);
            if (ReturnValue == 0) {
                // The four bytes are decoded as ASCII; any trailing padding stays in the string.
                _ram.Modem.Revision = encoding.GetString(Dati, 0, 4);
            }
            else {
                _ram.Modem.Revision = "";
                return false;
            }
            return true;

        }
        /// <summary>
        /// Reads the ring count, options, revision and ring sensitivity from the modem. _ram.Modem
        /// is updated only when all four reads succeed, so a partial failure leaves every field
        /// unchanged.
        /// </summary>
        public bool LeggiModem(ref general.Tag_RAM_Globale _ram, byte Porta) {
            System.Text.Encoding encoding = new System.Text.ASCIIEncoding(); ;
            byte ReturnValue = 0xFF;
            byte ReturnValue1 = 0xFF;
            byte ReturnValue2 = 0xFF;
            byte ReturnValue3 = 0xFF;
            byte[] Dati = new byte[1];
            byte[] Dati1 = new byte[4];
            byte[] Dati2 = new byte[4];
            byte[] Dati3 = new byte[1];


            // All four reads are issued even if an earlier one fails; success is checked only
            // after they all finish.
            ReturnValue = read_d(Dati, 1, mappaRam.mod_num_squilli, 1, 0, 0, Porta, (byte)2, _ram.Modem.PktLen, 3, 100);
            ReturnValue1 = read_d(Dati1, 4, mappaRam.mod_num_opzioni, 4, 0, 0, Porta, (byte)2, _ram.Modem.PktLen, 3, 100);
            ReturnValue2 = read_d(Dati2, 4, mappaRam.mod_revision, 4, 0, 0, Porta, (byte)2, _ram.Modem.PktLen, 3, 100);
            ReturnValue3 = read_d(Dati3, 1, mappaRam.mod_sens_squillo, 1, 0, 0, Porta, (byte)2, _ram.Modem.PktLen, 3, 100);

            if (ReturnValue == 0 && ReturnValue1 == 0 && ReturnValue2 == 0 && ReturnValue3 == 0) {
                _ram.Modem.n_squilli = Dati[0];
                // The four option bytes form a 32-bit value in machine byte order.
                _ram.Modem.Opzioni = BitConverter.ToUInt32(Dati1, 0);
                _ram.Modem.Revision = encoding.GetString(Dati2, 0, 4);
                _ram.Modem.SensSquillo = Dati3[0];
            }
            else {
                // The code passed to the message is that of the first read.
                MessaggioErrore("{0x0399}", ReturnValue, 0);
                return false;
            }
            return true;

        }
        /// <summary>
        /// Writes the ring count, options and ring sensitivity to the modem. All three writes are
        /// attempted and nothing is undone when one fails. The result is true only if all three
        /// succeed.
        /// </summary>
        public bool ScriviModem(ref general.Tag_RAM_Globale _ram, byte Porta) {
            byte ReturnValue = 0xFF;
            byte ReturnValue1 = 0xFF;
            byte ReturnValue2 = 0xFF;
            byte[] Dati = new byte[1];
            byte[] Dati1 = new byte[4];
            byte[] Dati2 = new byte[1];

            // GetBytes of an Int16 gives two bytes, and the 1-byte write sends only the first. On
            // little-endian systems that is the low byte, so n_squilli = 0x0103 would send 0x03.
            Dati = BitConverter.GetBytes((Int16)_ram.Modem.n_squilli);
            // The options go out as four bytes in machine byte order, matching how LeggiModem
            // decodes them.
            Dati1 = BitConverter.GetBytes(_ram.Modem.Opzioni);
            Dati2 = BitConverter.GetBytes((Int16)_ram.Modem.SensSquillo);

            ReturnValue = write_d(Dati, 1, mappaRam.mod_num_squilli, 1, 0, 0, Porta, 2, _ram.Modem.PktLen, 3, 100);
            ReturnValue1 = write_d(Dati1, 4, mappaRam.mod_num_opzioni, 4, 0, 0, Porta, 2, _ram.Modem.PktLen, 3, 100);
            ReturnValue2 = write_d(Dati2, 1, mappaRam.mod_sens_squillo, 1, 0, 0, Porta, 2, _ram.Modem.PktLen, 3, 100);

            if (ReturnValue == 0 && ReturnValue1 == 0 && ReturnValue2 == 0) {
                return true;
            }
            else {
                MessaggioErrore("{0x0400}", ReturnValue, 1);
                return false;
            }

        }
        /// <summary>
        /// Sends one modem command after a fixed 50 ms pause. The 6-byte frame written to
        /// mod_dato_a is all zeros except cmd at index 4. The port comes from
        /// _ram.Modem.SerialPort, not from a parameter, and the return value is the raw write_d
        /// code, with 0 meaning success.
        /// </summary>
        public byte send_command(UInt16 Par1, UInt16 Par2, byte cmd, byte Address) {
            byte ReturnValue = 0xFF;
            byte[] buffer = new byte[6];
            System.Threading.Thread.Sleep(50);
            buffer[0] = 0x00;
            buffer[1] = 0x00;
            buffer[2] = 0x00;
            buffer[3] = 0x00;
            buffer[4] = cmd;
            buffer[5] = 0x00;

            ReturnValue = write_d(buffer, 6, mappaRam.mod_dato_a, 6, 0, 0, ImpostaSeriale(_ram.Modem.SerialPort), 2, _ram.Modem.PktLen, 3, 100);
            return ReturnValue;

        }
        /// <summary>
        /// Dials the number in _ram.Modem.NTel: the number is written to the modem's phone buffer,
        /// then command 1 is sent. The command is sent only after the number write succeeds.
        /// </summary>
        public bool ConnettiModem_Talmenex() {
            byte ReturnValue = 0xFF;
            byte ReturnValue1 = 0xFF;
            System.Text.ASCIIEncoding encoding = new System.Text.ASCIIEncoding();
            byte[] Dati = new byte[20];

            // The trailing space makes the array one byte longer than the number, so the next line
            // can put the 0xFF end marker in that position. For "123" the bytes become
            // '1','2','3',0xFF and four bytes are written.
            Dati = (encoding.GetBytes( _ram.Modem.NTel + " "));

            Dati[_ram.Modem.NTel.Length] = 0XFF;

            // The write length, NTel.Length + 1, covers the digits plus the end marker.
            ReturnValue = write_d(Dati, _ram.Modem.NTel.Length + 1, mappaRam.mod_tel_buffer, _ram.Modem.NTel.Length + 1, 0, 0, ImpostaSeriale(_ram.Modem.SerialPort), 2, _ram.Modem.PktLen, 3, 100);
            if (ReturnValue == 0) {
                ReturnValue1 = send_command(0, 0, 1, 0);
                if (ReturnValue1 == 0) {
                    return true;
                }
                else {
                    MessaggioErrore("{0x0401}", ReturnValue1, 1);
                    return false;
                }
            }
            else {
                MessaggioErrore("{0x0402}", ReturnValue, 1);
                return false;
            }

        }
        /// <summary>
        /// Follows the same steps and byte layout as ConnettiModem_Talmenex; the two differ only in
        /// the error codes they report.
        /// </summary>
        public bool ConnettiModem_STD() {
            byte ReturnValue = 0xFF;
            byte ReturnValue1 = 0xFF;
            System.Text.ASCIIEncoding encoding = new System.Text.ASCIIEncoding();
            byte[] Dati = new byte[20];

            Dati = (encoding.GetBytes( _ram.Modem.NTel + " "));

            Dati[_ram.Modem.NTel.Length] = 0XFF;

            ReturnValue = write_d(Dati, _ram.Modem.NTel.Length + 1, mappaRam.mod_tel_buffer, _ram.Modem.NTel.Length + 1, 0, 0, ImpostaSeriale(_ram.Modem.SerialPort), 2, _ram.Modem.PktLen, 3, 100);
            if (ReturnValue == 0) {
                ReturnValue1 = send_command(0, 0, 1, 0);
                if (ReturnValue1 == 0) {
                    return true;
                }
                else {
                    MessaggioErrore("{0x0403}", ReturnValue1, 1);
                    return false;
                }
            }
            else {
                MessaggioErrore("{0x0404}", ReturnValue, 1);
                return false;
            }

        }
        /// <summary>
        /// Dials as ConnettiModem_STD does, then sends command 2 and command 1 again, with fixed
        /// waits in between. Including the final wait, the calling thread blocks for at least 25
        /// seconds on success.
        /// </summary>
        public bool ConnettiModem_STD_DoppiaChiamata() {
            try {
                byte ReturnValue = 0xFF;
                byte ReturnValue1 = 0xFF;
                byte ReturnValue2 = 0xFF;
                byte ReturnValue3 = 0xFF;
                System.Text.ASCIIEncoding encoding = new System.Text.ASCIIEncoding();
                byte[] Dati = new byte[20];

                Dati = (encoding.GetBytes( _ram.Modem.NTel + " "));

                Dati[_ram.Modem.NTel.Length] = 0XFF;

                ReturnValue = write_d(Dati, _ram.Modem.NTel.Length + 1, mappaRam.mod_tel_buffer, _ram.Modem.NTel.Length + 1, 0, 0, ImpostaSeriale(_ram.Modem.SerialPort), 2, _ram.Modem.PktLen, 3, 100);
                if (ReturnValue == 0) {
                    ReturnValue1 = send_command(0, 0, 1, 0);
                    if (ReturnValue1 == 0) {
                        // Waits 15 s after the first command 1 before sending command 2, the same
                        // command DisconnettiModem and StaccaModem use.
                        System.Threading.Thread.Sleep(15000);
                        ReturnValue2 = send_command(0, 0, 2, 0);
                        if (ReturnValue2 == 0) {
                            // Waits 7 s after command 2 before sending command 1 again, then 3 s
                            // more before reporting success.
                            System.Threading.Thread.Sleep(7000);
                            ReturnValue3 = send_command(0, 0, 1, 0);
                            if (ReturnValue3 == 0) {
                                System.Threading.Thread.Sleep(3000);
                                return true;
                            }
                            else {
                                MessaggioErrore("{0x0405}", ReturnValue3, 1);
                                return false;
                            }
                        }
                        else {
                            MessaggioErrore("{0x0406}", ReturnValue2, 1);
                            return false;
                        }
                    }
                    else {
                        MessaggioErrore("{0x0407}", ReturnValue1, 1);
                        return false;
                    }
                }
                else {
                    MessaggioErrore("{0x0408}", ReturnValue, 1);
                    return false;
                }

            }
            catch (Exception ex) {
                // Any exception, such as one thrown by the serial calls, is shown to the user and
                // turned into false.
                MessageBox.Show(ex.Message);
                return false;
            }

        }
        /// <summary>
        /// Hangs up the modem. If IsConnected reports a link, it first writes one zero byte to
        /// mod_cent_disconnect and waits 500 ms. Only the result of the command 2 that follows
        /// decides the return value.
        /// </summary>
        public bool DisconnettiModem() {
            try {
                byte ReturnValue = 0xFF;
                byte[] Dati = new byte[10];

                if (IsConnected()) {
                    // This write passes 1 where the other modem writes pass 2. Its return code is
                    // overwritten below, so its failure alone does not make the method return
                    // false.
                    ReturnValue = write_d(Dati, 1, mappaRam.mod_cent_disconnect, 1, 0, 0, ImpostaSeriale(_ram.Modem.SerialPort), 1, _ram.Modem.PktLen, 3, 100);
                    System.Threading.Thread.Sleep(500);
                }

                ReturnValue = send_command(0, 0, 2, 0);
                if (ReturnValue == 0) {
                    return true;
                }
                else {
                    MessaggioErrore("{0x0409}", ReturnValue, 1);
                    return false;
                }
            }
            catch {

                // Any exception gives false, with no message shown.
                return false;
            }

        }
        /// <summary>
        /// Sends only command 2, without the IsConnected check and the disconnect write that
        /// DisconnettiModem performs first.
        /// </summary>
        public bool StaccaModem() {
            byte ReturnValue1 = 0xFF;
            byte[] Dati = new byte[10];

            ReturnValue1 = send_command(0, 0, 2, 0);
            if (ReturnValue1 == 0) {
                return true;
            }
            else {
                MessaggioErrore("{0x0410}", ReturnValue1, 1);
                return false;
            }

        }
    }
}
