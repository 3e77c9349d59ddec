// Stand-in for the Infragistics Windows Forms controls: Infragistics.Win (appearances, value lists, UI elements and
// draw filters, embeddable editors, shared enums) and the empty Infragistics.Win.* namespaces the project imports.
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;
using Infragistics.Shared;

namespace Infragistics.Win.Editors { internal class NamespaceMarker { } }
namespace Infragistics.Win.Layout { internal class NamespaceMarker { } }
namespace Infragistics.Win.UIElementFactories { internal class NamespaceMarker { } }
namespace Infragistics.Win.UltraWinCalcManager.MultiFormula { internal class NamespaceMarker { } }
namespace Infragistics.Win.UltraWinListView { internal class NamespaceMarker { } }
namespace Infragistics.Win.UltraWinPrintPreviewDialog { internal class NamespaceMarker { } }
namespace Infragistics.Win.UltraWinSchedule { internal class NamespaceMarker { } }

namespace Infragistics.Win.UltraWinTabbedMdi { internal class NamespaceMarker { } }
namespace Infragistics.Win.UltraWinTabs { internal class NamespaceMarker { } }
namespace Infragistics.Win.UltraWinMaskedEdit.GlobalLocalization { internal class NamespaceMarker { } }
namespace Infragistics.Win.UltraWinGrid.ExcelExport { internal class NamespaceMarker { } }

namespace Infragistics.Win
{
	public enum DefaultableBoolean { Default, True, False }
	public enum Alpha { Default, Transparent }
	public enum ButtonDisplayStyle { OnMouseEnter, OnRight }
	public enum DropDownStyle { Default, DropDown, DropDownList }
	public enum EmbeddableElementDisplayStyle { Default, Office2000 }
	public enum GradientAlignment { Default, Element }
	public enum GradientStyle { Default, Horizontal, Vertical, Elliptical, ForwardDiagonal, VerticalBump }
	public enum HAlign { Default, Left, Center }
	public enum VAlign { Default, Top, Middle, Bottom }
	public enum HeaderStyle { Default, Standard, WindowsXPCommand, XPThemed }
	public enum TextTrimming { Default, EllipsisCharacter }
	public enum UIElementBorderStyle { Default, Solid, Dotted, Dashed }
	public enum UIElementButtonStyle { Default, Flat, Office2003ToolbarButton, Office2003CheckBox, Office2010QATButton }

	[Flags]
	public enum DrawPhase
	{
		None = 0, BeforeDrawElement = 1, BeforeDrawBorders = 2, BeforeDrawForeground = 4, AfterDrawText = 8,
		AfterDrawElement = 16, AfterDrawTemporaryAppearance = 32, BeforeDrawHeader = 64, AfterDrawCaptionArea = 128
	}

	/// <summary>Look of an element; the stand-in honours BackColor and ForeColor where it draws.</summary>
	public class Appearance
	{
		private FontData fontData;
		public Color BackColor { get; set; }
		public Color ForeColor { get; set; }
		public Color ForeColorDisabled { get; set; }
		public Color BorderColor { get; set; }
		public Color BackColor2 { get; set; }
		public GradientStyle BackGradientStyle { get; set; }
		public FontData FontData { get { return fontData ?? (fontData = new FontData()); } }
		public object Image { get; set; }
		public GradientAlignment BackGradientAlignment { get; set; }
		public TextTrimming TextTrimming { get; set; }
		public HAlign TextHAlign { get; set; }
		public VAlign TextVAlign { get; set; }
		/// <summary>
		/// Stored apart from TextHAlign: a value set as a string never changes TextHAlign here,
		/// unlike Infragistics, where both name one setting (the same goes for BoldAsString).
		/// </summary>
		public string TextHAlignAsString { get; set; }
		public HAlign ImageHAlign { get; set; }
		public VAlign ImageVAlign { get; set; }
		public Color BackColorDisabled { get; set; }
		public Color BackColorDisabled2 { get; set; }
		public Alpha BorderAlpha { get; set; }
		public Color BorderColor3DBase { get; set; }
	}

