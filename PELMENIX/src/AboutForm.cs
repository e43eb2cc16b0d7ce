using System.Drawing;
using System.Windows.Forms;
using PELMENIX.Properties;

namespace PELMENIX
{
    /// <summary>
    /// The edition's logo, the application title and the version.
    /// </summary>
    public class AboutForm : SelteTix.PopupBaseWindow
    {
        public AboutForm()
        {
            PictureBox pictureBoxLogo = new PictureBox();
            // Zoom scales the logo to fit the 120 by 120 box and keeps its aspect ratio, whatever
            // size the edition's image is.
            pictureBoxLogo.Image = ApplicationPoint.GetLogo();
            pictureBoxLogo.SizeMode = PictureBoxSizeMode.Zoom;
            pictureBoxLogo.SetBounds(12, 12, 120, 120);
            Label labelTitle = new Label();
            labelTitle.Text = Resources.ApplicationTitle;
            labelTitle.Font = new Font(this.Font, FontStyle.Bold);
            labelTitle.SetBounds(144, 30, 220, 20);
            Label labelVersion = new Label();
            labelVersion.Name = "labelVersion";
            // The version is read from this assembly's metadata, so it follows each build with no
            // resource edit.
            labelVersion.Text = "Version " + typeof(AboutForm).Assembly.GetName().Version;
            labelVersion.SetBounds(144, 60, 220, 20);
            Button buttonOK = new Button();
            buttonOK.Text = Resources.OK;
            buttonOK.DialogResult = DialogResult.OK;
            buttonOK.SetBounds(290, 140, 75, 25);
            this.Controls.AddRange(new Control[] { pictureBoxLogo, labelTitle, labelVersion, buttonOK });
            // Enter closes the form through the OK button's DialogResult.
            this.AcceptButton = buttonOK;
            this.ClientSize = new Size(380, 176);
            this.StartPosition = FormStartPosition.CenterParent;
            this.Text = Resources.ApplicationTitle;
        }
    }
}
