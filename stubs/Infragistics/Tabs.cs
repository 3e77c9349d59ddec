// Stand-in for the Infragistics Windows Forms controls: Infragistics.Win.UltraWinTabControl (tabs by key or index,
// shown, hidden, renamed and selected, each with a page hosting controls), on a Windows Forms TabControl.
using System;
using System.Linq;
using System.Windows.Forms;
using Infragistics.Shared;

namespace Infragistics.Win.UltraWinTabControl
{
	public enum UltraTabControlStyle { Default, Flat }

	public class UltraTabPageControl : TabPage
	{
		public UltraTab Tab { get; internal set; }
	}

	/// <summary>Controls on it belong to every tab; the stand-in keeps it off the tab strip.</summary>
	public class UltraTabSharedControlsPage : UltraTabPageControl
	{
	}

	public class UltraTab : KeyedSubObjectBase
	{
		private UltraTabPageControl tabPage;
		private string text = "";
		private bool visible = true;
		internal UltraTabControlBase Control;

		public UltraTabPageControl TabPage
		{
			get { return tabPage; }
			set
			{
				tabPage = value;
				if (value != null) { value.Tab = this; value.Text = text; }
			}
		}
		public string Text { get { return text; } set { text = value; if (tabPage != null) tabPage.Text = value; } }
		public object Tag { get; set; }
		public int Index { get { return Control == null ? -1 : Control.Tabs.List.IndexOf(this); } }
		public bool Visible { get { return visible; } set { visible = value; Control?.MostraTab(this); } }
		public bool Enabled { get { return tabPage == null || tabPage.Enabled; } set { if (tabPage != null) tabPage.Enabled = value; } }
		public bool Selected { get { return Control != null && Control.SelectedTab == this; } set { if (value && Control != null) Control.SelectedTab = this; } }
		public Appearance Appearance { get; set; } = new Appearance();
		public Appearance ActiveAppearance { get; set; }
		public Appearance ClientAreaAppearance { get; set; }
		public Appearance HotTrackAppearance { get; set; }
		public Appearance SelectedAppearance { get; set; }
	}

	public class UltraTabsCollection : KeyedSubObjectsCollectionBase<UltraTab>
	{
		private readonly UltraTabControlBase control;
		internal UltraTabsCollection(UltraTabControlBase control) { this.control = control; }
		public void AddRange(UltraTab[] tabs)
		{
			foreach (UltraTab t in tabs)
			{
				if (t.TabPage == null) t.TabPage = new UltraTabPageControl();
				t.Control = control;
				// a page belongs to one tab: the one made when the page was added to the controls gives way, in its place
				UltraTab gia = this.FirstOrDefault(x => x != t && x.TabPage == t.TabPage);
				if (gia != null) { List[List.IndexOf(gia)] = t; gia.Control = null; }
				else List.Add(t);
				control.MostraTab(t);
			}
		}
		public void Remove(UltraTab tab)
		{
			List.Remove(tab);
			if (tab.TabPage != null) control.TogliPagina(tab.TabPage);
			tab.Control = null;
		}
	}

	public class SelectedTabChangedEventArgs : EventArgs
	{
		public SelectedTabChangedEventArgs(UltraTab previousSelectedTab, UltraTab tab)
		{
			PreviousSelectedTab = previousSelectedTab;
			Tab = tab;
		}
		public UltraTab PreviousSelectedTab { get; }
		public UltraTab Tab { get; }
	}
	public delegate void SelectedTabChangedEventHandler(object sender, SelectedTabChangedEventArgs e);

	/// <summary>Tab strip over the pages of the visible tabs, in the order of the tabs collection.</summary>
	public class UltraTabControlBase : TabControl, System.ComponentModel.ISupportInitialize
	{
		void System.ComponentModel.ISupportInitialize.BeginInit() { }
		void System.ComponentModel.ISupportInitialize.EndInit() { }
		private bool aggiungo;
		private UltraTab precedente;

		public UltraTabControlBase() { Tabs = new UltraTabsCollection(this); }

		internal UltraTabsCollection Tabs { get; }

		public new UltraTab SelectedTab
		{
			get { UltraTabPageControl p = base.SelectedTab as UltraTabPageControl; return p == null ? null : p.Tab; }
			set { if (value != null && value.TabPage != null && value.Visible) base.SelectedTab = value.TabPage; }
		}

		internal virtual void OnSelectedTabChanged(SelectedTabChangedEventArgs e) { }

		protected override void OnSelectedIndexChanged(EventArgs e)
		{
			base.OnSelectedIndexChanged(e);
			UltraTab t = SelectedTab;
			OnSelectedTabChanged(new SelectedTabChangedEventArgs(precedente, t));
			precedente = t;
		}

		/// <summary>Shows the tab's page at its place among the visible tabs, or takes it off when hidden.</summary>
		internal void MostraTab(UltraTab tab)
		{
			if (tab.TabPage == null) return;
			if (!tab.Visible) { TogliPagina(tab.TabPage); return; }
			if (TabPages.Contains(tab.TabPage)) return;
			int pos = 0;
			foreach (UltraTab t in Tabs)
			{
				if (t == tab) break;
				if (t.Visible && t.TabPage != null) pos++;
			}
			aggiungo = true;
			try { TabPages.Insert(Math.Min(pos, TabPages.Count), tab.TabPage); }
			finally { aggiungo = false; }
		}

		internal void TogliPagina(TabPage page)
		{
			if (TabPages.Contains(page)) TabPages.Remove(page);
		}

		protected override Control.ControlCollection CreateControlsInstance() { return new Pagine(this); }

		/// <summary>The tabs decide which pages are shown: a page added to the controls that no tab holds yet gets a new
		/// last tab (the designer then gives it its own tab), selected when the control is already shown.</summary>
		private class Pagine : TabControl.ControlCollection
		{
			private readonly UltraTabControlBase owner;
			public Pagine(UltraTabControlBase owner) : base(owner) { this.owner = owner; }
			public override void Add(Control value)
			{
				if (value is UltraTabPageControl && !owner.aggiungo)
				{
					UltraTabPageControl pagina = (UltraTabPageControl)value;
					if (!(pagina is UltraTabSharedControlsPage) && owner.Tabs.FirstOrDefault(x => x.TabPage == pagina) == null)
					{
						UltraTab nuova = new UltraTab { TabPage = pagina };
						owner.Tabs.AddRange(new[] { nuova });
						// added to a control already shown, the new tab becomes the active one
						if (owner.IsHandleCreated) owner.SelectedTab = nuova;
					}
					return;
				}
				base.Add(value);
			}
		}
	}

	public class UltraTabControl : UltraTabControlBase
	{
		public new UltraTabsCollection Tabs { get { return base.Tabs; } }
		public UltraTab ActiveTab { get { return SelectedTab; } set { SelectedTab = value; } }
		public UltraTabSharedControlsPage SharedControlsPage { get; set; }
		public bool SupportThemes { get; set; }
		public Appearance Appearance { get; set; }
		public UltraTabControlStyle Style { get; set; }
		public UIElementButtonStyle TabButtonStyle { get; set; }
		public event SelectedTabChangedEventHandler SelectedTabChanged;
		internal override void OnSelectedTabChanged(SelectedTabChangedEventArgs e) { SelectedTabChanged?.Invoke(this, e); }
	}
}
