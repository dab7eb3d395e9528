using System.Drawing;
using System.Windows.Forms;

namespace TimeLapser {
	public partial class RemovedReport {
		private Label lblMessage;
		private TextBox tbList;
		private Button bClose;
		
		private void InitializeComponent() {
			this.lblMessage = new Label();
			this.tbList = new TextBox();
			this.bClose = new Button();
			this.SuspendLayout();
			this.lblMessage.AutoSize = true;
			this.lblMessage.Location = new Point(12, 9);
			this.lblMessage.Name = "lblMessage";
			this.lblMessage.Text = "The following frames were removed from the project:";
			this.tbList.Anchor = AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right;
			this.tbList.Location = new Point(12, 30);
			this.tbList.Multiline = true;
			this.tbList.Name = "tbList";
			this.tbList.ReadOnly = true;
			this.tbList.ScrollBars = ScrollBars.Both;
			this.tbList.Size = new Size(476, 200);
			this.tbList.WordWrap = false;
			this.bClose.Anchor = AnchorStyles.Bottom | AnchorStyles.Right;
			this.bClose.DialogResult = DialogResult.OK;
			this.bClose.Location = new Point(413, 238);
			this.bClose.Name = "bClose";
			this.bClose.Size = new Size(75, 23);
			this.bClose.Text = "Close";
			this.bClose.UseVisualStyleBackColor = true;
			this.AcceptButton = this.bClose;
			this.CancelButton = this.bClose;
			this.ClientSize = new Size(500, 270);
			this.Controls.Add(this.bClose);
			this.Controls.Add(this.tbList);
			this.Controls.Add(this.lblMessage);
			this.Name = "RemovedReport";
			this.ShowInTaskbar = false;
			this.StartPosition = FormStartPosition.CenterParent;
			this.Text = "Removed Frames";
			this.ResumeLayout(false);
			this.PerformLayout();
		}
	}
}
