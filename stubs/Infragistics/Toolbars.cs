// Stand-in for the Infragistics Windows Forms controls: Infragistics.Win.UltraWinToolbars (a manager of tools by
// key with ToolClick, enabled/visible/caption shared by every instance of a tool, popup menus and state buttons,
// shown as a MenuStrip and ToolStrips in the top dock area of the form).
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using Infragistics.Shared;

namespace Infragistics.Win.UltraWinToolbars
{
	public enum DockedPosition { Top, Bottom, Left, Right }
	public enum ToolDisplayStyle { Default, ImageAndText }

	public class InstanceProps
	{
		public int Width { get; set; }
	}

	/// <summary>Properties shared by every instance of a tool; changes show at once on its menu items and buttons.</summary>
	public class SharedProps
	{
		internal readonly List<ToolStripItem> Voci = new List<ToolStripItem>();
		private bool enabled = true, visible = true;
		private string caption;
		private Shortcut shortcut;
		private AppearancesSmall appearancesSmall;

		public bool Enabled { get { return enabled; } set { enabled = value; foreach (ToolStripItem i in Voci) i.Enabled = value; } }
		public bool Visible { get { return visible; } set { visible = value; foreach (ToolStripItem i in Voci) i.Visible = value; } }
		public string Caption { get { return caption; } set { caption = value; foreach (ToolStripItem i in Voci) i.Text = value; } }
		public Shortcut Shortcut
		{
			get { return shortcut; }
			set { shortcut = value; foreach (ToolStripMenuItem i in Voci.OfType<ToolStripMenuItem>()) i.ShortcutKeys = (Keys)value; }
		}
		public object Tag { get; set; }
		public ToolDisplayStyle DisplayStyle { get; set; }
		public AppearancesSmall AppearancesSmall { get { return appearancesSmall ?? (appearancesSmall = new AppearancesSmall()); } }
	}

	public abstract class ToolBase : KeyedSubObjectBase
	{
		private readonly SharedProps sharedProps = new SharedProps();
		internal UltraToolbarsManager Manager;
		protected ToolBase(string key) { Key = key; }

		/// <summary>The root tool's properties: every tool with the same key shares them.</summary>
		public SharedProps SharedProps
		{
			get
			{
				ToolBase root = Manager == null ? null : Manager.Radice(Key);
				return root == null || root == this ? sharedProps : root.sharedProps;
			}
		}
		public InstanceProps InstanceProps { get; } = new InstanceProps();

		/// <summary>Menu item (or toolbar item) for this instance of the tool.</summary>
		internal virtual ToolStripItem CreaVoce(bool inMenu)
		{
			ToolStripItem v = inMenu ? (ToolStripItem)new ToolStripMenuItem() : new ToolStripButton();
			v.Click += (s, e) => Manager.Clic(this);
			return v;
		}
	}

	public class ButtonTool : ToolBase
	{
		public ButtonTool(string key) : base(key) { }
	}

	public class StateButtonTool : ToolBase
	{
		public StateButtonTool(string key) : base(key) { }
		public StateButtonTool(string key, string optionSetKey) : base(key) { }
		internal override ToolStripItem CreaVoce(bool inMenu)
		{
			ToolStripItem v = base.CreaVoce(inMenu);
			if (v is ToolStripMenuItem) ((ToolStripMenuItem)v).CheckOnClick = true;
			else ((ToolStripButton)v).CheckOnClick = true;
			return v;
		}
	}

	public class TextBoxTool : ToolBase
	{
		private ToolStripTextBox box;
		public TextBoxTool(string key) : base(key) { }
		public string Text { get { return box == null ? "" : box.Text; } }
		internal override ToolStripItem CreaVoce(bool inMenu)
		{
			box = new ToolStripTextBox();
			if (InstanceProps.Width > 0) box.Width = InstanceProps.Width;
			return box;
		}
	}

	public class PopupMenuTool : ToolBase
	{
		public PopupMenuTool(string key) : base(key) { Tools = new ToolsCollection(this); }
		public ToolsCollection Tools { get; }
		internal override ToolStripItem CreaVoce(bool inMenu)
		{
			ToolStripDropDownItem v = inMenu ? (ToolStripDropDownItem)new ToolStripMenuItem() : new ToolStripDropDownButton();
			PopupMenuTool root = Manager.Radice(Key) as PopupMenuTool;
			ToolsCollection strumenti = Tools.Count > 0 || root == null ? Tools : root.Tools;
			foreach (ToolBase t in strumenti) v.DropDownItems.Add(Manager.Voce(t, true));
			return v;
		}
	}

