/*
 * Imports customer solutions into the local Firebird database, either from a locally saved XML
 * export or from archives stored in the cloud. On the local path, btnCarica loads the XML into
 * XmlDs and ScriviClienti lists each customer with a planned overwrite or creation. ImportaClienti
 * then writes each checked customer: an optional delete, a new CLIENTI row, and sub-table rows
 * re-keyed to the new serial. On the cloud path, solutions are listed, downloaded and unpacked,
 * and CaricaFileXMLSoluzione copies SOL.xml under a newly saved customer. Both paths take column
 * names from mystruct, which LeggiXmlStruttura loads from StructDb.xml whenever a list is shown,
 * so listing must come before importing.
 */
using System;
using System.Linq;
using System.Collections;
using System.Collections.Generic;
using System.Data;
using System.Drawing;
using System.Text;
using System.Windows.Forms;
using System.IO;
using System.Xml;
using System.Threading.Tasks;

using System.Data.SqlClient;
using FirebirdSql.Data.FirebirdClient;

using DbManager;
using Personal;
using myLib;

using Centrale5;

// USING Per Compressione-Decompressione files
using System.IO.Compression;

namespace DbManager
{
    /// <summary>
    /// State is kept between the list step and the import step. It lives in the loaded XML, in the
    /// table schema and, for each grid row, in hidden cells that hold the plan computed for that
    /// customer.
    /// </summary>
    public class frmImportaSoluzioni : Form
    {
        // CODICI OPERAZIONI CHIAMATA avvenuta da:
        private const byte CALL_UTILITY = 0;
        private const byte CALL_ESPORTA = 1;
        private const byte CALL_IMPORTA = 2;
        // CODICI OPERAZIONI SVOLTE IN DB
        private const byte SOVRASCRITTURA = 0;
        /// <summary>
        /// SOVRASCRITTURA and CREAZIONE are what VerificaDatiCliente returns. ImportaClienti reads
        /// the value back from the hidden tipooperazione cell. A value of -1 means the row could
        /// not be checked because its code or name was empty.
        /// </summary>
        private const byte CREAZIONE = 1;
        // CODICI WARNING
        private const byte WARNING1 = 1; // codice presente ma nome diverso nel db di destinazione
        /// <summary>
        /// VerificaDatiCliente pairs WARNING1, WARNING2 and WARNING3 only with CREAZIONE, and
        /// WARNING4 only with SOVRASCRITTURA. WARNING4 is therefore the only warning under which
        /// existing data is deleted before the write.
        /// </summary>
        private const byte WARNING2 = 2; // codice presente ma gli altri dati anagrafici sono diversi nel db di destinazione   
        private const byte WARNING3 = 3; // nome presente ma tipo centrale  e/o la sua applicazione diversa nel db di destinazione
        private const byte WARNING4 = 4; // codice non presente ma nome e tipo centrale e/o la sua applicazione parzialmente presenti nel db di destinazione
        // 
        private const int MAX_LEN_BUFFER_PRG = 131072;
        private const int MAX_LEN_BUFFER_MSG = 4325376;
        //
        private DataSet XmlDs = new DataSet();
        /// <summary>
        /// Supplies the cloud data URL used by the cloud calls, and the flags that decide whether
        /// the cloud tab is shown at all.
        /// </summary>
        private Personal.personalSettings MyPers;
        /// <summary>
        /// Global data received in the constructor. frmLoginCloud is given it by ref, and the
        /// credentials, tokens and quota read after the login dialog are taken from this field.
        /// </summary>
        private globaldef.globaldatatype _DatiGlobali;
        private globaldef.globaldatatype.SerialTCPSettings _DatiSeriale;
        /// <summary>
        /// Backing store for the local grid, built by CreaDataSourceClienti; udClienti_CLOUD below
        /// plays the same role for the cloud grid.
        /// </summary>
        private Infragistics.Win.UltraWinDataSource.UltraDataSource udClienti = null;
        private Infragistics.Win.UltraWinDataSource.UltraDataSource udClienti_CLOUD = null;
        //
        //
        private myLib.general.struct_db mystruct = new myLib.general.struct_db();
        /// <summary>
        /// Procedures and generators travel with the schema only: LeggiXmlStruttura reads them and
        /// btnScriviXml writes them, and the import itself never uses them.
        /// </summary>
        private myLib.general.listpro mylistpro = new myLib.general.listpro();
        private myLib.general.listgen mylistgen = new myLib.general.listgen();
        //
        private XmlTextReader reader;
        /// <summary>
        /// Shared by CreaFileXml, the Write* methods and ChiudiFileXml, which must run in that
        /// order on one file at a time.
        /// </summary>
        private XmlTextWriter writer;
        //
        private MyZip ZipClass;

        private Infragistics.Win.Misc.UltraGroupBox ultraGroupBox1;
        private Infragistics.Win.UltraWinGrid.UltraGrid ugClienti;
        private System.Windows.Forms.Button btnImporta;
        private System.Windows.Forms.Button btnCarica;
        private System.Windows.Forms.OpenFileDialog openFileDialog1;
        private System.Windows.Forms.ImageList imageList1;
        private System.Windows.Forms.TabControl tabControl1;
        private System.Windows.Forms.TabPage tabCaricaLocale;
        private System.Windows.Forms.TabPage tabCaricaCloud;
        private System.Windows.Forms.Button btnImportaSel;
        private System.Windows.Forms.Button btnLeggiSolCloud;
        private Infragistics.Win.Misc.UltraGroupBox ultraGroupBox2;
        private Infragistics.Win.UltraWinGrid.UltraGrid ugClienti_Cloud;
        private System.Windows.Forms.Button btnEliminaSel;
        private System.Windows.Forms.Label lblInfoOpDownload;
        public System.Windows.Forms.Label lblProgressDownload;
        public System.Windows.Forms.ProgressBar pb2;
        private System.Windows.Forms.Label lblSolDownload;
        public System.Windows.Forms.ProgressBar pb1;
        public System.Windows.Forms.Label lblQuotaUsed;
        public System.Windows.Forms.Label lblQuotaAssigned;
        private System.Windows.Forms.Button btnScriviXml;
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Order matters here: InitializeComponent creates the grids, CreaDataSourceClienti binds
        /// them and so creates their columns, and ImpostaLingua then sets captions by column key,
        /// which fails if the columns do not exist yet.
        /// </summary>
        public frmImportaSoluzioni(ref globaldef.globaldatatype DatiGlobali)
        {
            MyPers = new Personal.personalSettings();
            InitializeComponent();
            _DatiGlobali = DatiGlobali;
            // Entry 4 of CommSettings holds the cloud credentials used throughout this form.
            _DatiSeriale = DatiGlobali.CommSettings[4];
            CreaDataSourceClienti();
            ImpostaLingua();
            StructToFormQuota();
        }

        private void frmCaricaSoluzioni_Load(object sender, EventArgs e)
        {
            // Built on Load rather than in the constructor; every unzip happens from a button
            // click, so the instance exists by then.
            ZipClass = new MyZip();
        }

        /// <summary>
        /// Quota labels are keyed by the cloud user name. Missing entries leave the label
        /// unchanged, and any exception is swallowed so the form still opens.
        /// </summary>
        private void StructToFormQuota()
        {
            try
            {
                // Without a cloud user name there is no key for the quota dictionaries, so both
                // labels keep their designer text.
                if (_DatiGlobali.CommSettings[4].UserNameCloud != null)
                {
                    // Each label shows a localized caption, a space and the stored quota value
                    // exactly as the dictionary holds it.
                    if (_DatiGlobali.QuotaAssigned.ContainsKey(_DatiGlobali.CommSettings[4].UserNameCloud))
                        lblQuotaAssigned.Text = StringheFunct.CercaStringa(9901, _DatiGlobali.StringheGlobali, 112, true) + " " + _DatiGlobali.QuotaAssigned[_DatiGlobali.CommSettings[4].UserNameCloud];
                    if (_DatiGlobali.QuotaUsed.ContainsKey(_DatiGlobali.CommSettings[4].UserNameCloud))
                        lblQuotaUsed.Text = StringheFunct.CercaStringa(9901, _DatiGlobali.StringheGlobali, 113, true) + " " + _DatiGlobali.QuotaUsed[_DatiGlobali.CommSettings[4].UserNameCloud];
                }
            }
            catch { }
        }
        /// <summary>
        /// Column order matters: ScriviClienti and ScriviClienti_Cloud add rows as positional
        /// object arrays, so adding, removing or moving a column here means changing those arrays
        /// to match.
        /// </summary>
        private void CreaDataSourceClienti()
        {

            udClienti = new Infragistics.Win.UltraWinDataSource.UltraDataSource();
            // seriale holds the customer's NUMEROSERIE inside the XML file, not in the database.
            // ImportaClienti uses it to pick that customer's rows out of XmlDs.
            udClienti.Band.Columns.Add("seriale");
            udClienti.Band.Columns.Add("sel", typeof(bool));
            udClienti.Band.Columns.Add("codice");
            udClienti.Band.Columns.Add("nome");
            udClienti.Band.Columns.Add("citta");
            udClienti.Band.Columns.Add("tipocentrale");
            udClienti.Band.Columns.Add("firmware");
            udClienti.Band.Columns["seriale"].ReadOnly = Infragistics.Win.DefaultableBoolean.True;
            udClienti.Band.Columns["codice"].ReadOnly = Infragistics.Win.DefaultableBoolean.True;
            udClienti.Band.Columns["nome"].ReadOnly = Infragistics.Win.DefaultableBoolean.True;
            udClienti.Band.Columns["citta"].ReadOnly = Infragistics.Win.DefaultableBoolean.True;
            udClienti.Band.Columns["tipocentrale"].ReadOnly = Infragistics.Win.DefaultableBoolean.True;
            udClienti.Band.Columns["firmware"].ReadOnly = Infragistics.Win.DefaultableBoolean.True;
            // The warning image and the hidden bookkeeping columns are added after the read-only
            // settings, so the user can still edit sel.
            udClienti.Band.Columns.Add("warning", typeof(System.Drawing.Image));
            udClienti.Band.Columns["warning"].ReadOnly = Infragistics.Win.DefaultableBoolean.True;
            udClienti.Band.Columns.Add("tipooperazione");
            udClienti.Band.Columns.Add("impseriale");
            udClienti.Band.Columns.Add("impwarning");
            // impcodice is the only bookkeeping column left visible. It shows the code reused or
            // newly generated for a row, and ImportaClienti writes a generated code into it.
            udClienti.Band.Columns.Add("impcodice");
            // Binding must come before the DisplayLayout lines below, because the grid's band
            // columns exist only once DataSource is set.
            ugClienti.DataSource = udClienti;

            ugClienti.DisplayLayout.Bands[0].Columns["seriale"].Hidden = true;
            ugClienti.DisplayLayout.Bands[0].Columns["tipooperazione"].Hidden = true;
            ugClienti.DisplayLayout.Bands[0].Columns["impseriale"].Hidden = true;
            ugClienti.DisplayLayout.Bands[0].Columns["impwarning"].Hidden = true;

            // DATASOURCE CLOUD
            udClienti_CLOUD = new Infragistics.Win.UltraWinDataSource.UltraDataSource();
            // sel is the only editable cloud column. codice receives the cloud Id, which
            // ImportaSoluzioniSuCloud and the delete handler later read back as the configuration
            // id to request.
            udClienti_CLOUD.Band.Columns.Add("sel", typeof(bool));
            udClienti_CLOUD.Band.Columns.Add("codice");
            udClienti_CLOUD.Band.Columns.Add("nome");
            udClienti_CLOUD.Band.Columns.Add("creazione");
            udClienti_CLOUD.Band.Columns.Add("modifica");
            udClienti_CLOUD.Band.Columns.Add("dimensione");
            udClienti_CLOUD.Band.Columns["codice"].ReadOnly = Infragistics.Win.DefaultableBoolean.True;
            udClienti_CLOUD.Band.Columns["nome"].ReadOnly = Infragistics.Win.DefaultableBoolean.True;
            udClienti_CLOUD.Band.Columns["creazione"].ReadOnly = Infragistics.Win.DefaultableBoolean.True;
            udClienti_CLOUD.Band.Columns["modifica"].ReadOnly = Infragistics.Win.DefaultableBoolean.True;
            udClienti_CLOUD.Band.Columns["dimensione"].ReadOnly = Infragistics.Win.DefaultableBoolean.True;
            ugClienti_Cloud.DataSource = udClienti_CLOUD;
        }

        /// <summary>
        /// Returns the field position in the named table, compared without case, or -1 when either
        /// the table or the field is missing.
        /// </summary>
        private int CercaIdxNomeCampo(string nometabella, string nomecampo)
        {
            int i, j;
            int idxcampo;


            idxcampo = -1;
            // The scan is linear over tables, then over that table's fields. For example, a table
            // whose fields are ID then NUMEROSERIE returns 1 for "numeroserie". The index is a
            // position within that table's field list.
            for (i = 0; i < this.mystruct.count; i++)
            {
                if (mystruct.tabelle[i].nometab.ToUpper() == nometabella.ToUpper())
                {
                    for (j = 0; j < mystruct.tabelle[i].campicount; j++)
                    {
                        if (mystruct.tabelle[i].campi[j].nome.ToUpper() == nomecampo.ToUpper())
                        {
                            idxcampo = j;
                            break;
                        }
                    }
                }
                // The outer loop stops at the first table that has the field. A table that matches
                // by name but lacks the field lets the scan go on to any later table with the same
                // name.
                if (idxcampo != -1)
                    break;
            }

            return idxcampo;
        }

        /// <summary>
        /// Returns the position in mystruct of the table named here, compared without case, or -1.
        /// </summary>
        private int CercaIndiceTabella(string nometabella)
        {
            int i;
            int indicetab;

            indicetab = -1;
            // With duplicate table names the first one wins, which is also the one
            // CercaIdxNomeCampo checks first.
            for (i = 0; i < this.mystruct.count; i++)
            {
                if (mystruct.tabelle[i].nometab.ToUpper() == nometabella.ToUpper())
                {
                    indicetab = i;
                    break;
                }
            }

            return indicetab;
        }

