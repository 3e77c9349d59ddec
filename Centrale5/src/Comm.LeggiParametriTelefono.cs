/*
 * Reads telephone, keypad, reader, keypad-message and general panel parameters over the serial
 * port through read_d_d, and copies them into the shared _ram.Centrale model, one group per public
 * method. Each reader checks the port and moves pb1 through 0, 1 and 2. It then issues its reads
 * and fills the model only when every status it checks is 0; otherwise it calls MessaggioErrore
 * with a group-specific key, hides the bar and returns false. Option bytes land in the 64-bit
 * Opzioni word at position 8 × byte index + bit, and each group assigns a different set of
 * positions, so the readers do not assign one another's bits. LeggiParametriTelefono and
 * LeggiParametriTastiere pick a firmware-specific variant from the first three characters of
 * _cliente.Firmware.
 */
using System;
using System.Windows.Forms;

namespace Centrale5
{
    partial class Comm
    {
        /// <summary>
        /// Variant for firmware 5.1. It reads six option bytes plus the ring-sensitivity and
        /// line-loss-delay bytes, and it is the only telephone variant that maps bits from option
        /// byte 5, into Opzioni 40, 42 and 43.
        /// </summary>
        public bool LeggiParametriTelefono51(ref general.Tag_RAM_Globale _ram, ref ToolStripProgressBar pb1)
        {
            byte esito = 0xFF;
            byte esito1 = 0xFF;
            byte esito2 = 0xFF;
            byte[] _optVal = new byte[6];
            byte[] _OptSensLine = new byte[1];
            byte[] _OptDiffLyneMissing = new byte[1];
            // With no open port the method returns false at once, before the progress bar is shown
            // and without any error message.
            if (PortaSeriale == PORTA_SERIALE_NULLA) return false;
            // The bar reads 0 before the reads, 1 after them and 2 once the model is filled, and
            // it is hidden again on both the success and the failure exit.
            pb1.Visible = true;
            pb1.Minimum = 0;
            pb1.Maximum = 2;
            pb1.Value = 0;
            // Reads six bytes starting at eep_options into _optVal; the caller treats a return of
            // 0 as success.
            esito = this.read_d_d(ref _optVal, 6, this.mappaRam.eep_options, 6, 0xFF, 0, PortaSeriale, 0);
            esito1 = this.read_d_d(ref _OptSensLine, 1, this.mappaRam.eep_sensib_squillo, 1, 0xFF, 0, PortaSeriale, 0);
            esito2 = this.read_d_d(ref _OptDiffLyneMissing, 1, this.mappaRam.eep_ritardo_mancanza_linea, 1, 0xFF, 0, PortaSeriale, 0);
            pb1.Value = 1;
            // Nothing in the model is written unless the option, ring sensitivity and line-loss
            // delay reads all succeed, so a failed read leaves Opzioni unchanged.
            if (esito == 0 && esito1 == 0 && esito2 == 0)
            {
                // Opzioni bit = 8 × byte index + bit within the byte. Byte 0 bits 0 to 6 go to
                // positions 0 to 6, and byte 1 bit 6 goes to 8 + 6 = 14, and so on.
                _ram.Centrale.Opzioni = myLib.general.SetBit64(_ram.Centrale.Opzioni, 0, myLib.general.IsBitSet(_optVal[0], 0));
                _ram.Centrale.Opzioni = myLib.general.SetBit64(_ram.Centrale.Opzioni, 1, myLib.general.IsBitSet(_optVal[0], 1));
                _ram.Centrale.Opzioni = myLib.general.SetBit64(_ram.Centrale.Opzioni, 2, myLib.general.IsBitSet(_optVal[0], 2));
                _ram.Centrale.Opzioni = myLib.general.SetBit64(_ram.Centrale.Opzioni, 3, myLib.general.IsBitSet(_optVal[0], 3));
                _ram.Centrale.Opzioni = myLib.general.SetBit64(_ram.Centrale.Opzioni, 4, myLib.general.IsBitSet(_optVal[0], 4));
                _ram.Centrale.Opzioni = myLib.general.SetBit64(_ram.Centrale.Opzioni, 5, myLib.general.IsBitSet(_optVal[0], 5));
                _ram.Centrale.Opzioni = myLib.general.SetBit64(_ram.Centrale.Opzioni, 6, myLib.general.IsBitSet(_optVal[0], 6));
                _ram.Centrale.Opzioni = myLib.general.SetBit64(_ram.Centrale.Opzioni, 8, myLib.general.IsBitSet(_optVal[1], 0));
                _ram.Centrale.Opzioni = myLib.general.SetBit64(_ram.Centrale.Opzioni, 9, myLib.general.IsBitSet(_optVal[1], 1));
                _ram.Centrale.Opzioni = myLib.general.SetBit64(_ram.Centrale.Opzioni, 14, myLib.general.IsBitSet(_optVal[1], 6));
                _ram.Centrale.Opzioni = myLib.general.SetBit64(_ram.Centrale.Opzioni, 16, myLib.general.IsBitSet(_optVal[2], 0));
                _ram.Centrale.Opzioni = myLib.general.SetBit64(_ram.Centrale.Opzioni, 17, myLib.general.IsBitSet(_optVal[2], 1));
                //Opzioni 3
                _ram.Centrale.Opzioni = myLib.general.SetBit64(_ram.Centrale.Opzioni, 29, myLib.general.IsBitSet(_optVal[3], 5));
                // Byte 3 bits 5 to 7 go to Opzioni 29 to 31 (24 + 5 up to 24 + 7).
                _ram.Centrale.Opzioni = myLib.general.SetBit64(_ram.Centrale.Opzioni, 30, myLib.general.IsBitSet(_optVal[3], 6));
                _ram.Centrale.Opzioni = myLib.general.SetBit64(_ram.Centrale.Opzioni, 31, myLib.general.IsBitSet(_optVal[3], 7));
                // Byte 5 bit 0 goes to 8 × 5 + 0 = 40, and bits 2 and 3 go to 42 and 43.
                _ram.Centrale.Opzioni = myLib.general.SetBit64(_ram.Centrale.Opzioni, 40, myLib.general.IsBitSet(_optVal[5], 0));
                _ram.Centrale.Opzioni = myLib.general.SetBit64(_ram.Centrale.Opzioni, 42, myLib.general.IsBitSet(_optVal[5], 2));
                _ram.Centrale.Opzioni = myLib.general.SetBit64(_ram.Centrale.Opzioni, 43, myLib.general.IsBitSet(_optVal[5], 3));
                // Ring sensitivity and line-loss delay are stored as the raw byte values read,
                // without scaling.
                _ram.Centrale.SensSquilli = _OptSensLine[0];
                _ram.Centrale.ritardo_tel_OFF = _OptDiffLyneMissing[0];
                pb1.Value = 2;
                pb1.Visible = false;
                return true;
            }
            else
            {
                // The 4.0/5.0 variant shares this message key, while the 3.0 and 1.0 to 2.1
                // variants use their own keys.
                MessaggioErrore("{0x0136}", esito, 0);
                pb1.Visible = false;
                return false;
            }
        }

