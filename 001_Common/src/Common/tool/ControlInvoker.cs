/*
 * Runs a delegate on a control's UI thread, using Invoke when called from another thread, and
 * silently skips it when the control has no handle yet or is disposed.
 */
using System.Windows.Forms;
namespace Common.tool
{
    public static class ControlInvoker
    {
        public static void Invoke(Control ctl, MethodInvoker method)
        {
            if (!ctl.IsHandleCreated)
            {
                return;
            }
            if (ctl.IsDisposed)
            {
                return;
            }
            if (ctl.InvokeRequired)
            {
                ctl.Invoke(method);
            }
            else
            {
                method();
            }
        }
    }
}
