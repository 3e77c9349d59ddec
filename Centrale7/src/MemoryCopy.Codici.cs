/*
 * Moves control-panel configuration between the in-memory global RAM structure and the panel's
 * memory through read_d_d and write_d_d, treating a return of 0 as success. The dispatching
 * methods choose a layout-specific routine from the first three characters of _Firmware, and any
 * unlisted version uses the newest layout. Code records are packed at a fixed stride of
 * MAX_NUM_DATI_CODICI bytes from eep_prg_codici, key records at MAX_NUM_DATI_CHIAVI bytes from
 * eep_prg_chiavi, and key enable flags sit in a separate bitmap. An index of 65535 moves every
 * record in one transfer, and any other value moves only that record. Read routines skip records
 * that IsDefault flags, so the matching RAM entries keep their earlier contents.
 */
using System;

namespace Centrale7
{
    public partial class MemoryCopy
    {
        /// <summary>
        /// Writes the general panel parameters for the 3.0/4.0 layout. Each field is copied from
        /// _ram.Centrale into its own small buffer and then written to its mappaRam address. Every
        /// write is issued even when an earlier one failed, and the result is true only if every
        /// checked status is 0.
        /// </summary>
        public bool ScriviParametriCentrale30(ref general.Tag_RAM_Globale _ram)
        {
            TimeSpan difference;
            byte test, test1, test2, test3, test4, test5, test6, test7, test8, test9, test10, test11;
            byte[] tempVarByte4 = new byte[4];
            byte[] tempVarByte1 = new byte[1];
            byte[] tempVarByte1a = new byte[1];
            byte[] tempVarByte4a = new byte[4];
            byte[] tempVarByte4b = new byte[4];
            byte[] tempVarByte2 = new byte[2];
            byte[] tempVarByte1b = new byte[1];
            byte[] tempVarByte1c = new byte[1];
            byte[] tempVarByte1d = new byte[1];
            byte[] tempVarByte1e = new byte[1];
            byte[] tempVarByte2a = new byte[2];
			#region Opzioni
			// The options block is read first and rewritten only if that read succeeds. If the
			// read fails, test keeps the read status, so the method returns false even though the
			// fields below are still written.
			test = 255;
			test = read_d_d(tempVarByte4, 4, mappaRam.eep_options, 4, 0xFF);				//opzioni
			if (test == 0)
			{
                // BitConverter gives the bytes in the machine's byte order (little-endian on
                // common platforms), and the array length follows the type of Opzioni; 4 is passed
                // as the length to the write.
                tempVarByte4 = BitConverter.GetBytes(_ram.Centrale.Opzioni);
                test = write_d_d(tempVarByte4, 4, mappaRam.eep_options, 4, 0xFF);				//opzioni
			}
			#endregion
            #region IBUS baudrate

            // Single-byte values are wrapped in one-element arrays because the write calls below
            // are passed byte buffers.
            tempVarByte1[0] = _ram.Centrale.ibus_baudrate;
            #endregion

            tempVarByte1a[0] = _ram.Centrale.ritardo_rete_OFF;

			#region Date-Ora
			// Timestamps are stored as whole seconds since 2000-01-01 00:00, split into four bytes
			// low byte first. For example, 2000-01-02 00:00 gives 86400 = 0x00015180, so bytes
			// [0..3] are 0x80, 0x51, 0x01, 0x00.
			difference = _ram.Centrale.DataOra.Subtract(new DateTime(2000, 1, 1)); 
            tempVarByte4a[3] = (byte)((uint)difference.TotalSeconds >> 24);
			tempVarByte4a[2] = (byte)((uint)difference.TotalSeconds >> 16);
			tempVarByte4a[1] = (byte)((uint)difference.TotalSeconds >> 8);
			tempVarByte4a[0] = (byte)(uint)difference.TotalSeconds;
			
			// DataOraEP uses the same encoding, and this buffer is the one later written to
			// eep_evt_periodico.
			difference = _ram.Centrale.DataOraEP.Subtract(new DateTime(2000, 1, 1)); 
			tempVarByte4b[3] = (byte)((uint)difference.TotalSeconds >> 24);
			tempVarByte4b[2] = (byte)((uint)difference.TotalSeconds >> 16);
			tempVarByte4b[1] = (byte)((uint)difference.TotalSeconds >> 8);
			tempVarByte4b[0] = (byte)(uint)difference.TotalSeconds;
			#endregion

            // The bytes of t_ev_periodico are written to eep_periodicita below, with 2 passed as
            // the length.
            tempVarByte2 = BitConverter.GetBytes(_ram.Centrale.t_ev_periodico);

            tempVarByte1b[0] = _ram.Centrale.VolumeTelefono;
            tempVarByte1d[0] = _ram.Centrale.VolumeINTelefono;
            tempVarByte1c[0] = _ram.Centrale.t_superv_viaradio;
            tempVarByte1e[0] = _ram.Centrale.ritardo_batt_bassa;
            // Runs only while the options status is still 0 and writes the first 2 bytes of the
            // options buffer to eep_options again. A failure here makes the overall result false.
            if (test == 0)
            {
                test = write_d_d(tempVarByte4, 2, mappaRam.eep_options, 2, 0xFF);				//opzioni
            }
            // Each status is kept in its own variable so that the final check can combine them
            // after all writes have run.
            test1 = write_d_d(tempVarByte1, 1, mappaRam.eep_bus_baudrate, 1, 0xFF);				//IBUS baud rate
            test2 = write_d_d(tempVarByte1a, 1, mappaRam.eep_delay_fault_ac, 1, 0xFF);		//Ritardo OFF rete per visualizzare guasto
            test4 = write_d_d(tempVarByte4b, 4, mappaRam.eep_evt_periodico, 4, 0xFF);		//Intervallo di tempo per l'invio periodico
            test5 = write_d_d(tempVarByte2, 2, mappaRam.eep_periodicita, 2, 0xFF);			//abilitazione evento periodico
            test8 = write_d_d(tempVarByte1b, 1, mappaRam.eep_voice_vol, 1, 0xFF);			//Volume suoneria telefono
            test9 = write_d_d(tempVarByte1d, 1, mappaRam.eep_guadagno_telefonico, 1, 0xFF);	//Volume interni telefono
            test10 = write_d_d(tempVarByte1c, 1, mappaRam.eep_supervisione_wls, 1, 0xFF);	//supervisione viaradio
            test11 = write_d_d(tempVarByte1e, 1, mappaRam.eep_ritardo_batt_bassa, 1, 0xFF);	//ritardo batteria bassa

            // guasti_non_pronto is converted just before its own write, with 2 passed as the
            // length.
            tempVarByte2a = BitConverter.GetBytes(_ram.Centrale.guasti_non_pronto);
            test3 = write_d_d(tempVarByte2a, 2, mappaRam.eep_guasti_non_pronto, 2, 0xFF);               //guasti non pronto

			
			// The non-short-circuit & evaluates every comparison. All writes have already run by
			// this point, so the flag only reports whether each listed status was 0.
			if (test == 0 & test1 == 0 & test2 == 0 & test4 == 0 & test5 == 0 & test8 == 0 & test9 == 0 & test10 == 0 & test11 == 0 & test3==0)
			{
				return true;
			}
			else
			{
				return false;
			}
		}

