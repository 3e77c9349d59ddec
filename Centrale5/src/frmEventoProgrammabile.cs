/*
 * Form logic for editing one programmable event of a control panel. The constructor stores the
 * shared objects it is given and fills the controls. The rest turns numeric event codes into
 * display text. The first three characters of _Cliente.Firmware select the rules for each panel
 * version. CodificaDescrizioneEventi maps an event category and a zero-based index to a name taken
 * from _ram.Descrizioni or from the global string tables. TrovaCategoria names the category
 * itself, and xCompilaDettaglioEventi picks the detail-filling routine for the same version.
 */
using System;
using System.ComponentModel;
using System.Data;
using System.Windows.Forms;
using System.Resources;
using Infragistics.Win.UltraWinTree;
using Infragistics.Win.UltraWinGrid;

namespace Centrale5
{
	public partial class frmEventoProgrammabile : Form
	{
		/// <summary>
		/// Panel memory image; its Descrizioni arrays (logici, aree, codici, chiavi, tastiere,
		/// proxi, telefono, timers, modins) supply the names returned by the description routines.
		/// </summary>
		general.Tag_RAM_Globale _ram;
		/// <summary>
		/// Client record; its Firmware string is read in every version switch below, so it must be
		/// at least three characters long.
		/// </summary>
		globaldef.globaldatatype.DatiAnagrafici _Cliente;
		/// <summary>
		/// Holds StringheGlobali, the string tables searched by myLib.StringheFunct.CercaStringa
		/// for labels not stored in panel memory.
		/// </summary>
		globaldef.globaldatatype _DatiGlobali;
		/// <summary>
		/// Progress bar received from the caller and kept for use by other members of this form.
		/// </summary>
		Infragistics.Win.UltraWinProgressBar.UltraProgressBar _pb;
		/// <summary>
		/// Main application form received from the caller and kept for use elsewhere in this class.
		/// </summary>
		formMain _myMainForm;
		/// <summary>
		/// Integer passed to the constructor and kept unchanged for other members of the class.
		/// </summary>
		int _quale;
		/// <summary>
		/// Second integer passed to the constructor and kept as given.
		/// </summary>
		int _dettaglio;
		/// <summary>
		/// Byte passed to the constructor alongside _quale and _dettaglio and kept as given.
		/// </summary>
		byte _quale_programmabile;
		/// <summary>
		/// Tree control received from the caller and kept for use by other members.
		/// </summary>
		Infragistics.Win.UltraWinTree.UltraTree _tree;




		/// <summary>
		/// Required designer variable.
		/// </summary>

		public frmEventoProgrammabile(ref general.Tag_RAM_Globale ram, ref globaldef.globaldatatype DatiGlobali, ref globaldef.globaldatatype.DatiAnagrafici cliente, ref Infragistics.Win.UltraWinProgressBar.UltraProgressBar pb,
			formMain myForm, int quale, int dettaglio, byte quale_programmabile,ref Infragistics.Win.UltraWinTree.UltraTree tree)
		{
			// Must run first, because ImpostaLingua and the structtoform calls below write into
			// controls that only exist after it has run.
			InitializeComponent();
			// The ref parameters are assigned to fields so that later handlers can reach the same
			// objects after the constructor returns.
			_ram = ram;
			_DatiGlobali = DatiGlobali;
			_Cliente = cliente;
			_pb = pb;
			_myMainForm = myForm;
			_quale = quale;
			_dettaglio = dettaglio;
			_quale_programmabile = quale_programmabile;
			_tree = tree;
			// Applies the interface language before the data-loading calls that follow fill the
			// controls with values.
			ImpostaLingua();
			// Loads the event data into the form, then the two calls below load the counter and
			// timer sections with index 0.
			structtoform();
			structtoformcontatore(0);
			structtoformtemporizzatore(0);
		}

