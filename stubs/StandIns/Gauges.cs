// Stand-in for the gauge control library: a gauge control whose elements (scales, needles, sliders,
// labels) are named in a plain-text instrumentation stream, drawn as a dial, a bar or a digit readout.
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Linq;
using System.Windows.Forms;
using PerpetuumSoft.Instrumentation.Model;

namespace PerpetuumSoft.Instrumentation
{
    /// <summary>
    /// The elements of one gauge, read from a stream "Style;Name[@ScaleName];...". The element type
    /// comes from the name prefix (Scale, Needle, Label, Slider); a slider or needle sits on the
    /// scale named after '@', or on the first scale listed.
    /// </summary>
    public class Instrument
    {
        internal readonly List<ElementBase> Elements = new List<ElementBase>();
        internal readonly string Style = "";
        internal event EventHandler Changed;

        internal Instrument(string stream)
        {
            if (string.IsNullOrEmpty(stream))
                return;
            string[] tokens = stream.Split(';');
            Style = tokens[0].Trim();
            var scaleNames = new Dictionary<ElementBase, string>();
            foreach (string token in tokens.Skip(1))
            {
                string[] parts = token.Split('@');
                string name = parts[0].Trim();
                ElementBase e = name.StartsWith("Scale") ? new Scale() : name.StartsWith("Needle") ? new Needle()
                    : name.StartsWith("Label") ? new Model.Label() : name.StartsWith("Slider") ? (ElementBase)new Slider() : null;
                if (e == null)
                    continue;
                e.Name = name;
                e.Owner = this;
                Elements.Add(e);
                if (parts.Length > 1)
                    scaleNames[e] = parts[1].Trim();
            }
            Scale first = Elements.OfType<Scale>().FirstOrDefault();
            foreach (ElementBase e in Elements.Where(x => x.IsPointer))
            {
                string scaleName;
                e.Scale = scaleNames.TryGetValue(e, out scaleName) ? GetByName(scaleName) as Scale : first;
            }
        }

        /// <summary>
        /// The element listed under this name, or null.
        /// </summary>
        public ElementBase GetByName(string name)
        {
            return Elements.FirstOrDefault(e => e.Name == name);
        }

        internal void OnChanged()
        {
            Changed?.Invoke(this, EventArgs.Empty);
        }
    }

    /// <summary>
    /// Common base of the gauge elements.
    /// </summary>
    public abstract class ElementBase
    {
        private bool _visible = true;
        private double _value;
        internal string Name;
        internal Instrument Owner;
        internal Scale Scale;

        public bool Visible
        {
            get { return _visible; }
            set { _visible = value; Owner?.OnChanged(); }
        }

        internal bool IsPointer { get { return this is Slider || this is Needle; } }

        internal double Value
        {
            get { return _value; }
            set { _value = value; Owner?.OnChanged(); }
        }
    }
}

namespace PerpetuumSoft.Instrumentation.Model
{
    public class Scale : ElementBase
    {
        private double _minimum, _maximum = 100;

        public double Minimum
        {
            get { return _minimum; }
            set { _minimum = value; Owner?.OnChanged(); }
        }

        public double Maximum
        {
            get { return _maximum; }
            set { _maximum = value; Owner?.OnChanged(); }
        }
    }

    public class Needle : ElementBase
    {
    }

    public class Slider : ElementBase
    {
    }

    public class Label : ElementBase
    {
        private string _text = "";

        public string Text
        {
            get { return _text; }
            set { _text = value ?? ""; Owner?.OnChanged(); }
        }
    }
}

namespace PerpetuumSoft.Instrumentation.Rendering
{
    /// <summary>
    /// Anti-aliasing used when a gauge is drawn.
    /// </summary>
    public static class GaugeRenderQuality
    {
        public const SmoothingMode Smoothing = SmoothingMode.AntiAlias;
    }
}

namespace PerpetuumSoft.Instrumentation.Skins
{
    /// <summary>
    /// Colours of the pointers of a gauge, in the order they are listed.
    /// </summary>
    public static class GaugeSkinColors
    {
        public static readonly Color[] Pointers = { Color.Red, Color.RoyalBlue, Color.Green, Color.DarkOrange, Color.Purple };
    }
}

namespace PerpetuumSoft.Instrumentation.Windows.Forms
{
    using PerpetuumSoft.Instrumentation.Rendering;
    using PerpetuumSoft.Instrumentation.Skins;

    /// <summary>
    /// A control showing an instrument.
    /// </summary>
    public class Widget : UserControl
    {
        private Instrument _instrument = new Instrument(null);

