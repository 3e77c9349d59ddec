// Stand-in for the Infragistics Windows Forms controls: Infragistics.Win.UltraWinGrid, the grid control itself.
// It binds its first band to the data (GridModel.cs) and shows it in a DataGridView in virtual mode: check boxes,
// buttons and value-list drop-downs by column style, cell/row/column appearances, row selectors, header-click
// sorting, selection and the active row/cell; draw filters are called when headers and row selectors are painted.
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;

namespace Infragistics.Win.UltraWinGrid
{
	/// <summary>
	/// Only band 0 is shown, as one flat DataGridView, in this stub; Infragistics UltraGrid also
	/// shows child bands of hierarchical data as nested rows under their parent rows.
	/// </summary>
	public class UltraGridBase : UltraControlBase
	{
		private readonly UltraGridLayout layout;
		private readonly RowsCollection rows = new RowsCollection();
		private readonly Dictionary<object, UltraGridRow> righePerDati = new Dictionary<object, UltraGridRow>();
		internal readonly Selected selected = new Selected();
		private object dataSource;
		private Fonte fonte;
		private bool daSincronizzare, vistaInCoda, aggiornoVista;
		private UltraGridRow activeRow;
		private IUIElementDrawFilter drawFilter;

		internal readonly DataGridView Vista = new DataGridView();
		private readonly ComboBox tendina = new ComboBox { DropDownStyle = ComboBoxStyle.DropDownList, Visible = false };
		private UltraGridCell cellaTendina;
		private List<UltraGridColumn> colonneVisibili = new List<UltraGridColumn>();
		private List<UltraGridRow> righeVisibili = new List<UltraGridRow>();
		private Point ultimoPunto = new Point(-1, -1);
		private UltraGridCell cellaAttiva, cellaInModifica;
		private string testoInModifica;
		private TextBox editorAgganciato;

		public UltraGridBase()
		{
			layout = new UltraGridLayout(this);
			Size = new Size(200, 150);
			Vista.Dock = DockStyle.Fill;
			Vista.VirtualMode = true;
			Vista.AllowUserToAddRows = false;
			Vista.AllowUserToDeleteRows = false;
			Vista.AllowUserToResizeRows = false;
			Vista.RowHeadersWidth = 24;
			Vista.SelectionMode = DataGridViewSelectionMode.RowHeaderSelect;
			Vista.CellValueNeeded += Vista_CellValueNeeded;
			Vista.CellValuePushed += Vista_CellValuePushed;
			Vista.CellBeginEdit += Vista_CellBeginEdit;
			Vista.CurrentCellDirtyStateChanged += (s, e) => { if (Vista.IsCurrentCellDirty && Vista.CurrentCell is DataGridViewCheckBoxCell) Vista.CommitEdit(DataGridViewDataErrorContexts.Commit); };
			Vista.EditingControlShowing += Vista_EditingControlShowing;
			Vista.CellContentClick += Vista_CellContentClick;
			Vista.CellDoubleClick += Vista_CellDoubleClick;
			Vista.RowHeaderMouseDoubleClick += (s, e) => { if (e.RowIndex >= 0) OnDoubleClickRow(righeVisibili[e.RowIndex]); };
			Vista.CurrentCellChanged += Vista_CurrentCellChanged;
			Vista.SelectionChanged += Vista_SelectionChanged;
			Vista.CellFormatting += Vista_CellFormatting;
			Vista.CellPainting += Vista_CellPainting;
			Vista.ColumnHeaderMouseClick += Vista_ColumnHeaderMouseClick;
			Vista.Scroll += Vista_Scroll;
			Vista.MouseMove += (s, e) => ultimoPunto = e.Location;
			Vista.MouseLeave += (s, e) => ultimoPunto = new Point(-1, -1);
			Vista.DataError += (s, e) => e.ThrowException = false;
			tendina.SelectionChangeCommitted += Tendina_SelectionChangeCommitted;
			tendina.DropDownClosed += (s, e) => tendina.Visible = false;
			tendina.Leave += (s, e) => tendina.Visible = false;
			Vista.Controls.Add(tendina);
			Ospita(Vista);
			selected.Rows.Svuotata += () => { if (!aggiornoVista) Vista.ClearSelection(); };
		}

		public UltraGridLayout DisplayLayout { get { return layout; } }

		public RowsCollection Rows { get { Sincronizza(); return rows; } }

