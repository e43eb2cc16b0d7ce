// Stand-in for LEDControlLibrary, which no registry serves: only the members the application calls.
// A round LED in StatusColor that alternates with BlinkColor every BlinkRate ms while Blink is on.
using System;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Windows.Forms;

namespace LEDControlLibrary
{
    public class Led16 : Control
    {
        private Color _status = Color.Gray;
        private readonly Timer _timer = new Timer();
        private bool _blinkOn;

        public Led16()
        {
            SetStyle(ControlStyles.SupportsTransparentBackColor | ControlStyles.OptimizedDoubleBuffer | ControlStyles.UserPaint | ControlStyles.AllPaintingInWmPaint, true);
            Size = new Size(16, 16);
            BlinkRate = 500;
            _timer.Tick += delegate { _blinkOn = !_blinkOn; Invalidate(); };
        }

        public Color StatusColor
        {
            get { return _status; }
            set { _status = value; Invalidate(); }
        }

        public Color BlinkColor { get; set; }

        public int BlinkRate
        {
            get { return _timer.Interval; }
            set { _timer.Interval = Math.Max(1, value); }
        }

        public bool Blink
        {
            get { return _timer.Enabled; }
            set
            {
                _timer.Enabled = value;
                _blinkOn = false;
                Invalidate();
            }
        }

        protected override void OnPaint(PaintEventArgs e)
        {
            int d = Math.Min(Width, Height) - 2;
            Rectangle r = new Rectangle((Width - d) / 2, (Height - d) / 2, d, d);
            e.Graphics.SmoothingMode = SmoothingMode.AntiAlias;
            using (Brush b = new SolidBrush(_blinkOn ? BlinkColor : _status))
                e.Graphics.FillEllipse(b, r);
            e.Graphics.DrawEllipse(Pens.DimGray, r);
            base.OnPaint(e);
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing)
                _timer.Dispose();
            base.Dispose(disposing);
        }
    }
}