		/// <summary>
		/// Follows the same sequence as the 3.0/4.0 writer, with three differences: a 5-byte
		/// options block, no second options write, and a 50-byte description written at the end. It
		/// returns true only when every status, including the description write, is 0.
		/// </summary>
		public bool ScriviParametriCentrale50(ref general.Tag_RAM_Globale _ram)
		{
			TimeSpan difference;
			byte test, test1, test2, test3, test4, test5, test6, test7, test8, test9, test10, test11, test12;
			byte[] tempVarByte5 = new byte[5];
			byte[] tempVarByte1 = new byte[1];
			byte[] tempVarByte1a = new byte[1];
			byte[] tempVarByte4a = new byte[4];
			byte[] tempVarByte4b = new byte[4];
			byte[] tempVarByte2a = new byte[2];
			byte[] tempVarByte1b = new byte[1];
			byte[] tempVarByte1c = new byte[1];
			byte[] tempVarByte1d = new byte[1];
			byte[] tempVarByte1e = new byte[1];
            byte[] tempVarByte2b = new byte[2];
			byte[] tempVarByte50 = new byte[50];

            test = 255;
			// As in the older writer, options are rewritten only after a successful read. A failed
			// read leaves test nonzero, so the result is false although the later fields are still
			// written.
			test = read_d_d(tempVarByte5, 5, mappaRam.eep_options, 5, 0xFF);				//opzioni
			if (test == 0)
			{
				tempVarByte5 = BitConverter.GetBytes(_ram.Centrale.Opzioni);
				test = write_d_d(tempVarByte5, 5, mappaRam.eep_options, 5, 0xFF);				//opzioni
			}

			tempVarByte1[0] = _ram.Centrale.ibus_baudrate;

            tempVarByte1a[0] = _ram.Centrale.ritardo_rete_OFF;

			#region Date-Ora
			difference = _ram.Centrale.DataOra.Subtract(new DateTime(2000, 1, 1)); 
			tempVarByte4a[3] = (byte)((uint)difference.TotalSeconds >> 24);
			tempVarByte4a[2] = (byte)((uint)difference.TotalSeconds >> 16);
			tempVarByte4a[1] = (byte)((uint)difference.TotalSeconds >> 8);
			tempVarByte4a[0] = (byte)(uint)difference.TotalSeconds;
			
			difference = _ram.Centrale.DataOraEP.Subtract(new DateTime(2000, 1, 1)); 
			tempVarByte4b[3] = (byte)((uint)difference.TotalSeconds >> 24);
			tempVarByte4b[2] = (byte)((uint)difference.TotalSeconds >> 16);
			tempVarByte4b[1] = (byte)((uint)difference.TotalSeconds >> 8);
			tempVarByte4b[0] = (byte)(uint)difference.TotalSeconds;
			#endregion

			tempVarByte2a = BitConverter.GetBytes(_ram.Centrale.t_ev_periodico);

			tempVarByte1b[0] = _ram.Centrale.VolumeTelefono;
			tempVarByte1d[0] = _ram.Centrale.VolumeINTelefono;
			tempVarByte1c[0] = _ram.Centrale.t_superv_viaradio;
			tempVarByte1e[0] = _ram.Centrale.ritardo_batt_bassa;
			// The remaining writes match the 3.0/4.0 writer field for field, to the same mappaRam
			// addresses.
			test1 = write_d_d(tempVarByte1, 1, mappaRam.eep_bus_baudrate, 1, 0xFF);				//IBUS baud rate
            test2 = write_d_d(tempVarByte1a, 1, mappaRam.eep_delay_fault_ac, 1, 0xFF);		//Ritardo OFF rete per visualizzare guasto
            test4 = write_d_d(tempVarByte4b, 4, mappaRam.eep_evt_periodico, 4, 0xFF);		//Intervallo di tempo per l'invio periodico
			test5 = write_d_d(tempVarByte2a, 2, mappaRam.eep_periodicita, 2, 0xFF);			//abilitazione evento periodico
			test8 = write_d_d(tempVarByte1b, 1, mappaRam.eep_voice_vol, 1, 0xFF);			//Volume suoneria telefono
			test9 = write_d_d(tempVarByte1d, 1, mappaRam.eep_guadagno_telefonico, 1, 0xFF);	//Volume interni telefono
			test10 = write_d_d(tempVarByte1c, 1, mappaRam.eep_supervisione_wls, 1, 0xFF);	//supervisione viaradio
			test11 = write_d_d(tempVarByte1e, 1, mappaRam.eep_ritardo_batt_bassa, 1, 0xFF);	//ritardo batteria bassa

            tempVarByte2b = BitConverter.GetBytes(_ram.Centrale.guasti_non_pronto);
            test3 = write_d_d(tempVarByte2b, 2, mappaRam.eep_guasti_non_pronto, 2, 0xFF);               //guasti non pronto

            // PadRight only lengthens a string. A description shorter than 50 characters is filled
            // with spaces to exactly 50, and a longer one passes through unchanged. MyGetBytes
            // turns it into the buffer written below, with 50 passed as the length.
            tempVarByte50 = MyGetBytes(_ram.Centrale.Descrizione.PadRight(50, ' '));
            test12 = write_d_d(tempVarByte50, 50, mappaRam.eep_peppe_data, 50, 0xFF);                         //descrizione impianto

            // Unlike the older writer, test12 for the description is part of the success check.
            if (test == 0 & test1 == 0 & test2 == 0 & test4 == 0 & test5 == 0 & test8 == 0 & test9 == 0 & test10 == 0 & test11 == 0 & test3 == 0 & test12 == 0)
			{
				return (true);
			}
			else
			{
				return (false);
			}
		}

		
		/// <summary>
		/// Scrive parametri centrale da pagina CENTRALE su memoria centrale
		/// </summary>
		/// <param name="_ram">Variabile contenente i dati (Parametri_Centrale)su CENTRALE </param>
		/// <remarks></remarks>
		public bool ScriviParametriCentrale(ref general.Tag_RAM_Globale _ram)
		{
			// Selects the parameter writer from the first three characters of _Firmware; for
			// example, "5.1.2" gives "5.1" and the 5.0 writer. Substring throws
			// ArgumentOutOfRangeException if _Firmware is shorter than three characters.
			bool funzione = false;
			switch (_Firmware.Substring(0, 3)) {
				case "1.0":
				case "2.0":
				case "2.1":
					funzione = ScriviParametriCentrale10_20(ref _ram);
					break;
				case "3.0":
				case "4.0":
					funzione = ScriviParametriCentrale30(ref _ram);
					break;
				case "5.0":
				case "5.1":
					funzione = ScriviParametriCentrale50(ref _ram);
					break;
				// Any version not listed above, including newer ones, uses the 5.0 layout.
				default:
					funzione = ScriviParametriCentrale50(ref _ram);
					break;
			}
			return (funzione);
		}
		