		/// <summary>
		/// Names for firmware 1.0, 2.0 and 2.1. Tests run in order and the first category that
		/// equals dettaglio returns. Zone categories read logici and trim the text, while partition
		/// categories read aree untrimmed. For example, dettaglio equal to IDX_TIMER with i = 2
		/// returns _ram.Descrizioni.timers[2].descrizione.
		/// </summary>
		private string CodificaDescrizioneEventi_1_2(int dettaglio, int i)
		{
			// Any exception, such as an index past the end of an array or a null description under
			// Trim, is swallowed and turned into an empty string.
			try
			{
				if (dettaglio == general.IDX_ALLARME_ZONA) return _ram.Descrizioni.logici[i].descrizione.Trim();
				if (dettaglio == general.IDX_SABOTAGGIO_TERMINALE) return _ram.Descrizioni.logici[i].descrizione.Trim();
				if (dettaglio == general.IDX_ALLARME_PARTIZIONE_INS_TOTALE) return _ram.Descrizioni.aree[i].descrizione;
				if (dettaglio == general.IDX_ALLARME_PARTIZIONE_INS_PERIMETRALE) return _ram.Descrizioni.aree[i].descrizione;
				if (dettaglio == general.IDX_SABOTAGGIO_PARTIZIONE) return _ram.Descrizioni.aree[i].descrizione;
				if (dettaglio == general.IDX_ESCLUSIONE_ZONA) return _ram.Descrizioni.logici[i].descrizione.Trim();
				if (dettaglio == general.IDX_PARTIZIONE_NON_PRONTA_INS) return _ram.Descrizioni.aree[i].descrizione;
				if (dettaglio == general.IDX_RICHIESTA_INS_PARTIZIONE) return _ram.Descrizioni.aree[i].descrizione;
				if (dettaglio == general.IDX_RICHIESTA_INS_PARTIZIONE_STAY) return _ram.Descrizioni.aree[i].descrizione;
				if (dettaglio == general.IDX_INSERIMENTO_EFF_PART) return _ram.Descrizioni.aree[i].descrizione;
				if (dettaglio == general.IDX_INSERIMENTO_EFF_PART_STAY) return _ram.Descrizioni.aree[i].descrizione;
				if (dettaglio == general.IDX_RESET_PARTIZIONE) return _ram.Descrizioni.aree[i].descrizione;
				if (dettaglio == general.IDX_TEMPO_DI_USCITA_PARTIZIONE) return _ram.Descrizioni.aree[i].descrizione;
				if (dettaglio == general.IDX_TEMPO_DI_INGRESSO_PARTIZIONE) return _ram.Descrizioni.aree[i].descrizione;
				if (dettaglio == general.IDX_TEMPO_DI_PREAVVISO_PARTIZIONE) return _ram.Descrizioni.aree[i].descrizione;
				if (dettaglio == general.IDX_RICHIESTA_STRAORDINARIO_PARTIZIONE) return _ram.Descrizioni.aree[i].descrizione;
				if (dettaglio == general.IDX_CAMPANELLO_PARTIZIONE) return _ram.Descrizioni.aree[i].descrizione;
				if (dettaglio == general.IDX_RICONOSCIMENTO_CODICE_UTENTE) return _ram.Descrizioni.codici[i].descrizione;
				if (dettaglio == general.IDX_RICONOSCIMENTO_CHIAVE_VALIDA) return _ram.Descrizioni.chiavi[i].descrizione;
				if (dettaglio == general.IDX_RICONOSCIMENTO_CODICE_SU_TASTIERA) return _ram.Descrizioni.tastiere[i].descrizione;
				if (dettaglio == general.IDX_RICONOSCIMENTO_CHIAVE_SU_LETTORE) return _ram.Descrizioni.proxi[i].descrizione;
				if (dettaglio == general.IDX_RICONOSCIMENTO_CODICE_SU_PARTIZIONE) return _ram.Descrizioni.aree[i].descrizione;
				if (dettaglio == general.IDX_RICONOSCIMENTO_CHIAVE_SU_PARTIZIONE) return _ram.Descrizioni.aree[i].descrizione;
				if (dettaglio == general.IDX_TELEFONATA_FALLITA) return _ram.Descrizioni.telefono[i].descrizione;
				if (dettaglio == general.IDX_TIMER) return _ram.Descrizioni.timers[i].descrizione;
				// Super-key names are not in panel memory; they come from string table 9339 at
				// entry 100 + i, so i = 0 reads entry 100.
				if (dettaglio == general.IDX_SUPERTASTO) return myLib.StringheFunct.CercaStringa(9339, _DatiGlobali.StringheGlobali, 100 + i, true);
				// A category this version does not list gives an empty string, the same result as
				// a failed lookup.
				return "";
			}
			catch
			{
				return "";
			}
		}

