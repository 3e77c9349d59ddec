// Stand-in for the outside control Talmenex_ResizeControl.ResizeControl (the touch keypad's map editor,
// Centrale5's ucConfMaps_ALIEN): a grip shown at the bottom-right corner of the control it is bound to;
// dragging the grip resizes that control.
using System.Drawing;
using System.Windows.Forms;

namespace Talmenex_ResizeControl
{
	public class ResizeControl : Control
	{
		private Control legato;
		private Point inizio;
		private Size dimensioneIniziale;
		private bool trascina;

		public ResizeControl()
		{
			Size = new Size(8, 8);
			BackColor = Color.Black;
			Cursor = Cursors.SizeNWSE;
		}

		/// <summary>Binds the grip to a control; the second form (moving the control) binds it the same way.</summary>
		public void BindControl(Control c)
		{
			BindControl(c, true);
		}

		public void BindControl(Control c, bool ridimensiona)
		{
			if (legato != null) { legato.LocationChanged -= Segui; legato.SizeChanged -= Segui; }
			legato = c;
			if (legato == null) return;
			legato.LocationChanged += Segui;
			legato.SizeChanged += Segui;
			Segui(null, null);
			BringToFront();
		}

		private void Segui(object sender, System.EventArgs e)
		{
			if (legato != null) Location = new Point(legato.Right - Width / 2, legato.Bottom - Height / 2);
		}

		protected override void OnMouseDown(MouseEventArgs e)
		{
			base.OnMouseDown(e);
			if (legato == null) return;
			trascina = true;
			inizio = PointToScreen(e.Location);
			dimensioneIniziale = legato.Size;
		}

		protected override void OnMouseMove(MouseEventArgs e)
		{
			base.OnMouseMove(e);
			if (!trascina || legato == null) return;
			Point p = PointToScreen(e.Location);
			legato.Size = new Size(System.Math.Max(1, dimensioneIniziale.Width + p.X - inizio.X), System.Math.Max(1, dimensioneIniziale.Height + p.Y - inizio.Y));
		}

		protected override void OnMouseUp(MouseEventArgs e)
		{
			base.OnMouseUp(e);
			trascina = false;
		}
	}
}
