/*
 * Writes the panel's configuration and voice-message memory over the serial link, and reads the
 * message memory and the board version string back. The terminal write builds flat byte images
 * from the caller's RAM structure, then sends them block by block with write_d_d, and each block
 * runs only if every earlier one succeeded. ScriviTerminali picks the writer from the first three
 * characters of _cliente.Firmware. Message memory is a table of 10-byte headers at address
 * index*10, each holding a little-endian start and end offset of a body stored elsewhere in the
 * same address space. Readers and writers copy between that table, its bodies and buffmsg at
 * identical offsets, so the buffer mirrors device memory byte for byte. The message methods that
 * take a RAM structure call VerificaVersioneSchedaLogos first and stop if it fails.
 */
using System;
using System.Windows.Forms;
using System.Text;
using System.Xml.Serialization;
using System.Net.Sockets;


using Microsoft.Win32.SafeHandles;
using System.Security.Permissions;
using myLib;



namespace Centrale5
{
    partial class Comm
    {
        #region Parte di scrittura di dati per la 5.2
        /// <summary>
        /// Scrittura della memoria dei terminali,zone,uscite di bordo, prestazioni sulla memoria 
        /// dell'ECP e del computo delle soglie cioè tutti i dati che fanno parte dell'applicazione
        /// negli array del terminale corrispondenti
        /// </summary>
        public Boolean ScriviTerminali60(ref general.Tag_RAM_Globale _ram, ref ToolStripProgressBar pb1)
        {
            System.Text.ASCIIEncoding encoding = new System.Text.ASCIIEncoding();
            // Each step result starts at 255 and becomes 0 only when its transfer succeeds, so a
            // step that is skipped because an earlier one failed still counts as a failure in the
            // final all-zero check.
            byte out_cod = 255, out_gap = 255, out_pre = 255, out_key = 255, out_tastiere = 255;
            byte out_onb = 255, out_descrittori = 255, out_altreopzioni = 255, out_icone = 255;
            byte out_iconeuscite = 255;
            Int32 indirizzo = 0;
            Int32 num = 0;
            byte[] IndirizzoTastiere = new byte[2], IndirizzoSKPrest = new byte[2];
            // Each buffer is sized to match the length later passed to write_d_d for its block, so
            // each block goes out in one call.
            byte[] vettoreterminali = new byte[general.MAX_NUM_TERMINALI_FISICI];
            byte[] vettoreDatiTerminaliLogici = new byte[(general.MAX_NUM_TERMINALI_LOGICI) * (general.MAX_NUM_DATI_TERMINALI)];
            // One 16-byte text record per entry, for twice as many entries as there are logical
            // terminals; the zone buffer below uses the same entry count.
            byte[] vettoreDescrizioni = new byte[((general.MAX_NUM_TERMINALI_LOGICI) * 2) * (16)];
            byte[] vettoreZone = new byte[((general.MAX_NUM_TERMINALI_LOGICI) * 2) * (general.MAX_NUM_DATI_ZONE)];
            byte[] vettoreUsciteFisse = new byte[(general.MAX_NUM_USCITE_FISSE) * 2];
            byte[] vettoreDescrizioneUscite = new byte[(general.MAX_NUM_USCITE_FISSE) * (16)];
            // Two bytes for each of 2 * MAX_NUM_TERMINALI_FISICI 16-bit values, which gives the
            // factor 4.
            byte[] vettorenumericid = new byte[(general.MAX_NUM_TERMINALI_FISICI * 4)];
            byte[] vettoreAltreOpzioni = null;
            byte[] vettoreIcone = null;
            byte[] datidescrittori = new byte[16];

            Int32 offsetaggiunto = 0;

            // Without an open port nothing is built or sent and the caller just gets false.
            if (PortaSeriale == PORTA_SERIALE_NULLA) return (false);

            // Substring(0, 3) needs a firmware string of at least three characters, or it throws.
            // For these firmware and model pairs, 65536 is added to every address read from the
            // device's pointer cells before it is used as a write target.
            if ((_cliente.Firmware.Substring(0, 3) == "3.0" || _cliente.Firmware.Substring(0, 3) == "4.0"
                 || _cliente.Firmware.Substring(0, 3) == "5.0" || _cliente.Firmware.Substring(0, 3) == "5.1")
                  && (_cliente.Modello == 2)) offsetaggiunto = 65536;
            // With firmware 6.0 the same offset applies to models 1 and 2, not only model 2.
            if ((_cliente.Firmware.Substring(0, 3) == "6.0")
                 && (_cliente.Modello == 1 || _cliente.Modello == 2)) offsetaggiunto = 65536;

            // The bar goes from 0 to 5 and moves forward before each of the first five blocks; the
            // later blocks do not move it.
            pb1.Visible = true;
            pb1.Minimum = 0;
            pb1.Maximum = 5;
            pb1.Value = 0;



            // The physical-terminal table is sent as it is, one byte per terminal.
            for (num = 0; num < general.MAX_NUM_TERMINALI_FISICI; num++)
                vettoreterminali[num] = _ram.VettoreTerminaliFisici[num];

            // Each logical terminal gets a MAX_NUM_DATI_TERMINALI-byte record: five thresholds at
            // offsets 0-4, balance at 5, three levels at 6-8, time at 9, output options at 10 and
            // type at 11.
            for (num = 0; num < general.MAX_NUM_TERMINALI_LOGICI; num++)
            {

                vettoreDatiTerminaliLogici[(num * general.MAX_NUM_DATI_TERMINALI)] = _ram.Terminali[num].soglie[0];
                vettoreDatiTerminaliLogici[(num * general.MAX_NUM_DATI_TERMINALI) + 1] = _ram.Terminali[num].soglie[1];
                vettoreDatiTerminaliLogici[(num * general.MAX_NUM_DATI_TERMINALI) + 2] = _ram.Terminali[num].soglie[2];
                vettoreDatiTerminaliLogici[(num * general.MAX_NUM_DATI_TERMINALI) + 3] = _ram.Terminali[num].soglie[3];
                vettoreDatiTerminaliLogici[(num * general.MAX_NUM_DATI_TERMINALI) + 4] = _ram.Terminali[num].soglie[4];
                vettoreDatiTerminaliLogici[(num * general.MAX_NUM_DATI_TERMINALI) + 5] = _ram.Terminali[num].bilanciamento;
                vettoreDatiTerminaliLogici[(num * general.MAX_NUM_DATI_TERMINALI) + 6] = _ram.Terminali[num].livelli_1;
                vettoreDatiTerminaliLogici[(num * general.MAX_NUM_DATI_TERMINALI) + 7] = _ram.Terminali[num].livelli_2;
                vettoreDatiTerminaliLogici[(num * general.MAX_NUM_DATI_TERMINALI) + 8] = _ram.Terminali[num].livelli_3;

                // A stored time of 128 is sent as 0; any other value is sent unchanged. For
                // example, 128 becomes 0 and 30 stays 30.
                if (_ram.Terminali[num].tempo_mono == 128) vettoreDatiTerminaliLogici[(num * general.MAX_NUM_DATI_TERMINALI) + 9] = 0;
                else vettoreDatiTerminaliLogici[(num * general.MAX_NUM_DATI_TERMINALI) + 9] = _ram.Terminali[num].tempo_mono;

                vettoreDatiTerminaliLogici[(num * general.MAX_NUM_DATI_TERMINALI) + 10] = _ram.Terminali[num].opt_out.opzioni;

                vettoreDatiTerminaliLogici[(num * general.MAX_NUM_DATI_TERMINALI) + 11] = _ram.Terminali[num].tipo_term;
            }


            // The descriptions and the zones share this loop because both hold
            // MAX_NUM_TERMINALI_LOGICI * 2 entries.
            for (num = 0; num < general.MAX_NUM_TERMINALI_LOGICI * 2; num++)
            {

                // The text is padded to 16 characters so a short description still fills its
                // record. The loop copies exactly 16 bytes, so only the first 16 bytes of the
                // converted text reach the image.
                datidescrittori = MyGetBytes(_ram.Descrizioni.logici[num].descrizione.PadRight(16, ' '));
                for (byte i = 0; i < 16; i++)
                    vettoreDescrizioni[(num) * (16) + i] = datidescrittori[i];


                // IndirizzoTastiere serves here only as scratch space: the first two bytes that
                // BitConverter.GetBytes returns for Aree fill offsets 0 and 1 of the zone record.
                IndirizzoTastiere = System.BitConverter.GetBytes(_ram.Zone[num].Aree);
                vettoreZone[(num) * (general.MAX_NUM_DATI_ZONE)] = IndirizzoTastiere[0];
                vettoreZone[(num) * (general.MAX_NUM_DATI_ZONE) + 1] = IndirizzoTastiere[1];
                vettoreZone[(num) * (general.MAX_NUM_DATI_ZONE) + 2] = _ram.Zone[num].tipo_zona;
                vettoreZone[(num) * (general.MAX_NUM_DATI_ZONE) + 3] = _ram.Zone[num].opzioni;
                vettoreZone[(num) * (general.MAX_NUM_DATI_ZONE) + 4] = _ram.Zone[num].opzioni1;
                vettoreZone[(num) * (general.MAX_NUM_DATI_ZONE) + 5] = _ram.Zone[num].cicli;
                vettoreZone[(num) * (general.MAX_NUM_DATI_ZONE) + 6] = _ram.Zone[num].durata;
                // A sensitivity of 128 goes out as 0, the same mapping used for the terminal time
                // above.
                if (_ram.Zone[num].sensibilita == 128) vettoreZone[(num) * (general.MAX_NUM_DATI_ZONE) + 7] = 0;
                else vettoreZone[(num) * (general.MAX_NUM_DATI_ZONE) + 7] = _ram.Zone[num].sensibilita;
                vettoreZone[(num) * (general.MAX_NUM_DATI_ZONE) + 8] = _ram.Zone[num].impulsi;

            }





            // Each fixed output gets a 2-byte record (time, then options) plus a separate 16-byte
            // description, padded the same way as the terminal descriptions.
            for (num = 0; num < (general.MAX_NUM_USCITE_FISSE); num++)
            {
                if (_ram.Uscite[num].tempo_mono == 128) vettoreUsciteFisse[num * 2] = 0;
                else vettoreUsciteFisse[num * 2] = _ram.Uscite[num].tempo_mono;
                vettoreUsciteFisse[num * 2 + 1] = _ram.Uscite[num].opt_out.opzioni;
                datidescrittori = MyGetBytes(_ram.Descrizioni.uscitefisse[num].descrizione.PadRight(16, ' '));
                for (byte i = 0; i < 16; i++)
                    vettoreDescrizioneUscite[num * (16) + i] = datidescrittori[i];

            }

            // Each 16-bit value is split low byte first. For example, 0x1234 at index n stores
            // 0x34 at 2n and 0x12 at 2n+1.
            for (num = 0; num < (general.MAX_NUM_TERMINALI_FISICI * 2); num++)
            {
                vettorenumericid[2 * num + 1] = (byte)(_ram.VettoreContactIDTerminaliFisici[num] >> 8);
                vettorenumericid[2 * num] = (byte)_ram.VettoreContactIDTerminaliFisici[num];
            }

            // These two arrays are sent as copies, so the transfer never touches the arrays held
            // in _ram. Only their first MAX_NUM_TERMINALI_LOGICI + 3 bytes are written.
            vettoreAltreOpzioni = (byte[])_ram.VettoreAltreOpzioniUscite.Clone();
            vettoreIcone = (byte[])_ram.VettoreIconeUscite.Clone();

            pb1.Value = 1;
            // The blocks go out in a fixed order, and each one after this is guarded by the
            // results of all earlier ones, so the first failure stops every later transfer.
            out_cod = write_d_d(vettoreterminali, general.MAX_NUM_TERMINALI_FISICI, mappaRam.eep_prg_term_cent, general.MAX_NUM_TERMINALI_FISICI, 255, 0, PortaSeriale, 0);
            pb1.Value = 2;
            // The logical-terminal records are written only after the physical table has been
            // accepted.
            if (out_cod == 0) out_gap = write_d_d(vettoreDatiTerminaliLogici, general.MAX_NUM_TERMINALI_LOGICI * general.MAX_NUM_DATI_TERMINALI, mappaRam.eep_prg_terminals, general.MAX_NUM_TERMINALI_LOGICI * general.MAX_NUM_DATI_TERMINALI, 255, 0, PortaSeriale, 0);
            pb1.Value = 3;
            if (out_cod == 0 & out_gap == 0)
            {
                // The description area has no fixed address: a 2-byte pointer is read from the
                // device first, and its result is stored in both out_tastiere and out_key.
                out_tastiere = out_key = read_d_d(ref IndirizzoSKPrest, 2, mappaRam.k_sw_str_zone, 2, 0, 0, PortaSeriale, 0);
                // The pointer is little-endian plus the firmware offset. For example, bytes {0x00,
                // 0x20} give 0x2000 = 8192, and with the offset 8192 + 65536 = 73728.
                indirizzo = IndirizzoSKPrest[1] * 256 + IndirizzoSKPrest[0] + offsetaggiunto;
                if (out_tastiere == 0) out_tastiere = write_d_d(vettoreDescrizioni, general.MAX_NUM_TERMINALI_LOGICI * 2 * 16, indirizzo, general.MAX_NUM_TERMINALI_LOGICI * 2 * 16, 255, 0, PortaSeriale, 0);
            }
            pb1.Value = 4;
            // The zone image goes to a fixed map address once the descriptions have been written.
            if (out_cod == 0 & out_gap == 0 & out_tastiere == 0) out_pre = write_d_d(vettoreZone, general.MAX_NUM_TERMINALI_LOGICI * 2 * general.MAX_NUM_DATI_ZONE, mappaRam.eep_prg_zones, general.MAX_NUM_TERMINALI_LOGICI * 2 * general.MAX_NUM_DATI_ZONE, 255, 0, PortaSeriale, 0);
            pb1.Value = 5;
            // The on-board output records follow the zones.
            if (out_cod == 0 & out_gap == 0 & out_tastiere == 0 & out_pre == 0) out_onb = write_d_d(vettoreUsciteFisse, (general.MAX_NUM_USCITE_FISSE) * 2, mappaRam.eep_prg_term_onboard, (general.MAX_NUM_USCITE_FISSE) * 2, 255, 0, PortaSeriale, 0);
            if (out_cod == 0 & out_gap == 0 & out_tastiere == 0 & out_pre == 0 & out_onb == 0)
            {
                // The output descriptions are placed the same way as the terminal descriptions,
                // through a pointer read from a different cell, with the same offset added.
                out_descrittori = out_key = read_d_d(ref IndirizzoSKPrest, 2, mappaRam.k_sw_str_rele, 2, 0, 0, PortaSeriale, 0);
                indirizzo = IndirizzoSKPrest[1] * 256 + IndirizzoSKPrest[0] + offsetaggiunto;
                if (out_descrittori == 0) out_descrittori = write_d_d(vettoreDescrizioneUscite, (general.MAX_NUM_USCITE_FISSE) * 16, indirizzo, (general.MAX_NUM_USCITE_FISSE) * 16, 255, 0, PortaSeriale, 0);
            }

            if (out_cod == 0 & out_gap == 0 & out_tastiere == 0 & out_pre == 0 & out_onb == 0 & out_descrittori == 0)
            {
                // The contact-ID numbers are written only after both description blocks have
                // succeeded.
                out_altreopzioni = write_d_d(vettorenumericid, general.MAX_NUM_TERMINALI_FISICI * 4, mappaRam.eep_cid_numbers, general.MAX_NUM_TERMINALI_FISICI * 4, 255, 0, PortaSeriale, 0);
            }
            if (out_cod == 0 & out_gap == 0 & out_tastiere == 0 & out_pre == 0 & out_onb == 0 & out_descrittori == 0 & out_altreopzioni == 0)
            {
                // The extra output options and then the icons close the sequence, each sending
                // MAX_NUM_TERMINALI_LOGICI + 3 bytes.
                out_icone = write_d_d(vettoreAltreOpzioni, (general.MAX_NUM_TERMINALI_LOGICI + 3), mappaRam.eep_add_opt_out, (general.MAX_NUM_TERMINALI_LOGICI + 3), 255, 0, PortaSeriale, 0);
            }
            if (out_cod == 0 & out_gap == 0 & out_tastiere == 0 & out_pre == 0 & out_onb == 0 & out_descrittori == 0 & out_altreopzioni == 0 & out_icone == 0)
            {
                out_iconeuscite = write_d_d(vettoreIcone, (general.MAX_NUM_TERMINALI_LOGICI + 3), mappaRam.eep_icon_out, (general.MAX_NUM_TERMINALI_LOGICI + 3), 255, 0, PortaSeriale, 0);
            }





            pb1.Visible = false;
            // Success requires every step result to be 0, which means every block was actually
            // attempted and accepted.
            if (out_cod == 0 & out_gap == 0 & out_tastiere == 0 & out_pre == 0 & out_onb == 0 & out_descrittori == 0 & out_altreopzioni == 0 & out_icone == 0 & out_iconeuscite == 0)
            {
                return (true);
            }
            else
            {
                // Only one message is shown: the first nonzero result in this order, which matches
                // the order of the transfers, so the failed step is the one reported.
                if (out_cod != 0)
                    MessaggioErrore("{0x0235}", out_cod, 0);
                else if (out_gap != 0)
                    MessaggioErrore("{0x0236}", out_gap, 0);
                else if (out_tastiere != 0)
                    MessaggioErrore("{0x0237}", out_tastiere, 0);
                else if (out_key != 0)
                    MessaggioErrore("{0x0238}", out_key, 0);
                else if (out_pre != 0)
                    MessaggioErrore("{0x0239}", out_pre, 0);
                else if (out_onb != 0)
                    MessaggioErrore("{0x0239}", out_onb, 0);
                else if (out_descrittori != 0)
                    MessaggioErrore("{0x0738}", out_descrittori, 0);
                else if (out_altreopzioni != 0)
                    MessaggioErrore("{0x0738}", out_altreopzioni, 0);
                else if (out_icone != 0)
                    MessaggioErrore("{0x0738}", out_icone, 0);
                else if (out_iconeuscite != 0)
                    MessaggioErrore("{0x0738}", out_iconeuscite, 0);

                // The bar is already hidden at this point, and a partial write leaves earlier
                // blocks on the device.
                return (false);
            }
        }
        #endregion

