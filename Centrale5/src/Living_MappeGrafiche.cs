/*
 * Shows the graphic maps of the RAM image in a tree and, for the selected map, lists the objects
 * whose IDMap matches it, with their position. Each tree node keeps its map's IDMap in its Tag,
 * and each list item keeps its object's index in MapObject. Selection filters the objects by map
 * id, while a double-click opens the property dialog on the exact array element. StructToForm
 * needs the controls to exist, and selecting its first node fires AfterSelect, which fills the
 * list. A subclass swaps in another property dialog by overriding ApriProprieta.
 */
using System;
using System.Windows.Forms;

namespace Centrale5.Living_MappeGrafiche
{
    /// <summary>
    /// Maps tab of the LAN board page: the graphic maps held in the RAM image (Map) and the objects
    /// placed on each (MapObject, by IDMap). An object opens its property dialog, which writes
    /// back into MapObject; the board is reached at the page's address with its user and password.
    /// </summary>
    public class ucConfMaps : UserControl
    {
        protected general.Tag_RAM_Globale _RamGlobale;
        protected globaldef.globaldatatype _DatiGlobali;
        protected globaldef.globaldatatype.DatiAnagrafici _Cliente;
        private TreeView treeMaps;
        private ListView lstOggetti;
        private ColumnHeader colOggetto;
        private ColumnHeader colPosizione;
        private Splitter splitter1;

        public ucConfMaps(ref general.Tag_RAM_Globale RamGlobale, globaldef.globaldatatype DatiGlobali, globaldef.globaldatatype.DatiAnagrafici Cliente)
        {
            InitializeComponent();
            _RamGlobale = RamGlobale;
            _DatiGlobali = DatiGlobali;
            _Cliente = Cliente;
            // StructToForm needs both the controls from InitializeComponent and the stored RAM
            // image, so it comes last.
            StructToForm();
        }

        /// <summary>Lists the maps present; the first one is selected.</summary>
        public void StructToForm()
        {
            treeMaps.Nodes.Clear();
            lstOggetti.Items.Clear();
            if (_RamGlobale.Map == null) return;
            for (int i = 0; i < _RamGlobale.Map.Length; i++)
            {
                if (!_RamGlobale.Map[i].Presente) continue;
                // The node key is the Map array index, but the Tag carries IDMap, which is what
                // objects are matched against; a map with IDMap 2 shows its file name followed by
                // (2).
                TreeNode n = treeMaps.Nodes.Add(Convert.ToString(i), _RamGlobale.Map[i].FileName + " (" + _RamGlobale.Map[i].IDMap + ")");
                n.Tag = _RamGlobale.Map[i].IDMap;
            }
            // Setting the selection raises AfterSelect, which fills the object list for this map.
            if (treeMaps.Nodes.Count > 0) treeMaps.SelectedNode = treeMaps.Nodes[0];
        }

        /// <summary>The objects are edited straight into the RAM image by their dialog: nothing is left to copy.</summary>
        public void FormToStructAll()
        {
        }

        private void treeMaps_AfterSelect(object sender, TreeViewEventArgs e)
        {
            lstOggetti.Items.Clear();
            if (e.Node == null || _RamGlobale.MapObject == null) return;
            int idMap = Convert.ToInt32(e.Node.Tag);
            for (int i = 0; i < _RamGlobale.MapObject.Length; i++)
            {
                general.t_mapobject o = _RamGlobale.MapObject[i];
                // Absent slots and objects of other maps are skipped, and the item's Tag keeps the
                // array index i, not the row's position in the list.
                if (!o.Presente || o.IDMap != idMap) continue;
                ListViewItem it = new ListViewItem(new string[] { DescrizioneOggetto(i), o.PosX + ", " + o.PosY });
                it.Tag = i;
                lstOggetti.Items.Add(it);
            }
        }

