/*
 * Sets up the main form at startup and applies its language texts. On load it sets global
 * defaults, overlays them with values read from the Windows registry, loads the language string
 * table and applies its texts to toolbar tools, menus, grid messages and link labels, then runs
 * the database checks. The registry subkey and value names depend on which flag of personal is
 * set. The paths read there decide where the string file, layouts and data are found, so
 * ReadRegistry must run before the strings are loaded and before ImpostaLingua uses them.
 * caricalistaclienti fills up to five labels with recent clients by reading codes from a file in
 * the data folder and looking each one up in the CLIENTI table of a Firebird database, and the two
 * nomeManuale helpers build PDF file names from the current language.
 */
using System;
using System.Data;
using System.Drawing;
using System.IO;
using System.Windows.Forms;
using FirebirdSql.Data.FirebirdClient;
using globaldef;
using Infragistics.Shared;
using Infragistics.Win;
using Infragistics.Win.Misc;
using Infragistics.Win.UltraWinTabControl;
using Infragistics.Win.UltraWinToolbars;
using myLib;
using Personal;

namespace IxraVex
{
    public partial class FormMain : System.Windows.Forms.Form
    {
        #region Ausiliarie

        /// <summary>
        /// Rebuilds the five recent-client labels (label2, label3, label6, label7, label8 in that
        /// order). All are first blanked and hidden, so a missing file, an empty file or no
        /// matching rows leaves them all hidden. Codes are read one per line from the file and
        /// filtered. Each kept code is then looked up in CLIENTI, and its display text, icon and
        /// serial number are placed on the label in the matching slot.
        /// </summary>
        private void caricalistaclienti()
        {
            String file = "\\lastsol.dat";
            String Codice;
            // Holds at most five codes, one per label slot; entries past the last kept code stay
            // null.
            String[] Codici = new String[5];            


            // Tag is reset too, because it carries the serial number that a filled label stores
            // and a stale value would survive on a hidden label.
            label2.Text = "";
            label2.Image = null;
            label2.Tag = "";
            label2.Visible = false;

            label3.Text = "";
            label3.Image = null;
            label3.Tag = "";
            label3.Visible = false;

            label6.Text = "";
            label6.Image = null;
            label6.Tag = "";
            label6.Visible = false;

            label7.Text = "";
            label7.Image = null;
            label7.Tag = "";
            label7.Visible = false;

            label8.Text = "";
            label8.Image = null;
            label8.Tag = "";
            label8.Visible = false;
            //Cerco se il file centrali recenti esiste
            if (File.Exists(DatiGlobali.path_data + file))
            {
                StreamReader Lettore;
                // Count of codes kept so far, which is also the next free slot in Codici.
                Int32 i = 0;
                // Each line is kept only while a slot is free, EsisteSoluzioneInVatt returns false
                // for it against the codes already gathered, and IsUtenteAbilitato returns true.
                // Because the length test comes first, the two helpers are not called once five
                // codes are held, though the rest of the file is still read. Codes keep file
                // order, so the first accepted line goes to label2.
                Lettore = File.OpenText(DatiGlobali.path_data + file);
                //cerco i soli clienti piu' recenti tra le soluzioni
                while ((Codice = Lettore.ReadLine()) != null)
                {
                    //se non è una soluzione in vatt e!' abilitata all'accesso non metto in lista
                    //se non è una istallazione in vatt e!' abilitata all'accesso non metto in lista
                    if (i < Codici.Length && !EsisteSoluzioneInVatt(Codice, Codici) && IsUtenteAbilitato(Codice))
                    {
                        //imposto il cliente
                        Codici[i] = Codice;
                        i++;
                    }
                }
                Lettore.Close();

                // The database is opened only when at least one code survived the filter.
                if (i > 0)
                {
                    string archivio = DatiGlobali.path_data + "INIMDATA.FDB";
                    FbConnection myConnection = new FbConnection();

                    // The connection is opened through general.ApriChiudiConnessione; when it
                    // reports failure, the labels stay hidden.
                    if (general.ApriChiudiConnessione(ref myConnection, "SYSDBA", "masterkey", archivio, true))
                    {
                        // Every lookup in the loop runs on this single transaction and connection.
                        FbTransaction myTrans = myConnection.BeginTransaction();
                        FbCommand myCommand = null;
                        DataSet MyDataSet = new DataSet();
                        FbDataAdapter FBDA = null;
                        // Keeps j within the five cases of the switch below.
                        if (i > 5)
                            i = 5;
                        for (int j = 0; j < i; j++)
                        {
                            // Any exception during one lookup is swallowed, so that slot's label
                            // stays hidden and the loop moves on to the next code.
                            try
                            {
                                myCommand = new FbCommand("SELECT * FROM CLIENTI WHERE CODICE = @CODICE", myConnection, myTrans);
                                myCommand.Parameters.AddWithValue("@CODICE", Codici[j].ToString());
                                FBDA = new FbDataAdapter(myCommand);
                                FbCommandBuilder myCB = new FbCommandBuilder(FBDA);
                                // The data set is cleared before each Fill so that Rows[0] belongs
                                // to the current code and not to one from an earlier pass.
                                MyDataSet.Clear();
                                FBDA.Fill(MyDataSet, "CLIENTI");
                                if (MyDataSet.Tables["CLIENTI"].Rows.Count > 0)
                                {
                                    //Ulteriore accorgimento
                                //Il campo VETT_DESCRIZIONE in versione nuova se è piano o diverso da VETT:0 allora fa 'vettset' al contrario
                                //Sennò usa nome
                                    string VETT_VALORE;
                                   // The display text comes from VETT_DESCRIZIONE, converted by
                                   // general.Vettore2Stringa, only when that field is non-empty,
                                   // not "0" once trimmed, and contains '#'. In every other case
                                   // the NOME column is shown. For example, an empty description
                                   // or a plain "0" both fall back to NOME.
                                   if (MyDataSet.Tables["CLIENTI"].Rows[0]["VETT_DESCRIZIONE"].ToString() != "" &&
                                        MyDataSet.Tables["CLIENTI"].Rows[0]["VETT_DESCRIZIONE"].ToString().Trim() != "0" && 
                                        MyDataSet.Tables["CLIENTI"].Rows[0]["VETT_DESCRIZIONE"].ToString().Contains("#"))
                                        VETT_VALORE = general.Vettore2Stringa(MyDataSet.Tables["CLIENTI"].Rows[0]["VETT_DESCRIZIONE"].ToString());
                                   else
                                        VETT_VALORE = MyDataSet.Tables["CLIENTI"].Rows[0]["NOME"].ToString();
                                    // j is the slot index, so the label filled matches the code's
                                    // position in Codici and not the order of successful lookups.
                                    switch (j)
                                    {
                                        case 0:
                                            label2.Text = VETT_VALORE;
                                            // TIPOCENTRALE is converted to a byte and used as an
                                            // index into imageList1, so its value must be a valid
                                            // image index.
                                            label2.Image = imageList1.Images[Convert.ToByte(MyDataSet.Tables["CLIENTI"].Rows[0]["TIPOCENTRALE"])];
                                            label2.Tag = MyDataSet.Tables["CLIENTI"].Rows[0]["NUMEROSERIE"];
                                            label2.Visible = true;
                                            break;
                                        case 1:
                                            label3.Text = VETT_VALORE;
                                            label3.Image = imageList1.Images[Convert.ToByte(MyDataSet.Tables["CLIENTI"].Rows[0]["TIPOCENTRALE"])];
                                            label3.Tag = MyDataSet.Tables["CLIENTI"].Rows[0]["NUMEROSERIE"];
                                            label3.Visible = true;
                                            break;
                                        case 2:
                                            label6.Text = VETT_VALORE;
                                            label6.Image = imageList1.Images[Convert.ToByte(MyDataSet.Tables["CLIENTI"].Rows[0]["TIPOCENTRALE"])];
                                            label6.Tag = MyDataSet.Tables["CLIENTI"].Rows[0]["NUMEROSERIE"];
                                            label6.Visible = true;
                                            break;
                                        case 3:
                                            label7.Text = VETT_VALORE;
                                            label7.Image = imageList1.Images[Convert.ToByte(MyDataSet.Tables["CLIENTI"].Rows[0]["TIPOCENTRALE"])];
                                            label7.Tag = MyDataSet.Tables["CLIENTI"].Rows[0]["NUMEROSERIE"];
                                            label7.Visible = true;
                                            break;
                                        case 4:
                                            label8.Text = VETT_VALORE;
                                            label8.Image = imageList1.Images[Convert.ToByte(MyDataSet.Tables["CLIENTI"].Rows[0]["TIPOCENTRALE"])];
                                            label8.Tag = MyDataSet.Tables["CLIENTI"].Rows[0]["NUMEROSERIE"];
                                            label8.Visible = true;
                                            break;
                                   }
                                }
                            }
                            catch { }
                        }
                        // The resources are released once, after all lookups, using the objects
                        // created by the last pass of the loop.
                        myConnection.Close();
                        FBDA.Dispose();
                        myCommand.Dispose();
                        myTrans.Dispose();
                    }
                }

            }

        }

