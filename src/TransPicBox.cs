using System;
using System.Drawing;

namespace TimeLapser {
	/// <summary>
	/// An image overlay on the preview, sized to its Image.
	/// </summary>
	public class TransPicBox : DraggableOverlay {
		public Image Image { get; set; }
		
		/// <summary>
		/// The index of Image in the window's overlay_images.
		/// </summary>
		public int OverlayIndex { get; set; }
		
		public event EventHandler IconMoved;
		
		protected override void OnLocationChanged(EventArgs e) {
			base.OnLocationChanged(e);
			IconMoved?.Invoke(this, e);
		}
	}
}
