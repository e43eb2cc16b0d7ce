/*
 * Gives the Builder image set the same press and disable behaviour as the orange button. The
 * constructor starts on the regular images with black text. A press on any segment swaps in the
 * pressed images until release. OnEnabledChanged switches between the regular and disabled images
 * and sets a matching text colour. These overrides are reached because ImageCombine re-raises
 * child picture box mouse events through the virtual OnMouseDown and OnMouseUp.
 */
using System;
using System.Windows.Forms;
using System.Drawing;

namespace SelteTix
{
    public class ButtonPeach : ImageCombine
    {
        private System.ComponentModel.IContainer components;

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            // InitializeComponent here creates components, so disposing the button also disposes
            // that container.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        protected override void OnMouseDown(MouseEventArgs e)
        {
            // Each setter triggers Draw, and the pressed look is complete only after the right
            // image is assigned.
            this.ImageLeft = SelteTix.Properties.Resources.Builder_Button_Press_Left;
            this.ImageMiddle = SelteTix.Properties.Resources.Builder_Button_Press_Mid;
            this.ImageRight = SelteTix.Properties.Resources.Builder_Button_Press_Right;

            base.OnMouseDown(e);
        }

        protected override void OnMouseUp(MouseEventArgs e)
        {
            // A released button always goes back to the regular set, whatever Enabled holds.
            this.ImageLeft = SelteTix.Properties.Resources.Builder_Button_Reg_Left;
            this.ImageMiddle = SelteTix.Properties.Resources.Builder_Button_Reg_Mid;
            this.ImageRight = SelteTix.Properties.Resources.Builder_Button_Reg_Right;
            base.OnMouseUp(e);
        }

        protected override void OnEnabledChanged(EventArgs e)
        {
            if (this.Enabled == true)
            {
                this.ImageLeft = SelteTix.Properties.Resources.Builder_Button_Reg_Left;
                this.ImageMiddle = SelteTix.Properties.Resources.Builder_Button_Reg_Mid;
                this.ImageRight = SelteTix.Properties.Resources.Builder_Button_Reg_Right;
                this.ForeColor = System.Drawing.Color.Black;
            }
            else
            {
                this.ImageLeft = SelteTix.Properties.Resources.Builder_Button_Disable_Left;
                this.ImageMiddle = SelteTix.Properties.Resources.Builder_Button_Disable_Mid;
                this.ImageRight = SelteTix.Properties.Resources.Builder_Button_Disable_Right;
                this.ForeColor = System.Drawing.Color.FromArgb(142, 134, 125);
            }
            // Invalidate requests a repaint after both the images and ForeColor have changed, and
            // then base raises EnabledChanged.
            this.Invalidate();
            base.OnEnabledChanged(e);
        }

        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
        }
        public ButtonPeach()
        {
            InitializeComponent();
            
            this.ImageLeft = SelteTix.Properties.Resources.Builder_Button_Reg_Left;
            this.ImageMiddle = SelteTix.Properties.Resources.Builder_Button_Reg_Mid;
            this.ImageRight = SelteTix.Properties.Resources.Builder_Button_Reg_Right;
            this.ForeColor = System.Drawing.Color.Black;
        }
        
    }
}
