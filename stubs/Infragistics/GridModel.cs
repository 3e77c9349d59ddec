// Stand-in for the Infragistics Windows Forms controls: Infragistics.Win.UltraWinGrid, the grid's model (layout,
// bands, columns, groups, rows, cells, selection, sorting, events and their arguments). The grid binds to an
// UltraDataSource, a DataTable, a DataSet (its first table) or a DataView; GridView.cs shows it on screen.
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Linq;
using Infragistics.Shared;
using Infragistics.Win.UltraWinDataSource;
using Infragistics.Win.UltraWinEditors;
using Infragistics.Win.UltraWinMaskedEdit;

namespace Infragistics.Win.UltraWinGrid
{
	public enum Activation { AllowEdit, NoEdit, Disabled }
	public enum AllowAddNew { Default, No, TemplateOnTop }
	public enum AllowColMoving { Default, NotAllowed, WithinBand }
	public enum AllowColSizing { Default, None }
	public enum AllowRowSummaries { Default, False }
	public enum AutoFitStyle { None, ResizeAllColumns }
	public enum CellClickAction { Default, Edit, EditAndSelectText, RowSelect }
	public enum ColumnAutoSizeMode { Default, AllRowsInBand }
	public enum ColumnSizingArea { Default, EntireColumn }
	public enum ColumnStyle
	{
		Default, Edit, EditButton, CheckBox, TriStateCheckBox, DropDown, DropDownList, DropDownValidate, Button, DropDownCalendar,
		Image, DateTime, TimeWithSpin, IntegerWithSpin, IntegerNonNegative, IntegerNonNegativeWithSpin, IntegerPositiveWithSpin,
		MaskedEdit, ValueList
	}
	public enum FixedHeaderIndicator { Default, Button }
	public enum FixedRowIndicator { Default, None }
	public enum FixedRowSortOrder { Default, Sorted }
	public enum HeaderClickAction { Default, Select, SortSingle, SortMulti }
	public enum Nullable { Automatic, Null }
	public enum RowSizing { Default, Fixed }
	public enum RowSizingArea { Default, RowSelectorsOnly }
	public enum ScrollBounds { ScrollToLastItem, ScrollToFill }
	public enum ScrollStyle { Default, Immediate }
	public enum SelectType { Default, None, Single, Extended }
	public enum SortIndicator { None, Ascending, Disabled }
	public enum TabNavigation { NextCell, NextControl }
	public enum UltraGridAction { ExitEditMode }
	public enum UpdateMode { OnUpdate, OnCellChange, OnRowChangeOrLostFocus, OnCellChangeOrLostFocus }
	public enum ViewStyle { SingleBand }
	public enum ViewStyleBand { Vertical, OutlookGroupBy }

	/// <summary>The grid's own message texts.</summary>
	public static class Resources
	{
		public static ResourceCustomizer Customizer { get; } = new ResourceCustomizer();
	}

	// ---- binding: the data the grid shows ----

	internal abstract class Fonte
	{
		public event Action<bool> Cambiato;
		protected void Notifica(bool struttura) { Cambiato?.Invoke(struttura); }
		public abstract string Nome { get; }
		public abstract List<string> Chiavi { get; }
		public abstract int Righe { get; }
		public abstract object Riga(int i);
		public abstract object Leggi(object riga, string chiave);
		public abstract void Scrivi(object riga, string chiave, object valore);
		public abstract bool SoloLettura(string chiave);
		public abstract Type Tipo(string chiave);
		public abstract void Stacca();

		public static Fonte Da(object dataSource)
		{
			// Only the data source's root band becomes grid data in this stub; the Infragistics
			// grid also shows the source's child bands as nested bands.
			if (dataSource is UltraDataSource) return new FonteUltra((UltraDataSource)dataSource);
			// A DataSet gives only its first table here, with no child bands for its relations,
			// unlike the Infragistics grid, which shows related tables as child bands; a DataSet
			// with no tables gives null, so nothing is bound.
			if (dataSource is DataSet) return ((DataSet)dataSource).Tables.Count > 0 ? new FonteTabella(((DataSet)dataSource).Tables[0]) : null;
			if (dataSource is DataTable) return new FonteTabella((DataTable)dataSource);
			// A DataView is read through its underlying table in this stub, so the view's
			// RowFilter, RowStateFilter and Sort are ignored; data binding to a DataView in .NET,
			// and so the Infragistics grid, shows only the view's rows in the view's order.
			if (dataSource is DataView) return new FonteTabella(((DataView)dataSource).Table);
			// Any other source, such as a List, BindingList or BindingSource, gives null in this
			// stub and the grid shows no data, unlike the Infragistics grid, which binds to any
			// IList, IBindingList or IListSource.
			return null;
		}
	}

