/*
 * Turns a TrackBar into a range selector: it draws its own track with a handle that has a left
 * end, a right end and a centre peg, and holds a minValue and maxValue kept within
 * Minimum..Maximum with minValue never above maxValue. The paint handler turns the two values into
 * pixel positions and rebuilds the hit rectangles; the mouse handlers test clicks against those
 * rectangles from the last paint and turn mouse X back into values. The value setters clamp,
 * repaint and raise ValueChanged. A drag lasts from MouseDown to MouseUp through partClicked, and
 * Escape during a drag restores the values saved at MouseDown.
 */
using System;
using System.Windows.Forms;
using System.Drawing;

namespace MinMaxTrackBarControl
{
    public partial class MinMaxTrackBar : TrackBar
    {
        /// <summary>
        /// Which part of the handle is being dragged; none also means no drag is in progress, which
        /// turns keyboard handling on.
        /// </summary>
        private enum PartClicked { none, left, right, middle }

        private int _minValue;
        private int _maxValue;
        private Rectangle trackBarRect;
        private Rectangle leftRect;
        private Rectangle middleRect;
        private Rectangle middleBarRect;
        private Rectangle rightRect;
        private int sldrLeft;
        private int sldrRight;
        private int sldrMiddle;
        private PartClicked partClicked;
        /// <summary>
        /// Set only when MouseDown grabs a handle part and reset by MouseUp.
        /// </summary>
        private Point clickedPoint = new Point(0, 0);
        /// <summary>
        /// Distance from the grabbed part's edge or peg to the mouse at MouseDown, added to later
        /// mouse X so the handle keeps the grip point instead of jumping to the cursor.
        /// </summary>
        private int clickOffsetX;
        /// <summary>
        /// Values saved at MouseDown so Escape can undo a drag.
        /// </summary>
        private int clickOriginalMin;
        private int clickOriginalMax;

        /// <summary>
        /// These colours are static, so the constructor's change to the blue scheme affects every
        /// instance in the process.
        /// </summary>
        private static Color color_TrackLight = Color.FromArgb(234, 234, 234);
        private static Color color_TrackDark = Color.FromArgb(213, 213, 213);

        private static Color color_SldrOutline = Color.FromArgb(111, 111, 111);
        private static Color color_SldrShadeOutline = color_TrackLight;
        private static Color color_SldrInner = color_TrackDark;
        private static Color color_SldrNotches = color_SldrOutline;

        private static Color color_SldrOutline_Blue = Color.FromArgb(6, 102, 183);
        private static Color color_SldrShadeOutline_Blue = Color.FromArgb(54, 165, 255);
        private static Color color_SldrInner_Blue = Color.FromArgb(0, 118, 214);
        private static Color color_SldrNotches_Blue = Color.FromArgb(150, 206, 254);
        

        public MinMaxTrackBar()
        {
            InitializeComponent();
            this.SetStyle(ControlStyles.UserPaint | ControlStyles.SupportsTransparentBackColor | ControlStyles.AllPaintingInWmPaint | ControlStyles.OptimizedDoubleBuffer, true);

            // Windows 8 and later use the blue style.
            if (Environment.OSVersion.Version.Major > 6 || (Environment.OSVersion.Version.Major == 6 && Environment.OSVersion.Version.Minor >= 2 ))
            {
                color_SldrOutline = color_SldrOutline_Blue;
                color_SldrShadeOutline = color_SldrShadeOutline_Blue;
                color_SldrInner = color_SldrInner_Blue;
                color_SldrNotches = color_SldrNotches_Blue;
            }
            
        }

        /// <summary>
        /// Only the lower bound is clamped in this setter; when the new minimum passes maxValue,
        /// maxValue is raised to match. ValueChanged fires on every set, even when nothing changed.
        /// </summary>
        public int minValue
        {
            get
            {
                return _minValue;
            }
            set
            {
                if (value < Minimum)
                    _minValue = Minimum;
                else
                    _minValue = value;

                if (_maxValue < _minValue)
                    _maxValue = _minValue;

                Invalidate();

                if (ValueChanged != null)
                    ValueChanged(this, new EventArgs());
            }
        }

