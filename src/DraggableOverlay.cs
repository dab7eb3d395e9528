using System;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Windows.Forms;

namespace TimeLapser {
	/// <summary>
	/// What TransPicBox and DraggableLabel share. pbPreview_Paint and DrawOverlay draw the overlay
	/// itself, so this control is transparent and draws only a frame while Selected. It is dragged
	/// with the left mouse button, and the preview repaints whenever it moves.
	/// </summary>
	public class DraggableOverlay : Control {
		private bool selected;
		private Point dragStart;
		
		public DraggableOverlay() {
			SetStyle(ControlStyles.SupportsTransparentBackColor, true);
			BackColor = Color.Transparent;
		}
		
		public bool Selected {
			get { return selected; }
			set {
				selected = value;
				Invalidate();
			}
		}
		
		protected override void OnMouseDown(MouseEventArgs e) {
			dragStart = e.Location;
			base.OnMouseDown(e);
		}
		
		protected override void OnMouseMove(MouseEventArgs e) {
			if(e.Button==MouseButtons.Left) {
				Location = new Point(Left+e.X-dragStart.X, Top+e.Y-dragStart.Y);
			}
			base.OnMouseMove(e);
		}
		
		// A click focuses the overlay, and the arrow keys must then reach TimeLapserWindow_KeyDown,
		// which nudges it, instead of moving the focus on.
		protected override bool IsInputKey(Keys keyData) {
			switch(keyData) {
			case Keys.Left:
			case Keys.Right:
			case Keys.Up:
			case Keys.Down:
				return true;
			}
			return base.IsInputKey(keyData);
		}
		
		protected override void OnLocationChanged(EventArgs e) {
			if(Parent!=null) {
				Parent.Invalidate();
			}
			base.OnLocationChanged(e);
		}
		
		protected override void OnPaint(PaintEventArgs e) {
			if(selected) {
				Pen p = new Pen(Color.White, 1.0f);
				p.DashStyle = DashStyle.Dash;
				e.Graphics.DrawRectangle(p, 0, 0, Width-1, Height-1);
			}
			base.OnPaint(e);
		}
	}
}
