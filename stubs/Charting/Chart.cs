// Stands in for System.Windows.Forms.DataVisualization.Charting (the .NET Framework chart control).
// Mono's System.Windows.Forms.DataVisualization throws NotImplementedException from BeginInit,
// ChartAreas.Add and Series.Add, so the main form could not even be created. This holds the
// members the program uses: chart areas, series of points with axis labels, titles and a palette,
// and draws the series as columns.
using System;
using System.Collections.ObjectModel;
using System.ComponentModel;
using System.Drawing;

namespace System.Windows.Forms.DataVisualization.Charting
{
    public enum ChartColorPalette { None, Bright, Grayscale, Excel, Light, Pastel, EarthTones, SemiTransparent, Berry, Chocolate, Fire, SeaGreen, BrightPastel }

    public class Grid
    {
        public bool Enabled { get; set; } = true;
    }

    public class LabelStyle
    {
        /// <summary>Step between labels; 0 lets the chart choose</summary>
        public double Interval { get; set; }
    }

    public class Axis
    {
        public int LabelAutoFitMaxFontSize { get; set; } = 10;
        public LabelStyle LabelStyle { get; } = new LabelStyle();
        public Grid MajorGrid { get; } = new Grid();
    }

    public class ChartArea
    {
        public string Name { get; set; } = "";
        public Axis AxisX { get; } = new Axis();
        public Axis AxisY { get; } = new Axis();
    }

    public class Title
    {
        public string Name { get; set; } = "";
        public string Text { get; set; } = "";
    }

    public class DataPoint
    {
        public DataPoint(double y) { YValues = new double[] { y }; }
        public double[] YValues { get; set; }
        public string AxisLabel
        {
            get { return axisLabel; }
            set { axisLabel = value; if (Owner != null) Owner.Invalidate(); }
        }
        private string axisLabel = "";
        internal Chart Owner;
    }

    /// <summary>A collection that repaints its chart (once it has one) whenever it changes</summary>
    public class ChartElementCollection<T> : Collection<T>
    {
        internal ChartElementCollection(Chart owner) { this.owner = owner; }
        private readonly Chart owner;
        internal Chart Owner { get { return owner; } }
        protected override void InsertItem(int index, T item) { base.InsertItem(index, item); Changed(item); }
        protected override void SetItem(int index, T item) { base.SetItem(index, item); Changed(item); }
        protected override void RemoveItem(int index) { base.RemoveItem(index); owner?.Invalidate(); }
        protected override void ClearItems() { base.ClearItems(); owner?.Invalidate(); }
        protected virtual void Changed(T item) { owner?.Invalidate(); }
    }

    public class DataPointCollection : ChartElementCollection<DataPoint>
    {
        internal DataPointCollection(Chart owner) : base(owner) { }
        public DataPoint Add(params double[] y)
        {
            DataPoint p = new DataPoint(y.Length > 0 ? y[0] : 0) { YValues = y };
            Add(p);
            return p;
        }
        protected override void Changed(DataPoint item) { item.Owner = Owner; base.Changed(item); }
    }

    public class Series
    {
        public Series() { }
        public Series(string name) { Name = name; }
        public string Name { get; set; } = "";
        public string ChartArea { get; set; } = "";
        public DataPointCollection Points
        {
            get { return points ?? (points = new DataPointCollection(owner)); }
        }
        private DataPointCollection points;
        private Chart owner;
        internal void Attach(Chart chart)
        {
            owner = chart;
            DataPointCollection old = points;
            points = new DataPointCollection(chart);
            if (old != null) foreach (DataPoint p in old) points.Add(p);
        }
    }

    public class SeriesCollection : ChartElementCollection<Series>
    {
        internal SeriesCollection(Chart owner) : base(owner) { }
        /// <summary>
        /// A name that is not in the collection gives null in this stub, unlike the .NET chart,
        /// which throws ArgumentException.
        /// </summary>
        public Series this[string name] { get { foreach (Series s in this) if (s.Name == name) return s; return null; } }
        protected override void Changed(Series item) { item.Attach(Owner); base.Changed(item); }
    }

    public class ChartAreaCollection : ChartElementCollection<ChartArea>
    {
        internal ChartAreaCollection(Chart owner) : base(owner) { }
        /// <summary>
        /// A name that is not in the collection gives null in this stub, unlike the .NET chart,
        /// which throws ArgumentException.
        /// </summary>
        public ChartArea this[string name] { get { foreach (ChartArea a in this) if (a.Name == name) return a; return null; } }
    }

    public class TitleCollection : ChartElementCollection<Title>
    {
        internal TitleCollection(Chart owner) : base(owner) { }
    }

    public class Chart : Control, ISupportInitialize
    {
        public Chart()
        {
            ChartAreas = new ChartAreaCollection(this);
            Series = new SeriesCollection(this);
            Titles = new TitleCollection(this);
            SetStyle(ControlStyles.AllPaintingInWmPaint | ControlStyles.OptimizedDoubleBuffer | ControlStyles.ResizeRedraw | ControlStyles.UserPaint | ControlStyles.SupportsTransparentBackColor, true);
            BackColor = Color.White;
        }

        public ChartAreaCollection ChartAreas { get; }
        public SeriesCollection Series { get; }
        public TitleCollection Titles { get; }
        public ChartColorPalette Palette { get; set; } = ChartColorPalette.BrightPastel;
        public Color[] PaletteCustomColors { get; set; } = new Color[0];

        private bool initializing;
        public void BeginInit() { initializing = true; }
        public void EndInit() { initializing = false; Invalidate(); }

