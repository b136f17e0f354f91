/*
 * Draws up to three editable curves on graphPnl and mirrors the selected curve's points in the
 * two-column tableDgv, letting the user drag, add and delete points, type values, and move left
 * and right deadband handles. Each curve is a DrawPoint array of MaxPoints slots with null as a
 * free slot, and UpdatePoints is the central pass that sorts it by X, follows deadband moves,
 * hides coinciding points, commits positions and refills the grid. Nearly every change goes
 * through UpdatePoints and then Redraw, and the Paint handler runs UpdatePoints(false) again
 * before drawing. MouseDown sets the drag flags, MouseMove drags under them, and MouseUp clears
 * them and commits. Setting MaxX, MaxY or MaxPoints rebuilds all three curves as two boundary
 * points, so those must be set before LoadPoints.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using System.Drawing.Drawing2D;

namespace CurveTableObject {
    public partial class CurveTable : UserControl {
        /// <summary>
        /// Points of curve 1; the next two fields hold curves 2 and 3. Each array has MaxPoints
        /// slots, null marks a free slot, and after UpdatePoints the filled slots sit packed at the
        /// front in X order. Code elsewhere replaces whole arrays rather than resizing them.
        /// </summary>
        private DrawPoint[] _ListPoints1;
        private DrawPoint[] _ListPoints2;
        private DrawPoint[] _ListPoints3;

        /// <summary>
        /// Seeds every curve with the boundary points (0,0) and (MaxX,MaxY). Field initializers
        /// have already run, so these are (0,0) and (100,100) in arrays of length 2, the default
        /// _MaxPoints.
        /// </summary>
        public CurveTable() {
            InitializeComponent();

            //Clear and set up tool trip on mouse over
            xyLbl.Text = "";

            // Puts the splitter 125 pixels from the right edge for the grid; Plotting_Resize uses
            // 145 on every later size change.
            SplitContainer.SplitterDistance = SplitContainer.Width - 125;

            _ListPoints1 = new DrawPoint[2];
            _ListPoints1[0] = new DrawPoint(0, 0, true, false, false, this);
            _ListPoints1[1] = new DrawPoint((Decimal)MaxX, (Decimal)MaxY, true, false, false, this);

            _ListPoints2 = new DrawPoint[2];
            _ListPoints2[0] = new DrawPoint(0, 0, true, false, false, this);
            _ListPoints2[1] = new DrawPoint((Decimal)MaxX, (Decimal)MaxY, true, false, false, this);

            _ListPoints3 = new DrawPoint[2];
            _ListPoints3[0] = new DrawPoint(0, 0, true, false, false, this);
            _ListPoints3[1] = new DrawPoint((Decimal)MaxX, (Decimal)MaxY, true, false, false, this);
        }
        /// <summary>
        /// Delegate type that lets CT_Dgv_Update pass itself to Invoke.
        /// </summary>
        public delegate void CT_Dgv_UpdateCallback();
        /// <summary>
        /// Forces an immediate repaint of the grid. Called from a thread other than the grid's, it
        /// re-invokes itself on the grid's thread, where the second call takes the else branch.
        /// </summary>
        private void CT_Dgv_Update() {
            if (tableDgv.InvokeRequired) {
                tableDgv.Invoke(new CT_Dgv_UpdateCallback(CT_Dgv_Update));
            } else {
                tableDgv.Update();
            }
        }
        /// <summary>
        /// Maps SelectedLine to its curve array; any value other than 2 or 3 means curve 1. The
        /// getter hands back the stored array itself, so in-place edits to its DrawPoint entries
        /// take effect at once; the setter matters when a caller wants a different array object
        /// stored.
        /// </summary>
        private DrawPoint[] SelectedPoints {
            get {
                if (SelectedLine == 3) {
                    return _ListPoints3;
                } else if (SelectedLine == 2) {
                    return _ListPoints2;
                } else {
                    return _ListPoints1;
                }
            }
            set {
                if (SelectedLine == 3) {
                    _ListPoints3 = value;
                } else if (SelectedLine == 2) {
                    _ListPoints2 = value;
                } else {
                    _ListPoints1 = value;
                }
            }
        }

        #region "Property Functions"
        /// <summary>
        /// Slot count of each curve array and row count of the grid.
        /// </summary>
        private int _MaxPoints = 2;
        private int _MaxX = 100;
        private int _MaxY = 100;
        /// <summary>
        /// 1-based index of the curve that the grid, the mouse handlers and the context menu act
        /// on; the SelectedLine setter keeps it within 1..NumberOfLines.
        /// </summary>
        private int _SelectedLine = 1;
        private string _Line1Name = "";
        private string _Line2Name = "";
        private string _Line3Name = "";
        private System.Drawing.Color _ColorLine1 = Color.Black;
        private System.Drawing.Color _ColorLine2 = Color.Blue;
        private System.Drawing.Color _ColorLine3 = Color.Red;
        private int _NumberOfLines = 1;
        private bool _IsEditable = true;
        /// <summary>
        /// -1 means no highlight; 0..100 is a position in percent of the X axis, drawn by the Paint
        /// handler as a green vertical bar.
        /// </summary>
        private int _Highlighted = -1;
        public string ChartName {
            get { return nameLbl.Text; }
            set { nameLbl.Text = value; }
        }
        /// <summary>
        /// The axis label under the graph shows the text upper-cased while the grid's X header
        /// keeps it as given; the getter reads the header.
        /// </summary>
        public string xLabel {
            get { return tableDgv.Columns[0].HeaderText; }
            set {
                xAxisLbl.Text = value.ToUpper();
                tableDgv.Columns[0].HeaderText = value;
            }
        }
        /// <summary>
        /// Stacks the characters vertically for the narrow Y axis label: "Rpm" becomes R, P and M
        /// on three lines joined with CRLF. The getter returns the grid's Y header, which the
        /// LineNName setters and SelectedLine also write.
        /// </summary>
        public string yLabel {
            get { return tableDgv.Columns[1].HeaderText; }
            set {
                string temp = "";
                for (int i = 0; i < value.Length; i++) {
                    if (i != 0) { temp += "\r\n"; }
                    temp += value[i].ToString();
                }
                yAxisLbl.Text = temp.ToUpper();
                // With a single curve the Y label doubles as its name, which puts it into the grid
                // header while curve 1 is selected.
                if (NumberOfLines == 1) {
                    Line1Name = value;
                }
            }
        }
        /// <summary>
        /// Raised to at least 1, then all three curves are thrown away and rebuilt as (0,0) and
        /// (MaxX,MaxY) in fresh MaxPoints arrays, so points must be loaded after MaxX is set.
        /// UpdatePoints(true) then refills the grid with the two boundary rows.
        /// </summary>
        public int MaxX {
            get { return _MaxX; }
            set {
                if (value < 1) { value = 1; }
                _MaxX = value;
                // The right deadband follows the new maximum so it stays at the end of the axis.
                _Deadband_Right = value;
                _ListPoints1 = new DrawPoint[_MaxPoints];
                _ListPoints1[0] = new DrawPoint(0, 0, true, false, false, this);
                _ListPoints1[1] = new DrawPoint((Decimal)MaxX, (Decimal)MaxY, true, false, false, this);
                _ListPoints2 = new DrawPoint[_MaxPoints];
                _ListPoints2[0] = new DrawPoint(0, 0, true, false, false, this);
                _ListPoints2[1] = new DrawPoint((Decimal)MaxX, (Decimal)MaxY, true, false, false, this);
                _ListPoints3 = new DrawPoint[_MaxPoints];
                _ListPoints3[0] = new DrawPoint(0, 0, true, false, false, this);
                _ListPoints3[1] = new DrawPoint((Decimal)MaxX, (Decimal)MaxY, true, false, false, this);
                UpdatePoints(true);
            }
        }
        /// <summary>
        /// Same reset as MaxX: every curve is rebuilt as its two boundary points, but the deadbands
        /// are left alone.
        /// </summary>
        public int MaxY {
            get { return _MaxY; }
            set {
                if (value < 1) { value = 1; }
                _MaxY = value;
                _ListPoints1 = new DrawPoint[_MaxPoints];
                _ListPoints1[0] = new DrawPoint(0, 0, true, false, false, this);
                _ListPoints1[1] = new DrawPoint((Decimal)MaxX, (Decimal)MaxY, true, false, false, this);
                _ListPoints2 = new DrawPoint[_MaxPoints];
                _ListPoints2[0] = new DrawPoint(0, 0, true, false, false, this);
                _ListPoints2[1] = new DrawPoint((Decimal)MaxX, (Decimal)MaxY, true, false, false, this);
                _ListPoints3 = new DrawPoint[_MaxPoints];
                _ListPoints3[0] = new DrawPoint(0, 0, true, false, false, this);
                _ListPoints3[1] = new DrawPoint((Decimal)MaxX, (Decimal)MaxY, true, false, false, this);
                UpdatePoints(true);
            }
        }
        /// <summary>
        /// Rebuilds all curves at the new length, as MaxX does, then sizes the grid for the rows.
        /// </summary>
        public int MaxPoints {
            get { return _MaxPoints; }
            set {
                if (value < 2) { value = 2; } //only two endpoints
                _MaxPoints = value;
                _ListPoints1 = new DrawPoint[_MaxPoints];
                _ListPoints1[0] = new DrawPoint(0, 0, true, false, false, this);
                _ListPoints1[1] = new DrawPoint((Decimal)MaxX, (Decimal)MaxY, true, false, false, this);
                _ListPoints2 = new DrawPoint[_MaxPoints];
                _ListPoints2[0] = new DrawPoint(0, 0, true, false, false, this);
                _ListPoints2[1] = new DrawPoint((Decimal)MaxX, (Decimal)MaxY, true, false, false, this);
                _ListPoints3 = new DrawPoint[_MaxPoints];
                _ListPoints3[0] = new DrawPoint(0, 0, true, false, false, this);
                _ListPoints3[1] = new DrawPoint((Decimal)MaxX, (Decimal)MaxY, true, false, false, this);
                UpdatePoints(true);
                // 36 pixels plus 22 per row, capped 29 pixels short of the graph height; MaxPoints
                // 5 asks for 146.
                int height = 36 + 22 * MaxPoints;
                if (height > (graphPnl.Height - 29)) { height = graphPnl.Height - 29; }
                tableDgv.Height = height;
            }
        }
        /// <summary>
        /// Counts filled slots of the selected curve only; AddPoint compares it with MaxPoints to
        /// decide whether another point fits.
        /// </summary>
        public int NumPoints {
            get {
                DrawPoint[] XX = SelectedPoints;
                int temp = 0;
                for (int i = 0; i < XX.Length; i++) {
                    if (XX[i] != null) {
                        temp++;
                    }
                }
                return temp;
            }
        }
        /// <summary>
        /// Clamps to 1..NumberOfLines, checks the matching radio button and puts that curve's name
        /// into the grid's Y header. Checking a radio button can raise RBtn_CheckedChanged, which
        /// assigns SelectedLine again from whichever button is checked and refills the grid through
        /// UpdatePoints.
        /// </summary>
        public int SelectedLine {
            get { return _SelectedLine; }
            set {
                if (value < 1) { value = 1; }
                if (value > NumberOfLines) { value = NumberOfLines; }
                _SelectedLine = value;
                if (_SelectedLine == 3) {
                    RBtn3.Checked = true;
                    tableDgv.Columns[1].HeaderText = Line3Name;
                } else if (_SelectedLine == 2) {
                    RBtn2.Checked = true;
                    tableDgv.Columns[1].HeaderText = Line2Name;
                } else {
                    RBtn1.Checked = true;
                    tableDgv.Columns[1].HeaderText = Line1Name;
                }
                Redraw();
            }
        }
        /// <summary>
        /// The name is the caption of the first radio button and, only while curve 1 is selected,
        /// the grid's Y header; Line2Name and Line3Name do the same for their curves.
        /// </summary>
        public string Line1Name {
            get { return _Line1Name; }
            set {
                RBtn1.Text = value;
                _Line1Name = value;
                if (_SelectedLine == 1) {
                    tableDgv.Columns[1].HeaderText = value;
                }
            }
        }
        public string Line2Name {
            get { return _Line2Name; }
            set {
                RBtn2.Text = value;
                _Line2Name = value;
                if (_SelectedLine == 2) {
                    tableDgv.Columns[1].HeaderText = value;
                }
            }
        }
        public string Line3Name {
            get { return _Line3Name; }
            set {
                RBtn3.Text = value;
                _Line3Name = value;
                if (_SelectedLine == 3) {
                    tableDgv.Columns[1].HeaderText = value;
                }
            }
        }
        /// <summary>
        /// The radio button text takes the curve colour so the selector doubles as a legend; Redraw
        /// repaints the curve.
        /// </summary>
        public System.Drawing.Color ColorLine1 {
            get { return _ColorLine1; }
            set {
                _ColorLine1 = value;
                RBtn1.ForeColor = value;
                Redraw();
            }
        }
        public System.Drawing.Color ColorLine2 {
            get { return _ColorLine2; }
            set {
                _ColorLine2 = value;
                RBtn2.ForeColor = value;
                Redraw();
            }
        }
        public System.Drawing.Color ColorLine3 {
            get { return _ColorLine3; }
            set {
                _ColorLine3 = value;
                RBtn3.ForeColor = value;
                Redraw();
            }
        }
        /// <summary>
        /// Runs UpdatePoints(true) first, so the result reflects the sorted, committed state and
        /// the grid is refilled as a side effect. Returns a new MaxPoints-by-2 array in which empty
        /// slots come back as {0, 0}; LoadPoints drops such pairs as padding once a point at X 0
        /// has been taken. ListPoints2 and ListPoints3 work the same for their curves.
        /// </summary>
        public decimal[][] ListPoints1 {
            get {
                UpdatePoints(true);
                decimal[][] temp = new decimal[MaxPoints][];
                for (int i = 0; i < temp.Length; i++) {
                    temp[i] = new decimal[2];
                    if (_ListPoints1[i] != null) {
                        temp[i][0] = _ListPoints1[i].X;
                        temp[i][1] = _ListPoints1[i].Y;
                    } else {
                        temp[i][0] = 0;
                        temp[i][1] = 0;
                    }
                }
                return temp;
            }
        }
        public decimal[][] ListPoints2 {
            get {
                UpdatePoints(true);
                decimal[][] temp = new decimal[MaxPoints][];
                for (int i = 0; i < temp.Length; i++) {
                    temp[i] = new decimal[2];
                    if (_ListPoints2[i] != null) {
                        temp[i][0] = _ListPoints2[i].X;
                        temp[i][1] = _ListPoints2[i].Y;
                    } else {
                        temp[i][0] = 0;
                        temp[i][1] = 0;
                    }
                }
                return temp;
            }
        }
        public decimal[][] ListPoints3 {
            get {
                UpdatePoints(true);
                decimal[][] temp = new decimal[MaxPoints][];
                for (int i = 0; i < temp.Length; i++) {
                    temp[i] = new decimal[2];
                    if (_ListPoints3[i] != null) {
                        temp[i][0] = _ListPoints3[i].X;
                        temp[i][1] = _ListPoints3[i].Y;
                    } else {
                        temp[i][0] = 0;
                        temp[i][1] = 0;
                    }
                }
                return temp;
            }
        }
        /// <summary>
        /// While false, a point at X 0 is fixed: the mouse handlers will not drag or delete it,
        /// MouseMove treats a point at the left deadband X the same way, and LoadPoints replaces
        /// the start with (0,0) unless the Lock_ThrottleCurves setting or its ignoreLock argument
        /// is set. While true, UpdatePoints copies the Y of a point moved into the left deadband
        /// onto the start of the curve.
        /// </summary>
        private bool _UnlockZero = false;
        public bool UnlockZero {
            get { return _UnlockZero; }
            set { _UnlockZero = value; }
        }
        /// <summary>
        /// Switches between two grid input lengths and two background images; while true,
        /// UpdatePoints also skips the Lock_ThrottleCurves adjustment of other points.
        /// </summary>
        private bool _IsFieldMap = false;
        public bool IsFieldMap {
            get { return _IsFieldMap; }
            set {
                _IsFieldMap = value;
                if (value) { //Field Map
                    //X Column - MaxChars = 6 XXX.XX
                    xColumn.MaxInputLength = 6;
                    //Y Column - MaxChars = 5 XXX.X
                    yColumn.MaxInputLength = 5;

                    graphPnl.BackgroundImage = LanlaTra.Properties.Resources.Grid_FieldMap;
                } else { //Throttle
                    //X Column - MaxChars = 3 XXX
                    xColumn.MaxInputLength = 3;
                    //Y Column - MaxChars = 3 XXX
                    yColumn.MaxInputLength = 3;

                    graphPnl.BackgroundImage = LanlaTra.Properties.Resources.Grid;
                }
            }
        }
        /// <summary>
        /// Clamps to 1..3. One curve hides the radio-button row and assigns the control a height of
        /// Width - 120; two or three curves show the row, curve 3's button only for three, and
        /// assign Width - 80, 40 pixels more for the row. For a 320-pixel-wide control that is 200
        /// or 240.
        /// </summary>
        public int NumberOfLines {
            get { return _NumberOfLines; }
            set {
                if (value < 1) { value = 1; }
                if (value > 3) { value = 3; }

                if (value == 1) {

                    this.Height = this.Width - 120;
                    SplitContainer.Height = this.Height - 31;
                    BottomFlp.Visible = false;
                }
                else {
                    this.Height = this.Width - 80;
                    SplitContainer.Height = this.Height - 71;
                    BottomFlp.Visible = true;
                    if (value == 3) {
                        RBtn3.Visible = true;
                    }
                    else {
                        RBtn3.Visible = false;
                    }
                }
                _NumberOfLines = value;
                // If the selected curve no longer exists it falls back to the last remaining one;
                // the field is written directly, so the radio buttons and grid header are not
                // touched here.
                if (value < SelectedLine) {
                    _SelectedLine = value;
                }
                Redraw();
            }
        }
        /// <summary>
        /// Turning editing off detaches the context menu, disables the grid and makes the Paint
        /// handler skip the point markers; the mouse handlers test IsEditable before changing
        /// anything.
        /// </summary>
        public bool IsEditable {
            get { return _IsEditable; }
            set {
                if (value) {
                    graphPnl.ContextMenuStrip = PointsCms;
                } else {
                    graphPnl.ContextMenuStrip = null;
                }
                _IsEditable = value;
                tableDgv.Enabled = value;
                Redraw();
            }
        }
        /// <summary>
        /// Clamped to -1..100 because the Paint handler reads it as a percentage of the axis, not
        /// in MaxX units.
        /// </summary>
        public int Highlighted {
            get { return _Highlighted; }
            set {
                if (value < -1) { value = -1; }
                if (value > 100) { value = 100; }
                _Highlighted = value;
                Redraw();
            }
        }

        /// <summary>
        /// Clamps to 0..MaxX and then to 30% of MaxX, truncated, so MaxX 255 caps it at 76. The old
        /// value stays in _Deadband_Left_Last, and that difference is what makes UpdatePoints
        /// rescale the interior points; OnPointMoved follows.
        /// </summary>
        private int _Deadband_Left = 0;
        public int Deadband_Left {
            get { return _Deadband_Left; }
            set {
                if (value < 0) { value = 0; }
                if (value > MaxX) { value = MaxX; }
                if (value > MaxX * .3) { value = (int)(MaxX * .3); }

                _Deadband_Left = value;
                UpdatePoints();
                Redraw();

                if (OnPointMoved != null) {
                    OnPointMoved(this, new EventArgs());
                }
            }
        }

        /// <summary>
        /// Mirror of Deadband_Left: at most MaxX and at least 70% of MaxX, truncated, so with MaxX
        /// 255 a request of 100 becomes 178.
        /// </summary>
        private int _Deadband_Right = 100;
        public int Deadband_Right {
            get { return _Deadband_Right; }
            set {
                if (value < 0) { value = 0; }
                if (value > MaxX) { value = MaxX; }
                if (value < MaxX * .7) { value = (int)(MaxX * .7); }

                _Deadband_Right = value;
                UpdatePoints();
                Redraw();

                if (OnPointMoved != null) {
                    OnPointMoved(this, new EventArgs());
                }
            }
        }
        #endregion 
        #region "Events"
        /// <summary>
        /// Raised after points or deadbands change through the mouse, the context menu, LoadPoints,
        /// FindDeadbands or the deadband setters, and when the radio buttons change the selected
        /// curve.
        /// </summary>
        public event EventHandler OnPointMoved;
        /// <summary>
        /// Runs on SizeChanged: keeps the control Width - 120 high, the grid 140 pixels wide behind
        /// a splitter 145 pixels from the right, and the grid 51 pixels plus 22 per row high,
        /// capped at the graph height. Assigning Height here raises SizeChanged again, and the
        /// repeat call finds nothing left to change.
        /// </summary>
        private void Plotting_Resize(object sender, EventArgs e) {
            this.Height = this.Width - 120;
            SplitContainer.SplitterDistance = SplitContainer.Width - 145;
            // With MaxPoints 5 the grid asks for 51 + 110 = 161 pixels; a graph only 149 high
            // limits it to 149.
            int height = 51 + 22 * MaxPoints;
            if (height > graphPnl.Height) { height = graphPnl.Height; }
            tableDgv.Height = height;
            tableDgv.Width = 140;
        }

        /// <summary>
        /// Pixel hit box of the left handle in graphPnl coordinates: left, right, top, bottom. The
        /// Paint handler rewrites it each time and MouseMove and MouseDown test the cursor against
        /// it, so a handle can only be grabbed where it was last drawn; before the first paint
        /// every entry is 0.
        /// </summary>
        private int[] _Deadband_Left_XXYY = new int[4];
        /// <summary>
        /// Deadband value at the start of the current drag or after the last commit; UpdatePoints
        /// rescales points whenever it differs from _Deadband_Left, and MouseUp brings it back in
        /// line.
        /// </summary>
        private int _Deadband_Left_Last = 0;
        /// <summary>
        /// True from a MouseDown on the left handle until MouseUp; while set, MouseMove moves the
        /// deadband and UpdatePoints treats the curves as being dragged.
        /// </summary>
        private bool _Deadband_Left_Moving = false;
        private int[] _Deadband_Right_XXYY = new int[4];
        private int _Deadband_Right_Last = 100;
        private bool _Deadband_Right_Moving = false;
        /// <summary>
        /// Asks the Paint handler to print both deadbands as percentages; MouseMove sets it only
        /// while a handle is hovered or dragged.
        /// </summary>
        private bool showDeadbandPercentages = false;

        /// <summary>
        /// Checks the modes in a fixed order: dragging a point, dragging the left handle, dragging
        /// the right handle, hovering a handle, hovering the graph, outside the graph. Each branch
        /// sets the coordinate label and the cursor shape and, in most branches, which of the first
        /// two menu items, Add Point and Delete Point, are enabled; the held point itself is moved
        /// at the end.
        /// </summary>
        private void graphPnl_MouseMove(object sender, MouseEventArgs e) {
            // Cursor.Position is converted to panel coordinates, as FindCursor does, rather than
            // read from e.Location.
            int pX = graphPnl.PointToClient(Cursor.Position).X;
            int pY = graphPnl.PointToClient(Cursor.Position).Y;
            decimal x, y;
            bool valid = FindCursor(out x, out y);
            // Cleared on every move so the percent labels drop as soon as the cursor leaves a
            // handle.
            showDeadbandPercentages = false;

            if (movingPoint) {
                x = Math.Round(x);
                y = Math.Round(y);
                xyLbl.Text = x.ToString() + "," + y.ToString();
                xyLbl.Update();
                PointsCms.Items[0].Enabled = false;
                PointsCms.Items[1].Enabled = false;
                graphPnl.Cursor = Cursors.SizeAll;
            } else if (_Deadband_Left_Moving) {
                // The cap matches Deadband_Left's own 30% rule, so the label shows the value that
                // will be taken: with MaxX 100, dragging to 45 shows and sets 30.
                if ((double)x > MaxX * .3) { x = (decimal)(MaxX * .3); }
                x = Math.Round(x);
                xyLbl.Text = x.ToString();
                xyLbl.Update();
                // Outside the graph FindCursor returns false with -1, so the deadband keeps its
                // last value instead of jumping.
                if (valid) { Deadband_Left = (int)x; }
                
                PointsCms.Items[0].Enabled = false;
                PointsCms.Items[1].Enabled = false;
                graphPnl.Cursor = Cursors.SizeWE;
                UpdatePoints();
                showDeadbandPercentages = true;
                Redraw();
            } else if (_Deadband_Right_Moving) {
                // Floor of 70% of MaxX, matching the Deadband_Right setter.
                if ((double)x < MaxX * .7) { x = (decimal)(MaxX * .7); }
                x = Math.Round(x);
                xyLbl.Text = x.ToString();
                xyLbl.Update();
                if (valid) { Deadband_Right = (int)x; }
                
                PointsCms.Items[0].Enabled = false;
                PointsCms.Items[1].Enabled = false;
                graphPnl.Cursor = Cursors.SizeWE;
                UpdatePoints();
                showDeadbandPercentages = true;
                Redraw();
            } else if (pX >= _Deadband_Left_XXYY[0] && pX <= _Deadband_Left_XXYY[1] && pY >= _Deadband_Left_XXYY[2] && pY <= _Deadband_Left_XXYY[3] ||
                pX >= _Deadband_Right_XXYY[0] && pX <= _Deadband_Right_XXYY[1] && pY >= _Deadband_Right_XXYY[2] && pY <= _Deadband_Right_XXYY[3]) {
                // Hovering a handle only previews: the label shows X, the cursor turns to a
                // horizontal arrow and the percent labels are requested, but nothing moves until
                // MouseDown.
                x = Math.Round(x);
                xyLbl.Text = x.ToString();
                xyLbl.Update();
                PointsCms.Items[0].Enabled = false;
                PointsCms.Items[1].Enabled = false;
                graphPnl.Cursor = Cursors.SizeWE;
                
                showDeadbandPercentages = true;
            } else if (valid) {
                x = Math.Round(x);
                y = Math.Round(y);
                xyLbl.Text = x.ToString() + "," + y.ToString();
                xyLbl.Update();

                if (IsEditable) {
                    DrawPoint point;
                    decimal xMatch, yMatch;
                    // FindPoint looks for a point of the selected curve near the cursor; the
                    // cursor shape then tells the user which way that point may move, while the
                    // drag code below writes both X and Y whatever the cursor shows.
                    if (FindPoint(SelectedLine, out point, out xMatch, out yMatch)) {
                        // No movement at all for an endpoint that is Y-locked or sits at X 0
                        // without UnlockZero, and for any point at the left deadband X without
                        // UnlockZero.
                        if ((point.IsEndpoint && (point.YLocked || point.X == 0 && !UnlockZero)) || (point.X == Deadband_Left && !UnlockZero)) {
                            PointsCms.Items[0].Enabled = false;
                            PointsCms.Items[1].Enabled = false;
                            graphPnl.Cursor = Cursors.Default;
                        } else if (point.XLocked || point.IsEndpoint) {
                            // Endpoints and X-locked points move vertically only, Y-locked points
                            // horizontally only, and the rest freely; only the last group can be
                            // deleted from the menu.
                            PointsCms.Items[0].Enabled = false;
                            PointsCms.Items[1].Enabled = false;
                            graphPnl.Cursor = Cursors.SizeNS;
                        } else if (point.YLocked) {
                            PointsCms.Items[0].Enabled = false;
                            PointsCms.Items[1].Enabled = false;
                            graphPnl.Cursor = Cursors.SizeWE;
                        } else {
                            PointsCms.Items[0].Enabled = false;
                            PointsCms.Items[1].Enabled = true;
                            graphPnl.Cursor = Cursors.SizeAll;
                        }
                    } else {
                        // Nothing near the cursor, so the menu offers Add Point at this spot.
                        PointsCms.Items[0].Enabled = true;
                        PointsCms.Items[1].Enabled = false;
                        graphPnl.Cursor = Cursors.Default;
                    }
                } else {
                    graphPnl.Cursor = Cursors.Default;
                }
            } else {
                xyLbl.Text = "";
                xyLbl.Update();
                PointsCms.Items[0].Enabled = false;
                PointsCms.Items[1].Enabled = false;
                graphPnl.Cursor = Cursors.Default;
            }

            // A held point takes the rounded cursor position and the curves are reprocessed at
            // once. Beyond the 5% margin FindCursor yields (-1,-1); UpdatePoints then puts a
            // boundary or X-locked point back and hides any other, and the commit on MouseUp
            // deletes the hidden one, so releasing a free point off the graph removes it.
            if (IsEditable) {
                if (movingPoint) {
                    DrawPoint[] ListPoints = SelectedPoints;
                    for (int i = 0; i < ListPoints.Length; i++) {
                        if (ListPoints[i] != null && ListPoints[i].Moving) {
                            ListPoints[i].X = x;
                            ListPoints[i].Y = y;
                            UpdatePoints();
                            Redraw();
                            break;
                        }
                    }
                    SelectedPoints = ListPoints;
                }
            }
        }

        /// <summary>
        /// Rebuilds the selected curve from every grid row after any edit. Each cell is parsed,
        /// out-of-range numbers are clamped and written back, and text that does not parse is
        /// cleared. Rows with both values become points; rows with only one are remembered and put
        /// back after the reload, since LoadPoints refills the grid from the points.
        /// </summary>
        private void tableDgv_CellEndEdit(object sender, DataGridViewCellEventArgs e) {
            // Row index of the edited cell when that row yields a full point; -1 otherwise.
            int num = -1;
            // One entry per row, null where the row lacks a value, which is the shape LoadPoints
            // accepts.
            decimal[][] XX = new decimal[tableDgv.RowCount][];
            // Half-filled rows; -1 means no value, which cannot clash with real entries because
            // parsed values are clamped to 0 or more.
            decimal[][] useme = new decimal[tableDgv.RowCount][];
            for (int i = 0; i < tableDgv.RowCount; i++) {
                useme[i] = new decimal[2];
                useme[i][0] = -1;
                useme[i][1] = -1;
                decimal x = -1;
                decimal y = -1;
                bool validrow = true;
                // A null cell marks the row invalid, while an empty string leaves the value at -1
                // but keeps the row, so it may still count as half-filled.
                if (tableDgv.Rows[i] != null && tableDgv.Rows[i].Cells[0].Value != null) {
                    if (tableDgv.Rows[i].Cells[0].Value.ToString() != "") {
                        if (decimal.TryParse(tableDgv.Rows[i].Cells[0].Value.ToString(), out x)) {
                            // Out-of-range entries are rewritten in the cell, and taken, as 0 or
                            // the axis maximum.
                            if (x < 0) {
                                x = 0;
                                tableDgv.Rows[i].Cells[0].Value = 0;
                            }
                            if (x > (decimal)MaxX) {
                                x = MaxX;
                                tableDgv.Rows[i].Cells[0].Value = MaxX;
                            }
                        }
                        else {
                            // Unparsable text is erased from the cell and treated as missing.
                            tableDgv.Rows[i].Cells[0].Value = null;
                            x = -1;
                        }
                    }
                }
                else {
                    validrow = false;
                }
                if (tableDgv.Rows[i] != null && tableDgv.Rows[i].Cells[1].Value != null) {
                    if (tableDgv.Rows[i].Cells[1].Value.ToString() != "") {
                        if (decimal.TryParse(tableDgv.Rows[i].Cells[1].Value.ToString(), out y)) {
                            if (y < 0) {
                                y = 0;
                                tableDgv.Rows[i].Cells[1].Value = 0;
                            }
                            if (y > (decimal)MaxY) {
                                y = MaxY;
                                tableDgv.Rows[i].Cells[1].Value = MaxY;
                            }
                        }
                        else {
                            tableDgv.Rows[i].Cells[1].Value = null;
                            y = -1;
                        }
                    }
                }
                else {
                    validrow = false;
                }
                // A row (40, "") ends up in useme as {40, -1}, while (40, 60) becomes the point
                // {40, 60} in XX.
                if (validrow) {
                    if (x != -1 && y != -1) {
                        XX[i] = new decimal[2];
                        XX[i][0] = x;
                        XX[i][1] = y;
                        // Remembers the edited row so the lock rule below can use its point as the
                        // reference.
                        if (tableDgv.CurrentCell.RowIndex == i) { num = i; }
                    }
                    else if (x != -1 || y != -1) {
                        useme[i][0] = x;
                        useme[i][1] = y;
                    }
                }
            }
            // With the Lock_ThrottleCurves setting on, the edited point wins and the others are
            // made monotonic around it: points at or left of it may not be higher, points right of
            // it may not be lower. Editing (50,40) turns (30,60) into (30,40) and (80,20) into
            // (80,40).
            if (LanlaTra.Properties.Settings.Default.Lock_ThrottleCurves && num != -1 && XX[num] != null) {
                for (int i = 0; i < XX.Length; i++) {
                    if (i != num && XX[i] != null) {
                        if (XX[i][0] <= XX[num][0]) {
                            if (XX[i][1] > XX[num][1]) { XX[i][1] = XX[num][1]; }
                        }
                        else {
                            if (XX[i][1] < XX[num][1]) { XX[i][1] = XX[num][1]; }
                        }
                    }
                }
            }
            // LoadPoints sorts, adds the boundary points, recomputes the deadbands, refills the
            // grid and raises OnPointMoved.
            LoadPoints(SelectedLine, XX);
            UpdatePoints();
            Redraw();
            // After the refill, empty rows hold "" and fail to parse on both sides; each such row
            // takes back one remembered half value, in the column it was typed in, so a partly
            // typed row is not lost.
            for (int i = 0; i < tableDgv.RowCount; i++) {
                if (tableDgv.Rows[i] != null && tableDgv.Rows[i].Cells[0].Value != null && tableDgv.Rows[i].Cells[1].Value != null) {
                    decimal x, y;
                    if (!decimal.TryParse(tableDgv.Rows[i].Cells[0].Value.ToString(), out x)) { x = -1; }
                    if (!decimal.TryParse(tableDgv.Rows[i].Cells[1].Value.ToString(), out y)) { y = -1; }
                    if (x == -1 && y == -1) {
                        for (int j = 0; j < useme.Length; j++) {
                            if (useme[j][0] != -1) {
                                tableDgv.Rows[i].Cells[0].Value = useme[j][0].ToString();
                                useme[j][0] = -1;
                                break;
                            }
                            else if (useme[j][1] != -1) {
                                tableDgv.Rows[i].Cells[1].Value = useme[j][1].ToString();
                                useme[j][1] = -1;
                                break;
                            }
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Draws the deadband handles and shading, optional percent labels, every curve and the
        /// highlight bar. The plot is inset 5/110 of the panel on each side, so 0..100% of an axis
        /// spans pixels 5/110 to 105/110: on a 220-pixel-wide panel X 0 is at 10 and MaxX at 210.
        /// </summary>
        private void graphPnl_Paint(object sender, PaintEventArgs e) {
            // Normalizes all curves without touching the grid, so drawing sees sorted positions.
            UpdatePoints(false);

            int x1, y1, x2, y2, graphLeft, graphRight;
            Pen usepen;
            System.Drawing.Point[] textPTS = new System.Drawing.Point[3];

            //Lines and triangles
            if (graphPnl.Width < 400) {
                // Panels narrower than 400 pixels get a 1-pixel pen for the deadband marks, wider
                // ones 2 pixels.
                usepen = new Pen(Color.Black, 1);
            } else {
                usepen = new Pen(Color.Black, 2);
            }

            // Deadbands are in MaxX units and go through percent first: Deadband_Left 20 with MaxX
            // 100 on a 220-pixel panel gives (5 + 20) * 220 / 110 = 50.
            x1 = (int)Math.Round((5 + (decimal)Deadband_Left * 100 / MaxX) * graphPnl.Width / 110);
            x2 = (int)Math.Round((5 + (decimal)Deadband_Right * 100 / MaxX) * graphPnl.Width / 110);
            // y1, 2/110 of the height, sets the handle size; y2, 21/22 of the height, is where the
            // dashed marker ends. On a 110-pixel panel they are 2 and 105.
            y1 = (int)Math.Round((2m * graphPnl.Height / 110));
            y2 = (int)Math.Round(21m * graphPnl.Height / 22);

            //Draw Horizontal Line at Top
            e.Graphics.DrawLine(usepen, x1 - y1, y1, x1 + y1, y1);
            e.Graphics.DrawLine(usepen, x2 - y1, y1, x2 + y1, y1);

            //Draw Vertical Line
            usepen.DashPattern = new float[] { 2, 2 };
            e.Graphics.DrawLine(usepen, x1, y1, x1, y2);
            e.Graphics.DrawLine(usepen, x2, y1, x2, y2);

            //Draw Triangles at Top
            textPTS[0] = new System.Drawing.Point(x1 - 2 * y1, y1);
            // Each handle is two filled triangles pointing outward on either side of the short top
            // bar, their tips 2 * y1 from the marker.
            textPTS[1] = new System.Drawing.Point(x1 - y1, 0);
            textPTS[2] = new System.Drawing.Point(x1 - y1, 2 * y1);
            e.Graphics.FillPolygon(Brushes.Black, textPTS);

            textPTS[0] = new System.Drawing.Point(x1 + 2 * y1, y1);
            textPTS[1] = new System.Drawing.Point(x1 + y1, 0);
            textPTS[2] = new System.Drawing.Point(x1 + y1, 2 * y1);
            e.Graphics.FillPolygon(Brushes.Black, textPTS);

            textPTS[0] = new System.Drawing.Point(x2 - 2 * y1, y1);
            textPTS[1] = new System.Drawing.Point(x2 - y1, 0);
            textPTS[2] = new System.Drawing.Point(x2 - y1, 2 * y1);
            e.Graphics.FillPolygon(Brushes.Black, textPTS);

            textPTS[0] = new System.Drawing.Point(x2 + 2 * y1, y1);
            textPTS[1] = new System.Drawing.Point(x2 + y1, 0);
            textPTS[2] = new System.Drawing.Point(x2 + y1, 2 * y1);
            e.Graphics.FillPolygon(Brushes.Black, textPTS);

            //Update values for Up Arrow mouse movements
            _Deadband_Left_XXYY[0] = x1 - 2 * y1;
            // These entries, and the right handle's four below, run from tip to tip and from the
            // top edge down to 2 * y1; MouseMove and MouseDown test the cursor against them.
            _Deadband_Left_XXYY[1] = x1 + 2 * y1;
            _Deadband_Left_XXYY[2] = 0;
            _Deadband_Left_XXYY[3] = 2 * y1;
            _Deadband_Right_XXYY[0] = x2 - 2 * y1;
            _Deadband_Right_XXYY[1] = x2 + 2 * y1;
            _Deadband_Right_XXYY[2] = 0;
            _Deadband_Right_XXYY[3] = 2 * y1;

            //Draw Shades
            System.Drawing.SolidBrush usebrush = new System.Drawing.SolidBrush(Color.FromArgb(80, 192, 192, 192));
            // graphLeft and graphRight are the plot's side edges and y1 and y2 are reused as its
            // bottom and top; the zones left of the left deadband and right of the right one get
            // translucent grey.
            graphLeft = (int)Math.Round(5m * graphPnl.Width / 110);
            graphRight = (int)Math.Round(105m * graphPnl.Width / 110);
            y1 = (int)Math.Round(105m * graphPnl.Height / 110);
            y2 = (int)Math.Round(5m * graphPnl.Height / 110);

            //Left
            e.Graphics.FillRectangle(usebrush, graphLeft, y2, x1 - graphLeft, y1 - y2);

            //Right
            e.Graphics.FillRectangle(usebrush, x2, y2, graphRight - x2, y1 - y2);

            if (showDeadbandPercentages) {
                // Label size is a 35th of the panel width, at least 8; the left label sits 10
                // pixels right of the left handle, the right label 10 pixels plus three font sizes
                // left of the right handle.
                int fontSize = (graphPnl.Width / 35);
                if (fontSize < 8) { fontSize = 8; }
                Font font = new Font("Arial", (float)fontSize);
                SolidBrush brush = new SolidBrush(Color.Black);
                e.Graphics.DrawString(Deadband_Left.ToString() + "%", font, brush, (float)(_Deadband_Left_XXYY[1] + 10), 1f);
                e.Graphics.DrawString(Deadband_Right.ToString() + "%", font, brush, (float)(_Deadband_Right_XXYY[0] - 10 - (fontSize * 3)), 1f);
            }

            //1st Pass = unselected lines
            //2nd Pass = selected line (in front)
            for (int i = 0; i < 2; i++) {
                // Together with the outer loop this makes two passes: the first draws the curves
                // that are not selected, the second only the selected one, so it is painted last
                // and lies on top.
                for (int j = 1; j <= 3; j++) {
                    if (j <= NumberOfLines) {
                        if ((i == 0 && j != SelectedLine) || (i == 1 && j == SelectedLine)) {
                            DrawPoint[] Points;
                            Pen useLinePen;
                            if (j == 3) {
                                Points = _ListPoints3;
                                useLinePen = new Pen(ColorLine3, 2);
                            } else if (j == 2) {
                                Points = _ListPoints2;
                                useLinePen = new Pen(ColorLine2, 2);
                            } else {
                                Points = _ListPoints1;
                                useLinePen = new Pen(ColorLine1, 2);
                            }
                            // Each visible point is joined to the next visible point after it,
                            // skipping null and hidden slots; this relies on UpdatePoints having
                            // sorted the array by X.
                            for (int k = 0; k < MaxPoints; k++) {
                                if (Points[k] != null && Points[k].Draw) {
                                    // Data to pixels: percent of the axis, inset by 5/110. Y is
                                    // flipped because pixel Y grows downward: with MaxY 100 on a
                                    // 110-pixel-high panel, Y 100 maps to 5 and Y 0 to 105.
                                    x1 = (int)Math.Round(((Points[k].X * 100) / MaxX * graphPnl.Width + 5 * graphPnl.Width) / 110);
                                    y1 = (int)Math.Round((((100 - ((Points[k].Y * 100) / MaxY)) * graphPnl.Height + 5 * graphPnl.Height) / 110));
                                    // 7-pixel dots mark the points, only on the selected curve and
                                    // only while editing is allowed.
                                    if (j == SelectedLine && IsEditable) {
                                        e.Graphics.FillEllipse(Brushes.Black, x1 - 3, y1 - 3, 7, 7);
                                    }
                                    if (k != MaxPoints - 1) {
                                        for (int m = k + 1; m < MaxPoints; m++) {
                                            if (Points[m] != null && Points[m].Draw) {
                                                x2 = (int)Math.Round(((Points[m].X * 100) / MaxX * graphPnl.Width + 5 * graphPnl.Width) / 110);
                                                y2 = (int)Math.Round((((100 - ((Points[m].Y * 100) / MaxY)) * graphPnl.Height + 5 * graphPnl.Height) / 110));
                                                // Unselected curves are drawn 4 pixels wide with a
                                                // 5-on, 3-off dash; the selected one solid at 2
                                                // pixels.
                                                if (j != SelectedLine) {
                                                    useLinePen.DashPattern = new float[] { 5, 3 };
                                                    useLinePen.Width = 4;
                                                } else {
                                                    useLinePen.DashStyle = System.Drawing.Drawing2D.DashStyle.Solid;
                                                    useLinePen.Width = 2;
                                                    
                                                }
                                                e.Graphics.DrawLine(useLinePen, x1, y1, x2, y2);
                                                break;
                                            }
                                        }
                                    }
                                }
                            }
                        }
                    }
                }

            }
            if (Highlighted != -1) {
                // Translucent green bar whose width grows with the panel: 5 pixels plus a 30th of
                // the width.
                Pen useHighlightPen = new Pen(Color.FromArgb(180, 0, 255, 0), 5+(graphPnl.Width / 30));
                // Highlighted 50 on a 220-pixel panel puts the bar at (5 + 50) * 220 / 110 = 110.
                x1 = (int)Math.Round(((decimal)(5 + Highlighted) * graphPnl.Width / 110));
                e.Graphics.DrawLine(useHighlightPen, x1, 0, x1, graphPnl.Height);
            }
        }

        /// <summary>
        /// Toggles a point: near an existing point of the selected curve it removes it, unless that
        /// is a Y-locked endpoint or the fixed start; otherwise it adds one at the rounded cursor
        /// position.
        /// </summary>
        private void graphPnl_DoubleClick(object sender, EventArgs e) {
            if (IsEditable) {
                decimal x, y;
                FindCursor(out x, out y);
                decimal xMatch, yMatch;
                DrawPoint point;
                if (FindPoint(SelectedLine, out point, out xMatch, out yMatch)) {
                    // RemovePoint searches again from the cursor and keeps endpoints in place on
                    // its own as well.
                    if (!(point.IsEndpoint && (point.YLocked || point.X == 0 && !UnlockZero))) { RemovePoint(SelectedLine, x, y); }
                } else {
                    AddPoint(SelectedLine, Math.Round(x), Math.Round(y));
                }
            }
        }
		
        /// <summary>
        /// Cursor position in data units captured when the context menu opens, so Add Point and
        /// Delete Point act where the right-click happened, not where the menu item was clicked.
        /// </summary>
        private decimal Xmenu = 0;
        private decimal Ymenu = 0;
        private void PointsCms_Opening(object sender, System.ComponentModel.CancelEventArgs e) {
            FindCursor(out Xmenu, out Ymenu);
        }

        /// <summary>
        /// Items are told apart by their captions, so these strings must match the texts set on the
        /// menu items.
        /// </summary>
        private void PointsCms_ItemClicked(object sender, ToolStripItemClickedEventArgs e) {
            if (IsEditable) {
                if (e.ClickedItem.Text == "Add Point") {
                    AddPoint(SelectedLine, Math.Round(Xmenu), Math.Round(Ymenu));
                } else if (e.ClickedItem.Text == "Delete Point") {
                    RemovePoint(SelectedLine, Xmenu, Ymenu);
                } else if (e.ClickedItem.Text == "Delete All") {
                    // With a single curve, Delete All also resets the deadbands to the full range,
                    // with the _Last values equal so UpdatePoints does not rescale anything.
                    if (NumberOfLines == 1) {
                        _Deadband_Left = 0;
                        _Deadband_Left_Last = 0;
                        _Deadband_Right = MaxX;
                        _Deadband_Right_Last = MaxX;
                    }
                    // Every non-endpoint of the selected curve is cleared; endpoints stay.
                    DrawPoint[] Points = SelectedPoints;
                    for (int i = 0; i < Points.Length; i++) {
                        if (Points[i] != null) {
                            if (!Points[i].IsEndpoint) { Points[i] = null; }
                        }
                    }
                    SelectedPoints = Points;
                    UpdatePoints();
                    Redraw();
                }
            }
        }

        /// <summary>
        /// Starts a drag. The handle boxes are tested before points, left before right, so a handle
        /// wins where it overlaps a point. Grabbing a handle snapshots the deadband into its _Last
        /// field and each point's X into LastX on all three curves; UpdatePoints scales from these
        /// snapshots during the drag.
        /// </summary>
        private void graphPnl_MouseDown(object sender, MouseEventArgs e) {
            if (IsEditable) {
                int pX = graphPnl.PointToClient(Cursor.Position).X;
                int pY = graphPnl.PointToClient(Cursor.Position).Y;
                DrawPoint point;
                decimal x, y;
                // Evaluated up front, but the result only matters when no handle was hit.
                bool find = FindPoint(SelectedLine, out point, out x, out y);
                if (pX >= _Deadband_Left_XXYY[0] && pX <= _Deadband_Left_XXYY[1] && pY >= _Deadband_Left_XXYY[2] && pY <= _Deadband_Left_XXYY[3]) {
                    _Deadband_Left_Moving = true;
                    _Deadband_Left_Last = Deadband_Left;

                    //After deadband is changed, LastX is no longer accurate if user increases the deadband again
                    //Find LastX for all lines
                    for (int i = 0; i < MaxPoints; i++) {
                        if (_ListPoints1[i] != null) { _ListPoints1[i].LastX = _ListPoints1[i].X; }
                        if (_ListPoints2[i] != null) { _ListPoints2[i].LastX = _ListPoints2[i].X; }
                        if (_ListPoints3[i] != null) { _ListPoints3[i].LastX = _ListPoints3[i].X; }
                    }
                } else if (pX >= _Deadband_Right_XXYY[0] && pX <= _Deadband_Right_XXYY[1] && pY >= _Deadband_Right_XXYY[2] && pY <= _Deadband_Right_XXYY[3]) {
                    _Deadband_Right_Moving = true;
                    _Deadband_Right_Last = Deadband_Right;

                    //After deadband is changed, LastX is no longer accurate if user decreases the deadband again
                    //Find LastX for all lines
                    for (int i = 0; i < MaxPoints; i++) {
                        if (_ListPoints1[i] != null) { _ListPoints1[i].LastX = _ListPoints1[i].X; }
                        if (_ListPoints2[i] != null) { _ListPoints2[i].LastX = _ListPoints2[i].X; }
                        if (_ListPoints3[i] != null) { _ListPoints3[i].LastX = _ListPoints3[i].X; }
                    }
                } else {
                    if (find) {
                        // The fixed start and Y-locked endpoints cannot be picked up.
                        if (!(point.IsEndpoint && (point.YLocked || point.X == 0 && !UnlockZero))) {
                            DrawPoint[] ListPoints = SelectedPoints;
                            for (int i = 0; i < ListPoints.Length; i++) {
                                if (ListPoints[i] != null) {
                                    // The point is found again by the coordinates FindPoint
                                    // returned; if two points share them, the first in the array
                                    // is taken.
                                    if (ListPoints[i].X == x && ListPoints[i].Y == y) {
                                        ListPoints[i].Moving = true;
                                        movingPoint = true;
                                        break;
                                    }
                                }
                            }
                            SelectedPoints = ListPoints;
                        }
                    }
                }
            }
        }

        /// <summary>
        /// True while a point is being dragged, from MouseDown to MouseUp. UpdatePoints uses it
        /// with the two deadband flags to reset unmoved points to their committed positions on
        /// every pass and to hold back its commit step.
        /// </summary>
        private bool movingPoint = false;
        /// <summary>
        /// Ends any drag. With the flags cleared, UpdatePoints runs its commit step: hidden points
        /// are removed, positions are saved to LastX and LastY, the array is re-sorted and
        /// non-endpoints at X 0 or MaxX are rebuilt as boundary points.
        /// </summary>
        private void graphPnl_MouseUp(object sender, MouseEventArgs e) {
            bool update = false;
            DrawPoint[] ListPoints = SelectedPoints;

            if (_Deadband_Left_Moving) {
                _Deadband_Left_Moving = false;
                update = true;

                
            } else if (_Deadband_Right_Moving) {
                _Deadband_Right_Moving = false;
                update = true;
                
            } else {
                for (int i = 0; i < ListPoints.Length; i++) {
                    if (ListPoints[i] != null) {
                        if (ListPoints[i].Moving) {
                            ListPoints[i].Moving = false;
                            update = true;
                        }
                    }
                }
                movingPoint = false;
                SelectedPoints = ListPoints;
            }
            UpdatePoints();
            Redraw();

            // The _Last values catch up only after UpdatePoints, because that pass still needs the
            // old deadbands to place the points one final time; afterwards no further rescale
            // happens.
            _Deadband_Left_Last = _Deadband_Left;
            _Deadband_Right_Last = _Deadband_Right;

            // OnPointMoved fires only if a handle or a point was being dragged.
            if (update && OnPointMoved != null) {
                OnPointMoved(this, new EventArgs());
            }
        }

        /// <summary>
        /// No Redraw here, so percent labels already painted stay until the next paint.
        /// </summary>
        private void graphPnl_MouseLeave(object sender, EventArgs e) {
            xyLbl.Text = "";
            showDeadbandPercentages = false;
        }

        /// <summary>
        /// Runs for the button that became checked and for the one that was cleared; each time it
        /// reads whichever button is checked at that moment. OnPointMoved is raised even though no
        /// point moved.
        /// </summary>
        private void RBtn_CheckedChanged(object sender, EventArgs e) {
            if (RBtn3.Checked) {
                SelectedLine = 3;
            } else if (RBtn2.Checked) {
                SelectedLine = 2;
            } else {
                SelectedLine = 1;
            }
            UpdatePoints();

            if (OnPointMoved != null) {
                OnPointMoved(this, new EventArgs());
            }
        }
        #endregion
        #region "Functions"
        /// <summary>
        /// Same mapping as SelectedPoints for an explicit curve: any value other than 2 or 3
        /// returns curve 1.
        /// </summary>
        private DrawPoint[] GetLine(int line) {
            if (line == 3) {
                return _ListPoints3;
            } else if (line == 2) {
                return _ListPoints2;
            } else {
                return _ListPoints1;
            }
        }
        /// <summary>
        /// Stores an array for an explicit curve, with the same fallback to curve 1.
        /// </summary>
        private void SetLine(int line, DrawPoint[] Points) {
            if (line == 3) {
                _ListPoints3 = Points;
            } else if (line == 2) {
                _ListPoints2 = Points;
            } else {
                _ListPoints1 = Points;
            }
        }
        /// <summary>
        /// Counts filled slots. LoadPoints uses the count as the index just past the last point,
        /// which holds because UpdatePoints packs points at the front.
        /// </summary>
        private int GetNumPoints(int line) {
            DrawPoint[] XX = GetLine(line);
            int temp = 0;
            for (int i = 0; i < XX.Length; i++) {
                if (XX[i] != null) {
                    temp++;
                }
            }
            return temp;
        }
        /// <summary>
        /// Converts the cursor to data units. The plot starts 5/110 of the panel in and spans
        /// 100/110 of it: on a 220-pixel-wide panel, pixel 120 gives (120 - 10) / 200 * 100 = 55%,
        /// which is 110 when MaxX is 200. Y is flipped so up is larger. Returns false with (-1,-1)
        /// when the cursor is 5% or more outside the plot; otherwise the result is clamped to
        /// 0..MaxX and 0..MaxY.
        /// </summary>
        private bool FindCursor(out decimal x, out decimal y) {
            bool valid = true;
            x = graphPnl.PointToClient(Cursor.Position).X;
            y = graphPnl.PointToClient(Cursor.Position).Y;
            // Inset and span are whole pixels here, since Width * 5 / 110 is integer division: a
            // 287-pixel panel gives 13 and 260.
            x = 100 * ((x - (graphPnl.Width * 5 / 110)) / ((graphPnl.Width * 100) / 110));
            y = 100 - 100 * ((y - (graphPnl.Height * 5 / 110)) / ((graphPnl.Height * 100) / 110));

            //Is Valid bool is just basically you mouse is in graphPnl or not
            if (x > -5 && x < 105 && y > -5 && y < 105) {
                valid = true;
            } else {
                valid = false;
            }

            //Extremes
            if (x < 0) { x = 0; }
            // Positions inside the 5% margin count as valid but snap to the axis ends.
            if (x > 100) { x = 100; }
            if (y < 0) { y = 0; }
            if (y > 100) { y = 100; }

            //Convert from 100% based to MaxX and MaxY based
            if (MaxX != 100) {
                x = (x * MaxX / 100);
            }
            if (MaxY != 100) {
                y = (y * MaxY / 100);
            }

            // -1 is the off-graph marker that UpdatePoints looks for when a dragged point leaves
            // the plot.
            if (!valid) {
                x = -1;
                y = -1;
            }

            return valid;
        }
        /// <summary>
        /// Only reports whether a point of the curve is near the cursor.
        /// </summary>
        private bool FindPoint(int line) {
            DrawPoint point;
            decimal x, y;
            return FindPoint(line, out point, out x, out y);
        }
        /// <summary>
        /// A cursor off the graph never matches; otherwise the nearest point of the curve is
        /// returned with its exact coordinates.
        /// </summary>
        private bool FindPoint(int line, out DrawPoint Point, out decimal x, out decimal y) {
            Point = null;
            if (!FindCursor(out x, out y)) { return false; }
            return FindClosest(line, x, y, out Point, out x, out y);
        }
        /// <summary>
        /// Finds the point of a curve nearest (x, y) inside a box of MaxX / 50 by MaxY / 50 data
        /// units, comparing plain Euclidean distance in data units. On a miss, xMatch and yMatch
        /// keep the inputs and Point is null. Curves above NumberOfLines never match.
        /// </summary>
        private bool FindClosest(int line, decimal x, decimal y, out DrawPoint Point, out decimal xMatch, out decimal yMatch) {
            double Closest = 100;
            xMatch = x;
            yMatch = y;
            Point = null;
            if (line > NumberOfLines | line < 1) { return false; }
            DrawPoint[] ListPoints;
            if (line == 1) {
                ListPoints = _ListPoints1;
            } else if (line == 2) {
                ListPoints = _ListPoints2;
            } else {
                ListPoints = _ListPoints3;
            }
            // Integer division: MaxX 100 gives a tolerance of 2 units, while MaxX below 50 gives 0
            // and needs an exact hit.
            double xClose = MaxX / 50; //var can be changed to check clicking with differing accuracies
            double yClose = MaxY / 50; //var can be changed to check clicking with differing accuracies
            for (int i = 0; i < ListPoints.Length; i++) {
                if (ListPoints[i] != null) {
                    double xDist = (double)Math.Abs(x - ListPoints[i].X); //difference in x positions
                    double yDist = (double)Math.Abs(y - ListPoints[i].Y); //difference in y positions
                    if (xDist <= xClose && yDist <= yClose) { //within a reasonable range?
                        double xX = xDist * xDist;
                        double yY = yDist * yDist;
                        double dist = Math.Sqrt(xX + yY);
                        if (dist < Closest) { //closest point so far?
                            Closest = dist;
                            xMatch = ListPoints[i].X;
                            yMatch = ListPoints[i].Y;
                            Point = ListPoints[i];
                        }
                    }
                }
            }
            // Closest still at its starting value of 100 means nothing fell inside the box.
            if (Closest == 100) {
                Point = null;
                return false;
            }
            return true;
        }
        /// <summary>
        /// Capacity and placement both use the selected curve. The point goes into the first empty
        /// slot, not in X order; UpdatePoints then sorts it in and refills the grid.
        /// </summary>
        private void AddPoint(int line, decimal x, decimal y) {
            if (NumPoints < MaxPoints) {
                DrawPoint[] ListPoints = SelectedPoints;
                for (int i = 0; i < ListPoints.Length; i++) {
                    if (ListPoints[i] == null) {
                        ListPoints[i] = new DrawPoint(x, y, false, false, false, this);
                        break;
                    }
                }
                SelectedPoints = ListPoints;
                UpdatePoints();
                Redraw();

                if (OnPointMoved != null) {
                    OnPointMoved(this, new EventArgs());
                }
            } else {
                // A full curve is refused with a message box owned by the containing form, shown
                // through Invoke when called off the UI thread.
                String message = "Cannot add more points.  Maximum number of points: " + MaxPoints.ToString();
                if (this.InvokeRequired) {
                    this.Invoke(new Func<DialogResult>(() => { return MessageBox.Show(this.FindForm(), message, ""); }));
                }
                else {
                    MessageBox.Show(this.FindForm(), message, "");    
                }
            }
        }
        /// <summary>
        /// Snaps (x, y) to the nearest point of the given curve, then clears the slot holding those
        /// exact coordinates in the selected curve. Endpoints are matched but kept, and
        /// OnPointMoved is raised either way.
        /// </summary>
        private void RemovePoint(int line, decimal x, decimal y) {
            DrawPoint point;
            if (!FindClosest(line, x, y, out point, out x, out y)) { return; }
            DrawPoint[] ListPoints = SelectedPoints;
            for (int i = 0; i < ListPoints.Length; i++) {
                if (ListPoints[i] != null) {
                    if (ListPoints[i].X == x && ListPoints[i].Y == y) {
                        if (!ListPoints[i].IsEndpoint) {
                            ListPoints[i] = null;
                        }
                        SelectedPoints = ListPoints;
                        UpdatePoints();
                        Redraw();
                        if (OnPointMoved != null) {
                            OnPointMoved(this, new EventArgs());
                        }
                        return;
                    }
                }
            }
        }
        /// <summary>
        /// Loads while honouring the Lock_ThrottleCurves setting.
        /// </summary>
        public void LoadPoints(int line, decimal[][] xy) {
            LoadPoints(line, xy, false);
        }
        /// <summary>
        /// Replaces one curve with the given pairs and normalizes it: sorted by X, starting at X 0
        /// and ending at MaxX, deadbands derived from the shape, grid refilled, redrawn and
        /// OnPointMoved raised. Pairs beyond MaxPoints, null rows and rows not of length 2 are
        /// ignored.
        /// </summary>
        public void LoadPoints(int line, decimal[][] xy, bool ignoreLock) {
            DrawPoint[] ListPoints = new DrawPoint[MaxPoints];
            bool valid0found = false;
            for (int i = 0; i < MaxPoints; i++) {
                if (i < xy.Length) {
                    if (xy[i] != null) {
                        if (xy[i].Length == 2) {
                            // After a pair at X 0 has been taken, any exact (0,0) counts as
                            // padding, the form the ListPoints properties give empty slots:
                            // [(0,0),(50,50),(0,0)] keeps two points, while [(10,20),(0,0)] keeps
                            // both because no X 0 point came first.
                            if (!valid0found || (xy[i][0] != 0 || xy[i][1] != 0)) { //set first 0,0 as valid
                                ListPoints[i] = new DrawPoint(xy[i][0], xy[i][1], false, false, false, this);
                                if (xy[i][0] == 0) { valid0found = true; }
                            }
                        }
                    }
                }
            }
            // Deadbands go to the full range with their _Last values equal, so the UpdatePoints
            // calls below sort and commit without rescaling; FindDeadbands sets the real values at
            // the end.
            _Deadband_Left = 0;
            _Deadband_Left_Last = 0;
            _Deadband_Right = MaxX;
            _Deadband_Right_Last = MaxX;

            // Each SetLine and UpdatePoints pair re-sorts and commits the curve, so GetLine
            // afterwards returns a packed array in X order that the next step can index by count.
            SetLine(line, ListPoints);
            UpdatePoints(false, ignoreLock);
            ListPoints = GetLine(line);
            // Start of the curve. With the setting off, ignoreLock false and UnlockZero false, the
            // start is forced to (0,0): if the first point is not at X 0, (0,0) replaces slot 0 on
            // a full curve or takes the empty last slot to be sorted to the front.
            if (!(LanlaTra.Properties.Settings.Default.Lock_ThrottleCurves || ignoreLock) && !UnlockZero) {
                if (ListPoints[0] != null && ListPoints[0].X != 0) {
                    if (GetNumPoints(line) == MaxPoints) {
                        ListPoints[0] = new DrawPoint(0, 0, true, false, false, this); //downslope to 0,0
                    } else {
                        ListPoints[MaxPoints - 1] = new DrawPoint(0, 0, true, false, false, this); //lowslope to 0,0
                    }
                } else {
                    // First point already at X 0, or no points at all: slot 0 becomes (0,0),
                    // dropping any other Y.
                    ListPoints[0] = new DrawPoint(0, 0, true, false, false, this);
                }
            } else {
                // Otherwise an X 0 start keeps its Y; a missing start is added as (0,0), in the
                // last slot if there is room or over slot 0 on a full curve.
                if (ListPoints[0] != null && ListPoints[0].X == 0) { //carry it down
                    ListPoints[0] = new DrawPoint(0, ListPoints[0].Y, true, false, false, this);
                } else if (GetNumPoints(line) != MaxPoints) {
                    ListPoints[MaxPoints - 1] = new DrawPoint(0, 0, true, false, false, this); //lowslope to 0,0
                } else {
                    ListPoints[0] = new DrawPoint(0, 0, true, false, false, this);
                }
            }
            SetLine(line, ListPoints);
            UpdatePoints(false, ignoreLock);
            ListPoints = GetLine(line);
            // End of the curve: a last point at MaxX is rebuilt as a boundary point with its Y, a
            // full curve has its last slot replaced by (MaxX, same Y), and otherwise (MaxX, Y of
            // the last point) is appended. With MaxX 100, (0,0),(40,60) in four slots gains
            // (100,60).
            if (ListPoints[GetNumPoints(line) - 1].X == MaxX) {
                ListPoints[GetNumPoints(line) - 1] = new DrawPoint(MaxX, ListPoints[GetNumPoints(line) - 1].Y, true, false, false, this);
            } else if (GetNumPoints(line) == MaxPoints) {
                ListPoints[MaxPoints - 1] = new DrawPoint(MaxX, ListPoints[MaxPoints - 1].Y, true, false, false, this);
            } else {
                ListPoints[GetNumPoints(line)] = new DrawPoint(MaxX, ListPoints[GetNumPoints(line) - 1].Y, true, false, false, this);
            }
            SetLine(line, ListPoints);
            UpdatePoints(false, ignoreLock);
            ListPoints = GetLine(line);
            SetLine(line, ListPoints);
            // The last pass also writes the selected curve into the grid.
            UpdatePoints(true, ignoreLock);

            // FindDeadbands raises OnPointMoved as well, before the raise at the end of this
            // method.
            FindDeadbands();

            Redraw();

            if (OnPointMoved != null) {
                OnPointMoved(this, new EventArgs());
            }
        }

        /// <summary>
        /// Derives the deadbands from the curves' flat ends. Left: if the first two points share a
        /// Y, it is the second point's X, for every shown curve; if curves disagree or the value
        /// exceeds 30% of MaxX it is 0. Both _Last values are set equal so no rescale follows.
        /// Slots 0 and 1 of each shown curve are read without null checks, so each needs at least
        /// two points.
        /// </summary>
        public void FindDeadbands() {
            int Db_Left = 0;
            // (0,0),(10,0),(60,50),(100,100) with MaxX 100 gives a left deadband of 10.
            if (_ListPoints1[0].Y == _ListPoints1[1].Y) {
                Db_Left = (int)_ListPoints1[1].X;
            } else {
                Db_Left = 0;
            }
            int Db_Left_2 = 0;
            if (NumberOfLines >= 2 && _ListPoints2[0].Y == _ListPoints2[1].Y) {
                Db_Left_2 = (int)_ListPoints2[1].X;
            } else {
                Db_Left_2 = 0;
            }
            int Db_Left_3 = 0;
            if (NumberOfLines >= 3 && _ListPoints3[0].Y == _ListPoints3[1].Y) {
                Db_Left_3 = (int)_ListPoints3[1].X;
            } else {
                Db_Left_3 = 0;
            }
            // With two or three lines, all must agree on the left deadband or it drops to 0.
            if (NumberOfLines == 2 && Db_Left != Db_Left_2) {
                Db_Left = 0;
            } else if (NumberOfLines == 3 && (Db_Left != Db_Left_2 || Db_Left_2 != Db_Left_3)) {
                Db_Left = 0;
            }
            if (Db_Left > 0.3 * MaxX) {
                Db_Left = 0;
            }
            _Deadband_Left = Db_Left;
            _Deadband_Left_Last = Db_Left;

            // Db_Left is reused for the right deadband. The scan from the end stops at the first
            // pair of filled neighbours, so only the last two points count: equal Y there makes
            // the deadband the X of the second-to-last point; otherwise it stays 0 and is then
            // raised to MaxX.
            Db_Left = 0;
            for (int i = MaxPoints - 2; i >= 0; i--) {
                if (_ListPoints1[i] != null && _ListPoints1[i + 1] != null) {
                    if (_ListPoints1[i].Y != _ListPoints1[i + 1].Y) {
                        break; //don't allow deadbands if there are mute points
                    } else {
                        // A curve ending (80,100),(90,100),(100,100) gives 90, not 80, since only
                        // the last pair is inspected.
                        Db_Left = (int)_ListPoints1[i].X;
                        break; //but allow deadbands if they're 100 and 100 + some repeated 100's
                    }
                }
            }
            Db_Left_2 = 0;
            if (NumberOfLines >= 2) {
                for (int i = MaxPoints - 2; i >= 0; i--) {
                    if (_ListPoints2[i] != null && _ListPoints2[i + 1] != null) {
                        if (_ListPoints2[i].Y != _ListPoints2[i + 1].Y) {
                            break; //don't allow deadbands if there are mute points
                        } else {
                            Db_Left_2 = (int)_ListPoints2[i].X;
                            break; //but allow deadbands if they're 100 and 100 + some repeated 100's
                        }
                    }
                }
            }
            Db_Left_3 = 0;
            if (NumberOfLines >= 3) {
                for (int i = MaxPoints - 2; i >= 0; i--) {
                    if (_ListPoints3[i] != null && _ListPoints3[i + 1] != null) {
                        if (_ListPoints3[i].Y != _ListPoints3[i + 1].Y) {
                            break; //don't allow deadbands if there are mute points
                        } else {
                            Db_Left_3 = (int)_ListPoints3[i].X;
                            break; //but allow deadbands if they're 100 and 100 + some repeated 100's
                        }
                    }
                }
            }
            // Disagreeing curves or a value below 70% of MaxX leave the right deadband at MaxX.
            if (NumberOfLines == 2 && Db_Left != Db_Left_2) {
                Db_Left = MaxX;
            } else if (NumberOfLines == 3 && (Db_Left != Db_Left_2 || Db_Left_2 != Db_Left_3)) {
                Db_Left = MaxX;
            }
            if (Db_Left < 0.7 * MaxX) {
                Db_Left = MaxX;
            }
            _Deadband_Right = Db_Left;
            _Deadband_Right_Last = Db_Left;

            if (OnPointMoved != null) {
                OnPointMoved(this, new EventArgs());
            }
        }

        /// <summary>
        /// Refills the grid unless told not to, and honours the Lock_ThrottleCurves setting.
        /// </summary>
        private void UpdatePoints(bool UpdateTable = true) {
            UpdatePoints(UpdateTable, false);
        }
        /// <summary>
        /// The central normalizing pass, run for each shown curve in turn: reset to the committed
        /// state during drags, sort by X, follow deadband changes, handle points dragged off the
        /// graph or into a deadband zone, hide points sharing an X, apply the Lock_ThrottleCurves
        /// rule and, when nothing is dragged, commit. It then refills the grid for the selected
        /// curve if asked and stores the result back. Curves above NumberOfLines are left as they
        /// are.
        /// </summary>
        private void UpdatePoints(bool UpdateTable, bool ignoreLock) {
            for (int i = 1; i <= NumberOfLines; i++) {
                // Only a placeholder; the branches below pick the curve for this pass.
                DrawPoint[] ListPoints = SelectedPoints;
                bool updateOtherPoints = false;
                if (i == 3) {
                    ListPoints = _ListPoints3;
                } else if (i == 2) {
                    ListPoints = _ListPoints2;
                } else {
                    ListPoints = _ListPoints1;
                }
                // Every pass builds new arrays, so afterwards the stored curve is a different
                // array object, though most DrawPoint objects carry over.
                DrawPoint[] ListPoints2 = new DrawPoint[MaxPoints];

				for (int j = 0; j < MaxPoints; j++) {
					if (ListPoints[j] != null) {
						// While anything is dragged, every point is shown again and all but the
						// dragged one go back to LastX and LastY, so each mouse move is computed
						// from the same committed baseline instead of piling onto the previous
						// move.
						Boolean useDrawTrue = (movingPoint || _Deadband_Left_Moving || _Deadband_Right_Moving) ? true : false;
						if (useDrawTrue) {
							ListPoints[j].Draw = true;
							if (ListPoints[j].Moving == false) {
								ListPoints[j].XLocked = false;
								ListPoints[j].X = ListPoints[j].LastX;
								ListPoints[j].Y = ListPoints[j].LastY;
							}
						}
					}
				}

                //First, sort points
                for (int j = 0; j < MaxPoints; j++) {
                    // Counting sort by X: a point goes to the slot equal to the number of points
                    // with a smaller X, or the next free slot after it, so equal X values keep
                    // their array order and points end up packed at the front. X values 50, 0, 50,
                    // 100 land in slots 1, 0, 2, 3.
                    if (ListPoints[j] != null) {
                        int place = 0;
                        for (int k = 0; k < MaxPoints; k++) {
                            if (ListPoints[k] != null && ListPoints[j].X > ListPoints[k].X) {
                                place++;
                            }
                        }
                        for (int m = place; m < MaxPoints; m++) {
                            if (ListPoints2[m] == null) {
                                ListPoints2[m] = ListPoints[j];
                                break;
                            }
                        }
                    }
                }
                ListPoints = ListPoints2;

                //Update points if Deadbands change
                if (_Deadband_Left_Last != _Deadband_Left || _Deadband_Left_Moving || _Deadband_Right_Last != _Deadband_Right || _Deadband_Right_Moving) {
                    // When a deadband moves, interior points map linearly from the old deadband
                    // interval to the new one, starting from LastX: going from 0..100 to 20..100,
                    // LastX 50 becomes 80 / 100 * 50 + 20 = 60. Endpoints stay put.
                    for (int j = 0; j < MaxPoints; j++) {
                        if (ListPoints[j] != null) {
                            ListPoints[j].XLocked = false;
                            if (!ListPoints[j].IsEndpoint) {
                                //Non Endpoints
                                ListPoints[j].X = ((decimal)(_Deadband_Right - _Deadband_Left) / (_Deadband_Right_Last - _Deadband_Left_Last) * (ListPoints[j].LastX - _Deadband_Left_Last) + _Deadband_Left);
                            }
                        }
                    }
                }
                // While a deadband differs from its _Last value, neighbours are pushed at least 1
                // unit apart so none share an X: forward over slots min+1..max, then backward from
                // max-1 down to min+1. min is 1 when the left deadband is above 0, else 0; max is
                // the point count less 2 when the right deadband is exactly 100, else less 1.
                // Points whose X is 0 or equal to MaxPoints are not moved.
                if (_Deadband_Left_Last != _Deadband_Left || _Deadband_Right_Last != _Deadband_Right) {
                    int min = 0;
                    int max = 0;
                    for (int j = 0; j < ListPoints.Length; j++) {
                        if (ListPoints[j] != null) {
                            max++;
                        }
                    }
                    if (Deadband_Right == 100) {
                        max = max - 2;
                    } else {
                        max = max - 1;
                    }
                    if (Deadband_Left > 0) {
                        min = 1;
                    } else {
                        min = 0;
                    }
                    for (int j = min + 1; j <= max; j++) {
                        //Make sure points are not equal
                        if (ListPoints[j].X <= ListPoints[j - 1].X && ListPoints[j].X != 0 && ListPoints[j].X != MaxPoints) {
                            ListPoints[j].X = ListPoints[j - 1].X + 1;
                        }
                    }
                    for (int j = max - 1; j > min; j--) {
                        //Make sure points are not equal
                        if (ListPoints[j].X >= ListPoints[j + 1].X && ListPoints[j].X != 0 && ListPoints[j].X != MaxPoints) {
                            ListPoints[j].X = ListPoints[j + 1].X - 1;
                        }
                    }
                }

                //Check if moving left deadband, if so, update accordingly
                if (Deadband_Left > 0) {
                    // A left deadband above 0 needs a point pinned at it: the first interior point
                    // whose LastX equals the previous deadband is moved there and X-locked, and
                    // Y-locked too unless UnlockZero.
                    bool found = false;
                    for (int j = 0; j < MaxPoints; j++) {
                        if (ListPoints[j] != null) {
                            if (ListPoints[j].LastX == _Deadband_Left_Last && !ListPoints[j].IsEndpoint) {
                                ListPoints[j].X = Deadband_Left;
                                ListPoints[j].XLocked = true;
                                if (UnlockZero) {
                                    ListPoints[j].YLocked = false;
                                } else { 
                                    ListPoints[j].YLocked = true;
                                }
                                found = true;
                                break;
                            }
                        }
                    }
                    // No such point: with a free slot, a new point at the deadband with the first
                    // point's Y is inserted before the first point with larger X, shifting the
                    // rest one slot right into the empty last slot; on a full curve, slot 1 is
                    // moved onto the deadband instead.
                    if (!found) {
                        int count = 0;
                        for (int j = 0; j < ListPoints.Length; j++) {
                            if (ListPoints[j] != null) {
                                count++;
                            }
                        }
                        if (count != MaxPoints) { //find empty point to use, the first spot after 1st empty point will be sorted later
                            for (int j = 0; j < MaxPoints; j++) {
                                if (Deadband_Left < ListPoints[j].X) {
                                    for (int k = MaxPoints - 1; k > j; k--) {
                                        ListPoints[k] = ListPoints[k - 1];
                                    }
                                    ListPoints[j] = new DrawPoint(Deadband_Left, ListPoints[0].Y, false, true, false, this);
                                    // LastX is set to the old deadband so the search above finds
                                    // this point again on the next pass.
                                    ListPoints[j].LastX = _Deadband_Left_Last;
                                    break;
                                }
                            }
                        } else { //move opposite point that is just before Left Deadband point
                            ListPoints[1].X = Deadband_Left;
                            ListPoints[1].Y = ListPoints[0].Y;
                            ListPoints[1].XLocked = true;
                        }
                    }
                }
                // Right deadband below MaxX: the same scheme mirrored, except the pinned point is
                // not Y-locked. A new point goes just before the final point, taking its Y; on a
                // full curve the second-to-last slot is moved instead.
                if (Deadband_Right < MaxX) {
                    bool found = false;
                    for (int j = 0; j < MaxPoints; j++) {
                        if (ListPoints[j] != null) {
                            if (ListPoints[j].LastX == _Deadband_Right_Last && !ListPoints[j].IsEndpoint) {
                                ListPoints[j].X = Deadband_Right;
                                ListPoints[j].XLocked = true;
                                found = true;
                                break;
                            }
                        }
                    }
                    if (!found) {
                        int count = 0;
                        for (int j = 0; j < ListPoints.Length; j++) {
                            if (ListPoints[j] != null) {
                                count++;
                            }
                        }
                        if (count != MaxPoints) { //find empty point to use, the first spot after 1st empty point will be sorted later
                            for (int j = MaxPoints - 1; j >= 0; j--) {
                                if (ListPoints[j] != null && Deadband_Right < ListPoints[j].X) {
                                    for (int k = MaxPoints - 1; k > j; k--) {
                                        ListPoints[k] = ListPoints[k - 1];
                                    }
                                    ListPoints[j] = new DrawPoint(Deadband_Right, ListPoints[j + 1].Y, false, true, false, this);
                                    ListPoints[j].LastX = _Deadband_Right_Last;
                                    break;
                                }
                            }
                        } else { //move opposite point that is just before Right Deadband point
                            ListPoints[MaxPoints - 2].X = Deadband_Right;
                            ListPoints[MaxPoints - 2].Y = ListPoints[MaxPoints - 1].Y;
                            ListPoints[MaxPoints - 2].XLocked = true;
                        }
                    }
                }

                //Reset points moved off the graph pane that were not assigned to deadbands
                for (int j = 0; j < MaxPoints; j++) {
                    // Points at -1 were dragged off the graph: boundary and X-locked points return
                    // to their committed position, others are hidden and removed by the commit
                    // step.
                    if (ListPoints[j] != null) {
                        if (ListPoints[j].X == -1 || ListPoints[j].Y == -1) {
                            if (ListPoints[j].IsEndpoint || ListPoints[j].XLocked) {
                                ListPoints[j].X = ListPoints[j].LastX;
                                ListPoints[j].Y = ListPoints[j].LastY;
                            } else {
                                ListPoints[j].Draw = false;
                            }
                        }
                    }
                }

                //Check everything between left and right deadband
                for (int j = 0; j < MaxPoints - 1; j++) { //last point in grid can't lock down
                    // A point being dragged or flagged NeedUpdate inside a deadband zone is hidden
                    // unless it is an endpoint or X-locked, and the flat part of the curve follows
                    // it instead. In the left zone that happens only with UnlockZero: the start
                    // point and the pinned left point take its Y. The last slot is skipped and the
                    // scan stops at the first empty slot.
                    if (ListPoints[j] == null) { break; }
                    if (Deadband_Left > 0 || _Deadband_Left_Moving) {
                        if (ListPoints[j].Moving || ListPoints[j].NeedUpdate) {
                            if (ListPoints[j].X >= (decimal)0 && ListPoints[j].X <= Deadband_Left) {
                                if (!ListPoints[j].IsEndpoint && !ListPoints[j].XLocked) { ListPoints[j].Draw = false; }
                                if (UnlockZero) {
                                    ListPoints[0].Y = ListPoints[j].Y;
                                    for (int k = 0; k < MaxPoints; k++) {
                                        if (ListPoints[k] == null) { break; }
                                        if (ListPoints[k].X == Deadband_Left && ListPoints[k].XLocked) {
                                            ListPoints[k].Y = ListPoints[j].Y;
                                            break;
                                        }
                                    }
                                }
                            }
                        }
                    }
                    if (Deadband_Right < MaxX || _Deadband_Right_Moving) {
                        if (ListPoints[j].Moving || ListPoints[j].NeedUpdate) {
                            if (ListPoints[j].X >= (decimal)Deadband_Right && ListPoints[j].X <= MaxX) {
                                if (!ListPoints[j].IsEndpoint && !ListPoints[j].XLocked) { ListPoints[j].Draw = false; }

                                //Horizontal Slide Right
                                for (int k = MaxPoints - 1; k >= 0; k--) {
                                    // Right zone: the MaxX endpoint and the pinned right point
                                    // both take that point's Y regardless of UnlockZero, so
                                    // dragging inside the zone moves the whole flat end up or
                                    // down.
                                    if (ListPoints[k] != null && ListPoints[k].X == MaxX && ListPoints[k].IsEndpoint) {
                                        ListPoints[k].Y = ListPoints[j].Y;
                                    }
                                    if (ListPoints[k] != null && ListPoints[k].X == Deadband_Right && ListPoints[k].XLocked) {
                                        ListPoints[k].Y = ListPoints[j].Y;
                                    }
                                }
                            }
                        }
                    }
                }

                //Check Each Point
                for (int j = 0; j < MaxPoints - 1; j++) { //last point in grid can't lock down
                    // Two visible points with the same X would draw a vertical jump, so one is
                    // hidden: an endpoint beats any other point and takes its Y if that one was
                    // moving or flagged; otherwise the moving point wins, then one flagged
                    // NeedUpdate, and failing all that the later one is hidden. Any NeedUpdate
                    // flag here also enables the lock step.
                    if (ListPoints[j] == null) { break; }
                    if (ListPoints[j].NeedUpdate) { updateOtherPoints = true; }
                    if (ListPoints[j].Draw == true) {
                        for (int k = j + 1; k < MaxPoints; k++) {
                            if (ListPoints[k] == null) { break; }
                            if (ListPoints[k].Draw == true) {
                                if (ListPoints[j].X == ListPoints[k].X) {
                                    if (ListPoints[j].IsEndpoint) {
                                        ListPoints[k].Draw = false;
                                        if (ListPoints[k].Moving || ListPoints[k].NeedUpdate) {
                                            ListPoints[j].Y = ListPoints[k].Y;
                                        }
                                    } else if (ListPoints[k].IsEndpoint) {
                                        ListPoints[j].Draw = false;
                                        if (ListPoints[j].Moving || ListPoints[j].NeedUpdate) {
                                            ListPoints[k].Y = ListPoints[j].Y;
                                        }
                                    } else if (ListPoints[j].Moving) {
                                        ListPoints[k].Draw = false;
                                    } else if (ListPoints[k].Moving) {
                                        ListPoints[j].Draw = false;
                                    } else if (ListPoints[j].NeedUpdate) { //this is caused by the deadband mechanism moving a point
                                        ListPoints[k].Draw = false;
                                    } else if (ListPoints[k].NeedUpdate) {
                                        ListPoints[j].Draw = false;
                                    } else {
                                        ListPoints[k].Draw = false;
                                    }
                                }
                            }
                        }
                    }
                }
                //Update non selected points if one of the points moves, controlled by a config setting
                if (LanlaTra.Properties.Settings.Default.Lock_ThrottleCurves && !ignoreLock && !IsFieldMap) {
                    // With the Lock_ThrottleCurves setting on, not a field map and not ignoreLock,
                    // the first moving or NeedUpdate point forces the curve monotonic around it,
                    // the same rule as in tableDgv_CellEndEdit: moving a point to (50,40) lowers
                    // (30,60) to 40 and raises (80,20) to 40.
                    if (movingPoint || updateOtherPoints) {
                        for (int j = 0; j < MaxPoints; j++) {
                            if (ListPoints[j] == null) { break; }
                            if (ListPoints[j].Moving || ListPoints[j].NeedUpdate) {
                                // A hidden point is not used as the reference unless it lies in
                                // the right zone, or in the left zone with UnlockZero.
                                if (!ListPoints[j].Draw && !(ListPoints[j].X >= 0 && ListPoints[j].X <= Deadband_Left && UnlockZero || (ListPoints[j].X >= Deadband_Right && ListPoints[j].X <= MaxX))) { break; }
                                for (int k = 0; k < MaxPoints; k++) {
                                    if (ListPoints[k] == null) { break; }
                                    if (ListPoints[k].X <= ListPoints[j].X && ListPoints[k].Y > ListPoints[j].Y) { //Below
                                        ListPoints[k].Y = ListPoints[j].Y;
                                    } else if (ListPoints[k].X >= ListPoints[j].X && ListPoints[k].Y < ListPoints[j].Y) { //Above
                                        ListPoints[k].Y = ListPoints[j].Y;
                                    }
                                }
                                // Only the first such point is used.
                                break; //This should only happen for one point
                            }
                        }
                    }
                }

                //Update Last X and Y positions, sort invalid values, add locked points in is UnlockZero
                if (!movingPoint && !_Deadband_Left_Moving && !_Deadband_Right_Moving) {
					
                    // Commit, run only when nothing is being dragged: hidden points are deleted
                    // and the rest have their positions saved to LastX and LastY.
                    for (int j = 0; j < MaxPoints; j++) {
                        if (ListPoints[j] == null) { break; }
							if (ListPoints[j].Draw == true) {
								ListPoints[j].LastX = ListPoints[j].X;
								ListPoints[j].LastY = ListPoints[j].Y;
							} else {
								ListPoints[j] = null;
							}
                    }
                    // Deleting leaves holes, so the points are sorted again into a packed array.
                    ListPoints2 = new DrawPoint[MaxPoints];


	                for (int j = 0; j < MaxPoints; j++) {
		                if (ListPoints[j] != null) {
			                int place = 0;
                            for (int k = 0; k < MaxPoints; k++) {
			                    if (ListPoints[k] != null && ListPoints[j].X > ListPoints[k].X) {
				                    place++;
			                    }
                            }
                            for (int m = place; m < MaxPoints; m++) {
                                if (ListPoints2[m] == null) {
                                    ListPoints2[m] = ListPoints[j];
                                    break;
	                            }
                            }
		                }
	                }


                    //Update all points
                    for (int j = 0; j < MaxPoints; j++) {
                        if (ListPoints2[j] == null) { break; }
                        ListPoints2[j].NeedUpdate = false;
                        // NeedUpdate is cleared, and a non-endpoint sitting at X 0 or MaxX is
                        // replaced by a fresh DrawPoint at the same place with the first
                        // constructor flag set, like the boundary points made elsewhere; at X 0
                        // the last flag follows !UnlockZero.
                        if (ListPoints2[j].X == 0 && !ListPoints2[j].IsEndpoint) { ListPoints2[j] = new DrawPoint(0, ListPoints2[j].Y, true, true, !UnlockZero, this); }
                        if (ListPoints2[j].X == MaxX && !ListPoints2[j].IsEndpoint) { ListPoints2[j] = new DrawPoint(MaxX, ListPoints2[j].Y, true, true, false, this); }
                    }

                    ListPoints = ListPoints2;
                }

                // Only the selected curve reaches the grid: it gets exactly MaxPoints rows,
                // visible points fill the top rows as text and the remaining rows are blanked.
                if (UpdateTable && i == SelectedLine) {
                    // The table is filled on the UI thread; the work threads read the points too.
                    MethodInvoker fill = () => {
                    tableDgv.RowCount = MaxPoints;
                    int count = 0;
                    for (int j = 0; j < ListPoints.Length; j++) {
                        if (ListPoints[j] != null && ListPoints[j].Draw) {
                            tableDgv.Rows[count].Cells[0].Value = ListPoints[j].X.ToString();
                            tableDgv.Rows[count].Cells[1].Value = ListPoints[j].Y.ToString();
                            count++;
                        }
                    }
                    for (; count < ListPoints.Length; count++) {
                        tableDgv.Rows[count].Cells[0].Value = "";
                        tableDgv.Rows[count].Cells[1].Value = "";
                    }
                    CT_Dgv_Update();
                    };
                    // The delegate captures this pass's ListPoints, and CT_Dgv_Update inside it
                    // forces an immediate repaint.
                    if (tableDgv.InvokeRequired) { tableDgv.Invoke(fill); } else { fill(); }
                }

                if (i == 3) {
                    _ListPoints3 = ListPoints;
                } else if (i == 2) {
                    _ListPoints2 = ListPoints;
                } else {
                    _ListPoints1 = ListPoints;
                }
            }
        }

        /// <summary>
        /// Only invalidates the panel; the Paint handler, with its own UpdatePoints(false) pass,
        /// runs later on the UI thread.
        /// </summary>
        private void Redraw() {
            graphPnl.Invalidate();
        }
        #endregion
    }
}
