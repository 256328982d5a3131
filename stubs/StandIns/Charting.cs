// Stand-in for the framework's chart control (its Mono build cannot add a chart area): a chart that
// draws its series as lines on the axes' ranges with GDI+, with range selection and zoom on X/Y.
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.ComponentModel;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Globalization;
using System.Linq;
using System.Windows.Forms;

namespace System.Windows.Forms.DataVisualization.Charting
{
    public enum SeriesChartType { Line = 3, Spline = 4 }

    [Flags]
    public enum ScrollBarButtonStyles { None = 0, ResetZoom = 1, SmallScroll = 2, All = 3 }

    /// <summary>
    /// Only Auto and Number are defined here, while the library's enum also has calendar units such
    /// as Years, Days and Hours.
    /// </summary>
    public enum DateTimeIntervalType { Auto = 0, Number = 1 }

    public abstract class ChartNamedElement
    {
        public string Name { get; set; }
    }

    /// <summary>
    /// Elements indexable by position and by name; adding one attaches it to its chart.
    /// </summary>
    public class ChartNamedElementCollection<T> : Collection<T> where T : ChartNamedElement
    {
        private readonly Chart _chart;
        private readonly Action<T> _attach;

        internal ChartNamedElementCollection(Chart chart, Action<T> attach)
        {
            _chart = chart;
            _attach = attach;
        }

        public T this[string name]
        {
            get
            {
                T found = this.FirstOrDefault(e => e.Name == name);
                if (found == null)
                    throw new ArgumentException("No chart element named '" + name + "'.");
                return found;
            }
        }

        protected override void InsertItem(int index, T item)
        {
            base.InsertItem(index, item);
            _attach(item);
            _chart.Redraw();
        }
    }

    public class CursorEventArgs : EventArgs
    {
        internal CursorEventArgs(ChartArea chartArea, Axis axis, double newSelectionStart, double newSelectionEnd)
        {
            ChartArea = chartArea;
            Axis = axis;
            NewSelectionStart = newSelectionStart;
            NewSelectionEnd = newSelectionEnd;
        }

        public ChartArea ChartArea { get; private set; }
        public Axis Axis { get; private set; }
        public double NewSelectionStart { get; private set; }
        public double NewSelectionEnd { get; private set; }
    }

    public class Legend : ChartNamedElement
    {
        public bool Enabled { get; set; } = true;
    }

    public class Cursor
    {
        public bool IsUserSelectionEnabled { get; set; }
        public Color SelectionColor { get; set; } = Color.LightGray;
        public bool AutoScroll { get; set; } = true;
    }

    public class Grid
    {
        public double Interval { get; set; } = double.NaN;
    }

    public class TickMark : Grid
    {
    }

    public class LabelStyle
    {
        public double Interval { get; set; } = double.NaN;
        public DateTimeIntervalType IntervalType { get; set; }
    }

    public class AxisScrollBar
    {
        /// <summary>
        /// Neither this nor Size has any effect here, because this stub never draws a scroll bar;
        /// the library shows an axis scroll bar while the view is zoomed.
        /// </summary>
        public ScrollBarButtonStyles ButtonStyle { get; set; } = ScrollBarButtonStyles.All;
        public double Size { get; set; } = 14;
    }

    /// <summary>
    /// The zoomed part of an axis (NaN when not zoomed).
    /// </summary>
    public class AxisScaleView
    {
        private readonly Axis _axis;
        internal double ViewMinimum = double.NaN, ViewMaximum = double.NaN;

        internal AxisScaleView(Axis axis)
        {
            _axis = axis;
        }

        public bool Zoomable { get; set; } = true;

        /// <summary>
        /// Leaves the zoomed view; only one zoom level is kept, so any count resets it.
        /// </summary>
        public void ZoomReset(int numberOfViews)
        {
            // The library keeps a stack of zoom views and steps back numberOfViews of them, with
            // zero meaning all. This stub ignores the count and always returns to the unzoomed
            // range.
            ViewMinimum = ViewMaximum = double.NaN;
            _axis.Changed();
        }