        /// <summary>
        /// Scrittura della memoria dei terminali,zone,uscite di bordo, prestazioni sulla memoria 
        /// dell'ECP e del computo delle soglie cioè tutti i dati che fanno parte dell'applicazione
        /// negli array del terminale corrispondenti
        /// </summary>
        public Boolean ScriviTerminali(ref general.Tag_RAM_Globale _ram, ref ToolStripProgressBar pb1)
        {
            Boolean risultato = false;

            // The first three characters of the firmware string choose the writer, so a firmware
            // string shorter than three characters throws before any write.
            switch (_cliente.Firmware.Substring(0, 3))
            {
                case "1.0":
                case "2.0":
                case "2.1":
                    risultato = ScriviTerminali10_20(ref _ram, ref pb1);
                    break;
                case "3.0":
                case "4.0":
                    risultato = ScriviTerminali30(ref _ram, ref pb1);
                    break;
                case "5.0":
                case "5.1":
                    risultato = ScriviTerminali50(ref _ram, ref pb1);
                    break;
                case "6.0":
                    risultato = ScriviTerminali60(ref _ram, ref pb1);
                    break;
                // Any prefix not listed, including newer ones, is handled by the 6.0 writer.
                default:
                    risultato = ScriviTerminali60(ref _ram, ref pb1);
                    break;
            }

            return risultato;

        }