	public class FontData
	{
		public DefaultableBoolean Bold { get; set; }
		public string BoldAsString { get; set; }
		public float SizeInPoints { get; set; }
	}

	public class AppearancesSmall
	{
		private Appearance appearance;
		public Appearance Appearance { get { return appearance ?? (appearance = new Appearance()); } set { appearance = value; } }
	}

	public interface IValueList
	{
		int SelectedItemIndex { get; }
		object GetValue(int index);
	}

	public class ValueListItem
	{
		public object DataValue { get; set; }
		public string DisplayText { get; set; }
		public override string ToString() { return DisplayText ?? (DataValue == null ? "" : DataValue.ToString()); }
	}

	public class ValueListItemsCollection : SubObjectsCollectionBase<ValueListItem>
	{
		internal event Action<ValueListItem> Aggiunto;
		internal event Action Svuotato;
		public ValueListItem Add(object dataValue) { return Add(dataValue, dataValue == null ? "" : dataValue.ToString()); }
		public ValueListItem Add(object dataValue, string displayText)
		{
			return Add(new ValueListItem { DataValue = dataValue, DisplayText = displayText });
		}
		public ValueListItem Add(ValueListItem item)
		{
			List.Add(item);
			Aggiunto?.Invoke(item);
			return item;
		}
		public void Clear()
		{
			List.Clear();
			Svuotato?.Invoke();
		}
		/// <summary>Index of the item holding the data value (numbers compare by value, whatever their type).</summary>
		internal int IndexOfDataValue(object value)
		{
			for (int i = 0; i < List.Count; i++)
				if (ValueList.StessoValore(((ValueListItem)List[i]).DataValue, value)) return i;
			return -1;
		}
		internal int IndexOfText(string text)
		{
			for (int i = 0; i < List.Count; i++)
				if (string.Equals(((ValueListItem)List[i]).DisplayText, text, StringComparison.OrdinalIgnoreCase)) return i;
			return -1;
		}
	}

	/// <summary>List of data values with their display texts, used by grid cells and combo editors.</summary>
	public class ValueList : IValueList
	{
		private readonly ValueListItemsCollection items = new ValueListItemsCollection();
		public ValueListItemsCollection ValueListItems { get { return items; } }
		public int SelectedIndex { get; set; } = -1;
		public ValueListItem FindByDataValue(object dataValue)
		{
			int i = items.IndexOfDataValue(dataValue);
			return i < 0 ? null : items[i];
		}
		int IValueList.SelectedItemIndex { get { return SelectedIndex; } }
		object IValueList.GetValue(int index) { return index < 0 || index >= items.Count ? null : items[index].DataValue; }

		/// <summary>Text shown for a data value: the item's text, else the value itself.</summary>
		internal string TestoDi(object value)
		{
			ValueListItem it = FindByDataValue(value);
			return it != null ? it.DisplayText : (value == null || value is DBNull ? "" : value.ToString());
		}

		internal static bool StessoValore(object a, object b)
		{
			if (Equals(a, b)) return true;
			if (a == null || b == null || a is DBNull || b is DBNull) return false;
			if (IsNumero(a) && IsNumero(b)) return Convert.ToDecimal(a) == Convert.ToDecimal(b);
			return false;
		}
		private static bool IsNumero(object o)
		{
			switch (Type.GetTypeCode(o.GetType()))
			{
				case TypeCode.Byte: case TypeCode.SByte: case TypeCode.Int16: case TypeCode.UInt16: case TypeCode.Int32:
				case TypeCode.UInt32: case TypeCode.Int64: case TypeCode.UInt64: case TypeCode.Decimal: case TypeCode.Double:
				case TypeCode.Single:
					return true;
				default:
					return false;
			}
		}
	}

	/// <summary>A drawn piece of a control (header, row selector, cell), with the objects it shows.</summary>
	public class UIElement
	{
		private readonly object[] contesti;
		internal UIElement Parent;
		internal Func<Point, UIElement> Trova;
		internal Func<UIElement> UltimoEntrato;

