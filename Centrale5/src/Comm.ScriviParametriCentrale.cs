/*
 * Writes the panel settings held in an in-memory image (`_ram.Centrale`) to a device over the
 * serial port named by `PortaSeriale`, and reads one option bit back. `ScriviParametriCentrale`
 * picks a writer from the first three characters of `_cliente.Firmware`. The 5.0, 5.1 and 6.0
 * writers follow the same order. They read the option block and overlay selected bits from the
 * 64-bit `Opzioni` value, then write it back. After that they encode each remaining parameter into
 * a byte buffer and write it to its own `mappaRam` address. A progress bar runs from 0 to 2 along
 * the way. The 5.1 writer adds event options and a connection-test record, and the 6.0 writer adds
 * a cloud-mode byte. A writer returns true only when every `read_d_d`/`write_d_d` call it made
 * returned 0; otherwise it shows one error message and returns false.
 */
using Microsoft.VisualBasic;
using System;
using System.Windows.Forms;

namespace Centrale5
{
    internal partial class Comm
    {
        /// <summary>
        /// Writer for firmware 5.0, reached from `ScriviParametriCentrale` when the firmware prefix
        /// is "5.0". It returns false without touching the progress bar when no serial port is
        /// selected. Otherwise it writes options, baud rate, mains delay, periodicity, volumes,
        /// supervision, low-battery delay, fault timeout and description in that order.
        /// </summary>
        public bool ScriviParametriCentrale50(ref general.Tag_RAM_Globale _ram, ref ToolStripProgressBar pb1)
        {
            // Each result starts at 255, so a step that never runs cannot count as a success; the
            // code treats 0 as the only success value.
            byte retOpzioni = 255;
            byte retBaud = 255;
            byte retRitardoRete = 255;
            byte retPeriodicita = 255;
            byte retVolume = 255;
            byte retGuadagno = 255;
            byte retSupervisione = 255;
            byte retBatteria = 255;
            byte retGuasti = 255;
            byte retDescrizione = 255;
            // Buffer sizes match the byte counts passed to `write_d_d` below: 5 option bytes, a
            // 2-byte periodicity, a 2-byte fault timeout and a 50-byte description. The
            // `oraAttuale` and `oraEventoPeriodico` buffers are 4 bytes each.
            byte[] opzioni = new byte[5];
            byte[] baud = new byte[1];
            byte[] ritardoRete = new byte[1];
            byte[] oraAttuale = new byte[4];
            byte[] oraEventoPeriodico = new byte[4];
            byte[] periodicita = new byte[2];
            byte[] volume = new byte[1];
            byte[] guadagno = new byte[1];
            byte[] supervisione = new byte[1];
            byte[] ritardoBatteria = new byte[1];
            byte[] guasti = new byte[2];
            byte[] descrizione = new byte[50];

            // The check for no port comes before any UI or device work, so a missing port gives
            // false with no error message.
            if (PortaSeriale == PORTA_SERIALE_NULLA)
                return false;
            else
            {
                // The bar has two steps: it is set to 1 before the option read and to 2 halfway
                // through the writes, then hidden before the final check.
                pb1.Visible = true;
                pb1.Minimum = 0;
                pb1.Maximum = 2;
                pb1.Value = 0;
                // Opzioni
                pb1.Value = 1;
                // Read-modify-write: the current option bytes are fetched first so that bits the
                // loop below does not set keep their value on the device.
                retOpzioni = read_d_d(ref opzioni, 5, mappaRam.eep_options, 5, byte.MaxValue, 0, PortaSeriale, 0);
                // When the read fails, the option bytes are neither modified nor written, and
                // `retOpzioni` stays non-zero. The later writes still run, but the method ends up
                // returning false.
                if (retOpzioni == 0)
                {
                    // Bit n of the 64-bit `Opzioni` goes to byte n / 8, bit n % 8. For example,
                    // bit 13 goes to byte 1 bit 5, and bit 35 goes to byte 4 bit 3. Only the bits
                    // listed here are copied; the 5.0 block has no mapping for bits 38 and 39.
                    opzioni[0] = myLib.general.SetBit(opzioni[0], 7, myLib.general.IsBitSet64(_ram.Centrale.Opzioni, 7));
                    opzioni[1] = myLib.general.SetBit(opzioni[1], 5, myLib.general.IsBitSet64(_ram.Centrale.Opzioni, 13));
                    opzioni[1] = myLib.general.SetBit(opzioni[1], 7, myLib.general.IsBitSet64(_ram.Centrale.Opzioni, 15));
                    opzioni[2] = myLib.general.SetBit(opzioni[2], 2, myLib.general.IsBitSet64(_ram.Centrale.Opzioni, 18));
                    opzioni[2] = myLib.general.SetBit(opzioni[2], 4, myLib.general.IsBitSet64(_ram.Centrale.Opzioni, 20));
                    opzioni[2] = myLib.general.SetBit(opzioni[2], 5, myLib.general.IsBitSet64(_ram.Centrale.Opzioni, 21));
                    opzioni[2] = myLib.general.SetBit(opzioni[2], 6, myLib.general.IsBitSet64(_ram.Centrale.Opzioni, 22));
                    opzioni[2] = myLib.general.SetBit(opzioni[2], 7, myLib.general.IsBitSet64(_ram.Centrale.Opzioni, 23));
                    opzioni[3] = myLib.general.SetBit(opzioni[3], 0, myLib.general.IsBitSet64(_ram.Centrale.Opzioni, 24));
                    opzioni[3] = myLib.general.SetBit(opzioni[3], 1, myLib.general.IsBitSet64(_ram.Centrale.Opzioni, 25));
                    opzioni[3] = myLib.general.SetBit(opzioni[3], 2, myLib.general.IsBitSet64(_ram.Centrale.Opzioni, 26));
                    opzioni[3] = myLib.general.SetBit(opzioni[3], 3, myLib.general.IsBitSet64(_ram.Centrale.Opzioni, 27));
                    opzioni[3] = myLib.general.SetBit(opzioni[3], 4, myLib.general.IsBitSet64(_ram.Centrale.Opzioni, 28));
                    opzioni[4] = myLib.general.SetBit(opzioni[4], 0, myLib.general.IsBitSet64(_ram.Centrale.Opzioni, 32));
                    opzioni[4] = myLib.general.SetBit(opzioni[4], 1, myLib.general.IsBitSet64(_ram.Centrale.Opzioni, 33));
                    opzioni[4] = myLib.general.SetBit(opzioni[4], 3, myLib.general.IsBitSet64(_ram.Centrale.Opzioni, 35));
                    opzioni[4] = myLib.general.SetBit(opzioni[4], 4, myLib.general.IsBitSet64(_ram.Centrale.Opzioni, 36));
                    // The modified block goes back to the same address with the same length it was
                    // read with. The result replaces the read result, so `retOpzioni` is 0 only if
                    // both calls succeeded.
                    retOpzioni = write_d_d(opzioni, 5, mappaRam.eep_options, 5, byte.MaxValue, 0, PortaSeriale, 0);
                }

                // BAUD
                baud[0] = _ram.Centrale.ibus_baudrate;

                // tempo 220
                ritardoRete[0] = _ram.Centrale.ritardo_rete_OFF;

                // Data e Ora attuali e di notifica eventi
                System.TimeSpan trascorso = _ram.Centrale.DataOra.Subtract(DateAndTime.DateSerial(2000, 1, 1));
                // The time is encoded as whole seconds since the `DateSerial` base, split into
                // four bytes with the least significant first. For example, 86400 seconds
                // (0x00015180) gives bytes 0x80, 0x51, 0x01, 0x00 at indices 0 to 3.
                oraAttuale[3] = (byte)((uint)trascorso.TotalSeconds >> 24);
                oraAttuale[2] = (byte)((uint)trascorso.TotalSeconds >> 16);
                oraAttuale[1] = (byte)((uint)trascorso.TotalSeconds >> 8);
                oraAttuale[0] = (byte)(uint)trascorso.TotalSeconds;
                trascorso = _ram.Centrale.DataOraEP.Subtract(DateAndTime.DateSerial(2000, 1, 1));
                oraEventoPeriodico[3] = (byte)((uint)trascorso.TotalSeconds >> 24);
                oraEventoPeriodico[2] = (byte)((uint)trascorso.TotalSeconds >> 16);
                oraEventoPeriodico[1] = (byte)((uint)trascorso.TotalSeconds >> 8);
                oraEventoPeriodico[0] = (byte)(uint)trascorso.TotalSeconds;

                // Periodicit e intervallo invio segnalazione
                periodicita = BitConverter.GetBytes(_ram.Centrale.t_ev_periodico);
                volume[0] = _ram.Centrale.VolumeTelefono;

                // Volume interno telefonico, interno amplificatore di chiamata
                guadagno[0] = _ram.Centrale.VolumeINTelefono;

                // periodicit supervisione su VIA RADIO
                supervisione[0] = _ram.Centrale.t_superv_viaradio;
                ritardoBatteria[0] = _ram.Centrale.ritardo_batt_bassa;

                // Runs only after a successful options write, and writes the first two option
                // bytes to `eep_options` again. Its result then becomes the final `retOpzioni`.
                if (retOpzioni == 0)
                    retOpzioni = write_d_d(opzioni, 2, mappaRam.eep_options, 2, byte.MaxValue, 0, PortaSeriale, 0);
                // Each single-value parameter is written separately to its own address. Every
                // result is kept so the final check can require all of them to be 0.
                retBaud = write_d_d(baud, 1, mappaRam.eep_bus_baudrate, 1, byte.MaxValue, 0, PortaSeriale, 0);
                retRitardoRete = write_d_d(ritardoRete, 1, mappaRam.eep_delay_fault_ac, 1, byte.MaxValue, 0, PortaSeriale, 0);
                // Only the first two bytes of the `BitConverter` output are sent. `BitConverter`
                // follows the machine byte order, so on a little-endian host the low byte comes
                // first.
                retPeriodicita = write_d_d(periodicita, 2, mappaRam.eep_periodicita, 2, byte.MaxValue, 0, PortaSeriale, 0);
                retVolume = write_d_d(volume, 1, mappaRam.eep_voice_vol, 1, byte.MaxValue, 0, PortaSeriale, 0);
                // Midpoint of the progress bar, reached after the first half of the
                // single-parameter writes.
                pb1.Value = 2;
                retGuadagno = write_d_d(guadagno, 1, mappaRam.eep_guadagno_telefonico, 1, byte.MaxValue, 0, PortaSeriale, 0);
                retSupervisione = write_d_d(supervisione, 1, mappaRam.eep_supervisione_wls, 1, byte.MaxValue, 0, PortaSeriale, 0);
                retBatteria = write_d_d(ritardoBatteria, 1, mappaRam.eep_ritardo_batt_bassa, 1, byte.MaxValue, 0, PortaSeriale, 0);

                // Timeout guasti se non pronto
                guasti = BitConverter.GetBytes(_ram.Centrale.guasti_non_pronto);
                // As with periodicity, two bytes of the `BitConverter` result are written, low
                // byte first on a little-endian host.
                retGuasti = write_d_d(guasti, 2, mappaRam.eep_guasti_non_pronto, 2, byte.MaxValue, 0, PortaSeriale, 0);
                // `PadRight` lengthens a shorter description with spaces to 50 characters but
                // leaves a longer one unchanged. Exactly 50 is passed as the length to write. A
                // null `Descrizione` would throw before any write.
                descrizione = MyGetBytes(_ram.Centrale.Descrizione.PadRight(50, ' '));
                retDescrizione = write_d_d(descrizione, 50, mappaRam.eep_talveza_data, 50, byte.MaxValue, 0, PortaSeriale, 0);
                pb1.Visible = false;
                // The non-short-circuit `&` evaluates every comparison, and the result is true
                // only when each of the ten results is 0.
                if (retOpzioni == 0 & retBaud == 0 & retRitardoRete == 0 & retPeriodicita == 0 & retVolume == 0 & retGuadagno == 0 & retSupervisione == 0 & retBatteria == 0 & retGuasti == 0 & retDescrizione == 0)
                { return true; }
                else
                {
                    // A single message with code "{0x0155}" covers any failed step, and it is
                    // passed `retOpzioni` as its value.
                    MessaggioErrore("{0x0155}", retOpzioni, 1);
                    return false;
                }
            }
        }