	/// <summary>Tools of a toolbar or popup menu (instances of the manager's tools, by key).</summary>
	public class ToolsCollection : KeyedSubObjectsCollectionBase<ToolBase>
	{
		private readonly object owner;
		internal ToolsCollection(object owner) { this.owner = owner; }
		internal UltraToolbarsManager Manager
		{
			get { return owner is UltraToolbarsManager ? (UltraToolbarsManager)owner : owner is ToolBase ? ((ToolBase)owner).Manager : ((UltraToolbar)owner).Manager; }
		}
		public void AddTool(string key)
		{
			ToolBase root = Manager == null ? null : Manager.Radice(key);
			// Only popup and state-button root tools are copied by type: any other root tool, or
			// no root tool, gives a ButtonTool here, while Infragistics adds an instance of the
			// root tool's own type.
			InternalAdd(root is PopupMenuTool ? new PopupMenuTool(key) : root is StateButtonTool ? new StateButtonTool(key) : (ToolBase)new ButtonTool(key));
		}
		public void AddRange(ToolBase[] tools) { foreach (ToolBase t in tools) InternalAdd(t); }
		internal override void InternalAdd(ToolBase t)
		{
			List.Add(t);
			UltraToolbarsManager m = Manager;
			if (m != null) m.Registra(t);
		}
	}

	public class RootToolsCollection : ToolsCollection
	{
		internal RootToolsCollection(UltraToolbarsManager manager) : base(manager) { }
	}

	public class UltraToolbar : KeyedSubObjectBase
	{
		internal UltraToolbarsManager Manager;
		public UltraToolbar(string key)
		{
			Key = key;
			Tools = new ToolsCollection(this);
		}
		public ToolsCollection Tools { get; }
		public bool IsMainMenuBar { get; set; }
		/// <summary>
		/// Only stored: toolbars are stacked one per row by DockedRow, never placed side by side in
		/// a row by column as Infragistics does.
		/// </summary>
		public int DockedColumn { get; set; }
		public int DockedRow { get; set; }
		public string Text { get; set; }
	}

	public class UltraToolbarsCollection : KeyedSubObjectsCollectionBase<UltraToolbar>
	{
		private readonly UltraToolbarsManager manager;
		internal UltraToolbarsCollection(UltraToolbarsManager manager) { this.manager = manager; }
		public void AddRange(UltraToolbar[] toolbars)
		{
			foreach (UltraToolbar t in toolbars)
			{
				t.Manager = manager;
				List.Add(t);
				foreach (ToolBase tool in t.Tools) manager.Registra(tool);
			}
		}
	}

	public class ToolClickEventArgs : EventArgs
	{
		public ToolClickEventArgs(ToolBase tool) { Tool = tool; }
		public ToolBase Tool { get; }
	}
	public delegate void ToolClickEventHandler(object sender, ToolClickEventArgs e);

	/// <summary>Area of the form the toolbars dock in; the top one shows the menu bar and toolbars.</summary>
	public class UltraToolbarsDockArea : Control
	{
		private DockedPosition dockedPosition;
		private UltraToolbarsManager toolbarsManager;
		public DockedPosition DockedPosition
		{
			get { return dockedPosition; }
			set
			{
				dockedPosition = value;
				Dock = value == DockedPosition.Top ? DockStyle.Top : value == DockedPosition.Bottom ? DockStyle.Bottom : value == DockedPosition.Left ? DockStyle.Left : value == DockedPosition.Right ? DockStyle.Right : DockStyle.None;
				if (value == DockedPosition.Left || value == DockedPosition.Right) Width = 0; else Height = 0;
			}
		}
		/// <summary>As thick as the toolbars docked in it (none: 0), whatever size the designer sets.</summary>
		internal int Spessore;
		protected override void SetBoundsCore(int x, int y, int width, int height, BoundsSpecified specified)
		{
			if (dockedPosition == DockedPosition.Left || dockedPosition == DockedPosition.Right) width = Spessore; else height = Spessore;
			base.SetBoundsCore(x, y, width, height, specified);
		}
		public UltraToolbarsManager ToolbarsManager
		{
			get { return toolbarsManager; }
			set { toolbarsManager = value; if (dockedPosition == DockedPosition.Top) value.AreaSuperiore = this; }
		}
		protected override void OnHandleCreated(EventArgs e)
		{
			base.OnHandleCreated(e);
			if (dockedPosition == DockedPosition.Top && toolbarsManager != null) toolbarsManager.Costruisci();
		}
	}