        internal void Zoom(double a, double b)
        {
            ViewMinimum = Math.Min(a, b);
            ViewMaximum = Math.Max(a, b);
            _axis.Changed();
        }
    }

    public class Axis
    {
        private double _minimum = double.NaN, _maximum = double.NaN;
        private string _title = "";
        internal ChartArea Area;

        public Axis()
        {
            ScaleView = new AxisScaleView(this);
        }

        public double Minimum
        {
            get { return _minimum; }
            set { _minimum = value; Changed(); }
        }

        public double Maximum
        {
            get { return _maximum; }
            set { _maximum = value; Changed(); }
        }

        public string Title
        {
            get { return _title; }
            set { _title = value ?? ""; Changed(); }
        }

        public Font TitleFont { get; set; } = new Font("Microsoft Sans Serif", 8F);
        public Color TitleForeColor { get; set; } = Color.Black;
        public LabelStyle LabelStyle { get; } = new LabelStyle();
        public Grid MajorGrid { get; } = new Grid();
        public TickMark MajorTickMark { get; } = new TickMark();
        public AxisScrollBar ScrollBar { get; } = new AxisScrollBar();
        public AxisScaleView ScaleView { get; private set; }

        internal void Changed()
        {
            Area?.Chart?.Redraw();
        }

        /// <summary>
        /// The shown range: the zoomed view, else Minimum/Maximum, each NaN end taken from the data
        /// rounded out to a whole step.
        /// </summary>
        internal void GetRange(double dataMin, double dataMax, out double lo, out double hi)
        {
            if (!double.IsNaN(ScaleView.ViewMinimum))
            {
                lo = ScaleView.ViewMinimum;
                hi = ScaleView.ViewMaximum;
                return;
            }
            if (dataMin > dataMax)
            {
                dataMin = 0;
                dataMax = 10;
            }
            else if (dataMin == dataMax)
            {
                dataMin -= 1;
                dataMax += 1;
            }
            double step = NiceStep(dataMax - dataMin);
            lo = double.IsNaN(_minimum) ? Math.Floor(dataMin / step) * step : _minimum;
            hi = double.IsNaN(_maximum) ? Math.Ceiling(dataMax / step) * step : _maximum;
            if (hi <= lo)
                hi = lo + step;
        }

        /// <summary>
        /// A step of 1, 2 or 5 times a power of ten giving about eight steps over the span.
        /// </summary>
        internal static double NiceStep(double span)
        {
            double raw = span / 8, power = Math.Pow(10, Math.Floor(Math.Log10(raw)));
            double f = raw / power;
            return (f <= 1 ? 1 : f <= 2 ? 2 : f <= 5 ? 5 : 10) * power;
        }

        internal static IEnumerable<double> Steps(double lo, double hi, double interval)
        {
            if (double.IsNaN(interval) || interval <= 0 || (hi - lo) / interval > 200)
                interval = NiceStep(hi - lo);
            for (double v = Math.Ceiling(lo / interval - 1e-9) * interval; v <= hi + interval * 1e-9; v += interval)
                yield return v;
        }
    }

    public class ChartArea : ChartNamedElement
    {
        internal Chart Chart;

        public ChartArea()
        {
            AxisX.Area = this;
            AxisY.Area = this;
        }

        public Axis AxisX { get; } = new Axis();
        public Axis AxisY { get; } = new Axis();
        public Cursor CursorX { get; } = new Cursor();
        public Cursor CursorY { get; } = new Cursor();
    }

    public class DataPointCollection
    {
        private readonly Series _series;
        private List<PointD> _points = new List<PointD>();

        internal struct PointD
        {
            public double X, Y;
        }

        internal DataPointCollection(Series series)
        {
            _series = series;
        }

        internal List<PointD> Snapshot()
        {
            lock (this)
                return new List<PointD>(_points);
        }

