using System;
using System.Drawing;
using System.Windows.Forms;

// Puts the SelteTix controls on one form: a header, skinned buttons and the owner-drawn tabs.
static class Program
{
    /// <summary>
    /// Windows Forms needs a single-threaded apartment on the UI thread for COM-based features such
    /// as the clipboard, drag and drop and common dialogs.
    /// </summary>
    [STAThread]
    static void Main()
    {
        var form = new Form { Text = "SelteTix controls", ClientSize = new Size(420, 260) };
        var tabs = new SelteTix.TabControl { Dock = DockStyle.Fill, SelectedTabLineColor = Color.SandyBrown };
        var page = new TabPage("Buttons");
        tabs.TabPages.Add(page);
        // A second, empty page gives the tab strip a tab to switch to, so both the selected and
        // the unselected tab drawing show.
        tabs.TabPages.Add("Other");
        page.Controls.Add(new SelteTix.TabLabel { Text = "Header", Location = new Point(10, 10), Width = 380 });
        page.Controls.Add(new SelteTix.ButtonPeach { Text = "Peach", Location = new Point(10, 60), Width = 110 });
        page.Controls.Add(new SelteTix.ButtonOrange { Text = "Orange", Location = new Point(130, 60), Width = 110 });
        page.Controls.Add(new SelteTix.ButtonBlack { Text = "Black", Location = new Point(250, 60), Width = 110 });
        page.Controls.Add(new SelteTix.ButtonGray { Text = "Disabled", Location = new Point(10, 100), Width = 110, Enabled = false });
        form.Controls.Add(tabs);
        Application.Run(form);
    }
}
