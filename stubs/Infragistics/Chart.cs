// Stand-in for the Infragistics Windows Forms controls: UltraWinChart and the Infragistics.UltraChart namespaces
// (appearance settings and styles). The chart draws its data plainly: one line per row of the bound table, through
// the row's numeric columns, over the axis range.
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using Infragistics.UltraChart.Resources.Appearance;
using Infragistics.UltraChart.Shared.Styles;

namespace Infragistics.UltraChart { internal class NamespaceMarker { } }
namespace Infragistics.UltraChart.Core { internal class NamespaceMarker { } }
namespace Infragistics.UltraChart.Core.Layers { internal class NamespaceMarker { } }
namespace Infragistics.UltraChart.Core.Primitives { internal class NamespaceMarker { } }
namespace Infragistics.UltraChart.Core.SwingComponents { internal class NamespaceMarker { } }
namespace Infragistics.UltraChart.Data { internal class NamespaceMarker { } }
namespace Infragistics.UltraChart.Data.Series { internal class NamespaceMarker { } }
namespace Infragistics.UltraChart.Resources { internal class NamespaceMarker { } }
namespace Infragistics.UltraChart.Resources.Appearance.ColorManager { internal class NamespaceMarker { } }
namespace Infragistics.UltraChart.Shared.Events { internal class NamespaceMarker { } }
namespace Infragistics.Win.UltraWinChart.Charts { internal class NamespaceMarker { } }
namespace Infragistics.Win.UltraWinChart.Events { internal class NamespaceMarker { } }

namespace Infragistics.UltraChart.Shared.Styles
{
	public enum AxisRangeType { Automatic, Custom }
	public enum ChartType { Default, LineChart }
	public enum ColorModels { Default, CustomLinear }
	public enum ColorScaling { None, Increasing }
	public enum LegendLocation { Right, Bottom }
	public enum LineCapStyle { Flat, NoAnchor }
	public enum LineDrawStyle { Solid, Dash, Dot }
	public enum SymbolIconSize { Small, Size5, Size20 }
	public enum TextOrientation { Horizontal, VerticalLeftFacing, Custom }
}

namespace Infragistics.UltraChart.Resources.Appearance
{
	public class AxisSeriesLabelAppearance
	{
		public bool Flip { get; set; }
		public int OrientationAngle { get; set; }
		public StringAlignment VerticalAlign { get; set; }
		public TextOrientation Orientation { get; set; }
		public string FormatString { get; set; }
		public StringAlignment HorizontalAlign { get; set; }
	}

	public class AxisLabelAppearance
	{
		public AxisSeriesLabelAppearance SeriesLabels { get; } = new AxisSeriesLabelAppearance();
		public bool Flip { get; set; }
		public int OrientationAngle { get; set; }
		public StringAlignment VerticalAlign { get; set; }
		public StringAlignment HorizontalAlign { get; set; }
		public Font Font { get; set; }
		public string ItemFormatString { get; set; }
		public TextOrientation Orientation { get; set; }
		public bool Visible { get; set; } = true;
	}

	public class ScrollScaleAppearance
	{
		public int Height { get; set; }
		public bool Visible { get; set; }
		public int Width { get; set; }
	}

	public class AxisItem
	{
		public AxisLabelAppearance Labels { get; } = new AxisLabelAppearance();
		public ScrollScaleAppearance ScrollScale { get; } = new ScrollScaleAppearance();
		public double TickmarkInterval { get; set; }
		public int Extent { get; set; }
		public Color LineColor { get; set; }
		public AxisRangeType RangeType { get; set; }
		public int LineThickness { get; set; }
		public double RangeMax { get; set; }
		public double RangeMin { get; set; }
		public bool Visible { get; set; } = true;
	}

	public class AxisAppearance
	{
		public AxisItem X { get; } = new AxisItem();
		public AxisItem Y { get; } = new AxisItem();
		public AxisItem X2 { get; } = new AxisItem { Visible = false };
		public AxisItem Y2 { get; } = new AxisItem { Visible = false };
		public AxisItem Z { get; } = new AxisItem { Visible = false };
		public AxisItem Z2 { get; } = new AxisItem { Visible = false };
	}

	public class BorderAppearance
	{
		public int CornerRadius { get; set; }
	}

	public class LineStyle
	{
		public LineDrawStyle DrawStyle { get; set; }
		public LineCapStyle EndStyle { get; set; }
		public bool MidPointAnchors { get; set; }
		public LineCapStyle StartStyle { get; set; }
	}

	public class EmptyPointAppearance
	{
		public Font CharacterFont { get; set; }
		public SymbolIconSize IconSize { get; set; }
	}

	public class EmptyAppearance
	{
		public LineStyle LineStyle { get; } = new LineStyle();
		public EmptyPointAppearance PointStyle { get; } = new EmptyPointAppearance();
	}

	public class DataAppearance
	{
		internal Action Cambiato;
		private DataTable dataSource;
		public EmptyAppearance EmptyStyle { get; } = new EmptyAppearance();
		public DataTable DataSource { get { return dataSource; } set { dataSource = value; Cambiato?.Invoke(); } }
	}

	public class LegendAppearance
	{
		public LegendLocation Location { get; set; }
	}

	public class LineChartAppearance
	{
		public int Thickness { get; set; } = 1;
	}