        /// <summary>
        /// Every visible caption and button text comes from the global string table through
        /// CercaStringa. Columns are addressed by key, so both grids must already be bound.
        /// </summary>
        private void ImpostaLingua()
        {
            this.ugClienti.DisplayLayout.Bands[0].Columns["sel"].Header.Caption = "";
            this.ugClienti.DisplayLayout.Bands[0].Columns["codice"].Header.Caption = StringheFunct.CercaStringa(31, _DatiGlobali.StringheGlobali, 0, true);
            this.ugClienti.DisplayLayout.Bands[0].Columns["nome"].Header.Caption = StringheFunct.CercaStringa(23, _DatiGlobali.StringheGlobali, 0, true);
            this.ugClienti.DisplayLayout.Bands[0].Columns["citta"].Header.Caption = StringheFunct.CercaStringa(24, _DatiGlobali.StringheGlobali, 0, true);
            this.ugClienti.DisplayLayout.Bands[0].Columns["tipocentrale"].Header.Caption = StringheFunct.CercaStringa(25, _DatiGlobali.StringheGlobali, 0, true);
            this.ugClienti.DisplayLayout.Bands[0].Columns["firmware"].Header.Caption = StringheFunct.CercaStringa(26, _DatiGlobali.StringheGlobali, 0, true);
            this.ugClienti.DisplayLayout.Bands[0].Columns["warning"].Header.Caption = StringheFunct.CercaStringa(602, _DatiGlobali.StringheGlobali, 0, true);
            this.ugClienti.DisplayLayout.Bands[0].Columns["impcodice"].Header.Caption = StringheFunct.CercaStringa(603, _DatiGlobali.StringheGlobali, 0, true);

            // COLONNE UGRID CLOUD
            this.ugClienti_Cloud.DisplayLayout.Bands[0].Columns["sel"].Header.Caption = "";
            this.ugClienti_Cloud.DisplayLayout.Bands[0].Columns["codice"].Header.Caption = StringheFunct.CercaStringa(9901, _DatiGlobali.StringheGlobali, 141, true);
            this.ugClienti_Cloud.DisplayLayout.Bands[0].Columns["nome"].Header.Caption = StringheFunct.CercaStringa(9901, _DatiGlobali.StringheGlobali, 142, true);
            this.ugClienti_Cloud.DisplayLayout.Bands[0].Columns["creazione"].Header.Caption = StringheFunct.CercaStringa(9901, _DatiGlobali.StringheGlobali, 143, true);
            this.ugClienti_Cloud.DisplayLayout.Bands[0].Columns["modifica"].Header.Caption = StringheFunct.CercaStringa(9901, _DatiGlobali.StringheGlobali, 144, true);
            this.ugClienti_Cloud.DisplayLayout.Bands[0].Columns["dimensione"].Header.Caption = StringheFunct.CercaStringa(9901, _DatiGlobali.StringheGlobali, 145, true);
            // Only the cloud grid gets fixed widths; the local grid keeps the widths the control
            // chooses.
            this.ugClienti_Cloud.DisplayLayout.Bands[0].Columns["sel"].Width = 40;
            this.ugClienti_Cloud.DisplayLayout.Bands[0].Columns["codice"].Width = 40;
            this.ugClienti_Cloud.DisplayLayout.Bands[0].Columns["nome"].Width = 200;
            this.ugClienti_Cloud.DisplayLayout.Bands[0].Columns["creazione"].Width = 90;
            this.ugClienti_Cloud.DisplayLayout.Bands[0].Columns["modifica"].Width = 90;
            this.ugClienti_Cloud.DisplayLayout.Bands[0].Columns["dimensione"].Width = 80;

            this.btnImporta.Text = StringheFunct.CercaStringa(19, _DatiGlobali.StringheGlobali, 0, true);
            this.btnCarica.Text = StringheFunct.CercaStringa(601, _DatiGlobali.StringheGlobali, 0, true);
            this.Text = StringheFunct.CercaStringa(19, _DatiGlobali.StringheGlobali, 0, true);
            this.ultraGroupBox2.Text = StringheFunct.CercaStringa(32, _DatiGlobali.StringheGlobali, 0, true);
            this.ultraGroupBox1.Text = StringheFunct.CercaStringa(32, _DatiGlobali.StringheGlobali, 0, true);
            this.tabCaricaLocale.Text = StringheFunct.CercaStringa(9901, _DatiGlobali.StringheGlobali, 136, true);
            this.tabCaricaCloud.Text = StringheFunct.CercaStringa(9901, _DatiGlobali.StringheGlobali, 137, true);
            this.btnLeggiSolCloud.Text = StringheFunct.CercaStringa(9901, _DatiGlobali.StringheGlobali, 138, true);
            this.btnImportaSel.Text = StringheFunct.CercaStringa(9901, _DatiGlobali.StringheGlobali, 139, true);
            this.btnEliminaSel.Text = StringheFunct.CercaStringa(9901, _DatiGlobali.StringheGlobali, 140, true);
            // CLOUD
            if (MyPers.isNess || MyPers.isVellazo || MyPers.isRenravia || MyPers.isMivaRen || MyPers.isPeldeVia || MyPers.isValrotra 
                || MyPers.isTalmenexUK || MyPers.isSynonex || MyPers.isBriraRen)
                this.tabControl1.TabPages.Remove(tabCaricaCloud);
         }

       
        /// <summary>
        /// Fills the local grid from the customer rows of a loaded XML file, one grid row per list
        /// entry, each classified against the destination database before anything is written.
        /// </summary>
        private void ScriviClienti(ArrayList list)
        {
            int k;

            // Nuovi
            LeggiXmlStruttura();

            this.ugClienti.DisplayLayout.Bands[0].Columns["seriale"].Hidden = true;
            this.ugClienti.DisplayLayout.Bands[0].Columns["tipooperazione"].Hidden = true;
            this.ugClienti.DisplayLayout.Bands[0].Columns["impseriale"].Hidden = true;
            this.ugClienti.DisplayLayout.Bands[0].Columns["impwarning"].Hidden = true;

            // Clearing first makes a second load replace the previous list instead of adding to
            // it.
            this.udClienti.Rows.Clear();

            string tipoc = "";

            DataRow row = null;

            Personal.FormImages formImages = new Personal.FormImages();


            ArrayList lClienti = null;
            lClienti = new ArrayList();

            // lClienti is filled but never read in this method.
            myLib.general.LoadCustomersORD(this._DatiGlobali.path_data + "INIMDATA.FDB", 0, ref lClienti);

            int operazione;
            int seriale;
            int warning;
            int idxmodello;
            string impcodice;
            string modello;
            FbConnection mconn = new FbConnection();


            operazione = -1;
            seriale = -1;
            warning = -1;
            impcodice = "";
            // If the connection cannot be opened, no rows are added, and the grid stays empty
            // after the clear above.
            if (myLib.general.ApriChiudiConnessione(ref mconn, "SYSDBA", "masterkey", this._DatiGlobali.path_data + "INIMDATA.FDB", true) == true)
            {
                for (k = 0; k < list.Count; k++) // scorre i clienti nella lista presi dal file XML
                {
                    // Each list entry is a DataRow of the XML CLIENTI table, with CODICE, NOME,
                    // TIPOCENTRALE, MODELLO and the other customer columns.
                    row = (DataRow)list[k];
                    modello = "";
                    // Only type 0 has a model list. Other types show just the type name, and an
                    // unknown type keeps the name from the previous row.
                    if (myLib.general.ConvertiToByte(row["TIPOCENTRALE"]) == 0)
                    {
                        tipoc = _DatiGlobali.TipiCentrale[0].nome;
                        // MODELLO is used as an index into the model list of type 0, so it must
                        // lie within that list.
                        idxmodello = myLib.general.ConvertiToInt16(row["MODELLO"]);
                        modello = _DatiGlobali.TipiCentrale[0].modello[idxmodello];
                    }
                    if (myLib.general.ConvertiToByte(row["TIPOCENTRALE"]) == 1) tipoc = _DatiGlobali.TipiCentrale[1].nome;
                    if (myLib.general.ConvertiToByte(row["TIPOCENTRALE"]) == 2) tipoc = _DatiGlobali.TipiCentrale[2].nome;
                    if (myLib.general.ConvertiToByte(row["TIPOCENTRALE"]) == 3) tipoc = _DatiGlobali.TipiCentrale[3].nome;
                    if (myLib.general.ConvertiToByte(row["TIPOCENTRALE"]) == 4) tipoc = _DatiGlobali.TipiCentrale[4].nome;

                    warning = -1;
                    impcodice = "";
                    //
                    operazione = VerificaDatiCliente(ref row, _DatiGlobali.StringheGlobali, ref mconn, ref warning, ref seriale, ref impcodice);
                    //
                    string firm = row["FIRMWARE"].ToString();
                    // Same firmware padding as in ScriviTabCliente, for display only, so the grid
                    // shows what will be stored.
                    if (firm.Length == 1)
                    {
                        // For example, "5" becomes "5." and then "5.00".
                        firm += ".";
                        firm = firm.PadRight(4, '0');
                    }
                    if (firm.Length == 3)
                    {
                        // For example, "0.4" becomes "0.40". Lengths 2 and 4 or more pass through
                        // unchanged.
                        firm = firm.PadRight(4, '0');
                    }

                    // Hidden cells keep the XML serial, the planned operation, the existing
                    // serial, the warning and the reused code for the import step.
                    this.udClienti.Rows.Add(new object[] { row["NUMEROSERIE"], false, row["CODICE"], row["NOME"], row["CITTA"], tipoc,
                        myLib.general.CodificaVersioneFW(MyPers, firm, myLib.general.ConvertiToInt16(row["TIPOCENTRALE"])),
                        warning != -1 ? imageList1.Images[0] : null, operazione, seriale, warning, impcodice });
                    // The tooltip text is the string at 100 plus the warning number, so each
                    // WARNINGn needs a matching string.
                    if (warning > 0)
                        this.ugClienti.Rows[this.ugClienti.Rows.Count - 1].Cells["warning"].ToolTipText = StringheFunct.CercaStringa(600, _DatiGlobali.StringheGlobali, 100 + warning, false);
                }
            }
            // Reached whether or not the connection opened; by now VerificaDatiCliente may already
            // have closed it.
            mconn.Close();

            // Sorting on impcodice groups the rows that reuse an existing code.
            this.ugClienti.DisplayLayout.Bands[0].SortedColumns.Clear();
            // true sorts descending. Rows that reuse an existing code therefore come before rows
            // whose impcodice is empty.
            this.ugClienti.DisplayLayout.Bands[0].SortedColumns.Add("impcodice", true);
            // SortSingle lets a header click replace this initial sort, one column at a time.
            this.ugClienti.DisplayLayout.Override.HeaderClickAction = Infragistics.Win.UltraWinGrid.HeaderClickAction.SortSingle;
        }


        /// <summary>
        /// Rebuilds mystruct, mylistpro and mylistgen from StructDb.xml. Counters rely on element
        /// order: TABELLA starts a table and resets all per-table counters; NOME, NUMEROSERIE or
        /// CAMPO start a new entry; the fields that follow fill the current entry.
        /// </summary>
        private void LeggiXmlStruttura()
        {
            string XmlStructFile;
            // Always reads StructDb.xml from path_xml, the same file btnScriviXml writes.
            XmlStructFile = _DatiGlobali.path_xml + "StructDb.xml";

            reader = new XmlTextReader(XmlStructFile);
            // With no resolver, external DTDs or entities referenced by the file are not fetched.
            reader.XmlResolver = null;
            // Every counter starts at -1 and is increased when an entry opens, so the first table,
            // field, index, key, trigger, procedure or generator gets index 0.
            int ntable = -1;
            int ncampi_att = -1;
            int npkeys_att = -1;
            int nindici_att = -1;
            int ntriggers_att = -1;
            int nprocs_att = -1;
            int ngens_att = -1;
            // Remembers the last section opened, FIELDS, INDEXES or TRIGGERS, so that NOME can be
            // routed. PR_KEYS does not change it.
            string setcampi = "";
            // Counts are stored on the closing tags. A section that is never closed keeps the
            // count from before.
            while (reader.Read())
            {
                switch (reader.NodeType)
                {
                    case XmlNodeType.EndElement:
                        // Closing a section stores its last index plus one. For example, three
                        // fields leave ncampi_att at 2, so campicount becomes 3.
                        if (reader.Name.ToUpper() == "FIELDS")
                            mystruct.tabelle[ntable].campicount = ncampi_att + 1;
                        if (reader.Name.ToUpper() == "PR_KEYS")
                            mystruct.tabelle[ntable].pkcount = npkeys_att + 1;
                        if (reader.Name.ToUpper() == "INDEXES")
                            mystruct.tabelle[ntable].incount = nindici_att + 1;
                        if (reader.Name.ToUpper() == "TRIGGERS")
                            mystruct.tabelle[ntable].trcount = ntriggers_att + 1;
                        // PROCEDURE and GENERATORS counts go to the global lists, not to the
                        // current table.
                        if (reader.Name.ToUpper() == "PROCEDURE")
                            mylistpro.count = nprocs_att + 1;
                        if (reader.Name.ToUpper() == "GENERATORS")
                            mylistgen.count = ngens_att + 1;
                        break;
                    case XmlNodeType.Element:
                        // An empty element such as <INDEXES/> is skipped here and produces no
                        // EndElement node, so it never stores a count. An empty value element such
                        // as <LUNGHEZZA/> likewise leaves the field's previous value.
                        if (!reader.IsEmptyElement)
                        {
                            switch (reader.Name.ToUpper())
                            {
                                case "ROOT":
                                    break;
                                case "DATA":
                                    if (setcampi == "TRIGGERS")
                                    {
                                        // Read() steps from the start tag onto its text node,
                                        // whose Value is the element content; every value case
                                        // below does the same.
                                        reader.Read();
                                        // A DATA element opens the next trigger; NOME and SOURCE
                                        // that follow fill it in.
                                        mystruct.tabelle[ntable].triggers[ntriggers_att = (ntriggers_att + 1)].data = reader.Value.ToString();
                                    }
                                    break;
                                case "NOME":
                                    reader.Read();
                                    // Inside FIELDS a NOME opens a new field. Inside INDEXES it
                                    // names the index that the preceding CAMPO opened, and inside
                                    // TRIGGERS it opens trigger 0 if none exists yet.
                                    if (setcampi == "FIELDS") mystruct.tabelle[ntable].campi[ncampi_att = (ncampi_att + 1)].nome = reader.Value.ToString();
                                    if (setcampi == "INDEXES") mystruct.tabelle[ntable].indici[nindici_att].nome = reader.Value.ToString();
                                    if (setcampi == "TRIGGERS")
                                    {
                                        if (ntriggers_att == -1) ntriggers_att++;
                                        mystruct.tabelle[ntable].triggers[ntriggers_att].nome = reader.Value.ToString();
                                    }
                                    break;
                                case "CAMPO":
                                    reader.Read();
                                    // CAMPO opens a new index entry, so it must come before that
                                    // index's NOME and NUMERO.
                                    mystruct.tabelle[ntable].indici[nindici_att = (nindici_att + 1)].campo = reader.Value.ToString();
                                    break;
                                case "NUMERO":
                                    reader.Read();
                                    mystruct.tabelle[ntable].indici[nindici_att].numero = reader.Value.ToString();
                                    break;
                                case "SOURCE":
                                    reader.Read();
                                    // SOURCE is taken as trigger text whatever section is open.
                                    if (ntriggers_att == -1)
                                        ntriggers_att++;
                                    mystruct.tabelle[ntable].triggers[ntriggers_att].source = reader.Value.ToString();
                                    break;
                                case "LUNGHEZZA":
                                    reader.Read();
                                    // LUNGHEZZA, NOTNULL and TIPO fill the field opened by the
                                    // last NOME inside FIELDS, so in the file they must follow
                                    // that NOME.
                                    mystruct.tabelle[ntable].campi[ncampi_att].lunghezza = reader.Value.ToString();
                                    break;
                                case "NOTNULL":
                                    reader.Read();
                                    mystruct.tabelle[ntable].campi[ncampi_att].notnull = reader.Value.ToString();
                                    break;
                                case "TIPO":
                                    reader.Read();
                                    mystruct.tabelle[ntable].campi[ncampi_att].tipo = reader.Value.ToString();
                                    break;
                                case "FIELDS":
                                    setcampi = "FIELDS";
                                    break;
                                case "INDEXES":
                                    setcampi = "INDEXES";
                                    break;
                                case "TRIGGERS":
                                    setcampi = "TRIGGERS";
                                    break;
                                case "PR_KEYS":
                                    break;
                                case "NOMECAMPO":
                                    reader.Read();
                                    // NOMECAMPO opens a primary-key entry and PK_NAME names it, so
                                    // NOMECAMPO must come first.
                                    mystruct.tabelle[ntable].pr_keys[npkeys_att = (npkeys_att + 1)].nomecampo = reader.Value.ToString();
                                    break;
                                case "PK_NAME":
                                    reader.Read();
                                    mystruct.tabelle[ntable].pr_keys[npkeys_att].pk_name = reader.Value.ToString();
                                    break;
                                case "TABELLA":
                                    reader.Read();
                                    ncampi_att = -1;
                                    npkeys_att = -1;
                                    nindici_att = -1;
                                    setcampi = "";
                                    ntriggers_att = -1;
                                    mystruct.tabelle[ntable = (ntable + 1)].nometab = reader.Value.ToString();
                                    break;
                                case "NOMEPROC":
                                    reader.Read();
                                    mylistpro.procs[nprocs_att = (nprocs_att + 1)].nomeproc = reader.Value.ToString();
                                    break;
                                case "SOURCEPROC":
                                    reader.Read();
                                    mylistpro.procs[nprocs_att].sourceproc = reader.Value.ToString();
                                    break;
                                case "NOMEGEN":
                                    reader.Read();
                                    mylistgen.gens[ngens_att = (ngens_att + 1)].nomegen = reader.Value.ToString();
                                    break;
                                case "GENERATORS":
                                    // Opening GENERATORS or PROCEDURE restarts its counter, so
                                    // each list is rebuilt from its single section.
                                    ngens_att = -1;
                                    break;
                                case "PROCEDURE":
                                    nprocs_att = -1;
                                    break;
                            }
                        }

                        break;
                    case XmlNodeType.Text:
                        break;
                    case XmlNodeType.Attribute:
                        break;
                }
            }
            // Tables are counted from 0, so count is the last index plus one; no TABELLA gives 0.
            mystruct.count = ntable + 1;
        }