        /// <summary>
        /// Sets a toolbar tool's caption and tag from string table entry numStringa. The caption is
        /// column 0, and the tag is column 4 and column 5 joined by "-". When the key is not in the
        /// tools collection, IndexOf returns -1 and the call does nothing.
        /// </summary>
        private void InizializzaTools(string key, int numStringa)
        {
            int pos = ultraToolbarsManager1.Tools.IndexOf(key);
            if (pos > -1)
            {
                // The true argument is passed on to myLib.StringheFunct.CercaStringa for each
                // lookup here and throughout the file.
                ultraToolbarsManager1.Tools[pos].SharedProps.Caption = myLib.StringheFunct.CercaStringa(numStringa, DatiGlobali.StringheGlobali, 0, true);
                ultraToolbarsManager1.Tools[pos].SharedProps.Tag = myLib.StringheFunct.CercaStringa(numStringa, DatiGlobali.StringheGlobali, 4, true) + "-" +
                                                               myLib.StringheFunct.CercaStringa(numStringa, DatiGlobali.StringheGlobali, 5, true);
            }
        }

        /// <summary>
        /// Applies the loaded language strings to the form. It needs DatiGlobali.StringheGlobali to
        /// be filled first, as FormMain_Load does just before calling it. Besides plain captions,
        /// it hides or blanks items whose related setting is empty, and it overrides several
        /// built-in texts of the Infragistics grid.
        /// </summary>
        public void ImpostaLingua()
        {
            // A FormStampa is created only to take its Icon for this form, and is disposed right
            // after.
            Personal.FormStampa fp = new Personal.FormStampa(DatiGlobali);
            this.Text = personal.nomeapplicazione;

            this.Icon = fp.Icon;
            fp.Dispose();

            InizializzaTools("_file", 7);
            InizializzaTools("_impostazioni", 13);
            InizializzaTools("_database", 17);
            InizializzaTools("_help", 21);
            InizializzaTools("_nuovo", 8);
            InizializzaTools("_apri", 10);
            InizializzaTools("_salva", 9);
            InizializzaTools("_salvacome", 98);
            InizializzaTools("_esci", 12);
            InizializzaTools("_programmazione", 22);
            InizializzaTools("_carica", 5);
            InizializzaTools("_invia", 6);
            InizializzaTools("_utility", 18);
            InizializzaTools("_export", 20);
            InizializzaTools("_import", 19);
            // Unlike the tools above, _backup is addressed straight by key, takes its caption from
            // column 100, and gets a fixed tag instead of one read from the string table.
            ultraToolbarsManager1.Tools["_backup"].SharedProps.Caption = myLib.StringheFunct.CercaStringa(9901, DatiGlobali.StringheGlobali, 100, true);
            ultraToolbarsManager1.Tools["_backup"].SharedProps.Tag = "1-34";

            InizializzaTools("_stampa", 11);
            InizializzaTools("_stampa_clienti", 25000);
            InizializzaTools("_Talmenex help", 34);
            InizializzaTools("_talmenex web", 33);
            InizializzaTools("ButtonTool1", 39);
            InizializzaTools("_layout", 68);
            InizializzaTools("_loadlayout", 69);
            InizializzaTools("_savelayout", 70);
            InizializzaTools("_laydefault", 80);
            InizializzaTools("_monitoring", 89);
            InizializzaTools("_controllo centrale", 88);

            InizializzaTools("inimabout", 217);

            InizializzaTools("user", 20006);
            InizializzaTools("_utenti_", 20007);
            InizializzaTools("_gruppi", 20008);

            // The register tool is hidden when no registration menu is configured; otherwise it
            // gets its caption like the others.
            if (DatiGlobali.inetSettings.menu_registrazione == "")
              ultraToolbarsManager1.Tools["_talmenex register"].SharedProps.Visible = false;
            else
              InizializzaTools("_talmenex register", 218);

            //inizializza le stringhe menu contestuale
            contextMenu1.MenuItems[0].Text = myLib.StringheFunct.CercaStringa(40, DatiGlobali.StringheGlobali, 0, true);
            contextMenuStrip2.Items[0].Text = myLib.StringheFunct.CercaStringa(9, DatiGlobali.StringheGlobali, 0, true);
            contextMenuStrip2.Items[1].Text = myLib.StringheFunct.CercaStringa(66, DatiGlobali.StringheGlobali, 0, true);
            // Texts set on this customizer replace the grid's built-in prompts and messages with
            // strings from the language table.
            Infragistics.Shared.ResourceCustomizer oCustomizer = Infragistics.Win.UltraWinGrid.Resources.Customizer;
            //Sovrascrittura per GROUPBY, 
            oCustomizer.SetCustomizedString("GroupByBoxDefaultPrompt", myLib.StringheFunct.CercaStringa(35, DatiGlobali.StringheGlobali, 0, true));
            //Sovrascrittura per errore Cella che nn permette update
            oCustomizer.SetCustomizedString("DataErrorCellUpdateUnableToUpdateValue", myLib.StringheFunct.CercaStringa(151, DatiGlobali.StringheGlobali, 0, true));
            //Sovrascrittura per Delete!!
            oCustomizer.SetCustomizedString("DeleteRowsMessageTitle", myLib.StringheFunct.CercaStringa(148, DatiGlobali.StringheGlobali, 0, true));
            // Delete confirmation texts are taken from the string table together with the title
            // set just above.
            oCustomizer.SetCustomizedString("DeleteSingleRowPrompt", myLib.StringheFunct.CercaStringa(149, DatiGlobali.StringheGlobali, 0, true));
            //Sovrascrittura per AddNew message
            oCustomizer.SetCustomizedString("AddNewBoxDefaultPrompt", myLib.StringheFunct.CercaStringa(4118, DatiGlobali.StringheGlobali, 0, true));
            //Sovrascrittura per aggiornamento griglia dei codici errati,1002
            oCustomizer.SetCustomizedString("DataErrorCellUpdateUnableToUpdateValue", myLib.StringheFunct.CercaStringa(151, DatiGlobali.StringheGlobali, 0, true));

            this.ultraTabControl1.Tabs[0].Text = myLib.StringheFunct.CercaStringa(53, DatiGlobali.StringheGlobali, 0, true);
            this.ultraGroupBox2.Text = myLib.StringheFunct.CercaStringa(54, DatiGlobali.StringheGlobali, 0, true);
            this.ultraGroupBox5.Text = myLib.StringheFunct.CercaStringa(55, DatiGlobali.StringheGlobali, 0, true);

            // Each help link gets text only when its link setting is non-empty; otherwise its text
            // is set to an empty string.
            if (DatiGlobali.inetSettings.faq_link != "")
                this.linkLabel5.Text = myLib.StringheFunct.CercaStringa(57, DatiGlobali.StringheGlobali, 0, true);
            else
                this.linkLabel5.Text = "";

            if (DatiGlobali.inetSettings.info_link != "")
                this.linkLabel3.Text = myLib.StringheFunct.CercaStringa(58, DatiGlobali.StringheGlobali, 0, true);
            else
                this.linkLabel3.Text = "";

            if (DatiGlobali.inetSettings.suggestion_link != "")
                this.linkLabel4.Text = myLib.StringheFunct.CercaStringa(59, DatiGlobali.StringheGlobali, 0, true);
            else
                this.linkLabel4.Text = "";

            // linkLabel6 gets text only when every one of the listed personal flags is false; if
            // any one is true, its text is emptied.
            if ((personal.isAllarmA || personal.isAllSystem || personal.isBrhams ||
                personal.isFeelSafe || personal.isGuardal ||
                personal.isLorvivo || personal.isTalmenexUK || personal.isKelcom ||
                personal.isLince || personal.isNess || personal.isBrirolix ||
                personal.isBrirolix2 || personal.isSIM) == false)
                this.linkLabel6.Text = myLib.StringheFunct.CercaStringa(25004, DatiGlobali.StringheGlobali, 0, true);
            else
                this.linkLabel6.Text = "";


            this.linkLabel1.Text = myLib.StringheFunct.CercaStringa(60, DatiGlobali.StringheGlobali, 0, true);
            this.linkLabel2.Text = myLib.StringheFunct.CercaStringa(61, DatiGlobali.StringheGlobali, 0, true);
            this.ultraGroupBox1.Text = myLib.StringheFunct.CercaStringa(62, DatiGlobali.StringheGlobali, 0, true);
            this.label9.Text = myLib.StringheFunct.CercaStringa(63, DatiGlobali.StringheGlobali, 0, true);

            // The help group box is shown or hidden as personal.pnlHelp says.
            this.ultraGroupBox2.Visible = personal.pnlHelp;

        }

