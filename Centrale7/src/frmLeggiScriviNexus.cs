/*
 * Shows a small dialog with five checkbox nodes where the user picks which groups of settings to
 * read or write, then packs the picks into a bit mask. The constructor builds the controls and
 * stores the caller's values. It then relabels the nodes, buttons and title in the current
 * language through ImpostaLingua. The three small buttons only change check states. The main
 * button turns the checked nodes into _quali and closes the form, so the caller reads the finished
 * mask from _quali once the dialog has ended.
 */
using Infragistics.Win.UltraWinToolbars;
using Infragistics.Win.UltraWinTree;
using myLib;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace Centrale7
{
    public class frmLeggiScriviNexus : Form
    {
        /// <summary>
        /// Supplies the string table that ImpostaLingua searches for every node, button and title
        /// label.
        /// </summary>
        public globaldef.globaldatatype _DatiGlobali;
        public general.Tag_RAM_Globale _ram;
        public globaldef.globaldatatype.DatiAnagrafici _Cliente;
        /// <summary>
        /// Chooses only between the read label and the write label for button1 and the title;
        /// button1_Click builds the mask the same way in both cases.
        /// </summary>
        public bool _leggi;
        /// <summary>
        /// Holds the value passed in until button1 is pressed. After button1_Click only bits 0 to 4
        /// can be set, so the result is at most 31 when all five nodes are checked.
        /// </summary>
        public byte _quali;

        private Panel Living_read_write_Fill_Panel;
        private UltraTree ultraTree1;
        private Button button1;
        private UltraToolbarsDockArea _frmLeggiScriviNexus_Toolbars_Dock_Area_Left;
        private UltraToolbarsDockArea _frmLeggiScriviNexus_Toolbars_Dock_Area_Right;
        private UltraToolbarsDockArea _frmLeggiScriviNexus_Toolbars_Dock_Area_Top;
        private UltraToolbarsDockArea _frmLeggiScriviNexus_Toolbars_Dock_Area_Bottom;
        private Button btnInvsel;
        private Button btnUnselAll;
        private Button btnSelAll;
        private IContainer components = null;

        /// <summary>
        /// The ref parameters are only read here. The chosen mask is left in _quali, so the caller
        /// reads it from the form after it closes.
        /// </summary>
        public frmLeggiScriviNexus(ref general.Tag_RAM_Globale ram, ref globaldef.globaldatatype DatiGlobali, ref globaldef.globaldatatype.DatiAnagrafici cliente, bool leggi, ref byte quali)
        {
            // This must run first, because ImpostaLingua indexes the five tree nodes it creates.
            InitializeComponent();

            _Cliente = cliente;
            _ram = ram;
            _DatiGlobali = DatiGlobali;
            _leggi = leggi;
            _quali = quali;

            ImpostaLingua();
        }
        /// <summary>
        /// The node indexes here follow the same order as the bits in button1_Click.
        /// </summary>
        public void ImpostaLingua()
        {
            ultraTree1.Nodes[0].Text = StringheFunct.CercaStringa(9673, _DatiGlobali.StringheGlobali, 0, true);
            ultraTree1.Nodes[1].Text = StringheFunct.CercaStringa(9676, _DatiGlobali.StringheGlobali, 0, true);
            ultraTree1.Nodes[2].Text = StringheFunct.CercaStringa(9674, _DatiGlobali.StringheGlobali, 0, true);
            ultraTree1.Nodes[3].Text = StringheFunct.CercaStringa(9680, _DatiGlobali.StringheGlobali, 0, true);
            ultraTree1.Nodes[4].Text = StringheFunct.CercaStringa(9803, _DatiGlobali.StringheGlobali, 100, true);
            if (_leggi)
                button1.Text = StringheFunct.CercaStringa(5, _DatiGlobali.StringheGlobali, 0, true);
            else
                button1.Text = StringheFunct.CercaStringa(6, _DatiGlobali.StringheGlobali, 0, true);
            btnSelAll.Text = StringheFunct.CercaStringa(9096, _DatiGlobali.StringheGlobali, -1, true);
            btnUnselAll.Text = StringheFunct.CercaStringa(71, _DatiGlobali.StringheGlobali, -1, true);
            btnInvsel.Text = StringheFunct.CercaStringa(9351, _DatiGlobali.StringheGlobali, -1, true);

            // The window title reuses the read or write label, so it has to be set after button1.
            Text = button1.Text;

        }
        /// <summary>
        /// Bit n is set when node n is checked. For example, SMS commands (node 0) plus GPRS (node
        /// 4) give 1 + 16 = 17. The node order in InitializeComponent's AddRange must match these
        /// bit positions.
        /// </summary>
        private void button1_Click(object sender, EventArgs e)
        {
            // Starting from zero means unchecked groups are cleared rather than kept from the
            // value passed in. Closing without this button leaves _quali as it was passed in.
            _quali = 0;
            // Only a fully Checked node sets its bit; a node left Indeterminate or Unchecked
            // leaves the bit clear.
            if (ultraTree1.Nodes[0].CheckedState == CheckState.Checked)
                _quali = general.SetBit(_quali, 0, true);
            if (ultraTree1.Nodes[1].CheckedState == CheckState.Checked)
                _quali = general.SetBit(_quali, 1, true);
            if (ultraTree1.Nodes[2].CheckedState == CheckState.Checked)
                _quali = general.SetBit(_quali, 2, true);
            if (ultraTree1.Nodes[3].CheckedState == CheckState.Checked)
                _quali = general.SetBit(_quali, 3, true);
            if (ultraTree1.Nodes[4].CheckedState == CheckState.Checked)
                _quali = general.SetBit(_quali, 4, true);

            // By now _quali is complete, so whatever reads it after the form closes sees every
            // checked group.
            Close();
        }

        private void btnSelAll_Click(object sender, EventArgs e)
        {
            // The byte index is enough for the five nodes the tree holds.
            for (byte i = 0; i < ultraTree1.Nodes.Count; i++)
            {
                ultraTree1.Nodes[i].CheckedState = CheckState.Checked;
            } 
        }

        private void btnUnselAll_Click(object sender, EventArgs e)
        {
            // After this loop, pressing button1 stores 0 in _quali.
            for (byte i = 0; i < ultraTree1.Nodes.Count; i++)
            {
                ultraTree1.Nodes[i].CheckedState = CheckState.Unchecked;
            }

        }

        /// <summary>
        /// Any state other than Checked, including Indeterminate, becomes Checked.
        /// </summary>
        private void btnInvsel_Click(object sender, EventArgs e)
        {
            for (byte i = 0; i < ultraTree1.Nodes.Count; i++)
            {
                if (ultraTree1.Nodes[i].CheckedState == CheckState.Checked)
                    ultraTree1.Nodes[i].CheckedState = CheckState.Unchecked;
                else
                    ultraTree1.Nodes[i].CheckedState = CheckState.Checked;
            }

        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// The order of the nodes in AddRange fixes indexes 0 to 4, which ImpostaLingua and
        /// button1_Click both rely on. Reordering or inserting a node here shifts both the labels
        /// and the bit positions. The BeginInit/EndInit and SuspendLayout/ResumeLayout pairs hold
        /// back tree initialisation and layout until every property has been set.
        /// </summary>
        private void InitializeComponent()
        {
            ComponentResourceManager resources = new ComponentResourceManager(typeof(frmLeggiScriviNexus));
            UltraTreeColumnSet rootColumnSet = new UltraTreeColumnSet();
            UltraTreeNode nodeComandiSms = new UltraTreeNode();
            UltraTreeNode nodeTestoInvio = new UltraTreeNode();
            UltraTreeNode nodeComandiChiamata = new UltraTreeNode();
            UltraTreeNode nodeAltriPar = new UltraTreeNode();
            UltraTreeNode nodeGprs = new UltraTreeNode();
            Override treeOverride = new Override();
            Living_read_write_Fill_Panel = new Panel();
            btnInvsel = new Button();
            btnUnselAll = new Button();
            btnSelAll = new Button();
            ultraTree1 = new UltraTree();
            button1 = new Button();
            _frmLeggiScriviNexus_Toolbars_Dock_Area_Left = new UltraToolbarsDockArea();
            _frmLeggiScriviNexus_Toolbars_Dock_Area_Right = new UltraToolbarsDockArea();
            _frmLeggiScriviNexus_Toolbars_Dock_Area_Top = new UltraToolbarsDockArea();
            _frmLeggiScriviNexus_Toolbars_Dock_Area_Bottom = new UltraToolbarsDockArea();
            Living_read_write_Fill_Panel.SuspendLayout();
            ((ISupportInitialize)ultraTree1).BeginInit();
            SuspendLayout();
            // 
            // Living_read_write_Fill_Panel
            // 
            Living_read_write_Fill_Panel.Controls.Add(btnInvsel);
            Living_read_write_Fill_Panel.Controls.Add(btnUnselAll);
            Living_read_write_Fill_Panel.Controls.Add(btnSelAll);
            Living_read_write_Fill_Panel.Controls.Add(ultraTree1);
            Living_read_write_Fill_Panel.Controls.Add(button1);
            Living_read_write_Fill_Panel.Cursor = Cursors.Default;
            Living_read_write_Fill_Panel.Dock = DockStyle.Fill;
            Living_read_write_Fill_Panel.Location = new Point(0, 0);
            Living_read_write_Fill_Panel.Name = "Living_read_write_Fill_Panel";
            Living_read_write_Fill_Panel.Size = new Size(180, 170);
            Living_read_write_Fill_Panel.TabIndex = 1;
            // 
            // btnInvsel
            // 
            btnInvsel.FlatAppearance.BorderSize = 0;
            btnInvsel.FlatStyle = FlatStyle.Flat;
            btnInvsel.Image = (Image)resources.GetObject("btnInvsel.Image");
            btnInvsel.Location = new Point(62, 3);
            btnInvsel.Name = "btnInvsel";
            btnInvsel.Size = new Size(30, 29);
            btnInvsel.TabIndex = 6;
            btnInvsel.UseVisualStyleBackColor = true;
            btnInvsel.Click += new EventHandler(btnInvsel_Click);
            // 
            // btnUnselAll
            // 
            btnUnselAll.FlatAppearance.BorderSize = 0;
            btnUnselAll.FlatStyle = FlatStyle.Flat;
            btnUnselAll.Image = (Image)resources.GetObject("btnUnselAll.Image");
            btnUnselAll.Location = new Point(33, 3);
            btnUnselAll.Name = "btnUnselAll";
            btnUnselAll.Size = new Size(30, 29);
            btnUnselAll.TabIndex = 5;
            btnUnselAll.UseVisualStyleBackColor = true;
            btnUnselAll.Click += new EventHandler(btnUnselAll_Click);
            // 
            // btnSelAll
            // 
            btnSelAll.FlatAppearance.BorderSize = 0;
            btnSelAll.FlatStyle = FlatStyle.Flat;
            btnSelAll.Image = (Image)resources.GetObject("btnSelAll.Image");
            btnSelAll.Location = new Point(4, 3);
            btnSelAll.Name = "btnSelAll";
            btnSelAll.Size = new Size(30, 29);
            btnSelAll.TabIndex = 4;
            btnSelAll.UseVisualStyleBackColor = true;
            btnSelAll.Click += new EventHandler(btnSelAll_Click);
            // 
            // ultraTree1
            // 
            ultraTree1.ColumnSettings.RootColumnSet = rootColumnSet;
            ultraTree1.FlatMode = true;
            ultraTree1.Location = new Point(4, 38);
            ultraTree1.Name = "ultraTree1";
            nodeComandiSms.Text = "_comandidasms";
            nodeTestoInvio.Text = "_testoxinvio";
            nodeComandiChiamata.Text = "_comandidachiamata";
            nodeAltriPar.Text = "_altripar";
            nodeGprs.Text = "_gprs";
            ultraTree1.Nodes.AddRange(new UltraTreeNode[] { nodeComandiSms, nodeTestoInvio, nodeComandiChiamata, nodeAltriPar, nodeGprs });
            treeOverride.NodeStyle = NodeStyle.CheckBox;
            ultraTree1.Override = treeOverride;
            ultraTree1.Size = new Size(170, 97);
            ultraTree1.TabIndex = 3;
            // 
            // button1
            // 
            button1.Location = new Point(4, 141);
            button1.Name = "button1";
            button1.Size = new Size(89, 24);
            button1.TabIndex = 0;
            button1.Text = "_leggi";
            button1.UseVisualStyleBackColor = true;
            button1.Click += new EventHandler(button1_Click);
            // 
            // _frmLeggiScriviNexus_Toolbars_Dock_Area_Left
            // 
            _frmLeggiScriviNexus_Toolbars_Dock_Area_Left.AccessibleRole = AccessibleRole.Grouping;
            _frmLeggiScriviNexus_Toolbars_Dock_Area_Left.DockedPosition = (DockedPosition)4;
            _frmLeggiScriviNexus_Toolbars_Dock_Area_Left.Location = new Point(0, 0);
            _frmLeggiScriviNexus_Toolbars_Dock_Area_Left.Name = "_frmLeggiScriviNexus_Toolbars_Dock_Area_Left";
            _frmLeggiScriviNexus_Toolbars_Dock_Area_Left.Size = new Size(180, 170);
            // 
            // _frmLeggiScriviNexus_Toolbars_Dock_Area_Right
            // 
            _frmLeggiScriviNexus_Toolbars_Dock_Area_Right.AccessibleRole = AccessibleRole.Grouping;
            _frmLeggiScriviNexus_Toolbars_Dock_Area_Right.DockedPosition = (DockedPosition)4;
            _frmLeggiScriviNexus_Toolbars_Dock_Area_Right.Location = new Point(0, 0);
            _frmLeggiScriviNexus_Toolbars_Dock_Area_Right.Name = "_frmLeggiScriviNexus_Toolbars_Dock_Area_Right";
            _frmLeggiScriviNexus_Toolbars_Dock_Area_Right.Size = new Size(180, 170);
            // 
            // _frmLeggiScriviNexus_Toolbars_Dock_Area_Top
            // 
            _frmLeggiScriviNexus_Toolbars_Dock_Area_Top.AccessibleRole = AccessibleRole.Grouping;
            _frmLeggiScriviNexus_Toolbars_Dock_Area_Top.DockedPosition = (DockedPosition)4;
            _frmLeggiScriviNexus_Toolbars_Dock_Area_Top.Location = new Point(0, 0);
            _frmLeggiScriviNexus_Toolbars_Dock_Area_Top.Name = "_frmLeggiScriviNexus_Toolbars_Dock_Area_Top";
            _frmLeggiScriviNexus_Toolbars_Dock_Area_Top.Size = new Size(180, 170);
            // 
            // _frmLeggiScriviNexus_Toolbars_Dock_Area_Bottom
            // 
            _frmLeggiScriviNexus_Toolbars_Dock_Area_Bottom.AccessibleRole = AccessibleRole.Grouping;
            _frmLeggiScriviNexus_Toolbars_Dock_Area_Bottom.DockedPosition = (DockedPosition)4;
            _frmLeggiScriviNexus_Toolbars_Dock_Area_Bottom.Location = new Point(0, 0);
            _frmLeggiScriviNexus_Toolbars_Dock_Area_Bottom.Name = "_frmLeggiScriviNexus_Toolbars_Dock_Area_Bottom";
            _frmLeggiScriviNexus_Toolbars_Dock_Area_Bottom.Size = new Size(180, 170);
            // 
            // frmLeggiScriviNexus
            // 
            AutoScaleDimensions = new SizeF(6F, 13F);
            AutoScaleMode = AutoScaleMode.Font;
            ClientSize = new Size(180, 170);
            Controls.Add(Living_read_write_Fill_Panel);
            Controls.Add(_frmLeggiScriviNexus_Toolbars_Dock_Area_Left);
            Controls.Add(_frmLeggiScriviNexus_Toolbars_Dock_Area_Right);
            Controls.Add(_frmLeggiScriviNexus_Toolbars_Dock_Area_Top);
            Controls.Add(_frmLeggiScriviNexus_Toolbars_Dock_Area_Bottom);
            Name = "frmLeggiScriviNexus";
            ShowIcon = false;
            StartPosition = FormStartPosition.CenterScreen;
            Text = "frmLeggiScriviNexus";
            Living_read_write_Fill_Panel.ResumeLayout(false);
            ((ISupportInitialize)ultraTree1).EndInit();
            ResumeLayout(false);
        }
    }
}
