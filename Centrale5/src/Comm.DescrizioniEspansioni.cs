/*
 * Moves text labels between the panel and the in-memory _ram image over the selected serial port:
 * 16 bytes per entry for user codes, proxi, tastiere and expander units, plus a
 * one-byte-per-expander options vector. Each label routine first reads a two-byte little-endian
 * pointer from a fixed mappaRam slot. It adds 0x010000 for certain firmware and model pairs,
 * caches the result in a mappaRam.descrizioni_* field, then reads or writes either the whole table
 * or one 16-byte slot at pointer + 16 * quale. A quale of 65535 selects the whole table, and any
 * other value selects one entry. Every method drives the passed progress bar, reports link errors
 * through MessaggioErrore, and returns false silently when no port is selected.
 */
using System.Windows.Forms;
using globaldef;
using static Centrale5.general;
using System.IO.Ports;

namespace Centrale5
{
    partial class Comm
    {
        /// <summary>
        /// Reads the 16-byte text labels of user codes from the panel into _ram.Descrizioni.codici.
        /// quale == 65535 reads every label in one block; any other value reads only the label at
        /// that index. It returns false without any message when no serial port is selected
        /// (PortaSeriale == PORTA_SERIALE_NULLA). On a link error it shows a message, hides the bar and returns
        /// false.
        /// </summary>
        public bool LeggiDescrizioniCodici(ref Tag_RAM_Globale _ram, int quale, ref ToolStripProgressBar pb1)
        {
            // Holds the status returned by read_d_d or write_d_d, which the code treats as success
            // only when it is 0. 0xff is just the starting value before any transfer.
            byte e = 0xff;
            // Added to the 16-bit pointer read from the panel. It stays 0 unless one of the
            // firmware and model tests below matches.
            int extraOffset = 0;

            // With no serial port selected, nothing is read, no message appears, and control falls
            // through to return false.
            if (PortaSeriale != PORTA_SERIALE_NULLA)
            {
                // Firmware is compared by its first three characters, so it must hold at least
                // three characters or Substring throws. For Modello 2 on firmware beginning "3.0",
                // "4.0", "5.0" or "5.1", the table address gets the 0x010000 shift.
                if ( ((_cliente.Firmware.Substring(0, 3) == "3.0" || _cliente.Firmware.Substring(0, 3) == "4.0" || _cliente.Firmware.Substring(0, 3) == "5.0" || _cliente.Firmware.Substring(0, 3) == "5.1") && _cliente.Modello == 2) )
                    extraOffset = 0x010000;

                // Firmware beginning "6.0" gets the same 0x010000 shift for Modello 1 and 2. Both
                // tests can only set the same value, so their order does not matter.
                if ((_cliente.Firmware.Substring(0, 3) == "6.0") && (_cliente.Modello == 1 || _cliente.Modello == 2))
                    extraOffset = 0x010000;

                // 65535 is the whole-table sentinel. Any other value is used directly as a
                // zero-based label index.
                if (quale == 65535)
                {
                    // Receives the whole label block in one transfer. Its length,
                    // mappaRam.MAX_NUM_DESCRIZIONI_CODICI, is also passed as both size arguments
                    // of read_d_d, and the decode loop reads up to 16 * MAX_NUM_CODICI bytes from
                    // it.
                    byte[] vedi = new byte[mappaRam.MAX_NUM_DESCRIZIONI_CODICI];

                    // AVANZAMENTO BARRA
                    pb1.Visible = true;
                    pb1.Minimum = 0;
                    // The bar advances one step per decoded label, so it reaches Maximum exactly
                    // when all MAX_NUM_CODICI labels are stored.
                    pb1.Maximum = (int)MAX_NUM_CODICI;
                    pb1.Value = 0;

                    // AVANZAMENTO BARRA

                    byte[] bufWord = new byte[2];
                    // First transfer: fetch the two-byte table pointer stored at
                    // mappaRam.k_sw_str_codici. The table address is read from the panel on every
                    // call, never assumed.
                    e = read_d_d(ref bufWord, 2, mappaRam.k_sw_str_codici, 2, 0, 0, PortaSeriale, 0);
                    if (e == 0)
                    {
                        // Low byte first: bufWord {0x34, 0x12} gives 0x1234, and with extraOffset
                        // 0x010000 the table starts at 0x011234. The result overwrites the shared
                        // mappaRam.descrizioni_codici field.
                        mappaRam.descrizioni_codici = bufWord[0] + (bufWord[1] <<8) + extraOffset;

                        // Second transfer: the whole label block, read in one call from the
                        // computed address.
                        e = read_d_d(ref vedi, mappaRam.MAX_NUM_DESCRIZIONI_CODICI, mappaRam.descrizioni_codici, mappaRam.MAX_NUM_DESCRIZIONI_CODICI, 0xFF, 0, PortaSeriale, 0);

                        if (e == 0)
                        {
                            // Label n occupies bytes 16*n through 16*n+15 of the block. For
                            // example, label 3 is decoded from offset 48.
                            for (byte quello = 0; quello < MAX_NUM_CODICI; quello++)
                            {
                                _ram.Descrizioni.codici[quello].descrizione = MyGetString(vedi, quello * 16, 16);
                                pb1.Value++;
                            } // fine for quello
                        }     // fine if (e == 0)
                        else
                        {
                            // A failed block read stores nothing, because labels are copied into
                            // _ram only after a successful read. Read methods pass 0 as the last
                            // MessaggioErrore argument, while write methods pass 1.
                            MessaggioErrore("{0x0322}", e, 0);
                            pb1.Visible = false;
                            return false;
                        }
                    } // fine if (e == 0)
                    else
                    {
                        // A failed pointer read stops before any label transfer. It reports a
                        // different message code from the block-read failure.
                        MessaggioErrore("{0x0323}", e, 0);
                        pb1.Visible = false;
                        return false;
                    }

                    // Reached only on success. The bar is hidden before returning true.
                    pb1.Visible = false;
                    // FINE AVANZAMENTO BARRA

                } // fine if (quale==65535)
                else
                {
                    // AVANZAMENTO BARRA
                    byte[] vedi = new byte[16];

                    pb1.Visible = true;
                    pb1.Minimum = 0;
                    // Single-label mode uses a two-step bar: step 1 once the slot has been read,
                    // step 2 once it is stored in _ram.
                    pb1.Maximum = 2;
                    pb1.Value = 0;

                    // AVANZAMENTO BARRA

                    byte[] bufWord = new byte[2];
                    // The pointer is re-read here as well, so a single-label read never depends on
                    // an earlier whole-table call.
                    e = read_d_d(ref bufWord, 2, mappaRam.k_sw_str_codici, 2, 0, 0, PortaSeriale, 0);
                    if (e == 0)
                    {
                        mappaRam.descrizioni_codici = bufWord[0] + (bufWord[1]<<8) + extraOffset;

                        // Only the chosen slot's 16 bytes are read. With base 0x011234 and quale
                        // 2, the address is 0x011234 + 32 = 0x011254.
                        e = read_d_d(ref vedi, 16, mappaRam.descrizioni_codici + 16 * quale, 16, 0xFF, 0, PortaSeriale, 0);
                        pb1.Value = 1;

                        if (e == 0)
                        {
                            // quale indexes _ram only here, after both transfers. An index past
                            // the end of _ram.Descrizioni.codici throws at this point, after the
                            // serial traffic has already happened.
                            _ram.Descrizioni.codici[quale].descrizione = MyGetString(vedi, 0, 16);
                            pb1.Value = 2;
                        }     // fine if (e == 0)
                        else
                        {
                            MessaggioErrore("{0x0324}", e, 0);
                            pb1.Visible = false;
                            return false;
                        }
                    } // fine if (e == 0)
                    else
                    {
                        MessaggioErrore("{0x0325}", e, 0);
                        pb1.Visible = false;
                        return false;
                    }

                    pb1.Visible = false;
                    // FINE AVANZAMENTO BARRA
                } // fine else if (quale==65535)

                // true means the requested label or labels are now in _ram.
                return true;
            }

            // Only reached when no serial port is selected.
            return false;
        }

