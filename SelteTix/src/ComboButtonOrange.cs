/*
 * A split button drawn from three images: mouse down on the left or middle picture box raises
 * ButtonClick, and mouse down on the right one raises ComboClick. Each mouse-down handler swaps in
 * pressed images, raises its event if it has subscribers, then calls the mouse-up handler to
 * restore the regular images before returning. ButtonLock blocks only the button part; the combo
 * part ignores it. Changing Enabled switches between the regular and disabled images and text
 * colours.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace SelteTix
{
    public class ComboButtonOrange : ImageCombine
    {
        public event EventHandler ButtonClick;

        public event EventHandler ComboClick;

        private System.ComponentModel.IContainer components;

        /// <summary>
        /// When true, mouse down on the left and middle parts is ignored entirely: no pressed
        /// images and no ButtonClick. The right part still raises ComboClick.
        /// </summary>
        private bool _button_lock;
        public bool ButtonLock
        {
            get
            {
                return this._button_lock;
            }
            set
            {
                this._button_lock = value;
            }
        }

        /// <summary>
        /// The control's top-left corner in screen coordinates, found by converting the client
        /// origin (0,0).
        /// </summary>
        public Point LocationToScreen
        {
            get
            {
                return this.PointToScreen(Point.Empty);
            }
        }

        /** 
         * Constructor
         */
        public ComboButtonOrange()
        {
            //button constructor
            this._button_lock = false;

            // Creates the components container, which Dispose releases later.
            InitializeComponent();
            //set Image
            this.ImageLeft = SelteTix.Properties.Resources.Snooze_Button_Reg_Left;
            this.ImageMiddle = SelteTix.Properties.Resources.Snooze_Button_Reg_Mid;
            this.ImageRight = SelteTix.Properties.Resources.Snooze_Button_Reg_Right;
            this.ForeColor = System.Drawing.Color.Black;

            //add event listener
            this.PictureBoxLeft.MouseDown += new System.Windows.Forms.MouseEventHandler(this.button_MouseDown);
            // Mouse up on any of the three parts restores the regular images. This also covers a
            // release after the press images were set.
            this.PictureBoxLeft.MouseUp += new System.Windows.Forms.MouseEventHandler(this.PictureBox_MouseUp);
            this.PictureBoxMiddle.MouseDown += new System.Windows.Forms.MouseEventHandler(this.button_MouseDown);
            this.PictureBoxMiddle.MouseUp += new System.Windows.Forms.MouseEventHandler(this.PictureBox_MouseUp);
            // The right part goes to the combo handler, so one control exposes two separate click
            // targets.
            this.PictureBoxRight.MouseDown += new System.Windows.Forms.MouseEventHandler(this.combobox_MouseDown);
            this.PictureBoxRight.MouseUp += new System.Windows.Forms.MouseEventHandler(this.PictureBox_MouseUp);
        }

        /**
         *  Component Events
         */

        private void PictureBox_MouseUp(object sender, MouseEventArgs e)
        {
            //Change to normal button style
            this.ImageLeft = SelteTix.Properties.Resources.Snooze_Button_Reg_Left;
            this.ImageMiddle = SelteTix.Properties.Resources.Snooze_Button_Reg_Mid;
            this.ImageRight = SelteTix.Properties.Resources.Snooze_Button_Reg_Right;

        }

        private void button_MouseDown(object sender, MouseEventArgs e)
        {
            // The lock is checked only here. combobox_MouseDown has no such check.
            if (!this.ButtonLock)
            {
                //Change to press button style
                this.ImageLeft  = SelteTix.Properties.Resources.Snooze_Button_Press_Left;
                this.ImageMiddle = SelteTix.Properties.Resources.Snooze_Button_Press_Reg;
                // Only the left and middle images show as pressed. The right part keeps its
                // regular image.
                this.ImageRight = SelteTix.Properties.Resources.Snooze_Button_Reg_Right;

                //Fire button click event if it has listener
                if (this.ButtonClick != null)
                {
                    // Subscribers run synchronously, so the pressed images stay in place until
                    // they return.
                    this.ButtonClick(this, new EventArgs()); //do click
                }

                //Change to normal button style
                PictureBox_MouseUp(sender, e);
            }
        }

        private void combobox_MouseDown(object sender, MouseEventArgs e)
        {
            //Change to press combo style
            this.ImageLeft = SelteTix.Properties.Resources.Snooze_Button_Reg_Left;
            this.ImageMiddle = SelteTix.Properties.Resources.Snooze_Button_Reg_Mid;
            // This is the mirror of the button press: only the right image shows as pressed.
            this.ImageRight = SelteTix.Properties.Resources.Snooze_Button_Press_Right;

            if (this.ComboClick != null)
            {
                this.ComboClick(this, new EventArgs()); //do click
            }
            // Restores the regular images as soon as the ComboClick subscribers have returned.
            PictureBox_MouseUp(sender, e);
        }


        /*
         *  Override
         */
        protected override void Dispose(bool disposing)
        {
            // components is non-null only after InitializeComponent has run, so this check covers
            // a failed or skipped construction.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        protected override void OnEnabledChanged(EventArgs e)
        {
            
            if (this.Enabled == true)
            {
                //Change to normal button style
                this.ImageLeft = SelteTix.Properties.Resources.Snooze_Button_Reg_Left;
                this.ImageMiddle = SelteTix.Properties.Resources.Snooze_Button_Reg_Mid;
                this.ImageRight = SelteTix.Properties.Resources.Snooze_Button_Reg_Right;

                this.ForeColor = System.Drawing.Color.Black;
            }
            else
            {
                //Change to disabled button style
                this.ImageLeft = SelteTix.Properties.Resources.Snooze_Button_Disable_Left;
                this.ImageMiddle = SelteTix.Properties.Resources.Snooze_Button_Disable_Mid;
                this.ImageRight = SelteTix.Properties.Resources.Snooze_Button_Disable_Right;

                // This is a muted text colour for the disabled state, paired with the disabled
                // images.
                this.ForeColor = Color.FromArgb(146, 122, 93);
            }
            // Forces a repaint with the new images. The base call comes after this, so
            // EnabledChanged subscribers see the updated look.
            this.Invalidate();
            base.OnEnabledChanged(e);
        }

        /*
         *  Designer generated code
         */

        #region Component Designer generated code

        /// <summary> 
        /// Required method for Designer support - do not modify 
        /// the contents of this method with the code editor.
        /// </summary>

        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
        }

        #endregion
    }
}