		public object DataSource
		{
			get { return dataSource; }
			set
			{
				dataSource = value;
				if (fonte != null) fonte.Stacca();
				fonte = Fonte.Da(value);
				if (fonte != null) fonte.Cambiato += Fonte_Cambiato;
				righePerDati.Clear();
				activeRow = null;
				cellaAttiva = null;
				Risincronizza();
			}
		}

		/// <summary>
		/// In this stub the draw filter is asked only about column headers and row selectors (see
		/// Vista_CellPainting), unlike Infragistics, which passes it every UI element the grid
		/// draws, cells included.
		/// </summary>
		public IUIElementDrawFilter DrawFilter { get { return drawFilter; } set { drawFilter = value; Vista.Invalidate(); } }

		public UltraGridRow ActiveRow
		{
			// As the grid follows its data source, the first row is the active one until another is activated.
			get { Sincronizza(); if (activeRow == null && righeVisibili.Count > 0) activeRow = righeVisibili[0]; return activeRow; }
			set
			{
				if (value == activeRow) return;
				activeRow = value;
				int r = righeVisibili.IndexOf(value);
				if (!aggiornoVista && r >= 0 && r < Vista.RowCount && colonneVisibili.Count > 0)
				{
					aggiornoVista = true;
					try { Vista.CurrentCell = Vista.Rows[r].Cells[Vista.CurrentCell != null ? Vista.CurrentCell.ColumnIndex : 0]; }
					catch (InvalidOperationException) { }
					catch (ArgumentOutOfRangeException) { }
					finally { aggiornoVista = false; }
				}
				OnAfterRowActivate();
			}
		}

		internal virtual void OnAfterRowActivate() { }
		internal virtual void OnBeforeCellActivate(UltraGridCell cell) { }
		internal virtual void OnAfterCellActivate() { }
		internal virtual void OnAfterCellUpdate(UltraGridCell cell) { }
		internal virtual void OnCellChange(UltraGridCell cell) { }
		internal virtual void OnCellListSelect(UltraGridCell cell) { }
		internal virtual void OnClickCellButton(UltraGridCell cell) { }
		internal virtual void OnDoubleClickCell(UltraGridCell cell) { }
		internal virtual void OnDoubleClickRow(UltraGridRow row) { }
		internal virtual void OnInitializeRow(UltraGridRow row) { }
		internal virtual void OnAfterSelectChange() { }
		internal virtual bool OnBeforeSortChange(UltraGridBand band) { return true; }
		internal virtual void OnAfterSortChange(UltraGridBand band) { }
		internal virtual void OnScroll(ScrollOrientation orientation) { }

		// ---- model: binding, rows, values ----

		private void Fonte_Cambiato(bool struttura)
		{
			if (struttura) Risincronizza();
			else Invalida();
		}

		/// <summary>Rows or columns changed: rebuild them when next asked for.</summary>
		internal void Risincronizza()
		{
			daSincronizzare = true;
			Invalida();
		}

		/// <summary>Brings band 0's columns and the rows up to date with the data, in sort order.</summary>
		internal void Sincronizza()
		{
			if (!daSincronizzare) return;
			daSincronizzare = false;
			if (fonte == null) { rows.Imposta(new List<UltraGridRow>()); return; }
			if (layout.Bands.Count == 0) layout.BandsSerializer.Add(new UltraGridBand(fonte.Nome, -1));
			UltraGridBand band = layout.Bands[0];
			// as in Infragistics, band 0 takes its key from the data it shows (a data source's band renamed after binding)
			band.Key = fonte.Nome;

			List<UltraGridColumn> colonne = new List<UltraGridColumn>();
			foreach (string k in fonte.Chiavi)
			{
				int i = band.Columns.IndexOf(k);
				UltraGridColumn c = i >= 0 ? band.Columns[i] : new UltraGridColumn(k) { Band = band };
				c.Legata = true;
				c.TipoDati = fonte.Tipo(k);
				colonne.Add(c);
			}
			foreach (UltraGridColumn c in band.Columns)
				if (!colonne.Contains(c)) { c.Legata = false; colonne.Add(c); }
			band.Columns.Riordina(colonne);

			List<UltraGridRow> nuove = new List<UltraGridRow>();
			List<UltraGridRow> create = new List<UltraGridRow>();
			Dictionary<object, UltraGridRow> vecchie = new Dictionary<object, UltraGridRow>(righePerDati);
			righePerDati.Clear();
			for (int i = 0; i < fonte.Righe; i++)
			{
				object d = fonte.Riga(i);
				UltraGridRow r;
				if (!vecchie.TryGetValue(d, out r)) { r = new UltraGridRow(this, d); create.Add(r); }
				righePerDati[d] = r;
				nuove.Add(r);
			}
			if (band.SortedColumns.Count > 0)
			{
				Comparison<UltraGridRow> confronta = (a, b) =>
				{
					for (int i = 0; i < band.SortedColumns.Count; i++)
					{
						UltraGridColumn c = band.SortedColumns[i];
						int n = Confronta(a.Cells[c].Value, b.Cells[c].Value);
						if (n != 0) return band.SortedColumns.Discendente[i] ? -n : n;
					}
					return a.Index.CompareTo(b.Index);
				};
				for (int i = 0; i < nuove.Count; i++) nuove[i].Index = i;
				nuove = nuove.OrderBy(r => r, Comparer<UltraGridRow>.Create(confronta)).ToList();
			}
			for (int i = 0; i < nuove.Count; i++) nuove[i].Index = i;
			rows.Imposta(nuove);
			if (activeRow != null && !righePerDati.ContainsValue(activeRow)) activeRow = null;
			if (cellaAttiva != null && !righePerDati.ContainsValue(cellaAttiva.Row)) cellaAttiva = null;
			foreach (UltraGridRow r in selected.Rows.List.Cast<UltraGridRow>().ToList())
				if (!righePerDati.ContainsValue(r)) selected.Rows.List.Remove(r);
			foreach (UltraGridRow r in create) OnInitializeRow(r);
		}

