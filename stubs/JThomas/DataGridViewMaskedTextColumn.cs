// Stand-in for JThomas.Controls.DataGridViewMaskedTextColumn: a DataGridView text column whose cells are
// edited through a MaskedTextBox with the column's Mask (read each time a cell starts editing).
using System;
using System.Windows.Forms;

namespace JThomas.Controls
{
	public class DataGridViewMaskedTextColumn : DataGridViewColumn
	{
		public DataGridViewMaskedTextColumn() : base(new DataGridViewMaskedTextCell())
		{
		}

		/// <summary>MaskedTextBox mask of the column's editor; "" edits freely.</summary>
		public string Mask { get; set; } = "";

		public override object Clone()
		{
			DataGridViewMaskedTextColumn copia = (DataGridViewMaskedTextColumn)base.Clone();
			copia.Mask = Mask;
			return copia;
		}
	}

	public class DataGridViewMaskedTextCell : DataGridViewTextBoxCell
	{
		public override Type EditType
		{
			get { return typeof(DataGridViewMaskedTextEditingControl); }
		}

		/// <summary>
		/// Sets up the masked editor the grid made from EditType. The text-box cell's own set-up is not
		/// called: Mono's puts its own TextBox editor in place of the one the grid made.
		/// </summary>
		public override void InitializeEditingControl(int rowIndex, object initialFormattedValue, DataGridViewCellStyle dataGridViewCellStyle)
		{
			DataGridViewMaskedTextEditingControl editor = DataGridView.EditingControl as DataGridViewMaskedTextEditingControl;
			if (editor == null)
				return;
			DataGridViewMaskedTextColumn colonna = OwningColumn as DataGridViewMaskedTextColumn;
			editor.EditingControlDataGridView = DataGridView;
			editor.ApplyCellStyleToEditingControl(dataGridViewCellStyle);
			editor.Mask = colonna == null || colonna.Mask == null ? "" : colonna.Mask;
			editor.Text = initialFormattedValue == null ? "" : initialFormattedValue.ToString();
			editor.EditingControlValueChanged = false;
		}
	}

	public class DataGridViewMaskedTextEditingControl : MaskedTextBox, IDataGridViewEditingControl
	{
		private DataGridView griglia;
		private bool cambiato;
		private int riga;

		public DataGridView EditingControlDataGridView
		{
			get { return griglia; }
			set { griglia = value; }
		}

		public object EditingControlFormattedValue
		{
			get { return Text; }
			set { Text = value == null ? "" : value.ToString(); }
		}

		public int EditingControlRowIndex
		{
			get { return riga; }
			set { riga = value; }
		}

		public bool EditingControlValueChanged
		{
			get { return cambiato; }
			set { cambiato = value; }
		}

		public Cursor EditingPanelCursor
		{
			get { return Cursors.IBeam; }
		}

		public bool RepositionEditingControlOnValueChange
		{
			get { return false; }
		}

		public void ApplyCellStyleToEditingControl(DataGridViewCellStyle dataGridViewCellStyle)
		{
			Font = dataGridViewCellStyle.Font;
			ForeColor = dataGridViewCellStyle.ForeColor;
			BackColor = dataGridViewCellStyle.BackColor;
		}

		public bool EditingControlWantsInputKey(Keys keyData, bool dataGridViewWantsInputKey)
		{
			switch (keyData & Keys.KeyCode)
			{
				case Keys.Left:
				case Keys.Right:
				case Keys.Home:
				case Keys.End:
				case Keys.Delete:
					return true;
				default:
					return !dataGridViewWantsInputKey;
			}
		}

		public object GetEditingControlFormattedValue(DataGridViewDataErrorContexts context)
		{
			return EditingControlFormattedValue;
		}

		public void PrepareEditingControlForEdit(bool selectAll)
		{
			if (selectAll)
				SelectAll();
		}

		protected override void OnTextChanged(EventArgs e)
		{
			base.OnTextChanged(e);
			cambiato = true;
			if (griglia != null)
				griglia.NotifyCurrentCellDirty(true);
		}
	}
}