        public event EventHandler ValueChanged;


        /// <summary>
        /// Mirror of minValue: clamps to Maximum and pulls minValue down when it would exceed the
        /// new maximum.
        /// </summary>
        public int maxValue
        {
            get
            {
                return _maxValue;
            }
            set
            {
                if (value > Maximum)
                    _maxValue = Maximum;
                else
                    _maxValue = value;


                if (_minValue > _maxValue)
                    _minValue = _maxValue;

                Invalidate();

                if (ValueChanged != null)
                    ValueChanged(this, new EventArgs());
            }
        }

        /// <summary>
        /// Keeps Maximum strictly above Minimum so the divisions by (Maximum - Minimum) never see
        /// zero; for example, with Maximum 10, setting Minimum to 10 makes Maximum 11.
        /// </summary>
        new public int Minimum
        {
            get
            {
                return base.Minimum;
            }
            set
            {
                base.Minimum = value;
                if (base.Maximum <= base.Minimum)
                    base.Maximum = base.Minimum + 1;
                Invalidate();
            }
        }

        /// <summary>
        /// Mirror of Minimum, pushing Minimum down to Maximum - 1 when needed; this setter does not
        /// call Invalidate.
        /// </summary>
        new public int Maximum
        {
            get
            {
                return base.Maximum;
            }
            set
            {
                base.Maximum = value;
                if (base.Minimum >= base.Maximum)
                {
                    base.Minimum = base.Maximum - 1;
                }

            }
        }

        /// <summary>
        /// Hides the base Value: the getter always returns -1 and the setter ignores its input.
        /// </summary>
        new public int Value
        {
            get
            {
                // We shouldn't really be using this since we've implemented maxValue and minValue
                return -1;
            }
            set
            {
                // We shouldn't really be using this since we've implemented maxValue and minValue
            }
        }


        /// <summary>
        /// Maps a pixel X to a value over a usable width of Width - 32. With Width 150, range
        /// 0..100 and mouseX 67: (67 - 8) * 100 / 118 = 50. The designer's MinimumSize of 34 keeps
        /// the divisor at least 2. Integer division truncates before the result is clamped to the
        /// range.
        /// </summary>
        private int leftPosToValue(int mouseX)
        {
            // The track starts 8 pixels in from the edge.
            int eventValue = (mouseX - 8) * (Maximum - Minimum) / (Width - 16 - 16) + Minimum;
            if (eventValue < Minimum)
                eventValue = Minimum;
            if (eventValue > Maximum)
                eventValue = Maximum;
            return eventValue;
        }


        /// <summary>
        /// Uses the same scale measured back from Width - 9, where the right end sits at maxValue
        /// == Maximum. With Width 150, mouseX 141 gives Maximum and mouseX 23 gives Minimum, so the
        /// right end always lies about 15 pixels right of where the left end would be for the same
        /// value.
        /// </summary>
        private int rightPosToValue(int mouseX)
        {
            // The track ends 8 pixels in from the edge.
            int eventValue = Maximum - (Width - 17 + 8 - mouseX) * (Maximum - Minimum) / (Width - 16 - 16);
            if (eventValue < Minimum)
                eventValue = Minimum;
            if (eventValue > Maximum)
                eventValue = Maximum;
            return eventValue;
        }

        /// <summary>
        /// Moves the whole selection without changing its width: the peg position minus the
        /// half-width from the last paint gives the left value, and the right value follows at the
        /// same distance. With range 0..100 and a width of 20, a left value of 85 would give 105,
        /// so the pair is pinned to 80..100. Clamping inside leftPosToValue stops the left value
        /// from going below Minimum.
        /// </summary>
        private void middlePosToValue(int mouseX, out int leftVal, out int rightVal)
        {
            int diff = maxValue - minValue;

            leftVal = leftPosToValue(mouseX - (sldrMiddle - sldrLeft));

            rightVal = leftVal + diff;
            if (rightVal >= Maximum)
            {
                rightVal = Maximum;
                leftVal = Maximum - diff;
            }

        }

