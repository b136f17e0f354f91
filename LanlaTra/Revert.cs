/*
 * A dialog for choosing an earlier bootloader version and/or main controller version to revert to.
 * The constructor builds two trees from parallel arrays: one top node per FileNames row, with
 * child nodes taken from the matching bPrograms or pPrograms row. Continue stores the selected
 * (file index, version index) pair in bFile or pFile. The caller reads these after the dialog
 * returns OK.
 */
using System;
using System.Drawing;
using System.ComponentModel;
using System.Windows.Forms;

namespace LanlaTra
{
    public class Revert : Form
    {
        /// <summary>
        /// bFile holds the selected bootloader as [file index, version index]. It stays null if its
        /// checkbox is off or no version node is selected.
        /// </summary>
        public int[] bFile;
        /// <summary>
        /// pFile is the same pair for the main controller.
        /// </summary>
        public int[] pFile;
        public string[][] FileNames;
        public string[][][] bPrograms;
        public string[][][] pPrograms;

        private IContainer components;
        private Label label1;
        private CheckBox MainCb;
        private GroupBox groupBox1;
        private GroupBox groupBox2;
        private TreeView BootTv;
        private TreeView MainTv;
        private CheckBox BootCb;
        private Button ContinueBtn;
        private Button CancelBtn;

        /// <summary>
        /// bPrograms and pPrograms need at least FileNames.Length rows. Each FileNames row needs at
        /// least two strings, and the second must be non-empty.
        /// </summary>
        public Revert(string[][] FileNames, string[][][] bPrograms, string[][][] pPrograms)
        {
            InitializeComponent();
            DialogResult = DialogResult.Cancel;

            for (int i = 0; i < FileNames.Length; i++)
            {
                // The node label is the file name after the last backslash, with ".txt" removed,
                // followed by "V" and the version string minus its first character. For example,
                // "C:\fw\Ctrl.txt" with "x2.1" gives "Ctrl   --- ---   V2.1".
                string name = FileNames[i][0].Substring(FileNames[i][0].LastIndexOf('\\') + 1).Replace(".txt", "") + "   --- ---   V" + FileNames[i][1].Substring(1);
                BootTv.Nodes.Add(name);
                MainTv.Nodes.Add(name);

                // The loop runs to the longer of the two lists so a single pass fills both trees.
                // With 3 bootloader entries and 1 main entry, j runs 0 to 2, but the main tree
                // gets only j=0.
                for (int j = 0; j < bPrograms[i].Length || j < pPrograms[i].Length; j++)
                {
                    if (j < bPrograms[i].Length)
                        BootTv.Nodes[i].Nodes.Add("V" + bPrograms[i][j][1]);
                    if (j < pPrograms[i].Length)
                        MainTv.Nodes[i].Nodes.Add("V" + pPrograms[i][j][1]);
                }
            }

            this.FileNames = FileNames;
            this.bPrograms = bPrograms;
            this.pPrograms = pPrograms;
        }

        /// <summary>
        /// Unchecking disables the tree. ContinueBtn_Click also ignores that tree's selection while
        /// the box is unchecked.
        /// </summary>
        private void BootCb_CheckedChanged(object sender, EventArgs e)
        {
            BootTv.Enabled = BootCb.Checked;
        }

        private void MainCb_CheckedChanged(object sender, EventArgs e)
        {
            MainTv.Enabled = MainCb.Checked;
        }

        private void ContinueBtn_Click(object sender, EventArgs e)
        {
            // Level 1 accepts only version nodes, not file nodes. Parent.Index gives the FileNames
            // row and Index gives the program row within it.
            if (BootCb.Checked && BootTv.SelectedNode != null && BootTv.SelectedNode.Level == 1)
            { bFile = new int[2]; bFile[0] = BootTv.SelectedNode.Parent.Index; bFile[1] = BootTv.SelectedNode.Index; }
            if (MainCb.Checked && MainTv.SelectedNode != null && MainTv.SelectedNode.Level == 1)
            { pFile = new int[2]; pFile[0] = MainTv.SelectedNode.Parent.Index; pFile[1] = MainTv.SelectedNode.Index; }

            // The dialog returns OK even when nothing valid was selected, so the caller must
            // handle bFile and pFile both being null.
            DialogResult = DialogResult.OK;
            Close();
        }

