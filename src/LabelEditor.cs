/*
 * Loads a DraggableLabel's text, font, colour and opacity into the form's controls. The font and
 * colour dialogs change only the text box. Nothing reaches the label until bOK_Click copies every
 * value back.
 */
using System;
using System.Windows.Forms;

namespace TimeLapser {
	/// <summary>
	/// Edits a DraggableLabel's text, font, colour and opacity.
	/// </summary>
	public partial class LabelEditor : Form {
		private DraggableLabel label;
		
		public LabelEditor(DraggableLabel label) {
			InitializeComponent();
			
			this.label = label;
			// The text box previews the label by showing its text in the label's font and colour.
			tbText.Text = label.Text;
			tbText.Font = label.Font;
			tbText.ForeColor = label.ForeColor;
			nudOpacity.Value = label.Opacity;
		}
		
		void bFont_Click(object sender, EventArgs e) {
			FontDialog fd = new FontDialog();
			fd.Font = tbText.Font;
			
			if(fd.ShowDialog(this)==DialogResult.OK) {
				tbText.Font = fd.Font;
			}
		}
		
		void bColor_Click(object sender, EventArgs e) {
			ColorDialog cd = new ColorDialog();
			cd.Color = tbText.ForeColor;
			
			if(cd.ShowDialog(this)==DialogResult.OK) {
				tbText.ForeColor = cd.Color;
			}
		}
		
		void bOK_Click(object sender, EventArgs e) {
			// Setting Text and Font makes the label resize itself through its FitText.
			label.Text = tbText.Text;
			label.Font = tbText.Font;
			label.ForeColor = tbText.ForeColor;
			label.Opacity = (int)nudOpacity.Value;
		}
	}
}