        /// <summary>
        /// Writes user-code labels from _ram.Descrizioni.codici to the panel, mirroring
        /// LeggiDescrizioniCodici: 65535 sends the whole table in one block, and any other quale
        /// sends one 16-byte slot. Each label is encoded with MyGetBytes to exactly 16 bytes first.
        /// Returns false silently with no port, and false after a message when the pointer read or
        /// the write fails.
        /// </summary>
        public bool ScriviDescrizioniCodici(ref Tag_RAM_Globale _ram, int quale, ref ToolStripProgressBar pb1)
        {
            // Status of the last transfer; only 0 leads to a true result.
            byte e = 0xff;
            int extraOffset = 0;

            if (PortaSeriale != PORTA_SERIALE_NULLA)
            {
                // The same firmware and model test as the read path. Read and write must derive
                // the same extraOffset, or labels would be written to a different address from the
                // one they are read back from.
                if (((_cliente.Firmware.Substring(0, 3) == "3.0" || _cliente.Firmware.Substring(0, 3) == "4.0" || _cliente.Firmware.Substring(0, 3) == "5.0" || _cliente.Firmware.Substring(0, 3) == "5.1") && _cliente.Modello == 2))
                    extraOffset = 0x010000;

                if ((_cliente.Firmware.Substring(0, 3) == "6.0") && (_cliente.Modello == 1 || _cliente.Modello == 2))
                    extraOffset = 0x010000;

                // 65535 writes every label; any other value writes only the slot at that index.
                if (quale == 65535)
                {
                    // The full block is assembled locally before any serial traffic, so the panel
                    // receives all labels in a single write_d_d call.
                    byte[] vedi = new byte[mappaRam.MAX_NUM_DESCRIZIONI_CODICI];
                    // This initial array is replaced by MyGetBytes on every pass of the loop.
                    byte[] bufDesc = new byte[16];

                    // AVANZAMENTO BARRA
                    pb1.Visible = true;
                    pb1.Minimum = 0;
                    // One step per packed label plus one for the final write, so Maximum is
                    // MAX_NUM_CODICI + 1.
                    pb1.Maximum = MAX_NUM_CODICI + 1;
                    pb1.Value = 0;

                    // AVANZAMENTO BARRA

                    for (byte quello = 0; quello < MAX_NUM_CODICI; quello++)
                    {
                        // Each label is requested as 16 bytes so it fills exactly its slot. Label
                        // n lands at vedi[16*n] through vedi[16*n+15].
                        bufDesc = MyGetBytes(_ram.Descrizioni.codici[quello].descrizione, 16);

                        // Byte-by-byte copy into the block. bufDesc must hold at least 16 bytes,
                        // or the indexing throws.
                        for (byte quell = 0; quell < 16; quell++)
                            vedi[16 * quello + quell] = bufDesc[quell];
                        pb1.Value += 1;
                    }

                    byte[] bufWord = new byte[2];
                    // The pointer is read only after packing, so every label is already encoded
                    // when the link is first used.
                    e = read_d_d(ref bufWord, 2, mappaRam.k_sw_str_codici, 2, 0, 0, PortaSeriale, 0);
                    if (e == 0)
                    {
                        // The same low-byte-first decode plus extraOffset as in the reader, cached
                        // in mappaRam.descrizioni_codici.
                        mappaRam.descrizioni_codici = bufWord[0] + (bufWord[1]<<8) + extraOffset;

                        // The whole block goes out in one call; this mode has no per-label write.
                        e = write_d_d(vedi, mappaRam.MAX_NUM_DESCRIZIONI_CODICI, mappaRam.descrizioni_codici, mappaRam.MAX_NUM_DESCRIZIONI_CODICI, 0xFF, 0, PortaSeriale, 0);
                        pb1.Value += 1;
                        // FINE AVANZAMENTO BARRA

                        pb1.Visible = false;
                        // The bar was hidden just above, so it is gone on both the success and the
                        // error path.
                        if (e == 0)
                        {
                            return true;

                        }     // fine if (e == 0)
                        else
                        {
                            // Write failure after a good pointer read. Part or all of the block
                            // may not have reached the panel, and _ram is unchanged either way.
                            MessaggioErrore("{0x0326}", e, 1);
                            return false;
                        }
                    } // fine if (e == 0)
                    else
                    {
                        pb1.Visible = false;
                        // On pointer failure nothing is written. The bar is hidden before the
                        // message here, whereas the read methods show the message first.
                        MessaggioErrore("{0x0327}", e, 1);
                        return false;
                    }
                } // fine if (quale==65535)
                else
                {
                    // AVANZAMENTO BARRA
                    byte[] vedi = new byte[16];

                    pb1.Visible = true;
                    pb1.Minimum = 0;
                    pb1.Maximum = 2;
                    // Two-step bar: step 1 after encoding the label, step 2 after the write.
                    pb1.Value = 0;

                    // AVANZAMENTO BARRA
                    vedi = MyGetBytes(_ram.Descrizioni.codici[quale].descrizione, 16);

                    // quale has already indexed _ram.Descrizioni.codici on the line above. An
                    // out-of-range index therefore throws before any serial traffic, unlike in the
                    // single-label read.
                    pb1.Value = 1;
                    byte[] bufWord = new byte[2];
                    // Fresh pointer read for this single write, so the address is always the
                    // panel's current one.
                    e = read_d_d(ref bufWord, 2, mappaRam.k_sw_str_codici, 2, 0, 0, PortaSeriale, 0);
                    if (e == 0)
                    {
                        mappaRam.descrizioni_codici = bufWord[0] + (bufWord[1]<<8) + extraOffset;

                        // Writes only the chosen 16-byte slot at pointer + 16 * quale;
                        // neighbouring labels on the panel are untouched.
                        e = write_d_d(vedi, 16, mappaRam.descrizioni_codici + 16 * quale, 16, 0xFF, 0, PortaSeriale, 0);
                        pb1.Value = 2;

                        // FINE AVANZAMENTO BARRA
                        pb1.Visible = false;
                        // The bar is already hidden, so it disappears whatever the result.
                        if (e == 0)
                        {
                            return true;
                        }     // fine if (e == 0)
                        else
                        {
                            // Single-slot write failed after the pointer was read successfully.
                            MessaggioErrore("{0x0328}", e, 1);
                            return false;
                        }
                    } // fine if (e == 0)
                    else
                    {
                        pb1.Visible = false;
                        // Pointer read failed, so no label bytes were sent.
                        MessaggioErrore("{0x0329}", e, 1);
                        return false;
                    }
                } // fine else if (quale==65535)
            }

            // Reached only when no serial port is selected.
            return false;
        }