		/// <summary>
		/// Legge dati codici dalla memoria centrale su ram Globale
		/// </summary>
		/// <param name="_ram">    
		///     Variabile contente dati letti da CENTRALE
		/// </param>
		/// <remarks>
		/// </remarks>
		public bool LeggiCodici(ref general.Tag_RAM_Globale _ram, int quale)
		{
			// Routes to the code reader that matches the firmware. Versions up to 5.0 share one
			// record layout, while 5.1 and unlisted versions use the reader that also fills
			// tipo_cod_utente. quale passes through unchanged, and 65535 means all codes.
			bool funzione = false;
			switch (_Firmware.Substring(0, 3)) {
				case "1.0":
				case "2.0":
				case "2.1":
				case "3.0":
				case "4.0":
				case "5.0":
					funzione = LeggiCodici10_50(ref _ram, quale);
					break;
				case "5.1":
					funzione = LeggiCodici51(ref _ram, quale);
					break;
				default:
					funzione = LeggiCodici51(ref _ram, quale);
					break;
			}
			return (funzione);
		}

        /// <summary>
        /// Decodes code records from eep_prg_codici into _ram.Codici. Each record holds, in order:
        /// aree and menu_abilitati as 16-bit values (low byte first), tipo/parametro pairs for
        /// function keys and then generic keys, byte_opzioni, timer, the out_enable masks, and
        /// finally tipo_cod_utente. It returns false only when the read fails.
        /// </summary>
        public bool LeggiCodici51(ref general.Tag_RAM_Globale _ram, int quale)
        {
            byte test = 255;
            int count = 0;
            byte[] temp;
            int j; byte k;

            // 65535 selects a bulk read of the whole code area in one transfer. Any other value is
            // used directly as a record index into _ram.Codici.
            if (quale == 65535)
            {
                // Record j starts at offset j * MAX_NUM_DATI_CODICI in this buffer; if the stride
                // were 40, record 2 would start at byte 80.
                temp = new byte[mappaRam.MAX_NUM_STRUCT_CODICI];
                test = read_d_d(temp, mappaRam.MAX_NUM_STRUCT_CODICI, mappaRam.eep_prg_codici, mappaRam.MAX_NUM_STRUCT_CODICI, 0xFF);
                if (test == 0)
                {
                    // The loop covers MAX_NUM_CODICI records, so the buffer must hold at least
                    // MAX_NUM_CODICI * MAX_NUM_DATI_CODICI bytes for every index to stay in range.
                    for (j = 0; j < general.MAX_NUM_CODICI; j++)
                    {
                        // Records that IsDefault flags are skipped, so the matching _ram entry
                        // keeps whatever it held before this call rather than being cleared.
                        if (!IsDefault(temp, j, Convert.ToInt32(general.MAX_NUM_DATI_CODICI)))
                        {
                            //aree
                            _ram.Codici[j].aree = (UInt16)(temp[j * general.MAX_NUM_DATI_CODICI] + temp[j * general.MAX_NUM_DATI_CODICI + 1] * 256);
                            //menu
                            _ram.Codici[j].menu_abilitati = (UInt16)(temp[j * general.MAX_NUM_DATI_CODICI + 2] + temp[j * general.MAX_NUM_DATI_CODICI + 3] * 256);
                            // The two 16-bit fields above combine low byte + high byte * 256; for
                            // example, bytes 0x34, 0x12 give 0x1234 = 4660. count then starts at
                            // 4, the first byte after them.
                            count = 4;
                            // Each function key takes two consecutive bytes, tipo then parametro,
                            // so these pairs fill 2 * MAX_TASTI_FUNZIONE bytes after offset 4.
                            for (k = 0; k < general.MAX_TASTI_FUNZIONE; k++)
                            {
                                _ram.Codici[j].tasti_funzione[k].tipo = temp[j * (int)general.MAX_NUM_DATI_CODICI + count];
                                count++;
                                _ram.Codici[j].tasti_funzione[k].parametro = temp[j * (int)general.MAX_NUM_DATI_CODICI + count];
                                count++;
                            }
                            // Generic keys follow straight after, in the same two-byte pattern.
                            // count carries the running offset inside the record.
                            for (k = 0; k < general.MAX_TASTI_GENERICI; k++)
                            {
                                _ram.Codici[j].tasti_generici[k].tipo = temp[j * (int)general.MAX_NUM_DATI_CODICI + count];
                                count++;
                                _ram.Codici[j].tasti_generici[k].parametro = temp[j * (int)general.MAX_NUM_DATI_CODICI + count];
                                count++;
                            }
                            // After the key pairs come one options byte and one timer byte, then
                            // one byte per output mask.
                            _ram.Codici[j].opzioni.byte_opzioni = temp[j * (int)general.MAX_NUM_DATI_CODICI + count];
                            count++;
                            _ram.Codici[j].timer = temp[j * (int)general.MAX_NUM_DATI_CODICI + count];
                            count++;
                            for (k = 0; k < general.MAX_NUM_MASK_USCITE; k++)
                            {
                                _ram.Codici[j].out_enable[k] = temp[j * (int)general.MAX_NUM_DATI_CODICI + count];
                                count++;
                            }
                            // tipo_cod_utente is the last byte this reader takes from a record, so
                            // count is not advanced.
                            _ram.Codici[j].tipo_cod_utente = temp[j * (int)general.MAX_NUM_DATI_CODICI + count];
                        }
                    }
                }
                else
                {
                    return false;
                }
            }
            else
            {
                temp = new byte[(int)general.MAX_NUM_DATI_CODICI];
                // A single record is read from eep_prg_codici + MAX_NUM_DATI_CODICI * quale; for
                // quale 3, that is three strides past the start. The buffer holds only that
                // record, so the offsets below start from 0.
                test = read_d_d(temp, (int)general.MAX_NUM_DATI_CODICI, mappaRam.eep_prg_codici + (general.MAX_NUM_DATI_CODICI * quale), (int)general.MAX_NUM_DATI_CODICI, 0xFF);
                if (test == 0)
                {
                    // Same skip rule as the bulk path: a record flagged by IsDefault leaves
                    // _ram.Codici[quale] untouched while the method still returns true.
                    if (!IsDefault(temp, 0, Convert.ToInt32(general.MAX_NUM_DATI_CODICI)))
                    {
                        count = 0;
                        //aree
                        _ram.Codici[quale].aree = (UInt16)(temp[0] + temp[1] * 256);
                        //menu
                        _ram.Codici[quale].menu_abilitati = (UInt16)(temp[2] + temp[3] * 256);
                        count = 4;
                        for (k = 0; k < general.MAX_TASTI_FUNZIONE; k++)
                        {
                            _ram.Codici[quale].tasti_funzione[k].tipo = temp[count];
                            count++;
                            _ram.Codici[quale].tasti_funzione[k].parametro = temp[count];
                            count++;
                        }
                        for (k = 0; k < general.MAX_TASTI_GENERICI; k++)
                        {
                            _ram.Codici[quale].tasti_generici[k].tipo = temp[count];
                            count++;
                            _ram.Codici[quale].tasti_generici[k].parametro = temp[count];
                            count++;
                        }
                        _ram.Codici[quale].opzioni.byte_opzioni = temp[count];
                        count++;
                        _ram.Codici[quale].timer = temp[count];
                        count++;
                        for (k = 0; k < general.MAX_NUM_MASK_USCITE; k++)
                        {
                            _ram.Codici[quale].out_enable[k] = temp[count];
                            count++;
                        }
                        _ram.Codici[quale].tipo_cod_utente = temp[count];
                    }
                }
                else
                {
                    return false;
                }
            }
            return true;
        }
		/// <summary>
		/// Reader for firmware up to 5.0. It uses the same addressing, stride and field order as
		/// LeggiCodici51 but stops after the out_enable masks, so it never reads or sets
		/// tipo_cod_utente.
		/// </summary>
		public bool LeggiCodici10_50(ref general.Tag_RAM_Globale _ram, int quale)
		{
			byte test = 255;
			int count = 0;
			byte[] temp;
			int j; byte k;
			
			// 65535 again means read all codes at once. A failed read is the only way this method
			// returns false.
			if (quale == 65535)
			{
				temp = new byte[mappaRam.MAX_NUM_STRUCT_CODICI];
				test = read_d_d(temp, mappaRam.MAX_NUM_STRUCT_CODICI, mappaRam.eep_prg_codici, mappaRam.MAX_NUM_STRUCT_CODICI, 0xFF);
				if (test == 0)
				{
					for (j = 0; j < general.MAX_NUM_CODICI; j++)
					{
						if (! IsDefault(temp, j, Convert.ToInt32(general.MAX_NUM_DATI_CODICI)))
						{
							//aree
							_ram.Codici[j].aree = (UInt16) (temp[j * general.MAX_NUM_DATI_CODICI] + temp[j * general.MAX_NUM_DATI_CODICI + 1] * 256);
							//menu
							_ram.Codici[j].menu_abilitati = (UInt16) (temp[j * general.MAX_NUM_DATI_CODICI + 2] + temp[j * general.MAX_NUM_DATI_CODICI + 3] * 256);
							count = 4;
							for (k = 0; k < general.MAX_TASTI_FUNZIONE; k++)
							{
								_ram.Codici[j].tasti_funzione[k].tipo = temp[j * (int) general.MAX_NUM_DATI_CODICI + count];
								count++;
								_ram.Codici[j].tasti_funzione[k].parametro = temp[j * (int) general.MAX_NUM_DATI_CODICI + count];
								count++;
							}
							for (k = 0; k < general.MAX_TASTI_GENERICI; k++)
							{
								_ram.Codici[j].tasti_generici[k].tipo = temp[j * (int) general.MAX_NUM_DATI_CODICI + count];
								count++;
								_ram.Codici[j].tasti_generici[k].parametro = temp[j * (int) general.MAX_NUM_DATI_CODICI + count];
								count++;
							}
							_ram.Codici[j].opzioni.byte_opzioni = temp[j * (int) general.MAX_NUM_DATI_CODICI + count];
							count++;
							_ram.Codici[j].timer = temp[j * (int) general.MAX_NUM_DATI_CODICI + count];
							count++;
							for (k = 0; k < general.MAX_NUM_MASK_USCITE; k++)
							{
								_ram.Codici[j].out_enable[k] = temp[j * (int) general.MAX_NUM_DATI_CODICI + count];
								count++;
							}
						}
					}
				}
				else
				{
					return false;
				}
			}
			else
			{
				temp = new byte[(int) general.MAX_NUM_DATI_CODICI];
				// The single-record address is computed exactly as in the 5.1 reader, so both
				// layouts place each record at the same offset.
				test = read_d_d(temp, (int) general.MAX_NUM_DATI_CODICI, mappaRam.eep_prg_codici + general.MAX_NUM_DATI_CODICI * quale, (int) general.MAX_NUM_DATI_CODICI, 0xFF);
				if (test == 0)
				{
					if (! IsDefault(temp, 0, Convert.ToInt32(general.MAX_NUM_DATI_CODICI)))
					{
						count = 0;
						//aree
						_ram.Codici[quale].aree = (UInt16) (temp[0] + temp[1] * 256);
						//menu
						_ram.Codici[quale].menu_abilitati = (UInt16) (temp[2] + temp[3] * 256);
						count = 4;
						for (k = 0; k < general.MAX_TASTI_FUNZIONE; k++)
						{
							_ram.Codici[quale].tasti_funzione[k].tipo = temp[count];
							count++;
							_ram.Codici[quale].tasti_funzione[k].parametro = temp[count];
							count++;
						}
						for (k = 0; k < general.MAX_TASTI_GENERICI; k++)
						{
							_ram.Codici[quale].tasti_generici[k].tipo = temp[count];
							count++;
							_ram.Codici[quale].tasti_generici[k].parametro = temp[count];
							count++;
						}
						_ram.Codici[quale].opzioni.byte_opzioni = temp[count];
						count++;
						_ram.Codici[quale].timer = temp[count];
						count++;
						for (k = 0; k < general.MAX_NUM_MASK_USCITE; k++)
						{
							_ram.Codici[quale].out_enable[k] = temp[count];
							count++;
						}
					}
				}
				else
				{
					return false;
				}
			}
			return true;
		}
		
