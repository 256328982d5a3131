// Stand-in for the LED bulb control library: a round LED drawn lit in its colour or dark.
using System;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Windows.Forms;

namespace Bulb
{
    public class LedBulb : Control
    {
        private bool _on = true;
        private Color _color = Color.LimeGreen;

        public LedBulb()
        {
            DoubleBuffered = true;
            ResizeRedraw = true;
            SetStyle(ControlStyles.SupportsTransparentBackColor, true);
        }

        public bool On
        {
            get { return _on; }
            set { _on = value; Invalidate(); }
        }

        public Color Color
        {
            get { return _color; }
            set { _color = value; Invalidate(); }
        }

        protected override void OnPaint(PaintEventArgs e)
        {
            base.OnPaint(e);
            e.Graphics.SmoothingMode = SmoothingMode.AntiAlias;
            int d = Math.Max(1, Math.Min(Width, Height) - 2);
            Rectangle r = new Rectangle((Width - d) / 2, (Height - d) / 2, d, d);
            // Unlit, the LED shows its colour at a third of its brightness.
            Color face = _on ? _color : Color.FromArgb(_color.R / 3, _color.G / 3, _color.B / 3);
            using (Brush b = new SolidBrush(face))
                e.Graphics.FillEllipse(b, r);
            if (_on)
            {
                Rectangle shine = new Rectangle(r.X + d / 4, r.Y + d / 6, d / 3, d / 4);
                using (Brush b = new SolidBrush(Color.FromArgb(150, Color.White)))
                    e.Graphics.FillEllipse(b, shine);
            }
            e.Graphics.DrawEllipse(Pens.DimGray, r);
        }
    }
}