        /// <summary>
        /// Reads proxi labels into _ram.Descrizioni.proxi using the same pointer-then-data scheme
        /// as the user-code labels. The pointer is read from mappaRam.k_sw_str_proxi and the table
        /// address is cached in mappaRam.descrizioni_proxi. Returns false silently with no port.
        /// </summary>
        public bool LeggiDescrizioniProxi(ref Tag_RAM_Globale _ram, int quale, ref ToolStripProgressBar pb1)
        {
            byte e = 0xff;
            int extraOffset = 0;

            if (PortaSeriale != PORTA_SERIALE_NULLA)
            {
                // Same firmware and model rule for the 0x010000 shift as the other label tables.
                if (((_cliente.Firmware.Substring(0, 3) == "3.0" || _cliente.Firmware.Substring(0, 3) == "4.0" || _cliente.Firmware.Substring(0, 3) == "5.0" || _cliente.Firmware.Substring(0, 3) == "5.1") && _cliente.Modello == 2))
                    extraOffset = 0x010000;

                if ((_cliente.Firmware.Substring(0, 3) == "6.0") && (_cliente.Modello == 1 || _cliente.Modello == 2))
                    extraOffset = 0x010000;

                // 65535 selects the whole proxi table; any other value selects one proxi label.
                if (quale == 65535)
                {
                    // One buffer for the whole block; it must cover 16 * MAX_NUM_PROXI bytes for
                    // the decode loop.
                    byte[] vedi = new byte[mappaRam.MAX_NUM_DESCRIZIONI_PROXI];

                    // AVANZAMENTO BARRA
                    pb1.Visible = true;
                    pb1.Minimum = 0;
                    // One bar step per proxi label decoded.
                    pb1.Maximum = (int)MAX_NUM_PROXI;
                    pb1.Value = 0;

                    // AVANZAMENTO BARRA

                    byte[] bufWord = new byte[2];
                    // Pointer to the proxi label table, read afresh on each call.
                    e = read_d_d(ref bufWord, 2, mappaRam.k_sw_str_proxi, 2, 0, 0, PortaSeriale, 0);
                    if (e == 0)
                    {
                        // For example, bufWord {0x00, 0x20} gives 0x2000, or 0x012000 when
                        // extraOffset applies.
                        mappaRam.descrizioni_proxi = bufWord[0] + (bufWord[1]<<8) + extraOffset;

                        // Single read of the entire proxi label block.
                        e = read_d_d(ref vedi, mappaRam.MAX_NUM_DESCRIZIONI_PROXI, mappaRam.descrizioni_proxi, mappaRam.MAX_NUM_DESCRIZIONI_PROXI, 0xFF, 0, PortaSeriale, 0);

                        // Unlike the other block reads in this file, a status of 1 is accepted as
                        // well as 0, and the buffer is decoded into labels in both cases.
                        if (e == 0 || e == 1)
                        {
                            // Proxi label n is taken from offset 16*n of the block.
                            for (byte quello = 0; quello < MAX_NUM_PROXI; quello++)
                            {
                                _ram.Descrizioni.proxi[quello].descrizione = MyGetString(vedi, quello * 16, 16);
                                pb1.Value += 1;
                            } // fine for quello
                        }     // fine if (e == 0)
                        else
                        {
                            // Any status other than 0 or 1 ends the read with nothing stored.
                            MessaggioErrore("{0x0330}", e, 0);
                            pb1.Visible = false;
                            return false;
                        }
                    } // fine if (e == 0)
                    else
                    {
                        // Pointer read failed, so the proxi table address is unknown and no label
                        // is read.
                        MessaggioErrore("{0x0331}", e, 0);
                        pb1.Visible = false;
                        return false;
                    }

                    pb1.Visible = false;
                    // FINE AVANZAMENTO BARRA
                } // fine if (quale==65535)
                else
                {
                    // AVANZAMENTO BARRA
                    byte[] vedi = new byte[16];

                    pb1.Visible = true;
                    pb1.Minimum = 0;
                    pb1.Maximum = 2;
                    // Two-step bar for the single-label path.
                    pb1.Value = 0;

                    // AVANZAMENTO BARRA

                    byte[] bufWord = new byte[2];
                    // Pointer is re-read even for a single proxi label.
                    e = read_d_d(ref bufWord, 2, mappaRam.k_sw_str_proxi, 2, 0, 0, PortaSeriale, 0);
                    if (e == 0)
                    {
                        mappaRam.descrizioni_proxi = bufWord[0] + (bufWord[1]<<8) + extraOffset;

                        // The slot for proxi label quale starts 16 * quale bytes past the table
                        // base.
                        e = read_d_d(ref vedi, 16, mappaRam.descrizioni_proxi + 16 * quale, 16, 0xFF, 0, PortaSeriale, 0);
                        pb1.Value = 1;

                        if (e == 0)
                        {
                            // Only the indexed entry in _ram changes; the other proxi labels keep
                            // their previous text.
                            _ram.Descrizioni.proxi[quale].descrizione = MyGetString(vedi, 0, 16);
                            pb1.Value = 2;
                        }     // fine if (e == 0)
                        else
                        {
                            // Unlike the whole-table path, only a status of 0 is accepted here.
                            MessaggioErrore("{0x0332}", e, 0);
                            pb1.Visible = false;
                            return false;
                        }
                    } // fine if (e == 0)
                    else
                    {
                        // Pointer read failed for the single-label path.
                        MessaggioErrore("{0x0333}", e, 0);
                        pb1.Visible = false;
                        return false;
                    }

                    pb1.Visible = false;
                    // FINE AVANZAMENTO BARRA
                } // fine else if (quale==65535)

                // Success for either mode.
                return true;
            }

            // Reached only when no serial port is selected.
            return false;
        }

