/*
 * Runs the main window of a time-lapse editor. A folder or project file fills lvFiles with JPEG
 * frames: the file name goes in column one and the full path in column two, which is hidden.
 * Selecting an item loads that frame into pbPreview, and the scroll bar, the step buttons and the
 * playback timer all move through frames by selecting items via ShowFrame and JumpFrame. Overlay
 * images and text labels are child controls of pbPreview; the Paint handler draws them with an
 * optional grid, and DrawOverlay draws them the same way onto each exported frame. SaveProject and
 * LoadProject move the frames, overlays and view settings to and from a SavedProject serialized as
 * XML. The state they share is projectSaved, loadedProject and selected_item: edits call
 * SetNotSaved, saves and loads call SetSaved, and the selection handlers keep selected_item and
 * the item commands in step.
 */
using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Drawing.Imaging;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using System.Xml.Serialization;

using AviFile;

using TimeLapser.Properties;

namespace TimeLapser {
	public partial class TimeLapserWindow : Form {
		public TimeLapserWindow(string[] args) {
			// The loading screen is shown before InitializeComponent so it is on screen while the
			// controls are built; TimeLapserMain_Load closes it.
			ls = new LoadScreen(); // create loading screen
			ls.Show(this);         // show loading screen
			Application.DoEvents(); // prevents this from getting stuck on a white screen with no controls while the drawn controls are loading
			
			InitializeComponent();
			
			// overlay_images must exist before any project loads, because LoadProject adds to it
			// through AddImage.
			overlay_images = new List<Image>();
			
			// Every argument that is an existing .tlp file is loaded in turn, each one replacing
			// the previous. Load has not fired yet, so alreadyOpen is still false and each
			// project's saved window location is applied.
			foreach(string arg in args) {
				if(File.Exists(arg) && arg.EndsWith(".tlp")) {
					LoadProject(arg);
				}
			}
		}
		
		private void CalculateVideoTime()
		{
			// The length is the frame count divided by frames per second, cut to whole seconds;
			// nudFramerate's minimum of 1 keeps the divisor above zero. For example, 4000 frames
			// at 30 fps gives 133.3, then 133 seconds, then "2:13".
			int total_seconds = (int)(lvFiles.Items.Count/nudFramerate.Value);
			int minutes = total_seconds / 60;
			int seconds = total_seconds % 60;
			
			lblVideoLength.Text = "Output Video Length: "+minutes+":"+seconds.ToString().PadLeft(2, '0');
		}
		
		/// <summary>
		/// This handler is also wired to Edit &gt; Select Image Directory. A confirmed folder
		/// replaces the whole frame list, while the overlays are kept.
		/// </summary>
		void bSelectDirectory_Click(object sender, EventArgs e) {
			FolderBrowserDialog fbd = new FolderBrowserDialog();
			fbd.SelectedPath = selectedDirectory;
			
			if(fbd.ShowDialog(this)==DialogResult.OK) {
				selectedDirectory = fbd.SelectedPath;
				LoadFiles(selectedDirectory);
				
				SetNotSaved();
				CheckListCount();
			}
		}
		
		void LoadFiles(string selectedDirectory) {
			lvFiles.Items.Clear();
			
			// Only *.jpg files are listed, and LoadFrame skips zero-length files.
			string[] files = Directory.GetFiles(selectedDirectory, "*.jpg");
			// Not every file system lists a folder in name order, and the frames must be.
			Array.Sort(files);
			foreach(string f in files) {
				FileInfo fi = new FileInfo(f);
				if(fi.Length>0) {
					LoadFrame(f);
				}
			}
			
			if(lvFiles.Items.Count>0) {
				// Selecting the first item raises SelectedIndexChanged, which loads the preview
				// image.
				ShowFrame(0);
			}
			
			CalculateVideoTime();
		}
		
		void lvFiles_SelectedIndexChanged(object sender, EventArgs e) {
			if(lvFiles.SelectedItems.Count>0) {
				// The second subitem holds the full path. The designer sets that column's width to
				// 0, so only the file name is visible.
				// Mono draws no 24 bpp image, which is what a JPEG loads as, on the double-buffered
				// preview, and then nothing else either, so the preview shows a 32 bpp copy.
				Image shown = pbPreview.Image;
				// Image.FromFile keeps the file open until it is disposed, so only the copy
				// outlives the using block and the frame file is released.
				using(Image frame = Image.FromFile(lvFiles.SelectedItems[0].SubItems[1].Text)) {
					pbPreview.Image = new Bitmap(frame);
				}
				// The old image is disposed only after pbPreview holds the new one, so the box
				// never refers to a disposed image.
				if(shown!=null) {
					shown.Dispose();
				}
				// The scroll bar's Maximum equals the item count, so any item index fits in its
				// range.
				scrubBar.Value = lvFiles.SelectedItems[0].Index;
				
				// enable these options
				duplicateFrameToolStripMenuItem.Enabled = true;
				dropFrameToolStripMenuItem.Enabled = true;
				bDropFrame.Enabled = true;
				// The frame context menu is attached only while a frame is selected, so its
				// commands always have a target.
				lvFiles.ContextMenuStrip = frameRCMenu;
				exportFrameToolStripMenuItem.Enabled = true;
			}else{
				// disable these options
				duplicateFrameToolStripMenuItem.Enabled = false;
				dropFrameToolStripMenuItem.Enabled = false;
				bDropFrame.Enabled = false;
				lvFiles.ContextMenuStrip = null;
				exportFrameToolStripMenuItem.Enabled = false;
			}
			
			CalculateVideoTime();
		}
		
		void quitToolStripMenuItem_Click(object sender, EventArgs e) {
			Application.Exit();
		}
		
		void exportVideoToolStripMenuItem_Click(object sender, EventArgs e) {
			
			
			SaveVideo();
		}
		