        /// <summary>
        /// Shared by firmware 4.0 and 5.0. It makes the same reads as the 5.1 variant but fetches
        /// only four option bytes, so Opzioni 40, 42 and 43 are not assigned here.
        /// </summary>
        public bool LeggiParametriTelefono40(ref general.Tag_RAM_Globale _ram, ref ToolStripProgressBar pb1)
        {
            byte esito = 0xFF;
            byte esito1 = 0xFF;
            byte esito2 = 0xFF;
            byte[] _optVal = new byte[4];
            byte[] _OptSensLine = new byte[1];
            byte[] _OptDiffLyneMissing = new byte[1];
            if (PortaSeriale == PORTA_SERIALE_NULLA) return false;
            pb1.Visible = true;
            pb1.Minimum = 0;
            pb1.Maximum = 2;
            pb1.Value = 0;
            // Four bytes cover option bytes 0 to 3, the highest index mapped below.
            esito = this.read_d_d(ref _optVal, 4, this.mappaRam.eep_options, 4, 0xFF, 0, PortaSeriale, 0);
            esito1 = this.read_d_d(ref _OptSensLine, 1, this.mappaRam.eep_sensib_squillo, 1, 0xFF, 0, PortaSeriale, 0);
            esito2 = this.read_d_d(ref _OptDiffLyneMissing, 1, this.mappaRam.eep_ritardo_mancanza_linea, 1, 0xFF, 0, PortaSeriale, 0);
            pb1.Value = 1;
            if (esito == 0 && esito1 == 0 && esito2 == 0)
            {
                _ram.Centrale.Opzioni = myLib.general.SetBit64(_ram.Centrale.Opzioni, 0, myLib.general.IsBitSet(_optVal[0], 0));
                _ram.Centrale.Opzioni = myLib.general.SetBit64(_ram.Centrale.Opzioni, 1, myLib.general.IsBitSet(_optVal[0], 1));
                _ram.Centrale.Opzioni = myLib.general.SetBit64(_ram.Centrale.Opzioni, 2, myLib.general.IsBitSet(_optVal[0], 2));
                _ram.Centrale.Opzioni = myLib.general.SetBit64(_ram.Centrale.Opzioni, 3, myLib.general.IsBitSet(_optVal[0], 3));
                _ram.Centrale.Opzioni = myLib.general.SetBit64(_ram.Centrale.Opzioni, 4, myLib.general.IsBitSet(_optVal[0], 4));
                _ram.Centrale.Opzioni = myLib.general.SetBit64(_ram.Centrale.Opzioni, 5, myLib.general.IsBitSet(_optVal[0], 5));
                _ram.Centrale.Opzioni = myLib.general.SetBit64(_ram.Centrale.Opzioni, 6, myLib.general.IsBitSet(_optVal[0], 6));
                _ram.Centrale.Opzioni = myLib.general.SetBit64(_ram.Centrale.Opzioni, 8, myLib.general.IsBitSet(_optVal[1], 0));
                _ram.Centrale.Opzioni = myLib.general.SetBit64(_ram.Centrale.Opzioni, 9, myLib.general.IsBitSet(_optVal[1], 1));
                _ram.Centrale.Opzioni = myLib.general.SetBit64(_ram.Centrale.Opzioni, 14, myLib.general.IsBitSet(_optVal[1], 6));
                _ram.Centrale.Opzioni = myLib.general.SetBit64(_ram.Centrale.Opzioni, 16, myLib.general.IsBitSet(_optVal[2], 0));
                _ram.Centrale.Opzioni = myLib.general.SetBit64(_ram.Centrale.Opzioni, 17, myLib.general.IsBitSet(_optVal[2], 1));
                //Opzioni 3
                _ram.Centrale.Opzioni = myLib.general.SetBit64(_ram.Centrale.Opzioni, 29, myLib.general.IsBitSet(_optVal[3], 5));
                // Byte 3 bits 6 and 7 give 24 + 6 = 30 and 24 + 7 = 31.
                _ram.Centrale.Opzioni = myLib.general.SetBit64(_ram.Centrale.Opzioni, 30, myLib.general.IsBitSet(_optVal[3], 6));
                _ram.Centrale.Opzioni = myLib.general.SetBit64(_ram.Centrale.Opzioni, 31, myLib.general.IsBitSet(_optVal[3], 7));
                _ram.Centrale.SensSquilli = _OptSensLine[0];
                _ram.Centrale.ritardo_tel_OFF = _OptDiffLyneMissing[0];
                pb1.Value = 2;
                pb1.Visible = false;
                return true;
            }
            else
            {
                // This key matches the 5.1 variant's failure key.
                MessaggioErrore("{0x0136}", esito, 0);
                pb1.Visible = false;
                return false;
            }
        }

