/*
 * Shows the event log held in _Tag_Ram.Log as rows in the grid, and lets the user read the log
 * through Comm, save it to, load it from or delete it in a Firebird database, and open a print
 * form. On load, the form sets its localized texts, sets the button states and then fills the grid
 * through StructToForm. StructToForm turns each log entry into one row and asks ImpostaEtichette
 * for the text columns. ImpostaEtichette picks one of two labelling rules from the first three
 * characters of the client firmware string. Each button that can change the log calls StructToForm
 * again afterwards, so the grid is rebuilt from the current log contents.
 */
using System;
using System.Windows.Forms;

using FirebirdSql.Data.FirebirdClient;
using myLib;

namespace Centrale3 {
    public partial class FrmLog : Form {
        /// <summary>
        /// Shared data for the form: the log, the loop devices and the zones that the label methods
        /// read; the Comm read and the database load and delete write back into its Log member by
        /// ref.
        /// </summary>
        protected general.Tag_RAM_Globale _Tag_Ram;
        /// <summary>
        /// Global settings, read for the string tables, the USB port setting and the data folder
        /// path.
        /// </summary>
        protected globaldef.globaldatatype _DatiGlobali;
        /// <summary>
        /// Client record; its Firmware string chooses the labelling rule, and its Seriale is the
        /// key for saving, loading and deleting the log in the database.
        /// </summary>
        protected globaldef.globaldatatype.DatiAnagrafici _Cliente;

        /// <summary>
        /// The fields are set before InitializeComponent, so they are ready before any control
        /// event can run.
        /// </summary>
        public FrmLog (ref general.Tag_RAM_Globale RamGlobale,ref globaldef.globaldatatype DatiGlob,globaldef.globaldatatype.DatiAnagrafici Cliente)
        {
            _Tag_Ram = RamGlobale;
            _DatiGlobali = DatiGlob;
            _Cliente = Cliente;
            InitializeComponent ();
        }

        /// <summary>
        /// CaricaLingua and Inizializza only touch controls; StructToForm runs last, so the enabled
        /// state that the buttons finally get comes from StructToForm, not from Inizializza.
        /// </summary>
        private void FrmLog_Load (object sender,EventArgs e)
        {
            CaricaLingua ();
            Inizializza ();
            StructToForm ();
        }

        private void FrmLog_FormClosed (object sender,FormClosedEventArgs e)
        {
        }

