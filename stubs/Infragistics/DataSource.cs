// Stand-in for the Infragistics Windows Forms controls: Infragistics.Win.UltraWinDataSource (an in-memory table of
// columns and rows that grids bind to).
using System;
using System.Collections.Generic;
using System.ComponentModel;
using Infragistics.Shared;

namespace Infragistics.Win.UltraWinDataSource
{
	/// <summary>Rows and columns held in memory; bound grids show and edit them.</summary>
	public class UltraDataSource : Component, ISupportInitialize
	{
		void ISupportInitialize.BeginInit() { }
		void ISupportInitialize.EndInit() { }
		private readonly UltraDataBand band;
		private readonly UltraDataRowsCollection rows;

		public UltraDataSource()
		{
			band = new UltraDataBand(this);
			rows = new UltraDataRowsCollection(this);
		}
		public UltraDataBand Band { get { return band; } }
		public UltraDataRowsCollection Rows { get { return rows; } }

		/// <summary>Raised when columns or rows are added or removed (true), or a value changes (false).</summary>
		internal event Action<bool> Cambiato;
		internal void Notifica(bool struttura = true) { Cambiato?.Invoke(struttura); }
	}

	public class UltraDataBand : KeyedSubObjectBase
	{
		internal UltraDataBand(UltraDataSource source)
		{
			Key = "Band 0";
			Columns = new UltraDataColumnsCollection(source);
		}
		public UltraDataColumnsCollection Columns { get; }
		public DefaultableBoolean ReadOnly { get; set; }
	}

	public class UltraDataColumn : KeyedSubObjectBase
	{
		public UltraDataColumn(string key) { Key = key; }
		public DefaultableBoolean ReadOnly { get; set; }
		public Type DataType { get; set; } = typeof(string);
		public object DefaultValue { get; set; }
	}

	public class UltraDataColumnsCollection : KeyedSubObjectsCollectionBase<UltraDataColumn>
	{
		private readonly UltraDataSource source;
		internal UltraDataColumnsCollection(UltraDataSource source) { this.source = source; }

		public UltraDataColumn Add(string key) { return Add(key, typeof(string)); }
		public UltraDataColumn Add(string key, Type dataType)
		{
			UltraDataColumn c = new UltraDataColumn(key) { DataType = dataType };
			List.Add(c);
			source.Notifica();
			return c;
		}
		public void AddRange(object[] columns)
		{
			foreach (UltraDataColumn c in columns) List.Add(c);
			source.Notifica();
		}
		public void Clear()
		{
			List.Clear();
			source.Notifica();
		}
	}

	/// <summary>A row: its cell values by column key.</summary>
	public class UltraDataRow
	{
		private readonly Dictionary<string, object> valori = new Dictionary<string, object>(StringComparer.OrdinalIgnoreCase);
		internal UltraDataSource Source;

		/// <summary>Row set up by the designer: pairs of column key and value.</summary>
		public UltraDataRow(object[] keysAndValues)
		{
			for (int i = 0; i + 1 < keysAndValues.Length; i += 2) valori[(string)keysAndValues[i]] = keysAndValues[i + 1];
		}
		internal UltraDataRow() { }

		public object this[string key] { get { return GetCellValue(key); } set { SetCellValue(key, value); } }

		/// <summary>Value of the column given by index, key or column; the column's default when never set (DBNull
		/// when the column has none: an empty cell).</summary>
		public object GetCellValue(object column)
		{
			UltraDataColumn c = Colonna(column);
			object v;
			if (valori.TryGetValue(c.Key, out v)) return v;
			return c.DefaultValue ?? DBNull.Value;
		}
		public void SetCellValue(object column, object value)
		{
			valori[Colonna(column).Key] = Converti(Colonna(column), value);
			Source?.Notifica(false);
		}
		internal void Imposta(UltraDataColumn c, object value) { valori[c.Key] = Converti(c, value); }

		private UltraDataColumn Colonna(object column)
		{
			if (column is UltraDataColumn) return (UltraDataColumn)column;
			if (column is string) return Source.Band.Columns[(string)column];
			return Source.Band.Columns[Convert.ToInt32(column)];
		}

		/// <summary>A value of another type is stored as the column's data type where it converts; null is an empty
		/// cell (DBNull).</summary>
		private static object Converti(UltraDataColumn c, object value)
		{
			if (value == null) return DBNull.Value;
			if (value is DBNull || c.DataType == null || c.DataType.IsInstanceOfType(value) || c.DataType == typeof(object)) return value;
			try { return Convert.ChangeType(value, c.DataType); }
			catch (Exception) { return value; }
		}
	}

	public class UltraDataRowsCollection : SubObjectsCollectionBase<UltraDataRow>
	{
		private readonly UltraDataSource source;
		internal UltraDataRowsCollection(UltraDataSource source) { this.source = source; }

		/// <summary>Adds a row with the cell values in column order.</summary>
		public UltraDataRow Add(params object[] cellValues)
		{
			UltraDataRow r = new UltraDataRow { Source = source };
			for (int i = 0; cellValues != null && i < cellValues.Length && i < source.Band.Columns.Count; i++)
				r.Imposta(source.Band.Columns[i], cellValues[i]);
			List.Add(r);
			source.Notifica();
			return r;
		}
		public void AddRange(object[] rows)
		{
			foreach (UltraDataRow r in rows)
			{
				r.Source = source;
				List.Add(r);
			}
			source.Notifica();
		}
		public void Clear()
		{
			List.Clear();
			source.Notifica();
		}
	}
}
