// Stand-in for the Infragistics Windows Forms controls: Infragistics.Win.UltraWinTree (a tree of keyed nodes with
// check state, visibility, left images and per-node colours, shown by a Windows Forms TreeView).
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using Infragistics.Shared;

namespace Infragistics.Win.UltraWinTree
{
	public enum NodeConnectorStyle { Default, Solid, SolidSmall }
	public enum NodeStyle { Default, CheckBox }

	public class Override
	{
		private Appearance nodeAppearance;
		public Appearance NodeAppearance { get { return nodeAppearance ?? (nodeAppearance = new Appearance()); } }
		internal Appearance NodeAppearanceSeEsiste { get { return nodeAppearance; } }
		/// <summary>
		/// Only the tree's own Override turns check boxes on, when it is assigned; a node's
		/// Override style is ignored here, unlike Infragistics, which honours per-node overrides.
		/// </summary>
		public NodeStyle NodeStyle { get; set; }
	}

	public class UltraTreeColumnSet { }

	public class UltraTreeColumnSettings
	{
		public UltraTreeColumnSet RootColumnSet { get; set; }
	}

	public class SelectEventArgs : EventArgs
	{
		/// <summary>
		/// The new selections are dropped: these arguments carry nothing, while Infragistics
		/// exposes them as NewSelections.
		/// </summary>
		public SelectEventArgs(SelectedNodesCollection newSelections) { }
	}
	public delegate void AfterNodeSelectEventHandler(object sender, SelectEventArgs e);

	public class SelectedNodesCollection : SubObjectsCollectionBase<UltraTreeNode>
	{
		internal SelectedNodesCollection(IEnumerable<UltraTreeNode> nodes) { foreach (UltraTreeNode n in nodes) List.Add(n); }
		public object[] All { get { return List.ToArray(); } }
	}

	public class ImagesCollection
	{
		private readonly UltraTreeNode node;
		internal readonly List<Image> Immagini = new List<Image>();
		internal ImagesCollection(UltraTreeNode node) { this.node = node; }
		public void Add(Image image)
		{
			Immagini.Add(image);
			node.AggiornaImmagine();
		}
	}

	/// <summary>Nodes of the tree or of a node; a hidden node stays here but leaves the view.</summary>
	public class TreeNodesCollection : SubObjectsCollectionBase<UltraTreeNode>
	{
		private readonly UltraTree albero;
		private readonly UltraTreeNode padre;
		internal TreeNodesCollection(UltraTree albero, UltraTreeNode padre)
		{
			this.albero = albero;
			this.padre = padre;
		}
		internal UltraTree Albero { get { return padre != null ? padre.Control : albero; } }
		internal UltraTreeNode Padre { get { return padre; } }
		internal TreeNodeCollection Vista { get { return padre != null ? padre.Nodo.Nodes : albero.NodiVista; } }

		public new UltraTreeNode this[int index]
		{
			get { return (UltraTreeNode)List[index]; }
			set
			{
				UltraTreeNode vecchio = (UltraTreeNode)List[index];
				if (vecchio == value) return;
				vecchio.Nodo.Remove();
				vecchio.Collezione = null;
				if (value.Collezione != null) value.Remove();
				List[index] = value;
				value.Collezione = this;
				value.Mostra();
			}
		}
		public void Add(UltraTreeNode node)
		{
			List.Add(node);
			node.Collezione = this;
			node.Mostra();
		}
		public UltraTreeNode Add(string key) { return Add(key, key); }
		public UltraTreeNode Add(string key, string text)
		{
			UltraTreeNode n = new UltraTreeNode { Key = key, Text = text };
			Add(n);
			return n;
		}
		public void AddRange(UltraTreeNode[] nodes) { foreach (UltraTreeNode n in nodes) Add(n); }
		public void Clear()
		{
			foreach (UltraTreeNode n in List) n.Collezione = null;
			List.Clear();
			UltraTree t = Albero;
			if (t != null) t.Svuotando = true;
			Vista.Clear();
			if (t != null) t.Svuotando = false;
		}
		internal void Togli(UltraTreeNode n)
		{
			List.Remove(n);
			n.Nodo.Remove();
			n.Collezione = null;
		}
	}

	public class UltraTreeNode : KeyedSubObjectBase
	{
		internal readonly TreeNode Nodo = new TreeNode();
		internal TreeNodesCollection Collezione;
		private bool visible = true;
		private Override over;

		public UltraTreeNode()
		{
			Nodo.Tag = this;
			Nodes = new TreeNodesCollection(null, this);
			LeftImages = new ImagesCollection(this);
		}
		internal UltraTree Control { get { return Collezione == null ? null : Collezione.Albero; } }
		public string Text { get { return Nodo.Text; } set { Nodo.Text = value; } }
		public TreeNodesCollection Nodes { get; }
		public Override Override { get { return over ?? (over = new Override()); } }
		internal Override OverrideSeEsiste { get { return over; } }
		/// <summary>
		/// Indeterminate is stored as Unchecked, so a node never reads back as indeterminate,
		/// unlike Infragistics, which keeps a third state for tri-state check boxes.
		/// </summary>
		public CheckState CheckedState { get { return Nodo.Checked ? CheckState.Checked : CheckState.Unchecked; } set { Nodo.Checked = value == CheckState.Checked; } }
		public bool Visible { get { return visible; } set { visible = value; if (value) Mostra(); else Nodo.Remove(); } }
		public ImagesCollection LeftImages { get; }
		public bool Expanded { get { return Nodo.IsExpanded; } set { if (value) Nodo.Expand(); else Nodo.Collapse(); } }
		public object Tag { get; set; }
		public UltraTreeNode Parent { get { return Collezione == null ? null : Collezione.Padre; } }
		public UltraTreeNode PrevVisibleNode { get { return Nodo.PrevVisibleNode == null ? null : (UltraTreeNode)Nodo.PrevVisibleNode.Tag; } }
		public bool Selected
		{
			get { return Nodo.IsSelected; }
			set { if (Nodo.TreeView != null) Nodo.TreeView.SelectedNode = value ? Nodo : null; }
		}
		public void Remove() { Collezione?.Togli(this); }
		public void ExpandAll() { Nodo.ExpandAll(); }