        /// <summary>
        /// Leggo la versione della Scheda LOGOS  
        /// </summary>
        public String LeggiVersioneSchedaLogos()
        {
            System.Text.ASCIIEncoding encoding = new System.Text.ASCIIEncoding();
            byte[] dativersionelogos = new byte[16];
            byte risultato;
            string versione = "";

            // Without a port the empty string is returned, the same result as a failed read.
            if (PortaSeriale == PORTA_SERIALE_NULLA) return ("");

            // The version is kept as 16 bytes at this fixed address, the same address
            // ScriviVersioneSmartLogos writes.
            risultato = read_d_d(ref dativersionelogos, 16, 0x41FFF0, 16, 254, 0,
                                  PortaSeriale, (byte)0);

            if (risultato == 0)
            {
                encoding = new System.Text.ASCIIEncoding();
                

                // Only the first three ASCII characters are returned. For example, a stored "3.0"
                // padded with spaces gives "3.0".
                versione = encoding.GetString(dativersionelogos).Substring(0, 3);
            }
            else
            {
                versione = "";
            }

            return (versione);
        }


        /// <summary>
        /// Leggo la versione della Scheda LOGOS  
        /// </summary>
        public Boolean VerificaVersioneSchedaLogos()
        {
            System.Text.ASCIIEncoding encoding = new System.Text.ASCIIEncoding();
            byte[] dativersionelogos = new byte[16];
            byte risultato;
            string versione = "";

            if (PortaSeriale == PORTA_SERIALE_NULLA) return (false);

            // This is the same read as LeggiVersioneSchedaLogos; a failed read leaves versione
            // empty, which then fails every comparison below.
            risultato = read_d_d(ref dativersionelogos, 16, 0x41FFF0, 16, 254, 0,
                                  PortaSeriale, (byte)0);

            if (risultato == 0)
            {
                encoding = new System.Text.ASCIIEncoding();

                versione = encoding.GetString(dativersionelogos).Substring(0, 3);
            }
            else
            {
                versione = "";
            }

            // The board version is checked against the panel firmware; on a mismatch a localized
            // message is shown and false is returned.
            switch (_cliente.Firmware.Substring(0, 3))
            {
                case "1.0":
                    // Firmware 1.0 also accepts a board that reports "???".
                    if ((versione != "1.0") && (versione != "???"))
                    {
                        MessageBox.Show(myLib.StringheFunct.CercaStringa(9406, _datiglob.StringheGlobali, 120, true));
                        return (false);
                    }
                    break;
                case "2.0":
                case "2.1":
                    // Both 2.0 and 2.1 firmware require board version "2.0".
                    if (versione != "2.0")
                    {
                        MessageBox.Show(myLib.StringheFunct.CercaStringa(9406, _datiglob.StringheGlobali, 121, true));
                        return (false);
                    }
                    break;
                case "3.0":
                    if (versione != "3.0")
                    {
                        MessageBox.Show(myLib.StringheFunct.CercaStringa(9406, _datiglob.StringheGlobali, 122, true));
                        return (false);
                    }
                    break;
                
            }

            // Firmware prefixes with no case, such as 4.0 and later, pass without any check.
            return (true);
        }

