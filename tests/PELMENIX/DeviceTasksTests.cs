using System;
using System.Collections.Generic;
using System.Windows.Forms;
using PELMENIX;
using Xunit;

namespace Tests.PELMENIX
{
    /// <summary>The device operations as the program runs them: DeviceTasksForm against the unit's stand-in.</summary>
    public class DeviceTasksTests
    {
        private static DialogResult Run(MainForm form, DeviceTasksForm.DeviceOperation operation, IProtocol protocol, DeviceScreen screen = null, bool cancel = false)
        {
            DeviceTasksForm task = new DeviceTasksForm(form.screensForm, form, operation, screen);
            task.workingProtocol = protocol;
            if (cancel)
                task.Shown += delegate
                {
                    foreach (Control c in task.Controls)
                        if (c is Button)
                            ((Button)c).PerformClick();
                };
            using (Timer closer = Closer())
                return task.ShowDialog(form);
        }

        private static Control Find(Control parent, string tag)
        {
            foreach (Control c in parent.Controls)
            {
                if ((c.Tag as string) == tag)
                    return c;
                Control found = Find(c, tag);
                if (found != null)
                    return found;
            }
            return null;
        }

        /// <summary>Closes message boxes as a user would, such as the one that ends a cancelled task.</summary>
        private static Timer Closer()
        {
            Timer closer = new Timer();
            closer.Interval = 200;
            closer.Tick += delegate
            {
                List<Form> boxes = new List<Form>();
                foreach (Form f in Application.OpenForms)
                    if (f.GetType().Name.Contains("MessageBox"))
                        boxes.Add(f);
                boxes.ForEach(f => f.Close());
            };
            closer.Start();
            return closer;
        }

        /// <summary>The main window of the RALNOTIX edition, shown, with the protocol on a line to the unit in the given mode.</summary>
        private static void WithProgram<T>(string mode, T protocol, Action<MainForm, T> body) where T : COMProtocolBase
        {
            lock (typeof(DeviceScreen))
            using (ProtocolTests.Line line = new ProtocolTests.Line(mode))
            using (protocol)
            {
                AppDomain.CurrentDomain.SetData("APPLICATION_POINT", tagAppPoint.RALNOTIX);
                MainForm form = new MainForm();
                try
                {
                    form.Show();
                    protocol.ComPort.PortName = line.Port;
                    body(form, protocol);
                }
                finally
                {
                    Helper.SetActiveProtocol(null);
                    protocol.Close();
                    form.Dispose();
                }
            }
        }

        [Fact]
        public void ReceiveAllThenSendScreenReachTheUnit()
        {
            WithProgram("direct", new DirectProtocol(), (form, protocol) =>
            {
                Assert.Equal(DialogResult.OK, Run(form, DeviceTasksForm.DeviceOperation.Open, protocol));
                Helper.SetActiveProtocol(protocol);
                TabControl tabs = form.screensForm.GetTab();
                using (Timer closer = Closer())
                    form.screensForm.ReceiveAll();
                Assert.Equal("1.00", Find(tabs, "SFTR").Text);

                // the user edits the Parameters screen and sends it
                tabs.SelectedIndex = (int)tagScreenIdentifier.Parameters;
                ((NumericUpDown)Find(tabs, "PPET")).Value = 9;
                ((ComboBox)Find(tabs, "PRDT")).SelectedValue = CALTEVEX_HOURS._7;
                using (Timer closer = Closer())
                    form.screensForm.SendScreen();
                string value;
                Assert.True(protocol.GetVar("PPET", out value));
                Assert.Equal("9", value);
                Assert.True(protocol.GetVar("PRDT", out value));
                Assert.Equal("0700", value);
            });
        }

        [Fact]
        public void CancelledDialupConnectLeavesThePortClosed()
        {
            WithProgram("dialup", new DialupProtocol(), (form, protocol) =>
            {
                protocol.DestPhoneNumber = "0555550100";
                Assert.Equal(DialogResult.Cancel, Run(form, DeviceTasksForm.DeviceOperation.Open, protocol, null, true));
                Assert.False(protocol.IsOpen());
                Assert.False(protocol.IsSuspend());
            });
        }
    }
}
