using System;
using System.Linq;
using System.Collections;
using System.Collections.Generic;
using System.Windows.Forms;
using System.Drawing;
using System.Xml;
using System.Data;
using System.Xml.Serialization;
using System.Threading;
using System.Threading.Tasks;
using FirebirdSql.Data.FirebirdClient;

using Infragistics.Win.UltraWinGrid;
using Infragistics.Win.UltraWinDataSource;

using myLib;
using Personal;
using System.IO;

namespace DbManager
{
    public partial class frmEsportaSoluzioni : Form
    {
        #region STRUTTURE RICEZIONE DATI

        private Personal.personalSettings MyPers;
        private globaldef.globaldatatype _DatiGlobali;
        private DataSet XmlDs = new DataSet();

        private XmlTextReader reader;

        private UltraDataSource udClienti = null;
        private UltraDataSource udClienti_Cloud = null;

        private myLib.general.struct_db mystruct = new myLib.general.struct_db();
        private myLib.general.listpro mylistpro = new myLib.general.listpro();
        private myLib.general.listgen mylistgen = new myLib.general.listgen();

        private MyZip ZipClass;

        private const byte CALL_UTILITY = 0;
        private const byte CALL_ESPORTA = 1;
        private const byte CALL_IMPORTA = 2;

        private const byte SOVRASCRITTURA = 0;
        private const byte CREAZIONE = 1;

        private const byte WARNING1 = 1;
        private const byte WARNING2 = 2;
        private const byte WARNING3 = 3;
        private const byte WARNING4 = 4;

        private const int MAX_LEN_BUFFER_PRG = 131072;  //Non va assolutamente diminuita questa lunghezza
        private const int MAX_LEN_BUFFER_MSG = (4 * 1024 * 1024 + 200 * 1024);

        #endregion

        #region STRUTTURE FORM

        private void CreaDataSourceClienti()
        {
            // CREAZIONE SORGENTE DATI PER #GRIGLIA CLIENTI#
            udClienti = new UltraDataSource();

            // Creazione delle colonne di lettura per la griglia CLIENTI
            udClienti.Band.Columns.Add("seriale");
            udClienti.Band.Columns.Add("sel", typeof(bool));
            udClienti.Band.Columns.Add("codice");
            udClienti.Band.Columns.Add("nome");
            udClienti.Band.Columns.Add("citta");
            udClienti.Band.Columns.Add("tipocentrale");
            udClienti.Band.Columns.Add("firmware");

            // NB: Se una colonna è di sola lettura PRONA, fare cosi:
            udClienti.Band.Columns["seriale"].ReadOnly = Infragistics.Win.DefaultableBoolean.True;
            udClienti.Band.Columns["codice"].ReadOnly = Infragistics.Win.DefaultableBoolean.True;
            udClienti.Band.Columns["nome"].ReadOnly = Infragistics.Win.DefaultableBoolean.True;
            udClienti.Band.Columns["citta"].ReadOnly = Infragistics.Win.DefaultableBoolean.True;
            udClienti.Band.Columns["tipocentrale"].ReadOnly = Infragistics.Win.DefaultableBoolean.True;
            udClienti.Band.Columns["firmware"].ReadOnly = Infragistics.Win.DefaultableBoolean.True;

            // Colonne di lettura/scrittura per gestire i warnings
            udClienti.Band.Columns.Add("warning", typeof(Image));
            udClienti.Band.Columns["warning"].ReadOnly = Infragistics.Win.DefaultableBoolean.True;
            udClienti.Band.Columns.Add("tipooperazione");

            // Colonne di lettura/scrittura per gestire l'importazione dei clienti da file
            udClienti.Band.Columns.Add("impseriale");
            udClienti.Band.Columns.Add("impwarning");
            udClienti.Band.Columns.Add("impcodice");

            // CREAZIONE SORGENTE DATI PER #GRIGLIA CLIENTI_CLOUD#
            udClienti_Cloud = new UltraDataSource();

            // Creazione delle colonne di lettura per la griglia CLIENTI_CLOUD
            udClienti_Cloud.Band.Columns.Add("seriale");
            udClienti_Cloud.Band.Columns.Add("sel", typeof(bool));
            udClienti_Cloud.Band.Columns.Add("codice");
            udClienti_Cloud.Band.Columns.Add("nome");
            udClienti_Cloud.Band.Columns.Add("citta");
            udClienti_Cloud.Band.Columns.Add("tipocentrale");
            udClienti_Cloud.Band.Columns.Add("firmware");

            // NB: Se una colonna è di sola lettura PRONA, fare cosi:
            udClienti_Cloud.Band.Columns["seriale"].ReadOnly = Infragistics.Win.DefaultableBoolean.True;
            udClienti_Cloud.Band.Columns["codice"].ReadOnly = Infragistics.Win.DefaultableBoolean.True;
            udClienti_Cloud.Band.Columns["nome"].ReadOnly = Infragistics.Win.DefaultableBoolean.True;
            udClienti_Cloud.Band.Columns["citta"].ReadOnly = Infragistics.Win.DefaultableBoolean.True;
            udClienti_Cloud.Band.Columns["tipocentrale"].ReadOnly = Infragistics.Win.DefaultableBoolean.True;
            udClienti_Cloud.Band.Columns["firmware"].ReadOnly = Infragistics.Win.DefaultableBoolean.True;

            // Colonne di lettura/scrittura per gestire i warnings
            udClienti_Cloud.Band.Columns.Add("warning", typeof(Image));
            udClienti_Cloud.Band.Columns["warning"].ReadOnly = Infragistics.Win.DefaultableBoolean.True;
            udClienti_Cloud.Band.Columns.Add("tipooperazione");

            // Colonne di lettura/scrittura per gestire l'importazione dei clienti da file
            udClienti_Cloud.Band.Columns.Add("impseriale");
            udClienti_Cloud.Band.Columns.Add("impwarning");
            udClienti_Cloud.Band.Columns.Add("impcodice");

            udClienti_Cloud.Band.Columns.Add("modello");
            udClienti_Cloud.Band.Columns.Add("tosend");

            // Assegniamo i singoli Data Source alle griglie dei dati che vogliamo siano sincronizzate fra loro
            ugClienti.DataSource = udClienti;
            ugClienti_Cloud.DataSource = udClienti_Cloud;

            // Indicizzazione griglie Clienti, Impianti
            ugClienti.DisplayLayout.Bands[0].Columns["seriale"].Hidden = true;
            ugClienti.DisplayLayout.Bands[0].Columns["tipooperazione"].Hidden = true;
            ugClienti.DisplayLayout.Bands[0].Columns["impseriale"].Hidden = true;
            ugClienti.DisplayLayout.Bands[0].Columns["impwarning"].Hidden = true;
            ugClienti.DisplayLayout.Bands[0].Columns["warning"].Hidden = true;
            ugClienti.DisplayLayout.Bands[0].Columns["impcodice"].Hidden = true;

            ugClienti_Cloud.DisplayLayout.Bands[0].Columns["seriale"].Hidden = true;
            ugClienti_Cloud.DisplayLayout.Bands[0].Columns["tipooperazione"].Hidden = true;
            ugClienti_Cloud.DisplayLayout.Bands[0].Columns["impseriale"].Hidden = true;
            ugClienti_Cloud.DisplayLayout.Bands[0].Columns["impwarning"].Hidden = true;
            ugClienti_Cloud.DisplayLayout.Bands[0].Columns["warning"].Hidden = true;
            ugClienti_Cloud.DisplayLayout.Bands[0].Columns["impcodice"].Hidden = true;
            ugClienti_Cloud.DisplayLayout.Bands[0].Columns["tipocentrale"].Hidden = true;
            ugClienti_Cloud.DisplayLayout.Bands[0].Columns["modello"].Hidden = true;
            ugClienti_Cloud.DisplayLayout.Bands[0].Columns["tosend"].Hidden = true;
        }

