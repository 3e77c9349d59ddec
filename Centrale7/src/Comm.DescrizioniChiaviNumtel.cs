/*
 * Transfers 16-byte text descriptions for sirene, chiavi, telefono, modins and timers between the
 * in-memory Tag_RAM_Globale copy and the panel's memory over the serial port, either the whole
 * table (quale 0xffff) or one entry. Each transfer first reads a two-byte little-endian pointer
 * from a fixed mappaRam location, adds 0x10000 for certain firmware and model pairs, and stores
 * the result in the matching mappaRam.descrizioni_* field, so other code sees the last address
 * fetched. Entry n sits at that base plus 16*n. Writers pack the strings from _ram with MyGetBytes
 * before any serial traffic, and readers unpack with MyGetString after the read succeeds. Each
 * method that talks to the port shows the progress bar during the transfer and hides it again on
 * every exit, and reports a failing step through MessaggioErrore with its own code before
 * returning false.
 */
using System.Windows.Forms;
using globaldef;

namespace Centrale7
{
    partial class Comm
    {
        #region COMANDI LETTURA DESCRIZIONI

        /// <summary>
        /// Sends sirene descriptions from _ram to the panel. With quale 0xffff it packs all
        /// MAX_NUM_SIRENE entries into one buffer and writes it in a single write_d_d call. With
        /// any other value it writes only the 16 bytes of entry quale. Returns true only when both
        /// the pointer read and the write reply 0x00.
        /// </summary>
        public bool ScriviDescrizioniSirene(ref general.Tag_RAM_Globale _ram, int quale, ref ToolStripProgressBar pb1)   // quale = 0xffff ---> Tutte / quale = 0 ... n ----> solo quale descrizione
        {
            // Starts at 0xff so it holds a non-zero value until the first serial reply replaces
            // it; every check below treats only 0x00 as success.
            byte risposta = 0xff;
            System.Text.ASCIIEncoding ASCII = new System.Text.ASCIIEncoding();
            int offset = 0;

            // 0xff here means no port is in use. The method returns false at once, with no error
            // message and without touching the progress bar.
            if (PortaSeriale == 0xff) return false;


            // Firmware must be at least three characters long, because Substring(0, 3) throws
            // otherwise. Prefixes 3.0, 4.0, 5.0 and 5.1 get the 0x10000 offset only together with
            // Modello 0x02.
            if (((_cliente.Firmware.Substring(0, 3) == "3.0") || (_cliente.Firmware.Substring(0, 3) == "4.0") || (_cliente.Firmware.Substring(0, 3) == "5.0") || (_cliente.Firmware.Substring(0, 3) == "5.1")) && (_cliente.Modello == 0x02))
                offset = 0x10000;
            // Prefix 6.0 gets the offset with Modello 0x01 or 0x02. Any other pair leaves offset
            // at 0, so the pointer read from the panel is used unchanged.
            if ((_cliente.Firmware.Substring(0, 3) == "6.0") && ((_cliente.Modello == 0x01) || (_cliente.Modello == 0x02)))
                offset = 0x10000;

            // 0xffff selects the whole table. Every other value is used directly as an entry index
            // and in the address arithmetic, with no range check here, so callers must pass a
            // valid index.
            if (quale == 0xffff)
            {
                // The copy loop writes up to byte 16*MAX_NUM_SIRENE - 1, so
                // MAX_NUM_DESCRIZIONI_SIRENE must be at least that large.
                byte[] trasm = new byte[mappaRam.MAX_NUM_DESCRIZIONI_SIRENE];
                byte[] tempo = new byte[16];

                pb1.Visible = true;
                pb1.Minimum = 0;
                // One step per packed description plus one for the final write, hence the +1.
                pb1.Maximum = general.MAX_NUM_SIRENE + 1;
                pb1.Value = 0;

                for (byte i = 0; i < general.MAX_NUM_SIRENE; i++)
                {
                    // Only the first 16 bytes of what MyGetBytes returns are copied, so its result
                    // must hold at least 16 bytes. Entry i lands at bytes 16*i to 16*i+15; for
                    // example, entry 2 fills bytes 32 to 47.
                    tempo = MyGetBytes(_ram.Descrizioni.sirene[i].descrizione, general.MAX_CARATTERI);
                    for (byte j = 0; j < 16; j++)
                        trasm[(16 * i) + j] = tempo[j];
                    pb1.Value++;
                }

                byte[] k_sw = new byte[2];

                // Reads the two-byte pointer to the sirene table. It is fetched again on every
                // call, not cached, so mappaRam always reflects the panel's current value after a
                // successful read.
                risposta = read_d_d(k_sw, 2, mappaRam.k_sw_str_sirene, 2, 0, 0, PortaSeriale, 0);
                if (risposta == 0x00)
                {
                    // Little-endian: k_sw {0x34, 0x12} gives 0x1234, or 0x11234 when offset is
                    // 0x10000. The result is stored in mappaRam, where the single-entry path and
                    // the reader also put it.
                    mappaRam.descrizioni_sirene = k_sw[0] + (k_sw[1] << 8) + offset;

                    // Writes the whole packed buffer at the table base in one call, so all entries
                    // go out together.
                    risposta = write_d_d(trasm, mappaRam.MAX_NUM_DESCRIZIONI_SIRENE, mappaRam.descrizioni_sirene, mappaRam.MAX_NUM_DESCRIZIONI_SIRENE, 0xff, 0, PortaSeriale, 0);
                    pb1.Value++;
                    // The bar is hidden before the reply is checked, so it disappears on both
                    // success and failure.
                    pb1.Visible = false;
                    if (risposta == 0x00)
                    {
                        return true;
                    }
                    else
                    {
                        // Each failing step in this file has its own code. Here 0x0358 marks the
                        // table write and 0x0359 the pointer read. Write paths pass 1 as the last
                        // argument and read paths pass 0.
                        MessaggioErrore("{0x0358}", risposta, 1);
                        return false;
                    }
                }
                else
                {
                    pb1.Visible = false;
                    MessaggioErrore("{0x0359}", risposta, 1);
                    return false;
                }
            }
            else
            {
                // Single-entry path. The 16-byte array is replaced by the array MyGetBytes
                // returns, which must hold at least the 16 bytes the write sends.
                byte[] trasm = new byte[16];

                pb1.Visible = true;
                pb1.Minimum = 0;
                // Two steps: packing the entry, then writing it.
                pb1.Maximum = 2;
                pb1.Value = 0;

                // Packing happens before any serial traffic, so a failure in MyGetBytes leaves the
                // panel untouched.
                trasm = MyGetBytes(_ram.Descrizioni.sirene[quale].descrizione, general.MAX_CARATTERI);
                pb1.Value = 1;

                byte[] k_sw = new byte[2];
                risposta = read_d_d(k_sw, 2, mappaRam.k_sw_str_sirene, 2, 0, 0, PortaSeriale, 0);
                if (risposta == 0x00)
                {
                    mappaRam.descrizioni_sirene = k_sw[0] + (k_sw[1] << 8) + offset;

                    // Entries are 16 bytes apart, so quale 3 is written at base + 48 and no other
                    // description is touched.
                    risposta = write_d_d(trasm, 16, mappaRam.descrizioni_sirene + (16 * quale), 16, 0xff, 0, PortaSeriale, 0);
                    pb1.Value = 2;
                    // As in the bulk path, the bar is hidden before the reply decides between true
                    // and the 0x0360 message.
                    pb1.Visible = false;
                    if (risposta == 0x00)
                    {
                        return true;
                    }
                    else
                    {
                        MessaggioErrore("{0x0360}", risposta, 1);
                        return false;
                    }
                }
                else
                {
                    pb1.Visible = false;
                    MessaggioErrore("{0x0361}", risposta, 1);
                    return false;
                }
            }
        }

