using System;
using System.Drawing;
using System.Windows.Forms;

namespace LanlaTra
{
    /// <summary>
    /// Shows the progress of the toolkit update download. Cancel ends the dialog with
    /// DialogResult.Cancel, which cancels the download.
    /// </summary>
    public class UpdateDialogBox : Form
    {
        private Label label1;
        private ProgressBar DownloadPb;
        private Button CancelBtn;

        public UpdateDialogBox()
        {
            InitializeComponent();
        }

        /// <summary>Download progress in percent; may be set from any thread.</summary>
        public int Progress
        {
            set
            {
                if (InvokeRequired)
                {
                    BeginInvoke(new Action(() => { Progress = value; }));
                    return;
                }
                DownloadPb.Value = Math.Max(DownloadPb.Minimum, Math.Min(DownloadPb.Maximum, value));
                label1.Text = "Downloading Toolkit update... " + DownloadPb.Value + "%";
            }
        }

        private void CancelBtn_Click(object sender, EventArgs e)
        {
            DialogResult = DialogResult.Cancel;
            Close();
        }

        private void InitializeComponent()
        {
            label1 = new Label();
            DownloadPb = new ProgressBar();
            CancelBtn = new Button();
            SuspendLayout();

            // label1
            label1.AutoSize = true;
            label1.Location = new Point(12, 9);
            label1.Name = "label1";
            label1.Size = new Size(170, 13);
            label1.TabIndex = 0;
            label1.Text = "Downloading Toolkit update... 0%";

            // DownloadPb
            DownloadPb.Location = new Point(12, 30);
            DownloadPb.Name = "DownloadPb";
            DownloadPb.Size = new Size(360, 23);
            DownloadPb.TabIndex = 1;

            // CancelBtn
            CancelBtn.Location = new Point(297, 62);
            CancelBtn.Name = "CancelBtn";
            CancelBtn.Size = new Size(75, 23);
            CancelBtn.TabIndex = 2;
            CancelBtn.Text = "Cancel";
            CancelBtn.UseVisualStyleBackColor = true;
            CancelBtn.Click += new EventHandler(CancelBtn_Click);

            // UpdateDialogBox
            AutoScaleDimensions = new SizeF(6F, 13F);
            AutoScaleMode = AutoScaleMode.Font;
            CancelButton = CancelBtn;
            ClientSize = new Size(384, 95);
            ControlBox = false;
            Controls.Add(CancelBtn);
            Controls.Add(DownloadPb);
            Controls.Add(label1);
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