        /// <summary>
        /// Lettura dei Messaggi di bordo, da non confondere con quelli voice prompt 
        /// che sono quelli esterni (no in questo caso)
        /// </summary>
        public Boolean LeggiMessaggiBassoLivello(ref byte[] buffmsg, Int32 quale)
        {
            Int32 iniz, fine, indice;
            byte risultato = 255;

            if (PortaSeriale == PORTA_SERIALE_NULLA) return (false);

            // Entry quale's header lives at device address quale*10 and at the same index in
            // buffmsg. For example, entry 3 uses bytes 30-39.
            indice = quale * 10;

            //Richiesta messaggi da NPX1050
            byte[] messaggi = new byte[10];
            // The 10-byte header is read first; its bytes 0-3 and 4-7 give where the body lies.
            risultato = read_d_d(ref messaggi, 10, indice, 10, 254, 0,
                                  PortaSeriale, (byte)0);

            if (risultato != 0)
            {
                MessaggioErrore("{0x0240}", risultato, 0);
                return (false);
            }

            // The header is copied into the caller's buffer at the same offset it has on the
            // device, so buffmsg must reach at least quale*10+10.
            buffmsg[quale * 10] = messaggi[0];
            buffmsg[quale * 10 + 1] = messaggi[1];
            buffmsg[quale * 10 + 2] = messaggi[2];
            buffmsg[quale * 10 + 3] = messaggi[3];
            buffmsg[quale * 10 + 4] = messaggi[4];
            buffmsg[quale * 10 + 5] = messaggi[5];
            buffmsg[quale * 10 + 6] = messaggi[6];
            buffmsg[quale * 10 + 7] = messaggi[7];
            buffmsg[quale * 10 + 8] = messaggi[8];
            buffmsg[quale * 10 + 9] = messaggi[9];


            //Verifico se il messaggio è vuoto
            if (!message_is_void(buffmsg, (int)general.SIZE_DATA_FLASH, quale))
            {
                //Calcolo la lunghezza del messaggio da richiedere al NPX1050
                iniz = buffmsg[quale * 10] +
                        buffmsg[quale * 10 + 1] * 0x100 +
                        buffmsg[quale * 10 + 2] * 0x10000 +
                        buffmsg[quale * 10 + 3] * 0x1000000;

                // Start and end are 32-bit little-endian. For example, header bytes 00 10 00 00 40
                // 10 00 00 give iniz = 0x1000 = 4096 and fine = 0x1040 = 4160, so the body is 64
                // bytes.
                fine = buffmsg[quale * 10 + 4] +
                        buffmsg[quale * 10 + 5] * 0x100 +
                        buffmsg[quale * 10 + 6] * 0x10000 +
                        buffmsg[quale * 10 + 7] * 0x1000000;

                //Messaggio vuoto
                if (fine < iniz || fine > general.SIZE_DATA_FLASH || iniz > general.SIZE_DATA_FLASH)
                {
                    // Reached when the end comes before the start or either offset lies past
                    // SIZE_DATA_FLASH; the code 1 is reported instead of a transfer result.
                    MessaggioErrore("{0x0241}", 1, 0);
                    return (false);
                }

                // The body is read in one transfer of fine - iniz bytes, starting at device
                // address iniz.
                messaggi = new byte[fine - iniz];

                //Richiedo il messaggio
                risultato = read_d_d(ref messaggi, fine - iniz, iniz, fine - iniz, 254, 0,
                                    PortaSeriale, (byte)0);

                if (risultato != 0)
                {
                    MessaggioErrore("{0x0242}", risultato, 0);
                    return (false);
                }
                
                // The body lands at buffmsg[iniz] onward, the same offset it has on the device. In
                // the example, bytes 4096-4159 are filled.
                for (Int32 i = 0; i < fine - iniz; i++)
                {
                     buffmsg[iniz + i] = messaggi[i];
                }
            }

            // When message_is_void reports the entry empty, only the header has been stored and
            // the result is still true.
            return (true);

        }