		/// <summary>Puts the node in the view, after its visible siblings that come before it.</summary>
		internal void Mostra()
		{
			if (Collezione == null || !visible) return;
			TreeNodeCollection vista = Collezione.Vista;
			if (vista == null) return;
			if (Nodo.Parent != null || Nodo.TreeView != null) Nodo.Remove();
			int pos = 0;
			foreach (UltraTreeNode n in Collezione.List)
			{
				if (n == this) break;
				if (n.visible) pos++;
			}
			vista.Insert(Math.Min(pos, vista.Count), Nodo);
			AggiornaImmagine();
		}

		internal void AggiornaImmagine()
		{
			UltraTree t = Control;
			if (t != null && LeftImages.Immagini.Count > 0) Nodo.ImageIndex = Nodo.SelectedImageIndex = t.IndiceImmagine(LeftImages.Immagini[0]);
		}
	}

	/// <summary>Tree of keyed nodes on a TreeView; check boxes when the Override's NodeStyle is CheckBox.</summary>
	public class UltraTree : TreeView, System.ComponentModel.ISupportInitialize
	{
		void System.ComponentModel.ISupportInitialize.BeginInit() { }
		void System.ComponentModel.ISupportInitialize.EndInit() { }
		private readonly TreeNodesCollection nodes;
		private Override over;
		private readonly Dictionary<Image, int> indiciImmagini = new Dictionary<Image, int>();

		public UltraTree()
		{
			nodes = new TreeNodesCollection(this, null);
			DrawMode = TreeViewDrawMode.OwnerDrawText;
		}
		internal TreeNodeCollection NodiVista { get { return base.Nodes; } }
		public new TreeNodesCollection Nodes { get { return nodes; } }
		/// <summary>
		/// Holds at most one node here, since the TreeView selects a single node; Infragistics can
		/// select several.
		/// </summary>
		public SelectedNodesCollection SelectedNodes
		{
			get { return new SelectedNodesCollection(SelectedNode == null ? new UltraTreeNode[0] : new[] { (UltraTreeNode)SelectedNode.Tag }); }
		}
		public UltraTreeColumnSettings ColumnSettings { get; } = new UltraTreeColumnSettings();
		/// <summary>
		/// FlatMode, RightImagesSize and NodeConnectorStyle are only stored and change nothing in
		/// how the tree is drawn.
		/// </summary>
		public bool FlatMode { get; set; }
		public Size LeftImagesSize { get; set; }
		public Size RightImagesSize { get; set; }
		public NodeConnectorStyle NodeConnectorStyle { get; set; }
		public Override Override
		{
			get { return over; }
			set { over = value; CheckBoxes = value != null && value.NodeStyle == NodeStyle.CheckBox; }
		}

		public new event AfterNodeSelectEventHandler AfterSelect;

		public UltraTreeNode GetNodeByKey(string key) { return Cerca(nodes, key); }
		private static UltraTreeNode Cerca(TreeNodesCollection c, string key)
		{
			foreach (UltraTreeNode n in c.List)
			{
				if (n.Key == key) return n;
				UltraTreeNode f = Cerca(n.Nodes, key);
				if (f != null) return f;
			}
			return null;
		}
		public UltraTreeNode GetNodeFromPoint(Point point)
		{
			TreeNode n = GetNodeAt(point);
			return n == null ? null : (UltraTreeNode)n.Tag;
		}

		/// <summary>While nodes are cleared, TreeView moves its selection from each removed node to the next one;
		/// the tree selects no node of its own then, so no AfterSelect.</summary>
		internal bool Svuotando;
		protected override void OnAfterSelect(TreeViewEventArgs e)
		{
			base.OnAfterSelect(e);
			if (!Svuotando) AfterSelect?.Invoke(this, new SelectEventArgs(SelectedNodes));
		}

		/// <summary>Node text in the colour and weight of the node's appearance.</summary>
		protected override void OnDrawNode(DrawTreeNodeEventArgs e)
		{
			UltraTreeNode n = e.Node.Tag as UltraTreeNode;
			Appearance a = n == null || n.OverrideSeEsiste == null ? null : n.OverrideSeEsiste.NodeAppearanceSeEsiste;
			if (a == null || (e.State & TreeNodeStates.Selected) != 0) { e.DrawDefault = true; base.OnDrawNode(e); return; }
			Font f = a.FontData.Bold == DefaultableBoolean.True ? new Font(Font, FontStyle.Bold) : Font;
			TextRenderer.DrawText(e.Graphics, e.Node.Text, f, e.Bounds.Location, a.ForeColor.IsEmpty ? ForeColor : a.ForeColor);
			if (f != Font) f.Dispose();
			base.OnDrawNode(e);
		}

		/// <summary>Index of a node image in the tree's image list (index 0 is left blank for nodes without one).</summary>
		internal int IndiceImmagine(Image img)
		{
			int i;
			if (indiciImmagini.TryGetValue(img, out i)) return i;
			if (ImageList == null)
			{
				ImageList = new ImageList { ImageSize = LeftImagesSize.IsEmpty ? new Size(16, 16) : LeftImagesSize };
				ImageList.Images.Add(new Bitmap(1, 1));
			}
			ImageList.Images.Add(img);
			return indiciImmagini[img] = ImageList.Images.Count - 1;
		}
	}
}
