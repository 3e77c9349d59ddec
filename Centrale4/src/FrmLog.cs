/*
 * Shows the entries of an alarm-panel event log in a grid and lets the user refresh them from the
 * device, save them to the local database or print them. All state is shared through three objects
 * passed to the constructor: _Tag_Ram holds the log buffer and zone labels, _DatiGlobali holds
 * strings and settings, and _Cliente holds the customer record. On Load the form sets the
 * localized captions, enables the database buttons only for a client with a nonzero serial, and
 * fills the grid with StructToForm. The refresh button checks the panel's lock code with
 * VerificaBloccoRW, then reads the logger over the serial link in FromCom and redraws the grid.
 * The save button writes _Tag_Ram.Log to a Firebird database, keyed by the client serial.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using Microsoft.VisualBasic;
using myLib;
using Personal;
using FirebirdSql.Data.FirebirdClient;

namespace Centrale4
{
	/// <summary>
	/// Summary description for FrmLog.
	/// </summary>
	public partial class FrmLog : System.Windows.Forms.Form
	{
		/// <summary>
		/// Shared RAM image of the panel. This form reads Log.Event, the ZoneBase/ZoneEsp1..4 label
		/// tables and Centrale.Blocco from it. Log is also passed by ref to InizializzaLogger,
		/// LeggiLogger and SaveLogger, so those calls all work on the same buffer the grid is built
		/// from.
		/// </summary>
		protected general.Tag_RAM_Globale _Tag_Ram;
		/// <summary>
		/// Global settings. Every CercaStringa call here reads the string table StringheGlobali.
		/// CommSettings[3] selects the serial port settings, and path_data is the folder that holds
		/// the database file.
		/// </summary>
		protected globaldef.globaldatatype _DatiGlobali;

        /// <summary>
        /// Customer record. Seriale enables the database buttons and keys the saved log. Modello is
        /// passed to init_com_rw. The field is passed by ref to each Comm built here.
        /// </summary>
        protected globaldef.globaldatatype.DatiAnagrafici _Cliente; 
        protected ToolStrip toolStrip1;
        private ToolStripButton toolStripButton1;
        private ToolStripSeparator toolStripSeparator1;
        private ToolStripButton toolStripButton3;
        private ToolStripSeparator toolStripSeparator2;
        private ToolStrip toolStrip2;
        private ToolStripButton tbSave;
        private ToolStripButton tbLoad;
        private ToolStripButton tbElimina;
        /// <summary>
        /// Bound to ultraDataSource1 in InitializeComponent. CaricaLingua relabels the band 0
        /// columns N, Data, Ora, TipoEvento and Agente by name, so renaming a column means changing
        /// both places.
        /// </summary>
        private Infragistics.Win.UltraWinGrid.UltraGrid griglia;
        /// <summary>
        /// Row store behind the grid. StructToForm clears it and refills it row by row, addressing
        /// each row with the same index i as the log entry it came from.
        /// </summary>
        private Infragistics.Win.UltraWinDataSource.UltraDataSource ultraDataSource1;
        /// <summary>
        /// Hidden by design; given by ref to LeggiLogger so the device read can report its
        /// progress.
        /// </summary>
        private ToolStripProgressBar toolStripProgressBar1;

        /// <summary>
        /// Called from FrmLog_FormClosed and toolStripButton3_Click. The body is empty, so those
        /// calls leave _Tag_Ram as it is.
        /// </summary>
        public void FormToStruct()
        {
        }
        
        /// <summary>
        /// Rebuilds the grid from _Tag_Ram.Log.Event. It scans from index 0 and makes one row per
        /// entry until it meets an EventID of 255 or the end of the array. Each row takes its date
        /// and time from OraData, its event text from the string table and its agent text from
        /// either a fixed string or CodificaAgente.
        /// </summary>
        public void StructToForm()
        {
            // Set when an entry with EventID 255 is found; the loop then ends, so entries after
            // that marker are never shown.
            bool FlagExit = false;
            int i = 0;

            // Emptied first so that repeated calls after a device refresh do not add to rows from
            // an earlier read.
            ultraDataSource1.Rows.Clear();
            // A null log leaves the grid empty rather than throwing.
            if (_Tag_Ram.Log.Event != null)
            {
                // GetLength(0) is the size of the first dimension, so the loop can never index
                // past the array even when no 255 marker is present.
                while (i < _Tag_Ram.Log.Event.GetLength(0) && ! FlagExit)
                {
                    // Any exception for one entry is caught and dropped, and i still advances, so
                    // one bad entry does not stop the rest of the log from being listed.
                    try
                    {
                        if (_Tag_Ram.Log.Event[i].EventID != 255)
                        {
                            int valore;
                            // Time base for the log. OraData is a count of seconds from 1 January
                            // 2000 at midnight. For example, 90061 seconds gives 02/01/2000
                            // 01:01:01.
                            DateTime data = DateAndTime.DateSerial(2000, 1, 1);
                            data = data.AddSeconds(_Tag_Ram.Log.Event[i].OraData);

                            // Rows are added in step with i, so Rows[i] below is the row just
                            // added for Event[i].
                            ultraDataSource1.Rows.Add();
                            // The "00" format pads to two digits: i = 5 shows as "05", while i =
                            // 123 shows as "123".
                            ultraDataSource1.Rows[i]["N"] = i.ToString("00");
                            ultraDataSource1.Rows[i]["Data"] = data.ToString("dd/MM/yyyy");
                            // TimeOfDay is a TimeSpan; because OraData is whole seconds, its
                            // string form is hh:mm:ss, for example "01:01:01".
                            ultraDataSource1.Rows[i]["Ora"] = data.TimeOfDay.ToString();
                            // Picks the base for the string number of the event text. IDs below
                            // 100 add to 100 and the others add to 500, so EventID 30 looks up 130
                            // and EventID 120 looks up 620.
                            if (_Tag_Ram.Log.Event[i].EventID < 100) valore = 100;
                            else valore = 500;
                            // Events 72 and 73 reuse the event text of 46 and 47 (100 + 46 = 146,
                            // 100 + 47 = 147) but get their agent from 7063/101. The real events
                            // 46 and 47 use 7063/104, so the agent column is what tells them
                            // apart.
                            if (_Tag_Ram.Log.Event[i].EventID == 72)
                            {
                                ultraDataSource1.Rows[i]["TipoEvento"] = myLib.StringheFunct.CercaStringa(7147, _DatiGlobali.StringheGlobali, valore + 46);
                                ultraDataSource1.Rows[i]["Agente"] = myLib.StringheFunct.CercaStringa(7063, _DatiGlobali.StringheGlobali, 101);
                            }
                            else if (_Tag_Ram.Log.Event[i].EventID == 73)
                            {
                                ultraDataSource1.Rows[i]["TipoEvento"] = myLib.StringheFunct.CercaStringa(7147, _DatiGlobali.StringheGlobali, valore + 47);
                                ultraDataSource1.Rows[i]["Agente"] = myLib.StringheFunct.CercaStringa(7063, _DatiGlobali.StringheGlobali, 101);
                            }
                            else if (_Tag_Ram.Log.Event[i].EventID == 46)
                            {
                                ultraDataSource1.Rows[i]["TipoEvento"] = myLib.StringheFunct.CercaStringa(7147, _DatiGlobali.StringheGlobali, valore + _Tag_Ram.Log.Event[i].EventID);
                                ultraDataSource1.Rows[i]["Agente"] = myLib.StringheFunct.CercaStringa(7063, _DatiGlobali.StringheGlobali, 104);
                            }
                            else if (_Tag_Ram.Log.Event[i].EventID == 47)
                            {
                                ultraDataSource1.Rows[i]["TipoEvento"] = myLib.StringheFunct.CercaStringa(7147, _DatiGlobali.StringheGlobali, valore + _Tag_Ram.Log.Event[i].EventID);
                                ultraDataSource1.Rows[i]["Agente"] = myLib.StringheFunct.CercaStringa(7063, _DatiGlobali.StringheGlobali, 104);
                            }
                            else
                            {
                                // Every other ID uses its own number for the text, for example
                                // EventID 12 looks up 112, and takes its agent from
                                // CodificaAgente.
                                ultraDataSource1.Rows[i]["TipoEvento"] = myLib.StringheFunct.CercaStringa(7147, _DatiGlobali.StringheGlobali, valore + _Tag_Ram.Log.Event[i].EventID);
                                // Both bytes are passed as stored; CodificaAgente returns an empty
                                // string for combinations it does not map, so the Agente cell can
                                // be blank.
                                ultraDataSource1.Rows[i]["Agente"] = CodificaAgente(_Tag_Ram.Log.Event[i].EventID, _Tag_Ram.Log.Event[i].Subject);
                            }
                        }
                        else FlagExit = true;
                    }
                    catch
                    {
                    }
                    // Advanced outside the try so that a swallowed exception cannot stall the loop
                    // on the same entry.
                    i++;
                }
            }
        }

        /// <summary>
        /// Sets the tooltips, the grid headers and the texts of the three database buttons from the
        /// string table. It must run after InitializeComponent, because the column lookups by name
        /// fail if the band columns do not exist yet.
        /// </summary>
        public void CaricaLingua()
        {
            toolStripButton1.ToolTipText = myLib.StringheFunct.CercaStringa(7178, _DatiGlobali.StringheGlobali);
            toolStripButton3.ToolTipText = myLib.StringheFunct.CercaStringa(7180, _DatiGlobali.StringheGlobali);
            griglia.DisplayLayout.Bands[0].Columns["N"].Header.Caption = myLib.StringheFunct.CercaStringa(7138, _DatiGlobali.StringheGlobali);
            griglia.DisplayLayout.Bands[0].Columns["Data"].Header.Caption = myLib.StringheFunct.CercaStringa(7139, _DatiGlobali.StringheGlobali);
            griglia.DisplayLayout.Bands[0].Columns["Ora"].Header.Caption = myLib.StringheFunct.CercaStringa(7140, _DatiGlobali.StringheGlobali);
            griglia.DisplayLayout.Bands[0].Columns["TipoEvento"].Header.Caption = myLib.StringheFunct.CercaStringa(7141, _DatiGlobali.StringheGlobali);
            griglia.DisplayLayout.Bands[0].Columns["Agente"].Header.Caption = myLib.StringheFunct.CercaStringa(7142, _DatiGlobali.StringheGlobali);
            tbSave.Text = myLib.StringheFunct.CercaStringa(7145, _DatiGlobali.StringheGlobali);
            tbLoad.Text = myLib.StringheFunct.CercaStringa(7144, _DatiGlobali.StringheGlobali);
            tbElimina.Text = myLib.StringheFunct.CercaStringa(7146, _DatiGlobali.StringheGlobali);
        }

        /// <summary>
        /// Builds the text for the agent column from an event ID and its subject byte. Subject 255
        /// always gives an empty string. Otherwise the event ID selects a group, and inside each
        /// group the subject picks either a string built from string table entries, sometimes with
        /// a suffix digit, or a zone label from _Tag_Ram. Any combination not listed returns the
        /// empty string the method started with.
        /// </summary>
        public string CodificaAgente(byte EventID, byte subject)
        {
            string result = "";
            // 255 in the subject is treated as "no subject", so nothing is looked up.
            if (subject != 255)
            {
                switch (EventID)
                {
                    // Only subjects 250 to 253 are mapped here: 250 gives the 7002/103 string
                    // alone, and 251 to 253 add the digits 1 to 3. Other subjects give "".
                    case 28:
                        {
                            switch (subject)
                            {
                                case 250:
                                    result = myLib.StringheFunct.CercaStringa(7002, _DatiGlobali.StringheGlobali, 103);
                                    break;
                                case 251:
                                    result = myLib.StringheFunct.CercaStringa(7002, _DatiGlobali.StringheGlobali, 103) + "1";
                                    break;
                                case 252:
                                    result = myLib.StringheFunct.CercaStringa(7002, _DatiGlobali.StringheGlobali, 103) + "2";
                                    break;
                                case 253:
                                    result = myLib.StringheFunct.CercaStringa(7002, _DatiGlobali.StringheGlobali, 103) + "3";
                                    break;
                            }
                            break;
                        }
                    // For these IDs the subject is a zero-based number shown one-based after a
                    // space, so subject 0 gives "<7002/114> 1" and subject 7 gives "<7002/114> 8".
                    case 50:
                    case 51:
                    case 52:
                    case 53:
                    case 54:
                    case 55:
                    case 56:
                    case 57:
                    case 58:
                    case 59:
                    case 64:
                    case 65:
                    case 66:
                    case 67:
                    case 68:
                    case 69:
                    case 82:
                    case 83:
                    case 84:
                    case 85:
                        {
                            result = myLib.StringheFunct.CercaStringa(7002, _DatiGlobali.StringheGlobali, 114) + " " + (subject + 1).ToString();
                            break;
                        }
                    // Subjects 250 to 254 give the 7109/103 string, with suffixes 1 to 4 from 251
                    // on. Subjects 248 and 249 combine two fixed strings. Subjects 0 to 23 run
                    // through six texts (7151 to 7156) four times, with no suffix, then the
                    // suffixes 1, 2 and 3. For example, subject 14 is 7153 with suffix 2. Any
                    // other subject gives "".
                    case 42:
                    case 43:
                    case 44:
                    case 45:
                    case 88:
                    case 89:
                        {
                            switch (subject)
                            {
                                case 250:
                                    result = myLib.StringheFunct.CercaStringa(7109, _DatiGlobali.StringheGlobali, 103);
                                    break;
                                case 251:
                                    result = myLib.StringheFunct.CercaStringa(7109, _DatiGlobali.StringheGlobali, 103) + " " + myLib.StringheFunct.CercaStringa(7002, _DatiGlobali.StringheGlobali, 105) + "1";
                                    break;
                                case 252:
                                    result = myLib.StringheFunct.CercaStringa(7109, _DatiGlobali.StringheGlobali, 103) + " " + myLib.StringheFunct.CercaStringa(7002, _DatiGlobali.StringheGlobali, 105) + "2";
                                    break;
                                case 253:
                                    result = myLib.StringheFunct.CercaStringa(7109, _DatiGlobali.StringheGlobali, 103) + " " + myLib.StringheFunct.CercaStringa(7002, _DatiGlobali.StringheGlobali, 105) + "3";
                                    break;
                                case 254:
                                    result = myLib.StringheFunct.CercaStringa(7109, _DatiGlobali.StringheGlobali, 103) + " " + myLib.StringheFunct.CercaStringa(7002, _DatiGlobali.StringheGlobali, 105) + "4";
                                    break;
                                case 248:
                                    result = myLib.StringheFunct.CercaStringa(7063, _DatiGlobali.StringheGlobali, 104) + " " + myLib.StringheFunct.CercaStringa(7109, _DatiGlobali.StringheGlobali, 100);
                                    break;
                                case 249:
                                    result = myLib.StringheFunct.CercaStringa(7109, _DatiGlobali.StringheGlobali, 103) + " " + myLib.StringheFunct.CercaStringa(7109, _DatiGlobali.StringheGlobali, 100);
                                    break;
                                // Pattern for 0 to 23: the text is 7151 + (subject % 6) and the
                                // suffix is subject / 6, left out when it is 0. For example,
                                // subject 9 gives 7154 with suffix "1".
                                case 0:
                                    result = myLib.StringheFunct.CercaStringa(7151, _DatiGlobali.StringheGlobali) + " " + myLib.StringheFunct.CercaStringa(7002, _DatiGlobali.StringheGlobali, 103);
                                    break;
                                case 1:
                                    result = myLib.StringheFunct.CercaStringa(7152, _DatiGlobali.StringheGlobali) + " " + myLib.StringheFunct.CercaStringa(7002, _DatiGlobali.StringheGlobali, 103);
                                    break;
                                case 2:
                                    result = myLib.StringheFunct.CercaStringa(7153, _DatiGlobali.StringheGlobali) + " " + myLib.StringheFunct.CercaStringa(7002, _DatiGlobali.StringheGlobali, 103);
                                    break;
                                case 3:
                                    result = myLib.StringheFunct.CercaStringa(7154, _DatiGlobali.StringheGlobali) + " " + myLib.StringheFunct.CercaStringa(7002, _DatiGlobali.StringheGlobali, 103);
                                    break;
                                case 4:
                                    result = myLib.StringheFunct.CercaStringa(7155, _DatiGlobali.StringheGlobali) + " " + myLib.StringheFunct.CercaStringa(7002, _DatiGlobali.StringheGlobali, 103);
                                    break;
                                case 5:
                                    result = myLib.StringheFunct.CercaStringa(7156, _DatiGlobali.StringheGlobali) + " " + myLib.StringheFunct.CercaStringa(7002, _DatiGlobali.StringheGlobali, 103);
                                    break;
                                case 6:
                                    result = myLib.StringheFunct.CercaStringa(7151, _DatiGlobali.StringheGlobali) + " " + myLib.StringheFunct.CercaStringa(7002, _DatiGlobali.StringheGlobali, 103) + "1";
                                    break;
                                case 7:
                                    result = myLib.StringheFunct.CercaStringa(7152, _DatiGlobali.StringheGlobali) + " " + myLib.StringheFunct.CercaStringa(7002, _DatiGlobali.StringheGlobali, 103) + "1";
                                    break;
                                case 8:
                                    result = myLib.StringheFunct.CercaStringa(7153, _DatiGlobali.StringheGlobali) + " " + myLib.StringheFunct.CercaStringa(7002, _DatiGlobali.StringheGlobali, 103) + "1";
                                    break;
                                case 9:
                                    result = myLib.StringheFunct.CercaStringa(7154, _DatiGlobali.StringheGlobali) + " " + myLib.StringheFunct.CercaStringa(7002, _DatiGlobali.StringheGlobali, 103) + "1";
                                    break;
                                case 10:
                                    result = myLib.StringheFunct.CercaStringa(7155, _DatiGlobali.StringheGlobali) + " " + myLib.StringheFunct.CercaStringa(7002, _DatiGlobali.StringheGlobali, 103) + "1";
                                    break;
                                case 11:
                                    result = myLib.StringheFunct.CercaStringa(7156, _DatiGlobali.StringheGlobali) + " " + myLib.StringheFunct.CercaStringa(7002, _DatiGlobali.StringheGlobali, 103) + "1";
                                    break;
                                case 12:
                                    result = myLib.StringheFunct.CercaStringa(7151, _DatiGlobali.StringheGlobali) + " " + myLib.StringheFunct.CercaStringa(7002, _DatiGlobali.StringheGlobali, 103) + "2";
                                    break;
                                case 13:
                                    result = myLib.StringheFunct.CercaStringa(7152, _DatiGlobali.StringheGlobali) + " " + myLib.StringheFunct.CercaStringa(7002, _DatiGlobali.StringheGlobali, 103) + "2";
                                    break;
                                case 14:
                                    result = myLib.StringheFunct.CercaStringa(7153, _DatiGlobali.StringheGlobali) + " " + myLib.StringheFunct.CercaStringa(7002, _DatiGlobali.StringheGlobali, 103) + "2";
                                    break;
                                case 15:
                                    result = myLib.StringheFunct.CercaStringa(7154, _DatiGlobali.StringheGlobali) + " " + myLib.StringheFunct.CercaStringa(7002, _DatiGlobali.StringheGlobali, 103) + "2";
                                    break;
                                case 16:
                                    result = myLib.StringheFunct.CercaStringa(7155, _DatiGlobali.StringheGlobali) + " " + myLib.StringheFunct.CercaStringa(7002, _DatiGlobali.StringheGlobali, 103) + "2";
                                    break;
                                case 17:
                                    result = myLib.StringheFunct.CercaStringa(7156, _DatiGlobali.StringheGlobali) + " " + myLib.StringheFunct.CercaStringa(7002, _DatiGlobali.StringheGlobali, 103) + "2";
                                    break;
                                case 18:
                                    result = myLib.StringheFunct.CercaStringa(7151, _DatiGlobali.StringheGlobali) + " " + myLib.StringheFunct.CercaStringa(7002, _DatiGlobali.StringheGlobali, 103) + "3";
                                    break;
                                case 19:
                                    result = myLib.StringheFunct.CercaStringa(7152, _DatiGlobali.StringheGlobali) + " " + myLib.StringheFunct.CercaStringa(7002, _DatiGlobali.StringheGlobali, 103) + "3";
                                    break;
                                case 20:
                                    result = myLib.StringheFunct.CercaStringa(7153, _DatiGlobali.StringheGlobali) + " " + myLib.StringheFunct.CercaStringa(7002, _DatiGlobali.StringheGlobali, 103) + "3";
                                    break;
                                case 21:
                                    result = myLib.StringheFunct.CercaStringa(7154, _DatiGlobali.StringheGlobali) + " " + myLib.StringheFunct.CercaStringa(7002, _DatiGlobali.StringheGlobali, 103) + "3";
                                    break;
                                case 22:
                                    result = myLib.StringheFunct.CercaStringa(7155, _DatiGlobali.StringheGlobali) + " " + myLib.StringheFunct.CercaStringa(7002, _DatiGlobali.StringheGlobali, 103) + "3";
                                    break;
                                case 23:
                                    result = myLib.StringheFunct.CercaStringa(7156, _DatiGlobali.StringheGlobali) + " " + myLib.StringheFunct.CercaStringa(7002, _DatiGlobali.StringheGlobali, 103) + "3";
                                    break;
                            }
                            break;
                        }
                    // Like the previous group for 248 to 254, though 248 uses 7063/101 here where
                    // that group uses 7063/104. Subjects 80 to 94 map to three texts (7148 to
                    // 7150) in blocks of four, and the fourth value in each block (83, 87, 91)
                    // falls to the default.
                    case 110:
                    case 111:
                    case 114:
                    case 115:
                        {
                            switch (subject)
                            {
                                case 250:
                                    result = myLib.StringheFunct.CercaStringa(7109, _DatiGlobali.StringheGlobali, 103);
                                    break;
                                case 251:
                                    result = myLib.StringheFunct.CercaStringa(7109, _DatiGlobali.StringheGlobali, 103) + " " + myLib.StringheFunct.CercaStringa(7002, _DatiGlobali.StringheGlobali, 105) + "1";
                                    break;
                                case 252:
                                    result = myLib.StringheFunct.CercaStringa(7109, _DatiGlobali.StringheGlobali, 103) + " " + myLib.StringheFunct.CercaStringa(7002, _DatiGlobali.StringheGlobali, 105) + "2";
                                    break;
                                case 253:
                                    result = myLib.StringheFunct.CercaStringa(7109, _DatiGlobali.StringheGlobali, 103) + " " + myLib.StringheFunct.CercaStringa(7002, _DatiGlobali.StringheGlobali, 105) + "3";
                                    break;
                                case 254:
                                    result = myLib.StringheFunct.CercaStringa(7109, _DatiGlobali.StringheGlobali, 103) + " " + myLib.StringheFunct.CercaStringa(7002, _DatiGlobali.StringheGlobali, 105) + "4";
                                    break;
                                case 248:
                                    result = myLib.StringheFunct.CercaStringa(7063, _DatiGlobali.StringheGlobali, 101) + " " + myLib.StringheFunct.CercaStringa(7109, _DatiGlobali.StringheGlobali, 100);
                                    break;
                                case 249:
                                    result = myLib.StringheFunct.CercaStringa(7109, _DatiGlobali.StringheGlobali, 103) + " " + myLib.StringheFunct.CercaStringa(7109, _DatiGlobali.StringheGlobali, 100);
                                    break;
                                // Pattern for 80 to 94: the text is 7148 + ((subject − 80) % 4)
                                // and the suffix is (subject − 80) / 4. For example, subject 89
                                // gives 7149 with suffix "2".
                                case 80:
                                    result = myLib.StringheFunct.CercaStringa(7148, _DatiGlobali.StringheGlobali) + " " + myLib.StringheFunct.CercaStringa(7002, _DatiGlobali.StringheGlobali, 103);
                                    break;
                                case 81:
                                    result = myLib.StringheFunct.CercaStringa(7149, _DatiGlobali.StringheGlobali) + " " + myLib.StringheFunct.CercaStringa(7002, _DatiGlobali.StringheGlobali, 103);
                                    break;
                                case 82:
                                    result = myLib.StringheFunct.CercaStringa(7150, _DatiGlobali.StringheGlobali) + " " + myLib.StringheFunct.CercaStringa(7002, _DatiGlobali.StringheGlobali, 103);
                                    break;
                                case 84:
                                    result = myLib.StringheFunct.CercaStringa(7148, _DatiGlobali.StringheGlobali) + " " + myLib.StringheFunct.CercaStringa(7002, _DatiGlobali.StringheGlobali, 103) + "1";
                                    break;
                                case 85:
                                    result = myLib.StringheFunct.CercaStringa(7149, _DatiGlobali.StringheGlobali) + " " + myLib.StringheFunct.CercaStringa(7002, _DatiGlobali.StringheGlobali, 103) + "1";
                                    break;
                                case 86:
                                    result = myLib.StringheFunct.CercaStringa(7150, _DatiGlobali.StringheGlobali) + " " + myLib.StringheFunct.CercaStringa(7002, _DatiGlobali.StringheGlobali, 103) + "1";
                                    break;
                                case 88:
                                    result = myLib.StringheFunct.CercaStringa(7148, _DatiGlobali.StringheGlobali) + " " + myLib.StringheFunct.CercaStringa(7002, _DatiGlobali.StringheGlobali, 103) + "2";
                                    break;
                                case 89:
                                    result = myLib.StringheFunct.CercaStringa(7149, _DatiGlobali.StringheGlobali) + " " + myLib.StringheFunct.CercaStringa(7002, _DatiGlobali.StringheGlobali, 103) + "2";
                                    break;
                                case 90:
                                    result = myLib.StringheFunct.CercaStringa(7150, _DatiGlobali.StringheGlobali) + " " + myLib.StringheFunct.CercaStringa(7002, _DatiGlobali.StringheGlobali, 103) + "2";
                                    break;
                                case 92:
                                    result = myLib.StringheFunct.CercaStringa(7148, _DatiGlobali.StringheGlobali) + " " + myLib.StringheFunct.CercaStringa(7002, _DatiGlobali.StringheGlobali, 103) + "3";
                                    break;
                                case 93:
                                    result = myLib.StringheFunct.CercaStringa(7149, _DatiGlobali.StringheGlobali) + " " + myLib.StringheFunct.CercaStringa(7002, _DatiGlobali.StringheGlobali, 103) + "3";
                                    break;
                                case 94:
                                    result = myLib.StringheFunct.CercaStringa(7150, _DatiGlobali.StringheGlobali) + " " + myLib.StringheFunct.CercaStringa(7002, _DatiGlobali.StringheGlobali, 103) + "3";
                                    break;
                                // Subjects not listed above go to the zone lookup. Values from 36
                                // up, such as 83, 87 and 91, match no range and return "".
                                default:
                                    // Zone mapping: 0–3 ZoneBase, 4–11 ZoneEsp1, 12–19 ZoneEsp2,
                                    // 20–27 ZoneEsp3, 28–35 ZoneEsp4, each indexed from the start
                                    // of its range. For example, subject 13 reads
                                    // ZoneEsp2[1].Label.
                                    if (subject >= 0 && subject < 4) result = _Tag_Ram.ZoneBase[subject].Label;
                                    if (subject >= 4 && subject < 12) result = _Tag_Ram.ZoneEsp1[subject - 4].Label;
                                    if (subject >= 12 && subject < 20) result = _Tag_Ram.ZoneEsp2[subject - 12].Label;
                                    if (subject >= 20 && subject < 28) result = _Tag_Ram.ZoneEsp3[subject - 20].Label;
                                    if (subject >= 28 && subject < 36) result = _Tag_Ram.ZoneEsp4[subject - 28].Label;
                                    break;
                            }
                            break;
                        }
                    // Subjects 0 to 11 map in three blocks of four. 0 to 3 give 7002/103 with no
                    // suffix and then 1 to 3, 4 to 7 give 7002/105 with 1 to 4, and 8 to 11 give
                    // 7002/101 with 0 to 3. Subject 12 and above give "".
                    case 98:
                    case 99:
                        {
                            switch (subject)
                            {
                                case 0:
                                    result = myLib.StringheFunct.CercaStringa(7002, _DatiGlobali.StringheGlobali, 103);
                                    break;
                                case 1:
                                    result = myLib.StringheFunct.CercaStringa(7002, _DatiGlobali.StringheGlobali, 103) + "1";
                                    break;
                                case 2:
                                    result = myLib.StringheFunct.CercaStringa(7002, _DatiGlobali.StringheGlobali, 103) + "2";
                                    break;
                                case 3:
                                    result = myLib.StringheFunct.CercaStringa(7002, _DatiGlobali.StringheGlobali, 103) + "3";
                                    break;
                                case 4:
                                    result = myLib.StringheFunct.CercaStringa(7002, _DatiGlobali.StringheGlobali, 105) + "1";
                                    break;
                                case 5:
                                    result = myLib.StringheFunct.CercaStringa(7002, _DatiGlobali.StringheGlobali, 105) + "2";
                                    break;
                                case 6:
                                    result = myLib.StringheFunct.CercaStringa(7002, _DatiGlobali.StringheGlobali, 105) + "3";
                                    break;
                                case 7:
                                    result = myLib.StringheFunct.CercaStringa(7002, _DatiGlobali.StringheGlobali, 105) + "4";
                                    break;
                                case 8:
                                    result = myLib.StringheFunct.CercaStringa(7002, _DatiGlobali.StringheGlobali, 101) + "0";
                                    break;
                                case 9:
                                    result = myLib.StringheFunct.CercaStringa(7002, _DatiGlobali.StringheGlobali, 101) + "1";
                                    break;
                                case 10:
                                    result = myLib.StringheFunct.CercaStringa(7002, _DatiGlobali.StringheGlobali, 101) + "2";
                                    break;
                                case 11:
                                    result = myLib.StringheFunct.CercaStringa(7002, _DatiGlobali.StringheGlobali, 101) + "3";
                                    break;
                            }
                            break;
                        }
                    // Any event ID not named in the cases above shows the label of the zone given
                    // by the subject, using the same ranges as in the 110 group. A subject of 36
                    // or more returns "".
                    default:
                        {
                            if (subject >= 0 && subject < 4) result = _Tag_Ram.ZoneBase[subject].Label;
                            if (subject >= 4 && subject < 12) result = _Tag_Ram.ZoneEsp1[subject - 4].Label;
                            if (subject >= 12 && subject < 20) result = _Tag_Ram.ZoneEsp2[subject - 12].Label;
                            if (subject >= 20 && subject < 28) result = _Tag_Ram.ZoneEsp3[subject - 20].Label;
                            if (subject >= 28 && subject < 36) result = _Tag_Ram.ZoneEsp4[subject - 28].Label;
                            break;
                        }
                }
            }
            // Never null: every path either assigns a string or keeps the initial "".
            return result;
        }

        /// <summary>
        /// Enables the save, load and delete buttons only when the client has a nonzero serial. A
        /// serial of 0 disables all three, so the database handlers can only run for a client that
        /// can key a saved log.
        /// </summary>
        public void Inizializza()
        {
            if (_Cliente.Seriale == 0)
            {
                tbLoad.Enabled = false;
                tbSave.Enabled = false;
                tbElimina.Enabled = false;
            }
            else
            {
                tbLoad.Enabled = true;
                tbSave.Enabled = true;
                tbElimina.Enabled = true;
            }
        }

		/// <summary>
		/// Required designer variable.
		/// </summary>
		private System.ComponentModel.IContainer components = null;

		/// <summary>
		/// Stores the shared objects before InitializeComponent builds the controls. Nothing is
		/// read from them until the Load event.
		/// </summary>
		public FrmLog(ref general.Tag_RAM_Globale RamGlobale, ref globaldef.globaldatatype DatiGlob, globaldef.globaldatatype.DatiAnagrafici Cliente)
		{
			_Tag_Ram = RamGlobale;
			_DatiGlobali = DatiGlob;
            _Cliente = Cliente;
			InitializeComponent();
		}

		/// <summary>
		/// Order matters: the captions need the grid columns, the buttons depend on _Cliente, and
		/// StructToForm fills the grid with whatever the log buffer already holds, with no device
		/// read.
		/// </summary>
		private void FrmLog_Load(object sender, System.EventArgs e)
		{
            CaricaLingua();
            Inizializza();
            StructToForm();
		}

		/// <summary>
		/// Runs FormToStruct as the form closes.
		/// </summary>
		private void FrmLog_FormClosed(object sender, System.Windows.Forms.FormClosedEventArgs e)
		{
			FormToStruct();
		}

        /// <summary>
        /// Refresh from the device. The button stays disabled while the lock check, the reset and
        /// the read run, and it is enabled again on every path.
        /// </summary>
        private void toolStripButton1_Click(object sender, EventArgs e)
        {
            toolStripButton1.Enabled = false;
            // VerificaBloccoRW returns 0 when reading is allowed, or an error code. The read goes
            // ahead only when general.err_manager accepts that code.
            if (general.err_manager(VerificaBloccoRW(), _DatiGlobali))
            {
                general gen = new general();
                // The log buffer is passed by ref to a new general instance before the read, so
                // FromCom fills the buffer that has just been set up there.
                gen.InizializzaLogger(ref _Tag_Ram.Log);
                // If FromCom fails, StructToForm still runs and shows whatever the buffer holds
                // after InizializzaLogger.
                FromCom();
                StructToForm();
            }
            toolStripButton1.Enabled = true;
        }

        /// <summary>
        /// Checks the panel's lock code before any read. It returns -1 when the port does not open,
        /// the init_com_rw code when general.err_manager rejects it, and 0 when the code read is
        /// "0000" or equals _Tag_Ram.Centrale.Blocco. A code that matches neither returns -6.
        /// </summary>
        public int VerificaBloccoRW()
        {
            string Blocco;
            int result = -1;
            // A new Comm for each check; each path that opens the port closes it before returning.
            Comm a = new Comm(_Tag_Ram, _DatiGlobali, ref _Cliente);
            // A return of -1 from openComm means the port did not open; the method then skips
            // everything and returns the initial -1.
            if (a.openComm(_DatiGlobali.CommSettings[3], _DatiGlobali.StringheGlobali) != -1)
            {
                // The same arguments (1, true, model) are used in FromCom, so the check and the
                // read open the link the same way.
                int ret = a.init_com_rw(1, true, _Cliente.Modello);
                // The rejected code is returned as is, so the caller passes the same value to
                // general.err_manager again.
                if (!general.err_manager(ret, _DatiGlobali))
                {
                    this.Cursor = System.Windows.Forms.Cursors.Default;
                    a.close();
                    return ret;
                }
                // Read before close; after a.close() nothing more is asked of the port.
                Blocco = a.LeggiBlocco();
                a.close();
                // "0000" counts as no lock, so any stored code is accepted. Otherwise the panel's
                // code must equal the one held in _Tag_Ram.Centrale.Blocco.
                if (Blocco == "0000") result = 0;
                else
                {
                    // For example, a panel code "1234" with a stored "1234" gives 0, while a
                    // stored "5678" gives -6.
                    if (Blocco == _Tag_Ram.Centrale.Blocco) result = 0;
                    else result = -6;
                }
            }
            return result;
        }

        /// <summary>
        /// Reads the whole logger from the panel into _Tag_Ram.Log. It opens and initialises the
        /// port the same way as VerificaBloccoRW, reads from position 0 while updating the progress
        /// bar, closes the port, and shows message 174 when the read reports failure.
        /// </summary>
        private void FromCom()
        {
            Comm a = new Comm(_Tag_Ram, _DatiGlobali, ref _Cliente);
            bool result = false;

            // The wait cursor is set before the port opens and reset on every path, including the
            // early return when initialisation fails.
            this.Cursor = Cursors.WaitCursor;
            if (a.openComm(_DatiGlobali.CommSettings[3], _DatiGlobali.StringheGlobali) != -1)
            {
                int ret = a.init_com_rw(1, true, _Cliente.Modello);
                if (!general.err_manager(ret, _DatiGlobali))
                {
                    this.Cursor = System.Windows.Forms.Cursors.Default;
                    a.close();
                    return;
                }
                // Log is passed by ref and filled in place, so the StructToForm call that follows
                // in the button handler sees the new entries.
                result = a.LeggiLogger(0, ref _Tag_Ram.Log, ref toolStripProgressBar1);
                a.close();
                // Shown only when the port opened but LeggiLogger returned false; a port that
                // fails to open returns here with no message.
                if (! result) System.Windows.Forms.MessageBox.Show(myLib.StringheFunct.CercaStringa(174, _DatiGlobali.StringheGlobali));
            }
            this.Cursor = Cursors.Default;
        }

        /// <summary>
        /// Saves the current log buffer to INIMDATA.FDB in path_data, keyed by the client serial.
        /// SaveLogger runs only when ApriChiudiConnessione returns true for the connection passed
        /// by ref.
        /// </summary>
        private void tbSave_Click(object sender, EventArgs e)
        {
            database db = new database(null, null);
            FbConnection dbOpen = new FbConnection();

            // The database file path is formed by direct concatenation, so path_data must end with
            // a folder separator.
            if (myLib.general.ApriChiudiConnessione(ref dbOpen, "SYSDBA", "masterkey", _DatiGlobali.path_data + "INIMDATA.FDB", true))
                db.SaveLogger(_Cliente.Seriale, dbOpen, _Tag_Ram.Log);
        }

        /// <summary>
        /// Prints the log. FormToStruct runs first, then FrmStampe is opened modally with the
        /// shared objects and the "logger" report type; the form waits until the print dialog
        /// closes.
        /// </summary>
        private void toolStripButton3_Click(object sender, EventArgs e)
        {
            FormToStruct();
            // The empty string and "logger" are passed as FrmStampe expects; the second one
            // selects what FrmStampe prints.
            FrmStampe x = new FrmStampe(_Tag_Ram, _DatiGlobali, _Cliente, "", "logger");
            x.ShowDialog();
        }


		/// <summary>
		/// Clean up any resources being used.
		/// </summary>
		protected override void Dispose( bool disposing )
		{
			// Managed components are disposed only when called from Dispose(true), not from the
			// finalizer path; base.Dispose runs in both cases.
			if( disposing )
			{
				if (components != null) 
				{
					components.Dispose();
				}
			}
			base.Dispose( disposing );
		}

		#region Windows Form Designer generated code
		/// <summary>
		/// Required method for Designer support - do not modify
		/// the contents of this method with the code editor.
		/// </summary>
		private void InitializeComponent()
		{
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FrmLog));
            Infragistics.Win.Appearance appearance1 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinGrid.UltraGridBand ultraGridBand1 = new Infragistics.Win.UltraWinGrid.UltraGridBand("Band 0", -1);
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn1 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("N");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn2 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("Data");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn3 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("Ora");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn4 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("TipoEvento");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn5 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("Agente");
            Infragistics.Win.Appearance appearance2 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance3 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance4 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance5 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance6 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance7 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance8 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance9 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance10 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance11 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance12 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinDataSource.UltraDataColumn ultraDataColumn1 = new Infragistics.Win.UltraWinDataSource.UltraDataColumn("N");
            Infragistics.Win.UltraWinDataSource.UltraDataColumn ultraDataColumn2 = new Infragistics.Win.UltraWinDataSource.UltraDataColumn("Data");
            Infragistics.Win.UltraWinDataSource.UltraDataColumn ultraDataColumn3 = new Infragistics.Win.UltraWinDataSource.UltraDataColumn("Ora");
            Infragistics.Win.UltraWinDataSource.UltraDataColumn ultraDataColumn4 = new Infragistics.Win.UltraWinDataSource.UltraDataColumn("TipoEvento");
            Infragistics.Win.UltraWinDataSource.UltraDataColumn ultraDataColumn5 = new Infragistics.Win.UltraWinDataSource.UltraDataColumn("Agente");
            this.toolStrip1 = new System.Windows.Forms.ToolStrip();
            this.toolStripButton1 = new System.Windows.Forms.ToolStripButton();
            this.toolStripSeparator1 = new System.Windows.Forms.ToolStripSeparator();
            this.toolStripButton3 = new System.Windows.Forms.ToolStripButton();
            this.toolStripSeparator2 = new System.Windows.Forms.ToolStripSeparator();
            this.toolStripProgressBar1 = new System.Windows.Forms.ToolStripProgressBar();
            this.toolStrip2 = new System.Windows.Forms.ToolStrip();
            this.tbSave = new System.Windows.Forms.ToolStripButton();
            this.tbLoad = new System.Windows.Forms.ToolStripButton();
            this.tbElimina = new System.Windows.Forms.ToolStripButton();
            this.griglia = new Infragistics.Win.UltraWinGrid.UltraGrid();
            this.ultraDataSource1 = new Infragistics.Win.UltraWinDataSource.UltraDataSource();
            this.toolStrip1.SuspendLayout();
            this.toolStrip2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.griglia)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ultraDataSource1)).BeginInit();
            this.SuspendLayout();
            // 
            // toolStrip1
            // 
            this.toolStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.toolStripButton1,
            this.toolStripSeparator1,
            this.toolStripButton3,
            this.toolStripSeparator2,
            this.toolStripProgressBar1});
            this.toolStrip1.Location = new System.Drawing.Point(0, 0);
            this.toolStrip1.Name = "toolStrip1";
            this.toolStrip1.Size = new System.Drawing.Size(674, 25);
            this.toolStrip1.TabIndex = 39;
            this.toolStrip1.Text = "toolStrip1";
            // 
            // toolStripButton1
            // 
            this.toolStripButton1.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.toolStripButton1.Image = ((System.Drawing.Image)(resources.GetObject("toolStripButton1.Image")));
            this.toolStripButton1.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.toolStripButton1.Name = "toolStripButton1";
            this.toolStripButton1.Size = new System.Drawing.Size(23, 22);
            this.toolStripButton1.Text = "toolStripButton1";
            this.toolStripButton1.Click += new System.EventHandler(this.toolStripButton1_Click);
            // 
            // toolStripSeparator1
            // 
            this.toolStripSeparator1.Name = "toolStripSeparator1";
            this.toolStripSeparator1.Size = new System.Drawing.Size(6, 25);
            // 
            // toolStripButton3
            // 
            this.toolStripButton3.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.toolStripButton3.Image = ((System.Drawing.Image)(resources.GetObject("toolStripButton3.Image")));
            this.toolStripButton3.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.toolStripButton3.Name = "toolStripButton3";
            this.toolStripButton3.Size = new System.Drawing.Size(23, 22);
            this.toolStripButton3.Text = "toolStripButton3";
            this.toolStripButton3.Click += new System.EventHandler(this.toolStripButton3_Click);
            // 
            // toolStripSeparator2
            // 
            this.toolStripSeparator2.Name = "toolStripSeparator2";
            this.toolStripSeparator2.Size = new System.Drawing.Size(6, 25);
            // 
            // toolStripProgressBar1
            // 
            this.toolStripProgressBar1.Name = "toolStripProgressBar1";
            this.toolStripProgressBar1.Size = new System.Drawing.Size(200, 22);
            this.toolStripProgressBar1.Visible = false;
            // 
            // toolStrip2
            // 
            this.toolStrip2.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.tbSave,
            this.tbLoad,
            this.tbElimina});
            this.toolStrip2.Location = new System.Drawing.Point(0, 25);
            this.toolStrip2.Name = "toolStrip2";
            this.toolStrip2.Size = new System.Drawing.Size(674, 25);
            this.toolStrip2.TabIndex = 41;
            this.toolStrip2.Text = "toolStrip2";
            // 
            // tbSave
            // 
            this.tbSave.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.tbSave.Image = ((System.Drawing.Image)(resources.GetObject("tbSave.Image")));
            this.tbSave.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.tbSave.Name = "tbSave";
            this.tbSave.Size = new System.Drawing.Size(23, 22);
            this.tbSave.Text = "toolStripButton1";
            this.tbSave.Click += new System.EventHandler(this.tbSave_Click);
            // 
            // tbLoad
            // 
            this.tbLoad.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.tbLoad.Image = ((System.Drawing.Image)(resources.GetObject("tbLoad.Image")));
            this.tbLoad.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.tbLoad.Name = "tbLoad";
            this.tbLoad.Size = new System.Drawing.Size(23, 22);
            this.tbLoad.Text = "toolStripButton4";
            this.tbLoad.Click += new System.EventHandler(this.tbLoad_Click);
            // 
            // tbElimina
            // 
            this.tbElimina.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.tbElimina.Image = ((System.Drawing.Image)(resources.GetObject("tbElimina.Image")));
            this.tbElimina.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.tbElimina.Name = "tbElimina";
            this.tbElimina.Size = new System.Drawing.Size(23, 22);
            this.tbElimina.Text = "toolStripButton3";
            this.tbElimina.Click += new System.EventHandler(this.tbElimina_Click);
            // 
            // griglia
            // 
            this.griglia.DataSource = this.ultraDataSource1;
            appearance1.BackColor = System.Drawing.SystemColors.Window;
            appearance1.BorderColor = System.Drawing.SystemColors.InactiveCaption;
            this.griglia.DisplayLayout.Appearance = appearance1;
            this.griglia.DisplayLayout.BorderStyle = Infragistics.Win.UIElementBorderStyle.Solid;
            this.griglia.DisplayLayout.CaptionVisible = Infragistics.Win.DefaultableBoolean.False;
            appearance2.BackColor = System.Drawing.SystemColors.ActiveBorder;
            appearance2.BackColor2 = System.Drawing.SystemColors.ControlDark;
            appearance2.BackGradientStyle = Infragistics.Win.GradientStyle.Vertical;
            appearance2.BorderColor = System.Drawing.SystemColors.Window;
            this.griglia.DisplayLayout.GroupByBox.Appearance = appearance2;
            appearance3.ForeColor = System.Drawing.SystemColors.GrayText;
            this.griglia.DisplayLayout.GroupByBox.BandLabelAppearance = appearance3;
            this.griglia.DisplayLayout.GroupByBox.BorderStyle = Infragistics.Win.UIElementBorderStyle.Solid;
            appearance4.BackColor = System.Drawing.SystemColors.ControlLightLight;
            appearance4.BackColor2 = System.Drawing.SystemColors.Control;
            appearance4.BackGradientStyle = Infragistics.Win.GradientStyle.Horizontal;
            appearance4.ForeColor = System.Drawing.SystemColors.GrayText;
            this.griglia.DisplayLayout.GroupByBox.PromptAppearance = appearance4;
            this.griglia.DisplayLayout.MaxColScrollRegions = 1;
            this.griglia.DisplayLayout.MaxRowScrollRegions = 1;
            appearance5.BackColor = System.Drawing.SystemColors.Window;
            appearance5.ForeColor = System.Drawing.SystemColors.ControlText;
            this.griglia.DisplayLayout.Override.ActiveCellAppearance = appearance5;
            appearance6.BackColor = System.Drawing.SystemColors.Highlight;
            appearance6.ForeColor = System.Drawing.SystemColors.HighlightText;
            this.griglia.DisplayLayout.Override.ActiveRowAppearance = appearance6;
            this.griglia.DisplayLayout.Override.BorderStyleCell = Infragistics.Win.UIElementBorderStyle.Dotted;
            this.griglia.DisplayLayout.Override.BorderStyleRow = Infragistics.Win.UIElementBorderStyle.Dotted;
            appearance7.BackColor = System.Drawing.SystemColors.Window;
            this.griglia.DisplayLayout.Override.CardAreaAppearance = appearance7;
            appearance8.BorderColor = System.Drawing.Color.Silver;
            appearance8.TextTrimming = Infragistics.Win.TextTrimming.EllipsisCharacter;
            this.griglia.DisplayLayout.Override.CellAppearance = appearance8;
            this.griglia.DisplayLayout.Override.CellClickAction = Infragistics.Win.UltraWinGrid.CellClickAction.EditAndSelectText;
            this.griglia.DisplayLayout.Override.CellPadding = 0;
            appearance9.BackColor = System.Drawing.SystemColors.Control;
            appearance9.BackColor2 = System.Drawing.SystemColors.ControlDark;
            appearance9.BackGradientAlignment = Infragistics.Win.GradientAlignment.Element;
            appearance9.BackGradientStyle = Infragistics.Win.GradientStyle.Horizontal;
            appearance9.BorderColor = System.Drawing.SystemColors.Window;
            this.griglia.DisplayLayout.Override.GroupByRowAppearance = appearance9;
            appearance10.TextHAlign = Infragistics.Win.HAlign.Left;
            this.griglia.DisplayLayout.Override.HeaderAppearance = appearance10;
            this.griglia.DisplayLayout.Override.HeaderClickAction = Infragistics.Win.UltraWinGrid.HeaderClickAction.SortSingle;
            this.griglia.DisplayLayout.Override.HeaderStyle = Infragistics.Win.HeaderStyle.XPThemed;
            appearance11.BackColor = System.Drawing.SystemColors.Window;
            appearance11.BorderColor = System.Drawing.Color.Silver;
            this.griglia.DisplayLayout.Override.RowAppearance = appearance11;
            this.griglia.DisplayLayout.Override.RowSelectors = Infragistics.Win.DefaultableBoolean.False;
            appearance12.BackColor = System.Drawing.SystemColors.ControlLight;
            this.griglia.DisplayLayout.Override.TemplateAddRowAppearance = appearance12;
            this.griglia.DisplayLayout.ScrollBounds = Infragistics.Win.UltraWinGrid.ScrollBounds.ScrollToFill;
            this.griglia.DisplayLayout.ScrollStyle = Infragistics.Win.UltraWinGrid.ScrollStyle.Immediate;
            this.griglia.DisplayLayout.ViewStyleBand = Infragistics.Win.UltraWinGrid.ViewStyleBand.OutlookGroupBy;
            ultraGridColumn1.Header.VisiblePosition = 0;
            ultraGridColumn1.Width = 35;
            ultraGridColumn2.Header.VisiblePosition = 1;
            ultraGridColumn3.Header.VisiblePosition = 2;
            ultraGridColumn4.Header.VisiblePosition = 3;
            ultraGridColumn5.Header.VisiblePosition = 4;
            ultraGridBand1.Columns.AddRange(new object[] {
            ultraGridColumn1,
            ultraGridColumn2,
            ultraGridColumn3,
            ultraGridColumn4,
            ultraGridColumn5});
            this.griglia.DisplayLayout.BandsSerializer.Add(ultraGridBand1);
            this.griglia.Dock = System.Windows.Forms.DockStyle.Fill;
            this.griglia.Location = new System.Drawing.Point(0, 50);
            this.griglia.Name = "griglia";
            this.griglia.Size = new System.Drawing.Size(674, 581);
            this.griglia.TabIndex = 42;
            this.griglia.Text = "ultraGrid1";
            // 
            // ultraDataSource1
            // 
            this.ultraDataSource1.Band.Columns.AddRange(new object[] {
            ultraDataColumn1,
            ultraDataColumn2,
            ultraDataColumn3,
            ultraDataColumn4,
            ultraDataColumn5});
            // 
            // FrmLog
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.AutoScroll = true;
            this.BackColor = System.Drawing.SystemColors.Control;
            this.ClientSize = new System.Drawing.Size(674, 631);
            this.Controls.Add(this.griglia);
            this.Controls.Add(this.toolStrip2);
            this.Controls.Add(this.toolStrip1);
            this.Name = "FrmLog";
            this.Text = "FrmLog";
            this.Load += new System.EventHandler(this.FrmLog_Load);
            this.FormClosed += new System.Windows.Forms.FormClosedEventHandler(this.FrmLog_FormClosed);
            this.toolStrip1.ResumeLayout(false);
            this.toolStrip1.PerformLayout();
            this.toolStrip2.ResumeLayout(false);
            this.toolStrip2.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.griglia)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ultraDataSource1)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

		}
		#endregion
	}
}
