using System;
using System.Windows.Forms;

namespace DraneNex.LoggingUtility.ExceptionHandlingForms
{
    /// <summary>
    /// The shared error dialog for tool failures.
    /// </summary>
    public static class ExceptionHandler
    {
        public static void Show(Exception exception)
        {
            MessageBox.Show(exception.Message, "Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
        }
    }
}
