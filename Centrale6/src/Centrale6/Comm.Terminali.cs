/*
 * Moves configuration between the in-memory image `_ram` and the device over the serial port.
 * Write methods pack struct fields into flat byte buffers at fixed offsets per record and send
 * them with `write_d_d` to addresses from `MappaRam`. Read methods fetch a whole area with
 * `read_d_d` and unpack it into `_ram` with the same offsets, so a read and its matching write
 * must keep identical layouts. A transfer result of 0 means success, and the first nonzero code is
 * handed to `MessaggioErrore`. Most public methods return false at once when `PortaSeriale` is
 * 0xFF. They drive the progress bar passed by reference and hide it before returning.
 */
using System;
using System.Text;

namespace Centrale6
{
    partial class Comm
    {
        // inizio salvataggio eventi per gruppo
        public bool ScriviGruppoEventi(ref general.Tag_RAM_Globale _ram, Int16 Gruppo, 
            ref System.Windows.Forms.ToolStripProgressBar pb1)
        {
            // Results start at 0xFF, so a transfer that never runs still counts as a failure; only
            // 0 is success.
            byte res1 = 0xFF;
            byte res2 = 0xFF;
            byte res3 = 0xFF;
            Int16 valoreIniziale=0;
            Int16 valoreFinale=0;
            int i=0;
            // Flat image of the group's event records; record i starts at i * MAX_NUM_DATI_EVENTI
            // and uses offsets 0 to 18.
            byte [] buff = new byte[general.MAX_NUM_STRUCT_EVENTI];
            // Five-byte copies of OutAddrOn and OutAddrOff, written to their own device areas
            // after the events.
            byte[] AbilIndOn = new byte[5];
            byte[] AbilIndOff = new byte[5];

            // 0xFF in PortaSeriale means no port is open; nothing is sent and the progress bar is
            // left untouched.
            if (PortaSeriale == 0xFF) return false;
            pb1.Visible = true;
            pb1.Minimum = 0;
            // Two steps: 1 once the buffers are packed, 2 after all three writes.
            pb1.Maximum = 2;
            pb1.Value = 0;

            // DeterminaLUBound fills the group's index range; the loop packs
            // Eventi[valoreIniziale] up to but not including Eventi[valoreFinale]. Example: bounds
            // 16 and 32 pack 16 records, with Eventi[16] at buff offset 0.
            DeterminaLUBound(Gruppo, ref valoreIniziale, ref valoreFinale);

            for (i = 0; i < valoreFinale - valoreIniziale; i++)
            {
                // 16-bit fields are split low byte first. Example: num 0x1234 puts 0x34 at offset
                // 0 and 0x12 at offset 1.
                buff[i * general.MAX_NUM_DATI_EVENTI + 0] = (byte)((_ram.Eventi[i + valoreIniziale].numtel_on.num) & (0x00ff));
                buff[i * general.MAX_NUM_DATI_EVENTI + 1] = (byte)(((_ram.Eventi[i + valoreIniziale].numtel_on.num) & (0xff00)) >> 8);
                buff[i * general.MAX_NUM_DATI_EVENTI + 2] = (byte)((_ram.Eventi[i + valoreIniziale].numtel_off.num) & (0x00ff));
                buff[i * general.MAX_NUM_DATI_EVENTI + 3] = (byte)(((_ram.Eventi[i + valoreIniziale].numtel_off.num) & (0xff00)) >> 8);
                buff[i * general.MAX_NUM_DATI_EVENTI + 4] = (byte)((_ram.Eventi[i + valoreIniziale].ev_opt.opzioni) & (0x00ff));
                buff[i * general.MAX_NUM_DATI_EVENTI + 5] = (byte)(((_ram.Eventi[i + valoreIniziale].ev_opt.opzioni) & (0xff00)) >> 8);
                // Offsets 6 to 13 are single-byte fields copied as they are.
                buff[i * general.MAX_NUM_DATI_EVENTI + 6] = ((_ram.Eventi[i + valoreIniziale].ev_data.data));
                buff[i * general.MAX_NUM_DATI_EVENTI + 7] = ((_ram.Eventi[i + valoreIniziale].mess_tipo));
                buff[i * general.MAX_NUM_DATI_EVENTI + 8] = ((_ram.Eventi[i + valoreIniziale].mess_a));
                buff[i * general.MAX_NUM_DATI_EVENTI + 9] = ((_ram.Eventi[i + valoreIniziale].mess_b));
                buff[i * general.MAX_NUM_DATI_EVENTI + 10] = ((_ram.Eventi[i + valoreIniziale].uscita_on));
                buff[i * general.MAX_NUM_DATI_EVENTI + 11] = ((_ram.Eventi[i + valoreIniziale].uscita_off));
                buff[i * general.MAX_NUM_DATI_EVENTI + 12] = ((_ram.Eventi[i + valoreIniziale].event_code_att));
                buff[i * general.MAX_NUM_DATI_EVENTI + 13] = ((_ram.Eventi[i + valoreIniziale].event_code_rip));
                // output_added_on takes two bytes (14 and 15, low first), while output_added_off
                // takes only byte 16.
                buff[i * general.MAX_NUM_DATI_EVENTI + 14] = (byte)((_ram.Eventi[i + valoreIniziale].output_added_on) & (0x00ff));
                buff[i * general.MAX_NUM_DATI_EVENTI + 15] = (byte)(((_ram.Eventi[i + valoreIniziale].output_added_on) & (0xff00)) >> 8);
                buff[i * general.MAX_NUM_DATI_EVENTI + 16] = ((_ram.Eventi[i + valoreIniziale].output_added_off));
                buff[i * general.MAX_NUM_DATI_EVENTI + 17] = ((_ram.Eventi[i + valoreIniziale].scelta_sia));
                // The cast keeps only the low byte of the SMS index.
                buff[i * general.MAX_NUM_DATI_EVENTI + 18] = (byte)(_ram.Eventi[i + valoreIniziale].ev_sms.index);
            }

            for (i = 0; i < 5; i++) AbilIndOn[i] = _ram.OutAddrOn[i];
            for (i = 0; i < 5; i++) AbilIndOff[i] = _ram.OutAddrOff[i];


            pb1.Value = 1;
            // The target address is the df_eventi base plus valoreIniziale whole records, so the
            // group lands in its own slot of the device table. The length covers only this group's
            // records. Every transfer in this file passes 254 as the fourth argument.
            res1 = write_d_d(buff, (valoreFinale - valoreIniziale) * general.MAX_NUM_DATI_EVENTI,
                Convert.ToUInt32(MappaRam("df_eventi") + valoreIniziale * general.MAX_NUM_DATI_EVENTI),
                254, PortaSeriale);
            
            // Both address tables are written even if the event write failed; their results are
            // checked together afterwards.
            res2 = write_d_d(AbilIndOn, 5,
                MappaRam("df_out_add_on"), 254, PortaSeriale);
            res3 = write_d_d(AbilIndOff, 5,
                MappaRam("df_out_add_off"), 254, PortaSeriale);
            pb1.Value = 2;
            pb1.Visible = false;
            // Success needs all three writes to return 0.
            if (res1 == 0 
                && res2 == 0 
                && res3 == 0)
            {
                // tutto ok
                return true;
            }
            else
            {
                // errore di scrittura, visualizzo messaggio errore
                MessaggioErrore(res1, 1);
                return false;
            }
        }
        // fine salvataggio eventi per gruppo
        /*----------------------------------------------------------
		// LeggiTerminaliLogici
		//  legge TERMINALI LOGICI
		//  input: --
		//  output: --
		//  ritorna 0 se ok
		//----------------------------------------------------------*/
		public byte LeggiTerminaliLogici(ref byte [] temp)
		{
			byte res1 = 0;

			// Replaces the caller's array with a new one sized for every physical terminal record;
			// there is no port check here, and the `read_d_d` code is returned unchanged.
			temp = new byte[general.MAX_NUM_TERMINALI_FISICI * general.MAX_NUM_DATI_TERMINALI];
            res1 = read_d_d(temp, general.MAX_NUM_TERMINALI_FISICI * general.MAX_NUM_DATI_TERMINALI, 
				MappaRam("df_prg_terminals"), 254, PortaSeriale);
			return res1;
		}
        /*----------------------------------------------------------
		// LeggiZone
		//  legge ZONE
		//  input: --
		//  output: --
		//  ritorna 0 se ok
		//----------------------------------------------------------*/
        private byte LeggiZone(ref byte [] temp)
		{
			byte res1 = 0;

			// One zone record per terminal (MAX_NUM_TERMINALI), unlike the physical-terminal table
			// above.
			temp = new byte[general.MAX_NUM_TERMINALI * general.MAX_NUM_DATI_ZONE];
            res1 = read_d_d(temp, general.MAX_NUM_TERMINALI * general.MAX_NUM_DATI_ZONE,
				MappaRam("df_prg_zones"), 254, PortaSeriale);
			return res1;
		}
		/*----------------------------------------------------------
		// LeggiContactIDTerm
		//  legge Contact ID ZONE su terminali fisici
		//  input: --
		//  output: --
		//  ritorna 0 se ok
		//----------------------------------------------------------*/
        private byte LeggiContactIDTerm(ref byte [] temp)
		{
			byte res1 = 0;

			// 160 bytes hold 80 two-byte Contact ID values, unpacked low byte first by
			// LeggiTerminali.
			temp = new byte[160];
            res1 = read_d_d(temp, 160,
                MappaRam("df_cid_numbers"),
                254, PortaSeriale);
			return res1;
		}
		/*----------------------------------------------------------
		// LeggiTerminali
		//  Legge i Terminali
		//  input: --
		//  output: --
		//   LE DESCRIZIONI DEVONO ESSERE SEMPRE LETTE tutte le 16 LE TARGHETTE
		//  ritorna true se ok
		//----------------------------------------------------------*/
		public bool LeggiTerminali(ref general.Tag_RAM_Globale _ram)
		{
			System.Text.ASCIIEncoding encoding = new System.Text.ASCIIEncoding();
			byte res1 = 0xFF;
			byte res2 = 0xFF;
			byte res3 = 0xFF;
			byte res4 = 0xFF;
			int i = 0;
            // Two-byte scratch used to rebuild each zone's 16-bit Aree value with BitConverter.
            byte[] temp = new byte[2];
			byte[] temp1 = null;
			byte[] temp2 = null;
			byte[] temp3 = null;
            byte[] temp4 = null;

            // Each read runs only if every earlier one returned 0, so a failure leaves the later
            // results at 0xFF. The `&` operators only combine plain comparisons, so evaluating
            // every operand has no side effect.
            res1 = LeggiTerminaliLogici(ref temp1);
            if (res1 == 0) res2 = LeggiTerminaliDescr(ref temp2);
            res2 = 0;
            if (res1 == 0 & res2 == 0) res3 = LeggiZone(ref temp3);
			if (res1 == 0 & res2 == 0 & res3 == 0) res4 = LeggiContactIDTerm(ref temp4);
			if (res1 == 0 & res2 == 0 & res3 == 0 & res4 == 0)
			{
                // Unpacks 12 bytes per physical terminal, in the same offset order that
                // ScriviTerminali packs them.
                for (i = 0; i < general.MAX_NUM_TERMINALI_FISICI; i++)
				{
					// salva dati del RAM temporanea in variabile _ram
					_ram.Terminali[i].soglie[0] = temp1[i * general.MAX_NUM_DATI_TERMINALI + 0];
					_ram.Terminali[i].soglie[1] = temp1[i * general.MAX_NUM_DATI_TERMINALI + 1];
					_ram.Terminali[i].soglie[2] = temp1[i * general.MAX_NUM_DATI_TERMINALI + 2];
					_ram.Terminali[i].soglie[3] = temp1[i * general.MAX_NUM_DATI_TERMINALI + 3];
					_ram.Terminali[i].soglie[4] = temp1[i * general.MAX_NUM_DATI_TERMINALI + 4];
					_ram.Terminali[i].bilanciamento = temp1[i * general.MAX_NUM_DATI_TERMINALI + 5];
					_ram.Terminali[i].livelli_1 = temp1[i * general.MAX_NUM_DATI_TERMINALI + 6];
					_ram.Terminali[i].livelli_2 = temp1[i * general.MAX_NUM_DATI_TERMINALI + 7];
					_ram.Terminali[i].livelli_3 = temp1[i * general.MAX_NUM_DATI_TERMINALI + 8];
					_ram.Terminali[i].tempo_mono = temp1[i * general.MAX_NUM_DATI_TERMINALI + 9];
					_ram.Terminali[i].opt_out.opzioni = temp1[i * general.MAX_NUM_DATI_TERMINALI + 10];
					_ram.Terminali[i].tipo_term = temp1[i * general.MAX_NUM_DATI_TERMINALI + 11];
				}
				for (i = 0; i < general.MAX_NUM_TERMINALI; i++)
				{
                    // Descriptions sit in fixed 16-byte slots; terminal i starts at byte i * 16.
                    _ram.Descrizioni.terminali[i].descrizione = MyGetString(temp2, i * 16, 16);
					temp[0] = temp3[i * general.MAX_NUM_DATI_ZONE];
					temp[1] = temp3[i * general.MAX_NUM_DATI_ZONE + 1];
					// BitConverter reads in machine byte order, matching `BitConverter.GetBytes`
					// in ScriviTerminali. On a little-endian machine, bytes 0x03 and 0x00 give 3.
					_ram.Zone[i].Aree = BitConverter.ToUInt16(temp, 0);
					_ram.Zone[i].tipo_zona = temp3[i * general.MAX_NUM_DATI_ZONE + 2];
					_ram.Zone[i].opzioni = temp3[i * general.MAX_NUM_DATI_ZONE + 3];
					_ram.Zone[i].opzioni1 = temp3[i * general.MAX_NUM_DATI_ZONE + 4];
					_ram.Zone[i].opzioni2 = temp3[i * general.MAX_NUM_DATI_ZONE + 5];
					_ram.Zone[i].cicli = temp3[i * general.MAX_NUM_DATI_ZONE + 6];
					_ram.Zone[i].durata = temp3[i * general.MAX_NUM_DATI_ZONE + 7];
					_ram.Zone[i].sensibilita = temp3[i * general.MAX_NUM_DATI_ZONE + 8];
					_ram.Zone[i].impulsi = temp3[i * general.MAX_NUM_DATI_ZONE + 9];
				}
				// Each Contact ID is rebuilt low byte first. Example: bytes 0x21 then 0x01 give
				// 0x0121.
				for (i = 0; i < 80; i++) _ram.VettoreContactIDTerminaliFisici[i] = (UInt16)((temp4[i * 2 + 1] << 8) | temp4[i * 2]);
			}
			else
			{
				// errore di comunicazione
				if (res1 != 0)
					MessaggioErrore(res1, 0);
				else if (res2 != 0)
					MessaggioErrore(res2, 0);
                else if (res3 != 0)
                    MessaggioErrore(res3, 0);
				else if (res4 != 0)
					MessaggioErrore(res4, 0);

				// esce con ERRORE
				return false;
			}

			// Reached only when all four reads succeeded and `_ram` has been filled.
			return true;
		}