	internal class FonteUltra : Fonte
	{
		private readonly UltraDataSource ds;
		public FonteUltra(UltraDataSource ds) { this.ds = ds; ds.Cambiato += Notifica; }
		public override string Nome { get { return ds.Band.Key; } }
		public override List<string> Chiavi { get { return ds.Band.Columns.Select(c => c.Key).ToList(); } }
		public override int Righe { get { return ds.Rows.Count; } }
		public override object Riga(int i) { return ds.Rows[i]; }
		public override object Leggi(object riga, string chiave) { return ((UltraDataRow)riga).GetCellValue(chiave); }
		public override void Scrivi(object riga, string chiave, object valore) { ((UltraDataRow)riga).SetCellValue(chiave, valore); }
		public override bool SoloLettura(string chiave) { return ds.Band.ReadOnly == DefaultableBoolean.True || ds.Band.Columns[chiave].ReadOnly == DefaultableBoolean.True; }
		public override Type Tipo(string chiave) { return ds.Band.Columns[chiave].DataType; }
		public override void Stacca() { ds.Cambiato -= Notifica; }
	}

	internal class FonteTabella : Fonte
	{
		private readonly DataTable t;
		public FonteTabella(DataTable t)
		{
			this.t = t;
			t.RowChanged += Riga_Cambiata;
			t.RowDeleted += Struttura;
			t.TableCleared += Struttura;
			t.Columns.CollectionChanged += Struttura;
		}
		private void Riga_Cambiata(object s, DataRowChangeEventArgs e) { Notifica(e.Action != DataRowAction.Change); }
		private void Struttura(object s, EventArgs e) { Notifica(true); }
		public override string Nome { get { return t.TableName; } }
		public override List<string> Chiavi { get { return t.Columns.Cast<DataColumn>().Select(c => c.ColumnName).ToList(); } }
		public override int Righe { get { return t.Rows.Count; } }
		public override object Riga(int i) { return t.Rows[i]; }
		public override object Leggi(object riga, string chiave) { return ((DataRow)riga)[chiave]; }
		public override void Scrivi(object riga, string chiave, object valore) { ((DataRow)riga)[chiave] = valore ?? DBNull.Value; }
		public override bool SoloLettura(string chiave) { return t.Columns[chiave].ReadOnly; }
		public override Type Tipo(string chiave) { return t.Columns[chiave].DataType; }
		public override void Stacca()
		{
			t.RowChanged -= Riga_Cambiata;
			t.RowDeleted -= Struttura;
			t.TableCleared -= Struttura;
			t.Columns.CollectionChanged -= Struttura;
		}
	}

	// ---- layout ----

	public class UltraGridLayout
	{
		internal readonly UltraGridBase Grid;
		private readonly UIElement uiElement;
		internal UltraGridLayout(UltraGridBase grid)
		{
			Grid = grid;
			bands = new BandsCollection(this);
			BandsSerializer = new BandsSerializer(bands);
			uiElement = new UIElement(Rectangle.Empty, grid) { Trova = grid.ElementoIn, UltimoEntrato = grid.UltimoElemento };
		}
		private readonly BandsCollection bands;
		/// <summary>The bands, with band 0's columns brought up to date with the data source first.</summary>
		public BandsCollection Bands { get { Grid.Sincronizza(); return bands; } }
		public BandsSerializer BandsSerializer { get; }
		public UltraGridOverride Override { get; } = new UltraGridOverride();
		public GroupByBox GroupByBox { get; } = new GroupByBox();
		public RowsCollection Rows { get { return Grid.Rows; } }
		public UIElement UIElement { get { uiElement.Rect = Grid.ClientRectangle; return uiElement; } }
		public Appearance Appearance { get; set; }
		public ScrollBounds ScrollBounds { get; set; }
		public ScrollStyle ScrollStyle { get; set; }
		public UIElementBorderStyle BorderStyle { get; set; }
		public DefaultableBoolean CaptionVisible { get; set; }
		public int MaxColScrollRegions { get; set; }
		public int MaxRowScrollRegions { get; set; }
		public ViewStyleBand ViewStyleBand { get; set; }
		public DefaultableBoolean ColumnChooserEnabled { get; set; }
		public AutoFitStyle AutoFitStyle { get; set; }
		public TabNavigation TabNavigation { get; set; }
		public bool UseFixedHeaders { get; set; }
		public ViewStyle ViewStyle { get; set; }
	}