		/// <summary>
		/// Names for firmware 3.0. Compared with the 1.x/2.x list it adds real-time zones (logici,
		/// trimmed), forced partition arming (aree), keypad thermostat and scenario. A failed
		/// lookup still returns "".
		/// </summary>
		private string CodificaDescrizioneEventi_3(int dettaglio, int i)
		{
			try
			{
				if (dettaglio == general.IDX_ALLARME_ZONA) return _ram.Descrizioni.logici[i].descrizione.Trim();
				if (dettaglio == general.IDX_SABOTAGGIO_TERMINALE) return _ram.Descrizioni.logici[i].descrizione.Trim();
				if (dettaglio == general.IDX_ALLARME_PARTIZIONE_INS_TOTALE) return _ram.Descrizioni.aree[i].descrizione;
				if (dettaglio == general.IDX_ALLARME_PARTIZIONE_INS_PERIMETRALE) return _ram.Descrizioni.aree[i].descrizione;
				if (dettaglio == general.IDX_SABOTAGGIO_PARTIZIONE) return _ram.Descrizioni.aree[i].descrizione;
				if (dettaglio == general.IDX_ESCLUSIONE_ZONA) return _ram.Descrizioni.logici[i].descrizione.Trim();
				// Real-time zones share the zone name array and trimming with zone alarms.
				if (dettaglio == general.IDX_TEMPOREALE_ZONE) return _ram.Descrizioni.logici[i].descrizione.Trim();
				if (dettaglio == general.IDX_PARTIZIONE_NON_PRONTA_INS) return _ram.Descrizioni.aree[i].descrizione;
				if (dettaglio == general.IDX_RICHIESTA_INS_PARTIZIONE) return _ram.Descrizioni.aree[i].descrizione;
				if (dettaglio == general.IDX_RICHIESTA_INS_PARTIZIONE_STAY) return _ram.Descrizioni.aree[i].descrizione;
				if (dettaglio == general.IDX_INSERIMENTO_EFF_PART) return _ram.Descrizioni.aree[i].descrizione;
				if (dettaglio == general.IDX_INSERIMENTO_EFF_PART_STAY) return _ram.Descrizioni.aree[i].descrizione;
				if (dettaglio == general.IDX_RESET_PARTIZIONE) return _ram.Descrizioni.aree[i].descrizione;
				if (dettaglio == general.IDX_TEMPO_DI_USCITA_PARTIZIONE) return _ram.Descrizioni.aree[i].descrizione;
				if (dettaglio == general.IDX_TEMPO_DI_INGRESSO_PARTIZIONE) return _ram.Descrizioni.aree[i].descrizione;
				if (dettaglio == general.IDX_TEMPO_DI_PREAVVISO_PARTIZIONE) return _ram.Descrizioni.aree[i].descrizione;
				if (dettaglio == general.IDX_RICHIESTA_STRAORDINARIO_PARTIZIONE) return _ram.Descrizioni.aree[i].descrizione;
				if (dettaglio == general.IDX_CAMPANELLO_PARTIZIONE) return _ram.Descrizioni.aree[i].descrizione;
				if (dettaglio == general.IDX_FORZINS_PARTIZIONE) return _ram.Descrizioni.aree[i].descrizione;
				if (dettaglio == general.IDX_RICONOSCIMENTO_CODICE_UTENTE) return _ram.Descrizioni.codici[i].descrizione;
				if (dettaglio == general.IDX_RICONOSCIMENTO_CHIAVE_VALIDA) return _ram.Descrizioni.chiavi[i].descrizione;
				if (dettaglio == general.IDX_RICONOSCIMENTO_CODICE_SU_TASTIERA) return _ram.Descrizioni.tastiere[i].descrizione;
				if (dettaglio == general.IDX_RICONOSCIMENTO_CHIAVE_SU_LETTORE) return _ram.Descrizioni.proxi[i].descrizione;
				if (dettaglio == general.IDX_RICONOSCIMENTO_CODICE_SU_PARTIZIONE) return _ram.Descrizioni.aree[i].descrizione;
				if (dettaglio == general.IDX_RICONOSCIMENTO_CHIAVE_SU_PARTIZIONE) return _ram.Descrizioni.aree[i].descrizione;
				if (dettaglio == general.IDX_TELEFONATA_FALLITA) return _ram.Descrizioni.telefono[i].descrizione;
				if (dettaglio == general.IDX_TIMER) return _ram.Descrizioni.timers[i].descrizione;
				// The keypad thermostat has no array of its own and reuses the keypad names at the
				// same index.
				if (dettaglio == general.IDX_TERMOSTATO_TASTIERA) return _ram.Descrizioni.tastiere[i].descrizione;
				// Scenario names come from the modins array.
				if (dettaglio == general.IDX_SCENARIO) return _ram.Descrizioni.modins[i].descrizione;
				if (dettaglio == general.IDX_SUPERTASTO) return myLib.StringheFunct.CercaStringa(9339, _DatiGlobali.StringheGlobali, 100 + i, true);
				return "";
			}
			catch
			{
				return "";
			}
		}

