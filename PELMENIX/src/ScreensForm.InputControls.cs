/*
 * Binds the tabbed configuration screens to device commands, where each input control's Tag string
 * names the command it edits. On Load, InitInputControls walks the control tree, hooks change
 * handlers and fills combo boxes from the enum type named in each command's PropertySpec.
 * SyncInputControls later walks the same tree and, per control, optionally writes the control's
 * value into DeviceScreen and then reads the stored value back into the control. User edits funnel
 * into OnItemChanged, which calls mainForm.SetTitle(true) and OnUpdateUI, which enables or
 * disables related controls by deriving sibling command names. SaveResx separately exports the
 * sections of device.def as a tab-separated list.
 */
using System;
using System.Net.Sockets;
using IPAddressControlLib;
using System.Windows.Forms;
using Nini.Ini;
using Nini.Config;
using log4net;
using System.Data;
using WeifenLuo.WinFormsUI;
using System.Collections.Generic;
using System.Drawing;
using Flobbster.Windows.Forms;

namespace PELMENIX
{
    public partial class ScreensForm : DockContent
    {
        /// <summary>
        /// Reads device.def as a Windows-style INI file and writes one line per section to
        /// device.tsv: the section name, a tab, then that section's Description value. Both paths
        /// are relative, so they resolve against the process's current directory, and the
        /// StreamWriter constructor replaces any existing device.tsv.
        /// </summary>
        public static void SaveResx()
        {
            IniDocument iniAppDefs = new IniDocument("device.def", IniFileType.WindowsStyle);
            IniConfigSource source = new IniConfigSource(iniAppDefs);

            using (System.IO.StreamWriter file = new System.IO.StreamWriter("device.tsv"))
            {
                // Each WriteLine is flushed at once, so lines written before an exception are
                // already on disk; the using block still closes the file.
                file.AutoFlush = true;
                foreach (IConfig config in source.Configs)
                {
                    string cmd = config.Name;
                    string description = config.Get("Description");
                    file.WriteLine(cmd + '\t' + description);
                }
            }
        }

        string[] cmdBitFlags = { "U1RE", "U2RE", "U3RE", "U4RE",  // User bit flags
                                 "MSRE","MSRS",  //bit flag message settings selection
                                 "F1RE", "F2RE","F3RE", "F4RE",  "F5RE", "F6RE","F7RE", "F8RE", //bit flag follow me events
                                 "F1RS", "F2RS","F3RS", "F4RS",  "F5RS", "F6RS","F7RS", "F8RS", //bit flag follow me report map
                         }; 
        string[] cmd3Enable = { "I3MS","I3MR","RI3E","RI3R" };
        string[] cmd4Enable = { "I4MS","I4MR","RI4E","RI4R" };

        #region Ctor
        /// <summary>
        /// InitializeComponent must run before SetAppPoint and the table below, because both touch
        /// designer-created tab pages and controls.
        /// </summary>
        public ScreensForm()
        {
            _data_changed = false;
            InitializeComponent();
            SetAppPoint();

            // The monitoring station page is mapped even when SetAppPoint has just removed it from
            // the TabControl, so GetScreenText can still return its caption.
            _screens_identifier_table = new Dictionary<TabPage, tagScreenIdentifier>();
            _screens_identifier_table.Add(tabPageClientInfo, tagScreenIdentifier.ClientInformation);
            _screens_identifier_table.Add(tabPageParameters, tagScreenIdentifier.Parameters);
            _screens_identifier_table.Add(tabPageInputs, tagScreenIdentifier.Input);
            _screens_identifier_table.Add(tabPageOutputs, tagScreenIdentifier.Output);
            _screens_identifier_table.Add(tabPageFollowMeParameters, tagScreenIdentifier.FollowMeParameters);
            _screens_identifier_table.Add(tabPageFollowMeEvents, tagScreenIdentifier.FollowMeEvent);
            _screens_identifier_table.Add(tabPageMonitoringStation, tagScreenIdentifier.MS);
            _screens_identifier_table.Add(tabPageDiagnostics, tagScreenIdentifier.Diagnostic);
            // Called last so the repaint sees the final set of pages and visible controls.
            ApplicationPoint.RepaintBackground(this);
        }

        /// <summary>
        /// Linear search over the table's values; each identifier is added once in the constructor,
        /// so at most one page matches. Returns an empty string when no page has the given
        /// identifier.
        /// </summary>
        public string GetScreenText(tagScreenIdentifier screen_id)
        {
            string ret = string.Empty;
            foreach (TabPage page in _screens_identifier_table.Keys)
            {
                if (_screens_identifier_table[page] == screen_id)
                { 
                    ret = page.Text;
                    break;
                }
            }

            return ret;
        }
                