        private int CercaIdxNomeCampo(string nometabella, string nomecampo)
        {
            int res = -1;

            for (int i = 0; i < mystruct.count; i++)
            {
                if (mystruct.tabelle[i].nometab.ToUpper() == nometabella.ToUpper())
                {
                    for (int j = 0; j < mystruct.tabelle[i].campicount; j++)
                    {
                        if (mystruct.tabelle[i].campi[j].nome.ToUpper() == nomecampo.ToUpper())
                        {
                            res = j;
                            break;
                        }
                    }
                }

                if (res != -1)
                    break;
            }

            return res;
        }

        private void ImpostaLingua()
        {
            // Griglia clienti
            ugClienti.DisplayLayout.Bands[0].Columns["sel"].Header.Caption = "";
            ugClienti.DisplayLayout.Bands[0].Columns["codice"].Header.Caption = myLib.StringheFunct.CercaStringa(31, _DatiGlobali.StringheGlobali, 0);
            ugClienti.DisplayLayout.Bands[0].Columns["nome"].Header.Caption = myLib.StringheFunct.CercaStringa(23, _DatiGlobali.StringheGlobali, 0);
            ugClienti.DisplayLayout.Bands[0].Columns["citta"].Header.Caption = myLib.StringheFunct.CercaStringa(24, _DatiGlobali.StringheGlobali, 0);
            ugClienti.DisplayLayout.Bands[0].Columns["tipocentrale"].Header.Caption = myLib.StringheFunct.CercaStringa(25, _DatiGlobali.StringheGlobali, 0);
            ugClienti.DisplayLayout.Bands[0].Columns["firmware"].Header.Caption = myLib.StringheFunct.CercaStringa(26, _DatiGlobali.StringheGlobali, 0);
            ugClienti.DisplayLayout.Bands[0].Columns["warning"].Header.Caption = myLib.StringheFunct.CercaStringa(602, _DatiGlobali.StringheGlobali, 0);
            ugClienti.DisplayLayout.Bands[0].Columns["impcodice"].Header.Caption = myLib.StringheFunct.CercaStringa(603, _DatiGlobali.StringheGlobali, 0);

            //Griglia clienti_cloud
            ugClienti_Cloud.DisplayLayout.Bands[0].Columns["sel"].Header.Caption = "";
            ugClienti_Cloud.DisplayLayout.Bands[0].Columns["codice"].Header.Caption = myLib.StringheFunct.CercaStringa(31, _DatiGlobali.StringheGlobali, 0);
            ugClienti_Cloud.DisplayLayout.Bands[0].Columns["nome"].Header.Caption = myLib.StringheFunct.CercaStringa(23, _DatiGlobali.StringheGlobali, 0);
            ugClienti_Cloud.DisplayLayout.Bands[0].Columns["citta"].Header.Caption = myLib.StringheFunct.CercaStringa(24, _DatiGlobali.StringheGlobali, 0);
            ugClienti_Cloud.DisplayLayout.Bands[0].Columns["firmware"].Header.Caption = myLib.StringheFunct.CercaStringa(26, _DatiGlobali.StringheGlobali, 0);
            ugClienti_Cloud.DisplayLayout.Bands[0].Columns["warning"].Header.Caption = myLib.StringheFunct.CercaStringa(602, _DatiGlobali.StringheGlobali, 0);
            ugClienti_Cloud.DisplayLayout.Bands[0].Columns["impcodice"].Header.Caption = myLib.StringheFunct.CercaStringa(603, _DatiGlobali.StringheGlobali, 0);

            this.Text = myLib.StringheFunct.CercaStringa(20, _DatiGlobali.StringheGlobali, 0);
            ultraGroupBox1.Text = myLib.StringheFunct.CercaStringa(32, _DatiGlobali.StringheGlobali, 0);
            ultraGroupBox2.Text = myLib.StringheFunct.CercaStringa(32, _DatiGlobali.StringheGlobali, 0);

            btnEsporta.Text = myLib.StringheFunct.CercaStringa(20, _DatiGlobali.StringheGlobali, 0);
            btnEsporta_Cloud.Text = myLib.StringheFunct.CercaStringa(20, _DatiGlobali.StringheGlobali, 0);

            tabSalvaLocale.Text = myLib.StringheFunct.CercaStringa(9901, _DatiGlobali.StringheGlobali, 130);
            tabSalvaCloud.Text = myLib.StringheFunct.CercaStringa(9901, _DatiGlobali.StringheGlobali, 131);

            if (MyPers.isNess || MyPers.isVellazo || MyPers.isRenravia || MyPers.isMivaRen || MyPers.isPeldeVia
                || MyPers.isValrotra || MyPers.isWeldeTor || MyPers.isSynonex || MyPers.isBriraRen)
                tabControl1.TabPages.Remove(tabSalvaCloud);
        }