        /*----------------------------------------------------------
		// LeggiTerminali
		//  Legge i Terminali + progress bar
		//  input: --
		//  output: --
		//   LE DESCRIZIONI DEVONO ESSERE SEMPRE LETTE tutte le 16 LE TARGHETTE
		//  ritorna true se ok
		//----------------------------------------------------------*/
        public bool LeggiTerminali(ref general.Tag_RAM_Globale _ram, ref System.Windows.Forms.ToolStripProgressBar pb1)
		{
			System.Text.ASCIIEncoding encoding = new System.Text.ASCIIEncoding();
			byte res1 = 0xFF;
			byte res2 = 0xFF;
			byte res3 = 0xFF;
			byte res4 = 0xFF;
			int i = 0;
			byte[] temp = new byte[2];
			byte[] temp1 = null;
			byte[] temp2 = null;
			byte[] temp3 = null;
			byte[] temp4 = null;

			// The bar shows 1 while the reads run and 2 once unpacking starts; it is hidden on
			// both the success and the error exit.
			pb1.Visible = true;
			pb1.Minimum = 0;
			pb1.Maximum = 2;
			pb1.Value = 1;
			// Same chained reads and unpacking as the overload without a progress bar; changes to
			// the layout must be made in both.
			res1 = LeggiTerminaliLogici(ref temp1);
			if (res1 == 0) res2 = LeggiTerminaliDescr(ref temp2);
			res2 = 0;
			if (res1 == 0 & res2 == 0) res3 = LeggiZone(ref temp3);
			if (res1 == 0 & res2 == 0 & res3 == 0) res4 = LeggiContactIDTerm(ref temp4);
			if (res1 == 0 & res2 == 0 & res3 == 0 & res4 == 0)
			{
				pb1.Value = 2;
                for (i = 0; i < general.MAX_NUM_TERMINALI_FISICI; i++)
				{
					// salva dati del RAM temporanea in variabile _ram
					_ram.Terminali[i].soglie[0] = temp1[i * general.MAX_NUM_DATI_TERMINALI + 0];
					_ram.Terminali[i].soglie[1] = temp1[i * general.MAX_NUM_DATI_TERMINALI + 1];
					_ram.Terminali[i].soglie[2] = temp1[i * general.MAX_NUM_DATI_TERMINALI + 2];
					_ram.Terminali[i].soglie[3] = temp1[i * general.MAX_NUM_DATI_TERMINALI + 3];
					_ram.Terminali[i].soglie[4] = temp1[i * general.MAX_NUM_DATI_TERMINALI + 4];
					_ram.Terminali[i].bilanciamento = temp1[i * general.MAX_NUM_DATI_TERMINALI + 5];
					_ram.Terminali[i].livelli_1 = temp1[i * general.MAX_NUM_DATI_TERMINALI + 6];
					_ram.Terminali[i].livelli_2 = temp1[i * general.MAX_NUM_DATI_TERMINALI + 7];
					_ram.Terminali[i].livelli_3 = temp1[i * general.MAX_NUM_DATI_TERMINALI + 8];
					_ram.Terminali[i].tempo_mono = temp1[i * general.MAX_NUM_DATI_TERMINALI + 9];
					_ram.Terminali[i].opt_out.opzioni = temp1[i * general.MAX_NUM_DATI_TERMINALI + 10];
					_ram.Terminali[i].tipo_term = temp1[i * general.MAX_NUM_DATI_TERMINALI + 11];
				}
                for (i = 0; i < general.MAX_NUM_TERMINALI; i++)
				{
                    _ram.Descrizioni.terminali[i].descrizione = MyGetString(temp2, i * 16, 16);
					temp[0] = temp3[i * general.MAX_NUM_DATI_ZONE];
					temp[1] = temp3[i * general.MAX_NUM_DATI_ZONE + 1];
					_ram.Zone[i].Aree = BitConverter.ToUInt16(temp, 0);
					_ram.Zone[i].tipo_zona = temp3[i * general.MAX_NUM_DATI_ZONE + 2];
					_ram.Zone[i].opzioni = temp3[i * general.MAX_NUM_DATI_ZONE + 3];
					_ram.Zone[i].opzioni1 = temp3[i * general.MAX_NUM_DATI_ZONE + 4];
					_ram.Zone[i].opzioni2 = temp3[i * general.MAX_NUM_DATI_ZONE + 5];
					_ram.Zone[i].cicli = temp3[i * general.MAX_NUM_DATI_ZONE + 6];
					_ram.Zone[i].durata = temp3[i * general.MAX_NUM_DATI_ZONE + 7];
					_ram.Zone[i].sensibilita = temp3[i * general.MAX_NUM_DATI_ZONE + 8];
					_ram.Zone[i].impulsi = temp3[i * general.MAX_NUM_DATI_ZONE + 9];
				}
                // 80 values from 160 bytes, low byte at the even index.
                for (i = 0; i < 80; i++) _ram.VettoreContactIDTerminaliFisici[i] = (UInt16)((temp4[i * 2 + 1] << 8) | temp4[i * 2]);

			}
			else
			{
				// errore di comunicazione
				if (res1 != 0)
					MessaggioErrore(res1, 0);
				else if (res2 != 0)
					MessaggioErrore(res2, 0);
				else if (res3 != 0)
					MessaggioErrore(res3, 0);
				else if (res4 != 0)
					MessaggioErrore(res4, 0);

				// esce con ERRORE
				pb1.Visible = false;
				return false;
			}

			pb1.Visible = false;
			return true;
		}
		/*----------------------------------------------------------
		// ScriviTerminali
		//  Scrive i Terminali
		//  input: --
		//  output: --
		//   ritorna true se ok
		//----------------------------------------------------------*/
		public bool ScriviTerminali(ref general.Tag_RAM_Globale _ram, ref System.Windows.Forms.ToolStripProgressBar pb1)
		{
			System.Text.ASCIIEncoding encoding = new System.Text.ASCIIEncoding();
			byte res1 = 0xFF;
			byte res2 = 0xFF;
			byte res3 = 0xFF;
			// These three need no initial value because their writes run unconditionally below.
			byte res5;
			byte res6;
			byte res7;
			// Device address of the description table, found by LeggiIndirizzoDescrizione rather
			// than MappaRam.
			UInt32 ind_tar_descrizione;
			int i = 0;
			byte[] appoggio_2byte = new byte[2];
			// Buffer sizes match those used by the read methods, so a read followed by a write
			// covers the same bytes.
			byte[] temp1 = new byte[general.MAX_NUM_TERMINALI_FISICI * general.MAX_NUM_DATI_TERMINALI];
            byte[] temp2 = new byte[general.MAX_NUM_TERMINALI * 16];
            byte[] temp3 = new byte[general.MAX_NUM_TERMINALI * general.MAX_NUM_DATI_ZONE];
			byte[] AbilIndOn = new byte[5];
			byte[] AbilIndOff = new byte[5];
			byte[] temp4 = new byte[160];

			byte[] app_descrizione;

			// verifica che porta sia aperta
			if (PortaSeriale == 0xFF) return false;
			// prepara i dati

			pb1.Visible = true;
			pb1.Minimum = 0;
			// Five steps are set aside for packing and the successive writes.
			pb1.Maximum = 5;
			pb1.Value = 0;

			// Packs 12 bytes per physical terminal, the inverse of the unpacking in
			// LeggiTerminali.
			for (i = 0; i < general.MAX_NUM_TERMINALI_FISICI; i++)
			{
				temp1[i * general.MAX_NUM_DATI_TERMINALI + 0] = _ram.Terminali[i].soglie[0];
				temp1[i * general.MAX_NUM_DATI_TERMINALI + 1] = _ram.Terminali[i].soglie[1];
				temp1[i * general.MAX_NUM_DATI_TERMINALI + 2] = _ram.Terminali[i].soglie[2];
				temp1[i * general.MAX_NUM_DATI_TERMINALI + 3] = _ram.Terminali[i].soglie[3];
				temp1[i * general.MAX_NUM_DATI_TERMINALI + 4] = _ram.Terminali[i].soglie[4];
				temp1[i * general.MAX_NUM_DATI_TERMINALI + 5] = _ram.Terminali[i].bilanciamento;
				temp1[i * general.MAX_NUM_DATI_TERMINALI + 6] = _ram.Terminali[i].livelli_1;
				temp1[i * general.MAX_NUM_DATI_TERMINALI + 7] = _ram.Terminali[i].livelli_2;
				temp1[i * general.MAX_NUM_DATI_TERMINALI + 8] = _ram.Terminali[i].livelli_3;
				// A tempo_mono of 128 is sent as 0; any other value is sent as it is. Example: 128
				// goes out as 0, 30 as 30.
				if (_ram.Terminali[i].tempo_mono == 128) temp1[i * general.MAX_NUM_DATI_TERMINALI + 9] = 0;
				else temp1[i * general.MAX_NUM_DATI_TERMINALI + 9] = _ram.Terminali[i].tempo_mono;
				temp1[i * general.MAX_NUM_DATI_TERMINALI + 10] = _ram.Terminali[i].opt_out.opzioni;
				temp1[i * general.MAX_NUM_DATI_TERMINALI + 11] = _ram.Terminali[i].tipo_term;
			}
            for (i = 0; i < general.MAX_NUM_TERMINALI; i++)
			{
                // The description must not be null, because PadRight is called on it. Padding with
                // spaces gives at least 16 characters, and only the first 16 bytes from MyGetBytes
                // are copied, so longer text is cut.
                app_descrizione = MyGetBytes(_ram.Descrizioni.terminali[i].descrizione.PadRight(16, ' '));
				for (int j = 0; j < 16; j++) temp2[i * 16 + j] = app_descrizione[j];
				// Aree is split by BitConverter in machine byte order into zone bytes 0 and 1.
				appoggio_2byte = BitConverter.GetBytes(_ram.Zone[i].Aree);
				temp3[i * general.MAX_NUM_DATI_ZONE] = appoggio_2byte[0];
				temp3[i * general.MAX_NUM_DATI_ZONE + 1] = appoggio_2byte[1];
				temp3[i * general.MAX_NUM_DATI_ZONE + 2] = _ram.Zone[i].tipo_zona;
				temp3[i * general.MAX_NUM_DATI_ZONE + 3] = _ram.Zone[i].opzioni;
				temp3[i * general.MAX_NUM_DATI_ZONE + 4] = _ram.Zone[i].opzioni1;
				temp3[i * general.MAX_NUM_DATI_ZONE + 5] = _ram.Zone[i].opzioni2;
                // For Modello 3, or for Modello 4 or 5 when AbilitaFunzioniAntintrusione is 0,
                // cicli is always sent as 15; otherwise the stored value is sent.
                if (_cliente.Modello == 3 || (_cliente.Modello == 4 && _ram.AzioniGsm_AltriPar.AbilitaFunzioniAntintrusione == 0) || (_cliente.Modello == 5 && _ram.AzioniGsm_AltriPar.AbilitaFunzioniAntintrusione == 0))
                    temp3[i * general.MAX_NUM_DATI_ZONE + 6] = 15;
                else
                    temp3[i * general.MAX_NUM_DATI_ZONE + 6] = _ram.Zone[i].cicli;
				// Bytes 7 to 9 copy durata, sensibilita and impulsi; a sensibilita of 128 is sent
				// as 0, like tempo_mono above.
				temp3[i * general.MAX_NUM_DATI_ZONE + 7] = _ram.Zone[i].durata;
				if (_ram.Zone[i].sensibilita == 128) temp3[i * general.MAX_NUM_DATI_ZONE + 8] = 0;
				else temp3[i * general.MAX_NUM_DATI_ZONE + 8] = _ram.Zone[i].sensibilita;
				temp3[i * general.MAX_NUM_DATI_ZONE + 9] = _ram.Zone[i].impulsi;
			}
			// copia in buff
			for (i = 0; i < 80; i++)
			{
				// High byte at the odd index and low byte at the even one, the inverse of the
				// unpacking in LeggiTerminali.
				temp4[2 * i + 1] = (byte)(_ram.VettoreContactIDTerminaliFisici[i] >> 8);
				temp4[2 * i] = (byte)(_ram.VettoreContactIDTerminaliFisici[i]);
			}
			// scrive dati
			pb1.Value = 1;
            // Terminals are written first; the zone write below depends on this result.
            res1 = write_d_d(temp1, general.MAX_NUM_TERMINALI_FISICI * general.MAX_NUM_DATI_TERMINALI, 
				MappaRam("df_prg_terminals"), 254, PortaSeriale);
			pb1.Value = 2;
			if (res1 == 0)
			{
				// Descriptions go to the address found for the key "ZO" and need a successful
				// terminal write.
				ind_tar_descrizione = LeggiIndirizzoDescrizione("ZO");
                res2 = write_d_d(temp2, general.MAX_NUM_TERMINALI * 16,
					ind_tar_descrizione, 254, PortaSeriale);
				res2 = 0;
			}
			pb1.Value = 3;
			// If an earlier write failed, the zone table is not sent and res3 keeps 0xFF.
			if (res1 == 0 && res2 == 0)
                res3 = write_d_d(temp3, general.MAX_NUM_TERMINALI * general.MAX_NUM_DATI_ZONE,
					MappaRam("df_prg_zones"), 254, PortaSeriale);
			
            // The address tables and Contact ID numbers are written even when earlier writes
            // failed.
            for (i = 0; i < 5; i++) AbilIndOn[i] = _ram.OutAddrOn[i];
			for (i = 0; i < 5; i++) AbilIndOff[i] = _ram.OutAddrOff[i];
			pb1.Value = 1;
            res5 = write_d_d(AbilIndOn, 5, MappaRam("df_out_add_on"),
				254, PortaSeriale);
            res6 = write_d_d(AbilIndOff, 5, MappaRam("df_out_add_off"),
				254, PortaSeriale);
            res7 = write_d_d(temp4, 160, MappaRam("df_cid_numbers"), 
				254, PortaSeriale);
			pb1.Value = 4;

			pb1.Visible = false;
            // All six results must be 0. Otherwise the first nonzero one, in write order, is
            // reported.
            if (res1 == 0 && res2 == 0 && res3 == 0
                && res5 == 0 && res6 == 0 && res7 == 0)
			{
				// tutto ok
				return true;
			}
			else
			{
				// errore di comunicazione
				if (res1 != 0)
					MessaggioErrore(res1, 0);
				else if (res2 != 0)
					MessaggioErrore(res2, 0);
				else if (res3 != 0)
					MessaggioErrore(res3, 0);
				else if (res5 != 0)
					MessaggioErrore(res5, 0);
				else if (res6 != 0)
					MessaggioErrore(res6, 0);
				else if (res7 != 0)
					MessaggioErrore(res7, 0);
				// esce con ERRORE
				return false;
			}

		}
		/*----------------------------------------------------------
		// LeggiMacroSmartLink
		//  legge Macro Smart Link (azioni memorizzabili con SMS)
		//  input: --
		//  output: --
		//  ritorna true se ok
		//----------------------------------------------------------*/
        public bool LeggiMacroSmartLink(ref general.Tag_RAM_Globale _ram, ref System.Windows.Forms.ToolStripProgressBar pb1)
		{
			// Returns before the progress bar is touched when no port is open.
			if (PortaSeriale == 0xFF) return false;
			byte[] temp1 = new byte[16];
			byte res1 = 0xFF;
            // The whole macro table is read in one transfer of MAX_NUM_MACRO_SL bytes.
            byte[] temp = new byte[general.MAX_NUM_MACRO_SL];
			pb1.Maximum = general.MAX_NUM_MACRO_SL;
			pb1.Minimum = 0;
			pb1.Value = 0;
			pb1.Visible = true;
			// legge Macro dal dispositivo Principale
			res1 = read_d_d(temp, general.MAX_NUM_MACRO_SL, MappaRam("df_macro_sms"), 254, PortaSeriale);
			// copia in mappa RAM, se non ci sono errori
			if (res1 == 0)
			{
				// Each macro record is MAX_STRUCT_MACRO_SL bytes long. Bytes 0 to 15 hold the
				// description, 16 tipo_macro, 17 to 20 parametro, 21 tipo_macro2, 22 to 25
				// parametro2, 26 and 27 evento, and 34 conferma. Bytes 28 to 33 are not read.
				for (byte i = 0; i < general.MAX_MACRO_SLINK_PROGRAMMABILI; i++)
				{
					// Copies the description into a separate 16-byte buffer because byteToStrSlink
					// converts from a buffer of its own.
					for (byte j = 0; j < 16; j++) temp1[j] = temp[i * general.MAX_STRUCT_MACRO_SL + j];
					// converte la stringa
					byteToStrSlink(temp1, 16, ref _ram.AzioniGsm_ListaComandi[i].descrizione);
					pb1.Value = pb1.Value + 1;
					_ram.AzioniGsm_ListaComandi[i].tipo_macro = temp[i * general.MAX_STRUCT_MACRO_SL + 16];
					for (byte j = 0; j < 4; j++)
						_ram.AzioniGsm_ListaComandi[i].parametro[j] = temp[i * general.MAX_STRUCT_MACRO_SL + 17 + j];
					_ram.AzioniGsm_ListaComandi[i].tipo_macro2 = temp[i * general.MAX_STRUCT_MACRO_SL + 21];
					for (byte j = 0; j < 4; j++)
						_ram.AzioniGsm_ListaComandi[i].parametro2[j] = temp[i * general.MAX_STRUCT_MACRO_SL + 22 + j];
					// evento is rebuilt low byte first. Example: bytes 0x05 then 0x01 give 0x0105,
					// or 261.
					_ram.AzioniGsm_ListaComandi[i].evento = (UInt16)(temp[i * general.MAX_STRUCT_MACRO_SL + 26] + ((UInt16)(temp[i * general.MAX_STRUCT_MACRO_SL + 27]) << 8));
					_ram.AzioniGsm_ListaComandi[i].conferma = temp[i * general.MAX_STRUCT_MACRO_SL + 34];
				}
			}
			else
			{
				// errore di comunicazione: visualizza messaggio
				MessaggioErrore(res1, 0);
				pb1.Visible = false;
				return false;
			}
			pb1.Visible = false;
			return true;
		}
		/*----------------------------------------------------------
		// ScriviMacroSmartLink
		//  scrive la tabella Macro Smart Link
		//  input: --
		//  output: --
		//  ritorna true se ok
		//----------------------------------------------------------*/
        public bool ScriviMacroSmartLink(ref general.Tag_RAM_Globale _ram, ref System.Windows.Forms.ToolStripProgressBar pb1)
		{
			int i, j;
			byte res1 = 0xFF;
			if (PortaSeriale == 0xFF) return false;

			// A new array is all zeros, so bytes 28 to 33 of each record and every byte past the
			// programmable macros are sent as 0.
			byte[] buff = new byte[general.MAX_NUM_MACRO_SL];
			byte[] temp1 = new byte[16];
			pb1.Maximum = general.MAX_NUM_MACRO_SL;
			pb1.Minimum = 0;
			pb1.Value = 0;
			
			pb1.Visible = true;
			for (i = 0; i < general.MAX_MACRO_SLINK_PROGRAMMABILI; i++)
			{
				// Description bytes past the text length are set to 0, and text longer than 16
				// bytes is cut to 16.
				temp1 = MyGetBytes(_ram.AzioniGsm_ListaComandi[i].descrizione);
				for (j = 0; j < 16; j++)
				{
					if (j < temp1.Length) buff[i * general.MAX_STRUCT_MACRO_SL + j] = temp1[j];
					else buff[i * general.MAX_STRUCT_MACRO_SL + j] = 0;
				}
				buff[i * general.MAX_STRUCT_MACRO_SL + 16] = _ram.AzioniGsm_ListaComandi[i].tipo_macro;
				// The bar advances 1 + 4 + 1 + 4 + 1 = 11 steps per macro. Its Maximum is
				// MAX_NUM_MACRO_SL, so that must be at least 11 times
				// MAX_MACRO_SLINK_PROGRAMMABILI, or the Value setter throws.
				pb1.Value = pb1.Value + 1;
				for (j = 0; j < 4; j++)
				{
					buff[i * general.MAX_STRUCT_MACRO_SL + 17 + j] = _ram.AzioniGsm_ListaComandi[i].parametro[j];
					pb1.Value = pb1.Value + 1;
				}
				buff[i * general.MAX_STRUCT_MACRO_SL + 21] = _ram.AzioniGsm_ListaComandi[i].tipo_macro2;
				pb1.Value = pb1.Value + 1;
				for (j = 0; j < 4; j++)
				{
					 buff[i * general.MAX_STRUCT_MACRO_SL + 22 + j] = _ram.AzioniGsm_ListaComandi[i].parametro2[j];
					 pb1.Value = pb1.Value + 1;
				}
				// evento is stored low byte at 26 and high byte at 27, the inverse of the read.
				buff[i * general.MAX_STRUCT_MACRO_SL + 26] = (byte)(_ram.AzioniGsm_ListaComandi[i].evento);
				buff[i * general.MAX_STRUCT_MACRO_SL + 27] = (byte)(_ram.AzioniGsm_ListaComandi[i].evento >> 8);
				buff[i * general.MAX_STRUCT_MACRO_SL + 34] = _ram.AzioniGsm_ListaComandi[i].conferma;
				pb1.Value = pb1.Value + 1;
			}
			// The whole table is sent in one write, overwriting the device area completely.
			res1 = write_d_d(buff, general.MAX_NUM_MACRO_SL, 
				MappaRam("df_macro_sms"),
				254, PortaSeriale);
			if (res1 == 0)
			{
				pb1.Visible = false;
				return true;
			}
			else
			{
				MessaggioErrore(res1, 1);
				pb1.Visible = false;
				return false;
			}
		}

