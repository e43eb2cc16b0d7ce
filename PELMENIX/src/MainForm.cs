/*
 * Main window of a device-configuration tool. The constructor builds the list of communication
 * protocols, and the connection toolbar is filled from that list. Connecting runs the open inside
 * a modal DeviceTasksForm and then records the protocol with Helper.SetActiveProtocol. File
 * commands move configuration files through DeviceScreen and keep them in step with ScreensForm's
 * controls, while a "Client Info" INI section in the same file holds customer details.
 * InitDockableForms creates the screens, logger and help panels, and their layout is saved to
 * DockPanel.config on close. A splash window shown from the constructor stays up until at least 3
 * seconds have passed.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;
using System.Resources;
using System.Threading;
using System.IO;
using System.IO.Ports;
using System.Diagnostics;
using WeifenLuo.WinFormsUI;
using Nini.Config;
using PELMENIX.Properties;
using log4net;


namespace PELMENIX
{
    public partial class MainForm : Form
    {
        /// <summary>
        /// Filled once in the constructor. Its order is also the item order of the connection combo
        /// box, which OnConnectionTypeChange depends on. Dispose closes and disposes every entry.
        /// </summary>
        private List<IProtocol> protocols;

        #region for designer
        /// <summary>
        /// Callback that LoadFromXml uses to turn each saved persist string into one of the three
        /// current panel instances; it is assigned in InitDockableForms.
        /// </summary>
        private WeifenLuo.WinFormsUI.DeserializeDockContent _deserializeDockContent;

        /// <summary>
        /// InitDockableForms replaces all three panels, for example after a UI language change, so
        /// code must read these fields each time rather than keep an older instance.
        /// </summary>
        public ScreensForm screensForm;
        public LoggerForm loggerForm;
        public HelpForm helpForm;
        #endregion

        /// <summary>
        /// Shows the splash and starts the stopwatch that StopSplash measures against. It runs
        /// before InitializeComponent, so the splash is visible while the form is being built.
        /// </summary>
        private void StartSplash()
        {
            sp.Show();
            splashStopWatch.Start();
            DoSplash();
        }

        /// <summary>
        /// Application.DoEvents lets the splash paint before the UI thread blocks in the fixed 250
        /// ms sleep.
        /// </summary>
        private void DoSplash()
        {
            sp.Show();
            Application.DoEvents();
            Thread.Sleep(250);
        }

        private void StopSplash()
        {
            // Waits until at least 3000 ms have passed since StartSplash, pumping messages every
            // 300 ms so windows keep painting. If loading finished at 1200 ms, six passes of about
            // 300 ms follow; if loading already took over 3000 ms, the loop is skipped.
            while (splashStopWatch.ElapsedMilliseconds < 3000)
            {
                Thread.Sleep(300);
                Application.DoEvents();
            }
            sp.Close();
            sp.Close();
            sp.Dispose();
        }


        /// <summary>
        /// True only when a protocol has been registered as active and reports itself open.
        /// UIDisconnectFromDevice clears the active protocol, so this turns false there. Open,
        /// language change, clock and device-language commands all test it.
        /// </summary>
        public bool IsOnline
        {
            get
            {
                return Helper.GetActiveProtocol() != null &&
                    Helper.GetActiveProtocol().IsOpen();
            }
        }

        /// <summary>
        /// Checks only the type of the active protocol, not whether it is open.
        /// </summary>
        public bool IsSMS
        {
            get
            {
                return Helper.GetActiveProtocol() != null &&
                    Helper.GetActiveProtocol() is SMSProtocol;
            }
        }

        /// <summary>
        /// Reads and writes the destination phone box directly; LoadClientInfo uses the setter to
        /// show the client's phone in the toolbar.
        /// </summary>
        public string ConnectionPhone
        {
            get
            {
                return ToolBoxConnection_TextBoxDestPhone.Text;
            }
            set
            {
                ToolBoxConnection_TextBoxDestPhone.Text = value;
            }
        }

        public string ConnectionInstallerCode
        {
            get
            {
                return ToolBoxConnection_TextBoxInstallerCode.Text;
            }
            set
            {
                ToolBoxConnection_TextBoxInstallerCode.Text = value;
            }
        }

        /// <summary>
        /// defaultConfigFile is read by Load and by OnNew to reset every screen to defaults. An
        /// empty activeConfigFile means no file is loaded; OnNew, SetTitle and the client-info
        /// methods test for it, and OnSave falls back to Save As when it is empty.
        /// </summary>
        public string defaultConfigFile = "device.def";
        public string activeConfigFile = "";

        /// <summary>
        /// Field initializers run before the constructor body, so StartSplash can use both objects.
        /// </summary>
        Stopwatch splashStopWatch = new Stopwatch();
        Splash sp = new Splash();

        public MainForm()
        {
            StartSplash();

            InitializeComponent();
            // Mono sizes a tool-strip text box by its text, so an empty one would be 0 pixels wide.
            ToolBoxConnection_TextBoxDestPhone.TextBox.MinimumSize = new Size(100, 0);
            ToolBoxConnection_TextBoxInstallerCode.TextBox.MinimumSize = new Size(60, 0);

            // Empty tooltips on these four buttons replace any text ApplyResources set for them.
            this.toolStripButtonReceiveScreen.ToolTipText = string.Empty;
            this.toolStripButtonRecevieAll.ToolTipText = string.Empty;
            this.toolStripButtonSendAll.ToolTipText = string.Empty;
            this.toolStripButtonSendScreen.ToolTipText = string.Empty;

            protocols = new List<IProtocol>();

            // The application point decides which protocols exist, which icon is used and which
            // upload and download images are shown. With tagAppPoint.RALNOTIX three protocols are
            // added, and with FENBENEX two. Any other value leaves the list empty, and setting
            // SelectedIndex to 0 in InitConnectionToolStrip would then throw
            // ArgumentOutOfRangeException.
            switch (ApplicationPoint.GetPoint())
            {
                case tagAppPoint.RALNOTIX:
                    protocols.Add(new DirectProtocol());
                    protocols.Add(new DialupProtocol());
                    protocols.Add(new SMSProtocol());
                    this.Icon = Resources.Control_Panel;
                    this.sendScreenToolStripMenuItem.Image = Resources.upload;
                    this.sendAllToolStripMenuItem.Image = Resources.upload;
                    this.receiveScreenToolStripMenuItem.Image = Resources.download;
                    this.receiveAllToolStripMenuItem.Image = Resources.download;
                    this.toolStripButtonSendScreen.Image = Resources.upload;
                    this.toolStripButtonSendAll.Image = Resources.upload;
                    this.toolStripButtonReceiveScreen.Image = Resources.download;
                    this.toolStripButtonRecevieAll.Image = Resources.download;
                    break;
                case tagAppPoint.FENBENEX:
                    protocols.Add(new DirectProtocol());
                    protocols.Add(new DialupProtocol());
                    this.Icon = Resources.FENBENEX_GSM;
                    this.sendScreenToolStripMenuItem.Image = Resources.FENBENEX_upload;
                    this.sendAllToolStripMenuItem.Image = Resources.FENBENEX_upload;
                    this.receiveScreenToolStripMenuItem.Image = Resources.FENBENEX_download;
                    this.receiveAllToolStripMenuItem.Image = Resources.FENBENEX_download;
                    this.toolStripButtonSendScreen.Image = Resources.FENBENEX_upload;
                    this.toolStripButtonSendAll.Image = Resources.FENBENEX_upload;
                    this.toolStripButtonReceiveScreen.Image = Resources.FENBENEX_download;
                    this.toolStripButtonRecevieAll.Image = Resources.FENBENEX_download;
                    break;
            }

            // Each protocol object is subscribed once. OnProtocolCommunicationBraked moves the
            // work onto the UI thread, so the event may be raised from any thread.
            foreach (IProtocol protocol in protocols)
            {
                protocol.CommunicationBraked += OnProtocolCommunicationBraked;
            }
        }

        /// <summary>
        /// Runs on the UI thread. It resets the connection toolbar to its disconnected state before
        /// the modal message box blocks.
        /// </summary>
        void UICommunicationBraked(object sender, EventArgs e)
        {
            UIDisconnectFromDevice();
            log.Debug("Protocol communication was braked");
            MessageBox.Show(Resources.COMMUNICATION_ENGINE_BRAKED_TEXT, Resources.ApplicationTitle);
        }

        void OnProtocolCommunicationBraked(object sender, EventArgs e)
        {
            // BeginInvoke queues UICommunicationBraked on the form's thread and returns at once,
            // so the raising thread is not held up by the message box. It needs the form's window
            // handle to exist.
            this.BeginInvoke(new EventHandler(UICommunicationBraked), new object[] { sender, e });
        }

        /// <summary>
        /// Order matters. DeviceScreen.Init must run before OnNew reads defaults through
        /// DeviceScreen.ReceiveAll, and OnNew needs screensForm, which InitDockableForms creates.
        /// InitConnectionToolStrip runs before screensForm exists; this works only because index 0
        /// is the direct case, which does not read screensForm.
        /// </summary>
        private void MainForm_Load(object sender, EventArgs e)
        {
            DeviceScreen.Init(defaultConfigFile);
            InitConnectionToolStrip();
            this.InitDockableForms();
            UpdateConnectionStatus();
            this.OnNew(null, null);

            Application.DoEvents();
            StopSplash();
        }


        /// <summary>
        /// Any answer other than Yes cancels the close. On Yes, the layout is saved while the
        /// panels still exist, and then the logger is shut down.
        /// </summary>
        private void MainForm_FormClosing(object sender, FormClosingEventArgs e)
        {
            if (MessageBox.Show(Resources.AreYouSureYouWantToQuit, this.Text, MessageBoxButtons.YesNo) != DialogResult.Yes)
            {
                e.Cancel = true;
                return;
            }
            SaveDockableForms();
            if (loggerForm != null)
            {
                loggerForm.Shutdown();
            }
        }

        /// <summary>
        /// Disposes and recreates the three panels so that they pick up current resources, for
        /// example after a language change. If DockPanel.config exists beside the executable, it
        /// decides which panels appear and where; otherwise SetDefaultGui shows them.
        /// </summary>
        void InitDockableForms()
        {
            if (screensForm != null) screensForm.Dispose();
            this.screensForm = new ScreensForm();

            if (helpForm != null) helpForm.Dispose();
            this.helpForm = new HelpForm();

            if (loggerForm != null) loggerForm.Dispose();
            this.loggerForm = new LoggerForm();

            this._deserializeDockContent = new WeifenLuo.WinFormsUI.DeserializeDockContent(GetContentFromPersistString);
            string configFile = Path.Combine(Path.GetDirectoryName(Application.ExecutablePath), "DockPanel.config");
            if (File.Exists(configFile))
            {
                log.Debug("GUI settings found; Attempting to load...");
                this.dockPanel.LoadFromXml(configFile, _deserializeDockContent);
                log.Debug("Successfully loaded previously used GUI layout.");
            }
            else
            {
                SetDefaultGui();
            }
        }

        /// <summary>
        /// Uses the same path that InitDockableForms reads, so the layout saved on close or before
        /// a language change is restored next time.
        /// </summary>
        void SaveDockableForms()
        {
            string configFile = Path.Combine(Path.GetDirectoryName(Application.ExecutablePath), "DockPanel.config");
            this.dockPanel.SaveAsXml(configFile);
        }

        /// <summary>
        /// Persist strings are full type names. Returning null supplies no panel for that entry,
        /// which is how the logger stays hidden when Settings.Default.ShowLog is false; unknown
        /// names are logged and also get null.
        /// </summary>
        WeifenLuo.WinFormsUI.IDockContent GetContentFromPersistString(string persistString)
        {
            if (persistString == typeof(ScreensForm).ToString())
            {
                return screensForm;
            }

            if (persistString == typeof(LoggerForm).ToString())
            {
                if (Settings.Default.ShowLog)
                {
                    return loggerForm;
                }
                else
                {
                    return null;
                }
            }

            if (persistString == typeof(HelpForm).ToString())
            {
                return helpForm;
            }

            log.Debug(string.Format("Could not load default layout for a window: {0}", persistString));
            return null;
        }

        /// <summary>
        /// Used only when no layout file exists; the logger is shown only when ShowLog is set.
        /// </summary>
        void SetDefaultGui()
        {
            log.Debug("No GUI layout settings found; Using defaults.");

            screensForm.Show(dockPanel);

            if (Settings.Default.ShowLog)
            {
                loggerForm.Show(dockPanel);
            }

            helpForm.Show(dockPanel);
        }



        /// <summary>
        /// Uppercases the name and keeps only letters A to Z and characters that char.IsNumber
        /// accepts, dropping everything else. For example "com3" becomes "COM3" and "/dev/ttyS0"
        /// becomes "DEVTTYS0". Both the system port list and the saved setting pass through here so
        /// they compare alike.
        /// </summary>
        string FilterComName(string com_name)
        {
            char[] ca = com_name.ToUpper().ToCharArray();
            string s = string.Empty;
            foreach (char c in ca)
            {
                if (char.IsNumber(c) || ((c >= 'A' && c <= 'Z')))
                    s += c;
            }
            return s;
        }

        /// <summary>
        /// Adds the protocol objects themselves, so the combo shows each one's ToString and
        /// SelectedItem returns the instance that OnConnect uses. Clearing the items drops the
        /// selection, so assigning index 0 raises SelectedIndexChanged, which runs
        /// OnConnectionTypeChange and GetPorts.
        /// </summary>
        private void InitConnectionToolStrip()
        {
            ToolBoxConnection_ComboConnections.Items.Clear();
            foreach (IProtocol protocol in protocols)
            {
                ToolBoxConnection_ComboConnections.Items.Add(protocol);
            }
            ToolBoxConnection_ComboConnections.SelectedIndex = 0;

            ToolBoxConnection_ComboConnections.Focus();

            ToolBoxConnection_ButtonConnect.Enabled = true;
        }

        /// <summary>
        /// Rebuilds the port list from the system. Because the combo is Sorted, its indices follow
        /// alphabetical order, not the order GetPortNames returns.
        /// </summary>
        private void GetPorts()
        {
            ToolBoxConnection_ComboPorts.Items.Clear();
            string[] list = SerialPort.GetPortNames();
            foreach (string item in list)
            {
                ToolBoxConnection_ComboPorts.Items.Add(FilterComName(item));
            }

            string settingsPort = FilterComName(Settings.Default.ComPort);

            // Default select port from user settings
            int i = ToolBoxConnection_ComboPorts.FindString(settingsPort);
            // FindString returns the first item that starts with the text, ignoring case, so a
            // saved "COM1" selects "COM10" when COM1 is absent. If nothing matches, the first port
            // becomes the saved default. With no ports at all nothing is selected and the combo
            // text stays empty, which OnConnect rejects.
            if (i > -1)
            {
                // Assigning SelectedIndex raises the ports handler, which writes the port into the
                // selected protocol and saves settings.
                ToolBoxConnection_ComboPorts.SelectedIndex = i;
            }
            else if (ToolBoxConnection_ComboPorts.Items.Count > 0)
            {
                string firstPort = (string)ToolBoxConnection_ComboPorts.Items[0];

                Settings.Default.ComPort = firstPort;
                Settings.Default.Save();

                ToolBoxConnection_ComboPorts.SelectedIndex = 0;
            }
        }

        private void OnConnectionTypeChange(object sender, EventArgs e)
        {
            // The case numbers follow the order in which the constructor adds protocols: 0 is
            // DirectProtocol, 1 is DialupProtocol, 2 is SMSProtocol. Reordering that list without
            // changing these cases makes the casts throw InvalidCastException. The FENBENEX build
            // adds only two protocols, so case 2 never runs there.
            switch (ToolBoxConnection_ComboConnections.SelectedIndex)
            {
                case 0: //direct
                    DirectProtocol dp = (DirectProtocol)ToolBoxConnection_ComboConnections.SelectedItem;
                    ToolBoxConnection_LabelInstallerCode.Enabled = false;
                    ToolBoxConnection_TextBoxInstallerCode.Enabled = false;
                    ToolBoxConnection_LabelDestPhone.Enabled = false;
                    ToolBoxConnection_TextBoxDestPhone.Enabled = false;
                    ToolBoxConnection_ButtonConnect.Enabled = true;
                    GetPorts();
                    break;
                case 1: //dialup
                    DialupProtocol ds = (DialupProtocol)ToolBoxConnection_ComboConnections.SelectedItem;
                    ToolBoxConnection_LabelInstallerCode.Enabled = true;
                    ToolBoxConnection_TextBoxInstallerCode.Enabled = true;
                    ToolBoxConnection_LabelDestPhone.Enabled = true;
                    ToolBoxConnection_TextBoxDestPhone.Enabled = true;
                    // The phone from the loaded client info wins, and the last phone saved in
                    // settings is used only when that is empty. The installer code is chosen the
                    // same way on the next line.
                    ToolBoxConnection_TextBoxDestPhone.Text = (screensForm.ClientPhone == "")?Properties.Settings.Default.DestPhone:screensForm.ClientPhone;
                    ToolBoxConnection_TextBoxInstallerCode.Text = (screensForm.ClientInstallerCode == "")?Properties.Settings.Default.InstallerCode:screensForm.ClientInstallerCode;
                    ToolBoxConnection_ButtonConnect.Enabled = true;
                    GetPorts();
                    break;
                case 2: //sms
                    SMSProtocol sp = (SMSProtocol)ToolBoxConnection_ComboConnections.SelectedItem;
                    ToolBoxConnection_LabelInstallerCode.Enabled = true;
                    ToolBoxConnection_TextBoxInstallerCode.Enabled = true;
                    ToolBoxConnection_LabelDestPhone.Enabled = true;
                    ToolBoxConnection_TextBoxDestPhone.Enabled = true;
                    ToolBoxConnection_TextBoxDestPhone.Text = (screensForm.ClientPhone == "")?Properties.Settings.Default.DestPhone:screensForm.ClientPhone;
                    ToolBoxConnection_TextBoxInstallerCode.Text = (screensForm.ClientInstallerCode == "")?Properties.Settings.Default.InstallerCode:screensForm.ClientInstallerCode;
                    ToolBoxConnection_ButtonConnect.Enabled = true;
                    GetPorts();
                    break;
            }
        }

        /// <summary>
        /// Does not close the protocol itself; OnConnect closes it before calling here. Clearing
        /// the active protocol first makes IsOnline false, so UpdateConnectionStatus shows offline.
        /// Rerunning OnConnectionTypeChange re-enables the phone and code boxes to suit the
        /// selected type and refreshes the port list.
        /// </summary>
        private void UIDisconnectFromDevice()
        {
            Helper.SetActiveProtocol(null);
            UpdateConnectionStatus();
            SetStatusMessage(Resources.DeviceDisconnected);
            ToolBoxConnection_ButtonConnect.Text = Resources.Connect;
            ToolBoxConnection_ComboConnections.Enabled = true;
            ToolBoxConnection_LabelPorts.Enabled = true;
            ToolBoxConnection_ComboPorts.Enabled = true;
            OnConnectionTypeChange(this.ToolBoxConnection_ButtonConnect, EventArgs.Empty);
            this.screensForm.ResetDiagnostics();
            EnableButtons();
        }
        
        /// <summary>
        /// One button both connects and disconnects. If the selected protocol is already open it is
        /// closed and the UI reset. Otherwise the input is checked, toolbar values are copied into
        /// the protocol, settings are saved and the open runs in a modal DeviceTasksForm. The
        /// protocol becomes active only if that dialog returns OK.
        /// </summary>
        private void OnConnect(object sender, EventArgs e)
        {
            IProtocol protocol = (IProtocol)ToolBoxConnection_ComboConnections.SelectedItem;
            if (protocol.IsOpen())
            {
                protocol.Close();
                UIDisconnectFromDevice();
                return;
            }

            // Tests the combo text, not SelectedItem, so a typed port name is accepted as long as
            // it is not empty.
            if (ToolBoxConnection_ComboPorts.Text == "")
            {
                MessageBox.Show(Resources.NoComPortSelected, this.Text);
                return;
            }
            // This sets the setting in memory, but it is saved only by the Save call after the
            // protocol checks; an early return for a missing phone or code leaves it unsaved.
            Settings.Default.ComPort = ToolBoxConnection_ComboPorts.Text;

            // Exact type comparisons, so only these three concrete types receive their settings
            // here.
            if (protocol.GetType() == typeof(DirectProtocol))
            {
                DirectProtocol dp = (DirectProtocol)protocol;
                dp.ComPort.PortName = ToolBoxConnection_ComboPorts.Text;
            }

            if (protocol.GetType() == typeof(DialupProtocol))
            {
                DialupProtocol dp = (DialupProtocol)protocol;
                if (ToolBoxConnection_TextBoxDestPhone.Text == "")
                {
                    MessageBox.Show(Resources.NoDestPhone, this.Text);
                    return;
                }
                if (ToolBoxConnection_TextBoxInstallerCode.Text == "")
                {
                    MessageBox.Show(Resources.NoInstallerCode, this.Text);
                    return;
                }
                dp.InstallerCodeNumber = ToolBoxConnection_TextBoxInstallerCode.Text;
                dp.DestPhoneNumber = ToolBoxConnection_TextBoxDestPhone.Text;
                dp.ComPort.PortName = ToolBoxConnection_ComboPorts.Text;
                // The saved phone and code become the fallbacks that OnConnectionTypeChange uses
                // when the loaded client info is empty.
                Properties.Settings.Default.DestPhone = dp.DestPhoneNumber;
                Properties.Settings.Default.InstallerCode = dp.InstallerCodeNumber;
            }

            if (protocol.GetType() == typeof(SMSProtocol))
            {
                SMSProtocol dp = (SMSProtocol)protocol;
                if (ToolBoxConnection_TextBoxDestPhone.Text == "")
                {
                    MessageBox.Show(Resources.NoDestPhone, this.Text);
                    return;
                }
                if (ToolBoxConnection_TextBoxInstallerCode.Text == "")
                {
                    MessageBox.Show(Resources.NoInstallerCode, this.Text);
                    return;
                }
                dp.InstallerCodeNumber = ToolBoxConnection_TextBoxInstallerCode.Text;
                dp.DestPhoneNumber = ToolBoxConnection_TextBoxDestPhone.Text;
                dp.ComPort.PortName = ToolBoxConnection_ComboPorts.Text;
                Properties.Settings.Default.DestPhone = dp.DestPhoneNumber;
                Properties.Settings.Default.InstallerCode = dp.InstallerCodeNumber;
            }
            Properties.Settings.Default.Save();

            SetStatusMessage(Resources.Connecting);
            DeviceTasksForm dtf = new DeviceTasksForm(screensForm, this, DeviceTasksForm.DeviceOperation.Open, null);
            dtf.workingProtocol = protocol;
            // Only OK counts as success; any other dialog result leaves the toolbar in its
            // disconnected state and shows the failure message.
            bool result = (dtf.ShowDialog() == DialogResult.OK) ? true : false;
            dtf.Dispose();

            // While connected, every connection input is locked, so the protocol's port, phone and
            // code cannot change; only the button stays usable, to disconnect.
            if (result)
            {
                Helper.SetActiveProtocol(protocol);
                SetStatusMessage(Resources.DeviceConnected);
                ToolBoxConnection_ButtonConnect.Text = Resources.Disconnect;
                ToolBoxConnection_ComboConnections.Enabled = false;
                ToolBoxConnection_LabelPorts.Enabled = false;
                ToolBoxConnection_ComboPorts.Enabled = false;
                ToolBoxConnection_TextBoxInstallerCode.Enabled = false;
                ToolBoxConnection_TextBoxDestPhone.Enabled = false;
            }
            else
            {
                SetStatusMessage(Resources.FailToConnect);
            }
            UpdateConnectionStatus();
            EnableButtons();
        }

        private void EnableButtons()
        {
        }

        private void ToolBoxConnection_ComboPorts_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Every protocol in the connection combo must derive from COMProtocolBase, or this
            // cast throws. Each selection is written to the protocol and saved to settings at
            // once.
            COMProtocolBase protocol = (COMProtocolBase)ToolBoxConnection_ComboConnections.SelectedItem;
            if (ToolBoxConnection_ComboPorts.SelectedItem != null)
            {
                string v = ToolBoxConnection_ComboPorts.SelectedItem.ToString();
                protocol.ComPort.PortName = v;
                Settings.Default.ComPort = v;
                Settings.Default.Save();
            }
        }

        /// <summary>
        /// Writes the same text to the screens tab and the status bar. For example,
        /// activeConfigFile "C:\cfg\home.act" with isDirty true gives ActiveTemplate + " home.act
        /// *". With no file, NoTemplateLoaded is appended without a space.
        /// </summary>
        public void SetTitle(bool isDirty)
        {
            string s = "";
            if (activeConfigFile == "")
            {
                s = Resources.ActiveTemplate + Resources.NoTemplateLoaded;
            }
            else
            {
                s = Resources.ActiveTemplate + " " + Path.GetFileName(activeConfigFile) + ((isDirty == true) ? " *" : "");
            }
            this.screensForm.TabText = s;
            this.activeConfigurationStatusLabel1.Text = s;
        }

        /// <summary>
        /// Every status message is also written to the log at Info level.
        /// </summary>
        public void SetStatusMessage(string message)
        {
            this.StatusLabel.Text = message;
            log.Info(message);
        }

        public void UpdateConnectionStatus()
        {
            // When online, the active protocol's ToString is shown in parentheses, so a protocol
            // whose ToString is "X" gives StatusOnline + " ( X ) ".
            this.connectionStatusLabel.Text = (IsOnline == true) ? Resources.StatusOnline + " ( " + Helper.GetActiveProtocol().ToString() + " ) " : Resources.StatusOffline;
        }

        /// <summary>
        /// Asks for confirmation only if a file is loaded or screensForm reports changes; a Cancel
        /// leaves everything untouched. Both branches do the same reset: defaults are read into
        /// DeviceScreen first and then copied into the controls, so SyncAllInputControls must
        /// follow ReceiveAll. Load, Reset All and the language change also call this.
        /// </summary>
        public void OnNew(object sender, EventArgs e)
        {
            bool toDo = (activeConfigFile.Length > 0 || screensForm.DataChanged);

            if (toDo)
            {
                DialogResult dr = MessageBox.Show(Resources.AreYouSureYouWantToResetAll, this.Text, MessageBoxButtons.OKCancel);
                toDo = dr == DialogResult.OK;
                if (toDo)
                {
                    activeConfigFile = "";
                    DeviceScreen.ReceiveAll(defaultConfigFile);
                    ResetClientInfo();
                    screensForm.ResetFollowMeEvents();
                    this.screensForm.SyncAllInputControls(SyncDirection.FromDeviceToControl);
                    SetStatusMessage(Resources.ReadingDefaultsConfigurationParameters);
                    screensForm.ResetDiagnostics();
                    SetTitle(false);
                }
            }
            else
            {
                activeConfigFile = "";
                DeviceScreen.ReceiveAll(defaultConfigFile);
                ResetClientInfo();
                screensForm.ResetFollowMeEvents();
                this.screensForm.SyncAllInputControls(SyncDirection.FromDeviceToControl);
                SetStatusMessage(Resources.ReadingDefaultsConfigurationParameters);
                screensForm.ResetDiagnostics();
                SetTitle(false);
            }
        }

        /// <summary>
        /// Refused while online. The file is read into DeviceScreen, then into the controls, and
        /// then its "Client Info" section fills the client fields. Cancelling the dialog changes
        /// nothing.
        /// </summary>
        public void OnOpen(object sender, EventArgs e)
        {
            if (this.IsOnline)
            {
                MessageBox.Show(Resources.PleaseDisconnectFirst, this.Text);
                return;
            }

            openFileDialog1.Title = this.Text;
            if (this.openFileDialog1.ShowDialog() == DialogResult.OK)
            {
                activeConfigFile = openFileDialog1.FileName;
                DeviceScreen.ReceiveAll(activeConfigFile);
                screensForm.SyncAllInputControls(SyncDirection.FromDeviceToControl);
                SetTitle(false);
                LoadClientInfo();
                SetStatusMessage(Resources.ConfigurationTemplateLoaded);
                screensForm.ResetDiagnostics();
            }
        }

        /// <summary>
        /// Copies the controls into DeviceScreen before the file is written. Client info is then
        /// added to the same file, because SendAll must create the file before SaveClientInfo
        /// reopens it. While online, the active protocol is suspended around the write and resumed
        /// after.
        /// </summary>
        public void OnSave(object sender, EventArgs e)
        {
            if (activeConfigFile != "")
            {
                if (this.IsOnline)
                {
                    Helper.GetActiveProtocol().Suspend();
                }
                this.screensForm.SyncAllInputControls(SyncDirection.FromControlToDevice);
                DeviceScreen.SendAll(activeConfigFile);
                SaveClientInfo();
                if (this.IsOnline)
                {
                    Helper.GetActiveProtocol().Resume();
                }
                SetTitle(false);
                SetStatusMessage(Resources.ConfigurationTemplateSaved);
            }
            else
            {
                OnSaveAs(sender, e);
            }
        }

        /// <summary>
        /// activeConfigFile switches to the new name before anything is written. LoadClientInfo
        /// afterwards reads back the section just saved, which also copies the phone and code into
        /// the toolbar.
        /// </summary>
        public void OnSaveAs(object sender, EventArgs e)
        {
            this.saveFileDialog1.Title = this.Text;
            if (this.saveFileDialog1.ShowDialog() == DialogResult.OK)
            {
                activeConfigFile = this.saveFileDialog1.FileName;
                if (this.IsOnline)
                {
                    Helper.GetActiveProtocol().Suspend();
                }
                this.screensForm.SyncAllInputControls(SyncDirection.FromControlToDevice);
                DeviceScreen.SendAll(activeConfigFile);
                SaveClientInfo();
                if (this.IsOnline)
                {
                    Helper.GetActiveProtocol().Resume();
                }
                SetTitle(false);
                LoadClientInfo();
                SetStatusMessage(Resources.ConfigurationTemplateRenamed);
            }
        }

        /// <summary>
        /// Reopens the file as a Nini INI source and creates the "Client Info" section if it is
        /// missing. It sets six keys and saves the whole file back. LoadClientInfo reads the same
        /// key names.
        /// </summary>
        private void SaveClientInfo()
        {
            if (activeConfigFile != "")
            {
                IniConfigSource ini = new IniConfigSource(activeConfigFile);
                IConfig cfg_client = ini.Configs["Client Info"];
                if (cfg_client == null)
                    cfg_client = ini.AddConfig("Client Info");

                cfg_client.Set("Name", screensForm.ClientName);
                cfg_client.Set("Address", screensForm.ClientAddress);
                cfg_client.Set("GSMPhone", screensForm.ClientPhone);
                cfg_client.Set("Notes", screensForm.ClientNotes);
                cfg_client.Set("InstallerCode", screensForm.ClientInstallerCode);
                cfg_client.Set("InstallDate", screensForm.ClientInstallDate);

                ini.Save();
            }
        }

        /// <summary>
        /// A file without the section gets an empty one written to it, so opening a file can modify
        /// it. Missing keys read as empty strings, except InstallDate, which is read without a
        /// default.
        /// </summary>
        private void LoadClientInfo()
        {
            if (activeConfigFile != "")
            {
                IniConfigSource ini = new IniConfigSource(activeConfigFile);
                IConfig cfg_client = ini.Configs["Client Info"];
                if (cfg_client == null)
                {
                    cfg_client = ini.AddConfig("Client Info");
                    ini.Save();
                }

                screensForm.ClientName = cfg_client.Get("Name", "");
                screensForm.ClientAddress = cfg_client.Get("Address", "");
                screensForm.ClientPhone = cfg_client.Get("GSMPhone", "");
                screensForm.ClientNotes = cfg_client.Get("Notes", "");
                screensForm.ClientInstallerCode = cfg_client.Get("InstallerCode", "");
                screensForm.ClientInstallDate = cfg_client.Get("InstallDate");
                // Puts the client's phone and installer code into the connection toolbar, so a
                // later connect uses them.
                ConnectionPhone = screensForm.ClientPhone;
                ConnectionInstallerCode = screensForm.ClientInstallerCode;
            }
        }

        /// <summary>
        /// Clears only the client fields on screensForm; the connection text boxes keep their text.
        /// </summary>
        public void ResetClientInfo()
        {
            screensForm.ClientName = "";
            screensForm.ClientAddress = "";
            screensForm.ClientPhone = "";
            screensForm.ClientNotes = "";
            screensForm.ClientInstallerCode = "";
            screensForm.ClientInstallDate = "";
        }

        /// <summary>
        /// Refused while online. After OK, this form's texts are reloaded for Resources.Culture and
        /// the connection combo is rebuilt. The current layout is saved and the panels recreated,
        /// so they use the new language in the same positions. OnNew then resets the screens,
        /// asking first if a file was loaded.
        /// </summary>
        public void OnChangeUILanguage(object sender, EventArgs e)
        {
            if (this.IsOnline)
            {
                MessageBox.Show(Resources.PleaseDisconnectFirst, this.Text);
                return;
            }
            UILanguageForm frm = new UILanguageForm();
            if (frm.ShowDialog() == DialogResult.OK)
            {
                CALTEVEXUtils.LoadTextFromResource(this, Resources.Culture);
                InitConnectionToolStrip();
                this.SaveDockableForms();
                this.InitDockableForms();
                UpdateConnectionStatus();
                this.OnNew(null, null);
            }
            frm.Dispose();
        }

        public void OnAbout(object sender, EventArgs e)
        {
            AboutForm frm = new AboutForm();
            frm.ShowDialog();
            frm.Dispose();
        }

        /// <summary>
        /// Needs a connection. The picked date and time go to screensForm.DeviceClock only when the
        /// dialog returns OK.
        /// </summary>
        public void OnSetDeviceClock(object sender, EventArgs e)
        {
            if (!this.IsOnline)
            {
                System.Windows.Forms.MessageBox.Show(Resources.DeviceNotConnected, this.Text);
                return;
            }
            DeviceClockSetForm frm = new DeviceClockSetForm();
            if (frm.ShowDialog(this) == DialogResult.OK)
            {
                screensForm.DeviceClock = frm.dateTimePicker1.Value;
            }
            frm.Dispose();
        }

        /// <summary>
        /// Needs a connection, like the clock command; the form is shown modally.
        /// </summary>
        public void OnSetDeviceLanguageParameters(object sender, EventArgs e)
        {
            if (!this.IsOnline)
            {
                System.Windows.Forms.MessageBox.Show(Resources.DeviceNotConnected, this.Text);
                return;
            }
            DeviceLanguageForm frm = new DeviceLanguageForm();
            frm.ShowDialog();
        }

        /// <summary>
        /// Only menu items send their ToolTipText to the help panel; any other sender leaves it as
        /// it was, and leaving the item clears it.
        /// </summary>
        private void Control_MouseEnter(object sender, EventArgs e)
        {
            string s = "";
            if (sender is ToolStripMenuItem)
            {
                s = ((ToolStripMenuItem)sender).ToolTipText;
                SetControlHelpText(s);
            }
        }

        private void Control_MouseLeave(object sender, EventArgs e)
        {
            SetControlHelpText("");
        }

        #region File>Exit
        private void OnExit(object sender, EventArgs e)
        {
            Close();
        }
        #endregion

        /// <summary>
        /// Same as File &gt; New, including its confirmation prompt.
        /// </summary>
        public void OnResetAll(object sender, EventArgs e)
        {
            OnNew(null, null);
        }

        /// <summary>
        /// Resource strings hold line breaks as the two characters backslash and n, which are
        /// turned into real newlines, so "A\nB" shows on two lines. A null description clears the
        /// panel.
        /// </summary>
        public void SetControlHelpText(string description)
        {
            if (description != null)
            {
                helpForm.SetText(description.Replace(@"\n", Environment.NewLine));
            }
            else
            {
                helpForm.SetText("");
            }
        }

        /// <summary>
        /// These send, receive and reset handlers hold no logic; screensForm's methods decide what
        /// the current screen or "all" covers.
        /// </summary>
        private void OnSendScreen(object sender, EventArgs e)
        {
            this.screensForm.SendScreen();
        }

        private void OnReceiveScreen(object sender, EventArgs e)
        {
            this.screensForm.ReceiveScreen();
        }

        private void OnResetScreen(object sender, EventArgs e)
        {
            this.screensForm.ResetScreen();
        }

        private void OnSendAll(object sender, EventArgs e)
        {
            this.screensForm.SendAll();
        }

        private void OnReceiveAll(object sender, EventArgs e)
        {
            this.screensForm.ReceiveAll();
        }

        private void systemLogPanelToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // Show with the dock panel brings the logger back into the dock area.
            loggerForm.Show(this.dockPanel);
        }

        private void helpPanelToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // Wired to the Help menu's view item; it shows the help panel in the dock area again.
            helpForm.Show(this.dockPanel);
        }

        private void OnPrint(object sender, EventArgs e)
        {
            screensForm.Print();
        }

        private void OnPrintPreview(object sender, EventArgs e)
        {
            screensForm.PrintPreview();
        }

        /// <summary>
        /// The panels are disposed here as well as by the container. Each protocol still open is
        /// closed before it is disposed, and the protocols list must exist, as the constructor
        /// makes sure.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            if (screensForm != null)
            {
                screensForm.Dispose();
            }
            if (loggerForm != null)
            {
                loggerForm.Dispose();
            }
            if (helpForm != null)
            {
                helpForm.Dispose();
            }
            foreach (IProtocol protocol in protocols)
            {
                if (protocol.IsOpen()) protocol.Close();
                protocol.Dispose();
            }
            base.Dispose(disposing);
        }
    }
}