		/// <summary>
		/// The first frame serves as the size reference. A frame of any other size is skipped, not
		/// written, and the progress bar does not advance for it.
		/// </summary>
		void SaveVideo()
		{
			
			
			SaveFileDialog sfd = new SaveFileDialog();
			sfd.Filter = "AVI Files (*.avi)|*.avi";
			
			if(sfd.ShowDialog(this)==DialogResult.OK) {
				// Verification runs before the AVI is created, so frames it removes are left out
				// of the video.
				if(MessageBox.Show("Would you like to vefify all frames before creating the video?", "Verify Frames?", MessageBoxButtons.YesNo, MessageBoxIcon.Question)==DialogResult.Yes) {
					VerifyFrames();
				}
				
				Bitmap test = (Bitmap)Bitmap.FromFile(lvFiles.Items[0].SubItems[1].Text);
				
				AviManager aviManager  = new AviManager(sfd.FileName, false);
				VideoStream aviStream = aviManager.AddVideoStream(true, (double)nudFramerate.Value, test);
				
				
				ProgressWindow pw = new ProgressWindow();
				pw.Show(this);
				// The main window is disabled while the progress window is shown without being
				// modal, so the user can reach only the progress window during the export.
				this.Enabled = false;
				pw.Location = new Point(this.Left+(this.Width-pw.Width)/2, this.Top+(this.Height-pw.Height)/2);
				
				pw.MaxValue = lvFiles.Items.Count;
				pw.CurrentValue = 1;
				// Frame 0 was opened above only as the size reference, so the loop starts at 0 and
				// every frame is written with the overlays.
				for(int i = 0; i<lvFiles.Items.Count; i++){
					if(pw.Cancel) {
						break;
					}
					
					// Selecting each frame also loads it into the preview through
					// lvFiles_SelectedIndexChanged, so the user can watch the export.
					if(pw.ShowOutput) {
						lvFiles.Items[i].Selected = true;
						lvFiles.Items[i].EnsureVisible();
					}
					
					Bitmap bmp = (Bitmap)Bitmap.FromFile(lvFiles.Items[i].SubItems[1].Text);
					if(bmp.Size==test.Size) {
						Graphics g = Graphics.FromImage(bmp);
						DrawOverlay(g);
						g.Dispose();
						aviStream.AddFrame(bmp);
						pw.CurrentValue = i+1;
					}
					bmp.Dispose();
					
					// Pumping messages every fifth frame lets the progress window repaint and lets
					// a click on its Cancel set pw.Cancel.
					if(i%5==0) {
						Application.DoEvents();
					}
				}
				aviManager.Close();
				test.Dispose();
				
				// user clicked cancel
				if(pw.Cancel) {
					// The partly written file is deleted only after aviManager.Close has released
					// it.
					File.Delete(sfd.FileName);
				}
				
				if(pw.LaunchVideo && !pw.Cancel) {
					OpenFile(sfd.FileName);
				}
				
				pw.Close();
				pw.Dispose();
				
				this.Enabled = true;
				BringToFront();
			}
		}
		
		/// <summary>
		/// Draws each overlay control at its Location, in the order of pbPreview.Controls.
		/// pbPreview sits at 0,0 and auto-sizes to its image, so control coordinates are image
		/// pixels. Labels use their Opacity as the alpha of ForeColor. The grid is not drawn here.
		/// </summary>
		private void DrawOverlay(Graphics g)
		{
			g.SmoothingMode = SmoothingMode.HighQuality;
			
			TransPicBox tpb = null;
			DraggableLabel lbl = null;
			
			foreach(Control c in pbPreview.Controls) {
				if(c is TransPicBox) {
					tpb = c as TransPicBox;
					g.DrawImage(tpb.Image, tpb.Location);
				}
				if(c is DraggableLabel) {
					lbl = c as DraggableLabel;
					g.DrawString(lbl.Text, lbl.Font, new SolidBrush(Color.FromArgb(lbl.Opacity, lbl.ForeColor)), lbl.Location);
				}
			}
		}
		
		/// <summary>
		/// The menu item is enabled only while a frame is selected (see
		/// lvFiles_SelectedIndexChanged), so SelectedItems[0] exists. The file is written as JPEG
		/// with the overlays drawn on it.
		/// </summary>
		void exportFrameToolStripMenuItem_Click(object sender, EventArgs e)
		{
			SaveFileDialog sfd = new SaveFileDialog();
			sfd.Filter = "JPEG Image (*.jpg)|*.jpg";
			
			if(sfd.ShowDialog(this)==DialogResult.OK) {
				Bitmap bmp = (Bitmap)Bitmap.FromFile(lvFiles.SelectedItems[0].SubItems[1].Text);
				Graphics g = Graphics.FromImage(bmp);
				DrawOverlay(g);
				g.Dispose();
				bmp.Save(sfd.FileName, System.Drawing.Imaging.ImageFormat.Jpeg);
				bmp.Dispose();
			}
		}
		
		void pbPreview_Click(object sender, EventArgs e) {
			DeselectAll();
		}
		
		/// <summary>
		/// Clears the Selected flag of every overlay and sets selected_item to null, which turns
		/// off the item commands. It then repaints so selection marks disappear.
		/// </summary>
		private void DeselectAll() {
			duplicateSelectedToolStripMenuItem.Enabled = false;
			deleteSelectedToolStripMenuItem.Enabled = false;
			alignToolStripMenuItem.Enabled = false;
			
			foreach(Control c in pbPreview.Controls) {
				if(c is TransPicBox) {
					(c as TransPicBox).Selected = false;
				}
				if(c is DraggableLabel) {
					(c as DraggableLabel).Selected = false;
				}
			}
			
			selected_item = null;
			
			pbPreview.Invalidate();
		}
		
		void pbPreview_Resize(object sender, EventArgs e) {
		}
		