		private static int Confronta(object a, object b)
		{
			if (a == null || a is DBNull) return b == null || b is DBNull ? 0 : -1;
			if (b == null || b is DBNull) return 1;
			if (a.GetType() == b.GetType() && a is IComparable) return ((IComparable)a).CompareTo(b);
			return string.Compare(a.ToString(), b.ToString(), StringComparison.CurrentCulture);
		}

		internal object LeggiValore(UltraGridCell cell)
		{
			return cell.Column.Legata && fonte != null ? fonte.Leggi(cell.Row.Dati, cell.Column.Key) : cell.ValoreLocale;
		}

		internal void ScriviValore(UltraGridCell cell, object valore)
		{
			if (cell.Column.Legata && fonte != null) fonte.Scrivi(cell.Row.Dati, cell.Column.Key, valore);
			else cell.ValoreLocale = valore;
			Invalida();
		}

		internal void DopoAggiornamento(UltraGridCell cell) { OnAfterCellUpdate(cell); }

		internal bool SoloLettura(UltraGridColumn column) { return column.Legata && fonte != null && fonte.SoloLettura(column.Key); }

		internal bool InModifica(UltraGridCell cell) { return Vista.IsCurrentCellInEditMode && CellaDi(Vista.CurrentCell) == cell; }

		internal SelectedRowsCollection SelezioneRighe { get { return selected.Rows; } }

		internal void SelezionaRiga(UltraGridRow row, bool sel)
		{
			if (sel == selected.Rows.List.Contains(row)) return;
			if (sel) selected.Rows.List.Add(row); else selected.Rows.List.Remove(row);
			int r = righeVisibili.IndexOf(row);
			if (!aggiornoVista && r >= 0 && r < Vista.RowCount)
			{
				aggiornoVista = true;
				try { Vista.Rows[r].Selected = sel; }
				finally { aggiornoVista = false; }
			}
		}

		// ---- view ----

		/// <summary>Something shown changed: update the view once the current work is done.</summary>
		internal void Invalida()
		{
			if (vistaInCoda || !IsHandleCreated) return;
			vistaInCoda = true;
			BeginInvoke(new Action(AggiornaVista));
		}

		protected override void OnHandleCreated(EventArgs e)
		{
			base.OnHandleCreated(e);
			AggiornaVista();
		}

		protected override void OnVisibleChanged(EventArgs e)
		{
			base.OnVisibleChanged(e);
			if (Visible && IsHandleCreated) AggiornaVista();
		}