		/// <summary>
		/// Scrive dati codici su mem centrale
		/// </summary>
		/// <param name="_ram">    
		///     Variabile contente codici su CENTRALE
		/// </param>
		/// <remarks>
		/// </remarks>
		public bool ScriviCodici(ref general.Tag_RAM_Globale _ram, int quale)
		{
			// Chooses the code writer by firmware version, with the same grouping as LeggiCodici,
			// so records are written back in the layout they were read with.
			bool funzione = false;
			switch (_Firmware.Substring(0, 3)) {
				case "1.0":
				case "2.0":
				case "2.1":
				case "3.0":
				case "4.0":
				case "5.0":
					funzione = ScriviCodici10_50(ref _ram, quale);
					break;
				case "5.1":
					funzione = ScriviCodici51(ref _ram, quale);
					break;
				default:
					funzione = ScriviCodici51(ref _ram, quale);
					break;
			}
			return (funzione);
		}

        /// <summary>
        /// Serialises _ram.Codici into the 5.1 record layout and writes it to eep_prg_codici. The
        /// byte order inside each record is the exact inverse of LeggiCodici51, and the result is
        /// whether write_d_d returned 0.
        /// </summary>
        public bool ScriviCodici51(ref general.Tag_RAM_Globale _ram, int quale)
        {
            byte test = 255;
            int count = 0;
            byte[] temp;
            int j; byte k;

            // With 65535, every record is packed, including ones never read or edited, and sent in
            // one write. Otherwise only record quale is packed and written at its own offset.
            if (quale == 65535)
            {
                temp = new byte[mappaRam.MAX_NUM_STRUCT_CODICI];
                for (j = 0; j < general.MAX_NUM_CODICI; j++)
                {
                    // count restarts for each record and serves as the offset inside it, added to
                    // j * MAX_NUM_DATI_CODICI.
                    count = 0;
                    //aree
                    temp[j * general.MAX_NUM_DATI_CODICI] = (byte)(_ram.Codici[j].aree & 0xFF);
                    // 16-bit values are split low byte first: aree 0x1234 gives 0x34, then 0x12,
                    // which the readers reassemble as low + high * 256.
                    temp[j * general.MAX_NUM_DATI_CODICI + 1] = (byte)((_ram.Codici[j].aree & 0xFF00) >> 8);
                    //menu
                    temp[j * general.MAX_NUM_DATI_CODICI + 2] = (byte)(_ram.Codici[j].menu_abilitati & 0xFF);
                    temp[j * general.MAX_NUM_DATI_CODICI + 3] = (byte)((_ram.Codici[j].menu_abilitati & 0xFF00) >> 8);
                    count = 4;
                    for (k = 0; k < general.MAX_TASTI_FUNZIONE; k++)
                    {
                        temp[j * general.MAX_NUM_DATI_CODICI + count] = _ram.Codici[j].tasti_funzione[k].tipo;
                        count++;
                        temp[j * general.MAX_NUM_DATI_CODICI + count] = _ram.Codici[j].tasti_funzione[k].parametro;
                        count++;
                    }
                    for (k = 0; k < general.MAX_TASTI_GENERICI; k++)
                    {
                        temp[j * general.MAX_NUM_DATI_CODICI + count] = _ram.Codici[j].tasti_generici[k].tipo;
                        count++;
                        temp[j * general.MAX_NUM_DATI_CODICI + count] = _ram.Codici[j].tasti_generici[k].parametro;
                        count++;
                    }
                    temp[j * general.MAX_NUM_DATI_CODICI + count] = _ram.Codici[j].opzioni.byte_opzioni;
                    count++;
                    temp[j * general.MAX_NUM_DATI_CODICI + count] = _ram.Codici[j].timer;
                    count++;
                    for (k = 0; k < general.MAX_NUM_MASK_USCITE; k++)
                    {
                        temp[j * general.MAX_NUM_DATI_CODICI + count] = _ram.Codici[j].out_enable[k];
                        count++;
                    }
                    // tipo_cod_utente closes each record. Any byte of the buffer not assigned in
                    // this loop stays zero from the array allocation.
                    temp[j * general.MAX_NUM_DATI_CODICI + count] = _ram.Codici[j].tipo_cod_utente;
                }
                // The whole code area goes out in a single write, and a nonzero status makes the
                // method return false.
                test = write_d_d(temp, mappaRam.MAX_NUM_STRUCT_CODICI, mappaRam.eep_prg_codici, mappaRam.MAX_NUM_STRUCT_CODICI, 0xFF);
                if (test == 0)
                {
                    return true;
                }
                else
                {
                    return false;
                }
            }
            else
            {
                // Single-record path: the buffer holds one record, and offsets start at 0.
                temp = new byte[(int)general.MAX_NUM_DATI_CODICI];
                count = 0;
                //aree
                temp[0] = (byte)(_ram.Codici[quale].aree & 0xFF);
                temp[1] = (byte)((_ram.Codici[quale].aree & 0xFF00) >> 8);
                //menu
                temp[2] = (byte)(_ram.Codici[quale].menu_abilitati & 0xFF);
                temp[3] = (byte)((_ram.Codici[quale].menu_abilitati & 0xFF00) >> 8);
                count = 4;
                for (k = 0; k < general.MAX_TASTI_FUNZIONE; k++)
                {
                    temp[count] = _ram.Codici[quale].tasti_funzione[k].tipo;
                    count++;
                    temp[count] = _ram.Codici[quale].tasti_funzione[k].parametro;
                    count++;
                }
                for (k = 0; k < general.MAX_TASTI_GENERICI; k++)
                {
                    temp[count] = _ram.Codici[quale].tasti_generici[k].tipo;
                    count++;
                    temp[count] = _ram.Codici[quale].tasti_generici[k].parametro;
                    count++;
                }
                temp[count] = _ram.Codici[quale].opzioni.byte_opzioni;
                count++;
                temp[count] = _ram.Codici[quale].timer;
                count++;
                for (k = 0; k < general.MAX_NUM_MASK_USCITE; k++)
                {
                    temp[count] = _ram.Codici[quale].out_enable[k];
                    count++;
                }
                temp[count] = _ram.Codici[quale].tipo_cod_utente;
                // The record goes to eep_prg_codici + MAX_NUM_DATI_CODICI * quale, the same
                // address LeggiCodici51 reads for that index.
                test = write_d_d(temp, (int)general.MAX_NUM_DATI_CODICI, mappaRam.eep_prg_codici + general.MAX_NUM_DATI_CODICI * quale, (int)general.MAX_NUM_DATI_CODICI, 0xFF);
                if (test == 0)
                {
                    return true;
                }
                else
                {
                    return false;
                }
            }
        }