        /// <summary>
        /// Adds a point; numbers given as strings are parsed in the current culture.
        /// </summary>
        public void AddXY(object xValue, object yValue)
        {
            // The library's AddXY takes params Y values and returns the new point's index, but
            // this one takes a single Y and returns nothing.
            lock (this)
                _points.Add(new PointD { X = ToDouble(xValue), Y = ToDouble(yValue) });
            _series.Changed();
        }

        public void Clear()
        {
            lock (this)
                _points = new List<PointD>();
            _series.Changed();
        }

        /// <summary>
        /// Replaces the points by pairs of the two arrays.
        /// </summary>
        public void DataBindXY(double[] xValues, double[] yValues)
        {
            var points = new List<PointD>();
            for (int i = 0; i < Math.Min(xValues.Length, yValues.Length); i++)
                points.Add(new PointD { X = xValues[i], Y = yValues[i] });
            lock (this)
                _points = points;
            _series.Changed();
        }

        private static double ToDouble(object value)
        {
            string s = value as string;
            return s != null ? double.Parse(s, NumberStyles.Float, CultureInfo.CurrentCulture) : Convert.ToDouble(value, CultureInfo.CurrentCulture);
        }
    }

    public class Series : ChartNamedElement
    {
        internal Chart Chart;

        public Series()
        {
            Points = new DataPointCollection(this);
        }

        public int BorderWidth { get; set; } = 1;
        public string ChartArea { get; set; } = "";
        /// <summary>
        /// The default here is Line, while the library's default chart type is Column.
        /// </summary>
        public SeriesChartType ChartType { get; set; } = SeriesChartType.Line;
        public string Legend { get; set; } = "";
        public int MarkerSize { get; set; } = 5;
        public DataPointCollection Points { get; private set; }

        internal void Changed()
        {
            Chart?.Redraw();
        }
    }

    public class Chart : Control, ISupportInitialize
    {
        private static readonly Color[] Palette = { Color.FromArgb(65, 140, 240), Color.FromArgb(252, 180, 65), Color.FromArgb(224, 64, 10) };
        private Point? _selectStart, _selectEnd;
        private RectangleF _plot;
        private double _xLo, _xHi, _yLo, _yHi;

        public Chart()
        {
            DoubleBuffered = true;
            ResizeRedraw = true;
            BackColor = Color.White;
            ChartAreas = new ChartNamedElementCollection<ChartArea>(this, a => a.Chart = this);
            // Legends are stored but never drawn, unlike the library, which draws each enabled
            // legend listing its series.
            Legends = new ChartNamedElementCollection<Legend>(this, l => { });
            Series = new ChartNamedElementCollection<Series>(this, s => s.Chart = this);
        }

        public ChartNamedElementCollection<ChartArea> ChartAreas { get; private set; }
        public ChartNamedElementCollection<Legend> Legends { get; private set; }
        public ChartNamedElementCollection<Series> Series { get; private set; }

        /// <summary>
        /// Raised for each axis whose cursor has a new range selected by the user.
        /// </summary>
        public event EventHandler<CursorEventArgs> SelectionRangeChanged;

        public void BeginInit()
        {
        }

        public void EndInit()
        {
            Invalidate();
        }

        /// <summary>
        /// Repaints on the UI thread, whichever thread changed the data.
        /// </summary>
        internal void Redraw()
        {
            if (IsHandleCreated && InvokeRequired)
                BeginInvoke((MethodInvoker)Invalidate);
            else
                Invalidate();
        }

