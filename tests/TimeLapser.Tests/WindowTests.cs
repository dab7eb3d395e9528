/*
 * xUnit tests that write a temporary folder of generated frames and drive TimeLapserWindow through
 * its private fields, handlers and methods. The constructor writes three 64x48 JPEG frames in
 * scrambled order, an empty JPEG and a PNG, then opens the window w. Dispose marks every window
 * saved, disposes it and deletes the folder. Modal dialogs are answered by Answer, which must be
 * set up before the call that opens the dialog, because that call blocks until the dialog closes.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Drawing.Imaging;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using Xunit;

namespace TimeLapser.Tests {
	// Each test runs a real TimeLapserWindow and reaches its private members by reflection.
	public class WindowTests : IDisposable {
		/// <summary>
		/// Includes non-public members, so Get, Set and Invoke reach private fields and protected
		/// overrides such as OnMouseDown.
		/// </summary>
		const BindingFlags Flags = BindingFlags.Instance | BindingFlags.NonPublic | BindingFlags.Public;
		
		/// <summary>
		/// xUnit creates a new instance per test, so each test gets its own folder and frames.
		/// </summary>
		readonly string dir = Path.Combine(Path.GetTempPath(), "tlp-test-"+Guid.NewGuid().ToString("N"));
		/// <summary>
		/// Every window opened here, so Dispose can close them all.
		/// </summary>
		readonly List<TimeLapserWindow> windows = new List<TimeLapserWindow>();
		/// <summary>
		/// Answer's timers, disposed with the test so an unanswered one stops ticking.
		/// </summary>
		readonly List<Timer> timers = new List<Timer>();
		/// <summary>
		/// The window most tests act on, opened with no arguments.
		/// </summary>
		TimeLapserWindow w;
		
		public WindowTests() {
			Directory.CreateDirectory(dir);
			// written out of name order, as a file system may list them
			Frame("f2.jpg", 64, 48, Color.Blue);
			Frame("f0.jpg", 64, 48, Color.Red);
			Frame("f1.jpg", 64, 48, Color.Lime);
			// A zero-byte .jpg, which the frame list must leave out.
			File.WriteAllBytes(Path.Combine(dir, "empty.jpg"), new byte[0]);
			// A PNG with a frame-like name, which the frame list must also leave out.
			Frame("not-a-frame.png", 64, 48, Color.Red);
			w = Open();
		}
		
		/// <summary>
		/// Timers go first so none fires into a window being disposed.
		/// </summary>
		public void Dispose() {
			timers.ForEach(t => t.Dispose());
			foreach(TimeLapserWindow x in windows) {
				Set(x, "projectSaved", true); // closing would ask to save
				x.Dispose();
			}
			// The recursive delete also removes .tlp files and extra frames the tests wrote.
			Directory.Delete(dir, true);
		}
		
		/// <summary>
		/// Writes a solid-colour image as PNG when the name ends in .png, otherwise as JPEG, and
		/// returns its full path.
		/// </summary>
		string Frame(string name, int width, int height, Color color) {
			string path = Path.Combine(dir, name);
			using(Bitmap b = new Bitmap(width, height)) {
				using(Graphics g = Graphics.FromImage(b)) {
					g.Clear(color);
				}
				b.Save(path, name.EndsWith(".png") ? ImageFormat.Png : ImageFormat.Jpeg);
			}
			return path;
		}
		
		/// <summary>
		/// Shows the window and pumps pending messages once, so work the window does as it appears
		/// has run before assertions.
		/// </summary>
		TimeLapserWindow Open(params string[] args) {
			TimeLapserWindow x = new TimeLapserWindow(args);
			windows.Add(x);
			x.Show();
			Application.DoEvents();
			return x;
		}
		
		/// <summary>
		/// Looks on the object's runtime type. An unknown name makes GetField return null, and
		/// GetValue then throws.
		/// </summary>
		static T Get<T>(object o, string name) {
			return (T)o.GetType().GetField(name, Flags).GetValue(o);
		}
		
		static void Set(object o, string name, object value) {
			o.GetType().GetField(name, Flags).SetValue(o, value);
		}
		
		/// <summary>
		/// Takes the first method whose name and arity match and whose parameters accept every
		/// argument. A null argument matches any parameter. This tells AddImage(path) from
		/// AddImage(path, point). First throws when nothing matches.
		/// </summary>
		static object Invoke(object o, string name, params object[] args) {
			MethodInfo m = o.GetType().GetMethods(Flags).First(x => x.Name==name
				&& x.GetParameters().Length==args.Length
				&& x.GetParameters().Select((p, i) => args[i]==null || p.ParameterType.IsInstanceOfType(args[i])).All(ok => ok));
			return m.Invoke(o, args);
		}
		
		T Get<T>(string name) { return Get<T>(w, name); }
		object Call(string name, params object[] args) { return Invoke(w, name, args); }
		/// <summary>
		/// Chooses a menu item by its field name, as a user picking it would.
		/// </summary>
		void Click(string item) { Get<ToolStripMenuItem>(item).PerformClick(); }
		
		/// <summary>
		/// Size of the image the window shows for an overlay whose file is missing, read from the
		/// internal Resources class.
		/// </summary>
		static Size MissingImageSize {
			get {
				PropertyInfo p = typeof(TimeLapserWindow).Assembly.GetType("TimeLapser.Properties.Resources").GetProperty("missingimage", BindingFlags.Static | BindingFlags.NonPublic);
				return ((Image)p.GetValue(null)).Size;
			}
		}
		
		ListView Files { get { return Get<ListView>("lvFiles"); } }
		PictureBox Preview { get { return Get<PictureBox>("pbPreview"); } }
		string ProjectLabel { get { return Get<Label>("lLoadedProject").Text; } }
		/// <summary>
		/// Index of the first selected frame. It throws when nothing is selected.
		/// </summary>
		int SelectedIndex { get { return Files.SelectedItems[0].Index; } }
		
		/// <summary>
		/// LoadFiles alone, without the CheckListCount that choosing the image directory also runs.
		/// </summary>
		void LoadFrames() {
			Call("LoadFiles", dir);
		}
		
		// Answers the next modal dialog of type T from inside its own message loop.
		void Answer<T>(Action<T> answer) where T : Form {
			// A WinForms timer ticks on the UI thread, so it keeps firing inside ShowDialog's
			// nested message loop. Every 50 ms it looks for an open form of type T.
			Timer t = new Timer();
			timers.Add(t);
			t.Interval = 50;
			t.Tick += (s, e) => {
				T f = Application.OpenForms.OfType<T>().FirstOrDefault();
				if(f!=null) {
					// Stopped before answering, so the same dialog is never answered twice.
					t.Stop();
					answer(f);
				}
			};
			t.Start();
		}
		
		[Fact]
		public void Start_OpensTheLastExistingProjectArgument() {
			LoadFrames();
			string first = Path.Combine(dir, "first.tlp");
			string second = Path.Combine(dir, "second.tlp");
			Call("SaveProject", first);
			// Gives second a framerate different from first, so the two files can be told apart.
			Get<NumericUpDown>("nudFramerate").Value = 12;
			Call("SaveProject", second);
			
			// first and second exist, missing.tlp does not, and f0.jpg is not a project. The
			// window must end on second, the last existing project.
			TimeLapserWindow x = Open(first, second, Path.Combine(dir, "missing.tlp"), Path.Combine(dir, "f0.jpg"));
			
			Assert.Equal(second, Get<Label>(x, "lLoadedProject").Text);
			Assert.Equal(12, Get<NumericUpDown>(x, "nudFramerate").Value);
			// Both projects hold the three valid frames.
			Assert.Equal(3, Get<ListView>(x, "lvFiles").Items.Count);
			// The load screen is disposed once start-up is over.
			Assert.True(Get<LoadScreen>(x, "ls").IsDisposed);
		}
		
		[Fact]
		public void LoadFiles_ListsNonEmptyJpegsInNameOrderAndShowsTheFirst() {
			// Seven more frames written out of order, so ordering is checked across all ten names
			// f0..f9.
			foreach(string name in new[] { "f9", "f5", "f7", "f3", "f8", "f4", "f6" }) {
				Frame(name+".jpg", 64, 48, Color.Gray);
			}
			LoadFrames();
			
			// empty.jpg and not-a-frame.png are absent.
			Assert.Equal(Enumerable.Range(0, 10).Select(i => "f"+i+".jpg"), Files.Items.Cast<ListViewItem>().Select(i => i.Text));
			// The second column holds the full path.
			Assert.Equal(Path.Combine(dir, "f0.jpg"), Files.Items[0].SubItems[1].Text);
			Assert.Equal(0, SelectedIndex);
			Assert.Equal(new Size(64, 48), Preview.Image.Size);
			Assert.Equal(PixelFormat.Format32bppArgb, Preview.Image.PixelFormat); // Mono draws no 24 bpp image there
			// Three frames at the default framerate last under one second.
			Assert.Equal("Output Video Length: 0:00", Get<Label>("lblVideoLength").Text);
		}
		
		[Fact]
		public void VideoLength_TruncatesToWholeSecondsAndPadsThem() {
			// Bare list items are enough here; only their number matters.
			for(int i = 0; i<95; i++) {
				Files.Items.Add("frame");
			}
			Call("CalculateVideoTime");
			// 95 frames at the default framerate come to between three and four seconds, which are
			// truncated to 0:03.
			Assert.Equal("Output Video Length: 0:03", Get<Label>("lblVideoLength").Text);
			
			// At 1 fps, 95 frames take 95 s = 1 min 35 s. Changing the framerate updates the label
			// with no further call.
			Get<NumericUpDown>("nudFramerate").Value = 1;
			Assert.Equal("Output Video Length: 1:35", Get<Label>("lblVideoLength").Text);
		}
		
		[Fact]
		public void Playback_StepsWithWrapAroundAndFollowsTheFramerate() {
			LoadFrames();
			
			// Stepping back from frame 0 wraps to the last frame, 2, and moves the scrub bar with
			// it.
			Call("bFrameBack_Click", null, EventArgs.Empty);
			Assert.Equal(2, SelectedIndex);
			Assert.Equal(2, Get<HScrollBar>("scrubBar").Value);
			// Stepping forward from 2 wraps to 0.
			Call("bFrameNext_Click", null, EventArgs.Empty);
			Assert.Equal(0, SelectedIndex);
			
			// Selecting an item directly updates the preview. f1 is lime, so its green channel is
			// high.
			Files.Items[1].Selected = true;
			Assert.True(((Bitmap)Preview.Image).GetPixel(32, 24).G>200, "frame 1 is shown");
			
			// One tick advances one frame, and playback stays on until the button is pressed
			// again.
			Call("btnPlay_Click", null, EventArgs.Empty);
			Assert.True(Get<Timer>("tmrPlayback").Enabled);
			Call("tmrPlayback_Tick", null, EventArgs.Empty);
			Assert.Equal(2, SelectedIndex);
			Assert.True(Get<Timer>("tmrPlayback").Enabled);
			Call("btnPlay_Click", null, EventArgs.Empty);
			Assert.False(Get<Timer>("tmrPlayback").Enabled);
			
			// The interval is 1000 ms divided by the framerate: 10 fps gives 100 ms.
			Get<NumericUpDown>("nudFramerate").Value = 10;
			Assert.Equal(100, Get<Timer>("tmrPlayback").Interval);
		}
		
		[Fact]
		public void InsertFrame_GoesBeforeTheSelectedFrame() {
			LoadFrames();
			// With frame 1 selected, the new frame takes index 1 and f1 moves to 2.
			Files.Items[1].Selected = true;
			string extra = Frame("extra.jpg", 64, 48, Color.White);
			
			Call("InsertFrame", extra);
			
			Assert.Equal(4, Files.Items.Count);
			Assert.Equal("extra.jpg", Files.Items[1].Text);
			Assert.Equal(extra, Files.Items[1].SubItems[1].Text);
			// A trailing * on the project label marks unsaved changes.
			Assert.EndsWith("*", ProjectLabel);
		}
		
		[Fact]
		public void DuplicateFrame_InsertsTheAskedNumberOfCopies() {
			LoadFrames();
			Files.Items[1].Selected = true;
			
			// Registered before the click, because the click blocks in ShowDialog until the popup
			// closes.
			Answer<NumericPopup>(np => {
				Assert.Equal(1, np.Minimum);
				Assert.Equal(100, np.Maximum);
				np.Value = 3;
				np.DialogResult = DialogResult.OK;
			});
			Call("duplicateFrameToolStripMenuItem_Click", null, EventArgs.Empty);
			
			// Three copies plus f1 itself, all before f2.
			Assert.Equal(new[] { "f0.jpg", "f1.jpg", "f1.jpg", "f1.jpg", "f1.jpg", "f2.jpg" }, Files.Items.Cast<ListViewItem>().Select(i => i.Text));
			
			// Cancelling adds nothing, so the count stays at 6.
			Answer<NumericPopup>(np => np.DialogResult = DialogResult.Cancel);
			Call("duplicateFrameToolStripMenuItem_Click", null, EventArgs.Empty);
			Assert.Equal(6, Files.Items.Count);
		}
		
		[Fact]
		public void DropFrame_WithoutConfirmShowsTheNextFrameOrTheNewLast() {
			LoadFrames();
			// Turns off the confirmation question, so the drop happens with no dialog.
			Get<CheckBox>("cbAnnoying").Checked = false;
			Files.Items[1].Selected = true;
			
			Call("bDropFrame_Click", null, EventArgs.Empty);
			Assert.Equal(new[] { "f0.jpg", "f2.jpg" }, Files.Items.Cast<ListViewItem>().Select(i => i.Text));
			// After index 1 is dropped, f2, which followed it, is now index 1 and selected.
			Assert.Equal(1, SelectedIndex);
			
			// Dropping the last frame selects the new last one, index 0.
			Call("bDropFrame_Click", null, EventArgs.Empty);
			Assert.Equal(0, SelectedIndex);
			Assert.EndsWith("*", ProjectLabel);
		}
		
		[Fact]
		public void VerifyFrames_RemovesMissingAndWrongSizedFramesAndReportsThem() {
			Frame("f0small.jpg", 32, 32, Color.White); // wrong size, directly followed by a missing frame
			LoadFrames();
			Call("CheckListCount"); // as Select Image Directory does
			// f1 disappears after loading, so the list still holds it.
			File.Delete(Path.Combine(dir, "f1.jpg"));
			List<string> report = null;
			
			// The report opens modally from VerifyFrames. The answer reads its lines and then
			// closes it.
			Answer<RemovedReport>(r => {
				report = r.ListData;
				r.Close();
			});
			Call("VerifyFrames");
			
			// f0small (32x32 against 64x48) and the missing f1 are both dropped. Removing f0small
			// must not skip the check of f1 right after it.
			Assert.Equal(new[] { "f0.jpg", "f2.jpg" }, Files.Items.Cast<ListViewItem>().Select(i => i.Text));
			Assert.Equal(new[] {
				Path.Combine(dir, "f0small.jpg")+" (frame was wrong size 32x32)",
				Path.Combine(dir, "f1.jpg")+" (file doesn't exist)" }, report);
			// The window is enabled again once verification ends.
			Assert.True(w.Enabled);
			
			// With every remaining frame deleted, the list ends empty.
			File.Delete(Path.Combine(dir, "f0.jpg"));
			File.Delete(Path.Combine(dir, "f2.jpg"));
			Answer<RemovedReport>(r => r.Close());
			Call("VerifyFrames");
			Assert.Empty(Files.Items);
			Assert.False(Get<ToolStripMenuItem>("exportVideoToolStripMenuItem").Enabled); // no frame 0 left to export
		}
		
		[Fact]
		public void NewProject_DisablesExportFrameAndResetsTheLength() {
			LoadFrames();
			Get<NumericUpDown>("nudFramerate").Value = 1;
			// Adds a text overlay, selects it with a mouse down, and marks the project saved
			// before starting a new one.
			Call("textToolStripMenuItem_Click", null, EventArgs.Empty);
			Invoke(Preview.Controls[0], "OnMouseDown", new MouseEventArgs(MouseButtons.Left, 1, 2, 2, 0));
			Call("SetSaved");
			
			Call("newProject");
			
			Assert.False(Get<ToolStripMenuItem>("exportFrameToolStripMenuItem").Enabled);
			Assert.Equal("Output Video Length: 0:00", Get<Label>("lblVideoLength").Text);
			// No overlay is left, so nothing is selected to duplicate.
			Assert.False(Get<ToolStripMenuItem>("duplicateSelectedToolStripMenuItem").Enabled);
			Click("duplicateSelectedToolStripMenuItem1"); // the old project's label is not brought back
			Assert.Empty(Preview.Controls);
		}
		
		[Fact]
		public void AddImage_PutsTheImageOverTheFrameWithPathAndSizeTooltip() {
			LoadFrames();
			string logo = Frame("logo.png", 20, 10, Color.Yellow);
			
			Call("AddImage", logo);
			// A path that doesn't exist still adds an overlay at the given point, using the
			// placeholder image.
			Call("AddImage", Path.Combine(dir, "gone.png"), new Point(5, 5));
			
			TransPicBox[] pics = Preview.Controls.OfType<TransPicBox>().ToArray();
			Assert.Equal(new Size(20, 10), pics[0].Size);
			// The tooltip gives the path and the pixel size on two lines.
			Assert.Equal("Path: "+logo+Environment.NewLine+"Size: 20x10 pixels", Get<ToolTip>("tt").GetToolTip(pics[0]));
			Assert.Equal(MissingImageSize, pics[1].Size);
			// A missing file's path is marked with (!).
			Assert.StartsWith("Path: "+Path.Combine(dir, "gone.png")+" (!)", Get<ToolTip>("tt").GetToolTip(pics[1]));
			// The overlay added last is the selected one, and selecting it deselects the first.
			Assert.True(pics[1].Selected);
			Assert.False(pics[0].Selected);
		}
		
		[Fact]
		public void AddText_PutsALabelThatADoubleClickEdits() {
			LoadFrames();
			Call("textToolStripMenuItem_Click", null, EventArgs.Empty);
			DraggableLabel label = Preview.Controls.OfType<DraggableLabel>().Single();
			Assert.Equal("Double click me to add text...", label.Text);
			// Marks the project saved, so the * checked below comes from the edit.
			Call("SetSaved");
			
			// LabelEditor opens modally from OnDoubleClick, so the answer is registered first.
			Answer<LabelEditor>(le => {
				Get<TextBox>(le, "tbText").Text = "Hello";
				Get<NumericUpDown>(le, "nudOpacity").Value = 100;
				Get<Button>(le, "bOK").PerformClick();
			});
			Invoke(label, "OnDoubleClick", EventArgs.Empty);
			
			Assert.Equal("Hello", label.Text);
			Assert.Equal(100, label.Opacity);
			// The label has resized itself to the new text.
			Assert.Equal(TextRenderer.MeasureText("Hello", label.Font), label.Size);
			Assert.EndsWith("*", ProjectLabel);
		}
		
		[Fact]
		public void Overlays_AreSelectedNudgedDeselectedDuplicatedAndDeleted() {
			LoadFrames();
			Call("textToolStripMenuItem_Click", null, EventArgs.Empty);
			DraggableLabel label = Preview.Controls.OfType<DraggableLabel>().Single();
			// Clicking the empty preview deselects everything and disables the selection commands.
			Call("pbPreview_Click", null, EventArgs.Empty);
			Assert.False(label.Selected);
			Assert.False(Get<ToolStripMenuItem>("deleteSelectedToolStripMenuItem").Enabled);
			
			// A mouse down at (2,2) selects the label and records (2,2) as the drag start.
			Invoke(label, "OnMouseDown", new MouseEventArgs(MouseButtons.Left, 1, 2, 2, 0));
			Assert.True(label.Selected);
			Assert.True(Get<ToolStripMenuItem>("alignToolStripMenuItem").Enabled);
			Call("SetSaved");
			Assert.True((bool)Invoke(label, "IsInputKey", Keys.Right)); // the focused overlay lets the form see arrows
			// Each arrow key moves the selected overlay one pixel. Right, then Down, from (0,0)
			// gives (1,1).
			Call("TimeLapserWindow_KeyDown", null, new KeyEventArgs(Keys.Right));
			Call("TimeLapserWindow_KeyDown", null, new KeyEventArgs(Keys.Down));
			Assert.Equal(new Point(1, 1), label.Location);
			Assert.EndsWith("*", ProjectLabel);
			
			// Left+X-startX = 1+12-2 = 11 and Top+Y-startY = 1+7-2 = 6, so the drag moves the
			// label to (11,6).
			Invoke(label, "OnMouseMove", new MouseEventArgs(MouseButtons.Left, 0, 12, 7, 0));
			Assert.Equal(new Point(11, 6), label.Location);
			
			// The copy ends up selected, so deleting the selection removes the copy and keeps
			// label.
			Click("duplicateSelectedToolStripMenuItem");
			Assert.Equal(2, Preview.Controls.Count);
			Click("deleteSelectedToolStripMenuItem1"); // Delete Selected in the overlay's right-click menu
			Assert.Same(label, Preview.Controls.Cast<Control>().Single());
			
			// Selects the label again and deletes it. Duplicate Selected then has nothing to copy.
			Invoke(label, "OnMouseDown", new MouseEventArgs(MouseButtons.Left, 1, 2, 2, 0));
			Click("deleteSelectedToolStripMenuItem");
			Click("duplicateSelectedToolStripMenuItem1"); // Duplicate Selected in the right-click menu: the deleted one stays gone
			Assert.Empty(Preview.Controls);
			Assert.False(Get<ToolStripMenuItem>("duplicateSelectedToolStripMenuItem").Enabled);
		}
		
		[Fact]
		public void Align_KeepsTheMarginFromTheChosenEdges() {
			LoadFrames();
			Call("AddImage", Frame("logo.png", 20, 10, Color.Yellow));
			Control pic = Preview.Controls[0];
			
			// Bottom right with a 5 px margin: 64-20-5 = 39 and 48-10-5 = 33.
			Click("alignBottomRight");
			Assert.Equal(new Point(64-20-5, 48-10-5), pic.Location);
			// Middle centre ignores the margin: (64-20)/2 = 22 and (48-10)/2 = 19.
			Click("alignMiddleCenter");
			Assert.Equal(new Point(22, 19), pic.Location);
			// Top left sits at the margin, (5,5).
			Click("alignTopLeft");
			Assert.Equal(new Point(5, 5), pic.Location);
		}
		
		[Fact]
		public void View_GridSizeAndMarginComeFromTheDialogAndAreDrawn() {
			LoadFrames();
			// Grid size accepts 2 to 256.
			Answer<NumericPopup>(np => {
				Assert.Equal(2, np.Minimum);
				Assert.Equal(256, np.Maximum);
				np.Value = 16;
				np.DialogResult = DialogResult.OK;
			});
			Click("gridSizeToolStripMenuItem");
			Answer<NumericPopup>(np => {
				np.Value = 8;
				np.DialogResult = DialogResult.OK;
			});
			Click("marginToolStripMenuItem");
			Assert.Equal(16, Get<int>("gridsize"));
			// The margin menu item shows the current margin in its text.
			Assert.Equal("&Margin (8px)...", Get<ToolStripMenuItem>("marginToolStripMenuItem").Text);
			// Guides on, so the paint draws the lines and the margin band.
			Get<ToolStripMenuItem>("guidesToolStripMenuItem").Checked = true;
			
			using(Bitmap b = new Bitmap(64, 48)) {
				using(Graphics g = Graphics.FromImage(b)) {
					g.Clear(Color.White);
					// Paints into a bitmap the frame's size, so colours can be checked at known
					// points.
					Call("pbPreview_Paint", null, new PaintEventArgs(g, new Rectangle(0, 0, 64, 48)));
				}
				// (32,12) lies on the vertical middle line and (20,24) on the horizontal middle
				// line of the 64x48 frame.
				Assert.Equal(Color.LimeGreen.ToArgb(), b.GetPixel(32, 12).ToArgb());
				Assert.Equal(Color.OrangeRed.ToArgb(), b.GetPixel(20, 24).ToArgb());
				// (3,12) lies inside the 8 px margin band.
				Color margin = b.GetPixel(3, 12);
				Assert.True(margin.B>margin.R+50, "margin band is blue: "+margin);
				// (12,12) is past the margin and off every 16 px line, so it stays white.
				Assert.Equal(Color.White.ToArgb(), b.GetPixel(12, 12).ToArgb());
			}
		}
		
		[Fact]
		public void Project_SavedByOneWindowOpensInAnotherWithEverything() {
			LoadFrames();
			string logo = Frame("logo.png", 20, 10, Color.Yellow);
			Call("AddImage", logo, new Point(3, 4));
			Call("textToolStripMenuItem_Click", null, EventArgs.Empty);
			DraggableLabel label = Preview.Controls.OfType<DraggableLabel>().Single();
			label.Text = "Hi";
			label.ForeColor = Color.Blue;
			label.Font = new Font(FontFamily.GenericSansSerif, 20f, FontStyle.Bold);
			label.Opacity = 77;
			label.Location = new Point(10, 11);
			Get<NumericUpDown>("nudFramerate").Value = 12;
			Get<CheckBox>("cbAnnoying").Checked = false;
			// Writes the private fields directly, without the dialogs.
			Set(w, "gridColor", Color.Purple);
			Set(w, "gridsize", 16);
			Set(w, "margin", 20);
			Get<ToolStripMenuItem>("guidesToolStripMenuItem").Checked = true;
			string path = Path.Combine(dir, "p.tlp");
			
			Call("SaveProject", path);
			// Saving puts the project path in the label with no trailing *.
			Assert.Equal(path, ProjectLabel);
			// New Project clears frames, overlays and the preview image, and disables export.
			Call("newProjectToolStripMenuItem_Click", null, EventArgs.Empty);
			Assert.Empty(Files.Items);
			Assert.Empty(Preview.Controls);
			Assert.Null(Preview.Image);
			Assert.False(Get<ToolStripMenuItem>("exportVideoToolStripMenuItem").Enabled);
			
			// A second window shows the file alone carries the state.
			TimeLapserWindow x = Open();
			Invoke(x, "LoadProject", path);
			
			Assert.Equal(path, Get<Label>(x, "lLoadedProject").Text);
			Assert.Equal(new[] { "f0.jpg", "f1.jpg", "f2.jpg" }, Get<ListView>(x, "lvFiles").Items.Cast<ListViewItem>().Select(i => i.Text));
			// selectedDirectory is restored to the frames' folder.
			Assert.Equal(dir, Get<string>(x, "selectedDirectory"));
			TransPicBox pic = Get<PictureBox>(x, "pbPreview").Controls.OfType<TransPicBox>().Single();
			Assert.Equal(new Point(3, 4), pic.Location);
			// The overlay image's Tag holds its file path.
			Assert.Equal(logo, pic.Image.Tag);
			DraggableLabel l = Get<PictureBox>(x, "pbPreview").Controls.OfType<DraggableLabel>().Single();
			// Text, ARGB colour, font parts, opacity and location all come back.
			Assert.Equal(new object[] { "Hi", Color.Blue.ToArgb(), label.Font.Name, 20f, FontStyle.Bold, 77, new Point(10, 11) },
				new object[] { l.Text, l.ForeColor.ToArgb(), l.Font.Name, l.Font.Size, l.Font.Style, l.Opacity, l.Location });
			Assert.Equal(12, Get<NumericUpDown>(x, "nudFramerate").Value);
			Assert.False(Get<CheckBox>(x, "cbAnnoying").Checked);
			Assert.Equal(Color.Purple.ToArgb(), Get<Color>(x, "gridColor").ToArgb());
			Assert.Equal(16, Get<int>(x, "gridsize"));
			Assert.Equal(20, Get<int>(x, "margin"));
			Assert.True(Get<ToolStripMenuItem>(x, "guidesToolStripMenuItem").Checked);
		}
		
		[Fact]
		public void LoadProject_SkipsMissingFramesAndShowsAPlaceholderForAMissingImage() {
			LoadFrames();
			Call("AddImage", Frame("logo.png", 20, 10, Color.Yellow));
			string path = Path.Combine(dir, "p.tlp");
			Call("SaveProject", path);
			File.Delete(Path.Combine(dir, "f0.jpg"));
			File.Delete(Path.Combine(dir, "logo.png"));
			
			Call("LoadProject", path);
			
			// The deleted f0 is skipped.
			Assert.Equal(new[] { "f1.jpg", "f2.jpg" }, Files.Items.Cast<ListViewItem>().Select(i => i.Text));
			TransPicBox pic = Preview.Controls.OfType<TransPicBox>().Single();
			// The deleted logo is replaced by the placeholder image, which still carries the saved
			// path in Tag.
			Assert.Equal(MissingImageSize, pic.Size);
			Assert.Equal(Path.Combine(dir, "logo.png"), pic.Image.Tag);
		}
		
		[Fact]
		public void DrawOverlay_DrawsImagesAndTextWithTheirOpacityWhereThePreviewShowsThem() {
			LoadFrames();
			// The image sits at (90,60), outside the 64x48 frame but inside the 128x96 bitmap.
			Call("AddImage", Frame("logo.png", 20, 10, Color.Yellow), new Point(90, 60));
			Call("textToolStripMenuItem_Click", null, EventArgs.Empty);
			DraggableLabel label = Preview.Controls.OfType<DraggableLabel>().Single();
			// Two full-block characters give a solid patch of the text colour.
			label.Text = "\u2588\u2588";
			label.Font = new Font(FontFamily.GenericSansSerif, 20f);
			label.ForeColor = Color.Blue;
			label.Opacity = 128;
			label.Location = new Point(2, 2);
			
			using(Bitmap b = new Bitmap(128, 96)) {
				using(Graphics g = Graphics.FromImage(b)) {
					g.Clear(Color.White);
					Call("DrawOverlay", g);
				}
				// (95,65) is inside the 20x10 image placed at (90,60).
				Assert.Equal(Color.Yellow.ToArgb(), b.GetPixel(95, 65).ToArgb());
				// Blue at alpha 128 over white leaves red near half, about 127, and blue at 255.
				Color text = b.GetPixel(2+label.Width/2, 2+label.Height/2);
				Assert.InRange(text.R, 110, 145);
				Assert.Equal(255, text.B);
				// A corner that no overlay covers stays white.
				Assert.Equal(Color.White.ToArgb(), b.GetPixel(125, 93).ToArgb());
			}
		}
	}
}