		/// <summary>
		/// Writer for firmware up to 5.0. It matches ScriviCodici51 except that tipo_cod_utente is
		/// not packed, so any byte after the out_enable masks is sent as the zero left by
		/// allocation.
		/// </summary>
		public bool ScriviCodici10_50(ref general.Tag_RAM_Globale _ram, int quale)
		{
			byte test = 255;
			int count = 0;
			byte[] temp;
			int j; byte k;
			
			// 65535 packs and writes every code; any other value writes only that index.
			if (quale == 65535)
			{
				temp = new byte[mappaRam.MAX_NUM_STRUCT_CODICI];
				for (j = 0; j < general.MAX_NUM_CODICI; j++)
				{
					count = 0;
					//aree
					temp[j * general.MAX_NUM_DATI_CODICI] = (byte) (_ram.Codici[j].aree & 0xFF);
					temp[j * general.MAX_NUM_DATI_CODICI + 1] = (byte) ((_ram.Codici[j].aree & 0xFF00) >> 8);
					//menu
					temp[j * general.MAX_NUM_DATI_CODICI + 2] = (byte) (_ram.Codici[j].menu_abilitati & 0xFF);
					temp[j * general.MAX_NUM_DATI_CODICI + 3] = (byte) ((_ram.Codici[j].menu_abilitati & 0xFF00) >> 8);
					
					count = 4;
					for (k = 0; k < general.MAX_TASTI_FUNZIONE; k++)
					{
						temp[j * general.MAX_NUM_DATI_CODICI + count] = _ram.Codici[j].tasti_funzione[k].tipo;
						count++;
						temp[j * general.MAX_NUM_DATI_CODICI + count] = _ram.Codici[j].tasti_funzione[k].parametro;
						count++;
					}
					for (k = 0; k < general.MAX_TASTI_GENERICI; k++)
					{
						temp[j * general.MAX_NUM_DATI_CODICI + count] = _ram.Codici[j].tasti_generici[k].tipo;
						count++;
						temp[j * general.MAX_NUM_DATI_CODICI + count] = _ram.Codici[j].tasti_generici[k].parametro;
						count++;
					}
					temp[j * general.MAX_NUM_DATI_CODICI + count] = _ram.Codici[j].opzioni.byte_opzioni;
					count++;
					temp[j * general.MAX_NUM_DATI_CODICI + count] = _ram.Codici[j].timer;
					count++;
					for (k = 0; k < general.MAX_NUM_MASK_USCITE; k++)
					{
						temp[j * general.MAX_NUM_DATI_CODICI + count] = _ram.Codici[j].out_enable[k];
						count++;
					}
				}
				// One write covers the whole code area, and its status alone decides the return
				// value.
				test = write_d_d(temp, mappaRam.MAX_NUM_STRUCT_CODICI, mappaRam.eep_prg_codici, mappaRam.MAX_NUM_STRUCT_CODICI, 0xFF);
				if (test == 0)
				{
					return true;
				}
				else
				{
					return false;
				}
			}
			else
			{
				temp = new byte[(int) general.MAX_NUM_DATI_CODICI];
				count = 0;
				//aree
				temp[0] = (byte) (_ram.Codici[quale].aree & 0xFF);
				temp[1] = (byte) ((_ram.Codici[quale].aree & 0xFF00) >> 8);
				//menu
				temp[2] = (byte) (_ram.Codici[quale].menu_abilitati & 0xFF);
				temp[3] = (byte) ((_ram.Codici[quale].menu_abilitati & 0xFF00) >> 8);
				count = 4;
				for (k = 0; k < general.MAX_TASTI_FUNZIONE; k++)
				{
					temp[count] = _ram.Codici[quale].tasti_funzione[k].tipo;
					count++;
					temp[count] = _ram.Codici[quale].tasti_funzione[k].parametro;
					count++;
				}
				for (k = 0; k < general.MAX_TASTI_GENERICI; k++)
				{
					temp[count] = _ram.Codici[quale].tasti_generici[k].tipo;
					count++;
					temp[count] = _ram.Codici[quale].tasti_generici[k].parametro;
					count++;
				}
				temp[count] = _ram.Codici[quale].opzioni.byte_opzioni;
				count++;
				temp[count] = _ram.Codici[quale].timer;
				count++;
				for (k = 0; k < general.MAX_NUM_MASK_USCITE; k++)
				{
					temp[count] = _ram.Codici[quale].out_enable[k];
					count++;
				}
				test = write_d_d(temp, (int) general.MAX_NUM_DATI_CODICI, mappaRam.eep_prg_codici + general.MAX_NUM_DATI_CODICI * quale, (int) general.MAX_NUM_DATI_CODICI, 0xFF);
				if (test == 0)
				{
					return true;
				}
				else
				{
					return false;
				}
			}
		}
#region "Chiavi i-prog"
		/// <summary>
		/// Tests whether key i is enabled in a bitmap with one bit per key, at byte i / 8, bit i %
		/// 8. For key 10, that is byte 1, bit 2. temp1 must hold at least i / 8 + 1 bytes.
		/// </summary>
		private bool VerificaAbilitazioneChiave(byte[] temp1, byte i)
		{
			byte quale;
			byte quale_bit;
			quale = Convert.ToByte(i / 8);
			quale_bit = Convert.ToByte(i % 8);
			return(myLib.general.IsBitSet(temp1[quale], quale_bit));
		}
		
