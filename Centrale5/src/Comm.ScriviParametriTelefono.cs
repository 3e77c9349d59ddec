/*
 * Writes configuration values from the in-memory image _ram.Centrale to the device over
 * PortaSeriale, one group of settings per method. Most groups share the eep_options block, so
 * those methods read it with read_d_d, copy only the bits they own from the 64-bit Opzioni value,
 * and write it back with write_d_d; option bit n always lands in byte n/8, bit n%8. The bit sets
 * written by the methods here do not overlap, so this read-modify-write keeps the other groups'
 * flags as the device had them. The dispatchers pick a variant from the first three characters of
 * _cliente.Firmware. Every writer treats a result of 0 as success and calls MessaggioErrore before
 * returning false on a failed transfer.
 */
using myLib;
using System;
using System.Data;
using System.IO.Ports;
using System.Windows.Forms;
using globaldef;

namespace Centrale5
{
    partial class Comm
    {
        /// <summary>
        /// Selected for firmware 4.0 and 5.0 by ScriviParametriTelefono. Reads 4 option bytes,
        /// copies Opzioni bits 0–6, 8, 9, 14, 16, 17 and 29–31 into them, then writes the block,
        /// SensSquilli and ritardo_tel_OFF. Returns false without touching pb1 when no port is set.
        /// If the read fails nothing is written. Once it succeeds, all three writes are attempted
        /// even if one fails, and success needs all three results to be 0.
        /// </summary>
        public bool ScriviParametriTelefono40(ref general.Tag_RAM_Globale _ram, ref System.Windows.Forms.ToolStripProgressBar pb1)
        {
            // Results start at 255, a non-zero value, so a result that is never assigned counts as
            // a failure in the final check.
            byte risp1 = 255;                   //risposta da ScriviSequenza
            byte risp2 = 255;
            byte risp3 = 255;
            // Sized to this layout's 4 option bytes; read_d_d fills it so every bit not copied
            // below goes back unchanged.
            byte[] sequenza = new byte[4];
            byte[] SensibSquillo = new byte[1];
            byte[] RitMancLinea = new byte[1];
            //********************************************************
            if (PortaSeriale == PORTA_SERIALE_NULLA) return false;
            //********************************************************

            pb1.Visible = true;
            // The bar runs 0 to 2: 1 while the transfer is in progress, 2 on completion, and it is
            // hidden on every exit after this point.
            pb1.Minimum = 0;
            pb1.Maximum = 2;
            pb1.Value = 0;
            pb1.Value = 1;

            // opzioni
            risp1 = read_d_d(ref sequenza, 4, mappaRam.eep_options, 4, 255, 0, PortaSeriale, 0);

            // A failed read skips all writes, because writing the buffer without the device's
            // current contents would replace the other groups' bits with whatever the buffer
            // holds.
            if (risp1 == 0)
            {
                // Byte 0 takes Opzioni 0–6 as bits 0–6; bit 7 carries Opzioni 7, a panel flag, and
                // is left as read.
                sequenza[0] = myLib.general.SetBit(sequenza[0], 0, myLib.general.IsBitSet64(_ram.Centrale.Opzioni, 0));
                sequenza[0] = myLib.general.SetBit(sequenza[0], 1, myLib.general.IsBitSet64(_ram.Centrale.Opzioni, 1));
                sequenza[0] = myLib.general.SetBit(sequenza[0], 2, myLib.general.IsBitSet64(_ram.Centrale.Opzioni, 2));
                sequenza[0] = myLib.general.SetBit(sequenza[0], 3, myLib.general.IsBitSet64(_ram.Centrale.Opzioni, 3));
                sequenza[0] = myLib.general.SetBit(sequenza[0], 4, myLib.general.IsBitSet64(_ram.Centrale.Opzioni, 4));
                sequenza[0] = myLib.general.SetBit(sequenza[0], 5, myLib.general.IsBitSet64(_ram.Centrale.Opzioni, 5));
                sequenza[0] = myLib.general.SetBit(sequenza[0], 6, myLib.general.IsBitSet64(_ram.Centrale.Opzioni, 6));

                // Byte 1: Opzioni 8 → bit 0, 9 → bit 1, 14 → bit 6 (14 = 8 + 6); bits 2–5 and 7
                // belong to the reader, keypad and panel groups and are left as read.
                sequenza[1] = myLib.general.SetBit(sequenza[1], 0, myLib.general.IsBitSet64(_ram.Centrale.Opzioni, 8));
                sequenza[1] = myLib.general.SetBit(sequenza[1], 1, myLib.general.IsBitSet64(_ram.Centrale.Opzioni, 9));
                sequenza[1] = myLib.general.SetBit(sequenza[1], 6, myLib.general.IsBitSet64(_ram.Centrale.Opzioni, 14));

                // Byte 2: Opzioni 16 and 17 → bits 0 and 1.
                sequenza[2] = myLib.general.SetBit(sequenza[2], 0, myLib.general.IsBitSet64(_ram.Centrale.Opzioni, 16));
                sequenza[2] = myLib.general.SetBit(sequenza[2], 1, myLib.general.IsBitSet64(_ram.Centrale.Opzioni, 17));

                // Byte 3: Opzioni 29, 30, 31 → bits 5, 6, 7 (29 = 3·8 + 5); bits 0–4 are left as
                // read.
                sequenza[3] = myLib.general.SetBit(sequenza[3], 5, myLib.general.IsBitSet64(_ram.Centrale.Opzioni, 29));
                sequenza[3] = myLib.general.SetBit(sequenza[3], 6, myLib.general.IsBitSet64(_ram.Centrale.Opzioni, 30));
                sequenza[3] = myLib.general.SetBit(sequenza[3], 7, myLib.general.IsBitSet64(_ram.Centrale.Opzioni, 31));

                // The whole 4-byte block goes back to the address it was read from; risp1 is
                // reused, so it now holds the write result.
                risp1 = write_d_d(sequenza, 4, mappaRam.eep_options, 4, 255, 0, PortaSeriale, 0);
                // Sensibilit squillo
                SensibSquillo[0] = _ram.Centrale.SensSquilli;
                // Single-byte values need no read first because the whole location is replaced.
                risp2 = write_d_d(SensibSquillo, 1, mappaRam.eep_sensib_squillo, 1, 255, 0, PortaSeriale, 0);
                // Ritardo mancanza linea
                RitMancLinea[0] = _ram.Centrale.ritardo_tel_OFF;
                risp3 = write_d_d(RitMancLinea, 1, mappaRam.eep_ritardo_mancanza_linea, 1, 255, 0, PortaSeriale, 0);
                //*******************************************************
                if (risp1 == 0 && risp2 == 0 && risp3 == 0)
                {
                    pb1.Value = 2;
                    pb1.Visible = false;
                    return true;
                }
                else
                {
                    pb1.Visible = false;
                    MessaggioErrore("{0x0147}", risp1, 1);
                    return false;
                }
            }
            else
            {
                pb1.Visible = false;
                // Read-failure path: risp1 still holds the read_d_d result, and the message key
                // differs from the write-failure branch.
                MessaggioErrore("{0x0148}", risp1, 1);
                return false;
            }
        }

