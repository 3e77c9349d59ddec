/*
 * Fills the first table of a report DataSet from the panel data held in _Tag_Ram. There is one
 * method for zones, three for user codes and two for keys. Each method clears the table's rows and
 * walks a fixed-size array. It turns every bitmask into a string of '2' (bit set) and '1' (bit
 * clear) characters, and turns coded fields into text through the Codifica helpers or the
 * StringheFunct string table. It then adds one row whose values follow the table's column order.
 * The methods only read _Tag_Ram, _Cliente and _DatiGlobali, and each one needs a first table with
 * at least as many columns as it supplies: 15, 7, 8, 6 or 12.
 */
using System;
using System.Data;
using System.Windows.Forms;
using myLib;

namespace Centrale7
{
	public partial class Living_Stampe : Form
	{
		/// <summary>
		/// Adds one row for each mapped physical terminal whose type is NORMAL, OPENDRAIN or
		/// TERMBILANCIATE, in physical slot order. For TERMBILANCIATE it adds a second row for the
		/// integrated radio zone straight after the wired one.
		/// </summary>
		private void RiempiDatasetZone4(ref DataSet ds)
		{
			int logico = 0;
			// Declared as object so the same column can hold either a number read from the zone or
			// the "-" placeholder; both are turned into text with ToString when the columns are
			// built.
			object valoreDurata = "-";
			object valoreSensibilita = "-";
			object valoreImpulsi = "-";
			string unitaDurata = "";
			string unitaSensibilita = "";
			string descrizione = "";
			string contactId = "";
			string tipoZona = "";
			string bilanciamento = "";
			string cicli = "";
			string tapparella = "";
			string colDurata = "";
			string colSensibilita = "";
			string colImpulsi = "";
			string aree = "";
			string opzioni = "";
			string tipoRadio = "";
			string sensibilitaRadio = "";
			string tipoAmpolla = "";
			string opzioniRadio = "";

			// Clearing first makes a repeated call replace the rows instead of appending a second
			// copy.
			ds.Tables[0].Rows.Clear();

			for (int fisico = 0; fisico < general.MAX_NUM_TERMINALI_FISICI; fisico++)
			{
				// Slots holding 255 produce no row. Any other value is the logical index used
				// below for Terminali, Zone, Descrizioni and wls_pgm_data.
				if (_Tag_Ram.VettoreTerminaliFisici[fisico] != 255)
				{
					logico = _Tag_Ram.VettoreTerminaliFisici[fisico];
					// Terminals of any other type are skipped entirely, wired row and radio row
					// alike.
					if ((_Tag_Ram.Terminali[logico].tipo_term == (int)myLib.TIPOTERM.NORMAL) || (_Tag_Ram.Terminali[logico].tipo_term == (int)myLib.TIPOTERM.OPENDRAIN) || (_Tag_Ram.Terminali[logico].tipo_term == (int)myLib.TIPOTERM.TERMBILANCIATE))
					{
						// Reset for every terminal, so that a mode that does not set a value
						// prints "-" and not the number left over from the previous terminal.
						valoreDurata = "-";
						valoreSensibilita = "-";
						valoreImpulsi = "-";

						// In mode 0 the low 7 bits of durata and sensibilita are printed, and bit
						// 7 of durata selects the unit: string 101 of group 9308 when set, 100
						// when clear. Example: durata 138 (0x8A) prints 10 with string 101, while
						// durata 10 prints 10 with string 100.
						if (TapparellaInerziale(_Tag_Ram.Terminali[logico].livelli_1) == 0)
						{
							valoreDurata = (_Tag_Ram.Zone[logico].durata & 127);
							valoreSensibilita = (_Tag_Ram.Zone[logico].sensibilita & 127);
							valoreImpulsi = _Tag_Ram.Zone[logico].impulsi;
							unitaDurata = StringheFunct.CercaStringa(9308, _DatiGlobali.StringheGlobali, 100, true);
							if (myLib.general.IsBitSet(_Tag_Ram.Zone[logico].durata, 7))
								unitaDurata = StringheFunct.CercaStringa(9308, _DatiGlobali.StringheGlobali, 101, true);
						}
						// Mode 1 leaves the duration value at "-" and sets its unit to "-", so the
						// duration column reads "- -"; only sensitivity and impulses carry
						// numbers.
						if (TapparellaInerziale(_Tag_Ram.Terminali[logico].livelli_1) == 1)
						{
							valoreSensibilita = (_Tag_Ram.Zone[logico].sensibilita & 127);
							valoreImpulsi = _Tag_Ram.Zone[logico].impulsi;
							unitaDurata = "-";
						}
						// Mode 2 prints the whole durata byte unmasked, so a durata of 138 prints
						// as 138 and not 10. The unit is "-" because bit 7 is not read as a unit
						// flag here.
						if (TapparellaInerziale(_Tag_Ram.Terminali[logico].livelli_1) == 2)
						{
							valoreDurata = (_Tag_Ram.Zone[logico].durata);
							valoreSensibilita = (_Tag_Ram.Zone[logico].sensibilita & 127);
							valoreImpulsi = _Tag_Ram.Zone[logico].impulsi;
							unitaDurata = "-";
						}
						// The sensitivity unit is chosen by bit 7 of sensibilita in every mode,
						// using strings 100 and 101 of group 9307. The printed sensitivity value
						// is always the low 7 bits.
						unitaSensibilita = StringheFunct.CercaStringa(9307, _DatiGlobali.StringheGlobali, 100, true);
						if (myLib.general.IsBitSet(_Tag_Ram.Zone[logico].sensibilita, 7))
							unitaSensibilita = StringheFunct.CercaStringa(9307, _DatiGlobali.StringheGlobali, 101, true);
						descrizione = _Tag_Ram.Descrizioni.logici[logico].descrizione;
						// Only the first three characters of the firmware string are compared.
						// Substring throws ArgumentOutOfRangeException if the string is shorter
						// than three characters. Prefix "4.0" leaves the Contact ID column blank.
						if (_Cliente.Firmware.Substring(0, 3) == "4.0")
							contactId = "";
						else
							contactId = _Tag_Ram.VettoreContactIDTerminaliFisici[fisico].ToString();
						// Any of these six prefixes decodes the zone type with
						// CodificaTipoZona210; every other prefix uses CodificaTipoZona.
						if ((_Cliente.Firmware.Substring(0, 3) == "2.1") || (_Cliente.Firmware.Substring(0, 3) == "3.0") || (_Cliente.Firmware.Substring(0, 3) == "4.0") || (_Cliente.Firmware.Substring(0, 3) == "5.0") || (_Cliente.Firmware.Substring(0, 3) == "5.1") || (_Cliente.Firmware.Substring(0, 3) == "6.0"))
							tipoZona = CodificaTipoZona210(_Tag_Ram.Zone[logico].tipo_zona);
						else
							tipoZona = CodificaTipoZona(_Tag_Ram.Zone[logico].tipo_zona);
						bilanciamento = CodificaBilanciamentoZona(_Tag_Ram.Terminali[logico].bilanciamento);
						cicli = _Tag_Ram.Zone[logico].cicli.ToString();
						// TapparellaInerziale is evaluated again on the same livelli_1, so the
						// text matches the mode that chose the numeric values above.
						tapparella = CodificaTapparellaInerzialeZona(TapparellaInerziale(_Tag_Ram.Terminali[logico].livelli_1));
						// Value and unit are joined with one space, e.g. "10 " followed by the
						// unit text.
						colDurata = valoreDurata.ToString() + " " + unitaDurata;
						colSensibilita = valoreSensibilita.ToString() + " " + unitaSensibilita;
						colImpulsi = valoreImpulsi.ToString();
						aree = "";
						// The bound is inclusive, so MAX_NUM_PARTIZIONI + 1 characters are
						// produced, one per bit of Aree starting from bit 0. Example: with bits 0
						// and 2 set the string starts "212".
						for (int area = 0; area <= general.MAX_NUM_PARTIZIONI; area++)
						{
							if (myLib.general.IsBitSet16(_Tag_Ram.Zone[logico].Aree, Convert.ToByte(area)))
								aree = aree + "2";
							else
								aree = aree + "1";
						}
						// Pads with '0' to 15 characters so every row's area string has the same
						// width. If the loop already produced 15 or more characters the string is
						// unchanged.
						aree = aree.PadRight(15, '0');
						opzioni = "";
						// Bits 0 to 4 of opzioni come first, followed by bits 0 to 7 of opzioni1,
						// giving a 13-character string whose positions are fixed by this order.
						for (int bit = 0; bit < 5; bit++)
						{
							if (myLib.general.IsBitSet(_Tag_Ram.Zone[logico].opzioni, Convert.ToByte(bit)))
								opzioni = opzioni + "2";
							else
								opzioni = opzioni + "1";
						}
						for (int bit = 0; bit < 8; bit++)
						{
							if (myLib.general.IsBitSet(_Tag_Ram.Zone[logico].opzioni1, Convert.ToByte(bit)))
								opzioni = opzioni + "2";
							else
								opzioni = opzioni + "1";
						}
						// Nibble 0 of type_amp is decoded as the radio type and nibble 1 as the
						// ampolla type. The same byte feeds both helpers.
						tipoRadio = CodificaDescrizioneTipoRadio(general.RestituisciNibble(0, _Tag_Ram.wls_pgm_data[logico].type_amp));
						sensibilitaRadio = (_Tag_Ram.wls_pgm_data[logico].sensitivity).ToString();
						tipoAmpolla = CodificaDescrizioneTipoAmpolla(general.RestituisciNibble(1, _Tag_Ram.wls_pgm_data[logico].type_amp));
						opzioniRadio = "";
						// Four flag characters follow. The first is '2' only when nibble 0 is 3
						// and opzioni bit 5 is set, and the second only when nibble 0 is 2 and bit
						// 5 is set. Bit 5 therefore shows in at most one of the first two
						// positions, and in neither for any other radio type.
						if ((general.RestituisciNibble(0, _Tag_Ram.wls_pgm_data[logico].type_amp) == 3) && myLib.general.IsBitSet(_Tag_Ram.Zone[logico].opzioni, 5))
							opzioniRadio = opzioniRadio + "2";
						else
							opzioniRadio = opzioniRadio + "1";
						if ((general.RestituisciNibble(0, _Tag_Ram.wls_pgm_data[logico].type_amp) == 2) && myLib.general.IsBitSet(_Tag_Ram.Zone[logico].opzioni, 5))
							opzioniRadio = opzioniRadio + "2";
						else
							opzioniRadio = opzioniRadio + "1";
						// The third and fourth flags are opzioni bits 7 and 6, in that order.
						// Example: nibble 0 equal to 3 with bits 5 and 7 set gives "2121".
						if (myLib.general.IsBitSet(_Tag_Ram.Zone[logico].opzioni, 7))
							opzioniRadio = opzioniRadio + "2";
						else
							opzioniRadio = opzioniRadio + "1";
						if (myLib.general.IsBitSet(_Tag_Ram.Zone[logico].opzioni, 6))
							opzioniRadio = opzioniRadio + "2";
						else
							opzioniRadio = opzioniRadio + "1";
						// Fifteen values, positional. Their order must match the columns of the
						// first table.
						ds.Tables[0].Rows.Add(new Object[] { descrizione, contactId, tipoZona, bilanciamento, cicli, tapparella, colDurata, colSensibilita, colImpulsi, aree, opzioni, tipoRadio, sensibilitaRadio, tipoAmpolla, opzioniRadio });

						// Terminali radio integrati
						if (_Tag_Ram.Terminali[logico].tipo_term == (int)myLib.TIPOTERM.TERMBILANCIATE)
						{
							// The integrated radio zone is stored in the upper half of the logical
							// arrays, at logico + MAX_NUM_TERMINALI_LOGICI. Its Contact ID is at
							// fisico + MAX_NUM_TERMINALI_FISICI.
							descrizione = _Tag_Ram.Descrizioni.logici[logico + general.MAX_NUM_TERMINALI_LOGICI].descrizione;
							if (_Cliente.Firmware.Substring(0, 3) == "4.0")
								contactId = "";
							else
								contactId = _Tag_Ram.VettoreContactIDTerminaliFisici[general.MAX_NUM_TERMINALI_FISICI + fisico].ToString();
							if ((_Cliente.Firmware.Substring(0, 3) == "2.1") || (_Cliente.Firmware.Substring(0, 3) == "3.0") || (_Cliente.Firmware.Substring(0, 3) == "4.0") || (_Cliente.Firmware.Substring(0, 3) == "5.0") || (_Cliente.Firmware.Substring(0, 3) == "5.1") || (_Cliente.Firmware.Substring(0, 3) == "6.0"))
								tipoZona = CodificaTipoZona210(_Tag_Ram.Zone[logico + general.MAX_NUM_TERMINALI_LOGICI].tipo_zona);
							else
								tipoZona = CodificaTipoZona(_Tag_Ram.Zone[logico + general.MAX_NUM_TERMINALI_LOGICI].tipo_zona);
							// Balance, shutter mode, duration, sensitivity and impulses are not
							// read for the radio zone and are printed as fixed "-".
							bilanciamento = "-";
							cicli = _Tag_Ram.Zone[logico + general.MAX_NUM_TERMINALI_LOGICI].cicli.ToString();
							tapparella = "-";
							colDurata = "-";
							colSensibilita = "-";
							colImpulsi = "-";
							aree = "";
							// Same area encoding and 15-character padding as the wired row, but
							// read from the radio zone's Aree.
							for (int area = 0; area <= general.MAX_NUM_PARTIZIONI; area++)
							{
								if (myLib.general.IsBitSet16(_Tag_Ram.Zone[logico + general.MAX_NUM_TERMINALI_LOGICI].Aree, Convert.ToByte(area)))
									aree = aree + "2";
								else
									aree = aree + "1";
							}
							aree = aree.PadRight(15, '0');

							// Starts with four fixed '1' characters, then bits 0 to 5 inclusive of
							// the radio zone's opzioni. The result is 10 characters, not the 13 of
							// the wired row.
							opzioni = "1111";
							for (int bit = 0; bit <= 5; bit++)
							{
								if (myLib.general.IsBitSet(_Tag_Ram.Zone[logico + general.MAX_NUM_TERMINALI_LOGICI].opzioni, Convert.ToByte(bit)))
									opzioni = opzioni + "2";
								else
									opzioni = opzioni + "1";
							}
							// Radio-specific fields are constants here: type "0", empty
							// sensitivity and ampolla, and all four radio flags as '1'.
							tipoRadio = "0";
							sensibilitaRadio = "";
							tipoAmpolla = "";

							opzioniRadio = "1111";

							ds.Tables[0].Rows.Add(new Object[] { descrizione, contactId, tipoZona, bilanciamento, cicli, tapparella, colDurata, colSensibilita, colImpulsi, aree, opzioni, tipoRadio, sensibilitaRadio, tipoAmpolla, opzioniRadio });
						}
					}
				}
			}
		}