        /// <summary>Colour of the n-th series: the palette's, or the custom colours when the palette is None</summary>
        internal Color SeriesColor(int n)
        {
            // Each palette here has only three colours, and palettes other than Excel, Berry and
            // Grayscale all share the default three, so the fourth series repeats the colour of
            // the first; the .NET chart's palettes hold more colours each.
            if (Palette == ChartColorPalette.None && PaletteCustomColors != null && PaletteCustomColors.Length > 0)
                return PaletteCustomColors[n % PaletteCustomColors.Length];
            Color[] colors;
            switch (Palette)
            {
                case ChartColorPalette.Excel: colors = new[] { Color.FromArgb(153, 153, 255), Color.FromArgb(153, 51, 102), Color.FromArgb(255, 255, 204) }; break;
                case ChartColorPalette.Berry: colors = new[] { Color.BlueViolet, Color.MediumOrchid, Color.RoyalBlue }; break;
                case ChartColorPalette.Grayscale: colors = new[] { Color.FromArgb(200, 200, 200), Color.FromArgb(160, 160, 160), Color.FromArgb(120, 120, 120) }; break;
                default: colors = new[] { Color.FromArgb(65, 140, 240), Color.FromArgb(252, 180, 65), Color.FromArgb(224, 64, 10) }; break;
            }
            return colors[n % colors.Length];
        }

        protected override void OnPaint(PaintEventArgs e)
        {
            base.OnPaint(e);
            if (initializing) return;
            Graphics g = e.Graphics;
            Rectangle area = ClientRectangle;
            area.Inflate(-4, -4);

            // titles, one line each, centred at the top
            using (Font titleFont = new Font(Font.FontFamily, Font.Size + 1, FontStyle.Bold))
            {
                foreach (Title t in Titles)
                {
                    SizeF size = g.MeasureString(t.Text, titleFont);
                    g.DrawString(t.Text, titleFont, Brushes.Black, area.Left + (area.Width - size.Width) / 2, area.Top);
                    area.Y += (int)size.Height;
                    area.Height -= (int)size.Height;
                }
            }
            if (Series.Count == 0 || area.Width <= 0 || area.Height <= 0) return;

            // Only the first chart area is drawn, and every series goes into it whatever its
            // ChartArea says, unlike the .NET chart, which draws each area with its own series.
            ChartArea chartArea = ChartAreas.Count > 0 ? ChartAreas[0] : new ChartArea();
            int count = 0;
            double max = 0;
            foreach (Series s in Series)
            {
                count = Math.Max(count, s.Points.Count);
                foreach (DataPoint p in s.Points)
                    if (p.YValues.Length > 0) max = Math.Max(max, p.YValues[0]);
            }
            if (max <= 0) max = 1;

            using (Font labelFont = new Font(Font.FontFamily, Math.Min(Font.Size, chartArea.AxisX.LabelAutoFitMaxFontSize)))
            {
                string maxText = max.ToString("0.##");
                int left = area.Left + (int)g.MeasureString(maxText, labelFont).Width + 2;
                int bottom = area.Bottom - labelFont.Height - 2;
                Rectangle plot = new Rectangle(left, area.Top + labelFont.Height / 2, area.Right - left, bottom - area.Top - labelFont.Height / 2);
                if (plot.Width <= 0 || plot.Height <= 0) return;

                // value axis: 0, half and the largest value
                for (int i = 0; i <= 2; i++)
                {
                    double v = max * i / 2;
                    int y = plot.Bottom - (int)(plot.Height * i / 2.0);
                    // Only AxisY's grid is drawn; AxisX.MajorGrid has no effect in this stub,
                    // where the .NET chart would draw vertical grid lines.
                    if (chartArea.AxisY.MajorGrid.Enabled && i > 0) g.DrawLine(Pens.LightGray, plot.Left, y, plot.Right, y);
                    string text = v.ToString("0.##");
                    g.DrawString(text, labelFont, Brushes.Black, plot.Left - g.MeasureString(text, labelFont).Width - 1, y - labelFont.Height / 2);
                }
                g.DrawLine(Pens.Black, plot.Left, plot.Top, plot.Left, plot.Bottom);
                g.DrawLine(Pens.Black, plot.Left, plot.Bottom, plot.Right, plot.Bottom);
                if (count == 0) return;

                // one column per point, the series side by side
                float slot = plot.Width / (float)count;
                float width = slot * 0.8f / Series.Count;
                int interval = chartArea.AxisX.LabelStyle.Interval >= 1 ? (int)chartArea.AxisX.LabelStyle.Interval : 1;
                for (int n = 0; n < Series.Count; n++)
                {
                    using (Brush brush = new SolidBrush(SeriesColor(n)))
                    {
                        for (int i = 0; i < Series[n].Points.Count; i++)
                        {
                            DataPoint p = Series[n].Points[i];
                            // Negative values are drawn as empty columns in this stub, where the
                            // .NET chart draws them below the zero line.
                            double v = p.YValues.Length > 0 ? Math.Max(0, p.YValues[0]) : 0;
                            float h = (float)(plot.Height * v / max);
                            g.FillRectangle(brush, plot.Left + slot * i + slot * 0.1f + width * n, plot.Bottom - h, width, h);
                            if (n == 0 && i % interval == 0 && !string.IsNullOrEmpty(p.AxisLabel))
                            {
                                SizeF size = g.MeasureString(p.AxisLabel, labelFont);
                                g.DrawString(p.AxisLabel, labelFont, Brushes.Black, plot.Left + slot * i + (slot - size.Width) / 2, plot.Bottom + 1);
                            }
                        }
                    }
                }
            }
        }
    }
}
