/*
 * A modal prompt for one integer: a message above a NumericUpDown whose decimal limits and value
 * are exposed as ints.
 */
using System;
using System.Windows.Forms;

namespace TimeLapser {
	public partial class NumericPopup : Form {
		public NumericPopup() {
			InitializeComponent();
		}
		
		public string Message {
			get { return lblMessage.Text; }
			set { lblMessage.Text = value; }
		}
		
		public int Minimum {
			get { return (int)nudValue.Minimum; }
			set { nudValue.Minimum = value; }
		}
		
		public int Maximum {
			get { return (int)nudValue.Maximum; }
			set { nudValue.Maximum = value; }
		}
		
		/// <summary>
		/// NumericUpDown throws for a value outside Minimum..Maximum, so set the limits first.
		/// </summary>
		public int Value {
			get { return (int)nudValue.Value; }
			set { nudValue.Value = value; }
		}
	}
}
