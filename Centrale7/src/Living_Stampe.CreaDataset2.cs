/*
 * Builds the empty shape of a one-table DataSet for a printout. CreaDataset2 reads a numeric code
 * and adds a single named table with a fixed list of columns to the caller's DataSet, but adds no
 * rows. Every column holds text, whether declared as String or left at the DataColumn default
 * type, which is also String; the only exception is the byte-array column of the logo table. Codes
 * that build no table, and any code not listed, leave the DataSet as it came. Each populated case
 * reaches its new table through Tables[0], so the DataSet must arrive with no tables.
 */
#pragma warning disable 168
#pragma warning disable 219
#pragma warning disable 162
using System;
using System.Data;
using System.Windows.Forms;
using System.Runtime.CompilerServices;
using Infragistics.Win.UltraWinTabControl;
using Infragistics.Win;
using System.Data.OleDb;
using Personal;
using TalmenexOnvifCTRL_2010;
using Infragistics.Win.Misc;


namespace Centrale7
{
    public partial class Living_Stampe : System.Windows.Forms.Form
    {
        #region Metodi privati

        /// <summary>
        /// The method never assigns ds itself; it only adds a table to the DataSet the caller
        /// passed, so the caller's object carries the new schema afterwards. Tipo is a byte, so
        /// codes run from 0 to 255, and only the values matched below do anything. Calling twice
        /// with two codes on the same DataSet adds both tables, but the second call's columns go
        /// onto Tables[0], the table from the first call.
        /// </summary>
        private void CreaDataset2(ref System.Data.DataSet ds, byte Tipo)
        {
            // The switch has no default branch. An unmatched code, such as 23 or 200, falls
            // straight through and leaves ds unchanged. Case order here is free, because each
            // label is a distinct constant and each case ends with its own break.
            switch (Tipo)
            {
                // Code 0 builds a five-column table: one column for raw bytes and four text
                // columns. Type.GetType with the name System.Byte[] resolves to the byte-array
                // type, so the Logo cell stores the image data itself rather than a path or a
                // string.
                case 0:
                    // Tables.Add(name) creates the table and appends it to the collection. If the
                    // DataSet already holds a table with this name, the collection throws a
                    // DuplicateNameException, so the method cannot be run twice with the same code
                    // on one DataSet.
                    ds.Tables.Add("logo");
                    // Columns are added to Tables[0], not to the table just created. The two are
                    // the same only when ds was empty before the call. If another table already
                    // sat at index 0, these columns would land on that earlier table, and the new
                    // one would stay without columns.
                    ds.Tables[0].Columns.Add("Logo", Type.GetType("System.Byte[]"));
                    ds.Tables[0].Columns.Add("Stringa1", typeof(System.String));
                    ds.Tables[0].Columns.Add("Stringa2", typeof(System.String));
                    ds.Tables[0].Columns.Add("Stringa3", typeof(System.String));
                    ds.Tables[0].Columns.Add("Stringa4", typeof(System.String));
                    break;

                // Code 100 builds a 40-column table. It has four leading columns (parameters,
                // repeat time, description, areas), then twelve macro slots of three columns each:
                // MacroN, ParametroMacroN and OpzioniMacroN, so 4 + 12 × 3 = 40. The slot number
                // is part of each column name, so adding a thirteenth slot means adding three more
                // columns with the next suffix.
                case 100:
                    ds.Tables.Add("tastiere");
                    ds.Tables[0].Columns.Add("ParametriTastiere", typeof(System.String));
                    ds.Tables[0].Columns.Add("TempoRipetizione", typeof(System.String));
                    ds.Tables[0].Columns.Add("Descrizione", typeof(System.String));
                    ds.Tables[0].Columns.Add("Aree", typeof(System.String));
                    ds.Tables[0].Columns.Add("Macro1", typeof(System.String));
                    ds.Tables[0].Columns.Add("ParametroMacro1", typeof(System.String));
                    ds.Tables[0].Columns.Add("OpzioniMacro1", typeof(System.String));
                    ds.Tables[0].Columns.Add("Macro2", typeof(System.String));
                    ds.Tables[0].Columns.Add("ParametroMacro2", typeof(System.String));
                    ds.Tables[0].Columns.Add("OpzioniMacro2", typeof(System.String));
                    ds.Tables[0].Columns.Add("Macro3", typeof(System.String));
                    ds.Tables[0].Columns.Add("ParametroMacro3", typeof(System.String));
                    ds.Tables[0].Columns.Add("OpzioniMacro3", typeof(System.String));
                    ds.Tables[0].Columns.Add("Macro4", typeof(System.String));
                    ds.Tables[0].Columns.Add("ParametroMacro4", typeof(System.String));
                    ds.Tables[0].Columns.Add("OpzioniMacro4", typeof(System.String));
                    ds.Tables[0].Columns.Add("Macro5", typeof(System.String));
                    ds.Tables[0].Columns.Add("ParametroMacro5", typeof(System.String));
                    ds.Tables[0].Columns.Add("OpzioniMacro5", typeof(System.String));
                    ds.Tables[0].Columns.Add("Macro6", typeof(System.String));
                    ds.Tables[0].Columns.Add("ParametroMacro6", typeof(System.String));
                    ds.Tables[0].Columns.Add("OpzioniMacro6", typeof(System.String));
                    ds.Tables[0].Columns.Add("Macro7", typeof(System.String));
                    ds.Tables[0].Columns.Add("ParametroMacro7", typeof(System.String));
                    ds.Tables[0].Columns.Add("OpzioniMacro7", typeof(System.String));
                    ds.Tables[0].Columns.Add("Macro8", typeof(System.String));
                    ds.Tables[0].Columns.Add("ParametroMacro8", typeof(System.String));
                    ds.Tables[0].Columns.Add("OpzioniMacro8", typeof(System.String));
                    ds.Tables[0].Columns.Add("Macro9", typeof(System.String));
                    ds.Tables[0].Columns.Add("ParametroMacro9", typeof(System.String));
                    ds.Tables[0].Columns.Add("OpzioniMacro9", typeof(System.String));
                    ds.Tables[0].Columns.Add("Macro10", typeof(System.String));
                    ds.Tables[0].Columns.Add("ParametroMacro10", typeof(System.String));
                    ds.Tables[0].Columns.Add("OpzioniMacro10", typeof(System.String));
                    ds.Tables[0].Columns.Add("Macro11", typeof(System.String));
                    ds.Tables[0].Columns.Add("ParametroMacro11", typeof(System.String));
                    ds.Tables[0].Columns.Add("OpzioniMacro11", typeof(System.String));
                    ds.Tables[0].Columns.Add("Macro12", typeof(System.String));
                    ds.Tables[0].Columns.Add("ParametroMacro12", typeof(System.String));
                    ds.Tables[0].Columns.Add("OpzioniMacro12", typeof(System.String));
                    break;
                // Code 101 builds an 11-column table: three leading columns, then four macro slots
                // of two columns each (3 + 4 × 2 = 11). Unlike the code 100 table, these slots
                // have no OpzioniMacroN column, even though the macro column names are shared.
                case 101:
                    ds.Tables.Add("proxi");
                    ds.Tables[0].Columns.Add("ParametriProxi", typeof(System.String));
                    ds.Tables[0].Columns.Add("Descrizione", typeof(System.String));
                    ds.Tables[0].Columns.Add("Aree", typeof(System.String));
                    ds.Tables[0].Columns.Add("Macro1", typeof(System.String));
                    ds.Tables[0].Columns.Add("ParametroMacro1", typeof(System.String));
                    ds.Tables[0].Columns.Add("Macro2", typeof(System.String));
                    ds.Tables[0].Columns.Add("ParametroMacro2", typeof(System.String));
                    ds.Tables[0].Columns.Add("Macro3", typeof(System.String));
                    ds.Tables[0].Columns.Add("ParametroMacro3", typeof(System.String));
                    ds.Tables[0].Columns.Add("Macro4", typeof(System.String));
                    ds.Tables[0].Columns.Add("ParametroMacro4", typeof(System.String));
                    break;
                // Code 102 builds a single-column table holding only a description per row.
                case 102:
                    ds.Tables.Add("espansioni");
                    ds.Tables[0].Columns.Add("Descrizione", typeof(System.String));
                    break;
                // Code 103 builds an eight-column table whose columns are separate settings stored
                // side by side in one row, for example the periodic event with its time, the bus
                // speed and two volume values.
                case 103:
                    ds.Tables.Add("centrale");
                    ds.Tables[0].Columns.Add("EventoPeriodico", typeof(System.String));
                    ds.Tables[0].Columns.Add("TEventoPeriodico", typeof(System.String));
                    ds.Tables[0].Columns.Add("ParametriCentrale", typeof(System.String));
                    ds.Tables[0].Columns.Add("VelocitaIBUS", typeof(System.String));
                    ds.Tables[0].Columns.Add("RitardoSegMancRete", typeof(System.String));
                    ds.Tables[0].Columns.Add("Volumetelefono", typeof(System.String));
                    ds.Tables[0].Columns.Add("VolumeINtelefono", typeof(System.String));
                    ds.Tables[0].Columns.Add("TempoSupervisioneWLS", typeof(System.String));
                    break;
                // Code 104 builds a four-column table: two description columns, a time stamp and a
                // state. Timestamp is declared as String, so any sort or comparison done on this
                // table orders the values as text, character by character, not by time.
                case 104:
                    ds.Tables.Add("walktest");
                    ds.Tables[0].Columns.Add("DescrizioneL", typeof(System.String));
                    ds.Tables[0].Columns.Add("DescrizioneF", typeof(System.String));
                    ds.Tables[0].Columns.Add("Timestamp", typeof(System.String));
                    ds.Tables[0].Columns.Add("Stato", typeof(System.String));

                    break;
                // Code 1 builds a ten-column table: a description, five time columns (exit, entry,
                // warning, AND zones, patrol), then Timer, Autoreset, AutoinsPerim and ResetTel.
                case 1:
                    ds.Tables.Add("partizioni");
                    ds.Tables[0].Columns.Add("Descrizione", typeof(System.String));
                    ds.Tables[0].Columns.Add("TempoUscita", typeof(System.String));
                    ds.Tables[0].Columns.Add("TempoIngresso", typeof(System.String));
                    ds.Tables[0].Columns.Add("TempoPreavviso", typeof(System.String));
                    ds.Tables[0].Columns.Add("TempoZoneAnd", typeof(System.String));
                    ds.Tables[0].Columns.Add("TempoRonda", typeof(System.String));
                    ds.Tables[0].Columns.Add("Timer", typeof(System.String));
                    ds.Tables[0].Columns.Add("Autoreset", typeof(System.String));
                    ds.Tables[0].Columns.Add("AutoinsPerim", typeof(System.String));
                    ds.Tables[0].Columns.Add("ResetTel", typeof(System.String));
                    break;
                // Code 15 builds a two-column table pairing a description with an icon value. Here
                // the icon column is named in lower case, while the tables of codes 2 and 3 use
                // Icona with a capital letter.
                case 15:
                    ds.Tables.Add("icone");
                    ds.Tables[0].Columns.Add("Descrizione", typeof(System.String));
                    ds.Tables[0].Columns.Add("icona", typeof(System.String));
                    break;
                // Code 2 builds an 18-column table: Descrizione, fifteen numbered columns Part1 to
                // Part15, then Icona and Uscita (1 + 15 + 2 = 18). The numbered columns are added
                // in ascending order, so their column indexes run from 1 to 15, matching their
                // suffixes.
                case 2:
                    ds.Tables.Add("modins");
                    ds.Tables[0].Columns.Add("Descrizione", typeof(System.String));
                    ds.Tables[0].Columns.Add("Part1", typeof(System.String));
                    ds.Tables[0].Columns.Add("Part2", typeof(System.String));
                    ds.Tables[0].Columns.Add("Part3", typeof(System.String));
                    ds.Tables[0].Columns.Add("Part4", typeof(System.String));
                    ds.Tables[0].Columns.Add("Part5", typeof(System.String));
                    ds.Tables[0].Columns.Add("Part6", typeof(System.String));
                    ds.Tables[0].Columns.Add("Part7", typeof(System.String));
                    ds.Tables[0].Columns.Add("Part8", typeof(System.String));
                    ds.Tables[0].Columns.Add("Part9", typeof(System.String));
                    ds.Tables[0].Columns.Add("Part10", typeof(System.String));
                    ds.Tables[0].Columns.Add("Part11", typeof(System.String));
                    ds.Tables[0].Columns.Add("Part12", typeof(System.String));
                    ds.Tables[0].Columns.Add("Part13", typeof(System.String));
                    ds.Tables[0].Columns.Add("Part14", typeof(System.String));
                    ds.Tables[0].Columns.Add("Part15", typeof(System.String));
                    ds.Tables[0].Columns.Add("Icona", typeof(System.String));
                    ds.Tables[0].Columns.Add("Uscita", typeof(System.String));
                    break;
                // Code 3 builds a two-column table with a description and an icon, the same column
                // names as the last-but-one column and first column of the code 2 table.
                case 3:
                    ds.Tables.Add("macro");
                    ds.Tables[0].Columns.Add("Descrizione", typeof(System.String));
                    ds.Tables[0].Columns.Add("Icona", typeof(System.String));
                    break;
                // Code 10 builds a seven-column table. These columns are added by name only, with
                // no type argument; a DataColumn created this way takes String as its type, so the
                // columns behave the same as the typed ones elsewhere in this method.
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
                // Code 7 builds a 35-column table. After Descrizione come seven OraON/OraOFF pairs
                // (14 columns), then five exception slots of four columns each: from, to, on time
                // and off time (20 columns), so 1 + 14 + 20 = 35.
                case 7:
                    ds.Tables.Add("timers");
                    ds.Tables[0].Columns.Add("Descrizione", typeof(System.String));
                    ds.Tables[0].Columns.Add("OraON1", typeof(System.String));
                    ds.Tables[0].Columns.Add("OraOFF1", typeof(System.String));
                    ds.Tables[0].Columns.Add("OraON2", typeof(System.String));
                    ds.Tables[0].Columns.Add("OraOFF2", typeof(System.String));
                    ds.Tables[0].Columns.Add("OraON3", typeof(System.String));
                    ds.Tables[0].Columns.Add("OraOFF3", typeof(System.String));
                    ds.Tables[0].Columns.Add("OraON4", typeof(System.String));
                    ds.Tables[0].Columns.Add("OraOFF4", typeof(System.String));
                    ds.Tables[0].Columns.Add("OraON5", typeof(System.String));
                    ds.Tables[0].Columns.Add("OraOFF5", typeof(System.String));
                    ds.Tables[0].Columns.Add("OraON6", typeof(System.String));
                    ds.Tables[0].Columns.Add("OraOFF6", typeof(System.String));
                    ds.Tables[0].Columns.Add("OraON7", typeof(System.String));
                    ds.Tables[0].Columns.Add("OraOFF7", typeof(System.String));
                    // The exception columns from here on are added without a type and so default
                    // to String, like the typed OraON and OraOFF columns above them.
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
                    break;
                // Code 9 builds a nine-column table: five general columns (parameters, ring count,
                // sensitivity, two repeat and attempt counts), then description, number, type and
                // client code.
                case 9:
                    ds.Tables.Add("telefoni");
                    ds.Tables[0].Columns.Add("Parametri", typeof(System.String));
                    ds.Tables[0].Columns.Add("NumSquilli", typeof(System.String));
                    ds.Tables[0].Columns.Add("Sensibilita", typeof(System.String));
                    ds.Tables[0].Columns.Add("NumRipMV", typeof(System.String));
                    ds.Tables[0].Columns.Add("NumTent", typeof(System.String));
                    ds.Tables[0].Columns.Add("Descrizione", typeof(System.String));
                    ds.Tables[0].Columns.Add("Numero", typeof(System.String));
                    ds.Tables[0].Columns.Add("Tipo", typeof(System.String));
                    ds.Tables[0].Columns.Add("CodiceCliente", typeof(System.String));
                    break;
                // Code 13 builds an eight-column table. Its last four columns, TipoRadio,
                // SensRadio, AmpollaRadio and OpzioniRadio, have the same names as the last four
                // columns of the code 12 table.
                case 13:
                    ds.Tables.Add("uscite");
                    ds.Tables[0].Columns.Add("Descrizione", typeof(System.String));
                    ds.Tables[0].Columns.Add("TMonostabile", typeof(System.String));
                    ds.Tables[0].Columns.Add("UDM_TMonostabile", typeof(System.String));
                    ds.Tables[0].Columns.Add("Opzioni", typeof(System.String));
                    ds.Tables[0].Columns.Add("TipoRadio", typeof(System.String));
                    ds.Tables[0].Columns.Add("SensRadio", typeof(System.String));
                    ds.Tables[0].Columns.Add("AmpollaRadio", typeof(System.String));
                    ds.Tables[0].Columns.Add("OpzioniRadio", typeof(System.String));
                    break;
                // Code 12 builds a 14-column table: ten wired-zone columns, from Descrizione
                // through Opzioni, followed by the same four radio columns used by code 13.
                case 12:
                    ds.Tables.Add("zone");
                    ds.Tables[0].Columns.Add("Descrizione", typeof(System.String));
                    ds.Tables[0].Columns.Add("Tipo", typeof(System.String));
                    ds.Tables[0].Columns.Add("Bilanclamento", typeof(System.String));
                    ds.Tables[0].Columns.Add("Cicli", typeof(System.String));
                    ds.Tables[0].Columns.Add("Rivelatore", typeof(System.String));
                    ds.Tables[0].Columns.Add("Durata", typeof(System.String));
                    ds.Tables[0].Columns.Add("Tempo", typeof(System.String));
                    ds.Tables[0].Columns.Add("Impulso", typeof(System.String));
                    ds.Tables[0].Columns.Add("Aree", typeof(System.String));
                    ds.Tables[0].Columns.Add("Opzioni", typeof(System.String));
                    ds.Tables[0].Columns.Add("TipoRadio", typeof(System.String));
                    ds.Tables[0].Columns.Add("SensRadio", typeof(System.String));
                    ds.Tables[0].Columns.Add("AmpollaRadio", typeof(System.String));
                    ds.Tables[0].Columns.Add("OpzioniRadio", typeof(System.String));
                    break;
                // Code 5 builds a seven-column table. Its name starts with a capital letter,
                // unlike every other table name in this method, so any lookup of this table by
                // name has to use the same spelling.
                case 5:
                    ds.Tables.Add("Codici");
                    ds.Tables[0].Columns.Add("Numero", typeof(System.String));
                    ds.Tables[0].Columns.Add("Descrizione", typeof(System.String));
                    ds.Tables[0].Columns.Add("Aree", typeof(System.String));
                    ds.Tables[0].Columns.Add("Opzioni", typeof(System.String));
                    ds.Tables[0].Columns.Add("InMnuUtente", typeof(System.String));
                    ds.Tables[0].Columns.Add("Timer", typeof(System.String));
                    ds.Tables[0].Columns.Add("Abilitazioni", typeof(System.String));
                    break;
                // Code 6 builds a 12-column table: four leading columns, then four macro slots of
                // two columns each (4 + 4 × 2 = 12). The parameter columns here are named
                // ParametroN, not ParametroMacroN as in the code 100 and code 101 tables.
                case 6:
                    ds.Tables.Add("chiavi");
                    ds.Tables[0].Columns.Add("Descrizione", typeof(System.String));
                    ds.Tables[0].Columns.Add("Aree", typeof(System.String));
                    ds.Tables[0].Columns.Add("Opzioni", typeof(System.String));
                    ds.Tables[0].Columns.Add("Timer", typeof(System.String));
                    ds.Tables[0].Columns.Add("Macro1", typeof(System.String));
                    ds.Tables[0].Columns.Add("Parametro1", typeof(System.String));
                    ds.Tables[0].Columns.Add("Macro2", typeof(System.String));
                    ds.Tables[0].Columns.Add("Parametro2", typeof(System.String));
                    ds.Tables[0].Columns.Add("Macro3", typeof(System.String));
                    ds.Tables[0].Columns.Add("Parametro3", typeof(System.String));
                    ds.Tables[0].Columns.Add("Macro4", typeof(System.String));
                    ds.Tables[0].Columns.Add("Parametro4", typeof(System.String));
                    break;
                // Code 8 builds a 13-column table. Apart from the description, the columns come
                // mostly in activation/restore pairs, such as TelefonoAtt and TelefonoRip,
                // UscitaAtt and UscitaRip, and CodiceAtt and CodiceRip.
                case 8:
                    ds.Tables.Add("eventi");
                    ds.Tables[0].Columns.Add("Descrizione", typeof(System.String));
                    ds.Tables[0].Columns.Add("TelefonoAtt", typeof(System.String));
                    ds.Tables[0].Columns.Add("TelefonoRip", typeof(System.String));
                    ds.Tables[0].Columns.Add("UscitaAtt", typeof(System.String));
                    ds.Tables[0].Columns.Add("UscitaRip", typeof(System.String));
                    ds.Tables[0].Columns.Add("MessTipo", typeof(System.String));
                    ds.Tables[0].Columns.Add("MessA", typeof(System.String));
                    ds.Tables[0].Columns.Add("MessB", typeof(System.String));
                    ds.Tables[0].Columns.Add("ParComb", typeof(System.String));
                    ds.Tables[0].Columns.Add("ParCodici", typeof(System.String));
                    ds.Tables[0].Columns.Add("ClassCode", typeof(System.String));
                    ds.Tables[0].Columns.Add("CodiceAtt", typeof(System.String));
                    ds.Tables[0].Columns.Add("CodiceRip", typeof(System.String));
                    break;
                // Code 22 builds a 19-column table in four groups: five connection columns, four
                // e-mail columns, four Dyn columns and six event columns. Every cell sits in one
                // row shape, so settings and per-event values share the same columns. String and
                // System.String name the same type here because the file imports System.
                case 22:
                    ds.Tables.Add("smartlan");
                    ds.Tables[0].Columns.Add("connIP", typeof(String));
                    ds.Tables[0].Columns.Add("connPort", typeof(String));
                    ds.Tables[0].Columns.Add("connSubnet", typeof(String));
                    ds.Tables[0].Columns.Add("connGateway", typeof(String));
                    ds.Tables[0].Columns.Add("connDNS", typeof(String));
                    ds.Tables[0].Columns.Add("emailObj", typeof(String));
                    ds.Tables[0].Columns.Add("emailServerIP", typeof(String));
                    ds.Tables[0].Columns.Add("emailServerPort", typeof(String));
                    ds.Tables[0].Columns.Add("emailSender", typeof(String));
                    ds.Tables[0].Columns.Add("DynDominio", typeof(System.String));
                    ds.Tables[0].Columns.Add("DynUsername", typeof(System.String));
                    ds.Tables[0].Columns.Add("DynPassword", typeof(System.String));
                    ds.Tables[0].Columns.Add("DynRefresh", typeof(System.String));
                    ds.Tables[0].Columns.Add("TipoEvento", typeof(String));
                    ds.Tables[0].Columns.Add("Evento", typeof(String));
                    ds.Tables[0].Columns.Add("AttRip", typeof(String));
                    ds.Tables[0].Columns.Add("Dest", typeof(String));
                    ds.Tables[0].Columns.Add("Body", typeof(System.String));
                    ds.Tables[0].Columns.Add("Attach", typeof(String));
                    break;
                // Codes 4, 14 and 16 to 21 are matched but add nothing. After such a call, ds
                // keeps whatever tables it already had; if it arrived empty, any later read of
                // Tables[0] fails because the collection has no entries.
                case 4:
                    break;
                case 11: //non usato
                    break;
                case 14:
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
            }
        }

        #endregion
    }
}
