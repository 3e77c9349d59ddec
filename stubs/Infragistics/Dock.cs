// Stand-in for the Infragistics Windows Forms controls: Infragistics.Win.UltraWinDock (dock manager: the panes it
// holds, closing/showing/floating them, and their layout saved to and loaded from an XML file).
using System.Collections.Generic;
using System.ComponentModel;
using System.Windows.Forms;
using System.Xml;
using Infragistics.Shared;

namespace Infragistics.Win.UltraWinDock
{
	public enum DockedLocation { DockedLeft, DockedRight, DockedTop, DockedBottom, Floating }
	public enum DockedState { Docked, Floating }

	public class UltraDockManager : Component
	{
		public UltraDockManager() { }
		public UltraDockManager(IContainer container) { container.Add(this); }

		public DockableControlPanesCollection ControlPanes { get; } = new DockableControlPanesCollection();

		/// <summary>Puts each control in a pane of its own (key = control name) at the given place.</summary>
		public void DockControls(Control[] controls, DockedLocation location)
		{
			foreach (Control c in controls)
			{
				DockableControlPane p = new DockableControlPane(c.Name, c.Text, c);
				p.DockedState = location == DockedLocation.Floating ? DockedState.Floating : DockedState.Docked;
				c.Dock = DockStyle.Fill;
				ControlPanes.Add(p);
			}
		}

		/// <summary>Writes the state of every pane (key, closed, floating) to an XML file.</summary>
		public void SaveAsXML(string filename)
		{
			XmlDocument doc = new XmlDocument();
			XmlElement radice = doc.CreateElement("UltraDockManager");
			doc.AppendChild(radice);
			foreach (DockableControlPane p in ControlPanes)
			{
				XmlElement e = doc.CreateElement("Pane");
				e.SetAttribute("Key", p.Key);
				e.SetAttribute("Closed", p.Closed.ToString());
				e.SetAttribute("Floating", (p.DockedState == DockedState.Floating).ToString());
				radice.AppendChild(e);
			}
			doc.Save(filename);
		}

		/// <summary>Applies a layout written by SaveAsXML to the panes of the same key.</summary>
		public void LoadFromXML(string filename)
		{
			XmlDocument doc = new XmlDocument();
			doc.Load(filename);
			foreach (XmlElement e in doc.DocumentElement.GetElementsByTagName("Pane"))
			{
				int i = ControlPanes.IndexOf(e.GetAttribute("Key"));
				if (i < 0) continue;
				DockableControlPane p = ControlPanes[i];
				p.DockedState = bool.Parse(e.GetAttribute("Floating")) ? DockedState.Floating : DockedState.Docked;
				if (bool.Parse(e.GetAttribute("Closed"))) p.Close(); else p.Show();
			}
		}
	}

	public class DockableControlPane : KeyedSubObjectBase
	{
		public DockableControlPane(string key, string text, Control control)
		{
			Key = key;
			Text = text;
			Control = control;
		}
		public string Text { get; set; }
		public Control Control { get; }
		public bool Closed { get; private set; }
		public DockedState DockedState { get; internal set; }
		public void Close() { Closed = true; Control.Visible = false; }
		public void Show() { Closed = false; Control.Visible = true; }
		public void Float() { DockedState = DockedState.Floating; }
	}

	public class DockableControlPanesCollection : KeyedSubObjectsCollectionBase<DockableControlPane>
	{
		internal void Add(DockableControlPane p) { List.Add(p); }
	}

	public class AutoHideControl : Control { }
	public class UnpinnedTabArea : Control { }
}
