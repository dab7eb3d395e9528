using System;
using System.Collections.Generic;
using System.Windows.Forms;

namespace TimeLapser {
	public partial class RemovedReport : Form {
		public RemovedReport() {
			InitializeComponent();
		}
		
		/// <summary>
		/// The removed frames, one per line.
		/// </summary>
		public List<string> ListData {
			get { return new List<string>(tbList.Lines); }
			set { tbList.Lines = value.ToArray(); }
		}
	}
}
