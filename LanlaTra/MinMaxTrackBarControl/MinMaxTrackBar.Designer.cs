namespace MinMaxTrackBarControl
{
    partial class MinMaxTrackBar
    {
        /// <summary> 
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary> 
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Component Designer generated code

        /// <summary> 
        /// Required method for Designer support - do not modify 
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            ((System.ComponentModel.ISupportInitialize)(this)).BeginInit();
            this.SuspendLayout();
            // 
            // MinMaxSliderControl
            // 
            this.MaximumSize = new System.Drawing.Size(10000, 45);
            this.MinimumSize = new System.Drawing.Size(34, 45);
            this.Size = new System.Drawing.Size(150, 45);
            this.Paint += new System.Windows.Forms.PaintEventHandler(this.MinMaxSliderControl_Paint);
            this.MouseDown += new System.Windows.Forms.MouseEventHandler(this.MinMaxSliderControl_MouseDown);
            this.MouseMove += new System.Windows.Forms.MouseEventHandler(this.MinMaxSliderControl_MouseMove);
            this.MouseUp += new System.Windows.Forms.MouseEventHandler(this.MinMaxSliderControl_MouseUp);
            ((System.ComponentModel.ISupportInitialize)(this)).EndInit();
            this.ResumeLayout(false);
        }

        #endregion
    }
}
