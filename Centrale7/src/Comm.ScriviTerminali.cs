/*
 * Packs the terminal, zone and fixed-output programming held in a global RAM image into flat byte
 * buffers and writes them to the control panel over the serial port, in three variants that differ
 * in zone record size and, in the last one, in an extra contact ID table. Each method first fills
 * every buffer, then runs a fixed chain of write_d_d calls, reading two description base pointers
 * with read_d_d along the way. Each stage runs only if every earlier one returned 0, and a
 * ToolStripProgressBar is stepped from 1 to 5 through the chain and hidden at the end. On failure
 * the first nonzero code is reported through MessaggioErrore and false is returned; the methods
 * share PortaSeriale, _cliente and the mappaRam addresses with the rest of the class.
 */
using System;
using System.Text;
using myLib;
using System.IO.Ports;
using System.Windows.Forms;

namespace Centrale7
{
    internal partial class Comm
    {
        #region gestione protocolli
        #region Gestione parametri di programmazione dei terminali 2.0 - 2.1 - 2.2
                //*******************************************************************************
        // 
        // FUNZIONE PER SCRIVERE LA PROGRAMMAZIONE DEI TERMINALI
        //
        //
        // PRE   _ram      contiene i dati di programmazione da scrivere nella centrale
        //       PortaSeriale indica il numero della porta seriale utilizzata (se posto a 255 la funzione ritorna FALSE) 
        //
        // RET   FALSE  se ci sono errori durante la riscrittura nella centrale
        //       TRUE   se non ci sono errori durante la riscrittura nella centrale
        //
        //*******************************************************************************
        public bool ScriviTerminali10_20(ref general.Tag_RAM_Globale _ram, ref ToolStripProgressBar pb1)
        {
            ASCIIEncoding encoding = new System.Text.ASCIIEncoding();

            // Result codes start at 255 rather than 0, so a stage skipped because an earlier one
            // failed still reads as nonzero and keeps the final check false.
            byte vris = 255; // codice di ritorno
            byte vris1 = 255; //codice di ritorno
            byte vris2 = 255; //codice di ritorno
            byte vris3 = 255; //codice di ritorno
            byte vris4 = 255; //codice di ritorno
            byte vris5 = 255; //codice di ritorno
            byte vris6 = 255; //codice di ritorno
            int pointer_eep_desc = 0; //puntatore descrizioni
            byte[] ByteIni = new byte[2];
            // ByteFin receives the two-byte description base pointer from each read_d_d call and
            // is reused, first for the zone pointer and then for the relay pointer.
            byte[] ByteFin = new byte[2];
            byte[] ter_fiche_rilette = new byte[general.MAX_NUM_TERMINALI_FISICI];
            // One record of MAX_NUM_DATI_TERMINALI bytes per logical terminal; the zone buffers
            // below hold twice as many entries as logical terminals (16 description bytes and 8
            // parameter bytes each), and the relay buffers hold 2 parameter bytes and 16
            // description bytes per fixed output.
            byte[] ter_prg_rilette = new byte[(general.MAX_NUM_TERMINALI_LOGICI * general.MAX_NUM_DATI_TERMINALI)];
            byte[] zone_desc_rilette = new byte[(general.MAX_NUM_TERMINALI_LOGICI * 2 * 16)];
            byte[] zone_prg_rilette = new byte[(general.MAX_NUM_TERMINALI_LOGICI * 2 * 8)];
            byte[] rele_prg_rilette = new byte[(general.MAX_NUM_USCITE_FISSE * 2)];
            byte[] rele_desc_rilette = new byte[(general.MAX_NUM_USCITE_FISSE * 16)];
            byte[] _descrde = new byte[16]; // appoggio descrizioni
            // Offset added to both description pointers read from the panel; stays 0 unless the
            // firmware and model test below matches.
            int aggiusta = 0;
            // The loop counter is a byte, so every loop bound in this method has to stay below
            // 256.
            byte i;
            
            // Returns before the progress bar is touched, so the bar is left as the caller set it.
            if (PortaSeriale == 255) return false; // inizializzazione porte non fatta

            // Only firmware starting with "3.0" on Modello 2 gets the offset here; Firmware must
            // be at least three characters long, since Substring(0, 3) throws otherwise. Example:
            // a pointer of 0x0100 read from the panel becomes 256 + 65536 = 65792.
            if ((_cliente.Firmware.Substring(0, 3) == "3.0") && (_cliente.Modello == 2)) aggiusta = 65536;

            pb1.Visible = true;
            pb1.Minimum = 0;
            // Five progress steps; each later assignment of Value marks the start of a stage and
            // happens even when that stage is skipped.
            pb1.Maximum = 5;
            pb1.Value = 0;

            // The physical terminal table is sent as is, one byte per physical terminal.
            for (i = 0; i < general.MAX_NUM_TERMINALI_FISICI; i++)
                ter_fiche_rilette[i] = _ram.VettoreTerminaliFisici[i];


            for (i = 0; i < general.MAX_NUM_TERMINALI_LOGICI; i++)
            {
                // The record for logical terminal i starts at i * MAX_NUM_DATI_TERMINALI: bytes
                // 0–4 come from soglie, 5 from bilanciamento, 6–8 from livelli_1..3, 9 from
                // tempo_mono, 10 from opt_out.opzioni and 11 from tipo_term; any bytes past 11 in
                // a record stay 0.
                ter_prg_rilette[(i * general.MAX_NUM_DATI_TERMINALI) + 0] = _ram.Terminali[i].soglie[0];
                ter_prg_rilette[(i * general.MAX_NUM_DATI_TERMINALI) + 1] = _ram.Terminali[i].soglie[1];
                ter_prg_rilette[(i * general.MAX_NUM_DATI_TERMINALI) + 2] = _ram.Terminali[i].soglie[2];
                ter_prg_rilette[(i * general.MAX_NUM_DATI_TERMINALI) + 3] = _ram.Terminali[i].soglie[3];
                ter_prg_rilette[(i * general.MAX_NUM_DATI_TERMINALI) + 4] = _ram.Terminali[i].soglie[4];
                ter_prg_rilette[(i * general.MAX_NUM_DATI_TERMINALI) + 5] = _ram.Terminali[i].bilanciamento;

                ter_prg_rilette[(i * general.MAX_NUM_DATI_TERMINALI) + 6] = _ram.Terminali[i].livelli_1;
                ter_prg_rilette[(i * general.MAX_NUM_DATI_TERMINALI) + 7] = _ram.Terminali[i].livelli_2;
                ter_prg_rilette[(i * general.MAX_NUM_DATI_TERMINALI) + 8] = _ram.Terminali[i].livelli_3;

                // A stored tempo_mono of 128 is sent as 0; any other value passes through
                // unchanged, e.g. 30 stays 30.
                if (_ram.Terminali[i].tempo_mono == 128) ter_prg_rilette[(i * general.MAX_NUM_DATI_TERMINALI) + 9] = 0;
                else ter_prg_rilette[(i * general.MAX_NUM_DATI_TERMINALI) + 9] = _ram.Terminali[i].tempo_mono;

                ter_prg_rilette[(i * general.MAX_NUM_DATI_TERMINALI) + 10] = _ram.Terminali[i].opt_out.opzioni;
                ter_prg_rilette[(i * general.MAX_NUM_DATI_TERMINALI) + 11] = _ram.Terminali[i].tipo_term;
            }

            // Zones and logical descriptions share index i, twice as many as logical terminals;
            // entry i's description fills bytes i*16 to i*16+15 and its parameters bytes i*8 to
            // i*8+7.
            for (i = 0; i < (general.MAX_NUM_TERMINALI_LOGICI * 2); i++)
            {
                // The text is padded with spaces to 16 characters before conversion and only the
                // first 16 bytes of the result are copied, so every slot is exactly 16 bytes wide;
                // this needs MyGetBytes to return at least 16 bytes.
                _descrde = MyGetBytes(_ram.Descrizioni.logici[i].descrizione.PadRight(16, ' '));
                for (int j = 0; j < 16; j++) zone_desc_rilette[(i * 16) + j] = _descrde[j];

                // Only the first two bytes of the BitConverter form of Aree are kept; on a
                // little-endian host these are its low 16 bits, low byte first, e.g. 0x0305 gives
                // 0x05 then 0x03.
                ByteIni = BitConverter.GetBytes(_ram.Zone[i].Aree);
                zone_prg_rilette[(i * 8)] = ByteIni[0];
                zone_prg_rilette[(i * 8) + 1] = ByteIni[1];
                zone_prg_rilette[(i * 8) + 2] = _ram.Zone[i].tipo_zona;
                zone_prg_rilette[(i * 8) + 3] = _ram.Zone[i].opzioni;
                zone_prg_rilette[(i * 8) + 4] = _ram.Zone[i].cicli;
                zone_prg_rilette[(i * 8) + 5] = _ram.Zone[i].durata;
                // Same rule as tempo_mono: a sensibilita of 128 is sent as 0, anything else
                // unchanged.
                if (_ram.Zone[i].sensibilita == 128) zone_prg_rilette[(i * 8) + 6] = 0;
                else zone_prg_rilette[(i * 8) + 6] = _ram.Zone[i].sensibilita;
                zone_prg_rilette[(i * 8) + 7] = _ram.Zone[i].impulsi;
            }

            for (i = 0; i < general.MAX_NUM_USCITE_FISSE; i++)
            {
                // Each fixed output takes two bytes at i*2, tempo_mono (128 sent as 0) then
                // opt_out.opzioni, plus a 16-byte description at i*16.
                if (_ram.Uscite[i].tempo_mono == 128) rele_prg_rilette[(i * 2) + 0] = 0;
                else rele_prg_rilette[(i * 2) + 0] = _ram.Uscite[i].tempo_mono;
                rele_prg_rilette[(i * 2) + 1] = _ram.Uscite[i].opt_out.opzioni;
                _descrde = MyGetBytes(_ram.Descrizioni.uscitefisse[i].descrizione.PadRight(16, ' '));
                for (int j = 0; j < 16; j++) rele_desc_rilette[(i * 16) + j] = _descrde[j];
            }

            pb1.Value = 1;
            // Stage 1 runs whenever the port is set and writes the physical terminal table to
            // eep_prg_term_cent; the same length is passed in both length arguments, as in every
            // call below.
            vris = write_d_d(ter_fiche_rilette, general.MAX_NUM_TERMINALI_FISICI, mappaRam.eep_prg_term_cent,
                general.MAX_NUM_TERMINALI_FISICI, 255, 0, PortaSeriale, 0);

            pb1.Value = 2;
            // Stage 2, logical terminal records to eep_prg_terminals, only after stage 1 returned
            // 0.
            if (vris == 0)
                vris1 = write_d_d(ter_prg_rilette, (general.MAX_NUM_TERMINALI_LOGICI * general.MAX_NUM_DATI_TERMINALI), mappaRam.eep_prg_terminals,
                    general.MAX_NUM_TERMINALI_LOGICI * general.MAX_NUM_DATI_TERMINALI, 255, 0, PortaSeriale, 0);

            pb1.Value = 3;
            if ((vris == 0) && (vris1 == 0))
            {
                // Zone descriptions have no fixed address: their base is read as two bytes from
                // k_sw_str_zone. The read result lands in both vris2 and vris4; vris2 is then
                // overwritten by the write result while vris4 keeps the read result.
                vris2 = vris4 = read_d_d(ByteFin, 2, mappaRam.k_sw_str_zone, 2, 0, 0, PortaSeriale, 0);

                // ByteFin[0] is the low byte. Example: bytes 0x20, 0x01 give 0x0120 = 288, or
                // 65824 when aggiusta is 65536.
                pointer_eep_desc = ((ByteFin[1] * 256) + ByteFin[0]) + aggiusta;

                // If the pointer read failed, vris2 keeps that nonzero code and the descriptions
                // are not written.
                if (vris2 == 0)
                    vris2 = write_d_d(zone_desc_rilette, (general.MAX_NUM_TERMINALI_LOGICI * 2 * 16), pointer_eep_desc,
                        (general.MAX_NUM_TERMINALI_LOGICI * 2 * 16), 255, 0, PortaSeriale, 0);
            }

            pb1.Value = 4;
            // Stage 4, zone parameters to eep_prg_zones, only after the descriptions were written.
            if ((vris == 0) && (vris1 == 0) && (vris2 == 0))
                vris3 = write_d_d(zone_prg_rilette, (general.MAX_NUM_TERMINALI_LOGICI * 2 * 8), mappaRam.eep_prg_zones,
                    (general.MAX_NUM_TERMINALI_LOGICI * 2 * 8), 255, 0, PortaSeriale, 0);

            pb1.Value = 5;
            // Stage 5, fixed-output parameters to eep_prg_term_onboard.
            if ((vris == 0) && (vris1 == 0) && (vris2 == 0) && (vris3 == 0))
                vris5 = write_d_d(rele_prg_rilette, (general.MAX_NUM_USCITE_FISSE * 2), mappaRam.eep_prg_term_onboard,
                    (general.MAX_NUM_USCITE_FISSE * 2), 255, 0, PortaSeriale, 0);

            if ((vris == 0) && (vris1 == 0) && (vris2 == 0) && (vris3 == 0) && (vris5 == 0))
            {
                // Same pattern as the zone pointer, reading the relay description base from
                // k_sw_str_rele; ByteFin is overwritten and vris4 now holds this read's result.
                vris6 = vris4 = read_d_d(ByteFin, 2, mappaRam.k_sw_str_rele, 2, 0, 0, PortaSeriale, 0);

                pointer_eep_desc = ((ByteFin[1] * 256) + ByteFin[0]) + aggiusta;

                if (vris6 == 0)
                    vris6 = write_d_d(rele_desc_rilette, (general.MAX_NUM_USCITE_FISSE * 16), pointer_eep_desc,
                        (general.MAX_NUM_USCITE_FISSE * 16), 255, 0, PortaSeriale, 0);

            }

            // Hidden on both the success and failure paths, though not on the early return at the
            // top.
            pb1.Visible = false;

            // Returns true only when the six gated writes listed here all returned 0.
            if ((vris == 0) && (vris1 == 0) && (vris2 == 0) && (vris3 == 0) && (vris5 == 0) && (vris6 == 0))
            {
                return (true);
            }
            else
            {
                // Reports only the first failing stage in chain order; since later stages stay at
                // 255 once one fails, this order names the stage that actually failed. vris4 is
                // not consulted, because a failed pointer read already shows in vris2 or vris6.
                if (vris != 0) MessaggioErrore("{0x0230}", vris, 0);
                else if (vris1 != 0) MessaggioErrore("{0x0231}", vris1, 0);
                else if (vris2 != 0) MessaggioErrore("{0x0232}", vris2, 0);
                else if (vris3 != 0) MessaggioErrore("{0x0233}", vris3, 0);
                else if (vris5 != 0) MessaggioErrore("{0x0234}", vris5, 0);
                else if (vris6 != 0) MessaggioErrore("{0x0738}", vris6, 0);
                return (false);
            }
        }
        #endregion
        #region Gestione parametri di programmazione dei terminali 3.0 e 3.1 e 3.2
        //*******************************************************************************
        // 
        // FUNZIONE PER SCRIVERE LA PROGRAMMAZIONE DEI TERMINALI
        //
        // ATTENZIONE RISPETTO ALLA 1.0 ANCHE LETTURA E SCRITTURA FICHE TERMINALI !!!
        //
        // ATTENZIONE il vettore usato non contiene più n_uscita, num_cicli ed a_n!
        //
        // PRE   _ram      contiene i dati di programmazione da scrivere nella centrale
        //       PortaSeriale indica il numero della porta seriale utilizzata (se posto a 255 la funzione ritorna FALSE) 
        //
        // RET   FALSE  se ci sono errori durante la riscrittura nella centrale
        //       TRUE   se non ci sono errori durante la riscrittura nella centrale
        //
        //*******************************************************************************
        public bool ScriviTerminali30(ref general.Tag_RAM_Globale _ram, ref ToolStripProgressBar pb1)
        {
            // Same flow as ScriviTerminali10_20; the differences are the wider zone record and the
            // broader firmware test for the pointer offset.
            ASCIIEncoding encoding = new System.Text.ASCIIEncoding();

            // As above, 255 stands for a stage that failed or never ran.
            byte vris = 255; // codice di ritorno
            byte vris1 = 255; //codice di ritorno
            byte vris2 = 255; //codice di ritorno
            byte vris3 = 255; //codice di ritorno
            byte vris4 = 255; //codice di ritorno
            byte vris5 = 255; //codice di ritorno
            byte vris6 = 255; //codice di ritorno
            int pointer_eep_desc = 0; //puntatore descrizioni
            byte[] ByteIni = new byte[2];
            byte[] ByteFin = new byte[2];
            byte[] ter_fiche_rilette = new byte[general.MAX_NUM_TERMINALI_FISICI];
            byte[] ter_prg_rilette = new byte[(general.MAX_NUM_TERMINALI_LOGICI * general.MAX_NUM_DATI_TERMINALI)];
            byte[] zone_desc_rilette = new byte[(general.MAX_NUM_TERMINALI_LOGICI * 2 * 16)];
            // Each zone record here fills offsets 0–8, so MAX_NUM_DATI_ZONE must be at least 9.
            byte[] zone_prg_rilette = new byte[(general.MAX_NUM_TERMINALI_LOGICI * 2 * general.MAX_NUM_DATI_ZONE)];
            byte[] rele_prg_rilette = new byte[(general.MAX_NUM_USCITE_FISSE * 2)];
            byte[] rele_desc_rilette = new byte[(general.MAX_NUM_USCITE_FISSE * 16)];
            byte[] _descrde = new byte[16]; // appoggio descrizioni
            // Offset for the description pointers, set by the firmware and model tests below.
            int aggiusta = 0; 
            // Byte loop counter, so the loop bounds below must stay under 256.
            byte i;

            // Returns before the progress bar is shown.
            if (PortaSeriale == 255) return false; // inizializzazione porte non fatta

            // The offset applies for firmware 3.0, 4.0, 5.0 or 5.1 on Modello 2; any other
            // combination keeps 0 unless the next line matches. Firmware needs at least three
            // characters for Substring(0, 3).
            if (((_cliente.Firmware.Substring(0, 3) == "3.0") || _cliente.Firmware.Substring(0, 3) == "4.0" || _cliente.Firmware.Substring(0, 3) == "5.0" || _cliente.Firmware.Substring(0, 3) == "5.1") && (_cliente.Modello == 2)) aggiusta = 65536; // centrali che partono a 0XfFFF
            // Independent of the line above: firmware 6.0 on Modello 1 or 2 also gets 65536, and
            // this test can only set the offset, never clear it.
            if (_cliente.Firmware.Substring(0, 3) == "6.0") if ((_cliente.Modello == 1) || (_cliente.Modello == 2)) aggiusta = 65536; // IRIDE 9 o IRIDE COM 4/ PSTN

            pb1.Visible = true;
            pb1.Minimum = 0;
            pb1.Maximum = 5;
            pb1.Value = 0;

            // Physical terminal table, one byte per physical terminal, copied unchanged.
            for (i = 0; i < general.MAX_NUM_TERMINALI_FISICI; i++)
                ter_fiche_rilette[i] = _ram.VettoreTerminaliFisici[i];

            // Logical terminal records have the same 12-field layout as in ScriviTerminali10_20.
            for (i = 0; i < general.MAX_NUM_TERMINALI_LOGICI; i++)
            {
                ter_prg_rilette[(i * general.MAX_NUM_DATI_TERMINALI) + 0] = _ram.Terminali[i].soglie[0];
                ter_prg_rilette[(i * general.MAX_NUM_DATI_TERMINALI) + 1] = _ram.Terminali[i].soglie[1];
                ter_prg_rilette[(i * general.MAX_NUM_DATI_TERMINALI) + 2] = _ram.Terminali[i].soglie[2];
                ter_prg_rilette[(i * general.MAX_NUM_DATI_TERMINALI) + 3] = _ram.Terminali[i].soglie[3];
                ter_prg_rilette[(i * general.MAX_NUM_DATI_TERMINALI) + 4] = _ram.Terminali[i].soglie[4];
                ter_prg_rilette[(i * general.MAX_NUM_DATI_TERMINALI) + 5] = _ram.Terminali[i].bilanciamento;

                ter_prg_rilette[(i * general.MAX_NUM_DATI_TERMINALI) + 6] = _ram.Terminali[i].livelli_1;
                ter_prg_rilette[(i * general.MAX_NUM_DATI_TERMINALI) + 7] = _ram.Terminali[i].livelli_2;
                ter_prg_rilette[(i * general.MAX_NUM_DATI_TERMINALI) + 8] = _ram.Terminali[i].livelli_3;

                // A tempo_mono of 128 is sent as 0.
                if (_ram.Terminali[i].tempo_mono == 128) ter_prg_rilette[(i * general.MAX_NUM_DATI_TERMINALI) + 9] = 0;
                else ter_prg_rilette[(i * general.MAX_NUM_DATI_TERMINALI) + 9] = _ram.Terminali[i].tempo_mono;

                ter_prg_rilette[(i * general.MAX_NUM_DATI_TERMINALI) + 10] = _ram.Terminali[i].opt_out.opzioni;
                ter_prg_rilette[(i * general.MAX_NUM_DATI_TERMINALI) + 11] = _ram.Terminali[i].tipo_term;
            }

            // Entry i's description goes to bytes i*16 onward and its parameters to i *
            // MAX_NUM_DATI_ZONE onward.
            for (i = 0; i < (general.MAX_NUM_TERMINALI_LOGICI * 2); i++)
            {
                _descrde = MyGetBytes(_ram.Descrizioni.logici[i].descrizione.PadRight(16, ' '));
                for (int j = 0; j < 16; j++) zone_desc_rilette[(i * 16) + j] = _descrde[j];

                ByteIni = BitConverter.GetBytes(_ram.Zone[i].Aree);
                // Offsets 0–1 hold the low bytes of Aree, 2 tipo_zona, 3 opzioni, 4 opzioni1;
                // cicli, durata, sensibilita and impulsi sit one place later than in
                // ScriviTerminali10_20, at 5–8.
                zone_prg_rilette[(i * general.MAX_NUM_DATI_ZONE) + 0] = ByteIni[0];
                zone_prg_rilette[(i * general.MAX_NUM_DATI_ZONE) + 1] = ByteIni[1];
                zone_prg_rilette[(i * general.MAX_NUM_DATI_ZONE) + 2] = _ram.Zone[i].tipo_zona;
                zone_prg_rilette[(i * general.MAX_NUM_DATI_ZONE) + 3] = _ram.Zone[i].opzioni;
                zone_prg_rilette[(i * general.MAX_NUM_DATI_ZONE) + 4] = _ram.Zone[i].opzioni1;
                zone_prg_rilette[(i * general.MAX_NUM_DATI_ZONE) + 5] = _ram.Zone[i].cicli;
                zone_prg_rilette[(i * general.MAX_NUM_DATI_ZONE) + 6] = _ram.Zone[i].durata;
                // A sensibilita of 128 is sent as 0, other values unchanged.
                if (_ram.Zone[i].sensibilita == 128) zone_prg_rilette[(i * general.MAX_NUM_DATI_ZONE) + 7] = 0;
                else zone_prg_rilette[(i * general.MAX_NUM_DATI_ZONE) + 7] = _ram.Zone[i].sensibilita;
                zone_prg_rilette[(i * general.MAX_NUM_DATI_ZONE) + 8] = _ram.Zone[i].impulsi;
            }

            // Fixed-output layout is unchanged: two parameter bytes and a 16-byte description
            // each.
            for (i = 0; i < general.MAX_NUM_USCITE_FISSE; i++)
            {
                if (_ram.Uscite[i].tempo_mono == 128) rele_prg_rilette[(i * 2) + 0] = 0;
                else rele_prg_rilette[(i * 2) + 0] = _ram.Uscite[i].tempo_mono;
                rele_prg_rilette[(i * 2) + 1] = _ram.Uscite[i].opt_out.opzioni;
                _descrde = MyGetBytes(_ram.Descrizioni.uscitefisse[i].descrizione.PadRight(16, ' '));
                for (int j = 0; j < 16; j++) rele_desc_rilette[(i * 16) + j] = _descrde[j];
            }

            pb1.Value = 1;
            // The stage chain and target addresses match ScriviTerminali10_20; each stage is gated
            // on all earlier ones returning 0.
            vris = write_d_d(ter_fiche_rilette, general.MAX_NUM_TERMINALI_FISICI, mappaRam.eep_prg_term_cent,
                general.MAX_NUM_TERMINALI_FISICI, 255, 0, PortaSeriale, 0);

            pb1.Value = 2;
            if (vris == 0)
                vris1 = write_d_d(ter_prg_rilette, (general.MAX_NUM_TERMINALI_LOGICI * general.MAX_NUM_DATI_TERMINALI), mappaRam.eep_prg_terminals,
                    general.MAX_NUM_TERMINALI_LOGICI * general.MAX_NUM_DATI_TERMINALI, 255, 0, PortaSeriale, 0);

            pb1.Value = 3;
            if ((vris == 0) && (vris1 == 0))
            {
                // Zone description base read from k_sw_str_zone; vris4 keeps the read code while
                // vris2 takes the later write code.
                vris2 = vris4 = read_d_d(ByteFin, 2, mappaRam.k_sw_str_zone, 2, 0, 0, PortaSeriale, 0);

                // Low byte first, plus aggiusta when the firmware test matched.
                pointer_eep_desc = ((ByteFin[1] * 256) + ByteFin[0]) + aggiusta;

                if (vris2 == 0)
                    vris2 = write_d_d(zone_desc_rilette, (general.MAX_NUM_TERMINALI_LOGICI * 2 * 16), pointer_eep_desc,
                        (general.MAX_NUM_TERMINALI_LOGICI * 2 * 16), 255, 0, PortaSeriale, 0);
            }

            pb1.Value = 4;
            // Zone parameter length is now MAX_NUM_TERMINALI_LOGICI * 2 * MAX_NUM_DATI_ZONE bytes.
            if ((vris == 0) && (vris1 == 0) && (vris2 == 0))
                vris3 = write_d_d(zone_prg_rilette, (general.MAX_NUM_TERMINALI_LOGICI * 2 * general.MAX_NUM_DATI_ZONE), mappaRam.eep_prg_zones,
                    (general.MAX_NUM_TERMINALI_LOGICI * 2 * general.MAX_NUM_DATI_ZONE), 255, 0, PortaSeriale, 0);

            pb1.Value = 5;
            if ((vris == 0) && (vris1 == 0) && (vris2 == 0) && (vris3 == 0))
                vris5 = write_d_d(rele_prg_rilette, (general.MAX_NUM_USCITE_FISSE * 2), mappaRam.eep_prg_term_onboard,
                    (general.MAX_NUM_USCITE_FISSE * 2), 255, 0, PortaSeriale, 0);

            if ((vris == 0) && (vris1 == 0) && (vris2 == 0) && (vris3 == 0) && (vris5 == 0))
            {
                // Relay description base read from k_sw_str_rele into the same ByteFin.
                vris6 = vris4 = read_d_d(ByteFin, 2, mappaRam.k_sw_str_rele, 2, 0, 0, PortaSeriale, 0);

                pointer_eep_desc = ((ByteFin[1] * 256) + ByteFin[0]) + aggiusta;

                if (vris6 == 0)
                    vris6 = write_d_d(rele_desc_rilette, (general.MAX_NUM_USCITE_FISSE * 16), pointer_eep_desc,
                        (general.MAX_NUM_USCITE_FISSE * 16), 255, 0, PortaSeriale, 0);
            }

            // Hidden on both outcome paths.
            pb1.Visible = false;

            if ((vris == 0) && (vris1 == 0) && (vris2 == 0) && (vris3 == 0) && (vris5 == 0) && (vris6 == 0))
            {
                return (true);
            }
            else
            {
                // First-failure ladder with this method's own codes for the first five stages; the
                // relay description stage shares 0x0738 with ScriviTerminali10_20.
                if (vris != 0) MessaggioErrore("{0x0235}", vris, 0);
                else if (vris1 != 0) MessaggioErrore("{0x0236}", vris1, 0);
                else if (vris2 != 0) MessaggioErrore("{0x0237}", vris2, 0);
                else if (vris3 != 0) MessaggioErrore("{0x0238}", vris3, 0);
                else if (vris5 != 0) MessaggioErrore("{0x0239}", vris5, 0);
                else if (vris6 != 0) MessaggioErrore("{0x0738}", vris6, 0);
                return (false);
            }
        }
        #endregion
        #region Gestione parametri di programmazione dei terminali 5.0 e 5.1
        //*******************************************************************************
        // 
        // FUNZIONE PER SCRIVERE LA PROGRAMMAZIONE DEI TERMINALI
        //
        // ATTENZIONE RISPETTO ALLA 1.0 ANCHE LETTURA E SCRITTURA FICHE TERMINALI !!!
        //
        // ATTENZIONE il vettore usato non contiene più n_uscita, num_cicli ed a_n!
        //
        // PRE   _ram      contiene i dati di programmazione da scrivere nella centrale
        //       PortaSeriale indica il numero della porta seriale utilizzata (se posto a 255 la funzione ritorna FALSE) 
        //
        // RET   FALSE  se ci sono errori durante la riscrittura nella centrale
        //       TRUE   se non ci sono errori durante la riscrittura nella centrale
        //
        //*******************************************************************************
        public bool ScriviTerminali50(ref general.Tag_RAM_Globale _ram, ref ToolStripProgressBar pb1)
        {
            // Extends ScriviTerminali30 with a seventh stage that writes a contact ID table for
            // the physical terminals.
            ASCIIEncoding encoding = new System.Text.ASCIIEncoding();

            byte vris = 255; // codice di ritorno
            byte vris1 = 255; //codice di ritorno
            byte vris2 = 255; //codice di ritorno
            byte vris3 = 255; //codice di ritorno
            byte vris4 = 255; //codice di ritorno
            byte vris5 = 255; //codice di ritorno
            byte vris6 = 255; //codice di ritorno
            // Result of the contact ID write, the seventh stage.
            byte vris7 = 255; //codice di ritorno
            int pointer_eep_desc = 0; //puntatore descrizioni
            byte[] ByteIni = new byte[2];
            byte[] ByteFin = new byte[2];
            byte[] ter_fiche_rilette = new byte[general.MAX_NUM_TERMINALI_FISICI];
            byte[] ter_prg_rilette = new byte[(general.MAX_NUM_TERMINALI_LOGICI * general.MAX_NUM_DATI_TERMINALI)];
            byte[] zone_desc_rilette = new byte[(general.MAX_NUM_TERMINALI_LOGICI * 2 * 16)];
            byte[] zone_prg_rilette = new byte[(general.MAX_NUM_TERMINALI_LOGICI * 2 * general.MAX_NUM_DATI_ZONE)];
            byte[] rele_prg_rilette = new byte[(general.MAX_NUM_USCITE_FISSE * 2)];
            byte[] rele_desc_rilette = new byte[(general.MAX_NUM_USCITE_FISSE * 16)];
            // Four bytes per physical terminal, holding two 16-bit contact ID values each.
            byte[] buffer_contact_id = new byte[(general.MAX_NUM_TERMINALI_FISICI * 4)]; // vettore invio di default contact id
            byte[] _descrde = new byte[16]; // appoggio descrizioni
            int aggiusta = 0;
            // An int counter here, so loop bounds are not limited to byte range.
            int i;

            if (PortaSeriale == 255) return false; // inizializzazione porte non fatta

            // Same offset rule as ScriviTerminali30.
            if (((_cliente.Firmware.Substring(0, 3) == "3.0") || _cliente.Firmware.Substring(0, 3) == "4.0" || _cliente.Firmware.Substring(0, 3) == "5.0" || _cliente.Firmware.Substring(0, 3) == "5.1") && (_cliente.Modello == 2)) aggiusta = 65536; // centrali che partono a 0XfFFF
            // Firmware 6.0 on Modello 1 or 2 also gets the offset; this can only set it, never
            // clear it.
            if (_cliente.Firmware.Substring(0, 3) == "6.0") if ((_cliente.Modello == 1) || (_cliente.Modello == 2)) aggiusta = 65536; // IRIDE 9 o IRIDE COM 4/ PSTN

            pb1.Visible = true;
            pb1.Minimum = 0;
            pb1.Maximum = 5;
            pb1.Value = 0;

            // Physical terminal table copied unchanged.
            for (i = 0; i < general.MAX_NUM_TERMINALI_FISICI; i++)
                ter_fiche_rilette[i] = _ram.VettoreTerminaliFisici[i];

            // Same 12-field logical terminal record as the other variants.
            for (i = 0; i < general.MAX_NUM_TERMINALI_LOGICI; i++)
            {
                ter_prg_rilette[(i * general.MAX_NUM_DATI_TERMINALI) + 0] = _ram.Terminali[i].soglie[0];
                ter_prg_rilette[(i * general.MAX_NUM_DATI_TERMINALI) + 1] = _ram.Terminali[i].soglie[1];
                ter_prg_rilette[(i * general.MAX_NUM_DATI_TERMINALI) + 2] = _ram.Terminali[i].soglie[2];
                ter_prg_rilette[(i * general.MAX_NUM_DATI_TERMINALI) + 3] = _ram.Terminali[i].soglie[3];
                ter_prg_rilette[(i * general.MAX_NUM_DATI_TERMINALI) + 4] = _ram.Terminali[i].soglie[4];
                ter_prg_rilette[(i * general.MAX_NUM_DATI_TERMINALI) + 5] = _ram.Terminali[i].bilanciamento;

                ter_prg_rilette[(i * general.MAX_NUM_DATI_TERMINALI) + 6] = _ram.Terminali[i].livelli_1;
                ter_prg_rilette[(i * general.MAX_NUM_DATI_TERMINALI) + 7] = _ram.Terminali[i].livelli_2;
                ter_prg_rilette[(i * general.MAX_NUM_DATI_TERMINALI) + 8] = _ram.Terminali[i].livelli_3;

                if (_ram.Terminali[i].tempo_mono == 128) ter_prg_rilette[(i * general.MAX_NUM_DATI_TERMINALI) + 9] = 0;
                else ter_prg_rilette[(i * general.MAX_NUM_DATI_TERMINALI) + 9] = _ram.Terminali[i].tempo_mono;

                ter_prg_rilette[(i * general.MAX_NUM_DATI_TERMINALI) + 10] = _ram.Terminali[i].opt_out.opzioni;
                ter_prg_rilette[(i * general.MAX_NUM_DATI_TERMINALI) + 11] = _ram.Terminali[i].tipo_term;
            }

            // Zone layout matches ScriviTerminali30, with opzioni1 at offset 4.
            for (i = 0; i < (general.MAX_NUM_TERMINALI_LOGICI * 2); i++)
            {
                _descrde = MyGetBytes(_ram.Descrizioni.logici[i].descrizione.PadRight(16, ' '));
                for (int j = 0; j < 16; j++) zone_desc_rilette[(i * 16) + j] = _descrde[j];

                ByteIni = BitConverter.GetBytes(_ram.Zone[i].Aree);
                zone_prg_rilette[(i * general.MAX_NUM_DATI_ZONE) + 0] = ByteIni[0];
                zone_prg_rilette[(i * general.MAX_NUM_DATI_ZONE) + 1] = ByteIni[1];
                zone_prg_rilette[(i * general.MAX_NUM_DATI_ZONE) + 2] = _ram.Zone[i].tipo_zona;
                zone_prg_rilette[(i * general.MAX_NUM_DATI_ZONE) + 3] = _ram.Zone[i].opzioni;
                zone_prg_rilette[(i * general.MAX_NUM_DATI_ZONE) + 4] = _ram.Zone[i].opzioni1;
                zone_prg_rilette[(i * general.MAX_NUM_DATI_ZONE) + 5] = _ram.Zone[i].cicli;
                zone_prg_rilette[(i * general.MAX_NUM_DATI_ZONE) + 6] = _ram.Zone[i].durata;
                if (_ram.Zone[i].sensibilita == 128) zone_prg_rilette[(i * general.MAX_NUM_DATI_ZONE) + 7] = 0;
                else zone_prg_rilette[(i * general.MAX_NUM_DATI_ZONE) + 7] = _ram.Zone[i].sensibilita;
                zone_prg_rilette[(i * general.MAX_NUM_DATI_ZONE) + 8] = _ram.Zone[i].impulsi;
            }

            // Fixed-output parameters and descriptions, laid out as in the other variants.
            for (i = 0; i < general.MAX_NUM_USCITE_FISSE; i++)
            {
                if (_ram.Uscite[i].tempo_mono == 128) rele_prg_rilette[(i * 2) + 0] = 0;
                else rele_prg_rilette[(i * 2) + 0] = _ram.Uscite[i].tempo_mono;
                rele_prg_rilette[(i * 2) + 1] = _ram.Uscite[i].opt_out.opzioni;
                _descrde = MyGetBytes(_ram.Descrizioni.uscitefisse[i].descrizione.PadRight(16, ' '));
                for (int j = 0; j < 16; j++) rele_desc_rilette[(i * 16) + j] = _descrde[j];
            }

            // INVIO CID_NUM_TERM_NEW
            for (i = 0; i < (general.MAX_NUM_TERMINALI_FISICI * 2); i++)
            {
                // Each of the MAX_NUM_TERMINALI_FISICI * 2 values becomes two bytes, low byte at
                // 2*i and high byte at 2*i+1, which fills the buffer exactly; bits above 15 are
                // dropped. Example: 0x1A2B at i = 1 gives buffer[2] = 0x2B and buffer[3] = 0x1A.
                buffer_contact_id[(2 * i) + 1] = (byte)(_ram.VettoreContactIDTerminaliFisici[i] >> 8);
                buffer_contact_id[(2 * i) + 0] = (byte)(_ram.VettoreContactIDTerminaliFisici[i]);
            }


            // The bar still runs from 1 to 5; the contact ID stage gets no step of its own.
            pb1.Value = 1;
            vris = write_d_d(ter_fiche_rilette, general.MAX_NUM_TERMINALI_FISICI, mappaRam.eep_prg_term_cent,
                general.MAX_NUM_TERMINALI_FISICI, 255, 0, PortaSeriale, 0);

            pb1.Value = 2;
            if (vris == 0)
                vris1 = write_d_d(ter_prg_rilette, (general.MAX_NUM_TERMINALI_LOGICI * general.MAX_NUM_DATI_TERMINALI), mappaRam.eep_prg_terminals,
                    general.MAX_NUM_TERMINALI_LOGICI * general.MAX_NUM_DATI_TERMINALI, 255, 0, PortaSeriale, 0);

            pb1.Value = 3;
            if ((vris == 0) && (vris1 == 0))
            {
                // vris4 keeps this read's code, later replaced by the relay pointer read if that
                // runs; the ladder below depends on this.
                vris2 = vris4 = read_d_d(ByteFin, 2, mappaRam.k_sw_str_zone, 2, 0, 0, PortaSeriale, 0);

                // Low byte first, plus aggiusta, e.g. bytes 0x00, 0x02 give 512, or 66048 with the
                // offset.
                pointer_eep_desc = ((ByteFin[1] * 256) + ByteFin[0]) + aggiusta;


                if (vris2 == 0)
                    vris2 = write_d_d(zone_desc_rilette, (general.MAX_NUM_TERMINALI_LOGICI * 2 * 16), pointer_eep_desc,
                        (general.MAX_NUM_TERMINALI_LOGICI * 2 * 16), 255, 0, PortaSeriale, 0);
            }

            pb1.Value = 4;
            if ((vris == 0) && (vris1 == 0) && (vris2 == 0))
                vris3 = write_d_d(zone_prg_rilette, (general.MAX_NUM_TERMINALI_LOGICI * 2 * general.MAX_NUM_DATI_ZONE), mappaRam.eep_prg_zones,
                    (general.MAX_NUM_TERMINALI_LOGICI * 2 * general.MAX_NUM_DATI_ZONE), 255, 0, PortaSeriale, 0);

            pb1.Value = 5;
            if ((vris == 0) && (vris1 == 0) && (vris2 == 0) && (vris3 == 0))
                vris5 = write_d_d(rele_prg_rilette, (general.MAX_NUM_USCITE_FISSE * 2), mappaRam.eep_prg_term_onboard,
                    (general.MAX_NUM_USCITE_FISSE * 2), 255, 0, PortaSeriale, 0);

            if ((vris == 0) && (vris1 == 0) && (vris2 == 0) && (vris3 == 0) && (vris5 == 0))
            {
                // Relay description base read from k_sw_str_rele; a failure here leaves both vris6
                // and vris4 nonzero.
                vris6 = vris4 = read_d_d(ByteFin, 2, mappaRam.k_sw_str_rele, 2, 0, 0, PortaSeriale, 0);

                pointer_eep_desc = ((ByteFin[1] * 256) + ByteFin[0]) + aggiusta;

              
                if (vris6 == 0)
                    vris6 = write_d_d(rele_desc_rilette, (general.MAX_NUM_USCITE_FISSE * 16), pointer_eep_desc,
                        (general.MAX_NUM_USCITE_FISSE * 16), 255, 0, PortaSeriale, 0);
                

            }

            if ((vris == 0) && (vris1 == 0) && (vris2 == 0) && (vris3 == 0) && (vris5 == 0) && (vris6 == 0))
            {
                // Seventh stage, only after all six earlier stages returned 0: writes the contact
                // ID table to eep_cid_numbers.
                vris7 = write_d_d(buffer_contact_id, (general.MAX_NUM_TERMINALI_FISICI * 4), mappaRam.eep_cid_numbers,
                   (general.MAX_NUM_TERMINALI_FISICI * 4), 255, 0, PortaSeriale, 0);
            }



            // Hidden whatever the outcome.
            pb1.Visible = false;

            // All seven codes must be 0 for success.
            if ((vris == 0) && (vris1 == 0) && (vris2 == 0) && (vris3 == 0) && (vris5 == 0) && (vris6 == 0) && (vris7 == 0))
            {
                return (true);
            }
            else
            {
                // vris4 is checked right after vris2; it can reach that branch nonzero only when
                // the relay pointer read failed, because a failed zone read already makes vris2
                // nonzero. Codes 0x0239 and 0x0738 are each used by two stages.
                if (vris != 0) MessaggioErrore("{0x0235}", vris, 0);
                else if (vris1 != 0) MessaggioErrore("{0x0236}", vris1, 0);
                else if (vris2 != 0) MessaggioErrore("{0x0237}", vris2, 0);
                else if (vris4 != 0) MessaggioErrore("{0x0238}", vris4, 0);
                else if (vris3 != 0) MessaggioErrore("{0x0239}", vris3, 0);
                else if (vris5 != 0) MessaggioErrore("{0x0239}", vris5, 0);
                else if (vris6 != 0) MessaggioErrore("{0x0738}", vris6, 0);
                else if (vris7 != 0) MessaggioErrore("{0x0738}", vris7, 0);
                return (false);
            }
        }
        #endregion
        #endregion

    }
}
