using System;
using System.Drawing;
using System.Drawing.Printing;
using System.Text;
using System.Windows.Forms;

namespace PELMENIX
{
    public partial class ScreensForm
    {
        #region Variables Input Commands
        /// <summary>
        /// The logger is named after the declaring type, ScreensForm.
        /// </summary>
        private static readonly log4net.ILog log = log4net.LogManager.GetLogger(System.Reflection.MethodBase.GetCurrentMethod().DeclaringType);

        /// <summary>
        /// When input 3 is set to Switch_PSTN_to_GSM or input 4 to Stop_Follow_Me, that input's
        /// event bits are dropped, and its controls and follow-me cells are disabled. Switching
        /// back enables them again.
        /// </summary>
        void InputTypeChanged()
        {
            bool DigitalMode = (I3TY_ENUM)cbInput3Type.SelectedValue == I3TY_ENUM.Switch_PSTN_to_GSM;
            bool StopFunction = (I4TY_ENUM)cbInput4Type.SelectedValue == I4TY_ENUM.Stop_Follow_Me;

            // Enable/Disable Events
            foreach (string cmd in cmdBitFlags)
            {
                Control ctrl = GetInputControlByCommand(tabControlScreens, cmd);
                if (ctrl != null && ctrl is FlagCheckedListBox)
                {
                    FlagCheckedListBox flagCheckedListBox = (FlagCheckedListBox)ctrl;
                    // Lists that have no items yet are skipped.
                    if (flagCheckedListBox.Items.Count != 0)
                    {
                        // The current value is read before FillEventBitItems, so the checks can be
                        // written back afterwards.
                        PELMENIX_EVENT_BITS flagOld = (PELMENIX_EVENT_BITS)flagCheckedListBox.EnumValue;
                        FillEventBitItems(flagCheckedListBox);
                        if (DigitalMode)
                            flagOld &= ~PELMENIX_EVENT_BITS.Input_3;
                        if (StopFunction)
                            flagOld &= ~PELMENIX_EVENT_BITS.Input_4;

                        flagCheckedListBox.EnumValue = flagOld;
                    }
                }
            }

            // Enable/Disable Controls for Input 3
            foreach (string cmd in cmd3Enable)
            {
                Control ctrl = GetInputControlByCommand(tabControlScreens, cmd);
                if (ctrl != null)
                    ctrl.Enabled = DigitalMode == false;
            }
            // Enable/disable controls for Input 4
            foreach (string cmd in cmd4Enable)
            {
                Control ctrl = GetInputControlByCommand(tabControlScreens, cmd);
                if (ctrl != null)
                    ctrl.Enabled = StopFunction == false;
            }

            // Enable/disable controls for GlacialListView
            glacialListView1.EnableInput3(DigitalMode == false);
            glacialListView1.EnableInput4(StopFunction == false);
        }
        #endregion

        #region Event Handlers for ContextMenuStrip
        void OnSendItemToDevice(object sender, EventArgs e)
        {
            ToolStripMenuItem mi = (ToolStripMenuItem)sender;
            // SourceControl is the control the menu was opened on.
            ContextMenuStrip cm = (ContextMenuStrip)mi.Owner;
            Control c = cm.SourceControl;

            SendItemToDevice(c);
        }

        void OnSendItemOpen(object sender, System.ComponentModel.CancelEventArgs e)
        {
            ContextMenuStrip cm = (ContextMenuStrip)sender;
            Control c = cm.SourceControl;

            // Sending a single item is offered only while online over SMS, and only for controls
            // whose Tag names a command. MSCF is never offered.
            if (!mainForm.IsOnline || !mainForm.IsSMS || c.Tag == null ||
                c.Tag.ToString() == "MSCF")
                e.Cancel = true;
        }

        void SendItemToDevice(Control control)
        {
            mainForm.SetStatusMessage(Properties.Resources.WritingConfigurationParameterViaSMS);

            // A right-click on an inner field of an IP address control sends the IPAddressControl
            // itself, since that control carries the command Tag.
            if (control.Parent is IPAddressControlLib.IPAddressControl)
                SyncInputControl(control.Parent, SyncDirection.FromControlToDevice);
            else
                SyncInputControl(control, SyncDirection.FromControlToDevice);

            mainForm.SetStatusMessage(Properties.Resources.WritingConfigurationParameterViaSMSDone);
        }
        #endregion

