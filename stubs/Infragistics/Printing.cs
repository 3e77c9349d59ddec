// Stand-in for the Infragistics Windows Forms controls: Infragistics.Win.Printing (a print document that raises
// page, header, body and footer events for every page, and its preview dialog), on System.Drawing.Printing.
using System;
using System.Drawing;
using System.Drawing.Printing;
using System.Windows.Forms;

namespace Infragistics.Win.Printing
{
	public class PagePrintingEventArgs : EventArgs
	{
		internal PagePrintingEventArgs(PrintPageEventArgs e) { Graphics = e.Graphics; RectInsideMargins = e.MarginBounds; }
		public Graphics Graphics { get; }
		public Rectangle RectInsideMargins { get; }
	}
	public delegate void PagePrintingEventHandler(object sender, PagePrintingEventArgs e);

	public class HeaderFooterPrintingEventArgs : EventArgs
	{
		internal HeaderFooterPrintingEventArgs(PrintPageEventArgs e) { Graphics = e.Graphics; RectInsideMargins = e.MarginBounds; }
		public Graphics Graphics { get; }
		public Rectangle RectInsideMargins { get; }
	}
	public delegate void HeaderFooterPrintingEventHandler(object sender, HeaderFooterPrintingEventArgs e);

	public class PageBodyPrintingEventArgs : EventArgs
	{
		internal PageBodyPrintingEventArgs(PrintPageEventArgs e) { Graphics = e.Graphics; RectInsideMargins = e.MarginBounds; }
		public Graphics Graphics { get; }
		public Rectangle RectInsideMargins { get; }
	}
	public delegate void PageBodyPrintingEventHandler(object sender, PageBodyPrintingEventArgs e);

	/// <summary>Each page: PagePrinting, header, body, footer, then PrintPage (where HasMorePages is decided).</summary>
	public class UltraPrintDocument : PrintDocument
	{
		public event PagePrintingEventHandler PagePrinting;
		public event HeaderFooterPrintingEventHandler PageHeaderPrinting;
		public event PageBodyPrintingEventHandler PageBodyPrinting;
		public event HeaderFooterPrintingEventHandler PageFooterPrinting;

		/// <summary>
		/// Every section event gets the page's Graphics and margin bounds unchanged, so header,
		/// body and footer handlers share one area; Infragistics sets aside header and footer space
		/// and gives the body the rest.
		/// </summary>
		protected override void OnPrintPage(PrintPageEventArgs e)
		{
			PagePrinting?.Invoke(this, new PagePrintingEventArgs(e));
			PageHeaderPrinting?.Invoke(this, new HeaderFooterPrintingEventArgs(e));
			PageBodyPrinting?.Invoke(this, new PageBodyPrintingEventArgs(e));
			PageFooterPrinting?.Invoke(this, new HeaderFooterPrintingEventArgs(e));
			base.OnPrintPage(e);
		}
	}

	public class UltraPrintPreviewDialog : PrintPreviewDialog
	{
	}
}
