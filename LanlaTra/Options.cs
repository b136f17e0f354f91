/*
 * A modal dialog that shows seven boolean application settings as checkboxes. The constructor
 * loads each stored setting into its checkbox. OK writes every checkbox back, saves the settings
 * and closes with DialogResult.OK. Cancel closes without touching the stored settings. Reset to
 * Defaults changes only the checkboxes, so nothing is stored until OK is pressed. The caller reads
 * DialogResult to learn whether the settings may have changed.
 */
using System;
using System.Drawing;
using System.ComponentModel;
using System.Windows.Forms;
using LanlaTra;
using System.Threading;

namespace LanlaTra
{
    public class Options : Form
    {
        private IContainer components;
        private Label label1;
        private Label label149;
        private CheckBox Under_KSI_Over_HelperCb;
        private Label label2;
        private Label label3;
        private Label label4;
        private Button OkBtn;
        private Button CancelBtn;
        private Label label5;
        private Label label6;
        private CheckBox Lock_ThrottleCurvesCb;
        private Button DefaultsBtn;
        private Label label7;
        private CheckBox Show_LinCurveCb;
        private Label label8;
        private CheckBox Low_High_SideCb;
        private Label label9;
        private CheckBox Throttle_TypesCb;
        private Label label10;
        private CheckBox Charger_InterlockCb;
        private Label label11;
        private CheckBox Show_BMSDataTabCb;

        public Options()
        {
            InitializeComponent();
            // The result starts as Cancel, and only OkBtn_Click sets it to OK.
            DialogResult = DialogResult.Cancel;

            // Each checkbox loads the same setting that OkBtn_Click writes back. A pairing changed
            // here must be changed there too, or a setting would be read from one key and saved to
            // another.
            Under_KSI_Over_HelperCb.Checked = Properties.Settings.Default.Under_KSI_Over_Helper;
            Lock_ThrottleCurvesCb.Checked = Properties.Settings.Default.Lock_ThrottleCurves;
            Show_LinCurveCb.Checked = Properties.Settings.Default.ShowLinTab;
            Low_High_SideCb.Checked = Properties.Settings.Default.Low_High_Side_Change;
            Throttle_TypesCb.Checked = Properties.Settings.Default.Change_Throttles;
            Charger_InterlockCb.Checked = Properties.Settings.Default.Change_Charger_Interlock;
            Show_BMSDataTabCb.Checked = Properties.Settings.Default.ShowBMSDataTab;
        }

        private void OkBtn_Click(object sender, EventArgs e)
        {
            Properties.Settings.Default.Under_KSI_Over_Helper = Under_KSI_Over_HelperCb.Checked;
            Properties.Settings.Default.Lock_ThrottleCurves = Lock_ThrottleCurvesCb.Checked;
            Properties.Settings.Default.ShowLinTab = Show_LinCurveCb.Checked;
            Properties.Settings.Default.Low_High_Side_Change = Low_High_SideCb.Checked;
            Properties.Settings.Default.Change_Throttles = Throttle_TypesCb.Checked;
            Properties.Settings.Default.Change_Charger_Interlock = Charger_InterlockCb.Checked;
            Properties.Settings.Default.ShowBMSDataTab = Show_BMSDataTabCb.Checked;
            // Save persists the values through the application settings store. Without it, the
            // changes would last only for the current process.
            Properties.Settings.Default.Save();
            DialogResult = DialogResult.OK;
            Close();
        }

        private void CancelBtn_Click(object sender, EventArgs e)
        {
            DialogResult = DialogResult.Cancel;
            Close();
        }

        /// <summary>
        /// The defaults turn the helper and the curve lock on and leave the other five off. The
        /// stored settings stay as they were unless OK follows.
        /// </summary>
        private void DefaultsBtn_Click(object sender, EventArgs e)
        {
            Under_KSI_Over_HelperCb.Checked = true;
            Lock_ThrottleCurvesCb.Checked = true;
            Show_LinCurveCb.Checked = false;
            Low_High_SideCb.Checked = false;
            Throttle_TypesCb.Checked = false;
            Charger_InterlockCb.Checked = false;
            Show_BMSDataTabCb.Checked = false;
        }

        /// <summary>
        /// Disposes the designer component container, if one exists, before the form itself.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
                components.Dispose();
            base.Dispose(disposing);
        }