        #region Event Handlers for Toolstrip
        public void SendScreen()
        {
            // These two tabs are never sent.
            if (tabControlScreens.SelectedTab == tabPageClientInfo ||
                tabControlScreens.SelectedTab == tabPageDiagnostics)
                return;

            if (mainForm.IsOnline == false)
            {
                MessageBox.Show(Properties.Resources.DeviceNotConnected, mainForm.Text);
                return;
            }
            
            // Update device object screen
            Helper.GetActiveProtocol().Suspend();
            // The controls are copied into the device object while the active protocol is
            // suspended.
            SyncInputControls(tabControlScreens.SelectedTab, SyncDirection.FromControlToDevice);
            // The protocol is resumed before the task form opens, because the send runs on this
            // same active protocol.
            Helper.GetActiveProtocol().Resume();

            tagScreenIdentifier screen = _screens_identifier_table[tabControlScreens.SelectedTab];

            // Execute force screen task
            DeviceTasksForm deviceTasksForm = new DeviceTasksForm(this, mainForm, DeviceTasksForm.DeviceOperation.SendScreen, DeviceScreen.GetScreen(screen));
            deviceTasksForm.ShowDialog();
        }

        public void SendAll()
        {
            if (mainForm.IsOnline == false)
            {
                MessageBox.Show(Properties.Resources.DeviceNotConnected, mainForm.Text);
                return;
            }

            // Update device object from screen
            Helper.GetActiveProtocol().Suspend();
            SyncInputControls(tabControlScreens, SyncDirection.FromControlToDevice);
            Helper.GetActiveProtocol().Resume();
            
            // Execute force global task
            DeviceTasksForm deviceTasksForm = new DeviceTasksForm(this, mainForm, DeviceTasksForm.DeviceOperation.SendAll);
            deviceTasksForm.ShowDialog();
        }

        /// <summary>
        /// Receiving is refused over SMS. That check comes before the online check, so SMS users
        /// see that message even when offline. Controls are refreshed only when the task closes
        /// with OK.
        /// </summary>
        public void ReceiveScreen()
        {
            if (tabControlScreens.SelectedTab == tabPageClientInfo)
                return;

            if (mainForm.IsSMS)
            {
                MessageBox.Show(Properties.Resources.NotSupportedOnSMS, mainForm.Text);
                return;
            }

            if (mainForm.IsOnline == false)
            {
                MessageBox.Show(Properties.Resources.DeviceNotConnected, mainForm.Text);
                return;
            }

            tagScreenIdentifier screen = _screens_identifier_table[tabControlScreens.SelectedTab];

            // Execute Capture task
            DeviceTasksForm deviceTasksForm = new DeviceTasksForm(this, mainForm, 
                DeviceTasksForm.DeviceOperation.ReceiveScreen,
                DeviceScreen.GetScreen(screen));

            // Update selected screen with device object
            if (deviceTasksForm.ShowDialog() == DialogResult.OK)
                SyncInputControls(tabControlScreens.SelectedTab, SyncDirection.FromDeviceToControl);
        }


        public void ReceiveAll()
        {
            if (mainForm.IsSMS)
            {
                MessageBox.Show(Properties.Resources.NotSupportedOnSMS, mainForm.Text);
                return;
            }

            if (mainForm.IsOnline == false)
            {
                MessageBox.Show(Properties.Resources.DeviceNotConnected, mainForm.Text);
                return;
            }
            
            // Execute Capture task
            DeviceTasksForm deviceTasksForm = new DeviceTasksForm(this, mainForm, 
                DeviceTasksForm.DeviceOperation.ReceiveAll);

            // Update all screens with device object
            if (deviceTasksForm.ShowDialog() == DialogResult.OK)
                SyncInputControls(tabControlScreens, SyncDirection.FromDeviceToControl);
        }

        public void ResetScreen()
        {
            if (tabControlScreens.SelectedTab == tabPageClientInfo)
            { // Go back to last saved configuration
                mainForm.ResetClientInfo();
                return;
            }
            else if (tabControlScreens.SelectedTab == tabPageDiagnostics)
            {
                ResetDiagnostics();
                return;
            }

            // The other tabs reload from the active configuration file, or from the default one
            // when none is active. The unit is not contacted.
            tagScreenIdentifier screen = _screens_identifier_table[tabControlScreens.SelectedTab];

            // Receive from device
            DeviceScreen.GetScreen(screen).Receive(mainForm.activeConfigFile == ""
                ? mainForm.defaultConfigFile
                : mainForm.activeConfigFile);

            // Update selected screen with device object
            SyncInputControls(tabControlScreens.SelectedTab, SyncDirection.FromDeviceToControl);
        }

