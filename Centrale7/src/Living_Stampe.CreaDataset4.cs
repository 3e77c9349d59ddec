/*
 * Builds an empty, column-only table layout inside a caller-supplied DataSet, choosing the layout
 * from the byte Tipo. Each handled value adds one named DataTable and then a fixed list of
 * columns. Every column is text except the byte-array Logo column, and no rows are ever added. The
 * columns are added through Tables[0], so the DataSet must have no tables when the call is made.
 * Values with an empty case, and values with no case at all, return with the DataSet untouched.
 */
using myLib;

namespace Centrale7
{
    public partial class Living_Stampe : System.Windows.Forms.Form
    {

        /// <summary>
        /// Fills the DataSet object the caller passed in, in place. With a null ds, a Tipo that has
        /// a populated case throws NullReferenceException at the first Tables access. An empty or
        /// unmatched case returns without touching ds.
        /// </summary>
        private void CreaDataset4(ref System.Data.DataSet ds, byte Tipo)
        {
            // Tipo is a byte, so 0 to 255 can arrive; populated layouts use 0 to 22 and 100 to
            // 104. The cases are not in numeric order, which has no effect because each one ends
            // in break.
            switch (Tipo)
            {
                // Each case uses a fixed table name. Calling twice with the same Tipo on one
                // DataSet makes Tables.Add throw DuplicateNameException, as does a DataSet that
                // already holds a table with this name.
                case 0: //logo
                    // Tables.Add appends the new table. If ds already held one table, the new one
                    // would be Tables[1], and the columns below would go to the older table
                    // instead.
                    ds.Tables.Add("logo");
                    // This is the only typed column in the method, so a row stores a byte[] or
                    // DBNull here. Every other Columns.Add(name) call gets the default
                    // System.String type.
                    ds.Tables[0].Columns.Add("Logo", typeof(byte[]));
                    // Ordinals follow insertion order: Logo is 0 and Stringa1 to Stringa4 are 1 to
                    // 4. Code that reads these columns by index depends on this order.
                    ds.Tables[0].Columns.Add("Stringa1");
                    ds.Tables[0].Columns.Add("Stringa2");
                    ds.Tables[0].Columns.Add("Stringa3");
                    ds.Tables[0].Columns.Add("Stringa4");
                    break;
                // Four header columns are followed by twelve triples of Macro, ParametroMacro and
                // OpzioniMacro sharing a number suffix, 40 columns in all.
                case 100: //tastiere
                    ds.Tables.Add("tastiere");
                    ds.Tables[0].Columns.Add("ParametriTastiere");
                    ds.Tables[0].Columns.Add("TempoRipetizione");
                    ds.Tables[0].Columns.Add("Descrizione");
                    ds.Tables[0].Columns.Add("Aree");
                    // Each triple keeps the order Macro, ParametroMacro, OpzioniMacro. Triple n
                    // starts at ordinal 4 + 3 × (n − 1), so triple 1 starts at 4 and triple 12 at
                    // 37, ending with OpzioniMacro12 at 39.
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
                // This shape resembles case 100 but uses pairs of Macro and ParametroMacro, only
                // four of them, and has no TempoRipetizione or option columns. That gives 3 header
                // columns plus 8, 11 columns in all.
                case 101: //proxi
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
                // There is a single Descrizione column, so each row of this table carries one text
                // value.
                case 102: //espansioni
                    ds.Tables.Add("espansioni");
                    ds.Tables[0].Columns.Add("Descrizione");
                    break;
                // Ten text columns. Volumetelefono and VolumeINtelefono are distinct names, and
                // lookups by name must use each as written.
                case 103: //centrale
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
                // Four columns. Timestamp gets the default string type like the other three, not
                // DateTime.
                case 104: //walktest
                    ds.Tables.Add("walktest");
                    ds.Tables[0].Columns.Add("DescrizioneL");
                    ds.Tables[0].Columns.Add("DescrizioneF");
                    ds.Tables[0].Columns.Add("Timestamp");
                    ds.Tables[0].Columns.Add("Stato");
                    break;
                // Ten columns: Descrizione first, then five Tempo columns, then Timer, Autoreset,
                // AutoinsPerim and ResetTel, all holding text.
                case 1: //partizioni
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
                // Two columns. The second is spelled icona in lower case here, while cases 2 and 3
                // use Icona.
                case 15: //icone
                    ds.Tables.Add("icone");
                    ds.Tables[0].Columns.Add("Descrizione");
                    ds.Tables[0].Columns.Add("icona");
                    break;
                // Descrizione sits at ordinal 0, then Part1 to Part15 at ordinals 1 to 15, then
                // Icona at 16 and Uscita at 17, 18 columns in all.
                case 2: //modins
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
                // These are the same two columns as case 15, except that Icona is capitalised.
                case 3: //macro
                    ds.Tables.Add("macro");
                    ds.Tables[0].Columns.Add("Descrizione");
                    ds.Tables[0].Columns.Add("Icona");
                    break;
                // Seven text columns. Num and Data are not numeric or date types here, so sorting
                // them through a DataView compares text: "10" orders before "9".
                case 10: //logger
                    ds.Tables.Add("logger");
                    ds.Tables[0].Columns.Add("Num");
                    ds.Tables[0].Columns.Add("Data");
                    ds.Tables[0].Columns.Add("Evento");
                    ds.Tables[0].Columns.Add("Maschera");
                    ds.Tables[0].Columns.Add("Agente");
                    ds.Tables[0].Columns.Add("Locazione");
                    ds.Tables[0].Columns.Add("Categoria");
                    break;
                // This is the largest layout: Descrizione, then seven OraON/OraOFF pairs (14
                // columns), then fifteen Ecc groups of four (60 columns), 75 columns in all.
                case 7: //timers
                    ds.Tables.Add("timers");
                    ds.Tables[0].Columns.Add("Descrizione");
                    // Pair n sits at ordinals 2n − 1 and 2n, so OraON1 is 1 and OraOFF7 is 14.
                    ds.Tables[0].Columns.Add("OraON1");
                    ds.Tables[0].Columns.Add("OraOFF1");
                    ds.Tables[0].Columns.Add("OraON2");
                    ds.Tables[0].Columns.Add("OraOFF2");
                    ds.Tables[0].Columns.Add("OraON3");
                    ds.Tables[0].Columns.Add("OraOFF3");
                    ds.Tables[0].Columns.Add("OraON4");
                    ds.Tables[0].Columns.Add("OraOFF4");
                    ds.Tables[0].Columns.Add("OraON5");
                    ds.Tables[0].Columns.Add("OraOFF5");
                    ds.Tables[0].Columns.Add("OraON6");
                    ds.Tables[0].Columns.Add("OraOFF6");
                    ds.Tables[0].Columns.Add("OraON7");
                    ds.Tables[0].Columns.Add("OraOFF7");
                    // Each Ecc group holds DA, A, OraON and OraOFF in that order. Group n starts
                    // at ordinal 15 + 4 × (n − 1), so Ecc1_DA is 15 and Ecc15_OraOFF is 74.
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
                // Ten text columns. Tipo here is only a column name and has no tie to the method
                // parameter of the same name.
                case 9: //telefoni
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
                // Eight columns, with TMonostabile and UDM_TMonostabile kept separate. The last
                // four radio columns have the same names as the last four columns of case 12.
                case 13: //uscite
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
                // Fifteen columns: nine detail columns at ordinals 0 to 8, Aree and Opzioni at 9
                // and 10, then the radio block at 11 to 14.
                case 12: //zone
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
                // The table is named Codici with a capital C, while every other case uses a
                // lower-case name. Seven text columns follow, with Numero at ordinal 0.
                case 5: //codici
                    ds.Tables.Add("Codici");
                    ds.Tables[0].Columns.Add("Numero");
                    ds.Tables[0].Columns.Add("Descrizione");
                    ds.Tables[0].Columns.Add("Aree");
                    ds.Tables[0].Columns.Add("Opzioni");
                    ds.Tables[0].Columns.Add("InMnuUtente");
                    ds.Tables[0].Columns.Add("Timer");
                    ds.Tables[0].Columns.Add("Abilitazioni");
                    break;
                // Four settings columns are followed by four Macro/Parametro pairs. Pair n sits at
                // ordinals 2n + 2 and 2n + 3, so Macro1 is 4 and Parametro4 is 11, 12 columns in
                // all.
                case 6: //chiavi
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
                // Thirteen text columns. The Telefono, Uscita and Codice columns each come as an
                // Att/Rip pair placed side by side.
                case 8: //eventi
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
                // Nineteen columns in four blocks: five conn columns, four email columns, four Dyn
                // columns, then six event and message columns.
                case 22: //Smartlan
                    ds.Tables.Add("smartlan");
                    ds.Tables[0].Columns.Add("connIP");
                    ds.Tables[0].Columns.Add("connPort");
                    ds.Tables[0].Columns.Add("connSubnet");
                    ds.Tables[0].Columns.Add("connGateway");
                    ds.Tables[0].Columns.Add("connDNS");

                    // emailServerPort is a text column like connPort, so port numbers are stored
                    // as strings.
                    ds.Tables[0].Columns.Add("emailObj");
                    ds.Tables[0].Columns.Add("emailServerIP");
                    ds.Tables[0].Columns.Add("emailServerPort");
                    ds.Tables[0].Columns.Add("emailSender");

                    ds.Tables[0].Columns.Add("DynDominio");
                    ds.Tables[0].Columns.Add("DynUsername");
                    ds.Tables[0].Columns.Add("DynPassword");
                    ds.Tables[0].Columns.Add("DynRefresh");

                    // The blank lines only separate blocks visually; TipoEvento follows DynRefresh
                    // directly at ordinal 13, and Attach closes the table at 18.
                    ds.Tables[0].Columns.Add("TipoEvento");
                    ds.Tables[0].Columns.Add("Evento");
                    ds.Tables[0].Columns.Add("AttRip");
                    ds.Tables[0].Columns.Add("Dest");
                    ds.Tables[0].Columns.Add("Body");
                    ds.Tables[0].Columns.Add("Attach");
                    break;
                // These values, like any byte value with no case such as 23 or 255, add no table.
                // A caller reading ds.Tables[0] afterwards on a DataSet that started empty would
                // get an IndexOutOfRangeException.
                case 4:
                    break;
                case 11:
                    break;
                case 14: break;
                case 16: break;
                case 17: break;
                case 18: break;
                case 19: break;
                case 20: break;
                case 21: break;
            }
        }
    }
}