        /// <summary>
        /// Rebuilds the grid from _Tag_Ram.Log.Event. It walks the array from index 0, stops at the
        /// first entry whose EventID is 255, and fills one row per event, then sets tbSave, tbLoad
        /// and tbElimina from the row count and the USB port setting.
        /// </summary>
        public void StructToForm ()
        {
            Boolean         fine;
            Int32           i;
            String          IdLabel;
            String          EventLabel;
            String          Attributo;
            String          Logico;
            String          Fisico;
            general.T_LogElement[] Eventi = null;

            fine = false;
            i = 0;
            IdLabel = "";
            EventLabel = "";
            Attributo = "";
            Logico = "";
            Fisico = "";

            // Clearing first makes every call a full rebuild, so repeated calls do not duplicate
            // rows.
            ultraDataSource1.Rows.Clear ();

            // With a null event array the grid stays empty, but the button states below are still
            // set.
            if (_Tag_Ram.Log.Event != null)
            {
                Eventi = _Tag_Ram.Log.Event;

                while ((i < Eventi.GetLength (0)) && (!fine))
                {
                    // Any exception while labelling or filling one entry is swallowed; i still
                    // advances, so that entry gets no row and the loop goes on with the next one.
                    // A firmware string shorter than three characters makes Substring throw in
                    // ImpostaEtichette, so every entry is skipped this way.
                    try
                    {
                        // EventID 255 marks the end of the list; the loop stops there, even if
                        // more entries follow.
                        if (Eventi[i].EventID != 255)
                        {
                            // Reset for each event, because the label methods assign Logico and
                            // Fisico only in some branches and would otherwise keep the previous
                            // event's values.
                            IdLabel = "";
                            EventLabel = "";
                            Attributo = "";
                            Logico = "";
                            Fisico = "";

                            ImpostaEtichette (Eventi[i].EventID,Eventi[i].Subject,ref IdLabel,
                                ref EventLabel,ref Attributo,ref Logico,ref Fisico);

                            // OraData counts seconds from 2000-01-01 00:00:00; for example, 90061
                            // gives 02/01/2000 in the Data column and 01:01:01 in the Ora column.
                            DateTime Data = Microsoft.VisualBasic.DateAndTime.DateSerial (2000,1,1);
                            Data = Data.AddSeconds ((double)Eventi[i].OraData);

                            ultraDataSource1.Rows.Add ();
                            // A skipped event adds no row, so the row count can be less than i.
                            // The row just added is the last one.
                            Int32 riga = ultraDataSource1.Rows.Count - 1;
                            // The number is the array index, not the row index; index 3 shows as
                            // "03", and 120 shows as "120".
                            ultraDataSource1.Rows[riga]["N"] = i.ToString ("00");
                            ultraDataSource1.Rows[riga]["Data"] = Data.ToString ("dd/MM/yyyy");
                            ultraDataSource1.Rows[riga]["Ora"] = Data.TimeOfDay.ToString ();
                            // The date goes through myLib to seconds and back with argument 1
                            // before being formatted; "dddd" gives the full weekday name in the
                            // current culture.
                            ultraDataSource1.Rows[riga]["Giorno"] = myLib.general.SecondsToDateTime ((byte)1,myLib.general.DateTimeToSeconds ((byte)1,Data)).ToString ("dddd");
                            ultraDataSource1.Rows[riga]["TipoEvento"] = IdLabel;
                            ultraDataSource1.Rows[riga]["IDEvento"] = EventLabel;
                            ultraDataSource1.Rows[riga]["Attributo"] = Attributo;
                            ultraDataSource1.Rows[riga]["Logico"] = Logico;
                        }
                        else
                            fine = true;
                    }
                    catch
                    {
                    }
                    i++;
                }
            }

            // Save needs at least one row and a non-empty USB port name; load and delete need only
            // the port name.
            tbSave.Enabled = ((ultraDataSource1.Rows.Count > 0) &&
                ((_DatiGlobali.CommSettings[(Int32)globaldef.CommPrgSettings.ctUSB]).SerialeLocale.NumPorta != ""));

            tbLoad.Enabled = ((_DatiGlobali.CommSettings[(Int32)globaldef.CommPrgSettings.ctUSB]).SerialeLocale.NumPorta != "");
            tbElimina.Enabled = ((_DatiGlobali.CommSettings[(Int32)globaldef.CommPrgSettings.ctUSB]).SerialeLocale.NumPorta != "");
        }

        /// <summary>
        /// Sets the tooltips, the button texts and the grid column captions from the global string
        /// table, using the numeric string ids and the system language.
        /// </summary>
        public void CaricaLingua ()
        {
            toolStripButton1.ToolTipText = StringheFunct.CercaStringa (5,_DatiGlobali.StringheGlobali,(Int32)StringheDef.LinguaSistema,true);
            toolStripButton3.ToolTipText = StringheFunct.CercaStringa (11,_DatiGlobali.StringheGlobali,(Int32)StringheDef.LinguaSistema,true);

            tbSave.Text = StringheFunct.CercaStringa (5917,_DatiGlobali.StringheGlobali,(Int32)StringheDef.LinguaSistema,true);
            tbLoad.Text = StringheFunct.CercaStringa (5916,_DatiGlobali.StringheGlobali,(Int32)StringheDef.LinguaSistema,true);
            tbElimina.Text = StringheFunct.CercaStringa (5918,_DatiGlobali.StringheGlobali,(Int32)StringheDef.LinguaSistema,true);

            // Captions are looked up by the grid column key, so these names must match the keys
            // created in InitializeComponent.
            griglia.DisplayLayout.Bands[0].Columns["N"].Header.Caption = StringheFunct.CercaStringa (5919,_DatiGlobali.StringheGlobali,(Int32)StringheDef.LinguaSistema,true);
            griglia.DisplayLayout.Bands[0].Columns["Data"].Header.Caption = StringheFunct.CercaStringa (5920,_DatiGlobali.StringheGlobali,(Int32)StringheDef.LinguaSistema,true);
            griglia.DisplayLayout.Bands[0].Columns["Ora"].Header.Caption = StringheFunct.CercaStringa (5921,_DatiGlobali.StringheGlobali,(Int32)StringheDef.LinguaSistema,true);
            griglia.DisplayLayout.Bands[0].Columns["Giorno"].Header.Caption = StringheFunct.CercaStringa (5922,_DatiGlobali.StringheGlobali,(Int32)StringheDef.LinguaSistema,true);
            griglia.DisplayLayout.Bands[0].Columns["TipoEvento"].Header.Caption = StringheFunct.CercaStringa (5923,_DatiGlobali.StringheGlobali,(Int32)StringheDef.LinguaSistema,true);
            griglia.DisplayLayout.Bands[0].Columns["IdEvento"].Header.Caption = StringheFunct.CercaStringa (5924,_DatiGlobali.StringheGlobali,(Int32)StringheDef.LinguaSistema,true);
            griglia.DisplayLayout.Bands[0].Columns["Attributo"].Header.Caption = StringheFunct.CercaStringa (5925,_DatiGlobali.StringheGlobali,(Int32)StringheDef.LinguaSistema,true);
            griglia.DisplayLayout.Bands[0].Columns["Logico"].Header.Caption = StringheFunct.CercaStringa (5934,_DatiGlobali.StringheGlobali,104,true);
        }