		/// <summary>
		/// Names for firmware 4.0 and 5.0. This is the 3.0 list plus missed area arming, which
		/// reads aree, and programmable outputs, which have no stored name.
		/// </summary>
		private string CodificaDescrizioneEventi_4(int dettaglio, int i)
		{
			try
			{
				if (dettaglio == general.IDX_ALLARME_ZONA) return _ram.Descrizioni.logici[i].descrizione.Trim();
				if (dettaglio == general.IDX_SABOTAGGIO_TERMINALE) return _ram.Descrizioni.logici[i].descrizione.Trim();
				if (dettaglio == general.IDX_ALLARME_PARTIZIONE_INS_TOTALE) return _ram.Descrizioni.aree[i].descrizione;
				if (dettaglio == general.IDX_ALLARME_PARTIZIONE_INS_PERIMETRALE) return _ram.Descrizioni.aree[i].descrizione;
				if (dettaglio == general.IDX_SABOTAGGIO_PARTIZIONE) return _ram.Descrizioni.aree[i].descrizione;
				if (dettaglio == general.IDX_ESCLUSIONE_ZONA) return _ram.Descrizioni.logici[i].descrizione.Trim();
				if (dettaglio == general.IDX_TEMPOREALE_ZONE) return _ram.Descrizioni.logici[i].descrizione.Trim();
				if (dettaglio == general.IDX_PARTIZIONE_NON_PRONTA_INS) return _ram.Descrizioni.aree[i].descrizione;
				if (dettaglio == general.IDX_RICHIESTA_INS_PARTIZIONE) return _ram.Descrizioni.aree[i].descrizione;
				if (dettaglio == general.IDX_RICHIESTA_INS_PARTIZIONE_STAY) return _ram.Descrizioni.aree[i].descrizione;
				if (dettaglio == general.IDX_INSERIMENTO_EFF_PART) return _ram.Descrizioni.aree[i].descrizione;
				if (dettaglio == general.IDX_INSERIMENTO_EFF_PART_STAY) return _ram.Descrizioni.aree[i].descrizione;
				if (dettaglio == general.IDX_RESET_PARTIZIONE) return _ram.Descrizioni.aree[i].descrizione;
				if (dettaglio == general.IDX_TEMPO_DI_USCITA_PARTIZIONE) return _ram.Descrizioni.aree[i].descrizione;
				if (dettaglio == general.IDX_TEMPO_DI_INGRESSO_PARTIZIONE) return _ram.Descrizioni.aree[i].descrizione;
				if (dettaglio == general.IDX_TEMPO_DI_PREAVVISO_PARTIZIONE) return _ram.Descrizioni.aree[i].descrizione;
				if (dettaglio == general.IDX_RICHIESTA_STRAORDINARIO_PARTIZIONE) return _ram.Descrizioni.aree[i].descrizione;
				if (dettaglio == general.IDX_CAMPANELLO_PARTIZIONE) return _ram.Descrizioni.aree[i].descrizione;
				if (dettaglio == general.IDX_FORZINS_PARTIZIONE) return _ram.Descrizioni.aree[i].descrizione;
				if (dettaglio == general.IDX_MANCATO_INS_AREA) return _ram.Descrizioni.aree[i].descrizione;
				if (dettaglio == general.IDX_RICONOSCIMENTO_CODICE_UTENTE) return _ram.Descrizioni.codici[i].descrizione;
				if (dettaglio == general.IDX_RICONOSCIMENTO_CHIAVE_VALIDA) return _ram.Descrizioni.chiavi[i].descrizione;
				if (dettaglio == general.IDX_RICONOSCIMENTO_CODICE_SU_TASTIERA) return _ram.Descrizioni.tastiere[i].descrizione;
				if (dettaglio == general.IDX_RICONOSCIMENTO_CHIAVE_SU_LETTORE) return _ram.Descrizioni.proxi[i].descrizione;
				if (dettaglio == general.IDX_RICONOSCIMENTO_CODICE_SU_PARTIZIONE) return _ram.Descrizioni.aree[i].descrizione;
				if (dettaglio == general.IDX_RICONOSCIMENTO_CHIAVE_SU_PARTIZIONE) return _ram.Descrizioni.aree[i].descrizione;
				if (dettaglio == general.IDX_TELEFONATA_FALLITA) return _ram.Descrizioni.telefono[i].descrizione;
				if (dettaglio == general.IDX_TIMER) return _ram.Descrizioni.timers[i].descrizione;
				if (dettaglio == general.IDX_TERMOSTATO_TASTIERA) return _ram.Descrizioni.tastiere[i].descrizione;
				if (dettaglio == general.IDX_SCENARIO) return _ram.Descrizioni.modins[i].descrizione;
				// Programmable entries use the fixed label at entry 0 of table 9705 followed by
				// the one-based number. With i = 3 the result is that label, a space and "4".
				if (dettaglio == general.IDX_PROGRAMMABILE)
					return (myLib.StringheFunct.CercaStringa(9705, _DatiGlobali.StringheGlobali, 0, true) + " " + Convert.ToString(i + 1));
				if (dettaglio == general.IDX_SUPERTASTO) return myLib.StringheFunct.CercaStringa(9339, _DatiGlobali.StringheGlobali, 100 + i, true);
				return "";
			}
			catch
			{
				return "";
			}
		}

