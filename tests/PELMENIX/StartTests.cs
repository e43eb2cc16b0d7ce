using System;
using System.Reflection;
using System.Windows.Forms;
using PELMENIX;
using Xunit;

namespace Tests.PELMENIX
{
    public class StartTests
    {
        [Theory]
        [InlineData("RALNOTIX", 3)]
        [InlineData("FENBENEX", 2)]
        public void EditionStartsWithItsConnectionTypesAndScreens(string edition, int connections)
        {
            // The same lock as Ui.WithMainForm. The edition is process-wide AppDomain data and
            // DeviceScreen is read statically, so two main windows must not be built at once.
            lock (typeof(DeviceScreen))
            {
                AppDomain.CurrentDomain.SetData("APPLICATION_POINT", Enum.Parse(typeof(tagAppPoint), edition));
                MainForm form = new MainForm();
                try
                {
                    form.Show();
                    // Lets work queued by Show run before the asserts.
                    Application.DoEvents();
                    ComboBox types = Ui.Field<ToolStripComboBox>(form, "ToolBoxConnection_ComboConnections").ComboBox;
                    Assert.Equal(connections, types.Items.Count);
                    Assert.IsType<DirectProtocol>(types.Items[0]);
                    Assert.NotNull(form.screensForm.DockPanel);
                    Assert.Equal(8, form.screensForm.GetTab().TabPages.Count);
                    Assert.False(form.IsOnline);
                }
                finally
                {
                    form.Dispose();
                    // Puts back the edition the other tests use, even when an assert fails.
                    AppDomain.CurrentDomain.SetData("APPLICATION_POINT", tagAppPoint.RALNOTIX);
                }
            }
        }

        /// <summary>
        /// Depth first, each parent added before its children.
        /// </summary>
        private static void Walk(Control parent, System.Collections.Generic.List<Control> found)
        {
            foreach (Control c in parent.Controls)
            {
                found.Add(c);
                Walk(c, found);
            }
        }

        [Fact]
        public void EveryScreenControlTagNamesADeviceVariableOfTheTypeItsControlEdits()
        {
            Ui.WithMainForm(form =>
            {
                System.Collections.Generic.List<Control> controls = new System.Collections.Generic.List<Control>();
                Walk(form.screensForm, controls);
                System.Collections.Generic.HashSet<string> bound = new System.Collections.Generic.HashSet<string>();
                foreach (Control c in controls)
                {
                    bool input = c is FlagCheckedListBox || c is NumericUpDown || c is TextBox || c is ComboBox || c is CheckBox || c is IPAddressControlLib.IPAddressControl;
                    // Only tagged input controls count. The inner fields of an IPAddressControl
                    // are skipped because the control itself carries the tag.
                    if (!input || !(c.Tag is string) || (string)c.Tag == "" || c.Parent is IPAddressControlLib.IPAddressControl)
                        continue;
                    Flobbster.Windows.Forms.PropertySpec ps = DeviceScreen.GetPropertySpec((string)c.Tag);
                    Assert.True(ps != null, c.Name + " " + c.Tag);
                    // A type name that does not resolve gives null, and the checks below then
                    // fail.
                    Type type = Type.GetType(ps.TypeName);
                    if (c is NumericUpDown)
                        Assert.Equal(typeof(int), type);
                    else if (c is FlagCheckedListBox)
                        Assert.Equal(typeof(PELMENIX_EVENT_BITS), type);
                    else if (c is ComboBox)
                        Assert.True(type.IsEnum, c.Name);
                    else if (c is CheckBox)
                        Assert.True(type == typeof(int) || type.IsEnum, c.Name);
                    else
                        Assert.Equal(typeof(string), type);
                    bound.Add((string)c.Tag);
                }
                // Tags that must stay bound. A control losing its tag fails here even though the
                // loop above passes.
                foreach (string tag in ("SSRV SMSO PPET PPRP PPSP PPMS RLMD RSST CLDG ICDS PRTP PRDT SYRW SYRT PINC PWIN PWFM MTDT GSLT PSLT " +
                    "I1MS I2MS I3MS I4MS I1MR I2MR I3MR I4MR I1LB I2LB I3LB I4LB I1RD I2RD I3RD I4RD I1TY I2TY I3TY I4TY " +
                    "I1TR I2TR I3TR I4TR U1PR U2PR U3PR U4PR U3TY U4TY").Split(' '))
                    Assert.Contains(tag, bound);
            });
        }

        private static void ChooseUILanguage(MainForm form, string culture)
        {
            // OnChangeUILanguage blocks in a modal dialog. This Windows Forms timer ticks inside
            // that dialog's message loop and answers it.
            using (Timer chooser = new Timer())
            {
                chooser.Interval = 200;
                chooser.Tick += delegate
                {
                    foreach (Form f in Application.OpenForms)
                        if (f is UILanguageForm)
                        {
                            ListBox list = Ui.Field<ListBox>(f, "listBoxCultures");
                            foreach (System.Globalization.CultureInfo c in list.Items)
                                if (c.Name == culture)
                                    list.SelectedItem = c;
                            ((Button)f.Controls[1]).PerformClick();
                            return;
                        }
                };
                chooser.Start();
                form.OnChangeUILanguage(null, EventArgs.Empty);
            }
        }

        [Fact]
        public void UILanguageRenamesMenusScreenTabsAndConnectionTypes()
        {
            Ui.WithMainForm(form =>
            {
                ToolStripMenuItem file = Ui.Field<ToolStripMenuItem>(form, "fileToolStripMenuItem1");
                ComboBox types = Ui.Field<ToolStripComboBox>(form, "ToolBoxConnection_ComboConnections").ComboBox;
                ChooseUILanguage(form, "pt");
                Assert.Equal("&Ficheiro", file.Text);
                Assert.Equal("Parâmetros", form.screensForm.GetTab().TabPages[1].Text);
                Assert.Equal("Direta (cabo local)", types.Items[0].ToString());

                // Switching back checks that the renaming works in both directions, not only away
                // from English.
                ChooseUILanguage(form, "en");
                Assert.Equal("&File", file.Text);
                Assert.Equal("Parameters", form.screensForm.GetTab().TabPages[1].Text);
                Assert.Equal("Direct (local cable)", types.Items[0].ToString());
            });
        }
    }
}
