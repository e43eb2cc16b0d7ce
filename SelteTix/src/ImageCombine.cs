/*
 * Builds a horizontal strip from three images. The left and right images sit in picture boxes
 * docked to each side, and the middle image is tiled as the background of a box filling the gap,
 * with Text painted over it. Setting any image calls Draw, which applies the images and fixes the
 * height only once none of them is null. Presses, releases and clicks on any child box are
 * re-raised through this control's virtual On methods, so subclasses react by overriding those.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using System.ComponentModel;

namespace SelteTix
{
    public class ImageCombine : Panel
    {
        private System.ComponentModel.IContainer components;
        private PictureBox pictureBoxLeft;
        private PictureBox pictureBoxRight;
        private System.Drawing.Image _image_left;
        private System.Drawing.Image _image_mid;
        private System.Drawing.Image _image_right;
        private string _text = String.Empty;
        private System.Drawing.ContentAlignment _align = ContentAlignment.MiddleCenter;
        private PictureBox pictureBoxMid;
        bool _mouse_down = false;

        public ImageCombine()
        {
            // These styles make the control paint itself in WM_PAINT with double buffering and
            // allow a transparent BackColor. UpdateStyles applies them at once.
            this.SetStyle(ControlStyles.UserPaint
                | ControlStyles.SupportsTransparentBackColor
                | ControlStyles.AllPaintingInWmPaint
                | ControlStyles.DoubleBuffer
                , true);
            UpdateStyles();

            InitializeComponent();
        }

        /// <summary>
        /// This image is hidden from the Properties window, so it is set in code, as the button
        /// constructors do.
        /// </summary>
        [System.ComponentModel.Browsable(false)]
        public System.Drawing.Image ImageLeft
        {
            get { return _image_left; }
            set { _image_left = value; Draw(); }
        }

        [System.ComponentModel.Browsable(false)]
        public System.Drawing.Image ImageMiddle
        {
            get { return _image_mid; }
            set { _image_mid = value; Draw(); }
        }

        [System.ComponentModel.Browsable(false)]
        public System.Drawing.Image ImageRight
        {
            get { return _image_right; }
            set { _image_right = value; Draw(); }
        }

        [Browsable(false)]
        public PictureBox PictureBoxLeft
        {
            get { return pictureBoxLeft; }
        }

        [Browsable(false)]
        public PictureBox PictureBoxMiddle
        {
            get { return pictureBoxMid; }
        }

        [Browsable(false)]
        public PictureBox PictureBoxRight
        {
            get { return pictureBoxRight; }
        }

        /// <summary>
        /// Text lives in a field and is shown only by the middle box's Paint handler, so only that
        /// box is invalidated.
        /// </summary>
        [Browsable(true)]
        public override string Text
        {
            set { _text = value; pictureBoxMid.Invalidate(); }
            get { return _text; }
        }

        public ContentAlignment TextAlign
        {
            set { _align = value; pictureBoxMid.Invalidate(); }
            get { return _align; }
        }

        /// <summary>
        /// Draw and OnResize both depend on this check: while any image is null they do nothing,
        /// which keeps GetHeight from reading a null image.
        /// </summary>
        private bool ValidateImageIntegrity()
        {
            return _image_left != null
                && _image_mid != null
                && _image_right != null;
        }

        /// <summary>
        /// The height is the taller of the left and right images, and the tiled middle image does
        /// not count. For example, left 30 and right 24 give 30.
        /// </summary>
        private int GetHeight()
        {
            int hLeft = _image_left.Height;
            int hRight = _image_right.Height;
            int h = hLeft;
            if (hLeft > hRight)
                h = hLeft;
            else
                h = hRight;
            return h;
        }

        public void Draw()
        {
            if (ValidateImageIntegrity())
            {

                this.pictureBoxLeft.Image = this.ImageLeft;

                this.pictureBoxMid.BackgroundImage = this.ImageMiddle;
                this.pictureBoxMid.BackgroundImageLayout = ImageLayout.Tile;

                this.pictureBoxRight.Image = this.ImageRight;
                // OnResize is called directly so the height follows the new images. Resize
                // handlers on this control then receive a null argument.
                this.OnResize(null);
            }
        }

        private void pictureBox_MouseDown(object sender, MouseEventArgs e)
        {
            _mouse_down = true;
            // Calling the virtual OnMouseDown lets subclasses swap images, then raises this
            // control's MouseDown. The coordinates in e stay relative to the child picture box
            // that was pressed.
            OnMouseDown(e);
        }

        private void pictureBox_MouseUp(object sender, MouseEventArgs e)
        {
            _mouse_down = false;
            OnMouseUp(e);
        }

        private void pictureBox_Click(object sender, EventArgs e)
        {
            OnClick(e);
        }

        private void pictureBoxMid_Paint(object sender, PaintEventArgs e)
        {
            Rectangle rcText = ((Control)sender).ClientRectangle;
            StringFormat strFmt = new StringFormat();
            // Maps the nine ContentAlignment values onto StringFormat: Alignment is horizontal and
            // LineAlignment is vertical, with Near as left or top and Far as right or bottom. For
            // example, BottomRight gives Far and Far.
            switch (this.TextAlign)
            {
                case ContentAlignment.BottomCenter:
                    strFmt.Alignment = StringAlignment.Center;
                    strFmt.LineAlignment = StringAlignment.Far;
                    break;
                case ContentAlignment.BottomLeft:
                    strFmt.Alignment = StringAlignment.Near;
                    strFmt.LineAlignment = StringAlignment.Far;
                    break;
                case ContentAlignment.BottomRight:
                    strFmt.Alignment = StringAlignment.Far;
                    strFmt.LineAlignment = StringAlignment.Far;
                    break;
                case ContentAlignment.MiddleCenter:
                    strFmt.Alignment = StringAlignment.Center;
                    strFmt.LineAlignment = StringAlignment.Center;
                    break;
                case ContentAlignment.MiddleLeft:
                    strFmt.Alignment = StringAlignment.Near;
                    strFmt.LineAlignment = StringAlignment.Center;
                    break;
                case ContentAlignment.MiddleRight:
                    strFmt.Alignment = StringAlignment.Far;
                    strFmt.LineAlignment = StringAlignment.Center;
                    break;
                case ContentAlignment.TopCenter:
                    strFmt.Alignment = StringAlignment.Center;
                    strFmt.LineAlignment = StringAlignment.Near;
                    break;
                case ContentAlignment.TopLeft:
                    strFmt.Alignment = StringAlignment.Near;
                    strFmt.LineAlignment = StringAlignment.Near;
                    break;
                case ContentAlignment.TopRight:
                    strFmt.Alignment = StringAlignment.Far;
                    strFmt.LineAlignment = StringAlignment.Near;
                    break;
            }
            // Font and ForeColor come from this control rather than the picture box, and the text
            // is laid out inside the box's client rectangle.
            using (SolidBrush brush = new System.Drawing.SolidBrush(this.ForeColor))
                e.Graphics.DrawString(
                    this.Text, this.Font, brush,
                    rcText, strFmt);
            strFmt.Dispose();
        }

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        protected override void OnResize(EventArgs e)
        {
            if (ValidateImageIntegrity())
            {
                // Only the height is forced. The middle box is invalidated so the text is laid out
                // again for the new size.
                this.Height = GetHeight();
                pictureBoxMid.Invalidate();
            }
            base.OnResize(e);
        }

        #region Component Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify 
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.pictureBoxLeft = new System.Windows.Forms.PictureBox();
            this.pictureBoxRight = new System.Windows.Forms.PictureBox();
            this.pictureBoxMid = new System.Windows.Forms.PictureBox();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBoxLeft)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBoxRight)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBoxMid)).BeginInit();
            this.SuspendLayout();
            // 
            // pictureBoxLeft
            // 
            this.pictureBoxLeft.Dock = System.Windows.Forms.DockStyle.Left;
            this.pictureBoxLeft.Location = new System.Drawing.Point(0, 0);
            this.pictureBoxLeft.Margin = new System.Windows.Forms.Padding(4);
            this.pictureBoxLeft.Name = "pictureBoxLeft";
            this.pictureBoxLeft.Size = new System.Drawing.Size(42, 85);
            this.pictureBoxLeft.SizeMode = System.Windows.Forms.PictureBoxSizeMode.AutoSize;
            this.pictureBoxLeft.TabIndex = 0;
            this.pictureBoxLeft.TabStop = false;
            this.pictureBoxLeft.Click += new System.EventHandler(this.pictureBox_Click);
            this.pictureBoxLeft.MouseDown += new System.Windows.Forms.MouseEventHandler(this.pictureBox_MouseDown);
            this.pictureBoxLeft.MouseUp += new System.Windows.Forms.MouseEventHandler(this.pictureBox_MouseUp);
            // 
            // pictureBoxRight
            // 
            this.pictureBoxRight.Dock = System.Windows.Forms.DockStyle.Right;
            this.pictureBoxRight.Location = new System.Drawing.Point(210, 0);
            this.pictureBoxRight.Margin = new System.Windows.Forms.Padding(4);
            this.pictureBoxRight.Name = "pictureBoxRight";
            this.pictureBoxRight.Size = new System.Drawing.Size(42, 85);
            this.pictureBoxRight.SizeMode = System.Windows.Forms.PictureBoxSizeMode.AutoSize;
            this.pictureBoxRight.TabIndex = 1;
            this.pictureBoxRight.TabStop = false;
            this.pictureBoxRight.Click += new System.EventHandler(this.pictureBox_Click);
            this.pictureBoxRight.MouseDown += new System.Windows.Forms.MouseEventHandler(this.pictureBox_MouseDown);
            this.pictureBoxRight.MouseUp += new System.Windows.Forms.MouseEventHandler(this.pictureBox_MouseUp);
            // 
            // pictureBoxMid
            // 
            this.pictureBoxMid.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pictureBoxMid.Location = new System.Drawing.Point(42, 0);
            this.pictureBoxMid.Margin = new System.Windows.Forms.Padding(4);
            this.pictureBoxMid.Name = "pictureBoxMid";
            this.pictureBoxMid.Size = new System.Drawing.Size(168, 85);
            this.pictureBoxMid.SizeMode = System.Windows.Forms.PictureBoxSizeMode.AutoSize;
            this.pictureBoxMid.TabIndex = 2;
            this.pictureBoxMid.TabStop = false;
            this.pictureBoxMid.Click += new System.EventHandler(this.pictureBox_Click);
            this.pictureBoxMid.MouseDown += new System.Windows.Forms.MouseEventHandler(this.pictureBox_MouseDown);
            this.pictureBoxMid.Paint += new System.Windows.Forms.PaintEventHandler(this.pictureBoxMid_Paint);
            this.pictureBoxMid.MouseUp += new System.Windows.Forms.MouseEventHandler(this.pictureBox_MouseUp);
            // 
            // ImageCombine
            // 
            this.Controls.Add(this.pictureBoxMid);
            this.Controls.Add(this.pictureBoxRight);
            this.Controls.Add(this.pictureBoxLeft);
            this.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.ForeColor = System.Drawing.Color.Black;
            this.Margin = new System.Windows.Forms.Padding(4);
            this.Size = new System.Drawing.Size(252, 85);
            ((System.ComponentModel.ISupportInitialize)(this.pictureBoxLeft)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBoxRight)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBoxMid)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion
    }
}
