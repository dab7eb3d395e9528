/*
 * Starts the application with visual styles, passing the command-line arguments to
 * TimeLapserWindow.
 */
using System;
using System.Windows.Forms;

namespace TimeLapser {
	static class Program {
		[STAThread]
		static void Main(string[] args) {
			Application.EnableVisualStyles();
			Application.Run(new TimeLapserWindow(args));
		}
	}
}
