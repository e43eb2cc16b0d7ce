using System;
using System.Drawing;
using System.Threading;
using System.Windows.Forms;
using PELMENIX.Properties;

namespace PELMENIX
{
    /// <summary>
    /// Runs one device operation off the UI thread while it shows what it is doing. It closes with
    /// DialogResult.OK only when the operation succeeded; Cancel suspends the protocol, which the
    /// protocols check between steps.
    /// </summary>
    public class DeviceTasksForm : SelteTix.PopupBaseWindow
    {
        public enum DeviceOperation
        {
            Open,
            SendScreen,
            SendAll,
            ReceiveScreen,
            ReceiveAll
        }

        private static readonly log4net.ILog log = log4net.LogManager.GetLogger(typeof(DeviceTasksForm));

        /// <summary>
        /// The protocol is captured once here. OnCancel suspends this same instance and Run resumes
        /// it.
        /// </summary>
        public IProtocol workingProtocol;
        private readonly DeviceOperation operation;
        private readonly DeviceScreen screen;
        private readonly MainForm mainForm;
        private readonly Label labelStatus = new Label();
        private readonly Button buttonCancel = new Button();
        /// <summary>
        /// OnCancel sets this on the UI thread. Run reads it only after Execute returns, and Finish
        /// reads it afterwards.
        /// </summary>
        private bool canceled;

        /// <summary>
        /// screen is needed only for SendScreen and ReceiveScreen, because Execute dereferences it
        /// for those two.
        /// </summary>
        public DeviceTasksForm(ScreensForm screensForm, MainForm mainForm, DeviceOperation operation, DeviceScreen screen = null)
        {
            this.mainForm = mainForm;
            this.operation = operation;
            this.screen = screen;
            this.workingProtocol = Helper.GetActiveProtocol();

            ProgressBar progressBar = new ProgressBar();
            progressBar.Style = ProgressBarStyle.Marquee;
            progressBar.SetBounds(12, 40, 336, 16);
            this.labelStatus.SetBounds(12, 12, 336, 20);
            this.buttonCancel.Text = Resources.Cancel;
            this.buttonCancel.SetBounds(273, 68, 75, 25);
            this.buttonCancel.Click += new EventHandler(OnCancel);
            this.Controls.AddRange(new Control[] { this.labelStatus, progressBar, this.buttonCancel });
            this.ClientSize = new Size(360, 105);
            this.StartPosition = FormStartPosition.CenterParent;
            this.Text = Resources.ApplicationTitle;
            // There is no close box, so the form closes only through Finish, after the worker has
            // ended.
            this.ControlBox = false;
        }

        private string StartText()
        {
            // Over SMS, every operation except Open shows the SMS text, whatever its direction.
            if (operation != DeviceOperation.Open && workingProtocol is SMSProtocol)
                return Resources.SMSIsAboutToBeSend;
            switch (operation)
            {
                case DeviceOperation.Open: return Resources.Connecting;
                case DeviceOperation.SendScreen: return Resources.WritingScreenConfigurationParameters;
                case DeviceOperation.SendAll: return Resources.WritingAllConfigurationParameters;
                case DeviceOperation.ReceiveScreen: return Resources.ReadingScreenConfiguration;
                // ReceiveAll lands here, and so would any operation added later without its own
                // case.
                default: return Resources.ReadingAllConfigurationParameters;
            }
        }

        private string DoneText()
        {
            switch (operation)
            {
                case DeviceOperation.Open: return Resources.DeviceConnected;
                case DeviceOperation.SendScreen: return Resources.WritingScreenConfigurationParametersDone;
                case DeviceOperation.SendAll: return Resources.WritingAllConfigurationParametersDone;
                case DeviceOperation.ReceiveScreen: return Resources.ReadingScreenConfigurationDone;
                default: return Resources.ReadingAllConfigurationParametersDone;
            }
        }

        /// <summary>
        /// The project's own call for each operation.
        /// </summary>
        private bool Execute()
        {
            switch (operation)
            {
                case DeviceOperation.Open: return workingProtocol.Open();
                case DeviceOperation.SendScreen: return screen.Send();
                // SendAll reports nothing, so it counts as done unless it throws or is cancelled.
                case DeviceOperation.SendAll: DeviceScreen.SendAll(); return true;
                case DeviceOperation.ReceiveScreen: return screen.Receive();
                default: return DeviceScreen.ReceiveAll();
            }
        }

        protected override void OnShown(EventArgs e)
        {
            base.OnShown(e);
            this.labelStatus.Text = StartText();
            mainForm.SetStatusMessage(this.labelStatus.Text);
            // The thread starts in OnShown because the handle must exist for Run's BeginInvoke. As
            // a background thread, it does not keep the process alive on exit.
            Thread worker = new Thread(Run);
            worker.IsBackground = true;
            worker.Start();
        }

        private void Run()
        {
            bool result = false;
            try
            {
                result = Execute();
            }
            catch (Exception ex)
            {
                // An exception leaves result false, and Finish then shows the failure text.
                log.Error("Device operation " + operation + " failed", ex);
            }
            if (canceled)
            {
                // The task has stopped: the protocol may run again, and a cancelled connect
                // leaves the port closed.
                workingProtocol.Resume();
                if (operation == DeviceOperation.Open && workingProtocol.IsOpen())
                    workingProtocol.Close();
                // A cancelled run reports failure even when Execute returned true. Callers that
                // sync only on OK then never apply a partial receive.
                result = false;
            }
            // Finish touches controls and DialogResult, so it runs on the UI thread.
            this.BeginInvoke(new Action<bool>(Finish), result);
        }

        private void Finish(bool result)
        {
            string text = result ? DoneText() : (canceled ? Resources.OperationCanceledByUser : Resources.DeviceOperationFail);
            mainForm.SetStatusMessage(text);
            if (!result)
                MessageBox.Show(this, text, Resources.ApplicationTitle);
            // Setting DialogResult closes the modal form. Cancel stands for both failure and
            // cancellation by the user.
            this.DialogResult = result ? DialogResult.OK : DialogResult.Cancel;
        }

        private void OnCancel(object sender, EventArgs e)
        {
            // Cancel does not stop the thread. The button is disabled so that Suspend is called
            // only once.
            canceled = true;
            this.buttonCancel.Text = Resources.Canceling;
            this.buttonCancel.Enabled = false;
            if (workingProtocol != null)
                workingProtocol.Suspend();
        }
    }
}