		/// <summary>
		/// Adds one row for every user code slot, from 0 to MAX_NUM_CODICI - 1, with no filtering
		/// of unused slots. Seven values go into each row.
		/// </summary>
		private void RiempiDatasetCodici(ref DataSet ds)
		{
			byte ingressoMenu = 0;
			string numero = "";
			string descrizione = "";
			string aree = "";
			string opzioni = "";
			string menuUtente = "";
			string timer = "";
			string menu = "";

			ds.Tables[0].Rows.Clear();
			for (int codice = 0; codice < general.MAX_NUM_CODICI; codice++)
			{
				// The printed number is 1-based, so index 0 appears as "1".
				numero = Convert.ToString(codice + 1);
				descrizione = _Tag_Ram.Descrizioni.codici[codice].descrizione;

				aree = "";
				// Same area encoding as the zone rows: '2' or '1' per bit from bit 0 up to
				// MAX_NUM_PARTIZIONI, then padded with '0' to 15.
				for (int area = 0; area <= general.MAX_NUM_PARTIZIONI; area++)
				{
					if (myLib.general.IsBitSet16(_Tag_Ram.Codici[codice].aree, Convert.ToByte(area)))
						aree = aree + "2";
					else
						aree = aree + "1";
				}
				aree = aree.PadRight(15, '0');

				// Five flags in a fixed order, each bit position given by a general constant.
				// Moving a line moves the printed column.
				opzioni = "";
				if (myLib.general.IsBitSet(_Tag_Ram.Codici[codice].opzioni.byte_opzioni, general.CODICI_OPZ_UTENTE_PRIMARIO)) opzioni = opzioni + "2";
				else opzioni = opzioni + "1";
				if (myLib.general.IsBitSet(_Tag_Ram.Codici[codice].opzioni.byte_opzioni, general.CODICI_OPZ_FILTRO_CON_AREE)) opzioni = opzioni + "2";
				else opzioni = opzioni + "1";
				if (myLib.general.IsBitSet(_Tag_Ram.Codici[codice].opzioni.byte_opzioni, general.CODICI_OPZ_VOICE_ON)) opzioni = opzioni + "2";
				else opzioni = opzioni + "1";
				if (myLib.general.IsBitSet(_Tag_Ram.Codici[codice].opzioni.byte_opzioni, general.CODICI_OPZ_REMOTO)) opzioni = opzioni + "2";
				else opzioni = opzioni + "1";
				if (myLib.general.IsBitSet16(_Tag_Ram.Codici[codice].opzioni.byte_opzioni, general.CODICI_OPZ_RONDA)) opzioni = opzioni + "2";
				else opzioni = opzioni + "1";

				// Two option bits are folded into one value for CodificaIngressoMenuUtente.
				// Neither bit gives 0, MENU_TESTO alone gives 1, and MENU_UTENTE alone gives 2.
				if (!myLib.general.IsBitSet(_Tag_Ram.Codici[codice].opzioni.byte_opzioni, general.CODICI_OPZ_MENU_UTENTE) && !myLib.general.IsBitSet(_Tag_Ram.Codici[codice].opzioni.byte_opzioni, general.CODICI_OPZ_MENU_TESTO)) ingressoMenu = 0;
				if (!myLib.general.IsBitSet(_Tag_Ram.Codici[codice].opzioni.byte_opzioni, general.CODICI_OPZ_MENU_UTENTE) && myLib.general.IsBitSet(_Tag_Ram.Codici[codice].opzioni.byte_opzioni, general.CODICI_OPZ_MENU_TESTO)) ingressoMenu = 1;
				if (myLib.general.IsBitSet(_Tag_Ram.Codici[codice].opzioni.byte_opzioni, general.CODICI_OPZ_MENU_UTENTE) && !myLib.general.IsBitSet(_Tag_Ram.Codici[codice].opzioni.byte_opzioni, general.CODICI_OPZ_MENU_TESTO)) ingressoMenu = 2;

				menuUtente = CodificaIngressoMenuUtente(ingressoMenu);
				timer = CodificaTimer(_Tag_Ram.Codici[codice].timer);
				// One character for each of bits 0 to 10 of menu_abilitati, giving 11 characters.
				menu = "";
				if (myLib.general.IsBitSet16(_Tag_Ram.Codici[codice].menu_abilitati, 0)) menu = menu + "2";
				else menu = menu + "1";
				if (myLib.general.IsBitSet16(_Tag_Ram.Codici[codice].menu_abilitati, 1)) menu = menu + "2";
				else menu = menu + "1";
				if (myLib.general.IsBitSet16(_Tag_Ram.Codici[codice].menu_abilitati, 2)) menu = menu + "2";
				else menu = menu + "1";
				if (myLib.general.IsBitSet16(_Tag_Ram.Codici[codice].menu_abilitati, 3)) menu = menu + "2";
				else menu = menu + "1";
				if (myLib.general.IsBitSet16(_Tag_Ram.Codici[codice].menu_abilitati, 4)) menu = menu + "2";
				else menu = menu + "1";
				if (myLib.general.IsBitSet16(_Tag_Ram.Codici[codice].menu_abilitati, 5)) menu = menu + "2";
				else menu = menu + "1";
				if (myLib.general.IsBitSet16(_Tag_Ram.Codici[codice].menu_abilitati, 6)) menu = menu + "2";
				else menu = menu + "1";
				if (myLib.general.IsBitSet16(_Tag_Ram.Codici[codice].menu_abilitati, 7)) menu = menu + "2";
				else menu = menu + "1";
				if (myLib.general.IsBitSet16(_Tag_Ram.Codici[codice].menu_abilitati, 8)) menu = menu + "2";
				else menu = menu + "1";
				if (myLib.general.IsBitSet16(_Tag_Ram.Codici[codice].menu_abilitati, 9)) menu = menu + "2";
				else menu = menu + "1";
				if (myLib.general.IsBitSet16(_Tag_Ram.Codici[codice].menu_abilitati, 10)) menu = menu + "2";
				else menu = menu + "1";

				// Seven values in column order: number, description, areas, options, menu entry,
				// timer, menus.
				ds.Tables[0].Rows.Add(new Object[] { numero, descrizione, aree, opzioni, menuUtente, timer, menu });
			}
		}