        private void ScriviClienti(ArrayList list)
        {
            Personal.FormImages person = new Personal.FormImages();

            string dev = "";
            string infoc = "";
            DataRow ciclecust;
            ArrayList lll;

            LeggiXmlStruttura();

            udClienti.Rows.Clear();
            udClienti_Cloud.Rows.Clear();

            int idxwarning = -1;
            int idximpwarning = -1;
            int impwarning = -1;
            string note = "";

            FbConnection conn = new FbConnection();
            if (myLib.general.ApriChiudiConnessione(ref conn, "SYSDBA", "masterkey", _DatiGlobali.path_data + "INIMDATA.FDB", true))
            {
                for (int idx = 0; idx < list.Count; idx++)
                {
                    ciclecust = (DataRow)list[idx];

                    string modello = "";

                    if (myLib.general.ConvertiToByte(ciclecust["TIPOCENTRALE"]) == 0)   //Alien
                    {
                        dev = _DatiGlobali.TipiCentrale[0].nome;
                        modello = _DatiGlobali.TipiCentrale[0].modello[(int)myLib.general.ConvertiToInt16(ciclecust["MODELLO"])];
                    }

                    if (myLib.general.ConvertiToByte(ciclecust["TIPOCENTRALE"]) == 1) dev = _DatiGlobali.TipiCentrale[1].nome;
                    if (myLib.general.ConvertiToByte(ciclecust["TIPOCENTRALE"]) == 2) dev = _DatiGlobali.TipiCentrale[2].nome;

                    if (myLib.general.ConvertiToByte(ciclecust["TIPOCENTRALE"]) == 3) dev = _DatiGlobali.TipiCentrale[3].nome;
                    if (myLib.general.ConvertiToByte(ciclecust["TIPOCENTRALE"]) == 4) dev = _DatiGlobali.TipiCentrale[4].nome;

                    impwarning = -1;
                    note = "";

                    string firmware = ciclecust["FIRMWARE"].ToString();

                    if (firmware.Length == 1)
                    {
                        firmware += ".";
                        firmware = firmware.PadRight(4, '0');
                    }

                    if (firmware.Length == 3)
                    {
                        firmware = firmware.PadRight(4, '0');
                    }

                    udClienti.Rows.Add( // Nell'Add bisogna mettere lo stesso numero di parametri del numero di colonne inserite
                        ciclecust["NUMEROSERIE"],
                        false, 
                        ciclecust["CODICE"], 
                        ciclecust["NOME"],
                        ciclecust["CITTA"],
                        dev,
                        myLib.general.CodificaVersioneFW(MyPers, firmware, myLib.general.ConvertiToInt16(ciclecust["TIPOCENTRALE"])),
                        impwarning != -1 ? imageList1.Images[0] : null,
                        idxwarning,
                        idximpwarning,
                        impwarning,
                        note);

                    infoc = ciclecust["NUMEROSERIE"].ToString() + "#@#" +
                            ciclecust["CITTA"].ToString() + "#@#" +
                            ciclecust["CODICE"].ToString() + "#@#" +
                            ciclecust["INDIRIZZO"].ToString() + "#@#" +
                            ciclecust["NAZIONE"].ToString() + "#@#" +
                            ciclecust["NOME"].ToString() + "#@#"; 

                    infoc = infoc + ciclecust["NOTE"].ToString() + "#@#" +
                            ciclecust["TELEFONO1"].ToString() + "#@#" +
                            ciclecust["TELEFONO2"].ToString() + "#@#" +
                            ciclecust["TELEFONO3"].ToString() + "#@#" +
                            ciclecust["TIPOCENTRALE"].ToString() + "#@#";

                    infoc = infoc + ciclecust["MODELLO"].ToString() + "#@#" +
                            ciclecust["CLIENTI_FLD"].ToString() + "#@#" + 
                            ciclecust["FIRMWARE"].ToString();

                    udClienti_Cloud.Rows.Add( // Nell'Add bisogna mettere lo stesso numero di parametri del numero di colonne inserite
                        ciclecust["NUMEROSERIE"],
                        false,
                        ciclecust["CODICE"],
                        ciclecust["NOME"],
                        ciclecust["CITTA"],
                        ciclecust["TIPOCENTRALE"],
                        myLib.general.CodificaVersioneFW(MyPers, firmware, myLib.general.ConvertiToInt16(ciclecust["TIPOCENTRALE"])),
                        impwarning != -1 ? imageList1.Images[0] : null,
                        idxwarning,
                        idximpwarning,
                        impwarning,
                        note,
                        ciclecust["MODELLO"], 
                        infoc);

                    if (impwarning > 0)
                        ugClienti.Rows[ugClienti.Rows.Count - 1].Cells["warning"].ToolTipText = myLib.StringheFunct.CercaStringa(600, _DatiGlobali.StringheGlobali, 100 + impwarning, false);

                }
            }
            conn.Close();

            ugClienti.DisplayLayout.Bands[0].SortedColumns.Clear();
            ugClienti.DisplayLayout.Bands[0].SortedColumns.Add("impcodice", true);
            ugClienti.DisplayLayout.Override.HeaderClickAction = HeaderClickAction.Select;
        }