        /// <summary>
        /// Reads sirene descriptions from the panel into _ram. It mirrors ScriviDescrizioniSirene
        /// with the same quale convention, pointer fetch, offset rule and address arithmetic. _ram
        /// is changed only after a successful read, so on failure every entry keeps its previous
        /// text.
        /// </summary>
        public bool LeggiDescrizioniSirene(ref general.Tag_RAM_Globale _ram, int quale, ref ToolStripProgressBar pb1)   // quale = 0xffff ---> Tutte / quale = 0 ... n ----> solo quale descrizione
        {
            byte risposta = 0xff;
            System.Text.ASCIIEncoding ASCII = new System.Text.ASCIIEncoding();
            int offset = 0;

            // No port: returns false before any firmware check or progress bar change.
            if (PortaSeriale == 0xff) return false;

            // Same offset rule as the writer. The reader and writer must compute the same base, or
            // they would address different memory.
            if (((_cliente.Firmware.Substring(0, 3) == "3.0") || (_cliente.Firmware.Substring(0, 3) == "4.0") || (_cliente.Firmware.Substring(0, 3) == "5.0") || (_cliente.Firmware.Substring(0, 3) == "5.1")) && (_cliente.Modello == 0x02))
                offset = 0x10000;
            if ((_cliente.Firmware.Substring(0, 3) == "6.0") && ((_cliente.Modello == 0x01) || (_cliente.Modello == 0x02)))
                offset = 0x10000;

            if (quale == 0xffff)
            {
                // Receives the whole table. MAX_NUM_DESCRIZIONI_SIRENE must cover
                // 16*MAX_NUM_SIRENE bytes for the decode loop below.
                byte[] trasm = new byte[mappaRam.MAX_NUM_DESCRIZIONI_SIRENE];
                pb1.Visible = true;
                pb1.Minimum = 0;
                // One step per decoded description. Unlike the writer there is no extra step,
                // because the read itself does not advance the bar.
                pb1.Maximum = general.MAX_NUM_SIRENE;
                pb1.Value = 0;

                byte[] k_sw = new byte[2];

                // The pointer read comes first; the table read cannot start until the base address
                // is known.
                risposta = read_d_d(k_sw, 2, mappaRam.k_sw_str_sirene, 2, 0, 0, PortaSeriale, 0);
                if (risposta == 0x00)
                {
                    // Example: k_sw {0x00, 0x20} with offset 0x10000 gives 0x12000.
                    mappaRam.descrizioni_sirene = k_sw[0] + (k_sw[1] << 8) + offset;

                    // Fills trasm with the whole table in a single read.
                    risposta = read_d_d(trasm, mappaRam.MAX_NUM_DESCRIZIONI_SIRENE, mappaRam.descrizioni_sirene, mappaRam.MAX_NUM_DESCRIZIONI_SIRENE, 0xff, 0, PortaSeriale, 0);
                    if (risposta == 0x00)
                    {
                        for (byte i = 0; i < general.MAX_NUM_SIRENE; i++)
                        {
                            // Entry i is decoded from bytes 16*i to 16*i+15 of the buffer; for
                            // example, entry 1 comes from bytes 16 to 31.
                            _ram.Descrizioni.sirene[i].descrizione = MyGetString(trasm, i * 16, 16);
                            pb1.Value++;
                        }
                    }
                    else
                    {
                        // Here the message is shown before the bar is hidden, the reverse of the
                        // order in the write methods.
                        MessaggioErrore("{0x0354}", risposta, 0);
                        pb1.Visible = false;
                        return false;
                    }
                }
                else
                {
                    MessaggioErrore("{0x0355}", risposta, 0);
                    pb1.Visible = false;
                    return false;
                }
                // Reached only when both reads succeeded; control then falls through to the final
                // return true.
                pb1.Visible = false;
            }
            else
            {
                // Single-entry path: reads and decodes just one 16-byte slot.
                byte[] trasm = new byte[16];

                pb1.Visible = true;
                pb1.Minimum = 0;
                pb1.Maximum = 2;
                pb1.Value = 0;

                byte[] k_sw = new byte[2];

                // The pointer is re-read even for one entry, so a single read always uses the
                // panel's current base.
                risposta = read_d_d(k_sw, 2, mappaRam.k_sw_str_sirene, 2, 0, 0, PortaSeriale, 0);
                if (risposta == 0x00)
                {
                    mappaRam.descrizioni_sirene = k_sw[0] + (k_sw[1] << 8) + offset;

                    // Reads the 16 bytes of entry quale at base + 16*quale; for example, quale 5
                    // is read at base + 80.
                    risposta = read_d_d(trasm, 16, mappaRam.descrizioni_sirene + (16 * quale), 16, 0xff, 0, PortaSeriale, 0);
                    pb1.Value = 1;
                    if (risposta == 0x00)
                    {
                        // The slot is decoded from the start of the 16-byte buffer, since it holds
                        // only this entry.
                        _ram.Descrizioni.sirene[quale].descrizione = MyGetString(trasm, 0, 16);
                        pb1.Value = 2;
                    }
                    else
                    {
                        MessaggioErrore("{0x0356}", risposta, 0);
                        pb1.Visible = false;
                        return false;
                    }
                }
                else
                {
                    MessaggioErrore("{0x0357}", risposta, 0);
                    pb1.Visible = false;
                    return false;
                }
                pb1.Visible = false;
            }


            // Only the success paths of both branches arrive here; every failure has already
            // returned false.
            return true;
        }




