/*
 * Gives an ImageCombine control a button look by assigning one of three image sets (regular,
 * pressed or disabled) to its ImageLeft, ImageMiddle and ImageRight properties. The constructor
 * starts on the regular set with black text. Mouse down switches to pressed and mouse up goes back
 * to regular. A change of Enabled picks regular or disabled and also sets the text color. Each
 * override swaps all three images before calling the base handler.
 */
using System;
using System.Windows.Forms;
using System.ComponentModel;
using System.Drawing;

namespace SelteTix
{
    public class ButtonBlue : ImageCombine
    {
        private System.ComponentModel.IContainer components = null;

        public ButtonBlue()
        {
            InitializeComponent();
            this.ImageLeft = Properties.Resources.Arm_Button_Reg_Left;
            this.ImageMiddle = Properties.Resources.Arm_Button_Reg_Mid;
            this.ImageRight = Properties.Resources.Arm_Button_Reg_Right;
            this.ForeColor = Color.Black;
        }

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
            // Any mouse button switches to the pressed set, because no button or Enabled check is
            // made here.
            this.ImageLeft = Properties.Resources.Arm_Button_Press_Left;
            this.ImageMiddle = Properties.Resources.Arm_Button_Press_Mid;
            this.ImageRight = Properties.Resources.Arm_Button_Press_Right;
            base.OnMouseDown(e); 
        }

        protected override void OnMouseUp(MouseEventArgs e)
        {
            // Any mouse release restores the regular set, the same one the constructor uses.
            this.ImageLeft = Properties.Resources.Arm_Button_Reg_Left;
            this.ImageMiddle = Properties.Resources.Arm_Button_Reg_Mid;
            this.ImageRight = Properties.Resources.Arm_Button_Reg_Right;
            base.OnMouseUp(e); 
        }

        protected override void OnEnabledChanged(EventArgs e)
        {
            // The disabled state gets its own images and a non-black text color, and enabling
            // restores both the regular images and black text.
            if (Enabled)
            {
                this.ImageLeft = Properties.Resources.Arm_Button_Reg_Left;
                this.ImageMiddle = Properties.Resources.Arm_Button_Reg_Mid;
                this.ImageRight = Properties.Resources.Arm_Button_Reg_Right;
                this.ForeColor = Color.Black;
            }
            else
            {
                this.ImageLeft = Properties.Resources.Arm_Button_Disable_Left;
                this.ImageMiddle = Properties.Resources.Arm_Button_Disable_Mid;
                this.ImageRight = Properties.Resources.Arm_Button_Disable_Right;
                this.ForeColor = Color.FromArgb(146, 122, 93);
            }
            // The explicit repaint makes the new images and color show at once.
            this.Invalidate();
            base.OnEnabledChanged(e);
        }

        private void InitializeComponent()
        {
            this.SuspendLayout();
            this.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}