        /// <summary>
        /// Event ids compared in ImpostaEtichette_200 after that method clears the lowest bit of
        /// the id, so each even id here also stands for the odd id above it (110 covers 111, 88
        /// covers 89).
        /// </summary>
        byte ID_EVT_DISABLE_SET = 110;
        byte ID_EVT_TEST_SET = 114;
        byte ID_EVT_MISS_SET = 60;
        byte ID_EVT_SHORT_IO = 42;
        byte ID_EVT_OPEN_IO = 44;
        byte ID_EVT_ACTIVATION = 88;

        /// <summary>
        /// Labelling rule for firmware "1.0". IdLabel comes from table 5230 at 500 + EventId.
        /// Events not listed in the switch get only IdLabel, with EventLabel and Attributo empty.
        /// </summary>
        public void ImpostaEtichette_100 (Byte EventId,
                   Byte Subject,
                   ref string IdLabel,
                   ref string EventLabel,
                   ref string Attributo,
                   ref string Logico,
                   ref string Fisico)
        {
            IdLabel = StringheFunct.CercaStringa (5230,_DatiGlobali.StringheGlobali,500 + EventId,true);
            EventLabel = "";
            Attributo = "";

            switch (EventId)
            {
                case 20:
                case 30:
                case 40:
                case 41:
                case 50:
                case 51:
                case 58:
                case 59:
                case 60:
                case 61:
                case 62:
                case 63:
                case 64:
                case 65:
                case 66:
                case 67:
                case 68:
                case 69:
                case 72:
                case 73:
                case 74:
                case 75:
                case 76:
                case 77:
                case 80:
                case 81:
                case 82:
                case 83:
                case 84:
                case 85:
                case 86:
                case 87:
                case 90:
                case 91:
                case 102:
                case 103:
                case 108:
                case 109:
                case 112:
                case 113:
                    // Subject 255 means no device, so only IdLabel is shown.
                    if (Subject != 255)
                    {
                        EventLabel = (_Tag_Ram.Loop.Devices[Subject]).Descrizione; // device label
                        Logico = Subject.ToString (); // device id
                        Fisico = "";
                        try // attributo
                        {
                            // A device with zone 0 gives index -1; the exception is caught and the
                            // zone label is left empty.
                            Attributo = _Tag_Ram.Zones[(_Tag_Ram.Loop.Devices[Subject]).F_Zona - 1].Label; // zone label
                        }
                        catch
                        {
                            Attributo = ""; // zone label
                        }
                    }
                    break;
                case 22:
                    // Subjects 250 to 253 map to entries 101 to 104; for example, 252 gives 100 +
                    // 3 = 103. Any other subject uses entry 105.
                    if (((Subject >= (byte)250) & (Subject <= (byte)253)))
                    {
                        EventLabel = StringheFunct.CercaStringa (5231,_DatiGlobali.StringheGlobali,100 + ((int)Subject - 249),true);
                    }
                    else
                    {
                        EventLabel = StringheFunct.CercaStringa (5231,_DatiGlobali.StringheGlobali,105,true);
                    }
                    Attributo = "";
                    break;
                case 42:
                case 43:
                case 44:
                case 45:
                    if ((Subject >= (byte)252) & (Subject <= (byte)254))
                    {
                        // Subjects 252 to 254 map to entries 101 to 103.
                        EventLabel = StringheFunct.CercaStringa (5233,_DatiGlobali.StringheGlobali,100 + ((Int32)Subject - 251),true);
                        Attributo = "";
                    }
                    else
                    {
                        // The subject packs two values, in groups of six: for example, Subject 13
                        // gives 13 % 6 = 1, so EventLabel uses entry 105, and 13 / 6 = 2, so
                        // Attributo uses entry 103.
                        EventLabel = StringheFunct.CercaStringa (5233,_DatiGlobali.StringheGlobali,100 + (Subject % 6) + 4,true);
                        Attributo = StringheFunct.CercaStringa (5231,_DatiGlobali.StringheGlobali,100 + (Subject / 6) + 1,true);
                    }
                    break;
                case 88:
                case 89:
                    // Only remainders 0 and 4 produce text; for other remainders, both fields stay
                    // empty. For example, Subject 16 has remainder 4, so it gets entry 108, with
                    // Attributo from 16 / 6 = 2, which is entry 103.
                    if ((Subject % 6) == 0)
                    {
                        EventLabel = StringheFunct.CercaStringa (5233,_DatiGlobali.StringheGlobali,104,true);
                        Attributo = StringheFunct.CercaStringa (5231,_DatiGlobali.StringheGlobali,100 + (Subject / 6) + 1,true);
                    }

                    if ((Subject % 6) == 4)
                    {
                        EventLabel = StringheFunct.CercaStringa (5233,_DatiGlobali.StringheGlobali,108,true);
                        Attributo = StringheFunct.CercaStringa (5231,_DatiGlobali.StringheGlobali,100 + (Subject / 6) + 1,true);
                    }
                    break;
                case 98:
                case 99:
                    Attributo = "";
                    // Subject 0 maps to entry 101, so Subject n maps to entry 101 + n.
                    EventLabel = StringheFunct.CercaStringa (5232,_DatiGlobali.StringheGlobali,100 + Subject + 1,true);
                    break;
                case 110:
                case 111:
                case 114:
                case 115:
                    Attributo = "";

                    // This range is checked first, so 252 to 254 never reach the bit decoding
                    // below.
                    if (Subject >= 252 && Subject <= 254)
                    {
                        EventLabel = StringheFunct.CercaStringa (5233,_DatiGlobali.StringheGlobali,100 + ((Int32)Subject - 251),true);
                    }
                    else if (Subject >= 128)
                    {
                        // For subjects from 128 upward, the low two bits choose the text
                        // (remainder 3 gives none), and the remaining bits of the low seven,
                        // divided by 4, choose the group: for example, 133 gives remainder 1, so
                        // entry 102, and (133 & 0x7F) / 4 = 1, so Attributo uses entry 102.
                        switch (Subject % 4)
                        {
                            case 0:
                                EventLabel = StringheFunct.CercaStringa (5234,_DatiGlobali.StringheGlobali,101,true);
                                break;
                            case 1:
                                EventLabel = StringheFunct.CercaStringa (5234,_DatiGlobali.StringheGlobali,102,true);
                                break;
                            case 2:
                                EventLabel = StringheFunct.CercaStringa (5234,_DatiGlobali.StringheGlobali,103,true);
                                break;
                            case 3:
                                EventLabel = "";
                                break;
                        }
                        Int32 n;
                        n = ((Subject & 0x7F) / 4);
                        Attributo = StringheFunct.CercaStringa (5231,_DatiGlobali.StringheGlobali,101 + n,true);
                    }
                    else if (Subject > 0 && Subject <= 30)
                    {
                        // Subjects 1 to 30 are zone numbers starting at 1; Subject 0 and 31 to 127
                        // leave EventLabel empty.
                        try
                        {
                            EventLabel = _Tag_Ram.Zones[Subject - 1].Label;
                        }
                        catch
                        {
                            EventLabel = "";
                        }
                    }
                    break;
            }
        }

