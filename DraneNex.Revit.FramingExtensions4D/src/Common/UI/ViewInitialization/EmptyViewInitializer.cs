using System.Windows;

namespace DraneNex.Common.UI.ViewInitialization.ViewInitiliazers
{
    /// <summary>
    /// For views that need no setup: does nothing.
    /// </summary>
    public class EmptyViewInitializer : IViewInitializer
    {
        public void InitializeView(Window view)
        {
        }
    }
}