		void btnPlay_Click(object sender, EventArgs e) {
			// The timer's Interval comes from nudFramerate_ValueChanged; each Tick advances one
			// frame.
			tmrPlayback.Enabled = !tmrPlayback.Enabled;
			CheckPlayStatus();
		}
		
		private void CheckPlayStatus() {
			if(tmrPlayback.Enabled) {
				btnPlay.Text = "‖";
			}else{
				btnPlay.Text = "►";
			}
		}
		
		void bFrameBack_Click(object sender, EventArgs e) {
			JumpFrame(-1, true);
		}
		
		void bFrameNext_Click(object sender, EventArgs e) {
			JumpFrame(1, true);
		}
		
		/// <summary>
		/// Steps through the frames and wraps at both ends. With 10 frames, going forward from
		/// index 9 gives 10, which wraps to 0; going back from 0 gives -1, which wraps to 9. The
		/// buttons pass stopPlayback true, and the timer passes false so playback keeps running.
		/// </summary>
		void JumpFrame(int jump, bool stopPlayback) {
			tmrPlayback.Enabled = !stopPlayback;
			
			CheckPlayStatus();
			
			if(lvFiles.Items.Count==0) {
				return;
			}
			
			// With nothing selected, the first frame is selected first, so SelectedItems[0] exists
			// below and a step forward lands on frame 1.
			if(lvFiles.SelectedItems.Count==0) {
				ShowFrame(0);
			}
			
			int index = lvFiles.SelectedItems[0].Index;
			index += jump;
			if(index<0) {
				index = lvFiles.Items.Count-1;
			}
			if(index>lvFiles.Items.Count-1) {
				index = 0;
			}
			
			ShowFrame(index);
		}
		
		/// <summary>
		/// Clamps only from above: an index past the end shows the last frame. Because MultiSelect
		/// is off, selecting an item deselects the previous one.
		/// </summary>
		private void ShowFrame(int frameID) {
			if(lvFiles.Items.Count==0) {
				return;
			}
			if(frameID>lvFiles.Items.Count-1) {
				frameID = lvFiles.Items.Count-1;
			}
			lvFiles.Items[frameID].Selected = true;
			lvFiles.Items[frameID].EnsureVisible();
		}
		
		void scrubBar_Scroll(object sender, ScrollEventArgs e) {
			// The designer sets LargeChange to 2, and the scroll bar's highest reachable value is
			// Maximum - LargeChange + 1. With 10 frames, Maximum is 10, so the highest value is 9,
			// the last index.
			ShowFrame(scrubBar.Value);
		}
		
		void tmrPlayback_Tick(object sender, EventArgs e) {
			JumpFrame(1 ,false);
		}
		
		void nudFramerate_ValueChanged(object sender, EventArgs e) {
			// The interval is cut to whole milliseconds: 30 fps gives 33, matching the designer
			// default, and 60 fps gives 16.
			tmrPlayback.Interval = (int)(1000/nudFramerate.Value);
			
			CalculateVideoTime();
		}
		
		void test_MouseDown(object sender, MouseEventArgs e) {
			
		}
		
		/// <summary>
		/// The picture box paints its image before raising Paint, so the overlays and guides drawn
		/// here appear on top of the frame.
		/// </summary>
		void pbPreview_Paint(object sender, PaintEventArgs e) {
			e.Graphics.SmoothingMode = SmoothingMode.HighQuality;
			
			TransPicBox tpb;
			DraggableLabel lbl;
			foreach(Control c in pbPreview.Controls) {
				if(c is TransPicBox) {
					tpb = c as TransPicBox;
					e.Graphics.DrawImage(tpb.Image, tpb.Location);
				}
				if(c is DraggableLabel) {
					lbl = c as DraggableLabel;
					e.Graphics.DrawString(lbl.Text, lbl.Font, new SolidBrush(Color.FromArgb(lbl.Opacity, lbl.ForeColor)), lbl.Location);
				}
			}
			
			if(guidesToolStripMenuItem.Checked && pbPreview.Image!=null) {
				Pen p = new Pen(Color.FromArgb(127, gridColor), 1.0f);
				p.DashStyle = DashStyle.Dot;
				
				// Dotted half-transparent lines are drawn every gridsize pixels. At 640 pixels
				// wide with a grid size of 32, lines fall at x = 0, 32, ... 608.
				for(int x = 0; x<pbPreview.Image.Width; x+=gridsize) {
					e.Graphics.DrawLine(p, new Point(x, 0), new Point(x, pbPreview.Image.Height));
				}
				for(int y = 0; y<pbPreview.Image.Height; y+=gridsize) {
					e.Graphics.DrawLine(p, new Point(0, y), new Point(pbPreview.Image.Width, y));
				}
				// The thick green and orange-red lines mark the image's vertical and horizontal
				// centres.
				e.Graphics.DrawLine(new Pen(Brushes.LimeGreen, 3f), new Point(pbPreview.Image.Width/2, 0), new Point(pbPreview.Image.Width/2, pbPreview.Image.Height));
				e.Graphics.DrawLine(new Pen(Brushes.OrangeRed, 3f), new Point(0, pbPreview.Image.Height/2), new Point(pbPreview.Image.Width, pbPreview.Image.Height/2));
				
				
				// Translucent bands mark the margin along each edge, the same margin align_Click
				// keeps overlays away from.
				SolidBrush mb = new SolidBrush(Color.FromArgb(127, Color.DarkBlue));
				e.Graphics.FillRectangle(mb, 0, margin, margin, pbPreview.Image.Height-margin*2);
				e.Graphics.FillRectangle(mb, 0, 0, pbPreview.Image.Width, margin);
				e.Graphics.FillRectangle(mb, pbPreview.Image.Width-margin, margin, margin, pbPreview.Image.Height-margin*2);
				e.Graphics.FillRectangle(mb, 0, pbPreview.Image.Height-margin, pbPreview.Image.Width, margin*2);
			}
		}
		