	/// <summary>Settings for every band; the stand-in honours RowSelectors, CellClickAction, AllowUpdate,
	/// SelectTypeRow and HeaderClickAction.</summary>
	public class UltraGridOverride
	{
		public Appearance CellAppearance { get; set; }
		public Appearance RowAppearance { get; set; }
		public CellClickAction CellClickAction { get; set; }
		public DefaultableBoolean RowSelectors { get; set; }
		public Appearance ActiveCellAppearance { get; set; }
		public Appearance ActiveRowAppearance { get; set; }
		public UIElementBorderStyle BorderStyleCell { get; set; }
		public UIElementBorderStyle BorderStyleRow { get; set; }
		public Appearance CardAreaAppearance { get; set; }
		public int CellPadding { get; set; }
		public Appearance GroupByRowAppearance { get; set; }
		public Appearance HeaderAppearance { get; set; }
		public HeaderStyle HeaderStyle { get; set; }
		public Appearance TemplateAddRowAppearance { get; set; }
		public AllowColMoving AllowColMoving { get; set; }
		public AllowAddNew AllowAddNew { get; set; }
		public DefaultableBoolean AllowDelete { get; set; }
		public SelectType SelectTypeRow { get; set; }
		public HeaderClickAction HeaderClickAction { get; set; }
		public DefaultableBoolean AllowRowFiltering { get; set; }
		public SelectType SelectTypeCol { get; set; }
		public DefaultableBoolean AllowUpdate { get; set; }
		public SelectType SelectTypeCell { get; set; }
		public Appearance ActiveCardCaptionAppearance { get; set; }
		public FixedRowIndicator FixedRowIndicator { get; set; }
		public AllowColSizing AllowColSizing { get; set; }
		public ColumnAutoSizeMode ColumnAutoSizeMode { get; set; }
		public ColumnSizingArea ColumnSizingArea { get; set; }
		public FixedRowSortOrder FixedRowSortOrder { get; set; }
		public RowSizing RowSizing { get; set; }
		public RowSizingArea RowSizingArea { get; set; }
		public DefaultableBoolean WrapHeaderText { get; set; }
	}

	public class GroupByBox
	{
		public Appearance Appearance { get; set; }
		public Appearance BandLabelAppearance { get; set; }
		public UIElementBorderStyle BorderStyle { get; set; }
		public Appearance PromptAppearance { get; set; }
	}

	public class BandsCollection : KeyedSubObjectsCollectionBase<UltraGridBand>
	{
		private readonly UltraGridLayout layout;
		internal BandsCollection(UltraGridLayout layout) { this.layout = layout; }
		internal override void InternalAdd(UltraGridBand band)
		{
			band.Layout = layout;
			band.Index = List.Count;
			List.Add(band);
		}
	}

	/// <summary>Bands the designer sets up before the grid is bound.</summary>
	public class BandsSerializer
	{
		private readonly BandsCollection bands;
		internal BandsSerializer(BandsCollection bands) { this.bands = bands; }
		public void Add(UltraGridBand band) { bands.InternalAdd(band); }
	}

	// ---- bands, columns, groups, headers ----

	public class UltraGridBand : KeyedSubObjectBase
	{
		internal UltraGridLayout Layout;
		public UltraGridBand(string key, int parentIndex)
		{
			Key = key;
			Columns = new ColumnsCollection(this);
			Groups = new GroupsCollection(this);
			SortedColumns = new SortedColumnsCollection(this);
		}
		internal UltraGridBase Grid { get { return Layout == null ? null : Layout.Grid; } }
		public ColumnsCollection Columns { get; }
		public GroupsCollection Groups { get; }
		public SortedColumnsCollection SortedColumns { get; }
		public int Index { get; internal set; }
		public BandHeader Header { get; } = new BandHeader();
		private int colHeaderLines = 1;
		public int ColHeaderLines { get { return colHeaderLines; } set { colHeaderLines = value; Grid?.Invalida(); } }
		public bool HeaderVisible { get; set; }
		private bool colHeadersVisible = true;
		public bool ColHeadersVisible { get { return colHeadersVisible; } set { colHeadersVisible = value; Grid?.Invalida(); } }
		public bool UseRowLayout { get; set; }
	}

