/*
 * Shows progress for a long job with a bar, a count label and a percent label. The caller sets
 * MaxValue first, then assigns CurrentValue, and each assignment redraws all three. Cancel only
 * records the button press, so the caller must poll it to stop its work.
 */
using System;
using System.Drawing;
using System.Windows.Forms;

namespace TimeLapser
{
    public partial class ProgressWindow : Form
    {
        public ProgressWindow()
        {
            this.InitializeComponent();
        }

        public int MaxValue
        {
            get
            {
                return this.maxvalue;
            }
            set
            {
                this.maxvalue = value;
            }
        }

        public int CurrentValue
        {
            get
            {
                return this.currentvalue;
            }
            set
            {
                this.currentvalue = value;
                // Truncates toward zero, so 37 of 150 gives 24.67 and shows 24. MaxValue must
                // already be set and nonzero. The bar keeps its default 0–100 range, so
                // CurrentValue must not exceed MaxValue.
                int percent = (int)((double)this.currentvalue / this.maxvalue * 100.0);
                this.progressBar1.Value = percent;
                // With the example above this shows "37/150", and the next line shows "24%".
                this.lblFrames.Text = this.currentvalue + "/" + this.maxvalue;
                this.lblPercent.Text = percent + "%";
            }
        }

        public string Message
        {
            get
            {
                return this.label1.Text;
            }
            set
            {
                this.label1.Text = value;
            }
        }

        public bool ShowOutput
        {
            get
            {
                return this.cbShowOutput.Checked;
            }
            set
            {
                this.cbShowOutput.Checked = value;
            }
        }

        public bool LaunchVideo
        {
            get
            {
                return this.cbShowVideo.Checked;
            }
            set
            {
                this.cbShowVideo.Checked = value;
            }
        }

        public bool Cancel { get; set; }

        public bool ShowCheckBoxes
        {
            get
            {
                // Reading one box is enough because the setter keeps both in step.
                return this.cbShowOutput.Visible;
            }
            set
            {
                this.cbShowOutput.Visible = value;
                this.cbShowVideo.Visible = value;
            }
        }

        private void ProgressWindow_Paint(object sender, PaintEventArgs e)
        {
            e.Graphics.DrawRectangle(Pens.DimGray, 5, 5, this.ClientRectangle.Width - 10, this.ClientRectangle.Height - 10);
        }

        private void bCancel_Click(object sender, EventArgs e)
        {
            // Only sets the flag; the job keeps running until the caller checks it.
            this.Cancel = true;
        }

        private void ProgressWindow_Load(object sender, EventArgs e)
        {
        }
    }
}
