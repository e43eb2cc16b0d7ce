using System;
using System.Reflection;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using PELMENIX.Properties;
using log4net;

namespace PELMENIX
{
    public partial class MainForm
    {
        private IContainer components = null;

        private MenuStrip menuBar;

        private ToolStripMenuItem fileToolStripMenuItem1;
        private ToolStripMenuItem newToolStripMenuItem1;
        private ToolStripMenuItem openToolStripMenuItem1;
        private ToolStripSeparator toolStripSeparator4;
        private ToolStripMenuItem saveToolStripMenuItem1;
        private ToolStripMenuItem saveAsToolStripMenuItem1;
        private ToolStripSeparator toolStripSeparator6;
        private ToolStripMenuItem printToolStripMenuItem1;
        private ToolStripMenuItem printPreviewToolStripMenuItem1;
        private ToolStripSeparator toolStripSeparator9;
        private ToolStripMenuItem exitToolStripMenuItem1;
        private ToolStripMenuItem operationToolStripMenuItem;
        private ToolStripMenuItem sendScreenToolStripMenuItem;
        private ToolStripMenuItem receiveScreenToolStripMenuItem;
        private ToolStripMenuItem resetScreenToolStripMenuItem;
        private ToolStripSeparator toolStripSeparator10;
        private ToolStripMenuItem sendAllToolStripMenuItem;
        private ToolStripMenuItem receiveAllToolStripMenuItem;
        private ToolStripMenuItem resetAllToolStripMenuItem;
        private ToolStripSeparator toolStripSeparator14;
        private ToolStripMenuItem toolsToolStripMenuItem;
        private ToolStripMenuItem customizeToolStripMenuItem;
        private ToolStripMenuItem optionsToolStripMenuItem;
        private ToolStripMenuItem setModuleClockToolStripMenuItem;
        private ToolStripMenuItem helpToolStripMenuItem1;
        private ToolStripMenuItem aboutToolStripMenuItem1;

        private StatusStrip statusBar;
        private ToolStripStatusLabel StatusLabel;
        private ToolStripStatusLabel connectionStatusLabel;

        private OpenFileDialog openFileDialog1;
        private SaveFileDialog saveFileDialog1;

        private ToolStrip toolBar;
        private ToolStripButton newToolStripButton1;
        private ToolStripButton openToolStripButton1;
        private ToolStripButton saveToolStripButton1;
        private ToolStripButton toolStripButtonSendAll;
        private ToolStripButton toolStripButtonRecevieAll;
        private ToolStripButton toolStripButtonSendScreen;
        private ToolStripButton toolStripButtonReceiveScreen;

        private ToolStrip connectionBar;
        private ToolStripLabel ToolBoxConnection_LabelConnections;
        private ToolStripComboBox ToolBoxConnection_ComboConnections;
        private ToolStripLabel ToolBoxConnection_LabelPorts;
        private ToolStripComboBox ToolBoxConnection_ComboPorts;
        private ToolStripLabel ToolBoxConnection_LabelDestPhone;
        private ToolStripTextBox ToolBoxConnection_TextBoxDestPhone;
        private ToolStripLabel ToolBoxConnection_LabelInstallerCode;
        private ToolStripTextBox ToolBoxConnection_TextBoxInstallerCode;
        private ToolStripButton ToolBoxConnection_ButtonConnect;

        private WeifenLuo.WinFormsUI.DockPanel dockPanel;

        private ToolStripSeparator toolStripSeparator1;
        private ToolStripSeparator toolStripSeparator2;
        private ToolStripMenuItem viewHelpPaToolStripMenuItem;
        private ToolStripStatusLabel activeConfigurationStatusLabel1;
        private ToolStripStatusLabel toolStripStatusLabel2;
        private ToolStripSeparator toolStripSeparator5;
        private ToolStripSeparator toolStripSeparator3;

