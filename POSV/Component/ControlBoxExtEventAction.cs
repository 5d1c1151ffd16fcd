/*
 * Lists the results a control-box action can have: nothing, minimize or close.
 */
using System.ComponentModel;
using System.Windows.Forms;
using POSV.Properties;

namespace POSV.Component
{
    public enum ControlBoxExtEventAction
    {
        None,
        Minimized,
        Closed
    }
}