	public class ColumnsCollection : KeyedSubObjectsCollectionBase<UltraGridColumn>
	{
		private readonly UltraGridBand band;
		internal ColumnsCollection(UltraGridBand band) { this.band = band; }
		public void AddRange(object[] columns) { foreach (UltraGridColumn c in columns) InternalAdd(c); }
		internal override void InternalAdd(UltraGridColumn c)
		{
			c.Band = band;
			List.Add(c);
		}
		/// <summary>Puts the columns in the given order (bound columns in the data's order, then the others).</summary>
		internal void Riordina(List<UltraGridColumn> ordine)
		{
			List.Clear();
			foreach (UltraGridColumn c in ordine) List.Add(c);
		}
	}

	public class HeaderBase
	{
		internal Action Cambiato;
		private string caption;
		private int visiblePosition;
		public string Caption { get { return caption; } set { if (caption == value) return; caption = value; Cambiato?.Invoke(); } }
		public int VisiblePosition { get { return visiblePosition; } set { visiblePosition = value; Cambiato?.Invoke(); } }
		public bool Fixed { get; set; }
	}

	public class ColumnHeader : HeaderBase
	{
		internal ColumnHeader(UltraGridColumn column) { Column = column; Caption = column.Key; }
		public UltraGridColumn Column { get; }
		public string ToolTipText { get; set; }
	}

	public class GroupHeader : HeaderBase
	{
		public FixedHeaderIndicator FixedHeaderIndicator { get; set; }
	}

	public class BandHeader : HeaderBase
	{
		public Appearance Appearance { get; } = new Appearance();
	}

	public class RowLayoutColumnInfo
	{
		public int OriginX { get; set; }
		public int OriginY { get; set; }
		public Size PreferredCellSize { get; set; }
		public int SpanX { get; set; }
		public int SpanY { get; set; }
	}

	public class UltraGridColumn : KeyedSubObjectBase
	{
		private int width = 100;
		private ColumnStyle style;
		private IValueList valueList;
		private bool hidden;
		private Appearance cellAppearance;
		private RowLayoutColumnInfo rowLayoutColumnInfo;
		internal UltraGridGroup Group;
		internal int GroupId = -1;
		internal bool Legata;
		internal Type TipoDati;

		public UltraGridColumn(string key)
		{
			Key = key;
			Header = new ColumnHeader(this);
			Header.Cambiato = Aggiorna;
		}
		public UltraGridColumn(string key, int dataSourceIndex) : this(key) { }
		public UltraGridColumn(string key, int dataSourceIndex, object valueList, int groupId, SortIndicator sortIndicator, bool hidden) : this(key)
		{
			GroupId = groupId;
			SortIndicator = sortIndicator;
			this.hidden = hidden;
		}
		public UltraGridColumn(string key, int dataSourceIndex, object valueList, int groupId, int levelInGroup, int visiblePositionInGroup) : this(key)
		{
			GroupId = groupId;
		}

		private void Aggiorna() { Band?.Grid?.Invalida(); }

		public UltraGridBand Band { get; internal set; }
		public int Index { get { return Band == null ? -1 : Band.Columns.List.IndexOf(this); } }
		public ColumnHeader Header { get; }
		public int Width { get { return width; } set { width = value; Aggiorna(); } }
		public ColumnStyle Style { get { return style; } set { style = value; Aggiorna(); } }
		public IValueList ValueList { get { return valueList; } set { valueList = value; Aggiorna(); } }
		public bool Hidden { get { return hidden; } set { hidden = value; Aggiorna(); } }
		public Appearance CellAppearance { get { return cellAppearance ?? (cellAppearance = new Appearance()); } }
		public int MaxLength { get; set; }
		public RowLayoutColumnInfo RowLayoutColumnInfo { get { return rowLayoutColumnInfo ?? (rowLayoutColumnInfo = new RowLayoutColumnInfo()); } }
		public SortIndicator SortIndicator { get; set; }
		public object MaxValue { get; set; }
		public object MinValue { get; set; }
		public string MaskInput { get; set; }
		public DefaultableBoolean AllowGroupBy { get; set; }
		public DefaultableBoolean AllowRowFiltering { get; set; }
		public AllowRowSummaries AllowRowSummaries { get; set; }
		public DefaultableBoolean HiddenWhenGroupBy { get; set; }
		public MaskMode MaskDisplayMode { get; set; }
		public Type DataType { get; set; }
		public string NullText { get; set; }
		public Activation CellActivation { get; set; }
		public string DefaultCellValue { get; set; }
		public UltraTextEditor EditorControl { get; set; }
		public Nullable Nullable { get; set; }

