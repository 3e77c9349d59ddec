/*
 * Shows the SmartLAN maps and map objects held in _ram in two editable grids, one above the other,
 * and writes the edits back. The constructor stores the RAM image, builds the controls and fills
 * the grids once. StructToForm turns every element of _ram.Map and _ram.MapObject into one
 * DataTable row with a column per field. FormToStructAll reads the same columns back by name into
 * the element with the same index. Row i of each table stays tied to element i because the grids
 * let the user neither add nor delete rows.
 */
using System;
using System.Data;
using System.Windows.Forms;
using globaldef;

namespace Centrale7
{
    /// <summary>
    /// Pagina delle mappe grafiche della SmartLAN (scheda tabMappeGrafiche di Living_SmartLAN): le mappe
    /// (_ram.Map) e gli oggetti posti su di esse (_ram.MapObject), uno per riga. StructToForm le mostra,
    /// FormToStructAll le riporta nell'immagine della RAM; i file delle immagini restano quelli caricati.
    /// </summary>
    public partial class ucConfMaps : UserControl
    {
        /// <summary>
        /// The RAM image both methods work on: StructToForm only reads it, and FormToStructAll only
        /// writes its Map and MapObject elements.
        /// </summary>
        general.Tag_RAM_Globale _ram;
        globaldatatype _DatiGlobali;
        globaldatatype.DatiAnagrafici _Cliente;

        private SplitContainer splitContainer1;
        private DataGridView dgvMappe;
        private DataGridView dgvOggetti;
        private DataTable dtMappe;
        private DataTable dtOggetti;

        public ucConfMaps(ref general.Tag_RAM_Globale ram, globaldatatype DatiGlobali, globaldatatype.DatiAnagrafici Cliente)
        {
            _ram = ram;
            _DatiGlobali = DatiGlobali;
            _Cliente = Cliente;
            // This must come before StructToForm, which binds the tables to the grids created
            // here; in the other order dgvMappe would still be null.
            InitializeComponent();
            StructToForm();
        }

        private void InitializeComponent()
        {
            this.splitContainer1 = new SplitContainer();
            this.dgvMappe = new DataGridView();
            this.dgvOggetti = new DataGridView();
            this.splitContainer1.SuspendLayout();
            this.SuspendLayout();

            this.splitContainer1.Dock = DockStyle.Fill;
            this.splitContainer1.Orientation = Orientation.Horizontal;
            this.splitContainer1.Name = "splitContainer1";
            this.splitContainer1.Panel1.Controls.Add(this.dgvMappe);
            this.splitContainer1.Panel2.Controls.Add(this.dgvOggetti);

            this.dgvMappe.Dock = DockStyle.Fill;
            this.dgvMappe.Name = "dgvMappe";
            this.dgvMappe.AllowUserToAddRows = false;
            this.dgvMappe.AllowUserToDeleteRows = false;
            this.dgvMappe.RowHeadersVisible = false;

            this.dgvOggetti.Dock = DockStyle.Fill;
            this.dgvOggetti.Name = "dgvOggetti";
            this.dgvOggetti.AllowUserToAddRows = false;
            this.dgvOggetti.AllowUserToDeleteRows = false;
            this.dgvOggetti.RowHeadersVisible = false;

            this.Controls.Add(this.splitContainer1);
            this.Name = "ucConfMaps";
            this.splitContainer1.ResumeLayout(false);
            this.ResumeLayout(false);
        }