        public Widget()
        {
            DoubleBuffered = true;
            ResizeRedraw = true;
        }

        public Instrument Instrument
        {
            get { return _instrument; }
            protected set
            {
                _instrument.Changed -= InstrumentChanged;
                _instrument = value;
                _instrument.Changed += InstrumentChanged;
                Invalidate();
            }
        }

        private void InstrumentChanged(object sender, EventArgs e)
        {
            Invalidate();
        }
    }

    /// <summary>
    /// A gauge whose Value is the value of the slider named by SliderName; the user drags it with the
    /// mouse while the control is enabled.
    /// </summary>
    public class IndicatorWidget : Widget
    {
        private const float StartAngle = 135f, SweepAngle = 270f;
        private string _stream, _sliderName;
        private double _minimum, _maximum, _zoomScale = 1.0, _looseValue;
        private bool _dragging;

        public event EventHandler ValueChanged;

        public string InstrumentationStream
        {
            get { return _stream; }
            set { _stream = value; Instrument = new Instrument(value); }
        }

        public string SliderName
        {
            get { return _sliderName; }
            set { _sliderName = value; Invalidate(); }
        }

        public double Minimum
        {
            get { return _minimum; }
            set { _minimum = value; Invalidate(); }
        }

        public double Maximum
        {
            get { return _maximum; }
            set { _maximum = value; Invalidate(); }
        }

        public double ZoomScale
        {
            get { return _zoomScale; }
            set { _zoomScale = value; Invalidate(); }
        }

        /// <summary>
        /// The value of the current slider, kept within Minimum..Maximum when Maximum > Minimum.
        /// </summary>
        public double Value
        {
            get { ElementBase s = CurrentSlider; return s != null ? s.Value : _looseValue; }
            set
            {
                if (_maximum > _minimum)
                    value = Math.Max(_minimum, Math.Min(_maximum, value));
                if (value == Value)
                    return;
                ElementBase s = CurrentSlider;
                if (s != null)
                    s.Value = value;
                else
                {
                    _looseValue = value;
                    Invalidate();
                }
                ValueChanged?.Invoke(this, EventArgs.Empty);
            }
        }

        private ElementBase CurrentSlider
        {
            get { ElementBase e = Instrument.GetByName(_sliderName); return e != null && e.IsPointer ? e : null; }
        }

        private IEnumerable<T> Shown<T>() where T : ElementBase
        {
            return Instrument.Elements.OfType<T>().Where(e => e.Visible);
        }

        /// <summary>
        /// The range an element is drawn on: its scale's, else the widget's, else 0..100.
        /// </summary>
        private void GetRange(Scale s, out double lo, out double hi)
        {
            if (s != null && s.Maximum != s.Minimum)
            {
                lo = s.Minimum;
                hi = s.Maximum;
            }
            else if (_maximum > _minimum)
            {
                lo = _minimum;
                hi = _maximum;
            }
            else
            {
                lo = 0;
                hi = 100;
            }
        }

        private double Fraction(ElementBase e, double v)
        {
            double lo, hi;
            GetRange(e.Scale, out lo, out hi);
            return Math.Max(0, Math.Min(1, (v - lo) / (hi - lo)));
        }

        private Rectangle Area
        {
            get
            {
                Rectangle r = ClientRectangle;
                return new Rectangle(r.X + Padding.Left + 2, r.Y + Padding.Top + 2,
                    Math.Max(1, r.Width - Padding.Horizontal - 4), Math.Max(1, r.Height - Padding.Vertical - 4));
            }
        }

        private void DialGeometry(out PointF center, out float radius)
        {
            Rectangle a = Area;
            radius = Math.Max(1f, Math.Min(a.Width, a.Height) / 2f);
            center = new PointF(a.X + a.Width / 2f, a.Y + a.Height / 2f);
        }

        private static PointF OnCircle(PointF c, float r, float degrees)
        {
            double rad = degrees * Math.PI / 180;
            return new PointF(c.X + r * (float)Math.Cos(rad), c.Y + r * (float)Math.Sin(rad));
        }

        /// <summary>
        /// The font of labels and numbers, sized from the gauge and ZoomScale.
        /// </summary>
        private Font TextFont()
        {
            Rectangle a = Area;
            float side = Instrument.Style == "Dial" ? Math.Min(a.Width, a.Height) : Math.Max(a.Width, a.Height) / 2f;
            return new Font(Font.FontFamily, Math.Max(9f, side * 0.07f * (float)_zoomScale), GraphicsUnit.Pixel);
        }