        public bool ScriviDescrizioniSensoriVideo(ref general.Tag_RAM_Globale _ram, int quale, ref ToolStripProgressBar pb1)   // quale = 0xffff ---> Tutte / quale = 0 ... n ----> solo quale descrizione
        {
            return true;
        }

        public bool LeggiDescrizioniSensoriVideo(ref general.Tag_RAM_Globale _ram, int quale, ref ToolStripProgressBar pb1)   // quale = 0xffff ---> Tutte / quale = 0 ... n ----> solo quale descrizione
        {

            return true;
        }


        /// <summary>
        /// Reads chiavi descriptions into _ram with the same sequence as LeggiDescrizioniSirene:
        /// pointer from k_sw_str_chiavi, base stored in descrizioni_chiavi, then one bulk or one
        /// 16-byte read. Error codes 0x0362 and 0x0363 cover the bulk path, 0x0364 and 0x0365 the
        /// single path.
        /// </summary>
        public bool LeggiDescrizioniChiavi(ref general.Tag_RAM_Globale _ram, int quale, ref ToolStripProgressBar pb1)   // quale = 0xffff ---> Tutte / quale = 0 ... n ----> solo quale descrizione
        {
            byte risposta = 0xff;
            int offset = 0;
            System.Text.ASCIIEncoding ASCII = new System.Text.ASCIIEncoding();

            // No port: returns false before any other work.
            if (PortaSeriale == 0xff) return false;


            // Same firmware and model rule as the other methods, so chiavi addresses line up with
            // those the writer uses.
            if (((_cliente.Firmware.Substring(0, 3) == "3.0") || (_cliente.Firmware.Substring(0, 3) == "4.0") || (_cliente.Firmware.Substring(0, 3) == "5.0") || (_cliente.Firmware.Substring(0, 3) == "5.1")) && (_cliente.Modello == 0x02))
                offset = 0x10000;
            if ((_cliente.Firmware.Substring(0, 3) == "6.0") && ((_cliente.Modello == 0x01) || (_cliente.Modello == 0x02)))
                offset = 0x10000;

            // 0xffff reads all MAX_NUM_CHIAVI entries; any other value is taken as one index
            // without a range check.
            if (quale == 0xffff)
            {
                byte[] trasm = new byte[mappaRam.MAX_NUM_DESCRIZIONI_CHIAVI];
                pb1.Visible = true;
                pb1.Minimum = 0;
                // One step per decoded key description.
                pb1.Maximum = general.MAX_NUM_CHIAVI;
                pb1.Value = 0;

                byte[] k_sw = new byte[2];

                risposta = read_d_d(k_sw, 2, mappaRam.k_sw_str_chiavi, 2, 0, 0, PortaSeriale, 0);
                if (risposta == 0x00)
                {
                    // Little-endian base plus offset, for example {0x10, 0x03} gives 0x0310 or
                    // 0x10310.
                    mappaRam.descrizioni_chiavi = k_sw[0] + (k_sw[1] << 8) + offset;

                    risposta = read_d_d(trasm, mappaRam.MAX_NUM_DESCRIZIONI_CHIAVI, mappaRam.descrizioni_chiavi, mappaRam.MAX_NUM_DESCRIZIONI_CHIAVI, 0xff, 0, PortaSeriale, 0);
                    if (risposta == 0x00)
                    {
                        // Entry i comes from bytes 16*i to 16*i+15, the same layout
                        // ScriviDescrizioniChiavi writes.
                        for (byte i = 0; i < general.MAX_NUM_CHIAVI; i++)
                        {
                            _ram.Descrizioni.chiavi[i].descrizione = MyGetString(trasm, i * 16, 16);
                            pb1.Value++;
                        }
                    }
                    else
                    {
                        MessaggioErrore("{0x0362}", risposta, 0);
                        pb1.Visible = false;
                        return false;
                    }
                }
                else
                {
                    MessaggioErrore("{0x0363}", risposta, 0);
                    pb1.Visible = false;
                    return false;
                }

                // Reached only after both reads succeed.
                pb1.Visible = false;
            }
            else
            {
                byte[] trasm = new byte[16];

                pb1.Visible = true;
                pb1.Minimum = 0;
                pb1.Maximum = 2;
                pb1.Value = 0;

                byte[] k_sw = new byte[2];

                risposta = read_d_d(k_sw, 2, mappaRam.k_sw_str_chiavi, 2, 0, 0, PortaSeriale, 0);
                if (risposta == 0x00)
                {
                    mappaRam.descrizioni_chiavi = k_sw[0] + (k_sw[1] << 8) + offset;

                    // Entry quale is read at base + 16*quale and decoded below only when the reply
                    // is 0x00.
                    risposta = read_d_d(trasm, 16, mappaRam.descrizioni_chiavi + (16 * quale), 16, 0xff, 0, PortaSeriale, 0);
                    pb1.Value = 1;
                    if (risposta == 0x00)
                    {
                        _ram.Descrizioni.chiavi[quale].descrizione = MyGetString(trasm, 0, 16);
                        pb1.Value = 2;
                    }
                    else
                    {
                        MessaggioErrore("{0x0364}", risposta, 0);
                        pb1.Visible = false;
                        return false;
                    }
                }
                else
                {
                    MessaggioErrore("{0x0365}", risposta, 0);
                    pb1.Visible = false;
                    return false;
                }

                pb1.Visible = false;
            }

            return true;
        }

