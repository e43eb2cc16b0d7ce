/*
 * Turns the three-part ImageCombine strip into a push button with regular, pressed and disabled
 * image sets. Mouse events from the child picture boxes reach the OnMouseDown and OnMouseUp
 * overrides here. Those overrides swap to the pressed set and back before the base class raises
 * the event. OnEnabledChanged picks the regular or disabled set and the matching text colour.
 */
using System;
using System.Windows.Forms;
using System.Drawing;

namespace SelteTix
{
    public class ButtonOrange : ImageCombine
    {
        private System.ComponentModel.IContainer components;
        public ButtonOrange()
        {
            // The base constructor has already built the picture boxes, so the image setters below
            // can run. Nothing is drawn until the third image is set, because Draw waits for all
            // three.
            InitializeComponent();
            this.ImageLeft = SelteTix.Properties.Resources.Manager_Button_Reg_Left;
            this.ImageMiddle = SelteTix.Properties.Resources.Manager_Button_Reg_Mid;
            this.ImageRight = SelteTix.Properties.Resources.Manager_Button_Reg_Right;
            this.ForeColor = System.Drawing.Color.Black;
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

        protected override void OnMouseDown(MouseEventArgs e)
        {
            // Each assignment runs Draw again, and only the third one leaves every segment in the
            // pressed look.
            this.ImageLeft = SelteTix.Properties.Resources.Manager_Botton_Press_Left;
            this.ImageMiddle = SelteTix.Properties.Resources.Manager_Botton_Press_Mid;
            this.ImageRight = SelteTix.Properties.Resources.Manager_Botton_Press_Right;
            
            base.OnMouseDown(e);
        }

        protected override void OnMouseUp(MouseEventArgs e)
        {
            // Releasing the button always restores the regular set, without checking Enabled.
            this.ImageLeft = SelteTix.Properties.Resources.Manager_Button_Reg_Left;
            this.ImageMiddle = SelteTix.Properties.Resources.Manager_Button_Reg_Mid;
            this.ImageRight = SelteTix.Properties.Resources.Manager_Button_Reg_Right;
            base.OnMouseUp(e);
        }

        protected override void OnEnabledChanged(EventArgs e)
        {
            if (this.Enabled == true)
            {
                this.ImageLeft = SelteTix.Properties.Resources.Manager_Button_Reg_Left;
                this.ImageMiddle = SelteTix.Properties.Resources.Manager_Button_Reg_Mid;
                this.ImageRight = SelteTix.Properties.Resources.Manager_Button_Reg_Right;
                this.ForeColor = System.Drawing.Color.Black;

            }
            else
            {
                this.ImageLeft = SelteTix.Properties.Resources.Manager_Button_Disable_Left;
                this.ImageMiddle = SelteTix.Properties.Resources.Manager_Button_Disable_Mid;
                this.ImageRight = SelteTix.Properties.Resources.Manager_Button_Disable_Right;
                // The middle segment draws Text with ForeColor, so the disabled state changes the
                // caption colour as well as the images.
                this.ForeColor = System.Drawing.Color.FromArgb(146, 122, 93);
            }
            this.Invalidate();
            base.OnEnabledChanged(e);
        }

        private void InitializeComponent()
        {
            this.SuspendLayout();
            // 
            // ButtonOrange
            // 
            this.DoubleBuffered = true;
            this.Name = "ButtonOrange";
            this.ResumeLayout(false);
            this.PerformLayout();

        }
    }
}