        /// <summary>
        /// Writes proxi labels from _ram.Descrizioni.proxi to the panel, either all in one block
        /// (quale 65535) or one 16-byte slot, at the address derived from the pointer at
        /// mappaRam.k_sw_str_proxi. Returns false silently with no port, and false after a message
        /// when a transfer fails.
        /// </summary>
        public bool ScriviDescrizioniProxi(ref Tag_RAM_Globale _ram, int quale, ref ToolStripProgressBar pb1)
        {
            byte e = 0xff;
            int extraOffset = 0;

            if (PortaSeriale != PORTA_SERIALE_NULLA)
            {
                // Must match the offset rule in LeggiDescrizioniProxi so writes and reads address
                // the same table.
                if (((_cliente.Firmware.Substring(0, 3) == "3.0" || _cliente.Firmware.Substring(0, 3) == "4.0" || _cliente.Firmware.Substring(0, 3) == "5.0" || _cliente.Firmware.Substring(0, 3) == "5.1") && _cliente.Modello == 2))
                    extraOffset = 0x010000;

                if ((_cliente.Firmware.Substring(0, 3) == "6.0") && (_cliente.Modello == 1 || _cliente.Modello == 2))
                    extraOffset = 0x010000;

                if (quale == 65535)
                {
                    // Local image of the whole proxi table, filled before any transfer.
                    byte[] vedi = new byte[mappaRam.MAX_NUM_DESCRIZIONI_PROXI];
                    byte[] bufDesc = new byte[16];

                    // AVANZAMENTO BARRA
                    pb1.Visible = true;
                    pb1.Minimum = 0;
                    // Maximum is MAX_NUM_PROXI + 2 because the bar is set to 1 before packing: 1 +
                    // MAX_NUM_PROXI label steps + 1 write step ends exactly at Maximum.
                    pb1.Maximum = MAX_NUM_PROXI + 2;
                    pb1.Value = 0;

                    // AVANZAMENTO BARRA

                    pb1.Value = 1;

                    // Packs each proxi label into its 16-byte slot of vedi.
                    for (byte quello = 0; quello < MAX_NUM_PROXI; quello++)
                    {
                        bufDesc = MyGetBytes(_ram.Descrizioni.proxi[quello].descrizione, 16);

                        for (byte quell = 0; quell < 16; quell++)
                            vedi[16 * quello + quell] = bufDesc[quell];
                        pb1.Value += 1;
                    }

                    byte[] bufWord = new byte[2];
                    // The pointer is fetched only once the block is fully built.
                    e = read_d_d(ref bufWord, 2, mappaRam.k_sw_str_proxi, 2, 0, 0, PortaSeriale, 0);
                    if (e == 0)
                    {
                        // Little-endian pointer plus extraOffset, stored in the shared
                        // mappaRam.descrizioni_proxi.
                        mappaRam.descrizioni_proxi = bufWord[0] + (bufWord[1]<<8) + extraOffset;

                        // The whole proxi block is written in one transfer.
                        e = write_d_d(vedi, mappaRam.MAX_NUM_DESCRIZIONI_PROXI, mappaRam.descrizioni_proxi, mappaRam.MAX_NUM_DESCRIZIONI_PROXI, 0xFF, 0, PortaSeriale, 0);
                        pb1.Value += 1;
                        // FINE AVANZAMENTO BARRA

                        pb1.Visible = false;
                        // The bar is already hidden for both outcomes.
                        if (e == 0)
                        {
                            return true;
                        }     // fine if (e == 0)
                        else
                        {
                            // Block write failed after a good pointer read.
                            MessaggioErrore("{0x0334}", e, 1);
                            return false;
                        }
                    } // fine if (e == 0)
                    else
                    {
                        pb1.Visible = false;
                        // Pointer read failed, so nothing was written.
                        MessaggioErrore("{0x0335}", e, 1);
                        return false;
                    }
                } // fine if (quale==65535)
                else
                {
                    // AVANZAMENTO BARRA
                    byte[] vedi = new byte[16];

                    pb1.Visible = true;
                    pb1.Minimum = 0;
                    pb1.Maximum = 2;
                    pb1.Value = 0;

                    // AVANZAMENTO BARRA
                    vedi = MyGetBytes(_ram.Descrizioni.proxi[quale].descrizione, 16);
                    // quale has already indexed _ram.Descrizioni.proxi on the line above, so a bad
                    // index throws before the link is used.
                    pb1.Value = 1;

                    byte[] bufWord = new byte[2];
                    // Fresh pointer read for the single proxi write.
                    e = read_d_d(ref bufWord, 2, mappaRam.k_sw_str_proxi, 2, 0, 0, PortaSeriale, 0);
                    if (e == 0)
                    {
                        mappaRam.descrizioni_proxi = bufWord[0] + (bufWord[1]<<8) + extraOffset;

                        // Writes only proxi slot quale; the rest of the table on the panel is left
                        // as it was.
                        e = write_d_d(vedi, 16, mappaRam.descrizioni_proxi + 16 * quale, 16, 0xFF, 0, PortaSeriale, 0);
                        pb1.Value = 2;
                        // FINE AVANZAMENTO BARRA

                        pb1.Visible = false;
                        if (e == 0)
                        {
                            return true;
                        }     // fine if (e == 0)
                        else
                        {
                            // Single-slot write failed.
                            MessaggioErrore("{0x0336}", e, 1);
                            return false;
                        }
                    } // fine if (e == 0)
                    else
                    {
                        pb1.Visible = false;
                        // Pointer read failed in single-slot mode.
                        MessaggioErrore("{0x0337}", e, 1);
                        return false;
                    }
                } // fine else if (quale==65535)
            }

            // Reached only when no serial port is selected.
            return false;
        }