        /// <summary>
        /// SCRITTURA di quelli voice Prompts usati nel L08NPX1050 quello del Logos
        /// oppure altri esterni non sono previsti più per ora
        /// </summary>
        public Boolean ScriviMessaggiBassoLivello(ref byte[] buffmsg, Int32 quale)
        {
            Int32 iniz, fine, indice;
            byte risultato = 255;

            // This is the reverse of LeggiMessaggiBassoLivello: the header at quale*10 and then
            // the body it points to are sent from buffmsg to the same device addresses.
            if (PortaSeriale == PORTA_SERIALE_NULLA) return (false);

            byte[] messaggi = new byte[10];
            indice = quale * 10;

            // The 10-byte header is taken from the caller's buffer at quale*10 and is written even
            // when the entry describes no body.
            messaggi[0] = buffmsg[quale * 10];
            messaggi[1] = buffmsg[quale * 10 + 1];
            messaggi[2] = buffmsg[quale * 10 + 2];
            messaggi[3] = buffmsg[quale * 10 + 3];
            messaggi[4] = buffmsg[quale * 10 + 4];
            messaggi[5] = buffmsg[quale * 10 + 5];
            messaggi[6] = buffmsg[quale * 10 + 6];
            messaggi[7] = buffmsg[quale * 10 + 7];
            messaggi[8] = buffmsg[quale * 10 + 8];
            messaggi[9] = buffmsg[quale * 10 + 9];

            //Richiesta messaggi da NPX1050  
            risultato = write_d_d(messaggi, 10, indice, 10, 254, 0,
                                   PortaSeriale, (byte)0);
            if (risultato != 0)
            {
                MessaggioErrore("{0x0243}", risultato, 1);
                return (false);
            }

            //Calcolo la lunghezza del messaggio da richiedere al NPX1050
            iniz = buffmsg[quale * 10] +
                    buffmsg[quale * 10 + 1] * 0x100 +
                    buffmsg[quale * 10 + 2] * 0x10000 +
                    buffmsg[quale * 10 + 3] * 0x1000000;

            // Start and end are decoded little-endian from header bytes 0-3 and 4-7, as in the
            // read path.
            fine = buffmsg[quale * 10 + 4] +
                    buffmsg[quale * 10 + 5] * 0x100 +
                    buffmsg[quale * 10 + 6] * 0x10000 +
                    buffmsg[quale * 10 + 7] * 0x1000000;

            // Equal start and end mean an empty body, so only the header is sent.
            if (iniz != fine)
            {
                try
                {
                    // The body is copied out of buffmsg from offset iniz and written to device
                    // address iniz in one transfer.
                    messaggi = new byte[fine - iniz];

                    for (Int32 i = 0; i < fine - iniz; i++)
                    {
                        messaggi[i] = buffmsg[iniz + i];
                    }
                    //Scrivo il messaggio
                    risultato = write_d_d(messaggi, fine - iniz, iniz, fine - iniz, 254, 0,
                                        PortaSeriale, (byte)0);

                    if (risultato != 0)
                    {
                        MessaggioErrore("{0x0244}", risultato, 1);
                        return (false);
                    }
                }
                catch
                {
                }
            }

            return (true);

        }