        /// <summary>
        /// Selected for firmware 6.0 and for any unrecognised prefix. Follows the same flow as
        /// ScriviParametriTelefono40 on a 6-byte option block and adds Opzioni bits 40, 42, 43, 45
        /// and 46 in byte 5. Byte 4 is read and written back unchanged, which keeps the keypad flag
        /// stored there.
        /// </summary>
        public bool ScriviParametriTelefono60(ref general.Tag_RAM_Globale _ram, ref System.Windows.Forms.ToolStripProgressBar pb1)
        {
            byte risp1 = 255;                   //risposta da ScriviSequenza
            byte risp2 = 255;
            byte risp3 = 255;
            // 6 bytes cover Opzioni bits 0–47; the read must succeed first so that bytes 4 and 5
            // return with their other bits as the device had them.
            byte[] sequenza = new byte[6];
            byte[] SensibSquillo = new byte[1];
            byte[] RitMancLinea = new byte[1];
            //********************************************************
            if (PortaSeriale == PORTA_SERIALE_NULLA) return false;
            //********************************************************

            pb1.Visible = true;
            pb1.Minimum = 0;
            pb1.Maximum = 2;
            pb1.Value = 0;
            pb1.Value = 1;

            // opzioni
            risp1 = read_d_d(ref sequenza, 6, mappaRam.eep_options, 6, 255, 0, PortaSeriale, 0);

            if (risp1 == 0)
            {
                sequenza[0] = myLib.general.SetBit(sequenza[0], 0, myLib.general.IsBitSet64(_ram.Centrale.Opzioni, 0));
                sequenza[0] = myLib.general.SetBit(sequenza[0], 1, myLib.general.IsBitSet64(_ram.Centrale.Opzioni, 1));
                sequenza[0] = myLib.general.SetBit(sequenza[0], 2, myLib.general.IsBitSet64(_ram.Centrale.Opzioni, 2));
                sequenza[0] = myLib.general.SetBit(sequenza[0], 3, myLib.general.IsBitSet64(_ram.Centrale.Opzioni, 3));
                sequenza[0] = myLib.general.SetBit(sequenza[0], 4, myLib.general.IsBitSet64(_ram.Centrale.Opzioni, 4));
                sequenza[0] = myLib.general.SetBit(sequenza[0], 5, myLib.general.IsBitSet64(_ram.Centrale.Opzioni, 5));
                sequenza[0] = myLib.general.SetBit(sequenza[0], 6, myLib.general.IsBitSet64(_ram.Centrale.Opzioni, 6));

                sequenza[1] = myLib.general.SetBit(sequenza[1], 0, myLib.general.IsBitSet64(_ram.Centrale.Opzioni, 8));
                sequenza[1] = myLib.general.SetBit(sequenza[1], 1, myLib.general.IsBitSet64(_ram.Centrale.Opzioni, 9));
                sequenza[1] = myLib.general.SetBit(sequenza[1], 6, myLib.general.IsBitSet64(_ram.Centrale.Opzioni, 14));

                sequenza[2] = myLib.general.SetBit(sequenza[2], 0, myLib.general.IsBitSet64(_ram.Centrale.Opzioni, 16));
                sequenza[2] = myLib.general.SetBit(sequenza[2], 1, myLib.general.IsBitSet64(_ram.Centrale.Opzioni, 17));

                sequenza[3] = myLib.general.SetBit(sequenza[3], 5, myLib.general.IsBitSet64(_ram.Centrale.Opzioni, 29));
                sequenza[3] = myLib.general.SetBit(sequenza[3], 6, myLib.general.IsBitSet64(_ram.Centrale.Opzioni, 30));
                sequenza[3] = myLib.general.SetBit(sequenza[3], 7, myLib.general.IsBitSet64(_ram.Centrale.Opzioni, 31));

                // Byte 5 (Opzioni 40–47): 40 → bit 0, 42 → bit 2, 43 → bit 3, 45 → bit 5, 46 → bit
                // 6; bits 1, 4 and 7 are left as read.
                sequenza[5] = myLib.general.SetBit(sequenza[5], 0, myLib.general.IsBitSet64(_ram.Centrale.Opzioni, 40));
                sequenza[5] = myLib.general.SetBit(sequenza[5], 2, myLib.general.IsBitSet64(_ram.Centrale.Opzioni, 42));
                sequenza[5] = myLib.general.SetBit(sequenza[5], 3, myLib.general.IsBitSet64(_ram.Centrale.Opzioni, 43));
                sequenza[5] = myLib.general.SetBit(sequenza[5], 5, myLib.general.IsBitSet64(_ram.Centrale.Opzioni, 45));
                sequenza[5] = myLib.general.SetBit(sequenza[5], 6, myLib.general.IsBitSet64(_ram.Centrale.Opzioni, 46));

                // Writing all 6 bytes also rewrites byte 4 and the unowned bits of bytes 0–3 with
                // the values just read.
                risp1 = write_d_d(sequenza, 6, mappaRam.eep_options, 6, 255, 0, PortaSeriale, 0);
                // Sensibilit squillo
                SensibSquillo[0] = _ram.Centrale.SensSquilli;
                risp2 = write_d_d(SensibSquillo, 1, mappaRam.eep_sensib_squillo, 1, 255, 0, PortaSeriale, 0);
                // Ritardo mancanza linea
                RitMancLinea[0] = _ram.Centrale.ritardo_tel_OFF;
                risp3 = write_d_d(RitMancLinea, 1, mappaRam.eep_ritardo_mancanza_linea, 1, 255, 0, PortaSeriale, 0);
                //*******************************************************
                if (risp1 == 0 && risp2 == 0 && risp3 == 0)
                {
                    pb1.Value = 2;
                    pb1.Visible = false;
                    return true;
                }
                else
                {
                    pb1.Visible = false;
                    MessaggioErrore("{0x0147}", risp1, 1);
                    return false;
                }
            }
            else
            {
                pb1.Visible = false;
                // Reached only when the 6-byte read fails; no write has been attempted.
                MessaggioErrore("{0x0148}", risp1, 1);
                return false;
            }
        }
        /// <summary>
        /// Selected for firmware 5.1 only. Matches ScriviParametriTelefono60 except that byte 5
        /// receives just Opzioni 40, 42 and 43. Bits 5 and 6 of byte 5 go back as read, so changes
        /// to Opzioni 45 and 46 are not sent on this firmware.
        /// </summary>
        public bool ScriviParametriTelefono51(ref general.Tag_RAM_Globale _ram, ref System.Windows.Forms.ToolStripProgressBar pb1)
        {
            byte risp1 = 255;                   //risposta da ScriviSequenza
            byte risp2 = 255;
            byte risp3 = 255;
            byte[] sequenza = new byte[6];
            byte[] SensibSquillo = new byte[1];
            byte[] RitMancLinea = new byte[1];
            //********************************************************
            if (PortaSeriale == PORTA_SERIALE_NULLA) return false;
            //********************************************************

            pb1.Visible = true;
            pb1.Minimum = 0;
            pb1.Maximum = 2;
            pb1.Value = 0;
            pb1.Value = 1;

            // opzioni
            risp1 = read_d_d(ref sequenza, 6, mappaRam.eep_options, 6, 255, 0, PortaSeriale, 0);

            if (risp1 == 0)
            {
                sequenza[0] = myLib.general.SetBit(sequenza[0], 0, myLib.general.IsBitSet64(_ram.Centrale.Opzioni, 0));
                sequenza[0] = myLib.general.SetBit(sequenza[0], 1, myLib.general.IsBitSet64(_ram.Centrale.Opzioni, 1));
                sequenza[0] = myLib.general.SetBit(sequenza[0], 2, myLib.general.IsBitSet64(_ram.Centrale.Opzioni, 2));
                sequenza[0] = myLib.general.SetBit(sequenza[0], 3, myLib.general.IsBitSet64(_ram.Centrale.Opzioni, 3));
                sequenza[0] = myLib.general.SetBit(sequenza[0], 4, myLib.general.IsBitSet64(_ram.Centrale.Opzioni, 4));
                sequenza[0] = myLib.general.SetBit(sequenza[0], 5, myLib.general.IsBitSet64(_ram.Centrale.Opzioni, 5));
                sequenza[0] = myLib.general.SetBit(sequenza[0], 6, myLib.general.IsBitSet64(_ram.Centrale.Opzioni, 6));

                sequenza[1] = myLib.general.SetBit(sequenza[1], 0, myLib.general.IsBitSet64(_ram.Centrale.Opzioni, 8));
                sequenza[1] = myLib.general.SetBit(sequenza[1], 1, myLib.general.IsBitSet64(_ram.Centrale.Opzioni, 9));
                sequenza[1] = myLib.general.SetBit(sequenza[1], 6, myLib.general.IsBitSet64(_ram.Centrale.Opzioni, 14));

                sequenza[2] = myLib.general.SetBit(sequenza[2], 0, myLib.general.IsBitSet64(_ram.Centrale.Opzioni, 16));
                sequenza[2] = myLib.general.SetBit(sequenza[2], 1, myLib.general.IsBitSet64(_ram.Centrale.Opzioni, 17));

                sequenza[3] = myLib.general.SetBit(sequenza[3], 5, myLib.general.IsBitSet64(_ram.Centrale.Opzioni, 29));
                sequenza[3] = myLib.general.SetBit(sequenza[3], 6, myLib.general.IsBitSet64(_ram.Centrale.Opzioni, 30));
                sequenza[3] = myLib.general.SetBit(sequenza[3], 7, myLib.general.IsBitSet64(_ram.Centrale.Opzioni, 31));

                // Three byte-5 flags only; Opzioni 45 and 46 are not copied here.
                sequenza[5] = myLib.general.SetBit(sequenza[5], 0, myLib.general.IsBitSet64(_ram.Centrale.Opzioni, 40));
                sequenza[5] = myLib.general.SetBit(sequenza[5], 2, myLib.general.IsBitSet64(_ram.Centrale.Opzioni, 42));
                sequenza[5] = myLib.general.SetBit(sequenza[5], 3, myLib.general.IsBitSet64(_ram.Centrale.Opzioni, 43));

                // Bytes 4 and 5 are still written in full, with their uncopied bits as read.
                risp1 = write_d_d(sequenza, 6, mappaRam.eep_options, 6, 255, 0, PortaSeriale, 0);
                // Sensibilit squillo
                SensibSquillo[0] = _ram.Centrale.SensSquilli;
                risp2 = write_d_d(SensibSquillo, 1, mappaRam.eep_sensib_squillo, 1, 255, 0, PortaSeriale, 0);
                // Ritardo mancanza linea
                RitMancLinea[0] = _ram.Centrale.ritardo_tel_OFF;
                risp3 = write_d_d(RitMancLinea, 1, mappaRam.eep_ritardo_mancanza_linea, 1, 255, 0, PortaSeriale, 0);
                //*******************************************************
                if (risp1 == 0 && risp2 == 0 && risp3 == 0)
                {
                    pb1.Value = 2;
                    pb1.Visible = false;
                    return true;
                }
                else
                {
                    pb1.Visible = false;
                    MessaggioErrore("{0x0147}", risp1, 1);
                    return false;
                }
            }
            else
            {
                pb1.Visible = false;
                MessaggioErrore("{0x0148}", risp1, 1);
                return false;
            }
        }