		/// <summary>
		/// Builds the same seven columns as RiempiDatasetCodici. The only difference is that the
		/// menu string covers bits 0 to 12 of menu_abilitati, 13 characters.
		/// </summary>
		private void RiempiDatasetCodici3(ref DataSet ds)
		{
			byte ingressoMenu = 0;
			string numero = "";
			string descrizione = "";
			string aree = "";
			string opzioni = "";
			string menuUtente = "";
			string timer = "";
			string menu = "";

			ds.Tables[0].Rows.Clear();
			for (int codice = 0; codice < general.MAX_NUM_CODICI; codice++)
			{
				numero = Convert.ToString(codice + 1);
				descrizione = _Tag_Ram.Descrizioni.codici[codice].descrizione;

				aree = "";
				for (int area = 0; area <= general.MAX_NUM_PARTIZIONI; area++)
				{
					if (myLib.general.IsBitSet16(_Tag_Ram.Codici[codice].aree, Convert.ToByte(area)))
						aree = aree + "2";
					else
						aree = aree + "1";
				}
				aree = aree.PadRight(15, '0');

				opzioni = "";
				if (myLib.general.IsBitSet(_Tag_Ram.Codici[codice].opzioni.byte_opzioni, general.CODICI_OPZ_UTENTE_PRIMARIO)) opzioni = opzioni + "2";
				else opzioni = opzioni + "1";
				if (myLib.general.IsBitSet(_Tag_Ram.Codici[codice].opzioni.byte_opzioni, general.CODICI_OPZ_FILTRO_CON_AREE)) opzioni = opzioni + "2";
				else opzioni = opzioni + "1";
				if (myLib.general.IsBitSet(_Tag_Ram.Codici[codice].opzioni.byte_opzioni, general.CODICI_OPZ_VOICE_ON)) opzioni = opzioni + "2";
				else opzioni = opzioni + "1";
				if (myLib.general.IsBitSet(_Tag_Ram.Codici[codice].opzioni.byte_opzioni, general.CODICI_OPZ_REMOTO)) opzioni = opzioni + "2";
				else opzioni = opzioni + "1";
				if (myLib.general.IsBitSet16(_Tag_Ram.Codici[codice].opzioni.byte_opzioni, general.CODICI_OPZ_RONDA)) opzioni = opzioni + "2";
				else opzioni = opzioni + "1";

				if (!myLib.general.IsBitSet(_Tag_Ram.Codici[codice].opzioni.byte_opzioni, general.CODICI_OPZ_MENU_UTENTE) && !myLib.general.IsBitSet(_Tag_Ram.Codici[codice].opzioni.byte_opzioni, general.CODICI_OPZ_MENU_TESTO)) ingressoMenu = 0;
				if (!myLib.general.IsBitSet(_Tag_Ram.Codici[codice].opzioni.byte_opzioni, general.CODICI_OPZ_MENU_UTENTE) && myLib.general.IsBitSet(_Tag_Ram.Codici[codice].opzioni.byte_opzioni, general.CODICI_OPZ_MENU_TESTO)) ingressoMenu = 1;
				if (myLib.general.IsBitSet(_Tag_Ram.Codici[codice].opzioni.byte_opzioni, general.CODICI_OPZ_MENU_UTENTE) && !myLib.general.IsBitSet(_Tag_Ram.Codici[codice].opzioni.byte_opzioni, general.CODICI_OPZ_MENU_TESTO)) ingressoMenu = 2;

				menuUtente = CodificaIngressoMenuUtente(ingressoMenu);
				timer = CodificaTimer(_Tag_Ram.Codici[codice].timer);
				menu = "";
				if (myLib.general.IsBitSet16(_Tag_Ram.Codici[codice].menu_abilitati, 0)) menu = menu + "2";
				else menu = menu + "1";
				if (myLib.general.IsBitSet16(_Tag_Ram.Codici[codice].menu_abilitati, 1)) menu = menu + "2";
				else menu = menu + "1";
				if (myLib.general.IsBitSet16(_Tag_Ram.Codici[codice].menu_abilitati, 2)) menu = menu + "2";
				else menu = menu + "1";
				if (myLib.general.IsBitSet16(_Tag_Ram.Codici[codice].menu_abilitati, 3)) menu = menu + "2";
				else menu = menu + "1";
				if (myLib.general.IsBitSet16(_Tag_Ram.Codici[codice].menu_abilitati, 4)) menu = menu + "2";
				else menu = menu + "1";
				if (myLib.general.IsBitSet16(_Tag_Ram.Codici[codice].menu_abilitati, 5)) menu = menu + "2";
				else menu = menu + "1";
				if (myLib.general.IsBitSet16(_Tag_Ram.Codici[codice].menu_abilitati, 6)) menu = menu + "2";
				else menu = menu + "1";
				if (myLib.general.IsBitSet16(_Tag_Ram.Codici[codice].menu_abilitati, 7)) menu = menu + "2";
				else menu = menu + "1";
				if (myLib.general.IsBitSet16(_Tag_Ram.Codici[codice].menu_abilitati, 8)) menu = menu + "2";
				else menu = menu + "1";
				if (myLib.general.IsBitSet16(_Tag_Ram.Codici[codice].menu_abilitati, 9)) menu = menu + "2";
				else menu = menu + "1";
				if (myLib.general.IsBitSet16(_Tag_Ram.Codici[codice].menu_abilitati, 10)) menu = menu + "2";
				else menu = menu + "1";
				// Bits 11 and 12 are the two extra positions compared with RiempiDatasetCodici.
				if (myLib.general.IsBitSet16(_Tag_Ram.Codici[codice].menu_abilitati, 11)) menu = menu + "2";
				else menu = menu + "1";
				if (myLib.general.IsBitSet16(_Tag_Ram.Codici[codice].menu_abilitati, 12)) menu = menu + "2";
				else menu = menu + "1";

				ds.Tables[0].Rows.Add(new Object[] { numero, descrizione, aree, opzioni, menuUtente, timer, menu });
			}
		}