		/*----------------------------------------------------------
		// LeggiTestoXinvioSMS
		//  legge Matrice testo per invio SMS con E-mail
		//  input: --
		//  output: --
		//  ritorna true se ok
		//----------------------------------------------------------*/
        public bool LeggiTestoXinvioSMS(ref general.Tag_RAM_Globale _ram, 
			ref System.Windows.Forms.ToolStripProgressBar pb1)
		{
			if (PortaSeriale == 0xFF) return false;
			byte res0 = 0xFF;
            // The whole SMS text area is read in one transfer.
            byte[] temp = new byte[general.MAX_NUM_STRUCT_SMS];
            pb1.Visible = true;
            // The loop advances the bar once per text.
            pb1.Maximum = general.MAX_SMS_SLINK + 30;
			pb1.Minimum = 0;
			pb1.Value = 0;
			// legge i testi SMS dal dispositivo Principale
			res0 = read_d_d(temp, general.MAX_NUM_STRUCT_SMS, 
				MappaRam("df_indice_sms"), 
				254, PortaSeriale);
			// copia in mappa RAM, se non ci sono errori
			if (res0 == 0)
			{
				byte[] temp1 = new byte[(int)general.MAX_STRUCT_SMS];
                // Text i occupies MAX_STRUCT_SMS bytes starting at i * MAX_STRUCT_SMS; each slot
                // is copied out and converted on its own.
                for (byte i = 0; i < general.MAX_SMS_SLINK; i++)
				{
					for (byte j = 0; j < general.MAX_STRUCT_SMS; j++) 
						temp1[j] = temp[j + i * general.MAX_STRUCT_SMS];
					// converte la stringa
					byteToStrSlink(temp1, general.MAX_STRUCT_SMS, 
						ref _ram.AzioniGsm_SMS[i].sms);
					pb1.Value = pb1.Value + 1;

                    // These pauses block the calling thread for 20 ms per text, plus 100 ms before
                    // the bar is hidden.
                    System.Threading.Thread.Sleep(20);
				}
			}
			else
			{
				// errore di comunicazione: visualizza messaggio
				MessaggioErrore(res0,0);
				pb1.Visible = false;
				return false;
			}

			System.Threading.Thread.Sleep(100);
			pb1.Visible = false;
			return true;
		}
		/*----------------------------------------------------------
		// ScriviTestoXinvioSMS
        //  scrive Matrice testo per invio SMS con E-mail
		//  input: --
		//  output: --
		//  ritorna true se ok
		//----------------------------------------------------------*/
        public bool ScriviTestoXinvioSMS(ref general.Tag_RAM_Globale _ram, ref System.Windows.Forms.ToolStripProgressBar pb1)
		{
			if (PortaSeriale == 0xFF) return false;
			byte res0 = 0xFF;
            byte[] temp = new byte[general.MAX_NUM_STRUCT_SMS];

			// Hiding and then showing the bar resets its display before the new Maximum is set.
			pb1.Visible = false;
            pb1.Visible = true;
            pb1.Value = 0;
            // The bar gains MAX_STRUCT_SMS per text, so after all MAX_SMS_SLINK texts the Value is
            // MAX_SMS_SLINK * MAX_STRUCT_SMS, which must not exceed this Maximum.
            pb1.Maximum = general.MAX_NUM_STRUCT_SMS;
            byte[] temp1 = new byte[(int)general.MAX_STRUCT_SMS];
            for (byte i = 0; i < general.MAX_SMS_SLINK; i++)
			{
				// A null text is replaced by an empty string in `_ram` itself; the string then
				// encodes as a slot of all zeros.
				if (_ram.AzioniGsm_SMS[i].sms == null) _ram.AzioniGsm_SMS[i].sms = "";
				temp1 = MyGetBytes(_ram.AzioniGsm_SMS[i].sms);
                for (byte j = 0; j < general.MAX_STRUCT_SMS; j++)
				{
					// Bytes past the text length are filled with 0, and text longer than
					// MAX_STRUCT_SMS bytes is cut.
					if (j < temp1.Length) temp[j + i * general.MAX_STRUCT_SMS] = temp1[j];
					else temp[j + i * general.MAX_STRUCT_SMS] = 0;
				}
				pb1.Value = pb1.Value + general.MAX_STRUCT_SMS;
                // Pauses 40 ms per text on the calling thread.
                System.Threading.Thread.Sleep(40);
			}
			// scrive i testi SMS sul dispositivo Principale
			res0 = write_d_d(temp, general.MAX_NUM_STRUCT_SMS, 
				MappaRam("df_indice_sms"), 
				254, PortaSeriale);
			// The result depends only on this one write.
			if (res0 == 0)
			{
                pb1.Visible = false;
                return true;
            }
            else
            {
                pb1.Visible = false;
                return false;
            }
        }


    }
}
