namespace PELMENIX
{
    using System;
    using System.Drawing;
    using System.Windows.Forms;

    using WeifenLuo.WinFormsUI;

    public partial class ScreensForm : DockContent
    {
        #region InitializeMonitoringAndDiagnostics
        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeMonitoringAndDiagnostics()
        {
            // Every resource lookup below goes through this manager, which reads the form's
            // resources by keys of the form "fieldName.Property". Renaming a field means renaming
            // its keys as well. ApplyResources quietly applies nothing for a name with no entries,
            // but the IconAlignment casts fail outright when their key is absent.
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(ScreensForm));
            resources.ApplyResources(this.label128, "label128");
            // GetObject returns a boxed value that is unboxed here to ErrorIconAlignment. If the
            // "label128.IconAlignment" entry is missing, GetObject returns null and unboxing null
            // throws NullReferenceException, which aborts the whole method. Every SetIconAlignment
            // call in this method has the same dependency, so each control needs its IconAlignment
            // entry in the resources.
            this.errorProvider1.SetIconAlignment(this.label128, ((System.Windows.Forms.ErrorIconAlignment)(resources.GetObject("label128.IconAlignment"))));
            // Name repeats the resource key prefix used just above. Keep the two identical when
            // renaming a control.
            this.label128.Name = "label128";
            resources.ApplyResources(this.textBox125, "textBox125");
            this.errorProvider1.SetIconAlignment(this.textBox125, ((System.Windows.Forms.ErrorIconAlignment)(resources.GetObject("textBox125.IconAlignment"))));
            this.textBox125.Name = "textBox125";
            // Tags in this method come in mirrored sets that differ by one character (RI1R/RI2R,
            // RI1E/RI2E, M1PT/M2PT and so on). When a control is copied, the Tag must be changed
            // along with the Name, or two fields end up carrying the same Tag.
            this.textBox125.Tag = "RI2R";
            // The same control_Validating handler is attached to every editable field in the RI
            // boxes and both monitoring-station groups. The sender is therefore the only thing
            // that tells the handler which field is being checked.
            this.textBox125.Validating += new System.ComponentModel.CancelEventHandler(this.control_Validating);
            resources.ApplyResources(this.textBox126, "textBox126");
            this.errorProvider1.SetIconAlignment(this.textBox126, ((System.Windows.Forms.ErrorIconAlignment)(resources.GetObject("textBox126.IconAlignment"))));
            this.textBox126.Name = "textBox126";
            this.textBox126.Tag = "RI2E";
            this.textBox126.Validating += new System.ComponentModel.CancelEventHandler(this.control_Validating);
            resources.ApplyResources(this.label129, "label129");
            this.errorProvider1.SetIconAlignment(this.label129, ((System.Windows.Forms.ErrorIconAlignment)(resources.GetObject("label129.IconAlignment"))));
            this.label129.Name = "label129";
            resources.ApplyResources(this.textBox127, "textBox127");
            this.errorProvider1.SetIconAlignment(this.textBox127, ((System.Windows.Forms.ErrorIconAlignment)(resources.GetObject("textBox127.IconAlignment"))));
            this.textBox127.Name = "textBox127";
            this.textBox127.Tag = "RI1R";
            this.textBox127.Validating += new System.ComponentModel.CancelEventHandler(this.control_Validating);
            resources.ApplyResources(this.textBox128, "textBox128");
            this.errorProvider1.SetIconAlignment(this.textBox128, ((System.Windows.Forms.ErrorIconAlignment)(resources.GetObject("textBox128.IconAlignment"))));
            this.textBox128.Name = "textBox128";
            this.textBox128.Tag = "RI1E";
            this.textBox128.Validating += new System.ComponentModel.CancelEventHandler(this.control_Validating);
            resources.ApplyResources(this.label131, "label131");
            this.errorProvider1.SetIconAlignment(this.label131, ((System.Windows.Forms.ErrorIconAlignment)(resources.GetObject("label131.IconAlignment"))));
            this.label131.Name = "label131";
            resources.ApplyResources(this.label132, "label132");
            this.errorProvider1.SetIconAlignment(this.label132, ((System.Windows.Forms.ErrorIconAlignment)(resources.GetObject("label132.IconAlignment"))));
            this.label132.Name = "label132";
            resources.ApplyResources(this.label133, "label133");
            this.errorProvider1.SetIconAlignment(this.label133, ((System.Windows.Forms.ErrorIconAlignment)(resources.GetObject("label133.IconAlignment"))));
            this.label133.Name = "label133";
            // Transparent makes the group take on whatever its parent paints behind it. Every
            // group box in this method is set this way.
            this.groupBoxMS2.BackColor = System.Drawing.Color.Transparent;
            // Controls.Add order sets the z-order: the first child added sits on top, so where
            // children overlap, the earlier one is drawn over the later one. Keep this order when
            // adding or moving controls by hand.
            this.groupBoxMS2.Controls.Add(this.numericUpDown10);
            this.groupBoxMS2.Controls.Add(this.ipAddressControl2);
            this.groupBoxMS2.Controls.Add(this.comboBox28);
            this.groupBoxMS2.Controls.Add(this.labelM2TY);
            this.groupBoxMS2.Controls.Add(this.labelM2PT);
            this.groupBoxMS2.Controls.Add(this.textBox72);
            this.groupBoxMS2.Controls.Add(this.labelM2IP);
            this.groupBoxMS2.Controls.Add(this.labelM2AN);
            this.groupBoxMS2.Controls.Add(this.textBox75);
            this.groupBoxMS2.Controls.Add(this.labelM2TL);
            resources.ApplyResources(this.groupBoxMS2, "groupBoxMS2");
            this.errorProvider1.SetIconAlignment(this.groupBoxMS2, ((System.Windows.Forms.ErrorIconAlignment)(resources.GetObject("groupBoxMS2.IconAlignment"))));
            this.groupBoxMS2.Name = "groupBoxMS2";
            // With TabStop off, keyboard focus passes over the frame and lands on the fields
            // inside it.
            this.groupBoxMS2.TabStop = false;
            // 
            // numericUpDown10
            // 
            resources.ApplyResources(this.numericUpDown10, "numericUpDown10");
            this.errorProvider1.SetIconAlignment(this.numericUpDown10, ((System.Windows.Forms.ErrorIconAlignment)(resources.GetObject("numericUpDown10.IconAlignment"))));
            // decimal(int[]) takes four 32-bit parts in the order low, middle, high, flags. Here
            // low is 65535, middle and high are 0, and flags 0 means positive with no decimal
            // places, so Maximum is exactly 65535m, the largest 16-bit unsigned value. Minimum is
            // not set, so the NumericUpDown default of 0 applies and the accepted range is 0 to
            // 65535.
            this.numericUpDown10.Maximum = new decimal(new int[] {
            65535,
            0,
            0,
            0});
            this.numericUpDown10.Name = "numericUpDown10";
            // The M2* tags in this group have a one-to-one counterpart among the M1* tags of
            // groupBoxMonitoringStation1: PT on the numeric field, IP on the address control, TY
            // on the combo box, TL and AN on the text boxes.
            this.numericUpDown10.Tag = "M2PT";
            this.numericUpDown10.Validating += new System.ComponentModel.CancelEventHandler(this.control_Validating);
            // 
            // ipAddressControl2
            // 
            this.ipAddressControl2.BackColor = System.Drawing.SystemColors.Window;
            // BackColor was assigned just before this call. A BackColor entry under
            // "ipAddressControl2" in the resources would overwrite it, because ApplyResources
            // assigns whatever properties the resources hold for this name.
            resources.ApplyResources(this.ipAddressControl2, "ipAddressControl2");
            this.errorProvider1.SetIconAlignment(this.ipAddressControl2, ((System.Windows.Forms.ErrorIconAlignment)(resources.GetObject("ipAddressControl2.IconAlignment"))));
            // This runs after ApplyResources. Raising MinimumSize grows the control when the
            // resources gave it a smaller Size, so localized layout data cannot shrink the address
            // control below 151 x 21 pixels.
            this.ipAddressControl2.MinimumSize = new System.Drawing.Size(151, 21);
            this.ipAddressControl2.Name = "ipAddressControl2";
            this.ipAddressControl2.ReadOnly = false;
            this.ipAddressControl2.Tag = "M2IP";
            this.ipAddressControl2.Validating += new System.ComponentModel.CancelEventHandler(this.control_Validating);
            // 
            // comboBox28
            // 
            resources.ApplyResources(this.comboBox28, "comboBox28");
            this.errorProvider1.SetIconAlignment(this.comboBox28, ((System.Windows.Forms.ErrorIconAlignment)(resources.GetObject("comboBox28.IconAlignment"))));
            this.comboBox28.Name = "comboBox28";
            this.comboBox28.Tag = "M2TY";
            this.comboBox28.Validating += new System.ComponentModel.CancelEventHandler(this.control_Validating);
            // 
            // labelM2TY
            // 
            resources.ApplyResources(this.labelM2TY, "labelM2TY");
            this.errorProvider1.SetIconAlignment(this.labelM2TY, ((System.Windows.Forms.ErrorIconAlignment)(resources.GetObject("labelM2TY.IconAlignment"))));
            this.labelM2TY.Name = "labelM2TY";
            // 
            // labelM2PT
            // 
            resources.ApplyResources(this.labelM2PT, "labelM2PT");
            this.errorProvider1.SetIconAlignment(this.labelM2PT, ((System.Windows.Forms.ErrorIconAlignment)(resources.GetObject("labelM2PT.IconAlignment"))));
            this.labelM2PT.Name = "labelM2PT";
            // 
            // textBox72
            // 
            resources.ApplyResources(this.textBox72, "textBox72");
            this.errorProvider1.SetIconAlignment(this.textBox72, ((System.Windows.Forms.ErrorIconAlignment)(resources.GetObject("textBox72.IconAlignment"))));
            this.textBox72.Name = "textBox72";
            this.textBox72.Tag = "M2TL";
            this.textBox72.Validating += new System.ComponentModel.CancelEventHandler(this.control_Validating);
            // 
            // labelM2IP
            // 
            resources.ApplyResources(this.labelM2IP, "labelM2IP");
            this.errorProvider1.SetIconAlignment(this.labelM2IP, ((System.Windows.Forms.ErrorIconAlignment)(resources.GetObject("labelM2IP.IconAlignment"))));
            this.labelM2IP.Name = "labelM2IP";
            // 
            // labelM2AN
            // 
            resources.ApplyResources(this.labelM2AN, "labelM2AN");
            this.errorProvider1.SetIconAlignment(this.labelM2AN, ((System.Windows.Forms.ErrorIconAlignment)(resources.GetObject("labelM2AN.IconAlignment"))));
            this.labelM2AN.Name = "labelM2AN";
            // 
            // textBox75
            // 
            resources.ApplyResources(this.textBox75, "textBox75");
            this.errorProvider1.SetIconAlignment(this.textBox75, ((System.Windows.Forms.ErrorIconAlignment)(resources.GetObject("textBox75.IconAlignment"))));
            this.textBox75.Name = "textBox75";
            this.textBox75.Tag = "M2AN";
            this.textBox75.Validating += new System.ComponentModel.CancelEventHandler(this.control_Validating);
            // 
            // labelM2TL
            // 
            resources.ApplyResources(this.labelM2TL, "labelM2TL");
            this.errorProvider1.SetIconAlignment(this.labelM2TL, ((System.Windows.Forms.ErrorIconAlignment)(resources.GetObject("labelM2TL.IconAlignment"))));
            this.labelM2TL.Name = "labelM2TL";
            // This second station group has the same child set, Controls.Add order and handler
            // wiring as groupBoxMS2, with M1* tags in place of M2*.
            this.groupBoxMonitoringStation1.BackColor = System.Drawing.Color.Transparent;
            this.groupBoxMonitoringStation1.Controls.Add(this.numericUpDown11);
            this.groupBoxMonitoringStation1.Controls.Add(this.ipAddressControl3);
            this.groupBoxMonitoringStation1.Controls.Add(this.comboBox27);
            this.groupBoxMonitoringStation1.Controls.Add(this.labelM1TY);
            this.groupBoxMonitoringStation1.Controls.Add(this.labelM1PT);
            this.groupBoxMonitoringStation1.Controls.Add(this.textBox76);
            this.groupBoxMonitoringStation1.Controls.Add(this.labelM1IP);
            this.groupBoxMonitoringStation1.Controls.Add(this.labelM1AN);
            this.groupBoxMonitoringStation1.Controls.Add(this.textBox81);
            this.groupBoxMonitoringStation1.Controls.Add(this.labelM1TL);
            resources.ApplyResources(this.groupBoxMonitoringStation1, "groupBoxMonitoringStation1");
            this.errorProvider1.SetIconAlignment(this.groupBoxMonitoringStation1, ((System.Windows.Forms.ErrorIconAlignment)(resources.GetObject("groupBoxMonitoringStation1.IconAlignment"))));
            this.groupBoxMonitoringStation1.Name = "groupBoxMonitoringStation1";
            this.groupBoxMonitoringStation1.TabStop = false;
            // 
            // numericUpDown11
            // 
            resources.ApplyResources(this.numericUpDown11, "numericUpDown11");
            this.errorProvider1.SetIconAlignment(this.numericUpDown11, ((System.Windows.Forms.ErrorIconAlignment)(resources.GetObject("numericUpDown11.IconAlignment"))));
            // Same 0 to 65535 range as numericUpDown10: the low part is 65535, and the other parts
            // and the flags are 0.
            this.numericUpDown11.Maximum = new decimal(new int[] {
            65535,
            0,
            0,
            0});
            this.numericUpDown11.Name = "numericUpDown11";
            this.numericUpDown11.Tag = "M1PT";
            this.numericUpDown11.Validating += new System.ComponentModel.CancelEventHandler(this.control_Validating);
            // 
            // ipAddressControl3
            // 
            this.ipAddressControl3.BackColor = System.Drawing.SystemColors.Window;
            resources.ApplyResources(this.ipAddressControl3, "ipAddressControl3");
            this.errorProvider1.SetIconAlignment(this.ipAddressControl3, ((System.Windows.Forms.ErrorIconAlignment)(resources.GetObject("ipAddressControl3.IconAlignment"))));
            // Same 151 x 21 minimum as ipAddressControl2, applied after ApplyResources for the
            // same reason.
            this.ipAddressControl3.MinimumSize = new System.Drawing.Size(151, 21);
            this.ipAddressControl3.Name = "ipAddressControl3";
            this.ipAddressControl3.ReadOnly = false;
            this.ipAddressControl3.Tag = "M1IP";
            this.ipAddressControl3.Validating += new System.ComponentModel.CancelEventHandler(this.control_Validating);
            // 
            // comboBox27
            // 
            resources.ApplyResources(this.comboBox27, "comboBox27");
            this.errorProvider1.SetIconAlignment(this.comboBox27, ((System.Windows.Forms.ErrorIconAlignment)(resources.GetObject("comboBox27.IconAlignment"))));
            this.comboBox27.Name = "comboBox27";
            this.comboBox27.Tag = "M1TY";
            this.comboBox27.Validating += new System.ComponentModel.CancelEventHandler(this.control_Validating);
            // 
            // labelM1TY
            // 
            resources.ApplyResources(this.labelM1TY, "labelM1TY");
            this.errorProvider1.SetIconAlignment(this.labelM1TY, ((System.Windows.Forms.ErrorIconAlignment)(resources.GetObject("labelM1TY.IconAlignment"))));
            this.labelM1TY.Name = "labelM1TY";
            // 
            // labelM1PT
            // 
            resources.ApplyResources(this.labelM1PT, "labelM1PT");
            this.errorProvider1.SetIconAlignment(this.labelM1PT, ((System.Windows.Forms.ErrorIconAlignment)(resources.GetObject("labelM1PT.IconAlignment"))));
            this.labelM1PT.Name = "labelM1PT";
            // 
            // textBox76
            // 
            resources.ApplyResources(this.textBox76, "textBox76");
            this.errorProvider1.SetIconAlignment(this.textBox76, ((System.Windows.Forms.ErrorIconAlignment)(resources.GetObject("textBox76.IconAlignment"))));
            this.textBox76.Name = "textBox76";
            this.textBox76.Tag = "M1TL";
            this.textBox76.Validating += new System.ComponentModel.CancelEventHandler(this.control_Validating);
            // 
            // labelM1IP
            // 
            resources.ApplyResources(this.labelM1IP, "labelM1IP");
            this.errorProvider1.SetIconAlignment(this.labelM1IP, ((System.Windows.Forms.ErrorIconAlignment)(resources.GetObject("labelM1IP.IconAlignment"))));
            this.labelM1IP.Name = "labelM1IP";
            // 
            // labelM1AN
            // 
            resources.ApplyResources(this.labelM1AN, "labelM1AN");
            this.errorProvider1.SetIconAlignment(this.labelM1AN, ((System.Windows.Forms.ErrorIconAlignment)(resources.GetObject("labelM1AN.IconAlignment"))));
            this.labelM1AN.Name = "labelM1AN";
            // 
            // textBox81
            // 
            resources.ApplyResources(this.textBox81, "textBox81");
            this.errorProvider1.SetIconAlignment(this.textBox81, ((System.Windows.Forms.ErrorIconAlignment)(resources.GetObject("textBox81.IconAlignment"))));
            this.textBox81.Name = "textBox81";
            this.textBox81.Tag = "M1AN";
            this.textBox81.Validating += new System.ComponentModel.CancelEventHandler(this.control_Validating);
            // 
            // labelM1TL
            // 
            resources.ApplyResources(this.labelM1TL, "labelM1TL");
            this.errorProvider1.SetIconAlignment(this.labelM1TL, ((System.Windows.Forms.ErrorIconAlignment)(resources.GetObject("labelM1TL.IconAlignment"))));
            this.labelM1TL.Name = "labelM1TL";
            // 
            // tabPageDiagnostics
            // 
            resources.ApplyResources(this.tabPageDiagnostics, "tabPageDiagnostics");
            // FromArgb with three arguments implies an alpha of 255: fully opaque, with red 240,
            // green 247 and blue 255. Every group box on this page is Transparent, so this color
            // fills in behind all of them.
            this.tabPageDiagnostics.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(240)))), ((int)(((byte)(247)))), ((int)(((byte)(255)))));
            this.tabPageDiagnostics.Controls.Add(this.groupBoxOutputsStatus);
            this.tabPageDiagnostics.Controls.Add(this.groupBoxInputsStatus);
            this.tabPageDiagnostics.Controls.Add(this.textBox10);
            this.tabPageDiagnostics.Controls.Add(this.groupBox3);
            this.tabPageDiagnostics.Controls.Add(this.groupBoxSignalLevel);
            this.tabPageDiagnostics.Controls.Add(this.groupBoxGeneralStatus);
            this.tabPageDiagnostics.Controls.Add(this.groupBoxClock);
            this.errorProvider1.SetIconAlignment(this.tabPageDiagnostics, ((System.Windows.Forms.ErrorIconAlignment)(resources.GetObject("tabPageDiagnostics.IconAlignment"))));
            this.tabPageDiagnostics.Name = "tabPageDiagnostics";
            // 
            // groupBoxOutputsStatus
            // 
            this.groupBoxOutputsStatus.BackColor = System.Drawing.Color.Transparent;
            // Each of the four outputs gets two LEDs, ledActivatedOutputN and
            // ledNotActivatedOutputN, added here in mixed order. The add order only affects
            // z-order; the output an LED belongs to is carried by its field name alone.
            this.groupBoxOutputsStatus.Controls.Add(this.label25);
            this.groupBoxOutputsStatus.Controls.Add(this.label26);
            this.groupBoxOutputsStatus.Controls.Add(this.label14);
            this.groupBoxOutputsStatus.Controls.Add(this.label15);
            this.groupBoxOutputsStatus.Controls.Add(this.label16);
            this.groupBoxOutputsStatus.Controls.Add(this.label27);
            this.groupBoxOutputsStatus.Controls.Add(this.ledActivatedOutput4);
            this.groupBoxOutputsStatus.Controls.Add(this.ledActivatedOutput3);
            this.groupBoxOutputsStatus.Controls.Add(this.ledActivatedOutput2);
            this.groupBoxOutputsStatus.Controls.Add(this.ledNotActivatedOutput1);
            this.groupBoxOutputsStatus.Controls.Add(this.ledActivatedOutput1);
            this.groupBoxOutputsStatus.Controls.Add(this.ledNotActivatedOutput2);
            this.groupBoxOutputsStatus.Controls.Add(this.ledNotActivatedOutput3);
            this.groupBoxOutputsStatus.Controls.Add(this.ledNotActivatedOutput4);
            resources.ApplyResources(this.groupBoxOutputsStatus, "groupBoxOutputsStatus");
            this.errorProvider1.SetIconAlignment(this.groupBoxOutputsStatus, ((System.Windows.Forms.ErrorIconAlignment)(resources.GetObject("groupBoxOutputsStatus.IconAlignment"))));
            this.groupBoxOutputsStatus.Name = "groupBoxOutputsStatus";
            this.groupBoxOutputsStatus.TabStop = false;
            // 
            // label25
            // 
            resources.ApplyResources(this.label25, "label25");
            this.errorProvider1.SetIconAlignment(this.label25, ((System.Windows.Forms.ErrorIconAlignment)(resources.GetObject("label25.IconAlignment"))));
            this.label25.Name = "label25";
            // 
            // label26
            // 
            resources.ApplyResources(this.label26, "label26");
            this.errorProvider1.SetIconAlignment(this.label26, ((System.Windows.Forms.ErrorIconAlignment)(resources.GetObject("label26.IconAlignment"))));
            this.label26.Name = "label26";
            // 
            // label14
            // 
            resources.ApplyResources(this.label14, "label14");
            this.errorProvider1.SetIconAlignment(this.label14, ((System.Windows.Forms.ErrorIconAlignment)(resources.GetObject("label14.IconAlignment"))));
            this.label14.Name = "label14";
            // 
            // label15
            // 
            resources.ApplyResources(this.label15, "label15");
            this.errorProvider1.SetIconAlignment(this.label15, ((System.Windows.Forms.ErrorIconAlignment)(resources.GetObject("label15.IconAlignment"))));
            this.label15.Name = "label15";
            // 
            // label16
            // 
            resources.ApplyResources(this.label16, "label16");
            this.errorProvider1.SetIconAlignment(this.label16, ((System.Windows.Forms.ErrorIconAlignment)(resources.GetObject("label16.IconAlignment"))));
            this.label16.Name = "label16";
            // 
            // label27
            // 
            resources.ApplyResources(this.label27, "label27");
            this.errorProvider1.SetIconAlignment(this.label27, ((System.Windows.Forms.ErrorIconAlignment)(resources.GetObject("label27.IconAlignment"))));
            this.label27.Name = "label27";
            // 
            // ledActivatedOutput4
            // 
            this.ledActivatedOutput4.BackColor = System.Drawing.Color.Transparent;
            // Every LED in this method starts with the same five values: a Transparent background,
            // a Transparent BlinkColor, Blink off, BlinkRate 500 and StatusColor gray. Give a new
            // LED all five so it starts out like the others.
            this.ledActivatedOutput4.Blink = false;
            this.ledActivatedOutput4.BlinkColor = System.Drawing.Color.Transparent;
            this.ledActivatedOutput4.BlinkRate = 500;
            // For LEDs, SetIconAlignment runs before ApplyResources, while most other controls use
            // the reverse order. The two calls write to separate places, the provider's
            // per-control settings and the control's own properties, so their order does not
            // matter.
            this.errorProvider1.SetIconAlignment(this.ledActivatedOutput4, ((System.Windows.Forms.ErrorIconAlignment)(resources.GetObject("ledActivatedOutput4.IconAlignment"))));
            resources.ApplyResources(this.ledActivatedOutput4, "ledActivatedOutput4");
            this.ledActivatedOutput4.Name = "ledActivatedOutput4";
            // Gray is the only StatusColor this method assigns. Any other LED color on screen is
            // set outside this method.
            this.ledActivatedOutput4.StatusColor = System.Drawing.Color.Gray;
            // 
            // ledActivatedOutput3
            // 
            this.ledActivatedOutput3.BackColor = System.Drawing.Color.Transparent;
            this.ledActivatedOutput3.Blink = false;
            this.ledActivatedOutput3.BlinkColor = System.Drawing.Color.Transparent;
            this.ledActivatedOutput3.BlinkRate = 500;
            this.errorProvider1.SetIconAlignment(this.ledActivatedOutput3, ((System.Windows.Forms.ErrorIconAlignment)(resources.GetObject("ledActivatedOutput3.IconAlignment"))));
            resources.ApplyResources(this.ledActivatedOutput3, "ledActivatedOutput3");
            this.ledActivatedOutput3.Name = "ledActivatedOutput3";
            this.ledActivatedOutput3.StatusColor = System.Drawing.Color.Gray;
            // 
            // ledActivatedOutput2
            // 
            this.ledActivatedOutput2.BackColor = System.Drawing.Color.Transparent;
            this.ledActivatedOutput2.Blink = false;
            this.ledActivatedOutput2.BlinkColor = System.Drawing.Color.Transparent;
            this.ledActivatedOutput2.BlinkRate = 500;
            this.errorProvider1.SetIconAlignment(this.ledActivatedOutput2, ((System.Windows.Forms.ErrorIconAlignment)(resources.GetObject("ledActivatedOutput2.IconAlignment"))));
            resources.ApplyResources(this.ledActivatedOutput2, "ledActivatedOutput2");
            this.ledActivatedOutput2.Name = "ledActivatedOutput2";
            this.ledActivatedOutput2.StatusColor = System.Drawing.Color.Gray;
            // 
            // ledNotActivatedOutput1
            // 
            this.ledNotActivatedOutput1.BackColor = System.Drawing.Color.Transparent;
            this.ledNotActivatedOutput1.Blink = false;
            this.ledNotActivatedOutput1.BlinkColor = System.Drawing.Color.Transparent;
            this.ledNotActivatedOutput1.BlinkRate = 500;
            this.errorProvider1.SetIconAlignment(this.ledNotActivatedOutput1, ((System.Windows.Forms.ErrorIconAlignment)(resources.GetObject("ledNotActivatedOutput1.IconAlignment"))));
            resources.ApplyResources(this.ledNotActivatedOutput1, "ledNotActivatedOutput1");
            this.ledNotActivatedOutput1.Name = "ledNotActivatedOutput1";
            this.ledNotActivatedOutput1.StatusColor = System.Drawing.Color.Gray;
            // 
            // ledActivatedOutput1
            // 
            this.ledActivatedOutput1.BackColor = System.Drawing.Color.Transparent;
            this.ledActivatedOutput1.Blink = false;
            this.ledActivatedOutput1.BlinkColor = System.Drawing.Color.Transparent;
            this.ledActivatedOutput1.BlinkRate = 500;
            this.errorProvider1.SetIconAlignment(this.ledActivatedOutput1, ((System.Windows.Forms.ErrorIconAlignment)(resources.GetObject("ledActivatedOutput1.IconAlignment"))));
            resources.ApplyResources(this.ledActivatedOutput1, "ledActivatedOutput1");
            this.ledActivatedOutput1.Name = "ledActivatedOutput1";
            this.ledActivatedOutput1.StatusColor = System.Drawing.Color.Gray;
            // 
            // ledNotActivatedOutput2
            // 
            this.ledNotActivatedOutput2.BackColor = System.Drawing.Color.Transparent;
            this.ledNotActivatedOutput2.Blink = false;
            this.ledNotActivatedOutput2.BlinkColor = System.Drawing.Color.Transparent;
            this.ledNotActivatedOutput2.BlinkRate = 500;
            this.errorProvider1.SetIconAlignment(this.ledNotActivatedOutput2, ((System.Windows.Forms.ErrorIconAlignment)(resources.GetObject("ledNotActivatedOutput2.IconAlignment"))));
            resources.ApplyResources(this.ledNotActivatedOutput2, "ledNotActivatedOutput2");
            this.ledNotActivatedOutput2.Name = "ledNotActivatedOutput2";
            this.ledNotActivatedOutput2.StatusColor = System.Drawing.Color.Gray;
            // 
            // ledNotActivatedOutput3
            // 
            this.ledNotActivatedOutput3.BackColor = System.Drawing.Color.Transparent;
            this.ledNotActivatedOutput3.Blink = false;
            this.ledNotActivatedOutput3.BlinkColor = System.Drawing.Color.Transparent;
            this.ledNotActivatedOutput3.BlinkRate = 500;
            this.errorProvider1.SetIconAlignment(this.ledNotActivatedOutput3, ((System.Windows.Forms.ErrorIconAlignment)(resources.GetObject("ledNotActivatedOutput3.IconAlignment"))));
            resources.ApplyResources(this.ledNotActivatedOutput3, "ledNotActivatedOutput3");
            this.ledNotActivatedOutput3.Name = "ledNotActivatedOutput3";
            this.ledNotActivatedOutput3.StatusColor = System.Drawing.Color.Gray;
            // 
            // ledNotActivatedOutput4
            // 
            this.ledNotActivatedOutput4.BackColor = System.Drawing.Color.Transparent;
            this.ledNotActivatedOutput4.Blink = false;
            this.ledNotActivatedOutput4.BlinkColor = System.Drawing.Color.Transparent;
            this.ledNotActivatedOutput4.BlinkRate = 500;
            this.errorProvider1.SetIconAlignment(this.ledNotActivatedOutput4, ((System.Windows.Forms.ErrorIconAlignment)(resources.GetObject("ledNotActivatedOutput4.IconAlignment"))));
            resources.ApplyResources(this.ledNotActivatedOutput4, "ledNotActivatedOutput4");
            this.ledNotActivatedOutput4.Name = "ledNotActivatedOutput4";
            this.ledNotActivatedOutput4.StatusColor = System.Drawing.Color.Gray;
            // 
            // groupBoxInputsStatus
            // 
            this.groupBoxInputsStatus.BackColor = System.Drawing.Color.Transparent;
            // The inputs group holds a Trigger/NotTrigger LED pair for each of four inputs, plus
            // ledArmStatus and ledDisarmStatus, with nine labels beside them.
            this.groupBoxInputsStatus.Controls.Add(this.label11);
            this.groupBoxInputsStatus.Controls.Add(this.label10);
            this.groupBoxInputsStatus.Controls.Add(this.label9);
            this.groupBoxInputsStatus.Controls.Add(this.label13);
            this.groupBoxInputsStatus.Controls.Add(this.label12);
            this.groupBoxInputsStatus.Controls.Add(this.label8);
            this.groupBoxInputsStatus.Controls.Add(this.label6);
            this.groupBoxInputsStatus.Controls.Add(this.label7);
            this.groupBoxInputsStatus.Controls.Add(this.label3);
            this.groupBoxInputsStatus.Controls.Add(this.ledTriggerInput4);
            this.groupBoxInputsStatus.Controls.Add(this.ledTriggerInput3);
            this.groupBoxInputsStatus.Controls.Add(this.ledTriggerInput2);
            this.groupBoxInputsStatus.Controls.Add(this.ledDisarmStatus);
            this.groupBoxInputsStatus.Controls.Add(this.ledNotTriggerInput1);
            this.groupBoxInputsStatus.Controls.Add(this.ledNotTriggerInput2);
            this.groupBoxInputsStatus.Controls.Add(this.ledNotTriggerInput3);
            this.groupBoxInputsStatus.Controls.Add(this.ledNotTriggerInput4);
            this.groupBoxInputsStatus.Controls.Add(this.ledTriggerInput1);
            this.groupBoxInputsStatus.Controls.Add(this.ledArmStatus);
            resources.ApplyResources(this.groupBoxInputsStatus, "groupBoxInputsStatus");
            this.errorProvider1.SetIconAlignment(this.groupBoxInputsStatus, ((System.Windows.Forms.ErrorIconAlignment)(resources.GetObject("groupBoxInputsStatus.IconAlignment"))));
            this.groupBoxInputsStatus.Name = "groupBoxInputsStatus";
            this.groupBoxInputsStatus.TabStop = false;
            // 
            // label11
            // 
            resources.ApplyResources(this.label11, "label11");
            this.errorProvider1.SetIconAlignment(this.label11, ((System.Windows.Forms.ErrorIconAlignment)(resources.GetObject("label11.IconAlignment"))));
            this.label11.Name = "label11";
            // 
            // label10
            // 
            resources.ApplyResources(this.label10, "label10");
            this.errorProvider1.SetIconAlignment(this.label10, ((System.Windows.Forms.ErrorIconAlignment)(resources.GetObject("label10.IconAlignment"))));
            this.label10.Name = "label10";
            // 
            // label9
            // 
            resources.ApplyResources(this.label9, "label9");
            this.errorProvider1.SetIconAlignment(this.label9, ((System.Windows.Forms.ErrorIconAlignment)(resources.GetObject("label9.IconAlignment"))));
            this.label9.Name = "label9";
            // 
            // label13
            // 
            resources.ApplyResources(this.label13, "label13");
            this.errorProvider1.SetIconAlignment(this.label13, ((System.Windows.Forms.ErrorIconAlignment)(resources.GetObject("label13.IconAlignment"))));
            this.label13.Name = "label13";
            // 
            // label12
            // 
            resources.ApplyResources(this.label12, "label12");
            this.errorProvider1.SetIconAlignment(this.label12, ((System.Windows.Forms.ErrorIconAlignment)(resources.GetObject("label12.IconAlignment"))));
            this.label12.Name = "label12";
            // 
            // label8
            // 
            resources.ApplyResources(this.label8, "label8");
            this.errorProvider1.SetIconAlignment(this.label8, ((System.Windows.Forms.ErrorIconAlignment)(resources.GetObject("label8.IconAlignment"))));
            this.label8.Name = "label8";
            // 
            // label6
            // 
            resources.ApplyResources(this.label6, "label6");
            this.errorProvider1.SetIconAlignment(this.label6, ((System.Windows.Forms.ErrorIconAlignment)(resources.GetObject("label6.IconAlignment"))));
            this.label6.Name = "label6";
            // 
            // label7
            // 
            resources.ApplyResources(this.label7, "label7");
            this.errorProvider1.SetIconAlignment(this.label7, ((System.Windows.Forms.ErrorIconAlignment)(resources.GetObject("label7.IconAlignment"))));
            this.label7.Name = "label7";
            // 
            // label3
            // 
            resources.ApplyResources(this.label3, "label3");
            this.errorProvider1.SetIconAlignment(this.label3, ((System.Windows.Forms.ErrorIconAlignment)(resources.GetObject("label3.IconAlignment"))));
            this.label3.Name = "label3";
            // 
            // ledTriggerInput4
            // 
            this.ledTriggerInput4.BackColor = System.Drawing.Color.Transparent;
            this.ledTriggerInput4.Blink = false;
            this.ledTriggerInput4.BlinkColor = System.Drawing.Color.Transparent;
            this.ledTriggerInput4.BlinkRate = 500;
            this.errorProvider1.SetIconAlignment(this.ledTriggerInput4, ((System.Windows.Forms.ErrorIconAlignment)(resources.GetObject("ledTriggerInput4.IconAlignment"))));
            resources.ApplyResources(this.ledTriggerInput4, "ledTriggerInput4");
            this.ledTriggerInput4.Name = "ledTriggerInput4";
            this.ledTriggerInput4.StatusColor = System.Drawing.Color.Gray;
            // 
            // ledTriggerInput3
            // 
            this.ledTriggerInput3.BackColor = System.Drawing.Color.Transparent;
            this.ledTriggerInput3.Blink = false;
            this.ledTriggerInput3.BlinkColor = System.Drawing.Color.Transparent;
            this.ledTriggerInput3.BlinkRate = 500;
            this.errorProvider1.SetIconAlignment(this.ledTriggerInput3, ((System.Windows.Forms.ErrorIconAlignment)(resources.GetObject("ledTriggerInput3.IconAlignment"))));
            resources.ApplyResources(this.ledTriggerInput3, "ledTriggerInput3");
            this.ledTriggerInput3.Name = "ledTriggerInput3";
            this.ledTriggerInput3.StatusColor = System.Drawing.Color.Gray;
            // 
            // ledTriggerInput2
            // 
            this.ledTriggerInput2.BackColor = System.Drawing.Color.Transparent;
            this.ledTriggerInput2.Blink = false;
            this.ledTriggerInput2.BlinkColor = System.Drawing.Color.Transparent;
            this.ledTriggerInput2.BlinkRate = 500;
            this.errorProvider1.SetIconAlignment(this.ledTriggerInput2, ((System.Windows.Forms.ErrorIconAlignment)(resources.GetObject("ledTriggerInput2.IconAlignment"))));
            resources.ApplyResources(this.ledTriggerInput2, "ledTriggerInput2");
            this.ledTriggerInput2.Name = "ledTriggerInput2";
            this.ledTriggerInput2.StatusColor = System.Drawing.Color.Gray;
            // 
            // ledDisarmStatus
            // 
            this.ledDisarmStatus.BackColor = System.Drawing.Color.Transparent;
            this.ledDisarmStatus.Blink = false;
            this.ledDisarmStatus.BlinkColor = System.Drawing.Color.Transparent;
            this.ledDisarmStatus.BlinkRate = 500;
            this.errorProvider1.SetIconAlignment(this.ledDisarmStatus, ((System.Windows.Forms.ErrorIconAlignment)(resources.GetObject("ledDisarmStatus.IconAlignment"))));
            resources.ApplyResources(this.ledDisarmStatus, "ledDisarmStatus");
            this.ledDisarmStatus.Name = "ledDisarmStatus";
            this.ledDisarmStatus.StatusColor = System.Drawing.Color.Gray;
            // 
            // ledNotTriggerInput1
            // 
            this.ledNotTriggerInput1.BackColor = System.Drawing.Color.Transparent;
            this.ledNotTriggerInput1.Blink = false;
            this.ledNotTriggerInput1.BlinkColor = System.Drawing.Color.Transparent;
            this.ledNotTriggerInput1.BlinkRate = 500;
            this.errorProvider1.SetIconAlignment(this.ledNotTriggerInput1, ((System.Windows.Forms.ErrorIconAlignment)(resources.GetObject("ledNotTriggerInput1.IconAlignment"))));
            resources.ApplyResources(this.ledNotTriggerInput1, "ledNotTriggerInput1");
            this.ledNotTriggerInput1.Name = "ledNotTriggerInput1";
            this.ledNotTriggerInput1.StatusColor = System.Drawing.Color.Gray;
            // 
            // ledNotTriggerInput2
            // 
            this.ledNotTriggerInput2.BackColor = System.Drawing.Color.Transparent;
            this.ledNotTriggerInput2.Blink = false;
            this.ledNotTriggerInput2.BlinkColor = System.Drawing.Color.Transparent;
            this.ledNotTriggerInput2.BlinkRate = 500;
            this.errorProvider1.SetIconAlignment(this.ledNotTriggerInput2, ((System.Windows.Forms.ErrorIconAlignment)(resources.GetObject("ledNotTriggerInput2.IconAlignment"))));
            resources.ApplyResources(this.ledNotTriggerInput2, "ledNotTriggerInput2");
            this.ledNotTriggerInput2.Name = "ledNotTriggerInput2";
            this.ledNotTriggerInput2.StatusColor = System.Drawing.Color.Gray;
            // 
            // ledNotTriggerInput3
            // 
            this.ledNotTriggerInput3.BackColor = System.Drawing.Color.Transparent;
            this.ledNotTriggerInput3.Blink = false;
            this.ledNotTriggerInput3.BlinkColor = System.Drawing.Color.Transparent;
            this.ledNotTriggerInput3.BlinkRate = 500;
            this.errorProvider1.SetIconAlignment(this.ledNotTriggerInput3, ((System.Windows.Forms.ErrorIconAlignment)(resources.GetObject("ledNotTriggerInput3.IconAlignment"))));
            resources.ApplyResources(this.ledNotTriggerInput3, "ledNotTriggerInput3");
            this.ledNotTriggerInput3.Name = "ledNotTriggerInput3";
            this.ledNotTriggerInput3.StatusColor = System.Drawing.Color.Gray;
            // 
            // ledNotTriggerInput4
            // 
            this.ledNotTriggerInput4.BackColor = System.Drawing.Color.Transparent;
            this.ledNotTriggerInput4.Blink = false;
            this.ledNotTriggerInput4.BlinkColor = System.Drawing.Color.Transparent;
            this.ledNotTriggerInput4.BlinkRate = 500;
            this.errorProvider1.SetIconAlignment(this.ledNotTriggerInput4, ((System.Windows.Forms.ErrorIconAlignment)(resources.GetObject("ledNotTriggerInput4.IconAlignment"))));
            resources.ApplyResources(this.ledNotTriggerInput4, "ledNotTriggerInput4");
            this.ledNotTriggerInput4.Name = "ledNotTriggerInput4";
            this.ledNotTriggerInput4.StatusColor = System.Drawing.Color.Gray;
            // 
            // ledTriggerInput1
            // 
            this.ledTriggerInput1.BackColor = System.Drawing.Color.Transparent;
            this.ledTriggerInput1.Blink = false;
            this.ledTriggerInput1.BlinkColor = System.Drawing.Color.Transparent;
            this.ledTriggerInput1.BlinkRate = 500;
            this.errorProvider1.SetIconAlignment(this.ledTriggerInput1, ((System.Windows.Forms.ErrorIconAlignment)(resources.GetObject("ledTriggerInput1.IconAlignment"))));
            resources.ApplyResources(this.ledTriggerInput1, "ledTriggerInput1");
            this.ledTriggerInput1.Name = "ledTriggerInput1";
            this.ledTriggerInput1.StatusColor = System.Drawing.Color.Gray;
            // 
            // ledArmStatus
            // 
            this.ledArmStatus.BackColor = System.Drawing.Color.Transparent;
            this.ledArmStatus.Blink = false;
            this.ledArmStatus.BlinkColor = System.Drawing.Color.Transparent;
            this.ledArmStatus.BlinkRate = 500;
            this.errorProvider1.SetIconAlignment(this.ledArmStatus, ((System.Windows.Forms.ErrorIconAlignment)(resources.GetObject("ledArmStatus.IconAlignment"))));
            resources.ApplyResources(this.ledArmStatus, "ledArmStatus");
            this.ledArmStatus.Name = "ledArmStatus";
            this.ledArmStatus.StatusColor = System.Drawing.Color.Gray;
            // 
            // textBox10
            // 
            resources.ApplyResources(this.textBox10, "textBox10");
            this.errorProvider1.SetIconAlignment(this.textBox10, ((System.Windows.Forms.ErrorIconAlignment)(resources.GetObject("textBox10.IconAlignment"))));
            this.textBox10.Name = "textBox10";
            // ReadOnly blocks typing, but the text can still be selected and copied, and code can
            // still assign Text. No Validating handler is attached to this box.
            this.textBox10.ReadOnly = true;
            this.textBox10.Tag = "GETDIA";
            // 
            // groupBox3
            // 
            this.groupBox3.BackColor = System.Drawing.Color.Transparent;
            this.groupBox3.Controls.Add(this.textBoxDeviceSoftwareVersion);
            resources.ApplyResources(this.groupBox3, "groupBox3");
            this.errorProvider1.SetIconAlignment(this.groupBox3, ((System.Windows.Forms.ErrorIconAlignment)(resources.GetObject("groupBox3.IconAlignment"))));
            this.groupBox3.Name = "groupBox3";
            this.groupBox3.TabStop = false;
            // 
            // textBoxDeviceSoftwareVersion
            // 
            this.errorProvider1.SetIconAlignment(this.textBoxDeviceSoftwareVersion, ((System.Windows.Forms.ErrorIconAlignment)(resources.GetObject("textBoxDeviceSoftwareVersion.IconAlignment"))));
            resources.ApplyResources(this.textBoxDeviceSoftwareVersion, "textBoxDeviceSoftwareVersion");
            this.textBoxDeviceSoftwareVersion.Name = "textBoxDeviceSoftwareVersion";
            // Read-only like textBox10, with no Validating handler attached.
            this.textBoxDeviceSoftwareVersion.ReadOnly = true;
            this.textBoxDeviceSoftwareVersion.Tag = "SFTR";
            // 
            // groupBoxSignalLevel
            // 
            this.groupBoxSignalLevel.BackColor = System.Drawing.Color.Transparent;
            this.groupBoxSignalLevel.Controls.Add(this.labelSignalLevel);
            this.groupBoxSignalLevel.Controls.Add(this.progressBarSignal);
            resources.ApplyResources(this.groupBoxSignalLevel, "groupBoxSignalLevel");
            this.errorProvider1.SetIconAlignment(this.groupBoxSignalLevel, ((System.Windows.Forms.ErrorIconAlignment)(resources.GetObject("groupBoxSignalLevel.IconAlignment"))));
            this.groupBoxSignalLevel.Name = "groupBoxSignalLevel";
            this.groupBoxSignalLevel.TabStop = false;
            // 
            // labelSignalLevel
            // 
            resources.ApplyResources(this.labelSignalLevel, "labelSignalLevel");
            this.errorProvider1.SetIconAlignment(this.labelSignalLevel, ((System.Windows.Forms.ErrorIconAlignment)(resources.GetObject("labelSignalLevel.IconAlignment"))));
            this.labelSignalLevel.Name = "labelSignalLevel";
            // 
            // progressBarSignal
            // 
            this.errorProvider1.SetIconAlignment(this.progressBarSignal, ((System.Windows.Forms.ErrorIconAlignment)(resources.GetObject("progressBarSignal.IconAlignment"))));
            resources.ApplyResources(this.progressBarSignal, "progressBarSignal");
            // Minimum stays at its default of 0, so the bar has six positions, 0 through 5, and
            // Step 1 moves it one position per PerformStep. Assigning Value outside 0..5 throws
            // ArgumentOutOfRangeException, so a level shown here has to be clamped to that range
            // first.
            this.progressBarSignal.Maximum = 5;
            this.progressBarSignal.Name = "progressBarSignal";
            this.progressBarSignal.Step = 1;
            // 
            // groupBoxGeneralStatus
            // 
            this.groupBoxGeneralStatus.BackColor = System.Drawing.Color.Transparent;
            this.groupBoxGeneralStatus.Controls.Add(this.labelStatus3);
            this.groupBoxGeneralStatus.Controls.Add(this.labelStatus2);
            this.groupBoxGeneralStatus.Controls.Add(this.labelStatus1);
            this.groupBoxGeneralStatus.Controls.Add(this.ledBattery);
            this.groupBoxGeneralStatus.Controls.Add(this.ledAC);
            this.groupBoxGeneralStatus.Controls.Add(this.ledPSTN);
            resources.ApplyResources(this.groupBoxGeneralStatus, "groupBoxGeneralStatus");
            this.errorProvider1.SetIconAlignment(this.groupBoxGeneralStatus, ((System.Windows.Forms.ErrorIconAlignment)(resources.GetObject("groupBoxGeneralStatus.IconAlignment"))));
            this.groupBoxGeneralStatus.Name = "groupBoxGeneralStatus";
            this.groupBoxGeneralStatus.TabStop = false;
            // 
            // labelStatus3
            // 
            resources.ApplyResources(this.labelStatus3, "labelStatus3");
            this.errorProvider1.SetIconAlignment(this.labelStatus3, ((System.Windows.Forms.ErrorIconAlignment)(resources.GetObject("labelStatus3.IconAlignment"))));
            this.labelStatus3.Name = "labelStatus3";
            // 
            // labelStatus2
            // 
            resources.ApplyResources(this.labelStatus2, "labelStatus2");
            this.errorProvider1.SetIconAlignment(this.labelStatus2, ((System.Windows.Forms.ErrorIconAlignment)(resources.GetObject("labelStatus2.IconAlignment"))));
            this.labelStatus2.Name = "labelStatus2";
            // 
            // labelStatus1
            // 
            resources.ApplyResources(this.labelStatus1, "labelStatus1");
            this.errorProvider1.SetIconAlignment(this.labelStatus1, ((System.Windows.Forms.ErrorIconAlignment)(resources.GetObject("labelStatus1.IconAlignment"))));
            this.labelStatus1.Name = "labelStatus1";
            // 
            // ledBattery
            // 
            this.ledBattery.BackColor = System.Drawing.Color.Transparent;
            this.ledBattery.Blink = false;
            this.ledBattery.BlinkColor = System.Drawing.Color.Transparent;
            this.ledBattery.BlinkRate = 500;
            this.errorProvider1.SetIconAlignment(this.ledBattery, ((System.Windows.Forms.ErrorIconAlignment)(resources.GetObject("ledBattery.IconAlignment"))));
            resources.ApplyResources(this.ledBattery, "ledBattery");
            this.ledBattery.Name = "ledBattery";
            this.ledBattery.StatusColor = System.Drawing.Color.Gray;
            // 
            // ledAC
            // 
            this.ledAC.BackColor = System.Drawing.Color.Transparent;
            this.ledAC.Blink = false;
            this.ledAC.BlinkColor = System.Drawing.Color.Transparent;
            this.ledAC.BlinkRate = 500;
            this.errorProvider1.SetIconAlignment(this.ledAC, ((System.Windows.Forms.ErrorIconAlignment)(resources.GetObject("ledAC.IconAlignment"))));
            resources.ApplyResources(this.ledAC, "ledAC");
            this.ledAC.Name = "ledAC";
            this.ledAC.StatusColor = System.Drawing.Color.Gray;
            // 
            // ledPSTN
            // 
            this.ledPSTN.BackColor = System.Drawing.Color.Transparent;
            this.ledPSTN.Blink = false;
            this.ledPSTN.BlinkColor = System.Drawing.Color.Transparent;
            this.ledPSTN.BlinkRate = 500;
            this.errorProvider1.SetIconAlignment(this.ledPSTN, ((System.Windows.Forms.ErrorIconAlignment)(resources.GetObject("ledPSTN.IconAlignment"))));
            resources.ApplyResources(this.ledPSTN, "ledPSTN");
            this.ledPSTN.Name = "ledPSTN";
            this.ledPSTN.StatusColor = System.Drawing.Color.Gray;
            // 
            // groupBoxClock
            // 
            this.groupBoxClock.BackColor = System.Drawing.Color.Transparent;
            this.groupBoxClock.Controls.Add(this.dtDeviceClock);
            this.groupBoxClock.Controls.Add(this.buttonPeach7);
            resources.ApplyResources(this.groupBoxClock, "groupBoxClock");
            this.errorProvider1.SetIconAlignment(this.groupBoxClock, ((System.Windows.Forms.ErrorIconAlignment)(resources.GetObject("groupBoxClock.IconAlignment"))));
            this.groupBoxClock.Name = "groupBoxClock";
            this.groupBoxClock.TabStop = false;
            // 
            // dtDeviceClock
            // 
            this.dtDeviceClock.AllowDrop = true;
            // With CausesValidation off on the picker, moving focus from a field into the clock
            // picker does not raise Validating on the field being left. control_Validating is
            // therefore skipped for that focus change and runs only when focus later moves to a
            // control that does cause validation.
            this.dtDeviceClock.CausesValidation = false;
            this.dtDeviceClock.Checked = false;
            resources.ApplyResources(this.dtDeviceClock, "dtDeviceClock");
            // With the Custom format, the displayed text follows the picker's CustomFormat string.
            // Changing which date or time parts appear means changing that string, not this line.
            this.dtDeviceClock.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
            this.errorProvider1.SetIconAlignment(this.dtDeviceClock, ((System.Windows.Forms.ErrorIconAlignment)(resources.GetObject("dtDeviceClock.IconAlignment"))));
            // MinDate is assigned before Value. Value must lie between MinDate and MaxDate when it
            // is set, or the picker throws ArgumentOutOfRangeException. 1966-06-17 19:51 falls
            // after 1960-01-01, so the next assignment passes, and the user cannot pick anything
            // earlier than 1960-01-01.
            this.dtDeviceClock.MinDate = new System.DateTime(1960, 1, 1, 0, 0, 0, 0);
            this.dtDeviceClock.Name = "dtDeviceClock";
            // The picker shows this value until Value is assigned again. Any new value must stay
            // at or after MinDate.
            this.dtDeviceClock.Value = new System.DateTime(1966, 6, 17, 19, 51, 0, 0);
            // 
            // buttonPeach7
            // 
            resources.ApplyResources(this.buttonPeach7, "buttonPeach7");
            this.buttonPeach7.ForeColor = System.Drawing.Color.Black;
            this.errorProvider1.SetIconAlignment(this.buttonPeach7, ((System.Windows.Forms.ErrorIconAlignment)(resources.GetObject("buttonPeach7.IconAlignment"))));
            // The three button images are read from resources and cast to Image. Because Image is
            // a reference type, a missing key yields null here rather than an exception, unlike
            // the IconAlignment casts.
            this.buttonPeach7.ImageLeft = ((System.Drawing.Image)(resources.GetObject("buttonPeach7.ImageLeft")));
            this.buttonPeach7.ImageMiddle = ((System.Drawing.Image)(resources.GetObject("buttonPeach7.ImageMiddle")));
            this.buttonPeach7.ImageRight = ((System.Drawing.Image)(resources.GetObject("buttonPeach7.ImageRight")));
            this.buttonPeach7.Name = "buttonPeach7";
            this.buttonPeach7.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // This button sits in groupBoxClock next to dtDeviceClock. OnSetDeviceClock is the
            // only handler attached to it here.
            this.buttonPeach7.Click += new System.EventHandler(this.OnSetDeviceClock);
            // 
            // errorProvider1
            // 
            this.errorProvider1.ContainerControl = this;
            // 
            // sendItemContextMenuStrip
            // 
            this.errorProvider1.SetError(this.sendItemContextMenuStrip, resources.GetString("sendItemContextMenuStrip.Error"));
            // This control and the ones after it also get error text from resources through
            // SetError. The provider shows an icon beside a control only when that text is
            // non-empty, so a non-empty "...Error" entry puts an icon on screen as soon as the
            // form opens.
            this.errorProvider1.SetIconAlignment(this.sendItemContextMenuStrip, ((System.Windows.Forms.ErrorIconAlignment)(resources.GetObject("sendItemContextMenuStrip.IconAlignment"))));
            this.sendItemContextMenuStrip.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.sendToDeviceToolStripMenuItem});
            this.sendItemContextMenuStrip.Name = "sendItemContextMenuStrip";
            resources.ApplyResources(this.sendItemContextMenuStrip, "sendItemContextMenuStrip");
            // Opening uses a CancelEventHandler, so OnSendItemOpen can set e.Cancel to keep the
            // menu from appearing. The menu holds a single item, sendToDeviceToolStripMenuItem.
            this.sendItemContextMenuStrip.Opening += new System.ComponentModel.CancelEventHandler(this.OnSendItemOpen);
            // 
            // sendToDeviceToolStripMenuItem
            // 
            this.sendToDeviceToolStripMenuItem.Name = "sendToDeviceToolStripMenuItem";
            resources.ApplyResources(this.sendToDeviceToolStripMenuItem, "sendToDeviceToolStripMenuItem");
            // Clicking the menu's only item calls OnSendItemToDevice.
            this.sendToDeviceToolStripMenuItem.Click += new System.EventHandler(this.OnSendItemToDevice);
            // 
            // textBox20
            // 
            this.errorProvider1.SetError(this.textBox20, resources.GetString("textBox20.Error"));
            resources.ApplyResources(this.textBox20, "textBox20");
            this.errorProvider1.SetIconAlignment(this.textBox20, ((System.Windows.Forms.ErrorIconAlignment)(resources.GetObject("textBox20.IconAlignment"))));
            this.textBox20.Name = "textBox20";
            // Unlike the RI and monitoring-station fields, textBox20 and the PP*, PC*, PB*, PADD,
            // PRMV and SMPO fields that follow have no Validating handler attached in this method.
            this.textBox20.Tag = "PPET";
            // 
            // textBox3
            // 
            this.errorProvider1.SetError(this.textBox3, resources.GetString("textBox3.Error"));
            resources.ApplyResources(this.textBox3, "textBox3");
            this.errorProvider1.SetIconAlignment(this.textBox3, ((System.Windows.Forms.ErrorIconAlignment)(resources.GetObject("textBox3.IconAlignment"))));
            this.textBox3.Name = "textBox3";
            this.textBox3.Tag = "PPRP";
            // 
            // textBox4
            // 
            this.errorProvider1.SetError(this.textBox4, resources.GetString("textBox4.Error"));
            resources.ApplyResources(this.textBox4, "textBox4");
            this.errorProvider1.SetIconAlignment(this.textBox4, ((System.Windows.Forms.ErrorIconAlignment)(resources.GetObject("textBox4.IconAlignment"))));
            this.textBox4.Name = "textBox4";
            this.textBox4.Tag = "PPSP";
            // 
            // textBox5
            // 
            this.errorProvider1.SetError(this.textBox5, resources.GetString("textBox5.Error"));
            resources.ApplyResources(this.textBox5, "textBox5");
            this.errorProvider1.SetIconAlignment(this.textBox5, ((System.Windows.Forms.ErrorIconAlignment)(resources.GetObject("textBox5.IconAlignment"))));
            this.textBox5.Name = "textBox5";
            this.textBox5.Tag = "PPMS";
            // 
            // labelPPET
            // 
            resources.ApplyResources(this.labelPPET, "labelPPET");
            this.errorProvider1.SetError(this.labelPPET, resources.GetString("labelPPET.Error"));
            this.errorProvider1.SetIconAlignment(this.labelPPET, ((System.Windows.Forms.ErrorIconAlignment)(resources.GetObject("labelPPET.IconAlignment"))));
            this.labelPPET.Name = "labelPPET";
            // 
            // labelPPRP
            // 
            resources.ApplyResources(this.labelPPRP, "labelPPRP");
            this.errorProvider1.SetError(this.labelPPRP, resources.GetString("labelPPRP.Error"));
            this.errorProvider1.SetIconAlignment(this.labelPPRP, ((System.Windows.Forms.ErrorIconAlignment)(resources.GetObject("labelPPRP.IconAlignment"))));
            this.labelPPRP.Name = "labelPPRP";
            // 
            // labelPPSP
            // 
            resources.ApplyResources(this.labelPPSP, "labelPPSP");
            this.errorProvider1.SetError(this.labelPPSP, resources.GetString("labelPPSP.Error"));
            this.errorProvider1.SetIconAlignment(this.labelPPSP, ((System.Windows.Forms.ErrorIconAlignment)(resources.GetObject("labelPPSP.IconAlignment"))));
            this.labelPPSP.Name = "labelPPSP";
            // 
            // labelPPMS
            // 
            resources.ApplyResources(this.labelPPMS, "labelPPMS");
            this.errorProvider1.SetError(this.labelPPMS, resources.GetString("labelPPMS.Error"));
            this.errorProvider1.SetIconAlignment(this.labelPPMS, ((System.Windows.Forms.ErrorIconAlignment)(resources.GetObject("labelPPMS.IconAlignment"))));
            this.labelPPMS.Name = "labelPPMS";
            // 
            // groupBox2
            // 
            this.groupBox2.BackColor = System.Drawing.Color.Transparent;
            this.groupBox2.Controls.Add(this.label44);
            this.groupBox2.Controls.Add(this.label45);
            this.groupBox2.Controls.Add(this.label46);
            this.groupBox2.Controls.Add(this.label47);
            this.groupBox2.Controls.Add(this.textBox1);
            this.groupBox2.Controls.Add(this.textBox39);
            this.groupBox2.Controls.Add(this.textBox40);
            this.groupBox2.Controls.Add(this.label48);
            this.groupBox2.Controls.Add(this.textBox43);
            this.groupBox2.Controls.Add(this.textBox45);
            this.groupBox2.Controls.Add(this.label50);
            this.groupBox2.Controls.Add(this.textBox47);
            this.groupBox2.Controls.Add(this.textBox56);
            this.groupBox2.Controls.Add(this.label53);
            this.groupBox2.Controls.Add(this.label58);
            this.groupBox2.Controls.Add(this.textBox57);
            this.groupBox2.Controls.Add(this.textBox58);
            this.groupBox2.Controls.Add(this.textBox59);
            this.groupBox2.Controls.Add(this.label59);
            this.groupBox2.Controls.Add(this.label60);
            this.groupBox2.Controls.Add(this.label62);
            this.groupBox2.Controls.Add(this.label63);
            this.groupBox2.Controls.Add(this.label64);
            this.groupBox2.Controls.Add(this.label65);
            this.errorProvider1.SetError(this.groupBox2, resources.GetString("groupBox2.Error"));
            resources.ApplyResources(this.groupBox2, "groupBox2");
            this.errorProvider1.SetIconAlignment(this.groupBox2, ((System.Windows.Forms.ErrorIconAlignment)(resources.GetObject("groupBox2.IconAlignment"))));
            this.groupBox2.Name = "groupBox2";
            this.groupBox2.TabStop = false;
            // 
            // label44
            // 
            resources.ApplyResources(this.label44, "label44");
            this.errorProvider1.SetError(this.label44, resources.GetString("label44.Error"));
            this.errorProvider1.SetIconAlignment(this.label44, ((System.Windows.Forms.ErrorIconAlignment)(resources.GetObject("label44.IconAlignment"))));
            this.label44.Name = "label44";
            // 
            // label45
            // 
            resources.ApplyResources(this.label45, "label45");
            this.errorProvider1.SetError(this.label45, resources.GetString("label45.Error"));
            this.errorProvider1.SetIconAlignment(this.label45, ((System.Windows.Forms.ErrorIconAlignment)(resources.GetObject("label45.IconAlignment"))));
            this.label45.Name = "label45";
            // 
            // label46
            // 
            resources.ApplyResources(this.label46, "label46");
            this.errorProvider1.SetError(this.label46, resources.GetString("label46.Error"));
            this.errorProvider1.SetIconAlignment(this.label46, ((System.Windows.Forms.ErrorIconAlignment)(resources.GetObject("label46.IconAlignment"))));
            this.label46.Name = "label46";
            // 
            // label47
            // 
            resources.ApplyResources(this.label47, "label47");
            this.errorProvider1.SetError(this.label47, resources.GetString("label47.Error"));
            this.errorProvider1.SetIconAlignment(this.label47, ((System.Windows.Forms.ErrorIconAlignment)(resources.GetObject("label47.IconAlignment"))));
            this.label47.Name = "label47";
            // 
            // textBox1
            // 
            this.errorProvider1.SetError(this.textBox1, resources.GetString("textBox1.Error"));
            resources.ApplyResources(this.textBox1, "textBox1");
            this.errorProvider1.SetIconAlignment(this.textBox1, ((System.Windows.Forms.ErrorIconAlignment)(resources.GetObject("textBox1.IconAlignment"))));
            this.textBox1.Name = "textBox1";
            // The PCS tags run opposite to the textBox numbering: textBox1 is PCS6 and textBox58
            // is PCS1. Find these fields by Tag, not by the number in the field name.
            this.textBox1.Tag = "PCS6";
            // 
            // textBox39
            // 
            this.errorProvider1.SetError(this.textBox39, resources.GetString("textBox39.Error"));
            resources.ApplyResources(this.textBox39, "textBox39");
            this.errorProvider1.SetIconAlignment(this.textBox39, ((System.Windows.Forms.ErrorIconAlignment)(resources.GetObject("textBox39.IconAlignment"))));
            this.textBox39.Name = "textBox39";
            this.textBox39.Tag = "PCS5";
            // 
            // textBox40
            // 
            this.errorProvider1.SetError(this.textBox40, resources.GetString("textBox40.Error"));
            resources.ApplyResources(this.textBox40, "textBox40");
            this.errorProvider1.SetIconAlignment(this.textBox40, ((System.Windows.Forms.ErrorIconAlignment)(resources.GetObject("textBox40.IconAlignment"))));
            this.textBox40.Name = "textBox40";
            this.textBox40.Tag = "PCS4";
            // 
            // label48
            // 
            resources.ApplyResources(this.label48, "label48");
            this.errorProvider1.SetError(this.label48, resources.GetString("label48.Error"));
            this.errorProvider1.SetIconAlignment(this.label48, ((System.Windows.Forms.ErrorIconAlignment)(resources.GetObject("label48.IconAlignment"))));
            this.label48.Name = "label48";
            // 
            // textBox43
            // 
            this.errorProvider1.SetError(this.textBox43, resources.GetString("textBox43.Error"));
            resources.ApplyResources(this.textBox43, "textBox43");
            this.errorProvider1.SetIconAlignment(this.textBox43, ((System.Windows.Forms.ErrorIconAlignment)(resources.GetObject("textBox43.IconAlignment"))));
            this.textBox43.Name = "textBox43";
            this.textBox43.Tag = "PCS3";
            // 
            // textBox45
            // 
            this.errorProvider1.SetError(this.textBox45, resources.GetString("textBox45.Error"));
            resources.ApplyResources(this.textBox45, "textBox45");
            this.errorProvider1.SetIconAlignment(this.textBox45, ((System.Windows.Forms.ErrorIconAlignment)(resources.GetObject("textBox45.IconAlignment"))));
            this.textBox45.Name = "textBox45";
            // groupBox2 holds two PBX fields, this one tagged PBX2 and textBox59 tagged PBX1.
            this.textBox45.Tag = "PBX2";
            // 
            // label50
            // 
            resources.ApplyResources(this.label50, "label50");
            this.errorProvider1.SetError(this.label50, resources.GetString("label50.Error"));
            this.errorProvider1.SetIconAlignment(this.label50, ((System.Windows.Forms.ErrorIconAlignment)(resources.GetObject("label50.IconAlignment"))));
            this.label50.Name = "label50";
            // 
            // textBox47
            // 
            this.errorProvider1.SetError(this.textBox47, resources.GetString("textBox47.Error"));
            resources.ApplyResources(this.textBox47, "textBox47");
            this.errorProvider1.SetIconAlignment(this.textBox47, ((System.Windows.Forms.ErrorIconAlignment)(resources.GetObject("textBox47.IconAlignment"))));
            this.textBox47.Name = "textBox47";
            this.textBox47.Tag = "PCS2";
            // 
            // textBox56
            // 
            this.errorProvider1.SetError(this.textBox56, resources.GetString("textBox56.Error"));
            resources.ApplyResources(this.textBox56, "textBox56");
            this.errorProvider1.SetIconAlignment(this.textBox56, ((System.Windows.Forms.ErrorIconAlignment)(resources.GetObject("textBox56.IconAlignment"))));
            this.textBox56.Name = "textBox56";
            this.textBox56.Tag = "PRMV";
            // 
            // label53
            // 
            resources.ApplyResources(this.label53, "label53");
            this.errorProvider1.SetError(this.label53, resources.GetString("label53.Error"));
            this.errorProvider1.SetIconAlignment(this.label53, ((System.Windows.Forms.ErrorIconAlignment)(resources.GetObject("label53.IconAlignment"))));
            this.label53.Name = "label53";
            // 
            // label58
            // 
            resources.ApplyResources(this.label58, "label58");
            this.errorProvider1.SetError(this.label58, resources.GetString("label58.Error"));
            this.errorProvider1.SetIconAlignment(this.label58, ((System.Windows.Forms.ErrorIconAlignment)(resources.GetObject("label58.IconAlignment"))));
            this.label58.Name = "label58";
            // 
            // textBox57
            // 
            this.errorProvider1.SetError(this.textBox57, resources.GetString("textBox57.Error"));
            resources.ApplyResources(this.textBox57, "textBox57");
            this.errorProvider1.SetIconAlignment(this.textBox57, ((System.Windows.Forms.ErrorIconAlignment)(resources.GetObject("textBox57.IconAlignment"))));
            this.textBox57.Name = "textBox57";
            this.textBox57.Tag = "PADD";
            // 
            // textBox58
            // 
            this.errorProvider1.SetError(this.textBox58, resources.GetString("textBox58.Error"));
            resources.ApplyResources(this.textBox58, "textBox58");
            this.errorProvider1.SetIconAlignment(this.textBox58, ((System.Windows.Forms.ErrorIconAlignment)(resources.GetObject("textBox58.IconAlignment"))));
            this.textBox58.Name = "textBox58";
            this.textBox58.Tag = "PCS1";
            // 
            // textBox59
            // 
            this.errorProvider1.SetError(this.textBox59, resources.GetString("textBox59.Error"));
            resources.ApplyResources(this.textBox59, "textBox59");
            this.errorProvider1.SetIconAlignment(this.textBox59, ((System.Windows.Forms.ErrorIconAlignment)(resources.GetObject("textBox59.IconAlignment"))));
            this.textBox59.Name = "textBox59";
            this.textBox59.Tag = "PBX1";
            // 
            // label59
            // 
            resources.ApplyResources(this.label59, "label59");
            this.errorProvider1.SetError(this.label59, resources.GetString("label59.Error"));
            this.errorProvider1.SetIconAlignment(this.label59, ((System.Windows.Forms.ErrorIconAlignment)(resources.GetObject("label59.IconAlignment"))));
            this.label59.Name = "label59";
            // 
            // label60
            // 
            resources.ApplyResources(this.label60, "label60");
            this.errorProvider1.SetError(this.label60, resources.GetString("label60.Error"));
            this.errorProvider1.SetIconAlignment(this.label60, ((System.Windows.Forms.ErrorIconAlignment)(resources.GetObject("label60.IconAlignment"))));
            this.label60.Name = "label60";
            // 
            // label62
            // 
            resources.ApplyResources(this.label62, "label62");
            this.errorProvider1.SetError(this.label62, resources.GetString("label62.Error"));
            this.errorProvider1.SetIconAlignment(this.label62, ((System.Windows.Forms.ErrorIconAlignment)(resources.GetObject("label62.IconAlignment"))));
            this.label62.Name = "label62";
            // 
            // label63
            // 
            resources.ApplyResources(this.label63, "label63");
            this.errorProvider1.SetError(this.label63, resources.GetString("label63.Error"));
            this.errorProvider1.SetIconAlignment(this.label63, ((System.Windows.Forms.ErrorIconAlignment)(resources.GetObject("label63.IconAlignment"))));
            this.label63.Name = "label63";
            // 
            // label64
            // 
            resources.ApplyResources(this.label64, "label64");
            this.errorProvider1.SetError(this.label64, resources.GetString("label64.Error"));
            this.errorProvider1.SetIconAlignment(this.label64, ((System.Windows.Forms.ErrorIconAlignment)(resources.GetObject("label64.IconAlignment"))));
            this.label64.Name = "label64";
            // 
            // label65
            // 
            resources.ApplyResources(this.label65, "label65");
            this.errorProvider1.SetError(this.label65, resources.GetString("label65.Error"));
            this.errorProvider1.SetIconAlignment(this.label65, ((System.Windows.Forms.ErrorIconAlignment)(resources.GetObject("label65.IconAlignment"))));
            this.label65.Name = "label65";
            // Like the other group boxes, groupBox5 is Transparent and has TabStop off. Its
            // children are added in the order below, which sets their z-order.
            this.groupBox5.BackColor = System.Drawing.Color.Transparent;
            this.groupBox5.Controls.Add(this.numericUpDown18);
            this.groupBox5.Controls.Add(this.ipAddressControl4);
            this.groupBox5.Controls.Add(this.label66);
            this.groupBox5.Controls.Add(this.label67);
            this.groupBox5.Controls.Add(this.label68);
            this.groupBox5.Controls.Add(this.textBox60);
            this.groupBox5.Controls.Add(this.textBox61);
            this.groupBox5.Controls.Add(this.textBox62);
            this.groupBox5.Controls.Add(this.textBox63);
            this.groupBox5.Controls.Add(this.textBox64);
            this.groupBox5.Controls.Add(this.textBox65);
            this.groupBox5.Controls.Add(this.label69);
            this.groupBox5.Controls.Add(this.label70);
            this.groupBox5.Controls.Add(this.label71);
            this.groupBox5.Controls.Add(this.textBox66);
            this.groupBox5.Controls.Add(this.label72);
            this.groupBox5.Controls.Add(this.label73);
            this.groupBox5.Controls.Add(this.label74);
            this.groupBox5.Controls.Add(this.label75);
            this.groupBox5.Controls.Add(this.label76);
            this.errorProvider1.SetError(this.groupBox5, resources.GetString("groupBox5.Error"));
            resources.ApplyResources(this.groupBox5, "groupBox5");
            this.errorProvider1.SetIconAlignment(this.groupBox5, ((System.Windows.Forms.ErrorIconAlignment)(resources.GetObject("groupBox5.IconAlignment"))));
            this.groupBox5.Name = "groupBox5";
            this.groupBox5.TabStop = false;
            // 
            // numericUpDown18
            // 
            this.errorProvider1.SetError(this.numericUpDown18, resources.GetString("numericUpDown18.Error"));
            this.errorProvider1.SetIconAlignment(this.numericUpDown18, ((System.Windows.Forms.ErrorIconAlignment)(resources.GetObject("numericUpDown18.IconAlignment"))));
            resources.ApplyResources(this.numericUpDown18, "numericUpDown18");
            // Same 0 to 65535 range as the monitoring-station numeric fields: the low part is
            // 65535, and every other part and the flags are 0.
            this.numericUpDown18.Maximum = new decimal(new int[] {
            65535,
            0,
            0,
            0});
            this.numericUpDown18.Name = "numericUpDown18";
            this.numericUpDown18.Tag = "SMPO";
            // 
            // ipAddressControl4
            // 
            this.ipAddressControl4.BackColor = System.Drawing.SystemColors.Window;
            this.errorProvider1.SetError(this.ipAddressControl4, resources.GetString("ipAddressControl4.Error"));
            resources.ApplyResources(this.ipAddressControl4, "ipAddressControl4");
            this.errorProvider1.SetIconAlignment(this.ipAddressControl4, ((System.Windows.Forms.ErrorIconAlignment)(resources.GetObject("ipAddressControl4.IconAlignment"))));
            // This minimum is 136 x 20, smaller than the 151 x 21 used by ipAddressControl2 and
            // ipAddressControl3. It is set after ApplyResources as well, so it only ever enlarges
            // the control.
            this.ipAddressControl4.MinimumSize = new System.Drawing.Size(136, 20);
            this.ipAddressControl4.Name = "ipAddressControl4";
            this.ipAddressControl4.ReadOnly = false;
            this.ipAddressControl4.Tag = "SMIP";
            // 
            // label66
            // 
            resources.ApplyResources(this.label66, "label66");
            this.errorProvider1.SetError(this.label66, resources.GetString("label66.Error"));
            this.errorProvider1.SetIconAlignment(this.label66, ((System.Windows.Forms.ErrorIconAlignment)(resources.GetObject("label66.IconAlignment"))));
            this.label66.Name = "label66";
            // 
            // label67
            // 
            resources.ApplyResources(this.label67, "label67");
            this.errorProvider1.SetError(this.label67, resources.GetString("label67.Error"));
            this.errorProvider1.SetIconAlignment(this.label67, ((System.Windows.Forms.ErrorIconAlignment)(resources.GetObject("label67.IconAlignment"))));
            this.label67.Name = "label67";
            // 
            // label68
            // 
            resources.ApplyResources(this.label68, "label68");
            this.errorProvider1.SetError(this.label68, resources.GetString("label68.Error"));
        }
        #endregion
    }
}
