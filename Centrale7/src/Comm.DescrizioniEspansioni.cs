/*
 * Moves text descriptions and per-device byte vectors between the in-memory settings structure and
 * a panel reached through the serial port held in PortaSeriale. The description methods cover
 * codes, proxies, keypads and expanders. Each one first reads a two-byte little-endian pointer
 * from a fixed location and adds 0x10000 for certain firmware-prefix and model combinations. It
 * then reads or writes 16-byte records at that base with read_d_d or write_d_d. The option and
 * hysteresis vector methods skip the pointer step and transfer one byte per device at a fixed
 * address. Except for the smart-link reader, which returns true without doing anything, every
 * method treats quale == 0xFFFF as the whole block and any other value as one index, steps the
 * progress bar, and reports a rejected transfer through MessaggioErrore before returning false.
 */
using System.Net.NetworkInformation;
using System.Text;
using System.Net.Sockets;
using Talmenex.Linear;
using Talmenex.LinearLR;
using System.Windows.Forms;
using System.ServiceModel.Discovery;
using System.ServiceModel;
using TalmenexOnvifCTRL_2010;
namespace Centrale7
{
    partial class Comm
    {

        /// <summary>
        /// Packs code descriptions from _ram and writes them to the panel, either all of them or
        /// only entry quale. On success it returns true. It returns false when no port is set, when
        /// the pointer read fails (code 0x0327 for all entries, 0x0329 for one) or when the write
        /// fails (0x0326 or 0x0328). The base address is fetched from the panel on every call, and
        /// the result is stored in mappaRam.descrizioni_codici, overwriting any earlier value.
        /// </summary>
        public bool ScriviDescrizioniCodici(ref general.Tag_RAM_Globale _ram, int quale, ref System.Windows.Forms.ToolStripProgressBar pb1)
        {
            // Starts at a nonzero value, so no branch can mistake it for success before a transfer
            // has set it.
            byte ret_value = 0xFF;
            int ind = 0;
            ASCIIEncoding ascii = new ASCIIEncoding();
            // Without a port the method returns false straight away: the progress bar is never
            // shown and no error message is raised.
            if (PortaSeriale == 0xFF)
                return false;

            // Firmware must have at least three characters, or Substring throws
            // ArgumentOutOfRangeException. Only the first three characters are compared, so for
            // example "5.12" matches "5.1". For a LIGHT model with one of these prefixes, every
            // address below is shifted by 65536.
            if ((_cliente.Firmware.Substring(0, 3) == "3.0" || _cliente.Firmware.Substring(0, 3) == "4.0" || _cliente.Firmware.Substring(0, 3) == "5.0" || _cliente.Firmware.Substring(0, 3) == "5.1") && _cliente.Modello == (int)Tipo_Centrale.LIGHT)
                ind = 0x10000;

            // This is a second, independent rule that sets the same offset. The order of the two
            // checks does not matter, and when neither matches, ind stays 0 and the pointer is
            // used as read.
            if (_cliente.Firmware.Substring(0, 3) == "6.0" && (_cliente.Modello == (int)Tipo_Centrale.LIGHT || _cliente.Modello == (int)Tipo_Centrale.CITY12))
                ind = 0x10000;

            // SE SONO TUTTE

            byte[] vet, app;
            ushort Ctr;
            byte ctr_2;
            byte[] vet1;

            // 0xFFFF selects the whole block. Any other value is used directly as an index into
            // both _ram.Descrizioni.codici and the panel block, with no range check here, so the
            // caller must pass a valid entry number.
            if (quale == 0xFFFF)
            {
                // Record Ctr fills vet[16*Ctr] through vet[16*Ctr+15]. Record 2, for example,
                // fills bytes 32 to 47, so this size must be at least 16 times MAX_NUM_CODICI or
                // the copy loop goes out of range.
                vet = new byte[mappaRam.MAX_NUM_DESCRIZIONI_CODICI];
                app = new byte[16];
                pb1.Visible = true;
                pb1.Minimum = 0;
                // One step for each packed record plus one for the final write, so the bar reaches
                // its maximum just before it is hidden.
                pb1.Maximum = general.MAX_NUM_CODICI + 1;
                pb1.Value = 0;
                for (Ctr = 0; Ctr < general.MAX_NUM_CODICI; Ctr++)
                {
                    // Only the first 16 bytes of the converted description are copied, so the
                    // result must hold at least 16 bytes. Anything past byte 16 is dropped.
                    app = MyGetBytes(_ram.Descrizioni.codici[Ctr].descrizione, general.MAX_CARATTERI);
                    for (ctr_2 = 0; ctr_2 < 16; ctr_2++)
                        vet[16 * Ctr + ctr_2] = app[ctr_2];
                    pb1.Value += 1;
                }

                vet1 = new byte[2];
                // The packing above is already done, but nothing is sent until the two-byte
                // pointer to the code-description area has been read. If that read fails, the
                // packed buffer is discarded without any write.
                ret_value = read_d_d(vet1, 2, mappaRam.k_sw_str_codici, 2, 0, 0, PortaSeriale, 0);
                if (ret_value == 0)
                {
                    // The pointer is little-endian, low byte first. For example, vet1 = {0x34,
                    // 0x12} gives 0x1234, and with ind = 0x10000 the base becomes 0x11234.
                    mappaRam.descrizioni_codici = vet1[0] + (vet1[1] << 8);
                    mappaRam.descrizioni_codici += ind;
                    // The whole packed buffer goes out in one transfer starting at the base just
                    // computed, so every code description on the panel is replaced at once.
                    ret_value = write_d_d(vet, mappaRam.MAX_NUM_DESCRIZIONI_CODICI, mappaRam.descrizioni_codici, mappaRam.MAX_NUM_DESCRIZIONI_CODICI, 0xFF, 0, PortaSeriale, 0);
                    pb1.Value += 1;
                    pb1.Visible = false;
                    if (ret_value == 0)
                    {
                        return true;
                    }
                    else
                    {
                        // The codes differ between a failed block write (0x0326) and a failed
                        // pointer read (0x0327), so the message shows which step failed. The write
                        // methods pass 1 as the last argument; the read methods pass 0.
                        MessaggioErrore("{0x0326}", ret_value, 1);
                        return false;
                    }
                }
                else
                {
                    // In the write methods the bar is hidden before the message is raised. The
                    // read methods raise the message first and hide the bar afterwards.
                    pb1.Visible = false;
                    MessaggioErrore("{0x0327}", ret_value, 1);
                    return false;
                }

            }
            else //SE E' SOLO UNA DESCRIZIONE
            {
                // This array is replaced by the MyGetBytes result a few lines below, so the 16
                // zeroed bytes allocated here are never sent.
                vet = new byte[16];
                pb1.Visible = true;
                pb1.Minimum = 0;
                pb1.Maximum = 2;
                pb1.Value = 0;
                vet = MyGetBytes(_ram.Descrizioni.codici[quale].descrizione, general.MAX_CARATTERI);
                pb1.Value = 1;
                vet1 = new byte[2];
                ret_value = read_d_d(vet1, 2, mappaRam.k_sw_str_codici, 2, 0, 0, PortaSeriale, 0);
                if (ret_value == 0)
                {
                    mappaRam.descrizioni_codici = vet1[0] + (vet1[1] << 8);
                    mappaRam.descrizioni_codici += ind;
                    // Writes only record quale, at base + 16*quale. With quale 5 the address is
                    // base + 80, and because exactly 16 bytes are sent, the neighbouring records
                    // on the panel are left as they were.
                    ret_value = write_d_d(vet, 16, mappaRam.descrizioni_codici + 16 * quale, 16, 0xFF, 0, PortaSeriale, 0);
                    pb1.Value = 2;
                    pb1.Visible = false;
                    if (ret_value == 0)
                    {
                        return true;
                    }
                    else
                    {
                        MessaggioErrore("{0x0328}", ret_value, 1);
                        return false;
                    }
                }
                else
                {
                    pb1.Visible = false;
                    MessaggioErrore("{0x0329}", ret_value, 1);
                    return false;
                }
            }



        }
        /// <summary>
        /// Reads proxy descriptions from the panel into _ram.Descrizioni.proxi, either all of them
        /// or only entry quale, using the same pointer-plus-offset addressing as the write methods.
        /// Because _ram is passed by ref, the stored strings reach the caller's structure. It
        /// returns true after unpacking and false on any rejected step, with codes 0x0330 to
        /// 0x0333.
        /// </summary>
        public bool LeggiDescrizioniProxi(ref general.Tag_RAM_Globale _ram, int quale, ref System.Windows.Forms.ToolStripProgressBar pb1)
        {
            byte ret_value = 0xFF;
            int ind = 0;
            ASCIIEncoding ascii = new ASCIIEncoding();
            if (PortaSeriale == 0xFF)
                return false;

            if ((_cliente.Firmware.Substring(0, 3) == "3.0" || _cliente.Firmware.Substring(0, 3) == "4.0" || _cliente.Firmware.Substring(0, 3) == "5.0" || _cliente.Firmware.Substring(0, 3) == "5.1") && _cliente.Modello == (int)Tipo_Centrale.LIGHT)
                ind = 0x10000;

            if (_cliente.Firmware.Substring(0, 3) == "6.0" && (_cliente.Modello == (int)Tipo_Centrale.LIGHT || _cliente.Modello == (int)Tipo_Centrale.CITY12))
                ind = 0x10000;

            // SE SONO TUTTE
            byte[] vet, vet1;
            if (quale == 0xFFFF)
            {
                vet = new byte[mappaRam.MAX_NUM_DESCRIZIONI_PROXI];

                pb1.Visible = true;
                pb1.Minimum = 0;
                // One progress step per unpacked record. The pointer read and the block read add
                // no steps in this branch.
                pb1.Maximum = general.MAX_NUM_PROXI;
                pb1.Value = 0;


                vet1 = new byte[2];
                ret_value = read_d_d(vet1, 2, mappaRam.k_sw_str_proxi, 2, 0, 0, PortaSeriale, 0);
                if (ret_value == 0)
                {
                    mappaRam.descrizioni_proxi = vet1[0] + (vet1[1] << 8);
                    mappaRam.descrizioni_proxi += ind;
                    // The whole block is read into vet first. The records are unpacked only after
                    // the status check, so a failed read leaves every description in _ram
                    // unchanged.
                    ret_value = read_d_d(vet, mappaRam.MAX_NUM_DESCRIZIONI_PROXI, mappaRam.descrizioni_proxi, mappaRam.MAX_NUM_DESCRIZIONI_PROXI, 0xFF, 0, PortaSeriale, 0);
                    // For this block read, a status of 1 is accepted along with 0. Every other
                    // transfer check in the file accepts only 0.
                    if (ret_value == 0 || ret_value == 1)
                    {
                        for (byte i = 0; i < general.MAX_NUM_PROXI; i++)
                        {
                            // Record i is taken from bytes i*16 to i*16+15. For example, i = 3
                            // reads offsets 48 to 63, so vet must hold 16 bytes for every proxy.
                            _ram.Descrizioni.proxi[i].descrizione = MyGetString(vet, i * 16, 16);
                            pb1.Value += 1;
                        }
                    }
                    else
                    {
                        // In the read methods the error is reported before the bar is hidden, the
                        // reverse of the order used in the write methods.
                        MessaggioErrore("{0x0330}", ret_value, 0);
                        pb1.Visible = false;
                        return false;
                    }
                }
                else
                {
                    MessaggioErrore("{0x0331}", ret_value, 0);
                    pb1.Visible = false;
                    return false;

                }
                // Reached only after all records have been unpacked; control then falls through to
                // the shared return true at the end.
                pb1.Visible = false;
            }
            else //SE E' SOLO UNA DESCRIZIONE
            {
                vet = new byte[16];
                pb1.Visible = true;
                pb1.Minimum = 0;
                pb1.Maximum = 2;
                pb1.Value = 0;

                vet1 = new byte[2];
                ret_value = read_d_d(vet1, 2, mappaRam.k_sw_str_proxi, 2, 0, 0, PortaSeriale, 0);
                if (ret_value == 0)
                {
                    // Recomputed on every call, so this field always holds the base found by the
                    // most recent proxy transfer, whether it was a read or a write.
                    mappaRam.descrizioni_proxi = vet1[0] + (vet1[1] << 8);
                    mappaRam.descrizioni_proxi += ind;
                    // Uses the same addressing as the single-entry write, base + 16*quale. The bar
                    // moves to 1 whether or not the read succeeded.
                    ret_value = read_d_d(vet, 16, mappaRam.descrizioni_proxi + 16 * quale, 16, 0xFF, 0, PortaSeriale, 0);
                    pb1.Value = 1;
                    if (ret_value == 0)
                    {
                        // Only on status 0 is entry quale replaced. No other entry in _ram is
                        // touched.
                        _ram.Descrizioni.proxi[quale].descrizione = MyGetString(vet, 0, 16);
                        pb1.Value = 2;
                    }
                    else
                    {
                        MessaggioErrore("{0x0332}", ret_value, 0);
                        pb1.Visible = false;
                        return false;
                    }

                }
                else
                {
                    MessaggioErrore("{0x0333}", ret_value, 0);
                    pb1.Visible = false;
                    return false;
                }
                pb1.Visible = false;
            }

            return true;
        }
        /// <summary>
        /// Writes proxy descriptions from _ram to the panel, all of them or entry quale, with the
        /// same steps as the code-description writer but with the proxy pointer location, proxy
        /// counts and codes 0x0334 to 0x0337. The base address is rewritten into
        /// mappaRam.descrizioni_proxi, the same field LeggiDescrizioniProxi sets.
        /// </summary>
        public bool ScriviDescrizioniProxi(ref general.Tag_RAM_Globale _ram, int quale, ref System.Windows.Forms.ToolStripProgressBar pb1)
        {
            byte ret_value = 0xFF;
            int ind = 0;
            ASCIIEncoding ascii = new ASCIIEncoding();
            if (PortaSeriale == 0xFF)
                return false;

            if ((_cliente.Firmware.Substring(0, 3) == "3.0" || _cliente.Firmware.Substring(0, 3) == "4.0" || _cliente.Firmware.Substring(0, 3) == "5.0" || _cliente.Firmware.Substring(0, 3) == "5.1") && _cliente.Modello == (int)Tipo_Centrale.LIGHT)
                ind = 0x10000;

            if (_cliente.Firmware.Substring(0, 3) == "6.0" && (_cliente.Modello == (int)Tipo_Centrale.LIGHT || _cliente.Modello == (int)Tipo_Centrale.CITY12))
                ind = 0x10000;

            //SE SONO TUTTE
            byte[] vet, app;
            byte Counter;
            byte ctr_2;
            byte[] vet1;

            if (quale == 0xFFFF)
            {
                vet = new byte[mappaRam.MAX_NUM_DESCRIZIONI_PROXI];
                app = new byte[16];
                pb1.Visible = true;
                pb1.Minimum = 0;
                // The bar starts at 1, gains one step per record and one after the write. If
                // MAX_NUM_PROXI were 8, the maximum would be 10, and 1 + 8 + 1 reaches exactly 10.
                pb1.Maximum = general.MAX_NUM_PROXI + 2;
                pb1.Value = 0;
                pb1.Value = 1;
                for (Counter = 0; Counter < general.MAX_NUM_PROXI; Counter++)
                {
                    app = MyGetBytes(_ram.Descrizioni.proxi[Counter].descrizione, general.MAX_CARATTERI);
                    for (ctr_2 = 0; ctr_2 < 16; ctr_2++)
                        vet[16 * Counter + ctr_2] = app[ctr_2];
                    pb1.Value += 1;
                }

                vet1 = new byte[2];
                ret_value = read_d_d(vet1, 2, mappaRam.k_sw_str_proxi, 2, 0, 0, PortaSeriale, 0);
                if (ret_value == 0)
                {
                    // Little-endian pointer plus the firmware/model offset, computed the same way
                    // as in the proxy reader, so both methods address the same area.
                    mappaRam.descrizioni_proxi = vet1[0] + (vet1[1] << 8);
                    mappaRam.descrizioni_proxi += ind;
                    // Sends the entire packed proxy block in one transfer starting at the computed
                    // base.
                    ret_value = write_d_d(vet, mappaRam.MAX_NUM_DESCRIZIONI_PROXI, mappaRam.descrizioni_proxi, mappaRam.MAX_NUM_DESCRIZIONI_PROXI, 0xFF, 0, PortaSeriale, 0);
                    pb1.Value += 1;
                    pb1.Visible = false;
                    if (ret_value == 0)
                    {
                        return true;
                    }
                    else
                    {
                        MessaggioErrore("{0x0334}", ret_value, 1);
                        return false;
                    }
                }
                else
                {
                    pb1.Visible = false;
                    MessaggioErrore("{0x0335}", ret_value, 1);
                    return false;
                }

            }
            else //SE E' SOLO UNA DESCRIZIONE
            {
                vet = new byte[16];
                pb1.Visible = true;
                pb1.Minimum = 0;
                pb1.Maximum = 2;
                pb1.Value = 0;
                // The converted description replaces the array allocated above and must hold at
                // least the 16 bytes sent below.
                vet = MyGetBytes(_ram.Descrizioni.proxi[quale].descrizione, general.MAX_CARATTERI);
                pb1.Value = 1;
                vet1 = new byte[2];
                ret_value = read_d_d(vet1, 2, mappaRam.k_sw_str_proxi, 2, 0, 0, PortaSeriale, 0);
                if (ret_value == 0)
                {
                    mappaRam.descrizioni_proxi = vet1[0] + (vet1[1] << 8);
                    mappaRam.descrizioni_proxi += ind;
                    // Only record quale is written, at base + 16*quale, leaving the other proxy
                    // records on the panel unchanged.
                    ret_value = write_d_d(vet, 16, mappaRam.descrizioni_proxi + 16 * quale, 16, 0xFF, 0, PortaSeriale, 0);
                    pb1.Value = 2;
                    pb1.Visible = false;
                    if (ret_value == 0)
                    {
                        return true;
                    }
                    else
                    {
                        MessaggioErrore("{0x0336}", ret_value, 1);
                        return false;
                    }
                }
                else
                {
                    pb1.Visible = false;
                    MessaggioErrore("{0x0337}", ret_value, 1);
                    return false;
                }
            }

        }
        /// <summary>
        /// Reads keypad descriptions into _ram.Descrizioni.tastiere, all of them or entry quale,
        /// with the same pointer, offset and 16-byte record layout as the proxy reader. Codes
        /// 0x0338 to 0x0341 mark the failing step, and true is returned only when every transfer
        /// reports status 0.
        /// </summary>
        public bool LeggiDescrizioniTastiere(ref general.Tag_RAM_Globale _ram, int quale, ref System.Windows.Forms.ToolStripProgressBar pb1)
        {
            byte ret_value = 0xFF;
            int ind = 0;
            ASCIIEncoding ascii = new ASCIIEncoding();
            if (PortaSeriale == 0xFF)
                return false;

            if ((_cliente.Firmware.Substring(0, 3) == "3.0" || _cliente.Firmware.Substring(0, 3) == "4.0" || _cliente.Firmware.Substring(0, 3) == "5.0" || _cliente.Firmware.Substring(0, 3) == "5.1") && _cliente.Modello == (int)Tipo_Centrale.LIGHT)
                ind = 0x10000;

            if (_cliente.Firmware.Substring(0, 3) == "6.0" && (_cliente.Modello == (int)Tipo_Centrale.LIGHT || _cliente.Modello == (int)Tipo_Centrale.CITY12))
                ind = 0x10000;

            //SE SONO TUTTE
            byte[] vet, vet1;
            if (quale == 0xFFFF)
            {
                vet = new byte[mappaRam.MAX_NUM_DESCRIZIONI_TASTIERE];
                pb1.Visible = true;
                pb1.Minimum = 0;
                // One step per unpacked keypad record; the transfers themselves add no steps here.
                pb1.Maximum = general.MAX_NUM_TASTIERE;
                pb1.Value = 0;


                vet1 = new byte[2];
                ret_value = read_d_d(vet1, 2, mappaRam.k_sw_str_tastiere, 2, 0, 0, PortaSeriale, 0);
                if (ret_value == 0)
                {
                    mappaRam.descrizioni_tastiere = vet1[0] + (vet1[1] << 8);
                    mappaRam.descrizioni_tastiere += ind;
                    // Whole keypad block in one read. Here only status 0 lets unpacking proceed,
                    // so on any other status the descriptions in _ram stay as they were.
                    ret_value = read_d_d(vet, mappaRam.MAX_NUM_DESCRIZIONI_TASTIERE, mappaRam.descrizioni_tastiere, mappaRam.MAX_NUM_DESCRIZIONI_TASTIERE, 0xFF, 0, PortaSeriale, 0);
                    if (ret_value == 0)
                    {
                        for (byte i = 0; i < general.MAX_NUM_TASTIERE; i++)
                        {
                            // Keypad i comes from bytes i*16 to i*16+15 of the block. For example,
                            // keypad 1 uses bytes 16 to 31.
                            _ram.Descrizioni.tastiere[i].descrizione = MyGetString(vet, i * 16, 16);
                            pb1.Value += 1;
                        }
                    }
                    else
                    {
                        MessaggioErrore("{0x0338}", ret_value, 0);
                        pb1.Visible = false;
                        return false;
                    }
                }
                else
                {
                    MessaggioErrore("{0x0339}", ret_value, 0);
                    pb1.Visible = false;
                    return false;

                }
                pb1.Visible = false;
            }
            else //SE E' SOLO UNA DESCRIZIONE
            {
                vet = new byte[16];
                pb1.Visible = true;
                pb1.Minimum = 0;
                pb1.Maximum = 2;
                pb1.Value = 0;


                vet1 = new byte[2];
                ret_value = read_d_d(vet1, 2, mappaRam.k_sw_str_tastiere, 2, 0, 0, PortaSeriale, 0);
                if (ret_value == 0)
                {
                    mappaRam.descrizioni_tastiere = vet1[0] + (vet1[1] << 8);
                    mappaRam.descrizioni_tastiere += ind;
                    // Single record at base + 16*quale. The bar moves to 1 before the status is
                    // checked.
                    ret_value = read_d_d(vet, 16, mappaRam.descrizioni_tastiere + 16 * quale, 16, 0xFF, 0, PortaSeriale, 0);
                    pb1.Value = 1;
                    if (ret_value == 0)
                    {
                        // Replaces only keypad quale, and only after the read reported status 0.
                        _ram.Descrizioni.tastiere[quale].descrizione = MyGetString(vet, 0, 16);
                        pb1.Value = 2;
                    }
                    else
                    {
                        MessaggioErrore("{0x0340}", ret_value, 0);
                        pb1.Visible = false;
                        return false;
                    }

                }
                else
                {
                    MessaggioErrore("{0x0341}", ret_value, 0);
                    pb1.Visible = false;
                    return false;
                }
                pb1.Visible = false;
            }

            return true;

        }
        /// <summary>
        /// Writes keypad descriptions from _ram to the panel, all of them or entry quale, mirroring
        /// the code-description writer with the keypad pointer, keypad counts and codes 0x0342 to
        /// 0x0345. On success the bar is hidden and true is returned.
        /// </summary>
        public bool ScriviDescrizioniTastiere(ref general.Tag_RAM_Globale _ram, int quale, ref System.Windows.Forms.ToolStripProgressBar pb1)
        {
            byte ret_value = 0xFF;
            ASCIIEncoding ascii = new ASCIIEncoding();
            int ind = 0;
            if (PortaSeriale == 0xFF)
                return false;

            if ((_cliente.Firmware.Substring(0, 3) == "3.0" || _cliente.Firmware.Substring(0, 3) == "4.0" || _cliente.Firmware.Substring(0, 3) == "5.0" || _cliente.Firmware.Substring(0, 3) == "5.1") && _cliente.Modello == (int)Tipo_Centrale.LIGHT)
                ind = 0x10000;

            if (_cliente.Firmware.Substring(0, 3) == "6.0" && (_cliente.Modello == (int)Tipo_Centrale.LIGHT || _cliente.Modello == (int)Tipo_Centrale.CITY12))
                ind = 0x10000;


            //SE SONO TUTTE
            byte[] vet, app;
            byte Counter;
            byte ctr_2;
            byte[] vet1;

            if (quale == 0xFFFF)
            {
                vet = new byte[mappaRam.MAX_NUM_DESCRIZIONI_TASTIERE];
                app = new byte[16];
                pb1.Visible = true;
                pb1.Minimum = 0;
                // One step per packed keypad record plus one for the block write.
                pb1.Maximum = general.MAX_NUM_TASTIERE + 1;
                pb1.Value = 0;
                for (Counter = 0; Counter < general.MAX_NUM_TASTIERE; Counter++)
                {
                    // Only the first 16 bytes of each converted description are packed, so longer
                    // results are cut at 16.
                    app = MyGetBytes(_ram.Descrizioni.tastiere[Counter].descrizione, general.MAX_CARATTERI);
                    for (ctr_2 = 0; ctr_2 < 16; ctr_2++)
                        vet[16 * Counter + ctr_2] = app[ctr_2];
                    pb1.Value += 1;
                }

                vet1 = new byte[2];
                ret_value = read_d_d(vet1, 2, mappaRam.k_sw_str_tastiere, 2, 0, 0, PortaSeriale, 0);
                if (ret_value == 0)
                {
                    // Little-endian pointer plus offset. For example, bytes {0x00, 0x20} with ind
                    // 0 give a base of 0x2000.
                    mappaRam.descrizioni_tastiere = vet1[0] + (vet1[1] << 8);
                    mappaRam.descrizioni_tastiere += ind;
                    // One transfer replaces every keypad description on the panel.
                    ret_value = write_d_d(vet, mappaRam.MAX_NUM_DESCRIZIONI_TASTIERE, mappaRam.descrizioni_tastiere, mappaRam.MAX_NUM_DESCRIZIONI_TASTIERE, 0xFF, 0, PortaSeriale, 0);
                    pb1.Value += 1;
                    pb1.Visible = false;
                    if (ret_value == 0)
                    {
                        return true;
                    }
                    else
                    {
                        MessaggioErrore("{0x0342}", ret_value, 1);
                        return false;
                    }
                }
                else
                {
                    pb1.Visible = false;
                    MessaggioErrore("{0x0343}", ret_value, 1);
                    return false;
                }

            }
            else //SE E' SOLO UNA DESCRIZIONE
            {
                vet = new byte[16];
                pb1.Visible = true;
                pb1.Minimum = 0;
                pb1.Maximum = 2;
                pb1.Value = 0;
                vet = MyGetBytes(_ram.Descrizioni.tastiere[quale].descrizione, general.MAX_CARATTERI);
                pb1.Value = 1;
                vet1 = new byte[2];
                ret_value = read_d_d(vet1, 2, mappaRam.k_sw_str_tastiere, 2, 0, 0, PortaSeriale, 0);
                if (ret_value == 0)
                {
                    mappaRam.descrizioni_tastiere = vet1[0] + (vet1[1] << 8);
                    mappaRam.descrizioni_tastiere += ind;
                    // Writes 16 bytes for keypad quale at base + 16*quale, leaving the other
                    // records alone.
                    ret_value = write_d_d(vet, 16, mappaRam.descrizioni_tastiere + 16 * quale, 16, 0xFF, 0, PortaSeriale, 0);
                    pb1.Value = 2;
                    pb1.Visible = false;
                    if (ret_value == 0)
                    {
                        return true;
                    }
                    else
                    {
                        MessaggioErrore("{0x0344}", ret_value, 1);
                        return false;
                    }
                }
                else
                {
                    pb1.Visible = false;
                    MessaggioErrore("{0x0345}", ret_value, 1);
                    return false;
                }
            }
        }
        /// <summary>
        /// Reads expander descriptions into _ram.Descrizioni.expander, all of them or entry quale,
        /// with the same pointer-plus-offset addressing and 16-byte records as the other
        /// description readers. Codes 0x0346 to 0x0349 identify the step that failed, and _ram
        /// changes only after a transfer reports status 0.
        /// </summary>
        public bool LeggiDescrizioniExpander(ref general.Tag_RAM_Globale _ram, int quale, ref System.Windows.Forms.ToolStripProgressBar pb1)
        {
            byte ret_value = 0xFF;
            ASCIIEncoding ascii = new ASCIIEncoding();
            int ind = 0;
            if (PortaSeriale == 0xFF)
                return false;

            if ((_cliente.Firmware.Substring(0, 3) == "3.0" || _cliente.Firmware.Substring(0, 3) == "4.0" || _cliente.Firmware.Substring(0, 3) == "5.0" || _cliente.Firmware.Substring(0, 3) == "5.1") && _cliente.Modello == (int)Tipo_Centrale.LIGHT)
                ind = 0x10000;

            if (_cliente.Firmware.Substring(0, 3) == "6.0" && (_cliente.Modello == (int)Tipo_Centrale.LIGHT || _cliente.Modello == (int)Tipo_Centrale.CITY12))
                ind = 0x10000;


            //SE SONO TUTTE
            byte[] vet, vet1;
            if (quale == 0xFFFF)
            {
                vet = new byte[mappaRam.MAX_NUM_DESCRIZIONI_EXPANDER];
                pb1.Visible = true;
                pb1.Minimum = 0;
                // One step per unpacked expander record.
                pb1.Maximum = general.MAX_NUM_EXPANDER;
                pb1.Value = 0;


                vet1 = new byte[2];
                ret_value = read_d_d(vet1, 2, mappaRam.k_sw_str_expander, 2, 0, 0, PortaSeriale, 0);
                if (ret_value == 0)
                {
                    mappaRam.descrizioni_expander = vet1[0] + (vet1[1] << 8);
                    mappaRam.descrizioni_expander += ind;

                    // Reads the whole expander block starting at the offset-adjusted base.
                    ret_value = read_d_d(vet, mappaRam.MAX_NUM_DESCRIZIONI_EXPANDER, mappaRam.descrizioni_expander, mappaRam.MAX_NUM_DESCRIZIONI_EXPANDER, 0xFF, 0, PortaSeriale, 0);
                    if (ret_value == 0)
                    {
                        for (byte i = 0; i < general.MAX_NUM_EXPANDER; i++)
                        {
                            // Expander i comes from bytes i*16 to i*16+15. With i = 2 that is
                            // bytes 32 to 47.
                            _ram.Descrizioni.expander[i].descrizione = MyGetString(vet, i * 16, 16);
                            pb1.Value += 1;
                        }
                    }
                    else
                    {
                        MessaggioErrore("{0x0346}", ret_value, 0);
                        pb1.Visible = false;
                        return false;
                    }
                }
                else
                {
                    MessaggioErrore("{0x0347}", ret_value, 0);
                    pb1.Visible = false;
                    return false;

                }
                pb1.Visible = false;
            }
            else //SE E' SOLO UNA DESCRIZIONE
            {
                vet = new byte[16];
                pb1.Visible = true;
                pb1.Minimum = 0;
                pb1.Maximum = 2;
                pb1.Value = 0;


                vet1 = new byte[2];
                ret_value = read_d_d(vet1, 2, mappaRam.k_sw_str_expander, 2, 0, 0, PortaSeriale, 0);
                if (ret_value == 0)
                {
                    mappaRam.descrizioni_expander = vet1[0] + (vet1[1] << 8);
                    mappaRam.descrizioni_expander += ind;
                    // Reads only record quale, at base + 16*quale.
                    ret_value = read_d_d(vet, 16, mappaRam.descrizioni_expander + 16 * quale, 16, 0xFF, 0, PortaSeriale, 0);
                    pb1.Value = 1;
                    if (ret_value == 0)
                    {
                        // Only expander quale is replaced, and only on status 0.
                        _ram.Descrizioni.expander[quale].descrizione = MyGetString(vet, 0, 16);
                        pb1.Value = 2;
                    }
                    else
                    {
                        MessaggioErrore("{0x0348}", ret_value, 0);
                        pb1.Visible = false;
                        return false;
                    }

                }
                else
                {
                    MessaggioErrore("{0x0349}", ret_value, 0);
                    pb1.Visible = false;
                    return false;
                }
                pb1.Visible = false;
            }

            return true;

        }
        /// <summary>
        /// Writes expander descriptions from _ram to the panel, all of them or entry quale, with
        /// the same pack, pointer read and write sequence as the other description writers, using
        /// codes 0x0350 to 0x0353. The base found is stored in mappaRam.descrizioni_expander,
        /// overwriting whatever the last expander transfer left there.
        /// </summary>
        public bool ScriviDescrizioniExpander(ref general.Tag_RAM_Globale _ram, int quale, ref System.Windows.Forms.ToolStripProgressBar pb1)
        {
            byte ret_value = 0xFF;
            ASCIIEncoding ascii = new ASCIIEncoding();
            int ind = 0;
            if (PortaSeriale == 0xFF)
                return false;

            if ((_cliente.Firmware.Substring(0, 3) == "3.0" || _cliente.Firmware.Substring(0, 3) == "4.0" || _cliente.Firmware.Substring(0, 3) == "5.0" || _cliente.Firmware.Substring(0, 3) == "5.1") && _cliente.Modello == (int)Tipo_Centrale.LIGHT)
                ind = 0x10000;

            if (_cliente.Firmware.Substring(0, 3) == "6.0" && (_cliente.Modello == (int)Tipo_Centrale.LIGHT || _cliente.Modello == (int)Tipo_Centrale.CITY12))
                ind = 0x10000;


            //SE SONO TUTTE
            byte[] vet, app;
            byte Counter;
            byte ctr_2;
            byte[] vet1;

            if (quale == 0xFFFF)
            {
                vet = new byte[mappaRam.MAX_NUM_DESCRIZIONI_EXPANDER];
                app = new byte[16];
                pb1.Visible = true;
                pb1.Minimum = 0;
                // One step per packed expander record plus one for the write.
                pb1.Maximum = general.MAX_NUM_EXPANDER + 1;
                pb1.Value = 0;
                for (Counter = 0; Counter < general.MAX_NUM_EXPANDER; Counter++)
                {
                    app = MyGetBytes(_ram.Descrizioni.expander[Counter].descrizione, general.MAX_CARATTERI);
                    for (ctr_2 = 0; ctr_2 < 16; ctr_2++)
                        vet[16 * Counter + ctr_2] = app[ctr_2];
                    pb1.Value += 1;
                }

                vet1 = new byte[2];
                ret_value = read_d_d(vet1, 2, mappaRam.k_sw_str_expander, 2, 0, 0, PortaSeriale, 0);
                if (ret_value == 0)
                {
                    // Little-endian pointer plus the firmware/model offset, matching the expander
                    // reader so both address the same area.
                    mappaRam.descrizioni_expander = vet1[0] + (vet1[1] << 8);
                    mappaRam.descrizioni_expander += ind;
                    // A single transfer replaces the whole expander description block on the
                    // panel.
                    ret_value = write_d_d(vet, mappaRam.MAX_NUM_DESCRIZIONI_EXPANDER, mappaRam.descrizioni_expander, mappaRam.MAX_NUM_DESCRIZIONI_EXPANDER, 0xFF, 0, PortaSeriale, 0);
                    pb1.Value += 1;
                    pb1.Visible = false;
                    if (ret_value == 0)
                    {
                        return true;
                    }
                    else
                    {
                        MessaggioErrore("{0x0350}", ret_value, 1);
                        return false;
                    }
                }
                else
                {
                    pb1.Visible = false;
                    MessaggioErrore("{0x0351}", ret_value, 1);
                    return false;
                }

            }
            else //SE E' SOLO UNA DESCRIZIONE
            {
                vet = new byte[16];
                pb1.Visible = true;
                pb1.Minimum = 0;
                pb1.Maximum = 2;
                pb1.Value = 0;
                vet = MyGetBytes(_ram.Descrizioni.expander[quale].descrizione, general.MAX_CARATTERI);
                pb1.Value = 1;
                vet1 = new byte[2];
                ret_value = read_d_d(vet1, 2, mappaRam.k_sw_str_expander, 2, 0, 0, PortaSeriale, 0);
                if (ret_value == 0)
                {
                    mappaRam.descrizioni_expander = vet1[0] + (vet1[1] << 8);
                    mappaRam.descrizioni_expander += ind;
                    // Only the 16 bytes of expander quale are written, at base + 16*quale.
                    ret_value = write_d_d(vet, 16, mappaRam.descrizioni_expander + 16 * quale, 16, 0xFF, 0, PortaSeriale, 0);
                    pb1.Value = 2;
                    pb1.Visible = false;
                    if (ret_value == 0)
                    {
                        return true;
                    }
                    else
                    {
                        MessaggioErrore("{0x0352}", ret_value, 1);
                        return false;
                    }
                }
                else
                {
                    pb1.Visible = false;
                    MessaggioErrore("{0x0353}", ret_value, 1);
                    return false;
                }
            }
        }
        /// <summary>
        /// Reads the expander option bytes, one per expander, from the fixed address
        /// mappaRam.eep_opt_exp. There is no pointer read and no 0x10000 offset, so the firmware
        /// and model do not affect the address. It returns true after storing the bytes in
        /// _ram.VettoreOpzioniEspansioni and false on a rejected read.
        /// </summary>
        public bool LeggiVettoreOpzioniEspansioni(ref general.Tag_RAM_Globale _ram, int quale, ref System.Windows.Forms.ToolStripProgressBar pb1)
        {
            byte ret_value = 0xFF;
            ASCIIEncoding ascii = new ASCIIEncoding();
            if (PortaSeriale == 0xFF)
                return false;

            // SE SONO TUTTE
            byte[] vet;
            if (quale == 0xFFFF)
            {
                vet = new byte[general.MAX_NUM_EXPANDER];

                pb1.Visible = true;
                pb1.Minimum = 0;
                pb1.Maximum = 2;
                pb1.Value = 0;
                // The bar has two steps: one after the transfer and one after the result is
                // stored.
                ret_value = read_d_d(vet, general.MAX_NUM_EXPANDER, mappaRam.eep_opt_exp, general.MAX_NUM_EXPANDER,0xFF, 0, PortaSeriale, 0);
                pb1.Value = 1;
                if (ret_value == 0)
                {
                    // Replaces the array in _ram with a copy holding exactly MAX_NUM_EXPANDER
                    // bytes, so the stored vector's length follows that constant whatever it was
                    // before.
                    _ram.VettoreOpzioniEspansioni = (byte[])vet.Clone();
                    pb1.Value += 1;
                }
                else
                {
                    // A block failure passes an empty code string, while a single-entry failure
                    // passes {0x0206}.
                    MessaggioErrore("", ret_value, 0);
                    pb1.Visible = false;
                    return false;
                }
                pb1.Visible = false;
            }
            else //SE E' SOLO UNA DESCRIZIONE
            {
                vet = new byte[1];
                pb1.Visible = true;
                pb1.Minimum = 0;
                pb1.Maximum = 2;
                pb1.Value = 0;
                // One byte at eep_opt_exp + quale. For example, quale 4 reads eep_opt_exp + 4.
                ret_value = read_d_d(vet, 1, mappaRam.eep_opt_exp + quale, 1, 0xFF, 0, PortaSeriale, 0);
                pb1.Value = 1;
                if (ret_value == 0)
                {
                    // _ram.VettoreOpzioniEspansioni must already exist with more than quale
                    // entries, or this assignment throws even though the read succeeded.
                    _ram.VettoreOpzioniEspansioni[quale] = vet[0];
                    pb1.Value += 1;

                }
                else
                {
                    MessaggioErrore("{0x0206}", ret_value, 0);
                    pb1.Visible = false;
                    return false;
                }
                pb1.Visible = false;
            }

            return true;

        }
        /// <summary>
        /// Writes the expander option bytes from _ram to the fixed address eep_opt_exp, either the
        /// whole vector or the single byte at index quale, with no pointer lookup or firmware
        /// offset. It returns true when write_d_d reports 0, and otherwise raises an error and
        /// returns false.
        /// </summary>
        public bool ScriviVettoreOpzioniEspansioni(ref general.Tag_RAM_Globale _ram, int quale, ref System.Windows.Forms.ToolStripProgressBar pb1)
        {
            byte ret_value = 0xFF;
            if (PortaSeriale == 0xFF)
                return false;

            //SE SONO TUTTE
            byte[] vet;
            if (quale == 0xFFFF)
            {
                vet = new byte[general.MAX_NUM_EXPANDER];
                pb1.Visible = true;
                pb1.Minimum = 0;
                pb1.Maximum = 2;
                // Sends a copy of the vector from _ram instead of the zeroed array allocated
                // above. The transfer below uses MAX_NUM_EXPANDER bytes, so the vector must be at
                // least that long.
                vet = (byte[])_ram.VettoreOpzioniEspansioni.Clone();
                pb1.Value = 1;

                // All option bytes are written in one transfer starting at eep_opt_exp.
                ret_value = write_d_d(vet, general.MAX_NUM_EXPANDER, mappaRam.eep_opt_exp, general.MAX_NUM_EXPANDER, 0xFF, 0, PortaSeriale, 0);
                pb1.Value = 2;
                pb1.Visible = false;
                if (ret_value == 0)
                {
                    return true;
                }
                else
                {
                    MessaggioErrore("", ret_value, 1);
                    return false;
                }
            }
            else //SE E' SOLO UNA DESCRIZIONE
            {
                vet = new byte[1];
                pb1.Visible = true;
                pb1.Minimum = 0;
                pb1.Maximum = 2;
                // The single-entry path starts the bar at 1, skipping 0, and sets it to 2 after
                // the write.
                pb1.Value = 1;
                vet[0] = _ram.VettoreOpzioniEspansioni[quale];
                // Writes one byte at eep_opt_exp + quale, so only that expander's option changes
                // on the panel.
                ret_value = write_d_d(vet, 1, mappaRam.eep_opt_exp + quale, 1, 0xFF, 0, PortaSeriale, 0);
                pb1.Value = 2;
                pb1.Visible = false;
                if (ret_value == 0)
                {
                    return true;
                }
                else
                {
                    // This code, {0x0163}, is also used by the single-entry hysteresis writer.
                    MessaggioErrore("{0x0163}", ret_value, 1);
                    return false;
                }
            }
        }
        /// <summary>
        /// Reads the hysteresis bytes, one per keypad, from the fixed address eep_isteresi_temp
        /// into _ram.VettoreIsteresi. It has the same shape as the expander option reader: no
        /// pointer read, no firmware offset, two progress steps, and _ram changed only on status 0.
        /// </summary>
        public bool LeggiVettoreIsteresi(ref general.Tag_RAM_Globale _ram, int quale, ref System.Windows.Forms.ToolStripProgressBar pb1)
        {
            byte ret_value = 0xFF;
            ASCIIEncoding ascii = new ASCIIEncoding();
            if (PortaSeriale == 0xFF)
                return false;

            // SE SONO TUTTE
            byte[] vet;
            if (quale == 0xFFFF)
            {
                vet = new byte[general.MAX_NUM_TASTIERE];

                pb1.Visible = true;
                pb1.Minimum = 0;
                pb1.Maximum = 2;
                pb1.Value = 0;
                // Reads MAX_NUM_TASTIERE bytes, one for each keypad, in a single transfer.
                ret_value = read_d_d(vet, general.MAX_NUM_TASTIERE, mappaRam.eep_isteresi_temp, general.MAX_NUM_TASTIERE, 0xFF, 0, PortaSeriale, 0);
                pb1.Value = 1;
                if (ret_value == 0)
                {
                    // Stores a copy of exactly MAX_NUM_TASTIERE bytes, replacing the previous
                    // array in _ram.
                    _ram.VettoreIsteresi = (byte[])vet.Clone();
                    pb1.Value += 1;
                }
                else
                {
                    MessaggioErrore("", ret_value, 0);
                    pb1.Visible = false;
                    return false;
                }
                pb1.Visible = false;
            }
            else //SE E' SOLO UNA DESCRIZIONE
            {
                vet = new byte[1];
                pb1.Visible = true;
                pb1.Minimum = 0;
                pb1.Maximum = 2;
                pb1.Value = 0;
                // One byte at eep_isteresi_temp + quale. For example, quale 2 reads
                // eep_isteresi_temp + 2.
                ret_value = read_d_d(vet, 1, mappaRam.eep_isteresi_temp + quale, 1, 0xFF, 0, PortaSeriale, 0);
                pb1.Value = 1;
                if (ret_value == 0)
                {
                    // The array in _ram must already have more than quale entries, or this throws
                    // after a successful read.
                    _ram.VettoreIsteresi[quale] = vet[0];
                    pb1.Value += 1;

                }
                else
                {
                    // The same code, {0x0206}, is used by the single-entry option reader.
                    MessaggioErrore("{0x0206}", ret_value, 0);
                    pb1.Visible = false;
                    return false;
                }
                pb1.Visible = false;
            }

            return true;

        }
        /// <summary>
        /// Writes the hysteresis bytes from _ram to eep_isteresi_temp, either the whole vector or
        /// the single byte at index quale. It uses the same steps, progress values and error codes
        /// as the expander option writer.
        /// </summary>
        public bool ScriviVettoreIsteresi(ref general.Tag_RAM_Globale _ram, int quale, ref System.Windows.Forms.ToolStripProgressBar pb1)
        {
            byte ret_value = 0xFF;
            if (PortaSeriale == 0xFF)
                return false;

            //SE SONO TUTTE
            byte[] vet;
            if (quale == 0xFFFF)
            {
                vet = new byte[general.MAX_NUM_TASTIERE];
                pb1.Visible = true;
                pb1.Minimum = 0;
                pb1.Maximum = 2;
                // A copy of the vector from _ram is sent. It must hold at least MAX_NUM_TASTIERE
                // bytes for the transfer length below.
                vet = (byte[])_ram.VettoreIsteresi.Clone();
                pb1.Value = 1;
                // One transfer writes every keypad's hysteresis byte, starting at
                // eep_isteresi_temp.
                ret_value = write_d_d(vet, general.MAX_NUM_TASTIERE, mappaRam.eep_isteresi_temp, general.MAX_NUM_TASTIERE, 0xFF, 0, PortaSeriale, 0);
                pb1.Value = 2;
                pb1.Visible = false;
                if (ret_value == 0)
                {
                    return true;
                }
                else
                {
                    MessaggioErrore("", ret_value, 1);
                    return false;
                }
            }
            else //SE E' SOLO UNA DESCRIZIONE
            {
                vet = new byte[1];
                pb1.Visible = true;
                pb1.Minimum = 0;
                pb1.Maximum = 2;
                pb1.Value = 1;
                // Only the byte at index quale is sent, to eep_isteresi_temp + quale.
                vet[0] = _ram.VettoreIsteresi[quale];
                ret_value = write_d_d(vet, 1, mappaRam.eep_isteresi_temp + quale, 1, 0xFF, 0, PortaSeriale, 0);
                pb1.Value = 2;
                pb1.Visible = false;
                if (ret_value == 0)
                {
                    return true;
                }
                else
                {
                    MessaggioErrore("{0x0163}", ret_value, 1);
                    return false;
                }
            }
        }


#region "Descrizioni Smart Link"

        /// <summary>
        /// Returns true for any quale without checking the port, showing the progress bar,
        /// contacting the panel or changing _ram.
        /// </summary>
        public bool LeggiDescrizioniSmartLink(ref general.Tag_RAM_Globale _ram, int quale, ref System.Windows.Forms.ToolStripProgressBar pb1)
        {
            return true;

        }
#endregion




    }
}
