/*
 * Builds an empty table schema inside a DataSet, picked by a numeric code. Each recognised code
 * adds one named table with a fixed list of columns, almost all holding strings, and no rows,
 * which leaves the caller to fill and use it. The method returns nothing and works only by
 * changing the DataSet it is given. Every column is added through ds.Tables[0], so a table gets
 * its own columns only when the DataSet starts with no tables. A code with no case, or a case that
 * only breaks, leaves the DataSet unchanged.
 */
using System.Data;
using System.Windows.Forms;
using Infragistics.Win.Printing;
using Infragistics.Win.UltraWinChart;
using Microsoft.VisualBasic.CompilerServices;

namespace Centrale7
{
	public partial class Living_Stampe : Form
	{
		/// <summary>
		/// Expects ds to be an existing, empty DataSet. A null ds throws as soon as a table is
		/// added. If ds already holds a table, the new table is still added, but its columns go
		/// onto that earlier table at index 0. Calling this twice with the same Tipo on one DataSet
		/// throws, because a DataTableCollection refuses a second table with the same name.
		/// </summary>
		private void CreaDataset51(ref DataSet ds, byte Tipo)
		{
			// There is no default branch. A code such as 23, 50 or 200 matches no case, so the
			// method returns with ds as it came in, and no error is raised.
			switch (Tipo)
			{
			// Code 103 creates the "centrale" table with ten string columns. Like every case here,
			// it relies on the new table being the only one, because the columns are reached as
			// Tables[0] and not through the table just added.
			case 103:
				// Tables.Add(string) creates the table and adds it in one call. Other cases do the
				// same in two steps with a DataTable constructor, and the result is the same.
				ds.Tables.Add("centrale");
				ds.Tables[0].Columns.Add("EventoPeriodico", typeof(string));
				ds.Tables[0].Columns.Add("TEventoPeriodico", typeof(string));
				ds.Tables[0].Columns.Add("ParametriCentrale", typeof(string));
				ds.Tables[0].Columns.Add("VelocitaIBUS", typeof(string));
				ds.Tables[0].Columns.Add("RitardoSegMancRete", typeof(string));
				ds.Tables[0].Columns.Add("Volumetelefono", typeof(string));
				ds.Tables[0].Columns.Add("VolumeINtelefono", typeof(string));
				ds.Tables[0].Columns.Add("TempoSupervisioneWLS", typeof(string));
				ds.Tables[0].Columns.Add("RitardoBattBassa", typeof(string));
				ds.Tables[0].Columns.Add("GuastiNonPronto", typeof(string));
				break;
			// Code 1 builds "partizioni" with ten string columns.
			case 1:
			{
				// dataSet is a second name for the same DataSet object, so adding the table
				// through it changes ds directly.
				DataSet dataSet = ds;
				DataTable table = new DataTable("partizioni");
				dataSet.Tables.Add(table);
				ds.Tables[0].Columns.Add("Descrizione", typeof(string));
				ds.Tables[0].Columns.Add("TempoUscita", typeof(string));
				ds.Tables[0].Columns.Add("TempoIngresso", typeof(string));
				ds.Tables[0].Columns.Add("TempoPreavviso", typeof(string));
				ds.Tables[0].Columns.Add("TempoZoneAnd", typeof(string));
				ds.Tables[0].Columns.Add("TempoRonda", typeof(string));
				ds.Tables[0].Columns.Add("Timer", typeof(string));
				ds.Tables[0].Columns.Add("Autoreset", typeof(string));
				ds.Tables[0].Columns.Add("AutoinsPerim", typeof(string));
				ds.Tables[0].Columns.Add("ResetTel", typeof(string));
				break;
			}
			// Code 2 builds "modins" with 18 columns: Descrizione, then fifteen numbered Part
			// columns (Part1 to Part15), then Icona and Uscita.
			case 2:
				ds.Tables.Add("modins");
				ds.Tables[0].Columns.Add("Descrizione", typeof(string));
				// The Part columns have fixed numbers from 1 to 15. Supporting more entries means
				// adding more columns here, because nothing generates them in a loop.
				ds.Tables[0].Columns.Add("Part1", typeof(string));
				ds.Tables[0].Columns.Add("Part2", typeof(string));
				ds.Tables[0].Columns.Add("Part3", typeof(string));
				ds.Tables[0].Columns.Add("Part4", typeof(string));
				ds.Tables[0].Columns.Add("Part5", typeof(string));
				ds.Tables[0].Columns.Add("Part6", typeof(string));
				ds.Tables[0].Columns.Add("Part7", typeof(string));
				ds.Tables[0].Columns.Add("Part8", typeof(string));
				ds.Tables[0].Columns.Add("Part9", typeof(string));
				ds.Tables[0].Columns.Add("Part10", typeof(string));
				ds.Tables[0].Columns.Add("Part11", typeof(string));
				ds.Tables[0].Columns.Add("Part12", typeof(string));
				ds.Tables[0].Columns.Add("Part13", typeof(string));
				ds.Tables[0].Columns.Add("Part14", typeof(string));
				ds.Tables[0].Columns.Add("Part15", typeof(string));
				ds.Tables[0].Columns.Add("Icona", typeof(string));
				ds.Tables[0].Columns.Add("Uscita", typeof(string));
				break;
			// Code 3 builds "macro", the smallest multi-column schema in the method, with only a
			// description and an icon column.
			case 3:
			{
				DataSet dataSet = ds;
				DataTable table = new DataTable("macro");
				dataSet.Tables.Add(table);
				ds.Tables[0].Columns.Add("Descrizione", typeof(string));
				ds.Tables[0].Columns.Add("Icona", typeof(string));
				break;
			}
			// Code 4 only breaks. The DataSet keeps whatever tables it already had, which may be
			// none.
			case 4:
				break;
			// Code 5 builds "Codici" with eight string columns, starting with Numero and
			// Descrizione.
			case 5:
				ds.Tables.Add("Codici");
				ds.Tables[0].Columns.Add("Numero", typeof(string));
				ds.Tables[0].Columns.Add("Descrizione", typeof(string));
				ds.Tables[0].Columns.Add("Aree", typeof(string));
				ds.Tables[0].Columns.Add("Opzioni", typeof(string));
				ds.Tables[0].Columns.Add("InMnuUtente", typeof(string));
				ds.Tables[0].Columns.Add("Timer", typeof(string));
				ds.Tables[0].Columns.Add("Abilitazioni", typeof(string));
				ds.Tables[0].Columns.Add("RuoloUtente", typeof(string));
				break;
			// Code 6 builds "chiavi" with twelve columns: four header fields, then four
			// Macro/Parametro pairs numbered 1 to 4.
			case 6:
				ds.Tables.Add("chiavi");
				// Columns.Add(name) without a type gives a column of type string, so this table
				// ends up with the same column type as the typed cases.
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
			// Code 7 builds "timers", the widest table here, with 89 columns. That is Descrizione,
			// plus 28 OraON/OraOFF columns (7 groups times 2 slots times on and off), plus 60 Ecc
			// columns (15 numbered sets of 4).
			case 7:
				ds.Tables.Add("timers");
				ds.Tables[0].Columns.Add("Descrizione", typeof(string));
				// Names follow OraON{group}_{slot} and OraOFF{group}_{slot}. The group runs from 1
				// to 7 and the slot from 1 to 2, and each ON column comes just before its matching
				// OFF column.
				ds.Tables[0].Columns.Add("OraON1_1", typeof(string));
				ds.Tables[0].Columns.Add("OraOFF1_1", typeof(string));
				ds.Tables[0].Columns.Add("OraON1_2", typeof(string));
				ds.Tables[0].Columns.Add("OraOFF1_2", typeof(string));
				ds.Tables[0].Columns.Add("OraON2_1", typeof(string));
				ds.Tables[0].Columns.Add("OraOFF2_1", typeof(string));
				ds.Tables[0].Columns.Add("OraON2_2", typeof(string));
				ds.Tables[0].Columns.Add("OraOFF2_2", typeof(string));
				ds.Tables[0].Columns.Add("OraON3_1", typeof(string));
				ds.Tables[0].Columns.Add("OraOFF3_1", typeof(string));
				ds.Tables[0].Columns.Add("OraON3_2", typeof(string));
				ds.Tables[0].Columns.Add("OraOFF3_2", typeof(string));
				ds.Tables[0].Columns.Add("OraON4_1", typeof(string));
				ds.Tables[0].Columns.Add("OraOFF4_1", typeof(string));
				ds.Tables[0].Columns.Add("OraON4_2", typeof(string));
				ds.Tables[0].Columns.Add("OraOFF4_2", typeof(string));
				ds.Tables[0].Columns.Add("OraON5_1", typeof(string));
				ds.Tables[0].Columns.Add("OraOFF5_1", typeof(string));
				ds.Tables[0].Columns.Add("OraON5_2", typeof(string));
				ds.Tables[0].Columns.Add("OraOFF5_2", typeof(string));
				ds.Tables[0].Columns.Add("OraON6_1", typeof(string));
				ds.Tables[0].Columns.Add("OraOFF6_1", typeof(string));
				ds.Tables[0].Columns.Add("OraON6_2", typeof(string));
				ds.Tables[0].Columns.Add("OraOFF6_2", typeof(string));
				ds.Tables[0].Columns.Add("OraON7_1", typeof(string));
				ds.Tables[0].Columns.Add("OraOFF7_1", typeof(string));
				ds.Tables[0].Columns.Add("OraON7_2", typeof(string));
				ds.Tables[0].Columns.Add("OraOFF7_2", typeof(string));
				// Each Ecc set n adds four columns in the order Ecc{n}_DA, Ecc{n}_A, Ecc{n}_OraON,
				// Ecc{n}_OraOFF, for n from 1 to 15.
				ds.Tables[0].Columns.Add("Ecc1_DA", typeof(string));
				ds.Tables[0].Columns.Add("Ecc1_A", typeof(string));
				ds.Tables[0].Columns.Add("Ecc1_OraON", typeof(string));
				ds.Tables[0].Columns.Add("Ecc1_OraOFF", typeof(string));
				ds.Tables[0].Columns.Add("Ecc2_DA", typeof(string));
				ds.Tables[0].Columns.Add("Ecc2_A", typeof(string));
				ds.Tables[0].Columns.Add("Ecc2_OraON", typeof(string));
				ds.Tables[0].Columns.Add("Ecc2_OraOFF", typeof(string));
				ds.Tables[0].Columns.Add("Ecc3_DA", typeof(string));
				ds.Tables[0].Columns.Add("Ecc3_A", typeof(string));
				ds.Tables[0].Columns.Add("Ecc3_OraON", typeof(string));
				ds.Tables[0].Columns.Add("Ecc3_OraOFF", typeof(string));
				ds.Tables[0].Columns.Add("Ecc4_DA", typeof(string));
				ds.Tables[0].Columns.Add("Ecc4_A", typeof(string));
				ds.Tables[0].Columns.Add("Ecc4_OraON", typeof(string));
				ds.Tables[0].Columns.Add("Ecc4_OraOFF", typeof(string));
				ds.Tables[0].Columns.Add("Ecc5_DA", typeof(string));
				ds.Tables[0].Columns.Add("Ecc5_A", typeof(string));
				ds.Tables[0].Columns.Add("Ecc5_OraON", typeof(string));
				ds.Tables[0].Columns.Add("Ecc5_OraOFF", typeof(string));
				ds.Tables[0].Columns.Add("Ecc6_DA", typeof(string));
				ds.Tables[0].Columns.Add("Ecc6_A", typeof(string));
				ds.Tables[0].Columns.Add("Ecc6_OraON", typeof(string));
				ds.Tables[0].Columns.Add("Ecc6_OraOFF", typeof(string));
				ds.Tables[0].Columns.Add("Ecc7_DA", typeof(string));
				ds.Tables[0].Columns.Add("Ecc7_A", typeof(string));
				ds.Tables[0].Columns.Add("Ecc7_OraON", typeof(string));
				ds.Tables[0].Columns.Add("Ecc7_OraOFF", typeof(string));
				ds.Tables[0].Columns.Add("Ecc8_DA", typeof(string));
				ds.Tables[0].Columns.Add("Ecc8_A", typeof(string));
				ds.Tables[0].Columns.Add("Ecc8_OraON", typeof(string));
				ds.Tables[0].Columns.Add("Ecc8_OraOFF", typeof(string));
				ds.Tables[0].Columns.Add("Ecc9_DA", typeof(string));
				ds.Tables[0].Columns.Add("Ecc9_A", typeof(string));
				ds.Tables[0].Columns.Add("Ecc9_OraON", typeof(string));
				ds.Tables[0].Columns.Add("Ecc9_OraOFF", typeof(string));
				ds.Tables[0].Columns.Add("Ecc10_DA", typeof(string));
				ds.Tables[0].Columns.Add("Ecc10_A", typeof(string));
				ds.Tables[0].Columns.Add("Ecc10_OraON", typeof(string));
				ds.Tables[0].Columns.Add("Ecc10_OraOFF", typeof(string));
				ds.Tables[0].Columns.Add("Ecc11_DA", typeof(string));
				ds.Tables[0].Columns.Add("Ecc11_A", typeof(string));
				ds.Tables[0].Columns.Add("Ecc11_OraON", typeof(string));
				ds.Tables[0].Columns.Add("Ecc11_OraOFF", typeof(string));
				ds.Tables[0].Columns.Add("Ecc12_DA", typeof(string));
				ds.Tables[0].Columns.Add("Ecc12_A", typeof(string));
				ds.Tables[0].Columns.Add("Ecc12_OraON", typeof(string));
				ds.Tables[0].Columns.Add("Ecc12_OraOFF", typeof(string));
				ds.Tables[0].Columns.Add("Ecc13_DA", typeof(string));
				ds.Tables[0].Columns.Add("Ecc13_A", typeof(string));
				ds.Tables[0].Columns.Add("Ecc13_OraON", typeof(string));
				ds.Tables[0].Columns.Add("Ecc13_OraOFF", typeof(string));
				ds.Tables[0].Columns.Add("Ecc14_DA", typeof(string));
				ds.Tables[0].Columns.Add("Ecc14_A", typeof(string));
				ds.Tables[0].Columns.Add("Ecc14_OraON", typeof(string));
				ds.Tables[0].Columns.Add("Ecc14_OraOFF", typeof(string));
				ds.Tables[0].Columns.Add("Ecc15_DA", typeof(string));
				ds.Tables[0].Columns.Add("Ecc15_A", typeof(string));
				ds.Tables[0].Columns.Add("Ecc15_OraON", typeof(string));
				ds.Tables[0].Columns.Add("Ecc15_OraOFF", typeof(string));
				break;
			// Code 8 builds "eventi" with 13 untyped, and so string, columns: paired Att/Rip
			// columns for telefono, uscita and codice, plus message and parameter fields.
			case 8:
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
			// Code 9 builds "telefoni" with ten string columns. Its first five columns come before
			// Descrizione, unlike most tables here, which start with it.
			case 9:
				ds.Tables.Add("telefoni");
				ds.Tables[0].Columns.Add("Parametri", typeof(string));
				ds.Tables[0].Columns.Add("NumSquilli", typeof(string));
				ds.Tables[0].Columns.Add("Sensibilita", typeof(string));
				ds.Tables[0].Columns.Add("NumRipMV", typeof(string));
				ds.Tables[0].Columns.Add("NumTent", typeof(string));
				ds.Tables[0].Columns.Add("Descrizione", typeof(string));
				ds.Tables[0].Columns.Add("Numero", typeof(string));
				ds.Tables[0].Columns.Add("Tipo", typeof(string));
				ds.Tables[0].Columns.Add("CodiceCliente", typeof(string));
				ds.Tables[0].Columns.Add("RitardoMancanzaLinea", typeof(string));
				break;
			// Code 10 builds "logger" with seven columns, all added without a type and so stored
			// as strings. That includes Num and Data.
			case 10:
			{
				DataSet dataSet = ds;
				DataTable table = new DataTable("logger");
				dataSet.Tables.Add(table);
				ds.Tables[0].Columns.Add("Num");
				ds.Tables[0].Columns.Add("Data");
				ds.Tables[0].Columns.Add("Evento");
				ds.Tables[0].Columns.Add("Maschera");
				ds.Tables[0].Columns.Add("Agente");
				ds.Tables[0].Columns.Add("Locazione");
				ds.Tables[0].Columns.Add("Categoria");
				break;
			}
			// Code 11 only breaks and adds nothing.
			case 11:
				break;
			// Code 12 builds "zone" with 15 string columns. The last four (TipoRadio, SensRadio,
			// AmpollaRadio, OpzioniRadio) use the same names as the last four columns of "uscite".
			case 12:
				ds.Tables.Add("zone");
				ds.Tables[0].Columns.Add("Descrizione", typeof(string));
				ds.Tables[0].Columns.Add("ContactID", typeof(string));
				ds.Tables[0].Columns.Add("Tipo", typeof(string));
				ds.Tables[0].Columns.Add("Bilanclamento", typeof(string));
				ds.Tables[0].Columns.Add("Cicli", typeof(string));
				ds.Tables[0].Columns.Add("Rivelatore", typeof(string));
				ds.Tables[0].Columns.Add("Durata", typeof(string));
				ds.Tables[0].Columns.Add("Tempo", typeof(string));
				ds.Tables[0].Columns.Add("Impulso", typeof(string));
				ds.Tables[0].Columns.Add("Aree", typeof(string));
				ds.Tables[0].Columns.Add("Opzioni", typeof(string));
				ds.Tables[0].Columns.Add("TipoRadio", typeof(string));
				ds.Tables[0].Columns.Add("SensRadio", typeof(string));
				ds.Tables[0].Columns.Add("AmpollaRadio", typeof(string));
				ds.Tables[0].Columns.Add("OpzioniRadio", typeof(string));
				break;
			// Code 13 builds "uscite" with eight string columns, and its last four columns match
			// the names used by "zone".
			case 13:
				ds.Tables.Add("uscite");
				ds.Tables[0].Columns.Add("Descrizione", typeof(string));
				ds.Tables[0].Columns.Add("TMonostabile", typeof(string));
				ds.Tables[0].Columns.Add("UDM_TMonostabile", typeof(string));
				ds.Tables[0].Columns.Add("Opzioni", typeof(string));
				ds.Tables[0].Columns.Add("TipoRadio", typeof(string));
				ds.Tables[0].Columns.Add("SensRadio", typeof(string));
				ds.Tables[0].Columns.Add("AmpollaRadio", typeof(string));
				ds.Tables[0].Columns.Add("OpzioniRadio", typeof(string));
				break;
			// Code 14 adds nothing, and so do codes 16 to 21 below.
			case 14:
				break;
			// Code 15 builds "icone" with two string columns. The lowercase column name icona is
			// different from the Icona used in "modins" and "macro".
			case 15:
				ds.Tables.Add("icone");
				ds.Tables[0].Columns.Add("Descrizione", typeof(string));
				ds.Tables[0].Columns.Add("icona", typeof(string));
				break;
			case 16:
				break;
			case 17:
				break;
			case 18:
				break;
			case 19:
				break;
			case 20:
				break;
			case 21:
				break;
			case 22:
				// Code 22 builds "smartlan" with 19 untyped, and so string, columns. They come in
				// groups: five conn columns, four email columns, four Dyn columns, then six
				// columns for the event type and the message parts.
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
			// Code 100 builds "tastiere" with 40 string columns: four header columns, then twelve
			// numbered sets of Macro{n}, ParametroMacro{n} and OpzioniMacro{n}.
			case 100:
			{
				DataSet dataSet = ds;
				DataTable table = new DataTable("tastiere");
				dataSet.Tables.Add(table);
				ds.Tables[0].Columns.Add("ParametriTastiere", typeof(string));
				ds.Tables[0].Columns.Add("TempoRipetizione", typeof(string));
				ds.Tables[0].Columns.Add("Descrizione", typeof(string));
				ds.Tables[0].Columns.Add("Aree", typeof(string));
				// Each set n from 1 to 12 keeps the order Macro, ParametroMacro, OpzioniMacro, so
				// set 1 starts at the fifth column and set 12 ends at the fortieth.
				ds.Tables[0].Columns.Add("Macro1", typeof(string));
				ds.Tables[0].Columns.Add("ParametroMacro1", typeof(string));
				ds.Tables[0].Columns.Add("OpzioniMacro1", typeof(string));
				ds.Tables[0].Columns.Add("Macro2", typeof(string));
				ds.Tables[0].Columns.Add("ParametroMacro2", typeof(string));
				ds.Tables[0].Columns.Add("OpzioniMacro2", typeof(string));
				ds.Tables[0].Columns.Add("Macro3", typeof(string));
				ds.Tables[0].Columns.Add("ParametroMacro3", typeof(string));
				ds.Tables[0].Columns.Add("OpzioniMacro3", typeof(string));
				ds.Tables[0].Columns.Add("Macro4", typeof(string));
				ds.Tables[0].Columns.Add("ParametroMacro4", typeof(string));
				ds.Tables[0].Columns.Add("OpzioniMacro4", typeof(string));
				ds.Tables[0].Columns.Add("Macro5", typeof(string));
				ds.Tables[0].Columns.Add("ParametroMacro5", typeof(string));
				ds.Tables[0].Columns.Add("OpzioniMacro5", typeof(string));
				ds.Tables[0].Columns.Add("Macro6", typeof(string));
				ds.Tables[0].Columns.Add("ParametroMacro6", typeof(string));
				ds.Tables[0].Columns.Add("OpzioniMacro6", typeof(string));
				ds.Tables[0].Columns.Add("Macro7", typeof(string));
				ds.Tables[0].Columns.Add("ParametroMacro7", typeof(string));
				ds.Tables[0].Columns.Add("OpzioniMacro7", typeof(string));
				ds.Tables[0].Columns.Add("Macro8", typeof(string));
				ds.Tables[0].Columns.Add("ParametroMacro8", typeof(string));
				ds.Tables[0].Columns.Add("OpzioniMacro8", typeof(string));
				ds.Tables[0].Columns.Add("Macro9", typeof(string));
				ds.Tables[0].Columns.Add("ParametroMacro9", typeof(string));
				ds.Tables[0].Columns.Add("OpzioniMacro9", typeof(string));
				ds.Tables[0].Columns.Add("Macro10", typeof(string));
				ds.Tables[0].Columns.Add("ParametroMacro10", typeof(string));
				ds.Tables[0].Columns.Add("OpzioniMacro10", typeof(string));
				ds.Tables[0].Columns.Add("Macro11", typeof(string));
				ds.Tables[0].Columns.Add("ParametroMacro11", typeof(string));
				ds.Tables[0].Columns.Add("OpzioniMacro11", typeof(string));
				ds.Tables[0].Columns.Add("Macro12", typeof(string));
				ds.Tables[0].Columns.Add("ParametroMacro12", typeof(string));
				ds.Tables[0].Columns.Add("OpzioniMacro12", typeof(string));
				break;
			}
			// Code 101 builds "proxi" with eleven columns: three header fields, then four pairs of
			// Macro{n} and ParametroMacro{n}. Unlike "tastiere", it has no OpzioniMacro column.
			case 101:
				ds.Tables.Add("proxi");
				ds.Tables[0].Columns.Add("ParametriProxi", typeof(string));
				ds.Tables[0].Columns.Add("Descrizione", typeof(string));
				ds.Tables[0].Columns.Add("Aree", typeof(string));
				ds.Tables[0].Columns.Add("Macro1", typeof(string));
				ds.Tables[0].Columns.Add("ParametroMacro1", typeof(string));
				ds.Tables[0].Columns.Add("Macro2", typeof(string));
				ds.Tables[0].Columns.Add("ParametroMacro2", typeof(string));
				ds.Tables[0].Columns.Add("Macro3", typeof(string));
				ds.Tables[0].Columns.Add("ParametroMacro3", typeof(string));
				ds.Tables[0].Columns.Add("Macro4", typeof(string));
				ds.Tables[0].Columns.Add("ParametroMacro4", typeof(string));
				break;
			// Code 102 builds "espansioni" with a single Descrizione column.
			case 102:
				ds.Tables.Add("espansioni");
				ds.Tables[0].Columns.Add("Descrizione", typeof(string));
				break;
			// Code 104 builds "walktest" with four string columns. Timestamp and Stato are also
			// strings, so any ordering or comparison on them works on text.
			case 104:
				ds.Tables.Add("walktest");
				ds.Tables[0].Columns.Add("DescrizioneL", typeof(string));
				ds.Tables[0].Columns.Add("DescrizioneF", typeof(string));
				ds.Tables[0].Columns.Add("Timestamp", typeof(string));
				ds.Tables[0].Columns.Add("Stato", typeof(string));
				break;
			// Code 0 builds "logo", the only schema with a column that is not a string.
			case 0:
				ds.Tables.Add("logo");
				// Logo has type byte[], so each row stores raw binary data in this cell, with no
				// string conversion. The four Stringa columns after it are ordinary strings.
				ds.Tables[0].Columns.Add("Logo", typeof(byte[]));
				ds.Tables[0].Columns.Add("Stringa1", typeof(string));
				ds.Tables[0].Columns.Add("Stringa2", typeof(string));
				ds.Tables[0].Columns.Add("Stringa3", typeof(string));
				ds.Tables[0].Columns.Add("Stringa4", typeof(string));
				break;
			}
		}
	}
}
