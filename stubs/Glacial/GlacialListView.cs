// Stand-in for GlacialComponents' GlacialListView and GlacialTreeList, which no registry serves:
// only the members the application calls. The list draws its columns and rows, toggles a sub-item's
// check box on click (raising ItemCheck first) and shows a column's embedded editor over a clicked
// sub-item (raising EmbeddedControlShow when the editor is made, AfterCellEdit when it closes).
using System;
using System.Collections;
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;

namespace GlacialComponents.Controls.GLVCommon
{
    public enum SortTypes { None, InsertionSort, MergeSort, QuickSort }
    public enum GEmbeddedControlTypes { None, Text, Combo, DateTime, Custom }
    public enum GEmbeddedDisplayConditions { OnSubItemClick, OnDoubleClick, AlwaysVisible }
    public enum GContentAlignment { TopLeft, TopCenter, TopRight, MiddleLeft, MiddleCenter, MiddleRight, BottomLeft, BottomCenter, BottomRight }
}

namespace GlacialComponents.Controls.GlacialListView
{
    using GlacialComponents.Controls.GLVCommon;

    public delegate void GLVEmbeddedControlEventHandler(object source, GLVEmbeddedControlEventArgs args);
    public delegate void GLVBeforeEditEventHandlerDelegate(object source, GLVBeforeEditEventArgs args);

    public class GLVItemCheckEventArgs : EventArgs
    {
        public GLVItem Item;
        public int ColumnIndex;
        public CheckState NewCheckValue;
    }

    public class GLVEmbeddedControlEventArgs : EventArgs
    {
        public GLVItem Item;
        public int Column;
        public Control Control;
    }

    public class GLVBeforeEditEventArgs : GLVEmbeddedControlEventArgs
    {
    }

    public class GLVColumn
    {
        public string Text;
        public int Width = 100;
        public bool CheckBoxes;
        public HorizontalAlignment CheckBoxAlign;
        public GEmbeddedControlTypes EmbeddedControlType;
        public GEmbeddedDisplayConditions EmbeddedDisplayConditions;
        public Type EmbeddedControlTemplateType;
        public ContentAlignment TextAlignment = ContentAlignment.MiddleLeft;
        public SortTypes SortType;
    }

    public class GLVSubItem
    {
        public string Text = "";
        public object Tag;
        public bool Checked;
        public bool DisableCheckbox;
        public bool DisableEmbeddedControl;
        public GContentAlignment TextAlignment = GContentAlignment.MiddleLeft;
        public Control Control;
    }

    public class GLVSubItemCollection : IEnumerable
    {
        private readonly List<GLVSubItem> _list = new List<GLVSubItem>();
        private readonly GLVItem _item;

        internal GLVSubItemCollection(GLVItem item)
        {
            _item = item;
        }

        public GLVSubItem this[int index]
        {
            get { return _list[index]; }
        }

        public int Count
        {
            get { return _list.Count; }
        }

        public GLVSubItem Add(string text)
        {
            GLVSubItem si = new GLVSubItem();
            si.Text = text;
            _list.Add(si);
            if (_item.ListView != null)
                _item.ListView.OnSubItemAdded(_item, _list.Count - 1);
            return si;
        }

        public IEnumerator GetEnumerator()
        {
            return _list.GetEnumerator();
        }
    }

    /// <summary>A row; its first sub-item holds the row's own text.</summary>
    public class GLVItem
    {
        internal GlacialListView ListView;
        public object Tag;
        public readonly GLVSubItemCollection SubItems;

        internal GLVItem(GlacialListView listView)
        {
            ListView = listView;
            SubItems = new GLVSubItemCollection(this);
        }

        public string Text
        {
            get { return SubItems[0].Text; }
            set { SubItems[0].Text = value; }
        }
    }

    public class GLVColumnCollection : IEnumerable
    {
        internal readonly List<GLVColumn> List = new List<GLVColumn>();
        private readonly GlacialListView _owner;

        internal GLVColumnCollection(GlacialListView owner)
        {
            _owner = owner;
        }

        public GLVColumn this[int index]
        {
            get { return List[index]; }
        }

        public int Count
        {
            get { return List.Count; }
        }

        public GLVColumn Add(string text)
        {
            return Add(text, 100);
        }

        public GLVColumn Add(string text, int width)
        {
            GLVColumn column = new GLVColumn();
            column.Text = text;
            column.Width = width;
            List.Add(column);
            _owner.Relayout();
            return column;
        }

