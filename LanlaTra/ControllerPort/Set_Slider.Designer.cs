namespace ControllerPort
{
    partial class Set_Slider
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

        private void InitializeComponent()
        {
            this.SliderTrb = new System.Windows.Forms.TrackBar();
            this.UnitLbl = new System.Windows.Forms.Label();
            this.PercentSignLbl = new System.Windows.Forms.Label();
            this.NameLbl = new System.Windows.Forms.Label();
            this.PercentLbl = new System.Windows.Forms.Label();
            this.ValueTb = new System.Windows.Forms.TextBox();
            this.suggestedValPic = new System.Windows.Forms.PictureBox();
            this.minValueTb = new System.Windows.Forms.TextBox();
            this.MinMaxSliderTrb = new MinMaxTrackBarControl.MinMaxTrackBar();
            ((System.ComponentModel.ISupportInitialize)(this.SliderTrb)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.suggestedValPic)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.MinMaxSliderTrb)).BeginInit();
            this.SuspendLayout();
            // 
            // SliderTrb
            // 
            this.SliderTrb.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
            this.SliderTrb.Cursor = System.Windows.Forms.Cursors.Hand;
            this.SliderTrb.Location = new System.Drawing.Point(115, 3);
            this.SliderTrb.Maximum = 10000;
            this.SliderTrb.Name = "SliderTrb";
            this.SliderTrb.Size = new System.Drawing.Size(168, 45);
            this.SliderTrb.TabIndex = 1;
            this.SliderTrb.TabStop = false;
            this.SliderTrb.TickStyle = System.Windows.Forms.TickStyle.None;
            this.SliderTrb.ValueChanged += new System.EventHandler(this.Slider_ValueChanged);
            // 
            // UnitLbl
            // 
            this.UnitLbl.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.UnitLbl.Location = new System.Drawing.Point(361, 15);
            this.UnitLbl.Name = "UnitLbl";
            this.UnitLbl.Size = new System.Drawing.Size(36, 16);
            this.UnitLbl.TabIndex = 9;
            this.UnitLbl.Text = "Units";
            this.UnitLbl.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // PercentSignLbl
            // 
            this.PercentSignLbl.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.PercentSignLbl.AutoSize = true;
            this.PercentSignLbl.Location = new System.Drawing.Point(382, 0);
            this.PercentSignLbl.Name = "PercentSignLbl";
            this.PercentSignLbl.Size = new System.Drawing.Size(15, 13);
            this.PercentSignLbl.TabIndex = 8;
            this.PercentSignLbl.Text = "%";
            // 
            // NameLbl
            // 
            this.NameLbl.Location = new System.Drawing.Point(3, 3);
            this.NameLbl.Name = "NameLbl";
            this.NameLbl.Size = new System.Drawing.Size(106, 31);
            this.NameLbl.TabIndex = 6;
            this.NameLbl.Text = "Name:";
            // 
            // PercentLbl
            // 
            this.PercentLbl.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.PercentLbl.Location = new System.Drawing.Point(350, 0);
            this.PercentLbl.Name = "PercentLbl";
            this.PercentLbl.Size = new System.Drawing.Size(34, 13);
            this.PercentLbl.TabIndex = 7;
            this.PercentLbl.Text = "0";
            this.PercentLbl.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // ValueTb
            // 
            this.ValueTb.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.ValueTb.Location = new System.Drawing.Point(289, 17);
            this.ValueTb.Name = "ValueTb";
            this.ValueTb.Size = new System.Drawing.Size(73, 20);
            this.ValueTb.TabIndex = 3;
            this.ValueTb.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.ValueTb.TextChanged += new System.EventHandler(this.ValueTb_TextChanged);
            this.ValueTb.KeyUp += new System.Windows.Forms.KeyEventHandler(this.ValueTb_KeyUp);
            // 
            // suggestedValPic
            // 
            this.suggestedValPic.BackColor = System.Drawing.Color.Transparent;
            this.suggestedValPic.BackgroundImage = LanlaTra.Properties.Resources.suggested_marker;
            this.suggestedValPic.BackgroundImageLayout = System.Windows.Forms.ImageLayout.None;
            this.suggestedValPic.InitialImage = null;
            this.suggestedValPic.Location = new System.Drawing.Point(182, 0);
            this.suggestedValPic.Margin = new System.Windows.Forms.Padding(0);
            this.suggestedValPic.Name = "suggestedValPic";
            this.suggestedValPic.Size = new System.Drawing.Size(11, 11);
            this.suggestedValPic.TabIndex = 10;
            this.suggestedValPic.TabStop = false;
            this.suggestedValPic.Visible = false;
            // 
            // minValueTb
            // 
            this.minValueTb.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.minValueTb.Location = new System.Drawing.Point(289, 0);
            this.minValueTb.Name = "minValueTb";
            this.minValueTb.Size = new System.Drawing.Size(73, 20);
            this.minValueTb.TabIndex = 2;
            this.minValueTb.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.minValueTb.Visible = false;
            this.minValueTb.TextChanged += new System.EventHandler(this.ValueTb_TextChanged);
            this.minValueTb.KeyUp += new System.Windows.Forms.KeyEventHandler(this.ValueTb_KeyUp);
            // 
            // MinMaxSliderTrb
            // 
            this.MinMaxSliderTrb.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
            this.MinMaxSliderTrb.Location = new System.Drawing.Point(115, 3);
            this.MinMaxSliderTrb.Maximum = 10000;
            this.MinMaxSliderTrb.MaximumSize = new System.Drawing.Size(10000, 45);
            this.MinMaxSliderTrb.maxValue = 0;
            this.MinMaxSliderTrb.MinimumSize = new System.Drawing.Size(34, 45);
            this.MinMaxSliderTrb.minValue = 0;
            this.MinMaxSliderTrb.Name = "MinMaxSliderTrb";
            this.MinMaxSliderTrb.Size = new System.Drawing.Size(168, 45);
            this.MinMaxSliderTrb.TabIndex = 1;
            this.MinMaxSliderTrb.TabStop = false;
            this.MinMaxSliderTrb.Value = -1;
            this.MinMaxSliderTrb.Visible = false;
            this.MinMaxSliderTrb.ValueChanged += new System.EventHandler(this.Slider_ValueChanged);
            // 
            // Set_Slider
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.minValueTb);
            this.Controls.Add(this.MinMaxSliderTrb);
            this.Controls.Add(this.ValueTb);
            this.Controls.Add(this.SliderTrb);
            this.Controls.Add(this.UnitLbl);
            this.Controls.Add(this.PercentSignLbl);
            this.Controls.Add(this.NameLbl);
            this.Controls.Add(this.PercentLbl);
            this.Controls.Add(this.suggestedValPic);
            this.MinimumSize = new System.Drawing.Size(200, 35);
            this.Name = "Set_Slider";
            this.Size = new System.Drawing.Size(400, 37);
            ((System.ComponentModel.ISupportInitialize)(this.SliderTrb)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.suggestedValPic)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.MinMaxSliderTrb)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        private System.Windows.Forms.TrackBar SliderTrb;
        private System.Windows.Forms.Label UnitLbl;
        private System.Windows.Forms.Label PercentSignLbl;
        private System.Windows.Forms.Label NameLbl;
        private System.Windows.Forms.Label PercentLbl;
        private System.Windows.Forms.TextBox ValueTb;
        private System.Windows.Forms.PictureBox suggestedValPic;
        private MinMaxTrackBarControl.MinMaxTrackBar MinMaxSliderTrb;
        private System.Windows.Forms.TextBox minValueTb;
    }
}
