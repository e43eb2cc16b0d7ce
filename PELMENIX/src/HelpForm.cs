using System.Drawing;
using System.Windows.Forms;
using WeifenLuo.WinFormsUI;

namespace PELMENIX
{
    /// <summary>
    /// Dock panel showing the help text of the menu item or screen control under the pointer.
    /// </summary>
    public class HelpForm : DockContent
    {
        private readonly TextBox textBoxHelp = new TextBox();

        public HelpForm()
        {
            this.textBoxHelp.Dock = DockStyle.Fill;
            this.textBoxHelp.Multiline = true;
            this.textBoxHelp.ReadOnly = true;
            this.textBoxHelp.BackColor = SystemColors.Info;
            this.Controls.Add(this.textBoxHelp);
            this.Name = "HelpForm";
            this.Text = "Help";
        }

        public void SetText(string text)
        {
            this.textBoxHelp.Text = text;
        }
    }
}