        public void ResetDiagnostics()
        {
            // Both values are changed only in the device object. No protocol call is made, so the
            // unit keeps its own values.
            tagScreenIdentifier screen = tagScreenIdentifier.Diagnostic;
            // Clear last call and gsm failure
            DeviceScreen.GetScreen(screen)["GETDIA"] = "P1A1B1S0E0I0000O0000C00/00/00,00:00";
            DeviceScreen.GetScreen(screen)["SFTR"] = "";
            // Update screen
            SyncInputControls(tabPageDiagnostics, SyncDirection.FromDeviceToControl);
        }

        #endregion

        #region Event Handlers for Clientinfo

        void OnResetEvents(object sender, EventArgs e)
        {
            // The button's Tag names the command of the event list it clears.
            string cmd = ((Control)sender).Tag.ToString();
            FlagCheckedListBox f = (FlagCheckedListBox)GetInputControlByCommand(tabControlScreens, cmd);
            // clear all
            f.EnumValue = PELMENIX_EVENT_BITS.Reset_All;
            // An empty string removes the error shown for the list.
            errorProvider1.SetError(f, "");
        }

        public void ResetFollowMeEvents()
        {
            glacialListView1.Init();
        }

        void OnResetFollowMeEvents(object sender, EventArgs e)
        {
            ResetFollowMeEvents();
        }

        void OnSetDeviceClock(object sender, EventArgs e)
        {
            // The clock is set only when online and not over SMS. Otherwise the not-connected
            // message appears, including when online over SMS.
            if (mainForm.IsOnline && mainForm.IsSMS == false)
            {
                this.Cursor = Cursors.WaitCursor;

                IProtocol protocol = Helper.GetActiveProtocol();
                // The date, hour and minute go out as comma-separated fields with a two-digit
                // year. InvariantCulture keeps '/' from becoming the local date separator.
                string data = dtDeviceClock.Value.ToString("dd/MM/yy,HH,mm", System.Globalization.CultureInfo.InvariantCulture);
                string ret;
                protocol.ExecuteVar("CLK " + data , out ret);
                
                this.Cursor = Cursors.Default;
                return;
            }
            MessageBox.Show(Properties.Resources.DeviceNotConnected);
        }
        #endregion

        #region Event Handlers for Tooltip

        void toolTip1_Popup(object sender, PopupEventArgs e)
        {
            // The tooltip popup is cancelled, and its text goes to the status bar instead.
            Control_MouseEnter(e.AssociatedControl, new EventArgs());
            e.Cancel = true;
        }
        #endregion

        #region MouseEnter/MouseLeave for StatusBar help
        void Control_MouseEnter(object sender, EventArgs e)
        {
            string helpText = "";
            if (sender is ToolStripMenuItem)
                helpText = ((ToolStripMenuItem)sender).ToolTipText;
            else
            {
                object senderTag = null;
                // The inner fields of an IP address control have their help key on the parent
                // control.
                if ((((Control)sender).Parent) is IPAddressControlLib.IPAddressControl)
                    senderTag = ((Control)sender).Parent.Tag;
                else
                    senderTag = ((Control)sender).Tag;

                if (senderTag != null && senderTag.ToString() != "")
                {
                    System.Globalization.CultureInfo cinfo = Properties.Resources.Culture;
                    string strResource = senderTag.ToString();
                    // The Tag doubles as a resource key. ResourceManager returns null for a key it
                    // does not have.
                    helpText = Properties.Resources.ResourceManager.GetString(strResource, cinfo);
                }
                else
                    helpText = string.Empty;
            }
            mainForm.SetControlHelpText(helpText);
        }

        void Control_MouseLeave(object sender, EventArgs e)
        {
            mainForm.SetControlHelpText("");
        }
        #endregion

        #region Print Methods
        // Procedure to capture the entire form, copied from the screen as it shows; CopyFromScreen
        // also works where gdi32's BitBlt does not exist (Mono).
        public void CaptureScreen()
        {
            // CopyFromScreen copies whatever is on screen there. The form must be visible and
            // unobscured, which is why Print hides the docked panels first.
            Size s = this.Size;
            // Each page makes a new bitmap, so the previous one is disposed first.
            if (memoryImage != null)
                memoryImage.Dispose();
            memoryImage = new Bitmap(s.Width, s.Height);
            using (Graphics memoryGraphics = Graphics.FromImage(memoryImage))
                memoryGraphics.CopyFromScreen(this.PointToScreen(Point.Empty), Point.Empty, s);
        }