        /// <summary>
        /// Returns SOVRASCRITTURA, CREAZIONE or -1. Warning is -1 when there is no clash, otherwise
        /// a WARNINGn value; Seriale and imp_codice are filled only for the overwrite cases.
        /// </summary>
        public int VerificaDatiCliente(ref DataRow XmlRow, globaldef.globaldatatype.StringheGlobaliType StringheGlobali, ref FbConnection miaConn, ref int Warning, ref int Seriale, ref string imp_codice)
        {
            int retc = -1;

            // Seriale and Warning are reset on each call but imp_codice is not. ScriviClienti
            // clears it before every row.
            Seriale = -1;
            Warning = -1;
            //
            DataSet ds = new DataSet();
            FbDataAdapter da = null;
            //
            if ((Convert.ToString(XmlRow["CODICE"]) == "") || (Convert.ToString(XmlRow["NOME"]) == ""))
            {
                if (Convert.ToString(XmlRow["CODICE"]) == "")
                    MessageBox.Show(StringheFunct.CercaStringa(201, StringheGlobali, 0, true));
                else
                    MessageBox.Show(StringheFunct.CercaStringa(202, StringheGlobali, 0, true));
            }
            else
            {
                // The code lookup ignores case on both sides. For example, an XML code "ab12"
                // matches a stored "AB12".
                da = new FbDataAdapter("SELECT * FROM CLIENTI WHERE (UPPER(CODICE) = UPPER(@codice))", miaConn);
                da.SelectCommand.Parameters.Add("@codice", Convert.ToString(XmlRow["CODICE"]).ToUpper());
                da.Fill(ds, "CLIENTI");
                if (ds.Tables["CLIENTI"].Rows.Count > 0) // codice presente
                {
                    // When several customers share the code, only the first row returned is
                    // compared.
                    DataRow impRow = ds.Tables["CLIENTI"].Rows[0];
                    // Here the name comparison is exact and case-sensitive, unlike the name search
                    // further down, so names differing only in case yield WARNING1.
                    if (Convert.ToString(impRow["NOME"]) == Convert.ToString(XmlRow["NOME"])) // nome presente
                    {
                        // SOVRASCRITTURA needs the same code, name, panel type and model. The
                        // existing serial is then returned so that its sub-tables can be replaced.
                        if ((Convert.ToInt16(impRow["TIPOCENTRALE"]) == Convert.ToInt16(XmlRow["TIPOCENTRALE"])) && (Convert.ToInt16(impRow["MODELLO"]) == Convert.ToInt16(XmlRow["MODELLO"]))) // modello-codice-nome presenti nel db      
                        {
                            retc = SOVRASCRITTURA;
                            Seriale = Convert.ToInt32(impRow["NUMEROSERIE"]);
                        }
                        else // solo modello-codice nel db di destinazione
                        {
                            retc = CREAZIONE;
                            Warning = WARNING2;
                        }
                    }
                    else // codice presente ma con nome diverso 
                    {
                        retc = CREAZIONE;
                        Warning = WARNING1;
                    }
                }
                else  // cerca per nome
                {
                    // Only UPPER(NOME) is used in SQL; the parameter is upper-cased here. For
                    // example, "abc" in the XML matches a stored "ABC" or "Abc".
                    da = new FbDataAdapter("SELECT * FROM CLIENTI WHERE UPPER(NOME) = @nome", miaConn);
                    da.SelectCommand.Parameters.Add("@nome", (Convert.ToString(XmlRow["NOME"]).ToUpper()));
                    // Fill adds rows to the same CLIENTI table of ds. This branch runs only when
                    // the code query returned nothing, so the table then holds only the name
                    // matches.
                    da.Fill(ds, "CLIENTI");
                    // The name matches but the code does not. Overwrite then reuses the existing
                    // customer's code (WARNING4), and a type or model mismatch forces creation
                    // (WARNING3).
                    if (ds.Tables["CLIENTI"].Rows.Count > 0) //nome presente e codice ricercato con nuovo numeratore
                    {
                        DataRow impRow = ds.Tables["CLIENTI"].Rows[0];
                        if ((Convert.ToInt16(impRow["TIPOCENTRALE"]) == Convert.ToInt16(XmlRow["TIPOCENTRALE"])) && (Convert.ToInt16(impRow["MODELLO"]) == Convert.ToInt16(XmlRow["MODELLO"]))) // modello-nome presenti nel db 
                        {
                            retc = SOVRASCRITTURA;
                            Seriale = Convert.ToInt32(impRow["NUMEROSERIE"]);
                            imp_codice = Convert.ToString(impRow["CODICE"]);
                            Warning = WARNING4;

                        }
                        else // solo modello-codice nel db di destinazione
                        {
                            retc = CREAZIONE;
                            Warning = WARNING3;
                        }
                    }
                    else // codice e nome non presenti
                    {
                        retc = CREAZIONE;
                    }
                }
                // This overload closes the caller's connection after checking.
                // VerificaDatiCliente_1 leaves it open because ImportaClienti keeps using it.
                miaConn.Close();
            }
            return retc;
        }
        
        /// <summary>
        /// Same decision rules as VerificaDatiCliente, but the connection stays open for the import
        /// loop that follows.
        /// </summary>
        public int VerificaDatiCliente_1(ref DataRow XmlRow, globaldef.globaldatatype.StringheGlobaliType StringheGlobali, ref FbConnection miaConn, ref int Warning, ref int Seriale, ref string imp_codice)
        {
            int retc = -1;

            Seriale = -1;
            Warning = -1;
            //
            DataSet ds = new DataSet();
            FbDataAdapter da = null;
            //
            if ((Convert.ToString(XmlRow["CODICE"]) == "") || (Convert.ToString(XmlRow["NOME"]) == ""))
            {
                if (Convert.ToString(XmlRow["CODICE"]) == "")
                    MessageBox.Show(StringheFunct.CercaStringa(201, StringheGlobali, 0, true));
                else
                    MessageBox.Show(StringheFunct.CercaStringa(202, StringheGlobali, 0, true));
            }
            else
            {
                // Fill leaves the connection in the state it found it, so the open connection from
                // ImportaClienti is still open afterwards.
                da = new FbDataAdapter("SELECT * FROM CLIENTI WHERE (UPPER(CODICE) = UPPER(@codice))", miaConn);
                da.SelectCommand.Parameters.Add("@codice", Convert.ToString(XmlRow["CODICE"]).ToUpper());
                da.Fill(ds, "CLIENTI");
                if (ds.Tables["CLIENTI"].Rows.Count > 0) // codice presente
                {
                    DataRow impRow = ds.Tables["CLIENTI"].Rows[0];
                    if (Convert.ToString(impRow["NOME"]) == Convert.ToString(XmlRow["NOME"])) // nome presente
                    {
                        if ((Convert.ToInt16(impRow["TIPOCENTRALE"]) == Convert.ToInt16(XmlRow["TIPOCENTRALE"])) && (Convert.ToInt16(impRow["MODELLO"]) == Convert.ToInt16(XmlRow["MODELLO"]))) // modello-codice-nome presenti nel db      
                        {
                            retc = SOVRASCRITTURA;
                            Seriale = Convert.ToInt32(impRow["NUMEROSERIE"]);
                        }
                        else // solo modello-codice nel db di destinazione
                        {
                            retc = CREAZIONE;
                            Warning = WARNING2;
                        }
                    }
                    else // codice presente ma con nome diverso 
                    {
                        retc = CREAZIONE;
                        Warning = WARNING1;
                    }
                }
                else  // cerca per nome
                {
                    da = new FbDataAdapter("SELECT * FROM CLIENTI WHERE UPPER(NOME) = @nome", miaConn);
                    da.SelectCommand.Parameters.Add("@nome", (Convert.ToString(XmlRow["NOME"]).ToUpper()));
                    da.Fill(ds, "CLIENTI");
                    if (ds.Tables["CLIENTI"].Rows.Count > 0) //nome presente e codice ricercato con nuovo numeratore
                    {
                        DataRow impRow = ds.Tables["CLIENTI"].Rows[0];
                        if ((Convert.ToInt16(impRow["TIPOCENTRALE"]) == Convert.ToInt16(XmlRow["TIPOCENTRALE"])) && (Convert.ToInt16(impRow["MODELLO"]) == Convert.ToInt16(XmlRow["MODELLO"]))) // modello-nome presenti nel db 
                        {
                            retc = SOVRASCRITTURA;
                            Seriale = Convert.ToInt32(impRow["NUMEROSERIE"]);
                            imp_codice = Convert.ToString(impRow["CODICE"]);
                            Warning = WARNING4;

                        }
                        else // solo modello-codice nel db di destinazione
                        {
                            retc = CREAZIONE;
                            Warning = WARNING3;
                        }
                    }
                    else // codice e nome non presenti
                    {
                        retc = CREAZIONE;
                    }
                }
            }
            return retc;
        }

        private void btnCarica_Click(object sender, System.EventArgs e)
        {
            // Each load replaces XmlDs and rebuilds the grid, so any rows checked before are lost.
            this.openFileDialog1.Filter = "XML Files|*.xml";
            this.openFileDialog1.RestoreDirectory = true;
            this.openFileDialog1.InitialDirectory = this._DatiGlobali.path_xml;
            if (this.openFileDialog1.ShowDialog() == DialogResult.OK)
            {
                ArrayList a = new ArrayList();
                // The loader returns the whole file as a DataSet, which ImportaClienti uses, and
                // fills a with the customer rows that ScriviClienti lists.
                XmlDs = myLib.general.LoadCustomersFromXml(this.openFileDialog1.FileName, 0, ref a);
                ScriviClienti(a);
            }
        }

        /// <summary>
        /// Deletes every row of one table whose serial column equals seriale, in its own
        /// transaction. On error the delete is rolled back, a message is shown and the caller
        /// continues.
        /// </summary>
        public void Eliminazione(long seriale, string nometabella, ref FbConnection miaConn, string nomecamposeriale)
        {
            FbCommand cmd = null;
            FbTransaction tr = null;
            try
            {
                tr = miaConn.BeginTransaction();
                // Table and column names are part of the SQL text because a parameter cannot name
                // an identifier; only the serial value is bound.
                cmd = new FbCommand("DELETE FROM " + nometabella + " WHERE " + nomecamposeriale + " = @seriale", miaConn, tr);
                cmd.Parameters.Add("@seriale", FbDbType.Integer).Value = seriale;
                cmd.ExecuteNonQuery();
                // Each call commits on its own, so earlier tables stay deleted when a later table
                // fails.
                tr.Commit();
            }
            catch (Exception e)
            {
                if (tr != null)
                    tr.Rollback();
                MessageBox.Show(e.Message);
            }
        }      