		/// <summary>
		/// Names for firmware 5.1 and 6.0, also used for any unrecognised version. This is the
		/// 4.0/5.0 list plus panic and periodic test events, both built from string tables.
		/// </summary>
		private string CodificaDescrizioneEventi_51(int dettaglio, int i)
		{
			try
			{
				if (dettaglio == general.IDX_ALLARME_ZONA) return _ram.Descrizioni.logici[i].descrizione.Trim();
				if (dettaglio == general.IDX_SABOTAGGIO_TERMINALE) return _ram.Descrizioni.logici[i].descrizione.Trim();
				if (dettaglio == general.IDX_ALLARME_PARTIZIONE_INS_TOTALE) return _ram.Descrizioni.aree[i].descrizione;
				if (dettaglio == general.IDX_ALLARME_PARTIZIONE_INS_PERIMETRALE) return _ram.Descrizioni.aree[i].descrizione;
				if (dettaglio == general.IDX_SABOTAGGIO_PARTIZIONE) return _ram.Descrizioni.aree[i].descrizione;
				if (dettaglio == general.IDX_ESCLUSIONE_ZONA) return _ram.Descrizioni.logici[i].descrizione.Trim();
				if (dettaglio == general.IDX_TEMPOREALE_ZONE) return _ram.Descrizioni.logici[i].descrizione.Trim();
				if (dettaglio == general.IDX_PARTIZIONE_NON_PRONTA_INS) return _ram.Descrizioni.aree[i].descrizione;
				if (dettaglio == general.IDX_RICHIESTA_INS_PARTIZIONE) return _ram.Descrizioni.aree[i].descrizione;
				if (dettaglio == general.IDX_RICHIESTA_INS_PARTIZIONE_STAY) return _ram.Descrizioni.aree[i].descrizione;
				if (dettaglio == general.IDX_INSERIMENTO_EFF_PART) return _ram.Descrizioni.aree[i].descrizione;
				if (dettaglio == general.IDX_INSERIMENTO_EFF_PART_STAY) return _ram.Descrizioni.aree[i].descrizione;
				if (dettaglio == general.IDX_RESET_PARTIZIONE) return _ram.Descrizioni.aree[i].descrizione;
				if (dettaglio == general.IDX_TEMPO_DI_USCITA_PARTIZIONE) return _ram.Descrizioni.aree[i].descrizione;
				if (dettaglio == general.IDX_TEMPO_DI_INGRESSO_PARTIZIONE) return _ram.Descrizioni.aree[i].descrizione;
				if (dettaglio == general.IDX_TEMPO_DI_PREAVVISO_PARTIZIONE) return _ram.Descrizioni.aree[i].descrizione;
				if (dettaglio == general.IDX_RICHIESTA_STRAORDINARIO_PARTIZIONE) return _ram.Descrizioni.aree[i].descrizione;
				if (dettaglio == general.IDX_CAMPANELLO_PARTIZIONE) return _ram.Descrizioni.aree[i].descrizione;
				if (dettaglio == general.IDX_FORZINS_PARTIZIONE) return _ram.Descrizioni.aree[i].descrizione;
				if (dettaglio == general.IDX_MANCATO_INS_AREA) return _ram.Descrizioni.aree[i].descrizione;
				if (dettaglio == general.IDX_RICONOSCIMENTO_CODICE_UTENTE) return _ram.Descrizioni.codici[i].descrizione;
				if (dettaglio == general.IDX_RICONOSCIMENTO_CHIAVE_VALIDA) return _ram.Descrizioni.chiavi[i].descrizione;
				if (dettaglio == general.IDX_RICONOSCIMENTO_CODICE_SU_TASTIERA) return _ram.Descrizioni.tastiere[i].descrizione;
				if (dettaglio == general.IDX_RICONOSCIMENTO_CHIAVE_SU_LETTORE) return _ram.Descrizioni.proxi[i].descrizione;
				if (dettaglio == general.IDX_RICONOSCIMENTO_CODICE_SU_PARTIZIONE) return _ram.Descrizioni.aree[i].descrizione;
				if (dettaglio == general.IDX_RICONOSCIMENTO_CHIAVE_SU_PARTIZIONE) return _ram.Descrizioni.aree[i].descrizione;
				if (dettaglio == general.IDX_TELEFONATA_FALLITA) return _ram.Descrizioni.telefono[i].descrizione;
				if (dettaglio == general.IDX_TIMER) return _ram.Descrizioni.timers[i].descrizione;
				if (dettaglio == general.IDX_TERMOSTATO_TASTIERA) return _ram.Descrizioni.tastiere[i].descrizione;
				if (dettaglio == general.IDX_SCENARIO) return _ram.Descrizioni.modins[i].descrizione;
				if (dettaglio == general.IDX_PROGRAMMABILE)
					return (myLib.StringheFunct.CercaStringa(9705, _DatiGlobali.StringheGlobali, 0, true) + " " + Convert.ToString(i + 1));
				if (dettaglio == general.IDX_SUPERTASTO) return myLib.StringheFunct.CercaStringa(9339, _DatiGlobali.StringheGlobali, 100 + i, true);
				// Panic events use entry 101 of table 9836 plus a space and i + 1. With i = 0 the
				// result ends in " 1".
				if (dettaglio == general.IDX_PANICO)
					return (myLib.StringheFunct.CercaStringa(9836, _DatiGlobali.StringheGlobali, 101, true) + " " + Convert.ToString(i + 1));
				if (dettaglio == general.IDX_TEST_PERIODICI)
				{
					// When general.ISVALROTRASOFTWARE is set, periodic tests take a per-index name
					// from table 9852 at entry 100 + i. Otherwise they use a fixed label from
					// table 9831 followed by the one-based number.
					if (general.ISVALROTRASOFTWARE) return myLib.StringheFunct.CercaStringa(9852, _DatiGlobali.StringheGlobali, 100 + i, true);
					else return (myLib.StringheFunct.CercaStringa(9831, _DatiGlobali.StringheGlobali, 101, true) + " " + Convert.ToString(i + 1));
				}
				// Reached when no category matched; unknown codes therefore appear as blank names.
				return "";
			}
			catch
			{
				return "";
			}
		}

