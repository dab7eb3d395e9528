using System.Drawing;
using System.Windows.Forms;

namespace TimeLapser {
	public partial class LoadScreen {
		private Label lblTitle;
		private Label lblMessage;
		private Button bClose;
		
		private void InitializeComponent() {
			this.lblTitle = new Label();
			this.lblMessage = new Label();
			this.bClose = new Button();
			this.SuspendLayout();
			this.lblTitle.Font = new Font("Segoe UI", 20f, FontStyle.Bold);
			this.lblTitle.Location = new Point(12, 12);
			this.lblTitle.Name = "lblTitle";
			this.lblTitle.Size = new Size(376, 40);
			this.lblTitle.Text = "Time Lapser";
			this.lblMessage.Location = new Point(12, 60);
			this.lblMessage.Name = "lblMessage";
			this.lblMessage.Size = new Size(376, 130);
			this.lblMessage.Text = "Loading, please wait...";
			this.lblMessage.TextAlign = ContentAlignment.MiddleCenter;
			this.bClose.Anchor = AnchorStyles.Bottom | AnchorStyles.Right;
			this.bClose.DialogResult = DialogResult.Cancel;
			this.bClose.Location = new Point(313, 196);
			this.bClose.Name = "bClose";
			this.bClose.Size = new Size(75, 23);
			this.bClose.Text = "Close";
			this.bClose.UseVisualStyleBackColor = true;
			this.bClose.Visible = false;
			this.AutoScaleMode = AutoScaleMode.None;
			this.CancelButton = this.bClose;
			this.ClientSize = new Size(400, 230);
			this.Controls.Add(this.bClose);
			this.Controls.Add(this.lblMessage);
			this.Controls.Add(this.lblTitle);
			this.FormBorderStyle = FormBorderStyle.FixedDialog;
			this.ControlBox = false;
			this.Name = "LoadScreen";
			this.ShowInTaskbar = false;
			this.StartPosition = FormStartPosition.CenterScreen;
			this.Text = "Time Lapser";
			this.ResumeLayout(false);
		}
	}
}