        /// <summary>
        /// Shifts the whole range down by LargeChange, stopping at Minimum. Writing _minValue
        /// directly means only the maxValue setter repaints and fires the event. With min 5, max 25
        /// and LargeChange 10, the result is 0..20.
        /// </summary>
        private void moveLeft_LargeChange()
        {
            int diff = maxValue - minValue;
            _minValue -= LargeChange;
            if (_minValue < Minimum)
                _minValue = Minimum;
            maxValue = minValue + diff;
        }


        /// <summary>
        /// Mirror of moveLeft_LargeChange toward Maximum.
        /// </summary>
        private void moveRight_LargeChange()
        {
            int diff = maxValue - minValue;
            _maxValue += LargeChange;
            if (_maxValue > Maximum)
                _maxValue = Maximum;
            minValue = _maxValue - diff;
        }


        protected override void OnKeyDown(KeyEventArgs e)
        {
            // Keys only act when no drag is in progress.
            if (partClicked == PartClicked.none)
            {
                switch (e.KeyData)
                {
                    case Keys.Right:
                        moveRight_LargeChange();
                        break;
                    case Keys.Left:
                        moveLeft_LargeChange();
                        break;
                    // Space|MButton|RButton|LButton equals Keys.Right, so this case is Alt+Right,
                    // which widens the range to the right. The setter caps it at Maximum.
                    case Keys.Alt | Keys.Space | Keys.MButton | Keys.RButton | Keys.LButton:
                        maxValue +=LargeChange;
                        break;
                    // Alt+Left: narrows from the right, never below minValue.
                    case Keys.Alt | Keys.Space | Keys.MButton | Keys.LButton:
                        if (maxValue - LargeChange < minValue)
                            maxValue = minValue;
                        else
                            maxValue -= LargeChange;
                        break;
                    // Ctrl+Right: narrows from the left, never past maxValue.
                    case Keys.Control | Keys.Space | Keys.MButton | Keys.RButton | Keys.LButton:
                        if (minValue + LargeChange > maxValue)
                            minValue = maxValue;
                        else
                            minValue += LargeChange;
                        break;
                    // Ctrl+Left: widens to the left; the setter clamps it at Minimum.
                    case Keys.Control | Keys.Space | Keys.MButton | Keys.LButton:
                        minValue -= LargeChange;
                        break;

                }
            }
            else if (e.KeyData == Keys.Escape)
            {
                // Escape during a drag restores the values saved at MouseDown and ends the drag.
                // Later MouseMove events then only update the cursor.
                minValue = clickOriginalMin;
                maxValue = clickOriginalMax;
                partClicked = PartClicked.none;
            }


            base.OnKeyDown(e);

           
        }

        private void MinMaxSliderControl_MouseDown(object sender, MouseEventArgs e)
        {
            var mouseEvent = (MouseEventArgs)e;
            var x = mouseEvent.X;
            var y = mouseEvent.Y;
            
            // Saved on every press so a later Escape can undo the drag.
            clickOriginalMin = minValue;
            clickOriginalMax = maxValue;

            // The tests run in this order, so where grab zones overlap on a narrow selection, left
            // wins over right and right wins over middle. Until the first paint all rectangles are
            // empty and no part can be hit.
            if (leftRect.Contains(x, y))
            {
                partClicked = PartClicked.left;
                clickOffsetX = sldrLeft - x;
            }
            else if (rightRect.Contains(x, y))
            {
                partClicked = PartClicked.right;
                clickOffsetX = sldrRight - x;
            }
            else if (middleRect.Contains(x, y) || middleBarRect.Contains(x, y))
            {
                partClicked = PartClicked.middle;
                clickOffsetX = sldrMiddle - x;
            }
            else if ( trackBarRect.Contains(x, y))
            {
                // A click on the track outside the handle pages the range by LargeChange; a click
                // on the track between the grab zones does nothing.
                if (x < sldrLeft)
                {
                    moveLeft_LargeChange();
                }
                else if (x > sldrRight)
                {
                    moveRight_LargeChange();
                }
                partClicked = PartClicked.none;
                return;
            }
            else
            {
                partClicked = PartClicked.none;
                return;
            }

            clickedPoint = new Point(x, y);
        }