        public void Clear()
        {
            List.Clear();
            _owner.Relayout();
        }

        public IEnumerator GetEnumerator()
        {
            return List.GetEnumerator();
        }
    }

    public class GLVItemCollection : IEnumerable
    {
        internal readonly List<GLVItem> List = new List<GLVItem>();
        private readonly GlacialListView _owner;

        internal GLVItemCollection(GlacialListView owner)
        {
            _owner = owner;
        }

        public GLVItem this[int index]
        {
            get { return List[index]; }
        }

        public int Count
        {
            get { return List.Count; }
        }

        public GLVItem Add(string text)
        {
            GLVItem item = new GLVItem(null);
            item.SubItems.Add(text);
            item.ListView = _owner;
            List.Add(item);
            _owner.Relayout();
            return item;
        }

        public void Clear()
        {
            foreach (GLVItem item in List)
                foreach (GLVSubItem si in item.SubItems)
                    if (si.Control != null)
                        si.Control.Dispose();
            List.Clear();
            _owner.Relayout();
        }

        public IEnumerator GetEnumerator()
        {
            return List.GetEnumerator();
        }
    }

    public class GlacialListView : UserControl
    {
        public delegate void GLVCheckChangedEventDelegate(object source, GLVItemCheckEventArgs args);

        private const int HeaderHeight = 20;
        private const int RowHeight = 18;
        private GLVSubItem _editing;
        private GLVItem _editingItem;
        private int _editingColumn;

        public event GLVCheckChangedEventDelegate ItemCheck;
        public event GLVEmbeddedControlEventHandler AfterCellEdit;
        public event GLVBeforeEditEventHandlerDelegate EmbeddedControlShow;

        public GlacialListView()
        {
            Columns = new GLVColumnCollection(this);
            Items = new GLVItemCollection(this);
            AutoScroll = true;
            DoubleBuffered = true;
            BackColor = SystemColors.Window;
        }

        public GLVColumnCollection Columns { get; private set; }
        public GLVItemCollection Items { get; private set; }
        /// <summary>
        /// These appearance properties are only stored here and painting never reads them; the
        /// library draws hot tracking and selection in these colours.
        /// </summary>
        public ImageList CheckBoxImageList { get; set; }
        public Color HotTrackingColor { get; set; }
        public Color SelectedTextColor { get; set; }
        public Color SelectionColor { get; set; }
        public Color UnfocusedSelectionColor { get; set; }

        internal void Relayout()
        {
            int width = 0;
            foreach (GLVColumn c in Columns.List)
                width += c.Width;
            AutoScrollMinSize = new Size(width, HeaderHeight + Items.Count * RowHeight);
            Invalidate();
        }

        /// <summary>A sub-item in a column with an embedded editor gets its editor when added.</summary>
        internal void OnSubItemAdded(GLVItem item, int column)
        {
            if (column >= Columns.Count || Columns[column].EmbeddedControlType == GEmbeddedControlTypes.None)
                return;
            GLVColumn col = Columns[column];
            GLVSubItem si = item.SubItems[column];
            si.Control = (Control)Activator.CreateInstance(col.EmbeddedControlTemplateType ?? typeof(TextBox));
            si.Control.Visible = false;
            Controls.Add(si.Control);
            ComboBox cb = si.Control as ComboBox;
            if (cb != null)
            {
                cb.SelectedIndexChanged += delegate { if (cb.SelectedIndex >= 0) si.Text = cb.Text; Invalidate(); };
                cb.DropDownClosed += delegate { EndEdit(); };
            }
            si.Control.Leave += delegate { if (_editing == si) EndEdit(); };
            if (EmbeddedControlShow != null)
            {
                GLVBeforeEditEventArgs args = new GLVBeforeEditEventArgs();
                args.Item = item;
                args.Column = column;
                args.Control = si.Control;
                EmbeddedControlShow(this, args);
            }
        }

        private Rectangle CellBounds(int row, int column)
        {
            int x = AutoScrollPosition.X;
            for (int i = 0; i < column; i++)
                x += Columns[i].Width;
            return new Rectangle(x, AutoScrollPosition.Y + HeaderHeight + row * RowHeight, Columns[column].Width, RowHeight);
        }

