using System;
using System.Drawing;
using System.Globalization;
using System.IO;
using System.Threading;
using System.Windows.Forms;
using PELMENIX.Properties;

namespace PELMENIX
{
    /// <summary>
    /// Lists the UI cultures the program has resources for and makes the chosen one current.
    /// </summary>
    public class UILanguageForm : SelteTix.PopupBaseWindow
    {
        private readonly ListBox listBoxCultures = new ListBox();

        public UILanguageForm()
        {
            // The neutral resources are English; each satellite folder adds a culture.
            this.listBoxCultures.Items.Add(CultureInfo.GetCultureInfo("en"));
            // Any folder holding the satellite assembly must be named by a culture, or
            // GetCultureInfo throws.
            foreach (string dir in Directory.GetDirectories(AppDomain.CurrentDomain.BaseDirectory))
                if (File.Exists(Path.Combine(dir, "PELMENIX.resources.dll")))
                    this.listBoxCultures.Items.Add(CultureInfo.GetCultureInfo(Path.GetFileName(dir)));
            this.listBoxCultures.DisplayMember = "NativeName";
            // The Format handler below runs only while formatting is enabled.
            this.listBoxCultures.FormattingEnabled = true;
            this.listBoxCultures.Format += new ListControlConvertEventHandler(OnFormatCulture);
            this.listBoxCultures.SelectedIndex = 0;
            // Later matches override earlier ones, so a current culture of pt-BR selects the "pt"
            // item; with no match the selection stays on English.
            foreach (CultureInfo culture in this.listBoxCultures.Items)
                if (Thread.CurrentThread.CurrentUICulture.Name.StartsWith(culture.Name))
                    this.listBoxCultures.SelectedItem = culture;
            this.listBoxCultures.SetBounds(12, 12, 200, 120);
            Button buttonOK = new Button();
            buttonOK.Text = Resources.OK;
            buttonOK.SetBounds(227, 12, 75, 25);
            buttonOK.Click += new EventHandler(OnOK);
            Button buttonCancel = new Button();
            buttonCancel.Text = Resources.Cancel;
            buttonCancel.DialogResult = DialogResult.Cancel;
            buttonCancel.SetBounds(227, 43, 75, 25);
            this.Controls.AddRange(new Control[] { this.listBoxCultures, buttonOK, buttonCancel });
            this.CancelButton = buttonCancel;
            this.ClientSize = new Size(314, 144);
            this.StartPosition = FormStartPosition.CenterParent;
            this.Text = Resources.ApplicationTitle;
        }

        private void OnFormatCulture(object sender, ListControlConvertEventArgs e)
        {
            // Some native names begin in lower case (português); the list starts each with a capital.
            string name = (string)e.Value;
            // Each item's own TextInfo is used, so the capital follows that language's casing
            // rules.
            e.Value = ((CultureInfo)e.ListItem).TextInfo.ToUpper(name[0]) + name.Substring(1);
        }

        private void OnOK(object sender, EventArgs e)
        {
            CultureInfo culture = (CultureInfo)this.listBoxCultures.SelectedItem;
            // The name is saved so the choice carries over to later runs.
            Settings.Default.LocaleString = culture.Name;
            Settings.Default.Save();
            Resources.Culture = culture;
            Thread.CurrentThread.CurrentUICulture = culture;
            // Setting DialogResult closes the form when it is shown modally.
            this.DialogResult = DialogResult.OK;
        }
    }
}
