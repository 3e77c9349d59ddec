// Stand-in for the Infragistics Windows Forms controls: Infragistics.Win.UltraWinEditors (text, combo, check,
// numeric, date/time and picture editors), UltraWinMaskedEdit, UltraWinProgressBar and UltraWinToolTip.
// Each text-like editor hosts the nearest Windows Forms control and reports its Value/Text with the change events.
using System;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Windows.Forms;

namespace Infragistics.Win.UltraWinEditors
{
	public class DefaultEditorOwnerSettings
	{
		public int MaxLength { get; set; }
		public Type DataType { get; set; }
		public string MaskInput { get; set; }
	}

	public class DefaultEditorOwner
	{
		internal readonly DefaultEditorOwnerSettings Settings;
		public DefaultEditorOwner(DefaultEditorOwnerSettings settings) { Settings = settings; }
	}

	/// <summary>Editor control hosting a Windows Forms control that fills it.</summary>
	public abstract class TextEditorControlBase : UltraControlBase
	{
		protected TextEditorControlBase(Control interno)
		{
			Ospita(interno);
			Size = new Size(100, 21);
		}
		public abstract object Value { get; set; }
	}

	public class UltraTextEditor : TextEditorControlBase
	{
		private readonly TextBox box;
		public UltraTextEditor() : base(new TextBox())
		{
			box = (TextBox)Controls[0];
			box.TextChanged += (s, e) => ValueChanged?.Invoke(this, EventArgs.Empty);
		}
		public event EventHandler ValueChanged;
		public override string Text { get { return box.Text; } set { box.Text = value; } }
		public override object Value { get { return box.Text; } set { box.Text = value == null ? "" : value.ToString(); } }
		public int MaxLength { get { return box.MaxLength; } set { box.MaxLength = value; } }
		public char PasswordChar { get { return box.PasswordChar; } set { box.PasswordChar = value; } }
	}

	/// <summary>Combo box over a value list: Value is the selected item's data value.</summary>
	public class UltraComboEditor : TextEditorControlBase
	{
		private readonly ComboBox box;
		private readonly ValueList valueList = new ValueList();
		private DropDownStyle dropDownStyle;
		private DataTable tabella;
		private string valueMember, displayMember;
		private object valore;

		public UltraComboEditor() : base(new ComboBox())
		{
			box = (ComboBox)Controls[0];
			box.DropDownStyle = ComboBoxStyle.DropDown;
			valueList.ValueListItems.Aggiunto += Aggiunto;
			valueList.ValueListItems.Svuotato += () => { box.Items.Clear(); box.SelectedIndex = -1; };
			box.SelectedIndexChanged += (s, e) =>
			{
				ValueChanged?.Invoke(this, EventArgs.Empty);
				SelectedIndexChanged?.Invoke(this, EventArgs.Empty);
			};
			box.TextChanged += (s, e) => { if (box.SelectedIndex < 0) ValueChanged?.Invoke(this, EventArgs.Empty); };
			box.DropDownClosed += (s, e) => AfterCloseUp?.Invoke(this, EventArgs.Empty);
			box.SelectionChangeCommitted += (s, e) => SelectionChangeCommitted?.Invoke(this, EventArgs.Empty);
		}

		public event EventHandler ValueChanged;
		public event EventHandler SelectedIndexChanged;
		public event EventHandler AfterCloseUp;
		public event EventHandler SelectionChangeCommitted;

		public ValueListItemsCollection Items { get { return valueList.ValueListItems; } }
		public ValueList ValueList { get { return valueList; } }
		/// <summary>
		/// AutoComplete is only stored; typing never completes an item in this stub, unlike
		/// UltraComboEditor.
		/// </summary>
		public bool AutoComplete { get; set; }
		public bool ShowOverflowIndicator { get; set; }
		public EmbeddableElementDisplayStyle DisplayStyle { get; set; }
		public string DataMember { get; set; }
		public string DisplayMember { get { return displayMember; } set { displayMember = value; Lega(); } }
		public string ValueMember { get { return valueMember; } set { valueMember = value; Lega(); } }

		public DropDownStyle DropDownStyle
		{
			get { return dropDownStyle; }
			set { dropDownStyle = value; box.DropDownStyle = value == DropDownStyle.DropDownList ? ComboBoxStyle.DropDownList : ComboBoxStyle.DropDown; }
		}

		public int SelectedIndex { get { return box.SelectedIndex; } set { box.SelectedIndex = value; } }

		public ValueListItem SelectedItem
		{
			get { return box.SelectedIndex < 0 ? null : Items[box.SelectedIndex]; }
			set { box.SelectedIndex = value == null ? -1 : Items.List.IndexOf(value); }
		}

