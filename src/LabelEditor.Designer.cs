using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace TimeLapser {
	public partial class LabelEditor {
		private IContainer components = null;
		private TextBox tbText;
		private Button bFont;
		private Button bColor;
		private Label lblOpacity;
		private NumericUpDown nudOpacity;
		private Button bOK;
		private Button bCancel;
		
		protected override void Dispose(bool disposing) {
			if(disposing && components!=null) {
				components.Dispose();
			}
			base.Dispose(disposing);
		}
		
		private void InitializeComponent() {
			this.tbText = new TextBox();
			this.bFont = new Button();
			this.bColor = new Button();
			this.lblOpacity = new Label();
			this.nudOpacity = new NumericUpDown();
			this.bOK = new Button();
			this.bCancel = new Button();
			((ISupportInitialize)(this.nudOpacity)).BeginInit();
			this.SuspendLayout();
			this.tbText.BackColor = Color.FromArgb(64, 64, 64);
			this.tbText.Location = new Point(12, 12);
			this.tbText.Multiline = true;
			this.tbText.Name = "tbText";
			this.tbText.ScrollBars = ScrollBars.Vertical;
			this.tbText.Size = new Size(360, 80);
			this.tbText.TabIndex = 0;
			this.bFont.Location = new Point(12, 100);
			this.bFont.Name = "bFont";
			this.bFont.Size = new Size(75, 23);
			this.bFont.TabIndex = 1;
			this.bFont.Text = "Font...";
			this.bFont.UseVisualStyleBackColor = true;
			this.bFont.Click += new System.EventHandler(this.bFont_Click);
			this.bColor.Location = new Point(93, 100);
			this.bColor.Name = "bColor";
			this.bColor.Size = new Size(75, 23);
			this.bColor.TabIndex = 2;
			this.bColor.Text = "Color...";
			this.bColor.UseVisualStyleBackColor = true;
			this.bColor.Click += new System.EventHandler(this.bColor_Click);
			this.lblOpacity.AutoSize = true;
			this.lblOpacity.Location = new Point(185, 104);
			this.lblOpacity.Name = "lblOpacity";
			this.lblOpacity.Text = "Opacity:";
			this.nudOpacity.Location = new Point(250, 101);
			this.nudOpacity.Maximum = 255;
			this.nudOpacity.Name = "nudOpacity";
			this.nudOpacity.Size = new Size(60, 22);
			this.nudOpacity.TabIndex = 3;
			this.bOK.DialogResult = DialogResult.OK;
			this.bOK.Location = new Point(216, 135);
			this.bOK.Name = "bOK";
			this.bOK.Size = new Size(75, 23);
			this.bOK.TabIndex = 4;
			this.bOK.Text = "OK";
			this.bOK.UseVisualStyleBackColor = true;
			this.bOK.Click += new System.EventHandler(this.bOK_Click);
			this.bCancel.DialogResult = DialogResult.Cancel;
			this.bCancel.Location = new Point(297, 135);
			this.bCancel.Name = "bCancel";
			this.bCancel.Size = new Size(75, 23);
			this.bCancel.TabIndex = 5;
			this.bCancel.Text = "Cancel";
			this.bCancel.UseVisualStyleBackColor = true;
			this.AcceptButton = this.bOK;
			this.CancelButton = this.bCancel;
			this.ClientSize = new Size(384, 170);
			this.Controls.Add(this.bCancel);
			this.Controls.Add(this.bOK);
			this.Controls.Add(this.nudOpacity);
			this.Controls.Add(this.lblOpacity);
			this.Controls.Add(this.bColor);
			this.Controls.Add(this.bFont);
			this.Controls.Add(this.tbText);
			this.FormBorderStyle = FormBorderStyle.FixedDialog;
			this.MaximizeBox = false;
			this.MinimizeBox = false;
			this.Name = "LabelEditor";
			this.ShowInTaskbar = false;
			this.StartPosition = FormStartPosition.CenterParent;
			this.Text = "Edit text";
			((ISupportInitialize)(this.nudOpacity)).EndInit();
			this.ResumeLayout(false);
			this.PerformLayout();
		}
	}
}