        /// <summary>
        /// Writer for firmware 5.1. It follows the 5.0 sequence with a 6-byte option block and four
        /// 16-bit periodicity values. It then writes a 4-byte event-option block and a 106-byte
        /// connection-test record.
        /// </summary>
        public bool ScriviParametriCentrale51(ref general.Tag_RAM_Globale _ram, ref ToolStripProgressBar pb1)
        {
            byte retOpzioni = 255;
            byte retBaud = 255;
            byte retRitardoRete = 255;
            byte retPeriodicita = 255;
            byte retVolume = 255;
            byte retGuadagno = 255;
            byte retSupervisione = 255;
            byte retBatteria = 255;
            byte retGuasti = 255;
            byte retDescrizione = 255;
            byte retOpzioniEventi = 255;
            byte retTestConnessione = 255;
            // Compared with 5.0, the option block grows to 6 bytes, periodicity to 8 bytes (four
            // 2-byte values), and two new buffers are added: 4 event-option bytes and a 106-byte
            // connection-test record.
            byte[] opzioni = new byte[6];
            byte[] baud = new byte[1];
            byte[] ritardoRete = new byte[1];
            byte[] oraAttuale = new byte[4];
            byte[] oraEventoPeriodico = new byte[4];
            // Holds four 16-bit values, each stored as low byte then high byte.
            byte[] periodicita = new byte[8];
            byte[] volume = new byte[1];
            byte[] guadagno = new byte[1];
            byte[] supervisione = new byte[1];
            byte[] ritardoBatteria = new byte[1];
            byte[] guasti = new byte[2];
            byte[] descrizione = new byte[50];
            byte[] opzioniEventi = new byte[4];
            byte[] testConnessione = new byte[106];
            if (PortaSeriale == PORTA_SERIALE_NULLA)
                return false;
            else
            {
                pb1.Visible = true;
                pb1.Minimum = 0;
                pb1.Maximum = 2;
                pb1.Value = 0;

                // Opzioni
                pb1.Value = 1;
                // Same read-modify-write as in 5.0, over six option bytes instead of five.
                retOpzioni = read_d_d(ref opzioni, 6, mappaRam.eep_options, 6, byte.MaxValue, 0, PortaSeriale, 0);
                if (retOpzioni == 0)
                {
                    opzioni[0] = myLib.general.SetBit(opzioni[0], 7, myLib.general.IsBitSet64(_ram.Centrale.Opzioni, 7));
                    opzioni[1] = myLib.general.SetBit(opzioni[1], 5, myLib.general.IsBitSet64(_ram.Centrale.Opzioni, 13));
                    opzioni[1] = myLib.general.SetBit(opzioni[1], 7, myLib.general.IsBitSet64(_ram.Centrale.Opzioni, 15));
                    opzioni[2] = myLib.general.SetBit(opzioni[2], 2, myLib.general.IsBitSet64(_ram.Centrale.Opzioni, 18));
                    opzioni[2] = myLib.general.SetBit(opzioni[2], 4, myLib.general.IsBitSet64(_ram.Centrale.Opzioni, 20));
                    opzioni[2] = myLib.general.SetBit(opzioni[2], 5, myLib.general.IsBitSet64(_ram.Centrale.Opzioni, 21));
                    opzioni[2] = myLib.general.SetBit(opzioni[2], 6, myLib.general.IsBitSet64(_ram.Centrale.Opzioni, 22));
                    opzioni[2] = myLib.general.SetBit(opzioni[2], 7, myLib.general.IsBitSet64(_ram.Centrale.Opzioni, 23));
                    opzioni[3] = myLib.general.SetBit(opzioni[3], 0, myLib.general.IsBitSet64(_ram.Centrale.Opzioni, 24));
                    opzioni[3] = myLib.general.SetBit(opzioni[3], 1, myLib.general.IsBitSet64(_ram.Centrale.Opzioni, 25));
                    opzioni[3] = myLib.general.SetBit(opzioni[3], 2, myLib.general.IsBitSet64(_ram.Centrale.Opzioni, 26));
                    opzioni[3] = myLib.general.SetBit(opzioni[3], 3, myLib.general.IsBitSet64(_ram.Centrale.Opzioni, 27));
                    opzioni[3] = myLib.general.SetBit(opzioni[3], 4, myLib.general.IsBitSet64(_ram.Centrale.Opzioni, 28));
                    opzioni[4] = myLib.general.SetBit(opzioni[4], 0, myLib.general.IsBitSet64(_ram.Centrale.Opzioni, 32));
                    opzioni[4] = myLib.general.SetBit(opzioni[4], 1, myLib.general.IsBitSet64(_ram.Centrale.Opzioni, 33));
                    opzioni[4] = myLib.general.SetBit(opzioni[4], 3, myLib.general.IsBitSet64(_ram.Centrale.Opzioni, 35));
                    opzioni[4] = myLib.general.SetBit(opzioni[4], 4, myLib.general.IsBitSet64(_ram.Centrale.Opzioni, 36));
                    // Bits 38 and 39 go to byte 4 bits 6 and 7; the 5.0 writer has no mapping for
                    // them.
                    opzioni[4] = myLib.general.SetBit(opzioni[4], 6, myLib.general.IsBitSet64(_ram.Centrale.Opzioni, 38));
                    opzioni[4] = myLib.general.SetBit(opzioni[4], 7, myLib.general.IsBitSet64(_ram.Centrale.Opzioni, 39));
                    retOpzioni = write_d_d(opzioni, 6, mappaRam.eep_options, 6, byte.MaxValue, 0, PortaSeriale, 0);
                }

                // BAUD
                baud[0] = _ram.Centrale.ibus_baudrate;

                // tempo 220
                ritardoRete[0] = _ram.Centrale.ritardo_rete_OFF;

                // Data e Ora attuali e di notifica eventi
                System.TimeSpan trascorso = _ram.Centrale.DataOra.Subtract(DateAndTime.DateSerial(2000, 1, 1));
                oraAttuale[3] = (byte)((uint)trascorso.TotalSeconds >> 24);
                oraAttuale[2] = (byte)((uint)trascorso.TotalSeconds >> 16);
                oraAttuale[1] = (byte)((uint)trascorso.TotalSeconds >> 8);
                oraAttuale[0] = (byte)(uint)trascorso.TotalSeconds;
                trascorso = _ram.Centrale.DataOraEP.Subtract(DateAndTime.DateSerial(2000, 1, 1));
                oraEventoPeriodico[3] = (byte)((uint)trascorso.TotalSeconds >> 24);
                oraEventoPeriodico[2] = (byte)((uint)trascorso.TotalSeconds >> 16);
                oraEventoPeriodico[1] = (byte)((uint)trascorso.TotalSeconds >> 8);
                oraEventoPeriodico[0] = (byte)(uint)trascorso.TotalSeconds;

                // Periodicit e intervallo invio segnalazione
                periodicita[0] = Convert.ToByte(_ram.Centrale.t_ev_periodico_4[0] & 255);
                periodicita[1] = Convert.ToByte((_ram.Centrale.t_ev_periodico_4[0] & 65280) >> 8);
                periodicita[2] = Convert.ToByte(_ram.Centrale.t_ev_periodico_4[1] & 255);
                periodicita[3] = Convert.ToByte((_ram.Centrale.t_ev_periodico_4[1] & 65280) >> 8);
                periodicita[4] = Convert.ToByte(_ram.Centrale.t_ev_periodico_4[2] & 255);
                periodicita[5] = Convert.ToByte((_ram.Centrale.t_ev_periodico_4[2] & 65280) >> 8);
                periodicita[6] = Convert.ToByte(_ram.Centrale.t_ev_periodico_4[3] & 255);
                periodicita[7] = Convert.ToByte((_ram.Centrale.t_ev_periodico_4[3] & 65280) >> 8);
                volume[0] = _ram.Centrale.VolumeTelefono;

                // Volume interno telefonico, interno amplificatore di chiamata
                guadagno[0] = _ram.Centrale.VolumeINTelefono;

                // periodicit supervisione su VIA RADIO
                supervisione[0] = _ram.Centrale.t_superv_viaradio;
                ritardoBatteria[0] = _ram.Centrale.ritardo_batt_bassa;

                if (retOpzioni == 0)
                    retOpzioni = write_d_d(opzioni, 2, mappaRam.eep_options, 2, byte.MaxValue, 0, PortaSeriale, 0);
                retBaud = write_d_d(baud, 1, mappaRam.eep_bus_baudrate, 1, byte.MaxValue, 0, PortaSeriale, 0);
                retRitardoRete = write_d_d(ritardoRete, 1, mappaRam.eep_delay_fault_ac, 1, byte.MaxValue, 0, PortaSeriale, 0);
                // All eight periodicity bytes are written in one call to `eep_periodicita`.
                retPeriodicita = write_d_d(periodicita, 8, mappaRam.eep_periodicita, 8, byte.MaxValue, 0, PortaSeriale, 0);
                retVolume = write_d_d(volume, 1, mappaRam.eep_voice_vol, 1, byte.MaxValue, 0, PortaSeriale, 0);
                pb1.Value = 2;
                retGuadagno = write_d_d(guadagno, 1, mappaRam.eep_guadagno_telefonico, 1, byte.MaxValue, 0, PortaSeriale, 0);
                retSupervisione = write_d_d(supervisione, 1, mappaRam.eep_supervisione_wls, 1, byte.MaxValue, 0, PortaSeriale, 0);
                retBatteria = write_d_d(ritardoBatteria, 1, mappaRam.eep_ritardo_batt_bassa, 1, byte.MaxValue, 0, PortaSeriale, 0);

                // Timeout guasti se non pronto
                guasti = BitConverter.GetBytes(_ram.Centrale.guasti_non_pronto);
                retGuasti = write_d_d(guasti, 2, mappaRam.eep_guasti_non_pronto, 2, byte.MaxValue, 0, PortaSeriale, 0);
                descrizione = MyGetBytes(_ram.Centrale.Descrizione.PadRight(50, ' '));
                retDescrizione = write_d_d(descrizione, 50, mappaRam.eep_talveza_data, 50, byte.MaxValue, 0, PortaSeriale, 0);
                // One byte per periodic event slot, starting from zero: bit 1 is set when
                // `ev_per_in_min` equals 1, and bit 0 when `ev_per_continuo` equals 1. For
                // example, in_min = 1 and continuo = 0 gives 0x02; any other value of either field
                // leaves its bit clear.
                opzioniEventi[0] = myLib.general.SetBit(opzioniEventi[0], 1, _ram.Centrale.DataOraEP_4[0].ev_per_in_min == 1);
                opzioniEventi[0] = myLib.general.SetBit(opzioniEventi[0], 0, _ram.Centrale.DataOraEP_4[0].ev_per_continuo == 1);
                opzioniEventi[1] = myLib.general.SetBit(opzioniEventi[1], 1, _ram.Centrale.DataOraEP_4[1].ev_per_in_min == 1);
                opzioniEventi[1] = myLib.general.SetBit(opzioniEventi[1], 0, _ram.Centrale.DataOraEP_4[1].ev_per_continuo == 1);
                opzioniEventi[2] = myLib.general.SetBit(opzioniEventi[2], 1, _ram.Centrale.DataOraEP_4[2].ev_per_in_min == 1);
                opzioniEventi[2] = myLib.general.SetBit(opzioniEventi[2], 0, _ram.Centrale.DataOraEP_4[2].ev_per_continuo == 1);
                opzioniEventi[3] = myLib.general.SetBit(opzioniEventi[3], 1, _ram.Centrale.DataOraEP_4[3].ev_per_in_min == 1);
                opzioniEventi[3] = myLib.general.SetBit(opzioniEventi[3], 0, _ram.Centrale.DataOraEP_4[3].ev_per_continuo == 1);
                // The four event-option bytes are written together to `eep_opt_per_ev`.
                retOpzioniEventi = write_d_d(opzioniEventi, 4, mappaRam.eep_opt_per_ev, 4, byte.MaxValue, 0, PortaSeriale, 0);
                // Record layout: bytes 0–1 hold the port, 2–3 the interval, 4–5 the attempts, each
                // low byte first, and bytes 6–105 hold the address text. The masks keep each value
                // in 0–255, so the checked casts cannot overflow. For example, port 8080 (0x1F90)
                // gives 0x90 and 0x1F.
                testConnessione[0] = checked((byte)(_ram.Centrale.TestConnessioneIP.Porta & 255));
                testConnessione[1] = checked((byte)((_ram.Centrale.TestConnessioneIP.Porta & 65280) >> 8));
                testConnessione[2] = checked((byte)(_ram.Centrale.TestConnessioneIP.Intervallo & 255));
                testConnessione[3] = checked((byte)((_ram.Centrale.TestConnessioneIP.Intervallo & 65280) >> 8));
                testConnessione[4] = checked((byte)(_ram.Centrale.TestConnessioneIP.Tentativi & 255));
                testConnessione[5] = checked((byte)((_ram.Centrale.TestConnessioneIP.Tentativi & 65280) >> 8));
                // Clears the 100-byte address area so that bytes past the copied address are 0.
                for (int j = 0; j < 100; j++)
                    testConnessione[6 + j] = 0;
                // With an empty address the area stays all zeros. Otherwise the encoded bytes from
                // `MyGetBytes` are copied in.
                if (_ram.Centrale.TestConnessioneIP.IPAddress != "")
                {
                    byte[] indirizzoIP = new byte[15];
                    indirizzoIP = MyGetBytes(_ram.Centrale.TestConnessioneIP.IPAddress);
                    // Up to 15 bytes of the encoded address are copied, starting at byte 6.
                    for (int k = 0; k < Math.Min(15, indirizzoIP.Length); k++)
                        testConnessione[6 + k] = indirizzoIP[k];
                }

                // The whole 106-byte record goes out in one write, including the zero padding.
                retTestConnessione = write_d_d(testConnessione, 106, mappaRam.eep_internet_verify, 106, byte.MaxValue, 0, PortaSeriale, 0);
                pb1.Visible = false;
                // Twelve results now have to be 0, including the event-option and connection-test
                // writes.
                if (retOpzioni == 0 & retBaud == 0 & retRitardoRete == 0 & retPeriodicita == 0 & retVolume == 0 & retGuadagno == 0 & retSupervisione == 0 & retBatteria == 0 & retGuasti == 0 & retDescrizione == 0 & retOpzioniEventi == 0 & retTestConnessione == 0)
                { return true; }
                else
                {
                    // As in 5.0, one "{0x0155}" message covers every failure, and it carries
                    // `retOpzioni`.
                    MessaggioErrore("{0x0155}", retOpzioni, 1);
                    return false;
                }
            }
        }