        private void LeggiXmlStruttura()
        {
            string percorso = _DatiGlobali.path_xml + "StructDb.xml";
            reader = new XmlTextReader(percorso);
            reader.XmlResolver = null;

            int K = -1;
            int cnt = 0;
            int indiceCampi = -1;
            int indiceInfo = -1;
            int indiceIndici = -1;
            int indiceTrigger = -1;
            int indiceProcedure = -1;
            int indiceGenerator = -1;
            string sezione = "";

            DateTime inizio = DateTime.Now;

            while (reader.Read())
            {
                switch (reader.NodeType)
                {
                    case XmlNodeType.EndElement: // visualizza la fine degli elementi
                        if (reader.Name.ToUpper() == "FIELDS") mystruct.tabelle[K].campicount = indiceCampi + 1;
                        if (reader.Name.ToUpper() == "PR_KEYS") mystruct.tabelle[K].pkcount = indiceInfo + 1;
                        if (reader.Name.ToUpper() == "INDEXES") mystruct.tabelle[K].incount = indiceIndici + 1;
                        if (reader.Name.ToUpper() == "TRIGGERS") mystruct.tabelle[K].trcount = indiceTrigger + 1;
                        if (reader.Name.ToUpper() == "PROCEDURE")
                        {
                            mylistpro.count = indiceProcedure + 1;
                        }
                        if (reader.Name.ToUpper() == "GENERATORS")
                        {
                            mylistgen.count = indiceGenerator + 1;
                        }
                        break;
                    case XmlNodeType.Element: // Visualizza gli elementi
                        if (!reader.IsEmptyElement)
                        {

                            switch (reader.Name.ToUpper())
                            {
                                case "ROOT":
                                    break;
                                case "NOME":
                                    reader.Read();    // Read the start tag.
                                    if (sezione == "FIELDS") mystruct.tabelle[K].campi[indiceCampi = indiceCampi + 1].nome = reader.Value.ToString();
                                    if (sezione == "INDEXES") mystruct.tabelle[K].indici[indiceIndici].nome = reader.Value.ToString();
                                    if (sezione == "TRIGGERS") mystruct.tabelle[K].triggers[indiceTrigger != -1 ? indiceTrigger : indiceTrigger = indiceTrigger + 1].nome = reader.Value.ToString();
                                    break;
                                case "CAMPO":
                                    reader.Read();  // Read the start tag.
                                    mystruct.tabelle[K].indici[indiceIndici = indiceIndici + 1].campo = reader.Value.ToString();
                                    break;
                                case "NUMERO":
                                    reader.Read();  // Read the start tag.
                                    mystruct.tabelle[K].indici[indiceIndici].numero = reader.Value.ToString();
                                    break;
                                case "SOURCE":
                                    reader.Read();
                                    mystruct.tabelle[K].triggers[indiceTrigger != -1 ? indiceTrigger : indiceTrigger = indiceTrigger + 1].source = reader.Value.ToString();
                                    break;
                                case "DATA":
                                    if (sezione == "TRIGGERS")
                                    {
                                        reader.Read();
                                        mystruct.tabelle[K].triggers[indiceTrigger = indiceTrigger + 1].data = reader.Value.ToString();
                                    }
                                    break;
                                case "LUNGHEZZA":
                                    reader.Read();  // Read the start tag.
                                    mystruct.tabelle[K].campi[indiceCampi].lunghezza = reader.Value.ToString();
                                    break;
                                case "NOTNULL":
                                    reader.Read();  // Read the start tag.
                                    mystruct.tabelle[K].campi[indiceCampi].notnull = reader.Value.ToString();
                                    break;
                                case "TIPO":
                                    reader.Read();  // Read the start tag.
                                    mystruct.tabelle[K].campi[indiceCampi].tipo = reader.Value.ToString();
                                    break;
                                case "FIELDS":
                                    sezione = "FIELDS";
                                    break;
                                case "INDEXES":
                                    sezione = "INDEXES";
                                    break;
                                case "TRIGGERS":
                                    sezione = "TRIGGERS";
                                    break;
                                case "PR_KEYS":
                                    break;
                                case "NOMECAMPO":
                                    reader.Read();  // Read the start tag.
                                    mystruct.tabelle[K].pr_keys[indiceInfo = indiceInfo + 1].nomecampo = reader.Value.ToString();
                                    break;
                                case "PK_NAME":
                                    reader.Read();  // Read the start tag.
                                    mystruct.tabelle[K].pr_keys[indiceInfo].pk_name = reader.Value.ToString();
                                    break;
                                case "TABELLA":
                                    reader.Read();  // Read the start tag.
                                    indiceCampi = -1;
                                    indiceInfo = -1;
                                    indiceIndici = -1;
                                    sezione = "";
                                    indiceTrigger = -1;

                                    mystruct.tabelle[K = K + 1].nometab = reader.Value.ToString();
                                    break;
                                case "NOMEPROC":
                                    reader.Read();  // Read the start tag.
                                    mylistpro.procs[indiceProcedure += +1].nomeproc = reader.Value.ToString();
                                    break;
                                case "SOURCEPROC":
                                    reader.Read();  // Read the start tag.
                                    mylistpro.procs[indiceProcedure].sourceproc = reader.Value.ToString();
                                    break;
                                case "NOMEGEN":
                                    reader.Read();  // Read the start tag.
                                    mylistgen.gens[indiceGenerator += +1].nomegen = reader.Value.ToString();
                                    break;
                                case "GENERATORS":
                                    indiceGenerator = -1;
                                    break;
                                default:
                                    if (reader.Name.ToUpper() == "PROCEDURE")
                                        indiceProcedure = -1;
                                    break;
                            }
                        }
                        break;
                    case XmlNodeType.Text: //Visualizza il contenuto di testo degli elementi.
                        break;
                    case XmlNodeType.Attribute:
                        break;
                }
                cnt++;
            }
            mystruct.count = K + 1;
            #region Debug
#if (DEBUG)
            DateTime fine = DateTime.Now;
#endif
            #endregion
        }

