/*
 * Builds the empty schema of a DataSet for one kind of record, chosen by a byte code. Each
 * recognised code adds one named table and appends that table's columns in a fixed order. Any
 * other code leaves the DataSet unchanged. No rows are written: the caller gets back the same
 * DataSet instance with its new, empty table and fills it afterwards. All columns except the logo
 * image column are added by name only, so they hold strings.
 */
using System;
using System.Resources;
using System.Data;
using System.Net.Mail;
using Talmenex.Display;


using Infragistics.Win;
using Infragistics.Win.Misc;
using Infragistics.Win.UltraWinEditors;
using Infragistics.Win.UltraWinTabControl;
using Infragistics.Win.UltraWinGrid;
using Infragistics.Win.UltraWinTree;
using Infragistics.Win.UltraWinDataSource;

using System.Windows.Forms;
using TALMENEX;

using System.Data.OleDb;
using FirebirdSql.Data.FirebirdClient;
using System.Threading;
using System.Xml.Serialization;
using Personal;
using System.ServiceModel;
using System.ServiceModel.Discovery;
using onvif.services;

using System.IO.Ports;
using System.CodeDom;


namespace Centrale7
{
    public partial class Living_Stampe : Form
    {
        /// <summary>
        /// Adds one table, and its columns, to the DataSet that ds refers to; it never assigns a
        /// new DataSet to ds. Every case adds its columns through ds.Tables[0], not through the
        /// table it just created. Pass a DataSet with no tables, so the new table is table zero and
        /// receives its own columns. If ds already has a table, the columns go to that first table.
        /// A name that table already has, such as Descrizione, then throws DuplicateNameException.
        /// Calling twice with the same Tipo on one DataSet also throws, because DataTableCollection
        /// rejects a repeated table name.
        /// </summary>
        private void CreaDataset3(ref DataSet ds, byte Tipo)
        {
            // Tipo chooses the layout. The cases are listed out of numeric order, which has no
            // effect on which one runs. A value with no case falls to default, so a caller that
            // gets back a DataSet with no tables passed an unrecognised code.
            switch (Tipo)
            {
                // Code 0 builds the only layout with a typed column. Logo is created as a byte
                // array so image data can be stored without conversion. The four Stringa columns
                // that follow are plain strings.
                case 0x0:
                    {
                        ds.Tables.Add("logo");
                        // Uses the Columns.Add overload that takes a type. This is the only place
                        // in the method that sets a column type; every other Add call here takes
                        // the default string type.
                        ds.Tables[0].Columns.Add("Logo", typeof(Byte[]));
                        ds.Tables[0].Columns.Add("Stringa1");
                        ds.Tables[0].Columns.Add("Stringa2");
                        ds.Tables[0].Columns.Add("Stringa3");
                        ds.Tables[0].Columns.Add("Stringa4");
                    }
                    break;
                // Code 0x64 (decimal 100) builds a 40-column layout. Four leading columns
                // (ParametriTastiere, TempoRipetizione, Descrizione, Aree) are followed by twelve
                // Macro, ParametroMacro, OpzioniMacro triples numbered 1 to 12. Code reading a row
                // by ordinal position finds triple n at columns 4 + 3*(n-1) to 6 + 3*(n-1); for
                // example, triple 12 sits at ordinals 37 to 39.
                case 0x64:
                    {
                        ds.Tables.Add("tastiere");
                        ds.Tables[0].Columns.Add("ParametriTastiere");
                        ds.Tables[0].Columns.Add("TempoRipetizione");
                        ds.Tables[0].Columns.Add("Descrizione");
                        ds.Tables[0].Columns.Add("Aree");
                        // Each triple keeps the order Macro, ParametroMacro, OpzioniMacro, so the
                        // offsets within a triple are 0, 1 and 2 for all twelve.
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

                    }
                    break;
                // Code 0x65 has the same shape as 0x64 with a smaller block: three leading
                // columns, then four Macro, ParametroMacro pairs with no options column. That
                // gives 3 + 4*2 = 11 columns, with pair n at ordinals 3 + 2*(n-1) and 4 + 2*(n-1).
                case 0x65:
                    {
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
                    }
                    break;
                // Code 0x66 has a single Descrizione column, so a row carries only one text value.
                case 0x66:
                    {
                        ds.Tables.Add("espansioni");
                        ds.Tables[0].Columns.Add("Descrizione");
                    }
                    break;
                // Code 0x67 builds one ten-column layout of settings, from EventoPeriodico to
                // GuastiNonPronto. Each setting is one column, not one row per setting.
                case 0x67:
                    {
                        ds.Tables.Add("centrale");
                        ds.Tables[0].Columns.Add("EventoPeriodico");
                        ds.Tables[0].Columns.Add("TEventoPeriodico");
                        ds.Tables[0].Columns.Add("ParametriCentrale");
                        ds.Tables[0].Columns.Add("VelocitaIBUS");
                        // Column names here are kept exactly as written. Lookups by name must use
                        // the same spelling, because this method creates no alias.
                        ds.Tables[0].Columns.Add("RitardoSegMancRete");
                        ds.Tables[0].Columns.Add("Volumetelefono");
                        ds.Tables[0].Columns.Add("VolumeINtelefono");
                        ds.Tables[0].Columns.Add("TempoSupervisioneWLS");
                        ds.Tables[0].Columns.Add("RitardoBattBassa");
						ds.Tables[0].Columns.Add("GuastiNonPronto");						
                    }
                    break;

                // Code 0x68 has four columns. Timestamp is added by name only, like the others, so
                // it is a string column and any date value is stored as text.
                case 0x68:
                    {
                        ds.Tables.Add("walktest");
                        ds.Tables[0].Columns.Add("DescrizioneL");
                        ds.Tables[0].Columns.Add("DescrizioneF");
                        ds.Tables[0].Columns.Add("Timestamp");
                        ds.Tables[0].Columns.Add("Stato");
                    }
                    break;

                // Code 1 has ten columns. Descrizione comes first, then the timing columns and
                // three trailing option columns. Like every column after the logo, they all hold
                // strings.
                case 0x1:
                    {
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
                    }
                    break;

                // Code 0x0F (decimal 15) pairs a description with an icona column. The name is
                // lower case here, while the layouts for codes 2 and 3 use Icona. Name lookups in
                // DataColumnCollection try an exact-case match first, so spell each name as it is
                // given here.
                case 0x0F:
                    {
                        ds.Tables.Add("icone");
                        ds.Tables[0].Columns.Add("Descrizione");
                        ds.Tables[0].Columns.Add("icona");
                    }
                    break;

                // Code 2 has eighteen columns: Descrizione, then Part1 to Part15 at ordinals 1 to
                // 15, then Icona at 16 and Uscita at 17. Code that loops over the Part columns by
                // index can rely on them being contiguous.
                case 0x2:
                    {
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
                    }
                    break;
                // Code 3 has the same two-column shape as code 0x0F, description plus icon, but
                // with the icon column spelt Icona.
                case 0x3:
                    {
                        ds.Tables.Add("macro");
                        ds.Tables[0].Columns.Add("Descrizione");
                        ds.Tables[0].Columns.Add("Icona");
                    }
                    break;
                // Code 0x0a (decimal 10) has seven columns, led by Num and Data. Both are strings,
                // so sorting on them in a grid or DataView compares text. For example, "10" sorts
                // before "9".
                case 0x0a:
                    {
                        ds.Tables.Add("logger");
                        ds.Tables[0].Columns.Add("Num");
                        ds.Tables[0].Columns.Add("Data");
                        ds.Tables[0].Columns.Add("Evento");
                        ds.Tables[0].Columns.Add("Maschera");
                        ds.Tables[0].Columns.Add("Agente");
                        ds.Tables[0].Columns.Add("Locazione");
                        ds.Tables[0].Columns.Add("Categoria");
                    }
                    break;
                // Code 7 builds the widest layout, with 75 columns. Descrizione is followed by
                // seven OraON, OraOFF pairs (ordinals 1 to 14). Then come fifteen Ecc blocks of
                // four columns each, in the order _DA, _A, _OraON, _OraOFF.
                case 0x07:
                    {
                        ds.Tables.Add("timers");
                        ds.Tables[0].Columns.Add("Descrizione");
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
                        // Ecc block n starts at ordinal 15 + 4*(n-1). For example, block 1 starts
                        // at 15 and block 15 starts at 71, ending at 74, the last column.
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
                    }
                    break;
                // Code 9 puts both kinds of columns, marked by the inline comments below, into one
                // table. The settings columns come first, at ordinals 0 to 4, and Descrizione
                // starts the second group at ordinal 5. That gives ten columns in all.
                case 0x09:
                    {
                        ds.Tables.Add("telefoni");
                        ds.Tables[0].Columns.Add("Parametri");								//Parametri telefonici
					    ds.Tables[0].Columns.Add("NumSquilli");
						ds.Tables[0].Columns.Add("Sensibilita");
						ds.Tables[0].Columns.Add("NumRipMV");
						ds.Tables[0].Columns.Add("NumTent");		
						ds.Tables[0].Columns.Add("Descrizione");							//Utenze...
                        ds.Tables[0].Columns.Add("Numero");
                        ds.Tables[0].Columns.Add("Tipo");
                        ds.Tables[0].Columns.Add("CodiceCliente");
						// RitardoMancanzaLinea is appended after the entry columns, not with the
						// settings at the top. By ordinal it is column 9, the last one.
						ds.Tables[0].Columns.Add("RitardoMancanzaLinea");
                    }
                    break;

                // Code 0x0D (decimal 13) has eight columns. The last four, TipoRadio, SensRadio,
                // AmpollaRadio and OpzioniRadio, use the same names and order as the last four
                // columns of code 0x0c.
                case 0x0D:
                    {
                        ds.Tables.Add("uscite");
                        ds.Tables[0].Columns.Add("Descrizione");
                        ds.Tables[0].Columns.Add("TMonostabile");
                        ds.Tables[0].Columns.Add("UDM_TMonostabile");
                        ds.Tables[0].Columns.Add("Opzioni");
                        ds.Tables[0].Columns.Add("TipoRadio");
                        ds.Tables[0].Columns.Add("SensRadio");
                        ds.Tables[0].Columns.Add("AmpollaRadio");
                        ds.Tables[0].Columns.Add("OpzioniRadio");
                    }
                    break;
                // Code 0x0c (decimal 12) has fourteen columns. Its last four radio columns match
                // code 0x0D by name, so code that handles those columns by name works on both
                // tables. By ordinal they sit at 10 to 13 here but at 4 to 7 in the 0x0D table.
                case 0x0c:
                    {
                        ds.Tables.Add("zone");
                        ds.Tables[0].Columns.Add("Descrizione");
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
                    }
                    break;
                // Code 5 has seven columns. The table name Codici is the only one in this method
                // that starts with a capital letter. Code that finds the table by name should use
                // this exact spelling.
                case 0x05:
                    {
                        ds.Tables.Add("Codici");
                        ds.Tables[0].Columns.Add("Numero");
                        ds.Tables[0].Columns.Add("Descrizione");
                        ds.Tables[0].Columns.Add("Aree");
                        ds.Tables[0].Columns.Add("Opzioni");
                        ds.Tables[0].Columns.Add("InMnuUtente");
                        ds.Tables[0].Columns.Add("Timer");
                        ds.Tables[0].Columns.Add("Abilitazioni");
                    }
                    break;
                // Code 6 has twelve columns. Four leading columns are followed by four Macro,
                // Parametro pairs. These pairs drop the Macro suffix on the parameter name that
                // codes 0x64 and 0x65 use.
                case 0x06:
                    {
                        ds.Tables.Add("chiavi");
                        ds.Tables[0].Columns.Add("Descrizione");
                        ds.Tables[0].Columns.Add("Aree");
                        ds.Tables[0].Columns.Add("Opzioni");
                        ds.Tables[0].Columns.Add("Timer");
                        // Pair n sits at ordinals 4 + 2*(n-1) and 5 + 2*(n-1). For example, Macro4
                        // and Parametro4 are at ordinals 10 and 11.
                        ds.Tables[0].Columns.Add("Macro1");
                        ds.Tables[0].Columns.Add("Parametro1");
                        ds.Tables[0].Columns.Add("Macro2");
                        ds.Tables[0].Columns.Add("Parametro2");
                        ds.Tables[0].Columns.Add("Macro3");
                        ds.Tables[0].Columns.Add("Parametro3");
                        ds.Tables[0].Columns.Add("Macro4");
                        ds.Tables[0].Columns.Add("Parametro4");
                    }
                    break;
                // Code 8 has thirteen columns. Most come in Att, Rip pairs: TelefonoAtt and
                // TelefonoRip, UscitaAtt and UscitaRip, CodiceAtt and CodiceRip. The message,
                // parameter and class columns sit between them.
                case 0x08:
                    {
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
                    }
                    break;
                // Code 0x16 (decimal 22) has nineteen columns in one flat row. The order is five
                // connection columns, four email columns, four Dyn columns, then five columns
                // describing a single event and message. All are strings, including the port and
                // refresh values.
                case 0x16:
                    {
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
                        // Only one set of event columns is created. A row in this layout therefore
                        // describes one event entry alongside the shared connection settings.
                        ds.Tables[0].Columns.Add("TipoEvento");
                        ds.Tables[0].Columns.Add("Evento");
                        ds.Tables[0].Columns.Add("AttRip");
                        ds.Tables[0].Columns.Add("Dest");
                        ds.Tables[0].Columns.Add("Body");
                        ds.Tables[0].Columns.Add("Attach");
                    }
                    break;
                // An unrecognised Tipo adds nothing and raises no error. The DataSet comes back
                // exactly as passed in.
                default:
                    break;
            }
        }
    }
}