        /// <summary>
        /// Overlays values from the Windows registry on the defaults in DatiGlobali. Almost every
        /// read passes the current value as its default, so a missing registry value leaves the
        /// earlier setting in place. The personal flags pick the subkey and the value names, and
        /// they are tested in a fixed order, so if more than one flag is set, the first one in the
        /// chain wins. When none is set, the final fallback names are used.
        /// </summary>
        private void ReadRegistry()
        {
            myLib.MyRegistry MRSistema = new myLib.MyRegistry();
            // ShowError is enabled on the registry helper before any read is made.
            MRSistema.ShowError = true;
            if (personal.isLorvivo)
                MRSistema.SubKey = "SOFTWARE\\LorvivoSoftware";
            else
                if (personal.isSIM)
                MRSistema.SubKey = "SOFTWARE\\SimSoftware";
            else
                    if (personal.isAllSystem)
                MRSistema.SubKey = "SOFTWARE\\AllSystemSoftware";
            else
                        if (personal.isNess)
                MRSistema.SubKey = "SOFTWARE\\NessSoftware";
            else
                            if (personal.isBrirolix)
                MRSistema.SubKey = "SOFTWARE\\Comsoft";
            else
                                if (personal.isBrirolix2)
                MRSistema.SubKey = "SOFTWARE\\ComsoftRadio";
            else
                                    if (personal.isGuardal)
                MRSistema.SubKey = "SOFTWARE\\GuardalSoftware";
            else
                MRSistema.SubKey = "SOFTWARE\\TalmenexSoftware";


            //lingua
            DatiGlobali.LinguaCorrente = MRSistema.Read("Lingua", DatiGlobali.LinguaCorrente);
            //dati generali
            string AppData = "";
            // The install folder value name follows the same flag order as the subkey choice
            // above.
            if (personal.isLorvivo)
                AppData = MRSistema.Read("LorvivoAppData", "");
            else
                if (personal.isSIM)
                AppData = MRSistema.Read("SimAppData", "");
            else
                    if (personal.isAllSystem)
                AppData = MRSistema.Read("AllSystemAppData", "");
            else
                        if (personal.isNess)
                AppData = MRSistema.Read("NessAppData", "");
            else
                            if (personal.isBrirolix)
                AppData = MRSistema.Read("ComsoftAppData", "");
            else
                                if (personal.isBrirolix2)
                AppData = MRSistema.Read("ComsoftRadioAppData", "");
            else
                                    if (personal.isGuardal)
                AppData = MRSistema.Read("GuardalAppData", "");
            else
                AppData = MRSistema.Read("TalmenexAppData", "");

            // An empty value leaves all the paths as they were set before this call. Each path is
            // built by plain concatenation, so the stored folder must end with a separator:
            // "D:\App\" gives "D:\App\Data\", but "D:\App" would give "D:\AppData\".
            if (AppData != "")
            {
                //Cartelle di installazione impostate da installer!
                DatiGlobali.path_data = AppData + "Data\\";
                // A file named after the current language with the .str extension at the root of
                // drive y: takes priority over the installed Language folder.
                if (File.Exists("y:\\" + DatiGlobali.LinguaCorrente + ".str"))
                    DatiGlobali.path_lang = "y:\\";
                else
                    DatiGlobali.path_lang = AppData + "Language\\";
                DatiGlobali.path_layout = AppData + "LayOut\\";
                DatiGlobali.path_help = AppData + "Help\\";
                DatiGlobali.path_rpt = AppData + "rpt\\";
                // path_msg and path_data both lead to the data folder under the install path,
                // because Windows paths ignore case.
                DatiGlobali.path_msg = AppData + @"data\";
                DatiGlobali.path_xml = AppData + @"xml\";
                DatiGlobali.path_img = AppData + @"image\";

            }

            DatiGlobali.PrinterSettings.printimage = MRSistema.Read("PrintImage", DatiGlobali.PrinterSettings.printimage);
            DatiGlobali.PrinterSettings.rigaint1 = MRSistema.Read("Intestazione_1", DatiGlobali.PrinterSettings.rigaint1);
            DatiGlobali.PrinterSettings.rigaint2 = MRSistema.Read("Intestazione_2", DatiGlobali.PrinterSettings.rigaint2);
            DatiGlobali.PrinterSettings.rigaint3 = MRSistema.Read("Intestazione_3", DatiGlobali.PrinterSettings.rigaint3);
            DatiGlobali.PrinterSettings.rigaint4 = MRSistema.Read("Intestazione_4", DatiGlobali.PrinterSettings.rigaint4);

            // CnfPorteCloud is read once from the main subkey, before the per-type loop changes
            // SubKey.
            DatiGlobali.CnfPorteCloud = MRSistema.Read("CnfPorteCloud", DatiGlobali.CnfPorteCloud);

            //Parte di INETTOOL
            DatiGlobali.inetSettings.norbain = Convert.ToBoolean(MRSistema.ReadInt32("servizio", 0));
            // Each service flag is stored as an integer, and any non-zero value becomes true.
            DatiGlobali.inetSettings.norbain1 = Convert.ToBoolean(MRSistema.ReadInt32("servizio1", 0));
            DatiGlobali.inetSettings.riarex = Convert.ToBoolean(MRSistema.ReadInt32("servizio2", 0));
            DatiGlobali.inetSettings.url = MRSistema.Read("url", DatiGlobali.inetSettings.url);

            // The stored text must parse as a boolean for Convert.ToBoolean, or the call throws.
            DatiGlobali.inetSettings.aggiorna = Convert.ToBoolean(MRSistema.Read("aggiorna", DatiGlobali.inetSettings.aggiorna));
            // Convert.ToByte throws for values outside 0 to 255, and a stored 0 is then replaced
            // by 30.
            DatiGlobali.inetSettings.tempo = Convert.ToByte(MRSistema.Read("tempo", DatiGlobali.inetSettings.tempo));
            if (DatiGlobali.inetSettings.tempo == 0)
                DatiGlobali.inetSettings.tempo = 30;
            // An empty URL falls back to the XML_DEFAULT setting.
            if (DatiGlobali.inetSettings.url == "")
                DatiGlobali.inetSettings.url = DatiGlobali.inetSettings.XML_DEFAULT;

            //READ REGISTRAZIONE
            Int32 ValoreReg_1 = MRSistema.ReadInt32("RegTalmenex1", 0);
            // DataReg is the bitwise OR of the two stored values. When both are 0 or absent, it
            // becomes today's OLE Automation date, which is whole days since 30 December 1899,
            // with the fraction dropped by the cast.
            Int32 ValoreReg_2 = MRSistema.ReadInt32("RegTalmenex2", 0);
            DataReg = (ValoreReg_1 | ValoreReg_2);
            if (DataReg == 0)
                DataReg = (Int64)DateTime.Now.ToOADate();

            // For each central type index, SubKey is moved to a child of the brand subkey named
            // with a prefix and the index, for example index 3 under the fallback names gives the
            // child TALMENEX_3. The communication settings for that type are then read from it.
            // After this loop, SubKey no longer points at the main subkey.
            for (Byte i = 0; i < DatiGlobali.MAX_NUM_TIPI_CENTRALE; i++)
            {
                if (personal.isLorvivo)
                    MRSistema.SubKey = "SOFTWARE\\LorvivoSoftware\\LORVIVO_" + Convert.ToString(i);
                else
                    if (personal.isSIM)
                    MRSistema.SubKey = "SOFTWARE\\SimSoftware\\SIM_" + Convert.ToString(i);
                else
                        if (personal.isAllSystem)
                    MRSistema.SubKey = "SOFTWARE\\AllSystemSoftware\\ALLSYSTEM_" + Convert.ToString(i);
                else
                            if (personal.isNess)
                    MRSistema.SubKey = "SOFTWARE\\NessSoftware\\NESS_" + Convert.ToString(i);
                else
                                if (personal.isBrirolix)
                    MRSistema.SubKey = "SOFTWARE\\Comsoft\\TALMENEX_" + Convert.ToString(i);
                else
                                    if (personal.isBrirolix2)
                    MRSistema.SubKey = "SOFTWARE\\ComsoftRadio\\TALMENEX_" + Convert.ToString(i);
                else
                                        if (personal.isGuardal)
                    MRSistema.SubKey = "SOFTWARE\\GuardalSoftware\\GUARDAL_" + Convert.ToString(i);
                else
                    MRSistema.SubKey = "SOFTWARE\\TalmenexSoftware\\TALMENEX_" + Convert.ToString(i);

                // Each field keeps its current value when the registry value is missing, because
                // that value is passed as the default.
                DatiGlobali.CommSettings[i].SerialeLocale.NumPorta = MRSistema.Read("LocalPort", DatiGlobali.CommSettings[i].SerialeLocale.NumPorta);
                DatiGlobali.CommSettings[i].LenFrame = Convert.ToInt32(MRSistema.Read("FrameLength", DatiGlobali.CommSettings[i].LenFrame));
                DatiGlobali.CommSettings[i].MaxTent = Convert.ToInt32(MRSistema.Read("Retry", DatiGlobali.CommSettings[i].MaxTent));
                DatiGlobali.CommSettings[i].TimeOut = Convert.ToInt32(MRSistema.Read("TimeOut", DatiGlobali.CommSettings[i].TimeOut));
                DatiGlobali.CommSettings[i].TipoComm = Convert.ToInt32(MRSistema.Read("CommuncationType", DatiGlobali.CommSettings[i].TipoComm));
                DatiGlobali.CommSettings[i].TimeOut = Convert.ToInt32(MRSistema.Read("TimeOut", DatiGlobali.CommSettings[i].TimeOut));
                DatiGlobali.CommSettings[i].IPAddress = Convert.ToString(MRSistema.Read("IPAddress", DatiGlobali.CommSettings[i].IPAddress));
                DatiGlobali.CommSettings[i].UserNameTCP = Convert.ToString(MRSistema.Read("UsernameTCP", DatiGlobali.CommSettings[i].UserNameTCP));
                // The stored password is passed through general.DecryptString and the result is
                // trimmed.
                DatiGlobali.CommSettings[i].PasswordTCP = general.DecryptString(Convert.ToString(MRSistema.Read("PasswordTCP", DatiGlobali.CommSettings[i].PasswordTCP))).Trim();
                // SecureSI must fit in a byte, or Convert.ToByte throws.
                DatiGlobali.CommSettings[i].SecureSI = Convert.ToByte(MRSistema.Read("SecureSI", DatiGlobali.CommSettings[i].SecureSI));


            }
        }