	public class PaintElement_ColorModel
	{
		public Color ColorBegin { get; set; }
		public Color ColorEnd { get; set; }
		public ColorModels ModelStyle { get; set; }
		public ColorScaling Scaling { get; set; }
	}

	public class TitleAppearance
	{
		public string Text { get; set; }
		public StringAlignment HorizontalAlign { get; set; }
	}

	public class View3DAppearance
	{
		public float XRotation { get; set; }
	}

	public class WinTooltipAppearance
	{
		public string FormatString { get; set; }
		public Font Font { get; set; }
		public bool UseControl { get; set; }
	}
}

namespace Infragistics.Win.UltraWinChart
{
	/// <summary>Line chart of the data table: each row a line through its numeric columns.</summary>
	public class UltraChart : Control, ISupportInitialize
	{
		public UltraChart()
		{
			Data.Cambiato = Invalidate;
			SetStyle(ControlStyles.OptimizedDoubleBuffer | ControlStyles.ResizeRedraw, true);
			BackColor = Color.White;
		}
		void ISupportInitialize.BeginInit() { }
		void ISupportInitialize.EndInit() { }

		public AxisAppearance Axis { get; } = new AxisAppearance();
		public DataAppearance Data { get; } = new DataAppearance();
		/// <summary>
		/// ColorModel is kept but not used here; lines take six fixed colors in turn, while
		/// UltraChart colors its series from this model.
		/// </summary>
		public PaintElement_ColorModel ColorModel { get; } = new PaintElement_ColorModel();
		/// <summary>
		/// Tooltips settings are only stored; this stub shows no tooltip over a data point, unlike
		/// UltraChart.
		/// </summary>
		public WinTooltipAppearance Tooltips { get; } = new WinTooltipAppearance();
		public TitleAppearance TitleTop { get; } = new TitleAppearance();
		public BorderAppearance Border { get; } = new BorderAppearance();
		/// <summary>
		/// ChartType is stored but never read in this stub: every table is drawn as lines, one per
		/// row, whereas UltraChart draws the chosen type, such as columns or pies.
		/// </summary>
		public ChartType ChartType { get; set; }
		/// <summary>
		/// Only a location is kept and no legend is ever drawn in this stub.
		/// </summary>
		public LegendAppearance Legend { get; } = new LegendAppearance();
		public LineChartAppearance LineChart { get; set; } = new LineChartAppearance();
		public View3DAppearance Transform3D { get; set; }

		protected override void OnPaint(PaintEventArgs e)
		{
			base.OnPaint(e);
			Graphics g = e.Graphics;
			Rectangle area = Rectangle.Inflate(ClientRectangle, -40, -20);
			// TitleTop.HorizontalAlign is ignored here: the title is always written at the left of
			// the plot area.
			if (!string.IsNullOrEmpty(TitleTop.Text)) TextRenderer.DrawText(g, TitleTop.Text, Font, new Point(area.Left, 2), ForeColor);
			if (area.Width <= 0 || area.Height <= 0) return;
			g.DrawLine(Pens.Black, area.Left, area.Top, area.Left, area.Bottom);
			g.DrawLine(Pens.Black, area.Left, area.Bottom, area.Right, area.Bottom);
			DataTable t = Data.DataSource;
			if (t == null || t.Rows.Count == 0) return;
			List<DataColumn> numeriche = t.Columns.Cast<DataColumn>().Where(c => c.DataType != typeof(string) && c.DataType != typeof(DateTime)).ToList();
			if (numeriche.Count == 0) return;
			List<double[]> serie = t.Rows.Cast<DataRow>().Select(r => numeriche.Select(c => r[c] is DBNull ? double.NaN : Convert.ToDouble(r[c])).ToArray()).ToList();
			double min, max;
			if (Axis.Y.RangeType == AxisRangeType.Custom) { min = Axis.Y.RangeMin; max = Axis.Y.RangeMax; }
			else
			{
				IEnumerable<double> tutti = serie.SelectMany(s => s).Where(v => !double.IsNaN(v));
				min = Math.Min(0, tutti.DefaultIfEmpty(0).Min());
				max = tutti.DefaultIfEmpty(1).Max();
			}
			if (max <= min) max = min + 1;
			// Axis label settings, such as format strings, orientation and tick interval, are not
			// used in this stub; only the two range ends are written at the left edge, unlike
			// UltraChart, which labels the ticks.
			TextRenderer.DrawText(g, max.ToString(), Font, new Point(2, area.Top - 6), ForeColor);
			TextRenderer.DrawText(g, min.ToString(), Font, new Point(2, area.Bottom - 6), ForeColor);
			Color[] colori = { Color.Blue, Color.Red, Color.Green, Color.Orange, Color.Purple, Color.Brown };
			for (int s = 0; s < serie.Count; s++)
			{
				using (Pen p = new Pen(colori[s % colori.Length], Math.Max(1, LineChart == null ? 1 : LineChart.Thickness)))
				{
					PointF? prima = null;
					for (int i = 0; i < serie[s].Length; i++)
					{
						if (double.IsNaN(serie[s][i])) { prima = null; continue; }
						float x = area.Left + (serie[s].Length == 1 ? 0 : area.Width * i / (float)(serie[s].Length - 1));
						float y = area.Bottom - (float)((serie[s][i] - min) / (max - min) * area.Height);
						if (prima.HasValue) g.DrawLine(p, prima.Value, new PointF(x, y));
						prima = new PointF(x, y);
					}
				}
			}
		}
	}
}
