using System.Reflection;

namespace ASyncUI
{
    /// <summary>
    /// Calls a control's members by name on the thread that owns the control, so that a worker
    /// thread can read or use it.
    /// </summary>
    public static class Control
    {
        public static object GenericMethod(object control, string method, object[] args)
        {
            return OnOwnThread(control, delegate
            {
                return control.GetType().InvokeMember(method, BindingFlags.InvokeMethod, null, control, args);
            });
        }

        public static object GetGenericProperty(object control, string property)
        {
            return OnOwnThread(control, delegate
            {
                return control.GetType().InvokeMember(property, BindingFlags.GetProperty, null, control, null);
            });
        }

        private delegate object Call();

        private static object OnOwnThread(object control, Call call)
        {
            System.Windows.Forms.Control c = control as System.Windows.Forms.Control;
            if (c != null && c.InvokeRequired)
            {
                return c.Invoke(call);
            }
            return call();
        }
    }
}
