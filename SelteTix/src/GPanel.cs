/*
 * Paints the panel's background as a linear gradient between two colours, then draws a 3D border
 * over it. Each of the four appearance properties stores its value and calls Invalidate, so any
 * change repaints through OnPaintBackground. Apart from the getters, that is the only place the
 * stored values are read. The constructor sets a vertical gradient and the Adjust border, which
 * match the DefaultValue attributes the designer uses to decide what to serialize.
 */
using System.ComponentModel;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Windows.Forms;


namespace SelteTix
{
    public class GPanel : Panel
    {
        private System.ComponentModel.IContainer components;

        private Color _gradientColor1;
        private Color _gradientColor2;
        private LinearGradientMode _lgm;
        private Border3DStyle _b3dstyle;

        /// <summary>
        /// Dispose items 
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Component Designer generated code
        #region Required method for Designer support - do not modify
        /// <summary>
        /// Required method for Designer support
        /// do not modify the contents of this method with code editor
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
        }
        #endregion
        #endregion

        public GPanel()
        {
            _gradientColor1 = Color.FromArgb(117, 133, 147);
            _gradientColor2 = Color.FromArgb(75, 96, 114);
            _lgm = LinearGradientMode.Vertical;
            _b3dstyle = Border3DStyle.Adjust;
            InitializeComponent();
        }

        //calculate the gradient
        protected override void OnPaintBackground(PaintEventArgs pevent)
        {
            Graphics g = pevent.Graphics;

            // The rectangle covers the whole control from its origin, so the border sits on the
            // outer edge.
            Rectangle r = new Rectangle(0,0,this.Width, this.Height);
            Color cl1 = _gradientColor1;
            Color cl2 = _gradientColor2;
            // LinearGradientBrush throws for a rectangle with zero width or height, so a collapsed
            // panel skips both the gradient and the border.
            if ((r.Width > 0) && (r.Height > 0))
            {
                // The brush runs from the first colour at the start edge to the second at the end
                // edge. In Vertical mode that is top to bottom, so GradientColorUp is the top and
                // GradientColorDown is the bottom.
                using (System.Drawing.Drawing2D.LinearGradientBrush b =
                     new System.Drawing.Drawing2D.LinearGradientBrush(r, cl1, cl2, _lgm))
                {
                    g.FillRectangle(b, r);
                }

                //draws the border with system color
                ControlPaint.DrawBorder3D(g, r, _b3dstyle);
            }
        }

        public Color GradientColorUp
        {
            get
            {
                return _gradientColor1;
            }
            set
            {
                _gradientColor1 = value;
                this.Invalidate();
            }
        }

        public Color GradientColorDown
        {
            get
            {
                return _gradientColor2;
            }
            set
            {
                _gradientColor2 = value;
                this.Invalidate();
            }
        }

        [Category("Appearance")]
        [Description("Gradient Mode")]
        [DefaultValue(typeof(LinearGradientMode), "Vertical")]
        public LinearGradientMode GradientMode
        {
            get
            {
                return _lgm;
            }
            set
            {
                _lgm = value;
                this.Invalidate();
            }
        }

        /// <summary>
        /// This BorderStyle has type Border3DStyle and hides Panel.BorderStyle, so code that holds
        /// the control as a Panel gets the base property instead.
        /// </summary>
        [Category("Appearance")]
        [Description("BorderStyle")]
        [DefaultValue(typeof(Border3DStyle), "Adjust")]
        public Border3DStyle BorderStyle
        {
            get
            {
                return _b3dstyle;
            }
            set
            {
                _b3dstyle = value;
                this.Invalidate();
            }
        }
    }
}