		/// <summary>
		/// Builds the same columns as RiempiDatasetCodici3, with 13 menu bits, and adds an eighth
		/// column with the code type.
		/// </summary>
		private void RiempiDatasetCodici51(ref DataSet ds)
		{
			byte ingressoMenu = 0;
			string numero = "";
			string descrizione = "";
			string aree = "";
			string opzioni = "";
			string menuUtente = "";
			string timer = "";
			string menu = "";
			string tipoCodice = "";

			ds.Tables[0].Rows.Clear();
			for (int codice = 0; codice < general.MAX_NUM_CODICI; codice++)
			{
				numero = Convert.ToString(codice + 1);
				descrizione = _Tag_Ram.Descrizioni.codici[codice].descrizione;

				aree = "";
				for (int area = 0; area <= general.MAX_NUM_PARTIZIONI; area++)
				{
					if (myLib.general.IsBitSet16(_Tag_Ram.Codici[codice].aree, Convert.ToByte(area)))
						aree = aree + "2";
					else
						aree = aree + "1";
				}
				aree = aree.PadRight(15, '0');

				opzioni = "";
				if (myLib.general.IsBitSet(_Tag_Ram.Codici[codice].opzioni.byte_opzioni, general.CODICI_OPZ_UTENTE_PRIMARIO)) opzioni = opzioni + "2";
				else opzioni = opzioni + "1";
				if (myLib.general.IsBitSet(_Tag_Ram.Codici[codice].opzioni.byte_opzioni, general.CODICI_OPZ_FILTRO_CON_AREE)) opzioni = opzioni + "2";
				else opzioni = opzioni + "1";
				if (myLib.general.IsBitSet(_Tag_Ram.Codici[codice].opzioni.byte_opzioni, general.CODICI_OPZ_VOICE_ON)) opzioni = opzioni + "2";
				else opzioni = opzioni + "1";
				if (myLib.general.IsBitSet(_Tag_Ram.Codici[codice].opzioni.byte_opzioni, general.CODICI_OPZ_REMOTO)) opzioni = opzioni + "2";
				else opzioni = opzioni + "1";
				if (myLib.general.IsBitSet16(_Tag_Ram.Codici[codice].opzioni.byte_opzioni, general.CODICI_OPZ_RONDA)) opzioni = opzioni + "2";
				else opzioni = opzioni + "1";

				if (!myLib.general.IsBitSet(_Tag_Ram.Codici[codice].opzioni.byte_opzioni, general.CODICI_OPZ_MENU_UTENTE) && !myLib.general.IsBitSet(_Tag_Ram.Codici[codice].opzioni.byte_opzioni, general.CODICI_OPZ_MENU_TESTO)) ingressoMenu = 0;
				if (!myLib.general.IsBitSet(_Tag_Ram.Codici[codice].opzioni.byte_opzioni, general.CODICI_OPZ_MENU_UTENTE) && myLib.general.IsBitSet(_Tag_Ram.Codici[codice].opzioni.byte_opzioni, general.CODICI_OPZ_MENU_TESTO)) ingressoMenu = 1;
				if (myLib.general.IsBitSet(_Tag_Ram.Codici[codice].opzioni.byte_opzioni, general.CODICI_OPZ_MENU_UTENTE) && !myLib.general.IsBitSet(_Tag_Ram.Codici[codice].opzioni.byte_opzioni, general.CODICI_OPZ_MENU_TESTO)) ingressoMenu = 2;

				menuUtente = CodificaIngressoMenuUtente(ingressoMenu);
				timer = CodificaTimer(_Tag_Ram.Codici[codice].timer);
				menu = "";
				if (myLib.general.IsBitSet16(_Tag_Ram.Codici[codice].menu_abilitati, 0)) menu = menu + "2";
				else menu = menu + "1";
				if (myLib.general.IsBitSet16(_Tag_Ram.Codici[codice].menu_abilitati, 1)) menu = menu + "2";
				else menu = menu + "1";
				if (myLib.general.IsBitSet16(_Tag_Ram.Codici[codice].menu_abilitati, 2)) menu = menu + "2";
				else menu = menu + "1";
				if (myLib.general.IsBitSet16(_Tag_Ram.Codici[codice].menu_abilitati, 3)) menu = menu + "2";
				else menu = menu + "1";
				if (myLib.general.IsBitSet16(_Tag_Ram.Codici[codice].menu_abilitati, 4)) menu = menu + "2";
				else menu = menu + "1";
				if (myLib.general.IsBitSet16(_Tag_Ram.Codici[codice].menu_abilitati, 5)) menu = menu + "2";
				else menu = menu + "1";
				if (myLib.general.IsBitSet16(_Tag_Ram.Codici[codice].menu_abilitati, 6)) menu = menu + "2";
				else menu = menu + "1";
				if (myLib.general.IsBitSet16(_Tag_Ram.Codici[codice].menu_abilitati, 7)) menu = menu + "2";
				else menu = menu + "1";
				if (myLib.general.IsBitSet16(_Tag_Ram.Codici[codice].menu_abilitati, 8)) menu = menu + "2";
				else menu = menu + "1";
				if (myLib.general.IsBitSet16(_Tag_Ram.Codici[codice].menu_abilitati, 9)) menu = menu + "2";
				else menu = menu + "1";
				if (myLib.general.IsBitSet16(_Tag_Ram.Codici[codice].menu_abilitati, 10)) menu = menu + "2";
				else menu = menu + "1";
				if (myLib.general.IsBitSet16(_Tag_Ram.Codici[codice].menu_abilitati, 11)) menu = menu + "2";
				else menu = menu + "1";
				if (myLib.general.IsBitSet16(_Tag_Ram.Codici[codice].menu_abilitati, 12)) menu = menu + "2";
				else menu = menu + "1";

				// tipo_cod_utente values 0, 1 and 2 map to strings 103, 104 and 105 of group 9836.
				switch (_Tag_Ram.Codici[codice].tipo_cod_utente)
				{
					case 0: tipoCodice = StringheFunct.CercaStringa(9836, _DatiGlobali.StringheGlobali, 103, true); break;
					case 1: tipoCodice = StringheFunct.CercaStringa(9836, _DatiGlobali.StringheGlobali, 104, true); break;
					case 2: tipoCodice = StringheFunct.CercaStringa(9836, _DatiGlobali.StringheGlobali, 105, true); break;
				}

				// Eight values. The code type is last, so the first table needs one more column
				// than the other code layouts.
				ds.Tables[0].Rows.Add(new Object[] { numero, descrizione, aree, opzioni, menuUtente, timer, menu, tipoCodice });
			}
		}

