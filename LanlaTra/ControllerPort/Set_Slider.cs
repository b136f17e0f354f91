/*
 * A user control that edits either one number or a min/max range between Minimum and Maximum,
 * keeping a track bar and text boxes in step. Slider positions are integers from 0 to _Steps,
 * mapped linearly onto _Minimum.._Maximum. UpdateFromSlider turns slider positions into text, and
 * UpdateFromText parses the text and moves the sliders. The Ignore_Text and Ignore_Slider flags
 * stop each direction from echoing back through the other's change handler. isMinMax swaps the
 * single TrackBar for the MinMaxTrackBar, and ValueTb then holds the upper bound while minValueTb
 * holds the lower one.
 */
using System;
using System.Windows.Forms;

namespace ControllerPort
{
    public partial class Set_Slider : UserControl
    {
        private double _Minimum = 0;
        private double _Maximum = 100;
        private string _UnitLabel = "";
        private int _Steps = 1000;
        private string _ToolTip = "";
        private bool _ShowPercent = true;

        /// <summary>
        /// Ignore_Text is raised while code writes the text boxes, so ValueTb_TextChanged does not
        /// re-parse them. Ignore_Slider is raised while UpdateFromText moves the sliders, so
        /// Slider_ValueChanged neither rewrites the text nor raises OnSliderValueChanged.
        /// </summary>
        bool Ignore_Text = false;
        bool Ignore_Slider = false;


        private bool _isMinMax = false;

        private bool isHover = false;
        public Set_Slider()
        {
            InitializeComponent();
            // Forwards every child's enter and leave to this control, so hovering over any part
            // counts as hovering over the whole; the overrides below filter the duplicates this
            // produces.
            foreach (Control ctrl in this.Controls)
            {
                ctrl.MouseEnter += (object s, EventArgs e) => { this.OnMouseEnter(e); };
                ctrl.MouseLeave += (object s, EventArgs e) => { this.OnMouseLeave(e); };
            }

        }
        public string VariableName
        {
            set { NameLbl.Text = value + ":"; }
            // Drops the last character, which is the colon the setter appends.
            get { return NameLbl.Text.Substring(0, NameLbl.Text.Length - 1); }
        }

        public double Value
        {
            set
            {
                if (_isMinMax)
                    return;
                // Writing the text fires ValueTb_TextChanged, which calls UpdateFromText(false) to
                // move the slider. UpdateFromSlider then rewrites the text snapped to the slider
                // step. The setter does nothing in range mode.
                ValueTb.Text = string.Format("{0:F1}", value);
                if (!Ignore_Slider)
                    UpdateFromSlider();
            }
            get
            {
                if (_isMinMax)
                    return -1;
                if (SliderTrb.Value == 0)
                    return _Minimum;
                // Example: Minimum 0, Maximum 100, Steps 1000 and slider 250 give 0 + 100 * 250 /
                // 1000 = 25.
                return _Minimum + ((_Maximum - _Minimum) * ((double)(SliderTrb.Value) / (double)_Steps));
            }
        }

        public double MinValue
        {
            set
            {
                if (!_isMinMax)
                    return;
                minValueTb.Text = string.Format("{0:F1}", value);
                if (!Ignore_Slider)
                    UpdateFromSlider();
            }
            get
            {
                if (!_isMinMax)
                    return -1;
                if (MinMaxSliderTrb.Value == 0)
                    return _Minimum;
                return _Minimum + ((_Maximum - _Minimum) * ((double)(MinMaxSliderTrb.minValue) / (double)_Steps));
            }
        }

		public double MaxValue
        {
            set
            {
                if (!_isMinMax)
                    return;
                // In range mode the upper bound lives in ValueTb, the same box that holds the
                // single value.
                ValueTb.Text = string.Format("{0:F1}", value);
                if (!Ignore_Slider)
                    UpdateFromSlider();
            }
            get
            {
                if (!_isMinMax)
                    return -1;
                if (MinMaxSliderTrb.Value == 0)
                    return _Minimum;
                return _Minimum + ((_Maximum - _Minimum) * ((double)(MinMaxSliderTrb.maxValue) / (double)_Steps));
            }
        }

        public double TextBoxValue
        {
            get
            {
                double ret;
                // Reads the typed text rather than the slider, so it can hold values outside
                // Minimum..Maximum; unparseable text gives -1.
                if (!Double.TryParse(ValueTb.Text, out ret))
                    return -1;
                return ret;
            }
        }

        public double MinTextBoxValue
        {
            get
            {
                double ret;
                if (!Double.TryParse(minValueTb.Text, out ret))
                    return -1;
                return ret;
            }
        }
        public double Minimum
        {
            set
            {
                _Minimum = value;
                // Passing true clamps the current text into the new bounds and re-places the
                // slider.
                UpdateFromText(true);
            }
            get { return _Minimum; }
        }