        /// <summary>
        /// Scrivo la versione della Scheda LOGOS  
        /// </summary>
        public Boolean ScriviVersioneSmartLogos(string Versione)
        {
            System.Text.ASCIIEncoding encoding;
            byte[] dativersionelogos = new byte[16];
            byte risultato = 255;

            if (PortaSeriale == PORTA_SERIALE_NULLA) return (false);

            encoding = new System.Text.ASCIIEncoding();

            // The string is padded to 16 characters and encoded as ASCII to fill the 16-byte
            // version area read by LeggiVersioneSchedaLogos. For example, "3.0" is sent as "3.0"
            // followed by 13 spaces.
            dativersionelogos = encoding.GetBytes(Versione.PadRight(16));
            risultato = write_d_d(dativersionelogos, 16, 0x41FFF0, 16, 254, 0,
                                   PortaSeriale, (byte)0);
            if (risultato != 0)
            {
                MessaggioErrore("{0x0245}", risultato, 1);
                return (false);
            }

            return (true);
        }







        /// <summary>
        /// Lettura dei messaggi di bordo del centrale 5 ecc.
        /// </summary>
        public Boolean LeggiMessaggi(ref general.Tag_RAM_Globale _ram, Int32 quale, ref ToolStripProgressBar _pb)
        {
            Int32 iniz, fine, indice;
            byte risultato = 255;
            byte[] messaggi;
            Int32 dimensione=0;


            if (PortaSeriale == PORTA_SERIALE_NULLA) return (false);

            // Nothing is read unless the board version fits the panel firmware; the check also
            // shows its own message.
            if (!VerificaVersioneSchedaLogos()) 
                return(false);

            // The value 65535 means every entry from 0 to MAX_NUM_MESSAGGI - 1; any other value
            // reads just that one entry.
            if (quale == 65535)
            {
                _pb.Visible = true;
                _pb.Minimum = 0;
                _pb.Maximum = general.MAX_NUM_MESSAGGI;
                _pb.Value = 0;

                // Each pass reads one 10-byte header, then its body if the entry is not empty, and
                // moves the bar one step. The first failure returns at once, so earlier entries
                // stay filled in _ram.
                for (Int32 j = 0; j < general.MAX_NUM_MESSAGGI; j++)
                {
                    indice = j * 10;

                    //Richiesta messaggi da NPX1050
                    messaggi = new byte[10];
                    
                    risultato = read_d_d(ref messaggi, 10, indice, 10, 254, 0,
                                          PortaSeriale, (byte)0);

                    if (risultato != 0)
                    {
                        MessaggioErrore("{0x0246}", risultato, 0);
                        return (false);
                    }

                    // The header is copied into _ram.MessaggiVocali.buffmsg at j*10, mirroring its
                    // device address.
                    _ram.MessaggiVocali.buffmsg[j * 10] = messaggi[0];
                    _ram.MessaggiVocali.buffmsg[j * 10 + 1] = messaggi[1];
                    _ram.MessaggiVocali.buffmsg[j * 10 + 2] = messaggi[2];
                    _ram.MessaggiVocali.buffmsg[j * 10 + 3] = messaggi[3];
                    _ram.MessaggiVocali.buffmsg[j * 10 + 4] = messaggi[4];
                    _ram.MessaggiVocali.buffmsg[j * 10 + 5] = messaggi[5];
                    _ram.MessaggiVocali.buffmsg[j * 10 + 6] = messaggi[6];
                    _ram.MessaggiVocali.buffmsg[j * 10 + 7] = messaggi[7];
                    _ram.MessaggiVocali.buffmsg[j * 10 + 8] = messaggi[8];
                    _ram.MessaggiVocali.buffmsg[j * 10 + 9] = messaggi[9];


                    //Verifico se il messaggio è vuoto
                    if (!message_is_void(_ram.MessaggiVocali.buffmsg, (int)general.SIZE_DATA_FLASH, j))
                    {
                        //Calcolo la lunghezza del messaggio da richiedere al NPX1050
                        iniz = _ram.MessaggiVocali.buffmsg[j * 10] +
                                _ram.MessaggiVocali.buffmsg[j * 10 + 1] * 0x100 +
                                _ram.MessaggiVocali.buffmsg[j * 10 + 2] * 0x10000 +
                                _ram.MessaggiVocali.buffmsg[j * 10 + 3] * 0x1000000;

                        // The end offset is decoded the same way as the start, from header bytes
                        // 4-7 in little-endian order.
                        fine = _ram.MessaggiVocali.buffmsg[j * 10 + 4] +
                                _ram.MessaggiVocali.buffmsg[j * 10 + 5] * 0x100 +
                                _ram.MessaggiVocali.buffmsg[j * 10 + 6] * 0x10000 +
                                _ram.MessaggiVocali.buffmsg[j * 10 + 7] * 0x1000000;

                        //Messaggio vuoto
                        if (fine < iniz | fine > general.SIZE_DATA_FLASH | iniz > general.SIZE_DATA_FLASH)
                        {
                            // This check uses the non-short-circuit | instead of ||, which gives
                            // the same result because all three terms are plain comparisons.
                            MessaggioErrore("{0x0247}", 1, 0);
                            return (false);
                        }

                        // The body is fetched from device address iniz and stored back at the same
                        // offset in buffmsg.
                        messaggi = new byte[fine - iniz];

                        //Richiedo il messaggio
                        risultato = read_d_d(ref messaggi, fine - iniz, iniz, fine - iniz, 254, 0,
                                            PortaSeriale, (byte)0);

                        if (risultato != 0)
                        {
                            MessaggioErrore("{0x0248}", risultato, 0);
                            return (false);
                        }

                        for (Int32 i = 0; i < fine - iniz; i++)
                        {
                             _ram.MessaggiVocali.buffmsg[iniz + i] = messaggi[i];
                        }
                    }
                    // The bar moves for every entry, empty or not, so it ends at MAX_NUM_MESSAGGI
                    // after a full pass.
                    _pb.Value++;
                }
                
            }
            else
            {
                // A single entry is handled exactly like one pass of the loop above, with its own
                // error codes.
                indice = quale * 10;

                //Richiesta messaggi da NPX1050
                messaggi = new byte[10];
                risultato = read_d_d(ref messaggi, 10, indice, 10, 254, 0,
                                      PortaSeriale, (byte)0);

                if (risultato != 0)
                {
                    MessaggioErrore("{0x0249}", risultato, 0);
                    return (false);
                }

                _ram.MessaggiVocali.buffmsg[quale * 10] = messaggi[0];
                _ram.MessaggiVocali.buffmsg[quale * 10 + 1] = messaggi[1];
                _ram.MessaggiVocali.buffmsg[quale * 10 + 2] = messaggi[2];
                _ram.MessaggiVocali.buffmsg[quale * 10 + 3] = messaggi[3];
                _ram.MessaggiVocali.buffmsg[quale * 10 + 4] = messaggi[4];
                _ram.MessaggiVocali.buffmsg[quale * 10 + 5] = messaggi[5];
                _ram.MessaggiVocali.buffmsg[quale * 10 + 6] = messaggi[6];
                _ram.MessaggiVocali.buffmsg[quale * 10 + 7] = messaggi[7];
                _ram.MessaggiVocali.buffmsg[quale * 10 + 8] = messaggi[8];
                _ram.MessaggiVocali.buffmsg[quale * 10 + 9] = messaggi[9];


                //Verifico se il messaggio è vuoto
                if (!message_is_void(_ram.MessaggiVocali.buffmsg, (int)general.SIZE_DATA_FLASH, quale))
                {
                    //Calcolo la lunghezza del messaggio da richiedere al NPX1050
                    iniz = _ram.MessaggiVocali.buffmsg[quale * 10] +
                            _ram.MessaggiVocali.buffmsg[quale * 10 + 1] * 0x100 +
                            _ram.MessaggiVocali.buffmsg[quale * 10 + 2] * 0x10000 +
                            _ram.MessaggiVocali.buffmsg[quale * 10 + 3] * 0x1000000;

                    fine = _ram.MessaggiVocali.buffmsg[quale * 10 + 4] +
                            _ram.MessaggiVocali.buffmsg[quale * 10 + 5] * 0x100 +
                            _ram.MessaggiVocali.buffmsg[quale * 10 + 6] * 0x10000 +
                            _ram.MessaggiVocali.buffmsg[quale * 10 + 7] * 0x1000000;

                    //Messaggio vuoto
                    if (fine < iniz || fine > general.SIZE_DATA_FLASH || iniz > general.SIZE_DATA_FLASH)
                    {
                        MessaggioErrore("{0x0250}", 1, 0);
                        return (false);
                    }

                    messaggi = new byte[fine - iniz];

                    //Richiedo il messaggio
                    risultato = read_d_d(ref messaggi, fine - iniz, iniz, fine - iniz, 254, 0,
                                        PortaSeriale, (byte)0);

                    if (risultato != 0)
                    {
                        MessaggioErrore("{0x0251}", risultato, 0);
                        return (false);
                    }

                    for (Int32 i = 0; i < fine - iniz; i++)
                    {
                         _ram.MessaggiVocali.buffmsg[iniz + i] = messaggi[i];
                    }
                }

            }

            return (true);

        }

