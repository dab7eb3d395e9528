/*
 * A splash window. Its message, the message's alignment and whether its Close button shows are
 * properties that pass straight to the designer's controls.
 */
using System.Drawing;
using System.Windows.Forms;

namespace TimeLapser {
	public partial class LoadScreen : Form {
		public LoadScreen() {
			InitializeComponent();
		}
		
		public string Message {
			get { return lblMessage.Text; }
			set { lblMessage.Text = value; }
		}
		
		public ContentAlignment MessageAlign {
			get { return lblMessage.TextAlign; }
			set { lblMessage.TextAlign = value; }
		}
		
		public bool ShowClose {
			get { return bClose.Visible; }
			set { bClose.Visible = value; }
		}
	}
}