        #endregion

        #region FINESTRA ESPORTAZIONE E STRUTTURA

        public frmEsportaSoluzioni(ref globaldef.globaldatatype DatiGlobali)
        {
            MyPers = new personalSettings();

            InitializeComponent();

            _DatiGlobali = DatiGlobali;

            CreaDataSourceClienti();

            ImpostaLingua();

            StructToFormQuota();
        }

        private void frmSalvaSoluzioni_Load(object sender, EventArgs e)
        {
            // INIZIALIZZAZIONE INTESTAZIONE ELENCO SOLUZIONI
            CaricaListaClientiDadatabase();

            
            // INIZIALIZZAZIONE DELLA CLASSE DI ARCHIVIO COMPATTATO
            ZipClass = new MyZip();
        }

        private void StructToFormQuota()
        {
            try
            {
                if (_DatiGlobali.CommSettings[4].UserNameCloud != null)
                {
                    if (_DatiGlobali.QuotaAssigned.ContainsKey(_DatiGlobali.CommSettings[4].UserNameCloud))
                        lblQuotaAssigned.Text = myLib.StringheFunct.CercaStringa(9901, _DatiGlobali.StringheGlobali, 112) + " " + _DatiGlobali.QuotaAssigned[_DatiGlobali.CommSettings[4].UserNameCloud];

                    if (_DatiGlobali.QuotaUsed.ContainsKey(_DatiGlobali.CommSettings[4].UserNameCloud))
                        lblQuotaUsed.Text = myLib.StringheFunct.CercaStringa(9901, _DatiGlobali.StringheGlobali, 113) + " " + _DatiGlobali.QuotaUsed[_DatiGlobali.CommSettings[4].UserNameCloud];
                }
            }
            catch
            { }
        }

        #endregion

        #region FUNZIONI LOCALI

        private void CaricaListaClientiDadatabase()
        {
            string path = _DatiGlobali.path_data + "INIMDATA.FDB";
            ArrayList lst = new ArrayList();
            myLib.general.LoadCustomersORD(path, CALL_UTILITY, ref lst);

            ScriviClienti(lst);
        }

        #endregion

        #region ESPORTAZIONE SOLUZIONI SU FILE LOCALE

