using System;
using System.Windows.Forms;

namespace PELMENIX
{
    public partial class ScreensForm
    {
        /// <summary>
        /// Configures the rest of the advanced parameters, the standard parameters panel and its tool
        /// strip, the Inputs page and the Outputs page.
        /// </summary>
        private void InitializeParametersAndInputs()
        {
            // The manager reads the resources compiled for the ScreensForm type, so every partial
            // file of the form draws on one resource set. The string given to ApplyResources is
            // the key prefix: "groupBox14" picks up entries such as "groupBox14.Text". Renaming a
            // field without renaming its entries leaves those properties at their defaults. Values
            // are taken for the current UI culture.
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(ScreensForm));
            this.groupBox14.Controls.Add(this.label135);
            this.groupBox14.Controls.Add(this.label136);
            resources.ApplyResources(this.groupBox14, "groupBox14");
            // GetObject returns the boxed value stored under "groupBox14.IconAlignment". If that
            // entry is absent it returns null, and unboxing null into ErrorIconAlignment throws
            // NullReferenceException. So every control given an icon alignment in this method
            // needs a matching IconAlignment entry in the form's resources.
            this.errorProvider1.SetIconAlignment(this.groupBox14, ((System.Windows.Forms.ErrorIconAlignment)(resources.GetObject("groupBox14.IconAlignment"))));
            this.groupBox14.Name = "groupBox14";
            // With TabStop off, Tab moves through the group's children without stopping on the
            // frame itself.
            this.groupBox14.TabStop = false;
            //
            // label135
            //
            resources.ApplyResources(this.label135, "label135");
            this.errorProvider1.SetIconAlignment(this.label135, ((System.Windows.Forms.ErrorIconAlignment)(resources.GetObject("label135.IconAlignment"))));
            this.label135.Name = "label135";
            //
            // label136
            //
            resources.ApplyResources(this.label136, "label136");
            this.errorProvider1.SetIconAlignment(this.label136, ((System.Windows.Forms.ErrorIconAlignment)(resources.GetObject("label136.IconAlignment"))));
            this.label136.Name = "label136";
            //
            // textBox97
            //
            this.errorProvider1.SetIconAlignment(this.textBox97, ((System.Windows.Forms.ErrorIconAlignment)(resources.GetObject("textBox97.IconAlignment"))));
            resources.ApplyResources(this.textBox97, "textBox97");
            this.textBox97.Name = "textBox97";
            // The same control_Validating handler is attached to every parameter control, so the
            // four-letter Tag is the per-control value the handler can read from the sender.
            // Caption labels on the standard panel carry the same letters in their names, as
            // labelRLMD does for the box tagged "RLMD".
            this.textBox97.Tag = "SSRV";
            // Validating runs when focus leaves the control. A handler that sets e.Cancel keeps
            // focus in this box until it stops cancelling.
            this.textBox97.Validating += new System.ComponentModel.CancelEventHandler(this.control_Validating);
            //
            // textBox112
            //
            this.errorProvider1.SetIconAlignment(this.textBox112, ((System.Windows.Forms.ErrorIconAlignment)(resources.GetObject("textBox112.IconAlignment"))));
            resources.ApplyResources(this.textBox112, "textBox112");
            this.textBox112.Name = "textBox112";
            this.textBox112.Tag = "SMSO";
            this.textBox112.Validating += new System.ComponentModel.CancelEventHandler(this.control_Validating);
            //
            // groupBox15
            //
            this.groupBox15.BackColor = System.Drawing.Color.Transparent;
            this.groupBox15.Controls.Add(this.numericUpDown21);
            this.groupBox15.Controls.Add(this.textBox113);
            this.groupBox15.Controls.Add(this.textBox114);
            this.groupBox15.Controls.Add(this.textBox115);
            this.groupBox15.Controls.Add(this.label137);
            this.groupBox15.Controls.Add(this.label138);
            this.groupBox15.Controls.Add(this.label139);
            this.groupBox15.Controls.Add(this.label140);
            resources.ApplyResources(this.groupBox15, "groupBox15");
            this.errorProvider1.SetIconAlignment(this.groupBox15, ((System.Windows.Forms.ErrorIconAlignment)(resources.GetObject("groupBox15.IconAlignment"))));
            this.groupBox15.Name = "groupBox15";
            this.groupBox15.TabStop = false;
            //
            // numericUpDown21
            //
            this.errorProvider1.SetIconAlignment(this.numericUpDown21, ((System.Windows.Forms.ErrorIconAlignment)(resources.GetObject("numericUpDown21.IconAlignment"))));
            resources.ApplyResources(this.numericUpDown21, "numericUpDown21");
            // The decimal(int[]) parts are the low, middle and high words and then the flags word.
            // So {36, 0, 0, 0} is the whole number 36 with scale 0 and a positive sign, and this
            // control accepts 0 through 36.
            this.numericUpDown21.Maximum = new decimal(new int[] {36, 0, 0, 0});
            // Maximum is set before Minimum, so the range is never inverted between the two
            // assignments. NumericUpDown also pulls Value into the new bounds, so a resource Value
            // above 36 ends up as 36.
            this.numericUpDown21.Minimum = new decimal(new int[] {0, 0, 0, 0});
            this.numericUpDown21.Name = "numericUpDown21";
            this.numericUpDown21.Tag = "PPET";
            this.numericUpDown21.Validating += new System.ComponentModel.CancelEventHandler(this.control_Validating);
            //
            // textBox113
            //
            this.errorProvider1.SetIconAlignment(this.textBox113, ((System.Windows.Forms.ErrorIconAlignment)(resources.GetObject("textBox113.IconAlignment"))));
            resources.ApplyResources(this.textBox113, "textBox113");
            this.textBox113.Name = "textBox113";
            this.textBox113.Tag = "PPRP";
            this.textBox113.Validating += new System.ComponentModel.CancelEventHandler(this.control_Validating);
            //
            // textBox114
            //
            this.errorProvider1.SetIconAlignment(this.textBox114, ((System.Windows.Forms.ErrorIconAlignment)(resources.GetObject("textBox114.IconAlignment"))));
            resources.ApplyResources(this.textBox114, "textBox114");
            this.textBox114.Name = "textBox114";
            this.textBox114.Tag = "PPSP";
            this.textBox114.Validating += new System.ComponentModel.CancelEventHandler(this.control_Validating);
            //
            // textBox115
            //
            this.errorProvider1.SetIconAlignment(this.textBox115, ((System.Windows.Forms.ErrorIconAlignment)(resources.GetObject("textBox115.IconAlignment"))));
            resources.ApplyResources(this.textBox115, "textBox115");
            this.textBox115.Name = "textBox115";
            this.textBox115.Tag = "PPMS";
            this.textBox115.Validating += new System.ComponentModel.CancelEventHandler(this.control_Validating);
            //
            // label137
            //
            resources.ApplyResources(this.label137, "label137");
            this.errorProvider1.SetIconAlignment(this.label137, ((System.Windows.Forms.ErrorIconAlignment)(resources.GetObject("label137.IconAlignment"))));
            this.label137.Name = "label137";
            //
            // label138
            //
            resources.ApplyResources(this.label138, "label138");
            this.errorProvider1.SetIconAlignment(this.label138, ((System.Windows.Forms.ErrorIconAlignment)(resources.GetObject("label138.IconAlignment"))));
            this.label138.Name = "label138";
            //
            // label139
            //
            resources.ApplyResources(this.label139, "label139");
            this.errorProvider1.SetIconAlignment(this.label139, ((System.Windows.Forms.ErrorIconAlignment)(resources.GetObject("label139.IconAlignment"))));
            this.label139.Name = "label139";
            //
            // label140
            //
            resources.ApplyResources(this.label140, "label140");
            this.errorProvider1.SetIconAlignment(this.label140, ((System.Windows.Forms.ErrorIconAlignment)(resources.GetObject("label140.IconAlignment"))));
            this.label140.Name = "label140";
            //
            // standardParametersPanel
            //
            this.standardParametersPanel.Controls.Add(this.groupBox1);
            this.standardParametersPanel.Controls.Add(this.groupBox8);
            this.standardParametersPanel.Controls.Add(this.groupBoxFollowMePeriodicTest);
            this.standardParametersPanel.Controls.Add(this.groupBoxDialParameters);
            this.standardParametersPanel.Controls.Add(this.groupBoxAccessCodes);
            this.standardParametersPanel.Controls.Add(this.groupBoxTimers);
            resources.ApplyResources(this.standardParametersPanel, "standardParametersPanel");
            this.errorProvider1.SetIconAlignment(this.standardParametersPanel, ((System.Windows.Forms.ErrorIconAlignment)(resources.GetObject("standardParametersPanel.IconAlignment"))));
            this.standardParametersPanel.Name = "standardParametersPanel";
            //
            // groupBox1
            //
            this.groupBox1.BackColor = System.Drawing.Color.Transparent;
            this.groupBox1.Controls.Add(this.comboBox1);
            this.groupBox1.Controls.Add(this.comboBox2);
            this.groupBox1.Controls.Add(this.labelRLMD);
            this.groupBox1.Controls.Add(this.labelRSST);
            resources.ApplyResources(this.groupBox1, "groupBox1");
            this.errorProvider1.SetIconAlignment(this.groupBox1, ((System.Windows.Forms.ErrorIconAlignment)(resources.GetObject("groupBox1.IconAlignment"))));
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.TabStop = false;
            //
            // comboBox1
            //
            this.errorProvider1.SetIconAlignment(this.comboBox1, ((System.Windows.Forms.ErrorIconAlignment)(resources.GetObject("comboBox1.IconAlignment"))));
            resources.ApplyResources(this.comboBox1, "comboBox1");
            this.comboBox1.Name = "comboBox1";
            this.comboBox1.Tag = "RLMD";
            this.comboBox1.Validating += new System.ComponentModel.CancelEventHandler(this.control_Validating);
            //
            // comboBox2
            //
            this.errorProvider1.SetIconAlignment(this.comboBox2, ((System.Windows.Forms.ErrorIconAlignment)(resources.GetObject("comboBox2.IconAlignment"))));
            resources.ApplyResources(this.comboBox2, "comboBox2");
            this.comboBox2.Name = "comboBox2";
            this.comboBox2.Tag = "RSST";
            this.comboBox2.Validating += new System.ComponentModel.CancelEventHandler(this.control_Validating);
            //
            // labelRLMD
            //
            resources.ApplyResources(this.labelRLMD, "labelRLMD");
            this.errorProvider1.SetIconAlignment(this.labelRLMD, ((System.Windows.Forms.ErrorIconAlignment)(resources.GetObject("labelRLMD.IconAlignment"))));
            this.labelRLMD.Name = "labelRLMD";
            //
            // labelRSST
            //
            resources.ApplyResources(this.labelRSST, "labelRSST");
            this.errorProvider1.SetIconAlignment(this.labelRSST, ((System.Windows.Forms.ErrorIconAlignment)(resources.GetObject("labelRSST.IconAlignment"))));
            this.labelRSST.Name = "labelRSST";
            //
            // groupBox8
            //
            this.groupBox8.BackColor = System.Drawing.Color.Transparent;
            this.groupBox8.Controls.Add(this.checkBox1);
            this.groupBox8.Controls.Add(this.checkBox2);
            resources.ApplyResources(this.groupBox8, "groupBox8");
            this.errorProvider1.SetIconAlignment(this.groupBox8, ((System.Windows.Forms.ErrorIconAlignment)(resources.GetObject("groupBox8.IconAlignment"))));
            this.groupBox8.Name = "groupBox8";
            this.groupBox8.TabStop = false;
            //
            // checkBox1
            //
            this.errorProvider1.SetIconAlignment(this.checkBox1, ((System.Windows.Forms.ErrorIconAlignment)(resources.GetObject("checkBox1.IconAlignment"))));
            resources.ApplyResources(this.checkBox1, "checkBox1");
            this.checkBox1.Name = "checkBox1";
            this.checkBox1.Tag = "CLDG";
            this.checkBox1.Validating += new System.ComponentModel.CancelEventHandler(this.control_Validating);
            //
            // checkBox2
            //
            this.errorProvider1.SetIconAlignment(this.checkBox2, ((System.Windows.Forms.ErrorIconAlignment)(resources.GetObject("checkBox2.IconAlignment"))));
            resources.ApplyResources(this.checkBox2, "checkBox2");
            this.checkBox2.Name = "checkBox2";
            this.checkBox2.Tag = "ICDS";
            this.checkBox2.Validating += new System.ComponentModel.CancelEventHandler(this.control_Validating);
            //
            // groupBoxFollowMePeriodicTest
            //
            this.groupBoxFollowMePeriodicTest.BackColor = System.Drawing.Color.Transparent;
            this.groupBoxFollowMePeriodicTest.Controls.Add(this.comboBox43);
            this.groupBoxFollowMePeriodicTest.Controls.Add(this.comboBox39);
            this.groupBoxFollowMePeriodicTest.Controls.Add(this.labelPRTP);
            this.groupBoxFollowMePeriodicTest.Controls.Add(this.labelPRDT);
            resources.ApplyResources(this.groupBoxFollowMePeriodicTest, "groupBoxFollowMePeriodicTest");
            this.errorProvider1.SetIconAlignment(this.groupBoxFollowMePeriodicTest, ((System.Windows.Forms.ErrorIconAlignment)(resources.GetObject("groupBoxFollowMePeriodicTest.IconAlignment"))));
            this.groupBoxFollowMePeriodicTest.Name = "groupBoxFollowMePeriodicTest";
            this.groupBoxFollowMePeriodicTest.TabStop = false;
            //
            // comboBox43
            //
            this.errorProvider1.SetIconAlignment(this.comboBox43, ((System.Windows.Forms.ErrorIconAlignment)(resources.GetObject("comboBox43.IconAlignment"))));
            resources.ApplyResources(this.comboBox43, "comboBox43");
            this.comboBox43.Name = "comboBox43";
            this.comboBox43.Tag = "PRTP";
            this.comboBox43.Validating += new System.ComponentModel.CancelEventHandler(this.control_Validating);
            //
            // comboBox39
            //
            this.errorProvider1.SetIconAlignment(this.comboBox39, ((System.Windows.Forms.ErrorIconAlignment)(resources.GetObject("comboBox39.IconAlignment"))));
            resources.ApplyResources(this.comboBox39, "comboBox39");
            this.comboBox39.Name = "comboBox39";
            this.comboBox39.Tag = "PRDT";
            this.comboBox39.Validating += new System.ComponentModel.CancelEventHandler(this.control_Validating);
            //
            // labelPRTP
            //
            resources.ApplyResources(this.labelPRTP, "labelPRTP");
            this.errorProvider1.SetIconAlignment(this.labelPRTP, ((System.Windows.Forms.ErrorIconAlignment)(resources.GetObject("labelPRTP.IconAlignment"))));
            this.labelPRTP.Name = "labelPRTP";
            //
            // labelPRDT
            //
            resources.ApplyResources(this.labelPRDT, "labelPRDT");
            this.errorProvider1.SetIconAlignment(this.labelPRDT, ((System.Windows.Forms.ErrorIconAlignment)(resources.GetObject("labelPRDT.IconAlignment"))));
            this.labelPRDT.Name = "labelPRDT";
            //
            // groupBoxDialParameters
            //
            this.groupBoxDialParameters.BackColor = System.Drawing.Color.Transparent;
            this.groupBoxDialParameters.Controls.Add(this.comboBox41);
            this.groupBoxDialParameters.Controls.Add(this.numericUpDown4);
            this.groupBoxDialParameters.Controls.Add(this.labelSYRW);
            this.groupBoxDialParameters.Controls.Add(this.labelSYRT);
            resources.ApplyResources(this.groupBoxDialParameters, "groupBoxDialParameters");
            this.errorProvider1.SetIconAlignment(this.groupBoxDialParameters, ((System.Windows.Forms.ErrorIconAlignment)(resources.GetObject("groupBoxDialParameters.IconAlignment"))));
            this.groupBoxDialParameters.Name = "groupBoxDialParameters";
            this.groupBoxDialParameters.TabStop = false;
            //
            // comboBox41
            //
            this.errorProvider1.SetIconAlignment(this.comboBox41, ((System.Windows.Forms.ErrorIconAlignment)(resources.GetObject("comboBox41.IconAlignment"))));
            resources.ApplyResources(this.comboBox41, "comboBox41");
            this.comboBox41.Name = "comboBox41";
            this.comboBox41.Tag = "SYRW";
            this.comboBox41.Validating += new System.ComponentModel.CancelEventHandler(this.control_Validating);
            //
            // numericUpDown4
            //
            this.errorProvider1.SetIconAlignment(this.numericUpDown4, ((System.Windows.Forms.ErrorIconAlignment)(resources.GetObject("numericUpDown4.IconAlignment"))));
            resources.ApplyResources(this.numericUpDown4, "numericUpDown4");
            // The range 0 through 255 keeps every value within a single unsigned byte. The input
            // boxes tagged I1RD to I4RD use the same bounds.
            this.numericUpDown4.Maximum = new decimal(new int[] {255, 0, 0, 0});
            this.numericUpDown4.Minimum = new decimal(new int[] {0, 0, 0, 0});
            this.numericUpDown4.Name = "numericUpDown4";
            this.numericUpDown4.Tag = "SYRT";
            this.numericUpDown4.Validating += new System.ComponentModel.CancelEventHandler(this.control_Validating);
            //
            // labelSYRW
            //
            resources.ApplyResources(this.labelSYRW, "labelSYRW");
            this.errorProvider1.SetIconAlignment(this.labelSYRW, ((System.Windows.Forms.ErrorIconAlignment)(resources.GetObject("labelSYRW.IconAlignment"))));
            this.labelSYRW.Name = "labelSYRW";
            //
            // labelSYRT
            //
            resources.ApplyResources(this.labelSYRT, "labelSYRT");
            this.errorProvider1.SetIconAlignment(this.labelSYRT, ((System.Windows.Forms.ErrorIconAlignment)(resources.GetObject("labelSYRT.IconAlignment"))));
            this.labelSYRT.Name = "labelSYRT";
            //
            // groupBoxAccessCodes
            //
            this.groupBoxAccessCodes.BackColor = System.Drawing.Color.Transparent;
            this.groupBoxAccessCodes.Controls.Add(this.textBox6);
            this.groupBoxAccessCodes.Controls.Add(this.textBox7);
            this.groupBoxAccessCodes.Controls.Add(this.textBox8);
            this.groupBoxAccessCodes.Controls.Add(this.labelPINC);
            this.groupBoxAccessCodes.Controls.Add(this.labelPWIN);
            this.groupBoxAccessCodes.Controls.Add(this.labelPWFM);
            resources.ApplyResources(this.groupBoxAccessCodes, "groupBoxAccessCodes");
            this.errorProvider1.SetIconAlignment(this.groupBoxAccessCodes, ((System.Windows.Forms.ErrorIconAlignment)(resources.GetObject("groupBoxAccessCodes.IconAlignment"))));
            this.groupBoxAccessCodes.Name = "groupBoxAccessCodes";
            this.groupBoxAccessCodes.TabStop = false;
            //
            // textBox6
            //
            this.errorProvider1.SetIconAlignment(this.textBox6, ((System.Windows.Forms.ErrorIconAlignment)(resources.GetObject("textBox6.IconAlignment"))));
            resources.ApplyResources(this.textBox6, "textBox6");
            this.textBox6.Name = "textBox6";
            this.textBox6.Tag = "PINC";
            this.textBox6.Validating += new System.ComponentModel.CancelEventHandler(this.control_Validating);
            //
            // textBox7
            //
            this.errorProvider1.SetIconAlignment(this.textBox7, ((System.Windows.Forms.ErrorIconAlignment)(resources.GetObject("textBox7.IconAlignment"))));
            resources.ApplyResources(this.textBox7, "textBox7");
            this.textBox7.Name = "textBox7";
            this.textBox7.Tag = "PWIN";
            this.textBox7.Validating += new System.ComponentModel.CancelEventHandler(this.control_Validating);
            //
            // textBox8
            //
            this.errorProvider1.SetIconAlignment(this.textBox8, ((System.Windows.Forms.ErrorIconAlignment)(resources.GetObject("textBox8.IconAlignment"))));
            resources.ApplyResources(this.textBox8, "textBox8");
            this.textBox8.Name = "textBox8";
            this.textBox8.Tag = "PWFM";
            this.textBox8.Validating += new System.ComponentModel.CancelEventHandler(this.control_Validating);
            //
            // labelPINC
            //
            resources.ApplyResources(this.labelPINC, "labelPINC");
            this.errorProvider1.SetIconAlignment(this.labelPINC, ((System.Windows.Forms.ErrorIconAlignment)(resources.GetObject("labelPINC.IconAlignment"))));
            this.labelPINC.Name = "labelPINC";
            //
            // labelPWIN
            //
            resources.ApplyResources(this.labelPWIN, "labelPWIN");
            this.errorProvider1.SetIconAlignment(this.labelPWIN, ((System.Windows.Forms.ErrorIconAlignment)(resources.GetObject("labelPWIN.IconAlignment"))));
            this.labelPWIN.Name = "labelPWIN";
            //
            // labelPWFM
            //
            resources.ApplyResources(this.labelPWFM, "labelPWFM");
            this.errorProvider1.SetIconAlignment(this.labelPWFM, ((System.Windows.Forms.ErrorIconAlignment)(resources.GetObject("labelPWFM.IconAlignment"))));
            this.labelPWFM.Name = "labelPWFM";
            //
            // groupBoxTimers
            //
            this.groupBoxTimers.BackColor = System.Drawing.Color.Transparent;
            this.groupBoxTimers.Controls.Add(this.numericUpDown1);
            this.groupBoxTimers.Controls.Add(this.numericUpDown2);
            this.groupBoxTimers.Controls.Add(this.numericUpDown3);
            this.groupBoxTimers.Controls.Add(this.labelMTDT);
            this.groupBoxTimers.Controls.Add(this.labelGSLT);
            this.groupBoxTimers.Controls.Add(this.labelPSLT);
            resources.ApplyResources(this.groupBoxTimers, "groupBoxTimers");
            this.errorProvider1.SetIconAlignment(this.groupBoxTimers, ((System.Windows.Forms.ErrorIconAlignment)(resources.GetObject("groupBoxTimers.IconAlignment"))));
            this.groupBoxTimers.Name = "groupBoxTimers";
            this.groupBoxTimers.TabStop = false;
            //
            // numericUpDown1
            //
            this.errorProvider1.SetIconAlignment(this.numericUpDown1, ((System.Windows.Forms.ErrorIconAlignment)(resources.GetObject("numericUpDown1.IconAlignment"))));
            resources.ApplyResources(this.numericUpDown1, "numericUpDown1");
            this.numericUpDown1.Maximum = new decimal(new int[] {255, 0, 0, 0});
            this.numericUpDown1.Minimum = new decimal(new int[] {0, 0, 0, 0});
            this.numericUpDown1.Name = "numericUpDown1";
            this.numericUpDown1.Tag = "MTDT";
            this.numericUpDown1.Validating += new System.ComponentModel.CancelEventHandler(this.control_Validating);
            //
            // numericUpDown2
            //
            this.errorProvider1.SetIconAlignment(this.numericUpDown2, ((System.Windows.Forms.ErrorIconAlignment)(resources.GetObject("numericUpDown2.IconAlignment"))));
            resources.ApplyResources(this.numericUpDown2, "numericUpDown2");
            this.numericUpDown2.Maximum = new decimal(new int[] {255, 0, 0, 0});
            // A Minimum of 1 raises a Value of 0 to 1, so this box never holds 0. Its range is 1
            // through 255.
            this.numericUpDown2.Minimum = new decimal(new int[] {1, 0, 0, 0});
            this.numericUpDown2.Name = "numericUpDown2";
            this.numericUpDown2.Tag = "GSLT";
            this.numericUpDown2.Validating += new System.ComponentModel.CancelEventHandler(this.control_Validating);
            //
            // numericUpDown3
            //
            this.errorProvider1.SetIconAlignment(this.numericUpDown3, ((System.Windows.Forms.ErrorIconAlignment)(resources.GetObject("numericUpDown3.IconAlignment"))));
            resources.ApplyResources(this.numericUpDown3, "numericUpDown3");
            this.numericUpDown3.Maximum = new decimal(new int[] {255, 0, 0, 0});
            // A Minimum of 10 raises any lower Value, including the default 0, to 10. This box
            // therefore holds 10 through 255, unlike its two neighbours, which start at 0 and 1.
            this.numericUpDown3.Minimum = new decimal(new int[] {10, 0, 0, 0});
            this.numericUpDown3.Name = "numericUpDown3";
            this.numericUpDown3.Tag = "PSLT";
            this.numericUpDown3.Validating += new System.ComponentModel.CancelEventHandler(this.control_Validating);
            //
            // labelMTDT
            //
            resources.ApplyResources(this.labelMTDT, "labelMTDT");
            this.errorProvider1.SetIconAlignment(this.labelMTDT, ((System.Windows.Forms.ErrorIconAlignment)(resources.GetObject("labelMTDT.IconAlignment"))));
            this.labelMTDT.Name = "labelMTDT";
            //
            // labelGSLT
            //
            resources.ApplyResources(this.labelGSLT, "labelGSLT");
            this.errorProvider1.SetIconAlignment(this.labelGSLT, ((System.Windows.Forms.ErrorIconAlignment)(resources.GetObject("labelGSLT.IconAlignment"))));
            this.labelGSLT.Name = "labelGSLT";
            //
            // labelPSLT
            //
            resources.ApplyResources(this.labelPSLT, "labelPSLT");
            this.errorProvider1.SetIconAlignment(this.labelPSLT, ((System.Windows.Forms.ErrorIconAlignment)(resources.GetObject("labelPSLT.IconAlignment"))));
            this.labelPSLT.Name = "labelPSLT";
            //
            // toolStrip2
            //
            this.toolStrip2.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.toolStripSeparator4,
            this.standardParametersButton,
            this.toolStripSeparator5,
            this.advancedParametersButton});
            // The strip shows its items in the order added: separator, standard button, separator,
            // advanced button.
            resources.ApplyResources(this.toolStrip2, "toolStrip2");
            this.errorProvider1.SetIconAlignment(this.toolStrip2, ((System.Windows.Forms.ErrorIconAlignment)(resources.GetObject("toolStrip2.IconAlignment"))));
            this.toolStrip2.Name = "toolStrip2";
            //
            // toolStripSeparator4
            //
            this.toolStripSeparator4.Name = "toolStripSeparator4";
            resources.ApplyResources(this.toolStripSeparator4, "toolStripSeparator4");
            //
            // toolStripSeparator5
            //
            this.toolStripSeparator5.Name = "toolStripSeparator5";
            resources.ApplyResources(this.toolStripSeparator5, "toolStripSeparator5");
            //
            // standardParametersButton
            //
            this.standardParametersButton.Checked = true;
            // Only this button starts checked; advancedParametersButton is left unchecked, so the
            // strip first marks the standard view. With text-only display, any image for the item
            // is not drawn unless the resources set another style.
            this.standardParametersButton.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Text;
            this.standardParametersButton.Name = "standardParametersButton";
            resources.ApplyResources(this.standardParametersButton, "standardParametersButton");
            this.standardParametersButton.Click += new System.EventHandler(this.OnStandardParameters);
            //
            // advancedParametersButton
            //
            this.advancedParametersButton.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Text;
            this.advancedParametersButton.Name = "advancedParametersButton";
            resources.ApplyResources(this.advancedParametersButton, "advancedParametersButton");
            this.advancedParametersButton.Click += new System.EventHandler(this.OnAdvancedParameters);
            //
            // tabPageInputs
            //
            this.tabPageInputs.Controls.Add(this.panel2);
            resources.ApplyResources(this.tabPageInputs, "tabPageInputs");
            this.errorProvider1.SetIconAlignment(this.tabPageInputs, ((System.Windows.Forms.ErrorIconAlignment)(resources.GetObject("tabPageInputs.IconAlignment"))));
            this.tabPageInputs.Name = "tabPageInputs";
            // This is assigned after ApplyResources, so the opaque color RGB(240, 247, 255) wins
            // over any BackColor in the resources. The transparent group boxes on the page let it
            // show through. The Outputs page uses the same three values.
            this.tabPageInputs.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(240)))), ((int)(((byte)(247)))), ((int)(((byte)(255)))));
            //
            // panel2
            //
            this.panel2.Controls.Add(this.groupBoxInputsParameters);
            this.panel2.Controls.Add(this.groupBox10);
            resources.ApplyResources(this.panel2, "panel2");
            this.errorProvider1.SetIconAlignment(this.panel2, ((System.Windows.Forms.ErrorIconAlignment)(resources.GetObject("panel2.IconAlignment"))));
            this.panel2.Name = "panel2";
            //
            // groupBox10
            //
            this.groupBox10.BackColor = System.Drawing.Color.Transparent;
            // Children go in as triples of caption, text box and chars-left label. Each input has
            // an event message (MS) and a restore message (MR), for inputs 1 to 4.
            this.groupBox10.Controls.Add(this.labelI1MS);
            this.groupBox10.Controls.Add(this.textBox54);
            this.groupBox10.Controls.Add(this.labelCharsLeftInput1Event);
            this.groupBox10.Controls.Add(this.labelI1MR);
            this.groupBox10.Controls.Add(this.textBox52);
            this.groupBox10.Controls.Add(this.labelCharsLeftInput1Restore);
            this.groupBox10.Controls.Add(this.labelI2MS);
            this.groupBox10.Controls.Add(this.textBox50);
            this.groupBox10.Controls.Add(this.labelCharsLeftInput2Event);
            this.groupBox10.Controls.Add(this.labelI2MR);
            this.groupBox10.Controls.Add(this.textBox48);
            this.groupBox10.Controls.Add(this.labelCharsLeftInput2Restore);
            this.groupBox10.Controls.Add(this.labelI3MS);
            this.groupBox10.Controls.Add(this.textBox55);
            this.groupBox10.Controls.Add(this.labelCharsLeftInput3Event);
            this.groupBox10.Controls.Add(this.labelI3MR);
            this.groupBox10.Controls.Add(this.textBox53);
            this.groupBox10.Controls.Add(this.labelCharsLeftInput3Restore);
            this.groupBox10.Controls.Add(this.labelI4MS);
            this.groupBox10.Controls.Add(this.textBox51);
            this.groupBox10.Controls.Add(this.labelCharsLeftInput4Event);
            this.groupBox10.Controls.Add(this.labelI4MR);
            this.groupBox10.Controls.Add(this.textBox49);
            this.groupBox10.Controls.Add(this.labelCharsLeftInput4Restore);
            this.groupBox10.Controls.Add(this.label17);
            this.groupBox10.Controls.Add(this.button1);
            resources.ApplyResources(this.groupBox10, "groupBox10");
            this.errorProvider1.SetIconAlignment(this.groupBox10, ((System.Windows.Forms.ErrorIconAlignment)(resources.GetObject("groupBox10.IconAlignment"))));
            this.groupBox10.Name = "groupBox10";
            this.groupBox10.TabStop = false;
            //
            // labelI1MS
            //
            resources.ApplyResources(this.labelI1MS, "labelI1MS");
            this.errorProvider1.SetIconAlignment(this.labelI1MS, ((System.Windows.Forms.ErrorIconAlignment)(resources.GetObject("labelI1MS.IconAlignment"))));
            this.labelI1MS.Name = "labelI1MS";
            //
            // textBox54
            //
            this.errorProvider1.SetIconAlignment(this.textBox54, ((System.Windows.Forms.ErrorIconAlignment)(resources.GetObject("textBox54.IconAlignment"))));
            resources.ApplyResources(this.textBox54, "textBox54");
            // The text box field numbers do not follow input order: textBox54 is input 1's event
            // message and textBox49 is input 4's restore message. Go by the Tag.
            this.textBox54.Name = "textBox54";
            this.textBox54.Tag = "I1MS";
            // OnTextBoxCharsLeft is attached to every message and label text box, so the sender is
            // the only thing that tells them apart. TextChanged also fires when Text is set from
            // code, so values loaded into the box reach the handler too.
            this.textBox54.TextChanged += new System.EventHandler(this.OnTextBoxCharsLeft);
            this.textBox54.Validating += new System.ComponentModel.CancelEventHandler(this.control_Validating);
            //
            // labelCharsLeftInput1Event
            //
            resources.ApplyResources(this.labelCharsLeftInput1Event, "labelCharsLeftInput1Event");
            // These are set after ApplyResources, so the window color and single border here win
            // over any resource values. Every chars-left label on the Inputs and Outputs pages
            // repeats this same pair.
            this.labelCharsLeftInput1Event.BackColor = System.Drawing.SystemColors.Window;
            this.labelCharsLeftInput1Event.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.errorProvider1.SetIconAlignment(this.labelCharsLeftInput1Event, ((System.Windows.Forms.ErrorIconAlignment)(resources.GetObject("labelCharsLeftInput1Event.IconAlignment"))));
            this.labelCharsLeftInput1Event.Name = "labelCharsLeftInput1Event";
            //
            // labelI1MR
            //
            resources.ApplyResources(this.labelI1MR, "labelI1MR");
            this.errorProvider1.SetIconAlignment(this.labelI1MR, ((System.Windows.Forms.ErrorIconAlignment)(resources.GetObject("labelI1MR.IconAlignment"))));
            this.labelI1MR.Name = "labelI1MR";
            //
            // textBox52
            //
            this.errorProvider1.SetIconAlignment(this.textBox52, ((System.Windows.Forms.ErrorIconAlignment)(resources.GetObject("textBox52.IconAlignment"))));
            resources.ApplyResources(this.textBox52, "textBox52");
            this.textBox52.Name = "textBox52";
            this.textBox52.Tag = "I1MR";
            this.textBox52.TextChanged += new System.EventHandler(this.OnTextBoxCharsLeft);
            this.textBox52.Validating += new System.ComponentModel.CancelEventHandler(this.control_Validating);
            //
            // labelCharsLeftInput1Restore
            //
            resources.ApplyResources(this.labelCharsLeftInput1Restore, "labelCharsLeftInput1Restore");
            this.labelCharsLeftInput1Restore.BackColor = System.Drawing.SystemColors.Window;
            this.labelCharsLeftInput1Restore.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.errorProvider1.SetIconAlignment(this.labelCharsLeftInput1Restore, ((System.Windows.Forms.ErrorIconAlignment)(resources.GetObject("labelCharsLeftInput1Restore.IconAlignment"))));
            this.labelCharsLeftInput1Restore.Name = "labelCharsLeftInput1Restore";
            //
            // labelI2MS
            //
            resources.ApplyResources(this.labelI2MS, "labelI2MS");
            this.errorProvider1.SetIconAlignment(this.labelI2MS, ((System.Windows.Forms.ErrorIconAlignment)(resources.GetObject("labelI2MS.IconAlignment"))));
            this.labelI2MS.Name = "labelI2MS";
            //
            // textBox50
            //
            this.errorProvider1.SetIconAlignment(this.textBox50, ((System.Windows.Forms.ErrorIconAlignment)(resources.GetObject("textBox50.IconAlignment"))));
            resources.ApplyResources(this.textBox50, "textBox50");
            this.textBox50.Name = "textBox50";
            this.textBox50.Tag = "I2MS";
            this.textBox50.TextChanged += new System.EventHandler(this.OnTextBoxCharsLeft);
            this.textBox50.Validating += new System.ComponentModel.CancelEventHandler(this.control_Validating);
            //
            // labelCharsLeftInput2Event
            //
            resources.ApplyResources(this.labelCharsLeftInput2Event, "labelCharsLeftInput2Event");
            this.labelCharsLeftInput2Event.BackColor = System.Drawing.SystemColors.Window;
            this.labelCharsLeftInput2Event.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.errorProvider1.SetIconAlignment(this.labelCharsLeftInput2Event, ((System.Windows.Forms.ErrorIconAlignment)(resources.GetObject("labelCharsLeftInput2Event.IconAlignment"))));
            this.labelCharsLeftInput2Event.Name = "labelCharsLeftInput2Event";
            //
            // labelI2MR
            //
            resources.ApplyResources(this.labelI2MR, "labelI2MR");
            this.errorProvider1.SetIconAlignment(this.labelI2MR, ((System.Windows.Forms.ErrorIconAlignment)(resources.GetObject("labelI2MR.IconAlignment"))));
            this.labelI2MR.Name = "labelI2MR";
            //
            // textBox48
            //
            this.errorProvider1.SetIconAlignment(this.textBox48, ((System.Windows.Forms.ErrorIconAlignment)(resources.GetObject("textBox48.IconAlignment"))));
            resources.ApplyResources(this.textBox48, "textBox48");
            this.textBox48.Name = "textBox48";
            this.textBox48.Tag = "I2MR";
            this.textBox48.TextChanged += new System.EventHandler(this.OnTextBoxCharsLeft);
            this.textBox48.Validating += new System.ComponentModel.CancelEventHandler(this.control_Validating);
            //
            // labelCharsLeftInput2Restore
            //
            resources.ApplyResources(this.labelCharsLeftInput2Restore, "labelCharsLeftInput2Restore");
            this.labelCharsLeftInput2Restore.BackColor = System.Drawing.SystemColors.Window;
            this.labelCharsLeftInput2Restore.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.errorProvider1.SetIconAlignment(this.labelCharsLeftInput2Restore, ((System.Windows.Forms.ErrorIconAlignment)(resources.GetObject("labelCharsLeftInput2Restore.IconAlignment"))));
            this.labelCharsLeftInput2Restore.Name = "labelCharsLeftInput2Restore";
            //
            // labelI3MS
            //
            resources.ApplyResources(this.labelI3MS, "labelI3MS");
            this.errorProvider1.SetIconAlignment(this.labelI3MS, ((System.Windows.Forms.ErrorIconAlignment)(resources.GetObject("labelI3MS.IconAlignment"))));
            this.labelI3MS.Name = "labelI3MS";
            //
            // textBox55
            //
            this.errorProvider1.SetIconAlignment(this.textBox55, ((System.Windows.Forms.ErrorIconAlignment)(resources.GetObject("textBox55.IconAlignment"))));
            resources.ApplyResources(this.textBox55, "textBox55");
            this.textBox55.Name = "textBox55";
            this.textBox55.Tag = "I3MS";
            this.textBox55.TextChanged += new System.EventHandler(this.OnTextBoxCharsLeft);
            this.textBox55.Validating += new System.ComponentModel.CancelEventHandler(this.control_Validating);
            //
            // labelCharsLeftInput3Event
            //
            resources.ApplyResources(this.labelCharsLeftInput3Event, "labelCharsLeftInput3Event");
            this.labelCharsLeftInput3Event.BackColor = System.Drawing.SystemColors.Window;
            this.labelCharsLeftInput3Event.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.errorProvider1.SetIconAlignment(this.labelCharsLeftInput3Event, ((System.Windows.Forms.ErrorIconAlignment)(resources.GetObject("labelCharsLeftInput3Event.IconAlignment"))));
            this.labelCharsLeftInput3Event.Name = "labelCharsLeftInput3Event";
            //
            // labelI3MR
            //
            resources.ApplyResources(this.labelI3MR, "labelI3MR");
            this.errorProvider1.SetIconAlignment(this.labelI3MR, ((System.Windows.Forms.ErrorIconAlignment)(resources.GetObject("labelI3MR.IconAlignment"))));
            this.labelI3MR.Name = "labelI3MR";
            //
            // textBox53
            //
            this.errorProvider1.SetIconAlignment(this.textBox53, ((System.Windows.Forms.ErrorIconAlignment)(resources.GetObject("textBox53.IconAlignment"))));
            resources.ApplyResources(this.textBox53, "textBox53");
            this.textBox53.Name = "textBox53";
            this.textBox53.Tag = "I3MR";
            this.textBox53.TextChanged += new System.EventHandler(this.OnTextBoxCharsLeft);
            this.textBox53.Validating += new System.ComponentModel.CancelEventHandler(this.control_Validating);
            //
            // labelCharsLeftInput3Restore
            //
            resources.ApplyResources(this.labelCharsLeftInput3Restore, "labelCharsLeftInput3Restore");
            this.labelCharsLeftInput3Restore.BackColor = System.Drawing.SystemColors.Window;
            this.labelCharsLeftInput3Restore.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.errorProvider1.SetIconAlignment(this.labelCharsLeftInput3Restore, ((System.Windows.Forms.ErrorIconAlignment)(resources.GetObject("labelCharsLeftInput3Restore.IconAlignment"))));
            this.labelCharsLeftInput3Restore.Name = "labelCharsLeftInput3Restore";
            //
            // labelI4MS
            //
            resources.ApplyResources(this.labelI4MS, "labelI4MS");
            this.errorProvider1.SetIconAlignment(this.labelI4MS, ((System.Windows.Forms.ErrorIconAlignment)(resources.GetObject("labelI4MS.IconAlignment"))));
            this.labelI4MS.Name = "labelI4MS";
            //
            // textBox51
            //
            this.errorProvider1.SetIconAlignment(this.textBox51, ((System.Windows.Forms.ErrorIconAlignment)(resources.GetObject("textBox51.IconAlignment"))));
            resources.ApplyResources(this.textBox51, "textBox51");
            this.textBox51.Name = "textBox51";
            this.textBox51.Tag = "I4MS";
            this.textBox51.TextChanged += new System.EventHandler(this.OnTextBoxCharsLeft);
            this.textBox51.Validating += new System.ComponentModel.CancelEventHandler(this.control_Validating);
            //
            // labelCharsLeftInput4Event
            //
            resources.ApplyResources(this.labelCharsLeftInput4Event, "labelCharsLeftInput4Event");
            this.labelCharsLeftInput4Event.BackColor = System.Drawing.SystemColors.Window;
            this.labelCharsLeftInput4Event.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.errorProvider1.SetIconAlignment(this.labelCharsLeftInput4Event, ((System.Windows.Forms.ErrorIconAlignment)(resources.GetObject("labelCharsLeftInput4Event.IconAlignment"))));
            this.labelCharsLeftInput4Event.Name = "labelCharsLeftInput4Event";
            //
            // labelI4MR
            //
            resources.ApplyResources(this.labelI4MR, "labelI4MR");
            this.errorProvider1.SetIconAlignment(this.labelI4MR, ((System.Windows.Forms.ErrorIconAlignment)(resources.GetObject("labelI4MR.IconAlignment"))));
            this.labelI4MR.Name = "labelI4MR";
            //
            // textBox49
            //
            this.errorProvider1.SetIconAlignment(this.textBox49, ((System.Windows.Forms.ErrorIconAlignment)(resources.GetObject("textBox49.IconAlignment"))));
            resources.ApplyResources(this.textBox49, "textBox49");
            this.textBox49.Name = "textBox49";
            this.textBox49.Tag = "I4MR";
            this.textBox49.TextChanged += new System.EventHandler(this.OnTextBoxCharsLeft);
            this.textBox49.Validating += new System.ComponentModel.CancelEventHandler(this.control_Validating);
            //
            // labelCharsLeftInput4Restore
            //
            resources.ApplyResources(this.labelCharsLeftInput4Restore, "labelCharsLeftInput4Restore");
            this.labelCharsLeftInput4Restore.BackColor = System.Drawing.SystemColors.Window;
            this.labelCharsLeftInput4Restore.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.errorProvider1.SetIconAlignment(this.labelCharsLeftInput4Restore, ((System.Windows.Forms.ErrorIconAlignment)(resources.GetObject("labelCharsLeftInput4Restore.IconAlignment"))));
            this.labelCharsLeftInput4Restore.Name = "labelCharsLeftInput4Restore";
            //
            // label17
            //
            resources.ApplyResources(this.label17, "label17");
            this.errorProvider1.SetIconAlignment(this.label17, ((System.Windows.Forms.ErrorIconAlignment)(resources.GetObject("label17.IconAlignment"))));
            this.label17.Name = "label17";
            //
            // button1
            //
            resources.ApplyResources(this.button1, "button1");
            this.errorProvider1.SetIconAlignment(this.button1, ((System.Windows.Forms.ErrorIconAlignment)(resources.GetObject("button1.IconAlignment"))));
            this.button1.Name = "button1";
            // With visual-style back color on, the button is painted by the current theme rather
            // than with an explicit BackColor.
            this.button1.UseVisualStyleBackColor = true;
            this.button1.Click += new System.EventHandler(this.button1_Click);
            //
            // groupBoxInputsParameters
            //
            this.groupBoxInputsParameters.BackColor = System.Drawing.Color.Transparent;
            this.groupBoxInputsParameters.Controls.Add(this.label49);
            this.groupBoxInputsParameters.Controls.Add(this.label51);
            this.groupBoxInputsParameters.Controls.Add(this.label52);
            this.groupBoxInputsParameters.Controls.Add(this.label54);
            this.groupBoxInputsParameters.Controls.Add(this.label55);
            this.groupBoxInputsParameters.Controls.Add(this.label56);
            this.groupBoxInputsParameters.Controls.Add(this.label57);
            this.groupBoxInputsParameters.Controls.Add(this.label107);
            this.groupBoxInputsParameters.Controls.Add(this.label5);
            this.groupBoxInputsParameters.Controls.Add(this.labelInput1CharsLeft);
            this.groupBoxInputsParameters.Controls.Add(this.textBox41);
            this.groupBoxInputsParameters.Controls.Add(this.labelCharsLeftInput1);
            this.groupBoxInputsParameters.Controls.Add(this.comboBox3);
            this.groupBoxInputsParameters.Controls.Add(this.comboBox7);
            this.groupBoxInputsParameters.Controls.Add(this.numericUpDown12);
            this.groupBoxInputsParameters.Controls.Add(this.textBox42);
            this.groupBoxInputsParameters.Controls.Add(this.labelCharsLeftInput2);
            this.groupBoxInputsParameters.Controls.Add(this.comboBox6);
            this.groupBoxInputsParameters.Controls.Add(this.comboBox8);
            this.groupBoxInputsParameters.Controls.Add(this.numericUpDown13);
            this.groupBoxInputsParameters.Controls.Add(this.textBox44);
            this.groupBoxInputsParameters.Controls.Add(this.labelCharsLeftInput3);
            this.groupBoxInputsParameters.Controls.Add(this.cbInput3Type);
            this.groupBoxInputsParameters.Controls.Add(this.comboBox9);
            this.groupBoxInputsParameters.Controls.Add(this.numericUpDown14);
            this.groupBoxInputsParameters.Controls.Add(this.textBox46);
            this.groupBoxInputsParameters.Controls.Add(this.labelCharsLeftInput4);
            this.groupBoxInputsParameters.Controls.Add(this.cbInput4Type);
            this.groupBoxInputsParameters.Controls.Add(this.comboBox10);
            this.groupBoxInputsParameters.Controls.Add(this.numericUpDown15);
            resources.ApplyResources(this.groupBoxInputsParameters, "groupBoxInputsParameters");
            this.errorProvider1.SetIconAlignment(this.groupBoxInputsParameters, ((System.Windows.Forms.ErrorIconAlignment)(resources.GetObject("groupBoxInputsParameters.IconAlignment"))));
            this.groupBoxInputsParameters.Name = "groupBoxInputsParameters";
            this.groupBoxInputsParameters.TabStop = false;
            //
            // label49
            //
            resources.ApplyResources(this.label49, "label49");
            this.errorProvider1.SetIconAlignment(this.label49, ((System.Windows.Forms.ErrorIconAlignment)(resources.GetObject("label49.IconAlignment"))));
            this.label49.Name = "label49";
            //
            // label51
            //
            resources.ApplyResources(this.label51, "label51");
            this.errorProvider1.SetIconAlignment(this.label51, ((System.Windows.Forms.ErrorIconAlignment)(resources.GetObject("label51.IconAlignment"))));
            this.label51.Name = "label51";
            //
            // label52
            //
            resources.ApplyResources(this.label52, "label52");
            this.errorProvider1.SetIconAlignment(this.label52, ((System.Windows.Forms.ErrorIconAlignment)(resources.GetObject("label52.IconAlignment"))));
            this.label52.Name = "label52";
            //
            // label54
            //
            resources.ApplyResources(this.label54, "label54");
            this.errorProvider1.SetIconAlignment(this.label54, ((System.Windows.Forms.ErrorIconAlignment)(resources.GetObject("label54.IconAlignment"))));
            this.label54.Name = "label54";
            //
            // label55
            //
            resources.ApplyResources(this.label55, "label55");
            this.errorProvider1.SetIconAlignment(this.label55, ((System.Windows.Forms.ErrorIconAlignment)(resources.GetObject("label55.IconAlignment"))));
            this.label55.Name = "label55";
            //
            // label56
            //
            resources.ApplyResources(this.label56, "label56");
            this.errorProvider1.SetIconAlignment(this.label56, ((System.Windows.Forms.ErrorIconAlignment)(resources.GetObject("label56.IconAlignment"))));
            this.label56.Name = "label56";
            //
            // label57
            //
            resources.ApplyResources(this.label57, "label57");
            this.errorProvider1.SetIconAlignment(this.label57, ((System.Windows.Forms.ErrorIconAlignment)(resources.GetObject("label57.IconAlignment"))));
            this.label57.Name = "label57";
            //
            // label107
            //
            resources.ApplyResources(this.label107, "label107");
            this.errorProvider1.SetIconAlignment(this.label107, ((System.Windows.Forms.ErrorIconAlignment)(resources.GetObject("label107.IconAlignment"))));
            this.label107.Name = "label107";
            //
            // label5
            //
            resources.ApplyResources(this.label5, "label5");
            this.errorProvider1.SetIconAlignment(this.label5, ((System.Windows.Forms.ErrorIconAlignment)(resources.GetObject("label5.IconAlignment"))));
            this.label5.Name = "label5";
            //
            // labelInput1CharsLeft
            //
            resources.ApplyResources(this.labelInput1CharsLeft, "labelInput1CharsLeft");
            this.errorProvider1.SetIconAlignment(this.labelInput1CharsLeft, ((System.Windows.Forms.ErrorIconAlignment)(resources.GetObject("labelInput1CharsLeft.IconAlignment"))));
            this.labelInput1CharsLeft.Name = "labelInput1CharsLeft";
            //
            // textBox41
            //
            this.errorProvider1.SetIconAlignment(this.textBox41, ((System.Windows.Forms.ErrorIconAlignment)(resources.GetObject("textBox41.IconAlignment"))));
            resources.ApplyResources(this.textBox41, "textBox41");
            this.textBox41.Name = "textBox41";
            this.textBox41.Tag = "I1LB";
            this.textBox41.TextChanged += new System.EventHandler(this.OnTextBoxCharsLeft);
            this.textBox41.Validating += new System.ComponentModel.CancelEventHandler(this.control_Validating);
            //
            // labelCharsLeftInput1
            //
            resources.ApplyResources(this.labelCharsLeftInput1, "labelCharsLeftInput1");
            this.labelCharsLeftInput1.BackColor = System.Drawing.SystemColors.Window;
            this.labelCharsLeftInput1.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.errorProvider1.SetIconAlignment(this.labelCharsLeftInput1, ((System.Windows.Forms.ErrorIconAlignment)(resources.GetObject("labelCharsLeftInput1.IconAlignment"))));
            this.labelCharsLeftInput1.Name = "labelCharsLeftInput1";
            //
            // comboBox3
            //
            this.errorProvider1.SetIconAlignment(this.comboBox3, ((System.Windows.Forms.ErrorIconAlignment)(resources.GetObject("comboBox3.IconAlignment"))));
            resources.ApplyResources(this.comboBox3, "comboBox3");
            this.comboBox3.Name = "comboBox3";
            this.comboBox3.Tag = "I1TY";
            this.comboBox3.Validating += new System.ComponentModel.CancelEventHandler(this.control_Validating);
            //
            // comboBox7
            //
            this.errorProvider1.SetIconAlignment(this.comboBox7, ((System.Windows.Forms.ErrorIconAlignment)(resources.GetObject("comboBox7.IconAlignment"))));
            resources.ApplyResources(this.comboBox7, "comboBox7");
            this.comboBox7.Name = "comboBox7";
            this.comboBox7.Tag = "I1TR";
            this.comboBox7.Validating += new System.ComponentModel.CancelEventHandler(this.control_Validating);
            //
            // numericUpDown12
            //
            this.errorProvider1.SetIconAlignment(this.numericUpDown12, ((System.Windows.Forms.ErrorIconAlignment)(resources.GetObject("numericUpDown12.IconAlignment"))));
            resources.ApplyResources(this.numericUpDown12, "numericUpDown12");
            // The input boxes tagged I1RD to I4RD are numericUpDown12 to numericUpDown15 in input
            // order, all with the range 0 through 255.
            this.numericUpDown12.Maximum = new decimal(new int[] {255, 0, 0, 0});
            this.numericUpDown12.Minimum = new decimal(new int[] {0, 0, 0, 0});
            this.numericUpDown12.Name = "numericUpDown12";
            this.numericUpDown12.Tag = "I1RD";
            this.numericUpDown12.Validating += new System.ComponentModel.CancelEventHandler(this.control_Validating);
            //
            // textBox42
            //
            this.errorProvider1.SetIconAlignment(this.textBox42, ((System.Windows.Forms.ErrorIconAlignment)(resources.GetObject("textBox42.IconAlignment"))));
            resources.ApplyResources(this.textBox42, "textBox42");
            this.textBox42.Name = "textBox42";
            this.textBox42.Tag = "I2LB";
            this.textBox42.TextChanged += new System.EventHandler(this.OnTextBoxCharsLeft);
            this.textBox42.Validating += new System.ComponentModel.CancelEventHandler(this.control_Validating);
            //
            // labelCharsLeftInput2
            //
            resources.ApplyResources(this.labelCharsLeftInput2, "labelCharsLeftInput2");
            this.labelCharsLeftInput2.BackColor = System.Drawing.SystemColors.Window;
            this.labelCharsLeftInput2.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.errorProvider1.SetIconAlignment(this.labelCharsLeftInput2, ((System.Windows.Forms.ErrorIconAlignment)(resources.GetObject("labelCharsLeftInput2.IconAlignment"))));
            this.labelCharsLeftInput2.Name = "labelCharsLeftInput2";
            //
            // comboBox6
            //
            this.errorProvider1.SetIconAlignment(this.comboBox6, ((System.Windows.Forms.ErrorIconAlignment)(resources.GetObject("comboBox6.IconAlignment"))));
            resources.ApplyResources(this.comboBox6, "comboBox6");
            this.comboBox6.Name = "comboBox6";
            this.comboBox6.Tag = "I2TY";
            this.comboBox6.Validating += new System.ComponentModel.CancelEventHandler(this.control_Validating);
            //
            // comboBox8
            //
            this.errorProvider1.SetIconAlignment(this.comboBox8, ((System.Windows.Forms.ErrorIconAlignment)(resources.GetObject("comboBox8.IconAlignment"))));
            resources.ApplyResources(this.comboBox8, "comboBox8");
            this.comboBox8.Name = "comboBox8";
            this.comboBox8.Tag = "I2TR";
            this.comboBox8.Validating += new System.ComponentModel.CancelEventHandler(this.control_Validating);
            //
            // numericUpDown13
            //
            this.errorProvider1.SetIconAlignment(this.numericUpDown13, ((System.Windows.Forms.ErrorIconAlignment)(resources.GetObject("numericUpDown13.IconAlignment"))));
            resources.ApplyResources(this.numericUpDown13, "numericUpDown13");
            this.numericUpDown13.Maximum = new decimal(new int[] {255, 0, 0, 0});
            this.numericUpDown13.Minimum = new decimal(new int[] {0, 0, 0, 0});
            this.numericUpDown13.Name = "numericUpDown13";
            this.numericUpDown13.Tag = "I2RD";
            this.numericUpDown13.Validating += new System.ComponentModel.CancelEventHandler(this.control_Validating);
            //
            // textBox44
            //
            this.errorProvider1.SetIconAlignment(this.textBox44, ((System.Windows.Forms.ErrorIconAlignment)(resources.GetObject("textBox44.IconAlignment"))));
            resources.ApplyResources(this.textBox44, "textBox44");
            this.textBox44.Name = "textBox44";
            this.textBox44.Tag = "I3LB";
            this.textBox44.TextChanged += new System.EventHandler(this.OnTextBoxCharsLeft);
            this.textBox44.Validating += new System.ComponentModel.CancelEventHandler(this.control_Validating);
            //
            // labelCharsLeftInput3
            //
            resources.ApplyResources(this.labelCharsLeftInput3, "labelCharsLeftInput3");
            this.labelCharsLeftInput3.BackColor = System.Drawing.SystemColors.Window;
            this.labelCharsLeftInput3.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.errorProvider1.SetIconAlignment(this.labelCharsLeftInput3, ((System.Windows.Forms.ErrorIconAlignment)(resources.GetObject("labelCharsLeftInput3.IconAlignment"))));
            this.labelCharsLeftInput3.Name = "labelCharsLeftInput3";
            //
            // cbInput3Type
            //
            this.errorProvider1.SetIconAlignment(this.cbInput3Type, ((System.Windows.Forms.ErrorIconAlignment)(resources.GetObject("cbInput3Type.IconAlignment"))));
            resources.ApplyResources(this.cbInput3Type, "cbInput3Type");
            this.cbInput3Type.Name = "cbInput3Type";
            // This box carries the I3TY tag, the same kind of tag as comboBox3 (I1TY) and
            // comboBox6 (I2TY). Only the field naming differs.
            this.cbInput3Type.Tag = "I3TY";
            this.cbInput3Type.Validating += new System.ComponentModel.CancelEventHandler(this.control_Validating);
            //
            // comboBox9
            //
            this.errorProvider1.SetIconAlignment(this.comboBox9, ((System.Windows.Forms.ErrorIconAlignment)(resources.GetObject("comboBox9.IconAlignment"))));
            resources.ApplyResources(this.comboBox9, "comboBox9");
            this.comboBox9.Name = "comboBox9";
            this.comboBox9.Tag = "I3TR";
            this.comboBox9.Validating += new System.ComponentModel.CancelEventHandler(this.control_Validating);
            //
            // numericUpDown14
            //
            this.errorProvider1.SetIconAlignment(this.numericUpDown14, ((System.Windows.Forms.ErrorIconAlignment)(resources.GetObject("numericUpDown14.IconAlignment"))));
            resources.ApplyResources(this.numericUpDown14, "numericUpDown14");
            this.numericUpDown14.Maximum = new decimal(new int[] {255, 0, 0, 0});
            this.numericUpDown14.Minimum = new decimal(new int[] {0, 0, 0, 0});
            this.numericUpDown14.Name = "numericUpDown14";
            this.numericUpDown14.Tag = "I3RD";
            this.numericUpDown14.Validating += new System.ComponentModel.CancelEventHandler(this.control_Validating);
            //
            // textBox46
            //
            this.errorProvider1.SetIconAlignment(this.textBox46, ((System.Windows.Forms.ErrorIconAlignment)(resources.GetObject("textBox46.IconAlignment"))));
            resources.ApplyResources(this.textBox46, "textBox46");
            this.textBox46.Name = "textBox46";
            this.textBox46.Tag = "I4LB";
            this.textBox46.TextChanged += new System.EventHandler(this.OnTextBoxCharsLeft);
            this.textBox46.Validating += new System.ComponentModel.CancelEventHandler(this.control_Validating);
            //
            // labelCharsLeftInput4
            //
            resources.ApplyResources(this.labelCharsLeftInput4, "labelCharsLeftInput4");
            this.labelCharsLeftInput4.BackColor = System.Drawing.SystemColors.Window;
            this.labelCharsLeftInput4.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.errorProvider1.SetIconAlignment(this.labelCharsLeftInput4, ((System.Windows.Forms.ErrorIconAlignment)(resources.GetObject("labelCharsLeftInput4.IconAlignment"))));
            this.labelCharsLeftInput4.Name = "labelCharsLeftInput4";
            //
            // cbInput4Type
            //
            this.errorProvider1.SetIconAlignment(this.cbInput4Type, ((System.Windows.Forms.ErrorIconAlignment)(resources.GetObject("cbInput4Type.IconAlignment"))));
            resources.ApplyResources(this.cbInput4Type, "cbInput4Type");
            this.cbInput4Type.Name = "cbInput4Type";
            this.cbInput4Type.Tag = "I4TY";
            this.cbInput4Type.Validating += new System.ComponentModel.CancelEventHandler(this.control_Validating);
            //
            // comboBox10
            //
            this.errorProvider1.SetIconAlignment(this.comboBox10, ((System.Windows.Forms.ErrorIconAlignment)(resources.GetObject("comboBox10.IconAlignment"))));
            resources.ApplyResources(this.comboBox10, "comboBox10");
            this.comboBox10.Name = "comboBox10";
            this.comboBox10.Tag = "I4TR";
            this.comboBox10.Validating += new System.ComponentModel.CancelEventHandler(this.control_Validating);
            //
            // numericUpDown15
            //
            this.errorProvider1.SetIconAlignment(this.numericUpDown15, ((System.Windows.Forms.ErrorIconAlignment)(resources.GetObject("numericUpDown15.IconAlignment"))));
            resources.ApplyResources(this.numericUpDown15, "numericUpDown15");
            this.numericUpDown15.Maximum = new decimal(new int[] {255, 0, 0, 0});
            this.numericUpDown15.Minimum = new decimal(new int[] {0, 0, 0, 0});
            this.numericUpDown15.Name = "numericUpDown15";
            this.numericUpDown15.Tag = "I4RD";
            this.numericUpDown15.Validating += new System.ComponentModel.CancelEventHandler(this.control_Validating);
            //
            // tabPageOutputs
            //
            this.tabPageOutputs.Controls.Add(this.groupBox12);
            this.tabPageOutputs.Controls.Add(this.groupBox4);
            resources.ApplyResources(this.tabPageOutputs, "tabPageOutputs");
            this.errorProvider1.SetIconAlignment(this.tabPageOutputs, ((System.Windows.Forms.ErrorIconAlignment)(resources.GetObject("tabPageOutputs.IconAlignment"))));
            this.tabPageOutputs.Name = "tabPageOutputs";
            // This is the same color as the Inputs page; keep the two in step.
            this.tabPageOutputs.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(240)))), ((int)(((byte)(247)))), ((int)(((byte)(255)))));
            //
            // groupBox4
            //
            this.groupBox4.BackColor = System.Drawing.Color.Transparent;
            this.groupBox4.Controls.Add(this.label30);
            this.groupBox4.Controls.Add(this.label31);
            this.groupBox4.Controls.Add(this.label32);
            this.groupBox4.Controls.Add(this.label34);
            this.groupBox4.Controls.Add(this.label35);
            this.groupBox4.Controls.Add(this.label36);
            this.groupBox4.Controls.Add(this.comboBox22);
            this.groupBox4.Controls.Add(this.numericUpDown6);
            this.groupBox4.Controls.Add(this.comboBox26);
            this.groupBox4.Controls.Add(this.textBox35);
            this.groupBox4.Controls.Add(this.labelCharsLeftOutput1);
            this.groupBox4.Controls.Add(this.label37);
            this.groupBox4.Controls.Add(this.comboBox21);
            this.groupBox4.Controls.Add(this.numericUpDown7);
            this.groupBox4.Controls.Add(this.comboBox25);
            this.groupBox4.Controls.Add(this.textBox33);
            this.groupBox4.Controls.Add(this.labelCharsLeftOutput2);
            this.groupBox4.Controls.Add(this.label38);
            this.groupBox4.Controls.Add(this.comboBox20);
            this.groupBox4.Controls.Add(this.numericUpDown8);
            this.groupBox4.Controls.Add(this.comboBox24);
            this.groupBox4.Controls.Add(this.textBox15);
            this.groupBox4.Controls.Add(this.labelCharsLeftOutput3);
            this.groupBox4.Controls.Add(this.label39);
            this.groupBox4.Controls.Add(this.comboBox19);
            this.groupBox4.Controls.Add(this.numericUpDown9);
            this.groupBox4.Controls.Add(this.comboBox23);
            this.groupBox4.Controls.Add(this.textBox11);
            this.groupBox4.Controls.Add(this.labelCharsLeftOutput4);
            this.groupBox4.Controls.Add(this.label4);
            resources.ApplyResources(this.groupBox4, "groupBox4");
            this.errorProvider1.SetIconAlignment(this.groupBox4, ((System.Windows.Forms.ErrorIconAlignment)(resources.GetObject("groupBox4.IconAlignment"))));
            this.groupBox4.Name = "groupBox4";
            this.groupBox4.TabStop = false;
            //
            // numericUpDown6
            //
            this.errorProvider1.SetIconAlignment(this.numericUpDown6, ((System.Windows.Forms.ErrorIconAlignment)(resources.GetObject("numericUpDown6.IconAlignment"))));
            resources.ApplyResources(this.numericUpDown6, "numericUpDown6");
            this.numericUpDown6.Maximum = new decimal(new int[] {255, 0, 0, 0});
            // All four output boxes tagged U1PR to U4PR share the range 1 through 255. Changing
            // one bound without the other three makes the outputs accept different values.
            this.numericUpDown6.Minimum = new decimal(new int[] {1, 0, 0, 0});
            this.numericUpDown6.Name = "numericUpDown6";
            this.numericUpDown6.Tag = "U1PR";
            this.numericUpDown6.Validating += new System.ComponentModel.CancelEventHandler(this.control_Validating);
            //
            // numericUpDown7
            //
            this.errorProvider1.SetIconAlignment(this.numericUpDown7, ((System.Windows.Forms.ErrorIconAlignment)(resources.GetObject("numericUpDown7.IconAlignment"))));
            resources.ApplyResources(this.numericUpDown7, "numericUpDown7");
            this.numericUpDown7.Maximum = new decimal(new int[] {255, 0, 0, 0});
            this.numericUpDown7.Minimum = new decimal(new int[] {1, 0, 0, 0});
            this.numericUpDown7.Name = "numericUpDown7";
            this.numericUpDown7.Tag = "U2PR";
            this.numericUpDown7.Validating += new System.ComponentModel.CancelEventHandler(this.control_Validating);
            //
            // numericUpDown8
            //
            this.errorProvider1.SetIconAlignment(this.numericUpDown8, ((System.Windows.Forms.ErrorIconAlignment)(resources.GetObject("numericUpDown8.IconAlignment"))));
            resources.ApplyResources(this.numericUpDown8, "numericUpDown8");
            this.numericUpDown8.Maximum = new decimal(new int[] {255, 0, 0, 0});
            this.numericUpDown8.Minimum = new decimal(new int[] {1, 0, 0, 0});
            this.numericUpDown8.Name = "numericUpDown8";
            this.numericUpDown8.Tag = "U3PR";
            this.numericUpDown8.Validating += new System.ComponentModel.CancelEventHandler(this.control_Validating);
            //
            // numericUpDown9
            //
            this.errorProvider1.SetIconAlignment(this.numericUpDown9, ((System.Windows.Forms.ErrorIconAlignment)(resources.GetObject("numericUpDown9.IconAlignment"))));
            resources.ApplyResources(this.numericUpDown9, "numericUpDown9");
            this.numericUpDown9.Maximum = new decimal(new int[] {255, 0, 0, 0});
            this.numericUpDown9.Minimum = new decimal(new int[] {1, 0, 0, 0});
            this.numericUpDown9.Name = "numericUpDown9";
            this.numericUpDown9.Tag = "U4PR";
            this.numericUpDown9.Validating += new System.ComponentModel.CancelEventHandler(this.control_Validating);
            //
            // comboBox20
            //
            this.errorProvider1.SetIconAlignment(this.comboBox20, ((System.Windows.Forms.ErrorIconAlignment)(resources.GetObject("comboBox20.IconAlignment"))));
            resources.ApplyResources(this.comboBox20, "comboBox20");
            // The combo field numbers run opposite to the output numbers: comboBox20 carries U3TY
            // and comboBox19 carries U4TY.
            this.comboBox20.Name = "comboBox20";
            this.comboBox20.Tag = "U3TY";
            this.comboBox20.Validating += new System.ComponentModel.CancelEventHandler(this.control_Validating);
            //
            // comboBox19
            //
            this.errorProvider1.SetIconAlignment(this.comboBox19, ((System.Windows.Forms.ErrorIconAlignment)(resources.GetObject("comboBox19.IconAlignment"))));
            resources.ApplyResources(this.comboBox19, "comboBox19");
            this.comboBox19.Name = "comboBox19";
            this.comboBox19.Tag = "U4TY";
            this.comboBox19.Validating += new System.ComponentModel.CancelEventHandler(this.control_Validating);
            //
            // labelCharsLeftOutput2
            //
            resources.ApplyResources(this.labelCharsLeftOutput2, "labelCharsLeftOutput2");
            this.labelCharsLeftOutput2.BackColor = System.Drawing.SystemColors.Window;
            this.labelCharsLeftOutput2.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.errorProvider1.SetIconAlignment(this.labelCharsLeftOutput2, ((System.Windows.Forms.ErrorIconAlignment)(resources.GetObject("labelCharsLeftOutput2.IconAlignment"))));
            this.labelCharsLeftOutput2.Name = "labelCharsLeftOutput2";
            //
            // labelCharsLeftOutput3
            //
            resources.ApplyResources(this.labelCharsLeftOutput3, "labelCharsLeftOutput3");
            this.labelCharsLeftOutput3.BackColor = System.Drawing.SystemColors.Window;
            this.labelCharsLeftOutput3.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.errorProvider1.SetIconAlignment(this.labelCharsLeftOutput3, ((System.Windows.Forms.ErrorIconAlignment)(resources.GetObject("labelCharsLeftOutput3.IconAlignment"))));
            this.labelCharsLeftOutput3.Name = "labelCharsLeftOutput3";
            //
            // labelCharsLeftOutput4
            //
            resources.ApplyResources(this.labelCharsLeftOutput4, "labelCharsLeftOutput4");
            this.labelCharsLeftOutput4.BackColor = System.Drawing.SystemColors.Window;
            this.labelCharsLeftOutput4.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.errorProvider1.SetIconAlignment(this.labelCharsLeftOutput4, ((System.Windows.Forms.ErrorIconAlignment)(resources.GetObject("labelCharsLeftOutput4.IconAlignment"))));
            this.labelCharsLeftOutput4.Name = "labelCharsLeftOutput4";
            //
            // label4
            //
            resources.ApplyResources(this.label4, "label4");
            this.errorProvider1.SetIconAlignment(this.label4, ((System.Windows.Forms.ErrorIconAlignment)(resources.GetObject("label4.IconAlignment"))));
            this.label4.Name = "label4";
        }
    }
}