		/// <summary>Rebuilds the view's columns and row count from the model.</summary>
		internal void AggiornaVista()
		{
			vistaInCoda = false;
			if (IsDisposed) return;
			Sincronizza();
			if (layout.Bands.Count == 0) return;
			UltraGridBand band = layout.Bands[0];
			UltraGridOverride ov = layout.Override;
			aggiornoVista = true;
			try
			{
				if (Vista.IsCurrentCellInEditMode) Vista.EndEdit();
				List<UltraGridColumn> colonne = band.Columns.Where(c => c.Visibile).OrderBy(c => c.Header.VisiblePosition).ThenBy(c => c.Index).ToList();
				bool uguali = colonne.SequenceEqual(colonneVisibili) && Vista.ColumnCount == colonne.Count;
				for (int i = 0; uguali && i < colonne.Count; i++)
					uguali = Vista.Columns[i].Tag as Type == TipoColonna(colonne[i]);
				if (!uguali)
				{
					Vista.RowCount = 0;
					Vista.Columns.Clear();
					foreach (UltraGridColumn c in colonne)
					{
						DataGridViewColumn dc = (DataGridViewColumn)Activator.CreateInstance(TipoColonna(c));
						dc.Tag = dc.GetType();
						dc.SortMode = DataGridViewColumnSortMode.Programmatic;
						Vista.Columns.Add(dc);
					}
				}
				colonneVisibili = colonne;
				for (int i = 0; i < colonne.Count; i++)
				{
					Vista.Columns[i].HeaderText = colonne[i].Header.Caption;
					Vista.Columns[i].ToolTipText = colonne[i].Header.ToolTipText;
					if (colonne[i].Width > 0) Vista.Columns[i].Width = colonne[i].Width;
					int s = band.SortedColumns.List.IndexOf(colonne[i]);
					Vista.Columns[i].HeaderCell.SortGlyphDirection = s < 0 ? SortOrder.None : band.SortedColumns.Discendente[s] ? SortOrder.Descending : SortOrder.Ascending;
				}
				// Only ResizeAllColumns changes anything here; any other AutoFitStyle, such as
				// ExtendLastColumn, leaves the column widths as set, unlike Infragistics, which
				// stretches the last column for ExtendLastColumn.
				Vista.AutoSizeColumnsMode = layout.AutoFitStyle == AutoFitStyle.ResizeAllColumns ? DataGridViewAutoSizeColumnsMode.Fill : DataGridViewAutoSizeColumnsMode.None;
				Vista.ColumnHeadersVisible = band.ColHeadersVisible;
				Vista.ColumnHeadersHeightSizeMode = DataGridViewColumnHeadersHeightSizeMode.DisableResizing;
				Vista.ColumnHeadersHeight = Math.Max(1, band.ColHeaderLines) * Font.Height + 8;
				Vista.RowHeadersVisible = ov.RowSelectors != DefaultableBoolean.False;
				Vista.SelectionMode = ov.CellClickAction == CellClickAction.RowSelect ? DataGridViewSelectionMode.FullRowSelect : DataGridViewSelectionMode.RowHeaderSelect;
				Vista.MultiSelect = ov.SelectTypeRow == SelectType.Extended || ov.SelectTypeRow == SelectType.Default;
				Vista.ReadOnly = ov.AllowUpdate == DefaultableBoolean.False || ov.CellClickAction == CellClickAction.RowSelect;

				righeVisibili = rows.Where(r => !r.Hidden).ToList();
				if (Vista.RowCount != righeVisibili.Count)
				{
					Vista.RowCount = 0;
					Vista.RowCount = righeVisibili.Count;
				}
				Vista.ClearSelection();
				for (int i = 0; i < righeVisibili.Count; i++)
					if (selected.Rows.List.Contains(righeVisibili[i])) Vista.Rows[i].Selected = true;
				int a = righeVisibili.IndexOf(activeRow);
				if (a >= 0 && colonne.Count > 0 && Visible)
					Vista.CurrentCell = Vista.Rows[a].Cells[Math.Min(Vista.CurrentCell != null ? Vista.CurrentCell.ColumnIndex : 0, colonne.Count - 1)];
				Vista.Invalidate();
			}
			catch (InvalidOperationException) { }
			finally { aggiornoVista = false; }
		}

		private static Type TipoColonna(UltraGridColumn c)
		{
			if (c.IsCheck) return typeof(DataGridViewCheckBoxColumn);
			if (c.IsButton) return typeof(DataGridViewButtonColumn);
			return typeof(DataGridViewTextBoxColumn);
		}

		private UltraGridCell CellaDi(int r, int c)
		{
			if (r < 0 || c < 0 || r >= righeVisibili.Count || c >= colonneVisibili.Count) return null;
			return righeVisibili[r].Cells[colonneVisibili[c]];
		}
		private UltraGridCell CellaDi(DataGridViewCell dc) { return dc == null ? null : CellaDi(dc.RowIndex, dc.ColumnIndex); }