        /// <summary>
        /// Picks the telephone writer from Firmware.Substring(0, 3) and returns its result; for
        /// example "5.10" gives "5.1" and ScriviParametriTelefono51. Versions 1.0, 2.0 and 2.1
        /// share one variant, and 4.0 and 5.0 share another. Any other prefix, such as "7.0", gets
        /// the 6.0 variant. Substring(0, 3) throws ArgumentOutOfRangeException when Firmware has
        /// fewer than three characters.
        /// </summary>
        public bool ScriviParametriTelefono(ref general.Tag_RAM_Globale _ram, ref ToolStripProgressBar pb1)
        {
            bool ris;
            switch (_cliente.Firmware.Substring(0, 3))
            {
                case "1.0":
                case "2.0":
                case "2.1":
                    ris = ScriviParametriTelefono10_20(ref _ram, ref pb1);
                    break;
                case "3.0":
                    ris = ScriviParametriTelefono30(ref _ram, ref pb1);
                    break;
                case "4.0":
                case "5.0":
                    ris = ScriviParametriTelefono40(ref _ram, ref pb1);
                    break;
                case "5.1":
                    ris = ScriviParametriTelefono51(ref _ram, ref pb1);
                    break;
                case "6.0":
                    ris = ScriviParametriTelefono60(ref _ram, ref pb1);
                    break;
                // An unknown prefix uses the same method as 6.0.
                default:
                    ris = ScriviParametriTelefono60(ref _ram, ref pb1);
                    break;
            }
            return ris;
        }