        private void CancelBtn_Click(object sender, EventArgs e)
        {
            DialogResult = DialogResult.Cancel;
            Close();
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
                components.Dispose();
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            label1 = new Label();
            BootCb = new CheckBox();
            MainCb = new CheckBox();
            groupBox1 = new GroupBox();
            BootTv = new TreeView();
            groupBox2 = new GroupBox();
            MainTv = new TreeView();
            ContinueBtn = new Button();
            CancelBtn = new Button();
            groupBox1.SuspendLayout();
            groupBox2.SuspendLayout();
            SuspendLayout();

            // label1
            label1.AutoSize = true;
            label1.Font = new Font("Microsoft Sans Serif", 20F, FontStyle.Regular, GraphicsUnit.Point, 0);
            label1.Location = new Point(22, 9);
            label1.Name = "label1";
            label1.Size = new Size(440, 31);
            label1.TabIndex = 0;
            label1.Text = "Chose which versions to revert to...";

            // BootCb
            BootCb.AutoSize = true;
            BootCb.Checked = true;
            BootCb.CheckState = CheckState.Checked;
            BootCb.Font = new Font("Microsoft Sans Serif", 10F, FontStyle.Regular, GraphicsUnit.Point, 0);
            BootCb.Location = new Point(6, 14);
            BootCb.Name = "BootCb";
            BootCb.Size = new Size(154, 21);
            BootCb.TabIndex = 1;
            BootCb.Text = "Program Bootloader";
            BootCb.UseVisualStyleBackColor = true;
            BootCb.CheckedChanged += new EventHandler(BootCb_CheckedChanged);

            // MainCb
            MainCb.AutoSize = true;
            MainCb.Checked = true;
            MainCb.CheckState = CheckState.Checked;
            MainCb.Font = new Font("Microsoft Sans Serif", 10F, FontStyle.Regular, GraphicsUnit.Point, 0);
            MainCb.Location = new Point(6, 14);
            MainCb.Name = "MainCb";
            MainCb.Size = new Size(180, 21);
            MainCb.TabIndex = 2;
            MainCb.Text = "Program Main Controller";
            MainCb.UseVisualStyleBackColor = true;
            MainCb.CheckedChanged += new EventHandler(MainCb_CheckedChanged);

            // groupBox1
            groupBox1.Controls.Add(BootTv);
            groupBox1.Controls.Add(BootCb);
            groupBox1.Location = new Point(12, 46);
            groupBox1.Name = "groupBox1";
            groupBox1.Size = new Size(460, 180);
            groupBox1.TabIndex = 3;
            groupBox1.TabStop = false;

            // BootTv
            BootTv.Anchor = AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right;
            BootTv.HideSelection = false;
            BootTv.Location = new Point(6, 41);
            BootTv.Name = "BootTv";
            BootTv.Size = new Size(448, 133);
            BootTv.TabIndex = 2;

            // groupBox2
            groupBox2.Controls.Add(MainTv);
            groupBox2.Controls.Add(MainCb);
            groupBox2.Location = new Point(12, 232);
            groupBox2.Name = "groupBox2";
            groupBox2.Size = new Size(460, 180);
            groupBox2.TabIndex = 4;
            groupBox2.TabStop = false;

            // MainTv
            MainTv.Anchor = AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right;
            MainTv.HideSelection = false;
            MainTv.Location = new Point(6, 41);
            MainTv.Name = "MainTv";
            MainTv.Size = new Size(448, 133);
            MainTv.TabIndex = 3;

            // ContinueBtn
            ContinueBtn.Location = new Point(316, 427);
            ContinueBtn.Name = "ContinueBtn";
            ContinueBtn.Size = new Size(75, 23);
            ContinueBtn.TabIndex = 5;
            ContinueBtn.Text = "Continue";
            ContinueBtn.UseVisualStyleBackColor = true;
            ContinueBtn.Click += new EventHandler(ContinueBtn_Click);

            // CancelBtn
            CancelBtn.Location = new Point(397, 427);
            CancelBtn.Name = "CancelBtn";
            CancelBtn.Size = new Size(75, 23);
            CancelBtn.TabIndex = 6;
            CancelBtn.Text = "Cancel";
            CancelBtn.UseVisualStyleBackColor = true;
            CancelBtn.Click += new EventHandler(CancelBtn_Click);

            // Revert
            AutoScaleDimensions = new SizeF(6F, 13F);
            AutoScaleMode = AutoScaleMode.Font;
            ClientSize = new Size(484, 462);
            ControlBox = false;
            Controls.Add(CancelBtn);
            Controls.Add(ContinueBtn);
            Controls.Add(groupBox2);
            Controls.Add(groupBox1);
            Controls.Add(label1);
            MaximizeBox = false;
            MaximumSize = new Size(500, 500);
            MinimizeBox = false;
            MinimumSize = new Size(500, 500);
            Name = "Revert";
            ShowIcon = false;
            ShowInTaskbar = false;
            SizeGripStyle = SizeGripStyle.Hide;
            StartPosition = FormStartPosition.CenterParent;
            Text = "Revert";
            groupBox1.ResumeLayout(false);
            groupBox1.PerformLayout();
            groupBox2.ResumeLayout(false);
            groupBox2.PerformLayout();
            ResumeLayout(false);
            PerformLayout();
        }
    }
}