        /// <summary>
        /// Reads keypad (tastiere) labels into _ram.Descrizioni.tastiere, following the same
        /// pointer-then-data sequence with the pointer at mappaRam.k_sw_str_tastiere and the table
        /// base cached in mappaRam.descrizioni_tastiere.
        /// </summary>
        public bool LeggiDescrizioniTastiere(ref Tag_RAM_Globale _ram, int quale, ref ToolStripProgressBar pb1)
        {
            byte e = 0xff;
            int extraOffset = 0;

            if (PortaSeriale != PORTA_SERIALE_NULLA)
            {
                // Same firmware and model rule for the 0x010000 shift.
                if (((_cliente.Firmware.Substring(0, 3) == "3.0" || _cliente.Firmware.Substring(0, 3) == "4.0" || _cliente.Firmware.Substring(0, 3) == "5.0" || _cliente.Firmware.Substring(0, 3) == "5.1") && _cliente.Modello == 2))
                    extraOffset = 0x010000;

                if ((_cliente.Firmware.Substring(0, 3) == "6.0") && (_cliente.Modello == 1 || _cliente.Modello == 2))
                    extraOffset = 0x010000;

                // 65535 means every tastiere label; any other value is one label index.
                if (quale == 65535)
                {
                    // Buffer for the whole tastiere block; decoding reads up to 16 *
                    // MAX_NUM_TASTIERE bytes from it.
                    byte[] vedi = new byte[mappaRam.MAX_NUM_DESCRIZIONI_TASTIERE];

                    // AVANZAMENTO BARRA
                    pb1.Visible = true;
                    pb1.Minimum = 0;
                    // One bar step per keypad label.
                    pb1.Maximum = (int)MAX_NUM_TASTIERE;
                    pb1.Value = 0;

                    // AVANZAMENTO BARRA

                    byte[] bufWord = new byte[2];
                    // Fetch the tastiere table pointer from the panel.
                    e = read_d_d(ref bufWord, 2, mappaRam.k_sw_str_tastiere, 2, 0, 0, PortaSeriale, 0);
                    if (e == 0)
                    {
                        // Low byte plus high byte shifted by 8, then the firmware offset.
                        mappaRam.descrizioni_tastiere = bufWord[0] + (bufWord[1]<<8) + extraOffset;

                        // One read for the entire tastiere block.
                        e = read_d_d(ref vedi, mappaRam.MAX_NUM_DESCRIZIONI_TASTIERE, mappaRam.descrizioni_tastiere, mappaRam.MAX_NUM_DESCRIZIONI_TASTIERE, 0xFF, 0, PortaSeriale, 0);

                        // Only status 0 is accepted here, unlike the proxi block read.
                        if (e == 0)
                        {
                            // Keypad label n is decoded from offset 16*n.
                            for (byte quello = 0; quello < MAX_NUM_TASTIERE; quello++)
                            {
                                _ram.Descrizioni.tastiere[quello].descrizione = MyGetString(vedi, quello * 16, 16);
                                pb1.Value += 1;
                            } // fine for quello
                        }     // fine if (e == 0)
                        else
                        {
                            // Block read failed, so no tastiere label is updated.
                            MessaggioErrore("{0x0338}", e, 0);
                            pb1.Visible = false;
                            return false;
                        }
                    } // fine if (e == 0)
                    else
                    {
                        // Pointer read failed before any label transfer.
                        MessaggioErrore("{0x0339}", e, 0);
                        pb1.Visible = false;
                        return false;
                    }

                    pb1.Visible = false;
                    // FINE AVANZAMENTO BARRA
                } // fine if (quale==65535)
                else
                {
                    // AVANZAMENTO BARRA
                    byte[] vedi = new byte[16];

                    pb1.Visible = true;
                    pb1.Minimum = 0;
                    pb1.Maximum = 2;
                    // Two-step bar for a single keypad label.
                    pb1.Value = 0;

                    // AVANZAMENTO BARRA

                    byte[] bufWord = new byte[2];
                    // Pointer is re-read for a single keypad label.
                    e = read_d_d(ref bufWord, 2, mappaRam.k_sw_str_tastiere, 2, 0, 0, PortaSeriale, 0);
                    if (e == 0)
                    {
                        mappaRam.descrizioni_tastiere = bufWord[0] + (bufWord[1] << 8) + extraOffset;

                        // Reads the 16 bytes of slot quale, e.g. quale 1 is at base + 16.
                        e = read_d_d(ref vedi, 16, mappaRam.descrizioni_tastiere + 16 * quale, 16, 0xFF, 0, PortaSeriale, 0);
                        pb1.Value = 1;

                        if (e == 0)
                        {
                            // Indexing happens after the transfers, so a bad quale throws only
                            // after the link was used.
                            _ram.Descrizioni.tastiere[quale].descrizione = MyGetString(vedi, 0, 16);
                            pb1.Value = 2;
                        }     // fine if (e == 0)
                        else
                        {
                            // Single-slot read failed.
                            MessaggioErrore("{0x0340}", e, 0);
                            pb1.Visible = false;
                            return false;
                        }
                    } // fine if (e == 0)
                    else
                    {
                        // Pointer read failed in single-label mode.
                        MessaggioErrore("{0x0341}", e, 0);
                        pb1.Visible = false;
                        return false;
                    }

                    pb1.Visible = false;
                    // FINE AVANZAMENTO BARRA
                } // fine else if (quale==65535)

                // Success for either mode.
                return true;
            }

            // Reached only when no serial port is selected.
            return false;
        }

