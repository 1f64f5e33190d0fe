using System.Windows.Forms;

namespace DraneNex.Revit.Extentions.Utilities
{
    public static class MessageBoxUtilities
    {
        private const string Caption = "DraneNex";

        /// <summary>
        /// Shows the message with the given icon and an OK button, with Cancel beside it when
        /// showCancelButton is set. A topMost box stays above the host's windows.
        /// </summary>
        public static DialogResult ShowMessage1(string message, MessageBoxIcon icon, bool topMost, bool showCancelButton)
        {
            var buttons = showCancelButton ? MessageBoxButtons.OKCancel : MessageBoxButtons.OK;
            using (var owner = new Form { TopMost = topMost })
            {
                return MessageBox.Show(owner, message, Caption, buttons, icon);
            }
        }
    }
}
