/*
 * For a given byte Tipo, creates one empty DataTable with a fixed set of named columns in a
 * caller's DataSet. Table names and column lists match CreaDataset4 in every case except 7. In
 * case 7, each numbered OraON/OraOFF pair becomes two pairs suffixed _1 and _2. Columns are added
 * through Tables[0], so the DataSet must hold no tables beforehand. No rows are added, every
 * column except Logo keeps the default string type, and a Tipo without a case leaves the DataSet
 * as it was.
 */
using System;
using System.Windows.Forms;
using Infragistics.Win.UltraWinGrid;
using Infragistics.Win;
using Infragistics.Win.UltraWinTree;
using System.Drawing.Printing;
using CrystalDecisions.Windows.Forms;

namespace Centrale7
{
	public partial class Living_Stampe : System.Windows.Forms.Form
	{



        /// <summary>
        /// Works on the caller's DataSet in place. With a null ds, a handled Tipo throws
        /// NullReferenceException at ds.Tables, while an unhandled one returns without touching it.
        /// </summary>
        private void CreaDataset5(ref System.Data.DataSet ds, byte Tipo)
        {
            // There is no default branch, so values such as 4, 11 or 200 match nothing and return
            // with ds unchanged. CreaDataset4 reaches the same result through explicit empty
            // cases.
            switch (Tipo)
            {
                // Tables.Add throws DuplicateNameException when ds already holds a table with this
                // name, so the method runs once per Tipo on a given DataSet.
                case 0:
                    ds.Tables.Add("logo");

                    // Type.GetType("System.Byte[]") resolves to the same type as typeof(byte[]),
                    // so Logo is a byte-array column and the only non-string column here.
                    ds.Tables[0].Columns.Add("Logo", System.Type.GetType("System.Byte[]"));
                    // Ordinals follow insertion order: Logo is 0 and Stringa1 to Stringa4 are 1 to
                    // 4.
                    ds.Tables[0].Columns.Add("Stringa1");
                    ds.Tables[0].Columns.Add("Stringa2");
                    ds.Tables[0].Columns.Add("Stringa3");
                    ds.Tables[0].Columns.Add("Stringa4");
                    break;
                // Header columns take ordinals 0 to 3, then twelve triples run from Macro1 at 4 to
                // OpzioniMacro12 at 39, 40 columns in all.
                case 100:
                    ds.Tables.Add("tastiere");

                    ds.Tables[0].Columns.Add("ParametriTastiere");
                    ds.Tables[0].Columns.Add("TempoRipetizione");
                    ds.Tables[0].Columns.Add("Descrizione");
                    ds.Tables[0].Columns.Add("Aree");

                    // Every triple keeps the same inner order, so Macro n sits at ordinal 3n + 1,
                    // for example Macro5 at 16 and OpzioniMacro5 at 18.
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
                // Three header columns then four Macro/ParametroMacro pairs, 11 columns in all.
                // The blank lines inside carry no meaning for the schema.
                case 101:
                    ds.Tables.Add("proxi");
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
                // There is only Descrizione, at ordinal 0.
                case 102:
                    ds.Tables.Add("espansioni");

                    ds.Tables[0].Columns.Add("Descrizione");
                    break;
                // Ten text columns in the listed order, so the timing and volume settings are all
                // held as strings.
                case 103:
                    ds.Tables.Add("centrale");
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

                // Timestamp is a string column like the other three, not a DateTime one.
                case 104:
                    ds.Tables.Add("walktest");
                    ds.Tables[0].Columns.Add("DescrizioneL");
                    ds.Tables[0].Columns.Add("DescrizioneF");
                    ds.Tables[0].Columns.Add("Timestamp");
                    ds.Tables[0].Columns.Add("Stato");
                    break;

                // Ten columns, with the same names and order as case 1 of CreaDataset4.
                case 1:
                    ds.Tables.Add("partizioni");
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
                // The column is icona in lower case, while cases 2 and 3 use Icona.
                case 15:
                    ds.Tables.Add("icone");
                    ds.Tables[0].Columns.Add("Descrizione");
                    ds.Tables[0].Columns.Add("icona");
                    break;
                // Descrizione sits at 0, Part1 to Part15 at 1 to 15, Icona at 16 and Uscita at 17,
                // 18 columns in all.
                case 2:
                    ds.Tables.Add("modins");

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
                // Two columns, Descrizione and Icona, both text.
                case 3:
                    ds.Tables.Add("macro");
                    ds.Tables[0].Columns.Add("Descrizione");
                    ds.Tables[0].Columns.Add("Icona");
                    break;



                // Seven text columns. Num and Data sort as text, so "10" orders before "9".
                case 10:
                    ds.Tables.Add("logger");
                    ds.Tables[0].Columns.Add("Num");
                    ds.Tables[0].Columns.Add("Data");
                    ds.Tables[0].Columns.Add("Evento");
                    ds.Tables[0].Columns.Add("Maschera");
                    ds.Tables[0].Columns.Add("Agente");
                    ds.Tables[0].Columns.Add("Locazione");
                    ds.Tables[0].Columns.Add("Categoria");

                    break;
                // Descrizione, then 28 on/off columns, then sixty Ecc columns, 89 in all.
                // CreaDataset4 builds this table with 75 columns, so a row laid out for one does
                // not fit the other by index or by the OraON names.
                case 7:
                    ds.Tables.Add("timers");

                    ds.Tables[0].Columns.Add("Descrizione");

                    // Number n has the pairs OraONn_1/OraOFFn_1 and OraONn_2/OraOFFn_2. OraONn_1
                    // sits at ordinal 4n − 3, so OraON1_1 is 1, OraON7_1 is 25 and OraOFF7_2 is
                    // 28.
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



                    // Ecc group n starts at ordinal 29 + 4 × (n − 1), so Ecc1_DA is 29 and
                    // Ecc15_OraOFF is 88. In CreaDataset4 the same names sit 14 places earlier.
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
                // Ten columns. The Tipo column is a column name only and has nothing to do with
                // the Tipo parameter.
                case 9:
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
                // Eight columns. The four radio columns at the end share their names with the last
                // four columns of case 12.
                case 13:
                    ds.Tables.Add("uscite");

                    ds.Tables[0].Columns.Add("Descrizione");

                    ds.Tables[0].Columns.Add("TMonostabile");
                    ds.Tables[0].Columns.Add("UDM_TMonostabile");
                    ds.Tables[0].Columns.Add("Opzioni");
                    ds.Tables[0].Columns.Add("TipoRadio");
                    ds.Tables[0].Columns.Add("SensRadio");
                    ds.Tables[0].Columns.Add("AmpollaRadio");
                    ds.Tables[0].Columns.Add("OpzioniRadio");
                    break;
                // Fifteen columns: nine detail columns at 0 to 8, Aree and Opzioni at 9 and 10,
                // then the radio block at 11 to 14.
                case 12:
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
                // The table name keeps the capital C of Codici, unlike the lower-case names of the
                // other cases; Numero is ordinal 0.
                case 5:
                    ds.Tables.Add("Codici");

                    ds.Tables[0].Columns.Add("Numero");
                    ds.Tables[0].Columns.Add("Descrizione");
                    ds.Tables[0].Columns.Add("Aree");
                    ds.Tables[0].Columns.Add("Opzioni");
                    ds.Tables[0].Columns.Add("InMnuUtente");
                    ds.Tables[0].Columns.Add("Timer");
                    ds.Tables[0].Columns.Add("Abilitazioni");
                    break;
                // Four settings columns are followed by Macro/Parametro pairs 1 to 4 at ordinals 4
                // to 11, 12 columns in all.
                case 6:
                    ds.Tables.Add("chiavi");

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
                // Thirteen text columns, with the Att and Rip columns of each kind placed side by
                // side.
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
                // Nineteen columns in the order conn, email, Dyn, then event and message columns,
                // matching case 22 of CreaDataset4.
                case 22:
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
                    // TipoEvento follows DynRefresh directly at ordinal 13, and Attach closes the
                    // table at 18.
                    ds.Tables[0].Columns.Add("TipoEvento");
                    ds.Tables[0].Columns.Add("Evento");
                    ds.Tables[0].Columns.Add("AttRip");
                    ds.Tables[0].Columns.Add("Dest");
                    ds.Tables[0].Columns.Add("Body");
                    ds.Tables[0].Columns.Add("Attach");
                    break;
            }
        }



	}
}