        /// <summary>
        /// Lays out the controls and fixes the dialog size by making the minimum and maximum sizes
        /// equal. With ControlBox off there is no title-bar close button, so the buttons are the
        /// intended way out.
        /// </summary>
        private void InitializeComponent()
        {
            label1 = new Label();
            label149 = new Label();
            Under_KSI_Over_HelperCb = new CheckBox();
            label2 = new Label();
            label3 = new Label();
            label4 = new Label();
            OkBtn = new Button();
            CancelBtn = new Button();
            label5 = new Label();
            label6 = new Label();
            Lock_ThrottleCurvesCb = new CheckBox();
            DefaultsBtn = new Button();
            label7 = new Label();
            Show_LinCurveCb = new CheckBox();
            label8 = new Label();
            Low_High_SideCb = new CheckBox();
            label9 = new Label();
            Throttle_TypesCb = new CheckBox();
            label10 = new Label();
            Charger_InterlockCb = new CheckBox();
            label11 = new Label();
            Show_BMSDataTabCb = new CheckBox();
            SuspendLayout();

            // label1
            label1.Anchor = AnchorStyles.Top | AnchorStyles.Left | AnchorStyles.Right;
            label1.Font = new Font("Microsoft Sans Serif", 14F, FontStyle.Regular, GraphicsUnit.Point, 0);
            label1.Location = new Point(11, 9);
            label1.Name = "label1";
            label1.Size = new Size(723, 79);
            label1.TabIndex = 0;
            label1.Text = "Advanced Settings:\r\nThese are advanced settings. Use with caution. It is best to contact Fentedor for help before changing these settings.";
            label1.TextAlign = ContentAlignment.TopCenter;

            // label149
            label149.Anchor = AnchorStyles.Top;
            label149.AutoSize = true;
            label149.Location = new Point(-81, 88);
            label149.Name = "label149";
            label149.Size = new Size(907, 13);
            label149.TabIndex = 44;
            label149.Text = "______________________________________________________________________________________________________________________________________________________";

            // Under_KSI_Over_HelperCb
            Under_KSI_Over_HelperCb.AutoSize = true;
            Under_KSI_Over_HelperCb.Font = new Font("Microsoft Sans Serif", 10F, FontStyle.Regular, GraphicsUnit.Point, 0);
            Under_KSI_Over_HelperCb.Location = new Point(45, 166);
            Under_KSI_Over_HelperCb.Name = "Under_KSI_Over_HelperCb";
            Under_KSI_Over_HelperCb.Size = new Size(264, 21);
            Under_KSI_Over_HelperCb.TabIndex = 45;
            Under_KSI_Over_HelperCb.Text = "Undervoltage/KSI/Overvoltage Helper";
            Under_KSI_Over_HelperCb.UseVisualStyleBackColor = true;

            // label2
            label2.Font = new Font("Microsoft Sans Serif", 10F, FontStyle.Regular, GraphicsUnit.Point, 0);
            label2.Location = new Point(12, 110);
            label2.Name = "label2";
            label2.Size = new Size(330, 53);
            label2.TabIndex = 46;
            label2.Text = "This enables the KSI/Undervoltage/Overvoltage helper that keeps these values relative to each other for most situations.";
            label2.TextAlign = ContentAlignment.MiddleCenter;

            // label3
            label3.Anchor = AnchorStyles.Top;
            label3.AutoSize = true;
            label3.Location = new Point(-81, 186);
            label3.Name = "label3";
            label3.Size = new Size(907, 13);
            label3.TabIndex = 47;
            label3.Text = "______________________________________________________________________________________________________________________________________________________";

            // label4
            label4.AutoSize = true;
            label4.ForeColor = SystemColors.ControlDark;
            label4.Location = new Point(-81, 470);
            label4.Name = "label4";
            label4.Size = new Size(907, 13);
            label4.TabIndex = 48;
            label4.Text = "______________________________________________________________________________________________________________________________________________________";

            // OkBtn
            OkBtn.Location = new Point(473, 491);
            OkBtn.Name = "OkBtn";
            OkBtn.Size = new Size(75, 23);
            OkBtn.TabIndex = 49;
            OkBtn.Text = "OK";
            OkBtn.UseVisualStyleBackColor = true;
            OkBtn.Click += new EventHandler(OkBtn_Click);

            // CancelBtn
            CancelBtn.Location = new Point(657, 491);
            CancelBtn.Name = "CancelBtn";
            CancelBtn.Size = new Size(75, 23);
            CancelBtn.TabIndex = 50;
            CancelBtn.Text = "Cancel";
            CancelBtn.UseVisualStyleBackColor = true;
            CancelBtn.Click += new EventHandler(CancelBtn_Click);

            // label5
            label5.Anchor = AnchorStyles.Top;
            label5.AutoSize = true;
            label5.Location = new Point(-81, 276);
            label5.Name = "label5";
            label5.Size = new Size(907, 13);
            label5.TabIndex = 53;
            label5.Text = "______________________________________________________________________________________________________________________________________________________";

            // label6
            label6.Font = new Font("Microsoft Sans Serif", 10F, FontStyle.Regular, GraphicsUnit.Point, 0);
            label6.Location = new Point(12, 208);
            label6.Name = "label6";
            label6.Size = new Size(330, 41);
            label6.TabIndex = 52;
            label6.Text = "This locks the throttle curves to normal behavior. Unchecking this enables advanced features.";
            label6.TextAlign = ContentAlignment.MiddleCenter;

            // Lock_ThrottleCurvesCb
            Lock_ThrottleCurvesCb.AutoSize = true;
            Lock_ThrottleCurvesCb.Font = new Font("Microsoft Sans Serif", 10F, FontStyle.Regular, GraphicsUnit.Point, 0);
            Lock_ThrottleCurvesCb.Location = new Point(98, 252);
            Lock_ThrottleCurvesCb.Name = "Lock_ThrottleCurvesCb";
            Lock_ThrottleCurvesCb.Size = new Size(158, 21);
            Lock_ThrottleCurvesCb.TabIndex = 51;
            Lock_ThrottleCurvesCb.Text = "Throttle Curves Lock";
            Lock_ThrottleCurvesCb.UseVisualStyleBackColor = true;

            // DefaultsBtn
            DefaultsBtn.Location = new Point(554, 491);
            DefaultsBtn.Name = "DefaultsBtn";
            DefaultsBtn.Size = new Size(97, 23);
            DefaultsBtn.TabIndex = 54;
            DefaultsBtn.Text = "Reset to Defaults";
            DefaultsBtn.UseVisualStyleBackColor = true;
            DefaultsBtn.Click += new EventHandler(DefaultsBtn_Click);

            // label7
            label7.Font = new Font("Microsoft Sans Serif", 10F, FontStyle.Regular, GraphicsUnit.Point, 0);
            label7.Location = new Point(12, 298);
            label7.Name = "label7";
            label7.Size = new Size(330, 74);
            label7.TabIndex = 56;
            label7.Text = "This unlocks the Throttle Linearization Curve. It should be used only for unique or custom throttles.";
            label7.TextAlign = ContentAlignment.MiddleCenter;

            // Show_LinCurveCb
            Show_LinCurveCb.AutoSize = true;
            Show_LinCurveCb.Font = new Font("Microsoft Sans Serif", 10F, FontStyle.Regular, GraphicsUnit.Point, 0);
            Show_LinCurveCb.Location = new Point(57, 375);
            Show_LinCurveCb.Name = "Show_LinCurveCb";
            Show_LinCurveCb.Size = new Size(240, 21);
            Show_LinCurveCb.TabIndex = 55;
            Show_LinCurveCb.Text = "Show Throttle Linearization Curve";
            Show_LinCurveCb.UseVisualStyleBackColor = true;

            // label8
            label8.Anchor = AnchorStyles.Top | AnchorStyles.Right;
            label8.Font = new Font("Microsoft Sans Serif", 10F, FontStyle.Regular, GraphicsUnit.Point, 0);
            label8.Location = new Point(402, 110);
            label8.Name = "label8";
            label8.Size = new Size(330, 53);
            label8.TabIndex = 57;
            label8.Text = "Allow edit of Low/High side output. This is very important to be correct. Usually this won't need to be changed.";
            label8.TextAlign = ContentAlignment.MiddleCenter;

            // Low_High_SideCb
            Low_High_SideCb.Anchor = AnchorStyles.Top | AnchorStyles.Right;
            Low_High_SideCb.AutoSize = true;
            Low_High_SideCb.Font = new Font("Microsoft Sans Serif", 10F, FontStyle.Regular, GraphicsUnit.Point, 0);
            Low_High_SideCb.Location = new Point(456, 166);
            Low_High_SideCb.Name = "Low_High_SideCb";
            Low_High_SideCb.Size = new Size(222, 21);
            Low_High_SideCb.TabIndex = 58;
            Low_High_SideCb.Text = "Edit Low/High Side Motor Drive";
            Low_High_SideCb.UseVisualStyleBackColor = true;

            // label9
            label9.Font = new Font("Microsoft Sans Serif", 10F, FontStyle.Regular, GraphicsUnit.Point, 0);
            label9.Location = new Point(402, 208);
            label9.Name = "label9";
            label9.Size = new Size(330, 41);
            label9.TabIndex = 60;
            label9.Text = "Allow editing of throttle types";
            label9.TextAlign = ContentAlignment.MiddleCenter;

            // Throttle_TypesCb
            Throttle_TypesCb.AutoSize = true;
            Throttle_TypesCb.Font = new Font("Microsoft Sans Serif", 10F, FontStyle.Regular, GraphicsUnit.Point, 0);
            Throttle_TypesCb.Location = new Point(494, 252);
            Throttle_TypesCb.Name = "Throttle_TypesCb";
            Throttle_TypesCb.Size = new Size(147, 21);
            Throttle_TypesCb.TabIndex = 59;
            Throttle_TypesCb.Text = "Edit Throttle Types";
            Throttle_TypesCb.UseVisualStyleBackColor = true;

            // label10
            label10.Anchor = AnchorStyles.Top | AnchorStyles.Right;
            label10.Font = new Font("Microsoft Sans Serif", 10F, FontStyle.Regular, GraphicsUnit.Point, 0);
            label10.Location = new Point(402, 298);
            label10.Name = "label10";
            label10.Size = new Size(330, 74);
            label10.TabIndex = 62;
            label10.Text = "This is for 3 wire chargers. Gives the option for either disabling the motor controller when User 3 is pulled high or low.";
            label10.TextAlign = ContentAlignment.MiddleCenter;

            // Charger_InterlockCb
            Charger_InterlockCb.AutoSize = true;
            Charger_InterlockCb.Font = new Font("Microsoft Sans Serif", 10F, FontStyle.Regular, GraphicsUnit.Point, 0);
            Charger_InterlockCb.Location = new Point(483, 375);
            Charger_InterlockCb.Name = "Charger_InterlockCb";
            Charger_InterlockCb.Size = new Size(168, 21);
            Charger_InterlockCb.TabIndex = 61;
            Charger_InterlockCb.Text = "Show Charge Interlock";
            Charger_InterlockCb.UseVisualStyleBackColor = true;

            // label11
            label11.Anchor = AnchorStyles.Top;
            label11.AutoSize = true;
            label11.Location = new Point(-81, 399);
            label11.Name = "label11";
            label11.Size = new Size(907, 13);
            label11.TabIndex = 63;
            label11.Text = "______________________________________________________________________________________________________________________________________________________";

            // Show_BMSDataTabCb
            Show_BMSDataTabCb.AutoSize = true;
            Show_BMSDataTabCb.Font = new Font("Microsoft Sans Serif", 10F, FontStyle.Regular, GraphicsUnit.Point, 0);
            Show_BMSDataTabCb.Location = new Point(57, 437);
            Show_BMSDataTabCb.Name = "Show_BMSDataTabCb";
            Show_BMSDataTabCb.Size = new Size(205, 38);
            Show_BMSDataTabCb.TabIndex = 64;
            Show_BMSDataTabCb.Text = "Show BMS Data Tab with no\r\nController Connected";
            Show_BMSDataTabCb.UseVisualStyleBackColor = true;

            // Options
            AutoScaleDimensions = new SizeF(6F, 13F);
            AutoScaleMode = AutoScaleMode.Font;
            ClientSize = new Size(744, 526);
            ControlBox = false;
            Controls.Add(Show_BMSDataTabCb);
            Controls.Add(label11);
            Controls.Add(label10);
            Controls.Add(Charger_InterlockCb);
            Controls.Add(label9);
            Controls.Add(Throttle_TypesCb);
            Controls.Add(Low_High_SideCb);
            Controls.Add(label8);
            Controls.Add(label7);
            Controls.Add(Show_LinCurveCb);
            Controls.Add(DefaultsBtn);
            Controls.Add(label6);
            Controls.Add(Lock_ThrottleCurvesCb);
            Controls.Add(CancelBtn);
            Controls.Add(OkBtn);
            Controls.Add(label4);
            Controls.Add(label3);
            Controls.Add(label2);
            Controls.Add(Under_KSI_Over_HelperCb);
            Controls.Add(label149);
            Controls.Add(label1);
            Controls.Add(label5);
            MaximizeBox = false;
            MaximumSize = new Size(760, 565);
            MinimizeBox = false;
            MinimumSize = new Size(760, 565);
            Name = "Options";
            ShowIcon = false;
            ShowInTaskbar = false;
            SizeGripStyle = SizeGripStyle.Hide;
            StartPosition = FormStartPosition.CenterParent;
            Text = "Options";
            ResumeLayout(false);
            PerformLayout();
        }
    }
}