        /// <summary>
        /// Writes chiavi descriptions from _ram to the panel. It uses the same packing, pointer
        /// fetch and single or bulk write as ScriviDescrizioniSirene, with codes 0x0366 to 0x0369.
        /// </summary>
        public bool ScriviDescrizioniChiavi(ref general.Tag_RAM_Globale _ram, int quale, ref ToolStripProgressBar pb1)   // quale = 0xffff ---> Tutte / quale = 0 ... n ----> solo quale descrizione
        {
            byte risposta = 0xff;
            int offset = 0;
            System.Text.ASCIIEncoding ASCII = new System.Text.ASCIIEncoding();

            if (PortaSeriale == 0xff) return false;


            // Offset rule shared with LeggiDescrizioniChiavi, so a written table can be read back
            // at the same address.
            if (((_cliente.Firmware.Substring(0, 3) == "3.0") || (_cliente.Firmware.Substring(0, 3) == "4.0") || (_cliente.Firmware.Substring(0, 3) == "5.0") || (_cliente.Firmware.Substring(0, 3) == "5.1")) && (_cliente.Modello == 0x02))
                offset = 0x10000;
            if ((_cliente.Firmware.Substring(0, 3) == "6.0") && ((_cliente.Modello == 0x01) || (_cliente.Modello == 0x02)))
                offset = 0x10000;

            if (quale == 0xffff)
            {
                // Must cover 16*MAX_NUM_CHIAVI bytes for the copy loop.
                byte[] trasm = new byte[mappaRam.MAX_NUM_DESCRIZIONI_CHIAVI];
                byte[] tempo = new byte[16];

                pb1.Visible = true;
                pb1.Minimum = 0;
                // MAX_NUM_CHIAVI packing steps plus one for the write.
                pb1.Maximum = general.MAX_NUM_CHIAVI + 1;
                pb1.Value = 0;

                for (byte i = 0; i < general.MAX_NUM_CHIAVI; i++)
                {
                    // Copies exactly 16 bytes per key into slot 16*i. Any bytes MyGetBytes returns
                    // past the sixteenth are not sent.
                    tempo = MyGetBytes(_ram.Descrizioni.chiavi[i].descrizione, general.MAX_CARATTERI);
                    for (byte j = 0; j < 16; j++)
                        trasm[(16 * i) + j] = tempo[j];
                    pb1.Value++;
                }

                byte[] k_sw = new byte[2];
                // The pointer is read after packing, so nothing goes on the wire if packing fails.
                risposta = read_d_d(k_sw, 2, mappaRam.k_sw_str_chiavi, 2, 0, 0, PortaSeriale, 0);
                if (risposta == 0x00)
                {
                    mappaRam.descrizioni_chiavi = k_sw[0] + (k_sw[1] << 8) + offset;

                    // One write for the whole table at the freshly computed base.
                    risposta = write_d_d(trasm, mappaRam.MAX_NUM_DESCRIZIONI_CHIAVI, mappaRam.descrizioni_chiavi, mappaRam.MAX_NUM_DESCRIZIONI_CHIAVI, 0xff, 0, PortaSeriale, 0);
                    pb1.Value++;

                    // Hidden before the reply is checked, so the bar is gone on both outcomes.
                    pb1.Visible = false;
                    if (risposta == 0x00)
                    {
                        return true;
                    }
                    else
                    {
                        MessaggioErrore("{0x0366}", risposta, 1);
                        return false;
                    }

                }
                else
                {
                    pb1.Visible = false;
                    MessaggioErrore("{0x0367}", risposta, 1);
                    return false;
                }
            }
            else
            {
                byte[] trasm = new byte[16];

                pb1.Visible = true;
                pb1.Minimum = 0;
                pb1.Maximum = 2;
                pb1.Value = 0;

                // Replaces the 16-byte array with the packed entry, of which 16 bytes are sent.
                trasm = MyGetBytes(_ram.Descrizioni.chiavi[quale].descrizione, general.MAX_CARATTERI);
                pb1.Value = 1;

                byte[] k_sw = new byte[2];
                risposta = read_d_d(k_sw, 2, mappaRam.k_sw_str_chiavi, 2, 0, 0, PortaSeriale, 0);
                if (risposta == 0x00)
                {
                    mappaRam.descrizioni_chiavi = k_sw[0] + (k_sw[1] << 8) + offset;

                    // Writes only slot quale; for example, quale 1 goes to base + 16.
                    risposta = write_d_d(trasm, 16, mappaRam.descrizioni_chiavi + (16 * quale), 16, 0xff, 0, PortaSeriale, 0);
                    pb1.Value = 2;
                    pb1.Visible = false;
                    if (risposta == 0x00)
                    {
                        return true;
                    }
                    else
                    {
                        MessaggioErrore("{0x0368}", risposta, 1);
                        return false;
                    }
                }
                else
                {
                    pb1.Visible = false;
                    MessaggioErrore("{0x0369}", risposta, 1);
                    return false;
                }
            }
        }