        /// <summary>
        /// Variant for firmware 3.0. It makes the same three reads as the 4.0 variant, but from
        /// option byte 3 it copies only bit 5, and it reports failure with its own message key.
        /// </summary>
        public bool LeggiParametriTelefono30(ref general.Tag_RAM_Globale _ram, ref ToolStripProgressBar pb1)
        {
            byte esito = 0xFF;
            byte esito1 = 0xFF;
            byte esito2 = 0xFF;
            byte[] _optVal = new byte[4];
            byte[] _OptSensLine = new byte[1];
            byte[] _OptDiffLyneMissing = new byte[1];
            if (PortaSeriale == PORTA_SERIALE_NULLA) return false;
            pb1.Visible = true;
            pb1.Minimum = 0;
            pb1.Maximum = 2;
            pb1.Value = 0;
            esito = this.read_d_d(ref _optVal, 4, this.mappaRam.eep_options, 4, 0xFF, 0, PortaSeriale, 0);
            esito1 = this.read_d_d(ref _OptSensLine, 1, this.mappaRam.eep_sensib_squillo, 1, 0xFF, 0, PortaSeriale, 0);
            esito2 = this.read_d_d(ref _OptDiffLyneMissing, 1, this.mappaRam.eep_ritardo_mancanza_linea, 1, 0xFF, 0, PortaSeriale, 0);
            pb1.Value = 1;
            if (esito == 0 && esito1 == 0 && esito2 == 0)
            {
                _ram.Centrale.Opzioni = myLib.general.SetBit64(_ram.Centrale.Opzioni, 0, myLib.general.IsBitSet(_optVal[0], 0));
                _ram.Centrale.Opzioni = myLib.general.SetBit64(_ram.Centrale.Opzioni, 1, myLib.general.IsBitSet(_optVal[0], 1));
                _ram.Centrale.Opzioni = myLib.general.SetBit64(_ram.Centrale.Opzioni, 2, myLib.general.IsBitSet(_optVal[0], 2));
                _ram.Centrale.Opzioni = myLib.general.SetBit64(_ram.Centrale.Opzioni, 3, myLib.general.IsBitSet(_optVal[0], 3));
                _ram.Centrale.Opzioni = myLib.general.SetBit64(_ram.Centrale.Opzioni, 4, myLib.general.IsBitSet(_optVal[0], 4));
                _ram.Centrale.Opzioni = myLib.general.SetBit64(_ram.Centrale.Opzioni, 5, myLib.general.IsBitSet(_optVal[0], 5));
                _ram.Centrale.Opzioni = myLib.general.SetBit64(_ram.Centrale.Opzioni, 6, myLib.general.IsBitSet(_optVal[0], 6));
                _ram.Centrale.Opzioni = myLib.general.SetBit64(_ram.Centrale.Opzioni, 8, myLib.general.IsBitSet(_optVal[1], 0));
                _ram.Centrale.Opzioni = myLib.general.SetBit64(_ram.Centrale.Opzioni, 9, myLib.general.IsBitSet(_optVal[1], 1));
                _ram.Centrale.Opzioni = myLib.general.SetBit64(_ram.Centrale.Opzioni, 14, myLib.general.IsBitSet(_optVal[1], 6));
                _ram.Centrale.Opzioni = myLib.general.SetBit64(_ram.Centrale.Opzioni, 16, myLib.general.IsBitSet(_optVal[2], 0));
                _ram.Centrale.Opzioni = myLib.general.SetBit64(_ram.Centrale.Opzioni, 17, myLib.general.IsBitSet(_optVal[2], 1));
                // 8 × 3 + 5 = 29; positions 30 and 31 are not assigned for this firmware.
                _ram.Centrale.Opzioni = myLib.general.SetBit64(_ram.Centrale.Opzioni, 29, myLib.general.IsBitSet(_optVal[3], 5));
                _ram.Centrale.SensSquilli = _OptSensLine[0];
                _ram.Centrale.ritardo_tel_OFF = _OptDiffLyneMissing[0];
                pb1.Value = 2;
                pb1.Visible = false;
                return true;
            }
            else
            {
                // This key is distinct from the 4.0 and 5.1 variants' key.
                MessaggioErrore("{0x0137}", esito, 0);
                pb1.Visible = false;
                return false;
            }
        }