		private void Vista_CellValueNeeded(object sender, DataGridViewCellValueEventArgs e)
		{
			UltraGridCell cell = CellaDi(e.RowIndex, e.ColumnIndex);
			if (cell == null) return;
			if (cell.Column.IsCheck)
			{
				object v = cell.Value;
				bool b;
				decimal n;
				e.Value = v is string ? (bool.TryParse((string)v, out b) ? b : decimal.TryParse((string)v, out n) && n != 0) : v != null && !(v is DBNull) && Convert.ToBoolean(v);
			}
			else e.Value = cell.Text;
		}

		/// <summary>The user changed a cell: CellChange, then the new value (AfterCellUpdate).</summary>
		private void Vista_CellValuePushed(object sender, DataGridViewCellValueEventArgs e)
		{
			UltraGridCell cell = CellaDi(e.RowIndex, e.ColumnIndex);
			if (cell == null || !cell.Modificabile) return;
			if (cell.Column.IsCheck) Cambia(cell, Convert.ToString(e.Value));
			object v = e.Value;
			Type tipo = cell.Column.DataType ?? cell.Column.TipoDati;
			try
			{
				if (!cell.Column.IsCheck && tipo != null && v != null && tipo != typeof(string)) v = Convert.ChangeType(v, tipo);
				// a number outside the column's MinValue/MaxValue is refused as one the data does not take
				decimal d;
				if (v != null && decimal.TryParse(Convert.ToString(v), out d) && (cell.Column.MaxValue != null && d > Convert.ToDecimal(cell.Column.MaxValue) || cell.Column.MinValue != null && d < Convert.ToDecimal(cell.Column.MinValue)))
					throw new OverflowException();
				cell.Value = v;
			}
			catch (Exception ex) when (ex is FormatException || ex is InvalidCastException || ex is OverflowException || ex is ArgumentException)
			{
				// A value the data does not take: the grid's data-error message, as customised by the program.
				MessageBox.Show(Resources.Customizer.GetCustomizedString("DataErrorCellUpdateUnableToUpdateValue") ?? ex.Message);
			}
		}

		private void Vista_CellBeginEdit(object sender, DataGridViewCellCancelEventArgs e)
		{
			UltraGridCell cell = CellaDi(e.RowIndex, e.ColumnIndex);
			if (cell == null || !cell.Modificabile || cell.Column.IsButton) { e.Cancel = true; return; }
			ValueList vl = cell.ValueListResolved as ValueList;
			if (vl != null)
			{
				// Value-list cells are edited with a drop-down list over the cell.
				e.Cancel = true;
				cellaTendina = cell;
				tendina.Items.Clear();
				foreach (ValueListItem it in vl.ValueListItems) tendina.Items.Add(it.ToString());
				tendina.SelectedIndex = vl.SelectedIndex;
				tendina.Bounds = Vista.GetCellDisplayRectangle(e.ColumnIndex, e.RowIndex, false);
				tendina.Visible = true;
				tendina.Focus();
				tendina.DroppedDown = true;
			}
		}

		private void Tendina_SelectionChangeCommitted(object sender, EventArgs e)
		{
			UltraGridCell cell = cellaTendina;
			ValueList vl = cell == null ? null : cell.ValueListResolved as ValueList;
			tendina.Visible = false;
			if (vl == null || tendina.SelectedIndex < 0) return;
			Cambia(cell, vl.ValueListItems[tendina.SelectedIndex].DisplayText);
			cellaInModifica = cell;
			testoInModifica = vl.ValueListItems[tendina.SelectedIndex].DisplayText;
			try { OnCellListSelect(cell); }
			finally { cellaInModifica = null; }
			cell.Value = vl.ValueListItems[tendina.SelectedIndex].DataValue;
		}

		/// <summary>CellChange while the user edits, with the cell's Text giving the text being typed.</summary>
		private void Cambia(UltraGridCell cell, string testo)
		{
			cellaInModifica = cell;
			testoInModifica = testo;
			try { OnCellChange(cell); }
			finally { cellaInModifica = null; }
		}

		internal string TestoInModifica(UltraGridCell cell)
		{
			if (cell == cellaInModifica) return testoInModifica;
			if (editorAgganciato != null && Vista.IsCurrentCellInEditMode && CellaDi(Vista.CurrentCell) == cell) return editorAgganciato.Text;
			return null;
		}

