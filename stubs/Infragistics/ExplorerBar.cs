// Stand-in for the Infragistics Windows Forms controls: Infragistics.Win.UltraWinExplorerBar (groups of items;
// clicking an item checks it and raises ItemCheckStateChanged), shown as a TreeView of groups and items.
using System;
using System.Windows.Forms;
using Infragistics.Shared;

namespace Infragistics.Win.UltraWinExplorerBar
{
	public class ItemSettings
	{
		public AppearancesSmall AppearancesSmall { get; } = new AppearancesSmall();
	}

	public class UltraExplorerBarItem : KeyedSubObjectBase
	{
		internal readonly TreeNode Nodo = new TreeNode();
		internal UltraExplorerBar Bar;
		private bool isChecked;
		internal UltraExplorerBarItem(string key, string text) { Key = key; Nodo.Text = text; Nodo.Tag = this; }
		public bool Active { get { return Nodo.IsSelected; } set { if (value && Nodo.TreeView != null) Nodo.TreeView.SelectedNode = Nodo; } }
		public bool Checked
		{
			get { return isChecked; }
			set
			{
				if (isChecked == value) return;
				isChecked = value;
				Bar?.OnItemCheckStateChanged(this);
			}
		}
	}

	public class UltraExplorerBarItemsCollection : KeyedSubObjectsCollectionBase<UltraExplorerBarItem>
	{
		private readonly UltraExplorerBarGroup group;
		internal UltraExplorerBarItemsCollection(UltraExplorerBarGroup group) { this.group = group; }
		public UltraExplorerBarItem Add(string key, string text)
		{
			UltraExplorerBarItem i = new UltraExplorerBarItem(key, text) { Bar = group.Bar };
			List.Add(i);
			group.Nodo.Nodes.Add(i.Nodo);
			return i;
		}
	}

	public class UltraExplorerBarGroup : KeyedSubObjectBase
	{
		internal readonly TreeNode Nodo = new TreeNode();
		internal readonly UltraExplorerBar Bar;
		internal UltraExplorerBarGroup(UltraExplorerBar bar, string key, string text)
		{
			Bar = bar;
			Key = key;
			Nodo.Text = text;
			Items = new UltraExplorerBarItemsCollection(this);
		}
		public UltraExplorerBarItemsCollection Items { get; }
		public bool Expanded { get { return Nodo.IsExpanded; } set { if (value) Nodo.Expand(); else Nodo.Collapse(); } }
		public ItemSettings ItemSettings { get; } = new ItemSettings();
	}

	public class UltraExplorerBarGroupsCollection : KeyedSubObjectsCollectionBase<UltraExplorerBarGroup>
	{
		private readonly UltraExplorerBar bar;
		internal UltraExplorerBarGroupsCollection(UltraExplorerBar bar) { this.bar = bar; }
		public UltraExplorerBarGroup Add(string key, string text)
		{
			UltraExplorerBarGroup g = new UltraExplorerBarGroup(bar, key, text);
			List.Add(g);
			bar.Nodes.Add(g.Nodo);
			return g;
		}
	}

	public class ItemEventArgs : EventArgs
	{
		public ItemEventArgs(UltraExplorerBarItem item) { Item = item; }
		public UltraExplorerBarItem Item { get; }
	}
	public delegate void ItemEventHandler(object sender, ItemEventArgs e);

	public class UltraExplorerBar : TreeView
	{
		public UltraExplorerBar() { Groups = new UltraExplorerBarGroupsCollection(this); }
		public UltraExplorerBarGroupsCollection Groups { get; }
		public event ItemEventHandler ItemCheckStateChanged;
		internal void OnItemCheckStateChanged(UltraExplorerBarItem item) { ItemCheckStateChanged?.Invoke(this, new ItemEventArgs(item)); }

		protected override void OnNodeMouseClick(TreeNodeMouseClickEventArgs e)
		{
			base.OnNodeMouseClick(e);
			UltraExplorerBarItem i = e.Node.Tag as UltraExplorerBarItem;
			// Every click on an item node toggles its Checked state in this stub, whatever the
			// item's style, and so raises ItemCheckStateChanged; the Infragistics control toggles
			// Checked on click only for items styled as state or option buttons.
			if (i != null) i.Checked = !i.Checked;
		}
	}
}