        /// <summary>
        /// Firmware 1.0 through 4.0 use the 3-byte keypad layout. Versions 5.0, 5.1, 6.0 and any
        /// other prefix use the 5-byte layout that adds Opzioni bit 34. Firmware needs at least
        /// three characters, as in ScriviParametriTelefono.
        /// </summary>
        public bool ScriviParametriTastiera(ref general.Tag_RAM_Globale _ram, ref ToolStripProgressBar pb1)
        {
            bool ris = false;
            switch (_cliente.Firmware.Substring(0, 3))
            {
                case "1.0":
                case "2.0":
                case "2.1":
                case "3.0":
                case "4.0":
                    ris = ScriviParametriTastiera10_40(ref _ram, ref pb1);
                    break;
                case "5.0":
                case "5.1":
                case "6.0":
                    ris = ScriviParametriTastiera50(ref _ram, ref pb1);
                    break;
                default:
                    ris = ScriviParametriTastiera50(ref _ram, ref pb1);
                    break;
            }
            return ris;
        }

        /// <summary>
        /// Keypad flags on a 3-byte read-modify-write of eep_options: Opzioni 11 and 12 go into
        /// byte 1 bits 3 and 4. Unlike the telephone writers, pb1 reaches 2 and is hidden whether
        /// or not the transfer worked. One message key covers both read and write failures.
        /// </summary>
        public bool ScriviParametriTastiera10_40(ref general.Tag_RAM_Globale _ram, ref ToolStripProgressBar pb1)
        {
            byte risp = 255;
            byte[] sequenza = new byte[3];
            //********************************************************
            if (PortaSeriale == PORTA_SERIALE_NULLA) return false;
            //********************************************************

            pb1.Visible = true;
            pb1.Minimum = 0;
            pb1.Maximum = 2;
            pb1.Value = 0;
            pb1.Value = 1;

            // opzioni
            risp = read_d_d(ref sequenza, 3, mappaRam.eep_options, 3, 255, 0, PortaSeriale, 0);

            // On a read error the write is skipped and risp keeps the read result, which the final
            // check then reports.
            if (risp == 0)
            {
                // 11 = 8 + 3 and 12 = 8 + 4, so both flags sit in byte 1; its other bits are left
                // as read.
                sequenza[1] = myLib.general.SetBit(sequenza[1], 3, myLib.general.IsBitSet64(_ram.Centrale.Opzioni, 11));
                sequenza[1] = myLib.general.SetBit(sequenza[1], 4, myLib.general.IsBitSet64(_ram.Centrale.Opzioni, 12));

                risp = write_d_d(sequenza, 3, mappaRam.eep_options, 3, 255, 0, PortaSeriale, 0);
            }
            // Runs on success and failure alike, so after the port check the bar always completes
            // and hides before the result is tested.
            pb1.Value = 2;
            pb1.Visible = false;
            //*******************************************************
            if (risp == 0)
            {
                return true;
            }
            else
            {
                MessaggioErrore("{0x0151}", risp, 1);
                return false;
            }
        }

