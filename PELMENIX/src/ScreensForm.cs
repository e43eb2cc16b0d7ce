/*
 * Declares the state of a dockable window that shows device configuration screens on tabs,
 * together with the designer-created controls it hosts and its Dispose override. Besides the
 * controls, it keeps a MainForm reference, a bool flag, a map from tab pages to screen
 * identifiers, and a bitmap and a page counter used for printing. Every control is a plain field
 * with no initializer, so each stays null until something in the class assigns it. On an explicit
 * dispose, the designer component container is released first, and control then always passes to
 * the DockContent base.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Drawing.Printing;
using System.Collections.Generic;
using System.Windows.Forms;
using WeifenLuo.WinFormsUI;
using SelteTix;
using Nini.Ini;
using log4net;
using log4net.Appender;
using log4net.Core;
using log4net.Layout;
using log4net.Repository;
using log4net.Repository.Hierarchy;

namespace PELMENIX
{
	/// <summary>
	/// Docked window holding the device configuration screens.
	/// </summary>
	public partial class ScreensForm : WeifenLuo.WinFormsUI.DockContent
    {
        #region Private fields

        /// <summary>
        /// There is no initializer, so this is null from construction until it is assigned. Any
        /// member access through it before then throws NullReferenceException.
        /// </summary>
        private MainForm mainForm;
        /// <summary>
        /// bool fields default to false and no initializer is given, so a newly built form starts
        /// with this flag cleared.
        /// </summary>
        private bool _data_changed;
        /// <summary>
        /// Each tab page maps to exactly one screen identifier, because dictionary keys are unique
        /// and adding the same page twice throws. Reading a page that was never added through the
        /// indexer throws KeyNotFoundException, so a newly added tab page needs an entry here
        /// before it is looked up.
        /// </summary>
        private System.Collections.Generic.Dictionary<System.Windows.Forms.TabPage, tagScreenIdentifier> _screens_identifier_table;
        /// <summary>
        /// A Bitmap owns an unmanaged GDI+ image. Assigning a new one here without disposing the
        /// previous one leaves the old image held until the garbage collector finalizes it. The
        /// field is null until first assigned, so drawing from it requires that assignment to have
        /// happened.
        /// </summary>
        private System.Drawing.Bitmap memoryImage;
        /// <summary>
        /// The explicit zero equals the int default, so it only makes the starting value visible.
        /// The form outlives any single print job, so whatever value one job leaves here is still
        /// present when the next job starts.
        /// </summary>
        private int printPage = 0;

        #endregion Private fields

		#region Windows Forms Designer generated code

        /// <summary>
        /// The designer adds components that have no visual parent, such as the tooltip, the error
        /// provider and the context menu, to this container so they can be released together. The
        /// field stays null when no such component was created, which is why Dispose checks it.
        /// </summary>
        private System.ComponentModel.IContainer components;
        /// <summary>
        /// The SelteTix prefix is required. Both SelteTix and System.Windows.Forms are imported and
        /// both define a TabControl, so a bare TabControl would be ambiguous and would not compile.
        /// Swapping this to the framework type changes the control that the tab pages sit in.
        /// </summary>
        private SelteTix.TabControl tabControlScreens;
        /// <summary>
        /// TabPage does not override Equals or GetHashCode, so when a page is used as a key in the
        /// screen-identifier map, lookups match this exact instance. Another page with the same
        /// text is a different key.
        /// </summary>
        private System.Windows.Forms.TabPage tabPageClientInfo;
        private System.Windows.Forms.GroupBox groupBox17;
        /// <summary>
        /// A DateTimePicker always holds a DateTime in Value and never null. A blank install date
        /// therefore cannot be read from Value alone, and an untouched picker yields whatever date
        /// it was initialised with.
        /// </summary>
        private System.Windows.Forms.DateTimePicker ClientInfo_InstallDate;
        /// <summary>
        /// TextBox.Text returns an empty string, not null, when the box is blank. Code that reads
        /// it can compare with string.Empty or check Length without a null test.
        /// </summary>
        private System.Windows.Forms.TextBox ClientInfo_InstallerCode;
        /// <summary>
        /// MaxLength defaults to 32767 characters and limits only typed or pasted input. Text
        /// assigned in code is not cut to that length, so a long value loaded from elsewhere can
        /// exceed what a user could type.
        /// </summary>
        private System.Windows.Forms.TextBox ClientInfo_Notes;
        private System.Windows.Forms.Label labelInstallerCode;
        /// <summary>
        /// A plain TextBox does no format checking, so letters, spaces or an empty string can all
        /// arrive here. Any digit-only or length rule must be applied by the code that reads Text.
        /// </summary>
        private System.Windows.Forms.TextBox ClientInfo_GSMPhone;
        private System.Windows.Forms.Label labelNotes;
        private System.Windows.Forms.Label labelInstallationDate;
        private System.Windows.Forms.Label labelGsmGprsPhone;
        private System.Windows.Forms.TextBox ClientInfo_Address;
        private System.Windows.Forms.Label labelAddress;
        private System.Windows.Forms.TextBox ClientInfo_Name;
        private System.Windows.Forms.Label labelName;
        /// <summary>
        /// This page is one of the keys the screen-identifier map can hold. Looking it up before an
        /// entry exists throws rather than returning a default.
        /// </summary>
        private System.Windows.Forms.TabPage tabPageInputs;
        private System.Windows.Forms.GroupBox groupBox10;
        private System.Windows.Forms.Label labelCharsLeftInput4Restore;
        private System.Windows.Forms.Label labelCharsLeftInput4Event;
        private System.Windows.Forms.Label labelCharsLeftInput3Restore;
        private System.Windows.Forms.Label labelCharsLeftInput3Event;
        private System.Windows.Forms.Label labelCharsLeftInput2Restore;
        private System.Windows.Forms.Label labelCharsLeftInput2Event;
        private System.Windows.Forms.Label labelCharsLeftInput1Restore;
        private System.Windows.Forms.Label labelCharsLeftInput1Event;
        /// <summary>
        /// A TextBox holds any string, so the count shown by a neighbouring label changes only when
        /// code recomputes it from Text.Length, for example on each TextChanged event.
        /// </summary>
        private System.Windows.Forms.TextBox textBox49;
        private System.Windows.Forms.Label labelI4MR;
        private System.Windows.Forms.TextBox textBox51;
        private System.Windows.Forms.Label labelI4MS;
        private System.Windows.Forms.TextBox textBox53;
        private System.Windows.Forms.Label labelI3MR;
        private System.Windows.Forms.TextBox textBox55;
        private System.Windows.Forms.Label labelI3MS;
        private System.Windows.Forms.TextBox textBox48;
        private System.Windows.Forms.Label labelI2MR;
        private System.Windows.Forms.TextBox textBox50;
        private System.Windows.Forms.Label labelI2MS;
        private System.Windows.Forms.TextBox textBox52;
        private System.Windows.Forms.Label labelI1MR;
        private System.Windows.Forms.TextBox textBox54;
        private System.Windows.Forms.Label labelI1MS;
        private System.Windows.Forms.GroupBox groupBoxInputsParameters;
        /// <summary>
        /// NumericUpDown.Value is a decimal clamped between Minimum and Maximum, which default to 0
        /// and 100. Setting Value outside that range in code throws ArgumentOutOfRangeException
        /// instead of clamping. Casting it with (int) truncates, so 12.7 becomes 12.
        /// </summary>
        private System.Windows.Forms.NumericUpDown numericUpDown12;
        private System.Windows.Forms.NumericUpDown numericUpDown13;
        private System.Windows.Forms.NumericUpDown numericUpDown14;
        private System.Windows.Forms.NumericUpDown numericUpDown15;
        private System.Windows.Forms.Label labelCharsLeftInput4;
        private System.Windows.Forms.Label labelInput1CharsLeft;
        private System.Windows.Forms.Label labelCharsLeftInput3;
        /// <summary>
        /// SelectedIndex is -1 whenever nothing is chosen, including when the list has no items.
        /// Using it directly as an array index needs that case handled first: with three items,
        /// valid indexes are 0 to 2, and -1 would throw.
        /// </summary>
        private System.Windows.Forms.ComboBox cbInput4Type;
        private System.Windows.Forms.Label labelCharsLeftInput2;
        private System.Windows.Forms.ComboBox cbInput3Type;
        private System.Windows.Forms.Label labelCharsLeftInput1;
        /// <summary>
        /// Like every ComboBox here, the default DropDownStyle is DropDown, which lets the user
        /// type text that matches no item. SelectedIndex can then be -1 even though text is showing
        /// in the box.
        /// </summary>
        private System.Windows.Forms.ComboBox comboBox7;
        private System.Windows.Forms.Label label5;
        private System.Windows.Forms.ComboBox comboBox9;
        private System.Windows.Forms.Label label107;
        private System.Windows.Forms.TextBox textBox46;
        private System.Windows.Forms.ComboBox comboBox10;
        private System.Windows.Forms.Label label57;
        private System.Windows.Forms.TextBox textBox44;
        private System.Windows.Forms.ComboBox comboBox8;
        private System.Windows.Forms.Label label56;
        private System.Windows.Forms.TextBox textBox42;
        private System.Windows.Forms.ComboBox comboBox6;
        private System.Windows.Forms.Label label55;
        private System.Windows.Forms.TextBox textBox41;
        private System.Windows.Forms.Label label54;
        private System.Windows.Forms.Label label52;
        private System.Windows.Forms.ComboBox comboBox3;
        private System.Windows.Forms.Label label51;
        private System.Windows.Forms.Label label49;
        /// <summary>
        /// Pages placed in a TabControl appear in the order of its TabPages collection. A stored
        /// tab index shifts if a page is inserted or removed before it.
        /// </summary>
        private System.Windows.Forms.TabPage tabPageOutputs;
        private System.Windows.Forms.GroupBox groupBox4;
        /// <summary>
        /// Increment defaults to 1 and DecimalPlaces to 0, so the arrows step in whole numbers
        /// while Value still carries a decimal type.
        /// </summary>
        private System.Windows.Forms.NumericUpDown numericUpDown6;
        private System.Windows.Forms.NumericUpDown numericUpDown7;
        private System.Windows.Forms.NumericUpDown numericUpDown8;
        private System.Windows.Forms.NumericUpDown numericUpDown9;
        private System.Windows.Forms.Label labelCharsLeftOutput4;
        private System.Windows.Forms.Label label4;
        private System.Windows.Forms.Label labelCharsLeftOutput3;
        private System.Windows.Forms.ComboBox comboBox19;
        private System.Windows.Forms.Label labelCharsLeftOutput2;
        private System.Windows.Forms.ComboBox comboBox20;
        private System.Windows.Forms.Label labelCharsLeftOutput1;
        private System.Windows.Forms.ComboBox comboBox21;
        private System.Windows.Forms.Label label30;
        private System.Windows.Forms.ComboBox comboBox22;
        private System.Windows.Forms.Label label31;
        private System.Windows.Forms.TextBox textBox11;
        private System.Windows.Forms.ComboBox comboBox23;
        private System.Windows.Forms.Label label32;
        private System.Windows.Forms.TextBox textBox15;
        private System.Windows.Forms.ComboBox comboBox24;
        private System.Windows.Forms.Label label34;
        private System.Windows.Forms.TextBox textBox33;
        private System.Windows.Forms.ComboBox comboBox25;
        private System.Windows.Forms.Label label35;
        private System.Windows.Forms.TextBox textBox35;
        private System.Windows.Forms.Label label36;
        private System.Windows.Forms.Label label37;
        private System.Windows.Forms.ComboBox comboBox26;
        private System.Windows.Forms.Label label38;
        private System.Windows.Forms.Label label39;
        private System.Windows.Forms.GroupBox groupBox12;
        /// <summary>
        /// ButtonPeach comes from the SelteTix namespace, so its drawing and click behaviour are
        /// defined in that library and not by System.Windows.Forms.Button.
        /// </summary>
        private SelteTix.ButtonPeach buttonPeach6;
        private SelteTix.ButtonPeach buttonPeach5;
        private SelteTix.ButtonPeach buttonPeach4;
        private SelteTix.ButtonPeach buttonPeach3;
        /// <summary>
        /// FlagCheckedListBox is written without a namespace, so the compiler resolves it from
        /// PELMENIX or from one of the namespaces imported above. A second type of that name in
        /// another imported namespace would make this declaration ambiguous.
        /// </summary>
        private FlagCheckedListBox flagCheckedListBox3;
        private FlagCheckedListBox flagCheckedListBox2;
        private FlagCheckedListBox flagCheckedListBox1;
        private FlagCheckedListBox flagCheckedListBox4;
        private System.Windows.Forms.Label label85;
        private System.Windows.Forms.Label label82;
        private System.Windows.Forms.Label label83;
        private System.Windows.Forms.Label label84;
        /// <summary>
        /// The tab text that users see is the page's Text property, not this field name. Matching a
        /// page by its caption breaks if that text is translated or reworded.
        /// </summary>
        private System.Windows.Forms.TabPage tabPageFollowMeParameters;
        private System.Windows.Forms.GroupBox groupBox21;
        /// <summary>
        /// Value is read as a decimal. A whole-number setting held elsewhere as an int needs an
        /// explicit conversion back, for example (int)numericUpDown16.Value, which drops any
        /// fraction.
        /// </summary>
        private System.Windows.Forms.NumericUpDown numericUpDown16;
        private System.Windows.Forms.Label labelVORC;
        private System.Windows.Forms.GroupBox groupBox19;
        /// <summary>
        /// With ThreeState off, Checked has only two values and starts false unless set. CheckState
        /// is the property that can also report Indeterminate when ThreeState is turned on.
        /// </summary>
        private System.Windows.Forms.CheckBox checkBox3;
        private System.Windows.Forms.CheckBox checkBox4;
        private System.Windows.Forms.CheckBox checkBox5;
        private System.Windows.Forms.CheckBox checkBox6;
        /// <summary>
        /// Assigning SelectedIndex raises SelectedIndexChanged, so setting it from code while
        /// loading values also runs any handler attached to that event.
        /// </summary>
        private System.Windows.Forms.ComboBox comboBox31;
        /// <summary>
        /// TextBox does not validate address syntax. Text may hold any characters, including an
        /// empty string when the box is left blank.
        /// </summary>
        private System.Windows.Forms.TextBox textBoxEmail8;
        private System.Windows.Forms.TextBox textBox80;
        private System.Windows.Forms.Label label86;
        private System.Windows.Forms.ComboBox comboBox32;
        private System.Windows.Forms.TextBox textBoxEmail7;
        private System.Windows.Forms.TextBox textBox99;
        private System.Windows.Forms.Label label87;
        private System.Windows.Forms.ComboBox comboBox33;
        private System.Windows.Forms.TextBox textBoxEmail6;
        private System.Windows.Forms.TextBox textBox101;
        private System.Windows.Forms.Label label88;
        private System.Windows.Forms.ComboBox comboBox34;
        private System.Windows.Forms.TextBox textBoxEmail5;
        private System.Windows.Forms.TextBox textBox103;
        private System.Windows.Forms.Label label89;
        /// <summary>
        /// Setting Checked from code raises CheckedChanged just as a click does, so a handler
        /// cannot tell a user change from a programmatic one by that event alone.
        /// </summary>
        private System.Windows.Forms.CheckBox checkBox7;
        private System.Windows.Forms.CheckBox checkBox8;
        private System.Windows.Forms.CheckBox checkBox9;
        private System.Windows.Forms.CheckBox checkBox10;
        private System.Windows.Forms.ComboBox comboBox35;
        private System.Windows.Forms.TextBox textBoxEmail4;
        private System.Windows.Forms.TextBox textBox105;
        private System.Windows.Forms.Label label90;
        private System.Windows.Forms.ComboBox comboBox36;
        private System.Windows.Forms.TextBox textBoxEmail3;
        private System.Windows.Forms.TextBox textBox107;
        private System.Windows.Forms.Label label91;
        private System.Windows.Forms.ComboBox comboBox37;
        private System.Windows.Forms.TextBox textBoxEmail2;
        private System.Windows.Forms.TextBox textBox109;
        private System.Windows.Forms.Label label92;
        private System.Windows.Forms.ComboBox comboBox38;
        private System.Windows.Forms.Label label93;
        private System.Windows.Forms.TextBox textBoxEmail1;
        private System.Windows.Forms.TextBox textBox111;
        private System.Windows.Forms.Label label113;
        private System.Windows.Forms.Label labelHdrEmail;
        private System.Windows.Forms.Label label119;
        private System.Windows.Forms.Label label120;
        private System.Windows.Forms.TabPage tabPageFollowMeEvents;
        /// <summary>
        /// The field's type is FollowMeEventsListView, not the GlacialListView used by
        /// glacialListView2 at the end of the list. The two fields are different types despite
        /// similar names.
        /// </summary>
        private FollowMeEventsListView glacialListView1;
        /// <summary>
        /// As with the other pages, it becomes a valid key for the screen-identifier map only after
        /// an entry has been added for it.
        /// </summary>
        private System.Windows.Forms.TabPage tabPageMonitoringStation;
        private System.Windows.Forms.GroupBox groupBox23;
        private System.Windows.Forms.ComboBox comboBox30;
        private System.Windows.Forms.Label labelMSSP;
        private System.Windows.Forms.GroupBox groupBox18;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.Label label1;
        private SelteTix.ButtonPeach buttonPeach8;
        private SelteTix.ButtonPeach buttonPeach2;
        private FlagCheckedListBox flagCheckedListBox6;
        private FlagCheckedListBox flagCheckedListBox5;
        private System.Windows.Forms.GroupBox groupBox16;
        private System.Windows.Forms.ComboBox comboBox29;
        private System.Windows.Forms.Label labelMSCF;
        private System.Windows.Forms.GroupBox groupBox29;
        private System.Windows.Forms.TextBox textBox14;
        private System.Windows.Forms.TextBox textBox34;
        private System.Windows.Forms.Label label42;
        private System.Windows.Forms.TextBox textBox37;
        private System.Windows.Forms.Label label61;
        private System.Windows.Forms.TextBox textBox74;
        private System.Windows.Forms.TextBox textBox79;
        private System.Windows.Forms.Label label124;
        private System.Windows.Forms.TextBox textBox117;
        private System.Windows.Forms.TextBox textBox118;
        private System.Windows.Forms.Label label125;
        private System.Windows.Forms.TextBox textBox119;
        private System.Windows.Forms.TextBox textBox120;
        private System.Windows.Forms.Label label126;
        private System.Windows.Forms.TextBox textBox121;
        private System.Windows.Forms.TextBox textBox122;
        private System.Windows.Forms.Label label127;
        private System.Windows.Forms.TextBox textBox123;
        private System.Windows.Forms.TextBox textBox124;
        private System.Windows.Forms.Label label128;
        private System.Windows.Forms.TextBox textBox125;
        private System.Windows.Forms.TextBox textBox126;
        private System.Windows.Forms.Label label129;
        private System.Windows.Forms.TextBox textBox127;
        private System.Windows.Forms.TextBox textBox128;
        private System.Windows.Forms.Label label131;
        private System.Windows.Forms.Label label132;
        private System.Windows.Forms.Label label133;
        private System.Windows.Forms.GroupBox groupBoxMS2;
        /// <summary>
        /// Maximum defaults to 100. A larger value can only be set in code after Maximum has been
        /// raised above it, otherwise the assignment throws.
        /// </summary>
        private System.Windows.Forms.NumericUpDown numericUpDown10;
        /// <summary>
        /// IPAddressControlLib has no using directive in this file, so the type must be written
        /// with its namespace here and at every other mention.
        /// </summary>
        private IPAddressControlLib.IPAddressControl ipAddressControl2;
        /// <summary>
        /// SelectedItem returns null when SelectedIndex is -1. Calling ToString on it without a
        /// check throws in that state.
        /// </summary>
        private System.Windows.Forms.ComboBox comboBox28;
        private System.Windows.Forms.Label labelM2TY;
        private System.Windows.Forms.Label labelM2PT;
        private System.Windows.Forms.TextBox textBox72;
        private System.Windows.Forms.Label labelM2IP;
        private System.Windows.Forms.Label labelM2AN;
        private System.Windows.Forms.TextBox textBox75;
        private System.Windows.Forms.Label labelM2TL;
        private System.Windows.Forms.GroupBox groupBoxMonitoringStation1;
        /// <summary>
        /// Changing Minimum or Maximum in code moves Value into the new range if it falls outside.
        /// Raising Minimum to 10 while Value is 5 silently makes Value 10.
        /// </summary>
        private System.Windows.Forms.NumericUpDown numericUpDown11;
        private IPAddressControlLib.IPAddressControl ipAddressControl3;
        private System.Windows.Forms.ComboBox comboBox27;
        private System.Windows.Forms.Label labelM1TY;
        private System.Windows.Forms.Label labelM1PT;
        private System.Windows.Forms.TextBox textBox76;
        private System.Windows.Forms.Label labelM1IP;
        private System.Windows.Forms.Label labelM1AN;
        private System.Windows.Forms.TextBox textBox81;
        private System.Windows.Forms.Label labelM1TL;
        /// <summary>
        /// Controls on a tab page that has not yet been shown may not have their window handles
        /// created. Code that needs a handle, such as Invoke from another thread, can fail before
        /// the page has been displayed once.
        /// </summary>
        private System.Windows.Forms.TabPage tabPageDiagnostics;
        private System.Windows.Forms.GroupBox groupBoxOutputsStatus;
        private System.Windows.Forms.Label label25;
        private System.Windows.Forms.Label label26;
        private System.Windows.Forms.GroupBox groupBoxInputsStatus;
        private System.Windows.Forms.Label label11;
        private System.Windows.Forms.Label label10;
        private System.Windows.Forms.Label label9;
        private System.Windows.Forms.Label label13;
        private System.Windows.Forms.Label label12;
        private System.Windows.Forms.Label label8;
        /// <summary>
        /// ReadOnly on a TextBox blocks typing but still lets the user select and copy. Assigning
        /// Text in code works either way.
        /// </summary>
        private System.Windows.Forms.TextBox textBox10;
        private System.Windows.Forms.GroupBox groupBox3;
        /// <summary>
        /// Text shown here is whatever string code assigns. An empty string leaves the box blank
        /// without any error.
        /// </summary>
        private System.Windows.Forms.TextBox textBoxDeviceSoftwareVersion;
        private System.Windows.Forms.GroupBox groupBoxSignalLevel;
        private System.Windows.Forms.Label labelSignalLevel;
        /// <summary>
        /// ProgressBar.Value must lie between Minimum and Maximum, 0 and 100 by default, or setting
        /// it throws ArgumentOutOfRangeException. A reading of 120 has to be scaled or capped
        /// before it is assigned.
        /// </summary>
        private System.Windows.Forms.ProgressBar progressBarSignal;
        private System.Windows.Forms.GroupBox groupBoxGeneralStatus;
        /// <summary>
        /// Label.AutoSize is false by default for labels created in code. Longer text is then
        /// clipped at the label's width rather than growing it.
        /// </summary>
        private System.Windows.Forms.Label labelStatus3;
        private System.Windows.Forms.Label labelStatus2;
        private System.Windows.Forms.Label labelStatus1;
        private System.Windows.Forms.GroupBox groupBoxClock;
        /// <summary>
        /// Clicks on this button arrive on the UI thread like all WinForms events, so a handler
        /// that waits on slow work freezes the window until it returns.
        /// </summary>
        private SelteTix.ButtonPeach buttonPeach7;
        /// <summary>
        /// One error provider serves every control on the form. An icon stays beside a control
        /// until its error text is set back to an empty string.
        /// </summary>
        private System.Windows.Forms.ErrorProvider errorProvider1;
        /// <summary>
        /// One tooltip instance holds the hint text for all controls that use it, keyed by control.
        /// </summary>
        private System.Windows.Forms.ToolTip toolTip1;
        /// <summary>
        /// A ContextMenuStrip opens only over controls whose ContextMenuStrip property points to
        /// it. When one strip is shared by several controls, its SourceControl tells which one was
        /// right-clicked.
        /// </summary>
        private System.Windows.Forms.ContextMenuStrip sendItemContextMenuStrip;
        /// <summary>
        /// Click is raised on the UI thread after the menu closes. A long-running handler leaves
        /// the form unresponsive until it finishes.
        /// </summary>
        private System.Windows.Forms.ToolStripMenuItem sendToDeviceToolStripMenuItem;
        /// <summary>
        /// This is the only control field declared public, so code outside this class can reach it.
        /// Renaming it or changing its type breaks those callers, not just this form.
        /// </summary>
        public System.Windows.Forms.DateTimePicker dtDeviceClock;
        /// <summary>
        /// A print document raises PrintPage once for each page and keeps going only while the
        /// handler sets HasMorePages to true. Any page counter used across those calls has to be
        /// reset before the next print or preview starts.
        /// </summary>
        private System.Drawing.Printing.PrintDocument printDocument1;
        /// <summary>
        /// Being a separate ButtonPeach instance, it has its own Click subscribers, so wiring a
        /// handler to one of these buttons does not affect the others.
        /// </summary>
        private SelteTix.ButtonPeach buttonPeach1;
        /// <summary>
        /// Led16 comes from LEDControlLibrary, which is not imported, so each of these LED fields
        /// carries the full namespace.
        /// </summary>
        private LEDControlLibrary.Led16 ledTriggerInput1;
        private LEDControlLibrary.Led16 ledTriggerInput3;
        private LEDControlLibrary.Led16 ledTriggerInput2;
        private LEDControlLibrary.Led16 ledTriggerInput4;
        /// <summary>
        /// Each input has one LED under the Trigger name and one under the NotTrigger name. Both
        /// are separate controls, so code that updates one leaves the other as it was.
        /// </summary>
        private LEDControlLibrary.Led16 ledNotTriggerInput1;
        private LEDControlLibrary.Led16 ledNotTriggerInput2;
        private LEDControlLibrary.Led16 ledNotTriggerInput3;
        private LEDControlLibrary.Led16 ledNotTriggerInput4;
        /// <summary>
        /// Property changes on a control must be made on the UI thread. Updating this LED from a
        /// background thread needs Invoke or BeginInvoke on the form.
        /// </summary>
        private LEDControlLibrary.Led16 ledDisarmStatus;
        private LEDControlLibrary.Led16 ledArmStatus;
        private System.Windows.Forms.Label label7;
        private System.Windows.Forms.Label label6;
        private System.Windows.Forms.Label label3;
        /// <summary>
        /// The activated and not-activated LEDs for each output are separate controls, each with
        /// its own state.
        /// </summary>
        private LEDControlLibrary.Led16 ledActivatedOutput4;
        private LEDControlLibrary.Led16 ledActivatedOutput3;
        private LEDControlLibrary.Led16 ledActivatedOutput2;
        private LEDControlLibrary.Led16 ledNotActivatedOutput1;
        private LEDControlLibrary.Led16 ledActivatedOutput1;
        private LEDControlLibrary.Led16 ledNotActivatedOutput2;
        private System.Windows.Forms.Label label14;
        private LEDControlLibrary.Led16 ledNotActivatedOutput3;
        private System.Windows.Forms.Label label15;
        private LEDControlLibrary.Led16 ledNotActivatedOutput4;
        private System.Windows.Forms.Label label16;
        private System.Windows.Forms.Label label27;
        /// <summary>
        /// These three LEDs sit outside the input and output groups named above. Their state is
        /// whatever code last assigned, and nothing in these declarations links them to each other.
        /// </summary>
        private LEDControlLibrary.Led16 ledBattery;
        private LEDControlLibrary.Led16 ledAC;
        private LEDControlLibrary.Led16 ledPSTN;
        /// <summary>
        /// A preview dialog renders whatever print document is assigned to its Document property.
        /// The preview pass runs the page events in full, separately from an actual print.
        /// </summary>
        private System.Windows.Forms.PrintPreviewDialog printPreviewDialog1;
        /// <summary>
        /// Like every page, it maps to a screen identifier only after it is added to the map, and
        /// the map accepts it once.
        /// </summary>
        private System.Windows.Forms.TabPage tabPageParameters;
        private System.Windows.Forms.GroupBox groupBox1;
        private System.Windows.Forms.ComboBox comboBox1;
        private System.Windows.Forms.ComboBox comboBox2;
        private System.Windows.Forms.Label labelRLMD;
        private System.Windows.Forms.Label labelRSST;
        private System.Windows.Forms.GroupBox groupBox8;
        private System.Windows.Forms.CheckBox checkBox2;
        /// <summary>
        /// Checked changes raise CheckedChanged whether they come from a click or from code.
        /// </summary>
        private System.Windows.Forms.CheckBox checkBox1;
        private System.Windows.Forms.GroupBox groupBoxFollowMePeriodicTest;
        /// <summary>
        /// An empty Items list leaves SelectedIndex at -1 permanently, and setting any other index
        /// on it throws ArgumentOutOfRangeException.
        /// </summary>
        private System.Windows.Forms.ComboBox comboBox43;
        private System.Windows.Forms.ComboBox comboBox39;
        private System.Windows.Forms.Label labelPRTP;
        private System.Windows.Forms.Label labelPRDT;
        private System.Windows.Forms.GroupBox groupBoxDialParameters;
        /// <summary>
        /// With the default range of 0 to 100, typing 250 and leaving the box clamps Value to 100
        /// without raising an error.
        /// </summary>
        private System.Windows.Forms.NumericUpDown numericUpDown4;
        private System.Windows.Forms.ComboBox comboBox41;
        private System.Windows.Forms.Label labelSYRW;
        private System.Windows.Forms.Label labelSYRT;
        private System.Windows.Forms.GroupBox groupBoxAccessCodes;
        /// <summary>
        /// PasswordChar on a TextBox only changes what is drawn. Text still returns the characters
        /// exactly as typed.
        /// </summary>
        private System.Windows.Forms.TextBox textBox6;
        private System.Windows.Forms.TextBox textBox7;
        private System.Windows.Forms.TextBox textBox8;
        private System.Windows.Forms.Label labelPINC;
        private System.Windows.Forms.Label labelPWIN;
        private System.Windows.Forms.Label labelPWFM;
        private System.Windows.Forms.GroupBox groupBoxTimers;
        /// <summary>
        /// ValueChanged fires both for arrow clicks and for assignments in code, including the
        /// clamping that happens when Minimum or Maximum move.
        /// </summary>
        private System.Windows.Forms.NumericUpDown numericUpDown3;
        private System.Windows.Forms.NumericUpDown numericUpDown2;
        private System.Windows.Forms.NumericUpDown numericUpDown1;
        private System.Windows.Forms.Label labelMTDT;
        private System.Windows.Forms.Label labelGSLT;
        private System.Windows.Forms.Label labelPSLT;
        private System.Windows.Forms.TextBox textBox20;
        private System.Windows.Forms.TextBox textBox3;
        private System.Windows.Forms.TextBox textBox4;
        private System.Windows.Forms.TextBox textBox5;
        private System.Windows.Forms.Label labelPPET;
        private System.Windows.Forms.Label labelPPRP;
        private System.Windows.Forms.Label labelPPSP;
        private System.Windows.Forms.Label labelPPMS;
        /// <summary>
        /// Hiding a Panel hides every control inside it, but those controls keep their values.
        /// Switching between panels therefore does not clear data already entered.
        /// </summary>
        private System.Windows.Forms.Panel standardParametersPanel;
        /// <summary>
        /// When two panels occupy the same area, the one drawn on top is the one later in the
        /// z-order among the visible ones. BringToFront and Visible together decide which panel is
        /// seen.
        /// </summary>
        private System.Windows.Forms.Panel advancedParametersPanel;
        private System.Windows.Forms.GroupBox groupBox11;
        private System.Windows.Forms.Label label95;
        private System.Windows.Forms.Label label96;
        private System.Windows.Forms.Label label97;
        private System.Windows.Forms.Label label98;
        /// <summary>
        /// Text in these boxes is unrestricted and may be empty. Any required-field or length rule
        /// must be applied where the value is read.
        /// </summary>
        private System.Windows.Forms.TextBox textBox73;
        private System.Windows.Forms.TextBox textBox78;
        private System.Windows.Forms.TextBox textBox82;
        private System.Windows.Forms.Label label99;
        private System.Windows.Forms.TextBox textBox83;
        private System.Windows.Forms.TextBox textBox84;
        private System.Windows.Forms.Label label100;
        private System.Windows.Forms.TextBox textBox85;
        private System.Windows.Forms.TextBox textBox86;
        private System.Windows.Forms.Label label101;
        private System.Windows.Forms.Label label102;
        private System.Windows.Forms.TextBox textBox87;
        private System.Windows.Forms.TextBox textBox88;
        private System.Windows.Forms.TextBox textBox89;
        private System.Windows.Forms.Label label103;
        private System.Windows.Forms.Label label104;
        private System.Windows.Forms.Label label105;
        private System.Windows.Forms.Label label106;
        private System.Windows.Forms.Label label109;
        private System.Windows.Forms.Label label110;
        private System.Windows.Forms.GroupBox groupBoxGPRS;
        /// <summary>
        /// Like the other numeric boxes, Value is a decimal limited to its Minimum and Maximum. An
        /// assignment out of range throws instead of clamping.
        /// </summary>
        private System.Windows.Forms.NumericUpDown numericUpDown20;
        /// <summary>
        /// Declared with its full namespace for the same reason as the other IPAddressControl
        /// fields: IPAddressControlLib is not imported.
        /// </summary>
        private IPAddressControlLib.IPAddressControl ipAddressControl5;
        private System.Windows.Forms.Label label111;
        private System.Windows.Forms.Label label112;
        private System.Windows.Forms.Label label114;
        private System.Windows.Forms.TextBox textBox90;
        private System.Windows.Forms.TextBox textBox91;
        private System.Windows.Forms.TextBox textBox92;
        private System.Windows.Forms.TextBox textBox93;
        private System.Windows.Forms.TextBox textBox94;
        private System.Windows.Forms.TextBox textBox95;
        private System.Windows.Forms.Label label115;
        private System.Windows.Forms.Label label116;
        private System.Windows.Forms.Label label117;
        private System.Windows.Forms.TextBox textBox96;
        private System.Windows.Forms.Label label121;
        private System.Windows.Forms.Label label122;
        private System.Windows.Forms.Label label123;
        private System.Windows.Forms.Label label130;
        private System.Windows.Forms.Label label134;
        private System.Windows.Forms.GroupBox groupBox14;
        private System.Windows.Forms.TextBox textBox97;
        private System.Windows.Forms.TextBox textBox112;
        private System.Windows.Forms.Label label135;
        private System.Windows.Forms.Label label136;
        private System.Windows.Forms.GroupBox groupBox15;
        private System.Windows.Forms.NumericUpDown numericUpDown21;
        private System.Windows.Forms.TextBox textBox113;
        private System.Windows.Forms.TextBox textBox114;
        private System.Windows.Forms.TextBox textBox115;
        private System.Windows.Forms.Label label137;
        private System.Windows.Forms.Label label138;
        private System.Windows.Forms.Label label139;
        private System.Windows.Forms.Label label140;
        private System.Windows.Forms.GroupBox groupBox2;
        private System.Windows.Forms.Label label44;
        private System.Windows.Forms.Label label45;
        private System.Windows.Forms.Label label46;
        private System.Windows.Forms.Label label47;
        /// <summary>
        /// A TextBox created in code defaults to single-line, so pasted line breaks are not kept
        /// unless Multiline is turned on.
        /// </summary>
        private System.Windows.Forms.TextBox textBox1;
        private System.Windows.Forms.TextBox textBox39;
        private System.Windows.Forms.TextBox textBox40;
        private System.Windows.Forms.Label label48;
        private System.Windows.Forms.TextBox textBox43;
        private System.Windows.Forms.TextBox textBox45;
        private System.Windows.Forms.Label label50;
        private System.Windows.Forms.TextBox textBox47;
        private System.Windows.Forms.TextBox textBox56;
        private System.Windows.Forms.Label label53;
        private System.Windows.Forms.Label label58;
        private System.Windows.Forms.TextBox textBox57;
        private System.Windows.Forms.TextBox textBox58;
        private System.Windows.Forms.TextBox textBox59;
        private System.Windows.Forms.Label label59;
        private System.Windows.Forms.Label label60;
        private System.Windows.Forms.Label label62;
        private System.Windows.Forms.Label label63;
        private System.Windows.Forms.Label label64;
        private System.Windows.Forms.Label label65;
        private System.Windows.Forms.GroupBox groupBox5;
        /// <summary>
        /// Converting Value with Convert.ToInt32 rounds half to even, so 2.5 gives 2, whereas an
        /// (int) cast truncates. The two can differ on fractional input.
        /// </summary>
        private System.Windows.Forms.NumericUpDown numericUpDown18;
        private IPAddressControlLib.IPAddressControl ipAddressControl4;
        private System.Windows.Forms.Label label66;
        private System.Windows.Forms.Label label67;
        private System.Windows.Forms.Label label68;
        private System.Windows.Forms.TextBox textBox60;
        private System.Windows.Forms.TextBox textBox61;
        private System.Windows.Forms.TextBox textBox62;
        private System.Windows.Forms.TextBox textBox63;
        private System.Windows.Forms.TextBox textBox64;
        private System.Windows.Forms.TextBox textBox65;
        private System.Windows.Forms.Label label69;
        private System.Windows.Forms.Label label70;
        private System.Windows.Forms.Label label71;
        private System.Windows.Forms.TextBox textBox66;
        private System.Windows.Forms.Label label72;
        private System.Windows.Forms.Label label73;
        private System.Windows.Forms.Label label74;
        private System.Windows.Forms.Label label75;
        private System.Windows.Forms.Label label76;
        private System.Windows.Forms.GroupBox groupBox6;
        private System.Windows.Forms.TextBox textBox67;
        private System.Windows.Forms.TextBox textBox68;
        private System.Windows.Forms.Label label77;
        private System.Windows.Forms.Label label78;
        private System.Windows.Forms.GroupBox groupBox9;
        private System.Windows.Forms.NumericUpDown numericUpDown19;
        private System.Windows.Forms.TextBox textBox69;
        private System.Windows.Forms.TextBox textBox70;
        private System.Windows.Forms.TextBox textBox71;
        private System.Windows.Forms.Label label79;
        private System.Windows.Forms.Label label80;
        private System.Windows.Forms.Label label81;
        private System.Windows.Forms.Label label94;
        /// <summary>
        /// The items on a ToolStrip draw in the order of its Items collection. The separators
        /// listed here take part in that order like any button.
        /// </summary>
        private System.Windows.Forms.ToolStrip toolStrip2;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator4;
        /// <summary>
        /// CheckOnClick defaults to false on a ToolStripButton, so it does not stay pressed after a
        /// click unless that property is set or Checked is assigned in code.
        /// </summary>
        private System.Windows.Forms.ToolStripButton standardParametersButton;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator5;
        /// <summary>
        /// Checked on this button is independent of the one beside it. Showing only one as pressed
        /// means setting both Checked values in the click handlers.
        /// </summary>
        private System.Windows.Forms.ToolStripButton advancedParametersButton;
        /// <summary>
        /// This is the only field of the framework Button type; the other clickable buttons here
        /// are ButtonPeach. Its Click event behaves like any standard WinForms button.
        /// </summary>
        private System.Windows.Forms.Button button1;
        private System.Windows.Forms.Label label17;
        /// <summary>
        /// Panels have no text of their own. Their purpose is set by the controls placed in them
        /// and by Dock or Anchor, which control how they resize with the form.
        /// </summary>
        private System.Windows.Forms.Panel panel1;
        private System.Windows.Forms.Panel panel2;
        private System.Windows.Forms.Panel panel3;
        /// <summary>
        /// GlacialTreeList and GlacialListView both come from GlacialComponents.Controls, which has
        /// no using directive here, so both are named in full.
        /// </summary>
        private GlacialComponents.Controls.GlacialTreeList.GlacialTreeList glacialTreeList1;
        /// <summary>
        /// This field is a GlacialListView, while glacialListView1 above is a
        /// FollowMeEventsListView. Code written for one cannot assume the members of the other.
        /// </summary>
        private GlacialComponents.Controls.GlacialListView.GlacialListView glacialListView2;

		/// <summary>
		/// Dispose resources used by this form
		/// </summary>
		protected override void Dispose(bool disposing)
		{
            // When disposing is false the call comes from the finalizer, and managed objects may
            // already have been finalized, so they are touched only on an explicit dispose.
            if(disposing && components != null)
            {
                // Disposing the container disposes every component that was added to it, which
                // releases their handles and unhooks the tooltip and error provider from the
                // controls.
                components.Dispose();
            }
			
			// Must always run, and run after the form's own cleanup. The base call disposes the
			// child controls in the Controls collection and destroys the window handle, and
			// skipping it leaks both.
			base.Dispose(disposing);
		}
		
		#endregion Windows Forms Designer generated code
	}
}