        private void MinMaxSliderControl_MouseMove(object sender, MouseEventArgs e)
        {
            var mouseEvent = (MouseEventArgs)e;
            var x = mouseEvent.X;
            var y = mouseEvent.Y;

            // Mouse is not clicked. Move normally.
            if (partClicked == PartClicked.none)
            {
                if (leftRect.Contains(x, y))
                    this.Cursor = Cursors.SizeWE;
                else if (rightRect.Contains(x, y))
                    this.Cursor = Cursors.SizeWE;
                else if (middleRect.Contains(x, y) || middleBarRect.Contains(x, y))
                    this.Cursor = Cursors.VSplit;
                else if (trackBarRect.Contains(x, y))
                    this.Cursor = Cursors.Hand;
                else
                    this.Cursor = Cursors.Default;
            }
            else // Mouse is clicked. Move the parts.
            {
                // Note to self: do not call Invalidate. It's taken care of in minValue and maxValue setters.
                switch (partClicked)
                {
                    // Each assignment goes through a setter, so every move clamps, repaints and
                    // raises ValueChanged.
                    case PartClicked.left:
                        minValue = leftPosToValue(x + clickOffsetX);
                        break;
                    case PartClicked.right:
                        maxValue = rightPosToValue(x + clickOffsetX);
                        break;
                    case PartClicked.middle:
                        int leftVal, rightVal;
                        middlePosToValue(x + this.clickOffsetX, out leftVal, out rightVal);
                        // minValue is set before maxValue. rightVal is never below leftVal, so the
                        // pair ends consistent, but ValueChanged fires twice per move.
                        this.minValue = leftVal;
                        this.maxValue = rightVal;
                        break;
                }
            }
        }

        private void MinMaxSliderControl_MouseUp(object sender, MouseEventArgs e)
        {
            partClicked = PartClicked.none;
            clickedPoint = new Point(0, 0);
        }