        /// <summary>
        /// Writer for firmware 6.0, which the dispatcher also uses for unrecognised firmware
        /// prefixes. It matches the 5.1 writer except for two things. It copies up to 100 address
        /// bytes into the connection-test record. It also writes a one-byte cloud mode at the end.
        /// </summary>
        public bool ScriviParametriCentrale60(ref general.Tag_RAM_Globale _ram, ref ToolStripProgressBar pb1)
        {
            byte retOpzioni = 255;
            byte retBaud = 255;
            byte retRitardoRete = 255;
            byte retPeriodicita = 255;
            byte retVolume = 255;
            byte retGuadagno = 255;
            byte retSupervisione = 255;
            byte retBatteria = 255;
            byte retGuasti = 255;
            byte retDescrizione = 255;
            byte retOpzioniEventi = 255;
            byte retTestConnessione = 255;
            // Result of the cloud-mode write, which is the extra step in this version.
            byte retCloud = 255;
            byte[] opzioni = new byte[6];
            byte[] baud = new byte[1];
            byte[] ritardoRete = new byte[1];
            byte[] oraAttuale = new byte[4];
            byte[] oraEventoPeriodico = new byte[4];
            byte[] periodicita = new byte[8];
            byte[] volume = new byte[1];
            byte[] guadagno = new byte[1];
            byte[] supervisione = new byte[1];
            byte[] ritardoBatteria = new byte[1];
            byte[] guasti = new byte[2];
            byte[] descrizione = new byte[50];
            byte[] opzioniEventi = new byte[4];
            byte[] testConnessione = new byte[106];
            // One byte holding `ModalitaCloud`.
            byte[] cloud = new byte[1];
            if (PortaSeriale == PORTA_SERIALE_NULLA)
                return false;
            else
            {
                pb1.Visible = true;
                pb1.Minimum = 0;
                pb1.Maximum = 2;
                pb1.Value = 0;

                // Opzioni
                pb1.Value = 1;
                // Same six-byte option read-modify-write as in 5.1.
                retOpzioni = read_d_d(ref opzioni, 6, mappaRam.eep_options, 6, byte.MaxValue, 0, PortaSeriale, 0);
                if (retOpzioni == 0)
                {
                    opzioni[0] = myLib.general.SetBit(opzioni[0], 7, myLib.general.IsBitSet64(_ram.Centrale.Opzioni, 7));
                    opzioni[1] = myLib.general.SetBit(opzioni[1], 5, myLib.general.IsBitSet64(_ram.Centrale.Opzioni, 13));
                    opzioni[1] = myLib.general.SetBit(opzioni[1], 7, myLib.general.IsBitSet64(_ram.Centrale.Opzioni, 15));
                    opzioni[2] = myLib.general.SetBit(opzioni[2], 2, myLib.general.IsBitSet64(_ram.Centrale.Opzioni, 18));
                    opzioni[2] = myLib.general.SetBit(opzioni[2], 4, myLib.general.IsBitSet64(_ram.Centrale.Opzioni, 20));
                    opzioni[2] = myLib.general.SetBit(opzioni[2], 5, myLib.general.IsBitSet64(_ram.Centrale.Opzioni, 21));
                    opzioni[2] = myLib.general.SetBit(opzioni[2], 6, myLib.general.IsBitSet64(_ram.Centrale.Opzioni, 22));
                    opzioni[2] = myLib.general.SetBit(opzioni[2], 7, myLib.general.IsBitSet64(_ram.Centrale.Opzioni, 23));
                    opzioni[3] = myLib.general.SetBit(opzioni[3], 0, myLib.general.IsBitSet64(_ram.Centrale.Opzioni, 24));
                    opzioni[3] = myLib.general.SetBit(opzioni[3], 1, myLib.general.IsBitSet64(_ram.Centrale.Opzioni, 25));
                    opzioni[3] = myLib.general.SetBit(opzioni[3], 2, myLib.general.IsBitSet64(_ram.Centrale.Opzioni, 26));
                    opzioni[3] = myLib.general.SetBit(opzioni[3], 3, myLib.general.IsBitSet64(_ram.Centrale.Opzioni, 27));
                    opzioni[3] = myLib.general.SetBit(opzioni[3], 4, myLib.general.IsBitSet64(_ram.Centrale.Opzioni, 28));
                    opzioni[4] = myLib.general.SetBit(opzioni[4], 0, myLib.general.IsBitSet64(_ram.Centrale.Opzioni, 32));
                    opzioni[4] = myLib.general.SetBit(opzioni[4], 1, myLib.general.IsBitSet64(_ram.Centrale.Opzioni, 33));
                    opzioni[4] = myLib.general.SetBit(opzioni[4], 3, myLib.general.IsBitSet64(_ram.Centrale.Opzioni, 35));
                    opzioni[4] = myLib.general.SetBit(opzioni[4], 4, myLib.general.IsBitSet64(_ram.Centrale.Opzioni, 36));
                    opzioni[4] = myLib.general.SetBit(opzioni[4], 6, myLib.general.IsBitSet64(_ram.Centrale.Opzioni, 38));
                    opzioni[4] = myLib.general.SetBit(opzioni[4], 7, myLib.general.IsBitSet64(_ram.Centrale.Opzioni, 39));
                    retOpzioni = write_d_d(opzioni, 6, mappaRam.eep_options, 6, byte.MaxValue, 0, PortaSeriale, 0);
                }

                // BAUD
                baud[0] = _ram.Centrale.ibus_baudrate;

                // tempo 220
                ritardoRete[0] = _ram.Centrale.ritardo_rete_OFF;

                // Data e Ora attuali e di notifica eventi
                System.TimeSpan trascorso = _ram.Centrale.DataOra.Subtract(DateAndTime.DateSerial(2000, 1, 1));
                oraAttuale[3] = (byte)((uint)trascorso.TotalSeconds >> 24);
                oraAttuale[2] = (byte)((uint)trascorso.TotalSeconds >> 16);
                oraAttuale[1] = (byte)((uint)trascorso.TotalSeconds >> 8);
                oraAttuale[0] = (byte)(uint)trascorso.TotalSeconds;
                trascorso = _ram.Centrale.DataOraEP.Subtract(DateAndTime.DateSerial(2000, 1, 1));
                oraEventoPeriodico[3] = (byte)((uint)trascorso.TotalSeconds >> 24);
                oraEventoPeriodico[2] = (byte)((uint)trascorso.TotalSeconds >> 16);
                oraEventoPeriodico[1] = (byte)((uint)trascorso.TotalSeconds >> 8);
                oraEventoPeriodico[0] = (byte)(uint)trascorso.TotalSeconds;

                // Periodicit e intervallo invio segnalazione
                periodicita[0] = Convert.ToByte(_ram.Centrale.t_ev_periodico_4[0] & 255);
                periodicita[1] = Convert.ToByte((_ram.Centrale.t_ev_periodico_4[0] & 65280) >> 8);
                periodicita[2] = Convert.ToByte(_ram.Centrale.t_ev_periodico_4[1] & 255);
                periodicita[3] = Convert.ToByte((_ram.Centrale.t_ev_periodico_4[1] & 65280) >> 8);
                periodicita[4] = Convert.ToByte(_ram.Centrale.t_ev_periodico_4[2] & 255);
                periodicita[5] = Convert.ToByte((_ram.Centrale.t_ev_periodico_4[2] & 65280) >> 8);
                periodicita[6] = Convert.ToByte(_ram.Centrale.t_ev_periodico_4[3] & 255);
                periodicita[7] = Convert.ToByte((_ram.Centrale.t_ev_periodico_4[3] & 65280) >> 8);
                volume[0] = _ram.Centrale.VolumeTelefono;

                // Volume interno telefonico, interno amplificatore di chiamata
                guadagno[0] = _ram.Centrale.VolumeINTelefono;

                // periodicit supervisione su VIA RADIO
                supervisione[0] = _ram.Centrale.t_superv_viaradio;
                ritardoBatteria[0] = _ram.Centrale.ritardo_batt_bassa;

                // Rewrites the first two option bytes after a successful options write, as in the
                // other writers.
                if (retOpzioni == 0)
                    retOpzioni = write_d_d(opzioni, 2, mappaRam.eep_options, 2, byte.MaxValue, 0, PortaSeriale, 0);
                retBaud = write_d_d(baud, 1, mappaRam.eep_bus_baudrate, 1, byte.MaxValue, 0, PortaSeriale, 0);
                retRitardoRete = write_d_d(ritardoRete, 1, mappaRam.eep_delay_fault_ac, 1, byte.MaxValue, 0, PortaSeriale, 0);
                retPeriodicita = write_d_d(periodicita, 8, mappaRam.eep_periodicita, 8, byte.MaxValue, 0, PortaSeriale, 0);
                retVolume = write_d_d(volume, 1, mappaRam.eep_voice_vol, 1, byte.MaxValue, 0, PortaSeriale, 0);
                pb1.Value = 2;
                retGuadagno = write_d_d(guadagno, 1, mappaRam.eep_guadagno_telefonico, 1, byte.MaxValue, 0, PortaSeriale, 0);
                retSupervisione = write_d_d(supervisione, 1, mappaRam.eep_supervisione_wls, 1, byte.MaxValue, 0, PortaSeriale, 0);
                retBatteria = write_d_d(ritardoBatteria, 1, mappaRam.eep_ritardo_batt_bassa, 1, byte.MaxValue, 0, PortaSeriale, 0);

                // Timeout guasti se non pronto
                guasti = BitConverter.GetBytes(_ram.Centrale.guasti_non_pronto);
                retGuasti = write_d_d(guasti, 2, mappaRam.eep_guasti_non_pronto, 2, byte.MaxValue, 0, PortaSeriale, 0);
                descrizione = MyGetBytes(_ram.Centrale.Descrizione.PadRight(50, ' '));
                retDescrizione = write_d_d(descrizione, 50, mappaRam.eep_talveza_data, 50, byte.MaxValue, 0, PortaSeriale, 0);
                opzioniEventi[0] = myLib.general.SetBit(opzioniEventi[0], 1, _ram.Centrale.DataOraEP_4[0].ev_per_in_min == 1);
                opzioniEventi[0] = myLib.general.SetBit(opzioniEventi[0], 0, _ram.Centrale.DataOraEP_4[0].ev_per_continuo == 1);
                opzioniEventi[1] = myLib.general.SetBit(opzioniEventi[1], 1, _ram.Centrale.DataOraEP_4[1].ev_per_in_min == 1);
                opzioniEventi[1] = myLib.general.SetBit(opzioniEventi[1], 0, _ram.Centrale.DataOraEP_4[1].ev_per_continuo == 1);
                opzioniEventi[2] = myLib.general.SetBit(opzioniEventi[2], 1, _ram.Centrale.DataOraEP_4[2].ev_per_in_min == 1);
                opzioniEventi[2] = myLib.general.SetBit(opzioniEventi[2], 0, _ram.Centrale.DataOraEP_4[2].ev_per_continuo == 1);
                opzioniEventi[3] = myLib.general.SetBit(opzioniEventi[3], 1, _ram.Centrale.DataOraEP_4[3].ev_per_in_min == 1);
                opzioniEventi[3] = myLib.general.SetBit(opzioniEventi[3], 0, _ram.Centrale.DataOraEP_4[3].ev_per_continuo == 1);
                retOpzioniEventi = write_d_d(opzioniEventi, 4, mappaRam.eep_opt_per_ev, 4, byte.MaxValue, 0, PortaSeriale, 0);
                // Same connection-test layout as in 5.1: port, interval and attempts as
                // little-endian byte pairs, followed by the 100-byte address area.
                testConnessione[0] = checked((byte)(_ram.Centrale.TestConnessioneIP.Porta & 255));
                testConnessione[1] = checked((byte)((_ram.Centrale.TestConnessioneIP.Porta & 65280) >> 8));
                testConnessione[2] = checked((byte)(_ram.Centrale.TestConnessioneIP.Intervallo & 255));
                testConnessione[3] = checked((byte)((_ram.Centrale.TestConnessioneIP.Intervallo & 65280) >> 8));
                testConnessione[4] = checked((byte)(_ram.Centrale.TestConnessioneIP.Tentativi & 255));
                testConnessione[5] = checked((byte)((_ram.Centrale.TestConnessioneIP.Tentativi & 65280) >> 8));
                for (int j = 0; j < 100; j++)
                    testConnessione[6 + j] = 0;
                // A non-empty address is encoded with `MyGetBytes` and copied into the area.
                if (_ram.Centrale.TestConnessioneIP.IPAddress != "")
                {
                    byte[] indirizzoIP = new byte[15];
                    indirizzoIP = MyGetBytes(_ram.Centrale.TestConnessioneIP.IPAddress);
                    // Copies up to 100 encoded bytes into bytes 6–105, the whole address area, and
                    // any remaining bytes stay 0.
                    for (int k = 0; k < Math.Min(100, indirizzoIP.Length); k++)
                        testConnessione[6 + k] = indirizzoIP[k];
                }

                // cloud
                cloud[0] = _ram.Centrale.ModalitaCloud;
                // The connection-test record is written before the cloud byte.
                retTestConnessione = write_d_d(testConnessione, 106, mappaRam.eep_internet_verify, 106, byte.MaxValue, 0, PortaSeriale, 0);
                // The cloud-mode byte goes to `eep_pelvilin_data` as a one-byte write.
                retCloud = write_d_d(cloud, 1, mappaRam.eep_pelvilin_data, 1, byte.MaxValue, 0, PortaSeriale, 0);
                pb1.Visible = false;
                // Thirteen results have to be 0, the 5.1 set plus `retCloud`.
                if (retOpzioni == 0 & retBaud == 0 & retRitardoRete == 0 & retPeriodicita == 0 & retVolume == 0 & retGuadagno == 0 & retSupervisione == 0 & retBatteria == 0 & retGuasti == 0 & retDescrizione == 0 & retOpzioniEventi == 0 & retTestConnessione == 0 & retCloud == 0)
                { return true; }
                else
                {
                    MessaggioErrore("{0x0155}", retOpzioni, 1);
                    return false;
                }
            }
        }