		void imageToolStripMenuItem_Click(object sender, EventArgs e) {
			OpenFileDialog ofd = new OpenFileDialog();
			ofd.Filter = "Image Files|*.jpg;*.png;*.bmp;*.gif;*.jpeg";
			
			if(ofd.ShowDialog(this)==DialogResult.OK) {
				AddImage(ofd.FileName);
			}
		}
		
		void AddImage(string filename) {
			AddImage(filename, new Point(0, 0));
		}
		
		/// <summary>
		/// Loads an overlay from a path. A missing file is replaced by the missingimage resource,
		/// but Tag still holds the given path, so saving keeps the path and the tooltip flags it.
		/// </summary>
		void AddImage(string filename, Point position) {
			Image oi;
			
			// protect against error when file is missing on project load
			if(!File.Exists(filename)) {
				oi = Resources.missingimage;
			}else{
				// a 32 bpp copy, which Mono can draw on the preview (see lvFiles_SelectedIndexChanged)
				using(Image img = Image.FromFile(filename)) {
					oi = new Bitmap(img);
				}
			}
			
			oi.Tag = filename;
			
			AddImage(oi, position);
		}
		
		/// <summary>
		/// Adds an overlay and selects it. Only Add is ever called on overlay_images here, so each
		/// box's OverlayIndex stays valid after other overlays are deleted. When an image is
		/// duplicated, the same Image object is added again, and its shared Tag gives both entries
		/// the same saved path.
		/// </summary>
		void AddImage(Image bmp, Point position) {
			
			DeselectAll();
			
			overlay_images.Add(bmp);
			TransPicBox pic = new TransPicBox();
			pic.OverlayIndex = overlay_images.Count-1;
			pic.Image = overlay_images[pic.OverlayIndex];
			pic.Size = pic.Image.Size;
			pic.Selected = true;
			pic.Location = position;
			
			// The tooltip shows the path from Tag and adds " (!)" when that file no longer exists.
			string t = "Path: "+bmp.Tag.ToString();
			if(!File.Exists(bmp.Tag.ToString())) {
				t += " (!)";
			}
			t += Environment.NewLine+"Size: "+bmp.Width+"x"+bmp.Height+" pixels";
			
			tt.SetToolTip(pic, t);
			
			selected_item = pic;
			
			pic.ContextMenuStrip = itemRCMenu;
			
			pic.MouseDown += new MouseEventHandler(img_MouseDown);
			pic.IconMoved += new EventHandler(img_IconMoved);
			
			pbPreview.Controls.Add(pic);
			pbPreview.Invalidate();
			
			SetNotSaved();
		}
		
		void img_IconMoved(object sender, EventArgs e) {
			SetNotSaved();
		}
		
		/// <summary>
		/// The "*" after the project path marks unsaved changes. Revert stays available only while
		/// a project file path is known.
		/// </summary>
		void SetNotSaved() {
			projectSaved = false;
			
			lLoadedProject.Text = loadedProject+"*";
			revertProjectToolStripMenuItem.Enabled = (loadedProject!=string.Empty);
		}
		
		void SetSaved() {
			projectSaved = true;
			lLoadedProject.Text = loadedProject;
			revertProjectToolStripMenuItem.Enabled = (loadedProject!=string.Empty);
		}
		
		void img_MouseDown(object sender, MouseEventArgs e) {
			DeselectAll();
			
			(sender as TransPicBox).Selected = true;
			selected_item = sender as Control;
			ItemSelected();
		}
		
		void ItemSelected() {
			duplicateSelectedToolStripMenuItem.Enabled = true;
			deleteSelectedToolStripMenuItem.Enabled = true;
			alignToolStripMenuItem.Enabled = true;
		}
		
		/// <summary>
		/// Setting alreadyOpen after the window is shown makes later project loads keep the current
		/// window position while still taking the saved size.
		/// </summary>
		void TimeLapserMain_Load(object sender, EventArgs e)
		{
			if(ls!=null) {
				ls.Close();
			}
			
			alreadyOpen = true;
		}
		
		void textToolStripMenuItem_Click(object sender, EventArgs e)
		{
			AddLabel();
		}
		
		/// <summary>
		/// Adds a new text overlay with placeholder text, selects it and marks the project unsaved.
		/// </summary>
		void AddLabel() {
			DeselectAll();
			
			DraggableLabel dl = new DraggableLabel();
			dl.Text = "Double click me to add text...";
			dl.Selected = true;
			selected_item = dl;
			
			dl.ContextMenuStrip = itemRCMenu;
			
			dl.MouseDown += new MouseEventHandler(lbl_MouseDown);
			dl.LabelMoved += new EventHandler(lbl_LabelMoved);
			
			pbPreview.Controls.Add(dl);
			pbPreview.Invalidate();
			
			SetNotSaved();
		}
		
		void lbl_LabelMoved(object sender, EventArgs e) {
			SetNotSaved();
		}
		
		/// <summary>
		/// Copies a label's text, colour, font, opacity and location. The new label shares the
		/// source's Font object. It does not mark the project unsaved;
		/// duplicateSelectedToolStripMenuItem_Click does that.
		/// </summary>
		void AddLabel(DraggableLabel cloneFrom) {
			DeselectAll();
			
			DraggableLabel dl = new DraggableLabel();
			dl.Text = cloneFrom.Text;
			dl.ForeColor = cloneFrom.ForeColor;
			dl.Font = cloneFrom.Font;
			dl.Selected = true;
			dl.Location = cloneFrom.Location;
			dl.Opacity = cloneFrom.Opacity;
			selected_item = dl;
			
			dl.ContextMenuStrip = itemRCMenu;
			
			dl.MouseDown += new MouseEventHandler(lbl_MouseDown);
			dl.LabelMoved += new EventHandler(lbl_LabelMoved);
			
			pbPreview.Controls.Add(dl);
			pbPreview.Invalidate();
		}
		
