/*
 * Declares the handler signature for events carrying PropertySpecEventArgs.
 */
using System.Windows.Forms;

namespace Flobbster.Windows.Forms
{
    #region PropertySpecEventHandler

    public delegate void PropertySpecEventHandler(object sender, PropertySpecEventArgs e);

    #endregion

}
