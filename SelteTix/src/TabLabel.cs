/*
 * Builds a title tab from an ImageCombine strip docked left and a panel filling the rest, with a
 * thin image strip along that panel's bottom. Setting Text measures it in the panel's own font,
 * widens the strip to fit, and then passes the text to the strip, which paints it. OnResize keeps
 * the panel as tall as the strip.
 */
using System;
using System.Windows.Forms;
using System.Drawing;

namespace SelteTix
{
    public class TabLabel : Panel
    {
        private System.ComponentModel.IContainer components;

        public TabLabel() 
        {
            InitializeComponent();
            // Re-runs the setter on the designer text so the tab width is computed once the fonts
            // and images exist.
            Text = Text;
        }

        [System.ComponentModel.Browsable(true)]
        public override string Text
        {
            set 
            {
                // Width = left image width + measured padded text + 20 + right image width. For
                // example, 10 + (60 + 20) + 15 = 105. Both end images must already be set.
                string s = String.Format("      {0}", value);

                int leftWidth = imageCombine1.ImageLeft.Width;
                // CreateGraphics forces the handle to be created.
                int textWidth;
                using (Graphics g = this.CreateGraphics())
                    textWidth = (int)g.MeasureString(s, this.Font).Width + 20;
                int rightWidth = imageCombine1.ImageRight.Width;
                imageCombine1.Width = leftWidth + textWidth + rightWidth;
                // Only the unpadded value is shown; the six leading spaces just widen the
                // measurement.
                imageCombine1.Text = value;
            } 
            get
            {
                return imageCombine1.Text;
            }
        }

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        protected override void OnResize(EventArgs e)
        {
            // Height follows the inner strip, which is fixed to its image height.
            this.Height = imageCombine1.Height;
            base.OnResize(e);
        }

        private void InitializeComponent()
        {
            this.imageCombine1 = new SelteTix.ImageCombine();
            this.panel1 = new System.Windows.Forms.Panel();
            this.panelRightEx = new System.Windows.Forms.Panel();
            this.panel1.SuspendLayout();
            this.SuspendLayout();
            // 
            // imageCombine1
            // 
            this.imageCombine1.BackColor = System.Drawing.Color.Transparent;
            this.imageCombine1.Dock = System.Windows.Forms.DockStyle.Left;
            this.imageCombine1.Font = new System.Drawing.Font("Verdana", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.imageCombine1.ForeColor = System.Drawing.Color.White;
            this.imageCombine1.ImageLeft = SelteTix.Properties.Resources.Manager_Title_Mid_Left;
            this.imageCombine1.ImageMiddle = SelteTix.Properties.Resources.Manager_Title_Mid_Left;
            this.imageCombine1.ImageRight = SelteTix.Properties.Resources.Manager_Title_Curve;
            this.imageCombine1.Location = new System.Drawing.Point(0, 0);
            this.imageCombine1.Margin = new System.Windows.Forms.Padding(5, 4, 5, 4);
            this.imageCombine1.Name = "imageCombine1";
            this.imageCombine1.Size = new System.Drawing.Size(208, 23);
            this.imageCombine1.TabIndex = 0;
            this.imageCombine1.Text = "Header";
            this.imageCombine1.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // panel1
            // 
            this.panel1.Controls.Add(this.panelRightEx);
            this.panel1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panel1.Location = new System.Drawing.Point(208, 0);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(337, 56);
            this.panel1.TabIndex = 1;
            // 
            // panelRightEx
            // 
            this.panelRightEx.BackgroundImage = global::SelteTix.Properties.Resources.Manager_Title_Right;
            this.panelRightEx.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.panelRightEx.Location = new System.Drawing.Point(0, 52);
            this.panelRightEx.Name = "panelRightEx";
            this.panelRightEx.Size = new System.Drawing.Size(337, 4);
            this.panelRightEx.TabIndex = 0;
            // 
            // TabLabel
            // 
            this.Controls.Add(this.panel1);
            this.Controls.Add(this.imageCombine1);
            this.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.Name = "TabLabel";
            this.Size = new System.Drawing.Size(545, 56);
            this.panel1.ResumeLayout(false);
            this.ResumeLayout(false);

        }

        #region Internal Member and Class
        /// <summary>
        /// Docked left; the Text setter fixes its width and panel1 fills whatever remains.
        /// </summary>
        private ImageCombine imageCombine1;
        private Panel panel1;
        /// <summary>
        /// Docked to panel1's bottom at 4 pixels high, so its background image runs along the lower
        /// edge.
        /// </summary>
        private Panel panelRightEx;
        #endregion
    }
}