        /// <summary>
        /// Writes keypad labels from _ram.Descrizioni.tastiere to the panel, as one block for quale
        /// 65535 or one 16-byte slot otherwise, at the address taken from the pointer at
        /// mappaRam.k_sw_str_tastiere.
        /// </summary>
        public bool ScriviDescrizioniTastiere(ref Tag_RAM_Globale _ram, int quale, ref ToolStripProgressBar pb1)
        {
            byte e = 0xff;
            int extraOffset = 0;

            if (PortaSeriale != PORTA_SERIALE_NULLA)
            {
                // Offset rule identical to LeggiDescrizioniTastiere, keeping read and write
                // addresses aligned.
                if (((_cliente.Firmware.Substring(0, 3) == "3.0" || _cliente.Firmware.Substring(0, 3) == "4.0" || _cliente.Firmware.Substring(0, 3) == "5.0" || _cliente.Firmware.Substring(0, 3) == "5.1") && _cliente.Modello == 2))
                    extraOffset = 0x010000;

                if ((_cliente.Firmware.Substring(0, 3) == "6.0") && (_cliente.Modello == 1 || _cliente.Modello == 2))
                    extraOffset = 0x010000;

                if (quale == 65535)
                {
                    // Local image of the whole keypad table.
                    byte[] vedi = new byte[mappaRam.MAX_NUM_DESCRIZIONI_TASTIERE];
                    byte[] bufDesc = new byte[16];

                    // AVANZAMENTO BARRA
                    pb1.Visible = true;
                    pb1.Minimum = 0;
                    // One step per packed label plus one for the write.
                    pb1.Maximum = MAX_NUM_TASTIERE + 1;
                    pb1.Value = 0;

                    // AVANZAMENTO BARRA

                    for (byte quello = 0; quello < MAX_NUM_TASTIERE; quello++)
                    {
                        // Each keypad label becomes exactly 16 bytes.
                        bufDesc = MyGetBytes(_ram.Descrizioni.tastiere[quello].descrizione, 16);

                        // Copied into slot quello of the block.
                        for (byte quell = 0; quell < 16; quell++)
                            vedi[16 * quello + quell] = bufDesc[quell];
                        pb1.Value += 1;
                    }

                    byte[] bufWord = new byte[2];
                    // Pointer read happens after packing is complete.
                    e = read_d_d(ref bufWord, 2, mappaRam.k_sw_str_tastiere, 2, 0, 0, PortaSeriale, 0);
                    if (e == 0)
                    {
                        // Table base cached in the shared mappaRam.descrizioni_tastiere.
                        mappaRam.descrizioni_tastiere = bufWord[0] + (bufWord[1] << 8) + extraOffset;

                        // Whole keypad table written in one transfer.
                        e = write_d_d(vedi, mappaRam.MAX_NUM_DESCRIZIONI_TASTIERE, mappaRam.descrizioni_tastiere, mappaRam.MAX_NUM_DESCRIZIONI_TASTIERE, 0xFF, 0, PortaSeriale, 0);
                        pb1.Value += 1;
                        // FINE AVANZAMENTO BARRA

                        pb1.Visible = false;
                        // The bar is hidden before the result is checked.
                        if (e == 0)
                        {
                            return true;
                        }     // fine if (e == 0)
                        else
                        {
                            // Block write failed.
                            MessaggioErrore("{0x0342}", e, 1);
                            return false;
                        }
                    } // fine if (e == 0)
                    else
                    {
                        pb1.Visible = false;
                        // Pointer read failed, so no data was sent.
                        MessaggioErrore("{0x0343}", e, 1);
                        return false;
                    }
                } // fine if (quale==65535)
                else
                {
                    // AVANZAMENTO BARRA
                    byte[] vedi = new byte[16];

                    pb1.Visible = true;
                    pb1.Minimum = 0;
                    pb1.Maximum = 2;
                    pb1.Value = 0;

                    // AVANZAMENTO BARRA
                    vedi = MyGetBytes(_ram.Descrizioni.tastiere[quale].descrizione, 16);
                    // quale was used to index _ram above, so a bad index throws before any
                    // transfer.
                    pb1.Value = 1;

                    byte[] bufWord = new byte[2];
                    // Fresh pointer for the single keypad write.
                    e = read_d_d(ref bufWord, 2, mappaRam.k_sw_str_tastiere, 2, 0, 0, PortaSeriale, 0);
                    if (e == 0)
                    {
                        mappaRam.descrizioni_tastiere = bufWord[0] + (bufWord[1] << 8) + extraOffset;

                        // Only slot quale is overwritten on the panel.
                        e = write_d_d(vedi, 16, mappaRam.descrizioni_tastiere + 16 * quale, 16, 0xFF, 0, PortaSeriale, 0);
                        pb1.Value = 2;
                        // FINE AVANZAMENTO BARRA

                        pb1.Visible = false;
                        if (e == 0)
                        {
                            return true;
                        }     // fine if (e == 0)
                        else
                        {
                            // Single-slot write failed.
                            MessaggioErrore("{0x0344}", e, 1);
                            return false;
                        }
                    } // fine if (e == 0)
                    else
                    {
                        pb1.Visible = false;
                        // Pointer read failed in single-slot mode.
                        MessaggioErrore("{0x0345}", e, 1);
                        return false;
                    }
                } // fine else if (quale==65535)
            }
            // Reached only when no serial port is selected.
            return false;
        }


        /// <summary>
        /// Reads expander labels into _ram.Descrizioni.expander through the pointer at
        /// mappaRam.k_sw_str_expander, caching the table base in mappaRam.descrizioni_expander; the
        /// sequence is the same as for the other label tables.
        /// </summary>
        public bool LeggiDescrizioniExpander(ref Tag_RAM_Globale _ram, int quale, ref ToolStripProgressBar pb1)
        {
            byte e = 0xff;

            int extraOffset = 0;

            if (PortaSeriale != PORTA_SERIALE_NULLA)
            {
                // Same 0x010000 shift rule as the other label readers.
                if (((_cliente.Firmware.Substring(0, 3) == "3.0" || _cliente.Firmware.Substring(0, 3) == "4.0" || _cliente.Firmware.Substring(0, 3) == "5.0" || _cliente.Firmware.Substring(0, 3) == "5.1") && _cliente.Modello == 2))
                    extraOffset = 0x010000;

                if ((_cliente.Firmware.Substring(0, 3) == "6.0") && (_cliente.Modello == 1 || _cliente.Modello == 2))
                    extraOffset = 0x010000;

                // 65535 means all expander labels; any other value is one index.
                if (quale == 65535)
                {
                    // Whole expander block; decoding uses 16 * MAX_NUM_EXPANDER bytes of it.
                    byte[] vedi = new byte[mappaRam.MAX_NUM_DESCRIZIONI_EXPANDER];

                    // AVANZAMENTO BARRA
                    pb1.Visible = true;
                    pb1.Minimum = 0;
                    // One bar step per expander label.
                    pb1.Maximum = (int)MAX_NUM_EXPANDER;
                    pb1.Value = 0;

                    // AVANZAMENTO BARRA

                    byte[] bufWord = new byte[2];
                    // Fetch the expander table pointer.
                    e = read_d_d(ref bufWord, 2, mappaRam.k_sw_str_expander, 2, 0, 0, PortaSeriale, 0);
                    if (e == 0)
                    {
                        // Low byte first, then the firmware offset; cached in
                        // mappaRam.descrizioni_expander.
                        mappaRam.descrizioni_expander = bufWord[0] + (bufWord[1] << 8) + extraOffset;

                        // One read for the full expander block.
                        e = read_d_d(ref vedi, mappaRam.MAX_NUM_DESCRIZIONI_EXPANDER, mappaRam.descrizioni_expander, mappaRam.MAX_NUM_DESCRIZIONI_EXPANDER, 0xFF, 0, PortaSeriale, 0);

                        if (e == 0)
                        {
                            // Expander label n comes from offset 16*n.
                            for (byte quello = 0; quello < MAX_NUM_EXPANDER; quello++)
                            {
                                _ram.Descrizioni.expander[quello].descrizione = MyGetString(vedi, quello * 16, 16);
                                pb1.Value += 1;
                            } // fine for quello
                        }     // fine if (e == 0)
                        else
                        {
                            // Block read failed, so _ram is unchanged.
                            MessaggioErrore("{0x0346}", e, 0);
                            pb1.Visible = false;
                            return false;
                        }
                    } // fine if (e == 0)
                    else
                    {
                        // Pointer read failed.
                        MessaggioErrore("{0x0347}", e, 0);
                        pb1.Visible = false;
                        return false;
                    }

                    pb1.Visible = false;
                    // FINE AVANZAMENTO BARRA
                } // fine if (quale==65535)
                else
                {
                    // AVANZAMENTO BARRA
                    byte[] vedi = new byte[16];

                    pb1.Visible = true;
                    pb1.Minimum = 0;
                    pb1.Maximum = 2;
                    // Two-step bar for one expander label.
                    pb1.Value = 0;

                    // AVANZAMENTO BARRA

                    byte[] bufWord = new byte[2];
                    // Pointer re-read for the single label.
                    e = read_d_d(ref bufWord, 2, mappaRam.k_sw_str_expander, 2, 0, 0, PortaSeriale, 0);
                    if (e == 0)
                    {
                        mappaRam.descrizioni_expander = bufWord[0] + (bufWord[1] << 8) + extraOffset;

                        // Address of expander slot quale: base + 16 * quale.
                        e = read_d_d(ref vedi, 16, mappaRam.descrizioni_expander + 16 * quale, 16, 0xFF, 0, PortaSeriale, 0);
                        pb1.Value = 1;

                        if (e == 0)
                        {
                            // A bad quale throws here, after both transfers.
                            _ram.Descrizioni.expander[quale].descrizione = MyGetString(vedi, 0, 16);
                            pb1.Value = 2;
                        }     // fine if (e == 0)
                        else
                        {
                            // Single-slot read failed.
                            MessaggioErrore("{0x0348}", e, 0);
                            pb1.Visible = false;
                            return false;
                        }
                    } // fine if (e == 0)
                    else
                    {
                        // Pointer read failed in single-label mode.
                        MessaggioErrore("{0x0349}", e, 0);
                        pb1.Visible = false;
                        return false;
                    }

                    pb1.Visible = false;
                    // FINE AVANZAMENTO BARRA
                } // fine else if (quale==65535)

                // Success for either mode.
                return true;
            }

            // Reached only when no serial port is selected.
            return false;
        }