		public override string Text { get { return box.Text; } set { int i = Items.IndexOfText(value); if (i >= 0) box.SelectedIndex = i; else box.Text = value; } }

		public override object Value
		{
			get
			{
				if (box.SelectedIndex >= 0) return Items[box.SelectedIndex].DataValue;
				return dropDownStyle == DropDownStyle.DropDownList || box.Text.Length == 0 ? valore : box.Text;
			}
			set
			{
				valore = value;
				int i = Items.IndexOfDataValue(value);
				if (i < 0 && value != null) i = Items.IndexOfText(value.ToString());
				if (i >= 0) box.SelectedIndex = i;
				else
				{
					box.SelectedIndex = -1;
					if (box.DropDownStyle != ComboBoxStyle.DropDownList) box.Text = value == null ? "" : value.ToString();
				}
			}
		}

		/// <summary>Whether a text is one of the items' texts.</summary>
		public bool IsItemInList(string text) { return Items.IndexOfText(text) >= 0; }

		/// <summary>Binds the items to a table of the data set (value and text columns from ValueMember/DisplayMember).</summary>
		public void SetDataBinding(DataSet dataSource, string dataMember)
		{
			tabella = dataSource.Tables[dataMember];
			Lega();
		}

		private void Lega()
		{
			if (tabella == null) return;
			Items.Clear();
			foreach (DataRow r in tabella.Rows)
			{
				object v = string.IsNullOrEmpty(valueMember) ? r[0] : r[valueMember];
				object t = string.IsNullOrEmpty(displayMember) ? v : r[displayMember];
				Items.Add(v, t == null ? "" : t.ToString());
			}
		}

		/// <summary>A new item shows in the list; a value set before it was there selects it now.</summary>
		private void Aggiunto(ValueListItem item)
		{
			box.Items.Add(item.ToString());
			if (box.SelectedIndex < 0 && valore != null && ValueList.StessoValore(item.DataValue, valore)) box.SelectedIndex = box.Items.Count - 1;
		}
	}

	public class UltraCheckEditor : CheckBox
	{
		public UIElementButtonStyle ButtonStyle { get; set; }
		public new Infragistics.Win.Appearance Appearance { get; set; }
		public bool FlatMode { get; set; }
	}

	public class UltraDateTimeEditor : TextEditorControlBase
	{
		private readonly DateTimePicker box;
		private bool nullo;
		public UltraDateTimeEditor() : base(new DateTimePicker())
		{
			box = (DateTimePicker)Controls[0];
			box.Format = DateTimePickerFormat.Short;
			box.ValueChanged += (s, e) => nullo = false;
		}
		public DateTime DateTime { get { return box.Value; } set { box.Value = value; nullo = false; } }
		public override object Value
		{
			get { return nullo ? null : (object)box.Value; }
			// A null or DBNull value only marks the editor as empty in this stub: the picker keeps
			// showing its last date, unlike UltraDateTimeEditor, which shows a blank field.
			set { if (value == null || value is DBNull) nullo = true; else DateTime = Convert.ToDateTime(value); }
		}
		public string FormatString
		{
			get { return box.CustomFormat; }
			set { box.CustomFormat = value; box.Format = string.IsNullOrEmpty(value) ? DateTimePickerFormat.Short : DateTimePickerFormat.Custom; }
		}
		/// <summary>
		/// MaskInput is only stored here; input follows the picker's format.
		/// </summary>
		public string MaskInput { get; set; }
		public ButtonDisplayStyle SpinButtonDisplayStyle { get { return box.ShowUpDown ? ButtonDisplayStyle.OnRight : ButtonDisplayStyle.OnMouseEnter; } set { box.ShowUpDown = value == ButtonDisplayStyle.OnRight; } }
		public DateTime MinDate { get { return box.MinDate; } set { box.MinDate = value; } }
	}

	/// <summary>Integer editor between MinValue and MaxValue; Value is null when Nullable and empty.</summary>
	public class UltraNumericEditor : TextEditorControlBase
	{
		private readonly NumericUpDown box;
		private object minValue = 0, maxValue = int.MaxValue;
		public UltraNumericEditor() : base(new NumericUpDown())
		{
			box = (NumericUpDown)Controls[0];
			box.Minimum = 0;
			box.Maximum = int.MaxValue;
		}
		public override object Value
		{
			get { return Nullable && box.Text.Length == 0 ? null : (object)(int)box.Value; }
			set
			{
				if (value == null || value is DBNull || value.ToString().Length == 0) { box.Text = ""; return; }
				decimal v = Convert.ToDecimal(value);
				box.Value = Math.Max(box.Minimum, Math.Min(box.Maximum, v));
				box.Text = box.Value.ToString();
			}
		}
		public object MinValue { get { return minValue; } set { minValue = value; box.Minimum = Convert.ToDecimal(value); } }
		public object MaxValue { get { return maxValue; } set { maxValue = value; box.Maximum = Convert.ToDecimal(value); } }
		/// <summary>
		/// MaskInput and FormatString are only stored in this stub; the box shows a plain integer.
		/// </summary>
		public string MaskInput { get; set; }
		public string FormatString { get; set; }
		public UIElementBorderStyle BorderStyle { get; set; }
		public bool Nullable { get; set; }
	}