		private void Vista_EditingControlShowing(object sender, DataGridViewEditingControlShowingEventArgs e)
		{
			UltraGridCell cell = CellaDi(Vista.CurrentCell);
			TextBox tb = e.Control as TextBox;
			if (cell == null || tb == null) return;
			if (editorAgganciato != tb)
			{
				editorAgganciato = tb;
				tb.TextChanged += (s, a) => { UltraGridCell c = CellaDi(Vista.CurrentCell); if (c != null && Vista.IsCurrentCellInEditMode) OnCellChange(c); };
				tb.KeyPress += (s, a) => OnKeyPress(a);
			}
			EditorWithMask ed = cell.Editor as EditorWithMask;
			if (ed != null) ed.Box = tb;
			int max = ed != null ? ed.Settings.MaxLength : cell.Column.MaxLength;
			tb.MaxLength = max > 0 ? max : 32767;
		}

		private void Vista_CellContentClick(object sender, DataGridViewCellEventArgs e)
		{
			// Raised once the click is over, so after the grid's own Click as the code expects.
			UltraGridCell cell = CellaDi(e.RowIndex, e.ColumnIndex);
			if (cell != null && cell.Column.IsButton && cell.Activation != Activation.Disabled) BeginInvoke(new Action(() => OnClickCellButton(cell)));
		}

		private void Vista_CellDoubleClick(object sender, DataGridViewCellEventArgs e)
		{
			UltraGridCell cell = CellaDi(e.RowIndex, e.ColumnIndex);
			if (cell != null) OnDoubleClickCell(cell);
			if (e.RowIndex >= 0 && e.RowIndex < righeVisibili.Count) OnDoubleClickRow(righeVisibili[e.RowIndex]);
		}

		private void Vista_CurrentCellChanged(object sender, EventArgs e)
		{
			if (aggiornoVista) return;
			UltraGridCell nuova = CellaDi(Vista.CurrentCell);
			if (nuova == cellaAttiva) return;
			if (nuova != null) OnBeforeCellActivate(nuova);
			cellaAttiva = nuova;
			if (nuova != null) ActiveRow = nuova.Row;
			if (nuova != null) OnAfterCellActivate();
		}

		private void Vista_SelectionChanged(object sender, EventArgs e)
		{
			if (aggiornoVista) return;
			// Only whole rows are tracked as selected in this stub; Infragistics also keeps
			// selected cells and columns in Selected and reports their type in AfterSelectChange,
			// while here the type is always UltraGridRow.
			List<UltraGridRow> sel = Vista.SelectedRows.Cast<DataGridViewRow>().Where(r => r.Index < righeVisibili.Count).OrderBy(r => r.Index).Select(r => righeVisibili[r.Index]).ToList();
			if (sel.SequenceEqual(selected.Rows.List.Cast<UltraGridRow>())) return;
			selected.Rows.List.Clear();
			foreach (UltraGridRow r in sel) selected.Rows.List.Add(r);
			OnAfterSelectChange();
		}

		internal UltraGridCell CellaAttiva { get { return cellaAttiva; } }

		/// <summary>Colours from the cell's, row's and column's appearances; disabled cells are greyed.</summary>
		private void Vista_CellFormatting(object sender, DataGridViewCellFormattingEventArgs e)
		{
			UltraGridCell cell = CellaDi(e.RowIndex, e.ColumnIndex);
			if (cell == null) return;
			Appearance[] aspetti = { cell.AppearanceSeEsiste, cell.Row.CellAppearance, cell.Row.Appearance, cell.Column.CellAppearance };
			Color back = aspetti.Where(a => a != null).Select(a => a.BackColor).FirstOrDefault(c => !c.IsEmpty);
			Color fore = aspetti.Where(a => a != null).Select(a => a.ForeColor).FirstOrDefault(c => !c.IsEmpty);
			if (!back.IsEmpty) e.CellStyle.BackColor = back;
			if (!fore.IsEmpty) e.CellStyle.ForeColor = fore;
			if (cell.Activation == Activation.Disabled || cell.Column.CellActivation == Activation.Disabled) e.CellStyle.ForeColor = SystemColors.GrayText;
		}

