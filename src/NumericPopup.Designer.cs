using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace TimeLapser {
	public partial class NumericPopup {
		private Label lblMessage;
		private NumericUpDown nudValue;
		private Button bOK;
		private Button bCancel;
		
		private void InitializeComponent() {
			this.lblMessage = new Label();
			this.nudValue = new NumericUpDown();
			this.bOK = new Button();
			this.bCancel = new Button();
			((ISupportInitialize)(this.nudValue)).BeginInit();
			this.SuspendLayout();
			this.lblMessage.Location = new Point(12, 9);
			this.lblMessage.Name = "lblMessage";
			this.lblMessage.Size = new Size(300, 40);
			this.nudValue.Location = new Point(12, 55);
			this.nudValue.Name = "nudValue";
			this.nudValue.Size = new Size(80, 22);
			this.nudValue.TabIndex = 0;
			this.bOK.DialogResult = DialogResult.OK;
			this.bOK.Location = new Point(156, 85);
			this.bOK.Name = "bOK";
			this.bOK.Size = new Size(75, 23);
			this.bOK.TabIndex = 1;
			this.bOK.Text = "OK";
			this.bOK.UseVisualStyleBackColor = true;
			this.bCancel.DialogResult = DialogResult.Cancel;
			this.bCancel.Location = new Point(237, 85);
			this.bCancel.Name = "bCancel";
			this.bCancel.Size = new Size(75, 23);
			this.bCancel.TabIndex = 2;
			this.bCancel.Text = "Cancel";
			this.bCancel.UseVisualStyleBackColor = true;
			this.AcceptButton = this.bOK;
			this.CancelButton = this.bCancel;
			this.ClientSize = new Size(324, 120);
			this.Controls.Add(this.bCancel);
			this.Controls.Add(this.bOK);
			this.Controls.Add(this.nudValue);
			this.Controls.Add(this.lblMessage);
			this.FormBorderStyle = FormBorderStyle.FixedDialog;
			this.MaximizeBox = false;
			this.MinimizeBox = false;
			this.Name = "NumericPopup";
			this.ShowInTaskbar = false;
			this.StartPosition = FormStartPosition.CenterParent;
			((ISupportInitialize)(this.nudValue)).EndInit();
			this.ResumeLayout(false);
		}
	}
}