        protected override void OnPaint(PaintEventArgs e)
        {
            base.OnPaint(e);
            if (ChartAreas.Count == 0)
                return;
            // Only the first chart area is drawn here; the library lays out and draws every area
            // in the collection.
            ChartArea area = ChartAreas[0];
            Graphics g = e.Graphics;
            g.SmoothingMode = SmoothingMode.AntiAlias;
            var series = Series.Where(s => s.ChartArea == area.Name || ChartAreas.Count == 1).ToList();
            var data = series.Select(s => s.Points.Snapshot()).ToList();
            var all = data.SelectMany(p => p).ToList();
            area.AxisX.GetRange(all.Count > 0 ? all.Min(p => p.X) : 1, all.Count > 0 ? all.Max(p => p.X) : 0, out _xLo, out _xHi);
            area.AxisY.GetRange(all.Count > 0 ? all.Min(p => p.Y) : 1, all.Count > 0 ? all.Max(p => p.Y) : 0, out _yLo, out _yHi);

            float yTitle = g.MeasureString("X", area.AxisY.TitleFont).Height, xTitle = g.MeasureString("X", area.AxisX.TitleFont).Height;
            SizeF label = g.MeasureString(_yHi.ToString("0.###") + "00", Font);
            _plot = new RectangleF(yTitle + label.Width + 6, 10, Math.Max(10, Width - yTitle - label.Width - 22), Math.Max(10, Height - xTitle - label.Height - 24));
            g.FillRectangle(Brushes.White, _plot);

            // Grid lines, tick marks and labels, each at its own interval.
            using (Pen grid = new Pen(Color.Gainsboro))
            {
                foreach (double v in Axis.Steps(_yLo, _yHi, area.AxisY.MajorGrid.Interval))
                    g.DrawLine(grid, _plot.Left, PixelY(v), _plot.Right, PixelY(v));
                foreach (double v in Axis.Steps(_xLo, _xHi, area.AxisX.MajorGrid.Interval))
                    g.DrawLine(grid, PixelX(v), _plot.Top, PixelX(v), _plot.Bottom);
            }
            foreach (double v in Axis.Steps(_yLo, _yHi, area.AxisY.MajorTickMark.Interval))
                g.DrawLine(Pens.Black, _plot.Left - 4, PixelY(v), _plot.Left, PixelY(v));
            foreach (double v in Axis.Steps(_xLo, _xHi, area.AxisX.MajorTickMark.Interval))
                g.DrawLine(Pens.Black, PixelX(v), _plot.Bottom, PixelX(v), _plot.Bottom + 4);
            foreach (double v in Axis.Steps(_yLo, _yHi, area.AxisY.LabelStyle.Interval))
            {
                string text = v.ToString("0.###");
                SizeF size = g.MeasureString(text, Font);
                g.DrawString(text, Font, Brushes.Black, _plot.Left - 5 - size.Width, PixelY(v) - size.Height / 2);
            }
            foreach (double v in Axis.Steps(_xLo, _xHi, area.AxisX.LabelStyle.Interval))
            {
                string text = v.ToString("0.###");
                g.DrawString(text, Font, Brushes.Black, PixelX(v) - g.MeasureString(text, Font).Width / 2, _plot.Bottom + 5);
            }
            g.DrawRectangle(Pens.Black, _plot.X, _plot.Y, _plot.Width, _plot.Height);

            using (Brush b = new SolidBrush(area.AxisX.TitleForeColor))
            {
                SizeF size = g.MeasureString(area.AxisX.Title, area.AxisX.TitleFont);
                g.DrawString(area.AxisX.Title, area.AxisX.TitleFont, b, _plot.Left + (_plot.Width - size.Width) / 2, _plot.Bottom + label.Height + 8);
            }
            using (Brush b = new SolidBrush(area.AxisY.TitleForeColor))
            {
                SizeF size = g.MeasureString(area.AxisY.Title, area.AxisY.TitleFont);
                GraphicsState state = g.Save();
                g.TranslateTransform(2, _plot.Top + (_plot.Height + size.Width) / 2);
                g.RotateTransform(-90);
                g.DrawString(area.AxisY.Title, area.AxisY.TitleFont, b, 0, 0);
                g.Restore(state);
            }

            g.SetClip(_plot);
            for (int i = 0; i < series.Count; i++)
            {
                PointF[] pts = data[i].Select(p => new PointF(PixelX(p.X), PixelY(p.Y))).ToArray();
                if (pts.Length < 2)
                    continue;
                Series s = series[i];
                // Only three colours are cycled here, while the library's default palette has more
                // before it repeats.
                using (Pen pen = new Pen(Palette[i % Palette.Length], Math.Max(1, s.BorderWidth)))
                    if (s.ChartType == SeriesChartType.Spline)
                        g.DrawCurve(pen, pts, 0.5f);
                    else
                        g.DrawLines(pen, pts);
            }
            if (_selectStart.HasValue && _selectEnd.HasValue)
            {
                Point a = _selectStart.Value, b = _selectEnd.Value;
                RectangleF sel = new RectangleF(
                    area.CursorX.IsUserSelectionEnabled ? Math.Min(a.X, b.X) : _plot.Left, area.CursorY.IsUserSelectionEnabled ? Math.Min(a.Y, b.Y) : _plot.Top,
                    area.CursorX.IsUserSelectionEnabled ? Math.Abs(a.X - b.X) : _plot.Width, area.CursorY.IsUserSelectionEnabled ? Math.Abs(a.Y - b.Y) : _plot.Height);
                using (Brush brush = new SolidBrush(Color.FromArgb(120, (area.CursorX.IsUserSelectionEnabled ? area.CursorX : area.CursorY).SelectionColor)))
                    g.FillRectangle(brush, sel);
            }
            g.ResetClip();
        }