		void lbl_MouseDown(object sender, MouseEventArgs e) {
			DeselectAll();
			(sender as DraggableLabel).Selected = true;
			selected_item = sender as Control;
			ItemSelected();
		}
		
		void deleteSelectedToolStripMenuItem_Click(object sender, EventArgs e) {
			// Delete is enabled only while an overlay is selected, and itemRCMenu opens on the
			// overlay itself, so selected_item names the control to remove.
			pbPreview.Controls.Remove(selected_item);
			DeselectAll(); // nothing stays selected, and the whole preview repaints: Mono repaints only part of the place it stood
			
			SetNotSaved();
		}
		
		/// <summary>
		/// Each duplicate is placed at the original's location and becomes the new selection.
		/// </summary>
		void duplicateSelectedToolStripMenuItem_Click(object sender, EventArgs e) {
			if(selected_item is TransPicBox) {
				TransPicBox pic = selected_item as TransPicBox;
				
				AddImage(pic.Image, pic.Location);
			}
			
			if(selected_item is DraggableLabel) {
				AddLabel(selected_item as DraggableLabel);
			}
			
			SetNotSaved();
		}
		
		/// <summary>
		/// dr starts as No, so when confirmation is off the second test alone lets the drop go
		/// ahead.
		/// </summary>
		void bDropFrame_Click(object sender, EventArgs e) {
			if(lvFiles.SelectedItems.Count>0) {
				DialogResult dr = DialogResult.No;
				string selected = (lvFiles.SelectedItems.Count>1) ? "these frames" : "this frame";
				if(cbAnnoying.Checked) {
					dr = MessageBox.Show("Are you sure you want to remove "+selected+"?", "Drop Frame", MessageBoxButtons.YesNo, MessageBoxIcon.Question);
				}
				
				if(dr==DialogResult.Yes || !cbAnnoying.Checked) {
					int selectedid = lvFiles.SelectedItems[0].Index;
					
					foreach(ListViewItem lvi in lvFiles.SelectedItems) {
						lvFiles.Items.Remove(lvi);
					}
					
					// The frame that moved into the freed index is shown. If the last frame was
					// dropped, ShowFrame clamps: dropping index 4 of 5 leaves 4 frames and shows
					// index 3.
					ShowFrame(selectedid);
					
					SetNotSaved();
				}
				
				CheckListCount();
			}
		}
		
		/// <summary>
		/// Exporting and adding overlays need at least one frame; with none, both menus are
		/// disabled.
		/// </summary>
		private void CheckListCount() {
			bool enabled = lvFiles.Items.Count>0;
			exportVideoToolStripMenuItem.Enabled = enabled;
			overlayToolStripMenuItem.Enabled = enabled;
		}
		
		/// <summary>
		/// Stores frames as full paths in list order, and overlays in pbPreview.Controls order. An
		/// image overlay is stored by its Tag path, so a missing image keeps its original path. A
		/// label's colour is stored as an ARGB integer and its font as family name, size and style.
		/// </summary>
		void SaveProject(string filename) {
			SavedProject sp = new SavedProject();
			
			foreach(ListViewItem lvi in lvFiles.Items) {
				sp.Files.Add(lvi.SubItems[1].Text);
			}
			
			foreach(Control c in pbPreview.Controls) {
				if(c is TransPicBox) {
					SavedOverlayImage soi = new SavedOverlayImage();
					soi.FilePath = overlay_images[(c as TransPicBox).OverlayIndex].Tag.ToString();
					soi.Location = c.Location;
					sp.OverlayImages.Add(soi);
				}
				if(c is DraggableLabel) {
					DraggableLabel l = c as DraggableLabel;
					SavedOverlayLabel sol = new SavedOverlayLabel();
					sol.Color = l.ForeColor.ToArgb();
					sol.Text = l.Text;
					sol.FontName = l.Font.FontFamily.Name;
					sol.FontSize = l.Font.Size;
					sol.FontStyle = l.Font.Style;
					sol.Opacity = l.Opacity;
					sol.Location = l.Location;
					sp.OverlayLabels.Add(sol);
				}
			}
			
			sp.FramesPerSecond = (int)nudFramerate.Value;
			sp.ConfirmOnDrop = cbAnnoying.Checked;
			
			sp.WindowSize = this.Size;
			sp.WindowLocation = this.Location;
			
			sp.GridColor = gridColor.ToArgb();
			sp.GridSize = gridsize;
			sp.ShowGrid = guidesToolStripMenuItem.Checked;
			sp.Margin = margin;
			
			XmlSerializer xs = new XmlSerializer(typeof(SavedProject));
			using(StreamWriter sw = new StreamWriter(filename)) {
				xs.Serialize(sw, sp);
			}
			
			// loadedProject is set before SetSaved so the title label and Revert refer to the file
			// just written.
			loadedProject = filename;
			lLoadedProject.Text = loadedProject;
			SetSaved();
		}
		