		/// <summary>Whether the column is shown: not hidden, nor in a hidden group.</summary>
		internal bool Visibile
		{
			get
			{
				if (hidden) return false;
				UltraGridGroup g = Group ?? (GroupId < 0 || Band == null ? null : Band.Groups.FirstOrDefault(x => x.Id == GroupId));
				return g == null || !g.Hidden;
			}
		}
		internal bool IsCheck { get { return style == ColumnStyle.CheckBox || style == ColumnStyle.TriStateCheckBox || (style == ColumnStyle.Default && (DataType ?? TipoDati) == typeof(bool)); } }
		internal bool IsButton { get { return style == ColumnStyle.Button || style == ColumnStyle.EditButton; } }
	}

	public class UltraGridGroup : KeyedSubObjectBase
	{
		private bool hidden;
		internal UltraGridBand Band;
		internal int Id = -1;
		public UltraGridGroup(string key, int id) : this(id) { Key = key; }
		public UltraGridGroup(int id)
		{
			Id = id;
			Columns = new GroupColumnsCollection(this);
		}
		public GroupColumnsCollection Columns { get; }
		public GroupHeader Header { get; } = new GroupHeader();
		public bool Hidden { get { return hidden; } set { hidden = value; Band?.Grid?.Invalida(); } }
	}

	public class GroupsCollection : KeyedSubObjectsCollectionBase<UltraGridGroup>
	{
		private readonly UltraGridBand band;
		internal GroupsCollection(UltraGridBand band) { this.band = band; }
		public UltraGridGroup Add(string key, string caption)
		{
			UltraGridGroup g = new UltraGridGroup(key, -1);
			g.Header.Caption = caption;
			AddRange(new[] { g });
			return g;
		}
		public void AddRange(UltraGridGroup[] groups)
		{
			foreach (UltraGridGroup g in groups)
			{
				g.Band = band;
				List.Add(g);
			}
		}
	}

	public class GroupColumnsCollection : SubObjectsCollectionBase<UltraGridColumn>
	{
		private readonly UltraGridGroup group;
		internal GroupColumnsCollection(UltraGridGroup group) { this.group = group; }
		public void Add(UltraGridColumn column)
		{
			column.Group = group;
			List.Add(column);
			group.Band?.Grid?.Invalida();
		}
	}

	/// <summary>Columns the rows are sorted by, in order of precedence.</summary>
	public class SortedColumnsCollection : SubObjectsCollectionBase<UltraGridColumn>
	{
		private readonly UltraGridBand band;
		internal readonly List<bool> Discendente = new List<bool>();
		internal SortedColumnsCollection(UltraGridBand band) { this.band = band; }
		public void Add(string key, bool descending) { Add(key, descending, false); }
		/// <summary>
		/// The groupBy argument is ignored in this stub, so the column only sorts the rows; in the
		/// Infragistics grid, true groups the rows by that column into group-by rows.
		/// </summary>
		public void Add(string key, bool descending, bool groupBy)
		{
			UltraGridColumn c = band.Columns[key];
			int i = List.IndexOf(c);
			if (i >= 0) { Discendente[i] = descending; }
			else { List.Add(c); Discendente.Add(descending); }
			band.Grid?.Risincronizza();
		}
		public void Clear()
		{
			List.Clear();
			Discendente.Clear();
			band.Grid?.Risincronizza();
		}
		public void RemoveAt(int index)
		{
			List.RemoveAt(index);
			Discendente.RemoveAt(index);
			band.Grid?.Risincronizza();
		}
	}

	// ---- rows and cells ----

	public class RowsCollection : SubObjectsCollectionBase<UltraGridRow>
	{
		internal void Imposta(List<UltraGridRow> righe)
		{
			List.Clear();
			foreach (UltraGridRow r in righe) List.Add(r);
		}
	}

