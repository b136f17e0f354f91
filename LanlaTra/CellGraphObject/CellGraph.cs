/*
 * Plots one vertical bar per battery cell on a fixed 0–4 V scale, coloured by where the cell's
 * voltage sits against two pairs of limits, with optional recent and hold min/max markers per
 * cell. Callers set NumCells first, which sizes all five voltage arrays and the per-cell slot
 * width, then push values through the array properties. Each setter and SizeChanged triggers a
 * repaint. The Paint handler draws into a full-size bitmap: gridlines, per-cell ranges and bars,
 * axes, then either every cell's value written vertically or, when ShowVoltages is off, the value
 * of the cell under the mouse, which MouseMove and MouseLeave track.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using System.Threading;

namespace CellGraphObject
{
    public partial class CellGraph : UserControl
    {
        /// <summary>
        /// Outside this band a bar is drawn red.
        /// </summary>
        private double _Error_MinV = 2.4;
        private double _Error_MaxV = 3.65;

        /// <summary>
        /// Outside this band, but inside the error band, a bar is drawn yellow.
        /// </summary>
        private double _Cell_MinV = 2.6;
        private double _Cell_MaxV = 3.615;

        private UInt16 _NumCells = 1;

        /// <summary>
        /// All five arrays have _NumCells entries; NumCells replaces them together, and the paint
        /// loop indexes them by cell.
        /// </summary>
        private double[] _Voltages = new double[1];
        private double[] _LowHold_Voltages = new double[1];
        private double[] _HighHold_Voltages = new double[1];
        private double[] _LowRecent_Voltages = new double[1];
        private double[] _HighRecent_Voltages = new double[1];

        private bool _ShowVoltages = true;

        /// <summary>
        /// Horizontal pixels per cell slot across the plot, which starts 20 px from the left. Kept
        /// at 1 or more.
        /// </summary>
        private double distance;
        /// <summary>
        /// Bar pen width, about 60% of distance, at least 1 and, where distance exceeds 1, below
        /// distance.
        /// </summary>
        private int lineWidth;

        /// <summary>
        /// Last pointer position and whether the pointer is over the control. Used only for the
        /// hover label when ShowVoltages is off.
        /// </summary>
        private Point mouse;
        private bool mouseOn;

        #region Properties

        /// <summary>
        /// The four limit setters clamp to 0–4 V, the range of the vertical scale, and repaint. No
        /// ordering between min and max is enforced.
        /// </summary>
        public double Error_MinV
        {
            get { return _Error_MinV; }
            set
            {
                if (value < 0)
                { 
                    value = 0;
                }
                if (value > 4)
                {
                    value = 4;
                }
                _Error_MinV = value;
                Invalidate();
            }
        }

        public double Error_MaxV
        {
            get { return _Error_MaxV; }
            set
            {
                if (value < 0)
                {
                    value = 0;
                }
                if (value > 4)
                {
                    value = 4;
                }
                _Error_MaxV = value;
                Invalidate();
            }
        }

        public double Cell_MinV
        {
            get { return _Cell_MinV; }
            set
            {
                if (value < 0)
                {
                    value = 0;
                }
                if (value > 4)
                {
                    value = 4;
                }
                _Cell_MinV = value;
                Invalidate();
            }
        }

        public double Cell_MaxV
        {
            get { return _Cell_MaxV; }
            set
            {
                if (value < 0)
                {
                    value = 0;
                }
                if (value > 4)
                {
                    value = 4;
                }
                _Cell_MaxV = value;
                Invalidate();
            }
        }

        /// <summary>
        /// Changing the count discards every stored voltage: the new arrays are all zero, so values
        /// must be pushed again afterwards. A count of zero is raised to 1.
        /// </summary>
        public UInt16 NumCells
        {
            get { return _NumCells; }
            set
            {
                if( value < 1)
                    value = 1;
                _Voltages = new double[value];
                _LowHold_Voltages = new double[value];
                _HighHold_Voltages = new double[value];
                _LowRecent_Voltages = new double[value];
                _HighRecent_Voltages = new double[value];
                _NumCells = value;
                // This is integer division. For example, Width 500 with 7 cells gives 480/7 = 68,
                // and lineWidth becomes (int)40.8 = 40.
                distance = (Width - 20) / _NumCells;
                if (distance < 1)
                    distance = 1;
                lineWidth = (int)(distance*0.6);
                // These checks bound the bar width. With distance 1, 0.6 truncates to 0, which is
                // then raised to 1.
                if (lineWidth >= (int)distance)
                    lineWidth = (int)(distance - 1);
                if (lineWidth <= 0)
                    lineWidth = 1;
                Invalidate();
            }
        }

        /// <summary>
        /// Copies at most _NumCells entries into the existing array. A shorter input leaves the
        /// remaining cells unchanged, a longer one is cut off, and a null input throws on
        /// value.Length. The getter returns the live array, so writes through it appear only on the
        /// next repaint.
        /// </summary>
        public double[] Voltages
        {
            get { return _Voltages; }
            set
            {
                if (value.Length < _NumCells)
                {
                    Array.Copy(value, _Voltages, value.Length);
                }
                else
                {
                    Array.Copy(value, _Voltages, _NumCells);
                }
                Invalidate();
            }
        }

        /// <summary>
        /// Same partial-copy rule as Voltages; the other range setters below follow it too.
        /// </summary>
        public double[] LowHold_Voltages
        {
            get { return _LowHold_Voltages; }
            set
            {
                if (value.Length < _NumCells)
                {
                    Array.Copy(value, _LowHold_Voltages, value.Length);
                }
                else
                {
                    Array.Copy(value, _LowHold_Voltages, _NumCells);
                }
                Invalidate();
            }
        }

        public double[] HighHold_Voltages
        {
            get { return _HighHold_Voltages; }
            set
            {
                if (value.Length < _NumCells)
                {
                    Array.Copy(value, _HighHold_Voltages, value.Length);
                }
                else
                {
                    Array.Copy(value, _HighHold_Voltages, _NumCells);
                }
                Invalidate();
            }
        }

        public double[] LowRecent_Voltages
        {
            get { return _LowRecent_Voltages; }
            set
            {
                if (value.Length < _NumCells)
                {
                    Array.Copy(value, _LowRecent_Voltages, value.Length);
                }
                else
                {
                    Array.Copy(value, _LowRecent_Voltages, _NumCells);
                }
                Invalidate();
            }
        }

        public double[] HighRecent_Voltages
        {
            get { return _HighRecent_Voltages; }
            set
            {
                if (value.Length < _NumCells)
                {
                    Array.Copy(value, _HighRecent_Voltages, value.Length);
                }
                else
                {
                    Array.Copy(value, _HighRecent_Voltages, _NumCells);
                }
                Invalidate();
            }
        }

        /// <summary>
        /// Switches between always writing every value and showing only the hovered cell's value.
        /// </summary>
        public bool ShowVoltages
        {
            get { return _ShowVoltages; }
            set 
            {
                _ShowVoltages = value;
                Invalidate();
            }
        }

        #endregion

        public CellGraph()
        {
            InitializeComponent();
            // Turns on owner drawing with optimized double buffering, with all painting done in
            // the paint message, and allows a transparent back colour.
            SetStyle(ControlStyles.UserPaint | ControlStyles.SupportsTransparentBackColor | ControlStyles.AllPaintingInWmPaint | ControlStyles.OptimizedDoubleBuffer, true);
        }

        /// <summary>
        /// Repeats the slot and bar width calculation from NumCells for the new width.
        /// </summary>
        private void CellGraph_SizeChanged(object sender, EventArgs e)
        {
            distance = (Width - 20) / _NumCells;
            if (distance < 1)
                distance = 1;
            lineWidth = (int)(distance * 0.6);
            if (lineWidth >= (int)distance)
                lineWidth = (int)(distance - 1);
            if (lineWidth <= 0)
                lineWidth = 1;
            Invalidate();
        }

        private void CellGraph_Paint(object sender, PaintEventArgs e)
        {
            Thread.Sleep(50);
            // lastSelected stays -1 unless the pointer lies over some cell's slot; loc is where
            // that cell's label goes.
            int lastSelected = -1;
            Point loc = new Point(0, 0);
            Bitmap b = new Bitmap(Width, Height);
            Graphics g = Graphics.FromImage(b);

            Pen blackPen = new Pen(Color.Black, 1);
            Pen blackPenWide = new Pen(Color.Black, 2);
            Pen lightGrayPen = new Pen(Color.LightGray, 2f);
            SolidBrush blackBrush = new SolidBrush(Color.Black);

            Font f = new Font(FontFamily.GenericMonospace, 10);

            BackColor = Color.White;

            // Y scale: 4 V is at the top and 0 V at Height - 20, leaving the bottom 20 px for cell
            // numbers and the left 20 px for volt labels. Gridlines are a quarter of Height - 20
            // apart, and labels are raised 8 px to sit on their line.
            g.DrawLine(lightGrayPen, 20, 1, Width, 1);
            g.DrawString("4V", f, blackBrush, -2, -3);
            g.DrawLine(lightGrayPen, 20, (int)(((Height - 20) * .25)), Width, (int)(((Height - 20) * .25)));
            g.DrawString("3V", f, blackBrush, -2, (int)(((Height - 20) * .25)-8));
            g.DrawLine(lightGrayPen, 20, (int)(((Height - 20) * .5)), Width, (int)(((Height - 20) * .5)));
            g.DrawString("2V", f, blackBrush, -2, (int)(((Height - 20) * .5) - 8));
            g.DrawLine(lightGrayPen, 20, (int)(((Height - 20) * .75)), Width, (int)(((Height - 20) * .75)));
            g.DrawString("1V", f, blackBrush, -2, (int)(((Height - 20) * .75) - 8));
            g.DrawString("0V", f, blackBrush, -2, Height - 20 - 8);

            // One pen is reused for every bar; only its colour changes per cell.
            Pen Cell_Color = new Pen(Color.Lime, lineWidth);

            for (int i = 0; i < _NumCells; ++i)
            {
                //Draw Recent Range
                if (_HighRecent_Voltages[i] != 0 || _LowRecent_Voltages[i] != 0)
                {
                    // Min/max lines are drawn only when the two values are not both zero and are
                    // more than 0.2 V apart.
                    if (Math.Abs(_HighRecent_Voltages[i] - _LowRecent_Voltages[i]) > 0.2)
                    {
                        // Each line spans the cell's whole slot. A voltage v maps to y = Height -
                        // (int)((Height - 20) * v / 4) - 20; for example, Height 250 and 3.3 V
                        // give 250 - 189 - 20 = 41.
                        g.DrawLine(blackPen, (int)(20 + (i * distance)), Height - (int)((Height - 20) * (_LowRecent_Voltages[i] / 4)) - 20, (int)(20 + ((i + 1) * distance)), Height - (int)((Height - 20) * (_LowRecent_Voltages[i] / 4)) - 20);
                        g.DrawLine(blackPen, (int)(20 + (i * distance)), Height - (int)((Height - 20) * (_HighRecent_Voltages[i] / 4)) - 20, (int)(20 + ((i + 1) * distance)), Height - (int)((Height - 20) * (_HighRecent_Voltages[i] / 4)) - 20);
                    }
                }

                //Draw Hold Range

                if (_HighHold_Voltages[i] != 0 || _LowHold_Voltages[i] != 0)
                {
                    // The hold range uses the same rule as the recent range, drawn with the 2 px
                    // pen.
                    if (Math.Abs(HighHold_Voltages[i] - _LowHold_Voltages[i]) > 0.2)
                    {
                        g.DrawLine(blackPenWide, (int)(20 + (i * distance)), Height - (int)((Height - 20) * (_LowHold_Voltages[i] / 4)) - 20, (int)(20 + ((i + 1) * distance)), Height - (int)((Height - 20) * (_LowHold_Voltages[i] / 4)) - 20);
                        g.DrawLine(blackPenWide, (int)(20 + (i * distance)), Height - (int)((Height - 20) * (_HighHold_Voltages[i] / 4)) - 20, (int)(20 + ((i + 1) * distance)), Height - (int)((Height - 20) * (_HighHold_Voltages[i] / 4)) - 20);
                    }
                }

                //Draw Current Range
                if (Voltages[i] > _Error_MaxV || Voltages[i] < _Error_MinV)
                {
                    // Error limits are tested first, so a voltage outside both bands is red, not
                    // yellow.
                    Cell_Color.Color = Color.Red;
                }
                else if (Voltages[i] > _Cell_MaxV || Voltages[i] < _Cell_MinV)
                {
                    Cell_Color.Color = Color.Yellow;
                }
                else
                {
                    Cell_Color.Color = Color.Lime;
                }

                // Bar centre in the slot. The hover test accepts pointers within half a slot of
                // it; where two slots meet, the later cell wins because the loop overwrites
                // lastSelected.
                int x = (int)(20 + ((i + 0.5) * distance));
                if(!_ShowVoltages && mouse.X >= (x - distance / 2D) && mouse.X <= (x + distance / 2D))
                {
                    lastSelected = i;
                    // The hover label starts 30 px left of the bar centre at the top edge and is
                    // clamped later.
                    loc.X = x - 30;
                    loc.Y = 0;
                }
                g.DrawLine(Cell_Color, x, Height - 20, x, Height - (int)((Height - 20) * (_Voltages[i] / 4)) - 20);
                // The cell number shifts 5 px left per extra digit so it stays centred under the
                // bar.
                g.DrawString((i+1).ToString(), f, blackBrush, new Point((int)(x - 7 - 5*((i+1).ToString().Length - 1)),Height - 18));
            }

            // Axes are drawn after the bars, so they lie on top of the bar bottoms.
            g.DrawLine(blackPenWide, 20, 0, 20, Height - 20);
            g.DrawLine(blackPenWide, 20, Height - 20, Width, Height - 20);

            // The label font grows with bar width: 32 pt from 30 px, 24 pt from 18 px, otherwise
            // 16 pt. The layout below picks its offsets by f.Size.
            if (lineWidth >= 30)
            {
                f = new Font(FontFamily.GenericMonospace, 32, FontStyle.Bold);
            }
            else if (lineWidth >= 18)
            {
                f = new Font(FontFamily.GenericMonospace, 24, FontStyle.Bold);
            }
            else
            {
                f = new Font(FontFamily.GenericMonospace, 16, FontStyle.Bold);
            }
            
            if (_ShowVoltages)
            {
                // The outer loop only checks that some cell is non-zero. On the first such cell it
                // writes every cell's value and breaks, so nothing is written while all voltages
                // are zero.
                for (int j = 0; j < _NumCells; ++j)
                {
                    if (Voltages[j] != 0)
                    {
                        //Draw Voltage Values
                        if (!_ShowVoltages)
                        {
                            break;
                        }
                        for (int i = 0; i < _NumCells; ++i)
                        {
                            // For 3.3 the string is "3.30V" and dec is 1. The start height is
                            // raised one step per digit before the point.
                            string s = String.Format("{0:F2}V", Voltages[i]);
                            int dec = s.IndexOf('.');
                            Point l;
                            if (f.Size == 16)
                            {
                                l = new Point((int)(10 + ((i + 0.5) * distance)), Height - 83 - dec * 10);
                            }
                            else if( f.Size == 24)
                            {
                                l = new Point((int)(5 + ((i + 0.5) * distance)), Height - 110 - dec * 15);
                            }
                            else
                            {
                                l = new Point((int)(0 + ((i + 0.5) * distance)), Height - 140 - dec * 20);
                            }
                            int priShift = 0;
                            if (f.Size == 16)
                                priShift = 6;
                            else if (f.Size == 24)
                                priShift = 9;
                            else
                                priShift = 12;
                            // Characters are stacked vertically. The step after the digit before
                            // the point is priShift, and every other step is (int)(priShift *
                            // 2.5), which keeps the point close; at 16 pt, "3.30V" advances 6, 15,
                            // 15, 15.
                            for (int k = 0; k < s.Length; ++k)
                            {
                                g.DrawString(s[k].ToString(), f, blackBrush, l);
                                if (k == dec - 1)
                                    l.Y += priShift;
                                else
                                    l.Y += (int)(priShift * 2.5);
                            }
                        }
                        break;
                    }
                }
            }
            else if(lastSelected != -1 && mouseOn)
            {
                //Show Individual
                f = new Font(FontFamily.GenericMonospace, 12);
                // Keeps the hover label between the y axis and 70 px from the right edge.
                if (loc.X < 20)
                    loc.X = 20;
                if (loc.X > (Width - 70))
                    loc.X = Width - 70;
                g.DrawString(String.Format("{0:F2}V", Voltages[lastSelected]), f, blackBrush, loc);
            }

            e.Graphics.DrawImage(b, 0, 0, Width, Height);
            g.Dispose();
            b.Dispose();
        }

        private void CellGraph_MouseLeave(object sender, EventArgs e)
        {
            // No repaint is requested here, so the hover label stays until something else
            // invalidates the control.
            mouseOn = false;
        }

        private void CellGraph_MouseMove(object sender, MouseEventArgs e)
        {
            mouse = e.Location;
            mouseOn = true;
            // Only the hover label depends on the pointer, so pointer moves trigger a repaint only
            // when ShowVoltages is off.
            if(!_ShowVoltages)
                Invalidate();
        }

        /// <summary>
        /// Mirrors a CheckBox's Checked state into ShowVoltages. The sender must be a CheckBox, or
        /// the cast throws.
        /// </summary>
        private void ShowVoltagesCb_CheckedChanged(object sender, EventArgs e)
        {
            ShowVoltages = ((CheckBox)sender).Checked;
        }
    }
}