        /// <summary>
        /// Variant for firmware 1.0 to 2.1. It reads three option bytes and one ring-sensitivity
        /// byte, with no line-loss-delay read, so ritardo_tel_OFF is not assigned here.
        /// </summary>
        public bool LeggiParametriTelefono10_20(ref general.Tag_RAM_Globale _ram, ref ToolStripProgressBar pb1)
        {
            byte esito = 0xFF;
            // esito1 keeps 0xFF unless the firmware switch below performs a read, so any other
            // prefix makes the success check fail.
            byte esito1 = 0xFF;
            byte[] _optVal = new byte[3];
            byte[] _OptSensLine = new byte[1];
            if (PortaSeriale == PORTA_SERIALE_NULLA) return false;
            pb1.Visible = true;
            pb1.Minimum = 0;
            pb1.Maximum = 2;
            pb1.Value = 0;
            esito = this.read_d_d(ref _optVal, 3, this.mappaRam.eep_options, 3, 0xFF, 0, PortaSeriale, 0);
            // This switch reads _ram.firmware, while the dispatcher that calls this method
            // switches on _cliente.Firmware. Substring(0, 3) throws if the string is shorter than
            // three characters.
            switch (_ram.firmware.Substring(0, 3))
            {
                case "1.0":
                    // On 1.0 the sensitivity byte comes from eep_advanced_par; on 2.0 and 2.1 it
                    // comes from eep_sensib_squillo.
                    esito1 = this.read_d_d(ref _OptSensLine, 1, this.mappaRam.eep_advanced_par, 1, 0xFF, 0, PortaSeriale, 0);
                    break;
                case "2.0":
                case "2.1":
                    esito1 = this.read_d_d(ref _OptSensLine, 1, this.mappaRam.eep_sensib_squillo, 1, 0xFF, 0, PortaSeriale, 0);
                    break;
                default:
                    break;
            }
            pb1.Value = 1;
            // Only two statuses exist in this variant, matching its two reads.
            if (esito == 0 && esito1 == 0)
            {
                _ram.Centrale.Opzioni = myLib.general.SetBit64(_ram.Centrale.Opzioni, 0, myLib.general.IsBitSet(_optVal[0], 0));
                _ram.Centrale.Opzioni = myLib.general.SetBit64(_ram.Centrale.Opzioni, 1, myLib.general.IsBitSet(_optVal[0], 1));
                _ram.Centrale.Opzioni = myLib.general.SetBit64(_ram.Centrale.Opzioni, 2, myLib.general.IsBitSet(_optVal[0], 2));
                _ram.Centrale.Opzioni = myLib.general.SetBit64(_ram.Centrale.Opzioni, 3, myLib.general.IsBitSet(_optVal[0], 3));
                _ram.Centrale.Opzioni = myLib.general.SetBit64(_ram.Centrale.Opzioni, 4, myLib.general.IsBitSet(_optVal[0], 4));
                _ram.Centrale.Opzioni = myLib.general.SetBit64(_ram.Centrale.Opzioni, 5, myLib.general.IsBitSet(_optVal[0], 5));
                _ram.Centrale.Opzioni = myLib.general.SetBit64(_ram.Centrale.Opzioni, 6, myLib.general.IsBitSet(_optVal[0], 6));
                _ram.Centrale.Opzioni = myLib.general.SetBit64(_ram.Centrale.Opzioni, 8, myLib.general.IsBitSet(_optVal[1], 0));
                _ram.Centrale.Opzioni = myLib.general.SetBit64(_ram.Centrale.Opzioni, 9, myLib.general.IsBitSet(_optVal[1], 1));
                _ram.Centrale.Opzioni = myLib.general.SetBit64(_ram.Centrale.Opzioni, 14, myLib.general.IsBitSet(_optVal[1], 6));
                // Byte 2 bits 0 and 1 go to Opzioni 16 and 17, the highest positions this variant
                // assigns.
                _ram.Centrale.Opzioni = myLib.general.SetBit64(_ram.Centrale.Opzioni, 16, myLib.general.IsBitSet(_optVal[2], 0));
                _ram.Centrale.Opzioni = myLib.general.SetBit64(_ram.Centrale.Opzioni, 17, myLib.general.IsBitSet(_optVal[2], 1));
                // Stored as the raw byte, whichever address it was read from.
                _ram.Centrale.SensSquilli = _OptSensLine[0];
                pb1.Value = 2;
                pb1.Visible = false;
                return true;
            }
            else
            {
                // Failure key for the 1.0 to 2.1 telephone group.
                MessaggioErrore("{0x0135}", esito, 0);
                pb1.Visible = false;
                return false;
            }
        }