        private void MinMaxSliderControl_Paint(object sender, PaintEventArgs e)
        {
            
            // The track is drawn from x 8 to Width - 8.
            int trackBarWidth = this.Width - 16;


            // we calculate where the slider is regardless of moving the limbs or not. This makes things easier.

            Pen sldrOutline = new Pen(color_SldrOutline);
            // Alpha 75 makes the shadow a translucent form of the outline colour.
            Pen sldrShadeOutline = new Pen(Color.FromArgb(75, color_SldrOutline));
            Pen sldrNotches = new Pen(color_SldrNotches);

            // Everything is drawn into an off-screen bitmap and copied to the screen in one call
            // at the end.
            Bitmap backBuffer = new Bitmap(Width, Height);
            Graphics g = Graphics.FromImage(backBuffer);

            g.Clear(this.BackColor);

            // Draw track bar
            using (SolidBrush trackDarkBrush = new SolidBrush(color_TrackDark))
                g.FillRectangle(   trackDarkBrush, 8, 8, trackBarWidth, 4   );
            using (SolidBrush trackLightBrush = new SolidBrush(color_TrackLight))
                g.FillRectangle(   trackLightBrush, 9, 9, trackBarWidth-2, 2   );
            // The clickable track band runs from y 2 to 18, taller than the 4-pixel drawn groove.
            trackBarRect  = new Rectangle(8, 2, trackBarWidth, 16);        


            // Calculate where the slider is
            sldrLeft = (Width - 16 - 16) * (minValue - Minimum) / (Maximum - Minimum) + 8;
            // Uses the same scales as leftPosToValue and rightPosToValue, so positions and mouse
            // mapping match. These positions and the rectangles below are stored for the mouse
            // handlers, which rely on the last paint.
            sldrRight = Width - 17 - (Width - 16 - 16) * (Maximum - maxValue) / (Maximum - Minimum) + 8;
            sldrMiddle = sldrLeft + (sldrRight - sldrLeft) / 2;
                      

            // Draw the left side of the slider
            g.DrawLine(sldrOutline, sldrLeft + 0, 4, sldrLeft + 0, 15);


            // Draw the right side of the slider
            g.DrawLine(sldrOutline, sldrRight + 0, 4, sldrRight + 0, 15);

            // Draw the top part of the slider
            g.DrawLine(sldrOutline, sldrLeft + 1, 3, sldrRight - 1, 3);

            // Draw the bottom part of the slider
            g.DrawLine(sldrOutline, sldrLeft + 1, 16, sldrRight - 1, 16);
                       
            // Shade the right
            g.DrawLines(sldrShadeOutline, new Point[]{ new Point(sldrLeft+2, 17), new Point(sldrRight+0, 17),
                new Point(sldrRight+0, 16), new Point(sldrRight+1, 16), new Point(sldrRight+1, 5)});
                       
            // Fill in the middle of the slider
            using (SolidBrush shadeBrush = new SolidBrush(color_SldrShadeOutline))
                g.FillRectangle(shadeBrush, sldrLeft + 1, 4, sldrRight - sldrLeft - 1, 12);
            using (SolidBrush innerBrush = new SolidBrush(color_SldrInner))
            {
                g.FillRectangle(innerBrush, sldrLeft + 2, 6, sldrRight - sldrLeft - 3, 8);
                g.FillRectangle(innerBrush, sldrLeft + 3, 5, sldrRight - sldrLeft - 5, 10);
            }

            // CENTER PEG
            g.DrawLine(sldrOutline, sldrMiddle+0, 0, sldrMiddle+0, 19);
            g.DrawLine(sldrOutline, sldrMiddle+1, 0, sldrMiddle+1, 19);
            //Shade the right
            g.DrawLines(sldrShadeOutline, new Point[]{ new Point(sldrMiddle+1, 20), new Point(sldrMiddle+2, 20),
                                                       new Point(sldrMiddle+2, 18)});
            
            
            // TOP NOTCHES
            // Center
            g.DrawLine(sldrNotches, sldrMiddle - 2, 6, sldrMiddle - 2, 13);
            g.DrawLine(sldrNotches, sldrMiddle + 3, 6, sldrMiddle + 3, 13);

            // Right and Left (outer), especially for large selection
            if (sldrRight-sldrLeft > 22) 
            {
                g.DrawLine(sldrNotches, sldrMiddle - 4, 7, sldrMiddle - 4, 12);
                g.DrawLine(sldrNotches, sldrMiddle + 5, 7, sldrMiddle + 5, 12);
            }

            g.DrawLine(sldrNotches, sldrLeft + 3, 7, sldrLeft + 3, 12);
            g.DrawLine(sldrNotches, sldrRight - 3, 7, sldrRight - 3, 12);
            
            // Update rects.
            int scale = (int)(0.15 * (sldrRight - sldrLeft - 16));
            if (scale > 20)  scale = 20;
            leftRect = new Rectangle(sldrLeft - 1, 2, 6 + scale, 16);        
            rightRect = new Rectangle(sldrRight - 4 - scale, 2, 6+scale, 16);
            // The middle drag zone lies between the two end zones before scaling; the end zones
            // are tested first wherever they overlap it.
            middleRect = new Rectangle(sldrLeft + 5, 2, sldrRight - 4 - (sldrLeft + 5), 16);
            // The peg's zone covers the full height from y 0 to 20, so it can be grabbed above and
            // below the track band.
            middleBarRect = new Rectangle(sldrMiddle - 1, 0, 4, 20);
            e.Graphics.DrawImage(backBuffer, 0, 0, Width, Height);

            g.Dispose();
            backBuffer.Dispose();
            sldrOutline.Dispose();
            sldrShadeOutline.Dispose();
            sldrNotches.Dispose();


        }


    }

}