        #endregion Ausiliarie

        #region FROM LOAD

        /// <summary>
        /// Runs the startup sequence, and the order matters. Defaults are set first and then
        /// overlaid by the registry, because the registry supplies the language and the paths. The
        /// string table is loaded from those paths before anything reads strings. Database checks
        /// follow, and then the client tab slots are reset.
        /// </summary>
        private void FormMain_Load(object sender, EventArgs e)
        {
            // Calls the Win32 LockWindowUpdate on this window's handle, which suspends its
            // repainting.
            LockWindowUpdate(this.Handle);
            SplashScreen.UpdateLabel("Loading data");
            //Multilanguage-(1)
            if (personal.intMess == "GUARDAL")
                Centrale5.general.ISGUARDALSOFTWARE = true;
            else
                Centrale5.general.ISGUARDALSOFTWARE = false;
            //Inizializzo alcune variabili globali
            DatiGlobali.Inizializza_Global_Data(ref DatiGlobali);

            // Must come after Inizializza_Global_Data, since registry reads use the initialized
            // values as defaults, and before the string load, which uses the path_lang and
            // LinguaCorrente read here.
            ReadRegistry();

            //***************************************************
            //Multilanguage-(2)
            myLib.StringheFunct.LoadStringheInd(DatiGlobali.path_lang + DatiGlobali.LinguaCorrente + personal.lngExt, 0, 99999, ref DatiGlobali.StringheGlobali);
            // String table entries in the range 0 to 99999 are loaded from the language file named
            // by path, language and personal.lngExt. One entry is then also written into the model
            // list of central type 7.
            DatiGlobali.TipiCentrale[7].modello[0] = myLib.StringheFunct.CercaStringa(9879, DatiGlobali.StringheGlobali, 100, true);


            // Must come after the string table load, since every caption it sets is looked up in
            // that table.
            ImpostaLingua();
            //***************************************************
            VerificaManuali();
            timer1.Enabled = true;
            SplashScreen.UpdateLabel("Update database");
            //Verifica se database da aggiornare!!!
            UpdateDatabase myUpDB = new UpdateDatabase(DatiGlobali);
            // The database checks also fill the user-control, ping and default-template settings
            // through ref arguments, so those globals are set only after this point.
            myUpDB.VerificaDatabase(229);
            myUpDB.VerificaControlloutente(ref DatiGlobali.controllo_utente);
            myUpDB.CaricaControlloPING(ref DatiGlobali.isPingEnabled);
            myUpDB.CaricaControlloDefaultTemplate(ref DatiGlobali.DefaultTemplate);
            myUpDB = null;

            // Programming stays disabled in the main menu at startup.
            ultraToolbarsManager1.Toolbars["_main_menu"].Tools["_programmazione"].SharedProps.Enabled = false;

            // Each of the first ten client entries is marked as having no tab yet, with -1 as its
            // index.
            for (int i = 0; i < 10; i++)
                ArrayClienti[i].IndiceInTabControl = -1;
            this.Activate();
        }


