using System.Drawing;
using System.Windows.Forms;
using PELMENIX.Properties;

namespace PELMENIX
{
    /// <summary>
    /// Picks the date and time to set the unit's clock to.
    /// </summary>
    public class DeviceClockSetForm : SelteTix.PopupBaseWindow
    {
        /// <summary>
        /// Public so the caller can read the chosen value after ShowDialog returns OK.
        /// </summary>
        public DateTimePicker dateTimePicker1 = new DateTimePicker();

        public DeviceClockSetForm()
        {
            this.dateTimePicker1.Format = DateTimePickerFormat.Custom;
            // Seconds are not shown, so they cannot be picked here; the precision is minutes.
            this.dateTimePicker1.CustomFormat = "dd/MM/yyyy HH:mm";
            this.dateTimePicker1.SetBounds(12, 12, 200, 21);
            Button buttonOK = new Button();
            buttonOK.Text = Resources.OK;
            buttonOK.DialogResult = DialogResult.OK;
            buttonOK.SetBounds(56, 48, 75, 25);
            Button buttonCancel = new Button();
            buttonCancel.Text = Resources.Cancel;
            buttonCancel.DialogResult = DialogResult.Cancel;
            buttonCancel.SetBounds(137, 48, 75, 25);
            this.Controls.AddRange(new Control[] { this.dateTimePicker1, buttonOK, buttonCancel });
            // Enter and Esc go to OK and Cancel, and each closes the dialog with its own
            // DialogResult.
            this.AcceptButton = buttonOK;
            this.CancelButton = buttonCancel;
            this.ClientSize = new Size(224, 85);
            this.StartPosition = FormStartPosition.CenterParent;
            this.Text = Resources.ApplicationTitle;
        }
    }
}