        /// <summary>
        /// Inserts a new CLIENTI row and returns the NUMEROSERIE the database assigned to it. It
        /// relies on the code being unique, because the row is read back by code.
        /// </summary>
        private long ScriviTabCliente(FbConnection miaConn, DataRow xmlDr, string impcodice)
        {
            FbCommand cmd = null;
            DataSet ds = new DataSet();
            FbDataAdapter da = null;
            FbCommandBuilder cb = null;

            FbTransaction tr;
            // The full table is loaded only so the command builder can derive the INSERT; just the
            // one new row is added.
            tr = miaConn.BeginTransaction();
            cmd = new FbCommand("SELECT * FROM CLIENTI", miaConn, tr);
            da = new FbDataAdapter(cmd);
            cb = new FbCommandBuilder(da);

            da.Fill(ds, "CLIENTI");
            DataRow dr = ds.Tables["CLIENTI"].NewRow();
            //
            string firm = xmlDr["FIRMWARE"].ToString(); 
            if (firm.Length == 1) {
                firm += ".";
                firm = firm.PadRight(4, '0'); 
            }

            // Correggo 0.4 -> 0.40 per alcuni
            if (firm.Length == 3) {
                firm = firm.PadRight(4, '0');
            }
            //
            dr["CITTA"] = xmlDr["CITTA"];
            // When set, impcodice replaces the XML code. This is how WARNING1 and WARNING2 rows
            // get a free code and WARNING4 rows reuse the existing customer's code.
            if (impcodice == "") dr["CODICE"] = xmlDr["CODICE"]; else dr["CODICE"] = impcodice;
            dr["DATACREAZIONE"] = xmlDr["DATACREAZIONE"];
            // DATAULTMODIFICA records the import time, while DATACREAZIONE keeps the value from
            // the XML.
            dr["DATAULTMODIFICA"] = DateTime.Now;
            dr["INDIRIZZO"] = xmlDr["INDIRIZZO"];
            dr["NAZIONE"] = xmlDr["NAZIONE"];
            dr["NOME"] = xmlDr["NOME"];
            dr["NOTE"] = xmlDr["NOTE"];
            dr["TELEFONO1"] = xmlDr["TELEFONO1"];
            dr["TELEFONO2"] = xmlDr["TELEFONO2"];
            dr["TELEFONO3"] = xmlDr["TELEFONO3"];
            dr["TIPOCENTRALE"] = xmlDr["TIPOCENTRALE"];
            dr["MODELLO"] = xmlDr["MODELLO"];
            //
            try
            {
                dr["TIPOCOM"] = xmlDr["TIPOCOM"];
                dr["IPADDRESS"] = xmlDr["IPADDRESS"];
                dr["USERNAMETCP"] = xmlDr["USERNAMETCP"];
                dr["PASSWORDTCP"] = xmlDr["PASSWORDTCP"];
            }
            catch { }
            //
            try
            {
                dr["IPADDRESS1"] = xmlDr["IPADDRESS1"];
                dr["USERNAMETCP1"] = xmlDr["USERNAMETCP1"];
                dr["PASSWORDTCP1"] = xmlDr["PASSWORDTCP1"];
                dr["NOTAIP1"] = xmlDr["NOTAIP1"];
                dr["IPADDRESS2"] = xmlDr["IPADDRESS2"];
                dr["USERNAMETCP2"] = xmlDr["USERNAMETCP2"];
                dr["PASSWORDTCP2"] = xmlDr["PASSWORDTCP2"];
                dr["NOTAIP2"] = xmlDr["NOTAIP2"];
            }
            catch { }
            //
            dr["FIRMWARE"] = firm;
            ds.Tables["CLIENTI"].Rows.Add(dr);
            // Update sends the single added row as an INSERT built by the command builder from the
            // SELECT above.
            da.Update(ds, "CLIENTI");


            tr.Commit();

            // The row is read back by code after commit because the serial comes from the database
            // when the row is inserted.
            cmd = new FbCommand("SELECT * FROM CLIENTI WHERE CODICE = @codice", miaConn, tr);
            da = new FbDataAdapter(cmd);
            if (impcodice == "") da.SelectCommand.Parameters.Add("@codice", FbDbType.VarChar).Value = xmlDr["CODICE"];
            else da.SelectCommand.Parameters.Add("@codice", FbDbType.VarChar).Value = impcodice;
            ds = new DataSet();
            da.Fill(ds, "CLIENTI");
            // Only the first row with this code is read, which is why the summary requires the
            // code to be unique.
            dr = ds.Tables["CLIENTI"].Rows[0];
            return Convert.ToInt32(dr["NUMEROSERIE"]);
        }

        #region IMPORTAZIONE

        /// <summary>
        /// Each checked row of the local grid is handled as its own sequence: re-check, optional
        /// delete of old data, insert of a new CLIENTI row, and copy of every sub-table's rows for
        /// that customer, re-keyed to the new serial.
        /// </summary>
        private void ImportaClienti()
        {
            System.Windows.Forms.Cursor.Current = System.Windows.Forms.Cursors.WaitCursor;

            // UpdateData commits any pending cell edit, so a checkbox the user has just ticked
            // counts as checked.
            this.ugClienti.UpdateData();

            //
            FbDataAdapter da = null;
            DataSet ds = new DataSet();
            FbTransaction tr = null;
            FbCommand cmd = null;
            FbCommandBuilder cb = null;
            FbConnection miaConn = new FbConnection();
            //
            // dichiarazione per warning e update dati anagrafici cliente
            //
            int Warning;
            int Seriale;
            int tipoOper;
            bool flagOperazione;
            string imp_codice;
            int i, j, k;
            //
            Warning = 0;
            Seriale = 0;
            tipoOper = 0;
            flagOperazione = false;
            imp_codice = "";
            // If the connection cannot be opened, nothing is imported, flagOperazione stays false
            // and the form stays open.
            if (myLib.general.ApriChiudiConnessione(ref miaConn, "sysdba", "masterkey", this._DatiGlobali.path_data + "inimdata.fdb", true) == true)
            {
                // The write below takes a solution's rows from the file's tables only: a table of the structure
                // that it would write and that the file lacks brings no rows, and is named here
                string mancanti = "";
                for (j = 0; j < mystruct.count; j++)
                {
                    string sTab = mystruct.tabelle[j].nometab.ToUpper();
                    // For example, a table that has a SERIALE field in StructDb.xml but is absent
                    // from the loaded file is added to the list.
                    if ((CercaIdxNomeCampo(sTab, "NUMEROSERIE") > -1 || CercaIdxNomeCampo(sTab, "SERIALE") > -1) && !XmlDs.Tables.Contains(sTab)
                        && sTab != "CLIENTI" && sTab != "DATABASE_VER" && sTab != "GRUPPO" && sTab != "UTENTE" && sTab != "VARIE")
                        mancanti += mystruct.tabelle[j].nometab + "\n";
                }
                // The list is only shown; the import continues after the message is dismissed.
                if (mancanti != "") MessageBox.Show(mancanti);

                for (int i1 = 0; i1 < this.ugClienti.Rows.Count; i1++)
                {
                    // VERIFICA SE GLI ELEMENTI SONO STATI SELEZIONATI
                    //
                    // WARNING         =  2 -> CENTRALE/APPLICAZIONE ERRATA, CREAZIONE NUOVO CODICE
                    // WARNING         =  1 -> NOME ERRATO, CAMBIO CODICE
                    if (System.Convert.ToBoolean(this.ugClienti.Rows[i1].Cells["sel"].Value) == true)
                    {
                        // funzione che controlla se CODICE e NOME sono presenti e se TipoCentrale e Applicazione sono corrette
                        tipoOper = VerificaDatiCliente_1
                            (ref XmlDs.Tables["CLIENTI"].Select("NUMEROSERIE = " + Convert.ToInt64(this.ugClienti.Rows[i1].Cells["seriale"].Value).ToString())[0], this._DatiGlobali.StringheGlobali, ref miaConn, ref Warning, ref Seriale, ref imp_codice);
                        
                        // The re-check overwrites tipooperazione and impwarning from the current
                        // database. impseriale and impcodice keep the values computed when the
                        // list was loaded, and those are what the lines below use.
                        this.ugClienti.Rows[i1].Cells["tipooperazione"].Value = tipoOper;
                        this.ugClienti.Rows[i1].Cells["impwarning"].Value = Warning;
                        flagOperazione = true;
                        
                        // lettura seriale IMP_CLIENTI
                        long imp_Seriale = Convert.ToInt64(this.ugClienti.Rows[i1].Cells["seriale"].Value);
                        // lettura valori da elaborare nella subTabella
                        long imp_seriale = Convert.ToInt64(this.ugClienti.Rows[i1].Cells["impseriale"].Value);
                        int imp_operazione = Convert.ToInt16(this.ugClienti.Rows[i1].Cells["tipooperazione"].Value);
                        // A row without a clash carries -1 here, so neither branch below applies
                        // and impcodice stays empty.
                        int imp_warning = Convert.ToInt16(this.ugClienti.Rows[i1].Cells["impwarning"].Value);
                        string impcodice = "";
                        // WARNING4 reuses the code of the existing customer found by name.
                        // WARNING1 and WARNING2 get a new free code, shown in red in the grid.
                        // With any other warning the XML code is kept.
                        if (imp_warning == WARNING4) impcodice = Convert.ToString(this.ugClienti.Rows[i1].Cells["impcodice"].Value);
                        else
                        {
                            // The new code is written back into the grid cell because the grid is
                            // sorted on impcodice, which keeps the updated code in view.
                            if (imp_warning == WARNING1 || imp_warning == WARNING2) // Nuovo codice generato
                            {
                                impcodice = myLib.general.SearchCodiceLibero("", miaConn);
                                this.ugClienti.Rows[i1].Cells["impcodice"].Value = impcodice; // aggiorna il valore nella griglia per riutilizzarlo nella parte di codice successiva
                                this.ugClienti.Rows[i1].Cells["impcodice"].Appearance.ForeColor = System.Drawing.Color.Red;
                            }
                        }

                        // ELIMINA SUB-TABELLE CENTRALE
                        string FielGen;
                        // Overwrite first deletes every row keyed by the existing customer's
                        // serial (impseriale) in each known table of a solution that has NUMEROSERIE
                        // or SERIALE. Each delete commits on its own.
                        if (imp_operazione == SOVRASCRITTURA) 
                        {
                            FielGen = "NUMEROSERIE";
                            for (j = 0; j < mystruct.count; j++)
                            {
                                if (mystruct.tabelle[j].nometab != null)
                                {
                                    FielGen = "NUMEROSERIE";
                                    // A table is keyed by NUMEROSERIE when it has that field and
                                    // by SERIALE otherwise. With neither, k stays -1 and the table
                                    // is left alone.
                                    k = CercaIdxNomeCampo(mystruct.tabelle[j].nometab, "NUMEROSERIE");
                                    if (k == -1) 
                                    {
                                        k = CercaIdxNomeCampo(mystruct.tabelle[j].nometab, "SERIALE");
                                        FielGen = "SERIALE";
                                    }
                                    // DATABASE_VER, GRUPPO, UTENTE and VARIE are keyed by their own numbers, not by a
                                    // solution's: the write below ignores them, and so does this delete.
                                    string sTab = mystruct.tabelle[j].nometab.ToUpper();
                                    if (k > -1 && sTab != "DATABASE_VER" && sTab != "GRUPPO" && sTab != "UTENTE" && sTab != "VARIE") Eliminazione(imp_seriale, mystruct.tabelle[j].nometab, ref miaConn, FielGen);
                                }
                            }
                        }

                        //
                        // Scrittura TABELLA CLIENTI e creazione di nuovo seriale(MAX) senza aggiornamento campi differenti
                        long indceNSer = ScriviTabCliente(miaConn, XmlDs.Tables["CLIENTI"].Select("NUMEROSERIE = " + imp_Seriale.ToString())[0], impcodice);
                        // Scrittura NUOVO RECORD subTABELLE con aggiornamento NUMEROSERIE e seriali
                        tr = miaConn.BeginTransaction();
                        
                        // The loop runs over the tables present in the XML file, not over
                        // mystruct. A table unknown to StructDb.xml gets k of -1 below and is
                        // skipped.
                        for (j = 0; j < XmlDs.Tables.Count; j++)
                        {
                            //
                            string sTabella = XmlDs.Tables[j].TableName;
                            //
                            // IGNORA TABELLE CLIENTI,UTENTE,GRUPPI,DATABASE_VER,VARIE
                            if (sTabella.ToUpper() != "CLIENTI" && sTabella.ToUpper() != "DATABASE_VER" && sTabella.ToUpper() != "GRUPPO" && sTabella.ToUpper() != "UTENTE" && sTabella.ToUpper() != "VARIE")
                            {
                                FielGen = "NUMEROSERIE";                                        
                                k = CercaIdxNomeCampo(sTabella, FielGen);
                                if (k == -1) 
                                {
                                    FielGen = "SERIALE";
                                    k = CercaIdxNomeCampo(sTabella, FielGen);
                                }
                                if (k > -1)
                                {
                                    // Only FbException is handled here; any other exception leaves
                                    // ImportaClienti.
                                    try
                                    {
                                        DataRow[] foundRows; // CICLO RIGHE
                                        // A customer's rows are those whose key column equals its
                                        // XML serial. For example, with imp_Seriale 12 the filter
                                        // is "NUMEROSERIE = 12".
                                        foundRows = XmlDs.Tables[j].Select(FielGen + " = " + imp_Seriale.ToString());
                                        
                                        //
                                        switch (sTabella)
                                        {
                                            case "LOGGER":
                                                cmd = new FbCommand("SELECT * FROM " + sTabella + " WHERE SERIALE=" + imp_Seriale.ToString(),
                                                    miaConn, tr);
                                                break;
                                            case "TEMPPRINTDATA":
                                                cmd = new FbCommand("SELECT * FROM " + sTabella,
                                                    miaConn, tr);
                                                break;
                                            default:
                                                cmd = new FbCommand("SELECT * FROM " + sTabella + " WHERE NUMEROSERIE = " + imp_Seriale.ToString(),
                                                    miaConn, tr);
                                                break;
                                        }
                                        //
                                        
                                        da = new FbDataAdapter(cmd);
                                        cb = new FbCommandBuilder(da);

                                        ds.Clear();
                                        da.Fill(ds, sTabella);

                                        for (i = 0; i < foundRows.Length; i++)
                                        {
                                            DataRow dr = ds.Tables[sTabella].NewRow();

                                            int endstru = CercaIndiceTabella(sTabella);
                                            for (int in1 = 0; in1 < mystruct.tabelle[endstru].campicount; in1++)
                                            {                                                   
                                                  string nomeCampo = mystruct.tabelle[endstru].campi[in1].nome;
                                                  // The comparison is case-sensitive, so the key
                                                  // column receives the new serial only when
                                                  // StructDb.xml spells it exactly as FielGen. Every
                                                  // other column is copied by name from the XML row.
                                                  if (nomeCampo == FielGen)
                                                      dr[nomeCampo] = indceNSer;
                                                  else
                                                  {
                                                      try { dr[nomeCampo] = foundRows[i][nomeCampo]; }
                                                      catch 
                                                      {
                                                          // ASSEGNO DEFAULT SE FALLITO ESTRAPOLAZIONE NOME CAMPO XML
                                                          if (mystruct.tabelle[endstru].campi[in1].tipo == "TIMESTAMP") dr[nomeCampo] = Convert.ToDateTime("01/01/2000"); else dr[nomeCampo] = 0; // TIMESTAMP
                                                      }
                                                  }
                                            }
                                           
                                            ds.Tables[sTabella].Rows.Add(dr);
                                        }
                                        da.Update(ds, sTabella);

                                    }
                                    catch (FirebirdSql.Data.FirebirdClient.FbException ex)
                                    {
                                        // Each error carried by the exception gets its own message
                                        // box.
                                        for (int i3=0; i3<ex.Errors.Count; i3++) MessageBox.Show(ex.Errors.ElementAt(i3).Message); 
                                        
                                        tr.Rollback();
                                        // Any Firebird error aborts the remaining selected rows as
                                        // well as this one. Rows already imported stay committed,
                                        // and the form stays open.
                                        miaConn.Close();
                                        return;
                                    }
                                }
                            }
                        }
                        // Committing per customer means that customers imported before a later
                        // failure stay imported.
                        tr.Commit();

                        // Unchecking marks the row as done, so after an error has stopped the
                        // loop, running the import again handles only the rows still checked.
                        this.ugClienti.Rows[i1].Cells["sel"].Value = false;
                        this.ugClienti.Refresh();
                    }
                }
                miaConn.Close();
            }
            
            System.Windows.Forms.Cursor.Current = System.Windows.Forms.Cursors.Default;

            // The form closes once at least one row has been processed, even if some imports
            // failed partway.
            if (flagOperazione == true)
                this.Close();
        }

        
        #endregion