        private void EsportaClienti()
        {
            Cursor.Current = System.Windows.Forms.Cursors.WaitCursor;

            ugClienti.UpdateData();

            FbDataAdapter ad = null;
            DataSet ds = new DataSet();
            FbConnection conn = new FbConnection();

            bool flag_elementi_selezionati = false;

            if (myLib.general.ApriChiudiConnessione(ref conn, "sysdba", "masterkey", _DatiGlobali.path_data + "inimdata.fdb", true))
            {
                for (int k = 0; k < ugClienti.Rows.Count; k++)
                {
                    int contaelementi = 0;

                    if (Convert.ToBoolean(ugClienti.Rows[k].Cells["sel"].Value))
                    {
                        flag_elementi_selezionati = true;

                        long val = Convert.ToInt64(ugClienti.Rows[k].Cells["seriale"].Value);

                        string temp_campo_seriale = "NUMEROSERIE";
                        
                        for (int i = 0; i < mystruct.count; i++)
                        {
                            if (mystruct.tabelle[i].nometab != null)
                            {
                                temp_campo_seriale = "NUMEROSERIE";
                                int idx = CercaIdxNomeCampo(mystruct.tabelle[i].nometab, "NUMEROSERIE");

                                if (idx == -1)
                                {
                                    idx = CercaIdxNomeCampo(mystruct.tabelle[i].nometab, "SERIALE");
                                    temp_campo_seriale = "SERIALE";
                                }

                                if (idx > -1)
                                {
                                    try
                                    {
                                        //ciclo su tutte le tabelle e query
                                        ad = new FbDataAdapter("SELECT * FROM " + mystruct.tabelle[i].nometab + " WHERE " + temp_campo_seriale + " = @seriale", conn);

                                        ad.SelectCommand.Parameters.Add("@seriale", val);

                                        ad.Fill(ds, mystruct.tabelle[i].nometab);
                                    }
                                    catch (FbException ex)
                                    {
                                        for (int x = 0; x < ex.Errors.Count; x++)
                                            MessageBox.Show(ex.Errors.ElementAt(x).Message);
                                    }
                                    contaelementi++;
                                }
                            }
                        }
                        ugClienti.Rows[k].Cells["sel"].Value = false;
                        ugClienti.Refresh();
                        
                    }


                }

                if (ds != null)
                {
                    if (saveFileDialog1.ShowDialog() == DialogResult.OK)
                    {
                        string NomeFile = saveFileDialog1.FileName;
                        ds.WriteXml(NomeFile + DateTime.Now.ToString("ddMMyyhhmm") + ".xml", XmlWriteMode.WriteSchema);
                    }
                }
                conn.Close();
            }

            Cursor.Current = System.Windows.Forms.Cursors.Default;

            if (flag_elementi_selezionati)
                this.Close();
        }

        private void btnEsporta_Click(object sender, EventArgs e)
        {
            EsportaClienti();
        }

        #endregion

        #region TASTI

        private void frmSalvaSoluzioni_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (e.KeyChar == (char)Keys.Escape)
                this.Close();
        }

        #endregion

        bool isTabellaDaInserire(string NomeTabella)
        {
            bool flag = false;

            switch (NomeTabella)
            {
                case "LIVING_ALIEN_MAPOBJECT":
                case "LIVING_ALIEN_MAPOBJECT_STATI":
                case "LIVING_ALIEN_MAPS":
                case "LIVING_ALTRIPAR_NEXUS":
                case "LIVING_CREDITCHECK_NEXUS":
                case "LIVING_MACRO_NEXUS":
                case "LIVING_NUMTEL_NEXUS":
                case "LIVING_SMS_NEXUS":
                case "LIVING_VOLUME_OPT_NEXUS":
                case "LIVING_GPRS":
                case "LIVING_LOGGER":
                case "LIVING_MESSAGGI":
                case "LIVING_PATTERNSIRENA":
                case "LIVING_PRGSIRENA":
                case "LIVING_PRG_CHIAVI_RICEVITORE":
                case "LIVING_PRG_EXTRA_RICEVITORE":
                case "LIVING_PRG_SENSORI_RICEVITORE":
                case "LIVING_SIRENA_ATT_LED":
                case "LIVING_SIRENE_VIA_RADIO":
                case "LIVING_SMARTLAN":
                case "LIVING_SMARTLAN_AB":
                case "LIVING_SMARTLAN_MAIL":
                case "LIVING_SMARTLAN_MAPOBJECT":
                case "LIVING_SMARTLAN_MAPS":
                case "LIVING_TELECAMERE_ONVIF":
                    flag = true;
                    break;
                default:
                    break;
            }

            return flag;
        }

        private void GeneraFileXMLSoluzione(int SolID, String NomeData, string PathDireZip)
        {
            FbDataAdapter ad = null;
            DataSet ds = new DataSet();
            FbConnection conn = new FbConnection();

            this.lblInfoOpUpload.Text = myLib.StringheFunct.CercaStringa(9901, _DatiGlobali.StringheGlobali, 132);
            this.lblInfoOpUpload.Refresh();

            if (myLib.general.ApriChiudiConnessione(ref conn, "sysdba", "masterkey", _DatiGlobali.path_data + "inimdata.fdb", true))
            {
                pb2.Minimum = 0;
                pb2.Maximum = mystruct.count;
                pb2.Value = 0;
                pb2.Visible = true;

                string temp_campo_seriale = "NUMEROSERIE";

                for (int i = 0; i < mystruct.count; i++)
                {
                    if (mystruct.tabelle[i].nometab != null)
                    {
                        temp_campo_seriale = "NUMEROSERIE";
                        int idx = CercaIdxNomeCampo(mystruct.tabelle[i].nometab, "NUMEROSERIE");

                        if (idx == -1)
                        {
                            idx = CercaIdxNomeCampo(mystruct.tabelle[i].nometab, "SERIALE");
                            temp_campo_seriale = "SERIALE";
                        }

                        if (idx > -1)
                        {
                            try
                            {
                                //ciclo su tutte le tabelle e query
                                ad = new FbDataAdapter("SELECT * FROM " + mystruct.tabelle[i].nometab + " WHERE " + temp_campo_seriale + " = @seriale", conn);

                                ad.SelectCommand.Parameters.Add("@seriale", SolID);

                                ad.Fill(ds, mystruct.tabelle[i].nometab);
                            }
                            catch (FbException ex)
                            {
                                for (int x = 0; x < ex.Errors.Count; x++)
                                    MessageBox.Show(ex.Errors.ElementAt(x).Message);
                            }
                        }
                    }

                    pb2.Value += 1;
                }
            }

            if (ds != null)
                ds.WriteXml(PathDireZip + "\\SOL.xml", XmlWriteMode.WriteSchema);

            conn.Close();

            Thread.Sleep(200);
            pb2.Visible = false;
        }

