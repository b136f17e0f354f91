namespace BattGaugeObject
{
    partial class BattGauge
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
            // BattGauge
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Name = "BattGauge";
            this.Size = new System.Drawing.Size(50, 100);
            this.Paint += new System.Windows.Forms.PaintEventHandler(this.BattGauge_Paint);
            this.ResumeLayout(false);
        }

        #endregion
    }
}
