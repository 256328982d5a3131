// Stand-in for the track bar control library: a slider control with an integer value that the user
// drags with the mouse; vertical when it is taller than wide.
using System;
using System.Drawing;
using System.Windows.Forms;

namespace gTrackBar
{
    public class gTrackBar : Control
    {
        private int _value, _minValue, _maxValue = 1000;
        private Size _sliderSize = new Size(20, 10);
        private bool _dragging;

        public delegate void ValueChangedEventHandler(object sender, EventArgs e);

        /// <summary>
        /// Raised when Value really changes, by the user or by code.
        /// </summary>
        public event ValueChangedEventHandler ValueChanged;

        public gTrackBar()
        {
            DoubleBuffered = true;
            ResizeRedraw = true;
        }

        /// <summary>
        /// The value, kept within MinValue..MaxValue.
        /// </summary>
        public int Value
        {
            get { return _value; }
            set
            {
                value = Math.Max(_minValue, Math.Min(_maxValue, value));
                if (value == _value)
                    return;
                _value = value;
                Invalidate();
                ValueChanged?.Invoke(this, EventArgs.Empty);
            }
        }

        public int MinValue
        {
            get { return _minValue; }
            set { _minValue = value; _maxValue = Math.Max(_maxValue, value); Value = _value; Invalidate(); }
        }

        public int MaxValue
        {
            get { return _maxValue; }
            set { _maxValue = value; _minValue = Math.Min(_minValue, value); Value = _value; Invalidate(); }
        }

        /// <summary>
        /// Size of the thumb on screen.
        /// </summary>
        public Size SliderSize
        {
            get { return _sliderSize; }
            set { _sliderSize = value; Invalidate(); }
        }

        private bool Vertical { get { return Height > Width; } }

        /// <summary>
        /// Where the thumb's centre starts, and the length it moves along.
        /// </summary>
        private void Track(out float start, out float length)
        {
            float thumb = Math.Max(2, Vertical ? _sliderSize.Height : _sliderSize.Width);
            start = thumb / 2f;
            length = Math.Max(1f, (Vertical ? Height : Width) - thumb);
        }

        protected override void OnPaint(PaintEventArgs e)
        {
            base.OnPaint(e);
            float start, length;
            Track(out start, out length);
            float f = _maxValue > _minValue ? (float)(_value - _minValue) / (_maxValue - _minValue) : 0f;
            RectangleF groove, thumb;
            // Vertical bars grow upwards, so the minimum is at the bottom.
            if (Vertical)
            {
                float y = start + length * (1 - f);
                groove = new RectangleF(Width / 2f - 2, start, 4, length);
                thumb = new RectangleF(Width / 2f - _sliderSize.Width / 2f, y - _sliderSize.Height / 2f, _sliderSize.Width, _sliderSize.Height);
            }
            else
            {
                float x = start + length * f;
                groove = new RectangleF(start, Height / 2f - 2, length, 4);
                thumb = new RectangleF(x - _sliderSize.Width / 2f, Height / 2f - _sliderSize.Height / 2f, _sliderSize.Width, _sliderSize.Height);
            }
            e.Graphics.FillRectangle(Brushes.Gray, groove);
            using (Brush b = new SolidBrush(Enabled ? Color.SteelBlue : Color.LightGray))
                e.Graphics.FillRectangle(b, thumb);
            e.Graphics.DrawRectangle(Pens.Black, thumb.X, thumb.Y, thumb.Width, thumb.Height);
        }

        protected override void OnMouseDown(MouseEventArgs e)
        {
            base.OnMouseDown(e);
            _dragging = e.Button == MouseButtons.Left;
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

        private void DragTo(Point p)
        {
            if (!_dragging || !Enabled)
                return;
            float start, length;
            Track(out start, out length);
            float f = Math.Max(0f, Math.Min(1f, ((Vertical ? p.Y : p.X) - start) / length));
            Value = _minValue + (int)Math.Round((Vertical ? 1 - f : f) * (_maxValue - _minValue));
        }
    }
}
