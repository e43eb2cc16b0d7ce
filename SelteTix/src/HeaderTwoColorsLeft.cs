/*
 * Builds a title bar from an ImageCombine that fills the control and a single image docked on the
 * right. Text and TextAlign pass straight through to the inner ImageCombine. OnResize pins this
 * control's height to that ImageCombine, whose own height follows the taller of its left and right
 * images.
 */
using System;
using System.ComponentModel;
using System.Windows.Forms;

namespace SelteTix
{
    public class HeaderTwoColorsLeft : UserControl
    {
        private System.ComponentModel.IContainer components;
        private PictureBox pictureBox1;
        private ImageCombine imageCombine1;

        public HeaderTwoColorsLeft()
        {
            InitializeComponent();
        }

        public override string Text
        {
            set
            {
                imageCombine1.Text = value;
            }
            get
            {
                return imageCombine1.Text;
            }
        }

        public System.Drawing.ContentAlignment TextAlign
        {
            set
            {
                imageCombine1.TextAlign = value;
            }
            get
            {
                return imageCombine1.TextAlign;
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
            // Setting Height here raises another resize, which ends without change once the
            // heights already match.
            this.Height = imageCombine1.Height;
            base.OnResize(e);
        }

        #region Component Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify 
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.pictureBox1 = new System.Windows.Forms.PictureBox();
            this.imageCombine1 = new SelteTix.ImageCombine();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).BeginInit();
            this.SuspendLayout();
            // 
            // pictureBox1
            // 
            this.pictureBox1.Dock = System.Windows.Forms.DockStyle.Right;
            this.pictureBox1.Image = global::SelteTix.Properties.Resources.Light_Title_X;
            this.pictureBox1.Location = new System.Drawing.Point(570, 0);
            this.pictureBox1.Name = "pictureBox1";
            this.pictureBox1.Size = new System.Drawing.Size(20, 133);
            this.pictureBox1.SizeMode = System.Windows.Forms.PictureBoxSizeMode.AutoSize;
            this.pictureBox1.TabIndex = 0;
            this.pictureBox1.TabStop = false;
            // 
            // imageCombine1
            // 
            this.imageCombine1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.imageCombine1.Font = new System.Drawing.Font("Verdana", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.imageCombine1.ForeColor = System.Drawing.Color.Black;
            this.imageCombine1.ImageLeft = SelteTix.Properties.Resources.Light_Title_Left;
            this.imageCombine1.ImageMiddle = SelteTix.Properties.Resources.Light_Title_Mid;
            this.imageCombine1.ImageRight = SelteTix.Properties.Resources.Light_Title_Curve;
            this.imageCombine1.Location = new System.Drawing.Point(0, 0);
            this.imageCombine1.Margin = new System.Windows.Forms.Padding(4);
            this.imageCombine1.Name = "imageCombine1";
            this.imageCombine1.Size = new System.Drawing.Size(570, 20);
            this.imageCombine1.TabIndex = 1;
            this.imageCombine1.Text = "Header";
            this.imageCombine1.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // HeaderTwoColorsLeft
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.imageCombine1);
            this.Controls.Add(this.pictureBox1);
            this.Name = "HeaderTwoColorsLeft";
            this.Size = new System.Drawing.Size(590, 133);
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion
    }
}
