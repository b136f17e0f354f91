/*
 * Draws a battery-shaped charge gauge whose fill height and colour follow State_Of_Charge. Setting
 * the property invalidates the control. The Paint handler then renders the body, terminal cap,
 * fill, cell dividers, tick marks and outline into an off-screen bitmap sized to a 1:2
 * width-to-height box, and copies it centred onto the control.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using System.Threading;

namespace BattGaugeObject
{
    public partial class BattGauge : UserControl
    {
        private decimal _State_Of_Charge;

        /// <summary>
        /// Read by the paint handler as a percentage: it scales centerH by value/100, so 100 fills
        /// the whole body and the cap. The setter does no range check.
        /// </summary>
        public decimal State_Of_Charge
        {
            get { return _State_Of_Charge; }
            set 
            { 
                _State_Of_Charge = value;
                Invalidate();
            }
        }

        public BattGauge()
        {
            InitializeComponent();
            // Turns on owner drawing with optimized double buffering, with all painting done in
            // the paint message, and allows a transparent back colour.
            SetStyle(ControlStyles.UserPaint | ControlStyles.SupportsTransparentBackColor | ControlStyles.AllPaintingInWmPaint | ControlStyles.OptimizedDoubleBuffer, true);
        }

        private void BattGauge_Paint(object sender, PaintEventArgs e)
        {
            Thread.Sleep(20);
            int w = Width;
            int h = Height;

            // An even height keeps h/2 exact in the clamp below.
            if (h % 2 > 0)
                h--;

            // These two clamps shrink the drawing box to the largest 1:2 rectangle that fits. For
            // example, an 80x100 control keeps h=100 and reduces w to 50.
            if (h > w*2)
            {
                h = w*2;
            }
            if(w > h/2)
            {
                w = h/2;
            }

            
            Bitmap b = new Bitmap(w, h);
            Graphics g = Graphics.FromImage(b);

            // With h=100, centerH is 90 and bufferH is 90 - (8 - 5) = 87, the height of the body.
            // The remaining 3 px of centerH belong to the terminal cap.
            int centerH = h-10;
            int bufferH = centerH - ((int)(h * .08) - 5);

            SolidBrush whiteBrush = new SolidBrush(Color.White);
            
            g.FillRectangle(whiteBrush, 5, h - 5 - bufferH, w - 10, bufferH);
            g.FillRectangle(whiteBrush, (int)(w * .20), 5, (int)(w * .60), centerH - bufferH);

            SolidBrush cellBrush;
            
            // Fill height in pixels out of centerH. For example, 50% of 90 rounds to 45.
            int height = (int)Math.Round(((decimal)centerH) * State_Of_Charge / 100);

            // Above bufferH the body is full, so it is painted entirely and the excess (height -
            // bufferH) rises into the cap, always in lime. For example, 100% gives 90, leaving 3
            // px in the cap.
            if (height > bufferH)
            {
                cellBrush = new SolidBrush(Color.Lime);
                g.FillRectangle(cellBrush, 5, h - 5 - bufferH, w - 10, bufferH);
                g.FillRectangle(cellBrush, (int)(w * .20), 5 + centerH - height, (int)(w * .60), height - bufferH);
            }
            else if(_State_Of_Charge > 50)            
            {
                // Body-only fill anchored at the body bottom h - 5: lime above 50%, yellow above
                // 20%, red otherwise.
                cellBrush = new SolidBrush(Color.Lime);
                g.FillRectangle(cellBrush, 5, h - 5 - height, w - 10, height);
            }
            else if (_State_Of_Charge > 20)
            {
                cellBrush = new SolidBrush(Color.Yellow);
                g.FillRectangle(cellBrush, 5, h - 5 - height, w - 10, height);
            }
            else
            {
                cellBrush = new SolidBrush(Color.Red);
                g.FillRectangle(cellBrush, 5, h - 5 - height, w - 10, height);
            }

            Pen cellLinePen = new Pen(Color.SlateGray, 3);

            // Three heavier lines split centerH into quarters, offset by the 5 px top margin.
            g.DrawLine(cellLinePen, (int)(w * .12), (int)Math.Round(centerH * .25) + 5, (int)(w * .88), (int)Math.Round(centerH * .25) + 5);
            g.DrawLine(cellLinePen, (int)(w * .12), (int)Math.Round(centerH * .50) + 5, (int)(w * .88), (int)Math.Round(centerH * .50) + 5);
            g.DrawLine(cellLinePen, (int)(w * .12), (int)Math.Round(centerH * .75) + 5, (int)(w * .88), (int)Math.Round(centerH * .75) + 5);

            Pen markerPen = new Pen(Color.SlateGray, 1);
            // Thin ticks every 5% from 5 to 95, measured down from the top of centerH.
            for (int i = 5; i < 100; i += 5)
            {
                g.DrawLine(markerPen, (int)(w * .35), (int)Math.Round(centerH * (100-i) / 100.0) + 5, (int)(w * .65), (int)Math.Round(centerH * (100-i) / 100.0) + 5);
            }

            Pen linePen = new Pen(Color.SlateGray, 5);
            linePen.StartCap = System.Drawing.Drawing2D.LineCap.Round;
            linePen.EndCap = System.Drawing.Drawing2D.LineCap.Round;
            // The outline is one closed path drawn with a 5 px round-capped pen. It runs down the
            // cap side to the shoulder at 8% of h, out and down the body inset 2–3 px from the
            // edges, back up, and across the cap top at y=2.
            g.DrawLine(linePen, (int)(w * .2), 2, (int)(w * .2), (int)(h * .08));
            g.DrawLine(linePen, (int)(w * .2), (int)(h * .08), 2, (int)(h * .08));
            g.DrawLine(linePen, 2, (int)(h * .08), 2, h - 3);
            g.DrawLine(linePen, 2, h - 3, w - 3, h - 3);
            g.DrawLine(linePen, w - 3, h - 3, w - 3, (int)(h * .08));
            g.DrawLine(linePen, w - 3, (int)(h * .08), (int)(w * .8), (int)(h * .08));
            g.DrawLine(linePen, (int)(w * .8), (int)(h * .08), (int)(w * .8), 2);
            g.DrawLine(linePen, (int)(w * .8), 2, (int)(w * .2), 2);

            g.Dispose();
            // The box is centred in the control by splitting the leftover (Width - w) and (Height
            // - h) evenly on both sides.
            e.Graphics.DrawImage(b,(Width - w)/2, (Height - h)/2, w, h);
            b.Dispose();
        }
    }
}