        /// <summary>
        /// Dispatches on the first three characters of _cliente.Firmware. For example, "5.0.3"
        /// gives "5.0" and so the four-byte 4.0 variant, while 6.0 and any unrecognized prefix go
        /// to LeggiParametriTelefono60.
        /// </summary>
        public bool LeggiParametriTelefono(ref general.Tag_RAM_Globale _ram, ref ToolStripProgressBar pb1)
        {
            bool esito = false;
            // A firmware string shorter than three characters makes Substring throw before any
            // read is made.
            switch (this._cliente.Firmware.Substring(0, 3))
            {
                case "1.0":
                case "2.0":
                case "2.1":
                    esito = this.LeggiParametriTelefono10_20(ref _ram, ref pb1);
                    break;
                case "3.0":
                    esito = this.LeggiParametriTelefono30(ref _ram, ref pb1);
                    break;
                case "4.0":
                case "5.0":
                    esito = this.LeggiParametriTelefono40(ref _ram, ref pb1);
                    break;
                case "5.1":
                    esito = this.LeggiParametriTelefono51(ref _ram, ref pb1);
                    break;
                case "6.0":
                    esito = this.LeggiParametriTelefono60(ref _ram, ref pb1);
                    break;
                // Unlisted prefixes are handled the same way as 6.0.
                default:
                    esito = this.LeggiParametriTelefono60(ref _ram, ref pb1);
                    break;
            }
            // Returns the chosen variant's result unchanged.
            return esito;
        }

        /// <summary>
        /// Keypad options for firmware 1.0 to 4.0. It reads three option bytes and copies byte 1
        /// bits 3 and 4 into Opzioni 11 and 12 (8 + 3 and 8 + 4).
        /// </summary>
        public bool LeggiParametriTastiere10_40(ref general.Tag_RAM_Globale _ram, ref ToolStripProgressBar pb1)
        {
            byte esito = 0xFF;
            byte[] _optVal = new byte[3];
            if (PortaSeriale == PORTA_SERIALE_NULLA) return false;
            pb1.Visible = true;
            pb1.Minimum = 0;
            pb1.Maximum = 2;
            pb1.Value = 0;
            esito = this.read_d_d(ref _optVal, 3, this.mappaRam.eep_options, 3, 0xFF, 0, PortaSeriale, 0);
            pb1.Value = 1;
            // On success the bar is set to 2 here and hidden after the if; on failure it is hidden
            // inside the else before returning false.
            if (esito == 0)
            {
                _ram.Centrale.Opzioni = myLib.general.SetBit64(_ram.Centrale.Opzioni, 11, myLib.general.IsBitSet(_optVal[1], 3));
                _ram.Centrale.Opzioni = myLib.general.SetBit64(_ram.Centrale.Opzioni, 12, myLib.general.IsBitSet(_optVal[1], 4));
                pb1.Value = 2;
            }
            else
            {
                // Both keypad variants share this failure key.
                MessaggioErrore("{0x0138}", esito, 0);
                pb1.Visible = false;
                return false;
            }
            pb1.Visible = false;
            return true;
        }