        protected override void OnPaint(PaintEventArgs e)
        {
            Graphics g = e.Graphics;
            for (int c = 0; c < Columns.Count; c++)
            {
                Rectangle r = CellBounds(0, c);
                r.Y = 0;
                r.Height = HeaderHeight;
                g.FillRectangle(SystemBrushes.Control, r);
                ControlPaint.DrawBorder3D(g, r, Border3DStyle.Etched);
                TextRenderer.DrawText(g, Columns[c].Text, Font, r, ForeColor, TextFormatFlags.HorizontalCenter | TextFormatFlags.VerticalCenter);
            }
            for (int row = 0; row < Items.Count; row++)
            {
                GLVItem item = Items[row];
                for (int c = 0; c < Columns.Count && c < item.SubItems.Count; c++)
                {
                    Rectangle r = CellBounds(row, c);
                    if (r.Bottom < HeaderHeight)
                        continue;
                    GLVSubItem si = item.SubItems[c];
                    g.DrawRectangle(SystemPens.ControlLight, r);
                    if (Columns[c].CheckBoxes)
                    {
                        Rectangle box = new Rectangle(r.X + (r.Width - 13) / 2, r.Y + (r.Height - 13) / 2, 13, 13);
                        ControlPaint.DrawCheckBox(g, box, (si.Checked ? ButtonState.Checked : ButtonState.Normal) | (si.DisableCheckbox ? ButtonState.Inactive : ButtonState.Normal));
                    }
                    else
                    {
                        TextFormatFlags flags = TextFormatFlags.VerticalCenter | TextFormatFlags.EndEllipsis |
                            (si.TextAlignment == GContentAlignment.MiddleCenter ? TextFormatFlags.HorizontalCenter : TextFormatFlags.Left);
                        TextRenderer.DrawText(g, si.Text, Font, r, si.DisableEmbeddedControl && c > 0 ? SystemColors.GrayText : ForeColor, flags);
                    }
                }
            }
            base.OnPaint(e);
        }

        protected override void OnMouseClick(MouseEventArgs e)
        {
            base.OnMouseClick(e);
            int row = (e.Y - AutoScrollPosition.Y - HeaderHeight) / RowHeight;
            if (e.Y < HeaderHeight || row < 0 || row >= Items.Count)
                return;
            GLVItem item = Items[row];
            for (int c = 0; c < Columns.Count && c < item.SubItems.Count; c++)
            {
                Rectangle r = CellBounds(row, c);
                if (!r.Contains(e.Location))
                    continue;
                GLVSubItem si = item.SubItems[c];
                if (Columns[c].CheckBoxes && !si.DisableCheckbox)
                {
                    if (ItemCheck != null)
                    {
                        GLVItemCheckEventArgs args = new GLVItemCheckEventArgs();
                        args.Item = item;
                        args.ColumnIndex = c;
                        args.NewCheckValue = si.Checked ? CheckState.Unchecked : CheckState.Checked;
                        ItemCheck(this, args);
                    }
                    si.Checked = !si.Checked;
                    Invalidate();
                }
                else if (si.Control != null && !si.DisableEmbeddedControl)
                {
                    EndEdit();
                    _editing = si;
                    _editingItem = item;
                    _editingColumn = c;
                    si.Control.Bounds = r;
                    si.Control.Visible = true;
                    si.Control.Focus();
                }
                return;
            }
        }

        private void EndEdit()
        {
            if (_editing == null)
                return;
            GLVSubItem si = _editing;
            _editing = null;
            si.Control.Visible = false;
            Invalidate();
            if (AfterCellEdit != null)
            {
                GLVEmbeddedControlEventArgs args = new GLVEmbeddedControlEventArgs();
                args.Item = _editingItem;
                args.Column = _editingColumn;
                args.Control = si.Control;
                AfterCellEdit(this, args);
            }
        }

        protected override void OnScroll(ScrollEventArgs se)
        {
            EndEdit();
            base.OnScroll(se);
            Invalidate();
        }
    }
}

namespace GlacialComponents.Controls.GlacialTreeList
{
    public enum GTLShadedColumnModes { None, Single, Alternating }

    public class GlacialTreeList : GlacialComponents.Controls.GlacialListView.GlacialListView
    {
        /// <summary>
        /// These tree-list properties are only stored: rows here are drawn as a flat list with no
        /// plus/minus nodes or shaded columns, unlike the library's tree list.
        /// </summary>
        public ImageList PlusMinusImageList { get; set; }
        public GTLShadedColumnModes ShadedColumnMode { get; set; }
        public Color UnfocusedSelectionTextColor { get; set; }
    }
}
