/*
 * Gives an ImageCombine control a button look from the Disarm image sets. It shows the regular set
 * on construction and after mouse up, and the pressed set on mouse down. Whenever Enabled changes
 * it shows the regular or disabled set, and the text color switches between black and another
 * color along with them. Each override swaps all three images before passing the event to the base
 * class. InitializeComponent turns on double buffering and leaves the font as inherited.
 */
namespace SelteTix
{
    using System;
    using System.ComponentModel;
    using System.Drawing;
    using System.Windows.Forms;

    public class ButtonGray : ImageCombine
    {
        private System.ComponentModel.IContainer components = null;

        public ButtonGray()
        {
            InitializeComponent();
            // The control starts on the regular Disarm set with black text, which is the same
            // state OnMouseUp and an enabled OnEnabledChanged return to.
            ImageLeft = Properties.Resources.Disarm_Button_Reg_Left;
            ImageMiddle = Properties.Resources.Disarm_Button_Reg_Mid;
            ImageRight = Properties.Resources.Disarm_Button_Reg_Right;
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
            // No check on Enabled or on which mouse button was pressed is made, so any press shows
            // the pressed set.
            ImageLeft = Properties.Resources.Disarm_Button_Press_Left;
            ImageMiddle = Properties.Resources.Disarm_Button_Press_Mid;
            ImageRight = Properties.Resources.Disarm_Button_Press_Right;
            base.OnMouseDown(e);
        }

        protected override void OnMouseUp(MouseEventArgs e)
        {
            ImageLeft = Properties.Resources.Disarm_Button_Reg_Left;
            ImageMiddle = Properties.Resources.Disarm_Button_Reg_Mid;
            ImageRight = Properties.Resources.Disarm_Button_Reg_Right;
            base.OnMouseUp(e);
        }

        protected override void OnEnabledChanged(EventArgs e)
        {
            if (Enabled)
            {
                ImageLeft = Properties.Resources.Disarm_Button_Reg_Left;
                ImageMiddle = Properties.Resources.Disarm_Button_Reg_Mid;
                ImageRight = Properties.Resources.Disarm_Button_Reg_Right;
                this.ForeColor = Color.Black;
            }
            else
            {
                ImageLeft = Properties.Resources.Disarm_Button_Disable_Left;
                ImageMiddle = Properties.Resources.Disarm_Button_Disable_Mid;
                ImageRight = Properties.Resources.Disarm_Button_Disable_Right;
                this.ForeColor = Color.FromArgb(146, 122, 93);
            }
            // Invalidate forces a repaint so the swapped images and color appear immediately.
            Invalidate();
            base.OnEnabledChanged(e);
        }

        /// <summary>
        /// Double buffering draws each frame off screen, which cuts flicker when the images swap.
        /// </summary>
        private void InitializeComponent()
        {
            this.SuspendLayout();
            this.DoubleBuffered = true;
            this.Name = "ButtonOrange";
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}