	public class UltraGridRow
	{
		internal readonly UltraGridBase Grid;
		internal readonly object Dati;
		private bool hidden;
		private Appearance appearance, cellAppearance;

		internal UltraGridRow(UltraGridBase grid, object dati)
		{
			Grid = grid;
			Dati = dati;
			Cells = new CellsCollection(this);
		}
		public CellsCollection Cells { get; }
		public int Index { get; internal set; }
		public UltraGridBand Band { get { return Grid.DisplayLayout.Bands[0]; } }
		public bool Hidden { get { return hidden; } set { hidden = value; Grid.Invalida(); } }
		public Appearance Appearance { get { return appearance ?? (appearance = new Appearance()); } }
		public Appearance CellAppearance { get { return cellAppearance ?? (cellAppearance = new Appearance()); } }
		public object Tag { get; set; }
		public bool Selected
		{
			get { return Grid.SelezioneRighe.List.Contains(this); }
			set { Grid.SelezionaRiga(this, value); }
		}
	}

	public class CellsCollection : IEnumerable<UltraGridCell>
	{
		private readonly UltraGridRow row;
		private readonly Dictionary<UltraGridColumn, UltraGridCell> celle = new Dictionary<UltraGridColumn, UltraGridCell>();
		internal CellsCollection(UltraGridRow row) { this.row = row; }
		private ColumnsCollection Colonne { get { row.Grid.Sincronizza(); return row.Band.Columns; } }
		public UltraGridCell this[int index] { get { return this[Colonne[index]]; } }
		public UltraGridCell this[string key] { get { return this[Colonne[key]]; } }
		public UltraGridCell this[UltraGridColumn column]
		{
			get
			{
				UltraGridCell c;
				if (!celle.TryGetValue(column, out c)) celle[column] = c = new UltraGridCell(row, column);
				return c;
			}
		}
		public int Count { get { return Colonne.Count; } }
		public IEnumerator<UltraGridCell> GetEnumerator() { return Colonne.Select(c => this[c]).ToList().GetEnumerator(); }
		System.Collections.IEnumerator System.Collections.IEnumerable.GetEnumerator() { return GetEnumerator(); }
	}

	public class UltraGridCell
	{
		private object valoreLocale;
		private IValueList valueList;
		private Activation activation;
		private Appearance appearance;

		internal UltraGridCell(UltraGridRow row, UltraGridColumn column)
		{
			Row = row;
			Column = column;
			valoreLocale = column.DefaultCellValue;
		}
		public UltraGridRow Row { get; }
		public UltraGridColumn Column { get; }
		public object Tag { get; set; }
		public string ToolTipText { get; set; }
		public EmbeddableEditorBase Editor { get; set; }
		public int SelStart { get; set; }

		/// <summary>The value in the bound data (or held by the cell for a column the data lacks); setting a
		/// different value raises AfterCellUpdate.</summary>
		public object Value
		{
			get { return Row.Grid.LeggiValore(this); }
			set
			{
				object prima = Value;
				if (Equals(prima, value)) return;
				Row.Grid.ScriviValore(this, value);
				Row.Grid.DopoAggiornamento(this);
			}
		}
		internal object ValoreLocale { get { return valoreLocale; } set { valoreLocale = value; } }

		/// <summary>Text shown: the value list's text for the value, else the value as text.</summary>
		public string Text
		{
			get
			{
				string t = Row.Grid.TestoInModifica(this);
				if (t != null) return t;
				object v = Value;
				ValueList vl = (valueList ?? Column.ValueList) as ValueList;
				if (vl != null) return vl.TestoDi(v);
				return v == null || v is DBNull ? "" : v.ToString();
			}
		}
		public IValueList ValueList { get { return valueList; } set { valueList = value; Row.Grid.Invalida(); } }

		/// <summary>The cell's value list, else the column's, with the item of the cell's value selected.</summary>
		public IValueList ValueListResolved
		{
			get
			{
				IValueList vl = valueList ?? Column.ValueList;
				ValueList l = vl as ValueList;
				if (l != null) l.SelectedIndex = l.ValueListItems.IndexOfDataValue(Value);
				return vl;
			}
		}
		public Activation Activation { get { return activation; } set { activation = value; Row.Grid.Invalida(); } }
		public Appearance Appearance { get { return appearance ?? (appearance = new Appearance()); } }
		internal Appearance AppearanceSeEsiste { get { return appearance; } }
		public EmbeddableEditorBase EditorResolved { get { return Editor ?? (Column.IsCheck ? (EmbeddableEditorBase)new CheckEditor() : new EditorWithMask(new DefaultEditorOwner(new DefaultEditorOwnerSettings()))); } }
		public ColumnStyle StyleResolved { get { return Column.Style; } }
		public bool IsInEditMode { get { return Row.Grid.InModifica(this); } }

