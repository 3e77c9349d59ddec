// Stand-in for the Infragistics Windows Forms controls: Infragistics.Win.UltraWinStatusBar (a status bar of text
// panels, drawn as a WinForms StatusStrip).
using System.Windows.Forms;
using Infragistics.Shared;

namespace Infragistics.Win.UltraWinStatusBar
{
	public class UltraStatusBar : StatusStrip
	{
		public UltraStatusBar() { Panels = new StatusPanelsCollection(this); }
		public new StatusPanelsCollection Panels { get; }
	}

	public class UltraStatusPanel : KeyedSubObjectBase
	{
		internal ToolStripStatusLabel Etichetta = new ToolStripStatusLabel();
		public string Text { get { return Etichetta.Text; } set { Etichetta.Text = value; } }
		public int Width { get { return Etichetta.Width; } set { Etichetta.AutoSize = false; Etichetta.Width = value; } }
	}

	public class StatusPanelsCollection : KeyedSubObjectsCollectionBase<UltraStatusPanel>
	{
		private readonly UltraStatusBar barra;
		internal StatusPanelsCollection(UltraStatusBar barra) { this.barra = barra; }
		public UltraStatusPanel Add(string key)
		{
			UltraStatusPanel p = new UltraStatusPanel { Key = key };
			// A key already in the collection is added again here, unlike Infragistics' keyed
			// collections, which throw on a duplicate key.
			List.Add(p);
			barra.Items.Add(p.Etichetta);
			return p;
		}
	}
}