        private static string Format(double v)
        {
            return v.ToString("0.#");
        }

        protected override void OnPaint(PaintEventArgs pe)
        {
            base.OnPaint(pe);
            Graphics g = pe.Graphics;
            g.SmoothingMode = GaugeRenderQuality.Smoothing;
            using (Font font = TextFont())
            {
                if (Instrument.Style == "Dial")
                    PaintDial(g, font);
                else if (Instrument.Style == "Bar")
                    PaintBar(g, font);
                else if (Instrument.Style == "Digits")
                    PaintDigits(g);
            }
        }

        private void PaintDial(Graphics g, Font font)
        {
            PointF c;
            float r;
            DialGeometry(out c, out r);
            g.FillEllipse(Brushes.WhiteSmoke, c.X - r, c.Y - r, 2 * r, 2 * r);
            g.DrawEllipse(Pens.DimGray, c.X - r, c.Y - r, 2 * r, 2 * r);
            List<Scale> scales = Shown<Scale>().ToList();
            var rings = new Dictionary<Scale, float>();
            for (int i = 0; i < Math.Max(1, scales.Count); i++)
            {
                Scale s = i < scales.Count ? scales[i] : null;
                float rr = r * (0.88f - 0.22f * i);
                if (s != null)
                    rings[s] = rr;
                double lo, hi;
                GetRange(s, out lo, out hi);
                g.DrawArc(Pens.Black, c.X - rr, c.Y - rr, 2 * rr, 2 * rr, StartAngle, SweepAngle);
                for (int t = 0; t <= 10; t++)
                {
                    float ang = StartAngle + SweepAngle * t / 10f;
                    g.DrawLine(Pens.Black, OnCircle(c, rr, ang), OnCircle(c, rr - (t % 5 == 0 ? 8 : 4), ang));
                    if (t % 10 == 0)
                        DrawCentered(g, Format(lo + (hi - lo) * t / 10), font, Brushes.Black, OnCircle(c, rr - 8 - font.Height * 0.8f, ang));
                }
            }
            int k = 0;
            foreach (ElementBase e in Instrument.Elements.Where(x => x.IsPointer))
            {
                Color color = GaugeSkinColors.Pointers[k++ % GaugeSkinColors.Pointers.Length];
                if (!e.Visible)
                    continue;
                float rr = e.Scale != null && rings.ContainsKey(e.Scale) ? rings[e.Scale] : r * 0.88f;
                PointF tip = OnCircle(c, rr, StartAngle + SweepAngle * (float)Fraction(e, e.Value));
                using (Pen pen = new Pen(e is Needle ? Color.DarkRed : color, e is Needle ? 4 : 2))
                    g.DrawLine(pen, c, tip);
                if (e is Slider)
                    using (Brush b = new SolidBrush(color))
                        g.FillEllipse(b, tip.X - 5, tip.Y - 5, 10, 10);
            }
            g.FillEllipse(Brushes.DimGray, c.X - 5, c.Y - 5, 10, 10);
            float y = c.Y - r * 0.45f;
            foreach (Model.Label l in Shown<Model.Label>().Where(x => x.Text.Length > 0))
            {
                DrawCentered(g, l.Text, font, Brushes.Navy, new PointF(c.X, y));
                y += font.Height;
            }
            PaintValues(g, font, new PointF(c.X, c.Y + r * 0.2f));
        }

        /// <summary>
        /// Writes the value of each visible slider and needle, one per line, in its colour.
        /// </summary>
        private void PaintValues(Graphics g, Font font, PointF at)
        {
            int k = 0;
            foreach (ElementBase e in Instrument.Elements.Where(x => x.IsPointer))
            {
                Color color = GaugeSkinColors.Pointers[k++ % GaugeSkinColors.Pointers.Length];
                if (!e.Visible || e is Needle)
                    continue;
                using (Brush b = new SolidBrush(color))
                    DrawCentered(g, Format(e.Value), font, b, at);
                at.Y += font.Height;
            }
        }

