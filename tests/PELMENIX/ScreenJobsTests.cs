using System;
using System.Drawing.Printing;
using System.IO;
using System.Reflection;
using System.Windows.Forms;
using GlacialComponents.Controls.GlacialListView;
using PELMENIX;
using Xunit;

namespace Tests.PELMENIX
{
    /// <summary>The jobs of the screens, run from the main window as the menus run them.</summary>
    public class ScreenJobsTests
    {
        /// <summary>
        /// Invokes a member by name, public or not, so tests can raise the protected On* handlers
        /// directly. An unknown name makes GetMethod return null and the call throws, and an
        /// exception from the method arrives wrapped in TargetInvocationException.
        /// </summary>
        private static void Call(object o, string method, params object[] args)
        {
            o.GetType().GetMethod(method, BindingFlags.NonPublic | BindingFlags.Public | BindingFlags.Instance).Invoke(o, args);
        }

        [Fact]
        public void SavedTemplateOpensWithItsValuesAndNewRestoresTheDefaults()
        {
            Ui.WithMainForm(form =>
            {
                TabControl tabs = form.screensForm.GetTab();
                // A fresh name in the temp folder keeps runs from reading each other's templates.
                string file = Path.Combine(Path.GetTempPath(), Guid.NewGuid() + ".act");
                form.screensForm.ClientName = "Front shop";
                ((NumericUpDown)Ui.Find(tabs, "PPET")).Value = 12;
                form.activeConfigFile = file;
                // Save, New and Open may open dialogs. The answerer accepts them, and it is
                // disposed right after Open so it clicks nothing later.
                using (Timer answerer = Ui.Answerer())
                {
                    form.OnSave(null, EventArgs.Empty);
                    Assert.Contains(Path.GetFileName(file), form.screensForm.TabText);

                    form.OnNew(null, EventArgs.Empty);
                    Assert.Equal("", form.screensForm.ClientName);
                    Assert.Equal(0, ((NumericUpDown)Ui.Find(tabs, "PPET")).Value);
                    Assert.DoesNotContain(Path.GetFileName(file), form.screensForm.TabText);

                    // Preset so the accepted open dialog hands back the template just saved.
                    Ui.Field<OpenFileDialog>(form, "openFileDialog1").FileName = file;
                    form.OnOpen(null, EventArgs.Empty);
                }
                Assert.Equal("Front shop", form.screensForm.ClientName);
                Assert.Equal(12, ((NumericUpDown)Ui.Find(tabs, "PPET")).Value);

                // Reset Screen goes back to the open template's values
                ((NumericUpDown)Ui.Find(tabs, "PPET")).Value = 20;
                // Reset runs with the Parameters tab selected, the screen this test expects PPET
                // to be reset on.
                tabs.SelectedIndex = (int)tagScreenIdentifier.Parameters;
                form.screensForm.ResetScreen();
                Assert.Equal(12, ((NumericUpDown)Ui.Find(tabs, "PPET")).Value);
                File.Delete(file);
            });
        }

        [Fact]
        public void FollowerTickAndVoiceChoiceSetTheEventBits()
        {
            Ui.WithMainForm(form =>
            {
                GlacialListView list = Ui.Field<GlacialListView>(form.screensForm, "glacialListView1");
                form.screensForm.GetTab().SelectedIndex = (int)tagScreenIdentifier.FollowMeEvent;
                // the first row is Input 1's event; a click in the first follower's column ticks it
                int x = list.Columns[0].Width + list.Columns[1].Width + 5;
                // Called directly, so the click is handled at once rather than queued as a
                // message.
                Call(list, "OnMouseClick", new MouseEventArgs(MouseButtons.Left, 1, x, 25, 0));
                Assert.Equal(PELMENIX_EVENT_BITS.Input_1, DeviceScreen.GetValueEx("F1RE"));

                // the voice column opens its combo: the user drops it down and picks Message 2
                Call(list, "OnMouseClick", new MouseEventArgs(MouseButtons.Left, 1, list.Columns[0].Width + 5, 25, 0));
                ComboBox voice = (ComboBox)list.Items[0].SubItems[1].Control;
                // Raised in the order a user's pick raises them. The value is checked only after
                // the list closes.
                Call(voice, "OnDropDown", EventArgs.Empty);
                voice.SelectedIndex = 2;
                Call(voice, "OnSelectionChangeCommitted", EventArgs.Empty);
                Call(voice, "OnDropDownClosed", EventArgs.Empty);
                // Picking Message 2 on the Input 1 row puts the Input_1 bit in V2RE.
                Assert.Equal(PELMENIX_EVENT_BITS.Input_1, DeviceScreen.GetValueEx("V2RE"));

                // a voice cell left without its list dropped (Input 2 Event), then another (Tamper Event, the ninth row):
                // the editor left behind neither throws nor closes the new one
                Call(list, "OnMouseClick", new MouseEventArgs(MouseButtons.Left, 1, list.Columns[0].Width + 5, 20 + 2 * 18 + 5, 0));
                // y = 20 + 8 * 18 + 5 = 169, the row at index 8, matching Items[8] below.
                Call(list, "OnMouseClick", new MouseEventArgs(MouseButtons.Left, 1, list.Columns[0].Width + 5, 20 + 8 * 18 + 5, 0));
                ComboBox tamper = (ComboBox)list.Items[8].SubItems[1].Control;
                Assert.True(tamper.Visible);
                Call(tamper, "OnDropDown", EventArgs.Empty);
                tamper.SelectedIndex = 1;
                Call(tamper, "OnSelectionChangeCommitted", EventArgs.Empty);
                Call(tamper, "OnDropDownClosed", EventArgs.Empty);
                Assert.Equal(PELMENIX_EVENT_BITS.Tamper, DeviceScreen.GetValueEx("V1RE"));
                // V2RE unchanged shows the second pick left the first row's choice alone.
                Assert.Equal(PELMENIX_EVENT_BITS.Input_1, DeviceScreen.GetValueEx("V2RE"));

                // the combo opened again shows the message chosen
                ComboBox again = new ComboBox();
                // A new, unfilled combo shows that the selection comes from the stored bits, not
                // from the earlier editor.
                Call(list, "EmbeddedControlShow_Handler", list, new GLVBeforeEditEventArgs { Item = list.Items[0], Column = 1, Control = again });
                Assert.Equal("Message 2", again.SelectedItem);
            });
        }

