namespace CellGraphObject
{
    partial class CellGraph
    {
        private System.ComponentModel.IContainer components = null;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Component Designer generated code

        private void InitializeComponent()
        {
            this.SuspendLayout();
            // 
            // CellGraph
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.Transparent;
            this.DoubleBuffered = true;
            this.MinimumSize = new System.Drawing.Size(40, 20);
            this.Name = "CellGraph";
            this.Size = new System.Drawing.Size(500, 250);
            this.SizeChanged += new System.EventHandler(this.CellGraph_SizeChanged);
            this.Paint += new System.Windows.Forms.PaintEventHandler(this.CellGraph_Paint);
            this.MouseLeave += new System.EventHandler(this.CellGraph_MouseLeave);
            this.MouseMove += new System.Windows.Forms.MouseEventHandler(this.CellGraph_MouseMove);
            this.ResumeLayout(false);
        }

        #endregion
    }
}
