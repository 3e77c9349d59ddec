// Stand-in for the Infragistics Windows Forms controls: Infragistics.Win.Misc (button, label, group boxes).
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace Infragistics.Win.Misc
{
	public enum GroupBoxBorderStyle { Default, Dashed2 }
	public enum GroupBoxHeaderPosition { Default, LeftOutsideBorder, LeftTop }
	public enum GroupBoxViewStyle { Default, Office2003, XP }

	public class UltraButton : Button
	{
		private Infragistics.Win.Appearance appearance;
		/// <summary>
		/// ButtonStyle, FlatMode and Appearance are only stored, and the control paints as a plain
		/// Windows Forms button, whereas the Infragistics button draws with its appearance and
		/// button style.
		/// </summary>
		public UIElementButtonStyle ButtonStyle { get; set; }
		public bool FlatMode { get; set; }
		public new Infragistics.Win.Appearance Appearance { get { return appearance ?? (appearance = new Infragistics.Win.Appearance()); } set { appearance = value; } }
	}

	public class UltraLabel : Label
	{
		public Infragistics.Win.Appearance Appearance { get; set; }
		public bool FlatMode { get; set; }
	}

	public class UltraGroupBox : GroupBox, ISupportInitialize
	{
		void ISupportInitialize.BeginInit() { }
		void ISupportInitialize.EndInit() { }
		private Infragistics.Win.Appearance appearance;
		public bool SupportThemes { get; set; }
		public Infragistics.Win.Appearance Appearance { get { return appearance ?? (appearance = new Infragistics.Win.Appearance()); } set { appearance = value; } }
		public GroupBoxBorderStyle BorderStyle { get; set; }
		public Infragistics.Win.Appearance HeaderAppearance { get; set; }
	}

	/// <summary>Group box that folds to its header (a click on the header toggles it): collapsed, its contents
	/// are hidden and only the header height is left.</summary>
	public class UltraExpandableGroupBox : GroupBox, ISupportInitialize
	{
		void ISupportInitialize.BeginInit() { }
		void ISupportInitialize.EndInit() { }
		private bool expanded = true;
		public Size ExpandedSize { get; set; }
		public bool SupportThemes { get; set; }
		public Infragistics.Win.Appearance Appearance { get; set; }
		public Infragistics.Win.Appearance HeaderAppearance { get; set; }
		public GroupBoxHeaderPosition HeaderPosition { get; set; }
		public GroupBoxViewStyle ViewStyle { get; set; }
		public bool Expanded
		{
			get { return expanded; }
			set
			{
				expanded = value;
				foreach (Control c in Controls) c.Visible = value;
				if (!ExpandedSize.IsEmpty) Size = value ? ExpandedSize : new Size(ExpandedSize.Width, Font.Height + 8);
			}
		}
		protected override void OnControlAdded(ControlEventArgs e)
		{
			base.OnControlAdded(e);
			e.Control.Visible = expanded;
		}
		protected override void OnMouseClick(MouseEventArgs e)
		{
			base.OnMouseClick(e);
			if (e.Y < Font.Height + 4) Expanded = !expanded;
		}
	}

	public class UltraExpandableGroupBoxPanel : Panel
	{
	}
}