        /// <summary>
        /// Writes expander labels from _ram.Descrizioni.expander to the panel, either the whole
        /// table in one block (quale 65535) or one 16-byte slot, at the address derived from the
        /// pointer at mappaRam.k_sw_str_expander.
        /// </summary>
        public bool ScriviDescrizioniExpander(ref Tag_RAM_Globale _ram, int quale, ref ToolStripProgressBar pb1)
        {
            byte e = 0xff;
            int extraOffset = 0;

            if (PortaSeriale != PORTA_SERIALE_NULLA)
            {
                // Must derive the same offset as LeggiDescrizioniExpander.
                if (((_cliente.Firmware.Substring(0, 3) == "3.0" || _cliente.Firmware.Substring(0, 3) == "4.0" || _cliente.Firmware.Substring(0, 3) == "5.0" || _cliente.Firmware.Substring(0, 3) == "5.1") && _cliente.Modello == 2))
                    extraOffset = 0x010000;

                if ((_cliente.Firmware.Substring(0, 3) == "6.0") && (_cliente.Modello == 1 || _cliente.Modello == 2))
                    extraOffset = 0x010000;


                // 65535 writes every expander label; any other value writes one.
                if (quale == 65535)
                {
                    // Local image of the expander table, built before any transfer.
                    byte[] vedi = new byte[mappaRam.MAX_NUM_DESCRIZIONI_EXPANDER];
                    byte[] bufDesc = new byte[16];

                    // AVANZAMENTO BARRA
                    pb1.Visible = true;
                    pb1.Minimum = 0;
                    // MAX_NUM_EXPANDER packing steps plus one for the write.
                    pb1.Maximum = MAX_NUM_EXPANDER + 1;
                    pb1.Value = 0;

                    // AVANZAMENTO BARRA

                    for (byte quello = 0; quello < MAX_NUM_EXPANDER; quello++)
                    {
                        // Each expander label is encoded to 16 bytes.
                        bufDesc = MyGetBytes(_ram.Descrizioni.expander[quello].descrizione, 16);

                        for (byte quell = 0; quell < 16; quell++)
                            vedi[16 * quello + quell] = bufDesc[quell];
                        pb1.Value += 1;
                    }

                    byte[] bufWord = new byte[2];
                    // Pointer read happens only after packing.
                    e = read_d_d(ref bufWord, 2, mappaRam.k_sw_str_expander, 2, 0, 0, PortaSeriale, 0);
                    if (e == 0)
                    {
                        mappaRam.descrizioni_expander = bufWord[0] + (bufWord[1] << 8) + extraOffset;

                        // Whole expander table written in one call.
                        e = write_d_d(vedi, mappaRam.MAX_NUM_DESCRIZIONI_EXPANDER, mappaRam.descrizioni_expander, mappaRam.MAX_NUM_DESCRIZIONI_EXPANDER, 0xFF, 0, PortaSeriale, 0);
                        pb1.Value += 1;
                        // FINE AVANZAMENTO BARRA

                        pb1.Visible = false;
                        // The bar is already hidden here.
                        if (e == 0)
                        {
                            return true;
                        }     // fine if (e == 0)
                        else
                        {
                            // Block write failed.
                            MessaggioErrore("{0x0350}", e, 1);
                            return false;
                        }
                    } // fine if (e == 0)
                    else
                    {
                        pb1.Visible = false;
                        // Pointer read failed, so nothing was written.
                        MessaggioErrore("{0x0351}", e, 1);
                        return false;
                    }
                } // fine if (quale==65535)
                else
                {
                    // AVANZAMENTO BARRA
                    byte[] vedi = new byte[16];

                    pb1.Visible = true;
                    pb1.Minimum = 0;
                    pb1.Maximum = 2;
                    pb1.Value = 0;

                    // AVANZAMENTO BARRA
                    vedi = MyGetBytes(_ram.Descrizioni.expander[quale].descrizione, 16);
                    // quale already indexed _ram above, so a bad index throws before the link is
                    // used.
                    pb1.Value = 1;

                    byte[] bufWord = new byte[2];
                    // Fresh pointer for the single expander write.
                    e = read_d_d(ref bufWord, 2, mappaRam.k_sw_str_expander, 2, 0, 0, PortaSeriale, 0);
                    if (e == 0)
                    {
                        mappaRam.descrizioni_expander = bufWord[0] + (bufWord[1] << 8) + extraOffset;

                        // Only expander slot quale is overwritten.
                        e = write_d_d(vedi, 16, mappaRam.descrizioni_expander + 16 * quale, 16, 0xFF, 0, PortaSeriale, 0);
                        pb1.Value = 2;
                        // FINE AVANZAMENTO BARRA

                        pb1.Visible = false;
                        if (e == 0)
                        {
                            return true;
                        }     // fine if (e == 0)
                        else
                        {
                            // Single-slot write failed.
                            MessaggioErrore("{0x0352}", e, 1);
                            return false;
                        }
                    } // fine if (e == 0)
                    else
                    {
                        pb1.Visible = false;
                        // Pointer read failed in single-slot mode.
                        MessaggioErrore("{0x0353}", e, 1);
                        return false;
                    }
                } // fine else if (quale==65535)
            }

            // Reached only when no serial port is selected.
            return false;
        }