	public class UltraToolbarsManager : Component, ISupportInitialize
	{
		private bool enabled = true, costruito;
		internal UltraToolbarsDockArea AreaSuperiore;
		private readonly List<ToolStrip> barre = new List<ToolStrip>();

		public UltraToolbarsManager(IContainer container)
		{
			container?.Add(this);
			Tools = new RootToolsCollection(this);
			Toolbars = new UltraToolbarsCollection(this);
		}
		public RootToolsCollection Tools { get; }
		public UltraToolbarsCollection Toolbars { get; }
		/// <summary>
		/// DesignerFlags and ShowFullMenusDelay are only stored here and change nothing.
		/// </summary>
		public int DesignerFlags { get; set; }
		public Control DockWithinContainer { get; set; }
		public int ShowFullMenusDelay { get; set; }
		public bool Enabled { get { return enabled; } set { enabled = value; foreach (ToolStrip b in barre) b.Enabled = value; } }
		public event ToolClickEventHandler ToolClick;

		void ISupportInitialize.BeginInit() { }
		void ISupportInitialize.EndInit() { }

		internal ToolBase Radice(string key)
		{
			int i = Tools.IndexOf(key);
			return i < 0 ? null : Tools[i];
		}

		internal void Registra(ToolBase t)
		{
			t.Manager = this;
			PopupMenuTool p = t as PopupMenuTool;
			if (p != null) foreach (ToolBase c in p.Tools) Registra(c);
		}

		internal void Clic(ToolBase tool) { if (enabled) ToolClick?.Invoke(this, new ToolClickEventArgs(tool)); }

		internal ToolStripItem Voce(ToolBase t, bool inMenu)
		{
			Registra(t);
			ToolStripItem v = t.CreaVoce(inMenu);
			SharedProps sp = t.SharedProps;
			v.Name = t.Key;
			v.Text = sp.Caption ?? t.Key;
			v.Enabled = sp.Enabled;
			v.Visible = sp.Visible;
			if (v is ToolStripMenuItem && sp.Shortcut != Shortcut.None) ((ToolStripMenuItem)v).ShortcutKeys = (Keys)sp.Shortcut;
			Image img = sp.AppearancesSmall.Appearance.Image as Image;
			if (img != null) v.Image = img;
			v.DisplayStyle = img != null && (!inMenu && sp.DisplayStyle != ToolDisplayStyle.ImageAndText) ? ToolStripItemDisplayStyle.Image : img != null ? ToolStripItemDisplayStyle.ImageAndText : ToolStripItemDisplayStyle.Text;
			sp.Voci.Add(v);
			return v;
		}

		/// <summary>Builds the menu bar and toolbars once, in the top dock area (or on top of the container).</summary>
		internal void Costruisci()
		{
			// Built once: tools, toolbars or captions added after the first build never reach the
			// strips, unlike Infragistics, which updates its toolbars as they change.
			if (costruito) return;
			costruito = true;
			Control host = (Control)AreaSuperiore ?? DockWithinContainer;
			if (host == null) return;
			int altezza = 0;
			foreach (UltraToolbar tb in Toolbars.OrderByDescending(t => t.DockedRow))
			{
				ToolStrip s = tb.IsMainMenuBar ? new MenuStrip() : new ToolStrip();
				s.Dock = DockStyle.Top;
				s.Text = tb.Text;
				s.Enabled = enabled;
				foreach (ToolBase t in tb.Tools) s.Items.Add(Voce(t, tb.IsMainMenuBar));
				host.Controls.Add(s);
				barre.Add(s);
				altezza += s.PreferredSize.Height;
			}
			if (host == AreaSuperiore) AreaSuperiore.Height = AreaSuperiore.Spessore = altezza;
		}
	}
}