        private void printDocument1_PrintPage(object sender, System.Drawing.Printing.PrintPageEventArgs e)
        {
            // Each page selects its tab, and DoEvents lets that tab paint before the capture.
            tabControlScreens.SelectedTab = tabControlScreens.TabPages[printPage];
            Application.DoEvents();
            CaptureScreen();
            e.Graphics.DrawImage(memoryImage, 0, 0);
            printPage++;
            // There is one page per tab. Print and PrintPreview reset printPage to 0 before each
            // run.
            e.HasMorePages = printPage < tabControlScreens.TabPages.Count;
        }

        private void printDocument1_QueryPageSettings(object sender, QueryPageSettingsEventArgs e)
        {
            // Every page prints in landscape.
            e.PageSettings.Landscape = true;
        }
        public void Print()
        {
            printPage = 0;
            // The log and help panels are hidden so they do not cover the captured area.
            mainForm.loggerForm.Hide();
            mainForm.helpForm.Hide();
            
            Image backgnd = BackgroundImage;
            Color back = BackColor;

            // The form prints on plain white. Print returns only after all pages are done, and
            // then the background is restored.
            BackgroundImage = null;
            BackColor = Color.White;
            printDocument1.DocumentName = "RALNOTIX - PELMENIX";
            printDocument1.Print();
            BackgroundImage = backgnd;
            BackColor = back;
        }
        public void PrintPreview() {
            printPage = 0;
            mainForm.loggerForm.Hide();
            mainForm.helpForm.Hide();

            Image backgnd = BackgroundImage;
            Color back = BackColor;

            BackgroundImage = null;
            BackColor = Color.White;
            
            printDocument1.DocumentName = "RALNOTIX - PELMENIX";
            printPreviewDialog1.Document = printDocument1;
            // Mono's preview leaves its own print controller on the document: put the printer's back for Print
            PrintController printController = printDocument1.PrintController;
            printPreviewDialog1.ShowDialog();
            printDocument1.PrintController = printController;

            BackgroundImage = backgnd;
            BackColor = back;
        }
        #endregion

        #region Standard/Advanced 
        void OnStandardParameters(object sender, EventArgs e)
        {
            standardParametersPanel.Visible = true;
            advancedParametersPanel.Visible = false;
            standardParametersButton.Checked = true;
            advancedParametersButton.Checked = false;
        }

        void OnAdvancedParameters(object sender, EventArgs e)
        {
            standardParametersPanel.Visible = false;
            advancedParametersPanel.Visible = true;
            standardParametersButton.Checked = false;
            advancedParametersButton.Checked = true;
        }
        #endregion

        #region Event Handlers for controls
        void numericUpDown_Leave(object sender, EventArgs e)
        {
            NumericUpDown nc = (NumericUpDown)sender;
            // A NumericUpDown left blank still holds its Value. Writing the value back keeps the
            // box from staying empty.
            if (nc.Text == "")
            {
                nc.Text = nc.Value.ToString();
                nc.Value = nc.Value;
                nc.Invalidate();
            }
        }
        #endregion

        void button1_Click(object sender, EventArgs e)
        {
            IProtocol protocol = Helper.GetActiveProtocol();

            if (protocol != null)
            {
                // The path is relative, so it resolves against the current working directory. Only
                // the I1MS text of the Portuguese section is sent, then read back into textBox54.
                Nini.Ini.IniDocument language = new Nini.Ini.IniDocument("language.def", Nini.Ini.IniFileType.WindowsStyle);
                Nini.Config.IConfigSource source = new Nini.Config.IniConfigSource(language);
                Nini.Config.IConfig config = source.Configs["Portuguese"];
                string str = config.GetString("I1MS", "");
                
                // convert to required encoding
                byte[] encBytes = Encoding.Convert(Encoding.UTF8, Encoding.GetEncoding("ISO-8859-1"), Encoding.UTF8.GetBytes(str));
                // convert back
                str = Encoding.GetEncoding("ISO-8859-1").GetString(encBytes);

                protocol.SetVar("I1MS", str);
                protocol.GetVar("I1MS", out str);
                textBox54.Text = str;
            }
        }

        #region Data Changes Controlling
        private void control_Validating(object sender, System.ComponentModel.CancelEventArgs e)
        {
            // Validating fires whenever focus leaves a validated control, so DataChanged turns
            // true even when no value was altered.
            _data_changed = true;
        }

        private void glacialListView1_AfterCellEdit(object source, GlacialComponents.Controls.GlacialListView.GLVEmbeddedControlEventArgs args)
        {
            _data_changed = true;
        }

        private void glacialListView1_ItemCheck(object source, GlacialComponents.Controls.GlacialListView.GLVItemCheckEventArgs args)
        {
            _data_changed = true;
        }

        public bool DataChanged { get { return _data_changed; } }
        #endregion

    }