        [Fact]
        public void ChangingTheReportFormatFillsItsReportCodes()
        {
            Ui.WithMainForm(form =>
            {
                TabControl tabs = form.screensForm.GetTab();
                ComboBox format = (ComboBox)Ui.Find(tabs, "MSCF");
                // Every format is tried, so a format without its report-code defaults fails here.
                foreach (MSCF_ENUM value in Enum.GetValues(typeof(MSCF_ENUM)))
                {
                    format.SelectedValue = value;
                    Call(format, "OnSelectionChangeCommitted", EventArgs.Empty);
                    Assert.Equal(Helper.GetReportCodeDefault("RI1E", value), Ui.Find(tabs, "RI1E").Text);
                    Assert.Equal(Helper.GetReportCodeDefault("RPTE", value), Ui.Find(tabs, "RPTE").Text);
                }
            });
        }

        [Fact]
        public void PrintRendersOnePagePerScreenEachTime()
        {
            Ui.WithMainForm(form =>
            {
                PrintDocument document = Ui.Field<PrintDocument>(form.screensForm, "printDocument1");
                // File > Print Preview hands the document back with the printer's controller, so Print prints
                PrintController printer = document.PrintController;
                using (Timer answerer = Ui.Answerer())
                    form.screensForm.PrintPreview();
                Assert.Same(printer, document.PrintController);
                // Printed twice to show the page count does not depend on a previous print. Eight
                // pages means one per screen tab.
                foreach (int time in new[] { 1, 2 })
                {
                    PreviewPrintController preview = new PreviewPrintController();
                    document.PrintController = preview;
                    document.Print();
                    Assert.Equal(8, preview.GetPreviewPageInfo().Length);
                }
            });
        }

        [Fact]
        public void MessageBoxesCountTheCharactersLeftAndEmptyNumbersComeBackOnLeave()
        {
            Ui.WithMainForm(form =>
            {
                TabControl tabs = form.screensForm.GetTab();
                TextBox message = (TextBox)Ui.Find(tabs, "I1MS");
                message.Text = new string('a', 36);
                // Thirty-six characters set, 35 kept.
                Assert.Equal(35, message.Text.Length);
                Assert.Equal("0", Ui.Field<Label>(form.screensForm, "labelCharsLeftInput1Event").Text);
                message.Text = "Door";
                // 35 - 4 = 31 characters left for "Door".
                Assert.Equal("31", Ui.Field<Label>(form.screensForm, "labelCharsLeftInput1Event").Text);
                // pasted text longer than the box takes is cut back too (35, or 16 for output messages)
                message.Text = "Back door opened by the cleaning staff at night";
                Assert.Equal("Back door opened by the cleaning st", message.Text);
                Assert.Equal("0", Ui.Field<Label>(form.screensForm, "labelCharsLeftInput1Event").Text);
                TextBox output = (TextBox)Ui.Find(tabs, "U1MS");
                output.Text = "Siren and strobe light";
                Assert.Equal("Siren and strobe", output.Text);
                Assert.Equal("0", Ui.Field<Label>(form.screensForm, "labelCharsLeftOutput1").Text);

                NumericUpDown retries = (NumericUpDown)Ui.Find(tabs, "SYRT");
                retries.Text = "";
                // Leave with an empty box must show the held value again rather than leave it
                // blank.
                Call(retries, "OnLeave", EventArgs.Empty);
                Assert.Equal(retries.Value.ToString(), retries.Text);
            });
        }
    }
}