        private void lstOggetti_DoubleClick(object sender, EventArgs e)
        {
            if (lstOggetti.SelectedItems.Count == 0) return;
            int indice = Convert.ToInt32(lstOggetti.SelectedItems[0].Tag);
            // On OK the list is rebuilt for the still-selected map so a changed description or
            // changed coordinates show; with no selected node the handler only clears the list.
            if (ApriProprieta(indice) == DialogResult.OK)
                treeMaps_AfterSelect(treeMaps, new TreeViewEventArgs(treeMaps.SelectedNode));
        }

        protected string DescrizioneOggetto(int indice)
        {
            general.t_mapobject o = _RamGlobale.MapObject[indice];
            return o.Type + " " + o.sLink;
        }

        protected virtual DialogResult ApriProprieta(int indice)
        {
            // The element is passed by ref so the dialog's edits land in the MapObject array
            // itself; the board's IP, user and password come from SmartLan.
            using (frmPropertyObject f = new frmPropertyObject(ref _RamGlobale.MapObject[indice], _RamGlobale, _DatiGlobali, indice, _Cliente, _RamGlobale.SmartLan.IP, _RamGlobale.SmartLan.NomeUtente, _RamGlobale.SmartLan.Password))
                return f.ShowDialog();
        }

        /// <summary>
        /// Docking is applied from the last added control first, so the tree takes the left edge,
        /// the splitter sits beside it and the list fills the rest.
        /// </summary>
        private void InitializeComponent()
        {
            this.treeMaps = new TreeView();
            this.lstOggetti = new ListView();
            this.colOggetto = new ColumnHeader();
            this.colPosizione = new ColumnHeader();
            this.splitter1 = new Splitter();
            this.SuspendLayout();
            this.treeMaps.Dock = DockStyle.Left;
            this.treeMaps.HideSelection = false;
            this.treeMaps.Name = "treeMaps";
            this.treeMaps.Width = 220;
            this.treeMaps.AfterSelect += new TreeViewEventHandler(this.treeMaps_AfterSelect);
            this.splitter1.Dock = DockStyle.Left;
            this.colOggetto.Width = 260;
            this.colPosizione.Width = 100;
            this.lstOggetti.Columns.AddRange(new ColumnHeader[] { this.colOggetto, this.colPosizione });
            this.lstOggetti.Dock = DockStyle.Fill;
            this.lstOggetti.FullRowSelect = true;
            this.lstOggetti.MultiSelect = false;
            this.lstOggetti.Name = "lstOggetti";
            this.lstOggetti.View = View.Details;
            this.lstOggetti.DoubleClick += new EventHandler(this.lstOggetti_DoubleClick);
            this.Controls.Add(this.lstOggetti);
            this.Controls.Add(this.splitter1);
            this.Controls.Add(this.treeMaps);
            this.Name = "ucConfMaps";
            this.Size = new System.Drawing.Size(700, 450);
            this.ResumeLayout(false);
        }
    }

    /// <summary>The same maps for the newer LAN board, whose objects have their own property dialog.</summary>
    public class ucConfMaps_SLAN : ucConfMaps
    {
        public ucConfMaps_SLAN(ref general.Tag_RAM_Globale RamGlobale, globaldef.globaldatatype DatiGlobali, globaldef.globaldatatype.DatiAnagrafici Cliente)
            : base(ref RamGlobale, DatiGlobali, Cliente)
        {
            // Set after the base constructor, which has already given the control the base name.
            this.Name = "ucConfMaps_SLAN";
        }

        protected override DialogResult ApriProprieta(int indice)
        {
            // Same call as the base, plus the object's description as it appears in the list.
            using (frmPropertyObject_SLAN f = new frmPropertyObject_SLAN(ref _RamGlobale.MapObject[indice], _RamGlobale, _DatiGlobali, indice, _Cliente, _RamGlobale.SmartLan.IP, _RamGlobale.SmartLan.NomeUtente, _RamGlobale.SmartLan.Password, DescrizioneOggetto(indice)))
                return f.ShowDialog();
        }
    }
}
