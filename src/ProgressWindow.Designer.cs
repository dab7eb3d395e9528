using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace TimeLapser
{
    public partial class ProgressWindow
    {
        private IContainer components = null;
        private int currentvalue;
        private int maxvalue;
        private ProgressBar progressBar1;
        private Label label1;
        private Label lblPercent;
        private Button bCancel;
        private CheckBox cbShowOutput;
        private CheckBox cbShowVideo;
        private Label lblFrames;

        protected override void Dispose(bool disposing)
        {
            if (disposing && this.components != null)
                this.components.Dispose();
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            this.progressBar1 = new ProgressBar();
            this.label1 = new Label();
            this.lblPercent = new Label();
            this.bCancel = new Button();
            this.cbShowOutput = new CheckBox();
            this.cbShowVideo = new CheckBox();
            this.lblFrames = new Label();
            this.SuspendLayout();
            this.progressBar1.Anchor = AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right;
            this.progressBar1.Location = new Point(12, 54);
            this.progressBar1.Name = "progressBar1";
            this.progressBar1.Size = new Size(362, 23);
            this.progressBar1.TabIndex = 0;
            this.label1.AutoSize = true;
            this.label1.Location = new Point(115, 9);
            this.label1.Name = "label1";
            this.label1.Size = new Size(156, 13);
            this.label1.TabIndex = 1;
            this.label1.Text = "Generating video, please wait...";
            this.lblPercent.Anchor = AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right;
            this.lblPercent.Location = new Point(299, 28);
            this.lblPercent.Name = "lblPercent";
            this.lblPercent.Size = new Size(75, 23);
            this.lblPercent.TabIndex = 2;
            this.lblPercent.Text = "0/100 0%";
            this.lblPercent.TextAlign = ContentAlignment.MiddleRight;
            this.bCancel.Anchor = AnchorStyles.Bottom | AnchorStyles.Right;
            this.bCancel.DialogResult = DialogResult.Cancel;
            this.bCancel.Location = new Point(299, 85);
            this.bCancel.Name = "bCancel";
            this.bCancel.Size = new Size(75, 23);
            this.bCancel.TabIndex = 3;
            this.bCancel.Text = "Cancel";
            this.bCancel.UseVisualStyleBackColor = true;
            this.bCancel.Click += new System.EventHandler(this.bCancel_Click);
            this.cbShowOutput.Anchor = AnchorStyles.Bottom | AnchorStyles.Left;
            this.cbShowOutput.AutoSize = true;
            this.cbShowOutput.Checked = true;
            this.cbShowOutput.CheckState = CheckState.Checked;
            this.cbShowOutput.Location = new Point(12, 90);
            this.cbShowOutput.Name = "cbShowOutput";
            this.cbShowOutput.Size = new Size(120, 17);
            this.cbShowOutput.TabIndex = 4;
            this.cbShowOutput.Text = "Show output frames";
            this.cbShowOutput.UseVisualStyleBackColor = true;
            this.cbShowVideo.Anchor = AnchorStyles.Bottom | AnchorStyles.Left;
            this.cbShowVideo.AutoSize = true;
            this.cbShowVideo.Checked = true;
            this.cbShowVideo.CheckState = CheckState.Checked;
            this.cbShowVideo.Location = new Point(12, 113);
            this.cbShowVideo.Name = "cbShowVideo";
            this.cbShowVideo.Size = new Size(157, 17);
            this.cbShowVideo.TabIndex = 5;
            this.cbShowVideo.Text = "Show video when complete";
            this.cbShowVideo.UseVisualStyleBackColor = true;
            this.lblFrames.Anchor = AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right;
            this.lblFrames.Location = new Point(12, 28);
            this.lblFrames.Name = "lblFrames";
            this.lblFrames.Size = new Size(120, 23);
            this.lblFrames.TabIndex = 6;
            this.lblFrames.Text = "0/100 0%";
            this.lblFrames.TextAlign = ContentAlignment.MiddleLeft;
            this.AutoScaleDimensions = new SizeF(6f, 13f);
            this.AutoScaleMode = AutoScaleMode.Font;
            this.CancelButton = this.bCancel;
            this.ClientSize = new Size(386, 142);
            this.ControlBox = false;
            this.Controls.Add(this.lblFrames);
            this.Controls.Add(this.cbShowVideo);
            this.Controls.Add(this.cbShowOutput);
            this.Controls.Add(this.bCancel);
            this.Controls.Add(this.lblPercent);
            this.Controls.Add(this.label1);
            this.Controls.Add(this.progressBar1);
            this.DoubleBuffered = true;
            this.FormBorderStyle = FormBorderStyle.FixedDialog;
            this.Name = "ProgressWindow";
            this.ShowInTaskbar = false;
            this.StartPosition = FormStartPosition.Manual;
            this.Load += new System.EventHandler(this.ProgressWindow_Load);
            this.Paint += new PaintEventHandler(this.ProgressWindow_Paint);
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}