		/// <summary>Headers and row selectors go through the draw filter, phase by phase.</summary>
		private void Vista_CellPainting(object sender, DataGridViewCellPaintingEventArgs e)
		{
			if (drawFilter == null) return;
			UIElement el;
			if (e.RowIndex == -1 && e.ColumnIndex >= 0 && e.ColumnIndex < colonneVisibili.Count)
				el = new HeaderUIElement(e.CellBounds, colonneVisibili[e.ColumnIndex], colonneVisibili[e.ColumnIndex].Header) { Parent = layout.UIElement };
			else if (e.ColumnIndex == -1 && e.RowIndex >= 0 && e.RowIndex < righeVisibili.Count)
				el = new RowSelectorUIElement(e.CellBounds, righeVisibili[e.RowIndex]) { Parent = layout.UIElement };
			else return;
			UIElementDrawParams p = new UIElementDrawParams(el, e.Graphics);
			DrawPhase fasi = drawFilter.GetPhasesToFilter(ref p);
			if (fasi == DrawPhase.None) return;
			e.Handled = true;
			if ((fasi & DrawPhase.BeforeDrawElement) != 0 && drawFilter.DrawElement(DrawPhase.BeforeDrawElement, ref p)) return;
			e.PaintBackground(e.ClipBounds, false);
			if ((fasi & DrawPhase.BeforeDrawForeground) == 0 || !drawFilter.DrawElement(DrawPhase.BeforeDrawForeground, ref p))
				e.PaintContent(e.ClipBounds);
			if ((fasi & DrawPhase.AfterDrawElement) != 0) drawFilter.DrawElement(DrawPhase.AfterDrawElement, ref p);
		}

		/// <summary>Header clicks sort by that column when the layout says so (SortMulti with Ctrl adds to the sort).</summary>
		private void Vista_ColumnHeaderMouseClick(object sender, DataGridViewCellMouseEventArgs e)
		{
			HeaderClickAction azione = layout.Override.HeaderClickAction;
			if (e.Button != MouseButtons.Left || e.ColumnIndex < 0 || (azione != HeaderClickAction.SortSingle && azione != HeaderClickAction.SortMulti)) return;
			UltraGridColumn c = colonneVisibili[e.ColumnIndex];
			if (c.SortIndicator == SortIndicator.Disabled) return;
			UltraGridBand band = c.Band;
			if (!OnBeforeSortChange(band)) return;
			int i = band.SortedColumns.List.IndexOf(c);
			bool disc = i >= 0 && !band.SortedColumns.Discendente[i];
			if (azione == HeaderClickAction.SortSingle || (ModifierKeys & Keys.Control) == 0) band.SortedColumns.Clear();
			band.SortedColumns.Add(c.Key, disc);
			OnAfterSortChange(band);
		}

		private void Vista_Scroll(object sender, ScrollEventArgs e) { OnScroll(e.ScrollOrientation); }

		// ---- UI elements ----

		internal UIElement ElementoIn(Point p)
		{
			DataGridView.HitTestInfo h = Vista.HitTest(p.X, p.Y);
			if (h.Type == DataGridViewHitTestType.ColumnHeader && h.ColumnIndex < colonneVisibili.Count)
			{
				UltraGridColumn c = colonneVisibili[h.ColumnIndex];
				return new HeaderUIElement(Vista.GetCellDisplayRectangle(h.ColumnIndex, -1, false), c, c.Header) { Parent = layout.UIElement };
			}
			if (h.Type == DataGridViewHitTestType.RowHeader && h.RowIndex < righeVisibili.Count)
				return new RowSelectorUIElement(Vista.GetCellDisplayRectangle(-1, h.RowIndex, false), righeVisibili[h.RowIndex]) { Parent = layout.UIElement };
			UltraGridCell cell = h.Type == DataGridViewHitTestType.Cell ? CellaDi(h.RowIndex, h.ColumnIndex) : null;
			if (cell != null)
				return new UIElement(Vista.GetCellDisplayRectangle(h.ColumnIndex, h.RowIndex, false), cell, cell.Row, cell.Column) { Parent = layout.UIElement };
			return layout.UIElement;
		}

		internal UIElement UltimoElemento() { return ultimoPunto.X < 0 ? null : ElementoIn(ultimoPunto); }
	}

	public class UltraGrid : UltraGridBase
	{
		public Selected Selected { get { Sincronizza(); return selected; } }
		public UltraGridCell ActiveCell { get { return CellaAttiva; } }
		/// <summary>
		/// UpdateMode is only stored in this stub and changes nothing; in Infragistics it decides
		/// when edited rows and cells are committed to the data source. UpdateData likewise only
		/// ends the cell edit here.
		/// </summary>
		public UpdateMode UpdateMode { get; set; }