        #region ESPORTAZIONE SOLUZIONI SU CLOUD

        private byte _CompattaSoluzioneSuFileZIP(int SolID, string sPathSol, 
            byte bTipoCentrale, byte bModelloCentrale, string sFirmware, 
            string tosend)
        {
            byte bres = 0x00;

            string PathDireProgetto = _DatiGlobali.path_data + "\\MyArchive";
            string NomeDataBase = "INIMDATA.FDB";
            string PathDataBase = _DatiGlobali.path_data + NomeDataBase;

            DataSet ds = new DataSet();
            DataRow dr;

            globaldef.globaldatatype.DatiAnagrafici DatiCliente = new globaldef.globaldatatype.DatiAnagrafici();

            myLib.general.LoadCustomersToDataset(PathDataBase, CALL_UTILITY, ref ds);                     //Carico dati
            dr = ds.Tables[0].Select("NUMEROSERIE=" + SolID.ToString())[0];
            myLib.general.LoadCliente(ref DatiCliente, dr, _DatiGlobali.CommSettings);

            Centrale5.general.Tag_RAM_Globale RamPrg = new Centrale5.general.Tag_RAM_Globale(bModelloCentrale, _DatiGlobali, sFirmware);
            Centrale5.general.Inizializza(ref RamPrg, _DatiGlobali, DatiCliente);

            Centrale5.Database mydtb = new Centrale5.Database(_DatiGlobali.StringheGlobali);
            mydtb.LoadProgrammazioneTiny((long)SolID, PathDataBase, ref RamPrg, sFirmware);
            mydtb = null;

            //Creo directory progetto in MyArchive
            if (Directory.Exists(PathDireProgetto))
                Directory.Delete(PathDireProgetto, true);

            Directory.CreateDirectory(PathDireProgetto);

            System.Threading.Thread.Sleep(100);

            // Salvo il file di informazione (nome e numero seriale)
            string registrazione = tosend;
            StreamWriter sis = new StreamWriter(new FileStream(PathDireProgetto + "\\INFO", FileMode.Create, FileAccess.Write));
            sis.Write(registrazione);
            sis.Close();

            // Copio il progetto
            byte[] buffer = new byte[MAX_LEN_BUFFER_PRG];
            Centrale5.MemoryCopy MmCopy = new Centrale5.MemoryCopy(RamPrg, _DatiGlobali, sFirmware, Convert.ToInt16(bModelloCentrale), ref buffer);
            MmCopy.ScritturaGenerale(ref RamPrg, sFirmware);

            FileStream FileSource = new FileStream(PathDireProgetto + "\\PRG.BIN", FileMode.Create);
            FileSource.Write(buffer, 0, buffer.Length);
            FileSource.Close();

            // Copio il buffer messaggi numerici/vocali
            byte[] buffmsg = new byte[MAX_LEN_BUFFER_MSG];
            for (int indmsg = 0; indmsg < RamPrg.MessaggiVocali.buffmsg.Length; indmsg++)
                buffmsg[indmsg] = RamPrg.MessaggiVocali.buffmsg[indmsg];

            // Copio il buffer messaggi numerici/vocali
            FileStream FileSourceMsg = new FileStream(PathDireProgetto + "\\MSG.BIN", FileMode.Create);
            FileSourceMsg.Write(buffmsg, 0, buffmsg.Length);
            FileSourceMsg.Close();

            // Genero i file xml con l'egenda del programma e le eventuali evenutai configurazioni messaggi
            GeneraFileXMLSoluzione(SolID, PathDataBase, PathDireProgetto);

            if (File.Exists(sPathSol))
                File.Delete(sPathSol);

            ZipClass.CreateFromDirectory(PathDireProgetto, sPathSol);

            return bres;
        }

        private byte CompattaSoluzioneSuFileZIP(int SolID, string sPathSol, 
            byte bTipoCentrale, byte bModelloCentrale, string sFirmware, 
            string tosend)
        {
            byte bres = 0x00;

            string PathDireProgetto = _DatiGlobali.path_data + "\\MyArchive";
            string NomeDataBase     = "INIMDATA.FDB";
            string PathDataBase     = _DatiGlobali.path_data + NomeDataBase;

            //Creo directory progetto in MyArchive
            if (Directory.Exists(PathDireProgetto))
                Directory.Delete(PathDireProgetto, true);

            Thread.Sleep(300);
            Directory.CreateDirectory(PathDireProgetto);

            // Salvo il file di informazione (nome e numero seriale)
            string registrazione = tosend;
            StreamWriter sis = new StreamWriter(new FileStream(PathDireProgetto + "\\INFO", FileMode.Create, FileAccess.Write));
            sis.Write(registrazione);
            sis.Close();

            // Generazione degli appositi file XML
            GeneraFileXMLSoluzione(SolID, PathDataBase, PathDireProgetto);

            lblInfoOpUpload.Text = myLib.StringheFunct.CercaStringa(9901, _DatiGlobali.StringheGlobali, 133);
            lblInfoOpUpload.Refresh();

            ZipClass.CreateFromDirectory(PathDireProgetto, sPathSol);

            return bres;
        }