        /// <summary>
        /// Entry point that chooses the writer from the firmware string and returns its result
        /// unchanged.
        /// </summary>
        public bool ScriviParametriCentrale(ref general.Tag_RAM_Globale _ram, ref ToolStripProgressBar pb1)
        {
            bool esito = false;
            // Only the first three characters select the branch, so for example "5.1x" is handled
            // as "5.1". A firmware string shorter than three characters makes `Substring` throw
            // `ArgumentOutOfRangeException` before any writer runs.
            switch (_cliente.Firmware.Substring(0, 3))
            {
                case "1.0":
                case "2.0":
                case "2.1":
                    // Firmware 1.0, 2.0 and 2.1 share one writer.
                    esito = ScriviParametriCentrale10_20(ref _ram, ref pb1);
                    break;
                case "3.0":
                case "4.0":
                    // Firmware 3.0 and 4.0 share one writer.
                    esito = ScriviParametriCentrale30(ref _ram, ref pb1);
                    break;
                case "5.0":
                    esito = ScriviParametriCentrale50(ref _ram, ref pb1);
                    break;
                case "5.1":
                    esito = ScriviParametriCentrale51(ref _ram, ref pb1);
                    break;
                case "6.0":
                    esito = ScriviParametriCentrale60(ref _ram, ref pb1);
                    break;
                // Any other prefix uses the 6.0 writer, the same as "6.0".
                default:
                    esito = ScriviParametriCentrale60(ref _ram, ref pb1);
                    break;
            }
            return esito;
        }