        private float PixelX(double x)
        {
            return (float)Math.Max(-1e6, Math.Min(1e6, _plot.Left + (x - _xLo) / (_xHi - _xLo) * _plot.Width));
        }

        private float PixelY(double y)
        {
            return (float)Math.Max(-1e6, Math.Min(1e6, _plot.Bottom - (y - _yLo) / (_yHi - _yLo) * _plot.Height));
        }

        protected override void OnMouseDown(MouseEventArgs e)
        {
            base.OnMouseDown(e);
            ChartArea area = ChartAreas.FirstOrDefault();
            if (e.Button == MouseButtons.Left && area != null && _plot.Contains(e.Location)
                && (area.CursorX.IsUserSelectionEnabled || area.CursorY.IsUserSelectionEnabled))
                _selectStart = _selectEnd = e.Location;
        }

        protected override void OnMouseMove(MouseEventArgs e)
        {
            base.OnMouseMove(e);
            if (!_selectStart.HasValue)
                return;
            _selectEnd = new Point((int)Math.Max(_plot.Left, Math.Min(_plot.Right, e.X)), (int)Math.Max(_plot.Top, Math.Min(_plot.Bottom, e.Y)));
            Invalidate();
        }

        /// <summary>
        /// Ends a selection: each axis whose cursor selects gets the range zoomed (when zoomable)
        /// and reported.
        /// </summary>
        protected override void OnMouseUp(MouseEventArgs e)
        {
            base.OnMouseUp(e);
            if (!_selectStart.HasValue)
                return;
            Point a = _selectStart.Value, b = _selectEnd.Value;
            _selectStart = _selectEnd = null;
            ChartArea area = ChartAreas[0];
            double x1 = _xLo + (a.X - _plot.Left) / _plot.Width * (_xHi - _xLo), x2 = _xLo + (b.X - _plot.Left) / _plot.Width * (_xHi - _xLo);
            double y1 = _yLo + (_plot.Bottom - a.Y) / _plot.Height * (_yHi - _yLo), y2 = _yLo + (_plot.Bottom - b.Y) / _plot.Height * (_yHi - _yLo);
            if (area.CursorX.IsUserSelectionEnabled && Math.Abs(a.X - b.X) > 2)
                SelectRange(area, area.AxisX, x1, x2);
            if (area.CursorY.IsUserSelectionEnabled && Math.Abs(a.Y - b.Y) > 2)
                SelectRange(area, area.AxisY, y1, y2);
            Invalidate();
        }

        private void SelectRange(ChartArea area, Axis axis, double start, double end)
        {
            if (axis.ScaleView.Zoomable)
                axis.ScaleView.Zoom(start, end);
            SelectionRangeChanged?.Invoke(this, new CursorEventArgs(area, axis, start, end));
        }
    }
}
