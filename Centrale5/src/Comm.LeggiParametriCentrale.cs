/*
 * Reads the control panel's parameters over the serial link and unpacks the raw bytes into the
 * Centrale fields of the caller's global RAM image. Each method returns at once when no serial
 * port is set. Otherwise it makes one read_d_d call per memory area named in mappaRam, each into a
 * fixed-size byte buffer, and moves a three-step progress bar. Only when every read returns 0 does
 * it decode the buffers: option bits go into the 64-bit Opzioni word, little-endian counters
 * become dates counted from 1 January 2000, and byte arrays become numbers and strings. If any
 * read fails, nothing in _ram is written, an error message is shown and false is returned.
 */
using System;
using System.Text;
using myLib;

namespace Centrale5
{
    partial class Comm
    {
        /// <summary>
        /// Returns true only when all the reads succeed and _ram.Centrale has been filled, and
        /// false when no port is set or any read fails. Both _ram and pb1 are passed by ref, so the
        /// decoded values are written into the caller's own variable.
        /// </summary>
        public bool LeggiParametriCentrale30(ref general.Tag_RAM_Globale _ram, ref System.Windows.Forms.ToolStripProgressBar pb1)
        {
            // Holds the 32-bit second counts built from TM_C and then EEVPER before each is turned
            // into a date, so it is reused and overwritten between the two.
            UInt32 ui;
            // Each result starts at 255 and is replaced by its read_d_d call. The success test
            // below accepts only 0.
            Byte EE_OPZIONI_result = 255;
            Byte EBUSBR_result = 255;
            Byte EPARDL_result = 255;
            Byte TM_C_result = 255;
            Byte EEVPER_result = 255;
            Byte EPPERL_result = 255;
            Byte EG_VOL_result = 255;
            Byte EG_GVTEL_result = 255;
            Byte EWLSSUP_result = 255;
            Byte EPARBLR_result = 255;
            Byte EGNPL_result = 255;
            // Each buffer length matches the two byte counts passed with it to read_d_d. Keep all
            // three in step when an area's size changes, or the decoding below will index past
            // what was read.
            Byte[] EE_OPZIONI = new byte[5];
            Byte[] EBUSBR = new byte[1];
            Byte[] EPARDL = new byte[1];
            Byte[] TM_C = new byte[4];
            Byte[] EEVPER = new byte[4];
            Byte[] EPPERL = new byte[2];
            Byte[] EG_VOL = new byte[1];
            Byte[] EG_GVTEL = new byte[1];
            Byte[] EWLSSUP = new byte[1];
            Byte[] EPARBLR = new byte[1];
            Byte[] EGNPL = new byte[2];

            // With no port, the method reads nothing and leaves the progress bar untouched. The
            // caller only sees false.
            if (PortaSeriale == PORTA_SERIALE_NULLA)
                return false;
            // The bar has three states: 0 before the reads, 1 once all reads have been issued, and
            // 2 after decoding.
            pb1.Visible = true;
            pb1.Minimum = 0;
            pb1.Maximum = 2;
            pb1.Value = 0;
            // Five option bytes. Their bits are copied one by one into Opzioni after the success
            // check.
            EE_OPZIONI_result = read_d_d(ref EE_OPZIONI, 5, mappaRam.eep_options, 5, 0xFF, 0, PortaSeriale);
            EBUSBR_result = read_d_d(ref EBUSBR, 1, mappaRam.eep_bus_baudrate, 1, 0xFF, 0, PortaSeriale);
            EPARDL_result = read_d_d(ref EPARDL, 1, mappaRam.eep_delay_fault_ac, 1, 0xFF, 0, PortaSeriale);
            // The clock counter read passes 0x00 as the fifth argument, while the parameter reads
            // pass 0xFF.
            TM_C_result = read_d_d(ref TM_C, 4, mappaRam.time_cnt, 4, 0x00, 0, PortaSeriale);
            EEVPER_result = read_d_d(ref EEVPER, 4, mappaRam.eep_evt_periodico, 4, 0xFF, 0, PortaSeriale);
            EPPERL_result = read_d_d(ref EPPERL, 2, mappaRam.eep_periodicita, 2, 0xFF, 0, PortaSeriale);
            EG_VOL_result = read_d_d(ref EG_VOL, 1, mappaRam.eep_voice_vol, 1, 0xFF, 0, PortaSeriale);
            EG_GVTEL_result = read_d_d(ref EG_GVTEL, 1, mappaRam.eep_guadagno_telefonico, 1, 0xFF, 0, PortaSeriale);
            EWLSSUP_result = read_d_d(ref EWLSSUP, 1, mappaRam.eep_supervisione_wls, 1, 0xFF, 0, PortaSeriale);
            EWLSSUP_result = read_d_d(ref EWLSSUP, 1, mappaRam.eep_supervisione_wls, 1, 0xFF, 0, PortaSeriale);
            EPARBLR_result = read_d_d(ref EPARBLR, 1, mappaRam.eep_ritardo_batt_bassa, 1, 0xFF, 0, PortaSeriale);
            EGNPL_result = read_d_d(ref EGNPL, 2, mappaRam.eep_guasti_non_pronto, 2, 0xFF, 0, PortaSeriale);
            // Every read is issued even if an earlier one failed. The results are judged only
            // together, in the test below.
            pb1.Value = 1;
            // The non-short-circuit & evaluates every comparison. The result is still true only
            // when every read returned 0.
            if (EE_OPZIONI_result == 0 &
                EBUSBR_result == 0 &
                EPARDL_result == 0 &
                TM_C_result == 0 &
                EEVPER_result == 0 &
                EPPERL_result == 0 &
                EG_VOL_result == 0 &
                EG_GVTEL_result == 0 &
                EWLSSUP_result == 0 &
                EPARBLR_result == 0 &
                EGNPL_result == 0
                )
            {
                // Each line copies bit n of option byte k into position 8*k+n of Opzioni, so a bit
                // keeps its place when the bytes are read as one little-endian word. For example,
                // byte 1 bit 5 goes to 13 (8+5) and byte 4 bit 0 goes to 32. Only the listed
                // positions are passed, so other positions of Opzioni are not addressed by this
                // method.
                _ram.Centrale.Opzioni = myLib.general.SetBit64(_ram.Centrale.Opzioni, 7, myLib.general.IsBitSet(EE_OPZIONI[0], 7));                                        //opzione sabotaggi con anomalia linea 
                _ram.Centrale.Opzioni = myLib.general.SetBit64(_ram.Centrale.Opzioni, 13, myLib.general.IsBitSet(EE_OPZIONI[1], 5));                                                       //opzione modalit  tastiera 2011
                _ram.Centrale.Opzioni = myLib.general.SetBit64(_ram.Centrale.Opzioni, 15, myLib.general.IsBitSet(EE_OPZIONI[1], 7));                                        //opzione voice dialer impulsivo
                _ram.Centrale.Opzioni = myLib.general.SetBit64(_ram.Centrale.Opzioni, 18, myLib.general.IsBitSet(EE_OPZIONI[2], 2));                                        //opzione modalit  silenzio sirena
                _ram.Centrale.Opzioni = myLib.general.SetBit64(_ram.Centrale.Opzioni, 20, myLib.general.IsBitSet(EE_OPZIONI[2], 4));                                        //opzione sabotaggio sirene
                _ram.Centrale.Opzioni = myLib.general.SetBit64(_ram.Centrale.Opzioni, 21, myLib.general.IsBitSet(EE_OPZIONI[2], 5));                                        //opzione anomlia fw tastiere 2011
                _ram.Centrale.Opzioni = myLib.general.SetBit64(_ram.Centrale.Opzioni, 22, myLib.general.IsBitSet(EE_OPZIONI[2], 6));                                        //opzione anomlia fw sirene                
                _ram.Centrale.Opzioni = myLib.general.SetBit64(_ram.Centrale.Opzioni, 23, myLib.general.IsBitSet(EE_OPZIONI[2], 7));                                        //opzione spegnimento da batt.
                _ram.Centrale.Opzioni = myLib.general.SetBit64(_ram.Centrale.Opzioni, 24, myLib.general.IsBitSet(EE_OPZIONI[3], 0));                                        //opzione eventi contenenti codice meccanico
                _ram.Centrale.Opzioni = myLib.general.SetBit64(_ram.Centrale.Opzioni, 25, myLib.general.IsBitSet(EE_OPZIONI[3], 1));                                        //opzione LOG dettagliato su slot USB
                _ram.Centrale.Opzioni = myLib.general.SetBit64(_ram.Centrale.Opzioni, 26, myLib.general.IsBitSet(EE_OPZIONI[3], 2));                                        //opzione cancella eventi in tampone se tentativi esauriti
                _ram.Centrale.Opzioni = myLib.general.SetBit64(_ram.Centrale.Opzioni, 27, myLib.general.IsBitSet(EE_OPZIONI[3], 3));                                        //opzione sabotaggio lato sicurezza
                _ram.Centrale.Opzioni = myLib.general.SetBit64(_ram.Centrale.Opzioni, 28, myLib.general.IsBitSet(EE_OPZIONI[3], 4));                                        //opzione abilita allarme su linea telefonica
                _ram.Centrale.Opzioni = myLib.general.SetBit64(_ram.Centrale.Opzioni, 32, myLib.general.IsBitSet(EE_OPZIONI[4], 0));                                        //opzione abilita relaclatta su linea telefonica
                _ram.Centrale.Opzioni = myLib.general.SetBit64(_ram.Centrale.Opzioni, 33, myLib.general.IsBitSet(EE_OPZIONI[4], 1));                                        //opzione ignora eventi in inganesione
                // Single-byte parameters are stored as read, with no range check.
                _ram.Centrale.ibus_baudrate = EBUSBR[0];
                _ram.Centrale.ritardo_rete_OFF = EPARDL[0];
                // Builds a little-endian 32-bit number, with TM_C[0] as the lowest byte. The
                // shifts are done in int, so a top byte of 0x80 or more gives a negative int; the
                // UInt32 cast keeps its bits under C#'s default unchecked conversion. For example,
                // bytes 3C 00 00 00 give 60.
                ui = (UInt32)(TM_C[3] << 24 | TM_C[2] << 16 | TM_C[1] << 8 | TM_C[0]);
                // The count is taken as seconds from midnight on 1 January 2000. A value of 60
                // gives 2000-01-01 00:01:00, and the largest count, 4294967295, lands in the year
                // 2136.
                _ram.Centrale.DataOra = Microsoft.VisualBasic.DateAndTime.DateSerial(2000, 1, 1);
                _ram.Centrale.DataOra = _ram.Centrale.DataOra.AddSeconds(ui);
                // The periodic-event date is decoded the same way from EEVPER. This overwrites ui,
                // so it must come after DataOra has taken the clock value.
                ui = (UInt32)(EEVPER[3] << 24 | EEVPER[2] << 16 | EEVPER[1] << 8 | EEVPER[0]);
                _ram.Centrale.DataOraEP = Microsoft.VisualBasic.DateAndTime.DateSerial(2000, 1, 1);
                _ram.Centrale.DataOraEP = _ram.Centrale.DataOraEP.AddSeconds(ui);
                // BitConverter reads in the host's byte order. On a little-endian host EPPERL[0]
                // is the low byte, so 2C 01 gives 300.
                _ram.Centrale.t_ev_periodico = BitConverter.ToUInt16(EPPERL, 0);
                _ram.Centrale.VolumeTelefono = EG_VOL[0];
                _ram.Centrale.VolumeINTelefono = EG_GVTEL[0];
                _ram.Centrale.t_superv_viaradio = EWLSSUP[0];
                _ram.Centrale.ritardo_batt_bassa = EPARBLR[0];
                // This is a two-byte value decoded the same way as t_ev_periodico.
                _ram.Centrale.guasti_non_pronto = BitConverter.ToUInt16(EGNPL, 0);
                // Reached only after every field above has been written.
                pb1.Value = 2;
            }
            else
            {
                // When any read fails, the decoding block has not run, so _ram.Centrale is left
                // exactly as the caller passed it.
                MessaggioErrore("{0x0142}", EE_OPZIONI_result, 0);
                // The bar must be hidden here because this return skips the hiding on the success
                // path.
                pb1.Visible = false;
                return false;
            }
            // The success path hides the bar only after it has shown its final step.
            pb1.Visible = false;
            return true;
        }
        /// <summary>
        /// Follows the same flow as LeggiParametriCentrale30 with two additions: a 50-byte block
        /// that becomes Descrizione, and two more option bits at positions 35 and 36. Returns true
        /// only when all twelve reads succeed.
        /// </summary>
        public bool LeggiParametriCentrale50(ref general.Tag_RAM_Globale _ram, ref System.Windows.Forms.ToolStripProgressBar pb1)
        {
            UInt32 ui;
            Byte EE_OPZIONI_result = 255;
            Byte EBUSBR_result = 255;
            Byte EPARDL_result = 255;
            Byte TM_C_result = 255;
            Byte EEVPER_result = 255;
            Byte EPPERL_result = 255;
            Byte EG_VOL_result = 255;
            Byte EG_GVTEL_result = 255;
            Byte EWLSSUP_result = 255;
            Byte EPARBLR_result = 255;
            Byte EGNPL_result = 255;
            Byte EN_DATA_result = 255;
            Byte[] EE_OPZIONI = new byte[5];
            Byte[] EBUSBR = new byte[1];
            Byte[] EPARDL = new byte[1];
            Byte[] TM_C = new byte[4];
            Byte[] EEVPER = new byte[4];
            Byte[] EPPERL = new byte[2];
            Byte[] EG_VOL = new byte[1];
            Byte[] EG_GVTEL = new byte[1];
            Byte[] EWLSSUP = new byte[1];
            Byte[] EPARBLR = new byte[1];
            Byte[] EGNPL = new byte[2];
            // Receives the 50 bytes read from eep_peppe_data, which are later turned into
            // Descrizione.
            Byte[] EN_DATA = new byte[50];

            // The port is checked before pb1 is touched, as in the other methods.
            if (PortaSeriale == PORTA_SERIALE_NULLA)
                return false;
            pb1.Visible = true;
            pb1.Minimum = 0;
            pb1.Maximum = 2;
            pb1.Value = 0;
            EE_OPZIONI_result = read_d_d(ref EE_OPZIONI, 5, mappaRam.eep_options, 5, 0xFF, 0, PortaSeriale);
            EBUSBR_result = read_d_d(ref EBUSBR, 1, mappaRam.eep_bus_baudrate, 1, 0xFF, 0, PortaSeriale);
            EPARDL_result = read_d_d(ref EPARDL, 1, mappaRam.eep_delay_fault_ac, 1, 0xFF, 0, PortaSeriale);
            TM_C_result = read_d_d(ref TM_C, 4, mappaRam.time_cnt, 4, 0x00, 0, PortaSeriale);
            EEVPER_result = read_d_d(ref EEVPER, 4, mappaRam.eep_evt_periodico, 4, 0xFF, 0, PortaSeriale);
            EPPERL_result = read_d_d(ref EPPERL, 2, mappaRam.eep_periodicita, 2, 0xFF, 0, PortaSeriale);
            EG_VOL_result = read_d_d(ref EG_VOL, 1, mappaRam.eep_voice_vol, 1, 0xFF, 0, PortaSeriale);
            EG_GVTEL_result = read_d_d(ref EG_GVTEL, 1, mappaRam.eep_guadagno_telefonico, 1, 0xFF, 0, PortaSeriale);
            EWLSSUP_result = read_d_d(ref EWLSSUP, 1, mappaRam.eep_supervisione_wls, 1, 0xFF, 0, PortaSeriale);
            EWLSSUP_result = read_d_d(ref EWLSSUP, 1, mappaRam.eep_supervisione_wls, 1, 0xFF, 0, PortaSeriale);
            EPARBLR_result = read_d_d(ref EPARBLR, 1, mappaRam.eep_ritardo_batt_bassa, 1, 0xFF, 0, PortaSeriale);
            EGNPL_result = read_d_d(ref EGNPL, 2, mappaRam.eep_guasti_non_pronto, 2, 0xFF, 0, PortaSeriale);
            // This is the extra read. Its result is part of the success test, so a failure here
            // also leaves _ram untouched.
            EN_DATA_result = read_d_d(ref EN_DATA, 50, mappaRam.eep_peppe_data, 50, 0xFF, 0, PortaSeriale);
            pb1.Value = 1;
            // All twelve results must be 0 before any field is written.
            if (EE_OPZIONI_result == 0 &
                EBUSBR_result == 0 &
                EPARDL_result == 0 &
                TM_C_result == 0 &
                EEVPER_result == 0 &
                EPPERL_result == 0 &
                EG_VOL_result == 0 &
                EG_GVTEL_result == 0 &
                EWLSSUP_result == 0 &
                EPARBLR_result == 0 &
                EGNPL_result == 0 &
                EN_DATA_result == 0
                )
            {
                _ram.Centrale.Opzioni = myLib.general.SetBit64(_ram.Centrale.Opzioni, 7, myLib.general.IsBitSet(EE_OPZIONI[0], 7));                                        //opzione sabotaggi con anomalia linea 
                _ram.Centrale.Opzioni = myLib.general.SetBit64(_ram.Centrale.Opzioni, 13, myLib.general.IsBitSet(EE_OPZIONI[1], 5));                                        //opzione modalit  tastiera 2011
                _ram.Centrale.Opzioni = myLib.general.SetBit64(_ram.Centrale.Opzioni, 15, myLib.general.IsBitSet(EE_OPZIONI[1], 7));                                        //opzione voice dialer impulsivo
                _ram.Centrale.Opzioni = myLib.general.SetBit64(_ram.Centrale.Opzioni, 18, myLib.general.IsBitSet(EE_OPZIONI[2], 2));                                        //opzione modalit  silenzio sirena
                _ram.Centrale.Opzioni = myLib.general.SetBit64(_ram.Centrale.Opzioni, 20, myLib.general.IsBitSet(EE_OPZIONI[2], 4));                                        //opzione sabotaggio sirene
                _ram.Centrale.Opzioni = myLib.general.SetBit64(_ram.Centrale.Opzioni, 21, myLib.general.IsBitSet(EE_OPZIONI[2], 5));                                        //opzione anomlia fw tastiere 2011
                _ram.Centrale.Opzioni = myLib.general.SetBit64(_ram.Centrale.Opzioni, 22, myLib.general.IsBitSet(EE_OPZIONI[2], 6));                                        //opzione anomlia fw sirene                
                _ram.Centrale.Opzioni = myLib.general.SetBit64(_ram.Centrale.Opzioni, 23, myLib.general.IsBitSet(EE_OPZIONI[2], 7));                                        //opzione spegnimento da batt.
                _ram.Centrale.Opzioni = myLib.general.SetBit64(_ram.Centrale.Opzioni, 24, myLib.general.IsBitSet(EE_OPZIONI[3], 0));                                        //opzione eventi contenenti codice meccanico
                _ram.Centrale.Opzioni = myLib.general.SetBit64(_ram.Centrale.Opzioni, 25, myLib.general.IsBitSet(EE_OPZIONI[3], 1));                                        //opzione LOG dettagliato su slot USB
                _ram.Centrale.Opzioni = myLib.general.SetBit64(_ram.Centrale.Opzioni, 26, myLib.general.IsBitSet(EE_OPZIONI[3], 2));                                        //opzione cancella eventi in tampone se tentativi esauriti
                _ram.Centrale.Opzioni = myLib.general.SetBit64(_ram.Centrale.Opzioni, 27, myLib.general.IsBitSet(EE_OPZIONI[3], 3));                                        //opzione sabotaggio lato sicurezza
                _ram.Centrale.Opzioni = myLib.general.SetBit64(_ram.Centrale.Opzioni, 28, myLib.general.IsBitSet(EE_OPZIONI[3], 4));                                        //opzione abilita allarme su linea telefonica
                _ram.Centrale.Opzioni = myLib.general.SetBit64(_ram.Centrale.Opzioni, 32, myLib.general.IsBitSet(EE_OPZIONI[4], 0));                                        //opzione abilita relaclatta su linea telefonica
                _ram.Centrale.Opzioni = myLib.general.SetBit64(_ram.Centrale.Opzioni, 33, myLib.general.IsBitSet(EE_OPZIONI[4], 1));                                        //opzione ignora eventi in inganesione
                // Byte 4 bit 3 goes to position 35 (32+3) and bit 4 goes to 36, following the same
                // 8*k+n rule.
                _ram.Centrale.Opzioni = myLib.general.SetBit64(_ram.Centrale.Opzioni, 35, myLib.general.IsBitSet(EE_OPZIONI[4], 3));                                        //opzione esegue test ac all'accensione
                _ram.Centrale.Opzioni = myLib.general.SetBit64(_ram.Centrale.Opzioni, 36, myLib.general.IsBitSet(EE_OPZIONI[4], 4));                                        //opzione verifica incendio               
                _ram.Centrale.ibus_baudrate = EBUSBR[0];
                _ram.Centrale.ritardo_rete_OFF = EPARDL[0];
                // The clock counter is assembled little-endian as before. ui is reused for EEVPER
                // just below.
                ui = (UInt32)(TM_C[3] << 24 | TM_C[2] << 16 | TM_C[1] << 8 | TM_C[0]);
                _ram.Centrale.DataOra = Microsoft.VisualBasic.DateAndTime.DateSerial(2000, 1, 1);
                _ram.Centrale.DataOra = _ram.Centrale.DataOra.AddSeconds(ui);
                ui = (UInt32)(EEVPER[3] << 24 | EEVPER[2] << 16 | EEVPER[1] << 8 | EEVPER[0]);
                _ram.Centrale.DataOraEP = Microsoft.VisualBasic.DateAndTime.DateSerial(2000, 1, 1);
                _ram.Centrale.DataOraEP = _ram.Centrale.DataOraEP.AddSeconds(ui);
                _ram.Centrale.t_ev_periodico = BitConverter.ToUInt16(EPPERL, 0);
                _ram.Centrale.VolumeTelefono = EG_VOL[0];
                _ram.Centrale.VolumeINTelefono = EG_GVTEL[0];
                _ram.Centrale.t_superv_viaradio = EWLSSUP[0];
                _ram.Centrale.ritardo_batt_bassa = EPARBLR[0];
                _ram.Centrale.guasti_non_pronto = BitConverter.ToUInt16(EGNPL, 0);
                // The whole 50-byte buffer is passed to MyGetString, starting at offset 0.
                _ram.Centrale.Descrizione = MyGetString(EN_DATA, 0, 50);
                // Reached only after all fields, including Descrizione, are set.
                pb1.Value = 2;
            }
            else
            {
                // On failure nothing in _ram has been written, not even Descrizione.
                MessaggioErrore("{0x0142}", EE_OPZIONI_result, 0);
                pb1.Visible = false;
                return false;
            }
            pb1.Visible = false;
            return true;
        }
        /// <summary>
        /// Reads the most data of the three methods: six option bytes, four periodic-event slots
        /// instead of one, a flag byte per slot, a connection-test block and a 16-byte serial
        /// number. Returns true only when all fifteen reads succeed.
        /// </summary>
        public bool LeggiParametriCentrale51(ref general.Tag_RAM_Globale _ram, ref System.Windows.Forms.ToolStripProgressBar pb1)
        {
            UInt32 ui;
            Byte EE_OPZIONI_result = 255;
            Byte EBUSBR_result = 255;
            Byte EPARDL_result = 255;
            Byte TM_C_result = 255;
            Byte EEVPER_result = 255;
            Byte EPPERL_result = 255;
            Byte EG_VOL_result = 255;
            Byte EG_GVTEL_result = 255;
            Byte EWLSSUP_result = 255;
            Byte EPARBLR_result = 255;
            Byte EGNPL_result = 255;
            Byte EN_DATA_result = 255;
            Byte EE_MULTIDATAEV_result = 255;
            Byte EE_INTERNETVERIFY_result = 255;
            Byte EE_SERIAL_NUMBER_PROD_result = 255;
            // Used only to turn the 16 serial-number bytes into SerialNumber.
            System.Text.ASCIIEncoding enc = new System.Text.ASCIIEncoding();
            // Six option bytes are read here, so byte 5 can supply position 44.
            Byte[] EE_OPZIONI = new byte[6];
            Byte[] EBUSBR = new byte[1];
            Byte[] EPARDL = new byte[1];
            Byte[] TM_C = new byte[4];
            // Holds four 4-byte second counts, one per periodic-event slot. Slot i uses bytes 4i
            // to 4i+3.
            Byte[] EEVPER = new byte[16];
            // Holds four 2-byte periods. Slot i starts at offset 2i.
            Byte[] EPPERL = new byte[8];
            Byte[] EG_VOL = new byte[1];
            Byte[] EG_GVTEL = new byte[1];
            Byte[] EWLSSUP = new byte[1];
            Byte[] EPARBLR = new byte[1];
            Byte[] EGNPL = new byte[2];
            Byte[] EN_DATA = new byte[50];
            // One flag byte per slot. Only bits 0 and 1 of each are decoded.
            Byte[] EE_MULTIDATAEV = new byte[4];
            // The layout used below is: port at offset 0, interval at 2 and attempts at 4, each
            // two bytes, then 100 bytes of address text from offset 6. That gives 6 + 100 = 106
            // bytes.
            Byte[] EE_INTERNETVERIFY = new byte[106];
            // Read with 0x00 as the fifth argument, like the clock counter.
            Byte[] EE_SERIAL_NUMBER_PROD = new byte[16];


            if (PortaSeriale == PORTA_SERIALE_NULLA)
                return false;
            pb1.Visible = true;
            pb1.Minimum = 0;
            pb1.Maximum = 2;
            pb1.Value = 0;
            // Reads six bytes from eep_options, one more than the other two methods.
            EE_OPZIONI_result = read_d_d(ref EE_OPZIONI, 6, mappaRam.eep_options, 6, 0xFF, 0, PortaSeriale);
            EBUSBR_result = read_d_d(ref EBUSBR, 1, mappaRam.eep_bus_baudrate, 1, 0xFF, 0, PortaSeriale);
            EPARDL_result = read_d_d(ref EPARDL, 1, mappaRam.eep_delay_fault_ac, 1, 0xFF, 0, PortaSeriale);
            TM_C_result = read_d_d(ref TM_C, 4, mappaRam.time_cnt, 4, 0x00, 0, PortaSeriale);
            // Reads 16 bytes from eep_evt_periodico, where the other methods read 4, so that all
            // four slots are filled.
            EEVPER_result = read_d_d(ref EEVPER, 16, mappaRam.eep_evt_periodico, 16, 0xFF, 0, PortaSeriale);
            EPPERL_result = read_d_d(ref EPPERL, 8, mappaRam.eep_periodicita, 8, 0xFF, 0, PortaSeriale);
            EG_VOL_result = read_d_d(ref EG_VOL, 1, mappaRam.eep_voice_vol, 1, 0xFF, 0, PortaSeriale);
            EG_GVTEL_result = read_d_d(ref EG_GVTEL, 1, mappaRam.eep_guadagno_telefonico, 1, 0xFF, 0, PortaSeriale);
            EWLSSUP_result = read_d_d(ref EWLSSUP, 1, mappaRam.eep_supervisione_wls, 1, 0xFF, 0, PortaSeriale);
            EPARBLR_result = read_d_d(ref EPARBLR, 1, mappaRam.eep_ritardo_batt_bassa, 1, 0xFF, 0, PortaSeriale);
            EGNPL_result = read_d_d(ref EGNPL, 2, mappaRam.eep_guasti_non_pronto, 2, 0xFF, 0, PortaSeriale);
            // This and the three reads after it add to what LeggiParametriCentrale50 reads.
            EN_DATA_result = read_d_d(ref EN_DATA, 50, mappaRam.eep_peppe_data, 50, 0xFF, 0, PortaSeriale);
            EE_MULTIDATAEV_result = read_d_d(ref EE_MULTIDATAEV, 4, mappaRam.eep_opt_per_ev, 4, 0xFF, 0, PortaSeriale);
            EE_INTERNETVERIFY_result = read_d_d(ref EE_INTERNETVERIFY, 106, mappaRam.eep_internet_verify, 106, 0xFF, 0, PortaSeriale);
            EE_SERIAL_NUMBER_PROD_result = read_d_d(ref EE_SERIAL_NUMBER_PROD, 16, mappaRam.ram_serial_number_prod, 16, 0x00, 0, PortaSeriale);
            pb1.Value = 1;
            // All fifteen results must be 0 before any field is written.
            if (EE_OPZIONI_result == 0 &
                EBUSBR_result == 0 &
                EPARDL_result == 0 &
                TM_C_result == 0 &
                EEVPER_result == 0 &
                EPPERL_result == 0 &
                EG_VOL_result == 0 &
                EG_GVTEL_result == 0 &
                EWLSSUP_result == 0 &
                EPARBLR_result == 0 &
                EGNPL_result == 0 &
                EN_DATA_result == 0 &
                EE_MULTIDATAEV_result == 0 &
                EE_INTERNETVERIFY_result == 0 &
                EE_SERIAL_NUMBER_PROD_result == 0
                )
            {
                _ram.Centrale.Opzioni = myLib.general.SetBit64(_ram.Centrale.Opzioni, 7, myLib.general.IsBitSet(EE_OPZIONI[0], 7));                                        //opzione sabotaggi con anomalia linea 
                _ram.Centrale.Opzioni = myLib.general.SetBit64(_ram.Centrale.Opzioni, 13, myLib.general.IsBitSet(EE_OPZIONI[1], 5));                                        //opzione modalit  tastiera 2011
                _ram.Centrale.Opzioni = myLib.general.SetBit64(_ram.Centrale.Opzioni, 15, myLib.general.IsBitSet(EE_OPZIONI[1], 7));                                        //opzione voice dialer impulsivo
                _ram.Centrale.Opzioni = myLib.general.SetBit64(_ram.Centrale.Opzioni, 18, myLib.general.IsBitSet(EE_OPZIONI[2], 2));                                        //opzione modalit  silenzio sirena
                _ram.Centrale.Opzioni = myLib.general.SetBit64(_ram.Centrale.Opzioni, 20, myLib.general.IsBitSet(EE_OPZIONI[2], 4));                                        //opzione sabotaggio sirene
                _ram.Centrale.Opzioni = myLib.general.SetBit64(_ram.Centrale.Opzioni, 21, myLib.general.IsBitSet(EE_OPZIONI[2], 5));                                        //opzione anomlia fw tastiere 2011
                _ram.Centrale.Opzioni = myLib.general.SetBit64(_ram.Centrale.Opzioni, 22, myLib.general.IsBitSet(EE_OPZIONI[2], 6));                                        //opzione anomlia fw sirene                
                _ram.Centrale.Opzioni = myLib.general.SetBit64(_ram.Centrale.Opzioni, 23, myLib.general.IsBitSet(EE_OPZIONI[2], 7));                                        //opzione spegnimento da batt.
                _ram.Centrale.Opzioni = myLib.general.SetBit64(_ram.Centrale.Opzioni, 24, myLib.general.IsBitSet(EE_OPZIONI[3], 0));                                        //opzione eventi contenenti codice meccanico
                _ram.Centrale.Opzioni = myLib.general.SetBit64(_ram.Centrale.Opzioni, 25, myLib.general.IsBitSet(EE_OPZIONI[3], 1));                                        //opzione LOG dettagliato su slot USB
                _ram.Centrale.Opzioni = myLib.general.SetBit64(_ram.Centrale.Opzioni, 26, myLib.general.IsBitSet(EE_OPZIONI[3], 2));                                        //opzione cancella eventi in tampone se tentativi esauriti
                _ram.Centrale.Opzioni = myLib.general.SetBit64(_ram.Centrale.Opzioni, 27, myLib.general.IsBitSet(EE_OPZIONI[3], 3));                                        //opzione sabotaggio lato sicurezza
                _ram.Centrale.Opzioni = myLib.general.SetBit64(_ram.Centrale.Opzioni, 28, myLib.general.IsBitSet(EE_OPZIONI[3], 4));                                        //opzione abilita allarme su linea telefonica
                _ram.Centrale.Opzioni = myLib.general.SetBit64(_ram.Centrale.Opzioni, 32, myLib.general.IsBitSet(EE_OPZIONI[4], 0));                                        //opzione abilita relaclatta su linea telefonica
                _ram.Centrale.Opzioni = myLib.general.SetBit64(_ram.Centrale.Opzioni, 33, myLib.general.IsBitSet(EE_OPZIONI[4], 1));                                        //opzione ignora eventi in inganesione
                _ram.Centrale.Opzioni = myLib.general.SetBit64(_ram.Centrale.Opzioni, 35, myLib.general.IsBitSet(EE_OPZIONI[4], 3));                                        //opzione esegue test ac all'accensione
                _ram.Centrale.Opzioni = myLib.general.SetBit64(_ram.Centrale.Opzioni, 36, myLib.general.IsBitSet(EE_OPZIONI[4], 4));                                        //opzione verifica incendio 
                // Byte 4 bits 6 and 7 go to positions 38 and 39. In the next lines, byte 4 bit 7
                // goes to 39 and byte 5 bit 4 goes to 44 (40+4).
                _ram.Centrale.Opzioni = myLib.general.SetBit64(_ram.Centrale.Opzioni, 38, myLib.general.IsBitSet(EE_OPZIONI[4], 6));                                        //opzione verifica ff
                _ram.Centrale.Opzioni = myLib.general.SetBit64(_ram.Centrale.Opzioni, 39, myLib.general.IsBitSet(EE_OPZIONI[4], 7));                                        //opzione abilitazione sbloccante
                _ram.Centrale.Opzioni = myLib.general.SetBit64(_ram.Centrale.Opzioni, 44, myLib.general.IsBitSet(EE_OPZIONI[5], 4));                                        //opzione blocco tentativi
                _ram.Centrale.ibus_baudrate = EBUSBR[0];
                _ram.Centrale.ritardo_rete_OFF = EPARDL[0];
                ui = (UInt32)(TM_C[3] << 24 | TM_C[2] << 16 | TM_C[1] << 8 | TM_C[0]);
                _ram.Centrale.DataOra = Microsoft.VisualBasic.DateAndTime.DateSerial(2000, 1, 1);
                _ram.Centrale.DataOra = _ram.Centrale.DataOra.AddSeconds(ui);
                // The first slot's count is decoded into ui once and used twice: for DataOraEP and
                // for DataOraEP_4[0]. Both therefore hold the same date.
                ui = (UInt32)(EEVPER[3] << 24 | EEVPER[2] << 16 | EEVPER[1] << 8 | EEVPER[0]);
                _ram.Centrale.DataOraEP = Microsoft.VisualBasic.DateAndTime.DateSerial(2000, 1, 1);
                _ram.Centrale.DataOraEP = _ram.Centrale.DataOraEP.AddSeconds(ui);
                // Uses the ui value from EEVPER[0..3], so it must run before ui is reassigned for
                // slot 1.
                _ram.Centrale.DataOraEP_4[0].DataOraEP_4 = Microsoft.VisualBasic.DateAndTime.DateSerial(2000, 1, 1);
                _ram.Centrale.DataOraEP_4[0].DataOraEP_4 = _ram.Centrale.DataOraEP_4[0].DataOraEP_4.AddSeconds(ui);
                // Bit 1 of the slot's flag byte goes to ev_per_in_min and bit 0 goes to
                // ev_per_continuo, each stored as 0 or 1 through Convert.ToByte on the bool. For
                // example, flag byte 02 gives ev_per_in_min 1 and ev_per_continuo 0.
                _ram.Centrale.DataOraEP_4[0].ev_per_in_min = Convert.ToByte(myLib.general.IsBitSet(EE_MULTIDATAEV[0], (byte)1));
                _ram.Centrale.DataOraEP_4[0].ev_per_continuo = Convert.ToByte(myLib.general.IsBitSet(EE_MULTIDATAEV[0], (byte)0));
                // The first period fills both t_ev_periodico and slot 0 of t_ev_periodico_4, both
                // from EPPERL offset 0.
                _ram.Centrale.t_ev_periodico = BitConverter.ToUInt16(EPPERL, 0);
                _ram.Centrale.t_ev_periodico_4[0] = BitConverter.ToUInt16(EPPERL, 0);
                // Slot 1 uses bytes 4 to 7 with the same little-endian assembly. For example, 10
                // 0E 00 00 gives 3600 seconds, which is 2000-01-01 01:00:00.
                ui = (UInt32)(EEVPER[7] << 24 | EEVPER[6] << 16 | EEVPER[5] << 8 | EEVPER[4]);
                _ram.Centrale.DataOraEP_4[1].DataOraEP_4 = Microsoft.VisualBasic.DateAndTime.DateSerial(2000, 1, 1);
                _ram.Centrale.DataOraEP_4[1].DataOraEP_4 = _ram.Centrale.DataOraEP_4[1].DataOraEP_4.AddSeconds(ui);
                _ram.Centrale.DataOraEP_4[1].ev_per_in_min = Convert.ToByte(myLib.general.IsBitSet(EE_MULTIDATAEV[1], (byte)1));
                _ram.Centrale.DataOraEP_4[1].ev_per_continuo = Convert.ToByte(myLib.general.IsBitSet(EE_MULTIDATAEV[1], (byte)0));
                // Slot 1's period is at offset 2 (2 × 1).
                _ram.Centrale.t_ev_periodico_4[1] = BitConverter.ToUInt16(EPPERL, 2);
                // Slot 2 uses bytes 8 to 11, and its period is at offset 4.
                ui = (UInt32)(EEVPER[11] << 24 | EEVPER[10] << 16 | EEVPER[9] << 8 | EEVPER[8]);
                _ram.Centrale.DataOraEP_4[2].DataOraEP_4 = Microsoft.VisualBasic.DateAndTime.DateSerial(2000, 1, 1);
                _ram.Centrale.DataOraEP_4[2].DataOraEP_4 = _ram.Centrale.DataOraEP_4[2].DataOraEP_4.AddSeconds(ui);
                _ram.Centrale.DataOraEP_4[2].ev_per_in_min = Convert.ToByte(myLib.general.IsBitSet(EE_MULTIDATAEV[2], (byte)1));
                _ram.Centrale.DataOraEP_4[2].ev_per_continuo = Convert.ToByte(myLib.general.IsBitSet(EE_MULTIDATAEV[2], (byte)0));
                _ram.Centrale.t_ev_periodico_4[2] = BitConverter.ToUInt16(EPPERL, 4);
                // Slot 3 uses bytes 12 to 15, the last four of the 16-byte buffer. Its period at
                // offset 6 takes the last two bytes of EPPERL.
                ui = (UInt32)(EEVPER[15] << 24 | EEVPER[14] << 16 | EEVPER[13] << 8 | EEVPER[12]);
                _ram.Centrale.DataOraEP_4[3].DataOraEP_4 = Microsoft.VisualBasic.DateAndTime.DateSerial(2000, 1, 1);
                _ram.Centrale.DataOraEP_4[3].DataOraEP_4 = _ram.Centrale.DataOraEP_4[3].DataOraEP_4.AddSeconds(ui);
                _ram.Centrale.DataOraEP_4[3].ev_per_in_min = Convert.ToByte(myLib.general.IsBitSet(EE_MULTIDATAEV[3], (byte)1));
                _ram.Centrale.DataOraEP_4[3].ev_per_continuo = Convert.ToByte(myLib.general.IsBitSet(EE_MULTIDATAEV[3], (byte)0));
                _ram.Centrale.t_ev_periodico_4[3] = BitConverter.ToUInt16(EPPERL, 6);
                // These single-byte and two-byte fields are decoded as in the other methods.
                _ram.Centrale.VolumeTelefono = EG_VOL[0];
                _ram.Centrale.VolumeINTelefono = EG_GVTEL[0];
                _ram.Centrale.t_superv_viaradio = EWLSSUP[0];
                _ram.Centrale.ritardo_batt_bassa = EPARBLR[0];
                _ram.Centrale.guasti_non_pronto = BitConverter.ToUInt16(EGNPL, 0);
                _ram.Centrale.Descrizione = MyGetString(EN_DATA, 0, 50);
                // The address text is taken from the 100 bytes that follow the three 2-byte
                // numbers.
                _ram.Centrale.TestConnessioneIP.IPAddress = MyGetString(EE_INTERNETVERIFY, 6, 100);
                // The three numbers are read in the host's byte order, each two bytes wide, at
                // offsets 0, 2 and 4.
                _ram.Centrale.TestConnessioneIP.Porta = BitConverter.ToUInt16(EE_INTERNETVERIFY, 0);
                _ram.Centrale.TestConnessioneIP.Intervallo = BitConverter.ToUInt16(EE_INTERNETVERIFY, 2);
                _ram.Centrale.TestConnessioneIP.Tentativi = BitConverter.ToUInt16(EE_INTERNETVERIFY, 4);
                // ASCIIEncoding decodes all 16 bytes. Any zero bytes stay in the string as '\0'
                // characters and bytes above 0x7F become '?'; no trimming is done here.
                _ram.Centrale.SerialNumber = enc.GetString(EE_SERIAL_NUMBER_PROD);
                pb1.Value = 2;
            }
            else
            {
                // If any of the fifteen reads failed, none of the slot, connection-test or
                // serial-number fields has been written.
                MessaggioErrore("{0x0142}", EE_OPZIONI_result, 0);
                pb1.Visible = false;
                return false;
            }
            // The bar is hidden on both exits, so it is shown only while a read is running.
            pb1.Visible = false;
            return true;
        }
    }
}