		void LoadProject(string filename) {
			XmlSerializer xs = new XmlSerializer(typeof(SavedProject));
			SavedProject sp;
			using(StreamReader sr = new StreamReader(filename)) {
				sp = (SavedProject)xs.Deserialize(sr);
			}
			
			// Frames that no longer exist or are empty are dropped without a message.
			lvFiles.Items.Clear();
			
			// restore the most recent frame directory
			if(sp.Files.Count>0) {
				// The directory is taken from the first stored path.
				selectedDirectory = Path.GetDirectoryName(sp.Files[0]);
			}
			
			foreach(string f in sp.Files) {
				if(File.Exists(f)) {
					FileInfo fi = new FileInfo(f);
					if(fi.Length>0) {
						LoadFrame(f);
					}
				}
			}
			
			panPlaybackControls.Enabled = lvFiles.Items.Count>0;
			
			if(lvFiles.Items.Count>0) {
				ShowFrame(0);
			}
			
			// Overlays are cleared only after the frames are loaded, then rebuilt from the file.
			// Images go through AddImage; labels are built directly, so they start unselected.
			pbPreview.Controls.Clear();
			
			foreach(SavedOverlayImage soi in sp.OverlayImages) {
				AddImage(soi.FilePath, soi.Location);
			}
			
			foreach(SavedOverlayLabel sol in sp.OverlayLabels) {
				DraggableLabel dl = new DraggableLabel();
				dl.Text = sol.Text;
				dl.ForeColor = Color.FromArgb(sol.Color);
				dl.Font = new Font(sol.FontName, sol.FontSize, sol.FontStyle);
				dl.Location = sol.Location;
				dl.Opacity = sol.Opacity;
				
				dl.ContextMenuStrip = itemRCMenu;
				
				dl.MouseDown += new MouseEventHandler(lbl_MouseDown);
				dl.LabelMoved += new EventHandler(lbl_LabelMoved);
				
				pbPreview.Controls.Add(dl);
			}
			
			// NumericUpDown throws if a stored value falls outside its 1 to 60 range. Setting the
			// value also raises ValueChanged, which updates the timer interval.
			nudFramerate.Value = sp.FramesPerSecond;
			cbAnnoying.Checked = sp.ConfirmOnDrop;
			
			gridColor = Color.FromArgb(sp.GridColor);
			gridsize = sp.GridSize;
			
			margin = sp.Margin;
			marginToolStripMenuItem.Text = "Margin ("+margin+"px)...";
			
			guidesToolStripMenuItem.Checked = sp.ShowGrid;
			Size = sp.WindowSize;
			if(!alreadyOpen) {
				Location = sp.WindowLocation;
			}
			loadedProject = filename;
			pbPreview.Invalidate();
			DeselectAll();
			
			CalculateVideoTime();
			
			CheckListCount();
			
			lLoadedProject.Text = loadedProject;
			// SetSaved clears the unsaved flag that the AddImage calls above set.
			SetSaved();
		}
		
		void LoadFrame(string f) {
			ListViewItem lvi = new ListViewItem();
			lvi.Text = Path.GetFileName(f);
			lvi.SubItems.Add(f);
			lvFiles.Items.Add(lvi);
			
			scrubBar.Minimum = 0;
			// Maximum follows the item count after each frame is added (see scrubBar_Scroll for
			// the reachable range).
			scrubBar.Maximum = lvFiles.Items.Count;
			
			panPlaybackControls.Enabled = lvFiles.Items.Count>0;
		}
		
		/// <summary>
		/// Removes every frame whose file is missing or whose size differs from the current first
		/// item, then lists the removals in a report. If the first file is missing, it is removed
		/// and the next frame becomes the reference.
		/// </summary>
		void VerifyFrames()
		{
			ProgressWindow pw = new ProgressWindow();
			pw.Message = "Verifying frames. Please wait...";
			pw.MaxValue = lvFiles.Items.Count;
			pw.ShowCheckBoxes = false;
			
			this.Enabled = false;
			pw.Show(this);
			pw.Location = new Point(this.Left+(this.Width-pw.Width)/2, this.Top+(this.Height-pw.Height)/2);
			
			pw.CurrentValue = 1;
			List<string> ReportData = new List<string>();
			
			string filename = "";
			
			int cnt = 0;
			// A copy is walked, since Mono's enumerator skips the item after a removed one.
			foreach(ListViewItem lvi in lvFiles.Items.Cast<ListViewItem>().ToList()) {
				cnt++;
				filename = lvi.SubItems[1].Text;
				
				if(!File.Exists(filename)) {
					ReportData.Add(filename+" (file doesn't exist)");
					lvFiles.Items.Remove(lvi);
					SetNotSaved();
				}else{
					Image img1 = Image.FromFile(filename);
					// Both images are loaded again for every frame and disposed at the end of the
					// pass.
					Image img2 = Image.FromFile(lvFiles.Items[0].SubItems[1].Text);
					
					if(img1.Size!=img2.Size) {
						ReportData.Add(filename+" (frame was wrong size "+img1.Width+"x"+img1.Height+")");
						
						lvFiles.Items.Remove(lvi);
						SetNotSaved();
					}
					
					pw.CurrentValue = cnt;
					
					img1.Dispose();
					img2.Dispose();
					GC.Collect();
					
					if(cnt%5==0) {
						Application.DoEvents();
					}
					
					// Cancel is checked only after an existing file, and the progress value
					// advances only for existing files.
					if(pw.Cancel) {
						break;
					}
				}
			}
			
			// now report all data gathered
			if(ReportData.Count>0) {
				RemovedReport rp = new RemovedReport();
				rp.ListData = ReportData;
				rp.ShowDialog(this);
			}
			
			
			Enabled = true;
			CheckListCount(); // every frame may have been removed
			ReportData.Clear();
			ReportData = null;
			pw.Close();
			pw.Dispose();
		}
		
