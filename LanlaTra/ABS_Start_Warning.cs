/*
 * Asks for confirmation before the throttle calibration: Yes closes the dialog with
 * DialogResult.Yes, No or Esc closes it with DialogResult.No, and Enter picks Yes.
 */
using System;
using System.Drawing;
using System.ComponentModel;
using System.Windows.Forms;

namespace LanlaTra
{
    /// <summary>
    /// Shown before the absolute throttle auto-calibration starts. Yes goes on, No cancels.
    /// </summary>
    public class ABS_Start_Warning : Form
    {
        private IContainer components;
        private Label WarningLbl;
        private Button YesBtn;
        private Button NoBtn;

        public ABS_Start_Warning()
        {
            InitializeComponent();
            DialogResult = DialogResult.No;
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
                components.Dispose();
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            WarningLbl = new Label();
            YesBtn = new Button();
            NoBtn = new Button();
            SuspendLayout();

            // WarningLbl
            WarningLbl.Font = new Font("Microsoft Sans Serif", 10F, FontStyle.Regular, GraphicsUnit.Point, 0);
            WarningLbl.Location = new Point(12, 12);
            WarningLbl.Name = "WarningLbl";
            WarningLbl.Size = new Size(360, 120);
            WarningLbl.TabIndex = 0;
            WarningLbl.Text = "The controller output is inhibited while the throttle is calibrated. " +
                "Make sure the vehicle is safely raised or its drive wheels are off the ground, " +
                "then move the throttle through its whole range when asked.\r\n\r\nStart the calibration?";

            // YesBtn
            YesBtn.DialogResult = DialogResult.Yes;
            YesBtn.Location = new Point(216, 142);
            YesBtn.Name = "YesBtn";
            YesBtn.Size = new Size(75, 23);
            YesBtn.TabIndex = 1;
            YesBtn.Text = "Yes";
            YesBtn.UseVisualStyleBackColor = true;

            // NoBtn
            NoBtn.DialogResult = DialogResult.No;
            NoBtn.Location = new Point(297, 142);
            NoBtn.Name = "NoBtn";
            NoBtn.Size = new Size(75, 23);
            NoBtn.TabIndex = 2;
            NoBtn.Text = "No";
            NoBtn.UseVisualStyleBackColor = true;

            // ABS_Start_Warning
            AcceptButton = YesBtn;
            AutoScaleDimensions = new SizeF(6F, 13F);
            AutoScaleMode = AutoScaleMode.Font;
            CancelButton = NoBtn;
            ClientSize = new Size(384, 177);
            Controls.Add(NoBtn);
            Controls.Add(YesBtn);
            Controls.Add(WarningLbl);
            FormBorderStyle = FormBorderStyle.FixedDialog;
            MaximizeBox = false;
            MinimizeBox = false;
            Name = "ABS_Start_Warning";
            ShowIcon = false;
            ShowInTaskbar = false;
            StartPosition = FormStartPosition.CenterParent;
            Text = "Absolute Throttle Auto-Config";
            ResumeLayout(false);
        }
    }
}