        /// <summary>
        /// Reads telefono descriptions into _ram. Unlike the sirene and chiavi readers, it reads
        /// the pointer into the first two bytes of trasm rather than k_sw. Error codes 0x0370 and
        /// 0x0371 cover the bulk path, 0x0372 and 0x0373 the single path.
        /// </summary>
        public bool LeggiDescrizioniNumtel(ref general.Tag_RAM_Globale _ram, int quale, ref ToolStripProgressBar pb1)   // quale = 0xffff ---> Tutte / quale = 0 ... n ----> solo quale descrizione
        {
            byte risposta = 0xff;
            int offset = 0;
            System.Text.ASCIIEncoding ASCII = new System.Text.ASCIIEncoding();

            if (PortaSeriale == 0xff) return false;


            if (((_cliente.Firmware.Substring(0, 3) == "3.0") || (_cliente.Firmware.Substring(0, 3) == "4.0") || (_cliente.Firmware.Substring(0, 3) == "5.0") || (_cliente.Firmware.Substring(0, 3) == "5.1")) && (_cliente.Modello == 0x02))
                offset = 0x10000;
            // Same offset rule as ScriviDescrizioniNumtel, so both address the same table.
            if ((_cliente.Firmware.Substring(0, 3) == "6.0") && ((_cliente.Modello == 0x01) || (_cliente.Modello == 0x02)))
                offset = 0x10000;

            if (quale == 0xffff)
            {
                byte[] trasm = new byte[mappaRam.MAX_NUM_DESCRIZIONI_NUMTEL];
                pb1.Visible = true;
                pb1.Minimum = 0;
                // One step per decoded phone description.
                pb1.Maximum = general.MAX_NUM_TELEFONO;
                pb1.Value = 0;

                byte[] k_sw = new byte[2];
                // The pointer lands in trasm[0] and trasm[1]. They must be turned into the address
                // before the next read overwrites the same buffer, so this order must stay.
                risposta = read_d_d(trasm, 2, mappaRam.k_sw_str_numtel, 2, 0, 0, PortaSeriale, 0);
                if (risposta == 0x00)
                {
                    // Example: trasm starting {0x00, 0x30} gives 0x3000, or 0x13000 with offset.
                    mappaRam.descrizioni_numtel = trasm[0] + (trasm[1] << 8) + offset;

                    // Overwrites trasm, including the two pointer bytes, with the whole table.
                    risposta = read_d_d(trasm, mappaRam.MAX_NUM_DESCRIZIONI_NUMTEL, mappaRam.descrizioni_numtel, mappaRam.MAX_NUM_DESCRIZIONI_NUMTEL, 0xff, 0, PortaSeriale, 0);
                    if (risposta == 0x00)
                    {
                        for (byte i = 0; i < general.MAX_NUM_TELEFONO; i++)
                        {
                            // Entry i comes from bytes 16*i to 16*i+15; entry 0 uses bytes 0 to
                            // 15, where the pointer bytes were before the table read.
                            _ram.Descrizioni.telefono[i].descrizione = MyGetString(trasm, i * 16, 16);
                            pb1.Value++;
                        }
                    }
                    else
                    {
                        MessaggioErrore("{0x0370}", risposta, 0);
                        pb1.Visible = false;
                        return false;
                    }
                }
                else
                {
                    MessaggioErrore("{0x0371}", risposta, 0);
                    pb1.Visible = false;
                    return false;
                }

                pb1.Visible = false;
            }
            else
            {
                byte[] trasm = new byte[16];

                pb1.Visible = true;
                pb1.Minimum = 0;
                pb1.Maximum = 2;
                pb1.Value = 0;

                byte[] k_sw = new byte[2];
                // The 16-byte buffer also holds the two pointer bytes first; the address is
                // computed before trasm is refilled with the entry.
                risposta = read_d_d(trasm, 2, mappaRam.k_sw_str_numtel, 2, 0, 0, PortaSeriale, 0);
                if (risposta == 0x00)
                {
                    mappaRam.descrizioni_numtel = trasm[0] + (trasm[1] << 8) + offset;

                    // Reads the 16 bytes of entry quale at base + 16*quale into the same buffer.
                    risposta = read_d_d(trasm, 16, mappaRam.descrizioni_numtel + (16 * quale), 16, 0xff, 0, PortaSeriale, 0);
                    pb1.Value = 1;
                    if (risposta == 0x00)
                    {
                        // Updated only after a 0x00 reply, so a failed read leaves the stored text
                        // as it was.
                        _ram.Descrizioni.telefono[quale].descrizione = MyGetString(trasm, 0, 16);
                        pb1.Value = 2;
                    }
                    else
                    {
                        MessaggioErrore("{0x0372}", risposta, 0);
                        pb1.Visible = false;
                        return false;
                    }
                }
                else
                {
                    MessaggioErrore("{0x0373}", risposta, 0);
                    pb1.Visible = false;
                    return false;
                }

                pb1.Visible = false;
            }

            return true;
        }

