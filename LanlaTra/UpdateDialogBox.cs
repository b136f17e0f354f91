/*
 * Shows the progress of a download in a dialog with no control box, so only Cancel or Esc closes
 * it, returning DialogResult.Cancel; other code reports progress through Progress.
 */
using System;
using System.Drawing;
using System.ComponentModel;
using System.Windows.Forms;

namespace LanlaTra
{
    /// <summary>
    /// Shows the progress of the installer download. Cancel closes it with DialogResult.Cancel.
    /// </summary>
    public class UpdateDialogBox : Form
    {
        private IContainer components;
        private Label DownloadingLbl;
        private ProgressBar DownloadPb;
        private Button CancelBtn;

        public UpdateDialogBox()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Download progress in percent (0-100); may be set from any thread.
        /// </summary>
        public int Progress
        {
            get { return DownloadPb.Value; }
            set
            {
                // From a worker thread the value is posted to the UI thread and the setter runs
                // again there. BeginInvoke returns at once, so the getter may still read the old
                // value right after a set.
                if (InvokeRequired)
                {
                    BeginInvoke(new Action(() => { Progress = value; }));
                    return;
                }
                // Clamps to the bar's range, 0 to 100 by default: 120 shows 100 and -5 shows 0,
                // where ProgressBar.Value would throw.
                DownloadPb.Value = Math.Max(DownloadPb.Minimum, Math.Min(DownloadPb.Maximum, value));
            }
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
                components.Dispose();
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            DownloadingLbl = new Label();
            DownloadPb = new ProgressBar();
            CancelBtn = new Button();
            SuspendLayout();

            // DownloadingLbl
            DownloadingLbl.AutoSize = true;
            DownloadingLbl.Location = new Point(12, 12);
            DownloadingLbl.Name = "DownloadingLbl";
            DownloadingLbl.TabIndex = 0;
            DownloadingLbl.Text = "Downloading the update...";

            // DownloadPb
            DownloadPb.Location = new Point(12, 34);
            DownloadPb.Name = "DownloadPb";
            DownloadPb.Size = new Size(320, 23);
            DownloadPb.TabIndex = 1;

            // CancelBtn
            CancelBtn.DialogResult = DialogResult.Cancel;
            CancelBtn.Location = new Point(257, 66);
            CancelBtn.Name = "CancelBtn";
            CancelBtn.Size = new Size(75, 23);
            CancelBtn.TabIndex = 2;
            CancelBtn.Text = "Cancel";
            CancelBtn.UseVisualStyleBackColor = true;

            // UpdateDialogBox
            AutoScaleDimensions = new SizeF(6F, 13F);
            AutoScaleMode = AutoScaleMode.Font;
            CancelButton = CancelBtn;
            ClientSize = new Size(344, 101);
            ControlBox = false;
            Controls.Add(CancelBtn);
            Controls.Add(DownloadPb);
            Controls.Add(DownloadingLbl);
            FormBorderStyle = FormBorderStyle.FixedDialog;
            MaximizeBox = false;
            MinimizeBox = false;
            Name = "UpdateDialogBox";
            ShowIcon = false;
            ShowInTaskbar = false;
            StartPosition = FormStartPosition.CenterParent;
            Text = "Toolkit Update";
            ResumeLayout(false);
            PerformLayout();
        }
    }
}