		/// <summary>
		/// Adds one row for each key slot, from 0 to MAX_NUM_CHIAVI - 1. Each row has six values:
		/// description, areas, options, timer, macro and macro parameters.
		/// </summary>
		private void RiempiDatasetChiavi1(ref DataSet ds)
		{
			string descrizione = "";
			string aree = "";
			string opzioni = "";
			string timer = "";
			string macro = "";
			string parametriMacro = "";

			ds.Tables[0].Rows.Clear();
			for (int chiave = 0; chiave < general.MAX_NUM_CHIAVI; chiave++)
			{
				descrizione = _Tag_Ram.Descrizioni.chiavi[chiave].descrizione;
				aree = "";
				for (int area = 0; area <= general.MAX_NUM_PARTIZIONI; area++)
				{
					if (myLib.general.IsBitSet16(_Tag_Ram.Chiavi[chiave].aree, Convert.ToByte(area)))
						aree = aree + "2";
					else
						aree = aree + "1";
				}
				aree = aree.PadRight(15, '0');

				opzioni = "";
				// Only bits 0 and 1 of the key options are printed, giving a two-character string.
				if (myLib.general.IsBitSet16(_Tag_Ram.Chiavi[chiave].opzioni.byte_opzioni, 0)) opzioni = opzioni + "2"; else opzioni = opzioni + "1";
				if (myLib.general.IsBitSet16(_Tag_Ram.Chiavi[chiave].opzioni.byte_opzioni, 1)) opzioni = opzioni + "2"; else opzioni = opzioni + "1";

				timer = CodificaTimer(_Tag_Ram.Chiavi[chiave].timer);
				// The macro helper gets only the type. The parameter helper gets the type together
				// with the parameter byte.
				macro = CodificaDescrizioneMacroTastiere(_Tag_Ram.Chiavi[chiave].macro_chiave.tipo);
				parametriMacro = CodificaDescrizioneParametriMacroTastiere(_Tag_Ram.Chiavi[chiave].macro_chiave.tipo, _Tag_Ram.Chiavi[chiave].macro_chiave.parametro);

				ds.Tables[0].Rows.Add(new Object[] { descrizione, aree, opzioni, timer, macro, parametriMacro });
			}
		}

