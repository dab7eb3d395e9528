using System;
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;

namespace TimeLapser
{
	partial class TimeLapserWindow : Form
	{
		protected override void Dispose(bool disposing)
		{
			if (disposing && (components != null))
			{
				components.Dispose();
			}
			base.Dispose(disposing);
		}
		
		#region Windows Form Designer generated code
		
		/// <summary>
		/// This method is required for Windows Forms designer support.
		/// Do not change the method contents inside the source code editor. The Forms designer might
		/// not be able to load this method if it was changed manually.
		/// </summary>
		private void InitializeComponent() {
			this.components = new System.ComponentModel.Container();
			System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(TimeLapserWindow));
			this.lvFiles = new System.Windows.Forms.ListView();
			this.columnHeader1 = new System.Windows.Forms.ColumnHeader();
			this.columnHeader2 = new System.Windows.Forms.ColumnHeader();
			this.toolStripMenuItem1 = new System.Windows.Forms.ToolStripSeparator();
			this.cbAnnoying = new System.Windows.Forms.CheckBox();
			this.fileToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
			this.newProjectToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
			this.openProjectToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
			this.revertProjectToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
			this.toolStripMenuItem6 = new System.Windows.Forms.ToolStripSeparator();
			this.saveProjectToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
			this.saveProjectAsToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
			this.toolStripMenuItem5 = new System.Windows.Forms.ToolStripSeparator();
			this.exportVideoToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
			this.exportFrameToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
			this.quitToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
			this.editToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
			this.selectImageDirectoryToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
			this.verifyFramesToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
			this.toolStripMenuItem7 = new System.Windows.Forms.ToolStripSeparator();
			this.insertFrameToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
			this.duplicateFrameToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
			this.dropFrameToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
			this.toolStripMenuItem2 = new System.Windows.Forms.ToolStripSeparator();
			this.deleteSelectedToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
			this.duplicateSelectedToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
			this.label1 = new System.Windows.Forms.Label();
			this.scrubBar = new System.Windows.Forms.HScrollBar();
			this.nudFramerate = new System.Windows.Forms.NumericUpDown();
			this.bFrameBack = new System.Windows.Forms.Button();
			this.menuStrip1 = new System.Windows.Forms.MenuStrip();
			this.overlayToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
			this.imageToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
			this.textToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
			this.toolStripMenuItem12 = new System.Windows.Forms.ToolStripSeparator();
			this.alignToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
			this.topToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
			this.alignTopLeft = new System.Windows.Forms.ToolStripMenuItem();
			this.alignTopCenter = new System.Windows.Forms.ToolStripMenuItem();
			this.alignTopRight = new System.Windows.Forms.ToolStripMenuItem();
			this.middleToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
			this.alignMiddleLeft = new System.Windows.Forms.ToolStripMenuItem();
			this.alignMiddleCenter = new System.Windows.Forms.ToolStripMenuItem();
			this.alignMiddleRight = new System.Windows.Forms.ToolStripMenuItem();
			this.bottomToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
			this.alignBottomLeft = new System.Windows.Forms.ToolStripMenuItem();
			this.alignBottomCenter = new System.Windows.Forms.ToolStripMenuItem();
			this.alignBottomRight = new System.Windows.Forms.ToolStripMenuItem();
			this.viewToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
			this.guidesToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
			this.toolStripMenuItem13 = new System.Windows.Forms.ToolStripSeparator();
			this.gridColorToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
			this.gridSizeToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
			this.marginToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
			this.helpToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
			this.readmeToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
			this.toolStripMenuItem9 = new System.Windows.Forms.ToolStripSeparator();
			this.aboutToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
			this.btnPlay = new System.Windows.Forms.Button();
			this.tmrPlayback = new System.Windows.Forms.Timer(this.components);
			this.splitContainer1 = new System.Windows.Forms.SplitContainer();
			this.bSelectDirectory = new System.Windows.Forms.Button();
			this.splitContainer2 = new System.Windows.Forms.SplitContainer();
			this.panel1 = new System.Windows.Forms.Panel();
			this.pbPreview = new System.Windows.Forms.PictureBox();
			this.panPlaybackControls = new System.Windows.Forms.Panel();
			this.lblVideoLength = new System.Windows.Forms.Label();
			this.bDropFrame = new System.Windows.Forms.Button();
			this.bFrameNext = new System.Windows.Forms.Button();
			this.itemRCMenu = new System.Windows.Forms.ContextMenuStrip(this.components);
			this.deleteSelectedToolStripMenuItem1 = new System.Windows.Forms.ToolStripMenuItem();
			this.duplicateSelectedToolStripMenuItem1 = new System.Windows.Forms.ToolStripMenuItem();
			this.tt = new System.Windows.Forms.ToolTip(this.components);
			this.lLoadedProject = new System.Windows.Forms.Label();
			this.frameRCMenu = new System.Windows.Forms.ContextMenuStrip(this.components);
			this.insertFrameToolStripMenuItem1 = new System.Windows.Forms.ToolStripMenuItem();
			this.duplicateFrameToolStripMenuItem1 = new System.Windows.Forms.ToolStripMenuItem();
			this.toolStripMenuItem8 = new System.Windows.Forms.ToolStripSeparator();
			this.deleteFrameToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
			((System.ComponentModel.ISupportInitialize)(this.nudFramerate)).BeginInit();
			this.menuStrip1.SuspendLayout();
			this.splitContainer1.Panel1.SuspendLayout();
			this.splitContainer1.Panel2.SuspendLayout();
			this.splitContainer1.SuspendLayout();
			this.splitContainer2.Panel1.SuspendLayout();
			this.splitContainer2.Panel2.SuspendLayout();
			this.splitContainer2.SuspendLayout();
			this.panel1.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.pbPreview)).BeginInit();
			this.panPlaybackControls.SuspendLayout();
			this.itemRCMenu.SuspendLayout();
			this.frameRCMenu.SuspendLayout();
			this.SuspendLayout();
			// 
			// lvFiles
			// 
			this.lvFiles.Columns.AddRange(new System.Windows.Forms.ColumnHeader[] {
			this.columnHeader1,
			this.columnHeader2});
			this.lvFiles.Dock = System.Windows.Forms.DockStyle.Fill;
			this.lvFiles.FullRowSelect = true;
			this.lvFiles.HideSelection = false;
			this.lvFiles.Location = new System.Drawing.Point(0, 0);
			this.lvFiles.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
			this.lvFiles.MultiSelect = false;
			this.lvFiles.Name = "lvFiles";
			this.lvFiles.Size = new System.Drawing.Size(267, 544);
			this.lvFiles.TabIndex = 0;
			this.lvFiles.UseCompatibleStateImageBehavior = false;
			this.lvFiles.View = System.Windows.Forms.View.Details;
			this.lvFiles.SelectedIndexChanged += new System.EventHandler(this.lvFiles_SelectedIndexChanged);
			// 
			// columnHeader1
			// 
			this.columnHeader1.Text = "File Name";
			this.columnHeader1.Width = 245;
			// 
			// columnHeader2
			// 
			this.columnHeader2.Text = "Full Path";
			this.columnHeader2.Width = 0;
			// 
			// toolStripMenuItem1
			// 
			this.toolStripMenuItem1.Name = "toolStripMenuItem1";
			this.toolStripMenuItem1.Size = new System.Drawing.Size(223, 6);
			// 
			// cbAnnoying
			// 
			this.cbAnnoying.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
			this.cbAnnoying.AutoSize = true;
			this.cbAnnoying.Checked = true;
			this.cbAnnoying.CheckState = System.Windows.Forms.CheckState.Checked;
			this.cbAnnoying.Location = new System.Drawing.Point(556, 52);
			this.cbAnnoying.Name = "cbAnnoying";
			this.cbAnnoying.Size = new System.Drawing.Size(79, 21);
			this.cbAnnoying.TabIndex = 7;
			this.cbAnnoying.Text = "Confirm?";
			this.cbAnnoying.UseVisualStyleBackColor = true;
			// 
			// fileToolStripMenuItem
			// 
			this.fileToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
			this.newProjectToolStripMenuItem,
			this.openProjectToolStripMenuItem,
			this.revertProjectToolStripMenuItem,
			this.toolStripMenuItem6,
			this.saveProjectToolStripMenuItem,
			this.saveProjectAsToolStripMenuItem,
			this.toolStripMenuItem5,
			this.exportVideoToolStripMenuItem,
			this.exportFrameToolStripMenuItem,
			this.toolStripMenuItem1,
			this.quitToolStripMenuItem});
			this.fileToolStripMenuItem.Name = "fileToolStripMenuItem";
			this.fileToolStripMenuItem.Size = new System.Drawing.Size(37, 19);
			this.fileToolStripMenuItem.Text = "&File";
			// 
			// newProjectToolStripMenuItem
			// 
			this.newProjectToolStripMenuItem.Image = global::TimeLapser.Properties.Resources.newproject;
			this.newProjectToolStripMenuItem.Name = "newProjectToolStripMenuItem";
			this.newProjectToolStripMenuItem.ShortcutKeys = ((System.Windows.Forms.Keys)((System.Windows.Forms.Keys.N | System.Windows.Forms.Keys.Control)));
			this.newProjectToolStripMenuItem.Size = new System.Drawing.Size(226, 22);
			this.newProjectToolStripMenuItem.Text = "&New Project";
			this.newProjectToolStripMenuItem.Click += new System.EventHandler(this.newProjectToolStripMenuItem_Click);
			// 
			// openProjectToolStripMenuItem
			// 
			this.openProjectToolStripMenuItem.Image = global::TimeLapser.Properties.Resources.openproject;
			this.openProjectToolStripMenuItem.Name = "openProjectToolStripMenuItem";
			this.openProjectToolStripMenuItem.ShortcutKeys = ((System.Windows.Forms.Keys)((System.Windows.Forms.Keys.O | System.Windows.Forms.Keys.Control)));
			this.openProjectToolStripMenuItem.Size = new System.Drawing.Size(226, 22);
			this.openProjectToolStripMenuItem.Text = "&Open Project...";
			this.openProjectToolStripMenuItem.Click += new System.EventHandler(this.openProjectToolStripMenuItem_Click);
			// 
			// revertProjectToolStripMenuItem
			// 
			this.revertProjectToolStripMenuItem.Enabled = false;
			this.revertProjectToolStripMenuItem.Name = "revertProjectToolStripMenuItem";
			this.revertProjectToolStripMenuItem.Size = new System.Drawing.Size(226, 22);
			this.revertProjectToolStripMenuItem.Text = "Revert Project";
			this.revertProjectToolStripMenuItem.Click += new System.EventHandler(this.revertProjectToolStripMenuItem_Click);
			// 
			// toolStripMenuItem6
			// 
			this.toolStripMenuItem6.Name = "toolStripMenuItem6";
			this.toolStripMenuItem6.Size = new System.Drawing.Size(223, 6);
			// 
			// saveProjectToolStripMenuItem
			// 
			this.saveProjectToolStripMenuItem.Image = global::TimeLapser.Properties.Resources.saveproject;
			this.saveProjectToolStripMenuItem.Name = "saveProjectToolStripMenuItem";
			this.saveProjectToolStripMenuItem.ShortcutKeys = ((System.Windows.Forms.Keys)((System.Windows.Forms.Keys.S | System.Windows.Forms.Keys.Control)));
			this.saveProjectToolStripMenuItem.Size = new System.Drawing.Size(226, 22);
			this.saveProjectToolStripMenuItem.Text = "&Save Project";
			this.saveProjectToolStripMenuItem.Click += new System.EventHandler(this.saveProjectToolStripMenuItem_Click);
			// 
			// saveProjectAsToolStripMenuItem
			// 
			this.saveProjectAsToolStripMenuItem.Name = "saveProjectAsToolStripMenuItem";
			this.saveProjectAsToolStripMenuItem.ShortcutKeys = ((System.Windows.Forms.Keys)(((System.Windows.Forms.Keys.S | System.Windows.Forms.Keys.Control)
						| System.Windows.Forms.Keys.Alt)));
			this.saveProjectAsToolStripMenuItem.Size = new System.Drawing.Size(226, 22);
			this.saveProjectAsToolStripMenuItem.Text = "Save Project &As...";
			this.saveProjectAsToolStripMenuItem.Click += new System.EventHandler(this.saveProjectAsToolStripMenuItem_Click);
			// 
			// toolStripMenuItem5
			// 
			this.toolStripMenuItem5.Name = "toolStripMenuItem5";
			this.toolStripMenuItem5.Size = new System.Drawing.Size(223, 6);
			// 
			// exportVideoToolStripMenuItem
			// 
			this.exportVideoToolStripMenuItem.Enabled = false;
			this.exportVideoToolStripMenuItem.Image = global::TimeLapser.Properties.Resources.video;
			this.exportVideoToolStripMenuItem.Name = "exportVideoToolStripMenuItem";
			this.exportVideoToolStripMenuItem.ShortcutKeys = ((System.Windows.Forms.Keys)((System.Windows.Forms.Keys.E | System.Windows.Forms.Keys.Control)));
			this.exportVideoToolStripMenuItem.Size = new System.Drawing.Size(226, 22);
			this.exportVideoToolStripMenuItem.Text = "E&xport Video...";
			this.exportVideoToolStripMenuItem.Click += new System.EventHandler(this.exportVideoToolStripMenuItem_Click);
			// 
			// exportFrameToolStripMenuItem
			// 
			this.exportFrameToolStripMenuItem.Name = "exportFrameToolStripMenuItem";
			this.exportFrameToolStripMenuItem.ShortcutKeys = ((System.Windows.Forms.Keys)(((System.Windows.Forms.Keys.E | System.Windows.Forms.Keys.Control)
						| System.Windows.Forms.Keys.Alt)));
			this.exportFrameToolStripMenuItem.Size = new System.Drawing.Size(226, 22);
			this.exportFrameToolStripMenuItem.Text = "Export Frame...";
			this.exportFrameToolStripMenuItem.Click += new System.EventHandler(this.exportFrameToolStripMenuItem_Click);
			// 
			// quitToolStripMenuItem
			// 
			this.quitToolStripMenuItem.Image = global::TimeLapser.Properties.Resources.quit;
			this.quitToolStripMenuItem.Name = "quitToolStripMenuItem";
			this.quitToolStripMenuItem.ShortcutKeyDisplayString = "Alt+F4";
			this.quitToolStripMenuItem.Size = new System.Drawing.Size(226, 22);
			this.quitToolStripMenuItem.Text = "&Quit";
			this.quitToolStripMenuItem.Click += new System.EventHandler(this.quitToolStripMenuItem_Click);
			// 
			// editToolStripMenuItem
			// 
			this.editToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
			this.selectImageDirectoryToolStripMenuItem,
			this.verifyFramesToolStripMenuItem,
			this.toolStripMenuItem7,
			this.insertFrameToolStripMenuItem,
			this.duplicateFrameToolStripMenuItem,
			this.dropFrameToolStripMenuItem,
			this.toolStripMenuItem2,
			this.deleteSelectedToolStripMenuItem,
			this.duplicateSelectedToolStripMenuItem});
			this.editToolStripMenuItem.Name = "editToolStripMenuItem";
			this.editToolStripMenuItem.Size = new System.Drawing.Size(39, 19);
			this.editToolStripMenuItem.Text = "&Edit";
			this.editToolStripMenuItem.TextDirection = System.Windows.Forms.ToolStripTextDirection.Horizontal;
			// 
			// selectImageDirectoryToolStripMenuItem
			// 
			this.selectImageDirectoryToolStripMenuItem.Image = global::TimeLapser.Properties.Resources.selectdirectory;
			this.selectImageDirectoryToolStripMenuItem.Name = "selectImageDirectoryToolStripMenuItem";
			this.selectImageDirectoryToolStripMenuItem.Size = new System.Drawing.Size(213, 22);
			this.selectImageDirectoryToolStripMenuItem.Text = "Select Image Directory...";
			this.selectImageDirectoryToolStripMenuItem.Click += new System.EventHandler(this.bSelectDirectory_Click);
			// 
			// verifyFramesToolStripMenuItem
			// 
			this.verifyFramesToolStripMenuItem.Name = "verifyFramesToolStripMenuItem";
			this.verifyFramesToolStripMenuItem.Size = new System.Drawing.Size(213, 22);
			this.verifyFramesToolStripMenuItem.Text = "Verify Frames...";
			this.verifyFramesToolStripMenuItem.Click += new System.EventHandler(this.verifyFramesToolStripMenuItem_Click);
			// 
			// toolStripMenuItem7
			// 
			this.toolStripMenuItem7.Name = "toolStripMenuItem7";
			this.toolStripMenuItem7.Size = new System.Drawing.Size(210, 6);
			// 
			// insertFrameToolStripMenuItem
			// 
			this.insertFrameToolStripMenuItem.Image = global::TimeLapser.Properties.Resources.frame;
			this.insertFrameToolStripMenuItem.Name = "insertFrameToolStripMenuItem";
			this.insertFrameToolStripMenuItem.ShortcutKeys = ((System.Windows.Forms.Keys)((System.Windows.Forms.Keys.I | System.Windows.Forms.Keys.Control)));
			this.insertFrameToolStripMenuItem.Size = new System.Drawing.Size(213, 22);
			this.insertFrameToolStripMenuItem.Text = "Insert &Frame...";
			this.insertFrameToolStripMenuItem.Click += new System.EventHandler(this.insertFrameToolStripMenuItem_Click);
			// 
			// duplicateFrameToolStripMenuItem
			// 
			this.duplicateFrameToolStripMenuItem.Enabled = false;
			this.duplicateFrameToolStripMenuItem.Image = global::TimeLapser.Properties.Resources.duplicateframe;
			this.duplicateFrameToolStripMenuItem.Name = "duplicateFrameToolStripMenuItem";
			this.duplicateFrameToolStripMenuItem.ShortcutKeys = ((System.Windows.Forms.Keys)((System.Windows.Forms.Keys.F | System.Windows.Forms.Keys.Control)));
			this.duplicateFrameToolStripMenuItem.Size = new System.Drawing.Size(213, 22);
			this.duplicateFrameToolStripMenuItem.Text = "Duplicate Frame";
			this.duplicateFrameToolStripMenuItem.Click += new System.EventHandler(this.duplicateFrameToolStripMenuItem_Click);
			// 
			// dropFrameToolStripMenuItem
			// 
			this.dropFrameToolStripMenuItem.Enabled = false;
			this.dropFrameToolStripMenuItem.Image = global::TimeLapser.Properties.Resources.dropframe;
			this.dropFrameToolStripMenuItem.Name = "dropFrameToolStripMenuItem";
			this.dropFrameToolStripMenuItem.ShortcutKeys = ((System.Windows.Forms.Keys)((System.Windows.Forms.Keys.R | System.Windows.Forms.Keys.Control)));
			this.dropFrameToolStripMenuItem.Size = new System.Drawing.Size(213, 22);
			this.dropFrameToolStripMenuItem.Text = "Drop Frame";
			this.dropFrameToolStripMenuItem.Click += new System.EventHandler(this.bDropFrame_Click);
			// 
			// toolStripMenuItem2
			// 
			this.toolStripMenuItem2.Name = "toolStripMenuItem2";
			this.toolStripMenuItem2.Size = new System.Drawing.Size(210, 6);
			// 
			// deleteSelectedToolStripMenuItem
			// 
			this.deleteSelectedToolStripMenuItem.Enabled = false;
			this.deleteSelectedToolStripMenuItem.Image = global::TimeLapser.Properties.Resources.delete;
			this.deleteSelectedToolStripMenuItem.Name = "deleteSelectedToolStripMenuItem";
			this.deleteSelectedToolStripMenuItem.ShortcutKeys = System.Windows.Forms.Keys.Delete;
			this.deleteSelectedToolStripMenuItem.Size = new System.Drawing.Size(213, 22);
			this.deleteSelectedToolStripMenuItem.Text = "&Delete Selected";
			this.deleteSelectedToolStripMenuItem.Click += new System.EventHandler(this.deleteSelectedToolStripMenuItem_Click);
			// 
			// duplicateSelectedToolStripMenuItem
			// 
			this.duplicateSelectedToolStripMenuItem.Enabled = false;
			this.duplicateSelectedToolStripMenuItem.Image = global::TimeLapser.Properties.Resources.duplicate;
			this.duplicateSelectedToolStripMenuItem.Name = "duplicateSelectedToolStripMenuItem";
			this.duplicateSelectedToolStripMenuItem.ShortcutKeys = ((System.Windows.Forms.Keys)((System.Windows.Forms.Keys.D | System.Windows.Forms.Keys.Control)));
			this.duplicateSelectedToolStripMenuItem.Size = new System.Drawing.Size(213, 22);
			this.duplicateSelectedToolStripMenuItem.Text = "Du&plicate Selected";
			this.duplicateSelectedToolStripMenuItem.Click += new System.EventHandler(this.duplicateSelectedToolStripMenuItem_Click);
			// 
			// label1
			// 
			this.label1.AutoSize = true;
			this.label1.Location = new System.Drawing.Point(9, 31);
			this.label1.Name = "label1";
			this.label1.Size = new System.Drawing.Size(31, 17);
			this.label1.TabIndex = 4;
			this.label1.Text = "FPS:";
			// 
			// scrubBar
			// 
			this.scrubBar.Dock = System.Windows.Forms.DockStyle.Top;
			this.scrubBar.LargeChange = 2;
			this.scrubBar.Location = new System.Drawing.Point(0, 0);
			this.scrubBar.Maximum = 1;
			this.scrubBar.Name = "scrubBar";
			this.scrubBar.Size = new System.Drawing.Size(642, 17);
			this.scrubBar.TabIndex = 1;
			this.scrubBar.Scroll += new System.Windows.Forms.ScrollEventHandler(this.scrubBar_Scroll);
			// 
			// nudFramerate
			// 
			this.nudFramerate.Location = new System.Drawing.Point(46, 29);
			this.nudFramerate.Maximum = new decimal(new int[] {
			60,
			0,
			0,
			0});
			this.nudFramerate.Minimum = new decimal(new int[] {
			1,
			0,
			0,
			0});
			this.nudFramerate.Name = "nudFramerate";
			this.nudFramerate.Size = new System.Drawing.Size(37, 25);
			this.nudFramerate.TabIndex = 5;
			this.nudFramerate.Value = new decimal(new int[] {
			30,
			0,
			0,
			0});
			this.nudFramerate.ValueChanged += new System.EventHandler(this.nudFramerate_ValueChanged);
			// 
			// bFrameBack
			// 
			this.bFrameBack.Font = new System.Drawing.Font("Arial", 12f, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point,
            ((byte)(0)));
			this.bFrameBack.Location = new System.Drawing.Point(131, 21);
			this.bFrameBack.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
			this.bFrameBack.Name = "bFrameBack";
			this.bFrameBack.Size = new System.Drawing.Size(40, 36);
			this.bFrameBack.TabIndex = 2;
			this.bFrameBack.Text = "<";
			this.bFrameBack.UseVisualStyleBackColor = true;
			this.bFrameBack.Click += new System.EventHandler(this.bFrameBack_Click);
			// 
			// menuStrip1
			// 
			this.menuStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
			this.fileToolStripMenuItem,
			this.editToolStripMenuItem,
			this.overlayToolStripMenuItem,
			this.viewToolStripMenuItem,
			this.helpToolStripMenuItem});
			this.menuStrip1.Location = new System.Drawing.Point(0, 0);
			this.menuStrip1.Name = "menuStrip1";
			this.menuStrip1.Padding = new System.Windows.Forms.Padding(7, 3, 0, 3);
			this.menuStrip1.Size = new System.Drawing.Size(914, 25);
			this.menuStrip1.TabIndex = 8;
			this.menuStrip1.Text = "menuStrip1";
			// 
			// overlayToolStripMenuItem
			// 
			this.overlayToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
			this.imageToolStripMenuItem,
			this.textToolStripMenuItem,
			this.toolStripMenuItem12,
			this.alignToolStripMenuItem});
			this.overlayToolStripMenuItem.Enabled = false;
			this.overlayToolStripMenuItem.Name = "overlayToolStripMenuItem";
			this.overlayToolStripMenuItem.Size = new System.Drawing.Size(59, 19);
			this.overlayToolStripMenuItem.Text = "&Overlay";
			// 
			// imageToolStripMenuItem
			// 
			this.imageToolStripMenuItem.Image = global::TimeLapser.Properties.Resources.jpeg;
			this.imageToolStripMenuItem.Name = "imageToolStripMenuItem";
			this.imageToolStripMenuItem.Size = new System.Drawing.Size(152, 22);
			this.imageToolStripMenuItem.Text = "Add &Image...";
			this.imageToolStripMenuItem.Click += new System.EventHandler(this.imageToolStripMenuItem_Click);
			// 
			// textToolStripMenuItem
			// 
			this.textToolStripMenuItem.Image = global::TimeLapser.Properties.Resources.text;
			this.textToolStripMenuItem.Name = "textToolStripMenuItem";
			this.textToolStripMenuItem.Size = new System.Drawing.Size(152, 22);
			this.textToolStripMenuItem.Text = "Add &Text...";
			this.textToolStripMenuItem.Click += new System.EventHandler(this.textToolStripMenuItem_Click);
			// 
			// toolStripMenuItem12
			// 
			this.toolStripMenuItem12.Name = "toolStripMenuItem12";
			this.toolStripMenuItem12.Size = new System.Drawing.Size(149, 6);
			// 
			// alignToolStripMenuItem
			// 
			this.alignToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
			this.topToolStripMenuItem,
			this.middleToolStripMenuItem,
			this.bottomToolStripMenuItem});
			this.alignToolStripMenuItem.Enabled = false;
			this.alignToolStripMenuItem.Name = "alignToolStripMenuItem";
			this.alignToolStripMenuItem.Size = new System.Drawing.Size(152, 22);
			this.alignToolStripMenuItem.Text = "&Align...";
			// 
			// topToolStripMenuItem
			// 
			this.topToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
			this.alignTopLeft,
			this.alignTopCenter,
			this.alignTopRight});
			this.topToolStripMenuItem.Name = "topToolStripMenuItem";
			this.topToolStripMenuItem.Size = new System.Drawing.Size(152, 22);
			this.topToolStripMenuItem.Text = "&Top";
			// 
			// alignTopLeft
			// 
			this.alignTopLeft.Name = "alignTopLeft";
			this.alignTopLeft.Size = new System.Drawing.Size(109, 22);
			this.alignTopLeft.Text = "&Left";
			this.alignTopLeft.Click += new System.EventHandler(this.align_Click);
			// 
			// alignTopCenter
			// 
			this.alignTopCenter.Name = "alignTopCenter";
			this.alignTopCenter.Size = new System.Drawing.Size(109, 22);
			this.alignTopCenter.Text = "&Center";
			this.alignTopCenter.Click += new System.EventHandler(this.align_Click);
			// 
			// alignTopRight
			// 
			this.alignTopRight.Name = "alignTopRight";
			this.alignTopRight.Size = new System.Drawing.Size(109, 22);
			this.alignTopRight.Text = "&Right";
			this.alignTopRight.Click += new System.EventHandler(this.align_Click);
			// 
			// middleToolStripMenuItem
			// 
			this.middleToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
			this.alignMiddleLeft,
			this.alignMiddleCenter,
			this.alignMiddleRight});
			this.middleToolStripMenuItem.Name = "middleToolStripMenuItem";
			this.middleToolStripMenuItem.Size = new System.Drawing.Size(152, 22);
			this.middleToolStripMenuItem.Text = "&Middle";
			// 
			// alignMiddleLeft
			// 
			this.alignMiddleLeft.Name = "alignMiddleLeft";
			this.alignMiddleLeft.Size = new System.Drawing.Size(109, 22);
			this.alignMiddleLeft.Text = "&Left";
			this.alignMiddleLeft.Click += new System.EventHandler(this.align_Click);
			// 
			// alignMiddleCenter
			// 
			this.alignMiddleCenter.Name = "alignMiddleCenter";
			this.alignMiddleCenter.Size = new System.Drawing.Size(109, 22);
			this.alignMiddleCenter.Text = "&Center";
			this.alignMiddleCenter.Click += new System.EventHandler(this.align_Click);
			// 
			// alignMiddleRight
			// 
			this.alignMiddleRight.Name = "alignMiddleRight";
			this.alignMiddleRight.Size = new System.Drawing.Size(109, 22);
			this.alignMiddleRight.Text = "&Right";
			this.alignMiddleRight.Click += new System.EventHandler(this.align_Click);
			// 
			// bottomToolStripMenuItem
			// 
			this.bottomToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
			this.alignBottomLeft,
			this.alignBottomCenter,
			this.alignBottomRight});
			this.bottomToolStripMenuItem.Name = "bottomToolStripMenuItem";
			this.bottomToolStripMenuItem.Size = new System.Drawing.Size(152, 22);
			this.bottomToolStripMenuItem.Text = "&Bottom";
			// 
			// alignBottomLeft
			// 
			this.alignBottomLeft.Name = "alignBottomLeft";
			this.alignBottomLeft.Size = new System.Drawing.Size(109, 22);
			this.alignBottomLeft.Text = "&Left";
			this.alignBottomLeft.Click += new System.EventHandler(this.align_Click);
			// 
			// alignBottomCenter
			// 
			this.alignBottomCenter.Name = "alignBottomCenter";
			this.alignBottomCenter.Size = new System.Drawing.Size(109, 22);
			this.alignBottomCenter.Text = "&Center";
			this.alignBottomCenter.Click += new System.EventHandler(this.align_Click);
			// 
			// alignBottomRight
			// 
			this.alignBottomRight.Name = "alignBottomRight";
			this.alignBottomRight.Size = new System.Drawing.Size(109, 22);
			this.alignBottomRight.Text = "&Right";
			this.alignBottomRight.Click += new System.EventHandler(this.align_Click);
			// 
			// viewToolStripMenuItem
			// 
			this.viewToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
			this.guidesToolStripMenuItem,
			this.toolStripMenuItem13,
			this.gridColorToolStripMenuItem,
			this.gridSizeToolStripMenuItem,
			this.marginToolStripMenuItem});
			this.viewToolStripMenuItem.Name = "viewToolStripMenuItem";
			this.viewToolStripMenuItem.Size = new System.Drawing.Size(44, 19);
			this.viewToolStripMenuItem.Text = "&View";
			// 
			// guidesToolStripMenuItem
			// 
			this.guidesToolStripMenuItem.CheckOnClick = true;
			this.guidesToolStripMenuItem.Name = "guidesToolStripMenuItem";
			this.guidesToolStripMenuItem.ShortcutKeys = ((System.Windows.Forms.Keys)((System.Windows.Forms.Keys.G | System.Windows.Forms.Keys.Control)));
			this.guidesToolStripMenuItem.Size = new System.Drawing.Size(168, 22);
			this.guidesToolStripMenuItem.Text = "&Grid Lines";
			this.guidesToolStripMenuItem.Click += new System.EventHandler(this.guidesToolStripMenuItem_Click);
			// 
			// toolStripMenuItem13
			// 
			this.toolStripMenuItem13.Name = "toolStripMenuItem13";
			this.toolStripMenuItem13.Size = new System.Drawing.Size(165, 6);
			// 
			// gridColorToolStripMenuItem
			// 
			this.gridColorToolStripMenuItem.Name = "gridColorToolStripMenuItem";
			this.gridColorToolStripMenuItem.Size = new System.Drawing.Size(168, 22);
			this.gridColorToolStripMenuItem.Text = "Grid Color...";
			this.gridColorToolStripMenuItem.Click += new System.EventHandler(this.gridColorToolStripMenuItem_Click);
			// 
			// gridSizeToolStripMenuItem
			// 
			this.gridSizeToolStripMenuItem.Name = "gridSizeToolStripMenuItem";
			this.gridSizeToolStripMenuItem.Size = new System.Drawing.Size(168, 22);
			this.gridSizeToolStripMenuItem.Text = "Grid Size...";
			this.gridSizeToolStripMenuItem.Click += new System.EventHandler(this.gridSizeToolStripMenuItem_Click);
			// 
			// marginToolStripMenuItem
			// 
			this.marginToolStripMenuItem.Name = "marginToolStripMenuItem";
			this.marginToolStripMenuItem.Size = new System.Drawing.Size(168, 22);
			this.marginToolStripMenuItem.Text = "&Margin (5px)...";
			this.marginToolStripMenuItem.Click += new System.EventHandler(this.marginToolStripMenuItem_Click);
			// 
			// helpToolStripMenuItem
			// 
			this.helpToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
			this.readmeToolStripMenuItem,
			this.toolStripMenuItem9,
			this.aboutToolStripMenuItem});
			this.helpToolStripMenuItem.Name = "helpToolStripMenuItem";
			this.helpToolStripMenuItem.Size = new System.Drawing.Size(44, 19);
			this.helpToolStripMenuItem.Text = "&Help";
			// 
			// readmeToolStripMenuItem
			// 
			this.readmeToolStripMenuItem.Image = global::TimeLapser.Properties.Resources.help;
			this.readmeToolStripMenuItem.Name = "readmeToolStripMenuItem";
			this.readmeToolStripMenuItem.ShortcutKeys = System.Windows.Forms.Keys.F1;
			this.readmeToolStripMenuItem.Size = new System.Drawing.Size(139, 22);
			this.readmeToolStripMenuItem.Text = "Help File";
			this.readmeToolStripMenuItem.Click += new System.EventHandler(this.readmeToolStripMenuItem_Click);
			// 
			// toolStripMenuItem9
			// 
			this.toolStripMenuItem9.Name = "toolStripMenuItem9";
			this.toolStripMenuItem9.Size = new System.Drawing.Size(136, 6);
			// 
			// aboutToolStripMenuItem
			// 
			this.aboutToolStripMenuItem.Name = "aboutToolStripMenuItem";
			this.aboutToolStripMenuItem.Size = new System.Drawing.Size(139, 22);
			this.aboutToolStripMenuItem.Text = "&About";
			this.aboutToolStripMenuItem.Click += new System.EventHandler(this.aboutToolStripMenuItem_Click);
			// 
			// btnPlay
			// 
			this.btnPlay.Font = new System.Drawing.Font("Arial", 12f, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point,
            ((byte)(0)));
			this.btnPlay.Location = new System.Drawing.Point(89, 21);
			this.btnPlay.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
			this.btnPlay.Name = "btnPlay";
			this.btnPlay.Size = new System.Drawing.Size(36, 36);
			this.btnPlay.TabIndex = 0;
			this.btnPlay.Text = "►";
			this.btnPlay.UseVisualStyleBackColor = true;
			this.btnPlay.Click += new System.EventHandler(this.btnPlay_Click);
			// 
			// tmrPlayback
			// 
			this.tmrPlayback.Interval = 33;
			this.tmrPlayback.Tick += new System.EventHandler(this.tmrPlayback_Tick);
			// 
			// splitContainer1
			// 
			this.splitContainer1.Dock = System.Windows.Forms.DockStyle.Fill;
			this.splitContainer1.FixedPanel = System.Windows.Forms.FixedPanel.Panel1;
			this.splitContainer1.Location = new System.Drawing.Point(0, 25);
			this.splitContainer1.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
			this.splitContainer1.Name = "splitContainer1";
			// 
			// splitContainer1.Panel1
			// 
			this.splitContainer1.Panel1.Controls.Add(this.lvFiles);
			this.splitContainer1.Panel1.Controls.Add(this.bSelectDirectory);
			// 
			// splitContainer1.Panel2
			// 
			this.splitContainer1.Panel2.Controls.Add(this.splitContainer2);
			this.splitContainer1.Size = new System.Drawing.Size(914, 574);
			this.splitContainer1.SplitterDistance = 267;
			this.splitContainer1.SplitterWidth = 5;
			this.splitContainer1.TabIndex = 7;
			// 
			// bSelectDirectory
			// 
			this.bSelectDirectory.Dock = System.Windows.Forms.DockStyle.Bottom;
			this.bSelectDirectory.Image = global::TimeLapser.Properties.Resources.selectdirectory;
			this.bSelectDirectory.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
			this.bSelectDirectory.Location = new System.Drawing.Point(0, 544);
			this.bSelectDirectory.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
			this.bSelectDirectory.Name = "bSelectDirectory";
			this.bSelectDirectory.Size = new System.Drawing.Size(267, 30);
			this.bSelectDirectory.TabIndex = 1;
			this.bSelectDirectory.Text = "Select Image Directory...";
			this.bSelectDirectory.UseVisualStyleBackColor = true;
			this.bSelectDirectory.Click += new System.EventHandler(this.bSelectDirectory_Click);
			// 
			// splitContainer2
			// 
			this.splitContainer2.Dock = System.Windows.Forms.DockStyle.Fill;
			this.splitContainer2.FixedPanel = System.Windows.Forms.FixedPanel.Panel2;
			this.splitContainer2.IsSplitterFixed = true;
			this.splitContainer2.Location = new System.Drawing.Point(0, 0);
			this.splitContainer2.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
			this.splitContainer2.Name = "splitContainer2";
			this.splitContainer2.Orientation = System.Windows.Forms.Orientation.Horizontal;
			// 
			// splitContainer2.Panel1
			// 
			this.splitContainer2.Panel1.Controls.Add(this.panel1);
			// 
			// splitContainer2.Panel2
			// 
			this.splitContainer2.Panel2.Controls.Add(this.panPlaybackControls);
			this.splitContainer2.Size = new System.Drawing.Size(642, 574);
			this.splitContainer2.SplitterDistance = 479;
			this.splitContainer2.SplitterWidth = 5;
			this.splitContainer2.TabIndex = 3;
			// 
			// panel1
			// 
			this.panel1.AutoScroll = true;
			this.panel1.BackColor = System.Drawing.Color.Black;
			this.panel1.Controls.Add(this.pbPreview);
			this.panel1.Dock = System.Windows.Forms.DockStyle.Fill;
			this.panel1.Location = new System.Drawing.Point(0, 0);
			this.panel1.Name = "panel1";
			this.panel1.Size = new System.Drawing.Size(642, 479);
			this.panel1.TabIndex = 3;
			// 
			// pbPreview
			// 
			this.pbPreview.BackColor = System.Drawing.Color.FromArgb(64, 64, 64);
			this.pbPreview.Location = new System.Drawing.Point(0, 0);
			this.pbPreview.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
			this.pbPreview.Name = "pbPreview";
			this.pbPreview.Size = new System.Drawing.Size(640, 480);
			this.pbPreview.SizeMode = System.Windows.Forms.PictureBoxSizeMode.AutoSize;
			this.pbPreview.TabIndex = 2;
			this.pbPreview.TabStop = false;
			this.pbPreview.Click += new System.EventHandler(this.pbPreview_Click);
			this.pbPreview.Paint += new System.Windows.Forms.PaintEventHandler(this.pbPreview_Paint);
			this.pbPreview.Resize += new System.EventHandler(this.pbPreview_Resize);
			// 
			// panPlaybackControls
			// 
			this.panPlaybackControls.Controls.Add(this.lblVideoLength);
			this.panPlaybackControls.Controls.Add(this.cbAnnoying);
			this.panPlaybackControls.Controls.Add(this.bDropFrame);
			this.panPlaybackControls.Controls.Add(this.label1);
			this.panPlaybackControls.Controls.Add(this.scrubBar);
			this.panPlaybackControls.Controls.Add(this.nudFramerate);
			this.panPlaybackControls.Controls.Add(this.btnPlay);
			this.panPlaybackControls.Controls.Add(this.bFrameBack);
			this.panPlaybackControls.Controls.Add(this.bFrameNext);
			this.panPlaybackControls.Dock = System.Windows.Forms.DockStyle.Fill;
			this.panPlaybackControls.Enabled = false;
			this.panPlaybackControls.Location = new System.Drawing.Point(0, 0);
			this.panPlaybackControls.Name = "panPlaybackControls";
			this.panPlaybackControls.Size = new System.Drawing.Size(642, 90);
			this.panPlaybackControls.TabIndex = 6;
			// 
			// lblVideoLength
			// 
			this.lblVideoLength.AutoSize = true;
			this.lblVideoLength.Location = new System.Drawing.Point(9, 58);
			this.lblVideoLength.Name = "lblVideoLength";
			this.lblVideoLength.Size = new System.Drawing.Size(160, 17);
			this.lblVideoLength.TabIndex = 8;
			this.lblVideoLength.Text = "Output Video Length: 0:00";
			this.tt.SetToolTip(this.lblVideoLength, "Playback within the application will not exactly match final video output due to " +
			"extra overhead of loading each image individually for higher performance editin" +
			"g.");
			// 
			// bDropFrame
			// 
			this.bDropFrame.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
			this.bDropFrame.BackColor = System.Drawing.Color.LightCoral;
			this.bDropFrame.Image = global::TimeLapser.Properties.Resources.dropframe;
			this.bDropFrame.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
			this.bDropFrame.Location = new System.Drawing.Point(534, 20);
			this.bDropFrame.Name = "bDropFrame";
			this.bDropFrame.Size = new System.Drawing.Size(105, 28);
			this.bDropFrame.TabIndex = 6;
			this.bDropFrame.Text = "Drop Frame";
			this.bDropFrame.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			this.bDropFrame.UseVisualStyleBackColor = false;
			this.bDropFrame.Click += new System.EventHandler(this.bDropFrame_Click);
			// 
			// bFrameNext
			// 
			this.bFrameNext.Font = new System.Drawing.Font("Arial", 12f, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point,
            ((byte)(0)));
			this.bFrameNext.Location = new System.Drawing.Point(177, 21);
			this.bFrameNext.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
			this.bFrameNext.Name = "bFrameNext";
			this.bFrameNext.Size = new System.Drawing.Size(40, 36);
			this.bFrameNext.TabIndex = 3;
			this.bFrameNext.Text = ">";
			this.bFrameNext.UseVisualStyleBackColor = true;
			this.bFrameNext.Click += new System.EventHandler(this.bFrameNext_Click);
			// 
			// itemRCMenu
			// 
			this.itemRCMenu.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
			this.deleteSelectedToolStripMenuItem1,
			this.duplicateSelectedToolStripMenuItem1});
			this.itemRCMenu.Name = "itemRCMenu";
			this.itemRCMenu.Size = new System.Drawing.Size(172, 48);
			// 
			// deleteSelectedToolStripMenuItem1
			// 
			this.deleteSelectedToolStripMenuItem1.Image = global::TimeLapser.Properties.Resources.delete;
			this.deleteSelectedToolStripMenuItem1.Name = "deleteSelectedToolStripMenuItem1";
			this.deleteSelectedToolStripMenuItem1.Size = new System.Drawing.Size(171, 22);
			this.deleteSelectedToolStripMenuItem1.Text = "&Delete Selected";
			this.deleteSelectedToolStripMenuItem1.Click += new System.EventHandler(this.deleteSelectedToolStripMenuItem_Click);
			// 
			// duplicateSelectedToolStripMenuItem1
			// 
			this.duplicateSelectedToolStripMenuItem1.Image = global::TimeLapser.Properties.Resources.duplicate;
			this.duplicateSelectedToolStripMenuItem1.Name = "duplicateSelectedToolStripMenuItem1";
			this.duplicateSelectedToolStripMenuItem1.Size = new System.Drawing.Size(171, 22);
			this.duplicateSelectedToolStripMenuItem1.Text = "Du&plicate Selected";
			this.duplicateSelectedToolStripMenuItem1.Click += new System.EventHandler(this.duplicateSelectedToolStripMenuItem_Click);
			// 
			// lLoadedProject
			// 
			this.lLoadedProject.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
			this.lLoadedProject.BackColor = System.Drawing.Color.Transparent;
			this.lLoadedProject.Location = new System.Drawing.Point(275, 0);
			this.lLoadedProject.Name = "lLoadedProject";
			this.lLoadedProject.Size = new System.Drawing.Size(639, 25);
			this.lLoadedProject.TabIndex = 9;
			this.lLoadedProject.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			// 
			// frameRCMenu
			// 
			this.frameRCMenu.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
			this.insertFrameToolStripMenuItem1,
			this.duplicateFrameToolStripMenuItem1,
			this.toolStripMenuItem8,
			this.deleteFrameToolStripMenuItem});
			this.frameRCMenu.Name = "frameRCMenu";
			this.frameRCMenu.Size = new System.Drawing.Size(161, 76);
			// 
			// insertFrameToolStripMenuItem1
			// 
			this.insertFrameToolStripMenuItem1.Image = global::TimeLapser.Properties.Resources.frame;
			this.insertFrameToolStripMenuItem1.Name = "insertFrameToolStripMenuItem1";
			this.insertFrameToolStripMenuItem1.Size = new System.Drawing.Size(160, 22);
			this.insertFrameToolStripMenuItem1.Text = "Insert Frame...";
			this.insertFrameToolStripMenuItem1.Click += new System.EventHandler(this.insertFrameToolStripMenuItem_Click);
			// 
			// duplicateFrameToolStripMenuItem1
			// 
			this.duplicateFrameToolStripMenuItem1.Image = global::TimeLapser.Properties.Resources.duplicateframe;
			this.duplicateFrameToolStripMenuItem1.Name = "duplicateFrameToolStripMenuItem1";
			this.duplicateFrameToolStripMenuItem1.Size = new System.Drawing.Size(160, 22);
			this.duplicateFrameToolStripMenuItem1.Text = "Duplicate Frame";
			this.duplicateFrameToolStripMenuItem1.Click += new System.EventHandler(this.duplicateFrameToolStripMenuItem_Click);
			// 
			// toolStripMenuItem8
			// 
			this.toolStripMenuItem8.Name = "toolStripMenuItem8";
			this.toolStripMenuItem8.Size = new System.Drawing.Size(157, 6);
			// 
			// deleteFrameToolStripMenuItem
			// 
			this.deleteFrameToolStripMenuItem.Image = global::TimeLapser.Properties.Resources.dropframe;
			this.deleteFrameToolStripMenuItem.Name = "deleteFrameToolStripMenuItem";
			this.deleteFrameToolStripMenuItem.Size = new System.Drawing.Size(160, 22);
			this.deleteFrameToolStripMenuItem.Text = "Drop Frame";
			this.deleteFrameToolStripMenuItem.Click += new System.EventHandler(this.bDropFrame_Click);
			// 
			// TimeLapserWindow
			// 
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
			this.ClientSize = new System.Drawing.Size(914, 599);
			this.Controls.Add(this.lLoadedProject);
			this.Controls.Add(this.splitContainer1);
			this.Controls.Add(this.menuStrip1);
			this.Font = new System.Drawing.Font("Segoe UI", 9.75f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point,
            ((byte)(0)));
			this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
			this.KeyPreview = true;
			this.Name = "TimeLapserWindow";
			this.StartPosition = System.Windows.Forms.FormStartPosition.Manual;
			this.Text = "Time Lapser Beta";
			this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.TimeLapserWindow_FormClosing);
			this.Load += new System.EventHandler(this.TimeLapserMain_Load);
			this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.TimeLapserWindow_KeyDown);
			((System.ComponentModel.ISupportInitialize)(this.nudFramerate)).EndInit();
			this.menuStrip1.ResumeLayout(false);
			this.menuStrip1.PerformLayout();
			this.splitContainer1.Panel1.ResumeLayout(false);
			this.splitContainer1.Panel2.ResumeLayout(false);
			this.splitContainer1.ResumeLayout(false);
			this.splitContainer2.Panel1.ResumeLayout(false);
			this.splitContainer2.Panel2.ResumeLayout(false);
			this.splitContainer2.ResumeLayout(false);
			this.panel1.ResumeLayout(false);
			this.panel1.PerformLayout();
			((System.ComponentModel.ISupportInitialize)(this.pbPreview)).EndInit();
			this.panPlaybackControls.ResumeLayout(false);
			this.panPlaybackControls.PerformLayout();
			this.itemRCMenu.ResumeLayout(false);
			this.frameRCMenu.ResumeLayout(false);
			this.ResumeLayout(false);
			this.PerformLayout();

		}
		#endregion
		
		private System.ComponentModel.IContainer components;
		private ListView lvFiles;
		private ColumnHeader columnHeader1;
		private ColumnHeader columnHeader2;
		private ToolStripSeparator toolStripMenuItem1;
		private Label label1;
		private HScrollBar scrubBar;
		private NumericUpDown nudFramerate;
		private MenuStrip menuStrip1;
		private Button bFrameBack;
		private Button btnPlay;
		private Timer tmrPlayback;
		private Panel panel1;
		private PictureBox pbPreview;
		private CheckBox cbAnnoying;
		private ToolStripMenuItem exportVideoToolStripMenuItem;
		private ToolStripMenuItem duplicateSelectedToolStripMenuItem1;
		private ToolStripMenuItem saveProjectToolStripMenuItem;
		private ToolStripMenuItem fileToolStripMenuItem;
		private ToolStripMenuItem quitToolStripMenuItem;
		private Button bDropFrame;
		private ToolStripMenuItem editToolStripMenuItem;
		private Button bSelectDirectory;
		private ToolStripSeparator toolStripMenuItem2;
		private ToolStripMenuItem deleteSelectedToolStripMenuItem;
		private ToolStripMenuItem duplicateSelectedToolStripMenuItem;
		private SplitContainer splitContainer1;
		private SplitContainer splitContainer2;
		private Panel panPlaybackControls;
		private Button bFrameNext;
		private ToolStripMenuItem deleteSelectedToolStripMenuItem1;
		private ContextMenuStrip itemRCMenu;
		private ToolStripMenuItem openProjectToolStripMenuItem;
		private Label lblVideoLength;
		private ToolTip tt;
		private ToolStripMenuItem saveProjectAsToolStripMenuItem;
		private ToolStripSeparator toolStripMenuItem5;
		private ToolStripMenuItem newProjectToolStripMenuItem;
		private ToolStripSeparator toolStripMenuItem6;
		private Label lLoadedProject;
		
		private string selectedDirectory = ""; // remember the selected directory, typically to match files with other project files
		private string loadedProject = ""; // remember the loaded project -- for saving purpose
		private ToolStripMenuItem insertFrameToolStripMenuItem;
		private ToolStripMenuItem duplicateFrameToolStripMenuItem;
		private ToolStripMenuItem helpToolStripMenuItem;
		private ToolStripMenuItem aboutToolStripMenuItem;
		
		private bool projectSaved = true;
		private ToolStripMenuItem selectImageDirectoryToolStripMenuItem;
		private ToolStripSeparator toolStripMenuItem7;
		private ToolStripMenuItem dropFrameToolStripMenuItem;
		private ToolStripMenuItem verifyFramesToolStripMenuItem;
		
		private List<Image> overlay_images;
		private Color gridColor = Color.Gray;
		private ContextMenuStrip frameRCMenu;
		private ToolStripMenuItem duplicateFrameToolStripMenuItem1;
		private ToolStripMenuItem deleteFrameToolStripMenuItem;
		private ToolStripMenuItem insertFrameToolStripMenuItem1;
		
		private Control selected_item = null;
		private ToolStripSeparator toolStripMenuItem8;
		private ToolStripMenuItem readmeToolStripMenuItem;
		private ToolStripSeparator toolStripMenuItem9;
		private ToolStripMenuItem revertProjectToolStripMenuItem;
		private int margin = 5;
		private ToolStripMenuItem viewToolStripMenuItem;
		private ToolStripMenuItem guidesToolStripMenuItem;
		private int gridsize = 32;
		private ToolStripMenuItem gridColorToolStripMenuItem;
		private ToolStripMenuItem overlayToolStripMenuItem;
		private ToolStripMenuItem imageToolStripMenuItem;
		private ToolStripMenuItem textToolStripMenuItem;
		private ToolStripSeparator toolStripMenuItem12;
		private ToolStripMenuItem alignToolStripMenuItem;
		
		private ToolStripMenuItem topToolStripMenuItem;
		private LoadScreen ls;
		private ToolStripMenuItem alignTopLeft;
		private ToolStripMenuItem alignTopCenter;
		private ToolStripMenuItem alignTopRight;
		private ToolStripMenuItem middleToolStripMenuItem;
		private ToolStripMenuItem alignMiddleLeft;
		private ToolStripMenuItem alignMiddleCenter;
		private ToolStripMenuItem alignMiddleRight;
		private ToolStripMenuItem bottomToolStripMenuItem;
		private ToolStripMenuItem alignBottomLeft;
		private ToolStripMenuItem alignBottomCenter;
		private ToolStripMenuItem alignBottomRight;
		private ToolStripMenuItem exportFrameToolStripMenuItem;
		private ToolStripMenuItem gridSizeToolStripMenuItem;
		private ToolStripSeparator toolStripMenuItem13;
		private ToolStripMenuItem marginToolStripMenuItem;
		
		private bool alreadyOpen = false; // used when opening multiple projects from the command line -- avoids reusing position/size
	}
}
