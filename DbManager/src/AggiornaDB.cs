/*
 * Compares the structure described in StructDb.xml with the live structure of a chosen Firebird
 * database and runs only additive DDL for what the live database lacks. Aggiorna drives the run:
 * it creates generators first, then handles each reference table. A missing table gets CREATE
 * TABLE, and an existing one gets ALTER TABLE ADD for each missing column; missing indexes and
 * triggers follow. Every statement goes through Esegui, which commits or rolls it back on its own
 * and logs either the SQL or the server errors to lstOperazioni, so one failure does not stop the
 * rest. The OK button runs the whole update on the UI thread, and pb1 advances once per reference
 * table.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using System.Xml;
using FirebirdSql.Data.FirebirdClient;

namespace DbManager
{
    /// <summary>
    /// Utilità database (menu Database, voce "_utility"): aggiorna un database alla struttura di
    /// path_xml\StructDb.xml, quella che frmImportaSoluzioni scrive dai metadati di INIMDATA.FDB
    /// (tabelle con campi, tipi, lunghezze, NOT NULL, chiavi primarie, indici, trigger, procedure,
    /// generatori). Crea i generatori, le tabelle, i campi, gli indici e i trigger che mancano;
    /// nulla viene tolto o modificato. Le procedure non si ricreano: StructDb.xml ne tiene solo il
    /// corpo, senza i parametri.
    /// Chiamata: chi apre la finestra, come le costanti CALL_UTILITY (0), CALL_ESPORTA (1),
    /// CALL_IMPORTA (2) di frmEsportaSoluzioni e frmImportaSoluzioni; il menu la apre con 0.
    /// </summary>
    public class AggiornaDB : Form
    {
        /// <summary>
        /// Set in the constructor; it supplies path_data, path_xml and the localized string table
        /// used for the title and for the error prefix.
        /// </summary>
        private globaldef.globaldatatype _DatiGlobali;
        private int _Chiamata;

        private Label lblDatabase;
        private TextBox txtDatabase;
        private Button btnSfoglia;
        private Button btnAggiorna;
        private Button btnChiudi;
        private ListBox lstOperazioni;
        private ProgressBar pb1;

        public AggiornaDB(ref globaldef.globaldatatype DatiGlobali, int Chiamata)
        {
            InitializeComponent();
            _DatiGlobali = DatiGlobali;
            _Chiamata = Chiamata;
            // The default target is the main data database; btnSfoglia can replace it before OK is
            // pressed.
            txtDatabase.Text = _DatiGlobali.path_data + "INIMDATA.FDB";
            this.Text = myLib.StringheFunct.CercaStringa(18, _DatiGlobali.StringheGlobali, 0);
        }

        /// <summary>Legge StructDb.xml nell'ordine in cui WriteSection lo scrive.</summary>
        private void LeggiXmlStruttura(string percorso, myLib.general.struct_db str, myLib.general.listpro pro, myLib.general.listgen gen)
        {
            XmlDocument doc = new XmlDocument();
            doc.XmlResolver = null;
            doc.Load(percorso);
            // t is the current table index and starts at -1, so the first TABELLA element moves it
            // to 0; every later FIELDS, INDEXES, PR_KEYS or TRIGGERS section attaches to the last
            // table seen.
            int t = -1;
            foreach (XmlNode sez in doc.DocumentElement.ChildNodes)
            {
                if (sez.LocalName == "TABELLA")
                {
                    t++;
                    str.tabelle[t].nometab = sez.InnerText;
                    continue;
                }
                foreach (XmlNode n in sez.ChildNodes)
                {
                    string v = n.InnerText;
                    switch (sez.LocalName + "/" + n.LocalName)
                    {
                        // NOME, CAMPO, NOMECAMPO, DATA, NOMEPROC and NOMEGEN open a new entry by
                        // post-incrementing its count, and the other keys fill the entry just
                        // opened at count - 1, so the opening key must come first. Example: NOME
                        // A, TIPO INTEGER, NOME B gives campicount 2, with INTEGER stored on A.
                        case "FIELDS/NOME": str.tabelle[t].campi[str.tabelle[t].campicount++].nome = v; break;
                        case "FIELDS/LUNGHEZZA": str.tabelle[t].campi[str.tabelle[t].campicount - 1].lunghezza = v; break;
                        case "FIELDS/NOTNULL": str.tabelle[t].campi[str.tabelle[t].campicount - 1].notnull = v; break;
                        case "FIELDS/TIPO": str.tabelle[t].campi[str.tabelle[t].campicount - 1].tipo = v; break;
                        case "INDEXES/CAMPO": str.tabelle[t].indici[str.tabelle[t].incount++].campo = v; break;
                        case "INDEXES/NOME": str.tabelle[t].indici[str.tabelle[t].incount - 1].nome = v; break;
                        case "INDEXES/NUMERO": str.tabelle[t].indici[str.tabelle[t].incount - 1].numero = v; break;
                        case "PR_KEYS/NOMECAMPO": str.tabelle[t].pr_keys[str.tabelle[t].pkcount++].nomecampo = v; break;
                        case "PR_KEYS/PK_NAME": str.tabelle[t].pr_keys[str.tabelle[t].pkcount - 1].pk_name = v; break;
                        case "TRIGGERS/DATA": str.tabelle[t].triggers[str.tabelle[t].trcount++].data = v; break;
                        case "TRIGGERS/NOME": str.tabelle[t].triggers[str.tabelle[t].trcount - 1].nome = v; break;
                        case "TRIGGERS/SOURCE": str.tabelle[t].triggers[str.tabelle[t].trcount - 1].source = v; break;
                        case "PROCEDURE/NOMEPROC": pro.procs[pro.count++].nomeproc = v; break;
                        case "PROCEDURE/SOURCEPROC": pro.procs[pro.count - 1].sourceproc = v; break;
                        case "GENERATORS/NOMEGEN": gen.gens[gen.count++].nomegen = v; break;
                    }
                }
            }
            // count becomes the number of TABELLA elements read, or 0 when there are none.
            str.count = t + 1;
        }

        private static int CercaTabella(myLib.general.struct_db str, string nome)
        {
            // Case-insensitive linear search that returns the first match; Aggiorna treats -1 as a
            // table that must be created.
            for (int i = 0; i < str.count; i++)
                if (str.tabelle[i].nometab.ToUpper() == nome.ToUpper()) return i;
            return -1;
        }

        // Nomi tra virgolette: i metadati li danno esatti, e alcuni (DAY, MONTH, FROM ...) sono parole di SQL
        private static string N(string nome)
        {
            return "\"" + nome + "\"";
        }

        private static string DefinizioneCampo(myLib.general.campo c)
        {
            // Example: nome CODICE, tipo VARCHAR, lunghezza 20, notnull "1" gives "CODICE"
            // VARCHAR(20) NOT NULL. A length is added only for VARCHAR and CHAR, and any notnull
            // value other than "1" leaves the column nullable.
            string def = N(c.nome) + " " + c.tipo;
            if (c.tipo == "VARCHAR" || c.tipo == "CHAR") def += "(" + c.lunghezza + ")";
            if (c.notnull == "1") def += " NOT NULL";
            return def;
        }

        // Tipi di RDB$TRIGGER_TYPE 1..6
        private static readonly string[] TipiTrigger = { "", "BEFORE INSERT", "AFTER INSERT", "BEFORE UPDATE", "AFTER UPDATE", "BEFORE DELETE", "AFTER DELETE" };

        /// <summary>Ogni istruzione nella sua transazione, come UpdateDatabase; un errore si annota e si prosegue.</summary>
        private bool Esegui(FbConnection conn, string sql)
        {
            // Each statement has its own transaction, so earlier committed steps stay in place
            // even when a later one fails.
            FbTransaction tr = conn.BeginTransaction();
            try
            {
                using (FbCommand cmd = new FbCommand(sql, conn, tr))
                    cmd.ExecuteNonQuery();
                tr.Commit();
                // Successful statements are logged as plain SQL; failures are logged with the
                // localized prefix instead.
                lstOperazioni.Items.Add(sql);
                return true;
            }
            catch (FbException ex)
            {
                // Only FbException is caught here; any other exception reaches Aggiorna, whose
                // finally block still closes the connection.
                tr.Rollback();
                // Writes one log line per server error, each line made of string 4903, the failed
                // SQL and the message.
                for (int x = 0; x < ex.Errors.Count; x++)
                    lstOperazioni.Items.Add(myLib.StringheFunct.CercaStringa(4903, _DatiGlobali.StringheGlobali, 0) + " " + sql + ": " + ex.Errors.ElementAt(x).Message);
                return false;
            }
        }

        /// <summary>
        /// Porta NomeDataBase alla struttura di StructDb.xml. Restituisce il numero di istruzioni
        /// fallite, -1 se il database non si apre.
        /// </summary>
        public int Aggiorna(string NomeDataBase)
        {
            // Counts failed statements; -1 is returned only when the connection cannot be opened.
            int errori = 0;
            myLib.general.struct_db rif = new myLib.general.struct_db();
            myLib.general.listpro rifpro = new myLib.general.listpro();
            myLib.general.listgen rifgen = new myLib.general.listgen();
            // The XML is read before the connection opens, so a missing or malformed file throws
            // before any database work begins.
            LeggiXmlStruttura(_DatiGlobali.path_xml + "StructDb.xml", rif, rifpro, rifgen);

            // The log is cleared at the start of each run, so it shows only this database's
            // operations.
            lstOperazioni.Items.Clear();
            FbConnection conn = new FbConnection();
            if (!myLib.general.ApriChiudiConnessione(ref conn, "SYSDBA", "masterkey", NomeDataBase, true))
                return -1;
            try
            {
                myLib.general.struct_db att = new myLib.general.struct_db();
                myLib.general.listgen attgen = new myLib.general.listgen();
                // Loads the live structure into the same shapes as the reference; the procedure
                // list is passed but not kept.
                myLib.general.leggidati(att, new myLib.general.listpro(), attgen, conn);
                // Names are gathered across all live tables, so an index or trigger with the same
                // name on any table counts as present.
                HashSet<string> indiciPresenti = new HashSet<string>();
                HashSet<string> triggerPresenti = new HashSet<string>();
                for (int i = 0; i < att.count; i++)
                {
                    for (int j = 0; j < att.tabelle[i].incount; j++) indiciPresenti.Add(att.tabelle[i].indici[j].nome);
                    for (int j = 0; j < att.tabelle[i].trcount; j++) triggerPresenti.Add(att.tabelle[i].triggers[j].nome);
                }

                // Generator names are compared exactly and case-sensitively, unlike CercaTabella.
                for (int g = 0; g < rifgen.count; g++)
                    if (!attgen.gens.Take(attgen.count).Any(x => x.nomegen == rifgen.gens[g].nomegen))
                        if (!Esegui(conn, "CREATE GENERATOR " + N(rifgen.gens[g].nomegen))) errori++;

                pb1.Minimum = 0;
                // Maximum equals the number of reference tables; with zero tables the bar stays at
                // 0.
                pb1.Maximum = rif.count;
                pb1.Value = 0;
                for (int i = 0; i < rif.count; i++)
                {
                    myLib.general.tabella t = rif.tabelle[i];
                    // Primary key columns are kept in XML order; pkName comes from the first
                    // entry, or is empty when the table has no key.
                    string[] pk = t.pr_keys.Take(t.pkcount).Select(p => p.nomecampo).ToArray();
                    string pkName = t.pkcount > 0 ? t.pr_keys[0].pk_name : "";
                    // k is the index of the matching live table, or -1 when the table must be
                    // created.
                    int k = CercaTabella(att, t.nometab);
                    if (k < 0)
                    {
                        // Example: table ART with ID INTEGER NOT NULL, DESCR VARCHAR(40) and key
                        // ID named PK_ART gives CREATE TABLE "ART" ("ID" INTEGER NOT NULL, "DESCR"
                        // VARCHAR(40), CONSTRAINT "PK_ART" PRIMARY KEY ("ID")); with a key named
                        // INTEG_12, the CONSTRAINT clause is left out.
                        string sql = "CREATE TABLE " + N(t.nometab) + " (" + string.Join(", ", t.campi.Take(t.campicount).Select(DefinizioneCampo));
                        // I nomi INTEG_n li dà il server: la chiave nuova prende il suo.
                        if (pk.Length > 0)
                            sql += ", " + (pkName.StartsWith("INTEG_") ? "" : "CONSTRAINT " + N(pkName) + " ") + "PRIMARY KEY (" + string.Join(", ", pk.Select(N)) + ")";
                        if (!Esegui(conn, sql + ")")) errori++;
                    }
                    else
                    {
                        // On an existing table, only columns missing by exact name are added;
                        // differences in type, length or nullability on columns already present
                        // are left unchanged.
                        for (int c = 0; c < t.campicount; c++)
                            if (!att.tabelle[k].campi.Take(att.tabelle[k].campicount).Any(x => x.nome == t.campi[c].nome))
                                if (!Esegui(conn, "ALTER TABLE " + N(t.nometab) + " ADD " + DefinizioneCampo(t.campi[c]))) errori++;
                    }

                    // Indici propri (non quelli delle chiavi, che il server crea con la chiave)
                    foreach (var ind in t.indici.Take(t.incount).GroupBy(x => x.nome))
                        if (ind.Key != pkName && !ind.Key.StartsWith("RDB$") && !indiciPresenti.Contains(ind.Key))
                            if (!Esegui(conn, "CREATE INDEX " + N(ind.Key) + " ON " + N(t.nometab) + " (" + string.Join(", ", ind.OrderBy(x => Convert.ToInt32(x.numero)).Select(x => N(x.campo))) + ")")) errori++;

                    for (int r = 0; r < t.trcount; r++)
                    {
                        // data holds the numeric trigger type; for example, 1 becomes BEFORE
                        // INSERT. Values outside 1..6 skip the trigger, and non-numeric text
                        // throws, ending the run through the finally block.
                        int tipo = Convert.ToInt32(t.triggers[r].data);
                        if (!triggerPresenti.Contains(t.triggers[r].nome) && tipo >= 1 && tipo <= 6)
                            if (!Esegui(conn, "CREATE TRIGGER " + N(t.triggers[r].nome) + " FOR " + N(t.nometab) + " ACTIVE " + TipiTrigger[tipo] + " POSITION 0 " + t.triggers[r].source)) errori++;
                    }
                    // The bar is repainted after each table because the loop blocks the UI thread,
                    // so the form would not otherwise redraw until Aggiorna returns.
                    pb1.Value = i + 1;
                    pb1.Refresh();
                }
            }
            finally
            {
                // Closes the connection whether the loop finished or threw.
                myLib.general.ApriChiudiConnessione(ref conn, "SYSDBA", "masterkey", NomeDataBase, false);
            }
            return errori;
        }

        private void btnAggiorna_Click(object sender, EventArgs e)
        {
            // Aggiorna runs synchronously, so the wait cursor, the disabled button and pb1 are the
            // only feedback until it returns.
            Cursor.Current = Cursors.WaitCursor;
            btnAggiorna.Enabled = false;
            int errori = Aggiorna(txtDatabase.Text);
            btnAggiorna.Enabled = true;
            Cursor.Current = Cursors.Default;
            // -1 means the database did not open; a positive count is already visible as prefixed
            // lines in the list.
            if (errori == -1)
                lstOperazioni.Items.Add(myLib.StringheFunct.CercaStringa(4903, _DatiGlobali.StringheGlobali, 0) + " " + txtDatabase.Text);
        }

        private void btnSfoglia_Click(object sender, EventArgs e)
        {
            using (OpenFileDialog dlg = new OpenFileDialog())
            {
                dlg.Filter = "Firebird (*.fdb)|*.fdb";
                dlg.FileName = txtDatabase.Text;
                if (dlg.ShowDialog() == DialogResult.OK)
                    txtDatabase.Text = dlg.FileName;
            }
        }

        private void btnChiudi_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        /// <summary>
        /// Builds the fixed dialog in code; the constructor sets the form title from the string
        /// table.
        /// </summary>
        private void InitializeComponent()
        {
            this.lblDatabase = new Label();
            this.txtDatabase = new TextBox();
            this.btnSfoglia = new Button();
            this.btnAggiorna = new Button();
            this.btnChiudi = new Button();
            this.lstOperazioni = new ListBox();
            this.pb1 = new ProgressBar();
            this.SuspendLayout();
            this.lblDatabase.Location = new Point(12, 15);
            this.lblDatabase.Size = new Size(80, 20);
            this.lblDatabase.Text = "Database";
            this.txtDatabase.Location = new Point(95, 12);
            this.txtDatabase.Size = new Size(430, 20);
            this.txtDatabase.Name = "txtDatabase";
            this.btnSfoglia.Location = new Point(531, 10);
            this.btnSfoglia.Size = new Size(30, 23);
            this.btnSfoglia.Text = "...";
            this.btnSfoglia.Click += new EventHandler(this.btnSfoglia_Click);
            this.lstOperazioni.Location = new Point(12, 42);
            this.lstOperazioni.Size = new Size(549, 240);
            this.lstOperazioni.HorizontalScrollbar = true;
            this.lstOperazioni.Name = "lstOperazioni";
            this.pb1.Location = new Point(12, 290);
            this.pb1.Size = new Size(549, 12);
            this.pb1.Name = "pb1";
            this.btnAggiorna.Location = new Point(405, 310);
            this.btnAggiorna.Size = new Size(75, 23);
            this.btnAggiorna.Text = "OK";
            this.btnAggiorna.Name = "btnAggiorna";
            this.btnAggiorna.Click += new EventHandler(this.btnAggiorna_Click);
            this.btnChiudi.Location = new Point(486, 310);
            this.btnChiudi.Size = new Size(75, 23);
            this.btnChiudi.Text = "Cancel";
            this.btnChiudi.Click += new EventHandler(this.btnChiudi_Click);
            this.ClientSize = new Size(573, 345);
            this.Controls.Add(this.lblDatabase);
            this.Controls.Add(this.txtDatabase);
            this.Controls.Add(this.btnSfoglia);
            this.Controls.Add(this.lstOperazioni);
            this.Controls.Add(this.pb1);
            this.Controls.Add(this.btnAggiorna);
            this.Controls.Add(this.btnChiudi);
            this.FormBorderStyle = FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.StartPosition = FormStartPosition.CenterParent;
            this.Name = "AggiornaDB";
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}
