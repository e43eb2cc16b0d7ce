using System;
using System.Drawing;

namespace SelteTix
{
    /// <summary>
    /// Skinned button with the Disarm image sets of ButtonGray and white text while enabled.
    /// </summary>
    public class ButtonBlack : ButtonGray
    {
        public ButtonBlack()
        {
            this.Name = "ButtonBlack";
            this.ForeColor = Color.White;
        }

        /// <summary>
        /// The base swaps the image set and text colour first; enabled text is then made white.
        /// </summary>
        protected override void OnEnabledChanged(EventArgs e)
        {
            base.OnEnabledChanged(e);
            if (Enabled)
            {
                this.ForeColor = Color.White;
            }
        }
    }
}