        private void btnImporta_Click(object sender, System.EventArgs e)
        {
            ImportaClienti();
        }


        private void frmCaricaSoluzioni_KeyPress(object sender, KeyPressEventArgs e)
        {
            // Escape closes the form; KeyPreview is set so the form receives keys before the grid
            // does.
            if (e.KeyChar == Keys.Escape.GetHashCode())
                Close();
        }

        private void ScriviClienti_Cloud(MyCloud_CFG.Lista_Soluzioni[] ListaSol)
        {
            int i;

            // Nuovi
            LeggiXmlStruttura();

            udClienti_CLOUD.Rows.Clear();


            for (i = 0; i < ListaSol.Length; i++)
            {
                // Cut-out record !!!REAL DATA = BKP!!!
                if (ListaSol[i].Info != "BKP")
                {
                    // Entries whose Info is exactly "BKP" never reach the grid, so they cannot be
                    // selected for import or deletion.
                    udClienti_CLOUD.Rows.Add(new object[] {
                        false, ListaSol[i].Id,
                        ListaSol[i].Name, ListaSol[i].CreatedAt, ListaSol[i].ModifiedAt, ListaSol[i].DataLength });
                }
            }

            this.ugClienti_Cloud.DisplayLayout.Bands[0].SortedColumns.Clear();
            // false sorts by name in ascending order.
            this.ugClienti_Cloud.DisplayLayout.Bands[0].SortedColumns.Add("nome", false);
            this.ugClienti_Cloud.DisplayLayout.Override.HeaderClickAction = Infragistics.Win.UltraWinGrid.HeaderClickAction.SortSingle;
        }
        
        private void LeggiSoluzioniSuCloud()
        {
            this.Cursor = Cursors.WaitCursor;

            MyCloud_CFG.Lista_Soluzioni[] Lista_sol = null;
            byte est = 0;
            MyCloud_CFG _myCloud = new MyCloud_CFG();
            // The token used is the one stored under the current cloud user name in
            // CommSettings[4], the same entry that supplies the cloud centrale id.
            est = _myCloud.ListConfigurations(MyPers.centrale5_Url_Data_Cloud, 
                _DatiGlobali.CommSettings[4].IDCentraleCloud, _DatiGlobali.ClientIDCloud, 
                _DatiGlobali.TokenCloud[_DatiGlobali.CommSettings[4].UserNameCloud], "", ref Lista_sol);

            // Any non-zero result leaves the grid unchanged.
            if (est == 0)
            {
                ScriviClienti_Cloud(Lista_sol);
            }

            this.Cursor = Cursors.Default;
        }

        // Pulsante LEGGI
        private void button1_Click(object sender, EventArgs e)
        {
            // Without complete cloud credentials the login dialog is shown instead, and the list
            // is not loaded in that same click.
            if (_DatiGlobali.ClientIDCloud == null || _DatiGlobali.TokenCloud.Count == 0 
                || _DatiGlobali.CommSettings[4].UserNameCloud == null || _DatiGlobali.CommSettings[4].PasswordCloud == null)
            {
                frmLoginCloud dlg_l = new frmLoginCloud(ref _DatiGlobali);
                dlg_l.ShowDialog();
                StructToFormQuota();
            }
            else
            {
                LeggiSoluzioniSuCloud();
            }
        }

        /// <summary>
        /// Imports every table of SOL.XML except CLIENTI, DATABASE_VER, GRUPPO, UTENTE and VARIE,
        /// under a newly saved customer. Does nothing when SOL.XML is absent or the connection
        /// fails.
        /// </summary>
        private void CaricaFileXMLSoluzione(string serialeXml, Int64 SolID, String NomeData, string PathDireZip, globaldef.globaldatatype.DatiAnagrafici _ClienteDST)            
        {
            //
            FbDataAdapter da = null;
            DataSet ds = new DataSet();
            FbTransaction tr = null;
            FbCommand cmd = null;
            FbCommandBuilder cb = null;

            //
            FbConnection miaConn = new FbConnection();
            //
            if (System.IO.File.Exists(PathDireZip + "\\SOL.xml")) 
            {
                if (myLib.general.ApriChiudiConnessione(ref miaConn, "sysdba", "masterkey", NomeData, true) == true)
                {
                    // Salvataggio dati anagrafici
                    SolID = -1;
                    myLib.general.SaveCliente(_ClienteDST, ref SolID, NomeData, ref miaConn);

                    ArrayList Listaalltabelle = new ArrayList();
                    DataSet myXmlDataSt = myLib.general.LoadCustomersFromXml(PathDireZip + "\\SOL.xml", 0, ref Listaalltabelle);

                    pb2.Minimum = 0;
                    // One step per XML table, counting the skipped ones too, so the bar reaches
                    // its maximum once every table has been passed.
                    pb2.Maximum = myXmlDataSt.Tables.Count;
                    pb2.Value = 0;
                    pb2.Visible = true;

                    for (int i = 0; i < myXmlDataSt.Tables.Count; i++) // ciclo tabelle
                    {
                        string sTabella = myXmlDataSt.Tables[i].TableName;
                        //
                        if (sTabella.ToUpper() != "CLIENTI" && sTabella.ToUpper() != "DATABASE_VER" && sTabella.ToUpper() != "GRUPPO" && sTabella.ToUpper() != "UTENTE" && sTabella.ToUpper() != "VARIE")
                        {

                            // Keying works as in ImportaClienti: NUMEROSERIE when StructDb.xml
                            // lists it for the table, otherwise SERIALE, otherwise the table is
                            // skipped.
                            string FielGen = "NUMEROSERIE";
                            int k = CercaIdxNomeCampo(sTabella, FielGen);
                            if (k == -1)
                            {
                                FielGen = "SERIALE";
                                k = CercaIdxNomeCampo(sTabella, FielGen);
                            }
                            if (k > -1)
                            {
                                try
                                {
                                    DataRow[] foundRows; // CICLO RIGHE
                                    // Select() with no filter takes every row of the table,
                                    // because SOL.XML holds a single solution. In the local XML
                                    // import, rows are instead filtered by the customer's serial.
                                    foundRows = myXmlDataSt.Tables[i].Select();

                                    //
                                    switch (sTabella)
                                    {
                                        case "LOGGER":
                                            cmd = new FbCommand("SELECT * FROM " + sTabella + " WHERE SERIALE = @seriale",
                                                miaConn, tr);
                                            cmd.Parameters.Add("@seriale", serialeXml);
                                            break;
                                        case "TEMPPRINTDATA":
                                            cmd = new FbCommand("SELECT * FROM " + sTabella,
                                                miaConn, tr);
                                            break;
                                        default:
                                            cmd = new FbCommand("SELECT * FROM " + sTabella + " WHERE NUMEROSERIE = @seriale",
                                                miaConn, tr);
                                            cmd.Parameters.Add("@seriale", serialeXml);
                                            break;
                                    }
                                    //

                                    da = new FbDataAdapter(cmd);
                                    cb = new FbCommandBuilder(da);

                                    // One DataSet is reused across tables, so it is cleared before
                                    // each fill. Otherwise rows from an earlier table would be
                                    // sent again by Update.
                                    ds.Clear();
                                    da.Fill(ds, sTabella);

                                    for (int n = 0; n < foundRows.Length; n++)
                                    {
                                        DataRow dr = ds.Tables[sTabella].NewRow();

                                        int endstru = CercaIndiceTabella(sTabella);
                                        // Columns are driven by StructDb.xml (mystruct), not by
                                        // the XML table. LeggiXmlStruttura must therefore have
                                        // run, and every table handled here must appear in it, or
                                        // endstru is -1.
                                        for (int in1 = 0; in1 < mystruct.tabelle[endstru].campicount; in1++)
                                        {
                                            string nomeCampo = mystruct.tabelle[endstru].campi[in1].nome;
                                            // For example, rows keyed 7 in SOL.xml are all written
                                            // with the serial SaveCliente just assigned, so the
                                            // copied rows follow the new customer.
                                            if (nomeCampo == FielGen)
                                                dr[nomeCampo] = SolID;
                                            else
                                            {
                                                // A column that is missing from the XML makes the
                                                // indexer throw. The catch then fills 01/01/2000 for
                                                // TIMESTAMP and 0 for every other type, so NOT NULL
                                                // columns still get a value.
                                                try { dr[nomeCampo] = foundRows[n][nomeCampo]; }
                                                catch
                                                {
                                                    // ASSEGNO DEFAULT SE FALLITO ESTRAPOLAZIONE NOME CAMPO XML
                                                    if (mystruct.tabelle[endstru].campi[in1].tipo == "TIMESTAMP") dr[nomeCampo] = Convert.ToDateTime("01/01/2000"); else dr[nomeCampo] = 0; // TIMESTAMP
                                                }
                                            }
                                        }

                                        ds.Tables[sTabella].Rows.Add(dr);
                                    }
                                    da.Update(ds, sTabella);

                                }
                                catch (FirebirdSql.Data.FirebirdClient.FbException ex)
                                {
                                    for (int i1 = 0; i1 < ex.Errors.Count; i1++) MessageBox.Show(ex.Errors.ElementAt(i1).Message);

                                    // tr is never assigned in this method, so the commands run
                                    // without an explicit transaction. Tables already updated stay
                                    // written when a later one fails.
                                    if (tr != null)
                                        tr.Rollback();
                                    miaConn.Close();
                                    return;
                                }
                            }
                        }

                        pb2.Value = pb2.Value + 1;
                    }
                    
                    //
                    System.Threading.Thread.Sleep(200);
                    pb2.Visible = false;
                }
            }
        }

        /// <summary>
        /// Restores a solution from an archive whose INFO has at least 13 fields. It rebuilds the
        /// panel programming from PRG.BIN and MSG.BIN and saves it through Centrale5.Database
        /// instead of through SOL.XML. Returns 0 on success and 1 when INFO is too short.
        /// </summary>
        private byte _DecompattaSoluzioneDaFileZIP(string sPathDir, string sPathSol, string solNome)
        {
            byte bresult = 0;
            long solId = 0;

            if (Directory.Exists(sPathDir)) Directory.Delete(sPathDir, true);
            Directory.CreateDirectory(sPathDir);

            
            ZipClass.Unzip(sPathSol, sPathDir);

            string[] info_s;
            string info_string = "";            

            // INFO must exist after unzipping; it is opened without a check.
            StreamReader sr_f = new StreamReader(sPathDir + "\\INFO");
            info_string = sr_f.ReadToEnd();
            sr_f.Close();

            // StringSplitOptions.None keeps empty fields, so positions stay fixed. For example,
            // "a#@##@#c" gives three fields with an empty one in the middle.
            info_s = info_string.Split(new string[] { "#@#" }, StringSplitOptions.None);

            // This older layout has 13 fields with no serial in front, so each field sits one
            // position lower than in DecompattaSoluzioneDaFileZIP. Field 1 is skipped because the
            // code is regenerated.
            if (info_s.Length >= 13)
            {
                globaldef.globaldatatype.DatiAnagrafici _cliente = new globaldef.globaldatatype.DatiAnagrafici();

                _cliente.Citta = Convert.ToString(info_s[0]);
                _cliente.Codice = myLib.general.SearchCodiceLibero("", _DatiGlobali.path_data + "INIMDATA.FDB");
                _cliente.Datacreazione = System.DateTime.Now;
                _cliente.Datamodifica = System.DateTime.Now;
                _cliente.Indirizzo = Convert.ToString(info_s[2]);
                _cliente.Nazione = Convert.ToString(info_s[3]);
                _cliente.Nome = Convert.ToString(info_s[4]);
                _cliente.Note = Convert.ToString(info_s[5]);
                _cliente.Tel1 = Convert.ToString(info_s[6]);
                _cliente.Tel2 = Convert.ToString(info_s[7]);
                _cliente.Tel3 = Convert.ToString(info_s[8]);
                // TipoCentrale and Modello must be numeric text, or Convert.ToInt16 throws.
                _cliente.TipoCentrale = Convert.ToInt16(info_s[9]);
                _cliente.Modello = Convert.ToInt16(info_s[10]);
                _cliente.CLIENTI_FLD = Convert.ToString(info_s[11]);
                _cliente.Firmware = Convert.ToString(info_s[12]);


                // Leggo il file dell programmazione centrale 5
                byte[] buffer_prg = new byte[MAX_LEN_BUFFER_PRG];
                FileStream fs_prg = new FileStream(sPathDir + "\\PRG.BIN", FileMode.Open);
                fs_prg.Read(buffer_prg, 0, buffer_prg.Length);
                fs_prg.Close();

                // Per scure programmazione della centrale 5
                Centrale5.general.Tag_RAM_Globale StrutGlobale = new Centrale5.general.Tag_RAM_Globale(Convert.ToByte(_cliente.Modello), _DatiGlobali, _cliente.Firmware);
                Centrale5.general.Inizializza(ref StrutGlobale, _DatiGlobali, _cliente);

                Centrale5.MemoryCopy memcopy = new Centrale5.MemoryCopy(StrutGlobale, _DatiGlobali, _cliente.Firmware, _cliente.Modello, ref buffer_prg);
                memcopy.LetturaGenerale(ref StrutGlobale, _cliente.Firmware);

                // Leggo i messaggi vocali ...                
                byte[] buffer_msg = new byte[MAX_LEN_BUFFER_MSG];
                FileStream fs_msg = new FileStream(sPathDir + "\\MSG.BIN", FileMode.Open);
                fs_msg.Read(buffer_msg, 0, buffer_msg.Length);
                fs_msg.Close();
                // The voice buffer is copied byte by byte, so MessaggiVocali.buffmsg must hold at
                // least MAX_LEN_BUFFER_MSG bytes.
                for (int i = 0; i < buffer_msg.Length; i++)  StrutGlobale.MessaggiVocali.buffmsg[i] = buffer_msg[i];

                // Salvo la programmazione nel database
                Centrale5.Database db_soluzioni = new Centrale5.Database(_DatiGlobali.StringheGlobali);
                db_soluzioni.SaveProgrammazioneTiny(_cliente, -1, _DatiGlobali.path_data + "INIMDATA.FDB", StrutGlobale, ref solId);
                db_soluzioni = null;
                

                bresult = 0;
            }
            else
                bresult = 1;
            
            
            return bresult;
        }