        /// <summary>
        /// Keypad options for firmware 5.0 and later. It reads five bytes so that byte 4 is
        /// available, and it adds byte 4 bit 2 as Opzioni 34 (8 × 4 + 2).
        /// </summary>
        public bool LeggiParametriTastiere50(ref general.Tag_RAM_Globale _ram, ref ToolStripProgressBar pb1)
        {
            byte esito = 0xFF;
            byte[] _optVal = new byte[5];
            if (PortaSeriale == PORTA_SERIALE_NULLA) return false;
            pb1.Visible = true;
            pb1.Minimum = 0;
            pb1.Maximum = 2;
            pb1.Value = 0;
            // Five bytes are needed because index 4 is the highest one used below.
            esito = this.read_d_d(ref _optVal, 5, this.mappaRam.eep_options, 5, 0xFF, 0, PortaSeriale, 0);
            pb1.Value = 1;
            if (esito == 0)
            {
                _ram.Centrale.Opzioni = myLib.general.SetBit64(_ram.Centrale.Opzioni, 11, myLib.general.IsBitSet(_optVal[1], 3));
                _ram.Centrale.Opzioni = myLib.general.SetBit64(_ram.Centrale.Opzioni, 12, myLib.general.IsBitSet(_optVal[1], 4));
                // 8 × 4 + 2 = 34.
                _ram.Centrale.Opzioni = myLib.general.SetBit64(_ram.Centrale.Opzioni, 34, myLib.general.IsBitSet(_optVal[4], 2));
                pb1.Value = 2;
            }
            else
            {
                MessaggioErrore("{0x0138}", esito, 0);
                pb1.Visible = false;
                return false;
            }
            pb1.Visible = false;
            return true;
        }

        /// <summary>
        /// Routes 1.0 to 4.0 to the three-byte variant, and 5.0, 5.1, 6.0 and any other prefix to
        /// the five-byte variant.
        /// </summary>
        public bool LeggiParametriTastiere(ref general.Tag_RAM_Globale _ram, ref ToolStripProgressBar pb1)
        {
            bool esito = false;
            switch (this._cliente.Firmware.Substring(0, 3))
            {
                case "1.0":
                case "2.0":
                case "2.1":
                case "3.0":
                case "4.0":
                    esito = this.LeggiParametriTastiere10_40(ref _ram, ref pb1);
                    break;
                case "5.0":
                case "5.1":
                case "6.0":
                    esito = this.LeggiParametriTastiere50(ref _ram, ref pb1);
                    break;
                // Unrecognized prefixes get the five-byte variant, same as 6.0.
                default:
                    esito = this.LeggiParametriTastiere50(ref _ram, ref pb1);
                    break;
            }
            return esito;
        }
    

        /// <summary>
        /// Reader option, with no firmware variants. It reads three option bytes and copies only
        /// byte 1 bit 2 into Opzioni 10 (8 + 2).
        /// </summary>
        public bool LeggiParametriLettori(ref general.Tag_RAM_Globale _ram, ref ToolStripProgressBar pb1)
        {
            byte esito = 0xFF;
            byte[] _optVal = new byte[3];
            if (PortaSeriale == PORTA_SERIALE_NULLA) return false;
            pb1.Visible = true;
            pb1.Minimum = 0;
            pb1.Maximum = 2;
            pb1.Value = 0;
            esito = this.read_d_d(ref _optVal, 3, this.mappaRam.eep_options, 3, 0xFF, 0, PortaSeriale, 0);
            pb1.Value = 1;
            if (esito == 0)
            {
                _ram.Centrale.Opzioni = myLib.general.SetBit64(_ram.Centrale.Opzioni, 10, myLib.general.IsBitSet(_optVal[1], 2));
                pb1.Value = 2;
            }
            else
            {
                // Failure key for the reader group.
                MessaggioErrore("{0x0139}", esito, 0);
                pb1.Visible = false;
                return false;
            }
            pb1.Visible = false;
            return true;
        }

