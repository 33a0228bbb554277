namespace Torlevex.Reuse.WinForms.WinForms
{
    using System;
    using System.Windows.Forms;

    /// <summary>
    /// Runs an action and reports its failure in an error message box instead of letting the
    /// exception out.
    /// </summary>
    public static class MessageBoxReporter
    {
        public static void Invoke(MethodInvoker method, IWin32Window owner, string messageFormat, params object[] args)
        {
            try
            {
                method();
            }
            catch (Exception exception)
            {
                string message = String.Format(System.Globalization.CultureInfo.CurrentCulture, messageFormat, args);
                MessageBox.Show(owner, String.Format(System.Globalization.CultureInfo.CurrentCulture, "{0}{1}{1}{2}", message, Environment.NewLine, exception.Message), Application.ProductName, MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }
    }
}