        /// <summary>
        /// Unpacks one downloaded archive and imports it through CaricaFileXMLSoluzione. Returns 1
        /// when INFO has fewer than 14 fields, and 0 otherwise, including when INFO is missing and
        /// nothing is imported.
        /// </summary>
        private byte DecompattaSoluzioneDaFileZIP(string sPathDir, string sPathSol, string solNome)
        {
            byte bresult = 0;
            Int64 solId = 0;
            string[] info_s;
            string info_string = "";

            globaldef.globaldatatype.DatiAnagrafici _cliente;
            string serialeXml;

            // The extraction folder is emptied and recreated for each archive, so files left by
            // the previous solution never mix with the current one.
            if (Directory.Exists(sPathDir)) Directory.Delete(sPathDir, true);
            Directory.CreateDirectory(sPathDir);

            lblInfoOpDownload.Text = StringheFunct.CercaStringa(9901, _DatiGlobali.StringheGlobali, 122, true);
            lblInfoOpDownload.Refresh();
            ZipClass.Unzip(sPathSol, sPathDir);

            // Verifico se il file INFO è presente
            if (File.Exists(sPathDir + "\\INFO"))
            {
                StreamReader sr_fi = new StreamReader(sPathDir + "\\INFO");
                info_string = sr_fi.ReadToEnd();
                sr_fi.Close();

                info_s = info_string.Split(new string[] { "#@#" }, StringSplitOptions.None);

                // The cloud INFO layout has 14 "#@#"-separated fields. Field 0 is the serial that
                // the rows of SOL.XML carry; fields 1..13 are the customer data, shifted by one
                // compared with the layout read in _DecompattaSoluzioneDaFileZIP. Fewer fields
                // return 1 and nothing is written.
                if (info_s.Length >= 14)
                {
                    // Nei backup cloud il GUID della programmazione è nella posizione 0,
                    // gli altri dati seguono nelle posizioni successive
                    serialeXml = Convert.ToString(info_s[0]);
                    _cliente = new globaldef.globaldatatype.DatiAnagrafici();
                    _cliente.Citta = Convert.ToString(info_s[1]);
                    // Field 2 of INFO, the stored code, is skipped. The imported customer always
                    // gets a free code from the local database, so a cloud backup never collides
                    // with an existing code.
                    _cliente.Codice = myLib.general.SearchCodiceLibero("", _DatiGlobali.path_data + "INIMDATA.FDB");
                    _cliente.Datacreazione = System.DateTime.Now;
                    _cliente.Datamodifica = System.DateTime.Now;
                    _cliente.Indirizzo = Convert.ToString(info_s[3]);
                    _cliente.Nazione = Convert.ToString(info_s[4]);
                    _cliente.Nome = Convert.ToString(info_s[5]);
                    _cliente.Note = Convert.ToString(info_s[6]);
                    _cliente.Tel1 = Convert.ToString(info_s[7]);
                    _cliente.Tel2 = Convert.ToString(info_s[8]);
                    _cliente.Tel3 = Convert.ToString(info_s[9]);
                    // Fields 10 and 11 must be numeric text, or Convert.ToInt16 throws.
                    _cliente.TipoCentrale = Convert.ToInt16(info_s[10]);
                    _cliente.Modello = Convert.ToInt16(info_s[11]);
                    _cliente.CLIENTI_FLD = Convert.ToString(info_s[12]);
                    _cliente.Firmware = Convert.ToString(info_s[13]);

                    lblInfoOpDownload.Text = StringheFunct.CercaStringa(9901, _DatiGlobali.StringheGlobali, 147, true);
                    lblInfoOpDownload.Refresh();
                    // solId is passed as 0, but CaricaFileXMLSoluzione resets it to -1 before
                    // SaveCliente fills in the new serial.
                    CaricaFileXMLSoluzione(serialeXml, solId, _DatiGlobali.path_data + "INIMDATA.FDB", sPathDir, _cliente);

                    bresult = 0;
                }
                else
                    bresult = 1;

                // The status label is cleared only on the path where INFO existed.
                lblInfoOpDownload.Text = "";
            }

            return bresult;
        }

        /// <summary>
        /// Downloads and imports each checked cloud solution in turn. Every pass reuses the same
        /// MyArchive.zip and MyArchive folder, which are deleted before being reused.
        /// </summary>
        private void ImportaSoluzioniSuCloud()
        {
            int presel;
            byte bres;
            string sPathSol;
            string sPathDir;
            int SolId;
            string soluzioneNomeImp;
            presel = 0;
            bres = 0;
            SolId = 0;
            // path_data is concatenated after a backslash, so it may already end in one; Windows
            // tolerates the doubled separator.
            sPathSol = _DatiGlobali.path_data + "\\MyArchive.zip";
            sPathDir = _DatiGlobali.path_data + "\\MyArchive";
            soluzioneNomeImp = "";

            // The first pass only counts the checked rows, to size pb1 and to do nothing at all
            // when none is checked.
            for (int i = 0; i < ugClienti_Cloud.Rows.Count; i++) {
                if (System.Convert.ToBoolean(ugClienti_Cloud.Rows[i].Cells["sel"].Value) == true)
                    presel++;
            }

            // With nothing checked, the method returns without any message.
            if (presel > 0)
            {
                MyCloud_CFG _myCloud = new MyCloud_CFG();
                this.Cursor = Cursors.WaitCursor;
                pb1.Minimum = 0;
                // One extra step with Value starting at 1 keeps the bar visibly started before the
                // first download. For example, 3 selected solutions give Maximum 4, and the bar
                // ends at 4 after the third.
                pb1.Maximum = presel+1;
                pb1.Visible = true;
                pb1.Value = 1;
                pb1.Refresh();

                lblSolDownload.Visible = true;
                lblSolDownload.Text = "";

                for (int i = 0; i < ugClienti_Cloud.Rows.Count; i++)
                {
                    if (System.Convert.ToBoolean(ugClienti_Cloud.Rows[i].Cells["sel"].Value) == true)
                    {
                        // Elimino il file archivio se esiste gia
                        if (File.Exists(sPathSol)) File.Delete(sPathSol);
                        // codice holds the cloud Id shown in the grid, which is the configuration
                        // requested for download.
                        SolId = System.Convert.ToInt32(ugClienti_Cloud.Rows[i].Cells["codice"].Value);
                        soluzioneNomeImp = System.Convert.ToString(ugClienti_Cloud.Rows[i].Cells["nome"].Value);

                        lblSolDownload.Text = StringheFunct.CercaStringa(9901, _DatiGlobali.StringheGlobali, 148, true) + ": " + soluzioneNomeImp;
                        lblSolDownload.Refresh();

                        lblInfoOpDownload.Text = StringheFunct.CercaStringa(9901, _DatiGlobali.StringheGlobali, 149, true);
                        lblInfoOpDownload.Refresh();
                        pb2.Visible = true;
                        pb2.Minimum = 0;
                        pb2.Maximum = 100;
                        pb2.Value = 0;
                        pb2.Refresh();
                        lblProgressDownload.Visible = true;

                        // The download runs on a worker task while the UI thread spins on
                        // DoEvents, so the grid, labels and progress bars keep repainting.
                        // GetConfiguration receives this form, and bres is read only after the
                        // task has completed.
                        Task task = Task.Factory.StartNew(() =>
                        {
                            // Scarico file GET /clients/xxx/configurations/yy codice centrale !!!CLOUD
                            bres = _myCloud.GetConfiguration(MyPers.centrale5_Url_Data_Cloud, _DatiGlobali.CommSettings[4].IDCentraleCloud,
                                _DatiGlobali.ClientIDCloud, _DatiGlobali.TokenCloud[_DatiGlobali.CommSettings[4].UserNameCloud], SolId, sPathSol, this);

                        });
                        // Application.DoEvents inside this loop lets the user click buttons again
                        // while a download is in progress. Any new handler that touches the cloud
                        // grid must tolerate being re-entered here.
                        while (!task.IsCompleted)
                        {
                            Application.DoEvents(); // mantiene aggiornata la form durante il download
                            // The one-millisecond sleep keeps the wait loop from spinning
                            // continuously between message pumps.
                            System.Threading.Thread.Sleep(1);
                        }
                        lblProgressDownload.Text = "";
                        lblProgressDownload.Visible = false;
                        lblProgressDownload.Refresh();
                        pb2.Visible = false;

                        // A failed download stops the whole batch at this solution. Solutions
                        // already unpacked stay imported, and pb1 keeps the count reached so far.
                        if (bres == 0)
                        {
                            // Decompatto file PRG/MSG/SOL
                            DecompattaSoluzioneDaFileZIP(sPathDir, sPathSol, soluzioneNomeImp);
                        }
                        else
                        {
                            MessageBox.Show(StringheFunct.CercaStringa(9901, _DatiGlobali.StringheGlobali, 150, true));
                            break;                       
                        }

                        pb1.Value += 1;
                        pb1.Refresh();
                    }
                }
                pb1.Visible = false;

                _myCloud = null;

                lblSolDownload.Text = "";
                lblSolDownload.Visible = true;
                lblInfoOpDownload.Text = "";
                lblInfoOpDownload.Refresh();
                this.Cursor = Cursors.Default;
                
            }
        }

        // Import
        private void button2_Click(object sender, EventArgs e)
        {            
            // The same credential check as the read button. Here the quota labels are not
            // refreshed after the login dialog closes.
            if (_DatiGlobali.ClientIDCloud == null || _DatiGlobali.TokenCloud.Count == 0
                || _DatiGlobali.CommSettings[4].UserNameCloud == null || _DatiGlobali.CommSettings[4].PasswordCloud == null)
            {
                frmLoginCloud dlg_l = new frmLoginCloud(ref _DatiGlobali);
                dlg_l.ShowDialog();
            }
            else
            {
                ImportaSoluzioniSuCloud();
            }
        }

        // Elimina
        private void button3_Click(object sender, EventArgs e)
        {          

            MyCloud_CFG _myCloud = new MyCloud_CFG();
            byte resp = 0;
            int serialeXml;
            int presel;
            serialeXml = 0;
            presel = 0;
            
            // Checked rows are counted first, so that the confirmation is asked only when there is
            // something to delete.
            for (int i = 0; i < ugClienti_Cloud.Rows.Count; i++)
                if (System.Convert.ToBoolean(ugClienti_Cloud.Rows[i].Cells["sel"].Value) == true)
                    presel++;

            if (presel > 0)
            {
                // The confirmation is asked once for the whole selection; answering No skips every
                // delete.
                if (MessageBox.Show(StringheFunct.CercaStringa(9901, _DatiGlobali.StringheGlobali, 146, true),
                           "", MessageBoxButtons.YesNo) == DialogResult.Yes)
                {
                    this.Cursor = Cursors.WaitCursor;
                    for (int i = 0; i < ugClienti_Cloud.Rows.Count; i++)
                    {
                        if (System.Convert.ToBoolean(ugClienti_Cloud.Rows[i].Cells["sel"].Value) == true)
                        {
                            // The cloud Id in codice identifies the configuration to delete.
                            serialeXml = System.Convert.ToInt32(ugClienti_Cloud.Rows[i].Cells["codice"].Value);
                            resp = _myCloud.DeleteConfiguration(MyPers.centrale5_Url_Data_Cloud, _DatiGlobali.CommSettings[4].IDCentraleCloud,
                            _DatiGlobali.ClientIDCloud, _DatiGlobali.TokenCloud[_DatiGlobali.CommSettings[4].UserNameCloud], serialeXml);
                        }
                    }
                    _myCloud = null;

                    this.Cursor = Cursors.Default;

                    // The list is reloaded only while the credentials are still complete. The
                    // result of each delete is not checked.
                    if (_DatiGlobali.ClientIDCloud != null && _DatiGlobali.TokenCloud.Count != 0
                        && _DatiGlobali.CommSettings[4].UserNameCloud != null && _DatiGlobali.CommSettings[4].PasswordCloud != null)
                        LeggiSoluzioniSuCloud();
                }
                // Quota is refreshed even when deletion was cancelled, since presel was greater
                // than 0.
                General.LeggiQuotaInstallatore(MyPers, ref _DatiGlobali);
                StructToFormQuota();
            }
        }
                
        private void btnEsporta_Cloud_Click(object sender, EventArgs e)
        {
        }

        /// <summary>
        /// Opens the shared writer and the ROOT element. WriteHeader, the sections and
        /// ChiudiFileXml must follow in that order, since ChiudiFileXml closes ROOT.
        /// </summary>
        private void CreaFileXml(string xmlFilename)
        {
            writer = new XmlTextWriter(xmlFilename, System.Text.Encoding.UTF8);
            writer.Formatting = Formatting.Indented;
            writer.WriteStartDocument();
            writer.WriteComment("Struttura database Talmenex");
            writer.WriteStartElement("ROOT");
        }

        /// <summary>
        /// The name is written as text directly inside ROOT, followed by a Data element with
        /// today's short date. LeggiXmlStruttura ignores both, because its DATA case acts only
        /// while a TRIGGERS section is open.
        /// </summary>
        private void WriteHeader(string nome)
        {
            writer.WriteString(nome);
            writer.WriteElementString("Data", System.DateTime.Today.ToShortDateString().ToString());
        }

