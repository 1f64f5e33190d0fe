/*
 * Defines an empty class whose only member is a parameterless constructor.
 */
namespace DraneNex.SmartBrowser.Mui {
    public class SmartBrowserMuiHack {
        public SmartBrowserMuiHack() {
        }
    }
}