    #region FollowMeEventsListView
    /// <summary>
    /// The table has one row per allowed event and per allowed restore, with column 0 for the name,
    /// column 1 for the voice message and columns 2 to 9 for followers 1 to 8. It maps to V1RE to
    /// V4RE, F1RE to F8RE and F1RS to F8RS.
    /// </summary>
    class FollowMeEventsListView : GlacialComponents.Controls.GlacialListView.GlacialListView
    {
        /// <summary>
        /// This flag is true while rows are built or synced, so ItemCheck_Handler does not write to
        /// the device object then.
        /// </summary>
        bool isSyncOrInit;
        /// <summary>
        /// There are four voice-message slots and eight followers.
        /// </summary>
        public PELMENIX_EVENT_BITS[] followMeVoiceBits = new PELMENIX_EVENT_BITS[4];
        public PELMENIX_EVENT_BITS[] followMeEventBits = new PELMENIX_EVENT_BITS[8];
        public PELMENIX_EVENT_BITS[] followMeRestoreBits = new PELMENIX_EVENT_BITS[8];
        public string[] events = Enum.GetNames(typeof(PELMENIX_EVENT));

        public FollowMeEventsListView()
            : base()
        {
            this.EmbeddedControlShow += new GlacialComponents.Controls.GlacialListView.GLVBeforeEditEventHandlerDelegate(EmbeddedControlShow_Handler);
            this.ItemCheck += new GlacialComponents.Controls.GlacialListView.GlacialListView.GLVCheckChangedEventDelegate(ItemCheck_Handler);
            this.AfterCellEdit += new GlacialComponents.Controls.GlacialListView.GLVEmbeddedControlEventHandler(AfterCellEdit_Handler);
        }

        public void EnableInput3(bool enable)
        {
            // Disable / Enable digital input events
            foreach (GlacialComponents.Controls.GlacialListView.GLVItem item in this.Items)
                if (item.Tag != null)
                {
                    // Restore rows are told apart only by the _Restore resource text in their
                    // caption.
                    bool isRestore = item.Text.Contains(Properties.Resources._Restore);
                    PELMENIX_EVENT_BITS eventValue = (PELMENIX_EVENT_BITS)item.Tag;
                    if (eventValue == PELMENIX_EVENT_BITS.Input_3)
                    {
                        foreach (GlacialComponents.Controls.GlacialListView.GLVSubItem si in item.SubItems)
                        {
                            // SubItems[1] is the voice column. Restore rows have no voice message,
                            // so it stays disabled whatever the input state.
                            if (item.SubItems[1] == si && isRestore == true)
                                si.DisableEmbeddedControl = true;
                            else
                            {
                                si.DisableCheckbox = (enable == false);
                                si.DisableEmbeddedControl = (enable == false);
                            }
                        }
                    }
                }
        }
        public void EnableInput4(bool enable)
        {
            // Disable / Enable digital input events
            foreach (GlacialComponents.Controls.GlacialListView.GLVItem item in this.Items)
                if (item.Tag != null)
                {
                    bool isRestore = item.Text.Contains(Properties.Resources._Restore);
                    PELMENIX_EVENT_BITS eventValue = (PELMENIX_EVENT_BITS)item.Tag;
                    if (eventValue == PELMENIX_EVENT_BITS.Input_4)
                    {
                        foreach (GlacialComponents.Controls.GlacialListView.GLVSubItem si in item.SubItems)
                        {
                            if (item.SubItems[1] == si && isRestore == true)
                                si.DisableEmbeddedControl = true;
                            else
                            {
                                si.DisableCheckbox = (enable == false);
                                si.DisableEmbeddedControl = (enable == false);
                            }
                        }
                    }
                }
        }