	public class UltraPictureBox : PictureBox
	{
		private Image defaultImage;
		private object image;
		public Image DefaultImage { get { return defaultImage; } set { defaultImage = value; if (image == null) base.Image = value; } }
		public new object Image { get { return image; } set { image = value; base.Image = value as Image ?? defaultImage; } }
		public Color BorderShadowColor { get; set; }
		/// <summary>
		/// These border shadow settings are only stored in this stub; no shadow is drawn.
		/// </summary>
		public bool DrawBorderShadow { get; set; }
	}
}

namespace Infragistics.Win.UltraWinMaskedEdit
{
	public enum EditAsType { Default, Time, TimeOfDay, Date, DateTime, DateWithoutTime, String, FormattedTextEditInput, ASCII, Binary, FixedWidthString, IPAddress, Numeric }
	public enum MaskMode { Raw, Always, IncludeBoth }

	/// <summary>Masked text editor; Value is the text typed, empty while only the mask's literals are there; edited
	/// as a time or date (EditAs), a text complete for its mask ("hh.mm": hour and minute, "dd/mm": day and month)
	/// is that DateTime.</summary>
	public class UltraMaskedEdit : UltraControlBase
	{
		private readonly TextBox box = new TextBox();
		public UltraMaskedEdit()
		{
			Ospita(box);
			Size = new Size(100, 21);
		}
		public object Value
		{
			get
			{
				foreach (char c in box.Text)
					if (char.IsLetterOrDigit(c)) return Data() ?? (object)box.Text;
				return "";
			}
			set { box.Text = value == null ? "" : value.ToString(); }
		}
		public override string Text { get { return box.Text; } set { box.Text = value; } }
		public EditAsType EditAs { get; set; }
		/// <summary>
		/// InputMask does not restrict typing in this stub: the plain text box takes any characters
		/// and shows no prompt characters, unlike UltraMaskedEdit, which enforces the mask. Here
		/// the mask is read only to parse times and dates in Data.
		/// </summary>
		public string InputMask { get; set; }

		/// <summary>The text read as the time or date of the mask; null when it is not edited as one or is incomplete.</summary>
		private object Data()
		{
			if (InputMask == null || EditAs < EditAsType.Time || EditAs > EditAsType.DateWithoutTime) return null;
			string f = InputMask;
			int spazio = f.IndexOf(' ');
			if (EditAs == EditAsType.Time || EditAs == EditAsType.TimeOfDay) f = f.Replace("hh", "HH");
			else f = spazio < 0 ? f.Replace("mm", "MM") : f.Substring(0, spazio).Replace("mm", "MM") + f.Substring(spazio).Replace("hh", "HH");
			DateTime d;
			if (DateTime.TryParseExact(box.Text, f, System.Globalization.CultureInfo.InvariantCulture, System.Globalization.DateTimeStyles.None, out d)) return d;
			return null;
		}
		/// <summary>
		/// MaxValue, MinValue and PromptChar are only stored in this stub; no range is checked and
		/// no prompt is shown.
		/// </summary>
		public object MaxValue { get; set; }
		public object MinValue { get; set; }
		public char PromptChar { get; set; }
	}
}

namespace Infragistics.Win.UltraWinProgressBar
{
	public enum ProgressBarStyle { Default, Segmented, Blocks }

	public class UltraProgressBar : ProgressBar
	{
		public new ProgressBarStyle Style { get; set; }
		/// <summary>
		/// Style and TextVisible are only stored here; the bar is a plain Windows Forms progress
		/// bar, without the percentage text that UltraProgressBar can show.
		/// </summary>
		public bool TextVisible { get; set; }
	}
}

namespace Infragistics.Win.UltraWinToolTip
{
	public class UltraToolTipInfo
	{
		public string ToolTipText { get; set; }
	}

	/// <summary>Shows the tool tip set for each control.</summary>
	public class UltraToolTipManager : Component
	{
		private readonly ToolTip tip = new ToolTip();
		public UltraToolTipManager(IContainer container) { container?.Add(this); }
		public void SetUltraToolTip(Control control, UltraToolTipInfo info) { tip.SetToolTip(control, info == null ? null : info.ToolTipText); }
	}
}
