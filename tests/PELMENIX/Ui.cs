using System;
using System.Collections.Generic;
using System.Reflection;
using System.Windows.Forms;
using PELMENIX;

namespace Tests.PELMENIX
{
    /// <summary>What the tests do to the program's windows as a user would.</summary>
    internal static class Ui
    {
        public static T Field<T>(object o, string name)
        {
            // An unknown field name makes GetField return null and this throws.
            return (T)o.GetType().GetField(name, BindingFlags.NonPublic | BindingFlags.Public | BindingFlags.Instance).GetValue(o);
        }

        /// <summary>The screen control whose Tag is the device variable.</summary>
        public static Control Find(Control parent, string tag)
        {
            foreach (Control c in parent.Controls)
            {
                // Depth first: the first control found with the tag wins, and null comes back when
                // none has it.
                if ((c.Tag as string) == tag)
                    return c;
                Control found = Find(c, tag);
                if (found != null)
                    return found;
            }
            return null;
        }

        /// <summary>Answers every dialog that opens (message boxes, file dialogs) with its first or accept button.</summary>
        public static Timer Answerer()
        {
            // A Windows Forms timer ticks on the UI thread, so it still runs while a modal
            // dialog's loop is blocking the test.
            Timer answerer = new Timer();
            answerer.Interval = 200;
            answerer.Tick += delegate
            {
                // Collected first, because closing a form while enumerating Application.OpenForms
                // changes the collection.
                List<Form> dialogs = new List<Form>();
                foreach (Form f in Application.OpenForms)
                    if (f.Modal && !(f is DeviceTasksForm))
                        dialogs.Add(f);
                foreach (Form f in dialogs)
                {
                    IButtonControl accept = f.AcceptButton;
                    if (accept == null)
                        foreach (Control c in f.Controls)
                            if (c is Button && accept == null)
                                accept = (Button)c;
                    if (accept != null)
                        accept.PerformClick();
                    else
                        f.Close();
                }
            };
            answerer.Start();
            return answerer;
        }

        /// <summary>The main window of the RALNOTIX edition, shown.</summary>
        public static void WithMainForm(Action<MainForm> body)
        {
            // Serialises every main-window test, since the edition and DeviceScreen values are
            // shared across the process.
            lock (typeof(DeviceScreen))
            {
                AppDomain.CurrentDomain.SetData("APPLICATION_POINT", tagAppPoint.RALNOTIX);
                MainForm form = new MainForm();
                try
                {
                    form.Show();
                    Application.DoEvents();
                    body(form);
                }
                finally
                {
                    // Clears the active protocol so the next test starts without one.
                    Helper.SetActiveProtocol(null);
                    form.Dispose();
                }
            }
        }
    }
}
