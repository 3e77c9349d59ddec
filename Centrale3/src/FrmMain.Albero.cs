/*
 * Drives the tree for a plant with one centrale. The constructor builds a root node keyed "#" with
 * the centrale under it. The user adds repeaters, extinguishing boards and SmartLevel units by
 * dragging or double-clicking lstDevice entries, and removes them with Delete or the right-click
 * menu. Each add or remove sets or clears one bit of _Tag_RAM.Centrale.BusConfig (bit 0
 * extinguishing board, bits 2-3 SmartLevel, bits 4-7 repeaters) and then refills the matching
 * lstDevice group, so the list offers only free slots. Node keys have the form key + "&" +
 * centrale number + "$" + slot, and selecting a node parses its key to choose the parameter form
 * embedded in mainPanel on tab index 1.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using Personal;
using Infragistics.Shared;
using Infragistics.Win;
using Infragistics.Win.UltraWinTree;
using Infragistics.Win.Misc;
using Infragistics.Win.UltraWinChart;
using Infragistics.Win.UltraWinMaskedEdit;
using Infragistics.Win.UltraWinProgressBar;
using Infragistics.Win.UltraWinGrid;
using Infragistics.Win.UltraWinTabControl;
using Infragistics.Win.UltraWinDataSource;
using System.Runtime.InteropServices;
using myLib;

namespace Centrale3
{
    /// <summary>
    /// Classe principale da cui partono gli altri form.
    /// </summary>
    public partial class FrmMain : System.Windows.Forms.Form
    {
        Personal.frmVarie persVarie = new Personal.frmVarie();

        /// <summary>
        /// Win32 call that freezes drawing of a window; FrmMain_Load passes a zero handle, which
        /// releases any such lock.
        /// </summary>
        [DllImport("user32.dll")]
        public static extern bool LockWindowUpdate(System.IntPtr hWndLock);
        ///<summary>variabile chiave principale
        ///</summary>
        const string chiave_principale = "_IMP_SP";
        /// <summary>
        /// variabile per indicare la selezione del componente repeater
        /// </summary>
        const byte SEL_REPEATER = 1;
        /// <summary>
        /// variabile per indicare la selezione del componente estinzione
        /// </summary>
        const byte SEL_ESTINZIONE = 5;
        /// <summary>
        /// variabile per l'inserimento del componente corrente
        /// </summary>
        public static byte Compo_Sel = 0xff;
        /// <summary>
        /// variabile per il progressivo del componente corrente
        /// </summary>
        public static byte Compo_Prog = 0xff;

        /// <summary>
        /// Shared plant data passed in by the caller. The same objects are handed to every embedded
        /// form and to Comm, and _Tag_RAM.Centrale.BusConfig records which optional boards are
        /// fitted.
        /// </summary>
        private globaldef.globaldatatype.DatiAnagrafici _Cliente;
        private globaldef.globaldatatype _DatiGlobali;
        private general.Tag_RAM_Globale _Tag_RAM;

        /// <summary>
        /// initChiavi sets indexes 0, 1 and 3 to 12 (the sections) and 31 to 236 (the device
        /// types). Any other index holds null, and Contains(null) throws.
        /// </summary>
        public string[] chiavi = new string[237];
        private byte Quale = 0xff;
        /// <summary>
        /// Passed by ref to the FrmLoop constructor when a loop node is selected.
        /// </summary>
        public bool ChangeLogicAddress = false;

        /// <summary>
        /// Order matters here. The shared data must be stored before impostaLingua reads the string
        /// table, and chiavi must be filled before any node key is built. imageForTreeSmartLight is
        /// replaced with the list from frmVarie before trovaImmagine picks images from it.
        /// </summary>
        public FrmMain(ref globaldef.globaldatatype.DatiAnagrafici Cliente, ref globaldef.globaldatatype DatiGlob, ref general.Tag_RAM_Globale TagRamGlobale)
        {
            Application.EnableVisualStyles();
            Application.DoEvents();
            InitializeComponent();
            Application.DoEvents();
            _Tag_RAM = TagRamGlobale;
            _DatiGlobali = DatiGlob;
            _Cliente = Cliente;
            impostaLingua();
            initChiavi(ref chiavi, ref type);
            UltraTreeNode nodoimpianto;
            Personal.frmVarie varie = new Personal.frmVarie();
            imageForTreeSmartLight = varie.imageForTreeSmartLight;
            nodoimpianto = new UltraTreeNode();
            nodoimpianto.Text = StringheFunct.CercaStringa(4054, _DatiGlobali.StringheGlobali, 0) + " "
                + _DatiGlobali.TipiCentrale[2].nome;
            // Key "#" marks the plant root: the Delete handler refuses it and selecting it opens
            // FrmImpianto.
            nodoimpianto.Key = "#";
            nodoimpianto.Tag = "#";
            nodoimpianto.LeftImages.Add(trovaImmagine(100));
            // AggiungiCentrale receives the node created in InitializeComponent only to check its
            // key. The node it returns becomes the only child of the new root, and the assignment
            // below replaces that original node with the root.
            nodoimpianto.Nodes.Add(AggiungiCentrale(ultraTree1.Nodes[0], 0, 0));
            if (nodoimpianto != null)
            {
                ultraTree1.Nodes[0] = nodoimpianto;
            }
            ultraTree1.Nodes[0].ExpandAll();
            contextMenuStrip1.Visible = false;
            this.ContextMenuStrip = contextMenuStrip1;
            // Fills lstDevice with the slots whose BusConfig bits are still clear.
            CompilaDataSetDevice();
        }

        /// <summary>
        /// metodo per inizializzare un array di chiavi del databind
        /// che gestiscono i nodi del tree del progetto ridotto
        /// </summary>
        /// <param name="keys">variabile di scambio dell'array di chiave</param>
        void initChiavi(ref string[] keys, ref byte[] type)
        {
            // The indices are the type codes used throughout: 1, 5 and 6 are the Compo_Sel values
            // and the lstDevice item Names. The string offsets 100 + index and the trovaImmagine
            // cases use the same numbers. Index 2 is not set here.
            keys[0] = "_SL_STANDARD";
            keys[1] = "_SL_ACC_REPEATER";
            keys[6] = "_SL_ACC_SLEVEL";
            keys[5] = "_SL_ACC_ESTINZ";
            keys[4] = "_SL_BASE_ALIM";
            keys[7] = "_SL_BASE_RS485";
            keys[8] = "_SL_BASE_FEST";
            keys[9] = "_SL_BASE_TIMER";
            keys[10] = "_SL_BASE_EQUAZ";
            keys[11] = "_SL_BASE_ZONE";
            keys[3] = "_SL_BASE_LOOP";
            keys[12] = "_SL_BASE_LOGGER";
            // Runs after the section keys are set, on the same chiavi array and type table.
            FrmStampe.initChiavi(ref keys, ref type);
        }


        /// <summary>
        /// Filled together with chiavi by FrmStampe.initChiavi and passed to
        /// Comm.LeggiProgrammazione when the programming is read.
        /// </summary>
        public byte[] type = new byte[237];

        /// <summary>
        /// metodo per gestire il drag and drop per copiare l'immagine
        /// dalla griglia al tree
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        public byte sel = 0xff;
        private void ugDispositivi_SelectionDrag(object sender, CancelEventArgs e)
        {
            if (tabControl1.SelectedIndex == 1)
                return;
            System.Drawing.Image immagine = null;
            UltraGrid gridDispositivi = (UltraGrid)sender;
            if (gridDispositivi.ActiveRow.Band.Key == "elenco")
            {
                immagine = trovaImmagine(System.Convert.ToByte(gridDispositivi.ActiveRow.Cells[3].Value));
                sel = System.Convert.ToByte(gridDispositivi.ActiveRow.Cells[3].Value);
                gridDispositivi.DoDragDrop(immagine, DragDropEffects.Copy | DragDropEffects.Move);
            }

        }

        /// <summary>
        /// metodo per sapere se l'oggetto rientra nel tree
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void ultraTree1_DragEnter(object sender, DragEventArgs e)
        {
            // While tab index 1 is showing, the handler returns without setting any effect, so no
            // drop is enabled from here.
            if (tabControl1.SelectedIndex == 1)
                return;

            // Only bitmap data is accepted; lstDevice_ItemDrag starts its drag with an image.
            if (e.Data.GetDataPresent(DataFormats.Bitmap))
                e.Effect = DragDropEffects.Copy;
            else
                e.Effect = DragDropEffects.None;
        }

        /// <summary>
        /// Adds three output children under a SmartLevel node. Their keys are the prefix + "&amp;"
        /// + idx + "$" + 1..3, where the prefix is chiavi[6] followed by the unit index, for
        /// example "_SL_ACC_SLEVEL1&amp;0$3". IsCancellabile and ultraTree1_AfterSelect rely on
        /// that extra digit to tell outputs from the unit node.
        /// </summary>
        void AggiungiUsciteAlimentatoreSlevel(ref UltraTreeNode MyNode, byte idx, string SL_BASE_SLEVEL, int ProgEsp)
        {
            for (int i = 0; i < 3; i++)
            {
                UltraTreeNode nodeTemp = new UltraTreeNode();

                nodeTemp.Text = StringheFunct.CercaStringa(5927, _DatiGlobali.StringheGlobali, 103) + " " + (i + 1).ToString();
                nodeTemp.Key = SL_BASE_SLEVEL + "&" + idx + "$" + (i+1).ToString();
                nodeTemp.LeftImages.Add(trovaImmagine(6));
                MyNode.Nodes.Add(nodeTemp);
            }
        }


        /// <summary>
        /// Builds the node for a device dropped on dropNode, or returns null when the target or the
        /// slot is not accepted. Prog is the free slot carried in the lstDevice item Tag, not the
        /// count computed below. On success the method also sets the slot's BusConfig bit and
        /// refills that lstDevice group, so the caller only has to attach the node.
        /// </summary>
        UltraTreeNode AggiungiComponenti(UltraTreeNode dropNode, byte sel, byte Prog)
        {
            UltraTreeNode newNode = new UltraTreeNode();

            newNode.Text = StringheFunct.CercaStringa(5100, _DatiGlobali.StringheGlobali, 100 + sel);

            // Counts the direct children of dropNode whose key contains this type's key; the
            // result is null here only when that count reaches 255.
            int prog = calcolaProgressivo(dropNode, chiavi[sel]);
            if (prog == 0xff)
            {
                newNode = null;
                return newNode;
            }
            // numeroCentrale always returns 0, so every key built here carries "&0".
            int idx = numeroCentrale(dropNode);

            // Keys for types 1 and 5 are built only inside their branches below, from the slot
            // index.
            if ((sel != 1) && (sel != 5))
                newNode.Key = chiavi[sel] + "&" + idx.ToString() + "$" + prog.ToString();
            newNode.LeftImages.Add(trovaImmagine(sel));
            // A SmartLevel unit must be dropped on the bus node (a key containing chiavi[7]). For
            // slot 1, the text gets suffix 2, three outputs keyed from chiavi[6] + "1" are added,
            // and BusConfig bit 3 is set.
            if (sel == 6)
            {
                if (verificaSmartLevel(dropNode))
                {
                    int idxNew = Prog;
                    if (idxNew != 0xff)
                    {
                        string prg = myLib.general.ConvertiToString(idxNew);
                        newNode.Text += (idxNew + 1).ToString();
                        newNode.Key = chiavi[sel] + "&" + idx.ToString() + "$" + prg;
                        AggiungiUsciteAlimentatoreSlevel(ref newNode, System.Convert.ToByte(idx), chiavi[sel] + idxNew, idxNew);
                        // Setting the bit before CompilaDataSetSmartLevel runs is what removes
                        // this slot from the list.
                        _Tag_RAM.Centrale.BusConfig = myLib.general.SetBit(_Tag_RAM.Centrale.BusConfig, System.Convert.ToByte(2 + idxNew), true);
                        CompilaDataSetSmartLevel();
                        return newNode;
                    }
                }
                newNode = null;
                return newNode;
            }
            else if (sel == 1)
            {
                if (verificaRepeater(dropNode))
                {
                    int idxNew = Prog;
                    if (idxNew != 0xff)
                    {
                        string prg = myLib.general.ConvertiToString(idxNew);
                        newNode.Text += (idxNew + 1).ToString();
                        newNode.Key = chiavi[sel] + "&" + idx.ToString() + "$" + prg;
                        _Tag_RAM.Centrale.BusConfig = myLib.general.SetBit(_Tag_RAM.Centrale.BusConfig, System.Convert.ToByte(4 + idxNew), true);
                        CompilaDataSetRepeater();
                        return newNode;
                    }
                }
                newNode = null;
                return newNode;
            }
            else if (sel == 5)
            {
                if (verificaEstinzione(dropNode))
                {
                    int idxNew = Prog;
                    if (idxNew != 0xff)
                    {
                        string prg = myLib.general.ConvertiToString(idxNew);
                        newNode.Key = chiavi[sel] + "&" + idx.ToString() + "$" + prg;
                        _Tag_RAM.Centrale.BusConfig = myLib.general.SetBit(_Tag_RAM.Centrale.BusConfig, System.Convert.ToByte(idxNew), true);
                        CompilaDataSetEstinzione();
                        return newNode;
                    }
                }
                newNode = null;
                return newNode;
            }
            else if (!this.verificaCentrale(dropNode.Key))
            {
                _Tag_RAM.Centrale.BusConfig = myLib.general.SetBit(_Tag_RAM.Centrale.BusConfig, 0, true);
                return newNode;
            }
            else
            {
                newNode = null;
                return newNode;
            }

        }

        /// <summary>
        /// metodo per aggiungere gli oggetti al tree
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void ultraTree1_DragDrop(object sender, DragEventArgs e)
        {
            // Compo_Sel and Compo_Prog were set by lstDevice_ItemDrag when this drag began. Drops
            // made while tab index 1 is showing are ignored.
            if (tabControl1.SelectedIndex == 1)
                return;
            UltraTreeNode dropNode;
            // See what node the request was dropped on.
            // Convert the coordinates of the drag point
            // from the screen to the client.
            dropNode = ultraTree1.GetNodeFromPoint(
                ultraTree1.PointToClient(new Point(e.X, e.Y)));


            // Only the three lstDevice device types are handled. The node is attached here because
            // AggiungiComponenti only returns it.
            if ((FrmMain.Compo_Sel == 1) ||
                (FrmMain.Compo_Sel == 5) ||
                (FrmMain.Compo_Sel == 6))
            {
                UltraTreeNode nodeTemp = AggiungiComponenti(dropNode, FrmMain.Compo_Sel, FrmMain.Compo_Prog);
                if (nodeTemp != null)
                    dropNode.Nodes.Add(nodeTemp);
            }

            ultraTree1.Focus();
            ultraTree1.Update();
            ultraTree1.Refresh();
        }

        public UltraTreeNode nodoSelezionato;

        private void ultraTree1_DragOver(object sender, DragEventArgs e)
        {
            UltraTreeNode dropNode;
            System.Drawing.Point p = ultraTree1.PointToClient(new Point(e.X, e.Y));

            // See what node the request was dropped on.
            // Convert the coordinates of the drag point
            // from the screen to the client.
            dropNode = ultraTree1.GetNodeFromPoint(p);
        }

        /// <summary>
        /// Rebuilds the centrale from the current BusConfig, which the toolbar read calls after
        /// loading the programming, then refills the device list.
        /// </summary>
        public void RicaricaAlberoCentrale()
        {
            ultraTree1.Nodes[0].Nodes.Clear();
            // The placeholder gives the root a child at index 0, so the indexer assignment below
            // has an entry to replace.
            ultraTree1.Nodes[0].Nodes.Add("NODE");
            UltraTreeNode nodoimpianto = AggiungiCentrale(ultraTree1.Nodes[0], 0, 0);
            if (nodoimpianto != null)
            {
                ultraTree1.Nodes[0].Nodes[0] = nodoimpianto;
            }
            ultraTree1.Nodes[0].Nodes[0].Expanded = true;

            // Expands the centrale's direct children so the bus node shows its repeaters and
            // SmartLevel units.
            foreach (UltraTreeNode _nodo in ultraTree1.Nodes[0].Nodes[0].Nodes)
                _nodo.Expanded = true;
            CompilaDataSetDevice();
        }

        /// <summary>
        /// gestione dell'evento alla fine del caricamento del form
        /// del progetto ridotto
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void FrmMain_Load(object sender, EventArgs e)
        {
            // Releases any LockWindowUpdate lock and lets pending messages run while the wait
            // cursor is shown.
            Cursor.Current = Cursors.WaitCursor;
            LockWindowUpdate(new IntPtr(0));
            Application.DoEvents();

            Cursor.Current = Cursors.Default;
        }

        private void FrmMain_Layout(object sender, LayoutEventArgs e)
        {
            // Re-applied on each layout pass, so the form stays docked to fill its container and
            // maximized.
            this.Dock = System.Windows.Forms.DockStyle.Fill;
            this.WindowState = FormWindowState.Maximized;
        }

        /// <summary>
        /// Delete removes the selected optional device. It refuses the root, the centrale, the
        /// fixed section nodes and any key containing chiave_principale, and IsCancellabile refuses
        /// SmartLevel outputs.
        /// </summary>
        private void ultraTree1_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Delete)
            {
                int idx;
                UltraTreeNode node = new UltraTreeNode();
                UltraTreeNode Nodetemp = new UltraTreeNode();
                if (ultraTree1.SelectedNodes.Count == 0)
                    return;
                node = (UltraTreeNode)ultraTree1.SelectedNodes.All[0];
                if (node.Key.Contains("#") || node.Key.Contains(chiavi[0]) ||
                    ((node.Key.Contains(chiavi[4])) ||
                    (node.Key.Contains(chiavi[7])) ||
                    (node.Key.Contains(chiavi[8])) ||
                    (node.Key.Contains(chiavi[9])) ||
                    (node.Key.Contains(chiavi[10])) ||
                    (node.Key.Contains(chiavi[11])) ||
                    (node.Key.Contains(chiavi[3])) ||
                    (node.Key.Contains(chiavi[12]))))
                    return;
				if (node.Key.Contains(FrmMain.chiave_principale))
				{
					return;
				}

                if (node.Key.Contains(chiavi[6]) && !IsCancellabile(node.Key))
                    return;
                // Switching to tab 0 closes any embedded form through
                // tabControl1_SelectedIndexChanged_1 when the index actually changes.
                this.tabControl1.SelectedIndex = 0;
                char[] sep = { '$' };
                // The slot is the number after '$'. A repeater key ending in "$2" gives slot 2,
                // clears bit 6, and the refresh puts that slot back into the list.
                if (node.Key.Contains(chiavi[1]))
                {
                    string[] tempArray = node.Key.Split(sep);
                    idx = System.Convert.ToInt32(tempArray[1]);
                    this._Tag_RAM.Centrale.BusConfig = myLib.general.SetBit(this._Tag_RAM.Centrale.BusConfig, System.Convert.ToByte(4 + idx), false);
                    CompilaDataSetRepeater();
                }
                // A SmartLevel key is split the same way (slot 1 clears bit 3). Removing the node
                // also drops its three output children.
                if (node.Key.Contains(chiavi[6]))
                {
                    string[] tempArray = node.Key.Split(sep);
                    idx = System.Convert.ToInt32(tempArray[1]);
                    this._Tag_RAM.Centrale.BusConfig = myLib.general.SetBit(this._Tag_RAM.Centrale.BusConfig, System.Convert.ToByte(2 + idx), false);
                    CompilaDataSetSmartLevel();
                }
                // The extinguishing board's slot is the bit number itself.
                if (node.Key.Contains(chiavi[5]))
                {
                    string[] tempArray = node.Key.Split(sep);
                    idx = System.Convert.ToInt32(tempArray[1]);
                    this._Tag_RAM.Centrale.BusConfig = myLib.general.SetBit(this._Tag_RAM.Centrale.BusConfig, System.Convert.ToByte(idx), false);
                    CompilaDataSetEstinzione();
                }
                Nodetemp = node.Parent;
                node.Remove();
            }
        }

        private void contextMenuStrip1_Opening(object sender, CancelEventArgs e)
        {
            // Cancelling every opening keeps contextMenuStrip1 from appearing, even though the
            // constructor sets it as the form's context menu. Deletion uses contextMenuStrip2
            // instead.
            e.Cancel = true;
        }

        /// <summary>
        /// Tells whether a key belongs to a removable device node. A SmartLevel unit
        /// ("_SL_ACC_SLEVEL&amp;0$...") has no digit after chiavi[6], so Val is 0 and it is
        /// removable. Its outputs ("_SL_ACC_SLEVEL0&amp;0$1") get Val 1 or 2 and fall through to
        /// false. Repeater and extinguishing keys with '$' are removable; every other key is not.
        /// </summary>
        bool IsCancellabile(string Key)
        {
            if ((Key.Contains(chiavi[6])) && (Key.Contains("$")))
            {
                int Val;
                if (Key.Contains(chiavi[6] + "0")) Val = 1;
                else if (Key.Contains(chiavi[6] + "1")) Val = 2;
                else Val = 0;
                if (Val == 0) return true;

            }
            else if ((Key.Contains(chiavi[1]) & (Key.Contains("$")))) return true;
            else if ((Key.Contains(chiavi[5]) & (Key.Contains("$")))) return true;
            return false;
        }
        /// <summary>
        /// Returns the device kind for the context menu text: 1 repeater, 2 extinguishing board, 3
        /// SmartLevel, or 0 for an empty key or anything else. Callers check IsCancellabile first,
        /// so SmartLevel outputs never reach it.
        /// </summary>
        int IsDevice(string Key)
        {
            if (Key != "")
            {
                if ((Key.Contains(chiavi[1]) & (Key.Contains("$")))) return 1;
                else if ((Key.Contains(chiavi[5]) & (Key.Contains("$")))) return 2;
                else if ((Key.Contains(chiavi[6]) & (Key.Contains("$")))) return 3;
                else return 0;
            }
            else return 0;
        }       
        /// <summary>
        /// Key of the node that was right-clicked, saved by ultraTree1_Click and read by
        /// EliminaOggetto when the menu item is chosen.
        /// </summary>
        string sDelKey = "";
        /// <summary>
        /// Handler of the contextMenuStrip2 item. It clears the same BusConfig bits and refreshes
        /// the same lists as the Delete key, then removes the node. It does not change tabs,
        /// because ultraTree1_Click has already shown tab 0.
        /// </summary>
        void EliminaOggetto(System.Object sender, System.EventArgs e)
        {

            int idx = 0;
            UltraTreeNode node = ultraTree1.GetNodeByKey(sDelKey);
            char[] sep = { '$' };
            if (node.Key.Contains(chiavi[6]))
            {
                string[] tempArray = node.Key.Split(sep);
                idx = System.Convert.ToInt32(tempArray[1]);
                this._Tag_RAM.Centrale.BusConfig = myLib.general.SetBit(this._Tag_RAM.Centrale.BusConfig, System.Convert.ToByte(2 + idx), false);
                CompilaDataSetSmartLevel();
            }
            if (node.Key.Contains(chiavi[1]))
            {
                string[] tempArray = node.Key.Split(sep);
                idx = System.Convert.ToInt32(tempArray[1]);
                this._Tag_RAM.Centrale.BusConfig = myLib.general.SetBit(this._Tag_RAM.Centrale.BusConfig, System.Convert.ToByte(4 + idx), false);
                CompilaDataSetRepeater();
            }
            if (node.Key.Contains(chiavi[5]))
            {
                string[] tempArray = node.Key.Split(sep);
                idx = System.Convert.ToInt32(tempArray[1]);
                this._Tag_RAM.Centrale.BusConfig = myLib.general.SetBit(this._Tag_RAM.Centrale.BusConfig, System.Convert.ToByte(idx), false);
                CompilaDataSetEstinzione();
            }
            node.Remove();

        }
        /// <summary>
		/// Metodo utilizzato per visualizzare il contextmenu. Qui si decide
		/// quali form abilitare al menu e quali no.
        /// </summary>
        /// <param name="contextMenu">Context menu da settare</param>
        /// <param name="Key">Key associata al nodo del tree view.</param>
        void ConfiguraContextMenu(ref ContextMenuStrip contextMenu, string Key)
		{
			// Clearing first drops the previous entry, so the menu holds at most one delete item;
			// kind 0 leaves it empty.
			contextMenu.Items.Clear();
            switch (IsDevice(Key))
			{

				case 1:
                    contextMenu.Items.Add(myLib.StringheFunct.CercaStringa(5927, _DatiGlobali.StringheGlobali, 100) ,imageList4.Images[0], new EventHandler(EliminaOggetto));
					break;
				case 2:
                    contextMenu.Items.Add(myLib.StringheFunct.CercaStringa(5927, _DatiGlobali.StringheGlobali, 101), imageList4.Images[0], new EventHandler(EliminaOggetto));
					break;
				case 3:
                    contextMenu.Items.Add(myLib.StringheFunct.CercaStringa(5927, _DatiGlobali.StringheGlobali, 102), imageList4.Images[0], new EventHandler(EliminaOggetto));
					break;
			}
		}


        private void ultraTree1_Click(object sender, EventArgs e)
        {
            string s = "";			
            // The Click arguments are cast to MouseEventArgs to read the button and the position
            // relative to the tree.
            MouseEventArgs m = (MouseEventArgs)(object)e;
            Point p = new Point();
            if (this.ultraTree1.SelectedNodes.Count > 0)
            {
                // The menu acts on the tree's current selection, and only right clicks on
                // removable devices open it.
                if(IsCancellabile(this.ultraTree1.SelectedNodes[0].Key))
                {
                    if (m.Button == MouseButtons.Right)	// tasto destro
                    {
                        tabControl1.SelectedIndex = 0;
                        p.X = m.X;
                        p.Y = m.Y;
                        s = this.ultraTree1.SelectedNodes[0].Key;
                        sDelKey = s;
                        ConfiguraContextMenu(ref this.contextMenuStrip2, s);
                        contextMenuStrip2.Show(this.ultraTree1, p);
                    }
                }
            }

        }       
        private void ultraTree1_AfterSelect(object sender, SelectEventArgs e)
        {
            // gestione abilitazione menu action all'interno dei form.
            if (this.ultraTree1.SelectedNodes.Count > 0)
            {
                // When this changes the tab, tabControl1_SelectedIndexChanged_1 calls this method
                // again with the TabControl as sender, and that inner call embeds the form first.
                // The outer call then finds a form with the same Name and Tag already shown and
                // leaves it in place.
                this.tabControl1.SelectedIndex = 1;
				if (tabControl1.SelectedIndex == 1)
				{
					this.progressBar1.Value = 0;
					UltraTreeNode node = new UltraTreeNode();
					if (this.ultraTree1.SelectedNodes.Count > 0)
                        node = (UltraTreeNode)ultraTree1.SelectedNodes.All[0];
					Form currentForm = null;
                    // Each test below may overwrite currentForm, and the last matching key wins.
                    // Bus and repeater keys match none of them, so the panel is left empty.
                    if (node.Key.Contains("#")) currentForm = (Form)(new FrmImpianto(ref _Tag_RAM, ref _DatiGlobali, _Cliente));
                    if (node.Key.Contains(chiavi[0])) currentForm = (Form)(new FrmCentrale(ref _Tag_RAM, ref _DatiGlobali, _Cliente, this));
                    if (node.Key.Contains(chiavi[4])) currentForm = (Form)(new FrmAlimentatore(ref _Tag_RAM, ref _DatiGlobali, _Cliente));
                    if (node.Key.Contains(chiavi[8])) currentForm = (Form)(new FrmFestivita(ref _Tag_RAM, ref _DatiGlobali, _Cliente));
                    if (node.Key.Contains(chiavi[9])) currentForm = (Form)(new FrmTimers(ref _Tag_RAM, ref _DatiGlobali, _Cliente));
                    if (node.Key.Contains(chiavi[3]))
                    {
                        currentForm = (Form)(new FrmLoop(ref _Tag_RAM, ref _DatiGlobali, _Cliente, ref ChangeLogicAddress));
                    }
                    if (node.Key.Contains(chiavi[12])) currentForm = (Form)(new FrmLog(ref _Tag_RAM, ref _DatiGlobali, _Cliente));
                    if (node.Key.Contains(chiavi[11])) currentForm = (Form)(new FrmZone(ref _Tag_RAM, ref _DatiGlobali, _Cliente));
                    if (node.Key.Contains(chiavi[10]))
                    {
                        // Firmware must have at least three characters, or Substring throws. "1.0"
                        // selects FrmEquazioni and every other version FrmEquazioni_20.
                        switch (_Cliente.Firmware.Substring(0, 3))
                        {
                            case "1.0":
                                currentForm = (Form)(new FrmEquazioni(ref _Tag_RAM, ref _DatiGlobali, _Cliente));
                                break;
                            case "2.0":
                                currentForm = (Form)(new FrmEquazioni_20(ref _Tag_RAM, ref _DatiGlobali, _Cliente));
                                break;
                            default:
                                currentForm = (Form)(new FrmEquazioni_20(ref _Tag_RAM, ref _DatiGlobali, _Cliente));
                                break;
                        }
                    }
                    if (node.Key.Contains(chiavi[5])) currentForm = (Form)(new FrmSchedaEstinzione(ref _Tag_RAM, ref _DatiGlobali, _Cliente));

                    // Only SmartLevel outputs open a form. prog is 1 for outputs of unit 0 and 2
                    // for unit 1, and the number after '$' is the output 1..3.
                    if (node.Key.Contains(chiavi[6]))
                    {
                        int prog;
                        if (node.Key.Contains(chiavi[6] + "0")) prog = 1;
                        else if (node.Key.Contains(chiavi[6] + "1")) prog = 2;
                        else prog = 0;

                        char[] sep = { '$' };
                        string[] tempArray = node.Key.Split(sep);
                        // The SmartLevel unit node has prog 0 and opens nothing. For example, unit
                        // 1 output 2 gives (2-1)*3 + 2 = 5, so the form gets index 4, within the
                        // range 0..5.
                        if ((System.Convert.ToInt32(tempArray[1].Trim()) != 0) && (prog != 0))
                        {
                            byte usOUT = System.Convert.ToByte(((prog - 1) * 3) + System.Convert.ToByte(tempArray[1].Trim()));
                            currentForm = (Form)(new FrmOUTSLevel(ref _Tag_RAM, ref _DatiGlobali, _Cliente, System.Convert.ToByte(usOUT - 1)));
                            // Tag keeps the key so two outputs, which share a form Name, are told
                            // apart by the comparison below.
                            currentForm.Tag = node.Key;
                        }
                    }
                    if (currentForm != null)
                    {
                        currentForm.TopLevel = false;
                        currentForm.FormBorderStyle = FormBorderStyle.None;
                        currentForm.WindowState = FormWindowState.Maximized;
                        mainPanel.AutoScroll = true;
                        // A selection from the tree replaces the shown form only when its Name or
                        // Tag differs, closing the old one first.
                        if (!(sender is TabControl))
                        {
                            if (mainPanel.Controls.Count > 0)
                            {
                                if (currentForm.Name != ((Form)this.mainPanel.Controls[0]).Name || Convert.ToString(currentForm.Tag) != Convert.ToString(((Form)this.mainPanel.Controls[0]).Tag))
                                {
                                    ((Form)mainPanel.Controls[0]).Close();
                                    mainPanel.Controls.Clear();
                                    mainPanel.Controls.Add(currentForm);
                                }
                            }
                            else
                            {
                                mainPanel.Controls.Add(currentForm);
                            }
                        }
                        else
                        {
                            // On the tab-change path the panel was emptied when tab 0 was shown,
                            // so the form is added directly.
                            mainPanel.Controls.Add(currentForm);
                        }
                        if (mainPanel.Controls.Count > 0)
                        {
                            ((Form)this.mainPanel.Controls[0]).Top = mainPanel.ClientRectangle.Top;
                            ((Form)this.mainPanel.Controls[0]).Left = mainPanel.ClientRectangle.Left;
                            ((Form)this.mainPanel.Controls[0]).Show();
                            this.mainPanel.Refresh();
                        }
                    }
                    else
                    {
                        // With no form for this key, whatever was shown is closed and the panel is
                        // left blank.
                        if (mainPanel.Controls.Count > 0)
                            ((Form)mainPanel.Controls[0]).Close();
                        mainPanel.Controls.Clear();
                        mainPanel.Refresh();
                    }
                }
            }
        }

        public bool fromDoubleClick = false;
		private void lstDevice_ItemDrag(object sender, ItemDragEventArgs e)
		{
            fromDoubleClick = false;
			ListViewItem item = (ListViewItem)e.Item;
			System.Drawing.Image immagine = null;
			// item.Name holds the type code and item.Tag the free slot, both set by the
			// CompilaDataSet methods. They reach ultraTree1_DragDrop through the static fields
			// Compo_Sel and Compo_Prog.
			switch (System.Convert.ToByte(item.Name))
			{
				case 1:
                    immagine = imageDevice.Images[0];
					FrmMain.Compo_Sel = 1;// repeater
                    FrmMain.Compo_Prog = System.Convert.ToByte(item.Tag);
					break;
                case 5:
                    immagine = imageDevice.Images[1];
                    FrmMain.Compo_Sel = 5;// scheda estinzione
                    FrmMain.Compo_Prog = System.Convert.ToByte(item.Tag);
                    break;
                case 6:
                    immagine = imageDevice.Images[2];
                    FrmMain.Compo_Sel = 6;// slevel
                    FrmMain.Compo_Prog = System.Convert.ToByte(item.Tag);
                    break;
			}
            Quale = System.Convert.ToByte(item.SubItems[0].Name);   
			this.ultraTree1.DoDragDrop(immagine, DragDropEffects.Copy | DragDropEffects.Move);

		}

		/// <summary>
		/// Adds the selected device without dragging. Repeaters and SmartLevel units go under the
		/// bus node, found by its exact key chiavi[7], and the extinguishing board goes under the
		/// centrale node.
		/// </summary>
		private void lstDevice_DoubleClick(object sender, EventArgs e)
		{
            // Any exception, such as reading SelectedItems[0] when nothing is selected, is caught
            // and dropped.
            try
            {
                ListViewItem item = this.lstDevice.SelectedItems[0];
                UltraTreeNode nodeTemp, nodeDest;

                if (System.Convert.ToByte(item.SubItems[0].Name) == 6)
                {
                    sel = System.Convert.ToByte(item.SubItems[0].Name);
                    nodeDest = ultraTree1.GetNodeByKey(chiavi[7]);
                    nodeTemp = AggiungiComponenti(nodeDest, sel, System.Convert.ToByte(item.Tag));
                    if (nodeTemp != null)
                        nodeDest.Nodes.Add(nodeTemp);
                    nodeDest.Expanded = true;
                }
                if (System.Convert.ToByte(item.SubItems[0].Name) == 1)
                {
                    sel = System.Convert.ToByte(item.SubItems[0].Name);
                    nodeDest = ultraTree1.GetNodeByKey(chiavi[7]);
                    nodeTemp = AggiungiComponenti(nodeDest, sel, System.Convert.ToByte(item.Tag));
                    if (nodeTemp != null)
                        nodeDest.Nodes.Add(nodeTemp);
                    nodeDest.Expanded = true;
                }
                if (System.Convert.ToByte(item.SubItems[0].Name) == 5)
                {
                    sel = System.Convert.ToByte(item.SubItems[0].Name);
                    nodeTemp = AggiungiComponenti(this.ultraTree1.Nodes[0].Nodes[0], sel, System.Convert.ToByte(item.Tag));
                    if (nodeTemp != null)
                        this.ultraTree1.Nodes[0].Nodes[0].Nodes.Add(nodeTemp);
                }
            }
            catch (Exception ex)
            {
                ex.ToString();
            }
		}

		/// <summary>
		/// Reads the whole programming from the panel into _Tag_RAM. The button stays disabled
		/// until the call returns, and the tree is rebuilt only after a successful read.
		/// </summary>
		private void toolStripButton1_Click_1(object sender, EventArgs e)
		{
            bool success = false;
            int esito = 0;
            toolStripButton1.Enabled = false;
            this.Cursor = Cursors.WaitCursor;        
            Comm comm = new Comm(this._Tag_RAM, this._DatiGlobali, ref _Cliente);
            esito = comm.init_com_rw();
            // A non-zero result from init_com_rw is reported by err_manager and the read is
            // skipped; close runs on both paths.
            if ( esito == 0)
            {
                success = comm.LeggiProgrammazione(comm, ref _Tag_RAM, _DatiGlobali, _Cliente, type, ref this.toolStripProgressBar1, ref this.toolStripLabel1);
                if (!success)
                {
                    MessageBox.Show(StringheFunct.CercaStringa(174, _DatiGlobali.StringheGlobali, 0));
                    this.toolStripLabel1.Visible = false;
                }
            }
            else
            {
                general.err_manager(esito, _DatiGlobali);
            }
            comm.close();
            comm = null;
            if (success)
            {

                RicaricaAlberoCentrale();
            }
            this.Cursor = Cursors.Default;
            toolStripButton1.Enabled = true;
		}

		/// <summary>
		/// Writes _Tag_RAM to the panel with the same open, report and close sequence as the read.
		/// The tree is not rebuilt.
		/// </summary>
		private void toolStripButton2_Click_1(object sender, EventArgs e)
		{
            bool success = false;
            int esito = 0;
            this.toolStripButton2.Enabled = false;
            this.Cursor = Cursors.WaitCursor;
            Comm comm = new Comm(_Tag_RAM, _DatiGlobali, ref _Cliente);
            esito = comm.init_com_rw();
            if (esito == 0)
            {
                success = comm.ScriviProgrammazione(comm, _Tag_RAM, _DatiGlobali, _Cliente, ref this.toolStripProgressBar1, ref this.toolStripLabel1);
                if (!success)
                {
                    MessageBox.Show(myLib.StringheFunct.CercaStringa(174, _DatiGlobali.StringheGlobali, 0));
                    this.toolStripLabel1.Visible =false;
                }
            }
            else
            {
                general.err_manager(esito, _DatiGlobali);
            }
            comm.close();
            comm = null;
            this.Cursor = Cursors.Default;
            this.toolStripButton2.Enabled = true;
		}

		private void toolStripButton3_Click_1(object sender, EventArgs e)
		{
            FrmSelStampaALL selStampe = new FrmSelStampaALL(_Tag_RAM, _DatiGlobali, _Cliente);
            // Prints only if the selection dialog returns OK, passing its choices in Par.
            if (selStampe.ShowDialog() == DialogResult.OK)
            {
                FrmStampe stampe = new FrmStampe(_Tag_RAM, _DatiGlobali, _Cliente, selStampe.Par, "all");    // codice distinguo promemoria
                stampe.ShowDialog();
            }

		}

        /// <summary>
        /// Showing tab index 1 re-runs the selection logic for the current node with the TabControl
        /// as sender. Showing tab 0 closes and removes the embedded form.
        /// </summary>
        private void tabControl1_SelectedIndexChanged_1(object sender, EventArgs e)
        {
            if (tabControl1.SelectedIndex == 1)
            {
                SelectEventArgs se = new SelectEventArgs(ultraTree1.SelectedNodes);
                ultraTree1_AfterSelect(sender, se);
            }
            else
            {
                if (mainPanel.Controls.Count > 0)
                {
                    ((Form)mainPanel.Controls[0]).Close();
                    mainPanel.Controls.Clear();
                }
                if (ultraTree1.SelectedNodes.Count > 0)
                {                    
                    UltraTreeNode node = (UltraTreeNode)ultraTree1.SelectedNodes.All[0];
                }
            }
        }
    }
}
