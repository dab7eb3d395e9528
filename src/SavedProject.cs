/*
 * Holds frame paths, image and text overlays, and playback, window and grid settings as public
 * read-write properties. The class has a parameterless constructor, the shape XmlSerializer needs.
 */
using System;
using System.Collections.Generic;
using System.Drawing;

namespace TimeLapser {
	/// <summary>
	/// A project as SaveProject writes it to a .tlp file with XmlSerializer.
	/// </summary>
	public class SavedProject {
		/// <summary>
		/// The lists start empty rather than null, so code filling a new SavedProject can add to
		/// them directly.
		/// </summary>
		public List<string> Files { get; set; } = new List<string>();
		public List<SavedOverlayImage> OverlayImages { get; set; } = new List<SavedOverlayImage>();
		public List<SavedOverlayLabel> OverlayLabels { get; set; } = new List<SavedOverlayLabel>();
		public int FramesPerSecond { get; set; }
		public bool ConfirmOnDrop { get; set; }
		public Size WindowSize { get; set; }
		public Point WindowLocation { get; set; }
		public int GridColor { get; set; } // ARGB
		public int GridSize { get; set; }
		public bool ShowGrid { get; set; }
		public int Margin { get; set; }
	}
	
	public class SavedOverlayImage {
		public string FilePath { get; set; }
		public Point Location { get; set; }
	}
	
	public class SavedOverlayLabel {
		public int Color { get; set; } // ARGB
		public string Text { get; set; }
		/// <summary>
		/// The font is kept as name, size and style because Font has no parameterless constructor
		/// for XmlSerializer.
		/// </summary>
		public string FontName { get; set; }
		public float FontSize { get; set; }
		public FontStyle FontStyle { get; set; }
		/// <summary>
		/// Alpha 0-255, as in DraggableLabel.Opacity.
		/// </summary>
		public int Opacity { get; set; }
		public Point Location { get; set; }
	}
}