        private void InitializeComponent()
        {
            this.SuspendLayout();
            this.ResumeLayout(false);
        }
        public void Init()
        {
            isSyncOrInit = true;

            // First clear the ListView
            this.Items.Clear();
            this.Columns.Clear();

            // The column order is fixed, because SyncData and the handlers address cells by index.
            GlacialComponents.Controls.GlacialListView.GLVColumn column;

            // Create ListView Columns
            column = this.Columns.Add(Properties.Resources.Events);
            column.SortType = GlacialComponents.Controls.GLVCommon.SortTypes.None;
            column.Width = 186;

            column = this.Columns.Add(Properties.Resources.VoiceMessages);
            column.SortType = GlacialComponents.Controls.GLVCommon.SortTypes.None;
            column.EmbeddedControlType = GlacialComponents.Controls.GLVCommon.GEmbeddedControlTypes.Combo;
            column.EmbeddedDisplayConditions = GlacialComponents.Controls.GLVCommon.GEmbeddedDisplayConditions.OnSubItemClick;
            column.EmbeddedControlTemplateType = typeof(System.Windows.Forms.ComboBox);

            for (int i = 0; i < 8; i++)
            {
                column = this.Columns.Add((i + 1).ToString(), 40);
                column.TextAlignment = System.Drawing.ContentAlignment.MiddleCenter;
                column.SortType = GlacialComponents.Controls.GLVCommon.SortTypes.None;
                column.CheckBoxes = true;
                column.CheckBoxAlign = System.Windows.Forms.HorizontalAlignment.Center;
            }

            foreach (PELMENIX_EVENT_BITS eventBit in Enum.GetValues(typeof(PELMENIX_EVENT_BITS)))
            {
                GlacialComponents.Controls.GlacialListView.GLVItem item = null;
                GlacialComponents.Controls.GlacialListView.GLVSubItem subitem = null;

                // Event rows are created only for bits allowed by the F1RE filter, and restore
                // rows only for bits allowed by F1RS. The test compares the enum names as text.
                if (Helper.GetFilterEventsBits("F1RE").ToString().Contains(eventBit.ToString()))
                {
                    // Events Item
                    item = this.Items.Add(CALTEVEXUtils.GetEnumKeyDescription(eventBit) + " " + Properties.Resources._Event);

                    // Attach the eventbit as the items tag for simple retrieval when
                    // we need to update the events for this item
                    item.Tag = eventBit;

                    // These two events take no voice message, so the cell is blank and its editor
                    // disabled.
                    if (eventBit == PELMENIX_EVENT_BITS.SIM_Card_Expired || eventBit == PELMENIX_EVENT_BITS.Provider_Message)
                    {
                        subitem = item.SubItems.Add("");
                        subitem.DisableEmbeddedControl = true;
                    }
                    else
                        subitem = item.SubItems.Add(CALTEVEXUtils.GetEnumKeyDescription(VOICE_MESSAGES_ENUM.No_Message));

                    for (int i = 0; i < 8; i++)
                    {
                        subitem = item.SubItems.Add(" ");
                        subitem.TextAlignment = GlacialComponents.Controls.GLVCommon.GContentAlignment.MiddleCenter;
                        subitem.Checked = false;
                    }
                }

                if (Helper.GetFilterEventsBits("F1RS").ToString().Contains(eventBit.ToString()))
                {
                    // Restore Item
                    item = this.Items.Add(CALTEVEXUtils.GetEnumKeyDescription(eventBit) + " " + Properties.Resources._Restore);
                    item.Tag = eventBit;

                    subitem = item.SubItems.Add("");
                    subitem.DisableEmbeddedControl = true;

                    for (int i = 0; i < 8; i++)
                    {
                        subitem = item.SubItems.Add("");
                        subitem.TextAlignment = GlacialComponents.Controls.GLVCommon.GContentAlignment.MiddleCenter;
                        subitem.Checked = false;
                    }
                }
            }
            isSyncOrInit = false;
        }

        void InitEventsBits()
        {
            // Every slot starts at Reset_All before bits are OR-ed in or read.
            for (int i = 0; i < followMeEventBits.Length; i++)
                followMeEventBits[i] = PELMENIX_EVENT_BITS.Reset_All;
            for (int i = 0; i < followMeRestoreBits.Length; i++)
                followMeRestoreBits[i] = PELMENIX_EVENT_BITS.Reset_All;
            for (int i = 0; i < followMeVoiceBits.Length; i++)
                followMeVoiceBits[i] = PELMENIX_EVENT_BITS.Reset_All;
        }

