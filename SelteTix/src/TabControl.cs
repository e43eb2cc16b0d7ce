using System;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Windows.Forms;

namespace SelteTix
{
    /// <summary>
    /// Tab control that paints its own tabs: a vertical gradient from colour 1 to colour 2, the
    /// selected tab in its own colours with a line along its top, and a border around each tab.
    /// </summary>
    public class TabControl : System.Windows.Forms.TabControl
    {
        private Color _border = Color.Transparent;
        private Color _normal1 = SystemColors.Control;
        private Color _normal2 = SystemColors.Control;
        private Color _selected1 = SystemColors.Window;
        private Color _selected2 = SystemColors.Window;
        private Color _selectedLine = SystemColors.Highlight;

        public TabControl()
        {
            this.DrawMode = TabDrawMode.OwnerDrawFixed;
        }

        /// <summary>
        /// Only tab pages join the tab strip. Under Mono an ErrorProvider places its icon window
        /// beside each tab page, in this collection, which would otherwise throw.
        /// </summary>
        protected override Control.ControlCollection CreateControlsInstance()
        {
            return new TabPageCollectionOnly(this);
        }

        private class TabPageCollectionOnly : ControlCollection
        {
            public TabPageCollectionOnly(System.Windows.Forms.TabControl owner)
                : base(owner)
            {
            }

            public override void Add(Control value)
            {
                if (value is TabPage)
                    base.Add(value);
            }

            public override void SetChildIndex(Control child, int newIndex)
            {
                if (Contains(child))
                    base.SetChildIndex(child, newIndex);
            }
        }

        public Color BorderColor
        {
            get { return _border; }
            set { _border = value; Invalidate(); }
        }

        public Color NormalTabColor1
        {
            get { return _normal1; }
            set { _normal1 = value; Invalidate(); }
        }

        public Color NormalTabColor2
        {
            get { return _normal2; }
            set { _normal2 = value; Invalidate(); }
        }

        public Color SelectedTabColor1
        {
            get { return _selected1; }
            set { _selected1 = value; Invalidate(); }
        }

        public Color SelectedTabColor2
        {
            get { return _selected2; }
            set { _selected2 = value; Invalidate(); }
        }

        public Color SelectedTabLineColor
        {
            get { return _selectedLine; }
            set { _selectedLine = value; Invalidate(); }
        }

        protected override void OnDrawItem(DrawItemEventArgs e)
        {
            Rectangle r = GetTabRect(e.Index);
            bool selected = (e.Index == SelectedIndex);
            // A zero-height rectangle makes LinearGradientBrush throw, so it is at least one pixel.
            Rectangle gradient = new Rectangle(r.X, r.Y, Math.Max(r.Width, 1), Math.Max(r.Height, 1));
            using (Brush b = new LinearGradientBrush(gradient,
                selected ? _selected1 : _normal1, selected ? _selected2 : _normal2, LinearGradientMode.Vertical))
            {
                e.Graphics.FillRectangle(b, r);
            }
            if (selected)
            {
                using (Pen p = new Pen(_selectedLine, 3))
                {
                    e.Graphics.DrawLine(p, r.Left, r.Top + 1, r.Right, r.Top + 1);
                }
            }
            using (Pen p = new Pen(_border))
            {
                e.Graphics.DrawRectangle(p, r.X, r.Y, r.Width - 1, r.Height - 1);
            }
            TextRenderer.DrawText(e.Graphics, TabPages[e.Index].Text, Font, r, ForeColor,
                TextFormatFlags.HorizontalCenter | TextFormatFlags.VerticalCenter);
            base.OnDrawItem(e);
        }
    }
}