        public double Maximum
        {
            set
            {
                _Maximum = value;
                UpdateFromText(true);
            }
            get { return _Maximum; }
        }

        public string UnitLabel
        {
            set
            {
                _UnitLabel = value;
                UnitLbl.Text = _UnitLabel;
            }
            get { return _UnitLabel; }
        }

        public bool ShowPercent
        {
            set
            {
				_ShowPercent = value;
                PercentLbl.Visible = _ShowPercent && !_isMinMax;
                PercentSignLbl.Visible = _ShowPercent && !_isMinMax;
            }
            get { return _ShowPercent; }
        }


        public int Steps
        {
            set
            {
                // Both track bars get the same Maximum, which UpdateFromText relies on. For
                // example, 1000 steps gives a SmallChange of 25 and a LargeChange of 100, using
                // integer division.
                SliderTrb.Maximum = value;
                SliderTrb.SmallChange = value / 40;
                SliderTrb.LargeChange = value / 10;

                MinMaxSliderTrb.Maximum = value;
                MinMaxSliderTrb.SmallChange = value / 40;
                MinMaxSliderTrb.LargeChange = value / 10;
                _Steps = value;
                // Re-places the slider from the text at the new resolution.
                UpdateFromText(true);
            }
            get { return _Steps; }
        }

        public string ToolTip
        {
            set
            {
                // Creates a separate ToolTip component for each control.
                new ToolTip().SetToolTip(this.NameLbl, value);
                new ToolTip().SetToolTip(this.SliderTrb, value);
                new ToolTip().SetToolTip(this.MinMaxSliderTrb, value);
                new ToolTip().SetToolTip(this.ValueTb, value);
                new ToolTip().SetToolTip(this.PercentLbl, value);
                new ToolTip().SetToolTip(this.PercentSignLbl, value);
                new ToolTip().SetToolTip(this.UnitLbl, value);
                new ToolTip().SetToolTip(this, value);
                _ToolTip = value;
            }
            get { return _ToolTip; }
        }

        public bool isMinMax
        {
            set
            {
                if (_isMinMax == value)
                    return;
                int val;
                // Carries the position across the switch. A single value becomes both ends of the
                // new range, and leaving range mode keeps the upper end.
                if (_isMinMax)
                    val = MinMaxSliderTrb.maxValue;
                else
                    val = SliderTrb.Value;

                _isMinMax = value;
                if (_isMinMax)
                {
                    MinMaxSliderTrb.minValue = val;
                    MinMaxSliderTrb.maxValue = val;

                }
                else
                {
                    SliderTrb.Value = val;
                }

                SliderTrb.Visible = !_isMinMax;
                // Re-applies the percent labels' visibility, because they are hidden in range
                // mode.
                ShowPercent = _ShowPercent;
                MinMaxSliderTrb.Visible = _isMinMax;
                minValueTb.Visible = _isMinMax;

            }
            get
            {
                return _isMinMax;
            }
        }
        private void UpdateFromSlider()
        {
            if (!_isMinMax)
            {
                // The percentage is computed in integer arithmetic before formatting. For example,
                // 333 of 1000 steps gives 33, which is shown as "33.0".
                PercentLbl.Text = string.Format("{0:F1}", 100 * SliderTrb.Value / _Steps);
                double val;
                if (SliderTrb.Value == 0)
                    val = _Minimum;
                else
                    val = _Minimum + ((_Maximum - _Minimum) * ((double)(SliderTrb.Value) / (double)_Steps));
                Ignore_Text = true;
                ValueTb.Text = string.Format("{0:F1}", val);
                Ignore_Text = false;
            }
            else
            { 
                double vmin;
                // Ends at either extreme map exactly to Minimum or Maximum rather than through the
                // division.
                if (MinMaxSliderTrb.minValue == 0)
                    vmin = _Minimum;
                else if (MinMaxSliderTrb.minValue == MinMaxSliderTrb.Maximum)
                    vmin = _Maximum;
                else
                    vmin = _Minimum + ((_Maximum - _Minimum) * ((double)(MinMaxSliderTrb.minValue) / (double)_Steps));

                double vmax;
                if (MinMaxSliderTrb.maxValue == 0)
                    vmax = _Minimum;
                else if (MinMaxSliderTrb.maxValue == MinMaxSliderTrb.Maximum)
                    vmax = _Maximum;
                else
                    vmax = _Minimum + ((_Maximum - _Minimum) * ((double)(MinMaxSliderTrb.maxValue) / (double)_Steps));

                Ignore_Text = true;
                minValueTb.Text = string.Format("{0:F1}", vmin);
                ValueTb.Text = string.Format("{0:F1}", vmax);
                Ignore_Text = false;
            }
        }