        /// <summary>
        /// Labelling rule used for firmware "2.0" and any other version. IdLabel is read with the
        /// full id, from table 5943 at 500 + EventId, before the low bit is cleared for the branch
        /// tests below.
        /// </summary>
        public void ImpostaEtichette_200 (Byte EventId,
           Byte Subject,
           ref string IdLabel,
           ref string EventLabel,
           ref string Attributo,
           ref string Logico,
           ref string Fisico)
        {
            IdLabel = StringheFunct.CercaStringa (5943,_DatiGlobali.StringheGlobali,500 + EventId,true);
            EventLabel = "";
            Attributo = "";
            // Clearing bit 0 folds each odd event id onto its even partner, for example 61 to 60
            // and 45 to 44.
            EventId = (byte)((int)EventId & 0xFE);

            if ((EventId == ID_EVT_DISABLE_SET) ||
                (EventId == ID_EVT_TEST_SET))
            {
                try
                {
                    // Zone subjects start at 1; Subject 0 makes index -1, and the catch below
                    // leaves the label empty.
                    if (Subject <= 30)
                    {
                        EventLabel = _Tag_Ram.Zones[Subject - 1].Label;
                    }
                    else
                    {
                        // Subjects from 128 upward are offsets above 128; for example, 130 becomes
                        // 2, which is entry 103.
                        Subject -= 128;
                        EventLabel = StringheFunct.CercaStringa (5234,_DatiGlobali.StringheGlobali,100 + Subject + 1,true);
                    }
                }
                catch
                {
                    EventLabel = "";
                }
                Attributo = "";
            }
            else if ((EventId == ID_EVT_MISS_SET) &&
                (Subject > 240))
            {
                // Subject 241 becomes 0 and uses entry 105 alone; 242 to 244 become 1 to 3 and add
                // that number after entry 106; from 245 upward the value minus 4 follows entry
                // 101, so 246 shows entry 101 followed by "1".
                Subject -= 241;
                if (Subject == 0)
                {
                    EventLabel = StringheFunct.CercaStringa (5100,_DatiGlobali.StringheGlobali,105,true);
                    Attributo = "";
                }
                else if (Subject < 4)
                {
                    EventLabel = StringheFunct.CercaStringa (5100,_DatiGlobali.StringheGlobali,106,true) + " " + Subject.ToString ();
                    Attributo = "";
                }
                else
                {
                    EventLabel = StringheFunct.CercaStringa (5100,_DatiGlobali.StringheGlobali,101,true) + " " + (Subject - 4).ToString ();
                    Attributo = "";
                }
            }
            else if ((EventId == ID_EVT_SHORT_IO) ||
                (EventId == ID_EVT_OPEN_IO) ||
                (EventId == ID_EVT_ACTIVATION))
            {
                // Subjects from 241 upward map to entries from 100, so 243 uses entry 102.
                Subject -= 241;
                EventLabel = StringheFunct.CercaStringa (5944,_DatiGlobali.StringheGlobali,100 + Subject,true);
                Attributo = "";
            }
            else if (Subject <= 240)
            {
                // device label

                if ((_Tag_Ram.Loop.Devices[Subject]).Descrizione.Trim () == "")
                {
                    // A device without a description is shown with a generic label and its
                    // three-digit address, for example "<... 007>" for Subject 7.
                    EventLabel = "<" + StringheFunct.CercaStringa (5238,_DatiGlobali.StringheGlobali,(Int32)StringheDef.LinguaSistema,true) + " " +
                    Subject.ToString ("000") + ">";
                }
                else
                    EventLabel = (_Tag_Ram.Loop.Devices[Subject]).Descrizione;

                // The Devices lookups in the if above are outside this try; an exception there
                // reaches the catch in StructToForm, and the event gets no row.
                try
                {
                    Logico = Subject.ToString (); // device id
                    Fisico = _Tag_Ram.Loop.Devices[Subject].F_SN.ToString ();
                    // A serial number of 0 is shown as empty.
                    if (Fisico == "0")
                        Fisico = "";

                    Attributo = _Tag_Ram.Zones[(_Tag_Ram.Loop.Devices[Subject]).F_Zona - 1].Label; // zone label
                }
                catch
                {
                    Attributo = ""; // zone label
                }
            }
            else
            {
                // This branch covers subjects above 240 for event ids not matched above, with the
                // same mapping as the IO branch.
                Subject -= 241;
                EventLabel = StringheFunct.CercaStringa (5944,_DatiGlobali.StringheGlobali,100 + Subject,true);
                Attributo = "";
            }
        }