		internal UIElement(Rectangle rect, params object[] contesti)
		{
			Rect = rect;
			this.contesti = contesti;
		}
		public Rectangle Rect { get; internal set; }
		public object GetContext(Type type)
		{
			foreach (object o in contesti)
				if (o != null && type.IsInstanceOfType(o)) return o;
			return Parent != null ? Parent.GetContext(type) : null;
		}
		public UIElement GetAncestor(Type type)
		{
			for (UIElement e = this; e != null; e = e.Parent)
				if (type.IsInstanceOfType(e)) return e;
			return null;
		}
		/// <summary>
		/// With no finder set this gives null, while Infragistics searches the element's children
		/// for the one under the point.
		/// </summary>
		public UIElement ElementFromPoint(Point point) { return Trova != null ? Trova(point) : null; }
		public UIElement LastElementEntered { get { return UltimoEntrato != null ? UltimoEntrato() : null; } }
	}

	public struct UIElementDrawParams
	{
		internal UIElementDrawParams(UIElement element, Graphics graphics)
		{
			Element = element;
			Graphics = graphics;
		}
		public UIElement Element { get; }
		public Graphics Graphics { get; }
	}

	public interface IUIElementDrawFilter
	{
		DrawPhase GetPhasesToFilter(ref UIElementDrawParams drawParams);
		bool DrawElement(DrawPhase drawPhase, ref UIElementDrawParams drawParams);
	}

	/// <summary>Editor that a grid cell uses to show and edit its value.</summary>
	public abstract class EmbeddableEditorBase
	{
		/// <summary>The value being edited.</summary>
		public virtual object Value { get { return null; } }
		/// <summary>Length of the text in the editor.</summary>
		public virtual int TextLength { get { return 0; } }
	}

	/// <summary>
	/// With no overrides, Value is always null and TextLength always 0, unlike Infragistics' check
	/// editor, which gives its checked state.
	/// </summary>
	public class CheckEditor : EmbeddableEditorBase
	{
	}

	/// <summary>Text editor with an input mask and a maximum length (taken from its owner's settings).</summary>
	public class EditorWithMask : EmbeddableEditorBase
	{
		internal readonly UltraWinEditors.DefaultEditorOwnerSettings Settings;
		internal TextBox Box;
		public EditorWithMask(UltraWinEditors.DefaultEditorOwner owner) { Settings = owner.Settings; }
		/// <summary>The text typed (without the mask's empty places).</summary>
		public override object Value { get { return Box == null ? null : Box.Text; } }
		/// <summary>The text's length with the mask's empty places: the mask's length when there is one.</summary>
		public override int TextLength
		{
			get
			{
				int n = Box == null ? 0 : Box.Text.Length;
				return string.IsNullOrEmpty(Settings.MaskInput) ? n : Math.Max(n, Settings.MaskInput.Length);
			}
		}
	}

	public class UltraControlBase : Control, System.ComponentModel.ISupportInitialize
	{
		/// <summary>
		/// Only stored; it changes nothing in how the control is drawn.
		/// </summary>
		public bool FlatMode { get; set; }

		/// <summary>Hosts the Windows Forms control that does the work, filling this one; its key, text and mouse
		/// events are raised as this control's own.</summary>
		internal void Ospita(Control interno)
		{
			interno.Dock = DockStyle.Fill;
			interno.KeyPress += (s, e) => OnKeyPress(e);
			interno.KeyDown += (s, e) => OnKeyDown(e);
			interno.TextChanged += (s, e) => OnTextChanged(e);
			interno.Click += (s, e) => OnClick(e);
			interno.MouseClick += (s, e) => OnMouseClick(e);
			interno.MouseDown += (s, e) => OnMouseDown(e);
			Controls.Add(interno);
		}
		void System.ComponentModel.ISupportInitialize.BeginInit() { }
		void System.ComponentModel.ISupportInitialize.EndInit() { }
	}
}
