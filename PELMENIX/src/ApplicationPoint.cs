/*
 * Picks edition-specific colours, images and the language file name from a value stored in the
 * current AppDomain under "APPLICATION_POINT". Every method reads that value again and casts it to
 * tagAppPoint, so it must be stored before any call. FENBENEX and RALNOTIX have their own choices.
 * Any other value keeps each method's initial default. RepaintBackground walks a form's control
 * tree and applies the edition colour, plus the edition background image on the events list view.
 */
using System;

using PELMENIX.Properties;
using System.Windows.Forms;
using System.Drawing;

namespace PELMENIX
{
    class ApplicationPoint
    {
        public static Color GetBackColor()
        {
            tagAppPoint point =
                (tagAppPoint)AppDomain.CurrentDomain.GetData("APPLICATION_POINT");
            // The fallback equals the RALNOTIX colour, so any unlisted edition looks like
            // RALNOTIX.
            Color result = Color.FromArgb(240, 247, 255);

            switch (point)
            {
                // FENBENEX is the only edition with neutral grey: it yields (240, 240, 240), while
                // every other value returns (240, 247, 255).
                case tagAppPoint.FENBENEX:
                    result = Color.FromArgb(240, 240, 240);
                    break;

                case tagAppPoint.RALNOTIX:
                    result = Color.FromArgb(240, 247, 255);
                    break;

                default:
                    break;
            }

            return result;
        }

        public static void RepaintBackground(Form window)
        {
            // Resolves the edition colour once and passes it down, so the whole tree gets the same
            // colour.
            RepaintBackground(window, GetBackColor());
        }

        public static void RepaintBackground(Form window, Color color)
        {
            // The form itself is the root of the recursive walk, so its own BackColor changes too.
            ChangeControlBackColor(window, color);
        }

        /// <summary>
        /// Recursive depth-first walk. Each control's branch decides whether it is recoloured and
        /// whether its children are visited.
        /// </summary>
        private static void ChangeControlBackColor(Control control, Color backcolor)
        {
            Type type = control.GetType();
            // Compares exact runtime types, so a subclass of one of these input controls is not
            // matched and is recoloured. A matched control returns before its children are
            // visited.
            if (type == typeof(System.Windows.Forms.TextBox) ||
                type == typeof(System.Windows.Forms.Label) ||
                type == typeof(System.Windows.Forms.ComboBox) ||
                type == typeof(System.Windows.Forms.CheckBox) ||
                type == typeof(System.Windows.Forms.NumericUpDown))
            {
                return;
            }

            // The events list view is recoloured but its children are not visited. Its background
            // image follows the same edition choice as GetBackgroundImage.
            if (type == typeof(FollowMeEventsListView))
            {
                control.BackColor = backcolor;

                tagAppPoint point =
                    (tagAppPoint)AppDomain.CurrentDomain.GetData("APPLICATION_POINT");

                Image image = Resources.background;
                switch (point)
                {
                    case tagAppPoint.FENBENEX:
                        image = Resources.FENBENEX_background;
                        break;

                    case tagAppPoint.RALNOTIX:
                        image = Resources.background;
                        break;

                    default:
                        break;

                }
                
                ((FollowMeEventsListView)control).BackgroundImage = image;
            }
            else if (type == typeof(SelteTix.TabControl))
            {
                // Both selected-tab colours are set to the page colour as well, and then the tab
                // pages are walked.
                control.BackColor = backcolor;
                ((SelteTix.TabControl)control).SelectedTabColor1 = backcolor;
                ((SelteTix.TabControl)control).SelectedTabColor2 = backcolor;

                foreach (Control child in control.Controls)
                    ChangeControlBackColor(child, backcolor);
            }
            else
            {
                // Any other control, including the form and panels, is recoloured and its children
                // are walked.
                control.BackColor = backcolor;

                foreach (Control child in control.Controls)
                    ChangeControlBackColor(child, backcolor);
            }
        }



        public static Image GetBackgroundImage()
        {
            tagAppPoint point =
                (tagAppPoint)AppDomain.CurrentDomain.GetData("APPLICATION_POINT");

            // Any edition other than FENBENEX gets the RALNOTIX background.
            Image image = Resources.background;

            switch (point)
            {
                case tagAppPoint.FENBENEX:
                    image = Resources.FENBENEX_background;
                    break;

                case tagAppPoint.RALNOTIX:
                    image = Resources.background;
                    break;

                default:
                    break;

            }

            return image;


        }

        public static Image GetLogo()
        {
            tagAppPoint point =
                (tagAppPoint)AppDomain.CurrentDomain.GetData("APPLICATION_POINT");

            // Any edition other than FENBENEX gets the RALNOTIX logo.
            Image image = Resources.logo;

            switch (point)
            {
                case tagAppPoint.FENBENEX:
                    image = Resources.FENBENEX_LOGO;
                    break;

                case tagAppPoint.RALNOTIX:
                    image = Resources.logo;
                    break;

                default:
                    break;

            }

            return image;
        }

        public static Image GetSplash()
        {
            tagAppPoint point =
                (tagAppPoint)AppDomain.CurrentDomain.GetData("APPLICATION_POINT");

            // Unlike the other getters, the fallback here is not the RALNOTIX choice. An unlisted
            // edition gets the logo image instead of a splash image.
            Image image = Resources.logo;

            switch (point)
            {
                case tagAppPoint.FENBENEX:
                    image = Resources.FENBENEX_splash;
                    break;

                case tagAppPoint.RALNOTIX:
                    image = Resources.RALNOTIX_splash;

                    break;

                default:
                    break;

            }

            return image;
        }

        public static string GetLanguageDefinitionFileName()
        {
            tagAppPoint point =
                (tagAppPoint)AppDomain.CurrentDomain.GetData("APPLICATION_POINT");

            // Unlisted editions use the same file name as RALNOTIX.
            string fileName = "language.def";

            switch (point)
            {
                case tagAppPoint.RALNOTIX:
                    fileName = "language.def";
                    break;

                case tagAppPoint.FENBENEX:
                    // For example, FENBENEX gives "Language_FENBENEX.def", while RALNOTIX and any
                    // other value give "language.def".
                    fileName = "Language_FENBENEX.def";
                    break;

                default:
                    break;
            }

            return fileName;
        }

        public static tagAppPoint GetPoint()
        {
            // Returns the stored value as is, with no fallback, so it has the same precondition as
            // the other methods.
            tagAppPoint point =
                (tagAppPoint)AppDomain.CurrentDomain.GetData("APPLICATION_POINT");

            return point;
        }
    }
}