        /// <summary>
        /// Writes telefono descriptions to the panel, following ScriviDescrizioniSirene step for
        /// step with codes 0x0374 to 0x0377.
        /// </summary>
        public bool ScriviDescrizioniNumtel(ref general.Tag_RAM_Globale _ram, int quale, ref ToolStripProgressBar pb1)   // quale = 0xffff ---> Tutte / quale = 0 ... n ----> solo quale descrizione
        {
            byte risposta = 0xff;
            int offset = 0;
            System.Text.ASCIIEncoding ASCII = new System.Text.ASCIIEncoding();

            if (PortaSeriale == 0xff) return false;


            if (((_cliente.Firmware.Substring(0, 3) == "3.0") || (_cliente.Firmware.Substring(0, 3) == "4.0") || (_cliente.Firmware.Substring(0, 3) == "5.0") || (_cliente.Firmware.Substring(0, 3) == "5.1")) && (_cliente.Modello == 0x02))
                offset = 0x10000;
            if ((_cliente.Firmware.Substring(0, 3) == "6.0") && ((_cliente.Modello == 0x01) || (_cliente.Modello == 0x02)))
                offset = 0x10000;

            if (quale == 0xffff)
            {
                byte[] trasm = new byte[mappaRam.MAX_NUM_DESCRIZIONI_NUMTEL];
                byte[] tempo = new byte[16];

                pb1.Visible = true;
                pb1.Minimum = 0;
                // MAX_NUM_TELEFONO packing steps plus one for the write.
                pb1.Maximum = general.MAX_NUM_TELEFONO + 1;
                pb1.Value = 0;

                for (byte i = 0; i < general.MAX_NUM_TELEFONO; i++)
                {
                    // Each phone description fills 16 bytes at slot 16*i of the outgoing buffer.
                    tempo = MyGetBytes(_ram.Descrizioni.telefono[i].descrizione, general.MAX_CARATTERI);
                    for (byte j = 0; j < 16; j++)
                        trasm[(16 * i) + j] = tempo[j];
                    pb1.Value++;
                }

                byte[] k_sw = new byte[2];
                // Unlike its reader, this writer reads the pointer into k_sw, so trasm keeps the
                // packed data.
                risposta = read_d_d(k_sw, 2, mappaRam.k_sw_str_numtel, 2, 0, 0, PortaSeriale, 0);
                if (risposta == 0x00)
                {
                    // Base is stored in descrizioni_numtel, the same field LeggiDescrizioniNumtel
                    // sets.
                    mappaRam.descrizioni_numtel = k_sw[0] + (k_sw[1] << 8) + offset;

                    // The whole table goes out in one write.
                    risposta = write_d_d(trasm, mappaRam.MAX_NUM_DESCRIZIONI_NUMTEL, mappaRam.descrizioni_numtel, mappaRam.MAX_NUM_DESCRIZIONI_NUMTEL, 0xff, 0, PortaSeriale, 0);
                    pb1.Value++;
                    pb1.Visible = false;
                    if (risposta == 0x00)
                    {
                        return true;
                    }
                    else
                    {
                        MessaggioErrore("{0x0374}", risposta, 1);
                        return false;
                    }

                }
                else
                {
                    pb1.Visible = false;
                    MessaggioErrore("{0x0375}", risposta, 1);
                    return false;

                }
            }
            else
            {
                byte[] trasm = new byte[16];

                pb1.Visible = true;
                pb1.Minimum = 0;
                pb1.Maximum = 2;
                pb1.Value = 0;

                // Packs entry quale before the pointer read, so a failure here sends nothing.
                trasm = MyGetBytes(_ram.Descrizioni.telefono[quale].descrizione, general.MAX_CARATTERI);
                pb1.Value = 1;

                byte[] k_sw = new byte[2];
                risposta = read_d_d(k_sw, 2, mappaRam.k_sw_str_numtel, 2, 0, 0, PortaSeriale, 0);
                if (risposta == 0x00)
                {
                    mappaRam.descrizioni_numtel = k_sw[0] + (k_sw[1] << 8) + offset;

                    // Writes 16 bytes at base + 16*quale; for example, quale 4 goes to base + 64.
                    risposta = write_d_d(trasm, 16, mappaRam.descrizioni_numtel + (16 * quale), 16, 0xff, 0, PortaSeriale, 0);
                    pb1.Value = 2;
                    pb1.Visible = false;
                    if (risposta == 0x00)
                    {
                        return true;
                    }
                    else
                    {
                        MessaggioErrore("{0x0376}", risposta, 1);
                        return false;
                    }
                }
                else
                {
                    pb1.Visible = false;
                    MessaggioErrore("{0x0377}", risposta, 1);
                    return false;
                }
            }
        }


