/*
 * Builds the DataSet tables that the print reports of this form are bound to, and fills three of
 * them. CreaDataset6 takes a report code, adds one table to the DataSet for that code, and gives
 * it a fixed list of columns. RiempiDatasetlogo, RiempiDatasetPartizioni1 and
 * RiempiDatasetPartizioni2 first empty Tables[0] and then add rows read from _DatiGlobali and
 * _Tag_Ram. Every method works only through Tables[0], so the DataSet has to be empty when
 * CreaDataset6 is called, and CreaDataset6 has to run before the matching fill. The fills add each
 * row as an array of values by position, so the order of values must match the order of columns.
 */
using System;
using System.Data;
using System.Windows.Forms;

using myLib;


namespace Centrale7 {
	public partial class Living_Stampe : Form {

		/// <summary>
		/// Every case writes its columns through Tables[0], so the table it just added gets those
		/// columns only when ds starts out empty. Columns.Add(name) makes a string column by
		/// default, so every column is a string except Logo. When Tipo has no case, or its case
		/// only breaks, ds is left unchanged and has no table for a later fill to use.
		/// </summary>
		private void CreaDataset6(ref DataSet ds, Byte Tipo) {

			// There is no default branch, so any Byte value not listed here does nothing.
			switch (Tipo) {

				case 15:
					// Only two columns are needed: a description and an icon value, both held as
					// text.
					ds.Tables.Add("icone");
					ds.Tables[0].Columns.Add("Descrizione");
					ds.Tables[0].Columns.Add("icona");
					break;

				case 0: // intestazione
					ds.Tables.Add("logo");
					// Logo is typed byte[] so that the image bytes returned by AggiungiLogo can be
					// stored. RiempiDatasetlogo fills these five columns by position: Logo first,
					// then Stringa1 to Stringa4.
					ds.Tables[0].Columns.Add("Logo", typeof(byte[]));
					ds.Tables[0].Columns.Add("Stringa1");
					ds.Tables[0].Columns.Add("Stringa2");
					ds.Tables[0].Columns.Add("Stringa3");
					ds.Tables[0].Columns.Add("Stringa4");
					break;

				case 100: // tastiere
					ds.Tables.Add("tastiere");
               // The table has 40 columns: four settings columns, then twelve groups of three,
               // each made of MacroN, ParametroMacroN and OpzioniMacroN. A row array for this
               // table must follow that same order.
               ds.Tables[0].Columns.Add("ParametriTastiere");
               ds.Tables[0].Columns.Add("TempoRipetizione");
					ds.Tables[0].Columns.Add("Descrizione");
               ds.Tables[0].Columns.Add("Aree");
					ds.Tables[0].Columns.Add("Macro1");
					ds.Tables[0].Columns.Add("ParametroMacro1");
               ds.Tables[0].Columns.Add("OpzioniMacro1");
               ds.Tables[0].Columns.Add("Macro2");
					ds.Tables[0].Columns.Add("ParametroMacro2");
               ds.Tables[0].Columns.Add("OpzioniMacro2");
               ds.Tables[0].Columns.Add("Macro3");
					ds.Tables[0].Columns.Add("ParametroMacro3");
               ds.Tables[0].Columns.Add("OpzioniMacro3");
               ds.Tables[0].Columns.Add("Macro4");
					ds.Tables[0].Columns.Add("ParametroMacro4");
               ds.Tables[0].Columns.Add("OpzioniMacro4");
               ds.Tables[0].Columns.Add("Macro5");
					ds.Tables[0].Columns.Add("ParametroMacro5");
               ds.Tables[0].Columns.Add("OpzioniMacro5");
               ds.Tables[0].Columns.Add("Macro6");
					ds.Tables[0].Columns.Add("ParametroMacro6");
               ds.Tables[0].Columns.Add("OpzioniMacro6");
               ds.Tables[0].Columns.Add("Macro7");
					ds.Tables[0].Columns.Add("ParametroMacro7");
               ds.Tables[0].Columns.Add("OpzioniMacro7");
               ds.Tables[0].Columns.Add("Macro8");
					ds.Tables[0].Columns.Add("ParametroMacro8");
               ds.Tables[0].Columns.Add("OpzioniMacro8");
               ds.Tables[0].Columns.Add("Macro9");
					ds.Tables[0].Columns.Add("ParametroMacro9");
               ds.Tables[0].Columns.Add("OpzioniMacro9");
               ds.Tables[0].Columns.Add("Macro10");
					ds.Tables[0].Columns.Add("ParametroMacro10");
               ds.Tables[0].Columns.Add("OpzioniMacro10");
               ds.Tables[0].Columns.Add("Macro11");
					ds.Tables[0].Columns.Add("ParametroMacro11");
               ds.Tables[0].Columns.Add("OpzioniMacro11");
               ds.Tables[0].Columns.Add("Macro12");
					ds.Tables[0].Columns.Add("ParametroMacro12");
					ds.Tables[0].Columns.Add("OpzioniMacro12");
					break;

				case 101:  // proxi
					ds.Tables.Add("proxi");
					// The table has 11 columns: three settings columns, then four
					// MacroN/ParametroMacroN pairs. Unlike the tastiere table, these pairs have no
					// OpzioniMacro column.
					ds.Tables[0].Columns.Add("ParametriProxi");
					ds.Tables[0].Columns.Add("Descrizione");
					ds.Tables[0].Columns.Add("Aree");
					ds.Tables[0].Columns.Add("Macro1");
					ds.Tables[0].Columns.Add("ParametroMacro1");
					ds.Tables[0].Columns.Add("Macro2");
					ds.Tables[0].Columns.Add("ParametroMacro2");
					ds.Tables[0].Columns.Add("Macro3");
					ds.Tables[0].Columns.Add("ParametroMacro3");
					ds.Tables[0].Columns.Add("Macro4");
					ds.Tables[0].Columns.Add("ParametroMacro4");
					break;

				case 102:  // espansioni
					ds.Tables.Add("espansioni");
					// The espansioni table has only the description column.
					ds.Tables[0].Columns.Add("Descrizione");
					break;

				case 103: // centrale
					ds.Tables.Add("centrale");
					// The centrale table has ten columns. Their order is the position each value
					// must take when a row is added by array.
					ds.Tables[0].Columns.Add("EventoPeriodico");
					ds.Tables[0].Columns.Add("TEventoPeriodico");
					ds.Tables[0].Columns.Add("ParametriCentrale");
					ds.Tables[0].Columns.Add("VelocitaIBUS");
					ds.Tables[0].Columns.Add("RitardoSegMancRete");
					ds.Tables[0].Columns.Add("Volumetelefono");
					ds.Tables[0].Columns.Add("VolumeINtelefono");
               ds.Tables[0].Columns.Add("TempoSupervisioneWLS");
               ds.Tables[0].Columns.Add("RitardoBattBassa");
               ds.Tables[0].Columns.Add("GuastiNonPronto");
               break;

				case 104: // walktest
					ds.Tables.Add("walktest");
					// The walktest table has four columns: two descriptions, a timestamp and a
					// state.
					ds.Tables[0].Columns.Add("DescrizioneL");
					ds.Tables[0].Columns.Add("DescrizioneF");
					ds.Tables[0].Columns.Add("Timestamp");
					ds.Tables[0].Columns.Add("Stato");
					break;

				case 1: // partizioni
					ds.Tables.Add("partizioni");
					// These ten columns receive values by position from the partition fills.
					// RiempiDatasetPartizioni2 supplies all ten values. RiempiDatasetPartizioni1
					// supplies only nine, so ResetTel stays DBNull in its rows.
					ds.Tables[0].Columns.Add("Descrizione");
					ds.Tables[0].Columns.Add("TempoUscita");
					ds.Tables[0].Columns.Add("TempoIngresso");
					ds.Tables[0].Columns.Add("TempoPreavviso");
					ds.Tables[0].Columns.Add("TempoZoneAnd");
					ds.Tables[0].Columns.Add("TempoRonda");
					ds.Tables[0].Columns.Add("Timer");
					ds.Tables[0].Columns.Add("Autoreset");
					ds.Tables[0].Columns.Add("AutoinsPerim");
					ds.Tables[0].Columns.Add("ResetTel");
					break;

				case 2: // modalita` inserimento
					ds.Tables.Add("modins");
					// The table has 18 columns: Descrizione, then Part1 to Part15, then Icona and
					// Uscita.
					ds.Tables[0].Columns.Add("Descrizione");
					ds.Tables[0].Columns.Add("Part1");
					ds.Tables[0].Columns.Add("Part2");
					ds.Tables[0].Columns.Add("Part3");
					ds.Tables[0].Columns.Add("Part4");
					ds.Tables[0].Columns.Add("Part5");
					ds.Tables[0].Columns.Add("Part6");
					ds.Tables[0].Columns.Add("Part7");
					ds.Tables[0].Columns.Add("Part8");
					ds.Tables[0].Columns.Add("Part9");
					ds.Tables[0].Columns.Add("Part10");
					ds.Tables[0].Columns.Add("Part11");
					ds.Tables[0].Columns.Add("Part12");
					ds.Tables[0].Columns.Add("Part13");
					ds.Tables[0].Columns.Add("Part14");
					ds.Tables[0].Columns.Add("Part15");
					ds.Tables[0].Columns.Add("Icona");
					ds.Tables[0].Columns.Add("Uscita");
					break;

				case 3: // umacro
					ds.Tables.Add("macro");
					ds.Tables[0].Columns.Add("Descrizione");
					ds.Tables[0].Columns.Add("Icona");
					break;

            // Like cases 11, 14 and 16 to 21, this case adds no table. Calling a fill on the
            // DataSet afterwards finds no Tables[0].
            case 4: // ingressi ausiliari
               break;

				case 5: // codici
					// The Codici table has eight columns.
					ds.Tables.Add("Codici");
					ds.Tables[0].Columns.Add("Numero");
					ds.Tables[0].Columns.Add("Descrizione");
					ds.Tables[0].Columns.Add("Aree");
					ds.Tables[0].Columns.Add("Opzioni");
					ds.Tables[0].Columns.Add("InMnuUtente");
					ds.Tables[0].Columns.Add("Timer");
					ds.Tables[0].Columns.Add("Abilitazioni");
					ds.Tables[0].Columns.Add("RuoloUtente");
					break;

				case 6: // chiavi
					ds.Tables.Add("chiavi");
					// The table has four option columns, then four MacroN/ParametroN pairs. The
					// parameter columns are named ParametroN here, not ParametroMacroN.
					ds.Tables[0].Columns.Add("Descrizione");
					ds.Tables[0].Columns.Add("Aree");
					ds.Tables[0].Columns.Add("Opzioni");
					ds.Tables[0].Columns.Add("Timer");
					ds.Tables[0].Columns.Add("Macro1");
					ds.Tables[0].Columns.Add("Parametro1");
					ds.Tables[0].Columns.Add("Macro2");
					ds.Tables[0].Columns.Add("Parametro2");
					ds.Tables[0].Columns.Add("Macro3");
					ds.Tables[0].Columns.Add("Parametro3");
					ds.Tables[0].Columns.Add("Macro4");
					ds.Tables[0].Columns.Add("Parametro4");
					break;

				case 7: {// timers
					// The block braces only add a scope; the break inside still leaves the switch.
					// The table has 89 columns. First comes Descrizione. Then come seven groups of
					// four ON/OFF times, with slots _1 and _2 in each group. Then come fifteen
					// EccN groups, each with DA, A, OraON and OraOFF.
					ds.Tables.Add("timers");
					ds.Tables[0].Columns.Add("Descrizione");

					ds.Tables[0].Columns.Add("OraON1_1");
					ds.Tables[0].Columns.Add("OraOFF1_1");
					ds.Tables[0].Columns.Add("OraON1_2");
					ds.Tables[0].Columns.Add("OraOFF1_2");

					ds.Tables[0].Columns.Add("OraON2_1");
					ds.Tables[0].Columns.Add("OraOFF2_1");
					ds.Tables[0].Columns.Add("OraON2_2");
					ds.Tables[0].Columns.Add("OraOFF2_2");

					ds.Tables[0].Columns.Add("OraON3_1");
					ds.Tables[0].Columns.Add("OraOFF3_1");
					ds.Tables[0].Columns.Add("OraON3_2");
					ds.Tables[0].Columns.Add("OraOFF3_2");

					ds.Tables[0].Columns.Add("OraON4_1");
					ds.Tables[0].Columns.Add("OraOFF4_1");
					ds.Tables[0].Columns.Add("OraON4_2");
					ds.Tables[0].Columns.Add("OraOFF4_2");

					ds.Tables[0].Columns.Add("OraON5_1");
					ds.Tables[0].Columns.Add("OraOFF5_1");
					ds.Tables[0].Columns.Add("OraON5_2");
					ds.Tables[0].Columns.Add("OraOFF5_2");

					ds.Tables[0].Columns.Add("OraON6_1");
					ds.Tables[0].Columns.Add("OraOFF6_1");
					ds.Tables[0].Columns.Add("OraON6_2");
					ds.Tables[0].Columns.Add("OraOFF6_2");

					ds.Tables[0].Columns.Add("OraON7_1");
					ds.Tables[0].Columns.Add("OraOFF7_1");
					ds.Tables[0].Columns.Add("OraON7_2");
					ds.Tables[0].Columns.Add("OraOFF7_2");

					ds.Tables[0].Columns.Add("Ecc1_DA");
					ds.Tables[0].Columns.Add("Ecc1_A");
					ds.Tables[0].Columns.Add("Ecc1_OraON");
					ds.Tables[0].Columns.Add("Ecc1_OraOFF");

					ds.Tables[0].Columns.Add("Ecc2_DA");
					ds.Tables[0].Columns.Add("Ecc2_A");
					ds.Tables[0].Columns.Add("Ecc2_OraON");
					ds.Tables[0].Columns.Add("Ecc2_OraOFF");

					ds.Tables[0].Columns.Add("Ecc3_DA");
					ds.Tables[0].Columns.Add("Ecc3_A");
					ds.Tables[0].Columns.Add("Ecc3_OraON");
					ds.Tables[0].Columns.Add("Ecc3_OraOFF");

					ds.Tables[0].Columns.Add("Ecc4_DA");
					ds.Tables[0].Columns.Add("Ecc4_A");
					ds.Tables[0].Columns.Add("Ecc4_OraON");
					ds.Tables[0].Columns.Add("Ecc4_OraOFF");

					ds.Tables[0].Columns.Add("Ecc5_DA");
					ds.Tables[0].Columns.Add("Ecc5_A");
					ds.Tables[0].Columns.Add("Ecc5_OraON");
					ds.Tables[0].Columns.Add("Ecc5_OraOFF");

					ds.Tables[0].Columns.Add("Ecc6_DA");
					ds.Tables[0].Columns.Add("Ecc6_A");
					ds.Tables[0].Columns.Add("Ecc6_OraON");
					ds.Tables[0].Columns.Add("Ecc6_OraOFF");

					ds.Tables[0].Columns.Add("Ecc7_DA");
					ds.Tables[0].Columns.Add("Ecc7_A");
					ds.Tables[0].Columns.Add("Ecc7_OraON");
					ds.Tables[0].Columns.Add("Ecc7_OraOFF");

					ds.Tables[0].Columns.Add("Ecc8_DA");
					ds.Tables[0].Columns.Add("Ecc8_A");
					ds.Tables[0].Columns.Add("Ecc8_OraON");
					ds.Tables[0].Columns.Add("Ecc8_OraOFF");

					ds.Tables[0].Columns.Add("Ecc9_DA");
					ds.Tables[0].Columns.Add("Ecc9_A");
					ds.Tables[0].Columns.Add("Ecc9_OraON");
					ds.Tables[0].Columns.Add("Ecc9_OraOFF");

					ds.Tables[0].Columns.Add("Ecc10_DA");
					ds.Tables[0].Columns.Add("Ecc10_A");
					ds.Tables[0].Columns.Add("Ecc10_OraON");
					ds.Tables[0].Columns.Add("Ecc10_OraOFF");

					ds.Tables[0].Columns.Add("Ecc11_DA");
					ds.Tables[0].Columns.Add("Ecc11_A");
					ds.Tables[0].Columns.Add("Ecc11_OraON");
					ds.Tables[0].Columns.Add("Ecc11_OraOFF");

					ds.Tables[0].Columns.Add("Ecc12_DA");
					ds.Tables[0].Columns.Add("Ecc12_A");
					ds.Tables[0].Columns.Add("Ecc12_OraON");
					ds.Tables[0].Columns.Add("Ecc12_OraOFF");

					ds.Tables[0].Columns.Add("Ecc13_DA");
					ds.Tables[0].Columns.Add("Ecc13_A");
					ds.Tables[0].Columns.Add("Ecc13_OraON");
					ds.Tables[0].Columns.Add("Ecc13_OraOFF");

					ds.Tables[0].Columns.Add("Ecc14_DA");
					ds.Tables[0].Columns.Add("Ecc14_A");
					ds.Tables[0].Columns.Add("Ecc14_OraON");
					ds.Tables[0].Columns.Add("Ecc14_OraOFF");

					ds.Tables[0].Columns.Add("Ecc15_DA");
					ds.Tables[0].Columns.Add("Ecc15_A");
					ds.Tables[0].Columns.Add("Ecc15_OraON");
					ds.Tables[0].Columns.Add("Ecc15_OraOFF");
					break;
				}

				case 8: // eventi
					// The table has 13 columns, in pairs of activation and restore values
					// (Att/Rip), plus message and code fields.
					ds.Tables.Add("eventi");
					ds.Tables[0].Columns.Add("Descrizione");
					ds.Tables[0].Columns.Add("TelefonoAtt");
					ds.Tables[0].Columns.Add("TelefonoRip");
					ds.Tables[0].Columns.Add("UscitaAtt");
					ds.Tables[0].Columns.Add("UscitaRip");
					ds.Tables[0].Columns.Add("MessTipo");
					ds.Tables[0].Columns.Add("MessA");
					ds.Tables[0].Columns.Add("MessB");
					ds.Tables[0].Columns.Add("ParComb");
					ds.Tables[0].Columns.Add("ParCodici");
					ds.Tables[0].Columns.Add("ClassCode");
					ds.Tables[0].Columns.Add("CodiceAtt");
					ds.Tables[0].Columns.Add("CodiceRip");
					break;

				case 9: // telefoni
					// The telefoni table has ten columns.
					ds.Tables.Add("telefoni");
					ds.Tables[0].Columns.Add("Parametri");
					ds.Tables[0].Columns.Add("NumSquilli");
					ds.Tables[0].Columns.Add("Sensibilita");
					ds.Tables[0].Columns.Add("NumRipMV");
					ds.Tables[0].Columns.Add("NumTent");
					ds.Tables[0].Columns.Add("Descrizione");
					ds.Tables[0].Columns.Add("Numero");
					ds.Tables[0].Columns.Add("Tipo");
					ds.Tables[0].Columns.Add("CodiceCliente");
					ds.Tables[0].Columns.Add("RitardoMancanzaLinea");
					break;

				case 10: // logger
					// The table has seven columns for each log entry, starting with its number and
					// date.
					ds.Tables.Add("logger");
					ds.Tables[0].Columns.Add("Num");
					ds.Tables[0].Columns.Add("Data");
					ds.Tables[0].Columns.Add("Evento");
					ds.Tables[0].Columns.Add("Maschera");
					ds.Tables[0].Columns.Add("Agente");
					ds.Tables[0].Columns.Add("Locazione");
					ds.Tables[0].Columns.Add("Categoria");
					break;

				case 11:  // vocali
					break;

				case 12: // zone
					// The table has 15 columns. The last four are radio fields. Columns are looked
					// up by their exact names, such as Bilanclamento.
					ds.Tables.Add("zone");
					ds.Tables[0].Columns.Add("Descrizione");
					ds.Tables[0].Columns.Add("ContactID");
					ds.Tables[0].Columns.Add("Tipo");
					ds.Tables[0].Columns.Add("Bilanclamento");
					ds.Tables[0].Columns.Add("Cicli");
					ds.Tables[0].Columns.Add("Rivelatore");
					ds.Tables[0].Columns.Add("Durata");
					ds.Tables[0].Columns.Add("Tempo");
					ds.Tables[0].Columns.Add("Impulso");
					ds.Tables[0].Columns.Add("Aree");
					ds.Tables[0].Columns.Add("Opzioni");
					ds.Tables[0].Columns.Add("TipoRadio");
					ds.Tables[0].Columns.Add("SensRadio");
					ds.Tables[0].Columns.Add("AmpollaRadio");
					ds.Tables[0].Columns.Add("OpzioniRadio");
					break;

				case 13: // uscite
					ds.Tables.Add("uscite");
					// The table has eight columns. The UDM_TMonostabile column comes right after
					// TMonostabile.
					ds.Tables[0].Columns.Add("Descrizione");
					ds.Tables[0].Columns.Add("TMonostabile");
					ds.Tables[0].Columns.Add("UDM_TMonostabile");
					ds.Tables[0].Columns.Add("Opzioni");
					ds.Tables[0].Columns.Add("TipoRadio");
					ds.Tables[0].Columns.Add("SensRadio");
					ds.Tables[0].Columns.Add("AmpollaRadio");
					ds.Tables[0].Columns.Add("OpzioniRadio");
					break;

				case 14:  // allarmi
					break;

				case 16:  // microfoni
					break;

				case 17: // Tastiere proxi
					break;

				case 18: // Vocali da concatenare
					break;

				case 19: // Terminale
					break;

				case 20: // Moduli
					break;

				case 21: // chiamate filtrate
					break;

				case 22: // smartlan
					// The table has 19 columns: network connection fields first, then the mail
					// server and sender, then the Dyn account and refresh fields, then the event,
					// destination, body and attachment fields.
					ds.Tables.Add("smartlan");
					ds.Tables[0].Columns.Add("connIP");
					ds.Tables[0].Columns.Add("connPort");
					ds.Tables[0].Columns.Add("connSubnet");
					ds.Tables[0].Columns.Add("connGateway");
					ds.Tables[0].Columns.Add("connDNS");
					ds.Tables[0].Columns.Add("emailObj");
					ds.Tables[0].Columns.Add("emailServerIP");
					ds.Tables[0].Columns.Add("emailServerPort");
					ds.Tables[0].Columns.Add("emailSender");
					ds.Tables[0].Columns.Add("DynDominio");
					ds.Tables[0].Columns.Add("DynUsername");
					ds.Tables[0].Columns.Add("DynPassword");
					ds.Tables[0].Columns.Add("DynRefresh");
					ds.Tables[0].Columns.Add("TipoEvento");
					ds.Tables[0].Columns.Add("Evento");
					ds.Tables[0].Columns.Add("AttRip");
					ds.Tables[0].Columns.Add("Dest");
					ds.Tables[0].Columns.Add("Body");
					ds.Tables[0].Columns.Add("Attach");
					break;
			} // switch
		}