		/// <summary>
		/// Chooses the naming routine from the first three characters of the firmware string. The
		/// Substring call sits outside the routines' try blocks, so a firmware string shorter than
		/// three characters raises an exception here instead of returning "".
		/// </summary>
		private string CodificaDescrizioneEventi(int dettaglio, int i)
		{
			switch (_Cliente.Firmware.Substring(0, 3))
			{
				case "1.0":
				case "2.0":
				case "2.1":
					return CodificaDescrizioneEventi_1_2(dettaglio, i);
				case "3.0":
					return CodificaDescrizioneEventi_3(dettaglio, i);
				case "4.0":
				case "5.0":
					return CodificaDescrizioneEventi_4(dettaglio, i);
				case "5.1":
				case "6.0":
					return CodificaDescrizioneEventi_51(dettaglio, i);
				// Unlisted versions fall back to the newest rules rather than to an empty name.
				default:
					return CodificaDescrizioneEventi_51(dettaglio, i);
			}
		}

		/// <summary>
		/// Returns the name of an event category from a string table chosen by firmware version.
		/// Codes outside the range allowed for that version, and unlisted versions, return "". The
		/// index is the code plus an offset, so with firmware "3.0" a code c reads table 9500 at
		/// entry 100 + c.
		/// </summary>
		public string TrovaCategoria(int cat)
		{
			// The first three characters of Firmware are extracted again in each condition;
			// versions 1.0, 2.0 and 2.1 share table 9150.
			if (_Cliente.Firmware.Substring(0, 3) == "1.0" || _Cliente.Firmware.Substring(0, 3) == "2.0" || _Cliente.Firmware.Substring(0, 3) == "2.1")
			{
				// The range test uses the non-short-circuit &, so both comparisons are always
				// evaluated; the result is the same as with &&.
				if (cat >= general.IDX_ALLARME_ZONA & cat <= general.IDX_SUPERTASTO)
					return (myLib.StringheFunct.CercaStringa(9150, _DatiGlobali.StringheGlobali, 100 + cat, true));
				else return ("");
			}
			else if (_Cliente.Firmware.Substring(0, 3) == "3.0")
			{
				if (cat >= general.IDX_ALLARME_ZONA & cat <= general.IDX_SUPERTASTO)
					return (myLib.StringheFunct.CercaStringa(9500, _DatiGlobali.StringheGlobali, 100 + cat, true));
				else return ("");
			}
			else if (_Cliente.Firmware.Substring(0, 3) == "4.0")
			{
				// Firmware 4.0 and 5.0 read the same table 9709 with the same offset of 100.
				if (cat >= general.IDX_ALLARME_ZONA & cat <= general.IDX_SUPERTASTO)
					return (myLib.StringheFunct.CercaStringa(9709, _DatiGlobali.StringheGlobali, 100 + cat, true));
				else return ("");
			}
			else if (_Cliente.Firmware.Substring(0, 3) == "5.0")
			{
				if (cat >= general.IDX_ALLARME_ZONA & cat <= general.IDX_SUPERTASTO)
					return (myLib.StringheFunct.CercaStringa(9709, _DatiGlobali.StringheGlobali, 100 + cat, true));
				else return ("");
			}
			else if (_Cliente.Firmware.Substring(0, 3) == "5.1")
			{
				// From 5.1 the valid range extends to IDX_SABOTAGGIO_CENTRALE_ANTIAPERTURA, and
				// entries sit at 500 + code in table 9830. A code c therefore reads entry 500 + c.
				if (cat >= general.IDX_ALLARME_ZONA & cat <= general.IDX_SABOTAGGIO_CENTRALE_ANTIAPERTURA)
					return (myLib.StringheFunct.CercaStringa(9830, _DatiGlobali.StringheGlobali, 500 + cat, true));
				else return ("");
			}
			else if (_Cliente.Firmware.Substring(0, 3) == "6.0")
			{
				// Firmware 6.0 uses exactly the 5.1 table, offset and range.
				if (cat >= general.IDX_ALLARME_ZONA & cat <= general.IDX_SABOTAGGIO_CENTRALE_ANTIAPERTURA)
					return (myLib.StringheFunct.CercaStringa(9830, _DatiGlobali.StringheGlobali, 500 + cat, true));
				else return ("");
			}
			else return ("");

		}

		/// <summary>
		/// Picks the detail-filling routine by firmware version. Every version up to 5.0 shares
		/// CompilaDettaglioEventi10_50, while 5.1, 6.0 and unknown versions use
		/// CompilaDettaglioEventi_51. IDGruppoEvento is passed on by reference, so whatever the
		/// chosen routine assigns reaches the caller.
		/// </summary>
		private string xCompilaDettaglioEventi(int evento, ref string IDGruppoEvento)
		{
			switch (_Cliente.Firmware.Substring(0, 3))
			{
				case "1.0":
				case "2.0":
				case "2.1":
				case "3.0":
				case "4.0":
				case "5.0":
					return CompilaDettaglioEventi10_50(evento, ref IDGruppoEvento );
				case "5.1":
				case "6.0":
					return CompilaDettaglioEventi_51(evento, ref IDGruppoEvento);
				// As in CodificaDescrizioneEventi, an unrecognised firmware string is treated like
				// the newest supported version.
				default:
					return CompilaDettaglioEventi_51(evento, ref IDGruppoEvento);
			}
		}
	}
}