        /// <summary>
        /// Keypad flags for firmware 5.0 and later: the same flow as ScriviParametriTastiera10_40
        /// on a 5-byte block, adding Opzioni 34 in byte 4.
        /// </summary>
        public bool ScriviParametriTastiera50(ref general.Tag_RAM_Globale _ram, ref ToolStripProgressBar pb1)
        {
            byte risp = 255;
            byte[] sequenza = new byte[5];
            //********************************************************
            if (PortaSeriale == PORTA_SERIALE_NULLA) return false;
            //********************************************************

            pb1.Visible = true;
            pb1.Minimum = 0;
            pb1.Maximum = 2;
            pb1.Value = 0;
            pb1.Value = 1;

            // opzioni
            risp = read_d_d(ref sequenza, 5, mappaRam.eep_options, 5, 255, 0, PortaSeriale, 0);

            if (risp == 0)
            {
                sequenza[1] = myLib.general.SetBit(sequenza[1], 3, myLib.general.IsBitSet64(_ram.Centrale.Opzioni, 11));
                sequenza[1] = myLib.general.SetBit(sequenza[1], 4, myLib.general.IsBitSet64(_ram.Centrale.Opzioni, 12));

                // 34 = 4·8 + 2 → byte 4, bit 2. This is the only byte-4 flag written by these
                // methods; the 5.1 and 6.0 telephone writers pass byte 4 back as read.
                sequenza[4] = myLib.general.SetBit(sequenza[4], 2, myLib.general.IsBitSet64(_ram.Centrale.Opzioni, 34));

                // Bytes 0, 2 and 3 go back exactly as read.
                risp = write_d_d(sequenza, 5, mappaRam.eep_options, 5, 255, 0, PortaSeriale, 0);
            }
            pb1.Value = 2;
            pb1.Visible = false;
            //*******************************************************
            if (risp == 0)
            {
                return true;
            }
            else
            {
                MessaggioErrore("{0x0151}", risp, 1);
                return false;
            }
        }

        /// <summary>
        /// Reader flag: copies Opzioni bit 10 into byte 1 bit 2 (10 = 8 + 2) of a 3-byte
        /// read-modify-write. There is no firmware dispatch, so the same 3 bytes are used on every
        /// version and later option bytes are never touched.
        /// </summary>
        public bool ScriviParametriLettore(ref general.Tag_RAM_Globale _ram, ref ToolStripProgressBar pb1)
        {
            byte risp = 255;
            byte[] sequenza = new byte[3];
            //********************************************************
            if (PortaSeriale == PORTA_SERIALE_NULLA) return false;
            //********************************************************

            pb1.Visible = true;
            pb1.Minimum = 0;
            pb1.Maximum = 2;
            pb1.Value = 0;
            pb1.Value = 1;

            // opzioni
            risp = read_d_d(ref sequenza, 3, mappaRam.eep_options, 3, 255, 0, PortaSeriale, 0);

            if (risp == 0)
            {
                // Only this bit changes; the keypad bits 3 and 4 in the same byte go back as read.
                sequenza[1] = myLib.general.SetBit(sequenza[1], 2, myLib.general.IsBitSet64(_ram.Centrale.Opzioni, 10));

                risp = write_d_d(sequenza, 3, mappaRam.eep_options, 3, 255, 0, PortaSeriale, 0);
            }
            pb1.Value = 2;
            pb1.Visible = false;
            //*******************************************************
            if (risp == 0)
            {
                return true;
            }
            else
            {
                MessaggioErrore("{0x0152}", risp, 1);
                return false;
            }
        }

        /// <summary>
        /// Writes the one byte t_mess_locale to eep_time_mess_on_kbd with no prior read. That
        /// single write result decides the return value and selects the error message.
        /// </summary>
        public bool ScriviMessTast(ref general.Tag_RAM_Globale _ram, ref ToolStripProgressBar pb1)
        {
            byte risp = 255;
            byte[] sequenza = new byte[1];
            //********************************************************
            if (PortaSeriale == PORTA_SERIALE_NULLA) return false;
            //********************************************************

            pb1.Visible = true;
            pb1.Minimum = 0;
            pb1.Maximum = 2;
            pb1.Value = 0;
            pb1.Value = 1;

            // opzioni
            sequenza[0] = _ram.Centrale.t_mess_locale;
            //*******************************************************
            risp = write_d_d(sequenza, 1, mappaRam.eep_time_mess_on_kbd, 1, 255, 0, PortaSeriale, 0);
            // The bar is completed and hidden before the result is tested, on success and failure
            // alike.
            pb1.Value = 2;
            pb1.Visible = false;
            if (risp == 0)
            {
                return true;
            }
            else
            {
                MessaggioErrore("{0x0153}", risp, 1);
                return false;
            }
        }