		private void RiempiDatasetlogo(ref DataSet ds) {
			// Clearing first keeps the table at exactly one row when this is called more than
			// once. The five values match the column order of case 0.
			ds.Tables[0].Rows.Clear();
			ds.Tables[0].Rows.Add(new object[] {
				AggiungiLogo(),
				_DatiGlobali.PrinterSettings.rigaint1.ToString(), _DatiGlobali.PrinterSettings.rigaint2.ToString(), _DatiGlobali.PrinterSettings.rigaint3.ToString(), _DatiGlobali.PrinterSettings.rigaint4.ToString()});
		}

		private void RiempiDatasetPartizioni1(ref DataSet ds) {
          // Fills the partition table with nine values per row. ResetTel is never set, so it stays
          // empty. RiempiDatasetPartizioni2 is the same method but adds reset_tel as a tenth
          // value.
          string descrizione = "";
			string tempo_uscita = "";
			string tempo_ingresso = "";
			string tempo_preavviso = "";
			string tempo_zonandata = "";
			string tempo_ronda = "";
			string timer = "";
			string autoreset = "";
			string self_arm = "";
			string reset_tel = "";

			// Old rows are removed so that a repeated call leaves exactly one row per partition.
			ds.Tables[0].Rows.Clear();

			// The counter is a byte. MAX_NUM_PARTIZIONI must stay at or below 255, or i <
			// MAX_NUM_PARTIZIONI would always be true and the loop would never end.
			for (byte i = 0; i < general.MAX_NUM_PARTIZIONI; i++) {

				descrizione = _Tag_Ram.Descrizioni.aree[i].descrizione;

				// Bit 7 of tempo_uscita acts as a flag that picks the unit label. When the bit is
				// set, general.SetBit(value, 7, false) removes it and the label is string 101 of
				// group 9307. Otherwise the raw value is shown with string 100. For example, 30
				// has bit 7 clear, so it is shown as "30 " followed by string 100.
				if (general.IsBitSet(_Tag_Ram.Aree[i].tempo_uscita, 7))
					tempo_uscita = general.SetBit(_Tag_Ram.Aree[i].tempo_uscita, 7, false) + " " + StringheFunct.CercaStringa(9307, _DatiGlobali.StringheGlobali, 101, true);
				else
					tempo_uscita = _Tag_Ram.Aree[i].tempo_uscita + " " + StringheFunct.CercaStringa(9307, _DatiGlobali.StringheGlobali, 100, true);

				// tempo_ingresso is decoded the same way as tempo_uscita: bit 7 chooses between
				// string 101 and string 100.
				if (general.IsBitSet(_Tag_Ram.Aree[i].tempo_ingresso, 7))
					tempo_ingresso = general.SetBit(_Tag_Ram.Aree[i].tempo_ingresso, 7, false) + " " + StringheFunct.CercaStringa(9307, _DatiGlobali.StringheGlobali, 101, true);
				else
					tempo_ingresso = _Tag_Ram.Aree[i].tempo_ingresso + " " + StringheFunct.CercaStringa(9307, _DatiGlobali.StringheGlobali, 100, true);

				// There is no bit test here. The raw value is always followed by string 101, and
				// the same holds for tempo_ronda below.
				tempo_preavviso = _Tag_Ram.Aree[i].tempo_preavviso + " " + StringheFunct.CercaStringa(9307, _DatiGlobali.StringheGlobali, 101, true);

				// The TempoZoneAnd column is always set to an empty string.
				tempo_zonandata = "";

				tempo_ronda = _Tag_Ram.Aree[i].tempo_ronda + " " + StringheFunct.CercaStringa(9307, _DatiGlobali.StringheGlobali, 101, true);

				// Only the timer option is translated, through Decodifica with the key "TIMER".
				// The other options below are shown as their plain ToString text.
				timer = Decodifica("TIMER", _Tag_Ram.Aree[i].opzioni.timer.ToString());

				autoreset = _Tag_Ram.Aree[i].opzioni.autoreset.ToString();
				self_arm = _Tag_Ram.Aree[i].opzioni.self_arm.ToString();
				reset_tel = _Tag_Ram.Aree[i].opzioni.reset_tel.ToString();

				// The values go in by position in the column order of case 1. The nine values stop
				// at AutoinsPerim, so ResetTel gets no value.
				ds.Tables[0].Rows.Add(new object[] {
					descrizione,
					tempo_uscita,
					tempo_ingresso,
					tempo_preavviso,
					tempo_zonandata,
					tempo_ronda,
					timer,
					autoreset,
					self_arm
				});
			}
		}