        /// <summary>
        /// Reads the single byte at eep_time_mess_on_kbd and stores it raw in t_mess_locale; there
        /// are no firmware variants.
        /// </summary>
        public bool LeggiMessTast(ref general.Tag_RAM_Globale _ram, ref ToolStripProgressBar pb1)
        {
            byte esito = 0xFF;
            byte[] _optTimeMess = new byte[1];
            if (PortaSeriale == PORTA_SERIALE_NULLA) return false;
            pb1.Visible = true;
            pb1.Minimum = 0;
            pb1.Maximum = 2;
            pb1.Value = 0;
            esito = this.read_d_d(ref _optTimeMess, 1, this.mappaRam.eep_time_mess_on_kbd, 1, 0xFF, 0, PortaSeriale, 0);
            pb1.Value = 1;
            if (esito == 0)
            {
                _ram.Centrale.t_mess_locale = _optTimeMess[0];
                pb1.Value = 2;
            }
            else
            {
                // Failure key for the keypad-message group.
                MessaggioErrore("{0x0140}", esito, 0);
                pb1.Visible = false;
                return false;
            }
            pb1.Visible = false;
            return true;
        }

        /// <summary>
        /// General panel parameters for firmware 1.0 to 2.1: option bits, bus baud rate,
        /// mains-fault delay, the current and periodic-event clocks, the event period and the voice
        /// volume. On 2.0 and 2.1 only, a second phase follows that reads telephone gain and
        /// wireless supervision one field at a time.
        /// </summary>
        public bool LeggiParametriCentrale10_20(ref general.Tag_RAM_Globale _ram, ref ToolStripProgressBar pb1)
        {
            // Reused as a 32-bit seconds count for both clock values.
            uint _optVal = 0;
            byte esito1 = 0xFF;
            byte esito2 = 0xFF;
            byte esito3 = 0xFF;
            byte esito4 = 0xFF;
            byte esito5 = 0xFF;
            byte esito6 = 0xFF;
            byte esito7 = 0xFF;
            byte esito8 = 0xFF;
            byte esito9 = 0xFF;
            byte esito10 = 0xFF;
            byte[] _optGenVal = new byte[3];
            byte[] _optVal_BDR = new byte[1];
            byte[] _optDFAC = new byte[1];
            byte[] _optNewDate = new byte[4];
            byte[] _optNewDateEp = new byte[4];
            byte[] _optPeriod = new byte[2];
            byte[] _optVol = new byte[1];
            byte[] _optGain = new byte[1];
            byte[] esitoSuperviVie = new byte[1];
            byte[] _optVolTexts = new byte[1];
            if (PortaSeriale == PORTA_SERIALE_NULLA) return false;
            pb1.Visible = true;
            pb1.Minimum = 0;
            pb1.Maximum = 2;
            pb1.Value = 0;
            // The first phase makes seven reads, and all their statuses must be 0 before the model
            // is touched.
            esito1 = this.read_d_d(ref _optGenVal, 3, this.mappaRam.eep_options, 3, 0xFF, 0, PortaSeriale, 0);
            esito2 = this.read_d_d(ref _optVal_BDR, 1, this.mappaRam.eep_bus_baudrate, 1, 0xFF, 0, PortaSeriale, 0);
            esito3 = this.read_d_d(ref _optDFAC, 1, this.mappaRam.eep_delay_fault_ac, 1, 0xFF, 0, PortaSeriale, 0);
            esito4 = this.read_d_d(ref _optNewDate, 4, this.mappaRam.time_cnt, 4, 0x00, 0, PortaSeriale, 0);
            esito5 = this.read_d_d(ref _optNewDateEp, 4, this.mappaRam.eep_evt_periodico, 4, 0xFF, 0, PortaSeriale, 0);
            esito6 = this.read_d_d(ref _optPeriod, 2, this.mappaRam.eep_periodicita, 2, 0xFF, 0, PortaSeriale, 0);
            esito8 = this.read_d_d(ref _optVolTexts, 1, this.mappaRam.eep_voice_vol, 1, 0xFF, 0, PortaSeriale, 0);
            pb1.Value = 1;
            // The non-short-circuit & gives the same result as && here, because every read has
            // already run.
            if (esito1 == 0 & esito2 == 0 & esito3 == 0 & esito4 == 0 & esito5 == 0 & esito6 == 0 & esito8 == 0)
            {
                // Byte 0 bit 7 goes to 7; byte 1 bits 5 and 7 go to 13 and 15.
                _ram.Centrale.Opzioni = myLib.general.SetBit64(_ram.Centrale.Opzioni, 7, myLib.general.IsBitSet(_optGenVal[0], 7));
                _ram.Centrale.Opzioni = myLib.general.SetBit64(_ram.Centrale.Opzioni, 13, myLib.general.IsBitSet(_optGenVal[1], 5));
                _ram.Centrale.Opzioni = myLib.general.SetBit64(_ram.Centrale.Opzioni, 15, myLib.general.IsBitSet(_optGenVal[1], 7));
                // Position 18 (byte 2 bit 2) is assigned only on 2.0 and 2.1, and positions 20 to
                // 22 (byte 2 bits 4 to 6) only on 2.1. On 1.0 these positions are not assigned by
                // this method.
                if (this._cliente.Firmware.Substring(0, 3) == "2.0" || this._cliente.Firmware.Substring(0, 3) == "2.1")
                    _ram.Centrale.Opzioni = myLib.general.SetBit64(_ram.Centrale.Opzioni, 18, myLib.general.IsBitSet(_optGenVal[2], 2));
                if (this._cliente.Firmware.Substring(0, 3) == "2.1")
                {
                    _ram.Centrale.Opzioni = myLib.general.SetBit64(_ram.Centrale.Opzioni, 20, myLib.general.IsBitSet(_optGenVal[2], 4));
                    _ram.Centrale.Opzioni = myLib.general.SetBit64(_ram.Centrale.Opzioni, 21, myLib.general.IsBitSet(_optGenVal[2], 5));
                    _ram.Centrale.Opzioni = myLib.general.SetBit64(_ram.Centrale.Opzioni, 22, myLib.general.IsBitSet(_optGenVal[2], 6));
                }
                // Baud rate and mains-fault delay are stored as raw bytes.
                _ram.Centrale.ibus_baudrate = _optVal_BDR[0];
                _ram.Centrale.ritardo_rete_OFF = _optDFAC[0];
                // The four clock bytes are little-endian seconds, so {0x80, 0x51, 0x01, 0x00}
                // gives 0x00015180 = 86400.
                _optVal = ((uint)_optNewDate[3] << 24) | ((uint)_optNewDate[2] << 16) | ((uint)_optNewDate[1] << 8) | (uint)_optNewDate[0];
                _ram.Centrale.DataOra = Microsoft.VisualBasic.DateAndTime.DateSerial(2000, 1, 1);
                // The seconds are added to 2000-01-01 00:00, so 86400 gives 2000-01-02 00:00.
                _ram.Centrale.DataOra = _ram.Centrale.DataOra.AddSeconds(_optVal);
                // The periodic-event time uses the same byte order and the same epoch.
                _optVal = ((uint)_optNewDateEp[3] << 24) | ((uint)_optNewDateEp[2] << 16) | ((uint)_optNewDateEp[1] << 8) | (uint)_optNewDateEp[0];
                _ram.Centrale.DataOraEP = Microsoft.VisualBasic.DateAndTime.DateSerial(2000, 1, 1);
                _ram.Centrale.DataOraEP = _ram.Centrale.DataOraEP.AddSeconds(_optVal);
                // BitConverter follows the host's byte order; on a little-endian host {0x3C, 0x00}
                // gives 60.
                _ram.Centrale.t_ev_periodico = BitConverter.ToUInt16(_optPeriod, 0);
                // The byte read from eep_voice_vol is stored in VolumeTelefono.
                _ram.Centrale.VolumeTelefono = _optVolTexts[0];
                pb1.Value = 2;
            }
            else
            {
                // Failure key for the general-parameter group.
                MessaggioErrore("{0x0141}", esito1, 0);
                pb1.Visible = false;
                return false;
            }

            // Runs only after the first phase succeeded. Each read here is checked on its own, and
            // a failure just leaves that field unchanged, with no message, while the method still
            // returns true.
            switch (this._cliente.Firmware.Substring(0, 3))
            {
                case "1.0":
                    break;
                case "2.0":
                case "2.1":
                    // Telephone gain is read only on 2.0 and 2.1 and stored raw in
                    // VolumeINTelefono.
                    esito9 = this.read_d_d(ref _optGain, 1, this.mappaRam.eep_guadagno_telefonico, 1, 0xFF, 0, PortaSeriale, 0);
                    if (esito9 == 0)
                    {
                        _ram.Centrale.VolumeINTelefono = _optGain[0];
                    }

                    // The wireless supervision byte is stored raw in t_superv_viaradio when its
                    // read succeeds.
                    esito10 = this.read_d_d(ref esitoSuperviVie, 1, this.mappaRam.eep_supervisione_wls, 1, 0xFF, 0, PortaSeriale, 0);
                    if (esito10 == 0)
                    {
                        _ram.Centrale.t_superv_viaradio = esitoSuperviVie[0];
                    }

                    break;
                default:
                    break;
            }
            // Reached only on success; the failure path has already hidden the bar and returned.
            pb1.Visible = false;
            return true;
        }
    }
}
