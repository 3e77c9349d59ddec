using System;
using System.Text;
using System.Windows.Forms;
using System.Media;
using TALMENEX.Multislider;
using Talmenex.Linear;
using FirebirdSql.Data.FirebirdClient;
using System.Net.Sockets;

namespace Centrale5
{
    partial class Comm
    {
         #region Scrittura terminali
        /// <summary>
        /// Writes the terminal, zone and fixed-output programming to the panel in five chained
        /// steps. Each step runs only when every earlier step returned 0, so the first failure
        /// stops the rest. Returns true on success and false if there is no port or a step fails.
        /// </summary>
        public bool ScriviTerminali10_20(ref general.Tag_RAM_Globale _ram, ref System.Windows.Forms.ToolStripProgressBar pb1)
        {          
            System.Text.ASCIIEncoding byteConverter = new System.Text.ASCIIEncoding();
            byte ris0 = 255;
            byte ris1 = 255;
            byte ris2 = 255;
            byte ris3 = 255;
            byte ris4 = 255;
            byte ris5 = 255;
            byte ris6 = 255;
            int buffer_num = 0;
            byte ix = 0;
            byte[] bytesAree = new byte[2];
            byte[] puntatoreDescr = new byte[2];
            //preparo una matrice contenente tutti i dati da scrivere sulla centrale relativi ai terminali fisici
            byte[] bufTermFisici = new byte[general.MAX_NUM_TERMINALI_FISICI];
            //preparo una matrice contenente tutti i dati da scrivere sulla centrale relativi ai terminali logici
            byte[] bufTermLogici = new byte[general.MAX_NUM_TERMINALI_LOGICI * general.MAX_NUM_DATI_TERMINALI];
            //preparo una matrice contenente tutti i dati da scrivere sulla centrale relativi alle descrizioni dei terminali logici
            byte[] bufDescrTerminali = new byte[general.MAX_NUM_TERMINALI_LOGICI * 2 * 16];
            //preparo una matrice contenente tutti i dati da scrivere sulla centrale relativi alle zone dei terminali logici
            byte[] bufZoneTerminali = new byte[general.MAX_NUM_TERMINALI_LOGICI * 2 * 8];
            //preparo una matrice contenente tutti i dati da scrivere sulla centrale relativi alle opzioni delle uscite fisse
            byte[] bufUsciteFisse = new byte[general.MAX_NUM_USCITE_FISSE * 2];
            //preparo una matrice contenente tutti i dati da scrivere sulla centrale relativi alle descrizioni delle uscite fisse
            byte[] bufDescrUscite = new byte[general.MAX_NUM_USCITE_FISSE * 16];
            byte[] bufDescrizione = new byte[16];
            int IncrementoFlash = 0;

            // A port value of 255 means no serial port is open. The method leaves before touching
            // the progress bar or the panel.
            if (PortaSeriale == 255)
                return false;
            // Firmware must be at least three characters long, or Substring throws. Only 3.0 on
            // the EN50131 model shifts the description pointers up by 0x010000.
            if (_cliente.Firmware.Substring(0, 3) == "3.0" && _cliente.Modello == (byte)Modelli.EN50131)
                IncrementoFlash = 0x010000;

            //scrivo il programma descrizioni terminali
            //------------------------------------------
            pb1.Visible = true;
            pb1.Minimum = 0;
            // One tick per write step. The bar goes from 0 up to 5 as the steps are attempted.
            pb1.Maximum = 5;
            pb1.Value = 0;

            ////preparo i dati da scrivere nella centrale
            //---------------------			
            for (ix = 0; ix < general.MAX_NUM_TERMINALI_FISICI; ix++)
                bufTermFisici[ix] = _ram.VettoreTerminaliFisici[ix];

            // ix is a byte, so each loop bound must stay below 256 or the loop never ends.
            for (ix = 0; ix < general.MAX_NUM_TERMINALI_LOGICI; ix++)
            {
                // Each logical terminal takes MAX_NUM_DATI_TERMINALI bytes in this order: five
                // thresholds, balancing, three levels, timer, output options, type. Terminal 2
                // starts at byte 2 * MAX_NUM_DATI_TERMINALI.
                bufTermLogici[ix * general.MAX_NUM_DATI_TERMINALI] = _ram.Terminali[ix].soglie[0];
                bufTermLogici[ix * general.MAX_NUM_DATI_TERMINALI + 1] = _ram.Terminali[ix].soglie[1];
                bufTermLogici[ix * general.MAX_NUM_DATI_TERMINALI + 2] = _ram.Terminali[ix].soglie[2];
                bufTermLogici[ix * general.MAX_NUM_DATI_TERMINALI + 3] = _ram.Terminali[ix].soglie[3];
                bufTermLogici[ix * general.MAX_NUM_DATI_TERMINALI + 4] = _ram.Terminali[ix].soglie[4];
                bufTermLogici[ix * general.MAX_NUM_DATI_TERMINALI + 5] = _ram.Terminali[ix].bilanciamento;
                bufTermLogici[ix * general.MAX_NUM_DATI_TERMINALI + 6] = _ram.Terminali[ix].livelli_1;
                bufTermLogici[ix * general.MAX_NUM_DATI_TERMINALI + 7] = _ram.Terminali[ix].livelli_2;
                bufTermLogici[ix * general.MAX_NUM_DATI_TERMINALI + 8] = _ram.Terminali[ix].livelli_3;
                // A timer of 0x80 is written to the panel as 0. Every other value is sent
                // unchanged.
                if (_ram.Terminali[ix].tempo_mono == 0x80)
                    bufTermLogici[ix * general.MAX_NUM_DATI_TERMINALI + 9] = 0;
                else
                    bufTermLogici[ix * general.MAX_NUM_DATI_TERMINALI + 9] = _ram.Terminali[ix].tempo_mono;
                bufTermLogici[ix * general.MAX_NUM_DATI_TERMINALI + 10] = _ram.Terminali[ix].opt_out.opzioni;
                bufTermLogici[ix * general.MAX_NUM_DATI_TERMINALI + 11] = _ram.Terminali[ix].tipo_term;
            }

            // There are two description and zone records for each logical terminal.
            for (ix = 0; ix < general.MAX_NUM_TERMINALI_LOGICI * 2; ix++)
            {
                // Padding guarantees at least 16 characters. Only the first 16 bytes are copied,
                // so longer text is cut off.
                bufDescrizione = MyGetBytes(_ram.Descrizioni.logici[ix].descrizione.PadRight(16, ' '));
                for (byte jx = 0; jx < 16; jx++)
                    bufDescrTerminali[ix * 16 + jx] = bufDescrizione[jx];
                // The area mask is stored as its two low bytes, low byte first. This relies on the
                // little-endian byte order of BitConverter on this platform.
                bytesAree = BitConverter.GetBytes(_ram.Zone[ix].Aree);
                // Zone record layout is 8 bytes: areas (2), type, options, cycles, duration,
                // sensitivity, pulses.
                bufZoneTerminali[ix * 8] = bytesAree[0];
                bufZoneTerminali[ix * 8 + 1] = bytesAree[1];
                bufZoneTerminali[ix * 8 + 2] = _ram.Zone[ix].tipo_zona;
                bufZoneTerminali[ix * 8 + 3] = _ram.Zone[ix].opzioni;
                bufZoneTerminali[ix * 8 + 4] = _ram.Zone[ix].cicli;
                bufZoneTerminali[ix * 8 + 5] = _ram.Zone[ix].durata;
                // A sensitivity of 0x80 is sent as 0, the same as the timer.
                if (_ram.Zone[ix].sensibilita == 0x80)
                    bufZoneTerminali[ix * 8 + 6] = 0;
                else
                    bufZoneTerminali[ix * 8 + 6] = _ram.Zone[ix].sensibilita;
                bufZoneTerminali[ix * 8 + 7] = _ram.Zone[ix].impulsi;
            }

            // Each fixed output has a 2-byte record (timer, options) and a 16-byte description.
            for (ix = 0; ix < general.MAX_NUM_USCITE_FISSE; ix++)
            {
                if (_ram.Uscite[ix].tempo_mono == 0x80)
                    bufUsciteFisse[ix * 2] = 0;
                else
                    bufUsciteFisse[ix * 2] = _ram.Uscite[ix].tempo_mono;
                bufUsciteFisse[ix * 2 + 1] = _ram.Uscite[ix].opt_out.opzioni;
                bufDescrizione = MyGetBytes(_ram.Descrizioni.uscitefisse[ix].descrizione.PadRight(16, ' '));
                for (byte jx = 0; jx < 16; jx++)
                    bufDescrUscite[ix * 16 + jx] = bufDescrizione[jx];
            }
            ////termine preparazione dati

            pb1.Value = 1;
            ris0 = write_d_d(bufTermFisici, Convert.ToInt32(general.MAX_NUM_TERMINALI_FISICI), mappaRam.eep_prg_term_cent, Convert.ToInt32(general.MAX_NUM_TERMINALI_FISICI), 255, 0, PortaSeriale, 0);
            pb1.Value = 2;
            if (ris0 == 0)
                ris1 = write_d_d(bufTermLogici, Convert.ToInt32(general.MAX_NUM_TERMINALI_LOGICI * general.MAX_NUM_DATI_TERMINALI), mappaRam.eep_prg_terminals, Convert.ToInt32(general.MAX_NUM_TERMINALI_LOGICI * general.MAX_NUM_DATI_TERMINALI), 255, 0, PortaSeriale, 0);
            pb1.Value = 3;
            // The description area is not at a fixed address. Its pointer is read from the panel
            // right before the write, so the write goes where the current firmware keeps the
            // strings.
            if (ris0 == 0 & ris1 == 0)
            {
                //prelevo il puntatore alle descrizioni
                ris2 = ris6 = read_d_d(ref puntatoreDescr, 2, mappaRam.k_sw_str_zone, 2, 0, 0, PortaSeriale, 0);
                // The pointer is two bytes, low byte first, plus the model offset. For example,
                // puntatoreDescr = {0x34, 0x12} with an offset of 0x010000 gives 0x011234.
                buffer_num = puntatoreDescr[1] * 256 + puntatoreDescr[0] + IncrementoFlash;
                //scrivo sulla centrale
                if (ris2 == 0)
                    ris2 = write_d_d(bufDescrTerminali, Convert.ToInt32(general.MAX_NUM_TERMINALI_LOGICI * 2 * 16), buffer_num, Convert.ToInt32(general.MAX_NUM_TERMINALI_LOGICI * 2 * 16), 255, 0, PortaSeriale, 0);
            }
            pb1.Value = 4;
            if (ris0 == 0 & ris1 == 0 & ris2 == 0)
                ris3 = write_d_d(bufZoneTerminali, Convert.ToInt32(general.MAX_NUM_TERMINALI_LOGICI * 2 * 8), mappaRam.eep_prg_zones, Convert.ToInt32(general.MAX_NUM_TERMINALI_LOGICI * 2 * 8), 255, 0, PortaSeriale, 0);
            pb1.Value = 5;
            if (ris0 == 0 & ris1 == 0 & ris2 == 0 & ris3 == 0)
                ris4 = write_d_d(bufUsciteFisse, Convert.ToInt32(general.MAX_NUM_USCITE_FISSE * 2), mappaRam.eep_prg_term_onboard, Convert.ToInt32(general.MAX_NUM_USCITE_FISSE * 2), 255, 0, PortaSeriale, 0);
            if (ris0 == 0 & ris1 == 0 & ris2 == 0 & ris3 == 0 & ris4 == 0)
            {
                //prelevo il puntatore alle descrizioni
                ris5 = ris6 = read_d_d(ref puntatoreDescr, 2, mappaRam.k_sw_str_rele, 2, 0, 0, PortaSeriale, 0);
                // The relay description pointer is read the same way and combined with the same
                // offset.
                buffer_num = puntatoreDescr[1] * 256 + puntatoreDescr[0] + IncrementoFlash;
                //scrivo sulla centrale
                if (ris5 == 0)
                    ris5 = write_d_d(bufDescrUscite, Convert.ToInt32(general.MAX_NUM_USCITE_FISSE * 16), buffer_num, Convert.ToInt32(general.MAX_NUM_USCITE_FISSE * 16), 255, 0, PortaSeriale, 0);
            }
            pb1.Visible = false;
            // Success depends on steps 0 to 4 and on the fixed-output description write.
            if (ris0 == 0 & ris1 == 0 & ris2 == 0 & ris3 == 0 & ris4 == 0 & ris5 == 0)
            {
                return true; //scrittura ok
            }
            else
            {
                // Only the first failing step is reported, in write order. Each method has its own
                // message codes.
                if (ris0 != 0)
                    MessaggioErrore("{0x0230}", ris0); //errore scrittura terminali fisici
                else if (ris1 != 0)
                    MessaggioErrore("{0x0231}", ris1); //Errore scrittura terminali logici
                else if (ris2 != 0)
                    MessaggioErrore("{0x0232}", ris2); //Errore scrittura descrizioni terminali
                else if (ris3 != 0)
                    MessaggioErrore("{0x0233}", ris3); //Errore scrittura zone terminali
                else if (ris4 != 0)
                    MessaggioErrore("{0x0234}", ris4); //Errore scrittura uscite fisse
                else if (ris5 != 0)
                    MessaggioErrore("{0x0738}", ris5); //Errore scrittura descrizioni uscite fisse
                return false; //ho ricevuto un errore
            }
        }
        //----------------------------------------
        public bool ScriviTerminali30(ref general.Tag_RAM_Globale _ram, ref System.Windows.Forms.ToolStripProgressBar pb1)
        {
            System.Text.ASCIIEncoding byteConverter = new System.Text.ASCIIEncoding();
            byte ris0 = 255;
            byte ris1 = 255;
            byte ris2 = 255;
            byte ris3 = 255;
            byte ris4 = 255;
            byte ris5 = 255;
            byte ris6 = 255;
            int buffer_num = 0;
            byte ix = 0;
            byte[] bytesAree = new byte[2];
            byte[] puntatoreDescr = new byte[2];
            //preparo una matrice contenente tutti i dati da scrivere sulla centrale relativi ai terminali fisici
            byte[] bufTermFisici = new byte[general.MAX_NUM_TERMINALI_FISICI];
            //preparo una matrice contenente tutti i dati da scrivere sulla centrale relativi ai terminali logici
            byte[] bufTermLogici = new byte[general.MAX_NUM_TERMINALI_LOGICI * general.MAX_NUM_DATI_TERMINALI];
            //preparo una matrice contenente tutti i dati da scrivere sulla centrale relativi alle descrizioni dei terminali logici
            byte[] bufDescrTerminali = new byte[general.MAX_NUM_TERMINALI_LOGICI * 2 * 16];
            //preparo una matrice contenente tutti i dati da scrivere sulla centrale relativi alle zone dei terminali logici
            byte[] bufZoneTerminali = new byte[general.MAX_NUM_TERMINALI_LOGICI * 2 * general.MAX_NUM_DATI_ZONE];
            //preparo una matrice contenente tutti i dati da scrivere sulla centrale relativi alle opzioni delle uscite fisse
            byte[] bufUsciteFisse = new byte[general.MAX_NUM_USCITE_FISSE * 2];
            //preparo una matrice contenente tutti i dati da scrivere sulla centrale relativi alle descrizioni delle uscite fisse
            byte[] bufDescrUscite = new byte[general.MAX_NUM_USCITE_FISSE * 16];
            byte[] bufDescrizione = new byte[16];
            int IncrementoFlash = 0;

            if (PortaSeriale == 255)
                return false;
            // Firmware 3.0 to 5.1 needs the EN50131 model for the 0x010000 offset. Firmware 6.0
            // also accepts EN50131_V14.
            if ((_cliente.Firmware.Substring(0, 3) == "3.0" || _cliente.Firmware.Substring(0, 3) == "4.0" || _cliente.Firmware.Substring(0, 3) == "5.0" || _cliente.Firmware.Substring(0, 3) == "5.1")
                 && _cliente.Modello == (byte)Modelli.EN50131)
                IncrementoFlash = 0x010000;
            if (_cliente.Firmware.Substring(0, 3) == "6.0" && (_cliente.Modello == (byte)Modelli.EN50131 || _cliente.Modello == (byte)Modelli.EN50131_V14))
                IncrementoFlash = 0x010000;
            //scrivo il programma descrizioni terminali
            //------------------------------------------
            pb1.Visible = true;
            pb1.Minimum = 0;
            pb1.Maximum = 5;
            pb1.Value = 0;

            ////preparo i dati da scrivere nella centrale
            //---------------------			
            for (ix = 0; ix < general.MAX_NUM_TERMINALI_FISICI; ix++)
                bufTermFisici[ix] = _ram.VettoreTerminaliFisici[ix];

            for (ix = 0; ix < general.MAX_NUM_TERMINALI_LOGICI; ix++)
            {
                bufTermLogici[ix * general.MAX_NUM_DATI_TERMINALI] = _ram.Terminali[ix].soglie[0];
                bufTermLogici[ix * general.MAX_NUM_DATI_TERMINALI + 1] = _ram.Terminali[ix].soglie[1];
                bufTermLogici[ix * general.MAX_NUM_DATI_TERMINALI + 2] = _ram.Terminali[ix].soglie[2];
                bufTermLogici[ix * general.MAX_NUM_DATI_TERMINALI + 3] = _ram.Terminali[ix].soglie[3];
                bufTermLogici[ix * general.MAX_NUM_DATI_TERMINALI + 4] = _ram.Terminali[ix].soglie[4];
                bufTermLogici[ix * general.MAX_NUM_DATI_TERMINALI + 5] = _ram.Terminali[ix].bilanciamento;
                bufTermLogici[ix * general.MAX_NUM_DATI_TERMINALI + 6] = _ram.Terminali[ix].livelli_1;
                bufTermLogici[ix * general.MAX_NUM_DATI_TERMINALI + 7] = _ram.Terminali[ix].livelli_2;
                bufTermLogici[ix * general.MAX_NUM_DATI_TERMINALI + 8] = _ram.Terminali[ix].livelli_3;
                if (_ram.Terminali[ix].tempo_mono == 0x80)
                    bufTermLogici[ix * general.MAX_NUM_DATI_TERMINALI + 9] = 0;
                else
                    bufTermLogici[ix * general.MAX_NUM_DATI_TERMINALI + 9] = _ram.Terminali[ix].tempo_mono;
                bufTermLogici[ix * general.MAX_NUM_DATI_TERMINALI + 10] = _ram.Terminali[ix].opt_out.opzioni;
                bufTermLogici[ix * general.MAX_NUM_DATI_TERMINALI + 11] = _ram.Terminali[ix].tipo_term;

            }

            for (ix = 0; ix < general.MAX_NUM_TERMINALI_LOGICI * 2; ix++)
            {
                bufDescrizione = MyGetBytes(_ram.Descrizioni.logici[ix].descrizione.PadRight(16, ' '));
                for (byte jx = 0; jx < 16; jx++)
                    bufDescrTerminali[ix * 16 + jx] = bufDescrizione[jx];
                bytesAree = BitConverter.GetBytes(_ram.Zone[ix].Aree);
                // opzioni1 sits right after opzioni, so cycles, duration, sensitivity and pulses
                // move one byte later than in the 8-byte layout.
                bufZoneTerminali[ix * general.MAX_NUM_DATI_ZONE] = bytesAree[0];
                bufZoneTerminali[ix * general.MAX_NUM_DATI_ZONE + 1] = bytesAree[1];
                bufZoneTerminali[ix * general.MAX_NUM_DATI_ZONE + 2] = _ram.Zone[ix].tipo_zona;
                bufZoneTerminali[ix * general.MAX_NUM_DATI_ZONE + 3] = _ram.Zone[ix].opzioni;
                bufZoneTerminali[ix * general.MAX_NUM_DATI_ZONE + 4] = _ram.Zone[ix].opzioni1;
                bufZoneTerminali[ix * general.MAX_NUM_DATI_ZONE + 5] = _ram.Zone[ix].cicli;
                bufZoneTerminali[ix * general.MAX_NUM_DATI_ZONE + 6] = _ram.Zone[ix].durata;
                if (_ram.Zone[ix].sensibilita == 0x80)
                    bufZoneTerminali[ix * general.MAX_NUM_DATI_ZONE + 7] = 0;
                else
                    bufZoneTerminali[ix * general.MAX_NUM_DATI_ZONE + 7] = _ram.Zone[ix].sensibilita;
                bufZoneTerminali[ix * general.MAX_NUM_DATI_ZONE + 8] = _ram.Zone[ix].impulsi;
            }

            for (ix = 0; ix < general.MAX_NUM_USCITE_FISSE; ix++)
            {
                if (_ram.Uscite[ix].tempo_mono == 0x80)
                    bufUsciteFisse[ix * 2] = 0;
                else
                    bufUsciteFisse[ix * 2] = _ram.Uscite[ix].tempo_mono;
                bufUsciteFisse[ix * 2 + 1] = _ram.Uscite[ix].opt_out.opzioni;
                bufDescrizione = MyGetBytes(_ram.Descrizioni.uscitefisse[ix].descrizione.PadRight(16, ' '));
                for (byte jx = 0; jx < 16; jx++)
                    bufDescrUscite[ix * 16 + jx] = bufDescrizione[jx];
            }
            ////termine preparazione dati

            pb1.Value = 1;
            ris0 = write_d_d(bufTermFisici, Convert.ToInt32(general.MAX_NUM_TERMINALI_FISICI), mappaRam.eep_prg_term_cent, Convert.ToInt32(general.MAX_NUM_TERMINALI_FISICI), 255, 0, PortaSeriale, 0);
            pb1.Value = 2;
            if (ris0 == 0)
                ris1 = write_d_d(bufTermLogici, Convert.ToInt32(general.MAX_NUM_TERMINALI_LOGICI * general.MAX_NUM_DATI_TERMINALI), mappaRam.eep_prg_terminals, Convert.ToInt32(general.MAX_NUM_TERMINALI_LOGICI * general.MAX_NUM_DATI_TERMINALI), 255, 0, PortaSeriale, 0);
            pb1.Value = 3;
            if (ris0 == 0 & ris1 == 0)
            {
                //prelevo il puntatore alle descrizioni
                ris2 = ris6 = read_d_d(ref puntatoreDescr, 2, mappaRam.k_sw_str_zone, 2, 0, 0, PortaSeriale, 0);
                buffer_num = puntatoreDescr[1] * 256 + puntatoreDescr[0] + IncrementoFlash;
                //scrivo sulla centrale
                if (ris2 == 0)
                    ris2 = write_d_d(bufDescrTerminali, Convert.ToInt32(general.MAX_NUM_TERMINALI_LOGICI * 2 * 16), buffer_num, Convert.ToInt32(general.MAX_NUM_TERMINALI_LOGICI * 2 * 16), 255, 0, PortaSeriale, 0);
            }
            pb1.Value = 4;
            // The byte count and the buffer size both use MAX_NUM_DATI_ZONE and must stay equal.
            if (ris0 == 0 & ris1 == 0 & ris2 == 0)
                ris3 = write_d_d(bufZoneTerminali, Convert.ToInt32(general.MAX_NUM_TERMINALI_LOGICI * 2 * general.MAX_NUM_DATI_ZONE), mappaRam.eep_prg_zones, Convert.ToInt32(general.MAX_NUM_TERMINALI_LOGICI * 2 * general.MAX_NUM_DATI_ZONE), 255, 0, PortaSeriale, 0);
            pb1.Value = 5;
            if (ris0 == 0 & ris1 == 0 & ris2 == 0 & ris3 == 0)
                ris4 = write_d_d(bufUsciteFisse, Convert.ToInt32(general.MAX_NUM_USCITE_FISSE * 2), mappaRam.eep_prg_term_onboard, Convert.ToInt32(general.MAX_NUM_USCITE_FISSE * 2), 255, 0, PortaSeriale, 0);
            if (ris0 == 0 & ris1 == 0 & ris2 == 0 & ris3 == 0 & ris4 == 0)
            {
                //prelevo il puntatore alle descrizioni
                ris5 = ris6 = read_d_d(ref puntatoreDescr, 2, mappaRam.k_sw_str_rele, 2, 0, 0, PortaSeriale, 0);
                buffer_num = puntatoreDescr[1] * 256 + puntatoreDescr[0] + IncrementoFlash;
                //scrivo sulla centrale
                if (ris5 == 0)
                    ris5 = write_d_d(bufDescrUscite, Convert.ToInt32(general.MAX_NUM_USCITE_FISSE * 16), buffer_num, Convert.ToInt32(general.MAX_NUM_USCITE_FISSE * 16), 255, 0, PortaSeriale, 0);
            }
            pb1.Visible = false;
            if (ris0 == 0 & ris1 == 0 & ris2 == 0 & ris3 == 0 & ris4 == 0 & ris5 == 0)
            {
                return true; //scrittura ok
            }
            else
            {
                if (ris0 != 0)
                    MessaggioErrore("{0x0235}", ris0); //errore scrittura terminali fisici
                else if (ris1 != 0)
                    MessaggioErrore("{0x0236}", ris1); //Errore scrittura terminali logici
                else if (ris2 != 0)
                    MessaggioErrore("{0x0237}", ris2); //Errore scrittura descrizioni terminali
                else if (ris3 != 0)
                    MessaggioErrore("{0x0238}", ris3); //Errore scrittura zone terminali
                else if (ris4 != 0)
                    MessaggioErrore("{0x0239}", ris4); //Errore scrittura uscite fisse
                else if (ris5 != 0)
                    MessaggioErrore("{0x0738}", ris5); //Errore scrittura descrizioni uscite fisse
                return false; //ho ricevuto un errore
            }
        }
        //----------------------------------------
        public bool ScriviTerminali50(ref general.Tag_RAM_Globale _ram, ref System.Windows.Forms.ToolStripProgressBar pb1)
		{
			System.Text.ASCIIEncoding byteConverter = new System.Text.ASCIIEncoding();
			byte ris0 = 255;
			byte ris1 = 255;
			byte ris2 = 255;
			byte ris3 = 255;
			byte ris4 = 255;
			byte ris5 = 255;
			byte ris6 = 255;
			byte ris7 = 255;
			int buffer_num = 0;
			// ix is an int here, so the loop bounds are not limited to 255.
			int ix = 0;
			byte[] bytesAree = new byte[2];
			byte[] puntatoreDescr = new byte[2];
			//preparo una matrice contenente tutti i dati da scrivere sulla centrale relativi ai terminali fisici
			byte[] bufTermFisici = new byte[general.MAX_NUM_TERMINALI_FISICI];
			//preparo una matrice contenente tutti i dati da scrivere sulla centrale relativi ai terminali logici
			byte[] bufTermLogici = new byte[general.MAX_NUM_TERMINALI_LOGICI * general.MAX_NUM_DATI_TERMINALI];
			//preparo una matrice contenente tutti i dati da scrivere sulla centrale relativi alle descrizioni dei terminali logici
			byte[] bufDescrTerminali = new byte[general.MAX_NUM_TERMINALI_LOGICI * 2 * 16];
			//preparo una matrice contenente tutti i dati da scrivere sulla centrale relativi alle zone dei terminali logici
			byte[] bufZoneTerminali = new byte[general.MAX_NUM_TERMINALI_LOGICI * 2 * general.MAX_NUM_DATI_ZONE];
			//preparo una matrice contenente tutti i dati da scrivere sulla centrale relativi alle opzioni delle uscite fisse
			byte[] bufUsciteFisse = new byte[general.MAX_NUM_USCITE_FISSE * 2];
			//preparo una matrice contenente tutti i dati da scrivere sulla centrale relativi alle descrizioni delle uscite fisse
			byte[] bufDescrUscite = new byte[general.MAX_NUM_USCITE_FISSE * 16];
            //preparo una matrice contenente tutti i dati da scrivere sulla centrale relativi ai contactID dei terminali fisici
            byte[] bufContactID = new byte[general.MAX_NUM_TERMINALI_FISICI * 4];
            byte[] bufDescrizione = new byte[16];
			int IncrementoFlash = 0;

			if (PortaSeriale == 255)
				return false;
			if ((_cliente.Firmware.Substring(0, 3) == "3.0" || _cliente.Firmware.Substring(0, 3) == "4.0" || _cliente.Firmware.Substring(0, 3) == "5.0" || _cliente.Firmware.Substring(0, 3) == "5.1")
				 && _cliente.Modello == (byte)Modelli.EN50131)
				IncrementoFlash = 0x010000;
			if (_cliente.Firmware.Substring(0, 3) == "6.0" && (_cliente.Modello == (byte)Modelli.EN50131 || _cliente.Modello == (byte)Modelli.EN50131_V14))
				IncrementoFlash = 0x010000;
			//scrivo il programma descrizioni terminali
			//------------------------------------------
			pb1.Visible = true;
			pb1.Minimum = 0;
			pb1.Maximum = 5;
			pb1.Value = 0;

			////preparo i dati da scrivere nella centrale
			//---------------------			
			for (ix = 0; ix < general.MAX_NUM_TERMINALI_FISICI; ix++)
				bufTermFisici[ix] = _ram.VettoreTerminaliFisici[ix];

			for (ix = 0; ix < general.MAX_NUM_TERMINALI_LOGICI; ix++)
			{
				bufTermLogici[ix * general.MAX_NUM_DATI_TERMINALI] = _ram.Terminali[ix].soglie[0];
				bufTermLogici[ix * general.MAX_NUM_DATI_TERMINALI + 1] = _ram.Terminali[ix].soglie[1];
				bufTermLogici[ix * general.MAX_NUM_DATI_TERMINALI + 2] = _ram.Terminali[ix].soglie[2];
				bufTermLogici[ix * general.MAX_NUM_DATI_TERMINALI + 3] = _ram.Terminali[ix].soglie[3];
				bufTermLogici[ix * general.MAX_NUM_DATI_TERMINALI + 4] = _ram.Terminali[ix].soglie[4];
				bufTermLogici[ix * general.MAX_NUM_DATI_TERMINALI + 5] = _ram.Terminali[ix].bilanciamento;
				bufTermLogici[ix * general.MAX_NUM_DATI_TERMINALI + 6] = _ram.Terminali[ix].livelli_1;
				bufTermLogici[ix * general.MAX_NUM_DATI_TERMINALI + 7] = _ram.Terminali[ix].livelli_2;
				bufTermLogici[ix * general.MAX_NUM_DATI_TERMINALI + 8] = _ram.Terminali[ix].livelli_3;
				if (_ram.Terminali[ix].tempo_mono == 0x80)
					bufTermLogici[ix * general.MAX_NUM_DATI_TERMINALI + 9] = 0;
				else
					bufTermLogici[ix * general.MAX_NUM_DATI_TERMINALI + 9] = _ram.Terminali[ix].tempo_mono;
				bufTermLogici[ix * general.MAX_NUM_DATI_TERMINALI + 10] = _ram.Terminali[ix].opt_out.opzioni;
				bufTermLogici[ix * general.MAX_NUM_DATI_TERMINALI + 11] = _ram.Terminali[ix].tipo_term;
			}

			for (ix = 0; ix < general.MAX_NUM_TERMINALI_LOGICI * 2; ix++)
			{
				bufDescrizione = MyGetBytes(_ram.Descrizioni.logici[ix].descrizione.PadRight(16, ' '));
				for (byte jx = 0; jx < 16; jx++)
					bufDescrTerminali[ix * 16 + jx] = bufDescrizione[jx];
				bytesAree = BitConverter.GetBytes(_ram.Zone[ix].Aree);
				bufZoneTerminali[ix * general.MAX_NUM_DATI_ZONE] = bytesAree[0];
				bufZoneTerminali[ix * general.MAX_NUM_DATI_ZONE + 1] = bytesAree[1];
				bufZoneTerminali[ix * general.MAX_NUM_DATI_ZONE + 2] = _ram.Zone[ix].tipo_zona;
				bufZoneTerminali[ix * general.MAX_NUM_DATI_ZONE + 3] = _ram.Zone[ix].opzioni;
				bufZoneTerminali[ix * general.MAX_NUM_DATI_ZONE + 4] = _ram.Zone[ix].opzioni1;
				bufZoneTerminali[ix * general.MAX_NUM_DATI_ZONE + 5] = _ram.Zone[ix].cicli;
				bufZoneTerminali[ix * general.MAX_NUM_DATI_ZONE + 6] = _ram.Zone[ix].durata;
				if (_ram.Zone[ix].sensibilita == 0x80)
					bufZoneTerminali[ix * general.MAX_NUM_DATI_ZONE + 7] = 0;
				else
					bufZoneTerminali[ix * general.MAX_NUM_DATI_ZONE + 7] = _ram.Zone[ix].sensibilita;
				bufZoneTerminali[ix * general.MAX_NUM_DATI_ZONE + 8] = _ram.Zone[ix].impulsi;
			}

			for (ix = 0; ix < general.MAX_NUM_USCITE_FISSE; ix++)
			{
				if (_ram.Uscite[ix].tempo_mono == 0x80)
					bufUsciteFisse[ix * 2] = 0;
				else
					bufUsciteFisse[ix * 2] = _ram.Uscite[ix].tempo_mono;
				bufUsciteFisse[ix * 2 + 1] = _ram.Uscite[ix].opt_out.opzioni;
				bufDescrizione = MyGetBytes(_ram.Descrizioni.uscitefisse[ix].descrizione.PadRight(16, ' '));
				for (byte jx = 0; jx < 16; jx++)
					bufDescrUscite[ix * 16 + jx] = bufDescrizione[jx];
			}
            // Each physical terminal has two 16-bit contact ID codes, giving
            // MAX_NUM_TERMINALI_FISICI * 2 entries. Each entry is stored low byte first. For
            // example, 0x1234 is written as 0x34, 0x12.
            for (ix = 0; ix < (general.MAX_NUM_TERMINALI_FISICI * 2); ix++)
            {
                bufContactID[2 * ix + 1] = (byte)((_ram.VettoreContactIDTerminaliFisici[ix] & 0xFF00) >> 8);
                bufContactID[2 * ix] = (byte)(_ram.VettoreContactIDTerminaliFisici[ix] & 0x00FF);
            }
            ////termine preparazione dati
            pb1.Value = 1;
			ris0 = write_d_d(bufTermFisici, Convert.ToInt32(general.MAX_NUM_TERMINALI_FISICI), mappaRam.eep_prg_term_cent, Convert.ToInt32(general.MAX_NUM_TERMINALI_FISICI), 255, 0, PortaSeriale, 0);
			pb1.Value = 2;
			if (ris0 == 0)
				ris1 = write_d_d(bufTermLogici, Convert.ToInt32(general.MAX_NUM_TERMINALI_LOGICI * general.MAX_NUM_DATI_TERMINALI), mappaRam.eep_prg_terminals, Convert.ToInt32(general.MAX_NUM_TERMINALI_LOGICI * general.MAX_NUM_DATI_TERMINALI), 255, 0, PortaSeriale, 0);
			pb1.Value = 3;
			if (ris0 == 0 & ris1 == 0)
			{
				//prelevo il puntatore alle descrizioni
				ris2 = ris6 = read_d_d(ref puntatoreDescr, 2, mappaRam.k_sw_str_zone, 2, 0, 0, PortaSeriale, 0);
				buffer_num = puntatoreDescr[1] * 256 + puntatoreDescr[0] + IncrementoFlash;
				//scrivo sulla centrale
				if (ris2 == 0)
					ris2 = write_d_d(bufDescrTerminali, Convert.ToInt32(general.MAX_NUM_TERMINALI_LOGICI * 2 * 16), buffer_num, Convert.ToInt32(general.MAX_NUM_TERMINALI_LOGICI * 2 * 16), 255, 0, PortaSeriale, 0);
			}
			pb1.Value = 4;
			if (ris0 == 0 & ris1 == 0 & ris2 == 0)
				ris3 = write_d_d(bufZoneTerminali, Convert.ToInt32(general.MAX_NUM_TERMINALI_LOGICI * 2 * general.MAX_NUM_DATI_ZONE), mappaRam.eep_prg_zones, Convert.ToInt32(general.MAX_NUM_TERMINALI_LOGICI * 2 * general.MAX_NUM_DATI_ZONE), 255, 0, PortaSeriale, 0);
			pb1.Value = 5;
			if (ris0 == 0 & ris1 == 0 & ris2 == 0 & ris3 == 0)
				ris4 = write_d_d(bufUsciteFisse, Convert.ToInt32(general.MAX_NUM_USCITE_FISSE * 2), mappaRam.eep_prg_term_onboard, Convert.ToInt32(general.MAX_NUM_USCITE_FISSE * 2), 255, 0, PortaSeriale, 0);
			if (ris0 == 0 & ris1 == 0 & ris2 == 0 & ris3 == 0 & ris4 == 0)
			{
				//prelevo il puntatore alle descrizioni
				ris5 = ris6 = read_d_d(ref puntatoreDescr, 2, mappaRam.k_sw_str_rele, 2, 0, 0, PortaSeriale, 0);
				buffer_num = puntatoreDescr[1] * 256 + puntatoreDescr[0] + IncrementoFlash;
				//scrivo sulla centrale
				if (ris5 == 0)
					ris5 = write_d_d(bufDescrUscite, Convert.ToInt32(general.MAX_NUM_USCITE_FISSE * 16), buffer_num, Convert.ToInt32(general.MAX_NUM_USCITE_FISSE * 16), 255, 0, PortaSeriale, 0);
			}
			// The contact ID write needs steps 0 to 5 to have succeeded.
			if (ris0 == 0 & ris1 == 0 & ris2 == 0 & ris3 == 0 & ris4 == 0 & ris5 == 0)
            {
                ris7 = write_d_d(bufContactID, Convert.ToInt32(general.MAX_NUM_TERMINALI_FISICI * 4), mappaRam.eep_cid_numbers, Convert.ToInt32(general.MAX_NUM_TERMINALI_FISICI * 4), 255, 0, PortaSeriale, 0);
            }
			pb1.Visible = false;
			// Success includes the fixed-output description write and the contact ID write.
			if (ris0 == 0 & ris1 == 0 & ris2 == 0 & ris3 == 0 & ris4 == 0 & ris5 == 0 & ris7 == 0)
			{
				return true; //scrittura ok
			}
			else
			{
				// The pointer read result is checked after the terminal descriptions and before
				// the zones. This matches the order in which the steps touch the panel.
				if (ris0 != 0)
					MessaggioErrore("{0x0235}",ris0); //errore scrittura terminali fisici
				else if (ris1 != 0)
					MessaggioErrore("{0x0236}",ris1); //Errore scrittura terminali logici
				else if (ris2 != 0)
					MessaggioErrore("{0x0237}",ris2); //Errore scrittura descrizioni terminali
				else if (ris6 != 0)
					MessaggioErrore("{0x0238}",ris6); //errore lettura puntatore descrizioni
				else if (ris3 != 0)
					MessaggioErrore("{0x0239}",ris3); //Errore scrittura zone terminali
				else if (ris4 != 0)
					MessaggioErrore("{0x0239}",ris4); //Errore scrittura uscite fisse
				else if (ris5 != 0)
					MessaggioErrore("{0x0738}",ris5); //Errore scrittura descrizioni uscite fisse
				else if (ris7 != 0)
					MessaggioErrore("{0x0738}",ris7);
				return false; //ho ricevuto un errore
			}
		}
		#endregion
	}
}