        /// <summary>
        /// Only the ABUS application point changes the designer layout: the monitoring station tab
        /// is removed and the GPRS group, the e-mail header and all eight e-mail boxes are hidden.
        /// Any other point keeps the layout as designed.
        /// </summary>
        private void SetAppPoint()
        {
            tagAppPoint pnt = ApplicationPoint.GetPoint();
            if (pnt == tagAppPoint.ABUS)
            {
                tabControlScreens.TabPages.Remove(tabPageMonitoringStation);
                groupBoxGPRS.Visible = false;
                labelHdrEmail.Visible = false;
                textBoxEmail1.Visible = false;
                textBoxEmail2.Visible = false;
                textBoxEmail3.Visible = false;
                textBoxEmail4.Visible = false;
                textBoxEmail5.Visible = false;
                textBoxEmail6.Visible = false;
                textBoxEmail7.Visible = false;
                textBoxEmail8.Visible = false;
            }
        }

        /// <summary>
        /// Keeps the list view's direction in step with the form before the base call raises
        /// RightToLeftChanged.
        /// </summary>
        protected override void OnRightToLeftChanged(EventArgs e)
        {
            glacialListView1.RightToLeft = this.RightToLeft;
            base.OnRightToLeftChanged(e);
        }
        #endregion

        #region Public Methods

        public TabControl GetTab() { return tabControlScreens; }

        /// <summary>
        /// The cast throws InvalidCastException if the dock panel's parent is not a MainForm.
        /// mainForm must be set before InitInputControls hooks handlers, because OnItemChanged and
        /// OnUpdateUI use it.
        /// </summary>
        private void ScreensForm_Load(object sender, EventArgs e)
        {
            mainForm = (MainForm)DockPanel.Parent;
            InitInputControls(tabControlScreens);
        }
        #endregion

        #region Properties
        // EEPROM string properties
        public string ClientName
        {
            // The client properties read and write the designer controls directly, with no
            // conversion, so the value is whatever the screen currently shows.
            get { return ClientInfo_Name.Text; }
            set { ClientInfo_Name.Text = value; }
        }

        public string ClientAddress
        {
            get { return ClientInfo_Address.Text; }
            set { ClientInfo_Address.Text = value; }
        }

        public string ClientPhone
        {
            get { return ClientInfo_GSMPhone.Text; }
           set { ClientInfo_GSMPhone.Text = value; }
        }
        public string ClientNotes
        {
            get { return ClientInfo_Notes.Text; }
            set { ClientInfo_Notes.Text = value; }
        }
        public string ClientInstallerCode
        {
            get { return ClientInfo_InstallerCode.Text; }
            set { ClientInfo_InstallerCode.Text = value; }
        }

        public string ClientInstallDate
        {
            // Exposes the install date as its tick count in decimal, the same format the setter
            // parses, so get followed by set round-trips the value.
            get { return ClientInfo_InstallDate.Value.Ticks.ToString(); }
            // TryParse overwrites the initial ticks; on a non-numeric string the date falls back
            // to the current time. A numeric string outside the DateTime tick range throws from
            // the DateTime constructor.
            set { Int64 ticks = DateTime.Now.Ticks;
                if (Int64.TryParse(value, out ticks))
                    ClientInfo_InstallDate.Value = new DateTime(ticks);
                else
                    ClientInfo_InstallDate.Value = DateTime.Now;
            }
        }

        /// <summary>
        /// Also assigned from the CLOCK entry when OnUpdateUI parses GETDIA diagnostics.
        /// </summary>
        public DateTime DeviceClock
        {
            get { return dtDeviceClock.Value; }
            set { dtDeviceClock.Value = value; }
        }
        #endregion

        #region Private Methods

        #endregion

        #region Control JIT (Init/Sync/OnChanged)

        /// <summary>
        /// Depth-first search: a container's children are searched before the container itself is
        /// tested, so a tagged child wins over its tagged parent. Buttons, labels and the three
        /// SelteTix button types are skipped, so a button carrying the same command is never
        /// returned. Returns null when nothing matches.
        /// </summary>
        private Control GetInputControlByCommand(Control ctl, string command)
        {
            Control control = null;
            foreach (Control c in ctl.Controls)
            {
                if (c.Controls.Count > 0)
                {
                    control = GetInputControlByCommand(c, command);
                    if (control != null)
                        return control;
                }

                if (c.Tag != null && c.Tag.ToString() == command && !(c is Button) && !(c is Label)
                                  && !(c is SelteTix.ButtonBlack) && !(c is SelteTix.ButtonOrange) && !(c is SelteTix.ButtonPeach)
                    )
                    return c;
            }

            return null;
        }

        /// <summary>
        /// Each level suspends layout while handlers and data sources are attached. A container is
        /// recursed into first and then initialised itself, since it may carry a Tag of its own.
        /// </summary>
        public void InitInputControls(Control ctl)
        {
            ctl.SuspendLayout();
            foreach (Control c in ctl.Controls)
            {
                if (c.Controls.Count > 0)
                {
                    InitInputControls(c);
                } 
                InitInputControl(c);
            }

            ctl.ResumeLayout();
        }