        /// <summary>
        /// Copies one option bit from the device into the RAM image: byte 2, bit 2 goes to bit 18
        /// of `Opzioni`, the reverse of the mapping used by the writers. It returns false with no
        /// message when no port is selected. It also returns false, with message "{0x0156}", when
        /// the read fails.
        /// </summary>
        public bool LeggiParametriCodici(ref general.Tag_RAM_Globale _ram, ref ToolStripProgressBar pb1)
        {
            byte ret = 255;
            // Only the first three option bytes are read, since the bit wanted is in byte 2.
            byte[] opzioni = new byte[3];
            if (PortaSeriale == PORTA_SERIALE_NULLA)
                return false;
            else
            {
                pb1.Visible = true;
                pb1.Minimum = 0;
                pb1.Maximum = 2;
                pb1.Value = 0;
                // Opzioni
                ret = read_d_d(ref opzioni, 3, mappaRam.eep_options, 3, byte.MaxValue, 0, PortaSeriale, 0);
                // The bar moves to 1 after the read, then to 2 only on success.
                pb1.Value = 1;
                if (ret == 0)
                {
                    // Bit 18 of the 64-bit value is set or cleared to match the device, and every
                    // other bit of `Opzioni` is left unchanged.
                    _ram.Centrale.Opzioni = myLib.general.SetBit64(_ram.Centrale.Opzioni, 18, myLib.general.IsBitSet(opzioni[2], 2));
                    pb1.Value = 2;
                }
                else
                {
                    // On a failed read `Opzioni` is left untouched, the bar is hidden, and the
                    // read result is shown in the message.
                    MessaggioErrore("{0x0156}", ret, 0);
                    pb1.Visible = false;
                    return false;
                }
                pb1.Visible = false;
                return true;
            }
        }
    }
}