        /// <summary>
        /// Riempie le due griglie dall'immagine della RAM: una riga per mappa e una per oggetto.
        /// </summary>
        public void StructToForm()
        {
            // Each call builds new tables, so grid edits not yet written back by FormToStructAll
            // are dropped. The column names are the keys FormToStructAll reads.
            dtMappe = new DataTable("Mappe");
            dtMappe.Columns.Add("PRESENTE", typeof(bool));
            dtMappe.Columns.Add("IDMAP", typeof(int));
            dtMappe.Columns.Add("IMG", typeof(string));
            dtMappe.Columns.Add("FILENAME", typeof(string));
            // With no Map array the table keeps its columns but has no rows.
            if (_ram.Map != null)
                for (int i = 0; i < _ram.Map.Length; i++)
                    dtMappe.Rows.Add(_ram.Map[i].Presente, _ram.Map[i].IDMap, _ram.Map[i].Img, _ram.Map[i].FileName);

            dtOggetti = new DataTable("Oggetti");
            dtOggetti.Columns.Add("PRESENTE", typeof(bool));
            dtOggetti.Columns.Add("IDMAP", typeof(int));
            dtOggetti.Columns.Add("TYPE", typeof(string));
            dtOggetti.Columns.Add("IMG", typeof(string));
            dtOggetti.Columns.Add("POSX", typeof(int));
            dtOggetti.Columns.Add("POSY", typeof(int));
            dtOggetti.Columns.Add("SIZEW", typeof(int));
            dtOggetti.Columns.Add("SIZEH", typeof(int));
            dtOggetti.Columns.Add("LINK", typeof(int));
            dtOggetti.Columns.Add("PANEL", typeof(int));
            dtOggetti.Columns.Add("AGENT", typeof(int));
            dtOggetti.Columns.Add("FILENAME", typeof(string));
            if (_ram.MapObject != null)
                for (int i = 0; i < _ram.MapObject.Length; i++)
                {
                    general.t_mapobject o = _ram.MapObject[i];
                    dtOggetti.Rows.Add(o.Presente, o.IDMap, o.Type, o.Img, o.PosX, o.PosY, o.SizeW, o.SizeH, o.Link, o.Panel, o.Agent, o.FileName);
                }

            dgvMappe.DataSource = dtMappe;
            dgvOggetti.DataSource = dtOggetti;
        }

        /// <summary>
        /// Riporta nell'immagine della RAM quanto modificato nelle griglie (le immagini non cambiano).
        /// </summary>
        public void FormToStructAll()
        {
            // Commits the cell still being edited so its value is in the table before the rows are
            // read.
            dgvMappe.EndEdit();
            dgvOggetti.EndEdit();
            // Returns without touching the RAM image if the tables were never built.
            if (dtMappe == null || dtOggetti == null) return;

            // Stops at the shorter of table and array: with 3 rows and a Map of length 2, only
            // elements 0 and 1 are written.
            for (int i = 0; i < dtMappe.Rows.Count && i < _ram.Map.Length; i++)
            {
                DataRow r = dtMappe.Rows[i];
                _ram.Map[i].Presente = myLib.general.ConvertiToBoolean(r["PRESENTE"]);
                _ram.Map[i].IDMap = myLib.general.ConvertiToInt32(r["IDMAP"]);
                _ram.Map[i].Img = myLib.general.ConvertiToString(r["IMG"]);
                _ram.Map[i].FileName = myLib.general.ConvertiToString(r["FILENAME"]);
            }

            for (int i = 0; i < dtOggetti.Rows.Count && i < _ram.MapObject.Length; i++)
            {
                DataRow r = dtOggetti.Rows[i];
                _ram.MapObject[i].Presente = myLib.general.ConvertiToBoolean(r["PRESENTE"]);
                _ram.MapObject[i].IDMap = myLib.general.ConvertiToInt32(r["IDMAP"]);
                _ram.MapObject[i].Type = myLib.general.ConvertiToString(r["TYPE"]);
                _ram.MapObject[i].Img = myLib.general.ConvertiToString(r["IMG"]);
                _ram.MapObject[i].PosX = myLib.general.ConvertiToInt32(r["POSX"]);
                _ram.MapObject[i].PosY = myLib.general.ConvertiToInt32(r["POSY"]);
                _ram.MapObject[i].SizeW = myLib.general.ConvertiToInt32(r["SIZEW"]);
                _ram.MapObject[i].SizeH = myLib.general.ConvertiToInt32(r["SIZEH"]);
                _ram.MapObject[i].Link = myLib.general.ConvertiToInt32(r["LINK"]);
                _ram.MapObject[i].Panel = myLib.general.ConvertiToInt32(r["PANEL"]);
                _ram.MapObject[i].Agent = myLib.general.ConvertiToInt32(r["AGENT"]);
                _ram.MapObject[i].FileName = myLib.general.ConvertiToString(r["FILENAME"]);
            }
        }
    }
}