        private void UpdateFromText(bool BindValue)
        {
            try
            {
                Ignore_Text = true;
                Ignore_Slider = true;

                double v;
                // Unparseable text is cleared; Ignore_Text is still raised, so clearing it does
                // not recurse, and the finally block resets both flags.
                if (!Double.TryParse(ValueTb.Text, out v))
                {
                    ValueTb.Text = "";
                    return;
                }


                // BindValue is false while typing, so out-of-range text is left as written and
                // only the slider is pinned to an end. Enter and the bound setters pass true,
                // which clamps the value.
                if (BindValue)
                {
                    if (v > _Maximum)
                        v = _Maximum;
                    if (v < _Minimum)
                        v = _Minimum;
                }
                if (!_isMinMax)
                {
                    if (v < _Minimum)
                        SliderTrb.Value = SliderTrb.Minimum;
                    else if (v > _Maximum)
                        SliderTrb.Value = SliderTrb.Maximum;
                    else if (_Maximum != _Minimum)
                        SliderTrb.Value = (int)(Math.Round((_Steps) * (v - _Minimum) / (_Maximum - _Minimum)));
                    else
                        SliderTrb.Value = 0;
                }
                else
                {
                    double minV;
                    if (!Double.TryParse(minValueTb.Text, out minV))
                    {
                        minValueTb.Text = "";
                        return;
                    }

                    if (BindValue)
                    {
                        if (minV > _Maximum)
                            minV = _Maximum;
                        if (minV < _Minimum)
                            minV = _Minimum;
                    }

                    // The range bar's ends are pinned using the single track bar's bounds; Steps
                    // keeps its Maximum equal to the range bar's.
                    if (v < _Minimum)
                        MinMaxSliderTrb.maxValue = SliderTrb.Minimum;
                    else if (v > _Maximum)
                        MinMaxSliderTrb.maxValue = SliderTrb.Maximum;
                    else if (_Maximum != _Minimum)
                        MinMaxSliderTrb.maxValue = (int)(Math.Round((_Steps) * (v - _Minimum) / (_Maximum - _Minimum)));
                    else
                        MinMaxSliderTrb.maxValue = 0;

                    if (minV < _Minimum)
                        MinMaxSliderTrb.minValue = SliderTrb.Minimum;
                    else if (minV > _Maximum)
                        MinMaxSliderTrb.minValue = SliderTrb.Maximum;
                    else if (_Maximum != _Minimum)
                        MinMaxSliderTrb.minValue = (int)(Math.Round((_Steps) * (minV - _Minimum) / (_Maximum - _Minimum)));
                    else
                        MinMaxSliderTrb.minValue = 0;
                }
            }
            finally
            {
                Ignore_Text = false;
                Ignore_Slider = false;
            }
        }

        private void Slider_ValueChanged(object sender, EventArgs e)
        {
            // Both track bars share this handler. Slider moves caused by UpdateFromText neither
            // rewrite the text nor raise the event.
            if (!Ignore_Slider)
            {
                UpdateFromSlider();
                if (OnSliderValueChanged != null)
                    OnSliderValueChanged(this, new EventArgs());
            }
        }

        public event EventHandler OnSliderValueChanged;


        private void ValueTb_TextChanged(object sender, EventArgs e)
        {
            if (!Ignore_Text)
            {
                UpdateFromText(false);
            }
        }

        private void ValueTb_KeyUp(object sender, KeyEventArgs e)
        {
            TextBox tbx = (TextBox)sender;
            // Key codes 13, 38 and 40 are Enter, Up and Down. Enter clamps the text, moves the
            // slider, then reformats the text from the slider position.
            if (e.KeyValue == 13)
            {
                UpdateFromText(true);
                UpdateFromSlider();
            }
            else if (e.KeyValue == 38)
            {
                // Up and Down step by one unit through the property setters. The sender's Name
                // decides which end of the range changes.
                if (!_isMinMax)
                    Value++;
                else if (tbx.Name == minValueTb.Name)
                    MinValue++;
                else if (tbx.Name == ValueTb.Name)
                    MaxValue++;
            }
            else if (e.KeyValue == 40)
            {
                if (!_isMinMax)
                    Value--;
                else if (tbx.Name == minValueTb.Name)
                    MinValue--;
                else if (tbx.Name == ValueTb.Name)
                    MaxValue--;
            }

            // Raised on every key release in either box, including keys that change nothing.
            if (OnSliderValueChanged != null)
                OnSliderValueChanged(this, new EventArgs());
        }


        protected override void OnMouseEnter(EventArgs e)
        {
            // Repeated enters forwarded from child controls collapse into one.
            if (isHover)
                return;
            isHover = true;
            base.OnMouseEnter(e);
        }
        protected override void OnMouseLeave(EventArgs e)
        {
            // A leave is ignored while the cursor is still inside this control, for example when
            // it moves from a child back onto the control's own surface.
            if (this.ClientRectangle.Contains(this.PointToClient(Control.MousePosition)))
                return;
            if (isHover)
            {
                isHover = false;
                base.OnMouseLeave(e);
            }
        }
    }
}