        /// <summary>
        /// Scrittura dei messaggi vocali
        /// </summary>
        public Boolean ScriviMessaggi(ref general.Tag_RAM_Globale _ram, Int32 quale, ref ToolStripProgressBar _pb)
        {
            Int32 iniz, fine, indice;
            byte risultato = 255;
            byte[] messaggi;
            Int32 dimensione = 0;

            if (PortaSeriale == PORTA_SERIALE_NULLA) return (false);

            // As with reading, nothing is written if the board version check fails.
            if (!VerificaVersioneSchedaLogos()) return (false);

            // In the all-entries mode an entry that message_is_void reports empty is skipped
            // entirely, header included. In the single-entry mode the header is always written.
            if (quale == 65535)
            {
                _pb.Visible = true;
                _pb.Minimum = 0;
                _pb.Maximum = general.MAX_NUM_MESSAGGI;
                _pb.Value = 0;

                for (Int32 j = 0; j < general.MAX_NUM_MESSAGGI; j++)
                {
                    //Verifico se il messaggio è vuoto
                    if (!message_is_void(_ram.MessaggiVocali.buffmsg, (int)general.SIZE_DATA_FLASH, j))
                    {
                        // The header for entry j is sent from buffmsg[j*10] to device address j*10
                        // before its body.
                        messaggi = new byte[10];
                        indice = j * 10;

                        messaggi[0] = _ram.MessaggiVocali.buffmsg[j * 10];
                        messaggi[1] = _ram.MessaggiVocali.buffmsg[j * 10 + 1];
                        messaggi[2] = _ram.MessaggiVocali.buffmsg[j * 10 + 2];
                        messaggi[3] = _ram.MessaggiVocali.buffmsg[j * 10 + 3];
                        messaggi[4] = _ram.MessaggiVocali.buffmsg[j * 10 + 4];
                        messaggi[5] = _ram.MessaggiVocali.buffmsg[j * 10 + 5];
                        messaggi[6] = _ram.MessaggiVocali.buffmsg[j * 10 + 6];
                        messaggi[7] = _ram.MessaggiVocali.buffmsg[j * 10 + 7];
                        messaggi[8] = _ram.MessaggiVocali.buffmsg[j * 10 + 8];
                        messaggi[9] = _ram.MessaggiVocali.buffmsg[j * 10 + 9];

                        //Richiesta messaggi da NPX1050
                        risultato = write_d_d(messaggi, 10, indice, 10, 254, 0,
                                               PortaSeriale, (byte)0);

                        if (risultato != 0)
                        {
                            MessaggioErrore("{0x0252}", risultato, 1);
                            return (false);
                        }

                        //Calcolo la lunghezza del messaggio da richiedere al NPX1050
                        iniz = _ram.MessaggiVocali.buffmsg[j * 10] +
                                _ram.MessaggiVocali.buffmsg[j * 10 + 1] * 0x100 +
                                _ram.MessaggiVocali.buffmsg[j * 10 + 2] * 0x10000 +
                                _ram.MessaggiVocali.buffmsg[j * 10 + 3] * 0x1000000;

                        fine = _ram.MessaggiVocali.buffmsg[j * 10 + 4] +
                                _ram.MessaggiVocali.buffmsg[j * 10 + 5] * 0x100 +
                                _ram.MessaggiVocali.buffmsg[j * 10 + 6] * 0x10000 +
                                _ram.MessaggiVocali.buffmsg[j * 10 + 7] * 0x1000000;

                        // The body length is fine - iniz, copied from buffmsg at iniz and written
                        // to the same device address.
                        messaggi = new byte[fine - iniz];
                        for (Int32 i = 0; i < fine - iniz; i++)
                        {
                            messaggi[i] = _ram.MessaggiVocali.buffmsg[iniz + i];
                        }

                        //Scrivo il messaggio
                        risultato = write_d_d(messaggi, fine - iniz, iniz,
                                            fine - iniz, 254, 0, PortaSeriale, (byte)0);

                        if (risultato != 0)
                        {
                            MessaggioErrore("{0x0253}", risultato, 1);
                            return (false);
                        }

                    }
                    // The bar moves once per entry, whether the entry was written or skipped.
                    _pb.Value++;
                }
            }
            else
            {
                // The single-entry path matches ScriviMessaggiBassoLivello, using the buffer held
                // in _ram.
                messaggi = new byte[10];
                indice = quale * 10;

                messaggi[0] = _ram.MessaggiVocali.buffmsg[quale * 10];
                messaggi[1] = _ram.MessaggiVocali.buffmsg[quale * 10 + 1];
                messaggi[2] = _ram.MessaggiVocali.buffmsg[quale * 10 + 2];
                messaggi[3] = _ram.MessaggiVocali.buffmsg[quale * 10 + 3];
                messaggi[4] = _ram.MessaggiVocali.buffmsg[quale * 10 + 4];
                messaggi[5] = _ram.MessaggiVocali.buffmsg[quale * 10 + 5];
                messaggi[6] = _ram.MessaggiVocali.buffmsg[quale * 10 + 6];
                messaggi[7] = _ram.MessaggiVocali.buffmsg[quale * 10 + 7];
                messaggi[8] = _ram.MessaggiVocali.buffmsg[quale * 10 + 8];
                messaggi[9] = _ram.MessaggiVocali.buffmsg[quale * 10 + 9];

                //Richiesta messaggi da NPX1050  
                risultato = write_d_d(messaggi, 10, indice, 10, 254, 0,
                                       PortaSeriale, (byte)0);
                if (risultato != 0)
                {
                    MessaggioErrore("{0x0254}", risultato, 1);
                    return (false);
                }

                //Calcolo la lunghezza del messaggio da richiedere al NPX1050
                iniz = _ram.MessaggiVocali.buffmsg[quale * 10] +
                        _ram.MessaggiVocali.buffmsg[quale * 10 + 1] * 0x100 +
                        _ram.MessaggiVocali.buffmsg[quale * 10 + 2] * 0x10000 +
                        _ram.MessaggiVocali.buffmsg[quale * 10 + 3] * 0x1000000;

                fine = _ram.MessaggiVocali.buffmsg[quale * 10 + 4] +
                        _ram.MessaggiVocali.buffmsg[quale * 10 + 5] * 0x100 +
                        _ram.MessaggiVocali.buffmsg[quale * 10 + 6] * 0x10000 +
                        _ram.MessaggiVocali.buffmsg[quale * 10 + 7] * 0x1000000;

                // An empty body (start equal to end) leaves only the header written.
                if (iniz != fine)
                {
                    try
                    {
                        messaggi = new byte[fine - iniz];

                        for (Int32 i = 0; i < fine - iniz; i++)
                        {
                            messaggi[i] = _ram.MessaggiVocali.buffmsg[iniz + i];
                        }
                        //Scrivo il messaggio
                        risultato = write_d_d(messaggi, fine - iniz, iniz, fine - iniz, 254, 0,
                                            PortaSeriale, (byte)0);

                        if (risultato != 0)
                        {
                            MessaggioErrore("{0x0255}", risultato, 1);
                            return (false);
                        }
                    }
                    catch
                    {
                    }
                }

            }

            return (true);

        }