		/// <summary>
		/// When the list is not empty, a frame whose size differs from the first frame is rejected
		/// with a message. An accepted frame is inserted at the selected frame's index, ahead of
		/// it, or at index 0 when nothing is selected.
		/// </summary>
		void InsertFrame(string fname) {
			if(lvFiles.Items.Count>0) {
				Image img1 = Image.FromFile(fname);
				Image img2 = Image.FromFile(lvFiles.Items[0].SubItems[1].Text);
				
				if(img1.Size!=img2.Size) {
					MessageBox.Show("The selected frame size does not match the others in this project. It cannot be added. All frames must be "+img2.Size+".", "Invalid Frame Size", MessageBoxButtons.OK, MessageBoxIcon.Information);
					img1.Dispose();
					img2.Dispose();
					return;
				}
				img1.Dispose();
				img2.Dispose();
			}
			
			ListViewItem lvi = new ListViewItem();
			lvi.Text = Path.GetFileName(fname);
			lvi.SubItems.Add(fname);
			int selected = 0;
			if(lvFiles.SelectedItems.Count>0) {
				selected = lvFiles.SelectedItems[0].Index;
			}
			lvFiles.Items.Insert(selected, lvi);
			
			scrubBar.Minimum = 0;
			scrubBar.Maximum = lvFiles.Items.Count;
			
			panPlaybackControls.Enabled = lvFiles.Items.Count>0;
			
			CalculateVideoTime();
			
			SetNotSaved();
		}
		void openProjectToolStripMenuItem_Click(object sender, EventArgs e) {
			OpenFileDialog ofd = new OpenFileDialog();
			ofd.Filter = "Time Lapser Project|*.tlp";
			if(ofd.ShowDialog(this)==DialogResult.OK) {
				// The user is offered a save before the current project is replaced.
				if(!projectSaved) {
					AskToSave();
				}
				
				LoadProject(ofd.FileName);
				loadedProject = ofd.FileName;
			}
		}
		void saveProjectToolStripMenuItem_Click(object sender, EventArgs e) {
			// Without a project path, saving falls through to Save As.
			if(loadedProject!=string.Empty) {
				SaveProject(loadedProject);
			}else{
				saveProjectAsToolStripMenuItem_Click(this, e);
			}
		}
		void saveProjectAsToolStripMenuItem_Click(object sender, EventArgs e) {
			SaveFileDialog sfd = new SaveFileDialog();
			sfd.Filter = "Time Lapser Project|*.tlp";
			
			if(sfd.ShowDialog(this)==DialogResult.OK) {
				
				SaveProject(sfd.FileName);
				
			}
		}
		void newProjectToolStripMenuItem_Click(object sender, EventArgs e) {
			newProject();
		}
		
		/// <summary>
		/// Resets frames, overlays, preview and scroll bar to an empty project with no file path.
		/// </summary>
		private void newProject() {
			if(!projectSaved) {
				AskToSave();
			}
			
			lvFiles.Items.Clear();
			// Mono raises no SelectedIndexChanged on Clear, so the frame commands and length are reset here.
			lvFiles_SelectedIndexChanged(lvFiles, EventArgs.Empty);
			pbPreview.Controls.Clear();
			DeselectAll(); // no removed overlay stays selected for Delete, Duplicate or the arrow keys
			pbPreview.Image = null;
			// With no image left to auto-size to, the preview is sized to its container.
			pbPreview.Size = pbPreview.Parent.Size;
			
			scrubBar.Minimum = 1;
			scrubBar.Maximum = 1;
			
			panPlaybackControls.Enabled = lvFiles.Items.Count>0;
			CheckListCount(); // no frames left to export or to put overlays on
			
			loadedProject = "";
			
			SetSaved();
		}
		
		/// <summary>
		/// Yes saves, possibly through Save As. No, or a cancelled Save As dialog, lets the caller
		/// go on and discard the changes.
		/// </summary>
		private void AskToSave() {
			if(MessageBox.Show("Your project is not saved. Would you like to save it before continuing?", "Project not saved", MessageBoxButtons.YesNo, MessageBoxIcon.Information)==DialogResult.Yes) {
				saveProjectToolStripMenuItem_Click(saveProjectToolStripMenuItem, new EventArgs());
			}
		}
		
		
		/// <summary>
		/// e.Cancel is never set, so the window closes whichever answer is given.
		/// </summary>
		void TimeLapserWindow_FormClosing(object sender, FormClosingEventArgs e) {
			if(!projectSaved) {
				AskToSave();
			}
		}
		
		void insertFrameToolStripMenuItem_Click(object sender, EventArgs e)
		{
			OpenFileDialog choose = new OpenFileDialog();
			choose.Filter = "JPEG Images (*.jpg)|*.jpg";
			
			if(choose.ShowDialog(this)==DialogResult.OK) {
				InsertFrame(choose.FileName);
			}
			
			CheckListCount();
		}
		
		void duplicateFrameToolStripMenuItem_Click(object sender, EventArgs e) {
			if(lvFiles.SelectedItems.Count>0) {
				NumericPopup np = new NumericPopup();
				np.Text = "Duplicate frame...";
				np.Minimum = 1;
				np.Maximum = 100;
				np.Message = "How many times do you want to duplicate this frame?";
				if(np.ShowDialog(this)==DialogResult.OK) {
					// np allows 1 to 100 copies. The copies do not change which frame is selected,
					// so each one goes in ahead of the original.
					for(int i = 0; i<np.Value; i++) {
						InsertFrame(lvFiles.SelectedItems[0].SubItems[1].Text);
					}
					
					SetNotSaved();
				}
			}
		}
		void aboutToolStripMenuItem_Click(object sender, EventArgs e) {
			
			
			// Closing the loading screen in TimeLapserMain_Load disposed it, so a new one is
			// created for the About box.
			if(ls.IsDisposed) {
				ls = new LoadScreen();
			}
			ls.MessageAlign = ContentAlignment.BottomLeft;
			ls.ShowClose = true;
			ls.Message = "Version "+Application.ProductVersion+Environment.NewLine;
			ls.Message += "Copyright © 2014 Sample Studio. All Rights Reserved."+Environment.NewLine;
			ls.Message += "An application to combine a large quantity of JPEG images into an AVI video file."+Environment.NewLine+Environment.NewLine;
			ls.Message += "If you encounter any issues or crashes with this application, please contact me: http://www.samplestudio.example/contact.php";
			ls.ShowDialog(this);
		}
		