        /// <summary>
        /// Reads modins descriptions into _ram with the same pattern as LeggiDescrizioniNumtel,
        /// including the pointer read into trasm. Error codes 0x0378 to 0x0381 mark the steps.
        /// </summary>
        public bool LeggiDescrizioniModins(ref general.Tag_RAM_Globale _ram, int quale, ref ToolStripProgressBar pb1)   // quale = 0xffff ---> Tutte / quale = 0 ... n ----> solo quale descrizione
        {
            byte risposta = 0xff;
            int offset = 0;
            System.Text.ASCIIEncoding ASCII = new System.Text.ASCIIEncoding();

            if (PortaSeriale == 0xff) return false;


            if (((_cliente.Firmware.Substring(0, 3) == "3.0") || (_cliente.Firmware.Substring(0, 3) == "4.0") || (_cliente.Firmware.Substring(0, 3) == "5.0") || (_cliente.Firmware.Substring(0, 3) == "5.1")) && (_cliente.Modello == 0x02))
                offset = 0x10000;
            if ((_cliente.Firmware.Substring(0, 3) == "6.0") && ((_cliente.Modello == 0x01) || (_cliente.Modello == 0x02)))
                offset = 0x10000;

            if (quale == 0xffff)
            {
                byte[] trasm = new byte[mappaRam.MAX_NUM_DESCRIZIONI_MOD_INS];
                pb1.Visible = true;
                pb1.Minimum = 0;
                // One step per decoded insertion-mode description.
                pb1.Maximum = general.MAX_NUM_MODI_INS;
                pb1.Value = 0;

                byte[] k_sw = new byte[2];
                risposta = read_d_d(trasm, 2, mappaRam.k_sw_str_mod_ins, 2, 0, 0, PortaSeriale, 0);
                if (risposta == 0x00)
                {
                    // Base plus offset is stored in descrizioni_mod_ins for
                    // ScriviDescrizioniModins and other code.
                    mappaRam.descrizioni_mod_ins = trasm[0] + (trasm[1] << 8) + offset;

                    risposta = read_d_d(trasm, mappaRam.MAX_NUM_DESCRIZIONI_MOD_INS, mappaRam.descrizioni_mod_ins, mappaRam.MAX_NUM_DESCRIZIONI_MOD_INS, 0xff, 0, PortaSeriale, 0);
                    if (risposta == 0x00)
                    {
                        for (byte i = 0; i < general.MAX_NUM_MODI_INS; i++)
                        {
                            // Entry i is decoded from bytes 16*i to 16*i+15 of the table buffer.
                            _ram.Descrizioni.modins[i].descrizione = MyGetString(trasm, i * 16, 16);
                            pb1.Value++;
                        }
                    }
                    else
                    {
                        MessaggioErrore("{0x0378}", risposta, 0);
                        pb1.Visible = false;
                        return false;
                    }
                }
                else
                {
                    MessaggioErrore("{0x0379}", risposta, 0);
                    pb1.Visible = false;
                    return false;
                }

                pb1.Visible = false;
            }
            else
            {
                byte[] trasm = new byte[16];

                pb1.Visible = true;
                pb1.Minimum = 0;
                pb1.Maximum = 2;
                pb1.Value = 0;

                byte[] k_sw = new byte[2];
                // The single path reuses the 16-byte buffer for the pointer, then for the entry.
                risposta = read_d_d(trasm, 2, mappaRam.k_sw_str_mod_ins, 2, 0, 0, PortaSeriale, 0);
                if (risposta == 0x00)
                {
                    mappaRam.descrizioni_mod_ins = trasm[0] + (trasm[1] << 8) + offset;

                    // Reads only slot quale at base + 16*quale.
                    risposta = read_d_d(trasm, 16, mappaRam.descrizioni_mod_ins + (16 * quale), 16, 0xff, 0, PortaSeriale, 0);
                    pb1.Value = 1;
                    if (risposta == 0x00)
                    {
                        _ram.Descrizioni.modins[quale].descrizione = MyGetString(trasm, 0, 16);
                        pb1.Value = 2;
                    }
                    else
                    {
                        MessaggioErrore("{0x0380}", risposta, 0);
                        pb1.Visible = false;
                        return false;
                    }
                }
                else
                {
                    MessaggioErrore("{0x0381}", risposta, 0);
                    pb1.Visible = false;
                    return false;
                }
                pb1.Visible = false;
            }
            return true;
        }

        /// <summary>
        /// Writes modins descriptions to the panel, following ScriviDescrizioniSirene with codes
        /// 0x0382 to 0x0385.
        /// </summary>
        public bool ScriviDescrizioniModins(ref general.Tag_RAM_Globale _ram, int quale, ref ToolStripProgressBar pb1)   // quale = 0xffff ---> Tutte / quale = 0 ... n ----> solo quale descrizione
        {
            byte risposta = 0xff;
            System.Text.ASCIIEncoding ASCII = new System.Text.ASCIIEncoding();
            int offset = 0;

            if (PortaSeriale == 0xff) return false;


            if (((_cliente.Firmware.Substring(0, 3) == "3.0") || (_cliente.Firmware.Substring(0, 3) == "4.0") || (_cliente.Firmware.Substring(0, 3) == "5.0") || (_cliente.Firmware.Substring(0, 3) == "5.1")) && (_cliente.Modello == 0x02))
                offset = 0x10000;
            if ((_cliente.Firmware.Substring(0, 3) == "6.0") && ((_cliente.Modello == 0x01) || (_cliente.Modello == 0x02)))
                offset = 0x10000;

            if (quale == 0xffff)
            {
                byte[] trasm = new byte[mappaRam.MAX_NUM_DESCRIZIONI_MOD_INS];
                byte[] tempo = new byte[16];

                pb1.Visible = true;
                pb1.Minimum = 0;
                // MAX_NUM_MODI_INS packing steps plus one for the write.
                pb1.Maximum = general.MAX_NUM_MODI_INS + 1;
                pb1.Value = 0;

                for (byte i = 0; i < general.MAX_NUM_MODI_INS; i++)
                {
                    // Each description fills 16 bytes at slot 16*i. The buffer must span
                    // 16*MAX_NUM_MODI_INS bytes.
                    tempo = MyGetBytes(_ram.Descrizioni.modins[i].descrizione, general.MAX_CARATTERI);
                    for (byte j = 0; j < 16; j++)
                        trasm[(16 * i) + j] = tempo[j];
                    pb1.Value++;
                }

                byte[] k_sw = new byte[2];

                // The pointer goes into k_sw so the packed buffer stays intact for the write.
                risposta = read_d_d(k_sw, 2, mappaRam.k_sw_str_mod_ins, 2, 0, 0, PortaSeriale, 0);
                if (risposta == 0x00)
                {
                    mappaRam.descrizioni_mod_ins = k_sw[0] + (k_sw[1] << 8) + offset;

                    // The whole table is written at the computed base in one call.
                    risposta = write_d_d(trasm, mappaRam.MAX_NUM_DESCRIZIONI_MOD_INS, mappaRam.descrizioni_mod_ins, mappaRam.MAX_NUM_DESCRIZIONI_MOD_INS, 0xff, 0, PortaSeriale, 0);
                    pb1.Value++;
                    pb1.Visible = false;
                    if (risposta == 0x00)
                    {
                        return true;
                    }
                    else
                    {
                        MessaggioErrore("{0x0382}", risposta, 1);
                        return false;
                    }

                }
                else
                {
                    pb1.Visible = false;
                    MessaggioErrore("{0x0383}", risposta, 1);
                    return false;

                }
            }
            else
            {
                byte[] trasm = new byte[16];

                pb1.Visible = true;
                pb1.Minimum = 0;
                pb1.Maximum = 2;
                pb1.Value = 0;

                // Packs entry quale before any serial traffic.
                trasm = MyGetBytes(_ram.Descrizioni.modins[quale].descrizione, general.MAX_CARATTERI);
                pb1.Value = 1;

                byte[] k_sw = new byte[2];
                risposta = read_d_d(k_sw, 2, mappaRam.k_sw_str_mod_ins, 2, 0, 0, PortaSeriale, 0);
                if (risposta == 0x00)
                {
                    mappaRam.descrizioni_mod_ins = k_sw[0] + (k_sw[1] << 8) + offset;

                    // Writes 16 bytes at base + 16*quale, leaving the neighbouring slots
                    // unchanged.
                    risposta = write_d_d(trasm, 16, mappaRam.descrizioni_mod_ins + (16 * quale), 16, 0xff, 0, PortaSeriale, 0);
                    pb1.Value = 2;
                    pb1.Visible = false;
                    if (risposta == 0x00)
                    {
                        return true;
                    }
                    else
                    {
                        MessaggioErrore("{0x0384}", risposta, 1);
                        return false;
                    }
                }
                else
                {
                    pb1.Visible = false;
                    MessaggioErrore("{0x0385}", risposta, 1);
                    return false;
                }
            }
        }


