using System;
using System.Collections.Generic;
using System.Globalization;
using System.Reflection;
using System.Windows.Forms;
using PELMENIX;
using Xunit;

namespace Tests.PELMENIX
{
    /// <summary>The device operations as the program runs them: DeviceTasksForm against the unit's stand-in.</summary>
    public class DeviceTasksTests
    {
        /// <summary>
        /// The protocol is handed to the dialog directly. With cancel set, every Button placed
        /// directly on the dialog is clicked as soon as it shows.
        /// </summary>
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
            // ShowDialog blocks until the dialog closes, so the timer is started before it and
            // runs until it returns.
            using (Timer answerer = Ui.Answerer())
                return task.ShowDialog(form);
        }

        /// <summary>The main window of the RALNOTIX edition, shown, with the protocol on a line to the unit in the given mode.</summary>
        private static void WithProgram<T>(string mode, T protocol, Action<MainForm, T, ProtocolTests.Line> body) where T : COMProtocolBase
        {
            using (ProtocolTests.Line line = new ProtocolTests.Line(mode))
            using (protocol)
                Ui.WithMainForm(form =>
                {
                    protocol.ComPort.PortName = line.Port;
                    try
                    {
                        body(form, protocol, line);
                    }
                    finally
                    {
                        protocol.Close();
                    }
                });
        }

        /// <summary>Connects as the Connect button does; the program is then online.</summary>
        private static TabControl Connect(MainForm form, IProtocol protocol)
        {
            // The Open operation must end with OK before the protocol is made active; later screen
            // operations go through the active protocol.
            Assert.Equal(DialogResult.OK, Run(form, DeviceTasksForm.DeviceOperation.Open, protocol));
            Helper.SetActiveProtocol(protocol);
            return form.screensForm.GetTab();
        }

        [Fact]
        public void ReceiveAllThenSendScreenReachTheUnit()
        {
            WithProgram("direct", new DirectProtocol(), (form, protocol, line) =>
            {
                TabControl tabs = Connect(form, protocol);
                using (Timer answerer = Ui.Answerer())
                    form.screensForm.ReceiveAll();
                Assert.Equal("1.00", Ui.Find(tabs, "SFTR").Text);

                // the user edits the Parameters screen and sends it
                tabs.SelectedIndex = (int)tagScreenIdentifier.Parameters;
                ((NumericUpDown)Ui.Find(tabs, "PPET")).Value = 9;
                ((ComboBox)Ui.Find(tabs, "PRDT")).SelectedValue = CALTEVEX_HOURS._7;
                using (Timer answerer = Ui.Answerer())
                    form.screensForm.SendScreen();
                string value;
                Assert.True(protocol.GetVar("PPET", out value));
                Assert.Equal("9", value);
                Assert.True(protocol.GetVar("PRDT", out value));
                // The combo's hour 7 reaches the unit as "0700".
                Assert.Equal("0700", value);
            });
        }

        [Fact]
        public void SetClockReachesTheUnitWhateverTheDateSeparator()
        {
            WithProgram("direct", new DirectProtocol(), (form, protocol, line) =>
            {
                Connect(form, protocol);
                CultureInfo culture = System.Threading.Thread.CurrentThread.CurrentCulture;
                // de-DE writes dates with '.', so the clock must reach the unit the same whatever
                // the user's culture. The finally restores the culture so later work on this
                // thread is unaffected.
                System.Threading.Thread.CurrentThread.CurrentCulture = new CultureInfo("de-DE");
                try
                {
                    form.screensForm.DeviceClock = new DateTime(2025, 12, 14, 4, 20, 0);
                    // The handler is private and is found by name at run time, so renaming
                    // OnSetDeviceClock breaks this test only when it runs. The sender passed is
                    // null.
                    form.screensForm.GetType().GetMethod("OnSetDeviceClock", BindingFlags.NonPublic | BindingFlags.Instance).Invoke(form.screensForm, new object[] { null, EventArgs.Empty });
                }
                finally
                {
                    System.Threading.Thread.CurrentThread.CurrentCulture = culture;
                }
                string reply;
                Dictionary<string, object> diagnostics;
                // The clock is read back from the unit's own diagnostics reply, not from the form.
                Assert.True(protocol.ExecuteVar("GETDIA", out reply));
                Assert.True(Helper.ParseDiagnostics(reply, out diagnostics));
                Assert.Equal(new DateTime(2025, 12, 14, 4, 20, 0), diagnostics["CLOCK"]);
            });
        }

        [Fact]
        public void CancelledDialupConnectLeavesThePortClosed()
        {
            WithProgram("dialup", new DialupProtocol(), (form, protocol, line) =>
            {
                protocol.DestPhoneNumber = "0555550100";
                // With cancel set, the dialog closes with Cancel, and the port must be neither
                // open nor left suspended.
                Assert.Equal(DialogResult.Cancel, Run(form, DeviceTasksForm.DeviceOperation.Open, protocol, null, true));
                Assert.False(protocol.IsOpen());
                Assert.False(protocol.IsSuspend());
            });
        }

        [Fact]
        public void SmsLinkSendsAFieldButRefusesReceiveAndOpeningATemplate()
        {
            WithProgram("sms", new SMSProtocol(), (form, protocol, line) =>
            {
                TabControl tabs = Connect(form, protocol);
                using (Timer answerer = Ui.Answerer())
                {
                    form.screensForm.ReceiveAll();
                    form.OnOpen(null, EventArgs.Empty);
                }
                // activeConfigFile stays empty, so over SMS opening a template loaded nothing.
                Assert.Equal("", form.activeConfigFile);

                // "send to device" from a field's context menu
                Control field = Ui.Find(tabs, "PPET");
                ((NumericUpDown)field).Value = 7;
                form.screensForm.GetType().GetMethod("SendItemToDevice", System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance).Invoke(form.screensForm, new object[] { field });
                // Close comes before UnitLog, which kills socat to read the far end's log.
                protocol.Close();
                string log = line.UnitLog();
                Assert.Contains("SMS PPET=7 -> 0", log);
                // No GETMEM in the log shows that ReceiveAll sent nothing over SMS.
                Assert.DoesNotContain("GETMEM", log);
            });
        }
    }
}
