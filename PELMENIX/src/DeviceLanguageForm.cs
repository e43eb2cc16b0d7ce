using System;
using System.Collections.Specialized;
using System.Drawing;
using System.Text;
using System.Windows.Forms;
using Nini.Config;
using PELMENIX.Properties;

namespace PELMENIX
{
    /// <summary>
    /// Lists the languages of the edition's language file and sends the chosen one's message texts
    /// to the unit through the active protocol.
    /// </summary>
    public class DeviceLanguageForm : SelteTix.PopupBaseWindow
    {
        private readonly ListBox listBoxLanguages = new ListBox();
        private readonly Label labelStatus = new Label();
        private readonly IConfigSource source;

        public DeviceLanguageForm()
        {
            // Each INI section is one language. The section name is what the list shows and what
            // OnOK looks the section up by.
            source = new IniConfigSource(ApplicationPoint.GetLanguageDefinitionFileName());
            foreach (IConfig config in source.Configs)
                this.listBoxLanguages.Items.Add(config.Name);
            // Preselecting the first entry gives OK a selection to work with. An empty file leaves
            // nothing selected.
            if (this.listBoxLanguages.Items.Count > 0)
                this.listBoxLanguages.SelectedIndex = 0;
            this.listBoxLanguages.SetBounds(12, 12, 200, 120);
            this.labelStatus.SetBounds(12, 140, 290, 20);
            Button buttonOK = new Button();
            buttonOK.Text = Resources.OK;
            buttonOK.SetBounds(227, 12, 75, 25);
            // OK has no DialogResult, so the form stays open after a failed send. OnOK sets OK
            // only when SetVars succeeds.
            buttonOK.Click += new EventHandler(OnOK);
            Button buttonCancel = new Button();
            buttonCancel.Text = Resources.Cancel;
            buttonCancel.DialogResult = DialogResult.Cancel;
            buttonCancel.SetBounds(227, 43, 75, 25);
            this.Controls.AddRange(new Control[] { this.listBoxLanguages, this.labelStatus, buttonOK, buttonCancel });
            this.CancelButton = buttonCancel;
            this.ClientSize = new Size(314, 170);
            this.StartPosition = FormStartPosition.CenterParent;
            this.Text = Resources.ApplicationTitle;
        }

        private void OnOK(object sender, EventArgs e)
        {
            IConfig config = source.Configs[(string)this.listBoxLanguages.SelectedItem];
            // StringDictionary stores its keys in lower case.
            StringDictionary texts = new StringDictionary();
            Encoding deviceEncoding = Encoding.GetEncoding("ISO-8859-1");
            foreach (string key in config.GetKeys())
            {
                // convert to the device's encoding and back, as the texts are sent in it
                byte[] encBytes = Encoding.Convert(Encoding.UTF8, deviceEncoding, Encoding.UTF8.GetBytes(config.Get(key)));
                // Characters that ISO-8859-1 cannot hold come back as the encoding's replacement
                // character. The stored text is therefore what the unit will get.
                texts.Add(key, deviceEncoding.GetString(encBytes));
            }
            this.labelStatus.Text = Resources.SettingDeviceLanguaeWait;
            this.Cursor = Cursors.WaitCursor;
            // This lets the status text and the wait cursor paint before SetVars blocks the UI
            // thread.
            Application.DoEvents();
            bool done = Helper.GetActiveProtocol().SetVars(texts);
            this.Cursor = Cursors.Default;
            this.labelStatus.Text = done ? Resources.SettingDeviceLanguaeDone : Resources.SettingDeviceLanguaeFail;
            MessageBox.Show(this, this.labelStatus.Text, Resources.ApplicationTitle);
            // On failure the form stays open, so the user can pick another language or try again.
            if (done)
                this.DialogResult = DialogResult.OK;
        }
    }
}