        private void InitializeComponent()
        {
            ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(MainForm));
            this.menuBar = new System.Windows.Forms.MenuStrip();
            this.fileToolStripMenuItem1 = new System.Windows.Forms.ToolStripMenuItem();
            this.newToolStripMenuItem1 = new System.Windows.Forms.ToolStripMenuItem();
            this.openToolStripMenuItem1 = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator4 = new System.Windows.Forms.ToolStripSeparator();
            this.saveToolStripMenuItem1 = new System.Windows.Forms.ToolStripMenuItem();
            this.saveAsToolStripMenuItem1 = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator6 = new System.Windows.Forms.ToolStripSeparator();
            this.printToolStripMenuItem1 = new System.Windows.Forms.ToolStripMenuItem();
            this.printPreviewToolStripMenuItem1 = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator9 = new System.Windows.Forms.ToolStripSeparator();
            this.exitToolStripMenuItem1 = new System.Windows.Forms.ToolStripMenuItem();
            this.operationToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.sendScreenToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.receiveScreenToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.resetScreenToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator10 = new System.Windows.Forms.ToolStripSeparator();
            this.sendAllToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.receiveAllToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.resetAllToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator14 = new System.Windows.Forms.ToolStripSeparator();
            this.toolsToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.customizeToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.optionsToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.setModuleClockToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.helpToolStripMenuItem1 = new System.Windows.Forms.ToolStripMenuItem();
            this.viewHelpPaToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.aboutToolStripMenuItem1 = new System.Windows.Forms.ToolStripMenuItem();
            this.statusBar = new System.Windows.Forms.StatusStrip();
            this.StatusLabel = new System.Windows.Forms.ToolStripStatusLabel();
            this.activeConfigurationStatusLabel1 = new System.Windows.Forms.ToolStripStatusLabel();
            this.toolStripStatusLabel2 = new System.Windows.Forms.ToolStripStatusLabel();
            this.connectionStatusLabel = new System.Windows.Forms.ToolStripStatusLabel();
            this.openFileDialog1 = new System.Windows.Forms.OpenFileDialog();
            this.saveFileDialog1 = new System.Windows.Forms.SaveFileDialog();
            this.connectionBar = new System.Windows.Forms.ToolStrip();
            this.ToolBoxConnection_LabelConnections = new System.Windows.Forms.ToolStripLabel();
            this.ToolBoxConnection_ComboConnections = new System.Windows.Forms.ToolStripComboBox();
            this.ToolBoxConnection_LabelPorts = new System.Windows.Forms.ToolStripLabel();
            this.ToolBoxConnection_ComboPorts = new System.Windows.Forms.ToolStripComboBox();
            this.ToolBoxConnection_LabelDestPhone = new System.Windows.Forms.ToolStripLabel();
            this.ToolBoxConnection_TextBoxDestPhone = new System.Windows.Forms.ToolStripTextBox();
            this.ToolBoxConnection_LabelInstallerCode = new System.Windows.Forms.ToolStripLabel();
            this.ToolBoxConnection_TextBoxInstallerCode = new System.Windows.Forms.ToolStripTextBox();
            this.toolStripSeparator5 = new System.Windows.Forms.ToolStripSeparator();
            this.ToolBoxConnection_ButtonConnect = new System.Windows.Forms.ToolStripButton();
            this.toolStripSeparator3 = new System.Windows.Forms.ToolStripSeparator();
            this.dockPanel = new WeifenLuo.WinFormsUI.DockPanel();
            this.toolBar = new System.Windows.Forms.ToolStrip();
            this.newToolStripButton1 = new System.Windows.Forms.ToolStripButton();
            this.openToolStripButton1 = new System.Windows.Forms.ToolStripButton();
            this.saveToolStripButton1 = new System.Windows.Forms.ToolStripButton();
            this.toolStripSeparator1 = new System.Windows.Forms.ToolStripSeparator();
            this.toolStripButtonSendAll = new System.Windows.Forms.ToolStripButton();
            this.toolStripButtonRecevieAll = new System.Windows.Forms.ToolStripButton();
            this.toolStripSeparator2 = new System.Windows.Forms.ToolStripSeparator();
            this.toolStripButtonSendScreen = new System.Windows.Forms.ToolStripButton();
            this.toolStripButtonReceiveScreen = new System.Windows.Forms.ToolStripButton();
            this.menuBar.SuspendLayout();
            this.statusBar.SuspendLayout();
            this.connectionBar.SuspendLayout();
            this.toolBar.SuspendLayout();
            this.SuspendLayout();

            // menuBar

