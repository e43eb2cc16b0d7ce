using System.Drawing;
using System.Windows.Forms;
using Xunit;

namespace Tests.SelteTix
{
    public class ControlsTests
    {
        [Fact]
        public void SkinnedButtonTakesTheDisabledLookAndGivesItBack()
        {
            var button = new global::SelteTix.ButtonPeach();
            Image regular = button.ImageLeft;
            // Twenty-three pixels is the button's default height.
            Assert.Equal(23, button.Height);

            button.Enabled = false;
            Assert.NotSame(regular, button.ImageLeft);
            // Disabling swaps in a different left image and the muted text colour. Enabling must
            // restore black.
            Assert.Equal(Color.FromArgb(142, 134, 125), button.ForeColor);

            button.Enabled = true;
            Assert.Equal(Color.Black, button.ForeColor);
        }

        [Fact]
        public void BlackButtonKeepsWhiteTextWhenEnabledAgain()
        {
            var button = new global::SelteTix.ButtonBlack();
            button.Enabled = false;
            Assert.Equal(Color.FromArgb(146, 122, 93), button.ForeColor);
            button.Enabled = true;
            // Re-enabling gives back the black button's own white, not the black used by other
            // skins.
            Assert.Equal(Color.White, button.ForeColor);
        }

        [Fact]
        public void ComboButtonGivesItsScreenLocationInsideAPanel()
        {
            using (var form = new Form { ClientSize = new Size(300, 200) })
            {
                var panel = new Panel { Location = new Point(50, 60), Size = new Size(200, 100) };
                var button = new global::SelteTix.ComboButtonOrange { Location = new Point(30, 40) };
                panel.Controls.Add(button);
                form.Controls.Add(panel);
                form.Show();
                // Includes the panel's offset (50, 60) and the form's client origin, not only the
                // button's own Location.
                Assert.Equal(panel.PointToScreen(new Point(30, 40)), button.LocationToScreen);
            }
        }

        [Fact]
        public void WrapperBordersItsBoundsWhenOnlyPartIsRepainted()
        {
            using (var wrapper = new global::SelteTix.Wrapper { Size = new Size(100, 80) })
            using (var bmp = new Bitmap(100, 80))
            using (Graphics g = Graphics.FromImage(bmp))
            {
                g.Clear(Color.White);
                // Only part of the control is repainted, through both the clip and the paint
                // rectangle.
                var uncovered = new Rectangle(20, 20, 40, 30);
                g.SetClip(uncovered);
                typeof(Control).GetMethod("OnPaint", System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance)
                    .Invoke(wrapper, new object[] { new PaintEventArgs(g, uncovered) });
                // (20, 20) is the top-left corner of the repainted rectangle. A pixel that is
                // neither black nor the white background means a border was drawn there.
                Assert.NotEqual(Color.Black.ToArgb(), bmp.GetPixel(20, 20).ToArgb());
                Assert.NotEqual(Color.White.ToArgb(), bmp.GetPixel(20, 20).ToArgb());
            }
        }

        [Fact]
        public void TabControlPaintsTheSelectedTabInItsOwnColour()
        {
            using (var form = new Form { ClientSize = new Size(300, 200) })
            {
                var tabs = new global::SelteTix.TabControl { Dock = DockStyle.Fill };
                tabs.TabPages.Add("One");
                tabs.TabPages.Add("Two");
                // Both gradient ends are set to one colour, so a sampled pixel matches exactly
                // wherever it falls.
                tabs.NormalTabColor1 = tabs.NormalTabColor2 = Color.FromArgb(0, 0, 255);
                tabs.SelectedTabColor1 = tabs.SelectedTabColor2 = Color.FromArgb(255, 0, 0);
                form.Controls.Add(tabs);
                form.Show();
                tabs.SelectedIndex = 1;

                Rectangle selected = tabs.GetTabRect(1);
                Rectangle normal = tabs.GetTabRect(0);
                using (var bmp = new Bitmap(tabs.Width, tabs.Height))
                {
                    tabs.DrawToBitmap(bmp, new Rectangle(Point.Empty, tabs.Size));
                    // Sampled three pixels inside the tab's lower-left corner, away from its
                    // outline.
                    Assert.Equal(Color.FromArgb(255, 0, 0).ToArgb(), bmp.GetPixel(selected.X + 3, selected.Bottom - 3).ToArgb());
                    Assert.Equal(Color.FromArgb(0, 0, 255).ToArgb(), bmp.GetPixel(normal.X + 3, normal.Bottom - 3).ToArgb());
                }
            }
        }
    }
}