        /// <summary>
        /// Reads the options vector, one byte per expander, from the fixed address
        /// mappaRam.eep_opt_exp. Unlike the label methods, there is no pointer lookup and no
        /// firmware-dependent offset. 65535 reads all MAX_NUM_EXPANDER bytes; any other quale reads
        /// the single byte at eep_opt_exp + quale.
        /// </summary>
        public bool LeggiVettoreOpzioniEspansioni(ref Tag_RAM_Globale _ram, int quale, ref ToolStripProgressBar pb1)
        {
            byte e = 0xff;

            if (PortaSeriale != PORTA_SERIALE_NULLA)
            {
                if (quale == 65535)
                {
                    // One byte per expander.
                    byte[] buf1 = new byte[MAX_NUM_EXPANDER];

                    // AVANZAMENTO BARRA
                    pb1.Visible = true;
                    pb1.Minimum = 0;
                    // Two-step bar in both modes: step 1 after the transfer, step 2 after storing.
                    pb1.Maximum = 2;
                    pb1.Value = 0;
                    // AVANZAMENTO BARRA

                    e = read_d_d(ref buf1, MAX_NUM_EXPANDER, mappaRam.eep_opt_exp, MAX_NUM_EXPANDER, 0xff, 0, PortaSeriale, 0);
                    pb1.Value = 1;

                    if (e == 0)
                    {
                        // Replaces the whole _ram.VettoreOpzioniEspansioni array with a copy of
                        // buf1, so its length becomes MAX_NUM_EXPANDER whatever it was before.
                        _ram.VettoreOpzioniEspansioni = (byte[])buf1.Clone();
                        pb1.Value++;
                    } // fine if (e == 0)
                    else
                    {
                        // This failure passes an empty message code, unlike the single-byte path.
                        MessaggioErrore("", e, 0);
                        pb1.Visible = false;
                        return false;
                    }

                    pb1.Visible = false;
                    // FINE AVANZAMENTO BARRA
                }
                else
                {
                    // AVANZAMENTO BARRA
                    byte[] vedi = new byte[1];

                    pb1.Visible = true;
                    pb1.Minimum = 0;
                    pb1.Maximum = 2;
                    pb1.Value = 0;
                    // AVANZAMENTO BARRA

                    e = read_d_d(ref vedi, 1, mappaRam.eep_opt_exp + quale, 1, 0xFF, 0, PortaSeriale, 0);
                    // Step 1 once the single byte has been read.
                    pb1.Value = 1;

                    if (e == 0)
                    {
                        // Updates one element in place, so _ram.VettoreOpzioniEspansioni must
                        // already exist and be longer than quale, or this throws after the read.
                        _ram.VettoreOpzioniEspansioni[quale] = vedi[0];
                        pb1.Value++;
                    } // fine if (e == 0)
                    else
                    {
                        // Single-byte read failed, so the vector is unchanged.
                        MessaggioErrore("{0x0206}", e, 0);
                        pb1.Visible = false;
                        return false;
                    }

                    pb1.Visible = false;
                    // FINE AVANZAMENTO BARRA
                } // fine else if (quale==65535)

                // Success for either mode.
                return true;
            }

            // Reached only when no serial port is selected.
            return false;
        }

        /// <summary>
        /// Writes the options vector back to mappaRam.eep_opt_exp. 65535 sends a copy of the whole
        /// _ram.VettoreOpzioniEspansioni, and any other quale sends the single byte at that index
        /// to eep_opt_exp + quale.
        /// </summary>
        public bool ScriviVettoreOpzioniEspansioni(ref Tag_RAM_Globale _ram, int quale, ref ToolStripProgressBar pb1)
        {
            byte e = 0xff;

            if (PortaSeriale != PORTA_SERIALE_NULLA)
            {
                if (quale == 65535)
                {
                    // This allocation is replaced by the clone a few lines below.
                    byte[] buf1 = new byte[MAX_NUM_EXPANDER];

                    // AVANZAMENTO BARRA
                    pb1.Visible = true;
                    pb1.Minimum = 0;
                    // Value is not reset to 0 here; it is set to 1 just before the write and to 2
                    // after it.
                    pb1.Maximum = 2;
                    // AVANZAMENTO BARRA

                    buf1 = (byte[])_ram.VettoreOpzioniEspansioni.Clone();

                    // buf1 is now a clone of _ram.VettoreOpzioniEspansioni, so write_d_d works on
                    // a separate array rather than on _ram's own.
                    pb1.Value = 1;
                    // Fixed address, with no pointer lookup or extraOffset, matching the read
                    // method.
                    e = write_d_d(buf1, MAX_NUM_EXPANDER, mappaRam.eep_opt_exp, MAX_NUM_EXPANDER, 0xff, 0, PortaSeriale, 0);
                    pb1.Value = 2;


                    // FINE AVANZAMENTO BARRA
                    pb1.Visible = false;
                    // The bar is hidden before the result is checked.
                    if (e == 0)
                    {
                        return true;
                    } // fine if (e == 0)
                    else
                    {
                        // Empty message code for the whole-vector write failure.
                        MessaggioErrore("", e, 1);
                        return false;
                    }
                }
                else
                {
                    // AVANZAMENTO BARRA
                    byte[] vedi = new byte[1];

                    pb1.Visible = true;
                    pb1.Minimum = 0;
                    // Two-step bar; Value is set directly to 1 and then 2.
                    pb1.Maximum = 2;
                    // AVANZAMENTO BARRA

                    pb1.Value = 1;
                    // Indexing the vector before the write means an out-of-range quale throws
                    // before any serial traffic.
                    vedi[0] = _ram.VettoreOpzioniEspansioni[quale];

                    // One byte at eep_opt_exp + quale; for example, quale 5 writes to eep_opt_exp
                    // + 5.
                    e = write_d_d(vedi, 1, mappaRam.eep_opt_exp + quale, 1, 0xFF, 0, PortaSeriale, 0);
                    pb1.Value = 2;

                    // FINE AVANZAMENTO BARRA
                    pb1.Visible = false;
                    if (e == 0)
                    {
                        return true;
                    } // fine if (e == 0)
                    else
                    {
                        // Single-byte write failed.
                        MessaggioErrore("{0x0163}", e, 1);
                        return false;
                    }
                } // fine else if (quale==65535)
            }
            // Reached only when no serial port is selected.
            return false;
        }
    }
}