        public void InitInputControl(Control control)
        {
            // The list view has its own check event, which is routed into OnItemChanged like the
            // other controls.
            if (control is FollowMeEventsListView)
            {
                FollowMeEventsListView flc = (FollowMeEventsListView)control;
                flc.ItemCheck += new GlacialComponents.Controls.GlacialListView.GlacialListView.GLVCheckChangedEventDelegate(glacialListView1ItemCheck_Handler);
                glacialListView1.Init();
            }
            else
            {
                // Untagged controls get no handlers, so edits to them never reach OnItemChanged.
                if (control.Tag != null)
                {
                    string command = control.Tag.ToString();
                    if (command == null || command == "")
                        return;

                    // A tag with no PropertySpec is logged and the control is left unhooked; it
                    // will still be visited by SyncInputControl.
                    PropertySpec ps = DeviceScreen.GetPropertySpec(command);
                    if (ps == null)
                    {
                        log.Error("PropertySpec not found for command " + command);
                        return;
                    }

                    // Type.GetType returns null if the name cannot be resolved; the type is only
                    // used for combo boxes.
                    Type enumType = System.Type.GetType(ps.TypeName);

                    // common,
                    control.MouseLeave += new EventHandler(Control_MouseLeave);
                    control.MouseEnter += new EventHandler(Control_MouseEnter);
                    // Every tagged control shares the same context menu and hover handlers.
                    control.ContextMenuStrip = sendItemContextMenuStrip;

                    // update specific properties
                    if (control is TextBox)
                    {
                        // The type tests below are separate ifs, not else-ifs, so a control
                        // matching more than one type would receive every matching handler.
                        TextBox tb = (TextBox)control;
                        tb.TextChanged += new EventHandler(TextBox_Changed);

                    }

                    if (control is ComboBox)
                    {
                        ComboBox cb = (ComboBox)control;
                        cb.SelectionChangeCommitted += new EventHandler(ComboBox_Changed);
                        // DropDownList stops free typing, so the user can only pick rows of the
                        // bound table.
                        cb.DropDownStyle = ComboBoxStyle.DropDownList;

                        DataTable enumDataTable = CALTEVEXUtils.GetEnumAsDataTable(enumType);
                        // Applies to any combo whose spec type is F1TY_ENUM: for the ABUS point
                        // the row with EnumID 2 is dropped.
                        if (enumType == typeof(F1TY_ENUM))
                        {
                            // Remove
                            tagAppPoint pnt = ApplicationPoint.GetPoint();
                            if (pnt == tagAppPoint.ABUS)
                            {
                                // Rows are collected first and removed afterwards, because
                                // removing from Rows while enumerating it would throw
                                // InvalidOperationException.
                                List<DataRow> remove_rows = new List<DataRow>();
                                foreach (DataRow dr in enumDataTable.Rows)
                                {
                                    // The unboxing cast requires the EnumID column to hold int
                                    // values.
                                    if ((int)dr["EnumID"] == 2)
                                        remove_rows.Add(dr);
                                }

                                foreach (DataRow dr in remove_rows)
                                {
                                    enumDataTable.Rows.Remove(dr);
                                }
                            }
                        }

                        // With ValueMember "Enum", SelectedValue returns the enum value itself,
                        // which is why SyncInputControl and OnUpdateUI can cast SelectedValue to
                        // enum types.
                        cb.DataSource = enumDataTable;
                        cb.ValueMember = "Enum";
                        cb.DisplayMember = "Description";
                    }

                    if (control is NumericUpDown)
                    {
                        NumericUpDown nb = (NumericUpDown)control;
                        // Numeric boxes are hooked on Leave rather than on every value change.
                        nb.Leave += new EventHandler(numericUpDown_Leave);
                    }

                    if (control is FlagCheckedListBox)
                    {
                        FlagCheckedListBox clb = (FlagCheckedListBox)control;
                        // ItemCheck is raised before the item's check state changes, so
                        // OnItemChanged runs while the old state is still shown.
                        clb.ItemCheck += new ItemCheckEventHandler(FlagCheckedListBox_ItemCheck);
                    }

                    if (control is CheckBox)
                    {
                        CheckBox cb = (CheckBox)control;
                        cb.CheckedChanged += new EventHandler(CheckBox_Changed);
                    }

                    if (control is IPAddressControl)
                    {
                        IPAddressControl nb = (IPAddressControl)control;
                        // Mouse events go to the control under the pointer, so the inner field
                        // controls need the hover handlers and menu themselves.
                        nb.FieldChangedEvent += new EventHandler<FieldChangedEventArgs>(IpAddressControl_Changed);
                        foreach (Control c in nb.Controls)
                        {
                            c.MouseLeave += new EventHandler(Control_MouseLeave);
                            c.MouseEnter += new EventHandler(Control_MouseEnter);
                            c.ContextMenuStrip = sendItemContextMenuStrip;
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Starts at the tab control, so every page's controls are synced, including pages removed
        /// from the TabControl only if they are still its children.
        /// </summary>
        public void SyncAllInputControls( SyncDirection direction)
        {
            SyncInputControls(tabControlScreens, direction);
        }

        /// <summary>
        /// The result of each SyncInputControl is ignored here, so a failing control is only logged
        /// and the walk continues to the rest.
        /// </summary>
        public void SyncInputControls(Control ctl, SyncDirection direction)
        {
            foreach (Control c in ctl.Controls)
            {
                if (c.Controls.Count > 0)
                    SyncInputControls(c, direction);
                SyncInputControl(c, direction);
            }
        }

        // return true if control data is in sync 
        // and is not gratuitous action without actual device update
        public bool SyncInputControl(Control control, SyncDirection direction)
        {
            // Declared outside the try so the catch block can put the command into the log
            // message.
            string command = "";
            try
            {
                // The Follow Me list syncs itself and its result is returned directly; OnUpdateUI
                // is not called for it.
                if (control is FollowMeEventsListView)
                {
                    return glacialListView1.SyncData(direction);
                }
                else if (control.Tag != null)
                {
                    // A non-string Tag counts as out of sync and nothing is read or written.
                    if (!(control.Tag is string))
                        return false;
                    command = control.Tag.ToString();
                    if (command == null || command == "")
                        return false;

                    // Each branch has the same shape: for FromControlToDevice the control's value
                    // is stored first, then in either direction the stored value is read back into
                    // the control, so the control ends up showing what DeviceScreen holds.
                    if (control is NumericUpDown)
                    {
                        NumericUpDown tb = (NumericUpDown)control;
                        if (direction == SyncDirection.FromControlToDevice)
                            DeviceScreen.SetValueEx(command, tb.Value.ToString());

                        object value = DeviceScreen.GetValueEx(command);
                        try
                        {
                            // The stored value must be a whole number: "12" sets 12, while "12.5"
                            // throws FormatException. That error, and a value outside the box's
                            // Minimum/Maximum, is logged here, the box keeps its old value and the
                            // method still returns true.
                            tb.Value = int.Parse(value.ToString());
                        }
                        catch(Exception ex)
                        {
                            log.Error("NumericUpDown parse error", ex);
                        }
                    }
                    
                    if (control is TextBox)
                    {
                        TextBox tb = (TextBox)control;
                        if (direction == SyncDirection.FromControlToDevice)
                            DeviceScreen.SetValueEx(command, tb.Text);

                        object value = DeviceScreen.GetValueEx(command);
                        // A null stored value throws here and sends control to the outer catch,
                        // which returns false.
                        tb.Text = value.ToString();
                        
                    }

                    if (control is ComboBox)
                    {
                        ComboBox cb = (ComboBox)control;

                        if (direction == SyncDirection.FromControlToDevice)
                            DeviceScreen.SetValueEx(command, Helper.ConvertObjectValueToDeviceValue(command, cb.SelectedValue));

                        object value = DeviceScreen.GetValueEx(command);
                        // Selects the row whose Enum column equals the stored value.
                        // SelectionChangeCommitted fires only for user selections, so this
                        // assignment does not reach OnItemChanged.
                        cb.SelectedValue = value;
                    }

                    if (control is FlagCheckedListBox)
                    {
                        FlagCheckedListBox clb = (FlagCheckedListBox)control;

                        if (direction == SyncDirection.FromControlToDevice)
                            DeviceScreen.SetValueEx(command, clb.EnumValue.ToString());

                        object value = DeviceScreen.GetValueEx(command);
                        // The filter must be rebuilt before EnumValue is assigned; it reads
                        // whatever cbInput3Type and cbInput4Type hold at this point in the walk.
                        FillEventBitItems(clb);
                        // The stored value must be a boxed enum; anything else throws
                        // InvalidCastException and the outer catch returns false.
                        clb.EnumValue = (Enum)value; 
                    }

                    if (control is CheckBox)
                    {
                        CheckBox cb = (CheckBox)control;
                        if (direction == SyncDirection.FromControlToDevice)
                        {
                            // CLDG stores 6 for checked and 0 for unchecked; every other checkbox
                            // command stores 1 or 0.
                            if (command == "CLDG")
                                DeviceScreen.SetValueEx(command, cb.Checked ? "6" : "0");
                            else
                                DeviceScreen.SetValueEx(command, cb.Checked ? "1" : "0");
                        }

                        object value = DeviceScreen.GetValueEx(command);

                        // Reading back requires a boxed int. For CLDG only 6 checks the box, so a
                        // stored 1 shows unchecked; for other commands only 1 checks it. Because
                        // CheckedChanged and TextChanged also fire on assignment from code, these
                        // read-backs do pass through OnItemChanged.
                        if (command == "CLDG")
                            cb.Checked = (int)value == 6;
                        else
                            cb.Checked = (int)value == 1;
                    }

                    if (control is IPAddressControl)
                    {
                        IPAddressControl nb = (IPAddressControl)control;
                        if (direction == SyncDirection.FromControlToDevice)
                            DeviceScreen.SetValueEx(command, nb.Text);

                        object value = DeviceScreen.GetValueEx(command);
                        nb.Text = value.ToString();
                    }
                    // Runs after every tagged control's sync, so dependent enabling and the
                    // diagnostics panel follow device values as well as user edits.
                    OnUpdateUI(control);
                }
            }
            catch (Exception ex)
            {
                // Values written before the exception stay in DeviceScreen; the method reports
                // false.
                log.Error("SyncInputControl " + direction.ToString() + " cmd=" + command, ex);
                return false;
            }
            // Also reached for an untagged control, where nothing was synced.
            return true;
        }

        /// <summary>
        /// Shared by all change handlers. OnUpdateUI runs before the MSCF defaults below are
        /// written.
        /// </summary>
        private void OnItemChanged(Control control)
        {
            mainForm.SetTitle(true);
            OnUpdateUI(control);

            // set default values on changed of message settings mode
            if (control.Tag != null && control.Tag is string)
            {
                // Changing the MSCF combo overwrites nine E-suffixed and eight R-suffixed report
                // code controls with Helper.GetReportCodeDefault for the newly selected mode. The
                // Tag must be on a ComboBox, and every one of these seventeen commands must have a
                // matching control, because each result is used without a null check and nothing
                // here catches an exception.
                if (control.Tag.ToString() == "MSCF")
                {
                    ComboBox cb = (ComboBox)control;

                    Control c = null;
                    c = GetInputControlByCommand(tabControlScreens, "RI1E");
                    c.Text = Helper.GetReportCodeDefault("RI1E", (MSCF_ENUM)cb.SelectedValue);
                    c = GetInputControlByCommand(tabControlScreens, "RI2E");
                    c.Text = Helper.GetReportCodeDefault("RI2E", (MSCF_ENUM)cb.SelectedValue);
                    c = GetInputControlByCommand(tabControlScreens, "RI3E");
                    c.Text = Helper.GetReportCodeDefault("RI3E", (MSCF_ENUM)cb.SelectedValue);
                    c = GetInputControlByCommand(tabControlScreens, "RI4E");
                    c.Text = Helper.GetReportCodeDefault("RI4E", (MSCF_ENUM)cb.SelectedValue);
                    c = GetInputControlByCommand(tabControlScreens, "RPSE");
                    c.Text = Helper.GetReportCodeDefault("RPSE", (MSCF_ENUM)cb.SelectedValue);
                    c = GetInputControlByCommand(tabControlScreens, "RACE");
                    c.Text = Helper.GetReportCodeDefault("RACE", (MSCF_ENUM)cb.SelectedValue);
                    c = GetInputControlByCommand(tabControlScreens, "RLBE");
                    c.Text = Helper.GetReportCodeDefault("RLBE", (MSCF_ENUM)cb.SelectedValue);
                    c = GetInputControlByCommand(tabControlScreens, "RTME");
                    c.Text = Helper.GetReportCodeDefault("RTME", (MSCF_ENUM)cb.SelectedValue);
                    c = GetInputControlByCommand(tabControlScreens, "RPTE");
                    c.Text = Helper.GetReportCodeDefault("RPTE", (MSCF_ENUM)cb.SelectedValue);

                    c = GetInputControlByCommand(tabControlScreens, "RI1R");
                    c.Text = Helper.GetReportCodeDefault("RI1R", (MSCF_ENUM)cb.SelectedValue);
                    c = GetInputControlByCommand(tabControlScreens, "RI2R");
                    c.Text = Helper.GetReportCodeDefault("RI2R", (MSCF_ENUM)cb.SelectedValue);
                    c = GetInputControlByCommand(tabControlScreens, "RI3R");
                    c.Text = Helper.GetReportCodeDefault("RI3R", (MSCF_ENUM)cb.SelectedValue);
                    c = GetInputControlByCommand(tabControlScreens, "RI4R");
                    c.Text = Helper.GetReportCodeDefault("RI4R", (MSCF_ENUM)cb.SelectedValue);
                    c = GetInputControlByCommand(tabControlScreens, "RPSR");
                    c.Text = Helper.GetReportCodeDefault("RPSR", (MSCF_ENUM)cb.SelectedValue);
                    c = GetInputControlByCommand(tabControlScreens, "RACR");
                    c.Text = Helper.GetReportCodeDefault("RACR", (MSCF_ENUM)cb.SelectedValue);
                    c = GetInputControlByCommand(tabControlScreens, "RLBR");
                    c.Text = Helper.GetReportCodeDefault("RLBR", (MSCF_ENUM)cb.SelectedValue);
                    c = GetInputControlByCommand(tabControlScreens, "RTMR");
                    c.Text = Helper.GetReportCodeDefault("RTMR", (MSCF_ENUM)cb.SelectedValue);
                }
            }
        }

        void TextBox_Changed(object sender, EventArgs e)
        {
            // The change handlers below only cast the sender and forward it to OnItemChanged.
            OnItemChanged((Control)sender);
        }

        void FlagCheckedListBox_ItemCheck(object sender, ItemCheckEventArgs e)
        {
            OnItemChanged((Control)sender);
        }

        void ComboBox_Changed(object sender, EventArgs e)
        {
            OnItemChanged((Control)sender);
        }

        void CheckBox_Changed(object sender, EventArgs e)
        {
            OnItemChanged((Control)sender);
        }

        private void IpAddressControl_Changed(object sender, FieldChangedEventArgs e)
        {
            OnItemChanged((Control)sender);
        }

        private void glacialListView1ItemCheck_Handler(object source, GlacialComponents.Controls.GlacialListView.GLVItemCheckEventArgs args)
        {
            OnItemChanged((Control)source);
        }

        // For Output and Input Message TextBox
        private void OnTextBoxCharsLeft(object sender, EventArgs e)
        {
            // Limit of 35 characters. Example: at 36 characters (or more, when pasted) leftChars is
            // negative, the text is cut back to 35, the caret moves to the end and the label shows 0.
            int leftChars = 35 - ((Control)sender).Text.Length;
            if (leftChars < 0)
            {
                ((Control)sender).Text = ((Control)sender).Text.Substring(0, 35);
                ((TextBox)sender).SelectionStart = ((Control)sender).Text.Length;
                ((TextBox)sender).ScrollToCaret();
                leftChars = 0;
            }

            // Truncation above applies to any box using this handler; only the counter label needs
            // a Tag.
            if (((Control)sender).Tag == null)
                return;

            // Maps the box's command to the label that shows its remaining characters; an unlisted
            // tag updates no label.
            switch (((Control)sender).Tag.ToString())
            {
                case "U1MS": labelCharsLeftOutput1.Text = leftChars.ToString(); break;
                case "U2MS": labelCharsLeftOutput2.Text = leftChars.ToString(); break;
                case "U3MS": labelCharsLeftOutput3.Text = leftChars.ToString(); break;
                case "U4MS": labelCharsLeftOutput4.Text = leftChars.ToString(); break;

                case "I1LB": labelCharsLeftInput1.Text = leftChars.ToString(); break;
                case "I2LB": labelCharsLeftInput2.Text = leftChars.ToString(); break;
                case "I3LB": labelCharsLeftInput3.Text = leftChars.ToString(); break;
                case "I4LB": labelCharsLeftInput4.Text = leftChars.ToString(); break;

                case "I1MS": labelCharsLeftInput1Event.Text = leftChars.ToString(); break;
                case "I1MR": labelCharsLeftInput1Restore.Text = leftChars.ToString(); break;

                case "I2MS": labelCharsLeftInput2Event.Text = leftChars.ToString(); break;
                case "I2MR": labelCharsLeftInput2Restore.Text = leftChars.ToString(); break;

                case "I3MS": labelCharsLeftInput3Event.Text = leftChars.ToString(); break;
                case "I3MR": labelCharsLeftInput3Restore.Text = leftChars.ToString(); break;

                case "I4MS": labelCharsLeftInput4Event.Text = leftChars.ToString(); break;
                case "I4MR": labelCharsLeftInput4Restore.Text = leftChars.ToString(); break;
            }
        }


        // For Output and Input Message TextBox
        private void OnTextBoxCharsLeft16(object sender, EventArgs e)
        {
            // Same as OnTextBoxCharsLeft with a limit of 16: 17 or more characters are cut back to
            // 16 and the label shows 0.
            int leftChars = 16 - ((Control)sender).Text.Length;
            if (leftChars < 0)
            {
                ((Control)sender).Text = ((Control)sender).Text.Substring(0, 16);
                ((TextBox)sender).SelectionStart = ((Control)sender).Text.Length;
                ((TextBox)sender).ScrollToCaret();
                leftChars = 0;
            }

            if (((Control)sender).Tag == null)
                return;

            // Same command-to-label mapping as the 35-character handler, so a tag uses the same
            // label whichever limit applies.
            switch (((Control)sender).Tag.ToString())
            {
                case "U1MS": labelCharsLeftOutput1.Text = leftChars.ToString(); break;
                case "U2MS": labelCharsLeftOutput2.Text = leftChars.ToString(); break;
                case "U3MS": labelCharsLeftOutput3.Text = leftChars.ToString(); break;
                case "U4MS": labelCharsLeftOutput4.Text = leftChars.ToString(); break;

                case "I1LB": labelCharsLeftInput1.Text = leftChars.ToString(); break;
                case "I2LB": labelCharsLeftInput2.Text = leftChars.ToString(); break;
                case "I3LB": labelCharsLeftInput3.Text = leftChars.ToString(); break;
                case "I4LB": labelCharsLeftInput4.Text = leftChars.ToString(); break;

                case "I1MS": labelCharsLeftInput1Event.Text = leftChars.ToString(); break;
                case "I1MR": labelCharsLeftInput1Restore.Text = leftChars.ToString(); break;

                case "I2MS": labelCharsLeftInput2Event.Text = leftChars.ToString(); break;
                case "I2MR": labelCharsLeftInput2Restore.Text = leftChars.ToString(); break;

                case "I3MS": labelCharsLeftInput3Event.Text = leftChars.ToString(); break;
                case "I3MR": labelCharsLeftInput3Restore.Text = leftChars.ToString(); break;

                case "I4MS": labelCharsLeftInput4Event.Text = leftChars.ToString(); break;
                case "I4MR": labelCharsLeftInput4Restore.Text = leftChars.ToString(); break;
            }
        }


        /// <summary>
        /// Tagged labels and group boxes are skipped. Any exception from the cases below, including
        /// a missing derived control or a bad cast, is logged and shown in a message box titled
        /// with mainForm.Text.
        /// </summary>
        private void OnUpdateUI(Control control)
        {
            if (control.Tag != null && !(control is Label) && !(control is GroupBox))
            {
                string command = control.Tag.ToString();
                try
                {
                    Control c = null;
                    ComboBox cb = null;
                    switch (command)
                    {
                        case "I3TY":
                        case "I4TY":
                                InputTypeChanged(); // separate method because it is use in several places one for io channels changed and one for io changed by user
                            break;

                        case "U1TY":
                        case "U2TY":
                        case "U3TY":
                        case "U4TY":
                            cb = (ComboBox)control;
                            // The sibling command is derived by swapping TY for PR, e.g. U2TY
                            // controls U2PR.
                            c = GetInputControlByCommand(tabControlScreens, command.Replace("TY", "PR"));
                            U1TY_ENUM sel_value = (U1TY_ENUM)(cb.SelectedValue);
                            switch (sel_value)
                            {
                                // Both latch types disable the PR control; every other type
                                // enables it.
                                case U1TY_ENUM.Latch_NC:
                                case U1TY_ENUM.Latch_NO:
                                    c.Enabled = false;
                                    break;
                                default:
                                    c.Enabled = true;
                                    break;
                            }
                            break;

                        case "F1TY":
                        case "F2TY":
                        case "F3TY":
                        case "F4TY":
                        case "F5TY":
                        case "F6TY":
                        case "F7TY":
                        case "F8TY":
                            cb = (ComboBox)control;
                            // For F3TY the affected controls are F3TL, F3ML and F3CA. Email
                            // enables only the ML control; any other type enables TL and CA and
                            // disables ML.
                            c = GetInputControlByCommand(tabControlScreens, command.Replace("TY", "TL"));
                            c.Enabled = (F1TY_ENUM)(cb.SelectedValue) != F1TY_ENUM.Email;
                            
                            c = GetInputControlByCommand(tabControlScreens, command.Replace("TY", "ML"));
                            c.Enabled = (F1TY_ENUM)(cb.SelectedValue) == F1TY_ENUM.Email;

                            c = GetInputControlByCommand(tabControlScreens, command.Replace("TY", "CA"));
                            c.Enabled = (F1TY_ENUM)(cb.SelectedValue) != F1TY_ENUM.Email;
                            break;

                        case "M1TY":
                        case "M2TY":
                            cb = (ComboBox)control;
                            // SMS enables only the TL control; GPRS enables IP and PT and disables
                            // TL; any other type disables all three.
                            c = GetInputControlByCommand(tabControlScreens, command.Replace("TY", "TL"));
                            c.Enabled = (MS_ENUM)(cb.SelectedValue) == MS_ENUM.SMS;

                            c = GetInputControlByCommand(tabControlScreens, command.Replace("TY", "IP"));
                            c.Enabled = (MS_ENUM)(cb.SelectedValue) == MS_ENUM.GPRS;

                            c = GetInputControlByCommand(tabControlScreens, command.Replace("TY", "PT"));
                            c.Enabled = (MS_ENUM)(cb.SelectedValue) == MS_ENUM.GPRS;
                            break;

                        case "GETDIA":
                            Dictionary<string, object> dict = null;
                            // The control's Text is parsed into named entries. Each key used below
                            // must be present with the type it is cast to, or the exception ends
                            // in the catch block with the remaining LEDs unchanged.
                            Helper.ParseDiagnostics(control.Text, out dict);
                            // For PSTN, AC and BATTERY a true flag shows red and false shows
                            // green.
                            ledPSTN.StatusColor = ((bool)dict["PSTN"]) ? Color.Red : Color.Green;
                            ledAC.StatusColor = ((bool)dict["AC"]) ? Color.Red : Color.Green;
                            ledBattery.StatusColor = ((bool)dict["BATTERY"]) ? Color.Red : Color.Green;

                            // SIGNAL must lie within the progress bar's Minimum and Maximum, or
                            // the ProgressBar throws; e.g. 17 sets the bar to 17 and the label to
                            // "17".
                            progressBarSignal.Value = (int)dict["SIGNAL"];
                            labelSignalLevel.Text = dict["SIGNAL"].ToString();

                            // Each pair of LEDs is complementary: exactly one of the two is
                            // goldenrod and the other gray.
                            ledArmStatus.StatusColor = ((bool)dict["INPUT_STATUS"]) ? Color.Goldenrod : Color.Gray;
                            ledDisarmStatus.StatusColor = ((bool)dict["INPUT_STATUS"]) ? Color.Gray : Color.Goldenrod;

                            ledTriggerInput1.StatusColor = ((bool)dict["INPUT1"]) ? Color.Goldenrod : Color.Gray;
                            ledNotTriggerInput1.StatusColor = ((bool)dict["INPUT1"]) ? Color.Gray : Color.Goldenrod;

                            ledTriggerInput2.StatusColor = ((bool)dict["INPUT2"]) ? Color.Goldenrod : Color.Gray;
                            ledNotTriggerInput2.StatusColor = ((bool)dict["INPUT2"]) ? Color.Gray : Color.Goldenrod;

                            ledTriggerInput3.StatusColor = ((bool)dict["INPUT3"]) ? Color.Goldenrod : Color.Gray;
                            ledNotTriggerInput3.StatusColor = ((bool)dict["INPUT3"]) ? Color.Gray : Color.Goldenrod;

                            ledTriggerInput4.StatusColor = ((bool)dict["INPUT4"]) ? Color.Goldenrod : Color.Gray;
                            ledNotTriggerInput4.StatusColor = ((bool)dict["INPUT4"]) ? Color.Gray : Color.Goldenrod;

                            ledActivatedOutput1.StatusColor = ((bool)dict["OUTPUT1"]) ? Color.Goldenrod : Color.Gray;
                            ledNotActivatedOutput1.StatusColor = ((bool)dict["OUTPUT1"]) ? Color.Gray : Color.Goldenrod;

                            ledActivatedOutput2.StatusColor = ((bool)dict["OUTPUT2"]) ? Color.Goldenrod : Color.Gray;
                            ledNotActivatedOutput2.StatusColor = ((bool)dict["OUTPUT2"]) ? Color.Gray : Color.Goldenrod;

                            ledActivatedOutput3.StatusColor = ((bool)dict["OUTPUT3"]) ? Color.Goldenrod : Color.Gray;
                            ledNotActivatedOutput3.StatusColor = ((bool)dict["OUTPUT3"]) ? Color.Gray : Color.Goldenrod;

                            ledActivatedOutput4.StatusColor = ((bool)dict["OUTPUT4"]) ? Color.Goldenrod : Color.Gray;
                            ledNotActivatedOutput4.StatusColor = ((bool)dict["OUTPUT4"]) ? Color.Gray : Color.Goldenrod;

                            DeviceClock = (DateTime)dict["CLOCK"];
                            break;

                        default:
                            break;
                    }
                }
                catch (Exception ex)
                {
                    log.Error("Command Parse Error : " + command, ex);
                    MessageBox.Show("Command Parse Error : " + command + " Reason: " + ex.Message, mainForm.Text);
                }
            }
        }

        /// <summary>
        /// Builds the list's item filter from the filter bits for its Tag command, then narrows it
        /// by the current input 3 and input 4 types. Either combo having no selection makes its
        /// unboxing cast throw.
        /// </summary>
        private void FillEventBitItems(FlagCheckedListBox clb)
        {
            // Filter event bits
            bool ch3_pstn = ((I3TY_ENUM)cbInput3Type.SelectedValue == I3TY_ENUM.Switch_PSTN_to_GSM);
            bool ch4_fm = ((I4TY_ENUM)cbInput4Type.SelectedValue == I4TY_ENUM.Stop_Follow_Me);
            
            PELMENIX_EVENT_BITS bits = Helper.GetFilterEventsBits(clb.Tag.ToString());
            // The bit clears are independent: starting from a filter of 15, both conditions true
            // leave 15 & ~4 & ~8 = 3, only the first leaves 11.
            if (ch3_pstn)
            {
                    bits &= ~(PELMENIX_EVENT_BITS)4;
            }

            if (ch4_fm)
            {
                    bits &= ~(PELMENIX_EVENT_BITS)8;
            }

            clb.EnumValueFilter = bits;
        }
        #endregion
    }
}
