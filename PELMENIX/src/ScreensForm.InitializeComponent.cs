/*
 * Creates the tabbed form's controls, hooks shared validating and hover handlers, then calls four
 * further setup helpers.
 */
using System;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using WeifenLuo.WinFormsUI;

namespace PELMENIX
{
    public partial class ScreensForm : DockContent
    {
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(ScreensForm));
            this.tabControlScreens = new SelteTix.TabControl();
            this.tabPageClientInfo = new System.Windows.Forms.TabPage();
            this.groupBox17 = new System.Windows.Forms.GroupBox();
            this.ClientInfo_InstallDate = new System.Windows.Forms.DateTimePicker();
            this.ClientInfo_InstallerCode = new System.Windows.Forms.TextBox();
            this.ClientInfo_Notes = new System.Windows.Forms.TextBox();
            this.labelInstallerCode = new System.Windows.Forms.Label();
            this.ClientInfo_GSMPhone = new System.Windows.Forms.TextBox();
            this.labelNotes = new System.Windows.Forms.Label();
            this.labelInstallationDate = new System.Windows.Forms.Label();
            this.labelGsmGprsPhone = new System.Windows.Forms.Label();
            this.ClientInfo_Address = new System.Windows.Forms.TextBox();
            this.labelAddress = new System.Windows.Forms.Label();
            this.ClientInfo_Name = new System.Windows.Forms.TextBox();
            this.labelName = new System.Windows.Forms.Label();
            this.tabPageParameters = new System.Windows.Forms.TabPage();
            this.panel1 = new System.Windows.Forms.Panel();
            this.advancedParametersPanel = new System.Windows.Forms.Panel();
            this.groupBox11 = new System.Windows.Forms.GroupBox();
            this.label95 = new System.Windows.Forms.Label();
            this.label96 = new System.Windows.Forms.Label();
            this.label97 = new System.Windows.Forms.Label();
            this.label98 = new System.Windows.Forms.Label();
            this.textBox73 = new System.Windows.Forms.TextBox();
            this.textBox78 = new System.Windows.Forms.TextBox();
            this.textBox82 = new System.Windows.Forms.TextBox();
            this.label99 = new System.Windows.Forms.Label();
            this.textBox83 = new System.Windows.Forms.TextBox();
            this.textBox84 = new System.Windows.Forms.TextBox();
            this.label100 = new System.Windows.Forms.Label();
            this.textBox85 = new System.Windows.Forms.TextBox();
            this.textBox86 = new System.Windows.Forms.TextBox();
            this.label101 = new System.Windows.Forms.Label();
            this.label102 = new System.Windows.Forms.Label();
            this.textBox87 = new System.Windows.Forms.TextBox();
            this.textBox88 = new System.Windows.Forms.TextBox();
            this.textBox89 = new System.Windows.Forms.TextBox();
            this.label103 = new System.Windows.Forms.Label();
            this.label104 = new System.Windows.Forms.Label();
            this.label105 = new System.Windows.Forms.Label();
            this.label106 = new System.Windows.Forms.Label();
            this.label109 = new System.Windows.Forms.Label();
            this.label110 = new System.Windows.Forms.Label();
            this.groupBoxGPRS = new System.Windows.Forms.GroupBox();
            this.numericUpDown20 = new System.Windows.Forms.NumericUpDown();
            this.ipAddressControl5 = new IPAddressControlLib.IPAddressControl();
            this.label111 = new System.Windows.Forms.Label();
            this.label112 = new System.Windows.Forms.Label();
            this.label114 = new System.Windows.Forms.Label();
            this.textBox90 = new System.Windows.Forms.TextBox();
            this.textBox91 = new System.Windows.Forms.TextBox();
            this.textBox92 = new System.Windows.Forms.TextBox();
            this.textBox93 = new System.Windows.Forms.TextBox();
            this.textBox94 = new System.Windows.Forms.TextBox();
            this.textBox95 = new System.Windows.Forms.TextBox();
            this.label115 = new System.Windows.Forms.Label();
            this.label116 = new System.Windows.Forms.Label();
            this.label117 = new System.Windows.Forms.Label();
            this.textBox96 = new System.Windows.Forms.TextBox();
            this.label121 = new System.Windows.Forms.Label();
            this.label122 = new System.Windows.Forms.Label();
            this.label123 = new System.Windows.Forms.Label();
            this.label130 = new System.Windows.Forms.Label();
            this.label134 = new System.Windows.Forms.Label();
            this.groupBox14 = new System.Windows.Forms.GroupBox();
            this.textBox97 = new System.Windows.Forms.TextBox();
            this.textBox112 = new System.Windows.Forms.TextBox();
            this.label135 = new System.Windows.Forms.Label();
            this.label136 = new System.Windows.Forms.Label();
            this.groupBox15 = new System.Windows.Forms.GroupBox();
            this.numericUpDown21 = new System.Windows.Forms.NumericUpDown();
            this.textBox113 = new System.Windows.Forms.TextBox();
            this.textBox114 = new System.Windows.Forms.TextBox();
            this.textBox115 = new System.Windows.Forms.TextBox();
            this.label137 = new System.Windows.Forms.Label();
            this.label138 = new System.Windows.Forms.Label();
            this.label139 = new System.Windows.Forms.Label();
            this.label140 = new System.Windows.Forms.Label();
            this.standardParametersPanel = new System.Windows.Forms.Panel();
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this.comboBox1 = new System.Windows.Forms.ComboBox();
            this.comboBox2 = new System.Windows.Forms.ComboBox();
            this.labelRLMD = new System.Windows.Forms.Label();
            this.labelRSST = new System.Windows.Forms.Label();
            this.groupBox8 = new System.Windows.Forms.GroupBox();
            this.checkBox2 = new System.Windows.Forms.CheckBox();
            this.checkBox1 = new System.Windows.Forms.CheckBox();
            this.groupBoxFollowMePeriodicTest = new System.Windows.Forms.GroupBox();
            this.comboBox43 = new System.Windows.Forms.ComboBox();
            this.comboBox39 = new System.Windows.Forms.ComboBox();
            this.labelPRTP = new System.Windows.Forms.Label();
            this.labelPRDT = new System.Windows.Forms.Label();
            this.groupBoxDialParameters = new System.Windows.Forms.GroupBox();
            this.numericUpDown4 = new System.Windows.Forms.NumericUpDown();
            this.comboBox41 = new System.Windows.Forms.ComboBox();
            this.labelSYRW = new System.Windows.Forms.Label();
            this.labelSYRT = new System.Windows.Forms.Label();
            this.groupBoxAccessCodes = new System.Windows.Forms.GroupBox();
            this.textBox6 = new System.Windows.Forms.TextBox();
            this.textBox7 = new System.Windows.Forms.TextBox();
            this.textBox8 = new System.Windows.Forms.TextBox();
            this.labelPINC = new System.Windows.Forms.Label();
            this.labelPWIN = new System.Windows.Forms.Label();
            this.labelPWFM = new System.Windows.Forms.Label();
            this.groupBoxTimers = new System.Windows.Forms.GroupBox();
            this.numericUpDown3 = new System.Windows.Forms.NumericUpDown();
            this.numericUpDown2 = new System.Windows.Forms.NumericUpDown();
            this.numericUpDown1 = new System.Windows.Forms.NumericUpDown();
            this.labelMTDT = new System.Windows.Forms.Label();
            this.labelGSLT = new System.Windows.Forms.Label();
            this.labelPSLT = new System.Windows.Forms.Label();
            this.toolStrip2 = new System.Windows.Forms.ToolStrip();
            this.toolStripSeparator4 = new System.Windows.Forms.ToolStripSeparator();
            this.standardParametersButton = new System.Windows.Forms.ToolStripButton();
            this.toolStripSeparator5 = new System.Windows.Forms.ToolStripSeparator();
            this.advancedParametersButton = new System.Windows.Forms.ToolStripButton();
            this.tabPageInputs = new System.Windows.Forms.TabPage();
            this.panel2 = new System.Windows.Forms.Panel();
            this.groupBox10 = new System.Windows.Forms.GroupBox();
            this.label17 = new System.Windows.Forms.Label();
            this.button1 = new System.Windows.Forms.Button();
            this.labelCharsLeftInput4Restore = new System.Windows.Forms.Label();
            this.labelCharsLeftInput4Event = new System.Windows.Forms.Label();
            this.labelCharsLeftInput3Restore = new System.Windows.Forms.Label();
            this.labelCharsLeftInput3Event = new System.Windows.Forms.Label();
            this.labelCharsLeftInput2Restore = new System.Windows.Forms.Label();
            this.labelCharsLeftInput2Event = new System.Windows.Forms.Label();
            this.labelCharsLeftInput1Restore = new System.Windows.Forms.Label();
            this.labelCharsLeftInput1Event = new System.Windows.Forms.Label();
            this.textBox49 = new System.Windows.Forms.TextBox();
            this.labelI4MR = new System.Windows.Forms.Label();
            this.textBox51 = new System.Windows.Forms.TextBox();
            this.labelI4MS = new System.Windows.Forms.Label();
            this.textBox53 = new System.Windows.Forms.TextBox();
            this.labelI3MR = new System.Windows.Forms.Label();
            this.textBox55 = new System.Windows.Forms.TextBox();
            this.labelI3MS = new System.Windows.Forms.Label();
            this.textBox48 = new System.Windows.Forms.TextBox();
            this.labelI2MR = new System.Windows.Forms.Label();
            this.textBox50 = new System.Windows.Forms.TextBox();
            this.labelI2MS = new System.Windows.Forms.Label();
            this.textBox52 = new System.Windows.Forms.TextBox();
            this.labelI1MR = new System.Windows.Forms.Label();
            this.textBox54 = new System.Windows.Forms.TextBox();
            this.labelI1MS = new System.Windows.Forms.Label();
            this.groupBoxInputsParameters = new System.Windows.Forms.GroupBox();
            this.numericUpDown12 = new System.Windows.Forms.NumericUpDown();
            this.numericUpDown13 = new System.Windows.Forms.NumericUpDown();
            this.numericUpDown14 = new System.Windows.Forms.NumericUpDown();
            this.numericUpDown15 = new System.Windows.Forms.NumericUpDown();
            this.labelCharsLeftInput4 = new System.Windows.Forms.Label();
            this.labelInput1CharsLeft = new System.Windows.Forms.Label();
            this.labelCharsLeftInput3 = new System.Windows.Forms.Label();
            this.cbInput4Type = new System.Windows.Forms.ComboBox();
            this.labelCharsLeftInput2 = new System.Windows.Forms.Label();
            this.cbInput3Type = new System.Windows.Forms.ComboBox();
            this.labelCharsLeftInput1 = new System.Windows.Forms.Label();
            this.comboBox7 = new System.Windows.Forms.ComboBox();
            this.label5 = new System.Windows.Forms.Label();
            this.comboBox9 = new System.Windows.Forms.ComboBox();
            this.label107 = new System.Windows.Forms.Label();
            this.textBox46 = new System.Windows.Forms.TextBox();
            this.comboBox10 = new System.Windows.Forms.ComboBox();
            this.label57 = new System.Windows.Forms.Label();
            this.textBox44 = new System.Windows.Forms.TextBox();
            this.comboBox8 = new System.Windows.Forms.ComboBox();
            this.label56 = new System.Windows.Forms.Label();
            this.textBox42 = new System.Windows.Forms.TextBox();
            this.comboBox6 = new System.Windows.Forms.ComboBox();
            this.label55 = new System.Windows.Forms.Label();
            this.textBox41 = new System.Windows.Forms.TextBox();
            this.label54 = new System.Windows.Forms.Label();
            this.label52 = new System.Windows.Forms.Label();
            this.comboBox3 = new System.Windows.Forms.ComboBox();
            this.label51 = new System.Windows.Forms.Label();
            this.label49 = new System.Windows.Forms.Label();
            this.tabPageOutputs = new System.Windows.Forms.TabPage();
            this.groupBox4 = new System.Windows.Forms.GroupBox();
            this.numericUpDown6 = new System.Windows.Forms.NumericUpDown();
            this.numericUpDown7 = new System.Windows.Forms.NumericUpDown();
            this.numericUpDown8 = new System.Windows.Forms.NumericUpDown();
            this.numericUpDown9 = new System.Windows.Forms.NumericUpDown();
            this.labelCharsLeftOutput4 = new System.Windows.Forms.Label();
            this.label4 = new System.Windows.Forms.Label();
            this.labelCharsLeftOutput3 = new System.Windows.Forms.Label();
            this.comboBox19 = new System.Windows.Forms.ComboBox();
            this.labelCharsLeftOutput2 = new System.Windows.Forms.Label();
            this.comboBox20 = new System.Windows.Forms.ComboBox();
            this.labelCharsLeftOutput1 = new System.Windows.Forms.Label();
            this.comboBox21 = new System.Windows.Forms.ComboBox();
            this.label30 = new System.Windows.Forms.Label();
            this.comboBox22 = new System.Windows.Forms.ComboBox();
            this.label31 = new System.Windows.Forms.Label();
            this.textBox11 = new System.Windows.Forms.TextBox();
            this.comboBox23 = new System.Windows.Forms.ComboBox();
            this.label32 = new System.Windows.Forms.Label();
            this.textBox15 = new System.Windows.Forms.TextBox();
            this.comboBox24 = new System.Windows.Forms.ComboBox();
            this.label34 = new System.Windows.Forms.Label();
            this.textBox33 = new System.Windows.Forms.TextBox();
            this.comboBox25 = new System.Windows.Forms.ComboBox();
            this.label35 = new System.Windows.Forms.Label();
            this.textBox35 = new System.Windows.Forms.TextBox();
            this.label36 = new System.Windows.Forms.Label();
            this.label37 = new System.Windows.Forms.Label();
            this.comboBox26 = new System.Windows.Forms.ComboBox();
            this.label38 = new System.Windows.Forms.Label();
            this.label39 = new System.Windows.Forms.Label();
            this.groupBox12 = new System.Windows.Forms.GroupBox();
            this.flagCheckedListBox3 = new FlagCheckedListBox();
            this.flagCheckedListBox2 = new FlagCheckedListBox();
            this.flagCheckedListBox1 = new FlagCheckedListBox();
            this.flagCheckedListBox4 = new FlagCheckedListBox();
            this.label85 = new System.Windows.Forms.Label();
            this.label82 = new System.Windows.Forms.Label();
            this.label83 = new System.Windows.Forms.Label();
            this.label84 = new System.Windows.Forms.Label();
            this.buttonPeach6 = new SelteTix.ButtonPeach();
            this.buttonPeach5 = new SelteTix.ButtonPeach();
            this.buttonPeach4 = new SelteTix.ButtonPeach();
            this.buttonPeach3 = new SelteTix.ButtonPeach();
            this.tabPageFollowMeParameters = new System.Windows.Forms.TabPage();
            this.groupBox21 = new System.Windows.Forms.GroupBox();
            this.numericUpDown16 = new System.Windows.Forms.NumericUpDown();
            this.labelVORC = new System.Windows.Forms.Label();
            this.groupBox19 = new System.Windows.Forms.GroupBox();
            this.panel3 = new System.Windows.Forms.Panel();
            this.labelHdrEmail = new System.Windows.Forms.Label();
            this.label113 = new System.Windows.Forms.Label();
            this.checkBox10 = new System.Windows.Forms.CheckBox();
            this.label120 = new System.Windows.Forms.Label();
            this.textBoxEmail1 = new System.Windows.Forms.TextBox();
            this.textBoxEmail4 = new System.Windows.Forms.TextBox();
            this.checkBox9 = new System.Windows.Forms.CheckBox();
            this.textBoxEmail5 = new System.Windows.Forms.TextBox();
            this.label119 = new System.Windows.Forms.Label();
            this.textBoxEmail2 = new System.Windows.Forms.TextBox();
            this.checkBox3 = new System.Windows.Forms.CheckBox();
            this.textBoxEmail8 = new System.Windows.Forms.TextBox();
            this.textBox111 = new System.Windows.Forms.TextBox();
            this.textBoxEmail3 = new System.Windows.Forms.TextBox();
            this.checkBox8 = new System.Windows.Forms.CheckBox();
            this.textBoxEmail7 = new System.Windows.Forms.TextBox();
            this.label93 = new System.Windows.Forms.Label();
            this.textBoxEmail6 = new System.Windows.Forms.TextBox();
            this.checkBox4 = new System.Windows.Forms.CheckBox();
            this.comboBox38 = new System.Windows.Forms.ComboBox();
            this.checkBox7 = new System.Windows.Forms.CheckBox();
            this.comboBox31 = new System.Windows.Forms.ComboBox();
            this.checkBox5 = new System.Windows.Forms.CheckBox();
            this.label92 = new System.Windows.Forms.Label();
            this.checkBox6 = new System.Windows.Forms.CheckBox();
            this.textBox109 = new System.Windows.Forms.TextBox();
            this.textBox80 = new System.Windows.Forms.TextBox();
            this.comboBox37 = new System.Windows.Forms.ComboBox();
            this.label86 = new System.Windows.Forms.Label();
            this.label91 = new System.Windows.Forms.Label();
            this.comboBox32 = new System.Windows.Forms.ComboBox();
            this.textBox107 = new System.Windows.Forms.TextBox();
            this.comboBox36 = new System.Windows.Forms.ComboBox();
            this.textBox99 = new System.Windows.Forms.TextBox();
            this.label90 = new System.Windows.Forms.Label();
            this.label87 = new System.Windows.Forms.Label();
            this.textBox105 = new System.Windows.Forms.TextBox();
            this.comboBox33 = new System.Windows.Forms.ComboBox();
            this.comboBox35 = new System.Windows.Forms.ComboBox();
            this.label89 = new System.Windows.Forms.Label();
            this.textBox101 = new System.Windows.Forms.TextBox();
            this.textBox103 = new System.Windows.Forms.TextBox();
            this.label88 = new System.Windows.Forms.Label();
            this.comboBox34 = new System.Windows.Forms.ComboBox();
            this.tabPageFollowMeEvents = new System.Windows.Forms.TabPage();
            this.glacialTreeList1 = new GlacialComponents.Controls.GlacialTreeList.GlacialTreeList();
            this.glacialListView2 = new GlacialComponents.Controls.GlacialListView.GlacialListView();
            this.buttonPeach1 = new SelteTix.ButtonPeach();
            this.glacialListView1 = new FollowMeEventsListView();
            this.tabPageMonitoringStation = new System.Windows.Forms.TabPage();
            this.groupBox16 = new System.Windows.Forms.GroupBox();
            this.comboBox29 = new System.Windows.Forms.ComboBox();
            this.labelMSCF = new System.Windows.Forms.Label();
            this.groupBox23 = new System.Windows.Forms.GroupBox();
            this.comboBox30 = new System.Windows.Forms.ComboBox();
            this.labelMSSP = new System.Windows.Forms.Label();
            this.groupBox18 = new System.Windows.Forms.GroupBox();
            this.label2 = new System.Windows.Forms.Label();
            this.label1 = new System.Windows.Forms.Label();
            this.flagCheckedListBox6 = new FlagCheckedListBox();
            this.flagCheckedListBox5 = new FlagCheckedListBox();
            this.buttonPeach8 = new SelteTix.ButtonPeach();
            this.buttonPeach2 = new SelteTix.ButtonPeach();
            this.groupBox29 = new System.Windows.Forms.GroupBox();
            this.textBox14 = new System.Windows.Forms.TextBox();
            this.textBox34 = new System.Windows.Forms.TextBox();
            this.label42 = new System.Windows.Forms.Label();
            this.textBox37 = new System.Windows.Forms.TextBox();
            this.label61 = new System.Windows.Forms.Label();
            this.textBox74 = new System.Windows.Forms.TextBox();
            this.textBox79 = new System.Windows.Forms.TextBox();
            this.label124 = new System.Windows.Forms.Label();
            this.textBox117 = new System.Windows.Forms.TextBox();
            this.textBox118 = new System.Windows.Forms.TextBox();
            this.label125 = new System.Windows.Forms.Label();
            this.textBox119 = new System.Windows.Forms.TextBox();
            this.textBox120 = new System.Windows.Forms.TextBox();
            this.label126 = new System.Windows.Forms.Label();
            this.textBox121 = new System.Windows.Forms.TextBox();
            this.textBox122 = new System.Windows.Forms.TextBox();
            this.label127 = new System.Windows.Forms.Label();
            this.textBox123 = new System.Windows.Forms.TextBox();
            this.textBox124 = new System.Windows.Forms.TextBox();
            this.label128 = new System.Windows.Forms.Label();
            this.textBox125 = new System.Windows.Forms.TextBox();
            this.textBox126 = new System.Windows.Forms.TextBox();
            this.label129 = new System.Windows.Forms.Label();
            this.textBox127 = new System.Windows.Forms.TextBox();
            this.textBox128 = new System.Windows.Forms.TextBox();
            this.label131 = new System.Windows.Forms.Label();
            this.label132 = new System.Windows.Forms.Label();
            this.label133 = new System.Windows.Forms.Label();
            this.groupBoxMS2 = new System.Windows.Forms.GroupBox();
            this.numericUpDown10 = new System.Windows.Forms.NumericUpDown();
            this.ipAddressControl2 = new IPAddressControlLib.IPAddressControl();
            this.comboBox28 = new System.Windows.Forms.ComboBox();
            this.labelM2TY = new System.Windows.Forms.Label();
            this.labelM2PT = new System.Windows.Forms.Label();
            this.textBox72 = new System.Windows.Forms.TextBox();
            this.labelM2IP = new System.Windows.Forms.Label();
            this.labelM2AN = new System.Windows.Forms.Label();
            this.textBox75 = new System.Windows.Forms.TextBox();
            this.labelM2TL = new System.Windows.Forms.Label();
            this.groupBoxMonitoringStation1 = new System.Windows.Forms.GroupBox();
            this.numericUpDown11 = new System.Windows.Forms.NumericUpDown();
            this.ipAddressControl3 = new IPAddressControlLib.IPAddressControl();
            this.comboBox27 = new System.Windows.Forms.ComboBox();
            this.labelM1TY = new System.Windows.Forms.Label();
            this.labelM1PT = new System.Windows.Forms.Label();
            this.textBox76 = new System.Windows.Forms.TextBox();
            this.labelM1IP = new System.Windows.Forms.Label();
            this.labelM1AN = new System.Windows.Forms.Label();
            this.textBox81 = new System.Windows.Forms.TextBox();
            this.labelM1TL = new System.Windows.Forms.Label();
            this.tabPageDiagnostics = new System.Windows.Forms.TabPage();
            this.groupBoxOutputsStatus = new System.Windows.Forms.GroupBox();
            this.label25 = new System.Windows.Forms.Label();
            this.label26 = new System.Windows.Forms.Label();
            this.label14 = new System.Windows.Forms.Label();
            this.label15 = new System.Windows.Forms.Label();
            this.label16 = new System.Windows.Forms.Label();
            this.label27 = new System.Windows.Forms.Label();
            this.ledActivatedOutput4 = new LEDControlLibrary.Led16();
            this.ledActivatedOutput3 = new LEDControlLibrary.Led16();
            this.ledActivatedOutput2 = new LEDControlLibrary.Led16();
            this.ledNotActivatedOutput1 = new LEDControlLibrary.Led16();
            this.ledActivatedOutput1 = new LEDControlLibrary.Led16();
            this.ledNotActivatedOutput2 = new LEDControlLibrary.Led16();
            this.ledNotActivatedOutput3 = new LEDControlLibrary.Led16();
            this.ledNotActivatedOutput4 = new LEDControlLibrary.Led16();
            this.groupBoxInputsStatus = new System.Windows.Forms.GroupBox();
            this.label11 = new System.Windows.Forms.Label();
            this.label10 = new System.Windows.Forms.Label();
            this.label9 = new System.Windows.Forms.Label();
            this.label13 = new System.Windows.Forms.Label();
            this.label12 = new System.Windows.Forms.Label();
            this.label8 = new System.Windows.Forms.Label();
            this.label6 = new System.Windows.Forms.Label();
            this.label7 = new System.Windows.Forms.Label();
            this.label3 = new System.Windows.Forms.Label();
            this.ledTriggerInput4 = new LEDControlLibrary.Led16();
            this.ledTriggerInput3 = new LEDControlLibrary.Led16();
            this.ledTriggerInput2 = new LEDControlLibrary.Led16();
            this.ledDisarmStatus = new LEDControlLibrary.Led16();
            this.ledNotTriggerInput1 = new LEDControlLibrary.Led16();
            this.ledNotTriggerInput2 = new LEDControlLibrary.Led16();
            this.ledNotTriggerInput3 = new LEDControlLibrary.Led16();
            this.ledNotTriggerInput4 = new LEDControlLibrary.Led16();
            this.ledTriggerInput1 = new LEDControlLibrary.Led16();
            this.ledArmStatus = new LEDControlLibrary.Led16();
            this.textBox10 = new System.Windows.Forms.TextBox();
            this.groupBox3 = new System.Windows.Forms.GroupBox();
            this.textBoxDeviceSoftwareVersion = new System.Windows.Forms.TextBox();
            this.groupBoxSignalLevel = new System.Windows.Forms.GroupBox();
            this.labelSignalLevel = new System.Windows.Forms.Label();
            this.progressBarSignal = new System.Windows.Forms.ProgressBar();
            this.groupBoxGeneralStatus = new System.Windows.Forms.GroupBox();
            this.labelStatus3 = new System.Windows.Forms.Label();
            this.labelStatus2 = new System.Windows.Forms.Label();
            this.labelStatus1 = new System.Windows.Forms.Label();
            this.ledBattery = new LEDControlLibrary.Led16();
            this.ledAC = new LEDControlLibrary.Led16();
            this.ledPSTN = new LEDControlLibrary.Led16();
            this.groupBoxClock = new System.Windows.Forms.GroupBox();
            this.dtDeviceClock = new System.Windows.Forms.DateTimePicker();
            this.buttonPeach7 = new SelteTix.ButtonPeach();
            this.errorProvider1 = new System.Windows.Forms.ErrorProvider(this.components);
            this.sendItemContextMenuStrip = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.sendToDeviceToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.textBox20 = new System.Windows.Forms.TextBox();
            this.textBox3 = new System.Windows.Forms.TextBox();
            this.textBox4 = new System.Windows.Forms.TextBox();
            this.textBox5 = new System.Windows.Forms.TextBox();
            this.labelPPET = new System.Windows.Forms.Label();
            this.labelPPRP = new System.Windows.Forms.Label();
            this.labelPPSP = new System.Windows.Forms.Label();
            this.labelPPMS = new System.Windows.Forms.Label();
            this.groupBox2 = new System.Windows.Forms.GroupBox();
            this.label44 = new System.Windows.Forms.Label();
            this.label45 = new System.Windows.Forms.Label();
            this.label46 = new System.Windows.Forms.Label();
            this.label47 = new System.Windows.Forms.Label();
            this.textBox1 = new System.Windows.Forms.TextBox();
            this.textBox39 = new System.Windows.Forms.TextBox();
            this.textBox40 = new System.Windows.Forms.TextBox();
            this.label48 = new System.Windows.Forms.Label();
            this.textBox43 = new System.Windows.Forms.TextBox();
            this.textBox45 = new System.Windows.Forms.TextBox();
            this.label50 = new System.Windows.Forms.Label();
            this.textBox47 = new System.Windows.Forms.TextBox();
            this.textBox56 = new System.Windows.Forms.TextBox();
            this.label53 = new System.Windows.Forms.Label();
            this.label58 = new System.Windows.Forms.Label();
            this.textBox57 = new System.Windows.Forms.TextBox();
            this.textBox58 = new System.Windows.Forms.TextBox();
            this.textBox59 = new System.Windows.Forms.TextBox();
            this.label59 = new System.Windows.Forms.Label();
            this.label60 = new System.Windows.Forms.Label();
            this.label62 = new System.Windows.Forms.Label();
            this.label63 = new System.Windows.Forms.Label();
            this.label64 = new System.Windows.Forms.Label();
            this.label65 = new System.Windows.Forms.Label();
            this.groupBox5 = new System.Windows.Forms.GroupBox();
            this.numericUpDown18 = new System.Windows.Forms.NumericUpDown();
            this.ipAddressControl4 = new IPAddressControlLib.IPAddressControl();
            this.label66 = new System.Windows.Forms.Label();
            this.label67 = new System.Windows.Forms.Label();
            this.label68 = new System.Windows.Forms.Label();
            this.textBox60 = new System.Windows.Forms.TextBox();
            this.textBox61 = new System.Windows.Forms.TextBox();
            this.textBox62 = new System.Windows.Forms.TextBox();
            this.textBox63 = new System.Windows.Forms.TextBox();
            this.textBox64 = new System.Windows.Forms.TextBox();
            this.textBox65 = new System.Windows.Forms.TextBox();
            this.label69 = new System.Windows.Forms.Label();
            this.label70 = new System.Windows.Forms.Label();
            this.label71 = new System.Windows.Forms.Label();
            this.textBox66 = new System.Windows.Forms.TextBox();
            this.label72 = new System.Windows.Forms.Label();
            this.label73 = new System.Windows.Forms.Label();
            this.label74 = new System.Windows.Forms.Label();
            this.label75 = new System.Windows.Forms.Label();
            this.label76 = new System.Windows.Forms.Label();
            this.groupBox6 = new System.Windows.Forms.GroupBox();
            this.textBox67 = new System.Windows.Forms.TextBox();
            this.textBox68 = new System.Windows.Forms.TextBox();
            this.label77 = new System.Windows.Forms.Label();
            this.label78 = new System.Windows.Forms.Label();
            this.groupBox9 = new System.Windows.Forms.GroupBox();
            this.numericUpDown19 = new System.Windows.Forms.NumericUpDown();
            this.textBox69 = new System.Windows.Forms.TextBox();
            this.textBox70 = new System.Windows.Forms.TextBox();
            this.textBox71 = new System.Windows.Forms.TextBox();
            this.label79 = new System.Windows.Forms.Label();
            this.label80 = new System.Windows.Forms.Label();
            this.label81 = new System.Windows.Forms.Label();
            this.label94 = new System.Windows.Forms.Label();
            this.toolTip1 = new System.Windows.Forms.ToolTip(this.components);
            this.printPreviewDialog1 = new System.Windows.Forms.PrintPreviewDialog();
            this.printDocument1 = new System.Drawing.Printing.PrintDocument();
            this.tabControlScreens.SuspendLayout();
            this.tabPageClientInfo.SuspendLayout();
            this.groupBox17.SuspendLayout();
            this.tabPageParameters.SuspendLayout();
            this.panel1.SuspendLayout();
            this.advancedParametersPanel.SuspendLayout();
            this.groupBox11.SuspendLayout();
            this.groupBoxGPRS.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDown20)).BeginInit();
            this.groupBox14.SuspendLayout();
            this.groupBox15.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDown21)).BeginInit();
            this.standardParametersPanel.SuspendLayout();
            this.groupBox1.SuspendLayout();
            this.groupBox8.SuspendLayout();
            this.groupBoxFollowMePeriodicTest.SuspendLayout();
            this.groupBoxDialParameters.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDown4)).BeginInit();
            this.groupBoxAccessCodes.SuspendLayout();
            this.groupBoxTimers.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDown3)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDown2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDown1)).BeginInit();
            this.toolStrip2.SuspendLayout();
            this.tabPageInputs.SuspendLayout();
            this.panel2.SuspendLayout();
            this.groupBox10.SuspendLayout();
            this.groupBoxInputsParameters.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDown12)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDown13)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDown14)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDown15)).BeginInit();
            this.tabPageOutputs.SuspendLayout();
            this.groupBox4.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDown6)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDown7)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDown8)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDown9)).BeginInit();
            this.groupBox12.SuspendLayout();
            this.tabPageFollowMeParameters.SuspendLayout();
            this.groupBox21.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDown16)).BeginInit();
            this.groupBox19.SuspendLayout();
            this.panel3.SuspendLayout();
            this.tabPageFollowMeEvents.SuspendLayout();
            this.tabPageMonitoringStation.SuspendLayout();
            this.groupBox16.SuspendLayout();
            this.groupBox23.SuspendLayout();
            this.groupBox18.SuspendLayout();
            this.groupBox29.SuspendLayout();
            this.groupBoxMS2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDown10)).BeginInit();
            this.groupBoxMonitoringStation1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDown11)).BeginInit();
            this.tabPageDiagnostics.SuspendLayout();
            this.groupBoxOutputsStatus.SuspendLayout();
            this.groupBoxInputsStatus.SuspendLayout();
            this.groupBox3.SuspendLayout();
            this.groupBoxSignalLevel.SuspendLayout();
            this.groupBoxGeneralStatus.SuspendLayout();
            this.groupBoxClock.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.errorProvider1)).BeginInit();
            this.sendItemContextMenuStrip.SuspendLayout();
            this.groupBox2.SuspendLayout();
            this.groupBox5.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDown18)).BeginInit();
            this.groupBox6.SuspendLayout();
            this.groupBox9.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDown19)).BeginInit();
            this.SuspendLayout();
            //
            // tabControlScreens
            //
            this.tabControlScreens.BorderColor = System.Drawing.Color.Transparent;
            this.tabControlScreens.Controls.Add(this.tabPageClientInfo);
            this.tabControlScreens.Controls.Add(this.tabPageParameters);
            this.tabControlScreens.Controls.Add(this.tabPageInputs);
            this.tabControlScreens.Controls.Add(this.tabPageOutputs);
            this.tabControlScreens.Controls.Add(this.tabPageFollowMeParameters);
            this.tabControlScreens.Controls.Add(this.tabPageFollowMeEvents);
            this.tabControlScreens.Controls.Add(this.tabPageMonitoringStation);
            this.tabControlScreens.Controls.Add(this.tabPageDiagnostics);
            resources.ApplyResources(this.tabControlScreens, "tabControlScreens");
            this.errorProvider1.SetIconAlignment(this.tabControlScreens, ((System.Windows.Forms.ErrorIconAlignment)(resources.GetObject("tabControlScreens.IconAlignment"))));
            this.tabControlScreens.Name = "tabControlScreens";
            this.tabControlScreens.NormalTabColor1 = System.Drawing.Color.FromArgb(((System.Byte)(240)), ((System.Byte)(240)), ((System.Byte)(240)));
            this.tabControlScreens.NormalTabColor2 = System.Drawing.Color.FromArgb(((System.Byte)(210)), ((System.Byte)(210)), ((System.Byte)(210)));
            this.tabControlScreens.SelectedIndex = 0;
            this.tabControlScreens.SelectedTabColor1 = System.Drawing.Color.FromArgb(((System.Byte)(240)), ((System.Byte)(247)), ((System.Byte)(255)));
            this.tabControlScreens.SelectedTabColor2 = System.Drawing.Color.FromArgb(((System.Byte)(240)), ((System.Byte)(247)), ((System.Byte)(255)));
            this.tabControlScreens.SelectedTabLineColor = System.Drawing.Color.SandyBrown;
            //
            // tabPageClientInfo
            //
            resources.ApplyResources(this.tabPageClientInfo, "tabPageClientInfo");
            this.tabPageClientInfo.BackColor = System.Drawing.Color.FromArgb(((System.Byte)(240)), ((System.Byte)(247)), ((System.Byte)(255)));
            this.tabPageClientInfo.Controls.Add(this.groupBox17);
            this.errorProvider1.SetIconAlignment(this.tabPageClientInfo, ((System.Windows.Forms.ErrorIconAlignment)(resources.GetObject("tabPageClientInfo.IconAlignment"))));
            this.tabPageClientInfo.Name = "tabPageClientInfo";
            //
            // groupBox17
            //
            this.groupBox17.BackColor = System.Drawing.Color.FromArgb(((System.Byte)(240)), ((System.Byte)(247)), ((System.Byte)(255)));
            this.groupBox17.Controls.Add(this.ClientInfo_InstallDate);
            this.groupBox17.Controls.Add(this.ClientInfo_InstallerCode);
            this.groupBox17.Controls.Add(this.ClientInfo_Notes);
            this.groupBox17.Controls.Add(this.labelInstallerCode);
            this.groupBox17.Controls.Add(this.ClientInfo_GSMPhone);
            this.groupBox17.Controls.Add(this.labelNotes);
            this.groupBox17.Controls.Add(this.labelInstallationDate);
            this.groupBox17.Controls.Add(this.labelGsmGprsPhone);
            this.groupBox17.Controls.Add(this.ClientInfo_Address);
            this.groupBox17.Controls.Add(this.labelAddress);
            this.groupBox17.Controls.Add(this.ClientInfo_Name);
            this.groupBox17.Controls.Add(this.labelName);
            resources.ApplyResources(this.groupBox17, "groupBox17");
            this.errorProvider1.SetIconAlignment(this.groupBox17, ((System.Windows.Forms.ErrorIconAlignment)(resources.GetObject("groupBox17.IconAlignment"))));
            this.groupBox17.Name = "groupBox17";
            this.groupBox17.TabStop = false;
            //
            // ClientInfo_InstallDate
            //
            this.errorProvider1.SetIconAlignment(this.ClientInfo_InstallDate, ((System.Windows.Forms.ErrorIconAlignment)(resources.GetObject("ClientInfo_InstallDate.IconAlignment"))));
            resources.ApplyResources(this.ClientInfo_InstallDate, "ClientInfo_InstallDate");
            this.ClientInfo_InstallDate.Name = "ClientInfo_InstallDate";
            this.toolTip1.SetToolTip(this.ClientInfo_InstallDate, resources.GetString("ClientInfo_InstallDate.ToolTip"));
            this.ClientInfo_InstallDate.MouseLeave += new System.EventHandler(this.Control_MouseLeave);
            this.ClientInfo_InstallDate.Validating += new System.ComponentModel.CancelEventHandler(this.control_Validating);
            this.ClientInfo_InstallDate.MouseEnter += new System.EventHandler(this.Control_MouseEnter);
            //
            // ClientInfo_InstallerCode
            //
            this.errorProvider1.SetIconAlignment(this.ClientInfo_InstallerCode, ((System.Windows.Forms.ErrorIconAlignment)(resources.GetObject("ClientInfo_InstallerCode.IconAlignment"))));
            resources.ApplyResources(this.ClientInfo_InstallerCode, "ClientInfo_InstallerCode");
            this.ClientInfo_InstallerCode.Name = "ClientInfo_InstallerCode";
            this.toolTip1.SetToolTip(this.ClientInfo_InstallerCode, resources.GetString("ClientInfo_InstallerCode.ToolTip"));
            this.ClientInfo_InstallerCode.MouseLeave += new System.EventHandler(this.Control_MouseLeave);
            this.ClientInfo_InstallerCode.Validating += new System.ComponentModel.CancelEventHandler(this.control_Validating);
            this.ClientInfo_InstallerCode.MouseEnter += new System.EventHandler(this.Control_MouseEnter);
            //
            // ClientInfo_Notes
            //
            this.errorProvider1.SetIconAlignment(this.ClientInfo_Notes, ((System.Windows.Forms.ErrorIconAlignment)(resources.GetObject("ClientInfo_Notes.IconAlignment"))));
            resources.ApplyResources(this.ClientInfo_Notes, "ClientInfo_Notes");
            this.ClientInfo_Notes.Name = "ClientInfo_Notes";
            this.toolTip1.SetToolTip(this.ClientInfo_Notes, resources.GetString("ClientInfo_Notes.ToolTip"));
            this.ClientInfo_Notes.MouseLeave += new System.EventHandler(this.Control_MouseLeave);
            this.ClientInfo_Notes.Validating += new System.ComponentModel.CancelEventHandler(this.control_Validating);
            this.ClientInfo_Notes.MouseEnter += new System.EventHandler(this.Control_MouseEnter);
            //
            // labelInstallerCode
            //
            resources.ApplyResources(this.labelInstallerCode, "labelInstallerCode");
            this.errorProvider1.SetIconAlignment(this.labelInstallerCode, ((System.Windows.Forms.ErrorIconAlignment)(resources.GetObject("labelInstallerCode.IconAlignment"))));
            this.labelInstallerCode.Name = "labelInstallerCode";
            //
            // ClientInfo_GSMPhone
            //
            this.errorProvider1.SetIconAlignment(this.ClientInfo_GSMPhone, ((System.Windows.Forms.ErrorIconAlignment)(resources.GetObject("ClientInfo_GSMPhone.IconAlignment"))));
            resources.ApplyResources(this.ClientInfo_GSMPhone, "ClientInfo_GSMPhone");
            this.ClientInfo_GSMPhone.Name = "ClientInfo_GSMPhone";
            this.toolTip1.SetToolTip(this.ClientInfo_GSMPhone, resources.GetString("ClientInfo_GSMPhone.ToolTip"));
            this.ClientInfo_GSMPhone.MouseLeave += new System.EventHandler(this.Control_MouseLeave);
            this.ClientInfo_GSMPhone.Validating += new System.ComponentModel.CancelEventHandler(this.control_Validating);
            this.ClientInfo_GSMPhone.MouseEnter += new System.EventHandler(this.Control_MouseEnter);
            //
            // labelNotes
            //
            resources.ApplyResources(this.labelNotes, "labelNotes");
            this.errorProvider1.SetIconAlignment(this.labelNotes, ((System.Windows.Forms.ErrorIconAlignment)(resources.GetObject("labelNotes.IconAlignment"))));
            this.labelNotes.Name = "labelNotes";
            //
            // labelInstallationDate
            //
            resources.ApplyResources(this.labelInstallationDate, "labelInstallationDate");
            this.errorProvider1.SetIconAlignment(this.labelInstallationDate, ((System.Windows.Forms.ErrorIconAlignment)(resources.GetObject("labelInstallationDate.IconAlignment"))));
            this.labelInstallationDate.Name = "labelInstallationDate";
            //
            // labelGsmGprsPhone
            //
            resources.ApplyResources(this.labelGsmGprsPhone, "labelGsmGprsPhone");
            this.errorProvider1.SetIconAlignment(this.labelGsmGprsPhone, ((System.Windows.Forms.ErrorIconAlignment)(resources.GetObject("labelGsmGprsPhone.IconAlignment"))));
            this.labelGsmGprsPhone.Name = "labelGsmGprsPhone";
            //
            // ClientInfo_Address
            //
            this.errorProvider1.SetIconAlignment(this.ClientInfo_Address, ((System.Windows.Forms.ErrorIconAlignment)(resources.GetObject("ClientInfo_Address.IconAlignment"))));
            resources.ApplyResources(this.ClientInfo_Address, "ClientInfo_Address");
            this.ClientInfo_Address.Name = "ClientInfo_Address";
            this.toolTip1.SetToolTip(this.ClientInfo_Address, resources.GetString("ClientInfo_Address.ToolTip"));
            this.ClientInfo_Address.MouseLeave += new System.EventHandler(this.Control_MouseLeave);
            this.ClientInfo_Address.Validating += new System.ComponentModel.CancelEventHandler(this.control_Validating);
            this.ClientInfo_Address.MouseEnter += new System.EventHandler(this.Control_MouseEnter);
            //
            // labelAddress
            //
            resources.ApplyResources(this.labelAddress, "labelAddress");
            this.errorProvider1.SetIconAlignment(this.labelAddress, ((System.Windows.Forms.ErrorIconAlignment)(resources.GetObject("labelAddress.IconAlignment"))));
            this.labelAddress.Name = "labelAddress";
            //
            // ClientInfo_Name
            //
            this.errorProvider1.SetIconAlignment(this.ClientInfo_Name, ((System.Windows.Forms.ErrorIconAlignment)(resources.GetObject("ClientInfo_Name.IconAlignment"))));
            resources.ApplyResources(this.ClientInfo_Name, "ClientInfo_Name");
            this.ClientInfo_Name.Name = "ClientInfo_Name";
            this.toolTip1.SetToolTip(this.ClientInfo_Name, resources.GetString("ClientInfo_Name.ToolTip"));
            this.ClientInfo_Name.MouseLeave += new System.EventHandler(this.Control_MouseLeave);
            this.ClientInfo_Name.Validating += new System.ComponentModel.CancelEventHandler(this.control_Validating);
            this.ClientInfo_Name.MouseEnter += new System.EventHandler(this.Control_MouseEnter);
            //
            // labelName
            //
            resources.ApplyResources(this.labelName, "labelName");
            this.errorProvider1.SetIconAlignment(this.labelName, ((System.Windows.Forms.ErrorIconAlignment)(resources.GetObject("labelName.IconAlignment"))));
            this.labelName.Name = "labelName";
            //
            // tabPageParameters
            //
            resources.ApplyResources(this.tabPageParameters, "tabPageParameters");
            this.tabPageParameters.BackColor = System.Drawing.Color.FromArgb(((System.Byte)(240)), ((System.Byte)(247)), ((System.Byte)(255)));
            this.tabPageParameters.Controls.Add(this.panel1);
            this.tabPageParameters.Controls.Add(this.toolStrip2);
            this.errorProvider1.SetIconAlignment(this.tabPageParameters, ((System.Windows.Forms.ErrorIconAlignment)(resources.GetObject("tabPageParameters.IconAlignment"))));
            this.tabPageParameters.Name = "tabPageParameters";
            this.tabPageParameters.UseVisualStyleBackColor = true;
            //
            // panel1
            //
            this.panel1.Controls.Add(this.advancedParametersPanel);
            this.panel1.Controls.Add(this.standardParametersPanel);
            resources.ApplyResources(this.panel1, "panel1");
            this.errorProvider1.SetIconAlignment(this.panel1, ((System.Windows.Forms.ErrorIconAlignment)(resources.GetObject("panel1.IconAlignment"))));
            this.panel1.Name = "panel1";
            //
            // advancedParametersPanel
            //
            this.advancedParametersPanel.Controls.Add(this.groupBox11);
            this.advancedParametersPanel.Controls.Add(this.groupBoxGPRS);
            this.advancedParametersPanel.Controls.Add(this.groupBox14);
            this.advancedParametersPanel.Controls.Add(this.groupBox15);
            resources.ApplyResources(this.advancedParametersPanel, "advancedParametersPanel");
            this.errorProvider1.SetIconAlignment(this.advancedParametersPanel, ((System.Windows.Forms.ErrorIconAlignment)(resources.GetObject("advancedParametersPanel.IconAlignment"))));
            this.advancedParametersPanel.Name = "advancedParametersPanel";
            //
            // groupBox11
            //
            this.groupBox11.BackColor = System.Drawing.Color.Transparent;
            this.groupBox11.Controls.Add(this.label95);
            this.groupBox11.Controls.Add(this.label96);
            this.groupBox11.Controls.Add(this.label97);
            this.groupBox11.Controls.Add(this.label98);
            this.groupBox11.Controls.Add(this.textBox73);
            this.groupBox11.Controls.Add(this.textBox78);
            this.groupBox11.Controls.Add(this.textBox82);
            this.groupBox11.Controls.Add(this.label99);
            this.groupBox11.Controls.Add(this.textBox83);
            this.groupBox11.Controls.Add(this.textBox84);
            this.groupBox11.Controls.Add(this.label100);
            this.groupBox11.Controls.Add(this.textBox85);
            this.groupBox11.Controls.Add(this.textBox86);
            this.groupBox11.Controls.Add(this.label101);
            this.groupBox11.Controls.Add(this.label102);
            this.groupBox11.Controls.Add(this.textBox87);
            this.groupBox11.Controls.Add(this.textBox88);
            this.groupBox11.Controls.Add(this.textBox89);
            this.groupBox11.Controls.Add(this.label103);
            this.groupBox11.Controls.Add(this.label104);
            this.groupBox11.Controls.Add(this.label105);
            this.groupBox11.Controls.Add(this.label106);
            this.groupBox11.Controls.Add(this.label109);
            this.groupBox11.Controls.Add(this.label110);
            resources.ApplyResources(this.groupBox11, "groupBox11");
            this.errorProvider1.SetIconAlignment(this.groupBox11, ((System.Windows.Forms.ErrorIconAlignment)(resources.GetObject("groupBox11.IconAlignment"))));
            this.groupBox11.Name = "groupBox11";
            this.groupBox11.TabStop = false;
            //
            // label95
            //
            resources.ApplyResources(this.label95, "label95");
            this.errorProvider1.SetIconAlignment(this.label95, ((System.Windows.Forms.ErrorIconAlignment)(resources.GetObject("label95.IconAlignment"))));
            this.label95.Name = "label95";
            //
            // label96
            //
            resources.ApplyResources(this.label96, "label96");
            this.errorProvider1.SetIconAlignment(this.label96, ((System.Windows.Forms.ErrorIconAlignment)(resources.GetObject("label96.IconAlignment"))));
            this.label96.Name = "label96";
            //
            // label97
            //
            resources.ApplyResources(this.label97, "label97");
            this.errorProvider1.SetIconAlignment(this.label97, ((System.Windows.Forms.ErrorIconAlignment)(resources.GetObject("label97.IconAlignment"))));
            this.label97.Name = "label97";
            //
            // label98
            //
            resources.ApplyResources(this.label98, "label98");
            this.errorProvider1.SetIconAlignment(this.label98, ((System.Windows.Forms.ErrorIconAlignment)(resources.GetObject("label98.IconAlignment"))));
            this.label98.Name = "label98";
            //
            // textBox73
            //
            this.errorProvider1.SetIconAlignment(this.textBox73, ((System.Windows.Forms.ErrorIconAlignment)(resources.GetObject("textBox73.IconAlignment"))));
            resources.ApplyResources(this.textBox73, "textBox73");
            this.textBox73.Name = "textBox73";
            this.textBox73.Tag = "PCS6";
            this.textBox73.Validating += new System.ComponentModel.CancelEventHandler(this.control_Validating);
            //
            // textBox78
            //
            this.errorProvider1.SetIconAlignment(this.textBox78, ((System.Windows.Forms.ErrorIconAlignment)(resources.GetObject("textBox78.IconAlignment"))));
            resources.ApplyResources(this.textBox78, "textBox78");
            this.textBox78.Name = "textBox78";
            this.textBox78.Tag = "PCS5";
            this.textBox78.Validating += new System.ComponentModel.CancelEventHandler(this.control_Validating);
            //
            // textBox82
            //
            this.errorProvider1.SetIconAlignment(this.textBox82, ((System.Windows.Forms.ErrorIconAlignment)(resources.GetObject("textBox82.IconAlignment"))));
            resources.ApplyResources(this.textBox82, "textBox82");
            this.textBox82.Name = "textBox82";
            this.textBox82.Tag = "PCS4";
            this.textBox82.Validating += new System.ComponentModel.CancelEventHandler(this.control_Validating);
            //
            // label99
            //
            resources.ApplyResources(this.label99, "label99");
            this.errorProvider1.SetIconAlignment(this.label99, ((System.Windows.Forms.ErrorIconAlignment)(resources.GetObject("label99.IconAlignment"))));
            this.label99.Name = "label99";
            //
            // textBox83
            //
            this.errorProvider1.SetIconAlignment(this.textBox83, ((System.Windows.Forms.ErrorIconAlignment)(resources.GetObject("textBox83.IconAlignment"))));
            resources.ApplyResources(this.textBox83, "textBox83");
            this.textBox83.Name = "textBox83";
            this.textBox83.Tag = "PCS3";
            this.textBox83.Validating += new System.ComponentModel.CancelEventHandler(this.control_Validating);
            //
            // textBox84
            //
            this.errorProvider1.SetIconAlignment(this.textBox84, ((System.Windows.Forms.ErrorIconAlignment)(resources.GetObject("textBox84.IconAlignment"))));
            resources.ApplyResources(this.textBox84, "textBox84");
            this.textBox84.Name = "textBox84";
            this.textBox84.Tag = "PBX2";
            this.textBox84.Validating += new System.ComponentModel.CancelEventHandler(this.control_Validating);
            //
            // label100
            //
            resources.ApplyResources(this.label100, "label100");
            this.errorProvider1.SetIconAlignment(this.label100, ((System.Windows.Forms.ErrorIconAlignment)(resources.GetObject("label100.IconAlignment"))));
            this.label100.Name = "label100";
            //
            // textBox85
            //
            this.errorProvider1.SetIconAlignment(this.textBox85, ((System.Windows.Forms.ErrorIconAlignment)(resources.GetObject("textBox85.IconAlignment"))));
            resources.ApplyResources(this.textBox85, "textBox85");
            this.textBox85.Name = "textBox85";
            this.textBox85.Tag = "PCS2";
            this.textBox85.Validating += new System.ComponentModel.CancelEventHandler(this.control_Validating);
            //
            // textBox86
            //
            this.errorProvider1.SetIconAlignment(this.textBox86, ((System.Windows.Forms.ErrorIconAlignment)(resources.GetObject("textBox86.IconAlignment"))));
            resources.ApplyResources(this.textBox86, "textBox86");
            this.textBox86.Name = "textBox86";
            this.textBox86.Tag = "PRMV";
            this.textBox86.Validating += new System.ComponentModel.CancelEventHandler(this.control_Validating);
            //
            // label101
            //
            this.label101.AutoEllipsis = true;
            resources.ApplyResources(this.label101, "label101");
            this.errorProvider1.SetIconAlignment(this.label101, ((System.Windows.Forms.ErrorIconAlignment)(resources.GetObject("label101.IconAlignment"))));
            this.label101.Name = "label101";
            //
            // label102
            //
            resources.ApplyResources(this.label102, "label102");
            this.errorProvider1.SetIconAlignment(this.label102, ((System.Windows.Forms.ErrorIconAlignment)(resources.GetObject("label102.IconAlignment"))));
            this.label102.Name = "label102";
            //
            // textBox87
            //
            this.errorProvider1.SetIconAlignment(this.textBox87, ((System.Windows.Forms.ErrorIconAlignment)(resources.GetObject("textBox87.IconAlignment"))));
            resources.ApplyResources(this.textBox87, "textBox87");
            this.textBox87.Name = "textBox87";
            this.textBox87.Tag = "PADD";
            this.textBox87.Validating += new System.ComponentModel.CancelEventHandler(this.control_Validating);
            //
            // textBox88
            //
            this.errorProvider1.SetIconAlignment(this.textBox88, ((System.Windows.Forms.ErrorIconAlignment)(resources.GetObject("textBox88.IconAlignment"))));
            resources.ApplyResources(this.textBox88, "textBox88");
            this.textBox88.Name = "textBox88";
            this.textBox88.Tag = "PCS1";
            this.textBox88.Validating += new System.ComponentModel.CancelEventHandler(this.control_Validating);
            //
            // textBox89
            //
            this.errorProvider1.SetIconAlignment(this.textBox89, ((System.Windows.Forms.ErrorIconAlignment)(resources.GetObject("textBox89.IconAlignment"))));
            resources.ApplyResources(this.textBox89, "textBox89");
            this.textBox89.Name = "textBox89";
            this.textBox89.Tag = "PBX1";
            this.textBox89.Validating += new System.ComponentModel.CancelEventHandler(this.control_Validating);
            //
            // label103
            //
            resources.ApplyResources(this.label103, "label103");
            this.errorProvider1.SetIconAlignment(this.label103, ((System.Windows.Forms.ErrorIconAlignment)(resources.GetObject("label103.IconAlignment"))));
            this.label103.Name = "label103";
            //
            // label104
            //
            this.label104.AutoEllipsis = true;
            resources.ApplyResources(this.label104, "label104");
            this.errorProvider1.SetIconAlignment(this.label104, ((System.Windows.Forms.ErrorIconAlignment)(resources.GetObject("label104.IconAlignment"))));
            this.label104.Name = "label104";
            //
            // label105
            //
            resources.ApplyResources(this.label105, "label105");
            this.errorProvider1.SetIconAlignment(this.label105, ((System.Windows.Forms.ErrorIconAlignment)(resources.GetObject("label105.IconAlignment"))));
            this.label105.Name = "label105";
            //
            // label106
            //
            resources.ApplyResources(this.label106, "label106");
            this.errorProvider1.SetIconAlignment(this.label106, ((System.Windows.Forms.ErrorIconAlignment)(resources.GetObject("label106.IconAlignment"))));
            this.label106.Name = "label106";
            //
            // label109
            //
            resources.ApplyResources(this.label109, "label109");
            this.errorProvider1.SetIconAlignment(this.label109, ((System.Windows.Forms.ErrorIconAlignment)(resources.GetObject("label109.IconAlignment"))));
            this.label109.Name = "label109";
            //
            // label110
            //
            resources.ApplyResources(this.label110, "label110");
            this.errorProvider1.SetIconAlignment(this.label110, ((System.Windows.Forms.ErrorIconAlignment)(resources.GetObject("label110.IconAlignment"))));
            this.label110.Name = "label110";
            //
            // groupBoxGPRS
            //
            this.groupBoxGPRS.BackColor = System.Drawing.Color.Transparent;
            this.groupBoxGPRS.Controls.Add(this.numericUpDown20);
            this.groupBoxGPRS.Controls.Add(this.ipAddressControl5);
            this.groupBoxGPRS.Controls.Add(this.label111);
            this.groupBoxGPRS.Controls.Add(this.label112);
            this.groupBoxGPRS.Controls.Add(this.label114);
            this.groupBoxGPRS.Controls.Add(this.textBox90);
            this.groupBoxGPRS.Controls.Add(this.textBox91);
            this.groupBoxGPRS.Controls.Add(this.textBox92);
            this.groupBoxGPRS.Controls.Add(this.textBox93);
            this.groupBoxGPRS.Controls.Add(this.textBox94);
            this.groupBoxGPRS.Controls.Add(this.textBox95);
            this.groupBoxGPRS.Controls.Add(this.label115);
            this.groupBoxGPRS.Controls.Add(this.label116);
            this.groupBoxGPRS.Controls.Add(this.label117);
            this.groupBoxGPRS.Controls.Add(this.textBox96);
            this.groupBoxGPRS.Controls.Add(this.label121);
            this.groupBoxGPRS.Controls.Add(this.label122);
            this.groupBoxGPRS.Controls.Add(this.label123);
            this.groupBoxGPRS.Controls.Add(this.label130);
            this.groupBoxGPRS.Controls.Add(this.label134);
            this.errorProvider1.SetIconAlignment(this.groupBoxGPRS, ((System.Windows.Forms.ErrorIconAlignment)(resources.GetObject("groupBoxGPRS.IconAlignment"))));
            resources.ApplyResources(this.groupBoxGPRS, "groupBoxGPRS");
            this.groupBoxGPRS.Name = "groupBoxGPRS";
            this.groupBoxGPRS.TabStop = false;
            //
            // numericUpDown20
            //
            this.errorProvider1.SetIconAlignment(this.numericUpDown20, ((System.Windows.Forms.ErrorIconAlignment)(resources.GetObject("numericUpDown20.IconAlignment"))));
            resources.ApplyResources(this.numericUpDown20, "numericUpDown20");
            this.numericUpDown20.Maximum = new decimal(new int[] {65535, 0, 0, 0});
            this.numericUpDown20.Name = "numericUpDown20";
            this.numericUpDown20.Tag = "SMPO";
            this.numericUpDown20.Validating += new System.ComponentModel.CancelEventHandler(this.control_Validating);
            //
            // ipAddressControl5
            //
            this.ipAddressControl5.BackColor = System.Drawing.SystemColors.Window;
            resources.ApplyResources(this.ipAddressControl5, "ipAddressControl5");
            this.errorProvider1.SetIconAlignment(this.ipAddressControl5, ((System.Windows.Forms.ErrorIconAlignment)(resources.GetObject("ipAddressControl5.IconAlignment"))));
            this.ipAddressControl5.MinimumSize = new System.Drawing.Size(151, 21);
            this.ipAddressControl5.Name = "ipAddressControl5";
            this.ipAddressControl5.ReadOnly = false;
            this.ipAddressControl5.Tag = "SMIP";
            this.ipAddressControl5.Validating += new System.ComponentModel.CancelEventHandler(this.control_Validating);
            //
            // label111
            //
            resources.ApplyResources(this.label111, "label111");
            this.errorProvider1.SetIconAlignment(this.label111, ((System.Windows.Forms.ErrorIconAlignment)(resources.GetObject("label111.IconAlignment"))));
            this.label111.Name = "label111";
            //
            // label112
            //
            resources.ApplyResources(this.label112, "label112");
            this.errorProvider1.SetIconAlignment(this.label112, ((System.Windows.Forms.ErrorIconAlignment)(resources.GetObject("label112.IconAlignment"))));
            this.label112.Name = "label112";
            //
            // label114
            //
            resources.ApplyResources(this.label114, "label114");
            this.errorProvider1.SetIconAlignment(this.label114, ((System.Windows.Forms.ErrorIconAlignment)(resources.GetObject("label114.IconAlignment"))));
            this.label114.Name = "label114";
            //
            // textBox90
            //
            this.errorProvider1.SetIconAlignment(this.textBox90, ((System.Windows.Forms.ErrorIconAlignment)(resources.GetObject("textBox90.IconAlignment"))));
            resources.ApplyResources(this.textBox90, "textBox90");
            this.textBox90.Name = "textBox90";
            this.textBox90.Tag = "SMDO";
            this.textBox90.Validating += new System.ComponentModel.CancelEventHandler(this.control_Validating);
            //
            // textBox91
            //
            this.errorProvider1.SetIconAlignment(this.textBox91, ((System.Windows.Forms.ErrorIconAlignment)(resources.GetObject("textBox91.IconAlignment"))));
            resources.ApplyResources(this.textBox91, "textBox91");
            this.textBox91.Name = "textBox91";
            this.textBox91.Tag = "SMPR";
            this.textBox91.Validating += new System.ComponentModel.CancelEventHandler(this.control_Validating);
            //
            // textBox92
            //
            this.errorProvider1.SetIconAlignment(this.textBox92, ((System.Windows.Forms.ErrorIconAlignment)(resources.GetObject("textBox92.IconAlignment"))));
            resources.ApplyResources(this.textBox92, "textBox92");
            this.textBox92.Name = "textBox92";
            this.textBox92.Tag = "SMPW";
            this.textBox92.Validating += new System.ComponentModel.CancelEventHandler(this.control_Validating);
            //
            // textBox93
            //
            this.errorProvider1.SetIconAlignment(this.textBox93, ((System.Windows.Forms.ErrorIconAlignment)(resources.GetObject("textBox93.IconAlignment"))));
            resources.ApplyResources(this.textBox93, "textBox93");
            this.textBox93.Name = "textBox93";
            this.textBox93.Tag = "SMUS";
            this.textBox93.Validating += new System.ComponentModel.CancelEventHandler(this.control_Validating);
            //
            // textBox94
            //
            this.errorProvider1.SetIconAlignment(this.textBox94, ((System.Windows.Forms.ErrorIconAlignment)(resources.GetObject("textBox94.IconAlignment"))));
            resources.ApplyResources(this.textBox94, "textBox94");
            this.textBox94.Name = "textBox94";
            this.textBox94.Tag = "GPPW";
            this.textBox94.Validating += new System.ComponentModel.CancelEventHandler(this.control_Validating);
            //
            // textBox95
            //
            this.errorProvider1.SetIconAlignment(this.textBox95, ((System.Windows.Forms.ErrorIconAlignment)(resources.GetObject("textBox95.IconAlignment"))));
            resources.ApplyResources(this.textBox95, "textBox95");
            this.textBox95.Name = "textBox95";
            this.textBox95.Tag = "GPUS";
            this.textBox95.Validating += new System.ComponentModel.CancelEventHandler(this.control_Validating);
            //
            // label115
            //
            resources.ApplyResources(this.label115, "label115");
            this.errorProvider1.SetIconAlignment(this.label115, ((System.Windows.Forms.ErrorIconAlignment)(resources.GetObject("label115.IconAlignment"))));
            this.label115.Name = "label115";
            //
            // label116
            //
            resources.ApplyResources(this.label116, "label116");
            this.errorProvider1.SetIconAlignment(this.label116, ((System.Windows.Forms.ErrorIconAlignment)(resources.GetObject("label116.IconAlignment"))));
            this.label116.Name = "label116";
            //
            // label117
            //
            resources.ApplyResources(this.label117, "label117");
            this.errorProvider1.SetIconAlignment(this.label117, ((System.Windows.Forms.ErrorIconAlignment)(resources.GetObject("label117.IconAlignment"))));
            this.label117.Name = "label117";
            //
            // textBox96
            //
            this.errorProvider1.SetIconAlignment(this.textBox96, ((System.Windows.Forms.ErrorIconAlignment)(resources.GetObject("textBox96.IconAlignment"))));
            resources.ApplyResources(this.textBox96, "textBox96");
            this.textBox96.Name = "textBox96";
            this.textBox96.Tag = "GPAP";
            this.textBox96.Validating += new System.ComponentModel.CancelEventHandler(this.control_Validating);
            //
            // label121
            //
            resources.ApplyResources(this.label121, "label121");
            this.errorProvider1.SetIconAlignment(this.label121, ((System.Windows.Forms.ErrorIconAlignment)(resources.GetObject("label121.IconAlignment"))));
            this.label121.Name = "label121";
            //
            // label122
            //
            resources.ApplyResources(this.label122, "label122");
            this.errorProvider1.SetIconAlignment(this.label122, ((System.Windows.Forms.ErrorIconAlignment)(resources.GetObject("label122.IconAlignment"))));
            this.label122.Name = "label122";
            //
            // label123
            //
            resources.ApplyResources(this.label123, "label123");
            this.errorProvider1.SetIconAlignment(this.label123, ((System.Windows.Forms.ErrorIconAlignment)(resources.GetObject("label123.IconAlignment"))));
            this.label123.Name = "label123";
            //
            // label130
            //
            resources.ApplyResources(this.label130, "label130");
            this.errorProvider1.SetIconAlignment(this.label130, ((System.Windows.Forms.ErrorIconAlignment)(resources.GetObject("label130.IconAlignment"))));
            this.label130.Name = "label130";
            //
            // label134
            //
            resources.ApplyResources(this.label134, "label134");
            this.errorProvider1.SetIconAlignment(this.label134, ((System.Windows.Forms.ErrorIconAlignment)(resources.GetObject("label134.IconAlignment"))));
            this.label134.Name = "label134";
            //
            // groupBox14
            //
            this.groupBox14.BackColor = System.Drawing.Color.Transparent;
            this.groupBox14.Controls.Add(this.textBox97);
            this.groupBox14.Controls.Add(this.textBox112);
            InitializeParametersAndInputs();
            InitializeOutputsAndFollowMe();
            InitializeMonitoringAndDiagnostics();
            InitializePrintingAndForm();
        }
    }
}