        /// <summary>
        /// Panel settings for firmware 1.0, 2.0 and 2.1. A 3-byte read-modify-write updates the
        /// panel's option bits, with byte 2's share depending on the exact version. It then writes
        /// the bus baud rate, ritardo_rete_OFF, t_ev_periodico and VolumeTelefono, and on 2.0/2.1
        /// also VolumeINTelefono and t_superv_viaradio. Unlike the telephone writers, a failed
        /// option read does not stop the later writes; it only makes the result false.
        /// </summary>
        public bool ScriviParametriCentrale10_20(ref general.Tag_RAM_Globale _ram, ref System.Windows.Forms.ToolStripProgressBar pb1)
        {
            TimeSpan d_time;

            byte risp1 = 255;                       // risposta da ScriviSequenza
            byte risp3 = 255;
            byte risp4 = 255;
            byte risp9 = 255;
            byte risp8 = 255;
            byte risp91 = 255;
            byte risp5 = 255;
            byte risp10 = 255;
            byte risp11 = 255;
            byte risp12 = 255;
            byte[] sequenza = new byte[3];          //array di sequenza
            byte[] baudrate = new byte[1];          //array dati ingressi
            byte[] ritardo_av = new byte[1];        //array dati ritardo AV
            byte[] dataora = new byte[4];           //array dati data e ora centrale
            byte[] dataora_ep = new byte[4];        //array dati data e ora eprog. orario
            byte[] t_evperiod = new byte[2];        //array dati periodicit evnto perdiodico
            byte[] VolTel = new byte[1];
            byte[] VolTel_IN = new byte[1];         //array dati volume telefonico trombetta
            byte[] t_superv_iv = new byte[1];       //t_superv_invia_radio

            //********************************************************
            if (PortaSeriale == PORTA_SERIALE_NULLA) return false;

            pb1.Visible = true;
            pb1.Minimum = 0;
            pb1.Maximum = 2;
            pb1.Value = 0;
            pb1.Value = 1;

            // opzioni
            risp1 = read_d_d(ref sequenza, 3, mappaRam.eep_options, 3, 255, 0, PortaSeriale, 0);

            if (risp1 == 0)
            {
                // Byte 0 bit 7 and byte 1 bits 5 and 7 take Opzioni 7, 13 and 15 (13 = 8 + 5, 15 =
                // 8 + 7), the panel's part of the block.
                sequenza[0] = myLib.general.SetBit(sequenza[0], 7, myLib.general.IsBitSet64(_ram.Centrale.Opzioni, 7));

                sequenza[1] = myLib.general.SetBit(sequenza[1], 5, myLib.general.IsBitSet64(_ram.Centrale.Opzioni, 13));
                sequenza[1] = myLib.general.SetBit(sequenza[1], 7, myLib.general.IsBitSet64(_ram.Centrale.Opzioni, 15));

                // Opzioni 18 → byte 2 bit 2 is sent for 2.0 and 2.1; on 1.0 that bit goes back as
                // read.
                if (_cliente.Firmware.Substring(0, 3) == "2.0" || _cliente.Firmware.Substring(0, 3) == "2.1")
                {
                    sequenza[2] = myLib.general.SetBit(sequenza[2], 2, myLib.general.IsBitSet64(_ram.Centrale.Opzioni, 18));
                }
                // Only 2.1 also sends Opzioni 20–22 as byte 2 bits 4–6.
                if (_cliente.Firmware.Substring(0, 3) == "2.1")
                {
                    sequenza[2] = myLib.general.SetBit(sequenza[2], 4, myLib.general.IsBitSet64(_ram.Centrale.Opzioni, 20));
                    sequenza[2] = myLib.general.SetBit(sequenza[2], 5, myLib.general.IsBitSet64(_ram.Centrale.Opzioni, 21));
                    sequenza[2] = myLib.general.SetBit(sequenza[2], 6, myLib.general.IsBitSet64(_ram.Centrale.Opzioni, 22));
                }

                // Reached only after a successful read, so the unowned bits keep the device's
                // values.
                risp1 = write_d_d(sequenza, 3, mappaRam.eep_options, 3, 255, 0, PortaSeriale, 0);
            }
            // baudrate Ibus
            baudrate[0] = _ram.Centrale.ibus_baudrate;

            // Ritardo SENZA RETE
            ritardo_av[0] = _ram.Centrale.ritardo_rete_OFF;

            //data e ora
            d_time = _ram.Centrale.DataOra.Subtract(new DateTime(2000, 1, 1));
            // Seconds since 2000-01-01 are stored low byte first. For example, one day later gives
            // 86400 = 0x00015180 and the bytes {0x80, 0x51, 0x01, 0x00}. The (Int64) cast drops
            // fractional seconds, and the byte casts keep only the low 32 bits.
            dataora[3] = (byte)((Int64)(d_time.TotalSeconds) >> 24);
            dataora[2] = (byte)((Int64)(d_time.TotalSeconds) >> 16);
            dataora[1] = (byte)((Int64)(d_time.TotalSeconds) >> 8);
            dataora[0] = (byte)(Int64)(d_time.TotalSeconds);

            //data e ora programmazione
            d_time = _ram.Centrale.DataOraEP.Subtract(new DateTime(2000, 1, 1));
            // Same 4-byte, low-byte-first encoding for DataOraEP.
            dataora_ep[3] = (byte)((Int64)(d_time.TotalSeconds) >> 24);
            dataora_ep[2] = (byte)((Int64)(d_time.TotalSeconds) >> 16);
            dataora_ep[1] = (byte)((Int64)(d_time.TotalSeconds) >> 8);
            dataora_ep[0] = (byte)(Int64)(d_time.TotalSeconds);

            // t_ev_periodico
            t_evperiod = BitConverter.GetBytes(_ram.Centrale.t_ev_periodico);

            // volume telefonico
            VolTel[0] = _ram.Centrale.VolumeTelefono;

            // Volume telefonico trombetta
            VolTel_IN[0] = _ram.Centrale.VolumeINTelefono;

            // Programmazione supervisione win - radio
            t_superv_iv[0] = _ram.Centrale.t_superv_viaradio;

            // Runs only if the option read and 3-byte write both returned 0. It sends the first 2
            // bytes of the same buffer to eep_options again, and risp1 takes that result.
            if (risp1 == 0) risp1 = write_d_d(sequenza, 2, mappaRam.eep_options, 2, 255, 0, PortaSeriale, 0);
            risp3 = write_d_d(baudrate, 1, mappaRam.eep_bus_baudrate, 1, 255, 0, PortaSeriale, 0);
            risp4 = write_d_d(ritardo_av, 1, mappaRam.eep_delay_fault_ac, 1, 255, 0, PortaSeriale, 0);
            // t_evperiod comes from BitConverter.GetBytes, so it follows the machine's byte order
            // (little-endian on x86/x64); only its first 2 bytes are sent.
            risp10 = write_d_d(t_evperiod, 2, mappaRam.eep_periodicita, 2, 255, 0, PortaSeriale, 0);
            risp5 = write_d_d(VolTel, 1, mappaRam.eep_voice_vol, 1, 255, 0, PortaSeriale, 0);
            // Set before the version-specific writes below, so the bar shows complete while they
            // still run.
            pb1.Value = 2;

            //parametri version 1.0 -> non c' guadagno telefonico n supervisione WLS
            risp91 = 0;

            // 1.0 writes neither location, so both results are forced to 0 to pass the final
            // check. A prefix other than 1.0, 2.0 or 2.1 matches no case, so risp9 stays 255 and
            // the method returns false.
            switch (_cliente.Firmware.Substring(0, 3))
            {
                case "1.0":
                    risp91 = 0;
                    risp9 = 0;
                    break;
                case "2.0":
                case "2.1":
                    risp91 = write_d_d(VolTel_IN, 1, mappaRam.eep_guadagno_telefonico, 1, 255, 0, PortaSeriale, 0);
                    risp9 = write_d_d(t_superv_iv, 1, mappaRam.eep_supervisione_wls, 1, 255, 0, PortaSeriale, 0);
                    break;
            }

            pb1.Visible = false;

            // All seven results must be 0; risp1 is the value passed to the message.
            if (risp1 == 0 && risp3 == 0 && risp4 == 0 && risp10 == 0 && risp5 == 0 && risp91 == 0 && risp9 == 0)
            {
                return true;
            }
            else
            {
                MessaggioErrore("{0x0154}", risp1, 1);
                return false;
            }
        }

