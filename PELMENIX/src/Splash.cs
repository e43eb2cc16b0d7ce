using System.Windows.Forms;

namespace PELMENIX
{
    /// <summary>
    /// Borderless, centred window showing the edition's splash image while the program starts.
    /// </summary>
    public class Splash : Form
    {
        public Splash()
        {
            this.BackgroundImage = ApplicationPoint.GetSplash();
            this.BackgroundImageLayout = ImageLayout.Stretch;
            this.ClientSize = this.BackgroundImage.Size;
            this.FormBorderStyle = FormBorderStyle.None;
            this.StartPosition = FormStartPosition.CenterScreen;
            this.ShowInTaskbar = false;
            this.TopMost = true;
            this.Name = "Splash";
        }
    }
}