            this.menuBar.AccessibleDescription = null;
            this.menuBar.AccessibleName = null;
            resources.ApplyResources(this.menuBar, "menuBar");
            this.menuBar.BackgroundImage = null;
            this.menuBar.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.fileToolStripMenuItem1,
            this.operationToolStripMenuItem,
            this.toolsToolStripMenuItem,
            this.helpToolStripMenuItem1});
            this.menuBar.Name = "menuBar";


            // fileToolStripMenuItem1
            this.fileToolStripMenuItem1.AccessibleDescription = null;
            this.fileToolStripMenuItem1.AccessibleName = null;
            resources.ApplyResources(this.fileToolStripMenuItem1, "fileToolStripMenuItem1");
            this.fileToolStripMenuItem1.BackgroundImage = null;
            this.fileToolStripMenuItem1.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.newToolStripMenuItem1,
            this.openToolStripMenuItem1,
            this.toolStripSeparator4,
            this.saveToolStripMenuItem1,
            this.saveAsToolStripMenuItem1,
            this.toolStripSeparator6,
            this.printToolStripMenuItem1,
            this.printPreviewToolStripMenuItem1,
            this.toolStripSeparator9,
            this.exitToolStripMenuItem1});
            this.fileToolStripMenuItem1.Name = "fileToolStripMenuItem1";
            this.fileToolStripMenuItem1.ShortcutKeyDisplayString = null;
            // 
            // newToolStripMenuItem1
            // 
            this.newToolStripMenuItem1.AccessibleDescription = null;
            this.newToolStripMenuItem1.AccessibleName = null;
            resources.ApplyResources(this.newToolStripMenuItem1, "newToolStripMenuItem1");
            this.newToolStripMenuItem1.BackgroundImage = null;
            this.newToolStripMenuItem1.Name = "newToolStripMenuItem1";
            this.newToolStripMenuItem1.ShortcutKeyDisplayString = null;
            this.newToolStripMenuItem1.MouseLeave += new System.EventHandler(this.Control_MouseLeave);
            this.newToolStripMenuItem1.MouseEnter += new System.EventHandler(this.Control_MouseEnter);
            this.newToolStripMenuItem1.Click += new System.EventHandler(this.OnNew);
            // 
            // openToolStripMenuItem1
            // 
            this.openToolStripMenuItem1.AccessibleDescription = null;
            this.openToolStripMenuItem1.AccessibleName = null;
            resources.ApplyResources(this.openToolStripMenuItem1, "openToolStripMenuItem1");
            this.openToolStripMenuItem1.BackgroundImage = null;
            this.openToolStripMenuItem1.Name = "openToolStripMenuItem1";
            this.openToolStripMenuItem1.ShortcutKeyDisplayString = null;
            this.openToolStripMenuItem1.MouseLeave += new System.EventHandler(this.Control_MouseLeave);
            this.openToolStripMenuItem1.MouseEnter += new System.EventHandler(this.Control_MouseEnter);
            this.openToolStripMenuItem1.Click += new System.EventHandler(this.OnOpen);
            // 
            // toolStripSeparator4
            // 
            this.toolStripSeparator4.AccessibleDescription = null;
            this.toolStripSeparator4.AccessibleName = null;
            resources.ApplyResources(this.toolStripSeparator4, "toolStripSeparator4");
            this.toolStripSeparator4.Name = "toolStripSeparator4";
            // 
            // saveToolStripMenuItem1
            // 
            this.saveToolStripMenuItem1.AccessibleDescription = null;
            this.saveToolStripMenuItem1.AccessibleName = null;
            resources.ApplyResources(this.saveToolStripMenuItem1, "saveToolStripMenuItem1");
            this.saveToolStripMenuItem1.BackgroundImage = null;
            this.saveToolStripMenuItem1.Name = "saveToolStripMenuItem1";
            this.saveToolStripMenuItem1.ShortcutKeyDisplayString = null;
            this.saveToolStripMenuItem1.MouseLeave += new System.EventHandler(this.Control_MouseLeave);
            this.saveToolStripMenuItem1.MouseEnter += new System.EventHandler(this.Control_MouseEnter);
            this.saveToolStripMenuItem1.Click += new System.EventHandler(this.OnSave);
            // 
            // saveAsToolStripMenuItem1
            // 
            this.saveAsToolStripMenuItem1.AccessibleDescription = null;
            this.saveAsToolStripMenuItem1.AccessibleName = null;
            resources.ApplyResources(this.saveAsToolStripMenuItem1, "saveAsToolStripMenuItem1");
            this.saveAsToolStripMenuItem1.BackgroundImage = null;
            this.saveAsToolStripMenuItem1.Name = "saveAsToolStripMenuItem1";
            this.saveAsToolStripMenuItem1.ShortcutKeyDisplayString = null;
            this.saveAsToolStripMenuItem1.MouseLeave += new System.EventHandler(this.Control_MouseLeave);
            this.saveAsToolStripMenuItem1.MouseEnter += new System.EventHandler(this.Control_MouseEnter);
            this.saveAsToolStripMenuItem1.Click += new System.EventHandler(this.OnSaveAs);
            // 
            // toolStripSeparator6
            // 
            this.toolStripSeparator6.AccessibleDescription = null;
            this.toolStripSeparator6.AccessibleName = null;
            resources.ApplyResources(this.toolStripSeparator6, "toolStripSeparator6");
            this.toolStripSeparator6.Name = "toolStripSeparator6";
            // 
            // printToolStripMenuItem1
            // 
            this.printToolStripMenuItem1.AccessibleDescription = null;
            this.printToolStripMenuItem1.AccessibleName = null;
            resources.ApplyResources(this.printToolStripMenuItem1, "printToolStripMenuItem1");
            this.printToolStripMenuItem1.BackgroundImage = null;
            this.printToolStripMenuItem1.Name = "printToolStripMenuItem1";
            this.printToolStripMenuItem1.ShortcutKeyDisplayString = null;
            this.printToolStripMenuItem1.MouseLeave += new System.EventHandler(this.Control_MouseLeave);
            this.printToolStripMenuItem1.MouseEnter += new System.EventHandler(this.Control_MouseEnter);
            this.printToolStripMenuItem1.Click += new System.EventHandler(this.OnPrint);
            // 
            // printPreviewToolStripMenuItem1
            // 
            this.printPreviewToolStripMenuItem1.AccessibleDescription = null;
            this.printPreviewToolStripMenuItem1.AccessibleName = null;
            resources.ApplyResources(this.printPreviewToolStripMenuItem1, "printPreviewToolStripMenuItem1");
            this.printPreviewToolStripMenuItem1.BackgroundImage = null;
            this.printPreviewToolStripMenuItem1.Name = "printPreviewToolStripMenuItem1";
            this.printPreviewToolStripMenuItem1.ShortcutKeyDisplayString = null;
            this.printPreviewToolStripMenuItem1.MouseLeave += new System.EventHandler(this.Control_MouseLeave);
            this.printPreviewToolStripMenuItem1.MouseEnter += new System.EventHandler(this.Control_MouseEnter);
            this.printPreviewToolStripMenuItem1.Click += new System.EventHandler(this.OnPrintPreview);
            // 
            // toolStripSeparator9
            // 
            this.toolStripSeparator9.AccessibleDescription = null;
            this.toolStripSeparator9.AccessibleName = null;
            resources.ApplyResources(this.toolStripSeparator9, "toolStripSeparator9");
            this.toolStripSeparator9.Name = "toolStripSeparator9";
            // 
            // exitToolStripMenuItem1
            // 
            this.exitToolStripMenuItem1.AccessibleDescription = null;
            this.exitToolStripMenuItem1.AccessibleName = null;
            resources.ApplyResources(this.exitToolStripMenuItem1, "exitToolStripMenuItem1");
            this.exitToolStripMenuItem1.BackgroundImage = null;
            this.exitToolStripMenuItem1.Name = "exitToolStripMenuItem1";
            this.exitToolStripMenuItem1.ShortcutKeyDisplayString = null;
            this.exitToolStripMenuItem1.MouseLeave += new System.EventHandler(this.Control_MouseLeave);
            this.exitToolStripMenuItem1.MouseEnter += new System.EventHandler(this.Control_MouseEnter);
            this.exitToolStripMenuItem1.Click += new System.EventHandler(this.OnExit);
            // 
            // operationToolStripMenuItem
            // 
            this.operationToolStripMenuItem.AccessibleDescription = null;
            this.operationToolStripMenuItem.AccessibleName = null;
            resources.ApplyResources(this.operationToolStripMenuItem, "operationToolStripMenuItem");
            this.operationToolStripMenuItem.BackgroundImage = null;
            this.operationToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.sendScreenToolStripMenuItem,
            this.receiveScreenToolStripMenuItem,
            this.resetScreenToolStripMenuItem,
            this.toolStripSeparator10,
            this.sendAllToolStripMenuItem,
            this.receiveAllToolStripMenuItem,
            this.resetAllToolStripMenuItem,
            this.toolStripSeparator14});
            this.operationToolStripMenuItem.Name = "operationToolStripMenuItem";
            this.operationToolStripMenuItem.ShortcutKeyDisplayString = null;
            // 
            // sendScreenToolStripMenuItem
            // 
            this.sendScreenToolStripMenuItem.AccessibleDescription = null;
            this.sendScreenToolStripMenuItem.AccessibleName = null;
            resources.ApplyResources(this.sendScreenToolStripMenuItem, "sendScreenToolStripMenuItem");
            this.sendScreenToolStripMenuItem.BackgroundImage = null;
            this.sendScreenToolStripMenuItem.Image = global::PELMENIX.Properties.Resources.upload;
            this.sendScreenToolStripMenuItem.Name = "sendScreenToolStripMenuItem";
            this.sendScreenToolStripMenuItem.ShortcutKeyDisplayString = null;
            this.sendScreenToolStripMenuItem.MouseLeave += new System.EventHandler(this.Control_MouseLeave);
            this.sendScreenToolStripMenuItem.MouseEnter += new System.EventHandler(this.Control_MouseEnter);
            this.sendScreenToolStripMenuItem.Click += new System.EventHandler(this.OnSendScreen);
            // 
            // receiveScreenToolStripMenuItem
            // 
            this.receiveScreenToolStripMenuItem.AccessibleDescription = null;
            this.receiveScreenToolStripMenuItem.AccessibleName = null;
            resources.ApplyResources(this.receiveScreenToolStripMenuItem, "receiveScreenToolStripMenuItem");
            this.receiveScreenToolStripMenuItem.BackgroundImage = null;
            this.receiveScreenToolStripMenuItem.Image = global::PELMENIX.Properties.Resources.download;
            this.receiveScreenToolStripMenuItem.Name = "receiveScreenToolStripMenuItem";
            this.receiveScreenToolStripMenuItem.ShortcutKeyDisplayString = null;
            this.receiveScreenToolStripMenuItem.MouseLeave += new System.EventHandler(this.Control_MouseLeave);
            this.receiveScreenToolStripMenuItem.MouseEnter += new System.EventHandler(this.Control_MouseEnter);
            this.receiveScreenToolStripMenuItem.Click += new System.EventHandler(this.OnReceiveScreen);
            // 
            // resetScreenToolStripMenuItem
            // 
            this.resetScreenToolStripMenuItem.AccessibleDescription = null;
            this.resetScreenToolStripMenuItem.AccessibleName = null;
            resources.ApplyResources(this.resetScreenToolStripMenuItem, "resetScreenToolStripMenuItem");
            this.resetScreenToolStripMenuItem.BackgroundImage = null;
            this.resetScreenToolStripMenuItem.Image = global::PELMENIX.Properties.Resources.reset;
            this.resetScreenToolStripMenuItem.Name = "resetScreenToolStripMenuItem";
            this.resetScreenToolStripMenuItem.ShortcutKeyDisplayString = null;
            this.resetScreenToolStripMenuItem.MouseLeave += new System.EventHandler(this.Control_MouseLeave);
            this.resetScreenToolStripMenuItem.MouseEnter += new System.EventHandler(this.Control_MouseEnter);
            this.resetScreenToolStripMenuItem.Click += new System.EventHandler(this.OnResetScreen);
            // 
            // toolStripSeparator10
            // 
            this.toolStripSeparator10.AccessibleDescription = null;
            this.toolStripSeparator10.AccessibleName = null;
            resources.ApplyResources(this.toolStripSeparator10, "toolStripSeparator10");
            this.toolStripSeparator10.Name = "toolStripSeparator10";
            // 
            // sendAllToolStripMenuItem
            // 
            this.sendAllToolStripMenuItem.AccessibleDescription = null;
            this.sendAllToolStripMenuItem.AccessibleName = null;
            resources.ApplyResources(this.sendAllToolStripMenuItem, "sendAllToolStripMenuItem");
            this.sendAllToolStripMenuItem.BackgroundImage = null;
            this.sendAllToolStripMenuItem.Image = global::PELMENIX.Properties.Resources.upload;
            this.sendAllToolStripMenuItem.Name = "sendAllToolStripMenuItem";
            this.sendAllToolStripMenuItem.ShortcutKeyDisplayString = null;
            this.sendAllToolStripMenuItem.MouseLeave += new System.EventHandler(this.Control_MouseLeave);
            this.sendAllToolStripMenuItem.MouseEnter += new System.EventHandler(this.Control_MouseEnter);
            this.sendAllToolStripMenuItem.Click += new System.EventHandler(this.OnSendAll);
            // 
            // receiveAllToolStripMenuItem
            // 
            this.receiveAllToolStripMenuItem.AccessibleDescription = null;
            this.receiveAllToolStripMenuItem.AccessibleName = null;
            resources.ApplyResources(this.receiveAllToolStripMenuItem, "receiveAllToolStripMenuItem");
            this.receiveAllToolStripMenuItem.BackgroundImage = null;
            this.receiveAllToolStripMenuItem.Image = global::PELMENIX.Properties.Resources.download;
            this.receiveAllToolStripMenuItem.Name = "receiveAllToolStripMenuItem";
            this.receiveAllToolStripMenuItem.ShortcutKeyDisplayString = null;
            this.receiveAllToolStripMenuItem.MouseLeave += new System.EventHandler(this.Control_MouseLeave);
            this.receiveAllToolStripMenuItem.MouseEnter += new System.EventHandler(this.Control_MouseEnter);
            this.receiveAllToolStripMenuItem.Click += new System.EventHandler(this.OnReceiveAll);
            // 
            // resetAllToolStripMenuItem
            // 
            this.resetAllToolStripMenuItem.AccessibleDescription = null;
            this.resetAllToolStripMenuItem.AccessibleName = null;
            resources.ApplyResources(this.resetAllToolStripMenuItem, "resetAllToolStripMenuItem");
            this.resetAllToolStripMenuItem.BackgroundImage = null;
            this.resetAllToolStripMenuItem.Image = global::PELMENIX.Properties.Resources.reset;
            this.resetAllToolStripMenuItem.Name = "resetAllToolStripMenuItem";
            this.resetAllToolStripMenuItem.ShortcutKeyDisplayString = null;
            this.resetAllToolStripMenuItem.MouseLeave += new System.EventHandler(this.Control_MouseLeave);
            this.resetAllToolStripMenuItem.MouseEnter += new System.EventHandler(this.Control_MouseEnter);
            this.resetAllToolStripMenuItem.Click += new System.EventHandler(this.OnResetAll);
            // 
            // toolStripSeparator14
            // 
            this.toolStripSeparator14.AccessibleDescription = null;
            this.toolStripSeparator14.AccessibleName = null;
            resources.ApplyResources(this.toolStripSeparator14, "toolStripSeparator14");
            this.toolStripSeparator14.Name = "toolStripSeparator14";
            // 
            // toolsToolStripMenuItem
            // 
            this.toolsToolStripMenuItem.AccessibleDescription = null;
            this.toolsToolStripMenuItem.AccessibleName = null;
            resources.ApplyResources(this.toolsToolStripMenuItem, "toolsToolStripMenuItem");
            this.toolsToolStripMenuItem.BackgroundImage = null;
            this.toolsToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.customizeToolStripMenuItem,
            this.optionsToolStripMenuItem,
            this.setModuleClockToolStripMenuItem});
            this.toolsToolStripMenuItem.Name = "toolsToolStripMenuItem";
            this.toolsToolStripMenuItem.ShortcutKeyDisplayString = null;
            // 
            // customizeToolStripMenuItem
            // 
            this.customizeToolStripMenuItem.AccessibleDescription = null;
            this.customizeToolStripMenuItem.AccessibleName = null;
            resources.ApplyResources(this.customizeToolStripMenuItem, "customizeToolStripMenuItem");
            this.customizeToolStripMenuItem.BackgroundImage = null;
            this.customizeToolStripMenuItem.Name = "customizeToolStripMenuItem";
            this.customizeToolStripMenuItem.ShortcutKeyDisplayString = null;
            this.customizeToolStripMenuItem.MouseLeave += new System.EventHandler(this.Control_MouseLeave);
            this.customizeToolStripMenuItem.MouseEnter += new System.EventHandler(this.Control_MouseEnter);
            this.customizeToolStripMenuItem.Click += new System.EventHandler(this.OnChangeUILanguage);
            // 
            // optionsToolStripMenuItem
            // 
            this.optionsToolStripMenuItem.AccessibleDescription = null;
            this.optionsToolStripMenuItem.AccessibleName = null;
            resources.ApplyResources(this.optionsToolStripMenuItem, "optionsToolStripMenuItem");
            this.optionsToolStripMenuItem.BackgroundImage = null;
            this.optionsToolStripMenuItem.Name = "optionsToolStripMenuItem";
            this.optionsToolStripMenuItem.ShortcutKeyDisplayString = null;
            this.optionsToolStripMenuItem.MouseLeave += new System.EventHandler(this.Control_MouseLeave);
            this.optionsToolStripMenuItem.MouseEnter += new System.EventHandler(this.Control_MouseEnter);
            this.optionsToolStripMenuItem.Click += new System.EventHandler(this.OnSetDeviceLanguageParameters);
            // 
            // setModuleClockToolStripMenuItem
            // 
            this.setModuleClockToolStripMenuItem.AccessibleDescription = null;
            this.setModuleClockToolStripMenuItem.AccessibleName = null;
            resources.ApplyResources(this.setModuleClockToolStripMenuItem, "setModuleClockToolStripMenuItem");
            this.setModuleClockToolStripMenuItem.BackgroundImage = null;
            this.setModuleClockToolStripMenuItem.Name = "setModuleClockToolStripMenuItem";
            this.setModuleClockToolStripMenuItem.ShortcutKeyDisplayString = null;
            this.setModuleClockToolStripMenuItem.MouseLeave += new System.EventHandler(this.Control_MouseLeave);
            this.setModuleClockToolStripMenuItem.MouseEnter += new System.EventHandler(this.Control_MouseEnter);
            this.setModuleClockToolStripMenuItem.Click += new System.EventHandler(this.OnSetDeviceClock);
            // 
            // helpToolStripMenuItem1
            // 
            this.helpToolStripMenuItem1.AccessibleDescription = null;
            this.helpToolStripMenuItem1.AccessibleName = null;
            resources.ApplyResources(this.helpToolStripMenuItem1, "helpToolStripMenuItem1");
            this.helpToolStripMenuItem1.BackgroundImage = null;
            this.helpToolStripMenuItem1.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.viewHelpPaToolStripMenuItem,
            this.aboutToolStripMenuItem1});
            this.helpToolStripMenuItem1.Name = "helpToolStripMenuItem1";
            this.helpToolStripMenuItem1.ShortcutKeyDisplayString = null;
            // 
            // viewHelpPaToolStripMenuItem
            // 
            this.viewHelpPaToolStripMenuItem.AccessibleDescription = null;
            this.viewHelpPaToolStripMenuItem.AccessibleName = null;
            resources.ApplyResources(this.viewHelpPaToolStripMenuItem, "viewHelpPaToolStripMenuItem");
            this.viewHelpPaToolStripMenuItem.BackgroundImage = null;
            this.viewHelpPaToolStripMenuItem.Name = "viewHelpPaToolStripMenuItem";
            this.viewHelpPaToolStripMenuItem.ShortcutKeyDisplayString = null;
            this.viewHelpPaToolStripMenuItem.Click += new System.EventHandler(this.helpPanelToolStripMenuItem_Click);
            // 
            // aboutToolStripMenuItem1
            // 
            this.aboutToolStripMenuItem1.AccessibleDescription = null;
            this.aboutToolStripMenuItem1.AccessibleName = null;
            resources.ApplyResources(this.aboutToolStripMenuItem1, "aboutToolStripMenuItem1");
            this.aboutToolStripMenuItem1.BackgroundImage = null;
            this.aboutToolStripMenuItem1.Name = "aboutToolStripMenuItem1";
            this.aboutToolStripMenuItem1.ShortcutKeyDisplayString = null;
            this.aboutToolStripMenuItem1.MouseLeave += new System.EventHandler(this.Control_MouseLeave);
            this.aboutToolStripMenuItem1.MouseEnter += new System.EventHandler(this.Control_MouseEnter);
            this.aboutToolStripMenuItem1.Click += new System.EventHandler(this.OnAbout);
            // 
            // statusBar
            // 
            this.statusBar.AccessibleDescription = null;
            this.statusBar.AccessibleName = null;
            resources.ApplyResources(this.statusBar, "statusBar");
            this.statusBar.BackColor = System.Drawing.SystemColors.Control;
            this.statusBar.BackgroundImage = null;
            this.statusBar.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.StatusLabel,
            this.activeConfigurationStatusLabel1,
            this.toolStripStatusLabel2,
            this.connectionStatusLabel});
            this.statusBar.Name = "statusBar";
            // 
            // StatusLabel
            // 
            this.StatusLabel.AccessibleDescription = null;
            this.StatusLabel.AccessibleName = null;
            resources.ApplyResources(this.StatusLabel, "StatusLabel");
            this.StatusLabel.BackColor = System.Drawing.Color.Transparent;
            this.StatusLabel.BackgroundImage = null;
            this.StatusLabel.BorderStyle = System.Windows.Forms.Border3DStyle.Raised;
            this.StatusLabel.Name = "StatusLabel";
            this.StatusLabel.Spring = true;
            // 
            // activeConfigurationStatusLabel1
            // 
            this.activeConfigurationStatusLabel1.AccessibleDescription = null;
            this.activeConfigurationStatusLabel1.AccessibleName = null;
            resources.ApplyResources(this.activeConfigurationStatusLabel1, "activeConfigurationStatusLabel1");
            this.activeConfigurationStatusLabel1.BackgroundImage = null;
            this.activeConfigurationStatusLabel1.Name = "activeConfigurationStatusLabel1";
            // 
            // toolStripStatusLabel2
            // 
            this.toolStripStatusLabel2.AccessibleDescription = null;
            this.toolStripStatusLabel2.AccessibleName = null;
            resources.ApplyResources(this.toolStripStatusLabel2, "toolStripStatusLabel2");
            this.toolStripStatusLabel2.BackgroundImage = null;
            this.toolStripStatusLabel2.Name = "toolStripStatusLabel2";
            this.toolStripStatusLabel2.Text = null;
            // 
            // connectionStatusLabel
            // 
            this.connectionStatusLabel.AccessibleDescription = null;
            this.connectionStatusLabel.AccessibleName = null;
            resources.ApplyResources(this.connectionStatusLabel, "connectionStatusLabel");
            this.connectionStatusLabel.BackColor = System.Drawing.Color.Transparent;
            this.connectionStatusLabel.BackgroundImage = null;
            this.connectionStatusLabel.BorderStyle = System.Windows.Forms.Border3DStyle.Raised;
            this.connectionStatusLabel.Name = "connectionStatusLabel";
            // 
            // openFileDialog1
            // 
            this.openFileDialog1.DefaultExt = "act";
            resources.ApplyResources(this.openFileDialog1, "openFileDialog1");
            this.openFileDialog1.InitialDirectory = "configurations";
            this.openFileDialog1.RestoreDirectory = true;
            // 
            // saveFileDialog1
            // 
            this.saveFileDialog1.DefaultExt = "act";
            resources.ApplyResources(this.saveFileDialog1, "saveFileDialog1");
            this.saveFileDialog1.InitialDirectory = "configurations";
            this.saveFileDialog1.RestoreDirectory = true;
            // 
            // connectionBar
            // 
            this.connectionBar.AccessibleDescription = null;
            this.connectionBar.AccessibleName = null;
            resources.ApplyResources(this.connectionBar, "connectionBar");
            this.connectionBar.BackgroundImage = null;
            this.connectionBar.GripStyle = System.Windows.Forms.ToolStripGripStyle.Hidden;
            this.connectionBar.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.ToolBoxConnection_LabelConnections,
            this.ToolBoxConnection_ComboConnections,
            this.ToolBoxConnection_LabelPorts,
            this.ToolBoxConnection_ComboPorts,
            this.ToolBoxConnection_LabelDestPhone,
            this.ToolBoxConnection_TextBoxDestPhone,
            this.ToolBoxConnection_LabelInstallerCode,
            this.ToolBoxConnection_TextBoxInstallerCode,
            this.toolStripSeparator5,
            this.ToolBoxConnection_ButtonConnect,
            this.toolStripSeparator3});
            this.connectionBar.Name = "connectionBar";
            // 
            // ToolBoxConnection_LabelConnections
            // 
            this.ToolBoxConnection_LabelConnections.AccessibleDescription = null;
            this.ToolBoxConnection_LabelConnections.AccessibleName = null;
            resources.ApplyResources(this.ToolBoxConnection_LabelConnections, "ToolBoxConnection_LabelConnections");
            this.ToolBoxConnection_LabelConnections.BackgroundImage = null;
            this.ToolBoxConnection_LabelConnections.Name = "ToolBoxConnection_LabelConnections";
            // 
            // ToolBoxConnection_ComboConnections
            // 
            this.ToolBoxConnection_ComboConnections.AccessibleDescription = null;
            this.ToolBoxConnection_ComboConnections.AccessibleName = null;
            resources.ApplyResources(this.ToolBoxConnection_ComboConnections, "ToolBoxConnection_ComboConnections");
            this.ToolBoxConnection_ComboConnections.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.ToolBoxConnection_ComboConnections.Name = "ToolBoxConnection_ComboConnections";
            this.ToolBoxConnection_ComboConnections.SelectedIndexChanged += new System.EventHandler(this.OnConnectionTypeChange);
            // 
            // ToolBoxConnection_LabelPorts
            // 
            this.ToolBoxConnection_LabelPorts.AccessibleDescription = null;
            this.ToolBoxConnection_LabelPorts.AccessibleName = null;
            resources.ApplyResources(this.ToolBoxConnection_LabelPorts, "ToolBoxConnection_LabelPorts");
            this.ToolBoxConnection_LabelPorts.BackgroundImage = null;
            this.ToolBoxConnection_LabelPorts.Name = "ToolBoxConnection_LabelPorts";
            // 
            // ToolBoxConnection_ComboPorts
            // 
            this.ToolBoxConnection_ComboPorts.AccessibleDescription = null;
            this.ToolBoxConnection_ComboPorts.AccessibleName = null;
            resources.ApplyResources(this.ToolBoxConnection_ComboPorts, "ToolBoxConnection_ComboPorts");
            this.ToolBoxConnection_ComboPorts.Name = "ToolBoxConnection_ComboPorts";
            this.ToolBoxConnection_ComboPorts.Sorted = true;
            this.ToolBoxConnection_ComboPorts.SelectedIndexChanged += new System.EventHandler(this.ToolBoxConnection_ComboPorts_SelectedIndexChanged);
            // 
            // ToolBoxConnection_LabelDestPhone
            // 
            this.ToolBoxConnection_LabelDestPhone.AccessibleDescription = null;
            this.ToolBoxConnection_LabelDestPhone.AccessibleName = null;
            resources.ApplyResources(this.ToolBoxConnection_LabelDestPhone, "ToolBoxConnection_LabelDestPhone");
            this.ToolBoxConnection_LabelDestPhone.BackgroundImage = null;
            this.ToolBoxConnection_LabelDestPhone.Name = "ToolBoxConnection_LabelDestPhone";
            // 
            // ToolBoxConnection_TextBoxDestPhone
            // 
            this.ToolBoxConnection_TextBoxDestPhone.AccessibleDescription = null;
            this.ToolBoxConnection_TextBoxDestPhone.AccessibleName = null;
            resources.ApplyResources(this.ToolBoxConnection_TextBoxDestPhone, "ToolBoxConnection_TextBoxDestPhone");
            this.ToolBoxConnection_TextBoxDestPhone.Name = "ToolBoxConnection_TextBoxDestPhone";
            // 
            // ToolBoxConnection_LabelInstallerCode
            // 
            this.ToolBoxConnection_LabelInstallerCode.AccessibleDescription = null;
            this.ToolBoxConnection_LabelInstallerCode.AccessibleName = null;
            resources.ApplyResources(this.ToolBoxConnection_LabelInstallerCode, "ToolBoxConnection_LabelInstallerCode");
            this.ToolBoxConnection_LabelInstallerCode.BackgroundImage = null;
            this.ToolBoxConnection_LabelInstallerCode.Name = "ToolBoxConnection_LabelInstallerCode";
            // 
            // ToolBoxConnection_TextBoxInstallerCode
            // 
            this.ToolBoxConnection_TextBoxInstallerCode.AccessibleDescription = null;
            this.ToolBoxConnection_TextBoxInstallerCode.AccessibleName = null;
            resources.ApplyResources(this.ToolBoxConnection_TextBoxInstallerCode, "ToolBoxConnection_TextBoxInstallerCode");
            this.ToolBoxConnection_TextBoxInstallerCode.Name = "ToolBoxConnection_TextBoxInstallerCode";
            // 
            // toolStripSeparator5
            // 
            this.toolStripSeparator5.AccessibleDescription = null;
            this.toolStripSeparator5.AccessibleName = null;
            resources.ApplyResources(this.toolStripSeparator5, "toolStripSeparator5");
            this.toolStripSeparator5.Name = "toolStripSeparator5";
            // 
            // ToolBoxConnection_ButtonConnect
            // 
            this.ToolBoxConnection_ButtonConnect.AccessibleDescription = null;
            this.ToolBoxConnection_ButtonConnect.AccessibleName = null;
            resources.ApplyResources(this.ToolBoxConnection_ButtonConnect, "ToolBoxConnection_ButtonConnect");
            this.ToolBoxConnection_ButtonConnect.BackgroundImage = null;
            this.ToolBoxConnection_ButtonConnect.CheckOnClick = true;
            this.ToolBoxConnection_ButtonConnect.Image = global::PELMENIX.Properties.Resources.Modem;
            this.ToolBoxConnection_ButtonConnect.Margin = new System.Windows.Forms.Padding(0);
            this.ToolBoxConnection_ButtonConnect.Name = "ToolBoxConnection_ButtonConnect";
            this.ToolBoxConnection_ButtonConnect.Padding = new System.Windows.Forms.Padding(10);
            this.ToolBoxConnection_ButtonConnect.Click += new System.EventHandler(this.OnConnect);
            // 
            // toolStripSeparator3
            // 
            this.toolStripSeparator3.AccessibleDescription = null;
            this.toolStripSeparator3.AccessibleName = null;
            resources.ApplyResources(this.toolStripSeparator3, "toolStripSeparator3");
            this.toolStripSeparator3.Name = "toolStripSeparator3";
            // 
            // dockPanel
            // 
            this.dockPanel.AccessibleDescription = null;
            this.dockPanel.AccessibleName = null;
            this.dockPanel.ActiveAutoHideContent = null;
            resources.ApplyResources(this.dockPanel, "dockPanel");
            this.dockPanel.BackgroundImage = null;
            this.dockPanel.DocumentStyle = WeifenLuo.WinFormsUI.DocumentStyles.DockingSdi;
            this.dockPanel.Name = "dockPanel";

            // toolbar

            this.toolBar.AccessibleDescription = null;
            this.toolBar.AccessibleName = null;
            resources.ApplyResources(this.toolBar, "toolBar");
            this.toolBar.BackgroundImage = null;
            this.toolBar.GripStyle = System.Windows.Forms.ToolStripGripStyle.Hidden;
            this.toolBar.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.newToolStripButton1,
            this.openToolStripButton1,
            this.saveToolStripButton1,
            this.toolStripSeparator1,
            this.toolStripButtonSendAll,
            this.toolStripButtonRecevieAll,
            this.toolStripSeparator2,
            this.toolStripButtonSendScreen,
            this.toolStripButtonReceiveScreen});
            this.toolBar.Name = "toolBar";

            // newToolStripButton1

            this.newToolStripButton1.AccessibleDescription = null;
            this.newToolStripButton1.AccessibleName = null;
            resources.ApplyResources(this.newToolStripButton1, "newToolStripButton1");
            this.newToolStripButton1.BackColor = System.Drawing.SystemColors.Control;
            this.newToolStripButton1.BackgroundImage = null;
            this.newToolStripButton1.Name = "newToolStripButton1";
            this.newToolStripButton1.Click += new System.EventHandler(this.OnNew);

            // openToolStripButton1

            this.openToolStripButton1.AccessibleDescription = null;
            this.openToolStripButton1.AccessibleName = null;
            resources.ApplyResources(this.openToolStripButton1, "openToolStripButton1");
            this.openToolStripButton1.BackColor = System.Drawing.SystemColors.Control;
            this.openToolStripButton1.BackgroundImage = null;
            this.openToolStripButton1.Name = "openToolStripButton1";
            this.openToolStripButton1.Click += new System.EventHandler(this.OnOpen);

            // saveToolStripButton1

            this.saveToolStripButton1.AccessibleDescription = null;
            this.saveToolStripButton1.AccessibleName = null;
            resources.ApplyResources(this.saveToolStripButton1, "saveToolStripButton1");
            this.saveToolStripButton1.BackColor = System.Drawing.SystemColors.Control;
            this.saveToolStripButton1.BackgroundImage = null;
            this.saveToolStripButton1.Name = "saveToolStripButton1";
            this.saveToolStripButton1.Click += new System.EventHandler(this.OnSave);

            // toolStripSeparator1

            this.toolStripSeparator1.AccessibleDescription = null;
            this.toolStripSeparator1.AccessibleName = null;
            resources.ApplyResources(this.toolStripSeparator1, "toolStripSeparator1");
            this.toolStripSeparator1.Name = "toolStripSeparator1";
            // 
            // toolStripButtonSendAll
            // 
            this.toolStripButtonSendAll.AccessibleDescription = null;
            this.toolStripButtonSendAll.AccessibleName = null;
            resources.ApplyResources(this.toolStripButtonSendAll, "toolStripButtonSendAll");
            this.toolStripButtonSendAll.BackColor = System.Drawing.SystemColors.Control;
            this.toolStripButtonSendAll.BackgroundImage = null;
            this.toolStripButtonSendAll.Image = global::PELMENIX.Properties.Resources.upload;
            this.toolStripButtonSendAll.Name = "toolStripButtonSendAll";
            this.toolStripButtonSendAll.Click += new System.EventHandler(this.OnSendAll);
            // 
            // toolStripButtonRecevieAll
            // 
            this.toolStripButtonRecevieAll.AccessibleDescription = null;
            this.toolStripButtonRecevieAll.AccessibleName = null;
            resources.ApplyResources(this.toolStripButtonRecevieAll, "toolStripButtonRecevieAll");
            this.toolStripButtonRecevieAll.BackColor = System.Drawing.SystemColors.Control;
            this.toolStripButtonRecevieAll.BackgroundImage = null;
            this.toolStripButtonRecevieAll.Image = global::PELMENIX.Properties.Resources.download;
            this.toolStripButtonRecevieAll.Name = "toolStripButtonRecevieAll";
            this.toolStripButtonRecevieAll.Click += new System.EventHandler(this.OnReceiveAll);
            // 
            // toolStripSeparator2
            // 
            this.toolStripSeparator2.AccessibleDescription = null;
            this.toolStripSeparator2.AccessibleName = null;
            resources.ApplyResources(this.toolStripSeparator2, "toolStripSeparator2");
            this.toolStripSeparator2.Name = "toolStripSeparator2";
            // 
            // toolStripButtonSendScreen
            // 
            this.toolStripButtonSendScreen.AccessibleDescription = null;
            this.toolStripButtonSendScreen.AccessibleName = null;
            resources.ApplyResources(this.toolStripButtonSendScreen, "toolStripButtonSendScreen");
            this.toolStripButtonSendScreen.BackgroundImage = null;
            this.toolStripButtonSendScreen.Image = global::PELMENIX.Properties.Resources.upload;
            this.toolStripButtonSendScreen.Name = "toolStripButtonSendScreen";
            this.toolStripButtonSendScreen.Click += new System.EventHandler(this.OnSendScreen);
            // 
            // toolStripButtonReceiveScreen
            // 
            this.toolStripButtonReceiveScreen.AccessibleDescription = null;
            this.toolStripButtonReceiveScreen.AccessibleName = null;
            resources.ApplyResources(this.toolStripButtonReceiveScreen, "toolStripButtonReceiveScreen");
            this.toolStripButtonReceiveScreen.BackgroundImage = null;
            this.toolStripButtonReceiveScreen.Image = global::PELMENIX.Properties.Resources.download;
            this.toolStripButtonReceiveScreen.Name = "toolStripButtonReceiveScreen";
            this.toolStripButtonReceiveScreen.Click += new System.EventHandler(this.OnReceiveScreen);
            // 
            // MainForm
            // 
            this.AccessibleDescription = null;
            this.AccessibleName = null;
            resources.ApplyResources(this, "$this");
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackgroundImage = null;
            this.Controls.Add(this.dockPanel);
            this.Controls.Add(this.connectionBar);
            this.Controls.Add(this.toolBar);
            this.Controls.Add(this.statusBar);
            this.Controls.Add(this.menuBar);
            this.Name = "MainForm";
            this.WindowState = System.Windows.Forms.FormWindowState.Maximized;
            this.Load += new System.EventHandler(this.MainForm_Load);
            this.FormClosing += new FormClosingEventHandler(MainForm_FormClosing);
            this.menuBar.ResumeLayout(false);
            this.menuBar.PerformLayout();
            this.statusBar.ResumeLayout(false);
            this.statusBar.PerformLayout();
            this.connectionBar.ResumeLayout(false);
            this.connectionBar.PerformLayout();
            this.toolBar.ResumeLayout(false);
            this.toolBar.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        private static readonly ILog log = LogManager.GetLogger(System.Reflection.MethodBase.GetCurrentMethod().DeclaringType);

    }
}
