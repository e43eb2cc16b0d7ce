/*
 * Paints a user control with a faint red fill and a one-pixel black border, sizing it to another
 * control passed to Wrap and storing a tagImplicitState value alongside. The control draws itself
 * with double buffering and a transparent back color, so the parent shows through the fill.
 * GetCaptureWindowBitmap copies a control's on-screen pixels into a new Bitmap through GDI BitBlt,
 * returning null when anything along the way throws.
 */
using System;
using System.Windows.Forms;
using System.ComponentModel;
using System.Drawing;
using System.Drawing.Design;
using System.Runtime.InteropServices;
using ConfigurationLib;

namespace SelteTix
{
    public class Wrapper : UserControl
    {
        private tagImplicitState _state = tagImplicitState.NONE;
        private System.ComponentModel.IContainer components = null;

        public Wrapper()
        {
            // SupportsTransparentBackColor must be set before InitializeComponent assigns
            // Color.Transparent to BackColor, or that assignment throws. UserPaint with
            // AllPaintingInWmPaint routes all drawing through OnPaint.
            this.SetStyle(ControlStyles.UserPaint |
              ControlStyles.SupportsTransparentBackColor |
              ControlStyles.AllPaintingInWmPaint | ControlStyles.DoubleBuffer, true);
            this.UpdateStyles();
            InitializeComponent();
        }

        public tagImplicitState ImplicitState
        {
            get
            {
                return _state;
            }
            set
            {
                _state = value;
                this.Invalidate();
            }
        }

        [DllImport("gdi32.dll")]
        private static extern bool BitBlt(IntPtr hdcDest, // handle to destination DC
                                              int nXDest,    // x-coord of destination upper-left corner
                                              int nYDest,    // y-coord of destination upper-left corner
                                              int nWidth,    // width of destination rectangle
                                              int nHeight,   // height of destination rectangle
                                              IntPtr hdcSrc, // handle to source DC
                                              int nXSrc,     // x-coordinate of source upper-left corner
                                              int nYSrc,     // y-coordinate of source upper-left corner
                                              int dwRop      // raster operation code
                                              );

        [DllImport("user32.dll")]
        private static extern IntPtr GetDC(IntPtr hWnd);

        [DllImport("user32.dll")]
        private static extern int ReleaseDC(IntPtr hWnd, IntPtr hDC);

        /// <summary>
        /// Obtains a Graphics and the Size of the control through ASyncUI.Control helpers called by
        /// name. It then blits the control's device context into a fresh bitmap of that size, and
        /// the caller owns the returned Bitmap.
        /// </summary>
        private Bitmap GetCaptureWindowBitmap(Control control)
        {
            Bitmap bmp = null;
            
            object oDestGraphics = null;
            object oSize = null;
            try
            {
                oDestGraphics = ASyncUI.Control.GenericMethod(control, "CreateGraphics", null);
                oSize = ASyncUI.Control.GetGenericProperty(control, "Size");
                if (null != oDestGraphics || null != oSize)
                {
                    Graphics DestGraphics = (Graphics)oDestGraphics;
                    Size size = (Size)oSize;
                    // Each GetHdc is paired with a ReleaseHdc below, and both are released before
                    // gBitmap is disposed.
                    IntPtr handleDC1 = DestGraphics.GetHdc();

                    bmp = new Bitmap(size.Width, size.Height);

                    Graphics gBitmap = Graphics.FromImage(bmp);
                    IntPtr handleDC2 = gBitmap.GetHdc();

                    // SRCCOPY makes BitBlt copy the source pixels unchanged.
                    const int SRCCOPY = 13369376;
                    // Both contexts start at their origin, so a 200x100 bitmap receives the
                    // control's top-left 200x100 pixels.
                    BitBlt(handleDC2, 0, 0, bmp.Width, bmp.Height, handleDC1, 0, 0, SRCCOPY);

                    DestGraphics.ReleaseHdc(handleDC1);
                    gBitmap.ReleaseHdc(handleDC2);
                    gBitmap.Dispose();

                }
            }
            catch (Exception)
            {
                bmp = null;
            }
            return bmp;
        }

        public void Wrap(Control control, tagImplicitState state)
        {
            // Only the size of the target is copied, not its location, so the caller positions the
            // wrapper.
            Size = control.Size;
            // Writing the field directly, not through ImplicitState, lets one Invalidate cover
            // both changes.
            _state = state;
            Invalidate();
        }

        protected override void OnPaint(PaintEventArgs e)
        {
            Rectangle r = this.ClientRectangle;
            // Alpha 0x30 is 48 of 255, about 19 percent opacity, which keeps the red tint faint.
            Color clr = Color.FromArgb(0x30, Color.Red);
            using (SolidBrush brush = new SolidBrush(clr))
                e.Graphics.FillRectangle(brush, r);

            // DrawRectangle covers Width+1 by Height+1 pixels, so shrinking by one keeps the
            // border inside. For a 175x150 client area the border spans 0..174 and 0..149.
            r.Width -= 1;
            r.Height -= 1;
            e.Graphics.DrawRectangle(Pens.Black, r);

            base.OnPaint(e);
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            this.SuspendLayout();
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.Transparent;
            this.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.ForeColor = System.Drawing.Color.FromArgb(51, 51, 51);
            this.Name = "Wrapper";
            this.Size = new System.Drawing.Size(175, 150);
            this.ResumeLayout(false);
        }
    }
}