		private void RiempiDatasetPartizioni2(ref DataSet ds) {
			// Fills the partition table in the same way as RiempiDatasetPartizioni1. The
			// difference is that each row carries ten values, so ResetTel is filled as well.
			string descrizione = "";
			string tempo_uscita = "";
			string tempo_ingresso = "";
			string tempo_preavviso = "";
			string tempo_zonandata = "";
			string tempo_ronda = "";
			string timer = "";
			string autoreset = "";
			string self_arm = "";
			string reset_tel = "";

			// Rows are cleared first, so calling this again does not add a second set of
			// partitions.
			ds.Tables[0].Rows.Clear();

			// The counter is a byte, so the same limit applies: MAX_NUM_PARTIZIONI must stay at or
			// below 255.
			for (byte i = 0; i < general.MAX_NUM_PARTIZIONI; i++) {

				descrizione = _Tag_Ram.Descrizioni.aree[i].descrizione;

				// This is the same bit 7 unit decode as in RiempiDatasetPartizioni1. A set bit
				// gives string 101, with the value passed through SetBit to drop the flag. A clear
				// bit gives string 100 with the raw value.
				if (general.IsBitSet(_Tag_Ram.Aree[i].tempo_uscita, 7))
					tempo_uscita = general.SetBit(_Tag_Ram.Aree[i].tempo_uscita, 7, false) + " " + StringheFunct.CercaStringa(9307, _DatiGlobali.StringheGlobali, 101, true);
				else
					tempo_uscita = _Tag_Ram.Aree[i].tempo_uscita + " " + StringheFunct.CercaStringa(9307, _DatiGlobali.StringheGlobali, 100, true);

				if (general.IsBitSet(_Tag_Ram.Aree[i].tempo_ingresso, 7))
					tempo_ingresso = general.SetBit(_Tag_Ram.Aree[i].tempo_ingresso, 7, false) + " " + StringheFunct.CercaStringa(9307, _DatiGlobali.StringheGlobali, 101, true);
				else
					tempo_ingresso = _Tag_Ram.Aree[i].tempo_ingresso + " " + StringheFunct.CercaStringa(9307, _DatiGlobali.StringheGlobali, 100, true);

				tempo_preavviso = _Tag_Ram.Aree[i].tempo_preavviso + " " + StringheFunct.CercaStringa(9307, _DatiGlobali.StringheGlobali, 101, true);

				tempo_zonandata = "";

				tempo_ronda = _Tag_Ram.Aree[i].tempo_ronda + " " + StringheFunct.CercaStringa(9307, _DatiGlobali.StringheGlobali, 101, true);

				timer = Decodifica("TIMER", _Tag_Ram.Aree[i].opzioni.timer.ToString());

				autoreset = _Tag_Ram.Aree[i].opzioni.autoreset.ToString();
				self_arm = _Tag_Ram.Aree[i].opzioni.self_arm.ToString();
				reset_tel = _Tag_Ram.Aree[i].opzioni.reset_tel.ToString();

				// The ten values match the ten columns of case 1 exactly. An array with more
				// values than the table has columns would make Rows.Add throw.
				ds.Tables[0].Rows.Add(new object[] {
					descrizione,
					tempo_uscita,
					tempo_ingresso,
					tempo_preavviso,
					tempo_zonandata,
					tempo_ronda,
					timer,
					autoreset,
					self_arm,
					reset_tel
				});
			}
		}
	}
}