        private void PaintBar(Graphics g, Font font)
        {
            RectangleF track = BarTrack(font);
            g.FillRectangle(Brushes.WhiteSmoke, track);
            ElementBase first = Instrument.Elements.FirstOrDefault(e => e.IsPointer);
            double lo, hi;
            GetRange(first != null ? first.Scale : null, out lo, out hi);
            DrawCentered(g, Format(hi), font, Brushes.Black, new PointF(track.Right + font.Height, track.Top));
            DrawCentered(g, Format(lo), font, Brushes.Black, new PointF(track.Right + font.Height, track.Bottom));
            int k = 0;
            foreach (ElementBase e in Instrument.Elements.Where(x => x.IsPointer))
            {
                Color color = GaugeSkinColors.Pointers[k++ % GaugeSkinColors.Pointers.Length];
                if (!e.Visible)
                    continue;
                float y = track.Bottom - track.Height * (float)Fraction(e, e.Value);
                using (Brush b = new SolidBrush(Color.FromArgb(e == first ? 160 : 255, color)))
                    if (e == first)
                        g.FillRectangle(b, track.X, y, track.Width, track.Bottom - y);
                    else
                        g.FillRectangle(b, track.X - 3, y - 2, track.Width + 6, 4);
            }
            g.DrawRectangle(Pens.DimGray, track.X, track.Y, track.Width, track.Height);
            Rectangle a = Area;
            float ty = a.Y + font.Height / 2f;
            foreach (Model.Label l in Shown<Model.Label>().Where(x => x.Text.Length > 0))
            {
                DrawCentered(g, l.Text, font, Brushes.Navy, new PointF(a.X + a.Width / 2f, ty));
                ty += font.Height;
            }
            PaintValues(g, font, new PointF(a.X + a.Width / 2f, track.Bottom + font.Height));
        }

        private RectangleF BarTrack(Font font)
        {
            Rectangle a = Area;
            int labels = Shown<Model.Label>().Count();
            int values = Instrument.Elements.Count(e => e is Slider && e.Visible);
            float top = a.Y + font.Height * (labels + 0.5f), bottom = a.Bottom - font.Height * (values + 0.5f);
            float width = Math.Max(6f, Math.Min(a.Width / 3f, 40f));
            return new RectangleF(a.X + a.Width / 2f - width / 2f, top, width, Math.Max(1f, bottom - top));
        }

        private void PaintDigits(Graphics g)
        {
            ElementBase e = CurrentSlider ?? Instrument.Elements.FirstOrDefault(x => x.IsPointer);
            string text = (e != null ? e.Value : _looseValue).ToString("0.0");
            Rectangle a = Area;
            using (Font big = new Font(FontFamily.GenericMonospace, Math.Max(6f, Math.Min(a.Height * 0.6f, a.Width / (text.Length + 1f) * 1.5f)), FontStyle.Bold, GraphicsUnit.Pixel))
            using (Brush b = new SolidBrush(ForeColor))
                DrawCentered(g, text, big, b, new PointF(a.X + a.Width / 2f, a.Y + a.Height / 2f));
        }

        private static void DrawCentered(Graphics g, string text, Font font, Brush brush, PointF at)
        {
            SizeF size = g.MeasureString(text, font);
            g.DrawString(text, font, brush, at.X - size.Width / 2, at.Y - size.Height / 2);
        }

        protected override void OnMouseDown(MouseEventArgs e)
        {
            base.OnMouseDown(e);
            _dragging = e.Button == MouseButtons.Left && Enabled;
            DragTo(e.Location);
        }

        protected override void OnMouseMove(MouseEventArgs e)
        {
            base.OnMouseMove(e);
            DragTo(e.Location);
        }

        protected override void OnMouseUp(MouseEventArgs e)
        {
            DragTo(e.Location);
            _dragging = false;
            base.OnMouseUp(e);
        }

        /// <summary>
        /// Moves the current slider to the value under the mouse.
        /// </summary>
        private void DragTo(Point p)
        {
            ElementBase s = CurrentSlider;
            if (!_dragging || !Enabled || s == null)
                return;
            double t;
            if (Instrument.Style == "Dial")
            {
                PointF c;
                float r;
                DialGeometry(out c, out r);
                double angle = (Math.Atan2(p.Y - c.Y, p.X - c.X) * 180 / Math.PI - StartAngle + 720) % 360;
                t = angle <= SweepAngle ? angle / SweepAngle : (angle > SweepAngle + (360 - SweepAngle) / 2 ? 0 : 1);
            }
            else if (Instrument.Style == "Bar")
            {
                RectangleF track;
                using (Font font = TextFont())
                    track = BarTrack(font);
                t = Math.Max(0, Math.Min(1, (track.Bottom - p.Y) / track.Height));
            }
            else
                return;
            double lo, hi;
            GetRange(s.Scale, out lo, out hi);
            Value = lo + t * (hi - lo);
        }
    }
}