        private void EsportaSoluzioniSuCloud()
        {
            byte bTipoCentrale = 0x00;
            byte bModelloCentrale = 0x00;
            MyCloud_CFG myCloud = new MyCloud_CFG();

            byte bres = 0x00;
            string SolutionName = "";
            string sPathSol = _DatiGlobali.path_data + "\\MyArchive.Zip";

            int solid = 0;
            int num_selectedsol = 0;

            string sfirmware = "";
            string tosend = "";


            #region CICLO DI CREAZIONE DEL FILE SALVATAGGIO SOLUZIONI PER IL CLOUD

            Cursor = Cursors.WaitCursor;

            for (int k = 0; k < ugClienti_Cloud.Rows.Count; k++)
            {
                if (Convert.ToBoolean(ugClienti_Cloud.Rows[k].Cells["sel"].Value))
                    num_selectedsol++;
            }

            pb1.Minimum = 0;
            pb1.Maximum = num_selectedsol + 1;
            pb1.Visible = true;
            pb1.Value = 1;
            pb1.Refresh();

            lblSolUpload.Visible = true;
            lblSolUpload.Text = "";
            
            for (int k = 0; k < ugClienti_Cloud.Rows.Count; k++)
            {
                if (Convert.ToBoolean(ugClienti_Cloud.Rows[k].Cells["sel"].Value))
                {
                    SolutionName = Convert.ToString(ugClienti_Cloud.Rows[k].Cells["nome"].Value);
                    solid = Convert.ToInt32(ugClienti_Cloud.Rows[k].Cells["seriale"].Value);

                    bTipoCentrale = Convert.ToByte(ugClienti_Cloud.Rows[k].Cells["tipocentrale"].Value);
                    bModelloCentrale = Convert.ToByte(ugClienti_Cloud.Rows[k].Cells["modello"].Value);
                    sfirmware = Convert.ToString(ugClienti_Cloud.Rows[k].Cells["firmware"].Value);
                    tosend = Convert.ToString(ugClienti_Cloud.Rows[k].Cells["tosend"].Value);

                    lblSolUpload.Text = myLib.StringheFunct.CercaStringa(9901, _DatiGlobali.StringheGlobali, 134) + ": " + SolutionName;
                    lblSolUpload.Refresh();

                    CompattaSoluzioneSuFileZIP(solid, sPathSol, bTipoCentrale, bModelloCentrale, sfirmware, tosend);

                    if (General.VerificaPossibilitaUpload(_DatiGlobali, new FileInfo(sPathSol).Length))
                    {
                        lblInfoOpUpload.Text = myLib.StringheFunct.CercaStringa(9901, _DatiGlobali.StringheGlobali, 135);
                        lblInfoOpUpload.Refresh();

                        pb2.Visible = true;
                        pb2.Minimum = 0;
                        pb2.Maximum = 100;
                        pb2.Value = 0;
                        pb2.Refresh();

                        lblProgressUpload.Visible = true;

                        Task taskA = Task.Factory.StartNew(() =>
                        {
                            bres = myCloud.SaveConfiguration(
                                MyPers.centrale5_Url_Data_Cloud,
                                _DatiGlobali.CommSettings[4].IDCentraleCloud,
                                _DatiGlobali.ClientIDCloud,
                                _DatiGlobali.TokenCloud[_DatiGlobali.CommSettings[4].UserNameCloud],
                                sPathSol, 
                                SolutionName, 
                                "", 
                                this);
                        });
                        while (!taskA.IsCompleted)
                        {
                            Application.DoEvents();
                            Thread.Sleep(1); // Evita che gli scheduler occupino troppa cpu
                        }

                        if (taskA.IsFaulted || bres != 0)
                        {
                            lblProgressUpload.Visible = false;
                            pb2.Visible = false;
                            MessageBox.Show(taskA.IsFaulted ? taskA.Exception.GetBaseException().Message : myLib.StringheFunct.CercaStringa(9901, _DatiGlobali.StringheGlobali, 150));
                            break;
                        }
                    }
                    else
                    {
                        MessageBox.Show(myLib.StringheFunct.CercaStringa(9901, _DatiGlobali.StringheGlobali, 120));
                        break;
                    }

                    lblProgressUpload.Text = "";
                    lblProgressUpload.Visible = false;
                    lblProgressUpload.Refresh();

                    pb2.Visible = false;

                    pb1.Value += 1;
                    pb1.Refresh();
                }
            }

            pb1.Visible = false;

            myCloud = null;

            lblSolUpload.Text = "";
            lblSolUpload.Visible = true;

            lblInfoOpUpload.Text = "";
            lblInfoOpUpload.Refresh();

            General.LeggiQuotaInstallatore(MyPers, ref _DatiGlobali);
            StructToFormQuota();

            Cursor = Cursors.Default;

            #endregion
        }

        #endregion

        private void btnEsporta_Cloud_Click(object sender, EventArgs e)
        {
            if (_DatiGlobali.ClientIDCloud == null
                || _DatiGlobali.TokenCloud.Count == 0
                || _DatiGlobali.CommSettings[4].UserNameCloud == null
                || _DatiGlobali.CommSettings[4].PasswordCloud == null)
            {
                frmLoginCloud f1 = new frmLoginCloud(ref _DatiGlobali);
                f1.ShowDialog();
                StructToFormQuota();
            }
            else
            {
                EsportaSoluzioniSuCloud();
            }
        }
    }
}
