using System;
using System.Windows.Forms;

namespace TimeLapser {
	/// <summary>
	/// A text overlay on the preview, sized to its text. A double click edits it.
	/// </summary>
	public class DraggableLabel : DraggableOverlay {
		public DraggableLabel() {
			FitText();
		}
		
		/// <summary>
		/// The alpha (0-255) with which the preview and the export draw the text.
		/// </summary>
		public int Opacity { get; set; } = 255;
		
		/// <summary>
		/// Raised when the label is moved or edited.
		/// </summary>
		public event EventHandler LabelMoved;
		
		protected override void OnLocationChanged(EventArgs e) {
			base.OnLocationChanged(e);
			LabelMoved?.Invoke(this, e);
		}
		
		protected override void OnTextChanged(EventArgs e) {
			FitText();
			base.OnTextChanged(e);
		}
		
		protected override void OnFontChanged(EventArgs e) {
			FitText();
			base.OnFontChanged(e);
		}
		
		void FitText() {
			Size = TextRenderer.MeasureText(Text, Font);
		}
		
		protected override void OnDoubleClick(EventArgs e) {
			base.OnDoubleClick(e);
			
			if(new LabelEditor(this).ShowDialog(FindForm())==DialogResult.OK) {
				Parent.Invalidate();
				LabelMoved?.Invoke(this, e);
			}
		}
	}
}