        #region SyncData
        public bool SyncData(SyncDirection direction)
        {
            isSyncOrInit = true;
            InitEventsBits();
            switch (direction)
            {
                case SyncDirection.FromControlToDevice:

                    foreach (GlacialComponents.Controls.GlacialListView.GLVItem item in this.Items)
                    {
                        bool isRestore = item.Text.Contains(Properties.Resources._Restore);
                        PELMENIX_EVENT_BITS eventValue = (PELMENIX_EVENT_BITS)item.Tag;
                        
                        if (isRestore == false)
                        {
                            System.Windows.Forms.ComboBox cb = (System.Windows.Forms.ComboBox)item.SubItems[1].Control;
                            // Index 0 sets no voice bit. Index n goes to slot n - 1 and so to
                            // VnRE; for example, index 2 fills followMeVoiceBits[1], written as
                            // V2RE.
                            if (cb != null && cb.SelectedIndex > 0)
                                followMeVoiceBits[cb.SelectedIndex - 1] |= eventValue;
                        }
                        
                        for (int j = 0; j < followMeEventBits.Length; j++)
                        {
                            // Follower j + 1 is subitem 2 + j, so follower 1 is subitem 2 and goes
                            // to F1RE or F1RS.
                            if (item.SubItems[2 + j].Checked)
                            {
                                if(isRestore)
                                    followMeRestoreBits[j] |= eventValue;
                                else
                                    followMeEventBits[j] |= eventValue;
                            }
                        }
                    }

                    for (int i = 0; i < followMeVoiceBits.Length; i++)
                    {
                        // Every slot is written, including empty ones, so bits cleared in the
                        // table are cleared in the device object too.
                        DeviceScreen.SetValueEx("V" + (i + 1) + "RE", followMeVoiceBits[i].ToString());
                    }
                    for (int i = 0; i < followMeEventBits.Length; i++)
                    {
                        DeviceScreen.SetValueEx("F" + (i + 1) + "RE", followMeEventBits[i].ToString());
                    }
                    for (int i = 0; i < followMeRestoreBits.Length; i++)
                    {
                        DeviceScreen.SetValueEx("F" + (i + 1) + "RS", followMeRestoreBits[i].ToString());
                    }
                    break;

                case SyncDirection.FromDeviceToControl:
                    for (int i = 0; i < followMeVoiceBits.Length; i++)
                    {
                        followMeVoiceBits[i] = (PELMENIX_EVENT_BITS)DeviceScreen.GetValueEx("V" + (i + 1) + "RE");
                    }
                    for (int i = 0; i < followMeEventBits.Length; i++)
                    {
                        followMeEventBits[i] = (PELMENIX_EVENT_BITS)DeviceScreen.GetValueEx("F" + (i + 1) + "RE");
                    }
                    for (int i = 0; i < followMeRestoreBits.Length; i++)
                    {
                        followMeRestoreBits[i] = (PELMENIX_EVENT_BITS)DeviceScreen.GetValueEx("F" + (i + 1) + "RS");
                    }
                    
                    foreach (GlacialComponents.Controls.GlacialListView.GLVItem item in this.Items)
                    {
                        bool isRestore = item.Text.Contains(Properties.Resources._Restore);
                        PELMENIX_EVENT_BITS eventValue = (PELMENIX_EVENT_BITS)item.Tag;

                        if (isRestore == false)
                        {
                            System.Windows.Forms.ComboBox cb = (System.Windows.Forms.ComboBox)item.SubItems[1].Control;
                            // The combo resets to index 0 before matching, so a row found in no V
                            // slot shows the first entry.
                            if (cb != null)
                                cb.SelectedIndex = 0;
                            
                            // All four slots are checked. If an event's bits are in more than one
                            // slot, the last match wins.
                            for (int i = 0; i < 4; i++)
                            {
                                // A match needs all of the event's bits to be set in the slot.
                                if ((eventValue & followMeVoiceBits[i]) == eventValue && cb != null)
                                    cb.SelectedIndex = i + 1;
                            }
                        }

                        for (int j = 0; j < 8; j++)
                        {
                            if (isRestore)
                                item.SubItems[2 + j].Checked = ((eventValue & followMeRestoreBits[j]) == eventValue);
                            else
                                item.SubItems[2 + j].Checked = ((eventValue & followMeEventBits[j]) == eventValue);
                        }
                    }
                    // Refresh repaints the changed checkboxes.
                    this.Refresh();
                    break;
            }
            isSyncOrInit = false;
            return true;
        }
        #endregion

        #region GlacialListView Event Handlers
        void EmbeddedControlShow_Handler(object source, GlacialComponents.Controls.GlacialListView.GLVBeforeEditEventArgs args)
        {
            if (args.Column == 1)
            {
                System.Windows.Forms.ComboBox cb = (System.Windows.Forms.ComboBox)args.Control;
                cb.SelectionChangeCommitted += ComboBox_SelectionChangeCommitted;
                cb.DropDown += comboBox_DropDown;
                cb.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
                foreach (VOICE_MESSAGES_ENUM vm in Enum.GetValues(typeof(VOICE_MESSAGES_ENUM)))
                    cb.Items.Add(CALTEVEXUtils.GetEnumKeyDescription(vm));
                // The combo's Tag links the editor to its row for the dropdown and commit
                // handlers.
                cb.Tag = args.Item;

                // Sync combobox value with device object
                string val = args.Item.SubItems[1].Text;
                // An empty cell selects the first entry.
                if (val == "")
                    cb.SelectedIndex = 0;
                else
                    cb.SelectedItem = val;
            }
        }