        #endregion FROM LOAD


        /// <summary>
        /// Builds the manual name as Manuale plus a language suffix plus ".pdf", e.g. "guide" in
        /// italiano_lorvivo gives "guide_ita.pdf". German and any unlisted language use the English
        /// suffix.
        /// </summary>
        private string nomeManuale_SmartLeague(string Manuale)
        {
            string sOut = "";
            sOut = Manuale;
            switch (DatiGlobali.LinguaCorrente.ToLower())
            {
                case "italiano":
                case "italiano_lnc":
                case "italiano_lorvivo":
                    sOut = sOut + "_ita";
                    break;
                case "deutsch":
                case "deutsch_lorvivo":
                case "english":
                case "english_lorvivo":
                    sOut = sOut + "_eng";
                    break;
                case "espanol":
                case "espanol_latam":
                    sOut = sOut + "_esp";
                    break;
                case "francais":
                    sOut = sOut + "_fra";
                    break;
                case "nederlands":
                    sOut = sOut + "_ned";
                    break;
                default:
                    sOut = sOut + "_eng";
                    break;
            }
            sOut = sOut + ".pdf";
            return sOut;
        }

        /// <summary>
        /// Builds a manual file name from the central name, a kind suffix and a language suffix.
        /// Kind 0 adds "_inst", 1 adds "_prog", 2 adds "_uten", and any other value adds nothing.
        /// The language is matched after ToLower, so case does not matter. For example ("X", 1)
        /// with LinguaCorrente "Francais" gives "X_prog_fra.pdf", and ("X", 7) with "english" gives
        /// "X_eng.pdf".
        /// </summary>
        private string nomeManuale(string centrale, Byte tipo)
        {
            string sOut = "";
            sOut = centrale;
            switch (tipo)
            {
                case 0:
                    sOut = sOut + "_inst";
                    break;
                case 1:
                    sOut = sOut + "_prog";
                    break;
                case 2:
                    sOut = sOut + "_uten";
                    break;
            }
            // This list differs from nomeManuale_SmartLeague: it has portugues but none of the
            // _lorvivo variants, which therefore fall to the English default.
            switch (DatiGlobali.LinguaCorrente.ToLower())
            {
                case "italiano":
                case "italiano_lnc":
                    sOut = sOut + "_ita";
                    break;
                case "deutsch":
                case "english":
                    sOut = sOut + "_eng";
                    break;
                case "espanol":
                case "espanol_latam":
                    sOut = sOut + "_esp";
                    break;
                case "portugues":
                    sOut = sOut + "_por";
                    break;
                case "francais":
                    sOut = sOut + "_fra";
                    break;
                case "nederlands":
                    sOut = sOut + "_ned";
                    break;
                default:
                    sOut = sOut + "_eng";
                    break;
            }
            sOut = sOut + ".pdf";
            return sOut;
        }

    }
}