        /// <summary>
        /// Writes one table in the element order LeggiXmlStruttura expects: TABELLA, then FIELDS,
        /// INDEXES, PR_KEYS and TRIGGERS. Each section is closed with an end tag, even when empty,
        /// so the reader stores its count.
        /// </summary>
        private void WriteSection(int index, myLib.general.struct_db mystruct)
        {
            writer.WriteElementString("TABELLA", mystruct.tabelle[index].nometab);
            writer.WriteStartElement("FIELDS");
            for (int i = 0; i < mystruct.tabelle[index].campicount; i++)
            {
                // NOME is written in the FIELDS namespace. The reader matches on the local element
                // name only.
                writer.WriteElementString("FIELDS", "NOME", "", mystruct.tabelle[index].campi[i].nome);
                writer.WriteElementString("LUNGHEZZA", mystruct.tabelle[index].campi[i].lunghezza);
                writer.WriteElementString("NOTNULL", mystruct.tabelle[index].campi[i].notnull);
                writer.WriteElementString("TIPO", mystruct.tabelle[index].campi[i].tipo);
            }
            writer.WriteEndElement();
            writer.WriteStartElement("INDEXES");

            // Each index is written as CAMPO, then NOME, then NUMERO, because the reader opens a
            // new index entry on CAMPO.
            for (int i = 0; i < mystruct.tabelle[index].incount; i++)
            {
                writer.WriteElementString("CAMPO", mystruct.tabelle[index].indici[i].campo);
                writer.WriteElementString("FIELDS", "NOME", "", mystruct.tabelle[index].indici[i].nome);
                writer.WriteElementString("NUMERO", mystruct.tabelle[index].indici[i].numero);
            }
            writer.WriteEndElement();
            writer.WriteStartElement("PR_KEYS");


            for (int i = 0; i < mystruct.tabelle[index].pkcount; i++)
            {
                writer.WriteElementString("NOMECAMPO", mystruct.tabelle[index].pr_keys[i].nomecampo);
                writer.WriteElementString("PK_NAME", mystruct.tabelle[index].pr_keys[i].pk_name);
            }
            writer.WriteEndElement();
            writer.WriteStartElement("TRIGGERS");

            for (int i = 0; i < mystruct.tabelle[index].trcount; i++)
            {
                writer.WriteElementString("DATA", mystruct.tabelle[index].triggers[i].data);
                writer.WriteElementString("NOME", mystruct.tabelle[index].triggers[i].nome);
                writer.WriteElementString("SOURCE", mystruct.tabelle[index].triggers[i].source);
            }
            writer.WriteEndElement();

        }

        /// <summary>
        /// The reader resets its procedure counter when PROCEDURE opens and sets mylistpro.count
        /// when it closes, so every procedure must sit inside this one element.
        /// </summary>
        private void WriteSectionProc(myLib.general.listpro myListProc)
        {
            int i;
            writer.WriteStartElement("PROCEDURE");

            for (i = 0; i < myListProc.count; i++)
            {
                writer.WriteElementString("NOMEPROC", myListProc.procs[i].nomeproc);
                writer.WriteElementString("SOURCEPROC", myListProc.procs[i].sourceproc);
            }
            writer.WriteEndElement();
        }

        /// <summary>
        /// Mirrors WriteSectionProc: the reader restarts its generator counter on GENERATORS and
        /// stores the count when it closes.
        /// </summary>
        private void WriteSectionGen(myLib.general.listgen myListGen)
        {
            int i;
            writer.WriteStartElement("GENERATORS");

            for (i = 0; i < myListGen.count; i++)
            {
                writer.WriteElementString("NOMEGEN", myListGen.gens[i].nomegen);
            }
            writer.WriteEndElement();
        }

        /// <summary>
        /// Closes ROOT, ends the document and releases the file. Until this runs, StructDb.xml is
        /// incomplete and still held open.
        /// </summary>
        private void ChiudiFileXml()
        {
            writer.WriteEndElement();
            writer.WriteEndDocument();
            writer.Close();
        }

