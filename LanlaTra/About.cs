/*
 * Shows the program's title, version and company in a fixed dialog that OK, Enter or Esc closes,
 * each of them returning DialogResult.OK.
 */
using System;
using System.Drawing;
using System.ComponentModel;
using System.Reflection;
using System.Windows.Forms;

namespace LanlaTra
{
    /// <summary>
    /// Help > About: the program's title, version and company.
    /// </summary>
    public class About : Form
    {
        private IContainer components;
        private Label TitleLbl;
        private Label VersionLbl;
        private Label CompanyLbl;
        private Button OkBtn;

        public About()
        {
            InitializeComponent();
            // The labels are filled only after InitializeComponent, which creates them; title and
            // company come from the assembly attributes, and Application.ProductName or
            // CompanyName stand in when an attribute is absent.
            Assembly asm = Assembly.GetExecutingAssembly();
            object[] title = asm.GetCustomAttributes(typeof(AssemblyTitleAttribute), false);
            object[] company = asm.GetCustomAttributes(typeof(AssemblyCompanyAttribute), false);
            TitleLbl.Text = title.Length > 0 ? ((AssemblyTitleAttribute)title[0]).Title : Application.ProductName;
            VersionLbl.Text = "Version " + asm.GetName().Version;
            CompanyLbl.Text = company.Length > 0 ? ((AssemblyCompanyAttribute)company[0]).Company : Application.CompanyName;
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
                components.Dispose();
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            TitleLbl = new Label();
            VersionLbl = new Label();
            CompanyLbl = new Label();
            OkBtn = new Button();
            SuspendLayout();

            // TitleLbl
            TitleLbl.AutoSize = true;
            TitleLbl.Font = new Font("Microsoft Sans Serif", 14F, FontStyle.Bold, GraphicsUnit.Point, 0);
            TitleLbl.Location = new Point(12, 12);
            TitleLbl.Name = "TitleLbl";
            TitleLbl.TabIndex = 0;

            // VersionLbl
            VersionLbl.AutoSize = true;
            VersionLbl.Location = new Point(14, 48);
            VersionLbl.Name = "VersionLbl";
            VersionLbl.TabIndex = 1;

            // CompanyLbl
            CompanyLbl.AutoSize = true;
            CompanyLbl.Location = new Point(14, 70);
            CompanyLbl.Name = "CompanyLbl";
            CompanyLbl.TabIndex = 2;

            // OkBtn
            OkBtn.DialogResult = DialogResult.OK;
            OkBtn.Location = new Point(217, 100);
            OkBtn.Name = "OkBtn";
            OkBtn.Size = new Size(75, 23);
            OkBtn.TabIndex = 3;
            OkBtn.Text = "OK";
            OkBtn.UseVisualStyleBackColor = true;

            // About
            AcceptButton = OkBtn;
            AutoScaleDimensions = new SizeF(6F, 13F);
            AutoScaleMode = AutoScaleMode.Font;
            CancelButton = OkBtn;
            ClientSize = new Size(304, 135);
            Controls.Add(OkBtn);
            Controls.Add(CompanyLbl);
            Controls.Add(VersionLbl);
            Controls.Add(TitleLbl);
            FormBorderStyle = FormBorderStyle.FixedDialog;
            MaximizeBox = false;
            MinimizeBox = false;
            Name = "About";
            ShowIcon = false;
            ShowInTaskbar = false;
            StartPosition = FormStartPosition.CenterParent;
            Text = "About";
            ResumeLayout(false);
            PerformLayout();
        }
    }
}