		/// <summary>
		/// Legge dati chiavi dalla memoria centrale su ram Globale
		/// </summary>
		/// <param name="_ram">    
		///     Variabile contente dati Chiavi lette
		/// </param>
		/// <remarks>
		/// </remarks>
		public bool LeggiChiavi10(ref general.Tag_RAM_Globale _ram, int quale)
		{
			// Loads key records from eep_prg_chiavi, and their enable flags from the
			// eep_chiavi_abilitate bitmap, into _ram.Chiavi. Each record holds aree (low byte
			// first), macro tipo, macro parametro, options byte and timer at offsets 0 to 5. Both
			// reads must return 0, or the method returns false.
			byte ris = 255;
			byte ris2 = 255;
			byte[] tt;
			byte[] tt2;
			byte mm;
			
			if (quale == 65535)
			{
				tt = new byte[mappaRam.MAX_NUM_STRUCT_CHIAVI];
				// The bitmap buffer is MAX_NUM_CHIAVI / 8 + 1 bytes, enough for one bit per key;
				// for example, 20 keys give 3 bytes, and 16 keys also give 3.
				tt2 = new byte[general.MAX_NUM_CHIAVI / 8 + 1];
				ris2 = read_d_d(tt2, general.MAX_NUM_CHIAVI / 8 + 1, mappaRam.eep_chiavi_abilitate, general.MAX_NUM_CHIAVI / 8 + 1, 0xFF);
				// Both reads are always issued before their statuses are checked together.
				ris = read_d_d(tt, mappaRam.MAX_NUM_STRUCT_CHIAVI, mappaRam.eep_prg_chiavi, mappaRam.MAX_NUM_STRUCT_CHIAVI, 0xFF);
				if (ris == 0 & ris2 == 0)
				{
					for (mm = 0; mm < general.MAX_NUM_CHIAVI; mm++)
					{
						// Default records are skipped. The enable flag is set only for keys whose
						// record passes, so a skipped key also keeps its previous abilitato value.
						if (! IsDefault(tt, mm, Convert.ToInt32(general.MAX_NUM_DATI_CHIAVI)))
						{
							// aree is read below as tt[0] + (tt[1] << 8) inside the record, the
							// same value that low + high * 256 gives in the code readers.
							_ram.Chiavi[mm].abilitato = VerificaAbilitazioneChiave(tt2, mm);
							//aree
							_ram.Chiavi[mm].aree = (UInt16) (tt[mm * general.MAX_NUM_DATI_CHIAVI] + (tt[mm * general.MAX_NUM_DATI_CHIAVI + 1] << 8));
							//macro chiave
							_ram.Chiavi[mm].macro_chiave.tipo = tt[mm * (int) general.MAX_NUM_DATI_CHIAVI + 2];
							_ram.Chiavi[mm].macro_chiave.parametro = tt[mm * (int) general.MAX_NUM_DATI_CHIAVI + 3];
							_ram.Chiavi[mm].opzioni.byte_opzioni = tt[mm * (int) general.MAX_NUM_DATI_CHIAVI + 4];
							//timer
							_ram.Chiavi[mm].timer = tt[mm * (int) general.MAX_NUM_DATI_CHIAVI + 5];
						}
					}
				}
				else
				{
					return false;
				}
			}
			else
			{
				tt = new byte[(int) general.MAX_NUM_DATI_CHIAVI];
				tt2 = new byte[1];
				// For one key, only the bitmap byte holding its bit is read, at
				// eep_chiavi_abilitate + quale / 8. The bit inside that byte is quale % 8, so key
				// 13 uses byte offset 1, bit 5.
				ris2 = read_d_d(tt2, 1, mappaRam.eep_chiavi_abilitate + quale / 8, 1, 0xFF);
				// The key record itself sits at eep_prg_chiavi + quale * MAX_NUM_DATI_CHIAVI, and
				// the fields below come from offsets 0 to 5 of it.
				ris = read_d_d(tt, (int) general.MAX_NUM_DATI_CHIAVI, mappaRam.eep_prg_chiavi + quale * general.MAX_NUM_DATI_CHIAVI, (int) general.MAX_NUM_DATI_CHIAVI, 0xFF);
				if (ris == 0 & ris2 == 0)
				{
					if (! IsDefault(tt, 0, Convert.ToInt32(general.MAX_NUM_DATI_CHIAVI)))
					{
						// This applies VerificaAbilitazioneChiave's rule to the single byte read.
						// The byte index was already used in the address, so only the bit number
						// is needed here.
						_ram.Chiavi[quale].abilitato = myLib.general.IsBitSet(tt2[0], Convert.ToByte(quale % 8));
						_ram.Chiavi[quale].aree = (UInt16) (tt[0] + (tt[1] << 8));
						//macro chiave
						_ram.Chiavi[quale].macro_chiave.tipo = tt[2];
						_ram.Chiavi[quale].macro_chiave.parametro = tt[3];
						_ram.Chiavi[quale].opzioni.byte_opzioni = tt[4];
						//timer
						_ram.Chiavi[quale].timer = tt[5];
					}
				}
				else
				{
					return false;
				}
			}
			return true;
		}
#endregion
    }
}