        void comboBox_DropDown(object sender, EventArgs e)
        {
            System.Windows.Forms.ComboBox cb = (System.Windows.Forms.ComboBox)sender;
            GlacialComponents.Controls.GlacialListView.GLVItem item = (GlacialComponents.Controls.GlacialListView.GLVItem)cb.Tag;
            // Save Current Value before ComboBoxChanged
            item.SubItems[1].Tag = cb.Text;

        }

        void ComboBox_SelectionChangeCommitted(object sender, EventArgs e)
        {
            System.Windows.Forms.ComboBox cb = (System.Windows.Forms.ComboBox)sender;
            GlacialComponents.Controls.GlacialListView.GLVItem item = (GlacialComponents.Controls.GlacialListView.GLVItem)cb.Tag;
            // The committed choice is written into the cell at once, so AfterCellEdit sees the new
            // text.
            item.SubItems[1].Text = cb.Text;
        }

        public void AfterCellEdit_Handler(object source , GlacialComponents.Controls.GlacialListView.GLVEmbeddedControlEventArgs args)
        {
            if (args.Column == 1)
            {
                // The old text is saved only on DropDown. Without a dropdown there is no old
                // value, and nothing is written.
                string strOldValue = (string)args.Item.SubItems[1].Tag;
                if (string.IsNullOrEmpty(strOldValue))
                    return;
                // Parsing relies on the displayed description being the enum name with '_' shown
                // as ' '.
                int oldValue = (int)Enum.Parse(typeof(VOICE_MESSAGES_ENUM), strOldValue.Replace(' ', '_'));

                string strNewValue = args.Item.SubItems[1].Text;
                if (strOldValue == "")
                    return;
                int newValue = (int)Enum.Parse(typeof(VOICE_MESSAGES_ENUM), strNewValue.Replace(' ', '_'));
   
                // Both affected slots are rebuilt from all event rows, so the old message loses
                // this event and the new one gains it. Value 0 has no V command; value 2, for
                // example, writes V2RE.
                PELMENIX_EVENT_BITS oldBits = PELMENIX_EVENT_BITS.Reset_All;
                PELMENIX_EVENT_BITS newBits = PELMENIX_EVENT_BITS.Reset_All;

                foreach (GlacialComponents.Controls.GlacialListView.GLVItem item in this.Items)
                {
                    PELMENIX_EVENT_BITS eventValue = (PELMENIX_EVENT_BITS)item.Tag;
                    bool isRestore = item.Text.Contains(Properties.Resources._Restore);

                    if (isRestore == false)
                    {
                        if (item.SubItems[1].Text == strOldValue)
                            oldBits |= eventValue;
                        if (item.SubItems[1].Text == strNewValue)
                            newBits |= eventValue;
                    }
                }

                if (oldValue > 0)
                    DeviceScreen.SetValueEx("V" + oldValue + "RE", oldBits.ToString());
                if (newValue > 0)
                    DeviceScreen.SetValueEx("V" + newValue + "RE", newBits.ToString());
            }
        }

        public void ItemCheck_Handler(object source , GlacialComponents.Controls.GlacialListView.GLVItemCheckEventArgs args)
        {
            // Changes made by Init or SyncData are not written back to the device object.
            if (isSyncOrInit)
                return;

            bool isRestore = args.Item.Text.Contains(Properties.Resources._Restore);
            PELMENIX_EVENT_BITS fields = PELMENIX_EVENT_BITS.Reset_All;
            bool isChecked = false;

            foreach (GlacialComponents.Controls.GlacialListView.GLVItem item in this.Items)
            {
                PELMENIX_EVENT_BITS eventValue = (PELMENIX_EVENT_BITS)item.Tag;
                bool isRestoreItem = item.Text.Contains(Properties.Resources._Restore);
                // Only rows of the same kind, event or restore, make up the value.
                if (isRestoreItem == isRestore)
                {
                    // The clicked row's cell does not hold the new state yet, so NewCheckValue
                    // stands in for it.
                    if (item == args.Item)
                        isChecked = (args.NewCheckValue == System.Windows.Forms.CheckState.Checked);
                    else
                        isChecked = item.SubItems[args.ColumnIndex].Checked;

                    if (isChecked)
                        fields |= eventValue;
                }
            }

            // Column 2 is follower 1, so a click in column 5 writes F4RE or F4RS.
            int follower = args.ColumnIndex - 1;
            string command = "F" + follower + ((isRestore) ? "RS" : "RE");
            DeviceScreen.SetValueEx(command, fields.ToString());
        }
        #endregion
    }
    #endregion
}
