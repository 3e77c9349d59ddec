/*
 * Runs the main editing window for one control panel. On the left is a tree of the panel's
 * configuration; the first tab lists add-on devices that can still be installed, and the second
 * tab hosts an editor form for the selected node. Installed add-ons are recorded as bits in
 * _Tag_RAM.Centrale.BusConfig and ExtBusConfig. The tree shows the slots whose bit is set and the
 * CompilaDataSet methods list the slots whose bit is clear, so adding a device sets a bit and
 * removing one clears it, and the matching list group is then rebuilt. Node keys are built as a
 * chiavi prefix, "&", a number, "$" and a number, and selection, deletion and context menus decide
 * what a node is by testing those keys with Contains and Split. The toolbar reads or writes the
 * whole configuration over a Comm link after a lock check, opens printing, or exports zones and
 * outputs to a text file.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using System.Drawing;
using System.IO;
using aejw;
using Microsoft.VisualBasic;
using Infragistics.Win.UltraWinDataSource;
using Infragistics.Win.UltraWinTree;
using Infragistics.Win.UltraWinGrid;
using Infragistics.Win.Misc;
using globaldef;
using myLib;
using Personal;

namespace Centrale4
{
    public partial class FrmMain : Form
    {
        /// <summary>
        /// Supplies imageList1, which is used as the list view's large image list and as the source
        /// of drag images; no other member of it is used here.
        /// </summary>
        frmVarie persVarie = new frmVarie();
        /// <summary>
        /// Key prefixes indexed by device code. The same index is used as the sel code in
        /// AggiungiComponenti and as the Name of list items, so code 1 pairs with chiavi[1] and
        /// code 14 with chiavi[14]. initChiavi fills slots 0, 1 and 3 to 14.
        /// </summary>
        public string[] chiavi = new string[100];
        public byte[] type = new byte[100];
        /// <summary>
        /// The Delete-key handler refuses any selected node whose key contains this text.
        /// </summary>
        private const string chiave_principale = "_IMP_SP";
        /// <summary>
        /// These hold the device code and slot index of the list item being dragged.
        /// lstDevice_ItemDrag sets them and ultraTree1_DragDrop reads them, and byte.MaxValue means
        /// nothing has been dragged yet. Being static, they are shared by every FrmMain instance.
        /// </summary>
        public static byte Compo_Sel = byte.MaxValue;
        public static byte Compo_Prog = byte.MaxValue;
        /// <summary>
        /// Holds the latest device code chosen by a double-click or a grid drag;
        /// lstDevice_DoubleClick passes it on to AggiungiComponenti.
        /// </summary>
        public byte sel = byte.MaxValue;
        /// <summary>
        /// Holds the key of the node right-clicked in ultraTree1_Click. EliminaOggetto looks the
        /// node up by this key when the menu entry is chosen, so it must be set before
        /// contextMenuStrip2 is shown.
        /// </summary>
        string sDelKey = "";

        /// <summary>
        /// Model and firmware of the panel being edited. Modello 0 gives 2 base zones and any other
        /// value gives 4, expansion boards are offered only when Modello is 1, and a Firmware
        /// beginning with "2.0" enables the SmartLevel items.
        /// </summary>
        globaldef.globaldatatype.DatiAnagrafici _Cliente;
        globaldef.globaldatatype _DatiGlobali;
        /// <summary>
        /// Holds the configuration edited by this form. It is passed by ref to the hosted editor
        /// forms that take it, and its BusConfig and ExtBusConfig bytes hold the bits for installed
        /// add-ons.
        /// </summary>
        general.Tag_RAM_Globale _Tag_RAM;

        /// <summary>
        /// The order here matters. The controls must exist before impostaLingua labels them. The
        /// three references must be stored before anything reads strings or bits. initChiavi must
        /// run before AggiungiCentrale builds keys from chiavi.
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

            // The designer's placeholder root is replaced by the built central node.
            // AggiungiCentrale returns null only when the node is already a central node, and in
            // that case it is kept.
            UltraTreeNode a = AggiungiCentrale(ultraTree1.Nodes[0], 0, 0);
            if (a != null)
            {
                ultraTree1.Nodes[0] = a;
            }
            ultraTree1.Nodes[0].ExpandAll();

            inizializzaParametri();



            // Attaching contextMenuStrip1 to the form shows nothing, because its Opening handler
            // cancels every opening. Deletion uses contextMenuStrip2, which is shown from
            // ultraTree1_Click.
            contextMenuStrip1.Visible = false;
            this.ContextMenuStrip = contextMenuStrip1;

            // The list of available devices is filled last, from the same bits the tree was built
            // from.
            CompilaDataSetDevice();

        }

        /// <summary>
        /// Rebuilds the Repeater group with one item for each of the four slots whose ExtBusConfig
        /// bit 0 to 3 is clear, meaning repeaters not yet in the tree. Example: with bits 0 and 2
        /// set, only slots 1 and 3 are listed, and their texts end in 2 and 4.
        /// </summary>
        public void CompilaDataSetRepeater()
        {
            string[] items;
            // Removes the group's first item as many times as the group held items at the start.
            // Index 0 is used each time because the group's item collection shrinks with every
            // removal.
            for (int i = 0, j = lstDevice.Groups["Repeater"].Items.Count; i < j; i++)
                lstDevice.Items.Remove(lstDevice.Groups["Repeater"].Items[0]);
            for (byte c = 0; c < 4; c++)
            {
                if (!myLib.general.IsBitSet(_Tag_RAM.Centrale.ExtBusConfig, Convert.ToByte(c)))
                {
                    items = new string[] { (c + 1).ToString(), myLib.StringheFunct.CercaStringa(7002, _DatiGlobali.StringheGlobali, 101, true) + " " + (c + 1).ToString() };
                    ListViewItem a = new ListViewItem(items);
                    // Name carries the device code and Tag the zero-based slot.
                    // lstDevice_DoubleClick and lstDevice_ItemDrag read both back, and the slot
                    // reaches AggiungiComponenti as Prog.
                    a.Name = ((byte)1).ToString();
                    a.Tag = c;
                    a.Group = lstDevice.Groups["Repeater"];
                    a.ImageIndex = 4;
                    a.Text = myLib.StringheFunct.CercaStringa(7002, _DatiGlobali.StringheGlobali, 101, true) + " " + (c + 1).ToString();
                    lstDevice.Items.Add(a);
                    items = null;
                }
            }
        }

        /// <summary>
        /// Offers the single LoggerEXP item, with Name "4" and Tag 0, only while BusConfig bit 3 is
        /// clear. That is the bit AggiungiComponenti sets when the item is added.
        /// </summary>
        public void CompilaDataSetLoggerEXP()
        {
            string[] items;
            for (int i = 0, j = lstDevice.Groups["_LoggerEXP"].Items.Count; i < j; i++)
                lstDevice.Items.Remove(lstDevice.Groups["_LoggerEXP"].Items[0]);
            if (!myLib.general.IsBitSet(_Tag_RAM.Centrale.BusConfig, 3))
            {
                int c = 0;
                items = new string[] { (c + 1).ToString(), myLib.StringheFunct.CercaStringa(7203, _DatiGlobali.StringheGlobali, 107, true) };
                ListViewItem a = new ListViewItem(items);
                a.Name = ((byte)4).ToString();
                a.Tag = c;
                a.Group = lstDevice.Groups["_LoggerEXP"];
                a.ImageIndex = 5;
                a.Text = myLib.StringheFunct.CercaStringa(7203, _DatiGlobali.StringheGlobali, 107, true);
                lstDevice.Items.Add(a);
                items = null;
            }
        }

        /// <summary>
        /// Follows the same pattern for the single extinguishing-board slot, whose presence is
        /// BusConfig bit 0. The item has Name "3" and Tag 0.
        /// </summary>
        public void CompilaDataSetEstinzione()
        {
            string[] items;
            for (int i = 0, j = lstDevice.Groups["Estinzione"].Items.Count; i < j; i++)
                lstDevice.Items.Remove(lstDevice.Groups["Estinzione"].Items[0]);
            for (byte c = 0; c < 1; c++)
            {
                if (!myLib.general.IsBitSet(_Tag_RAM.Centrale.BusConfig, Convert.ToByte(c)))
                {
                    items = new string[] { (c + 1).ToString(), myLib.StringheFunct.CercaStringa(7002, _DatiGlobali.StringheGlobali, 103, true) };
                    ListViewItem a = new ListViewItem(items);
                    a.Name = ((byte)3).ToString();
                    a.Tag = c;
                    a.Group = lstDevice.Groups["Estinzione"];
                    a.ImageIndex = 5;
                    a.Text = myLib.StringheFunct.CercaStringa(7002, _DatiGlobali.StringheGlobali, 103, true);
                    lstDevice.Items.Add(a);
                    items = null;
                }
            }
        }

        /// <summary>
        /// Lists the expansion slots 0 to 3 whose BusConfig bits 4 to 7 are clear, with Name "5".
        /// Example: with only bit 4 set, slots 1, 2 and 3 appear and their texts end in 2, 3 and 4.
        /// </summary>
        public void CompilaDataSetEspanzione()
        {
            string[] items;
            for (int i = 0, j = lstDevice.Groups["Espansioni"].Items.Count; i < j; i++)
                lstDevice.Items.Remove(lstDevice.Groups["Espansioni"].Items[0]);
            for (byte c = 0; c < 4; c++)
            {
                // Expansion slot c corresponds to BusConfig bit 4 + c, the same bit
                // AggiungiComponenti sets and the deletion handlers clear.
                if (!myLib.general.IsBitSet(_Tag_RAM.Centrale.BusConfig, Convert.ToByte(4 + c)))
                {
                    items = new string[] { (c + 1).ToString(), myLib.StringheFunct.CercaStringa(7002, _DatiGlobali.StringheGlobali, 105, true) + " " + (c + 1).ToString() };
                    ListViewItem a = new ListViewItem(items);
                    a.Name = ((byte)5).ToString();
                    a.Tag = c;
                    a.Group = lstDevice.Groups["Espansioni"];
                    a.ImageIndex = 6;
                    a.Text = myLib.StringheFunct.CercaStringa(7002, _DatiGlobali.StringheGlobali, 105, true) + " " + (c + 1).ToString();
                    lstDevice.Items.Add(a);
                    items = null;
                }
            }
        }
        /// <summary>
        /// Lists the two SmartLevel slots whose ExtBusConfig bits 4 and 5 are clear, with Name
        /// "14". Slot c uses bit 4 + c here, in AggiungiComponenti and in both deletion handlers.
        /// </summary>
        public void CompilaDataSetSmartLevel()
        {
            string[] items;
            for (int i = 0, j = lstDevice.Groups["SmartLevel"].Items.Count; i < j; i++)
                lstDevice.Items.Remove(lstDevice.Groups["SmartLevel"].Items[0]);
            for (byte c = 0; c < 2; c++)
            {
                if (!myLib.general.IsBitSet(_Tag_RAM.Centrale.ExtBusConfig, Convert.ToByte(4 + c)))
                {
                    items = new string[] { (c + 1).ToString(), myLib.StringheFunct.CercaStringa(7002, _DatiGlobali.StringheGlobali, 114, true) + " " + (c + 1).ToString() };
                    ListViewItem a = new ListViewItem(items);
                    a.Name = ((byte)14).ToString();
                    a.Tag = c;
                    a.Group = lstDevice.Groups["SmartLevel"];
                    a.ImageIndex = 7;
                    a.Text = myLib.StringheFunct.CercaStringa(7002, _DatiGlobali.StringheGlobali, 114, true) + " " + (c + 1).ToString();
                    lstDevice.Items.Add(a);
                    items = null;
                }
            }
        }

        /// <summary>
        /// Refreshes every device group from the current bits. Groups that are skipped keep
        /// whatever items they already hold.
        /// </summary>
        public void CompilaDataSetDevice()
        {
            CompilaDataSetRepeater();
            CompilaDataSetEstinzione();
            if (_Cliente.Modello == 1) CompilaDataSetEspanzione();
            // Firmware must have at least three characters, or Substring throws.
            if (_Cliente.Firmware.Substring(0, 3) == "2.0")
                CompilaDataSetSmartLevel();
            CompilaDataSetLoggerEXP();
        }

        /// <summary>
        /// Discards the whole tree and rebuilds it from _Tag_RAM. This is used after reading from
        /// the panel and after a language change. The central node and its direct children are
        /// expanded, and then the device list is refilled from the same bits.
        /// </summary>
        public void RicaricaAlberoCentrale()
        {
            ultraTree1.Nodes.Clear();
            // A node is added first because AggiungiCentrale needs an existing node whose key it
            // can check; the node it builds then takes that node's place.
            ultraTree1.Nodes.Add("NODE");

            UltraTreeNode a = AggiungiCentrale(ultraTree1.Nodes[0], 0, 0);
            if (a != null)
            {
                ultraTree1.Nodes[0] = a;
            }
            ultraTree1.Nodes[0].Expanded = true;
            foreach (UltraTreeNode nodo in ultraTree1.Nodes[0].Nodes)
            {
                nodo.Expanded = true;
            }
            CompilaDataSetDevice();
        }

        /// <summary>
        /// Passing a zero handle to the Win32 LockWindowUpdate call releases any update lock, so
        /// the form can repaint. DoEvents then processes the pending paint messages while the wait
        /// cursor shows.
        /// </summary>
        private void FrmMain_Load(object sender, EventArgs e)
        {
            //Start of WaitCursor
            Cursor.Current = Cursors.WaitCursor;

            //Unlocking window repainting
            LockWindowUpdate(IntPtr.Zero);
            Application.DoEvents();

            //End of WaitCursor
            Cursor.Current = Cursors.Default;
        }


        /// <summary>
        /// Re-applies fill docking and the maximised state on every layout pass, so the borderless
        /// form keeps filling its container.
        /// </summary>
        private void FrmMain_Layout(object sender, LayoutEventArgs e)
        {
            this.Dock = DockStyle.Fill;
            this.WindowState = FormWindowState.Maximized;
        }


        /// <summary>
        /// Every tree key and every Contains test depends on these prefixes. Some tests rely on one
        /// prefix not containing another, for example "_SL_ACC_ESPANZ" and "_SL_ACC_ESTINZ". Slot 2
        /// is left null, so chiavi[2] must not be passed to Contains, which would throw.
        /// </summary>
        private void initChiavi(ref string[] keys, ref byte[] type)
        {
            keys[0] = "_SL_STANDARD";
            keys[1] = "_SL_ACC_REPEATER";
            keys[3] = "_SL_ACC_ESTINZ";
            keys[4] = "_SL_ACC_LOG_EXP";
            keys[5] = "_SL_ACC_ESPANZ";
            keys[14] = "_SL_ACC_SLEVEL";
            keys[6] = "_SL_BASE_ALIM";
            keys[7] = "_SL_BASE_RS485";
            keys[8] = "_SL_BASE_FEST";
            keys[9] = "_SL_BASE_TIMER";
            keys[10] = "_SL_BASE_EQUAZ";
            keys[12] = "_SL_BASE_USCITE";
            keys[11] = "_SL_BASE_ZONE";
            keys[13] = "_SL_BASE_LOGGER";

        }


        private void ugDispositivi_DoubleClickRow(object sender, DoubleClickRowEventArgs e)
        {

        }

        /// <summary>
        /// Starts a drag from a grid bound to dsDispositivi. The "codice" value in cell 3 chooses
        /// the drag image through trovaImmagine and is stored in sel. Nothing happens while the
        /// editor tab, index 1, is showing, matching the tree's drag handlers.
        /// </summary>
        private void ugDispositivi_SelectionDrag(object sender, System.ComponentModel.CancelEventArgs e)
        {
            if (tabControl1.SelectedIndex == 1) return;
            Image myNodeImage = null;
            Infragistics.Win.UltraWinGrid.UltraGrid grid = (Infragistics.Win.UltraWinGrid.UltraGrid)sender;
            if (grid.ActiveRow.Band.Key == "elenco")
            {
                myNodeImage = trovaImmagine(Convert.ToByte(grid.ActiveRow.Cells[3].Value));
                sel = Convert.ToByte(grid.ActiveRow.Cells[3].Value);
                grid.DoDragDrop(myNodeImage, DragDropEffects.Copy | DragDropEffects.Move);
            }
        }

        /// <summary>
        /// Accepts a drop only when the data carries a Bitmap, which is what lstDevice_ItemDrag
        /// hands to DoDragDrop; any other data gets the no-drop effect.
        /// </summary>
        private void ultraTree1_DragEnter(object sender, DragEventArgs e)
        {
            if (tabControl1.SelectedIndex == 1) return;
            if (e.Data.GetDataPresent(DataFormats.Bitmap))
                e.Effect = DragDropEffects.Copy;
            else
                e.Effect = DragDropEffects.None;

        }

        /// <summary>
        /// Converts the screen drop point to tree coordinates to find the target node, then lets
        /// AggiungiComponenti decide whether that node can take the dragged device. A null result
        /// leaves the tree unchanged.
        /// </summary>
        private void ultraTree1_DragDrop(object sender, DragEventArgs e)
        {
            if (tabControl1.SelectedIndex == 1) return;
            UltraTreeNode dropNode = ultraTree1.GetNodeFromPoint(ultraTree1.PointToClient(new System.Drawing.Point(e.X, e.Y)));
            // Only codes 1, 3, 5 and 14 are accepted here, so a LoggerEXP item (code 4) is added
            // only through lstDevice_DoubleClick.
            if ((dropNode != null) && ((Compo_Sel == 1) || (Compo_Sel == 3) || (Compo_Sel == 5) || (Compo_Sel == 14)))
            {
                UltraTreeNode ua = AggiungiComponenti(dropNode, Compo_Sel, Compo_Prog);
                if (ua != null) dropNode.Nodes.Add(ua);

            }
            ultraTree1.Focus();
            ultraTree1.Update();
            ultraTree1.Refresh();
        }

        /// <summary>
        /// Reads param.ini from the current working directory. If the file is missing nothing
        /// happens; if it has an SP_MAIN section, general.ImpostaParametriForm applies that section
        /// to this form.
        /// </summary>
        private void inizializzaParametri()
        {
            String CurPath = System.IO.Directory.GetCurrentDirectory();
            if (!System.IO.File.Exists(CurPath + "\\param.ini"))
                return;
            aejw.cIni my_ini = new aejw.cIni(CurPath + "\\param.ini");
            Array sections = new Array[0];
            my_ini.ReadSections(ref sections);
            for (int i = 0; i < sections.Length; i++)
            {
                if (sections.GetValue(i).ToString() == "SP_MAIN")
                {
                    general.ImpostaParametriForm(this, my_ini, "SP_MAIN");
                }
            }

        }

        /// <summary>
        /// Sets tooltips, tab captions, the group box caption and the list group headers from
        /// _DatiGlobali.StringheGlobali. It therefore needs _DatiGlobali to be stored first, and it
        /// runs again through impostaLinguaPubblica.
        /// </summary>
        public void impostaLingua()
        {
            //Toolstrip items
            toolStripButton1.ToolTipText = myLib.StringheFunct.CercaStringa(7178, _DatiGlobali.StringheGlobali, 0, true);
            toolStripButton2.ToolTipText = myLib.StringheFunct.CercaStringa(7179, _DatiGlobali.StringheGlobali, 0, true);
            toolStripButton3.ToolTipText = myLib.StringheFunct.CercaStringa(9393, _DatiGlobali.StringheGlobali, 0, true);
            toolStripButton4.ToolTipText = myLib.StringheFunct.CercaStringa(7180, _DatiGlobali.StringheGlobali, 0, true);

            //TabControl1TabPages
            this.tabControl1.TabPages[0].Text = myLib.StringheFunct.CercaStringa(4050, _DatiGlobali.StringheGlobali, 0, true);
            this.tabControl1.TabPages[1].Text = myLib.StringheFunct.CercaStringa(4051, _DatiGlobali.StringheGlobali, 0, true);

            //UltraExpandableGroupBox
            this.ultraExpandableGroupBox1.Text = myLib.StringheFunct.CercaStringa(4054, _DatiGlobali.StringheGlobali, 0, true) + " " + _DatiGlobali.TipiCentrale[3].nome;

            // The ImageIndex values 4 to 7 that the CompilaDataSet methods give to list items
            // refer to this image list, the same list lstDevice_ItemDrag takes drag images from.
            lstDevice.LargeImageList = persVarie.imageList1;

            // Groups are looked up by the Name given in the designer (Repeater, Estinzione,
            // Espansioni, SmartLevel, _LoggerEXP); only the visible Header changes here.
            lstDevice.Groups["Repeater"].Header = myLib.StringheFunct.CercaStringa(7002, _DatiGlobali.StringheGlobali, 101, true);
            lstDevice.Groups["Estinzione"].Header = myLib.StringheFunct.CercaStringa(7002, _DatiGlobali.StringheGlobali, 103, true);
            lstDevice.Groups["Espansioni"].Header = myLib.StringheFunct.CercaStringa(7002, _DatiGlobali.StringheGlobali, 105, true);
            lstDevice.Groups["SmartLevel"].Header = myLib.StringheFunct.CercaStringa(7002, _DatiGlobali.StringheGlobali, 114, true);
            lstDevice.Groups["_LoggerEXP"].Header = myLib.StringheFunct.CercaStringa(7203, _DatiGlobali.StringheGlobali, 107, true);
        }

        /// <summary>
        /// This is the public entry for a language change. It relabels the controls, rebuilds the
        /// tree so node texts are fetched again, drops any hosted editor form and reselects the
        /// central node.
        /// </summary>
        public void impostaLinguaPubblica()
        {
            impostaLingua();
            RicaricaAlberoCentrale();
            mainPanel.Controls.Clear();

            ultraTree1.Nodes[0].Selected = true;
            ultraTree1.Nodes[0].Expanded = true;
        }

        /// <summary>
        /// Fills dsDispositivi with one row per device type: an image, a name, a description and
        /// the device code in the "codice" column, which ugDispositivi_SelectionDrag reads back as
        /// cell 3. The expansion row is added only for Modello 1.
        /// </summary>
        private void impostaDispositivi()
        {
            dsDispositivi.Rows.Clear();
            dsDispositivi.Band.Columns["nome"].ReadOnly = Infragistics.Win.DefaultableBoolean.True;
            dsDispositivi.Band.Columns["descrizione"].ReadOnly = Infragistics.Win.DefaultableBoolean.True;
            dsDispositivi.Rows.Add(new object[] { persVarie.imageList1.Images[4], myLib.StringheFunct.CercaStringa(7002, _DatiGlobali.StringheGlobali, 101, true), myLib.StringheFunct.CercaStringa(7002, _DatiGlobali.StringheGlobali, 102, true), (byte)1 });
            dsDispositivi.Rows.Add(new object[] { persVarie.imageList1.Images[5], myLib.StringheFunct.CercaStringa(7002, _DatiGlobali.StringheGlobali, 103, true), myLib.StringheFunct.CercaStringa(7002, _DatiGlobali.StringheGlobali, 104, true), (byte)3 });
            if (_Cliente.Modello == 1)
                dsDispositivi.Rows.Add(new object[] { persVarie.imageList1.Images[6], myLib.StringheFunct.CercaStringa(7002, _DatiGlobali.StringheGlobali, 105, true), myLib.StringheFunct.CercaStringa(7002, _DatiGlobali.StringheGlobali, 106, true), (byte)5 });
            // Only a firmware prefix of "2.0" adds the SmartLevel row; "1.0" and any other prefix
            // add nothing more.
            switch (_Cliente.Firmware.Substring(0, 3))
            {
                case "1.0":
                    break;
                case "2.0":
                    if (_Cliente.Firmware.Substring(0, 3) == "2.0")
                        dsDispositivi.Rows.Add(new object[] { persVarie.imageList1.Images[7], myLib.StringheFunct.CercaStringa(7002, _DatiGlobali.StringheGlobali, 114, true), myLib.StringheFunct.CercaStringa(7002, _DatiGlobali.StringheGlobali, 115, true), (byte)14 });
                    break;
                default: break;
            }

        }

        /// <summary>
        /// Maps a device or node code to its tree icon. Code 0 gives the first image of imageList3,
        /// each code in the switch picks a fixed entry of imageList2, and any other code, such as
        /// 2, 3, 4 or 5, falls through to imageList2 entry 5. Example: zone code 15 returns
        /// imageList2.Images[18].
        /// </summary>
        public Image trovaImmagine(byte val)
        {
            if (val == 0)
                return imageList3.Images[0];
            else
            {
                switch (val)
                {
                    case 13:
                        return imageList2.Images[12];
                    case 8:
                        return imageList2.Images[13];
                    case 9:
                        return imageList2.Images[14];
                    case 10:
                        return imageList2.Images[15];
                    case 6:
                        return imageList2.Images[16];
                    case 7:
                        return imageList2.Images[17];
                    case 15:
                        return imageList2.Images[18];
                    case 11:
                        return imageList2.Images[19];
                    case 16:
                        return imageList2.Images[20];
                    case 18:
                        return imageList2.Images[21];
                    case 17:
                        return imageList2.Images[22];
                    case 19:
                        return imageList2.Images[23];
                    case 14:
                        return imageList2.Images[24];
                    case 1:
                        return imageList2.Images[25];
                    case 12:
                        return imageList2.Images[26];
                    default: break;
                }

                return imageList2.Images[5];
            }
        }

        /// <summary>
        /// Returns false when the key, cut at its first '&amp;', equals chiavi[0], meaning the node
        /// is already a central node; every other key returns true. Example: "_SL_STANDARD&amp;0"
        /// is cut to "_SL_STANDARD" and gives false, while "_SL_BASE_RS485&amp;0$0" gives true.
        /// </summary>
        bool verificaCentrale(string nodo)
        {
            string a = "";
            if (nodo.IndexOf('&') != -1)
                a = nodo.Remove(nodo.IndexOf('&'));
            else
                a = nodo;
            if (a != chiavi[0])
                return true;
            else
                return false;
        }

        /// <summary>
        /// Builds a central node without attaching it. The node is keyed
        /// chiavi[sel]&amp;NumeroCentrale and has the eight fixed children from
        /// aggiungiDatiDefault. It also gets an extinguishing-board child when BusConfig bit 0 is
        /// set and a LoggerEXP child when bit 3 is set. With sel 0 and NumeroCentrale 0, the key is
        /// "_SL_STANDARD&amp;0" and the Tag is 0.
        /// </summary>
        UltraTreeNode AggiungiCentrale(UltraTreeNode dropNode, byte sel, byte NumeroCentrale)
        {
            UltraTreeNode a;
            UltraTreeNode ua = new UltraTreeNode();
            if (!verificaCentrale(dropNode.Key))
            {
                ua = null;
                return ua;
            }
            // The array size must equal the eight nodes aggiungiDatiDefault fills, because that
            // method indexes slots 0 to 7 without checking the length.
            byte max = 8;
            UltraTreeNode[] f = new UltraTreeNode[max];
            ua.Text = myLib.StringheFunct.CercaStringa(7001, _DatiGlobali.StringheGlobali, 100, true);
            ua.Key = chiavi[sel] + "&" + NumeroCentrale;
            ua.Tag = NumeroCentrale;
            ua.LeftImages.Add(trovaImmagine(sel));
            aggiungiDatiDefault(ref f, NumeroCentrale, sel);
            ua.Nodes.AddRange(f);
            // The extinguishing board has a single slot, so this loop runs only for bit 0.
            for (int i = 0; i < 1; i++)
            {
                if (myLib.general.IsBitSet(_Tag_RAM.Centrale.BusConfig, Convert.ToByte(i)))
                {
                    string p = myLib.general.ConvertiToString(i);
                    a = new UltraTreeNode();
                    a.Text = myLib.StringheFunct.CercaStringa(7002, _DatiGlobali.StringheGlobali, 103, true);
                    a.Key = chiavi[3] + "&" + NumeroCentrale + "$" + p;
                    a.LeftImages.Add(trovaImmagine(3));
                    ua.Nodes.Add(a);
                }
            }
            // LoggerEXP presence is BusConfig bit 3. The node gets Tag 0, and its key's number
            // after '$' is what the deletion handlers parse.
            if (myLib.general.IsBitSet(_Tag_RAM.Centrale.BusConfig, 3))
            {
                int p = 0;
                string f2 = myLib.general.ConvertiToString(p);
                a = new UltraTreeNode();
                a.Tag = p;
                a.Text = myLib.StringheFunct.CercaStringa(7203, _DatiGlobali.StringheGlobali, 107, true);
                a.Key = chiavi[4] + "&" + NumeroCentrale + "$" + f2;
                a.LeftImages.Add(trovaImmagine(4));
                ua.Nodes.Add(a);
            }
            return ua;
        }

        /// <summary>
        /// Adds the base zone nodes, labelled from ZoneBase and keyed "$1" upward: 2 for Modello 0,
        /// otherwise 4. AfterSelect opens FrmZone with that number.
        /// </summary>
        void AggiungiZone(ref UltraTreeNode MyNode, byte idx, string SL_BASE_ZONE)
        {
            int NumZone;
            if (_Cliente.Modello == 0) NumZone = 2;
            else NumZone = 4;
            for (int i = 0; i < NumZone; i++)
            {
                UltraTreeNode a = new UltraTreeNode();
                a.Text = _Tag_RAM.ZoneBase[i].Label;
                a.Key = SL_BASE_ZONE + "&" + idx + "$" + (i + 1).ToString();
                a.LeftImages.Add(trovaImmagine(15));
                MyNode.Nodes.Add(a);
            }
            // For models other than 0, adds one node for each expansion board x whose BusConfig
            // bit 4 + x is set. The board's eight zone children use chiavi[5] + x as their prefix,
            // for example "_SL_ACC_ESPANZ1&0$1" to "$8" for x = 1. That digit is how selection and
            // deletion tell zone nodes apart from board nodes.
            if (_Cliente.Modello != 0)
            {
                for (int x = 0; x < 4; x++)
                    if (myLib.general.IsBitSet(_Tag_RAM.Centrale.BusConfig, Convert.ToByte(4 + x)))
                    {
                        UltraTreeNode a = new UltraTreeNode();
                        string p = myLib.general.ConvertiToString(x);
                        string z = (x + 1).ToString();
                        a.Text = myLib.StringheFunct.CercaStringa(7002, _DatiGlobali.StringheGlobali, 105, true) + z;
                        a.Key = chiavi[5] + "&" + idx + "$" + p;
                        a.LeftImages.Add(trovaImmagine(5));
                        AggiungiZoneSchedaEspanzione(ref a, idx, chiavi[5] + x, x);
                        a.Expanded = false;
                        MyNode.Nodes.Add(a);
                    }

            }
        }

        /// <summary>
        /// Adds a node for each repeater slot 0 to 3 whose ExtBusConfig bit is set. The key ends
        /// with the zero-based slot ("$0" to "$3") while the text shows slot + 1. The deletion
        /// handlers parse that suffix back into the bit to clear.
        /// </summary>
        void AggiungiRepeater(ref UltraTreeNode MyNode, byte idx, string SL_BASE_RS485)
        {
            for (int i = 0; i < 4; i++)
            {
                if (myLib.general.IsBitSet(_Tag_RAM.Centrale.ExtBusConfig, Convert.ToByte(i)))
                {
                    UltraTreeNode a = new UltraTreeNode();
                    a.Text = myLib.StringheFunct.CercaStringa(7002, _DatiGlobali.StringheGlobali, 101, true) + (i + 1).ToString();
                    a.Key = chiavi[1] + "&" + idx + "$" + (i).ToString();
                    a.LeftImages.Add(trovaImmagine(1));
                    MyNode.Nodes.Add(a);
                }
            }
        }

        /// <summary>
        /// Adds a node for each SmartLevel station i whose ExtBusConfig bit 4 + i is set, each with
        /// three output children whose prefix carries i. Station 1 gives children
        /// "_SL_ACC_SLEVEL1&amp;0$1" to "$3", which ultraTree1_AfterSelect maps to output indexes 3
        /// to 5. The station key uses a fixed "&amp;0$" rather than idx.
        /// </summary>
        void AggiungiSLevel(ref UltraTreeNode MyNode, byte idx, string SL_BASE_RS485)
        {
            for (int i = 0; i < 2; i++)
            {
                if(myLib.general.IsBitSet(_Tag_RAM.Centrale.ExtBusConfig, Convert.ToByte(4+i)))
                {
                    string p = myLib.general.ConvertiToString(i);
                    string Indice = (i + 1).ToString();
                    UltraTreeNode a = new UltraTreeNode();
                    a.LeftImages.Add(trovaImmagine(14));
                    a.Text = myLib.StringheFunct.CercaStringa(7002, _DatiGlobali.StringheGlobali, 114, true);
                    a.Text += Indice.ToString();
                    a.Key = chiavi[14]  + "&0$" + p;
                    AggiungiUsciteAlimentatoreSlevel(ref a, 0, chiavi[14] + i, i);
                    MyNode.Nodes.Add(a);
                }
            }
        }

        /// <summary>
        /// Finds the output group under the central node and, inside it, the child whose number
        /// after '&amp;' is 4; that is the node AggiungiUscite keys "&amp;4$0". It then rebuilds
        /// that node's children from the current expansion bits. Callers run it after adding or
        /// removing an expansion board so the NAC outputs match the installed boards.
        /// </summary>
        void AggiungiUsciteNACS()
        {
            UltraTreeNode a;
            char[] sep;
            string[] myKey, temp;
            int prog;

            //andiamo alla centrale e scorriamo tutti i device
            foreach (UltraTreeNode nodo in ultraTree1.Nodes[0].Nodes)
            {
                if(nodo.Key.Contains(chiavi[12]))
                    for(int i = 0;i < nodo.Nodes.Count ;i++)
                        if (nodo.Nodes[i].Key.Contains(chiavi[12]))
                        {
                            sep = new char[] { '&' };
                            myKey = nodo.Nodes[i].Key.Split(sep);
                            sep = new char[] { '$' };
                            temp = myKey[1].Split(sep);
                            prog = Convert.ToInt32(temp[0].Trim());
                            if (prog == 4)
                            {
                                a = nodo.Nodes[i];
                                AggiungiUscitaNAC(ref a, 4, chiavi[12]);
                            }

                        }
            }
        }
        
        /// <summary>
        /// Clears the node's children and adds one for each installed expansion board (BusConfig
        /// bits 4 to 7). Each child is keyed by board number, not by position, so with only boards
        /// 1 and 3 and idx 4 the keys end in "&amp;4$1" and "&amp;4$3". ultraTree1_AfterSelect
        /// turns that suffix n into FrmOUTNac output n - 1.
        /// </summary>
        void AggiungiUscitaNAC(ref UltraTreeNode MyNode, byte idx, string SL_BASE_USCITE)
        {
            bool  uscita1 = false, uscita2 = false, uscita3 = false, uscita4 = false;
            string nuscita1 = "", nuscita2 = "", nuscita3 = "", nuscita4 = "";
            MyNode.Nodes.Clear();
            VerificaSchedeEspanzione(ref uscita1, ref uscita2, ref uscita3, ref uscita4, ref nuscita1, ref nuscita2, ref nuscita3, ref nuscita4);
            if (uscita1)
            {
                UltraTreeNode a = new UltraTreeNode();
                a.Text = myLib.StringheFunct.CercaStringa(7109, _DatiGlobali.StringheGlobali, 103, true) + " " + nuscita1;
                a.Key = SL_BASE_USCITE + "&" + idx+ "$1";
                a.LeftImages.Add(trovaImmagine(19));
                MyNode.Nodes.Add(a);                
            }
            if (uscita2)
            {
                UltraTreeNode a = new UltraTreeNode();
                a.Text = myLib.StringheFunct.CercaStringa(7109, _DatiGlobali.StringheGlobali, 103, true) + " " + nuscita2;
                a.Key = SL_BASE_USCITE + "&" + idx + "$2";
                a.LeftImages.Add(trovaImmagine(19));
                MyNode.Nodes.Add(a);
            }
            if (uscita3)
            {
                UltraTreeNode a = new UltraTreeNode();
                a.Text = myLib.StringheFunct.CercaStringa(7109, _DatiGlobali.StringheGlobali, 103, true) + " " + nuscita3;
                a.Key = SL_BASE_USCITE + "&" + idx + "$3";
                a.LeftImages.Add(trovaImmagine(19));
                MyNode.Nodes.Add(a);
            }
            if (uscita4)
            {
                UltraTreeNode a = new UltraTreeNode();
                a.Text = myLib.StringheFunct.CercaStringa(7109, _DatiGlobali.StringheGlobali, 103, true) + " " + nuscita4;
                a.Key = SL_BASE_USCITE + "&" + idx + "$4";
                a.LeftImages.Add(trovaImmagine(19));
                MyNode.Nodes.Add(a);
            }

        }

        /// <summary>
        /// Reports which expansion boards are present from BusConfig bits 4 to 7 and builds their
        /// display names. A flag and name are written only for a board that is present and are
        /// never reset, so callers must pass false and empty strings in.
        /// </summary>
        public void VerificaSchedeEspanzione(ref bool EsisteScheda1, ref bool EsisteScheda2, ref bool EsisteScheda3, ref bool EsisteScheda4, ref string NomeScheda1, ref string NomeScheda2, ref string NomeScheda3, ref string NomeScheda4)
        {
            if (myLib.general.IsBitSet(_Tag_RAM.Centrale.BusConfig, 4))
            {
                EsisteScheda1 = true;
                NomeScheda1 = myLib.StringheFunct.CercaStringa(7002, _DatiGlobali.StringheGlobali, 105, true) + "1";
            }
            if (myLib.general.IsBitSet(_Tag_RAM.Centrale.BusConfig, 5))
            {
                EsisteScheda2 = true;
                NomeScheda2 = myLib.StringheFunct.CercaStringa(7002, _DatiGlobali.StringheGlobali, 105, true) + "2";
            }
            if (myLib.general.IsBitSet(_Tag_RAM.Centrale.BusConfig, 6))
            {
                EsisteScheda3 = true;
                NomeScheda3 = myLib.StringheFunct.CercaStringa(7002, _DatiGlobali.StringheGlobali, 105, true) + "3";
            }
            if (myLib.general.IsBitSet(_Tag_RAM.Centrale.BusConfig, 7))
            {
                EsisteScheda4 = true;
                NomeScheda4 = myLib.StringheFunct.CercaStringa(7002, _DatiGlobali.StringheGlobali, 105, true) + "4";
            }
        }

        /// <summary>
        /// Adds three output nodes numbered 1 to 3, keyed SL_BASE_SLEVEL&amp;idx$1 to $3. ProgEsp
        /// does not enter the keys, so the station index must already be part of SL_BASE_SLEVEL.
        /// </summary>
        void AggiungiUsciteAlimentatoreSlevel(ref UltraTreeNode MyNode, byte idx, string SL_BASE_SLEVEL, int ProgEsp)
        {
            for (int i = 0; i < 3; i++)
            {
                UltraTreeNode a = new UltraTreeNode();
                a.Text = myLib.StringheFunct.CercaStringa(7191, _DatiGlobali.StringheGlobali, 0, true) + " " + (i + 1).ToString();
                a.Key = SL_BASE_SLEVEL + "&" + idx + "$" + (i+1).ToString();
                a.LeftImages.Add(trovaImmagine(14));
                MyNode.Nodes.Add(a);
            }
        }

        /// <summary>
        /// Adds eight zone nodes labelled from the ZoneEsp array chosen by ProgEsp 0 to 3; any
        /// other ProgEsp assigns no text. The keys end "$1" to "$8", and ultraTree1_AfterSelect
        /// passes that number to FrmZone as the zone.
        /// </summary>
        void AggiungiZoneSchedaEspanzione(ref UltraTreeNode MyNode, byte idx, string SL_BASE_ESP, int ProgEsp)
        {
            for (int i = 0; i < 8; i++)
            {
                UltraTreeNode a = new UltraTreeNode();
                if (ProgEsp == 0)
                    a.Text = _Tag_RAM.ZoneEsp1[i].Label;
                else if (ProgEsp == 1)
                    a.Text = _Tag_RAM.ZoneEsp2[i].Label;
                else if (ProgEsp == 2)
                    a.Text = _Tag_RAM.ZoneEsp3[i].Label;
                else if (ProgEsp == 3)
                    a.Text = _Tag_RAM.ZoneEsp4[i].Label;
                a.Key = SL_BASE_ESP + "&" + idx + "$" + (i + 1).ToString();
                a.LeftImages.Add(trovaImmagine(15));
                MyNode.Nodes.Add(a);
            }
        }

        /// <summary>
        /// Adds the four output-type nodes. The number after '&amp;' is the type, 1 to 4, not idx,
        /// and ultraTree1_AfterSelect chooses the editor form from it.
        /// </summary>
        void AggiungiUscite(ref UltraTreeNode MyNode, byte idx, string SL_BASE_USCITE)
        {
            for (int i = 0; i < 4; i++)
            {
                UltraTreeNode a = new UltraTreeNode();
                a.Text = myLib.StringheFunct.CercaStringa(7109, _DatiGlobali.StringheGlobali, 100 + i, true);
                a.Key = SL_BASE_USCITE + "&" + (i + 1).ToString() + "$0";
                // Only type 4 gets children, built with idx 4, which is why AggiungiUsciteNACS
                // looks for the number 4 when it rebuilds them.
                if (i == 3) AggiungiUscitaNAC(ref a, Convert.ToByte(i + 1), SL_BASE_USCITE);
                switch (i)
                {
                    case 0:
                        a.LeftImages.Add(trovaImmagine(16));
                        break;
                    case 1:
                        a.LeftImages.Add(trovaImmagine(17));
                        break;
                    case 2:
                        a.LeftImages.Add(trovaImmagine(18));
                        break;
                    case 3:
                        a.LeftImages.Add(trovaImmagine(19));
                        break;
                    default: break;
                }
                MyNode.Nodes.Add(a);
            }
        }

        /// <summary>
        /// Fills the eight slots with the fixed children of a central node, in order chiavi[6]
        /// through chiavi[13], each keyed prefix&amp;idx$0. The chiavi[11] node receives the zones
        /// and expansion boards and the chiavi[12] node the output types. nodeRange must already
        /// have length 8.
        /// </summary>
        void aggiungiDatiDefault(ref UltraTreeNode[] nodeRange, byte idx, byte sel)
        {
            byte j = 0;
            // Every slot is replaced with a new node, so any nodes passed in are discarded.
            for (j = 0; j < nodeRange.Length; j++) nodeRange[j] = new UltraTreeNode();

            j = 0;
            nodeRange[j].Text = myLib.StringheFunct.CercaStringa(7001, _DatiGlobali.StringheGlobali, 106, true);
            nodeRange[j].Key = chiavi[6] + "&" + idx + "$0";
            nodeRange[j].LeftImages.Add(trovaImmagine(6));
            j++;
            nodeRange[j].Text = myLib.StringheFunct.CercaStringa(7001, _DatiGlobali.StringheGlobali, 107, true);
            nodeRange[j].Key = chiavi[7] + "&" + idx + "$0";
            nodeRange[j].LeftImages.Add(trovaImmagine(7));
            // While ExtBusConfig bit 7 is set, the chiavi[7] node gets no repeater or SmartLevel
            // children, and AggiungiComponenti also refuses to add them.
            if (!myLib.general.IsBitSet(_Tag_RAM.Centrale.ExtBusConfig, 7))
            {
                AggiungiRepeater(ref nodeRange[j], idx, chiavi[7]);
                AggiungiSLevel(ref nodeRange[j], idx, chiavi[7]);
            }
            j++;
            nodeRange[j].Text = myLib.StringheFunct.CercaStringa(7001, _DatiGlobali.StringheGlobali, 108, true);
            nodeRange[j].Key = chiavi[8] + "&" + idx + "$0";
            nodeRange[j].LeftImages.Add(trovaImmagine(8));
            j++;
            nodeRange[j].Text = myLib.StringheFunct.CercaStringa(7001, _DatiGlobali.StringheGlobali, 109, true);
            nodeRange[j].Key = chiavi[9] + "&" + idx + "$0";
            nodeRange[j].LeftImages.Add(trovaImmagine(9));
            j++;
            nodeRange[j].Text = myLib.StringheFunct.CercaStringa(7001, _DatiGlobali.StringheGlobali, 110, true);
            nodeRange[j].Key = chiavi[10] + "&" + idx + "$0";
            nodeRange[j].LeftImages.Add(trovaImmagine(10));
            j++;
            nodeRange[j].Text = myLib.StringheFunct.CercaStringa(7001, _DatiGlobali.StringheGlobali, 111, true);
            nodeRange[j].Key = chiavi[11] + "&" + idx + "$0";
            nodeRange[j].LeftImages.Add(trovaImmagine(11));
            AggiungiZone(ref nodeRange[j], idx,chiavi[11]);
            j++;
            nodeRange[j].Text = myLib.StringheFunct.CercaStringa(7001, _DatiGlobali.StringheGlobali, 112, true);
            nodeRange[j].Key = chiavi[12] + "&" + idx + "$0";
            nodeRange[j].LeftImages.Add(trovaImmagine(12));
            AggiungiUscite(ref nodeRange[j], idx, chiavi[12]);
            j++;
            nodeRange[j].Text = myLib.StringheFunct.CercaStringa(7001, _DatiGlobali.StringheGlobali, 113, true);
            nodeRange[j].Key = chiavi[13] + "&" + idx + "$0";
            nodeRange[j].LeftImages.Add(trovaImmagine(13));
            j++;
        }

        /// <summary>
        /// Returns true when chiavi[0] appears anywhere in the key, unlike verificaCentrale, which
        /// compares the text before '&amp;' exactly.
        /// </summary>
        bool nomeCentrale(string key)
        {
            if (key.Contains(chiavi[0]))
                return true;
            else
                return false;
        }

        /// <summary>
        /// Checks the node itself and then walks backwards through visible nodes until a key
        /// contains chiavi[0]. It returns that node's converted Tag minus one, cast to byte. If the
        /// starting node is not central and has no previous visible node, it returns 0.
        /// </summary>
        public byte numeroCentrale(UltraTreeNode node)
        {
            UltraTreeNode tempNode = new UltraTreeNode();
            bool fine = false;
            if (nomeCentrale(node.Key)) return (byte)(myLib.general.ConvertiToByte(node.Tag) - 1);
            if (!fine)
            {
                tempNode = node.PrevVisibleNode;
                if (tempNode != null)
                    do
                    {
                        if (nomeCentrale(tempNode.Key)) return (byte)(myLib.general.ConvertiToByte(tempNode.Tag) - 1);
                        tempNode = tempNode.PrevVisibleNode;
                    } while (!fine);
                else
                    return 0;
            }
            return 255;
        }
        /// <summary>
        /// Repeaters may be placed only on a node whose key contains chiavi[7].
        /// </summary>
        bool verificaRepeater(UltraTreeNode selNode)
        {
            if (selNode.Key.Contains(chiavi[7]))
                return true;
            else
                return false;
        }
        /// <summary>
        /// Only the zone group of central node 0, whose key contains "_SL_BASE_ZONE&amp;0$0",
        /// accepts expansion boards.
        /// </summary>
        bool verificaEspanzione(UltraTreeNode selNode)
        {
            if (selNode.Key.Contains(chiavi[11] + "&0$0"))
                return true;
            else
                return false;
        }
        /// <summary>
        /// An extinguishing board needs a target whose key contains chiavi[0], the central node.
        /// </summary>
        bool verificaEstinzione(UltraTreeNode selNode)
        {
            if (selNode.Key.Contains(chiavi[0]))
                return true;
            else
                return false;
        }

        /// <summary>
        /// LoggerEXP uses the same target rule as the extinguishing board.
        /// </summary>
        bool verificaLoggerEXP(UltraTreeNode selNode)
        {
            if (selNode.Key.Contains(chiavi[0]))
                return true;
            else
                return false;
        }

        /// <summary>
        /// SmartLevel stations share the repeaters' target, the chiavi[7] node.
        /// </summary>
        bool verificaSmartLevel(UltraTreeNode selNode)
        {
            if (selNode.Key.Contains(chiavi[7]))
                return true;
            else
                return false;
        }

        /// <summary>
        /// Counts the direct children whose key contains key. Example: two repeater children under
        /// the chiavi[7] node give 2.
        /// </summary>
        int calcolaProgressivo(UltraTreeNode node, string key)
        {
            int prog = 0;
            for (int i = 0; i < node.Nodes.Count; i++)
            {
                if (node.Nodes[i].Key.Contains(key)) prog++;
            }
            return prog;
        }
        /// <summary>
        /// Returns the lowest expansion slot 0 to 3 whose BusConfig bit 4 + j is clear, or 255 when
        /// all four are used. Example: with bits 4 and 5 set, it returns 2.
        /// </summary>
        int calcolaProgEspanzione(UltraTreeNode node)
        {
            for (int j = 0; j < 4; j++)
                if (!myLib.general.IsBitSet(_Tag_RAM.Centrale.BusConfig, Convert.ToByte(4 + j))) return j;
            return byte.MaxValue;
        }
        /// <summary>
        /// Returns the lowest SmartLevel slot whose ExtBusConfig bit 4 + j is clear, or 255 when
        /// both are used or ExtBusConfig bit 7 is set.
        /// </summary>
        int calcolaProgSlevel(UltraTreeNode node)
        {
           for (int j = 0; j < 2; j++)
            {
                if(!myLib.general.IsBitSet(_Tag_RAM.Centrale.ExtBusConfig, Convert.ToByte(7)) && !myLib.general.IsBitSet(_Tag_RAM.Centrale.ExtBusConfig, Convert.ToByte(4 + j))) return j;
            }

           return byte.MaxValue;         
        }
        /// <summary>
        /// Returns 0 while BusConfig bit 0 is clear, otherwise 255.
        /// </summary>
        int calcolaProgEstinzione(UltraTreeNode node)
        {
            for (int j = 0; j < 1; j++)
                if (!myLib.general.IsBitSet(_Tag_RAM.Centrale.BusConfig, Convert.ToByte(j))) return j;
            return byte.MaxValue;
        }
        /// <summary>
        /// Returns the lowest repeater slot whose ExtBusConfig bit 0 to 3 is clear, or 255 when all
        /// four are used or bit 7 is set. Example: with bits 0 and 1 set, it returns 2.
        /// </summary>
        int calcolaProgRepeater(UltraTreeNode node)
        {
            for (int j = 0; j < 4; j++)
                if (!myLib.general.IsBitSet(_Tag_RAM.Centrale.ExtBusConfig, 7) && !myLib.general.IsBitSet(_Tag_RAM.Centrale.ExtBusConfig, Convert.ToByte(j))) return j;
            return byte.MaxValue;
        }

        /// <summary>
        /// Builds the node for device code sel in slot Prog when dropNode is an allowed parent,
        /// sets the device's installed bit, refreshes the matching list group and returns the node
        /// for the caller to attach. A null result means nothing was added and no bit changed.
        /// Codes 1 and 14 need the chiavi[7] node and a clear ExtBusConfig bit 7, code 5 needs the
        /// zone group, and codes 3 and 4 need the central node.
        /// </summary>
        UltraTreeNode AggiungiComponenti(UltraTreeNode dropNode, byte sel, byte Prog)
        {
            UltraTreeNode a;
            a = new UltraTreeNode();
            a.Text = myLib.StringheFunct.CercaStringa(7002, _DatiGlobali.StringheGlobali, 100 + sel, true);
            // prog stays in the key only for codes that reach the last branch; the device branches
            // below rebuild the key from Prog or from a fixed slot.
            int prog = calcolaProgressivo(dropNode, chiavi[sel]);
            if (prog == byte.MaxValue)
            {
                a = null;
                return a;
            }
            // num, found by numeroCentrale, becomes the middle number of the key.
            int num = numeroCentrale(dropNode);
            if ((sel != (byte)1) && (sel != (byte)5) && (sel != (byte)3) && (sel != (byte)14))
                a.Key = chiavi[sel] + "&" + num + "$" + prog;
            a.LeftImages.Add(trovaImmagine(sel));
            if (sel == (byte)1)
            {
                if (verificaRepeater(dropNode))
                {
                    if (!myLib.general.IsBitSet(_Tag_RAM.Centrale.ExtBusConfig, 7))
                    {
                        int p = Prog;
                        if (p != byte.MaxValue)
                        {
                            string i = myLib.general.ConvertiToString(p);
                            a.Text += (p + 1).ToString();
                            a.Key = chiavi[sel] + "&" + num + "$" + i;
                            // Setting ExtBusConfig bit p marks repeater slot p as installed, so
                            // CompilaDataSetRepeater drops it from the list. Example: Prog 2 sets
                            // bit 2 and the node text ends in 3.
                            _Tag_RAM.Centrale.ExtBusConfig = myLib.general.SetBit(_Tag_RAM.Centrale.ExtBusConfig, Convert.ToByte(p), true);
                            CompilaDataSetRepeater();
                            return a;
                        }
                    }
                    else MessageBox.Show(myLib.StringheFunct.CercaStringa(7189, _DatiGlobali.StringheGlobali, 0, true));
                }
                a = null;
                return a;
            }
            else if (sel == (byte)3)
            {
                if (verificaEstinzione(dropNode))
                {
                    int p = Prog;
                    if (p != byte.MaxValue)
                    {
                        string i = myLib.general.ConvertiToString(p);
                        a.Key = chiavi[sel] + "&" + num + "$" + i;
                        // Extinguishing-board presence is BusConfig bit p, which is 0 for the only
                        // list item offered.
                        _Tag_RAM.Centrale.BusConfig = myLib.general.SetBit(_Tag_RAM.Centrale.BusConfig, Convert.ToByte(p), true);
                        CompilaDataSetEstinzione();
                        return a;
                    }
                }
                a = null;
                return a;
            }
            else if (sel == (byte)5)
            {
                if (verificaEspanzione(dropNode))
                {
                    int p = Prog;
                    if (p != byte.MaxValue)
                    {
                        string i = myLib.general.ConvertiToString(p);
                        string Indice = (p + 1).ToString();
                        a.Text += Indice;
                        a.Key = chiavi[sel] + "&" + num + "$" + i;
                        // The zone children take chiavi[sel] + p as their prefix so that later
                        // they can be told apart from the board node itself.
                        AggiungiZoneSchedaEspanzione(ref a, (byte)num, chiavi[sel] + p, p);
                        // Board p uses BusConfig bit p + 4. The bit is set before
                        // AggiungiUsciteNACS so the rebuilt NAC outputs already include the new
                        // board. Example: Prog 1 sets bit 5 and the text ends in 2.
                        _Tag_RAM.Centrale.BusConfig = myLib.general.SetBit(_Tag_RAM.Centrale.BusConfig, Convert.ToByte(p + 4), true);
                        AggiungiUsciteNACS();
                        CompilaDataSetEspanzione();
                        return a;
                    }
                }
                a = null;
                return a;
            }
            else if (sel == (byte)14)
            {
                if (verificaSmartLevel(dropNode))
                {
                    if (!myLib.general.IsBitSet(_Tag_RAM.Centrale.ExtBusConfig, 7))
                    {
                        int p = Prog;
                        if (p != byte.MaxValue)
                        {
                            string i = myLib.general.ConvertiToString(p);
                            string Indice = (p + 1).ToString();
                            a.Text += Indice;
                            a.Key = chiavi[sel] + "&" + num + "$" + i;
                            AggiungiUsciteAlimentatoreSlevel(ref a, (byte)num, chiavi[sel] + p, p);
                            // Station p uses ExtBusConfig bit p + 4, the bit
                            // CompilaDataSetSmartLevel tests before listing the slot again.
                            _Tag_RAM.Centrale.ExtBusConfig = myLib.general.SetBit(_Tag_RAM.Centrale.ExtBusConfig, Convert.ToByte(p + 4), true);
                            CompilaDataSetSmartLevel();
                            return a;
                        }
                    }
                    else MessageBox.Show(myLib.StringheFunct.CercaStringa(7200, _DatiGlobali.StringheGlobali, 0, true));
                }
                a = null;
                return a;
            }
            else if (sel == (byte)4)
            {
                a.Text = myLib.StringheFunct.CercaStringa(7203, _DatiGlobali.StringheGlobali, 107, true);
                if (verificaLoggerEXP(dropNode))
                {
                    int p = Prog;
                    // The LoggerEXP slot is fixed at BusConfig bit 3 whatever Prog holds, matching
                    // the bit that CompilaDataSetLoggerEXP and AggiungiCentrale test.
                    p = 3;
                    if (p != byte.MaxValue)
                    {
                        string i = myLib.general.ConvertiToString(p);
                        
                        a.Key = chiavi[sel] + "&" + num + "$" + i;
                        _Tag_RAM.Centrale.BusConfig = myLib.general.SetBit(_Tag_RAM.Centrale.BusConfig, Convert.ToByte(p), true);
                        CompilaDataSetLoggerEXP();
                        return a;
                    }
                }
                a = null;
                return a;

            }
            else if (!verificaCentrale(dropNode.Key))
            {
                // This branch is reached for codes other than 1, 3, 4, 5 and 14 when dropNode is a
                // central node. It sets BusConfig bit 0 and returns the node keyed with prog.
                _Tag_RAM.Centrale.BusConfig = myLib.general.SetBit(_Tag_RAM.Centrale.BusConfig, 0, true);
                return a;
            }
            else
            {
                a = null;
                return a;
            }
        }
        /// <summary>
        /// Renumbers the repeater and expansion children in the order they appear. Each repeater's
        /// number after '$' becomes 0, 1, 2 and so on, and its ExtBusConfig bit is set. Each
        /// expansion board gets the next number in its key, its text and the digit that ends its
        /// zone children's prefix. Example: a lone repeater keyed "...&amp;0$2" becomes
        /// "...&amp;0$0" and bit 0 is set.
        /// </summary>
        void verificaCancellazione(UltraTreeNode myNode)
        {
            int prog = 0;
            int prog1 = 0;
            for (int i = 0; i < myNode.Nodes.Count; i++)
            {
                if (myNode.Nodes[i].Key.Contains(chiavi[1]))
                {
                    myNode.Nodes[i].Key = myNode.Nodes[i].Key.Replace(myNode.Nodes[i].Key.Substring(myNode.Nodes[i].Key.IndexOf("$")), "$" + prog.ToString()); ;
                    myNode.Nodes[i].Text = myLib.StringheFunct.CercaStringa(7002, _DatiGlobali.StringheGlobali, 101, true) + System.Convert.ToString(prog);
                    _Tag_RAM.Centrale.ExtBusConfig = myLib.general.SetBit(_Tag_RAM.Centrale.ExtBusConfig, Convert.ToByte(prog), true);
                    prog++;
                }
                if (myNode.Nodes[i].Key.Contains(chiavi[5]))
                {
                    myNode.Nodes[i].Key = myNode.Nodes[i].Key.Replace(myNode.Nodes[i].Key.Substring(myNode.Nodes[i].Key.IndexOf("$")), "$" + prog1.ToString()); ;
                    myNode.Nodes[i].Text = myLib.StringheFunct.CercaStringa(7002, _DatiGlobali.StringheGlobali, 105, true) + System.Convert.ToString(prog1);
                    for(int j=0;j<myNode.Nodes[i].Nodes.Count;j++)
                    {
                       string mystr=myNode.Nodes[i].Nodes[j].Key;
                        char[] sep={'&'};
                        string[] res=mystr.Split(sep);
                        // A zone child key such as "_SL_ACC_ESPANZ2&0$3" loses the last character
                        // before '&' and gets prog1 appended, giving "_SL_ACC_ESPANZ0&0$3" when
                        // prog1 is 0. This only holds for single-digit board numbers.
                        mystr=res[0].Substring(0,res[0].Length-1)+prog1.ToString()+"&"+res[1];
                        myNode.Nodes[i].Nodes[j].Key=mystr;
                    }
                    _Tag_RAM.Centrale.BusConfig = myLib.general.SetBit(_Tag_RAM.Centrale.BusConfig, Convert.ToByte(prog + 4), true);
                    prog1++;
                }
            }
        }
        /// <summary>
        /// Handles the context-menu delete for the node saved in sDelKey. It clears the installed
        /// bit encoded by the number after '$' and refreshes that list group so the device can be
        /// added again. It then removes the node and runs AggiornaRAM. Example:
        /// "_SL_ACC_ESPANZ&amp;0$1" clears BusConfig bit 5, rebuilds the NAC outputs and lists
        /// expansion slot 1 again.
        /// </summary>
        private void EliminaOggetto(object sender, EventArgs e)
        {
            int n;
            UltraTreeNode a = ultraTree1.GetNodeByKey(sDelKey); ;
                char[] sep;
                string[] myKey;
                sep = new char[] { '$' };
                if (a.Key.Contains(chiavi[1]))
                {
                    myKey = a.Key.Split(sep);
                    n = Convert.ToInt32(myKey[1]);
                    _Tag_RAM.Centrale.ExtBusConfig = myLib.general.SetBit(_Tag_RAM.Centrale.ExtBusConfig, Convert.ToByte(n), false);
                    CompilaDataSetRepeater();
                }
                if (a.Key.Contains(chiavi[5]))
                {
                    myKey = a.Key.Split(sep);
                    n = Convert.ToInt32(myKey[1]);
                    _Tag_RAM.Centrale.BusConfig = myLib.general.SetBit(_Tag_RAM.Centrale.BusConfig, Convert.ToByte(n + 4), false);
                    // The bit is cleared before AggiungiUsciteNACS runs, so the rebuilt NAC
                    // outputs no longer include the removed board.
                    AggiungiUsciteNACS();
                    CompilaDataSetEspanzione();
                }
                if (a.Key.Contains(chiavi[3]))
                {
                    myKey = a.Key.Split(sep);
                    n = Convert.ToInt32(myKey[1]);
                    _Tag_RAM.Centrale.BusConfig = myLib.general.SetBit(_Tag_RAM.Centrale.BusConfig, Convert.ToByte(n), false);
                    CompilaDataSetEstinzione();
                }
                if (a.Key.Contains(chiavi[14]))
                {
                    myKey = a.Key.Split(sep);
                    n = Convert.ToInt32(myKey[1]);
                    _Tag_RAM.Centrale.ExtBusConfig = myLib.general.SetBit(_Tag_RAM.Centrale.ExtBusConfig, Convert.ToByte(n + 4), false);
                    CompilaDataSetSmartLevel();
                }
                if (a.Key.Contains(chiavi[4]))
                {
                    myKey = a.Key.Split(sep);
                    n = Convert.ToInt32(myKey[1]);
                    // LoggerEXP clears the fixed BusConfig bit 3 rather than n, and it also resets
                    // the first LogEXT event id to byte.MaxValue.
                    _Tag_RAM.Centrale.BusConfig = myLib.general.SetBit(_Tag_RAM.Centrale.BusConfig, Convert.ToByte("3"), false);
                    _Tag_RAM.LogEXT.Event[0].EventID = byte.MaxValue;
                    CompilaDataSetLoggerEXP();
                }

                // The node is removed after the bits change and before AggiornaRAM, which works
                // from the updated bits.
                a.Remove();
                AggiornaRAM();
        }

        /// <summary>
        /// Clears the bits of one zone group in a mask. ord 1 clears bits 4 to 7 of Mask[0] and 0
        /// to 3 of Mask[1], which are positions 4 to 11. ord 2 clears bits 4 to 7 of Mask[1] and 0
        /// to 3 of Mask[2], which are positions 12 to 19. Any other ord clears the first 2 or 4
        /// bits of Mask[0], depending on Modello. Example: {0xFF,0xFF,0xFF} with ord 1 becomes
        /// {0x0F,0xF0,0xFF}. Mask needs at least ord + 1 bytes.
        /// </summary>
        private void PulisciMask(ref byte[] Mask, int ord)
        {
            int i, NZone;
            if (_Cliente.Modello == 0) NZone = 2;
            else NZone = 4;
            switch (ord)
            {
                case 1:
                    for (i = 4; i < 8; i++)
                        Mask[0] = myLib.general.SetBit(Mask[0], Convert.ToByte(i), false);
                    for (i = 0; i < 4; i++)
                        Mask[1] = myLib.general.SetBit(Mask[1], Convert.ToByte(i), false);
                    break;
                case 2:
                    for (i = 4; i < 8; i++)
                        Mask[1] = myLib.general.SetBit(Mask[1], Convert.ToByte(i), false);
                    for (i = 0; i < 4; i++)
                        Mask[2] = myLib.general.SetBit(Mask[2], Convert.ToByte(i), false);
                    break;
                case 0:
                default:
                    for (i = 0; i < NZone; i++)
                        Mask[0] = myLib.general.SetBit(Mask[0], Convert.ToByte(i), false);
                    break;
            }
        }

        /// <summary>
        /// Replaces the stored model and firmware only. The tree and lists pick up the new values
        /// when they are next rebuilt.
        /// </summary>
        public void AggiornaCliente(globaldef.globaldatatype.DatiAnagrafici Cliente)
        {
            _Cliente = Cliente;
        }

        /// <summary>
        /// Runs after a node is deleted and clears configuration that refers to add-ons no longer
        /// installed. Presence is read once at the start from the bits just updated. Expansion
        /// boards 1 and 2 (BusConfig bits 4 and 5) are handled by zone positions 4 to 11 and 12 to
        /// 19 through PulisciMask ord 1 and 2.
        /// </summary>
        void AggiornaRAM()
        {
            int i, NZoneBase;
            bool sa = myLib.general.IsBitSet(_Tag_RAM.Centrale.ExtBusConfig, 0);
            bool sb = myLib.general.IsBitSet(_Tag_RAM.Centrale.ExtBusConfig, 1);
            bool sc = myLib.general.IsBitSet(_Tag_RAM.Centrale.ExtBusConfig, 2);
            bool sd = myLib.general.IsBitSet(_Tag_RAM.Centrale.ExtBusConfig, 3);
            bool se,sf,sg,sh,sl;
            byte[] tba;
            if (_Cliente.Modello == 0) NZoneBase = 2;
            else NZoneBase = 4;
            se=myLib.general.IsBitSet(_Tag_RAM.Centrale.BusConfig, 4);
            sf=myLib.general.IsBitSet(_Tag_RAM.Centrale.BusConfig, 5);
            sg = myLib.general.IsBitSet(_Tag_RAM.Centrale.BusConfig, 0);
            sh = myLib.general.IsBitSet(_Tag_RAM.Centrale.ExtBusConfig, 4);
            sl = myLib.general.IsBitSet(_Tag_RAM.Centrale.ExtBusConfig, 5);

            // A missing repeater in slot s clears ConsoleRTView bit s + 1, so slots 0 to 3 map to
            // bits 1 to 4.
            if (!sa) _Tag_RAM.Centrale.ConsoleRTView = myLib.general.SetBit(_Tag_RAM.Centrale.ConsoleRTView, 1, false);
            if (!sb) _Tag_RAM.Centrale.ConsoleRTView = myLib.general.SetBit(_Tag_RAM.Centrale.ConsoleRTView, 2, false);
            if (!sc) _Tag_RAM.Centrale.ConsoleRTView = myLib.general.SetBit(_Tag_RAM.Centrale.ConsoleRTView, 3, false);
            if (!sd) _Tag_RAM.Centrale.ConsoleRTView = myLib.general.SetBit(_Tag_RAM.Centrale.ConsoleRTView, 4, false);
            if (!se)
            {
                PulisciMask(ref _Tag_RAM.Centrale.ZoneMask, 1);
                PulisciMask(ref _Tag_RAM.Centrale.ViewRTMask, 1);
                for (i = 0; i < _Tag_RAM.Timers.Length; i++)
                    PulisciMask(ref _Tag_RAM.Timers[i].ZoneMask, 1);
                // When board 1 is missing, its zones are cleared from the central, view and timer
                // masks and from the AZM masks of the base zones, of board 2's zones when that
                // board is present, and of the outputs. Its zone data and its NAC output are then
                // reset.
                general.InizializzaZoneEspanzione(ref _Tag_RAM.ZoneEsp1, _DatiGlobali.StringheGlobali, 1, _Cliente.Firmware);
                for (i = 0; i < NZoneBase; i++)
                    PulisciMask(ref _Tag_RAM.ZoneBase[i].IOLine.AZMMask, 1);
                if (sf)
                {
                    for (i = 0; i < 8; i++)
                        PulisciMask(ref _Tag_RAM.ZoneEsp2[i].IOLine.AZMMask, 1);

                }
                PulisciMask(ref _Tag_RAM.Out.AZMMask, 1);
                general.InizializzaOUT(ref _Tag_RAM.Nacs[0], _DatiGlobali.StringheGlobali);
                if (sf) PulisciMask(ref _Tag_RAM.Nacs[1].AZMMask, 1);
                if (sg)
                {
                    // The four ZoneBlock bytes are copied into an array so that PulisciMask can
                    // clear positions across byte boundaries, and are then written back.
                    tba = new byte[4];
                    tba[0] = _Tag_RAM.SchedaEstinz.ZoneBlock_8_1;
                    tba[1] = _Tag_RAM.SchedaEstinz.ZoneBlock_16_9;
                    tba[2] = _Tag_RAM.SchedaEstinz.ZoneBlock_24_17;
                    tba[3] = _Tag_RAM.SchedaEstinz.ZoneBlock_32_25;
                    PulisciMask(ref tba, 1);
                    _Tag_RAM.SchedaEstinz.ZoneBlock_8_1 = tba[0];
                    _Tag_RAM.SchedaEstinz.ZoneBlock_16_9 = tba[1];
                    _Tag_RAM.SchedaEstinz.ZoneBlock_24_17 = tba[2];
                    _Tag_RAM.SchedaEstinz.ZoneBlock_32_25 = tba[3];
                }
            }
            if (!sf)
            {
                PulisciMask(ref _Tag_RAM.Centrale.ZoneMask, 2);
                PulisciMask(ref _Tag_RAM.Centrale.ViewRTMask, 2);
                for (i = 0; i < _Tag_RAM.Timers.Length; i++)
                    PulisciMask(ref _Tag_RAM.Timers[i].ZoneMask, 2);
                general.InizializzaZoneEspanzione(ref _Tag_RAM.ZoneEsp2, _DatiGlobali.StringheGlobali, 2, _Cliente.Firmware);
                for (i = 0; i < NZoneBase; i++)
                    PulisciMask(ref _Tag_RAM.ZoneBase[i].IOLine.AZMMask, 2);
                if (se)
                {
                    for (i = 0; i < 8; i++)
                        PulisciMask(ref _Tag_RAM.ZoneEsp1[i].IOLine.AZMMask, 2);

                }
                PulisciMask(ref _Tag_RAM.Out.AZMMask, 2);
                general.InizializzaOUT(ref _Tag_RAM.Nacs[1], _DatiGlobali.StringheGlobali);
                if (se) PulisciMask(ref _Tag_RAM.Nacs[0].AZMMask, 2);
                if (sg)
                {
                    tba = new byte[4];
                    tba[0] = _Tag_RAM.SchedaEstinz.ZoneBlock_8_1;
                    tba[1] = _Tag_RAM.SchedaEstinz.ZoneBlock_16_9;
                    tba[2] = _Tag_RAM.SchedaEstinz.ZoneBlock_24_17;
                    tba[3] = _Tag_RAM.SchedaEstinz.ZoneBlock_32_25;
                    PulisciMask(ref tba, 2);
                    _Tag_RAM.SchedaEstinz.ZoneBlock_8_1 = tba[0];
                    _Tag_RAM.SchedaEstinz.ZoneBlock_16_9 = tba[1];
                    _Tag_RAM.SchedaEstinz.ZoneBlock_24_17 = tba[2];
                    _Tag_RAM.SchedaEstinz.ZoneBlock_32_25 = tba[3];
                }
            }
            // Resets the extinguishing-board data when BusConfig bit 0 is clear.
            if (!sg)
                general.InizializzaSchedaEstinzione(ref _Tag_RAM.SchedaEstinz, _DatiGlobali.StringheGlobali);
            if (!sh)
            {
            }
            if (!sl)
            {
            }
        }

        
        /// <summary>
        /// Handles the Delete key on the selected node. Fixed structural nodes (keys containing
        /// chiavi 0 or 6 to 13), keys containing chiave_principale and anything IsCancellabile
        /// rejects are left in place. Otherwise the bit given by the number after '$' is cleared
        /// for repeater, expansion, extinguishing and SmartLevel keys, and that list group is
        /// refreshed. The node is then removed and AggiornaRAM runs.
        /// </summary>
        private void ultraTree1_KeyDown(object sender, KeyEventArgs e)
        {
            int n;
            UltraTreeNode ua = new UltraTreeNode();
            UltraTreeNode pn = new UltraTreeNode();
            if (ultraTree1.SelectedNodes.Count == 0) return;
            ua = (UltraTreeNode)ultraTree1.SelectedNodes.All[0];
            if (e.KeyCode == Keys.Delete)
            {

                if (ua.Key.Contains(chiavi[0]) || ua.Key.Contains(chiavi[6])
                    || ua.Key.Contains(chiavi[7]) || ua.Key.Contains(chiavi[8])
                    || ua.Key.Contains(chiavi[9]) || ua.Key.Contains(chiavi[10])
                    || ua.Key.Contains(chiavi[11]) || ua.Key.Contains(chiavi[12])
                    || ua.Key.Contains(chiavi[13])
                    )
                {
                    return;
                }
                if (ua.Key.Contains(chiave_principale))
                {
                    return;
                }
                if (!IsCancellabile(ua.Key))
                    return;
                // Switching to the device tab raises SelectedIndexChanged when the tab actually
                // changes. That handler closes any editor form still showing the node about to be
                // removed.
                tabControl1.SelectedIndex = 0;
                char[] sep = new char[] { '$' };
                string[] myKey;
                if (ua.Key.Contains(chiavi[1]))
                {
                    myKey = ua.Key.Split(sep);
                    n = Convert.ToInt32(myKey[1]);
                    _Tag_RAM.Centrale.ExtBusConfig = myLib.general.SetBit(_Tag_RAM.Centrale.ExtBusConfig, Convert.ToByte(n), false);
                    CompilaDataSetRepeater();
                }
                if (ua.Key.Contains(chiavi[5]))
                {
                    myKey = ua.Key.Split(sep);
                    n = Convert.ToInt32(myKey[1]);
                    _Tag_RAM.Centrale.BusConfig = myLib.general.SetBit(_Tag_RAM.Centrale.BusConfig, Convert.ToByte(n+4), false);
                    AggiungiUsciteNACS();
                    CompilaDataSetEspanzione();
                }
                if (ua.Key.Contains(chiavi[3]))
                {
                    myKey = ua.Key.Split(sep);
                    n = Convert.ToInt32(myKey[1]);
                    _Tag_RAM.Centrale.BusConfig = myLib.general.SetBit(_Tag_RAM.Centrale.BusConfig, Convert.ToByte(n), false);
                    CompilaDataSetEstinzione();
                }
                if (ua.Key.Contains(chiavi[14]))
                {
                    myKey = ua.Key.Split(sep);
                    n = Convert.ToInt32(myKey[1]);
                    _Tag_RAM.Centrale.ExtBusConfig = myLib.general.SetBit(_Tag_RAM.Centrale.ExtBusConfig, Convert.ToByte(n + 4), false);
                    CompilaDataSetSmartLevel();
                }
                
                pn = ua.Parent;
                ua.Remove();
                AggiornaRAM();
            }

        }

        /// <summary>
        /// Entering the editor tab replays ultraTree1_AfterSelect for the current selection,
        /// passing the TabControl as sender so the form is added without comparing it to a hosted
        /// one. Leaving the tab closes the first hosted form and empties mainPanel.
        /// </summary>
        private void tabControl1_SelectedIndexChanged(object sender, EventArgs e)
        {

            if (this.tabControl1.SelectedIndex == 1)
            {
                SelectEventArgs argomenti = new SelectEventArgs(ultraTree1.SelectedNodes);
                ultraTree1_AfterSelect(sender, argomenti);
            }
            else
            {
                if (mainPanel.Controls.Count > 0)
                {
                    ((Form)(mainPanel.Controls[0])).Close();
                    mainPanel.Controls.Clear();
                }

                if (ultraTree1.SelectedNodes.Count > 0)
                {
                    UltraTreeNode a = (UltraTreeNode)ultraTree1.SelectedNodes.All[0];



                }
            }
        }

        /// <summary>
        /// Copies the current zone labels from _Tag_RAM into the tree texts. Base zone children of
        /// the zone group take ZoneBase[j] by position j, which works because AggiungiZone adds the
        /// base zones first. The zone children of each board take ZoneEsp1 to ZoneEsp4, chosen by
        /// the digit in their prefix. Board nodes keep their text.
        /// </summary>
        void RinominaZoneBase()
        {
            int j;
            int k;
            foreach (UltraTreeNode nodo in ultraTree1.Nodes[0].Nodes)
            {
                if (nodo.Key.Contains(chiavi[11]))
                {
                    for (j = 0; j < nodo.Nodes.Count; j++)
                    {
                        if (nodo.Nodes[j].Key.Contains(chiavi[11]))
                            nodo.Nodes[j].Text = _Tag_RAM.ZoneBase[j].Label;

                        if (nodo.Nodes[j].Key.Contains(chiavi[5]))
                            for (k = 0; k < nodo.Nodes[j].Nodes.Count; k++)
                                if (nodo.Nodes[j].Nodes[k].Key.Contains(chiavi[5]+"0"))
                                    nodo.Nodes[j].Nodes[k].Text = _Tag_RAM.ZoneEsp1[k].Label;
                                else if(nodo.Nodes[j].Nodes[k].Key.Contains(chiavi[5]+"1"))
                                    nodo.Nodes[j].Nodes[k].Text = _Tag_RAM.ZoneEsp2[k].Label;
                                else if (nodo.Nodes[j].Nodes[k].Key.Contains(chiavi[5] + "2"))
                                    nodo.Nodes[j].Nodes[k].Text = _Tag_RAM.ZoneEsp3[k].Label;
                                else if (nodo.Nodes[j].Nodes[k].Key.Contains(chiavi[5] + "3"))
                                    nodo.Nodes[j].Nodes[k].Text = _Tag_RAM.ZoneEsp4[k].Label;

                    }
                }
            }
        }
        /// <summary>
        /// Shows the editor for the selected node inside mainPanel on tab 1. The form is chosen by
        /// testing the key against the chiavi prefixes in sequence, with a later match replacing an
        /// earlier one; when no form results, the panel is emptied. If the device tab was showing,
        /// setting SelectedIndex raises SelectedIndexChanged, which re-enters this method with the
        /// TabControl as sender and hosts the form there.
        /// </summary>
        private void ultraTree1_AfterSelect(object sender, SelectEventArgs e)
        {
            if (ultraTree1.SelectedNodes.Count > 0)
            {
                tabControl1.SelectedIndex = 1;
                if (this.tabControl1.SelectedIndex == 1)
                {
                    progressBar1.Value = 0;
                    UltraTreeNode a = new UltraTreeNode();
                    if (ultraTree1.SelectedNodes.Count > 0)
                        a = (UltraTreeNode)ultraTree1.SelectedNodes.All[0];
                    Form nodoForm = null;
                    if (a.Key.Contains(chiavi[0]))
                        nodoForm = new FrmCentrale(ref _Tag_RAM, ref _DatiGlobali, _Cliente, this);
                    if (a.Key.Contains(chiavi[6]))
                        nodoForm = new FrmAlimentatore(ref _Tag_RAM, ref _DatiGlobali, _Cliente);
                    if (a.Key.Contains(chiavi[3]))
                        nodoForm = new FrmSchedaEstinzione(ref _Tag_RAM, ref _DatiGlobali, _Cliente);
                    if (a.Key.Contains(chiavi[8])) nodoForm = new FrmFestivita(ref _Tag_RAM, ref _DatiGlobali, _Cliente);
                    if (a.Key.Contains(chiavi[9])) nodoForm = new FrmTimers(ref _Tag_RAM, ref _DatiGlobali, _Cliente);
                    if (a.Key.Contains(chiavi[7])) nodoForm = new FrmRS485(ref _Tag_RAM, ref _DatiGlobali, _Cliente, ref ultraTree1, this);
                    // Only zone keys with a nonzero number after '$', the base zones, open
                    // FrmZone, with that zone number and board 0. The group node, "$0", opens
                    // nothing.
                    if (a.Key.Contains(chiavi[11]))
                    {
                        char[] sep;
                        string[] myKey;
                        sep = new char[] { '$' };
                        myKey = a.Key.Split(sep);
                        //il wnd perimetrale deve aprirsi solo se si clicca su una delle zone di base, altrimenti si apre semplicemente il device scelto
                        if(Convert.ToInt32(myKey[1].Trim())!=0)
                        {
                            nodoForm = new FrmZone(ref _Tag_RAM, ref _DatiGlobali, _Cliente, Convert.ToInt32(myKey[1].Trim()),0);
                            nodoForm.Tag = a.Key;
                        }
                    }
                    char[] sep2;
                    string[] myKey2, myKey3;
                    // Output keys have the form "_SL_BASE_USCITE&t$n", where t is the type from
                    // AggiungiUscite. t = 0 is the group and opens FrmUsciteProgrammabili, and
                    // types 1 to 3 open their own forms. For type 4, n = 0 is the NAC node itself
                    // (FrmNAC), while n = 1 to 4 is a board number opened as FrmOUTNac output n -
                    // 1.
                    if (a.Key.Contains(chiavi[12]))
                    {
                        sep2 = new char[] { '&' };
                        myKey2 = a.Key.Split(sep2);
                        sep2 = new char[] { '$' };
                        myKey3 = myKey2[1].Split(sep2);
                        if (Convert.ToInt32(myKey3[0].Trim()) != 0)
                        {
                            switch (Convert.ToInt32(myKey3[0].Trim()))
                            {
                                case (1):
                                    nodoForm = new FrmOUTDialer(ref _Tag_RAM, ref _DatiGlobali, _Cliente);
                                    nodoForm.Tag = a.Key;
                                    break;

                                case (2):

                                    nodoForm = new FrmOUTAuxR(ref _Tag_RAM, ref _DatiGlobali, _Cliente);
                                    nodoForm.Tag = a.Key;
                                    break;

                                case (3):
                                    nodoForm = new FrmOUTRelay(ref _Tag_RAM, ref _DatiGlobali, _Cliente);
                                    nodoForm.Tag = a.Key;
                                    break;

                                case (4):
                                    {
                                        sep2 = new char[] { '$' };
                                        myKey2 = a.Key.Split(sep2);
                                        byte uscita = Convert.ToByte(myKey2[1].Trim());
                                        if (uscita != 0)
                                        {
                                            uscita = Convert.ToByte(myKey2[1].Trim());
                                            nodoForm = new FrmOUTNac(ref _Tag_RAM, ref _DatiGlobali, _Cliente, Convert.ToByte(uscita - 1));
                                            nodoForm.Tag = a.Key;
                                        }
                                        else
                                        {
                                            nodoForm = new FrmNAC(ref _DatiGlobali);
                                        }
                                        break;
                                    }
                                default: break;
                            }
                        }
                        else
                        {
                            nodoForm = new FrmUsciteProgrammabili(ref _DatiGlobali);
                        }


                    }
                    // For expansion keys, the prefix digit 0 to 3 gives board x = 1 to 4 on zone
                    // children, and the zone number after '$' goes to FrmZone. A board node has no
                    // digit, so x is 0 and FrmSchedaEspansione opens.
                    if (a.Key.Contains(chiavi[5]))
                    {
                        int x;
                        if (a.Key.Contains(chiavi[5]+"0")) x = 1;
                        else if (a.Key.Contains(chiavi[5]+"1")) x = 2;
                        else if (a.Key.Contains(chiavi[5]+"2")) x = 3;
                        else if (a.Key.Contains(chiavi[5]+"3")) x = 4;
                        else x = 0;
                        char[] sep;
                        string[] myKey;
                        sep = new char[] { '$' };
                        myKey = a.Key.Split(sep);
                        if (Convert.ToInt32(myKey[1].Trim()) != 0 && x!=0)
                        {
                            nodoForm = new FrmZone(ref _Tag_RAM, ref _DatiGlobali, _Cliente, Convert.ToInt32(myKey[1].Trim()), x);
                            nodoForm.Tag = a.Key;
                        }
                        else
                        {
                            nodoForm = new FrmSchedaEspansione(_DatiGlobali);
                        }
                    }
                    if (a.Key.Contains(chiavi[14]))
                    {
                        int x;
                        if (a.Key.Contains(chiavi[14] + "0")) x = 1;
                        else if (a.Key.Contains(chiavi[14] + "1")) x = 2;
                        else x = 0;
                        char[] sep;
                        string[] myKey;
                        sep = new char[] { '$' };
                        myKey = a.Key.Split(sep);
                        byte out1Indx;

                        if (Convert.ToInt32(myKey[1].Trim()) != 0 && x != 0)
                        {
                            // Maps station x and output n onto one of six outputs as (x - 1) * 3 +
                            // n, then passes that value minus one. Example: "_SL_ACC_SLEVEL1&0$3"
                            // gives x = 2 and 3 + 3 = 6, so index 5.
                            out1Indx = Convert.ToByte((x-1)*3 + Convert.ToByte(myKey[1].Trim()));
                            nodoForm = new FrmOUTSLevel(ref _Tag_RAM, ref _DatiGlobali, _Cliente, Convert.ToByte(out1Indx - 1));
                            nodoForm.Tag = a.Key;
                        }
                    }
                    if (a.Key.Contains(chiavi[13])) nodoForm = new FrmLog(ref _Tag_RAM, ref _DatiGlobali, _Cliente);
                    if (a.Key.Contains(chiavi[4])) nodoForm = new FrmLog_Exp(ref _Tag_RAM, ref _DatiGlobali, _Cliente);
                    if (a.Key.Contains(chiavi[10])) nodoForm = new FrmEquazioni(ref _Tag_RAM, ref _DatiGlobali, _Cliente);


                    if (nodoForm != null)
                    {
                        // A Form can be added to another control's Controls only when TopLevel is
                        // false; removing the border and maximising make it fill mainPanel.
                        nodoForm.TopLevel = false;
                        nodoForm.FormBorderStyle = FormBorderStyle.None;
                        nodoForm.WindowState = FormWindowState.Maximized;
                        mainPanel.AutoScroll = true;

                        // When called from the tree, an existing hosted form is replaced only if
                        // the new form differs in Name or in Tag (the node key, for forms that set
                        // it); otherwise the new form is not added. When called from the tab
                        // change, the form is added directly.
                        if (!(sender is TabControl))
                        {
                            if (mainPanel.Controls.Count > 0)
                            {
                                if((nodoForm.Name != ((Form)(mainPanel.Controls[0])).Name || Convert.ToString(nodoForm.Tag) != Convert.ToString(((Form)(mainPanel.Controls[0])).Tag)))
                                {
                                    ((Form)(mainPanel.Controls[0])).Close();
                                    mainPanel.Controls.Clear();
                                    mainPanel.Controls.Add(nodoForm);
                                }
                            }

                            else
                                mainPanel.Controls.Add(nodoForm);

                        }
                        else
                        {
                            mainPanel.Controls.Add(nodoForm);
                        }
                        if (mainPanel.Controls.Count > 0)
                        {
                            ((Form)(mainPanel.Controls[0])).Top = mainPanel.ClientRectangle.Top;
                            ((Form)(mainPanel.Controls[0])).Left = mainPanel.ClientRectangle.Left;
                            ((Form)(mainPanel.Controls[0])).Show();
                            mainPanel.Refresh();
                        }
                    }
                    else
                    {
                        if (mainPanel.Controls.Count > 0)
                            ((Form)(mainPanel.Controls[0])).Close();
                        mainPanel.Controls.Clear();
                        mainPanel.Refresh();
                    }
                    // Refreshes the zone node texts from _Tag_RAM after every selection.
                    RinominaZoneBase();

                }
            }
        }
        /// <summary>
        /// Cancels every opening, so the form-level contextMenuStrip1 never appears.
        /// </summary>
        private void contextMenuStrip1_Opening(object sender, System.ComponentModel.CancelEventArgs e)
        {
            e.Cancel = true;
        }

        #region Suddivisione Form Comunicazione
        /// <summary>
        /// The button stays disabled during the call. The panel is read only when err_manager
        /// accepts the VerificaBloccoRW result, and the tree and lists are then rebuilt from the
        /// updated _Tag_RAM.
        /// </summary>
        private void toolStripButton1_Click(object sender, EventArgs e)
        {
            toolStripButton1.Enabled = false;
            if (general.err_manager(VerificaBloccoRW(), _DatiGlobali))
            {
                FromCom();
                RicaricaAlberoCentrale();
            }
            toolStripButton1.Enabled = true;
        }

        /// <summary>
        /// Writes to the panel, guarded by the same lock check as the read button.
        /// </summary>
        private void toolStripButton2_Click(object sender, EventArgs e)
        {
            toolStripButton2.Enabled = false;
            if (general.err_manager(VerificaBloccoRW(), _DatiGlobali))
            {
                ToCom();
            }
            toolStripButton2.Enabled = true;
        }

        #region Metodi di richiesta dati alla centrale

        /// <summary>
        /// Opens a session on CommSettings[3], initialises it, reads the panel's lock value and
        /// closes the link on each path that opened it. It returns 0 when the value is "0000" or
        /// equals _Tag_RAM.Centrale.Blocco and -6 when it differs. It returns the negative
        /// init_com_rw code when initialisation fails, and -1 when openComm returns -1.
        /// </summary>
        public int VerificaBloccoRW()
        {
            string stato;
            int err = -1;
            Comm comDef = new Comm(_Tag_RAM, _DatiGlobali, ref _Cliente);

            if (comDef.openComm(_DatiGlobali.CommSettings[3], _DatiGlobali.StringheGlobali) != -1)
            {
                int ret = comDef.init_com_rw(1, true, _Cliente.Modello);
                if (ret < 0)
                {
                    Cursor = Cursors.Default;
                    comDef.close();
                    return ret;
                }
                else
                {
                    stato = comDef.LeggiBlocco();
                    comDef.close();
                    if (stato == "0000")
                        err = 0;
                    else if (stato == _Tag_RAM.Centrale.Blocco)
                        err = 0;
                    else
                        err = -6;
                }
            }

            return err;

        }

        /// <summary>
        /// Reads the programming and the supply voltage into _Tag_RAM, passing the toolbar progress
        /// bar and label to show progress. The link is closed before the results are checked; if
        /// either read fails, the progress controls are hidden and a message appears.
        /// </summary>
        private void FromCom()
        {
            Comm comDef = new Comm(_Tag_RAM, _DatiGlobali, ref _Cliente);

            Cursor = Cursors.WaitCursor;

            if (comDef.openComm(_DatiGlobali.CommSettings[3], _DatiGlobali.StringheGlobali) != -1)
            {
                int ret = comDef.init_com_rw(1, true, _Cliente.Modello);
                bool esito = false, ris = false;
                if (!general.err_manager(ret, _DatiGlobali))
                {
                    Cursor = Cursors.Default;
                    comDef.close();
                    return;
                }

                esito = comDef.LeggiProgrammazione(0, comDef, ref _Tag_RAM, _DatiGlobali, _Cliente, ref toolStripProgressBar1, ref toolStripLabel1);
                ris = comDef.LeggiValoreTensioneAlimentatore(ref _Tag_RAM.Centrale.TensioneAlimentazione);
                comDef.close();
                if (!esito || !ris)
                {
                    toolStripProgressBar1.Visible = false;
                    toolStripLabel1.Visible = false;
                    MessageBox.Show(myLib.StringheFunct.CercaStringa(174, _DatiGlobali.StringheGlobali, 0, true));
                }

            }
            Cursor = Cursors.Default;

        }
        /// <summary>
        /// Writes _Tag_RAM to the panel over CommSettings[3]. Only the ScriviProgrammazione result
        /// decides whether the failure message appears.
        /// </summary>
        private void ToCom()
        {
            Comm comDef = new Comm(_Tag_RAM, _DatiGlobali, ref _Cliente);

            Cursor = Cursors.WaitCursor;

            if (comDef.openComm(_DatiGlobali.CommSettings[3], _DatiGlobali.StringheGlobali) != -1)
            {
                int ret = comDef.init_com_rw(1, true, _Cliente.Modello);

                bool esito = false;
                bool esito2 = false;
                if (!general.err_manager(ret, _DatiGlobali))
                {
                    Cursor = Cursors.Default;
                    comDef.close();
                    return;
                }

                // With TipoComm 2, command 6 is sent before writing and command 7 after it. If
                // command 6 fails, the method stops before anything is written.
                if (_DatiGlobali.CommSettings[3].TipoComm == 2)
                {
                    esito = comDef.InviaComando(6, 0, 0);
                    if (!esito)
                    {
                        Cursor = Cursors.Default;
                        comDef.close();
                        MessageBox.Show(myLib.StringheFunct.CercaStringa(174, _DatiGlobali.StringheGlobali, 0, true));
                        return;
                    }
                }


                esito = comDef.ScriviProgrammazione(0, comDef, _Tag_RAM, _DatiGlobali, _Cliente, ref toolStripProgressBar1, ref toolStripLabel1);

                if (_DatiGlobali.CommSettings[3].TipoComm == 2)
                    esito2 = comDef.InviaComando(7, 0, 0);
                comDef.close();

                if (!esito)
                {
                    toolStripProgressBar1.Visible = false;
                    toolStripLabel1.Visible = false;

                    MessageBox.Show(myLib.StringheFunct.CercaStringa(174, _DatiGlobali.StringheGlobali, 0, true));
                }

            }
            Cursor = Cursors.Default;
        }
        #endregion
        #endregion

        /// <summary>
        /// Decides which nodes the user may delete: repeater, LoggerEXP and extinguishing keys that
        /// contain '$', plus SmartLevel and expansion keys whose prefix is not followed by a slot
        /// digit, which excludes their output and zone children. Example: "_SL_ACC_ESPANZ&amp;0$1"
        /// may be deleted, "_SL_ACC_ESPANZ1&amp;0$4" may not.
        /// </summary>
        private bool IsCancellabile(string Key)
        {
            if (Key.Contains(chiavi[1]) & Key.Contains("$")) return true;
            else if (Key.Contains(chiavi[14]) & Key.Contains("$"))
            {
                int x;
                if (Key.Contains(chiavi[14] + "0")) x = 1;
                else if (Key.Contains(chiavi[14] + "1")) x = 2;
                else x = 0;
                if (x == 0) return true;
                else return false;
            }
            else if (Key.Contains(chiavi[5]) & Key.Contains("$"))
            {
                int x;
                if (Key.Contains(chiavi[5]+"0")) x = 1;
                else if (Key.Contains(chiavi[5]+"1")) x = 2;
                else if (Key.Contains(chiavi[5]+"2")) x = 3;
                else if (Key.Contains(chiavi[5]+"3")) x = 4;
                else x = 0;
                if (x == 0) return true;
                else return false;
            }
            else if (Key.Contains(chiavi[4]) & Key.Contains("$")) return true;
            else if (Key.Contains(chiavi[3]) & Key.Contains("$")) return true;

            else return false;
        }

        /// <summary>
        /// Classifies a key for the context menu as 1 repeater, 2 SmartLevel, 3 expansion, 4
        /// extinguishing or 5 LoggerEXP. Any other key, or an empty one, gives 0. Child nodes are
        /// not excluded here, so callers check IsCancellabile first.
        /// </summary>
        private int IsDevice(string Key)
        {
            if (Key != "")
            {
                if (Key.Contains(chiavi[1]) & Key.Contains("$")) return 1;
                else if (Key.Contains(chiavi[14]) & Key.Contains("$")) return 2;
                else if (Key.Contains(chiavi[5]) & Key.Contains("$")) return 3;
                else if (Key.Contains(chiavi[3]) & Key.Contains("$")) return 4;
                else if (Key.Contains(chiavi[4]) & Key.Contains("$")) return 5;
                else return 0;
            }
            else return 0;
        }

        /// <summary>
        /// Rebuilds the menu with one delete entry whose text depends on the IsDevice class and
        /// whose click runs EliminaOggetto; class 0 leaves the menu empty.
        /// </summary>
        private void ConfiguraContextMenu(ref ContextMenuStrip contextMenu, string Key)
        {
            contextMenu.Items.Clear();
            switch (IsDevice(Key))
            {
                case 0:
                    break;
                case 1:
                    contextMenu.Items.Add(myLib.StringheFunct.CercaStringa(7192, _DatiGlobali.StringheGlobali, 100, true), imageList4.Images[0], new EventHandler(EliminaOggetto));
                    break;
                case 2:
                    contextMenu.Items.Add(myLib.StringheFunct.CercaStringa(7192, _DatiGlobali.StringheGlobali, 101, true), imageList4.Images[0], new EventHandler(EliminaOggetto));
                    break;
                case 3:
                    contextMenu.Items.Add(myLib.StringheFunct.CercaStringa(7192, _DatiGlobali.StringheGlobali, 102, true), imageList4.Images[0], new EventHandler(EliminaOggetto));
                    break;
                case 4:
                    contextMenu.Items.Add(myLib.StringheFunct.CercaStringa(7192, _DatiGlobali.StringheGlobali, 103, true), imageList4.Images[0], new EventHandler(EliminaOggetto));
                    break;
                case 5:
                    contextMenu.Items.Add(myLib.StringheFunct.CercaStringa(7203, _DatiGlobali.StringheGlobali, 108, true), imageList4.Images[0], new EventHandler(EliminaOggetto));
                    break;
                default: break;
            }
        }

        /// <summary>
        /// On a right-click while a deletable node is selected, switches to the device tab, saves
        /// the key in sDelKey and shows contextMenuStrip2 at the click point. It acts on the
        /// selected node, not on the node under the mouse, and the cast needs Click to carry
        /// MouseEventArgs.
        /// </summary>
        private void ultraTree1_Click(object sender, EventArgs e)
        {
            string a = "";
            MouseEventArgs d = (MouseEventArgs)e;
            System.Drawing.Point point;
            point = new System.Drawing.Point();
            
            if (ultraTree1.SelectedNodes.Count > 0)
            {
                if (IsCancellabile(ultraTree1.SelectedNodes[0].Key))
                {
                    if (d.Button == System.Windows.Forms.MouseButtons.Right)
                    {
                        tabControl1.SelectedIndex = 0;
                        point.X = d.X;
                        point.Y = d.Y;
                        a = ultraTree1.SelectedNodes[0].Key;
                        sDelKey = a;
                        ConfiguraContextMenu(ref contextMenuStrip2, a);
                        contextMenuStrip2.Show(ultraTree1, point);
                    }
                }
            }
        }

        /// <summary>
        /// Builds the export number: code 1 gives "1", code 2 gives 10 + ord, code 3 gives 100 +
        /// ord, code 4 gives "200", and any other code "0". Example: board 2's zone at loop index 3
        /// uses ord 12 + 3 = 15, so it is "25" as a zone and "115" as an output.
        /// </summary>
        private string CodificaNumeroIO(int codice,int ord)
        {
            switch (codice)
            {
                case 1:
                    return "1";
                case 2:
                    return (10 + ord).ToString();
                case 3:
                    return (100 + ord).ToString();
                case 4:
                    return "200";
                default:
                    return "0";
            }
        }

        /// <summary>
        /// Builds the export name. Codes 2 to 6 take label ord from ZoneBase or ZoneEsp1 to
        /// ZoneEsp4, trimmed, followed by one of two suffixes chosen by Opt (0 for zone lines,
        /// otherwise output lines). Codes 1 and 7 give fixed strings and other codes an empty
        /// string. ord must be inside the chosen label array.
        /// </summary>
        private string CodificaNomeIO(general.Tag_RAM_Globale MyRam,int codice, int ord,byte Opt)
        {
            switch (codice)
            {
                case 1:
                    return myLib.StringheFunct.CercaStringa(7199, _DatiGlobali.StringheGlobali, 100, true);
                case 2:
                    if (Opt == 0)
                        return MyRam.ZoneBase[ord].Label.Trim() + " " + myLib.StringheFunct.CercaStringa(7199, _DatiGlobali.StringheGlobali, 101, true);
                    else
                        return MyRam.ZoneBase[ord].Label.Trim() + " " + myLib.StringheFunct.CercaStringa(7199, _DatiGlobali.StringheGlobali, 102, true);
                case 3:
                    if (Opt == 0)
                        return MyRam.ZoneEsp1[ord].Label.Trim() + " " + myLib.StringheFunct.CercaStringa(7199, _DatiGlobali.StringheGlobali, 101, true);
                    else
                        return MyRam.ZoneEsp1[ord].Label.Trim() + " " + myLib.StringheFunct.CercaStringa(7199, _DatiGlobali.StringheGlobali, 102, true);
                case 4:
                    if (Opt == 0)
                        return MyRam.ZoneEsp2[ord].Label.Trim() + " " + myLib.StringheFunct.CercaStringa(7199, _DatiGlobali.StringheGlobali, 101, true);
                    else
                        return MyRam.ZoneEsp2[ord].Label.Trim() + " " + myLib.StringheFunct.CercaStringa(7199, _DatiGlobali.StringheGlobali, 102, true);
                case 5:
                    if (Opt == 0)
                        return MyRam.ZoneEsp3[ord].Label.Trim() + " " + myLib.StringheFunct.CercaStringa(7199, _DatiGlobali.StringheGlobali, 101, true);
                    else
                        return MyRam.ZoneEsp3[ord].Label.Trim() + " " + myLib.StringheFunct.CercaStringa(7199, _DatiGlobali.StringheGlobali, 102, true);
                case 6:
                    if (Opt == 0)
                        return MyRam.ZoneEsp4[ord].Label.Trim() + " " + myLib.StringheFunct.CercaStringa(7199, _DatiGlobali.StringheGlobali, 101, true);
                    else
                        return MyRam.ZoneEsp4[ord].Label.Trim() + " " + myLib.StringheFunct.CercaStringa(7199, _DatiGlobali.StringheGlobali, 102, true);
                case 7:
                    return myLib.StringheFunct.CercaStringa(7199, _DatiGlobali.StringheGlobali, 103, true);
                default:
                    return "";
            }
        }

        /// <summary>
        /// Returns a fixed type identifier for codes 1 to 4 and "0" otherwise; ord does not affect
        /// the result.
        /// </summary>
        private string CodificaIDTipoIO(int codice,byte ord)
        {
            switch (codice)
            {
                case 1:
                    return "300890001";
                case 2:
                    return "300890002";
                case 3:
                    return "300890003";
                case 4:
                    return "300890004";
                default:
                    return "0";
            }
        }
        /// <summary>
        /// Writes one line per item: the number padded to 10, the name padded to 40, the type id
        /// right-aligned in 10, then the fields "''", " -1" and " -1", each ended by ';'. The lines
        /// are a code 1 header, the base zones, each installed board's eight zones when Modello is
        /// 1, the same set again as outputs, and a code 4 line when BusConfig bit 0 is set. Returns
        /// 0 on success and 1 if a write throws.
        /// </summary>
        private byte ExportCentraleWinmag(int IDCentrale, string nomefile)
        {
            byte len = 0;
            bool est_presente = false;
            // The StreamWriter is created outside the try block, so an error opening the file is
            // not turned into the return value 1.
            StreamWriter file = new StreamWriter(nomefile);
            try {
                file.WriteLine(CodificaNumeroIO(1, 0).PadRight(10, ' ') + ";" + CodificaNomeIO(_Tag_RAM, 1, 0,0).PadRight(40, ' ') + ";" + CodificaIDTipoIO(1, 0).PadLeft(10, ' ') + ";'';" + " -1;" + " -1;");
                #region zone scheda base
                if (_Cliente.Modello == 0)
                {
                    len = 2;
                    est_presente = false;
                }
                else
                {
                    len = 4;
                    est_presente = true;
                }
                for (byte cicl = 0; cicl < len; cicl++)
                {
                    file.WriteLine(CodificaNumeroIO(2, cicl).PadRight(10, ' ') + ";" + CodificaNomeIO(_Tag_RAM, 2, Convert.ToInt32(cicl),0).PadRight(40, ' ') + ";" + CodificaIDTipoIO(2, 0).PadLeft(10, ' ') + ";'';" + " -1;" + " -1;");
                }
                
                //ora abbiamo anche le zone di espansione
                
                if (_Cliente.Modello == 1)
                {
                    // Board zones start at ord 4, 12, 20 and 28, leaving ords 0 to 3 for the base
                    // zones. Board 1 therefore exports numbers 14 to 21.
                    if (myLib.general.IsBitSet(_Tag_RAM.Centrale.BusConfig, 4))
                    {
                        for (byte cicl = 0; cicl < 8; cicl++)
                        {
                            file.WriteLine(CodificaNumeroIO(2, 4 + cicl).PadRight(10, ' ') + ";" + CodificaNomeIO(_Tag_RAM, 3, Convert.ToInt32(cicl),0).PadRight(40, ' ') + ";" + CodificaIDTipoIO(2, 0).PadLeft(10, ' ') + ";'';" + " -1;" + " -1;");
                        }
                    }
                    if (myLib.general.IsBitSet(_Tag_RAM.Centrale.BusConfig, 5))
                    {
                        for (byte cicl = 0; cicl < 8; cicl++)
                        {
                            file.WriteLine(CodificaNumeroIO(2, 12 + cicl).PadRight(10, ' ') + ";" + CodificaNomeIO(_Tag_RAM, 4, Convert.ToInt32(cicl),0).PadRight(40, ' ') + ";" + CodificaIDTipoIO(2, 0).PadLeft(10, ' ') + ";'';" + " -1;" + " -1;");
                        }
                    }
                    if (myLib.general.IsBitSet(_Tag_RAM.Centrale.BusConfig, 6))
                    {
                        for (byte cicl = 0; cicl < 8; cicl++)
                        {
                            file.WriteLine(CodificaNumeroIO(2, 20 + cicl).PadRight(10, ' ') + ";" + CodificaNomeIO(_Tag_RAM, 5, Convert.ToInt32(cicl),0).PadRight(40, ' ') + ";" + CodificaIDTipoIO(2, 0).PadLeft(10, ' ') + ";'';" + " -1;" + " -1;");
                        }
                    }
                    if (myLib.general.IsBitSet(_Tag_RAM.Centrale.BusConfig, 7))
                    {
                        for (byte cicl = 0; cicl < 8; cicl++)
                        {
                            file.WriteLine(CodificaNumeroIO(2, 28 + cicl).PadRight(10, ' ') + ";" + CodificaNomeIO(_Tag_RAM, 6, Convert.ToInt32(cicl),0).PadRight(40, ' ') + ";" + CodificaIDTipoIO(2, 0).PadLeft(10, ' ') + ";'';" + " -1;" + " -1;");
                        }
                    }
                }
        #endregion
                #region uscite
                // Outputs repeat the zone sequence with code 3, so numbers are 100 + ord and names
                // use the Opt 1 suffix.
                for (byte cicl = 0; cicl < len; cicl++)
                {
                    file.WriteLine(CodificaNumeroIO(3, cicl).PadRight(10, ' ') + ";" + CodificaNomeIO(_Tag_RAM, 2, Convert.ToInt32(cicl),1).PadRight(40, ' ') + ";" + CodificaIDTipoIO(3, 0).PadLeft(10, ' ') + ";'';" + " -1;" + " -1;");
                }
                if (_Cliente.Modello == 1)
                {
                    if (myLib.general.IsBitSet(_Tag_RAM.Centrale.BusConfig, 4))
                    {
                        for (byte cicl = 0; cicl < 8; cicl++)
                        {
                            file.WriteLine(CodificaNumeroIO(3, 4 + cicl).PadRight(10, ' ') + ";" + CodificaNomeIO(_Tag_RAM, 3, Convert.ToInt32(cicl), 1).PadRight(40, ' ') + ";" + CodificaIDTipoIO(3, 0).PadLeft(10, ' ') + ";'';" + " -1;" + " -1;");
                        }
                    }
                    if (myLib.general.IsBitSet(_Tag_RAM.Centrale.BusConfig, 5))
                    {
                        for (byte cicl = 0; cicl < 8; cicl++)
                        {
                            file.WriteLine(CodificaNumeroIO(3, 12 + cicl).PadRight(10, ' ') + ";" + CodificaNomeIO(_Tag_RAM, 4, Convert.ToInt32(cicl), 1).PadRight(40, ' ') + ";" + CodificaIDTipoIO(3, 0).PadLeft(10, ' ') + ";'';" + " -1;" + " -1;");
                        }
                    }
                    if (myLib.general.IsBitSet(_Tag_RAM.Centrale.BusConfig, 6))
                    {
                        for (byte cicl = 0; cicl < 8; cicl++)
                        {
                            file.WriteLine(CodificaNumeroIO(3, 20 + cicl).PadRight(10, ' ') + ";" + CodificaNomeIO(_Tag_RAM, 5, Convert.ToInt32(cicl), 1).PadRight(40, ' ') + ";" + CodificaIDTipoIO(3, 0).PadLeft(10, ' ') + ";'';" + " -1;" + " -1;");
                        }
                    }
                    if (myLib.general.IsBitSet(_Tag_RAM.Centrale.BusConfig, 7))
                    {
                        for (byte cicl = 0; cicl < 8; cicl++)
                        {
                            file.WriteLine(CodificaNumeroIO(3, 28 + cicl).PadRight(10, ' ') + ";" + CodificaNomeIO(_Tag_RAM, 6, Convert.ToInt32(cicl), 1).PadRight(40, ' ') + ";" + CodificaIDTipoIO(3, 0).PadLeft(10, ' ') + ";'';" + " -1;" + " -1;");
                        }
                    }
                }

                // The extinguishing board adds a single line numbered 200.
                if (myLib.general.IsBitSet(_Tag_RAM.Centrale.BusConfig, 0))
                {
                    file.WriteLine(CodificaNumeroIO(4, 0).PadRight(10, ' ') + ";" + CodificaNomeIO(_Tag_RAM, 7, 0,0).PadRight(40, ' ') + ";" + CodificaIDTipoIO(4, 0).PadLeft(10, ' ') + ";'';" + " -1;" + " -1;");
                }
                #endregion

                file.Close();
                return 0;
            }
            catch
            {
                file.Close();
                return 1;
            }

        }

        /// <summary>
        /// Asks for a file name and exports the central with id 0. A message appears only when the
        /// export returns 0.
        /// </summary>
        private void toolStripButton3_Click(object sender, EventArgs e)
        {
            String s;
            int x = 0;
            byte res = 0;
            this.Cursor = Cursors.WaitCursor;
            if (saveFileDialog1.ShowDialog() == DialogResult.OK)
            {
                s = saveFileDialog1.FileName;
                res = ExportCentraleWinmag(x, s);
                if (res == 0) MessageBox.Show(myLib.StringheFunct.CercaStringa(184, _DatiGlobali.StringheGlobali, 0, true));

        
            }
            this.Cursor = Cursors.Default;
        }

        /// <summary>
        /// Adds the double-clicked device without dragging. The code read from SubItems[0].Name is
        /// the value the CompilaDataSet methods set as the item Name, and it picks the parent: the
        /// chiavi[7] node keyed "&amp;0$0" for codes 1 and 14, the zone group "&amp;0$0" for 5, and
        /// the root for 3 and 4. The item Tag is passed as Prog. A selected item must exist,
        /// because SelectedItems[0] is read first.
        /// </summary>
        private void lstDevice_DoubleClick(object sender, EventArgs e)
        {
            ListViewItem items = lstDevice.SelectedItems[0];
            UltraTreeNode ua,ub;
            if (Convert.ToByte(items.SubItems[0].Name) == 1)
            {
                sel = Convert.ToByte(items.SubItems[0].Name);
                ub = ultraTree1.GetNodeByKey(chiavi[7] + "&0$0");
                ua = AggiungiComponenti(ub, sel, Convert.ToByte(items.Tag));
                
                if (ua != null) ub.Nodes.Add(ua);
                ub.Expanded = true;
            }
            if (Convert.ToByte(items.SubItems[0].Name) == 3)
            {
                sel = Convert.ToByte(items.SubItems[0].Name);
                ua = AggiungiComponenti(ultraTree1.Nodes[0], sel, Convert.ToByte(items.Tag));
                if (ua != null) ultraTree1.Nodes[0].Nodes.Add(ua);
            }
            if (Convert.ToByte(items.SubItems[0].Name) == 5)
            {
                sel = Convert.ToByte(items.SubItems[0].Name);
                ub = ultraTree1.GetNodeByKey(chiavi[11] + "&0$0");
                ua = AggiungiComponenti(ub, sel, Convert.ToByte(items.Tag));
                if (ua != null) ub.Nodes.Add(ua);
                ub.Expanded = true;
            }
            if (Convert.ToByte(items.SubItems[0].Name) == 14)
            {
                sel = Convert.ToByte(items.SubItems[0].Name);
                ub = ultraTree1.GetNodeByKey(chiavi[7] + "&0$0");
                ua = AggiungiComponenti(ub, sel, Convert.ToByte(items.Tag));
                if (ua != null) ub.Nodes.Add(ua);
                ub.Expanded = true;
            }
            if (Convert.ToByte(items.SubItems[0].Name) == 4)
            {
                sel = Convert.ToByte(items.SubItems[0].Name);
                ua = AggiungiComponenti(ultraTree1.Nodes[0], sel, Convert.ToByte(items.Tag));
                if (ua != null) ultraTree1.Nodes[0].Nodes.Add(ua);
            }
            
        }

        /// <summary>
        /// Opens print selection; only an OK result opens FrmStampe with the chosen parameters and
        /// "all".
        /// </summary>
        private void toolStripButton4_Click(object sender, EventArgs e)
        {
            FrmSelStampaALL fss = new FrmSelStampaALL(_Tag_RAM, _DatiGlobali, _Cliente);
            if (fss.ShowDialog() == DialogResult.OK)
            {
                FrmStampe fs = new FrmStampe(_Tag_RAM, _DatiGlobali, _Cliente, fss.Par, "all");
                fs.ShowDialog();
            }
        }

        /// <summary>
        /// Starts dragging a list item. The item Name gives the device code stored in Compo_Sel,
        /// the Tag gives the slot stored in Compo_Prog, and an image from persVarie.imageList1
        /// becomes the drag data that ultraTree1_DragEnter checks for a Bitmap. Code 2 and unknown
        /// codes leave Compo_Sel and Compo_Prog unchanged.
        /// </summary>
        private void lstDevice_ItemDrag(object sender, ItemDragEventArgs e)
        {
            ListViewItem items = (ListViewItem)e.Item;
            
            Image myNodeImage = null;
            switch (Convert.ToByte(items.Name))
            {
                case (1):
                    myNodeImage = persVarie.imageList1.Images[4];
                    Compo_Sel = 1;
                    Compo_Prog = Convert.ToByte(items.Tag);
                    break;
                case (3):
                    myNodeImage = persVarie.imageList1.Images[5];
                    Compo_Sel = 3;
                    Compo_Prog = Convert.ToByte(items.Tag);
                    break;
                case (5):
                    myNodeImage = persVarie.imageList1.Images[6];
                    Compo_Sel = 5;
                    Compo_Prog = Convert.ToByte(items.Tag);
                    break;
                case (14):
                    myNodeImage = persVarie.imageList1.Images[7];
                    Compo_Sel = 14;
                    Compo_Prog = Convert.ToByte(items.Tag);
                    break;
                case (4):
                    myNodeImage = persVarie.imageList1.Images[7];
                    Compo_Sel = 4;
                    Compo_Prog = Convert.ToByte(items.Tag);
                    break;
                case (2):
                    break;
                default: break;
            }
            ultraTree1.DoDragDrop(myNodeImage, DragDropEffects.Copy | DragDropEffects.Move);
        }

        private void ultraTree1_DragOver(object sender, DragEventArgs e)
        {
            UltraTreeNode a;
            Point myPoint = ultraTree1.PointToClient(new System.Drawing.Point(e.X, e.Y));
            a = ultraTree1.GetNodeFromPoint(myPoint);
            if (a == null)
            {

            }
        }
    }
}