        /// <summary>
        /// Regenerates StructDb.xml from the live database, so LeggiXmlStruttura must be able to
        /// read back exactly the order written by WriteSection.
        /// </summary>
        private void btnScriviXml_Click(object sender, EventArgs e)
        {
            FbConnection miaConn = new FbConnection();
            if (myLib.general.ApriChiudiConnessione(ref miaConn, "SYSDBA", "masterkey", this._DatiGlobali.path_data + "inimdata.fdb", true) == true)
            {
                // If the connection cannot be opened, leggidati is not called, and the file below
                // is still rewritten from whatever mystruct, mylistpro and mylistgen already hold.
                myLib.general.leggidati(this.mystruct, this.mylistpro, this.mylistgen, miaConn);
            }
            myLib.general.ApriChiudiConnessione(ref miaConn, "SYSDBA", "masterkey", this._DatiGlobali.path_data + "inimdata.fdb", false);

            CreaFileXml(this._DatiGlobali.path_xml + "StructDb.xml");

            WriteHeader("Tabelle");
            // Every table in mystruct is written, from index 0 up to count minus one.
            for (int i = 0; i < mystruct.count; i++) WriteSection(i, mystruct);

            WriteSectionProc(mylistpro);

            WriteSectionGen(mylistgen);

            ChiudiFileXml();
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Designer layout. The local tab holds the XML grid with its load, import and hidden write
        /// buttons. The cloud tab holds the cloud grid, progress bars and quota labels. KeyPreview
        /// is on so the form's KeyPress handler sees keys first.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            Infragistics.Win.Appearance appearance1 = new Infragistics.Win.Appearance();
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmImportaSoluzioni));
            Infragistics.Win.Appearance appearance13 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance14 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance15 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance16 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance17 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance18 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance19 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance20 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance21 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance22 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance23 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance24 = new Infragistics.Win.Appearance();
            this.ultraGroupBox1 = new Infragistics.Win.Misc.UltraGroupBox();
            this.ugClienti = new Infragistics.Win.UltraWinGrid.UltraGrid();
            this.btnImporta = new System.Windows.Forms.Button();
            this.btnCarica = new System.Windows.Forms.Button();
            this.openFileDialog1 = new System.Windows.Forms.OpenFileDialog();
            this.imageList1 = new System.Windows.Forms.ImageList(this.components);
            this.tabControl1 = new System.Windows.Forms.TabControl();
            this.tabCaricaLocale = new System.Windows.Forms.TabPage();
            this.tabCaricaCloud = new System.Windows.Forms.TabPage();
            this.lblQuotaUsed = new System.Windows.Forms.Label();
            this.lblQuotaAssigned = new System.Windows.Forms.Label();
            this.pb1 = new System.Windows.Forms.ProgressBar();
            this.lblSolDownload = new System.Windows.Forms.Label();
            this.lblProgressDownload = new System.Windows.Forms.Label();
            this.pb2 = new System.Windows.Forms.ProgressBar();
            this.lblInfoOpDownload = new System.Windows.Forms.Label();
            this.btnEliminaSel = new System.Windows.Forms.Button();
            this.btnImportaSel = new System.Windows.Forms.Button();
            this.btnLeggiSolCloud = new System.Windows.Forms.Button();
            this.ultraGroupBox2 = new Infragistics.Win.Misc.UltraGroupBox();
            this.ugClienti_Cloud = new Infragistics.Win.UltraWinGrid.UltraGrid();
            this.btnScriviXml = new System.Windows.Forms.Button();
            ((System.ComponentModel.ISupportInitialize)(this.ultraGroupBox1)).BeginInit();
            this.ultraGroupBox1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.ugClienti)).BeginInit();
            this.tabControl1.SuspendLayout();
            this.tabCaricaLocale.SuspendLayout();
            this.tabCaricaCloud.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.ultraGroupBox2)).BeginInit();
            this.ultraGroupBox2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.ugClienti_Cloud)).BeginInit();
            this.SuspendLayout();
            // 
            // ultraGroupBox1
            // 
            this.ultraGroupBox1.Controls.Add(this.ugClienti);
            this.ultraGroupBox1.Location = new System.Drawing.Point(8, 6);
            this.ultraGroupBox1.Name = "ultraGroupBox1";
            this.ultraGroupBox1.Size = new System.Drawing.Size(598, 485);
            this.ultraGroupBox1.SupportThemes = false;
            this.ultraGroupBox1.TabIndex = 4;
            this.ultraGroupBox1.Text = "ultraGroupBox2";
            // 
            // ugClienti
            // 
            appearance1.BackColor = System.Drawing.SystemColors.Window;
            appearance1.BorderColor = System.Drawing.SystemColors.InactiveCaption;
            this.ugClienti.DisplayLayout.Appearance = appearance1;
            this.ugClienti.DisplayLayout.BorderStyle = Infragistics.Win.UIElementBorderStyle.Solid;
            this.ugClienti.DisplayLayout.CaptionVisible = Infragistics.Win.DefaultableBoolean.False;
            appearance2.BackColor = System.Drawing.SystemColors.ActiveBorder;
            appearance2.BackColor2 = System.Drawing.SystemColors.ControlDark;
            appearance2.BackGradientStyle = Infragistics.Win.GradientStyle.Vertical;
            appearance2.BorderColor = System.Drawing.SystemColors.Window;
            this.ugClienti.DisplayLayout.GroupByBox.Appearance = appearance2;
            appearance3.ForeColor = System.Drawing.SystemColors.GrayText;
            this.ugClienti.DisplayLayout.GroupByBox.BandLabelAppearance = appearance3;
            this.ugClienti.DisplayLayout.GroupByBox.BorderStyle = Infragistics.Win.UIElementBorderStyle.Solid;
            appearance4.BackColor = System.Drawing.SystemColors.ControlLightLight;
            appearance4.BackColor2 = System.Drawing.SystemColors.Control;
            appearance4.BackGradientStyle = Infragistics.Win.GradientStyle.Horizontal;
            appearance4.ForeColor = System.Drawing.SystemColors.GrayText;
            this.ugClienti.DisplayLayout.GroupByBox.PromptAppearance = appearance4;
            this.ugClienti.DisplayLayout.MaxColScrollRegions = 1;
            this.ugClienti.DisplayLayout.MaxRowScrollRegions = 1;
            appearance5.BackColor = System.Drawing.SystemColors.Window;
            appearance5.ForeColor = System.Drawing.SystemColors.ControlText;
            this.ugClienti.DisplayLayout.Override.ActiveCellAppearance = appearance5;
            appearance6.BackColor = System.Drawing.SystemColors.Highlight;
            appearance6.ForeColor = System.Drawing.SystemColors.HighlightText;
            this.ugClienti.DisplayLayout.Override.ActiveRowAppearance = appearance6;
            this.ugClienti.DisplayLayout.Override.BorderStyleCell = Infragistics.Win.UIElementBorderStyle.Dotted;
            this.ugClienti.DisplayLayout.Override.BorderStyleRow = Infragistics.Win.UIElementBorderStyle.Dotted;
            appearance7.BackColor = System.Drawing.SystemColors.Window;
            this.ugClienti.DisplayLayout.Override.CardAreaAppearance = appearance7;
            appearance8.BorderColor = System.Drawing.Color.Silver;
            appearance8.TextTrimming = Infragistics.Win.TextTrimming.EllipsisCharacter;
            this.ugClienti.DisplayLayout.Override.CellAppearance = appearance8;
            this.ugClienti.DisplayLayout.Override.CellClickAction = Infragistics.Win.UltraWinGrid.CellClickAction.EditAndSelectText;
            this.ugClienti.DisplayLayout.Override.CellPadding = 0;
            appearance9.BackColor = System.Drawing.SystemColors.Control;
            appearance9.BackColor2 = System.Drawing.SystemColors.ControlDark;
            appearance9.BackGradientAlignment = Infragistics.Win.GradientAlignment.Element;
            appearance9.BackGradientStyle = Infragistics.Win.GradientStyle.Horizontal;
            appearance9.BorderColor = System.Drawing.SystemColors.Window;
            this.ugClienti.DisplayLayout.Override.GroupByRowAppearance = appearance9;
            appearance10.TextHAlign = Infragistics.Win.HAlign.Left;
            this.ugClienti.DisplayLayout.Override.HeaderAppearance = appearance10;
            this.ugClienti.DisplayLayout.Override.HeaderStyle = Infragistics.Win.HeaderStyle.WindowsXPCommand;
            appearance11.BackColor = System.Drawing.SystemColors.Window;
            appearance11.BorderColor = System.Drawing.Color.Silver;
            this.ugClienti.DisplayLayout.Override.RowAppearance = appearance11;
            this.ugClienti.DisplayLayout.Override.RowSelectors = Infragistics.Win.DefaultableBoolean.False;
            appearance12.BackColor = System.Drawing.SystemColors.ControlLight;
            this.ugClienti.DisplayLayout.Override.TemplateAddRowAppearance = appearance12;
            this.ugClienti.DisplayLayout.ScrollBounds = Infragistics.Win.UltraWinGrid.ScrollBounds.ScrollToFill;
            this.ugClienti.DisplayLayout.ScrollStyle = Infragistics.Win.UltraWinGrid.ScrollStyle.Immediate;
            this.ugClienti.Dock = System.Windows.Forms.DockStyle.Fill;
            this.ugClienti.Location = new System.Drawing.Point(3, 16);
            this.ugClienti.Name = "ugClienti";
            this.ugClienti.Size = new System.Drawing.Size(592, 466);
            this.ugClienti.TabIndex = 0;
            this.ugClienti.Text = "ultraGrid1";
            // 
            // btnImporta
            // 
            this.btnImporta.Location = new System.Drawing.Point(612, 35);
            this.btnImporta.Name = "btnImporta";
            this.btnImporta.Size = new System.Drawing.Size(101, 23);
            this.btnImporta.TabIndex = 8;
            this.btnImporta.Text = "_Importa";
            this.btnImporta.UseVisualStyleBackColor = true;
            this.btnImporta.Click += new System.EventHandler(this.btnImporta_Click);
            // 
            // btnCarica
            // 
            this.btnCarica.Location = new System.Drawing.Point(612, 6);
            this.btnCarica.Name = "btnCarica";
            this.btnCarica.Size = new System.Drawing.Size(101, 23);
            this.btnCarica.TabIndex = 7;
            this.btnCarica.Text = "_Leggi lista";
            this.btnCarica.UseVisualStyleBackColor = true;
            this.btnCarica.Click += new System.EventHandler(this.btnCarica_Click);
            // 
            // imageList1
            // 
            this.imageList1.ImageStream = ((System.Windows.Forms.ImageListStreamer)(resources.GetObject("imageList1.ImageStream")));
            this.imageList1.TransparentColor = System.Drawing.Color.Transparent;
            this.imageList1.Images.SetKeyName(0, "warning_ico.gif");
            // 
            // tabControl1
            // 
            this.tabControl1.Controls.Add(this.tabCaricaLocale);
            this.tabControl1.Controls.Add(this.tabCaricaCloud);
            this.tabControl1.Location = new System.Drawing.Point(2, 1);
            this.tabControl1.Name = "tabControl1";
            this.tabControl1.SelectedIndex = 0;
            this.tabControl1.Size = new System.Drawing.Size(729, 522);
            this.tabControl1.TabIndex = 16;
            // 
            // tabCaricaLocale
            // 
            this.tabCaricaLocale.AutoScroll = true;
            this.tabCaricaLocale.BackColor = System.Drawing.Color.Transparent;
            this.tabCaricaLocale.Controls.Add(this.btnScriviXml);
            this.tabCaricaLocale.Controls.Add(this.btnCarica);
            this.tabCaricaLocale.Controls.Add(this.btnImporta);
            this.tabCaricaLocale.Controls.Add(this.ultraGroupBox1);
            this.tabCaricaLocale.Location = new System.Drawing.Point(4, 22);
            this.tabCaricaLocale.Name = "tabCaricaLocale";
            this.tabCaricaLocale.Padding = new System.Windows.Forms.Padding(3);
            this.tabCaricaLocale.Size = new System.Drawing.Size(721, 496);
            this.tabCaricaLocale.TabIndex = 0;
            this.tabCaricaLocale.Text = "_Caricamento da locale";
            // 
            // tabCaricaCloud
            // 
            this.tabCaricaCloud.BackColor = System.Drawing.Color.Transparent;
            this.tabCaricaCloud.Controls.Add(this.lblQuotaUsed);
            this.tabCaricaCloud.Controls.Add(this.lblQuotaAssigned);
            this.tabCaricaCloud.Controls.Add(this.pb1);
            this.tabCaricaCloud.Controls.Add(this.lblSolDownload);
            this.tabCaricaCloud.Controls.Add(this.lblProgressDownload);
            this.tabCaricaCloud.Controls.Add(this.pb2);
            this.tabCaricaCloud.Controls.Add(this.lblInfoOpDownload);
            this.tabCaricaCloud.Controls.Add(this.btnEliminaSel);
            this.tabCaricaCloud.Controls.Add(this.btnImportaSel);
            this.tabCaricaCloud.Controls.Add(this.btnLeggiSolCloud);
            this.tabCaricaCloud.Controls.Add(this.ultraGroupBox2);
            this.tabCaricaCloud.Location = new System.Drawing.Point(4, 22);
            this.tabCaricaCloud.Name = "tabCaricaCloud";
            this.tabCaricaCloud.Size = new System.Drawing.Size(721, 496);
            this.tabCaricaCloud.TabIndex = 2;
            this.tabCaricaCloud.Text = "_Caricamento da Cloud";
            // 
            // lblQuotaUsed
            // 
            this.lblQuotaUsed.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblQuotaUsed.Location = new System.Drawing.Point(303, 426);
            this.lblQuotaUsed.Name = "lblQuotaUsed";
            this.lblQuotaUsed.Size = new System.Drawing.Size(415, 17);
            this.lblQuotaUsed.TabIndex = 82;
            this.lblQuotaUsed.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // lblQuotaAssigned
            // 
            this.lblQuotaAssigned.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblQuotaAssigned.Location = new System.Drawing.Point(303, 403);
            this.lblQuotaAssigned.Name = "lblQuotaAssigned";
            this.lblQuotaAssigned.Size = new System.Drawing.Size(415, 17);
            this.lblQuotaAssigned.TabIndex = 81;
            this.lblQuotaAssigned.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // pb1
            // 
            this.pb1.Location = new System.Drawing.Point(303, 446);
            this.pb1.Name = "pb1";
            this.pb1.Size = new System.Drawing.Size(301, 11);
            this.pb1.TabIndex = 18;
            this.pb1.Visible = false;
            // 
            // lblSolDownload
            // 
            this.lblSolDownload.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblSolDownload.Location = new System.Drawing.Point(8, 444);
            this.lblSolDownload.Name = "lblSolDownload";
            this.lblSolDownload.Size = new System.Drawing.Size(290, 15);
            this.lblSolDownload.TabIndex = 17;
            this.lblSolDownload.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.lblSolDownload.Visible = false;
            // 
            // lblProgressDownload
            // 
            this.lblProgressDownload.Location = new System.Drawing.Point(8, 478);
            this.lblProgressDownload.Name = "lblProgressDownload";
            this.lblProgressDownload.Size = new System.Drawing.Size(290, 15);
            this.lblProgressDownload.TabIndex = 16;
            this.lblProgressDownload.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.lblProgressDownload.Visible = false;
            // 
            // pb2
            // 
            this.pb2.Location = new System.Drawing.Point(303, 480);
            this.pb2.Name = "pb2";
            this.pb2.Size = new System.Drawing.Size(301, 11);
            this.pb2.TabIndex = 12;
            this.pb2.Visible = false;
            // 
            // lblInfoOpDownload
            // 
            this.lblInfoOpDownload.Location = new System.Drawing.Point(8, 461);
            this.lblInfoOpDownload.Name = "lblInfoOpDownload";
            this.lblInfoOpDownload.Size = new System.Drawing.Size(591, 15);
            this.lblInfoOpDownload.TabIndex = 11;
            this.lblInfoOpDownload.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // btnEliminaSel
            // 
            this.btnEliminaSel.Location = new System.Drawing.Point(612, 137);
            this.btnEliminaSel.Name = "btnEliminaSel";
            this.btnEliminaSel.Size = new System.Drawing.Size(101, 47);
            this.btnEliminaSel.TabIndex = 10;
            this.btnEliminaSel.Text = "_Elimina selezionate";
            this.btnEliminaSel.UseVisualStyleBackColor = true;
            this.btnEliminaSel.Click += new System.EventHandler(this.button3_Click);
            // 
            // btnImportaSel
            // 
            this.btnImportaSel.Location = new System.Drawing.Point(612, 84);
            this.btnImportaSel.Name = "btnImportaSel";
            this.btnImportaSel.Size = new System.Drawing.Size(101, 47);
            this.btnImportaSel.TabIndex = 9;
            this.btnImportaSel.Text = "_Importa selezionate";
            this.btnImportaSel.UseVisualStyleBackColor = true;
            this.btnImportaSel.Click += new System.EventHandler(this.button2_Click);
            // 
            // btnLeggiSolCloud
            // 
            this.btnLeggiSolCloud.Location = new System.Drawing.Point(612, 6);
            this.btnLeggiSolCloud.Name = "btnLeggiSolCloud";
            this.btnLeggiSolCloud.Size = new System.Drawing.Size(101, 47);
            this.btnLeggiSolCloud.TabIndex = 8;
            this.btnLeggiSolCloud.Text = "_Leggi soluzioni presenti su cloud";
            this.btnLeggiSolCloud.UseVisualStyleBackColor = true;
            this.btnLeggiSolCloud.Click += new System.EventHandler(this.button1_Click);
            // 
            // ultraGroupBox2
            // 
            this.ultraGroupBox2.Controls.Add(this.ugClienti_Cloud);
            this.ultraGroupBox2.Location = new System.Drawing.Point(8, 6);
            this.ultraGroupBox2.Name = "ultraGroupBox2";
            this.ultraGroupBox2.Size = new System.Drawing.Size(598, 392);
            this.ultraGroupBox2.SupportThemes = false;
            this.ultraGroupBox2.TabIndex = 5;
            this.ultraGroupBox2.Text = "ultraGroupBox1";
            // 
            // ugClienti_Cloud
            // 
            appearance13.BackColor = System.Drawing.SystemColors.Window;
            appearance13.BorderColor = System.Drawing.SystemColors.InactiveCaption;
            this.ugClienti_Cloud.DisplayLayout.Appearance = appearance13;
            this.ugClienti_Cloud.DisplayLayout.BorderStyle = Infragistics.Win.UIElementBorderStyle.Solid;
            this.ugClienti_Cloud.DisplayLayout.CaptionVisible = Infragistics.Win.DefaultableBoolean.False;
            appearance14.BackColor = System.Drawing.SystemColors.ActiveBorder;
            appearance14.BackColor2 = System.Drawing.SystemColors.ControlDark;
            appearance14.BackGradientStyle = Infragistics.Win.GradientStyle.Vertical;
            appearance14.BorderColor = System.Drawing.SystemColors.Window;
            this.ugClienti_Cloud.DisplayLayout.GroupByBox.Appearance = appearance14;
            appearance15.ForeColor = System.Drawing.SystemColors.GrayText;
            this.ugClienti_Cloud.DisplayLayout.GroupByBox.BandLabelAppearance = appearance15;
            this.ugClienti_Cloud.DisplayLayout.GroupByBox.BorderStyle = Infragistics.Win.UIElementBorderStyle.Solid;
            appearance16.BackColor = System.Drawing.SystemColors.ControlLightLight;
            appearance16.BackColor2 = System.Drawing.SystemColors.Control;
            appearance16.BackGradientStyle = Infragistics.Win.GradientStyle.Horizontal;
            appearance16.ForeColor = System.Drawing.SystemColors.GrayText;
            this.ugClienti_Cloud.DisplayLayout.GroupByBox.PromptAppearance = appearance16;
            this.ugClienti_Cloud.DisplayLayout.MaxColScrollRegions = 1;
            this.ugClienti_Cloud.DisplayLayout.MaxRowScrollRegions = 1;
            appearance17.BackColor = System.Drawing.SystemColors.Window;
            appearance17.ForeColor = System.Drawing.SystemColors.ControlText;
            this.ugClienti_Cloud.DisplayLayout.Override.ActiveCellAppearance = appearance17;
            appearance18.BackColor = System.Drawing.SystemColors.Highlight;
            appearance18.ForeColor = System.Drawing.SystemColors.HighlightText;
            this.ugClienti_Cloud.DisplayLayout.Override.ActiveRowAppearance = appearance18;
            this.ugClienti_Cloud.DisplayLayout.Override.BorderStyleCell = Infragistics.Win.UIElementBorderStyle.Dotted;
            this.ugClienti_Cloud.DisplayLayout.Override.BorderStyleRow = Infragistics.Win.UIElementBorderStyle.Dotted;
            appearance19.BackColor = System.Drawing.SystemColors.Window;
            this.ugClienti_Cloud.DisplayLayout.Override.CardAreaAppearance = appearance19;
            appearance20.BorderColor = System.Drawing.Color.Silver;
            appearance20.TextTrimming = Infragistics.Win.TextTrimming.EllipsisCharacter;
            this.ugClienti_Cloud.DisplayLayout.Override.CellAppearance = appearance20;
            this.ugClienti_Cloud.DisplayLayout.Override.CellClickAction = Infragistics.Win.UltraWinGrid.CellClickAction.EditAndSelectText;
            this.ugClienti_Cloud.DisplayLayout.Override.CellPadding = 0;
            appearance21.BackColor = System.Drawing.SystemColors.Control;
            appearance21.BackColor2 = System.Drawing.SystemColors.ControlDark;
            appearance21.BackGradientAlignment = Infragistics.Win.GradientAlignment.Element;
            appearance21.BackGradientStyle = Infragistics.Win.GradientStyle.Horizontal;
            appearance21.BorderColor = System.Drawing.SystemColors.Window;
            this.ugClienti_Cloud.DisplayLayout.Override.GroupByRowAppearance = appearance21;
            appearance22.TextHAlign = Infragistics.Win.HAlign.Left;
            this.ugClienti_Cloud.DisplayLayout.Override.HeaderAppearance = appearance22;
            this.ugClienti_Cloud.DisplayLayout.Override.HeaderStyle = Infragistics.Win.HeaderStyle.WindowsXPCommand;
            appearance23.BackColor = System.Drawing.SystemColors.Window;
            appearance23.BorderColor = System.Drawing.Color.Silver;
            this.ugClienti_Cloud.DisplayLayout.Override.RowAppearance = appearance23;
            this.ugClienti_Cloud.DisplayLayout.Override.RowSelectors = Infragistics.Win.DefaultableBoolean.False;
            appearance24.BackColor = System.Drawing.SystemColors.ControlLight;
            this.ugClienti_Cloud.DisplayLayout.Override.TemplateAddRowAppearance = appearance24;
            this.ugClienti_Cloud.DisplayLayout.ScrollBounds = Infragistics.Win.UltraWinGrid.ScrollBounds.ScrollToFill;
            this.ugClienti_Cloud.DisplayLayout.ScrollStyle = Infragistics.Win.UltraWinGrid.ScrollStyle.Immediate;
            this.ugClienti_Cloud.Dock = System.Windows.Forms.DockStyle.Fill;
            this.ugClienti_Cloud.Location = new System.Drawing.Point(3, 16);
            this.ugClienti_Cloud.Name = "ugClienti_Cloud";
            this.ugClienti_Cloud.Size = new System.Drawing.Size(592, 373);
            this.ugClienti_Cloud.TabIndex = 0;
            this.ugClienti_Cloud.Text = "ultraGrid1";
            // 
            // btnScriviXml
            // 
            this.btnScriviXml.Location = new System.Drawing.Point(609, 465);
            this.btnScriviXml.Name = "btnScriviXml";
            this.btnScriviXml.Size = new System.Drawing.Size(101, 23);
            this.btnScriviXml.TabIndex = 84;
            this.btnScriviXml.Text = "_Scrivi xml ";
            this.btnScriviXml.UseVisualStyleBackColor = true;
            this.btnScriviXml.Visible = false;
            this.btnScriviXml.Click += new System.EventHandler(this.btnScriviXml_Click);
            // 
            // frmImportaSoluzioni
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(731, 526);
            this.Controls.Add(this.tabControl1);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.KeyPreview = true;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "frmImportaSoluzioni";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "_Importa soluzioni";
            this.Load += new System.EventHandler(this.frmCaricaSoluzioni_Load);
            this.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.frmCaricaSoluzioni_KeyPress);
            ((System.ComponentModel.ISupportInitialize)(this.ultraGroupBox1)).EndInit();
            this.ultraGroupBox1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.ugClienti)).EndInit();
            this.tabControl1.ResumeLayout(false);
            this.tabCaricaLocale.ResumeLayout(false);
            this.tabCaricaCloud.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.ultraGroupBox2)).EndInit();
            this.ultraGroupBox2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.ugClienti_Cloud)).EndInit();
            this.ResumeLayout(false);

        }
        
    }
}
