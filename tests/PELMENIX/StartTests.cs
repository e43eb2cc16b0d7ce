using System;
using System.Reflection;
using System.Windows.Forms;
using PELMENIX;
using Xunit;

namespace Tests.PELMENIX
{
    public class StartTests
    {
        private static T Field<T>(object o, string name)
        {
            return (T)o.GetType().GetField(name, BindingFlags.NonPublic | BindingFlags.Public | BindingFlags.Instance).GetValue(o);
        }

        [Theory]
        [InlineData("RALNOTIX", 3)]
        [InlineData("FENBENEX", 2)]
        public void EditionStartsWithItsConnectionTypesAndScreens(string edition, int connections)
        {
            lock (typeof(DeviceScreen))
            {
                AppDomain.CurrentDomain.SetData("APPLICATION_POINT", Enum.Parse(typeof(tagAppPoint), edition));
                MainForm form = new MainForm();
                try
                {
                    form.Show();
                    Application.DoEvents();
                    ComboBox types = Field<ToolStripComboBox>(form, "ToolBoxConnection_ComboConnections").ComboBox;
                    Assert.Equal(connections, types.Items.Count);
                    Assert.IsType<DirectProtocol>(types.Items[0]);
                    Assert.NotNull(form.screensForm.DockPanel);
                    Assert.Equal(8, form.screensForm.GetTab().TabPages.Count);
                    Assert.False(form.IsOnline);
                }
                finally
                {
                    form.Dispose();
                    AppDomain.CurrentDomain.SetData("APPLICATION_POINT", tagAppPoint.RALNOTIX);
                }
            }
        }
    }
}