		/// <summary>
		/// Like RiempiDatasetChiavi1, but with five option flags and four macros per key, for
		/// twelve values per row.
		/// </summary>
		private void RiempiDatasetChiavi2(ref DataSet ds)
		{
			string descrizione = "";
			string aree = "";
			string opzioni = "";
			string timer = "";
			string macro = "";
			string parametriMacro = "";
			string macro1 = "";
			string parametriMacro1 = "";
			string macro2 = "";
			string parametriMacro2 = "";
			string macro3 = "";
			string parametriMacro3 = "";
			
			ds.Tables[0].Rows.Clear();
			for (int chiave = 0; chiave < general.MAX_NUM_CHIAVI; chiave++)
			{
				descrizione = _Tag_Ram.Descrizioni.chiavi[chiave].descrizione;
				aree = "";
				for (int area = 0; area <= general.MAX_NUM_PARTIZIONI; area++)
				{
					if (myLib.general.IsBitSet16(_Tag_Ram.Chiavi[chiave].aree, Convert.ToByte(area)))
						aree = aree + "2";
					else
						aree = aree + "1";
				}
				aree = aree.PadRight(15, '0');

				opzioni = "";
				if (myLib.general.IsBitSet16(_Tag_Ram.Chiavi[chiave].opzioni.byte_opzioni, 0)) opzioni = opzioni + "2"; else opzioni = opzioni + "1";
				if (myLib.general.IsBitSet16(_Tag_Ram.Chiavi[chiave].opzioni.byte_opzioni, 1)) opzioni = opzioni + "2"; else opzioni = opzioni + "1";
				// The bits are printed in the order 0, 1, 7, 3, 2 and not in numeric order. The
				// third character is bit 7 and the fifth is bit 2.
				if (myLib.general.IsBitSet16(_Tag_Ram.Chiavi[chiave].opzioni.byte_opzioni, 7)) opzioni = opzioni + "2"; else opzioni = opzioni + "1";
				if (myLib.general.IsBitSet16(_Tag_Ram.Chiavi[chiave].opzioni.byte_opzioni, 3)) opzioni = opzioni + "2"; else opzioni = opzioni + "1";
				if (myLib.general.IsBitSet16(_Tag_Ram.Chiavi[chiave].opzioni.byte_opzioni, 2)) opzioni = opzioni + "2"; else opzioni = opzioni + "1";

				timer = CodificaTimer(_Tag_Ram.Chiavi[chiave].timer);
				macro = CodificaDescrizioneMacroTastiere(_Tag_Ram.Chiavi[chiave].macro_chiave.tipo);
				parametriMacro = CodificaDescrizioneParametriMacroTastiere(_Tag_Ram.Chiavi[chiave].macro_chiave.tipo, _Tag_Ram.Chiavi[chiave].macro_chiave.parametro);
				// macro_chiave1 to macro_chiave3 are decoded exactly like macro_chiave, each type
				// paired with its own parameter.
				macro1 = CodificaDescrizioneMacroTastiere(_Tag_Ram.Chiavi[chiave].macro_chiave1.tipo);
				parametriMacro1 = CodificaDescrizioneParametriMacroTastiere(_Tag_Ram.Chiavi[chiave].macro_chiave1.tipo, _Tag_Ram.Chiavi[chiave].macro_chiave1.parametro);
				macro2 = CodificaDescrizioneMacroTastiere(_Tag_Ram.Chiavi[chiave].macro_chiave2.tipo);
				parametriMacro2 = CodificaDescrizioneParametriMacroTastiere(_Tag_Ram.Chiavi[chiave].macro_chiave2.tipo, _Tag_Ram.Chiavi[chiave].macro_chiave2.parametro);
				macro3 = CodificaDescrizioneMacroTastiere(_Tag_Ram.Chiavi[chiave].macro_chiave3.tipo);
				parametriMacro3 = CodificaDescrizioneParametriMacroTastiere(_Tag_Ram.Chiavi[chiave].macro_chiave3.tipo, _Tag_Ram.Chiavi[chiave].macro_chiave3.parametro);

				// Twelve values: the first six match the RiempiDatasetChiavi1 layout, followed by
				// three pairs of macro and parameters.
				ds.Tables[0].Rows.Add(new Object[] { descrizione, aree, opzioni, timer, macro, parametriMacro, macro1, parametriMacro1, macro2, parametriMacro2, macro3, parametriMacro3 });
			}
		}
	}
}