        /// <summary>
        /// Scrittura dei messaggi di intestazione all'interno del FLASH del processore
        /// </summary>
        public Boolean ScriviIntestazioniMessaggi(ref general.Tag_RAM_Globale _ram, ref ToolStripProgressBar _pb)
        {
            Int32 indice;
            byte risultato = 255;

            if (PortaSeriale == PORTA_SERIALE_NULLA) return (false);

            // When the version check fails this returns true and writes nothing.
            if (!VerificaVersioneSchedaLogos()) return (true);

            byte[] messaggi = new byte[10];

            _pb.Visible = true;
            _pb.Minimum = 0;
            _pb.Maximum = general.MAX_NUM_MESSAGGI;
            _pb.Value = 0;


            // Only the 10-byte header of every entry is written here, empty or not; no body is
            // sent.
            for (Int32 i = 0; i < general.MAX_NUM_MESSAGGI; i++)
            {
                messaggi = new byte[10];
                indice = i * 10;

                messaggi[0] = _ram.MessaggiVocali.buffmsg[i * 10];
                messaggi[1] = _ram.MessaggiVocali.buffmsg[i * 10 + 1];
                messaggi[2] = _ram.MessaggiVocali.buffmsg[i * 10 + 2];
                messaggi[3] = _ram.MessaggiVocali.buffmsg[i * 10 + 3];
                messaggi[4] = _ram.MessaggiVocali.buffmsg[i * 10 + 4];
                messaggi[5] = _ram.MessaggiVocali.buffmsg[i * 10 + 5];
                messaggi[6] = _ram.MessaggiVocali.buffmsg[i * 10 + 6];
                messaggi[7] = _ram.MessaggiVocali.buffmsg[i * 10 + 7];
                messaggi[8] = _ram.MessaggiVocali.buffmsg[i * 10 + 8];
                messaggi[9] = _ram.MessaggiVocali.buffmsg[i * 10 + 9];

                //Richiesta messaggi da NPX1050  
                risultato = write_d_d(messaggi, 10, indice, 10, 254, 0,
                                       PortaSeriale, (byte)0);

                if (risultato != 0)
                {
                    MessaggioErrore("{0x0256}", risultato, 1);
                    // The bar is hidden on the error path as well as on success.
                    _pb.Visible = false;
                    return (false);
                }

                _pb.Value++;
            }

            _pb.Visible = false;

            return (true);


        }





    }




}