		/// <summary>Whether the user may change the cell: cell, column, grid and data all allow it.</summary>
		internal bool Modificabile
		{
			get
			{
				return activation == Activation.AllowEdit && Column.CellActivation == Activation.AllowEdit
					&& Row.Grid.DisplayLayout.Override.AllowUpdate != DefaultableBoolean.False && !Row.Grid.SoloLettura(Column);
			}
		}
	}

	public class Selected
	{
		internal Selected() { }
		public SelectedRowsCollection Rows { get; } = new SelectedRowsCollection();
	}

	public class SelectedRowsCollection : SubObjectsCollectionBase<UltraGridRow>
	{
		internal event Action Svuotata;
		public void Clear()
		{
			List.Clear();
			Svuotata?.Invoke();
		}
	}

	// ---- events ----

	public class CellEventArgs : EventArgs
	{
		public CellEventArgs(UltraGridCell cell) { Cell = cell; }
		public UltraGridCell Cell { get; }
	}
	public delegate void CellEventHandler(object sender, CellEventArgs e);

	public class CancelableCellEventArgs : CancelEventArgs
	{
		public CancelableCellEventArgs(UltraGridCell cell) { Cell = cell; }
		public UltraGridCell Cell { get; }
	}
	public delegate void CancelableCellEventHandler(object sender, CancelableCellEventArgs e);

	public class DoubleClickCellEventArgs : EventArgs
	{
		public DoubleClickCellEventArgs(UltraGridCell cell) { Cell = cell; }
		public UltraGridCell Cell { get; }
	}
	public delegate void DoubleClickCellEventHandler(object sender, DoubleClickCellEventArgs e);

	public class DoubleClickRowEventArgs : EventArgs
	{
		public DoubleClickRowEventArgs(UltraGridRow row) { Row = row; }
		public UltraGridRow Row { get; }
	}
	public delegate void DoubleClickRowEventHandler(object sender, DoubleClickRowEventArgs e);

	public class InitializeRowEventArgs : EventArgs
	{
		public InitializeRowEventArgs(UltraGridRow row) { Row = row; }
		public UltraGridRow Row { get; }
	}
	public delegate void InitializeRowEventHandler(object sender, InitializeRowEventArgs e);

	public class AfterSelectChangeEventArgs : EventArgs
	{
		public AfterSelectChangeEventArgs(Type type) { Type = type; }
		public Type Type { get; }
	}
	public delegate void AfterSelectChangeEventHandler(object sender, AfterSelectChangeEventArgs e);

	public class BandEventArgs : EventArgs
	{
		public BandEventArgs(UltraGridBand band) { Band = band; }
		public UltraGridBand Band { get; }
	}
	public delegate void BandEventHandler(object sender, BandEventArgs e);

	public class BeforeSortChangeEventArgs : CancelEventArgs
	{
		public BeforeSortChangeEventArgs(UltraGridBand band) { Band = band; }
		public UltraGridBand Band { get; }
	}
	public delegate void BeforeSortChangeEventHandler(object sender, BeforeSortChangeEventArgs e);

	public class RowScrollRegionEventArgs : EventArgs { }
	public delegate void RowScrollRegionEventHandler(object sender, RowScrollRegionEventArgs e);
	public class BeforeRowRegionScrollEventArgs : CancelEventArgs { }
	public delegate void BeforeRowRegionScrollEventHandler(object sender, BeforeRowRegionScrollEventArgs e);
	public class ColScrollRegionEventArgs : EventArgs { }
	public delegate void ColScrollRegionEventHandler(object sender, ColScrollRegionEventArgs e);

	// ---- UI elements the draw filters are given ----

	public class HeaderUIElement : UIElement
	{
		internal HeaderUIElement(Rectangle rect, params object[] contesti) : base(rect, contesti) { }
	}

	public class RowSelectorUIElement : UIElement
	{
		internal RowSelectorUIElement(Rectangle rect, params object[] contesti) : base(rect, contesti) { }
	}
}