        /// <summary>
        /// Panel settings on a 5-byte option block with no version checks inside. Follows the
        /// sequence of ScriviParametriCentrale10_20, copies more panel flags, and always writes
        /// VolumeINTelefono and t_superv_viaradio, plus ritardo_batt_bassa and guasti_non_pronto. A
        /// failed option read does not stop the other writes, and success needs all nine tested
        /// results to be 0.
        /// </summary>
        public bool ScriviParametriCentrale30(ref general.Tag_RAM_Globale _ram, ref System.Windows.Forms.ToolStripProgressBar pb1)
        {
            TimeSpan d_time;

            byte risp1 = 255;           // risposta da ScriviSequenza
            byte risp3 = 255;
            byte risp4 = 255;
            byte risp9 = 255;
            byte risp8 = 255;
            byte risp91 = 255;
            byte risp5 = 255;
            byte risp10 = 255;
            byte risp11 = 255;
            byte risp12 = 255;
            byte risp14 = 255;
            byte risp13 = 255;
            byte[] sequenza = new byte[5];          //array di sequenza
            byte[] baudrate = new byte[1];          //array dati ingressi
            byte[] ritardo_av = new byte[1];        //array dati ritardo AV
            byte[] dataora = new byte[4];           //array dati data e ora centrale
            byte[] dataora_ep = new byte[4];        //array dati data e ora eprog. orario
            byte[] t_evperiod = new byte[2];        //array dati periodicit evnto perdiodico
            byte[] VolTel = new byte[1];
            byte[] VolTel_IN = new byte[1];         //array dati volume telefonico trombetta
            byte[] t_superv_iv = new byte[1];       //t_superv_invia_radio
            byte[] ritardo_bassa = new byte[1];     //array dati ritardo batteria bassa
            byte[] guasti_non_pronto = new byte[2]; //array dati AM guasti non pronto
            //********************************************************
            if (PortaSeriale == PORTA_SERIALE_NULLA) return false;
            //********************************************************
            pb1.Visible = true;
            pb1.Minimum = 0;
            pb1.Maximum = 2;
            pb1.Value = 0;
            pb1.Value = 1;

            // opzioni
            risp1 = read_d_d(ref sequenza, 5, mappaRam.eep_options, 5, 255, 0, PortaSeriale, 0);

            if (risp1 == 0)
            {
                // Same panel bits as the older layout in bytes 0 and 1: Opzioni 7, 13 and 15.
                sequenza[0] = myLib.general.SetBit(sequenza[0], 7, myLib.general.IsBitSet64(_ram.Centrale.Opzioni, 7));

                sequenza[1] = myLib.general.SetBit(sequenza[1], 5, myLib.general.IsBitSet64(_ram.Centrale.Opzioni, 13));
                sequenza[1] = myLib.general.SetBit(sequenza[1], 7, myLib.general.IsBitSet64(_ram.Centrale.Opzioni, 15));

                // Byte 2: Opzioni 18 and 20–23 → bits 2 and 4–7; bits 0 and 1 belong to the
                // telephone group and bit 3 is left as read.
                sequenza[2] = myLib.general.SetBit(sequenza[2], 2, myLib.general.IsBitSet64(_ram.Centrale.Opzioni, 18));
                sequenza[2] = myLib.general.SetBit(sequenza[2], 4, myLib.general.IsBitSet64(_ram.Centrale.Opzioni, 20));
                sequenza[2] = myLib.general.SetBit(sequenza[2], 5, myLib.general.IsBitSet64(_ram.Centrale.Opzioni, 21));
                sequenza[2] = myLib.general.SetBit(sequenza[2], 6, myLib.general.IsBitSet64(_ram.Centrale.Opzioni, 22));
                sequenza[2] = myLib.general.SetBit(sequenza[2], 7, myLib.general.IsBitSet64(_ram.Centrale.Opzioni, 23));

                // Byte 3: Opzioni 24–28 → bits 0–4, alongside the telephone flags in bits 5–7.
                sequenza[3] = myLib.general.SetBit(sequenza[3], 0, myLib.general.IsBitSet64(_ram.Centrale.Opzioni, 24));
                sequenza[3] = myLib.general.SetBit(sequenza[3], 1, myLib.general.IsBitSet64(_ram.Centrale.Opzioni, 25));
                sequenza[3] = myLib.general.SetBit(sequenza[3], 2, myLib.general.IsBitSet64(_ram.Centrale.Opzioni, 26));
                sequenza[3] = myLib.general.SetBit(sequenza[3], 3, myLib.general.IsBitSet64(_ram.Centrale.Opzioni, 27));
                sequenza[3] = myLib.general.SetBit(sequenza[3], 4, myLib.general.IsBitSet64(_ram.Centrale.Opzioni, 28));

                // Byte 4: Opzioni 32 and 33 → bits 0 and 1; bit 2 is the keypad flag and goes back
                // as read.
                sequenza[4] = myLib.general.SetBit(sequenza[4], 0, myLib.general.IsBitSet64(_ram.Centrale.Opzioni, 32));
                sequenza[4] = myLib.general.SetBit(sequenza[4], 1, myLib.general.IsBitSet64(_ram.Centrale.Opzioni, 33));

                // Done only after a successful read; otherwise risp1 keeps the read error and the
                // block is not written.
                risp1 = write_d_d(sequenza, 5, mappaRam.eep_options, 5, 255, 0, PortaSeriale, 0);
            }
            // baudrate Ibus
            baudrate[0] = _ram.Centrale.ibus_baudrate;

            // Ritardo AV
            ritardo_av[0] = _ram.Centrale.ritardo_rete_OFF;

            //data e ora
            d_time = _ram.Centrale.DataOra.Subtract(new DateTime(2000, 1, 1));
            // Seconds since 2000-01-01, low byte first, as in ScriviParametriCentrale10_20.
            dataora[3] = (byte)((Int64)(d_time.TotalSeconds) >> 24);
            dataora[2] = (byte)((Int64)(d_time.TotalSeconds) >> 16);
            dataora[1] = (byte)((Int64)(d_time.TotalSeconds) >> 8);
            dataora[0] = (byte)(Int64)(d_time.TotalSeconds);

            //data e ora eprog orario
            d_time = _ram.Centrale.DataOraEP.Subtract(new DateTime(2000, 1, 1));
            dataora_ep[3] = (byte)((Int64)(d_time.TotalSeconds) >> 24);
            dataora_ep[2] = (byte)((Int64)(d_time.TotalSeconds) >> 16);
            dataora_ep[1] = (byte)((Int64)(d_time.TotalSeconds) >> 8);
            dataora_ep[0] = (byte)(Int64)(d_time.TotalSeconds);

            // t_ev_periodico
            t_evperiod = BitConverter.GetBytes(_ram.Centrale.t_ev_periodico);

            // volume telefonico trombetta
            VolTel[0] = _ram.Centrale.VolumeTelefono;

            // Volume telefonico trombetta(Guadagno telefonico)
            VolTel_IN[0] = _ram.Centrale.VolumeINTelefono;

            // Programmazione supervisione win - radio
            t_superv_iv[0] = _ram.Centrale.t_superv_viaradio;

            // ritardo batteria bassa
            ritardo_bassa[0] = _ram.Centrale.ritardo_batt_bassa;

            // guasti qnon pronto impianto
            guasti_non_pronto = BitConverter.GetBytes(_ram.Centrale.guasti_non_pronto);

            // Only after a successful 5-byte write; sends the first 2 option bytes again, and
            // risp1 takes this result.
            if (risp1 == 0) risp1 = write_d_d(sequenza, 2, mappaRam.eep_options, 2, 255, 0, PortaSeriale, 0);
            risp3 = write_d_d(baudrate, 1, mappaRam.eep_bus_baudrate, 1, 255, 0, PortaSeriale, 0);
            risp4 = write_d_d(ritardo_av, 1, mappaRam.eep_delay_fault_ac, 1, 255, 0, PortaSeriale, 0);
            risp10 = write_d_d(t_evperiod, 2, mappaRam.eep_periodicita, 2, 255, 0, PortaSeriale, 0);
            risp5 = write_d_d(VolTel, 1, mappaRam.eep_voice_vol, 1, 255, 0, PortaSeriale, 0);
            // Completed before the last four writes, which still run and count toward the result.
            pb1.Value = 2;
            risp8 = write_d_d(VolTel_IN, 1, mappaRam.eep_guadagno_telefonico, 1, 255, 0, PortaSeriale, 0);
            risp9 = write_d_d(t_superv_iv, 1, mappaRam.eep_supervisione_wls, 1, 255, 0, PortaSeriale, 0);
            risp12 = write_d_d(ritardo_bassa, 1, mappaRam.eep_ritardo_batt_bassa, 1, 255, 0, PortaSeriale, 0);
            // guasti_non_pronto also comes from BitConverter.GetBytes, so on little-endian
            // hardware its low byte is sent first; 2 bytes are written.
            risp13 = write_d_d(guasti_non_pronto, 2, mappaRam.eep_guasti_non_pronto, 2, 255, 0, PortaSeriale, 0);

            pb1.Visible = false;

            // Each of the nine tested results must be 0; if any one fails, the method reports key
            // {0x0155} with risp1 and returns false.
            if (risp1 == 0 && risp3 == 0 && risp4 == 0 && risp10 == 0 && risp5 == 0 && risp8 == 0 && risp9 == 0 && risp12 == 0 && risp13 == 0)
            {
                return true;
            }
            else
            {
                MessaggioErrore("{0x0155}", risp1, 1);
                return false;
            }
        }
    }
}