		public event CellEventHandler ClickCellButton;
		public event CellEventHandler AfterCellUpdate;
		public event CellEventHandler CellChange;
		public event CellEventHandler CellListSelect;
		public event DoubleClickCellEventHandler DoubleClickCell;
		public event DoubleClickRowEventHandler DoubleClickRow;
		public event EventHandler AfterRowActivate;
		public event CancelableCellEventHandler BeforeCellActivate;
		public event EventHandler AfterCellActivate;
		public event AfterSelectChangeEventHandler AfterSelectChange;
		public event InitializeRowEventHandler InitializeRow;
		public event RowScrollRegionEventHandler AfterRowRegionScroll;
		public event BeforeRowRegionScrollEventHandler BeforeRowRegionScroll;
		public event ColScrollRegionEventHandler AfterColRegionScroll;
		public event BeforeSortChangeEventHandler BeforeSortChange;
		public event BandEventHandler AfterSortChange;

		/// <summary>Reads the data again.</summary>
		public void DataBind()
		{
			Risincronizza();
			Sincronizza();
		}

		/// <summary>Commits the cell being edited.</summary>
		public void UpdateData() { Vista.EndEdit(); }

		/// <summary>
		/// Only ExitEditMode does anything here; every other UltraGridAction is ignored, unlike
		/// Infragistics, which carries out each action (moving between cells, entering edit mode
		/// and the like).
		/// </summary>
		public void PerformAction(UltraGridAction action)
		{
			if (action == UltraGridAction.ExitEditMode) Vista.EndEdit();
		}

		internal override void OnAfterRowActivate() { AfterRowActivate?.Invoke(this, EventArgs.Empty); }
		/// <summary>
		/// Cancel on the event arguments is not read in this stub, so the cell is activated anyway;
		/// in Infragistics, setting Cancel in BeforeCellActivate keeps the cell from being
		/// activated.
		/// </summary>
		internal override void OnBeforeCellActivate(UltraGridCell cell) { BeforeCellActivate?.Invoke(this, new CancelableCellEventArgs(cell)); }
		internal override void OnAfterCellActivate() { AfterCellActivate?.Invoke(this, EventArgs.Empty); }
		internal override void OnAfterCellUpdate(UltraGridCell cell) { AfterCellUpdate?.Invoke(this, new CellEventArgs(cell)); }
		internal override void OnCellChange(UltraGridCell cell) { CellChange?.Invoke(this, new CellEventArgs(cell)); }
		internal override void OnCellListSelect(UltraGridCell cell) { CellListSelect?.Invoke(this, new CellEventArgs(cell)); }
		internal override void OnClickCellButton(UltraGridCell cell) { ClickCellButton?.Invoke(this, new CellEventArgs(cell)); }
		internal override void OnDoubleClickCell(UltraGridCell cell) { DoubleClickCell?.Invoke(this, new DoubleClickCellEventArgs(cell)); }
		internal override void OnDoubleClickRow(UltraGridRow row) { DoubleClickRow?.Invoke(this, new DoubleClickRowEventArgs(row)); }
		internal override void OnInitializeRow(UltraGridRow row) { InitializeRow?.Invoke(this, new InitializeRowEventArgs(row)); }
		internal override void OnAfterSelectChange() { AfterSelectChange?.Invoke(this, new AfterSelectChangeEventArgs(typeof(UltraGridRow))); }
		internal override void OnAfterSortChange(UltraGridBand band) { AfterSortChange?.Invoke(this, new BandEventArgs(band)); }
		internal override bool OnBeforeSortChange(UltraGridBand band)
		{
			BeforeSortChangeEventArgs e = new BeforeSortChangeEventArgs(band);
			BeforeSortChange?.Invoke(this, e);
			return !e.Cancel;
		}
		/// <summary>
		/// The DataGridView has already scrolled when this runs, so in this stub
		/// BeforeRowRegionScroll comes after the scroll and setting its Cancel has no effect,
		/// unlike Infragistics, where cancelling it stops the scroll. Scroll regions are not
		/// modelled here, so the event arguments carry none.
		/// </summary>
		internal override void OnScroll(ScrollOrientation orientation)
		{
			if (orientation == ScrollOrientation.VerticalScroll)
			{
				BeforeRowRegionScroll?.Invoke(this, new BeforeRowRegionScrollEventArgs());
				AfterRowRegionScroll?.Invoke(this, new RowScrollRegionEventArgs());
			}
			else AfterColRegionScroll?.Invoke(this, new ColScrollRegionEventArgs());
		}
	}
}
