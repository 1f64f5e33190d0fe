/*
 * Static helpers that pass localization calls to Ac.Mui.Localization, looking up strings by code
 * or name with a default or arguments and applying localized text to a Windows Forms control tree.
 */
using System.Windows.Forms;

namespace DraneNex.SmartBrowser.Mui {
    public static class SmartBrowserMui {
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public static string GetString(string mlCode, string defaultValue = "") {
            return Ac.Mui.Localization.GetString(System.Reflection.Assembly.GetExecutingAssembly(), mlCode, defaultValue, null, false, false);
        }

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public static string GetString(string name, object[] arguments) {
            // Unlike the other overload, this looks up the caller's assembly, not this one;
            // NoInlining keeps that caller correct.
            return Ac.Mui.Localization.GetString(System.Reflection.Assembly.GetCallingAssembly(), name, arguments, null, null, false, false);
        }

        public static void SetControlsText(Control container) {
            Ac.Mui.Localization.SetControlsText(container);
        }
    }
}