		/// <summary>
		/// KeyPreview is on, so the form sees the arrow keys first; each press moves the selected
		/// overlay by one pixel.
		/// </summary>
		void TimeLapserWindow_KeyDown(object sender, KeyEventArgs e) {
			if(selected_item!=null) {
				switch(e.KeyCode) {
				case Keys.Left:
					selected_item.Left -= 1;
					break;
				case Keys.Right:
					selected_item.Left += 1;
					break;
				case Keys.Up:
					selected_item.Top -= 1;
					break;
				case Keys.Down:
					selected_item.Top += 1;
					break;
				}
			}
		}
		void verifyFramesToolStripMenuItem_Click(object sender, EventArgs e) {
			if(MessageBox.Show("This might take a while if there are a lot of frames. It is going to compare every frame to the first frame in the list to make sure it is the correct size. A report of all removed frames will be displayed when complete.\n\nDo you want to continue?", "Verify Frames", MessageBoxButtons.OKCancel, MessageBoxIcon.Question)==DialogResult.Cancel) {
				return;
			}
			
			VerifyFrames();
		}
		void revertProjectToolStripMenuItem_Click(object sender, EventArgs e) {
			if(MessageBox.Show("Are you sure you want to discard all changes and revert to the last saved state of the project?", "Revert Project", MessageBoxButtons.YesNo, MessageBoxIcon.Exclamation)==DialogResult.Yes) {
				LoadProject(loadedProject);
			}
		}
		
		void readmeToolStripMenuItem_Click(object sender, EventArgs e) {
			string filename = Path.Combine(Application.StartupPath, "Readme.txt");
			
			OpenFile(filename);
		}
		
		// Process.Start under Mono runs programs but opens no document, so there the file is
		// handed to the desktop's opener.
		static void OpenFile(string filename) {
			// On Unix the path is quoted so xdg-open receives it as one argument even when it
			// contains spaces.
			if(Environment.OSVersion.Platform==PlatformID.Unix) {
				Process.Start("xdg-open", "\""+filename+"\"");
			}else{
				Process.Start(filename);
			}
		}
		
		void guidesToolStripMenuItem_Click(object sender, EventArgs e) {
			pbPreview.Invalidate();
		}
		void gridColorToolStripMenuItem_Click(object sender, EventArgs e) {
			ColorDialog cd = new ColorDialog();
			cd.Color = gridColor;
			
			if(cd.ShowDialog(this)==DialogResult.OK) {
				gridColor = cd.Color;
				pbPreview.Invalidate();
			}
		}
		
		/// <summary>
		/// Places the selected overlay by the clicked item's Name, which must match the designer
		/// names. The Overlay menu is enabled only when frames exist, so pbPreview.Image is set.
		/// For example, a 640-wide image with a 100-wide item and a margin of 5 gives x = 535 for
		/// right alignment and x = 270 for centre alignment.
		/// </summary>
		void align_Click(object sender, EventArgs e) {
			if(selected_item==null) {
				return;
			}
			
			ToolStripMenuItem tsmi = sender as ToolStripMenuItem;
			
			switch(tsmi.Name) {
			case "alignTopLeft":
				selected_item.Location = new Point(margin, margin);
				break;
			case "alignTopCenter":
				selected_item.Location = new Point((pbPreview.Image.Width-selected_item.Width)/2, margin);
				break;
			case "alignTopRight":
				selected_item.Location = new Point(pbPreview.Image.Width-selected_item.Width-margin, margin);
				break;
			case "alignMiddleLeft":
				selected_item.Location = new Point(margin, (pbPreview.Image.Height-selected_item.Height)/2);
				break;
			case "alignMiddleCenter":
				selected_item.Location = new Point((pbPreview.Image.Width-selected_item.Width)/2, (pbPreview.Image.Height-selected_item.Height)/2);
				break;
			case "alignMiddleRight":
				selected_item.Location = new Point(pbPreview.Image.Width-selected_item.Width-margin, (pbPreview.Image.Height-selected_item.Height)/2);
				break;
			case "alignBottomLeft":
				selected_item.Location = new Point(margin, pbPreview.Image.Height-selected_item.Height-margin);
				break;
			case "alignBottomCenter":
				selected_item.Location = new Point((pbPreview.Image.Width-selected_item.Width)/2, pbPreview.Image.Height-selected_item.Height-margin);
				break;
			case "alignBottomRight":
				selected_item.Location = new Point(pbPreview.Image.Width-selected_item.Width-margin, pbPreview.Image.Height-selected_item.Height-margin);
				break;
			}
			
			SetNotSaved();
		}
		void marginToolStripMenuItem_Click(object sender, EventArgs e) {
			NumericPopup np = new NumericPopup();
			np.Value = margin;
			np.Text = "Set the overlay margin";
			np.Message = "A margin can be set for use when auto-aligning overlay objects.";
			
			if(np.ShowDialog(this)==DialogResult.OK) {
				margin = np.Value;
				// The menu text is updated to show the new margin.
				marginToolStripMenuItem.Text = "&Margin ("+np.Value+"px)...";
				pbPreview.Invalidate();
			}
		}
		
		/// <summary>
		/// The grid step is limited to 2 to 256 pixels, so the grid loops in pbPreview_Paint always
		/// advance.
		/// </summary>
		void gridSizeToolStripMenuItem_Click(object sender, EventArgs e) {
			NumericPopup np = new NumericPopup();
			np.Minimum = 2;
			np.Maximum = 256;
			np.Value = gridsize;
			np.Text = "Set the grid size";
			np.Message = "Set the grid size for easy visual alignment of overlay objects.";
			
			if(np.ShowDialog(this)==DialogResult.OK) {
				gridsize = np.Value;
				pbPreview.Invalidate();
			}
		}
	}
}