        /// <summary>
        /// Reads timers descriptions into _ram with the same pattern as LeggiDescrizioniNumtel,
        /// including the pointer read into trasm. Error codes 0x0386 to 0x0389 mark the steps.
        /// </summary>
        public bool LeggiDescrizioniTimers(ref general.Tag_RAM_Globale _ram, int quale, ref ToolStripProgressBar pb1)   // quale = 0xffff ---> Tutte / quale = 0 ... n ----> solo quale descrizione
        {
            byte risposta = 0xff;
            int offset = 0;
            System.Text.ASCIIEncoding ASCII = new System.Text.ASCIIEncoding();

            if (PortaSeriale == 0xff) return false;


            // Same firmware and model offset rule as every other table in this file.
            if (((_cliente.Firmware.Substring(0, 3) == "3.0") || (_cliente.Firmware.Substring(0, 3) == "4.0") || (_cliente.Firmware.Substring(0, 3) == "5.0") || (_cliente.Firmware.Substring(0, 3) == "5.1")) && (_cliente.Modello == 0x02))
                offset = 0x10000;
            if ((_cliente.Firmware.Substring(0, 3) == "6.0") && ((_cliente.Modello == 0x01) || (_cliente.Modello == 0x02)))
                offset = 0x10000;

            if (quale == 0xffff)
            {
                byte[] trasm = new byte[mappaRam.MAX_NUM_DESCRIZIONI_TIMERS];
                pb1.Visible = true;
                pb1.Minimum = 0;
                // One step per decoded timer description.
                pb1.Maximum = general.MAX_NUM_TIMERS;
                pb1.Value = 0;

                byte[] k_sw = new byte[2];
                // The pointer lands in the first two bytes of trasm and is converted before the
                // table read overwrites them.
                risposta = read_d_d(trasm, 2, mappaRam.k_sw_str_timers, 2, 0, 0, PortaSeriale, 0);
                if (risposta == 0x00)
                {
                    // Example: {0x80, 0x01} gives 0x0180, or 0x10180 with offset. The result is
                    // stored in descrizioni_timers.
                    mappaRam.descrizioni_timers = trasm[0] + (trasm[1] << 8) + offset;

                    risposta = read_d_d(trasm, mappaRam.MAX_NUM_DESCRIZIONI_TIMERS, mappaRam.descrizioni_timers, mappaRam.MAX_NUM_DESCRIZIONI_TIMERS, 0xff, 0, PortaSeriale, 0);
                    if (risposta == 0x00)
                    {
                        for (byte i = 0; i < general.MAX_NUM_TIMERS; i++)
                        {
                            // Entry i comes from bytes 16*i to 16*i+15; entries change only once
                            // the whole-table read has succeeded.
                            _ram.Descrizioni.timers[i].descrizione = MyGetString(trasm, i * 16, 16);
                            pb1.Value++;
                        }
                    }
                    else
                    {
                        MessaggioErrore("{0x0386}", risposta, 0);
                        pb1.Visible = false;
                        return false;
                    }
                }
                else
                {
                    MessaggioErrore("{0x0387}", risposta, 0);
                    pb1.Visible = false;
                    return false;
                }

                pb1.Visible = false;
            }
            else
            {
                byte[] trasm = new byte[16];

                pb1.Visible = true;
                pb1.Minimum = 0;
                pb1.Maximum = 2;
                pb1.Value = 0;

                byte[] k_sw = new byte[2];
                // The single path reads the pointer into the 16-byte buffer before reusing it for
                // the entry.
                risposta = read_d_d(trasm, 2, mappaRam.k_sw_str_timers, 2, 0, 0, PortaSeriale, 0);
                if (risposta == 0x00)
                {
                    mappaRam.descrizioni_timers = trasm[0] + (trasm[1] << 8) + offset;

                    // Reads the 16 bytes of entry quale at base + 16*quale.
                    risposta = read_d_d(trasm, 16, mappaRam.descrizioni_timers + (16 * quale), 16, 0xff, 0, PortaSeriale, 0);
                    pb1.Value = 1;
                    if (risposta == 0x00)
                    {
                        // The stored text changes only on a 0x00 reply; every failure returns
                        // false with the bar hidden.
                        _ram.Descrizioni.timers[quale].descrizione = MyGetString(trasm, 0, 16);
                        pb1.Value = 2;
                    }
                    else
                    {
                        MessaggioErrore("{0x0388}", risposta, 0);
                        pb1.Visible = false;
                        return false;
                    }
                }
                else
                {
                    MessaggioErrore("{0x0389}", risposta, 0);
                    pb1.Visible = false;
                    return false;
                }

                pb1.Visible = false;
            }

            // Reached only when the pointer read and the description read both replied 0x00.
            return true;
        }




        #endregion
    }
}
