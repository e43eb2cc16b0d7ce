// Stand-in for IPAddressControlLib, which no registry serves: only the members the application
// calls. Four numeric fields, 0 to 255 each, read and written together as a dotted address.
using System;
using System.Drawing;
using System.Windows.Forms;

namespace IPAddressControlLib
{
    public class FieldChangedEventArgs : EventArgs
    {
        public int FieldIndex { get; set; }
        public string Text { get; set; }
    }

    public class IPAddressControl : UserControl
    {
        private readonly TextBox[] _fields = new TextBox[4];
        private bool _readOnly;

        public event EventHandler<FieldChangedEventArgs> FieldChangedEvent;

        public IPAddressControl()
        {
            BorderStyle = BorderStyle.Fixed3D;
            for (int i = 0; i < 4; i++)
            {
                int index = i;
                TextBox field = new TextBox();
                field.BorderStyle = BorderStyle.None;
                field.MaxLength = 3;
                field.TextAlign = HorizontalAlignment.Center;
                field.KeyPress += delegate(object s, KeyPressEventArgs e) { OnFieldKeyPress(index, e); };
                field.TextChanged += delegate { OnFieldChanged(index); };
                _fields[i] = field;
                Controls.Add(field);
            }
            Size = new Size(151, 21);
        }

        public bool ReadOnly
        {
            get { return _readOnly; }
            set
            {
                _readOnly = value;
                foreach (TextBox field in _fields)
                    field.ReadOnly = value;
            }
        }

        public override string Text
        {
            get { return string.Join(".", Array.ConvertAll(_fields, f => f.Text)); }
            set
            {
                string[] parts = (value ?? "").Split('.');
                for (int i = 0; i < 4; i++)
                    _fields[i].Text = i < parts.Length ? parts[i].Trim() : "";
            }
        }

        private void OnFieldKeyPress(int index, KeyPressEventArgs e)
        {
            if (e.KeyChar == '.' && index < 3)
            {
                _fields[index + 1].Focus();
                e.Handled = true;
            }
            else if (!char.IsDigit(e.KeyChar) && !char.IsControl(e.KeyChar))
                e.Handled = true;
        }

        private void OnFieldChanged(int index)
        {
            int value;
            if (int.TryParse(_fields[index].Text, out value) && value > 255)
                _fields[index].Text = "255";
            if (FieldChangedEvent != null)
                FieldChangedEvent(this, new FieldChangedEventArgs { FieldIndex = index, Text = _fields[index].Text });
        }

        protected override void OnLayout(LayoutEventArgs e)
        {
            base.OnLayout(e);
            int width = ClientSize.Width / 4;
            for (int i = 0; i < 4 && _fields[i] != null; i++)
                _fields[i].SetBounds(i * width + 4, (ClientSize.Height - _fields[i].Height) / 2, width - 8, _fields[i].Height);
        }

        protected override void OnPaint(PaintEventArgs e)
        {
            base.OnPaint(e);
            int width = ClientSize.Width / 4;
            for (int i = 1; i < 4; i++)
                TextRenderer.DrawText(e.Graphics, ".", Font, new Point(i * width - 3, (ClientSize.Height - Font.Height) / 2), ForeColor);
        }
    }
}