        /// <summary>
        /// Dispatches to the labelling rule for the client firmware; only "1.0" uses
        /// ImpostaEtichette_100. All five text values are passed by ref and filled in place for the
        /// caller.
        /// </summary>
        public void ImpostaEtichette (Byte EventId,
            Byte Subject,
            ref string IdLabel,
            ref string EventLabel,
            ref string Attributo,
            ref string Logico,
            ref string Fisico)
        {
            // A Firmware string that is null or shorter than three characters throws here, before
            // either rule runs.
            switch (_Cliente.Firmware.Substring (0,3))
            {
                case "1.0":
                    ImpostaEtichette_100 (EventId,Subject,ref IdLabel,
                        ref EventLabel,ref Attributo,ref Logico,
                        ref Fisico);
                    break;
                case "2.0":
                    ImpostaEtichette_200 (EventId,Subject,ref IdLabel,
                        ref EventLabel,ref Attributo,ref Logico,
                        ref Fisico);
                    break;
                default:
                    ImpostaEtichette_200 (EventId,Subject,ref IdLabel,
                        ref EventLabel,ref Attributo,ref Logico,
                        ref Fisico);
                    break;
            }
        }

        /// <summary>
        /// A non-empty USB port name disables load, save and delete, and an empty one enables them.
        /// </summary>
        public void Inizializza ()
        {
            if ((_DatiGlobali.CommSettings[(Int32)globaldef.CommPrgSettings.ctUSB]).SerialeLocale.NumPorta != "")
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
        /// Reads the log through Comm into _Tag_Ram.Log, with progress shown on
        /// toolStripProgressBar1, then rebuilds the grid. A non-zero result from init_com_rw is
        /// passed to err_manager, and LeggiLogger is not called. A false result from LeggiLogger
        /// shows message 174.
        /// </summary>
        private void toolStripButton1_Click (object sender,EventArgs e)
        {
            Boolean res;
            Int32 resCom;

            Comm mydata = new Comm (_Tag_Ram,_DatiGlobali,ref _Cliente);

            this.Cursor = Cursors.WaitCursor;
            // Disabling the button prevents a second read from being started while this one runs.
            toolStripButton1.Enabled = false;

            resCom = mydata.init_com_rw ();

            if (resCom == 0)
            {
                res = mydata.LeggiLogger (ref _Tag_Ram.Log,ref toolStripProgressBar1);
                if (res == false)
                    System.Windows.Forms.MessageBox.Show (StringheFunct.CercaStringa (174,_DatiGlobali.StringheGlobali,(Int32)StringheDef.LinguaSistema,true));
            }
            else
            {
                general.err_manager (resCom,_DatiGlobali);
            }
            // The cursor and the button are restored, and close is called, on both the success and
            // the error path.
            this.Cursor = Cursors.Default;
            toolStripButton1.Enabled = true;
            mydata.close ();
            mydata = null;

            StructToForm ();
        }

        private void FromCom ()
        {
        }

        /// <summary>
        /// Opens the INIMDATA.FDB database in the data folder and stores the in-memory log under
        /// the client serial number. path_data is joined directly with the file name, so it must
        /// end with a path separator.
        /// </summary>
        private void tbSave_Click (object sender,EventArgs e)
        {
            database mydata = new database (null,null);
            FbConnection myFbConn = new FbConnection ();

            if (myLib.general.ApriChiudiConnessione (ref myFbConn,"SYSDBA","masterkey",(_DatiGlobali.path_data + "INIMDATA.FDB"),true))
                mydata.SaveLogger (_Cliente.Seriale,myFbConn,_Tag_Ram.Log);
        }

        private void tbLoad_Click (object sender,EventArgs e)
        {
            database mydata = new database (null,null);
            FbConnection myFbConn = new FbConnection ();

            // Il logger salvato sotto il numero di serie del cliente sostituisce quello in memoria
            if (myLib.general.ApriChiudiConnessione (ref myFbConn,"SYSDBA","masterkey",(_DatiGlobali.path_data + "INIMDATA.FDB"),true))
            {
                mydata.LoadLogger (_Cliente.Seriale,myFbConn,ref _Tag_Ram.Log);
                myFbConn.Close ();
            }
            // The grid is rebuilt even when the connection fails, in which case it shows the
            // unchanged log.
            StructToForm ();
        }

        private void tbElimina_Click (object sender,EventArgs e)
        {
            database mydata = new database (null,null);
            FbConnection myFbConn = new FbConnection ();

            // Elimina dal database tutti gli eventi del cliente e li marca vuoti in memoria
            if (myLib.general.ApriChiudiConnessione (ref myFbConn,"SYSDBA","masterkey",(_DatiGlobali.path_data + "INIMDATA.FDB"),true))
            {
                mydata.EliminaLogger (_Cliente.Seriale,myFbConn,ref _Tag_Ram.Log);
                myFbConn.Close ();
            }
            StructToForm ();
        }

        /// <summary>
        /// Opens the print form modally for the logger report; this handler returns only when that
        /// form is closed.
        /// </summary>
        private void toolStripButton3_Click (object sender,EventArgs e)
        {
            FrmStampe frm = new FrmStampe (_Tag_Ram,_DatiGlobali,_Cliente,"","logger");
            frm.ShowDialog ();
        }
    }
}
